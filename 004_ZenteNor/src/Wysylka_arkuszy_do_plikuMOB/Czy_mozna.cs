/*
 * Checks whether the DalrafenInwWspolny table holds a row for the grandparent's year and
 * vKobInwMob code, and reports the result in RET_Jest_stary_arkusz. Run sets the flag to false,
 * opens a source filtered on Rok and KodInwMob, and reads at most one row. Loading a row sets the
 * flag to true, so an empty result leaves it false. The Insert, Update and Delete calls run only
 * when the execution control reports the matching mode.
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
	public class Czy_mozna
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
		private DataTak_Nie_P data_RET_Jest_stary_arkusz = new DataTak_Nie_P();

		// Constructors
		public Czy_mozna()
		{
			RegisterFields();
		}

		public Czy_mozna(Online parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		// RET data
		public virtual DataTak_Nie_P RET_Jest_stary_arkusz
		{
			get
			{
				return data_RET_Jest_stary_arkusz;
			}
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);

			data_RET_Jest_stary_arkusz.Register(reflect, "RET Jest stary arkusz");
			tableDalrafenInwWspolny.RegisterRok(reflect);
			tableDalrafenInwWspolny.RegisterKodInwMob(reflect);
		}

		private void ResetDirty()
		{
			RET_Jest_stary_arkusz.isDirty_Tak_Nie_P = false;
			tableDalrafenInwWspolny.ResetDirty();
		}

		public static Czy_mozna Provide(Online parentControl)
		{
			Czy_mozna instance = new Czy_mozna(parentControl);
			return instance;
		}

		private void TaskInitialize()
		{
			RET_Jest_stary_arkusz.Tak_Nie_P = false;
		}

		/// <summary>
		/// Runs only for a row that loaded. Since at most one row loads, reaching this line means a
		/// match exists.
		/// </summary>
		private void RowInitialize()
		{
			RET_Jest_stary_arkusz.Tak_Nie_P = true;
		}

		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();

			tableDalrafenInwWspolny.SetFields("Rok,KodInwMob,KRST,NrInw");
			tableDalrafenInwWspolny.CreateTable();
			tableDalrafenInwWspolny.SetWhereFilter("(Rok = @RokMin) AND ((@KodInwMobMinOption = 1) OR ((KodInwMob = @KodInwMobMin)))");
			tableDalrafenInwWspolny.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableDalrafenInwWspolny.GetKey(1, true));

			DataSourcetableDalrafenInwWspolny = tableDalrafenInwWspolny.GetSource();
			if (DataSourcetableDalrafenInwWspolny != null)
			{
				DataSourcetableDalrafenInwWspolny.AddQuery("RokMin", tableDalrafenInwWspolny.PrepareRok(parent.parent.P_rok.Rok));
				DataSourcetableDalrafenInwWspolny.AddQuery("RokMax", tableDalrafenInwWspolny.PrepareRok(parent.parent.P_rok.Rok));
				DataSourcetableDalrafenInwWspolny.AddOption("KodInwMobMin", tableDalrafenInwWspolny.PrepareKodInwMob(parent.parent.vKobInwMob));
				DataSourcetableDalrafenInwWspolny.AddOption("KodInwMobMax", tableDalrafenInwWspolny.PrepareKodInwMob(parent.parent.vKobInwMob));
				DataSourcetableDalrafenInwWspolny.InitSource();
			}

        }



		public virtual void Run()
		{
			// Initialize execution control object
			executionControl = new ExecutionControl('Q', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

			TaskInitialize();

			InitDatabase();

			// Process single database record
			for (int i = 0; RowLoadData(i); ++i)
			{
				RowInitialize();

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

		/// <summary>
		/// A supplied value is written straight to the backing field before the parameterless Run
		/// is called. A null argument leaves the flag untouched.
		/// </summary>
		public virtual void Run(bool? ParamRET_Jest_stary_arkusz)
		{
			if (ParamRET_Jest_stary_arkusz.HasValue)
			{
				RET_Jest_stary_arkusz.field_Tak_Nie_P = ParamRET_Jest_stary_arkusz.Value;
			}

			Run();
		}		
			
		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		/// <summary>
		/// escKey starts true, so the || never polls the keyboard. Once CurrentDataRow is not -1,
		/// the method returns false. The first call either stops there or sets CurrentDataRow to 0,
		/// so the second call always stops. At most one row is processed per Run.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool dataOK;

			// Check for Esc key
			bool escKey = true;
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
		/// Outside create mode, this reads the identity, Rok and KodInwMob of the row at RowNumber,
		/// and fails when there is no source or no such row. In create mode no row is read: the
		/// fields are blanked to year 0 and an empty code, and the call succeeds.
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
				tableDalrafenInwWspolny.ReadRok(iteratorRow);
				tableDalrafenInwWspolny.ReadKodInwMob(iteratorRow);
			}
			else
			{
				tableDalrafenInwWspolny.ResetIdentity();
				tableDalrafenInwWspolny.Rok.Rok = 0;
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
