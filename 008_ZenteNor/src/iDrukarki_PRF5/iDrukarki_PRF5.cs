using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.iDrukarki_PRF5
{
	/// <summary>
	/// Procedure of the printer definition (Program.cs registers it; nothing in the files starts
	/// it). Its window DodMod stands only as its Enter/Validated handlers: the window's controls,
	/// layout and run, the value type of its default printer and what it reads and writes stand in
	/// no file, so Run opens no window: it holds its flow control for the time of the run and ends.
	/// </summary>
	public class iDrukarki_PRF5
	{
		// Flow control
		public ExecutionControl executionControl;
		public FieldStack reflect;

		// Parent Control Reference
		[ParentProgram(true, true)]
		public object parent;

		// Constructor
		public iDrukarki_PRF5()
		{
			reflect = new FieldStack(this, true);
		}

		// Constructor
		public iDrukarki_PRF5(object parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, true);
		}

		public static iDrukarki_PRF5 Provide(object parentControl)
		{
			return new iDrukarki_PRF5(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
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
