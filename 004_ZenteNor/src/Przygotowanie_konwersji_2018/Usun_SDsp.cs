/*
 * Clears AMSDSP row by row for the 2018 conversion preparation. Provide builds the step with its
 * parent. Run pushes an ExecutionControl on FormStack, sorts the table by its first key, and for
 * each index loads the row's identity and deletes it. After every deletion it lets the runtime
 * process application events. Terminate then nulls the source and resets the identity, and the
 * control leaves the stack.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.Przygotowanie_konwersji_2018
{
	/// <summary>
	/// Empties the kinds of use of the classes (AMSDSP) before the conversion's import fills it from its file again: every row is
	/// deleted.
	/// </summary>
	public class Usun_SDsp
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public Przygotowanie_konwersji_2018 parent;

		public TableAMSDSP tableAMSDSP = new TableAMSDSP();
		private DataEngine DataSourcetableAMSDSP;

		public Usun_SDsp()
		{
			reflect = new FieldStack(this, false);
		}

		public Usun_SDsp(Przygotowanie_konwersji_2018 parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Usun_SDsp Provide(Przygotowanie_konwersji_2018 parentControl)
		{
			return new Usun_SDsp(parentControl);
		}

		private void InitDatabase()
		{
			tableAMSDSP.SetFields("Rok,KRST,DSP");
			tableAMSDSP.CreateTable();
			tableAMSDSP.SetOrder(tableAMSDSP.GetKey(1, true));
			DataSourcetableAMSDSP = tableAMSDSP.GetSource();
			if (DataSourcetableAMSDSP != null)
			{
				DataSourcetableAMSDSP.InitSource();
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The loop runs while a source exists and HasRow accepts the index; a missing source
			// means no pass at all.
			for (int row = 0; DataSourcetableAMSDSP != null && DataSourcetableAMSDSP.HasRow(row); row++)
			{
				tableAMSDSP.ReadIdentity(DataSourcetableAMSDSP.ReadRow(row));
				tableAMSDSP.Delete();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			CloseForm();
			DataSourcetableAMSDSP = null;
			tableAMSDSP.ResetIdentity();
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
