/*
 * Runs one print pass into a TextOutputEngine opened on the parent's trimmed file path. Run
 * registers a fresh ExecutionControl on FormStack and shows a wait message through the PlusiCentr
 * program. It then loops on RowLoadData, starting a Wydruk task for each row. TaskFinalize ends
 * the pass by appending either an interruption block or the footer and closing block. The parent
 * program holds the shared print state that the tasks and report forms read and change: width,
 * page length, line number and the ESC flag. Output is generated only after Terminate has shut
 * down the child tasks and programs.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using static KMPRuntime.Lang.Keyboard;
using static KMPRuntime.Lang.Language;

namespace ZenteNor.PlusWydruk_bledow_zamkniec_MENU_1 {
	using ZenteNor.AllPrograms;
	using KMPRuntime.Report;
	using KMPRuntime.Attribute;
	public class Selekcja {
	
		/// <summary>
		/// Created anew in each Run and kept on FormStack for the pass; RowLoadData uses it to
		/// disable keys and to record the current row.
		/// </summary>
		public ExecutionControl executionControl;
		
		public FieldStack reflect;
		
		/// <summary>
		/// Set at the start of Run and cleared after Generate; the Append calls in TaskFinalize
		/// depend on Run having created it first.
		/// </summary>
		public TextOutputEngine IODrukarkaEkranPlik;
		
		[ParentProgram(false, true)]
		public PlusWydruk_bledow_zamkniec_MENU_1 parent;
		
		public Wydruk TaskWydruk;
		public Pocz_STRONY TaskPocz_STRONY;
		public IPlusiCentr ProgPlusiCentr;
		public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
		
		public Selekcja() {
			RegisterFields();
		}
		
		public Selekcja(PlusWydruk_bledow_zamkniec_MENU_1 parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields() {
			reflect = new FieldStack(this, false);
		}
		
		public static Selekcja Provide(PlusWydruk_bledow_zamkniec_MENU_1 parentControl) {
			return new Selekcja(parentControl);
		}
		
		/// <summary>
		/// Terminates any PlusiCentr instance left from an earlier run before asking the class
		/// repository for a new one and showing the wait message.
		/// </summary>
		private void TaskInitialize() {
			if (ProgPlusiCentr != null) {
				ProgPlusiCentr.Terminate();
			}
			ProgPlusiCentr = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiCentr>(this);
			ProgPlusiCentr.Run("Proszę czekać DRUKUJĘ !!!");
		}
		
		/// <summary>
		/// The two branches exclude each other: on ESC only the interruption block is appended,
		/// otherwise the footer program runs and the closing block follows.
		/// </summary>
		private void TaskFinalize() {
			if (parent.v_Czy_nacis_ESC) {
				parent.L1.Linia_wydruku = Strings.Repeat("!", parent.v_szerokosc_wydruku);
				parent.L2.Linia_wydruku = "Przerwano drukowanie";
				// The middle line is centred by prefixing half the gap between the print width and
				// the trimmed text length; with width 100 and the 20-character message that is 40
				// spaces.
				IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_zamkniec_MENU_Przerwanie_wydruku_1), new object[] { Language.Str(parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat(" ", (int) Numbers.div((parent.v_szerokosc_wydruku - Strings.SLength(Strings.STrim(parent.L2.Linia_wydruku))), 2)) + Strings.STrim(parent.L2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			}
			if (!(parent.v_Czy_nacis_ESC)) {
				ProgPlusStopka_wydruku_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
				ProgPlusStopka_wydruku_ZENREREX.Run(parent.v_szerokosc_wydruku, parent.v_Linia_nagl_strony.Linia_wydruku);
				// The footer program may change the width and the header line, so both are copied
				// back before the closing block is built from them.
				parent.v_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
				parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
				// The closing block needs two rows; with a page length of 60 and the line at 59,
				// 61 exceeds 60, so a new page header is started first.
				if (((parent.v_NR_Lini + 2) > parent.v_DL_strony.DL_strony_wydruku)) {
					TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					TaskPocz_STRONY.Run();
				}
				IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_zamkniec_MENU_KONIEC_1), new object[] { Language.Str(parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(ToOldChar(12), "X") }, new object[0], new object[0]);
			}
		}
		
		private void RowInitialize() {
			TaskWydruk = Wydruk.Provide(this);
			TaskWydruk.Run();
		}
		
		public virtual void Run() {
			executionControl = new ExecutionControl('Q', true, true, true, true);
			// Opened before TaskInitialize and the row loop so every task appends to the same
			// engine; nothing is produced until Generate below.
			IODrukarkaEkranPlik = new TextOutputEngine(this, Strings.STrim(parent.v_plik_LOS.Pelny_plik), false, true);
			FormStack.Stack.Add(executionControl);
			this.TaskInitialize();
			for (int RowNumber=0; RowLoadData(RowNumber); RowNumber++) {
				this.RowInitialize();
				executionControl.ApplicationEvents();
			}
			this.TaskFinalize();
			// Terminate runs before the control leaves FormStack and before Generate, so the child
			// tasks are shut down before output is produced.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			if (IODrukarkaEkranPlik != null) {
				IODrukarkaEkranPlik.Generate();
			}
			IODrukarkaEkranPlik = null;
		}
		
		public virtual void Terminate() {
			if (TaskWydruk != null) {
				TaskWydruk.Terminate();
			}
			if (TaskPocz_STRONY != null) {
				TaskPocz_STRONY.Terminate();
			}
			if (ProgPlusiCentr != null) {
				ProgPlusiCentr.Terminate();
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null) {
				ProgPlusStopka_wydruku_ZENREREX.Terminate();
			}
			CloseForm();
		}
		
		public virtual void CloseForm() {
			if (TaskWydruk != null) {
				TaskWydruk.CloseForm();
			}
			if (TaskPocz_STRONY != null) {
				TaskPocz_STRONY.CloseForm();
			}
			if (ProgPlusiCentr != null) {
				ProgPlusiCentr.CloseForm();
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null) {
				ProgPlusStopka_wydruku_ZENREREX.CloseForm();
			}
		}
		
		/// <summary>
		/// Because cancel starts true, PoolEscKey's result never changes it, and any call after
		/// CurrentDataRow holds a row number returns false. If the row starts at -1, row 0 loads
		/// and the next call ends the loop, giving at most one row per Run. Keys are re-enabled on
		/// every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool returnValue;
            bool cancel = true;
			cancel = cancel || PoolEscKey();
			if ((executionControl.CurrentDataRow != -1)) {
				if (cancel) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			returnValue = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (returnValue) {
				executionControl.DisableKeys = false;
				return true;
			}
			executionControl.DisableKeys = false;
			return false;
		}
		
		/// <summary>
		/// Always reports a row as available, so only the check in RowLoadData limits the loop.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			return true;
		}
		
		/// <summary>
		/// Forwards the key to the Wydruk and Pocz_STRONY tasks and the footer program but not to
		/// PlusiCentr, and returns false whatever they do with it.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (TaskWydruk != null) {
				TaskWydruk.ProcessKeys(sendKeyBack);
			}
			if (TaskPocz_STRONY != null) {
				TaskPocz_STRONY.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null) {
				ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
