/*
 * Loads each AMRozKosz row that matches the year and month of tablePrzekazywanieLink13 and the
 * KRST of tableINFODOKLink25, both three parent levels up. It applies Insert, Update or Delete to
 * each row according to the current execution mode. InitDatabase must run before the row loop,
 * because it restores the mode, sets the filter and order, and opens DataSourcetableAMRozKosz.
 * DataInitialize then reads that source by row number. The NrInw value is supplied through
 * AddOption, and the filter lets @NrInwMinOption = 1 bypass the NrInw test.
 */
using RalsaDex;
using KMPRuntime.Flow;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace ZenteNor.DordeTo_z_kopii_MILARO {
    public class Rozdziel_Nowy {
        // Control, settings
        public ExecutionControl executionControl;
        // Automatic buffer
        public KMPRuntime.Lang.FieldStack reflect;
        // Link to parent tasks
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Rozdzielnik_Kasuj parent;
        // Tables and Datamodules
        public KMPRuntime.Database.DataEngine DataSourcetableAMRozKosz;
        // Task shared tables
        public TableAMRozKosz tableAMRozKosz = new TableAMRozKosz();

        // Task constructors
        public Rozdziel_Nowy() {
            RegisterFields();
        }

        // Task constructor for subtasks
        public Rozdziel_Nowy(Rozdzielnik_Kasuj parentControl) {
            parent = parentControl;
            RegisterFields();
        }

        // Prepare the automatic field buffer (global for all tasks)
        private void RegisterFields() {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            tableAMRozKosz.RegisterRok(reflect);
            tableAMRozKosz.RegisterMiesiac(reflect);
            tableAMRozKosz.RegisterKRST(reflect);
            tableAMRozKosz.RegisterNrInw(reflect);
        }

        // Global dirty reset
        private void ResetDirty() {
            tableAMRozKosz.ResetDirty();
        }

        // Task static methods
        public static Rozdziel_Nowy Provide(Rozdzielnik_Kasuj parentControl) {
            return new Rozdziel_Nowy(parentControl);
        }

        // Initialize tables
        private void InitDatabase() {
            // This runs before any mode test below and before DataInitialize, both of which branch
            // on the execution control's state.
            executionControl.RestoreCurrentMode();

            tableAMRozKosz.SetFields("Rok,Miesiac,KRST,NrInw,SyZak,SyStan,NrKol");

            tableAMRozKosz.CreateTable();
            // In the last clause, when @NrInwMinOption is 1 the whole OR is true and rows of every
            // NrInw match. Otherwise, only rows whose NrInw equals @NrInwMin pass.
            tableAMRozKosz.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            // A custom sort on the execution control takes precedence; otherwise the key from
            // GetKey(1, true) orders the rows. This order fixes which record each row number in
            // DataInitialize refers to.
            tableAMRozKosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMRozKosz.GetKey(1, true));
            DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();

            // GetSource can return null. In that case no parameters are bound, and outside create
            // mode DataInitialize returns false on the first row.
            if (DataSourcetableAMRozKosz != null) {
                DataSourcetableAMRozKosz.AddQuery("RokMin", tableAMRozKosz.PrepareRok(parent.parent.parent.tablePrzekazywanieLink13.Rok.Rok));
                DataSourcetableAMRozKosz.AddQuery("RokMax", tableAMRozKosz.PrepareRok(parent.parent.parent.tablePrzekazywanieLink13.Rok.Rok));
                DataSourcetableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKosz.PrepareMiesiac(parent.parent.parent.tablePrzekazywanieLink13.Mc.Miesiac));
                DataSourcetableAMRozKosz.AddQuery("MiesiacMax", tableAMRozKosz.PrepareMiesiac(parent.parent.parent.tablePrzekazywanieLink13.Mc.Miesiac));
                DataSourcetableAMRozKosz.AddQuery("KRSTMin", tableAMRozKosz.PrepareKRST(parent.parent.parent.tableINFODOKLink25.KRST));
                DataSourcetableAMRozKosz.AddQuery("KRSTMax", tableAMRozKosz.PrepareKRST(parent.parent.parent.tableINFODOKLink25.KRST));
                DataSourcetableAMRozKosz.AddOption("NrInwMin", tableAMRozKosz.PrepareNrInw(parent.parent.parent.tableINFODOKLink25.NrInw));
                DataSourcetableAMRozKosz.AddOption("NrInwMax", tableAMRozKosz.PrepareNrInw(parent.parent.parent.tableINFODOKLink25.NrInw));
                DataSourcetableAMRozKosz.InitSource();
            }
        }

        // Run the task
        public virtual void Run() {
            executionControl = new ExecutionControl('D', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();

            // Each loaded row is passed to whichever of Insert, Update and Delete match the mode
            // flags. The loop ends when RowLoadData returns false.
            for (int iRow = 0; RowLoadData(iRow); iRow++) {
                if (executionControl.IsCreateMode) {
                    tableAMRozKosz.Insert();
                }
                if (executionControl.IsUpdateMode) {
                    tableAMRozKosz.Update();
                }
                if (executionControl.IsDeleteMode) {
                    tableAMRozKosz.Delete();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        // General termination method
        public virtual void Terminate() {
        }

        // Close the form ASAP
        public virtual void CloseForm() {
        }

        // Save data in task
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;

            bool OkData = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (OkData) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            } else {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }
        // Task generated code
        private bool DataInitialize(int RowNumber) {
            // Outside create mode, the row number indexes directly into the filtered, ordered
            // source. Row 0 is the first match, and the first index with no row stops the loop.
            if (!executionControl.IsCreateMode) {
                tableAMRozKosz.ResetIdentity();

                if (DataSourcetableAMRozKosz == null) {
                    return false;
                }
                if (!DataSourcetableAMRozKosz.HasRow(RowNumber)) {
                    return false;
                }
                DataRowView DataRow = DataSourcetableAMRozKosz.ReadRow(RowNumber);
                // ResetIdentity above clears the previous row's identity before this row's
                // identity is read.
                tableAMRozKosz.ReadIdentity(DataRow);

                tableAMRozKosz.ReadRok(DataRow);
                tableAMRozKosz.ReadMiesiac(DataRow);
                tableAMRozKosz.ReadKRST(DataRow);
                tableAMRozKosz.ReadNrInw(DataRow);
            } else {
                // In create mode nothing is read. The key fields are set to 0 or an empty string
                // for the record Insert will add, and the method reports success.
                tableAMRozKosz.ResetIdentity();
                tableAMRozKosz.Rok.Rok = 0;
                tableAMRozKosz.Miesiac.Miesiac = 0;
                tableAMRozKosz.KRST.KRST = 0;
                tableAMRozKosz.NrInw.S_Indeks = "";
            }
            return true;
        }

        // Process keyboard
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
