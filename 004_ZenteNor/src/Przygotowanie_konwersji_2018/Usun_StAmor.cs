/*
 * Clears the StAmor table as part of preparing the 2018 conversion. Run stacks an
 * ExecutionControl, opens the table by key 1 and deletes each row after reading its identity,
 * letting the runtime handle application events between rows. It then terminates and unstacks the
 * control.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.Przygotowanie_konwersji_2018
{
	/// <summary>
	/// Empties the depreciation rates (StAmor) before the conversion's import fills it from its file again: every row is
	/// deleted.
	/// </summary>
	public class Usun_StAmor
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public Przygotowanie_konwersji_2018 parent;

		public TableStAmor tableStAmor = new TableStAmor();
		private DataEngine DataSourcetableStAmor;

		public Usun_StAmor()
		{
			reflect = new FieldStack(this, false);
		}

		public Usun_StAmor(Przygotowanie_konwersji_2018 parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Usun_StAmor Provide(Przygotowanie_konwersji_2018 parentControl)
		{
			return new Usun_StAmor(parentControl);
		}

		private void InitDatabase()
		{
			// These are the same columns as the AMSDSP delete step; none of them is read, since
			// only each row's identity is taken before Delete.
			tableStAmor.SetFields("Rok,KRST,DSP");
			tableStAmor.CreateTable();
			tableStAmor.SetOrder(tableStAmor.GetKey(1, true));
			DataSourcetableStAmor = tableStAmor.GetSource();
			if (DataSourcetableStAmor != null)
			{
				DataSourcetableStAmor.InitSource();
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// A null source stops the loop before its first pass; otherwise it stops at the first
			// index HasRow rejects.
			for (int row = 0; DataSourcetableStAmor != null && DataSourcetableStAmor.HasRow(row); row++)
			{
				tableStAmor.ReadIdentity(DataSourcetableStAmor.ReadRow(row));
				tableStAmor.Delete();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			CloseForm();
			DataSourcetableStAmor = null;
			tableStAmor.ResetIdentity();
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
