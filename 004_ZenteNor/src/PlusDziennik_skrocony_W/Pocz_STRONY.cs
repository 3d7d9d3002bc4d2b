/*
 * Prints the top of a report page, branching on the ancestor flag Czy_byl_NAGL_wydruku. When it is
 * false, a full page header is appended and its length is added to the line counter. When it is
 * true, the page number is incremented and a page-end record with a char 12 form feed is appended.
 * The second header line is then rebuilt through a separate procedure, one of four header layouts
 * is printed, and the line counter is reset. All report state lives on the parent chain: parent
 * holds the table rows, parent.parent the output stream IODrukarkaEkranPlik, and
 * parent.parent.parent the page, line and header fields. Run pushes an ExecutionControl, makes a
 * one-pass row loop, then calls TaskFinalize to print and Terminate to release the procedure.
 */
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusDziennik_skrocony_W {
    public class Pocz_STRONY {
        private const string format_PAR_Pelny_naglowek = "X";
        /// <summary>
        /// Null until Run creates it; RowLoadData reads and writes its CurrentDataRow and
        /// DisableKeys, so it must not be called before Run.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Built by RegisterFields from both constructors; exposes the single parameter by name,
		/// with getter, setters and a dirty probe.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
        public bool field_PAR_Pelny_naglowek;
		/// <summary>
		/// Set only by the PAR_Pelny_naglowek setter when the value really changes, and cleared by
		/// ResetDirty on every RowLoadData call.
		/// </summary>
		public bool isDirty_PAR_Pelny_naglowek;
        /// <summary>
        /// TaskFinalize dereferences parent, parent.parent and parent.parent.parent with no null
        /// checks, so an object built with the parameterless constructor needs parent assigned
        /// before Run.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Wydruk parent;
        /// <summary>
        /// Assigned only in the second branch of TaskFinalize and null otherwise, which is why
        /// Terminate, CloseForm and ProcessKeys test it first.
        /// </summary>
        public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
        public Pocz_STRONY() {
			RegisterFields();
        }
		public Pocz_STRONY(Wydruk parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Returns the same "X" mask literal that PAR_Pelny_naglowek_String passes to Str and
		/// ValBool.
		/// </summary>
		public virtual string FormatPAR_Pelny_naglowek { get { return "X"; } }
		public virtual bool PAR_Pelny_naglowek {
			get { return field_PAR_Pelny_naglowek; }
			set {
				// Assigning the value already held returns here, so a no-op assignment neither
				// marks the field dirty nor raises the update event.
				if (field_PAR_Pelny_naglowek == value) { return; }
				field_PAR_Pelny_naglowek = value;
				isDirty_PAR_Pelny_naglowek = true;
				// Raised after the field and dirty flag are updated, so handlers already see the
				// new value.
				InvokeUpdatePAR_Pelny_naglowek();
			}
		}
		public virtual string PAR_Pelny_naglowek_String {
			get { return KMPRuntime.Lang.Language.Str(PAR_Pelny_naglowek, "X"); }
			// Goes through the property setter, so text that parses to a different value marks the
			// field dirty and raises the event like a direct assignment.
			set { PAR_Pelny_naglowek = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}
		/// <summary>
		/// Handlers receive this object as sender and null as the event arguments.
		/// </summary>
		public event System.EventHandler eventUpdate_PAR_Pelny_naglowek;
		private void RegisterFields() {
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			// The first setter delegate goes through the property (dirty flag and event); the
			// second writes the field directly with neither; the last reports the dirty flag.
			reflect.Register(
				"PAR -Pelny naglowek",
				null,
				typeof(bool),
				delegate { return PAR_Pelny_naglowek; },
				delegate(object val) { PAR_Pelny_naglowek = (bool)val; },
				delegate(object val) { field_PAR_Pelny_naglowek = (bool)val; },
				delegate { return isDirty_PAR_Pelny_naglowek; }
			);
		}
		/// <summary>
		/// Called on both the success and failure paths of RowLoadData.
		/// </summary>
		private void ResetDirty() {
			isDirty_PAR_Pelny_naglowek = false;
		}
		private void InvokeUpdatePAR_Pelny_naglowek() {
			// With no subscribers the update does nothing more.
			if (eventUpdate_PAR_Pelny_naglowek == null) { return; }
			eventUpdate_PAR_Pelny_naglowek(this, null);
		}
		public static Pocz_STRONY Provide(Wydruk parentControl) {
			return new Pocz_STRONY(parentControl);
		}
		/// <summary>
		/// Does all the printing for a page start; called once per Run, after the row loop and
		/// before Terminate.
		/// </summary>
		private void TaskFinalize() {
            // The flag is false here, so the full header is printed whatever PAR_Pelny_naglowek or
            // P_Nagl_na_stron_ say.
            if (!parent.parent.parent.Czy_byl_NAGL_wydruku) {
                if (parent.parent.parent.P_Szeroki.Tak_Nie_P) {
                    // Inside this branch the flag is false, so the first ternary yields "" and the
                    // page header line column is empty. The plant columns are filled when P_Klucz
                    // is "D" or "C", and the cost-centre columns only for "D". For example,
                    // P_Klucz "C" gives "Zakład" plus code and name, with the last two columns
                    // empty.
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_3), new object[] {
                        KMPRuntime.Lang.Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        KMPRuntime.Lang.Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
                        KMPRuntime.Lang.Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "D") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "C") ? "Zakład" : "", "XXXXXX"),
                        KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "D") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "C") ? KMPRuntime.Lang.Language.Str(parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + parent.tableAMSZaklLink40.NaZak : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "D") ? "Stanowisko kosztów" : "", "XXXXXXXXXXXXXXXXXX"),
                        KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "D") ? KMPRuntime.Lang.Language.Str(parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") + " " + parent.tableAMStanKoszLink46.NaStan : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                    }, new object[0], new object[0]);
                }
                // The complementary test to the one above, so exactly one of the wide and narrow
                // full headers is appended.
                if (!parent.parent.parent.P_Szeroki.Tak_Nie_P) {
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_waski_3), new object[] {
                        KMPRuntime.Lang.Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        KMPRuntime.Lang.Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
                        KMPRuntime.Lang.Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "D") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "C") ? "Zakład" : "", "XXXXXX"),
                        KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "D") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "C") ? KMPRuntime.Lang.Language.Str(parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + parent.tableAMSZaklLink40.NaZak : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "D") ? "Stanowisko kosztów" : "", "XXXXXXXXXXXXXXXXXX"),
                        KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "D") ? KMPRuntime.Lang.Language.Str(parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") + " " + parent.tableAMStanKoszLink46.NaStan : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                    }, new object[0], new object[0]);
                }
                // Adds the full header length to the counter instead of replacing it, keeping any
                // lines already counted.
                parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + parent.parent.parent.v_dl_nagl_PELNEGO;
            }
            // A separate if rather than an else; nothing in the block above assigns the flag, so
            // the two blocks run for opposite flag values.
            if (parent.parent.parent.Czy_byl_NAGL_wydruku) {
                // Incremented before printing, so with a counter of 3 the page-end record shows 4;
                // the procedure call below may then overwrite it.
                parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.v_NR_Strony_wydruku + 1;
                // Two columns: the page number through the "####" mask, and char 12 as the form
                // feed that starts the next page.
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Koniec_STR_3), new object[] {
                    KMPRuntime.Lang.Language.Str(parent.parent.parent.v_NR_Strony_wydruku, "####"),
                    KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Language.ToOldChar(12), "X")
                }, new object[0], new object[0]);
                // Resolved from the class repository each time this branch runs, with this object
                // as the requester; holding it here lets Terminate, CloseForm and ProcessKeys
                // reach it.
                ProgPlusiNagl_strony_linia_2_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
                // Inputs are the print width, title line, current page number and current page
                // header line.
                ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.P_szerokosc_wydruku, parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.parent.v_NR_Strony_wydruku, parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                // The procedure's outputs are copied back into the ancestor fields. The new page
                // header line from RET_Linia_2 is therefore what the header records below print,
                // and their first column is non-empty because the flag is true in this branch.
                parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
                parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
                parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
                parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
                // Four layouts are possible: wide or narrow by P_Szeroki, full when
                // PAR_Pelny_naglowek or P_Nagl_na_stron_ is set, short otherwise. For example,
                // wide with PAR false and P_Nagl_na_stron_ true gives pelny_szeroki.
                if (parent.parent.parent.P_Szeroki.Tak_Nie_P) {
                    if (PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P) {
                        parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_3), new object[] {
                            KMPRuntime.Lang.Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            KMPRuntime.Lang.Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
                            KMPRuntime.Lang.Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "D") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "C") ? "Zakład" : "", "XXXXXX"),
                            KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "D") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "C") ? KMPRuntime.Lang.Language.Str(parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + parent.tableAMSZaklLink40.NaZak : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "D") ? "Stanowisko kosztów" : "", "XXXXXXXXXXXXXXXXXX"),
                            KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "D") ? KMPRuntime.Lang.Language.Str(parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") + " " + parent.tableAMStanKoszLink46.NaStan : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                        }, new object[0], new object[0]);
                    }
                }
                // The exact complement of the full test within the wide case, so a wide page gets
                // one header, full or short.
                if (parent.parent.parent.P_Szeroki.Tak_Nie_P && !PAR_Pelny_naglowek && !parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P) {
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_szeroki_3), new object[] {
                        KMPRuntime.Lang.Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        KMPRuntime.Lang.Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
                        KMPRuntime.Lang.Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "D") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "C") ? "Zakład" : "", "XXXXXX"),
                        KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "D") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "C") ? KMPRuntime.Lang.Language.Str(parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + parent.tableAMSZaklLink40.NaZak : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "D") ? "Stanowisko kosztów" : "", "XXXXXXXXXXXXXXXXXX"),
                        KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "D") ? KMPRuntime.Lang.Language.Str(parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") + " " + parent.tableAMStanKoszLink46.NaStan : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                    }, new object[0], new object[0]);
                }
                // The narrow counterpart of the wide tests above; P_Szeroki false selects the
                // waski records.
                if (!parent.parent.parent.P_Szeroki.Tak_Nie_P) {
                    if (PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P) {
                        parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_waski_3), new object[] {
                            KMPRuntime.Lang.Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            KMPRuntime.Lang.Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
                            KMPRuntime.Lang.Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "D") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "C") ? "Zakład" : "", "XXXXXX"),
                            KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "D") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "C") ? KMPRuntime.Lang.Language.Str(parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + parent.tableAMSZaklLink40.NaZak : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "D") ? "Stanowisko kosztów" : "", "XXXXXXXXXXXXXXXXXX"),
                            KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "D") ? KMPRuntime.Lang.Language.Str(parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") + " " + parent.tableAMStanKoszLink46.NaStan : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                        }, new object[0], new object[0]);
                    }
                }
                // Narrow with neither full-header setting selects the short narrow layout,
                // completing the four exclusive cases.
                if (!parent.parent.parent.P_Szeroki.Tak_Nie_P && !PAR_Pelny_naglowek && !parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P) {
                    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_waski_3), new object[] {
                        KMPRuntime.Lang.Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        KMPRuntime.Lang.Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
                        KMPRuntime.Lang.Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "D") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "C") ? "Zakład" : "", "XXXXXX"),
                        KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "D") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "C") ? KMPRuntime.Lang.Language.Str(parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + parent.tableAMSZaklLink40.NaZak : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "D") ? "Stanowisko kosztów" : "", "XXXXXXXXXXXXXXXXXX"),
                        KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Klucz, "D") ? KMPRuntime.Lang.Language.Str(parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") + " " + parent.tableAMStanKoszLink46.NaStan : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                    }, new object[0], new object[0]);
                }
                // The line counter is reset here, not increased as on the first page, because a
                // fresh page starts after the form feed. It takes the full header length when
                // PAR_Pelny_naglowek or P_Nagl_na_stron_ is set, otherwise the short length, the same
                // test that chose the header printed above.
                parent.parent.parent.v_NR_Lini = PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P ? parent.parent.parent.v_dl_nagl_PELNEGO : parent.parent.parent.v_dl_nagl_KROTK_;
            }
            // Set in both branches, so the parent sees a new page as started whether the first
            // header or a page break was printed.
            parent.vs_byla_nowa_strona = true;
        }
		public virtual void Run() {
			// A fresh control is created on every Run, replacing any earlier one.
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			// Pushed so the runtime treats this as the active form; there is no try/finally, so an
			// exception before the Remove below leaves it on the stack.
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			// The first call stores its row number in CurrentDataRow, so the next call sees a
			// value other than -1 and ends the loop. The body therefore runs at most once.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				executionControl.ApplicationEvents();
			}
			// Printing must precede Terminate, because Terminate releases the procedure that
			// TaskFinalize creates.
			TaskFinalize();
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}
		/// <summary>
		/// A null argument keeps the current parameter value; any other value replaces it before
		/// the normal Run.
		/// </summary>
		public virtual void Run(bool? ParamPAR_Pelny_naglowek) {
			if (ParamPAR_Pelny_naglowek != null) {
				// Writes the backing field directly, so passing a value neither marks it dirty nor
				// raises the update event.
				field_PAR_Pelny_naglowek = (bool)ParamPAR_Pelny_naglowek;
			}
			Run();
		}
		public virtual void Terminate() {
			// Terminates the procedure and then calls CloseForm, which closes the procedure's form
			// as well.
			if (ProgPlusiNagl_strony_linia_2_PROC != null) { ProgPlusiNagl_strony_linia_2_PROC.Terminate(); }
			CloseForm();
		}
		public virtual void CloseForm() {
			// Reached both directly and through Terminate.
			if (ProgPlusiNagl_strony_linia_2_PROC != null) { ProgPlusiNagl_strony_linia_2_PROC.CloseForm(); }
		}
		public virtual bool RowLoadData(int RowNumber) {
			// Keys are disabled while the row loads and re-enabled on each return path.
			executionControl.DisableKeys = true;
			// Wyjscie z programu;
			if (executionControl.CurrentDataRow != -1) {
				// Any row already loaded, including row 0, ends the loop.
				executionControl.DisableKeys = false;
				return false;
			}
            // Inicjalizacja danych w rekordzie;
			bool result = DataInitialize(RowNumber);

			// The row number is recorded before the result is checked, so even a failed
			// initialisation would stop the next call.
			executionControl.CurrentDataRow = RowNumber;
			// DataInitialize returns true, so this path is the one taken.
			if (result == true) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		private bool DataInitialize(int RowNumber) {
			return true;
		}
		/// <summary>
		/// Forwards keys to the procedure if it was created, ignores its result, and always returns
		/// false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (ProgPlusiNagl_strony_linia_2_PROC != null) { ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack); }
			return false;
		}
	}
}
