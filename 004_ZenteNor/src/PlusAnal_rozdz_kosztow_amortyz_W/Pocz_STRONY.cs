/*
 * Writes the start-of-page output for a report. If the report header has not been printed yet, it
 * appends a full header and advances the shared line counter. Otherwise it closes the current
 * page, numbers the next one, rebuilds the page header line through a procedure taken from the
 * class repository, and appends either a full or a short header. All print state is read and
 * written three parent levels up, and output goes to the object held two levels up. Run pushes an
 * execution control, passes through the row loop, then calls TaskFinalize and Terminate before
 * popping the control.
 */
namespace ZenteNor.PlusAnal_rozdz_kosztow_amortyz_W {
    
    
    // Models
    
    // Imports
    using System;
    using ZenteNor.AllPrograms; // Interface programs
    using KMPRuntime.Report; // TextOutputEngine
    using KMPRuntime.Flow;
    using KMPRuntime.Attribute;
    using KMPRuntime.Lang;
    using Lang = KMPRuntime.Lang;
    
    /// <summary>
    /// Strated of reports description: 'Poczatek STRONY'
    /// </summary>
    public class Pocz_STRONY {
        
        /// <summary>
        /// One format string serves both directions: the string property renders the flag with it
        /// and parses text back into the flag with it.
        /// </summary>
        private readonly string format_PAR_Pelny_naglowek = "X";
        
        /// <summary>
        /// A new control is created on each Run, added to FormStack.Stack for the run and removed
        /// at its end, so it is only meaningful while Run is executing.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        /// <summary>
        /// Built once per instance by RegisterFields in either constructor; it holds the accessor
        /// delegates for the single registered field.
        /// </summary>
        public FieldStack reflect;
        
        /// <summary>
        /// 'PAR -Pelny naglowek'
        /// </summary>
        public bool field_PAR_Pelny_naglowek;
        /// <summary>
        /// Set to true only by the property setter when the value actually changes. ResetDirty
        /// clears it on every row load. Run(bool?) and the registry's raw setter write the field
        /// without touching it.
        /// </summary>
        public bool isDirty_PAR_Pelny_naglowek;

        /// <summary>
        /// TaskFinalize dereferences parent, parent.parent and parent.parent.parent, so all three
        /// must be non-null before Run is called.
        /// </summary>
        [ParentProgram(false, true)]
        public Wydruk parent;

        /// <summary>
        /// 'PlusiNagl.strony_linia_2' PROC
        /// </summary>
        public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
        
        /// <summary>
        /// Leaves parent unassigned, so an instance built this way needs parent set before Run, or
        /// TaskFinalize will throw when it reaches through it.
        /// </summary>
        public Pocz_STRONY() {
            RegisterFields();
        }

