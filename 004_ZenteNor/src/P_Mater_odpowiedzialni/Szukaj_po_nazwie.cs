/*
 * Finds the first person whose name is at or after the typed one. Run pushes an ExecutionControl
 * and builds the source in InitDatabase, taking the year from the procedure three parent links up
 * and the typed name from Szukaj's v_Nazwa. It reads row 0 only and copies its key into the
 * procedure. It then terminates and pops the control. No window is shown; the procedure's v0_
 * fields and v_modyfikacja are the only output.
 */
namespace ZenteNor.P_Mater_odpowiedzialni
{
    using System.Data;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using RalsaDex;

    /// <summary>
    /// The search by name of Szukaj (no plant typed, a name typed): the first person of the year,
    /// in name order, whose name is not below the typed one. When there is one, the list is to stand
    /// at it in name order: its key and name go to v0_SyZak, v0_SyStan, v0_SyMod and v0_NaMod,
    /// v0_Klucz becomes 2 and v_modyfikacja is set, so the procedure opens the list again there.
    /// </summary>
    public class Szukaj_po_nazwie
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Szukaj parent;
        /// <summary>
        /// Row buffer for the single person read in Run.
        /// </summary>
        public TableAMSMOd tableAMSMOdLink0 = new TableAMSMOd();
        private DataEngine DataSource0tableAMSMOd;

        public Szukaj_po_nazwie()
        {
            RegisterFields();
        }

        public Szukaj_po_nazwie(Szukaj parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            // NaMOd is registered alongside the key fields because its value is copied into
            // v0_NaMod.
            tableAMSMOdLink0.RegisterRok(reflect);
            tableAMSMOdLink0.RegisterSyZak(reflect);
            tableAMSMOdLink0.RegisterSyStan(reflect);
            tableAMSMOdLink0.RegisterSyMOd(reflect);
            tableAMSMOdLink0.RegisterNaMOd(reflect);
        }

        public static Szukaj_po_nazwie Provide(Szukaj parentControl)
        {
            return new Szukaj_po_nazwie(parentControl);
        }

        private void InitDatabase()
        {
            tableAMSMOdLink0.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd");
            tableAMSMOdLink0.CreateTable();
            // In name order the first match is the nearest name at or after the typed text. For
            // example, with Adamski, Kowal and Nowak on file, typing Kow finds Kowal, and typing Z
            // finds nothing.
            tableAMSMOdLink0.SetWhereFilter("(Rok = @RokMin) AND (NaMOd >= @NaMOdMin)");
            // Key 2 sorts by name, the same order the list takes once v0_Klucz is 2.
            tableAMSMOdLink0.SetOrder(tableAMSMOdLink0.GetKey(2, true));
            DataSource0tableAMSMOd = tableAMSMOdLink0.GetSource();
            if (DataSource0tableAMSMOd != null)
            {
                DataSource0tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink0.PrepareRok(parent.parent.parent.v0_Rok.Rok));
                // The typed name goes through Strings.STrim before it becomes the lower bound.
                DataSource0tableAMSMOd.AddQuery("NaMOdMin", tableAMSMOdLink0.PrepareNaMOd(Strings.STrim(parent.v_Nazwa.nazwa_1)));
                DataSource0tableAMSMOd.InitSource();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // When there is no match, the procedure's fields are left exactly as they were.
            if (DataSource0tableAMSMOd != null && DataSource0tableAMSMOd.HasRow(0))
            {
                DataRowView row = DataSource0tableAMSMOd.ReadRow(0);
                tableAMSMOdLink0.ReadIdentity(row);
                tableAMSMOdLink0.ReadSyZak(row);
                tableAMSMOdLink0.ReadSyStan(row);
                tableAMSMOdLink0.ReadSyMOd(row);
                tableAMSMOdLink0.ReadNaMOd(row);
                // The same procedure InitDatabase took the year from.
                P_Mater_odpowiedzialni procedura = parent.parent.parent;
                procedura.v0_SyZak.SY_zakladu_Z = (int)tableAMSMOdLink0.SyZak;
                procedura.v0_SyStan.Konto_anal_ = (int)tableAMSMOdLink0.SyStan;
                procedura.v0_SyMod.Konto_anal_ = (int)tableAMSMOdLink0.SyMOd;
                procedura.v0_NaMod.nazwa_1 = tableAMSMOdLink0.NaMOd;
                // The name order that produced the match is kept for the reopened list.
                procedura.v0_Klucz = 2;
                procedura.v_modyfikacja = true;
            }
            // Terminate drops the source and the row identity before the control leaves FormStack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            CloseForm();
            DataSource0tableAMSMOd = null;
            tableAMSMOdLink0.ResetIdentity();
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
