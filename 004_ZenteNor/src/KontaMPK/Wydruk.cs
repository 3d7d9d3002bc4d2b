/*
 * Prints the rows of tableSMPK for one year as a paged text report. Run drives it in a fixed
 * order. TaskInitialize prints the report header, InitDatabase opens the filtered source, and each
 * loaded row is printed by RowInitialize and checked for Esc by RowFinalize. TaskFinalize then
 * prints a closing footer or an interruption banner, and the collected output is generated at the
 * end. All shared print state lives in fields of the parent Drukuj: line and page counters, width,
 * header rows and the v_ESC answer. Each Report_Wydruk_* form lays out one kind of output record.
 */
namespace ZenteNor.KontaMPK
{
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;

    using TableSMPK = RalsaDex.TableSMPK;

    /// <summary>
    /// Report task run by a Drukuj parent. It reads its year and sort key from parent.parent.parent
    /// and keeps all counters in parent, so the same values are visible to the subprograms it
    /// calls.
    /// </summary>
    public
    class Wydruk
    {
        // IO engines

        public KMPRuntime.Flow.ExecutionControl executionControl;
        /// <summary>
        /// Field stack that RegisterFields fills with the seven tableSMPK columns; it is recreated
        /// by each constructor.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;

        /// <summary>
        /// Output engine created in Run for the file parent.v_plik_wydr_.Pelny_plik. Records are
        /// appended by output type during the run and written only when Run calls Generate, after
        /// which the field is set back to null.
        /// </summary>
        public KMPRuntime.Report.TextOutputEngine IOWydruk;

        /// <summary>
        /// Must be set before Run, because every step of the run reads or writes parent fields.
        /// </summary>
        [ParentProgram(false, true)]
        public Drukuj parent;

        /// <summary>
        /// Stays null when GetSource returns nothing; DataInitialize then reports no row, so the
        /// row loop does not run.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableSMPK;

        /// <summary>
        /// The form instances below are created in Run and cleared when it ends; Append picks the
        /// form by its type.
        /// </summary>
        private Report_Wydruk_Naglowek_9 textDataWydruk_Naglowek_9;
        private Report_Wydruk_Naglowek_5_9 textDataWydruk_Naglowek_5_9;
        private Report_Wydruk_Naglowek_6_9 textDataWydruk_Naglowek_6_9;
        private Report_Wydruk_Pocz_str_1_9 textDataWydruk_Pocz_str_1_9;
        private Report_Wydruk_Pocz_str_2__9 textDataWydruk_Pocz_str_2__9;
        private Report_Wydruk_Linia_10 textDataWydruk_Linia_10;
        private Report_Wydruk_Koniec_wydruku_9 textDataWydruk_Koniec_wydruku_9;
        private Report_Wydruk_Przerawanie_wydruku_9 textDataWydruk_Przerawanie_wydruku_9;


        // Local Objects
        public AllPrograms.IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
        public AllPrograms.IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
        public AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
        public AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
        public AllPrograms.IiTN_decyzja ProgiTN_decyzja;

        /// <summary>
        /// Buffer for the current row: DataInitialize fills it, and RowInitialize prints from it.
        /// </summary>
        public RalsaDex.TableSMPK tableSMPK = new RalsaDex.TableSMPK();
        /// <summary>
        /// Leaves parent null, so the instance must get a parent before Run is called.
        /// </summary>
        public Wydruk()
        {
            RegisterFields();
        }

        public Wydruk(Drukuj parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Each constructor calls this. The seven Register calls match the seven columns named in
        /// InitDatabase's SetFields, and a new column needs an entry in both places.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);

            tableSMPK.RegisterRok(reflect);
            tableSMPK.RegisterKontoMPK(reflect);
            tableSMPK.RegisterNaMPK(reflect);
            tableSMPK.RegisterPod(reflect);
            tableSMPK.RegisterPom(reflect);
            tableSMPK.RegisterPoz(reflect);
            tableSMPK.RegisterZlecenia(reflect);
        }

        /// <summary>
        /// Clears the row buffer's change flags after each load attempt, so the loaded values do
        /// not count as edits.
        /// </summary>
        private void ResetDirty()
        {
            tableSMPK.ResetDirty();
        }

        #region Initialization

        public static Wydruk Provide(Drukuj parentControl)
        {
            return new Wydruk(parentControl);
        }

