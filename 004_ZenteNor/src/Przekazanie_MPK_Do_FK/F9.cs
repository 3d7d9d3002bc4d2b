using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.Przekazanie_MPK_Do_FK
{
	/// <summary>
	/// F9 on the end of the plant range makes it equal to the range's start, so a single plant
	/// is chosen (written as PlusPrzekaz_odpisow_do_FK_MENU's F9 holds it).
	/// </summary>
	public class F9
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public Przekazanie_MPK_Do_FK parent;

		public F9()
		{
			RegisterFields();
		}

		public F9(Przekazanie_MPK_Do_FK parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this);
		}

		public static F9 Provide(Przekazanie_MPK_Do_FK parentControl)
		{
			return new F9(parentControl);
		}

		private void RowInitialize()
		{
			// Field 11 is the parent's v-zaklad do.
			if (reflect.FieldInp(1) == reflect.FieldNum(11))
			{
				parent.v_zaklad_do.S_Kod = parent.v_zaklad_od.S_Kod;
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			RowInitialize();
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
