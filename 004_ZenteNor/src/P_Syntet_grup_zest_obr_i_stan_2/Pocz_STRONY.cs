/*
 * Prints the page-start block of a report. On every page after the first it appends an end-of-page
 * record and a new page header; if no header has been printed yet, it prints the report's first
 * header instead. Run makes one pass over rows, then TaskFinalize does all the output through
 * parent.parent.IODrukarkaEkranPlik. TaskFinalize reads and updates report-wide page state held
 * three parents up, such as the page number, the line counter and the header-printed flag.
 * PAR_Pelny_naglowek, P_Nagl_na_stron_ and P_Szeroki pick the full or short layout and the wide or
 * narrow variant, and PAR_Poziom decides the summary text.
 */
namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_2
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using RalsaDex;
	using ZenteNor;
	using KMPRuntime.Attribute;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;

	/// <summary>
	/// Instances come from Provide or a constructor, and both constructors run RegisterFields, so
	/// reflect is ready before any Run.
	/// </summary>
	public class Pocz_STRONY
	{
		/// <summary>
		/// Created anew on each Run and kept on FormStack only for the length of that Run.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built by RegisterFields in every constructor.
		/// </summary>
		public FieldStack reflect;
		public bool field_PAR_Pelny_naglowek;
		/// <summary>
		/// Set by the property setter only when the value really changes, and cleared by ResetDirty
		/// after each RowLoadData; writes straight to the backing field leave it alone.
		/// </summary>
		public bool isDirty_PAR_Pelny_naglowek = false;
		/// <summary>
		/// Format passed to Language.Str, ValBool and ZeroStr for this variable.
		/// </summary>
		private const String format_PAR_Pelny_naglowek = "X";
		/// <summary>
		/// Starts as ZeroStr of an empty value with its format, the same normalization the setter
		/// applies, so the first setter comparison is between normalized values.
		/// </summary>
		public String field_PAR_Poziom = Language.ZeroStr("", format_PAR_Poziom);
		public bool isDirty_PAR_Poziom = false;
		private const String format_PAR_Poziom = "X";
		/// <summary>
		/// Holds the cost-station label that TaskFinalize fills and that the "O" level summary
		/// appends.
		/// </summary>
		public String field_v_ewent_nz_stankoszz = Language.ZeroStr("", format_v_ewent_nz_stankoszz);
		public bool isDirty_v_ewent_nz_stankoszz = false;
		/// <summary>
		/// The header summary text is formatted with this same format before it is printed.
		/// </summary>
		private const String format_v_ewent_nz_stankoszz = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// Link to the calling program: TaskFinalize reaches report-wide state through
		/// parent.parent.parent and the output channel through parent.parent, so it must be set
		/// before Run.
		/// </summary>
		[ParentProgram(false, true)]
		public ZakPlusStan parent;
		// Other program statements:
		private Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_2 textDataPocz_STRONY_Nagl_STR_pelny_szeroki_2;
		/// <summary>
		/// Report objects created at the start of Run and set back to null at its end; Append is
		/// given the types, not these instances.
		/// </summary>
		private Report_Pocz_STRONY_Nagl_STR_pelny_waski_2 textDataPocz_STRONY_Nagl_STR_pelny_waski_2;
		private Report_Pocz_STRONY_Koniec_strony_2 textDataPocz_STRONY_Koniec_strony_2;
		private Report_Pocz_STRONY_Nagl_str_krotki_szeroki_2 textDataPocz_STRONY_Nagl_str_krotki_szeroki_2;
		private Report_Pocz_STRONY_Nagl_str_krotki_waski_2 textDataPocz_STRONY_Nagl_str_krotki_waski_2;
		/// <summary>
		/// Header-line program fetched from ClassRepository in TaskFinalize; it stays null until a
		/// later page begins, and Terminate, CloseForm and ProcessKeys skip it while null.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
		/// <summary>
		/// Event is thrown after variable PAR_Pelny_naglowek is updated
		/// </summary>
		private EventHandler updateEvent_PAR_Pelny_naglowek;
		/// <summary>
		/// Event is thrown after variable PAR_Poziom is updated
		/// </summary>
		private EventHandler updateEvent_PAR_Poziom;
		/// <summary>
		/// Event is thrown after variable v_ewent_nz_stankoszz is updated
		/// </summary>
		private EventHandler updateEvent_v_ewent_nz_stankoszz;
		/// <summary>
		/// Leaves parent null, and TaskFinalize dereferences parent, so parent must be assigned
		/// before Run.
		/// </summary>
		public Pocz_STRONY()
		{
			RegisterFields();
		} // constructor

		public Pocz_STRONY(ZakPlusStan parentControl)
		{
			parent = parentControl;
			RegisterFields();
		} // constructor

		public virtual String FormatPAR_Pelny_naglowek
		{
			get
			{
				return format_PAR_Pelny_naglowek;
			} // get accessor
		} // property FormatPAR_Pelny_naglowek

		public virtual bool PAR_Pelny_naglowek
		{
			get
			{
				return field_PAR_Pelny_naglowek;
			} // get accessor

			set
			{
				// Only a real change marks the variable dirty and raises the event; assigning the
				// current value does nothing.
				if (field_PAR_Pelny_naglowek != value)
				{
					field_PAR_Pelny_naglowek = value;
					isDirty_PAR_Pelny_naglowek = true;
					if (updateEvent_PAR_Pelny_naglowek != null)
						updateEvent_PAR_Pelny_naglowek(this, null);
				}/*if the var value has been changed*/
			} // set accessor
		} // property PAR_Pelny_naglowek

		public virtual String PAR_Pelny_naglowek_String
		{
			get
			{
				// Text form of the flag under format "X"; the setter parses with ValBool and goes
				// through PAR_Pelny_naglowek, so a change still marks the flag dirty and raises
				// its event.
				return Language.Str(PAR_Pelny_naglowek, format_PAR_Pelny_naglowek);
			} // get accessor

			set
			{
				PAR_Pelny_naglowek = Language.ValBool(value, format_PAR_Pelny_naglowek, null, false);
			} // set accessor
		} // property PAR_Pelny_naglowek_String

		public virtual String FormatPAR_Poziom
		{
			get
			{
				return format_PAR_Poziom;
			} // get accessor
		} // property FormatPAR_Poziom

		public virtual String PAR_Poziom
		{
			get
			{
				return field_PAR_Poziom;
			} // get accessor

			set
			{
				// Both sides are compared after ZeroStr normalization with the variable's format,
				// so values that normalize to the same text count as no change; assigning the same
				// string twice raises the event only once.
				if (field_PAR_Poziom != Language.ZeroStr(value, format_PAR_Poziom))
				{
					field_PAR_Poziom = Language.ZeroStr(value, format_PAR_Poziom);
					isDirty_PAR_Poziom = true;
					if (updateEvent_PAR_Poziom != null)
						updateEvent_PAR_Poziom(this, null);
				}/*if the var value has been changed*/
			} // set accessor
		} // property PAR_Poziom

		public virtual String Formatv_ewent_nz_stankoszz
		{
			get
			{
				return format_v_ewent_nz_stankoszz;
			} // get accessor
		} // property Formatv_ewent_nz_stankoszz

		public virtual String v_ewent_nz_stankoszz
		{
			get
			{
				return field_v_ewent_nz_stankoszz;
			} // get accessor

			set
			{
				if (field_v_ewent_nz_stankoszz != Language.ZeroStr(value, format_v_ewent_nz_stankoszz))
				{
					field_v_ewent_nz_stankoszz = Language.ZeroStr(value, format_v_ewent_nz_stankoszz);
					isDirty_v_ewent_nz_stankoszz = true;
					if (updateEvent_v_ewent_nz_stankoszz != null)
						updateEvent_v_ewent_nz_stankoszz(this, null);
				}/*if the var value has been changed*/
			} // set accessor
		} // property v_ewent_nz_stankoszz

		public event EventHandler eventUpdate_PAR_Pelny_naglowek
		{
			// Synchronized on an instance accessor locks on this object, so add and remove on one
			// instance are serialized.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				updateEvent_PAR_Pelny_naglowek += value;
			} // add method
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				updateEvent_PAR_Pelny_naglowek -= value;
			} // remove method
		} // event eventUpdate_PAR_Pelny_naglowek

		public event EventHandler eventUpdate_PAR_Poziom
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				updateEvent_PAR_Poziom += value;
			} // add method
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				updateEvent_PAR_Poziom -= value;
			} // remove method
		} // event eventUpdate_PAR_Poziom

		public event EventHandler eventUpdate_v_ewent_nz_stankoszz
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				updateEvent_v_ewent_nz_stankoszz += value;
			} // add method
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				updateEvent_v_ewent_nz_stankoszz -= value;
			} // remove method
		} // event eventUpdate_v_ewent_nz_stankoszz

		/// <summary>
		/// Registers each variable with its name, its type and four delegates: a getter, a setter
		/// going through the property (marks dirty, raises the event), a setter writing the backing
		/// field with no flag or event, and a dirty-flag reader.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			reflect.Register("PAR -Pelny naglowek", null, typeof(bool), delegate()
			{
				return PAR_Pelny_naglowek;
			}, delegate(object val)
			{
				PAR_Pelny_naglowek = (bool)val;
			}, delegate(object val)
			{
				field_PAR_Pelny_naglowek = (bool)val;
			}, delegate()
			{ return isDirty_PAR_Pelny_naglowek; });
			reflect.Register("PAR -Poziom", null, typeof(String), delegate()
			{
				return PAR_Poziom;
			}, delegate(object val)
			{
				PAR_Poziom = (String)val;
			}, delegate(object val)
			{
				field_PAR_Poziom = (String)val;
			}, delegate()
			{ return isDirty_PAR_Poziom; });
			reflect.Register("v-ewent nz stankoszz", null, typeof(String), delegate()
			{
				return v_ewent_nz_stankoszz;
			}, delegate(object val)
			{
				v_ewent_nz_stankoszz = (String)val;
			}, delegate(object val)
			{
				field_v_ewent_nz_stankoszz = (String)val;
			}, delegate()
			{ return isDirty_v_ewent_nz_stankoszz; });
		} // method RegisterFields

		/// <summary>
		/// Called from RowLoadData after each row load, so changes are tracked per row.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_PAR_Pelny_naglowek = false;
			isDirty_PAR_Poziom = false;
			isDirty_v_ewent_nz_stankoszz = false;
		} // method ResetDirty

		/// <summary>
		/// Same result as the constructor that takes the parent.
		/// </summary>
		public static Pocz_STRONY Provide(ZakPlusStan parentControl)
		{
			return new Pocz_STRONY(parentControl);
		}

