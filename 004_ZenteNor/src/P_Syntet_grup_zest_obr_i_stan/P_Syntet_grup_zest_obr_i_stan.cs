/*
 * Runs a single-row step that passes a boolean flag to a quick-print procedure and then starts one
 * of two report programs depending on the answer. Run creates an ExecutionControl, pushes it onto
 * the shared FormStack, and loops: RowLoadData decides whether a row is available, RowInitialize
 * does the work, and ApplicationEvents lets the runtime process events. The one field,
 * v_uproszczony, is reachable through its property, its string form and the FieldStack
 * registration, and each change is tracked by a dirty flag and an update event. Terminate,
 * CloseForm and ProcessKeys forward to whichever called programs have actually been obtained.
 */
namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan {
    
    
    public class P_Syntet_grup_zest_obr_i_stan : ZenteNor.AllPrograms.IP_Syntet_grup_zest_obr_i_stan {
        
        /// <summary>
        /// Used by both Str and ValBool, so the string form is written and parsed with the same
        /// format.
        /// </summary>
        private const string format_v_uproszczony = "X";
        
        /// <summary>
        /// Created fresh by each Run; RowLoadData reads it, so it must only be called after Run has
        /// set it.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        public KMPRuntime.Lang.FieldStack reflect;
        
        // Local Fields
        
        public bool field_v_uproszczony;
        
        /// <summary>
        /// Set by the property setter only on a real change and cleared by ResetDirty each time a
        /// row is loaded.
        /// </summary>
        public bool isDirty_v_uproszczony;
        
        /// <summary>
        /// Left null by the parameterless constructor.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(true, true)]
        public object parent;
        
        // Called Procedures
        
        public ZenteNor.AllPrograms.IPlusCzy_wydruk_szybki_PROC ProgPlusCzy_wydruk_szybki_PROC;
        
        /// <summary>
        /// These fields are filled only inside RowInitialize, and which report program gets created
        /// depends on the flag, so any of them may still be null when the forwarding methods run.
        /// </summary>
        public ZenteNor.AllPrograms.IP_Analitytczn_zest_obr_i_stan ProgP_Analitytczn_zest_obr_i_stan;
        
        public ZenteNor.AllPrograms.IPlusAnalitytczn_zest_obr_i_stanW ProgPlusAnalitytczn_zest_obr_i_stanW;
        
        // Events
        
        private System.EventHandler updateHandler_v_uproszczony;
        
        public P_Syntet_grup_zest_obr_i_stan() {
            RegisterFields();
        }
        
        /// <summary>
        /// Both constructors call RegisterFields, so reflect is set before any other member is
        /// used.
        /// </summary>
        public P_Syntet_grup_zest_obr_i_stan(object parentControl) {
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
        /// Assigning an equal value does nothing: no dirty mark and no event. A change stores the
        /// value first, marks it dirty, then raises the update event with null event args, so
        /// handlers already see the new value.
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
        /// Converts through the runtime with the shared format constant; setting the string goes
        /// through the bool property, so it also marks dirty and raises the event.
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
            // Synchronized locks on the instance while combining or removing, so concurrent
            // subscriptions do not overwrite each other.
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
            // Registers the field as v-uproszczony with four delegates: a getter and a setter that
            // go through the property (marking dirty and raising the event), a raw setter that
            // writes field_v_uproszczony without either side effect, and a query of the dirty
            // flag.
            reflect.Register("v-uproszczony", null, typeof(bool), delegate() {  return this.v_uproszczony; }, delegate(object val) {  this.v_uproszczony = ((bool)(val)); }, delegate(object val) {  this.field_v_uproszczony = ((bool)(val)); }, delegate() {  return this.isDirty_v_uproszczony; });
        }
        
        private void ResetDirty() {
            isDirty_v_uproszczony = false;
        }
        
        /// <summary>
        /// Static factory that builds an instance bound to the given parent.
        /// </summary>
        public static ZenteNor.P_Syntet_grup_zest_obr_i_stan.P_Syntet_grup_zest_obr_i_stan Provide(object parentControl) {
            return new ZenteNor.P_Syntet_grup_zest_obr_i_stan.P_Syntet_grup_zest_obr_i_stan(parentControl);
        }
        
        /// <summary>
        /// The current flag is passed in and the procedure's v_ret is read back; assigning it
        /// through the property marks dirty and fires the event only if the answer differs. True
        /// runs the first report program, false the second; the second test re-reads the field
        /// after the first program has run.
        /// </summary>
        private void RowInitialize() {
            ProgPlusCzy_wydruk_szybki_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCzy_wydruk_szybki_PROC>(this);
            ProgPlusCzy_wydruk_szybki_PROC.Run(v_uproszczony);
            v_uproszczony = ProgPlusCzy_wydruk_szybki_PROC.v_ret;
            if (v_uproszczony) {
                ProgP_Analitytczn_zest_obr_i_stan = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Analitytczn_zest_obr_i_stan>(this);
                ProgP_Analitytczn_zest_obr_i_stan.Run();
            }
            if ((v_uproszczony == false)) {
                ProgPlusAnalitytczn_zest_obr_i_stanW = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusAnalitytczn_zest_obr_i_stanW>(this);
                ProgPlusAnalitytczn_zest_obr_i_stanW.Run();
            }
        }
        
        /// <summary>
        /// The control is pushed before the loop so loading and events can find it, and removed
        /// only after Terminate has shut down the called programs.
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
        /// Forwards only to called programs that were obtained; ones never provided are skipped.
        /// </summary>
        public virtual void Terminate() {
            if ((ProgPlusCzy_wydruk_szybki_PROC != null)) {
                ProgPlusCzy_wydruk_szybki_PROC.Terminate();
            }
            if ((ProgP_Analitytczn_zest_obr_i_stan != null)) {
                ProgP_Analitytczn_zest_obr_i_stan.Terminate();
            }
            if ((ProgPlusAnalitytczn_zest_obr_i_stanW != null)) {
                ProgPlusAnalitytczn_zest_obr_i_stanW.Terminate();
            }
        }
        
        public virtual void CloseForm() {
            if ((ProgPlusCzy_wydruk_szybki_PROC != null)) {
                ProgPlusCzy_wydruk_szybki_PROC.CloseForm();
            }
            if ((ProgP_Analitytczn_zest_obr_i_stan != null)) {
                ProgP_Analitytczn_zest_obr_i_stan.CloseForm();
            }
            if ((ProgPlusAnalitytczn_zest_obr_i_stanW != null)) {
                ProgPlusAnalitytczn_zest_obr_i_stanW.CloseForm();
            }
        }
        
        /// <summary>
        /// Keys are disabled while loading and re-enabled on every return path. Once CurrentDataRow
        /// is anything but -1 no more rows are reported, so if the control starts at -1,
        /// RowLoadData(0) loads and records row 0 and RowLoadData(1) returns false, giving one pass
        /// through Run's loop.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            if ((executionControl.CurrentDataRow != -1) 
                        && true) {
                executionControl.DisableKeys = false;
                return false;
            }
            bool DataInitializeResult = DataInitialize(RowNumber);
            // The row number is recorded whatever DataInitialize returned, and the dirty flag is
            // cleared so it reflects only changes made while processing this row.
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
        /// Returns true for any row number without reading data.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            return true;
        }
        
        /// <summary>
        /// Each non-null called program receives the same sendKeyBack; their results are ignored
        /// and this method returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if ((ProgPlusCzy_wydruk_szybki_PROC != null)) {
                ProgPlusCzy_wydruk_szybki_PROC.ProcessKeys(sendKeyBack);
            }
            if ((ProgP_Analitytczn_zest_obr_i_stan != null)) {
                ProgP_Analitytczn_zest_obr_i_stan.ProcessKeys(sendKeyBack);
            }
            if ((ProgPlusAnalitytczn_zest_obr_i_stanW != null)) {
                ProgPlusAnalitytczn_zest_obr_i_stanW.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
