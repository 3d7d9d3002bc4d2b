using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.PlusiAnaliza_edycji_linii_PROC
{
    /// <summary>
    /// Analysis of an edited print line: the function word v_Slowo of the line and its attribute code are
    /// checked by the task Attr (letters T, R, C, U, L); a wrong letter gives v_Czy_OK false, v_Koniec true and
    /// the message v_Komentarz. Written from Attr, which reads and sets these fields through its parent; no
    /// contract or caller names it beyond Program.cs, so it takes the word and the attribute as Run's
    /// parameters. How a whole line splits into words and attributes is in no file and is left out.
    /// </summary>
    public class PlusiAnaliza_edycji_linii_PROC
    {
        private const string format_v_Czy_OK = "X";
        private const string format_v_Koniec = "X";
        private const string format_v_Komentarz = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        private DataLinia_wydruku data_v_Slowo = new DataLinia_wydruku();
        public bool field_v_Czy_OK;
        public bool isDirty_v_Czy_OK;
        public event EventHandler eventUpdate_v_Czy_OK;
        public bool field_v_Koniec;
        public bool isDirty_v_Koniec;
        public event EventHandler eventUpdate_v_Koniec;
        public string field_v_Komentarz = Language.ZeroStr("", format_v_Komentarz);
        public bool isDirty_v_Komentarz;
        public event EventHandler eventUpdate_v_Komentarz;

        public Attr TaskAttr;

        public PlusiAnaliza_edycji_linii_PROC() { RegisterFields(); }

        public PlusiAnaliza_edycji_linii_PROC(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The function word of the line whose attribute is checked (quoted in the message).</summary>
        public virtual DataLinia_wydruku v_Slowo { get { return data_v_Slowo; } }

        /// <summary>Whether the attribute is right.</summary>
        public virtual bool v_Czy_OK
        {
            get { return field_v_Czy_OK; }
            set
            {
                if (field_v_Czy_OK != value)
                {
                    field_v_Czy_OK = value;
                    isDirty_v_Czy_OK = true;
                    if (eventUpdate_v_Czy_OK != null) eventUpdate_v_Czy_OK(this, null);
                }
            }
        }

        /// <summary>Set when the analysis stops at an error.</summary>
        public virtual bool v_Koniec
        {
            get { return field_v_Koniec; }
            set
            {
                if (field_v_Koniec != value)
                {
                    field_v_Koniec = value;
                    isDirty_v_Koniec = true;
                    if (eventUpdate_v_Koniec != null) eventUpdate_v_Koniec(this, null);
                }
            }
        }

        /// <summary>The error message.</summary>
        public virtual string v_Komentarz
        {
            get { return field_v_Komentarz; }
            set
            {
                if (field_v_Komentarz != Language.ZeroStr(value, format_v_Komentarz))
                {
                    field_v_Komentarz = Language.ZeroStr(value, format_v_Komentarz);
                    isDirty_v_Komentarz = true;
                    if (eventUpdate_v_Komentarz != null) eventUpdate_v_Komentarz(this, null);
                }
            }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            v_Slowo.Register(reflect, "v-Slowo");
            reflect.Register("v-Czy OK", null, typeof(bool), () => { return v_Czy_OK; }, val => v_Czy_OK = (bool)val, val => field_v_Czy_OK = (bool)val, () => { return isDirty_v_Czy_OK; });
            reflect.Register("v-Koniec", null, typeof(bool), () => { return v_Koniec; }, val => v_Koniec = (bool)val, val => field_v_Koniec = (bool)val, () => { return isDirty_v_Koniec; });
            reflect.Register("v-Komentarz", null, typeof(string), () => { return v_Komentarz; }, val => v_Komentarz = (string)val, val => field_v_Komentarz = (string)val, () => { return isDirty_v_Komentarz; });
        }

        public static PlusiAnaliza_edycji_linii_PROC Provide(object parentControl)
        {
            return new PlusiAnaliza_edycji_linii_PROC(parentControl);
        }

        public virtual void Run()
        {
            Run(null, null);
        }

        /// <summary>
        /// Attr changes the results only on an error, so they start as right (v_Czy_OK true, no message).
        /// </summary>
        public virtual void Run(string ParamSlowo, string ParamAttrybut)
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            if (ParamSlowo != null) v_Slowo.Linia_wydruku = ParamSlowo;
            v_Czy_OK = true;
            v_Koniec = false;
            v_Komentarz = "";
            TaskAttr = Attr.Provide(this);
            TaskAttr.Run(ParamAttrybut ?? "");
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            if (TaskAttr != null) TaskAttr.Terminate();
            CloseForm();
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
