/*
 * Runs a report printout in a form that is a partial class: it prints the header, prints totals
 * when groups close, and closes the report with a footer or an interrupt banner. TaskInitialize
 * gets header and title routines from Repository, calls each one's Run, and copies its RET_
 * results back into the grandparent's fields. The Change handlers zero per-level running sums in
 * the Initialize methods and print totals through Ogolem with a level code in the Finalize
 * methods. All of this shares state on parent.parent: the line counter v_NR_Lini, the page length,
 * the wide flag P_Szeroki and the key P_Klucz, which chooses the levels that print. Each sub-task
 * is followed by ProcessKeys(true).
 */
using System.Windows.Forms;

using ZenteNor;
using ZenteNor.AllPrograms;
using ZenteNor.P_Analitytczn_zest_obr_i_stan;
using KMPRuntime.Report;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using Repository = KMPRuntime.Flow.ClassRepository.Repository;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan
{
    public partial class Wydruk : Form
    {
        /// <summary>
        /// Clears the change flags of every amount holder at each total level, of the vs_ fields
        /// and of the other flagged fields, then calls ResetDirty on the five linked tables. A new
        /// amount holder added to this form must be listed here too, or its flag will stay set when
        /// the others are cleared.
        /// </summary>
        private void ResetDirty()
        {
            v_WP_BO.isDirty_S_Kwota = false;
            v_Um_BO.isDirty_S_Kwota = false;
            v_WP_Przych.isDirty_S_Kwota = false;
            v_Um_Przych.isDirty_S_Kwota = false;
            v_WP_Rozch.isDirty_S_Kwota = false;
            v_Um_Rozch.isDirty_S_Kwota = false;
            v_Um_Biez.isDirty_S_Kwota = false;
            v_Um_Kor.isDirty_S_Kwota = false;
            v_Wartosc_na_wydr.isDirty_S_Kwota = false;
            v_UmBiezZaOkres.isDirty_S_Kwota = false;
            v_WB_BZ.isDirty_S_Kwota = false;
            v_Um_BZ.isDirty_S_Kwota = false;
            v_Kontrola_1.isDirty_S_Kwota = false;
            v_Kontrola_2.isDirty_S_Kwota = false;
            vs_Zaklad.isDirty_SY_zakladu_Z = false;
            isDirty_vs_StanKoszt = false;
            isDirty_vs_Grupa = false;
            isDirty_vs_PodGrp = false;
            isDirty_vs_KRST = false;
            v_S_WP_BO_KRST.isDirty_S_Kwota = false;
            v_S_Um_BO_KRST.isDirty_S_Kwota = false;
            v_S_WP_Milaro_KRST.isDirty_S_Kwota = false;
            v_S_Um_Milaro_KRST.isDirty_S_Kwota = false;
            v_S_WP_Roz_KRST.isDirty_S_Kwota = false;
            v_S_Um_Roz_KRST.isDirty_S_Kwota = false;
            v_S_UB_Okr_KRST.isDirty_S_Kwota = false;
            v_S_WP_BZ_KRST.isDirty_S_Kwota = false;
            v_S_Um_BZ_KRST.isDirty_S_Kwota = false;
            v_S_WP_BO_PodGrp.isDirty_S_Kwota = false;
            v_S_Um_BO_PodGrp.isDirty_S_Kwota = false;
            v_S_WP_Milaro_PodGrp.isDirty_S_Kwota = false;
            v_S_Um_Milaro_PodGrp.isDirty_S_Kwota = false;
            v_S_WP_Roz_PodGrp.isDirty_S_Kwota = false;
            v_S_Um_Roz_PodGrp.isDirty_S_Kwota = false;
            v_S_UB_Okr_PodGrp.isDirty_S_Kwota = false;
            v_S_WP_BZ_PodGrp.isDirty_S_Kwota = false;
            v_S_Um_BZ_PodGrp.isDirty_S_Kwota = false;
            v_S_WP_BO_Grp.isDirty_S_Kwota = false;
            v_S_Um_BO_Grp.isDirty_S_Kwota = false;
            v_S_WP_Milaro_Grp.isDirty_S_Kwota = false;
            v_S_Um_Milaro_Grp.isDirty_S_Kwota = false;
            v_S_WP_Roz_Grp.isDirty_S_Kwota = false;
            v_S_Um_Roz_Grp.isDirty_S_Kwota = false;
            v_S_UB_Okr_Grp.isDirty_S_Kwota = false;
            v_S_WP_BZ_Grp.isDirty_S_Kwota = false;
            v_S_Um_BZ_Grp.isDirty_S_Kwota = false;
            v_S_WP_BO_Stan.isDirty_S_Kwota = false;
            v_S_Um_BO_Stan.isDirty_S_Kwota = false;
            v_S_WP_Milaro_Stan.isDirty_S_Kwota = false;
            v_S_Um_Milaro_Stan.isDirty_S_Kwota = false;
            v_S_WP_Roz_Stan.isDirty_S_Kwota = false;
            v_S_Um_Roz_Stan.isDirty_S_Kwota = false;
            v_S_UB_Okr_Stan.isDirty_S_Kwota = false;
            v_S_WP_BZ_Stan.isDirty_S_Kwota = false;
            v_S_Um_BZ_Stan.isDirty_S_Kwota = false;
            v_S_WP_BO_Zakl.isDirty_S_Kwota = false;
            v_S_Um_BO_Zakl.isDirty_S_Kwota = false;
            v_S_WP_Milaro_Zakl.isDirty_S_Kwota = false;
            v_S_Um_Milaro_Zakl.isDirty_S_Kwota = false;
            v_S_WP_Roz_Zakl.isDirty_S_Kwota = false;
            v_S_Um_Roz_Zakl.isDirty_S_Kwota = false;
            v_S_UB_Okr_Zakl.isDirty_S_Kwota = false;
            v_S_WP_BZ_Zakl.isDirty_S_Kwota = false;
            v_S_Um_BZ_Zakl.isDirty_S_Kwota = false;
            v_S_WP_BO_Przeds.isDirty_S_Kwota = false;
            v_S_Um_BO_Przeds.isDirty_S_Kwota = false;
            v_S_WP_Milaro_Przeds.isDirty_S_Kwota = false;
            v_S_Um_Milaro_Przeds.isDirty_S_Kwota = false;
            v_S_WP_Roz_Przeds.isDirty_S_Kwota = false;
            v_S_Um_Roz_Przeds.isDirty_S_Kwota = false;
            v_S_UB_Okr_Przeds.isDirty_S_Kwota = false;
            v_S_WP_BZ_Przeds.isDirty_S_Kwota = false;
            v_S_Um_BZ_Przeds.isDirty_S_Kwota = false;
            isDirty_WIELKI_LOG = false;
            isDirty_v_dodatek = false;
            tableROB_KASTRA.ResetDirty();
            tableAMSZaklLink65.ResetDirty();
            tableAMStanKoszLink71.ResetDirty();
            tableAMSezonLink79.ResetDirty();
            tableDokPrzerzLink150.ResetDirty();
        }

        /// <summary>
        /// Builds a new Wydruk for the given Selekcja on every call; no instance is cached or
        /// reused.
        /// </summary>
        public static Wydruk Provide(Selekcja parentControl)
        {
            return new Wydruk(parentControl);
        }

        /// <summary>
        /// BindControls stays false from here until the last step, so the header, the options task
        /// and the title centring all run with control binding off.
        /// </summary>
        private void TaskInitialize()
        {
            executionControl.BindControls=false;
            // Resets v_LP to zero before any header output.
            parent.parent.v_LP=0;
            // The header routine takes width, printer codes, the line counter, the date and lines
            // L1 to L6, and its results are read back in the next ten lines. Run must come before
            // those reads, or the grandparent keeps its old values.
            ProgPlusiNaglowek_wydruku_WYDRUK=Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
            ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.parent.P_szerokosc_wydruku, parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki, (int)parent.parent.v_NR_Lini, parent.parent.v_CzasData.CzasData_wydruk, parent.parent.L1.Linia_wydruku, parent.parent.L2.Linia_wydruku, parent.parent.L3.Linia_wydruku, parent.parent.L4.Linia_wydruku, parent.parent.L5.Linia_wydruku, parent.parent.L6.Linia_wydruku);
            parent.parent.P_szerokosc_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
            parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki=ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
            // The counter now holds the header routine's row count, not a page position.
            parent.parent.v_NR_Lini=ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
            parent.parent.v_CzasData.CzasData_wydruk=ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
            parent.parent.L1.Linia_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
            parent.parent.L2.Linia_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
            parent.parent.L3.Linia_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
            parent.parent.L4.Linia_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
            parent.parent.L5.Linia_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
            parent.parent.L6.Linia_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
            ProcessKeys(true);
            // Adds the full header length to the count. Example: the routine returns 5 and
            // v_dl_nagl_PELNEGO is 8, so the counter becomes 13. The checks below then compute 13
            // - 8 = 5, which prints L5 but not L6.
            parent.parent.v_NR_Lini=parent.parent.v_NR_Lini + parent.parent.v_dl_nagl_PELNEGO;
            // Each Language.Str formats a value with the mask given as its second argument, and
            // Append writes one record of the given report type from that array.
            parent.IODrukarkaEkranPlik.Append(typeof(Report_P_Analitytczn_zest_obr_i_stan_L1_1), new object[] {Language.Str(parent.parent.L1.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
            parent.IODrukarkaEkranPlik.Append(typeof(Report_P_Analitytczn_zest_obr_i_stan_L2_1), new object[] {Language.Str(parent.parent.L2.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
            parent.IODrukarkaEkranPlik.Append(typeof(Report_P_Analitytczn_zest_obr_i_stan_L3_1), new object[] {Language.Str(parent.parent.L3.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
            parent.IODrukarkaEkranPlik.Append(typeof(Report_P_Analitytczn_zest_obr_i_stan_L4_1), new object[] {Language.Str(parent.parent.L4.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
            // Header lines 5 and 6 are printed only when the header routine's count (the counter
            // less the full header length) is more than 4 or more than 5. Lines 1 to 4 are always
            // printed.
            if (parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 4)
            {
                parent.IODrukarkaEkranPlik.Append(typeof(Report_P_Analitytczn_zest_obr_i_stan_L5_1), new object[] {Language.Str(parent.parent.L5.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
            }
            if (parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 5)
            {
                parent.IODrukarkaEkranPlik.Append(typeof(Report_P_Analitytczn_zest_obr_i_stan_L6_1), new object[] {Language.Str(parent.parent.L6.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
            }
            // The options task runs only after all header lines have been appended.
            TaskOpcje_wydruku=Opcje_wydruku.Provide(this);
            TaskOpcje_wydruku.Run();
            ProcessKeys(true);
            // The centring routine gets the title and half the print width, and its RET_Tekst
            // replaces the title. Example: width 132 passes 66. The (int) cast drops any fraction
            // of an odd width's half.
            ProgPlusCentruj_tekst_PROC=Repository.Provide<IPlusCentruj_tekst_PROC>(this);
            ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, (int)Numbers.div(parent.parent.P_szerokosc_wydruku, 2));
            parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku=ProgPlusCentruj_tekst_PROC.RET_Tekst;
            ProcessKeys(true);
            // Turns binding back on once all set-up is done.
            executionControl.BindControls=true;
        }


        /// <summary>
        /// Ends the report once: on the first run it sets IsActive false, and any later call
        /// returns at the check below.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive)
            {
                return;
            }
            if (!parent.parent.v_Czy_nacis_ESC)
            {
                // A wide layout needs 4 free lines and a narrow one needs 5. Example: page length
                // 60 and counter 56 give 60 for wide, which is not over 60, so no new page; narrow
                // gives 61, so Pocz_STRONY starts a new page first.
                if (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 4 > parent.parent.P_DL_strony.DL_strony_wydruku : parent.parent.v_NR_Lini + 5 > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY=Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                // Ogolem with code "W" prints the top-level total. The handlers below pass "Z" and
                // "S" for their levels.
                TaskOgolem=Ogolem.Provide(this);
                TaskOgolem.Run("W");
                ProcessKeys(true);
                // Advances the counter by 3 (wide) or 4 (narrow), one line less than the space
                // checked for above.
                parent.parent.v_NR_Lini=parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 3 : parent.parent.v_NR_Lini + 4;
                // The footer needs 2 lines, so a new page is started if they would pass the page
                // length.
                if (parent.parent.v_NR_Lini + 2 > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY=Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                // The footer routine returns the width and a line. That line replaces
                // v_Linia_nagl_strony and is printed in the closing record.
                ProgPlusStopka_wydruku_ZENREREX=Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
                ProgPlusStopka_wydruku_ZENREREX.Run(parent.parent.P_szerokosc_wydruku, parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                parent.parent.P_szerokosc_wydruku=ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
                parent.parent.v_Linia_nagl_strony.Linia_wydruku=ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
                ProcessKeys(true);
                // The closing record holds a dash rule as long as the print width, the footer
                // line, and the character made from code 12.
                parent.IODrukarkaEkranPlik.Append(typeof(Report_P_Analitytczn_zest_obr_i_stan_KONIEC_1), new object[] {Language.Str(Strings.Repeat("-", parent.parent.P_szerokosc_wydruku), @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(Language.ToOldChar(12), @"X")}, new object[] {}, new object[] {});
            }
            // Tested on its own rather than as an else, so this reads the flag's value after the
            // block above has run.
            if (parent.parent.v_Czy_nacis_ESC)
            {
                // The banner is a row of "!" as wide as the page, then the literal centred, then
                // the same "!" row again. The padding is half of (width - trimmed length).
                // Example: width 80 and the 15-character literal give (80 - 15) / 2 = 32.5, cast
                // to 32 spaces.
                parent.parent.L1.Linia_wydruku=Strings.Repeat("!", parent.parent.P_szerokosc_wydruku);
                parent.parent.L2.Linia_wydruku="Przewano wydruk";
                parent.IODrukarkaEkranPlik.Append(typeof(Report_P_Analitytczn_zest_obr_i_stan_Przerwanie_wydruku_1), new object[] {Language.Str(parent.parent.L1.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(Strings.Repeat(" ", (int)Numbers.div(parent.parent.P_szerokosc_wydruku-Strings.SLength(Strings.STrim(parent.parent.L2.Linia_wydruku)), 2)) + Strings.STrim(parent.parent.L2.Linia_wydruku), @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.parent.L1.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {}); 
            }
            // Marking the task inactive makes the early return above take effect on any later
            // call.
            executionControl.IsActive=false;

        }

        
        /// <summary>
        /// On its first call the flag is false, so the page start runs with no argument and the
        /// flag is set. On later calls Pocz_STRONY.Run(true) runs only for keys C or D; any other
        /// key prints nothing here on later calls.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_ZakladPREFIX()
        {
    
            if (parent.parent.Czy_byl_NAGL_wydruku)
            {
                if (Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D"))
                {
                    TaskPocz_STRONY=Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run(true);
                    ProcessKeys(true);
                }
            }
            if (!(parent.parent.Czy_byl_NAGL_wydruku))
            {
                TaskPocz_STRONY=Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run();
                ProcessKeys(true);
                parent.parent.Czy_byl_NAGL_wydruku=true;
            }
    
            // The nine Zakl sums are zeroed for every key, even for keys where this level's total
            // is never printed.
            v_S_WP_BO_Zakl.S_Kwota=0;
            v_S_Um_BO_Zakl.S_Kwota=0;
            v_S_WP_Milaro_Zakl.S_Kwota=0;
            v_S_Um_Milaro_Zakl.S_Kwota=0;
            v_S_WP_Roz_Zakl.S_Kwota=0;
            v_S_Um_Roz_Zakl.S_Kwota=0;
            v_S_UB_Okr_Zakl.S_Kwota=0;
            v_S_WP_BZ_Zakl.S_Kwota=0;
            v_S_Um_BZ_Zakl.S_Kwota=0;
            ProcessKeys(true);
        }


        /// <summary>
        /// Prints the Zakl-level total only for keys C or D, using the same 4/5-line page check and
        /// 3/4-line advance as the top-level total, with level code "Z". Other keys only process
        /// keys.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_ZakladSUFIX()
        {
    
            if (Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D"))
            {
                if (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 4 > parent.parent.P_DL_strony.DL_strony_wydruku : parent.parent.v_NR_Lini + 5 > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY=Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                TaskOgolem=Ogolem.Provide(this);
                TaskOgolem.Run("Z");
                ProcessKeys(true);
                parent.parent.v_NR_Lini=parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 3 : parent.parent.v_NR_Lini + 4;
            }
    
            ProcessKeys(true);
        }

        
        /// <summary>
        /// Acts only for key D. This heading always checks for 4 free lines, whatever the width.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_StanKosztPREFIX()
        {
    
            if (Strings.StrEquals(parent.parent.P_Klucz, "D"))
            {
                if (parent.parent.v_NR_Lini + 4 > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY=Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                // The two tests are exact opposites, so exactly one heading layout, wide or
                // narrow, is appended. Both take the same five values: two codes from
                // tableROB_KASTRA and three names from the linked tables.
                if (parent.parent.P_Szeroki.Tak_Nie_P)
                {
                    parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_StanKosz_szeroki_5), new object[] {Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, @"###P0Z0"),Language.Str(tableAMSZaklLink65.NaZak, @"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(tableROB_KASTRA.SyStan.Konto_anal_, @"#######P0Z0"),Language.Str(tableAMStanKoszLink71.NaStan, @"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(tableAMStanKoszLink71.AdStan, @"UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU")}, new object[] {}, new object[] {});
                }
                if (!(parent.parent.P_Szeroki.Tak_Nie_P))
                {
                    parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_StanKosz_waski_3), new object[] {Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, @"###P0Z0"),Language.Str(tableAMSZaklLink65.NaZak, @"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(tableROB_KASTRA.SyStan.Konto_anal_, @"#######P0Z0"),Language.Str(tableAMStanKoszLink71.NaStan, @"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(tableAMStanKoszLink71.AdStan, @"UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU")}, new object[] {}, new object[] {});
                }
                // The heading is counted as 3 lines in both layouts.
                parent.parent.v_NR_Lini=parent.parent.v_NR_Lini + 3;
            }
    
            // The nine Stan sums are zeroed for every key, not only for key D.
            v_S_WP_BO_Stan.S_Kwota=0;
            v_S_Um_BO_Stan.S_Kwota=0;
            v_S_WP_Milaro_Stan.S_Kwota=0;
            v_S_Um_Milaro_Stan.S_Kwota=0;
            v_S_WP_Roz_Stan.S_Kwota=0;
            v_S_Um_Roz_Stan.S_Kwota=0;
            v_S_UB_Okr_Stan.S_Kwota=0;
            v_S_WP_BZ_Stan.S_Kwota=0;
            v_S_Um_BZ_Stan.S_Kwota=0;
            ProcessKeys(true);
        }
        
        /// <summary>
        /// Prints the Stan-level total with code "S" only for key D, with the same page check and
        /// counter advance as the other totals.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_StanKosztSUFIX()
        {
    
            if (Strings.StrEquals(parent.parent.P_Klucz, "D"))
            {
                if (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 4 > parent.parent.P_DL_strony.DL_strony_wydruku : parent.parent.v_NR_Lini + 5 > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY=Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                TaskOgolem=Ogolem.Provide(this);
                TaskOgolem.Run("S");
                ProcessKeys(true);
                parent.parent.v_NR_Lini=parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 3 : parent.parent.v_NR_Lini + 4;
            }
    
            ProcessKeys(true);
        }


        /// <summary>
        /// Unlike the Zakl and Stan sums, the Grp sums are zeroed only for keys B, C or D; for any
        /// other key they keep their values. Nothing is printed here.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_GrupaPREFIX()
        {
    
            if (Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D"))
            {
                v_S_WP_BO_Grp.S_Kwota=0;
                v_S_Um_BO_Grp.S_Kwota=0;
                v_S_WP_Milaro_Grp.S_Kwota=0;
                v_S_Um_Milaro_Grp.S_Kwota=0;
                v_S_WP_Roz_Grp.S_Kwota=0;
                v_S_Um_Roz_Grp.S_Kwota=0;
                v_S_UB_Okr_Grp.S_Kwota=0;
                v_S_WP_BZ_Grp.S_Kwota=0;
                v_S_Um_BZ_Grp.S_Kwota=0;
            }
            ProcessKeys(true);
        }
		
    }
}
