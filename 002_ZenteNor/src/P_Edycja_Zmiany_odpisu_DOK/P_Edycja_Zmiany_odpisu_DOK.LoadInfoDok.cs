/*
 * Loads one document-info row for the form's year, group number and document number into the
 * tableINFODOKLink116 link object. When no row matches, it instead fills that object with blank
 * defaults, keeping those three parameters as its key values. A second method then looks up a row
 * in another source by the same year and by the KRST value just placed in tableINFODOKLink116, and
 * records in v_jest_KRST whether one was found. The input state is PAR_Rok_S, PAR_GrNum and
 * PAR_Nr, and the outputs are the two link objects, the v_01 to v_12 month flags and v_jest_KRST.
 * LoadTableRow523tableAMSKRST reads tableINFODOKLink116.KRST, so it must run after
 * LoadTableRow116tableINFODOK. When either data source is null, its method changes nothing and
 * earlier values stay in place.
 */
namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
    using ZenteNor.AllPrograms;
    using RalsaDex;
    using KMPRuntime;
    using KMPRuntime.Database;
    using KMPRuntime.Lang;
    using System.Data;
    using System.Windows.Forms;

    public partial class P_Edycja_Zmiany_odpisu_DOK : Form, IP_Edycja_Zmiany_odpisu_DOK
    {
        /// <summary>
        /// Queries DataSource116tableINFODOK for a single key, then copies either the first result
        /// row or a set of defaults into tableINFODOKLink116. Either way, every property touched
        /// here gets a new value, and v_01 to v_12 are recomputed, so nothing from an earlier load
        /// survives a call that reaches one of the two branches.
        /// </summary>
        void LoadTableRow116tableINFODOK()
        {
            // Without a data source no parameters are set, and the second null check below skips
            // loading as well.
            if (DataSource116tableINFODOK != null)
            {
                // Each key gets identical Min and Max parameters, both built from the same form
                // value. The source is therefore asked for exactly one key combination rather than
                // a span of values.
                DataSource116tableINFODOK.AddQuery("RokMin", tableINFODOKLink116.PrepareRok((decimal)PAR_Rok_S.Rok));
                DataSource116tableINFODOK.AddQuery("RokMax", tableINFODOKLink116.PrepareRok((decimal)PAR_Rok_S.Rok));
                // RokS uses its own Prepare method but takes the same PAR_Rok_S.Rok value as Rok
                // above. A row is found only when both of its year columns hold that year.
                DataSource116tableINFODOK.AddQuery("RokSMin", tableINFODOKLink116.PrepareRokS((decimal)PAR_Rok_S.Rok));
                DataSource116tableINFODOK.AddQuery("RokSMax", tableINFODOKLink116.PrepareRokS((decimal)PAR_Rok_S.Rok));
                // PAR_GrNum is passed as it is, while the year and the document number are cast to
                // decimal before their Prepare calls.
                DataSource116tableINFODOK.AddQuery("GrpNumMin", tableINFODOKLink116.PrepareGrpNum(PAR_GrNum));
                DataSource116tableINFODOK.AddQuery("GrpNumMax", tableINFODOKLink116.PrepareGrpNum(PAR_GrNum));
                // PAR_Nr.NR_dokumentu completes the key. For example, with document number 15,
                // both NrDokumentuMin and NrDokumentuMax are prepared from 15.
                DataSource116tableINFODOK.AddQuery("NrDokumentuMin", tableINFODOKLink116.PrepareNrDokumentu((decimal)PAR_Nr.NR_dokumentu));
                DataSource116tableINFODOK.AddQuery("NrDokumentuMax", tableINFODOKLink116.PrepareNrDokumentu((decimal)PAR_Nr.NR_dokumentu));
                // ReinitSource runs only after all eight parameters are added, so the HasRow and
                // ReadRow calls below see the result for this key.
                DataSource116tableINFODOK.ReinitSource();
            }
            // This null check repeats the one above. If the source is null, tableINFODOKLink116
            // and v_01 to v_12 keep whatever they held before the call.
            if (DataSource116tableINFODOK != null)
            {
                // Only row 0 is used. Any further rows the query returns are ignored, and an empty
                // result takes the default branch.
                if (DataSource116tableINFODOK.HasRow(0))
                {
                    // D_2 is the one row view that every Read call below takes its column from.
                    DataRowView D_2 = DataSource116tableINFODOK.ReadRow(0);
                    // Identity is read first, alongside the data columns, so the link object stays
                    // tied to the row it was loaded from. The default branch clears it instead.
                    this.tableINFODOKLink116.ReadIdentity(D_2);
                    // Each Read call copies one column of D_2 into the link property of the
                    // matching name. The order of these calls matters only for MiesSezon, which
                    // the month flags depend on.
                    this.tableINFODOKLink116.ReadRok(D_2);
                    this.tableINFODOKLink116.ReadMies(D_2);
                    this.tableINFODOKLink116.ReadSyDok(D_2);
                    // RokS is read back from the row even though the query fixed it to
                    // PAR_Rok_S.Rok.
                    this.tableINFODOKLink116.ReadRokS(D_2);
                    this.tableINFODOKLink116.ReadGrpNum(D_2);
                    this.tableINFODOKLink116.ReadNrDokumentu(D_2);
                    // The KRST value read here is the key that LoadTableRow523tableAMSKRST later
                    // uses for its own lookup.
                    this.tableINFODOKLink116.ReadKRST(D_2);
                    this.tableINFODOKLink116.ReadDSP(D_2);
                    this.tableINFODOKLink116.ReadNrInw(D_2);
                    this.tableINFODOKLink116.ReadLiczUmAm(D_2);
                    this.tableINFODOKLink116.ReadRachBilPod(D_2);
                    this.tableINFODOKLink116.ReadWspSkupNkup(D_2);
                    this.tableINFODOKLink116.ReadMetodaBil(D_2);
                    this.tableINFODOKLink116.ReadMetodaPod(D_2);
                    // The StopaUst, Sezon and similar columns are held in sub-objects whose
                    // Tak_Nie_P flag the default branch sets directly.
                    this.tableINFODOKLink116.ReadStopaUstBil(D_2);
                    this.tableINFODOKLink116.ReadStopaUstPod(D_2);
                    this.tableINFODOKLink116.ReadStopaBil(D_2);
                    this.tableINFODOKLink116.ReadStopaPod(D_2);
                    this.tableINFODOKLink116.ReadWspPodwBil(D_2);
                    this.tableINFODOKLink116.ReadWspPodwPod(D_2);
                    this.tableINFODOKLink116.ReadSezon(D_2);
                    // MiesSezon must be read before the twelve flags below, since they are derived
                    // from it. Moving these lines above this read would compute the flags from the
                    // previous row's value.
                    this.tableINFODOKLink116.ReadMiesSezon(D_2);
                    // Each flag v_n is "Czy" when the character of MiesSezon at position n, as
                    // passed to SSubstring, equals "C", and "Nie" otherwise. For example, a
                    // MiesSezon of "CNCNNNNNNNNN" sets v_01 and v_03 to "Czy" and the other ten to
                    // "Nie".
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
                    // v_12 looks at position 12, so all twelve flags depend on MiesSezon carrying
                    // a character for each position.
                    v_12 = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(tableINFODOKLink116.MiesSezon, 12, 1), "C") ? "Czy" : "Nie");
                    // The remaining reads are independent of each other and of the flags, so their
                    // order among themselves has no effect.
                    this.tableINFODOKLink116.ReadOdpisBil(D_2);
                    this.tableINFODOKLink116.ReadOdpisPod(D_2);
                    this.tableINFODOKLink116.ReadBlokadaBil(D_2);
                    this.tableINFODOKLink116.ReadBlokadaPod(D_2);
                    this.tableINFODOKLink116.ReadOdpisBmcBil(D_2);
                    this.tableINFODOKLink116.ReadOdpisBpcPod(D_2);
                    // AmBilKor and AmPodKor are read into decimal properties, which the default
                    // branch zeroes.
                    this.tableINFODOKLink116.ReadAmBilKor(D_2);
                    this.tableINFODOKLink116.ReadAmPodKor(D_2);
                    this.tableINFODOKLink116.ReadGrDok(D_2);
                    this.tableINFODOKLink116.ReadSyOper(D_2);
                    // The five Dz dates are read from the row. In the default branch they are set
                    // to Dates.InitialDate rather than left unset.
                    this.tableINFODOKLink116.ReadDzSyst(D_2);
                    this.tableINFODOKLink116.ReadDzWyst(D_2);
                    this.tableINFODOKLink116.ReadDzReal(D_2);
                    this.tableINFODOKLink116.ReadDzEksl(D_2);
                    this.tableINFODOKLink116.ReadDzZakup(D_2);
                    this.tableINFODOKLink116.ReadNazwa(D_2);
                    this.tableINFODOKLink116.ReadSyZak(D_2);
                    this.tableINFODOKLink116.ReadSyStan(D_2);
                    this.tableINFODOKLink116.ReadSyMod(D_2);
                    // From here, most amounts come in pairs with suffixes 1 and 2, or 1 and 2
                    // after RR, MM or Nar. Each pair is read together, and each pair is zeroed
                    // together in the default branch.
                    this.tableINFODOKLink116.ReadWPBrutto(D_2);
                    this.tableINFODOKLink116.ReadUmNarast(D_2);
                    this.tableINFODOKLink116.ReadAmBilNarast(D_2);
                    this.tableINFODOKLink116.ReadAmPodNarast(D_2);
                    this.tableINFODOKLink116.ReadAmNkup(D_2);
                    this.tableINFODOKLink116.ReadDotacja_NKUP(D_2);
                    this.tableINFODOKLink116.ReadUlgaInw(D_2);
                    this.tableINFODOKLink116.ReadWarUlepsz(D_2);
                    this.tableINFODOKLink116.ReadWPBORR1(D_2);
                    this.tableINFODOKLink116.ReadWPBORR2(D_2);
                    this.tableINFODOKLink116.ReadWPBrutto1(D_2);
                    this.tableINFODOKLink116.ReadWpBrutto2(D_2);
                    this.tableINFODOKLink116.ReadUmBORR1(D_2);
                    this.tableINFODOKLink116.ReadUmBORR2(D_2);
                    this.tableINFODOKLink116.ReadUmBiezRR1(D_2);
                    this.tableINFODOKLink116.ReadUmBiezRR2(D_2);
                    this.tableINFODOKLink116.ReadUmKorRR1(D_2);
                    this.tableINFODOKLink116.ReadUmKorRR2(D_2);
                    this.tableINFODOKLink116.ReadUmNarast1(D_2);
                    this.tableINFODOKLink116.ReadUmNarast2(D_2);
                    this.tableINFODOKLink116.ReadWPBOMM1(D_2);
                    this.tableINFODOKLink116.ReadWPBOMM2(D_2);
                    this.tableINFODOKLink116.ReadUmBOMM1(D_2);
                    this.tableINFODOKLink116.ReadUmBOMM2(D_2);
                    this.tableINFODOKLink116.ReadUmBiezMM1(D_2);
                    this.tableINFODOKLink116.ReadUmBiezMM2(D_2);
                    this.tableINFODOKLink116.ReadUmKorMM1(D_2);
                    this.tableINFODOKLink116.ReadUmKorMM2(D_2);
                    this.tableINFODOKLink116.ReadAmBilBORR1(D_2);
                    this.tableINFODOKLink116.ReadAmBilBORR2(D_2);
                    this.tableINFODOKLink116.ReadAmBilBiezRR1(D_2);
                    this.tableINFODOKLink116.ReadAmBilBiezRR2(D_2);
                    this.tableINFODOKLink116.ReadAmBilKorRR1(D_2);
                    this.tableINFODOKLink116.ReadAmBilKorRR2(D_2);
                    this.tableINFODOKLink116.ReadAmPodBORR1(D_2);
                    this.tableINFODOKLink116.ReadAmPodBORR2(D_2);
                    this.tableINFODOKLink116.ReadAmPodBiezRR1(D_2);
                    this.tableINFODOKLink116.ReadAmPodBiezRR2(D_2);
                    this.tableINFODOKLink116.ReadAmPodKorRR1(D_2);
                    this.tableINFODOKLink116.ReadAmPodKorRR2(D_2);
                    this.tableINFODOKLink116.ReadAmBilBOMM1(D_2);
                    this.tableINFODOKLink116.ReadAmBilBOMM2(D_2);
                    this.tableINFODOKLink116.ReadAmBilBiezMM1(D_2);
                    this.tableINFODOKLink116.ReadAmBilBiezMM2(D_2);
                    this.tableINFODOKLink116.ReadAmBilKorMM1(D_2);
                    this.tableINFODOKLink116.ReadAmBilKorMM2(D_2);
                    this.tableINFODOKLink116.ReadAmPodBOMM1(D_2);
                    this.tableINFODOKLink116.ReadAmPodBOMM2(D_2);
                    this.tableINFODOKLink116.ReadAmPodBiezMM1(D_2);
                    this.tableINFODOKLink116.ReadAmPodBiezMM2(D_2);
                    this.tableINFODOKLink116.ReadAmPodKorMM1(D_2);
                    this.tableINFODOKLink116.ReadAmPodKorMM2(D_2);
                    this.tableINFODOKLink116.ReadAmNKUPRR1(D_2);
                    this.tableINFODOKLink116.ReadAmNKUPRR2(D_2);
                    this.tableINFODOKLink116.ReadAmNKUPMM1(D_2);
                    this.tableINFODOKLink116.ReadAmNKUPMM2(D_2);
                    this.tableINFODOKLink116.ReadDotacjaNKUPNar1(D_2);
                    this.tableINFODOKLink116.ReadDotacjaNKUPNar2(D_2);
                    this.tableINFODOKLink116.ReadDotacjaNKUPRR1(D_2);
                    this.tableINFODOKLink116.ReadDotacjaNKUPRR2(D_2);
                    this.tableINFODOKLink116.ReadDotacjaNKUPMM1(D_2);
                    this.tableINFODOKLink116.ReadDotacjaNKUPMM2(D_2);
                    this.tableINFODOKLink116.ReadUlgaInwNar1(D_2);
                    this.tableINFODOKLink116.ReadUlgaInwNar2(D_2);
                    this.tableINFODOKLink116.ReadUlgaInwRR1(D_2);
                    this.tableINFODOKLink116.ReadUlgaInwRR2(D_2);
                    this.tableINFODOKLink116.ReadUlgaInwMM1(D_2);
                    this.tableINFODOKLink116.ReadUlgaInwMM2(D_2);
                    this.tableINFODOKLink116.ReadWarUlepsz1(D_2);
                    this.tableINFODOKLink116.ReadWarUlepsz2(D_2);
                    // The Sy code columns from SyRoMaj to SyTyp are string properties. SyDostaw,
                    // read after them, is a sub-object with a numeric Konto_anal_.
                    this.tableINFODOKLink116.ReadSyRoMaj(D_2);
                    this.tableINFODOKLink116.ReadSyGrRoMaj(D_2);
                    this.tableINFODOKLink116.ReadSyGoWy(D_2);
                    this.tableINFODOKLink116.ReadSyDotac(D_2);
                    this.tableINFODOKLink116.ReadSyRodzDz(D_2);
                    this.tableINFODOKLink116.ReadSyRodzWNP(D_2);
                    this.tableINFODOKLink116.ReadSyGrWNP(D_2);
                    this.tableINFODOKLink116.ReadSyTyp(D_2);
                    this.tableINFODOKLink116.ReadSyDostaw(D_2);
                    // The Wsk indicator columns are sub-objects, and the default branch resets
                    // each one through its Tak_Nie_P flag.
                    this.tableINFODOKLink116.ReadWskPrzychCa(D_2);
                    this.tableINFODOKLink116.ReadWskPrzychCz(D_2);
                    this.tableINFODOKLink116.ReadWskRozchCa(D_2);
                    this.tableINFODOKLink116.ReadWskRozchCz(D_2);
                    this.tableINFODOKLink116.ReadWskPrzerzutu(D_2);
                    this.tableINFODOKLink116.ReadWskLaczenia(D_2);
                    this.tableINFODOKLink116.ReadWskPodzialu(D_2);
                    this.tableINFODOKLink116.ReadWskZmianKRST(D_2);
                    this.tableINFODOKLink116.ReadWskUzywania(D_2);
                    this.tableINFODOKLink116.ReadWskUlepszania(D_2);
                    this.tableINFODOKLink116.ReadWskWNP(D_2);
                    this.tableINFODOKLink116.ReadWskModOdpisu(D_2);
                    // RokProd and MiesProd are read into year and month sub-objects. Unlike Rok,
                    // they default to 0 rather than to the form's year.
                    this.tableINFODOKLink116.ReadRokProd(D_2);
                    this.tableINFODOKLink116.ReadMiesProd(D_2);
                    this.tableINFODOKLink116.ReadNrFabr(D_2);
                    this.tableINFODOKLink116.ReadTresc1(D_2);
                    this.tableINFODOKLink116.ReadTresc2(D_2);
                    this.tableINFODOKLink116.ReadLpDz(D_2);
                    // The Part columns mirror the earlier KRST, DSP, NrInw, SyZak, SyStan and
                    // SyMod fields, with the same types in the default branch.
                    this.tableINFODOKLink116.ReadPartKRST(D_2);
                    this.tableINFODOKLink116.ReadPartDSP(D_2);
                    this.tableINFODOKLink116.ReadPartNrInw(D_2);
                    this.tableINFODOKLink116.ReadPartSyZak(D_2);
                    this.tableINFODOKLink116.ReadPartSyStan(D_2);
                    this.tableINFODOKLink116.ReadPartSyMod(D_2);
                    this.tableINFODOKLink116.ReadIloCzSklad(D_2);
                    this.tableINFODOKLink116.ReadPrzeTran(D_2);
                    this.tableINFODOKLink116.ReadKoment(D_2);
                    // P1Ok and P2Ok are plain booleans on the link object, with no Tak_Nie_P
                    // wrapper, as the default branch shows.
                    this.tableINFODOKLink116.ReadP1Ok(D_2);
                    this.tableINFODOKLink116.ReadP2Ok(D_2);
                    this.tableINFODOKLink116.ReadRokDot(D_2);
                    this.tableINFODOKLink116.ReadM_cDot(D_2);
                    this.tableINFODOKLink116.ReadOperator(D_2);
                    this.tableINFODOKLink116.ReadAmPodNarast1(D_2);
                    this.tableINFODOKLink116.ReadAmPodNarast2(D_2);
                    this.tableINFODOKLink116.ReadAmBilNarast1(D_2);
                    this.tableINFODOKLink116.ReadAmBilNarast2(D_2);
                    // The Puste157 to Puste161 columns are read like the rest. Their types differ:
                    // two decimals, two Tak_Nie_P flags and one string, as shown by the default
                    // values below.
                    this.tableINFODOKLink116.ReadPuste157(D_2);
                    this.tableINFODOKLink116.ReadPuste158(D_2);
                    this.tableINFODOKLink116.ReadPuste159(D_2);
                    this.tableINFODOKLink116.ReadPuste160(D_2);
                    this.tableINFODOKLink116.ReadPuste161(D_2);
                } else
                {
                    // With no matching row, the identity is cleared so the link object does not
                    // keep pointing at a previously loaded row.
                    this.tableINFODOKLink116.ResetIdentity();
                    // The key fields take the same parameter values the query used. The blank
                    // record therefore still carries the requested year, group number and document
                    // number.
                    this.tableINFODOKLink116.Rok.Rok = PAR_Rok_S.Rok;
                    this.tableINFODOKLink116.Mies.Miesiac = 0;
                    // SyDok is a sub-object, so its SY_dokumentu_Z field is cleared rather than
                    // the property itself.
                    this.tableINFODOKLink116.SyDok.SY_dokumentu_Z = "";
                    this.tableINFODOKLink116.RokS.Rok = PAR_Rok_S.Rok;
                    this.tableINFODOKLink116.GrpNum = PAR_GrNum;
                    this.tableINFODOKLink116.NrDokumentu.NR_dokumentu = PAR_Nr.NR_dokumentu;
                    // KRST is set to 0 here. A following LoadTableRow523tableAMSKRST call will
                    // then look up KRST 0 for the form's year.
                    this.tableINFODOKLink116.KRST = 0;
                    this.tableINFODOKLink116.DSP = "";
                    this.tableINFODOKLink116.NrInw = "";
                    this.tableINFODOKLink116.LiczUmAm = "";
                    this.tableINFODOKLink116.RachBilPod = "";
                    // Numeric columns default to decimal 0, text columns to the empty string, and
                    // Tak_Nie_P flags to false.
                    this.tableINFODOKLink116.WspSkupNkup = (decimal)0;
                    this.tableINFODOKLink116.MetodaBil = "";
                    this.tableINFODOKLink116.MetodaPod = "";
                    this.tableINFODOKLink116.StopaUstBil.Tak_Nie_P = false;
                    this.tableINFODOKLink116.StopaUstPod.Tak_Nie_P = false;
                    this.tableINFODOKLink116.StopaBil = (decimal)0;
                    this.tableINFODOKLink116.StopaPod = (decimal)0;
                    this.tableINFODOKLink116.WspPodwBil = (decimal)0;
                    this.tableINFODOKLink116.WspPodwPod = (decimal)0;
                    this.tableINFODOKLink116.Sezon.Tak_Nie_P = false;
                    // MiesSezon is cleared before the flags are recomputed. This way v_01 to v_12
                    // come from the blank value and not from a previous row.
                    this.tableINFODOKLink116.MiesSezon = "";
                    // These lines repeat the flag rule from the row branch, so both branches set
                    // all twelve flags by the same rule.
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
                    // OdpisBil and OdpisPod default to zero, and the four Blokada and OdpisB flags
                    // below default to false.
                    this.tableINFODOKLink116.OdpisBil = (decimal)0;
                    this.tableINFODOKLink116.OdpisPod = (decimal)0;
                    this.tableINFODOKLink116.BlokadaBil.Tak_Nie_P = false;
                    this.tableINFODOKLink116.BlokadaPod.Tak_Nie_P = false;
                    this.tableINFODOKLink116.OdpisBmcBil.Tak_Nie_P = false;
                    this.tableINFODOKLink116.OdpisBpcPod.Tak_Nie_P = false;
                    this.tableINFODOKLink116.AmBilKor = (decimal)0;
                    this.tableINFODOKLink116.AmPodKor = (decimal)0;
                    this.tableINFODOKLink116.GrDok = "";
                    this.tableINFODOKLink116.SyOper = "";
                    // The dates use Dates.InitialDate as their empty value, not a null or a
                    // current date.
                    this.tableINFODOKLink116.DzSyst = KMPRuntime.Lang.Dates.InitialDate;
                    this.tableINFODOKLink116.DzWyst = KMPRuntime.Lang.Dates.InitialDate;
                    this.tableINFODOKLink116.DzReal = KMPRuntime.Lang.Dates.InitialDate;
                    this.tableINFODOKLink116.DzEksl = KMPRuntime.Lang.Dates.InitialDate;
                    this.tableINFODOKLink116.DzZakup = KMPRuntime.Lang.Dates.InitialDate;
                    // Nazwa, SyZak, SyStan and SyMod are sub-objects, so their inner fields are
                    // reset: the name to "", and the numeric codes to 0.
                    this.tableINFODOKLink116.Nazwa.NZ_asortymentu = "";
                    this.tableINFODOKLink116.SyZak.SY_zakladu_Z = 0;
                    this.tableINFODOKLink116.SyStan.Konto_anal_ = 0;
                    this.tableINFODOKLink116.SyMod.Konto_anal_ = 0;
                    this.tableINFODOKLink116.WPBrutto = (decimal)0;
                    this.tableINFODOKLink116.UmNarast = (decimal)0;
                    this.tableINFODOKLink116.AmBilNarast = (decimal)0;
                    this.tableINFODOKLink116.AmPodNarast = (decimal)0;
                    this.tableINFODOKLink116.AmNkup = (decimal)0;
                    this.tableINFODOKLink116.Dotacja_NKUP = (decimal)0;
                    this.tableINFODOKLink116.UlgaInw = (decimal)0;
                    this.tableINFODOKLink116.WarUlepsz = (decimal)0;
                    // The paired amounts are zeroed in the same order they are read in the row
                    // branch, which makes a missing pair easy to spot.
                    this.tableINFODOKLink116.WPBORR1 = (decimal)0;
                    this.tableINFODOKLink116.WPBORR2 = (decimal)0;
                    this.tableINFODOKLink116.WPBrutto1 = (decimal)0;
                    this.tableINFODOKLink116.WpBrutto2 = (decimal)0;
                    this.tableINFODOKLink116.UmBORR1 = (decimal)0;
                    this.tableINFODOKLink116.UmBORR2 = (decimal)0;
                    this.tableINFODOKLink116.UmBiezRR1 = (decimal)0;
                    this.tableINFODOKLink116.UmBiezRR2 = (decimal)0;
                    this.tableINFODOKLink116.UmKorRR1 = (decimal)0;
                    this.tableINFODOKLink116.UmKorRR2 = (decimal)0;
                    this.tableINFODOKLink116.UmNarast1 = (decimal)0;
                    this.tableINFODOKLink116.UmNarast2 = (decimal)0;
                    this.tableINFODOKLink116.WPBOMM1 = (decimal)0;
                    this.tableINFODOKLink116.WPBOMM2 = (decimal)0;
                    this.tableINFODOKLink116.UmBOMM1 = (decimal)0;
                    this.tableINFODOKLink116.UmBOMM2 = (decimal)0;
                    this.tableINFODOKLink116.UmBiezMM1 = (decimal)0;
                    this.tableINFODOKLink116.UmBiezMM2 = (decimal)0;
                    this.tableINFODOKLink116.UmKorMM1 = (decimal)0;
                    this.tableINFODOKLink116.UmKorMM2 = (decimal)0;
                    this.tableINFODOKLink116.AmBilBORR1 = (decimal)0;
                    this.tableINFODOKLink116.AmBilBORR2 = (decimal)0;
                    this.tableINFODOKLink116.AmBilBiezRR1 = (decimal)0;
                    this.tableINFODOKLink116.AmBilBiezRR2 = (decimal)0;
                    this.tableINFODOKLink116.AmBilKorRR1 = (decimal)0;
                    this.tableINFODOKLink116.AmBilKorRR2 = (decimal)0;
                    this.tableINFODOKLink116.AmPodBORR1 = (decimal)0;
                    this.tableINFODOKLink116.AmPodBORR2 = (decimal)0;
                    this.tableINFODOKLink116.AmPodBiezRR1 = (decimal)0;
                    this.tableINFODOKLink116.AmPodBiezRR2 = (decimal)0;
                    this.tableINFODOKLink116.AmPodKorRR1 = (decimal)0;
                    this.tableINFODOKLink116.AmPodKorRR2 = (decimal)0;
                    this.tableINFODOKLink116.AmBilBOMM1 = (decimal)0;
                    this.tableINFODOKLink116.AmBilBOMM2 = (decimal)0;
                    this.tableINFODOKLink116.AmBilBiezMM1 = (decimal)0;
                    this.tableINFODOKLink116.AmBilBiezMM2 = (decimal)0;
                    this.tableINFODOKLink116.AmBilKorMM1 = (decimal)0;
                    this.tableINFODOKLink116.AmBilKorMM2 = (decimal)0;
                    this.tableINFODOKLink116.AmPodBOMM1 = (decimal)0;
                    this.tableINFODOKLink116.AmPodBOMM2 = (decimal)0;
                    this.tableINFODOKLink116.AmPodBiezMM1 = (decimal)0;
                    this.tableINFODOKLink116.AmPodBiezMM2 = (decimal)0;
                    this.tableINFODOKLink116.AmPodKorMM1 = (decimal)0;
                    this.tableINFODOKLink116.AmPodKorMM2 = (decimal)0;
                    this.tableINFODOKLink116.AmNKUPRR1 = (decimal)0;
                    this.tableINFODOKLink116.AmNKUPRR2 = (decimal)0;
                    this.tableINFODOKLink116.AmNKUPMM1 = (decimal)0;
                    this.tableINFODOKLink116.AmNKUPMM2 = (decimal)0;
                    this.tableINFODOKLink116.DotacjaNKUPNar1 = (decimal)0;
                    this.tableINFODOKLink116.DotacjaNKUPNar2 = (decimal)0;
                    this.tableINFODOKLink116.DotacjaNKUPRR1 = (decimal)0;
                    this.tableINFODOKLink116.DotacjaNKUPRR2 = (decimal)0;
                    this.tableINFODOKLink116.DotacjaNKUPMM1 = (decimal)0;
                    this.tableINFODOKLink116.DotacjaNKUPMM2 = (decimal)0;
                    this.tableINFODOKLink116.UlgaInwNar1 = (decimal)0;
                    this.tableINFODOKLink116.UlgaInwNar2 = (decimal)0;
                    this.tableINFODOKLink116.UlgaInwRR1 = (decimal)0;
                    this.tableINFODOKLink116.UlgaInwRR2 = (decimal)0;
                    this.tableINFODOKLink116.UlgaInwMM1 = (decimal)0;
                    this.tableINFODOKLink116.UlgaInwMM2 = (decimal)0;
                    this.tableINFODOKLink116.WarUlepsz1 = (decimal)0;
                    this.tableINFODOKLink116.WarUlepsz2 = (decimal)0;
                    // The string code columns are cleared to "", while SyDostaw, a sub-object, has
                    // its Konto_anal_ set to 0.
                    this.tableINFODOKLink116.SyRoMaj = "";
                    this.tableINFODOKLink116.SyGrRoMaj = "";
                    this.tableINFODOKLink116.SyGoWy = "";
                    this.tableINFODOKLink116.SyDotac = "";
                    this.tableINFODOKLink116.SyRodzDz = "";
                    this.tableINFODOKLink116.SyRodzWNP = "";
                    this.tableINFODOKLink116.SyGrWNP = "";
                    this.tableINFODOKLink116.SyTyp = "";
                    this.tableINFODOKLink116.SyDostaw.Konto_anal_ = 0;
                    // All twelve Wsk indicators are reset to false through Tak_Nie_P.
                    this.tableINFODOKLink116.WskPrzychCa.Tak_Nie_P = false;
                    this.tableINFODOKLink116.WskPrzychCz.Tak_Nie_P = false;
                    this.tableINFODOKLink116.WskRozchCa.Tak_Nie_P = false;
                    this.tableINFODOKLink116.WskRozchCz.Tak_Nie_P = false;
                    this.tableINFODOKLink116.WskPrzerzutu.Tak_Nie_P = false;
                    this.tableINFODOKLink116.WskLaczenia.Tak_Nie_P = false;
                    this.tableINFODOKLink116.WskPodzialu.Tak_Nie_P = false;
                    this.tableINFODOKLink116.WskZmianKRST.Tak_Nie_P = false;
                    this.tableINFODOKLink116.WskUzywania.Tak_Nie_P = false;
                    this.tableINFODOKLink116.WskUlepszania.Tak_Nie_P = false;
                    this.tableINFODOKLink116.WskWNP.Tak_Nie_P = false;
                    this.tableINFODOKLink116.WskModOdpisu.Tak_Nie_P = false;
                    // The production year and month default to 0, unlike Rok and RokS, which keep
                    // the form's year.
                    this.tableINFODOKLink116.RokProd.Rok = 0;
                    this.tableINFODOKLink116.MiesProd.Miesiac = 0;
                    this.tableINFODOKLink116.NrFabr = "";
                    this.tableINFODOKLink116.Tresc1 = "";
                    this.tableINFODOKLink116.Tresc2 = "";
                    // LpDz is a sub-object whose Nr_kolejny is reset to 0.
                    this.tableINFODOKLink116.LpDz.Nr_kolejny = 0;
                    // The Part fields reset with the same types and defaults as their counterparts
                    // KRST, DSP, NrInw, SyZak, SyStan and SyMod.
                    this.tableINFODOKLink116.PartKRST = 0;
                    this.tableINFODOKLink116.PartDSP = "";
                    this.tableINFODOKLink116.PartNrInw = "";
                    this.tableINFODOKLink116.PartSyZak.SY_zakladu_Z = 0;
                    this.tableINFODOKLink116.PartSyStan.Konto_anal_ = 0;
                    this.tableINFODOKLink116.PartSyMod.Konto_anal_ = 0;
                    this.tableINFODOKLink116.IloCzSklad = 0;
                    this.tableINFODOKLink116.PrzeTran.Tak_Nie_P = false;
                    // Koment and Operator are sub-objects, so their inner Tresc and Operator
                    // fields are cleared.
                    this.tableINFODOKLink116.Koment.Tresc = "";
                    this.tableINFODOKLink116.P1Ok = false;
                    this.tableINFODOKLink116.P2Ok = false;
                    // RokDot and M_cDot default to 0 through their Rok and Miesiac fields.
                    this.tableINFODOKLink116.RokDot.Rok = 0;
                    this.tableINFODOKLink116.M_cDot.Miesiac = 0;
                    this.tableINFODOKLink116.Operator.Operator = "";
                    this.tableINFODOKLink116.AmPodNarast1 = (decimal)0;
                    this.tableINFODOKLink116.AmPodNarast2 = (decimal)0;
                    this.tableINFODOKLink116.AmBilNarast1 = (decimal)0;
                    this.tableINFODOKLink116.AmBilNarast2 = (decimal)0;
                    // The defaults follow each Puste column's type: 157 and 158 are decimals, 159
                    // and 160 are flags, and 161 is a string.
                    this.tableINFODOKLink116.Puste157 = (decimal)0;
                    this.tableINFODOKLink116.Puste158 = (decimal)0;
                    this.tableINFODOKLink116.Puste159.Tak_Nie_P = false;
                    this.tableINFODOKLink116.Puste160.Tak_Nie_P = false;
                    this.tableINFODOKLink116.Puste161 = "";
                }
            }
        }

        /// <summary>
        /// Looks up the AMSKRST row for the form's year and the KRST currently held in
        /// tableINFODOKLink116. It copies that row into tableAMSKRSTLink523 and records the outcome
        /// in v_jest_KRST. Because the KRST key comes from the link object,
        /// LoadTableRow116tableINFODOK must run first, or the lookup uses a stale or zero KRST.
        /// </summary>
        void LoadTableRow523tableAMSKRST()
        {
            // With a null source, neither the query nor the read happens, and v_jest_KRST keeps
            // its previous value.
            if (DataSource523tableAMSKRST != null)
            {
                // As in the first method, Min and Max receive the same prepared value, so a single
                // year is requested.
                DataSource523tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink523.PrepareRok((decimal)PAR_Rok_S.Rok));
                DataSource523tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink523.PrepareRok((decimal)PAR_Rok_S.Rok));
                // The KRST key is cast to decimal before PrepareKRST. If the first method found no
                // row, this value is 0.
                DataSource523tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink523.PrepareKRST((decimal)tableINFODOKLink116.KRST));
                DataSource523tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink523.PrepareKRST((decimal)tableINFODOKLink116.KRST));
                // The source is reinitialised after both key pairs are set, so HasRow and ReadRow
                // reflect this key.
                DataSource523tableAMSKRST.ReinitSource();
            }
            if (DataSource523tableAMSKRST != null)
            {
                // Only the first row is used, and v_jest_KRST reports whether it existed.
                if (DataSource523tableAMSKRST.HasRow(0))
                {
                    // D_3 supplies the identity, Rok, KRST and WDSP columns, which are the only
                    // fields of tableAMSKRSTLink523 touched here.
                    DataRowView D_3 = DataSource523tableAMSKRST.ReadRow(0);
                    this.tableAMSKRSTLink523.ReadIdentity(D_3);
                    this.tableAMSKRSTLink523.ReadRok(D_3);
                    this.tableAMSKRSTLink523.ReadKRST(D_3);
                    this.tableAMSKRSTLink523.ReadWDSP(D_3);
                    // v_jest_KRST becomes true only in this branch, when a row exists for the year
                    // and KRST.
                    v_jest_KRST = true;
                } else
                {
                    // Without a matching row, the identity is cleared so no earlier AMSKRST row
                    // stays attached.
                    this.tableAMSKRSTLink523.ResetIdentity();
                    // Unlike the first method's default branch, the keys here are set to 0L rather
                    // than to the requested year and KRST.
                    this.tableAMSKRSTLink523.Rok = 0L;
                    this.tableAMSKRSTLink523.KRST = 0L;
                    this.tableAMSKRSTLink523.WDSP = false;
                    // v_jest_KRST is false whenever the lookup ran and found nothing. The field is
                    // left untouched only when the data source is null.
                    v_jest_KRST = false;
                }
            }
        }
    } // class P_Edycja_Zmiany_odpisu_DOK
} // namespace AMor.P_Edycja_Zmiany_odpisu_DOK
