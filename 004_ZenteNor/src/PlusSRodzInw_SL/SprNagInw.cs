/*
 * Checks one month for a stock-take header of the kind being deleted. Run builds a NagInw query
 * filtered on the year and month of the date two levels up and on the symbol in the list's
 * tableRodzInw four levels up. A first row sets the flag three levels up. The flag is only set
 * here and never cleared, so a hit in any month stays. The ExecutionControl sits on FormStack only
 * while Run executes.
 */
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusSRodzInw_SL
{
    /// <summary>
    /// One month of Usun's check (R_M steps it through the turnover period): whether a stock-take
    /// header (NagInw) of the month in v_aktdata carries the kind being deleted; if so Usun's
    /// v_jest_inwentaryzacj is set, which ends R_M's loop and refuses the delete.
    /// </summary>
    public class SprNagInw
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(false, true)]
        public R_M parent;

        public TableNagInw tableNagInwLink0 = new TableNagInw();

        public SprNagInw() { RegisterFields(); }

        public SprNagInw(R_M parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableNagInwLink0.RegisterRok(reflect);
            tableNagInwLink0.RegisterMies(reflect);
            tableNagInwLink0.RegisterSyRoInw(reflect);
        }

        public static SprNagInw Provide(R_M parentControl) { return new SprNagInw(parentControl); }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            tableNagInwLink0.SetFields("Rok,Mies,SyRoInw,SyPoSpis");
            tableNagInwLink0.CreateTable();
            // All three filters must match, so only headers of this exact month and kind count;
            // the query only checks whether a row exists.
            tableNagInwLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyRoInw = @SyRoInwMin)");
            tableNagInwLink0.SetOrder(tableNagInwLink0.GetKey(1, true));
            DataEngine headers = tableNagInwLink0.GetSource();
            // A date in month 7 of its year gives RokMin as that year and MiesMin as 7.
            headers.AddQuery("RokMin", tableNagInwLink0.PrepareRok((decimal)parent.parent.v_aktdata.Data.Year));
            headers.AddQuery("MiesMin", tableNagInwLink0.PrepareMies((decimal)parent.parent.v_aktdata.Data.Month));
            headers.AddQuery("SyRoInwMin", tableNagInwLink0.PrepareSyRoInw(parent.parent.parent.parent.tableRodzInw.SyRoInw.SySlownik));
            headers.InitSource();
            if (headers.HasRow(0))
                parent.parent.parent.v_jest_inwentaryzacj = true;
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
