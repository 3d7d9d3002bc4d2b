/*
 * Runs once per call as a query task. Run pushes its ExecutionControl onto FormStack and builds
 * the filtered AMCzSkl source. It binds the five filter values from the parent Czesci_skladowe,
 * reads at most row 0 and writes the result back into the parent. Terminate then clears the source
 * before the control is popped. The default number is written first, so every way out of Run
 * leaves the passed number in place.
 */
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.Czesci_skladowe
{
    /// <summary>
    /// The first link of the component list (as KontaMPK's PierwszyLink): finds the asset's first
    /// component (AMCzSkl of PAR_Rok, PAR_Mc, PAR_KRST, PAR_NrInw) numbered at or after the number
    /// the caller passed in RET_Numer and leaves its number in v0_NrKolCzSklad, where the list
    /// (Obsluga_wykazu) starts; with no such component the number stays as passed.
    /// </summary>
    public class Pierwszy_link
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Czesci_skladowe parent;
        public TableAMCzSkl tableAMCzSklLink1 = new TableAMCzSkl();
        private DataEngine DataSource1tableAMCzSkl;

        public Pierwszy_link()
        {
            reflect = new FieldStack(this, false);
        }

        public Pierwszy_link(Czesci_skladowe parentControl) : this()
        {
            parent = parentControl;
        }

        public static Pierwszy_link Provide(Czesci_skladowe parentControl)
        {
            return new Pierwszy_link(parentControl);
        }

        private void InitDatabase()
        {
            tableAMCzSklLink1.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl");
            tableAMCzSklLink1.CreateTable();
            // NrCzSkl >= @NrCzSklMin keeps the passed number itself. With 3 passed and components
            // 1, 4 and 7 stored, only 4 and 7 remain, and 1 can never be chosen.
            tableAMCzSklLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrCzSkl >= @NrCzSklMin)");
            tableAMCzSklLink1.SetOrder(tableAMCzSklLink1.GetKey(1, true));
            DataSource1tableAMCzSkl = tableAMCzSklLink1.GetSource();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // Set before the query so that a missing source or an empty result leaves the passed
            // number: 3 stays 3 when nothing from 3 on exists.
            parent.v0_NrKolCzSklad.NrCzSkl = parent.RET_Numer.Nr_kolejny;
            if (DataSource1tableAMCzSkl != null)
            {
                DataSource1tableAMCzSkl.AddQuery("RokMin", tableAMCzSklLink1.PrepareRok(parent.PAR_Rok.Rok));
                DataSource1tableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSklLink1.PrepareMiesiac(parent.PAR_Mc.Miesiac));
                DataSource1tableAMCzSkl.AddQuery("KRSTMin", tableAMCzSklLink1.PrepareKRST(parent.PAR_KRST.KRST));
                DataSource1tableAMCzSkl.AddQuery("NrInwMin", tableAMCzSklLink1.PrepareNrInw(parent.PAR_NrInw.S_Indeks));
                DataSource1tableAMCzSkl.AddQuery("NrCzSklMin", tableAMCzSklLink1.PrepareNrCzSkl(parent.RET_Numer.Nr_kolejny));
                DataSource1tableAMCzSkl.InitSource();
                // Only row 0 is read, the first under the key 1 order set in InitDatabase; further
                // matches are ignored.
                if (DataSource1tableAMCzSkl.HasRow(0))
                {
                    DataRowView row = DataSource1tableAMCzSkl.ReadRow(0);
                    tableAMCzSklLink1.ReadNrCzSkl(row);
                    parent.v0_NrKolCzSklad.NrCzSkl = (int)tableAMCzSklLink1.NrCzSkl;
                }
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            // Dropping the source and the identity means a second Run builds and binds everything
            // again through InitDatabase.
            DataSource1tableAMCzSkl = null;
            tableAMCzSklLink1.ResetIdentity();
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
