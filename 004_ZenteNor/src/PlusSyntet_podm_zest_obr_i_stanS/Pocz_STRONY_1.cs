/*
 * Prints a report page header: it appends records to an output object three levels up the parent
 * chain, and reads and updates print state four levels up. Run pushes an execution control, loops
 * over rows, then calls TaskFinalize, where all the printing happens, and finally Terminate. If no
 * header has been printed yet, TaskFinalize writes a full header and advances the line counter.
 * Otherwise it bumps the page number, writes a page-end record, has a procedure rebuild the second
 * header line, prints a full or short header and resets the line counter.
 */
namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanS {
    
    
    public class Pocz_STRONY_1 {
        
        /// <summary>
        /// One format string serves both Str and ValBool, so PAR_Pelny_naglowek_String reads and
        /// writes the flag in the same text form.
        /// </summary>
        private const string format_PAR_Pelny_naglowek = "X";
        
        /// <summary>
        /// Created anew by each Run and pushed onto FormStack for the length of that run;
        /// RowLoadData reads and writes its CurrentDataRow and DisableKeys.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        /// <summary>
        /// Holds the single registered field, PAR_Pelny_naglowek, so the runtime can get, set or
        /// load it and query its dirty flag by name.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        
        /// <summary>
        /// Backing value for PAR_Pelny_naglowek; when set, TaskFinalize prints the full header even
        /// if P_Nagl_na_stron_ is off.
        /// </summary>
        public bool field_PAR_Pelny_naglowek;
        
        /// <summary>
        /// Set by the property setter only when the value actually changes; cleared by ResetDirty
        /// after every RowLoadData.
        /// </summary>
        public bool isDirty_PAR_Pelny_naglowek;
        
        /// <summary>
        /// TaskFinalize walks this reference up to four levels, so it must be non-null before Run.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Ogolem parent;
        
        /// <summary>
        /// Filled only in TaskFinalize when a header was already printed; stays null otherwise,
        /// which is why Terminate, CloseForm and ProcessKeys test it first.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
        
        private System.EventHandler handlerUpdate_PAR_Pelny_naglowek;
        
        /// <summary>
        /// Leaves parent null, so TaskFinalize would fail on the parent chain; Provide uses the
        /// other constructor.
        /// </summary>
        public Pocz_STRONY_1() {
            this.RegisterFields();
        }
        
        public Pocz_STRONY_1(Ogolem parentControl) {
            this.parent = parentControl;
            this.RegisterFields();
        }
        
        public virtual string FormatPAR_Pelny_naglowek {
            get {
                return Pocz_STRONY_1.format_PAR_Pelny_naglowek;
            }
        }
        
        /// <summary>
        /// Assigning an equal value does nothing: no dirty mark, no event.
        /// </summary>
        public virtual bool PAR_Pelny_naglowek {
            get {
                return this.field_PAR_Pelny_naglowek;
            }
            set {
                if ((this.field_PAR_Pelny_naglowek != value)) {
                    this.field_PAR_Pelny_naglowek = value;
                    this.isDirty_PAR_Pelny_naglowek = true;
                    if ((this.handlerUpdate_PAR_Pelny_naglowek != null)) {
                        // The handler gets this instance as sender and null as the event
                        // arguments.
                        this.handlerUpdate_PAR_Pelny_naglowek(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// Text view of the flag, converted through the shared format constant in both directions.
        /// </summary>
        public virtual string PAR_Pelny_naglowek_String {
            get {
                return KMPRuntime.Lang.Language.Str(this.PAR_Pelny_naglowek, format_PAR_Pelny_naglowek);
            }
            set {
                // ValBool is passed null and false as its remaining arguments; the result goes
                // through the property setter, so a change still marks dirty and fires the event.
                this.PAR_Pelny_naglowek = KMPRuntime.Lang.Language.ValBool(value, format_PAR_Pelny_naglowek, null, false);
            }
        }
        
        public event System.EventHandler eventUpdate_PAR_Pelny_naglowek {
            // Synchronized makes add and remove lock on this instance, so concurrent subscribers
            // do not lose updates to the delegate field.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.handlerUpdate_PAR_Pelny_naglowek += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.handlerUpdate_PAR_Pelny_naglowek -= value;
            }
        }
        
        /// <summary>
        /// The registered getter and first setter go through the property, so they mark dirty and
        /// raise the event. The second setter writes the backing field directly, with neither, for
        /// loading a value quietly. The last delegate reports the dirty flag.
        /// </summary>
        private void RegisterFields() {
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
            this.reflect.Register("PAR -Pelny naglowek", null, typeof(bool), () => {
                return this.PAR_Pelny_naglowek;
            }, (object val) => {
                this.PAR_Pelny_naglowek = (bool)val;
            }, (object val) => {
                this.field_PAR_Pelny_naglowek = (bool)val;
            }, () => {
                return this.isDirty_PAR_Pelny_naglowek;
            });
        }
        
        private void ResetDirty() {
            this.isDirty_PAR_Pelny_naglowek = false;
        }
        
        public static Pocz_STRONY_1 Provide(Ogolem parentControl) {
            return new Pocz_STRONY_1(parentControl);
        }
        
        private void TaskFinalize() {
            // Nothing in this method sets Czy_byl_NAGL_wydruku. In this branch it is false, so the
            // ternary in each header call below yields an empty string rather than the header
            // line.
            if ((this.parent.parent.parent.parent.Czy_byl_NAGL_wydruku == false)) {
                // Exactly one of the wide or narrow full headers is appended here, because the two
                // tests are complements of the same boolean.
                if ((this.parent.parent.parent.parent.P_Szeroki.Tak_Nie_P == true)) {
                    this.parent.parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_19), new object[] {
                                KMPRuntime.Lang.Language.Str(((this.parent.parent.parent.parent.Czy_byl_NAGL_wydruku == true) 
                                                && (true || true)) 
                                                ? (this.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku)
                                                : ("")
                                         , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                KMPRuntime.Lang.Language.Str(this.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), 
                                KMPRuntime.Lang.Language.Str(this.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
                }
                if ((this.parent.parent.parent.parent.P_Szeroki.Tak_Nie_P == false)) {
                    this.parent.parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_waski_15), new object[] {
                                KMPRuntime.Lang.Language.Str(((this.parent.parent.parent.parent.Czy_byl_NAGL_wydruku == true) 
                                                && (true || true)) 
                                                ? (this.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku)
                                                : ("")
                                         , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                KMPRuntime.Lang.Language.Str(this.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), 
                                KMPRuntime.Lang.Language.Str(this.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
                }
                // First header only: the counter is advanced rather than reset, e.g. 2 lines
                // already used plus a full-header length of 6 gives 8.
                this.parent.parent.parent.parent.v_NR_Lini = (this.parent.parent.parent.parent.v_NR_Lini + this.parent.parent.parent.parent.v_dl_nagl_PELNEGO);
            }
            // This branch handles a page break after a header has already been printed.
            if ((this.parent.parent.parent.parent.Czy_byl_NAGL_wydruku == true)) {
                // Incremented before the page-end record and the procedure call, so both see the
                // new number, e.g. 3 becomes 4.
                this.parent.parent.parent.parent.v_NR_Strony_wydruku = (this.parent.parent.parent.parent.v_NR_Strony_wydruku + 1);
                // Report_Wydruk_Koniec_STR_24 receives the new page number and the character from
                // ToOldChar(12), each formatted by its own mask.
                this.parent.parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Koniec_STR_24), new object[] {
                            KMPRuntime.Lang.Language.Str(this.parent.parent.parent.parent.v_NR_Strony_wydruku, "####"), 
                            KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Language.ToOldChar(12), "X")}, new object[0], new object[0]);
                // Kept in a field so Terminate, CloseForm and ProcessKeys can forward to the same
                // instance later.
                this.ProgPlusiNagl_strony_linia_2_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
                // Passes width, title, page number and current header line; these are read back
                // below, so the procedure can change any of them.
                this.ProgPlusiNagl_strony_linia_2_PROC.Run(new int?(this.parent.parent.parent.parent.P_szerokosc_wydruku), this.parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, new int?(this.parent.parent.parent.parent.v_NR_Strony_wydruku), this.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                // Copy-back order does not matter because each output goes to a distinct variable.
                // The header line takes RET_Linia_2, which the header records below then print.
                this.parent.parent.parent.parent.P_szerokosc_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
                this.parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
                this.parent.parent.parent.parent.v_NR_Strony_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
                this.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
                // The four tests that follow cover wide or narrow against full or short, so
                // exactly one header record is appended per page break.
                if (this.parent.parent.parent.parent.P_Szeroki.Tak_Nie_P) {
                    // A full header is chosen when either the component's own parameter or the
                    // parent's P_Nagl_na_stron_ flag is set.
                    if ((this.PAR_Pelny_naglowek || this.parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)) {
                        this.parent.parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_19), new object[] {
                                    KMPRuntime.Lang.Language.Str(((this.parent.parent.parent.parent.Czy_byl_NAGL_wydruku == true) 
                                                    && (true || true)) 
                                                    ? (this.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku)
                                                    : ("")
                                             , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                    KMPRuntime.Lang.Language.Str(this.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), 
                                    KMPRuntime.Lang.Language.Str(this.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
                    }
                }
                // This is the wide case with both flags off: the short wide header is printed.
                if (((this.parent.parent.parent.parent.P_Szeroki.Tak_Nie_P 
                            && (this.PAR_Pelny_naglowek == false))
                            && (this.parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == false))) {
                    this.parent.parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_szeroki_19), new object[] {
                                KMPRuntime.Lang.Language.Str(((this.parent.parent.parent.parent.Czy_byl_NAGL_wydruku == true) 
                                                && (true || true)) 
                                                ? (this.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku)
                                                : ("")
                                         , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                KMPRuntime.Lang.Language.Str(this.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), 
                                KMPRuntime.Lang.Language.Str(this.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
                }
                // This is the narrow case with either flag on: the full narrow header is printed.
                if ((this.parent.parent.parent.parent.P_Szeroki.Tak_Nie_P == false)) {
                    if ((this.PAR_Pelny_naglowek || this.parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)) {
                        this.parent.parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_waski_15), new object[] {
                                    KMPRuntime.Lang.Language.Str(((this.parent.parent.parent.parent.Czy_byl_NAGL_wydruku == true) 
                                                    && (true || true)) 
                                                    ? (this.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku)
                                                    : ("")
                                             , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                    KMPRuntime.Lang.Language.Str(this.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), 
                                    KMPRuntime.Lang.Language.Str(this.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
                    }
                }
                // This is the narrow case with both flags off: the short narrow header is printed.
                if (((this.parent.parent.parent.parent.P_Szeroki.Tak_Nie_P == false) 
                            && ((this.PAR_Pelny_naglowek == false) 
                            && (this.parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == false)))) {
                    this.parent.parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_waski_15), new object[] {
                                KMPRuntime.Lang.Language.Str(((this.parent.parent.parent.parent.Czy_byl_NAGL_wydruku == true) 
                                                && (true || true)) 
                                                ? (this.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku)
                                                : ("")
                                         , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                KMPRuntime.Lang.Language.Str(this.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), 
                                KMPRuntime.Lang.Language.Str(this.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
                }
                // The line counter is set, not added to, because a new page starts. It takes the
                // full-header length when PAR_Pelny_naglowek or P_Nagl_na_stron_ is set, and the
                // short length otherwise. This test matches the header choice above, so the counted
                // length follows the header just printed.
                this.parent.parent.parent.parent.v_NR_Lini = (((this.PAR_Pelny_naglowek 
                                || (true && this.parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)) 
                                ? (this.parent.parent.parent.parent.v_dl_nagl_PELNEGO)
                                : (this.parent.parent.parent.parent.v_dl_nagl_KROTK_)));
            }
        }
        
        /// <summary>
        /// The order matters: TaskFinalize needs the control still on FormStack, and Terminate runs
        /// before the control is removed.
        /// </summary>
        public virtual void Run() {
            this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
            // RowLoadData stops as soon as CurrentDataRow holds a row number, so the body runs at
            // most once per Run.
            for (int i = 0; (this.RowLoadData(i) == true); i = (i + 1)) {
                this.executionControl.ApplicationEvents();
            }
            this.TaskFinalize();
            this.Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
        }
        
        /// <summary>
        /// The procedure receives Terminate and then, through CloseForm, CloseForm as well.
        /// </summary>
        public virtual void Terminate() {
            if ((this.ProgPlusiNagl_strony_linia_2_PROC != null)) {
                this.ProgPlusiNagl_strony_linia_2_PROC.Terminate();
            }
            this.CloseForm();
        }
        
        public virtual void CloseForm() {
            if ((this.ProgPlusiNagl_strony_linia_2_PROC != null)) {
                this.ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
            }
        }
        
        /// <summary>
        /// Each exit path restores DisableKeys to false, so keys are blocked only while a row
        /// loads.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            this.executionControl.DisableKeys = true;
            bool result;
            bool breakKey;
            breakKey = true;
            // breakKey is already true, so the stop condition depends only on CurrentDataRow.
            breakKey = (breakKey || KMPRuntime.Lang.Keyboard.PoolEscKey());
            // The first call passes when CurrentDataRow is -1. It then records row 0, so the
            // second call returns false.
            if ((this.executionControl.CurrentDataRow != -1) 
                        && (breakKey == true)) {
                this.executionControl.DisableKeys = false;
                return false;
            }
            // DataInitialize always returns true, so the false branch below is reached only if
            // that method changes.
            result = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            if ((result == true)) {
                // The dirty flag is cleared after every load, so it only reflects changes made
                // since the last row.
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }
        
        private bool DataInitialize(int RowNumber) {
            return true;
        }
        
        /// <summary>
        /// The key is forwarded to the procedure if one exists, but false is returned regardless of
        /// what the procedure does.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if ((this.ProgPlusiNagl_strony_linia_2_PROC != null)) {
                this.ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
