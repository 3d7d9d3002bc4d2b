/*
 * Prints a report of AMSMOd rows from the year in parent.parent.parent.v0_Rok, limited to the
 * SyZak and SyStan ranges held in the parent Wydruk, and adds each row's plant name and street
 * from AMSZakl and its name from AMStanKosz. Run sets everything up, prints the page header once,
 * then loops RowLoadData, the plant block, RowInitialize and RowFinalize per row, and ends with
 * TaskFinalize, Terminate and Generate. The line counter v_nr_linii, the page number and the Esc
 * flag v_esc live on the parent and are shared with the called subprograms. Page breaks are handed
 * to Nowa_Strona whenever the next block would pass DL_strony_wydruku.
 */
namespace ZenteNor.P_Mater_odpowiedzialni {
    using System;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Holds the current AMSMOd row and its two linked rows in table objects whose fields are
    /// registered with reflect. Every text block and Nowa_Strona instance is given this object.
    /// Change handlers on SyZak and SyStan keep the linked rows in step when those keys change
    /// outside DataInitialize.
    /// </summary>
    public class Drukuj {
        
        /// <summary>Format liczby Ile_linii_do_druku.
        /// </summary>
        /// <remarks>
        /// Przykład wartości: 1234, 11
        /// </remarks>
        private const string format_Ile_linii_do_druku = "####";
        
        /// <summary>Management of the execution of the text data.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        /// <summary>Support for standard procedures of reading and assigning variable and table fields.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        
        /// <summary>Support for printing to the file as well as on the screen (available commands are: DriverInitialize, DriverSvpor, Ini, Init, New, Header, CloseHeader, Line, CloseLine, Page, NewPage, Store, Quit and Finalize).
        /// </summary>
        public KMPRuntime.Report.TextOutputEngine IOEkrDrukPlik;
        
        /// <summary>Variable Ile_linii_do_druku, quantity of lines used for printing out.
        /// </summary>
        /// <remarks>
        /// Example values: 1234, 11
        /// </remarks>
        public int field_Ile_linii_do_druku;
        
        /// <summary>Registration of the variable modifications (required for performing an update).
        /// </summary>
        public bool isDirty_Ile_linii_do_druku;
        
        /// <summary>Link to a parent text data.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public ZenteNor.P_Mater_odpowiedzialni.Wydruk parent;
        
        /// <summary>Source of data used to interpret a table AMSMOd.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableAMSMOd;
        
        /// <summary>Source of data used for interpreting table AMSZakl as linked during reading.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource7tableAMSZakl;
        
        /// <summary>Source of data used for interpreting table AMStanKosz as linked during reading.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource14tableAMStanKosz;
        
        /// <summary>Output of the text data Report_Drukuj_Naglowki_1.
        /// </summary>
        private Report_Drukuj_Naglowki_1 textDataDrukuj_Naglowki_1;
        
        /// <summary>Output of the text data Report_Drukuj_Naglowek_5_1.
        /// </summary>
        private Report_Drukuj_Naglowek_5_1 textDataDrukuj_Naglowek_5_1;
        
        /// <summary>Output of the text data Report_Drukuj_Naglowek_6_1.
        /// </summary>
        private Report_Drukuj_Naglowek_6_1 textDataDrukuj_Naglowek_6_1;
        
        /// <summary>Output of the text data Report_Drukuj_Pocz_str_1_1.
        /// </summary>
        private Report_Drukuj_Pocz_str_1_1 textDataDrukuj_Pocz_str_1_1;
        
        /// <summary>Output of the text data Report_Drukuj_Pocz_str_2_1.
        /// </summary>
        private Report_Drukuj_Pocz_str_2_1 textDataDrukuj_Pocz_str_2_1;
        
        /// <summary>Output of the text data Report_Drukuj_Linia_1.
        /// </summary>
        private Report_Drukuj_Linia_1 textDataDrukuj_Linia_1;
        
        /// <summary>Output of the text data Report_Drukuj_Opis_1_1.
        /// </summary>
        private Report_Drukuj_Opis_1_1 textDataDrukuj_Opis_1_1;
        
        /// <summary>Output of the text data Report_Drukuj_Zaklad_1.
        /// </summary>
        private Report_Drukuj_Zaklad_1 textDataDrukuj_Zaklad_1;
        
        /// <summary>Output of the text data Report_Drukuj_Koniec_1.
        /// </summary>
        private Report_Drukuj_Koniec_1 textDataDrukuj_Koniec_1;
        
        /// <summary>Output of the text data Report_Drukuj_Przerwany_1.
        /// </summary>
        private Report_Drukuj_Przerwany_1 textDataDrukuj_Przerwany_1;
        
        /// <summary>Executing the task Nowa_Strona.
        /// </summary>
        public ZenteNor.P_Mater_odpowiedzialni.Nowa_Strona TaskNowa_Strona;
        
        /// <summary>Executing the task PLUS/I,NAZWA_OPERATORA_W_NAGL_PROC.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
        
        /// <summary>Executing the task PLUS/I,NAGLOWEK_WYDRUKU_WYDRUK.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
        
        /// <summary>Executing the task PLUS/I,STOPKA_WYDRUKU_ZENREREX.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
        
        /// <summary>Executing the task i/TN,DECYZJA.
        /// </summary>
        public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
        
        /// <summary>Use: RalsaDex.TableAMSMOd.
        /// </summary>
        public RalsaDex.TableAMSMOd tableAMSMOd = new RalsaDex.TableAMSMOd();
        
        /// <summary>Use: RalsaDex.TableAMSZakl, linked during reading, identified in the additional data as tableAMSZaklLink7.
        /// </summary>
        public RalsaDex.TableAMSZakl tableAMSZaklLink7 = new RalsaDex.TableAMSZakl();
        
        /// <summary>Use: RalsaDex.TableAMStanKosz, linked during reading, identified in the additional data as tableAMStanKoszLink14.
        /// </summary>
        public RalsaDex.TableAMStanKosz tableAMStanKoszLink14 = new RalsaDex.TableAMStanKosz();
        
        /// <summary>Registration of modification handling when changing the value of a field variable or a table field.
        /// </summary>
        private System.EventHandler handlerUpdate_Ile_linii_do_druku;
        
        /// <summary>Instantiation of the Drukuj class (without a defined link to the parent control).
        /// </summary>
        public Drukuj() {
            // With this constructor parent stays null, yet Run, TaskInitialize and every lookup
            // read through parent, so parent must be assigned before Run is called.
            this.RegisterFields();
        }
        
        /// <summary>Instantiation of the Drukuj class (along with the link to the parent control).
        /// </summary>
        public Drukuj(ZenteNor.P_Mater_odpowiedzialni.Wydruk parentControl) {
            // Provide creates instances through this constructor.
            this.parent = parentControl;
            // Fields are registered at construction, so reflect exists before Run starts; the
            // registered delegates read this instance when called, not values captured now.
            this.RegisterFields();
        }
        
        /// <summary>Format of the value of the variable Ile_linii_do_druku.
        /// </summary>
        /// <remarks>
        /// Example values: 1234, 11
        /// </remarks>
        public virtual string FormatIle_linii_do_druku {
            get {
                // The same "####" mask also formats the row counter in RowInitialize and backs the
                // string property, so changing the constant changes all three.
                return format_Ile_linii_do_druku;
            }
        }
        
