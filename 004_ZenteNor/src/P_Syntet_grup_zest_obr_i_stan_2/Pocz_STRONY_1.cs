/*
 * Prints the top-of-page block of a report. On the first call it emits the full header. On later
 * calls it closes the previous page, advances the page number, rebuilds the page header line
 * through a separately provided subprogram, and emits a full or short header. Run drives a row
 * loop through RowLoadData, then TaskFinalize does all the printing, then Terminate and CloseForm
 * shut the subprogram down. The two parameters, PAR_Pelny_naglowek and PAR_Poziom, choose the
 * header length and the location text, and are exposed through a FieldStack with dirty flags and
 * change events. Print state such as the page number, line counter and header flags is read and
 * written on the objects reached through parent.parent and parent.parent.parent.parent, and output
 * is appended to IODrukarkaEkranPlik on parent.parent.parent.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Attribute;
namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_2 {
	public class Pocz_STRONY_1 {
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Backing value for PAR_Pelny_naglowek; when true, a page break prints the full header
		/// instead of the short one. Run(bool?, string) and the SetInit delegate write it directly,
		/// so those paths raise no event and set no dirty flag.
		/// </summary>
		public bool field_PAR_Pelny_naglowek;
		/// <summary>
		/// Set by the PAR_Pelny_naglowek setter only on an actual change, cleared by ResetDirty
		/// after each RowLoadData call, and read by the FieldStack through the IsDirty delegate.
		/// </summary>
		public bool isDirty_PAR_Pelny_naglowek;
		private const string format_PAR_Pelny_naglowek = "X";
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
				// Assigning the current value changes nothing: no dirty flag and no
				// eventUpdate_PAR_Pelny_naglowek call.
				if (field_PAR_Pelny_naglowek != value) {
					field_PAR_Pelny_naglowek = value;
					isDirty_PAR_Pelny_naglowek = true;
					if (eventUpdate_PAR_Pelny_naglowek!=null) {
						eventUpdate_PAR_Pelny_naglowek(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// Text form of PAR_Pelny_naglowek, converted with the "X" format in both directions; the
		/// setter goes through PAR_Pelny_naglowek, so a real change still marks dirty and raises
		/// the event.
		/// </summary>
		public virtual string PAR_Pelny_naglowek_String {
			get {
				return Language.Str(PAR_Pelny_naglowek, FormatPAR_Pelny_naglowek);
			}
			set {
				PAR_Pelny_naglowek = Language.ValBool(value, FormatPAR_Pelny_naglowek);
			}
		}
		
		/// <summary>
		/// Root of all print state used by TaskFinalize, which dereferences it without checks; the
		/// parameterless constructor leaves it null, so it must be assigned before Run.
		/// </summary>
		[ParentProgram(false, true)] public Zbiorowka parent;
		private Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_3 textDataPocz_STRONY_Nagl_STR_pelny_szeroki_3;
		private Report_Pocz_STRONY_Nagl_STR_pelny_waski_3 textDataPocz_STRONY_Nagl_STR_pelny_waski_3;
		private Report_Pocz_STRONY_Koniec_strony_3 textDataPocz_STRONY_Koniec_strony_3;
		private Report_Pocz_STRONY_Nagl_str_krotki_szeroki_3 textDataPocz_STRONY_Nagl_str_krotki_szeroki_3;
		private Report_Pocz_STRONY_Nagl_str_krotki_waski_3 textDataPocz_STRONY_Nagl_str_krotki_waski_3;
		/// <summary>
		/// Null until the first page break after a header has been printed; each such break
		/// replaces the reference with a fresh instance, and Terminate, CloseForm and ProcessKeys
		/// act only on the current one.
		/// </summary>
		public AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
		/// <summary>
		/// Initialised with the same ZeroStr normalisation and "X" format that the setter and
		/// Run(bool?, string) apply.
		/// </summary>
		public string field_PAR_Poziom = Language.ZeroStr("", "X");
		private const string format_PAR_Poziom = "X";
		public virtual string FormatPAR_Poziom {
			get {
				return format_PAR_Poziom;
			}
		}
		
		public virtual string PAR_Poziom {
			get {
				return field_PAR_Poziom;
			}
			set {
				// The comparison is against the normalised value, so an input that ZeroStr maps to
				// the current value changes nothing and raises no event.
				if (field_PAR_Poziom != Language.ZeroStr(value, FormatPAR_Poziom)) {
					field_PAR_Poziom = Language.ZeroStr(value, FormatPAR_Poziom);
					isDirty_PAR_Poziom = true;
					if (eventUpdate_PAR_Poziom!=null) {
						eventUpdate_PAR_Poziom(this, null);
					}
				}
			}
		}
		
		public bool isDirty_PAR_Poziom;
		public Pocz_STRONY_1()
		 {
			RegisterFields();
		}
		
		public Pocz_STRONY_1(Zbiorowka parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		
		public event EventHandler eventUpdate_PAR_Pelny_naglowek;
		public event EventHandler eventUpdate_PAR_Poziom;
		/// <summary>
		/// Registers each parameter under a display name with four delegates: Get and Set go
		/// through the properties, and so through the dirty flag and event, while SetInit writes
		/// the backing field directly and leaves the field clean and silent. Both constructors call
		/// it, so reflect is set after construction.
		/// </summary>
		private void RegisterFields() {
			reflect = new FieldStack(this);
			reflect.Register("PAR -Pelny naglowek", null, typeof(Boolean), 
			delegate() { // Get
				return PAR_Pelny_naglowek;
			}, 
			delegate(Object val) { // Set
				PAR_Pelny_naglowek = (bool) val;
			}, 
			delegate(Object val) { // SetInit
				field_PAR_Pelny_naglowek = (bool) val;
				
			}, 
			delegate() { // IsDirty
				return isDirty_PAR_Pelny_naglowek;
			}
			);
			reflect.Register("PAR -Poziom", null, typeof(String), 
			delegate() { // Get
				return PAR_Poziom;
			}, 
			delegate(Object val) { // Set
				PAR_Poziom = (string) val;
			}, 
			delegate(Object val) { // SetInit
				field_PAR_Poziom = (string) val;
				
			}, 
			delegate() { // IsDirty
				return isDirty_PAR_Poziom;
			}
			);
		}
		
		/// <summary>
		/// Called after every RowLoadData load, on both the true and false paths, so dirty flags
		/// show only changes made since the last load.
		/// </summary>
		private void ResetDirty() {
			isDirty_PAR_Pelny_naglowek = false;
			isDirty_PAR_Poziom = false;
		}
		
		public static Pocz_STRONY_1 Provide(Zbiorowka parentControl) {
			return new Pocz_STRONY_1(parentControl);
		}
		
		

		/// <summary>
		/// Does all the printing. It first marks v_rozp_od_n_str_ on parent.parent, then takes one
		/// of two branches on Czy_byl_NAGL_wydruku; the first branch leaves that flag unchanged, so
		/// the second test cannot also pass in the same call.
		/// </summary>
		private void TaskFinalize() {
			parent.parent.v_rozp_od_n_str_ = true;
			if (parent.parent.parent.parent.Czy_byl_NAGL_wydruku) {
				// The page number is incremented before the page-end record and before the
				// subprogram runs, so both see the new value: for example 3 becomes 4, the record
				// prints 4 in the "######" format, and 4 is passed on.
				parent.parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.parent.v_NR_Strony_wydruku + 1;
				// Closes the previous page with a record holding the page number and the character
				// returned by Language.ToOldChar(12).
				parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Koniec_strony_3), new object[]{Language.Str((parent.parent.parent.parent.v_NR_Strony_wydruku), "######"), Language.Str((Language.ToOldChar(12)), "X")});
				// A new subprogram instance is fetched on each page break, keyed on this object,
				// and replaces the previous reference.
				ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
				ProgPlusiNagl_strony_linia_2_PROC.Run((parent.parent.parent.parent.P_szerokosc_wydruku), (parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku), (parent.parent.parent.parent.v_NR_Strony_wydruku), (parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku));
				// Results are copied back in the order of the arguments: width, title line, page
				// number and the rebuilt header line. The line returned in RET_Linia_2 is the
				// first value every header variant below prints.
				parent.parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
				parent.parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				// Four checks choose the header. P_Szeroki picks the wide or narrow layout, and
				// PAR_Pelny_naglowek or P_Nagl_na_stron_ being true picks full over short. The
				// four conditions cover every combination once, so exactly one header is appended;
				// for example, wide layout with both flags false gives the short wide header.
				if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P) {
					if ((PAR_Pelny_naglowek || parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)) {
						// Every variant takes the same four values: header line, publication
						// symbol, operator line and a location text built from PAR_Poziom. "Z"
						// yields the Zakład part only, "S" the Zakład part followed by the
						// Stanowisko part, "O" the range from P_zakl_od to P_zakl_do, and any
						// other value an empty string.
						parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_3), new object[]{Language.Str((parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa), "UUUUUUUUU"), Language.Str((parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((((Strings.StrEquals(PAR_Poziom, "Z") || Strings.StrEquals(PAR_Poziom, "S")) ? "Zakład "+Language.Str((parent.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z), "#3P0Z0")+" "+parent.parent.tableAMSZaklLink6.NaZak : "")+((Strings.StrEquals(PAR_Poziom, "S")) ? " Stanowisko "+Language.Str((parent.parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_), "#7P0Z0")+" "+parent.parent.tableAMStanKoszLink12.NaStan : "")+((Strings.StrEquals(PAR_Poziom, "O")) ? "Zbiorówka - zakłady od "+Language.Str((parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z), "#3P0Z0")+" do "+Language.Str((parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z), "#3P0Z0") : "")), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")});
					}
				}
				// Short wide header: wide layout with both full-header flags false, the complement
				// of the inner test above.
				if (((parent.parent.parent.parent.P_Szeroki.Tak_Nie_P && !PAR_Pelny_naglowek) && !parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)) {
					parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_str_krotki_szeroki_3), new object[]{Language.Str((parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa), "UUUUUUUUU"), Language.Str((parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((((Strings.StrEquals(PAR_Poziom, "Z") || Strings.StrEquals(PAR_Poziom, "S")) ? "Zakład "+Language.Str((parent.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z), "#3P0Z0")+" "+parent.parent.tableAMSZaklLink6.NaZak : "")+((Strings.StrEquals(PAR_Poziom, "S")) ? " Stanowisko "+Language.Str((parent.parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_), "#7P0Z0")+" "+parent.parent.tableAMStanKoszLink12.NaStan : "")+((Strings.StrEquals(PAR_Poziom, "O")) ? "Zbiorówka - zakłady od "+Language.Str((parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z), "#3P0Z0")+" do "+Language.Str((parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z), "#3P0Z0") : "")), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")});
				}
				// Narrow layout; the full narrow header is printed when either full-header flag is
				// set.
				if ((!parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)) {
					if ((PAR_Pelny_naglowek || parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)) {
						parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_STR_pelny_waski_3), new object[]{Language.Str((parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa), "UUUUUUUUU"), Language.Str((parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((((Strings.StrEquals(PAR_Poziom, "Z") || Strings.StrEquals(PAR_Poziom, "S")) ? "Zakład "+Language.Str((parent.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z), "#3P0Z0")+" "+parent.parent.tableAMSZaklLink6.NaZak : "")+((Strings.StrEquals(PAR_Poziom, "S")) ? " Stanowisko "+Language.Str((parent.parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_), "#7P0Z0")+" "+parent.parent.tableAMStanKoszLink12.NaStan : "")+((Strings.StrEquals(PAR_Poziom, "O")) ? "Zbiorówka - zakłady od "+Language.Str((parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z), "#3P0Z0")+" do "+Language.Str((parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z), "#3P0Z0") : "")), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")});
					}
				}
				// Short narrow header: the one remaining combination, narrow layout with both
				// flags false.
				if (((!parent.parent.parent.parent.P_Szeroki.Tak_Nie_P && !PAR_Pelny_naglowek) && !parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)) {
					parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_str_krotki_waski_3), new object[]{Language.Str((parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa), "UUUUUUUUU"), Language.Str((parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((((Strings.StrEquals(PAR_Poziom, "Z") || Strings.StrEquals(PAR_Poziom, "S")) ? "Zakład "+Language.Str((parent.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z), "#3P0Z0")+" "+parent.parent.tableAMSZaklLink6.NaZak : "")+((Strings.StrEquals(PAR_Poziom, "S")) ? " Stanowisko "+Language.Str((parent.parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_), "#7P0Z0")+" "+parent.parent.tableAMStanKoszLink12.NaStan : "")+((Strings.StrEquals(PAR_Poziom, "O")) ? "Zbiorówka - zakłady od "+Language.Str((parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z), "#3P0Z0")+" do "+Language.Str((parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z), "#3P0Z0") : "")), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")});
				}
				// Resets the line counter to the height of the header just printed, by the same
				// PAR_Pelny_naglowek or P_Nagl_na_stron_ test as the header variant chosen above. The
				// counter is assigned here, not added to.
				parent.parent.parent.parent.v_NR_Lini = (PAR_Pelny_naglowek || parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P) ? parent.parent.parent.parent.v_dl_nagl_PELNEGO : parent.parent.parent.parent.v_dl_nagl_KROTK_;
			}
			
			// First header of the printout: no page-end record, no page-number change and no
			// subprogram call. The current v_Linia_nagl_strony is printed as is, and the full
			// variant is used whatever PAR_Pelny_naglowek holds.
			if (!parent.parent.parent.parent.Czy_byl_NAGL_wydruku) {
				if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P) {
					parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_3), new object[]{Language.Str((parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa), "UUUUUUUUU"), Language.Str((parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((((Strings.StrEquals(PAR_Poziom, "Z") || Strings.StrEquals(PAR_Poziom, "S")) ? "Zakład "+Language.Str((parent.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z), "#3P0Z0")+" "+parent.parent.tableAMSZaklLink6.NaZak : "")+((Strings.StrEquals(PAR_Poziom, "S")) ? " Stanowisko "+Language.Str((parent.parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_), "#7P0Z0")+" "+parent.parent.tableAMStanKoszLink12.NaStan : "")+((Strings.StrEquals(PAR_Poziom, "O")) ? "Zbiorówka - zakłady od "+Language.Str((parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z), "#3P0Z0")+" do "+Language.Str((parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z), "#3P0Z0") : "")), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")});
				}
				if ((!parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)) {
					parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_STR_pelny_waski_3), new object[]{Language.Str((parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa), "UUUUUUUUU"), Language.Str((parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((((Strings.StrEquals(PAR_Poziom, "Z") || Strings.StrEquals(PAR_Poziom, "S")) ? "Zakład "+Language.Str((parent.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z), "#3P0Z0")+" "+parent.parent.tableAMSZaklLink6.NaZak : "")+((Strings.StrEquals(PAR_Poziom, "S")) ? " Stanowisko "+Language.Str((parent.parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_), "#7P0Z0")+" "+parent.parent.tableAMStanKoszLink12.NaStan : "")+((Strings.StrEquals(PAR_Poziom, "O")) ? "Zbiorówka - zakłady od "+Language.Str((parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z), "#3P0Z0")+" do "+Language.Str((parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z), "#3P0Z0") : "")), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")});
				}
				// From here on every call takes the page-break branch.
				parent.parent.parent.parent.Czy_byl_NAGL_wydruku = true;
				// Unlike the page-break branch, the full header length is added to the line
				// counter rather than assigned; for example, a counter of 2 and a full length of 6
				// give 8.
				parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + parent.parent.parent.parent.v_dl_nagl_PELNEGO;
			}
			
			
		}
		
		
		/// <summary>
		/// Keeps executionControl on FormStack for the duration of the call. The loop calls
		/// ApplicationEvents between rows and, since DataInitialize always succeeds, ends only
		/// through RowLoadData's check on CurrentDataRow; TaskFinalize then runs once.
		/// </summary>
		public virtual void Run() {
			int RowNumber = 0;
			executionControl = new ExecutionControl('M', true, true, true, true);
			textDataPocz_STRONY_Nagl_STR_pelny_szeroki_3 = new Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_3(this);
			textDataPocz_STRONY_Nagl_STR_pelny_waski_3 = new Report_Pocz_STRONY_Nagl_STR_pelny_waski_3(this);
			textDataPocz_STRONY_Koniec_strony_3 = new Report_Pocz_STRONY_Koniec_strony_3(this);
			textDataPocz_STRONY_Nagl_str_krotki_szeroki_3 = new Report_Pocz_STRONY_Nagl_str_krotki_szeroki_3(this);
			textDataPocz_STRONY_Nagl_str_krotki_waski_3 = new Report_Pocz_STRONY_Nagl_str_krotki_waski_3(this);
			FormStack.Stack.Add(executionControl);
			while (RowLoadData(RowNumber)) {
				RowNumber++;
				executionControl.ApplicationEvents();
			}
			
			TaskFinalize();
			
			Terminate();
			// Removal follows Terminate, so the control stays on FormStack while the subprogram is
			// shut down.
			FormStack.Stack.Remove(executionControl);
				textDataPocz_STRONY_Nagl_STR_pelny_szeroki_3 = null;
				textDataPocz_STRONY_Nagl_STR_pelny_waski_3 = null;
				textDataPocz_STRONY_Koniec_strony_3 = null;
				textDataPocz_STRONY_Nagl_str_krotki_szeroki_3 = null;
				textDataPocz_STRONY_Nagl_str_krotki_waski_3 = null;
		}
		
		/// <summary>
		/// Writes the backing fields directly, bypassing the setters, so neither dirty flags nor
		/// events fire. A null ParamPAR_Pelny_naglowek keeps the current value, while
		/// ParamPAR_Poziom always replaces PAR_Poziom after ZeroStr normalisation.
		/// </summary>
		public virtual void Run(Nullable<bool> ParamPAR_Pelny_naglowek, string ParamPAR_Poziom) {
			if (ParamPAR_Pelny_naglowek.HasValue) field_PAR_Pelny_naglowek = ParamPAR_Pelny_naglowek.Value;
			field_PAR_Poziom = Language.ZeroStr(ParamPAR_Poziom, FormatPAR_Poziom);
			Run();
		}
		
		/// <summary>
		/// Terminates the subprogram if one was fetched, then calls CloseForm, which forwards
		/// CloseForm to it as well.
		/// </summary>
		public virtual void Terminate() {
			if (ProgPlusiNagl_strony_linia_2_PROC != null) {
				ProgPlusiNagl_strony_linia_2_PROC.Terminate();
			}
			CloseForm();
		}
		
		//Pozwoli na zamykanie form bez wychodzenia z programu poprzez Terminate
		public virtual void CloseForm() {
			//Tutaj wywolanie wszystkich podprogramow
			if (ProgPlusiNagl_strony_linia_2_PROC != null) {
				ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
			}
		}
		
		/// <summary>
		/// Returns false at once when CurrentDataRow is not -1: keyPressed starts true, so the ||
		/// never calls Keyboard.PoolEscKey and the key test always passes. Otherwise it loads the
		/// row, records it as current and returns DataInitialize's result. DisableKeys is set for
		/// the body and cleared on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool RetValue;
			bool keyPressed = true;
			
			keyPressed = keyPressed || Keyboard.PoolEscKey();
			
			if (executionControl.CurrentDataRow != -1) {
				if (keyPressed) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			
			
			RetValue = DataInitialize(RowNumber);
			// Recorded before the result is checked, so after loading row 0 the next call sees a
			// row other than -1 and returns false.
			executionControl.CurrentDataRow = RowNumber;
			
			if (RetValue) {
				ResetDirty ();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty ();
			executionControl.DisableKeys = false;
			return false;
		}
		
		//Inicjalizacja danych -- dostarczenie wartosci dla transkrypcji
		private bool DataInitialize(int RowNumber) {
			
			// Supplies no data and succeeds for every row number.
			return true; //Dobrze
		}
		
		
		/// <summary>
		/// Forwards the key to the subprogram when one exists, ignores its result, and always
		/// returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			
			if (ProgPlusiNagl_strony_linia_2_PROC != null) {
				ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
			}
			return false;
		}
		
	}
	
}
