using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
    /// <summary>
    /// Writes the object ROB passed (its card in tableAMNKaSTra, its plant, cost centre and person
    /// after a transfer in v_SyZak, v_SyStan, v_SyMod) as one row of the work file that Wydruk
    /// prints (ROB_Ubezpieczenia under the procedure's v_plik_ROB, set by Selekcja); the insurance
    /// columns stay empty, as Wydruk clears them too.
    /// </summary>
    public class LW
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public ROB parent;
        public TableROB_Ubezpieczenia tableROB_UbezpieczeniaLink1 = new TableROB_Ubezpieczenia();

        public LW() { RegisterFields(); }

        public LW(ROB parentControl) { parent = parentControl; RegisterFields(); }

        public static LW Provide(ROB parentControl) { return new LW(parentControl); }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableROB_UbezpieczeniaLink1.RegisterSyZak(reflect);
            tableROB_UbezpieczeniaLink1.RegisterSyStan(reflect);
            tableROB_UbezpieczeniaLink1.RegisterSyMod(reflect);
            tableROB_UbezpieczeniaLink1.RegisterKRST(reflect);
            tableROB_UbezpieczeniaLink1.RegisterNrInw(reflect);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('C', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            tableROB_UbezpieczeniaLink1.CreateTable();
            tableROB_UbezpieczeniaLink1.ResetIdentity();
            tableROB_UbezpieczeniaLink1.SyZak.Konto_synt_ = parent.v_SyZak.SY_zakladu_Z;
            tableROB_UbezpieczeniaLink1.SyStan.Konto_anal_ = parent.v_SyStan.Konto_anal_;
            tableROB_UbezpieczeniaLink1.SyMod.Konto_anal_ = parent.v_SyMod.Konto_anal_;
            tableROB_UbezpieczeniaLink1.KRST.KRST = (int)parent.tableAMNKaSTra.KRST;
            tableROB_UbezpieczeniaLink1.NrInw.S_Indeks = parent.tableAMNKaSTra.NrInw;
            tableROB_UbezpieczeniaLink1.Insert();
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
