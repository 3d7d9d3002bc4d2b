/*
 * Runs a single-row step that hands a boolean flag to a quick-print procedure and, depending on
 * the value it returns, starts the second or the third program of the same group. Run creates an
 * ExecutionControl and pushes it onto the shared FormStack, then loops while RowLoadData reports a
 * row, calling RowInitialize and then ApplicationEvents for each one. The field v_uproszczony is
 * shared by its property, its string form and the FieldStack registration, with a dirty flag and
 * an update event tracking changes. Terminate, CloseForm and ProcessKeys pass through to the
 * called programs that exist.
 */
namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_1 {
    
    
    public class P_Syntet_grup_zest_obr_i_stan_1 : ZenteNor.AllPrograms.IP_Syntet_grup_zest_obr_i_stan_1 {
        
        /// <summary>
        /// Shared by Str and ValBool, so text produced by v_uproszczony_String parses back with the
        /// same format.
        /// </summary>
        private const string format_v_uproszczony = "X";
        
        /// <summary>
        /// Replaced on each Run; RowLoadData dereferences it, so Run must have set it first.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        public KMPRuntime.Lang.FieldStack reflect;
        
        // Local Fields
        
        public bool field_v_uproszczony;
        
        /// <summary>
        /// True only after the setter has seen a different value since the last row load.
        /// </summary>
        public bool isDirty_v_uproszczony;
        
        /// <summary>
        /// Stays null when the parameterless constructor is used.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(true, true)]
        public object parent;
        
        // Called Procedures
        
        public ZenteNor.AllPrograms.IPlusCzy_wydruk_szybki_PROC ProgPlusCzy_wydruk_szybki_PROC;
        
        /// <summary>
        /// Obtained only in RowInitialize and only on the branch the flag selects, so these fields
        /// can remain null; every forwarding method checks them.
        /// </summary>
        public ZenteNor.AllPrograms.IP_Syntet_grup_zest_obr_i_stan_2 ProgP_Syntet_grup_zest_obr_i_stan_2;
        
        public ZenteNor.AllPrograms.IP_Syntet_grup_zest_obr_i_stan_3 ProgP_Syntet_grup_zest_obr_i_stan_3;
        
        // Events
        
        private System.EventHandler updateHandler_v_uproszczony;
        
        public P_Syntet_grup_zest_obr_i_stan_1() {
            RegisterFields();
        }
        
        /// <summary>
        /// RegisterFields runs in both constructors, so reflect exists from construction on.
        /// </summary>
        public P_Syntet_grup_zest_obr_i_stan_1(object parentControl) {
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
        /// An equal value is ignored entirely. A different value is stored, marked dirty, and then
        /// announced to subscribers with null event args after the field already holds it.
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
        /// Reading formats through the runtime; writing parses and assigns through the bool
        /// property, so the dirty flag and event behave as for a direct assignment.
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
            // Synchronized locks the instance, so subscribing and unsubscribing from several
            // threads do not lose handlers.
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
            // The name v-uproszczony is bound to a property getter, a property setter with dirty
            // marking and event, a raw setter that bypasses both, and a dirty-flag query.
            reflect.Register("v-uproszczony", null, typeof(bool), delegate() {  return this.v_uproszczony; }, delegate(object val) {  this.v_uproszczony = ((bool)(val)); }, delegate(object val) {  this.field_v_uproszczony = ((bool)(val)); }, delegate() {  return this.isDirty_v_uproszczony; });
        }
        
        private void ResetDirty() {
            isDirty_v_uproszczony = false;
        }
        
        /// <summary>
        /// Builds an instance with the given parent control.
        /// </summary>
        public static ZenteNor.P_Syntet_grup_zest_obr_i_stan_1.P_Syntet_grup_zest_obr_i_stan_1 Provide(object parentControl) {
            return new ZenteNor.P_Syntet_grup_zest_obr_i_stan_1.P_Syntet_grup_zest_obr_i_stan_1(parentControl);
        }
        
        /// <summary>
        /// The flag goes into the quick-print procedure and v_ret replaces it through the property,
        /// so dirty and the event follow only a real change. A true result provides and runs
        /// program 2; a false result runs program 3, tested against the field as it stands after
        /// program 2 may have run.
        /// </summary>
        private void RowInitialize() {
            ProgPlusCzy_wydruk_szybki_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCzy_wydruk_szybki_PROC>(this);
            ProgPlusCzy_wydruk_szybki_PROC.Run(v_uproszczony);
            v_uproszczony = ProgPlusCzy_wydruk_szybki_PROC.v_ret;
            if (v_uproszczony) {
                ProgP_Syntet_grup_zest_obr_i_stan_2 = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Syntet_grup_zest_obr_i_stan_2>(this);
                ProgP_Syntet_grup_zest_obr_i_stan_2.Run();
            }
            if ((v_uproszczony == false)) {
                ProgP_Syntet_grup_zest_obr_i_stan_3 = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Syntet_grup_zest_obr_i_stan_3>(this);
                ProgP_Syntet_grup_zest_obr_i_stan_3.Run();
            }
        }
        
        /// <summary>
        /// Pushing before the loop and removing after Terminate keeps the control on the FormStack
        /// for the whole run, including shutdown of called programs.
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
        /// Null checks skip called programs that were never provided for this run.
        /// </summary>
        public virtual void Terminate() {
            if ((ProgPlusCzy_wydruk_szybki_PROC != null)) {
                ProgPlusCzy_wydruk_szybki_PROC.Terminate();
            }
            if ((ProgP_Syntet_grup_zest_obr_i_stan_2 != null)) {
                ProgP_Syntet_grup_zest_obr_i_stan_2.Terminate();
            }
            if ((ProgP_Syntet_grup_zest_obr_i_stan_3 != null)) {
                ProgP_Syntet_grup_zest_obr_i_stan_3.Terminate();
            }
        }
        
        public virtual void CloseForm() {
            if ((ProgPlusCzy_wydruk_szybki_PROC != null)) {
                ProgPlusCzy_wydruk_szybki_PROC.CloseForm();
            }
            if ((ProgP_Syntet_grup_zest_obr_i_stan_2 != null)) {
                ProgP_Syntet_grup_zest_obr_i_stan_2.CloseForm();
            }
            if ((ProgP_Syntet_grup_zest_obr_i_stan_3 != null)) {
                ProgP_Syntet_grup_zest_obr_i_stan_3.CloseForm();
            }
        }
        
        /// <summary>
        /// DisableKeys is held true for the duration and reset before each return. Any
        /// CurrentDataRow other than -1 ends the loop; if it starts at -1, row 0 is loaded and
        /// recorded, and the call for row 1 returns false, so Run's loop makes one pass.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            if ((executionControl.CurrentDataRow != -1) 
                        && true) {
                executionControl.DisableKeys = false;
                return false;
            }
            bool DataInitializeResult = DataInitialize(RowNumber);
            // Recorded before the result is checked, so it changes regardless of DataInitialize's
            // outcome; clearing the dirty flag afterwards starts the row with no pending change.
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
        /// Any row number yields true and nothing is loaded.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            return true;
        }
        
        /// <summary>
        /// Forwards sendKeyBack to each existing called program, discards what they return, and
        /// always reports false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if ((ProgPlusCzy_wydruk_szybki_PROC != null)) {
                ProgPlusCzy_wydruk_szybki_PROC.ProcessKeys(sendKeyBack);
            }
            if ((ProgP_Syntet_grup_zest_obr_i_stan_2 != null)) {
                ProgP_Syntet_grup_zest_obr_i_stan_2.ProcessKeys(sendKeyBack);
            }
            if ((ProgP_Syntet_grup_zest_obr_i_stan_3 != null)) {
                ProgP_Syntet_grup_zest_obr_i_stan_3.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
