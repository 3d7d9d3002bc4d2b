/*
 * Checks whether the report table holds a row for the current user, with the user name uppercased,
 * and stores the result in the parent's v_sa_bledy flag. Run pushes a new execution control onto
 * the form stack. InitDatabase prepares a filtered, key-ordered source. The row loop then loads at
 * most one row before the control is removed from the stack again. DataInitialize rebinds the user
 * parameters and re-reads the source on every load, so each pass sees the table's current content.
 */
namespace ZenteNor.P_PrzekazanieWycofanie_MILARO
{
	public class Czy_sa_bledy
	{
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public P_PrzekazanieWycofanie_MILARO parent;

		/// <summary>
		/// Set by InitDatabase. If GetSource gives null, DataInitialize skips both the query and
		/// the flag update.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource0tableRaport;

		public RalsaDex.TableRaport tableRaportLink0 = new global::RalsaDex.TableRaport();
		public Czy_sa_bledy()
		{
			RegisterFields();
		}
		public Czy_sa_bledy(P_PrzekazanieWycofanie_MILARO parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			tableRaportLink0.RegisterOperator(reflect);
			tableRaportLink0.RegisterKlucz(reflect);
		}
		private void ResetDirty()
		{
			tableRaportLink0.ResetDirty();
		}

		public static Czy_sa_bledy Provide(P_PrzekazanieWycofanie_MILARO parentControl)
		{
			return new Czy_sa_bledy(parentControl);
		}
		private void InitDatabase()
		{
			tableRaportLink0.SetFields("Operator,Klucz");
			tableRaportLink0.CreateTable();
			// Only OperatorMin appears in the filter. Its value is bound later by DataInitialize,
			// not here.
			tableRaportLink0.SetWhereFilter("(Operator = @OperatorMin)");
			tableRaportLink0.SetOrder(tableRaportLink0.GetKey(1, true));
			DataSource0tableRaport = tableRaportLink0.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			// InitDatabase must run before the loop because DataInitialize reads
			// DataSource0tableRaport.
			InitDatabase();
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				if (executionControl.IsCreateMode)
				{
					tableRaportLink0.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableRaportLink0.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableRaportLink0.Update();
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
			bool special_next_terminate = true;
			// special_next_terminate is fixed at true, so once a row number has been stored the
			// next call returns false. Starting from -1, the loop runs for row 0 and then stops.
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
			// RowNumber is not used here: the source is re-queried and only its first row, index
			// 0, is read.
			tableRaportLink0.ResetIdentity();
			if (DataSource0tableRaport != null)
			{
				DataSource0tableRaport.AddQuery("OperatorMin", tableRaportLink0.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
				DataSource0tableRaport.AddQuery("OperatorMax", tableRaportLink0.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
				DataSource0tableRaport.ReinitSource();
			}
			if (DataSource0tableRaport != null)
			{
				if (DataSource0tableRaport.HasRow(0))
				{
					System.Data.DataRowView source0 = DataSource0tableRaport.ReadRow(0);
					tableRaportLink0.ReadIdentity(source0);
					tableRaportLink0.ReadOperator(source0);
					tableRaportLink0.ReadKlucz(source0);
					// A matching row sets the parent's flag to true, and an empty result clears
					// the copied fields and sets it to false. A null source leaves the flag
					// unchanged, and the method still returns true.
					parent.v_sa_bledy = true;
				}
				else
				{
					tableRaportLink0.ResetIdentity();
					tableRaportLink0.Operator.Operator = "";
					tableRaportLink0.Klucz.Komentarz = "";
					parent.v_sa_bledy = false;
				}
			}
			return true;
		}
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
