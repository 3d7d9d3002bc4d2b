using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusiLicencja_dla_PROCEDUR_PR
{
	/// <summary>
	/// Task of F5_Wpis_LICENCJI (no file holds it; written from its caller): run when the codes
	/// written by Link are refused (wrong codes, or a time licence typed as a plain one). It clears
	/// (kasuje) the activation codes of the licence row, so a refused licence is not kept.
	/// </summary>
	public class Kas
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public F5_Wpis_LICENCJI parent;

		public Kas()
		{
			reflect = new FieldStack(this, false);
		}

		public Kas(F5_Wpis_LICENCJI parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Kas Provide(F5_Wpis_LICENCJI parentControl)
		{
			return new Kas(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TableLicen_na_PROCEDURY licencja = parent.parent.tableLicen_na_PROCEDURY;
			licencja.Kod_AKTYWACJI = "";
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
