/*
 * Looks up one SyStan for the year and SyZak chosen by Pierwszy_link and writes it into the top
 * program's v0_SyStan. Pierwszy_link's TaskFinalize creates it with itself as parent, so
 * parent.parent is the P_Stanowiska_kosztow program. Run pushes an ExecutionControl, prepares a
 * filtered, key-ordered source, and loops at most once. DataInitialize binds parameters and
 * requeries, and RowInitialize copies the found value upward.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using System.Collections.Generic;
using System.Data;

namespace ZenteNor.P_Stanowiska_kosztow
{
    public class Ustal_SyStan
    {
        /// <summary>
        /// Set by the parameterized constructor; DataInitialize and RowInitialize reach both parent
        /// and parent.parent, so Run needs it non-null.
        /// </summary>
        [ParentProgram(false, true)]
        public Pierwszy_link parent;

        public ExecutionControl executionControl;
        public FieldStack reflect;
        public TableAMStanKosz tableAMStanKoszLink0 = new TableAMStanKosz();

        /// <summary>
        /// Created once in InitDatabase; its parameters are bound and the query rerun in
        /// DataInitialize on each row load.
        /// </summary>
        private DataEngine DataSource0tableAMStanKosz;
        
        public Ustal_SyStan() { RegisterFields(); }
        public Ustal_SyStan(Pierwszy_link parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this);
            tableAMStanKoszLink0.RegisterRok(reflect);
            tableAMStanKoszLink0.RegisterSyZak(reflect);
            tableAMStanKoszLink0.RegisterSyStan(reflect);
        }

        private void ResetDirty()
        {
            tableAMStanKoszLink0.ResetDirty();
        }
        public static Ustal_SyStan Provide(Pierwszy_link parentControl)
        {
            return new Ustal_SyStan(parentControl);
        }

        /// <summary>
        /// When no row matched, DataInitialize zeroes SyStan, so v0_SyStan then receives 0.
        /// </summary>
        private void RowInitialize()
        {
            parent.parent.v0_SyStan.Konto_anal_ = (int)(tableAMStanKoszLink0.SyStan);
        }
        private void InitDatabase()
        {
            // Fields selection
            tableAMStanKoszLink0.SetFields("Rok,SyZak,SyStan");

            // Create or Upgrade Table if needed
            tableAMStanKoszLink0.CreateTable();

            // Filter, Order, and Select data
            tableAMStanKoszLink0.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan >= @SyStanMin)");
            tableAMStanKoszLink0.SetOrder(tableAMStanKoszLink0.GetKey(1, true));
            DataSource0tableAMStanKosz = tableAMStanKoszLink0.GetSource();
        }

        public virtual void Run()
        {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);

            // Stack push
            FormStack.Stack.Add(executionControl);

            // Database init
            InitDatabase();

            // Loop
            int RowNumber;
            for (RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                // All three modes write back through Update, so this task never inserts or deletes
                // rows.
                if (executionControl.IsCreateMode)
                {
                    tableAMStanKoszLink0.Update();

                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMStanKoszLink0.Update();

                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMStanKoszLink0.Update();

                }
                executionControl.ApplicationEvents();
            }
            
            // All done
            Terminate();

            // Stack pop
            FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Nothing is owned here, so Terminate and CloseForm have no work to do.
        /// </summary>
        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        { 
        }
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;

            // Fixed at true: once CurrentDataRow holds a row number, the next call ends the loop,
            // so the body runs at most once.
            bool bkoniec = true;
            if (executionControl.CurrentDataRow != -1)
            {
                if (bkoniec)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            bool result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;

            if (result)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }

            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        /// <summary>
        /// The lower SyStan bound is the smaller of RET_SyStan and the parent's v_pom_SyStan. For
        /// example, 40 and 25 give 25, so the first row in key order with SyStan of at least 25
        /// under the chosen year and SyZak is taken. Row 0 is always read, whatever RowNumber is,
        /// and the method always returns true, so the loop ends only through the fixed bkoniec.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            tableAMStanKoszLink0.ResetIdentity();

            if (DataSource0tableAMStanKosz != null)
            {
                DataSource0tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink0.PrepareRok((decimal)(parent.parent.v0_Rok.Rok)));
                DataSource0tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink0.PrepareRok((decimal)(parent.parent.v0_Rok.Rok)));
                DataSource0tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink0.PrepareSyZak((decimal)(parent.parent.v0_SyZak.SY_zakladu_Z)));
                DataSource0tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink0.PrepareSyZak((decimal)(parent.parent.v0_SyZak.SY_zakladu_Z)));
                DataSource0tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink0.PrepareSyStan((decimal)(Numbers.Min(parent.parent.RET_SyStan.Konto_anal_, parent.v_pom_SyStan.Konto_anal_))));
                DataSource0tableAMStanKosz.ReinitSource();
            }
            if (DataSource0tableAMStanKosz != null)
            {
                if (DataSource0tableAMStanKosz.HasRow(0))
                {
                    DataRowView dr = DataSource0tableAMStanKosz.ReadRow(0);
                    tableAMStanKoszLink0.ReadIdentity(dr);

                    tableAMStanKoszLink0.ReadRok(dr);
                    tableAMStanKoszLink0.ReadSyZak(dr);
                    tableAMStanKoszLink0.ReadSyStan(dr);
                }
                else
                {
                    tableAMStanKoszLink0.ResetIdentity();
                    tableAMStanKoszLink0.Rok = 0;
                    tableAMStanKoszLink0.SyZak = 0;
                    tableAMStanKoszLink0.SyStan = 0;
                }
            }
            return true;
        }
        /// <summary>
        /// No child tasks exist, so keys are never forwarded and false is always returned.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
