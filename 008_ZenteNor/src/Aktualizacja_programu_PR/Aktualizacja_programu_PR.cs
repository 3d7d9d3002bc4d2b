/*
 * Looks up the synchronization folder through a child program and checks whether a "bat.exe" tool
 * exists in it. If the tool is missing, it shows a warning through a second child program. If the
 * tool is there, it runs a check command. When that command leaves an "amFK.upd" marker in the
 * folder, it deletes the marker, starts the full update and queues a request to exit the whole
 * system. Run drives a single row pass through RowLoadData, and Terminate then shuts down
 * whichever child programs were actually created.
 */
using System;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Attribute;

using RalsaDex;
namespace ZenteNor.Aktualizacja_programu_PR {
    
    /// <summary>
    /// <para>C no EDIT</para><para>f 1# 'v-SC Synchro'}2#Pelny_plik</para><para>X 3# 'v-Jest BAT ?'}25#0</para><para>c 0# 't002_1'}10#6#1.15</para><para>G 2000# 'Obsługa'}55#21|P|I|10|10|E|'007_2'|U|1<54#1</para><para>T [# 'Tabela'}51#3001|I|1|10|10|E|'008_1'<54#1</para><para>S 1# '{wyjdź'}53#7|NE|F2<54#2</para>
    /// </summary>
    public class Aktualizacja_programu_PR: ZenteNor.AllPrograms.IAktualizacja_programu_PR {
        /// <summary>
        /// Created anew by every Run call and pushed onto FormStack only while Run is active;
        /// RowLoadData reads and writes its CurrentDataRow and DisableKeys.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry built in RegisterFields, exposing the fields under their display names
        /// "v-SC Synchro" and "v-Jest BAT ?".
        /// </summary>
        public FieldStack reflect;
        private const String format_v_Jest_BAT_ = "X";
        public bool field_v_Jest_BAT_;
        /// <summary>
        /// Set only by the property setter when the value really changes; ResetDirty clears it
        /// after each row load.
        /// </summary>
        public bool isDirty_v_Jest_BAT_;
        /// <summary>
        /// Parent Control or Program</summary>
        [ParentProgram( true, true)]
        public object parent;
        /// <summary>
        /// Both child programs stay null until RowInitialize obtains them from ClassRepository, so
        /// Terminate, CloseForm and ProcessKeys must null-check them; the message program is only
        /// created when bat.exe is missing.
        /// </summary>
        public ZenteNor.AllPrograms.IDaj_SC_synchronizacji_PROC ProgDaj_SC_synchronizacji_PROC;
        public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        /// <summary>
        /// Holds the synchronization folder in Pelny_plik; its trimmed text is used directly as a
        /// prefix for file names, so it must end with a path separator.
        /// </summary>
        private DataPelny_plik data_v_SC_Synchro = new DataPelny_plik();
        /// <summary>
        /// Both constructors call RegisterFields, so reflect is ready before any other member is
        /// used.
        /// </summary>
        public Aktualizacja_programu_PR() {
            RegisterFields();
        }
        public Aktualizacja_programu_PR(object parentControl) {
            this.parent = parentControl;
            RegisterFields();
        }
        public virtual DataPelny_plik v_SC_Synchro { get {
            return data_v_SC_Synchro;
        } }
        public virtual String Formatv_Jest_BAT_{ get {
           return format_v_Jest_BAT_; 
        } }
        public virtual bool v_Jest_BAT_ { get {
            return field_v_Jest_BAT_;
        } 
            // Only a real change sets the dirty flag and raises eventUpdate_v_Jest_BAT_, so
            // assigning the same value twice marks nothing and fires nothing.
            set {
                if (field_v_Jest_BAT_ != value) {
                    field_v_Jest_BAT_ = value;
                    isDirty_v_Jest_BAT_ = true;
                    if (eventUpdate_v_Jest_BAT_ != null) {
                        eventUpdate_v_Jest_BAT_(this, null);
                    }
                }
            }
        }
        public virtual String v_Jest_BAT__String { get {
            return Language.Str((object)v_Jest_BAT_, format_v_Jest_BAT_);
        } 
            // Parses the text with the same format the getter uses, then goes through the bool
            // setter, so dirty tracking and the update event still apply.
            set {
                v_Jest_BAT_ = Language.ValBool(value, format_v_Jest_BAT_);
            }
        }
        public event EventHandler eventUpdate_v_Jest_BAT_;
        private void RegisterFields() {
            this.reflect = new FieldStack( this, true);
            data_v_SC_Synchro.Register( reflect, "v-SC Synchro");
            // The second lambda writes through the property and raises the event, while the third
            // writes the backing field directly, skipping both the dirty flag and the event.
            reflect.Register("v-Jest BAT ?", null, typeof(bool), () => {
                return v_Jest_BAT_;
            }, (Object val) => {
                v_Jest_BAT_ = (bool)val;
            }, (Object val) => {
                field_v_Jest_BAT_ = (bool)val;
            }, () => {
                return isDirty_v_Jest_BAT_;
            });
        }
        private void ResetDirty() {
            v_SC_Synchro.isDirty_Pelny_plik = false;
            isDirty_v_Jest_BAT_ = false;
        }
        public static Aktualizacja_programu_PR Provide(object parentControl) {
            return new Aktualizacja_programu_PR(parentControl);
        }
        /// <summary>
        /// The sync program is run with the current path, and its returned path replaces the field;
        /// everything after depends on that value.
        /// </summary>
        private void RowInitialize() {
            ProgDaj_SC_synchronizacji_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_SC_synchronizacji_PROC>(this);
            ProgDaj_SC_synchronizacji_PROC.Run(v_SC_Synchro.Pelny_plik);
            v_SC_Synchro.Pelny_plik = ProgDaj_SC_synchronizacji_PROC.RET_SciezkaDoSynchro.Pelny_plik;
            // With a returned path of "D:\sync\", the check looks for "D:\sync\bat.exe"; without a
            // trailing separator it would look for "D:\syncbat.exe".
            v_Jest_BAT_ = Files.Exists(Strings.STrim(v_SC_Synchro.Pelny_plik)+"bat.exe");
            if( !v_Jest_BAT_) { 
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Automatyczna aktualizacja niemożliwa !!!&Brak: "+Strings.STrim(v_SC_Synchro.Pelny_plik)+"bat.exe");
            }
            if(v_Jest_BAT_) { 
                // Check command whose outcome is read only through the amFK.upd marker it may
                // leave behind.
                External.ExternalProgramCall(Strings.STrim(v_SC_Synchro.Pelny_plik)+"bat.exe UPDATE_INFRA_SPRW C amFK",true);
                if(Files.Exists(Strings.STrim(v_SC_Synchro.Pelny_plik)+"amFK.upd")) { 
                    //Tu START aktualizacji programów
                    Files.Delete(Strings.STrim(v_SC_Synchro.Pelny_plik)+"amFK.upd");
                    // The marker was deleted just before this call, so the next run will not start
                    // the update again unless a new marker appears.
                    External.ExternalProgramCall(Strings.STrim(v_SC_Synchro.Pelny_plik)+"bat.exe UPDATE_INFRA C amFK");
                    // Queues a system-exit event through the keyboard buffer instead of stopping
                    // directly, so the exit happens when events are next processed.
                    Keyboard.KeyPut(EventDefs.EventExitSystem);
                }
            }
        }
        
