/*
 * Runs a counted row loop that, on each pass, adds one indexed field slot onto two other slots at
 * the same index through the FieldStack reflect. Run pushes an ExecutionControl onto
 * FormStack.Stack and calls RowLoadData with rows 0, 1, 2, … until it returns false. For each
 * loaded row it calls RowInitialize and then ApplicationEvents, then calls Terminate and pops the
 * control.
 */
#pragma warning disable 0642

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
	using System.Collections;
	using System.Windows.Forms;
	
	using KMPRuntime.Attribute;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;
	
	

	#pragma warning disable 108 // new keyword hiding
	
	public class Sumuj
	{
		// -- Fields --
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)] public Zbiorowka parent;
		
		// -- Constructor --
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
			// Both constructors call this so reflect exists before RowInitialize addresses fields
			// by number.
			reflect = new FieldStack(this, false);
		}
		
		public static Sumuj Provide(Zbiorowka parentControl)
		{
			return new Sumuj(parentControl);
		}
		
		private void RowInitialize()
		{
			// Index is FieldNum(n) + IterCount − 1. For example, with IterCount 3 the slot
			// FieldNum(102)+2 is added onto FieldNum(120)+2, and the next line adds the same
			// source onto FieldNum(130)+2.
			reflect.FieldSetCurr(reflect.FieldNum(120) + Runtime.IterCount(this, 0) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(120) + Runtime.IterCount(this, 0) - 1), reflect.FieldGetCurr<object>(reflect.FieldNum(102) + Runtime.IterCount(this, 0) - 1)));
			reflect.FieldSetCurr(reflect.FieldNum(130) + Runtime.IterCount(this, 0) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(130) + Runtime.IterCount(this, 0) - 1), reflect.FieldGetCurr<object>(reflect.FieldNum(102) + Runtime.IterCount(this, 0) - 1)));
		}
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			
			for (int row = 0; RowLoadData(row); ++row)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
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
			// DisableKeys is set here and reset to false on every return path.
			executionControl.DisableKeys = true;
			{
				// The limit applies only when CurrentDataRow is not -1. Each call sets
				// CurrentDataRow to RowNumber (at least 0), so from the second call on, IterCount
				// reaching 10 ends the loop. DataInitialize always returns true, so this is the
				// only stop.
				bool exitCondition = Runtime.IterCount(this, 0) >= 10;
				if (executionControl.CurrentDataRow != -1)
				{
					if (exitCondition)
					{
						executionControl.DisableKeys = false;
						return false;
					}
				}
			}
			// -- Data request assignment begins
			
			bool P_successfully = DataInitialize(RowNumber);
			
			// -- Data request assignment ends
			executionControl.CurrentDataRow = RowNumber;
			if (P_successfully)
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
	
	#pragma warning restore 108
}
