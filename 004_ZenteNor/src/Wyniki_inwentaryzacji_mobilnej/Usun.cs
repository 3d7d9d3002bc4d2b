/*
 * Holds the six key values of a row chosen in the parent Przegladanie program and asks the user to
 * confirm deletion. On a yes it runs LinkQuery_1 with itself as parent, so that program's filter
 * reads these values. Run(...) copies the arguments into the backing fields and calls Run. Run
 * pushes an execution control, runs TaskInitialize for the confirmation, loops over RowLoadData,
 * and then runs TaskFinalize, which queues a view refresh after a yes. Terminate, CloseForm and
 * ProcessKeys pass through to each child program that exists, and the two string values are kept
 * normalized by Language.ZeroStr against their format constants.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Runtime.CompilerServices;
namespace ZenteNor.Wyniki_inwentaryzacji_mobilnej
{
    public class Usun
    {
        /// <summary>
        /// Format strings handed to Language.ZeroStr when the two string parameters are normalized;
        /// the field initializers below apply them to an empty string to get the starting values.
        /// </summary>
        private const string format_PARKodInwMob = "XXX";
        private const string format_PARKodKreskowy = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Set by the property setters only when a normalized value changes, and cleared by
        /// ResetDirty.
        /// </summary>
        public bool isDirty_PARKodInwMob;
        public bool isDirty_PARKodKreskowy;
        [ParentProgram(false, true)]
        public Przegladanie parent;
        /// <summary>
        /// Assigned only after the user confirms, which is why Terminate, CloseForm, ProcessKeys
        /// and TaskFinalize check it for null.
        /// </summary>
        public LinkQuery_1 TaskLinkQuery_1;
        public IiTN_decyzja ProgiTN_decyzja;
        public INacisnietoButtonOK ProgNacisnietoButtonOK;
        private DataRok data_PARRok = new DataRok();
        public string field_PARKodInwMob = Language.ZeroStr("", "XXX");
        private DataKRST data_PARKRST = new DataKRST();
        private DataS_Indeks data_PARNrInw = new DataS_Indeks();
        public string field_PARKodKreskowy = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        private DataSY_zakladu_Z data_PARZakOld = new DataSY_zakladu_Z();
        private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
        public virtual DataRok PARRok => data_PARRok;
        public virtual string FormatPARKodInwMob => format_PARKodInwMob;

        public virtual string PARKodInwMob {
            get {
                return field_PARKodInwMob;
            }

            set {
                // The incoming value is normalized before the comparison, so a value that
                // normalizes to the current one neither marks the field dirty nor raises
                // eventUpdate_PARKodInwMob.
                if (field_PARKodInwMob != Language.ZeroStr(value, format_PARKodInwMob)) {
                    field_PARKodInwMob = Language.ZeroStr(value, format_PARKodInwMob);
                    isDirty_PARKodInwMob = true;
                    if (eventUpdate_PARKodInwMob != null)
                        eventUpdate_PARKodInwMob(this, null);
                }
            }
        }

        public virtual DataKRST PARKRST => data_PARKRST;

        public virtual DataS_Indeks PARNrInw => data_PARNrInw;

        public virtual string FormatPARKodKreskowy => format_PARKodKreskowy;

        public virtual string PARKodKreskowy {
            get {
                return field_PARKodKreskowy;
            }

            set {
                // Same rule as PARKodInwMob: only a change after normalization stores the value,
                // sets the dirty flag and raises eventUpdate_PARKodKreskowy.
                if (field_PARKodKreskowy != Language.ZeroStr(value, format_PARKodKreskowy)) {
                    field_PARKodKreskowy = Language.ZeroStr(value, format_PARKodKreskowy);
                    isDirty_PARKodKreskowy = true;
                    if (eventUpdate_PARKodKreskowy != null)
                        eventUpdate_PARKodKreskowy(this, null);
                }
            }
        }

        public virtual DataSY_zakladu_Z PARZakOld => data_PARZakOld;

        public virtual DataTak_Nie_P vOK => data_vOK;

        public event EventHandler eventUpdate_PARKodInwMob;

        public event EventHandler eventUpdate_PARKodKreskowy;

        public Usun()
        {
            RegisterFields();
        }

        public Usun(Przegladanie parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Each parameter is registered under its property name. The two plain strings get four
        /// delegates: a getter, a setter through the property (normalizing, dirty flag, event), a
        /// raw setter that writes the field with no normalization or event, and a dirty-flag query.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            data_PARRok.Register(reflect, "PARRok");
            reflect.Register("PARKodInwMob", null, typeof(string), () => {
                return PARKodInwMob;
            }, val => {
                PARKodInwMob = (string)val;
            }, val => {
                field_PARKodInwMob = (string)val;
            }, () => {
                return isDirty_PARKodInwMob;
            });
            data_PARKRST.Register(reflect, "PARKRST");
            data_PARNrInw.Register(reflect, "PARNrInw");
            reflect.Register("PARKodKreskowy", null, typeof(string), () => {
                return PARKodKreskowy;
            }, val => {
                PARKodKreskowy = (string)val;
            }, val => {
                field_PARKodKreskowy = (string)val;
            }, () => {
                return isDirty_PARKodKreskowy;
            });
            data_PARZakOld.Register(reflect, "PARZakOld");
            data_vOK.Register(reflect, "vOK");
        }

        /// <summary>
        /// Clears the dirty flags of all seven registered values, including those held inside the
        /// Data objects.
        /// </summary>
        private void ResetDirty()
        {
            PARRok.isDirty_Rok = false;
            isDirty_PARKodInwMob = false;
            PARKRST.isDirty_KRST = false;
            PARNrInw.isDirty_S_Indeks = false;
            isDirty_PARKodKreskowy = false;
            PARZakOld.isDirty_SY_zakladu_Z = false;
            vOK.isDirty_Tak_Nie_P = false;
        }

        public static Usun Provide(Przegladanie parentControl)
        {
            return new Usun(parentControl);
        }

        /// <summary>
        /// The current vOK value goes to the decision program along with the prompt, and its answer
        /// replaces vOK. Only a yes creates and runs LinkQuery_1, which reads PARRok,
        /// PARKodKreskowy and the other parameters through its parent field.
        /// </summary>
        private void TaskInitialize()
        {
            ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
            ProgiTN_decyzja.Run("Usunąć?", vOK.Tak_Nie_P);
            vOK.Tak_Nie_P = ProgiTN_decyzja.Odpowiedz;
            if (vOK.Tak_Nie_P) {
                TaskLinkQuery_1 = LinkQuery_1.Provide(this);
                TaskLinkQuery_1.Run();
            }
        }

        private void TaskFinalize()
        {
            // Runs the query here if TaskInitialize did not, then puts EventViewRefresh on the
            // keyboard queue.
            if (vOK.Tak_Nie_P) {
                if (TaskLinkQuery_1 == null) {
                    TaskLinkQuery_1 = LinkQuery_1.Provide(this);
                    TaskLinkQuery_1.Run();
                }
                Keyboard.KeyPut(EventDefs.EventViewRefresh);
            }
        }

        /// <summary>
        /// The execution control is pushed before TaskInitialize and removed only after
        /// TaskFinalize and Terminate have run.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
                executionControl.ApplicationEvents();
            }
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Writes straight to the backing fields, so no dirty flags are set and no update events
        /// fire. A null int argument keeps the value already held, while the string arguments
        /// always pass through Language.ZeroStr with their formats.
        /// </summary>
        public virtual void Run(int? ParamPARRok, string ParamPARKodInwMob, int? ParamPARKRST, string ParamPARNrInw, string ParamPARKodKreskowy, int? ParamPARZakOld)
        {
            if (ParamPARRok != null) {
                PARRok.field_Rok = (int)ParamPARRok;
            }

            field_PARKodInwMob = Language.ZeroStr(ParamPARKodInwMob, FormatPARKodInwMob);
            if (ParamPARKRST != null) {
                PARKRST.field_KRST = (int)ParamPARKRST;
            }

            PARNrInw.field_S_Indeks = Language.ZeroStr(ParamPARNrInw, PARNrInw.FormatS_Indeks);
            field_PARKodKreskowy = Language.ZeroStr(ParamPARKodKreskowy, FormatPARKodKreskowy);
            if (ParamPARZakOld != null) {
                PARZakOld.field_SY_zakladu_Z = (int)ParamPARZakOld;
            }

            Run();
        }

        /// <summary>
        /// Terminates only the child programs that are non-null.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskLinkQuery_1 != null) {
                TaskLinkQuery_1.Terminate();
            }

            if (ProgiTN_decyzja != null) {
                ProgiTN_decyzja.Terminate();
            }

            if (ProgNacisnietoButtonOK != null) {
                ProgNacisnietoButtonOK.Terminate();
            }
        }

        public virtual void CloseForm()
        {
            if (TaskLinkQuery_1 != null) {
                TaskLinkQuery_1.CloseForm();
            }

            if (ProgiTN_decyzja != null) {
                ProgiTN_decyzja.CloseForm();
            }

            if (ProgNacisnietoButtonOK != null) {
                ProgNacisnietoButtonOK.CloseForm();
            }
        }

        /// <summary>
        /// DataInitialize runs and CurrentDataRow is set before the escape check; dirty flags are
        /// cleared and keys re-enabled on both return paths.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool retVal = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool WynikPlik = true;
            WynikPlik = WynikPlik || Keyboard.PoolEscKey();
            if (retVal && !WynikPlik) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }

            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Reads no data and reports every row number as available.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        /// <summary>
        /// Forwards the flag to each existing child, ignores their results and returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskLinkQuery_1 != null) {
                TaskLinkQuery_1.ProcessKeys(sendKeyBack);
            }

            if (ProgiTN_decyzja != null) {
                ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            }

            if (ProgNacisnietoButtonOK != null) {
                ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
            }

            return false;
        }
    }
}
