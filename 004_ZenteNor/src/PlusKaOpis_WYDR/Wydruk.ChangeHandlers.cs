/*
 * Handles the group breaks and per-record steps of a paginated text report, nested as cost station
 * (StanKoszt), group (Grupa), subgroup (PodGrp) and KRST. On entering a level, a ZERUJ task runs
 * with that level's letter ("S", "G", "P", "K"). On leaving it, an Ogolem task runs with the same
 * letter, but only when the parent's switches ask for that subtotal. Whenever P_DoTekstu is off,
 * each block first checks the shared line counter v_NR_Lini against the page length and runs
 * Pocz_STRONY if the block would not fit. RowInitialize and RowFinalize share the
 * executionControl.FinalizeRecord flag so that each record line is emitted once.
 */
using KMPRuntime.Report;
using KMPRuntime.UI;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;
using KMPRuntime.Flow;

namespace ZenteNor.PlusKaOpis_WYDR
{
    public partial class Wydruk : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs when a new cost station starts. For key "D" with station sums on, it prints a
        /// three-line framed heading. The ZERUJ "S" reset below is not tied to the key: it runs
        /// whenever P_DoTekstu is off.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_StanKosztPREFIX()
        {
            // When P_DoTekstu is on, no paging, heading or reset happens here; only the final
            // ProcessKeys runs.
            if (!parent.parent.P_DoTekstu.Tak_Nie_P)
            {
                if (Strings.StrEquals(parent.parent.P_Klucz, "D") && parent.parent.P_Sum_Stan_.Tak_Nie_P)
                {
                    // Page-break test: with a page length of 60, a counter of 57 gives 61 > 60, so
                    // a new page starts first. A counter of 56 gives 60, which prints on the
                    // current page.
                    if (parent.parent.v_NR_Lini + 4 > parent.parent.P_DL_strony.DL_strony_wydruku)
                    {
                        TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                        TaskPocz_STRONY.Run();
                        ProcessKeys(true);
                    }
                    // Builds the middle frame row from the plant (Zakład) and station (Stanowisko)
                    // symbols and their names, starting with the left border "| ".
                    v_linia_srodek_Ramka = "| Zakład " + (Language.Str(tableAMNKaSTra.SyZak, 
                        "#3P0Z0")) + " " + (tableAMSZaklLink143.NaZak) + " Stanowisko " + (Language.Str(tableAMNKaSTra.SyStan, 
                        "#7P0Z0")) + " " + (tableAMStanKoszLink149.NaStan);
                    // Pads the row to the report width and closes it with "|". It keeps the text
                    // up to its trimmed length, adds width − trimmedLength − 1 spaces, then the
                    // border. For width 80 and trimmed length 50, that is 50 characters, 29 spaces
                    // and "|", 80 in total.
                    v_linia_srodek_Ramka = Strings.SSubstring(v_linia_srodek_Ramka, 1, Strings.SLength(Strings.STrim(v_linia_srodek_Ramka))) + Strings.Repeat(" ", parent.parent.P_szerokosc_wydruku - Strings.SLength(Strings.STrim(v_linia_srodek_Ramka)) - 1) + "|";
                    // Emits the top frame, the middle row and the bottom frame as one report
                    // block. The top and bottom lines come from fields set outside these handlers.
                    parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_StanKosz_1), new object[] { Language.Str((v_linia_TOP_Ramka), 
                        "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(
                        v_linia_srodek_Ramka, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(
                        v_linia_BOTTOM_Ramka, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                    // Advances the counter by 3, matching the three lines just appended.
                    parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 3;
                }
                // Resets the station-level accumulators. It runs after the heading, so the heading
                // can use the previous state.
                TaskZERUJ = ZERUJ.Provide(this);
                TaskZERUJ.Run("S");
                ProcessKeys(true);
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Runs when a cost station ends. It prints the station subtotal through Ogolem "S" under
        /// the same key "D" and station-sum conditions as the heading.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_StanKosztSUFIX()
        {
            if (!parent.parent.P_DoTekstu.Tak_Nie_P)
            {
                if (Strings.StrEquals(parent.parent.P_Klucz, "D") && parent.parent.P_Sum_Stan_.Tak_Nie_P)
                {
                    // Uses the same four-line room test as the heading before the three-line
                    // subtotal block.
                    if (parent.parent.v_NR_Lini + 4 > parent.parent.P_DL_strony.DL_strony_wydruku)
                    {
                        TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                        TaskPocz_STRONY.Run();
                        ProcessKeys(true);
                    }
                    // The letter passed to Ogolem picks the level to total. It matches the letter
                    // given to ZERUJ when the level began.
                    TaskOgolem = Ogolem.Provide(this);
                    TaskOgolem.Run("S");
                    ProcessKeys(true);
                    parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 3;
                }
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Starts a group. For keys "B", "C" and "D" it clears the group accumulators. Under other
        /// keys no group work happens here or in the matching finalize.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_GrupaPREFIX()
        {
            if (!parent.parent.P_DoTekstu.Tak_Nie_P)
            {
                if (Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D"))
                {
                    TaskZERUJ = ZERUJ.Provide(this);
                    TaskZERUJ.Run("G");
                    ProcessKeys(true);
                }
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Ends a group. The subtotal prints only for keys "B", "C" or "D" and only when P_Sum_grp_
        /// is set.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_GrupaSUFIX()
        {
            if (!parent.parent.P_DoTekstu.Tak_Nie_P)
            {
                if (Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D"))
                {
                    // Needs four lines of room, then advances the counter by 3 after Ogolem "G".
                    if (parent.parent.P_Sum_grp_.Tak_Nie_P)
                    {
                        if (parent.parent.v_NR_Lini + 4 > parent.parent.P_DL_strony.DL_strony_wydruku)
                        {
                            TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                            TaskPocz_STRONY.Run();
                            ProcessKeys(true);
                        }
                        TaskOgolem = Ogolem.Provide(this);
                        TaskOgolem.Run("G");
                        ProcessKeys(true);
                        parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 3;
                    }
                }
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Starts a subgroup, clearing its accumulators under keys "B", "C" and "D".
        /// </summary>
        public virtual void ChangeInitialize_field_vs_PodGrpPREFIX()
        {
            if (!parent.parent.P_DoTekstu.Tak_Nie_P)
            {
                if (Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D"))
                {
                    TaskZERUJ = ZERUJ.Provide(this);
                    TaskZERUJ.Run("P");
                    ProcessKeys(true);
                }
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Ends a subgroup. Its subtotal block is smaller than the group and station ones: it
        /// checks for three lines of room and advances the counter by 2.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_PodGrpSUFIX()
        {
            if (!parent.parent.P_DoTekstu.Tak_Nie_P)
            {
                if (Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D"))
                {
                    // The subtotal is suppressed when WskWNP is set on the current tableAMNKaSTra
                    // record, even if subgroup sums are switched on.
                    if (parent.parent.P_Sum_podgr_.Tak_Nie_P && !tableAMNKaSTra.WskWNP)
                    {
                        if (parent.parent.v_NR_Lini + 3 > parent.parent.P_DL_strony.DL_strony_wydruku)
                        {
                            TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                            TaskPocz_STRONY.Run();
                            ProcessKeys(true);
                        }
                        TaskOgolem = Ogolem.Provide(this);
                        TaskOgolem.Run("P");
                        ProcessKeys(true);
                        parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 2;
                    }
                }
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Starts a KRST level, clearing its accumulators with ZERUJ "K" under keys "B", "C" and
        /// "D".
        /// </summary>
        public virtual void ChangeInitialize_field_vs_KRSTPREFIX()
        {
            if (!parent.parent.P_DoTekstu.Tak_Nie_P)
            {
                if (Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D"))
                {
                    TaskZERUJ = ZERUJ.Provide(this);
                    TaskZERUJ.Run("K");
                    ProcessKeys(true);
                }
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Ends a KRST level. It follows the subgroup rules, gated by P_Sum_rodzaj and WskWNP, with
        /// a three-line room test and a counter advance of 2.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_KRSTSUFIX()
        {
            if (!parent.parent.P_DoTekstu.Tak_Nie_P)
            {
                if (Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D"))
                {
                    if (parent.parent.P_Sum_rodzaj.Tak_Nie_P && !tableAMNKaSTra.WskWNP)
                    {
                        if (parent.parent.v_NR_Lini + 3 > parent.parent.P_DL_strony.DL_strony_wydruku)
                        {
                            TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                            TaskPocz_STRONY.Run();
                            ProcessKeys(true);
                        }
                        TaskOgolem = Ogolem.Provide(this);
                        TaskOgolem.Run("K");
                        ProcessKeys(true);
                        parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 2;
                    }
                }
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Prepares each record. Clearing FinalizeRecord lets RowFinalize emit this record once.
        /// </summary>
        public virtual void RowInitialize()
        {
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }

        public virtual void RowContent()
        {
            ProcessKeys(true);
        }

        /// <summary>
        /// Emits one detail line per record and offers to stop the report after Esc.
        /// </summary>
        public virtual void RowFinalize()
        {
            // The guard makes repeated calls for the same record do nothing until RowInitialize
            // clears the flag again.
            if (executionControl.FinalizeRecord)
            {
                return;
            }
            executionControl.FinalizeRecord = true;
            if (!parent.parent.P_DoTekstu.Tak_Nie_P)
            {
                // One detail line needs two lines of room. With a page length of 60, a counter of
                // 59 forces a new page, while 58 does not.
                if (parent.parent.v_NR_Lini + 2 > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;
            }
            // The running record number v_LP advances even when P_DoTekstu is on, although the
            // line counter does not.
            parent.parent.v_LP = parent.parent.v_LP + 1;
            // Linia_i_suma runs before the append, which then emits v_linia as the detail line.
            TaskLinia_i_suma = Linia_i_suma.Provide(this);
            TaskLinia_i_suma.Run();
            ProcessKeys(true);
            parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekordy_2), new object[] { Language.Str(
                v_linia, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            // Reacts only when the last key read was Esc. The question asks whether to stop
            // printing. The current v_Czy_nacis_ESC value is passed in with the two boolean
            // options.
            if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
            {
                ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
                ProgiTN_decyzja.Run(
                    "Czy chcesz przerwać wydruk ?", 
                    parent.parent.v_Czy_nacis_ESC, false, true);
                // Stores the answer on the parent so that other code can read whether the user
                // chose to stop.
                parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
                ProcessKeys(true);
            }
            ProcessKeys(true);
        }
    }
}
