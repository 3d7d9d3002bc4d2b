/*
 * Prints the start of a report page. The first call writes the full page header once and marks it
 * as printed. Each later call closes the previous page, advances the page number, rebuilds the
 * second header line and writes one of four header layouts. Page number, line counter, width and
 * header flags are shared state held three parents up, and the output goes to IODrukarkaEkranPlik
 * two parents up. Run sets up an execution context, runs a row loop, then calls TaskFinalize to
 * print and Terminate to release the header-line sub-procedure. Three fields carry dirty flags and
 * change events and are registered by name in a FieldStack.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
	/// <summary>
	/// Carries the page-start step of the report. It holds no data source of its own:
	/// DataInitialize returns true without reading anything, and all printed values come from the
	/// parent chain.
	/// </summary>
	public class Pocz_STRONY
	{
		/// <summary>
		/// Format patterns passed to Language.ZeroStr, Str and ValBool. They normalise and render
		/// the three registered fields, and the last one also formats the descriptive header text
		/// built in TaskFinalize.
		/// </summary>
		private const string format_PAR_Pelny_naglowek = "X";
		private const string format_PAR_Poziom = "X";
		private const string format_v_ewent_nz_stan = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		
		
		/// <summary>
		/// Leaves parent null. TaskFinalize reads through parent, so Run can only succeed on an
		/// instance built with a parent.
		/// </summary>
		public Pocz_STRONY() 
		{ 
			RegisterFields(); 
		}
                
		/// <summary>
		/// Stores the parent before registering fields, so the registered accessors and
		/// TaskFinalize see the same parent chain.
		/// </summary>
		public Pocz_STRONY(ZakPlusStan parentControl) 
		{ 
			parent = parentControl; RegisterFields(); 
		}
		
		
		/// <summary>
		/// Created anew on each Run and pushed onto FormStack only while Run is executing.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		[ParentProgram(false, true)]
		public ZakPlusStan parent;

		

		/// <summary>
		/// Report objects that exist only for the duration of Run. They are created before
		/// TaskFinalize and set back to null at its end. TaskFinalize appends records by report
		/// type, not through these instances.
		/// </summary>
		private Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_4 textDataPocz_STRONY_Nagl_STR_pelny_szeroki_4;
		private Report_Pocz_STRONY_Nagl_STR_pelny_waski_4 textDataPocz_STRONY_Nagl_STR_pelny_waski_4;
		private Report_Pocz_STRONY_Koniec_strony_4 textDataPocz_STRONY_Koniec_strony_4;
		private Report_Pocz_STRONY_Nagl_str_krotki_szeroki_4 textDataPocz_STRONY_Nagl_str_krotki_szeroki_4;
		private Report_Pocz_STRONY_Nagl_str_krotki_waski_4 textDataPocz_STRONY_Nagl_str_krotki_waski_4;
		
		
		
		/// <summary>
		/// Backing field and dirty flag. The flag is set only by the property setter and cleared by
		/// ResetDirty, so writes to the field itself leave it unchanged.
		/// </summary>
		public bool field_PAR_Pelny_naglowek;
		public bool isDirty_PAR_Pelny_naglowek;
		public virtual string FormatPAR_Pelny_naglowek { get { return format_PAR_Pelny_naglowek; } }
		public virtual bool PAR_Pelny_naglowek 
		{ 
			get
			{
				return field_PAR_Pelny_naglowek; 
			}
			// Marks the field dirty and raises the event only when the value actually changes.
			// Assigning the current value again does nothing.
			set
			{
				if(field_PAR_Pelny_naglowek != value)
				{
					field_PAR_Pelny_naglowek = value; 
					isDirty_PAR_Pelny_naglowek = true; 
					if (handlerUpdate_PAR_Pelny_naglowek != null) handlerUpdate_PAR_Pelny_naglowek(this, null); 
				}
			}
		}
		
		/// <summary>
		/// Text view of the flag. Reading formats the bool with format_PAR_Pelny_naglowek. Writing
		/// parses through ValBool and then goes through the bool setter, so the dirty and event
		/// rules still apply.
		/// </summary>
		public virtual string PAR_Pelny_naglowek_String
		{
			get { return KMPRuntime.Lang.Language.Str(PAR_Pelny_naglowek, format_PAR_Pelny_naglowek); }
			set { PAR_Pelny_naglowek = KMPRuntime.Lang.Language.ValBool(value, format_PAR_Pelny_naglowek); }
		}

		/// <summary>
		/// Initialised to ZeroStr of an empty string, so the field starts in the same normalised
		/// form the setter produces.
		/// </summary>
		public string field_PAR_Poziom = KMPRuntime.Lang.Language.ZeroStr("", format_PAR_Poziom);
		public bool isDirty_PAR_Poziom;
		public virtual string FormatPAR_Poziom { get { return format_PAR_Poziom; } }
		public virtual string PAR_Poziom 
		{ 
			get
			{
				return field_PAR_Poziom; 
			}
			// The incoming value is normalised with ZeroStr before the comparison. Two inputs that
			// normalise to the same string therefore count as no change, and no dirty flag or
			// event follows.
			set
			{
				if(field_PAR_Poziom != KMPRuntime.Lang.Language.ZeroStr(value, format_PAR_Poziom))
				{
					field_PAR_Poziom = KMPRuntime.Lang.Language.ZeroStr(value, format_PAR_Poziom); 
					isDirty_PAR_Poziom = true; 
					if (handlerUpdate_PAR_Poziom != null) handlerUpdate_PAR_Poziom(this, null); 
				}
			}
		}

		/// <summary>
		/// Holds the stand description built at the start of TaskFinalize. Its trimmed text is
		/// appended to the "O" level header when both the plant range and the stand range are a
		/// single value.
		/// </summary>
		public string field_v_ewent_nz_stan = KMPRuntime.Lang.Language.ZeroStr("", format_v_ewent_nz_stan);
		public bool isDirty_v_ewent_nz_stan;
		public virtual string Formatv_ewent_nz_stan { get { return format_v_ewent_nz_stan; } }
		public virtual string v_ewent_nz_stan 
		{ 
			get
			{
				return field_v_ewent_nz_stan; 
			}
			set
			{
				if(field_v_ewent_nz_stan != KMPRuntime.Lang.Language.ZeroStr(value, format_v_ewent_nz_stan))
				{
					field_v_ewent_nz_stan = KMPRuntime.Lang.Language.ZeroStr(value, format_v_ewent_nz_stan); 
					isDirty_v_ewent_nz_stan = true; 
					if (handlerUpdate_v_ewent_nz_stan != null) handlerUpdate_v_ewent_nz_stan(this, null); 
				}
			}
		}

		/// <summary>
		/// Obtained from ClassRepository only when a later page is started. It stays null until
		/// then, which is why Terminate, CloseForm and ProcessKeys test it before use.
		/// </summary>
		public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
		/// <summary>
		/// Each update event has its own private delegate behind custom add and remove accessors.
		/// The setters invoke it with this as sender and null arguments.
		/// </summary>
		private EventHandler handlerUpdate_PAR_Pelny_naglowek;
		public event EventHandler eventUpdate_PAR_Pelny_naglowek
		{
			add { handlerUpdate_PAR_Pelny_naglowek += value; } 
			remove { handlerUpdate_PAR_Pelny_naglowek -= value; }
		}
		
		
		private EventHandler handlerUpdate_PAR_Poziom;
		public event EventHandler eventUpdate_PAR_Poziom
		{
			add { handlerUpdate_PAR_Poziom += value; } 
			remove { handlerUpdate_PAR_Poziom -= value; }
		}
		
		
		private EventHandler handlerUpdate_v_ewent_nz_stan;
		public event EventHandler eventUpdate_v_ewent_nz_stan
		{
			add { handlerUpdate_v_ewent_nz_stan += value; } 
			remove { handlerUpdate_v_ewent_nz_stan -= value; }
		}
		
		
		
		/// <summary>
		/// Registers each field under a display name with four delegates: a getter through the
		/// property, a setter through the property that marks dirty and raises the event, a raw
		/// setter that writes the field directly with no dirty flag or event, and a dirty-flag
		/// reader.
		/// </summary>
		private void RegisterFields() 
		{
			reflect = new FieldStack(this, false);
			reflect.Register("PAR -Pelny naglowek", null, typeof(bool), 
				delegate()
				{
					return PAR_Pelny_naglowek;
				},
				delegate(object val)
				{
					PAR_Pelny_naglowek = (bool) val;
				},
				delegate(object val)
				{
					field_PAR_Pelny_naglowek = (bool) val;
				},
				delegate()
				{
					return isDirty_PAR_Pelny_naglowek;
				}
			);
			reflect.Register("PAR -Poziom", null, typeof(string), 
				delegate()
				{
					return PAR_Poziom;
				},
				delegate(object val)
				{
					PAR_Poziom = (string) val;
				},
				delegate(object val)
				{
					field_PAR_Poziom = (string) val;
				},
				delegate()
				{
					return isDirty_PAR_Poziom;
				}
			);
			reflect.Register("v-ewent.nz.stan", null, typeof(string), 
				delegate()
				{
					return v_ewent_nz_stan;
				},
				delegate(object val)
				{
					v_ewent_nz_stan = (string) val;
				},
				delegate(object val)
				{
					field_v_ewent_nz_stan = (string) val;
				},
				delegate()
				{
					return isDirty_v_ewent_nz_stan;
				}
			);
			
			
			
		}
		
		/// <summary>
		/// Called after every row load, whether or not the row loaded, so changes made while
		/// loading never remain flagged as dirty.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_PAR_Pelny_naglowek = false;
			isDirty_PAR_Poziom = false;
			isDirty_v_ewent_nz_stan = false;
			
		}

		/// <summary>
		/// Factory that always returns a new instance bound to the given parent.
		/// </summary>
		public static Pocz_STRONY Provide(ZakPlusStan parentControl)
		{
			return new Pocz_STRONY(parentControl); 
		}
		
		/// <summary>
		/// Does all the printing. Exactly one of the two outer branches runs, since the first
		/// leaves Czy_byl_NAGL_wydruku true and the second runs only when it is false. The second
		/// branch is the only place that sets the flag to true.
		/// </summary>
		private void TaskFinalize()
		{
			// Builds the stand description only when the plant range and the stand range each
			// collapse to one value. Otherwise v_ewent_nz_stan keeps whatever it held before.
			if(parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z && (parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ))
			{
				v_ewent_nz_stan = "stanowisko "
				+ Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0")
				+ " "
				+ parent.tableAMStanKoszLink12.NaStan
				;
			};
			// Set on every call, before either header branch runs.
			parent.v_rozp_od_n_str_ = true;
			// Later pages: close the previous page, then print a new header.
			if(parent.parent.parent.Czy_byl_NAGL_wydruku)
			{
				// The page number rises before the end-of-page record, so that record carries the
				// incremented value. The header-line procedure then receives the same value.
				parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.v_NR_Strony_wydruku + 1;
				// End-of-page record: the formatted page number plus character code 12, formatted
				// with pattern "X".
				parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Koniec_strony_4), new object[] {
				Language.Str(parent.parent.parent.v_NR_Strony_wydruku, "######"),
				Language.Str(Language.ToOldChar(12), "X")
				}, new object[0], new object[0]);
				// Width, title line, page number and header line are passed in, and after the run
				// all four are read back from the procedure's results. The shared state therefore
				// holds whatever the procedure returned, including the rebuilt header line used by
				// the headers below.
				ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
				ProgPlusiNagl_strony_linia_2_PROC.Run
				(parent.parent.parent.P_szerokosc_wydruku,
				parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku,
				parent.parent.parent.v_NR_Strony_wydruku,
				parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku
				);
				parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
				parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				// The four header ifs split on wide or narrow and on full or short. Full means
				// PAR_Pelny_naglowek or P_Nagl_na_stron_ is set, so exactly one header is appended
				// per later page.
				if(parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					if(PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
					{
						// The fourth value depends on PAR_Poziom. "Z" gives Zakład with the plant
						// number and name. "S" adds Stanowisko with the stand number and name. "O"
						// gives Zbiorówka - followed by one plant or "zakłady od X do Y", plus the
						// stand text when both ranges are single. Any other value gives an empty
						// string. For example, with "O", plant from 5 and to 9, it reads Zbiorówka
						// - zakłady od 5 do 9, each number formatted with #3P0Z0.
						parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_4), new object[] {
						Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
						Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str((Strings.StrEquals(PAR_Poziom, "Z") || Strings.StrEquals(PAR_Poziom, "S") ? "Zakład "
						+ Language.Str(parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0")
						+ " " + parent.tableAMSZaklLink6.NaZak : "")
						+ (Strings.StrEquals(PAR_Poziom, "S") ? " Stanowisko "
						+ Language.Str(parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0")
						+ " " + parent.tableAMStanKoszLink12.NaStan : "")
						+ (Strings.StrEquals(PAR_Poziom, "O") ? "Zbiorówka - "
						+ (parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z ? Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0")
						+ " " + Strings.STrim(parent.tableAMSZaklLink6.NaZak)
						: "zakłady od "
						+ Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0")
						+ " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0"))
						+ (parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z && (parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ) ? ", "
						+ Strings.STrim(v_ewent_nz_stan) : "") : ""), format_v_ewent_nz_stan)
						}, new object[0], new object[0]);
					}
					;
				};
				// Wide short header. It carries the same fields as the full one, but the header
				// line comes straight from v_Linia_nagl_strony with no condition.
				if(parent.parent.parent.P_Szeroki.Tak_Nie_P && !PAR_Pelny_naglowek && !parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_str_krotki_szeroki_4), new object[] {
					Language.Str(parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
					Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str((Strings.StrEquals(PAR_Poziom, "Z") || Strings.StrEquals(PAR_Poziom, "S") ? "Zakład "
					+ Language.Str(parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0")
					+ " " + parent.tableAMSZaklLink6.NaZak : "")
					+ (Strings.StrEquals(PAR_Poziom, "S") ? " Stanowisko "
					+ Language.Str(parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0")
					+ " " + parent.tableAMStanKoszLink12.NaStan : "")
					+ (Strings.StrEquals(PAR_Poziom, "O") ? "Zbiorówka - "
					+ (parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z ? Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0")
					+ " " + Strings.STrim(parent.tableAMSZaklLink6.NaZak)
					: "zakłady od "
					+ Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0")
					+ " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0"))
					+ (parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z && (parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ) ? ", "
					+ Strings.STrim(v_ewent_nz_stan) : "") : ""), format_v_ewent_nz_stan)
					}, new object[0], new object[0]);
				};
				// Narrow variants follow the same full or short split as the wide ones.
				if(!parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					if(PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
					{
						parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_STR_pelny_waski_4), new object[] {
						Language.Str(parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
						Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str((Strings.StrEquals(PAR_Poziom, "Z") || Strings.StrEquals(PAR_Poziom, "S") ? "Zakład "
						+ Language.Str(parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0")
						+ " " + parent.tableAMSZaklLink6.NaZak : "")
						+ (Strings.StrEquals(PAR_Poziom, "S") ? " Stanowisko "
						+ Language.Str(parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0")
						+ " " + parent.tableAMStanKoszLink12.NaStan : "")
						+ (Strings.StrEquals(PAR_Poziom, "O") ? "Zbiorówka - "
						+ (parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z ? Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0")
						+ " " + Strings.STrim(parent.tableAMSZaklLink6.NaZak)
						: "zakłady od "
						+ Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0")
						+ " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0"))
						+ (parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z && (parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ) ? ", "
						+ Strings.STrim(v_ewent_nz_stan) : "") : ""), format_v_ewent_nz_stan)
						}, new object[0], new object[0]);
					}
					;
				};
				if(!parent.parent.parent.P_Szeroki.Tak_Nie_P && !PAR_Pelny_naglowek && !parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_str_krotki_waski_4), new object[] {
					Language.Str(parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
					Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str((Strings.StrEquals(PAR_Poziom, "Z") || Strings.StrEquals(PAR_Poziom, "S") ? "Zakład "
					+ Language.Str(parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0")
					+ " " + parent.tableAMSZaklLink6.NaZak : "")
					+ (Strings.StrEquals(PAR_Poziom, "S") ? " Stanowisko "
					+ Language.Str(parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0")
					+ " " + parent.tableAMStanKoszLink12.NaStan : "")
					+ (Strings.StrEquals(PAR_Poziom, "O") ? "Zbiorówka - "
					+ (parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z ? Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0")
					+ " " + Strings.STrim(parent.tableAMSZaklLink6.NaZak)
					: "zakłady od "
					+ Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0")
					+ " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0"))
					+ (parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z && (parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ) ? ", "
					+ Strings.STrim(v_ewent_nz_stan) : "") : ""), format_v_ewent_nz_stan)
					}, new object[0], new object[0]);
				};
				// The line counter is reset here, not added to. It is set to the full header
				// length when PAR_Pelny_naglowek or P_Nagl_na_stron_ is set, and to the short length
				// otherwise, the same test as the choice of header made above.
				parent.parent.parent.v_NR_Lini = (PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P ? parent.parent.parent.v_dl_nagl_PELNEGO : parent.parent.parent.v_dl_nagl_KROTK_);
			};
			// First call only: prints the full header for the current width. It does not print an
			// end-of-page record, change the page number or run the header-line procedure.
			if(!parent.parent.parent.Czy_byl_NAGL_wydruku)
			{
				if(parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					// Czy_byl_NAGL_wydruku is false here, so the first value is an empty string.
					// The narrow header below passes v_Linia_nagl_strony as it stands.
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_4), new object[] {
					Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
					Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str((Strings.StrEquals(PAR_Poziom, "Z") || Strings.StrEquals(PAR_Poziom, "S") ? "Zakład "
					+ Language.Str(parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0")
					+ " " + parent.tableAMSZaklLink6.NaZak : "")
					+ (Strings.StrEquals(PAR_Poziom, "S") ? " Stanowisko "
					+ Language.Str(parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0")
					+ " " + parent.tableAMStanKoszLink12.NaStan : "")
					+ (Strings.StrEquals(PAR_Poziom, "O") ? "Zbiorówka - "
					+ (parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z ? Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0")
					+ " " + Strings.STrim(parent.tableAMSZaklLink6.NaZak)
					: "zakłady od "
					+ Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0")
					+ " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0"))
					+ (parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z && (parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ) ? ", "
					+ Strings.STrim(v_ewent_nz_stan) : "") : ""), format_v_ewent_nz_stan)
					}, new object[0], new object[0]);
				};
				if(!parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_STR_pelny_waski_4), new object[] {
					Language.Str(parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
					Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str((Strings.StrEquals(PAR_Poziom, "Z") || Strings.StrEquals(PAR_Poziom, "S") ? "Zakład "
					+ Language.Str(parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0")
					+ " " + parent.tableAMSZaklLink6.NaZak : "")
					+ (Strings.StrEquals(PAR_Poziom, "S") ? " Stanowisko "
					+ Language.Str(parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0")
					+ " " + parent.tableAMStanKoszLink12.NaStan : "")
					+ (Strings.StrEquals(PAR_Poziom, "O") ? "Zbiorówka - "
					+ (parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z ? Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0")
					+ " " + Strings.STrim(parent.tableAMSZaklLink6.NaZak)
					: "zakłady od "
					+ Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0")
					+ " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0"))
					+ (parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z && (parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ) ? ", "
					+ Strings.STrim(v_ewent_nz_stan) : "") : ""), format_v_ewent_nz_stan)
					}, new object[0], new object[0]);
				};
				// Set only after the header is appended. Every later call then takes the
				// later-page branch above.
				parent.parent.parent.Czy_byl_NAGL_wydruku = true;
				// On the first page the full header length is added to the current line count.
				// Later pages instead reset the count outright.
				parent.parent.parent.v_NR_Lini = (parent.parent.parent.v_NR_Lini + parent.parent.parent.v_dl_nagl_PELNEGO);
			};
		}
		
		
		/// <summary>
		/// Order matters: the report objects and FormStack entry exist before the row loop and
		/// TaskFinalize. Terminate runs before the entry is removed, and the report objects are
		/// cleared last.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			textDataPocz_STRONY_Nagl_STR_pelny_szeroki_4 = new Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_4(this);
			textDataPocz_STRONY_Nagl_STR_pelny_waski_4 = new Report_Pocz_STRONY_Nagl_STR_pelny_waski_4(this);
			textDataPocz_STRONY_Koniec_strony_4 = new Report_Pocz_STRONY_Koniec_strony_4(this);
			textDataPocz_STRONY_Nagl_str_krotki_szeroki_4 = new Report_Pocz_STRONY_Nagl_str_krotki_szeroki_4(this);
			textDataPocz_STRONY_Nagl_str_krotki_waski_4 = new Report_Pocz_STRONY_Nagl_str_krotki_waski_4(this);
			FormStack.Stack.Add(executionControl);
			// The loop body only processes application events. The loop ends at the first
			// RowLoadData call that returns false.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			executionControl.ApplicationEvents();
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
			textDataPocz_STRONY_Nagl_STR_pelny_szeroki_4 = null;
			textDataPocz_STRONY_Nagl_STR_pelny_waski_4 = null;
			textDataPocz_STRONY_Koniec_strony_4 = null;
			textDataPocz_STRONY_Nagl_str_krotki_szeroki_4 = null;
			textDataPocz_STRONY_Nagl_str_krotki_waski_4 = null;
		}
		
		/// <summary>
		/// Writes the backing fields directly, so no dirty flag or event is raised. A null bool
		/// keeps the current value, while the string is always replaced by its ZeroStr form.
		/// </summary>
		public virtual void Run(bool? ParamPAR_Pelny_naglowek, string ParamPAR_Poziom)
		{
			if(ParamPAR_Pelny_naglowek != null) field_PAR_Pelny_naglowek = ParamPAR_Pelny_naglowek.Value;
			field_PAR_Poziom = Language.ZeroStr(ParamPAR_Poziom, FormatPAR_Poziom);
			Run();
		}
		
		/// <summary>
		/// Terminates the header-line procedure if one was obtained, then CloseForm closes it as
		/// well, so that procedure receives both calls in that order.
		/// </summary>
		public virtual void Terminate()
		{
			if(ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				ProgPlusiNagl_strony_linia_2_PROC.Terminate();
			};
			CloseForm();
		}

		/// <summary>
		/// Does nothing while no header-line procedure has been obtained, that is, on a first-page
		/// run.
		/// </summary>
		public virtual void CloseForm()
		{
			if(ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
			};
		}
		
		/// <summary>
		/// Keys are disabled while a row loads and re-enabled on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool ret;
			// exitLoop starts true, so the || short-circuits and the Esc poll is never called.
			// Once CurrentDataRow is anything but -1, the call returns false at once.
			bool exitLoop = true;
			exitLoop = exitLoop || Keyboard.PoolEscKey();
			if (executionControl.CurrentDataRow != -1) 
				if (exitLoop) 
				{ executionControl.DisableKeys = false; return false; };
			// If CurrentDataRow was -1, this always succeeds. CurrentDataRow is then set to the
			// row number, so the next call sees a loaded row and ends the loop. The loop body
			// therefore runs at most once.
			ret = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (ret) 
			{ 
				ResetDirty();
				executionControl.DisableKeys = false; 
				return true; 
			};
			ResetDirty();
			executionControl.DisableKeys = false; 
			return false;
		}
		
		/// <summary>
		/// Always reports a row as available. It loads nothing.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		

		/// <summary>
		/// Passes the key handling on to the header-line procedure when present, ignores its
		/// result, and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
			};
			return false;
		}
		

	}
} 
