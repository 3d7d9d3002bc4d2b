/*
 * Walks the report rows of the current user, with the name uppercased, or all rows when
 * OperatorMinOption equals 1. For each row it inserts, updates or deletes according to the
 * execution mode. Run pushes an execution control opened with mode 'D'. InitDatabase then restores
 * the current mode and builds the filtered, sorted source. The loop reads rows by number until one
 * cannot be loaded.
 */
namespace ZenteNor.P_PrzekazanieWycofanie_MILARO
{
	public class Kas_raporty
	{
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public P_PrzekazanieWycofanie_MILARO parent;

		public KMPRuntime.Database.DataEngine DataSourcetableRaport;

		public RalsaDex.TableRaport tableRaport = new global::RalsaDex.TableRaport();
		public Kas_raporty()
		{
			RegisterFields();
		}
		public Kas_raporty(P_PrzekazanieWycofanie_MILARO parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			tableRaport.RegisterOperator(reflect);
			tableRaport.RegisterKlucz(reflect);
		}
		private void ResetDirty()
		{
			tableRaport.ResetDirty();
		}

		public static Kas_raporty Provide(P_PrzekazanieWycofanie_MILARO parentControl)
		{
			return new Kas_raporty(parentControl);
		}
		private void InitDatabase()
		{
			// RestoreCurrentMode uses executionControl, so Run must create the control before
			// calling InitDatabase.
			executionControl.RestoreCurrentMode();
			tableRaport.SetFields("Operator,Klucz");
			tableRaport.CreateTable();
			tableRaport.SetWhereFilter("((@OperatorMinOption = 1) OR ((Operator = @OperatorMin)))");
			// A custom sort held by the execution control is used instead of the table's key 1
			// whenever IsCustomSort is set.
			tableRaport.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableRaport.GetKey(1, true));
			DataSourcetableRaport = tableRaport.GetSource();
			if (DataSourcetableRaport != null)
			{
				// Parameters are bound once here, through AddOption and InitSource. DataInitialize
				// does not rebind them, so every row read uses this one result set.
				DataSourcetableRaport.AddOption("OperatorMin", tableRaport.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
				DataSourcetableRaport.AddOption("OperatorMax", tableRaport.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
				DataSourcetableRaport.InitSource();
			}

		}

		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('D', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			InitDatabase();
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				if (executionControl.IsCreateMode)
				{
					tableRaport.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableRaport.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableRaport.Delete();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate()
		{
		}
		public virtual void CloseForm()
		{
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool is_loaded = false;
			// With special_next_terminate false the early exit never fires, so the loop goes on
			// until DataInitialize returns false.
			bool special_next_terminate = false;
			if (executionControl.CurrentDataRow != -1)
			{
				if (special_next_terminate)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			is_loaded = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (is_loaded)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		private bool DataInitialize(int RowNumber)
		{
			// Outside create mode, a row is read only if the source exists and has RowNumber. For
			// example, with three rows, RowNumber 3 returns false and ends Run's loop. In create
			// mode the fields are cleared for a new record and true is returned without touching
			// the source.
			if (!executionControl.IsCreateMode)
			{
				tableRaport.ResetIdentity();
				if (DataSourcetableRaport == null)
				{
					return false;
				}
				if (!DataSourcetableRaport.HasRow(RowNumber))
				{
					return false;
				}
				System.Data.DataRowView state = DataSourcetableRaport.ReadRow(RowNumber);
				tableRaport.ReadIdentity(state);
				tableRaport.ReadOperator(state);
				tableRaport.ReadKlucz(state);
			}
			else
			{
				tableRaport.ResetIdentity();
				tableRaport.Operator.Operator = "";
				tableRaport.Klucz.Komentarz = "";
			}
			return true;
		}
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
