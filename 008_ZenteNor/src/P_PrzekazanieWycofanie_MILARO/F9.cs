/*
 * Runs a pass that mirrors values in the parent: depending on which field FieldInp(1) reports, one
 * v_..._od value is copied to its v_..._do counterpart. No data is loaded, because DataInitialize
 * always returns true. That leaves RowLoadData alone to decide how many passes run.
 */
namespace ZenteNor.P_PrzekazanieWycofanie_MILARO
{
	public class F9
	{
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public P_PrzekazanieWycofanie_MILARO parent;
		public F9()
		{
			RegisterFields();
		}
		public F9(P_PrzekazanieWycofanie_MILARO parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
		}

		public static F9 Provide(P_PrzekazanieWycofanie_MILARO parentControl)
		{
			return new F9(parentControl);
		}
		private void RowInitialize()
		{
			// Each check compares the field from FieldInp(1) with a fixed field number. If none of
			// the four matches, nothing is copied and the parent stays as it was.
			if (reflect.FieldInp(1) == reflect.FieldNum(10))
			{
				parent.v_SyZak_do.SY_zakladu_Z = parent.v_SyZak_od.SY_zakladu_Z;
			}
			if (reflect.FieldInp(1) == reflect.FieldNum(16))
			{
				parent.v_SyStan_do.Konto_anal_ = parent.v_SyStan_od.Konto_anal_;
			}
			if (reflect.FieldInp(1) == reflect.FieldNum(24))
			{
				parent.v_SyDok_do.SY_dokumentu_Z = parent.v_SyDok_od.SY_dokumentu_Z;
			}
			if (reflect.FieldInp(1) == reflect.FieldNum(31))
			{
				parent.v_Nr_do.NR_dokumentu = parent.v_Nr_od.NR_dokumentu;
			}
		}

		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			// RowInitialize runs before ApplicationEvents on each pass, so the copied values are
			// already in place when that call is made.
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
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
			// Because special_next_terminate is always true, the first call after a row number has
			// been stored returns false. Starting from -1, this gives exactly one pass, for row 0.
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
				executionControl.DisableKeys = false;
				return true;
			}
			executionControl.DisableKeys = false;
			return false;
		}
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
