/*
 * Queues an Esc key press and then starts a row loop that, as written, ends on its first check.
 * Run puts an ExecutionControl on FormStack.Stack and calls TaskInitialize to put the key. It then
 * asks RowLoadData for row 0, and the control is removed again after Terminate.
 */
namespace ZenteNor.PlusF5_Czesci_skladowe_DOK
{
	using KMPRuntime.Lang;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Attribute;
	using ZenteNor.AllPrograms;
	using RalsaDex;
	
	/// <exclude/>
	public class Anuluj
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		[ParentProgram(false, true)]
		public ZenteNor.PlusF5_Czesci_skladowe_DOK.Edycja parent;
		
		public Anuluj()
		{
			RegisterFields();
		}
		
		public Anuluj(ZenteNor.PlusF5_Czesci_skladowe_DOK.Edycja parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this,false);
		}
		
		public static Anuluj Provide(ZenteNor.PlusF5_Czesci_skladowe_DOK.Edycja parentControl)
		{
			return new ZenteNor.PlusF5_Czesci_skladowe_DOK.Anuluj(parentControl);
		}
		
		private void TaskInitialize()
		{
			
			// Puts Esc into the keyboard queue before any row is loaded.
			Keyboard.KeyPut(EventDefs.KeyEsc);
		}
		
		public virtual void Run()
		{
			
			executionControl = new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			for (int recordIndex=0; RowLoadData(recordIndex); recordIndex++)
			{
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
			executionControl.DisableKeys = true;
			bool dataResult = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// existNext starts true, so the OR short-circuits and PoolEscKey is never called. With
			// existNext true the test below fails, the method returns false, and the body of Run's
			// loop does not execute.
			bool existNext = true;
			existNext = existNext || Keyboard.PoolEscKey();
			if (dataResult && ! existNext)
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
