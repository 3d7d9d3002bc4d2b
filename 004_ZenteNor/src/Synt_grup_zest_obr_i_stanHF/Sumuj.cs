/*
 * Runs a row loop that accumulates values between reflected fields. Run pushes a new
 * ExecutionControl onto FormStack.Stack and asks RowLoadData for rows until it returns false. For
 * each row it calls RowInitialize and then ApplicationEvents. RowInitialize adds the field at
 * FieldNum(96) plus an iteration offset onto two other fields, at FieldNum(114) and FieldNum(124)
 * plus the same offset. The loop is ended only by RowLoadData's iteration cap. After the loop,
 * Terminate runs and the control is popped off the stack.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.Synt_grup_zest_obr_i_stanHF
{
	public class Sumuj
	{
		public ExecutionControl executionControl;
		public FieldStack	reflect;
		/// <summary>
		/// The attribute marks the owning program. It is assigned only by the one-argument
		/// constructor and Provide.
		/// </summary>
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
			// Both constructors build this, because every FieldNum, FieldGetCurr and FieldSetCurr
			// call in RowInitialize goes through it.
			reflect = new FieldStack(this, false);
		}

		public static Sumuj Provide(Zbiorowka parentControl)
		{
			return new Sumuj(parentControl);
		}

		private void RowInitialize()
		{
	      	// Offset is IterCount minus 1. With an iteration count of 3, FieldNum(96)+2 is added
	      	// into FieldNum(114)+2 and FieldNum(124)+2. Each call adds again, so the targets keep
	      	// accumulating across runs.
	      	reflect.FieldSetCurr(reflect.FieldNum(114)+Runtime.IterCount(this, 0)-1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(114)+Runtime.IterCount(this, 0)-1),
	      		reflect.FieldGetCurr<object>(reflect.FieldNum(96)+Runtime.IterCount(this, 0)-1)
			));
	      	reflect.FieldSetCurr(reflect.FieldNum(124)+Runtime.IterCount(this, 0)-1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(124)+Runtime.IterCount(this, 0)-1),
	      		reflect.FieldGetCurr<object>(reflect.FieldNum(96)+Runtime.IterCount(this, 0)-1)
			));
			return;
		}

		public virtual void Run()
		{
			// Created fresh on every Run. Calling Run again replaces the previous control.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// RowNumber starts at 0 and rises by one per pass. It is handed to RowLoadData, which
			// records it as CurrentDataRow.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
    		}
			// Terminate runs before the control is removed, so it still sees this control on the
			// stack.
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
			// Keys stay disabled while loading. Every return path below re-enables them.
			executionControl.DisableKeys = true;
			bool			l_DataAvailable;
			// The cap is 10 iterations, checked before DataInitialize. For example, when the count
			// reaches 10 the method returns false and Run stops.
			bool LoopWarunkiIf_1 = Runtime.IterCount(this, 0) >= 10;

			if (executionControl.CurrentDataRow != -1)
				{
					if (LoopWarunkiIf_1)
					{
						executionControl.DisableKeys = false;
						return false;
					}
			}
			// DataInitialize always returns true, so only the cap above can end the loop.
			l_DataAvailable = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (l_DataAvailable)
			{
				executionControl.DisableKeys = false;
				return true;
			}
			executionControl.DisableKeys = false;
			return false;
		}

		private bool DataInitialize(int RowNumber)
		{
			// There is no data source to exhaust, so every row counts as available.
			return true;
		}
		

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Returns false regardless of sendKeyBack.
			return false;
		}
	}
}
