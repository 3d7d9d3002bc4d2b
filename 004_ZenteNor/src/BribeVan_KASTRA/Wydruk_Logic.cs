/*
 * Prints a fixed-width listing from the tableAMNKaSTra query, with grouped headers and totals.
 * InitDatabase builds the filtered, sorted main query and four lookup sources, two of which
 * (tableAMSZaklLink125, tableAMStanKoszLink131) supply the names in the StanKoszt header. Each of
 * the four levels (StanKoszt, Grupa, PodGrp, KRST) pairs a prefix method that runs ZERUJ with a
 * level letter ("S", "G", "P", "K") and a suffix method that runs Ogolem with the same letter.
 * Every record passes RowInitialize, then RowFinalize, which prints one line and may ask whether
 * to stop after Esc. Each method shares the grandparent's line counter v_NR_Lini, page length and
 * option flags, and checks P_DoTekstu before its own page-break steps.
 */
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using System;
using RalsaDex;
using KMPRuntime.Database;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;
using ZenteNor.Wydruk_EVRAZO;
using ZenteNor.Wydruk_KASTRA;

namespace BribeVan_KASTRA
{
    public partial class Wydruk : Form
    {
        /// <summary>
        /// Handles the StanKoszt level prefix. When P_DoTekstu is off, it may print a three-line
        /// framed header and then runs ZERUJ with "S". When P_DoTekstu is on, it skips the header
        /// and the ZERUJ run as well.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_StanKosztPREFIX()
        {
            // Every line-counting step in this file sits behind this same test. With P_DoTekstu
            // set, v_NR_Lini is never advanced or checked here.
            if(!parent.parent.P_DoTekstu.Tak_Nie_P)
            {
                // The header is printed only when key "D" is chosen and P_Sum_Stan_ is on. Other
                // keys reach only the ZERUJ call below.
                if((Strings.StrEquals(parent.parent.P_Klucz, "D") && parent.parent.P_Sum_Stan_.Tak_Nie_P))
                {
                    // Starts a new page when the block would not fit. For example, with v_NR_Lini
                    // 60 and a page length of 62, 60+4=64 exceeds 62, so Pocz_STRONY runs before
                    // the header.
                    if(parent.parent.v_NR_Lini+4 > parent.parent.P_DL_strony.DL_strony_wydruku)
                    {
                        // A fresh task object comes from Provide each time and is kept in the
                        // TaskPocz_STRONY field before Run.
                        TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                        TaskPocz_STRONY.Run();
                        ProcessKeys(true);
                    }

                    // Builds the middle frame line from the current record's SyZak and SyStan
                    // codes and the names read from the two linked lookup tables. Those lookups
                    // must therefore already be positioned on the matching rows.
                    v_linia_srodek_Ramka = "| Zakład " + Language.Str(tableAMNKaSTra.SyZak, "#3P0Z0") + " " + tableAMSZaklLink125.NaZak + " Stanowisko " + Language.Str(tableAMNKaSTra.SyStan, "#7P0Z0") + " " + tableAMStanKoszLink131.NaStan;
                    // Right-pads the trimmed text so the closing bar falls at the report width.
                    // For example, with P_szerokosc_wydruku 80 and 50 trimmed characters, the
                    // result is 50 characters, 29 spaces and "|", for 80 in total.
                    v_linia_srodek_Ramka = Strings.SSubstring(v_linia_srodek_Ramka, 1, Strings.SLength(Strings.STrim(v_linia_srodek_Ramka))) + Strings.Repeat(" ", parent.parent.P_szerokosc_wydruku - Strings.SLength(Strings.STrim(v_linia_srodek_Ramka)) - 1) + "|";
                    // Appends the top, middle and bottom frame lines as one Report_Wydruk_StanKosz
                    // entry.
                    parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_StanKosz), new object[]{Language.Str(v_linia_TOP_Ramka, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(v_linia_srodek_Ramka, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(v_linia_BOTTOM_Ramka, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
                    // Three lines were appended above, so the counter grows by three to keep later
                    // page-break checks accurate.
                    parent.parent.v_NR_Lini += 3;
                }

                // Runs whenever P_DoTekstu is off, whether or not the header was printed.
                TaskZERUJ = ZERUJ.Provide(this);
                TaskZERUJ.Run("S");
                ProcessKeys(true);
            }

            ProcessKeys(true);
        }

        /// <summary>
        /// Handles the StanKoszt level suffix. It runs Ogolem with "S" under the same three
        /// conditions that control the header in the prefix, so totals appear only where a header
        /// could have appeared.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_StanKosztSUFIX()
        {
            // When P_DoTekstu is on, no Ogolem output is produced at this level at all, unlike the
            // Grupa level, where only the Ogolem step is affected.
            if(!parent.parent.P_DoTekstu.Tak_Nie_P && Strings.StrEquals(parent.parent.P_Klucz, "D") && parent.parent.P_Sum_Stan_.Tak_Nie_P)
            {
                // Uses the same four-line margin as the prefix header before the three-line total.
                if(parent.parent.v_NR_Lini+4 > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }

                // The "S" argument matches the ZERUJ call in the prefix, tying the reset and the
                // totals to the same level.
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run("S");
                ProcessKeys(true);
                // Ogolem's output is counted as three lines.
                parent.parent.v_NR_Lini += 3;
            }

            ProcessKeys(true);
        }

        /// <summary>
        /// Handles the Grupa level prefix and runs ZERUJ with "G" for keys B, C and D only. Key A,
        /// or any other value, skips it.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_GrupaPREFIX()
        {
            if(!parent.parent.P_DoTekstu.Tak_Nie_P)
            {
                if((Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D")))
                {
                    TaskZERUJ = ZERUJ.Provide(this);
                    TaskZERUJ.Run("G");
                    ProcessKeys(true);
                }
            }

            ProcessKeys(true);
        }

        /// <summary>
        /// Handles the Grupa level suffix. For keys B, C or D with P_Sum_grp_ on, it prints totals
        /// through Ogolem with "G", after a page-break check, and counts three lines.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_GrupaSUFIX()
        {
            if(!parent.parent.P_DoTekstu.Tak_Nie_P)
            {
                if((Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D")))
                {
                    if(parent.parent.P_Sum_grp_.Tak_Nie_P)
                    {
                        // Margin example: with v_NR_Lini 59 and a page length of 62, 59+4=63
                        // exceeds 62, so a new page starts first.
                        if(parent.parent.v_NR_Lini+4 > parent.parent.P_DL_strony.DL_strony_wydruku)
                        {
                            TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                            TaskPocz_STRONY.Run();
                            ProcessKeys(true);
                        }

                        TaskOgolem = Ogolem.Provide(this);
                        TaskOgolem.Run("G");
                        ProcessKeys(true);
                        parent.parent.v_NR_Lini += 3;
                    }
                }
            }

            ProcessKeys(true);
        }

        /// <summary>
        /// Handles the PodGrp level prefix. It has the same key test as Grupa, but ZERUJ runs with
        /// "P".
        /// </summary>
        public virtual void ChangeInitialize_field_vs_PodGrpPREFIX()
        {
            if(!parent.parent.P_DoTekstu.Tak_Nie_P)
            {
                if((Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D")))
                {
                    TaskZERUJ = ZERUJ.Provide(this);
                    TaskZERUJ.Run("P");
                    ProcessKeys(true);
                }
            }

            ProcessKeys(true);
        }

        /// <summary>
        /// Handles the PodGrp level suffix. Its totals are two lines, so it needs a smaller margin
        /// than the three-line levels.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_PodGrpSUFIX()
        {
            if(!parent.parent.P_DoTekstu.Tak_Nie_P)
            {
                if((Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D")))
                {
                    // Totals are also skipped when the current record's WskWNP is true, even if
                    // P_Sum_podgr_ is on.
                    if(parent.parent.P_Sum_podgr_.Tak_Nie_P && !(tableAMNKaSTra.WskWNP))
                    {
                        // Margin of three for a two-line block. For example, with v_NR_Lini 60 and
                        // a page length of 62, 63 exceeds 62, so a new page starts.
                        if(parent.parent.v_NR_Lini+3 > parent.parent.P_DL_strony.DL_strony_wydruku)
                        {
                            TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                            TaskPocz_STRONY.Run();
                            ProcessKeys(true);
                        }

                        TaskOgolem = Ogolem.Provide(this);
                        TaskOgolem.Run("P");
                        ProcessKeys(true);
                        parent.parent.v_NR_Lini += 2;
                    }
                }
            }

            ProcessKeys(true);
        }

        /// <summary>
        /// Handles the KRST level prefix and runs ZERUJ with "K" for keys B, C and D.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_KRSTPREFIX()
        {
            if(!parent.parent.P_DoTekstu.Tak_Nie_P)
            {
                if((Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D")))
                {
                    TaskZERUJ = ZERUJ.Provide(this);
                    TaskZERUJ.Run("K");
                    ProcessKeys(true);
                }
            }

            ProcessKeys(true);
        }

        /// <summary>
        /// Handles the KRST level suffix. It mirrors PodGrp but is gated by P_Sum_rodzaj, then
        /// prints two lines through Ogolem with "K".
        /// </summary>
        public virtual void ChangeFinalize_field_vs_KRSTSUFIX()
        {
            if(!parent.parent.P_DoTekstu.Tak_Nie_P)
            {
                if((Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D")))
                {
                    // As at PodGrp, a true WskWNP on the current record suppresses these totals.
                    if(parent.parent.P_Sum_rodzaj.Tak_Nie_P && !(tableAMNKaSTra.WskWNP))
                    {
                        if(parent.parent.v_NR_Lini+3 > parent.parent.P_DL_strony.DL_strony_wydruku)
                        {
                            TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                            TaskPocz_STRONY.Run();
                            ProcessKeys(true);
                        }

                        TaskOgolem = Ogolem.Provide(this);
                        TaskOgolem.Run("K");
                        ProcessKeys(true);
                        parent.parent.v_NR_Lini += 2;
                    }
                }
            }

            ProcessKeys(true);
        }

        /// <summary>
        /// Prepares a record before its line is printed.
        /// </summary>
        public virtual void RowInitialize()
        {
            recordInitControl.Visible = false;
            // Clearing this flag lets the following RowFinalize print this record. Without the
            // reset, every record after the first would be skipped by the guard in RowFinalize.
            executionControl.FinalizeRecord = false;

            ProcessKeys(true);
        }

        /// <summary>
        /// Nothing is done per record beyond key processing.
        /// </summary>
        public virtual void RowContent()
        {
            ProcessKeys(true);
        }

        /// <summary>
        /// Prints the detail line for one record, advances the counters and lets the user stop
        /// after Esc.
        /// </summary>
        public virtual void RowFinalize()
        {
            // The guard makes a second call for the same record return at once, so the line is not
            // printed twice and v_LP is not counted twice.
            if (executionControl.FinalizeRecord)
            {
                return;
            }
            
            executionControl.FinalizeRecord = true;
            if(!parent.parent.P_DoTekstu.Tak_Nie_P)
            {
                // A one-line entry needs a margin of two. For example, with v_NR_Lini 61 and a
                // page length of 62, 63 exceeds 62, so the page breaks first.
                if(parent.parent.v_NR_Lini + 2 > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }

                parent.parent.v_NR_Lini += 1;
            }

            // v_LP grows for every printed record, even when P_DoTekstu is on and v_NR_Lini is
            // left alone.
            parent.parent.v_LP += 1;
            // Runs before the append, so the text it leaves in v_linia is what gets printed.
            TaskLinia_i_sumaOK = Linia_i_sumaOK.Provide(this);
            TaskLinia_i_sumaOK.Run();
            ProcessKeys(true);
            // Appends v_linia as one Report_Wydruk_Rekordy_1 entry.
            parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekordy_1), new object[]{Language.Str(v_linia, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
            // Checks only the last key seen after the line is printed, so the question appears at
            // a record boundary.
            if((Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>")))
            {
                ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
                // The current v_Czy_nacis_ESC value is passed in along with the question text.
                ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk?", parent.parent.v_Czy_nacis_ESC, false, true);
                // The answer replaces the shared flag on the grandparent, so the outcome is
                // visible outside this form.
                parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
                ProcessKeys(true);
            }

            ProcessKeys(true);
        }

        /// <summary>
        /// Builds the data sources. The main source gets its filter, its sort order and every
        /// parameter value before InitSource. The lookup sources are only declared here, with their
        /// fields, filters and order.
        /// </summary>
        void InitDatabase()
        {
            // Runs first, before any table definition, so the execution mode is restored before
            // the sources are built.
            executionControl.RestoreCurrentMode();
            tableAMNKaSTra.SetFields("KRST,NrInw,Nazwa,Rok,Miesiac,DSP,SyRodzWNP,SyZak,SyStan,SyMod,WPBrutto,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,UmNarast,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBiezRR,UmKorRR,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmBilBOMM,AmBilBiezMM,AmBilKorMM,AmBilNarast,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodNarast,AmNKUPRR,AmNKUPMM,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SyGrWNP,SyDost,SyDotacji,WskRozchCa,WskWNP,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,SumaIloCzSkl");
            tableAMNKaSTra.CreateTable();
            // Terms written as (@XOption = 1) OR (...) drop that bound entirely when the flag is
            // 1. Unguarded terms (KRST, Rok, Miesiac, SyZak, SyStan, SyMod, WskWNP and the upper
            // DzEkspl) always apply.
            tableAMNKaSTra.SetWhereFilter("(KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND (Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax) AND (SyMod >= @SyModMin) AND (SyMod <= @SyModMax) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND ((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND (WskWNP >= @WskWNPMin) AND (WskWNP <= @WskWNPMax) AND ((@DzEksplMinOption = 1) OR ((DzEkspl >= @DzEksplMin))) AND (DzEkspl <= @DzEksplMax) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax)))");
            // A custom sort wins when one is set. Otherwise the key index comes from P_Klucz: A→8,
            // B→1, C→3, and any other value, D included, →5.
            tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey((Strings.StrEquals(parent.parent.P_Klucz, "A") ? 8 : (Strings.StrEquals(parent.parent.P_Klucz, "B") ? 1 : (Strings.StrEquals(parent.parent.P_Klucz, "C") ? 3 : 5))), true));
            DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
            // Every parameter assignment and InitSource are skipped when GetSource returns null,
            // leaving the source uninitialised.
            if((DataSourcetableAMNKaSTra != null))
            {
                // The KRST range is always applied, from P_KRST_od to P_KRST_do inclusive.
                DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(parent.parent.P_KRST_od));
                DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(parent.parent.P_KRST_do));
                // The lower inventory-number bound goes through Language.CondValue with a test of
                // whether S_Indeks compares greater than the empty string. The upper bound is
                // passed as is.
                DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(Language.CondValue(Language.ObjCompare(parent.parent.P_NrInw_od.S_Indeks, "") > 0, parent.parent.P_NrInw_od.S_Indeks)));
                DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(parent.parent.P_NrInw_do.S_Indeks));
                // Only RokMin and MiesiacMin appear in the filter, as equalities, so a single year
                // and month are selected.
                DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.parent.P_rok.Rok));
                DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.parent.P_rok.Rok));
                DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(parent.parent.P_mc.Miesiac));
                DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(parent.parent.P_mc.Miesiac));
                // The plant, position and SyMod ranges are inclusive on both ends and are always
                // applied.
                DataSourcetableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTra.PrepareSyZak(parent.parent.P_zakl_od.SY_zakladu_Z));
                DataSourcetableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTra.PrepareSyZak(parent.parent.P_zakl_do.SY_zakladu_Z));
                DataSourcetableAMNKaSTra.AddQuery("SyStanMin", tableAMNKaSTra.PrepareSyStan(parent.parent.P_StanKosz_od.Konto_anal_));
                DataSourcetableAMNKaSTra.AddQuery("SyStanMax", tableAMNKaSTra.PrepareSyStan(parent.parent.P_StanKosz_do.Konto_anal_));
                DataSourcetableAMNKaSTra.AddQuery("SyModMin", tableAMNKaSTra.PrepareSyMod(parent.parent.P_MatOdp_od.Konto_anal_));
                DataSourcetableAMNKaSTra.AddQuery("SyModMax", tableAMNKaSTra.PrepareSyMod(parent.parent.P_MatOdp_do.Konto_anal_));
                // The dictionary ranges (SyRoMaj, SyGrRoMaj, SyGoWy, SyRodzDz, SyTyp) all follow
                // the NrInw pattern. The lower bound passes through the non-empty test, the upper
                // bound is passed directly, and both are added as options.
                DataSourcetableAMNKaSTra.AddOption("SyRoMajMin", tableAMNKaSTra.PrepareSyRoMaj(Language.CondValue(Language.ObjCompare(parent.parent.P_RoMaj_od.SySlownik, "") > 0, parent.parent.P_RoMaj_od.SySlownik)));
                DataSourcetableAMNKaSTra.AddOption("SyRoMajMax", tableAMNKaSTra.PrepareSyRoMaj(parent.parent.P_RoMaj_do.SySlownik));
                DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMin", tableAMNKaSTra.PrepareSyGrRoMaj(Language.CondValue(Language.ObjCompare(parent.parent.P_GrMaj_od.SySlownik, "") > 0, parent.parent.P_GrMaj_od.SySlownik)));
                DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMax", tableAMNKaSTra.PrepareSyGrRoMaj(parent.parent.P_GrMaj_do.SySlownik));
                DataSourcetableAMNKaSTra.AddOption("SyGoWyMin", tableAMNKaSTra.PrepareSyGoWy(Language.CondValue(Language.ObjCompare(parent.parent.P_SSGW_od.SySlownik, "") > 0, parent.parent.P_SSGW_od.SySlownik)));
                DataSourcetableAMNKaSTra.AddOption("SyGoWyMax", tableAMNKaSTra.PrepareSyGoWy(parent.parent.P_SSGW_do.SySlownik));
                DataSourcetableAMNKaSTra.AddOption("SyRodzDzMin", tableAMNKaSTra.PrepareSyRodzDz(Language.CondValue(Language.ObjCompare(parent.parent.P_RodzDz_od.SySlownik, "") > 0, parent.parent.P_RodzDz_od.SySlownik)));
                DataSourcetableAMNKaSTra.AddOption("SyRodzDzMax", tableAMNKaSTra.PrepareSyRodzDz(parent.parent.P_RodzDz_do.SySlownik));
                // WskWNPMin becomes false when P_ST is on and true otherwise.
                DataSourcetableAMNKaSTra.AddQuery("WskWNPMin", tableAMNKaSTra.PrepareWskWNP(((parent.parent.P_ST.Tak_Nie_P ? 0 : 1) != 0)));
                // WskWNPMax becomes true when P_WNP is on. With both flags on, the range is
                // false..true; with only P_ST on, false..false; with only P_WNP on, true..true;
                // with neither on, true..false, which matches no row.
                DataSourcetableAMNKaSTra.AddQuery("WskWNPMax", tableAMNKaSTra.PrepareWskWNP((parent.parent.P_WNP.Tak_Nie_P ? 1 : 0) != 0));
                // The lower date bound goes through CondValue with a test that the date is later
                // than a DateTime of zero ticks.
                DataSourcetableAMNKaSTra.AddOption("DzEksplMin", tableAMNKaSTra.PrepareDzEkspl(Language.CondValue(parent.parent.P_DzEkspl_od.Data > new DateTime(0), parent.parent.P_DzEkspl_od.Data)));
                // The upper date bound is an unconditional query value, matching the unguarded
                // DzEkspl <= @DzEksplMax term.
                DataSourcetableAMNKaSTra.AddQuery("DzEksplMax", tableAMNKaSTra.PrepareDzEkspl(parent.parent.P_DzEkspl_do.Data));
                DataSourcetableAMNKaSTra.AddOption("SyTypMin", tableAMNKaSTra.PrepareSyTyp(Language.CondValue(Language.ObjCompare(parent.parent.P_Typ_od.SySlownik, "") > 0, parent.parent.P_Typ_od.SySlownik)));
                DataSourcetableAMNKaSTra.AddOption("SyTypMax", tableAMNKaSTra.PrepareSyTyp(parent.parent.P_Typ_do.SySlownik));
                // These named values are added to the source next to the filter parameters. The
                // filter text above does not refer to them by these names.
                DataSourcetableAMNKaSTra.Add("parent_parent_P_Rozchodow__Tak_Nie_P", parent.parent.P_Rozchodow_.Tak_Nie_P);
                DataSourcetableAMNKaSTra.Add("parent_parent_P_GrWNP_SySlownik", parent.parent.P_GrWNP.SySlownik);
                DataSourcetableAMNKaSTra.Add("parent_parent_P_Tylko_calk_umorz_Tak_Nie_P", parent.parent.P_Tylko_calk_umorz.Tak_Nie_P);
                DataSourcetableAMNKaSTra.Add("parent_parent_v_Czy_Opcja", parent.parent.v_Czy_Opcja);
                DataSourcetableAMNKaSTra.Add("v_jest_w_opcji", v_jest_w_opcji);
                DataSourcetableAMNKaSTra.InitSource();
            }

            // Declares the lookup sources. Their filters name @RokMin, @SyZakMin, @SyStanMin,
            // @KRSTMin, @McMin and @NrInwMin, but no values are added to them in this method.
            tableDokPrzerzLink0.SetFields("Rok,Mc,NrInw,NrKol,PartSyZak,PartSyStan,PartSyMod");
            tableDokPrzerzLink0.CreateTable();
            // Selects the tableDokPrzerzLink0 rows for one year, month and inventory number, in
            // key 1 order with the false flag. The other lookups pass true.
            tableDokPrzerzLink0.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin) AND (NrInw = @NrInwMin)");
            tableDokPrzerzLink0.SetOrder(tableDokPrzerzLink0.GetKey(1, false));
            DataSource0tableDokPrzerz = tableDokPrzerzLink0.GetSource();
            // This lookup supplies NaZak for the StanKoszt header, matched on year and plant code.
            tableAMSZaklLink125.SetFields("Rok,SyZak,NaZak");
            tableAMSZaklLink125.CreateTable();
            tableAMSZaklLink125.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            tableAMSZaklLink125.SetOrder(tableAMSZaklLink125.GetKey(1, true));
            DataSource125tableAMSZakl = tableAMSZaklLink125.GetSource();
            // This lookup supplies NaStan for the same header and needs year, plant and position
            // to match.
            tableAMStanKoszLink131.SetFields("Rok,SyZak,SyStan,NaStan,AdStan");
            tableAMStanKoszLink131.CreateTable();
            tableAMStanKoszLink131.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
            tableAMStanKoszLink131.SetOrder(tableAMStanKoszLink131.GetKey(1, true));
            DataSource131tableAMStanKosz = tableAMStanKoszLink131.GetSource();
            // Matches on year, KRST and inventory number, returning IloMies.
            tableAMSezonLink139.SetFields("Rok,KRST,NrInw,IloMies");
            tableAMSezonLink139.CreateTable();
            tableAMSezonLink139.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMSezonLink139.SetOrder(tableAMSezonLink139.GetKey(1, true));
            DataSource139tableAMSezon = tableAMSezonLink139.GetSource();
            // Matches on KRST and inventory number only, with no year term.
            tableROB_OpcjeLink153.SetFields("KRST,NrInw");
            tableROB_OpcjeLink153.CreateTable();
            tableROB_OpcjeLink153.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableROB_OpcjeLink153.SetOrder(tableROB_OpcjeLink153.GetKey(1, true));
            DataSource153tableROB_Opcje = tableROB_OpcjeLink153.GetSource();
        }
    }
}
