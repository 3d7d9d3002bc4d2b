/*
 * Writes a single report row for the current user into the report table and sets a flag on the
 * grandparent program. Run registers an ExecutionControl on the form stack, sets that flag, and
 * configures the table with a filter on operator and key. It then runs a row loop that RowLoadData
 * cuts off after the first row. Each row's key joins the grandparent's year and month, a literal
 * "TEST", and three values from the parent's current record. RowInitialize copies the parameters
 * PAR_Tresc and PAR_Nr_Bledu into that row before it is written.
 */
using System;
using System.Runtime.CompilerServices;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Auth;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using System.Windows.Forms;
using RalsaDex;

namespace ZenteNor.SolraNix_PK_Odpis_ODP {
    public class Link_Create {
        private const string format_PAR_Nr_Bledu = "###";
        /// <summary>
        /// Backing value for PAR_Nr_Bledu; Run(int?, string) and the raw setter in RegisterFields
        /// write it directly, so neither marks it dirty nor raises the update event.
        /// </summary>
        public int field_PAR_Nr_Bledu;
        public bool isDirty_PAR_Nr_Bledu;
        [ParentProgram(false, true)]
        public PKOdpis parent;
        private DataEngine DataSource3tableRaport;
        private EventHandler handlerUpdate_PAR_Nr_Bledu;
        public ExecutionControl executionControl;
        public FieldStack reflect;
        public TableRaport tableRaportLink3 = new TableRaport();
        private DataS_Opis data_PAR_Tresc = new DataS_Opis();
        /// <summary>
        /// Both constructors must call RegisterFields, because RegisterFields creates reflect and
        /// the table and field registrations depend on it.
        /// </summary>
        public Link_Create() {
            RegisterFields();
        }
        public Link_Create(PKOdpis parentControl) {
            parent = parentControl;
            RegisterFields();
        }
        // Constants
        public virtual string FormatPAR_Nr_Bledu {
            get { return format_PAR_Nr_Bledu; }
        }
        // Protected Fields with Accessors
        public virtual int PAR_Nr_Bledu {
            get {
                  return field_PAR_Nr_Bledu;
            }
            set {
                // Assigning an equal value does nothing, so the dirty flag and the event fire only
                // on a real change; the event is raised with null event args.
                if (field_PAR_Nr_Bledu != value) {
                    field_PAR_Nr_Bledu = value;
                    isDirty_PAR_Nr_Bledu = true;
                    if (handlerUpdate_PAR_Nr_Bledu != null) handlerUpdate_PAR_Nr_Bledu(this, null);
                }
            }
        }
        public virtual string PAR_Nr_Bledu_String {
            get { return Language.Str(PAR_Nr_Bledu, format_PAR_Nr_Bledu); }
            // Parses the text with the same format the getter uses, passing 0 as the last
            // argument.
            set { PAR_Nr_Bledu = Language.ValInt(value, format_PAR_Nr_Bledu, null, 0); }
        }
        public virtual DataS_Opis PAR_Tresc {
            get { return data_PAR_Tresc; }
        }
        public event EventHandler eventUpdate_PAR_Nr_Bledu {
            // Synchronized accessors lock on the instance, so concurrent subscribers do not lose
            // each other's handlers.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { handlerUpdate_PAR_Nr_Bledu += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { handlerUpdate_PAR_Nr_Bledu -= value; }
        }
        // Field Register
        private void RegisterFields() {
            // Registration order matters: reflect must exist before PAR_Tresc and the four table
            // columns register against it.
            reflect = new FieldStack(this, false);
            // The four delegates are the getter, the normal setter that sets dirty and raises the
            // event, a raw setter that bypasses both, and the dirty query.
            reflect.Register("PAR Nr Bledu", null, typeof(int),
                             delegate { return PAR_Nr_Bledu; },
                             delegate(object val) { PAR_Nr_Bledu = (int)val; },
                             delegate(object val) { field_PAR_Nr_Bledu = (int)val; },
                             delegate { return isDirty_PAR_Nr_Bledu; });
            data_PAR_Tresc.Register(reflect, "PAR Tresc");
            tableRaportLink3.RegisterOperator(reflect);
            tableRaportLink3.RegisterKlucz(reflect);
            tableRaportLink3.RegisterSOpis(reflect);
            tableRaportLink3.RegisterNrBledu(reflect);
        }
        // Reset Dirty
        private void ResetDirty() {
            // Clears the dirty state of the parameters and the table buffer, so values filled in
            // during loading count as unchanged.
            isDirty_PAR_Nr_Bledu = false;
            PAR_Tresc.isDirty_S_Opis = false;
            tableRaportLink3.ResetDirty();
        }
        // Factored Provider
        public static Link_Create Provide(PKOdpis parentControl) {
            return new Link_Create(parentControl);
        }
        // Task Enter
        private void TaskInitialize() {
            parent.parent.RET_Sa_bledy = true;
        }
        // Task, per row
        private void RowInitialize() {
            tableRaportLink3.SOpis.S_Opis = PAR_Tresc.S_Opis;
            tableRaportLink3.NrBledu = PAR_Nr_Bledu;
        }
        // Database Init
        private void InitDatabase() {
            // The column list must name the columns registered in RegisterFields, and the filter's
            // @OperatorMin and @KluczMin are supplied by DataInitialize before each reinit.
            tableRaportLink3.SetFields("Operator,Klucz,SOpis,NrBledu");
            tableRaportLink3.CreateTable();
            tableRaportLink3.SetWhereFilter("(Operator = @OperatorMin) AND (Klucz = @KluczMin)");
            tableRaportLink3.SetOrder(tableRaportLink3.GetKey(1, true));
            DataSource3tableRaport = tableRaportLink3.GetSource();
        }
        // Execute Task
        public virtual void Run() {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            // Main processing loop
            for (int i = 0; RowLoadData(i); i++) {
                RowInitialize();
                // A write is issued for each of the four modes whose flag is set on the execution
                // control.
                if (executionControl.IsCreateMode) { tableRaportLink3.Write(); }
                if (executionControl.IsUpdateMode) { tableRaportLink3.Write(); }
                if (executionControl.IsSelectMode) { tableRaportLink3.Write(); }
                if (executionControl.IsDeleteMode) { tableRaportLink3.Write(); }
                executionControl.ApplicationEvents();
            }
            Terminate();
            // Removing the control only after Terminate keeps it on the form stack for the whole
            // task.
            FormStack.Stack.Remove(executionControl);
        }
        // Execute task with task parameters
        public virtual void Run(int? ParamPAR_Nr_Bledu, string ParamPAR_Tresc) {
            // A null number leaves the current value in place; the text is always replaced.
            if (ParamPAR_Nr_Bledu != null) field_PAR_Nr_Bledu = (int)ParamPAR_Nr_Bledu;
            PAR_Tresc.field_S_Opis = Language.ZeroStr(ParamPAR_Tresc, PAR_Tresc.FormatS_Opis);
            Run();
        }
        // Termination
        public virtual void Terminate() {
        }
        // Close form
        public virtual void CloseForm() {
        }
        // Load Data
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool isSingleRow = true;
            // After the first load sets CurrentDataRow to the row number, it is no longer -1, so
            // the next call returns false and caps the task at one row.
            if (executionControl.CurrentDataRow != -1) {
                if (isSingleRow) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            bool state = DataInitialize(RowNumber);
            // The row number is stored even when no data was found, which is what makes the
            // single-row check above stop the next call.
            executionControl.CurrentDataRow = RowNumber;
            if (state) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        private bool DataInitialize(int RowNumber) {
            tableRaportLink3.ResetIdentity();
            if (DataSource3tableRaport != null) {
                // The Min and Max parameters get the same upper-cased user, giving a single-value
                // range; only the Min values appear in the filter set in InitDatabase.
                DataSource3tableRaport.AddQuery("OperatorMin", tableRaportLink3.PrepareOperator(Users.User(0).ToUpper()));
                DataSource3tableRaport.AddQuery("OperatorMax", tableRaportLink3.PrepareOperator(Users.User(0).ToUpper()));
                // The key is built identically here, on the next line and in the buffer assignment
                // below; a change must be made in all three so the filter and the written key
                // match.
                DataSource3tableRaport.AddQuery("KluczMin", tableRaportLink3.PrepareKlucz(Language.Str(parent.parent.PAR_Rok_AMOR.Rok, "#4") + Language.Str(parent.parent.PAR_Mc_AMOR.Miesiac, "#2") + "TEST" + parent.tablePK_Odpis.Przedmiot + parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa + parent.tablePK_Odpis.DodKlucz));
                DataSource3tableRaport.AddQuery("KluczMax", tableRaportLink3.PrepareKlucz(Language.Str(parent.parent.PAR_Rok_AMOR.Rok, "#4") + Language.Str(parent.parent.PAR_Mc_AMOR.Miesiac, "#2") + "TEST" + parent.tablePK_Odpis.Przedmiot + parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa + parent.tablePK_Odpis.DodKlucz));
                DataSource3tableRaport.ReinitSource();
            }
            // The buffer is filled with the filter values and an empty description and error
            // number, so RowInitialize then sets only the description and error number.
            tableRaportLink3.Operator.Operator = Users.User(0).ToUpper();
            tableRaportLink3.Klucz.Komentarz = Language.Str(parent.parent.PAR_Rok_AMOR.Rok, "#4") + Language.Str(parent.parent.PAR_Mc_AMOR.Miesiac, "#2") + "TEST" + parent.tablePK_Odpis.Przedmiot + parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa + parent.tablePK_Odpis.DodKlucz;
            tableRaportLink3.SOpis.S_Opis = "";
            tableRaportLink3.NrBledu = 0;
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
