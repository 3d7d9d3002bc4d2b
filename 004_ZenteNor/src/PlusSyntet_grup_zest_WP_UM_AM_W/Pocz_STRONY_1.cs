/*
 * Builds the page-start part of a printed report. When a heading has already been printed, it
 * closes the current page, refreshes the page heading line through a separate sub-program and
 * prints one of four heading layouts. On the first call it prints the full heading once.
 * PAR_Pelny_naglowek asks for the full heading, and PAR_Poziom picks the text of the line above
 * the frame. Run drives the row loop through RowLoadData, TaskFinalize does the printing, and
 * Terminate and CloseForm release the sub-program. All print state lives in ancestor objects
 * reached through parent chains, which this class reads and updates in place, so it needs a
 * parent.
 */
namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W
{
	using System;
	using System.Windows.Forms;
	using KMPRuntime.Report;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using ZenteNor.AllPrograms;

	public class Pocz_STRONY_1
	{
		/// <summary>
		/// Created anew by each Run call and kept on FormStack for the length of that run;
		/// RowLoadData reads and writes its CurrentDataRow and DisableKeys.
		/// </summary>
		public	ExecutionControl		executionControl;
		/* ::beg prototype 2.0:: */
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public	Zbirowka parent;
		/// <summary>
		/// Format passed to Language.Str and Language.ValBool when the flag is converted to and
		/// from text.
		/// </summary>
		private	const	string	format_PAR_Pelny_naglowek = "X";
		/// <summary>
		/// Backing value of PAR_Pelny_naglowek; Run(bool?, string) and the raw setter registered in
		/// RegisterFields write it directly, so those writes set no dirty flag and raise no update
		/// event.
		/// </summary>
		public	bool	field_PAR_Pelny_naglowek;
		/// <summary>
		/// Set by the property setter on a real change and cleared by ResetDirty on each
		/// RowLoadData pass that reaches DataInitialize.
		/// </summary>
		public	bool	isDirty_PAR_Pelny_naglowek;

		private	const	string	format_PAR_Poziom = "X";
		/// <summary>
		/// Starts in the same ZeroStr-normalized form that the setter and Run(bool?, string) store,
		/// so comparisons in the setter work from the first assignment.
		/// </summary>
		public	string	field_PAR_Poziom = Language.ZeroStr("", "X");
		public	bool	isDirty_PAR_Poziom;

		/// <summary>
		/// Registry of both parameters under display names, filled in RegisterFields, giving access
		/// to them without naming the fields.
		/// </summary>
		public	FieldStack	reflect;
		/// <summary>
		/// Stays null until TaskFinalize handles a page break after a heading was printed;
		/// Terminate, CloseForm and ProcessKeys test for null before forwarding to it.
		/// </summary>
		public	IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;


		/* ::end prototype 2.0:: */


		public	Pocz_STRONY_1()
		{
			// parent stays null here, and TaskFinalize dereferences parent, so an instance that
			// runs must come from the other constructor or Provide.
			RegisterFields();
		}

		public	Pocz_STRONY_1(Zbirowka parentControl)
		{
			/* :begin 2.0: */
			this.parent = parentControl;
			/* ::end prototype 2.0:: */

			RegisterFields();
		}

		public	virtual	String FormatPAR_Pelny_naglowek
		{
			get
			{
				return format_PAR_Pelny_naglowek;
			}
		}

		public	virtual	bool PAR_Pelny_naglowek
		{
			get
			{
				return field_PAR_Pelny_naglowek;
			}
			set
			{
				// Only a real change marks the field dirty and raises the event; assigning the
				// current value changes nothing.
				if (field_PAR_Pelny_naglowek != value)
				{
					field_PAR_Pelny_naglowek = value;
					isDirty_PAR_Pelny_naglowek = true;
					if (eventUpdate_PAR_Pelny_naglowek != null)
					{
						// Handlers receive null event arguments.
						eventUpdate_PAR_Pelny_naglowek(this, null);
					}
				}

			}
		}

		public	virtual	string PAR_Pelny_naglowek_String
		{
			get
			{
				// Text form of the flag using the "X" format both ways; the setter goes through
				// PAR_Pelny_naglowek, so a change still sets the dirty flag and raises the event.
				return	Language.Str(PAR_Pelny_naglowek, format_PAR_Pelny_naglowek);
			}
			set
			{
				PAR_Pelny_naglowek = Language.ValBool(value, format_PAR_Pelny_naglowek);
			}
		}

		public	event	EventHandler	eventUpdate_PAR_Pelny_naglowek;

		public	virtual	String FormatPAR_Poziom
		{
			get
			{
				return format_PAR_Poziom;
			}
		}

		public	virtual	string PAR_Poziom
		{
			get
			{
				return field_PAR_Poziom;
			}
			set
			{
				// The incoming value is normalized with ZeroStr before the comparison, so inputs
				// that normalize to the current value count as no change.
				if (field_PAR_Poziom != Language.ZeroStr(value, format_PAR_Poziom))
				{
					field_PAR_Poziom = Language.ZeroStr(value, format_PAR_Poziom);
					isDirty_PAR_Poziom = true;
					if (eventUpdate_PAR_Poziom != null)
					{
						eventUpdate_PAR_Poziom(this, null);
					}
				}

			}
		}

		public	event	EventHandler	eventUpdate_PAR_Poziom;


		private	void	RegisterFields()
		{
			reflect = new FieldStack(this);
			// Each entry supplies a getter, a setter through the property (dirty flag and event),
			// a raw setter on the backing field (neither), and a reader of the dirty flag.
			reflect.Register("PAR -Pelny naglowek",null, typeof(bool), () => PAR_Pelny_naglowek, (val) => PAR_Pelny_naglowek = (bool)val, (val) => field_PAR_Pelny_naglowek = (bool)val, () => isDirty_PAR_Pelny_naglowek);
			reflect.Register("PAR -Poziom",null, typeof(string), () => PAR_Poziom, (val) => PAR_Poziom = (string)val, (val) => field_PAR_Poziom = (string)val, () => isDirty_PAR_Poziom);
		}

		/// <summary>
		/// Called after DataInitialize on both outcomes of RowLoadData, so the flags only show
		/// changes made after the last row was loaded.
		/// </summary>
		private	void	ResetDirty()
		{
			isDirty_PAR_Pelny_naglowek = false;
			isDirty_PAR_Poziom = false;
		}

		/// <summary>
		/// Factory that ties the new instance to its parent, the same as the parent constructor.
		/// </summary>
		public	static	Pocz_STRONY_1 Provide(Zbirowka parentControl)
		{
			return	new	Pocz_STRONY_1(parentControl);
		}

		private	void TaskFinalize()
		{
			// Set on every call before anything is printed; nothing here clears it.
			parent.parent.v_rozp_od_n_str_ = true;

			// PAR_Poziom picks the parts of this line: "Z" gives the plant part, "S" the plant
			// part followed by the workstation part, "O" the plant range from P_zakl_od to
			// P_zakl_do, and any other value an empty line. For "S" the result is "Zakład " +
			// plant number + name + " Stanowisko " + account + name. It is set before both heading
			// branches, since every layout prints it.
			parent.parent.v_Nagl_nad_ramka.Linia_wydruku = (Strings.StrEquals(PAR_Poziom, "Z") || Strings.StrEquals(PAR_Poziom, "S") ? "Zakład " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink6.NaZak : "") + (Strings.StrEquals(PAR_Poziom, "S") ? " Stanowisko " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink12.NaStan : "") + (Strings.StrEquals(PAR_Poziom, "O") ? "Zbiorówka - zakłady od " + Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0") : "");

			// A heading already printed means a page break. The page is closed, the heading line
			// is refreshed and a full or short heading follows. Otherwise the block further down
			// prints the first heading.
			if (parent.parent.parent.parent.Czy_byl_NAGL_wydruku)
			{
				// The page number is raised before the end-of-page record is appended, so that
				// record carries the new number; a page number of 3 is printed as 4 with the
				// "######" format.
				parent.parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.parent.v_NR_Strony_wydruku + 1;
				parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_ZakPlusStan_Koniec_strony), new object[] { Language.Str(parent.parent.parent.parent.v_NR_Strony_wydruku, "######"), Language.Str(Language.ToOldChar(12), "X") }, new object[0], new object[0]);
				// The sub-program is fetched again on each page break, replacing any earlier
				// reference held in the field.
				ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
				// Width, title, page number and heading line go in as arguments, and the next four
				// lines copy its results back into the same ancestor fields, so the heading
				// printed below uses the refreshed values.
				ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.parent.P_szerokosc_wydruku, parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.parent.parent.v_NR_Strony_wydruku, parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
				parent.parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
				parent.parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;

				// The four heading appends that follow exclude one another: wide or narrow crossed
				// with full or short, where full means PAR_Pelny_naglowek or P_Nagl_na_stron_ is
				// set. Exactly one is printed per page break.
				if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					if (PAR_Pelny_naglowek || parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
					{
						// When P_Amortyzacja is "2" the operation line is shifted right by 63
						// spaces in this wide layout; the narrow layouts use 32.
						// Czy_byl_NAGL_wydruku is true in this branch, so the first argument is
						// always the refreshed heading line.
						parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_ZakPlusStan_Nagl_STR_pelny_szeroki), new object[] { Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str((Strings.StrEquals(parent.parent.parent.parent.P_Amortyzacja, "2") ? Strings.Repeat(" ", 63) : "") + parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_Nagl_nad_ramka.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_gora, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_3, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_srodek, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_cyferki, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_dol, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
					}

				}

				// Short wide heading: the one layout that never pads the operation line, and it
				// passes only v_N_Ramka_gora_cyfer, v_N_Ramka_cyferki and v_N_Ramka_dol instead of
				// the full set of frame lines.
				if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P && !(PAR_Pelny_naglowek) && !(parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P))
				{
					parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_ZakPlusStan_Nagl_STR_krotki_szeroki), new object[] { Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_Nagl_nad_ramka.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_gora_cyfer, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_cyferki, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_dol, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}

				if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P == false)
				{
					if (PAR_Pelny_naglowek || parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
					{
						// Full narrow heading: unlike the wide one it also prints v_N_Ramka_4, and
						// it pads by 32 spaces when P_Amortyzacja is "2".
						parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_ZakPlusStan_Nagl_STR_pelny_waski), new object[] { Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str((Strings.StrEquals(parent.parent.parent.parent.P_Amortyzacja, "2") ? Strings.Repeat(" ", 32) : "") + parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_Nagl_nad_ramka.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_gora, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_3, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_4, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_srodek, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_cyferki, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_dol, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
					}

				}

				// Short narrow heading, the last remaining case: the same three frame lines as the
				// short wide heading, but with the 32-space padding.
				if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P == false && !(PAR_Pelny_naglowek) && !(parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P))
				{
					parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_ZakPlusStan_Nagl_STR_krotki_waski), new object[] { Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str((Strings.StrEquals(parent.parent.parent.parent.P_Amortyzacja, "2") ? Strings.Repeat(" ", 32) : "") + parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_Nagl_nad_ramka.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_gora_cyfer, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_cyferki, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_dol, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}

				// The line counter is reset to the length of the header just printed. The full
				// length is chosen when PAR_Pelny_naglowek or P_Nagl_na_stron_ is set, as for the
				// header above. Otherwise the short length is used.
				parent.parent.parent.parent.v_NR_Lini = PAR_Pelny_naglowek || parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P ? parent.parent.parent.parent.v_dl_nagl_PELNEGO : parent.parent.parent.parent.v_dl_nagl_KROTK_;
			}

			// The block above never changes Czy_byl_NAGL_wydruku, so only one of the two blocks
			// runs per call.
			if (parent.parent.parent.parent.Czy_byl_NAGL_wydruku == false)
			{
				// The first heading is always the full one in the chosen width, whatever
				// PAR_Pelny_naglowek says. No end-of-page record or sub-program call comes before
				// it. Czy_byl_NAGL_wydruku is still false, so the first argument is formatted from
				// an empty string.
				if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_ZakPlusStan_Nagl_STR_pelny_szeroki), new object[] { Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str((Strings.StrEquals(parent.parent.parent.parent.P_Amortyzacja, "2") ? Strings.Repeat(" ", 63) : "") + parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_Nagl_nad_ramka.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_gora, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_3, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_srodek, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_cyferki, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_dol, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}

				if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P == false)
				{
					parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_ZakPlusStan_Nagl_STR_pelny_waski), new object[] { Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str((Strings.StrEquals(parent.parent.parent.parent.P_Amortyzacja, "2") ? Strings.Repeat(" ", 32) : "") + parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_Nagl_nad_ramka.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_gora, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_3, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_4, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_srodek, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_cyferki, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_N_Ramka_dol, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}

				// Set only after printing, so the next TaskFinalize call takes the page-break
				// path.
				parent.parent.parent.parent.Czy_byl_NAGL_wydruku = true;
				// Here the full heading length is added to the line count, while the page-break
				// path replaces the count. A count of 2 and a length of 10 give 12.
				parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + parent.parent.parent.parent.v_dl_nagl_PELNEGO;
			}
		}

		/// <summary>
		/// One call registers an execution control, runs the row loop, prints in TaskFinalize,
		/// releases the sub-program and then unregisters the control. The control stays on
		/// FormStack until after Terminate has closed the sub-program.
		/// </summary>
		public	virtual	void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);

			// RowLoadData both loads the row and decides whether to go on; after each accepted row
			// the application gets a chance to process events.
			for (int RowCounter = 0; RowLoadData(RowCounter); RowCounter++)
			{
				executionControl.ApplicationEvents();
			}

			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// A null flag keeps the current PAR_Pelny_naglowek, while PAR_Poziom is always replaced by
		/// the normalized argument. Both writes go to the backing fields, so no dirty flag is set
		/// and no update event fires.
		/// </summary>
		public	virtual	void Run(bool? ParamPAR_Pelny_naglowek, string ParamPAR_Poziom)
		{
			if (ParamPAR_Pelny_naglowek.HasValue)
			{
				field_PAR_Pelny_naglowek = (ParamPAR_Pelny_naglowek.Value);
			}

			field_PAR_Poziom = Language.ZeroStr(ParamPAR_Poziom, FormatPAR_Poziom);

			Run();
		}

		public	virtual	void Terminate()
		{
			// When the sub-program exists it receives Terminate and then, through CloseForm below,
			// CloseForm, in that order.
			if (ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				ProgPlusiNagl_strony_linia_2_PROC.Terminate();
			}

			/* :begin terminate: */
			CloseForm();
			/* ::end terminate:: */
		}

		public	virtual	void CloseForm()
		{
			if (ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
			}
		}

		/// <summary>
		/// ReturnValue starts true, so once CurrentDataRow holds a row number the next call returns
		/// false and ends the loop in Run. If CurrentDataRow is -1 on the first call, that call
		/// loads row 0, stores it and returns true, and the loop makes one pass.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while the row loads and are enabled again on each return path.
			executionControl.DisableKeys = true;
			bool initializeOK;
			/* :begin rowStart: */
			bool ReturnValue = true;
			ReturnValue = ReturnValue || Keyboard.PoolEscKey();

			if (executionControl.CurrentDataRow != -1)
			{
				if (ReturnValue)
				{
					executionControl.DisableKeys = false;
					return false;
				}

			}

			/* ::end rowStart:: */
			initializeOK = DataInitialize(RowNumber);
			// Stored whether or not DataInitialize succeeded, so the next call takes the early
			// exit above.
			executionControl.CurrentDataRow = RowNumber;

			if (initializeOK)
			{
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
		/// Loads nothing and reports success for any row number.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}

		/// <summary>
		/// Forwards key handling to the sub-program when one exists and returns false, ignoring
		/// that call's result.
		/// </summary>
		public	virtual	bool ProcessKeys(bool sendKeyBack)
		{
			/* :begin after: */
			if (ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
			}

			/* ::end after:: */
			return false;
		}
	}
}
