/*
 * Deletes from the work table every row whose eight value columns all equal 0. InitDatabase opens
 * a filtered query that uses one shared zero parameter. Run walks the rows of that query and
 * deletes each one by its identity. Terminate then drops the query.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1
{
    /// <summary>
    /// Deletes the zero rows of the working file ROB_KarDok_II (R_i_M runs it when zero rows are
    /// not to be printed, P_Druk_zerowe): the rows whose opening values, receipts, disposals and
    /// depreciation (WPBOMM, WPPrzych, WPRozch, UmBOMM, UmPrzych, UmRozch, UmBiez, UmKor) are all 0.
    /// </summary>
    public class Kasuj_zerowe
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(false, true)]
        public R_i_M parent;

        public TableROB_KarDok_II tableROB_KarDok_II = new TableROB_KarDok_II();
        private DataEngine DataSourcetableROB_KarDok_II;

        public Kasuj_zerowe() { RegisterFields(); }

        public Kasuj_zerowe(R_i_M parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
        }

        public static Kasuj_zerowe Provide(R_i_M parentControl) { return new Kasuj_zerowe(parentControl); }

        private void InitDatabase()
        {
            // Only id_num and the eight compared columns are loaded, which is enough to filter
            // each row and to identify it for Delete.
            tableROB_KarDok_II.SetFields("id_num,WPBOMM,WPPrzych,WPRozch,UmBOMM,UmPrzych,UmRozch,UmBiez,UmKor");
            tableROB_KarDok_II.CreateTable();
            tableROB_KarDok_II.SetWhereFilter("(WPBOMM = @Zero) AND (WPPrzych = @Zero) AND (WPRozch = @Zero) AND (UmBOMM = @Zero) AND (UmPrzych = @Zero) AND (UmRozch = @Zero) AND (UmBiez = @Zero) AND (UmKor = @Zero)");
            tableROB_KarDok_II.SetOrder(tableROB_KarDok_II.GetKey(1, true));
            DataSourcetableROB_KarDok_II = tableROB_KarDok_II.GetSource();
            // One parameter serves all eight comparisons. It is prepared from 0m through the
            // WPBOMM column.
            DataSourcetableROB_KarDok_II.AddQuery("Zero", tableROB_KarDok_II.PrepareWPBOMM(0m));
            DataSourcetableROB_KarDok_II.InitSource();
        }

        /// <summary>Each zero row is deleted.</summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('D', true, false, false, false);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int RowNumber = 0; DataSourcetableROB_KarDok_II.HasRow(RowNumber); RowNumber++)
            {
                DataRowView row = DataSourcetableROB_KarDok_II.ReadRow(RowNumber);
                // The identity is cleared before each read, so Delete acts only on the row just
                // read.
                tableROB_KarDok_II.ResetIdentity();
                tableROB_KarDok_II.ReadIdentity(row);
                tableROB_KarDok_II.Delete();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            // Drops the query and clears the identity left by the last deletion.
            DataSourcetableROB_KarDok_II = null;
            tableROB_KarDok_II.ResetIdentity();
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
