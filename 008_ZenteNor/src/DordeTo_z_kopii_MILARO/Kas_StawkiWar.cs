/*
 * Handles at most one TableStawkiWar record filtered by Rok, KRST and an optional NrInw, all read
 * from the program two levels up. It applies insert, update or delete depending on the execution
 * mode. Run registers a 'D' execution control on FormStack, then InitDatabase prepares the query
 * with fields Rok, KRST and NrInw and binds the parameters. After that, RowLoadData and
 * DataInitialize load the row that the loop body writes. A second RowLoadData call always stops
 * the loop, so one write pass is the limit per Run.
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
	public class Kas_StawkiWar
	{
		public ExecutionControl executionControl;
		
		public FieldStack reflect;
		
		#region Variables
		
		[ParentProgram(false, true)]
		public Zmiana_odpisow parent;
		
		/// <summary>
		/// Its registered Rok, KRST and NrInw fields are filled by DataInitialize and used by
		/// Insert, Update or Delete in Run.
		/// </summary>
		public TableStawkiWar tableStawkiWar;
		
		#endregion
		
		#region Datasources
		
		public DataEngine DataSourcetableStawkiWar;
		
		#endregion
		
		#region Constructors
		
		public Kas_StawkiWar()
		{
			RegisterFields();
		}
		
		public Kas_StawkiWar(Zmiana_odpisow parentControl)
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
			tableStawkiWar = new TableStawkiWar();
			tableStawkiWar.RegisterRok(reflect);
			tableStawkiWar.RegisterKRST(reflect);
			tableStawkiWar.RegisterNrInw(reflect);
		}
		
		private void ResetDirty()
		{
			tableStawkiWar.ResetDirty();
		}
		
		#endregion
		
		#region Program run
		
		public static Kas_StawkiWar Provide(Zmiana_odpisow parentControl)
		{
			Kas_StawkiWar thisProgram;
			thisProgram = new Kas_StawkiWar(parentControl);
			return thisProgram;
		}
		
		private void InitDatabase()
		{
			// Re-initialize privileges
			
			executionControl.RestoreCurrentMode();
			
			// Initialize database
			
			tableStawkiWar.SetFields("Rok,KRST,NrInw");
			tableStawkiWar.CreateTable();
			// The NrInw comparison is bypassed when @NrInwMinOption equals 1, which is why the
			// NrInw parameters below go through AddOption.
			tableStawkiWar.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			// Uses the control's custom sort when one is set; otherwise uses key 1.
			tableStawkiWar.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableStawkiWar.GetKey(1, true));
			
			// Data sources
			
			DataSourcetableStawkiWar = tableStawkiWar.GetSource();
			if (DataSourcetableStawkiWar != null)
			{
				// All filter values are read from parent.parent's PAR_Rok_S and
				// tableINFODOKLink25, which must be loaded before this task runs.
				DataSourcetableStawkiWar.AddQuery("RokMin", tableStawkiWar.PrepareRok(parent.parent.PAR_Rok_S.Rok));
				DataSourcetableStawkiWar.AddQuery("RokMax", tableStawkiWar.PrepareRok(parent.parent.PAR_Rok_S.Rok));
				DataSourcetableStawkiWar.AddQuery("KRSTMin", tableStawkiWar.PrepareKRST(parent.parent.tableINFODOKLink25.KRST));
				DataSourcetableStawkiWar.AddQuery("KRSTMax", tableStawkiWar.PrepareKRST(parent.parent.tableINFODOKLink25.KRST));
				DataSourcetableStawkiWar.AddOption("NrInwMin", tableStawkiWar.PrepareNrInw(parent.parent.tableINFODOKLink25.NrInw));
				DataSourcetableStawkiWar.AddOption("NrInwMax", tableStawkiWar.PrepareNrInw(parent.parent.tableINFODOKLink25.NrInw));
				// The source is initialized only when GetSource returned one. A null source leaves
				// DataInitialize returning false outside create mode.
				DataSourcetableStawkiWar.InitSource();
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
					// The values written are the ones DataInitialize loaded or defaulted just
					// before.
					tableStawkiWar.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableStawkiWar.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableStawkiWar.Delete();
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
				// Always true. Once row 0 is committed, CurrentDataRow is no longer -1, so the
				// call for row 1 returns false.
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
				// Identity is cleared first, so a failed load below leaves no identity from an
				// earlier row.
				tableStawkiWar.ResetIdentity();
				
				// No source or no row at RowNumber makes this return false. The loop body then
				// never runs, and nothing is written.
				if (DataSourcetableStawkiWar == null)
				{
					return false;
				}
				if (!DataSourcetableStawkiWar.HasRow(RowNumber))
				{
					return false;
				}
				
				System.Data.DataRowView loadRow = DataSourcetableStawkiWar.ReadRow(RowNumber);
				tableStawkiWar.ReadIdentity(loadRow);
				tableStawkiWar.ReadRok(loadRow);
				tableStawkiWar.ReadKRST(loadRow);
				tableStawkiWar.ReadNrInw(loadRow);
			}
			else
			{
				// Initial data
				
				tableStawkiWar.ResetIdentity();
				tableStawkiWar.Rok.Rok = 0;
				tableStawkiWar.KRST.KRST = 0;
				tableStawkiWar.NrInw.S_Indeks = "";
			}
			return true;
		}
		
		#endregion
		
		#region Event handlers
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// No key handling here; this always returns false.
			return false;
		}
		
		#endregion
	}
}
