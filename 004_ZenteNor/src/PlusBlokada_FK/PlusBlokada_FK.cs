/*
 * Sets the period, the plant range and an optional symbol, then claims the asset records of that
 * month under the current user through KaSTrw and, when needed, KaSTrw_DOD. Run finds the
 * settlement year first, because the parameter lookup is keyed by it. It then resets PAR_OK to
 * true and lets the tasks clear it. The flags are backed by fields with dirty markers and update
 * events, and every field is also registered on the FieldStack.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusBlokada_FK
{
    /// <summary>
    /// Locks a month (PAR_Rok, PAR_Mc) of the plants PAR_Zakl_od..PAR_Zakl_do for the current user
    /// before its costs go to the ledger: KaSTrw claims the asset cards of the month's cost
    /// distribution records and, when the year keeps additional events (parameter A_DODZDMPK, read
    /// for the settlement year v_rok_S into v_wiele_zdarzen), KaSTrw_DOD those of the additional
    /// events. PAR_OK comes back false when another user holds one of the records.
    /// </summary>
    public class PlusBlokada_FK : IPlusBlokada_FK
    {
        /// <summary>
        /// Format strings the _String properties use to turn each flag into text and back through
        /// Language.Str and Language.ValBool.
        /// </summary>
        private const string format_PAR_OK = "X";
        private const string format_v_wiele_zdarzen = "X";
        private const string format_v_kontrole = "X";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        /// <summary>
        /// Backing stores for the period, the plant range and the settlement year; the properties
        /// expose the objects read-only, so callers change their values, not the objects.
        /// </summary>
        private DataRok data_PAR_Rok = new DataRok();
        private DataMiesiac data_PAR_Mc = new DataMiesiac();
        private DataSY_zakladu_Z data_PAR_Zakl_od = new DataSY_zakladu_Z();
        private DataSY_zakladu_Z data_PAR_Zakl_do = new DataSY_zakladu_Z();
        private DataRok data_v_rok_S = new DataRok();
        /// <summary>
        /// Raw flag values with dirty markers; the property setters keep the two in step and raise
        /// the update events, while writing a field_ member directly skips both.
        /// </summary>
        public bool field_PAR_OK;
        public bool isDirty_PAR_OK;
        public string field_PAR_Symb = "";
        public bool isDirty_PAR_Symb;
        public bool field_v_wiele_zdarzen;
        public bool isDirty_v_wiele_zdarzen;
        public bool field_v_kontrole;
        public bool isDirty_v_kontrole;

        [ParentProgram(true, true)]
        public object parent;

        /// <summary>
        /// Each event is raised only when its value really changes through the property; the sender
        /// is this instance and the event args are null.
        /// </summary>
        public event EventHandler eventUpdate_PAR_OK;
        public event EventHandler eventUpdate_PAR_Symb;
        public event EventHandler eventUpdate_v_wiele_zdarzen;
        public event EventHandler eventUpdate_v_kontrole;

        public PlusBlokada_FK() { RegisterFields(); }

        public PlusBlokada_FK(object parentControl) { parent = parentControl; RegisterFields(); }

        public virtual DataRok PAR_Rok { get { return data_PAR_Rok; } }
        public virtual DataMiesiac PAR_Mc { get { return data_PAR_Mc; } }
        public virtual DataSY_zakladu_Z PAR_Zakl_od { get { return data_PAR_Zakl_od; } }
        public virtual DataSY_zakladu_Z PAR_Zakl_do { get { return data_PAR_Zakl_do; } }
        public virtual DataRok v_rok_S { get { return data_v_rok_S; } }

        public virtual string FormatPAR_OK { get { return format_PAR_OK; } }
        public virtual bool PAR_OK {
            get { return field_PAR_OK; }
            set {
                // Setting the same value does nothing: no dirty mark and no event. No code in this
                // class clears isDirty.
                if (field_PAR_OK != value) {
                    field_PAR_OK = value;
                    isDirty_PAR_OK = true;
                    if (eventUpdate_PAR_OK != null) eventUpdate_PAR_OK(this, null);
                }
            }
        }
        public virtual string PAR_OK_String {
            get { return Language.Str(PAR_OK, format_PAR_OK); }
            // Parses through PAR_OK, so dirty marking and the event apply to text input too.
            set { PAR_OK = Language.ValBool(value, format_PAR_OK); }
        }
        public virtual string PAR_Symb {
            get { return field_PAR_Symb; }
            set {
                if (field_PAR_Symb != value) {
                    field_PAR_Symb = value;
                    isDirty_PAR_Symb = true;
                    if (eventUpdate_PAR_Symb != null) eventUpdate_PAR_Symb(this, null);
                }
            }
        }
        public virtual string Formatv_wiele_zdarzen { get { return format_v_wiele_zdarzen; } }
        public virtual bool v_wiele_zdarzen {
            get { return field_v_wiele_zdarzen; }
            set {
                if (field_v_wiele_zdarzen != value) {
                    field_v_wiele_zdarzen = value;
                    isDirty_v_wiele_zdarzen = true;
                    if (eventUpdate_v_wiele_zdarzen != null) eventUpdate_v_wiele_zdarzen(this, null);
                }
            }
        }
        public virtual string v_wiele_zdarzen_String {
            get { return Language.Str(v_wiele_zdarzen, format_v_wiele_zdarzen); }
            set { v_wiele_zdarzen = Language.ValBool(value, format_v_wiele_zdarzen); }
        }
        public virtual string Formatv_kontrole { get { return format_v_kontrole; } }
        public virtual bool v_kontrole {
            get { return field_v_kontrole; }
            set {
                if (field_v_kontrole != value) {
                    field_v_kontrole = value;
                    isDirty_v_kontrole = true;
                    if (eventUpdate_v_kontrole != null) eventUpdate_v_kontrole(this, null);
                }
            }
        }
        public virtual string v_kontrole_String {
            get { return Language.Str(v_kontrole, format_v_kontrole); }
            set { v_kontrole = Language.ValBool(value, format_v_kontrole); }
        }

        private void RegisterFields() {
            // Each plain field is registered with a getter, a setter that goes through the
            // property, a raw setter that writes the field without a dirty mark or event, and a
            // dirty query.
            reflect = new FieldStack(this, true);
            data_PAR_Rok.Register(reflect, "PAR_Rok");
            data_PAR_Mc.Register(reflect, "PAR_Mc");
            data_PAR_Zakl_od.Register(reflect, "PAR_Zakl_od");
            data_PAR_Zakl_do.Register(reflect, "PAR_Zakl_do");
            reflect.Register("PAR_OK", null, typeof(bool),
                delegate { return PAR_OK; },
                delegate (object val) { PAR_OK = (bool)val; },
                delegate (object val) { field_PAR_OK = (bool)val; },
                delegate { return isDirty_PAR_OK; });
            reflect.Register("PAR_Symb", null, typeof(string),
                delegate { return PAR_Symb; },
                delegate (object val) { PAR_Symb = (string)val; },
                delegate (object val) { field_PAR_Symb = (string)val; },
                delegate { return isDirty_PAR_Symb; });
            data_v_rok_S.Register(reflect, "v_rok_S");
            reflect.Register("v_wiele_zdarzen", null, typeof(bool),
                delegate { return v_wiele_zdarzen; },
                delegate (object val) { v_wiele_zdarzen = (bool)val; },
                delegate (object val) { field_v_wiele_zdarzen = (bool)val; },
                delegate { return isDirty_v_wiele_zdarzen; });
            reflect.Register("v_kontrole", null, typeof(bool),
                delegate { return v_kontrole; },
                delegate (object val) { v_kontrole = (bool)val; },
                delegate (object val) { field_v_kontrole = (bool)val; },
                delegate { return isDirty_v_kontrole; });
        }

        public static PlusBlokada_FK Provide(object parentControl) { return new PlusBlokada_FK(parentControl); }

        /// <summary>
        /// A null argument keeps the current value, so a caller can set only some of the inputs
        /// before Run.
        /// </summary>
        public virtual void Run(int? ParamPAR_Rok, int? ParamPAR_Mc, int? ParamPAR_Zakl_od, int? ParamPAR_Zakl_do, bool? ParamPAR_OK) {
            if (ParamPAR_Rok != null) PAR_Rok.Rok = ParamPAR_Rok.Value;
            if (ParamPAR_Mc != null) PAR_Mc.Miesiac = ParamPAR_Mc.Value;
            if (ParamPAR_Zakl_od != null) PAR_Zakl_od.SY_zakladu_Z = ParamPAR_Zakl_od.Value;
            if (ParamPAR_Zakl_do != null) PAR_Zakl_do.SY_zakladu_Z = ParamPAR_Zakl_do.Value;
            // A PAR_OK given here is replaced by true in Run before any record is claimed.
            if (ParamPAR_OK != null) PAR_OK = ParamPAR_OK.Value;
            Run();
        }

        public virtual void Run(int? ParamPAR_Rok, int? ParamPAR_Mc, int? ParamPAR_Zakl_od, int? ParamPAR_Zakl_do, bool? ParamPAR_OK, string ParamPAR_Symb) {
            if (ParamPAR_Rok != null) PAR_Rok.Rok = ParamPAR_Rok.Value;
            if (ParamPAR_Mc != null) PAR_Mc.Miesiac = ParamPAR_Mc.Value;
            if (ParamPAR_Zakl_od != null) PAR_Zakl_od.SY_zakladu_Z = ParamPAR_Zakl_od.Value;
            if (ParamPAR_Zakl_do != null) PAR_Zakl_do.SY_zakladu_Z = ParamPAR_Zakl_do.Value;
            if (ParamPAR_OK != null) PAR_OK = ParamPAR_OK.Value;
            // A null symbol keeps the current one, which starts out empty.
            if (ParamPAR_Symb != null) PAR_Symb = ParamPAR_Symb;
            Run();
        }

        /// <summary>
        /// Kept after Run so Terminate, CloseForm and ProcessKeys can reach them; TaskKaSTrw_DOD
        /// stays null when the additional events were not needed.
        /// </summary>
        public KaSTrw TaskKaSTrw;
        public KaSTrw_DOD TaskKaSTrw_DOD;
        public IPlusDaj_Rok_AMOR_dla_RPlusM_PROC ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC;
        public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;

        /// <summary>
        /// The cost distribution records are claimed first; the additional events only while
        /// nothing is blocked, since KaSTrw_DOD starts again from PAR_OK = true (it also writes the
        /// document step of PAR_Symb and the month).
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, false, true, false);
            FormStack.Stack.Add(executionControl);
            ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC = ClassRepository.Repository.Provide<IPlusDaj_Rok_AMOR_dla_RPlusM_PROC>(this);
            // The settlement year is derived from PAR_Rok and PAR_Mc, with the current v_rok_S
            // passed in, and the returned RET_Rok_S replaces it.
            ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.Run(PAR_Rok.Rok, PAR_Mc.Miesiac, v_rok_S.Rok);
            v_rok_S.Rok = ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.RET_Rok_S.Rok;
            ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
            // Reads A_DODZDMPK for the settlement year; the current v_wiele_zdarzen is passed in
            // and replaced by the returned RET_LOG value.
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", v_rok_S.Rok, "A_DODZDMPK", v_wiele_zdarzen);
            v_wiele_zdarzen = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
            // Reset before KaSTrw, so a false left by a caller or an earlier run does not count;
            // after this only KaSTrw or KaSTrw_DOD can turn it false.
            PAR_OK = true;
            TaskKaSTrw = KaSTrw.Provide(this);
            TaskKaSTrw.Run();
            // With the parameter on and KaSTrw leaving PAR_OK true, KaSTrw_DOD runs; if KaSTrw has
            // set it to false, the additional events are not claimed and the caller gets false.
            if (v_wiele_zdarzen && PAR_OK)
            {
                TaskKaSTrw_DOD = KaSTrw_DOD.Provide(this);
                TaskKaSTrw_DOD.Run();
            }
            // Terminate ends the called tasks and programs but makes no CloseForm calls; that is
            // left to CloseForm.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            if (TaskKaSTrw != null) TaskKaSTrw.Terminate();
            if (TaskKaSTrw_DOD != null) TaskKaSTrw_DOD.Terminate();
            if (ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC != null) ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.Terminate();
            if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.Terminate();
        }

        public virtual void CloseForm()
        {
            if (TaskKaSTrw != null) TaskKaSTrw.CloseForm();
            if (TaskKaSTrw_DOD != null) TaskKaSTrw_DOD.CloseForm();
            if (ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC != null) ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.CloseForm();
            if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.CloseForm();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskKaSTrw != null) TaskKaSTrw.ProcessKeys(sendKeyBack);
            if (TaskKaSTrw_DOD != null) TaskKaSTrw_DOD.ProcessKeys(sendKeyBack);
            // Keys go to whichever tasks exist; the result is false in every case.
            return false;
        }
    }
}
