using System;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W {
	public class Suma  {
		public ExecutionControl executionControl;
		/// <summary>
		/// Created in RegisterFields by both constructors; RowInitialize reads and writes every
		/// slot through it.
		/// </summary>
		public FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Wydruk parent;
		public Suma  ()
		{
			RegisterFields ();
		}
		public Suma  (Wydruk parentControl)
		{
			parent = parentControl;
			RegisterFields ();
		}
		void RegisterFields ()
		{
			reflect = new FieldStack(this, false);
		}
		public static Suma Provide (Wydruk parentControl)
		{
			return new Suma (parentControl);
		}
		/// <summary>
		/// Each statement uses Language.AddObj to add the slot at FieldNum(121), offset by
		/// IterCount minus one, to the slot at one of six bases 154 to 184 (six apart) with the
		/// same offset. Example: IterCount 3 gives offset 2, so FieldNum(154)+2 gets
		/// FieldNum(121)+2 added.
		/// </summary>
		void RowInitialize ()
		{
			reflect.FieldSetCurr(reflect.FieldNum(154) + Runtime.IterCount(this, 0) - 1,
				Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(154) + Runtime.IterCount(this, 0) - 1), reflect.FieldGetCurr<object>(reflect.FieldNum(121) + Runtime.IterCount(this, 0) - 1)));
			reflect.FieldSetCurr(reflect.FieldNum(160) + Runtime.IterCount(this, 0) - 1,
				Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(160) + Runtime.IterCount(this, 0) - 1), reflect.FieldGetCurr<object>(reflect.FieldNum(121) + Runtime.IterCount(this, 0) - 1)));
			reflect.FieldSetCurr(reflect.FieldNum(166) + Runtime.IterCount(this, 0) - 1,
				Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(166) + Runtime.IterCount(this, 0) - 1), reflect.FieldGetCurr<object>(reflect.FieldNum(121) + Runtime.IterCount(this, 0) - 1)));
			reflect.FieldSetCurr(reflect.FieldNum(172) + Runtime.IterCount(this, 0) - 1,
				Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(172) + Runtime.IterCount(this, 0) - 1), reflect.FieldGetCurr<object>(reflect.FieldNum(121) + Runtime.IterCount(this, 0) - 1)));
			reflect.FieldSetCurr(reflect.FieldNum(178) + Runtime.IterCount(this, 0) - 1,
				Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(178) + Runtime.IterCount(this, 0) - 1), reflect.FieldGetCurr<object>(reflect.FieldNum(121) + Runtime.IterCount(this, 0) - 1)));
			reflect.FieldSetCurr(reflect.FieldNum(184) + Runtime.IterCount(this, 0) - 1,
				Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(184) + Runtime.IterCount(this, 0) - 1), reflect.FieldGetCurr<object>(reflect.FieldNum(121) + Runtime.IterCount(this, 0) - 1)));
		}
		public virtual void Run ()
		{
			// Added to FormStack.Stack before the loop and removed only after Terminate, so it
			// stays on the stack while rows are processed.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add (executionControl);
			// The condition loads row number line and ends the loop when that returns false; the
			// body never reads line.
			for (int line = 0;
RowLoadData(line);
line++) {
				RowInitialize ();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove (executionControl);
		}
		public virtual void Terminate()
		{
		}
		public virtual void CloseForm()
		{
		}
		public virtual bool RowLoadData(int RowNumber)
		{
			// DisableKeys is true only while the row loads; each return path below sets it back to
			// false.
			executionControl.DisableKeys = true;
			// limitsOut is true once IterCount(this, 0) minus one reaches 6, that is when
			// IterCount is 7 or more; it is honoured only when CurrentDataRow is not -1.
			bool dataLoaded, limitsOut = Runtime.IterCount (this, 0) - 1 >= 6;
			if (executionControl.CurrentDataRow != -1) {
				if (limitsOut) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize always returns true, so the limit test above is the only path that
			// returns false.
			dataLoaded = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (dataLoaded) {
				executionControl.DisableKeys = false;
				return true;
			} else {
				executionControl.DisableKeys = false;
				return false;
			}
		}
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
