using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_F8_Konta_MPK
{
	/// <summary>
	/// The print of the MPK accounts' list (F6 and user action 6 of Obsluga_wykazu), as its list
	/// starts it. Its print layout (the lines, title and columns, the Wydruk that KontaMPK's Drukuj
	/// has) stands in no file, so nothing is printed: the task only runs as its callers run it.
	/// </summary>
	public class Drukuj
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Obsluga_wykazu parent;

		public Drukuj(Obsluga_wykazu parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Drukuj Provide(Obsluga_wykazu parentControl)
		{
			return new Drukuj(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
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
