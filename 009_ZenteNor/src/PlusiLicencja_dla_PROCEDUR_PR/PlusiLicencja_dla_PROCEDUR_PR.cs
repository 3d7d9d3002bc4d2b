using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusiLicencja_dla_PROCEDUR_PR
{
    /// <summary>
    /// The licences of the procedures (menu entry of MainForm). Its fields are those its windows
    /// F5_Wpis_LICENCJI and F8_Czas read and set through their parent's parent: the program the key is
    /// for (P_Program_), the length of a time key (v_DL_KL_CZAS), the key number before a change
    /// (v_POCZ_Klucz) and whether a key was changed (v_Modyfikacja). Run opens its list Brows (over the
    /// licence table Licen_na_PROCEDURY). The licence check stays in force: the key builder, the check and
    /// the cipher refuse, so no key is made and no activation code is kept.
    /// </summary>
    public class PlusiLicencja_dla_PROCEDUR_PR
    {
        private const string format_P_Program_ = "XXXXXXXXXXXXXXXXXXXX";
        private const string format_v_DL_KL_CZAS = "###";
        private const string format_v_POCZ_Klucz = "######";
        private const string format_v_Modyfikacja = "X";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public string field_P_Program_ = Language.ZeroStr("", format_P_Program_);
        public bool isDirty_P_Program_;
        public event EventHandler eventUpdate_P_Program_;
        public int field_v_DL_KL_CZAS;
        public bool isDirty_v_DL_KL_CZAS;
        public event EventHandler eventUpdate_v_DL_KL_CZAS;
        public int field_v_POCZ_Klucz;
        public bool isDirty_v_POCZ_Klucz;
        public event EventHandler eventUpdate_v_POCZ_Klucz;
        public bool field_v_Modyfikacja;
        public bool isDirty_v_Modyfikacja;
        public event EventHandler eventUpdate_v_Modyfikacja;

        public Brows TaskBrows;

        public PlusiLicencja_dla_PROCEDUR_PR() { RegisterFields(); }

        public PlusiLicencja_dla_PROCEDUR_PR(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The program the key is for (as the key builder takes and gives it back).</summary>
        public virtual string P_Program_
        {
            get { return field_P_Program_; }
            set
            {
                if (field_P_Program_ != Language.ZeroStr(value, format_P_Program_))
                {
                    field_P_Program_ = Language.ZeroStr(value, format_P_Program_);
                    isDirty_P_Program_ = true;
                    if (eventUpdate_P_Program_ != null) eventUpdate_P_Program_(this, null);
                }
            }
        }

        /// <summary>The length of a time key.</summary>
        public virtual int v_DL_KL_CZAS
        {
            get { return field_v_DL_KL_CZAS; }
            set
            {
                if (field_v_DL_KL_CZAS != value)
                {
                    field_v_DL_KL_CZAS = value;
                    isDirty_v_DL_KL_CZAS = true;
                    if (eventUpdate_v_DL_KL_CZAS != null) eventUpdate_v_DL_KL_CZAS(this, null);
                }
            }
        }

        /// <summary>The key number before a change.</summary>
        public virtual int v_POCZ_Klucz
        {
            get { return field_v_POCZ_Klucz; }
            set
            {
                if (field_v_POCZ_Klucz != value)
                {
                    field_v_POCZ_Klucz = value;
                    isDirty_v_POCZ_Klucz = true;
                    if (eventUpdate_v_POCZ_Klucz != null) eventUpdate_v_POCZ_Klucz(this, null);
                }
            }
        }

        /// <summary>Whether a key was changed.</summary>
        public virtual bool v_Modyfikacja
        {
            get { return field_v_Modyfikacja; }
            set
            {
                if (field_v_Modyfikacja != value)
                {
                    field_v_Modyfikacja = value;
                    isDirty_v_Modyfikacja = true;
                    if (eventUpdate_v_Modyfikacja != null) eventUpdate_v_Modyfikacja(this, null);
                }
            }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            reflect.Register("P Program", null, typeof(string), () => { return P_Program_; }, val => P_Program_ = (string)val, val => field_P_Program_ = (string)val, () => { return isDirty_P_Program_; });
            reflect.Register("v-DL KL CZAS", null, typeof(int), () => { return v_DL_KL_CZAS; }, val => v_DL_KL_CZAS = (int)val, val => field_v_DL_KL_CZAS = (int)val, () => { return isDirty_v_DL_KL_CZAS; });
            reflect.Register("v-POCZ Klucz", null, typeof(int), () => { return v_POCZ_Klucz; }, val => v_POCZ_Klucz = (int)val, val => field_v_POCZ_Klucz = (int)val, () => { return isDirty_v_POCZ_Klucz; });
            reflect.Register("v-Modyfikacja", null, typeof(bool), () => { return v_Modyfikacja; }, val => v_Modyfikacja = (bool)val, val => field_v_Modyfikacja = (bool)val, () => { return isDirty_v_Modyfikacja; });
        }

        public static PlusiLicencja_dla_PROCEDUR_PR Provide(object parentControl)
        {
            return new PlusiLicencja_dla_PROCEDUR_PR(parentControl);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskBrows = Brows.Provide(this);
            TaskBrows.Run();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            if (TaskBrows != null)
                TaskBrows.Terminate();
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
