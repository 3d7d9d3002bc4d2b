/*
 * Checks whether the parent's current AMNKaSTra record has any AMDokOper operation with WskRozchCa
 * set in the same Rok, Miesiac and KRST, and reports the answer in the parent's v_rozch_biez_mc
 * flag. Run clears the flag, builds a filtered data source from the parent's record, then loads
 * rows through RowLoadData and DataInitialize and lets RowInitialize raise the flag. Because the
 * filter already demands WskRozchCa = true and RowLoadData stops after the first row, a single
 * matching operation is enough to decide the result. The parent and its tableAMNKaSTra record must
 * be set before Run, since TaskInitialize and InitDatabase dereference them.
 */
using System.Data;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W
{
	/// <summary>
	/// Kiedy rozchodow .
	/// </summary>
	public class Kiedy_rozchodow_
	{
		// Framework fields
		public ExecutionControl executionControl;
		public FieldStack reflect;

		// Parent containers
		[ParentProgram(false, true)]
		public ROB parent;

		// Data sources
		public DataEngine DataSourcetableAMDokOper;

		// Database file tables
		public TableAMDokOper tableAMDokOper = new TableAMDokOper();


		/// <summary>
		/// Standard constructor.
		/// </summary>
		public Kiedy_rozchodow_()
		{
			// Register local fields
			RegisterFields();
		}


		/// <summary>
		/// Initialized constuctor.
		/// </summary>
		public Kiedy_rozchodow_( ROB parentControl )
		{
			this.parent = parentControl;

			// Register local fields
			RegisterFields();
		}


		/// <summary>
		/// Register task fields.
		/// </summary>
		private void RegisterFields()
		{
			// Register fields
			reflect = new FieldStack(this, false);

			tableAMDokOper.RegisterRok(reflect);
			tableAMDokOper.RegisterMies(reflect);
			tableAMDokOper.RegisterKRST(reflect);
			tableAMDokOper.RegisterNrInw(reflect);
			tableAMDokOper.RegisterSyDok(reflect);
			tableAMDokOper.RegisterNR_dokumentu(reflect);
			tableAMDokOper.RegisterWskRozchCa(reflect);
		}


		/// <summary>
		/// Clear dirty flags.
		/// </summary>
		private void ResetDirty()
		{
			tableAMDokOper.ResetDirty();
		}


		/// <summary>
		/// Task constructor.
		/// </summary>
		public static Kiedy_rozchodow_ Provide( ROB parentControl )
		{
			return new Kiedy_rozchodow_(parentControl);
		}


		/// <summary>
		/// Task initialization.
		/// </summary>
		private void TaskInitialize()
		{
			// Cleared first because the flag lives on the parent and would otherwise keep a true
			// from a previous Run; only RowInitialize sets it back.
			parent.v_rozch_biez_mc = false;
		}


		/// <summary>
		/// Row initialization.
		/// </summary>
		private void RowInitialize()
		{
			// For rows read from the source this is true every time, since the filter only lets
			// WskRozchCa = true rows through.
			if (tableAMDokOper.WskRozchCa)
			{
				parent.v_rozch_biez_mc = true;
			}
		}


		/// <summary>
		/// Create task file tables.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();

			tableAMDokOper.SetFields("Rok,Mies,KRST,NrInw,SyDok,NR_dokumentu,WskRozchCa");
			tableAMDokOper.CreateTable();
			// Rows must match the parent's Rok, Miesiac and KRST and have WskRozchCa true; when
			// NrInwMinOption is 1 the NrInw condition is dropped, otherwise NrInw must equal the
			// parent's value.
			tableAMDokOper.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin))) AND (WskRozchCa = @WskRozchCaMin)");
			tableAMDokOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(1, true));

			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
			
			// With no source, no parameters are bound and DataInitialize returns false on the
			// first row, so the flag stays false.
			if (DataSourcetableAMDokOper != null)
			{
				DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok(parent.tableAMNKaSTra.Rok));
				DataSourcetableAMDokOper.AddQuery("RokMax", tableAMDokOper.PrepareRok(parent.tableAMNKaSTra.Rok));
				DataSourcetableAMDokOper.AddQuery("MiesMin", tableAMDokOper.PrepareMies(parent.tableAMNKaSTra.Miesiac));
				DataSourcetableAMDokOper.AddQuery("MiesMax", tableAMDokOper.PrepareMies(parent.tableAMNKaSTra.Miesiac));
				DataSourcetableAMDokOper.AddQuery("KRSTMin", tableAMDokOper.PrepareKRST(parent.tableAMNKaSTra.KRST));
				DataSourcetableAMDokOper.AddQuery("KRSTMax", tableAMDokOper.PrepareKRST(parent.tableAMNKaSTra.KRST));
				DataSourcetableAMDokOper.AddOption("NrInwMin", tableAMDokOper.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
				DataSourcetableAMDokOper.AddOption("NrInwMax", tableAMDokOper.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
				DataSourcetableAMDokOper.AddQuery("WskRozchCaMin", tableAMDokOper.PrepareWskRozchCa(true));
				DataSourcetableAMDokOper.AddQuery("WskRozchCaMax", tableAMDokOper.PrepareWskRozchCa(true));
				DataSourcetableAMDokOper.InitSource();
			}
		}


		#region Functions

		/// <summary>
		/// Run the task.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			// TaskInitialize runs before InitDatabase and the loop so the flag is reset even when
			// no row is found.
			InitDatabase();
			for (int i = 0; RowLoadData(i); i++)
			{
				RowInitialize();
				if (executionControl.IsCreateMode) tableAMDokOper.Insert();
				if (executionControl.IsUpdateMode) tableAMDokOper.Update();
				if (executionControl.IsDeleteMode) tableAMDokOper.Delete();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}


		/// <summary>
		/// Called when finished.
		/// </summary>
		public virtual void Terminate()
		{
		}


		/// <summary>
		/// Close form and/or clean up before program terminates.
		/// </summary>
		public virtual void CloseForm()
		{
		}


		/// <summary>
		/// Load row data into memory buffers.
		/// </summary>
		public virtual bool RowLoadData( int RowNumber )
		{
			executionControl.DisableKeys = true;
			bool result;
			// break_loop is constant true, so any call made once CurrentDataRow holds a row number
			// returns false. The first call sets CurrentDataRow to 0, so Run handles at most one
			// row: call 0 loads row 0 and call 1 returns false at once.
			bool break_loop = true;
			if (executionControl.CurrentDataRow != -1)
			{ 
				if (break_loop)
				{ 
					executionControl.DisableKeys = false;
					return false;
				}
			}
			result = DataInitialize( RowNumber );
			// Set even when DataInitialize fails, which is what lets the check above end the next
			// call.
			executionControl.CurrentDataRow = RowNumber;
			if (result)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}


		/// <summary>
		/// Initialize row data.
		/// </summary>
		private bool DataInitialize( int RowNumber )
		{
			// Ready to load data
			if (!executionControl.IsCreateMode)
			{
				// Cleared before the early returns so a failed load leaves no identity from an
				// earlier row.
				tableAMDokOper.ResetIdentity();
				if (DataSourcetableAMDokOper == null)
				{
					return false;
				}

				// Check data rows exist
				if (!DataSourcetableAMDokOper.HasRow( RowNumber ))
				{
					return false;
				}

				// Read the data row
				DataRowView drAMDokOper = DataSourcetableAMDokOper.ReadRow( RowNumber );
				tableAMDokOper.ReadIdentity( drAMDokOper );
				tableAMDokOper.ReadRok( drAMDokOper );
				tableAMDokOper.ReadMies( drAMDokOper );
				tableAMDokOper.ReadKRST( drAMDokOper );
				tableAMDokOper.ReadNrInw( drAMDokOper );
				tableAMDokOper.ReadSyDok( drAMDokOper );
				tableAMDokOper.ReadNR_dokumentu( drAMDokOper );
				tableAMDokOper.ReadWskRozchCa( drAMDokOper );
			}
			else
			{
				// In create mode nothing is read; the buffer gets defaults and the call succeeds,
				// so RowInitialize sees WskRozchCa false and the flag stays false.
				tableAMDokOper.ResetIdentity();
				tableAMDokOper.Rok = 0;
				tableAMDokOper.Mies = 0;
				tableAMDokOper.KRST = 0;
				tableAMDokOper.NrInw = "";
				tableAMDokOper.SyDok = "";
				tableAMDokOper.NR_dokumentu = 0;
				tableAMDokOper.WskRozchCa = false;
			}

			return true;
		}


		/// <summary>
		/// Process task Function keys.
		/// </summary>
		public virtual bool ProcessKeys( bool sendKeyBack )
		{
			return false;
		}
		#endregion Functions
	}
}
