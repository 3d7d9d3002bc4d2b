/*
 * Prints the page-boundary part of a report, driven by print state held four parent levels up. Run
 * pushes an execution control onto FormStack and loads rows until RowLoadData returns false. It
 * then calls TaskFinalize, runs Terminate and pops the control. TaskFinalize has two cases. If no
 * page header has been printed yet, it appends a full header. Otherwise it closes the page, builds
 * the next header line through a repository-provided procedure, and appends a full or short, wide
 * or narrow header. The one bool parameter picks full headers and carries dirty tracking and an
 * update event.
 */
using System;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using ZenteNor.AllPrograms;
using System.Windows.Forms;

namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W {
	///<Summary>
	///		<para>This is a procedural class.  It executes program logic, validation, and other language processing.  
	///			Modification of this file is not recommended, since changes would be overwritten with the next regeneration.
	///			Designers are encouraged to use partial classes.
	///		</para>
	///	</Summary>

	public class Pocz_STRONY_1 {
		/// <summary>
		/// The same format string is used both to render the flag as text and to parse it back.
		/// </summary>
		const string format_PAR_Pelny_naglowek = "X";

		public ExecutionControl    executionControl;
		public FieldStack          reflect;

		/// <summary>
		/// Backing store for PAR_Pelny_naglowek; writing it directly, as the raw setter in
		/// RegisterFields does, skips the dirty flag and the event.
		/// </summary>
		public bool    field_PAR_Pelny_naglowek;
		/// <summary>
		/// Set by the property setter only when the value actually changes, and cleared by
		/// ResetDirty after every row load.
		/// </summary>
		public bool    isDirty_PAR_Pelny_naglowek;

	/// <summary>
	/// TaskFinalize reaches through parent.parent and deeper on every use, so a Pocz_STRONY_1 run
	/// without a parent fails there.
	/// </summary>
	[ParentProgram(false, true)]
		public Rekordy    parent;

		/// <summary>
		/// Created only in the branch of TaskFinalize where a header was already printed; until
		/// then it stays null, which is why Terminate, CloseForm and ProcessKeys check it first.
		/// </summary>
		public IPlusiNagl_strony_linia_2_PROC    ProgPlusiNagl_strony_linia_2_PROC;

		/// <summary>
		/// Leaves parent null, so this instance can hold the flag but cannot complete Run.
		/// </summary>
		public Pocz_STRONY_1() {
			RegisterFields();
		}

		public Pocz_STRONY_1(Rekordy parentControl) {
			parent = parentControl;
			RegisterFields();
		}

		public virtual string FormatPAR_Pelny_naglowek {
			get {
				return format_PAR_Pelny_naglowek;
			}
		}

		/// <summary>
		/// Assigning the value it already holds does nothing; a real change marks the field dirty
		/// and raises eventUpdate_PAR_Pelny_naglowek with null event args.
		/// </summary>
		public virtual bool PAR_Pelny_naglowek {
			get {
				return field_PAR_Pelny_naglowek;
			}
			set {
				if (field_PAR_Pelny_naglowek != value) {
					field_PAR_Pelny_naglowek    = value;
					isDirty_PAR_Pelny_naglowek    = true;
					if (eventUpdate_PAR_Pelny_naglowek != null) {
						eventUpdate_PAR_Pelny_naglowek(this, null);
					}
				}
			}
		}	// PAR_Pelny_naglowek

		/// <summary>
		/// Text view of the flag, converted with Language.Str and Language.ValBool; setting it goes
		/// through the bool property, so dirty marking and the event still apply.
		/// </summary>
		public virtual string PAR_Pelny_naglowek_String {
			get {
				return 	Language.Str(PAR_Pelny_naglowek, format_PAR_Pelny_naglowek);
			}
			set {
				 PAR_Pelny_naglowek    = Language.ValBool(value, format_PAR_Pelny_naglowek);			
			}
		}	// PAR_Pelny_naglowek

		/// <summary>
		/// Raised by the PAR_Pelny_naglowek setter only, after the new value is stored.
		/// </summary>
		public event System.EventHandler eventUpdate_PAR_Pelny_naglowek;

		/// <summary>
		/// Gives FieldStack access to the flag by its display name: a getter, a setter that goes
		/// through the property, a raw setter that writes the field without dirty marking or event,
		/// and a dirty query.
		/// </summary>
		void RegisterFields() {
			reflect    = new FieldStack(this, false);

			//
			// .F2. PAR -Pelny naglowek
			//
			reflect.Register("PAR -Pelny naglowek"
				, null	// C# name override
				, typeof(bool)
				,	() => {
						return PAR_Pelny_naglowek;
					 }		// getValue
				, val => {
						PAR_Pelny_naglowek = (bool) val;
					}			// setValue
				, val => {
						field_PAR_Pelny_naglowek = (bool) val;
					}			// setValue
				,	() => {
						return isDirty_PAR_Pelny_naglowek;
					 }		// isDirty
			);	// reflect.Register

		} // RegisterFields


		/// <summary>
		/// Called after each row load, whether or not the load succeeded, so dirty state only
		/// reflects changes since the last row.
		/// </summary>
		void ResetDirty() {
			isDirty_PAR_Pelny_naglowek = false;
		} // ResetDirty


		/// <summary>
		/// Static factory; equivalent to the parent-taking constructor.
		/// </summary>
		public static Pocz_STRONY_1 Provide(Rekordy parentControl) {
			return new Pocz_STRONY_1(parentControl);
		}


		/// <summary>
		/// The two top-level blocks test opposite values of the header-printed flag, and neither
		/// block assigns that flag. In the first case the header line argument evaluates to an
		/// empty string, because its condition is false there.
		/// </summary>
		void TaskFinalize() {

			#pragma warning disable 162

			//
			// .STD._PROC. .F5. WYDRUK
			//
			if (parent.parent.parent.parent.Czy_byl_NAGL_wydruku == false ) {
				//
				// .STD._PROC. .F7. LINIA
				//
				if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P  == true ) {
					// Wide full header, appended when no header was printed yet and the wide-print
					// option is on; the value arguments are rendered with their format masks
					// before appending.
					parent.parent.parent.IODrukarkaEkranPlik.Append( typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_11), new object[] { Language.Str( (parent.parent.parent.parent.Czy_byl_NAGL_wydruku == true  ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "") , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str( parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa , "UUUUUUUUU"), Language.Str( parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str( parent.parent.tableAMNKaSTra.SyZak , "###P0Z0"), Language.Str( parent.parent.tableAMSZaklLink58.NaZak , "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}	// END  -  IF (if_im.LINIA)

				//
				// .STD._PROC. .F7. LINIA
				//
				if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P  == false ) {
					// Narrow counterpart of the wide header above; after either one, the line
					// counter grows by the full header length, e.g. v_NR_Lini 10 with
					// v_dl_nagl_PELNEGO 6 becomes 16.
					parent.parent.parent.IODrukarkaEkranPlik.Append( typeof(Report_Wydruk_Naglowek_STR_pelny_waski_9), new object[] { Language.Str( (parent.parent.parent.parent.Czy_byl_NAGL_wydruku == true  ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "") , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str( parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa , "UUUUUUUUU"), Language.Str( parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str( parent.parent.tableAMNKaSTra.SyZak , "###P0Z0"), Language.Str( parent.parent.tableAMSZaklLink58.NaZak , "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}	// END  -  IF (if_im.LINIA)
				//
				// .STD._PROC. .F7. LICZ
				//
				parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini  + parent.parent.parent.parent.v_dl_nagl_PELNEGO ;

			} // END  -  IF (if_im.LINIA)
			//
			// .STD._PROC. .F5. WYDRUK
			//
			if (parent.parent.parent.parent.Czy_byl_NAGL_wydruku == true ) {
				//
				// .STD._PROC. .F7. LICZ
				//
				parent.parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.parent.v_NR_Strony_wydruku  + 1  ;
				//
				// .STD._PROC. .F7. LINIA
				//
				parent.parent.parent.IODrukarkaEkranPlik.Append( typeof(Report_Wydruk_Koniec_STR_12), new object[] { Language.Str( parent.parent.parent.parent.v_NR_Strony_wydruku , "####"), Language.Str(Language.ToOldChar(12), "X") }, new object[0], new object[0]);
				//
				// .STD._PROC. .F7. PROC
				//
				ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
				// Runs only after the page number has been incremented and the page-end record
				// appended, so the procedure receives the new page number, e.g. 3 becomes 4 before
				// this call.
				ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.parent.P_szerokosc_wydruku, parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.parent.parent.v_NR_Strony_wydruku, parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
				// The four outputs are copied back in the order they were passed, so the header
				// appended below uses the line just produced.
				parent.parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
				parent.parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				//
				// .STD._PROC. .F7. LINIA
				//
				if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P  == true ) {
					//
					// .STD._PROC. .F8. CZY
					//
					if (PAR_Pelny_naglowek  == true  || parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P  == true ) {
						// Wide full header, chosen when the full-header parameter or the per-page
						// header option is set.
						parent.parent.parent.IODrukarkaEkranPlik.Append( typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_11), new object[] { Language.Str( (parent.parent.parent.parent.Czy_byl_NAGL_wydruku == true  ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "") , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str( parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa , "UUUUUUUUU"), Language.Str( parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str( parent.parent.tableAMNKaSTra.SyZak , "###P0Z0"), Language.Str( parent.parent.tableAMSZaklLink58.NaZak , "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
					}	// END  -  IF (if_im.CZY)

				} // END  -  IF (if_im.LINIA)
				//
				// .STD._PROC. .F7. LINIA
				//
				if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P  == true  && PAR_Pelny_naglowek == false  && parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P  == false ) {
					// Wide short header: only when all three flags are off, the exact complement
					// of the full-header test above.
					parent.parent.parent.IODrukarkaEkranPlik.Append( typeof(Report_Wydruk_Naglowek_STR_krot_szeroki_11), new object[] { Language.Str( (parent.parent.parent.parent.Czy_byl_NAGL_wydruku == true  ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "") , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str( parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa , "UUUUUUUUU"), Language.Str( parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str( parent.parent.tableAMNKaSTra.SyZak , "###P0Z0"), Language.Str( parent.parent.tableAMSZaklLink58.NaZak , "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}	// END  -  IF (if_im.LINIA)
				//
				// .STD._PROC. .F7. LINIA
				//
				if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P  == false ) {
					//
					// .STD._PROC. .F8. CZY
					//
					if (PAR_Pelny_naglowek  == true  || parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P  == true ) {
						// Narrow full header under the same full-header condition as the wide
						// case.
						parent.parent.parent.IODrukarkaEkranPlik.Append( typeof(Report_Wydruk_Naglowek_STR_pelny_waski_9), new object[] { Language.Str( (parent.parent.parent.parent.Czy_byl_NAGL_wydruku == true  ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "") , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str( parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa , "UUUUUUUUU"), Language.Str( parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str( parent.parent.tableAMNKaSTra.SyZak , "###P0Z0"), Language.Str( parent.parent.tableAMSZaklLink58.NaZak , "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
					}	// END  -  IF (if_im.CZY)
				} // END  -  IF (if_im.LINIA)
				//
				// .STD._PROC. .F7. LINIA
				//
				if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P  == false  && PAR_Pelny_naglowek == false  && parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P  == false ) {
					// Narrow short header; after this, v_NR_Lini is reset rather than incremented,
					// to the full or short header length to match the header just appended.
					parent.parent.parent.IODrukarkaEkranPlik.Append( typeof(Report_Wydruk_Naglowek_STR_krot_waski_9), new object[] { Language.Str( (parent.parent.parent.parent.Czy_byl_NAGL_wydruku == true  ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "") , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str( parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa , "UUUUUUUUU"), Language.Str( parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str( parent.parent.tableAMNKaSTra.SyZak , "###P0Z0"), Language.Str( parent.parent.tableAMSZaklLink58.NaZak , "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}	// END  -  IF (if_im.LINIA)
				//
				// .STD._PROC. .F7. LICZ
				//
				parent.parent.parent.parent.v_NR_Lini = PAR_Pelny_naglowek  == true  || parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P  == true  ? parent.parent.parent.parent.v_dl_nagl_PELNEGO : parent.parent.parent.parent.v_dl_nagl_KROTK_ ;

			} // END  -  IF (if_im.CZY)

			#pragma warning restore 162

		}	//  TaskFinalize


		/// <summary>
		/// Order matters: TaskFinalize needs the loaded state, Terminate closes the called
		/// procedure, and only then is the control removed from FormStack.
		/// </summary>
		public virtual void Run() {
			executionControl    = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			int RowNumber    = 0;
			// ApplicationEvents runs once per row that loads; the loop stops on the first false
			// from RowLoadData.
			while (RowLoadData(RowNumber)) {
				executionControl.ApplicationEvents();
				RowNumber++;
			} // while
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		} // Run


		public virtual void Terminate() {

			if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.Terminate();
			CloseForm();
		}	// Terminate


		public virtual void CloseForm() {
			if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
		}	// CloseForm

		/// <summary>
		/// Keys stay disabled while the row is processed and are re-enabled on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {

			#pragma warning disable 162

			//
			// Manage state of user input and barcode input.
			//
			executionControl.DisableKeys    = true;
			bool _result;



			//
			// Process ESC key.
			//
			bool notESC    = true;
			notESC    = notESC || Keyboard.PoolEscKey();
			// notESC is true at this point, so once CurrentDataRow holds a row number the next
			// call returns false; since DataInitialize succeeds for every row, this check is what
			// ends the Run loop.
			if (executionControl.CurrentDataRow != -1) {
				if (notESC) {
					executionControl.DisableKeys    = false;
					return false;
				}
			}


			//
			// Load record from disk
			//
			_result = DataInitialize(RowNumber);
			// Recorded before the result is examined, so even a failed load counts as the current
			// row for the check above on the next call.
			executionControl.CurrentDataRow    = RowNumber;



			if (_result == true) {
				ResetDirty();
				executionControl.DisableKeys    = false;

				return true;
			} else {
				ResetDirty();
				executionControl.DisableKeys    = false;
				return false;
			}

			#pragma warning restore 162

		}	//  RowLoadData

		/// <summary>
		/// Returns true for every row number, without loading anything.
		/// </summary>
		bool DataInitialize(int RowNumber) {

			#pragma warning disable 162

			return true;

			#pragma warning restore 162
		} // DataInitialize


	    /// <summary>
	    /// Forwards keys to the header-line procedure if one was created, and always reports false
	    /// to the caller.
	    /// </summary>
	    public virtual bool ProcessKeys(bool sendKeyBack) {
			if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
			return false;
		} // ProcessKeys
	} // Pocz_STRONY_1
} // AMor.PlusAnal_zest_amort_z_ulga_inw_W
