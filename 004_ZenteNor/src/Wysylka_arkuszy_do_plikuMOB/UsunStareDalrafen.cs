/*
 * Walks the DalrafenInwWspolny rows whose KodInwMob equals the grandparent's vKobInwMob, or every
 * row when the KodInwMobMinOption parameter is 1. For each row it calls Insert, Update or Delete
 * according to the execution control's mode. The control is created with mode 'D' and stays on
 * FormStack.Stack for the whole run. Rows are read one index at a time until none is left, or
 * until Esc is pressed after the first row.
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
	public class UsunStareDalrafen
	{
		// Execution control object
		public ExecutionControl executionControl;

		public DataEngine DataSourcetableDalrafenInwWspolny;

		// ParentProgram
		[ParentProgramAttribute(false, true)]
		public Online parent;

		// Reflection object
		public FieldStack reflect;

		// Data members
		public TableDalrafenInwWspolny tableDalrafenInwWspolny = new TableDalrafenInwWspolny();

		// Constructors
		public UsunStareDalrafen()
		{
			RegisterFields();
		}

		public UsunStareDalrafen(Online parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);

			tableDalrafenInwWspolny.RegisterKodInwMob(reflect);
		}

		private void ResetDirty()
		{
			tableDalrafenInwWspolny.ResetDirty();
		}

		public static UsunStareDalrafen Provide(Online parentControl)
		{
			UsunStareDalrafen instance = new UsunStareDalrafen(parentControl);
			return instance;
		}

		/// <summary>
		/// Unlike Czy_mozna, the filter carries no year condition, only the code. Both code options
		/// take the same grandparent value. The order falls back to key 1 when no custom sort is
		/// set.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();

			tableDalrafenInwWspolny.SetFields("KodInwMob,Rok,KRST,NrInw");
			tableDalrafenInwWspolny.CreateTable();
			tableDalrafenInwWspolny.SetWhereFilter("((@KodInwMobMinOption = 1) OR ((KodInwMob = @KodInwMobMin)))");
			tableDalrafenInwWspolny.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableDalrafenInwWspolny.GetKey(1, true));

			DataSourcetableDalrafenInwWspolny = tableDalrafenInwWspolny.GetSource();
			if (DataSourcetableDalrafenInwWspolny != null)
			{
				DataSourcetableDalrafenInwWspolny.AddOption("KodInwMobMin", tableDalrafenInwWspolny.PrepareKodInwMob(parent.parent.vKobInwMob));
				DataSourcetableDalrafenInwWspolny.AddOption("KodInwMobMax", tableDalrafenInwWspolny.PrepareKodInwMob(parent.parent.vKobInwMob));
				DataSourcetableDalrafenInwWspolny.InitSource();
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
				// The three mode checks are separate ifs, each applied to the row just loaded into
				// tableDalrafenInwWspolny.
				if (executionControl.IsCreateMode)
				{
					tableDalrafenInwWspolny.Insert();
				}

				if (executionControl.IsUpdateMode)
				{
					tableDalrafenInwWspolny.Update();
				}

				if (executionControl.IsDeleteMode)
				{
					tableDalrafenInwWspolny.Delete();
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
		/// escKey starts false, so PoolEscKey is polled on every call. The result stops the loop
		/// only once CurrentDataRow is not -1, which holds after a row has set it to 0 or more.
		/// Otherwise the loop ends when DataInitialize finds no row at RowNumber.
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
		/// Only the identity and KodInwMob are read from the row. In create mode the code is
		/// blanked instead and the call always succeeds.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			if (!executionControl.IsCreateMode)
			{
				tableDalrafenInwWspolny.ResetIdentity();

				if (DataSourcetableDalrafenInwWspolny == null)
				{
					return false;
				}
				if (!DataSourcetableDalrafenInwWspolny.HasRow(RowNumber))
				{
					return false;
				}

				DataRowView iteratorRow = DataSourcetableDalrafenInwWspolny.ReadRow(RowNumber);

				tableDalrafenInwWspolny.ReadIdentity(iteratorRow);
				tableDalrafenInwWspolny.ReadKodInwMob(iteratorRow);
			}
			else
			{
				tableDalrafenInwWspolny.ResetIdentity();
				tableDalrafenInwWspolny.KodInwMob = "";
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
