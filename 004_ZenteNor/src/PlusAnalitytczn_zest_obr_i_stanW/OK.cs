/*
 * Runs a single-pass task for an Online parent. Run pushes a new execution control onto the shared
 * form stack and pumps application events for each row that RowLoadData accepts. It then sets the
 * parent's v_bylo_ok flag, queues a close event, calls Terminate and pops the control. RowLoadData
 * disables keys only while it decides whether to load a row.
 */
using	System.Windows.Forms;
using	KMPRuntime;
using	KMPRuntime.Flow;
using	KMPRuntime.Lang;
using	KMPRuntime.Attribute;
using	ZenteNor.PlusAnalitytczn_zest_obr_i_stanW;
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW
{
public class OK {
	public ExecutionControl executionControl;
	public FieldStack reflect;
	[ParentProgram(false, true)]
	public Online parent;

	public OK() : base() {
		RegisterFields() ;
	}

	public OK(Online parentControl) {
		parent = parentControl;
		RegisterFields() ;
	}

	private void RegisterFields() {
		reflect = new FieldStack(this, false) ;
	}

	public static OK Provide(Online parentControl) {
		return new OK(parentControl) ;
	}

	private void TaskFinalize() {
		parent.v_bylo_ok = true ;
		Keyboard.KeyPut(EventDefs.EventClose) ;
	}

	public virtual void Run() {
		// The control is created here, so RowLoadData and its other callers must run only after
		// Run has started.
		executionControl = new ExecutionControl('M', true, true, true, true) ;
		FormStack.Stack.Add(executionControl) ;
		{int RowNumber=0;
			for (; RowLoadData(RowNumber); RowNumber++) {
				executionControl.ApplicationEvents() ;
			}
		}
		TaskFinalize() ;
		Terminate() ;
		// Removed last, so the control stays on the stack through finalization and any Terminate
		// override.
		FormStack.Stack.Remove(executionControl) ;
	}

	public virtual void Terminate() {
	}

	public virtual void CloseForm() {
	}

	public virtual bool RowLoadData(int RowNumber) {
		bool result=false ;
		bool localPresorting=true ;

		executionControl.DisableKeys = true ;
		// Once CurrentDataRow holds anything other than -1, each later call returns false without
		// loading a row. After row 0 sets it to 0, the loop stops.
		if (executionControl.CurrentDataRow != -1) {
			if (localPresorting) {
				executionControl.DisableKeys = false ;
				return result ;
			}
		}
		result = DataInitialize(RowNumber) ;
		// Recording the row number here is what closes the gate above for the next call.
		executionControl.CurrentDataRow = RowNumber ;
		if (result) {
			executionControl.DisableKeys = false ;
			return true ;
		} else {
			executionControl.DisableKeys = false ;
			return false ;
		}
	}

	private bool DataInitialize(int RowNumber) {
		// Accepts every row, so only the CurrentDataRow gate ends the loop.
		return true ;
	}

	public virtual bool ProcessKeys(bool sendKeyBack) {
		bool result=false ;
		return result ;
	}
}

}
