/*
 * Empties SGrup by walking its rows and deleting each in turn. Run pushes the ExecutionControl on
 * FormStack and opens the Rok and SyGrupy columns in key-1 order through InitDatabase. It reads
 * each row's identity, calls Delete, and finally terminates and pops the control.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.Przygotowanie_konwersji_2018
{
	/// <summary>
	/// Empties the classification groups (SGrup) before the conversion's import fills it from its file again: every row is
	/// deleted.
	/// </summary>
	public class Usun_Sgrup
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public Przygotowanie_konwersji_2018 parent;

		public TableSGrup tableSGrup = new TableSGrup();
		private DataEngine DataSourcetableSGrup;

		public Usun_Sgrup()
		{
			reflect = new FieldStack(this, false);
		}

		public Usun_Sgrup(Przygotowanie_konwersji_2018 parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Usun_Sgrup Provide(Przygotowanie_konwersji_2018 parentControl)
		{
			return new Usun_Sgrup(parentControl);
		}

		private void InitDatabase()
		{
			// Columns named here are loaded but never read; the delete needs only each row's
			// identity.
			tableSGrup.SetFields("Rok,SyGrupy");
			tableSGrup.CreateTable();
			tableSGrup.SetOrder(tableSGrup.GetKey(1, true));
			DataSourcetableSGrup = tableSGrup.GetSource();
			if (DataSourcetableSGrup != null)
			{
				DataSourcetableSGrup.InitSource();
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int row = 0; DataSourcetableSGrup != null && DataSourcetableSGrup.HasRow(row); row++)
			{
				tableSGrup.ReadIdentity(DataSourcetableSGrup.ReadRow(row));
				tableSGrup.Delete();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			CloseForm();
			// Nulling the source and resetting the identity after the loop leaves tableSGrup
			// holding no row when the step ends.
			DataSourcetableSGrup = null;
			tableSGrup.ResetIdentity();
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
