/*
 * Prints the top-of-page section of a report. If a page header was printed before, it closes the
 * current page with an end-of-page record, advances the page number, rebuilds the second header
 * line through a helper program and prints a continuation header. Otherwise it prints the full
 * first header once and sets the header-printed flag. Page state lives on the ancestor four parent
 * links up, and output is appended through the IODrukarkaEkranPlik of the ancestor three links up.
 * Run drives a one-step row loop, then TaskFinalize does all the printing and Terminate closes the
 * helper program.
 */
namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Windows.Forms;

	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;

	/// <summary>
	/// Each of the three fields (PAR_Pelny_naglowek, PAR_Poziom, v_ewent_nz_stan) follows the same
	/// pattern: a backing field, a dirty flag, a change event and a FieldStack registration. Only
	/// TaskFinalize reads them to shape the header.
	/// </summary>
	public class Pocz_STRONY_1
	{
		/// <summary>
		/// Created fresh on each Run() and pushed onto FormStack.Stack for the duration of that
		/// run; RowLoadData reads and writes its CurrentDataRow and DisableKeys.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Name-based access to the three fields; built by RegisterFields, which both constructors
		/// call, so it is non-null after construction.
		/// </summary>
		public FieldStack reflect;
		/// <summary>-Pelny naglowek</summary>
		public bool field_PAR_Pelny_naglowek; // PAR_Pelny_naglowek
		// format = "X"
		public bool isDirty_PAR_Pelny_naglowek;
		// format = "X"
		public bool isDirty_PAR_Poziom;
		// format = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"
		public bool isDirty_v_ewent_nz_stan;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Zbiorowka parent;
		/// <summary>
		/// Leaves parent null, and TaskFinalize dereferences parent.parent through
		/// parent.parent.parent.parent. An instance built this way cannot complete Run(); use the
		/// Zbiorowka overload or Provide.
		/// </summary>
		public Pocz_STRONY_1() : base()
		{
			this.RegisterFields();
		}
		public Pocz_STRONY_1(Zbiorowka parentControl) : base()
		{
			this.parent = parentControl;
			this.RegisterFields();
		}
		/// <summary>
		/// These instances are built at the start of Run() and nulled at its end. TaskFinalize does
		/// not use them; it appends by report type through IODrukarkaEkranPlik.Append instead.
		/// </summary>
		private Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_5 textDataPocz_STRONY_Nagl_STR_pelny_szeroki_5;
		private Report_Pocz_STRONY_Nagl_STR_pelny_waski_5 textDataPocz_STRONY_Nagl_STR_pelny_waski_5;
		private Report_Pocz_STRONY_Koniec_strony_5 textDataPocz_STRONY_Koniec_strony_5;
		private Report_Pocz_STRONY_Nagl_str_krotki_szeroki_5 textDataPocz_STRONY_Nagl_str_krotki_szeroki_5;
		private Report_Pocz_STRONY_Nagl_str_krotki_waski_5 textDataPocz_STRONY_Nagl_str_krotki_waski_5;
		public virtual string FormatPAR_Pelny_naglowek
		{
			get
			{
				return "X";
			}
		}
		/// <summary>
		/// The setter raises the dirty flag and the update event only when the value actually
		/// changes, so assigning the current value again is silent.
		/// </summary>
		public virtual bool PAR_Pelny_naglowek
		{
			get
			{
				return this.field_PAR_Pelny_naglowek;
			}
			set
			{
				if (this.field_PAR_Pelny_naglowek != value)
				{
					this.field_PAR_Pelny_naglowek = value;
					this.isDirty_PAR_Pelny_naglowek = true;
					if (eventUpdate_PAR_Pelny_naglowek != null)
					{
						eventUpdate_PAR_Pelny_naglowek(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// Text view of PAR_Pelny_naglowek, converted with Language.Str and Language.ValBool using
		/// format_PAR_Pelny_naglowek. Writing here goes through the PAR_Pelny_naglowek setter, so
		/// the dirty and event rules apply.
		/// </summary>
		public virtual string PAR_Pelny_naglowek_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(this.PAR_Pelny_naglowek, format_PAR_Pelny_naglowek);
			}
			set
			{
				this.PAR_Pelny_naglowek = KMPRuntime.Lang.Language.ValBool(value, format_PAR_Pelny_naglowek, null, false);
			}
		}

	public event EventHandler eventUpdate_PAR_Pelny_naglowek;
		private const string format_PAR_Pelny_naglowek = "X";
		public virtual string FormatPAR_Poziom
		{
			get
			{
				return "X";
			}
		}
		/// <summary>
		/// Starts as the normalised form of the empty string, not null, so comparisons with
		/// Strings.StrEquals in TaskFinalize see a defined value before any input arrives.
		/// </summary>
		public string field_PAR_Poziom = KMPRuntime.Lang.Language.ZeroStr("", format_PAR_Poziom); // PAR_Poziom
		public virtual string PAR_Poziom
		{
			get
			{
				return this.field_PAR_Poziom;
			}
			set
			{
				// Both sides are compared after ZeroStr normalisation with format_PAR_Poziom. Two
				// inputs that normalise to the same string count as no change, so no flag is set
				// and no event is fired.
				if (this.field_PAR_Poziom != KMPRuntime.Lang.Language.ZeroStr(value, format_PAR_Poziom))
				{
					this.field_PAR_Poziom = KMPRuntime.Lang.Language.ZeroStr(value, format_PAR_Poziom);
					this.isDirty_PAR_Poziom = true;
					if (eventUpdate_PAR_Poziom != null)
					{
						eventUpdate_PAR_Poziom(this, null);
					}
				}
			}
		}

		public event EventHandler eventUpdate_PAR_Poziom;
		private const string format_PAR_Poziom = "X";
		public virtual string Formatv_ewent_nz_stan
		{
			get
			{
				return format_v_ewent_nz_stan;
			}
		}
		/// <summary>
		/// Holds the text appended after ", " in the level-"O" header. TaskFinalize assigns it only
		/// when the plant range and the station range each hold a single value; otherwise it keeps
		/// its previous or initial value.
		/// </summary>
		public string field_v_ewent_nz_stan = KMPRuntime.Lang.Language.ZeroStr("", format_v_ewent_nz_stan); // v_ewent_nz_stan
		public virtual string v_ewent_nz_stan
		{
			get
			{
				return this.field_v_ewent_nz_stan;
			}
			set
			{
				// Same normalise-then-compare rule as PAR_Poziom, but using the long
				// format_v_ewent_nz_stan.
				if (this.field_v_ewent_nz_stan != KMPRuntime.Lang.Language.ZeroStr(value, format_v_ewent_nz_stan))
				{
					this.field_v_ewent_nz_stan = KMPRuntime.Lang.Language.ZeroStr(value, format_v_ewent_nz_stan);
					this.isDirty_v_ewent_nz_stan = true;
					if (eventUpdate_v_ewent_nz_stan != null)
					{
						eventUpdate_v_ewent_nz_stan(this, null);
					}
				}
			}
		}

	public event EventHandler eventUpdate_v_ewent_nz_stan;
		private const string format_v_ewent_nz_stan = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// Each registration supplies four delegates: a getter, a setter that goes through the
		/// property (dirty flag and event), a setter that writes the backing field directly
		/// (neither), and a dirty-flag reader. Callers choose between the two setters depending on
		/// whether change tracking should fire.
		/// </summary>
		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);
				this.reflect.Register("PAR -Pelny naglowek", null, typeof(bool), 
					new FieldStack.GetValue (() => 
					{ 
						return PAR_Pelny_naglowek; 
					})
				, 
				new FieldStack.SetValue (val => 
				{ 
					PAR_Pelny_naglowek = (bool) val;
				})
				, 
				new FieldStack.SetValue (val => 
				{ 
					field_PAR_Pelny_naglowek = (bool) val; 
				})
				, 
				new FieldStack.IsDirty (() => 
				{ 
					return isDirty_PAR_Pelny_naglowek;
				})
				);
			this.reflect.Register("PAR -Poziom", null, typeof(string), 
					new FieldStack.GetValue (() => 
					{ 
						return PAR_Poziom; 
					})
				, 
				new FieldStack.SetValue (val => 
				{ 
					PAR_Poziom = (string) val;
				})
				, 
				new FieldStack.SetValue (val => 
				{ 
					field_PAR_Poziom = (string) val; 
				})
				, 
				new FieldStack.IsDirty (() => 
				{ 
					return isDirty_PAR_Poziom;
				})
				);
			this.reflect.Register("v-ewent.nz.stan", null, typeof(string), 
					new FieldStack.GetValue (() => 
					{ 
						return v_ewent_nz_stan; 
					})
				, 
				new FieldStack.SetValue (val => 
				{ 
					v_ewent_nz_stan = (string) val;
				})
				, 
				new FieldStack.SetValue (val => 
				{ 
					field_v_ewent_nz_stan = (string) val; 
				})
				, 
				new FieldStack.IsDirty (() => 
				{ 
					return isDirty_v_ewent_nz_stan;
				})
				);
		}

		/// <summary>
		/// Clears all three dirty flags. RowLoadData calls it after every DataInitialize, whether
		/// or not that call succeeded.
		/// </summary>
		private void ResetDirty()
		{
			this.isDirty_PAR_Pelny_naglowek = false;
			this.isDirty_PAR_Poziom = false;
			this.isDirty_v_ewent_nz_stan = false;
		}
		// Provide (java-style) method to create an instance of this class
		public static Pocz_STRONY_1 Provide(Zbiorowka parentControl)
		{
			return new Pocz_STRONY_1(parentControl);
		}
		/// <summary>
		/// Contains all of the printing, and runs once after the row loop. Exactly one of the two
		/// top-level blocks runs: the first needs Czy_byl_NAGL_wydruku true and does not itself
		/// change that flag, while the second needs it false and sets it true at its end.
		/// </summary>
		private void TaskFinalize()
		{
			// This applies only when P_zakl_od equals P_zakl_do on SY_zakladu_Z and P_StanKosz_od
			// equals P_StanKosz_do on Konto_anal_. It sets v_ewent_nz_stan from the station number
			// and the NaStan of tableAMStanKoszLink12, and the "O" header text reuses it under the
			// same test.
			if (parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z && parent.parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.parent.P_StanKosz_do.Konto_anal_)
			{
				v_ewent_nz_stan = "stanowisko " + Language.Str(parent.parent.tableAMStanKoszLink12.SyStan, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink12.NaStan;
			}

			// Set on every call, before either header branch runs.
			parent.parent.v_rozp_od_n_str_ = true;

			if (parent.parent.parent.parent.Czy_byl_NAGL_wydruku)
			{
				// The page number is advanced before anything is printed, so the end-of-page
				// record and the helper program both see the new value. For example, 3 becomes 4,
				// and 4 is what both receive.
				parent.parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.parent.v_NR_Strony_wydruku + 1;
				parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Koniec_strony_5), new object[] { Language.Str(parent.parent.parent.parent.v_NR_Strony_wydruku, "######"), Language.Str(Language.ToOldChar(12), "X") }, new object[0], new object[0]);
				// Obtains the helper through the class repository and keeps it in
				// ProgPlusiNagl_strony_linia_2_PROC, so Terminate, CloseForm and ProcessKeys can
				// reach it later. On a run that takes only the first-header branch it stays unset.
				ProgPlusiNagl_strony_linia_2_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
				ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.parent.P_szerokosc_wydruku, parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.parent.parent.v_NR_Strony_wydruku, parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
				// Copies back the width, title line, page number and second header line the helper
				// produced, so the continuation headers printed below use its output rather than
				// the values passed in.
				parent.parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
				parent.parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				// Of the four header layouts, exactly one is printed per continuation. A wide
				// report with a full header selected, through PAR_Pelny_naglowek or
				// P_Nagl_na_stron_, prints pelny_szeroki; wide with neither prints krotki_szeroki;
				// the same split for narrow prints pelny_waski or krotki_waski.
				if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					if (PAR_Pelny_naglowek || parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
					{
						// The last field depends on PAR_Poziom. "Z" gives "Zakład" with the plant
						// code and name. "S" adds " Stanowisko" with the station code and name.
						// "O" gives "Zbiorówka - " followed by one plant, or "zakłady od X do Y",
						// plus ", " and v_ewent_nz_stan when both ranges are single. Any other
						// value gives an empty string before formatting.
						parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_5), new object[] { Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((Strings.StrEquals(PAR_Poziom, "Z") || Strings.StrEquals(PAR_Poziom, "S") ? "Zakład " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink6.NaZak : "") + (Strings.StrEquals(PAR_Poziom, "S") ? " Stanowisko " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink12.NaStan : "") + (Strings.StrEquals(PAR_Poziom, "O") ? "Zbiorówka - " + (parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z ? Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " " + Strings.STrim(parent.parent.tableAMSZaklLink6.NaZak) : "zakłady od " + Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0")) + (parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z && parent.parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.parent.P_StanKosz_do.Konto_anal_ ? ", " + Strings.STrim(v_ewent_nz_stan) : "") : ""), format_v_ewent_nz_stan) }, new object[0], new object[0]);
					}
				}

				// This is the complement of the full-header test above for wide reports, so a wide
				// report never gets both a full and a short header.
				if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P && !PAR_Pelny_naglowek && !parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
				{
					parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_str_krotki_szeroki_5), new object[] { Language.Str(parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((Strings.StrEquals(PAR_Poziom, "Z") || Strings.StrEquals(PAR_Poziom, "S") ? "Zakład " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink6.NaZak : "") + (Strings.StrEquals(PAR_Poziom, "S") ? " Stanowisko " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink12.NaStan : "") + (Strings.StrEquals(PAR_Poziom, "O") ? "Zbiorówka - " + (parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z ? Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " " + Strings.STrim(parent.parent.tableAMSZaklLink6.NaZak) : "zakłady od " + Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0")) + (parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z && parent.parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.parent.P_StanKosz_do.Konto_anal_ ? ", " + Strings.STrim(v_ewent_nz_stan) : "") : ""), format_v_ewent_nz_stan) }, new object[0], new object[0]);
				}

				if (!parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					if (PAR_Pelny_naglowek || parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
					{
						parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_STR_pelny_waski_5), new object[] { Language.Str(parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((Strings.StrEquals(PAR_Poziom, "Z") || Strings.StrEquals(PAR_Poziom, "S") ? "Zakład " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink6.NaZak : "") + (Strings.StrEquals(PAR_Poziom, "S") ? " Stanowisko " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink12.NaStan : "") + (Strings.StrEquals(PAR_Poziom, "O") ? "Zbiorówka - " + (parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z ? Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " " + Strings.STrim(parent.parent.tableAMSZaklLink6.NaZak) : "zakłady od " + Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0")) + (parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z && parent.parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.parent.P_StanKosz_do.Konto_anal_ ? ", " + Strings.STrim(v_ewent_nz_stan) : "") : ""), format_v_ewent_nz_stan) }, new object[0], new object[0]);
					}
				}

				if (!parent.parent.parent.parent.P_Szeroki.Tak_Nie_P && !PAR_Pelny_naglowek && !parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
				{
					parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_str_krotki_waski_5), new object[] { Language.Str(parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((Strings.StrEquals(PAR_Poziom, "Z") || Strings.StrEquals(PAR_Poziom, "S") ? "Zakład " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink6.NaZak : "") + (Strings.StrEquals(PAR_Poziom, "S") ? " Stanowisko " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink12.NaStan : "") + (Strings.StrEquals(PAR_Poziom, "O") ? "Zbiorówka - " + (parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z ? Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " " + Strings.STrim(parent.parent.tableAMSZaklLink6.NaZak) : "zakłady od " + Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0")) + (parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z && parent.parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.parent.P_StanKosz_do.Konto_anal_ ? ", " + Strings.STrim(v_ewent_nz_stan) : "") : ""), format_v_ewent_nz_stan) }, new object[0], new object[0]);
				}

				// This resets the line counter for the new page to the header's length. It tests
				// the same condition as the header blocks above, so the length counted matches the
				// header actually printed.
				parent.parent.parent.parent.v_NR_Lini = PAR_Pelny_naglowek || parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P ? parent.parent.parent.parent.v_dl_nagl_PELNEGO : parent.parent.parent.parent.v_dl_nagl_KROTK_;
			}

			// Reached only on the first call for a report, when no header has been printed yet.
			// The full layout is printed regardless of PAR_Pelny_naglowek and P_Nagl_na_stron_.
			if (!parent.parent.parent.parent.Czy_byl_NAGL_wydruku)
			{
				if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					// Czy_byl_NAGL_wydruku is false inside this block, so the conditional passes
					// an empty string as the first field, while the narrow layout below passes
					// v_Linia_nagl_strony.
					parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_5), new object[] { Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((Strings.StrEquals(PAR_Poziom, "Z") || Strings.StrEquals(PAR_Poziom, "S") ? "Zakład " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink6.NaZak : "") + (Strings.StrEquals(PAR_Poziom, "S") ? " Stanowisko " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink12.NaStan : "") + (Strings.StrEquals(PAR_Poziom, "O") ? "Zbiorówka - " + (parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z ? Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " " + Strings.STrim(parent.parent.tableAMSZaklLink6.NaZak) : "zakłady od " + Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0")) + (parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z && parent.parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.parent.P_StanKosz_do.Konto_anal_ ? ", " + Strings.STrim(v_ewent_nz_stan) : "") : ""), format_v_ewent_nz_stan) }, new object[0], new object[0]);
				}

				if (!parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_STR_pelny_waski_5), new object[] { Language.Str(parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((Strings.StrEquals(PAR_Poziom, "Z") || Strings.StrEquals(PAR_Poziom, "S") ? "Zakład " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink6.NaZak : "") + (Strings.StrEquals(PAR_Poziom, "S") ? " Stanowisko " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink12.NaStan : "") + (Strings.StrEquals(PAR_Poziom, "O") ? "Zbiorówka - " + (parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z ? Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " " + Strings.STrim(parent.parent.tableAMSZaklLink6.NaZak) : "zakłady od " + Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0")) + (parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z && parent.parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.parent.P_StanKosz_do.Konto_anal_ ? ", " + Strings.STrim(v_ewent_nz_stan) : "") : ""), format_v_ewent_nz_stan) }, new object[0], new object[0]);
				}

				// Setting the flag here routes every later call through the continuation branch
				// instead.
				parent.parent.parent.parent.Czy_byl_NAGL_wydruku = true;
				// Adds the full-header length to the current count rather than resetting it. For
				// example, a count of 0 with v_dl_nagl_PELNEGO of 8 gives 8.
				parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + parent.parent.parent.parent.v_dl_nagl_PELNEGO;
			}
		}

		/// <summary>
		/// Unset until TaskFinalize reaches the continuation branch; every use outside TaskFinalize
		/// checks it for null first.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
		// Call (java-style) run method of this class
		public virtual void Run()
		{
			// A new control object is made on every Run(), so CurrentDataRow starts at whatever
			// ExecutionControl's constructor gives it, not at a value left by an earlier run.
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			this.textDataPocz_STRONY_Nagl_STR_pelny_szeroki_5 = new Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_5(this);
			this.textDataPocz_STRONY_Nagl_STR_pelny_waski_5 = new Report_Pocz_STRONY_Nagl_STR_pelny_waski_5(this);
			this.textDataPocz_STRONY_Koniec_strony_5 = new Report_Pocz_STRONY_Koniec_strony_5(this);
			this.textDataPocz_STRONY_Nagl_str_krotki_szeroki_5 = new Report_Pocz_STRONY_Nagl_str_krotki_szeroki_5(this);
			this.textDataPocz_STRONY_Nagl_str_krotki_waski_5 = new Report_Pocz_STRONY_Nagl_str_krotki_waski_5(this);
			// The control stays on FormStack.Stack through the row loop, TaskFinalize and
			// Terminate, and is removed only after all three finish.
			FormStack.Stack.Add(executionControl);
			// DataInitialize always succeeds, so the loop ends only when RowLoadData's guard
			// returns false. If CurrentDataRow starts at -1, row 0 loads and the call for row 1
			// stops the loop, giving one ApplicationEvents pass.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				executionControl.ApplicationEvents();
			}

			// Printing happens after the loop and before Terminate, because Terminate shuts down
			// the helper program that TaskFinalize may have just used.
			TaskFinalize();
			this.Terminate();
			FormStack.Stack.Remove(executionControl);
			this.textDataPocz_STRONY_Nagl_STR_pelny_szeroki_5 = null;
			this.textDataPocz_STRONY_Nagl_STR_pelny_waski_5 = null;
			this.textDataPocz_STRONY_Koniec_strony_5 = null;
			this.textDataPocz_STRONY_Nagl_str_krotki_szeroki_5 = null;
			this.textDataPocz_STRONY_Nagl_str_krotki_waski_5 = null;
		}

		// Call (java-style) run method of this class
		public virtual void Run(bool? ParamPAR_Pelny_naglowek, string ParamPAR_Poziom)
		{
			// Both parameters are written to the backing fields directly, bypassing the setters,
			// so no dirty flag is raised and no update event fires. A null PAR_Pelny_naglowek
			// keeps the current value, while PAR_Poziom is always replaced with its normalised
			// form.
			if (ParamPAR_Pelny_naglowek != null)
			{
				this.field_PAR_Pelny_naglowek = (bool)ParamPAR_Pelny_naglowek;
			}

			this.field_PAR_Poziom = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_Poziom, FormatPAR_Poziom);
			this.Run();
		}

		// Call (java-style) terminate method of this class
		public virtual void Terminate()
		{
			// The helper is terminated first, and then CloseForm closes its form as well, so the
			// helper receives Terminate followed by CloseForm.
			if (this.ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				this.ProgPlusiNagl_strony_linia_2_PROC.Terminate();
			}

			this.CloseForm();
		}

		// Call (java-style) close form method of this class
		public virtual void CloseForm()
		{
			if (this.ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				this.ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys are disabled while a row loads, and every return path turns them back on.
			this.executionControl.DisableKeys = true;
			bool status;
			bool keyEvents = true;
			// keyEvents is already true, so the OR short-circuits and PoolEscKey is not evaluated;
			// keyEvents stays true.
			keyEvents = keyEvents || Keyboard.PoolEscKey();
			// Because keyEvents is always true here, any call made after a row has been recorded
			// (CurrentDataRow not -1) returns false without loading.
			if (this.executionControl.CurrentDataRow != -1)
			{
				if (keyEvents)
				{
					this.executionControl.DisableKeys = false;
					return false;
				}
			}

			status = this.DataInitialize(RowNumber);
			// The row number is recorded whatever DataInitialize returned, which arms the guard
			// above for the next call.
			this.executionControl.CurrentDataRow = RowNumber;
			if (status)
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
		/// Loads nothing and reports success for every row number.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}

		/// <summary>
		/// Forwards the key handling to the helper when it exists, and always reports false to the
		/// caller regardless of what the helper did.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (this.ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				this.ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
			}

			return false;
		}
	}

}
