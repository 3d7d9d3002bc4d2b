using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_Dostawcy
{
	/// <summary>
	/// F9 of the supplier list: the next order of the list (1 code, 2 name, 3 city and street, then
	/// 1 again), kept at the current supplier. It hands the supplier and the order to the procedure
	/// and sets v_Modyfikacja, and closes the list, which the procedure opens again in that order.
	/// </summary>
	public class Klucz
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Obsluga_wykazu parent;

		public Klucz()
		{
			reflect = new FieldStack(this, false);
		}

		public Klucz(Obsluga_wykazu parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Klucz Provide(Obsluga_wykazu parentControl)
		{
			return new Klucz(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', false, false, false, true);
			FormStack.Stack.Add(executionControl);
			P_Dostawcy procedura = parent.parent;
			procedura.v0_Kod_dostawcy.Konto_anal_ = (int)parent.tableAMSlDost.Dostawca;
			procedura.v0_Nazwa.nazwa_1 = parent.tableAMSlDost.NaDostaw;
			procedura.v0_Miasto.Miasto = parent.tableAMSlDost.Miasto;
			procedura.v0_Ulica.Ulica = parent.tableAMSlDost.Ulica;
			procedura.v0_Regon1 = parent.tableAMSlDost.Regon1;
			procedura.v_klucz = procedura.v_klucz % 3 + 1;
			procedura.v_Modyfikacja = true;
			FormStack.Stack.Remove(executionControl);
			parent.CloseForm();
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
