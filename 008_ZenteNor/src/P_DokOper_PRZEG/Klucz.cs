using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_DokOper_PRZEG
{
	/// <summary>
	/// F9 of the operations browse: the next order of the list (the keys 1 to 4 of AMDokOper, then
	/// 1 again). It sets v_modyfikacja and closes the browse, which the procedure opens again in
	/// that order.
	/// </summary>
	public class Klucz
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Browse parent;

		public Klucz()
		{
			reflect = new FieldStack(this, false);
		}

		public Klucz(Browse parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Klucz Provide(Browse parentControl)
		{
			return new Klucz(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', false, false, false, true);
			FormStack.Stack.Add(executionControl);
			P_DokOper_PRZEG procedura = parent.parent;
			procedura.v_klucz = procedura.v_klucz % parent.tableAMDokOper.KeyCount() + 1;
			procedura.v_modyfikacja = true;
			Keyboard.KeyPut(EventDefs.KeyEsc);
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}
	}
}
