/*
 * Exposes three scalar results and six data objects to the runtime through a FieldStack and runs
 * as a modal-less task. Run pushes an ExecutionControl onto FormStack.Stack, calls TaskInitialize,
 * then Terminate, and removes the control. TaskInitialize only asks the repository for the
 * IPlusiKomunikat_Plus_zabezp_ program and runs it with a fixed text; it assigns none of the
 * result fields or data objects. The Run(int?, int?) overload sets the synthetic and sub-account
 * parts before running, and every other input must be set through the properties.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusCzy_konto_ma_urzadz_PROC
{
    /// <summary>
    /// Whether a ledger account has a set-up of event groups (czy konto ma urządzenie) in the ledger
    /// (FK). Nothing calls it and the ledger's account set-up it would read stands in no table class,
    /// so it answers nothing: the results stay as they were and it says so.
    /// </summary>
    public class PlusCzy_konto_ma_urzadz_PROC : IPlusCzy_konto_ma_urzadz_PROC
    {
        private const string format_RET_czy_jest_urzadz_ = "X";
        /// <summary>
        /// Used both to format the group count for display and to parse it back in ValInt, so both
        /// directions share one format.
        /// </summary>
        private const string format_RET_Ilosc_grup_dla_K = "###";
        private const string format_RET_Czy_AUTO_1_GR_ = "X";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        /// <summary>
        /// Public backing field. FieldStack's second lambda writes it directly, which bypasses the
        /// dirty flag and eventUpdate_RET_czy_jest_urzadz_.
        /// </summary>
        public bool field_RET_czy_jest_urzadz_;
        public bool isDirty_RET_czy_jest_urzadz_;
        public event EventHandler eventUpdate_RET_czy_jest_urzadz_;
        public int field_RET_Ilosc_grup_dla_K;
        public bool isDirty_RET_Ilosc_grup_dla_K;
        public event EventHandler eventUpdate_RET_Ilosc_grup_dla_K;
        public bool field_RET_Czy_AUTO_1_GR_;
        public bool isDirty_RET_Czy_AUTO_1_GR_;
        public event EventHandler eventUpdate_RET_Czy_AUTO_1_GR_;
        /// <summary>
        /// The data objects are created once with the instance and never replaced; each exposes its
        /// own fields to the FieldStack through Register.
        /// </summary>
        private RalsaDex.DataKonto_synt_ data_P_Synt = new RalsaDex.DataKonto_synt_();
        private RalsaDex.DataKonto_subs_ data_P_Subs = new RalsaDex.DataKonto_subs_();
        private RalsaDex.DataKonto_anal_ data_P_Anal = new RalsaDex.DataKonto_anal_();
        private RalsaDex.DataTP_Pola_TPK data_P_TP_Pola = new RalsaDex.DataTP_Pola_TPK();
        /// <summary>
        /// Same type as data_P_TP_Pola but a separate instance, so writing one never changes the
        /// other.
        /// </summary>
        private RalsaDex.DataTP_Pola_TPK data_RET_Jaki_poziom_ = new RalsaDex.DataTP_Pola_TPK();
        private RalsaDex.DataSymb_GRZ data_RET_Pierw_gr_zdarzen = new RalsaDex.DataSymb_GRZ();

        public PlusCzy_konto_ma_urzadz_PROC() { RegisterFields(); }

        public PlusCzy_konto_ma_urzadz_PROC(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>Whether the account has a set-up.</summary>
        public virtual bool RET_czy_jest_urzadz_
        {
            get { return field_RET_czy_jest_urzadz_; }
            set
            {
                // Change-only setter: the same value again neither marks the field dirty nor
                // raises the event.
                if (field_RET_czy_jest_urzadz_ != value)
                {
                    field_RET_czy_jest_urzadz_ = value;
                    isDirty_RET_czy_jest_urzadz_ = true;
                    if (eventUpdate_RET_czy_jest_urzadz_ != null) eventUpdate_RET_czy_jest_urzadz_(this, null);
                }
            }
        }

        public virtual string RET_czy_jest_urzadz__String
        {
            get { return Language.Str(RET_czy_jest_urzadz_, format_RET_czy_jest_urzadz_); }
            // Parses with ValBool and the "X" format, then goes through the property, so the dirty
            // flag and event still follow a real change.
            set { RET_czy_jest_urzadz_ = Language.ValBool(value, format_RET_czy_jest_urzadz_); }
        }

        /// <summary>Number of event groups.</summary>
        public virtual int RET_Ilosc_grup_dla_K
        {
            get { return field_RET_Ilosc_grup_dla_K; }
            set
            {
                // As with the other results, only a different count sets
                // isDirty_RET_Ilosc_grup_dla_K and raises the event.
                if (field_RET_Ilosc_grup_dla_K != value)
                {
                    field_RET_Ilosc_grup_dla_K = value;
                    isDirty_RET_Ilosc_grup_dla_K = true;
                    if (eventUpdate_RET_Ilosc_grup_dla_K != null) eventUpdate_RET_Ilosc_grup_dla_K(this, null);
                }
            }
        }

        public virtual string RET_Ilosc_grup_dla_K_String
        {
            get { return Language.Str(RET_Ilosc_grup_dla_K, format_RET_Ilosc_grup_dla_K); }
            // Parsing uses the same format as display, and the result goes through the property
            // setter.
            set { RET_Ilosc_grup_dla_K = Language.ValInt(value, format_RET_Ilosc_grup_dla_K); }
        }

        /// <summary>Whether the first group is automatic.</summary>
        public virtual bool RET_Czy_AUTO_1_GR_
        {
            get { return field_RET_Czy_AUTO_1_GR_; }
            set
            {
                // Only a real change marks the field dirty and notifies listeners.
                if (field_RET_Czy_AUTO_1_GR_ != value)
                {
                    field_RET_Czy_AUTO_1_GR_ = value;
                    isDirty_RET_Czy_AUTO_1_GR_ = true;
                    if (eventUpdate_RET_Czy_AUTO_1_GR_ != null) eventUpdate_RET_Czy_AUTO_1_GR_(this, null);
                }
            }
        }

        public virtual string RET_Czy_AUTO_1_GR__String
        {
            get { return Language.Str(RET_Czy_AUTO_1_GR_, format_RET_Czy_AUTO_1_GR_); }
            // Parses with ValBool and passes the result through the change-only setter.
            set { RET_Czy_AUTO_1_GR_ = Language.ValBool(value, format_RET_Czy_AUTO_1_GR_); }
        }

        /// <summary>Synthetic account.</summary>
        public virtual RalsaDex.DataKonto_synt_ P_Synt
        {
            // Always the same instance; callers set P_Synt.field_Konto_synt_ in place, as
            // Run(int?, int?) does.
            get { return data_P_Synt; }
        }

        /// <summary>Sub-account.</summary>
        public virtual RalsaDex.DataKonto_subs_ P_Subs
        {
            get { return data_P_Subs; }
        }

        /// <summary>Analytic account.</summary>
        public virtual RalsaDex.DataKonto_anal_ P_Anal
        {
            get { return data_P_Anal; }
        }

        /// <summary>Field kind.</summary>
        public virtual RalsaDex.DataTP_Pola_TPK P_TP_Pola
        {
            get { return data_P_TP_Pola; }
        }

        /// <summary>Its level.</summary>
        public virtual RalsaDex.DataTP_Pola_TPK RET_Jaki_poziom_
        {
            get { return data_RET_Jaki_poziom_; }
        }

        /// <summary>First event group.</summary>
        public virtual RalsaDex.DataSymb_GRZ RET_Pierw_gr_zdarzen
        {
            get { return data_RET_Pierw_gr_zdarzen; }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // Each scalar is registered with a getter, a setter through the property, a direct
            // field setter that skips the dirty flag and event, and a dirty-flag reader.
            reflect.Register("RET czy jest urzadz", null, typeof(bool), () => { return RET_czy_jest_urzadz_; }, val => RET_czy_jest_urzadz_ = (bool)val, val => field_RET_czy_jest_urzadz_ = (bool)val, () => { return isDirty_RET_czy_jest_urzadz_; });
            reflect.Register("RET Ilosc grup dla K", null, typeof(int), () => { return RET_Ilosc_grup_dla_K; }, val => RET_Ilosc_grup_dla_K = (int)val, val => field_RET_Ilosc_grup_dla_K = (int)val, () => { return isDirty_RET_Ilosc_grup_dla_K; });
            reflect.Register("RET Czy AUTO 1 GR", null, typeof(bool), () => { return RET_Czy_AUTO_1_GR_; }, val => RET_Czy_AUTO_1_GR_ = (bool)val, val => field_RET_Czy_AUTO_1_GR_ = (bool)val, () => { return isDirty_RET_Czy_AUTO_1_GR_; });
            // Each data object adds its own fields under its given name, so the runtime finds them
            // as, for example, "P Synt" entries.
            data_P_Synt.Register(reflect, "P Synt");
            data_P_Subs.Register(reflect, "P Subs");
            data_P_Anal.Register(reflect, "P Anal");
            data_P_TP_Pola.Register(reflect, "P TP Pola");
            data_RET_Jaki_poziom_.Register(reflect, "RET Jaki poziom");
            data_RET_Pierw_gr_zdarzen.Register(reflect, "RET Pierw gr zdarzen");
        }

        public static PlusCzy_konto_ma_urzadz_PROC Provide(object parentControl)
        {
            return new PlusCzy_konto_ma_urzadz_PROC(parentControl);
        }

        private void TaskInitialize()
        {
            // The message program is obtained with this task as its parent and run with the text
            // and true. No field of this task is touched before or after.
            ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this).Run("Czy konto ma urządzenie: działanie nie jest opisane w tej wersji programu, nic nie zmieniono", true);
        }

        public virtual void Run()
        {
            // The control is pushed before TaskInitialize so the message program runs with this
            // task on FormStack.Stack, and it is removed after Terminate.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(int? ParamP_Synt, int? ParamP_Subs)
        {
            // Null leaves the part unchanged. The value goes straight into the data object's
            // backing field, without that object's setter.
            if (ParamP_Synt != null) P_Synt.field_Konto_synt_ = ParamP_Synt.Value;
            if (ParamP_Subs != null) P_Subs.field_Konto_subs_ = ParamP_Subs.Value;
            // P_Anal and P_TP_Pola are not taken here; they keep whatever was set through their
            // properties.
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
            // Handles no keys and never asks to pass one back.
            return false;
        }
    }
}
