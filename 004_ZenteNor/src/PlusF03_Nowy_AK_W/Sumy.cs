/*
 * Recomputes the totals of the parent Selekcja's amount table by adding the S_Kwota of component
 * cells into their total rows and total columns, for section 1 and section 2. Run pushes an
 * ExecutionControl and drives a row loop through RowLoadData. For each row, RowInitialize does the
 * summing and RowFinalize asks, after Esc, whether to abort. The answer is stored in the flag on
 * the parent's parent. Terminate, CloseForm and ProcessKeys only pass through to that decision
 * object once it exists.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
namespace ZenteNor.PlusF03_Nowy_AK_W {
	public class Sumy {
		public ExecutionControl executionControl;
		public FieldStack reflect;
		private void RegisterFields () {
			reflect = new FieldStack (this, false);
		}
		[ParentProgram (false, true)]
		public Selekcja parent = null;
		/// <summary>
		/// Stays null until Esc is seen in RowFinalize; Terminate, CloseForm and ProcessKeys
		/// forward to it only when it is non-null.
		/// </summary>
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja = null;
		public Sumy () {
			RegisterFields ();
		}
		public Sumy (Selekcja parentControl) {
			parent = parentControl;
			RegisterFields ();
		}
		public static Sumy Provide (Selekcja parentControl) {
			return new Sumy (parentControl);
		}
		private void RowInitialize () {
			// Row 01 of section 1 is the total of rows 02, 05, 08, 10, 12, 13 and 14 in the same
			// column, and columns 1 to 8 each repeat this pattern.
			parent.v_1_01_1.S_Kwota = parent.v_1_02_1.S_Kwota + parent.v_1_05_1.S_Kwota + parent.v_1_08_1.S_Kwota + parent.v_1_10_1.S_Kwota + parent.v_1_12_1.S_Kwota + parent.v_1_13_1.S_Kwota + parent.v_1_14_1.S_Kwota;
			parent.v_1_01_2.S_Kwota = parent.v_1_02_2.S_Kwota + parent.v_1_05_2.S_Kwota + parent.v_1_08_2.S_Kwota + parent.v_1_10_2.S_Kwota + parent.v_1_12_2.S_Kwota + parent.v_1_13_2.S_Kwota + parent.v_1_14_2.S_Kwota;
			parent.v_1_01_3.S_Kwota = parent.v_1_02_3.S_Kwota + parent.v_1_05_3.S_Kwota + parent.v_1_08_3.S_Kwota + parent.v_1_10_3.S_Kwota + parent.v_1_12_3.S_Kwota + parent.v_1_13_3.S_Kwota + parent.v_1_14_3.S_Kwota;
			parent.v_1_01_4.S_Kwota = parent.v_1_02_4.S_Kwota + parent.v_1_05_4.S_Kwota + parent.v_1_08_4.S_Kwota + parent.v_1_10_4.S_Kwota + parent.v_1_12_4.S_Kwota + parent.v_1_13_4.S_Kwota + parent.v_1_14_4.S_Kwota;
			parent.v_1_01_5.S_Kwota = parent.v_1_02_5.S_Kwota + parent.v_1_05_5.S_Kwota + parent.v_1_08_5.S_Kwota + parent.v_1_10_5.S_Kwota + parent.v_1_12_5.S_Kwota + parent.v_1_13_5.S_Kwota + parent.v_1_14_5.S_Kwota;
			parent.v_1_01_6.S_Kwota = parent.v_1_02_6.S_Kwota + parent.v_1_05_6.S_Kwota + parent.v_1_08_6.S_Kwota + parent.v_1_10_6.S_Kwota + parent.v_1_12_6.S_Kwota + parent.v_1_13_6.S_Kwota + parent.v_1_14_6.S_Kwota;
			// Column 7 also adds v_1_22_1 and v_1_23_1 on top of the usual seven rows.
			parent.v_1_01_7.S_Kwota = parent.v_1_02_7.S_Kwota + parent.v_1_05_7.S_Kwota + parent.v_1_08_7.S_Kwota + parent.v_1_10_7.S_Kwota + parent.v_1_12_7.S_Kwota + parent.v_1_13_7.S_Kwota + parent.v_1_14_7.S_Kwota + parent.v_1_22_1.S_Kwota + parent.v_1_23_1.S_Kwota;
			parent.v_1_01_8.S_Kwota = parent.v_1_02_8.S_Kwota + parent.v_1_05_8.S_Kwota + parent.v_1_08_8.S_Kwota + parent.v_1_10_8.S_Kwota + parent.v_1_12_8.S_Kwota + parent.v_1_13_8.S_Kwota + parent.v_1_14_8.S_Kwota;
			// The 1_1_0 totals are recomputed only when v_jest_Gr_0_9 is false, and otherwise they
			// keep the values they already hold. Each sums columns 2, 3, 4, 6, 7 and 8, leaving
			// out column 5.
			if (!parent.v_jest_Gr_0_9) {
				parent.v_1_1_0_1_1.S_Kwota = parent.v_1_1_0_1_2.S_Kwota + parent.v_1_1_0_1_3.S_Kwota + parent.v_1_1_0_1_4.S_Kwota + parent.v_1_1_0_1_6.S_Kwota + parent.v_1_1_0_1_7.S_Kwota + parent.v_1_1_0_1_8.S_Kwota;
				parent.v_1_1_0_2_1.S_Kwota = parent.v_1_1_0_2_2.S_Kwota + parent.v_1_1_0_2_3.S_Kwota + parent.v_1_1_0_2_4.S_Kwota + parent.v_1_1_0_2_6.S_Kwota + parent.v_1_1_0_2_7.S_Kwota + parent.v_1_1_0_2_8.S_Kwota;
			}
			// Section 2 row 01 for columns 2 to 8 is the sum of rows 02, 04, 05 and 06, and row 03
			// is not part of it. For example, v_2_02_2 = 5 and v_2_04_2 = 3 with the other two at
			// 0 give v_2_01_2 = 8.
			parent.v_2_01_2.S_Kwota = parent.v_2_02_2.S_Kwota + parent.v_2_04_2.S_Kwota + parent.v_2_05_2.S_Kwota + parent.v_2_06_2.S_Kwota;
			parent.v_2_01_3.S_Kwota = parent.v_2_02_3.S_Kwota + parent.v_2_04_3.S_Kwota + parent.v_2_05_3.S_Kwota + parent.v_2_06_3.S_Kwota;
			parent.v_2_01_4.S_Kwota = parent.v_2_02_4.S_Kwota + parent.v_2_04_4.S_Kwota + parent.v_2_05_4.S_Kwota + parent.v_2_06_4.S_Kwota;
			parent.v_2_01_5.S_Kwota = parent.v_2_02_5.S_Kwota + parent.v_2_04_5.S_Kwota + parent.v_2_05_5.S_Kwota + parent.v_2_06_5.S_Kwota;
			parent.v_2_01_6.S_Kwota = parent.v_2_02_6.S_Kwota + parent.v_2_04_6.S_Kwota + parent.v_2_05_6.S_Kwota + parent.v_2_06_6.S_Kwota;
			parent.v_2_01_7.S_Kwota = parent.v_2_02_7.S_Kwota + parent.v_2_04_7.S_Kwota + parent.v_2_05_7.S_Kwota + parent.v_2_06_7.S_Kwota;
			parent.v_2_01_8.S_Kwota = parent.v_2_02_8.S_Kwota + parent.v_2_04_8.S_Kwota + parent.v_2_05_8.S_Kwota + parent.v_2_06_8.S_Kwota;
			// Column 1 totals must run after the row totals above, because v_2_01_1 reads v_2_01_2
			// to v_2_01_8 computed just before; moved earlier they would add stale values. Column
			// 1 sums columns 2, 3, 4, 5, 7 and 8, leaving out column 6.
			parent.v_2_01_1.S_Kwota = parent.v_2_01_2.S_Kwota + parent.v_2_01_3.S_Kwota + parent.v_2_01_4.S_Kwota + parent.v_2_01_5.S_Kwota + parent.v_2_01_7.S_Kwota + parent.v_2_01_8.S_Kwota;
			parent.v_2_02_1.S_Kwota = parent.v_2_02_2.S_Kwota + parent.v_2_02_3.S_Kwota + parent.v_2_02_4.S_Kwota + parent.v_2_02_5.S_Kwota + parent.v_2_02_7.S_Kwota + parent.v_2_02_8.S_Kwota;
			parent.v_2_03_1.S_Kwota = parent.v_2_03_2.S_Kwota + parent.v_2_03_3.S_Kwota + parent.v_2_03_4.S_Kwota + parent.v_2_03_5.S_Kwota + parent.v_2_03_7.S_Kwota + parent.v_2_03_8.S_Kwota;
			parent.v_2_04_1.S_Kwota = parent.v_2_04_2.S_Kwota + parent.v_2_04_3.S_Kwota + parent.v_2_04_4.S_Kwota + parent.v_2_04_5.S_Kwota + parent.v_2_04_7.S_Kwota + parent.v_2_04_8.S_Kwota;
			parent.v_2_05_1.S_Kwota = parent.v_2_05_2.S_Kwota + parent.v_2_05_3.S_Kwota + parent.v_2_05_4.S_Kwota + parent.v_2_05_5.S_Kwota + parent.v_2_05_7.S_Kwota + parent.v_2_05_8.S_Kwota;
			parent.v_2_06_1.S_Kwota = parent.v_2_06_2.S_Kwota + parent.v_2_06_3.S_Kwota + parent.v_2_06_4.S_Kwota + parent.v_2_06_5.S_Kwota + parent.v_2_06_7.S_Kwota + parent.v_2_06_8.S_Kwota;
		}
		private void RowFinalize () {
			// Reacts only when Esc is the last key, providing a new decision object each time and
			// replacing any earlier one. The object is shown with the current v_Czy_nacis_ESC and
			// its Odpowiedz is written back, where loops such as RowLoadData in Zaokraglenia read
			// it.
			if (Strings.StrEquals (Keyboard.GetLastKey (), EventDefs.KeyEsc)) {
				ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja> (this);
				ProgiTN_decyzja.Run ("Nacisnieto ESC.&Przerwac?", parent.parent.v_Czy_nacis_ESC);
				parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
			}
		}
		public virtual void Run () {
			// The control stays on FormStack for the whole loop and is removed only after
			// Terminate; ApplicationEvents runs once after each row is summed and checked for Esc.
			executionControl = new ExecutionControl ('M', true, true, true, true);
			FormStack.Stack.Add (executionControl);
			for (int ixr = 0; RowLoadData (ixr); ixr++) {
				RowInitialize ();
				RowFinalize ();
				executionControl.ApplicationEvents ();
			}
			Terminate ();
			FormStack.Stack.Remove (executionControl);
		}
		public virtual void Terminate () {
			if (ProgiTN_decyzja != null) {
				ProgiTN_decyzja.Terminate ();
			}
		}
		public virtual void CloseForm () {
			if (ProgiTN_decyzja != null) {
				ProgiTN_decyzja.CloseForm ();
			}
		}
		public virtual bool RowLoadData (int RowNumber) {
			// Keys are disabled while the row is decided and re-enabled on every return path.
			executionControl.DisableKeys = true;
			bool result;
			// Fixed at true, so once CurrentDataRow is no longer -1 the next call returns false,
			// and the loop body runs at most once per Run.
			bool eofLastIteration = true;
			if (executionControl.CurrentDataRow != -1) {
				if (eofLastIteration) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			result = DataInitialize (RowNumber);
			// Set before the result is checked, which is what makes the following call stop.
			executionControl.CurrentDataRow = RowNumber;
			if (result) {
				executionControl.DisableKeys = false;
				return true;
			}
			executionControl.DisableKeys = false;
			return false;
		}
		private bool DataInitialize (int RowNumber) {
			// Always reports data, so a row is loaded whenever CurrentDataRow is still -1.
			return true;
		}
		public virtual bool ProcessKeys (bool sendKeyBack) {
			if (ProgiTN_decyzja != null) {
				ProgiTN_decyzja.ProcessKeys (sendKeyBack);
			}
			// Returns false whatever the decision object does with the key.
			return false;
		}
	}
}
