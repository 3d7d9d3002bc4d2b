/*
 * Runs a one-row task under the KMPRuntime form stack and then hands a result back to the
 * grandparent program. Run registers a new ExecutionControl, pumps application events once for
 * each row that RowLoadData accepts, sets parent.parent.Odpowiedz to true and queues a close
 * event, then unregisters the control. RowLoadData relies on the ExecutionControl that Run
 * creates.
 */
namespace ZenteNor.iTN_decyzja
{

using System;
using KMPRuntime.Lang;
using iTN = ZenteNor.iTN_decyzja;

// Refactored TASK  Normal program
public class Tak
{
    /// <summary>
    /// Created fresh by Run; RowLoadData dereferences it, so RowLoadData must not run before Run.
    /// </summary>
    public KMPRuntime.Flow.ExecutionControl executionControl;

    public KMPRuntime.Lang.FieldStack reflect;
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public iTN.Okienko_v_2 parent;

    public Tak() { this.RegisterFields(); }
    public Tak(iTN.Okienko_v_2 parentControl) { this.parent = parentControl;  this.RegisterFields(); }

    private void RegisterFields()
    {
        this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
    }


	public static Tak Provide(Okienko_v_2 parentControl)
	{
		return new Tak(parentControl);
	}



		/// <summary>
		/// Dereferences parent.parent, so the object must be built with a parent whose own parent
		/// is set; the parameterless constructor leaves parent null.
		/// </summary>
		private void TaskFinalize()
		{
		// ETARG 203_4
			parent.parent.Odpowiedz = true;
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventClose);
		}



    public virtual void Run()
    {
		executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
		KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

		// ZAC olddata;
		for (int RowNumber=0; this.RowLoadData(RowNumber); ++RowNumber) {
			executionControl.ApplicationEvents();

		} // KON olddata;
		this.TaskFinalize();


		this.Terminate();
	    KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate()
    {
    }




    public virtual void CloseForm()
    {        
    }


    public virtual bool RowLoadData(int RowNumber)
    {
		executionControl.DisableKeys = true;
		// With CurrentDataRow at -1, row 0 is accepted and CurrentDataRow becomes 0; for row 1
		// this guard sees 0 and stops the loop, so at most one row is processed.
		if (executionControl.CurrentDataRow != -1)
		{
				// ETARG 223
					executionControl.DisableKeys = false;
						return false;
		}


		// ETARG 1HT1B
		bool initialized = this.DataInitialize(RowNumber);
		// ETARG 1HT2N
			// Ustawiamy nasz obecny wiersz danych
			executionControl.CurrentDataRow = RowNumber; 


		// Every return path clears DisableKeys before leaving.
		if (initialized) {
		// ETARG 1HT2P
		executionControl.DisableKeys = false;
		    return true;
		}
		executionControl.DisableKeys = false;
	    return false;
    }

    /// <summary>
    /// Always succeeds, so acceptance depends only on the CurrentDataRow guard.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
		// ETARG 6_77C0
		return true;
    }



	/// <summary>
	/// Always reports that no key was handled, whatever sendKeyBack is.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		return false;
	}
}
} //end of namespace ZenteNor.iTN_decyzja
