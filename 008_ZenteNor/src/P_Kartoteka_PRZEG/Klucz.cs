using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_Kartoteka_PRZEG
{
	/// <summary>
	/// F9 of the card browse: the next order of the list (the keys 1 to 8 of AMNKaSTra,
	/// then 1 again), kept at the current asset. Like Narastaj_, it hands the asset and the order to
	/// the procedure, sets v_modyfikacja and closes the browse, which the procedure opens again in
	/// that order.
	/// </summary>
	public class Klucz
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Bowse parent;

		public Klucz()
		{
			reflect = new FieldStack(this, false);
		}

		public Klucz(Bowse parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Klucz Provide(Bowse parentControl)
		{
			return new Klucz(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', false, false, false, true);
			FormStack.Stack.Add(executionControl);
			P_Kartoteka_PRZEG procedura = parent.parent;
			procedura.v_klucz = procedura.v_klucz % 8 + 1;
			procedura.v_modyfikacja = true;
			procedura.v_Rok.Rok = (int)parent.tableAMNKaSTra.Rok;
			procedura.v_Mc.Miesiac = (int)parent.tableAMNKaSTra.Miesiac;
			procedura.v_KRST.KRST = (int)parent.tableAMNKaSTra.KRST;
			procedura.v_NrInw.S_Indeks = parent.tableAMNKaSTra.NrInw;
			procedura.v_Zakl.SY_zakladu_Z = (int)parent.tableAMNKaSTra.SyZak;
			procedura.v_Stan.Konto_anal_ = (int)parent.tableAMNKaSTra.SyStan;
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
