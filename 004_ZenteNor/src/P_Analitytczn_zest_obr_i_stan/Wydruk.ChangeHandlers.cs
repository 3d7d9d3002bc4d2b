/*
 * Drives a fixed-asset listing printed over the rows of the ROB_KASTRA work table, with subtotals
 * at group, subgroup and KRST level. For keys B, C and D, the prefix handlers zero that level's
 * nine amount fields and the suffix handlers print that level's subtotal through Ogolem with a
 * one-letter code. Every print step first checks the shared line counter v_NR_Lini on
 * parent.parent against the page length and runs Pocz_STRONY when the block would not fit.
 * RowInitialize derives each row's amounts and runs Sumuj_Op, and RowFinalize prints the row in
 * the wide or narrow layout. InitDatabase builds the filtered, ordered query from the settings on
 * parent.parent, and Run wires the form and the report layouts and then shows the dialog.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan {
    using global::ZenteNor.AllPrograms;
    using global::RalsaDex;
    using global::KMPRuntime.Flow;
    using global::KMPRuntime.Lang;
    using global::KMPRuntime.Report;
    using global::System.Windows.Forms;
    using global::ZenteNor.P_Analitytczn_zest_obr_i_stan;

    public partial class Wydruk:Form {
        /// <summary>
        /// Group suffix, used only for keys B, C and D with P_Sum_grp_ set. The block needs 4 more
        /// lines in the wide layout and 5 in the narrow one. With a page length of 60 and v_NR_Lini
        /// at 57 in the wide layout, 61 &gt; 60, so Pocz_STRONY runs before Ogolem prints the "G"
        /// subtotal.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_GrupaSUFIX(){
            // Any other key, including A, skips all group handling here, and only the trailing
            // ProcessKeys call runs.
            if (Strings.StrEquals (this.parent.parent.P_Klucz , "B") || Strings.StrEquals (this.parent.parent.P_Klucz , "C") || Strings.StrEquals (this.parent.parent.P_Klucz , "D")) {
                if (this.parent.parent.P_Sum_grp_.Tak_Nie_P ) {
                    if ((this.parent.parent.P_Szeroki .Tak_Nie_P  ? (this.parent.parent.v_NR_Lini  + 4) : (this.parent.parent.v_NR_Lini  + 5)) > this.parent.parent.P_DL_strony.DL_strony_wydruku ) {
                        TaskPocz_STRONY  = Pocz_STRONY .Provide(this );
                        TaskPocz_STRONY .Run();
                        ProcessKeys(true);
                    }
                    TaskOgolem  = Ogolem .Provide(this );
                    TaskOgolem .Run("G");
                    ProcessKeys(true);
                    // The counter goes up by 3 in the wide layout and 4 in the narrow one, one
                    // line less than the space check above reserved.
                    this.parent.parent.v_NR_Lini = (this.parent.parent.P_Szeroki.Tak_Nie_P ? (this.parent.parent.v_NR_Lini + 3) : (this.parent.parent.v_NR_Lini + 4));
                }
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Subgroup prefix for keys B to D: it sets the nine subgroup amount fields to zero before
        /// the subgroup's rows are handled, so values from the previous subgroup are not carried
        /// into this one.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_PodGrpPREFIX(){
            if (Strings.StrEquals (this.parent.parent.P_Klucz , "B") || Strings.StrEquals (this.parent.parent.P_Klucz , "C") || Strings.StrEquals (this.parent.parent.P_Klucz , "D")) {
                this.v_S_WP_BO_PodGrp.S_Kwota = 0;
                this.v_S_Um_BO_PodGrp.S_Kwota = 0;
                this.v_S_WP_Milaro_PodGrp.S_Kwota = 0;
                this.v_S_Um_Milaro_PodGrp.S_Kwota = 0;
                this.v_S_WP_Roz_PodGrp.S_Kwota = 0;
                this.v_S_Um_Roz_PodGrp.S_Kwota = 0;
                this.v_S_UB_Okr_PodGrp.S_Kwota = 0;
                this.v_S_WP_BZ_PodGrp.S_Kwota = 0;
                this.v_S_Um_BZ_PodGrp.S_Kwota = 0;
            }
            ProcessKeys(true);
        }

        public virtual void ChangeFinalize_field_vs_PodGrpSUFIX(){
            if (Strings.StrEquals (this.parent.parent.P_Klucz , "B") || Strings.StrEquals (this.parent.parent.P_Klucz , "C") || Strings.StrEquals (this.parent.parent.P_Klucz , "D")) {
                // The subgroup subtotal also depends on the record current in tableROB_KASTRA when
                // the suffix fires: if its WskWNP flag is set, no "P" subtotal is printed and the
                // line counter is left unchanged.
                if (this.parent.parent.P_Sum_podgr_.Tak_Nie_P  && !this.tableROB_KASTRA.WskWNP .Tak_Nie_P ) {
                    // The space check here is 3 lines in the wide layout and 4 in the narrow one,
                    // one less than the group suffix uses.
                    if ((this.parent.parent.P_Szeroki .Tak_Nie_P  ? (this.parent.parent.v_NR_Lini  + 3) : (this.parent.parent.v_NR_Lini  + 4)) > this.parent.parent.P_DL_strony.DL_strony_wydruku ) {
                        TaskPocz_STRONY  = Pocz_STRONY .Provide(this );
                        TaskPocz_STRONY .Run();
                        ProcessKeys(true);
                    }
                    TaskOgolem  = Ogolem .Provide(this );
                    TaskOgolem .Run("P");
                    ProcessKeys(true);
                    // The counter advances by 2 in the wide layout and 3 in the narrow one after
                    // the "P" subtotal.
                    this.parent.parent.v_NR_Lini = (this.parent.parent.P_Szeroki.Tak_Nie_P ? (this.parent.parent.v_NR_Lini + 2) : (this.parent.parent.v_NR_Lini + 3));
                }
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// KRST-level prefix, keyed on the same B, C and D values as the other levels, zeroing the
        /// nine KRST amount fields.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_KRSTPREFIX(){
            if (Strings.StrEquals (this.parent.parent.P_Klucz , "B") || Strings.StrEquals (this.parent.parent.P_Klucz , "C") || Strings.StrEquals (this.parent.parent.P_Klucz , "D")) {
                this.v_S_WP_BO_KRST.S_Kwota = 0;
                this.v_S_Um_BO_KRST.S_Kwota = 0;
                this.v_S_WP_Milaro_KRST.S_Kwota = 0;
                this.v_S_Um_Milaro_KRST.S_Kwota = 0;
                this.v_S_WP_Roz_KRST.S_Kwota = 0;
                this.v_S_Um_Roz_KRST.S_Kwota = 0;
                this.v_S_UB_Okr_KRST.S_Kwota = 0;
                this.v_S_WP_BZ_KRST.S_Kwota = 0;
                this.v_S_Um_BZ_KRST.S_Kwota = 0;
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// The KRST suffix is gated on P_Sum_rodzaj alone, without the WskWNP test used by the
        /// subgroup suffix. It prints with code "K" and uses the same 3/4 space check and 2/3
        /// advance as the subgroup suffix.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_KRSTSUFIX(){
            if (Strings.StrEquals (this.parent.parent.P_Klucz , "B") || Strings.StrEquals (this.parent.parent.P_Klucz , "C") || Strings.StrEquals (this.parent.parent.P_Klucz , "D")) {
                if (this.parent.parent.P_Sum_rodzaj.Tak_Nie_P ) {
                    if ((this.parent.parent.P_Szeroki .Tak_Nie_P  ? (this.parent.parent.v_NR_Lini  + 3) : (this.parent.parent.v_NR_Lini  + 4)) > this.parent.parent.P_DL_strony.DL_strony_wydruku ) {
                        TaskPocz_STRONY  = Pocz_STRONY .Provide(this );
                        TaskPocz_STRONY .Run();
                        ProcessKeys(true);
                    }
                    TaskOgolem  = Ogolem .Provide(this );
                    TaskOgolem .Run("K");
                    ProcessKeys(true);
                    this.parent.parent.v_NR_Lini = (this.parent.parent.P_Szeroki.Tak_Nie_P ? (this.parent.parent.v_NR_Lini + 2) : (this.parent.parent.v_NR_Lini + 3));
                }
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Runs once per row before it is printed, and computes the amounts that RowFinalize
        /// formats.
        /// </summary>
        public virtual void RowInitialize(){
            // Clearing this flag lets RowFinalize print the row once. RowFinalize sets the flag
            // again, so a repeated call for the same row returns at once.
            this.executionControl.FinalizeRecord = false;
            // Depreciation for the period is the current charge plus the correction, for example
            // 120 + (-20) = 100.
            this.v_UmBiezZaOkres.S_Kwota = (this.v_Um_Biez.S_Kwota + this.v_Um_Kor.S_Kwota);
            // Closing gross value: opening plus additions minus disposals. For example, 1000 + 200
            // - 50 = 1150.
            this.v_WB_BZ.S_Kwota = ((this.v_WP_BO.S_Kwota + this.v_WP_Przych.S_Kwota) - this.v_WP_Rozch.S_Kwota);
            // Closing depreciation adds the period charge and the correction to the opening
            // balance net of movements. For example, 300 + 40 - 10 + 100 + 0 = 430.
            this.v_Um_BZ.S_Kwota = ((((this.v_Um_BO.S_Kwota + this.v_Um_Przych.S_Kwota) - this.v_Um_Rozch.S_Kwota) + this.v_Um_Biez.S_Kwota) + this.v_Um_Kor.S_Kwota);
            // The two check values are built from table fields independent of the sums above.
            // RowFinalize prints "1" or "2" when a check value differs from WB_BZ or Um_BZ.
            this.v_Kontrola_1.S_Kwota = ((this.tableROB_KASTRA.WPBrutto.S_Kwota - this.tableROB_KASTRA.WPRozOgRR.S_Kwota) + this.tableROB_KASTRA.WPRozCzRR.S_Kwota);
            this.v_Kontrola_2.S_Kwota = ((this.tableROB_KASTRA.UmNarast.S_Kwota - this.tableROB_KASTRA.UmRozOgRR.S_Kwota) + this.tableROB_KASTRA.UmRozCzRR.S_Kwota);
            // With P_Stan_brutto set, the printed value is the gross closing value. Otherwise it
            // is net: with the numbers above, 1150 - 430 = 720.
            this.v_Wartosc_na_wydr.S_Kwota = (this.parent.parent.P_Stan_brutto.Tak_Nie_P  ? this.v_WB_BZ.S_Kwota : (this.v_WB_BZ.S_Kwota - this.v_Um_BZ.S_Kwota));
            // Sumuj_Op runs only after every derived amount for this row is set, so it works on
            // the current row's values.
            TaskSumuj_Op  = Sumuj_Op .Provide(this );
            TaskSumuj_Op .Run();
            this.recordInitControl.Visible = false;
            ProcessKeys(true);
            ProcessKeys(true);
        }

        public virtual void RowContent(){
            ProcessKeys(true);
        }

        /// <summary>
        /// Prints the current row and advances the shared counters. The FinalizeRecord guard stops
        /// a second print of the same row.
        /// </summary>
        public virtual void RowFinalize(){
            if (this.executionControl.FinalizeRecord ) {
                return;
            }
            this.executionControl.FinalizeRecord = true;
            // v_LP is the running ordinal printed in the first column, and it counts across all
            // groups on parent.parent.
            this.parent.parent.v_LP = (this.parent.parent.v_LP + 1);
            // This check uses >= where the suffixes use >, with 1 line in the wide layout and 2 in
            // the narrow one. With a page length of 60 and v_NR_Lini at 59 in the wide layout, 60
            // >= 60 starts a new page.
            if ((this.parent.parent.P_Szeroki .Tak_Nie_P  ? (this.parent.parent.v_NR_Lini  + 1) : (this.parent.parent.v_NR_Lini  + 2)) >= this.parent.parent.P_DL_strony.DL_strony_wydruku ) {
                TaskPocz_STRONY  = Pocz_STRONY .Provide(this );
                TaskPocz_STRONY .Run();
                ProcessKeys(true);
            }
            if (this.parent.parent.P_Szeroki.Tak_Nie_P ) {
                // Wide layout. The third column shows DSP for ordinary assets and SyRodzWNP when
                // WskWNP is set. The inventory number uses the trimmed pattern WzorNrInw from the
                // parameter table, and the month count appears only for seasonal assets. The order
                // of the values must match the placeholders of Report_Wydruk_Rekordy_szeroki_6.
                this.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekordy_szeroki_6), new object[] { Language .Str(this.parent.parent.v_LP , "#####"), Language .Str(this.tableROB_KASTRA.KRST.KRST , "###Z0"), Language .Str((!this.tableROB_KASTRA.WskWNP.Tak_Nie_P  ? this.tableROB_KASTRA.DSP.DSP : this.tableROB_KASTRA.SyRodzWNP.SySlownik), "XXXXXX"), Language .Str(this.tableROB_KASTRA.NrInw.S_Indeks , Strings.STrim(this.parent.parent.tableAMParAmorLink75.WzorNrInw)), Language .Str(this.tableROB_KASTRA.Nazwa.NZ_asortymentu , "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), Language .Str(this.tableROB_KASTRA.StopaBil.S_Procent , "###.#"), Language .Str(this.tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw_ , "##.#"), Language .Str(this.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_ , "XX", this.tableROB_KASTRA.LiczUmAm.range_S_Wsk_nalicz_amort_), Language .Str(this.tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji , "XX", this.tableROB_KASTRA.MetodaBil.range_S_Metoda_amortyzacji), Language .Str((this.tableROB_KASTRA.BlokadaBil.Tak_Nie_P  ? "T" : ""), "X"), Language .Str((this.tableROB_KASTRA.Sezon.Tak_Nie_P  ? Language .Str(this.tableAMSezonLink79.IloMies , "##") : ""), "XX"), Language .Str(this.v_WP_BO.S_Kwota , "N#########.##C"), Language .Str(this.v_Um_BO.S_Kwota , "N#########.##C"), Language .Str(this.v_WP_Przych.S_Kwota , "N#########.##C"), Language .Str(this.v_Um_Przych.S_Kwota , "N#########.##C"), Language .Str(this.v_WP_Rozch.S_Kwota , "N#########.##C"), Language .Str(this.v_Um_Rozch.S_Kwota , "N#########.##C"), Language .Str(this.v_UmBiezZaOkres.S_Kwota , "N#########.##C"), Language .Str(this.v_Wartosc_na_wydr.S_Kwota , "N#########.##C"), Language .Str(this.v_Um_BZ.S_Kwota , "N#########.##C"), Language .Str(((this.v_Kontrola_1.S_Kwota != this.v_WB_BZ.S_Kwota ) ? "1" : ""), "X"), Language .Str(((this.v_Kontrola_2.S_Kwota != this.v_Um_BZ.S_Kwota ) ? "2" : ""), "X"), Language .Str(this.v_dodatek , this.Formatv_dodatek)}, new object[0], new object[0]);
            }
            if (!this.parent.parent.P_Szeroki.Tak_Nie_P ) {
                // Narrow layout with the same values. The four depreciation columns Um_BO,
                // Um_Przych, Um_Rozch and Um_BZ come after v_dodatek, matching
                // Report_Wydruk_Rekordy_waski_3. Reordering them breaks the layout.
                this.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekordy_waski_3), new object[] { Language .Str(this.parent.parent.v_LP , "#####"), Language .Str(this.tableROB_KASTRA.KRST.KRST , "###Z0"), Language .Str((!this.tableROB_KASTRA.WskWNP.Tak_Nie_P  ? this.tableROB_KASTRA.DSP.DSP : this.tableROB_KASTRA.SyRodzWNP.SySlownik), "XXXXXX"), Language .Str(this.tableROB_KASTRA.NrInw.S_Indeks , Strings.STrim(this.parent.parent.tableAMParAmorLink75.WzorNrInw)), Language .Str(this.tableROB_KASTRA.Nazwa.NZ_asortymentu , "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), Language .Str(this.tableROB_KASTRA.StopaBil.S_Procent , "###.#"), Language .Str(this.tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw_ , "##.#"), Language .Str(this.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_ , "XX", this.tableROB_KASTRA.LiczUmAm.range_S_Wsk_nalicz_amort_), Language .Str(this.tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji , "XX", this.tableROB_KASTRA.MetodaBil.range_S_Metoda_amortyzacji), Language .Str((this.tableROB_KASTRA.BlokadaBil.Tak_Nie_P  ? "T" : ""), "X"), Language .Str((this.tableROB_KASTRA.Sezon.Tak_Nie_P  ? Language .Str(this.tableAMSezonLink79.IloMies , "##") : ""), "XX"), Language .Str(this.v_WP_BO.S_Kwota , "N#########.##C"), Language .Str(this.v_WP_Przych.S_Kwota , "N#########.##C"), Language .Str(this.v_WP_Rozch.S_Kwota , "N#########.##C"), Language .Str(this.v_UmBiezZaOkres.S_Kwota , "N#########.##C"), Language .Str(this.v_Wartosc_na_wydr.S_Kwota , "N#########.##C"), Language .Str(((this.v_Kontrola_1.S_Kwota != this.v_WB_BZ.S_Kwota ) ? "1" : ""), "X"), Language .Str(((this.v_Kontrola_2.S_Kwota != this.v_Um_BZ.S_Kwota ) ? "2" : ""), "X"), Language .Str(this.v_dodatek , this.Formatv_dodatek), Language .Str(this.v_Um_BO.S_Kwota , "N#########.##C"), Language .Str(this.v_Um_Przych.S_Kwota , "N#########.##C"), Language .Str(this.v_Um_Rozch.S_Kwota , "N#########.##C"), Language .Str(this.v_Um_BZ.S_Kwota , "N#########.##C")}, new object[0], new object[0]);
            }
            // The advance of 1 line in the wide layout and 2 in the narrow one matches the space
            // check made before printing.
            this.parent.parent.v_NR_Lini = (this.parent.parent.P_Szeroki.Tak_Nie_P ? (this.parent.parent.v_NR_Lini + 1) : (this.parent.parent.v_NR_Lini + 2));
            // After each printed row, Esc opens a yes/no question about stopping the printout. The
            // current v_Czy_nacis_ESC value is passed in with the question, and the answer is
            // written back to the same field on parent.parent.
            if (Strings.StrEquals (Keyboard.GetLastKey(), "<Esc>")) {
                ProgiTN_decyzja  = ClassRepository .Repository.Provide<IiTN_decyzja >(this );
                ProgiTN_decyzja .Run("Czy chcesz przerwać wydruk?", new bool?(this.parent.parent.v_Czy_nacis_ESC ), new bool?(false), new bool?(true));
                this.parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
                ProcessKeys(true);
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Binds the work table to the trimmed full path of the working file held by parent. This
        /// must happen before InitDatabase builds its query on that table.
        /// </summary>
        private void InitDatabaseNames() {
            TableROB_KASTRA.SetSource(Strings.STrim(this.parent.v_plik_rob.Pelny_plik ));
        }

        /// <summary>
        /// Builds the main query and the lookup tables. Every parameter value comes from the
        /// settings on parent.parent.
        /// </summary>
        private void InitDatabase(){
            this.executionControl.RestoreCurrentMode();
            this.tableROB_KASTRA.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,DSP,SyRodzWNP,NrInw,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,WskWNP,SyGrWNP,Nazwa,StopaBil,WspPodwBil,LiczUmAm,MetodaBil,BlokadaBil,Sezon,WPBOMM,WPBORR,UmBOMM,UmBORR,WPPrzychMM,WPPrzychRR,UmPrzychMM,UmPrzychRR,WPRozOgMM,WPRozOgRR,UmRozOgMM,UmRozOgRR,UmBiezMM,UmBiezRR,UmKorMM,UmKorRR,WPBrutto,WPRozCzRR,UmNarast,UmRozCzRR,WskRozchCa,MetodaPod,SyMod");
            this.tableROB_KASTRA.CreateTable();
            // Year and month must match exactly, and SyZak and KRST must fall within the given
            // ranges. Each optional bound has an @...Option parameter, and when it equals 1 that
            // comparison is dropped. When P_narast is not set, a row also needs WPBOMM or
            // WPPrzychMM nonzero, WskRozchCa not 1, or P_Rozchodow_ set. For WNP rows with a
            // non-blank P_GrWNP, SyGrWNP must equal it.
            this.tableROB_KASTRA.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND ((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax))) AND ((@DzEksplMinOption = 1) OR ((DzEkspl >= @DzEksplMin))) AND ((@DzEksplMaxOption = 1) OR ((DzEkspl <= @DzEksplMax))) AND (WskWNP >= @WskWNPMin) AND (WskWNP <= @WskWNPMax) AND (((@parent_parent_P_narast_Tak_Nie_P = 1) OR (not ((@parent_parent_P_narast_Tak_Nie_P = 1)) AND ((((WPBOMM <> 0) OR not ((WskRozchCa = 1))) OR (WPPrzychMM <> 0)) OR (@parent_parent_P_Rozchodow__Tak_Nie_P = 1)))) AND ((case when ((WskWNP = 1) AND (ltrim(rtrim(@parent_parent_P_GrWNP_SySlownik)) <> '')) then (case when (@parent_parent_P_GrWNP_SySlownik = SyGrWNP) then 1 else 0 end) else 1 end) = 1))");
            // Unless a custom sort is active, the key index follows P_Klucz: A maps to 7, B to 4,
            // C to 5, and any other value to 6. The B to D orders must agree with the grouping
            // that the prefix and suffix handlers above expect.
            this.tableROB_KASTRA.SetOrder((this.executionControl.IsCustomSort  ? this.executionControl.CustomSort  : this.tableROB_KASTRA.GetKey((Strings.StrEquals(this.parent.parent.P_Klucz , "A")  ? 7 : (Strings.StrEquals(this.parent.parent.P_Klucz , "B")  ? 4 : (Strings.StrEquals(this.parent.parent.P_Klucz , "C")  ? 5 : 6))), true)));
            this.DataSourcetableROB_KASTRA = this.tableROB_KASTRA.GetSource();
            // Parameters are attached only when the table yields a source, and InitSource runs
            // after all of them are added.
            if (this.DataSourcetableROB_KASTRA != null) {
                this.DataSourcetableROB_KASTRA.AddQuery ("RokMin", this.tableROB_KASTRA.PrepareRok ((decimal)this.parent.parent.P_rok.Rok ));
                this.DataSourcetableROB_KASTRA.AddQuery ("RokMax", this.tableROB_KASTRA.PrepareRok ((decimal)this.parent.parent.P_rok.Rok ));
                this.DataSourcetableROB_KASTRA.AddQuery ("MiesiacMin", this.tableROB_KASTRA.PrepareMiesiac ((decimal)this.parent.parent.P_mc.Miesiac ));
                this.DataSourcetableROB_KASTRA.AddQuery ("MiesiacMax", this.tableROB_KASTRA.PrepareMiesiac ((decimal)this.parent.parent.P_mc.Miesiac ));
                this.DataSourcetableROB_KASTRA.AddQuery ("SyZakMin", this.tableROB_KASTRA.PrepareSyZak ((decimal)this.parent.parent.P_zakl_od.SY_zakladu_Z ));
                this.DataSourcetableROB_KASTRA.AddQuery ("SyZakMax", this.tableROB_KASTRA.PrepareSyZak ((decimal)this.parent.parent.P_zakl_do.SY_zakladu_Z ));
                this.DataSourcetableROB_KASTRA.AddQuery ("KRSTMin", this.tableROB_KASTRA.PrepareKRST ((decimal)this.parent.parent.P_KRST_od ));
                this.DataSourcetableROB_KASTRA.AddQuery ("KRSTMax", this.tableROB_KASTRA.PrepareKRST ((decimal)this.parent.parent.P_KRST_do ));
                // Lower dictionary bounds go through CondValue only when they are non-empty, and
                // upper bounds are passed as they stand. The date bounds below use the default
                // DateTime in place of the empty test.
                this.DataSourcetableROB_KASTRA.AddOption ("SyGrRoMajMin", this.tableROB_KASTRA.PrepareSyGrRoMaj (Language.CondValue (!Strings.StrEquals(this.parent.parent.P_GrMaj_od.SySlownik , ""), this.parent.parent.P_GrMaj_od.SySlownik)));
                this.DataSourcetableROB_KASTRA.AddOption ("SyGrRoMajMax", this.tableROB_KASTRA.PrepareSyGrRoMaj ((object)this.parent.parent.P_GrMaj_do.SySlownik ));
                this.DataSourcetableROB_KASTRA.AddOption ("SyRoMajMin", this.tableROB_KASTRA.PrepareSyRoMaj (Language.CondValue (!Strings.StrEquals(this.parent.parent.P_RoMaj_od.SySlownik , ""), this.parent.parent.P_RoMaj_od.SySlownik)));
                this.DataSourcetableROB_KASTRA.AddOption ("SyRoMajMax", this.tableROB_KASTRA.PrepareSyRoMaj ((object)this.parent.parent.P_RoMaj_do.SySlownik ));
                this.DataSourcetableROB_KASTRA.AddOption ("SyGoWyMin", this.tableROB_KASTRA.PrepareSyGoWy (Language.CondValue (!Strings.StrEquals(this.parent.parent.P_SSGW_od.SySlownik , ""), this.parent.parent.P_SSGW_od.SySlownik)));
                this.DataSourcetableROB_KASTRA.AddOption ("SyGoWyMax", this.tableROB_KASTRA.PrepareSyGoWy ((object)this.parent.parent.P_SSGW_do.SySlownik ));
                this.DataSourcetableROB_KASTRA.AddOption ("SyRodzDzMin", this.tableROB_KASTRA.PrepareSyRodzDz (Language.CondValue (!Strings.StrEquals(this.parent.parent.P_RodzDz_od.SySlownik , ""), this.parent.parent.P_RodzDz_od.SySlownik)));
                this.DataSourcetableROB_KASTRA.AddOption ("SyRodzDzMax", this.tableROB_KASTRA.PrepareSyRodzDz ((object)this.parent.parent.P_RodzDz_do.SySlownik ));
                this.DataSourcetableROB_KASTRA.AddOption ("SyTypMin", this.tableROB_KASTRA.PrepareSyTyp (Language.CondValue (!Strings.StrEquals(this.parent.parent.P_Typ_od.SySlownik , ""), this.parent.parent.P_Typ_od.SySlownik)));
                this.DataSourcetableROB_KASTRA.AddOption ("SyTypMax", this.tableROB_KASTRA.PrepareSyTyp ((object)this.parent.parent.P_Typ_do.SySlownik ));
                this.DataSourcetableROB_KASTRA.AddOption ("DzEksplMin", this.tableROB_KASTRA.PrepareDzEkspl (Language.CondValue (this.parent.parent.P_DzEkspl_od.Data != new System.DateTime(0, System.DateTimeKind.Unspecified), this.parent.parent.P_DzEkspl_od.Data)));
                this.DataSourcetableROB_KASTRA.AddOption ("DzEksplMax", this.tableROB_KASTRA.PrepareDzEkspl (Language.CondValue (this.parent.parent.P_DzEkspl_do.Data != new System.DateTime(0, System.DateTimeKind.Unspecified), this.parent.parent.P_DzEkspl_do.Data)));
                // The two flags set the WskWNP range. With both P_ST and P_WNP set it is 0 to 1,
                // so all rows pass. P_ST alone gives 0 to 0, P_WNP alone gives 1 to 1, and with
                // neither set the range is 1 to 0, which matches no row.
                this.DataSourcetableROB_KASTRA.AddQuery ("WskWNPMin", this.tableROB_KASTRA.PrepareWskWNP ((this.parent.parent.P_ST .Tak_Nie_P  ? 0 : 1) != 0));
                this.DataSourcetableROB_KASTRA.AddQuery ("WskWNPMax", this.tableROB_KASTRA.PrepareWskWNP ((this.parent.parent.P_WNP .Tak_Nie_P  ? 1 : 0) != 0));
                // These values feed the narast and GrWNP clauses of the filter by name, so each
                // name must match its @ parameter exactly.
                this.DataSourcetableROB_KASTRA.Add ("parent_parent_P_narast_Tak_Nie_P", (object)this.parent.parent.P_narast .Tak_Nie_P );
                this.DataSourcetableROB_KASTRA.Add ("parent_parent_P_Rozchodow__Tak_Nie_P", (object)this.parent.parent.P_Rozchodow_ .Tak_Nie_P );
                this.DataSourcetableROB_KASTRA.Add ("parent_parent_P_GrWNP_SySlownik", (object)this.parent.parent.P_GrWNP .SySlownik );
                this.DataSourcetableROB_KASTRA.InitSource();
            }
            // Lookup tables are only declared and filtered here, each on the year and its key
            // fields. No parameter values are added to them in this method.
            this.tableAMSZaklLink65.SetFields("Rok,SyZak,NaZak");
            this.tableAMSZaklLink65.CreateTable();
            this.tableAMSZaklLink65.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            this.tableAMSZaklLink65.SetOrder(this.tableAMSZaklLink65.GetKey(1, true));
            this.DataSource65tableAMSZakl = this.tableAMSZaklLink65.GetSource();
            this.tableAMStanKoszLink71.SetFields("Rok,SyZak,SyStan,NaStan,AdStan");
            this.tableAMStanKoszLink71.CreateTable();
            this.tableAMStanKoszLink71.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
            this.tableAMStanKoszLink71.SetOrder(this.tableAMStanKoszLink71.GetKey(1, true));
            this.DataSource71tableAMStanKosz = this.tableAMStanKoszLink71.GetSource();
            this.tableAMSezonLink79.SetFields("Rok,KRST,NrInw,IloMies");
            this.tableAMSezonLink79.CreateTable();
            this.tableAMSezonLink79.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            this.tableAMSezonLink79.SetOrder(this.tableAMSezonLink79.GetKey(1, true));
            this.DataSource79tableAMSezon = this.tableAMSezonLink79.GetSource();
            this.tableDokPrzerzLink150.SetFields("Rok,Mc,NrInw,NrKol,PartSyZak");
            this.tableDokPrzerzLink150.CreateTable();
            this.tableDokPrzerzLink150.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin) AND (NrInw = @NrInwMin)");
            // This lookup passes false as the second GetKey argument, where the other tables pass
            // true.
            this.tableDokPrzerzLink150.SetOrder(this.tableDokPrzerzLink150.GetKey(1, false));
            this.DataSource150tableDokPrzerz = this.tableDokPrzerzLink150.GetSource();
        }

        /// <summary>
        /// Builds the execution control and registers the form's start and end methods with it. It
        /// also registers the update handlers, and all of this happens before the dialog is shown.
        /// </summary>
        public virtual void Run() {
            this.executionControl = new ExecutionControl('Q', true, true, true, true);
            this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
            this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
            this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
            this.RegisterUpdateHandlers();
            // One layout object is created for each printed block: full and short page headers in
            // the wide and narrow layouts, the page end, cost-place lines, and the row layouts
            // that RowFinalize appends.
            this.textDataWydruk_Naglowek_STR_pelny_szeroki_17 = new Report_Wydruk_Naglowek_STR_pelny_szeroki_17(this);
            this.textDataWydruk_Naglowek_STR_pelny_waski_13 = new Report_Wydruk_Naglowek_STR_pelny_waski_13(this);
            this.textDataWydruk_Koniec_STR_22 = new Report_Wydruk_Koniec_STR_22(this);
            this.textDataWydruk_Naglowek_STR_krot_szeroki_17 = new Report_Wydruk_Naglowek_STR_krot_szeroki_17(this);
            this.textDataWydruk_Naglowek_STR_krot_waski_13 = new Report_Wydruk_Naglowek_STR_krot_waski_13(this);
            this.textDataWydruk_StanKosz_szeroki_5 = new Report_Wydruk_StanKosz_szeroki_5(this);
            this.textDataWydruk_StanKosz_waski_3 = new Report_Wydruk_StanKosz_waski_3(this);
            this.textDataWydruk_Rekordy_szeroki_6 = new Report_Wydruk_Rekordy_szeroki_6(this);
            this.textDataWydruk_Rekordy_waski_3 = new Report_Wydruk_Rekordy_waski_3(this);
            this.executionControl.ShowDialog(this);
            // The source bound by InitDatabaseNames is released only after ShowDialog returns.
            TableROB_KASTRA.ResetSource();
        }
    }
}
