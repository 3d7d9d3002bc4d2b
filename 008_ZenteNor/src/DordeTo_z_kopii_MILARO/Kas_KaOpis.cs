/*
 * Processes at most one TableKaOpis record selected by RokS, KRST and, optionally, NrInw, with the
 * values taken from the program two levels up. It inserts, updates or deletes that record
 * according to the execution mode. Run pushes a 'D' execution control onto FormStack, InitDatabase
 * builds the filtered, ordered query and binds its parameters, and the loop loads a row through
 * RowLoadData and DataInitialize. RowLoadData ends the loop once a row number has been committed,
 * so the body runs once at most per Run.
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
	public class Kas_KaOpis
	{
		public ExecutionControl executionControl;
		
		public FieldStack reflect;
		
		#region Variables
		
		[ParentProgram(false, true)]
		public Zmiana_odpisow parent;
		
		public TableKaOpis tableKaOpis;
		
		#endregion
		
		#region Datasources
		
		public DataEngine DataSourcetableKaOpis;
		
		#endregion
		
		#region Constructors
		
		public Kas_KaOpis()
		{
			RegisterFields();
		}
		
		public Kas_KaOpis(Zmiana_odpisow parentControl)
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
			tableKaOpis = new TableKaOpis();
			tableKaOpis.RegisterRokS(reflect);
			tableKaOpis.RegisterKRST(reflect);
			tableKaOpis.RegisterNrInw(reflect);
		}
		
		private void ResetDirty()
		{
			tableKaOpis.ResetDirty();
		}
		
		#endregion
		
		#region Program run
		
		public static Kas_KaOpis Provide(Zmiana_odpisow parentControl)
		{
			Kas_KaOpis thisProgram;
			thisProgram = new Kas_KaOpis(parentControl);
			return thisProgram;
		}
		
		private void InitDatabase()
		{
			// Re-initialize privileges
			
			executionControl.RestoreCurrentMode();
			
			// Initialize database
			
			tableKaOpis.SetFields("RokS,KRST,NrInw,SyZak,SyStan,SyMod");
			tableKaOpis.CreateTable();
			// When @NrInwMinOption = 1 the NrInw test drops out of the filter. The NrInw values
			// below are bound with AddOption rather than AddQuery, matching that option parameter.
			tableKaOpis.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			// A custom sort set on the execution control takes precedence; otherwise key 1 is
			// used.
			tableKaOpis.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableKaOpis.GetKey(1, true));
			
			// Data sources
			
			DataSourcetableKaOpis = tableKaOpis.GetSource();
			if (DataSourcetableKaOpis != null)
			{
				// Values come from parent.parent, so that program must already hold PAR_Rok_S and
				// its tableINFODOKLink25 row when this task runs.
				DataSourcetableKaOpis.AddQuery("RokSMin", tableKaOpis.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
				DataSourcetableKaOpis.AddQuery("RokSMax", tableKaOpis.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
				DataSourcetableKaOpis.AddQuery("KRSTMin", tableKaOpis.PrepareKRST(parent.parent.tableINFODOKLink25.KRST));
				DataSourcetableKaOpis.AddQuery("KRSTMax", tableKaOpis.PrepareKRST(parent.parent.tableINFODOKLink25.KRST));
				DataSourcetableKaOpis.AddOption("NrInwMin", tableKaOpis.PrepareNrInw(parent.parent.tableINFODOKLink25.NrInw));
				DataSourcetableKaOpis.AddOption("NrInwMax", tableKaOpis.PrepareNrInw(parent.parent.tableINFODOKLink25.NrInw));
				// InitSource is called only after all parameters are added. Without a source
				// nothing is bound, and DataInitialize later returns false.
				DataSourcetableKaOpis.InitSource();
			}
		}
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			
			InitDatabase();
			
			// Main program cycle
			
			for (int RowIndex = 0; RowLoadData(RowIndex); RowIndex++)
			{
				// Fire data modifications
				
				if (executionControl.IsCreateMode)
				{
					// Writes the key fields that DataInitialize just read or defaulted for this
					// row.
					tableKaOpis.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableKaOpis.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableKaOpis.Delete();
				}
				
				executionControl.ApplicationEvents();
			}
			
			Terminate();
			FormStack.Stack.Remove(executionControl);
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
			
			// Record loop exit condition
			
			if (executionControl.CurrentDataRow != -1)
			{
				// Always true. After row 0 is committed, CurrentDataRow is 0, so the call for
				// RowNumber 1 exits here.
				if (true)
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
			// Data loader
			
			if (!executionControl.IsCreateMode)
			{
				tableKaOpis.ResetIdentity();
				
				if (DataSourcetableKaOpis == null)
				{
					return false;
				}
				if (!DataSourcetableKaOpis.HasRow(RowNumber))
				{
					return false;
				}
				
				System.Data.DataRowView loadRow = DataSourcetableKaOpis.ReadRow(RowNumber);
				tableKaOpis.ReadIdentity(loadRow);
				tableKaOpis.ReadRokS(loadRow);
				tableKaOpis.ReadKRST(loadRow);
				tableKaOpis.ReadNrInw(loadRow);
			}
			else
			{
				// Initial data
				
				tableKaOpis.ResetIdentity();
				tableKaOpis.RokS.Rok = 0;
				tableKaOpis.KRST.KRST = 0;
				tableKaOpis.NrInw.S_Indeks = "";
			}
			return true;
		}
		
		#endregion
		
		#region Event handlers
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Nothing is handled here; this always returns false.
			return false;
		}
		
		#endregion
	}
}
