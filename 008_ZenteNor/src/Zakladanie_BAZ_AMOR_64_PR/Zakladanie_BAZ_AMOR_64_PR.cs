using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.Zakladanie_BAZ_AMOR_64_PR
{
	/// <summary>
	/// Menu procedure (Administrator, INFRA) that sets up the AMOR tables of this group: it runs
	/// Bazy_od_150_do_213, which creates each of its tables where it is missing and reads its first
	/// row.
	/// </summary>
	public class Zakladanie_BAZ_AMOR_64_PR
	{
		// Flow control
		public ExecutionControl executionControl;
		public FieldStack reflect;

		// Parent Control Reference
		[ParentProgram(true, true)]
		public object parent;

		// Access to program
		public Bazy_od_150_do_213 TaskBazy_od_150_do_213;

		// Constructor
		public Zakladanie_BAZ_AMOR_64_PR()
		{
			reflect = new FieldStack(this, true);
		}

		// Constructor
		public Zakladanie_BAZ_AMOR_64_PR(object parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, true);
		}

		public static Zakladanie_BAZ_AMOR_64_PR Provide(object parentControl)
		{
			return new Zakladanie_BAZ_AMOR_64_PR(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskBazy_od_150_do_213 = Bazy_od_150_do_213.Provide(this);
			TaskBazy_od_150_do_213.Run();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (TaskBazy_od_150_do_213 != null)
			{
				TaskBazy_od_150_do_213.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if (TaskBazy_od_150_do_213 != null)
			{
				TaskBazy_od_150_do_213.CloseForm();
			}
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskBazy_od_150_do_213 != null)
			{
				TaskBazy_od_150_do_213.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
