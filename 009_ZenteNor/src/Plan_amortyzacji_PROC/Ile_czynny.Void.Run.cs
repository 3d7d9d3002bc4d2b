/*
 * Works out how many months in the year an asset counts as active and stores the count in the
 * parent's v_ile_czynny. Run first sets 12 for a non-seasonal asset and 0 for a seasonal one. It
 * then loads the season row that matches the year, KRST and NrInw parameters held two levels up
 * the parent chain. For a seasonal asset it counts that row's set month flags. A last step turns a
 * count of 0 into 12, so a seasonal asset with no flagged month, or with no season row, is treated
 * as active all year.
 */
namespace ZenteNor.Plan_amortyzacji_PROC
{
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.Database;
	using KMPRuntime.Attribute;
	using RalsaDex;
	using ZenteNor.AllPrograms;
	
	public class Ile_czynny
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Licz_petla parent;
		/// <summary>
		/// Query source built by InitDatabase. DataInitialize binds parameters to it and reads its
		/// first row. It stays null until InitDatabase runs, and each use checks it for null.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource0tableAMSezon;
		/// <summary>
		/// Holds the current season row. RowInitialize counts its M1 to M12 flags.
		/// </summary>
		public TableAMSezon tableAMSezonLink0 = new TableAMSezon();
		
		/// <summary>
		/// Implicit constructor.
		/// </summary>
		public Ile_czynny()
		{
			RegisterFields();
		}
		
		/// <summary>
		/// An explicit constructor that takes a parent control as a parameter.
		/// </summary>
		public Ile_czynny(Licz_petla parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Creates the FieldStack and registers the season columns on it, with M1 through M12 in
		/// month order. Both constructors call this, so reflect is set once construction ends.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMSezonLink0.RegisterRok(reflect);
			tableAMSezonLink0.RegisterKRST(reflect);
			tableAMSezonLink0.RegisterNrInw(reflect);
			tableAMSezonLink0.RegisterM1(reflect);
			tableAMSezonLink0.RegisterM2(reflect);
			tableAMSezonLink0.RegisterM3(reflect);
			tableAMSezonLink0.RegisterM4(reflect);
			tableAMSezonLink0.RegisterM5(reflect);
			tableAMSezonLink0.RegisterM6(reflect);
			tableAMSezonLink0.RegisterM7(reflect);
			tableAMSezonLink0.RegisterM8(reflect);
			tableAMSezonLink0.RegisterM9(reflect);
			tableAMSezonLink0.RegisterM10(reflect);
			tableAMSezonLink0.RegisterM11(reflect);
			tableAMSezonLink0.RegisterM12(reflect);
		}
		
		/// <summary>
		/// Called after each load, so values just read from the table are not reported as changes.
		/// </summary>
		private void ResetDirty()
		{
			tableAMSezonLink0.ResetDirty();
		}
		
		/// <summary>
		/// This program's own constructor.
		/// </summary>
		public static Ile_czynny Provide(Licz_petla parentControl)
		{
			return new Ile_czynny(parentControl);
		}
		
		/// <summary>
		/// Task initialization in row mode.
		/// </summary>
		private void TaskInitialize()
		{
			// Seeds the count before any row is read. A non-seasonal asset keeps 12, because
			// RowInitialize only recounts when Sezon is set.
			parent.v_ile_czynny = parent.parent.tableAMNKaSTraLink50.Sezon ? 0 : 12;
		}
		
		/// <summary>
		/// Finalize the task in row mode.
		/// </summary>
		private void TaskFinalize()
		{
			// A seasonal asset with no flagged month ends with 12 rather than 0. This includes the
			// case where no season row was found and every flag was cleared.
			if (parent.v_ile_czynny == 0)
			{
				parent.v_ile_czynny = 12;
			}
		}
		
		/// <summary>
		/// Initialize the task in row mode.
		/// </summary>
		private void RowInitialize()
		{
			if (parent.parent.tableAMNKaSTraLink50.Sezon)
			{
				// Each set flag adds one and replaces the 0 seeded by TaskInitialize. For example,
				// M4 to M9 set gives 6.
				parent.v_ile_czynny = (tableAMSezonLink0.M1 ? 1 : 0) + (tableAMSezonLink0.M2 ? 1 : 0) + (tableAMSezonLink0.M3 ? 1 : 0) + (tableAMSezonLink0.M4 ? 1 : 0) + (tableAMSezonLink0.M5 ? 1 : 0) + (tableAMSezonLink0.M6 ? 1 : 0) + (tableAMSezonLink0.M7 ? 1 : 0) + (tableAMSezonLink0.M8 ? 1 : 0) + (tableAMSezonLink0.M9 ? 1 : 0) + (tableAMSezonLink0.M10 ? 1 : 0) + (tableAMSezonLink0.M11 ? 1 : 0) + (tableAMSezonLink0.M12 ? 1 : 0);
			}
		}
		
