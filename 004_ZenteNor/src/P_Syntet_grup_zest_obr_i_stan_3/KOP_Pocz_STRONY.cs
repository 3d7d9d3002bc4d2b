/*
 * Prints the page break and page header of a report whose counters and texts live on ancestors
 * reached through parent. Run opens an execution context, runs a load loop that lets one row
 * through, and then calls TaskFinalize, which does the real work. While the ancestor flag
 * Czy_byl_NAGL_wydruku is false, it prints a full header and sets the flag. Once the flag is set,
 * it prints a page-end line, has IPlusiNagl_strony_linia_2_PROC rebuild the header text, and
 * prints one of four headers chosen by width and by full-or-short. The parameters
 * PAR_Pelny_naglowek and PAR_Poziom steer that choice and the level text in the header.
 */
#region Imports
using System;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Report;
using KMPRuntime.Flow;
#endregion

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
	/// <summary>
	/// Holds two parameters and their dirty flags, and keeps a link to the subprogram it calls.
	/// Every report row it appends goes to the output of the ancestor three levels up.
	/// </summary>
	public class KOP_Pocz_STRONY
	{
		
		#region fields rim
		/// <summary>
		/// Created anew by each Run and registered on FormStack for the length of that run.
		/// RowLoadData uses its CurrentDataRow to stop the load loop.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built by RegisterFields in both constructors, so the two parameters can be read and
		/// written by their registered names.
		/// </summary>
		public FieldStack reflect;
		#endregion fields rim
		#region fields mapper
		
		
		/// <summary>
		/// The same "X" format is used for reading, writing and text conversion of
		/// PAR_Pelny_naglowek.
		/// </summary>
		private const string format_PAR_Pelny_naglowek = "X";
		public bool field_PAR_Pelny_naglowek;
		/// <summary>
		/// Set only when the setter really changes the value, and cleared by ResetDirty after each
		/// row load.
		/// </summary>
		public bool isDirty_PAR_Pelny_naglowek;
		
		private const string format_PAR_Poziom = "X";
		/// <summary>
		/// Starts as ZeroStr of the empty string under format "X", the same normalization the
		/// setter applies to every value.
		/// </summary>
		public string field_PAR_Poziom = Language.ZeroStr("", format_PAR_Poziom);
		public bool isDirty_PAR_Poziom;
		#endregion fields mapper
		
		#region parent
		
		/// <summary>
		/// The constructor with a parent sets this field; the parameterless one leaves it null.
		/// TaskFinalize dereferences parent at every step, so Run needs it set.
		/// </summary>
		[ParentProgram(false, true)]
		public Zbiorowka parent;
		#endregion parent
		#region report
		/// <summary>
		/// The five report objects are created at the start of Run and set to null at its end, so
		/// they exist only while TaskFinalize appends rows.
		/// </summary>
		private Report_KOP_Pocz_STRONY_Nagl_STR_pelny_szeroki textDataKOP_Pocz_STRONY_Nagl_STR_pelny_szeroki;
		
		private Report_KOP_Pocz_STRONY_Nagl_STR_pelny_waski textDataKOP_Pocz_STRONY_Nagl_STR_pelny_waski;
		
		private Report_KOP_Pocz_STRONY_Koniec_strony textDataKOP_Pocz_STRONY_Koniec_strony;
		
		private Report_KOP_Pocz_STRONY_Nagl_str_krotki_szeroki textDataKOP_Pocz_STRONY_Nagl_str_krotki_szeroki;
		
		private Report_KOP_Pocz_STRONY_Nagl_str_krotki_waski textDataKOP_Pocz_STRONY_Nagl_str_krotki_waski;
		
		#endregion report
		#region progs

		/// <summary>
		/// Stays null until the first TaskFinalize that runs with the header flag already set, so
		/// Terminate, CloseForm and ProcessKeys check it for null first.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
		#endregion progs
		#region events

		/// <summary>
		/// Raised by the property setters only on a real change of value, with null event
		/// arguments.
		/// </summary>
		public event System.EventHandler eventUpdate_PAR_Pelny_naglowek;
		public event System.EventHandler eventUpdate_PAR_Poziom;
		#endregion events
		#region bound
		/// <summary>
		/// Leaves parent null; assign it before Run, because TaskFinalize reads through it.
		/// </summary>
		public KOP_Pocz_STRONY()
		{
			RegisterFields();
		}
		/// <summary>
		/// Stores the parent before RegisterFields, although registration itself does not use it.
		/// </summary>
		public KOP_Pocz_STRONY(Zbiorowka parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		#endregion bound
		#region mapper
		public virtual string FormatPAR_Pelny_naglowek 
		{
			get
			{
				return format_PAR_Pelny_naglowek;
			}
		}
		
		/// <summary>
		/// Changing the value marks it dirty and raises eventUpdate_PAR_Pelny_naglowek; setting the
		/// same value does nothing.
		/// </summary>
		public virtual bool PAR_Pelny_naglowek
		{
			get {
				return field_PAR_Pelny_naglowek;
			}
			set {
				// The comparison keeps repeated assignments of the same value from raising the
				// event or marking the field dirty.
				if(field_PAR_Pelny_naglowek != value)
				{
					field_PAR_Pelny_naglowek = value;
					isDirty_PAR_Pelny_naglowek = true;
					if( eventUpdate_PAR_Pelny_naglowek != null ) { eventUpdate_PAR_Pelny_naglowek (this, null); }
				}
			}
		}
		/// <summary>
		/// Text view of PAR_Pelny_naglowek. The getter formats the flag with the "X" format, and
		/// the setter parses text with ValBool and passes it through the bool setter, so dirty
		/// marking and the event still apply.
		/// </summary>
		public virtual string PAR_Pelny_naglowek_String
		{
			get {
				return Language.Str((object)PAR_Pelny_naglowek, format_PAR_Pelny_naglowek);
			}
			set {
				// The null and false arguments are passed straight to ValBool; what it returns for
				// text it cannot read is decided there.
				PAR_Pelny_naglowek = Language.ValBool(value, format_PAR_Pelny_naglowek, null, false);
			}
		}

		
		public virtual string FormatPAR_Poziom 
		{
			get
			{
				return format_PAR_Poziom;
			}
		}
		
		/// <summary>
		/// PAR_Poziom selects the level text in the header: "Z", "S" and "O" each add text, and any
		/// other value adds nothing.
		/// </summary>
		public virtual string PAR_Poziom
		{
			get {
				return field_PAR_Poziom;
			}
			set {
				// The incoming value is normalized before the comparison, so two inputs that
				// normalize to the same string count as no change.
				if(field_PAR_Poziom != Language.ZeroStr(value, format_PAR_Poziom))
				{
					field_PAR_Poziom = Language.ZeroStr(value, format_PAR_Poziom);
					isDirty_PAR_Poziom = true;
					if( eventUpdate_PAR_Poziom != null ) { eventUpdate_PAR_Poziom (this, null); }
				}
			}
		}
		#endregion mapper
		/// <summary>
		/// Registers each parameter under a display name with four delegates: a getter, a setter
		/// through the property, a raw setter that writes the field without dirty marking or event,
		/// and a dirty-flag reader.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// The raw setter writes field_PAR_Pelny_naglowek directly, so values loaded that way
			// neither raise eventUpdate_PAR_Pelny_naglowek nor mark the field dirty.
			reflect.Register("PAR -Pelny naglowek", null, typeof(bool), ()=>{ return PAR_Pelny_naglowek; }, (val)=>{ PAR_Pelny_naglowek = (bool) val; }, (val)=>{ field_PAR_Pelny_naglowek = (bool)val; }, ()=>{ return isDirty_PAR_Pelny_naglowek; });
				reflect.Register("PAR -Poziom", null, typeof(string), ()=>{ return PAR_Poziom; }, (val)=>{ PAR_Poziom = (string) val; }, (val)=>{ field_PAR_Poziom = (string)val; }, ()=>{ return isDirty_PAR_Poziom; });
		}
		
		/// <summary>
		/// Called by RowLoadData after DataInitialize, so changes made while a row loads are not
		/// reported as dirty.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_PAR_Pelny_naglowek = false;
			isDirty_PAR_Poziom = false;
		}

		/// <summary>
		/// Factory that always builds the instance with its parent set, which TaskFinalize needs.
		/// </summary>
		public static KOP_Pocz_STRONY Provide(Zbiorowka parentControl)
		{
			return new KOP_Pocz_STRONY(parentControl);
		}

		/// <summary>
		/// Runs once per Run, after the load loop. The two outer branches test
		/// Czy_byl_NAGL_wydruku, and the first branch does not change it, so exactly one of them
		/// runs.
		/// </summary>
		private void TaskFinalize()
		{
			// Sets the flag on the ancestor two levels up each time, whichever branch follows.
			parent.parent.v_rozp_od_n_str_ = true;
			// True means a header has already been printed, so this call ends the current page and
			// starts a new one.
			if(parent.parent.parent.parent.Czy_byl_NAGL_wydruku)
			{
				// The page number goes up before the page-end row is appended, so that row prints
				// the new number.
				parent.parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.parent.v_NR_Strony_wydruku + 1;
				// Appends the page-end row with two values: the page number formatted with
				// "######" and the text made from ToOldChar(12) with format "X".
				parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_KOP_Pocz_STRONY_Koniec_strony), new object[] { Language.Str(parent.parent.parent.parent.v_NR_Strony_wydruku, "######"), Language.Str(Language.ToOldChar(12), "X") }, new object[0], new object[0]);
				// The subprogram is fetched from the repository again on every page and replaces
				// any earlier reference.
				ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
				// The four ancestor values are passed in, and after the call they are copied back
				// from the subprogram's properties, so the subprogram can change any of them.
				ProgPlusiNagl_strony_linia_2_PROC.Run(
					parent.parent.parent.parent.P_szerokosc_wydruku // P_Szerokosc_wydruku I(3) [0080] 
					,parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku // Tytul_wydruku A(74) [0003] CZn(128)
					,parent.parent.parent.parent.v_NR_Strony_wydruku // P_strona_NR_strony_wydruku I(6) [0080] CZn(128)
					,parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku // P_Linia_2_Tekst A(125) [0080] CZn(128)
				);
				// These copy-backs must come before the header rows, because the header prints
				// v_Linia_nagl_strony after this update.
				parent.parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
				parent.parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				// Together with the three ifs after it, this covers every combination of wide or
				// narrow and full or short, so exactly one header row is appended. Full is used
				// when PAR_Pelny_naglowek or P_Nagl_na_stron_ is true.
				if(parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					// Every header row has four values: the header text, the print symbol, the
					// operator line and a level text. With PAR_Poziom "S" the level text is
					// "Zakład", plant code and name, then " Stanowisko", post code and name. With
					// "Z" the station part is left out. With "O" it shows one plant when P_zakl_od
					// equals P_zakl_do, and otherwise the range "- zakłady od … do …".
					if(this.PAR_Pelny_naglowek ||parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
					{
						parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_KOP_Pocz_STRONY_Nagl_STR_pelny_szeroki), new object[] { Language.Str(parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, new string('U', 9)), Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((Strings.StrEquals(this.PAR_Poziom, "Z") || Strings.StrEquals(this.PAR_Poziom, "S") ? "Zakład " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink6.NaZak : "") + (Strings.StrEquals(this.PAR_Poziom, "S") ? " Stanowisko " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink12.NaStan : "") +(Strings.StrEquals(this.PAR_Poziom, "O") ? "Zbiorówka " +(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z ? "zakład " + Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "N#3P0Z0") + " " + parent.parent.tableAMSZaklLink6.NaZak : "- zakłady od " + Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0")) : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
					}
				}
				// Short wide header: it is used only when both the parameter and P_Nagl_na_stron_
				// are false.
				if(parent.parent.parent.parent.P_Szeroki.Tak_Nie_P&&!this.PAR_Pelny_naglowek && !parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
				{
					parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_KOP_Pocz_STRONY_Nagl_str_krotki_szeroki), new object[] { Language.Str(parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, new string('U', 9)), Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((Strings.StrEquals(this.PAR_Poziom, "Z") || Strings.StrEquals(this.PAR_Poziom, "S") ? "Zakład " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink6.NaZak : "") + (Strings.StrEquals(this.PAR_Poziom, "S") ? " Stanowisko " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink12.NaStan : "") +(Strings.StrEquals(this.PAR_Poziom, "O") ? "Zbiorówka " +(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z ? "zakład " + Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "N#3P0Z0") + " " + parent.parent.tableAMSZaklLink6.NaZak : "- zakłady od " + Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0")) : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
				// Narrow counterpart of the wide full header above, chosen when P_Szeroki is
				// false.
				if(!parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					if(this.PAR_Pelny_naglowek ||parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
					{
						parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_KOP_Pocz_STRONY_Nagl_STR_pelny_waski), new object[] { Language.Str(parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, new string('U', 9)), Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((Strings.StrEquals(this.PAR_Poziom, "Z") || Strings.StrEquals(this.PAR_Poziom, "S") ? "Zakład " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink6.NaZak : "") + (Strings.StrEquals(this.PAR_Poziom, "S") ? " Stanowisko " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink12.NaStan : "") +(Strings.StrEquals(this.PAR_Poziom, "O") ? "Zbiorówka " +(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z ? "zakład " + Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "N#3P0Z0") + " " + parent.parent.tableAMSZaklLink6.NaZak : "- zakłady od " + Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0")) : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
					}
				}
				// Short narrow header, the last of the four cases.
				if(!parent.parent.parent.parent.P_Szeroki.Tak_Nie_P&&!this.PAR_Pelny_naglowek && !parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
				{
					parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_KOP_Pocz_STRONY_Nagl_str_krotki_waski), new object[] { Language.Str(parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, new string('U', 9)), Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((Strings.StrEquals(this.PAR_Poziom, "Z") || Strings.StrEquals(this.PAR_Poziom, "S") ? "Zakład " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink6.NaZak : "") + (Strings.StrEquals(this.PAR_Poziom, "S") ? " Stanowisko " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink12.NaStan : "") +(Strings.StrEquals(this.PAR_Poziom, "O") ? "Zbiorówka " +(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z ? "zakład " + Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "N#3P0Z0") + " " + parent.parent.tableAMSZaklLink6.NaZak : "- zakłady od " + Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0")) : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
				// The line counter is set here, not added to, because a new page starts counting
				// afresh after its header. PAR_Pelny_naglowek and P_Nagl_na_stron_ decide whether the full or
				// the short header length is used.
				parent.parent.parent.parent.v_NR_Lini = this.PAR_Pelny_naglowek || parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P ? parent.parent.parent.parent.v_dl_nagl_PELNEGO : parent.parent.parent.parent.v_dl_nagl_KROTK_;
			}
			// First header of the print: it is always the full form, whatever PAR_Pelny_naglowek
			// or P_Nagl_na_stron_ say, and no page-end row or page-number change comes before it.
			if(!parent.parent.parent.parent.Czy_byl_NAGL_wydruku)
			{
				if(parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					// Wide and narrow are the only choices here, decided by P_Szeroki alone.
					parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_KOP_Pocz_STRONY_Nagl_STR_pelny_szeroki), new object[] { Language.Str(parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, new string('U', 9)), Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((Strings.StrEquals(this.PAR_Poziom, "Z") || Strings.StrEquals(this.PAR_Poziom, "S") ? "Zakład " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink6.NaZak : "") + (Strings.StrEquals(this.PAR_Poziom, "S") ? " Stanowisko " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink12.NaStan : "") +(Strings.StrEquals(this.PAR_Poziom, "O") ? "Zbiorówka " +(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z ? "zakład " + Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "N#3P0Z0") + " " + parent.parent.tableAMSZaklLink6.NaZak : "- zakłady od " + Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0")) : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
				if(!parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_KOP_Pocz_STRONY_Nagl_STR_pelny_waski), new object[] { Language.Str(parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, new string('U', 9)), Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((Strings.StrEquals(this.PAR_Poziom, "Z") || Strings.StrEquals(this.PAR_Poziom, "S") ? "Zakład " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink6.NaZak : "") + (Strings.StrEquals(this.PAR_Poziom, "S") ? " Stanowisko " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink12.NaStan : "") +(Strings.StrEquals(this.PAR_Poziom, "O") ? "Zbiorówka " +(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z ? "zakład " + Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "N#3P0Z0") + " " + parent.parent.tableAMSZaklLink6.NaZak : "- zakłady od " + Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0")) : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
				// Setting the flag sends the next TaskFinalize into the page-break branch.
				parent.parent.parent.parent.Czy_byl_NAGL_wydruku = true;
				// Here the full header length is added to the line counter, unlike the page-break
				// branch, which overwrites it. For example, counter 0 and header length 6 give 6.
				parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + parent.parent.parent.parent.v_dl_nagl_PELNEGO;
			}
		}

		/// <summary>
		/// The order matters: the report objects and FormStack entry are set up before TaskFinalize
		/// appends rows, and Terminate runs before the entry is removed and the report objects are
		/// cleared.
		/// </summary>
		public virtual void Run()
		{
			// A new ExecutionControl per Run means the row counter in RowLoadData starts from
			// whatever this constructor sets.
			executionControl = new ExecutionControl('M', true, true, true, true);
			textDataKOP_Pocz_STRONY_Nagl_STR_pelny_szeroki = new Report_KOP_Pocz_STRONY_Nagl_STR_pelny_szeroki(this);
			textDataKOP_Pocz_STRONY_Nagl_STR_pelny_waski = new Report_KOP_Pocz_STRONY_Nagl_STR_pelny_waski(this);
			textDataKOP_Pocz_STRONY_Koniec_strony = new Report_KOP_Pocz_STRONY_Koniec_strony(this);
			textDataKOP_Pocz_STRONY_Nagl_str_krotki_szeroki = new Report_KOP_Pocz_STRONY_Nagl_str_krotki_szeroki(this);
			textDataKOP_Pocz_STRONY_Nagl_str_krotki_waski = new Report_KOP_Pocz_STRONY_Nagl_str_krotki_waski(this);
			FormStack.Stack.Add(executionControl);
			// DataInitialize always returns true and RowLoadData then sets CurrentDataRow to the
			// row number. The next call sees it is no longer -1 and stops, so the body runs once
			// unless something resets CurrentDataRow in between.
			for(int rowNumber = 0; RowLoadData(rowNumber); rowNumber++)
			{
				executionControl.ApplicationEvents();
			}
			// All header and page-end printing happens here, after the load loop.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
			// Clearing these references after the run means a later TaskFinalize outside Run would
			// find them null.
			textDataKOP_Pocz_STRONY_Nagl_STR_pelny_szeroki = null;
			textDataKOP_Pocz_STRONY_Nagl_STR_pelny_waski = null;
			textDataKOP_Pocz_STRONY_Koniec_strony = null;
			textDataKOP_Pocz_STRONY_Nagl_str_krotki_szeroki = null;
			textDataKOP_Pocz_STRONY_Nagl_str_krotki_waski = null;
		}

		/// <summary>
		/// Ends the subprogram only if one was fetched. Then CloseForm runs, which closes the
		/// subprogram's form after its Terminate.
		/// </summary>
		public virtual void Terminate()
		{
			if(ProgPlusiNagl_strony_linia_2_PROC != null) { ProgPlusiNagl_strony_linia_2_PROC.Terminate(); }
			CloseForm();
		}
		
		/// <summary>
		/// Only forwards to the subprogram; this class has no form of its own to close.
		/// </summary>
		public virtual void CloseForm()
		{
			if(ProgPlusiNagl_strony_linia_2_PROC != null) { ProgPlusiNagl_strony_linia_2_PROC.CloseForm(); }
		}

		/// <summary>
		/// Keys are disabled on entry and enabled again on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result;
			// Once CurrentDataRow holds a row, no further row is loaded and the loop in Run ends.
			if(executionControl.CurrentDataRow != -1)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			result = DataInitialize(RowNumber);
			// Stored whether or not initialization succeeded, so the next call stops either way.
			executionControl.CurrentDataRow = RowNumber;
			if(result)
			{
				// Both outcomes clear the dirty flags; they differ only in the value returned.
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		/// <summary>
		/// Always succeeds without reading anything, so the only row is an empty one.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}

		/// <summary>
		/// Forwards keys to the subprogram if one exists.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(ProgPlusiNagl_strony_linia_2_PROC != null)
				ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
			// Always returns false, whatever the subprogram does with the key.
			return false;
		}
	}
}
