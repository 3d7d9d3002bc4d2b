// The task _103 of Przepisz, which no file holds: written as the same task KE103 of the sibling
// KartotekaEdycja's KEPrzepiszDoKop (and _103_1 of Zapisz's Przepisz_1 here). It copies the card Czytaj
// has read into the working copy Przepisz holds, by field number: 103 fields from DSP on, field 28
// (the program's 23 fields, then Czytaj's Rok, Miesiac, KRST, NrInw, DSP) into field 141 (23 + Czytaj's
// 113 + Przepisz's fifth, its DSP).
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_Kartoteka_Edycja_V
{
	public class _103
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Przepisz parent;

		public _103(Przepisz parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static _103 Provide(Przepisz parentControl)
		{
			return new _103(parentControl);
		}

		/// <summary>Copies one field a pass: pass 1 field 28 into 141, pass 103 field 130 into 243.</summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			for (int RowNumber = 0; RowNumber < 103; RowNumber++)
			{
				executionControl.CurrentDataRow = RowNumber;
				reflect.FieldSetCurr(reflect.FieldNum(141) + Runtime.IterCount(this, 0) - 1, reflect.FieldGetCurr<object>(reflect.FieldNum(28) + Runtime.IterCount(this, 0) - 1));
				executionControl.ApplicationEvents();
			}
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
