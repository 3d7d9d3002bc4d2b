/*
 * Accumulates values between fields addressed through a FieldStack, one iteration at a time, in a
 * loop registered on the global FormStack. Run pushes a new ExecutionControl and then calls
 * RowLoadData, RowInitialize and ApplicationEvents in turn until RowLoadData returns false. It
 * then calls Terminate and removes the control. DataInitialize always returns true, so only the
 * iteration limit in RowLoadData ends the loop.
 */
using System.Runtime.CompilerServices;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_2
{
	public class Sumuj
	{
		public ExecutionControl executionControl;

		public FieldStack reflect;

		[ParentProgram(false, true)]
		public Zbiorowka parent;

		public Sumuj()
		{
			RegisterFields();
		}

		public Sumuj(Zbiorowka parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			// Both constructors call this, so reflect exists before Run or RowInitialize use it.
			reflect = new FieldStack(this, false);
		}

		public static Sumuj Provide(Zbiorowka parentControl)
		{
			return new Sumuj(parentControl);
		}

		private void RowInitialize()
		{
			// Adds, via Language.AddObj, field 103 at the current iteration's offset into fields
			// 121 and 131 at the same offset. With IterCount 3 the offset is 2, so FieldNum(103)+2
			// is added into FieldNum(121)+2 and FieldNum(131)+2.
			reflect.FieldSetCurr(reflect.FieldNum(121) + Runtime.IterCount(this, 0) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(121) + Runtime.IterCount(this, 0) - 1), reflect.FieldGetCurr<object>(reflect.FieldNum(103) + Runtime.IterCount(this, 0) - 1)));
			reflect.FieldSetCurr(reflect.FieldNum(131) + Runtime.IterCount(this, 0) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(131) + Runtime.IterCount(this, 0) - 1), reflect.FieldGetCurr<object>(reflect.FieldNum(103) + Runtime.IterCount(this, 0) - 1)));
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			// The control is on the stack while rows are processed and is removed only after
			// Terminate.
			FormStack.Stack.Add(executionControl);
			int num = 0;
			while (RowLoadData(num))
			{
				RowInitialize();
				executionControl.ApplicationEvents();
				num++;
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys are disabled while a row is loaded and re-enabled on both outcomes below.
			executionControl.DisableKeys = true;
			int num = 10;
			int num2 = Runtime.IterCount(this, 0);
			bool flag;
			// While CurrentDataRow is -1, a row is always loaded; once a row is recorded, loading
			// stops when IterCount reaches 10.
			if (executionControl.CurrentDataRow != -1 && num2 >= num)
			{
				flag = false;
			}
			else
			{
				flag = DataInitialize(RowNumber);
				// Recording the row number makes the limit check above apply on later calls.
				executionControl.CurrentDataRow = RowNumber;
			}
			bool result;
			if (flag)
			{
				executionControl.DisableKeys = false;
				result = true;
			}
			else
			{
				executionControl.DisableKeys = false;
				result = false;
			}
			return result;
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
