/*
 * Lays out a paged printout from the handlers of the Wydruk form. PREFIX handlers zero eight
 * S_Kwota accumulators for their break level. SUFIX handlers run the Ogolem task with a one-letter
 * level code. RowFinalize writes a fallback detail line when no task has printed the row, and
 * TaskFinalize writes the closing lines. All handlers share the line counter v_NR_Lini, the page
 * length P_DL_strony.DL_strony_wydruku and the flag P_Szeroki.Tak_Nie_P, all held two parent
 * levels up. Before output they check that the coming lines fit, run Pocz_STRONY if they do not,
 * and then advance v_NR_Lini by the lines used; P_Klucz (B, C or D), the P_Sum_* flags and
 * v_Czy_nacis_ESC choose which blocks appear.
 */
namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W {
    using KMPRuntime.Flow;
    using KMPRuntime.Report;
    using System.Windows.Forms;
    
    
    public partial class Wydruk : System.Windows.Forms.Form {
        
        /// <summary>
        /// Writes the closing block of the printout at most once per activation. The guard below
        /// and the reset of IsActive at the end make a repeated call return at once. Without ESC it
        /// runs Ogolem with "W", adds an optional legend and the footer; with ESC it prints the
        /// interruption block.
        /// </summary>
        public virtual void TaskFinalize() {
            // Returns without output once the task has already been finalized, because IsActive is
            // cleared at the end of this method.
            if (!this.executionControl.IsActive) {
                return;
            }
            // In this file v_Czy_nacis_ESC is written only by RowFinalize, from the answer to the
            // interrupt question asked after an <Esc> key.
            if (!this.parent.parent.v_Czy_nacis_ESC) {
                // Needs 4 free lines when P_Szeroki.Tak_Nie_P is set, otherwise 5, one more than
                // the counter is advanced after Ogolem. Example: page length 60, counter 57, flag
                // set gives 61 > 60, so a new page starts first; at 56 the sum is 60, not greater,
                // and the block prints with the counter ending at 59.
                if ((this.parent.parent.P_Szeroki.Tak_Nie_P ? ((this.parent.parent.v_NR_Lini + 4) 
                            > this.parent.parent.P_DL_strony.DL_strony_wydruku) : ((this.parent.parent.v_NR_Lini + 5) 
                            > this.parent.parent.P_DL_strony.DL_strony_wydruku))) {
                    this.TaskPocz_STRONY = ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Pocz_STRONY.Provide(this);
                    this.TaskPocz_STRONY.Run();
                    this.ProcessKeys(true);
                }
                this.TaskOgolem = ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Ogolem.Provide(this);
                this.TaskOgolem.Run("W");
                this.ProcessKeys(true);
                // Moves the counter by 3 or 4 lines for the Ogolem block; this must stay in step
                // with the budget check above, or later checks would let output run past the page
                // end.
                this.parent.parent.v_NR_Lini = (this.parent.parent.P_Szeroki.Tak_Nie_P ? (this.parent.parent.v_NR_Lini + 3) : (this.parent.parent.v_NR_Lini + 4));
                // The legend is printed only when parent.v_sa_bledy is set. It needs 2 free lines
                // and moves the counter by one line.
                if (this.parent.v_sa_bledy) {
                    if ((this.parent.parent.v_NR_Lini + 2) 
                                > this.parent.parent.P_DL_strony.DL_strony_wydruku) {
                        this.TaskPocz_STRONY = ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Pocz_STRONY.Provide(this);
                        this.TaskPocz_STRONY.Run();
                        this.ProcessKeys(true);
                    }
                    this.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Report_PlusAnal_zest_amort_z_ulga_inw_W_Legenda), new object[0], new object[0], new object[0]);
                    this.parent.parent.v_NR_Lini = (this.parent.parent.v_NR_Lini + 1);
                }
                // The footer needs 2 free lines, so a page break may come between the legend and
                // the footer.
                if ((this.parent.parent.v_NR_Lini + 2) 
                            > this.parent.parent.P_DL_strony.DL_strony_wydruku) {
                    this.TaskPocz_STRONY = ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Pocz_STRONY.Provide(this);
                    this.TaskPocz_STRONY.Run();
                    this.ProcessKeys(true);
                }
                // The footer program gets the current width and header line and returns
                // P_szer_wydruku and RET_Linia_1. Both are written back into the shared fields
                // before the KONIEC report uses them, so the dash rule and footer line come from
                // the program's results, not from the values passed in.
                this.ProgPlusStopka_wydruku_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);
                this.ProgPlusStopka_wydruku_ZENREREX.Run(this.parent.parent.P_szerokosc_wydruku, this.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                this.parent.parent.P_szerokosc_wydruku = this.ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
                this.parent.parent.v_Linia_nagl_strony.Linia_wydruku = this.ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
                this.ProcessKeys(true);
                // The KONIEC report gets a rule of "-" repeated P_szerokosc_wydruku times,
                // followed by the line returned by the footer program.
                this.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Report_PlusAnal_zest_amort_z_ulga_inw_W_KONIEC), 
                            new object[] {
                                KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat("-", this.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                KMPRuntime.Lang.Language.Str(this.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, 
                            new object[0], new object[0]);
            }
            // The flag is read again here rather than used as an else branch, so this test sees
            // any value it holds after the block above.
            if (this.parent.parent.v_Czy_nacis_ESC) {
                // L1 is a rule of "!" as wide as the printout; it is printed above and below the
                // centred message.
                this.parent.parent.L1.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat("!", this.parent.parent.P_szerokosc_wydruku);
                this.parent.parent.L2.Linia_wydruku = "Przewano wydruk";
                // Centres L2: the padding is div(width minus trimmed length, 2), cast to int.
                // Example: width 80 and a 15-character trimmed text give 65, halved to 32 spaces
                // (the int cast yields 32 even if div returns 32.5).
                this.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Report_PlusAnal_zest_amort_z_ulga_inw_W_Przerwanie_wydruku), 
                            new object[] {
                                KMPRuntime.Lang.Language.Str(this.parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.Repeat(" ", ((int)(KMPRuntime.Lang.Numbers.div((this.parent.parent.P_szerokosc_wydruku 
                                                    - KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(this.parent.parent.L2.Linia_wydruku))), 
                                            2)))) 
                                        + KMPRuntime.Lang.Strings.STrim(this.parent.parent.L2.Linia_wydruku)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                KMPRuntime.Lang.Language.Str(this.parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, 
                            new object[0], new object[0]);
            }
            // Clearing IsActive makes the guard at the top skip any later call.
            this.executionControl.IsActive = false;
        }
        
        /// <summary>
        /// Opens a Zaklad break: it prints the page header the first time, breaks the page for keys
        /// C and D after that, and zeroes the Zakl accumulators.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_ZakladPREFIX() {
            // This test runs before the flag is set further down. On the first Zaklad it is
            // therefore skipped and only the plain Pocz_STRONY run happens; from the second Zaklad
            // on, keys C and D run Pocz_STRONY with true.
            if (this.parent.parent.Czy_byl_NAGL_wydruku) {
                if ((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "C") || KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "D"))) {
                    this.TaskPocz_STRONY = ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Pocz_STRONY.Provide(this);
                    this.TaskPocz_STRONY.Run(true);
                    this.ProcessKeys(true);
                }
            }
            // Czy_byl_NAGL_wydruku is set to true right after the first run and is never cleared
            // in this file, so this branch runs once.
            if (!this.parent.parent.Czy_byl_NAGL_wydruku) {
                this.TaskPocz_STRONY = ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Pocz_STRONY.Provide(this);
                this.TaskPocz_STRONY.Run();
                this.ProcessKeys(true);
                this.parent.parent.Czy_byl_NAGL_wydruku = true;
            }
            // The Zakl totals are zeroed for every P_Klucz. Grupa, PodGrp and KRST totals are
            // zeroed only for B, C or D.
            this.v_S_WP_Zakl.S_Kwota = 0;
            this.v_S_Um_Zakl.S_Kwota = 0;
            this.v_S_AmBil_Zakl.S_Kwota = 0;
            this.v_S_AmPodS_Zakl.S_Kwota = 0;
            this.v_S_AmPodN_Zakl.S_Kwota = 0;
            this.v_S_Ulga_Zakl.S_Kwota = 0;
            this.v_S_SKUP_Zak.S_Kwota = 0;
            this.v_S_NKUP_Zak.S_Kwota = 0;
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Closes a Zaklad break for keys C and D only: Ogolem runs with "Z", using the same
        /// 4/5-line budget and 3/4-line advance as the closing block. For other keys only
        /// ProcessKeys runs.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_ZakladSUFIX() {
            if ((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "C") 
                        || KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "D"))) {
                if ((this.parent.parent.P_Szeroki.Tak_Nie_P ? ((this.parent.parent.v_NR_Lini + 4) 
                            > this.parent.parent.P_DL_strony.DL_strony_wydruku) : ((this.parent.parent.v_NR_Lini + 5) 
                            > this.parent.parent.P_DL_strony.DL_strony_wydruku))) {
                    this.TaskPocz_STRONY = ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Pocz_STRONY.Provide(this);
                    this.TaskPocz_STRONY.Run();
                    this.ProcessKeys(true);
                }
                this.TaskOgolem = ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Ogolem.Provide(this);
                this.TaskOgolem.Run("Z");
                this.ProcessKeys(true);
                this.parent.parent.v_NR_Lini = (this.parent.parent.P_Szeroki.Tak_Nie_P ? (this.parent.parent.v_NR_Lini + 3) : (this.parent.parent.v_NR_Lini + 4));
            }
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Opens a StanKoszt break. For key D it prints a heading with the codes and names from
        /// tableAMNKaSTra, tableAMSZaklLink58 and tableAMStanKoszLink64. The budget is a fixed 4
        /// lines for both report types, and either type advances the counter by 3.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_StanKosztPREFIX() {
            if (KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "D")) {
                if ((this.parent.parent.v_NR_Lini + 4) 
                            > this.parent.parent.P_DL_strony.DL_strony_wydruku) {
                    this.TaskPocz_STRONY = ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Pocz_STRONY.Provide(this);
                    this.TaskPocz_STRONY.Run();
                    this.ProcessKeys(true);
                }
                // Both report types get the same five formatted values in the same order; only the
                // report type depends on P_Szeroki.Tak_Nie_P.
                if (this.parent.parent.P_Szeroki.Tak_Nie_P) {
                    this.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Report_Wydruk_StanKosz_szeroki_3)
                                , new object[] 
                                {
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.SyZak, "###P0Z0")
                                    , KMPRuntime.Lang.Language.Str(tableAMSZaklLink58.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                                    , KMPRuntime.Lang.Language.Str(tableAMNKaSTra.SyStan, "#######P0Z0")
                                    , KMPRuntime.Lang.Language.Str(tableAMStanKoszLink64.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                                    , KMPRuntime.Lang.Language.Str(tableAMStanKoszLink64.AdStan, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU")
                                }, new object[0], new object[0]);
                }
                if ((this.parent.parent.P_Szeroki.Tak_Nie_P == false)) {
                    this.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Report_Wydruk_StanKosz_waski_2)
                                , new object[] 
                                {
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.SyZak, "###P0Z0")
                                    , KMPRuntime.Lang.Language.Str(tableAMSZaklLink58.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                                    , KMPRuntime.Lang.Language.Str(tableAMNKaSTra.SyStan, "#######P0Z0")
                                    , KMPRuntime.Lang.Language.Str(tableAMStanKoszLink64.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                                    , KMPRuntime.Lang.Language.Str(tableAMStanKoszLink64.AdStan, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU")
                                }, new object[0], new object[0]);
                }
                this.parent.parent.v_NR_Lini = (this.parent.parent.v_NR_Lini + 3);
            }
            // The Stan accumulators are zeroed for every key, including those that print no
            // StanKoszt heading.
            this.v_S_WP_Stan.S_Kwota = 0;
            this.v_S_Um_Stan.S_Kwota = 0;
            this.v_S_AmBil_Stan.S_Kwota = 0;
            this.v_S_AmPodS_Stan.S_Kwota = 0;
            this.v_S_AmPodN_Stan.S_Kwota = 0;
            this.v_S_Ulga_Stan.S_Kwota = 0;
            this.v_S_SKUP_Stan.S_Kwota = 0;
            this.v_S_NKUP_Stan.S_Kwota = 0;
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Closes a StanKoszt break for key D only, running Ogolem with "S" under the same 4/5-line
        /// budget and 3/4-line advance.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_StanKosztSUFIX() {
            if (KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "D")) {
                if ((this.parent.parent.P_Szeroki.Tak_Nie_P ? ((this.parent.parent.v_NR_Lini + 4) 
                            > this.parent.parent.P_DL_strony.DL_strony_wydruku) : ((this.parent.parent.v_NR_Lini + 5) 
                            > this.parent.parent.P_DL_strony.DL_strony_wydruku))) {
                    this.TaskPocz_STRONY = ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Pocz_STRONY.Provide(this);
                    this.TaskPocz_STRONY.Run();
                    this.ProcessKeys(true);
                }
                this.TaskOgolem = ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Ogolem.Provide(this);
                this.TaskOgolem.Run("S");
                this.ProcessKeys(true);
                this.parent.parent.v_NR_Lini = (this.parent.parent.P_Szeroki.Tak_Nie_P ? (this.parent.parent.v_NR_Lini + 3) : (this.parent.parent.v_NR_Lini + 4));
            }
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Opens a Grupa break. Grp totals are zeroed only for keys B, C and D; under any other key
        /// they keep their previous values.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_GrupaPREFIX() {
            if ((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "B") 
                        || (KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "C") 
                            || KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "D")))) {
                this.v_S_WP_Grp.S_Kwota = 0;
                this.v_S_Um_Grp.S_Kwota = 0;
                this.v_S_AmBil_Grp.S_Kwota = 0;
                this.v_S_AmPodS_Grp.S_Kwota = 0;
                this.v_S_AmPodN_Grp.S_Kwota = 0;
                this.v_S_Ulga_Grp.S_Kwota = 0;
                this.v_S_SKUP_Grp.S_Kwota = 0;
                this.v_S_NKUP_Grp.S_Kwota = 0;
            }
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Closes a Grupa break only when the key is B, C or D and P_Sum_grp_.Tak_Nie_P is set.
        /// Ogolem then runs with "G" under the 4/5-line budget and 3/4-line advance.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_GrupaSUFIX() {
            if ((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "B") 
                        || (KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "C") 
                            || KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "D")))) {
                if (this.parent.parent.P_Sum_grp_.Tak_Nie_P) {
                    if ((this.parent.parent.P_Szeroki.Tak_Nie_P ? ((this.parent.parent.v_NR_Lini + 4) 
                                > this.parent.parent.P_DL_strony.DL_strony_wydruku) : ((this.parent.parent.v_NR_Lini + 5) 
                                > this.parent.parent.P_DL_strony.DL_strony_wydruku))) {
                        this.TaskPocz_STRONY = ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Pocz_STRONY.Provide(this);
                        this.TaskPocz_STRONY.Run();
                        this.ProcessKeys(true);
                    }
                    this.TaskOgolem = ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Ogolem.Provide(this);
                    this.TaskOgolem.Run("G");
                    this.ProcessKeys(true);
                    this.parent.parent.v_NR_Lini = (this.parent.parent.P_Szeroki.Tak_Nie_P ? (this.parent.parent.v_NR_Lini + 3) : (this.parent.parent.v_NR_Lini + 4)
                                );
                }
            }
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Opens a PodGrp break, zeroing its totals only for keys B, C and D, as for Grupa.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_PodGrpPREFIX() {
            if ((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "B") 
                        || (KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "C") 
                            || KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "D")))) {
                this.v_S_WP_PodGrp.S_Kwota = 0;
                this.v_S_Um_PodGrp.S_Kwota = 0;
                this.v_S_AmBil_PodGrp.S_Kwota = 0;
                this.v_S_AmPodS_PodGrp.S_Kwota = 0;
                this.v_S_AmPodN_PodGrp.S_Kwota = 0;
                this.v_S_Ulga_PodGrp.S_Kwota = 0;
                this.v_S_SKUP_PodGrp.S_Kwota = 0;
                this.v_S_NKUP_PodGrp.S_Kwota = 0;
            }
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Closes a PodGrp break when the key is B, C or D and P_Sum_podgr_.Tak_Nie_P is set. This
        /// block is one line shorter: it needs 3 or 4 lines and advances by 2 or 3. Example: page
        /// 60, counter 57, flag unset gives 57+4=61 &gt; 60, so a new page starts.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_PodGrpSUFIX() {
            if ((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "B") 
                        || (KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "C") 
                            || KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "D")))) {
                if (this.parent.parent.P_Sum_podgr_.Tak_Nie_P) {
                    if ((this.parent.parent.P_Szeroki.Tak_Nie_P ? ((this.parent.parent.v_NR_Lini + 3) 
                                > this.parent.parent.P_DL_strony.DL_strony_wydruku) : ((this.parent.parent.v_NR_Lini + 4) 
                                > this.parent.parent.P_DL_strony.DL_strony_wydruku))) {
                        this.TaskPocz_STRONY = ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Pocz_STRONY.Provide(this);
                        this.TaskPocz_STRONY.Run();
                        this.ProcessKeys(true);
                    }
                    this.TaskOgolem = ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Ogolem.Provide(this);
                    this.TaskOgolem.Run("P");
                    this.ProcessKeys(true);
                    this.parent.parent.v_NR_Lini = (this.parent.parent.P_Szeroki.Tak_Nie_P ? (this.parent.parent.v_NR_Lini + 2) : (this.parent.parent.v_NR_Lini + 3)
                                );
                }
            }
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Opens a KRST break, zeroing its totals only for keys B, C and D.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_KRSTPREFIX() {
            if ((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "B") 
                        || (KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "C") 
                            || KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "D")))) {
                this.v_S_WP_KRST.S_Kwota = 0;
                this.v_S_Um_KRST.S_Kwota = 0;
                this.v_S_AmBil_KRST.S_Kwota = 0;
                this.v_S_AmPodS_KRST.S_Kwota = 0;
                this.v_S_AmPodN_KRST.S_Kwota = 0;
                this.v_S_Ulga_KRST.S_Kwota = 0;
                this.v_S_SKUP_KRST.S_Kwota = 0;
                this.v_S_NKUP_KRST.S_Kwota = 0;
            }
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Closes a KRST break when the key is B, C or D and P_Sum_rodzaj.Tak_Nie_P is set. Ogolem
        /// runs with "K" under the same shorter 3/4-line budget and 2/3-line advance as PodGrp.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_KRSTSUFIX() {
            if ((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "B") 
                        || (KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "C") 
                            || KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "D")))) {
                if (this.parent.parent.P_Sum_rodzaj.Tak_Nie_P) {
                    if ((this.parent.parent.P_Szeroki.Tak_Nie_P ? ((this.parent.parent.v_NR_Lini + 3) 
                                > this.parent.parent.P_DL_strony.DL_strony_wydruku) : ((this.parent.parent.v_NR_Lini + 4) 
                                > this.parent.parent.P_DL_strony.DL_strony_wydruku))) {
                        this.TaskPocz_STRONY = ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Pocz_STRONY.Provide(this);
                        this.TaskPocz_STRONY.Run();
                        this.ProcessKeys(true);
                    }
                    this.TaskOgolem = ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Ogolem.Provide(this);
                    this.TaskOgolem.Run("K");
                    this.ProcessKeys(true);
                    this.parent.parent.v_NR_Lini = (this.parent.parent.P_Szeroki.Tak_Nie_P ? (this.parent.parent.v_NR_Lini + 2) : (this.parent.parent.v_NR_Lini + 3)
                                );
                }
            }
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Prepares a row: it clears FinalizeRecord so the guard in RowFinalize lets this row
        /// through, runs the Suma task and hides recordInitControl.
        /// </summary>
        public virtual void RowInitialize() {
            this.executionControl.FinalizeRecord = false;
            this.TaskSuma = ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Suma.Provide(this);
            this.TaskSuma.Run();
            this.recordInitControl.Visible = false;
            this.ProcessKeys(true);
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// The row content step does nothing but ProcessKeys.
        /// </summary>
        public virtual void RowContent() {
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Finalizes a row at most once between RowInitialize calls. It numbers the row, tries the
        /// Rekordy and Rekord_DefKont tasks, and writes a fallback line if neither has set
        /// vs_wydrukowano; it then asks whether to stop when &lt;Esc&gt; was pressed.
        /// </summary>
        public virtual void RowFinalize() {
            if (this.executionControl.FinalizeRecord) {
                return;
            }
            // The flag is set before any task runs, so a repeated call during the tasks below
            // returns at the guard.
            this.executionControl.FinalizeRecord = true;
            // Cleared here and read after each task, so whichever task sets vs_wydrukowano
            // suppresses the later steps.
            this.vs_wydrukowano = false;
            // v_LP grows by one for every finalized row, whichever step prints it. Example: after
            // four rows it is 4, and the fifth row's fallback line shows 5.
            this.parent.parent.v_LP = (this.parent.parent.v_LP + 1);
            this.TaskRekordy = ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Rekordy.Provide(this);
            this.TaskRekordy.Run();
            this.ProcessKeys(true);
            if (!this.vs_wydrukowano) {
                this.TaskRekord_DefKont = ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Rekord_DefKont.Provide(this);
                this.TaskRekord_DefKont.Run();
                this.ProcessKeys(true);
            }
            // The fallback line is written only when neither task set vs_wydrukowano.
            if (!this.vs_wydrukowano) {
                // The wide variant uses 1 line and checks for 2; the other uses 2 lines and checks
                // for 3. This keeps the same one-line margin as the break blocks.
                if ((this.parent.parent.P_Szeroki.Tak_Nie_P ? ((this.parent.parent.v_NR_Lini + 2) 
                            > this.parent.parent.P_DL_strony.DL_strony_wydruku) : ((this.parent.parent.v_NR_Lini + 3) 
                            > this.parent.parent.P_DL_strony.DL_strony_wydruku))) {
                    this.TaskPocz_STRONY = ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Pocz_STRONY.Provide(this);
                    this.TaskPocz_STRONY.Run();
                    this.ProcessKeys(true);
                }
                if (this.parent.parent.P_Szeroki.Tak_Nie_P) {
                    // NrInw is formatted with the trimmed WzorNrInw mask from
                    // tableAMParAmorLink76, not a fixed mask. This variant passes 18 values,
                    // ending with StopaPod, WspPodwPod and MetodaPod.
                    this.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Report_Wydruk_Gdy_brak_konta_szeroki)
                                , new object[] 
                                {
                                    KMPRuntime.Lang.Language.Str(this.parent.parent.v_LP, "#####"), 
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.KRST, "###Z0"), 
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.NrInw, KMPRuntime.Lang.Strings.STrim(this.parent.parent.tableAMParAmorLink76.WzorNrInw)), 
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.Nazwa, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), 
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.StopaBil, "###.##"), 
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.WspPodwBil, "##.#"), 
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.LiczUmAm, "XX"), 
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.MetodaBil, "XX"), 
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.WspSkupNskup, "#.##"), 
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.WPBrutto, "N#########.##C"), 
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.UmNarast, "N#########.##C"), 
                                    KMPRuntime.Lang.Language.Str(this.v_AmBil.S_Kwota, "N########.##C"), 
                                    KMPRuntime.Lang.Language.Str(this.v_AmPod.S_Kwota, "N########.##C"), 
                                    KMPRuntime.Lang.Language.Str(this.v_AMNKUP.S_Kwota, "N########.##C"), 
                                    KMPRuntime.Lang.Language.Str(this.v_Ulga.S_Kwota, "N########.##C"), 
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.StopaPod, "###.##"), 
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.WspPodwPod, "##.#"), 
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.MetodaPod, "XX")}, new object[0], new object[0]);
                }
                if ((this.parent.parent.P_Szeroki.Tak_Nie_P == false)) {
                    // This variant passes 17 values: it omits MetodaPod and moves UmNarast,
                    // v_AmPod and v_Ulga to the end. The two positional arrays are therefore not
                    // interchangeable.
                    this.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W.Report_Wydruk_Gdy_brak_konta_waski)
                                , new object[] 
                                {
                                    KMPRuntime.Lang.Language.Str(this.parent.parent.v_LP, "#####"), 
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.KRST, "###Z0"), 
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.NrInw, KMPRuntime.Lang.Strings.STrim(this.parent.parent.tableAMParAmorLink76.WzorNrInw)), 
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.Nazwa, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), 
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.StopaBil, "###.##"), 
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.WspPodwBil, "##.#"), 
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.LiczUmAm, "XX"), 
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.MetodaBil, "XX"), 
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.WspSkupNskup, "#.##"), 
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.WPBrutto, "N########.##C"), 
                                    KMPRuntime.Lang.Language.Str(this.v_AmBil.S_Kwota, "N########.##C"), 
                                    KMPRuntime.Lang.Language.Str(this.v_AMNKUP.S_Kwota, "N########.##C"), 
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.StopaPod, "###.##"), 
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.WspPodwPod, "##.#"), 
                                    KMPRuntime.Lang.Language.Str(tableAMNKaSTra.UmNarast, "N########.##C"), 
                                    KMPRuntime.Lang.Language.Str(this.v_AmPod.S_Kwota, "N########.##C"), 
                                    KMPRuntime.Lang.Language.Str(this.v_Ulga.S_Kwota, "N########.##C")}, new object[0], new object[0]);
                }
                // Advances by the 1 or 2 lines the fallback line took, matching the budget check
                // above.
                this.parent.parent.v_NR_Lini = (this.parent.parent.P_Szeroki.Tak_Nie_P ? (this.parent.parent.v_NR_Lini + 1) : (this.parent.parent.v_NR_Lini + 2)
                            );
            }
            // After the row, an <Esc> as the last key asks the interrupt question. The current
            // v_Czy_nacis_ESC is passed in, and the answer in Odpowiedz replaces it; TaskFinalize
            // then prints the interruption block instead of the totals and footer.
            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), "<Esc>")) {
                this.ProgiTN_decyzja = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
                this.ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", this.parent.parent.v_Czy_nacis_ESC, false, true);
                this.parent.parent.v_Czy_nacis_ESC = this.ProgiTN_decyzja.Odpowiedz;
                this.ProcessKeys(true);
            }
            this.ProcessKeys(true);
        }
    }
}
