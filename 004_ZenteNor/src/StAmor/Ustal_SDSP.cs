/*
 * Looks up the StAmor row for the grandparent's year v0_Rok and the KRST chosen by
 * Pierwszy_locate, with DSP at or above a computed bound. It copies that row's DSP into the
 * grandparent's v0_SDSP. InitDatabase only sets the filter and order. The query values are bound
 * and the source re-initialised inside DataInitialize, so the parent values are read at load time.
 * RowLoadData ends the loop after one row.
 */
namespace ZenteNor.StAmor
{
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using RalsaDex;

    public class Ustal_SDSP
    {
        public Ustal_SDSP() { RegisterFields(); }
        public Ustal_SDSP(Pierwszy_locate parentControl) : this() {
            parent = parentControl;
        }

        // StateVariables
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Pierwszy_locate parent;

        // Variables.Database
        private DataEngine DataSource0tableStAmor;

        // Variables.Tasks
        public TableStAmor tableStAmorLink0 = new TableStAmor();

        /** Setup automatic event triggers. */
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableStAmorLink0.RegisterRok(reflect);
            tableStAmorLink0.RegisterKRST(reflect);
            tableStAmorLink0.RegisterDSP(reflect);
        }

        /** Resets IsDirty flags. */
        private void ResetDirty()
        {
            tableStAmorLink0.ResetDirty();
        }

        /** Instance provider. */
        public static Ustal_SDSP Provide(Pierwszy_locate parentControl)
        {
            return new Ustal_SDSP(parentControl);
        }

        public virtual void Run()
        {
            // Save current mode
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            InitDatabase();

            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                // Every mode writes the row back with Update; no Insert or Delete is issued here.
                if (executionControl.IsCreateMode) { tableStAmorLink0.Update(); }
                if (executionControl.IsUpdateMode) { tableStAmorLink0.Update(); }
                if (executionControl.IsDeleteMode) { tableStAmorLink0.Update(); }
                executionControl.ApplicationEvents();
            }

            Terminate();

            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            // UntilTest is already true, so the || short-circuits and Keyboard.PoolEscKey is not
            // called. Once a load has set CurrentDataRow, the next call returns false, which gives
            // a single pass.
            bool UntilTest = true;
            UntilTest = UntilTest || Keyboard.PoolEscKey();
            if (executionControl.CurrentDataRow != -1)
            {
                if (UntilTest) { executionControl.DisableKeys = false; return false; }
            }
            bool loaded = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (loaded)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        private bool DataInitialize(int RowNumber)
        {
            // single table: StAmor
            tableStAmorLink0.ResetIdentity();
            // Filter on fields: Rok, KRST, DSP
            // Filter on indexed fields: Rok, KRST, DSP
            if (DataSource0tableStAmor != null)
            {
                DataSource0tableStAmor.AddQuery("RokMin", tableStAmorLink0.PrepareRok(parent.parent.v0_Rok));
                DataSource0tableStAmor.AddQuery("RokMax", tableStAmorLink0.PrepareRok(parent.parent.v0_Rok));
                // KRSTMin is the KRST that Pierwszy_locate.RowInitialize stored in v0_SKRST. The
                // filter compares KRST for equality with it.
                DataSource0tableStAmor.AddQuery("KRSTMin", tableStAmorLink0.PrepareKRST(parent.parent.v0_SKRST));
                DataSource0tableStAmor.AddQuery("KRSTMax", tableStAmorLink0.PrepareKRST(parent.parent.v0_SKRST));
                // The DSP lower bound is Numbers.Min applied to the DSP remembered by the parent
                // and the grandparent's RET_SDSP.
                DataSource0tableStAmor.AddQuery("DSPMin", tableStAmorLink0.PrepareDSP(Numbers.Min(parent.v_pom_ostatni_dsp.DSP, parent.parent.RET_SDSP)));
                DataSource0tableStAmor.ReinitSource();
            }
            // set fields: Rok, KRST, DSP
            if (DataSource0tableStAmor != null)
            {
                // Only row 0 of the filtered, key-ordered result is used. With no match the fields
                // are reset to 0, 0 and empty, and true is still returned.
                if (DataSource0tableStAmor.HasRow(0))
                {
                    DataRowView dataRow = DataSource0tableStAmor.ReadRow(0);
                    tableStAmorLink0.ReadIdentity(dataRow);
                    tableStAmorLink0.ReadRok(dataRow);
                    tableStAmorLink0.ReadKRST(dataRow);
                    tableStAmorLink0.ReadDSP(dataRow);
                }
                else
                {
                // none in tableStAmorLink0
                tableStAmorLink0.ResetIdentity();
                tableStAmorLink0.Rok.Rok = 0;
                tableStAmorLink0.KRST.KRST = 0;
                tableStAmorLink0.DSP.DSP = "";
                }
            }
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void RowInitialize()
        {
            // When no row matched, DSP is empty here, so v0_SDSP becomes the empty string.
            parent.parent.v0_SDSP = tableStAmorLink0.DSP.DSP;
        }

        /** Database initializer, creates datasources */
        private void InitDatabase()
        {
            tableStAmorLink0.SetFields("Rok,KRST,DSP");
            tableStAmorLink0.CreateTable();
            // The filter names only @RokMin, @KRSTMin and @DSPMin. Their values are bound in
            // DataInitialize before each read.
            tableStAmorLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (DSP >= @DSPMin)");
            tableStAmorLink0.SetOrder(tableStAmorLink0.GetKey(1, true));
            DataSource0tableStAmor = tableStAmorLink0.GetSource();
        }
    }
}
