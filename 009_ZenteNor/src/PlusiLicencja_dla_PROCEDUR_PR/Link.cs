using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusiLicencja_dla_PROCEDUR_PR
{
	/// <summary>
	/// Task of F5_Wpis_LICENCJI (no file holds it; written from its caller): run when the user
	/// leaves the window with the activation codes typed, before they are checked. It writes the
	/// licence row of the list: the codes K1..K30 as the row's Kod_AKTYWACJI (one character a code,
	/// as RowInitialize reads them back), with the key number and description the window set.
	/// </summary>
	public class Link
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(false, true)]
		public F5_Wpis_LICENCJI parent;

		public Link()
		{
			reflect = new FieldStack(this, false);
		}

		public Link(F5_Wpis_LICENCJI parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Link Provide(F5_Wpis_LICENCJI parentControl)
		{
			return new Link(parentControl);
		}

		/// <summary>
		/// The codes as the text RowInitialize splits into K1..K30: one character a code, up to the
		/// last code typed (a code never typed is 0, which RowInitialize reads past the text's end).
		/// </summary>
		public static string Kody(params int[] k)
		{
			int n = k.Length;
			while (n > 0 && k[n - 1] == 0)
				n--;
			string kody = "";
			for (int i = 0; i < n; i++)
				kody += Language.ToOldChar(k[i]);
			return kody;
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TableLicen_na_PROCEDURY licencja = parent.parent.tableLicen_na_PROCEDURY;
			licencja.Kod_AKTYWACJI = Kody(parent.K1, parent.K2, parent.K3, parent.K4, parent.K5, parent.K6, parent.K7, parent.K8, parent.K9, parent.K10, parent.K11, parent.K12, parent.K13, parent.K14, parent.K15, parent.K16, parent.K17, parent.K18, parent.K19, parent.K20, parent.K21, parent.K22, parent.K23, parent.K24, parent.K25, parent.K26, parent.K27, parent.K28, parent.K29, parent.K30);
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
