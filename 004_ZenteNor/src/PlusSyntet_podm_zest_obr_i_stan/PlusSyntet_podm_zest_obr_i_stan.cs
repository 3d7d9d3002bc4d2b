/*
 * Runs a single-row step that asks a quick-print procedure for a boolean flag and then starts
 * either the S or the W variant of a follow-up program based on the reply. Run sets up an
 * ExecutionControl on the shared FormStack and loops with RowLoadData as the gate, RowInitialize
 * as the work and ApplicationEvents as the event pump, then calls Terminate and unregisters the
 * control. The field v_uproszczony can be reached through its property, its string form and the
 * FieldStack registration, and each change marks it dirty and raises an update event. Terminate,
 * CloseForm and ProcessKeys relay to the called programs that have been obtained.
 */
namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stan {
    
    
    public class PlusSyntet_podm_zest_obr_i_stan : ZenteNor.AllPrograms.IPlusSyntet_podm_zest_obr_i_stan {
        
        /// <summary>
        /// One format constant serves both formatting and parsing of the flag's string form.
        /// </summary>
        private const string format_v_uproszczony = "X";
        
        /// <summary>
        /// Assigned at the start of Run; RowLoadData relies on it being set.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        public KMPRuntime.Lang.FieldStack reflect;
        
        // Local Fields
        
        public bool field_v_uproszczony;
        
        /// <summary>
        /// Marked by the setter on change and reset whenever RowLoadData loads a row, so it covers
        /// changes made during the current row.
        /// </summary>
        public bool isDirty_v_uproszczony;
        
        /// <summary>
        /// Null unless the instance was built with a parent control.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(true, true)]
        public object parent;
        
        // Called Procedures
        
        public ZenteNor.AllPrograms.IPlusCzy_wydruk_szybki_PROC ProgPlusCzy_wydruk_szybki_PROC;
        
        public ZenteNor.AllPrograms.IPlusSyntet_podm_zest_obr_i_stanS ProgPlusSyntet_podm_zest_obr_i_stanS;
        
        /// <summary>
        /// Populated only by RowInitialize, and which variant gets created depends on the flag, so
        /// the relay methods guard against null.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusSyntet_podm_zest_obr_i_stanW ProgPlusSyntet_podm_zest_obr_i_stanW;
        
        // Events
        
        private System.EventHandler updateHandler_v_uproszczony;
        
        public PlusSyntet_podm_zest_obr_i_stan() {
            RegisterFields();
        }
        
        /// <summary>
        /// Both constructors register the field, so reflect is ready immediately.
        /// </summary>
        public PlusSyntet_podm_zest_obr_i_stan(object parentControl) {
            parent = parentControl;
            RegisterFields();
        }
        
        // Get-Let for Local Fields
        
        public virtual string Formatv_uproszczony {
            get {
                return format_v_uproszczony;
            }
        }
        
        /// <summary>
        /// No-op for an unchanged value. On change, the field is written before the dirty flag and
        /// the event, so a handler reading v_uproszczony gets the new value.
        /// </summary>
        public virtual bool v_uproszczony {
            get {
                return field_v_uproszczony;
            }
            set {
                if ((field_v_uproszczony != value)) {
                    field_v_uproszczony = value;
                    isDirty_v_uproszczony = true;
                    if ((updateHandler_v_uproszczony != null)) {
                        updateHandler_v_uproszczony(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// Setting the text parses it and assigns through the bool property, so it has the same
        /// side effects as a direct assignment.
        /// </summary>
        public virtual string v_uproszczony_String {
            get {
                return KMPRuntime.Lang.Language.Str(v_uproszczony, format_v_uproszczony);
            }
            set {
                v_uproszczony = KMPRuntime.Lang.Language.ValBool(value, format_v_uproszczony);
            }
        }
        
        // Local Fields Update Events
        
        public event System.EventHandler eventUpdate_v_uproszczony {
            // Instance-level lock during combine and remove keeps concurrent subscriptions
            // consistent.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                updateHandler_v_uproszczony = ((System.EventHandler)(System.Delegate.Combine(updateHandler_v_uproszczony, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                updateHandler_v_uproszczony = ((System.EventHandler)(System.Delegate.Remove(updateHandler_v_uproszczony, value)));
            }
        }
        
        private void RegisterFields() {
            reflect = new KMPRuntime.Lang.FieldStack(this, true);
            // Binds v-uproszczony to a property getter, a property setter with dirty marking and
            // event, a raw setter writing the backing field without side effects, and the
            // dirty-flag reader.
            reflect.Register("v-uproszczony", null, typeof(bool), delegate() {  return this.v_uproszczony; }, delegate(object val) {  this.v_uproszczony = ((bool)(val)); }, delegate(object val) {  this.field_v_uproszczony = ((bool)(val)); }, delegate() {  return this.isDirty_v_uproszczony; });
        }
        
        private void ResetDirty() {
            isDirty_v_uproszczony = false;
        }
        
        /// <summary>
        /// Creates an instance tied to the given parent.
        /// </summary>
        public static ZenteNor.PlusSyntet_podm_zest_obr_i_stan.PlusSyntet_podm_zest_obr_i_stan Provide(object parentControl) {
            return new ZenteNor.PlusSyntet_podm_zest_obr_i_stan.PlusSyntet_podm_zest_obr_i_stan(parentControl);
        }
        
        /// <summary>
        /// v_ret from the quick-print procedure overwrites the flag through the property. True runs
        /// the S program; false runs the W program, and that second test reads the field again
        /// after the S program has run.
        /// </summary>
        private void RowInitialize() {
            ProgPlusCzy_wydruk_szybki_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCzy_wydruk_szybki_PROC>(this);
            ProgPlusCzy_wydruk_szybki_PROC.Run(v_uproszczony);
            v_uproszczony = ProgPlusCzy_wydruk_szybki_PROC.v_ret;
            if (v_uproszczony) {
                ProgPlusSyntet_podm_zest_obr_i_stanS = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSyntet_podm_zest_obr_i_stanS>(this);
                ProgPlusSyntet_podm_zest_obr_i_stanS.Run();
            }
            if ((v_uproszczony == false)) {
                ProgPlusSyntet_podm_zest_obr_i_stanW = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSyntet_podm_zest_obr_i_stanW>(this);
                ProgPlusSyntet_podm_zest_obr_i_stanW.Run();
            }
        }
        
        /// <summary>
        /// Each pass loads the row at rowIndex, initializes it, then yields to ApplicationEvents;
        /// Terminate runs while the control is still on the stack.
        /// </summary>
        public virtual void Run() {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            for (int rowIndex = 0; RowLoadData(rowIndex); rowIndex++) {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        
        /// <summary>
        /// Skips called programs that were never provided.
        /// </summary>
        public virtual void Terminate() {
            if ((ProgPlusCzy_wydruk_szybki_PROC != null)) {
                ProgPlusCzy_wydruk_szybki_PROC.Terminate();
            }
            if ((ProgPlusSyntet_podm_zest_obr_i_stanS != null)) {
                ProgPlusSyntet_podm_zest_obr_i_stanS.Terminate();
            }
            if ((ProgPlusSyntet_podm_zest_obr_i_stanW != null)) {
                ProgPlusSyntet_podm_zest_obr_i_stanW.Terminate();
            }
        }
        
        public virtual void CloseForm() {
            if ((ProgPlusCzy_wydruk_szybki_PROC != null)) {
                ProgPlusCzy_wydruk_szybki_PROC.CloseForm();
            }
            if ((ProgPlusSyntet_podm_zest_obr_i_stanS != null)) {
                ProgPlusSyntet_podm_zest_obr_i_stanS.CloseForm();
            }
            if ((ProgPlusSyntet_podm_zest_obr_i_stanW != null)) {
                ProgPlusSyntet_podm_zest_obr_i_stanW.CloseForm();
            }
        }
        
        /// <summary>
        /// Keys stay disabled only while this method runs. Once CurrentDataRow leaves -1 no further
        /// rows are reported: starting from -1, row 0 loads and row 1 returns false, so Run's loop
        /// makes one pass.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            if ((executionControl.CurrentDataRow != -1) 
                        && true) {
                executionControl.DisableKeys = false;
                return false;
            }
            bool DataInitializeResult = DataInitialize(RowNumber);
            // The row is recorded and the dirty flag cleared before the result decides what to
            // return.
            executionControl.CurrentDataRow = RowNumber;
            if (DataInitializeResult) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }
        
        /// <summary>
        /// Yields true for every row number without loading anything.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            return true;
        }
        
        /// <summary>
        /// Relays sendKeyBack to each existing called program, ignores their answers, and returns
        /// false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if ((ProgPlusCzy_wydruk_szybki_PROC != null)) {
                ProgPlusCzy_wydruk_szybki_PROC.ProcessKeys(sendKeyBack);
            }
            if ((ProgPlusSyntet_podm_zest_obr_i_stanS != null)) {
                ProgPlusSyntet_podm_zest_obr_i_stanS.ProcessKeys(sendKeyBack);
            }
            if ((ProgPlusSyntet_podm_zest_obr_i_stanW != null)) {
                ProgPlusSyntet_podm_zest_obr_i_stanW.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
