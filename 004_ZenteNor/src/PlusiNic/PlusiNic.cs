/*
 * Runs a program unit that, for the length of Run, places a new execution control on the shared
 * FormStack and loads rows by number from zero through RowLoadData, pumping application events
 * after each row it accepts. It then calls Terminate and takes the control off the stack, while
 * the constructors keep an optional parent and build a FieldStack over the instance.
 */
using ZenteNor.AllPrograms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusiNic {
	public class PlusiNic : IPlusiNic {

		//basic Namespace {KMPRuntime.Flow}
		public ExecutionControl executionControl;
		//basic Namespace {KMPRuntime.Lang}
		public FieldStack reflect;

		[ParentProgram(true, true)]
		public object parent;

		public PlusiNic() {
			RegisterFields();
		}

		/// <summary>
		/// The parent is assigned before RegisterFields, so the FieldStack is built after the
		/// parent field is already set.
		/// </summary>
		public PlusiNic(object parentControl) {
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields() {
			reflect = new FieldStack(this, true);
		}

		public static PlusiNic Provide(object parentControl) {
			return new PlusiNic(parentControl);
		}

		public virtual void Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			// The control is added before the row loop and removed only after Terminate, so
			// Terminate still runs while it is on the stack.
			FormStack.Stack.Add(executionControl);
			for (int i=0; RowLoadData(i); i++) { executionControl.ApplicationEvents(); }
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate() {
		}

		public virtual void CloseForm() {
		}

		public virtual bool RowLoadData(int RowNumber) {
			// Keys stay disabled while the row is prepared and are turned back on in both return
			// branches.
			executionControl.DisableKeys = true;
			bool complete = DataInitialize (RowNumber);

			// The current row is recorded whether or not DataInitialize reported completion.
			executionControl.CurrentDataRow = RowNumber;

			bool shouldBreak = true;
			shouldBreak = shouldBreak || Keyboard.PoolEscKey ();
			if (complete && !shouldBreak) {
				executionControl.DisableKeys = false;
				return true;
			} else {
				executionControl.DisableKeys = false;
				return false;
			}
		}

		private bool DataInitialize(int RowNumber) {
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
}
