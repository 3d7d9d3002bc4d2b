/*
 * Loads one record into the form's working fields: in create mode it blanks the main record, and
 * otherwise it copies row RowNumber from DataSourcetableAMNKaSTra. For each of five linked
 * sources, it then narrows the query to the main record's values by giving each key the same Min
 * and Max. It reinitializes that source and takes the first matching row, or falls back to zero or
 * empty defaults. After the transfer lookup, it computes the net value, the wear percentage, the
 * active plant and account codes, and grouping keys shaped by parent.parent.P_Klucz. Update
 * handlers are detached at the start and reattached before each return.
 */
namespace BribeVan_KASTRA
{
    #region Using directives


    #endregion

    public partial class Wydruk : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns false only in read mode, when the main data source is null or has no row at
        /// RowNumber. Create mode ignores RowNumber and always goes on to the linked lookups and
        /// returns true.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Detaches the update handlers while the fields are overwritten below. Every return
            // path calls RegisterUpdateHandlers again, so any new early return must do the same.
            UnregisterUpdateHandlers();
            // Create mode does not read a row; it gives the main record default values instead.
            if (executionControl.IsCreateMode) 
            {
                // Clears the identity of the main record and of all five linked records, so
                // nothing from a previously loaded row is kept.
                tableAMNKaSTra.ResetIdentity();
                tableDokPrzerzLink0.ResetIdentity();
                tableAMSZaklLink125.ResetIdentity();
                tableAMStanKoszLink131.ResetIdentity();
                tableAMSezonLink139.ResetIdentity();
                tableROB_OpcjeLink153.ResetIdentity();
                // Defaults follow a fixed pattern: numeric fields 0, text fields "", flags false
                // and dates InitialDate. The linked queries below run against these blank values.
                tableAMNKaSTra.KRST = 0;
                tableAMNKaSTra.NrInw = "";
                tableAMNKaSTra.Nazwa = "";
                tableAMNKaSTra.Rok = 0;
                tableAMNKaSTra.Miesiac = 0;
                tableAMNKaSTra.DSP = "";
                tableAMNKaSTra.SyRodzWNP = "";
                tableAMNKaSTra.SyZak = 0;
                tableAMNKaSTra.SyStan = 0;
                tableAMNKaSTra.SyMod = 0;
                tableAMNKaSTra.WPBrutto = 0;
                tableAMNKaSTra.WPBORR = 0;
                tableAMNKaSTra.WPPrzychRR = 0;
                tableAMNKaSTra.WPRozOgRR = 0;
                tableAMNKaSTra.WPRozCzRR = 0;
                tableAMNKaSTra.UmNarast = 0;
                tableAMNKaSTra.UmBORR = 0;
                tableAMNKaSTra.UmPrzychRR = 0;
                tableAMNKaSTra.UmRozOgRR = 0;
                tableAMNKaSTra.UmRozCzRR = 0;
                tableAMNKaSTra.UmBiezRR = 0;
                tableAMNKaSTra.UmKorRR = 0;
                tableAMNKaSTra.WPBOMM = 0;
                tableAMNKaSTra.WPPrzychMM = 0;
                tableAMNKaSTra.WPRozOgMM = 0;
                tableAMNKaSTra.WPRozCzMM = 0;
                tableAMNKaSTra.UmBOMM = 0;
                tableAMNKaSTra.UmPrzychMM = 0;
                tableAMNKaSTra.UmRozOgMM = 0;
                tableAMNKaSTra.UmRozCzMM = 0;
                tableAMNKaSTra.UmBiezMM = 0;
                tableAMNKaSTra.UmKorMM = 0;
                tableAMNKaSTra.LiczUmAm = "";
                tableAMNKaSTra.RachBilPod = "";
                tableAMNKaSTra.MetodaBil = "";
                tableAMNKaSTra.MetodaPod = "";
                tableAMNKaSTra.StopaUstBil = false;
                tableAMNKaSTra.StopaUstPod = false;
                tableAMNKaSTra.StopaBil = 0;
                tableAMNKaSTra.StopaPod = 0;
                tableAMNKaSTra.WspPodwBil = 0;
                tableAMNKaSTra.WspPodwPod = 0;
                tableAMNKaSTra.WspSkupNskup = 0;
                tableAMNKaSTra.BlokadaBil = false;
                tableAMNKaSTra.BlokadaPod = false;
                tableAMNKaSTra.Sezon = false;
                tableAMNKaSTra.OdpisBil = 0;
                tableAMNKaSTra.OdpisPod = 0;
                tableAMNKaSTra.AmBilBORR = 0;
                tableAMNKaSTra.AmBilBiezRR = 0;
                tableAMNKaSTra.AmBilKorRR = 0;
                tableAMNKaSTra.AmPodBORR = 0;
                tableAMNKaSTra.AmPodBiezRR = 0;
                tableAMNKaSTra.AmPodKorRR = 0;
                tableAMNKaSTra.AmBilBOMM = 0;
                tableAMNKaSTra.AmBilBiezMM = 0;
                tableAMNKaSTra.AmBilKorMM = 0;
                tableAMNKaSTra.AmBilNarast = 0;
                tableAMNKaSTra.AmPodBOMM = 0;
                tableAMNKaSTra.AmPodBiezMM = 0;
                tableAMNKaSTra.AmPodKorMM = 0;
                tableAMNKaSTra.AmPodNarast = 0;
                tableAMNKaSTra.AmNKUPRR = 0;
                tableAMNKaSTra.AmNKUPMM = 0;
                tableAMNKaSTra.DotacNKUPNarast = 0;
                tableAMNKaSTra.DotacNKUPRR = 0;
                tableAMNKaSTra.DotacNKUPMM = 0;
                tableAMNKaSTra.DotacNRozCzRR = 0;
                tableAMNKaSTra.DotacNRozCzMM = 0;
                tableAMNKaSTra.UlgaInwNarast = 0;
                tableAMNKaSTra.UlgaInwRR = 0;
                tableAMNKaSTra.UlgaInwMM = 0;
                tableAMNKaSTra.UlgaInwRozCzRR = 0;
                tableAMNKaSTra.UlgaInwRozCzMM = 0;
                tableAMNKaSTra.SyRoMaj = "";
                tableAMNKaSTra.SyGrRoMaj = "";
                tableAMNKaSTra.SyGoWy = "";
                tableAMNKaSTra.SyRodzDz = "";
                tableAMNKaSTra.SyGrWNP = "";
                tableAMNKaSTra.SyDost = 0;
                tableAMNKaSTra.SyDotacji = "";
                tableAMNKaSTra.WskRozchCa = false;
                tableAMNKaSTra.WskWNP = false;
                // Date fields are set to the runtime's InitialDate constant rather than being left
                // holding a previous record's dates.
                tableAMNKaSTra.DzZakup = KMPRuntime.Lang.Dates.InitialDate;
                tableAMNKaSTra.DzPrzych = KMPRuntime.Lang.Dates.InitialDate;
                tableAMNKaSTra.DzRozch = KMPRuntime.Lang.Dates.InitialDate;
                tableAMNKaSTra.DzEkspl = KMPRuntime.Lang.Dates.InitialDate;
                tableAMNKaSTra.RokProd = 0;
                tableAMNKaSTra.MiesProd = 0;
                tableAMNKaSTra.NrFabr = "";
                tableAMNKaSTra.IloCzSkl = 0;
                tableAMNKaSTra.SyTyp = "";
                tableAMNKaSTra.IloKontMPK = 0;
                tableAMNKaSTra.WskPrzerzutu = false;
                tableAMNKaSTra.WskLaczenia = false;
                tableAMNKaSTra.WskPodzialu = false;
                tableAMNKaSTra.WspPrzeceny = false;
                tableAMNKaSTra.WskZmianKRST = false;
                tableAMNKaSTra.WskModerniz = false;
                tableAMNKaSTra.SumaIloCzSkl = "";
            }
            else 
            {
                // Read mode clears the same six identities before any check, so a failed load
                // still leaves no stale identity.
                tableAMNKaSTra.ResetIdentity();
                tableDokPrzerzLink0.ResetIdentity();
                tableAMSZaklLink125.ResetIdentity();
                tableAMStanKoszLink131.ResetIdentity();
                tableAMSezonLink139.ResetIdentity();
                tableROB_OpcjeLink153.ResetIdentity();
                // With no main data source there is nothing to read. Handlers are reattached
                // before returning false.
                if (DataSourcetableAMNKaSTra == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // An out-of-range RowNumber also returns false. Only the identities were reset, so
                // the main record's other fields still hold whatever values they had before this
                // call.
                if (!DataSourcetableAMNKaSTra.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // The row view is read once, and each field is then copied from it by its own Read
                // method. A field added to the record needs a matching Read call here and a
                // default in the create branch.
                System.Data.DataRowView dataRowView = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
                tableAMNKaSTra.ReadIdentity(dataRowView);
                tableAMNKaSTra.ReadKRST(dataRowView);
                tableAMNKaSTra.ReadNrInw(dataRowView);
                tableAMNKaSTra.ReadNazwa(dataRowView);
                tableAMNKaSTra.ReadRok(dataRowView);
                tableAMNKaSTra.ReadMiesiac(dataRowView);
                tableAMNKaSTra.ReadDSP(dataRowView);
                tableAMNKaSTra.ReadSyRodzWNP(dataRowView);
                tableAMNKaSTra.ReadSyZak(dataRowView);
                tableAMNKaSTra.ReadSyStan(dataRowView);
                tableAMNKaSTra.ReadSyMod(dataRowView);
                tableAMNKaSTra.ReadWPBrutto(dataRowView);
                tableAMNKaSTra.ReadWPBORR(dataRowView);
                tableAMNKaSTra.ReadWPPrzychRR(dataRowView);
                tableAMNKaSTra.ReadWPRozOgRR(dataRowView);
                tableAMNKaSTra.ReadWPRozCzRR(dataRowView);
                tableAMNKaSTra.ReadUmNarast(dataRowView);
                tableAMNKaSTra.ReadUmBORR(dataRowView);
                tableAMNKaSTra.ReadUmPrzychRR(dataRowView);
                tableAMNKaSTra.ReadUmRozOgRR(dataRowView);
                tableAMNKaSTra.ReadUmRozCzRR(dataRowView);
                tableAMNKaSTra.ReadUmBiezRR(dataRowView);
                tableAMNKaSTra.ReadUmKorRR(dataRowView);
                tableAMNKaSTra.ReadWPBOMM(dataRowView);
                tableAMNKaSTra.ReadWPPrzychMM(dataRowView);
                tableAMNKaSTra.ReadWPRozOgMM(dataRowView);
                tableAMNKaSTra.ReadWPRozCzMM(dataRowView);
                tableAMNKaSTra.ReadUmBOMM(dataRowView);
                tableAMNKaSTra.ReadUmPrzychMM(dataRowView);
                tableAMNKaSTra.ReadUmRozOgMM(dataRowView);
                tableAMNKaSTra.ReadUmRozCzMM(dataRowView);
                tableAMNKaSTra.ReadUmBiezMM(dataRowView);
                tableAMNKaSTra.ReadUmKorMM(dataRowView);
                tableAMNKaSTra.ReadLiczUmAm(dataRowView);
                tableAMNKaSTra.ReadRachBilPod(dataRowView);
                tableAMNKaSTra.ReadMetodaBil(dataRowView);
                tableAMNKaSTra.ReadMetodaPod(dataRowView);
                tableAMNKaSTra.ReadStopaUstBil(dataRowView);
                tableAMNKaSTra.ReadStopaUstPod(dataRowView);
                tableAMNKaSTra.ReadStopaBil(dataRowView);
                tableAMNKaSTra.ReadStopaPod(dataRowView);
                tableAMNKaSTra.ReadWspPodwBil(dataRowView);
                tableAMNKaSTra.ReadWspPodwPod(dataRowView);
                tableAMNKaSTra.ReadWspSkupNskup(dataRowView);
                tableAMNKaSTra.ReadBlokadaBil(dataRowView);
                tableAMNKaSTra.ReadBlokadaPod(dataRowView);
                tableAMNKaSTra.ReadSezon(dataRowView);
                tableAMNKaSTra.ReadOdpisBil(dataRowView);
                tableAMNKaSTra.ReadOdpisPod(dataRowView);
                tableAMNKaSTra.ReadAmBilBORR(dataRowView);
                tableAMNKaSTra.ReadAmBilBiezRR(dataRowView);
                tableAMNKaSTra.ReadAmBilKorRR(dataRowView);
                tableAMNKaSTra.ReadAmPodBORR(dataRowView);
                tableAMNKaSTra.ReadAmPodBiezRR(dataRowView);
                tableAMNKaSTra.ReadAmPodKorRR(dataRowView);
                tableAMNKaSTra.ReadAmBilBOMM(dataRowView);
                tableAMNKaSTra.ReadAmBilBiezMM(dataRowView);
                tableAMNKaSTra.ReadAmBilKorMM(dataRowView);
                tableAMNKaSTra.ReadAmBilNarast(dataRowView);
                tableAMNKaSTra.ReadAmPodBOMM(dataRowView);
                tableAMNKaSTra.ReadAmPodBiezMM(dataRowView);
                tableAMNKaSTra.ReadAmPodKorMM(dataRowView);
                tableAMNKaSTra.ReadAmPodNarast(dataRowView);
                tableAMNKaSTra.ReadAmNKUPRR(dataRowView);
                tableAMNKaSTra.ReadAmNKUPMM(dataRowView);
                tableAMNKaSTra.ReadDotacNKUPNarast(dataRowView);
                tableAMNKaSTra.ReadDotacNKUPRR(dataRowView);
                tableAMNKaSTra.ReadDotacNKUPMM(dataRowView);
                tableAMNKaSTra.ReadDotacNRozCzRR(dataRowView);
                tableAMNKaSTra.ReadDotacNRozCzMM(dataRowView);
                tableAMNKaSTra.ReadUlgaInwNarast(dataRowView);
                tableAMNKaSTra.ReadUlgaInwRR(dataRowView);
                tableAMNKaSTra.ReadUlgaInwMM(dataRowView);
                tableAMNKaSTra.ReadUlgaInwRozCzRR(dataRowView);
                tableAMNKaSTra.ReadUlgaInwRozCzMM(dataRowView);
                tableAMNKaSTra.ReadSyRoMaj(dataRowView);
                tableAMNKaSTra.ReadSyGrRoMaj(dataRowView);
                tableAMNKaSTra.ReadSyGoWy(dataRowView);
                tableAMNKaSTra.ReadSyRodzDz(dataRowView);
                tableAMNKaSTra.ReadSyGrWNP(dataRowView);
                tableAMNKaSTra.ReadSyDost(dataRowView);
                tableAMNKaSTra.ReadSyDotacji(dataRowView);
                tableAMNKaSTra.ReadWskRozchCa(dataRowView);
                tableAMNKaSTra.ReadWskWNP(dataRowView);
                tableAMNKaSTra.ReadDzZakup(dataRowView);
                tableAMNKaSTra.ReadDzPrzych(dataRowView);
                tableAMNKaSTra.ReadDzRozch(dataRowView);
                tableAMNKaSTra.ReadDzEkspl(dataRowView);
                tableAMNKaSTra.ReadRokProd(dataRowView);
                tableAMNKaSTra.ReadMiesProd(dataRowView);
                tableAMNKaSTra.ReadNrFabr(dataRowView);
                tableAMNKaSTra.ReadIloCzSkl(dataRowView);
                tableAMNKaSTra.ReadSyTyp(dataRowView);
                tableAMNKaSTra.ReadIloKontMPK(dataRowView);
                tableAMNKaSTra.ReadWskPrzerzutu(dataRowView);
                tableAMNKaSTra.ReadWskLaczenia(dataRowView);
                tableAMNKaSTra.ReadWskPodzialu(dataRowView);
                tableAMNKaSTra.ReadWspPrzeceny(dataRowView);
                tableAMNKaSTra.ReadWskZmianKRST(dataRowView);
                tableAMNKaSTra.ReadWskModerniz(dataRowView);
                tableAMNKaSTra.ReadSumaIloCzSkl(dataRowView);
            }
            // These lookups need the main record to be filled first, because they key on its Rok,
            // Miesiac and NrInw. Each Min and Max pair gets the same prepared value, which turns
            // the range into an exact match. The queries must be added before ReinitSource so that
            // the reload uses them.
            if (DataSource0tableDokPrzerz != null)
            {
                DataSource0tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink0.PrepareRok(tableAMNKaSTra.Rok));
                DataSource0tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink0.PrepareRok(tableAMNKaSTra.Rok));
                DataSource0tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink0.PrepareMc(tableAMNKaSTra.Miesiac));
                DataSource0tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink0.PrepareMc(tableAMNKaSTra.Miesiac));
                DataSource0tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink0.PrepareNrInw(tableAMNKaSTra.NrInw));
                DataSource0tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink0.PrepareNrInw(tableAMNKaSTra.NrInw));
                DataSource0tableDokPrzerz.ReinitSource();
            }
            // Only row 0 of the result is used, and any further matches are ignored. If the source
            // is null, the link keeps its reset identity along with its earlier field values.
            if (DataSource0tableDokPrzerz != null)
            {
                if (DataSource0tableDokPrzerz.HasRow(0))
                {
                    System.Data.DataRowView dataRowView = DataSource0tableDokPrzerz.ReadRow(0);
                    tableDokPrzerzLink0.ReadIdentity(dataRowView);
                    tableDokPrzerzLink0.ReadRok(dataRowView);
                    tableDokPrzerzLink0.ReadMc(dataRowView);
                    tableDokPrzerzLink0.ReadNrInw(dataRowView);
                    tableDokPrzerzLink0.ReadNrKol(dataRowView);
                    tableDokPrzerzLink0.ReadPartSyZak(dataRowView);
                    tableDokPrzerzLink0.ReadPartSyStan(dataRowView);
                    tableDokPrzerzLink0.ReadPartSyMod(dataRowView);
                }
                else
                {
                    // If no transfer row matches, NrKol is set to 0. That makes the v_Akt*
                    // expressions below use the main record's own codes.
                    tableDokPrzerzLink0.ResetIdentity();
                    tableDokPrzerzLink0.Rok.Rok = 0;
                    tableDokPrzerzLink0.Mc.Miesiac = 0;
                    tableDokPrzerzLink0.NrInw.S_Indeks = "";
                    tableDokPrzerzLink0.NrKol.Nr_kolejny = 0;
                    tableDokPrzerzLink0.PartSyZak.SY_zakladu_Z = 0;
                    tableDokPrzerzLink0.PartSyStan.Konto_anal_ = 0;
                    tableDokPrzerzLink0.PartSyMod.Konto_anal_ = 0;
                }
            }
            // The net value is the gross value minus the accumulated write-off. For example, 1000
            // - 250 = 750.
            v_netto.S_Kwota = tableAMNKaSTra.WPBrutto - tableAMNKaSTra.UmNarast;
            // The wear percentage is 100 times the write-off divided by gross. With 250 and 1000,
            // div gives 0.25 and the result is 25.
            v_stopa_zuzycia.S_Procent = 100 * (KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.UmNarast, tableAMNKaSTra.WPBrutto));
            // The condition reduces to "not v_WielePrzerz, or NrKol is 0". In either case the main
            // record's SyZak is used. Only when multiple transfers are on and the transfer row has
            // a nonzero NrKol (for example 2) does the transfer's PartSyZak take over. This is why
            // the transfer lookup must run before these lines.
            v_AktSyZak.SY_zakladu_Z = (int)(!parent.parent.v_WielePrzerz || (parent.parent.v_WielePrzerz && tableDokPrzerzLink0.NrKol.Nr_kolejny == 0) ? tableAMNKaSTra.SyZak : tableDokPrzerzLink0.PartSyZak.SY_zakladu_Z);
            // Uses the same selection rule as the line above, applied to the cost-center code:
            // SyStan, or the transfer's PartSyStan.
            v_AktSyStan.Konto_anal_ = (int)(!parent.parent.v_WielePrzerz || (parent.parent.v_WielePrzerz && tableDokPrzerzLink0.NrKol.Nr_kolejny == 0) ? tableAMNKaSTra.SyStan : tableDokPrzerzLink0.PartSyStan.Konto_anal_);
            // Uses the same selection rule again, here for SyMod or the transfer's PartSyMod.
            v_AktSyMod.Konto_anal_ = (int)(!parent.parent.v_WielePrzerz || (parent.parent.v_WielePrzerz && tableDokPrzerzLink0.NrKol.Nr_kolejny == 0) ? tableAMNKaSTra.SyMod : tableDokPrzerzLink0.PartSyMod.Konto_anal_);
            // The plant key is set only for P_Klucz "C" or "D". Any other key, including "B",
            // leaves it at 0.
            vs_Zaklad.SY_zakladu_Z = (int)(KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableAMNKaSTra.SyZak : 0);
            // The cost-center key applies only for "D". It shifts SyZak left by seven decimal
            // digits and adds SyStan. For example, SyZak 3 and SyStan 45 give 30000045.
            vs_StanKoszt = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableAMNKaSTra.SyZak * 10000000 + tableAMNKaSTra.SyStan : 0;
            // Subtracting KRST % 100 and dividing by 100 drops the last two digits, so KRST 491
            // gives 4. "B" uses 4 alone. "C" gives SyZak*100000000 + 4, and "D" also adds
            // SyStan*10. With SyZak 3 and SyStan 45 that is 300000000 + 450 + 4 = 300000454. Any
            // other key gives 0.
            vs_Grupa = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") ? (long)(KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.KRST - (tableAMNKaSTra.KRST % 100), 100)) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableAMNKaSTra.SyZak * 100000000 + (long)(KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.KRST - (tableAMNKaSTra.KRST % 100), 100)) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableAMNKaSTra.SyZak * 100000000 + tableAMNKaSTra.SyStan * 10 + (long)(KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.KRST - (tableAMNKaSTra.KRST % 100), 100)) : 0;
            // This drops only the last digit, so KRST 491 gives 49. "B" yields 49 and "C" yields
            // 3000000049. "D" yields 3000000000 + 4500 + 49 = 3000004549. Other keys give 0.
            vs_PodGrp = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") ? (long)(KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.KRST - (tableAMNKaSTra.KRST % 10), 10)) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableAMNKaSTra.SyZak * 1000000000 + (long)(KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.KRST - (tableAMNKaSTra.KRST % 10), 10)) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableAMNKaSTra.SyZak * 1000000000 + tableAMNKaSTra.SyStan * 100 + (long)(KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.KRST - (tableAMNKaSTra.KRST % 10), 10)) : 0;
            // The full KRST is the finest level. "C" prefixes SyZak times 10000000000, and "D"
            // also adds SyStan*1000. With 3, 45 and 491, "D" gives 30000045491. The ten-digit
            // literal makes this a long expression.
            vs_KRST = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") ? tableAMNKaSTra.KRST : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableAMNKaSTra.SyZak * 10000000000 + tableAMNKaSTra.KRST : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ? tableAMNKaSTra.SyZak * 10000000000 + tableAMNKaSTra.SyStan * 1000 + tableAMNKaSTra.KRST : 0;
            // The year filter takes parent.parent.v0_rok.Rok, not the record's own Rok, combined
            // with an exact match on the record's SyZak.
            if (DataSource125tableAMSZakl != null)
            {
                DataSource125tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink125.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource125tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink125.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource125tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink125.PrepareSyZak(tableAMNKaSTra.SyZak));
                DataSource125tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink125.PrepareSyZak(tableAMNKaSTra.SyZak));
                DataSource125tableAMSZakl.ReinitSource();
            }
            if (DataSource125tableAMSZakl != null)
            {
                // The first matching plant row fills the link. Otherwise the year and code are set
                // to 0 and the name to "".
                if (DataSource125tableAMSZakl.HasRow(0))
                {
                    System.Data.DataRowView dataRowView = DataSource125tableAMSZakl.ReadRow(0);
                    tableAMSZaklLink125.ReadIdentity(dataRowView);
                    tableAMSZaklLink125.ReadRok(dataRowView);
                    tableAMSZaklLink125.ReadSyZak(dataRowView);
                    tableAMSZaklLink125.ReadNaZak(dataRowView);
                }
                else
                {
                    tableAMSZaklLink125.ResetIdentity();
                    tableAMSZaklLink125.Rok = 0;
                    tableAMSZaklLink125.SyZak = 0;
                    tableAMSZaklLink125.NaZak = "";
                }
            }
            // The cost-center lookup matches the parent year exactly, together with both SyZak and
            // SyStan. SyStan alone is not enough to identify a row here.
            if (DataSource131tableAMStanKosz != null)
            {
                DataSource131tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink131.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource131tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink131.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource131tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink131.PrepareSyZak(tableAMNKaSTra.SyZak));
                DataSource131tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink131.PrepareSyZak(tableAMNKaSTra.SyZak));
                DataSource131tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink131.PrepareSyStan(tableAMNKaSTra.SyStan));
                DataSource131tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink131.PrepareSyStan(tableAMNKaSTra.SyStan));
                DataSource131tableAMStanKosz.ReinitSource();
            }
            if (DataSource131tableAMStanKosz != null)
            {
                // The first matching row fills the link, including NaStan and AdStan. When nothing
                // matches, the codes become 0 and both text fields become "".
                if (DataSource131tableAMStanKosz.HasRow(0))
                {
                    System.Data.DataRowView dataRowView = DataSource131tableAMStanKosz.ReadRow(0);
                    tableAMStanKoszLink131.ReadIdentity(dataRowView);
                    tableAMStanKoszLink131.ReadRok(dataRowView);
                    tableAMStanKoszLink131.ReadSyZak(dataRowView);
                    tableAMStanKoszLink131.ReadSyStan(dataRowView);
                    tableAMStanKoszLink131.ReadNaStan(dataRowView);
                    tableAMStanKoszLink131.ReadAdStan(dataRowView);
                }
                else
                {
                    tableAMStanKoszLink131.ResetIdentity();
                    tableAMStanKoszLink131.Rok = 0;
                    tableAMStanKoszLink131.SyZak = 0;
                    tableAMStanKoszLink131.SyStan = 0;
                    tableAMStanKoszLink131.NaStan = "";
                    tableAMStanKoszLink131.AdStan = "";
                }
            }
            // The season lookup uses the parent year plus the record's KRST and NrInw, each as an
            // exact range.
            if (DataSource139tableAMSezon != null)
            {
                DataSource139tableAMSezon.AddQuery("RokMin", tableAMSezonLink139.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource139tableAMSezon.AddQuery("RokMax", tableAMSezonLink139.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource139tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink139.PrepareKRST(tableAMNKaSTra.KRST));
                DataSource139tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink139.PrepareKRST(tableAMNKaSTra.KRST));
                DataSource139tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink139.PrepareNrInw(tableAMNKaSTra.NrInw));
                DataSource139tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink139.PrepareNrInw(tableAMNKaSTra.NrInw));
                DataSource139tableAMSezon.ReinitSource();
            }
            if (DataSource139tableAMSezon != null)
            {
                // If a season row matches, IloMies is read from it. Otherwise IloMies is 0, along
                // with the other defaults.
                if (DataSource139tableAMSezon.HasRow(0))
                {
                    System.Data.DataRowView dataRowView = DataSource139tableAMSezon.ReadRow(0);
                    tableAMSezonLink139.ReadIdentity(dataRowView);
                    tableAMSezonLink139.ReadRok(dataRowView);
                    tableAMSezonLink139.ReadKRST(dataRowView);
                    tableAMSezonLink139.ReadNrInw(dataRowView);
                    tableAMSezonLink139.ReadIloMies(dataRowView);
                }
                else
                {
                    tableAMSezonLink139.ResetIdentity();
                    tableAMSezonLink139.Rok = 0;
                    tableAMSezonLink139.KRST = 0;
                    tableAMSezonLink139.NrInw = "";
                    tableAMSezonLink139.IloMies = 0;
                }
            }
            // This lookup has no year filter; it matches only on KRST and NrInw.
            if (DataSource153tableROB_Opcje != null)
            {
                DataSource153tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink153.PrepareKRST(tableAMNKaSTra.KRST));
                DataSource153tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink153.PrepareKRST(tableAMNKaSTra.KRST));
                DataSource153tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink153.PrepareNrInw(tableAMNKaSTra.NrInw));
                DataSource153tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink153.PrepareNrInw(tableAMNKaSTra.NrInw));
                DataSource153tableROB_Opcje.ReinitSource();
            }
            if (DataSource153tableROB_Opcje != null)
            {
                // v_jest_w_opcji becomes true as soon as any matching row exists. Without a match
                // it becomes false. When DataSource153tableROB_Opcje is null, the flag keeps its
                // previous value.
                if (DataSource153tableROB_Opcje.HasRow(0))
                {
                    System.Data.DataRowView dataRowView = DataSource153tableROB_Opcje.ReadRow(0);
                    tableROB_OpcjeLink153.ReadIdentity(dataRowView);
                    tableROB_OpcjeLink153.ReadKRST(dataRowView);
                    tableROB_OpcjeLink153.ReadNrInw(dataRowView);
                    v_jest_w_opcji = true;
                }
                else
                {
                    tableROB_OpcjeLink153.ResetIdentity();
                    tableROB_OpcjeLink153.KRST.KRST = 0;
                    tableROB_OpcjeLink153.NrInw.S_Indeks = "";
                    v_jest_w_opcji = false;
                }
            }
            // Handlers are reattached only after all fields and derived values are settled. The
            // method then reports success.
            RegisterUpdateHandlers();
            return true;
        }
    }
}
