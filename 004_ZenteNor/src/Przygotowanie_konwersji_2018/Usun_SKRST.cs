/*
 * Removes all AMSKRST rows, one Delete per row, before the conversion import. Run keeps an
 * ExecutionControl on FormStack for its whole length. InitDatabase opens the table with Rok and
 * KRST sorted by key 1, and the loop reads each row's identity and deletes it. Terminate releases
 * the source and the row identity, so the table object is left pointing at no deleted row.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.Przygotowanie_konwersji_2018
{
	/// <summary>
	/// Empties the classes (AMSKRST) before the conversion's import fills it from its file again: every row is
	/// deleted.
	/// </summary>
	public class Usun_SKRST
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public Przygotowanie_konwersji_2018 parent;

		public TableAMSKRST tableAMSKRST = new TableAMSKRST();
		private DataEngine DataSourcetableAMSKRST;

		public Usun_SKRST()
		{
			reflect = new FieldStack(this, false);
		}

		public Usun_SKRST(Przygotowanie_konwersji_2018 parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Usun_SKRST Provide(Przygotowanie_konwersji_2018 parentControl)
		{
			return new Usun_SKRST(parentControl);
		}

		private void InitDatabase()
		{
			tableAMSKRST.SetFields("Rok,KRST");
			tableAMSKRST.CreateTable();
			tableAMSKRST.SetOrder(tableAMSKRST.GetKey(1, true));
			DataSourcetableAMSKRST = tableAMSKRST.GetSource();
			if (DataSourcetableAMSKRST != null)
			{
				DataSourcetableAMSKRST.InitSource();
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// A null source or an index HasRow rejects ends the walk; for an empty table the body
			// never runs and nothing is deleted.
			for (int row = 0; DataSourcetableAMSKRST != null && DataSourcetableAMSKRST.HasRow(row); row++)
			{
				tableAMSKRST.ReadIdentity(DataSourcetableAMSKRST.ReadRow(row));
				tableAMSKRST.Delete();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			CloseForm();
			DataSourcetableAMSKRST = null;
			tableAMSKRST.ResetIdentity();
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
