/*
 * Finds the synchronization folder through a child program and builds the path of "infraADM.exe"
 * inside it. If that program exists, it starts it with the current user's name, uppercased and
 * wrapped in "@" signs, as its argument. If not, a second child program shows a message naming the
 * missing path. All of this happens once, in TaskInitialize, before Run's row loop. The loop only
 * processes application events, after which Terminate closes whichever child programs were
 * created.
 */
using System;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Attribute;

using RalsaDex;
namespace ZenteNor.Uprawnienia_CSharp_PR {
    
    /// <summary>
    /// <para>C no EDIT</para><para>f 1# 'v-SC Zrodlo'}2#Pelny_plik</para><para>f 2#'v-Program'}61#Pelny_plik</para><para>X 3# 'v-Jest program'}25#0</para><para>c 0# 't002_1'}10#6#1.15</para><para>G 2000# 'Obsługa'}55#21|P|I|10|10|E|'007_2'|U|1<54#1</para><para>T [# 'Tabela'}51#3001|I|1|10|10|E|'008_1'<54#1</para><para>S 1# '{wyjdź'}53#7|NE|F2<54#2</para>
    /// </summary>
    public class Uprawnienia_CSharp_PR: ZenteNor.AllPrograms.IUprawnienia_CSharp_PR {
        /// <summary>
        /// Created by every Run call and held on FormStack until Run ends; RowLoadData uses its
        /// CurrentDataRow and DisableKeys.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Registry exposing "v-SC Zrodlo", "v-Program" and "v-Jest program" by name, filled in
        /// RegisterFields.
        /// </summary>
        public FieldStack reflect;
        private const String format_v_Jest_program = "X";
        public bool field_v_Jest_program;
        /// <summary>
        /// Raised by the setter only on a real change, and cleared by ResetDirty after a row load.
        /// </summary>
        public bool isDirty_v_Jest_program;
        /// <summary>
        /// Parent Control or Program</summary>
        [ParentProgram( true, true)]
        public object parent;
        /// <summary>
        /// These stay null until TaskInitialize fills them; the message program is created only
        /// when infraADM.exe is missing, which is why later calls null-check both.
        /// </summary>
        public ZenteNor.AllPrograms.IDaj_SC_synchronizacji_PROC ProgDaj_SC_synchronizacji_PROC;
        public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        /// <summary>
        /// Synchronization folder; its trimmed text is prefixed directly to the file name, so it
        /// needs a trailing separator.
        /// </summary>
        private DataPelny_plik data_v_SC_Zrodlo = new DataPelny_plik();
        /// <summary>
        /// Full path of infraADM.exe, derived in TaskInitialize from the synchronization folder.
        /// </summary>
        private DataPelny_plik data_v_Program = new DataPelny_plik();
        /// <summary>
        /// Both constructors register the fields, so reflect always exists after construction.
        /// </summary>
        public Uprawnienia_CSharp_PR() {
            RegisterFields();
        }
        public Uprawnienia_CSharp_PR(object parentControl) {
            this.parent = parentControl;
            RegisterFields();
        }
        public virtual DataPelny_plik v_SC_Zrodlo { get {
            return data_v_SC_Zrodlo;
        } }
        public virtual DataPelny_plik v_Program { get {
            return data_v_Program;
        } }
        public virtual String Formatv_Jest_program{ get {
           return format_v_Jest_program; 
        } }
        public virtual bool v_Jest_program { get {
            return field_v_Jest_program;
        } 
            // Unchanged values neither mark the field dirty nor raise eventUpdate_v_Jest_program.
            set {
                if (field_v_Jest_program != value) {
                    field_v_Jest_program = value;
                    isDirty_v_Jest_program = true;
                    if (eventUpdate_v_Jest_program != null) {
                        eventUpdate_v_Jest_program(this, null);
                    }
                }
            }
        }
        public virtual String v_Jest_program_String { get {
            return Language.Str((object)v_Jest_program, format_v_Jest_program);
        } 
            // Goes through the bool setter, so parsed text still triggers dirty tracking and the
            // event.
            set {
                v_Jest_program = Language.ValBool(value, format_v_Jest_program);
            }
        }
        public event EventHandler eventUpdate_v_Jest_program;
        private void RegisterFields() {
            this.reflect = new FieldStack( this, true);
            data_v_SC_Zrodlo.Register( reflect, "v-SC Zrodlo");
            data_v_Program.Register( reflect, "v-Program");
            // The setter lambda goes through the property, while the third lambda writes the
            // backing field directly without the dirty flag or the event.
            reflect.Register("v-Jest program", null, typeof(bool), () => {
                return v_Jest_program;
            }, (Object val) => {
                v_Jest_program = (bool)val;
            }, (Object val) => {
                field_v_Jest_program = (bool)val;
            }, () => {
                return isDirty_v_Jest_program;
            });
        }
        /// <summary>
        /// Clears the dirty flags of all three registered fields.
        /// </summary>
        private void ResetDirty() {
            v_SC_Zrodlo.isDirty_Pelny_plik = false;
            v_Program.isDirty_Pelny_plik = false;
            isDirty_v_Jest_program = false;
        }
        public static Uprawnienia_CSharp_PR Provide(object parentControl) {
            return new Uprawnienia_CSharp_PR(parentControl);
        }
        /// <summary>
        /// The sync program receives the current folder and returns the folder that replaces it;
        /// the later path building depends on this order.
        /// </summary>
        private void TaskInitialize() {
            ProgDaj_SC_synchronizacji_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_SC_synchronizacji_PROC>(this);
            ProgDaj_SC_synchronizacji_PROC.Run(v_SC_Zrodlo.Pelny_plik);
            v_SC_Zrodlo.Pelny_plik = ProgDaj_SC_synchronizacji_PROC.RET_SciezkaDoSynchro.Pelny_plik;
            // A folder of "D:\sync\" gives "D:\sync\infraADM.exe".
            v_Program.Pelny_plik = Strings.STrim(v_SC_Zrodlo.Pelny_plik)+"infraADM.exe";
            v_Jest_program = Files.Exists(v_Program.Pelny_plik);
            if(v_Jest_program) { 
                // A user name "abc" gives the command line "D:\sync\infraADM.exe @ABC@"; the name
                // is uppercased before trimming.
                External.ExternalProgramCall(Strings.STrim(v_Program.Pelny_plik)+" @"+Strings.STrim(KMPRuntime.Auth.Users.User(0).ToUpper())+"@");
            }
            if( !v_Jest_program) { 
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Brak programu do nadawania uprawnień !!!&"+Strings.STrim(v_Program.Pelny_plik));
            }
        }
        
        /// <summary>
        /// Run PROGRAM
        /// </summary>
        public virtual void Run() {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            // The loop body runs at most once, because the first RowLoadData call sets
            // CurrentDataRow to 0 and the next call returns false.
            for( int i=0; RowLoadData(i); i++) {
               executionControl.ApplicationEvents();
            }
            // Children are terminated before executionControl leaves FormStack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Terminates each created child, then calls CloseForm to close their forms.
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
        /// Disables keys for the duration of the load and re-enables them on every return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            // The constant true short-circuits the check, so Escape is never polled and any row
            // after the first stops the loop.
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
        /// Accepts every row number.
        /// </summary>
        private bool DataInitialize( int RowNumber) {
            return true;
        }

        /// <summary>
        /// Passes the flag on to each existing child and returns false regardless of their results.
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
