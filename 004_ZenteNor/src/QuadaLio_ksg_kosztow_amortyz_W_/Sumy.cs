using System.Data;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime.Attribute;

namespace ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_ {
	/// <summary>
	/// Adds one report row's amounts into per-iteration running totals. Each total is a block of
	/// consecutive fields starting at FieldNum(99), (104), (109) and (114), and the iteration count
	/// picks the slot.
	/// </summary>
	public class Sumy {
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(isName: false, isMembers: true)]
	    	public Wydruk parent;
		public Sumy() {
			this.RegisterFields();
	    	}
		public Sumy(Wydruk parentControl) {
			this.parent = parentControl;
			this.RegisterFields();
	    	}
		private void RegisterFields() {
			this.reflect = new KMPRuntime.Lang.FieldStack(this,false);
		}
		public static Sumy Provide(Wydruk parentControl) {
			return new Sumy(parentControl);
		}
		/// <summary>
		/// Slot index is base + IterCount - 1, so iteration 1 writes the base field and iteration 5
		/// writes base+4. Raising the row limit past five would reach into the next block of
		/// totals.
		/// </summary>
		private void RowInitialize() {
			// SUMA 01

			this.reflect.FieldSetCurr(this.reflect.FieldNum(99)+Runtime.IterCount(this)-1, Language.AddObj(this.reflect.FieldGetCurr<object>(this.reflect.FieldNum(99)+Runtime.IterCount(this)-1), this.parent.tableROB_Rozkosz.AmBil.S_Kwota));
			this.reflect.FieldSetCurr(this.reflect.FieldNum(104)+Runtime.IterCount(this)-1, Language.AddObj(this.reflect.FieldGetCurr<object>(this.reflect.FieldNum(104)+Runtime.IterCount(this)-1), this.parent.tableROB_Rozkosz.AmPod.S_Kwota));
			// Only one of these two branches runs. When v_PnB is off, the non-deductible amount
			// goes to SUMA 03 and SUMA 04 is left untouched.
			if (!this.parent.parent.parent.v_PnB) {
				// SUMA 03

				this.reflect.FieldSetCurr(this.reflect.FieldNum(109)+Runtime.IterCount(this)-1, Language.AddObj(this.reflect.FieldGetCurr<object>(this.reflect.FieldNum(109)+Runtime.IterCount(this)-1), this.parent.tableROB_Rozkosz.AmNKUP.S_Kwota));
			}
			// When v_PnB is on, SUMA 03 and SUMA 04 take Kol8 and Kol9 instead of AmNKUP, so the
			// two extra totals are kept apart.
			if (this.parent.parent.parent.v_PnB) {
				//SUMA 03
				this.reflect.FieldSetCurr(this.reflect.FieldNum(109)+Runtime.IterCount(this)-1, Language.AddObj(this.reflect.FieldGetCurr<object>(this.reflect.FieldNum(109)+Runtime.IterCount(this)-1), this.parent.tableROB_Rozkosz.Kol8.S_Kwota));
				// SUMA 04
				this.reflect.FieldSetCurr(this.reflect.FieldNum(114)+Runtime.IterCount(this)-1, Language.AddObj(this.reflect.FieldGetCurr<object>(this.reflect.FieldNum(114)+Runtime.IterCount(this)-1), this.parent.tableROB_Rozkosz.Kol9.S_Kwota));
			}
		}
		/// <summary>
		/// Sets up the execution control, loops through necessary data rows
		/// </summary>
		public virtual void Run() {
			// The control is pushed onto the form stack for the whole loop and removed only after
			// Terminate. An exception in between would leave it on the stack.
			this.executionControl = new ExecutionControl('M',true,true,true,true);
			KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
			// The loop ends only when RowLoadData returns false. DataInitialize always returns
			// true, so the five-row limit or Esc is the real exit.
			for(int rowIter = 0; this.RowLoadData(rowIter); rowIter++) {
				this.RowInitialize();
				this.executionControl.ApplicationEvents();
			}
			this.Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
		}
		/// <summary>
		/// Called for the Z_SUMY task after the row loop ends
		/// </summary>
		public virtual void Terminate() {
		}
		public virtual void CloseForm() {
		}
		/// <summary>
		/// Checks the selection criteria for each data row. This function is part of the Event scan.
		/// </summary>
		/// <param name="RowNumber">DataRow number</param>
		/// <returns>True if the row satisfies selection criteria</returns>
		public virtual bool RowLoadData(int RowNumber) {
			this.executionControl.DisableKeys = true;
			// The limit and the Esc check are skipped while CurrentDataRow is still -1, so at
			// least one row is always loaded.
			if((Runtime.IterCount(this) >= 5) || Keyboard.PoolEscKey()) {
				if(this.executionControl.CurrentDataRow != -1){
					this.executionControl.DisableKeys = false;
					return false;
				}
			}
			bool RowLoadDataReturn;
			RowLoadDataReturn = this.DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			if(RowLoadDataReturn) {
				this.executionControl.DisableKeys = false;
				return true;
			}
			this.executionControl.DisableKeys = false;
			return false;
		}
		private bool DataInitialize(int RowNumber) {
			return true;
		}
		/// <summary>
		/// Steers if buttons and keys are pressed. Not in use by Z_SUMY.
		/// </summary>
		/// <param name="sendKeyBack">Not in use</param>
		/// <returns>Not in use</returns>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
}