		/// <summary>
		/// Initialize the files in data sessions.
		/// </summary>
		private void InitDatabase()
		{
			tableAMSezonLink0.SetFields("Rok,KRST,NrInw,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12");
			tableAMSezonLink0.CreateTable();
			// Only the Min parameters appear in the filter text. One year, KRST and inventory
			// number together select the row.
			tableAMSezonLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMSezonLink0.SetOrder(tableAMSezonLink0.GetKey(1, true));
			DataSource0tableAMSezon = tableAMSezonLink0.GetSource();
		}
		
		/// <summary>
		/// Execute the task in row mode.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// The count is seeded before the database is set up and the row loop runs, and it is
			// defaulted after the loop. This order is what lets TaskFinalize catch a 0 left by
			// RowInitialize.
			TaskInitialize();
			InitDatabase();
			// RowLoadData stops once CurrentDataRow is no longer -1. The first load sets it to 0,
			// so the next call returns false and the body runs at most once.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				if (executionControl.IsCreateMode)
				{
					// Each mode flag that is set writes the season row back through Update.
					tableAMSezonLink0.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMSezonLink0.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMSezonLink0.Update();
				}
				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// An obligatory method thet closes subprograms.
		/// </summary>
		public virtual void Terminate()
		{
		}
		
		/// <summary>
		/// An obligatory method that implements the CloseForm function.
		/// </summary>
		public virtual void CloseForm()
		{
		}
		
		/// <summary>
		/// Load the program data.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool FilterResult;
			bool FilterOn = true;
			// Any row loaded earlier ends the scan. FilterOn is always true here, so this check
			// alone decides it.
			if (executionControl.CurrentDataRow != -1)
			{
				if (FilterOn)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize always returns true, so reaching this point loads row RowNumber and
			// lets the loop continue.
			FilterResult = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (FilterResult)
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
		
		/// <summary>
		/// Initialize the data in the task.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Query parameters are rebound and the source is reinitialised on every call, so the
			// lookup uses the current parameter values. Min and Max get the same value.
			tableAMSezonLink0.ResetIdentity();
			if (DataSource0tableAMSezon != null)
			{
				DataSource0tableAMSezon.AddQuery("RokMin", tableAMSezonLink0.PrepareRok(parent.parent.PAR_Rok_Obr.Rok));
				DataSource0tableAMSezon.AddQuery("RokMax", tableAMSezonLink0.PrepareRok(parent.parent.PAR_Rok_Obr.Rok));
				DataSource0tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink0.PrepareKRST(parent.parent.PAR_KRST.KRST));
				DataSource0tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink0.PrepareKRST(parent.parent.PAR_KRST.KRST));
				DataSource0tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink0.PrepareNrInw(parent.parent.PAR_NrInw.S_Indeks));
				DataSource0tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink0.PrepareNrInw(parent.parent.PAR_NrInw.S_Indeks));
				DataSource0tableAMSezon.ReinitSource();
			}
			if (DataSource0tableAMSezon != null)
			{
				// Only the first matching row is read.
				if (DataSource0tableAMSezon.HasRow(0))
				{
					System.Data.DataRowView SourceRow = DataSource0tableAMSezon.ReadRow(0);
					tableAMSezonLink0.ReadIdentity(SourceRow);
					tableAMSezonLink0.ReadRok(SourceRow);
					tableAMSezonLink0.ReadKRST(SourceRow);
					tableAMSezonLink0.ReadNrInw(SourceRow);
					tableAMSezonLink0.ReadM1(SourceRow);
					tableAMSezonLink0.ReadM2(SourceRow);
					tableAMSezonLink0.ReadM3(SourceRow);
					tableAMSezonLink0.ReadM4(SourceRow);
					tableAMSezonLink0.ReadM5(SourceRow);
					tableAMSezonLink0.ReadM6(SourceRow);
					tableAMSezonLink0.ReadM7(SourceRow);
					tableAMSezonLink0.ReadM8(SourceRow);
					tableAMSezonLink0.ReadM9(SourceRow);
					tableAMSezonLink0.ReadM10(SourceRow);
					tableAMSezonLink0.ReadM11(SourceRow);
					tableAMSezonLink0.ReadM12(SourceRow);
				}
				else
				{
					// With no match, every field is set to zero, empty or false. A seasonal asset
					// then counts 0 months, and TaskFinalize raises that to 12.
					tableAMSezonLink0.ResetIdentity();
					tableAMSezonLink0.Rok = 0;
					tableAMSezonLink0.KRST = 0;
					tableAMSezonLink0.NrInw = "";
					tableAMSezonLink0.M1 = false;
					tableAMSezonLink0.M2 = false;
					tableAMSezonLink0.M3 = false;
					tableAMSezonLink0.M4 = false;
					tableAMSezonLink0.M5 = false;
					tableAMSezonLink0.M6 = false;
					tableAMSezonLink0.M7 = false;
					tableAMSezonLink0.M8 = false;
					tableAMSezonLink0.M9 = false;
					tableAMSezonLink0.M10 = false;
					tableAMSezonLink0.M11 = false;
					tableAMSezonLink0.M12 = false;
				}
			}
			return true;
		}
		
		/// <summary>
		/// An obligatory method that implements the ProcessKeys function.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
