using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.KartotekaOpisowa
{
	/// <summary>
	/// F5 on the descriptive card (with the ST_MODKAOP right): switches the card between viewing
	/// ("Q", key label "F5 Modyfikacja") and modifying ("M", "F5 Koniec mod."). The card's window
	/// closes, saving what was changed, and KartotekaOpisowa's loop opens it again in the other
	/// mode (v0_modyfikacja set).
	/// </summary>
	public class F5
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public KartotekaOpisowaObslugaWykazu parent;

		public F5(KartotekaOpisowaObslugaWykazu parentControl)
		{
			parent = parentControl;
		}

		public static F5 Provide(KartotekaOpisowaObslugaWykazu parentControl)
		{
			return new F5(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			parent.parent.v_Tryb = Strings.StrEquals(parent.parent.v_Tryb, "Q") ? "M" : "Q";
			parent.parent.v0_modyfikacja = true;
			parent.Terminate();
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
