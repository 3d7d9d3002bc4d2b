/*
 * Measures a symbol and tells whether it is made only of digits. A caller sets PAR_Symbol directly
 * or passes it to Run(string). Run pushes an ExecutionControl onto FormStack.Stack, and
 * TaskInitialize trims the symbol with Strings.STrim and writes RET_Dlugosc and RET_Czy_cyfry_
 * through their properties. Then the control is popped. Each value has a backing field, a dirty
 * flag and an update event, and all three values can also be reached by name through the
 * FieldStack built in RegisterFields.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiAnaliza_symbolu_PROC
{
    /// <summary>
    /// Analyses a symbol PAR_Symbol: its length without the blanks around it (RET_Dlugosc) and whether
    /// it is made of digits only (RET_Czy_cyfry_). Nothing but Program.cs names it, so it does only
    /// what the name says.
    /// </summary>
    public class PlusiAnaliza_symbolu_PROC
    {
        private const string format_PAR_Symbol = "XXXXXXXXXX";
        private const string format_RET_Dlugosc = "##";
        private const string format_RET_Czy_cyfry_ = "X";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public string field_PAR_Symbol = Language.ZeroStr("", format_PAR_Symbol);
        public bool isDirty_PAR_Symbol;
        public event EventHandler eventUpdate_PAR_Symbol;
        public int field_RET_Dlugosc;
        public bool isDirty_RET_Dlugosc;
        public event EventHandler eventUpdate_RET_Dlugosc;
        public bool field_RET_Czy_cyfry_;
        public bool isDirty_RET_Czy_cyfry_;
        public event EventHandler eventUpdate_RET_Czy_cyfry_;

        public PlusiAnaliza_symbolu_PROC() { RegisterFields(); }

        public PlusiAnaliza_symbolu_PROC(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The symbol analysed.</summary>
        public virtual string PAR_Symbol
        {
            get { return field_PAR_Symbol; }
            set
            {
                // The value is normalised with the mask before the comparison, so assigning
                // something that normalises to the current text sets no dirty flag and raises no
                // event.
                if (field_PAR_Symbol != Language.ZeroStr(value, format_PAR_Symbol))
                {
                    field_PAR_Symbol = Language.ZeroStr(value, format_PAR_Symbol);
                    isDirty_PAR_Symbol = true;
                    if (eventUpdate_PAR_Symbol != null) eventUpdate_PAR_Symbol(this, null);
                }
            }
        }

        /// <summary>Its length without blanks around it.</summary>
        public virtual int RET_Dlugosc
        {
            get { return field_RET_Dlugosc; }
            set
            {
                // Only a real change marks the value dirty and raises eventUpdate_RET_Dlugosc;
                // nothing here ever clears the dirty flag.
                if (field_RET_Dlugosc != value)
                {
                    field_RET_Dlugosc = value;
                    isDirty_RET_Dlugosc = true;
                    if (eventUpdate_RET_Dlugosc != null) eventUpdate_RET_Dlugosc(this, null);
                }
            }
        }

        /// <summary>
        /// Text view of RET_Dlugosc formatted with its mask; the setter parses text back through
        /// Language.ValInt and then goes through the RET_Dlugosc setter, so the dirty flag and
        /// event still apply.
        /// </summary>
        public virtual string RET_Dlugosc_String
        {
            get { return Language.Str(RET_Dlugosc, format_RET_Dlugosc); }
            set { RET_Dlugosc = Language.ValInt(value, format_RET_Dlugosc); }
        }

        /// <summary>Whether it is made of digits only.</summary>
        public virtual bool RET_Czy_cyfry_
        {
            get { return field_RET_Czy_cyfry_; }
            set
            {
                if (field_RET_Czy_cyfry_ != value)
                {
                    field_RET_Czy_cyfry_ = value;
                    isDirty_RET_Czy_cyfry_ = true;
                    if (eventUpdate_RET_Czy_cyfry_ != null) eventUpdate_RET_Czy_cyfry_(this, null);
                }
            }
        }

        public virtual string RET_Czy_cyfry__String
        {
            get { return Language.Str(RET_Czy_cyfry_, format_RET_Czy_cyfry_); }
            set { RET_Czy_cyfry_ = Language.ValBool(value, format_RET_Czy_cyfry_); }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // Each registration gives a name, a getter, a setter through the property (dirty flag
            // and event), a second setter that writes the backing field directly, and a reader for
            // the dirty flag.
            reflect.Register("PAR Symbol", null, typeof(string), () => { return PAR_Symbol; }, val => PAR_Symbol = (string)val, val => field_PAR_Symbol = (string)val, () => { return isDirty_PAR_Symbol; });
            reflect.Register("RET Dlugosc", null, typeof(int), () => { return RET_Dlugosc; }, val => RET_Dlugosc = (int)val, val => field_RET_Dlugosc = (int)val, () => { return isDirty_RET_Dlugosc; });
            reflect.Register("RET Czy cyfry", null, typeof(bool), () => { return RET_Czy_cyfry_; }, val => RET_Czy_cyfry_ = (bool)val, val => field_RET_Czy_cyfry_ = (bool)val, () => { return isDirty_RET_Czy_cyfry_; });
        }

        public static PlusiAnaliza_symbolu_PROC Provide(object parentControl)
        {
            return new PlusiAnaliza_symbolu_PROC(parentControl);
        }

        private void TaskInitialize()
        {
            string symbol = Strings.STrim(PAR_Symbol);
            RET_Dlugosc = symbol.Length;
            // The flag starts true only for a non-empty symbol, and the loop clears it at the
            // first non-digit. For example, "  12A" trims to "12A", giving RET_Dlugosc 3 and
            // RET_Czy_cyfry_ false. A symbol that trims to nothing gives 0 and false.
            RET_Czy_cyfry_ = symbol.Length > 0;
            foreach (char sign in symbol)
            {
                // char.IsDigit also accepts non-ASCII Unicode decimal digits. When the flag was
                // false before the run, setting it true and then false here fires
                // eventUpdate_RET_Czy_cyfry_ twice.
                if (!char.IsDigit(sign)) RET_Czy_cyfry_ = false;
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

        public virtual void Run(string ParamPAR_Symbol)
        {
            // Writes the backing field directly, so unlike the PAR_Symbol setter it neither sets
            // isDirty_PAR_Symbol nor raises eventUpdate_PAR_Symbol; a null argument keeps the
            // previous symbol.
            if (ParamPAR_Symbol != null) field_PAR_Symbol = Language.ZeroStr(ParamPAR_Symbol, format_PAR_Symbol);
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
            // Keys are never handled; the caller always gets false.
            return false;
        }
    }
}
