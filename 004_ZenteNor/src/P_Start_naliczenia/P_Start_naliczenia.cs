/*
 * Runs as a task with no form of its own: Run pushes an execution control onto FormStack,
 * TaskInitialize does all the work, and the control is removed afterwards. The work is one chain
 * of calls. The year program supplies the settlement year, and that year selects the AMParAmor row
 * whose Okres_obrot. key equals it. The row's ROK and MIES go into the question text, and the
 * answer decides whether P_Naliczenia starts with this object as its parent. The flag and caption
 * fields are exposed to the runtime by name through reflect.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Auth;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Start_naliczenia
{
    /// <summary>
    /// Starts the monthly calculation (menu: Wydawnictwa, Kartoteka z dokumentami, Naliczenie
    /// kartoteki): takes the settlement year the program works on (PlusDaj_Rok_ZENREREX) and the
    /// current year and month of its period (AMParAmor), asks whether to start the calculation for that
    /// month (iTN_decyzja) and on yes runs the calculation screen P_Naliczenia.
    /// </summary>
    public class P_Start_naliczenia : IP_Start_naliczenia
    {
        private const string format_v_Zerowe_ = "X";
        private const string format_v_odp = "X";
        private const string format_vButtonOK = "XXXXXXXXXX";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public bool field_v_Zerowe_;
        public bool isDirty_v_Zerowe_;
        public event EventHandler eventUpdate_v_Zerowe_;
        public bool field_v_odp;
        public bool isDirty_v_odp;
        public event EventHandler eventUpdate_v_odp;
        /// <summary>
        /// The field starts in the same normalised form that the vButtonOK setter produces, so the
        /// setter's comparison treats the initial state like any later one.
        /// </summary>
        public string field_vButtonOK = Language.ZeroStr("", format_vButtonOK);
        public bool isDirty_vButtonOK;
        public event EventHandler eventUpdate_vButtonOK;
        private RalsaDex.DataRok data_v_rok_S = new RalsaDex.DataRok();
        private RalsaDex.DataMiesiac data_v_miesiac = new RalsaDex.DataMiesiac();
        private RalsaDex.DataRok data_v_rok = new RalsaDex.DataRok();
        public TableAMParAmor tableAMParAmor = new TableAMParAmor();

        public P_Start_naliczenia() { RegisterFields(); }

        public P_Start_naliczenia(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>Zero cards too.</summary>
        public virtual bool v_Zerowe_
        {
            get { return field_v_Zerowe_; }
            set
            {
                // Assigning an equal value does nothing. Only a real change sets the dirty flag
                // and raises eventUpdate_v_Zerowe_, synchronously, before the setter returns.
                if (field_v_Zerowe_ != value)
                {
                    field_v_Zerowe_ = value;
                    isDirty_v_Zerowe_ = true;
                    if (eventUpdate_v_Zerowe_ != null) eventUpdate_v_Zerowe_(this, null);
                }
            }
        }

        public virtual string v_Zerowe__String
        {
            get { return Language.Str(v_Zerowe_, format_v_Zerowe_); }
            set { v_Zerowe_ = Language.ValBool(value, format_v_Zerowe_); }
        }

        /// <summary>The answer to the question whether to start.</summary>
        public virtual bool v_odp
        {
            get { return field_v_odp; }
            set
            {
                if (field_v_odp != value)
                {
                    field_v_odp = value;
                    isDirty_v_odp = true;
                    if (eventUpdate_v_odp != null) eventUpdate_v_odp(this, null);
                }
            }
        }

        public virtual string v_odp_String
        {
            get { return Language.Str(v_odp, format_v_odp); }
            set { v_odp = Language.ValBool(value, format_v_odp); }
        }

        /// <summary>Caption of the OK button.</summary>
        public virtual string vButtonOK
        {
            get { return field_vButtonOK; }
            set
            {
                // The incoming text is normalised by ZeroStr before both the comparison and the
                // store, so two inputs that normalise alike count as no change.
                if (field_vButtonOK != Language.ZeroStr(value, format_vButtonOK))
                {
                    field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
                    isDirty_vButtonOK = true;
                    if (eventUpdate_vButtonOK != null) eventUpdate_vButtonOK(this, null);
                }
            }
        }

        /// <summary>Settlement year the program works on.</summary>
        public virtual RalsaDex.DataRok v_rok_S
        {
            get { return data_v_rok_S; }
        }

        /// <summary>Month of its current period.</summary>
        public virtual RalsaDex.DataMiesiac v_miesiac
        {
            get { return data_v_miesiac; }
        }

        /// <summary>Year of its current period.</summary>
        public virtual RalsaDex.DataRok v_rok
        {
            get { return data_v_rok; }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // Each entry gives a name, a type, a getter, a setter through the property (dirty flag
            // and event), a raw setter that writes the field with neither, and a dirty-flag
            // reader. The registered names contain spaces and differ from the member names.
            reflect.Register("v Zerowe", null, typeof(bool), () => { return v_Zerowe_; }, val => v_Zerowe_ = (bool)val, val => field_v_Zerowe_ = (bool)val, () => { return isDirty_v_Zerowe_; });
            reflect.Register("v odp", null, typeof(bool), () => { return v_odp; }, val => v_odp = (bool)val, val => field_v_odp = (bool)val, () => { return isDirty_v_odp; });
            reflect.Register("vButtonOK", null, typeof(string), () => { return vButtonOK; }, val => vButtonOK = (string)val, val => field_vButtonOK = (string)val, () => { return isDirty_vButtonOK; });
            data_v_rok_S.Register(reflect, "v rok S");
            data_v_miesiac.Register(reflect, "v miesiac");
            data_v_rok.Register(reflect, "v rok");
        }

        public static P_Start_naliczenia Provide(object parentControl)
        {
            return new P_Start_naliczenia(parentControl);
        }

        public static P_Start_naliczenia Provide()
        {
            return new P_Start_naliczenia(null);
        }

        private void TaskInitialize()
        {
            // Run(0) fills RET_Rok, and only its year number is taken over into v_rok_S.
            IPlusDaj_Rok_ZENREREX year = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
            year.Run(0);
            v_rok_S.Rok = year.RET_Rok.Rok;
            tableAMParAmor.CreateTable();
            tableAMParAmor.SetFields("[Okres_obrot.],ROK,MIES");
            // The query reads only the key, ROK and MIES, from rows whose Okres_obrot. equals the
            // parameter Okres_obrotMin, which is bound below to the settlement year.
            tableAMParAmor.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            tableAMParAmor.SetOrder(tableAMParAmor.GetKey(1, true));
            DataEngine period = tableAMParAmor.GetSource();
            period.AddQuery("Okres_obrotMin", v_rok_S.Rok);
            period.InitSource();
            // When no row matches, v_rok and v_miesiac keep the values they already hold, and the
            // question is still asked with them.
            if (period.HasRow(0))
            {
                tableAMParAmor.ReadROK(period.ReadRow(0));
                tableAMParAmor.ReadMIES(period.ReadRow(0));
                // ROK and MIES are long in the table and are narrowed to int for the data objects.
                v_rok.Rok = (int)tableAMParAmor.ROK;
                v_miesiac.Miesiac = (int)tableAMParAmor.MIES;
            }
            IiTN_decyzja question = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
            // The question joins the month (format ##P0), a dot and the year (format ####) into
            // one text. The answer is read from Odpowiedz after Run returns.
            question.Run("Naliczenie kartoteki za " + Language.Str(v_miesiac.Miesiac, "##P0") + "." + Language.Str(v_rok.Rok, "####") + " ?", false);
            v_odp = question.Odpowiedz;
            if (v_odp)
            {
                // Only a yes starts the calculation; on no the task ends without touching anything
                // else.
                ZenteNor.P_Naliczenia.P_Naliczenia.Provide(this).Run();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            // Terminate, CloseForm and ProcessKeys do nothing here because this task keeps no
            // child tasks or forms. The execution control is removed only after TaskInitialize has
            // returned, including any nested P_Naliczenia run.
            Terminate();
            FormStack.Stack.Remove(executionControl);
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
