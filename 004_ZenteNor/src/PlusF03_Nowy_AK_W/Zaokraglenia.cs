/*
 * Walks a run of consecutive numbered fields through the FieldStack reflection helper, one field
 * per loop iteration. It divides each Int32 value by 1000 and rounds it in place. Run drives the
 * loop as in Sumy. RowLoadData ends it when Runtime.IterCount reaches 203 or when the Esc flag on
 * the parent's parent is set.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
namespace ZenteNor.PlusF03_Nowy_AK_W {
	public class Zaokraglenia {
		public ExecutionControl executionControl;
		public FieldStack reflect;
		private void RegisterFields () {
			reflect = new FieldStack (this, false);
		}
		[ParentProgram (false, true)]
		public Selekcja parent = null;
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja = null;
		public Zaokraglenia () {
			RegisterFields ();
		}
		public Zaokraglenia (Selekcja parentControl) {
			parent = parentControl;
			RegisterFields ();
		}
		public static Zaokraglenia Provide (Selekcja parentControl) {
			return new Zaokraglenia (parentControl);
		}
		private void RowInitialize () {
			// Targets field number FieldNum(88) + IterCount - 1, so iteration 1 handles the field
			// numbered FieldNum(88), iteration 2 the next one, and so on. The Int32 stored there
			// goes through Numbers.div by 1000 and then Numbers.Round with 10 and 1. The result
			// overwrites the original value in the same field.
			reflect.FieldSetCurr (reflect.FieldNum (88) + Runtime.IterCount (this, 0) - 1, Numbers.Round (Numbers.div (reflect.FieldGetCurr<Int32> (reflect.FieldNum (88) + Runtime.IterCount (this, 0) - 1), 1000), 10, 1));
		}
		private void RowFinalize () {
			if (Strings.StrEquals (Keyboard.GetLastKey (), EventDefs.KeyEsc)) {
				// As in Sumy, the answer lands in v_Czy_nacis_ESC, which RowLoadData checks before
				// the next field is rounded.
				ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja> (this);
				ProgiTN_decyzja.Run ("Nacisnieto ESC.&Przerwac?", parent.parent.v_Czy_nacis_ESC);
				parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
			}
		}
		public virtual void Run () {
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
			executionControl.DisableKeys = true;
			bool result;
			// The check is skipped while CurrentDataRow is still -1, so a first field is rounded
			// even if the Esc flag is already set. After that, an abort answer given in this class
			// or in a sibling such as Sumy ends the loop.
			bool eofLastIteration = Runtime.IterCount (this, 0) == 203 || parent.parent.v_Czy_nacis_ESC;
			if (executionControl.CurrentDataRow != -1) {
				if (eofLastIteration) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			result = DataInitialize (RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (result) {
				executionControl.DisableKeys = false;
				return true;
			}
			executionControl.DisableKeys = false;
			return false;
		}
		private bool DataInitialize (int RowNumber) {
			return true;
		}
		/// <summary>
		/// Returns false whatever the decision object does with the key.
		/// </summary>
		public virtual bool ProcessKeys (bool sendKeyBack) {
			if (ProgiTN_decyzja != null) {
				ProgiTN_decyzja.ProcessKeys (sendKeyBack);
			}
			return false;
		}
	}
}
