/*
 * Prints the page-break and page-header block of a report for a parent Wydruk program. It reads
 * and updates counters and print flags held three levels up the parent chain
 * (parent.parent.parent), and record data held on the direct parent. Run pushes an
 * ExecutionControl onto FormStack, loads a single row, then calls TaskFinalize, which does all the
 * printing, and Terminate before removing the control. TaskFinalize prints a full header if the
 * report header flag is off; if that flag is on, it closes the page, rebuilds the second header
 * line through an IPlusiNagl_strony_linia_2_PROC step and prints one of four header layouts. The
 * single boolean parameter, PAR_Pelny_naglowek, selects the full layout and is exposed through
 * FieldStack registration with a dirty flag and a change event.
 */
namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW {
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using KMPRuntime;
    using KMPRuntime.Attribute;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using KMPRuntime.Flow;

    using ZenteNor.AllPrograms;
	using ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW;
    
    public class Pocz_STRONY {
		private const string format_PAR_Pelny_naglowek = "X";
        public ExecutionControl executionControl;
        public FieldStack reflect;
		/// <summary>
		/// Backing value of PAR_Pelny_naglowek; Run(bool?) and the raw FieldStack setter write it
		/// directly, which skips the dirty flag and the update event.
		/// </summary>
		public bool field_PAR_Pelny_naglowek;
		/// <summary>
		/// Set by the property setter only when the value actually changes, cleared by ResetDirty
		/// after each row load, and read by FieldStack through the registered dirty getter.
		/// </summary>
		public bool isDirty_PAR_Pelny_naglowek;
        [ParentProgram(false, true)]
        public Wydruk parent;
		/// <summary>
		/// Assigned only inside TaskFinalize, on the branch where the report header was already
		/// printed; otherwise it stays null, which is why Terminate, CloseForm and ProcessKeys test
		/// it first.
		/// </summary>
		public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

        /// <summary>
        /// Raised with null EventArgs from the PAR_Pelny_naglowek setter, only on a real change:
        /// setting true twice in a row raises it once.
        /// </summary>
        public event EventHandler eventUpdate_PAR_Pelny_naglowek;

        /// <summary>
        /// Leaves parent null, so parent must be assigned before Run, because TaskFinalize
        /// dereferences it and its parent chain.
        /// </summary>
        public Pocz_STRONY () {
            RegisterFields();
        }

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
                if (field_PAR_Pelny_naglowek != value)
                {
                    field_PAR_Pelny_naglowek = value;
                    isDirty_PAR_Pelny_naglowek = true;
                    if (eventUpdate_PAR_Pelny_naglowek != null) eventUpdate_PAR_Pelny_naglowek(this, null);
                }
            }
        }
        /// <summary>
        /// Text form of the parameter, formatted and parsed with format_PAR_Pelny_naglowek; the
        /// setter goes through the bool property, so a parsed value that differs still marks the
        /// field dirty and raises the event.
        /// </summary>
        public virtual string PAR_Pelny_naglowek_String {
            get {
                return Language.Str(PAR_Pelny_naglowek, format_PAR_Pelny_naglowek);
            }
            set {
                PAR_Pelny_naglowek = Language.ValBool(value, format_PAR_Pelny_naglowek);
            }
        }

        /// <summary>
        /// Registers the one parameter with FieldStack under its display name, supplying in order a
        /// typed getter, the event-raising setter, a raw setter that bypasses dirty tracking, and
        /// the dirty query.
        /// </summary>
        private void RegisterFields ()
        {
                reflect = new FieldStack(this, false); 
				reflect.Register("PAR -Pelny naglowek", null, 
					typeof(bool), 
					() => PAR_Pelny_naglowek, 
					val => PAR_Pelny_naglowek = (bool)val, 
					val => field_PAR_Pelny_naglowek = (bool)val, 
					() => isDirty_PAR_Pelny_naglowek);
        }

		/// <summary>
		/// Called after every row load in RowLoadData, so a value set before Run no longer reads as
		/// dirty once the row is loaded.
		/// </summary>
		private void ResetDirty() {
			isDirty_PAR_Pelny_naglowek = false;
		}



        /// <summary>
        /// Static factory that always uses the parent-taking constructor.
        /// </summary>
        public static Pocz_STRONY Provide (Wydruk parentControl) {
            return new Pocz_STRONY(parentControl);
        }

 		/// <summary>
 		/// All header printing happens here, after the row loop; parent.parent holds the output
 		/// sink IODrukarkaEkranPlik, and parent.parent.parent holds the report-wide flags and
 		/// counters read and updated below.
 		/// </summary>
 		private void TaskFinalize()
		{
			// Taken when the report header has not yet been printed: prints a full-length header
			// in wide or narrow form and advances the line counter. The first template argument
			// tests Czy_byl_NAGL_wydruku, which is false here, so it resolves to an empty string.
			if (!(parent.parent.parent.Czy_byl_NAGL_wydruku))
			{
				if ((parent.parent.parent.P_Szeroki.Tak_Nie_P))
				{
					#region DrukujNowyTekst...
						
					// Wide layout: the operator line is indented 21 spaces when P_Cechy_odpisu is
					// set and 3 spaces otherwise, and the template also carries the framing and
					// title lines from the parent.
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_13), new object[] {
						 Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
						Language.Str(Strings.Repeat(" ", (parent.parent.parent.P_Cechy_odpisu.Tak_Nie_P ? 21 : 3)) + parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"),
						Language.Str(parent.tableAMSZaklLink85.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"),
						Language.Str(parent.tableAMStanKoszLink91.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"),
						Language.Str(parent.tableAMSMOdLink99.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.v_podw_gorna.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.v_tyt_1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.v_tyt_2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.v_tyt_3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.v_pojed_sr_.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.v_cyferki_1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.v_podw_dolna.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
						#endregion

				}				
				// Complement of the test above, so exactly one of the two full-header templates is
				// appended; the narrow one has no indent and no framing or title lines.
				if ( ! (parent.parent.parent.P_Szeroki.Tak_Nie_P))
				{
					#region DrukujNowyTekst...
						
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_waski_10), new object[] {
						 Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
						Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"),
						Language.Str(parent.tableAMSZaklLink85.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"),
						Language.Str(parent.tableAMStanKoszLink91.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"),
						Language.Str(parent.tableAMSMOdLink99.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
						#endregion

				}				
				// Added rather than reset, because this path does not start a new page; for
				// example a counter of 5 with a full header length of 8 becomes 13.
				parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + parent.parent.parent.v_dl_nagl_PELNEGO;
			}
			// Tested separately rather than as an else, after the block above has run; when the
			// flag is on, the current page is closed before the new header is built.
			if ((parent.parent.parent.Czy_byl_NAGL_wydruku))
			{
				// Incremented before the page-end record, so the printed number is the new value:
				// a counter of 3 becomes 4 and 4 is printed.
				parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.v_NR_Strony_wydruku + 1;
				#region DrukujNowyTekst...
					
				// Page-end record: the page number in four digit positions plus one character
				// built from byte 12.
				parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Koniec_STR_14), new object[] {
					 Language.Str(parent.parent.parent.v_NR_Strony_wydruku, "####"),
					 Language.Str(Language.ToOldChar((byte)(12)), "X") }, new object[0], new object[0]);
				#endregion

				// Resolved from the class repository with this instance as context each time this
				// branch runs, replacing any earlier reference held in the field.
				ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
				// Passes width, title, page number and current header line; the four assignments
				// that follow copy the step's outputs back into the grandparent, so the templates
				// below see the rebuilt second line and any adjusted page number.
				ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.P_szerokosc_wydruku, parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.parent.v_NR_Strony_wydruku, parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
					parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
					parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
					parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
					parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				// The four tests below split on wide versus narrow and on full versus short, where
				// full means PAR_Pelny_naglowek or P_Nagl_na_stron_ is set; the four conditions
				// are complementary, so one header template matches each combination.
				if ((parent.parent.parent.P_Szeroki.Tak_Nie_P))
				{
					if ((PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P))
					{
						#region DrukujNowyTekst...
							
						// Same argument list as the first-page wide header, but here
						// Czy_byl_NAGL_wydruku is true, so the first field carries the header line
						// just returned by the second-line step.
						parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_13), new object[] {
							 Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
							Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
							Language.Str(Strings.Repeat(" ", (parent.parent.parent.P_Cechy_odpisu.Tak_Nie_P ? 21 : 3)) + parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
							Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"),
							Language.Str(parent.tableAMSZaklLink85.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
							Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"),
							Language.Str(parent.tableAMStanKoszLink91.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
							Language.Str(parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"),
							Language.Str(parent.tableAMSMOdLink99.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
							Language.Str(parent.v_podw_gorna.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
							Language.Str(parent.v_tyt_1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
							Language.Str(parent.v_tyt_2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
							Language.Str(parent.v_tyt_3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
							Language.Str(parent.v_pojed_sr_.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
							Language.Str(parent.v_cyferki_1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
							Language.Str(parent.v_podw_dolna.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
							#endregion

					}
				}				
				// Short wide layout keeps the indented operator line and the framing lines, but
				// replaces the three title lines, v_pojed_sr_ and v_cyferki_1 with v_cyferki_2.
				if ((parent.parent.parent.P_Szeroki.Tak_Nie_P && !(PAR_Pelny_naglowek) && !(parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)))
				{
					#region DrukujNowyTekst...
						
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_szeroki_13), new object[] {
						 Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
						Language.Str(Strings.Repeat(" ", (parent.parent.parent.P_Cechy_odpisu.Tak_Nie_P ? 21 : 3)) + parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"),
						Language.Str(parent.tableAMSZaklLink85.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"),
						Language.Str(parent.tableAMStanKoszLink91.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"),
						Language.Str(parent.tableAMSMOdLink99.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.v_podw_gorna.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.v_cyferki_2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.v_podw_dolna.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
						#endregion

				}				
				if ( ! (parent.parent.parent.P_Szeroki.Tak_Nie_P))
				{
					if ((PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P))
					{
						#region DrukujNowyTekst...
							
						// Narrow full layout has nine fields: the header line, the symbol, the
						// unindented operator line, and three code and name pairs taken from the
						// parent's tables.
						parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_waski_10), new object[] {
							 Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
							Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
							Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
							Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"),
							Language.Str(parent.tableAMSZaklLink85.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
							Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"),
							Language.Str(parent.tableAMStanKoszLink91.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
							Language.Str(parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"),
							Language.Str(parent.tableAMSMOdLink99.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
							#endregion

					}
				}				
				if (( ! (parent.parent.parent.P_Szeroki.Tak_Nie_P) && !(PAR_Pelny_naglowek) && !(parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)))
				{
					#region DrukujNowyTekst...
						
					// Narrow short layout passes the same nine fields as the narrow full one and
					// differs only in the template type.
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_waski_10), new object[] {
						 Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
							Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
							Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
							Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"),
							Language.Str(parent.tableAMSZaklLink85.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
							Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"),
							Language.Str(parent.tableAMStanKoszLink91.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
							Language.Str(parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"),
							Language.Str(parent.tableAMSMOdLink99.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
							#endregion

				}				
				// The counter is reset here rather than added to. It becomes the full length when
				// PAR_Pelny_naglowek or P_Nagl_na_stron_ is on, and the short length otherwise. This test uses
				// the same parameter that chose the printed header above.
				parent.parent.parent.v_NR_Lini = (PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P ? parent.parent.parent.v_dl_nagl_PELNEGO : parent.parent.parent.v_dl_nagl_KROTK_);
			}
		}

        /// <summary>
        /// Runs the step modally: the ExecutionControl stays on FormStack through the row loop, the
        /// printing and termination, and is removed only at the end.
        /// </summary>
        public virtual void Run()
        {
			// Run data loop
			executionControl = new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);
			// Each successful row load pumps application events; when CurrentDataRow starts at -1,
			// the body runs once for row 0 and the second call returns false.
			for(var rowNumber = 0; RowLoadData(rowNumber); rowNumber++) executionControl.ApplicationEvents();
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// A null argument keeps the current parameter value; a non-null one is written straight to
        /// the backing field, so no dirty flag or update event results.
        /// </summary>
        public virtual void Run(bool? ParamPAR_Pelny_naglowek){
            if (ParamPAR_Pelny_naglowek != null) field_PAR_Pelny_naglowek = (bool) ParamPAR_Pelny_naglowek;
            Run();
        }

        /// <summary>
        /// Ends the child step if one was created, then closes forms through CloseForm, which
        /// forwards to the child again.
        /// </summary>
        public virtual void Terminate()
        {
			if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.Terminate();
            CloseForm();
        }

	    public virtual void CloseForm()
		{
			if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
		}

		/// <summary>
		/// Returns true to continue the row loop and false to stop it; keys are disabled while it
		/// runs and re-enabled on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool retryDataLoad;
			var ret = true;
			// Since ret starts true it stays true, so the stop test below depends only on whether
			// CurrentDataRow has already been set.
			ret = ret || Keyboard.PoolEscKey();
			// Stop after the first row
			if(executionControl.CurrentDataRow != -1) {
				if (ret) {
					    executionControl.DisableKeys = false;
					    return false;
				}
			}
			// DataInitialize always returns true, so as written the else branch below is not
			// reached.
			retryDataLoad = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (retryDataLoad){
			    ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			} else {
			    ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		private bool DataInitialize(int RowNumber)
        {
                    return true;
		}

		/// <summary>
		/// Forwards key handling to the child step when it exists and always returns false,
		/// whatever the child does.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
