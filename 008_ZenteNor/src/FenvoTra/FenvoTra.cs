using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.FenvoTra
{
	/// <summary>
	/// Menu procedure (Administrator, INFRA, Zakladanie_BAZ_136_PR) that sets up the working and
	/// configuration tables: it runs Bazy_od_1_do_213, which creates each of its tables where it is
	/// missing and reads its first row.
	/// </summary>
	public class FenvoTra
	{
		// Flow control
		public ExecutionControl executionControl;
		public FieldStack reflect;

		// Parent Control Reference
		[ParentProgram(true, true)]
		public object parent;

		// Access to program
		public Bazy_od_1_do_213 TaskBazy_od_1_do_213;

		// Constructor
		public FenvoTra()
		{
			reflect = new FieldStack(this, true);
		}

		// Constructor
		public FenvoTra(object parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, true);
		}

		public static FenvoTra Provide(object parentControl)
		{
			return new FenvoTra(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskBazy_od_1_do_213 = Bazy_od_1_do_213.Provide(this);
			TaskBazy_od_1_do_213.Run();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (TaskBazy_od_1_do_213 != null)
			{
				TaskBazy_od_1_do_213.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if (TaskBazy_od_1_do_213 != null)
			{
				TaskBazy_od_1_do_213.CloseForm();
			}
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskBazy_od_1_do_213 != null)
			{
				TaskBazy_od_1_do_213.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
