/*
 * Writes a printed list of the RodzInw table rows for one year to a text output file, drawing its
 * page state and header texts from the parent Drukuj program. Run drives everything: it creates
 * the execution control and output engine, writes the first-page header in TaskInitialize, opens
 * the year-filtered query in InitDatabase, then loops RowLoadData, RowInitialize and RowFinalize
 * once per row before writing the closing block in TaskFinalize. The parent's v_nr_linii line
 * counter, v_nr_strony page number and v_ESC flag are shared across these steps. v_ESC both stops
 * the row loop and picks which closing block is printed.
 */
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;
using RalsaDex;
namespace ZenteNor.PlusSRodzInw_SL
{
    /// <summary>
    /// One instance serves one print run; the helper programs, data source and output engine it
    /// holds are set up during Run and released or cleared at its end.
    /// </summary>
    public class Wydruk
    {
        // fields of class Wyd
        public ExecutionControl executionControl;
        /// <summary>
        /// Field stack into which RegisterFields puts the seven table columns.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Created at the start of Run, appended to by the task and row steps, then generated and
        /// set to null at the end of Run.
        /// </summary>
        public TextOutputEngine IOWydruk;
        /// <summary>
        /// Every width, counter, header line and flag used by the print is read from and written
        /// back to this parent, so the values left there change after a run.
        /// </summary>
        [ParentProgram(false, true)] public Drukuj parent;

        // tables, views, forms of class Wyd
        public TableRodzInw tableRodzInw = new TableRodzInw();

        // data sources of class Wyd
        public DataEngine DataSourcetableRodzInw;

        // data description of Wyd
        private Report_Wydruk_Naglowek_12 textDataWydruk_Naglowek_12;
        private Report_Wydruk_Naglowek_5_14 textDataWydruk_Naglowek_5_14;
        private Report_Wydruk_Naglowek_6_14 textDataWydruk_Naglowek_6_14;
        private Report_Wydruk_Pocz_str_1_12 textDataWydruk_Pocz_str_1_12;
        private Report_Wydruk_Pocz_str_2__12 textDataWydruk_Pocz_str_2__12;
        private Report_Wydruk_Linia_23 textDataWydruk_Linia_23;
        private Report_Wydruk_Opis_2 textDataWydruk_Opis_2;
        private Report_Wydruk_Koniec_wydruku_12 textDataWydruk_Koniec_wydruku_12;
        private Report_Wydruk_Przerawanie_wydruku_12 textDataWydruk_Przerawanie_wydruku_12;

        // programs of Wyd
        public IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
        public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
        public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
        public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
        public IiTN_decyzja ProgiTN_decyzja;
        public Wydruk() {
            this.RegisterFields();
        }
        public Wydruk(Drukuj parentControl) {
            this.parent = parentControl;
            this.RegisterFields();
        }
        /// <summary>
        /// Builds a new field stack and registers the columns in the same order as the SetFields
        /// list in InitDatabase.
        /// </summary>
        private void RegisterFields() {
            this.reflect = new FieldStack(this, false);
            // table/view/form fields of Wyd

            this.tableRodzInw.RegisterRok(this.reflect);
            this.tableRodzInw.RegisterSyRoInw(this.reflect);
            this.tableRodzInw.RegisterNaRoInw(this.reflect);
            this.tableRodzInw.RegisterOpis1(this.reflect);
            this.tableRodzInw.RegisterOpis2(this.reflect);
            this.tableRodzInw.RegisterDzPlan(this.reflect);
            this.tableRodzInw.RegisterDzInw(this.reflect);
        }
        /// <summary>
        /// Called after every row load, on both the success and the failure branch of RowLoadData.
        /// </summary>
        private void ResetDirty() {
            // table/view/form fields of Wyd

            this.tableRodzInw.ResetDirty();
        }
        public static Wydruk Provide(Drukuj parentControl) {
            return new Wydruk(parentControl);
        }

