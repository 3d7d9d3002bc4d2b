/*
 * Turns Domyslna on for the first report-option row of parent.PAR_Operator in key order, with no
 * window. Run puts an ExecutionControl on FormStack.Stack, builds the operator query, and rewrites
 * at most one row. It then clears its state and leaves the stack. CloseForm and ProcessKeys do
 * nothing.
 */
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.PlusUstaw_domyslna_PROC_1
{
    /// <summary>
    /// Makes the operator's first report option (in key order) the default, for an operator that has options but no default; without options nothing is written.
    /// Written from its caller and from its sibling task Wpisz_dom_pierwszy_lepszy of PlusUstaw_domyslna_PROC.
    /// </summary>
    public class Ustaw_pierwszy_dom_
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        public TableOpcje_raportow tableOpcje_raportow = new TableOpcje_raportow();
        public DataEngine DataSourcetableOpcje_raportow;

        [ParentProgram(subRun: false, subInit: true)]
        public PlusUstaw_domyslna_PROC_1 parent;

        /// <summary>
        /// The parameterless constructor leaves parent null, yet InitDatabase reads
        /// parent.PAR_Operator, so Run needs parent to be set.
        /// </summary>
        public Ustaw_pierwszy_dom_() { RegisterFields(); }

        public Ustaw_pierwszy_dom_(PlusUstaw_domyslna_PROC_1 parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableOpcje_raportow.RegisterOperator(reflect);
            tableOpcje_raportow.RegisterNaOpcji(reflect);
            tableOpcje_raportow.RegisterDomyslna(reflect);
        }

        public static Ustaw_pierwszy_dom_ Provide(PlusUstaw_domyslna_PROC_1 parentControl)
        {
            return new Ustaw_pierwszy_dom_(parentControl);
        }

        private void InitDatabase()
        {
            tableOpcje_raportow.SetFields("Operator,NaOpcji,Domyslna");
            tableOpcje_raportow.CreateTable();
            tableOpcje_raportow.SetWhereFilter("(Operator = @OperatorMin)");
            tableOpcje_raportow.SetOrder(tableOpcje_raportow.GetKey(1, true));
            DataSourcetableOpcje_raportow = tableOpcje_raportow.GetSource();
            // A null source skips the query, and the loop condition then stops before any write.
            if (DataSourcetableOpcje_raportow == null) return;
            DataSourcetableOpcje_raportow.AddQuery("OperatorMin", tableOpcje_raportow.PrepareOperator(parent.PAR_Operator.Operator));
            DataSourcetableOpcje_raportow.InitSource();
        }

        /// <summary>
        /// Only the first row is written.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // RowNumber == 0 allows one pass at most, and HasRow(0) requires a first row. With
            // options A, B and C in key order, only A gets Domyslna on and B and C keep their
            // flags; with no options the body never runs.
            for (int RowNumber = 0; RowNumber == 0 && DataSourcetableOpcje_raportow != null && DataSourcetableOpcje_raportow.HasRow(0); RowNumber++)
            {
                DataRowView row = DataSourcetableOpcje_raportow.ReadRow(RowNumber);
                // All fields are read before the flag is set, so Update writes back the row with
                // only Domyslna changed.
                tableOpcje_raportow.ReadIdentity(row);
                tableOpcje_raportow.ReadOperator(row);
                tableOpcje_raportow.ReadNaOpcji(row);
                tableOpcje_raportow.ReadDomyslna(row);
                tableOpcje_raportow.Domyslna.Tak_Nie_P = true;
                tableOpcje_raportow.Update();
                executionControl.ApplicationEvents();
            }
            // Terminate clears the source and identity before the control is removed from
            // FormStack.Stack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            DataSourcetableOpcje_raportow = null;
            tableOpcje_raportow.ResetIdentity();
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
