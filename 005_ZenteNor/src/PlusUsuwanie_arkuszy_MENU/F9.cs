using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusUsuwanie_arkuszy_MENU
{
	/// <summary>
	/// F9 on the end of a range (plant, cost station, responsible person) makes it equal to the
	/// range's start, so a single one is chosen.
	/// </summary>
	public class F9
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public PlusUsuwanie_arkuszy_MENU parent;

		public F9()
		{
			RegisterFields();
		}

		public F9(PlusUsuwanie_arkuszy_MENU parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this);
		}

		public static F9 Provide(PlusUsuwanie_arkuszy_MENU parentControl)
		{
			return new F9(parentControl);
		}

		private void RowInitialize()
		{
			// The numbers are the parent's fields v-Zakl do, v-SyStan do and v-SyMod do.
			if (reflect.FieldInp(1) == reflect.FieldNum(16))
			{
				parent.v_Zakl_do.SY_zakladu_Z = parent.v_Zakl_od.SY_zakladu_Z;
			}
			if (reflect.FieldInp(1) == reflect.FieldNum(22))
			{
				parent.v_SyStan_do.Konto_anal_ = parent.v_SyStan_od.Konto_anal_;
			}
			if (reflect.FieldInp(1) == reflect.FieldNum(29))
			{
				parent.v_SyMod_do.Konto_anal_ = parent.v_SyMod_od.Konto_anal_;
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
