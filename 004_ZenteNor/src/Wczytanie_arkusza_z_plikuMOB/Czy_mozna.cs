/*
 * Reports in RET_Jest_stary_arkusz whether the shared table has a row for the year in
 * parent.parent.P_rok and, unless @KodInwMobMinOption is 1, for the code parent.parent.vKobInwMob.
 * Run clears the flag in TaskInitialize and builds the filtered query in InitDatabase. It then
 * calls RowLoadData in a loop, which reads rows through DataInitialize, and RowInitialize sets the
 * flag to true for each row loaded. ExecutionControl is created in Run and pushed on FormStack
 * until Terminate returns, and every other method depends on it.
 */
#pragma warning disable 0219
using System.Collections.Generic;
using System.Data;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Windows.Forms;
using System.Collections;
using RalsaDex;
namespace ZenteNor.Wczytanie_arkusza_z_plikuMOB
{
	public class Czy_mozna
	{
		/// <summary>
		/// Created only in Run, so InitDatabase, RowLoadData and DataInitialize must run after Run
		/// has set it.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public ZenteNor.Wczytanie_arkusza_z_plikuMOB.Online parent;
		public DataEngine DataSourcetableDalrafenInwWspolny; 
		public  RalsaDex.TableDalrafenInwWspolny tableDalrafenInwWspolny = new RalsaDex.TableDalrafenInwWspolny();
		private RalsaDex.DataTak_Nie_P data_RET_Jest_stary_arkusz = new RalsaDex.DataTak_Nie_P();

		public Czy_mozna()
			: base()
		{
			RegisterFields();
		}

		public Czy_mozna(ZenteNor.Wczytanie_arkusza_z_plikuMOB.Online parentControl)
			: base()
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual RalsaDex.DataTak_Nie_P RET_Jest_stary_arkusz
		{
			get
			{
				return data_RET_Jest_stary_arkusz;
			}
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// Adds the flag to the reflect stack under the name "RET Jest stary arkusz".
			data_RET_Jest_stary_arkusz.Register(reflect, "RET Jest stary arkusz");
			tableDalrafenInwWspolny.RegisterRok(reflect);
			tableDalrafenInwWspolny.RegisterKodInwMob(reflect);
		}

		private void ResetDirty()
		{
			// Runs after every load attempt, whether it succeeded or not, so the dirty flags of
			// the flag and the table start clear for each row.
			RET_Jest_stary_arkusz.isDirty_Tak_Nie_P = false;
			tableDalrafenInwWspolny.ResetDirty();
		}

		///<summary>
		/// Provide a new instance of the Czy_mozna
		///</summary>
		/// <param name="parentControl">Parent control</param>
		public static Czy_mozna Provide(ZenteNor.Wczytanie_arkusza_z_plikuMOB.Online parentControl)
		{
			return new Czy_mozna(parentControl); 
		}

		private void TaskInitialize()
		{
			// Stays false when no row loads, because RowInitialize is never reached.
			RET_Jest_stary_arkusz.Tak_Nie_P = false;
		}

		private void RowInitialize()
		{
			RET_Jest_stary_arkusz.Tak_Nie_P = true;
		}

		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableDalrafenInwWspolny.SetFields("Rok,KodInwMob,KRST,NrInw");
			tableDalrafenInwWspolny.CreateTable();
			// The Rok test is always applied. When the KodInwMobMin option is 1, any KodInwMob
			// matches.
			tableDalrafenInwWspolny.SetWhereFilter("(Rok = @RokMin) AND ((@KodInwMobMinOption = 1) OR ((KodInwMob = @KodInwMobMin)))");
			// A custom sort from executionControl replaces the table's key-1 order when
			// IsCustomSort is set.
			tableDalrafenInwWspolny.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDalrafenInwWspolny.GetKey(1, true));
			DataSourcetableDalrafenInwWspolny = tableDalrafenInwWspolny.GetSource();
			// When GetSource returns null, no parameters are added and DataInitialize returns
			// false. The loop then ends without setting the flag.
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
			executionControl = new ExecutionControl('Q', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			// Continues while RowLoadData returns true, so RowNumber goes 0, 1, 2… until a load
			// fails.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				// The three mode checks are independent. Each mode flag that is set triggers its
				// own table action for the row.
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
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Run(bool? ParamRET_Jest_stary_arkusz)
		{
			if (ParamRET_Jest_stary_arkusz != null)
			{
				// Written before Run, but TaskInitialize at the start of Run then sets Tak_Nie_P
				// to false.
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

		///<summary>
		/// Loads data for a particular row in a Task
		///</summary>
		/// <param name="RowNumber">Zero based row number to load</param>
		/// <returns>Returns true if this row is loaded with valid data, returns false if this row was not able to be loaded with data (row does not exist or criteria were not met).</returns>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool Success;
			bool PoolEscKeyResult = true;
			// Because PoolEscKeyResult starts true, the || short-circuits and Keyboard.PoolEscKey
			// is not called.
			PoolEscKeyResult = PoolEscKeyResult || Keyboard.PoolEscKey();
			if (executionControl.CurrentDataRow != -1)
			{
				if (PoolEscKeyResult)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			Success = DataInitialize(RowNumber);
			// Set even when loading failed.
			executionControl.CurrentDataRow = RowNumber;
			if (Success)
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

		private bool DataInitialize(int RowNumber)
		{
			if (!executionControl.IsCreateMode)
			{
				// Cleared before the null and HasRow checks, so a failed read leaves no identity
				// from an earlier row.
				tableDalrafenInwWspolny.ResetIdentity();
				if (DataSourcetableDalrafenInwWspolny == null)
				{
					return false;
				}
				if (!DataSourcetableDalrafenInwWspolny.HasRow(RowNumber))
				{
					return false;
				}
				DataRowView DataSourcetableDalrafenInwWspolnyRow = DataSourcetableDalrafenInwWspolny.ReadRow(RowNumber);
				// Only identity, Rok and KodInwMob are copied, even though InitDatabase also
				// selects KRST and NrInw.
				tableDalrafenInwWspolny.ReadIdentity(DataSourcetableDalrafenInwWspolnyRow);
				tableDalrafenInwWspolny.ReadRok(DataSourcetableDalrafenInwWspolnyRow);
				tableDalrafenInwWspolny.ReadKodInwMob(DataSourcetableDalrafenInwWspolnyRow);
			}
			else
			{
				// In create mode, nothing is read. Rok becomes 0, KodInwMob becomes empty, and the
				// method reports success.
				tableDalrafenInwWspolny.ResetIdentity();
				tableDalrafenInwWspolny.Rok.Rok = 0;
				tableDalrafenInwWspolny.KodInwMob = "";
			}
			return true;
		}

		///<summary>
		/// Process keys for a form or task
		///</summary>
		/// <param name="sendKeyBack">Signal to send the actual key back as well</param>
		/// <returns>Returns true if the key will be processed, else returns false</returns>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// No key is handled here.
			return false;
		}
	}
}
