/*
 * Stands where a licence-entry cipher is expected through IPlusiSzyfr_stringu_NR_PROC. Run pushes
 * an ExecutionControl, and TaskInitialize blanks RET_Wynik_il_znaPlus5 and shows a no-licence
 * message through an IPlusiKomunikat_Plus_zabezp_ obtained from ClassRepository.Repository;
 * Terminate then runs and the control is popped. Its four values can be set through the
 * properties, by name through the reflect FieldStack, or through the Run overload, which seeds the
 * backing fields. Every Run ends with the same blank result and the same message.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiSzyfr_stringu_NR_PROC
{
    /// <summary>
    /// The cipher of the licence entries (F5_Wpis_LICENCJI, F8_Czas decipher licence keys with it). The
    /// licence check stays in force and no key is made or read for it: this cipher is not given, so it
    /// ciphers nothing, leaves RET_Wynik_il_znaPlus5 blank and says that no valid licence is present.
    /// </summary>
    public class PlusiSzyfr_stringu_NR_PROC : IPlusiSzyfr_stringu_NR_PROC
    {
        private const string format_P_String = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_RET_Wynik_il_znaPlus5 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// Used only by P_Deszyfr_String, through Language.Str and Language.ValBool.
        /// </summary>
        private const string format_P_Deszyfr = "X";
        private const string format_P_Ilosc_znakow_5 = "###";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public string field_P_String = Language.ZeroStr("", format_P_String);
        public bool isDirty_P_String;
        public event EventHandler eventUpdate_P_String;
        /// <summary>
        /// Starts blank in its own format, so the blanking in TaskInitialize raises no event unless
        /// the field was seeded or set before.
        /// </summary>
        public string field_RET_Wynik_il_znaPlus5 = Language.ZeroStr("", format_RET_Wynik_il_znaPlus5);
        public bool isDirty_RET_Wynik_il_znaPlus5;
        public event EventHandler eventUpdate_RET_Wynik_il_znaPlus5;
        public bool field_P_Deszyfr;
        public bool isDirty_P_Deszyfr;
        public event EventHandler eventUpdate_P_Deszyfr;
        public int field_P_Ilosc_znakow_5;
        public bool isDirty_P_Ilosc_znakow_5;
        public event EventHandler eventUpdate_P_Ilosc_znakow_5;

        public PlusiSzyfr_stringu_NR_PROC() { RegisterFields(); }

        public PlusiSzyfr_stringu_NR_PROC(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The text to cipher or decipher.</summary>
        public virtual string P_String
        {
            get { return field_P_String; }
            set
            {
                // The value is normalized before the comparison, so an equal text leaves the dirty
                // flag and the event alone.
                if (field_P_String != Language.ZeroStr(value, format_P_String))
                {
                    field_P_String = Language.ZeroStr(value, format_P_String);
                    isDirty_P_String = true;
                    if (eventUpdate_P_String != null) eventUpdate_P_String(this, null);
                }
            }
        }

        /// <summary>The result; stays blank.</summary>
        public virtual string RET_Wynik_il_znaPlus5
        {
            get { return field_RET_Wynik_il_znaPlus5; }
            set
            {
                if (field_RET_Wynik_il_znaPlus5 != Language.ZeroStr(value, format_RET_Wynik_il_znaPlus5))
                {
                    field_RET_Wynik_il_znaPlus5 = Language.ZeroStr(value, format_RET_Wynik_il_znaPlus5);
                    isDirty_RET_Wynik_il_znaPlus5 = true;
                    if (eventUpdate_RET_Wynik_il_znaPlus5 != null) eventUpdate_RET_Wynik_il_znaPlus5(this, null);
                }
            }
        }

        /// <summary>Decipher instead of cipher.</summary>
        public virtual bool P_Deszyfr
        {
            get { return field_P_Deszyfr; }
            set
            {
                // A bool is compared directly, with no normalization.
                if (field_P_Deszyfr != value)
                {
                    field_P_Deszyfr = value;
                    isDirty_P_Deszyfr = true;
                    if (eventUpdate_P_Deszyfr != null) eventUpdate_P_Deszyfr(this, null);
                }
            }
        }

        /// <summary>
        /// A text view of P_Deszyfr. The setter parses the text with Language.ValBool and then
        /// assigns through the P_Deszyfr property, so it marks the value dirty and raises the event
        /// just like a direct assignment.
        /// </summary>
        public virtual string P_Deszyfr_String
        {
            get { return Language.Str(P_Deszyfr, format_P_Deszyfr); }
            set { P_Deszyfr = Language.ValBool(value, format_P_Deszyfr); }
        }

        /// <summary>Number of characters.</summary>
        public virtual int P_Ilosc_znakow_5
        {
            get { return field_P_Ilosc_znakow_5; }
            set
            {
                if (field_P_Ilosc_znakow_5 != value)
                {
                    field_P_Ilosc_znakow_5 = value;
                    isDirty_P_Ilosc_znakow_5 = true;
                    if (eventUpdate_P_Ilosc_znakow_5 != null) eventUpdate_P_Ilosc_znakow_5(this, null);
                }
            }
        }

        /// <summary>
        /// A text view of the count. The setter parses the text with Language.ValInt and assigns
        /// through P_Ilosc_znakow_5, so change detection and the event apply.
        /// </summary>
        public virtual string P_Ilosc_znakow_5_String
        {
            get { return Language.Str(P_Ilosc_znakow_5, format_P_Ilosc_znakow_5); }
            set { P_Ilosc_znakow_5 = Language.ValInt(value, format_P_Ilosc_znakow_5); }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // Each of the four registrations offers both the property setter and a raw setter that
            // writes the field with no event.
            reflect.Register("P String", null, typeof(string), () => { return P_String; }, val => P_String = (string)val, val => field_P_String = (string)val, () => { return isDirty_P_String; });
            reflect.Register("RET Wynik il znaPlus5", null, typeof(string), () => { return RET_Wynik_il_znaPlus5; }, val => RET_Wynik_il_znaPlus5 = (string)val, val => field_RET_Wynik_il_znaPlus5 = (string)val, () => { return isDirty_RET_Wynik_il_znaPlus5; });
            reflect.Register("P Deszyfr", null, typeof(bool), () => { return P_Deszyfr; }, val => P_Deszyfr = (bool)val, val => field_P_Deszyfr = (bool)val, () => { return isDirty_P_Deszyfr; });
            reflect.Register("P Ilosc znakow 5", null, typeof(int), () => { return P_Ilosc_znakow_5; }, val => P_Ilosc_znakow_5 = (int)val, val => field_P_Ilosc_znakow_5 = (int)val, () => { return isDirty_P_Ilosc_znakow_5; });
        }

        /// <summary>
        /// Every call makes a fresh instance with its own FieldStack, bound to the given parent.
        /// </summary>
        public static PlusiSzyfr_stringu_NR_PROC Provide(object parentControl)
        {
            return new PlusiSzyfr_stringu_NR_PROC(parentControl);
        }

        private void TaskInitialize()
        {
            // Example: if the Run overload seeded the result with some text, this write changes it
            // to blank, sets isDirty_RET_Wynik_il_znaPlus5 and raises
            // eventUpdate_RET_Wynik_il_znaPlus5. If the result was already blank, nothing fires.
            RET_Wynik_il_znaPlus5 = "";
            // The message procedure is looked up at run time and given this instance as its
            // parent. It runs after the result has been blanked, so the result is already blank
            // while the message is shown.
            ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this).Run("Brak ważnej licencji", true);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// A null argument keeps the current value. A non-null one is written straight to the
        /// field, with no dirty flag or event.
        /// </summary>
        public virtual void Run(string ParamP_String, string ParamRET_Wynik_il_znaPlus5, bool? ParamP_Deszyfr, int? ParamP_Ilosc_znakow_5)
        {
            if (ParamP_String != null) field_P_String = Language.ZeroStr(ParamP_String, format_P_String);
            if (ParamRET_Wynik_il_znaPlus5 != null) field_RET_Wynik_il_znaPlus5 = Language.ZeroStr(ParamRET_Wynik_il_znaPlus5, format_RET_Wynik_il_znaPlus5);
            if (ParamP_Deszyfr != null) field_P_Deszyfr = ParamP_Deszyfr.Value;
            if (ParamP_Ilosc_znakow_5 != null) field_P_Ilosc_znakow_5 = ParamP_Ilosc_znakow_5.Value;
            Run();
        }

        /// <summary>
        /// Runs while the control is still on FormStack.Stack, after the message has been shown.
        /// </summary>
        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Returns false whatever sendKeyBack is.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
