/*
 * Prints the block that starts a report page. If the report header has not been printed yet, it
 * prints a full header in a wide or narrow layout. Otherwise it closes the current page with a
 * numbered footer, gets the second header line from a helper program and prints a full or short
 * header for the next page. Run pushes an execution control onto the form stack, runs a
 * single-pass row loop, then lets TaskFinalize print and Terminate release the helper. The page
 * number, line counter, title and header line live on the object three parent levels up and are
 * changed in place. The one boolean parameter forces the full header and is exposed to the runtime
 * through a FieldStack registration.
 */
namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W {
    using ZenteNor.AllPrograms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using System;
    using Model;
    
    /// <summary>
    /// TaskFinalize reads parent three levels deep, so parent must be set before Run; the
    /// parameterless constructor leaves it null.
    /// </summary>
    public class Pocz_STRONY {
        
        /// <summary>
        /// The same format is used by Language.Str and Language.ValBool, so the text view of the
        /// parameter is written and read back with one format.
        /// </summary>
        private const string format_PAR_Pelny_naglowek = @"X";
        
        /// <summary>
        /// A new control is created on each Run and sits on FormStack until Run ends; RowLoadData
        /// reads its CurrentDataRow and switches DisableKeys on and off around each load.
        /// </summary>
        public ExecutionControl executionControl;
        
        /// <summary>
        /// Built by RegisterFields in both constructors; it lets the runtime get, set and check the
        /// parameter by its registered name.
        /// </summary>
        public FieldStack reflect;
        
        /// <summary>
        /// Defaults to false, so the short header is printed unless this flag or the report's
        /// P_Nagl_na_stron_ asks for the full one.
        /// </summary>
        public bool field_PAR_Pelny_naglowek = false;
        
        /// <summary>
        /// Set only when the property setter sees a real change, and cleared by ResetDirty after
        /// each row load, so it shows changes made since the last load.
        /// </summary>
        public bool isDirty_PAR_Pelny_naglowek = false;

        /// <summary>
        /// The owning report step. parent.parent supplies the output through IODrukarkaEkranPlik,
        /// and parent.parent.parent holds the page, line and header state this class updates.
        /// </summary>
        [ParentProgram(false, true)]
        public Wydruk parent;
        
        /// <summary>
        /// Filled only when TaskFinalize closes a page; it stays null otherwise, which is why
        /// Terminate, CloseForm and ProcessKeys test it first.
        /// </summary>
        public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

        /// <summary>
        /// The delegate list behind eventUpdate_PAR_Pelny_naglowek; it is null when nobody has
        /// subscribed.
        /// </summary>
        private System.EventHandler handlerUpdate_PAR_Pelny_naglowek;
        
        public Pocz_STRONY() {
            RegisterFields();
        }
        
        /// <summary>
        /// The constructor Provide uses; it binds the parent before registering the parameter.
        /// </summary>
        public Pocz_STRONY(Wydruk parentControl) {
            this.parent = parentControl;
            RegisterFields();
        }
        
        public virtual string FormatPAR_Pelny_naglowek {
            get {
                return format_PAR_Pelny_naglowek;
            }
        }

        public virtual bool PAR_Pelny_naglowek {
            get {
                return field_PAR_Pelny_naglowek;
            }
            set {
                // Assigning the value the field already holds does nothing: the dirty flag is not
                // set and no event is raised. For example, setting true while it is already true
                // leaves isDirty unchanged.
                if ((this.field_PAR_Pelny_naglowek != value)) {
                    this.field_PAR_Pelny_naglowek = value;
                    this.isDirty_PAR_Pelny_naglowek = true;
                    // Handlers receive this instance as sender and null as event arguments.
                    if ((this.handlerUpdate_PAR_Pelny_naglowek != null)) {
                        this.handlerUpdate_PAR_Pelny_naglowek(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// The getter formats the bool with format_PAR_Pelny_naglowek. The setter parses with the
        /// same format and goes through PAR_Pelny_naglowek, so a changed value sets the dirty flag
        /// and raises the event.
        /// </summary>
        public virtual string PAR_Pelny_naglowek_String {
            get {
                return KMPRuntime.Lang.Language.Str(PAR_Pelny_naglowek, format_PAR_Pelny_naglowek);
            }
            set {
                PAR_Pelny_naglowek = KMPRuntime.Lang.Language.ValBool(value, format_PAR_Pelny_naglowek);
            }
        }
        
        public event System.EventHandler eventUpdate_PAR_Pelny_naglowek {
            // MethodImplOptions.Synchronized on an instance accessor locks the instance, so two
            // concurrent subscribe or unsubscribe calls cannot lose a delegate in the Combine or
            // Remove read-modify-write.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.handlerUpdate_PAR_Pelny_naglowek = ((System.EventHandler)(System.Delegate.Combine(this.handlerUpdate_PAR_Pelny_naglowek, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.handlerUpdate_PAR_Pelny_naglowek = ((System.EventHandler)(System.Delegate.Remove(this.handlerUpdate_PAR_Pelny_naglowek, value)));
            }
        }

        /// <summary>
        /// Registers four delegates: a getter, a setter through the property, a raw setter that
        /// writes the field without the dirty flag or event, and a dirty query. Both setters unbox
        /// val, so a value that is not a boxed bool throws InvalidCastException.
        /// </summary>
        private void RegisterFields() {
            this.reflect = new FieldStack(this);
            this.reflect.Register("PAR -Pelny naglowek", null, typeof(bool), delegate {
                return this.PAR_Pelny_naglowek;
            }, delegate (object val) {
                {
                    this.PAR_Pelny_naglowek = ((bool)(val));
                }
            }, delegate (object val) {
                {
                    this.field_PAR_Pelny_naglowek = ((bool)(val));
                }
            }, delegate {
                return isDirty_PAR_Pelny_naglowek;
            });
        }
        
        /// <summary>
        /// Called after every row load in RowLoadData, whether or not the load succeeded.
        /// </summary>
        private void ResetDirty() {
            this.isDirty_PAR_Pelny_naglowek = false;
        }
        
        /// <summary>
        /// Static factory that returns a new instance bound to parentControl.
        /// </summary>
        public static Pocz_STRONY Provide(Wydruk parentControl) {
            return new Pocz_STRONY(parentControl);
        }
        
        /// <summary>
        /// Runs one of two phases keyed on Czy_byl_NAGL_wydruku; this method does not assign that
        /// flag between the two checks. Both phases end by telling the parent that a new page has
        /// started.
        /// </summary>
        private void TaskFinalize() {
            // First-header phase. Czy_byl_NAGL_wydruku is false here, so the first argument of the
            // header is the empty string. The full layout is used whatever PAR_Pelny_naglowek
            // holds.
            if ((this.parent.parent.parent.Czy_byl_NAGL_wydruku == false)) {
                // Wide and narrow are chosen by P_Szeroki; the next check is its negation, so
                // exactly one of the two headers is appended.
                if (this.parent.parent.parent.P_Szeroki.Tak_Nie_P) {
                    // Fields in order: header line, report symbol, operator line, plant label,
                    // plant symbol and name, cost position label, cost account and name. With
                    // P_Klucz "B" the plant pair is filled and the cost pair stays empty; with "C"
                    // both are filled; with any other key all four are empty.
                    this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki), new object[] {
                                Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"), 
                                Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "B") || Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? "Zakład" : "", @"XXXXXX"), 
                                Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "B") || Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? (Language.Str(this.parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, @"#3P0Z0") + (" " + this.parent.tableAMSZaklLink74.NaZak)) : "", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? "Stanowisko kosztów" : "", @"XXXXXXXXXXXXXXXXXX"), 
                                Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? (Language.Str(this.parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, @"#7P0Z0") + (" " + this.parent.tableAMStanKoszLink80.NaStan)) : "", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")});
                }
                if ((this.parent.parent.parent.P_Szeroki.Tak_Nie_P == false)) {
                    this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_waski), new object[] {
                                Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"), 
                                Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "B") || Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? "Zakład" : "", @"XXXXXX"), 
                                Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "B") || Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? (Language.Str(this.parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, @"#3P0Z0") + (" " + this.parent.tableAMSZaklLink74.NaZak)) : "", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? "Stanowisko kosztów" : "", @"XXXXXXXXXXXXXXXXXX"), 
                                Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? (Language.Str(this.parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, @"#7P0Z0") + (" " + this.parent.tableAMStanKoszLink80.NaStan)) : "", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")});
                }
                // Adds the full header height to the running line count; with v_NR_Lini 0 and
                // v_dl_nagl_PELNEGO 8 the count becomes 8.
                this.parent.parent.parent.v_NR_Lini = (this.parent.parent.parent.v_NR_Lini + this.parent.parent.parent.v_dl_nagl_PELNEGO);
            }
            // Page-break phase, reached when the report header was printed earlier.
            if ((this.parent.parent.parent.Czy_byl_NAGL_wydruku == true)) {
                // The page number is raised before the footer is appended, so the footer carries
                // the new number; for example, 3 becomes 4.
                this.parent.parent.parent.v_NR_Strony_wydruku = (this.parent.parent.parent.v_NR_Strony_wydruku + 1);
                // The footer gets the formatted page number and a one-character string made from
                // code 12.
                this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Koniec_STR), new object[] {
                            Language.Str(this.parent.parent.parent.v_NR_Strony_wydruku, @"####"), 
                            Language.Str(Language.ToOldChar(12), @"X")});
                // The helper is resolved with this instance as context and kept in the field so
                // that Terminate, CloseForm and ProcessKeys can reach it.
                this.ProgPlusiNagl_strony_linia_2_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
                // Passes the width, title, page number and current header line to the helper. The
                // next four lines copy its outputs back, so the header below prints the returned
                // second line as its first field.
                this.ProgPlusiNagl_strony_linia_2_PROC.Run(this.parent.parent.parent.P_szerokosc_wydruku, this.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, this.parent.parent.parent.v_NR_Strony_wydruku, this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                // Each value the helper returns overwrites the report state, including the page
                // number just raised above.
                this.parent.parent.parent.P_szerokosc_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
                this.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
                this.parent.parent.parent.v_NR_Strony_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
                this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
                // One of four layouts is chosen: wide or narrow by P_Szeroki, full or short by
                // PAR_Pelny_naglowek OR P_Nagl_na_stron_. The four conditions cover every case
                // without overlap, so each page break prints exactly one header. For example, wide
                // with both flags false gives the short wide layout.
                if (this.parent.parent.parent.P_Szeroki.Tak_Nie_P) {
                    // The full header is chosen when either the parameter or the report-level flag
                    // is set, so either one alone is enough.
                    if ((this.PAR_Pelny_naglowek || this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)) {
                        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki), new object[] {
                                    Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                    Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"), 
                                    Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                    Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "B") || Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? "Zakład" : "", @"XXXXXX"), 
                                    Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "B") || Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? (Language.Str(this.parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, @"#3P0Z0") + (" " + this.parent.tableAMSZaklLink74.NaZak)) : "", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                    Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? "Stanowisko kosztów" : "", @"XXXXXXXXXXXXXXXXXX"), 
                                    Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? (Language.Str(this.parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, @"#7P0Z0") + (" " + this.parent.tableAMStanKoszLink80.NaStan)) : "", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")});
                    }
                }
                // The exact complement of the nested full-wide check above, within the wide case.
                if ((this.parent.parent.parent.P_Szeroki.Tak_Nie_P && this.PAR_Pelny_naglowek == false && this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == false)) {
                    this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_szeroki), new object[] {
                                Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"), 
                                Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "B") || Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? "Zakład" : "", @"XXXXXX"), 
                                Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "B") || Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? (Language.Str(this.parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, @"#3P0Z0") + (" " + this.parent.tableAMSZaklLink74.NaZak)) : "", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? "Stanowisko kosztów" : "", @"XXXXXXXXXXXXXXXXXX"), 
                                Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? (Language.Str(this.parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, @"#7P0Z0") + (" " + this.parent.tableAMStanKoszLink80.NaStan)) : "", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")});
                }
                // The narrow case mirrors the wide branch with the narrow report layouts.
                if ((this.parent.parent.parent.P_Szeroki.Tak_Nie_P == false)) {
                    if ((this.PAR_Pelny_naglowek || this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)) {
                        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_waski), new object[] {
                                    Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                    Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"), 
                                    Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                    Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "B") || Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? "Zakład" : "", @"XXXXXX"), 
                                    Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "B") || Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? (Language.Str(this.parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, @"#3P0Z0") + (" " + this.parent.tableAMSZaklLink74.NaZak)) : "", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                    Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? "Stanowisko kosztów" : "", @"XXXXXXXXXXXXXXXXXX"), 
                                    Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? (Language.Str(this.parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, @"#7P0Z0") + (" " + this.parent.tableAMStanKoszLink80.NaStan)) : "", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")});
                    }
                }
                // The short narrow header is the last remaining combination: narrow, and both
                // full-header flags false.
                if ((((this.parent.parent.parent.P_Szeroki.Tak_Nie_P == false) 
                            && (this.PAR_Pelny_naglowek == false)) 
                            && (this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == false))) {
                    this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_waski), new object[] {
                                Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"), 
                                Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "B") || Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? "Zakład" : "", @"XXXXXX"), 
                                Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "B") || Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? (Language.Str(this.parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, @"#3P0Z0") + (" " + this.parent.tableAMSZaklLink74.NaZak)) : "", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                                Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? "Stanowisko kosztów" : "", @"XXXXXXXXXXXXXXXXXX"), 
                                Language.Str((Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C")) ? (Language.Str(this.parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, @"#7P0Z0") + (" " + this.parent.tableAMStanKoszLink80.NaStan)) : "", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")});
                }
                // The line counter restarts at the header length. It takes the full length when
                // PAR_Pelny_naglowek or P_Nagl_na_stron_ is set, as for the header above, and the
                // short length otherwise.
                this.parent.parent.parent.v_NR_Lini = ((this.PAR_Pelny_naglowek || this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P) ? this.parent.parent.parent.v_dl_nagl_PELNEGO : this.parent.parent.parent.v_dl_nagl_KROTK_);
            }
            // Set after either phase, so the parent can tell that a page start was just printed.
            this.parent.vs_byla_nowa_strona = true;
        }
        
        /// <summary>
        /// The steps run in a fixed order: the control is pushed before RowLoadData reads it,
        /// TaskFinalize prints after the loop, and Terminate runs before the control leaves
        /// FormStack.
        /// </summary>
        public virtual void Run() {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            // If CurrentDataRow starts at -1, the first call loads row 0 and returns true. The
            // second call then finds CurrentDataRow set to 0 and returns false, so
            // ApplicationEvents runs once.
            for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber = (rowNumber + 1)) {
                executionControl.ApplicationEvents();
            }
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }
        
        /// <summary>
        /// A non-null argument is written straight to the field, so it sets no dirty flag and
        /// raises no event. A null argument keeps the current value.
        /// </summary>
        public virtual void Run(System.Nullable<bool> ParamPAR_Pelny_naglowek) {
            if ((ParamPAR_Pelny_naglowek != null)) {
                this.field_PAR_Pelny_naglowek = ParamPAR_Pelny_naglowek.Value;
            }
            Run();
        }
        
        /// <summary>
        /// Terminates the helper if it was created, then calls CloseForm, which also closes the
        /// helper's form.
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
        /// Returns true to keep Run's loop going and false to end it; keys stay disabled only while
        /// a load is in progress.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            this.executionControl.DisableKeys = true;
            
            bool exitCurrentProcess = true;
            // exitCurrentProcess is already true, so the || short-circuits, the value stays true
            // and Keyboard.PoolEscKey is not reached.
            exitCurrentProcess = (exitCurrentProcess || Keyboard.PoolEscKey());
            // The exit check applies only once a row has been recorded. With CurrentDataRow at -1
            // it is skipped and the load goes ahead.
            if (this.executionControl.CurrentDataRow != -1) {
                if (exitCurrentProcess) {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize returns true for every row number, so loadStatus is always true here.
            bool loadStatus = DataInitialize(RowNumber);
            // Storing the row number is what makes the next call take the exit branch above.
            this.executionControl.CurrentDataRow = RowNumber;
            // Both branches clear the dirty flag and enable keys again; only the return value
            // differs.
            if (loadStatus) {
                ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            else {
                ResetDirty();
                this.executionControl.DisableKeys = false;
                return false;
            }
        }
        
        /// <summary>
        /// There is no data source; it reports success for any row.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            return true;
        }
        
        /// <summary>
        /// Passes the key handling to the helper when it exists and ignores its result; this method
        /// returns false in every case.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if ((this.ProgPlusiNagl_strony_linia_2_PROC != null)) {
                this.ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
