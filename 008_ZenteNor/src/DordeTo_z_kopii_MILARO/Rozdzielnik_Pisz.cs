/*
 * Reads or prepares a single AMRozKosz record keyed by year, month, KRST, NrInw and NrKol, runs
 * the Przepisz_1 subtask, and then writes the record. The key values come from two levels up
 * (tablePrzekazywanieLink13, v_KRST, v_NrInw) and from the parent's tableRozKosz_KOP.NrKol. They
 * are bound as query parameters on each DataInitialize call. When a matching row exists, all 23
 * registered columns are read from it. Otherwise the key is copied in and every other column is
 * zeroed or emptied, ready for Write. Terminate, CloseForm and ProcessKeys are forwarded to the
 * subtask once it exists.
 */
using RalsaDex;
using KMPRuntime.Flow;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace ZenteNor.DordeTo_z_kopii_MILARO {
    public class Rozdzielnik_Pisz {
        // Control, settings
        public ExecutionControl executionControl;
        // Automatic buffer
        public KMPRuntime.Lang.FieldStack reflect;
        // Link to tasks
        public Przepisz_1 TaskPrzepisz_1;
        // Link to parent tasks
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Rozdz_KOP parent;
        // Tables and Datamodules
        private KMPRuntime.Database.DataEngine DataSource0tableAMRozKosz;
        // Task shared tables
        public TableAMRozKosz tableAMRozKoszLink0 = new TableAMRozKosz();

        // Task constructors
        public Rozdzielnik_Pisz() {
            RegisterFields();
        }

        // Task constructor for subtasks
        public Rozdzielnik_Pisz(Rozdz_KOP parentControl) {
            parent = parentControl;
            RegisterFields();
        }

        // Prepare the automatic field buffer (global for all tasks)
        private void RegisterFields() {
            // Registers all 23 columns of the link table in the field buffer, in the same order as
            // the SetFields list in InitDatabase.
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            tableAMRozKoszLink0.RegisterRok(reflect);
            tableAMRozKoszLink0.RegisterMiesiac(reflect);
            tableAMRozKoszLink0.RegisterKRST(reflect);
            tableAMRozKoszLink0.RegisterNrInw(reflect);
            tableAMRozKoszLink0.RegisterNrKol(reflect);
            tableAMRozKoszLink0.RegisterSyZak(reflect);
            tableAMRozKoszLink0.RegisterSyStan(reflect);
            tableAMRozKoszLink0.RegisterAmBil(reflect);
            tableAMRozKoszLink0.RegisterAmPod(reflect);
            tableAMRozKoszLink0.RegisterAmNKUP(reflect);
            tableAMRozKoszLink0.RegisterFKAmPod(reflect);
            tableAMRozKoszLink0.RegisterFKAmNKUP(reflect);
            tableAMRozKoszLink0.RegisterKOPFKAmPod(reflect);
            tableAMRozKoszLink0.RegisterKOPFKAmNKUP(reflect);
            tableAMRozKoszLink0.RegisterWEdycji(reflect);
            tableAMRozKoszLink0.RegisterMPKSKUP(reflect);
            tableAMRozKoszLink0.RegisterGrZdSKUP(reflect);
            tableAMRozKoszLink0.RegisterSyZdarzSKUP(reflect);
            tableAMRozKoszLink0.RegisterMPKNSKUP(reflect);
            tableAMRozKoszLink0.RegisterGrZdNSKUP(reflect);
            tableAMRozKoszLink0.RegisterSyZdarzNSKUP(reflect);
            tableAMRozKoszLink0.RegisterLiczFK(reflect);
            tableAMRozKoszLink0.RegisterNrDowFK(reflect);
        }

        // Global dirty reset
        private void ResetDirty() {
            tableAMRozKoszLink0.ResetDirty();
        }

        // Task static methods
        public static Rozdzielnik_Pisz Provide(Rozdz_KOP parentControl) {
            return new Rozdzielnik_Pisz(parentControl);
        }

        private void RowInitialize() {
            // A new Przepisz_1 is created for every row, with this task as its parent. Its counter
            // therefore restarts at 1, and the previous instance reference is replaced.
            TaskPrzepisz_1 = Przepisz_1.Provide(this);
            TaskPrzepisz_1.Run();
        }

        // Initialize tables
        private void InitDatabase() {
            tableAMRozKoszLink0.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan,AmBil,AmPod,AmNKUP,FKAmPod,FKAmNKUP,KOPFKAmPod,KOPFKAmNKUP,WEdycji,MPKSKUP,GrZdSKUP,SyZdarzSKUP,MPKNSKUP,GrZdNSKUP,SyZdarzNSKUP,LiczFK,NrDowFK");

            tableAMRozKoszLink0.CreateTable();
            // Every key column must equal its Min parameter, so only rows with this exact key
            // match.
            tableAMRozKoszLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
            // Only row 0 is read later, so this order decides which record is used if more than
            // one row matches.
            tableAMRozKoszLink0.SetOrder(tableAMRozKoszLink0.GetKey(1, true));
            // The source is only opened here. Its parameters are bound later in DataInitialize,
            // which Run calls after InitDatabase.
            DataSource0tableAMRozKosz = tableAMRozKoszLink0.GetSource();
        }

        // Run the task
        public virtual void Run() {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();

            // RowLoadData lets only one row through, so the body runs once: load or prepare the
            // record, run the subtask, then write.
            for (int iRow = 0; RowLoadData(iRow); iRow++) {
                // The subtask runs before the Write calls, so anything it sets is done before the
                // record is written.
                RowInitialize();
                // Each mode flag that is set triggers its own Write call, and all four branches
                // call the same method.
                if (executionControl.IsCreateMode) {
                    tableAMRozKoszLink0.Write();
                }
                if (executionControl.IsUpdateMode) {
                    tableAMRozKoszLink0.Write();
                }
                if (executionControl.IsSelectMode) {
                    tableAMRozKoszLink0.Write();
                }
                if (executionControl.IsDeleteMode) {
                    tableAMRozKoszLink0.Write();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        // General termination method
        public virtual void Terminate() {
            // TaskPrzepisz_1 stays null if no row was processed, so the null checks here, in
            // CloseForm and in ProcessKeys are needed.
            if (TaskPrzepisz_1 != null) {
                TaskPrzepisz_1.Terminate();
            }
        }

        // Close the form ASAP
        public virtual void CloseForm() {
            if (TaskPrzepisz_1 != null) {
                TaskPrzepisz_1.CloseForm();
            }
        }

        // Save data in task
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;

            // The first call goes through only while CurrentDataRow is still -1. That call sets it
            // to the row number, so any later call returns false.
            if (executionControl.CurrentDataRow != -1)
            {
                executionControl.DisableKeys = false;
                return false;
            }

            bool OkData = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            // Both branches reset the dirty flags and re-enable keys; only the return value
            // differs. DataInitialize here always returns true.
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
            // Clears the identity left by an earlier read before the parameters are rebound.
            tableAMRozKoszLink0.ResetIdentity();

            {
                if (DataSource0tableAMRozKosz != null) {
                    // Min and Max receive the same value for each key column, and the filter set
                    // in InitDatabase compares against the Min ones.
                    DataSource0tableAMRozKosz.AddQuery("RokMin", tableAMRozKoszLink0.PrepareRok(parent.parent.tablePrzekazywanieLink13.Rok.Rok));
                    DataSource0tableAMRozKosz.AddQuery("RokMax", tableAMRozKoszLink0.PrepareRok(parent.parent.tablePrzekazywanieLink13.Rok.Rok));
                    DataSource0tableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKoszLink0.PrepareMiesiac(parent.parent.tablePrzekazywanieLink13.Mc.Miesiac));
                    DataSource0tableAMRozKosz.AddQuery("MiesiacMax", tableAMRozKoszLink0.PrepareMiesiac(parent.parent.tablePrzekazywanieLink13.Mc.Miesiac));
                    DataSource0tableAMRozKosz.AddQuery("KRSTMin", tableAMRozKoszLink0.PrepareKRST(parent.parent.v_KRST.KRST));
                    DataSource0tableAMRozKosz.AddQuery("KRSTMax", tableAMRozKoszLink0.PrepareKRST(parent.parent.v_KRST.KRST));
                    DataSource0tableAMRozKosz.AddQuery("NrInwMin", tableAMRozKoszLink0.PrepareNrInw(parent.parent.v_NrInw.S_Indeks));
                    DataSource0tableAMRozKosz.AddQuery("NrInwMax", tableAMRozKoszLink0.PrepareNrInw(parent.parent.v_NrInw.S_Indeks));
                    DataSource0tableAMRozKosz.AddQuery("NrKolMin", tableAMRozKoszLink0.PrepareNrKol(parent.tableRozKosz_KOP.NrKol.Numer));
                    DataSource0tableAMRozKosz.AddQuery("NrKolMax", tableAMRozKoszLink0.PrepareNrKol(parent.tableRozKosz_KOP.NrKol.Numer));
                    // Rebinding and reinitialising here, rather than in InitDatabase, makes the
                    // read use the parent values current at load time.
                    DataSource0tableAMRozKosz.ReinitSource();
                }
                if (DataSource0tableAMRozKosz != null) {
                    // Only the first matching row is used.
                    if (DataSource0tableAMRozKosz.HasRow(0)) {
                        DataRowView DataRow0 = DataSource0tableAMRozKosz.ReadRow(0);
                        tableAMRozKoszLink0.ReadIdentity(DataRow0);

                        tableAMRozKoszLink0.ReadRok(DataRow0);
                        tableAMRozKoszLink0.ReadMiesiac(DataRow0);
                        tableAMRozKoszLink0.ReadKRST(DataRow0);
                        tableAMRozKoszLink0.ReadNrInw(DataRow0);
                        tableAMRozKoszLink0.ReadNrKol(DataRow0);
                        tableAMRozKoszLink0.ReadSyZak(DataRow0);
                        tableAMRozKoszLink0.ReadSyStan(DataRow0);
                        tableAMRozKoszLink0.ReadAmBil(DataRow0);
                        tableAMRozKoszLink0.ReadAmPod(DataRow0);
                        tableAMRozKoszLink0.ReadAmNKUP(DataRow0);
                        tableAMRozKoszLink0.ReadFKAmPod(DataRow0);
                        tableAMRozKoszLink0.ReadFKAmNKUP(DataRow0);
                        tableAMRozKoszLink0.ReadKOPFKAmPod(DataRow0);
                        tableAMRozKoszLink0.ReadKOPFKAmNKUP(DataRow0);
                        tableAMRozKoszLink0.ReadWEdycji(DataRow0);
                        tableAMRozKoszLink0.ReadMPKSKUP(DataRow0);
                        tableAMRozKoszLink0.ReadGrZdSKUP(DataRow0);
                        tableAMRozKoszLink0.ReadSyZdarzSKUP(DataRow0);
                        tableAMRozKoszLink0.ReadMPKNSKUP(DataRow0);
                        tableAMRozKoszLink0.ReadGrZdNSKUP(DataRow0);
                        tableAMRozKoszLink0.ReadSyZdarzNSKUP(DataRow0);
                        tableAMRozKoszLink0.ReadLiczFK(DataRow0);
                        tableAMRozKoszLink0.ReadNrDowFK(DataRow0);
                    } else {
                        // No stored record exists here. The five key columns take the same values
                        // that were bound as query parameters, and the remaining columns get 0,
                        // false or an empty string.
                        tableAMRozKoszLink0.ResetIdentity();
                        tableAMRozKoszLink0.Rok.Rok = parent.parent.tablePrzekazywanieLink13.Rok.Rok;
                        tableAMRozKoszLink0.Miesiac.Miesiac = parent.parent.tablePrzekazywanieLink13.Mc.Miesiac;
                        tableAMRozKoszLink0.KRST.KRST = parent.parent.v_KRST.KRST;
                        tableAMRozKoszLink0.NrInw.S_Indeks = parent.parent.v_NrInw.S_Indeks;
                        tableAMRozKoszLink0.NrKol.Numer = parent.tableRozKosz_KOP.NrKol.Numer;
                        tableAMRozKoszLink0.SyZak.SY_zakladu_Z = 0;
                        tableAMRozKoszLink0.SyStan.Konto_anal_ = 0;
                        tableAMRozKoszLink0.AmBil.S_Kwota = 0;
                        tableAMRozKoszLink0.AmPod.S_Kwota = 0;
                        tableAMRozKoszLink0.AmNKUP.S_Kwota = 0;
                        tableAMRozKoszLink0.FKAmPod.S_Kwota = 0;
                        tableAMRozKoszLink0.FKAmNKUP.S_Kwota = 0;
                        tableAMRozKoszLink0.KOPFKAmPod.S_Kwota = 0;
                        tableAMRozKoszLink0.KOPFKAmNKUP.S_Kwota = 0;
                        tableAMRozKoszLink0.WEdycji = false;
                        tableAMRozKoszLink0.MPKSKUP = "";
                        tableAMRozKoszLink0.GrZdSKUP.Symb_GRZ = "";
                        tableAMRozKoszLink0.SyZdarzSKUP.SYMB_Zdarzenia = "";
                        tableAMRozKoszLink0.MPKNSKUP = "";
                        tableAMRozKoszLink0.GrZdNSKUP.Symb_GRZ = "";
                        tableAMRozKoszLink0.SyZdarzNSKUP.SYMB_Zdarzenia = "";
                        tableAMRozKoszLink0.LiczFK = 0;
                        tableAMRozKoszLink0.NrDowFK.Nr_dokumentu_1 = "";
                    }
                }
            }
            // Returns true even when the source is null, in which case no fields are read or set.
            return true;
        }

        // Process keyboard
        public virtual bool ProcessKeys(bool sendKeyBack) {
            // The subtask's return value is discarded, and this method always returns false.
            if (TaskPrzepisz_1 != null) {
                TaskPrzepisz_1.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
