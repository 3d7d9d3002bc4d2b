/*
 * Loads the RozKoszDodZd rows for Rok 2018 and, row by row, runs an IZmienNrWgKrst child program
 * on KRST and NrInw, replaces them with its outputs, then inserts, updates or deletes the row as
 * the execution mode flags require. Run pushes an ExecutionControl onto FormStack, calls
 * InitDatabase, and loops RowLoadData and RowInitialize until no row remains or Esc is pressed,
 * then terminates the last child and pops the control. Terminate, CloseForm and ProcessKeys share
 * the child field with RowInitialize.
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

	public class RozKoszDodZd
	{

		public TableRozKoszDodZd tableRozKoszDodZd = new TableRozKoszDodZd();

		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public ZmianaKRSTw2018_VALVOTRO parent;

		/// <summary>
		/// Null if no source is returned; DataInitialize then fails and the loop body never runs.
		/// </summary>
		public DataEngine DataSourcetableRozKoszDodZd;

		/// <summary>
		/// Each row gets a fresh child here; null until the first row, so callers check it.
		/// </summary>
		public ZenteNor.AllPrograms.IZmienNrWgKrst ProgZmienNrWgKrst;


		public RozKoszDodZd()
		{
			// Konstruktor dodany do obsługi rejestru
			RegisterFields();
		}

		public RozKoszDodZd(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Called from both constructors; only Rok, KRST and NrInw are registered with the new
		/// FieldStack.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableRozKoszDodZd.RegisterRok(reflect);
			tableRozKoszDodZd.RegisterKRST(reflect);
			tableRozKoszDodZd.RegisterNrInw(reflect);
		}

		private void ResetDirty()
		{
			tableRozKoszDodZd.ResetDirty();
		}
		public static RozKoszDodZd Provide(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			return new RozKoszDodZd(parentControl);
		}

		/// <summary>
		/// The child sees KRST and NrInw as loaded; its PAR_KRST and RET_NrInw then replace them
		/// before Run writes the row.
		/// </summary>
		private void RowInitialize()
		{
			ProgZmienNrWgKrst = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IZmienNrWgKrst>(this);
			ProgZmienNrWgKrst.Run(tableRozKoszDodZd.KRST.KRST, tableRozKoszDodZd.NrInw.S_Indeks);
			tableRozKoszDodZd.KRST.KRST = ProgZmienNrWgKrst.PAR_KRST;
			tableRozKoszDodZd.NrInw.S_Indeks = ProgZmienNrWgKrst.RET_NrInw;
		}

		/// <summary>
		/// Calls RestoreCurrentMode on executionControl, so Run must create the control first.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();

			tableRozKoszDodZd.SetFields("Rok,KRST,NrInw,Miesiac,SyZak,SyStan,NrKol");
			tableRozKoszDodZd.CreateTable();

			tableRozKoszDodZd.SetWhereFilter("(Rok = @RokMin)");
			// A custom sort from the control is used if present, else GetKey(4, true).
			tableRozKoszDodZd.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableRozKoszDodZd.GetKey(4, true));

			DataSourcetableRozKoszDodZd = tableRozKoszDodZd.GetSource();
			if(DataSourcetableRozKoszDodZd != null) {
				// Only @RokMin is used by the filter, so 2018 selects the rows.
				DataSourcetableRozKoszDodZd.AddQuery("RokMin", tableRozKoszDodZd.PrepareRok(((decimal)2018)));
				DataSourcetableRozKoszDodZd.AddQuery("RokMax", tableRozKoszDodZd.PrepareRok(((decimal)2018)));
				DataSourcetableRozKoszDodZd.InitSource();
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
				// With no matching rows RowLoadData(0) fails and this body never runs.
				RowInitialize();

				// Setup transaction for insert/modify/delete
				if(executionControl.IsCreateMode) tableRozKoszDodZd.Insert();
				if(executionControl.IsUpdateMode) tableRozKoszDodZd.Update();
				if(executionControl.IsDeleteMode) tableRozKoszDodZd.Delete();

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
		/// True only when a row was filled and PoolEscKey found no Esc; keys are off only during
		/// the load.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Initialize
			executionControl.DisableKeys = true;

			// Reset fill flag
			bool filled = DataInitialize(RowNumber);
			// Set before checking the result, so a failed load still moves CurrentDataRow past the
			// last row.
			executionControl.CurrentDataRow = RowNumber;

			// Exit to error
			bool exitError = false;
			exitError |= Keyboard.PoolEscKey();
			if(filled && !exitError) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			} else {
				// Dirty flags are reset and keys re-enabled on both outcomes.
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		private bool DataInitialize(int RowNumber)
		{
			// Init values
			if(!executionControl.IsCreateMode) {
				// Identity is reset ahead of the checks, so a failed read keeps no old identity.
				tableRozKoszDodZd.ResetIdentity();
				if(DataSourcetableRozKoszDodZd == null) return false;
				if(!DataSourcetableRozKoszDodZd.HasRow(RowNumber)) return false;
				DataRowView dataTableRozKoszDodZd = DataSourcetableRozKoszDodZd.ReadRow(RowNumber);
				tableRozKoszDodZd.ReadIdentity(dataTableRozKoszDodZd);
				tableRozKoszDodZd.ReadRok(dataTableRozKoszDodZd);
				tableRozKoszDodZd.ReadKRST(dataTableRozKoszDodZd);
				tableRozKoszDodZd.ReadNrInw(dataTableRozKoszDodZd);
			} else {
				// Create mode zeroes the fields and always returns true, so the loop runs until
				// Esc.
				tableRozKoszDodZd.ResetIdentity();
				tableRozKoszDodZd.Rok.Rok = 0;
				tableRozKoszDodZd.KRST.KRST = 0;
				tableRozKoszDodZd.NrInw.S_Indeks = "";
			}
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Call any ProcessKeys from opened frames
			if(ProgZmienNrWgKrst != null) ProgZmienNrWgKrst.ProcessKeys(sendKeyBack);
			// Always false, whatever the child returns.
			return false;
		}

	}

}
