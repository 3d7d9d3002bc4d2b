/*
 * Fills the form's in-memory copy of one document row and five related lookup records, so that the
 * rest of the partial form can work from populated fields. DataInitialize either copies the
 * columns of the row at RowNumber from DataSourcetableDokOper_KOP into tableDokOper_KOP or, for a
 * new record at row 0 in create mode, sets each of those fields to an empty, zero or false
 * default. Both paths then run the same five lookups, each filtering a data source by PAR_ values,
 * re-initialising it and copying its first row into a link object, or zeroing that object when
 * nothing matches. Four of the lookups also set a v_ flag that records whether a match was found.
 * Update handlers stay unregistered for the whole run and are registered again before every
 * return.
 */
using System.Windows.Forms;
using ZenteNor;
using ZenteNor.AllPrograms;
using System.Data;
using KMPRuntime;
using KMPRuntime.Lang;

namespace ZenteNor.P_F4_WartosciOdpisy_ST
{
    public partial class P_F4_WartosciOdpisy_ST : Form, IP_F4_WartosciOdpisy_ST
    {
        /// <summary>
        /// Returns false only when a stored row was requested but cannot be read, either because
        /// the document data source is null or because it has no row at RowNumber. It returns true
        /// after loading or defaulting, even when some lookup sources are null or find no match, so
        /// lookup outcomes never reach the return value.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Handlers stay unregistered while the fields below are written. Each of the three
            // returns is preceded by RegisterUpdateHandlers, so any new early exit must also call
            // it, or the handlers stay detached after the method ends.
            this.UnregisterUpdateHandlers();
            // Chooses the path: a stored row is read unless the form is in create mode and
            // RowNumber is 0. For example, create mode with RowNumber 0 takes the default path,
            // create mode with RowNumber 3 reads row 3, and non-create mode with RowNumber 0 reads
            // row 0.
            if ((!this.executionControl.IsCreateMode) || RowNumber != 0)
            {
                // All six identities are reset before the null and row checks. Even when the
                // method returns false, the document object and the five lookup objects no longer
                // carry the identity of the previously loaded row.
                this.tableDokOper_KOP.ResetIdentity();
                this.tableAMParAmorLink48.ResetIdentity();
                this.tableStAmorLink273.ResetIdentity();
                this.tableAMRodzWNPLink284.ResetIdentity();
                this.tableAMNKaSTraLink422.ResetIdentity();
                this.tableAMNKaSTraLink442.ResetIdentity();
                // With a null document source there is nothing to read, so handlers are restored
                // and false is returned while the six identities stay reset and the other fields
                // keep their old values.
                if (this.DataSourcetableDokOper_KOP == null) {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                // A RowNumber that the source does not hold also fails. This check comes before
                // ReadRow, so ReadRow is only given an index that HasRow accepted.
                if (!this.DataSourcetableDokOper_KOP.HasRow(RowNumber)) {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                // The DataRowView is fetched once and then handed to each column reader in turn.
                DataRowView currentRow = this.DataSourcetableDokOper_KOP.ReadRow(RowNumber);
                // Identity is read first, followed by one reader per column. A column added to
                // tableDokOper_KOP needs a reader here and a default in the create path below;
                // otherwise the two paths leave it in different states.
                this.tableDokOper_KOP.ReadIdentity(currentRow);
                this.tableDokOper_KOP.ReadRokS(currentRow);
                this.tableDokOper_KOP.ReadGrpNum(currentRow);
                this.tableDokOper_KOP.ReadNrDumentu(currentRow);
                this.tableDokOper_KOP.ReadWPBrutto(currentRow);
                this.tableDokOper_KOP.ReadLiczUmAm(currentRow);
                this.tableDokOper_KOP.ReadRachBilPod(currentRow);
                this.tableDokOper_KOP.ReadWspSkupNkup(currentRow);
                this.tableDokOper_KOP.ReadUmPrzych(currentRow);
                this.tableDokOper_KOP.ReadUmRozch(currentRow);
                this.tableDokOper_KOP.ReadAmPodRozch(currentRow);
                this.tableDokOper_KOP.ReadDotacjaNKUP(currentRow);
                this.tableDokOper_KOP.ReadUlgaInw(currentRow);
                this.tableDokOper_KOP.ReadWarUlepsz(currentRow);
                this.tableDokOper_KOP.ReadMetodaBil(currentRow);
                this.tableDokOper_KOP.ReadMetodaPod(currentRow);
                this.tableDokOper_KOP.ReadStopaUstBil(currentRow);
                this.tableDokOper_KOP.ReadStopaUstPod(currentRow);
                this.tableDokOper_KOP.ReadStopaBil(currentRow);
                this.tableDokOper_KOP.ReadStopaPod(currentRow);
                this.tableDokOper_KOP.ReadWspPodwBil(currentRow);
                this.tableDokOper_KOP.ReadWspPodwPod(currentRow);
                this.tableDokOper_KOP.ReadOdpisBil(currentRow);
                this.tableDokOper_KOP.ReadOdpisPod(currentRow);
                this.tableDokOper_KOP.ReadBlokadaBil(currentRow);
                this.tableDokOper_KOP.ReadBlokadaPod(currentRow);
                this.tableDokOper_KOP.ReadOdpisBmcBil(currentRow);
                this.tableDokOper_KOP.ReadOdpisBpcPod(currentRow);
                this.tableDokOper_KOP.ReadAmBilKor(currentRow);
                this.tableDokOper_KOP.ReadAmPodKor(currentRow);
                this.tableDokOper_KOP.ReadP2Ok(currentRow);
                this.tableDokOper_KOP.ReadRok(currentRow);
                this.tableDokOper_KOP.ReadMies(currentRow);
                this.tableDokOper_KOP.ReadKRST(currentRow);
                this.tableDokOper_KOP.ReadNrInw(currentRow);
                this.tableDokOper_KOP.ReadSyDok(currentRow);
                // Lookup on tableAMParAmor, keyed only by the PAR_Rok_S year. The null check is
                // repeated around the preparation block and the read block, so a null source skips
                // both and leaves tableAMParAmorLink48 exactly as the reset above left it.
                if (this.DataSource48tableAMParAmor != null) {
                    // The same prepared value from PrepareOkres_obrot(PAR_Rok_S.Rok) goes in under
                    // both the Min and the Max key, which makes the two ends of the range equal.
                    this.DataSource48tableAMParAmor.AddQuery("Okres_obrotMin", this.tableAMParAmorLink48.PrepareOkres_obrot(this.PAR_Rok_S.Rok));
                    this.DataSource48tableAMParAmor.AddQuery("Okres_obrotMax", this.tableAMParAmorLink48.PrepareOkres_obrot(this.PAR_Rok_S.Rok));
                    // ReinitSource comes after both AddQuery calls, so the bounds are in place
                    // before HasRow and ReadRow below consult the source.
                    this.DataSource48tableAMParAmor.ReinitSource();
                }
                if (this.DataSource48tableAMParAmor != null) {
                    // Only row 0 is used. If the filter matches several rows the others are
                    // ignored, and if it matches none the else branch zeroes every field.
                    if (this.DataSource48tableAMParAmor.HasRow(0)) {
                        DataRowView row48tableAMParAmor = this.DataSource48tableAMParAmor.ReadRow(0);
                        this.tableAMParAmorLink48.ReadIdentity(row48tableAMParAmor);
                        this.tableAMParAmorLink48.ReadOkres_obrot(row48tableAMParAmor);
                        this.tableAMParAmorLink48.ReadGranica_WP(row48tableAMParAmor);
                        this.tableAMParAmorLink48.ReadMetodaDeg(row48tableAMParAmor);
                        this.tableAMParAmorLink48.ReadMetodaInd(row48tableAMParAmor);
                        this.tableAMParAmorLink48.ReadWspPodwSpec(row48tableAMParAmor);
                        this.tableAMParAmorLink48.ReadWprowBO(row48tableAMParAmor);
                        this.tableAMParAmorLink48.ReadROK(row48tableAMParAmor);
                        this.tableAMParAmorLink48.ReadMIES(row48tableAMParAmor);
                    }
                    else {
                        // With no match, identity is reset again and each column gets zero or
                        // false, so values from an earlier call cannot survive. Unlike the other
                        // four lookups, this one sets no v_ flag.
                        this.tableAMParAmorLink48.ResetIdentity();
                        this.tableAMParAmorLink48.Okres_obrot = (long)0;
                        this.tableAMParAmorLink48.Granica_WP = (decimal)0;
                        this.tableAMParAmorLink48.MetodaDeg = false;
                        this.tableAMParAmorLink48.MetodaInd = false;
                        this.tableAMParAmorLink48.WspPodwSpec = (decimal)0;
                        this.tableAMParAmorLink48.WprowBO = false;
                        this.tableAMParAmorLink48.ROK = (long)0;
                        this.tableAMParAmorLink48.MIES = (long)0;
                    }
                }
                // Lookup on tableStAmor, filtered by the PAR_Rok_S year, PAR_KRST and PAR_DSP.
                if (this.DataSource273tableStAmor != null) {
                    // Year and KRST each get equal Min and Max entries through AddQuery, the same
                    // pattern as the tableAMParAmor lookup.
                    this.DataSource273tableStAmor.AddQuery("RokMin", this.tableStAmorLink273.PrepareRok(this.PAR_Rok_S.Rok));
                    this.DataSource273tableStAmor.AddQuery("RokMax", this.tableStAmorLink273.PrepareRok(this.PAR_Rok_S.Rok));
                    this.DataSource273tableStAmor.AddQuery("KRSTMin", this.tableStAmorLink273.PrepareKRST(this.PAR_KRST));
                    this.DataSource273tableStAmor.AddQuery("KRSTMax", this.tableStAmorLink273.PrepareKRST(this.PAR_KRST));
                    // The DSP bounds use AddOption instead of AddQuery, and their value is wrapped
                    // in Language.CondValue with the condition that PAR_DSP.DSP differs from the
                    // empty string. DSPMin and DSPMax receive the same expression.
                    this.DataSource273tableStAmor.AddOption("DSPMin", this.tableStAmorLink273.PrepareDSP(Language.CondValue(!(Strings.StrEquals(this.PAR_DSP.DSP, ""))
                        , this.PAR_DSP.DSP)));
                    this.DataSource273tableStAmor.AddOption("DSPMax", this.tableStAmorLink273.PrepareDSP(Language.CondValue(!(Strings.StrEquals(this.PAR_DSP.DSP, ""))
                        , this.PAR_DSP.DSP)));
                    // ReinitSource runs after all six entries, year, KRST and both DSP options,
                    // have been added.
                    this.DataSource273tableStAmor.ReinitSource();
                }
                // When DataSource273tableStAmor is null neither branch runs, so
                // v_jest_STAWKA_AMORT keeps whatever value an earlier call left in it.
                if (this.DataSource273tableStAmor != null) {
                    // A match copies identity and seven columns and sets v_jest_STAWKA_AMORT to
                    // true. A miss zeroes the same seven and sets the flag to false.
                    if (this.DataSource273tableStAmor.HasRow(0)) {
                        DataRowView row273tableStAmor = this.DataSource273tableStAmor.ReadRow(0);
                        this.tableStAmorLink273.ReadIdentity(row273tableStAmor);
                        this.tableStAmorLink273.ReadRok(row273tableStAmor);
                        this.tableStAmorLink273.ReadKRST(row273tableStAmor);
                        this.tableStAmorLink273.ReadDSP(row273tableStAmor);
                        this.tableStAmorLink273.ReadStopaOdd(row273tableStAmor);
                        this.tableStAmorLink273.ReadStopaDoo(row273tableStAmor);
                        this.tableStAmorLink273.ReadWspPodwLin(row273tableStAmor);
                        this.tableStAmorLink273.ReadWspPodwDeg(row273tableStAmor);
                        this.v_jest_STAWKA_AMORT = true;
                    }
                    else {
                        // Defaults are written into inner members (Rok.Rok, KRST.KRST,
                        // StopaOdd._Odsetek and so on) rather than replacing the objects, so these
                        // member objects must already exist, or the assignment throws a
                        // NullReferenceException.
                        this.tableStAmorLink273.ResetIdentity();
                        this.tableStAmorLink273.Rok.Rok = 0;
                        this.tableStAmorLink273.KRST.KRST = 0;
                        this.tableStAmorLink273.DSP.DSP = "";
                        this.tableStAmorLink273.StopaOdd._Odsetek = (decimal)0;
                        this.tableStAmorLink273.StopaDoo._Odsetek = (decimal)0;
                        this.tableStAmorLink273.WspPodwLin.S_Wspolczynnik_podw_ = (decimal)0;
                        this.tableStAmorLink273.WspPodwDeg.S_Wspolczynnik_podw_ = (decimal)0;
                        this.v_jest_STAWKA_AMORT = false;
                    }
                }
                // Lookup on tableAMRodzWNP, filtered by the PAR_Rok_S year and by
                // PAR_SyRodzWNP.SySlownik.
                if (this.DataSource284tableAMRodzWNP != null) {
                    this.DataSource284tableAMRodzWNP.AddQuery("RokMin", this.tableAMRodzWNPLink284.PrepareRok(this.PAR_Rok_S.Rok));
                    this.DataSource284tableAMRodzWNP.AddQuery("RokMax", this.tableAMRodzWNPLink284.PrepareRok(this.PAR_Rok_S.Rok));
                    // Like the year, the SyRodzWNP value goes in under both the Min and the Max
                    // key, pinning the range to one value.
                    this.DataSource284tableAMRodzWNP.AddQuery("SyRodzWNPMin", this.tableAMRodzWNPLink284.PrepareSyRodzWNP(this.PAR_SyRodzWNP.SySlownik));
                    this.DataSource284tableAMRodzWNP.AddQuery("SyRodzWNPMax", this.tableAMRodzWNPLink284.PrepareSyRodzWNP(this.PAR_SyRodzWNP.SySlownik));
                    this.DataSource284tableAMRodzWNP.ReinitSource();
                }
                // A null source skips both branches and leaves v_jest_RODZAJ_WNP unchanged from
                // any earlier call.
                if (this.DataSource284tableAMRodzWNP != null) {
                    // Row 0 supplies Rok, SyRodzWNP and IloMies and sets v_jest_RODZAJ_WNP to
                    // true. With no match IloMies becomes 0 and the flag false.
                    if (this.DataSource284tableAMRodzWNP.HasRow(0)) {
                        DataRowView row284tableAMRodzWNP = this.DataSource284tableAMRodzWNP.ReadRow(0);
                        this.tableAMRodzWNPLink284.ReadIdentity(row284tableAMRodzWNP);
                        this.tableAMRodzWNPLink284.ReadRok(row284tableAMRodzWNP);
                        this.tableAMRodzWNPLink284.ReadSyRodzWNP(row284tableAMRodzWNP);
                        this.tableAMRodzWNPLink284.ReadIloMies(row284tableAMRodzWNP);
                        this.v_jest_RODZAJ_WNP = true;
                    }
                    else {
                        this.tableAMRodzWNPLink284.ResetIdentity();
                        this.tableAMRodzWNPLink284.Rok = (long)0;
                        this.tableAMRodzWNPLink284.SyRodzWNP = "";
                        this.tableAMRodzWNPLink284.IloMies = (long)0;
                        this.v_jest_RODZAJ_WNP = false;
                    }
                }
                // First of two lookups on tableAMNKaSTra. This one is filtered by PAR_Rok_Wpr and
                // PAR_M_c_Wpr, together with PAR_KRST and PAR_NrInw.S_Indeks, each as an equal Min
                // and Max pair.
                if (this.DataSource422tableAMNKaSTra != null) {
                    // The year comes from PAR_Rok_Wpr here, not from the PAR_Rok_S used by the
                    // three lookups above.
                    this.DataSource422tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink422.PrepareRok(this.PAR_Rok_Wpr.Rok));
                    this.DataSource422tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink422.PrepareRok(this.PAR_Rok_Wpr.Rok));
                    this.DataSource422tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink422.PrepareMiesiac(this.PAR_M_c_Wpr.Miesiac));
                    this.DataSource422tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink422.PrepareMiesiac(this.PAR_M_c_Wpr.Miesiac));
                    this.DataSource422tableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTraLink422.PrepareKRST(this.PAR_KRST));
                    this.DataSource422tableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTraLink422.PrepareKRST(this.PAR_KRST));
                    // The NrInw filter takes the S_Indeks member of PAR_NrInw, while the KRST
                    // filter takes PAR_KRST as a whole object.
                    this.DataSource422tableAMNKaSTra.AddQuery("NrInwMin", this.tableAMNKaSTraLink422.PrepareNrInw(this.PAR_NrInw.S_Indeks));
                    this.DataSource422tableAMNKaSTra.AddQuery("NrInwMax", this.tableAMNKaSTraLink422.PrepareNrInw(this.PAR_NrInw.S_Indeks));
                    this.DataSource422tableAMNKaSTra.ReinitSource();
                }
                // A null source leaves v_KASTRA_M_C_WPR_ untouched; otherwise exactly one of the
                // two branches below sets it.
                if (this.DataSource422tableAMNKaSTra != null) {
                    if (this.DataSource422tableAMNKaSTra.HasRow(0)) {
                        // With a match, identity and fifteen columns are copied, from Rok through
                        // AmBilNarast, and the flag is set to true.
                        DataRowView row422tableAMNKaSTra = this.DataSource422tableAMNKaSTra.ReadRow(0);
                        this.tableAMNKaSTraLink422.ReadIdentity(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadRok(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadMiesiac(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadKRST(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadNrInw(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadWPBrutto(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadUmNarast(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadAmPodBORR(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadAmPodBiezRR(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadAmPodKorRR(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadDotacNKUPNarast(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadUlgaInwNarast(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadOdpisBil(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadOdpisPod(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadAmPodNarast(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadAmBilNarast(row422tableAMNKaSTra);
                        this.v_KASTRA_M_C_WPR_ = true;
                    }
                    else {
                        // Each of the fifteen columns read above has a matching zero or empty
                        // default here. Keep the two lists aligned when columns change, or a stale
                        // value survives a miss.
                        this.tableAMNKaSTraLink422.ResetIdentity();
                        this.tableAMNKaSTraLink422.Rok = (long)0;
                        this.tableAMNKaSTraLink422.Miesiac = (long)0;
                        this.tableAMNKaSTraLink422.KRST = (long)0;
                        this.tableAMNKaSTraLink422.NrInw = "";
                        this.tableAMNKaSTraLink422.WPBrutto = (decimal)0;
                        this.tableAMNKaSTraLink422.UmNarast = (decimal)0;
                        this.tableAMNKaSTraLink422.AmPodBORR = (decimal)0;
                        this.tableAMNKaSTraLink422.AmPodBiezRR = (decimal)0;
                        this.tableAMNKaSTraLink422.AmPodKorRR = (decimal)0;
                        this.tableAMNKaSTraLink422.DotacNKUPNarast = (decimal)0;
                        this.tableAMNKaSTraLink422.UlgaInwNarast = (decimal)0;
                        this.tableAMNKaSTraLink422.OdpisBil = (decimal)0;
                        this.tableAMNKaSTraLink422.OdpisPod = (decimal)0;
                        this.tableAMNKaSTraLink422.AmPodNarast = (decimal)0;
                        this.tableAMNKaSTraLink422.AmBilNarast = (decimal)0;
                        this.v_KASTRA_M_C_WPR_ = false;
                    }
                }
                // Second lookup on tableAMNKaSTra, through its own data source and link object. It
                // shares the KRST and NrInw filters with the 422 lookup but takes its year and
                // month from PAR_Rok_dot_ and PAR_M_c_dot_, so the two lookups can return rows for
                // different periods.
                if (this.DataSource442tableAMNKaSTra != null) {
                    // Min and Max again receive the same prepared value, so the lookup matches one
                    // year and one month only.
                    this.DataSource442tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink442.PrepareRok(this.PAR_Rok_dot_.Rok));
                    this.DataSource442tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink442.PrepareRok(this.PAR_Rok_dot_.Rok));
                    this.DataSource442tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink442.PrepareMiesiac(this.PAR_M_c_dot_.Miesiac));
                    this.DataSource442tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink442.PrepareMiesiac(this.PAR_M_c_dot_.Miesiac));
                    this.DataSource442tableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTraLink442.PrepareKRST(this.PAR_KRST));
                    this.DataSource442tableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTraLink442.PrepareKRST(this.PAR_KRST));
                    this.DataSource442tableAMNKaSTra.AddQuery("NrInwMin", this.tableAMNKaSTraLink442.PrepareNrInw(this.PAR_NrInw.S_Indeks));
                    this.DataSource442tableAMNKaSTra.AddQuery("NrInwMax", this.tableAMNKaSTraLink442.PrepareNrInw(this.PAR_NrInw.S_Indeks));
                    this.DataSource442tableAMNKaSTra.ReinitSource();
                }
                // As with the other flags, v_KASTRA_M_C_DOT_ is left unchanged when this source is
                // null.
                if (this.DataSource442tableAMNKaSTra != null) {
                    if (this.DataSource442tableAMNKaSTra.HasRow(0)) {
                        // This link reads only identity and eight columns, from Rok through
                        // UlgaInwNarast. The AmPod, AmBil and Odpis columns that the 422 lookup
                        // loads are not read here.
                        DataRowView row442tableAMNKaSTra = this.DataSource442tableAMNKaSTra.ReadRow(0);
                        this.tableAMNKaSTraLink442.ReadIdentity(row442tableAMNKaSTra);
                        this.tableAMNKaSTraLink442.ReadRok(row442tableAMNKaSTra);
                        this.tableAMNKaSTraLink442.ReadMiesiac(row442tableAMNKaSTra);
                        this.tableAMNKaSTraLink442.ReadKRST(row442tableAMNKaSTra);
                        this.tableAMNKaSTraLink442.ReadNrInw(row442tableAMNKaSTra);
                        this.tableAMNKaSTraLink442.ReadWPBrutto(row442tableAMNKaSTra);
                        this.tableAMNKaSTraLink442.ReadUmNarast(row442tableAMNKaSTra);
                        this.tableAMNKaSTraLink442.ReadDotacNKUPNarast(row442tableAMNKaSTra);
                        this.tableAMNKaSTraLink442.ReadUlgaInwNarast(row442tableAMNKaSTra);
                        this.v_KASTRA_M_C_DOT_ = true;
                    }
                    else {
                        // The miss branch zeroes the same eight columns and clears
                        // v_KASTRA_M_C_DOT_.
                        this.tableAMNKaSTraLink442.ResetIdentity();
                        this.tableAMNKaSTraLink442.Rok = (long)0;
                        this.tableAMNKaSTraLink442.Miesiac = (long)0;
                        this.tableAMNKaSTraLink442.KRST = (long)0;
                        this.tableAMNKaSTraLink442.NrInw = "";
                        this.tableAMNKaSTraLink442.WPBrutto = (decimal)0;
                        this.tableAMNKaSTraLink442.UmNarast = (decimal)0;
                        this.tableAMNKaSTraLink442.DotacNKUPNarast = (decimal)0;
                        this.tableAMNKaSTraLink442.UlgaInwNarast = (decimal)0;
                        this.v_KASTRA_M_C_DOT_ = false;
                    }
                }
            }
            else {
                // Create-mode path for RowNumber 0. Nothing is read from
                // DataSourcetableDokOper_KOP, so its null state is never checked and this path
                // cannot return false.
                this.tableDokOper_KOP.ResetIdentity();
                this.tableAMParAmorLink48.ResetIdentity();
                this.tableStAmorLink273.ResetIdentity();
                this.tableAMRodzWNPLink284.ResetIdentity();
                this.tableAMNKaSTraLink422.ResetIdentity();
                this.tableAMNKaSTraLink442.ResetIdentity();
                // Each column read in the other path gets an empty string, zero or false here, in
                // the same order. Identity stays as ResetIdentity left it, since there is no row
                // to read it from.
                this.tableDokOper_KOP.RokS.Rok = 0;
                this.tableDokOper_KOP.GrpNum = "";
                this.tableDokOper_KOP.NrDumentu.NR_dokumentu = 0;
                this.tableDokOper_KOP.WPBrutto = (decimal)0;
                this.tableDokOper_KOP.LiczUmAm = "";
                this.tableDokOper_KOP.RachBilPod = "";
                this.tableDokOper_KOP.WspSkupNkup = (decimal)0;
                this.tableDokOper_KOP.UmPrzych = (decimal)0;
                this.tableDokOper_KOP.UmRozch = (decimal)0;
                this.tableDokOper_KOP.AmPodRozch = (decimal)0;
                this.tableDokOper_KOP.DotacjaNKUP = (decimal)0;
                this.tableDokOper_KOP.UlgaInw = (decimal)0;
                this.tableDokOper_KOP.WarUlepsz = (decimal)0;
                this.tableDokOper_KOP.MetodaBil = "";
                this.tableDokOper_KOP.MetodaPod = "";
                // Yes/no columns such as StopaUstBil and the Blokada and Odpis flags are wrapped
                // objects whose default goes into the inner Tak_Nie_P member, while P2Ok below is
                // a plain value assigned directly.
                this.tableDokOper_KOP.StopaUstBil.Tak_Nie_P = false;
                this.tableDokOper_KOP.StopaUstPod.Tak_Nie_P = false;
                this.tableDokOper_KOP.StopaBil = (decimal)0;
                this.tableDokOper_KOP.StopaPod = (decimal)0;
                this.tableDokOper_KOP.WspPodwBil = (decimal)0;
                this.tableDokOper_KOP.WspPodwPod = (decimal)0;
                this.tableDokOper_KOP.OdpisBil = (decimal)0;
                this.tableDokOper_KOP.OdpisPod = (decimal)0;
                this.tableDokOper_KOP.BlokadaBil.Tak_Nie_P = false;
                this.tableDokOper_KOP.BlokadaPod.Tak_Nie_P = false;
                this.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P = false;
                this.tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P = false;
                this.tableDokOper_KOP.AmBilKor = (decimal)0;
                this.tableDokOper_KOP.AmPodKor = (decimal)0;
                // Rok, Mies, NrDumentu, RokS and SyDok are also wrapper objects defaulted through
                // an inner member, so each must already be non-null.
                this.tableDokOper_KOP.P2Ok = false;
                this.tableDokOper_KOP.Rok.Rok = 0;
                this.tableDokOper_KOP.Mies.Miesiac = 0;
                this.tableDokOper_KOP.KRST = 0;
                this.tableDokOper_KOP.NrInw = "";
                this.tableDokOper_KOP.SyDok.SY_dokumentu_Z = "";
                // From here the path repeats the five lookups of the load path unchanged. Their
                // filters come from PAR_ members, not from the row, so a new record gets the same
                // lookup data and v_ flags as a stored row read with the same parameters. Any
                // change to a lookup has to be made in both copies.
                if (this.DataSource48tableAMParAmor != null) {
                    this.DataSource48tableAMParAmor.AddQuery("Okres_obrotMin", this.tableAMParAmorLink48.PrepareOkres_obrot(this.PAR_Rok_S.Rok));
                    this.DataSource48tableAMParAmor.AddQuery("Okres_obrotMax", this.tableAMParAmorLink48.PrepareOkres_obrot(this.PAR_Rok_S.Rok));
                    this.DataSource48tableAMParAmor.ReinitSource();
                }
                if (this.DataSource48tableAMParAmor != null) {
                    if (this.DataSource48tableAMParAmor.HasRow(0)) {
                        DataRowView row48tableAMParAmor = this.DataSource48tableAMParAmor.ReadRow(0);
                        this.tableAMParAmorLink48.ReadIdentity(row48tableAMParAmor);
                        this.tableAMParAmorLink48.ReadOkres_obrot(row48tableAMParAmor);
                        this.tableAMParAmorLink48.ReadGranica_WP(row48tableAMParAmor);
                        this.tableAMParAmorLink48.ReadMetodaDeg(row48tableAMParAmor);
                        this.tableAMParAmorLink48.ReadMetodaInd(row48tableAMParAmor);
                        this.tableAMParAmorLink48.ReadWspPodwSpec(row48tableAMParAmor);
                        this.tableAMParAmorLink48.ReadWprowBO(row48tableAMParAmor);
                        this.tableAMParAmorLink48.ReadROK(row48tableAMParAmor);
                        this.tableAMParAmorLink48.ReadMIES(row48tableAMParAmor);
                    }
                    else {
                        this.tableAMParAmorLink48.ResetIdentity();
                        this.tableAMParAmorLink48.Okres_obrot = (long)0;
                        this.tableAMParAmorLink48.Granica_WP = (decimal)0;
                        this.tableAMParAmorLink48.MetodaDeg = false;
                        this.tableAMParAmorLink48.MetodaInd = false;
                        this.tableAMParAmorLink48.WspPodwSpec = (decimal)0;
                        this.tableAMParAmorLink48.WprowBO = false;
                        this.tableAMParAmorLink48.ROK = (long)0;
                        this.tableAMParAmorLink48.MIES = (long)0;
                    }
                }
                // Same tableStAmor lookup as in the load path, including the AddOption DSP bounds
                // built with Language.CondValue.
                if (this.DataSource273tableStAmor != null) {
                    this.DataSource273tableStAmor.AddQuery("RokMin", this.tableStAmorLink273.PrepareRok(this.PAR_Rok_S.Rok));
                    this.DataSource273tableStAmor.AddQuery("RokMax", this.tableStAmorLink273.PrepareRok(this.PAR_Rok_S.Rok));
                    this.DataSource273tableStAmor.AddQuery("KRSTMin", this.tableStAmorLink273.PrepareKRST(this.PAR_KRST));
                    this.DataSource273tableStAmor.AddQuery("KRSTMax", this.tableStAmorLink273.PrepareKRST(this.PAR_KRST));
                    this.DataSource273tableStAmor.AddOption("DSPMin", this.tableStAmorLink273.PrepareDSP(Language.CondValue(!(Strings.StrEquals(this.PAR_DSP.DSP, ""))
                        , this.PAR_DSP.DSP)));
                    this.DataSource273tableStAmor.AddOption("DSPMax", this.tableStAmorLink273.PrepareDSP(Language.CondValue(!(Strings.StrEquals(this.PAR_DSP.DSP, ""))
                        , this.PAR_DSP.DSP)));
                    this.DataSource273tableStAmor.ReinitSource();
                }
                if (this.DataSource273tableStAmor != null) {
                    if (this.DataSource273tableStAmor.HasRow(0)) {
                        DataRowView row273tableStAmor = this.DataSource273tableStAmor.ReadRow(0);
                        this.tableStAmorLink273.ReadIdentity(row273tableStAmor);
                        this.tableStAmorLink273.ReadRok(row273tableStAmor);
                        this.tableStAmorLink273.ReadKRST(row273tableStAmor);
                        this.tableStAmorLink273.ReadDSP(row273tableStAmor);
                        this.tableStAmorLink273.ReadStopaOdd(row273tableStAmor);
                        this.tableStAmorLink273.ReadStopaDoo(row273tableStAmor);
                        this.tableStAmorLink273.ReadWspPodwLin(row273tableStAmor);
                        this.tableStAmorLink273.ReadWspPodwDeg(row273tableStAmor);
                        this.v_jest_STAWKA_AMORT = true;
                    }
                    else {
                        this.tableStAmorLink273.ResetIdentity();
                        this.tableStAmorLink273.Rok.Rok = 0;
                        this.tableStAmorLink273.KRST.KRST = 0;
                        this.tableStAmorLink273.DSP.DSP = "";
                        this.tableStAmorLink273.StopaOdd._Odsetek = (decimal)0;
                        this.tableStAmorLink273.StopaDoo._Odsetek = (decimal)0;
                        this.tableStAmorLink273.WspPodwLin.S_Wspolczynnik_podw_ = (decimal)0;
                        this.tableStAmorLink273.WspPodwDeg.S_Wspolczynnik_podw_ = (decimal)0;
                        this.v_jest_STAWKA_AMORT = false;
                    }
                }
                // Same tableAMRodzWNP lookup as in the load path, keyed by the PAR_Rok_S year and
                // PAR_SyRodzWNP.SySlownik.
                if (this.DataSource284tableAMRodzWNP != null) {
                    this.DataSource284tableAMRodzWNP.AddQuery("RokMin", this.tableAMRodzWNPLink284.PrepareRok(this.PAR_Rok_S.Rok));
                    this.DataSource284tableAMRodzWNP.AddQuery("RokMax", this.tableAMRodzWNPLink284.PrepareRok(this.PAR_Rok_S.Rok));
                    this.DataSource284tableAMRodzWNP.AddQuery("SyRodzWNPMin", this.tableAMRodzWNPLink284.PrepareSyRodzWNP(this.PAR_SyRodzWNP.SySlownik));
                    this.DataSource284tableAMRodzWNP.AddQuery("SyRodzWNPMax", this.tableAMRodzWNPLink284.PrepareSyRodzWNP(this.PAR_SyRodzWNP.SySlownik));
                    this.DataSource284tableAMRodzWNP.ReinitSource();
                }
                if (this.DataSource284tableAMRodzWNP != null) {
                    if (this.DataSource284tableAMRodzWNP.HasRow(0)) {
                        DataRowView row284tableAMRodzWNP = this.DataSource284tableAMRodzWNP.ReadRow(0);
                        this.tableAMRodzWNPLink284.ReadIdentity(row284tableAMRodzWNP);
                        this.tableAMRodzWNPLink284.ReadRok(row284tableAMRodzWNP);
                        this.tableAMRodzWNPLink284.ReadSyRodzWNP(row284tableAMRodzWNP);
                        this.tableAMRodzWNPLink284.ReadIloMies(row284tableAMRodzWNP);
                        this.v_jest_RODZAJ_WNP = true;
                    }
                    else {
                        this.tableAMRodzWNPLink284.ResetIdentity();
                        this.tableAMRodzWNPLink284.Rok = (long)0;
                        this.tableAMRodzWNPLink284.SyRodzWNP = "";
                        this.tableAMRodzWNPLink284.IloMies = (long)0;
                        this.v_jest_RODZAJ_WNP = false;
                    }
                }
                // Same PAR_Rok_Wpr and PAR_M_c_Wpr lookup on tableAMNKaSTra as in the load path,
                // with the same fifteen columns and defaults.
                if (this.DataSource422tableAMNKaSTra != null) {
                    this.DataSource422tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink422.PrepareRok(this.PAR_Rok_Wpr.Rok));
                    this.DataSource422tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink422.PrepareRok(this.PAR_Rok_Wpr.Rok));
                    this.DataSource422tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink422.PrepareMiesiac(this.PAR_M_c_Wpr.Miesiac));
                    this.DataSource422tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink422.PrepareMiesiac(this.PAR_M_c_Wpr.Miesiac));
                    this.DataSource422tableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTraLink422.PrepareKRST(this.PAR_KRST));
                    this.DataSource422tableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTraLink422.PrepareKRST(this.PAR_KRST));
                    this.DataSource422tableAMNKaSTra.AddQuery("NrInwMin", this.tableAMNKaSTraLink422.PrepareNrInw(this.PAR_NrInw.S_Indeks));
                    this.DataSource422tableAMNKaSTra.AddQuery("NrInwMax", this.tableAMNKaSTraLink422.PrepareNrInw(this.PAR_NrInw.S_Indeks));
                    this.DataSource422tableAMNKaSTra.ReinitSource();
                }
                if (this.DataSource422tableAMNKaSTra != null) {
                    if (this.DataSource422tableAMNKaSTra.HasRow(0)) {
                        DataRowView row422tableAMNKaSTra = this.DataSource422tableAMNKaSTra.ReadRow(0);
                        this.tableAMNKaSTraLink422.ReadIdentity(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadRok(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadMiesiac(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadKRST(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadNrInw(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadWPBrutto(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadUmNarast(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadAmPodBORR(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadAmPodBiezRR(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadAmPodKorRR(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadDotacNKUPNarast(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadUlgaInwNarast(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadOdpisBil(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadOdpisPod(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadAmPodNarast(row422tableAMNKaSTra);
                        this.tableAMNKaSTraLink422.ReadAmBilNarast(row422tableAMNKaSTra);
                        this.v_KASTRA_M_C_WPR_ = true;
                    }
                    else {
                        this.tableAMNKaSTraLink422.ResetIdentity();
                        this.tableAMNKaSTraLink422.Rok = (long)0;
                        this.tableAMNKaSTraLink422.Miesiac = (long)0;
                        this.tableAMNKaSTraLink422.KRST = (long)0;
                        this.tableAMNKaSTraLink422.NrInw = "";
                        this.tableAMNKaSTraLink422.WPBrutto = (decimal)0;
                        this.tableAMNKaSTraLink422.UmNarast = (decimal)0;
                        this.tableAMNKaSTraLink422.AmPodBORR = (decimal)0;
                        this.tableAMNKaSTraLink422.AmPodBiezRR = (decimal)0;
                        this.tableAMNKaSTraLink422.AmPodKorRR = (decimal)0;
                        this.tableAMNKaSTraLink422.DotacNKUPNarast = (decimal)0;
                        this.tableAMNKaSTraLink422.UlgaInwNarast = (decimal)0;
                        this.tableAMNKaSTraLink422.OdpisBil = (decimal)0;
                        this.tableAMNKaSTraLink422.OdpisPod = (decimal)0;
                        this.tableAMNKaSTraLink422.AmPodNarast = (decimal)0;
                        this.tableAMNKaSTraLink422.AmBilNarast = (decimal)0;
                        this.v_KASTRA_M_C_WPR_ = false;
                    }
                }
                // Same PAR_Rok_dot_ and PAR_M_c_dot_ lookup on tableAMNKaSTra as in the load path,
                // reading only the eight-column subset.
                if (this.DataSource442tableAMNKaSTra != null) {
                    this.DataSource442tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink442.PrepareRok(this.PAR_Rok_dot_.Rok));
                    this.DataSource442tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink442.PrepareRok(this.PAR_Rok_dot_.Rok));
                    this.DataSource442tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink442.PrepareMiesiac(this.PAR_M_c_dot_.Miesiac));
                    this.DataSource442tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink442.PrepareMiesiac(this.PAR_M_c_dot_.Miesiac));
                    this.DataSource442tableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTraLink442.PrepareKRST(this.PAR_KRST));
                    this.DataSource442tableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTraLink442.PrepareKRST(this.PAR_KRST));
                    this.DataSource442tableAMNKaSTra.AddQuery("NrInwMin", this.tableAMNKaSTraLink442.PrepareNrInw(this.PAR_NrInw.S_Indeks));
                    this.DataSource442tableAMNKaSTra.AddQuery("NrInwMax", this.tableAMNKaSTraLink442.PrepareNrInw(this.PAR_NrInw.S_Indeks));
                    this.DataSource442tableAMNKaSTra.ReinitSource();
                }
                // Row 0 again decides v_KASTRA_M_C_DOT_, matching the load path case by case.
                if (this.DataSource442tableAMNKaSTra != null) {
                    if (this.DataSource442tableAMNKaSTra.HasRow(0)) {
                        DataRowView row442tableAMNKaSTra = this.DataSource442tableAMNKaSTra.ReadRow(0);
                        this.tableAMNKaSTraLink442.ReadIdentity(row442tableAMNKaSTra);
                        this.tableAMNKaSTraLink442.ReadRok(row442tableAMNKaSTra);
                        this.tableAMNKaSTraLink442.ReadMiesiac(row442tableAMNKaSTra);
                        this.tableAMNKaSTraLink442.ReadKRST(row442tableAMNKaSTra);
                        this.tableAMNKaSTraLink442.ReadNrInw(row442tableAMNKaSTra);
                        this.tableAMNKaSTraLink442.ReadWPBrutto(row442tableAMNKaSTra);
                        this.tableAMNKaSTraLink442.ReadUmNarast(row442tableAMNKaSTra);
                        this.tableAMNKaSTraLink442.ReadDotacNKUPNarast(row442tableAMNKaSTra);
                        this.tableAMNKaSTraLink442.ReadUlgaInwNarast(row442tableAMNKaSTra);
                        this.v_KASTRA_M_C_DOT_ = true;
                    }
                    else {
                        this.tableAMNKaSTraLink442.ResetIdentity();
                        this.tableAMNKaSTraLink442.Rok = (long)0;
                        this.tableAMNKaSTraLink442.Miesiac = (long)0;
                        this.tableAMNKaSTraLink442.KRST = (long)0;
                        this.tableAMNKaSTraLink442.NrInw = "";
                        this.tableAMNKaSTraLink442.WPBrutto = (decimal)0;
                        this.tableAMNKaSTraLink442.UmNarast = (decimal)0;
                        this.tableAMNKaSTraLink442.DotacNKUPNarast = (decimal)0;
                        this.tableAMNKaSTraLink442.UlgaInwNarast = (decimal)0;
                        this.v_KASTRA_M_C_DOT_ = false;
                    }
                }
            }
            // Both paths reach this point after all lookups, so handlers come back only once every
            // field and flag has its final value for this call.
            this.RegisterUpdateHandlers();
            // True also when lookups found nothing or had null sources. Per-lookup outcomes show
            // only through the four v_ flags, and the tableAMParAmor lookup has no flag at all.
            return true;
        }
    }
}