        /// <summary>
        /// Run PROGRAM
        /// </summary>
        public virtual void Run() {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // The body runs at most once: the first RowLoadData call sets CurrentDataRow to 0, and
            // the next call then returns false.
            for( int i=0; RowLoadData(i); i++) {
               RowInitialize();
               executionControl.ApplicationEvents();
            }
            // Children are shut down while executionControl is still on FormStack; it is removed
            // afterwards.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Terminates each child that was created, then CloseForm closes their forms as well.
        /// </summary>
        public virtual void Terminate() {
            if (ProgDaj_SC_synchronizacji_PROC != null) {
                ProgDaj_SC_synchronizacji_PROC.Terminate();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
            CloseForm();
        }

        public virtual void CloseForm() {
            if (ProgDaj_SC_synchronizacji_PROC != null) {
                ProgDaj_SC_synchronizacji_PROC.CloseForm();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
        }

        /// <summary>
        /// Keys stay disabled while the row loads, and every exit path re-enables them.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            // Because of the constant true, PoolEscKey is never called, and any row after the
            // first ends the loop.
            if( executionControl.CurrentDataRow != -1 && (true || Keyboard.PoolEscKey()) ) { 
                executionControl.DisableKeys = false;
                return false;
            }
            bool result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if( result) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }


        /// <summary>
        /// Every row number is accepted.
        /// </summary>
        private bool DataInitialize( int RowNumber) {
            return true;
        }

        /// <summary>
        /// Forwards the key flag to each existing child and always returns false, whatever the
        /// children report.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if (ProgDaj_SC_synchronizacji_PROC != null) {
                ProgDaj_SC_synchronizacji_PROC.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
                ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
