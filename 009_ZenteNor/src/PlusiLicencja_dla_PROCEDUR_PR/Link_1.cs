using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusiLicencja_dla_PROCEDUR_PR
{
	/// <summary>
	/// Task of F8_Czas (no file holds it; written from its caller): run when the user leaves the
	/// window with the codes of a time licence typed and they are a time licence's. It writes the
	/// licence row of the list: the codes K1..K30 as the row's Aktywacja_Czas (one character a code,
	/// as F8_Czas's RowInitialize reads them back), with the key number and description the window
	/// set.
	/// </summary>
	public class Link_1
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public F8_Czas parent;

		public Link_1()
		{
			reflect = new FieldStack(this, false);
		}

		public Link_1(F8_Czas parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Link_1 Provide(F8_Czas parentControl)
		{
			return new Link_1(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TableLicen_na_PROCEDURY licencja = parent.parent.tableLicen_na_PROCEDURY;
			licencja.Aktywacja_Czas = Link.Kody(parent.K1, parent.K2, parent.K3, parent.K4, parent.K5, parent.K6, parent.K7, parent.K8, parent.K9, parent.K10, parent.K11, parent.K12, parent.K13, parent.K14, parent.K15, parent.K16, parent.K17, parent.K18, parent.K19, parent.K20, parent.K21, parent.K22, parent.K23, parent.K24, parent.K25, parent.K26, parent.K27, parent.K28, parent.K29, parent.K30);
			licencja.Update();
			licencja.ResetDirty();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			executionControl.IsActive = false;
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
