/*
 * Deletes every SPodGr row, one at a time, while an ExecutionControl sits on FormStack; the step
 * is created through Provide with the conversion preparation as parent.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.Przygotowanie_konwersji_2018
{
	/// <summary>
	/// Empties the classification subgroups (SPodGr) before the conversion's import fills it from its file again: every row is
	/// deleted.
	/// </summary>
	public class Usun_SpodGr
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public Przygotowanie_konwersji_2018 parent;

		public TableSPodGr tableSPodGr = new TableSPodGr();
		private DataEngine DataSourcetableSPodGr;

		public Usun_SpodGr()
		{
			reflect = new FieldStack(this, false);
		}

		public Usun_SpodGr(Przygotowanie_konwersji_2018 parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Usun_SpodGr Provide(Przygotowanie_konwersji_2018 parentControl)
		{
			return new Usun_SpodGr(parentControl);
		}

		private void InitDatabase()
		{
			// InitDatabase sorts by key 1 and sets up the source only when GetSource returns one;
			// without a source the loop in Run does not start.
			tableSPodGr.SetFields("Rok,SyPodgr");
			tableSPodGr.CreateTable();
			tableSPodGr.SetOrder(tableSPodGr.GetKey(1, true));
			DataSourcetableSPodGr = tableSPodGr.GetSource();
			if (DataSourcetableSPodGr != null)
			{
				DataSourcetableSPodGr.InitSource();
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// For each index the row identity is read into tableSPodGr, the row is deleted, and
			// application events are processed before the next index.
			for (int row = 0; DataSourcetableSPodGr != null && DataSourcetableSPodGr.HasRow(row); row++)
			{
				tableSPodGr.ReadIdentity(DataSourcetableSPodGr.ReadRow(row));
				tableSPodGr.Delete();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			CloseForm();
			// Terminate drops the source and resets the identity; it runs after the loop and
			// before the control is removed from FormStack.
			DataSourcetableSPodGr = null;
			tableSPodGr.ResetIdentity();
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