        /// <summary>Variable quantity of lines used for printing out.
        /// </summary>
        /// <remarks>
        /// Example values: 1234, 11
        /// </remarks>
        public virtual int Ile_linii_do_druku {
            get {
                return this.field_Ile_linii_do_druku;
            }
            set {
                // The setter only acts on a real change: assigning 2 while the field holds 2
                // leaves the dirty flag and subscribers untouched, while assigning 2 over 1 does
                // both steps below.
                if ((this.field_Ile_linii_do_druku != value)) {
                    this.field_Ile_linii_do_druku = value;
                    // The flag stays set until ResetDirty clears it, and reflect reads it through
                    // the IsDirty delegate registered in RegisterFields.
                    this.isDirty_Ile_linii_do_druku = true;
                    // With no subscribers the delegate is null and no notification is made.
                    if ((this.handlerUpdate_Ile_linii_do_druku != null)) {
                        this.handlerUpdate_Ile_linii_do_druku(this, null);
                    }
                }
            }
        }
        
        /// <summary>Variable quantity of lines used for printing out.
        /// </summary>
        /// <remarks>
        /// Example of the value: 1234
        /// </remarks>
        /// <seealso cref="Ile_linii_do_druku"/>
        public virtual string Ile_linii_do_druku_String {
            get {
                // The int value goes out through the runtime formatter using the "####" mask.
                return KMPRuntime.Lang.Language.Str(this.Ile_linii_do_druku, format_Ile_linii_do_druku);
            }
            set {
                // The parsed number is assigned through the int property, so text that parses to
                // the current value raises no dirty flag and no event.
                this.Ile_linii_do_druku = KMPRuntime.Lang.Language.ValInt(value, format_Ile_linii_do_druku, ((string[])(null)), 0);
            }
        }
        
