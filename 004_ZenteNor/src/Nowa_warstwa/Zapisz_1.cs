/*
 * Loops over rows, taking a date on the parent from its parent's PAR_Data_BO value and moving it
 * forward once per row with Dates.Add until it passes PAR_Data_BZ. Each row creates and runs a new
 * LW_1 task before the date moves on. Run pushes the execution control onto FormStack for the
 * whole loop and removes it after Terminate.
 */
using ZenteNor.Nowa_warstwa;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
namespace ZenteNor.Nowa_warstwa
{
	public class Zapisz_1
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		#region Parent Programs
		[ParentProgram(false, true)]
		public ParPKOdpis334 parent;

		#endregion

		public LW_1 TaskLW_1;

		public Zapisz_1()
		{
			RegisterFields();
		}
		public Zapisz_1(ParPKOdpis334 parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
		}

		public static Zapisz_1 Provide(ParPKOdpis334 parentControl)
		{
			return new Zapisz_1(parentControl);
		}

		private void TaskInitialize()
		{
			parent.v_data.Data = parent.parent.PAR_Data_BO.Data;
		}

		private void RowInitialize()
		{
			this.TaskLW_1 = LW_1.Provide(this);
			this.TaskLW_1.Run();
			// The date moves only after LW_1 has run, so each child task sees the current row's
			// date, and the next RowLoadData tests the moved value against the end bound.
			parent.v_data.Data = Dates.Add(parent.v_data.Data, 0, 1 , 0);
		}


		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			for (int RowNumber = 0; RowLoadData(RowNumber);
				RowNumber++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			// TaskLW_1 stays null when no row ran, and it holds only the last LW_1 created.
			if (this.TaskLW_1 != null)
			{
				this.TaskLW_1.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if (this.TaskLW_1 != null)
			{
				this.TaskLW_1.CloseForm();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			// While CurrentDataRow is -1 the end-date test is skipped, so one row still loads even
			// if the start date is already past the end.
			if (executionControl.CurrentDataRow == -1)
			{
			}
			else
			{
				if ((
				this .parent.v_data .Data>this .parent.parent.PAR_Data_BZ.Data
				))
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			bool result = DataInitialize(RowNumber);
			// Setting the row here means every later call runs the end-date test.
			executionControl.CurrentDataRow = RowNumber;
			if (result == false)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			else
			{
				executionControl.DisableKeys = false;
				return true;
			}
		}

		private bool DataInitialize(int RowNumber)
		{
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (this.TaskLW_1 != null)
			{
				this.TaskLW_1.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
