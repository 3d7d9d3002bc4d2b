/*
 * Walks a date from the parent's Data_BO up to its Data_BZ and runs a DefKont child task once per
 * step. Run pushes an 'M' execution control onto FormStack and seeds v_data from the parent's
 * linked TableAMParAmor row. It then loops: RowLoadData decides whether another step is allowed,
 * RowInitialize runs DefKont and shifts the date, and ApplicationEvents is pumped between steps.
 * Terminate, CloseForm and ProcessKeys are passed on to the child when one exists.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.DordeTo_z_kopii_MILARO
{
	public class DefKontDefZdarz
	{
		public ExecutionControl executionControl;
		
		public FieldStack reflect;
		
		#region Variables
		
		[ParentProgram(false, true)]
		public Wyc_Zmiany_opisow parent;
		
		/// <summary>
		/// Holds only the child from the latest step, because each RowInitialize replaces it.
		/// Terminate and CloseForm therefore reach that last instance.
		/// </summary>
		public DefKont TaskDefKont;
		
		private DataData data_v_data;
		
		#region TaskExport properties
		
		public virtual DataData v_data
		{
			get
			{
				return data_v_data;
			}
		}
		
		#endregion
		
		#endregion
		
		#region Datasources
		
		#endregion
		
		#region Constructors
		
		public DefKontDefZdarz()
		{
			RegisterFields();
		}
		
		public DefKontDefZdarz(Wyc_Zmiany_opisow parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		#endregion
		
		#region Destructors
		
		
		#endregion
		
		#region Registrations
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			data_v_data = new DataData();
			// Registers the date variable on this program's FieldStack under the name "v-data", so
			// reflect has to be created first.
			data_v_data.Register(reflect, "v-data");
		}
		
		private void ResetDirty()
		{
			v_data.isDirty_Data = false;
		}
		
		#endregion
		
		#region Program run
		
		public static DefKontDefZdarz Provide(Wyc_Zmiany_opisow parentControl)
		{
			DefKontDefZdarz thisProgram;
			thisProgram = new DefKontDefZdarz(parentControl);
			return thisProgram;
		}
		
		private void TaskInitialize()
		{
			// Reads the parent's currently loaded row, so the parent must have run its
			// DataInitialize before this task starts.
			v_data.Data = parent.tableAMParAmorLink0.Data_BO;
		}
		
		private void RowInitialize()
		{
			TaskDefKont = DefKont.Provide(this);
			TaskDefKont.Run();
			
			// The date shift (offsets 0, 1, 0) happens after the child runs, so each child sees
			// the date for its own step. The next RowLoadData compares the shifted value with
			// Data_BZ.
			v_data.Data = Dates.Add(v_data.Data, 0, 1, 0);
		}
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			
			TaskInitialize();
			
			// Main program cycle
			
			for (int RowIndex = 0; RowLoadData(RowIndex); RowIndex++)
			{
				RowInitialize();
				
				executionControl.ApplicationEvents();
			}
			
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
			if (TaskDefKont != null)
			{
				TaskDefKont.Terminate();
			}
		}
		
		public virtual void CloseForm()
		{
			if (TaskDefKont != null)
			{
				TaskDefKont.CloseForm();
			}
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			
			// Record loop exit condition
			
			if (executionControl.CurrentDataRow != -1)
			{
				// Once CurrentDataRow holds a row number, every later call lands here, and a date
				// past Data_BZ ends the loop before another DefKont run. While CurrentDataRow is
				// still -1, this check is skipped.
				if (v_data.Data > parent.tableAMParAmorLink0.Data_BZ)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			
			// Load new data record
			
			bool loadFlag = DataInitialize(RowNumber);
			
			// Commit initialization
			
			executionControl.CurrentDataRow = RowNumber;
			
			// Data initializer result
			
			if (loadFlag)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		
		#endregion
		
		#region Event handlers
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskDefKont != null)
			{
				TaskDefKont.ProcessKeys(sendKeyBack);
			}
			// The child's result is ignored, and this always returns false.
			return false;
		}
		
		#endregion
	}
}
