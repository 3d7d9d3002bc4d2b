/*
 * Accumulates seven running amounts from the parent Wydruk program into numbered fields held by a
 * FieldStack. Run pushes a new ExecutionControl onto FormStack.Stack. It then repeatedly calls
 * RowLoadData and, for each accepted row, RowInitialize followed by ApplicationEvents. At the end
 * it calls Terminate and removes the control. Each RowInitialize adds the parent's current
 * tableAMNKaSTraLink37 amounts and the two period S_Kwota values onto the field slot chosen by
 * Runtime.IterCount.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Cryptography;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
	public class Dodaj_sumy
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public Wydruk parent;
		public FieldStack reflect;
		
		/// <summary>
		/// Leaves parent null, so parent must be assigned before Run, because RowInitialize reads
		/// it.
		/// </summary>
		public Dodaj_sumy()
		{
			RegisterFields();
		}
		public Dodaj_sumy(Wydruk parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}
		public static Dodaj_sumy Provide(Wydruk parentControl)
		{
			return new Dodaj_sumy( parentControl);
		}
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
		}
		private void RowInitialize()
		{
			// Each of these seven lines reads the field at its base number plus
			// Runtime.IterCount(this, 0) minus one, adds one parent value with Language.AddObj and
			// writes the sum back to the same field. The bases are seven apart (157, 164 … 199),
			// so with an iteration count of 3 this line updates FieldNum(157) + 2.
			reflect.FieldSetCurr(reflect.FieldNum(157) + Runtime.IterCount(this, 0) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(157) + Runtime.IterCount(this, 0) - 1), parent.tableAMNKaSTraLink37.WPBrutto));
			reflect.FieldSetCurr(reflect.FieldNum(164) + Runtime.IterCount(this, 0) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(164) + Runtime.IterCount(this, 0) - 1), parent.tableAMNKaSTraLink37.UmNarast));
			reflect.FieldSetCurr(reflect.FieldNum(171) + Runtime.IterCount(this, 0) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(171) + Runtime.IterCount(this, 0) - 1), parent.v_odpisBilZaOkres.S_Kwota));
			reflect.FieldSetCurr(reflect.FieldNum(178) + Runtime.IterCount(this, 0) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(178) + Runtime.IterCount(this, 0) - 1), parent.tableAMNKaSTraLink37.AmPodNarast));
			reflect.FieldSetCurr(reflect.FieldNum(185) + Runtime.IterCount(this, 0) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(185) + Runtime.IterCount(this, 0) - 1), parent.v_odpisPodZaOkres.S_Kwota));
			reflect.FieldSetCurr(reflect.FieldNum(192) + Runtime.IterCount(this, 0) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(192) + Runtime.IterCount(this, 0) - 1), parent.tableAMNKaSTraLink37.AmNKUPRR));
			reflect.FieldSetCurr(reflect.FieldNum(199) + Runtime.IterCount(this, 0) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(199) + Runtime.IterCount(this, 0) - 1), parent.tableAMNKaSTraLink37.AmNKUPMM));
		}
		virtual public void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// RowNumber only feeds RowLoadData. The loop ends only when RowLoadData returns false,
			// which happens once a row has been loaded and Runtime.IterCount(this, 0) equals 7,
			// since DataInitialize always returns true.
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		virtual public void Terminate()
		{
		}
		virtual public void CloseForm()
		{
		}
		virtual public bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while a row is prepared, and every return path below turns them
			// back on.
			executionControl.DisableKeys = true;
			bool lastIteration = (Runtime.IterCount(this, 0) == 7);
			if (executionControl.CurrentDataRow != -1)
			{
				if (lastIteration)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			bool fresh = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (fresh)
			{
				executionControl.DisableKeys = false;
				return true;
			}
			executionControl.DisableKeys = false;
			return false;
		}
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		virtual public bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
