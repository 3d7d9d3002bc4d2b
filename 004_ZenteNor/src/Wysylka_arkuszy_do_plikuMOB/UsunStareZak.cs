/*
 * Runs over every row of the SZaklWspolny table and applies Insert, Update or Delete to each one,
 * according to the execution control's mode. Run creates a mode 'D' control, pushes it onto
 * FormStack.Stack, builds the source and loops over rows by index. It then removes the control.
 */
using System.Collections.Generic;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.Wysylka_arkuszy_do_plikuMOB
{
	public class UsunStareZak
	{
		// Execution control object
		public ExecutionControl executionControl;

		public DataEngine DataSourcetableSZaklWspolny;

		// ParentProgram
		[ParentProgramAttribute(false, true)]
		public Online parent;

		// Reflection object
		public FieldStack reflect;

		// Data members
		public TableSZaklWspolny tableSZaklWspolny = new TableSZaklWspolny();

		// Constructors
		public UsunStareZak()
		{
			RegisterFields();
		}

		public UsunStareZak(Online parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);

			tableSZaklWspolny.RegisterSZaklWspolny(reflect);
		}

		private void ResetDirty()
		{
			tableSZaklWspolny.ResetDirty();
		}

		public static UsunStareZak Provide(Online parentControl)
		{
			UsunStareZak instance = new UsunStareZak(parentControl);
			return instance;
		}

		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();

			tableSZaklWspolny.SetFields("SZaklWspolny");
			tableSZaklWspolny.CreateTable();
			// An empty filter selects all rows, and no query parameters are added before
			// InitSource.
			tableSZaklWspolny.SetWhereFilter("");
			tableSZaklWspolny.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableSZaklWspolny.GetKey(1, true));

			DataSourcetableSZaklWspolny = tableSZaklWspolny.GetSource();
			if (DataSourcetableSZaklWspolny != null)
			{
				DataSourcetableSZaklWspolny.InitSource();
			}

        }



		public virtual void Run()
		{
			// Initialize execution control object
			executionControl = new ExecutionControl('D', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

			InitDatabase();

			// Process single database record
			for (int i = 0; RowLoadData(i); ++i)
			{
				// The three mode checks are independent, each acting on the row DataInitialize
				// just read.
				if (executionControl.IsCreateMode)
				{
					tableSZaklWspolny.Insert();
				}

				if (executionControl.IsUpdateMode)
				{
					tableSZaklWspolny.Update();
				}

				if (executionControl.IsDeleteMode)
				{
					tableSZaklWspolny.Delete();
				}

				executionControl.ApplicationEvents();
			}

			Terminate();
			// Remove execution control object
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		/// <summary>
		/// Esc is polled on each call but stops the loop only after CurrentDataRow has left -1.
		/// Otherwise the loop ends when HasRow reports nothing at RowNumber. Keys are re-enabled on
		/// every exit.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool dataOK;

			// Check for Esc key
			bool escKey = false;
			escKey = escKey || Keyboard.PoolEscKey();

			if (executionControl.CurrentDataRow != -1)
			{
				if (escKey)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}

			// Read table row
			dataOK = DataInitialize(RowNumber);

			executionControl.CurrentDataRow = RowNumber;

			if (dataOK)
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
		/// Reads the identity and the SZaklWspolny value from the row at RowNumber, and fails when
		/// there is no source or no such row. In create mode SY_zakladu_Z is set to 0 instead and
		/// the call succeeds.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			if (!executionControl.IsCreateMode)
			{
				tableSZaklWspolny.ResetIdentity();

				if (DataSourcetableSZaklWspolny == null)
				{
					return false;
				}
				if (!DataSourcetableSZaklWspolny.HasRow(RowNumber))
				{
					return false;
				}

				DataRowView iteratorRow = DataSourcetableSZaklWspolny.ReadRow(RowNumber);

				tableSZaklWspolny.ReadIdentity(iteratorRow);
				tableSZaklWspolny.ReadSZaklWspolny(iteratorRow);
			}
			else
			{
				tableSZaklWspolny.ResetIdentity();
				tableSZaklWspolny.SZaklWspolny.SY_zakladu_Z = 0;
			}

			return true;
		}
			
		/// <summary>
		/// Always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}



	}

}
