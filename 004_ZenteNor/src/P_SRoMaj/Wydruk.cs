/*
 * Prints the AMRoMaj rows for one year to a text output file, reading and updating the print
 * variables held on the calling Drukuj. Run builds the output engine and section forms.
 * TaskInitialize then gets the operator name and header lines from helper programs and appends the
 * header sections, and InitDatabase opens the filtered, ordered row source. Each loaded row is
 * printed by RowInitialize, which breaks pages using the shared line and page counters on parent,
 * and RowFinalize then checks for Esc. The loop ends when rows run out or v_ESC.Tak_Nie_P is set.
 * TaskFinalize then appends either the normal or the interrupted footer, helpers are terminated,
 * and the file is generated.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.P_SRoMaj {
    public class Wydruk {
        /// <summary>
        /// Created in Run. It stays null before Run, so InitDatabase and RowLoadData can only be
        /// used after Run has set it.
        /// </summary>
        public ExecutionControl executionControl = null;
        /// <summary>
        /// Built in RegisterFields over this object, with the five AMRoMaj fields registered on it.
        /// </summary>
        public FieldStack reflect = null;
        /// <summary>
        /// Collects every appended section. Nothing is written until Generate at the end of Run,
        /// and the field is null outside Run.
        /// </summary>
        public TextOutputEngine IOWydruk;
        /// <summary>
        /// The calling Drukuj holds the shared print variables read and written here.
        /// parent.parent.parent supplies v0_klucz and v0_Rok for the query.
        /// </summary>
        [ParentProgram(false, true)]
        public Drukuj parent;
        /// <summary>
        /// Stays null if GetSource returns null. In that case DataInitialize reports no data
        /// outside create mode, so the row loop never prints anything.
        /// </summary>
        public DataEngine DataSourcetableAMRoMaj;
        /// <summary>
        /// The section forms are created in Run with this object as their owner and cleared when
        /// Run ends.
        /// </summary>
        private Report_Wydruk_Naglowek_6 textDataWydruk_Naglowek_6 = null;
        private Report_Wydruk_Naglowek_5_6 textDataWydruk_Naglowek_5_6 = null;
        private Report_Wydruk_Naglowek_6_6 textDataWydruk_Naglowek_6_6 = null;
        private Report_Wydruk_Pocz_str_1_6 textDataWydruk_Pocz_str_1_6 = null;
        private Report_Wydruk_Pocz_str_2__6 textDataWydruk_Pocz_str_2__6 = null;
        private Report_Wydruk_Linia_6 textDataWydruk_Linia_6 = null;
        private Report_Wydruk_Koniec_wydruku_6 textDataWydruk_Koniec_wydruku_6 = null;
        private Report_Wydruk_Przerawanie_wydruku_6 textDataWydruk_Przerawanie_wydruku_6 = null;
        /// <summary>
        /// Helper programs are fetched from ClassRepository only when first needed and stay null
        /// until then. This is why Terminate, CloseForm and ProcessKeys check each one for null.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
        public ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
        public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
        public ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
        public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
        /// <summary>
        /// Holds the field values of the current row. DataInitialize fills it and RowInitialize
        /// prints from it.
        /// </summary>
        public TableAMRoMaj tableAMRoMaj = new TableAMRoMaj();

        public Wydruk() {
            RegisterFields();
        }
        public Wydruk(Drukuj parentControl) {
            this.parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Creates reflect first, because every Register call adds to it. Both constructors call
        /// this.
        /// </summary>
        private void RegisterFields() {
            this.reflect = new FieldStack(this, false);
            tableAMRoMaj.RegisterRok(reflect);
            tableAMRoMaj.RegisterSyRoMaj(reflect);

            tableAMRoMaj.RegisterNaRoMaj(reflect);

            tableAMRoMaj.RegisterSyGrRoMaj(reflect);

            tableAMRoMaj.RegisterOpis(reflect);
        }

        /// <summary>
        /// Called after every load attempt in RowLoadData, whether or not a row was found.
        /// </summary>
        private void ResetDirty() {
            tableAMRoMaj.ResetDirty();
        }

        public static Wydruk Provide(Drukuj parentControl) {
            return new Wydruk(parentControl);
        }
        /// <summary>
        /// Each helper is given the current parent values, and its results are copied back onto
        /// parent. Afterwards parent holds the operator text, print width, printer codes, header
        /// length, timestamp and six header lines, all of which later sections use.
        /// </summary>
        private void TaskInitialize() {
            ProgPlusiNazwa_operatora_w_nagl_PROC = ClassRepository.Repository.Provide<IPlusiNazwa_operatora_w_nagl_PROC>(this);
            ProgPlusiNazwa_operatora_w_nagl_PROC.Run(parent.v_operator, 50);
            // The helper's returned line replaces v_operator, which is printed later in the
            // page-start section.
            parent.v_operator = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
            ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
            ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.v_szer_wydr, parent.v_kody.Kody_ster_drukarki, parent.v_dl_nagl, parent.v_czasdata.CzasData_wydruk, parent.v_N1.Linia_wydruku, parent.V_N2.Linia_wydruku, parent.v_N3.Linia_wydruku, parent.v_N4.Linia_wydruku, parent.v_N5.Linia_wydruku, parent.v_N6.Linia_wydruku);
            parent.v_szer_wydr = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
            parent.v_kody.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
            parent.v_dl_nagl = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
            parent.v_czasdata.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
            parent.v_N1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
            parent.V_N2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
            parent.v_N3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
            parent.v_N4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
            parent.v_N5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
            parent.v_N6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
            // Starts the line counter at the header length plus 8; for example, a 4-line header
            // gives 12. RowInitialize compares this counter with the page length to decide on page
            // breaks.
            parent.v_nr_linii = (parent.v_dl_nagl + 8);
            parent.v_nr_strony = 1;
            IOWydruk.Append(
            typeof(Report_Wydruk_Naglowek_6), 
            new Object [] {
            Language.Str(parent.v_N1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.V_N2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.v_N3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.v_N4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, 
            new object[0],
            new object[0]);
            // Header line 5 is printed only when the header is longer than 4 lines, and line 6
            // only when it is longer than 5, so the printed lines match v_dl_nagl.
            if (parent.v_dl_nagl > 4) {
                IOWydruk.Append(
                typeof(Report_Wydruk_Naglowek_5_6), 
                new Object [] {
                Language.Str(parent.v_N5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, 
                new object[0],
                new object[0]);
            }
            if (parent.v_dl_nagl > 5) {
                IOWydruk.Append(
                typeof(Report_Wydruk_Naglowek_6_6), 
                new Object [] {
                Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, 
                new object[0],
                new object[0]);
            }
            // Appends the page-start section. The first title is indented by (width − trimmed
            // length) div 4 and wrapped between two control sequences; the subtitle is indented by
            // (width − length) div 2. For example, with width 80 a 20-character title gets 15
            // spaces and a 30-character subtitle gets 25.
            IOWydruk.Append(
            typeof(Report_Wydruk_Pocz_str_1_6), 
            new Object [] {
            Language.Str(Strings.Repeat(" ", (int) Numbers.div((parent.v_szer_wydr - Strings.SLength(Strings.STrim(parent.v_tytul.Linia_wydruku))), 4)) + Language.ToOldChar(27) + Language.ToOldChar(87) + Language.ToOldChar(1) + Strings.STrim(parent.v_tytul.Linia_wydruku) + Language.ToOldChar(27) + Language.ToOldChar(87) + Language.ToOldChar(0), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(Strings.Repeat(" ", (int) Numbers.div((parent.v_szer_wydr - Strings.SLength(Strings.STrim(parent.v_tytul_2.Linia_wydruku))), 2)) + Strings.STrim(parent.v_tytul_2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.v_symbol.Symbol_wydawnictwa, "UUUUUUUUU"),
            Language.Str(parent.v_operator, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, 
            new object[0],
            new object[0]);
        }
        /// <summary>
        /// The footer helper returns the width and a footer line. The footer line is stored in
        /// v_N6, replacing the header line that field held.
        /// </summary>
        private void TaskFinalize() {
            ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
            ProgPlusStopka_wydruku_ZENREREX.Run(parent.v_szer_wydr, parent.v_N6.Linia_wydruku);
            parent.v_szer_wydr = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
            parent.v_N6.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
            // Exactly one footer is appended, chosen by v_ESC.Tak_Nie_P. When the flag is false,
            // the footer is a dash rule of print width followed by the footer line.
            if (!parent.v_ESC.Tak_Nie_P) {
                IOWydruk.Append(
                typeof(Report_Wydruk_Koniec_wydruku_6), 
                new Object [] {
                Language.Str(Strings.Repeat("-", parent.v_szer_wydr), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, 
                new object[0],
                new object[0]);
            }
            // The interrupted footer is a row of "!", a middle line, and another row of "!". The
            // middle line is "!!!", (width div 2 − 8) spaces, "PRZERWANO ", the same spaces, then
            // "!!!". With width 80 that is 3+32+10+32+3 = 80 characters; an odd width comes out
            // one shorter.
            if (parent.v_ESC.Tak_Nie_P) {
                IOWydruk.Append(
                typeof(Report_Wydruk_Przerawanie_wydruku_6), 
                new Object [] {
                Language.Str(Strings.Repeat("!", parent.v_szer_wydr), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                Language.Str(("!!!" + Strings.Repeat(" ", (int) Numbers.div(parent.v_szer_wydr, 2) - 8) + "PRZERWANO " + Strings.Repeat(" ", (int) Numbers.div(parent.v_szer_wydr, 2) - 8) + "!!!"), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                Language.Str(Strings.Repeat("!", parent.v_szer_wydr), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, 
                new object[0],
                new object[0]);
            }
        }
        /// <summary>
        /// Starts a new page when three more lines would exceed the page length. For example, with
        /// page length 60 and a counter of 58, 61 &gt; 60 triggers a break.
        /// </summary>
        private void RowInitialize() {
            if ((parent.v_nr_linii + 3) > parent.v_dl_str.DL_strony_wydruku) {
                // The page number is incremented before the helper runs, so the new number goes
                // into the page heading.
                parent.v_nr_strony = (parent.v_nr_strony + 1);
                ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
                // The helper returns an updated width, title and page number, and puts the second
                // heading line in v_N6. All of these are copied back to parent before the
                // page-start section is appended.
                ProgPlusiNagl_strony_linia_2_PROC.Run(parent.v_szer_wydr, parent.v_tytul.Linia_wydruku, parent.v_nr_strony, parent.v_N6.Linia_wydruku);
                parent.v_szer_wydr = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
                parent.v_tytul.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
                parent.v_nr_strony = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
                parent.v_N6.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
                IOWydruk.Append(
                typeof(Report_Wydruk_Pocz_str_2__6), 
                new Object [] {
                Language.Str(parent.v_nr_strony, "###"),
                Language.Str(Language.ToOldChar(12), "X"),
                Language.Str(parent.v_czasdata.CzasData_wydruk, "XXXXXXXXXXXXXXXXX"),
                Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, 
                new object[0],
                new object[0]);
                // After a page start the counter restarts at 5. The first row on the new page then
                // brings it to 7.
                parent.v_nr_linii = 5;
            }
            // Appends one listing line. It begins with the current iteration count from
            // Runtime.IterCount, followed by the row's group symbols, name and description from
            // tableAMRoMaj.
            IOWydruk.Append(
            typeof(Report_Wydruk_Linia_6), 
            new Object [] {
            Language.Str(Runtime.IterCount(this, 0), "####"),
            Language.Str(tableAMRoMaj.SyRoMaj, "UUUUUU"),
            Language.Str(tableAMRoMaj.SyGrRoMaj, "UUUUUU"),
            Language.Str(tableAMRoMaj.NaRoMaj, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(tableAMRoMaj.Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, 
            new object[0],
            new object[0]);
            // Each printed row advances the counter by two. This step of two is what the
            // page-break test above checks against.
            parent.v_nr_linii = (parent.v_nr_linii + 2);
        }
        /// <summary>
        /// If the last key was Esc, asks a yes/no question and stores the answer in
        /// v_ESC.Tak_Nie_P. The current row is already printed; RowLoadData sees the flag before
        /// the next row, ends the loop, and TaskFinalize then prints the interrupted footer.
        /// </summary>
        private void RowFinalize() {
            if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>")) {
                ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
                ProgiTN_decyzja.Run("Czy przerwać drukowanie ?", parent.v_ESC.Tak_Nie_P, false, true);
                parent.v_ESC.Tak_Nie_P = ProgiTN_decyzja.Odpowiedz;
            }
        }
        private void InitDatabase() {
            executionControl.RestoreCurrentMode();
            tableAMRoMaj.SetFields("Rok,SyRoMaj,NaRoMaj,SyGrRoMaj,Opis");
            tableAMRoMaj.CreateTable();
            tableAMRoMaj.SetWhereFilter("(Rok = @RokMin)");
            tableAMRoMaj.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort :
            tableAMRoMaj.GetKey(parent.parent.parent.v0_klucz, true));
            DataSourcetableAMRoMaj = tableAMRoMaj.GetSource();
            // Parameters are added and the source initialised only when a source exists.
            if (DataSourcetableAMRoMaj != null) {
                DataSourcetableAMRoMaj.AddQuery("RokMin", tableAMRoMaj.PrepareRok((decimal) parent.parent.parent.v0_Rok.Rok));
                DataSourcetableAMRoMaj.AddQuery("RokMax", tableAMRoMaj.PrepareRok((decimal) parent.parent.parent.v0_Rok.Rok));
                DataSourcetableAMRoMaj.InitSource();
            }
        }
        /// <summary>
        /// The order of steps matters. executionControl and IOWydruk must exist before
        /// TaskInitialize appends headers and InitDatabase restores the mode. The section forms are
        /// created before any section can be appended.
        /// </summary>
        public virtual void Run() {
            executionControl = new ExecutionControl('M', true, true, true, true);
            IOWydruk = new TextOutputEngine(this, parent.v_plik_wydr_.Pelny_plik, false, true);
            this.textDataWydruk_Naglowek_6 = new Report_Wydruk_Naglowek_6(this);
            this.textDataWydruk_Naglowek_5_6 = new Report_Wydruk_Naglowek_5_6(this);
            this.textDataWydruk_Naglowek_6_6 = new Report_Wydruk_Naglowek_6_6(this);
            this.textDataWydruk_Pocz_str_1_6 = new Report_Wydruk_Pocz_str_1_6(this);
            this.textDataWydruk_Pocz_str_2__6 = new Report_Wydruk_Pocz_str_2__6(this);
            this.textDataWydruk_Linia_6 = new Report_Wydruk_Linia_6(this);
            this.textDataWydruk_Koniec_wydruku_6 = new Report_Wydruk_Koniec_wydruku_6(this);
            this.textDataWydruk_Przerawanie_wydruku_6 = new Report_Wydruk_Przerawanie_wydruku_6(this);
            // executionControl stays on FormStack for the whole run and is removed only after
            // Terminate.
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            this.InitDatabase();
            // RowLoadData(i) loads row i and returns false once rows are exhausted or the Esc flag
            // is set, which ends the loop.
            for (int i = 0; this.RowLoadData(i); i++) {
                RowInitialize();
                RowFinalize();
                // After printing, the row is inserted, updated or deleted according to whichever
                // modes executionControl reports.
                if (executionControl.IsCreateMode) {
                    tableAMRoMaj.Insert();
                }
                if (executionControl.IsUpdateMode) {
                    tableAMRoMaj.Update();
                }
                if (executionControl.IsDeleteMode) {
                    tableAMRoMaj.Delete();
                }
                executionControl.ApplicationEvents();
            }
            // The footer is appended before Terminate, because Terminate also ends the footer
            // helper fetched in TaskFinalize.
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
            // The file is produced only here. A run stopped with Esc therefore still writes
            // everything appended so far, including the interrupted footer.
            if (IOWydruk != null) {
                IOWydruk.Generate();
            }
            IOWydruk = null;
            this.textDataWydruk_Naglowek_6 = null;
            this.textDataWydruk_Naglowek_5_6 = null;
            this.textDataWydruk_Naglowek_6_6 = null;
            this.textDataWydruk_Pocz_str_1_6 = null;
            this.textDataWydruk_Pocz_str_2__6 = null;
            this.textDataWydruk_Linia_6 = null;
            this.textDataWydruk_Koniec_wydruku_6 = null;
            this.textDataWydruk_Przerawanie_wydruku_6 = null;
        }
        /// <summary>
        /// Ends each helper that was fetched, then calls CloseForm on them. It then drops the data
        /// source and resets the table identity.
        /// </summary>
        public virtual void Terminate() {
            if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) {
                ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
            }
            if (ProgPlusiNaglowek_wydruku_WYDRUK != null) {
                ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
            }
            if (ProgPlusStopka_wydruku_ZENREREX != null) {
                ProgPlusStopka_wydruku_ZENREREX.Terminate();
            }
            if (ProgPlusiNagl_strony_linia_2_PROC != null) {
                ProgPlusiNagl_strony_linia_2_PROC.Terminate();
            }
            if (ProgiTN_decyzja != null) {
                ProgiTN_decyzja.Terminate();
            }
            CloseForm();
            DataSourcetableAMRoMaj = null;
            tableAMRoMaj.ResetIdentity();
        }
        public virtual void CloseForm() {
            if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) {
                ProgPlusiNazwa_operatora_w_nagl_PROC.CloseForm();
            }
            if (ProgPlusiNaglowek_wydruku_WYDRUK != null) {
                ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
            }
            if (ProgPlusStopka_wydruku_ZENREREX != null) {
                ProgPlusStopka_wydruku_ZENREREX.CloseForm();
            }
            if (ProgPlusiNagl_strony_linia_2_PROC != null) {
                ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
            }
            if (ProgiTN_decyzja != null) {
                ProgiTN_decyzja.CloseForm();
            }
        }
        /// <summary>
        /// Keys are disabled while the row loads and re-enabled in both branches. Dirty state is
        /// reset whether or not a row was found, and CurrentDataRow is set regardless of the
        /// result.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            this.executionControl.DisableKeys = true;
            bool dataFound = DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            // The Esc flag is read after loading. An answer given in RowFinalize for row N
            // therefore stops the loop before row N+1 is printed.
            bool termination = parent.v_ESC.Tak_Nie_P;
            if (dataFound && !termination) {
                ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            } else {
                ResetDirty();
                this.executionControl.DisableKeys = false;
                return false;
            }
        }
        /// <summary>
        /// Outside create mode it reads row RowNumber into the table fields, returning false if the
        /// source is null or the row is absent. In create mode it blanks the fields and returns
        /// true every time, so only the Esc flag ends the loop.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            if (!executionControl.IsCreateMode) {
                tableAMRoMaj.ResetIdentity();
                if (DataSourcetableAMRoMaj == null) {
                    return false;
                }
                if (!DataSourcetableAMRoMaj.HasRow(RowNumber)) {
                    return false;
                }
                DataRowView currentRow = DataSourcetableAMRoMaj.ReadRow(RowNumber);
                tableAMRoMaj.ReadIdentity(currentRow);
                tableAMRoMaj.ReadRok(currentRow);
                tableAMRoMaj.ReadSyRoMaj(currentRow);
                tableAMRoMaj.ReadNaRoMaj(currentRow);
                tableAMRoMaj.ReadSyGrRoMaj(currentRow);
                tableAMRoMaj.ReadOpis(currentRow);
            } else {
                tableAMRoMaj.ResetIdentity();
                tableAMRoMaj.Rok = 0;
                tableAMRoMaj.SyRoMaj = "";
                tableAMRoMaj.NaRoMaj = "";
                tableAMRoMaj.SyGrRoMaj = "";
                tableAMRoMaj.Opis = "";
            }
            return true;
        }
        /// <summary>
        /// Forwards the key to each helper that exists, ignores their results, and always returns
        /// false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) {
                ProgPlusiNazwa_operatora_w_nagl_PROC.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusiNaglowek_wydruku_WYDRUK != null) {
                ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusStopka_wydruku_ZENREREX != null) {
                ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusiNagl_strony_linia_2_PROC != null) {
                ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
            }
            if (ProgiTN_decyzja != null) {
                ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
