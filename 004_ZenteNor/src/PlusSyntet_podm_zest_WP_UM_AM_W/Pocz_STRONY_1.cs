/*
 * Prints the page break of a report. When no header has been printed yet, it prints the first full
 * header. Otherwise it closes the current page with a numbered footer and prints the next page's
 * header. The print state (flags, page and line counters, header lines) is read from and written
 * to the object four parent links up, the frame lines come from two links up, and output goes
 * through IODrukarkaEkranPlik three links up. The instance therefore needs a full parent chain
 * before Run. Run registers an ExecutionControl, walks RowLoadData, then calls TaskFinalize and
 * Terminate. Between the footer and the next header, a procedure from ClassRepository rebuilds the
 * page header line.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenteNor.AllPrograms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W;

namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W {
	public class Pocz_STRONY_1 {
		/// <summary>
		/// Single-character format used both to render the bool as text and to parse it back in
		/// PAR_Pelny_naglowek_String.
		/// </summary>
		private const string format_PAR_Pelny_naglowek = "X";
		private const string format_Linia_naglowka = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_Symbol_wydawnictwa = "UUUUUUUUU";
		private const string format_Linia_OPER_szeroka = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_Linia_OPER_waska = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_Linia_ramki = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// Format for the page number printed in the footer.
		/// </summary>
		private const string format_Numer_strony = "####";
		private const string format_Znak_strony = "X";
		/// <summary>
		/// Created anew in each Run and kept on FormStack only for that run; it is null before the
		/// first Run, so RowLoadData cannot be called on its own.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Named access to PAR_Pelny_naglowek, built by RegisterFields in both constructors.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Backing value of PAR_Pelny_naglowek; when set to true, TaskFinalize always chooses a
		/// full page header over a short one.
		/// </summary>
		public bool field_PAR_Pelny_naglowek;
		/// <summary>
		/// Set only when the property setter changes the value, and cleared by ResetDirty after
		/// every row load.
		/// </summary>
		public bool isDirty_PAR_Pelny_naglowek;

		[ParentProgram(false, true) ]
		public Ogolem parent;
		/// <summary>
		/// Stays null until TaskFinalize takes the footer branch, which is why Terminate, CloseForm
		/// and ProcessKeys check it first.
		/// </summary>
		public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

		/// <summary>
		/// Leaves parent null, so the caller must set it before Run.
		/// </summary>
		public Pocz_STRONY_1() {
			this.RegisterFields();
			
		} //constructor

		public Pocz_STRONY_1(Ogolem parentControl) {
			this.parent = parentControl;
			this.RegisterFields();
			
		} //constructor

		public virtual string FormatPAR_Pelny_naglowek { get {
			return format_PAR_Pelny_naglowek;
		} } //FormatPAR_Pelny_naglowek

		/// <summary>
		/// The setter acts only on a real change: it stores the value, marks it dirty and raises
		/// eventUpdate_PAR_Pelny_naglowek. Assigning the same value does none of these.
		/// </summary>
		public virtual bool PAR_Pelny_naglowek { get {
			return field_PAR_Pelny_naglowek;
		} set {
			if(field_PAR_Pelny_naglowek != value) {
				field_PAR_Pelny_naglowek = value;
				isDirty_PAR_Pelny_naglowek = true;
				if(eventUpdate_PAR_Pelny_naglowek != null) {
					eventUpdate_PAR_Pelny_naglowek(this, null);
				} //if
			} //if
		}} //PAR_Pelny_naglowek

		/// <summary>
		/// Text view of the flag through Language.Str and Language.ValBool with the one-character
		/// format; setting it goes through the property setter, so change tracking and the event
		/// still apply.
		/// </summary>
		public virtual string PAR_Pelny_naglowek_String { get {
			return Language.Str(PAR_Pelny_naglowek, FormatPAR_Pelny_naglowek);
		} set {
			PAR_Pelny_naglowek = Language.ValBool(value, format_PAR_Pelny_naglowek);
		}} //PAR_Pelny_naglowek

		/// <summary>
		/// Raised by the PAR_Pelny_naglowek setter with null event arguments.
		/// </summary>
		public event EventHandler eventUpdate_PAR_Pelny_naglowek;

		/// <summary>
		/// Registers the flag under its display name with four delegates: a getter, a setter
		/// through the property (dirty flag and event), a raw setter that writes the field and
		/// skips both, and a dirty-state query.
		/// </summary>
		private void RegisterFields() {
			this.reflect = new FieldStack(this, false);
			reflect.Register("PAR -Pelny naglowek", null, typeof(bool), delegate() {
				return PAR_Pelny_naglowek;
			}, delegate(object val) {
				PAR_Pelny_naglowek = (bool)val;
			}, delegate(object val) {
				field_PAR_Pelny_naglowek = (bool)val;
			}, delegate() {
				return isDirty_PAR_Pelny_naglowek;
			});

		} //RegisterFields

		/// <summary>
		/// Called after every data load so that later changes are measured from the loaded state.
		/// </summary>
		private void ResetDirty() {
			isDirty_PAR_Pelny_naglowek = false;
		} //ResetDirty

		/// <summary>
		/// Factory that passes the parent through, so the returned instance is ready for Run.
		/// </summary>
		public static Pocz_STRONY_1 Provide(Ogolem parentControl) {
			return new Pocz_STRONY_1(parentControl);
		}
		// Task_Finalize: 
		private void TaskFinalize() {
			//--------------------------------------------------------------------
			// Descripts line: 00003_00006_00001.
			//--------------------------------------------------------------------
			// Logs: When no header has been printed yet, the full header is printed
			if(!(parent.parent.parent.parent.Czy_byl_NAGL_wydruku)) {
				// Only one of the two appends below runs, chosen by P_Szeroki. The wide layout
				// pads the operation line with 63 spaces when P_Amortyzacja is "2"; the narrow one
				// pads with 32 and adds v_Ramka_4.
				if(parent.parent.parent.parent.P_Szeroki.Tak_Nie_P) {
					parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_6), new object[] {
						Language.Str((parent.parent.parent.parent.Czy_byl_NAGL_wydruku?parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku:""),format_Linia_naglowka), 
						Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa,format_Symbol_wydawnictwa), 
						Language.Str(((Strings.StrEquals(parent.parent.parent.parent.P_Amortyzacja,"2")?Strings.Repeat(" ",63):""))+parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku,format_Linia_OPER_szeroka), 
						Language.Str(parent.parent.v_Ranka_Top,format_Linia_ramki), 
						Language.Str(parent.parent.v_Ramka_1,format_Linia_ramki), 
						Language.Str(parent.parent.v_Ramka_2,format_Linia_ramki), 
						Language.Str(parent.parent.v_Ramka_3,format_Linia_ramki), 
						Language.Str(parent.parent.v_Ramka_srodek,format_Linia_ramki), 
						Language.Str(parent.parent.v_Ramka_Cyferki,format_Linia_ramki), 
						Language.Str(parent.parent.v_Ramka_Bottom,format_Linia_ramki)
					}, new object[0], new object[0]);
				} //if
				if(!(parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)) {
					parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_waski_7), new object[] {
						Language.Str((parent.parent.parent.parent.Czy_byl_NAGL_wydruku?parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku:""),format_Linia_naglowka), 
						Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa,format_Symbol_wydawnictwa), 
						Language.Str(((Strings.StrEquals(parent.parent.parent.parent.P_Amortyzacja,"2")?Strings.Repeat(" ",32):""))+parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku,format_Linia_OPER_waska), 
						Language.Str(parent.parent.v_Ranka_Top,format_Linia_ramki), 
						Language.Str(parent.parent.v_Ramka_1,format_Linia_ramki), 
						Language.Str(parent.parent.v_Ramka_2,format_Linia_ramki), 
						Language.Str(parent.parent.v_Ramka_3,format_Linia_ramki), 
						Language.Str(parent.parent.v_Ramka_4,format_Linia_ramki), 
						Language.Str(parent.parent.v_Ramka_srodek,format_Linia_ramki), 
						Language.Str(parent.parent.v_Ramka_Cyferki,format_Linia_ramki), 
						Language.Str(parent.parent.v_Ramka_Bottom,format_Linia_ramki)
					}, new object[0], new object[0]);
				} //if
				// The full header was just printed, so its length is added to the running line
				// count rather than replacing it.
				parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + parent.parent.parent.parent.v_dl_nagl_PELNEGO;
			} //if
			//--------------------------------------------------------------------
			// Descripts line: 00004_00012_00001.
			//--------------------------------------------------------------------
			// Logs: print footer in the page, then the full or short header of the next page
			if(parent.parent.parent.parent.Czy_byl_NAGL_wydruku) {
				// The counter is raised before the footer, so the footer shows the new value: a
				// counter of 3 becomes 4, 4 is printed, and 4 is handed to the header procedure.
				parent.parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.parent.v_NR_Strony_wydruku + 1;
				parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Koniec_STR_6), new object[] {
					Language.Str(parent.parent.parent.parent.v_NR_Strony_wydruku,format_Numer_strony), 
					Language.Str(Language.ToOldChar(12),format_Znak_strony)
				}, new object[0], new object[0]);
				// A new procedure instance is requested on each page break, with this object as
				// its context.
				ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
				ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.parent.P_szerokosc_wydruku,parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku,parent.parent.parent.parent.v_NR_Strony_wydruku,parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
				// The procedure's outputs are copied back, so any width, title, page number or
				// header line it changed replaces the shared values before the next header is
				// built from them.
				parent.parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
				parent.parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				// For fixed flag values, exactly one of the four header appends below runs: wide
				// or narrow by P_Szeroki, full or short by PAR_Pelny_naglowek or P_Nagl_na_stron_.
				if(parent.parent.parent.parent.P_Szeroki.Tak_Nie_P) {
					// The full header is used when either this task's flag or the shared per-page
					// header option is set.
					if(PAR_Pelny_naglowek || parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P) {
						parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_6), new object[] {
							Language.Str((parent.parent.parent.parent.Czy_byl_NAGL_wydruku?parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku:""),format_Linia_naglowka), 
							Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa,format_Symbol_wydawnictwa), 
							Language.Str(((Strings.StrEquals(parent.parent.parent.parent.P_Amortyzacja,"2")?Strings.Repeat(" ",63):""))+parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku,format_Linia_OPER_szeroka), 
							Language.Str(parent.parent.v_Ranka_Top,format_Linia_ramki), 
							Language.Str(parent.parent.v_Ramka_1,format_Linia_ramki), 
							Language.Str(parent.parent.v_Ramka_2,format_Linia_ramki), 
							Language.Str(parent.parent.v_Ramka_3,format_Linia_ramki), 
							Language.Str(parent.parent.v_Ramka_srodek,format_Linia_ramki), 
							Language.Str(parent.parent.v_Ramka_Cyferki,format_Linia_ramki), 
							Language.Str(parent.parent.v_Ramka_Bottom,format_Linia_ramki)
						}, new object[0], new object[0]);
					} //if
				} //if
				// The short wide header keeps the first three lines and replaces the frame block
				// with only the top, digit and bottom frame lines.
				if(parent.parent.parent.parent.P_Szeroki.Tak_Nie_P && !(PAR_Pelny_naglowek) && !(parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)) {
					parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_szeroki_6), new object[] {
						Language.Str((parent.parent.parent.parent.Czy_byl_NAGL_wydruku?parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku:""),format_Linia_naglowka), 
						Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa,format_Symbol_wydawnictwa), 
						Language.Str(((Strings.StrEquals(parent.parent.parent.parent.P_Amortyzacja,"2")?Strings.Repeat(" ",63):""))+parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku,format_Linia_OPER_szeroka), 
						Language.Str(parent.parent.v_Rampka_Top_Cyferki,format_Linia_ramki), 
						Language.Str(parent.parent.v_Ramka_Cyferki,format_Linia_ramki), 
						Language.Str(parent.parent.v_Ramka_Bottom,format_Linia_ramki)
					}, new object[0], new object[0]);
				} //if
				// The narrow full header matches the wide one except for the 32-space padding and
				// the extra v_Ramka_4 line.
				if(!(parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)) {
					if(PAR_Pelny_naglowek || parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P) {
						parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_waski_7), new object[] {
							Language.Str((parent.parent.parent.parent.Czy_byl_NAGL_wydruku?parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku:""),format_Linia_naglowka), 
							Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa,format_Symbol_wydawnictwa), 
							Language.Str(((Strings.StrEquals(parent.parent.parent.parent.P_Amortyzacja,"2")?Strings.Repeat(" ",32):""))+parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku,format_Linia_OPER_waska), 
							Language.Str(parent.parent.v_Ranka_Top,format_Linia_ramki), 
							Language.Str(parent.parent.v_Ramka_1,format_Linia_ramki), 
							Language.Str(parent.parent.v_Ramka_2,format_Linia_ramki), 
							Language.Str(parent.parent.v_Ramka_3,format_Linia_ramki), 
							Language.Str(parent.parent.v_Ramka_4,format_Linia_ramki), 
							Language.Str(parent.parent.v_Ramka_srodek,format_Linia_ramki), 
							Language.Str(parent.parent.v_Ramka_Cyferki,format_Linia_ramki), 
							Language.Str(parent.parent.v_Ramka_Bottom,format_Linia_ramki)
						}, new object[0], new object[0]);
					} //if
				} //if
				// The short narrow header uses the same three frame lines as the short wide one,
				// with the 32-space padding.
				if(!(parent.parent.parent.parent.P_Szeroki.Tak_Nie_P) && !(PAR_Pelny_naglowek) && !(parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)) {
					parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_waski_7), new object[] {
						Language.Str((parent.parent.parent.parent.Czy_byl_NAGL_wydruku?parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku:""),format_Linia_naglowka), 
						Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa,format_Symbol_wydawnictwa), 
						Language.Str(((Strings.StrEquals(parent.parent.parent.parent.P_Amortyzacja,"2")?Strings.Repeat(" ",32):""))+parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku,format_Linia_OPER_waska), 
						Language.Str(parent.parent.v_Rampka_Top_Cyferki,format_Linia_ramki), 
						Language.Str(parent.parent.v_Ramka_Cyferki,format_Linia_ramki), 
						Language.Str(parent.parent.v_Ramka_Bottom,format_Linia_ramki)
					}, new object[0], new object[0]);
				} //if
				// The line counter restarts at the length of the header just printed for the new
				// page. It uses the full header length when PAR_Pelny_naglowek or P_Nagl_na_stron_ is set, and
				// the short header length otherwise.
				parent.parent.parent.parent.v_NR_Lini = PAR_Pelny_naglowek || parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P?parent.parent.parent.parent.v_dl_nagl_PELNEGO:parent.parent.parent.parent.v_dl_nagl_KROTK_;
			} //if
		}
		/// <summary>
		/// TaskFinalize runs after the row loop and before Terminate; the ExecutionControl is
		/// removed from FormStack only after both have finished.
		/// </summary>
		public virtual void Run() {
			//--------------------------------------------------------------------
			// Reports block: 00002 - Pocz_STRONY_1
			//--------------------------------------------------------------------
			// Prevents scrolling in program for use standard events
			executionControl = new ExecutionControl('M', true, true, true, true);
			// Pushed here and popped at the end of Run, so this run's control is on the stack
			// while rows load and the header is printed.
			FormStack.Stack.Add(executionControl);
			// For moving in tables is only one row in table.
			for(
			int RowNumber = 0;RowLoadData(RowNumber);RowNumber++) {
				// To avoid hanging computer when processing large amounts of data
				executionControl.ApplicationEvents();
			} //for
			// All printing of this task happens here, once per Run, after the rows are loaded.
			TaskFinalize();
			// TerminateProgram - Finalize
			Terminate();
			// Allow  to scrolling in program
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Ends the header procedure if one was created, then calls CloseForm, which calls that
		/// procedure's CloseForm as well.
		/// </summary>
		public virtual void Terminate() {
			if(ProgPlusiNagl_strony_linia_2_PROC != null) { ProgPlusiNagl_strony_linia_2_PROC.Terminate(); }
			CloseForm();
		}

		public virtual void CloseForm() {
			if(ProgPlusiNagl_strony_linia_2_PROC != null) { ProgPlusiNagl_strony_linia_2_PROC.CloseForm(); }
		}

		/// <summary>
		/// Returns true when a row was loaded and false to stop the Run loop. Keys are disabled
		/// during the call and enabled again on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool result;
			bool doExit = true;
			if(!doExit) {
				doExit = doExit || Keyboard.PoolEscKey();
			} //if
			// Once CurrentDataRow holds a row rather than -1, this returns false at once. After
			// row 0 is stored, the next call ends the loop.
			if(executionControl.CurrentDataRow != -1) {
				if(doExit) {
					executionControl.DisableKeys = false;
					return false;
				} //if
			} //if
			// The row number is stored even when DataInitialize fails, so the following call sees
			// a current row and stops.
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if(result) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Always reports success for any row number; no data is read here.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			bool result;
			result = true;
			return result;
		}

		/// <summary>
		/// Forwards the key handling to the header procedure when it exists and ignores its result;
		/// this method always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if(ProgPlusiNagl_strony_linia_2_PROC != null) { ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack); }
			return false;
		} //ProcessKeys
	} //class
} //namespace
