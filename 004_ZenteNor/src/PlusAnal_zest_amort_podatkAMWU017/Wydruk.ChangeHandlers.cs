/*
 * Handles the row and group-break events of a report form: rows are written through
 * parent.IODrukarkaEkranPlik and tracked with counters held on parent.parent. Each group prefix
 * handler clears nine S_Kwota accumulators for its level. Each suffix handler may run Ogolem with
 * a level letter and then advance v_NR_Lini. P_Klucz picks the active levels: Zaklad for C or D,
 * StanKoszt only for D, and Grupa, PodGrp and KRST for B, C or D. Before writing, the code
 * compares v_NR_Lini plus the lines it needs with DL_strony_wydruku and runs Pocz_STRONY when they
 * would not fit. An Esc answer stored in v_Czy_nacis_ESC by RowFinalize decides whether
 * TaskFinalize writes the closing lines or the interrupt block.
 */
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Report;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017 {
    public partial class Wydruk : System.Windows.Forms.Form {

        /// <summary>
        /// Runs once per activation: it returns at once when executionControl is inactive and
        /// clears IsActive at the end, so a second call does nothing.
        /// </summary>
        public virtual void TaskFinalize() {
            if (!this.executionControl.IsActive) {
                return;
            }
            // Normal ending. It writes the Ogolem "W" block, the footer from
            // PlusStopka_wydruku_ZENREREX, the KONIEC line and, if chosen, the legend.
            if (this.parent.parent.v_Czy_nacis_ESC == false) {
                // Leaves room for the total block. With a page length of 60 and v_NR_Lini at 57,
                // 57 + 4 = 61 > 60, so Pocz_STRONY runs first.
                if (((this.parent.parent.v_NR_Lini + 4L) > this.parent.parent.P_DL_strony.DL_strony_wydruku)) {
                    this.TaskPocz_STRONY = ZenteNor.PlusAnal_zest_amort_podatkAMWU017.Pocz_STRONY.Provide(this);
                    this.TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                this.TaskOgolem = ZenteNor.PlusAnal_zest_amort_podatkAMWU017.Ogolem.Provide(this);
                this.TaskOgolem.Run(@"W");
                ProcessKeys(true);
                // The counter moves by 3 lines for the total block, matching the other 3-line
                // totals below.
                this.parent.parent.v_NR_Lini = (this.parent.parent.v_NR_Lini + 3L);
                if (((this.parent.parent.v_NR_Lini + 2L) > this.parent.parent.P_DL_strony.DL_strony_wydruku)) {
                    this.TaskPocz_STRONY = ZenteNor.PlusAnal_zest_amort_podatkAMWU017.Pocz_STRONY.Provide(this);
                    this.TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                // The footer program gets the current width and header line and returns updated
                // values. These are copied back before the dash rule is built, so the rule uses
                // the returned width.
                this.ProgPlusStopka_wydruku_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);
                this.ProgPlusStopka_wydruku_ZENREREX.Run(this.parent.parent.P_szerokosc_wydruku, this.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                this.parent.parent.P_szerokosc_wydruku = this.ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;;
                this.parent.parent.v_Linia_nagl_strony.Linia_wydruku = this.ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;;
                ProcessKeys(true);
                // The KONIEC line is a row of dashes as wide as P_szerokosc_wydruku, followed by
                // the header line that the footer program returned.
                this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_zest_amort_podatkAMWU017_KONIEC), new object[] { Language.Str(Strings.Repeat(@"-", this.parent.parent.P_szerokosc_wydruku), @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.v_Linia_nagl_strony.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                if (this.parent.parent.v_DRUKOWAC_LEGENDE.Tak_Nie_P) {
                    this.TaskLegenda = ZenteNor.PlusAnal_zest_amort_podatkAMWU017.Legenda.Provide(this);
                    this.TaskLegenda.Run();
                    ProcessKeys(true);
                }
            }
            // A separate check rather than an else. It writes the interrupt block when the user
            // confirmed stopping in RowFinalize.
            if (this.parent.parent.v_Czy_nacis_ESC == true) {
                // L1 becomes a row of "!" that fills the whole print width. It is printed above
                // and below the message.
                this.parent.parent.L1.Linia_wydruku = Strings.Repeat(@"!", this.parent.parent.P_szerokosc_wydruku);;
                this.parent.parent.L2.Linia_wydruku = @"Przewano wydruk";;
                // The middle line is centered by left padding of (width − trimmed length) / 2,
                // cast to int. For width 80 and a 15-character text this gives 32 spaces.
                this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_zest_amort_podatkAMWU017_Przerwanie_wydruku), new object[] { Language.Str(this.parent.parent.L1.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat(@" ", ((int)Numbers.div((this.parent.parent.P_szerokosc_wydruku - Strings.SLength(Strings.STrim(this.parent.parent.L2.Linia_wydruku))), 2))) + Strings.STrim(this.parent.parent.L2.Linia_wydruku), @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.L1.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            }
            executionControl.IsActive = false;
        }
        /// <summary>
        /// The two flag checks run in this order on purpose. On the first Zaklad the flag is false,
        /// so only the second block runs and sets it to true. Later Zakladów run Pocz_STRONY(true)
        /// only for keys C and D. Swapping the blocks would run Pocz_STRONY twice on the first
        /// call.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_ZakladPREFIX() {
            if (this.parent.parent.Czy_byl_NAGL_wydruku == true) {
                if (Strings.StrEquals(this.parent.parent.P_Klucz, @"C") || Strings.StrEquals(this.parent.parent.P_Klucz, @"D")) {
                    this.TaskPocz_STRONY = ZenteNor.PlusAnal_zest_amort_podatkAMWU017.Pocz_STRONY.Provide(this);
                    this.TaskPocz_STRONY.Run(true);
                    ProcessKeys(true);
                }
            }
            if (this.parent.parent.Czy_byl_NAGL_wydruku == false) {
                this.TaskPocz_STRONY = ZenteNor.PlusAnal_zest_amort_podatkAMWU017.Pocz_STRONY.Provide(this);
                this.TaskPocz_STRONY.Run();
                ProcessKeys(true);
                this.parent.parent.Czy_byl_NAGL_wydruku = true;;
            }
            // The Zaklad accumulators are cleared for every key, even though the Zaklad total is
            // printed only for C and D.
            this.v_S_WP_BO_Zakl.S_Kwota = 0;;
            this.v_S_Um_BO_Zakl.S_Kwota = 0;;
            this.v_S_WP_Milaro_Zakl.S_Kwota = 0;;
            this.v_S_Um_Milaro_Zakl.S_Kwota = 0;;
            this.v_S_WP_Roz_Zakl.S_Kwota = 0;;
            this.v_S_Um_Roz_Zakl.S_Kwota = 0;;
            this.v_S_UB_Okr_Zakl.S_Kwota = 0;;
            this.v_S_WP_BZ_Zakl.S_Kwota = 0;;
            this.v_S_Um_BZ_Zakl.S_Kwota = 0;;
            ProcessKeys(true);
        }
        /// <summary>
        /// For keys C and D it writes the Zaklad total as Ogolem "Z". It checks for 4 free lines
        /// and then advances the counter by 3, like the other 3-line totals.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_ZakladSUFIX() {
            if (Strings.StrEquals(this.parent.parent.P_Klucz, @"C") || Strings.StrEquals(this.parent.parent.P_Klucz, @"D")) {
                if (((this.parent.parent.v_NR_Lini + 4L) > this.parent.parent.P_DL_strony.DL_strony_wydruku)) {
                    this.TaskPocz_STRONY = ZenteNor.PlusAnal_zest_amort_podatkAMWU017.Pocz_STRONY.Provide(this);
                    this.TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                this.TaskOgolem = ZenteNor.PlusAnal_zest_amort_podatkAMWU017.Ogolem.Provide(this);
                this.TaskOgolem.Run(@"Z");
                ProcessKeys(true);
                this.parent.parent.v_NR_Lini = (this.parent.parent.v_NR_Lini + 3L);
            }
            ProcessKeys(true);
        }
        /// <summary>
        /// For key D it writes a heading line for the new StanKoszt group, built from ROB_KASTRA
        /// and the linked AMSZaklLink79 and AMStanKoszLink85 records. It then advances the line
        /// counter by 3. The StanKoszt accumulators are cleared for every key.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_StanKosztPREFIX() {
            if (Strings.StrEquals(this.parent.parent.P_Klucz, @"D")) {
                if (((this.parent.parent.v_NR_Lini + 4L) > this.parent.parent.P_DL_strony.DL_strony_wydruku)) {
                    this.TaskPocz_STRONY = ZenteNor.PlusAnal_zest_amort_podatkAMWU017.Pocz_STRONY.Provide(this);
                    this.TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                this.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_StanKosz_szeroki_1), new object[] { Language.Str(this.tableROB_KASTRA.SyZak.SY_zakladu_Z, @"###P0Z0"), Language.Str(this.tableAMSZaklLink79.NaZak, @"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.tableROB_KASTRA.SyStan.Konto_anal_, @"#######P0Z0"), Language.Str(this.tableAMStanKoszLink85.NaStan, @"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.tableAMStanKoszLink85.AdStan, @"UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU") }, new object[0], new object[0]);;
                this.parent.parent.v_NR_Lini = (this.parent.parent.v_NR_Lini + 3L);;
            }
            this.v_S_WP_BO_Stan.S_Kwota = 0;;
            this.v_S_Um_BO_Stan.S_Kwota = 0;;
            this.v_S_WP_Milaro_Stan.S_Kwota = 0;;
            this.v_S_Um_Milaro_Stan.S_Kwota = 0;;
            this.v_S_WP_Roz_Stan.S_Kwota = 0;;
            this.v_S_Um_Roz_Stan.S_Kwota = 0;;
            this.v_S_UB_Okr_Stan.S_Kwota = 0;;
            this.v_S_WP_BZ_Stan.S_Kwota = 0;;
            this.v_S_Um_BZ_Stan.S_Kwota = 0;;
            ProcessKeys(true);
        }
        /// <summary>
        /// Writes the StanKoszt total as Ogolem "S", but only for key D. This matches the heading
        /// written by the prefix handler.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_StanKosztSUFIX() {
            if (Strings.StrEquals(this.parent.parent.P_Klucz, @"D")) {
                if (((this.parent.parent.v_NR_Lini + 4L) > this.parent.parent.P_DL_strony.DL_strony_wydruku)) {
                    this.TaskPocz_STRONY = ZenteNor.PlusAnal_zest_amort_podatkAMWU017.Pocz_STRONY.Provide(this);
                    this.TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                this.TaskOgolem = ZenteNor.PlusAnal_zest_amort_podatkAMWU017.Ogolem.Provide(this);
                this.TaskOgolem.Run(@"S");
                ProcessKeys(true);
                this.parent.parent.v_NR_Lini = (this.parent.parent.v_NR_Lini + 3L);
            }
            ProcessKeys(true);
        }
        /// <summary>
        /// For keys B, C or D it clears the group accumulators. For any other key they are left as
        /// they are.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_GrupaPREFIX() {
            if (Strings.StrEquals(this.parent.parent.P_Klucz, @"B") || Strings.StrEquals(this.parent.parent.P_Klucz, @"C") || Strings.StrEquals(this.parent.parent.P_Klucz, @"D")) {
                this.v_S_WP_BO_Grp.S_Kwota = 0;;
                this.v_S_Um_BO_Grp.S_Kwota = 0;;
                this.v_S_WP_Milaro_Grp.S_Kwota = 0;;
                this.v_S_Um_Milaro_Grp.S_Kwota = 0;;
                this.v_S_WP_Roz_Grp.S_Kwota = 0;;
                this.v_S_Um_Roz_Grp.S_Kwota = 0;;
                this.v_S_UB_Okr_Grp.S_Kwota = 0;;
                this.v_S_WP_BZ_Grp.S_Kwota = 0;;
                this.v_S_Um_BZ_Grp.S_Kwota = 0;;
            }
            ProcessKeys(true);
        }
        /// <summary>
        /// The group total is printed only when P_Sum_grp_ is set. It needs 4 free lines and
        /// advances the counter by 3.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_GrupaSUFIX() {
            if (Strings.StrEquals(this.parent.parent.P_Klucz, @"B") || Strings.StrEquals(this.parent.parent.P_Klucz, @"C") || Strings.StrEquals(this.parent.parent.P_Klucz, @"D")) {
                if (this.parent.parent.P_Sum_grp_.Tak_Nie_P == true) {
                    if (((this.parent.parent.v_NR_Lini + 4L) > this.parent.parent.P_DL_strony.DL_strony_wydruku)) {
                        this.TaskPocz_STRONY = ZenteNor.PlusAnal_zest_amort_podatkAMWU017.Pocz_STRONY.Provide(this);
                        this.TaskPocz_STRONY.Run();
                        ProcessKeys(true);
                    }
                    this.TaskOgolem = ZenteNor.PlusAnal_zest_amort_podatkAMWU017.Ogolem.Provide(this);
                    this.TaskOgolem.Run(@"G");
                    ProcessKeys(true);
                    this.parent.parent.v_NR_Lini = (this.parent.parent.v_NR_Lini + 3L);
                }
            }
            ProcessKeys(true);
        }
        public virtual void ChangeInitialize_field_vs_PodGrpPREFIX() {
            if (Strings.StrEquals(this.parent.parent.P_Klucz, @"B") || Strings.StrEquals(this.parent.parent.P_Klucz, @"C") || Strings.StrEquals(this.parent.parent.P_Klucz, @"D")) {
                this.v_S_WP_BO_PodGrp.S_Kwota = 0;;
                this.v_S_Um_BO_PodGrp.S_Kwota = 0;;
                this.v_S_WP_Milaro_PodGrp.S_Kwota = 0;;
                this.v_S_Um_Milaro_PodGrp.S_Kwota = 0;;
                this.v_S_WP_Roz_PodGrp.S_Kwota = 0;;
                this.v_S_Um_Roz_PodGrp.S_Kwota = 0;;
                this.v_S_UB_Okr_PodGrp.S_Kwota = 0;;
                this.v_S_WP_BZ_PodGrp.S_Kwota = 0;;
                this.v_S_Um_BZ_PodGrp.S_Kwota = 0;;
            }
            ProcessKeys(true);
        }
        /// <summary>
        /// The subgroup total is skipped when the current ROB_KASTRA record has WskWNP set. It is a
        /// 2-line block, so it checks for 3 free lines and advances the counter by 2.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_PodGrpSUFIX() {
            if (Strings.StrEquals(this.parent.parent.P_Klucz, @"B") || Strings.StrEquals(this.parent.parent.P_Klucz, @"C") || Strings.StrEquals(this.parent.parent.P_Klucz, @"D")) {
                if (this.parent.parent.P_Sum_podgr_.Tak_Nie_P == true && this.tableROB_KASTRA.WskWNP.Tak_Nie_P == false) {
                    if (((this.parent.parent.v_NR_Lini + 3L) > this.parent.parent.P_DL_strony.DL_strony_wydruku)) {
                        this.TaskPocz_STRONY = ZenteNor.PlusAnal_zest_amort_podatkAMWU017.Pocz_STRONY.Provide(this);
                        this.TaskPocz_STRONY.Run();
                        ProcessKeys(true);
                    }
                    this.TaskOgolem = ZenteNor.PlusAnal_zest_amort_podatkAMWU017.Ogolem.Provide(this);
                    this.TaskOgolem.Run(@"P");
                    ProcessKeys(true);
                    this.parent.parent.v_NR_Lini = (this.parent.parent.v_NR_Lini + 2L);
                }
            }
            ProcessKeys(true);
        }
        /// <summary>
        /// For keys B, C or D it clears the KRST-level accumulators before the rows of a new KRST
        /// value.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_KRSTPREFIX() {
            if (Strings.StrEquals(this.parent.parent.P_Klucz, @"B") || Strings.StrEquals(this.parent.parent.P_Klucz, @"C") || Strings.StrEquals(this.parent.parent.P_Klucz, @"D")) {
                this.v_S_WP_BO_KRST.S_Kwota = 0;;
                this.v_S_Um_BO_KRST.S_Kwota = 0;;
                this.v_S_WP_Milaro_KRST.S_Kwota = 0;;
                this.v_S_Um_Milaro_KRST.S_Kwota = 0;;
                this.v_S_WP_Roz_KRST.S_Kwota = 0;;
                this.v_S_Um_Roz_KRST.S_Kwota = 0;;
                this.v_S_UB_Okr_KRST.S_Kwota = 0;;
                this.v_S_WP_BZ_KRST.S_Kwota = 0;;
                this.v_S_Um_BZ_KRST.S_Kwota = 0;;
            }
            ProcessKeys(true);
        }
        /// <summary>
        /// Prints the KRST total as Ogolem "K" when P_Sum_rodzaj is set. It uses the same 3-line
        /// check and 2-line step as the subgroup total.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_KRSTSUFIX() {
            if (Strings.StrEquals(this.parent.parent.P_Klucz, @"B") || Strings.StrEquals(this.parent.parent.P_Klucz, @"C") || Strings.StrEquals(this.parent.parent.P_Klucz, @"D")) {
                if (this.parent.parent.P_Sum_rodzaj.Tak_Nie_P == true) {
                    if (((this.parent.parent.v_NR_Lini + 3L) > this.parent.parent.P_DL_strony.DL_strony_wydruku)) {
                        this.TaskPocz_STRONY = ZenteNor.PlusAnal_zest_amort_podatkAMWU017.Pocz_STRONY.Provide(this);
                        this.TaskPocz_STRONY.Run();
                        ProcessKeys(true);
                    }
                    this.TaskOgolem = ZenteNor.PlusAnal_zest_amort_podatkAMWU017.Ogolem.Provide(this);
                    this.TaskOgolem.Run(@"K");
                    ProcessKeys(true);
                    this.parent.parent.v_NR_Lini = (this.parent.parent.v_NR_Lini + 2L);
                }
            }
            ProcessKeys(true);
        }
        /// <summary>
        /// Clears FinalizeRecord so that RowFinalize will print this row once. It derives the
        /// per-row amounts before Sumuj_Op runs.
        /// </summary>
        public virtual void RowInitialize() {
            executionControl.FinalizeRecord = false;
            // The current-period depreciation is the sum of the current and correction amounts,
            // for example 30 + 5 = 35.
            this.v_AmBiezZaOkres_P17.S_Kwota = (this.v_Am_Pod_Biez.S_Kwota + this.v_Am_Pod_Kor.S_Kwota);;
            this.v_dodatek_GWIAZDKA = @"";;
            // The row is flagged with "*" when BO + receipts − full disposals + period amount
            // differs from the stored AmPodNarast. For example, 100 + 20 − 10 + 30 = 140 against a
            // stored 150 sets the star.
            if ((this.v_Am_Pod_BO_P13.S_Kwota + this.v_Um_Przych_P14.S_Kwota - this.v_OG_Rozch_P15.S_Kwota + this.v_AmBiezZaOkres_P17.S_Kwota) != this.tableROB_KASTRA.AmPodNarast.S_Kwota) {
                this.v_dodatek_GWIAZDKA = @"*";;
            }
            // Unlike the check above, this closing amount subtracts v_CZ_Rozch_P16 instead of
            // v_OG_Rozch_P15.
            this.v_Um_BZ.S_Kwota = (this.v_Am_Pod_BO_P13.S_Kwota + this.v_Um_Przych_P14.S_Kwota - this.v_CZ_Rozch_P16.S_Kwota + this.v_Am_Pod_Biez.S_Kwota + this.v_Am_Pod_Kor.S_Kwota);;
            // Sumuj_Op runs after v_AmBiezZaOkres_P17 and v_Um_BZ are set, so any of their values
            // it reads are the ones for this row.
            this.TaskSumuj_Op = ZenteNor.PlusAnal_zest_amort_podatkAMWU017.Sumuj_Op.Provide(this);
            this.TaskSumuj_Op.Run();
            this.recordInitControl.Visible = false;;
            ProcessKeys(true);
            ProcessKeys(true);
        }
        public virtual void RowContent() {
            ProcessKeys(true);
        }
        /// <summary>
        /// FinalizeRecord works as a once-per-row latch. A repeated call for the same row returns
        /// without printing or counting again.
        /// </summary>
        public virtual void RowFinalize() {
            if (executionControl.FinalizeRecord) {
                return;
            }
            executionControl.FinalizeRecord = true;
            // The ordinal is increased before it is printed, so the printed number includes the
            // current row.
            this.parent.parent.v_LP = (this.parent.parent.v_LP + 1L);
            // A detail line needs only one line. It uses >=, so with a page length of 60 a counter
            // of 59 already triggers Pocz_STRONY.
            if (((this.parent.parent.v_NR_Lini + 1L) >= this.parent.parent.P_DL_strony.DL_strony_wydruku)) {
                this.TaskPocz_STRONY = ZenteNor.PlusAnal_zest_amort_podatkAMWU017.Pocz_STRONY.Provide(this);
                this.TaskPocz_STRONY.Run();
                ProcessKeys(true);
            }
            // The third column shows DSP for ordinary assets and SyRodzWNP when WskWNP is set. The
            // inventory number is formatted with the trimmed WzorNrInw pattern. The value column
            // prints WPBrutto when v_Brutto_AK is set and the net value otherwise, for example
            // 1000 − 400 = 600. BlokadaPod and Sezon print "T" or blank.
            this.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekordy_szeroki_2), new object[] { Language.Str(this.parent.parent.v_LP, @"#####"), Language.Str(this.tableROB_KASTRA.KRST.KRST, @"###Z0"), Language.Str(((!this.tableROB_KASTRA.WskWNP.Tak_Nie_P)?this.tableROB_KASTRA.DSP.DSP:this.tableROB_KASTRA.SyRodzWNP.SySlownik), @"XXXXXX"), Language.Str(this.tableROB_KASTRA.NrInw.S_Indeks, Strings.STrim(this.parent.parent.tableAMParAmorLink75.WzorNrInw)), Language.Str(this.tableROB_KASTRA.Nazwa.NZ_asortymentu, @"UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), Language.Str(this.tableROB_KASTRA.StopaPod.S_Procent, @"###.#"), Language.Str(this.tableROB_KASTRA.WspPodwPod.S_Wspolczynnik_podw_, @"##.#"), Language.Str((object)this.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_, @"XX", this.tableROB_KASTRA.LiczUmAm.range_S_Wsk_nalicz_amort_), Language.Str((object)this.tableROB_KASTRA.MetodaPod.S_Metoda_amortyzacji, @"XX", this.tableROB_KASTRA.MetodaPod.range_S_Metoda_amortyzacji), Language.Str(this.tableROB_KASTRA.BlokadaPod.Tak_Nie_P?@"T":@"", @"X"), Language.Str(this.tableROB_KASTRA.Sezon.Tak_Nie_P?@"T":@"", @"X"), Language.Str(this.v_WP_BO_P12.S_Kwota, @"N#########.##C"), Language.Str(this.v_Am_Pod_BO_P13.S_Kwota, @"N#########.##C"), Language.Str(this.v_Um_Przych_P14.S_Kwota, @"N#########.##C"), Language.Str(this.v_OG_Rozch_P15.S_Kwota, @"N#########.##C"), Language.Str(this.v_CZ_Rozch_P16.S_Kwota, @"N#########.##C"), Language.Str(this.v_AmBiezZaOkres_P17.S_Kwota, @"N#########.##C"), Language.Str(this.parent.parent.v_Brutto_AK?this.tableROB_KASTRA.WPBrutto.S_Kwota:(this.tableROB_KASTRA.WPBrutto.S_Kwota - this.tableROB_KASTRA.AmPodNarast.S_Kwota), @"N#########.##C"), Language.Str(this.tableROB_KASTRA.AmPodNarast.S_Kwota, @"N#########.##C"), Language.Str(this.tableROB_KASTRA.AmBilNarast.S_Kwota, @"N#########.##C"), Language.Str(this.v_dodatek_GWIAZDKA, @"X") }, new object[0], new object[0]);
            this.parent.parent.v_NR_Lini = (this.parent.parent.v_NR_Lini + 1L);
            // An Esc press is checked after each printed row. The decision program gets the
            // current v_Czy_nacis_ESC, and its Odpowiedz replaces it. TaskFinalize later uses that
            // value to write the interrupt block instead of the totals.
            if (Strings.StrEquals(Keyboard.GetLastKey(), @"<Esc>")) {
                this.ProgiTN_decyzja = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
                this.ProgiTN_decyzja.Run(@"Czy chcesz przerwać wydruk ?", this.parent.parent.v_Czy_nacis_ESC, false, true);
                this.parent.parent.v_Czy_nacis_ESC = this.ProgiTN_decyzja.Odpowiedz;;
                ProcessKeys(true);
            }
            ProcessKeys(true);
        }
        private void InitDatabaseNames() {
            // Binds RalsaDex.TableROB_KASTRA to the full path in parent.v_plik_rob.Pelny_plik,
            // with surrounding spaces trimmed.
            RalsaDex.TableROB_KASTRA.SetSource(Strings.STrim(this.parent.v_plik_rob.Pelny_plik));
        }
    }
}
