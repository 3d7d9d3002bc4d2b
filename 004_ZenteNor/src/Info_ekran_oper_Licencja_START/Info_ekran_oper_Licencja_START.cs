/*
 * Shows the message that no valid licence is present, with the day count set to zero, and opens no
 * window of its own. Run pushes an ExecutionControl on the form stack and runs TaskInitialize,
 * which sets v_ZA_ILE_DNI and runs the IPlusiKomunikat_Plus_zabezp_ program from ClassRepository,
 * then pops it again. v PROGRAM, v ZA ILE DNI and v POM DATA are registered with a FieldStack
 * under those names. The first two carry a getter, a setter, a raw setter and a dirty flag.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.Info_ekran_oper_Licencja_START
{
    /// <summary>
    /// The operator's licence notice at the start (info ekran, licencja). The licence check stays in
    /// force and no key is made or read for it: no valid licence is found, so no days are left
    /// (v_ZA_ILE_DNI 0) and it says that no valid licence is present.
    /// </summary>
    public class Info_ekran_oper_Licencja_START : IInfo_ekran_oper_Licencja_START
    {
        private const string format_v_PROGRAM = "XXXXXXXXXXXXXXXXXXXX";
        private const string format_v_ZA_ILE_DNI = "####";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public string field_v_PROGRAM = Language.ZeroStr("", format_v_PROGRAM);
        public bool isDirty_v_PROGRAM;
        public event EventHandler eventUpdate_v_PROGRAM;
        public int field_v_ZA_ILE_DNI;
        public bool isDirty_v_ZA_ILE_DNI;
        public event EventHandler eventUpdate_v_ZA_ILE_DNI;
        private RalsaDex.DataData data_v_POM_DATA = new RalsaDex.DataData();

        public Info_ekran_oper_Licencja_START() { RegisterFields(); }

        public Info_ekran_oper_Licencja_START(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The program the licence is for.</summary>
        public virtual string v_PROGRAM
        {
            get { return field_v_PROGRAM; }
            set
            {
                // The value is normalised with ZeroStr before comparing, so assigning the same
                // text again leaves isDirty_v_PROGRAM false and raises no event.
                if (field_v_PROGRAM != Language.ZeroStr(value, format_v_PROGRAM))
                {
                    field_v_PROGRAM = Language.ZeroStr(value, format_v_PROGRAM);
                    isDirty_v_PROGRAM = true;
                    if (eventUpdate_v_PROGRAM != null) eventUpdate_v_PROGRAM(this, null);
                }
            }
        }

        /// <summary>Days left of the licence; none here.</summary>
        public virtual int v_ZA_ILE_DNI
        {
            get { return field_v_ZA_ILE_DNI; }
            set
            {
                // The field starts at 0, so setting it to 0 in TaskInitialize on a new instance
                // changes nothing: no dirty flag and no eventUpdate_v_ZA_ILE_DNI.
                if (field_v_ZA_ILE_DNI != value)
                {
                    field_v_ZA_ILE_DNI = value;
                    isDirty_v_ZA_ILE_DNI = true;
                    if (eventUpdate_v_ZA_ILE_DNI != null) eventUpdate_v_ZA_ILE_DNI(this, null);
                }
            }
        }

        /// <summary>
        /// Text form of v_ZA_ILE_DNI in the #### format. The setter parses with ValInt and goes
        /// through the v_ZA_ILE_DNI setter, so a changed number marks the field dirty and raises
        /// the event.
        /// </summary>
        public virtual string v_ZA_ILE_DNI_String
        {
            get { return Language.Str(v_ZA_ILE_DNI, format_v_ZA_ILE_DNI); }
            set { v_ZA_ILE_DNI = Language.ValInt(value, format_v_ZA_ILE_DNI); }
        }

        /// <summary>Date the licence runs out; none here.</summary>
        public virtual RalsaDex.DataData v_POM_DATA
        {
            get { return data_v_POM_DATA; }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // Each registration gives two setters. The property setter marks the field dirty and
            // raises the update event. The second writes the backing field directly and does
            // neither.
            reflect.Register("v PROGRAM", null, typeof(string), () => { return v_PROGRAM; }, val => v_PROGRAM = (string)val, val => field_v_PROGRAM = (string)val, () => { return isDirty_v_PROGRAM; });
            reflect.Register("v ZA ILE DNI", null, typeof(int), () => { return v_ZA_ILE_DNI; }, val => v_ZA_ILE_DNI = (int)val, val => field_v_ZA_ILE_DNI = (int)val, () => { return isDirty_v_ZA_ILE_DNI; });
            // v_POM_DATA has only a getter, so the registered DataData object stays the same one
            // for the life of the task.
            data_v_POM_DATA.Register(reflect, "v POM DATA");
        }

        public static Info_ekran_oper_Licencja_START Provide(object parentControl)
        {
            return new Info_ekran_oper_Licencja_START(parentControl);
        }

        private void TaskInitialize()
        {
            v_ZA_ILE_DNI = 0;
            ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this).Run("Brak ważnej licencji", true);
        }

        public virtual void Run()
        {
            // This control is on the form stack only while TaskInitialize runs, so the message
            // program is called while this task is on the stack.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// There is no window and no key handling here, so this always returns false, and Terminate
        /// and CloseForm do nothing.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
