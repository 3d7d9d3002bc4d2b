/*
 * Finds the widest line of a text file. Run pushes an ExecutionControl, and TaskInitialize resets
 * RET_Max_szer to 0, reads the file named by the trimmed P_Plik and keeps the largest
 * right-trimmed line length; Terminate then runs and the control is popped. Inputs come either
 * through the P_Plik property or through the Run overload, which seeds the backing fields. Both
 * values are registered by name in the reflect FieldStack, and writes made through the properties
 * set dirty flags and raise update events.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.IO;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiMax_szerokosc_wydruku_PROC
{
    /// <summary>
    /// The widest line of a printout file P_Plik (maksymalna szerokość wydruku), trailing blanks not
    /// counted, into RET_Max_szer; 0 when the file is missing. Nothing but Program.cs names it, so it
    /// does what the name says.
    /// </summary>
    public class PlusiMax_szerokosc_wydruku_PROC
    {
        private const string format_P_Plik = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_RET_Max_szer = "###";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public string field_P_Plik = Language.ZeroStr("", format_P_Plik);
        public bool isDirty_P_Plik;
        public event EventHandler eventUpdate_P_Plik;
        public int field_RET_Max_szer;
        public bool isDirty_RET_Max_szer;
        public event EventHandler eventUpdate_RET_Max_szer;

        public PlusiMax_szerokosc_wydruku_PROC() { RegisterFields(); }

        public PlusiMax_szerokosc_wydruku_PROC(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The printout file.</summary>
        public virtual string P_Plik
        {
            get { return field_P_Plik; }
            set
            {
                // The normalized form is compared, so assigning an equal path raises no event.
                if (field_P_Plik != Language.ZeroStr(value, format_P_Plik))
                {
                    field_P_Plik = Language.ZeroStr(value, format_P_Plik);
                    isDirty_P_Plik = true;
                    if (eventUpdate_P_Plik != null) eventUpdate_P_Plik(this, null);
                }
            }
        }

        /// <summary>Width of its widest line.</summary>
        public virtual int RET_Max_szer
        {
            get { return field_RET_Max_szer; }
            set
            {
                // TaskInitialize writes through this property on every new maximum, so
                // eventUpdate_RET_Max_szer can fire several times in one Run, once for each
                // increase.
                if (field_RET_Max_szer != value)
                {
                    field_RET_Max_szer = value;
                    isDirty_RET_Max_szer = true;
                    if (eventUpdate_RET_Max_szer != null) eventUpdate_RET_Max_szer(this, null);
                }
            }
        }

        public virtual string RET_Max_szer_String
        {
            get { return Language.Str(RET_Max_szer, format_RET_Max_szer); }
            set { RET_Max_szer = Language.ValInt(value, format_RET_Max_szer); }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // The property setter normalizes, marks the value dirty and raises its event; the raw
            // setter writes the field alone.
            reflect.Register("P Plik", null, typeof(string), () => { return P_Plik; }, val => P_Plik = (string)val, val => field_P_Plik = (string)val, () => { return isDirty_P_Plik; });
            reflect.Register("RET Max szer", null, typeof(int), () => { return RET_Max_szer; }, val => RET_Max_szer = (int)val, val => field_RET_Max_szer = (int)val, () => { return isDirty_RET_Max_szer; });
        }

        public static PlusiMax_szerokosc_wydruku_PROC Provide(object parentControl)
        {
            return new PlusiMax_szerokosc_wydruku_PROC(parentControl);
        }

        private void TaskInitialize()
        {
            // Resetting first makes a missing file, or a file with no lines, give 0 rather than a
            // width left over from an earlier Run or from the Run overload.
            RET_Max_szer = 0;
            // Blanks around the name are stripped here and again before reading, so both calls see
            // the same path.
            if (!File.Exists(Strings.STrim(P_Plik))) return;
            // File.ReadAllLines loads the whole file at once. A file that exists but cannot be
            // read makes it throw, and the exception leaves Run.
            foreach (string line in File.ReadAllLines(Strings.STrim(P_Plik)))
            {
                // Example: the lines "abc" plus two blanks, "hello", and an empty line give 3, 5
                // and 0, so RET_Max_szer ends at 5.
                RET_Max_szer = Math.Max(RET_Max_szer, Strings.RightTrim(line).Length);
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(string ParamP_Plik, int? ParamRET_Max_szer)
        {
            if (ParamP_Plik != null) field_P_Plik = Language.ZeroStr(ParamP_Plik, format_P_Plik);
            // Null keeps the current value, and a non-null one is written raw with no event. A
            // seeded RET_Max_szer is discarded by the reset to 0.
            if (ParamRET_Max_szer != null) field_RET_Max_szer = ParamRET_Max_szer.Value;
            Run();
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
