/*
 * Appends report header and page-end sections for a paged printout, deciding what to print from
 * flags and counters held by its ancestor objects. Run pushes an execution control, steps through
 * the row loop, then calls TaskFinalize, Terminate and pops the control. Nearly all data is read
 * and written through the parent chain: print flags, counters and text lines on the fourth
 * ancestor, the output object on the third, and table fields and ruled lines on the second. The
 * only field of its own is the boolean PAR_Pelny_naglowek, which is exposed to the runtime through
 * a FieldStack with dirty tracking and a change event.
 */
namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
    public class Pocz_STRONY_1 
    { 
		/// <summary>
		/// Format string passed to Language.Str and Language.ValBool, so the text form of
		/// PAR_Pelny_naglowek is written and parsed the same way.
		/// </summary>
		private const string format_PAR_Pelny_naglowek = "X";
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Backing value of PAR_Pelny_naglowek, which picks a full header over a short one in
		/// TaskFinalize. The FieldStack raw setter writes it directly.
		/// </summary>
		public bool field_PAR_Pelny_naglowek;
		/// <summary>
		/// Set by the property setter only when the value actually changes, and cleared by
		/// ResetDirty after each RowLoadData call. The FieldStack reads it through its IsDirty
		/// delegate.
		/// </summary>
		public bool isDirty_PAR_Pelny_naglowek;
		/// <summary>
		/// TaskFinalize reaches the shared print state through this reference, going up to
		/// parent.parent.parent.parent. A null parent, as left by the parameterless constructor,
		/// makes TaskFinalize throw.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW.Rekord parent;
		/// <summary>
		/// Stays null until TaskFinalize reaches the branch taken when Czy_byl_NAGL_wydruku is
		/// true, so Terminate, CloseForm and ProcessKeys check it first.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
		/// <summary>
		/// Delegate list behind eventUpdate_PAR_Pelny_naglowek. It is invoked with this instance as
		/// sender and null event args.
		/// </summary>
		private System.EventHandler handlerUpdate_PAR_Pelny_naglowek;
		
		/// <summary>
		/// Leaves parent null but still builds reflect, so the field can be registered before any
		/// parent exists.
		/// </summary>
		public Pocz_STRONY_1()
		{
			RegisterFields();
		}
		
		/// <summary>
		/// Stores the parent before registering, and Provide creates instances through this
		/// constructor.
		/// </summary>
		public Pocz_STRONY_1(ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW.Rekord parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		public virtual string FormatPAR_Pelny_naglowek 
		{
		    get { return format_PAR_Pelny_naglowek; }
		} 
		
		public virtual bool PAR_Pelny_naglowek 
		{
		    get { return field_PAR_Pelny_naglowek; }
		    set 
		    { 
			// Assigning the same value does nothing, so it neither marks the field dirty nor
			// raises the update event. For example, setting true twice raises the event only the
			// first time.
			if (field_PAR_Pelny_naglowek != value)
			{
			    field_PAR_Pelny_naglowek = value;
			    isDirty_PAR_Pelny_naglowek = true;
			    if (handlerUpdate_PAR_Pelny_naglowek != null)
				{
				    handlerUpdate_PAR_Pelny_naglowek(this, null);
				}
			}
		    }
		}
		
		/// <summary>
		/// Text view of the boolean, using format_PAR_Pelny_naglowek in both directions. The setter
		/// goes through PAR_Pelny_naglowek, so a parsed value that differs still sets the dirty
		/// flag and raises the event.
		/// </summary>
		public virtual string PAR_Pelny_naglowek_String 
		{
		    get { return KMPRuntime.Lang.Language.Str(PAR_Pelny_naglowek, format_PAR_Pelny_naglowek); }
		    set { PAR_Pelny_naglowek = KMPRuntime.Lang.Language.ValBool(value, format_PAR_Pelny_naglowek, null, false); }
		}
		
		/// <summary>
		/// Custom accessors keep the delegate in handlerUpdate_PAR_Pelny_naglowek, which the
		/// property setter invokes.
		/// </summary>
		public event System.EventHandler eventUpdate_PAR_Pelny_naglowek
		{
		    // MethodImplOptions.Synchronized on these instance accessors locks this object, so
		    // concurrent subscribe and unsubscribe calls do not lose each other's handlers.
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		    add { handlerUpdate_PAR_Pelny_naglowek += value;  }
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		    remove { handlerUpdate_PAR_Pelny_naglowek -= value; }
		}
		
		/// <summary>
		/// Registers the one field under the name "PAR -Pelny naglowek" with four delegates: a
		/// getter, a setter through the property, a raw setter and a dirty check.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			reflect.Register("PAR -Pelny naglowek", null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() =>
			    {
				return PAR_Pelny_naglowek;
			    }), new KMPRuntime.Lang.FieldStack.SetValue((val) =>
			    {
				// This setter goes through the property, so it keeps the change check, the dirty
				// flag and the event.
				PAR_Pelny_naglowek = (bool)val;
			    }), new KMPRuntime.Lang.FieldStack.SetValue((val) =>
			    {
				// This setter writes the backing field directly, so it skips the dirty flag and
				// the update event.
				field_PAR_Pelny_naglowek = (bool)val;
			    }), new KMPRuntime.Lang.FieldStack.IsDirty(() =>
			    {
				return isDirty_PAR_Pelny_naglowek;
			    }));
		}
		
		/// <summary>
		/// Called at the end of every RowLoadData call, whether or not the row loaded, so dirtiness
		/// only reflects changes made after loading.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_PAR_Pelny_naglowek = false;
		}
		
		/// <summary>
		/// Static factory that builds an instance bound to the given parent through the parent
		/// constructor.
		/// </summary>
		public static Pocz_STRONY_1 Provide(ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW.Rekord parentControl)
		{
			return new Pocz_STRONY_1(parentControl);
		}
		
		/// <summary>
		/// Runs two blocks keyed on Czy_byl_NAGL_wydruku. The second block tests the flag again
		/// instead of using else, so both blocks run only if the flag turns true during the first.
		/// </summary>
		private void TaskFinalize()
		{
			// Inside this block Czy_byl_NAGL_wydruku is false when read, so each header's first
			// argument is the empty string passed through its wide format.
			if (! parent.parent.parent.parent.Czy_byl_NAGL_wydruku)
			{
				// This test and the one below are complements on P_Szeroki.Tak_Nie_P, so one of
				// them picks the wide 16-argument full header and the other the narrow 9-argument
				// one.
				if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					// In the wide layout v_Linia_OPER is indented: 21 spaces when
					// P_Cechy_odpisu.Tak_Nie_P is true, otherwise 3. For example, an operator line
					// "ABC" becomes 3 spaces followed by ABC, then goes through the long X format.
					parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_13), new object[]{KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat(" ", parent.parent.parent.parent.P_Cechy_odpisu.Tak_Nie_P ? 21 : 3) + parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), KMPRuntime.Lang.Language.Str(parent.parent.tableAMSZaklLink85.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), KMPRuntime.Lang.Language.Str(parent.parent.tableAMStanKoszLink91.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), KMPRuntime.Lang.Language.Str(parent.parent.tableAMSMOdLink99.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.v_podw_gorna.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.v_tyt_1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.v_tyt_2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.v_tyt_3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.v_pojed_sr_.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.v_cyferki_1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.v_podw_dolna.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				}
				if (! parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_waski_10), new object[]{KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), KMPRuntime.Lang.Language.Str(parent.parent.tableAMSZaklLink85.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), KMPRuntime.Lang.Language.Str(parent.parent.tableAMStanKoszLink91.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), KMPRuntime.Lang.Language.Str(parent.parent.tableAMSMOdLink99.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				}
				// Adds the full header length to the running line counter instead of resetting it,
				// so lines already counted on the page are kept.
				parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + parent.parent.parent.parent.v_dl_nagl_PELNEGO;
			}
			// Here the page count is raised and a page-end section is appended before the helper
			// rebuilds the header line and a header for the new page is chosen.
			if (parent.parent.parent.parent.Czy_byl_NAGL_wydruku)
			{
				// Incremented before the page-end section is appended, so that section prints the
				// new number. For example, 4 becomes 5 and is formatted with "####".
				parent.parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.parent.v_NR_Strony_wydruku + 1;
				// The second argument is a single character built by Language.ToOldChar from the
				// number 12.
				parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Koniec_STR_14), new object[]{KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.v_NR_Strony_wydruku, "####"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Language.ToOldChar(12), "X")}, new object[0], new object[0]);
				// The helper is fetched from the class repository each time this branch runs and
				// kept in the field, so Terminate, CloseForm and ProcessKeys can forward to it
				// later.
				ProgPlusiNagl_strony_linia_2_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
				// Passes width, title, page number and the current header line. Their results are
				// read back from the helper's properties in the four lines that follow.
				ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.parent.P_szerokosc_wydruku, parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.parent.parent.v_NR_Strony_wydruku, parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
				// The copy-backs overwrite the ancestor's values, so the headers appended below
				// use the helper's page number and its RET_Linia_2 line as the new header line.
				parent.parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
				parent.parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				// The four tests that follow split on wide or narrow and on full or short, and
				// their conditions do not overlap. Full means PAR_Pelny_naglowek or
				// P_Nagl_na_stron_.Tak_Nie_P is true.
				if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					// Either flag alone is enough for the full wide header with all title and
					// ruled lines.
					if (PAR_Pelny_naglowek || parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
					{
						parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_13), new object[]{KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat(" ", parent.parent.parent.parent.P_Cechy_odpisu.Tak_Nie_P ? 21 : 3) + parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), KMPRuntime.Lang.Language.Str(parent.parent.tableAMSZaklLink85.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), KMPRuntime.Lang.Language.Str(parent.parent.tableAMStanKoszLink91.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), KMPRuntime.Lang.Language.Str(parent.parent.tableAMSMOdLink99.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.v_podw_gorna.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.v_tyt_1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.v_tyt_2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.v_tyt_3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.v_pojed_sr_.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.v_cyferki_1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.v_podw_dolna.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
					}
				}
				// The short wide header keeps the upper and lower ruled lines but uses v_cyferki_2
				// in place of the three title lines, v_pojed_sr_ and v_cyferki_1, for 12 arguments
				// in all.
				if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P && ! PAR_Pelny_naglowek && ! parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
				{
					parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_szeroki_13), new object[]{KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat(" ", parent.parent.parent.parent.P_Cechy_odpisu.Tak_Nie_P ? 21 : 3) + parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), KMPRuntime.Lang.Language.Str(parent.parent.tableAMSZaklLink85.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), KMPRuntime.Lang.Language.Str(parent.parent.tableAMStanKoszLink91.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), KMPRuntime.Lang.Language.Str(parent.parent.tableAMSMOdLink99.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.v_podw_gorna.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.v_cyferki_2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.v_podw_dolna.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				}
				// The narrow layouts pass v_Linia_OPER without the space indent and use the
				// shorter X format.
				if (! parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
				{
					if (PAR_Pelny_naglowek || parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
					{
						parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_waski_10), new object[]{KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), KMPRuntime.Lang.Language.Str(parent.parent.tableAMSZaklLink85.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), KMPRuntime.Lang.Language.Str(parent.parent.tableAMStanKoszLink91.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), KMPRuntime.Lang.Language.Str(parent.parent.tableAMSMOdLink99.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
					}
				}
				// The short narrow header passes the same nine arguments as the full narrow one,
				// but uses a different report type.
				if (! parent.parent.parent.parent.P_Szeroki.Tak_Nie_P && ! PAR_Pelny_naglowek && ! parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
				{
					parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_waski_10), new object[]{KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), KMPRuntime.Lang.Language.Str(parent.parent.tableAMSZaklLink85.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), KMPRuntime.Lang.Language.Str(parent.parent.tableAMStanKoszLink91.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), KMPRuntime.Lang.Language.Str(parent.parent.tableAMSMOdLink99.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				}
				// The counter is reset, not added to, because a new page begins here. It becomes
				// the full header length when PAR_Pelny_naglowek or P_Nagl_na_stron_ is set, otherwise
				// the short length. This is the same test that chose the header printed above.
				parent.parent.parent.parent.v_NR_Lini = PAR_Pelny_naglowek || parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P ? parent.parent.parent.parent.v_dl_nagl_PELNEGO : parent.parent.parent.parent.v_dl_nagl_KROTK_;
			}
		}
		
		/// <summary>
		/// The loop runs until RowLoadData returns false, then the header work in TaskFinalize runs
		/// once, after the loop ends.
		/// </summary>
		public virtual void Run()
		{
			// Each Run builds a fresh control. RowLoadData reads and writes it, so Run must set it
			// before the loop starts.
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			// RowLoadData both loads and tests a row, so the loop body only pumps application
			// events between rows.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber ++ )
			{
				executionControl.ApplicationEvents();
			}
			// Terminate comes after TaskFinalize, so any helper program that TaskFinalize created
			// is shut down before the control is removed from the stack.
			TaskFinalize();
			Terminate();
			// Pops the control pushed at the start of Run, so the form stack is left as it was
			// before.
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// Forwards Terminate to the helper program if one was created, then runs this object's
		/// CloseForm. That call forwards CloseForm to the helper too, so the helper gets both calls
		/// in that order.
		/// </summary>
		public virtual void Terminate()
		{
			if (ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				ProgPlusiNagl_strony_linia_2_PROC.Terminate();
			}
			CloseForm();
		}
		
		/// <summary>
		/// Forwards only to the helper program. This class has no form of its own to close.
		/// </summary>
		public virtual void CloseForm()
		{
			if (ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
			}
		}
		
		/// <summary>
		/// Keys are disabled while a row loads and enabled again on every return path. Once
		/// CurrentDataRow is not -1 the call returns false, so if the control starts at -1, row 0
		/// loads and the next call ends the loop.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool loadEnabled;
			bool exitForm = true;
			// exitForm is already true, so the || short-circuits and PoolEscKey is not called.
			// exitForm stays true.
			exitForm = exitForm || KMPRuntime.Lang.Keyboard.PoolEscKey();
			// The -1 test decides whether any row has been loaded yet. The exit check applies only
			// after the first row.
			if (executionControl.CurrentDataRow != -1)
			{
				if (exitForm)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize always returns true, so the row counts as loaded and the method
			// returns true.
			loadEnabled = DataInitialize(RowNumber);
			// Recorded before the loaded test, so the next call sees a row number other than -1
			// and stops the loop.
			executionControl.CurrentDataRow = RowNumber;
			if (loadEnabled)
			{
				// Dirty flags are cleared after loading, so a change made while loading does not
				// count as a user edit.
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		/// <summary>
		/// Has no data to fetch and accepts any row number.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		
		/// <summary>
		/// Passes the key to the helper program if one exists and ignores the helper's result.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
			}
			// Always reports the key as not handled, whatever the helper did.
			return false;
		}
    }
}
