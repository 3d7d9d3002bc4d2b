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
	/// Dokumenty .
	/// </summary>
	public class Dokumenty
	{
		// Framework fields
		public ExecutionControl executionControl;
		public FieldStack reflect;

		// Parent containers
		[ParentProgram(false, true)]
		public Kiedy_ostat_rozchod parent;

		// Data sources
		public DataEngine DataSourcetableAMDokOper;

		// Database file tables
		public TableAMDokOper tableAMDokOper = new TableAMDokOper();


		/// <summary>
		/// Standard constructor.
		/// </summary>
		public Dokumenty()
		{
			// Register local fields
			RegisterFields();
		}


		/// <summary>
		/// Initialized constuctor.
		/// </summary>
		public Dokumenty( Kiedy_ostat_rozchod parentControl )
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
			tableAMDokOper.RegisterWskRozchCz(reflect);
			tableAMDokOper.RegisterWskRozchCa(reflect);
			tableAMDokOper.RegisterDzReal(reflect);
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
		public static Dokumenty Provide( Kiedy_ostat_rozchod parentControl )
		{
			return new Dokumenty(parentControl);
		}


		/// <summary>
		/// Row initialization.
		/// </summary>
		private void RowInitialize()
		{
			// Keeps the latest realisation date of a disposal (partial or full) seen over all
			// months and rows. Other operations and earlier or equal dates leave the value unchanged.
			if ((tableAMDokOper.WskRozchCz || tableAMDokOper.WskRozchCa) && parent.parent.v_dzien_rozchodu.Data < tableAMDokOper.DzReal)
			{
				parent.parent.v_dzien_rozchodu.Data = tableAMDokOper.DzReal;
			}
		}


		/// <summary>
		/// Create task file tables.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			// WskRozchCz and WskRozchCa are read but not filtered; RowInitialize counts only the
			// disposals among the month's operations toward the latest date.
			tableAMDokOper.SetFields("Rok,Mies,KRST,NrInw,SyDok,NR_dokumentu,WskRozchCz,WskRozchCa,DzReal");
			tableAMDokOper.CreateTable();
			// Unlike the single-month check, the filter has no disposal-flag condition. Year and
			// month come from the parent's current scan date.
			tableAMDokOper.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			tableAMDokOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(1, true));

			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
			
			if (DataSourcetableAMDokOper != null)
			{
				// The year and month are taken from the scan date at the moment Run starts. The
				// parent advances that date only after Run returns.
				DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok(parent.v_Akt_Data.Data.Year));
				DataSourcetableAMDokOper.AddQuery("RokMax", tableAMDokOper.PrepareRok(parent.v_Akt_Data.Data.Year));
				DataSourcetableAMDokOper.AddQuery("MiesMin", tableAMDokOper.PrepareMies(Dates.Month(parent.v_Akt_Data.Data)));
				DataSourcetableAMDokOper.AddQuery("MiesMax", tableAMDokOper.PrepareMies(Dates.Month(parent.v_Akt_Data.Data)));
				// KRST and inventory number come from the register row two levels up, through the
				// parent chain.
				DataSourcetableAMDokOper.AddQuery("KRSTMin", tableAMDokOper.PrepareKRST(parent.parent.tableAMNKaSTra.KRST));
				DataSourcetableAMDokOper.AddQuery("KRSTMax", tableAMDokOper.PrepareKRST(parent.parent.tableAMNKaSTra.KRST));
				DataSourcetableAMDokOper.AddOption("NrInwMin", tableAMDokOper.PrepareNrInw(parent.parent.tableAMNKaSTra.NrInw));
				DataSourcetableAMDokOper.AddOption("NrInwMax", tableAMDokOper.PrepareNrInw(parent.parent.tableAMNKaSTra.NrInw));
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
			// There is no TaskInitialize here; the source is built straight away for the month
			// being scanned.
			InitDatabase();
			// Reads rows in order until HasRow fails. An empty month runs no rows and leaves the
			// disposal date as it was.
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
			// This loop has no one-row limit; every matching row is processed.
			bool result = DataInitialize( RowNumber );
			executionControl.CurrentDataRow = RowNumber;
			bool break_loop = false;
			if (result && !break_loop)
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
				tableAMDokOper.ReadWskRozchCz( drAMDokOper );
				tableAMDokOper.ReadWskRozchCa( drAMDokOper );
				tableAMDokOper.ReadDzReal( drAMDokOper );
			}
			else
			{
				tableAMDokOper.ResetIdentity();
				tableAMDokOper.Rok = 0;
				tableAMDokOper.Mies = 0;
				tableAMDokOper.KRST = 0;
				tableAMDokOper.NrInw = "";
				tableAMDokOper.SyDok = "";
				tableAMDokOper.NR_dokumentu = 0;
				tableAMDokOper.WskRozchCz = false;
				tableAMDokOper.WskRozchCa = false;
				// In create mode DzReal is blanked to Dates.InitialDate. RowInitialize then
				// changes the date only if the current value is earlier than that.
				tableAMDokOper.DzReal = Dates.InitialDate;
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
