/*
 * Goes through the Przekazywanie rows whose RokS is 2018, hands each row's KRST and NrInw to an
 * IZmienNrWgKrst child program, and puts its results back into the row before Run inserts, updates
 * or deletes as the execution mode says. Run sets up and pushes the ExecutionControl, InitDatabase
 * builds the source, then RowLoadData and RowInitialize alternate until a row is missing or Esc is
 * pressed. Unlike the year field Rok used by similar tables, this table keys its year filter and
 * registration on RokS.
 */
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using RalsaDex;

namespace ZenteNor.ZmianaKRSTw2018_VALVOTRO
{

	public class Przekazywanie
	{

		public TablePrzekazywanie tablePrzekazywanie = new TablePrzekazywanie();

		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public ZmianaKRSTw2018_VALVOTRO parent;

		/// <summary>
		/// Null if GetSource returns nothing, in which case no row loads.
		/// </summary>
		public DataEngine DataSourcetablePrzekazywanie;

		/// <summary>
		/// Recreated per row in RowInitialize; null before the first row, so the forwarders test
		/// it.
		/// </summary>
		public ZenteNor.AllPrograms.IZmienNrWgKrst ProgZmienNrWgKrst;


		public Przekazywanie()
		{
			// Konstruktor dodany do obsługi rejestru
			RegisterFields();
		}

		public Przekazywanie(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Both constructors call this; RokS, KRST and NrInw are registered with a FieldStack over
		/// this instance.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tablePrzekazywanie.RegisterRokS(reflect);
			tablePrzekazywanie.RegisterKRST(reflect);
			tablePrzekazywanie.RegisterNrInw(reflect);
		}

		private void ResetDirty()
		{
			tablePrzekazywanie.ResetDirty();
		}
		public static Przekazywanie Provide(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			return new Przekazywanie(parentControl);
		}

		/// <summary>
		/// Runs the child on the loaded KRST and NrInw, then copies PAR_KRST and RET_NrInw back so
		/// Run stores the returned values.
		/// </summary>
		private void RowInitialize()
		{
			ProgZmienNrWgKrst = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IZmienNrWgKrst>(this);
			ProgZmienNrWgKrst.Run(tablePrzekazywanie.KRST.KRST, tablePrzekazywanie.NrInw.S_Indeks);
			tablePrzekazywanie.KRST.KRST = ProgZmienNrWgKrst.PAR_KRST;
			tablePrzekazywanie.NrInw.S_Indeks = ProgZmienNrWgKrst.RET_NrInw;
		}

		/// <summary>
		/// Calls into executionControl, so it only works after Run has created it.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();

			tablePrzekazywanie.SetFields("RokS,KRST,NrInw,GrNum,NrDok");
			tablePrzekazywanie.CreateTable();

			// Filters on RokS, not Rok, and only through @RokSMin.
			tablePrzekazywanie.SetWhereFilter("(RokS = @RokSMin)");
			// The control's custom sort wins; otherwise GetKey(1, true).
			tablePrzekazywanie.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tablePrzekazywanie.GetKey(1, true));

			DataSourcetablePrzekazywanie = tablePrzekazywanie.GetSource();
			if(DataSourcetablePrzekazywanie != null) {
				// The 2018 bound to RokSMin is the value the filter compares RokS with.
				DataSourcetablePrzekazywanie.AddQuery("RokSMin", tablePrzekazywanie.PrepareRokS(((decimal)2018)));
				DataSourcetablePrzekazywanie.AddQuery("RokSMax", tablePrzekazywanie.PrepareRokS(((decimal)2018)));
				DataSourcetablePrzekazywanie.InitSource();
			}
		}

		public virtual void Run()
		{

			// Set up initial execution control
			executionControl = new ExecutionControl('M', true, true, true, true);

			// Add execution control to stack
			FormStack.Stack.Add(executionControl);

			// Initialize and prepare database objects
			InitDatabase();


			// Execute the main loop
			for(int RowIndex = 0;RowLoadData(RowIndex);RowIndex++) {
				// Indexes start at 0; with one matching row the loop makes one pass and
				// RowLoadData(1) ends it.
				RowInitialize();

				// Setup transaction for insert/modify/delete
				if(executionControl.IsCreateMode) tablePrzekazywanie.Insert();
				if(executionControl.IsUpdateMode) tablePrzekazywanie.Update();
				if(executionControl.IsDeleteMode) tablePrzekazywanie.Delete();

				// Exception can occur here
				executionControl.ApplicationEvents();
			}
			// Runs once the loop exits, before the control is removed from FormStack.
			Terminate();
			
			// Terminate the execution control
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			// Terminate all child programs
			if(ProgZmienNrWgKrst != null) ProgZmienNrWgKrst.Terminate();

		}

		public virtual void CloseForm()
		{
			// Close all child programs
			if(ProgZmienNrWgKrst != null) ProgZmienNrWgKrst.CloseForm();

		}

		/// <summary>
		/// True only when a row was filled and no Esc was pressed; keys are disabled while the row
		/// loads.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Initialize
			executionControl.DisableKeys = true;

			// Reset fill flag
			bool filled = DataInitialize(RowNumber);
			// Updated even when loading fails, so it finishes one past the last row.
			executionControl.CurrentDataRow = RowNumber;

			// Exit to error
			bool exitError = false;
			exitError |= Keyboard.PoolEscKey();
			if(filled && !exitError) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			} else {
				// Dirty flags are cleared and keys re-enabled whether or not a row loaded.
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		private bool DataInitialize(int RowNumber)
		{
			// Init values
			if(!executionControl.IsCreateMode) {
				// Identity cleared first, so a failed read leaves none behind.
				tablePrzekazywanie.ResetIdentity();
				if(DataSourcetablePrzekazywanie == null) return false;
				if(!DataSourcetablePrzekazywanie.HasRow(RowNumber)) return false;
				DataRowView dataTablePrzekazywanie = DataSourcetablePrzekazywanie.ReadRow(RowNumber);
				tablePrzekazywanie.ReadIdentity(dataTablePrzekazywanie);
				tablePrzekazywanie.ReadRokS(dataTablePrzekazywanie);
				tablePrzekazywanie.ReadKRST(dataTablePrzekazywanie);
				tablePrzekazywanie.ReadNrInw(dataTablePrzekazywanie);
			} else {
				// The year is zeroed through RokS.Rok; create mode always returns true, so Esc
				// alone ends the loop.
				tablePrzekazywanie.ResetIdentity();
				tablePrzekazywanie.RokS.Rok = 0;
				tablePrzekazywanie.KRST.KRST = 0;
				tablePrzekazywanie.NrInw.S_Indeks = "";
			}
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Call any ProcessKeys from opened frames
			if(ProgZmienNrWgKrst != null) ProgZmienNrWgKrst.ProcessKeys(sendKeyBack);
			// Returns false regardless of the child.
			return false;
		}

	}

}
