using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;

namespace ZenteNor.Startowy_C_SHARP_KOM_EMU
{
	/// <summary>
	/// Start-up procedure that Main_Program runs once when the application starts: it runs
	/// Ustaw_parametry_domyslne, which writes the default inventory-number pattern into every
	/// AMParAmor row whose pattern is blank.
	/// </summary>
	public class Startowy_C_SHARP_KOM_EMU : IStartowy_C_SHARP_KOM_EMU
	{
		// Flow control
		public ExecutionControl executionControl;
		public FieldStack reflect;

		// Parent Control Reference
		[ParentProgram(true, true)]
		public object parent;

		// Access to program
		public Ustaw_parametry_domyslne TaskUstaw_parametry_domyslne;

		// Constructor
		public Startowy_C_SHARP_KOM_EMU()
		{
			reflect = new FieldStack(this, true);
		}

		// Constructor
		public Startowy_C_SHARP_KOM_EMU(object parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, true);
		}

		public static Startowy_C_SHARP_KOM_EMU Provide(object parentControl)
		{
			return new Startowy_C_SHARP_KOM_EMU(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskUstaw_parametry_domyslne = Ustaw_parametry_domyslne.Provide(this);
			TaskUstaw_parametry_domyslne.Run();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (TaskUstaw_parametry_domyslne != null)
			{
				TaskUstaw_parametry_domyslne.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if (TaskUstaw_parametry_domyslne != null)
			{
				TaskUstaw_parametry_domyslne.CloseForm();
			}
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
