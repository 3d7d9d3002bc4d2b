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
	/// Same totals as Sumy, except that in v_PnB mode the non-deductible amount is split by how
	/// book and tax depreciation compare.
	/// </summary>
	public class Sumy_KOP {
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(isName: false, isMembers: true)]
	    	public Wydruk parent;
		public Sumy_KOP() {
			this.RegisterFields();
	    	}
		public Sumy_KOP(Wydruk parentControl) {
			this.parent = parentControl;
			this.RegisterFields();
	    	}
		private void RegisterFields() {
			this.reflect = new KMPRuntime.Lang.FieldStack(this,false);
		}
		public static Sumy_KOP Provide(Wydruk parentControl) {
			return new Sumy_KOP(parentControl);
		}
		/// <summary>
		/// Slot index is base + IterCount - 1. For example, on iteration 3, SUMA 01 writes
		/// FieldNum(99)+2.
		/// </summary>
		private void RowInitialize() {
			// SUMA 01

			this.reflect.FieldSetCurr(this.reflect.FieldNum(99)+Runtime.IterCount(this)-1, Language.AddObj(this.reflect.FieldGetCurr<object>(this.reflect.FieldNum(99)+Runtime.IterCount(this)-1), this.parent.tableROB_Rozkosz.AmBil.S_Kwota));
			//SUMA 02

			this.reflect.FieldSetCurr(this.reflect.FieldNum(104)+Runtime.IterCount(this)-1, Language.AddObj(this.reflect.FieldGetCurr<object>(this.reflect.FieldNum(104)+Runtime.IterCount(this)-1), this.parent.tableROB_Rozkosz.AmPod.S_Kwota));
			if (!this.parent.parent.parent.v_PnB) {
				// SUMA 03
				this.reflect.FieldSetCurr(this.reflect.FieldNum(109)+Runtime.IterCount(this)-1, Language.AddObj(this.reflect.FieldGetCurr<object>(this.reflect.FieldNum(109)+Runtime.IterCount(this)-1), this.parent.tableROB_Rozkosz.AmNKUP.S_Kwota));
			}
			// In v_PnB mode, AmNKUP goes to SUMA 03 when book depreciation is higher and to SUMA
			// 04 when tax depreciation is higher. When the two are equal, zero is added to both,
			// so the amount appears in neither total. For example, AmBil 100, AmPod 80 and AmNKUP
			// 20 adds 20 to SUMA 03 and 0 to SUMA 04.
			if (this.parent.parent.parent.v_PnB) {
				//SUMA 03
				this.reflect.FieldSetCurr(this.reflect.FieldNum(109)+Runtime.IterCount(this)-1, Language.AddObj(this.reflect.FieldGetCurr<object>(this.reflect.FieldNum(109)+Runtime.IterCount(this)-1), (this.parent.tableROB_Rozkosz.AmBil.S_Kwota > this.parent.tableROB_Rozkosz.AmPod.S_Kwota ? this.parent.tableROB_Rozkosz.AmNKUP.S_Kwota : 0)));
				// SUMA 04
				this.reflect.FieldSetCurr(this.reflect.FieldNum(114)+Runtime.IterCount(this)-1, Language.AddObj(this.reflect.FieldGetCurr<object>(this.reflect.FieldNum(114)+Runtime.IterCount(this)-1), (this.parent.tableROB_Rozkosz.AmBil.S_Kwota < this.parent.tableROB_Rozkosz.AmPod.S_Kwota ? this.parent.tableROB_Rozkosz.AmNKUP.S_Kwota : 0)));
			}
		}
		/// <summary>
		/// Sets up the execution control, loops through necessary data rows
		/// </summary>
		public virtual void Run() {
			// The control stays on the form stack while rows are processed and is removed after
			// Terminate.
			this.executionControl = new ExecutionControl('M',true,true,true,true);
			KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
			// DataInitialize always accepts a row, so the loop runs until five iterations are
			// reached or Esc is pressed.
			for(int rowIter = 0; this.RowLoadData(rowIter); rowIter++) {
				this.RowInitialize();
				this.executionControl.ApplicationEvents();
			}
			this.Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
		}
		/// <summary>
		/// Called for the Z_SUMY_KOP task after the row loop ends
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
			// On the first call CurrentDataRow is -1, so neither the limit nor Esc can stop the
			// first row.
			if((Runtime.IterCount(this) >= 5) || Keyboard.PoolEscKey()) {
				if(this.executionControl.CurrentDataRow != -1){
					this.executionControl.DisableKeys = false;
					return false;
				}
			}
			bool RowLoadDataReturn;
			RowLoadDataReturn = this.DataInitialize(RowNumber);
			// CurrentDataRow is set whether or not the row was accepted, which turns on the limit
			// check for later calls.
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
		/// Steers if buttons and keys are pressed. Not in use by Z_SUMY_KOP.
		/// </summary>
		/// <param name="sendKeyBack">Not in use</param>
		/// <returns>Not in use</returns>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
}
