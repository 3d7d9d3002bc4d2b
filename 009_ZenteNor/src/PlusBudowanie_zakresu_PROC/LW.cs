namespace ZenteNor.PlusBudowanie_zakresu_PROC {
    using System.Data;
    using KMPRuntime.Lang;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Attribute;
    using RalsaDex;

    /// <summary>
    /// Link write of the range: the card that Wydruk let through (its KRST and NrInw) is written into
    /// the range file ROB_Opcje, which Selekcja points at P_Plik; a card that is there already is left
    /// as it is, so every card stands once. Written from Wydruk, its caller, and the key of
    /// TableROB_Opcje.
    /// </summary>
    public class LW {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Wydruk parent;
        public TableROB_Opcje tableROB_Opcje = new TableROB_Opcje();
        private DataEngine DataSourcetableROB_Opcje;

        public LW() { RegisterFields(); }

        public LW(Wydruk parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields() {
            reflect = new FieldStack(this, false);
            tableROB_Opcje.RegisterKRST(reflect);
            tableROB_Opcje.RegisterNrInw(reflect);
        }

        public static LW Provide(Wydruk parentControl) => new LW(parentControl);

        private void InitDatabase() {
            tableROB_Opcje.SetFields("KRST,NrInw");
            tableROB_Opcje.CreateTable();
            tableROB_Opcje.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableROB_Opcje.SetOrder(tableROB_Opcje.GetKey(1, true));
            DataSourcetableROB_Opcje = tableROB_Opcje.GetSource();
            if (DataSourcetableROB_Opcje != null) {
                DataSourcetableROB_Opcje.AddQuery("KRSTMin", tableROB_Opcje.PrepareKRST(parent.tableAMNKaSTra.KRST));
                DataSourcetableROB_Opcje.AddQuery("NrInwMin", tableROB_Opcje.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
                DataSourcetableROB_Opcje.InitSource();
            }
        }

        public virtual void Run() {
            executionControl = new ExecutionControl('C', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            if (DataSourcetableROB_Opcje != null && !DataSourcetableROB_Opcje.HasRow(0)) {
                tableROB_Opcje.ResetIdentity();
                tableROB_Opcje.KRST.KRST = (int)parent.tableAMNKaSTra.KRST;
                tableROB_Opcje.NrInw.S_Indeks = parent.tableAMNKaSTra.NrInw;
                tableROB_Opcje.Insert();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate() {
            DataSourcetableROB_Opcje = null;
            tableROB_Opcje.ResetIdentity();
        }

        public virtual void CloseForm() {
        }

        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
