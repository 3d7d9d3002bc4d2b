/*
 * Runs a single-pass task registered on the runtime form stack. Run pushes a new ExecutionControl
 * and queues a previous-field key event. It then pumps application events while RowLoadData allows
 * another row, calls the empty Terminate hook and pops the control. RowLoadData lets the loop body
 * run at most once, because once a row has been recorded CurrentDataRow is no longer -1.
 */
namespace ZenteNor.P_F4_WartosciOdpisy_ST {
    using System;
    using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.Attribute;
    using System.Windows.Forms;
    using System.Drawing.Printing;
    using RalsaDex;

	public class Edycja {
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		[ParentProgram(false, true)]
		public P_F4_WartosciOdpisy_ST parent;
		
		public Edycja() {
			RegisterFields();
		}
		public Edycja(P_F4_WartosciOdpisy_ST parentControl) {
			this.parent = parentControl;
			RegisterFields();
		}
		private void RegisterFields() {
			reflect = new FieldStack(this, false);
		}
		public static Edycja Provide(P_F4_WartosciOdpisy_ST parentControl) {
			return new Edycja(parentControl);
		}
		private void TaskInitialize() {
			Keyboard.KeyPut(EventDefs.EventPreviousField);
		}
		public virtual void Run() {
			// The control is removed at the end of Run, so it stays on FormStack only while this
			// task is running.
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(this.executionControl);
			TaskInitialize();
			for(int rowNumber=0; RowLoadData(rowNumber); rowNumber++){
				this.executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(this.executionControl);
		}
		public virtual void Terminate() {
		}
		public virtual void CloseForm() {
		}
		/// <summary>
		/// Returns false at once when a row has already been recorded, that is when CurrentDataRow
		/// is not -1. Otherwise it records RowNumber and returns the DataInitialize result, which
		/// is always true. DisableKeys is switched back off on every exit path.
		/// </summary>
		public virtual Boolean RowLoadData(Int32 RowNumber) {
			this.executionControl.DisableKeys = true;
			Boolean returnedValue;
			Boolean condition = true;
			if(this.executionControl.CurrentDataRow != -1) {
				if((condition)) {
					this.executionControl.DisableKeys = false;
					return false;
				}
			}
			returnedValue = DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			if((returnedValue)) {
				this.executionControl.DisableKeys = false;
				return true;
			}
			this.executionControl.DisableKeys = false;
			return false;
		}
		private Boolean DataInitialize(Int32 RowNumber){
			return true;
		}
		public virtual Boolean ProcessKeys(Boolean sendKeyBack) {
			return false;
		}
	}
}
