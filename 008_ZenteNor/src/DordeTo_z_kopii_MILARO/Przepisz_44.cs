using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.DordeTo_z_kopii_MILARO
{
	
	/// <summary>
	/// Copies 44 values, one per iteration, from a block of registered fields into another block on
	/// the parent.
	/// </summary>
	public class Przepisz_44
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		// Register all knowledge base parameters and properties
		private void RegisterFields() {
			reflect = new FieldStack(this, false);
		}

		// Class constructor - called implicitly on instantiate a new object from this class
		public Przepisz_44()
		{
			RegisterFields();
		}

		// Class constructor - called implicitly on instantiate a new object from this class
		public Przepisz_44(ZenteNor.DordeTo_z_kopii_MILARO.Lin_kWriteKaOpis parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		// Return a instance of this class
		public static Przepisz_44 Provide(Lin_kWriteKaOpis parentControl)
		{
			return new Przepisz_44(parentControl);
		}

		// DESIGN
		[ParentProgram(false, true)]
		public ZenteNor.DordeTo_z_kopii_MILARO.Lin_kWriteKaOpis parent;
		// Row INITIALIZE EVENT procedure ----------------------------
		private void RowInitialize()
		{
			// On iteration n (counted from 1) the field at FieldNum(49)+n-1 is copied to
			// FieldNum(97)+n-1. For example, iteration 1 copies 49 to 97 and iteration 44 copies
			// 92 to 140. Both blocks must stay contiguous and ordered in the registration list, so
			// reordering registrations changes which values are copied.
			reflect.FieldSetCurr(reflect.FieldNum(97) + Runtime.IterCount(this, 0) - 1, reflect.FieldGetCurr<object>(reflect.FieldNum(49) + Runtime.IterCount(this, 0) - 1));
		}

		// WORK procedure - executed after successful program execution
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			for (int rowPointer = 0; RowLoadData(rowPointer); rowPointer++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		// Procedure executed when the forms are terminating the job
		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		// Load data from the specified record in the data recordset
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool initResult;
			// Stops once 44 iterations are done. The first call always passes because
			// CurrentDataRow is still -1.
			if (executionControl.CurrentDataRow != -1 && Runtime.IterCount(this, 0) >= 44) {
				executionControl.DisableKeys = false; return false;
			}
			initResult = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (initResult){
				executionControl.DisableKeys = false;
				return true;
			}
			else{
				executionControl.DisableKeys = false;
				return false;
			}
		}

		// Load data from the specified record in the data source
		private bool DataInitialize(int RowNumber)
		{
			// There is no data source, so every row succeeds and only the iteration limit ends the
			// loop.
			return true;
		}

		// Procedure responding on the user actions prior the UI activity
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