        /// <summary>
        /// The custom accessors keep subscribers in handlerUpdate_Ile_linii_do_druku, the delegate
        /// that the Ile_linii_do_druku setter invokes directly.
        /// </summary>
        public event System.EventHandler eventUpdate_Ile_linii_do_druku {
            // Synchronized on an instance accessor locks the instance, so concurrent add and
            // remove calls cannot lose each other's delegate.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Delegate.Combine with a null first argument returns the new delegate, so the
                // first subscription needs no special case.
                this.handlerUpdate_Ile_linii_do_druku = ((System.EventHandler)(System.Delegate.Combine(this.handlerUpdate_Ile_linii_do_druku, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Removing the last subscriber leaves null, which the setter's null check handles.
                this.handlerUpdate_Ile_linii_do_druku = ((System.EventHandler)(System.Delegate.Remove(this.handlerUpdate_Ile_linii_do_druku, value)));
            }
        }
        
        /// <summary>Update handling when changing the value of field SyZak in table AMSMOd.
        /// </summary>
        private void Update_SyZakTableAMSMOd(object sender, System.EventArgs e) {
            // Both linked lookups are keyed on SyZak, so a plant change refreshes both of them.
            // The AMStanKosz key comes only from tableAMSMOd, so the order of the two calls does
            // not matter.
            this.LoadTableRow7tableAMSZakl();
            this.LoadTableRow14tableAMStanKosz();
        }
        
        /// <summary>Update handling when changing the value of field SyStan in table AMSMOd.
        /// </summary>
        private void Update_SyStanTableAMSMOd(object sender, System.EventArgs e) {
            // SyStan only keys the AMStanKosz lookup, so the AMSZakl row is left as it is.
            this.LoadTableRow14tableAMStanKosz();
        }
        
        /// <summary>Rereading of the record with AMSZakl table data.
        /// Data sources should be reinitialized afterward.
        /// </summary>
        private void LoadTableRow7tableAMSZakl() {
            // Min and Max get the same value, so the query asks for one exact key: SyZak 12 gives
            // SyZakMin = SyZakMax = 12. The filter set in InitDatabase compares only RokMin and
            // SyZakMin.
            if ((this.DataSource7tableAMSZakl != null)) {
                this.DataSource7tableAMSZakl.AddQuery("RokMin", this.tableAMSZaklLink7.PrepareRok(((decimal)(this.parent.parent.parent.v0_Rok.Rok))));
                this.DataSource7tableAMSZakl.AddQuery("RokMax", this.tableAMSZaklLink7.PrepareRok(((decimal)(this.parent.parent.parent.v0_Rok.Rok))));
                this.DataSource7tableAMSZakl.AddQuery("SyZakMin", this.tableAMSZaklLink7.PrepareSyZak(((decimal)(this.tableAMSMOd.SyZak))));
                this.DataSource7tableAMSZakl.AddQuery("SyZakMax", this.tableAMSZaklLink7.PrepareSyZak(((decimal)(this.tableAMSMOd.SyZak))));
                // ReinitSource must follow the AddQuery calls so the new parameter values are
                // used.
                this.DataSource7tableAMSZakl.ReinitSource();
            }
            if ((this.DataSource7tableAMSZakl != null)) {
                // Only the first matching row, index 0, is read.
                if (this.DataSource7tableAMSZakl.HasRow(0)) {
                    System.Data.DataRowView tableAMSZaklRecord = this.DataSource7tableAMSZakl.ReadRow(0);
                    this.tableAMSZaklLink7.ReadIdentity(tableAMSZaklRecord);
                    this.tableAMSZaklLink7.ReadRok(tableAMSZaklRecord);
                    this.tableAMSZaklLink7.ReadSyZak(tableAMSZaklRecord);
                    this.tableAMSZaklLink7.ReadNaZak(tableAMSZaklRecord);
                    this.tableAMSZaklLink7.ReadAdZakUlica(tableAMSZaklRecord);
                }
                else {
                    // With no match the linked fields go to zero and empty text, so the printout
                    // shows a blank plant name rather than the previous plant's.
                    this.tableAMSZaklLink7.ResetIdentity();
                    this.tableAMSZaklLink7.Rok = ((long)(0));
                    this.tableAMSZaklLink7.SyZak = ((long)(0));
                    this.tableAMSZaklLink7.NaZak = "";
                    this.tableAMSZaklLink7.AdZakUlica = "";
                }
            }
        }
        
        /// <summary>Rereading of the record with AMStanKosz table data.
        /// Data sources should be reinitialized afterward.
        /// </summary>
        private void LoadTableRow14tableAMStanKosz() {
            // Same exact-key lookup as for AMSZakl, with SyStan added as a third key taken from
            // the current AMSMOd row.
            if ((this.DataSource14tableAMStanKosz != null)) {
                this.DataSource14tableAMStanKosz.AddQuery("RokMin", this.tableAMStanKoszLink14.PrepareRok(((decimal)(this.parent.parent.parent.v0_Rok.Rok))));
                this.DataSource14tableAMStanKosz.AddQuery("RokMax", this.tableAMStanKoszLink14.PrepareRok(((decimal)(this.parent.parent.parent.v0_Rok.Rok))));
                this.DataSource14tableAMStanKosz.AddQuery("SyZakMin", this.tableAMStanKoszLink14.PrepareSyZak(((decimal)(this.tableAMSMOd.SyZak))));
                this.DataSource14tableAMStanKosz.AddQuery("SyZakMax", this.tableAMStanKoszLink14.PrepareSyZak(((decimal)(this.tableAMSMOd.SyZak))));
                this.DataSource14tableAMStanKosz.AddQuery("SyStanMin", this.tableAMStanKoszLink14.PrepareSyStan(((decimal)(this.tableAMSMOd.SyStan))));
                this.DataSource14tableAMStanKosz.AddQuery("SyStanMax", this.tableAMStanKoszLink14.PrepareSyStan(((decimal)(this.tableAMSMOd.SyStan))));
                this.DataSource14tableAMStanKosz.ReinitSource();
            }
            if ((this.DataSource14tableAMStanKosz != null)) {
                if (this.DataSource14tableAMStanKosz.HasRow(0)) {
                    System.Data.DataRowView tableAMStanKoszRecord = this.DataSource14tableAMStanKosz.ReadRow(0);
                    this.tableAMStanKoszLink14.ReadIdentity(tableAMStanKoszRecord);
                    this.tableAMStanKoszLink14.ReadRok(tableAMStanKoszRecord);
                    this.tableAMStanKoszLink14.ReadSyZak(tableAMStanKoszRecord);
                    this.tableAMStanKoszLink14.ReadSyStan(tableAMStanKoszRecord);
                    this.tableAMStanKoszLink14.ReadNaStan(tableAMStanKoszRecord);
                }
                else {
                    // With no match NaStan becomes empty, so the row's line prints a blank name
                    // instead of a stale one.
                    this.tableAMStanKoszLink14.ResetIdentity();
                    this.tableAMStanKoszLink14.Rok = ((long)(0));
                    this.tableAMStanKoszLink14.SyZak = ((long)(0));
                    this.tableAMStanKoszLink14.SyStan = ((long)(0));
                    this.tableAMStanKoszLink14.NaStan = "";
                }
            }
        }
        
        /// <summary>
        /// Run subscribes before the first row, DataInitialize unsubscribes and resubscribes around
        /// each read, and Terminate unsubscribes at the end.
        /// </summary>
        private void RegisterUpdateHandlers() {
            this.tableAMSMOd.eventUpdate_SyZak += new System.EventHandler(this.Update_SyZakTableAMSMOd);
            this.tableAMSMOd.eventUpdate_SyStan += new System.EventHandler(this.Update_SyStanTableAMSMOd);
        }
        
        private void UnregisterUpdateHandlers() {
            // Removal with a new delegate instance works because delegate equality compares target
            // and method, and removing a handler that is not subscribed does nothing.
            this.tableAMSMOd.eventUpdate_SyZak -= new System.EventHandler(this.Update_SyZakTableAMSMOd);
            this.tableAMSMOd.eventUpdate_SyStan -= new System.EventHandler(this.Update_SyStanTableAMSMOd);
        }
        
        private void RegisterFields() {
            // The FieldStack is bound to this instance, and every table field and variable below
            // is registered on it.
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
            // The main table registers all six loaded columns; the linked tables register only the
            // columns they load in InitDatabase.
            this.tableAMSMOd.RegisterRok(this.reflect);
            this.tableAMSMOd.RegisterSyZak(this.reflect);
            this.tableAMSMOd.RegisterSyStan(this.reflect);
            this.tableAMSMOd.RegisterSyMOd(this.reflect);
            this.tableAMSMOd.RegisterNaMOd(this.reflect);
            this.tableAMSMOd.RegisterOpis(this.reflect);
            this.tableAMSZaklLink7.RegisterRok(this.reflect);
            this.tableAMSZaklLink7.RegisterSyZak(this.reflect);
            this.tableAMSZaklLink7.RegisterNaZak(this.reflect);
            this.tableAMSZaklLink7.RegisterAdZakUlica(this.reflect);
            this.tableAMStanKoszLink14.RegisterRok(this.reflect);
            this.tableAMStanKoszLink14.RegisterSyZak(this.reflect);
            this.tableAMStanKoszLink14.RegisterSyStan(this.reflect);
            this.tableAMStanKoszLink14.RegisterNaStan(this.reflect);
            // The variable is registered under a spaced name with four delegates: a getter, a
            // setter through the property (dirty flag and event), a raw setter that writes the
            // field without either, and a dirty query.
            this.reflect.Register("Ile linii do druku", null, typeof(int), ((KMPRuntime.Lang.FieldStack.GetValue)(() => {
                        return this.Ile_linii_do_druku;
                    })), ((KMPRuntime.Lang.FieldStack.SetValue)((object val) => {
                        this.Ile_linii_do_druku = ((int)(val));
                    })), ((KMPRuntime.Lang.FieldStack.SetValue)((object val) => {
                        this.field_Ile_linii_do_druku = ((int)(val));
                    })), ((KMPRuntime.Lang.FieldStack.IsDirty)(() => {
                        return this.isDirty_Ile_linii_do_druku;
                    })));
        }
        
        private void ResetDirty() {
            // Run calls this right after testing tableAMSMOd.isDirty_SyZak, so at the next test
            // the flag reflects only changes made since, such as loading the next row.
            this.isDirty_Ile_linii_do_druku = false;
            this.tableAMSMOd.ResetDirty();
            this.tableAMSZaklLink7.ResetDirty();
            this.tableAMStanKoszLink14.ResetDirty();
        }
        
        /// <summary>Creating class.
        /// </summary>
        public static ZenteNor.P_Mater_odpowiedzialni.Drukuj Provide(ZenteNor.P_Mater_odpowiedzialni.Wydruk parentControl) {
            // Each call returns a new instance tied to the given parent.
            return new ZenteNor.P_Mater_odpowiedzialni.Drukuj(parentControl);
        }
        
        /// <summary>Executing Task Initialize.
        /// </summary>
        private void TaskInitialize() {
            // The subprogram comes from the class repository by interface with this object as
            // owner. v_operator is passed in and then replaced by the program's returned line, so
            // the page-start block prints the processed operator text.
            this.ProgPlusiNazwa_operatora_w_nagl_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNazwa_operatora_w_nagl_PROC>(this);
            this.ProgPlusiNazwa_operatora_w_nagl_PROC.Run(this.parent.v_operator);
            this.parent.v_operator = this.ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
            this.ProgPlusiNaglowek_wydruku_WYDRUK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK>(this);
            // Width, printer codes, header length, timestamp and the six header lines go in. Every
            // one of them is then overwritten below with the value the header program returns.
            this.ProgPlusiNaglowek_wydruku_WYDRUK.Run(new System.Nullable<int>(this.parent.v_szer_wydruku), this.parent.v_kody_druk_.Kody_ster_drukarki, new System.Nullable<int>(this.parent.v_dl_nagl_), this.parent.v_czasdata.CzasData_wydruk, this.parent.v_N1.Linia_wydruku, this.parent.v_N2.Linia_wydruku, this.parent.v_N3.Linia_wydruku, this.parent.v_N4.Linia_wydruku, this.parent.v_N5.Linia_wydruku, this.parent.v_N6.Linia_wydruku);
            this.parent.v_szer_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
            this.parent.v_kody_druk_.Kody_ster_drukarki = this.ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
            this.parent.v_dl_nagl_ = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
            this.parent.v_czasdata.CzasData_wydruk = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
            this.parent.v_N1.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
            this.parent.v_N2.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
            this.parent.v_N3.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
            this.parent.v_N4.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
            this.parent.v_N5.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
            this.parent.v_N6.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
            // The first four header lines are always printed as one block, whatever the header
            // length.
            this.IOEkrDrukPlik.Append(typeof(ZenteNor.P_Mater_odpowiedzialni.Report_Drukuj_Naglowki_1), new object[] {
                            KMPRuntime.Lang.Language.Str(this.parent.v_N1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            KMPRuntime.Lang.Language.Str(this.parent.v_N2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            KMPRuntime.Lang.Language.Str(this.parent.v_N3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            KMPRuntime.Lang.Language.Str(this.parent.v_N4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {
                            }, new object[] {
                            });
            // With v_dl_nagl_ = 4 only N1 to N4 print. With 5, N5 is added. With 6 or more, N6
            // follows as well.
            if ((this.parent.v_dl_nagl_ > 4)) {
                this.IOEkrDrukPlik.Append(typeof(ZenteNor.P_Mater_odpowiedzialni.Report_Drukuj_Naglowek_5_1), new object[] {
                                KMPRuntime.Lang.Language.Str(this.parent.v_N5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {
                                }, new object[] {
                                });
            }
            if ((this.parent.v_dl_nagl_ > 5)) {
                this.IOEkrDrukPlik.Append(typeof(ZenteNor.P_Mater_odpowiedzialni.Report_Drukuj_Naglowek_6_1), new object[] {
                                KMPRuntime.Lang.Language.Str(this.parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {
                                }, new object[] {
                                });
            }
            // The page-start block carries both titles, the report symbol and the operator line
            // set above.
            this.IOEkrDrukPlik.Append(typeof(ZenteNor.P_Mater_odpowiedzialni.Report_Drukuj_Pocz_str_1_1), new object[] {
                            KMPRuntime.Lang.Language.Str(this.parent.v_tytul.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            KMPRuntime.Lang.Language.Str(this.parent.v_tytul_2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            KMPRuntime.Lang.Language.Str(this.parent.v_Sumbol_wydr, "XXXXXXXXXX"),
                            KMPRuntime.Lang.Language.Str(this.parent.v_operator, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {
                            }, new object[] {
                            });
            // Example: a header of 6 rows starts the counter at 16. Every page-break test compares
            // against this counter.
            this.parent.v_nr_linii = (this.parent.v_dl_nagl_ + 10);
            // Page numbering starts at 1; this method does not change it again.
            this.parent.v_nr_strony = 1;
        }
        
        /// <summary>Executing Task Finalize.
        /// </summary>
        private void TaskFinalize() {
            this.ProgPlusStopka_wydruku_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);
            this.ProgPlusStopka_wydruku_ZENREREX.Run(new System.Nullable<int>(this.parent.v_szer_wydruku), this.parent.v_N6.Linia_wydruku);
            this.parent.v_szer_wydruku = this.ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
            this.parent.v_N6.Linia_wydruku = this.ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
            // Tak_Nie_P is a plain bool, since it is passed to the Nullable<bool> constructor, so
            // exactly one of the two blocks below is appended.
            if ((this.parent.v_esc.Tak_Nie_P == false)) {
                // The rule is v_szer_wydruku dashes, for example 80 dashes for width 80, followed
                // by the footer line.
                this.IOEkrDrukPlik.Append(typeof(ZenteNor.P_Mater_odpowiedzialni.Report_Drukuj_Koniec_1), new object[] {
                                KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat("-", this.parent.v_szer_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                                KMPRuntime.Lang.Language.Str(this.parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {
                                }, new object[] {
                                });
            }
            if ((this.parent.v_esc.Tak_Nie_P == true)) {
                // An interrupted run gets this block alone, carrying no values, and neither the
                // rule nor the footer line.
                this.IOEkrDrukPlik.Append(typeof(ZenteNor.P_Mater_odpowiedzialni.Report_Drukuj_Przerwany_1), new object[] {
                            }, new object[] {
                            }, new object[] {
                            });
            }
        }
        
        /// <summary>Performing data Initialization actions from variable SyZakPREFIX.
        /// </summary>
        private void ChangeInitialize_field_SyZakPREFIX() {
            // Opis is trimmed before the empty test, so "   " counts as 1 line and "abc" as 2.
            // Assigning through the property marks the variable dirty.
            this.Ile_linii_do_druku = (1 + (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(this.tableAMSMOd.Opis), "") ? 0 : 1));
            // The reserve of 4 is added on top of the row's own lines. Example: page length 60,
            // counter 55, non-empty Opis gives 55+4+2 = 61 > 60, so a page break comes first. With
            // an empty Opis, 55+4+1 = 60 is not greater, so there is no break.
            if (((this.parent.v_nr_linii + (4 + this.Ile_linii_do_druku)) 
                        > this.parent.v_dl_strony.DL_strony_wydruku)) {
                // Each break provides a fresh Nowa_Strona and replaces the field, so Terminate,
                // CloseForm and ProcessKeys reach only the most recent one.
                this.TaskNowa_Strona = ZenteNor.P_Mater_odpowiedzialni.Nowa_Strona.Provide(this);
                this.TaskNowa_Strona.Run();
            }
            // SyZak comes from the main row, while the name and street come from the AMSZakl
            // lookup and are blank when no plant matched.
            this.IOEkrDrukPlik.Append(typeof(ZenteNor.P_Mater_odpowiedzialni.Report_Drukuj_Zaklad_1), new object[] {
                            KMPRuntime.Lang.Language.Str(this.tableAMSMOd.SyZak, "###P0Z0"),
                            KMPRuntime.Lang.Language.Str(this.tableAMSZaklLink7.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            KMPRuntime.Lang.Language.Str(this.tableAMSZaklLink7.AdZakUlica, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU")}, new object[] {
                            }, new object[] {
                            });
            // The plant heading block is 3 rows high (frame, plant line, frame).
            this.parent.v_nr_linii = (this.parent.v_nr_linii + 3);
        }
        
        /// <summary>Performing data Initialization actions for each row.
        /// </summary>
        private void RowInitialize() {
            // The count is recomputed for every row, so rows that follow a plant block repeat the
            // same 1-or-2 result.
            this.Ile_linii_do_druku = (1 + (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(this.tableAMSMOd.Opis), "") ? 0 : 1));
            // Only the row's own lines are tested here, with no extra reserve. Example: page
            // length 60, counter 59, two lines gives 61 > 60, so the break comes before this row
            // is appended.
            if (((this.parent.v_nr_linii + this.Ile_linii_do_druku) 
                        > this.parent.v_dl_strony.DL_strony_wydruku)) {
                this.TaskNowa_Strona = ZenteNor.P_Mater_odpowiedzialni.Nowa_Strona.Provide(this);
                this.TaskNowa_Strona.Run();
            }
            // The first column is the runtime iteration count for this instance, formatted with
            // "####". NaStan comes from the AMStanKosz lookup and is blank when that lookup
            // matched nothing.
            this.IOEkrDrukPlik.Append(typeof(ZenteNor.P_Mater_odpowiedzialni.Report_Drukuj_Linia_1), new object[] {
                            KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Runtime.IterCount(this, 0), format_Ile_linii_do_druku),
                            KMPRuntime.Lang.Language.Str(this.tableAMSMOd.SyStan, "#######P0Z0"),
                            KMPRuntime.Lang.Language.Str(this.tableAMSMOd.SyMOd, "#######P0Z0"),
                            KMPRuntime.Lang.Language.Str(this.tableAMStanKoszLink14.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            KMPRuntime.Lang.Language.Str(this.tableAMSMOd.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {
                    }, new object[] {
                    });
            // This uses the same trimmed-empty test as the line count, so a second line is printed
            // exactly when 2 lines were counted, and the counter stays in step with the output.
            if ((KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(this.tableAMSMOd.Opis), "") == false)) {
                this.IOEkrDrukPlik.Append(typeof(ZenteNor.P_Mater_odpowiedzialni.Report_Drukuj_Opis_1_1), new object[] {
                                KMPRuntime.Lang.Language.Str(this.tableAMSMOd.Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {
                                }, new object[] {
                                });
            }
            // The counter advances by 1 or 2, matching the lines just appended.
            this.parent.v_nr_linii = (this.parent.v_nr_linii + this.Ile_linii_do_druku);
        }
        
        /// <summary>Performing data Finalization actions for each row.
        /// </summary>
        private void RowFinalize() {
            // Only Esc as the last key leads to the prompt; any other key is ignored here.
            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc)) {
                this.ProgiTN_decyzja = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
                // The question asks whether to stop the printout, and the current flag is passed
                // as the default answer.
                this.ProgiTN_decyzja.Run("Przerwać wydruk?", new System.Nullable<bool>(this.parent.v_esc.Tak_Nie_P));
                // A true answer makes the next RowLoadData return false and makes TaskFinalize
                // print the interrupted block. The current row has already been printed by then.
                this.parent.v_esc.Tak_Nie_P = this.ProgiTN_decyzja.Odpowiedz;
            }
        }
        
        /// <summary>Performing data initialization (reading database record).
        /// </summary>
        private void InitDatabase() {
            // The restored mode decides which branch DataInitialize takes and which of Insert,
            // Update or Delete Run calls after each row.
            this.executionControl.RestoreCurrentMode();
            // These six columns are the ones DataInitialize reads back with its Read calls; a
            // column added here also needs a Read call there.
            this.tableAMSMOd.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd,Opis");
            this.tableAMSMOd.CreateTable();
            // The year is matched on RokMin alone, and both SyZak and SyStan are inclusive ranges.
            this.tableAMSMOd.SetWhereFilter("(Rok = @RokMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyStan >= @SyStanMin" +
                    ") AND (SyStan <= @SyStanMax)");
            // A custom sort from the execution control takes precedence over the table's own key
            // order.
            this.tableAMSMOd.SetOrder(((this.executionControl.IsCustomSort == true) 
                            ? this.executionControl.CustomSort 
                            : this.tableAMSMOd.GetKey(1, true)));
            // If GetSource returns null, the parameters are skipped and DataInitialize returns
            // false in non-create mode, so no rows are printed.
            this.DataSourcetableAMSMOd = this.tableAMSMOd.GetSource();
            if ((this.DataSourcetableAMSMOd != null)) {
                this.DataSourcetableAMSMOd.AddQuery("RokMin", this.tableAMSMOd.PrepareRok(((decimal)(this.parent.parent.parent.v0_Rok.Rok))));
                this.DataSourcetableAMSMOd.AddQuery("RokMax", this.tableAMSMOd.PrepareRok(((decimal)(this.parent.parent.parent.v0_Rok.Rok))));
                // The range bounds come from the parent: od 10 and do 20 select SyZak 10 to 20
                // inclusive, and SyStan is handled the same way.
                this.DataSourcetableAMSMOd.AddQuery("SyZakMin", this.tableAMSMOd.PrepareSyZak(((decimal)(this.parent.v_SyZak_od.SY_zakladu_Z))));
                this.DataSourcetableAMSMOd.AddQuery("SyZakMax", this.tableAMSMOd.PrepareSyZak(((decimal)(this.parent.v_SyZak_do.SY_zakladu_Z))));
                this.DataSourcetableAMSMOd.AddQuery("SyStanMin", this.tableAMSMOd.PrepareSyStan(((decimal)(this.parent.v_SyStan_od.Konto_anal_))));
                this.DataSourcetableAMSMOd.AddQuery("SyStanMax", this.tableAMSMOd.PrepareSyStan(((decimal)(this.parent.v_SyStan_do.Konto_anal_))));
                // Only the main source is started here. The two linked sources get their
                // parameters and ReinitSource for each row, because their keys come from the
                // current row.
                this.DataSourcetableAMSMOd.InitSource();
            }
            // The plant lookup matches Rok and SyZak exactly, and its parameters are filled for
            // each row.
            this.tableAMSZaklLink7.SetFields("Rok,SyZak,NaZak,AdZakUlica");
            this.tableAMSZaklLink7.CreateTable();
            this.tableAMSZaklLink7.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            this.tableAMSZaklLink7.SetOrder(this.tableAMSZaklLink7.GetKey(1, true));
            this.DataSource7tableAMSZakl = this.tableAMSZaklLink7.GetSource();
            // The AMStanKosz lookup matches Rok, SyZak and SyStan exactly.
            this.tableAMStanKoszLink14.SetFields("Rok,SyZak,SyStan,NaStan");
            this.tableAMStanKoszLink14.CreateTable();
            this.tableAMStanKoszLink14.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
            this.tableAMStanKoszLink14.SetOrder(this.tableAMStanKoszLink14.GetKey(1, true));
            this.DataSource14tableAMStanKosz = this.tableAMStanKoszLink14.GetSource();
        }
        
        /// <summary>Run form.
        /// </summary>
        /// <remarks>
        /// Wykonaj zadanie DRUKUJ
        /// </remarks>
        public virtual void Run() {
            this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            // Subscribing before the first row keeps the pairing with DataInitialize balanced,
            // since DataInitialize unsubscribes first and resubscribes on every exit.
            this.RegisterUpdateHandlers();
            // The output target is the parent's trimmed file path. Blocks appended from here on
            // are collected and only written out by Generate at the end of Run.
            this.IOEkrDrukPlik = new KMPRuntime.Report.TextOutputEngine(this, KMPRuntime.Lang.Strings.STrim(this.parent.v_plik.Pelny_plik), false, true);
            // Each text block object is built with this instance, while Append refers to the block
            // only by its type.
            this.textDataDrukuj_Naglowki_1 = new ZenteNor.P_Mater_odpowiedzialni.Report_Drukuj_Naglowki_1(this);
            this.textDataDrukuj_Naglowek_5_1 = new ZenteNor.P_Mater_odpowiedzialni.Report_Drukuj_Naglowek_5_1(this);
            this.textDataDrukuj_Naglowek_6_1 = new ZenteNor.P_Mater_odpowiedzialni.Report_Drukuj_Naglowek_6_1(this);
            this.textDataDrukuj_Pocz_str_1_1 = new ZenteNor.P_Mater_odpowiedzialni.Report_Drukuj_Pocz_str_1_1(this);
            this.textDataDrukuj_Pocz_str_2_1 = new ZenteNor.P_Mater_odpowiedzialni.Report_Drukuj_Pocz_str_2_1(this);
            this.textDataDrukuj_Linia_1 = new ZenteNor.P_Mater_odpowiedzialni.Report_Drukuj_Linia_1(this);
            this.textDataDrukuj_Opis_1_1 = new ZenteNor.P_Mater_odpowiedzialni.Report_Drukuj_Opis_1_1(this);
            this.textDataDrukuj_Zaklad_1 = new ZenteNor.P_Mater_odpowiedzialni.Report_Drukuj_Zaklad_1(this);
            this.textDataDrukuj_Koniec_1 = new ZenteNor.P_Mater_odpowiedzialni.Report_Drukuj_Koniec_1(this);
            this.textDataDrukuj_Przerwany_1 = new ZenteNor.P_Mater_odpowiedzialni.Report_Drukuj_Przerwany_1(this);
            // The execution control stays on the form stack from header to footer and is removed
            // after Terminate.
            KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
            // TaskInitialize must come first because it sets v_nr_linii and v_nr_strony, which the
            // row steps depend on. InitDatabase must come before the first RowLoadData because
            // DataInitialize reads the sources it creates.
            this.TaskInitialize();
            this.InitDatabase();
            // The loop ends when RowLoadData returns false: at the end of the data, with no main
            // source, or after Esc was confirmed.
            for (int RowNumber = 0; (this.RowLoadData(RowNumber) == true); RowNumber = (RowNumber + 1)) {
                this.reflect.UndoRecordData();
                this.reflect.RedoRecordData();
                // The plant block is printed before the first row and whenever loading a row left
                // SyZak marked as changed.
                if ((RowNumber == 0) 
                            || (this.tableAMSMOd.isDirty_SyZak == true)) {
                    this.ChangeInitialize_field_SyZakPREFIX();
                }
                // The flags are cleared after the SyZak test and before RowInitialize, so the
                // plant test on the next row sees only what changed from here on.
                this.ResetDirty();
                this.RowInitialize();
                // RowFinalize runs after the row is printed, so an Esc stop takes effect only from
                // the next row.
                this.RowFinalize();
                this.reflect.MemorizeRecordData();
                // The three mode tests are separate ifs, so each flag that is set adds its own
                // write. In each case the linked tables get Update.
                if (this.executionControl.IsCreateMode) {
                    this.tableAMSMOd.Insert();
                    this.tableAMSZaklLink7.Update();
                    this.tableAMStanKoszLink14.Update();
                }
                if (this.executionControl.IsUpdateMode) {
                    this.tableAMSMOd.Update();
                    this.tableAMSZaklLink7.Update();
                    this.tableAMStanKoszLink14.Update();
                }
                if (this.executionControl.IsDeleteMode) {
                    this.tableAMSMOd.Delete();
                    this.tableAMSZaklLink7.Update();
                    this.tableAMStanKoszLink14.Update();
                }
                // This is called once for every processed row.
                this.executionControl.ApplicationEvents();
            }
            // Current row number
            int RC = this.executionControl.CurrentDataRow;
            // The footer runs however the loop ended, so either the closing or the interrupted
            // block is always appended before Generate.
            this.TaskFinalize();
            this.Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
            if ((this.IOEkrDrukPlik != null)) {
                // Generate runs after every Append, the footer included, and is skipped only if
                // the engine is null.
                this.IOEkrDrukPlik.Generate();
            }
            // Destroying IO engine
            this.IOEkrDrukPlik = null;
            // Clear the reference of the variable class for data print_out
            this.textDataDrukuj_Naglowki_1 = null;
            // Clear the reference of the variable class for data print_out
            this.textDataDrukuj_Naglowek_5_1 = null;
            // Clear the reference of the variable class for data print_out
            this.textDataDrukuj_Naglowek_6_1 = null;
            // Clear the reference of the variable class for data print_out
            this.textDataDrukuj_Pocz_str_1_1 = null;
            // Clear the reference of the variable class for data print_out
            this.textDataDrukuj_Pocz_str_2_1 = null;
            // Clear the reference of the variable class for data print_out
            this.textDataDrukuj_Linia_1 = null;
            // Clear the reference of the variable class for data print_out
            this.textDataDrukuj_Opis_1_1 = null;
            // Clear the reference of the variable class for data print_out
            this.textDataDrukuj_Zaklad_1 = null;
            // Clear the reference of the variable class for data print_out
            this.textDataDrukuj_Koniec_1 = null;
            // Clear the reference of the variable class for data print_out
            this.textDataDrukuj_Przerwany_1 = null;
        }
        
        /// <summary>Releasing resources for DRUKUJ classes.
        /// </summary>
        /// <remarks>
        /// Release all subordinate control objects of the class (those classes that have been allocated from the zadania folder).
        /// </remarks>
        public virtual void Terminate() {
            // Releasing resources for Nowa_Strona classes
            if ((this.TaskNowa_Strona != null)) {
                // Terminate releases each subtask that was created. ProgiTN_decyzja exists only if
                // Esc was pressed, and TaskNowa_Strona only if a page break happened. It then
                // removes the change handlers.
                this.TaskNowa_Strona.Terminate();
            }
            // Releasing resources for IPlusiNazwa_operatora_w_nagl_PROC classes
            if ((this.ProgPlusiNazwa_operatora_w_nagl_PROC != null)) {
                this.ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
            }
            // Releasing resources for IPlusiNaglowek_wydruku_WYDRUK classes
            if ((this.ProgPlusiNaglowek_wydruku_WYDRUK != null)) {
                this.ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
            }
            // Releasing resources for IPlusStopka_wydruku_ZENREREX classes
            if ((this.ProgPlusStopka_wydruku_ZENREREX != null)) {
                this.ProgPlusStopka_wydruku_ZENREREX.Terminate();
            }
            // Releasing resources for IiTN_decyzja classes
            if ((this.ProgiTN_decyzja != null)) {
                this.ProgiTN_decyzja.Terminate();
            }
            // Release resources responsible for triggering dependent updates
            this.UnregisterUpdateHandlers();
        }
        
        /// <summary>Close the form for DRUKUJ classes.
        /// </summary>
        /// <remarks>
        /// Closes the forms of all subordinate classes of the control (those from the zadania folder).
        /// </remarks>
        public virtual void CloseForm() {
            // Close the form of Nowa_Strona task
            if ((this.TaskNowa_Strona != null)) {
                // The forms close in the same order as in Terminate, but the change handlers stay
                // registered.
                this.TaskNowa_Strona.CloseForm();
            }
            // Close the form of IPlusiNazwa_operatora_w_nagl_PROC task
            if ((this.ProgPlusiNazwa_operatora_w_nagl_PROC != null)) {
                this.ProgPlusiNazwa_operatora_w_nagl_PROC.CloseForm();
            }
            // Close the form of IPlusiNaglowek_wydruku_WYDRUK task
            if ((this.ProgPlusiNaglowek_wydruku_WYDRUK != null)) {
                this.ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
            }
            // Close the form of IPlusStopka_wydruku_ZENREREX task
            if ((this.ProgPlusStopka_wydruku_ZENREREX != null)) {
                this.ProgPlusStopka_wydruku_ZENREREX.CloseForm();
            }
            // Close the form of IiTN_decyzja task
            if ((this.ProgiTN_decyzja != null)) {
                this.ProgiTN_decyzja.CloseForm();
            }
        }
        
        /// <summary>Loading record from the database and update linked information.
        /// Generic method.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            // Keys stay disabled while a row loads, and each return path below enables them again.
            this.executionControl.DisableKeys = true;
            bool DataAvailable;
            bool EscBack = this.parent.v_esc.Tak_Nie_P;
            // The Esc test is skipped while CurrentDataRow is still -1. After any row has loaded,
            // a confirmed Esc stops the loop before the next read.
            if ((this.executionControl.CurrentDataRow != -1)) {
                if ((EscBack == true)) {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            // CurrentDataRow is updated even when no row was found. With 3 rows the attempts are 0
            // to 3, leaving 3. If Esc is confirmed on row 1, the attempt for row 2 returns above,
            // leaving 1.
            DataAvailable = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            if ((DataAvailable == true)) {
                this.executionControl.DisableKeys = false;
                // continue
                return true;
            }
            // break
            this.executionControl.DisableKeys = false;
            return false;
        }
        
        private bool DataInitialize(int RowNumber) {
            // Handlers are removed first so that assigning SyZak and SyStan during the read does
            // not start the LoadTableRow lookups. Each exit below adds them back.
            this.UnregisterUpdateHandlers();
            // IsCreateMode is a bool, so exactly one of the two branches runs.
            if ((this.executionControl.IsCreateMode == false)) {
                // Identities are cleared before reading, so a failed read below leaves no previous
                // row's identity in place.
                this.tableAMSMOd.ResetIdentity();
                this.tableAMSZaklLink7.ResetIdentity();
                this.tableAMStanKoszLink14.ResetIdentity();
                // Read Data from DataSource
                if ((this.DataSourcetableAMSMOd == null)) {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                // A missing row at this index marks the end of the data.
                if ((this.DataSourcetableAMSMOd.HasRow(RowNumber) == false)) {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                // All six loaded columns are copied into tableAMSMOd before the lookups, which
                // need its SyZak and SyStan.
                System.Data.DataRowView r = this.DataSourcetableAMSMOd.ReadRow(RowNumber);
                this.tableAMSMOd.ReadIdentity(r);
                this.tableAMSMOd.ReadRok(r);
                this.tableAMSMOd.ReadSyZak(r);
                this.tableAMSMOd.ReadSyStan(r);
                this.tableAMSMOd.ReadSyMOd(r);
                this.tableAMSMOd.ReadNaMOd(r);
                this.tableAMSMOd.ReadOpis(r);
                # region Read Data from table AMSZakl
                // This is the same plant lookup as LoadTableRow7tableAMSZakl, done inline because
                // the change handlers are off during the read.
                if ((this.DataSource7tableAMSZakl != null)) {
                    this.DataSource7tableAMSZakl.AddQuery("RokMin", this.tableAMSZaklLink7.PrepareRok(((decimal)(this.parent.parent.parent.v0_Rok.Rok))));
                    this.DataSource7tableAMSZakl.AddQuery("RokMax", this.tableAMSZaklLink7.PrepareRok(((decimal)(this.parent.parent.parent.v0_Rok.Rok))));
                    this.DataSource7tableAMSZakl.AddQuery("SyZakMin", this.tableAMSZaklLink7.PrepareSyZak(((decimal)(this.tableAMSMOd.SyZak))));
                    this.DataSource7tableAMSZakl.AddQuery("SyZakMax", this.tableAMSZaklLink7.PrepareSyZak(((decimal)(this.tableAMSMOd.SyZak))));
                    this.DataSource7tableAMSZakl.ReinitSource();
                }
                if ((this.DataSource7tableAMSZakl != null)) {
                    if (this.DataSource7tableAMSZakl.HasRow(0)) {
                        System.Data.DataRowView zaklRecord = this.DataSource7tableAMSZakl.ReadRow(0);
                        this.tableAMSZaklLink7.ReadIdentity(zaklRecord);
                        this.tableAMSZaklLink7.ReadRok(zaklRecord);
                        this.tableAMSZaklLink7.ReadSyZak(zaklRecord);
                        this.tableAMSZaklLink7.ReadNaZak(zaklRecord);
                        this.tableAMSZaklLink7.ReadAdZakUlica(zaklRecord);
                    }
                    else {
                        this.tableAMSZaklLink7.ResetIdentity();
                        this.tableAMSZaklLink7.Rok = ((long)(0));
                        this.tableAMSZaklLink7.SyZak = ((long)(0));
                        this.tableAMSZaklLink7.NaZak = "";
                        this.tableAMSZaklLink7.AdZakUlica = "";
                    }
                }
                # endregion
                # region Read Data from table AMStanKosz
                // This is the same AMStanKosz lookup as LoadTableRow14tableAMStanKosz, keyed on
                // the row just read.
                if ((this.DataSource14tableAMStanKosz != null)) {
                    this.DataSource14tableAMStanKosz.AddQuery("RokMin", this.tableAMStanKoszLink14.PrepareRok(((decimal)(this.parent.parent.parent.v0_Rok.Rok))));
                    this.DataSource14tableAMStanKosz.AddQuery("RokMax", this.tableAMStanKoszLink14.PrepareRok(((decimal)(this.parent.parent.parent.v0_Rok.Rok))));
                    this.DataSource14tableAMStanKosz.AddQuery("SyZakMin", this.tableAMStanKoszLink14.PrepareSyZak(((decimal)(this.tableAMSMOd.SyZak))));
                    this.DataSource14tableAMStanKosz.AddQuery("SyZakMax", this.tableAMStanKoszLink14.PrepareSyZak(((decimal)(this.tableAMSMOd.SyZak))));
                    this.DataSource14tableAMStanKosz.AddQuery("SyStanMin", this.tableAMStanKoszLink14.PrepareSyStan(((decimal)(this.tableAMSMOd.SyStan))));
                    this.DataSource14tableAMStanKosz.AddQuery("SyStanMax", this.tableAMStanKoszLink14.PrepareSyStan(((decimal)(this.tableAMSMOd.SyStan))));
                    this.DataSource14tableAMStanKosz.ReinitSource();
                }
                if ((this.DataSource14tableAMStanKosz != null)) {
                    if (this.DataSource14tableAMStanKosz.HasRow(0)) {
                        System.Data.DataRowView stanKoszRecord = this.DataSource14tableAMStanKosz.ReadRow(0);
                        this.tableAMStanKoszLink14.ReadIdentity(stanKoszRecord);
                        this.tableAMStanKoszLink14.ReadRok(stanKoszRecord);
                        this.tableAMStanKoszLink14.ReadSyZak(stanKoszRecord);
                        this.tableAMStanKoszLink14.ReadSyStan(stanKoszRecord);
                        this.tableAMStanKoszLink14.ReadNaStan(stanKoszRecord);
                    }
                    else {
                        this.tableAMStanKoszLink14.ResetIdentity();
                        this.tableAMStanKoszLink14.Rok = ((long)(0));
                        this.tableAMStanKoszLink14.SyZak = ((long)(0));
                        this.tableAMStanKoszLink14.SyStan = ((long)(0));
                        this.tableAMStanKoszLink14.NaStan = "";
                    }
                }
                # endregion
            }
            // Create mode builds a blank row with zero keys and runs both lookups with SyZak and
            // SyStan 0. This branch returns true for every row number, so the loop ends only
            // through the Esc test in RowLoadData.
            if ((this.executionControl.IsCreateMode == true)) {
                this.tableAMSMOd.ResetIdentity();
                this.tableAMSZaklLink7.ResetIdentity();
                this.tableAMStanKoszLink14.ResetIdentity();
                # region Set default empty row
                this.tableAMSMOd.Rok = ((long)(0));
                this.tableAMSMOd.SyZak = ((long)(0));
                this.tableAMSMOd.SyStan = ((long)(0));
                this.tableAMSMOd.SyMOd = ((long)(0));
                this.tableAMSMOd.NaMOd = "";
                this.tableAMSMOd.Opis = "";
                # endregion
                # region Read Data from table AMSZakl
                if ((this.DataSource7tableAMSZakl != null)) {
                    this.DataSource7tableAMSZakl.AddQuery("RokMin", this.tableAMSZaklLink7.PrepareRok(((decimal)(this.parent.parent.parent.v0_Rok.Rok))));
                    this.DataSource7tableAMSZakl.AddQuery("RokMax", this.tableAMSZaklLink7.PrepareRok(((decimal)(this.parent.parent.parent.v0_Rok.Rok))));
                    this.DataSource7tableAMSZakl.AddQuery("SyZakMin", this.tableAMSZaklLink7.PrepareSyZak(((decimal)(this.tableAMSMOd.SyZak))));
                    this.DataSource7tableAMSZakl.AddQuery("SyZakMax", this.tableAMSZaklLink7.PrepareSyZak(((decimal)(this.tableAMSMOd.SyZak))));
                    this.DataSource7tableAMSZakl.ReinitSource();
                }
                if ((this.DataSource7tableAMSZakl != null)) {
                    if (this.DataSource7tableAMSZakl.HasRow(0)) {
                        System.Data.DataRowView zaklRecord = this.DataSource7tableAMSZakl.ReadRow(0);
                        this.tableAMSZaklLink7.ReadIdentity(zaklRecord);
                        this.tableAMSZaklLink7.ReadRok(zaklRecord);
                        this.tableAMSZaklLink7.ReadSyZak(zaklRecord);
                        this.tableAMSZaklLink7.ReadNaZak(zaklRecord);
                        this.tableAMSZaklLink7.ReadAdZakUlica(zaklRecord);
                    }
                    else {
                        this.tableAMSZaklLink7.ResetIdentity();
                        this.tableAMSZaklLink7.Rok = ((long)(0));
                        this.tableAMSZaklLink7.SyZak = ((long)(0));
                        this.tableAMSZaklLink7.NaZak = "";
                        this.tableAMSZaklLink7.AdZakUlica = "";
                    }
                }
                # endregion
                # region Read Data from table AMStanKosz
                if ((this.DataSource14tableAMStanKosz != null)) {
                    this.DataSource14tableAMStanKosz.AddQuery("RokMin", this.tableAMStanKoszLink14.PrepareRok(((decimal)(this.parent.parent.parent.v0_Rok.Rok))));
                    this.DataSource14tableAMStanKosz.AddQuery("RokMax", this.tableAMStanKoszLink14.PrepareRok(((decimal)(this.parent.parent.parent.v0_Rok.Rok))));
                    this.DataSource14tableAMStanKosz.AddQuery("SyZakMin", this.tableAMStanKoszLink14.PrepareSyZak(((decimal)(this.tableAMSMOd.SyZak))));
                    this.DataSource14tableAMStanKosz.AddQuery("SyZakMax", this.tableAMStanKoszLink14.PrepareSyZak(((decimal)(this.tableAMSMOd.SyZak))));
                    this.DataSource14tableAMStanKosz.AddQuery("SyStanMin", this.tableAMStanKoszLink14.PrepareSyStan(((decimal)(this.tableAMSMOd.SyStan))));
                    this.DataSource14tableAMStanKosz.AddQuery("SyStanMax", this.tableAMStanKoszLink14.PrepareSyStan(((decimal)(this.tableAMSMOd.SyStan))));
                    this.DataSource14tableAMStanKosz.ReinitSource();
                }
                if ((this.DataSource14tableAMStanKosz != null)) {
                    if (this.DataSource14tableAMStanKosz.HasRow(0)) {
                        System.Data.DataRowView stanKoszRecord = this.DataSource14tableAMStanKosz.ReadRow(0);
                        this.tableAMStanKoszLink14.ReadIdentity(stanKoszRecord);
                        this.tableAMStanKoszLink14.ReadRok(stanKoszRecord);
                        this.tableAMStanKoszLink14.ReadSyZak(stanKoszRecord);
                        this.tableAMStanKoszLink14.ReadSyStan(stanKoszRecord);
                        this.tableAMStanKoszLink14.ReadNaStan(stanKoszRecord);
                    }
                    else {
                        this.tableAMStanKoszLink14.ResetIdentity();
                        this.tableAMStanKoszLink14.Rok = ((long)(0));
                        this.tableAMStanKoszLink14.SyZak = ((long)(0));
                        this.tableAMStanKoszLink14.SyStan = ((long)(0));
                        this.tableAMStanKoszLink14.NaStan = "";
                    }
                }
                # endregion
            }
            // Handlers go back on before returning, so key changes after the load again refresh
            // the linked rows.
            this.RegisterUpdateHandlers();
            return true;
        }
        
        /// <summary>Perform actions connected with the code of pressed key.
        /// Generic method.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            // Processing visibility keys by Nowa_Strona task
            if ((this.TaskNowa_Strona != null)) {
                // Key handling is passed to each subtask that exists, and their results are
                // ignored.
                this.TaskNowa_Strona.ProcessKeys(sendKeyBack);
            }
            // Processing visibility keys by IPlusiNazwa_operatora_w_nagl_PROC task
            if ((this.ProgPlusiNazwa_operatora_w_nagl_PROC != null)) {
                this.ProgPlusiNazwa_operatora_w_nagl_PROC.ProcessKeys(sendKeyBack);
            }
            // Processing visibility keys by IPlusiNaglowek_wydruku_WYDRUK task
            if ((this.ProgPlusiNaglowek_wydruku_WYDRUK != null)) {
                this.ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
            }
            // Processing visibility keys by IPlusStopka_wydruku_ZENREREX task
            if ((this.ProgPlusStopka_wydruku_ZENREREX != null)) {
                this.ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
            }
            // Processing visibility keys by IiTN_decyzja task
            if ((this.ProgiTN_decyzja != null)) {
                this.ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            }
            // The result is false no matter what the subtasks did.
            return false;
        }
    }
}
