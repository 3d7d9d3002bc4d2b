/*
 * Accumulates amounts from the parent's tableROB_KASTRA into blocks of eleven FieldStack fields,
 * inside a row loop with its own ExecutionControl. Run pushes that control onto FormStack.Stack.
 * For each row, it asks RowLoadData whether to continue, then RowInitialize adds the current
 * amounts, and the control handles application events. When RowLoadData returns false, Terminate
 * runs and the control is removed.
 */
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
    public class Suma
    {
        /// <summary>
        /// Created anew by each Run call; RowLoadData toggles its DisableKeys and records
        /// CurrentDataRow on it.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;
        
        [ParentProgram(false, true)]
        public Wydruk parent;
        
        public Suma()
        {
            RegisterFields();
        }
        
        /// <summary>
        /// RowInitialize reads parent.tableROB_KASTRA, so an instance made with the parameterless
        /// constructor needs parent assigned before Run.
        /// </summary>
        public Suma(Wydruk parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
        }
        
        public static Suma Provide(Wydruk parentControl)
        {
            return new Suma(parentControl);
        }
        
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        
        /// <summary>
        /// Empty hook that Run calls after the loop and before removing the control.
        /// </summary>
        public virtual void Terminate()
        {
        }
        
        public virtual void CloseForm()
        {
        }
        
        /// <summary>
        /// Keys are disabled while the row is decided and re-enabled on every return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            
            bool Result;
            // A stop is requested once Runtime.IterCount(this, 0) reaches 7 or Keyboard.PoolEscKey
            // reports true.
            bool RowBreak = Runtime.IterCount(this, 0) >= 7;
            
            RowBreak = RowBreak || Keyboard.PoolEscKey();
            
            // The stop is honoured only when CurrentDataRow is not -1; otherwise the row loads
            // regardless of RowBreak.
            if (executionControl.CurrentDataRow != -1)
            {
                if (RowBreak)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            
            // DataInitialize always returns true, so when no stop was honoured, RowNumber becomes
            // CurrentDataRow and the method returns true.
            Result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            
            if (Result)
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
        
        /// <summary>
        /// Each call adds into eleven consecutive fields. The offset (IterCount - 1) * 11 is added
        /// to the resolved field number, so each iteration count gets its own block. Example: count
        /// 3 gives offset 22, so the slot for 206 is FieldNum(206) + 22.
        /// </summary>
        private void RowInitialize()
        {
            // Most slots add through Language.AddObj on object values. Where two columns are
            // added, the first is added to the stored value and the second to that sum.
            reflect.FieldSetCurr(reflect.FieldNum(204) + (Runtime.IterCount(this, 0) - 1) * 11, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(204) + (Runtime.IterCount(this, 0) - 1) * 11), parent.tableROB_KASTRA.WPBrutto.S_Kwota));
            reflect.FieldSetCurr(reflect.FieldNum(205) + (Runtime.IterCount(this, 0) - 1) * 11, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(205) + (Runtime.IterCount(this, 0) - 1) * 11), parent.tableROB_KASTRA.UmNarast.S_Kwota));
            // This slot is read as decimal and accumulates WPBrutto.S_Kwota minus
            // UmNarast.S_Kwota, the difference of what slots 204 and 205 receive. For example,
            // amounts of 100 and 30 add 70.
            reflect.FieldSetCurr(reflect.FieldNum(206) + (Runtime.IterCount(this, 0) - 1) * 11, reflect.FieldGetCurr<decimal>(reflect.FieldNum(206) + (Runtime.IterCount(this, 0) - 1) * 11) + parent.tableROB_KASTRA.WPBrutto.S_Kwota - parent.tableROB_KASTRA.UmNarast.S_Kwota);
            reflect.FieldSetCurr(reflect.FieldNum(207) + (Runtime.IterCount(this, 0) - 1) * 11, Language.AddObj(Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(207) + (Runtime.IterCount(this, 0) - 1) * 11), parent.tableROB_KASTRA.UmBiezMM.S_Kwota), parent.tableROB_KASTRA.UmKorMM.S_Kwota));
            reflect.FieldSetCurr(reflect.FieldNum(208) + (Runtime.IterCount(this, 0) - 1) * 11, Language.AddObj(Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(208) + (Runtime.IterCount(this, 0) - 1) * 11), parent.tableROB_KASTRA.UmBiezRR.S_Kwota), parent.tableROB_KASTRA.UmKorRR.S_Kwota));
            reflect.FieldSetCurr(reflect.FieldNum(209) + (Runtime.IterCount(this, 0) - 1) * 11, Language.AddObj(Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(209) + (Runtime.IterCount(this, 0) - 1) * 11), parent.tableROB_KASTRA.AmBilBiezMM.S_Kwota), parent.tableROB_KASTRA.AmBilKorMM.S_Kwota));
            reflect.FieldSetCurr(reflect.FieldNum(210) + (Runtime.IterCount(this, 0) - 1) * 11, Language.AddObj(Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(210) + (Runtime.IterCount(this, 0) - 1) * 11), parent.tableROB_KASTRA.AmBilBiezRR.S_Kwota), parent.tableROB_KASTRA.AmBilKorRR.S_Kwota));
            reflect.FieldSetCurr(reflect.FieldNum(211) + (Runtime.IterCount(this, 0) - 1) * 11, Language.AddObj(Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(211) + (Runtime.IterCount(this, 0) - 1) * 11), parent.tableROB_KASTRA.AmPodBiezMM.S_Kwota), parent.tableROB_KASTRA.AmPodKorMM.S_Kwota));
            reflect.FieldSetCurr(reflect.FieldNum(212) + (Runtime.IterCount(this, 0) - 1) * 11, Language.AddObj(Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(212) + (Runtime.IterCount(this, 0) - 1) * 11), parent.tableROB_KASTRA.AmPodBiezRR.S_Kwota), parent.tableROB_KASTRA.AmPodKorRR.S_Kwota));
            reflect.FieldSetCurr(reflect.FieldNum(213) + (Runtime.IterCount(this, 0) - 1) * 11, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(213) + (Runtime.IterCount(this, 0) - 1) * 11), parent.tableROB_KASTRA.AmNKUPMM.S_Kwota));
            reflect.FieldSetCurr(reflect.FieldNum(214) + (Runtime.IterCount(this, 0) - 1) * 11, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(214) + (Runtime.IterCount(this, 0) - 1) * 11), parent.tableROB_KASTRA.AmNKUPRR.S_Kwota));
        }
        
        /// <summary>
        /// Returns false whatever sendKeyBack is.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
