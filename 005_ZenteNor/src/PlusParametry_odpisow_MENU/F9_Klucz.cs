using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusParametry_odpisow_MENU
{
	/// <summary>
	/// F9 of the posting parameters list: the next order of the list (the three keys of ParPKOdpis,
	/// then the first again), kept at the current row. It hands the row's key to the procedure's VP_
	/// fields, sets v_modyfikacja and closes the list, which the procedure opens again in that order.
	/// </summary>
	public class F9_Klucz
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Browse parent;

		public F9_Klucz()
		{
			reflect = new FieldStack(this, false);
		}

		public F9_Klucz(Browse parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static F9_Klucz Provide(Browse parentControl)
		{
			return new F9_Klucz(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', false, false, false, true);
			FormStack.Stack.Add(executionControl);
			PlusParametry_odpisow_MENU procedura = parent.parent;
			procedura.VP_Rok.Rok = parent.tableParPKOdpis.Rok.Rok;
			procedura.VP_Mc.Miesiac = parent.tableParPKOdpis.Mies.Miesiac;
			procedura.VP_Przedmiot = parent.tableParPKOdpis.Przedmiot;
			procedura.VP_StrKonta.Strona_Ksiegowa = parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa;
			procedura.v_klucz = procedura.v_klucz % parent.tableParPKOdpis.KeyCount() + 1;
			procedura.v_modyfikacja = true;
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
