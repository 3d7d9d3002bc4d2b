/*
 * Processes the DokPrzerz rows whose Rok equals 2018: each row's KRST and NrInw go through an
 * IZmienNrWgKrst child program and the returned values replace them before Run inserts, updates or
 * deletes according to the execution mode. Run pushes an ExecutionControl, prepares the source in
 * InitDatabase, and loops RowLoadData then RowInitialize until no row remains or Esc is pressed.
 * The child stored by RowInitialize is what Terminate, CloseForm and ProcessKeys forward to.
 */
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using RalsaDex;

namespace ZenteNor.ZmianaKRSTw2018_VALVOTRO
{

	public class DokPrzerz
	{

		public TableDokPrzerz tableDokPrzerz = new TableDokPrzerz();

		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public ZmianaKRSTw2018_VALVOTRO parent;

		/// <summary>
		/// Null if the table yields no source; every load then fails and the loop does not run.
		/// </summary>
		public DataEngine DataSourcetableDokPrzerz;

		/// <summary>
		/// Overwritten for every row, null until the first, so forwarding checks for null.
		/// </summary>
		public ZenteNor.AllPrograms.IZmienNrWgKrst ProgZmienNrWgKrst;


		public DokPrzerz()
		{
			// Konstruktor dodany do obsługi rejestru
			RegisterFields();
		}

		public DokPrzerz(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Shared by both constructors; registers the Rok, KRST and NrInw fields with a new
		/// FieldStack over this object.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableDokPrzerz.RegisterRok(reflect);
			tableDokPrzerz.RegisterKRST(reflect);
			tableDokPrzerz.RegisterNrInw(reflect);
		}

		private void ResetDirty()
		{
			tableDokPrzerz.ResetDirty();
		}
		public static DokPrzerz Provide(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			return new DokPrzerz(parentControl);
		}

		/// <summary>
		/// The outputs PAR_KRST and RET_NrInw replace KRST and NrInw before Run writes the row, so
		/// the child's result is what the write sees.
		/// </summary>
		private void RowInitialize()
		{
			ProgZmienNrWgKrst = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IZmienNrWgKrst>(this);
			ProgZmienNrWgKrst.Run(tableDokPrzerz.KRST.KRST, tableDokPrzerz.NrInw.S_Indeks);
			tableDokPrzerz.KRST.KRST = ProgZmienNrWgKrst.PAR_KRST;
			tableDokPrzerz.NrInw.S_Indeks = ProgZmienNrWgKrst.RET_NrInw;
		}

		/// <summary>
		/// Must follow the creation of executionControl in Run, since it calls RestoreCurrentMode
		/// on it.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();

			tableDokPrzerz.SetFields("Rok,KRST,NrInw,Mc,NrKol");
			tableDokPrzerz.CreateTable();

			tableDokPrzerz.SetWhereFilter("(Rok = @RokMin)");
			// Custom sort if the control has one, otherwise GetKey(3, true).
			tableDokPrzerz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDokPrzerz.GetKey(3, true));

			DataSourcetableDokPrzerz = tableDokPrzerz.GetSource();
			if(DataSourcetableDokPrzerz != null) {
				// @RokMin is the only parameter named in the filter, so 2018 selects the rows.
				DataSourcetableDokPrzerz.AddQuery("RokMin", tableDokPrzerz.PrepareRok(((decimal)2018)));
				DataSourcetableDokPrzerz.AddQuery("RokMax", tableDokPrzerz.PrepareRok(((decimal)2018)));
				DataSourcetableDokPrzerz.InitSource();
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
				// Rows are taken by index from 0; the first index with no row ends the loop.
				RowInitialize();

				// Setup transaction for insert/modify/delete
				if(executionControl.IsCreateMode) tableDokPrzerz.Insert();
				if(executionControl.IsUpdateMode) tableDokPrzerz.Update();
				if(executionControl.IsDeleteMode) tableDokPrzerz.Delete();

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
		/// Returns true only for a filled row with no Esc pending; keys are disabled only while
		/// loading.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Initialize
			executionControl.DisableKeys = true;

			// Reset fill flag
			bool filled = DataInitialize(RowNumber);
			// Set before the result is known, so a failed load still advances CurrentDataRow.
			executionControl.CurrentDataRow = RowNumber;

			// Exit to error
			bool exitError = false;
			exitError |= Keyboard.PoolEscKey();
			if(filled && !exitError) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			} else {
				// Flags are cleared on failure as well, so the fields always start unchanged.
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		private bool DataInitialize(int RowNumber)
		{
			// Init values
			if(!executionControl.IsCreateMode) {
				// Reset before the null and row checks, so no stale identity survives a failed
				// read.
				tableDokPrzerz.ResetIdentity();
				if(DataSourcetableDokPrzerz == null) return false;
				if(!DataSourcetableDokPrzerz.HasRow(RowNumber)) return false;
				DataRowView dataTableDokPrzerz = DataSourcetableDokPrzerz.ReadRow(RowNumber);
				tableDokPrzerz.ReadIdentity(dataTableDokPrzerz);
				tableDokPrzerz.ReadRok(dataTableDokPrzerz);
				tableDokPrzerz.ReadKRST(dataTableDokPrzerz);
				tableDokPrzerz.ReadNrInw(dataTableDokPrzerz);
			} else {
				// Create mode reads nothing and always returns true, so only Esc stops the loop.
				tableDokPrzerz.ResetIdentity();
				tableDokPrzerz.Rok.Rok = 0;
				tableDokPrzerz.KRST.KRST = 0;
				tableDokPrzerz.NrInw.S_Indeks = "";
			}
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Call any ProcessKeys from opened frames
			if(ProgZmienNrWgKrst != null) ProgZmienNrWgKrst.ProcessKeys(sendKeyBack);
			// Always false, independent of the child.
			return false;
		}

	}

}
