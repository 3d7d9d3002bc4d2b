/*
 * Prints the page break and page header of a report whose state lives up the parent chain. parent
 * holds the frame lines and lookup tables, parent.parent holds the output channel
 * IODrukarkaEkranPlik, and parent.parent.parent holds the page number, line counter, width
 * switches and the flag recording that a header was already printed. Callers get an instance
 * through Provide, may set the two parameters through Run(bool?, string), and Run then registers
 * an ExecutionControl, walks the row loop and calls TaskFinalize, which does all the printing,
 * before Terminate and deregistration. The two parameters are also mirrored into a FieldStack so
 * they can be read, written and checked for changes by name.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using System;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W
{
	public partial class Pocz_STRONY
	{
    
		// DECLARATIONS
		private const string format_PAR_Pelny_naglowek = "X";
		// - PAR -Pelny naglowek
		private const string format_PAR_Poziom = "X";
		// - PAR -Poziom
		/// <summary>
		/// Execution control of program
		/// </summary>
		public ExecutionControl executionControl;
        
		/// <summary>
		/// Reflection object of program class
		/// </summary>
		public FieldStack reflect;
        
		// VARIABLES
		public bool field_PAR_Pelny_naglowek;
		/// <summary>
		/// The setters raise these flags only when a value really changes; the FieldStack delegates
		/// read them and ResetDirty clears them after each row. Assignments made straight to the
		/// field_ variables leave them untouched.
		/// </summary>
		public bool isDirty_PAR_Pelny_naglowek;
		public bool isDirty_PAR_Poziom;
    
		/// <summary>
		/// The parent must be set before Run, because TaskFinalize reads and writes its state
		/// through parent, parent.parent and parent.parent.parent.
		/// </summary>
		[ParentProgram(false, true)]
		public ZakPlusStan parent;
    
		/// <summary>
		/// Initialised through the same Language.ZeroStr normalisation, with the same "X" format,
		/// that the PAR_Poziom setter and Run apply.
		/// </summary>
		public string field_PAR_Poziom = Language.ZeroStr("", "X");
    
		/// <summary>
		/// Default constructor
		/// </summary>
		public Pocz_STRONY
		()
		{
			// reflect is created only in RegisterFields, so every constructor calls it. This
			// constructor leaves parent null, so parent must be assigned before Run.
			RegisterFields();
		}
    
		/// <summary>
		/// Constructor with parent control
		/// </summary>
		public Pocz_STRONY
		(ZakPlusStan parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
    
		public virtual string FormatPAR_Pelny_naglowek
		{
			get
			{
				return format_PAR_Pelny_naglowek;
			}
		}
    
		/// <summary>
		/// The setter compares before storing, so the dirty flag is raised and
		/// eventUpdate_PAR_Pelny_naglowek fires only on a real change. Assigning the current value
		/// again does nothing.
		/// </summary>
		public virtual bool PAR_Pelny_naglowek
		{
			get
			{
				return field_PAR_Pelny_naglowek;
			}
			set
			{
				if (field_PAR_Pelny_naglowek != value)
				{
					field_PAR_Pelny_naglowek = value;
					isDirty_PAR_Pelny_naglowek = true;
					if(eventUpdate_PAR_Pelny_naglowek != null)
					{
						// The sender is this instance and the event arguments are null, so
						// handlers cannot use EventArgs.
						eventUpdate_PAR_Pelny_naglowek(this, null);
					}
				}
			}
		}
    
		/// <summary>
		/// Text view of the flag. The getter formats through Language.Str and the setter parses
		/// through Language.ValBool, both with the "X" format. The setter then goes through the
		/// PAR_Pelny_naglowek property, so dirty marking and the event still apply.
		/// </summary>
		public virtual string PAR_Pelny_naglowek_String
		{
			get
			{
				return Language.Str(PAR_Pelny_naglowek, format_PAR_Pelny_naglowek);
			}
			set
			{
				PAR_Pelny_naglowek = Language.ValBool(value, format_PAR_Pelny_naglowek);
			}
		}
		/// <summary>
		/// Run(bool?, string) normalises its argument through this virtual property, while the
		/// setter and the field initializer use the constant directly, so an override affects only
		/// the Run path.
		/// </summary>
		public virtual string FormatPAR_Poziom
		{
			get
			{
				return format_PAR_Poziom;
			}
		}
    
		public virtual string PAR_Poziom
		{
			get
			{
				return field_PAR_Poziom;
			}
			set
			{
				// The incoming value is normalised with ZeroStr before the comparison. A value
				// that equals the stored one after normalisation therefore counts as unchanged,
				// with no dirty flag and no event.
				if (field_PAR_Poziom != Language.ZeroStr(value, format_PAR_Poziom))
				{
					field_PAR_Poziom = Language.ZeroStr(value, format_PAR_Poziom);
					isDirty_PAR_Poziom = true;
					if(eventUpdate_PAR_Poziom != null)
					{
						eventUpdate_PAR_Poziom(this, null);
					}
				}
			}
		}
        /// <summary>
        /// Raised synchronously from the setters after the field and dirty flag are updated, so a
        /// handler already sees the new value. Writes through the raw-field FieldStack delegates do
        /// not raise it.
        /// </summary>
        public event EventHandler eventUpdate_PAR_Pelny_naglowek = null;
        public event EventHandler eventUpdate_PAR_Poziom = null;
		/// <summary>
		/// Creates a fresh FieldStack and registers both parameters under their display names. Each
		/// entry gets its value type, a getter, a setter going through the property, a setter
		/// writing the bare field, and a dirty-flag reader.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// The property-setter delegate marks the value dirty and raises the event; the
			// field-setter delegate does neither. Both unbox with (bool), so any val that is not a
			// boxed bool throws.
			reflect.Register(
				"PAR -Pelny naglowek"
				, null
				, typeof(bool)
				, delegate() { return PAR_Pelny_naglowek; }
				, delegate(object val) { PAR_Pelny_naglowek = (bool)val; }
				, delegate(object val) { field_PAR_Pelny_naglowek = (bool)val; }
				, delegate() { return isDirty_PAR_Pelny_naglowek; }
			);
			// (string)val accepts null. The property path then normalises it with ZeroStr, while
			// the field path stores it exactly as given.
			reflect.Register(
				"PAR -Poziom"
				, null
				, typeof(string)
				, delegate() { return PAR_Poziom; }
				, delegate(object val) { PAR_Poziom = (string)val; }
				, delegate(object val) { field_PAR_Poziom = (string)val; }
				, delegate() { return isDirty_PAR_Poziom; }
			);
		}
        /// <summary>
        /// RowLoadData calls this after each row, so the dirty flags show only changes made since
        /// the last loaded row.
        /// </summary>
        private void ResetDirty() {
            isDirty_PAR_Pelny_naglowek = false;
            isDirty_PAR_Poziom = false;
        }
		/// <summary>
		/// Provides a new instance of the class
		/// </summary>
		public static Pocz_STRONY
		Provide(ZakPlusStan parentControl)
		{
			// Each call returns a new instance bound to the given parent; no instance is reused.
			return new Pocz_STRONY
			(parentControl);
		}
    
		// Declare other programs
		public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
    
		// DEFINITIONS
    
		private void TaskFinalize()
		{
			// TaskFinalize runs once per Run, after the row loop. It sets the parent's
			// v_rozp_od_n_str_ flag, builds the line shown above the frame, and then prints either
			// a page change or the very first header.
			parent.v_rozp_od_n_str_ = true;
			// The line above the frame depends on PAR_Poziom. "Z" gives "Zakład" with the plant
			// number (format #3P0Z0) and name. "S" gives the same plant part followed by "
			// Stanowisko " with the account and name. "O" gives the plant range from P_zakl_od to
			// P_zakl_do. Any other value leaves the line empty, so "S" concatenates the first two
			// parts and "O" uses only the third.
			parent.v_Nagl_nad_ramka.Linia_wydruku = ((Strings.StrEquals(PAR_Poziom, "Z")||Strings.StrEquals(PAR_Poziom, "S")) ? "Zakład " + Language.Str(parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.tableAMSZaklLink6.NaZak : "") + ((Strings.StrEquals(PAR_Poziom, "S")) ? " Stanowisko " + Language.Str(parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0") + " " + parent.tableAMStanKoszLink12.NaStan : "") + ((Strings.StrEquals(PAR_Poziom, "O")) ? "Zbiorówka - zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0") : "");
			// Czy_byl_NAGL_wydruku picks one of two exclusive paths: close the current page and
			// head a new one, or print the first header. The flag changes only inside the second
			// block, so exactly one block runs per call.
			if (parent.parent.parent.Czy_byl_NAGL_wydruku)
			{
				// The page number is increased before the end-of-page line, so that line carries
				// the new number; for example, 3 becomes 4 and 4 is passed to the report. The
				// called program below may then replace it.
				parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.v_NR_Strony_wydruku + 1;
				// Appends the page-end report, with the number formatted as ###### and character
				// code 12 as its second field.
				parent.parent.IODrukarkaEkranPlik.Append(typeof (Report_ZakPlusStan_Koniec_strony), new object[] { Language.Str(parent.parent.parent.v_NR_Strony_wydruku, "######"),Language.Str(Language.ToOldChar(12), "X") }, new object[] { }, new object[] { });
				// A second-line program is fetched from ClassRepository on every page change. It
				// is kept in the field so that Terminate, CloseForm and ProcessKeys reach the last
				// instance created.
				ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
				// Width, title, page number and the current header line go in. The next four lines
				// copy the program's outputs back, so it may change all four values.
				ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.P_szerokosc_wydruku, parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.parent.v_NR_Strony_wydruku, parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
				parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
				parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				// Exactly one of the four layouts below is appended. P_Szeroki chooses wide or
				// narrow, and PAR_Pelny_naglowek or the every-page switch P_Nagl_na_stron_ chooses
				// full over short. For example, narrow paper with both false gives the short
				// narrow layout.
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					if (PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
					{
						// Czy_byl_NAGL_wydruku is true on this path, so the first field is the
						// header line just returned. When P_Amortyzacja is "2", the operation line
						// is shifted right by 63 spaces in this wide layout.
						parent.parent.IODrukarkaEkranPlik.Append(typeof (Report_ZakPlusStan_Nagl_STR_pelny_szeroki), new object[] { Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),Language.Str((Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "2") ? Strings.Repeat(" ", 63) : "") + parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_Nagl_nad_ramka.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_gora, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_3, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_srodek, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_cyferki, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_dol, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] { }, new object[] { });
					}
				}
				// Short wide header. It uses the top-with-digits frame line instead of the
				// five-line frame, and it adds the operation line without the P_Amortyzacja shift.
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P) if (!PAR_Pelny_naglowek)if (!parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)parent.parent.IODrukarkaEkranPlik.Append(typeof (Report_ZakPlusStan_Nagl_STR_krotki_szeroki), new object[] { Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_Nagl_nad_ramka.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_gora_cyfer, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_cyferki, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_dol, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] { }, new object[] { });
				if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					if (PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
					{
						// Narrow full header. The P_Amortyzacja shift is 32 spaces instead of 63,
						// and unlike the wide full layout it also includes v_N_Ramka_4.
						parent.parent.IODrukarkaEkranPlik.Append(typeof (Report_ZakPlusStan_Nagl_STR_pelny_waski), new object[] { Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),Language.Str((Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "2") ? Strings.Repeat(" ", 32) : "") + parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_Nagl_nad_ramka.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_gora, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_3, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_4, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_srodek, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_cyferki, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_dol, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] { }, new object[] { });
					}
				}
				// Short narrow header, the counterpart of the short wide one. Here the operation
				// line does get the 32-space shift when P_Amortyzacja is "2".
				if (!parent.parent.parent.P_Szeroki.Tak_Nie_P) if (!PAR_Pelny_naglowek)if (!parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)parent.parent.IODrukarkaEkranPlik.Append(typeof (Report_ZakPlusStan_Nagl_STR_krotki_waski), new object[] { Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),Language.Str((Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "2") ? Strings.Repeat(" ", 32) : "") + parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_Nagl_nad_ramka.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_gora_cyfer, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_cyferki, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_dol, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] { }, new object[] { });
				// The line counter is reset, not increased, because a new page starts. It takes
				// the full header length when the parameter or the every-page switch is set, as for
				// the header above, and the short length otherwise.
				parent.parent.parent.v_NR_Lini = PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P ? parent.parent.parent.v_dl_nagl_PELNEGO : parent.parent.parent.v_dl_nagl_KROTK_;
			}
			// First header of the report. The full layout is printed whatever PAR_Pelny_naglowek
			// holds, no page-end line is written, and the second-line program is not called.
			if (!parent.parent.parent.Czy_byl_NAGL_wydruku)
			{
				// The first field evaluates to an empty line because Czy_byl_NAGL_wydruku is still
				// false here. The flag must therefore be set only after both appends.
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P)parent.parent.IODrukarkaEkranPlik.Append(typeof (Report_ZakPlusStan_Nagl_STR_pelny_szeroki), new object[] { Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),Language.Str((Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "2") ? Strings.Repeat(" ", 63) : "") + parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_Nagl_nad_ramka.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_gora, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_3, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_srodek, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_cyferki, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_dol, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] { }, new object[] { });
				if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)parent.parent.IODrukarkaEkranPlik.Append(typeof (Report_ZakPlusStan_Nagl_STR_pelny_waski), new object[] { Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),Language.Str((Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "2") ? Strings.Repeat(" ", 32) : "") + parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_Nagl_nad_ramka.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_gora, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_3, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_4, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_srodek, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_cyferki, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_N_Ramka_dol, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] { }, new object[] { });
				// From now on, every call takes the page-change path above.
				parent.parent.parent.Czy_byl_NAGL_wydruku = true;
				// Unlike the page-change path, this adds the full header length to the current
				// counter instead of replacing it; for example, a counter of 2 and a 10-line
				// header give 12.
				parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + parent.parent.parent.v_dl_nagl_PELNEGO;
			}
		}
    
		/// <summary>
		/// Program body
		/// </summary>
		public virtual void Run()
		{
			// A fresh control is made on each Run, pushed onto FormStack.Stack for the duration of
			// the run and removed at the end.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// Data initializer
			for (int CurrentRow = 0; RowLoadData(CurrentRow); CurrentRow++)
			{
				// ApplicationEvents runs once for each row that RowLoadData accepts. If
				// CurrentDataRow starts at -1, the first call loads row 0 and the second returns
				// false, so the body runs once.
				executionControl.ApplicationEvents();
			}
			// All printing happens here, after the row loop. Terminate then releases the
			// second-line program before the control leaves the stack.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
    
		/// <summary>
		/// Program body
		/// </summary>
		public virtual void Run
		(Nullable<bool> ParamPAR_Pelny_naglowek
		, string ParamPAR_Poziom
)
		{
			// Parameter validation
			if (ParamPAR_Pelny_naglowek.HasValue)
			{
				// - Set value of parameter
				field_PAR_Pelny_naglowek = ParamPAR_Pelny_naglowek.Value;
			}
			// - Set value of parameter
			field_PAR_Poziom = Language.ZeroStr(ParamPAR_Poziom, FormatPAR_Poziom);
			// Call normal run
			Run();
		}
    
		/// <summary>
		/// Terminate this program
		/// </summary>
		public virtual void Terminate()
		{
			// The second-line program exists only after a page change was printed, hence the null
			// check. CloseForm, called next, forwards CloseForm to it as well.
			if(ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				ProgPlusiNagl_strony_linia_2_PROC.Terminate();
			}
			CloseForm();
		}
    
		/// <summary>
		/// Closes all forms controls an reports
		/// </summary>
		public virtual void CloseForm()
		{
			if(ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
			}
		}
    
		/// <summary>
		/// This is control point for each scrollable data are in form
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// - Update DISABLE KEYS switch
			executionControl.DisableKeys = true;
			// Execution of single loop
			bool breakTask = false;
			// changeKey starts true, so the OR below short-circuits without polling the keyboard.
			// Any call made after a row number has been recorded therefore returns false at once.
			bool changeKey = true;
			// - Update value of PAUSE var
			changeKey = changeKey || Keyboard.PoolEscKey();
			// - Update value of BREAK var
			if (executionControl.CurrentDataRow != -1)
			{
				// - Update STOPPER command
				if (changeKey)
				{
					// DisableKeys was set on entry, so every exit path switches it back off.
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// - Update value of MODE var
			breakTask = !DataInitialize(RowNumber);
			// The row number is recorded whatever DataInitialize returned, so the next call sees a
			// CurrentDataRow other than -1.
			executionControl.CurrentDataRow = RowNumber;
			// - Initialize view of row into controls
			if (!breakTask)
			{
				// Both outcomes clear the dirty flags; returning true continues the loop in Run
				// and returning false ends it.
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
    
		/// <summary>
		/// Initialize data into variables and look up tables
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Returns true for every row number and loads nothing.
			bool Task = true;
			return Task;
		}
    
		/// <summary>
		/// Process local KEYBOARD handling
		/// Return true, when should the message send back to sender
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Keys are forwarded to the second-line program if one was created. Its answer is
			// ignored, and this method always returns false.
			if(ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
			}
			return false;
		}
    
	}
}
