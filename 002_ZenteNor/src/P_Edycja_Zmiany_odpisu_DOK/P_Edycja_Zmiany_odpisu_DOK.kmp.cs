/*
 * Fills the form's record buffers for one row of DataSourcetableDokOper_KOP and for the lookup
 * records tied to it. Update handlers stay unregistered for the whole load and are registered
 * again before every return. Either the row is read field by field or, in create mode at row 0,
 * DokOper_KOP is filled with blanks and zeros. Both paths then run the same lookup chain, each
 * lookup keyed from parameters or from fields filled earlier, so the blocks must keep their order.
 * Each lookup keeps its first row or fixed defaults, several set a v_jest_ flag, and two
 * vs_zm_odp_ flags close the load.
 */
using KMPRuntime;
using System.Data;

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK {
    public partial class P_Edycja_Zmiany_odpisu_DOK : global::System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_Edycja_Zmiany_odpisu_DOK {

        /// <summary>
        /// Returns false only on the load path, when DataSourcetableDokOper_KOP is null or has no
        /// row at RowNumber. Every other run returns true, including the create-mode blank path.
        /// RowNumber is used only in the mode test and as the row index into that source. The
        /// lookups are driven by the PAR_ values and by the fields read from the row or from
        /// INFODOK, not by RowNumber itself.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // The handlers stay off until RegisterUpdateHandlers, which is called before each of
            // the three returns. Every field assigned below therefore lands without running them.
            // Any new early return has to call RegisterUpdateHandlers first, as the two existing
            // ones do, so the handlers are registered again on every way out.
            UnregisterUpdateHandlers();
            // The load path runs unless the form is in create mode and RowNumber is 0. For
            // example, create mode with RowNumber 3 still loads row 3, and edit mode with
            // RowNumber 0 loads row 0. Only create mode with RowNumber 0 takes the else branch,
            // which blanks DokOper_KOP instead of reading a row.
            if (!executionControl.IsCreateMode || !(RowNumber == 0))
            {
                // All fourteen buffers have their identity reset before the source is checked, so
                // these resets stand even when the method returns false just below. A buffer whose
                // lookup source turns out to be null further down skips both its query block and
                // its read block, so it keeps only this reset.
                tableDokOper_KOP.ResetIdentity();
                tableAMParAmorLink12.ResetIdentity();
                tableAMSKRSTLink45.ResetIdentity();
                tableINFODOKLink116.ResetIdentity();
                tableAMSKRSTLink523.ResetIdentity();
                tableAMSDSPLink529.ResetIdentity();
                tableAMNKaSTraLink535.ResetIdentity();
                tableAMNKaSTraLink551.ResetIdentity();
                tableAMDokOperLink560.ResetIdentity();
                tableAMSlDokLink568.ResetIdentity();
                tableSOperacjiLink576.ResetIdentity();
                tableStAmorLink582.ResetIdentity();
                tableAMRodzWNPLink591.ResetIdentity();
                tableKaPrefLink636.ResetIdentity();
                // A null source ends the load with false. The handlers are registered again first,
                // so this early exit leaves them in the same state as the normal exit at the end.
                if (DataSourcetableDokOper_KOP == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // A RowNumber with no row behind it also returns false. DokOper_KOP and the lookup
                // buffers are then left with only their reset identities, none of their columns
                // filled by this call.
                if (!DataSourcetableDokOper_KOP.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // The row view is fetched once, and each column is then copied into DokOper_KOP by
                // its own Read method, identity first and data columns after. A column added to
                // this list also needs a blank value in the create-mode branch, which sets the
                // same columns by hand.
                DataRowView r = DataSourcetableDokOper_KOP.ReadRow(RowNumber);
                tableDokOper_KOP.ReadIdentity(r);
                tableDokOper_KOP.ReadRok(r);
                tableDokOper_KOP.ReadMies(r);
                tableDokOper_KOP.ReadSyDok(r);
                tableDokOper_KOP.ReadRokS(r);
                tableDokOper_KOP.ReadGrpNum(r);
                tableDokOper_KOP.ReadNrDumentu(r);
                tableDokOper_KOP.ReadDzWyst(r);
                // The KRST read here is the key for the first AMSKRST lookup, at DataSource45. The
                // later lookups keyed by KRST take it from the INFODOK buffer instead, so this
                // value only reaches that one query.
                tableDokOper_KOP.ReadKRST(r);
                tableDokOper_KOP.ReadDSP(r);
                tableDokOper_KOP.ReadNrInw(r);
                tableDokOper_KOP.ReadTresc1(r);
                tableDokOper_KOP.ReadTresc2(r);
                tableDokOper_KOP.ReadNazwa(r);
                tableDokOper_KOP.ReadSyDostaw(r);
                tableDokOper_KOP.ReadSyZak(r);
                tableDokOper_KOP.ReadSyStan(r);
                tableDokOper_KOP.ReadSyMod(r);
                // SyRodzWNP read here is, with the PAR_Rok_S year, the key of the AMRodzWNP lookup
                // near the end of this branch. The INFODOK buffer also reads a SyRodzWNP, but that
                // one is not used as a key.
                tableDokOper_KOP.ReadSyRodzWNP(r);
                tableDokOper_KOP.ReadSyDotac(r);
                tableDokOper_KOP.ReadRokProd(r);
                tableDokOper_KOP.ReadMiesProd(r);
                tableDokOper_KOP.ReadNrFabr(r);
                tableDokOper_KOP.ReadIloCzSklad(r);
                tableDokOper_KOP.ReadWskUzywania(r);
                tableDokOper_KOP.ReadDzReal(r);
                tableDokOper_KOP.ReadDzEksl(r);
                tableDokOper_KOP.ReadDzZakup(r);
                tableDokOper_KOP.ReadWPBrutto(r);
                tableDokOper_KOP.ReadUmNarast(r);
                tableDokOper_KOP.ReadUmPrzych(r);
                tableDokOper_KOP.ReadDotacjaNKUP(r);
                tableDokOper_KOP.ReadUlgaInw(r);
                tableDokOper_KOP.ReadWarUlepsz(r);
                tableDokOper_KOP.ReadLiczUmAm(r);
                // From LiczUmAm through BlokadaPod, the columns read here are the ones later
                // compared with the INFODOK buffer to set vs_zm_odp_Bil_ and vs_zm_odp_Pod_. The
                // decimal columns among them are compared by value, so 5.0m and 5.00m count as
                // equal.
                tableDokOper_KOP.ReadRachBilPod(r);
                tableDokOper_KOP.ReadWspSkupNkup(r);
                tableDokOper_KOP.ReadMetodaBil(r);
                tableDokOper_KOP.ReadMetodaPod(r);
                tableDokOper_KOP.ReadStopaUstBil(r);
                tableDokOper_KOP.ReadStopaUstPod(r);
                tableDokOper_KOP.ReadStopaBil(r);
                tableDokOper_KOP.ReadStopaPod(r);
                tableDokOper_KOP.ReadWspPodwBil(r);
                tableDokOper_KOP.ReadWspPodwPod(r);
                tableDokOper_KOP.ReadSezon(r);
                tableDokOper_KOP.ReadMiesSezon(r);
                tableDokOper_KOP.ReadOdpisBil(r);
                tableDokOper_KOP.ReadOdpisPod(r);
                tableDokOper_KOP.ReadBlokadaBil(r);
                tableDokOper_KOP.ReadBlokadaPod(r);
                tableDokOper_KOP.ReadAmBilKor(r);
                tableDokOper_KOP.ReadAmPodKor(r);
                tableDokOper_KOP.ReadWskWNP(r);
                tableDokOper_KOP.ReadP1Ok(r);
                // AMParAmor is filtered by year only. PAR_Rok_S.Rok, passed through
                // PrepareOkres_obrot, goes into both Okres_obrotMin and Okres_obrotMax.
                // ReinitSource runs after the keys are added and before any row is read. When the
                // source is null, both this block and the read block below are skipped and
                // tableAMParAmorLink12 keeps only its reset identity.
                if (DataSource12tableAMParAmor != null)
                {
                    DataSource12tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink12.PrepareOkres_obrot(PAR_Rok_S.Rok));
                    DataSource12tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink12.PrepareOkres_obrot(PAR_Rok_S.Rok));
                    DataSource12tableAMParAmor.ReinitSource();
                }
                // The null test is repeated because the query block and the read block are written
                // separately. Both are skipped together when the source is null, so no read is
                // attempted on a source that was never given its keys.
                if (DataSource12tableAMParAmor != null)
                {
                    // Only row 0 is used. When several rows come back the rest are ignored, and
                    // when none come back the else branch assigns fixed defaults to every column.
                    if (DataSource12tableAMParAmor.HasRow(0))
                    {
                        DataRowView r0 = DataSource12tableAMParAmor.ReadRow(0);
                        tableAMParAmorLink12.ReadIdentity(r0);
                        tableAMParAmorLink12.ReadOkres_obrot(r0);
                        tableAMParAmorLink12.ReadROK(r0);
                        tableAMParAmorLink12.ReadMIES(r0);
                        tableAMParAmorLink12.ReadWzorNrInw(r0);
                        tableAMParAmorLink12.ReadKRSTwNrInw(r0);
                        tableAMParAmorLink12.ReadSezon(r0);
                        tableAMParAmorLink12.ReadNrInwUniq(r0);
                        tableAMParAmorLink12.ReadWprowBO(r0);
                        tableAMParAmorLink12.ReadMetodaDeg(r0);
                        tableAMParAmorLink12.ReadMetodaInd(r0);
                        tableAMParAmorLink12.ReadWspPodwSpec(r0);
                        // Data_BO is the last AMParAmor column read. Nothing later in this method
                        // reads tableAMParAmorLink12, so the buffer is only filled here for use
                        // elsewhere in the form.
                        tableAMParAmorLink12.ReadData_BO(r0);
                    }
                    else
                    {
                        // With no row, every column gets a neutral value: zero for the long
                        // columns, an empty string for WzorNrInw, false for the switches, 0m for
                        // WspPodwSpec and the runtime's InitialDate for Data_BO.
                        tableAMParAmorLink12.ResetIdentity();
                        tableAMParAmorLink12.Okres_obrot = 0L;
                        tableAMParAmorLink12.ROK = 0L;
                        tableAMParAmorLink12.MIES = 0L;
                        tableAMParAmorLink12.WzorNrInw = "";
                        tableAMParAmorLink12.KRSTwNrInw = false;
                        tableAMParAmorLink12.Sezon = false;
                        tableAMParAmorLink12.NrInwUniq = false;
                        tableAMParAmorLink12.WprowBO = false;
                        tableAMParAmorLink12.MetodaDeg = false;
                        tableAMParAmorLink12.MetodaInd = false;
                        tableAMParAmorLink12.WspPodwSpec = 0m;
                        tableAMParAmorLink12.Data_BO = KMPRuntime.Lang.Dates.InitialDate;
                    }
                }
                // This AMSKRST lookup uses the PAR_Rok_S year and the KRST just read from
                // DokOper_KOP. The second AMSKRST lookup, at DataSource523, uses the INFODOK KRST,
                // so the two can land on different rows when those KRST values differ.
                if (DataSource45tableAMSKRST != null)
                {
                    DataSource45tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink45.PrepareRok(PAR_Rok_S.Rok));
                    DataSource45tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink45.PrepareRok(PAR_Rok_S.Rok));
                    DataSource45tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink45.PrepareKRST(tableDokOper_KOP.KRST));
                    DataSource45tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink45.PrepareKRST(tableDokOper_KOP.KRST));
                    DataSource45tableAMSKRST.ReinitSource();
                }
                if (DataSource45tableAMSKRST != null)
                {
                    if (DataSource45tableAMSKRST.HasRow(0))
                    {
                        // The first matching row supplies identity, Rok, KRST and WDSP. Nothing
                        // further in this method reads WDSP from this buffer.
                        DataRowView r1 = DataSource45tableAMSKRST.ReadRow(0);
                        tableAMSKRSTLink45.ReadIdentity(r1);
                        tableAMSKRSTLink45.ReadRok(r1);
                        tableAMSKRSTLink45.ReadKRST(r1);
                        tableAMSKRSTLink45.ReadWDSP(r1);
                        // v_jest_KRST_old records whether a row exists for the DokOper_KOP KRST.
                        // It is set only when DataSource45 is not null. Otherwise it keeps
                        // whatever value an earlier call or other code left in it.
                        v_jest_KRST_old = true;
                    }
                    else
                    {
                        // With no match, each column is zeroed and v_jest_KRST_old is set false,
                        // so column values from an earlier load do not remain in the buffer.
                        tableAMSKRSTLink45.ResetIdentity();
                        tableAMSKRSTLink45.Rok = 0L;
                        tableAMSKRSTLink45.KRST = 0L;
                        tableAMSKRSTLink45.WDSP = false;
                        v_jest_KRST_old = false;
                    }
                }
                // INFODOK is keyed by four parameters and by nothing read from the row:
                // PAR_Rok_S.Rok for both Rok and RokS, PAR_GrNum, and PAR_Nr.NR_dokumentu, each
                // given as equal Min and Max values. This is why the create-mode branch can run
                // the very same lookup.
                if (DataSource116tableINFODOK != null)
                {
                    DataSource116tableINFODOK.AddQuery("RokMin", tableINFODOKLink116.PrepareRok(PAR_Rok_S.Rok));
                    DataSource116tableINFODOK.AddQuery("RokMax", tableINFODOKLink116.PrepareRok(PAR_Rok_S.Rok));
                    DataSource116tableINFODOK.AddQuery("RokSMin", tableINFODOKLink116.PrepareRokS(PAR_Rok_S.Rok));
                    DataSource116tableINFODOK.AddQuery("RokSMax", tableINFODOKLink116.PrepareRokS(PAR_Rok_S.Rok));
                    // GrpNum is keyed with PAR_GrNum as a whole value, while the other keys pass
                    // an inner member such as .Rok or .NR_dokumentu to their Prepare method.
                    DataSource116tableINFODOK.AddQuery("GrpNumMin", tableINFODOKLink116.PrepareGrpNum(PAR_GrNum));
                    DataSource116tableINFODOK.AddQuery("GrpNumMax", tableINFODOKLink116.PrepareGrpNum(PAR_GrNum));
                    DataSource116tableINFODOK.AddQuery("NrDokumentuMin", tableINFODOKLink116.PrepareNrDokumentu(PAR_Nr.NR_dokumentu));
                    DataSource116tableINFODOK.AddQuery("NrDokumentuMax", tableINFODOKLink116.PrepareNrDokumentu(PAR_Nr.NR_dokumentu));
                    DataSource116tableINFODOK.ReinitSource();
                }
                if (DataSource116tableINFODOK != null)
                {
                    if (DataSource116tableINFODOK.HasRow(0))
                    {
                        // The INFODOK row is read column by column into tableINFODOKLink116. Later
                        // lookups take KRST, DSP and NrInw from this buffer, so this block has to
                        // stay ahead of them.
                        DataRowView r2 = DataSource116tableINFODOK.ReadRow(0);
                        tableINFODOKLink116.ReadIdentity(r2);
                        tableINFODOKLink116.ReadRok(r2);
                        tableINFODOKLink116.ReadMies(r2);
                        tableINFODOKLink116.ReadSyDok(r2);
                        tableINFODOKLink116.ReadRokS(r2);
                        tableINFODOKLink116.ReadGrpNum(r2);
                        tableINFODOKLink116.ReadNrDokumentu(r2);
                        // KRST, DSP and NrInw read here are the keys for the DataSource523, 529,
                        // 535, 551, 560, 582 and 636 lookups. A change to how they are read
                        // changes which rows all those lookups find.
                        tableINFODOKLink116.ReadKRST(r2);
                        tableINFODOKLink116.ReadDSP(r2);
                        tableINFODOKLink116.ReadNrInw(r2);
                        tableINFODOKLink116.ReadLiczUmAm(r2);
                        tableINFODOKLink116.ReadRachBilPod(r2);
                        tableINFODOKLink116.ReadWspSkupNkup(r2);
                        tableINFODOKLink116.ReadMetodaBil(r2);
                        tableINFODOKLink116.ReadMetodaPod(r2);
                        tableINFODOKLink116.ReadStopaUstBil(r2);
                        tableINFODOKLink116.ReadStopaUstPod(r2);
                        tableINFODOKLink116.ReadStopaBil(r2);
                        tableINFODOKLink116.ReadStopaPod(r2);
                        tableINFODOKLink116.ReadWspPodwBil(r2);
                        tableINFODOKLink116.ReadWspPodwPod(r2);
                        tableINFODOKLink116.ReadSezon(r2);
                        tableINFODOKLink116.ReadMiesSezon(r2);
                        // v_01 to v_12 have to come after ReadMiesSezon, since they read the
                        // buffer's MiesSezon. Each takes the single character at positions 1 to 12
                        // and yields "Czy" when it equals "C", otherwise "Nie". For example, if
                        // positions 1 to 3 hold "C" and positions 4 to 12 hold other characters,
                        // v_01 to v_03 become "Czy" and v_04 to v_12 become "Nie".
                        v_01 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 1, 1), "C") ? "Czy" : "Nie");
                        v_02 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 2, 1), "C") ? "Czy" : "Nie");
                        v_03 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 3, 1), "C") ? "Czy" : "Nie");
                        v_04 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 4, 1), "C") ? "Czy" : "Nie");
                        v_05 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 5, 1), "C") ? "Czy" : "Nie");
                        v_06 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 6, 1), "C") ? "Czy" : "Nie");
                        v_07 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 7, 1), "C") ? "Czy" : "Nie");
                        v_08 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 8, 1), "C") ? "Czy" : "Nie");
                        v_09 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 9, 1), "C") ? "Czy" : "Nie");
                        v_10 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 10, 1), "C") ? "Czy" : "Nie");
                        v_11 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 11, 1), "C") ? "Czy" : "Nie");
                        v_12 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 12, 1), "C") ? "Czy" : "Nie");
                        // The remaining INFODOK columns are read after the month values. OdpisBil,
                        // OdpisPod, BlokadaBil and BlokadaPod among them take part in the
                        // vs_zm_odp_ comparison near the end of the branch.
                        tableINFODOKLink116.ReadOdpisBil(r2);
                        tableINFODOKLink116.ReadOdpisPod(r2);
                        tableINFODOKLink116.ReadBlokadaBil(r2);
                        tableINFODOKLink116.ReadBlokadaPod(r2);
                        tableINFODOKLink116.ReadOdpisBmcBil(r2);
                        tableINFODOKLink116.ReadOdpisBpcPod(r2);
                        tableINFODOKLink116.ReadAmBilKor(r2);
                        tableINFODOKLink116.ReadAmPodKor(r2);
                        tableINFODOKLink116.ReadGrDok(r2);
                        tableINFODOKLink116.ReadSyOper(r2);
                        tableINFODOKLink116.ReadDzSyst(r2);
                        tableINFODOKLink116.ReadDzWyst(r2);
                        tableINFODOKLink116.ReadDzReal(r2);
                        tableINFODOKLink116.ReadDzEksl(r2);
                        tableINFODOKLink116.ReadDzZakup(r2);
                        tableINFODOKLink116.ReadNazwa(r2);
                        tableINFODOKLink116.ReadSyZak(r2);
                        tableINFODOKLink116.ReadSyStan(r2);
                        tableINFODOKLink116.ReadSyMod(r2);
                        tableINFODOKLink116.ReadWPBrutto(r2);
                        tableINFODOKLink116.ReadUmNarast(r2);
                        tableINFODOKLink116.ReadAmBilNarast(r2);
                        tableINFODOKLink116.ReadAmPodNarast(r2);
                        tableINFODOKLink116.ReadAmNkup(r2);
                        tableINFODOKLink116.ReadDotacja_NKUP(r2);
                        tableINFODOKLink116.ReadUlgaInw(r2);
                        tableINFODOKLink116.ReadWarUlepsz(r2);
                        tableINFODOKLink116.ReadWPBORR1(r2);
                        tableINFODOKLink116.ReadWPBORR2(r2);
                        tableINFODOKLink116.ReadWPBrutto1(r2);
                        tableINFODOKLink116.ReadWpBrutto2(r2);
                        tableINFODOKLink116.ReadUmBORR1(r2);
                        tableINFODOKLink116.ReadUmBORR2(r2);
                        tableINFODOKLink116.ReadUmBiezRR1(r2);
                        tableINFODOKLink116.ReadUmBiezRR2(r2);
                        tableINFODOKLink116.ReadUmKorRR1(r2);
                        tableINFODOKLink116.ReadUmKorRR2(r2);
                        tableINFODOKLink116.ReadUmNarast1(r2);
                        tableINFODOKLink116.ReadUmNarast2(r2);
                        tableINFODOKLink116.ReadWPBOMM1(r2);
                        tableINFODOKLink116.ReadWPBOMM2(r2);
                        tableINFODOKLink116.ReadUmBOMM1(r2);
                        tableINFODOKLink116.ReadUmBOMM2(r2);
                        tableINFODOKLink116.ReadUmBiezMM1(r2);
                        tableINFODOKLink116.ReadUmBiezMM2(r2);
                        tableINFODOKLink116.ReadUmKorMM1(r2);
                        tableINFODOKLink116.ReadUmKorMM2(r2);
                        tableINFODOKLink116.ReadAmBilBORR1(r2);
                        tableINFODOKLink116.ReadAmBilBORR2(r2);
                        tableINFODOKLink116.ReadAmBilBiezRR1(r2);
                        tableINFODOKLink116.ReadAmBilBiezRR2(r2);
                        tableINFODOKLink116.ReadAmBilKorRR1(r2);
                        tableINFODOKLink116.ReadAmBilKorRR2(r2);
                        tableINFODOKLink116.ReadAmPodBORR1(r2);
                        tableINFODOKLink116.ReadAmPodBORR2(r2);
                        tableINFODOKLink116.ReadAmPodBiezRR1(r2);
                        tableINFODOKLink116.ReadAmPodBiezRR2(r2);
                        tableINFODOKLink116.ReadAmPodKorRR1(r2);
                        tableINFODOKLink116.ReadAmPodKorRR2(r2);
                        tableINFODOKLink116.ReadAmBilBOMM1(r2);
                        tableINFODOKLink116.ReadAmBilBOMM2(r2);
                        tableINFODOKLink116.ReadAmBilBiezMM1(r2);
                        tableINFODOKLink116.ReadAmBilBiezMM2(r2);
                        tableINFODOKLink116.ReadAmBilKorMM1(r2);
                        tableINFODOKLink116.ReadAmBilKorMM2(r2);
                        tableINFODOKLink116.ReadAmPodBOMM1(r2);
                        tableINFODOKLink116.ReadAmPodBOMM2(r2);
                        tableINFODOKLink116.ReadAmPodBiezMM1(r2);
                        tableINFODOKLink116.ReadAmPodBiezMM2(r2);
                        tableINFODOKLink116.ReadAmPodKorMM1(r2);
                        tableINFODOKLink116.ReadAmPodKorMM2(r2);
                        tableINFODOKLink116.ReadAmNKUPRR1(r2);
                        tableINFODOKLink116.ReadAmNKUPRR2(r2);
                        tableINFODOKLink116.ReadAmNKUPMM1(r2);
                        tableINFODOKLink116.ReadAmNKUPMM2(r2);
                        // Every amount column ending in 1 or 2 is read one by one. The else branch
                        // below resets each of them to 0m, and the create-mode branch repeats both
                        // lists, so all four lists have to be kept in step.
                        tableINFODOKLink116.ReadDotacjaNKUPNar1(r2);
                        tableINFODOKLink116.ReadDotacjaNKUPNar2(r2);
                        tableINFODOKLink116.ReadDotacjaNKUPRR1(r2);
                        tableINFODOKLink116.ReadDotacjaNKUPRR2(r2);
                        tableINFODOKLink116.ReadDotacjaNKUPMM1(r2);
                        tableINFODOKLink116.ReadDotacjaNKUPMM2(r2);
                        tableINFODOKLink116.ReadUlgaInwNar1(r2);
                        tableINFODOKLink116.ReadUlgaInwNar2(r2);
                        tableINFODOKLink116.ReadUlgaInwRR1(r2);
                        tableINFODOKLink116.ReadUlgaInwRR2(r2);
                        tableINFODOKLink116.ReadUlgaInwMM1(r2);
                        tableINFODOKLink116.ReadUlgaInwMM2(r2);
                        tableINFODOKLink116.ReadWarUlepsz1(r2);
                        tableINFODOKLink116.ReadWarUlepsz2(r2);
                        // The Sy codes and the Wsk switches that follow are only copied into the
                        // buffer. No later step of this method reads them.
                        tableINFODOKLink116.ReadSyRoMaj(r2);
                        tableINFODOKLink116.ReadSyGrRoMaj(r2);
                        tableINFODOKLink116.ReadSyGoWy(r2);
                        tableINFODOKLink116.ReadSyDotac(r2);
                        tableINFODOKLink116.ReadSyRodzDz(r2);
                        tableINFODOKLink116.ReadSyRodzWNP(r2);
                        tableINFODOKLink116.ReadSyGrWNP(r2);
                        tableINFODOKLink116.ReadSyTyp(r2);
                        tableINFODOKLink116.ReadSyDostaw(r2);
                        tableINFODOKLink116.ReadWskPrzychCa(r2);
                        tableINFODOKLink116.ReadWskPrzychCz(r2);
                        tableINFODOKLink116.ReadWskRozchCa(r2);
                        tableINFODOKLink116.ReadWskRozchCz(r2);
                        tableINFODOKLink116.ReadWskPrzerzutu(r2);
                        tableINFODOKLink116.ReadWskLaczenia(r2);
                        tableINFODOKLink116.ReadWskPodzialu(r2);
                        tableINFODOKLink116.ReadWskZmianKRST(r2);
                        tableINFODOKLink116.ReadWskUzywania(r2);
                        tableINFODOKLink116.ReadWskUlepszania(r2);
                        tableINFODOKLink116.ReadWskWNP(r2);
                        tableINFODOKLink116.ReadWskModOdpisu(r2);
                        tableINFODOKLink116.ReadRokProd(r2);
                        tableINFODOKLink116.ReadMiesProd(r2);
                        tableINFODOKLink116.ReadNrFabr(r2);
                        tableINFODOKLink116.ReadTresc1(r2);
                        tableINFODOKLink116.ReadTresc2(r2);
                        tableINFODOKLink116.ReadLpDz(r2);
                        tableINFODOKLink116.ReadPartKRST(r2);
                        tableINFODOKLink116.ReadPartDSP(r2);
                        tableINFODOKLink116.ReadPartNrInw(r2);
                        tableINFODOKLink116.ReadPartSyZak(r2);
                        tableINFODOKLink116.ReadPartSyStan(r2);
                        tableINFODOKLink116.ReadPartSyMod(r2);
                        tableINFODOKLink116.ReadIloCzSklad(r2);
                        tableINFODOKLink116.ReadPrzeTran(r2);
                        tableINFODOKLink116.ReadKoment(r2);
                        // P1Ok and P2Ok are read as plain booleans, unlike the Tak_Nie_P switches,
                        // and their default in the else branch is false.
                        tableINFODOKLink116.ReadP1Ok(r2);
                        tableINFODOKLink116.ReadP2Ok(r2);
                        tableINFODOKLink116.ReadRokDot(r2);
                        tableINFODOKLink116.ReadM_cDot(r2);
                        tableINFODOKLink116.ReadOperator(r2);
                        tableINFODOKLink116.ReadAmPodNarast1(r2);
                        tableINFODOKLink116.ReadAmPodNarast2(r2);
                        tableINFODOKLink116.ReadAmBilNarast1(r2);
                        tableINFODOKLink116.ReadAmBilNarast2(r2);
                        // The Puste columns are read like the others. The defaults below show
                        // their kinds: 157 and 158 take decimals, 159 and 160 a Tak_Nie_P switch,
                        // and 161 a string.
                        tableINFODOKLink116.ReadPuste157(r2);
                        tableINFODOKLink116.ReadPuste158(r2);
                        tableINFODOKLink116.ReadPuste159(r2);
                        tableINFODOKLink116.ReadPuste160(r2);
                        tableINFODOKLink116.ReadPuste161(r2);
                    }
                    else
                    {
                        // With no INFODOK row the buffer is not simply blanked. Rok, RokS, GrpNum
                        // and NrDokumentu take the requested key from the parameters, while the
                        // other columns get zero, empty, false or InitialDate. The buffer
                        // therefore still carries the key that was queried.
                        tableINFODOKLink116.ResetIdentity();
                        tableINFODOKLink116.Rok.Rok = PAR_Rok_S.Rok;
                        tableINFODOKLink116.Mies.Miesiac = 0;
                        tableINFODOKLink116.SyDok.SY_dokumentu_Z = "";
                        tableINFODOKLink116.RokS.Rok = PAR_Rok_S.Rok;
                        tableINFODOKLink116.GrpNum = PAR_GrNum;
                        tableINFODOKLink116.NrDokumentu.NR_dokumentu = PAR_Nr.NR_dokumentu;
                        // KRST, DSP and NrInw are cleared here. Every later lookup keyed on them
                        // then runs with KRST 0 and empty DSP and NrInw when INFODOK has no row.
                        tableINFODOKLink116.KRST = 0;
                        tableINFODOKLink116.DSP = "";
                        tableINFODOKLink116.NrInw = "";
                        tableINFODOKLink116.LiczUmAm = "";
                        tableINFODOKLink116.RachBilPod = "";
                        tableINFODOKLink116.WspSkupNkup = 0m;
                        tableINFODOKLink116.MetodaBil = "";
                        tableINFODOKLink116.MetodaPod = "";
                        tableINFODOKLink116.StopaUstBil.Tak_Nie_P = false;
                        tableINFODOKLink116.StopaUstPod.Tak_Nie_P = false;
                        tableINFODOKLink116.StopaBil = 0m;
                        tableINFODOKLink116.StopaPod = 0m;
                        tableINFODOKLink116.WspPodwBil = 0m;
                        tableINFODOKLink116.WspPodwPod = 0m;
                        tableINFODOKLink116.Sezon.Tak_Nie_P = false;
                        // MiesSezon is cleared before the month values are recomputed. v_01 to
                        // v_12 are therefore derived from the cleared string rather than keeping
                        // values from an earlier load, and what SSubstring returns for positions
                        // past its length decides them.
                        tableINFODOKLink116.MiesSezon = "";
                        v_01 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 1, 1), "C") ? "Czy" : "Nie");
                        v_02 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 2, 1), "C") ? "Czy" : "Nie");
                        v_03 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 3, 1), "C") ? "Czy" : "Nie");
                        v_04 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 4, 1), "C") ? "Czy" : "Nie");
                        v_05 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 5, 1), "C") ? "Czy" : "Nie");
                        v_06 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 6, 1), "C") ? "Czy" : "Nie");
                        v_07 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 7, 1), "C") ? "Czy" : "Nie");
                        v_08 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 8, 1), "C") ? "Czy" : "Nie");
                        v_09 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 9, 1), "C") ? "Czy" : "Nie");
                        v_10 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 10, 1), "C") ? "Czy" : "Nie");
                        v_11 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 11, 1), "C") ? "Czy" : "Nie");
                        v_12 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 12, 1), "C") ? "Czy" : "Nie");
                        // These Odpis and Blokada defaults are what vs_zm_odp_Bil_ and
                        // vs_zm_odp_Pod_ compare against when INFODOK has no row. For example, a
                        // DokOper_KOP OdpisBil of 150m then differs from 0m and sets
                        // vs_zm_odp_Bil_ true.
                        tableINFODOKLink116.OdpisBil = 0m;
                        tableINFODOKLink116.OdpisPod = 0m;
                        tableINFODOKLink116.BlokadaBil.Tak_Nie_P = false;
                        tableINFODOKLink116.BlokadaPod.Tak_Nie_P = false;
                        tableINFODOKLink116.OdpisBmcBil.Tak_Nie_P = false;
                        tableINFODOKLink116.OdpisBpcPod.Tak_Nie_P = false;
                        tableINFODOKLink116.AmBilKor = 0m;
                        tableINFODOKLink116.AmPodKor = 0m;
                        tableINFODOKLink116.GrDok = "";
                        tableINFODOKLink116.SyOper = "";
                        // All five INFODOK date columns fall back to InitialDate, the same value
                        // the create-mode branch gives the DokOper_KOP dates.
                        tableINFODOKLink116.DzSyst = KMPRuntime.Lang.Dates.InitialDate;
                        tableINFODOKLink116.DzWyst = KMPRuntime.Lang.Dates.InitialDate;
                        tableINFODOKLink116.DzReal = KMPRuntime.Lang.Dates.InitialDate;
                        tableINFODOKLink116.DzEksl = KMPRuntime.Lang.Dates.InitialDate;
                        tableINFODOKLink116.DzZakup = KMPRuntime.Lang.Dates.InitialDate;
                        tableINFODOKLink116.Nazwa.NZ_asortymentu = "";
                        tableINFODOKLink116.SyZak.SY_zakladu_Z = 0;
                        tableINFODOKLink116.SyStan.Konto_anal_ = 0;
                        tableINFODOKLink116.SyMod.Konto_anal_ = 0;
                        tableINFODOKLink116.WPBrutto = 0m;
                        tableINFODOKLink116.UmNarast = 0m;
                        tableINFODOKLink116.AmBilNarast = 0m;
                        tableINFODOKLink116.AmPodNarast = 0m;
                        tableINFODOKLink116.AmNkup = 0m;
                        tableINFODOKLink116.Dotacja_NKUP = 0m;
                        tableINFODOKLink116.UlgaInw = 0m;
                        tableINFODOKLink116.WarUlepsz = 0m;
                        tableINFODOKLink116.WPBORR1 = 0m;
                        tableINFODOKLink116.WPBORR2 = 0m;
                        tableINFODOKLink116.WPBrutto1 = 0m;
                        tableINFODOKLink116.WpBrutto2 = 0m;
                        tableINFODOKLink116.UmBORR1 = 0m;
                        tableINFODOKLink116.UmBORR2 = 0m;
                        tableINFODOKLink116.UmBiezRR1 = 0m;
                        tableINFODOKLink116.UmBiezRR2 = 0m;
                        tableINFODOKLink116.UmKorRR1 = 0m;
                        tableINFODOKLink116.UmKorRR2 = 0m;
                        tableINFODOKLink116.UmNarast1 = 0m;
                        tableINFODOKLink116.UmNarast2 = 0m;
                        tableINFODOKLink116.WPBOMM1 = 0m;
                        tableINFODOKLink116.WPBOMM2 = 0m;
                        tableINFODOKLink116.UmBOMM1 = 0m;
                        tableINFODOKLink116.UmBOMM2 = 0m;
                        tableINFODOKLink116.UmBiezMM1 = 0m;
                        tableINFODOKLink116.UmBiezMM2 = 0m;
                        tableINFODOKLink116.UmKorMM1 = 0m;
                        tableINFODOKLink116.UmKorMM2 = 0m;
                        tableINFODOKLink116.AmBilBORR1 = 0m;
                        tableINFODOKLink116.AmBilBORR2 = 0m;
                        tableINFODOKLink116.AmBilBiezRR1 = 0m;
                        tableINFODOKLink116.AmBilBiezRR2 = 0m;
                        tableINFODOKLink116.AmBilKorRR1 = 0m;
                        tableINFODOKLink116.AmBilKorRR2 = 0m;
                        tableINFODOKLink116.AmPodBORR1 = 0m;
                        tableINFODOKLink116.AmPodBORR2 = 0m;
                        tableINFODOKLink116.AmPodBiezRR1 = 0m;
                        tableINFODOKLink116.AmPodBiezRR2 = 0m;
                        tableINFODOKLink116.AmPodKorRR1 = 0m;
                        tableINFODOKLink116.AmPodKorRR2 = 0m;
                        tableINFODOKLink116.AmBilBOMM1 = 0m;
                        tableINFODOKLink116.AmBilBOMM2 = 0m;
                        tableINFODOKLink116.AmBilBiezMM1 = 0m;
                        tableINFODOKLink116.AmBilBiezMM2 = 0m;
                        tableINFODOKLink116.AmBilKorMM1 = 0m;
                        tableINFODOKLink116.AmBilKorMM2 = 0m;
                        tableINFODOKLink116.AmPodBOMM1 = 0m;
                        tableINFODOKLink116.AmPodBOMM2 = 0m;
                        tableINFODOKLink116.AmPodBiezMM1 = 0m;
                        tableINFODOKLink116.AmPodBiezMM2 = 0m;
                        tableINFODOKLink116.AmPodKorMM1 = 0m;
                        tableINFODOKLink116.AmPodKorMM2 = 0m;
                        tableINFODOKLink116.AmNKUPRR1 = 0m;
                        tableINFODOKLink116.AmNKUPRR2 = 0m;
                        tableINFODOKLink116.AmNKUPMM1 = 0m;
                        tableINFODOKLink116.AmNKUPMM2 = 0m;
                        tableINFODOKLink116.DotacjaNKUPNar1 = 0m;
                        tableINFODOKLink116.DotacjaNKUPNar2 = 0m;
                        tableINFODOKLink116.DotacjaNKUPRR1 = 0m;
                        tableINFODOKLink116.DotacjaNKUPRR2 = 0m;
                        tableINFODOKLink116.DotacjaNKUPMM1 = 0m;
                        tableINFODOKLink116.DotacjaNKUPMM2 = 0m;
                        tableINFODOKLink116.UlgaInwNar1 = 0m;
                        tableINFODOKLink116.UlgaInwNar2 = 0m;
                        tableINFODOKLink116.UlgaInwRR1 = 0m;
                        tableINFODOKLink116.UlgaInwRR2 = 0m;
                        tableINFODOKLink116.UlgaInwMM1 = 0m;
                        tableINFODOKLink116.UlgaInwMM2 = 0m;
                        tableINFODOKLink116.WarUlepsz1 = 0m;
                        tableINFODOKLink116.WarUlepsz2 = 0m;
                        tableINFODOKLink116.SyRoMaj = "";
                        tableINFODOKLink116.SyGrRoMaj = "";
                        tableINFODOKLink116.SyGoWy = "";
                        tableINFODOKLink116.SyDotac = "";
                        tableINFODOKLink116.SyRodzDz = "";
                        tableINFODOKLink116.SyRodzWNP = "";
                        tableINFODOKLink116.SyGrWNP = "";
                        tableINFODOKLink116.SyTyp = "";
                        // Nested value objects are reset through their inner member, for example
                        // SyDostaw.Konto_anal_ and the Tak_Nie_P of each Wsk switch. Plain columns
                        // such as SyTyp are assigned directly.
                        tableINFODOKLink116.SyDostaw.Konto_anal_ = 0;
                        tableINFODOKLink116.WskPrzychCa.Tak_Nie_P = false;
                        tableINFODOKLink116.WskPrzychCz.Tak_Nie_P = false;
                        tableINFODOKLink116.WskRozchCa.Tak_Nie_P = false;
                        tableINFODOKLink116.WskRozchCz.Tak_Nie_P = false;
                        tableINFODOKLink116.WskPrzerzutu.Tak_Nie_P = false;
                        tableINFODOKLink116.WskLaczenia.Tak_Nie_P = false;
                        tableINFODOKLink116.WskPodzialu.Tak_Nie_P = false;
                        tableINFODOKLink116.WskZmianKRST.Tak_Nie_P = false;
                        tableINFODOKLink116.WskUzywania.Tak_Nie_P = false;
                        tableINFODOKLink116.WskUlepszania.Tak_Nie_P = false;
                        tableINFODOKLink116.WskWNP.Tak_Nie_P = false;
                        tableINFODOKLink116.WskModOdpisu.Tak_Nie_P = false;
                        tableINFODOKLink116.RokProd.Rok = 0;
                        tableINFODOKLink116.MiesProd.Miesiac = 0;
                        tableINFODOKLink116.NrFabr = "";
                        tableINFODOKLink116.Tresc1 = "";
                        tableINFODOKLink116.Tresc2 = "";
                        // LpDz, the Part columns, Koment, RokDot, M_cDot and Operator are also
                        // reset through their inner fields. This has to match the member each Read
                        // method fills, or the default lands on a different member.
                        tableINFODOKLink116.LpDz.Nr_kolejny = 0;
                        tableINFODOKLink116.PartKRST = 0;
                        tableINFODOKLink116.PartDSP = "";
                        tableINFODOKLink116.PartNrInw = "";
                        tableINFODOKLink116.PartSyZak.SY_zakladu_Z = 0;
                        tableINFODOKLink116.PartSyStan.Konto_anal_ = 0;
                        tableINFODOKLink116.PartSyMod.Konto_anal_ = 0;
                        tableINFODOKLink116.IloCzSklad = 0;
                        tableINFODOKLink116.PrzeTran.Tak_Nie_P = false;
                        tableINFODOKLink116.Koment.Tresc = "";
                        tableINFODOKLink116.P1Ok = false;
                        tableINFODOKLink116.P2Ok = false;
                        tableINFODOKLink116.RokDot.Rok = 0;
                        tableINFODOKLink116.M_cDot.Miesiac = 0;
                        tableINFODOKLink116.Operator.Operator = "";
                        tableINFODOKLink116.AmPodNarast1 = 0m;
                        tableINFODOKLink116.AmPodNarast2 = 0m;
                        tableINFODOKLink116.AmBilNarast1 = 0m;
                        tableINFODOKLink116.AmBilNarast2 = 0m;
                        tableINFODOKLink116.Puste157 = 0m;
                        tableINFODOKLink116.Puste158 = 0m;
                        tableINFODOKLink116.Puste159.Tak_Nie_P = false;
                        tableINFODOKLink116.Puste160.Tak_Nie_P = false;
                        tableINFODOKLink116.Puste161 = "";
                    }
                }
                // The second AMSKRST lookup has the same year key as DataSource45, but its KRST
                // comes from INFODOK. If INFODOK had no row, that KRST is the 0 set in the
                // defaults above.
                if (DataSource523tableAMSKRST != null)
                {
                    DataSource523tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink523.PrepareRok(PAR_Rok_S.Rok));
                    DataSource523tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink523.PrepareRok(PAR_Rok_S.Rok));
                    DataSource523tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink523.PrepareKRST(tableINFODOKLink116.KRST));
                    DataSource523tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink523.PrepareKRST(tableINFODOKLink116.KRST));
                    DataSource523tableAMSKRST.ReinitSource();
                }
                if (DataSource523tableAMSKRST != null)
                {
                    if (DataSource523tableAMSKRST.HasRow(0))
                    {
                        DataRowView r3 = DataSource523tableAMSKRST.ReadRow(0);
                        tableAMSKRSTLink523.ReadIdentity(r3);
                        tableAMSKRSTLink523.ReadRok(r3);
                        tableAMSKRSTLink523.ReadKRST(r3);
                        tableAMSKRSTLink523.ReadWDSP(r3);
                        // v_jest_KRST reflects the INFODOK KRST, while v_jest_KRST_old reflects
                        // the DokOper_KOP KRST. The two flags exist side by side and can disagree
                        // when the two KRST values differ.
                        v_jest_KRST = true;
                    }
                    else
                    {
                        tableAMSKRSTLink523.ResetIdentity();
                        tableAMSKRSTLink523.Rok = 0L;
                        tableAMSKRSTLink523.KRST = 0L;
                        tableAMSKRSTLink523.WDSP = false;
                        v_jest_KRST = false;
                    }
                }
                // AMSDSP adds the INFODOK DSP to the INFODOK KRST and the PAR_Rok_S year. Each of
                // the three keys is given as equal Min and Max values.
                if (DataSource529tableAMSDSP != null)
                {
                    DataSource529tableAMSDSP.AddQuery("RokMin", tableAMSDSPLink529.PrepareRok(PAR_Rok_S.Rok));
                    DataSource529tableAMSDSP.AddQuery("RokMax", tableAMSDSPLink529.PrepareRok(PAR_Rok_S.Rok));
                    DataSource529tableAMSDSP.AddQuery("KRSTMin", tableAMSDSPLink529.PrepareKRST(tableINFODOKLink116.KRST));
                    DataSource529tableAMSDSP.AddQuery("KRSTMax", tableAMSDSPLink529.PrepareKRST(tableINFODOKLink116.KRST));
                    DataSource529tableAMSDSP.AddQuery("DSPMin", tableAMSDSPLink529.PrepareDSP(tableINFODOKLink116.DSP));
                    DataSource529tableAMSDSP.AddQuery("DSPMax", tableAMSDSPLink529.PrepareDSP(tableINFODOKLink116.DSP));
                    DataSource529tableAMSDSP.ReinitSource();
                }
                if (DataSource529tableAMSDSP != null)
                {
                    if (DataSource529tableAMSDSP.HasRow(0))
                    {
                        DataRowView r4 = DataSource529tableAMSDSP.ReadRow(0);
                        tableAMSDSPLink529.ReadIdentity(r4);
                        tableAMSDSPLink529.ReadRok(r4);
                        tableAMSDSPLink529.ReadKRST(r4);
                        tableAMSDSPLink529.ReadDSP(r4);
                        // v_jest_DSP is true only when DataSource529 returns a row for that year,
                        // KRST and DSP. When the source is null the flag keeps its earlier value.
                        v_jest_DSP = true;
                    }
                    else
                    {
                        // With no row, the KRST and DSP columns are cleared and v_jest_DSP is set
                        // false.
                        tableAMSDSPLink529.ResetIdentity();
                        tableAMSDSPLink529.Rok = 0L;
                        tableAMSDSPLink529.KRST = 0L;
                        tableAMSDSPLink529.DSP = "";
                        v_jest_DSP = false;
                    }
                }
                // Unlike the lookups keyed by PAR_Rok_S, this AMNKaSTra query uses PAR_Rok_Wpr.Rok
                // and PAR_M_c_Wpr.Miesiac for its year and month, together with the INFODOK KRST
                // and NrInw.
                if (DataSource535tableAMNKaSTra != null)
                {
                    DataSource535tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink535.PrepareRok(PAR_Rok_Wpr.Rok));
                    DataSource535tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink535.PrepareRok(PAR_Rok_Wpr.Rok));
                    DataSource535tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink535.PrepareMiesiac(PAR_M_c_Wpr.Miesiac));
                    DataSource535tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink535.PrepareMiesiac(PAR_M_c_Wpr.Miesiac));
                    DataSource535tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink535.PrepareKRST(tableINFODOKLink116.KRST));
                    DataSource535tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink535.PrepareKRST(tableINFODOKLink116.KRST));
                    DataSource535tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink535.PrepareNrInw(tableINFODOKLink116.NrInw));
                    DataSource535tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink535.PrepareNrInw(tableINFODOKLink116.NrInw));
                    DataSource535tableAMNKaSTra.ReinitSource();
                }
                if (DataSource535tableAMNKaSTra != null)
                {
                    if (DataSource535tableAMNKaSTra.HasRow(0))
                    {
                        // The row found supplies DSP, DzPrzych and the Narast, BiezMM and KorMM
                        // amounts, and v_jest_KASTRA_Nuniq is set true.
                        DataRowView r5 = DataSource535tableAMNKaSTra.ReadRow(0);
                        tableAMNKaSTraLink535.ReadIdentity(r5);
                        tableAMNKaSTraLink535.ReadRok(r5);
                        tableAMNKaSTraLink535.ReadMiesiac(r5);
                        tableAMNKaSTraLink535.ReadKRST(r5);
                        tableAMNKaSTraLink535.ReadNrInw(r5);
                        // DSP is not part of this query's key, so the value read here can differ
                        // from the INFODOK DSP that keys DataSource529 and DataSource582.
                        tableAMNKaSTraLink535.ReadDSP(r5);
                        tableAMNKaSTraLink535.ReadDzPrzych(r5);
                        tableAMNKaSTraLink535.ReadAmPodNarast(r5);
                        tableAMNKaSTraLink535.ReadAmBilNarast(r5);
                        tableAMNKaSTraLink535.ReadUmNarast(r5);
                        tableAMNKaSTraLink535.ReadAmPodBiezMM(r5);
                        tableAMNKaSTraLink535.ReadAmPodKorMM(r5);
                        tableAMNKaSTraLink535.ReadDotacNKUPNarast(r5);
                        v_jest_KASTRA_Nuniq = true;
                    }
                    else
                    {
                        // The defaults zero every amount and put InitialDate in DzPrzych, so a
                        // found row and a blank one differ visibly in this buffer as well as in
                        // the flag.
                        tableAMNKaSTraLink535.ResetIdentity();
                        tableAMNKaSTraLink535.Rok = 0L;
                        tableAMNKaSTraLink535.Miesiac = 0L;
                        tableAMNKaSTraLink535.KRST = 0L;
                        tableAMNKaSTraLink535.NrInw = "";
                        tableAMNKaSTraLink535.DSP = "";
                        tableAMNKaSTraLink535.DzPrzych = KMPRuntime.Lang.Dates.InitialDate;
                        tableAMNKaSTraLink535.AmPodNarast = 0m;
                        tableAMNKaSTraLink535.AmBilNarast = 0m;
                        tableAMNKaSTraLink535.UmNarast = 0m;
                        tableAMNKaSTraLink535.AmPodBiezMM = 0m;
                        tableAMNKaSTraLink535.AmPodKorMM = 0m;
                        tableAMNKaSTraLink535.DotacNKUPNarast = 0m;
                        v_jest_KASTRA_Nuniq = false;
                    }
                }
                // The second AMNKaSTra lookup drops KRST from its keys and filters on year, month
                // and NrInw only. It can therefore return a row whose KRST differs from the
                // INFODOK KRST. v_jest_KASTRA_uniq records its outcome separately from
                // v_jest_KASTRA_Nuniq.
                if (DataSource551tableAMNKaSTra != null)
                {
                    DataSource551tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink551.PrepareRok(PAR_Rok_Wpr.Rok));
                    DataSource551tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink551.PrepareRok(PAR_Rok_Wpr.Rok));
                    DataSource551tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink551.PrepareMiesiac(PAR_M_c_Wpr.Miesiac));
                    DataSource551tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink551.PrepareMiesiac(PAR_M_c_Wpr.Miesiac));
                    DataSource551tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink551.PrepareNrInw(tableINFODOKLink116.NrInw));
                    DataSource551tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink551.PrepareNrInw(tableINFODOKLink116.NrInw));
                    DataSource551tableAMNKaSTra.ReinitSource();
                }
                if (DataSource551tableAMNKaSTra != null)
                {
                    if (DataSource551tableAMNKaSTra.HasRow(0))
                    {
                        DataRowView r6 = DataSource551tableAMNKaSTra.ReadRow(0);
                        tableAMNKaSTraLink551.ReadIdentity(r6);
                        tableAMNKaSTraLink551.ReadRok(r6);
                        tableAMNKaSTraLink551.ReadMiesiac(r6);
                        tableAMNKaSTraLink551.ReadNrInw(r6);
                        tableAMNKaSTraLink551.ReadDSP(r6);
                        tableAMNKaSTraLink551.ReadDzPrzych(r6);
                        // KRST is read last in this block. It shows which KRST the NrInw was found
                        // under, which can be compared with the INFODOK KRST.
                        tableAMNKaSTraLink551.ReadKRST(r6);
                        v_jest_KASTRA_uniq = true;
                    }
                    else
                    {
                        // The defaults clear the same six columns that the found branch reads and
                        // set v_jest_KASTRA_uniq false.
                        tableAMNKaSTraLink551.ResetIdentity();
                        tableAMNKaSTraLink551.Rok = 0L;
                        tableAMNKaSTraLink551.Miesiac = 0L;
                        tableAMNKaSTraLink551.NrInw = "";
                        tableAMNKaSTraLink551.DSP = "";
                        tableAMNKaSTraLink551.DzPrzych = KMPRuntime.Lang.Dates.InitialDate;
                        tableAMNKaSTraLink551.KRST = 0L;
                        v_jest_KASTRA_uniq = false;
                    }
                }
                // AMDokOper is searched with the PAR_Rok_Wpr and PAR_M_c_Wpr period and the
                // INFODOK KRST and NrInw. The first match supplies SyDok and NR_dokumentu.
                if (DataSource560tableAMDokOper != null)
                {
                    DataSource560tableAMDokOper.AddQuery("RokMin", tableAMDokOperLink560.PrepareRok(PAR_Rok_Wpr.Rok));
                    DataSource560tableAMDokOper.AddQuery("RokMax", tableAMDokOperLink560.PrepareRok(PAR_Rok_Wpr.Rok));
                    DataSource560tableAMDokOper.AddQuery("MiesMin", tableAMDokOperLink560.PrepareMies(PAR_M_c_Wpr.Miesiac));
                    DataSource560tableAMDokOper.AddQuery("MiesMax", tableAMDokOperLink560.PrepareMies(PAR_M_c_Wpr.Miesiac));
                    DataSource560tableAMDokOper.AddQuery("KRSTMin", tableAMDokOperLink560.PrepareKRST(tableINFODOKLink116.KRST));
                    DataSource560tableAMDokOper.AddQuery("KRSTMax", tableAMDokOperLink560.PrepareKRST(tableINFODOKLink116.KRST));
                    DataSource560tableAMDokOper.AddQuery("NrInwMin", tableAMDokOperLink560.PrepareNrInw(tableINFODOKLink116.NrInw));
                    DataSource560tableAMDokOper.AddQuery("NrInwMax", tableAMDokOperLink560.PrepareNrInw(tableINFODOKLink116.NrInw));
                    DataSource560tableAMDokOper.ReinitSource();
                }
                if (DataSource560tableAMDokOper != null)
                {
                    if (DataSource560tableAMDokOper.HasRow(0))
                    {
                        DataRowView r7 = DataSource560tableAMDokOper.ReadRow(0);
                        tableAMDokOperLink560.ReadIdentity(r7);
                        tableAMDokOperLink560.ReadRok(r7);
                        tableAMDokOperLink560.ReadMies(r7);
                        tableAMDokOperLink560.ReadKRST(r7);
                        tableAMDokOperLink560.ReadNrInw(r7);
                        tableAMDokOperLink560.ReadSyDok(r7);
                        tableAMDokOperLink560.ReadNR_dokumentu(r7);
                        // v_jest_DOKOPER_Nuniq is true when that period holds at least one
                        // AMDokOper row for the KRST and NrInw pair. Only the first row's SyDok
                        // and NR_dokumentu are kept.
                        v_jest_DOKOPER_Nuniq = true;
                    }
                    else
                    {
                        tableAMDokOperLink560.ResetIdentity();
                        tableAMDokOperLink560.Rok = 0L;
                        tableAMDokOperLink560.Mies = 0L;
                        tableAMDokOperLink560.KRST = 0L;
                        tableAMDokOperLink560.NrInw = "";
                        tableAMDokOperLink560.SyDok = "";
                        tableAMDokOperLink560.NR_dokumentu = 0L;
                        v_jest_DOKOPER_Nuniq = false;
                    }
                }
                // AMSlDok is keyed by PAR_Rok_S and PAR_SyDok.SY_dokumentu_Z, not by anything read
                // from the row. Its RoOper and SyOper then key the SOperacji lookup.
                if (DataSource568tableAMSlDok != null)
                {
                    DataSource568tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink568.PrepareRok(PAR_Rok_S.Rok));
                    DataSource568tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink568.PrepareRok(PAR_Rok_S.Rok));
                    DataSource568tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink568.PrepareSyDok(PAR_SyDok.SY_dokumentu_Z));
                    DataSource568tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink568.PrepareSyDok(PAR_SyDok.SY_dokumentu_Z));
                    DataSource568tableAMSlDok.ReinitSource();
                }
                if (DataSource568tableAMSlDok != null)
                {
                    if (DataSource568tableAMSlDok.HasRow(0))
                    {
                        // RoOper and SyOper read here feed the next lookup directly. NaDok and
                        // GrDok are only copied into the buffer.
                        DataRowView r8 = DataSource568tableAMSlDok.ReadRow(0);
                        tableAMSlDokLink568.ReadIdentity(r8);
                        tableAMSlDokLink568.ReadRok(r8);
                        tableAMSlDokLink568.ReadSyDok(r8);
                        tableAMSlDokLink568.ReadNaDok(r8);
                        tableAMSlDokLink568.ReadGrDok(r8);
                        tableAMSlDokLink568.ReadRoOper(r8);
                        tableAMSlDokLink568.ReadSyOper(r8);
                    }
                    else
                    {
                        // No flag is kept for this lookup. With no row, RoOper and SyOper become
                        // empty strings, and the SOperacji lookup below is queried with those
                        // empty values.
                        tableAMSlDokLink568.ResetIdentity();
                        tableAMSlDokLink568.Rok = 0L;
                        tableAMSlDokLink568.SyDok = "";
                        tableAMSlDokLink568.NaDok = "";
                        tableAMSlDokLink568.GrDok = "";
                        tableAMSlDokLink568.RoOper = "";
                        tableAMSlDokLink568.SyOper = "";
                    }
                }
                // This block has to follow DataSource568, because its RodzOper and SyOper keys
                // come from tableAMSlDokLink568 and not from a parameter.
                if (DataSource576tableSOperacji != null)
                {
                    DataSource576tableSOperacji.AddQuery("RokMin", tableSOperacjiLink576.PrepareRok(PAR_Rok_S.Rok));
                    DataSource576tableSOperacji.AddQuery("RokMax", tableSOperacjiLink576.PrepareRok(PAR_Rok_S.Rok));
                    DataSource576tableSOperacji.AddQuery("RodzOperMin", tableSOperacjiLink576.PrepareRodzOper(tableAMSlDokLink568.RoOper));
                    DataSource576tableSOperacji.AddQuery("RodzOperMax", tableSOperacjiLink576.PrepareRodzOper(tableAMSlDokLink568.RoOper));
                    DataSource576tableSOperacji.AddQuery("SyOperMin", tableSOperacjiLink576.PrepareSyOper(tableAMSlDokLink568.SyOper));
                    DataSource576tableSOperacji.AddQuery("SyOperMax", tableSOperacjiLink576.PrepareSyOper(tableAMSlDokLink568.SyOper));
                    DataSource576tableSOperacji.ReinitSource();
                }
                if (DataSource576tableSOperacji != null)
                {
                    if (DataSource576tableSOperacji.HasRow(0))
                    {
                        DataRowView r9 = DataSource576tableSOperacji.ReadRow(0);
                        tableSOperacjiLink576.ReadIdentity(r9);
                        tableSOperacjiLink576.ReadRok(r9);
                        tableSOperacjiLink576.ReadRodzOper(r9);
                        tableSOperacjiLink576.ReadSyOper(r9);
                        tableSOperacjiLink576.ReadNaOper(r9);
                    }
                    else
                    {
                        // Rok, SyOper and NaOper are reset through their inner members, while
                        // RodzOper is assigned directly.
                        tableSOperacjiLink576.ResetIdentity();
                        tableSOperacjiLink576.Rok.Rok = 0;
                        tableSOperacjiLink576.RodzOper = "";
                        tableSOperacjiLink576.SyOper.SySlownik = "";
                        tableSOperacjiLink576.NaOper.nazwa_1 = "";
                    }
                }
                // StAmor uses the same year, KRST and DSP keys as AMSDSP at DataSource529. Its row
                // gives StopaOdd, StopaDoo, WspPodwLin and WspPodwDeg.
                if (DataSource582tableStAmor != null)
                {
                    DataSource582tableStAmor.AddQuery("RokMin", tableStAmorLink582.PrepareRok(PAR_Rok_S.Rok));
                    DataSource582tableStAmor.AddQuery("RokMax", tableStAmorLink582.PrepareRok(PAR_Rok_S.Rok));
                    DataSource582tableStAmor.AddQuery("KRSTMin", tableStAmorLink582.PrepareKRST(tableINFODOKLink116.KRST));
                    DataSource582tableStAmor.AddQuery("KRSTMax", tableStAmorLink582.PrepareKRST(tableINFODOKLink116.KRST));
                    DataSource582tableStAmor.AddQuery("DSPMin", tableStAmorLink582.PrepareDSP(tableINFODOKLink116.DSP));
                    DataSource582tableStAmor.AddQuery("DSPMax", tableStAmorLink582.PrepareDSP(tableINFODOKLink116.DSP));
                    DataSource582tableStAmor.ReinitSource();
                }
                if (DataSource582tableStAmor != null)
                {
                    if (DataSource582tableStAmor.HasRow(0))
                    {
                        DataRowView r10 = DataSource582tableStAmor.ReadRow(0);
                        tableStAmorLink582.ReadIdentity(r10);
                        tableStAmorLink582.ReadRok(r10);
                        tableStAmorLink582.ReadKRST(r10);
                        tableStAmorLink582.ReadDSP(r10);
                        tableStAmorLink582.ReadStopaOdd(r10);
                        tableStAmorLink582.ReadStopaDoo(r10);
                        tableStAmorLink582.ReadWspPodwLin(r10);
                        tableStAmorLink582.ReadWspPodwDeg(r10);
                    }
                    else
                    {
                        // No flag is set for StAmor. With no row, its four decimals are set to 0m
                        // through their inner members.
                        tableStAmorLink582.ResetIdentity();
                        tableStAmorLink582.Rok.Rok = 0;
                        tableStAmorLink582.KRST.KRST = 0;
                        tableStAmorLink582.DSP.DSP = "";
                        tableStAmorLink582.StopaOdd._Odsetek = 0m;
                        tableStAmorLink582.StopaDoo._Odsetek = 0m;
                        tableStAmorLink582.WspPodwLin.S_Wspolczynnik_podw_ = 0m;
                        tableStAmorLink582.WspPodwDeg.S_Wspolczynnik_podw_ = 0m;
                    }
                }
                // AMRodzWNP is keyed by the DokOper_KOP SyRodzWNP, not the INFODOK one, so it
                // follows the value read from the row at RowNumber.
                if (DataSource591tableAMRodzWNP != null)
                {
                    DataSource591tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink591.PrepareRok(PAR_Rok_S.Rok));
                    DataSource591tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink591.PrepareRok(PAR_Rok_S.Rok));
                    DataSource591tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink591.PrepareSyRodzWNP(tableDokOper_KOP.SyRodzWNP));
                    DataSource591tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink591.PrepareSyRodzWNP(tableDokOper_KOP.SyRodzWNP));
                    DataSource591tableAMRodzWNP.ReinitSource();
                }
                if (DataSource591tableAMRodzWNP != null)
                {
                    if (DataSource591tableAMRodzWNP.HasRow(0))
                    {
                        DataRowView r11 = DataSource591tableAMRodzWNP.ReadRow(0);
                        tableAMRodzWNPLink591.ReadIdentity(r11);
                        tableAMRodzWNPLink591.ReadRok(r11);
                        tableAMRodzWNPLink591.ReadSyRodzWNP(r11);
                        tableAMRodzWNPLink591.ReadIloMies(r11);
                    }
                    else
                    {
                        // The defaults set IloMies to 0L, and no flag records that no row was
                        // found.
                        tableAMRodzWNPLink591.ResetIdentity();
                        tableAMRodzWNPLink591.Rok = 0L;
                        tableAMRodzWNPLink591.SyRodzWNP = "";
                        tableAMRodzWNPLink591.IloMies = 0L;
                    }
                }
                // The five key captions are assigned the same literal strings in both branches, on
                // every call.
                KL_F3_Usun = "F3 Usuń";
                KL_F4_WartosciOdpis = "F4 Wartości/Odpisy";
                KL_F6 = "F6 Druk";
                KL_F7_Opis = "F7 Opis";
                KL_F8_Konta_MPK = "F8 Konta MPK";
                // The book-depreciation change flag is true when the document differs from the
                // dictionary record in any compared book-depreciation field, and false otherwise.
                if (!(!(tableDokOper_KOP.OdpisBil != tableINFODOKLink116.OdpisBil) && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm) && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod) && !(tableDokOper_KOP.WspSkupNkup != tableINFODOKLink116.WspSkupNkup) && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MetodaBil, tableINFODOKLink116.MetodaBil) && tableDokOper_KOP.StopaUstBil.Tak_Nie_P == tableINFODOKLink116.StopaUstBil.Tak_Nie_P && !(tableDokOper_KOP.StopaBil != tableINFODOKLink116.StopaBil) && !(tableDokOper_KOP.WspPodwBil != tableINFODOKLink116.WspPodwBil) && tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon)) || tableDokOper_KOP.BlokadaBil.Tak_Nie_P != tableINFODOKLink116.BlokadaBil.Tak_Nie_P) vs_zm_odp_Bil_ = true;
                else vs_zm_odp_Bil_ = false;
                // As with the book flag, the tax-depreciation change flag is true only when a
                // compared tax-depreciation field differs.
                if (!(!(tableDokOper_KOP.OdpisPod != tableINFODOKLink116.OdpisPod) && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm) && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod) && !(tableDokOper_KOP.WspSkupNkup != tableINFODOKLink116.WspSkupNkup) && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MetodaPod, tableINFODOKLink116.MetodaPod) && tableDokOper_KOP.StopaUstPod.Tak_Nie_P == tableINFODOKLink116.StopaUstPod.Tak_Nie_P && !(tableDokOper_KOP.StopaPod != tableINFODOKLink116.StopaPod) && !(tableDokOper_KOP.WspPodwPod != tableINFODOKLink116.WspPodwPod) && tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon)) || tableDokOper_KOP.BlokadaPod.Tak_Nie_P != tableINFODOKLink116.BlokadaPod.Tak_Nie_P) vs_zm_odp_Pod_ = true;
                else vs_zm_odp_Pod_ = false;
                // KaPref comes after the vs_zm_odp_ flags and does not depend on them. It is keyed
                // by the PAR_Rok_S year and the INFODOK KRST and NrInw.
                if (DataSource636tableKaPref != null)
                {
                    DataSource636tableKaPref.AddQuery("RokMin", tableKaPrefLink636.PrepareRok(PAR_Rok_S.Rok));
                    DataSource636tableKaPref.AddQuery("RokMax", tableKaPrefLink636.PrepareRok(PAR_Rok_S.Rok));
                    DataSource636tableKaPref.AddQuery("KRSTMin", tableKaPrefLink636.PrepareKRST(tableINFODOKLink116.KRST));
                    DataSource636tableKaPref.AddQuery("KRSTMax", tableKaPrefLink636.PrepareKRST(tableINFODOKLink116.KRST));
                    DataSource636tableKaPref.AddQuery("NrInwMin", tableKaPrefLink636.PrepareNrInw(tableINFODOKLink116.NrInw));
                    DataSource636tableKaPref.AddQuery("NrInwMax", tableKaPrefLink636.PrepareNrInw(tableINFODOKLink116.NrInw));
                    DataSource636tableKaPref.ReinitSource();
                }
                if (DataSource636tableKaPref != null)
                {
                    if (DataSource636tableKaPref.HasRow(0))
                    {
                        DataRowView r12 = DataSource636tableKaPref.ReadRow(0);
                        tableKaPrefLink636.ReadIdentity(r12);
                        tableKaPrefLink636.ReadRok(r12);
                        tableKaPrefLink636.ReadKRST(r12);
                        tableKaPrefLink636.ReadNrInw(r12);
                        tableKaPrefLink636.ReadRokPref(r12);
                        tableKaPrefLink636.ReadMcPref(r12);
                        // v_jest_pref records whether a KaPref row was found. RokPref and McPref
                        // come from that row.
                        v_jest_pref = true;
                    }
                    else
                    {
                        // With no KaPref row, RokPref.Rok and McPref.Miesiac are 0 and v_jest_pref
                        // is false.
                        tableKaPrefLink636.ResetIdentity();
                        tableKaPrefLink636.Rok.Rok = 0;
                        tableKaPrefLink636.KRST.KRST = 0;
                        tableKaPrefLink636.NrInw.S_Indeks = "";
                        tableKaPrefLink636.RokPref.Rok = 0;
                        tableKaPrefLink636.McPref.Miesiac = 0;
                        v_jest_pref = false;
                    }
                }
            }
            else
            {
                // Create mode at row 0: the same fourteen buffers are reset, but
                // DataSourcetableDokOper_KOP is never consulted. This branch therefore returns
                // true even when that source is null.
                tableDokOper_KOP.ResetIdentity();
                tableAMParAmorLink12.ResetIdentity();
                tableAMSKRSTLink45.ResetIdentity();
                tableINFODOKLink116.ResetIdentity();
                tableAMSKRSTLink523.ResetIdentity();
                tableAMSDSPLink529.ResetIdentity();
                tableAMNKaSTraLink535.ResetIdentity();
                tableAMNKaSTraLink551.ResetIdentity();
                tableAMDokOperLink560.ResetIdentity();
                tableAMSlDokLink568.ResetIdentity();
                tableSOperacjiLink576.ResetIdentity();
                tableStAmorLink582.ResetIdentity();
                tableAMRodzWNPLink591.ResetIdentity();
                tableKaPrefLink636.ResetIdentity();
                // Every DokOper_KOP column is set by hand to 0, empty, false or InitialDate in
                // place of a row read. These values matter below: KRST 0 keys DataSource45, the
                // empty SyRodzWNP keys DataSource591, and the Odpis, Stopa and Blokada values are
                // compared with INFODOK.
                tableDokOper_KOP.Rok.Rok = 0;
                tableDokOper_KOP.Mies.Miesiac = 0;
                tableDokOper_KOP.SyDok.SY_dokumentu_Z = "";
                tableDokOper_KOP.RokS.Rok = 0;
                tableDokOper_KOP.GrpNum = "";
                tableDokOper_KOP.NrDumentu.NR_dokumentu = 0;
                tableDokOper_KOP.DzWyst = KMPRuntime.Lang.Dates.InitialDate;
                tableDokOper_KOP.KRST = 0;
                tableDokOper_KOP.DSP = "";
                tableDokOper_KOP.NrInw = "";
                tableDokOper_KOP.Tresc1 = "";
                tableDokOper_KOP.Tresc2 = "";
                tableDokOper_KOP.Nazwa.NZ_asortymentu = "";
                tableDokOper_KOP.SyDostaw.Konto_anal_ = 0;
                tableDokOper_KOP.SyZak.SY_zakladu_Z = 0;
                tableDokOper_KOP.SyStan.Konto_anal_ = 0;
                tableDokOper_KOP.SyMod.Konto_anal_ = 0;
                tableDokOper_KOP.SyRodzWNP = "";
                tableDokOper_KOP.SyDotac = "";
                tableDokOper_KOP.RokProd.Rok = 0;
                tableDokOper_KOP.MiesProd.Miesiac = 0;
                tableDokOper_KOP.NrFabr = "";
                tableDokOper_KOP.IloCzSklad = 0;
                tableDokOper_KOP.WskUzywania.Tak_Nie_P = false;
                tableDokOper_KOP.DzReal = KMPRuntime.Lang.Dates.InitialDate;
                tableDokOper_KOP.DzEksl = KMPRuntime.Lang.Dates.InitialDate;
                tableDokOper_KOP.DzZakup = KMPRuntime.Lang.Dates.InitialDate;
                tableDokOper_KOP.WPBrutto = 0m;
                tableDokOper_KOP.UmNarast = 0m;
                tableDokOper_KOP.UmPrzych = 0m;
                tableDokOper_KOP.DotacjaNKUP = 0m;
                tableDokOper_KOP.UlgaInw = 0m;
                tableDokOper_KOP.WarUlepsz = 0m;
                tableDokOper_KOP.LiczUmAm = "";
                tableDokOper_KOP.RachBilPod = "";
                tableDokOper_KOP.WspSkupNkup = 0m;
                tableDokOper_KOP.MetodaBil = "";
                tableDokOper_KOP.MetodaPod = "";
                tableDokOper_KOP.StopaUstBil.Tak_Nie_P = false;
                tableDokOper_KOP.StopaUstPod.Tak_Nie_P = false;
                tableDokOper_KOP.StopaBil = 0m;
                tableDokOper_KOP.StopaPod = 0m;
                tableDokOper_KOP.WspPodwBil = 0m;
                tableDokOper_KOP.WspPodwPod = 0m;
                tableDokOper_KOP.Sezon.Tak_Nie_P = false;
                tableDokOper_KOP.MiesSezon = "";
                // With OdpisBil and OdpisPod at 0m, any nonzero Odpis value in the INFODOK row
                // makes the matching vs_zm_odp_ flag true.
                tableDokOper_KOP.OdpisBil = 0m;
                tableDokOper_KOP.OdpisPod = 0m;
                tableDokOper_KOP.BlokadaBil.Tak_Nie_P = false;
                tableDokOper_KOP.BlokadaPod.Tak_Nie_P = false;
                tableDokOper_KOP.AmBilKor = 0m;
                tableDokOper_KOP.AmPodKor = 0m;
                tableDokOper_KOP.WskWNP.Tak_Nie_P = false;
                tableDokOper_KOP.P1Ok = false;
                // From here the lookups repeat the load branch block for block, with the same keys
                // and defaults. Only the DokOper_KOP values that some of them read differ.
                if (DataSource12tableAMParAmor != null)
                {
                    DataSource12tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink12.PrepareOkres_obrot(PAR_Rok_S.Rok));
                    DataSource12tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink12.PrepareOkres_obrot(PAR_Rok_S.Rok));
                    DataSource12tableAMParAmor.ReinitSource();
                }
                if (DataSource12tableAMParAmor != null)
                {
                    if (DataSource12tableAMParAmor.HasRow(0))
                    {
                        DataRowView r13 = DataSource12tableAMParAmor.ReadRow(0);
                        tableAMParAmorLink12.ReadIdentity(r13);
                        tableAMParAmorLink12.ReadOkres_obrot(r13);
                        tableAMParAmorLink12.ReadROK(r13);
                        tableAMParAmorLink12.ReadMIES(r13);
                        tableAMParAmorLink12.ReadWzorNrInw(r13);
                        tableAMParAmorLink12.ReadKRSTwNrInw(r13);
                        tableAMParAmorLink12.ReadSezon(r13);
                        tableAMParAmorLink12.ReadNrInwUniq(r13);
                        tableAMParAmorLink12.ReadWprowBO(r13);
                        tableAMParAmorLink12.ReadMetodaDeg(r13);
                        tableAMParAmorLink12.ReadMetodaInd(r13);
                        tableAMParAmorLink12.ReadWspPodwSpec(r13);
                        tableAMParAmorLink12.ReadData_BO(r13);
                    }
                    else
                    {
                        tableAMParAmorLink12.ResetIdentity();
                        tableAMParAmorLink12.Okres_obrot = 0L;
                        tableAMParAmorLink12.ROK = 0L;
                        tableAMParAmorLink12.MIES = 0L;
                        tableAMParAmorLink12.WzorNrInw = "";
                        tableAMParAmorLink12.KRSTwNrInw = false;
                        tableAMParAmorLink12.Sezon = false;
                        tableAMParAmorLink12.NrInwUniq = false;
                        tableAMParAmorLink12.WprowBO = false;
                        tableAMParAmorLink12.MetodaDeg = false;
                        tableAMParAmorLink12.MetodaInd = false;
                        tableAMParAmorLink12.WspPodwSpec = 0m;
                        tableAMParAmorLink12.Data_BO = KMPRuntime.Lang.Dates.InitialDate;
                    }
                }
                // This AMSKRST query is keyed with the blank KRST 0. v_jest_KRST_old therefore
                // reports whether the PAR_Rok_S year has a row for KRST 0.
                if (DataSource45tableAMSKRST != null)
                {
                    DataSource45tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink45.PrepareRok(PAR_Rok_S.Rok));
                    DataSource45tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink45.PrepareRok(PAR_Rok_S.Rok));
                    DataSource45tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink45.PrepareKRST(tableDokOper_KOP.KRST));
                    DataSource45tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink45.PrepareKRST(tableDokOper_KOP.KRST));
                    DataSource45tableAMSKRST.ReinitSource();
                }
                if (DataSource45tableAMSKRST != null)
                {
                    if (DataSource45tableAMSKRST.HasRow(0))
                    {
                        DataRowView r14 = DataSource45tableAMSKRST.ReadRow(0);
                        tableAMSKRSTLink45.ReadIdentity(r14);
                        tableAMSKRSTLink45.ReadRok(r14);
                        tableAMSKRSTLink45.ReadKRST(r14);
                        tableAMSKRSTLink45.ReadWDSP(r14);
                        v_jest_KRST_old = true;
                    }
                    else
                    {
                        tableAMSKRSTLink45.ResetIdentity();
                        tableAMSKRSTLink45.Rok = 0L;
                        tableAMSKRSTLink45.KRST = 0L;
                        tableAMSKRSTLink45.WDSP = false;
                        v_jest_KRST_old = false;
                    }
                }
                // INFODOK is still read in create mode, because its keys come only from PAR_Rok_S,
                // PAR_GrNum and PAR_Nr. When a row exists, its KRST, DSP and NrInw key every later
                // lookup even though DokOper_KOP is blank.
                if (DataSource116tableINFODOK != null)
                {
                    DataSource116tableINFODOK.AddQuery("RokMin", tableINFODOKLink116.PrepareRok(PAR_Rok_S.Rok));
                    DataSource116tableINFODOK.AddQuery("RokMax", tableINFODOKLink116.PrepareRok(PAR_Rok_S.Rok));
                    DataSource116tableINFODOK.AddQuery("RokSMin", tableINFODOKLink116.PrepareRokS(PAR_Rok_S.Rok));
                    DataSource116tableINFODOK.AddQuery("RokSMax", tableINFODOKLink116.PrepareRokS(PAR_Rok_S.Rok));
                    DataSource116tableINFODOK.AddQuery("GrpNumMin", tableINFODOKLink116.PrepareGrpNum(PAR_GrNum));
                    DataSource116tableINFODOK.AddQuery("GrpNumMax", tableINFODOKLink116.PrepareGrpNum(PAR_GrNum));
                    DataSource116tableINFODOK.AddQuery("NrDokumentuMin", tableINFODOKLink116.PrepareNrDokumentu(PAR_Nr.NR_dokumentu));
                    DataSource116tableINFODOK.AddQuery("NrDokumentuMax", tableINFODOKLink116.PrepareNrDokumentu(PAR_Nr.NR_dokumentu));
                    DataSource116tableINFODOK.ReinitSource();
                }
                if (DataSource116tableINFODOK != null)
                {
                    if (DataSource116tableINFODOK.HasRow(0))
                    {
                        // The row reads match the load branch column for column. The two branches
                        // are written out separately, so a column added in one has to be added in
                        // the other too.
                        DataRowView r15 = DataSource116tableINFODOK.ReadRow(0);
                        tableINFODOKLink116.ReadIdentity(r15);
                        tableINFODOKLink116.ReadRok(r15);
                        tableINFODOKLink116.ReadMies(r15);
                        tableINFODOKLink116.ReadSyDok(r15);
                        tableINFODOKLink116.ReadRokS(r15);
                        tableINFODOKLink116.ReadGrpNum(r15);
                        tableINFODOKLink116.ReadNrDokumentu(r15);
                        tableINFODOKLink116.ReadKRST(r15);
                        tableINFODOKLink116.ReadDSP(r15);
                        tableINFODOKLink116.ReadNrInw(r15);
                        tableINFODOKLink116.ReadLiczUmAm(r15);
                        tableINFODOKLink116.ReadRachBilPod(r15);
                        tableINFODOKLink116.ReadWspSkupNkup(r15);
                        tableINFODOKLink116.ReadMetodaBil(r15);
                        tableINFODOKLink116.ReadMetodaPod(r15);
                        tableINFODOKLink116.ReadStopaUstBil(r15);
                        tableINFODOKLink116.ReadStopaUstPod(r15);
                        tableINFODOKLink116.ReadStopaBil(r15);
                        tableINFODOKLink116.ReadStopaPod(r15);
                        tableINFODOKLink116.ReadWspPodwBil(r15);
                        tableINFODOKLink116.ReadWspPodwPod(r15);
                        tableINFODOKLink116.ReadSezon(r15);
                        tableINFODOKLink116.ReadMiesSezon(r15);
                        // The twelve month values are derived as in the load branch: "Czy" where
                        // the character at that position of MiesSezon is "C", and "Nie" elsewhere.
                        v_01 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 1, 1), "C") ? "Czy" : "Nie");
                        v_02 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 2, 1), "C") ? "Czy" : "Nie");
                        v_03 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 3, 1), "C") ? "Czy" : "Nie");
                        v_04 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 4, 1), "C") ? "Czy" : "Nie");
                        v_05 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 5, 1), "C") ? "Czy" : "Nie");
                        v_06 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 6, 1), "C") ? "Czy" : "Nie");
                        v_07 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 7, 1), "C") ? "Czy" : "Nie");
                        v_08 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 8, 1), "C") ? "Czy" : "Nie");
                        v_09 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 9, 1), "C") ? "Czy" : "Nie");
                        v_10 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 10, 1), "C") ? "Czy" : "Nie");
                        v_11 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 11, 1), "C") ? "Czy" : "Nie");
                        v_12 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 12, 1), "C") ? "Czy" : "Nie");
                        tableINFODOKLink116.ReadOdpisBil(r15);
                        tableINFODOKLink116.ReadOdpisPod(r15);
                        tableINFODOKLink116.ReadBlokadaBil(r15);
                        tableINFODOKLink116.ReadBlokadaPod(r15);
                        tableINFODOKLink116.ReadOdpisBmcBil(r15);
                        tableINFODOKLink116.ReadOdpisBpcPod(r15);
                        tableINFODOKLink116.ReadAmBilKor(r15);
                        tableINFODOKLink116.ReadAmPodKor(r15);
                        tableINFODOKLink116.ReadGrDok(r15);
                        tableINFODOKLink116.ReadSyOper(r15);
                        tableINFODOKLink116.ReadDzSyst(r15);
                        tableINFODOKLink116.ReadDzWyst(r15);
                        tableINFODOKLink116.ReadDzReal(r15);
                        tableINFODOKLink116.ReadDzEksl(r15);
                        tableINFODOKLink116.ReadDzZakup(r15);
                        tableINFODOKLink116.ReadNazwa(r15);
                        tableINFODOKLink116.ReadSyZak(r15);
                        tableINFODOKLink116.ReadSyStan(r15);
                        tableINFODOKLink116.ReadSyMod(r15);
                        tableINFODOKLink116.ReadWPBrutto(r15);
                        tableINFODOKLink116.ReadUmNarast(r15);
                        tableINFODOKLink116.ReadAmBilNarast(r15);
                        tableINFODOKLink116.ReadAmPodNarast(r15);
                        tableINFODOKLink116.ReadAmNkup(r15);
                        tableINFODOKLink116.ReadDotacja_NKUP(r15);
                        tableINFODOKLink116.ReadUlgaInw(r15);
                        tableINFODOKLink116.ReadWarUlepsz(r15);
                        tableINFODOKLink116.ReadWPBORR1(r15);
                        tableINFODOKLink116.ReadWPBORR2(r15);
                        tableINFODOKLink116.ReadWPBrutto1(r15);
                        tableINFODOKLink116.ReadWpBrutto2(r15);
                        tableINFODOKLink116.ReadUmBORR1(r15);
                        tableINFODOKLink116.ReadUmBORR2(r15);
                        tableINFODOKLink116.ReadUmBiezRR1(r15);
                        tableINFODOKLink116.ReadUmBiezRR2(r15);
                        tableINFODOKLink116.ReadUmKorRR1(r15);
                        tableINFODOKLink116.ReadUmKorRR2(r15);
                        tableINFODOKLink116.ReadUmNarast1(r15);
                        tableINFODOKLink116.ReadUmNarast2(r15);
                        tableINFODOKLink116.ReadWPBOMM1(r15);
                        tableINFODOKLink116.ReadWPBOMM2(r15);
                        tableINFODOKLink116.ReadUmBOMM1(r15);
                        tableINFODOKLink116.ReadUmBOMM2(r15);
                        tableINFODOKLink116.ReadUmBiezMM1(r15);
                        tableINFODOKLink116.ReadUmBiezMM2(r15);
                        tableINFODOKLink116.ReadUmKorMM1(r15);
                        tableINFODOKLink116.ReadUmKorMM2(r15);
                        tableINFODOKLink116.ReadAmBilBORR1(r15);
                        tableINFODOKLink116.ReadAmBilBORR2(r15);
                        tableINFODOKLink116.ReadAmBilBiezRR1(r15);
                        tableINFODOKLink116.ReadAmBilBiezRR2(r15);
                        tableINFODOKLink116.ReadAmBilKorRR1(r15);
                        tableINFODOKLink116.ReadAmBilKorRR2(r15);
                        tableINFODOKLink116.ReadAmPodBORR1(r15);
                        tableINFODOKLink116.ReadAmPodBORR2(r15);
                        tableINFODOKLink116.ReadAmPodBiezRR1(r15);
                        tableINFODOKLink116.ReadAmPodBiezRR2(r15);
                        tableINFODOKLink116.ReadAmPodKorRR1(r15);
                        tableINFODOKLink116.ReadAmPodKorRR2(r15);
                        tableINFODOKLink116.ReadAmBilBOMM1(r15);
                        tableINFODOKLink116.ReadAmBilBOMM2(r15);
                        tableINFODOKLink116.ReadAmBilBiezMM1(r15);
                        tableINFODOKLink116.ReadAmBilBiezMM2(r15);
                        tableINFODOKLink116.ReadAmBilKorMM1(r15);
                        tableINFODOKLink116.ReadAmBilKorMM2(r15);
                        tableINFODOKLink116.ReadAmPodBOMM1(r15);
                        tableINFODOKLink116.ReadAmPodBOMM2(r15);
                        tableINFODOKLink116.ReadAmPodBiezMM1(r15);
                        tableINFODOKLink116.ReadAmPodBiezMM2(r15);
                        tableINFODOKLink116.ReadAmPodKorMM1(r15);
                        tableINFODOKLink116.ReadAmPodKorMM2(r15);
                        tableINFODOKLink116.ReadAmNKUPRR1(r15);
                        tableINFODOKLink116.ReadAmNKUPRR2(r15);
                        tableINFODOKLink116.ReadAmNKUPMM1(r15);
                        tableINFODOKLink116.ReadAmNKUPMM2(r15);
                        tableINFODOKLink116.ReadDotacjaNKUPNar1(r15);
                        tableINFODOKLink116.ReadDotacjaNKUPNar2(r15);
                        tableINFODOKLink116.ReadDotacjaNKUPRR1(r15);
                        tableINFODOKLink116.ReadDotacjaNKUPRR2(r15);
                        tableINFODOKLink116.ReadDotacjaNKUPMM1(r15);
                        tableINFODOKLink116.ReadDotacjaNKUPMM2(r15);
                        tableINFODOKLink116.ReadUlgaInwNar1(r15);
                        tableINFODOKLink116.ReadUlgaInwNar2(r15);
                        tableINFODOKLink116.ReadUlgaInwRR1(r15);
                        tableINFODOKLink116.ReadUlgaInwRR2(r15);
                        tableINFODOKLink116.ReadUlgaInwMM1(r15);
                        tableINFODOKLink116.ReadUlgaInwMM2(r15);
                        tableINFODOKLink116.ReadWarUlepsz1(r15);
                        tableINFODOKLink116.ReadWarUlepsz2(r15);
                        tableINFODOKLink116.ReadSyRoMaj(r15);
                        tableINFODOKLink116.ReadSyGrRoMaj(r15);
                        tableINFODOKLink116.ReadSyGoWy(r15);
                        tableINFODOKLink116.ReadSyDotac(r15);
                        tableINFODOKLink116.ReadSyRodzDz(r15);
                        tableINFODOKLink116.ReadSyRodzWNP(r15);
                        tableINFODOKLink116.ReadSyGrWNP(r15);
                        tableINFODOKLink116.ReadSyTyp(r15);
                        tableINFODOKLink116.ReadSyDostaw(r15);
                        tableINFODOKLink116.ReadWskPrzychCa(r15);
                        tableINFODOKLink116.ReadWskPrzychCz(r15);
                        tableINFODOKLink116.ReadWskRozchCa(r15);
                        tableINFODOKLink116.ReadWskRozchCz(r15);
                        tableINFODOKLink116.ReadWskPrzerzutu(r15);
                        tableINFODOKLink116.ReadWskLaczenia(r15);
                        tableINFODOKLink116.ReadWskPodzialu(r15);
                        tableINFODOKLink116.ReadWskZmianKRST(r15);
                        tableINFODOKLink116.ReadWskUzywania(r15);
                        tableINFODOKLink116.ReadWskUlepszania(r15);
                        tableINFODOKLink116.ReadWskWNP(r15);
                        tableINFODOKLink116.ReadWskModOdpisu(r15);
                        tableINFODOKLink116.ReadRokProd(r15);
                        tableINFODOKLink116.ReadMiesProd(r15);
                        tableINFODOKLink116.ReadNrFabr(r15);
                        tableINFODOKLink116.ReadTresc1(r15);
                        tableINFODOKLink116.ReadTresc2(r15);
                        tableINFODOKLink116.ReadLpDz(r15);
                        tableINFODOKLink116.ReadPartKRST(r15);
                        tableINFODOKLink116.ReadPartDSP(r15);
                        tableINFODOKLink116.ReadPartNrInw(r15);
                        tableINFODOKLink116.ReadPartSyZak(r15);
                        tableINFODOKLink116.ReadPartSyStan(r15);
                        tableINFODOKLink116.ReadPartSyMod(r15);
                        tableINFODOKLink116.ReadIloCzSklad(r15);
                        tableINFODOKLink116.ReadPrzeTran(r15);
                        tableINFODOKLink116.ReadKoment(r15);
                        tableINFODOKLink116.ReadP1Ok(r15);
                        tableINFODOKLink116.ReadP2Ok(r15);
                        tableINFODOKLink116.ReadRokDot(r15);
                        tableINFODOKLink116.ReadM_cDot(r15);
                        tableINFODOKLink116.ReadOperator(r15);
                        tableINFODOKLink116.ReadAmPodNarast1(r15);
                        tableINFODOKLink116.ReadAmPodNarast2(r15);
                        tableINFODOKLink116.ReadAmBilNarast1(r15);
                        tableINFODOKLink116.ReadAmBilNarast2(r15);
                        tableINFODOKLink116.ReadPuste157(r15);
                        tableINFODOKLink116.ReadPuste158(r15);
                        tableINFODOKLink116.ReadPuste159(r15);
                        tableINFODOKLink116.ReadPuste160(r15);
                        tableINFODOKLink116.ReadPuste161(r15);
                    }
                    else
                    {
                        // With no INFODOK row, the key columns still take the parameter values and
                        // everything else is cleared, exactly as in the load branch.
                        tableINFODOKLink116.ResetIdentity();
                        tableINFODOKLink116.Rok.Rok = PAR_Rok_S.Rok;
                        tableINFODOKLink116.Mies.Miesiac = 0;
                        tableINFODOKLink116.SyDok.SY_dokumentu_Z = "";
                        tableINFODOKLink116.RokS.Rok = PAR_Rok_S.Rok;
                        tableINFODOKLink116.GrpNum = PAR_GrNum;
                        tableINFODOKLink116.NrDokumentu.NR_dokumentu = PAR_Nr.NR_dokumentu;
                        tableINFODOKLink116.KRST = 0;
                        tableINFODOKLink116.DSP = "";
                        tableINFODOKLink116.NrInw = "";
                        tableINFODOKLink116.LiczUmAm = "";
                        tableINFODOKLink116.RachBilPod = "";
                        tableINFODOKLink116.WspSkupNkup = 0m;
                        tableINFODOKLink116.MetodaBil = "";
                        tableINFODOKLink116.MetodaPod = "";
                        tableINFODOKLink116.StopaUstBil.Tak_Nie_P = false;
                        tableINFODOKLink116.StopaUstPod.Tak_Nie_P = false;
                        tableINFODOKLink116.StopaBil = 0m;
                        tableINFODOKLink116.StopaPod = 0m;
                        tableINFODOKLink116.WspPodwBil = 0m;
                        tableINFODOKLink116.WspPodwPod = 0m;
                        tableINFODOKLink116.Sezon.Tak_Nie_P = false;
                        tableINFODOKLink116.MiesSezon = "";
                        // As in the load branch, the month values are recomputed from the
                        // just-cleared MiesSezon, so none survives from an earlier load.
                        v_01 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 1, 1), "C") ? "Czy" : "Nie");
                        v_02 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 2, 1), "C") ? "Czy" : "Nie");
                        v_03 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 3, 1), "C") ? "Czy" : "Nie");
                        v_04 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 4, 1), "C") ? "Czy" : "Nie");
                        v_05 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 5, 1), "C") ? "Czy" : "Nie");
                        v_06 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 6, 1), "C") ? "Czy" : "Nie");
                        v_07 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 7, 1), "C") ? "Czy" : "Nie");
                        v_08 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 8, 1), "C") ? "Czy" : "Nie");
                        v_09 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 9, 1), "C") ? "Czy" : "Nie");
                        v_10 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 10, 1), "C") ? "Czy" : "Nie");
                        v_11 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 11, 1), "C") ? "Czy" : "Nie");
                        v_12 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 12, 1), "C") ? "Czy" : "Nie");
                        tableINFODOKLink116.OdpisBil = 0m;
                        tableINFODOKLink116.OdpisPod = 0m;
                        tableINFODOKLink116.BlokadaBil.Tak_Nie_P = false;
                        tableINFODOKLink116.BlokadaPod.Tak_Nie_P = false;
                        tableINFODOKLink116.OdpisBmcBil.Tak_Nie_P = false;
                        tableINFODOKLink116.OdpisBpcPod.Tak_Nie_P = false;
                        tableINFODOKLink116.AmBilKor = 0m;
                        tableINFODOKLink116.AmPodKor = 0m;
                        tableINFODOKLink116.GrDok = "";
                        tableINFODOKLink116.SyOper = "";
                        tableINFODOKLink116.DzSyst = KMPRuntime.Lang.Dates.InitialDate;
                        tableINFODOKLink116.DzWyst = KMPRuntime.Lang.Dates.InitialDate;
                        tableINFODOKLink116.DzReal = KMPRuntime.Lang.Dates.InitialDate;
                        tableINFODOKLink116.DzEksl = KMPRuntime.Lang.Dates.InitialDate;
                        tableINFODOKLink116.DzZakup = KMPRuntime.Lang.Dates.InitialDate;
                        tableINFODOKLink116.Nazwa.NZ_asortymentu = "";
                        tableINFODOKLink116.SyZak.SY_zakladu_Z = 0;
                        tableINFODOKLink116.SyStan.Konto_anal_ = 0;
                        tableINFODOKLink116.SyMod.Konto_anal_ = 0;
                        tableINFODOKLink116.WPBrutto = 0m;
                        tableINFODOKLink116.UmNarast = 0m;
                        tableINFODOKLink116.AmBilNarast = 0m;
                        tableINFODOKLink116.AmPodNarast = 0m;
                        tableINFODOKLink116.AmNkup = 0m;
                        tableINFODOKLink116.Dotacja_NKUP = 0m;
                        tableINFODOKLink116.UlgaInw = 0m;
                        tableINFODOKLink116.WarUlepsz = 0m;
                        tableINFODOKLink116.WPBORR1 = 0m;
                        tableINFODOKLink116.WPBORR2 = 0m;
                        tableINFODOKLink116.WPBrutto1 = 0m;
                        tableINFODOKLink116.WpBrutto2 = 0m;
                        tableINFODOKLink116.UmBORR1 = 0m;
                        tableINFODOKLink116.UmBORR2 = 0m;
                        tableINFODOKLink116.UmBiezRR1 = 0m;
                        tableINFODOKLink116.UmBiezRR2 = 0m;
                        tableINFODOKLink116.UmKorRR1 = 0m;
                        tableINFODOKLink116.UmKorRR2 = 0m;
                        tableINFODOKLink116.UmNarast1 = 0m;
                        tableINFODOKLink116.UmNarast2 = 0m;
                        tableINFODOKLink116.WPBOMM1 = 0m;
                        tableINFODOKLink116.WPBOMM2 = 0m;
                        tableINFODOKLink116.UmBOMM1 = 0m;
                        tableINFODOKLink116.UmBOMM2 = 0m;
                        tableINFODOKLink116.UmBiezMM1 = 0m;
                        tableINFODOKLink116.UmBiezMM2 = 0m;
                        tableINFODOKLink116.UmKorMM1 = 0m;
                        tableINFODOKLink116.UmKorMM2 = 0m;
                        tableINFODOKLink116.AmBilBORR1 = 0m;
                        tableINFODOKLink116.AmBilBORR2 = 0m;
                        tableINFODOKLink116.AmBilBiezRR1 = 0m;
                        tableINFODOKLink116.AmBilBiezRR2 = 0m;
                        tableINFODOKLink116.AmBilKorRR1 = 0m;
                        tableINFODOKLink116.AmBilKorRR2 = 0m;
                        tableINFODOKLink116.AmPodBORR1 = 0m;
                        tableINFODOKLink116.AmPodBORR2 = 0m;
                        tableINFODOKLink116.AmPodBiezRR1 = 0m;
                        tableINFODOKLink116.AmPodBiezRR2 = 0m;
                        tableINFODOKLink116.AmPodKorRR1 = 0m;
                        tableINFODOKLink116.AmPodKorRR2 = 0m;
                        tableINFODOKLink116.AmBilBOMM1 = 0m;
                        tableINFODOKLink116.AmBilBOMM2 = 0m;
                        tableINFODOKLink116.AmBilBiezMM1 = 0m;
                        tableINFODOKLink116.AmBilBiezMM2 = 0m;
                        tableINFODOKLink116.AmBilKorMM1 = 0m;
                        tableINFODOKLink116.AmBilKorMM2 = 0m;
                        tableINFODOKLink116.AmPodBOMM1 = 0m;
                        tableINFODOKLink116.AmPodBOMM2 = 0m;
                        tableINFODOKLink116.AmPodBiezMM1 = 0m;
                        tableINFODOKLink116.AmPodBiezMM2 = 0m;
                        tableINFODOKLink116.AmPodKorMM1 = 0m;
                        tableINFODOKLink116.AmPodKorMM2 = 0m;
                        tableINFODOKLink116.AmNKUPRR1 = 0m;
                        tableINFODOKLink116.AmNKUPRR2 = 0m;
                        tableINFODOKLink116.AmNKUPMM1 = 0m;
                        tableINFODOKLink116.AmNKUPMM2 = 0m;
                        tableINFODOKLink116.DotacjaNKUPNar1 = 0m;
                        tableINFODOKLink116.DotacjaNKUPNar2 = 0m;
                        tableINFODOKLink116.DotacjaNKUPRR1 = 0m;
                        tableINFODOKLink116.DotacjaNKUPRR2 = 0m;
                        tableINFODOKLink116.DotacjaNKUPMM1 = 0m;
                        tableINFODOKLink116.DotacjaNKUPMM2 = 0m;
                        tableINFODOKLink116.UlgaInwNar1 = 0m;
                        tableINFODOKLink116.UlgaInwNar2 = 0m;
                        tableINFODOKLink116.UlgaInwRR1 = 0m;
                        tableINFODOKLink116.UlgaInwRR2 = 0m;
                        tableINFODOKLink116.UlgaInwMM1 = 0m;
                        tableINFODOKLink116.UlgaInwMM2 = 0m;
                        tableINFODOKLink116.WarUlepsz1 = 0m;
                        tableINFODOKLink116.WarUlepsz2 = 0m;
                        tableINFODOKLink116.SyRoMaj = "";
                        tableINFODOKLink116.SyGrRoMaj = "";
                        tableINFODOKLink116.SyGoWy = "";
                        tableINFODOKLink116.SyDotac = "";
                        tableINFODOKLink116.SyRodzDz = "";
                        tableINFODOKLink116.SyRodzWNP = "";
                        tableINFODOKLink116.SyGrWNP = "";
                        tableINFODOKLink116.SyTyp = "";
                        tableINFODOKLink116.SyDostaw.Konto_anal_ = 0;
                        tableINFODOKLink116.WskPrzychCa.Tak_Nie_P = false;
                        tableINFODOKLink116.WskPrzychCz.Tak_Nie_P = false;
                        tableINFODOKLink116.WskRozchCa.Tak_Nie_P = false;
                        tableINFODOKLink116.WskRozchCz.Tak_Nie_P = false;
                        tableINFODOKLink116.WskPrzerzutu.Tak_Nie_P = false;
                        tableINFODOKLink116.WskLaczenia.Tak_Nie_P = false;
                        tableINFODOKLink116.WskPodzialu.Tak_Nie_P = false;
                        tableINFODOKLink116.WskZmianKRST.Tak_Nie_P = false;
                        tableINFODOKLink116.WskUzywania.Tak_Nie_P = false;
                        tableINFODOKLink116.WskUlepszania.Tak_Nie_P = false;
                        tableINFODOKLink116.WskWNP.Tak_Nie_P = false;
                        tableINFODOKLink116.WskModOdpisu.Tak_Nie_P = false;
                        tableINFODOKLink116.RokProd.Rok = 0;
                        tableINFODOKLink116.MiesProd.Miesiac = 0;
                        tableINFODOKLink116.NrFabr = "";
                        tableINFODOKLink116.Tresc1 = "";
                        tableINFODOKLink116.Tresc2 = "";
                        tableINFODOKLink116.LpDz.Nr_kolejny = 0;
                        tableINFODOKLink116.PartKRST = 0;
                        tableINFODOKLink116.PartDSP = "";
                        tableINFODOKLink116.PartNrInw = "";
                        tableINFODOKLink116.PartSyZak.SY_zakladu_Z = 0;
                        tableINFODOKLink116.PartSyStan.Konto_anal_ = 0;
                        tableINFODOKLink116.PartSyMod.Konto_anal_ = 0;
                        tableINFODOKLink116.IloCzSklad = 0;
                        tableINFODOKLink116.PrzeTran.Tak_Nie_P = false;
                        tableINFODOKLink116.Koment.Tresc = "";
                        tableINFODOKLink116.P1Ok = false;
                        tableINFODOKLink116.P2Ok = false;
                        tableINFODOKLink116.RokDot.Rok = 0;
                        tableINFODOKLink116.M_cDot.Miesiac = 0;
                        tableINFODOKLink116.Operator.Operator = "";
                        tableINFODOKLink116.AmPodNarast1 = 0m;
                        tableINFODOKLink116.AmPodNarast2 = 0m;
                        tableINFODOKLink116.AmBilNarast1 = 0m;
                        tableINFODOKLink116.AmBilNarast2 = 0m;
                        tableINFODOKLink116.Puste157 = 0m;
                        tableINFODOKLink116.Puste158 = 0m;
                        tableINFODOKLink116.Puste159.Tak_Nie_P = false;
                        tableINFODOKLink116.Puste160.Tak_Nie_P = false;
                        tableINFODOKLink116.Puste161 = "";
                    }
                }
                // DataSource523 uses the INFODOK KRST, which can be nonzero here while
                // DataSource45 was queried with KRST 0. v_jest_KRST and v_jest_KRST_old can
                // therefore differ in this branch.
                if (DataSource523tableAMSKRST != null)
                {
                    DataSource523tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink523.PrepareRok(PAR_Rok_S.Rok));
                    DataSource523tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink523.PrepareRok(PAR_Rok_S.Rok));
                    DataSource523tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink523.PrepareKRST(tableINFODOKLink116.KRST));
                    DataSource523tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink523.PrepareKRST(tableINFODOKLink116.KRST));
                    DataSource523tableAMSKRST.ReinitSource();
                }
                if (DataSource523tableAMSKRST != null)
                {
                    if (DataSource523tableAMSKRST.HasRow(0))
                    {
                        DataRowView r16 = DataSource523tableAMSKRST.ReadRow(0);
                        tableAMSKRSTLink523.ReadIdentity(r16);
                        tableAMSKRSTLink523.ReadRok(r16);
                        tableAMSKRSTLink523.ReadKRST(r16);
                        tableAMSKRSTLink523.ReadWDSP(r16);
                        v_jest_KRST = true;
                    }
                    else
                    {
                        tableAMSKRSTLink523.ResetIdentity();
                        tableAMSKRSTLink523.Rok = 0L;
                        tableAMSKRSTLink523.KRST = 0L;
                        tableAMSKRSTLink523.WDSP = false;
                        v_jest_KRST = false;
                    }
                }
                // As in the load branch, AMSDSP takes its KRST and DSP from INFODOK, so a found
                // INFODOK row can still produce a DSP match in create mode.
                if (DataSource529tableAMSDSP != null)
                {
                    DataSource529tableAMSDSP.AddQuery("RokMin", tableAMSDSPLink529.PrepareRok(PAR_Rok_S.Rok));
                    DataSource529tableAMSDSP.AddQuery("RokMax", tableAMSDSPLink529.PrepareRok(PAR_Rok_S.Rok));
                    DataSource529tableAMSDSP.AddQuery("KRSTMin", tableAMSDSPLink529.PrepareKRST(tableINFODOKLink116.KRST));
                    DataSource529tableAMSDSP.AddQuery("KRSTMax", tableAMSDSPLink529.PrepareKRST(tableINFODOKLink116.KRST));
                    DataSource529tableAMSDSP.AddQuery("DSPMin", tableAMSDSPLink529.PrepareDSP(tableINFODOKLink116.DSP));
                    DataSource529tableAMSDSP.AddQuery("DSPMax", tableAMSDSPLink529.PrepareDSP(tableINFODOKLink116.DSP));
                    DataSource529tableAMSDSP.ReinitSource();
                }
                if (DataSource529tableAMSDSP != null)
                {
                    if (DataSource529tableAMSDSP.HasRow(0))
                    {
                        DataRowView r17 = DataSource529tableAMSDSP.ReadRow(0);
                        tableAMSDSPLink529.ReadIdentity(r17);
                        tableAMSDSPLink529.ReadRok(r17);
                        tableAMSDSPLink529.ReadKRST(r17);
                        tableAMSDSPLink529.ReadDSP(r17);
                        v_jest_DSP = true;
                    }
                    else
                    {
                        tableAMSDSPLink529.ResetIdentity();
                        tableAMSDSPLink529.Rok = 0L;
                        tableAMSDSPLink529.KRST = 0L;
                        tableAMSDSPLink529.DSP = "";
                        v_jest_DSP = false;
                    }
                }
                // The AMNKaSTra, AMDokOper and KaPref lookups below use the INFODOK NrInw, which
                // is empty when INFODOK had no row.
                if (DataSource535tableAMNKaSTra != null)
                {
                    DataSource535tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink535.PrepareRok(PAR_Rok_Wpr.Rok));
                    DataSource535tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink535.PrepareRok(PAR_Rok_Wpr.Rok));
                    DataSource535tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink535.PrepareMiesiac(PAR_M_c_Wpr.Miesiac));
                    DataSource535tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink535.PrepareMiesiac(PAR_M_c_Wpr.Miesiac));
                    DataSource535tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink535.PrepareKRST(tableINFODOKLink116.KRST));
                    DataSource535tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink535.PrepareKRST(tableINFODOKLink116.KRST));
                    DataSource535tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink535.PrepareNrInw(tableINFODOKLink116.NrInw));
                    DataSource535tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink535.PrepareNrInw(tableINFODOKLink116.NrInw));
                    DataSource535tableAMNKaSTra.ReinitSource();
                }
                if (DataSource535tableAMNKaSTra != null)
                {
                    if (DataSource535tableAMNKaSTra.HasRow(0))
                    {
                        DataRowView r18 = DataSource535tableAMNKaSTra.ReadRow(0);
                        tableAMNKaSTraLink535.ReadIdentity(r18);
                        tableAMNKaSTraLink535.ReadRok(r18);
                        tableAMNKaSTraLink535.ReadMiesiac(r18);
                        tableAMNKaSTraLink535.ReadKRST(r18);
                        tableAMNKaSTraLink535.ReadNrInw(r18);
                        tableAMNKaSTraLink535.ReadDSP(r18);
                        tableAMNKaSTraLink535.ReadDzPrzych(r18);
                        tableAMNKaSTraLink535.ReadAmPodNarast(r18);
                        tableAMNKaSTraLink535.ReadAmBilNarast(r18);
                        tableAMNKaSTraLink535.ReadUmNarast(r18);
                        tableAMNKaSTraLink535.ReadAmPodBiezMM(r18);
                        tableAMNKaSTraLink535.ReadAmPodKorMM(r18);
                        tableAMNKaSTraLink535.ReadDotacNKUPNarast(r18);
                        v_jest_KASTRA_Nuniq = true;
                    }
                    else
                    {
                        tableAMNKaSTraLink535.ResetIdentity();
                        tableAMNKaSTraLink535.Rok = 0L;
                        tableAMNKaSTraLink535.Miesiac = 0L;
                        tableAMNKaSTraLink535.KRST = 0L;
                        tableAMNKaSTraLink535.NrInw = "";
                        tableAMNKaSTraLink535.DSP = "";
                        tableAMNKaSTraLink535.DzPrzych = KMPRuntime.Lang.Dates.InitialDate;
                        tableAMNKaSTraLink535.AmPodNarast = 0m;
                        tableAMNKaSTraLink535.AmBilNarast = 0m;
                        tableAMNKaSTraLink535.UmNarast = 0m;
                        tableAMNKaSTraLink535.AmPodBiezMM = 0m;
                        tableAMNKaSTraLink535.AmPodKorMM = 0m;
                        tableAMNKaSTraLink535.DotacNKUPNarast = 0m;
                        v_jest_KASTRA_Nuniq = false;
                    }
                }
                // The key set leaves out KRST, as in the load branch, so this lookup can match the
                // NrInw under any KRST.
                if (DataSource551tableAMNKaSTra != null)
                {
                    DataSource551tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink551.PrepareRok(PAR_Rok_Wpr.Rok));
                    DataSource551tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink551.PrepareRok(PAR_Rok_Wpr.Rok));
                    DataSource551tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink551.PrepareMiesiac(PAR_M_c_Wpr.Miesiac));
                    DataSource551tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink551.PrepareMiesiac(PAR_M_c_Wpr.Miesiac));
                    DataSource551tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink551.PrepareNrInw(tableINFODOKLink116.NrInw));
                    DataSource551tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink551.PrepareNrInw(tableINFODOKLink116.NrInw));
                    DataSource551tableAMNKaSTra.ReinitSource();
                }
                if (DataSource551tableAMNKaSTra != null)
                {
                    if (DataSource551tableAMNKaSTra.HasRow(0))
                    {
                        DataRowView r19 = DataSource551tableAMNKaSTra.ReadRow(0);
                        tableAMNKaSTraLink551.ReadIdentity(r19);
                        tableAMNKaSTraLink551.ReadRok(r19);
                        tableAMNKaSTraLink551.ReadMiesiac(r19);
                        tableAMNKaSTraLink551.ReadNrInw(r19);
                        tableAMNKaSTraLink551.ReadDSP(r19);
                        tableAMNKaSTraLink551.ReadDzPrzych(r19);
                        tableAMNKaSTraLink551.ReadKRST(r19);
                        v_jest_KASTRA_uniq = true;
                    }
                    else
                    {
                        tableAMNKaSTraLink551.ResetIdentity();
                        tableAMNKaSTraLink551.Rok = 0L;
                        tableAMNKaSTraLink551.Miesiac = 0L;
                        tableAMNKaSTraLink551.NrInw = "";
                        tableAMNKaSTraLink551.DSP = "";
                        tableAMNKaSTraLink551.DzPrzych = KMPRuntime.Lang.Dates.InitialDate;
                        tableAMNKaSTraLink551.KRST = 0L;
                        v_jest_KASTRA_uniq = false;
                    }
                }
                // The period keys come from PAR_Rok_Wpr and PAR_M_c_Wpr here as well, not from
                // PAR_Rok_S.
                if (DataSource560tableAMDokOper != null)
                {
                    DataSource560tableAMDokOper.AddQuery("RokMin", tableAMDokOperLink560.PrepareRok(PAR_Rok_Wpr.Rok));
                    DataSource560tableAMDokOper.AddQuery("RokMax", tableAMDokOperLink560.PrepareRok(PAR_Rok_Wpr.Rok));
                    DataSource560tableAMDokOper.AddQuery("MiesMin", tableAMDokOperLink560.PrepareMies(PAR_M_c_Wpr.Miesiac));
                    DataSource560tableAMDokOper.AddQuery("MiesMax", tableAMDokOperLink560.PrepareMies(PAR_M_c_Wpr.Miesiac));
                    DataSource560tableAMDokOper.AddQuery("KRSTMin", tableAMDokOperLink560.PrepareKRST(tableINFODOKLink116.KRST));
                    DataSource560tableAMDokOper.AddQuery("KRSTMax", tableAMDokOperLink560.PrepareKRST(tableINFODOKLink116.KRST));
                    DataSource560tableAMDokOper.AddQuery("NrInwMin", tableAMDokOperLink560.PrepareNrInw(tableINFODOKLink116.NrInw));
                    DataSource560tableAMDokOper.AddQuery("NrInwMax", tableAMDokOperLink560.PrepareNrInw(tableINFODOKLink116.NrInw));
                    DataSource560tableAMDokOper.ReinitSource();
                }
                if (DataSource560tableAMDokOper != null)
                {
                    if (DataSource560tableAMDokOper.HasRow(0))
                    {
                        DataRowView r20 = DataSource560tableAMDokOper.ReadRow(0);
                        tableAMDokOperLink560.ReadIdentity(r20);
                        tableAMDokOperLink560.ReadRok(r20);
                        tableAMDokOperLink560.ReadMies(r20);
                        tableAMDokOperLink560.ReadKRST(r20);
                        tableAMDokOperLink560.ReadNrInw(r20);
                        tableAMDokOperLink560.ReadSyDok(r20);
                        tableAMDokOperLink560.ReadNR_dokumentu(r20);
                        v_jest_DOKOPER_Nuniq = true;
                    }
                    else
                    {
                        tableAMDokOperLink560.ResetIdentity();
                        tableAMDokOperLink560.Rok = 0L;
                        tableAMDokOperLink560.Mies = 0L;
                        tableAMDokOperLink560.KRST = 0L;
                        tableAMDokOperLink560.NrInw = "";
                        tableAMDokOperLink560.SyDok = "";
                        tableAMDokOperLink560.NR_dokumentu = 0L;
                        v_jest_DOKOPER_Nuniq = false;
                    }
                }
                // AMSlDok again comes before SOperacji, which takes its keys from
                // tableAMSlDokLink568.
                if (DataSource568tableAMSlDok != null)
                {
                    DataSource568tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink568.PrepareRok(PAR_Rok_S.Rok));
                    DataSource568tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink568.PrepareRok(PAR_Rok_S.Rok));
                    DataSource568tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink568.PrepareSyDok(PAR_SyDok.SY_dokumentu_Z));
                    DataSource568tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink568.PrepareSyDok(PAR_SyDok.SY_dokumentu_Z));
                    DataSource568tableAMSlDok.ReinitSource();
                }
                if (DataSource568tableAMSlDok != null)
                {
                    if (DataSource568tableAMSlDok.HasRow(0))
                    {
                        DataRowView r21 = DataSource568tableAMSlDok.ReadRow(0);
                        tableAMSlDokLink568.ReadIdentity(r21);
                        tableAMSlDokLink568.ReadRok(r21);
                        tableAMSlDokLink568.ReadSyDok(r21);
                        tableAMSlDokLink568.ReadNaDok(r21);
                        tableAMSlDokLink568.ReadGrDok(r21);
                        tableAMSlDokLink568.ReadRoOper(r21);
                        tableAMSlDokLink568.ReadSyOper(r21);
                    }
                    else
                    {
                        tableAMSlDokLink568.ResetIdentity();
                        tableAMSlDokLink568.Rok = 0L;
                        tableAMSlDokLink568.SyDok = "";
                        tableAMSlDokLink568.NaDok = "";
                        tableAMSlDokLink568.GrDok = "";
                        tableAMSlDokLink568.RoOper = "";
                        tableAMSlDokLink568.SyOper = "";
                    }
                }
                // SOperacji is queried with whatever RoOper and SyOper the AMSlDok block left,
                // empty strings when that block found no row.
                if (DataSource576tableSOperacji != null)
                {
                    DataSource576tableSOperacji.AddQuery("RokMin", tableSOperacjiLink576.PrepareRok(PAR_Rok_S.Rok));
                    DataSource576tableSOperacji.AddQuery("RokMax", tableSOperacjiLink576.PrepareRok(PAR_Rok_S.Rok));
                    DataSource576tableSOperacji.AddQuery("RodzOperMin", tableSOperacjiLink576.PrepareRodzOper(tableAMSlDokLink568.RoOper));
                    DataSource576tableSOperacji.AddQuery("RodzOperMax", tableSOperacjiLink576.PrepareRodzOper(tableAMSlDokLink568.RoOper));
                    DataSource576tableSOperacji.AddQuery("SyOperMin", tableSOperacjiLink576.PrepareSyOper(tableAMSlDokLink568.SyOper));
                    DataSource576tableSOperacji.AddQuery("SyOperMax", tableSOperacjiLink576.PrepareSyOper(tableAMSlDokLink568.SyOper));
                    DataSource576tableSOperacji.ReinitSource();
                }
                if (DataSource576tableSOperacji != null)
                {
                    if (DataSource576tableSOperacji.HasRow(0))
                    {
                        DataRowView r22 = DataSource576tableSOperacji.ReadRow(0);
                        tableSOperacjiLink576.ReadIdentity(r22);
                        tableSOperacjiLink576.ReadRok(r22);
                        tableSOperacjiLink576.ReadRodzOper(r22);
                        tableSOperacjiLink576.ReadSyOper(r22);
                        tableSOperacjiLink576.ReadNaOper(r22);
                    }
                    else
                    {
                        tableSOperacjiLink576.ResetIdentity();
                        tableSOperacjiLink576.Rok.Rok = 0;
                        tableSOperacjiLink576.RodzOper = "";
                        tableSOperacjiLink576.SyOper.SySlownik = "";
                        tableSOperacjiLink576.NaOper.nazwa_1 = "";
                    }
                }
                // StAmor is keyed as in the load branch, by the PAR_Rok_S year and the INFODOK
                // KRST and DSP.
                if (DataSource582tableStAmor != null)
                {
                    DataSource582tableStAmor.AddQuery("RokMin", tableStAmorLink582.PrepareRok(PAR_Rok_S.Rok));
                    DataSource582tableStAmor.AddQuery("RokMax", tableStAmorLink582.PrepareRok(PAR_Rok_S.Rok));
                    DataSource582tableStAmor.AddQuery("KRSTMin", tableStAmorLink582.PrepareKRST(tableINFODOKLink116.KRST));
                    DataSource582tableStAmor.AddQuery("KRSTMax", tableStAmorLink582.PrepareKRST(tableINFODOKLink116.KRST));
                    DataSource582tableStAmor.AddQuery("DSPMin", tableStAmorLink582.PrepareDSP(tableINFODOKLink116.DSP));
                    DataSource582tableStAmor.AddQuery("DSPMax", tableStAmorLink582.PrepareDSP(tableINFODOKLink116.DSP));
                    DataSource582tableStAmor.ReinitSource();
                }
                if (DataSource582tableStAmor != null)
                {
                    if (DataSource582tableStAmor.HasRow(0))
                    {
                        DataRowView r23 = DataSource582tableStAmor.ReadRow(0);
                        tableStAmorLink582.ReadIdentity(r23);
                        tableStAmorLink582.ReadRok(r23);
                        tableStAmorLink582.ReadKRST(r23);
                        tableStAmorLink582.ReadDSP(r23);
                        tableStAmorLink582.ReadStopaOdd(r23);
                        tableStAmorLink582.ReadStopaDoo(r23);
                        tableStAmorLink582.ReadWspPodwLin(r23);
                        tableStAmorLink582.ReadWspPodwDeg(r23);
                    }
                    else
                    {
                        tableStAmorLink582.ResetIdentity();
                        tableStAmorLink582.Rok.Rok = 0;
                        tableStAmorLink582.KRST.KRST = 0;
                        tableStAmorLink582.DSP.DSP = "";
                        tableStAmorLink582.StopaOdd._Odsetek = 0m;
                        tableStAmorLink582.StopaDoo._Odsetek = 0m;
                        tableStAmorLink582.WspPodwLin.S_Wspolczynnik_podw_ = 0m;
                        tableStAmorLink582.WspPodwDeg.S_Wspolczynnik_podw_ = 0m;
                    }
                }
                // SyRodzWNP is empty in this branch, so AMRodzWNP is queried with an empty code,
                // and IloMies falls back to 0L when no row matches it.
                if (DataSource591tableAMRodzWNP != null)
                {
                    DataSource591tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink591.PrepareRok(PAR_Rok_S.Rok));
                    DataSource591tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink591.PrepareRok(PAR_Rok_S.Rok));
                    DataSource591tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink591.PrepareSyRodzWNP(tableDokOper_KOP.SyRodzWNP));
                    DataSource591tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink591.PrepareSyRodzWNP(tableDokOper_KOP.SyRodzWNP));
                    DataSource591tableAMRodzWNP.ReinitSource();
                }
                if (DataSource591tableAMRodzWNP != null)
                {
                    if (DataSource591tableAMRodzWNP.HasRow(0))
                    {
                        DataRowView r24 = DataSource591tableAMRodzWNP.ReadRow(0);
                        tableAMRodzWNPLink591.ReadIdentity(r24);
                        tableAMRodzWNPLink591.ReadRok(r24);
                        tableAMRodzWNPLink591.ReadSyRodzWNP(r24);
                        tableAMRodzWNPLink591.ReadIloMies(r24);
                    }
                    else
                    {
                        tableAMRodzWNPLink591.ResetIdentity();
                        tableAMRodzWNPLink591.Rok = 0L;
                        tableAMRodzWNPLink591.SyRodzWNP = "";
                        tableAMRodzWNPLink591.IloMies = 0L;
                    }
                }
                // The captions get the same literal strings as in the load branch.
                KL_F3_Usun = "F3 Usuń";
                KL_F4_WartosciOdpis = "F4 Wartości/Odpisy";
                KL_F6 = "F6 Druk";
                KL_F7_Opis = "F7 Opis";
                KL_F8_Konta_MPK = "F8 Konta MPK";
                // As in the edit branch, each flag is true only when a compared field differs.
                if (!(!(tableDokOper_KOP.OdpisBil != tableINFODOKLink116.OdpisBil) && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm) && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod) && !(tableDokOper_KOP.WspSkupNkup != tableINFODOKLink116.WspSkupNkup) && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MetodaBil, tableINFODOKLink116.MetodaBil) && tableDokOper_KOP.StopaUstBil.Tak_Nie_P == tableINFODOKLink116.StopaUstBil.Tak_Nie_P && !(tableDokOper_KOP.StopaBil != tableINFODOKLink116.StopaBil) && !(tableDokOper_KOP.WspPodwBil != tableINFODOKLink116.WspPodwBil) && tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon)) || tableDokOper_KOP.BlokadaBil.Tak_Nie_P != tableINFODOKLink116.BlokadaBil.Tak_Nie_P) vs_zm_odp_Bil_ = true;
                else vs_zm_odp_Bil_ = false;
                // LiczUmAm, RachBilPod, WspSkupNkup, Sezon and MiesSezon appear in both
                // conditions, so a difference in any of them sets both flags. Because DokOper_KOP
                // is blank here, an INFODOK StopaPod of 10m against 0m, for example, makes
                // vs_zm_odp_Pod_ true. A BlokadaPod difference alone does the same through the
                // final OR.
                if (!(!(tableDokOper_KOP.OdpisPod != tableINFODOKLink116.OdpisPod) && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm) && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod) && !(tableDokOper_KOP.WspSkupNkup != tableINFODOKLink116.WspSkupNkup) && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MetodaPod, tableINFODOKLink116.MetodaPod) && tableDokOper_KOP.StopaUstPod.Tak_Nie_P == tableINFODOKLink116.StopaUstPod.Tak_Nie_P && !(tableDokOper_KOP.StopaPod != tableINFODOKLink116.StopaPod) && !(tableDokOper_KOP.WspPodwPod != tableINFODOKLink116.WspPodwPod) && tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P && KMPRuntime.Lang.Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon)) || tableDokOper_KOP.BlokadaPod.Tak_Nie_P != tableINFODOKLink116.BlokadaPod.Tak_Nie_P) vs_zm_odp_Pod_ = true;
                else vs_zm_odp_Pod_ = false;
                // KaPref closes this branch as well, keyed by the PAR_Rok_S year and the INFODOK
                // KRST and NrInw.
                if (DataSource636tableKaPref != null)
                {
                    DataSource636tableKaPref.AddQuery("RokMin", tableKaPrefLink636.PrepareRok(PAR_Rok_S.Rok));
                    DataSource636tableKaPref.AddQuery("RokMax", tableKaPrefLink636.PrepareRok(PAR_Rok_S.Rok));
                    DataSource636tableKaPref.AddQuery("KRSTMin", tableKaPrefLink636.PrepareKRST(tableINFODOKLink116.KRST));
                    DataSource636tableKaPref.AddQuery("KRSTMax", tableKaPrefLink636.PrepareKRST(tableINFODOKLink116.KRST));
                    DataSource636tableKaPref.AddQuery("NrInwMin", tableKaPrefLink636.PrepareNrInw(tableINFODOKLink116.NrInw));
                    DataSource636tableKaPref.AddQuery("NrInwMax", tableKaPrefLink636.PrepareNrInw(tableINFODOKLink116.NrInw));
                    DataSource636tableKaPref.ReinitSource();
                }
                if (DataSource636tableKaPref != null)
                {
                    if (DataSource636tableKaPref.HasRow(0))
                    {
                        DataRowView r25 = DataSource636tableKaPref.ReadRow(0);
                        tableKaPrefLink636.ReadIdentity(r25);
                        tableKaPrefLink636.ReadRok(r25);
                        tableKaPrefLink636.ReadKRST(r25);
                        tableKaPrefLink636.ReadNrInw(r25);
                        tableKaPrefLink636.ReadRokPref(r25);
                        tableKaPrefLink636.ReadMcPref(r25);
                        // v_jest_pref is set exactly as in the load branch, true only when
                        // DataSource636 returns a row.
                        v_jest_pref = true;
                    }
                    else
                    {
                        // With no row, RokPref and McPref are zeroed through their inner members
                        // and v_jest_pref is set false.
                        tableKaPrefLink636.ResetIdentity();
                        tableKaPrefLink636.Rok.Rok = 0;
                        tableKaPrefLink636.KRST.KRST = 0;
                        tableKaPrefLink636.NrInw.S_Indeks = "";
                        tableKaPrefLink636.RokPref.Rok = 0;
                        tableKaPrefLink636.McPref.Miesiac = 0;
                        v_jest_pref = false;
                    }
                }
            }
            // Both branches reach this point after the full lookup chain. The handlers are
            // registered again here just as before the two early returns.
            RegisterUpdateHandlers();
            // True means the buffers have been filled. A lookup that finds no row shows up through
            // its defaults and v_jest_ flag, not through the return value.
            return true;
        }
    }
}
