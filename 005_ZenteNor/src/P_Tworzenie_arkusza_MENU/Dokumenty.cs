/*
 * Checks whether any AMDokOper row exists for a given year and month with PrzeTran false, and
 * stores the answer in parent.v_sa_dokumety. Run pushes a control onto FormStack and sets up the
 * query in InitDatabase, taking year and month from parent.parent. It asks the data source for row
 * 0, writes the result to the parent and pops the control. The document rows themselves are never
 * read.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.P_Tworzenie_arkusza_MENU
{
    /// <summary>
    /// Looks up whether the procedure's year and month (two levels up) hold an asset document not
    /// yet passed on to the cards (AMDokOper with PrzeTran false), and reports it in
    /// parent.v_sa_dokumety; OnLine then refuses to build a sheet. It only reads.
    /// </summary>
    public class Dokumenty
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(false, true)]
        public OnLine parent;

        private DataEngine DataSourcetableAMDokOper;
        public TableAMDokOper tableAMDokOper = new TableAMDokOper();

        public Dokumenty() { RegisterFields(); }

        public Dokumenty(OnLine parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            reflect = new FieldStack(this);
            // Registers only the three columns the filter uses: year, month and PrzeTran.
            tableAMDokOper.RegisterRok(reflect);
            tableAMDokOper.RegisterMies(reflect);
            tableAMDokOper.RegisterPrzeTran(reflect);
        }

        public static Dokumenty Provide(OnLine parentControl) { return new Dokumenty(parentControl); }

        private void InitDatabase()
        {
            // Five columns are loaded, but only the existence of a matching row is used.
            tableAMDokOper.SetFields("Rok,Mies,KRST,NrInw,PrzeTran");
            tableAMDokOper.CreateTable();
            tableAMDokOper.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (PrzeTran = @PrzeTranMin)");
            // The order by key 1 does not change the outcome, since only whether row 0 exists is
            // asked.
            tableAMDokOper.SetOrder(tableAMDokOper.GetKey(1, true));
            DataSourcetableAMDokOper = tableAMDokOper.GetSource();
            // The year and month are cast to decimal to match the Prepare methods. Both come from
            // the workflow two levels up, so that workflow must have them set before Run.
            DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
            DataSourcetableAMDokOper.AddQuery("MiesMin", tableAMDokOper.PrepareMies((decimal)parent.parent.v0_Mc.Miesiac));
            DataSourcetableAMDokOper.AddQuery("PrzeTranMin", tableAMDokOper.PreparePrzeTran(false));
            DataSourcetableAMDokOper.InitSource();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // HasRow(0) is true if at least one row matches. For example, one matching document
            // sets v_sa_dokumety to true, and none sets it to false.
            parent.v_sa_dokumety = DataSourcetableAMDokOper.HasRow(0);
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