// kod SYSTEM
		private void TaskFinalize()
		{
			// The label is set only when both plant bounds match and both cost-station bounds
			// match, that is for exactly one plant and one station; otherwise v_ewent_nz_stankoszz
			// keeps whatever value it had.
			if (parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z && parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_) {
				// The label is "Stanowisko kosztów ", the station account formatted with "#7P0Z0",
				// a space, and the station name from tableAMStanKoszLink12 with STrim applied.
				v_ewent_nz_stankoszz = "Stanowisko kosztów " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + " " + Strings.STrim(parent.tableAMStanKoszLink12.NaStan);
			}
			;
			// Set on the direct parent on every call, before either header branch runs.
			parent.v_rozp_od_n_str_ = true;
			// Handles every page after the first: it needs Czy_byl_NAGL_wydruku already true and
			// nothing in it changes that flag, so at most one of this block and the block at 291
			// runs per call.
			if (parent.parent.parent.Czy_byl_NAGL_wydruku) {
				// The page number is raised before the end-of-page record is appended, so the
				// record carries the new number; a page number of 3 becomes 4 and "4" is formatted
				// with "######".
				parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.v_NR_Strony_wydruku + 1;
				// The end-of-page record gets the page number text and the character
				// Language.ToOldChar makes from code 12, each formatted with its own format.
				parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Koniec_strony_2), new object[] { Language.Str(parent.parent.parent.v_NR_Strony_wydruku, "######"), Language.Str(Language.ToOldChar(12), "X") }, new object[0], new object[0]);
				// A fresh instance is fetched for each page with this program as owner and
				// replaces any earlier one, so Terminate and ProcessKeys act on the latest.
				this.ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
				// Four report-wide values go in as arguments and are read back afterwards from the
				// program's properties, because it may change them; the header line copied back is
				// the one the layouts below print.
				ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.P_szerokosc_wydruku, parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.parent.v_NR_Strony_wydruku, parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
				parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
				parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				// Exactly one of the four header appends below fires: wide and full, wide and
				// short, narrow and full, or narrow and short, where full means PAR_Pelny_naglowek
				// or P_Nagl_na_stron_ is set.
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P) {
					if ((PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)) {
						// Inside this branch Czy_byl_NAGL_wydruku is true, so the first argument
						// is the header line. For the summary, "Z" gives plant number and name and
						// "S" adds the cost station. "O" gives "Zbiorówka - " with one plant or a
						// plant range, plus ", " and v_ewent_nz_stankoszz when one plant and
						// station are chosen; any other PAR_Poziom gives empty text.
						parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_2), new object[] { Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((Strings.StrEquals(PAR_Poziom, "Z") || Strings.StrEquals(PAR_Poziom, "S")) ? "Zakład " + Language.Str(parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.tableAMSZaklLink6.NaZak : "") + ((Strings.StrEquals(PAR_Poziom, "S")) ? " Stanowisko " + Language.Str(parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0") + " " + parent.tableAMStanKoszLink12.NaStan : "") + ((Strings.StrEquals(PAR_Poziom, "O")) ? "Zbiorówka - " + ((parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z) ? Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " " + Strings.STrim(parent.tableAMSZaklLink6.NaZak) : "zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0")) + ((parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z && parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_) ? ", " + Strings.STrim(v_ewent_nz_stankoszz) : "") : ""), format_v_ewent_nz_stankoszz) }, new object[0], new object[0]);
					}
					;
				}
				;
				// Short wide header: the page is wide and neither full-header flag is set.
				if ((parent.parent.parent.P_Szeroki.Tak_Nie_P && !PAR_Pelny_naglowek && !parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_str_krotki_szeroki_2), new object[] { Language.Str(parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((Strings.StrEquals(PAR_Poziom, "Z") || Strings.StrEquals(PAR_Poziom, "S")) ? "Zakład " + Language.Str(parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.tableAMSZaklLink6.NaZak : "") + ((Strings.StrEquals(PAR_Poziom, "S")) ? " Stanowisko " + Language.Str(parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0") + " " + parent.tableAMStanKoszLink12.NaStan : "") + ((Strings.StrEquals(PAR_Poziom, "O")) ? "Zbiorówka - " + ((parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z) ? Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " " + Strings.STrim(parent.tableAMSZaklLink6.NaZak) : "zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0")) + ((parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z && parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_) ? ", " + Strings.STrim(v_ewent_nz_stankoszz) : "") : ""), format_v_ewent_nz_stankoszz) }, new object[0], new object[0]);
				}
				;
				if (!parent.parent.parent.P_Szeroki.Tak_Nie_P) {
					if ((PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)) {
						// Same arguments as the wide full layout, except that the header line is
						// passed without the Czy_byl_NAGL_wydruku test.
						parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_STR_pelny_waski_2), new object[] { Language.Str(parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((Strings.StrEquals(PAR_Poziom, "Z") || Strings.StrEquals(PAR_Poziom, "S")) ? "Zakład " + Language.Str(parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.tableAMSZaklLink6.NaZak : "") + ((Strings.StrEquals(PAR_Poziom, "S")) ? " Stanowisko " + Language.Str(parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0") + " " + parent.tableAMStanKoszLink12.NaStan : "") + ((Strings.StrEquals(PAR_Poziom, "O")) ? "Zbiorówka - " + ((parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z) ? Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " " + Strings.STrim(parent.tableAMSZaklLink6.NaZak) : "zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0")) + ((parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z && parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_) ? ", " + Strings.STrim(v_ewent_nz_stankoszz) : "") : ""), format_v_ewent_nz_stankoszz) }, new object[0], new object[0]);
					}
					;
				}
				;
				// Short narrow header: the page is narrow and neither full-header flag is set.
				if ((!parent.parent.parent.P_Szeroki.Tak_Nie_P && !PAR_Pelny_naglowek && !parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_str_krotki_waski_2), new object[] { Language.Str(parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((Strings.StrEquals(PAR_Poziom, "Z") || Strings.StrEquals(PAR_Poziom, "S")) ? "Zakład " + Language.Str(parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.tableAMSZaklLink6.NaZak : "") + ((Strings.StrEquals(PAR_Poziom, "S")) ? " Stanowisko " + Language.Str(parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0") + " " + parent.tableAMStanKoszLink12.NaStan : "") + ((Strings.StrEquals(PAR_Poziom, "O")) ? "Zbiorówka - " + ((parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z) ? Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " " + Strings.STrim(parent.tableAMSZaklLink6.NaZak) : "zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0")) + ((parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z && parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_) ? ", " + Strings.STrim(v_ewent_nz_stankoszz) : "") : ""), format_v_ewent_nz_stankoszz) }, new object[0], new object[0]);
				}
				;
				// The line counter restarts at the full header length when PAR_Pelny_naglowek or
				// P_Nagl_na_stron_ is set, and at the short header length otherwise, the same test
				// that chose the header layouts above.
				parent.parent.parent.v_NR_Lini = (PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P ? parent.parent.parent.v_dl_nagl_PELNEGO : parent.parent.parent.v_dl_nagl_KROTK_);
			}
			;
			// First header of the report: only a full layout is printed, with no end-of-page
			// record, no page increment and no header-line program call.
			if (!parent.parent.parent.Czy_byl_NAGL_wydruku) {
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P) {
					// Here Czy_byl_NAGL_wydruku is false, so the wide layout gets an empty value
					// for the header line, while the narrow layout below passes
					// v_Linia_nagl_strony as it stands.
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_2), new object[] { Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((Strings.StrEquals(PAR_Poziom, "Z") || Strings.StrEquals(PAR_Poziom, "S")) ? "Zakład " + Language.Str(parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.tableAMSZaklLink6.NaZak : "") + ((Strings.StrEquals(PAR_Poziom, "S")) ? " Stanowisko " + Language.Str(parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0") + " " + parent.tableAMStanKoszLink12.NaStan : "") + ((Strings.StrEquals(PAR_Poziom, "O")) ? "Zbiorówka - " + ((parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z) ? Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " " + Strings.STrim(parent.tableAMSZaklLink6.NaZak) : "zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0")) + ((parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z && parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_) ? ", " + Strings.STrim(v_ewent_nz_stankoszz) : "") : ""), format_v_ewent_nz_stankoszz) }, new object[0], new object[0]);
				}
				;
				if (!parent.parent.parent.P_Szeroki.Tak_Nie_P) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_STR_pelny_waski_2), new object[] { Language.Str(parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((Strings.StrEquals(PAR_Poziom, "Z") || Strings.StrEquals(PAR_Poziom, "S")) ? "Zakład " + Language.Str(parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.tableAMSZaklLink6.NaZak : "") + ((Strings.StrEquals(PAR_Poziom, "S")) ? " Stanowisko " + Language.Str(parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0") + " " + parent.tableAMStanKoszLink12.NaStan : "") + ((Strings.StrEquals(PAR_Poziom, "O")) ? "Zbiorówka - " + ((parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z) ? Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " " + Strings.STrim(parent.tableAMSZaklLink6.NaZak) : "zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0")) + ((parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z && parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_) ? ", " + Strings.STrim(v_ewent_nz_stankoszz) : "") : ""), format_v_ewent_nz_stankoszz) }, new object[0], new object[0]);
				}
				;
				// Setting the flag makes every later call take the block at 254 instead.
				parent.parent.parent.Czy_byl_NAGL_wydruku = true;
				// Later pages replace the line counter, but the first header adds its full length
				// to the current count; a count of 2 with a length of 6 gives 8.
				parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + parent.parent.parent.v_dl_nagl_PELNEGO;
			}
			;
		} // method TaskFinalize

		/// <summary>
		/// Steps in order: create the control and report objects, push the control on FormStack,
		/// loop over rows, print in TaskFinalize, release the sub-program, pop the control and drop
		/// the report objects.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			{
				int RowNumber = 0;
				textDataPocz_STRONY_Nagl_STR_pelny_szeroki_2 = new Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_2(this);
				textDataPocz_STRONY_Nagl_STR_pelny_waski_2 = new Report_Pocz_STRONY_Nagl_STR_pelny_waski_2(this);
				textDataPocz_STRONY_Koniec_strony_2 = new Report_Pocz_STRONY_Koniec_strony_2(this);
				textDataPocz_STRONY_Nagl_str_krotki_szeroki_2 = new Report_Pocz_STRONY_Nagl_str_krotki_szeroki_2(this);
				textDataPocz_STRONY_Nagl_str_krotki_waski_2 = new Report_Pocz_STRONY_Nagl_str_krotki_waski_2(this);
				FormStack.Stack.Add(executionControl);
				// Each pass calls RowLoadData with the next row number and lets pending
				// application events run; the loop stops at the first false.
				for (; RowLoadData(RowNumber); RowNumber = RowNumber + 1)
				{
					{
						executionControl.ApplicationEvents();
					}
					;
				}
				;
				// All printing happens here, once per Run, after the row loop ends.
				TaskFinalize();
				Terminate();
				FormStack.Stack.Remove(executionControl);
				textDataPocz_STRONY_Nagl_STR_pelny_szeroki_2 = null;
				textDataPocz_STRONY_Nagl_STR_pelny_waski_2 = null;
				textDataPocz_STRONY_Koniec_strony_2 = null;
				textDataPocz_STRONY_Nagl_str_krotki_szeroki_2 = null;
				textDataPocz_STRONY_Nagl_str_krotki_waski_2 = null;
			}
		} // method Run

		/// <summary>
		/// Writes the backing fields directly, so these parameters neither mark the variables dirty
		/// nor raise their events. A null flag keeps the previous PAR_Pelny_naglowek, while
		/// PAR_Poziom is always replaced by the normalized parameter.
		/// </summary>
		public virtual void Run(bool? ParamPAR_Pelny_naglowek, String ParamPAR_Poziom)
		{
			if (ParamPAR_Pelny_naglowek.HasValue)
			{
				this.field_PAR_Pelny_naglowek = ParamPAR_Pelny_naglowek.Value;
			}
			this.field_PAR_Poziom = Language.ZeroStr(ParamPAR_Poziom, FormatPAR_Poziom);
			Run();
		} // method Run

		/// <summary>
		/// Terminates the header-line program if one was fetched, then runs CloseForm, which closes
		/// it as well.
		/// </summary>
		public virtual void Terminate()
		{
			if (ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				ProgPlusiNagl_strony_linia_2_PROC.Terminate();
			}
			CloseForm();
		} // method Terminate

		public virtual void CloseForm()
		{
			if (ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
			}
		} // method CloseForm

		/// <summary>
		/// Keys stay disabled while a row loads, and every return path turns them back on.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Disable CheckKeys() At The Beginning of RowLoadData() Function
			executionControl.DisableKeys = true;
			bool isValidData;
			bool keyStatus = true;
			// keyStatus starts true, so the || short-circuits, PoolEscKey is not evaluated and
			// keyStatus stays true.
			keyStatus = keyStatus || Keyboard.PoolEscKey();
			// With keyStatus true, any call made after a row has been recorded returns false. If
			// CurrentDataRow is -1 on entry, row 0 loads and returns true, then row 1 ends the
			// loop, so the loop body runs once.
			if (executionControl.CurrentDataRow != -1)
			{
				if (keyStatus)
				{
					// Enable CheckKeys() At The End of RowLoadData() Function
					executionControl.DisableKeys = false;
					return false;
				}
				;
			}
			;
			isValidData = DataInitialize(RowNumber);
			// Recorded whatever DataInitialize returns, so the next call sees that a row is
			// already loaded.
			executionControl.CurrentDataRow = RowNumber;
			if (isValidData)
			{
				ResetDirty();
				// Enable CheckKeys() At The End of RowLoadData() Function
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				// Enable CheckKeys() At The End of RowLoadData() Function
				executionControl.DisableKeys = false;
				return false;
			}
			;
		} // method RowLoadData

		/// <summary>
		/// Loads no data and accepts every row number; the loop stops because of the check in
		/// RowLoadData.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			return true;
		} // method DataInitialize

		/// <summary>
		/// Passes the key on to the called header program.
		/// </summary>
		/// <param name="sendKeyBack">Set to true to process keys defined for parent program</param>
		/// <returns>Always false</returns>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// The sub-program's result is ignored, and the key is never sent back to the parent.
			if (ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
			}
			;
			return false; // don't send this key combination to parent program
		}
	} // class Pocz_STRONY
} // namespace AMor.P_Syntet_grup_zest_obr_i_stan_2
