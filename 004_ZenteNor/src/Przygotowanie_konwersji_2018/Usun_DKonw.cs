/*
 * Deletes every DKon2018 row one at a time as a step of the 2018 conversion preparation. Run
 * registers an ExecutionControl on FormStack and opens the table through InitDatabase. It reads
 * only each row's identity before calling Delete. Terminate then drops the data source and clears
 * the identity, and the control is removed from the stack.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.Przygotowanie_konwersji_2018
{
	/// <summary>
	/// Empties the conversion definitions of the classes (DKon2018) before the conversion's import fills it from its file again: every row is
	/// deleted.
	/// </summary>
	public class Usun_DKonw
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public Przygotowanie_konwersji_2018 parent;

		public TableDKon2018 tableDKon2018 = new TableDKon2018();
		private DataEngine DataSourcetableDKon2018;

		public Usun_DKonw()
		{
			reflect = new FieldStack(this, false);
		}

		public Usun_DKonw(Przygotowanie_konwersji_2018 parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Usun_DKonw Provide(Przygotowanie_konwersji_2018 parentControl)
		{
			return new Usun_DKonw(parentControl);
		}

		private void InitDatabase()
		{
			// The listed columns are loaded, but only the identity of each row is read afterwards.
			tableDKon2018.SetFields("KRSTOld,KRSTNew1,KRSTNew2,KRSTNew3,KRSTNew4");
			tableDKon2018.CreateTable();
			tableDKon2018.SetOrder(tableDKon2018.GetKey(1, true));
			DataSourcetableDKon2018 = tableDKon2018.GetSource();
			if (DataSourcetableDKon2018 != null)
			{
				DataSourcetableDKon2018.InitSource();
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// With no data source, the null test in the condition stops the loop before its first
			// pass, so Run only terminates. Otherwise the loop ends at the first index HasRow
			// rejects.
			for (int row = 0; DataSourcetableDKon2018 != null && DataSourcetableDKon2018.HasRow(row); row++)
			{
				tableDKon2018.ReadIdentity(DataSourcetableDKon2018.ReadRow(row));
				tableDKon2018.Delete();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			CloseForm();
			DataSourcetableDKon2018 = null;
			tableDKon2018.ResetIdentity();
		}

		public virtual void CloseForm()
		{
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
