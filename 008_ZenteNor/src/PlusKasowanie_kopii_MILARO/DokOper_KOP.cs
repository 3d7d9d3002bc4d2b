using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using RalsaDex;
using ZenteNor.PlusKasowanie_kopii_MILARO;

using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusKasowanie_kopii_MILARO
{
	/// <summary>
	/// Child task of PlusKasowanie_kopii_MILARO. It runs in mode 'D' over the DokOper_KOP rows for the
	/// parent's year and document number, filtered by group as well when that option is set.
	/// </summary>
	public class DokOper_KOP
	{
		// Flow control
		public ExecutionControl executionControl;
		/// <summary>
		/// The false argument marks this register as belonging to a child task.
		/// </summary>
		public FieldStack reflect;
		
		// Parent Control Reference
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public ZenteNor.PlusKasowanie_kopii_MILARO.PlusKasowanie_kopii_MILARO parent;
		
		// Access to database tables
		public RalsaDex.TableDokOper_KOP tableDokOper_KOP = new RalsaDex.TableDokOper_KOP();
		public KMPRuntime.Database.DataEngine DataSourcetableDokOper_KOP;
		
		// Constructor
		public DokOper_KOP()
		{
			RegisterFields();
		}
		
		// Constructor
		public DokOper_KOP(ZenteNor.PlusKasowanie_kopii_MILARO.PlusKasowanie_kopii_MILARO parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		// RegisterFields
		private void RegisterFields()
		{
			// Create field register
			reflect = new FieldStack(this, false);
			
			// Add field in tableDokOper_KOP to register list
			tableDokOper_KOP.RegisterRokS(reflect);
			tableDokOper_KOP.RegisterGrpNum(reflect);
			// Only these three columns are registered, although SetFields selects more.
			tableDokOper_KOP.RegisterNrDumentu(reflect);
		}
		
		// ResetDirty
		private void ResetDirty()
		{
			// Reset all dirty flags.
			tableDokOper_KOP.ResetDirty();
		}
		
		public static DokOper_KOP Provide(ZenteNor.PlusKasowanie_kopii_MILARO.PlusKasowanie_kopii_MILARO parentControl)
		{
			return new DokOper_KOP(parentControl);
		}
		
		// InitDatabase
		private void InitDatabase()
		{
			// Restores the current execution mode before the queries are built, so the mode tests
			// in Run and DataInitialize use the restored mode.
			executionControl.RestoreCurrentMode();
			
			// Initialize query fields
			tableDokOper_KOP.SetFields(
				"RokS,GrpNum,NrDumentu,Rok,Mies,KRST,NrInw,SyDok" +
				""
				);
			
			// Make sure table exists and create it if it doesn't
			tableDokOper_KOP.CreateTable();
			
			// Set default query settings
			tableDokOper_KOP.SetWhereFilter("(RokS = @RokSMin) AND ((@GrpNumMinOption = 1) OR ((GrpNum = @GrpNumMin))) AND (NrDumentu = @NrDumentuMin)");
			// A custom sort on the execution control replaces the default key order. The order
			// decides which row gets which RowNumber.
			tableDokOper_KOP.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDokOper_KOP.GetKey(4, true));
			
			// Link this database with extended data-controls
			DataSourcetableDokOper_KOP = tableDokOper_KOP.GetSource();
			
			// if not create mode
			if (DataSourcetableDokOper_KOP != null)
			{
				DataSourcetableDokOper_KOP.AddQuery("RokSMin", tableDokOper_KOP.PrepareRokS(parent.PAR_Rok_S.Rok));
				DataSourcetableDokOper_KOP.AddQuery("RokSMax", tableDokOper_KOP.PrepareRokS(parent.PAR_Rok_S.Rok));
				// The group is passed as an option, not a query value, to match the optional group
				// clause in the WHERE filter. When @GrpNumMinOption is 1, group is not used to
				// filter.
				DataSourcetableDokOper_KOP.AddOption("GrpNumMin", tableDokOper_KOP.PrepareGrpNum(parent.PAR_GrNum));
				DataSourcetableDokOper_KOP.AddOption("GrpNumMax", tableDokOper_KOP.PrepareGrpNum(parent.PAR_GrNum));
				DataSourcetableDokOper_KOP.AddQuery("NrDumentuMin", tableDokOper_KOP.PrepareNrDumentu(parent.PAR_NrDok.NR_dokumentu));
				DataSourcetableDokOper_KOP.AddQuery("NrDumentuMax", tableDokOper_KOP.PrepareNrDumentu(parent.PAR_NrDok.NR_dokumentu));
				// Uses InitSource, not ReinitSource. This source is built once per Run, from the
				// parent's key values at that moment.
				DataSourcetableDokOper_KOP.InitSource();
			}
		}
		
		/// <summary>
		/// Mode 'D' control. In delete mode each loaded row is removed with Delete; create mode
		/// would Insert and update mode would Update.
		/// </summary>
		public virtual void Run()
		{
			// Create execution control object
			executionControl = new ExecutionControl('D', true, true, true, true);
			
			// Push task to execution stack
			FormStack.Stack.Add(executionControl);
			
			// Initialize database connections
			InitDatabase();
			
			// Loop until done
			for (int CurrentRow = 0; RowLoadData(CurrentRow); CurrentRow++)
			{
				if (executionControl.IsCreateMode)
				{
					// Write outputs: tableDokOper_KOP
					tableDokOper_KOP.Insert();
				}
				
				if (executionControl.IsUpdateMode)
				{
					// Write outputs: tableDokOper_KOP
					tableDokOper_KOP.Update();
				}
				
				if (executionControl.IsDeleteMode)
				{
					// Write outputs: tableDokOper_KOP
					tableDokOper_KOP.Delete();
				}
				
				// Process other applications
				executionControl.ApplicationEvents();
			}
			
			// Terminate database connections
			Terminate();
			
			// Pop execution stack
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
		}
		
		public virtual void CloseForm()
		{
		}
		
		// InitLoop
		public virtual bool RowLoadData(int RowNumber)
		{
			// Row Load Loop, override to customize row delivery
			executionControl.DisableKeys = true;  // Ignore keys while loading row
			bool done;
			// Same single-pass rule as in the parent: after the first load, CurrentDataRow is no
			// longer -1 and the loop ends.
			if (executionControl.CurrentDataRow != -1)
			{
				executionControl.DisableKeys = false;  // Reenable keys
				return false;
			}

			// Get new row
			done = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (done)
			{
				ResetDirty();
				executionControl.DisableKeys = false;  // Reenable keys
				return true;    // Process this row
			}
			ResetDirty();
			executionControl.DisableKeys = false;  // Reenable keys
			return false;
		}
		
		// DataInitialize
		private bool DataInitialize(int RowNumber)
		{
			// if not create mode
			if (executionControl.IsCreateMode != true)
			{
				tableDokOper_KOP.ResetIdentity();
				
				// Returns false when there is no source or no row at RowNumber, which ends the
				// loop without writing anything.
				if (DataSourcetableDokOper_KOP == null) return false;
				
				// Load values associated with active row.
				if (!DataSourcetableDokOper_KOP.HasRow(RowNumber)) return false;
				
				// Read data from database and write to fields
				DataRowView sqlRow;
				// Only the key columns are read back. They are enough to identify the row that
				// Delete or Update acts on.
				sqlRow = DataSourcetableDokOper_KOP.ReadRow(RowNumber);
				tableDokOper_KOP.ReadIdentity(sqlRow);
				tableDokOper_KOP.ReadRokS(sqlRow);
				tableDokOper_KOP.ReadGrpNum(sqlRow);
				tableDokOper_KOP.ReadNrDumentu(sqlRow);
				
			}
			else
			{
				// Empty fields
				tableDokOper_KOP.ResetIdentity();
				// In create mode the fields are blanked and the method returns true, so Run goes
				// on to Insert a row with the cleared key.
				tableDokOper_KOP.RokS.Rok = 0;
				tableDokOper_KOP.GrpNum = "";
				tableDokOper_KOP.NrDumentu.NR_dokumentu = 0;
			}

			// Return success
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Default task key processing
			
			return false;
		}
	}
}
