using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusSRodzWNP
{
	/// <summary>
	/// The search of the kinds list (F7): hands the list its own locate event, so the list asks for
	/// the text and stands at the next kind that shows it in one of its columns (the searchable
	/// columns its grid registers).
	/// </summary>
	public class Szukaj
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Obsluga_wykazu parent;

		public Szukaj()
		{
			reflect = new FieldStack(this, false);
		}

		public Szukaj(Obsluga_wykazu parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Szukaj Provide(Obsluga_wykazu parentControl)
		{
			return new Szukaj(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', false, false, false, true);
			Keyboard.KeyPut(EventDefs.EventLocateaRecord);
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
