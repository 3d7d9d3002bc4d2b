/*
 * Accumulates one value into several running totals on each loop pass. The value at FieldNum(103)
 * plus an offset is added into other numbered fields. Which pair receives it, 128 and 161 or 139
 * and 172, depends on the parent's tableAMNKaSTra.WskWNP flag; 150 and 183 always receive it. Run
 * alternates RowLoadData and RowInitialize until the iteration count reaches 10, then terminates
 * and pops its execution control.
 */
namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanS {
    
    
    public class Suma {
        
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        /// <summary>
        /// No fields are registered here; RowInitialize addresses everything by field number
        /// through this stack.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Wydruk parent;
        
        public Suma() {
            this.RegisterFields();
        }
        
        public Suma(Wydruk parentControl) {
            this.parent = parentControl;
            this.RegisterFields();
        }
        
        /// <summary>
        /// Only creates the FieldStack; unlike other components there is nothing to register.
        /// </summary>
        private void RegisterFields() {
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
        }
        
        public static Suma Provide(Wydruk parentControl) {
            return new Suma(parentControl);
        }
        
        /// <summary>
        /// Every index is FieldNum(n) plus IterCount minus 1. If IterCount returns 3, total 128 is
        /// read and written at FieldNum(128)+2, and the source at FieldNum(103)+2.
        /// </summary>
        private void RowInitialize() {
            // The two WskWNP tests are complementary, so exactly one of the two pairs is updated
            // on each pass.
            if ((this.parent.tableAMNKaSTra.WskWNP == true)) {
                // Each update reads the current total, adds the source value with AddObj, and
                // writes the sum back to the same index.
                this.reflect.FieldSetCurr((this.reflect.FieldNum(128) 
                                + (KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1)), KMPRuntime.Lang.Language.AddObj(this.reflect.FieldGetCurr<object>((this.reflect.FieldNum(128) 
                                + (KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1))), this.reflect.FieldGetCurr<object>((this.reflect.FieldNum(103) 
                                + (KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1)))));
                this.reflect.FieldSetCurr((this.reflect.FieldNum(161) 
                                + (KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1)), KMPRuntime.Lang.Language.AddObj(this.reflect.FieldGetCurr<object>((this.reflect.FieldNum(161) 
                                + (KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1))), this.reflect.FieldGetCurr<object>((this.reflect.FieldNum(103) 
                                + (KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1)))));
            }
            if ((this.parent.tableAMNKaSTra.WskWNP == false)) {
                this.reflect.FieldSetCurr((this.reflect.FieldNum(139) 
                                + (KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1)), KMPRuntime.Lang.Language.AddObj(this.reflect.FieldGetCurr<object>((this.reflect.FieldNum(139) 
                                + (KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1))), this.reflect.FieldGetCurr<object>((this.reflect.FieldNum(103) 
                                + (KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1)))));
                this.reflect.FieldSetCurr((this.reflect.FieldNum(172) 
                                + (KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1)), KMPRuntime.Lang.Language.AddObj(this.reflect.FieldGetCurr<object>((this.reflect.FieldNum(172) 
                                + (KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1))), this.reflect.FieldGetCurr<object>((this.reflect.FieldNum(103) 
                                + (KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1)))));
            }
            // These two totals are updated on every pass, whatever WskWNP holds.
            this.reflect.FieldSetCurr((this.reflect.FieldNum(150) 
                            + (KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1)), KMPRuntime.Lang.Language.AddObj(this.reflect.FieldGetCurr<object>((this.reflect.FieldNum(150) 
                            + (KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1))), this.reflect.FieldGetCurr<object>((this.reflect.FieldNum(103) 
                            + (KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1)))));
            this.reflect.FieldSetCurr((this.reflect.FieldNum(183) 
                            + (KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1)), KMPRuntime.Lang.Language.AddObj(this.reflect.FieldGetCurr<object>((this.reflect.FieldNum(183) 
                            + (KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1))), this.reflect.FieldGetCurr<object>((this.reflect.FieldNum(103) 
                            + (KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1)))));
        }
        
        /// <summary>
        /// RowInitialize runs only after RowLoadData has accepted the row, so totals are added once
        /// per accepted pass.
        /// </summary>
        public virtual void Run() {
            this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
            for (int i = 0; (this.RowLoadData(i) == true); i = (i + 1)) {
                this.RowInitialize();
                this.executionControl.ApplicationEvents();
            }
            this.Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
        }
        
        public virtual void Terminate() {
        }
        
        public virtual void CloseForm() {
        }
        
        /// <summary>
        /// As in the other components, DisableKeys is true only during the load and is reset on
        /// each return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            this.executionControl.DisableKeys = true;
            bool result;
            bool breakKey;
            // The loop stops once the runtime iteration count reaches 10, e.g. after the tenth
            // pass; the very first call ignores this while CurrentDataRow is still -1.
            breakKey = (KMPRuntime.Lang.Runtime.IterCount(this, 0) >= 10);
            if ((this.executionControl.CurrentDataRow != -1) 
                        && (breakKey == true)) {
                this.executionControl.DisableKeys = false;
                return false;
            }
            // DataInitialize always returns true, so only the break test above can end the loop.
            result = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            if ((result == true)) {
                this.executionControl.DisableKeys = false;
                return true;
            }
            this.executionControl.DisableKeys = false;
            return false;
        }
        
        private bool DataInitialize(int RowNumber) {
            return true;
        }
        
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