        // program logic of Wyd
        private void TaskInitialize() {
            // The operator text comes back from the helper and replaces v_operator, which is later
            // printed in the 50-character last field of the first page heading.
            ProgPlusiNazwa_operatora_w_nagl_PROC = ClassRepository.Repository.Provide<IPlusiNazwa_operatora_w_nagl_PROC>(this);
            ProgPlusiNazwa_operatora_w_nagl_PROC.Run(parent.v_operator, 50);

            parent.v_operator = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;

            // The helper receives the width, control codes, header length, time stamp and six
            // header lines as inputs. Its results are read back from its properties and copied
            // into the parent one by one below.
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
            // The line counter starts past the header block. With v_dl_nagl = 6, it starts at 14.
            parent.v_nr_linii = parent.v_dl_nagl + 8;
            // The page number starts at 1; RowInitialize raises it before each later page heading.
            parent.v_nr_strony = 1;

            IOWydruk.Append(typeof(Report_Wydruk_Naglowek_12), new object[] { Language.Str(parent.v_N1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.V_N2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            if(parent.v_dl_nagl > 4){
            IOWydruk.Append(typeof(Report_Wydruk_Naglowek_5_14), new object[] { Language.Str(parent.v_N5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            }
            if(parent.v_dl_nagl > 5){
            IOWydruk.Append(typeof(Report_Wydruk_Naglowek_6_14), new object[] { Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            }

            // The first title is padded by (width minus trimmed length) / 4 and wrapped in control
            // characters; the second is padded by the same difference / 2. Width 80 with a
            // 20-character title gives 15 spaces, and a 30-character second title gives 25.
            IOWydruk.Append(typeof(Report_Wydruk_Pocz_str_1_12), new object[] { Language.Str(Strings.Repeat(" ", (int)Numbers.div(parent.v_szer_wydr - Strings.SLength(Strings.STrim(parent.v_tytul.Linia_wydruku)), 4)) + Language.ToOldChar(27) + Language.ToOldChar(87) + Language.ToOldChar(1) + Strings.STrim(parent.v_tytul.Linia_wydruku) + Language.ToOldChar(27) + Language.ToOldChar(87) + Language.ToOldChar(0), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat(" ", (int)Numbers.div(parent.v_szer_wydr - Strings.SLength(Strings.STrim(parent.v_tytul_2.Linia_wydruku)), 2)) + Strings.STrim(parent.v_tytul_2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_symbol.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.v_operator, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
        }
        private void TaskFinalize() {
            // The footer helper's first line overwrites v_N6, which until now held the sixth
            // header line, and is then printed under the closing line.
            ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
            ProgPlusStopka_wydruku_ZENREREX.Run(parent.v_szer_wydr, parent.v_N6.Linia_wydruku);

            parent.v_szer_wydr = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;

            parent.v_N6.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
            // On a normal finish, a dash line as wide as the print is followed by the footer line.
            if(!(parent.v_ESC.Tak_Nie_P)){
            IOWydruk.Append(typeof(Report_Wydruk_Koniec_wydruku_12), new object[] { Language.Str(Strings.Repeat("-", parent.v_szer_wydr), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            }
            // On an interrupted run, the block is three lines. Each side of the text gets width /
            // 2 - 8 spaces, so width 80 gives 3 + 32 + 10 + 32 + 3 = 80 characters, as wide as the
            // bang lines.
            if(parent.v_ESC.Tak_Nie_P){
            IOWydruk.Append(typeof(Report_Wydruk_Przerawanie_wydruku_12), new object[] { Language.Str(Strings.Repeat("!", parent.v_szer_wydr), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str("!!!" + Strings.Repeat(" ", (int)Numbers.div(parent.v_szer_wydr, 2) - 8) + "PRZERWANO " + Strings.Repeat(" ", (int)Numbers.div(parent.v_szer_wydr, 2) - 8) + "!!!", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat("!", parent.v_szer_wydr), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            }
        }
        /// <summary>
        /// The page-break test checks the counter plus 3, plus 1 when Opis2 is not blank, against
        /// the page length; a row itself advances the counter by 2 or 3. With the counter at 60, a
        /// non-blank Opis2 and a page length of 63: 64 &gt; 63, so a new page starts.
        /// </summary>
        private void RowInitialize() {
            if((parent.v_nr_linii + 3) + (Strings.StrEquals(Strings.STrim(tableRodzInw.Opis2.S_Opis), "") ? 0 : 1) > parent.v_dl_str.DL_strony_wydruku){
            parent.v_nr_strony = parent.v_nr_strony + 1;
            // The page heading helper takes the raised page number and returns it, together with
            // width, title and a second heading line that overwrites v_N6.
            ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
            ProgPlusiNagl_strony_linia_2_PROC.Run(parent.v_szer_wydr, parent.v_tytul.Linia_wydruku, parent.v_nr_strony, parent.v_N6.Linia_wydruku);

            parent.v_szer_wydr = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;

            parent.v_tytul.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;

            parent.v_nr_strony = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;

            parent.v_N6.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
            // The page heading carries the page number, a control character, the print time stamp
            // and the line returned by the helper.
            IOWydruk.Append(typeof(Report_Wydruk_Pocz_str_2__12), new object[] { Language.Str(parent.v_nr_strony, "###"), Language.Str(Language.ToOldChar(12), "X"), Language.Str(parent.v_czasdata.CzasData_wydruk, "XXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);

            // After a later page heading the counter restarts at a fixed 5, unlike the first page,
            // which starts at v_dl_nagl + 8.
            parent.v_nr_linii = 5;
            }

            // The row line holds the value of Runtime.IterCount for this task, then symbol, name,
            // the two dates and the first description.
            IOWydruk.Append(typeof(Report_Wydruk_Linia_23), new object[] { Language.Str(Runtime.IterCount(this, 0), "####"), Language.Str(tableRodzInw.SyRoInw.SySlownik, "UUUUUU"), Language.Str(tableRodzInw.NaRoInw.Nazwa, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((object)tableRodzInw.DzPlan, "DD/MM/YYYYZ"), Language.Str((object)tableRodzInw.DzInw, "DD/MM/YYYYZ"), Language.Str(tableRodzInw.Opis1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);

            // Every row line adds 2 to the counter.
            parent.v_nr_linii = parent.v_nr_linii + 2;
            // Uses the same trimmed-blank test as the page-break check, so the extra line reserved
            // there matches the line written here.
            if(!(Strings.StrEquals(Strings.STrim(tableRodzInw.Opis2.S_Opis), ""))){
            IOWydruk.Append(typeof(Report_Wydruk_Opis_2), new object[] { Language.Str(tableRodzInw.Opis2.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);

            parent.v_nr_linii = parent.v_nr_linii + 1;
            }
        }
        /// <summary>
        /// Runs after each row. An Esc key opens a yes/no question, and the answer is stored in
        /// v_ESC; RowLoadData reads it before the next row, ending the loop, and TaskFinalize then
        /// prints the interrupted block.
        /// </summary>
        private void RowFinalize() {
            if(Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>")){
            ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
            // The current v_ESC value is passed in with the question.
            ProgiTN_decyzja.Run("Czy przerwać drukowanie ?", parent.v_ESC.Tak_Nie_P, false, true);

            parent.v_ESC.Tak_Nie_P = ProgiTN_decyzja.Odpowiedz;
            }
        }

        // data logic of Wyd
        private void InitDatabase() {
            // Must come after executionControl is created in Run, since it restores that object's
            // mode.
            executionControl.RestoreCurrentMode();
            // The column list matches the registrations in RegisterFields and the Read calls in
            // DataInitialize.
            tableRodzInw.SetFields("Rok,SyRoInw,NaRoInw,Opis1,Opis2,DzPlan,DzInw");
            tableRodzInw.CreateTable();
            // Only rows whose Rok equals the RokMin parameter are selected. RokMin and RokMax
            // below are both prepared from the same year in v0_Rok.
            tableRodzInw.SetWhereFilter("(Rok = @RokMin)");
            // A custom sort on the execution control takes priority; otherwise the order comes
            // from the key chosen by v0_klucz, three parent levels up.
            tableRodzInw.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : tableRodzInw.GetKey(parent.parent.parent.v0_klucz, true));
    	  	DataSourcetableRodzInw = tableRodzInw.GetSource();

            // With no source, no parameters are added and the query is not started.
            if((object)DataSourcetableRodzInw != null){
            DataSourcetableRodzInw.AddQuery("RokMin", tableRodzInw.PrepareRok(parent.parent.parent.v0_Rok.Rok));
            DataSourcetableRodzInw.AddQuery("RokMax", tableRodzInw.PrepareRok(parent.parent.parent.v0_Rok.Rok));
            DataSourcetableRodzInw.InitSource();
            }
        }
        public virtual void Run() {
            // Must exist before TaskInitialize and InitDatabase, which both use it.
            executionControl = new ExecutionControl('M', true, true, true, true);
            // The output goes to the file named in the parent's v_plik_wydr_.
            IOWydruk = new TextOutputEngine(this, parent.v_plik_wydr_.Pelny_plik, false, true);

            textDataWydruk_Naglowek_12 = new Report_Wydruk_Naglowek_12(this);
            textDataWydruk_Naglowek_5_14 = new Report_Wydruk_Naglowek_5_14(this);
            textDataWydruk_Naglowek_6_14 = new Report_Wydruk_Naglowek_6_14(this);
            textDataWydruk_Pocz_str_1_12 = new Report_Wydruk_Pocz_str_1_12(this);
            textDataWydruk_Pocz_str_2__12 = new Report_Wydruk_Pocz_str_2__12(this);
            textDataWydruk_Linia_23 = new Report_Wydruk_Linia_23(this);
            textDataWydruk_Opis_2 = new Report_Wydruk_Opis_2(this);
            textDataWydruk_Koniec_wydruku_12 = new Report_Wydruk_Koniec_wydruku_12(this);
            textDataWydruk_Przerawanie_wydruku_12 = new Report_Wydruk_Przerawanie_wydruku_12(this);

            // The control stays on FormStack for the whole run and is removed only after
            // Terminate.
            FormStack.Stack.Add(this.executionControl);

            // The header is written before the query opens, so it is printed even when no row
            // matches.
            this.TaskInitialize();
            InitDatabase();

            // The loop index is passed as the row number and keeps rising until RowLoadData
            // returns false, either because rows ran out or because v_ESC was set.
            for(int Runtime_IterCount_this_0 = 0; this.RowLoadData(Runtime_IterCount_this_0); Runtime_IterCount_this_0++) {
                RowInitialize();
                RowFinalize();

                // The write-back below depends on the mode flags; each one that is set triggers
                // its table call for the current row.
                if(this.executionControl.IsCreateMode){
                    tableRodzInw.Insert();
                }
                if(this.executionControl.IsUpdateMode){
                    tableRodzInw.Update();
                }
                if(this.executionControl.IsDeleteMode){
                    tableRodzInw.Delete();
                }
                this.executionControl.ApplicationEvents();
            }
            // The closing block is written however the loop ended.
            this.TaskFinalize();
            this.Terminate();

            FormStack.Stack.Remove(this.executionControl);

            // The buffered report is produced here, after Terminate.
            if(IOWydruk != null){
            IOWydruk.Generate();
            }
            IOWydruk = null;

            textDataWydruk_Naglowek_12 = null;
            textDataWydruk_Naglowek_5_14 = null;
            textDataWydruk_Naglowek_6_14 = null;
            textDataWydruk_Pocz_str_1_12 = null;
            textDataWydruk_Pocz_str_2__12 = null;
            textDataWydruk_Linia_23 = null;
            textDataWydruk_Opis_2 = null;
            textDataWydruk_Koniec_wydruku_12 = null;
            textDataWydruk_Przerawanie_wydruku_12 = null;

        }
        /// <summary>
        /// Each helper that was created is terminated. CloseForm then forwards close to the same
        /// helpers, and finally the data source is dropped and the row identity reset.
        /// </summary>
        public virtual void Terminate() {
            if(ProgPlusiNazwa_operatora_w_nagl_PROC != null) {
                ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
            }
            if(ProgPlusiNaglowek_wydruku_WYDRUK != null) {
                ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
            }
            if(ProgPlusStopka_wydruku_ZENREREX != null) {
                ProgPlusStopka_wydruku_ZENREREX.Terminate();
            }
            if(ProgPlusiNagl_strony_linia_2_PROC != null) {
                ProgPlusiNagl_strony_linia_2_PROC.Terminate();
            }
            if(ProgiTN_decyzja != null) {
                ProgiTN_decyzja.Terminate();
            }
            CloseForm();
            DataSourcetableRodzInw = null;
            tableRodzInw.ResetIdentity();
        }
        public virtual void CloseForm() {
            if(ProgPlusiNazwa_operatora_w_nagl_PROC != null) {
                ProgPlusiNazwa_operatora_w_nagl_PROC.CloseForm();
            }
            if(ProgPlusiNaglowek_wydruku_WYDRUK != null) {
                ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
            }
            if(ProgPlusStopka_wydruku_ZENREREX != null) {
                ProgPlusStopka_wydruku_ZENREREX.CloseForm();
            }
            if(ProgPlusiNagl_strony_linia_2_PROC != null) {
                ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
            }
            if(ProgiTN_decyzja != null) {
                ProgiTN_decyzja.CloseForm();
            }
        }
        /// <summary>
        /// Keys are disabled while a row is read. The result is true only when the row was loaded
        /// and v_ESC is false. Both branches reset dirty state and enable keys again, so a stop
        /// request still leaves keys enabled.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
               this.executionControl.DisableKeys = true;
               bool initResult = this.DataInitialize(RowNumber);
               this.executionControl.CurrentDataRow = RowNumber;
               bool accepted = parent.v_ESC.Tak_Nie_P;

               if (initResult && !accepted)
               {
                     this.ResetDirty();
                     this.executionControl.DisableKeys = false;
                     return true;
               }
               else
               {
                     this.ResetDirty();
                     this.executionControl.DisableKeys = false;
                     return false;
               }
        }
        /// <summary>
        /// In create mode the buffer is blanked with empty strings, year 0 and initial dates, and
        /// true is returned with no read. Otherwise false is returned for a missing source or a row
        /// number past the end, which ends the loop in Run.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            if(!this.executionControl.IsCreateMode)
            {
                tableRodzInw.ResetIdentity();
                if((object)DataSourcetableRodzInw == null) {
                    return false;
                }
                if(!DataSourcetableRodzInw.HasRow(RowNumber)) {
                    return false;
                }
                DataRowView dataRowtableRodzInw = DataSourcetableRodzInw.ReadRow(RowNumber);
                tableRodzInw.ReadIdentity(dataRowtableRodzInw);
                tableRodzInw.ReadRok(dataRowtableRodzInw);
                tableRodzInw.ReadSyRoInw(dataRowtableRodzInw);
                tableRodzInw.ReadNaRoInw(dataRowtableRodzInw);
                tableRodzInw.ReadOpis1(dataRowtableRodzInw);
                tableRodzInw.ReadOpis2(dataRowtableRodzInw);
                tableRodzInw.ReadDzPlan(dataRowtableRodzInw);
                tableRodzInw.ReadDzInw(dataRowtableRodzInw);
            }
            else
            {
                tableRodzInw.ResetIdentity();
                tableRodzInw.Rok.Rok = 0;
                tableRodzInw.SyRoInw.SySlownik = "";
                tableRodzInw.NaRoInw.Nazwa = "";
                tableRodzInw.Opis1.S_Opis = "";
                tableRodzInw.Opis2.S_Opis = "";
                tableRodzInw.DzPlan = Dates.InitialDate;
                tableRodzInw.DzInw = Dates.InitialDate;
            }
            return true;
        }
        /// <summary>
        /// Forwards the key flag to every created helper and always returns false, whatever they
        /// do.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if(ProgPlusiNazwa_operatora_w_nagl_PROC != null) {
                ProgPlusiNazwa_operatora_w_nagl_PROC.ProcessKeys(sendKeyBack);
            }
            if(ProgPlusiNaglowek_wydruku_WYDRUK != null) {
                ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
            }
            if(ProgPlusStopka_wydruku_ZENREREX != null) {
                ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
            }
            if(ProgPlusiNagl_strony_linia_2_PROC != null) {
                ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
            }
            if(ProgiTN_decyzja != null) {
                ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
