/*
 * Prints a report over rows of the ROB_KASTRA table, with group totals, page breaks and a wide or
 * narrow layout. Run wires up the execution control and the report section objects, then shows the
 * dialog; InitDatabase sets the row filter, its parameters and the sort order. For each row,
 * RowInitialize works out the derived amounts and runs Sumuj_Op, and RowFinalize prints the row
 * and lets Esc interrupt. When P_Klucz is "B", "C" or "D", the prefix handlers zero the sub-group
 * and KRST sums, and the suffix handlers print totals through Ogolem. All printing shares the line
 * counter parent.parent.v_NR_Lini, which is checked against P_DL_strony.DL_strony_wydruku before
 * each print.
 */
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
    using RalsaDex;
    using System;
    using System.Windows.Forms;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    
    public partial class Wydruk : Form
    {

        /// <summary>
        /// Prints the group total (Ogolem code "G") only for keys B, C or D and only when
        /// P_Sum_grp_ is set. It first checks for room: 4 lines in the wide layout and 5 in the
        /// narrow one. If there is not enough room, Pocz_STRONY runs before the total.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_GrupaSUFIX()
        {
            if (Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D"))
            {
                if (parent.parent.P_Sum_grp_.Tak_Nie_P)
                {
                    // The comparison is strict. With a page length of 60 in the wide layout,
                    // v_NR_Lini = 56 gives 60 > 60, which is false, so the page stays. v_NR_Lini =
                    // 57 gives 61 > 60, so Pocz_STRONY runs.
                    if (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 4 > parent.parent.P_DL_strony.DL_strony_wydruku : parent.parent.v_NR_Lini + 5 > parent.parent.P_DL_strony.DL_strony_wydruku)
                    {
                        TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                        TaskPocz_STRONY.Run();

                        ProcessKeys(true);
                    }
                    TaskOgolem = Ogolem.Provide(this);
                    TaskOgolem.Run("G");

                    ProcessKeys(true);
                    // The counter advances by 3 (wide) or 4 (narrow), one less than the room
                    // tested above.
                    parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 3 : parent.parent.v_NR_Lini + 4;
                } 
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Zeroes the nine sub-group sums at the start of a sub-group, so each sub-group starts
        /// from zero. With key "A" nothing is reset here.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_PodGrpPREFIX()
        {
            if (Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D"))
            {
                v_S_WP_BO_PodGrp.S_Kwota = 0;
                v_S_Um_BO_PodGrp.S_Kwota = 0;
                v_S_WP_Milaro_PodGrp.S_Kwota = 0;
                v_S_Um_Milaro_PodGrp.S_Kwota = 0;
                v_S_WP_Roz_PodGrp.S_Kwota = 0;
                v_S_Um_Roz_PodGrp.S_Kwota = 0;
                v_S_UB_Okr_PodGrp.S_Kwota = 0;
                v_S_WP_BZ_PodGrp.S_Kwota = 0;
                v_S_Um_BZ_PodGrp.S_Kwota = 0;
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Prints the sub-group total (Ogolem code "P") only when P_Sum_podgr_ is set and the
        /// current record's WskWNP flag is false. This needs 3 lines of room in the wide layout and
        /// 4 in the narrow one.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_PodGrpSUFIX()
        {
            if (Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D"))
            {
                if (parent.parent.P_Sum_podgr_.Tak_Nie_P && !tableROB_KASTRA.WskWNP.Tak_Nie_P)
                {
                    if (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 3 > parent.parent.P_DL_strony.DL_strony_wydruku : parent.parent.v_NR_Lini + 4 > parent.parent.P_DL_strony.DL_strony_wydruku)
                    {
                        TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                        TaskPocz_STRONY.Run();

                        ProcessKeys(true);
                    }
                    TaskOgolem = Ogolem.Provide(this);
                    TaskOgolem.Run("P");

                    ProcessKeys(true);
                    // Advances by 2 (wide) or 3 (narrow), one less than the room checked before
                    // printing.
                    parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 2 : parent.parent.v_NR_Lini + 3;
                }
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Zeroes the nine KRST-level sums at the start of each KRST group, for keys B, C or D
        /// only.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_KRSTPREFIX()
        {
            if (Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D"))
            {
                v_S_WP_BO_KRST.S_Kwota = 0;
                v_S_Um_BO_KRST.S_Kwota = 0;
                v_S_WP_Milaro_KRST.S_Kwota = 0;
                v_S_Um_Milaro_KRST.S_Kwota = 0;
                v_S_WP_Roz_KRST.S_Kwota = 0;
                v_S_Um_Roz_KRST.S_Kwota = 0;
                v_S_UB_Okr_KRST.S_Kwota = 0;
                v_S_WP_BZ_KRST.S_Kwota = 0;
                v_S_Um_BZ_KRST.S_Kwota = 0;
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Prints the KRST total (Ogolem code "K") when P_Sum_rodzaj is set. It uses the same room
        /// check and line advance as the sub-group total.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_KRSTSUFIX()
        {
            if (Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D"))
            {
                if (parent.parent.P_Sum_rodzaj.Tak_Nie_P)
                {
                    if (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 3 > parent.parent.P_DL_strony.DL_strony_wydruku : parent.parent.v_NR_Lini + 4 > parent.parent.P_DL_strony.DL_strony_wydruku)
                    {
                        TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                        TaskPocz_STRONY.Run();

                        ProcessKeys(true);
                    }
                    TaskOgolem = Ogolem.Provide(this);
                    TaskOgolem.Run("K");

                    ProcessKeys(true);
                    parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 2 : parent.parent.v_NR_Lini + 3;
                }
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Builds this row's derived amounts before it is printed. Clearing FinalizeRecord here
        /// lets the guard in RowFinalize allow exactly one print per row.
        /// </summary>
        public virtual void RowInitialize()
        {
            executionControl.FinalizeRecord = false;

            // The depreciation for the period is the current amount plus the correction, e.g. 120
            // + (-20) = 100.
            v_UmBiezZaOkres.S_Kwota = v_Um_Biez.S_Kwota + v_Um_Kor.S_Kwota;
            // Closing gross value is opening + increases - decreases, e.g. 1000 + 200 - 50 = 1150.
            v_WB_BZ.S_Kwota = v_WP_BO.S_Kwota + v_WP_Przych.S_Kwota - v_WP_Rozch.S_Kwota;
            // Closing depreciation also adds the current and correction amounts, e.g. 300 + 40 -
            // 10 + 120 + (-20) = 430.
            v_Um_BZ.S_Kwota = v_Um_BO.S_Kwota + v_Um_Przych.S_Kwota - v_Um_Rozch.S_Kwota + v_Um_Biez.S_Kwota + v_Um_Kor.S_Kwota;
            // This control value comes straight from the table columns. RowFinalize prints "1"
            // when it differs from v_WB_BZ, and the same check against v_Um_BZ on the next line
            // prints "2".
            v_Kontrola_1.S_Kwota = tableROB_KASTRA.WPBrutto.S_Kwota - tableROB_KASTRA.WPRozOgRR.S_Kwota + tableROB_KASTRA.WPRozCzRR.S_Kwota;
            v_Kontrola_2.S_Kwota = tableROB_KASTRA.UmNarast.S_Kwota - tableROB_KASTRA.UmRozOgRR.S_Kwota + tableROB_KASTRA.UmRozCzRR.S_Kwota;
            // With P_Stan_brutto set, the printed value is the gross closing value; otherwise it
            // is net. Using the figures above, 1150 - 430 = 720.
            v_Wartosc_na_wydr.S_Kwota = parent.parent.P_Stan_brutto.Tak_Nie_P ? v_WB_BZ.S_Kwota : v_WB_BZ.S_Kwota - v_Um_BZ.S_Kwota;

            // Sumuj_Op runs only after all derived amounts for this row are set.
            TaskSumuj_Op = Sumuj_Op.Provide(this);
            TaskSumuj_Op.Run();

            recordInitControl.Visible = false;
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Handles keys only; all of the row's output is produced in RowFinalize.
        /// </summary>
        public virtual void RowContent()
        {
            ProcessKeys(true);
        }

        /// <summary>
        /// Numbers the row, breaks the page when needed, and prints the row in the layout chosen by
        /// P_Szeroki. It then advances the line counter and asks whether to stop when the last key
        /// was Esc.
        /// </summary>
        public virtual void RowFinalize()
        {
            // Returns when this row has already been finalized; RowInitialize clears the flag for
            // the next row.
            if (executionControl.FinalizeRecord)
            {
                return;
            }
            executionControl.FinalizeRecord = true;
            // The row number is incremented before printing, so the printed number includes this
            // row.
            parent.parent.v_LP = parent.parent.v_LP + 1;
            // A wide row takes 1 line and a narrow row takes 2, and this test uses >= rather than
            // >. With a page length of 60 in the wide layout, v_NR_Lini = 59 gives 60 >= 60, so
            // Pocz_STRONY runs before the row.
            if (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 1 >= parent.parent.P_DL_strony.DL_strony_wydruku : parent.parent.v_NR_Lini + 2 >= parent.parent.P_DL_strony.DL_strony_wydruku)
            {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run();

                ProcessKeys(true);
            }
            if (parent.parent.P_Szeroki.Tak_Nie_P)
            {
                // In the wide layout all columns go into one record. The inventory number is
                // formatted with the trimmed pattern from tableAMParAmorLink75.WzorNrInw. "T"
                // marks BlokadaBil, and "1" or "2" flag a mismatch with the control values.
                parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekordy_szeroki), new object[] {

		Language.Str(parent.parent.v_LP, "#####"),
		Language.Str(tableROB_KASTRA.KRST.KRST, "###Z0"),
		Language.Str(tableROB_KASTRA.NrFabr.NrFabr, "XXXXXXXXXXXXXXXXXXXX"),
		Language.Str(tableROB_KASTRA.NrInw.S_Indeks, Strings.STrim(parent.parent.tableAMParAmorLink75.WzorNrInw)),
		Language.Str(tableROB_KASTRA.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
		Language.Str(tableROB_KASTRA.StopaBil.S_Procent, "###.#"),
		Language.Str(tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw_, "##.#"),
		Language.Str(tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_, "XX", tableROB_KASTRA.LiczUmAm.range_S_Wsk_nalicz_amort_),
		Language.Str(tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji, "XX", tableROB_KASTRA.MetodaBil.range_S_Metoda_amortyzacji),
		Language.Str(tableROB_KASTRA.BlokadaBil.Tak_Nie_P ? "T" : "", "X"),
		Language.Str(v_WP_BO.S_Kwota, "N#########.##C"),
		Language.Str(v_Um_BO.S_Kwota, "N#########.##C"),
		Language.Str(v_WP_Przych.S_Kwota, "N#########.##C"),
		Language.Str(v_Um_Przych.S_Kwota, "N#########.##C"),
		Language.Str(v_WP_Rozch.S_Kwota, "N#########.##C"),
		Language.Str(v_Um_Rozch.S_Kwota, "N#########.##C"),
		Language.Str(v_UmBiezZaOkres.S_Kwota, "N#########.##C"),
		Language.Str(v_Wartosc_na_wydr.S_Kwota, "N#########.##C"),
		Language.Str(v_Um_BZ.S_Kwota, "N#########.##C"),
		Language.Str(v_Kontrola_1.S_Kwota != v_WB_BZ.S_Kwota ? "1" : "", "X"),
		Language.Str(v_Kontrola_2.S_Kwota != v_Um_BZ.S_Kwota ? "2" : "", "X"),
		Language.Str(v_dodatek, format_v_dodatek)}, new object[0], new object[0]);
            }
            // This test is the inverse of the one above, so exactly one of the two layouts is
            // appended for each row.
            if (!parent.parent.P_Szeroki.Tak_Nie_P)
            {
                // The narrow layout carries the same values, but the four depreciation amounts
                // (BO, increases, decreases, closing) come after v_dodatek. Only this layout
                // advances the counter by two lines.
                parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekordy_waski), new object[] {

		Language.Str(parent.parent.v_LP, "#####"),
		Language.Str(tableROB_KASTRA.KRST.KRST, "###Z0"),
		Language.Str(tableROB_KASTRA.NrFabr.NrFabr, "XXXXXXXXXXXXXXXXXXXX"),
		Language.Str(tableROB_KASTRA.NrInw.S_Indeks, Strings.STrim(parent.parent.tableAMParAmorLink75.WzorNrInw)),
		Language.Str(tableROB_KASTRA.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
		Language.Str(tableROB_KASTRA.StopaBil.S_Procent, "###.#"),
		Language.Str(tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw_, "##.#"),
		Language.Str(tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_, "XX", tableROB_KASTRA.LiczUmAm.range_S_Wsk_nalicz_amort_),
		Language.Str(tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji, "XX", tableROB_KASTRA.MetodaBil.range_S_Metoda_amortyzacji),
		Language.Str(tableROB_KASTRA.BlokadaBil.Tak_Nie_P ? "T" : "", "X"),
		Language.Str(v_WP_BO.S_Kwota, "N#########.##C"),
		Language.Str(v_WP_Przych.S_Kwota, "N#########.##C"),
		Language.Str(v_WP_Rozch.S_Kwota, "N#########.##C"),
		Language.Str(v_UmBiezZaOkres.S_Kwota, "N#########.##C"),
		Language.Str(v_Wartosc_na_wydr.S_Kwota, "N#########.##C"),
		Language.Str(v_Kontrola_1.S_Kwota != v_WB_BZ.S_Kwota ? "1" : "", "X"),
		Language.Str(v_Kontrola_2.S_Kwota != v_Um_BZ.S_Kwota ? "2" : "", "X"),
		Language.Str(v_dodatek, format_v_dodatek),

		Language.Str(v_Um_BO.S_Kwota, "N#########.##C"),
		Language.Str(v_Um_Przych.S_Kwota, "N#########.##C"),
		Language.Str(v_Um_Rozch.S_Kwota, "N#########.##C"),
		Language.Str(v_Um_BZ.S_Kwota, "N#########.##C")}, new object[0], new object[0]);
            }
            // Advances the shared counter by the lines the row used, matching the room test made
            // before printing.
            parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 1 : parent.parent.v_NR_Lini + 2;
            // Only Esc opens the question. The current v_Czy_nacis_ESC is passed in, and the
            // answer in Odpowiedz replaces it.
            if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
            {
                ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
                ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk?", parent.parent.v_Czy_nacis_ESC, false, true);
                parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
                ProcessKeys(true);
            }
            ProcessKeys(true);
        }
        /// <summary>
        /// Points the ROB_KASTRA table at the trimmed full path held in
        /// parent.v_plik_rob.Pelny_plik.
        /// </summary>
        private void InitDatabaseNames()
        {

            TableROB_KASTRA.SetSource(Strings.STrim(parent.v_plik_rob.Pelny_plik));
        }

        /// <summary>
        /// Sets the columns, filter, order and parameters for ROB_KASTRA, then the field lists,
        /// filters and order for four lookup tables. Parameters are bound only for ROB_KASTRA.
        /// </summary>
        private void InitDatabase()
        {

            executionControl.RestoreCurrentMode();

            tableROB_KASTRA.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,DSP,SyRodzWNP,NrInw,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,WskWNP,SyGrWNP,Nazwa,StopaBil,WspPodwBil,LiczUmAm,MetodaBil,BlokadaBil,Sezon,WPBOMM,WPBORR,UmBOMM,UmBORR,WPPrzychMM,WPPrzychRR,UmPrzychMM,UmPrzychRR,WPRozOgMM,WPRozOgRR,UmRozOgMM,UmRozOgRR,UmBiezMM,UmBiezRR,UmKorMM,UmKorRR,WPBrutto,WPRozCzRR,UmNarast,UmRozCzRR,WskRozchCa,NrFabr,MetodaPod,SyMod");
            tableROB_KASTRA.CreateTable();
            // Rok and Miesiac must match exactly, and SyZak, KRST and WskWNP must fall within
            // their ranges. Each dictionary or date bound is ignored when its Option parameter
            // equals 1. If P_narast is not set, a row needs nonzero WPBOMM, or WskRozchCa not 1,
            // or nonzero WPPrzychMM, or P_Rozchodow_ set. For WskWNP rows, a nonblank P_GrWNP must
            // equal SyGrWNP.
            tableROB_KASTRA.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND ((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax))) AND ((@DzEksplMinOption = 1) OR ((DzEkspl >= @DzEksplMin))) AND ((@DzEksplMaxOption = 1) OR ((DzEkspl <= @DzEksplMax))) AND (WskWNP >= @WskWNPMin) AND (WskWNP <= @WskWNPMax) AND (((@parent_parent_P_narast_Tak_Nie_P = 1) OR (not ((@parent_parent_P_narast_Tak_Nie_P = 1)) AND ((((WPBOMM <> 0) OR not ((WskRozchCa = 1))) OR (WPPrzychMM <> 0)) OR (@parent_parent_P_Rozchodow__Tak_Nie_P = 1)))) AND ((case when ((WskWNP = 1) AND (ltrim(rtrim(@parent_parent_P_GrWNP_SySlownik)) <> '')) then (case when (@parent_parent_P_GrWNP_SySlownik = SyGrWNP) then 1 else 0 end) else 1 end) = 1))");
            // A custom sort wins if one is set. Otherwise the key index comes from P_Klucz: "A"
            // gives 7, "B" gives 4, "C" gives 5, and anything else gives 6.
            tableROB_KASTRA.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROB_KASTRA.GetKey(Strings.StrEquals(parent.parent.P_Klucz, "A") ? 7 : Strings.StrEquals(parent.parent.P_Klucz, "B") ? 4 : Strings.StrEquals(parent.parent.P_Klucz, "C") ? 5 : 6, true));
            DataSourcetableROB_KASTRA = tableROB_KASTRA.GetSource();
            // Parameters are bound and the source initialized only when GetSource returned a
            // source.
            if (DataSourcetableROB_KASTRA != null)
            {
                DataSourcetableROB_KASTRA.AddQuery("RokMin", tableROB_KASTRA.PrepareRok(parent.parent.P_rok.Rok));
                DataSourcetableROB_KASTRA.AddQuery("RokMax", tableROB_KASTRA.PrepareRok(parent.parent.P_rok.Rok));
                DataSourcetableROB_KASTRA.AddQuery("MiesiacMin", tableROB_KASTRA.PrepareMiesiac(parent.parent.P_mc.Miesiac));
                DataSourcetableROB_KASTRA.AddQuery("MiesiacMax", tableROB_KASTRA.PrepareMiesiac(parent.parent.P_mc.Miesiac));
                DataSourcetableROB_KASTRA.AddQuery("SyZakMin", tableROB_KASTRA.PrepareSyZak(parent.parent.P_zakl_od.SY_zakladu_Z));
                DataSourcetableROB_KASTRA.AddQuery("SyZakMax", tableROB_KASTRA.PrepareSyZak(parent.parent.P_zakl_do.SY_zakladu_Z));
                DataSourcetableROB_KASTRA.AddQuery("KRSTMin", tableROB_KASTRA.PrepareKRST(parent.parent.P_KRST_od));
                DataSourcetableROB_KASTRA.AddQuery("KRSTMax", tableROB_KASTRA.PrepareKRST(parent.parent.P_KRST_do));
                // Dictionary bounds go through AddOption, matching the Option flags in the filter.
                // The lower bound is passed through Language.CondValue with a not-empty test on
                // the dictionary key.
                DataSourcetableROB_KASTRA.AddOption("SyGrRoMajMin", tableROB_KASTRA.PrepareSyGrRoMaj(Language.CondValue(!Strings.StrEquals(parent.parent.P_GrMaj_od.SySlownik, ""), parent.parent.P_GrMaj_od.SySlownik)));
                DataSourcetableROB_KASTRA.AddOption("SyGrRoMajMax", tableROB_KASTRA.PrepareSyGrRoMaj(parent.parent.P_GrMaj_do.SySlownik));
                DataSourcetableROB_KASTRA.AddOption("SyRoMajMin", tableROB_KASTRA.PrepareSyRoMaj(Language.CondValue(!Strings.StrEquals(parent.parent.P_RoMaj_od.SySlownik, ""), parent.parent.P_RoMaj_od.SySlownik)));
                DataSourcetableROB_KASTRA.AddOption("SyRoMajMax", tableROB_KASTRA.PrepareSyRoMaj(parent.parent.P_RoMaj_do.SySlownik));
                DataSourcetableROB_KASTRA.AddOption("SyGoWyMin", tableROB_KASTRA.PrepareSyGoWy(Language.CondValue(!Strings.StrEquals(parent.parent.P_SSGW_od.SySlownik, ""), parent.parent.P_SSGW_od.SySlownik)));
                DataSourcetableROB_KASTRA.AddOption("SyGoWyMax", tableROB_KASTRA.PrepareSyGoWy(parent.parent.P_SSGW_do.SySlownik));
                DataSourcetableROB_KASTRA.AddOption("SyRodzDzMin", tableROB_KASTRA.PrepareSyRodzDz(Language.CondValue(!Strings.StrEquals(parent.parent.P_RodzDz_od.SySlownik, ""), parent.parent.P_RodzDz_od.SySlownik)));
                DataSourcetableROB_KASTRA.AddOption("SyRodzDzMax", tableROB_KASTRA.PrepareSyRodzDz(parent.parent.P_RodzDz_do.SySlownik));
                DataSourcetableROB_KASTRA.AddOption("SyTypMin", tableROB_KASTRA.PrepareSyTyp(Language.CondValue(!Strings.StrEquals(parent.parent.P_Typ_od.SySlownik, ""), parent.parent.P_Typ_od.SySlownik)));
                DataSourcetableROB_KASTRA.AddOption("SyTypMax", tableROB_KASTRA.PrepareSyTyp(parent.parent.P_Typ_do.SySlownik));
                // Both date bounds are conditional: a date equal to new DateTime(0) counts as
                // unset.
                DataSourcetableROB_KASTRA.AddOption("DzEksplMin", tableROB_KASTRA.PrepareDzEkspl(Language.CondValue(!DateTime.Equals(parent.parent.P_DzEkspl_od.Data, new DateTime(0)), parent.parent.P_DzEkspl_od.Data)));
                DataSourcetableROB_KASTRA.AddOption("DzEksplMax", tableROB_KASTRA.PrepareDzEkspl(Language.CondValue(!DateTime.Equals(parent.parent.P_DzEkspl_do.Data, new DateTime(0)), parent.parent.P_DzEkspl_do.Data)));
                // WskWNPMin is false when P_ST is set; WskWNPMax is true when P_WNP is set. With
                // only P_ST set, the range is false..false; with both set, false..true; with
                // neither set, true..false, which matches no row.
                DataSourcetableROB_KASTRA.AddQuery("WskWNPMin", tableROB_KASTRA.PrepareWskWNP((parent.parent.P_ST.Tak_Nie_P ? 0 : 1) != 0));
                DataSourcetableROB_KASTRA.AddQuery("WskWNPMax", tableROB_KASTRA.PrepareWskWNP((parent.parent.P_WNP.Tak_Nie_P ? 1 : 0) != 0));
                DataSourcetableROB_KASTRA.Add("parent_parent_P_narast_Tak_Nie_P", parent.parent.P_narast.Tak_Nie_P);
                DataSourcetableROB_KASTRA.Add("parent_parent_P_Rozchodow__Tak_Nie_P", parent.parent.P_Rozchodow_.Tak_Nie_P);
                DataSourcetableROB_KASTRA.Add("parent_parent_P_GrWNP_SySlownik", parent.parent.P_GrWNP.SySlownik);
                // InitSource runs after every parameter above has been added.
                DataSourcetableROB_KASTRA.InitSource();
            }

            // The lookup tables are filtered on exact key values whose parameters are not bound in
            // this method.
            tableAMSZaklLink66.SetFields("Rok,SyZak,NaZak");
            tableAMSZaklLink66.CreateTable();
            tableAMSZaklLink66.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            tableAMSZaklLink66.SetOrder(tableAMSZaklLink66.GetKey(1, true));
            DataSource66tableAMSZakl = tableAMSZaklLink66.GetSource();

            tableAMStanKoszLink72.SetFields("Rok,SyZak,SyStan,NaStan,AdStan");
            tableAMStanKoszLink72.CreateTable();
            tableAMStanKoszLink72.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
            tableAMStanKoszLink72.SetOrder(tableAMStanKoszLink72.GetKey(1, true));
            DataSource72tableAMStanKosz = tableAMStanKoszLink72.GetSource();

            tableAMSezonLink80.SetFields("Rok,KRST,NrInw,IloMies");
            tableAMSezonLink80.CreateTable();
            tableAMSezonLink80.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMSezonLink80.SetOrder(tableAMSezonLink80.GetKey(1, true));
            DataSource80tableAMSezon = tableAMSezonLink80.GetSource();

            tableDokPrzerzLink151.SetFields("Rok,Mc,NrInw,NrKol,PartSyZak");
            tableDokPrzerzLink151.CreateTable();
            tableDokPrzerzLink151.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin) AND (NrInw = @NrInwMin)");
            tableDokPrzerzLink151.SetOrder(tableDokPrzerzLink151.GetKey(1, false));
            DataSource151tableDokPrzerz = tableDokPrzerzLink151.GetSource();
        }
        /// <summary>
        /// Sets up the execution control and the report section objects, runs the form modally, and
        /// resets the ROB_KASTRA source when the dialog returns.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            // The GUI flow, the form initializer and the terminate method are all wired before the
            // dialog opens.
            executionControl.Flow = new GUIFlowControl(this.PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
            // Update handlers are registered before the dialog is shown.
            RegisterUpdateHandlers();
            // One object is created per report section, with wide (szeroki) and narrow (waski)
            // variants of the headers, cost-centre lines and rows.
            textDataWydruk_Naglowek_STR_pelny_szeroki_4 = new Report_Wydruk_Naglowek_STR_pelny_szeroki_4(this);
            textDataWydruk_Naglowek_STR_pelny_waski_4 = new Report_Wydruk_Naglowek_STR_pelny_waski_4(this);
            textDataWydruk_Koniec_STR_4 = new Report_Wydruk_Koniec_STR_4(this);
            textDataWydruk_Naglowek_STR_krot_szeroki_4 = new Report_Wydruk_Naglowek_STR_krot_szeroki_4(this);
            textDataWydruk_Naglowek_STR_krot_waski_4 = new Report_Wydruk_Naglowek_STR_krot_waski_4(this);
            textDataWydruk_StanKosz_szeroki = new Report_Wydruk_StanKosz_szeroki(this);
            textDataWydruk_StanKosz_waski = new Report_Wydruk_StanKosz_waski(this);
            textDataWydruk_Rekordy_szeroki = new Report_Wydruk_Rekordy_szeroki(this);
            textDataWydruk_Rekordy_waski = new Report_Wydruk_Rekordy_waski(this);
            executionControl.ShowDialog(this);
            // Runs after ShowDialog returns, once the report run has ended.
            TableROB_KASTRA.ResetSource();
        }
    }
}
