/*
 * Drives the whole task. It creates the execution control and the five output bands, pushes the
 * control onto FormStack and prepares the query. It then loads rows one at a time, prints each
 * through RowInitialize and inserts, updates or deletes it according to the active mode.
 * Afterwards it prints the closing rule, ends the page-header subtask, pops the control and drops
 * the band references.
 */
using System.Data.OleDb;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public partial class Opisy_Czesci_skladowe
	{
		public ExecutionControl executionControl;


		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			textDataOpisy_Czesci_skladowe_Odpisy_SZEROKI = new Report_Opisy_Czesci_skladowe_Odpisy_SZEROKI(this);
			textDataOpisy_Czesci_skladowe_Opis_waski = new Report_Opisy_Czesci_skladowe_Opis_waski(this);
			textDataOpisy_Czesci_skladowe_Daty_waski = new Report_Opisy_Czesci_skladowe_Daty_waski(this);
			textDataOpisy_Czesci_skladowe_Kreska_szeroki = new Report_Opisy_Czesci_skladowe_Kreska_szeroki(this);
			textDataOpisy_Czesci_skladowe_Kreska_waski = new Report_Opisy_Czesci_skladowe_Kreska_waski(this);
			// The control stays on FormStack for the whole loop and is removed only after
			// Terminate.
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The loop stops when RowLoadData returns false: no more rows, no data source, or
			// Escape.
			for(int row = 0; RowLoadData(row); row++)
			{
				RowInitialize();
				if(executionControl.IsCreateMode)
					tableAMCzSkl.Insert();
				if(executionControl.IsUpdateMode)
					tableAMCzSkl.Update();
				if(executionControl.IsDeleteMode)
					tableAMCzSkl.Delete();
				executionControl.ApplicationEvents();
			}
			// TaskFinalize may create and run a page-header subtask, which the following Terminate
			// then shuts down.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
			textDataOpisy_Czesci_skladowe_Odpisy_SZEROKI = null;
			textDataOpisy_Czesci_skladowe_Opis_waski = null;
			textDataOpisy_Czesci_skladowe_Daty_waski = null;
			textDataOpisy_Czesci_skladowe_Kreska_szeroki = null;
			textDataOpisy_Czesci_skladowe_Kreska_waski = null;
		}

		public virtual void Terminate()
		{
			if(TaskPocz_STRONY_3 != null)
				TaskPocz_STRONY_3.Terminate();
		}

		public virtual void CloseForm()
		{
			if(TaskPocz_STRONY_3 != null)
				TaskPocz_STRONY_3.CloseForm();
		}
	}
}
