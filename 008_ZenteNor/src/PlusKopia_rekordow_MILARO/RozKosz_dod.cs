/*
 * Reads the source rows for the year, month and asset class selected on its parent, optionally
 * narrowed to one NrInw. For each row it runs a fresh Link_Write_Kopia_3, which writes a copy of
 * that row. Run binds the selection once in InitDatabase, then loops RowLoadData, DataInitialize
 * and RowInitialize. After the child has run, Run applies Insert, Update or Delete to the source
 * row according to the mode flags. In create mode the loop makes one pass over a defaulted row;
 * otherwise it walks the rows until HasRow fails.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.PlusKopia_rekordow_MILARO
{
    //======================================================================================
    //== RozKosz_dod =======================================================================
    //======================================================================================

    public class RozKosz_dod
    {

        /// <summary>
        /// Created in Run and pushed on FormStack.Stack; its create flag decides both how
        /// DataInitialize fills the row and whether RowLoadData stops after one pass.
        /// </summary>
        public ExecutionControl executionControl;

        /// <summary>
        /// Holds this task's registered source fields; each child builds its own separate
        /// FieldStack.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Supplies v_rok, v_mc, v_KRST and v_NrInw for the filter, and the child reaches the same
        /// values through parent.parent. The parameterless constructor leaves it null, while
        /// InitDatabase dereferences it.
        /// </summary>
        [ParentProgram(false, true)]
        public PlusKopia_rekordow_MILARO parent;

        /**
         * RozKosz_dod getherData
         */
        public DataEngine DataSourcetableRozKoszDodZd;

        /**
         * RozKosz_dod Link_Write
         */
        public Link_Write_Kopia_3 TaskLink_Write_Kopia_3;

        /**
         * RozKosz_dod getherData
         */
        public TableRozKoszDodZd tableRozKoszDodZd = new TableRozKoszDodZd();

        /**
         * Constructor. Registers fields.
         */
        public RozKosz_dod()
        {
			RegisterFields();
        }

        /**
         * Constructor. Registers fields.
         */
        public RozKosz_dod(PlusKopia_rekordow_MILARO parentControl)
        {
			parent = parentControl;
			RegisterFields();
        }

        /**
         * Registers fields.
         */
        private void RegisterFields()
        {
            // Registers the same 25 fields as the SetFields list, in the same order; this table
            // has no id_num column.
            reflect = new FieldStack(this, false);
            tableRozKoszDodZd.RegisterRok(reflect);
            tableRozKoszDodZd.RegisterMiesiac(reflect);
            tableRozKoszDodZd.RegisterKRST(reflect);
            tableRozKoszDodZd.RegisterNrInw(reflect);
            tableRozKoszDodZd.RegisterNrKol(reflect);
            tableRozKoszDodZd.RegisterSyZak(reflect);
            tableRozKoszDodZd.RegisterSyStan(reflect);
            tableRozKoszDodZd.RegisterAmBil(reflect);
            tableRozKoszDodZd.RegisterAmPod(reflect);
            tableRozKoszDodZd.RegisterAmNKUP(reflect);
            tableRozKoszDodZd.RegisterFKAmPod(reflect);
            tableRozKoszDodZd.RegisterFKAmNKUP(reflect);
            tableRozKoszDodZd.RegisterKOPFKAmPod(reflect);
            tableRozKoszDodZd.RegisterKOPFKAmNKUP(reflect);
            tableRozKoszDodZd.RegisterWEdycji(reflect);
            tableRozKoszDodZd.RegisterKontoMPKSKUP(reflect);
            tableRozKoszDodZd.RegisterGrZdSKUP(reflect);
            tableRozKoszDodZd.RegisterSyZdarzSKUP(reflect);
            tableRozKoszDodZd.RegisterKontoMPKNSKUP(reflect);
            tableRozKoszDodZd.RegisterGrZdNSKUP(reflect);
            tableRozKoszDodZd.RegisterSyZdarzNSKUP(reflect);
            tableRozKoszDodZd.RegisterLiczFK(reflect);
            tableRozKoszDodZd.RegisterNrDowFK(reflect);
            tableRozKoszDodZd.RegisterZestawSKUP(reflect);
            tableRozKoszDodZd.RegisterZestawNKUP(reflect);
        }

        /**
         * Resets dirty flag for table fields and file records.
         */
        private void ResetDirty()
        {
            tableRozKoszDodZd.ResetDirty();
        }

        /**
         * Call from parent.
         */
        public static RozKosz_dod Provide(PlusKopia_rekordow_MILARO parentControl)
        {
            // Factory for the constructor that sets parent.
            return new RozKosz_dod(parentControl);
        }

        /**
         * RozKosz_dod RowInitialize
         */
        private void RowInitialize()
        {
// Replaces the child on each row, so the field holds only the most recent one. The child runs to
// completion here, before this row's Insert, Update or Delete, so it copies the row's values as
// loaded or defaulted.
TaskLink_Write_Kopia_3 = Link_Write_Kopia_3.Provide(this); TaskLink_Write_Kopia_3.Run();
        }

        /**
         * RozKosz_dod InitDatabase
         */
        private void InitDatabase()
        {
            // Called before the sort choice below, which reads IsCustomSort from the same control.
            executionControl.RestoreCurrentMode();
            tableRozKoszDodZd.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan,AmBil,AmPod,AmNKUP,FKAmPod,FKAmNKUP,KOPFKAmPod,KOPFKAmNKUP,WEdycji,KontoMPKSKUP,GrZdSKUP,SyZdarzSKUP,KontoMPKNSKUP,GrZdNSKUP,SyZdarzNSKUP,LiczFK,NrDowFK,ZestawSKUP,ZestawNKUP");
            tableRozKoszDodZd.CreateTable();
            // When @NrInwMinOption is 1, the NrInw test drops out and every asset for the year,
            // month and class passes; otherwise only rows with NrInw equal to @NrInwMin match.
            // NrInw is supplied with AddOption, unlike the three AddQuery parameters.
            tableRozKoszDodZd.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            // A custom sort from the control takes precedence over key 1, and the row numbers used
            // by RowLoadData follow this order.
            tableRozKoszDodZd.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableRozKoszDodZd.GetKey(1, true));
            DataSourcetableRozKoszDodZd = tableRozKoszDodZd.GetSource();
            if (DataSourcetableRozKoszDodZd != null) {
                DataSourcetableRozKoszDodZd.AddQuery("RokMin", tableRozKoszDodZd.PrepareRok(parent.v_rok.Rok));
                DataSourcetableRozKoszDodZd.AddQuery("RokMax", tableRozKoszDodZd.PrepareRok(parent.v_rok.Rok));
                DataSourcetableRozKoszDodZd.AddQuery("MiesiacMin", tableRozKoszDodZd.PrepareMiesiac(parent.v_mc.Miesiac));
                DataSourcetableRozKoszDodZd.AddQuery("MiesiacMax", tableRozKoszDodZd.PrepareMiesiac(parent.v_mc.Miesiac));
                DataSourcetableRozKoszDodZd.AddQuery("KRSTMin", tableRozKoszDodZd.PrepareKRST(parent.v_KRST.KRST));
                DataSourcetableRozKoszDodZd.AddQuery("KRSTMax", tableRozKoszDodZd.PrepareKRST(parent.v_KRST.KRST));
                DataSourcetableRozKoszDodZd.AddOption("NrInwMin", tableRozKoszDodZd.PrepareNrInw(parent.v_NrInw.S_Indeks));
                DataSourcetableRozKoszDodZd.AddOption("NrInwMax", tableRozKoszDodZd.PrepareNrInw(parent.v_NrInw.S_Indeks));
                // Parameters are bound once here, because the selection does not change per row;
                // the child instead rebinds and calls ReinitSource on every lookup.
                DataSourcetableRozKoszDodZd.InitSource();
            }
        }

        /**
         * RozKosz_dod Processing
         */
        public virtual void Run()
        {

            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            // InitDatabase

            InitDatabase();

            // Loop for all records

            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {

                // Row level code

                RowInitialize();

                // These run only after the child task for the row has finished. There is no
                // select-mode branch, so in select mode the source row itself is not written.
                if (executionControl.IsCreateMode) {
                    tableRozKoszDodZd.Insert();
                }
                if (executionControl.IsUpdateMode) {
                    tableRozKoszDodZd.Update();
                }
                if (executionControl.IsDeleteMode) {
                    tableRozKoszDodZd.Delete();
                }


                executionControl.ApplicationEvents();
            }

            // Reaches only the last child; earlier children already ran their own Terminate inside
            // Run.
            Terminate();

            FormStack.Stack.Remove(executionControl);
        }

        /**
         * RozKosz_dod Termination
         */
        public virtual void Terminate()
        {
        // Null when no row was loaded, since only RowInitialize assigns it.
        if (TaskLink_Write_Kopia_3 != null) { TaskLink_Write_Kopia_3.Terminate(); }

        }

        /**
         * RozKosz_dod Close
         */
        public virtual void CloseForm()
        {
        // Only the child from the last row is closed.
        if (TaskLink_Write_Kopia_3 != null) { TaskLink_Write_Kopia_3.CloseForm(); }

        }

        /**
         * Loads the given row from database; returns false if row not found.
         */
        public virtual bool RowLoadData(int RowNumber)
        {
            // Returns true for each row DataInitialize loads. Example: with three matching rows
            // outside create mode, calls 0, 1 and 2 return true, and call 3 fails HasRow and
            // returns false, so the loop runs three passes. In create mode the second call stops
            // at the check below.
            bool result;

            // Disabled for the load and re-enabled on each return path.
            executionControl.DisableKeys = true;

            // Additional code before initialize

            bool NoLimitReadPrev = executionControl.IsCreateMode;
            // In create mode, once CurrentDataRow holds a row number, a later call returns false
            // without reading, which ends the loop.
            if (executionControl.CurrentDataRow != -1) {
                if (NoLimitReadPrev) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            result = DataInitialize(RowNumber);
            // Set after every load, and in create mode this value is what makes the next call
            // stop.
            executionControl.CurrentDataRow = RowNumber;

            if (result) {
                // Reset all the dirty flags now that the IO variables have values from the database
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /**
         * Initializes RozKosz_dod local variables from database record. For create mode record is appended.
         */
        private bool DataInitialize(int RowNumber)
        {

            if (!executionControl.IsCreateMode)
            {
                // Any record in update, delete, select and other modes

                tableRozKoszDodZd.ResetIdentity();
                // Without a source, or past the last row, false ends the Run loop.
                if (DataSourcetableRozKoszDodZd == null)
                {
                    return false;
                }
                if (!DataSourcetableRozKoszDodZd.HasRow(RowNumber))
                {
                    return false;
                }
                // RowNumber indexes the filtered, sorted result set up in InitDatabase.
                DataRowView drv = DataSourcetableRozKoszDodZd.ReadRow(RowNumber);
                tableRozKoszDodZd.ReadIdentity(drv);
                tableRozKoszDodZd.ReadRok(drv);
                tableRozKoszDodZd.ReadMiesiac(drv);
                tableRozKoszDodZd.ReadKRST(drv);
                tableRozKoszDodZd.ReadNrInw(drv);
                tableRozKoszDodZd.ReadNrKol(drv);
                tableRozKoszDodZd.ReadSyZak(drv);
                tableRozKoszDodZd.ReadSyStan(drv);
                tableRozKoszDodZd.ReadAmBil(drv);
                tableRozKoszDodZd.ReadAmPod(drv);
                tableRozKoszDodZd.ReadAmNKUP(drv);
                tableRozKoszDodZd.ReadFKAmPod(drv);
                tableRozKoszDodZd.ReadFKAmNKUP(drv);
                tableRozKoszDodZd.ReadKOPFKAmPod(drv);
                tableRozKoszDodZd.ReadKOPFKAmNKUP(drv);
                tableRozKoszDodZd.ReadWEdycji(drv);
                tableRozKoszDodZd.ReadKontoMPKSKUP(drv);
                tableRozKoszDodZd.ReadGrZdSKUP(drv);
                tableRozKoszDodZd.ReadSyZdarzSKUP(drv);
                tableRozKoszDodZd.ReadKontoMPKNSKUP(drv);
                tableRozKoszDodZd.ReadGrZdNSKUP(drv);
                tableRozKoszDodZd.ReadSyZdarzNSKUP(drv);
                tableRozKoszDodZd.ReadLiczFK(drv);
                tableRozKoszDodZd.ReadNrDowFK(drv);
                tableRozKoszDodZd.ReadZestawSKUP(drv);
                tableRozKoszDodZd.ReadZestawNKUP(drv);
            }
            else
            {
                // In create mode the fields get default values
                tableRozKoszDodZd.ResetIdentity();
                // The defaults include the key fields, so in create mode the child looks up its
                // copy with an empty NrInw and NrKol 0, while year, month and class still come
                // from the selection.
                tableRozKoszDodZd.Rok.Rok = 0;
                tableRozKoszDodZd.Miesiac.Miesiac = 0;
                tableRozKoszDodZd.KRST.KRST = 0;
                tableRozKoszDodZd.NrInw.S_Indeks = "";
                tableRozKoszDodZd.NrKol.Numer = 0;
                tableRozKoszDodZd.SyZak.SY_zakladu_Z = 0;
                tableRozKoszDodZd.SyStan.Konto_anal_ = 0;
                tableRozKoszDodZd.AmBil.S_Kwota = 0;
                tableRozKoszDodZd.AmPod.S_Kwota = 0;
                tableRozKoszDodZd.AmNKUP.S_Kwota = 0;
                tableRozKoszDodZd.FKAmPod.S_Kwota = 0;
                tableRozKoszDodZd.FKAmNKUP.S_Kwota = 0;
                tableRozKoszDodZd.KOPFKAmPod.S_Kwota = 0;
                tableRozKoszDodZd.KOPFKAmNKUP.S_Kwota = 0;
                tableRozKoszDodZd.WEdycji = false;
                tableRozKoszDodZd.KontoMPKSKUP = "";
                tableRozKoszDodZd.GrZdSKUP.Symb_GRZ = "";
                tableRozKoszDodZd.SyZdarzSKUP.SYMB_Zdarzenia = "";
                tableRozKoszDodZd.KontoMPKNSKUP = "";
                tableRozKoszDodZd.GrZdNSKUP.Symb_GRZ = "";
                tableRozKoszDodZd.SyZdarzNSKUP.SYMB_Zdarzenia = "";
                tableRozKoszDodZd.LiczFK = 0;
                tableRozKoszDodZd.NrDowFK.Nr_dokumentu_1 = "";
                tableRozKoszDodZd.ZestawSKUP = 0;
                tableRozKoszDodZd.ZestawNKUP = 0;
            }

            // True on both branches; only the read branch can return false, above.
            return true;
        }

        /**
         * Passes key processing on to the child task.
         */
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // The child's result is discarded, and only the most recent child is reached.
            if (TaskLink_Write_Kopia_3 != null) { TaskLink_Write_Kopia_3.ProcessKeys(sendKeyBack); }

            return false;
        }

    }
}