        /// <summary>
        /// Runs before InitDatabase and before any row. It sets the header length, line counter and
        /// page number that RowInitialize depends on. Each subprogram is run with parent values,
        /// and its outputs are copied back into the same parent fields, so later steps see the
        /// adjusted width, header rows and time stamp.
        /// </summary>
        private void TaskInitialize()
        {
            ProgPlusiNazwa_operatora_w_nagl_PROC = ClassRepository.Repository.Provide<AllPrograms.IPlusiNazwa_operatora_w_nagl_PROC>(this);
            ProgPlusiNazwa_operatora_w_nagl_PROC.Run(
                    parent.v_operator, 
                    (Nullable<int>)50);
            // The operator name is replaced by the line returned from the subprogram, which was
            // run with 50 as its second argument. That line is printed on the first page.
            parent.v_operator = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
            ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<AllPrograms.IPlusiNaglowek_wydruku_WYDRUK>(this);
            ProgPlusiNaglowek_wydruku_WYDRUK.Run(
                    (Nullable<int>)parent.v_szer_wydr, 
                    parent.v_kody.Kody_ster_drukarki, 
                    (Nullable<int>)parent.v_dl_nagl, 
                    parent.v_czasdata.CzasData_wydruk, 
                    parent.v_N1.Linia_wydruku, 
                    parent.V_N2.Linia_wydruku, 
                    parent.v_N3.Linia_wydruku, 
                    parent.v_N4.Linia_wydruku, 
                    parent.v_N5.Linia_wydruku, 
                    parent.v_N6.Linia_wydruku);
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
            // The line counter starts past the header rows plus 8 more lines. With a 4-row header
            // it starts at 12, so fewer rows fit on page one than on later pages.
            parent.v_nr_linii = (parent.v_dl_nagl + 8);
            parent.v_nr_strony = 1;
            // Rows N1 to N4 are always printed, as the four values the Naglowek_9 form places on
            // its four rows.
            IOWydruk.Append(typeof(Report_Wydruk_Naglowek_9), new object [] {
                Language.Str(parent.v_N1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                Language.Str(parent.V_N2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                Language.Str(parent.v_N3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                Language.Str(parent.v_N4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")});
            // Header row N5 is printed only for headers longer than four rows and N6 only for
            // those longer than five, so the printed rows match v_dl_nagl.
            if ((parent.v_dl_nagl > 4))
            {
                IOWydruk.Append(typeof(Report_Wydruk_Naglowek_5_9), new object [] {
                    Language.Str(parent.v_N5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")});
            }
            if ((parent.v_dl_nagl > 5))
            {
                IOWydruk.Append(typeof(Report_Wydruk_Naglowek_6_9), new object [] {
                    Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")});
            }
            // Each title is centred by prefixing it with half the leftover width in spaces. With
            // width 80 and a trimmed title of 20 characters, (80 - 20) / 2 = 30 spaces come first.
            IOWydruk.Append(typeof(Report_Wydruk_Pocz_str_1_9), new object [] {
                Language.Str((Strings.Repeat(" ", ((int)(Numbers.div((parent.v_szer_wydr - Strings.SLength(Strings.STrim(parent.v_tytul.Linia_wydruku))),2)))) + Strings.STrim(parent.v_tytul.Linia_wydruku)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                Language.Str((Strings.Repeat(" ", ((int)(Numbers.div((parent.v_szer_wydr - Strings.SLength(Strings.STrim(parent.v_tytul_2.Linia_wydruku))),2)))) + Strings.STrim(parent.v_tytul_2.Linia_wydruku)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                Language.Str(parent.v_symbol.Symbol_wydawnictwa, "UUUUUUUUU"), 
                Language.Str(parent.v_operator, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")});
        }

        #endregion

        #region Finalization

        /// <summary>
        /// Runs after the row loop ends, whether the data ran out or the user stopped it. The
        /// footer subprogram's result overwrites v_N6, so the header's sixth row is not reused
        /// here. v_ESC then picks which closing block is printed.
        /// </summary>
        private void TaskFinalize()
        {
            ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);
            ProgPlusStopka_wydruku_ZENREREX.Run(
                    (Nullable<int>)parent.v_szer_wydr, 
                    parent.v_N6.Linia_wydruku);
            parent.v_szer_wydr = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
            parent.v_N6.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
            // Normal end: a dash line as wide as v_szer_wydr, then the footer line.
            if ((parent.v_ESC.Tak_Nie_P == false))
            {
                IOWydruk.Append(typeof(Report_Wydruk_Koniec_wydruku_9), new object [] {
                    Language.Str(Strings.Repeat("-",parent.v_szer_wydr), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                    Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")});
            }
            // Interrupted run: a framed banner replaces the normal footer.
            if ((parent.v_ESC.Tak_Nie_P == true))
            {
                // The middle line pads the word on both sides with half the width minus 8 spaces.
                // For width 80 that is 40 - 8 = 32 spaces each, and 3 + 32 + 10 + 32 + 3 = 80
                // characters.
                IOWydruk.Append(typeof(Report_Wydruk_Przerawanie_wydruku_9), new object [] {
                    Language.Str(Strings.Repeat("!",parent.v_szer_wydr), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                    Language.Str((("!!!") + (Strings.Repeat(" ", ((int)(Numbers.div(parent.v_szer_wydr,2))) - 8)) + "PRZERWANO " + (Strings.Repeat(" ", ((int)(Numbers.div(parent.v_szer_wydr,2))) - 8)) + ("!!!")), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                    Language.Str(Strings.Repeat("!",parent.v_szer_wydr), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")});
            }
        }

        #endregion

        #region Row processing

        /// <summary>
        /// Prints one row and starts a new page when needed. The page break fires when two more
        /// lines would pass the page length. With a length of 60, a counter of 58 still prints (60
        /// is not above 60), but 59 breaks (61 &gt; 60).
        /// </summary>
        private void RowInitialize()
        {
            if (((parent.v_nr_linii + 2) > parent.v_dl_str.DL_strony_wydruku))
            {
                parent.v_nr_strony = (parent.v_nr_strony + 1);
                // The page-header subprogram gets the incremented page number and may return
                // changed width, title and page values. These are all copied back before printing.
                ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
                ProgPlusiNagl_strony_linia_2_PROC.Run(
                        (Nullable<int>)parent.v_szer_wydr, 
                        parent.v_tytul.Linia_wydruku, 
                        (Nullable<int>)parent.v_nr_strony, 
                        parent.v_N6.Linia_wydruku);
                parent.v_szer_wydr = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
                parent.v_tytul.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
                parent.v_nr_strony = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
                parent.v_N6.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
                // The page-header record holds the page number, a control character, the print
                // time stamp and the line returned in v_N6.
                IOWydruk.Append(typeof(Report_Wydruk_Pocz_str_2__9), new object [] {
                    Language.Str(parent.v_nr_strony, "###"), 
                    Language.Str(Language.ToOldChar(12), "X"), 
                    Language.Str(parent.v_czasdata.CzasData_wydruk, "XXXXXXXXXXXXXXXXX"), 
                    Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")});
                // After a page header the counter restarts at 5, not at header length + 8, so
                // later pages take more rows than the first.
                parent.v_nr_linii = 5;
            }
            // The first column is the value of Runtime.IterCount for this task. The other columns
            // are the current tableSMPK fields, and the four yes/no flags are formatted through
            // their own ranges.
            IOWydruk.Append(typeof(Report_Wydruk_Linia_10), new object [] {
                Language.Str(Runtime.IterCount(this, 0), "####"), 
                Language.Str(tableSMPK.KontoMPK, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                Language.Str(tableSMPK.NaMPK.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                Language.Str(tableSMPK.Pod.Tak_Nie_P, "XXX", tableSMPK.Pod.range_Tak_Nie_P), 
                Language.Str(tableSMPK.Pom.Tak_Nie_P, "XXX", tableSMPK.Pom.range_Tak_Nie_P), 
                Language.Str(tableSMPK.Poz.Tak_Nie_P, "XXX", tableSMPK.Poz.range_Tak_Nie_P), 
                Language.Str(tableSMPK.Zlecenia.Tak_Nie_P, "XXX", tableSMPK.Zlecenia.range_Tak_Nie_P)});
            // Counted after printing, so the next row's page check sees this line.
            parent.v_nr_linii = (parent.v_nr_linii + 1);
        }
        /// <summary>
        /// When the last key was Esc, the user is asked whether to stop printing, with the current
        /// v_ESC value passed in. The answer is stored in v_ESC. RowLoadData checks it before the
        /// next row, and TaskFinalize uses it to choose the banner.
        /// </summary>
        private void RowFinalize()
        {
            if (Strings.StrEquals(Keyboard.GetLastKey(),"<Esc>"))
            {
                ProgiTN_decyzja = ClassRepository.Repository.Provide<AllPrograms.IiTN_decyzja>(this);
                ProgiTN_decyzja.Run(
                        "Czy przerwać drukowanie?", 
                        (Nullable<bool>)parent.v_ESC.Tak_Nie_P, 
                        (Nullable<bool>)false, 
                        (Nullable<bool>)true);
                parent.v_ESC.Tak_Nie_P = ProgiTN_decyzja.Odpowiedz;
            }
        }
        #endregion

        /// <summary>
        /// Must run after TaskInitialize and before the row loop. It defines the columns, the year
        /// filter and the sort order, then binds the year and opens the source.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();

            tableSMPK.SetFields("Rok,KontoMPK,NaMPK,Pod,Pom,Poz,Zlecenia");

            tableSMPK.CreateTable();
            // Only rows whose Rok equals the RokMin parameter are selected.
            tableSMPK.SetWhereFilter("(Rok = @RokMin)");
            // A custom sort set in the execution control wins. Otherwise the order comes from the
            // key named by parent.parent.parent.v0_Klucz.
            if (executionControl.IsCustomSort)
                tableSMPK.SetOrder(executionControl.CustomSort);
            else
                tableSMPK.SetOrder(tableSMPK.GetKey(parent.parent.parent.v0_Klucz, true));

            DataSourcetableSMPK = tableSMPK.GetSource();
            if (DataSourcetableSMPK != null)
            {
                // Both parameters get the same year from parent.parent.parent.v0_Rok, converted
                // through PrepareRok.
                DataSourcetableSMPK.AddQuery("RokMin", tableSMPK.PrepareRok((decimal)parent.parent.parent.v0_Rok));
                DataSourcetableSMPK.AddQuery("RokMax", tableSMPK.PrepareRok((decimal)parent.parent.parent.v0_Rok));
                DataSourcetableSMPK.InitSource();
            }
        }

        /// <summary>
        /// Fixed order of work: build the control and forms, print the header, open the data, loop
        /// over rows, print the footer, terminate, then generate the file. The execution control
        /// stays on FormStack from before TaskInitialize until after Terminate.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);

            IOWydruk = new TextOutputEngine(this, parent.v_plik_wydr_.Pelny_plik, false, true);

            textDataWydruk_Naglowek_9 = new Report_Wydruk_Naglowek_9(this);
            textDataWydruk_Naglowek_5_9 = new Report_Wydruk_Naglowek_5_9(this);
            textDataWydruk_Naglowek_6_9 = new Report_Wydruk_Naglowek_6_9(this);
            textDataWydruk_Pocz_str_1_9 = new Report_Wydruk_Pocz_str_1_9(this);
            textDataWydruk_Pocz_str_2__9 = new Report_Wydruk_Pocz_str_2__9(this);
            textDataWydruk_Linia_10 = new Report_Wydruk_Linia_10(this);
            textDataWydruk_Koniec_wydruku_9 = new Report_Wydruk_Koniec_wydruku_9(this);
            textDataWydruk_Przerawanie_wydruku_9 = new Report_Wydruk_Przerawanie_wydruku_9(this);
            FormStack.Stack.Add(this.executionControl);
            TaskInitialize();
            InitDatabase();
            // Row numbers start at 0 and go up by one. The loop ends when RowLoadData returns
            // false, which happens when no row is left or v_ESC is set.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                RowFinalize();
                // The mode flags of the execution control decide whether the row buffer is
                // inserted, updated or deleted after it is printed.
                if (executionControl.IsCreateMode) tableSMPK.Insert();
                if (executionControl.IsUpdateMode) tableSMPK.Update();
                if (executionControl.IsDeleteMode) tableSMPK.Delete();
                // Lets the runtime handle pending application events between rows.
                this.executionControl.ApplicationEvents();
            }
            TaskFinalize();

            Terminate();
            FormStack.Stack.Remove(this.executionControl);
            // The appended records are written to the output file only here, after Terminate has
            // released the subprograms and the data source.
            if (IOWydruk != null) IOWydruk.Generate();
            IOWydruk = null;
            textDataWydruk_Naglowek_9 = null;
            textDataWydruk_Naglowek_5_9 = null;
            textDataWydruk_Naglowek_6_9 = null;
            textDataWydruk_Pocz_str_1_9 = null;
            textDataWydruk_Pocz_str_2__9 = null;
            textDataWydruk_Linia_10 = null;
            textDataWydruk_Koniec_wydruku_9 = null;
            textDataWydruk_Przerawanie_wydruku_9 = null;
        }

        /// <summary>
        /// Terminates each subprogram that was obtained, then runs CloseForm, which calls CloseForm
        /// on the same handles. Finally it drops the data source and resets the row identity.
        /// </summary>
        public virtual void Terminate()
        {
            if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
            if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
            if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.Terminate();
            if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.Terminate();
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
            CloseForm();
            DataSourcetableSMPK = null;
            this.tableSMPK.ResetIdentity();
        }

        public virtual void CloseForm()
        {
            if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) ProgPlusiNazwa_operatora_w_nagl_PROC.CloseForm();
            if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
            if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.CloseForm();
            if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
        }

        /// <summary>
        /// Keys are disabled while a row is read and enabled again on both paths. CurrentDataRow is
        /// set even when no row is loaded. The result is true only if a row was loaded and v_ESC is
        /// not set.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            bool DataReady = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            bool StopLoop = parent.v_ESC.Tak_Nie_P;
            if (DataReady && !StopLoop)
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
        /// Outside create mode this reads row RowNumber from the source into tableSMPK. It returns
        /// false when there is no source or no such row. In create mode it only clears the buffer
        /// to empty values and returns true, so the loop then ends only through v_ESC.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            if (!this.executionControl.IsCreateMode)
            {
                this.tableSMPK.ResetIdentity();

                if (DataSourcetableSMPK == null) return false;
                if (!DataSourcetableSMPK.HasRow(RowNumber)) return false;
                System.Data.DataRowView tableSMPKRow = DataSourcetableSMPK.ReadRow(RowNumber);

                // The row identity is read first, then each of the seven columns in the same order
                // they were registered.
                this.tableSMPK.ReadIdentity(tableSMPKRow);
                this.tableSMPK.ReadRok(tableSMPKRow);
                this.tableSMPK.ReadKontoMPK(tableSMPKRow);
                this.tableSMPK.ReadNaMPK(tableSMPKRow);
                this.tableSMPK.ReadPod(tableSMPKRow);
                this.tableSMPK.ReadPom(tableSMPKRow);
                this.tableSMPK.ReadPoz(tableSMPKRow);
                this.tableSMPK.ReadZlecenia(tableSMPKRow);
            }
            else
            {
                this.tableSMPK.ResetIdentity();
                this.tableSMPK.Rok.Rok = 0;
                this.tableSMPK.KontoMPK = "";
                this.tableSMPK.NaMPK.nazwa_1 = "";
                this.tableSMPK.Pod.Tak_Nie_P = false;
                this.tableSMPK.Pom.Tak_Nie_P = false;
                this.tableSMPK.Poz.Tak_Nie_P = false;
                this.tableSMPK.Zlecenia.Tak_Nie_P = false;
            }

            return true;
        }

        /// <summary>
        /// Passes the key call on to every subprogram that was obtained, ignoring their results,
        /// and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) ProgPlusiNazwa_operatora_w_nagl_PROC.ProcessKeys(sendKeyBack);
            if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
            if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
            if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            return (false);
        }
    }

    // Outputs

    public class Report_Wydruk_Naglowek_9 : TextOutputForm
    {
        private Wydruk parent;
        /// <summary>
        /// Leaves parent null; Read needs parent set.
        /// </summary>
        public Report_Wydruk_Naglowek_9()
        {
        }

        /// <summary>
        /// Run creates this form with its Wydruk, so Read can reach the Drukuj header fields
        /// through parent.parent.
        /// </summary>
        public Report_Wydruk_Naglowek_9(Wydruk parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// A block 272 columns wide and 4 rows high, one row for each header line.
        /// </summary>
        protected override int[] GetSize()
        {
            return (new int[] {
                272,
                4});
        }

        /// <summary>
        /// Places Data[0] to Data[3] on rows 0 to 3, in the same order as the four values appended
        /// in TaskInitialize.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            base.TextField(0, 0, 272, 1, (string)(record.Data[0]));
            base.TextField(0, 1, 272, 1, (string)(record.Data[1]));
            base.TextField(0, 2, 272, 1, (string)(record.Data[2]));
            base.TextField(0, 3, 272, 1, (string)(record.Data[3]));
        }

        /// <summary>
        /// Reads the four rows back and parses them into parent.parent's N1 to N4 through each
        /// field's own format. This is the reverse of Generate.
        /// </summary>
        public override void Read()
        {
            parent.parent.v_N1.Linia_wydruku = Language.ValStr(base.TextRead(0, 0, 272, 1), parent.parent.v_N1.FormatLinia_wydruku);
            parent.parent.V_N2.Linia_wydruku = Language.ValStr(base.TextRead(0, 1, 272, 1), parent.parent.V_N2.FormatLinia_wydruku);
            parent.parent.v_N3.Linia_wydruku = Language.ValStr(base.TextRead(0, 2, 272, 1), parent.parent.v_N3.FormatLinia_wydruku);
            parent.parent.v_N4.Linia_wydruku = Language.ValStr(base.TextRead(0, 3, 272, 1), parent.parent.v_N4.FormatLinia_wydruku);
        }
    }
}
