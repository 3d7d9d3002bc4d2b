/*
 * Walks every DalrafenInw row whose Rok equals 2018, passes each row's KRST and NrInw to an
 * IZmienNrWgKrst child program, and writes its results back before Run calls Insert, Update or
 * Delete according to the execution mode. Run drives the order: it pushes an ExecutionControl onto
 * FormStack, builds the query in InitDatabase, then alternates RowLoadData and RowInitialize until
 * no row is left or Esc is pressed. The child reference is shared with Terminate, CloseForm and
 * ProcessKeys, which forward to it once a row has been processed.
 */
using System;
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using RalsaDex;

namespace ZenteNor.ZmianaKRSTw2018_VALVOTRO
{

	public class DalrafenInw
	{

		public TableDalrafenInw tableDalrafenInw = new TableDalrafenInw();

		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public ZmianaKRSTw2018_VALVOTRO parent;

		/// <summary>
		/// Null when GetSource returns nothing; DataInitialize then reports no row, so the main
		/// loop ends on its first test.
		/// </summary>
		public DataEngine DataSourcetableDalrafenInw;

		/// <summary>
		/// Replaced on every row by RowInitialize and null until the first row, which is why the
		/// forwarding methods check it.
		/// </summary>
		public ZenteNor.AllPrograms.IZmienNrWgKrst ProgZmienNrWgKrst;


		public DalrafenInw()
		{
			// Konstruktor dodany do obsługi rejestru
			RegisterFields();
		}

		public DalrafenInw(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Both constructors call this, so reflect is always set; only Rok, KRST and NrInw are
		/// registered.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableDalrafenInw.RegisterRok(reflect);
			tableDalrafenInw.RegisterKRST(reflect);
			tableDalrafenInw.RegisterNrInw(reflect);
		}

		private void ResetDirty()
		{
			tableDalrafenInw.ResetDirty();
		}
		public static DalrafenInw Provide(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			return new DalrafenInw(parentControl);
		}

		/// <summary>
		/// The child runs on the values just read, then its PAR_KRST and RET_NrInw outputs
		/// overwrite KRST and NrInw, so the returned values are in the row when Run calls Insert,
		/// Update or Delete.
		/// </summary>
		private void RowInitialize()
		{
			ProgZmienNrWgKrst = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IZmienNrWgKrst>(this);
			ProgZmienNrWgKrst.Run(tableDalrafenInw.KRST.KRST, tableDalrafenInw.NrInw.S_Indeks);
			tableDalrafenInw.KRST.KRST = ProgZmienNrWgKrst.PAR_KRST;
			tableDalrafenInw.NrInw.S_Indeks = ProgZmienNrWgKrst.RET_NrInw;
		}

		/// <summary>
		/// Uses executionControl, so it must run after Run has created it.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();

			tableDalrafenInw.SetFields("Rok,KRST,NrInw,Mies,SyPoSpis,NrDalrafen,LpDalrafen,SyZak,SyStan,SyMod");
			tableDalrafenInw.CreateTable();

			tableDalrafenInw.SetWhereFilter("(Rok = @RokMin)");
			// A custom sort on the execution control takes precedence; otherwise GetKey(1, true)
			// orders the rows.
			tableDalrafenInw.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDalrafenInw.GetKey(1, true));

			DataSourcetableDalrafenInw = tableDalrafenInw.GetSource();
			if(DataSourcetableDalrafenInw != null) {
				// Only @RokMin appears in the filter text, so the 2018 bound here is what selects
				// rows.
				DataSourcetableDalrafenInw.AddQuery("RokMin", tableDalrafenInw.PrepareRok(((decimal)2018)));
				DataSourcetableDalrafenInw.AddQuery("RokMax", tableDalrafenInw.PrepareRok(((decimal)2018)));
				DataSourcetableDalrafenInw.InitSource();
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
				// With two matching rows, RowLoadData(0) and RowLoadData(1) succeed,
				// RowLoadData(2) finds no row and the loop ends after two passes.
				RowInitialize();

				// Setup transaction for insert/modify/delete
				if(executionControl.IsCreateMode) tableDalrafenInw.Insert();
				if(executionControl.IsUpdateMode) tableDalrafenInw.Update();
				if(executionControl.IsDeleteMode) tableDalrafenInw.Delete();

				// Exception can occur here
				executionControl.ApplicationEvents();
			}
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
		/// Returns true only when a row was filled and Esc was not pressed; keys are disabled while
		/// loading and re-enabled on both paths.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Initialize
			executionControl.DisableKeys = true;

			// Reset fill flag
			bool filled = DataInitialize(RowNumber);
			// Set even when loading failed, so after the loop above CurrentDataRow is 2, one past
			// the last row.
			executionControl.CurrentDataRow = RowNumber;

			// Exit to error
			bool exitError = false;
			exitError |= Keyboard.PoolEscKey();
			if(filled && !exitError) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			} else {
				// Dirty flags are cleared on this path too, so fields read or reset here start out
				// unchanged either way.
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		private bool DataInitialize(int RowNumber)
		{
			// Init values
			if(!executionControl.IsCreateMode) {
				// Cleared before the checks, so a failed read leaves no identity from the previous
				// row.
				tableDalrafenInw.ResetIdentity();
				if(DataSourcetableDalrafenInw == null) return false;
				if(!DataSourcetableDalrafenInw.HasRow(RowNumber)) return false;
				DataRowView dataTableDalrafenInw = DataSourcetableDalrafenInw.ReadRow(RowNumber);
				tableDalrafenInw.ReadIdentity(dataTableDalrafenInw);
				tableDalrafenInw.ReadRok(dataTableDalrafenInw);
				tableDalrafenInw.ReadKRST(dataTableDalrafenInw);
				tableDalrafenInw.ReadNrInw(dataTableDalrafenInw);
			} else {
				// In create mode nothing is read: the fields are zeroed and the method always
				// returns true, so the Run loop stops only through PoolEscKey.
				tableDalrafenInw.ResetIdentity();
				tableDalrafenInw.Rok.Rok = 0;
				tableDalrafenInw.KRST.KRST = 0;
				tableDalrafenInw.NrInw.S_Indeks = "";
			}
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Call any ProcessKeys from opened frames
			if(ProgZmienNrWgKrst != null) ProgZmienNrWgKrst.ProcessKeys(sendKeyBack);
			// Always false, whatever the child does with the key.
			return false;
		}

	}

}
