/*
 * Accumulates nine amounts from the parent Wydruk into blocks of numbered fields, one block of
 * nine per iteration. Run registers an ExecutionControl on FormStack and calls RowLoadData for
 * rows 0, 1, 2 and so on. On each true result, RowInitialize adds the parent's current amounts and
 * ApplicationEvents runs. The loop ends only when RowLoadData reports the iteration limit.
 * Terminate then runs before the control is removed from the stack.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan {
	using KMPRuntime.Lang;
	using KMPRuntime.Attribute;

	public class Sumuj_Op {
		/// <summary>
		/// Created in Run; RowLoadData dereferences it, so Run must come first.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Built by both constructors over this instance; RowInitialize reads and writes fields
		/// through it by number.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		[ParentProgram( false, true )]
		public Wydruk parent;
		public Sumuj_Op() {
			RegisterFields();
		}
		public Sumuj_Op(Wydruk parentControl) {
			this.parent = parentControl;
			RegisterFields();
		}
		private void RegisterFields() {
			reflect = new KMPRuntime.Lang.FieldStack( this, false );
		}
		/// <summary>
		/// Each call builds a new instance bound to parentControl; nothing is cached between calls.
		/// </summary>
		public static Sumuj_Op Provide( Wydruk parentControl) {
			Sumuj_Op firstCaller = new Sumuj_Op(parentControl);

			return firstCaller;
		}
		private void RowInitialize() {
			// Each line adds one parent amount to the field at FieldNum(n) + (IterCount - 1) * 9
			// and stores the sum back through Language.AddObj. The base numbers run from 165 to
			// 173. With IterCount 3 the offset is (3 - 1) * 9 = 18, so v_WP_BO adds into
			// FieldNum(165) + 18.
			reflect.FieldSetCurr(reflect.FieldNum(165) + (Runtime.IterCount(this ,0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>( reflect.FieldNum(165) + (Runtime.IterCount(this ,0) - 1) * 9 ), parent.v_WP_BO.S_Kwota));
			reflect.FieldSetCurr(reflect.FieldNum(166) + (Runtime.IterCount(this ,0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>( reflect.FieldNum(166) + (Runtime.IterCount(this ,0) - 1) * 9 ), parent.v_Um_BO.S_Kwota));
			reflect.FieldSetCurr(reflect.FieldNum(167) + (Runtime.IterCount(this ,0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>( reflect.FieldNum(167) + (Runtime.IterCount(this ,0) - 1) * 9 ), parent.v_WP_Przych.S_Kwota));
			reflect.FieldSetCurr(reflect.FieldNum(168) + (Runtime.IterCount(this ,0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>( reflect.FieldNum(168) + (Runtime.IterCount(this ,0) - 1) * 9 ), parent.v_Um_Przych.S_Kwota));
			reflect.FieldSetCurr(reflect.FieldNum(169) + (Runtime.IterCount(this ,0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>( reflect.FieldNum(169) + (Runtime.IterCount(this ,0) - 1) * 9 ), parent.v_WP_Rozch.S_Kwota));
			reflect.FieldSetCurr(reflect.FieldNum(170) + (Runtime.IterCount(this ,0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>( reflect.FieldNum(170) + (Runtime.IterCount(this ,0) - 1) * 9 ), parent.v_Um_Rozch.S_Kwota));
			reflect.FieldSetCurr(reflect.FieldNum(171) + (Runtime.IterCount(this ,0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>( reflect.FieldNum(171) + (Runtime.IterCount(this ,0) - 1) * 9 ), parent.v_UmBiezZaOkres.S_Kwota));
			reflect.FieldSetCurr(reflect.FieldNum(172) + (Runtime.IterCount(this ,0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>( reflect.FieldNum(172) + (Runtime.IterCount(this ,0) - 1) * 9 ), parent.v_Wartosc_na_wydr.S_Kwota));
			// The nine lines take n = 165 to 173 in order, so the stride of 9 keeps each
			// iteration's block separate from the next.
			reflect.FieldSetCurr(reflect.FieldNum(173) + (Runtime.IterCount(this ,0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>( reflect.FieldNum(173) + (Runtime.IterCount(this ,0) - 1) * 9 ), parent.v_Um_BZ.S_Kwota));
		}
		public virtual void Run() {
			// The control is pushed before the loop and removed after Terminate, so it stays on
			// FormStack.Stack for every row.
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add( executionControl );
			for (int i = 0; RowLoadData(i); ++i) {
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove( executionControl );
			return;
		}
		public virtual void Terminate() {
			return;
		}
		public virtual void CloseForm() {
			return;
		}
		/// <summary>
		/// Keys are disabled while a row loads and re-enabled on every return path.
		/// </summary>
		public virtual bool RowLoadData( int RowNumber ) {
			executionControl.DisableKeys = (true);
			bool rslt;
			// The limit is 6: once IterCount(this, 0) is 6 or more, this counts as end of data.
			bool isEOD = Runtime.IterCount(this, 0) >= (6) ? true : false;
			// The end check is skipped while CurrentDataRow is -1. After DataInitialize runs,
			// CurrentDataRow is set to RowNumber, so later calls stop once the limit is reached.
			if (executionControl.CurrentDataRow != -1) {
				if (isEOD) {
					executionControl.DisableKeys = (false);
					return false;
				}
			}
			rslt = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = (RowNumber);
			if (rslt) {
				executionControl.DisableKeys = (false);
				return true;
			} else {
				executionControl.DisableKeys = (false);
				return false;
			}
		}
		/// <summary>
		/// Always true, so missing data never ends the loop; only the iteration limit does.
		/// </summary>
		private bool DataInitialize( int RowNumber) {
			return true;
		}
		public virtual bool ProcessKeys( bool sendKeyBack ) {
			return (false);
		}
	}
}
