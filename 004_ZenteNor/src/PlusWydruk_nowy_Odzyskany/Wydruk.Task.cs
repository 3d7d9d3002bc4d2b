/*
 * Produces a paged printout of the rows of tableROB_Ubezpieczenia, with nested subtotals, an
 * optional legend, a closing footer and an Esc-driven interruption notice. Run wires the execution
 * control and builds the report text objects, and InitDatabase orders the main table by the key
 * chosen by v_klucz. Each row passes through RowInitialize, which accumulates sums, and then
 * RowFinalize, which prints the detail line. The prefix handlers zero one level's seven amount
 * accumulators, and the suffix handlers print that level's subtotal through Ogolem. All of them
 * share parent.parent.v_NR_Lini as the running line count, checked against the page length before
 * every block is written.
 */
using KMPRuntime;
using Lang = KMPRuntime.Lang;
using KMPRuntime.Flow;

namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
    public partial class Wydruk : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes the end of the printout once, when the execution control is still active. A run
        /// not cut short by Esc gets the overall total, then the optional legend, then the footer.
        /// A run cut short by Esc gets a framed interruption notice instead.
        /// </summary>
        public virtual void TaskFinalize()
        {
            // IsActive is cleared at the end of this method, so a second call returns here without
            // printing the closing blocks again.
            if (!executionControl.IsActive)
            {
                return;
            }
            // v_Czy_nacis_ESC is the answer stored by RowFinalize after the Esc confirmation
            // prompt.
            if (!parent.parent.v_Czy_nacis_ESC)
            {
                // Reserves 4 lines for the total block before writing it. With a page length of 60
                // and v_NR_Lini at 57, 57 + 4 = 61 > 60, so Pocz_STRONY starts a new page first.
                if (parent.parent.v_NR_Lini + (long)4 > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                // The "W" code selects the overall level in Ogolem; the other handlers pass Z, S,
                // M, G, P and K for their own levels.
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run("W");
                ProcessKeys(true);
                // Only 3 of the 4 reserved lines are added to the counter.
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + (long)3;
                // The legend block is 11 lines long, so it gets its own page check using the same
                // figure.
                if (parent.parent.P_Legenda.Tak_Nie_P)
                {
                    if (parent.parent.v_NR_Lini + (long)11 > parent.parent.P_DL_strony.DL_strony_wydruku)
                    {
                        TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                        TaskPocz_STRONY.Run();
                        ProcessKeys(true);
                    }
                    // The legend report is given no field values; its text comes entirely from
                    // Report_Wydruk_LEGENDA_4.
                    parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_LEGENDA_4), new object[0], new object[0], new object[0]);
                    parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + (long)11;
                }
                // Leaves 2 lines for the footer and closing rule.
                if (parent.parent.v_NR_Lini + (long)2 > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                // The footer program receives the print width and the header line and returns
                // both. They are copied back on the next lines, so the closing rule below uses the
                // width it returned.
                ProgPlusStopka_wydruku_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);
                ProgPlusStopka_wydruku_ZENREREX.Run(parent.parent.P_szerokosc_wydruku, parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                // P_szerokosc_wydruku must be read after this assignment, because the Repeat call
                // below builds the closing dash line from it.
                parent.parent.P_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
                parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
                ProcessKeys(true);
                // The closing row is a dash line as wide as the print width, followed by the
                // header line value returned by the footer program.
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_nowy_Odzyskany_KONIEC), new object[] { Lang.Language.Str(Lang.Strings.Repeat("-", parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Lang.Language.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            }
            // Tested again rather than written as an else, so the flag is read after the first
            // block has run.
            if (parent.parent.v_Czy_nacis_ESC)
            {
                // The notice is framed by two lines of "!" characters, each as wide as the print
                // width.
                parent.parent.L1.Linia_wydruku = Lang.Strings.Repeat("!", parent.parent.P_szerokosc_wydruku);
                parent.parent.L2.Linia_wydruku = "Przewano wydruk";
                // The middle line is centred by prefixing (width − trimmed text length) div 2
                // spaces. For example, with a width of 80 and a 15-character message, 80 − 15 =
                // 65, and 65 div 2 gives 32 spaces.
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_nowy_Odzyskany_Przerwanie_wydruku), new object[] { Lang.Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Lang.Language.Str(Lang.Strings.Repeat(" ", (int)(Lang.Numbers.div(parent.parent.P_szerokosc_wydruku - Lang.Strings.SLength(Lang.Strings.STrim(parent.parent.L2.Linia_wydruku)), 2))) + Lang.Strings.STrim(parent.parent.L2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Lang.Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            }
            // Marks the task finished; this is the flag tested at the top of the method.
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Starts a page for the outermost group and zeroes its seven Zak accumulators. Setting
        /// vs_byla lets the Stan and Mat prefix handlers skip their own page start until
        /// RowInitialize clears the flag.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_ZaklPREFIX()
        {
            // When a header has already been printed, Pocz_STRONY is run with true.
            if (parent.parent.Czy_byl_NAGL_wydruku)
            {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run(true);
                ProcessKeys(true);
                vs_byla = true;
            }

            // The first time through, Pocz_STRONY runs without the argument and then records that
            // the header has been printed. The two branches cannot both run, because the first one
            // never changes the flag.
            if (!parent.parent.Czy_byl_NAGL_wydruku)
            {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run();
                ProcessKeys(true);
                parent.parent.Czy_byl_NAGL_wydruku = true;
                vs_byla = true;
            }

            // Zeroing here makes the Zak subtotal cover only the rows of the group that is
            // starting.
            v_Zak_WPBrutto.S_Kwota = 0;
            v_Zak_UmNarast.S_Kwota = 0;
            v_Zak_OdpBilOkres.S_Kwota = 0;
            v_Zak_AmPodNar.S_Kwota = 0;
            v_Zak_OdpPodOkres.S_Kwota = 0;
            v_Zak_AmNKUPRR.S_Kwota = 0;
            v_Zak_AmNKUPMM.S_Kwota = 0;
            ProcessKeys(true);
        }

        /// <summary>
        /// Prints the Zak subtotal only when v_klucz is 2, 3 or 4. For any other key this level
        /// produces no output.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_ZaklSUFIX()
        {
            if (parent.parent.v_klucz == 2 || parent.parent.v_klucz == 3 || parent.parent.v_klucz == 4)
            {
                // Reserves 4 lines and counts 3, the same as the overall total.
                if (parent.parent.v_NR_Lini + (long)4 > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run("Z");
                ProcessKeys(true);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + (long)3;
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Starts a new page only if no page start has happened since the last RowInitialize, then
        /// zeroes the StanK accumulators.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_StanPREFIX()
        {
            // vs_byla is set by the Zakl prefix and by this method, and is cleared for each row in
            // RowInitialize.
            if (!vs_byla)
            {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run();
                ProcessKeys(true);
                vs_byla = true;
            }

            v_StanK_WPBrutto.S_Kwota = 0;
            v_StanK_UmNarast.S_Kwota = 0;
            v_StanK_OdpBilOkres.S_Kwota = 0;
            v_StanK_AmPodNar.S_Kwota = 0;
            v_StanK_OdpPodOkres.S_Kwota = 0;
            v_StanK_AmNKUPRR.S_Kwota = 0;
            v_StanK_AmNKUPMM.S_Kwota = 0;
            ProcessKeys(true);
        }

        /// <summary>
        /// The StanK subtotal is printed only for v_klucz 3 or 4; for key 2 the Zakl total alone
        /// closes the group.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_StanSUFIX()
        {
            if (parent.parent.v_klucz == 3 || parent.parent.v_klucz == 4)
            {
                if (parent.parent.v_NR_Lini + (long)4 > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run("S");
                ProcessKeys(true);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + (long)3;
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Follows the same guarded page start as the Stan prefix, then zeroes the MatOd
        /// accumulators.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_Mat_PREFIX()
        {
            if (!vs_byla)
            {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run();
                ProcessKeys(true);
                vs_byla = true;
            }

            v_MatOd_WPBrutto.S_Kwota = 0;
            v_MatOd_UmNarast.S_Kwota = 0;
            v_MatOd_OdpBilOkres.S_Kwota = 0;
            v_MatOd_AmPodNar.S_Kwota = 0;
            v_MatOd_OdpPodOkres.S_Kwota = 0;
            v_MatOd_AmNKUPRR.S_Kwota = 0;
            v_MatOd_AmNKUPMM.S_Kwota = 0;
            ProcessKeys(true);
        }

        /// <summary>
        /// The MatOd subtotal appears only for v_klucz 4, which makes it the deepest level of the
        /// sorted grouping.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_Mat_SUFIX()
        {
            if (parent.parent.v_klucz == 4)
            {
                // This smaller block reserves 3 lines and counts 2, unlike the 4 and 3 of the
                // outer levels.
                if (parent.parent.v_NR_Lini + (long)3 > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run("M");
                ProcessKeys(true);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + (long)2;
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Zeroes the Grp accumulators without starting a page; whether this level prints is
        /// decided in its suffix handler.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_GrupaPREFIX()
        {
            v_Grp_WPBrutto.S_Kwota = 0;
            v_Grp_UmNarast.S_Kwota = 0;
            v_Grp_OdpBilOkres.S_Kwota = 0;
            v_Grp_AmPodNar.S_Kwota = 0;
            v_Grp_OdpPodOkres.S_Kwota = 0;
            v_Grp_AmNKUPRR.S_Kwota = 0;
            v_Grp_AmNKUPMM.S_Kwota = 0;
            ProcessKeys(true);
        }

        /// <summary>
        /// The Grp subtotal is controlled by the P_Sum_grp_ option instead of by v_klucz.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_GrupaSUFIX()
        {
            // When the option is off, nothing is printed and the line counter is left unchanged.
            if (parent.parent.P_Sum_grp_.Tak_Nie_P)
            {
                if (parent.parent.v_NR_Lini + (long)3 > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run("G");
                ProcessKeys(true);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + (long)2;
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Zeroes the PodGr accumulators for the level starting.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_PodGrpPREFIX()
        {
            v_PodGr_WPBrutto.S_Kwota = 0;
            v_PodGr_UmNarast.S_Kwota = 0;
            v_PodGr_OdpBilOkres.S_Kwota = 0;
            v_PodGr_AmPodNar.S_Kwota = 0;
            v_PodGr_OdpPodOkres.S_Kwota = 0;
            v_PodGr_AmNKUPRR.S_Kwota = 0;
            v_PodGr_AmNKUPMM.S_Kwota = 0;
            ProcessKeys(true);
        }

        /// <summary>
        /// The PodGr subtotal is controlled by P_Sum_podgr_ and uses the 3-line reserve and 2-line
        /// count.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_PodGrpSUFIX()
        {
            if (parent.parent.P_Sum_podgr_.Tak_Nie_P)
            {
                if (parent.parent.v_NR_Lini + (long)3 > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run("P");
                ProcessKeys(true);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + (long)2;
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Zeroes the KRST accumulators for the level starting.
        /// </summary>
        public virtual void ChangeInitialize_field_KRSTPREFIX()
        {
            v_KRST_WPBrutto.S_Kwota = 0;
            v_KRST_UmNarast.S_Kwota = 0;
            v_KRST_OdpBilOkres.S_Kwota = 0;
            v_KRST_AmPodNar.S_Kwota = 0;
            v_KRST_OdpPodOkres.S_Kwota = 0;
            v_KRST_AmNKUPRR.S_Kwota = 0;
            v_KRST_AmNKUPMM.S_Kwota = 0;
            ProcessKeys(true);
        }

        /// <summary>
        /// The KRST subtotal is controlled by P_Sum_rodzaj and uses the 3-line reserve and 2-line
        /// count.
        /// </summary>
        public virtual void ChangeFinalize_field_KRSTSUFIX()
        {
            if (parent.parent.P_Sum_rodzaj.Tak_Nie_P)
            {
                if (parent.parent.v_NR_Lini + (long)3 > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run("K");
                ProcessKeys(true);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + (long)2;
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Runs when the NrInw value changes and prepares the next detail line.
        /// </summary>
        public virtual void ChangeInitialize_field_NrInwPREFIX()
        {
            // Resetting to 1 means no detail line is pending. RowInitialize then raises it above
            // 1, and that is the condition RowFinalize tests before printing.
            v_NR_w_Linii = 1;
            // v_LP is the running ordinal printed with the "#####" mask in the first column of
            // every detail line.
            parent.parent.v_LP = parent.parent.v_LP + (long)1;
            ProcessKeys(true);
        }

        public virtual void ChangeFinalize_field_NrInwSUFIX()
        {
            ProcessKeys(true);
        }

        /// <summary>
        /// Prepares a row by clearing the finalize guard, adding the row's amounts through
        /// Dodaj_sumy, clearing vs_byla and marking a detail line as pending.
        /// </summary>
        public virtual void RowInitialize()
        {
            // Clearing the guard lets RowFinalize run once for this row.
            executionControl.FinalizeRecord = false;
            TaskDodaj_sumy = Dodaj_sumy.Provide(this);
            TaskDodaj_sumy.Run();
            ProcessKeys(true);
            // Cleared for each row, so the Stan and Mat prefixes can start a page again only when
            // no Zakl page start has happened since.
            vs_byla = false;
            recordInitControl.Visible = false;
            // Starting from the 1 set by the NrInw prefix, this gives 8, which passes
            // RowFinalize's "> 1" test.
            v_NR_w_Linii = v_NR_w_Linii + 7;
            ProcessKeys(true);
        }

        public virtual void RowContent()
        {
            ProcessKeys(true);
        }

        /// <summary>
        /// Prints the pending detail line in the wide or narrow layout, then checks whether Esc was
        /// pressed.
        /// </summary>
        public virtual void RowFinalize()
        {
            // The FinalizeRecord guard makes a second call for the same row a no-op until
            // RowInitialize clears it.
            if (executionControl.FinalizeRecord)
            {
                return;
            }

            executionControl.FinalizeRecord = true;
            // When P_Syntetycznie is set, no detail line is printed and only the totals appear.
            if (v_NR_w_Linii > 1 && !parent.parent.P_Syntetycznie.Tak_Nie_P)
            {
                if (parent.parent.v_NR_Lini + (parent.parent.P_Szeroki.Tak_Nie_P ? 2 : 3) >= parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                // A wide row takes 1 line and a narrow row takes 2.
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + (parent.parent.P_Szeroki.Tak_Nie_P ? 1 : 2);
                // The "*" column is filled when the balance-sheet write-off minus the tax
                // write-off differs from AmNKUPRR, or from AmNKUPMM when P_Narast is off. For
                // example, 100 − 80 = 20 matched against 20 gives a blank, and against 15 gives
                // "*".
                if (parent.parent.P_Szeroki.Tak_Nie_P)
                {
                    parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekord_szeroki_2), new object[] { Lang.Language.Str(parent.parent.v_LP, "#####"), Lang.Language.Str(tableROB_Ubezpieczenia.KRST.KRST, "###Z0"), Lang.Language.Str(tableROB_Ubezpieczenia.NrInw.S_Indeks, parent.parent.tableAMParAmorLink78.WzorNrInw), Lang.Language.Str(tableAMNKaSTraLink37.Nazwa, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), Lang.Language.Str(tableAMNKaSTraLink37.StopaBil, "###.#"), Lang.Language.Str(tableAMNKaSTraLink37.StopaPod, "###.#"), Lang.Language.Str(tableAMNKaSTraLink37.WspPodwBil, "##.#"), Lang.Language.Str(tableAMNKaSTraLink37.WspPodwPod, "##.#"), Lang.Language.Str(tableAMNKaSTraLink37.LiczUmAm, "XX"), Lang.Language.Str(tableAMNKaSTraLink37.MetodaBil, "XX"), Lang.Language.Str(tableAMNKaSTraLink37.MetodaPod, "XX"), Lang.Language.Str(tableAMNKaSTraLink37.BlokadaBil ? "Tak" : "", "XXX"), Lang.Language.Str(tableAMNKaSTraLink37.BlokadaPod ? "Tak" : "", "XXX"), Lang.Language.Str(tableAMNKaSTraLink37.Sezon ? "T" : "", "X"), Lang.Language.Str(tableAMNKaSTraLink37.WspSkupNskup, "##.#"), Lang.Language.Str(tableAMNKaSTraLink37.WPBrutto, "N#########.##C"), Lang.Language.Str(tableAMNKaSTraLink37.UmNarast, "N#########.##C"), Lang.Language.Str(v_odpisBilZaOkres.S_Kwota, "N#########.##C"), Lang.Language.Str(tableAMNKaSTraLink37.AmPodNarast, "N#########.##C"), Lang.Language.Str(v_odpisPodZaOkres.S_Kwota, "N#########.##C"), Lang.Language.Str(tableAMNKaSTraLink37.AmNKUPRR, "N#########.##C"), Lang.Language.Str(tableAMNKaSTraLink37.AmNKUPMM, "N#########.##C"), Lang.Language.Str(v_odpisBilZaOkres.S_Kwota - v_odpisPodZaOkres.S_Kwota != (parent.parent.P_Narast.Tak_Nie_P ? tableAMNKaSTraLink37.AmNKUPRR : tableAMNKaSTraLink37.AmNKUPMM) ? "*" : "", "X") }, new object[0], new object[0]);
                }

                // Tested separately from the wide branch, so exactly one layout is chosen for each
                // row.
                if (!parent.parent.P_Szeroki.Tak_Nie_P)
                {
                    // The narrow layout takes its values in a different order from the wide one,
                    // with the Pod columns after the marker. They must match the field positions
                    // of Report_Wydruk_Rekord_waski_1.
                    parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekord_waski_1), new object[] { Lang.Language.Str(parent.parent.v_LP, "#####"), Lang.Language.Str(tableROB_Ubezpieczenia.KRST.KRST, "###Z0"), Lang.Language.Str(tableROB_Ubezpieczenia.NrInw.S_Indeks, parent.parent.tableAMParAmorLink78.WzorNrInw), Lang.Language.Str(tableAMNKaSTraLink37.Nazwa, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), Lang.Language.Str(tableAMNKaSTraLink37.StopaBil, "###.#"), Lang.Language.Str(tableAMNKaSTraLink37.WspPodwBil, "##.#"), Lang.Language.Str(tableAMNKaSTraLink37.LiczUmAm, "XX"), Lang.Language.Str(tableAMNKaSTraLink37.MetodaBil, "XX"), Lang.Language.Str(tableAMNKaSTraLink37.BlokadaBil ? "Tak" : "", "XXX"), Lang.Language.Str(tableAMNKaSTraLink37.Sezon ? "T" : "", "X"), Lang.Language.Str(tableAMNKaSTraLink37.WspSkupNskup, "#.##"), Lang.Language.Str(tableAMNKaSTraLink37.WPBrutto, "N#########.##C"), Lang.Language.Str(v_odpisBilZaOkres.S_Kwota, "N#########.##C"), Lang.Language.Str(tableAMNKaSTraLink37.AmPodNarast, "N#########.##C"), Lang.Language.Str(tableAMNKaSTraLink37.AmNKUPRR, "N#########.##C"), Lang.Language.Str(v_odpisBilZaOkres.S_Kwota - v_odpisPodZaOkres.S_Kwota != (parent.parent.P_Narast.Tak_Nie_P ? tableAMNKaSTraLink37.AmNKUPRR : tableAMNKaSTraLink37.AmNKUPMM) ? "*" : "", "X"), Lang.Language.Str(tableAMNKaSTraLink37.StopaPod, "###.#"), Lang.Language.Str(tableAMNKaSTraLink37.WspPodwPod, "##.#"), Lang.Language.Str(tableAMNKaSTraLink37.MetodaPod, "XX"), Lang.Language.Str(tableAMNKaSTraLink37.BlokadaPod ? "Tak" : "", "XXX"), Lang.Language.Str(tableAMNKaSTraLink37.UmNarast, "N#########.##C"), Lang.Language.Str(v_odpisPodZaOkres.S_Kwota, "N#########.##C"), Lang.Language.Str(tableAMNKaSTraLink37.AmNKUPMM, "N#########.##C") }, new object[0], new object[0]);
                }

                // Resets the pending marker, so nothing more prints for this row until
                // RowInitialize raises it again.
                v_NR_w_Linii = 1;
            }

            // Only the last key pressed is examined, once per row.
            if (Lang.Strings.StrEquals(Lang.Keyboard.GetLastKey(), "<Esc>"))
            {
                ProgiTN_decyzja = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
                // The current flag is passed in as the starting answer, and the reply is stored in
                // v_Czy_nacis_ESC. TaskFinalize reads that flag to choose between the footer and
                // the interruption notice.
                ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", parent.parent.v_Czy_nacis_ESC, false, true);
                parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
                ProcessKeys(true);
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Prepares the main table and four linked tables. The main table has no where filter and
        /// is sorted by a custom order, or else by the key numbered v_klucz. The linked tables are
        /// each filtered on the parameterised fields named in their filters.
        /// </summary>
        private void InitDatabase()
        {
            // Restores the current execution mode before any table is configured.
            executionControl.RestoreCurrentMode();
            // remove database fields that are not used for optimization
            tableROB_Ubezpieczenia.SetFields("id_num,SyZak,SyStan,SyMod,KRST,NrInw,StatusUb,SyRoUb,SyGrUb,StatPolisy,StatCesji,RodzCesji");
            // create database table
            tableROB_Ubezpieczenia.CreateTable();
            // disable query optimization
            tableROB_Ubezpieczenia.SetWhereFilter("");
            // instruct table object to order records
            tableROB_Ubezpieczenia.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROB_Ubezpieczenia.GetKey(parent.parent.v_klucz, true));
            // allocate column/filtered data transfer object
            DataSourcetableROB_Ubezpieczenia = tableROB_Ubezpieczenia.GetSource();
            // initialize column/filtered data transfer object
            if (DataSourcetableROB_Ubezpieczenia != null)
            {
                // Only the main source is initialised here, and only when GetSource returned one;
                // the linked sources are just allocated.
                DataSourcetableROB_Ubezpieczenia.InitSource();
            }

            // remove database fields that are not used for optimization
            tableAMSZaklLink15.SetFields("Rok,SyZak,NaZak");
            // create database table
            tableAMSZaklLink15.CreateTable();
            // establish query optimization condition
            tableAMSZaklLink15.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            // instruct table object to order records
            tableAMSZaklLink15.SetOrder(tableAMSZaklLink15.GetKey(1, true));
            // allocate column/filtered data transfer object
            DataSource15tableAMSZakl = tableAMSZaklLink15.GetSource();
    
            // remove database fields that are not used for optimization
            tableAMStanKoszLink21.SetFields("Rok,SyZak,SyStan,NaStan,AdStan");
            // create database table
            tableAMStanKoszLink21.CreateTable();
            // establish query optimization condition
            tableAMStanKoszLink21.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
            // instruct table object to order records
            tableAMStanKoszLink21.SetOrder(tableAMStanKoszLink21.GetKey(1, true));
            // allocate column/filtered data transfer object
            DataSource21tableAMStanKosz = tableAMStanKoszLink21.GetSource();
    
            // remove database fields that are not used for optimization
            tableAMSMOdLink29.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd");
            // create database table
            tableAMSMOdLink29.CreateTable();
            // establish query optimization condition
            tableAMSMOdLink29.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
            // instruct table object to order records
            tableAMSMOdLink29.SetOrder(tableAMSMOdLink29.GetKey(1, true));
            // allocate column/filtered data transfer object
            DataSource29tableAMSMOd = tableAMSMOdLink29.GetSource();
    
            // remove database fields that are not used for optimization
            tableAMNKaSTraLink37.SetFields("Rok,Miesiac,KRST,NrInw,Nazwa,WPBrutto,UmNarast,AmBilBiezRR,AmBilKorRR,AmBilRozCzRR,AmBilBiezMM,AmBilKorMM,AmBilRozCzMM,AmPodNarast,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM,AmNKUPRR,AmNKUPMM,LiczUmAm,MetodaBil,MetodaPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,BlokadaBil,BlokadaPod,Sezon,WspSkupNskup");
            // create database table
            tableAMNKaSTraLink37.CreateTable();
            // establish query optimization condition
            tableAMNKaSTraLink37.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            // instruct table object to order records
            tableAMNKaSTraLink37.SetOrder(tableAMNKaSTraLink37.GetKey(1, true));
            // allocate column/filtered data transfer object
            DataSource37tableAMNKaSTra = tableAMNKaSTraLink37.GetSource();
        }

        /// <summary>
        /// Program entry point - invoked by module initialization.
        /// </summary>
        /// <remarks>
        /// This <c>Run</c> method sets up the execution control, creates the report
        /// text data objects and displays the form to the user.
        /// </remarks>
        public virtual void Run()
        {
            // Creates the execution control first, because every assignment and call after it
            // depends on it.
            executionControl = new ExecutionControl('Q', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;

            // Update handlers are registered before the report text objects are built and before
            // the dialog is shown.
            RegisterUpdateHandlers();
            // Each report object receives this form. Append is later called with these report
            // types to emit headers, rows, the legend and page ends.
            textDataWydruk_Naglowek_STR_pelny_szeroki_8 = new Report_Wydruk_Naglowek_STR_pelny_szeroki_8(this);
            textDataWydruk_Naglowek_STR_pelny_waski_8 = new Report_Wydruk_Naglowek_STR_pelny_waski_8(this);
            textDataWydruk_Rekord_szeroki_2 = new Report_Wydruk_Rekord_szeroki_2(this);
            textDataWydruk_Rekord_waski_1 = new Report_Wydruk_Rekord_waski_1(this);
            textDataWydruk_Koniec_STR_9 = new Report_Wydruk_Koniec_STR_9(this);
            textDataWydruk_Naglowek_STR_krot_szeroki_8 = new Report_Wydruk_Naglowek_STR_krot_szeroki_8(this);
            textDataWydruk_Naglowek_STR_krot_waski_8 = new Report_Wydruk_Naglowek_STR_krot_waski_8(this);
            textDataWydruk_LEGENDA_4 = new Report_Wydruk_LEGENDA_4(this);
            // Shows the form through the execution control, with flow driven by PerformGUI as set
            // above.
            executionControl.ShowDialog(this);
        }
    }
}
