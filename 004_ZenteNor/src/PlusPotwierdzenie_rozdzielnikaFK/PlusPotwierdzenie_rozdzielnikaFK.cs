/*
 * Passes PAR_Rok, PAR_Mc, PAR_Zak_Od and PAR_Zak_Do to one of two tasks, chosen by a parameter,
 * and takes back the values that task returns. TaskInitialize gets a year from
 * PlusDaj_Rok_ZENREREX. With that year it reads the A_DODZDMPK parameter for "AMOR" through
 * Daj_parametry_Wpisz_domyslne into v_WieleZdarzen. The row loop then runs once, and RowInitialize
 * starts RozKosz when the flag is false or RozKosz_DOD when it is true. Terminate, CloseForm and
 * ProcessKeys pass on to the sub-programs that were created.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusPotwierdzenie_rozdzielnikaFK
{
    public class PlusPotwierdzenie_rozdzielnikaFK : IPlusPotwierdzenie_rozdzielnikaFK
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Parameter holders registered in reflect under PAR names; each is handed to the chosen
        /// task and then overwritten with that task's result.
        /// </summary>
        private DataRok data_PAR_Rok = new DataRok();
        private DataMiesiac data_PAR_Mc = new DataMiesiac();
        private DataSY_zakladu_Z data_PAR_Zak_Od = new DataSY_zakladu_Z();
        private DataSY_zakladu_Z data_PAR_Zak_Do = new DataSY_zakladu_Z();
        /// <summary>
        /// Year used only for the parameter lookup in TaskInitialize, kept apart from PAR_Rok.
        /// </summary>
        private DataRok data_v_rok_S = new DataRok();
        private const string format_v_WieleZdarzen = "X";
        /// <summary>
        /// Chooses the task in RowInitialize: false runs RozKosz, true runs RozKosz_DOD.
        /// </summary>
        public bool field_v_WieleZdarzen;
        public bool isDirty_v_WieleZdarzen;

        [ParentProgram(true, true)]
        public object parent;
        /// <summary>
        /// Task instances are kept so a later pass, Terminate or CloseForm can reach the one
        /// already started.
        /// </summary>
        public RozKosz TaskRozKosz;
        public RozKosz_DOD TaskRozKosz_DOD;
        public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
        public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;

        public PlusPotwierdzenie_rozdzielnikaFK()
        {
            RegisterFields();
        } // PlusPotwierdzenie_rozdzielnikaFK

        public PlusPotwierdzenie_rozdzielnikaFK(object parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        } // PlusPotwierdzenie_rozdzielnikaFK

        public virtual DataRok PAR_Rok
        {
            get
            {
                return data_PAR_Rok;
            }
        }

        public virtual DataMiesiac PAR_Mc
        {
            get
            {
                return data_PAR_Mc;
            }
        }

        public virtual DataSY_zakladu_Z PAR_Zak_Od
        {
            get
            {
                return data_PAR_Zak_Od;
            }
        }

        public virtual DataSY_zakladu_Z PAR_Zak_Do
        {
            get
            {
                return data_PAR_Zak_Do;
            }
        }

        public virtual DataRok v_rok_S
        {
            get
            {
                return data_v_rok_S;
            }
        }

        public virtual string Formatv_WieleZdarzen
        {
            get
            {
                return format_v_WieleZdarzen;
            }
        }
        public virtual bool v_WieleZdarzen
        {
            get
            {
                return field_v_WieleZdarzen;
            }
            set
            {
                // A change marks the flag dirty and raises handlerUpdate_v_WieleZdarzen; no
                // handler is attached to it within this class.
                if (field_v_WieleZdarzen != value)
                {
                    field_v_WieleZdarzen = value;
                    isDirty_v_WieleZdarzen = true;
                    if (this.handlerUpdate_v_WieleZdarzen != null)
                        this.handlerUpdate_v_WieleZdarzen(this, null);
                }
            }
        }

        private EventHandler handlerUpdate_v_WieleZdarzen;
        public event EventHandler eventUpdate_v_WieleZdarzen
        {
            add
            {
                this.handlerUpdate_v_WieleZdarzen += value;
            }
            remove
            {
                this.handlerUpdate_v_WieleZdarzen -= value;
            }
        }
        
        public virtual string v_WieleZdarzen_String
        {
            get
            {
                // Text form of the flag, converted by the runtime's Str and ValBool with format
                // "X"; the setter routes through v_WieleZdarzen, so it follows the same dirty and
                // event rule.
                return KMPRuntime.Lang.Language.Str(v_WieleZdarzen, "X");
            }
            set
            {
                v_WieleZdarzen = KMPRuntime.Lang.Language.ValBool(value, "X", null, false);
            }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            data_PAR_Rok.Register(reflect, "PAR Rok");
            data_PAR_Mc.Register(reflect, "PAR Mc");
            data_PAR_Zak_Od.Register(reflect, "PAR Zak Od");
            data_PAR_Zak_Do.Register(reflect, "PAR Zak Do");
            data_v_rok_S.Register(reflect, "v-rok S");
            reflect.Register("v-WieleZdarzen", null, typeof(bool), delegate { return v_WieleZdarzen; }, delegate(object val) { v_WieleZdarzen = (bool)val; }, delegate(object val) { field_v_WieleZdarzen = (bool)val; }, delegate { return isDirty_v_WieleZdarzen; });
        } // RegisterFields
        private void ResetDirty()
        {
            // Clears each holder's own dirty flag directly, v_rok_S included, after a row load.
            data_PAR_Rok.isDirty_Rok = false;
            data_PAR_Mc.isDirty_Miesiac = false;
            data_PAR_Zak_Od.isDirty_SY_zakladu_Z = false;
            data_PAR_Zak_Do.isDirty_SY_zakladu_Z = false;
            data_v_rok_S.isDirty_Rok = false;
            isDirty_v_WieleZdarzen = false;
        } // ResetDirty

        public static PlusPotwierdzenie_rozdzielnikaFK Provide(object parentControl)
        {
            return new PlusPotwierdzenie_rozdzielnikaFK(parentControl);
        } // Provide
        private void TaskInitialize()
        {
            // Sub-programs come from the class repository, so whatever implementation is
            // registered there for the interface is what runs.
            ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
            // The depreciation year comes from PlusDaj_Rok_ZENREREX; its returned year replaces
            // v_rok_S before the setting is read for that year.
            ProgPlusDaj_Rok_ZENREREX.Run(v_rok_S.Rok);
            v_rok_S.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
            // Receives the looked-up year and the current flag, and both are replaced by what it
            // returns: PAR_Rok.Rok goes into v_rok_S and RET_LOG.Tak_Nie_P into v_WieleZdarzen.
            ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", v_rok_S.Rok, "A_DODZDMPK", v_WieleZdarzen);
            v_rok_S.Rok = ProgDaj_parametry_Wpisz_domyslne.PAR_Rok.Rok;
            v_WieleZdarzen = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
        } // TaskInitialize

        private void RowInitialize()
        {

            // The two conditions are complementary, and neither branch changes v_WieleZdarzen, so
            // exactly one task runs per pass.
            if (!v_WieleZdarzen)
            {
                {
                    // A task left from an earlier pass is terminated before a new instance
                    // replaces it.
                    if (TaskRozKosz != null)
                    {
                        TaskRozKosz.Terminate();
                    }
                    TaskRozKosz = RozKosz.Provide(this);
                    TaskRozKosz.Run(PAR_Rok.Rok, PAR_Mc.Miesiac, PAR_Zak_Od.SY_zakladu_Z, PAR_Zak_Do.SY_zakladu_Z);
                    // The returned values overwrite the PAR fields, so a caller reading PAR_Rok
                    // and the others after Run sees what the task ended with.
                    PAR_Rok.Rok = TaskRozKosz.PAR_Rok.Rok;
                    PAR_Mc.Miesiac = TaskRozKosz.PAR_Mc.Miesiac;
                    PAR_Zak_Od.SY_zakladu_Z = TaskRozKosz.PAR_Zakl_od.SY_zakladu_Z;
                    PAR_Zak_Do.SY_zakladu_Z = TaskRozKosz.PAR_Zakl_do.SY_zakladu_Z;
                }
            }
            if (v_WieleZdarzen)
            {
                {
                    if (TaskRozKosz_DOD != null)
                    {
                        TaskRozKosz_DOD.Terminate();
                    }
                    TaskRozKosz_DOD = RozKosz_DOD.Provide(this);
                    TaskRozKosz_DOD.Run(PAR_Rok.Rok, PAR_Mc.Miesiac, PAR_Zak_Od.SY_zakladu_Z, PAR_Zak_Do.SY_zakladu_Z);
                    PAR_Rok.Rok = TaskRozKosz_DOD.PAR_Rok.Rok;
                    PAR_Mc.Miesiac = TaskRozKosz_DOD.PAR_Mc.Miesiac;
                    PAR_Zak_Od.SY_zakladu_Z = TaskRozKosz_DOD.PAR_Zakl_od.SY_zakladu_Z;
                    PAR_Zak_Do.SY_zakladu_Z = TaskRozKosz_DOD.PAR_Zakl_do.SY_zakladu_Z;
                }
            }
        } // RowInitialize


        public virtual void Run()
        {
            // TaskInitialize runs before the loop, so v_WieleZdarzen already holds the parameter
            // when RowInitialize picks a task.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            // The loop ends once CurrentDataRow is no longer -1, so RowInitialize runs at most
            // once per Run.
            for (int RowCount = 0; RowLoadData(RowCount); RowCount++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        } // Run
        public virtual void Run(int? ParamPAR_Rok, int? ParamPAR_Mc, int? ParamPAR_Zak_Od, int? ParamPAR_Zak_Do)
        {
            // A null argument leaves that holder unchanged, so a null month keeps PAR_Mc's current
            // value; values are written to the backing fields directly.
            if (ParamPAR_Rok != null)
            {
                data_PAR_Rok.field_Rok = (int) ParamPAR_Rok;
            }
            if (ParamPAR_Mc != null)
            {
                data_PAR_Mc.field_Miesiac = (int) ParamPAR_Mc;
            }
            if (ParamPAR_Zak_Od != null)
            {
                data_PAR_Zak_Od.field_SY_zakladu_Z = (int) ParamPAR_Zak_Od;
            }
            if (ParamPAR_Zak_Do != null)
            {
                data_PAR_Zak_Do.field_SY_zakladu_Z = (int) ParamPAR_Zak_Do;
            }
            this.Run();
        } // Run

        public virtual void Terminate()
        {
            // Ends each sub-program that was created; the null checks cover the task the flag did
            // not select.
            if (TaskRozKosz != null)
            {
                TaskRozKosz.Terminate();
            }
            if (TaskRozKosz_DOD != null)
            {
                TaskRozKosz_DOD.Terminate();
            }
            if (ProgPlusDaj_Rok_ZENREREX != null)
            {
                ProgPlusDaj_Rok_ZENREREX.Terminate();
            }
            if (ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.Terminate();
            }
        } // Terminate

        public virtual void CloseForm()
        {
            // Passes the close request to the same sub-programs that Terminate covers.
            if (TaskRozKosz != null)
            {
                TaskRozKosz.CloseForm();
            }
            if (TaskRozKosz_DOD != null)
            {
                TaskRozKosz_DOD.CloseForm();
            }
            if (ProgPlusDaj_Rok_ZENREREX != null)
            {
                ProgPlusDaj_Rok_ZENREREX.CloseForm();
            }
            if (ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.CloseForm();
            }
        } // CloseForm

        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool result; 
            // Breaker is always true, so a CurrentDataRow other than -1 ends the loop; the first
            // load sets it to RowNumber.
            bool Breaker = true;
            if (executionControl.CurrentDataRow != -1)
            { 
                if (Breaker)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (result)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        } // RowLoadData
        private bool DataInitialize(int RowNumber)
        {
            // No data is read and true is always returned, so the first row load succeeds and
            // resets the dirty flags.
            return true;
        } // DataInitialize

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Keys go only to the two sub-programs created in TaskInitialize, not to the tasks,
            // and false is reported regardless of their result.
            if (ProgPlusDaj_Rok_ZENREREX != null)
            {
                ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
            }
            if (ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
            }
            return false;
        } // ProcessKeys
    }
}
