using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;

namespace ZenteNor.Testowanie_DLL
{
	/// <summary>
	/// Menu procedure (Administrator, INFRA, Browsy COMFORT) that tests the outside library's
	/// primary-key check: it runs ZakladaniePK, which calls the check and leaves its answer in
	/// WynikPK.
	/// </summary>
	public class Testowanie_DLL : ITestowanie_DLL
	{
		// Flow control
		public ExecutionControl executionControl;
		public FieldStack reflect;

		// Parent Control Reference
		[ParentProgram(true, true)]
		public object parent;

		// Access to program
		public ZakladaniePK TaskZakladaniePK;

		/// <summary>The check's answer (4 characters), set by ZakladaniePK.</summary>
		public virtual string WynikPK { get; set; }

		/// <summary>Whether the keys are to be set up (1 character).</summary>
		public virtual string Zakladanie_PK { get; set; }

		// Constructor
		public Testowanie_DLL()
		{
			reflect = new FieldStack(this, true);
		}

		// Constructor
		public Testowanie_DLL(object parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, true);
		}

		public static Testowanie_DLL Provide(object parentControl)
		{
			return new Testowanie_DLL(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskZakladaniePK = ZakladaniePK.Provide(this);
			TaskZakladaniePK.Run();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (TaskZakladaniePK != null)
			{
				TaskZakladaniePK.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if (TaskZakladaniePK != null)
			{
				TaskZakladaniePK.CloseForm();
			}
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskZakladaniePK != null)
			{
				TaskZakladaniePK.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
