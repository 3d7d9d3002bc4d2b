using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusSciezki_programu_PR
{
	/// <summary>
	/// The programs' paths (Sciezki): the menu job opens the list BROWS, from which the path editor
	/// Br_Sciezki changes a program's current, next and archive paths.
	/// </summary>
	public class PlusSciezki_programu_PR
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(true, true)]
		public object parent;
		public BROWS TaskBROWS;

		public PlusSciezki_programu_PR()
		{
			reflect = new FieldStack(this, true);
		}

		public PlusSciezki_programu_PR(object parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, true);
		}

		public static PlusSciezki_programu_PR Provide(object parentControl)
		{
			return new PlusSciezki_programu_PR(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskBROWS = BROWS.Provide(this);
			TaskBROWS.Run();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (TaskBROWS != null)
				TaskBROWS.Terminate();
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if (TaskBROWS != null)
				TaskBROWS.CloseForm();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskBROWS != null)
				TaskBROWS.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
