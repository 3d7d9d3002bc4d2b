using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_Edycja_Przesuniecie
{
	/// <summary>
	/// Reads the data of the asset named on the transfer document into the document (the window's
	/// tableDokOper_KOP): its task KaSTra reads the asset card and the rows linked to it and fills the
	/// document's fields from them. The window runs it when the inventory number is left on a new
	/// document (or one of several transfers).
	/// </summary>
	public class Wczytaj_dane
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public P_Edycja_Przesuniecie parent;
		public KaSTra TaskKaSTra;

		public Wczytaj_dane()
		{
			reflect = new FieldStack(this, false);
		}

		public Wczytaj_dane(P_Edycja_Przesuniecie parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Wczytaj_dane Provide(P_Edycja_Przesuniecie parentControl)
		{
			return new Wczytaj_dane(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', false, false, false, true);
			FormStack.Stack.Add(executionControl);
			if (TaskKaSTra != null)
				TaskKaSTra.Terminate();
			TaskKaSTra = KaSTra.Provide(this);
			TaskKaSTra.Run();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (TaskKaSTra != null)
				TaskKaSTra.Terminate();
		}

		public virtual void CloseForm()
		{
			if (TaskKaSTra != null)
				TaskKaSTra.CloseForm();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskKaSTra != null)
				TaskKaSTra.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
