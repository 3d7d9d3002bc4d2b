/*
 * Loads the TableAMParAmor row whose [Okres_obrot.] equals the parent's PAR_Rok_S.Rok. For that
 * row it runs child tasks chosen from the parent's settings and then writes the row back. Run
 * pushes an 'M' control, InitDatabase prepares the query without binding parameters,
 * DataInitialize binds them and reloads, and RowInitialize launches the children. The loop body
 * runs exactly once: DataInitialize always returns true, and RowLoadData stops at the second call.
 * Terminate, CloseForm and ProcessKeys are fanned out to whichever children were created.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.DordeTo_z_kopii_MILARO
{
	public class Wyc_Zmiany_opisow
	{
		public ExecutionControl executionControl;
		
		public FieldStack reflect;
		
		#region Variables
		
		[ParentProgram(false, true)]
		public DordeTo_z_kopii_MILARO parent;
		
		/// <summary>
		/// Shared with the children; DefKontDefZdarz reads Data_BO and Data_BZ from it.
		/// </summary>
		public TableAMParAmor tableAMParAmorLink0;
		public DefKontDefZdarz TaskDefKontDefZdarz;
		public KaOpis TaskKaOpis;
		public Sezon TaskSezon;
		public StawkiWar TaskStawkiWar;
		
		#endregion
		
		#region Datasources
		
		private DataEngine DataSource0tableAMParAmor;
		
		#endregion
		
		#region Constructors
		
		public Wyc_Zmiany_opisow()
		{
			RegisterFields();
		}
		
		public Wyc_Zmiany_opisow(DordeTo_z_kopii_MILARO parentControl)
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
			tableAMParAmorLink0 = new TableAMParAmor();
			tableAMParAmorLink0.RegisterOkres_obrot(reflect);
			tableAMParAmorLink0.RegisterData_BO(reflect);
			tableAMParAmorLink0.RegisterData_BZ(reflect);
		}
		
		private void ResetDirty()
		{
			tableAMParAmorLink0.ResetDirty();
		}
		
		#endregion
		
		#region Program run
		
		public static Wyc_Zmiany_opisow Provide(DordeTo_z_kopii_MILARO parentControl)
		{
			Wyc_Zmiany_opisow thisProgram;
			thisProgram = new Wyc_Zmiany_opisow(parentControl);
			return thisProgram;
		}
		
		private void RowInitialize()
		{
			// DefKontDefZdarz runs only when the parent's v_obsluga_mpk flag is set. KaOpis runs
			// on every row.
			if (parent.v_obsluga_mpk)
			{
				TaskDefKontDefZdarz = DefKontDefZdarz.Provide(this);
				TaskDefKontDefZdarz.Run();
			}
			
			TaskKaOpis = KaOpis.Provide(this);
			TaskKaOpis.Run();
			if (parent.tableINFODOKLink25.Sezon.Tak_Nie_P)
			{
				TaskSezon = Sezon.Provide(this);
				TaskSezon.Run();
			}
			// Each code is upper-cased and trimmed before comparison, so " k " also matches.
			// Either MetodaBil or MetodaPod equal to K is enough to run StawkiWar.
			if (Strings.StrEquals(Strings.STrim(parent.tableINFODOKLink25.MetodaBil.ToUpper()), "K") || Strings.StrEquals(Strings.STrim(parent.tableINFODOKLink25.MetodaPod.ToUpper()), "K"))
			{
				TaskStawkiWar = StawkiWar.Provide(this);
				TaskStawkiWar.Run();
			}
		}
		
		private void InitDatabase()
		{
			// Initialize database
			
			tableAMParAmorLink0.SetFields("[Okres_obrot.],Data_BO,Data_BZ");
			tableAMParAmorLink0.CreateTable();
			tableAMParAmorLink0.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
			tableAMParAmorLink0.SetOrder(tableAMParAmorLink0.GetKey(1, true));
			
			// Data sources
			
			DataSource0tableAMParAmor = tableAMParAmorLink0.GetSource();
		}
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			
			InitDatabase();
			
			// Main program cycle
			
			for (int RowIndex = 0; RowLoadData(RowIndex); RowIndex++)
			{
				// Children run after DataInitialize and before the writes below, so they see the
				// freshly loaded Data_BO and Data_BZ.
				RowInitialize();
				
				// Fire data modifications
				
				if (executionControl.IsCreateMode)
				{
					// Every mode flag leads to Update on this row, including create and delete.
					tableAMParAmorLink0.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMParAmorLink0.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMParAmorLink0.Update();
				}
				
				executionControl.ApplicationEvents();
			}
			
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
			if (TaskDefKontDefZdarz != null)
			{
				TaskDefKontDefZdarz.Terminate();
			}
			if (TaskKaOpis != null)
			{
				TaskKaOpis.Terminate();
			}
			if (TaskSezon != null)
			{
				TaskSezon.Terminate();
			}
			if (TaskStawkiWar != null)
			{
				TaskStawkiWar.Terminate();
			}
		}
		
		public virtual void CloseForm()
		{
			if (TaskDefKontDefZdarz != null)
			{
				TaskDefKontDefZdarz.CloseForm();
			}
			if (TaskKaOpis != null)
			{
				TaskKaOpis.CloseForm();
			}
			if (TaskSezon != null)
			{
				TaskSezon.CloseForm();
			}
			if (TaskStawkiWar != null)
			{
				TaskStawkiWar.CloseForm();
			}
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			
			// Record loop exit condition
			
			if (executionControl.CurrentDataRow != -1)
			{
				// Always true. After row 0 is committed, the second call exits the loop.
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
			
			tableAMParAmorLink0.ResetIdentity();
			if (DataSource0tableAMParAmor != null)
			{
				// Both parameters take PAR_Rok_S.Rok, and ReinitSource reruns the query with them
				// on each load.
				DataSource0tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink0.PrepareOkres_obrot(parent.PAR_Rok_S.Rok));
				DataSource0tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink0.PrepareOkres_obrot(parent.PAR_Rok_S.Rok));
				DataSource0tableAMParAmor.ReinitSource();
			}
			if (DataSource0tableAMParAmor != null)
			{
				// Only the first matching row is used, whatever RowNumber is.
				if (DataSource0tableAMParAmor.HasRow(0))
				{
					System.Data.DataRowView loadRow = DataSource0tableAMParAmor.ReadRow(0);
					tableAMParAmorLink0.ReadIdentity(loadRow);
					tableAMParAmorLink0.ReadOkres_obrot(loadRow);
					tableAMParAmorLink0.ReadData_BO(loadRow);
					tableAMParAmorLink0.ReadData_BZ(loadRow);
				}
				else
				{
					// With no matching row, the fields get defaults of 0 and Dates.InitialDate.
					// The method still returns true, so the children run on these values.
					tableAMParAmorLink0.ResetIdentity();
					tableAMParAmorLink0.Okres_obrot = 0L;
					tableAMParAmorLink0.Data_BO = Dates.InitialDate;
					tableAMParAmorLink0.Data_BZ = Dates.InitialDate;
				}
			}
			return true;
		}
		
		#endregion
		
		#region Event handlers
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskDefKontDefZdarz != null)
			{
				TaskDefKontDefZdarz.ProcessKeys(sendKeyBack);
			}
			if (TaskKaOpis != null)
			{
				TaskKaOpis.ProcessKeys(sendKeyBack);
			}
			if (TaskSezon != null)
			{
				TaskSezon.ProcessKeys(sendKeyBack);
			}
			if (TaskStawkiWar != null)
			{
				TaskStawkiWar.ProcessKeys(sendKeyBack);
			}
			// Child results are ignored, and this always returns false.
			return false;
		}
		
		#endregion
	}
}