        public Pocz_STRONY(Wydruk parentControl) {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// 'PAR -Pelny naglowek' expression-format
        /// </summary>
        public virtual string FormatPAR_Pelny_naglowek {
            get { return this.format_PAR_Pelny_naglowek; }
        }
        
        /// <summary>
        /// 'PAR -Pelny naglowek' update
        /// </summary>
        public virtual bool PAR_Pelny_naglowek {
            get { return field_PAR_Pelny_naglowek; }
            set {
                // Assigning the current value is a no-op: no dirty mark and no event. Only a real
                // change does both.
                if (this.field_PAR_Pelny_naglowek != value) {
                    this.field_PAR_Pelny_naglowek = value;
                    this.isDirty_PAR_Pelny_naglowek = true;
                    if (this.eventUpdate_PAR_Pelny_naglowek != null) {
                        // Subscribers receive this instance as sender and null instead of an
                        // EventArgs object.
                        this.eventUpdate_PAR_Pelny_naglowek(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// 'PAR -Pelny naglowek' update as type string
        /// </summary>
        public virtual string PAR_Pelny_naglowek_String {
            // Reading renders the boolean with the "X" format. Writing parses through ValBool and
            // then goes through the PAR_Pelny_naglowek property, so a text assignment that changes
            // the value also sets the dirty flag and raises the update event.
            get { return KMPRuntime.Lang.Language.Str(PAR_Pelny_naglowek, this.format_PAR_Pelny_naglowek);
            }
            set { PAR_Pelny_naglowek = KMPRuntime.Lang.Language.ValBool(
                            value, this.format_PAR_Pelny_naglowek,
                            null, false);
            }
        }
        
        // EVENTS
        public event System.EventHandler eventUpdate_PAR_Pelny_naglowek;

        // Registration fields and method SetValue for search and replace
        private void RegisterFields() {

            // Registration happens inside both constructors, so the field is reachable through
            // reflect before any Run.
            this.reflect = new FieldStack(this, false);

            // Register used fields in reflect stack, used to search and replace
            this.reflect.Register(
                "PAR -Pelny naglowek", // id
                null, // {tagName: value}
                typeof(bool), // type field
                delegate {
                    return PAR_Pelny_naglowek; 
                },
                delegate (object val) {
                    PAR_Pelny_naglowek = (bool)val;
                },
                delegate (object val) {
                    field_PAR_Pelny_naglowek = (bool)val;
                },
                delegate {
                    return isDirty_PAR_Pelny_naglowek;
                }
            );
        }
        
        /// <summary>
        /// Called on both exits of RowLoadData, so the dirty flag reflects only changes made since
        /// the last row load.
        /// </summary>
        private void ResetDirty() {

            isDirty_PAR_Pelny_naglowek = false;
        }
        
        /// <summary>
        /// Provider method
        /// </summary>
        public static Pocz_STRONY Provide(Wydruk parentControl) {
            // Factory with the same effect as the one-argument constructor; parent is set and
            // fields are registered.
            return new Pocz_STRONY(parentControl);
        }

        private void TaskFinalize() {
            // Here the flag is false, so the first field of the header record, which is the header
            // line only when the flag is true, is formatted from an empty string.
            if (parent.parent.parent.Czy_byl_NAGL_wydruku == false) {
                if (parent.parent.parent.P_Szeroki.Tak_Nie_P) {
                    // Field 2 right-aligns the trimmed operator line by padding it to width minus
                    // 78 characters. For example, with width 132 and a trimmed line of 20
                    // characters, it gets 132 - 78 - 20 = 34 spaces, giving 54 characters.
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_12), new Object[] {
                            Lang.Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),//0
                            Lang.Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),//1
                            Lang.Language.Str(Lang.Strings.Repeat(" ", parent.parent.parent.P_szerokosc_wydruku - 78 - Lang.Strings.SLength(Lang.Strings.STrim(parent.parent.parent.v_Linia_OPER.Linia_wydruku))) + Lang.Strings.STrim(parent.parent.parent.v_Linia_OPER.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),//2
                            Lang.Language.Str(parent.tableROB_Rozkosz.SyZak.SY_zakladu_Z, "###P0Z0"),//3
                            Lang.Language.Str(parent.tableAMSZaklLink26.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),//4
                            Lang.Language.Str(parent.tableROB_Rozkosz.SyStan.Konto_anal_, "#######P0Z0"),//5
                            Lang.Language.Str(parent.tableAMStanKoszLink32.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),//6
                        }, new Object[0], new Object[0]);
                }
                // This is the complement of the previous test, so exactly one header is appended.
                // Both branches use the same record type and the same values, so the wide setting
                // does not change what is printed on this path.
                if (parent.parent.parent.P_Szeroki.Tak_Nie_P == false) {
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_12), new Object[] {
                            Lang.Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),//0
                            Lang.Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),//1
                            Lang.Language.Str(Lang.Strings.Repeat(" ", parent.parent.parent.P_szerokosc_wydruku - 78 - Lang.Strings.SLength(Lang.Strings.STrim(parent.parent.parent.v_Linia_OPER.Linia_wydruku))) + Lang.Strings.STrim(parent.parent.parent.v_Linia_OPER.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),//2
                            Lang.Language.Str(parent.tableROB_Rozkosz.SyZak.SY_zakladu_Z, "###P0Z0"),//3
                            Lang.Language.Str(parent.tableAMSZaklLink26.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),//4
                            Lang.Language.Str(parent.tableROB_Rozkosz.SyStan.Konto_anal_, "#######P0Z0"),//5
                            Lang.Language.Str(parent.tableAMStanKoszLink32.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),//6
                        }, new Object[0], new Object[0]);
                }
                // This path only adds to the line counter; the page number is left unchanged.
                parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + parent.parent.parent.v_dl_nagl_PELNEGO;
            }
            // Tested after the first block, which assigns nothing to this flag itself.
            if (parent.parent.parent.Czy_byl_NAGL_wydruku == true) {
                // The page number is incremented before the end-of-page record is appended, so
                // that record carries the new number.
                parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.v_NR_Strony_wydruku + 1;
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Koniec_STR_13), new Object[] {
                        Lang.Language.Str(parent.parent.parent.v_NR_Strony_wydruku, "####"),//0
                        Lang.Language.Str(Lang.Language.ToOldChar(12), "X"),//1
                    }, new Object[0], new Object[0]);
                // A fresh procedure instance is taken from the repository on every page break. It
                // is kept in the field so that Terminate, CloseForm and ProcessKeys can reach it.
                ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
                // Passes the width, the title, the page number and the current header line as
                // inputs to the procedure.
                this.ProgPlusiNagl_strony_linia_2_PROC.Run((int?)parent.parent.parent.P_szerokosc_wydruku, parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, (int?)parent.parent.parent.v_NR_Strony_wydruku, parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                // The four outputs are copied back into the shared state before any header is
                // appended. The headers below then print the rebuilt header line and use the
                // possibly changed width in their padding.
                parent.parent.parent.P_szerokosc_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
                parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
                parent.parent.parent.v_NR_Strony_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
                parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
                // The four tests from here on split the cases into wide or narrow, each combined
                // with full header (forced, or the per-page option) or neither. Exactly one header
                // record is appended per page.
                if (parent.parent.parent.P_Szeroki.Tak_Nie_P) {
                    if ((this.PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)) {
                        parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_12), new Object[] {
                                Lang.Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),//0
                                Lang.Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),//1
                                Lang.Language.Str(Lang.Strings.Repeat(" ", parent.parent.parent.P_szerokosc_wydruku - 78 - Lang.Strings.SLength(Lang.Strings.STrim(parent.parent.parent.v_Linia_OPER.Linia_wydruku))) + Lang.Strings.STrim(parent.parent.parent.v_Linia_OPER.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),//2
                                Lang.Language.Str(parent.tableROB_Rozkosz.SyZak.SY_zakladu_Z, "###P0Z0"),//3
                                Lang.Language.Str(parent.tableAMSZaklLink26.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),//4
                                Lang.Language.Str(parent.tableROB_Rozkosz.SyStan.Konto_anal_, "#######P0Z0"),//5
                                Lang.Language.Str(parent.tableAMStanKoszLink32.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),//6
                            }, new Object[0], new Object[0]);
                    }
                }
                // The short header carries only three fields: the header line, the report symbol
                // and the SY_zakladu_Z value, with no operator line or names.
                if (((parent.parent.parent.P_Szeroki.Tak_Nie_P && !this.PAR_Pelny_naglowek) && !parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)) {
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_szeroki_12), new Object[] {
                            Lang.Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),//0
                            Lang.Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),//1
                            Lang.Language.Str(parent.tableROB_Rozkosz.SyZak.SY_zakladu_Z, "###P0Z0"),//2
                        }, new Object[0], new Object[0]);
                }
                // The narrow case repeats the wide selection and uses the same record types with
                // the same arguments.
                if (parent.parent.parent.P_Szeroki.Tak_Nie_P == false) {
                    if ((this.PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)) {
                        parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_12), new Object[] {
                                Lang.Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),//0
                                Lang.Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),//1
                                Lang.Language.Str(Lang.Strings.Repeat(" ", parent.parent.parent.P_szerokosc_wydruku - 78 - Lang.Strings.SLength(Lang.Strings.STrim(parent.parent.parent.v_Linia_OPER.Linia_wydruku))) + Lang.Strings.STrim(parent.parent.parent.v_Linia_OPER.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),//2
                                Lang.Language.Str(parent.tableROB_Rozkosz.SyZak.SY_zakladu_Z, "###P0Z0"),//3
                                Lang.Language.Str(parent.tableAMSZaklLink26.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),//4
                                Lang.Language.Str(parent.tableROB_Rozkosz.SyStan.Konto_anal_, "#######P0Z0"),//5
                                Lang.Language.Str(parent.tableAMStanKoszLink32.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),//6
                            }, new Object[0], new Object[0]);
                    }
                }
                // Narrow with neither the forced flag nor the per-page option set, which also ends
                // in the short header.
                if (((parent.parent.parent.P_Szeroki.Tak_Nie_P == false && !this.PAR_Pelny_naglowek) && !parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)) {
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_szeroki_12), new Object[] {
                            Lang.Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),//0
                            Lang.Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),//1
                            Lang.Language.Str(parent.tableROB_Rozkosz.SyZak.SY_zakladu_Z, "###P0Z0"),//2
                        }, new Object[0], new Object[0]);
                }
                // The line counter is assigned, not added to, because a new page starts here. The
                // full length is used when PAR_Pelny_naglowek or the per-page header option is
                // set, the same test that chose the header printed above.
                parent.parent.parent.v_NR_Lini = (this.PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P ? parent.parent.parent.v_dl_nagl_PELNEGO : parent.parent.parent.v_dl_nagl_KROTK_);
            }
        }
        
        /// <summary>
        /// Run with params
        /// </summary>
        public virtual void Run() {

            // The control is pushed on FormStack so it is current for the loop, the finalize step
            // and Terminate; it is popped only after all three.
            this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);

            // DataInitialize always returns true, so the loop ends only through the finish test in
            // RowLoadData. If the control starts with CurrentDataRow at -1, row 0 loads and the
            // next call stops the loop, so ApplicationEvents runs once.
            for (int row = 0; RowLoadData(row); row++) {
                this.executionControl.ApplicationEvents();
            }

            // Output is written only after the row loop. Terminate then releases the sub-procedure
            // obtained during finalization.
            TaskFinalize();
            
            Terminate();

            FormStack.Stack.Remove(this.executionControl);
        }
            
        public virtual void Run(bool? ParamPAR_Pelny_naglowek) {
            // Writes the backing field directly, so the dirty flag stays unset and no update event
            // fires. A null argument keeps the current value.
            if (ParamPAR_Pelny_naglowek.HasValue) this.field_PAR_Pelny_naglowek = (bool)ParamPAR_Pelny_naglowek;
            Run();
        }

        /// <summary>
        /// Terminate process
        /// </summary>
        public virtual void Terminate() {
            // The sub-procedure exists only if a page break ran. It receives Terminate here and
            // then CloseForm through the call below.
            if (this.ProgPlusiNagl_strony_linia_2_PROC != null) this.ProgPlusiNagl_strony_linia_2_PROC.Terminate();
            CloseForm();
        }

        public virtual void CloseForm() {
            if (this.ProgPlusiNagl_strony_linia_2_PROC != null) this.ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
        }
        
        /// <summary>
        /// Load next row
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {

            // Before load model row
            this.executionControl.DisableKeys = true;
            // Because this starts true, the finish test depends only on CurrentDataRow: any call
            // after one that stored a row number returns false.
            bool rowLoadData = true;

            // Generated if pool key break task (SPACE/ESC)
            rowLoadData = rowLoadData || KMPRuntime.Lang.Keyboard.PoolEscKey();

            // Finish
            if (this.executionControl.CurrentDataRow != -1 && rowLoadData) { 
                this.executionControl.DisableKeys = false; 
                return false; 
            }

            // Data assign
            bool dataInitialize = DataInitialize(RowNumber);
            // Storing the row number here is what makes the following call take the finish exit.
            this.executionControl.CurrentDataRow = RowNumber;

            // Generated after task EOF
            if (dataInitialize) {

                // On both exits the dirty flags are cleared and keys are re-enabled. The return
                // value is just the DataInitialize result.
                ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }else {

                ResetDirty();
                this.executionControl.DisableKeys = false;
                return false;
            }
        }
        
        private bool DataInitialize(int RowNumber) {
            // Always succeeds, so no row is rejected here.
            return true;
        }
        
        /// <summary>
        /// Process passed keystrokes
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {

            // Keystrokes are forwarded to the sub-procedure only if one has been obtained; its
            // result is ignored and this method always reports false.
            if (this.ProgPlusiNagl_strony_linia_2_PROC != null) this.ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);

            return false;
        }
    }
}
