/*
 * Writes one copy record for the source row that its parent task holds. It looks up an existing
 * copy by year, month, asset class, NrInw and NrKol, and loads it or fills defaults. It then
 * overwrites the non-key fields with the parent's row and writes the result. Run drives
 * InitDatabase, then RowLoadData (which calls DataInitialize), RowInitialize and Write, then
 * Terminate. Year, month and class come from the parent's own parent (parent.parent.v_rok, v_mc,
 * v_KRST), while NrInw, NrKol and every copied value come from parent.tableRozKoszDodZd, so that
 * row must be loaded before Run.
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
    //== Link_Write_Kopia_3 ================================================================
    //======================================================================================

    public class Link_Write_Kopia_3
    {

        /// <summary>
        /// Created anew in each Run and kept on FormStack.Stack until Run ends; RowLoadData uses
        /// its CurrentDataRow and DisableKeys, and Run branches on its mode flags.
        /// </summary>
        public ExecutionControl executionControl;

        /// <summary>
        /// Built over this instance in RegisterFields, with every column of the copy table except
        /// id_num registered into it.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// The task whose current row is copied; its own parent supplies the year, month and class
        /// selection. The parameterless constructor leaves it null, while DataInitialize and
        /// RowInitialize dereference it, so only instances given a parent can Run.
        /// </summary>
        [ParentProgram(false, true)]
        public RozKosz_dod parent;

        /**
         * Link_Write_Kopia_3 getData
         */
        private DataEngine DataSource0tableRozKoszDodZd_KOP;

        /**
         * Link_Write_Kopia_3 getData
         */
        public TableRozKoszDodZd_KOP tableRozKoszDodZd_KOPLink0 = new TableRozKoszDodZd_KOP();

        /**
         * Constructor. Registers fields.
         */
        public Link_Write_Kopia_3()
        {
			// Leaves parent null; see the parent field before using an instance built this way.
			RegisterFields();
        }

        /**
         * Constructor. Registers fields.
         */
        public Link_Write_Kopia_3(RozKosz_dod parentControl)
        {
			// Must be set before Run, since every lookup parameter and copied value is read
			// through it.
			parent = parentControl;
			RegisterFields();
        }

        /**
         * Registers fields.
         */
        private void RegisterFields()
        {
            // The registration order below matches the column order given to SetFields in
            // InitDatabase, after id_num.
            reflect = new FieldStack(this, false);
            tableRozKoszDodZd_KOPLink0.RegisterRok(reflect);
            tableRozKoszDodZd_KOPLink0.RegisterMiesiac(reflect);
            tableRozKoszDodZd_KOPLink0.RegisterKRST(reflect);
            tableRozKoszDodZd_KOPLink0.RegisterNrInw(reflect);
            tableRozKoszDodZd_KOPLink0.RegisterNrKol(reflect);
            tableRozKoszDodZd_KOPLink0.RegisterSyZak(reflect);
            tableRozKoszDodZd_KOPLink0.RegisterSyStan(reflect);
            tableRozKoszDodZd_KOPLink0.RegisterAmBil(reflect);
            tableRozKoszDodZd_KOPLink0.RegisterAmPod(reflect);
            tableRozKoszDodZd_KOPLink0.RegisterAmNKUP(reflect);
            tableRozKoszDodZd_KOPLink0.RegisterFKAmPod(reflect);
            tableRozKoszDodZd_KOPLink0.RegisterFKAmNKUP(reflect);
            tableRozKoszDodZd_KOPLink0.RegisterKOP_FK_AmPod(reflect);
            tableRozKoszDodZd_KOPLink0.RegisterKOP_FK_AmNKUP(reflect);
            tableRozKoszDodZd_KOPLink0.RegisterWEdycji(reflect);
            tableRozKoszDodZd_KOPLink0.RegisterKontoMPKSKUP(reflect);
            tableRozKoszDodZd_KOPLink0.RegisterGrZdSKUP(reflect);
            tableRozKoszDodZd_KOPLink0.RegisterSyZdarzSKUP(reflect);
            tableRozKoszDodZd_KOPLink0.RegisterKontoMPKNSKUP(reflect);
            tableRozKoszDodZd_KOPLink0.RegisterGrZdNSKUP(reflect);
            tableRozKoszDodZd_KOPLink0.RegisterSyZdarzNSKUP(reflect);
            tableRozKoszDodZd_KOPLink0.RegisterLiczFK(reflect);
            tableRozKoszDodZd_KOPLink0.RegisterNrDowFK(reflect);
            tableRozKoszDodZd_KOPLink0.RegisterZestaw_SKUP(reflect);
            tableRozKoszDodZd_KOPLink0.RegisterZestaw_NKUP(reflect);
        }

        /**
         * Resets dirty flag for table fields and file records.
         */
        private void ResetDirty()
        {
            // Called by RowLoadData after the load, so the values just read or defaulted are not
            // flagged as changed before RowInitialize assigns over them.
            tableRozKoszDodZd_KOPLink0.ResetDirty();
        }

        /**
         * Call from parent.
         */
        public static Link_Write_Kopia_3 Provide(RozKosz_dod parentControl)
        {
            // RozKosz_dod calls this once per source row and runs the new instance at once, so no
            // field values carry over from one row's copy to the next.
            return new Link_Write_Kopia_3(parentControl);
        }

        /**
         * Link_Write_Kopia_3 RowInitialize
         */
        private void RowInitialize()
        {
            // Copies the twenty non-key fields from the parent's current row onto the copy,
            // overwriting whatever DataInitialize loaded or defaulted; the five key fields keep
            // the values DataInitialize gave them. Two pairs differ in name: KOPFKAmPod and
            // KOPFKAmNKUP feed KOP_FK_AmPod and KOP_FK_AmNKUP, and ZestawSKUP and ZestawNKUP feed
            // Zestaw_SKUP and Zestaw_NKUP.
            tableRozKoszDodZd_KOPLink0.SyZak.SY_zakladu_Z = parent.tableRozKoszDodZd.SyZak.SY_zakladu_Z;
            tableRozKoszDodZd_KOPLink0.SyStan.Konto_anal_ = parent.tableRozKoszDodZd.SyStan.Konto_anal_;
            tableRozKoszDodZd_KOPLink0.AmBil.S_Kwota = parent.tableRozKoszDodZd.AmBil.S_Kwota;
            tableRozKoszDodZd_KOPLink0.AmPod.S_Kwota = parent.tableRozKoszDodZd.AmPod.S_Kwota;
            tableRozKoszDodZd_KOPLink0.AmNKUP.S_Kwota = parent.tableRozKoszDodZd.AmNKUP.S_Kwota;
            tableRozKoszDodZd_KOPLink0.FKAmPod.S_Kwota = parent.tableRozKoszDodZd.FKAmPod.S_Kwota;
            tableRozKoszDodZd_KOPLink0.FKAmNKUP.S_Kwota = parent.tableRozKoszDodZd.FKAmNKUP.S_Kwota;
            tableRozKoszDodZd_KOPLink0.KOP_FK_AmPod.S_Kwota = parent.tableRozKoszDodZd.KOPFKAmPod.S_Kwota;
            tableRozKoszDodZd_KOPLink0.KOP_FK_AmNKUP.S_Kwota = parent.tableRozKoszDodZd.KOPFKAmNKUP.S_Kwota;
            tableRozKoszDodZd_KOPLink0.WEdycji = parent.tableRozKoszDodZd.WEdycji;
            tableRozKoszDodZd_KOPLink0.KontoMPKSKUP = parent.tableRozKoszDodZd.KontoMPKSKUP;
            tableRozKoszDodZd_KOPLink0.GrZdSKUP.Symb_GRZ = parent.tableRozKoszDodZd.GrZdSKUP.Symb_GRZ;
            tableRozKoszDodZd_KOPLink0.SyZdarzSKUP.SYMB_Zdarzenia = parent.tableRozKoszDodZd.SyZdarzSKUP.SYMB_Zdarzenia;
            tableRozKoszDodZd_KOPLink0.KontoMPKNSKUP = parent.tableRozKoszDodZd.KontoMPKNSKUP;
            tableRozKoszDodZd_KOPLink0.GrZdNSKUP.Symb_GRZ = parent.tableRozKoszDodZd.GrZdNSKUP.Symb_GRZ;
            tableRozKoszDodZd_KOPLink0.SyZdarzNSKUP.SYMB_Zdarzenia = parent.tableRozKoszDodZd.SyZdarzNSKUP.SYMB_Zdarzenia;
            tableRozKoszDodZd_KOPLink0.LiczFK = parent.tableRozKoszDodZd.LiczFK;
            tableRozKoszDodZd_KOPLink0.NrDowFK.Nr_dokumentu_1 = parent.tableRozKoszDodZd.NrDowFK.Nr_dokumentu_1;
            tableRozKoszDodZd_KOPLink0.Zestaw_SKUP = parent.tableRozKoszDodZd.ZestawSKUP;
            tableRozKoszDodZd_KOPLink0.Zestaw_NKUP = parent.tableRozKoszDodZd.ZestawNKUP;
        }

        /**
         * Link_Write_Kopia_3 InitDatabase
         */
        private void InitDatabase()
        {
            // id_num leads this column list, unlike the source table's list, and is not among the
            // fields registered in RegisterFields.
            tableRozKoszDodZd_KOPLink0.SetFields("id_num,Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan,AmBil,AmPod,AmNKUP,FKAmPod,FKAmNKUP,KOPFKAmPod,KOPFKAmNKUP,WEdycji,KontoMPKSKUP,GrZdSKUP,SyZdarzSKUP,KontoMPKNSKUP,GrZdNSKUP,SyZdarzNSKUP,LiczFK,NrDowFK,ZestawSKUP,ZestawNKUP");
            tableRozKoszDodZd_KOPLink0.CreateTable();
            // The five conditions together form the copy's key: selection year, month and asset
            // class, plus the source row's NrInw and NrKol.
            tableRozKoszDodZd_KOPLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
            // The order matters because DataInitialize reads only row 0 of the filtered result.
            tableRozKoszDodZd_KOPLink0.SetOrder(tableRozKoszDodZd_KOPLink0.GetKey(1, true));
            // May be null; DataInitialize checks before adding parameters or reading a row.
            DataSource0tableRozKoszDodZd_KOP = tableRozKoszDodZd_KOPLink0.GetSource();
        }

        /**
         * Link_Write_Kopia_3 Processing
         */
        public virtual void Run()
        {

            // A new control per Run, separate from the parent task's, so the one-pass check in
            // RowLoadData does not see the parent's row position.
            executionControl = new ExecutionControl('M', true, true, true, true);
            // Removed again at the end of Run, after Terminate.
            FormStack.Stack.Add(executionControl);

            // InitDatabase

            InitDatabase();

            // Loop for all records

            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {

                // Row level code

                RowInitialize();

                // By now DataInitialize has loaded or defaulted the copy and RowInitialize has
                // overlaid the parent's values; every mode branch below makes the same Write call.
                if (executionControl.IsCreateMode) {
                    tableRozKoszDodZd_KOPLink0.Write();
                }
                if (executionControl.IsUpdateMode) {
                    tableRozKoszDodZd_KOPLink0.Write();
                }
                if (executionControl.IsSelectMode) {
                    tableRozKoszDodZd_KOPLink0.Write();
                }
                if (executionControl.IsDeleteMode) {
                    tableRozKoszDodZd_KOPLink0.Write();
                }


                // Runs after the row's write; the loop then calls RowLoadData again, and that
                // second call ends the loop.
                executionControl.ApplicationEvents();
            }

            // Empty here, but RozKosz_dod also calls it on the child created for its last row.
            Terminate();

            FormStack.Stack.Remove(executionControl);
        }

        /**
         * Link_Write_Kopia_3 Termination
         */
        public virtual void Terminate()
        {
        }

        /**
         * Link_Write_Kopia_3 Close
         */
        public virtual void CloseForm()
        {
        }

        /**
         * Loads the given row from database; returns false if row not found.
         */
        public virtual bool RowLoadData(int RowNumber)
        {
            // Gives at most one row per Run. The first call loads through DataInitialize and
            // stores RowNumber in CurrentDataRow. Any later call sees a value other than -1 and
            // returns false. Example: call 0 sets CurrentDataRow to 0 and returns true; call 1
            // finds 0, not -1, and ends the loop.
            bool result;

            // Keys stay disabled for the whole load; each return path below re-enables them.
            executionControl.DisableKeys = true;

            // Additional code before initialize

            bool NoLimitReadPrev = true;
            // NoLimitReadPrev is fixed at true here, so this check alone ends the loop after the
            // first row.
            if (executionControl.CurrentDataRow != -1) {
                if (NoLimitReadPrev) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            // DataInitialize returns true on every path, so a call that reaches this point returns
            // true.
            result = DataInitialize(RowNumber);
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
         * Initializes Link_Write_Kopia_3 local variables from the matching copy record, or with defaults when there is none.
         */
        private bool DataInitialize(int RowNumber)
        {

            // Look up the copy record matching the current row
            tableRozKoszDodZd_KOPLink0.ResetIdentity();
            // Each Min/Max pair receives the same value, matching the equality tests in the
            // filter.
            if (DataSource0tableRozKoszDodZd_KOP != null) {
                // Year, month and asset class come from the program selection, not from the
                // source row. NrInw and NrKol are taken from the row itself.
                DataSource0tableRozKoszDodZd_KOP.AddQuery("RokMin", tableRozKoszDodZd_KOPLink0.PrepareRok(parent.parent.v_rok.Rok));
                DataSource0tableRozKoszDodZd_KOP.AddQuery("RokMax", tableRozKoszDodZd_KOPLink0.PrepareRok(parent.parent.v_rok.Rok));
                DataSource0tableRozKoszDodZd_KOP.AddQuery("MiesiacMin", tableRozKoszDodZd_KOPLink0.PrepareMiesiac(parent.parent.v_mc.Miesiac));
                DataSource0tableRozKoszDodZd_KOP.AddQuery("MiesiacMax", tableRozKoszDodZd_KOPLink0.PrepareMiesiac(parent.parent.v_mc.Miesiac));
                DataSource0tableRozKoszDodZd_KOP.AddQuery("KRSTMin", tableRozKoszDodZd_KOPLink0.PrepareKRST(parent.parent.v_KRST.KRST));
                DataSource0tableRozKoszDodZd_KOP.AddQuery("KRSTMax", tableRozKoszDodZd_KOPLink0.PrepareKRST(parent.parent.v_KRST.KRST));
                DataSource0tableRozKoszDodZd_KOP.AddQuery("NrInwMin", tableRozKoszDodZd_KOPLink0.PrepareNrInw(parent.tableRozKoszDodZd.NrInw.S_Indeks));
                DataSource0tableRozKoszDodZd_KOP.AddQuery("NrInwMax", tableRozKoszDodZd_KOPLink0.PrepareNrInw(parent.tableRozKoszDodZd.NrInw.S_Indeks));
                DataSource0tableRozKoszDodZd_KOP.AddQuery("NrKolMin", tableRozKoszDodZd_KOPLink0.PrepareNrKol(parent.tableRozKoszDodZd.NrKol.Numer));
                DataSource0tableRozKoszDodZd_KOP.AddQuery("NrKolMax", tableRozKoszDodZd_KOPLink0.PrepareNrKol(parent.tableRozKoszDodZd.NrKol.Numer));
                // Runs after all parameters are added, so the lookup uses this row's NrInw and
                // NrKol rather than an earlier row's.
                DataSource0tableRozKoszDodZd_KOP.ReinitSource();
            }
            // Without a source, the table keeps the values it already held and the method still
            // returns true, so RowInitialize and Write still run.
            if (DataSource0tableRozKoszDodZd_KOP != null)
            {
                // Only row 0 is read, whatever RowNumber is.
                if (DataSource0tableRozKoszDodZd_KOP.HasRow(0))
                {
                    DataRowView drv = DataSource0tableRozKoszDodZd_KOP.ReadRow(0);
                    // Identity is read only when a copy exists; otherwise it stays reset, and
                    // Write receives the table in that state.
                    tableRozKoszDodZd_KOPLink0.ReadIdentity(drv);
                    tableRozKoszDodZd_KOPLink0.ReadRok(drv);
                    tableRozKoszDodZd_KOPLink0.ReadMiesiac(drv);
                    tableRozKoszDodZd_KOPLink0.ReadKRST(drv);
                    tableRozKoszDodZd_KOPLink0.ReadNrInw(drv);
                    tableRozKoszDodZd_KOPLink0.ReadNrKol(drv);
                    tableRozKoszDodZd_KOPLink0.ReadSyZak(drv);
                    tableRozKoszDodZd_KOPLink0.ReadSyStan(drv);
                    tableRozKoszDodZd_KOPLink0.ReadAmBil(drv);
                    tableRozKoszDodZd_KOPLink0.ReadAmPod(drv);
                    tableRozKoszDodZd_KOPLink0.ReadAmNKUP(drv);
                    tableRozKoszDodZd_KOPLink0.ReadFKAmPod(drv);
                    tableRozKoszDodZd_KOPLink0.ReadFKAmNKUP(drv);
                    tableRozKoszDodZd_KOPLink0.ReadKOP_FK_AmPod(drv);
                    tableRozKoszDodZd_KOPLink0.ReadKOP_FK_AmNKUP(drv);
                    tableRozKoszDodZd_KOPLink0.ReadWEdycji(drv);
                    tableRozKoszDodZd_KOPLink0.ReadKontoMPKSKUP(drv);
                    tableRozKoszDodZd_KOPLink0.ReadGrZdSKUP(drv);
                    tableRozKoszDodZd_KOPLink0.ReadSyZdarzSKUP(drv);
                    tableRozKoszDodZd_KOPLink0.ReadKontoMPKNSKUP(drv);
                    tableRozKoszDodZd_KOPLink0.ReadGrZdNSKUP(drv);
                    tableRozKoszDodZd_KOPLink0.ReadSyZdarzNSKUP(drv);
                    tableRozKoszDodZd_KOPLink0.ReadLiczFK(drv);
                    tableRozKoszDodZd_KOPLink0.ReadNrDowFK(drv);
                    tableRozKoszDodZd_KOPLink0.ReadZestaw_SKUP(drv);
                    tableRozKoszDodZd_KOPLink0.ReadZestaw_NKUP(drv);
                }
                else
                {
                    // No copy record yet: key fields from the current row, the rest default values
                    tableRozKoszDodZd_KOPLink0.ResetIdentity();
                    // The key fields get the same values the lookup used, so a copy written from
                    // here matches the filter on a later run with the same selection and row.
                    tableRozKoszDodZd_KOPLink0.Rok.Rok = parent.parent.v_rok.Rok;
                    tableRozKoszDodZd_KOPLink0.Miesiac.Miesiac = parent.parent.v_mc.Miesiac;
                    tableRozKoszDodZd_KOPLink0.KRST.KRST = parent.parent.v_KRST.KRST;
                    tableRozKoszDodZd_KOPLink0.NrInw.S_Indeks = parent.tableRozKoszDodZd.NrInw.S_Indeks;
                    tableRozKoszDodZd_KOPLink0.NrKol.Numer = parent.tableRozKoszDodZd.NrKol.Numer;
                    // RowInitialize overwrites every field from SyZak through Zestaw_NKUP before
                    // Write, so of this branch's assignments only the key fields above reach Write
                    // unchanged.
                    tableRozKoszDodZd_KOPLink0.SyZak.SY_zakladu_Z = 0;
                    tableRozKoszDodZd_KOPLink0.SyStan.Konto_anal_ = 0;
                    tableRozKoszDodZd_KOPLink0.AmBil.S_Kwota = 0;
                    tableRozKoszDodZd_KOPLink0.AmPod.S_Kwota = 0;
                    tableRozKoszDodZd_KOPLink0.AmNKUP.S_Kwota = 0;
                    tableRozKoszDodZd_KOPLink0.FKAmPod.S_Kwota = 0;
                    tableRozKoszDodZd_KOPLink0.FKAmNKUP.S_Kwota = 0;
                    tableRozKoszDodZd_KOPLink0.KOP_FK_AmPod.S_Kwota = 0;
                    tableRozKoszDodZd_KOPLink0.KOP_FK_AmNKUP.S_Kwota = 0;
                    tableRozKoszDodZd_KOPLink0.WEdycji = false;
                    tableRozKoszDodZd_KOPLink0.KontoMPKSKUP = "";
                    tableRozKoszDodZd_KOPLink0.GrZdSKUP.Symb_GRZ = "";
                    tableRozKoszDodZd_KOPLink0.SyZdarzSKUP.SYMB_Zdarzenia = "";
                    tableRozKoszDodZd_KOPLink0.KontoMPKNSKUP = "";
                    tableRozKoszDodZd_KOPLink0.GrZdNSKUP.Symb_GRZ = "";
                    tableRozKoszDodZd_KOPLink0.SyZdarzNSKUP.SYMB_Zdarzenia = "";
                    tableRozKoszDodZd_KOPLink0.LiczFK = 0;
                    tableRozKoszDodZd_KOPLink0.NrDowFK.Nr_dokumentu_1 = "";
                    tableRozKoszDodZd_KOPLink0.Zestaw_SKUP = 0;
                    tableRozKoszDodZd_KOPLink0.Zestaw_NKUP = 0;
                }
            }

            // True even when there is no source or no copy, so the first pass always goes on to
            // RowInitialize and Write.
            return true;
        }

        /**
         * Processes keys; nothing to do here.
         */
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Ignores sendKeyBack and returns false; RozKosz_dod does not use the result.
            return false;
        }

    }
}
