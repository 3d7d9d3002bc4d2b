/*
 * Pads the text in RET_Tekst out to the width PAR_Szer with the fill string PAR_Znak, putting part
 * of the fill in front of the trimmed text and the rest after it. Callers set the inputs through
 * the properties or the Run overloads. Run then puts an ExecutionControl on FormStack, builds the
 * result in TaskInitialize, makes one RowLoadData call that ends the row loop, and takes the
 * control off the stack again. Each property setter normalizes the value, sets a dirty flag and
 * raises its update event only on a real change. The FieldStack built in both constructors reaches
 * the same values by name.
 */
namespace ZenteNor.PlusCentruj_tekst_PROC
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using ZenteNor.AllPrograms;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Database;
    using KMPRuntime.Attribute;

    public class PlusCentruj_tekst_PROC : IPlusCentruj_tekst_PROC
    {
        /// <summary>
        /// Each format constant is passed to the Language conversions for its field and is returned
        /// unchanged by the matching Format property.
        /// </summary>
        private const string format_RET_Tekst = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_PAR_Szer = "###";
        private const string format_PAR_Szeroki_Wydruk = "X";
        private const string format_PAR_Znak = "X";

        // Parameters
        public string field_RET_Tekst = Language.ZeroStr("", format_RET_Tekst);
        /// <summary>
        /// Defaults to 0, so without a width neither padding count can be positive and
        /// TaskInitialize only trims the text.
        /// </summary>
        public int field_PAR_Szer;
        public bool field_PAR_Szeroki_Wydruk;
        public string field_PAR_Znak = Language.ZeroStr("", format_PAR_Znak);

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        // Dirty variables
        public bool isDirty_RET_Tekst;
        /// <summary>
        /// Set by the property setters when a value changes; ResetDirty clears all four, and
        /// RowLoadData calls it after the row is initialized.
        /// </summary>
        public bool isDirty_PAR_Szer;
        public bool isDirty_PAR_Szeroki_Wydruk;
        public bool isDirty_PAR_Znak;

        /// <summary>
        /// Filled only by the one-argument constructor, which Provide uses.
        /// </summary>
        [ParentProgram(true, true)] public object parent;

        // Parameters
        public event EventHandler eventUpdate_RET_Tekst;
        /// <summary>
        /// Raised with null EventArgs, and only when the stored value actually changes.
        /// </summary>
        public event EventHandler eventUpdate_PAR_Szer;
        public event EventHandler eventUpdate_PAR_Szeroki_Wydruk;
        public event EventHandler eventUpdate_PAR_Znak;

        /// <summary>
        /// Both constructors register the fields, so reflect exists before any Run or by-name
        /// access.
        /// </summary>
        public PlusCentruj_tekst_PROC() { RegisterFields(); }

        public PlusCentruj_tekst_PROC(object parentControl) { parent = parentControl; RegisterFields(); }

        // Parameters

        public virtual string FormatRET_Tekst
        {
            get
            {
                return format_RET_Tekst;
            }
        }

        public virtual string RET_Tekst
        {
            get
            {
                return field_RET_Tekst;
            }
            set
            {
                // The incoming value is normalized before the comparison, so a value that ZeroStr
                // maps to the current text neither sets the dirty flag nor raises the event.
                if (field_RET_Tekst != Language.ZeroStr(value, format_RET_Tekst))
                {
                    field_RET_Tekst = Language.ZeroStr(value, format_RET_Tekst);
                    isDirty_RET_Tekst = true;
                    if (eventUpdate_RET_Tekst != null) eventUpdate_RET_Tekst(this, null);
                }
            }
        }

        public virtual string FormatPAR_Szer
        {
            get
            {
                return format_PAR_Szer;
            }
        }

        public virtual int PAR_Szer
        {
            get
            {
                return field_PAR_Szer;
            }
            set
            {
                if (field_PAR_Szer != value)
                {
                    field_PAR_Szer = value;
                    isDirty_PAR_Szer = true;
                    if (eventUpdate_PAR_Szer != null) eventUpdate_PAR_Szer(this, null);
                }
            }
        }

        public virtual string PAR_Szer_String
        {
            get
            {
                return Language.Str(PAR_Szer, format_PAR_Szer);
            }
            set
            {
                // Assigns through PAR_Szer, so the text form gets the same change detection, dirty
                // flag and event as the int property.
                PAR_Szer = Language.ValInt(value, format_PAR_Szer);
            }
        }

        public virtual string FormatPAR_Szeroki_Wydruk
        {
            get
            {
                return format_PAR_Szeroki_Wydruk;
            }
        }

        public virtual bool PAR_Szeroki_Wydruk
        {
            get
            {
                return field_PAR_Szeroki_Wydruk;
            }
            set
            {
                if (field_PAR_Szeroki_Wydruk != value)
                {
                    field_PAR_Szeroki_Wydruk = value;
                    isDirty_PAR_Szeroki_Wydruk = true;
                    if (eventUpdate_PAR_Szeroki_Wydruk != null) eventUpdate_PAR_Szeroki_Wydruk(this, null);
                }
            }
        }

        public virtual string PAR_Szeroki_Wydruk_String
        {
            get
            {
                return Language.Str(PAR_Szeroki_Wydruk, format_PAR_Szeroki_Wydruk);
            }
            set
            {
                // Parses with the one-character mask and assigns through the bool property, so a
                // change is flagged and reported.
                PAR_Szeroki_Wydruk = Language.ValBool(value, format_PAR_Szeroki_Wydruk);
            }
        }

        public virtual string FormatPAR_Znak
        {
            get
            {
                return format_PAR_Znak;
            }
        }

        public virtual string PAR_Znak
        {
            get
            {
                return field_PAR_Znak;
            }
            set
            {
                // PAR_Znak is not set by any Run overload; it keeps its ZeroStr default unless it
                // is assigned through this property or through reflect.
                if (field_PAR_Znak != Language.ZeroStr(value, format_PAR_Znak))
                {
                    field_PAR_Znak = Language.ZeroStr(value, format_PAR_Znak);
                    isDirty_PAR_Znak = true;
                    if (eventUpdate_PAR_Znak != null) eventUpdate_PAR_Znak(this, null);
                }
            }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // Each registration supplies a name, the type, a getter, a setter that goes through
            // the property (dirty flag and event), a setter that writes the raw field and skips
            // both, and a reader for the dirty flag.
            reflect.Register("RET Tekst", null, typeof(string), () => { return RET_Tekst; }, val => RET_Tekst = (string)val, val => field_RET_Tekst = (string)val, () => { return isDirty_RET_Tekst; });
            reflect.Register("PAR Szer", null, typeof(int), () => { return PAR_Szer; }, val => PAR_Szer = (int)val, val => field_PAR_Szer = (int)val, () => { return isDirty_PAR_Szer; });
            reflect.Register("PAR Szeroki Wydruk", null, typeof(bool), () => { return PAR_Szeroki_Wydruk; }, val => PAR_Szeroki_Wydruk = (bool)val, val => field_PAR_Szeroki_Wydruk = (bool)val, () => { return isDirty_PAR_Szeroki_Wydruk; });
            reflect.Register("PAR Znak", null, typeof(string), () => { return PAR_Znak; }, val => PAR_Znak = (string)val, val => field_PAR_Znak = (string)val, () => { return isDirty_PAR_Znak; });
        }

        /// <summary>
        /// Clearing the flags here means values set before or during initialization are not
        /// reported as pending changes.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_RET_Tekst = false;
            isDirty_PAR_Szer = false;
            isDirty_PAR_Szeroki_Wydruk = false;
            isDirty_PAR_Znak = false;
        }

        public static PlusCentruj_tekst_PROC Provide(object parentControl)
        {
            return new PlusCentruj_tekst_PROC(parentControl);
        }

        private void TaskInitialize()
        {
            // Every assignment here goes through the RET_Tekst setter, so each step that changes
            // the text sets the dirty flag and can raise eventUpdate_RET_Tekst, up to three times
            // per run.
            RET_Tekst = Strings.STrim(RET_Tekst);
            // Leading count = max(0, div(PAR_Szer − trimmed length, 4 if wide print else 2)). For
            // example, with width 10, a trimmed text 4 long and narrow print, div(6, 2) gives 3
            // fill strings in front; with wide print, div(6, 4) is used instead. A width below the
            // text length is held at 0 by the Max.
            RET_Tekst = Strings.Repeat(PAR_Znak, (int)Numbers.Max(new decimal(0), Numbers.div(PAR_Szer - Strings.SLength(Strings.STrim(RET_Tekst)), (PAR_Szeroki_Wydruk) ? 4 : 2))) + Strings.STrim(RET_Tekst);
            // The trailing fill makes up the rest: width minus the right-trimmed length so far. In
            // the example the text is now 7 long, so 3 more fill strings are appended to reach 10.
            // Max again keeps the count from going negative.
            RET_Tekst = Strings.RightTrim(RET_Tekst) + Strings.Repeat(PAR_Znak, Numbers.Max(0, PAR_Szer - Strings.SLength(Strings.RightTrim(RET_Tekst))));
        }

        /// <summary>
        /// Order matters: the control is registered before TaskInitialize and removed only after
        /// Terminate.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            // On the first call RowLoadData returns false, so the loop body and ApplicationEvents
            // do not run.
            for (int i = 0; RowLoadData(i); i++)
            {
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Writes the backing fields directly, so no dirty flag or event is raised. A null width
        /// keeps the earlier value, and PAR_Szeroki_Wydruk is left unchanged.
        /// </summary>
        public virtual void Run(string ParamRET_Tekst, int? ParamPAR_Szer)
        {
            field_RET_Tekst = Language.ZeroStr(ParamRET_Tekst, FormatRET_Tekst);
            if (ParamPAR_Szer != null) field_PAR_Szer = ParamPAR_Szer.Value;
            Run();
        }

        /// <summary>
        /// Same as the two-argument form, but a non-null third argument also sets the wide-print
        /// flag before Run.
        /// </summary>
        public virtual void Run(string ParamRET_Tekst, int? ParamPAR_Szer, bool? ParamPAR_Szeroki_Wydruk)
        {
            field_RET_Tekst = Language.ZeroStr(ParamRET_Tekst, FormatRET_Tekst);
            if (ParamPAR_Szer != null) field_PAR_Szer = ParamPAR_Szer.Value;
            if (ParamPAR_Szeroki_Wydruk != null) field_PAR_Szeroki_Wydruk = ParamPAR_Szeroki_Wydruk.Value;
            Run();
        }

        /// <summary>
        /// Virtual hook that Run calls after the loop and before the control leaves FormStack.
        /// </summary>
        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// DataInitialize returns true and processThisRow is fixed at true, so the path taken
        /// clears the dirty flags, re-enables keys and returns false, which stops the loop in Run.
        /// Keys stay disabled only while the row is being set up.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool rowChanged = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool processThisRow = true;
            if (rowChanged)
            {
                if (!processThisRow)
                {
                    ResetDirty();
                    executionControl.DisableKeys = false;
                    return true;
                }
                else
                {
                    ResetDirty();
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// There is no data source to read, so every row counts as changed.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        /// <summary>
        /// Always reports that no key was handled.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
