/*
 * Reads the DefDodZdarzMPK rows for Rok 2018 one at a time, runs an IZmienNrWgKrst child program
 * on each row's KRST and NrInw, and stores the returned values before an insert, update or delete
 * picked by the execution mode. Run creates and pushes the ExecutionControl, calls InitDatabase to
 * build the filtered, ordered source, then repeats RowLoadData and RowInitialize until a row is
 * missing or Esc is pressed, and finally terminates the child and pops the control. Terminate,
 * CloseForm and ProcessKeys reach the most recent child through a shared field.
 */
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using RalsaDex;

namespace ZenteNor.ZmianaKRSTw2018_VALVOTRO
{

	public class DefDodZdarzMPK
	{

		public TableDefDodZdarzMPK tableDefDodZdarzMPK = new TableDefDodZdarzMPK();

		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public ZmianaKRSTw2018_VALVOTRO parent;

		/// <summary>
		/// Stays null if GetSource returns nothing, which makes DataInitialize fail on the first
		/// row.
		/// </summary>
		public DataEngine DataSourcetableDefDodZdarzMPK;

		/// <summary>
		/// Holds only the child created for the latest row; null before any row, hence the null
		/// checks below.
		/// </summary>
		public ZenteNor.AllPrograms.IZmienNrWgKrst ProgZmienNrWgKrst;


		public DefDodZdarzMPK()
		{
			// Konstruktor dodany do obsługi rejestru
			RegisterFields();
		}

		public DefDodZdarzMPK(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Called by both constructors; the FieldStack is built over this instance and receives
		/// Rok, KRST and NrInw.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableDefDodZdarzMPK.RegisterRok(reflect);
			tableDefDodZdarzMPK.RegisterKRST(reflect);
			tableDefDodZdarzMPK.RegisterNrInw(reflect);
		}

		private void ResetDirty()
		{
			tableDefDodZdarzMPK.ResetDirty();
		}
		public static DefDodZdarzMPK Provide(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			return new DefDodZdarzMPK(parentControl);
		}

		/// <summary>
		/// KRST and NrInw are passed in as read, then overwritten with PAR_KRST and RET_NrInw, all
		/// before the insert, update or delete in Run.
		/// </summary>
		private void RowInitialize()
		{
			ProgZmienNrWgKrst = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IZmienNrWgKrst>(this);
			ProgZmienNrWgKrst.Run(tableDefDodZdarzMPK.KRST.KRST, tableDefDodZdarzMPK.NrInw.S_Indeks);
			tableDefDodZdarzMPK.KRST.KRST = ProgZmienNrWgKrst.PAR_KRST;
			tableDefDodZdarzMPK.NrInw.S_Indeks = ProgZmienNrWgKrst.RET_NrInw;
		}

		/// <summary>
		/// Relies on executionControl, so Run must create it first.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();

			// Columns are declared before CreateTable; only Rok, KRST and NrInw are later read
			// into fields.
			tableDefDodZdarzMPK.SetFields("Rok,KRST,NrInw,Mies,NrKol,SKUPNKUP,GRZd,Zd,RokS,GrNum,NrDok");
			tableDefDodZdarzMPK.CreateTable();

			tableDefDodZdarzMPK.SetWhereFilter("(Rok = @RokMin)");
			// Uses the control's custom sort when set, else GetKey(2, true).
			tableDefDodZdarzMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefDodZdarzMPK.GetKey(2, true));

			DataSourcetableDefDodZdarzMPK = tableDefDodZdarzMPK.GetSource();
			if(DataSourcetableDefDodZdarzMPK != null) {
				// The filter names only @RokMin, so this 2018 value decides which rows load.
				DataSourcetableDefDodZdarzMPK.AddQuery("RokMin", tableDefDodZdarzMPK.PrepareRok(((decimal)2018)));
				DataSourcetableDefDodZdarzMPK.AddQuery("RokMax", tableDefDodZdarzMPK.PrepareRok(((decimal)2018)));
				DataSourcetableDefDodZdarzMPK.InitSource();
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
				// With three rows, indexes 0 to 2 load and RowLoadData(3) ends the loop after
				// three passes.
				RowInitialize();

				// Setup transaction for insert/modify/delete
				if(executionControl.IsCreateMode) tableDefDodZdarzMPK.Insert();
				if(executionControl.IsUpdateMode) tableDefDodZdarzMPK.Update();
				if(executionControl.IsDeleteMode) tableDefDodZdarzMPK.Delete();

				// Exception can occur here
				executionControl.ApplicationEvents();
			}
			// Reached when RowLoadData returns false, before the control leaves FormStack.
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
		/// True only if DataInitialize filled a row and PoolEscKey reported no Esc; keys stay
		/// disabled during the load.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Initialize
			executionControl.DisableKeys = true;

			// Reset fill flag
			bool filled = DataInitialize(RowNumber);
			// Recorded even on failure, so it ends one past the last loaded row.
			executionControl.CurrentDataRow = RowNumber;

			// Exit to error
			bool exitError = false;
			exitError |= Keyboard.PoolEscKey();
			if(filled && !exitError) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			} else {
				// Both outcomes clear dirty flags and re-enable keys.
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		private bool DataInitialize(int RowNumber)
		{
			// Init values
			if(!executionControl.IsCreateMode) {
				// Identity is reset first so a failed read does not keep the previous row's
				// identity.
				tableDefDodZdarzMPK.ResetIdentity();
				if(DataSourcetableDefDodZdarzMPK == null) return false;
				if(!DataSourcetableDefDodZdarzMPK.HasRow(RowNumber)) return false;
				DataRowView dataTableDefDodZdarzMPK = DataSourcetableDefDodZdarzMPK.ReadRow(RowNumber);
				tableDefDodZdarzMPK.ReadIdentity(dataTableDefDodZdarzMPK);
				tableDefDodZdarzMPK.ReadRok(dataTableDefDodZdarzMPK);
				tableDefDodZdarzMPK.ReadKRST(dataTableDefDodZdarzMPK);
				tableDefDodZdarzMPK.ReadNrInw(dataTableDefDodZdarzMPK);
			} else {
				// Create mode zeroes the fields and returns true every time, leaving Esc as the
				// only way out of the loop.
				tableDefDodZdarzMPK.ResetIdentity();
				tableDefDodZdarzMPK.Rok.Rok = 0;
				tableDefDodZdarzMPK.KRST.KRST = 0;
				tableDefDodZdarzMPK.NrInw.S_Indeks = "";
			}
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Call any ProcessKeys from opened frames
			if(ProgZmienNrWgKrst != null) ProgZmienNrWgKrst.ProcessKeys(sendKeyBack);
			// Returns false no matter what the child reports.
			return false;
		}

	}

}
