namespace ZenteNor.PlusZnajdz_zestaw_PROC {
    using System.Data;
    using KMPRuntime.Lang;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Attribute;
    using RalsaDex;

    /// <summary>
    /// Looks for a set of events (Zestawy_zdarzen) that the month already holds for the card's cost
    /// account under the same key (group and event symbols, v_rob_klucz): when there is one, its number
    /// comes back in RET_Zestaw and v_jest_zestaw is set, so that the procedure does not make a new set
    /// (Ustal_zestaw); else v_jest_zestaw stays off. Written from the procedure, its caller, and from
    /// Ustal_zestaw and Def, which read and write the same table.
    /// </summary>
    public class Zestawy {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public PlusZnajdz_zestaw_PROC parent;
        public TableZestawy_zdarzen tableZestawy_zdarzen = new TableZestawy_zdarzen();
        private DataEngine DataSourcetableZestawy_zdarzen;

        public Zestawy() { RegisterFields(); }

        public Zestawy(PlusZnajdz_zestaw_PROC parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields() {
            reflect = new FieldStack(this, false);
            tableZestawy_zdarzen.RegisterRok(reflect);
            tableZestawy_zdarzen.RegisterMies(reflect);
            tableZestawy_zdarzen.RegisterKontoMPK(reflect);
            tableZestawy_zdarzen.RegisterKlucz(reflect);
            tableZestawy_zdarzen.RegisterZestaw(reflect);
        }

        public static Zestawy Provide(PlusZnajdz_zestaw_PROC parentControl) {
            return new Zestawy(parentControl);
        }

        private void InitDatabase() {
            tableZestawy_zdarzen.SetFields("Rok,Mies,KontoMPK,Klucz,Zestaw");
            tableZestawy_zdarzen.CreateTable();
            tableZestawy_zdarzen.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KontoMPK = @KontoMPKMin) AND (Klucz = @KluczMin)");
            tableZestawy_zdarzen.SetOrder(tableZestawy_zdarzen.GetKey(1, true));
            DataSourcetableZestawy_zdarzen = tableZestawy_zdarzen.GetSource();
            if (DataSourcetableZestawy_zdarzen != null) {
                DataSourcetableZestawy_zdarzen.AddQuery("RokMin", tableZestawy_zdarzen.PrepareRok(parent.PAR_Rok.Rok));
                DataSourcetableZestawy_zdarzen.AddQuery("MiesMin", tableZestawy_zdarzen.PrepareMies(parent.PAR_Mies.Miesiac));
                DataSourcetableZestawy_zdarzen.AddQuery("KontoMPKMin", tableZestawy_zdarzen.PrepareKontoMPK(parent.tableDefDodZdarzMPKLink10.KontoMPK));
                DataSourcetableZestawy_zdarzen.AddQuery("KluczMin", tableZestawy_zdarzen.PrepareKlucz(parent.v_rob_klucz));
                DataSourcetableZestawy_zdarzen.InitSource();
            }
        }

        public virtual void Run() {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            parent.v_jest_zestaw = false;
            if (DataSourcetableZestawy_zdarzen != null && DataSourcetableZestawy_zdarzen.HasRow(0)) {
                DataRowView row = DataSourcetableZestawy_zdarzen.ReadRow(0);
                tableZestawy_zdarzen.ReadIdentity(row);
                tableZestawy_zdarzen.ReadZestaw(row);
                parent.RET_Zestaw = tableZestawy_zdarzen.Zestaw;
                parent.v_jest_zestaw = true;
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate() {
            DataSourcetableZestawy_zdarzen = null;
            tableZestawy_zdarzen.ResetIdentity();
        }

        public virtual void CloseForm() {
        }

        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
