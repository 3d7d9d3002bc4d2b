/*
 * Two parallel single-row tasks that adjust the three amounts AmBil, AmPod and AmNKUP on one
 * record. The record is keyed by Rok, Miesiac, KRST, NrInw and NrKol, taken from the parent's
 * tableDefKontMPKLink0. Rozdz__1 works on TableAMRozKosz and Rozdz_dod_1 works on
 * TableRozKoszDodZd. Each adds to the stored amount the difference between a total at
 * parent.parent.parent and a sum at parent.parent, and Rozdz_dod_1 uses the _Dod sums. Run calls
 * InitDatabase, then RowLoadData re-queries with the current keys, RowInitialize adds the
 * differences and Update writes the row back. At most one row is handled per Run.
 */
namespace ZenteNor.PlusWycofanie_ZM_ODP_MILARO
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;

    public class Rozdz__1
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public Reszta_do_ostatniego_konta parent;
        /// <summary>
        /// Opened once by InitDatabase. When it is null, DataInitialize skips both the query and
        /// the read, and the record keeps only what ResetIdentity left.
        /// </summary>
        private DataEngine DataSource0tableAMRozKosz = null;
        /// <summary>
        /// Record buffer shared by the read in DataInitialize, the arithmetic in RowInitialize and
        /// the Update in Run.
        /// </summary>
        public RalsaDex.TableAMRozKosz tableAMRozKoszLink0 = new RalsaDex.TableAMRozKosz();

        public Rozdz__1()
        {
            this.RegisterFields();
        }

        public Rozdz__1(Reszta_do_ostatniego_konta parentControl)
        {
            this.parent = parentControl;
            this.RegisterFields();
        }

        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            this.tableAMRozKoszLink0.RegisterRok(this.reflect);
            this.tableAMRozKoszLink0.RegisterMiesiac(this.reflect);
            this.tableAMRozKoszLink0.RegisterKRST(this.reflect);
            this.tableAMRozKoszLink0.RegisterNrInw(this.reflect);
            this.tableAMRozKoszLink0.RegisterNrKol(this.reflect);
            this.tableAMRozKoszLink0.RegisterAmBil(this.reflect);
            this.tableAMRozKoszLink0.RegisterAmPod(this.reflect);
            this.tableAMRozKoszLink0.RegisterAmNKUP(this.reflect);
        }

        private void ResetDirty()
        {
            this.tableAMRozKoszLink0.ResetDirty();
        }

        public static Rozdz__1 Provide(Reszta_do_ostatniego_konta parentControl)
        {
            Rozdz__1 control = new Rozdz__1(parentControl);
            return control;
        }

        private void RowInitialize()
        {
            {
                // Adds the gap between the v_AmBil total and the v_SUMA_AmBil sum onto the stored
                // amount. With v_AmBil 1000.00, v_SUMA_AmBil 999.97 and a stored AmBil of 83.33,
                // the record ends at 83.36. A negative gap lowers the amount.
                this.tableAMRozKoszLink0.AmBil.S_Kwota = this.tableAMRozKoszLink0.AmBil.S_Kwota + (this.parent.parent.parent.v_AmBil.S_Kwota - this.parent.parent.v_SUMA_AmBil.S_Kwota);
            }
            {
                // Same adjustment for AmPod, against v_SUMA_AmPod.
                this.tableAMRozKoszLink0.AmPod.S_Kwota = this.tableAMRozKoszLink0.AmPod.S_Kwota + (this.parent.parent.parent.v_AmPod.S_Kwota - this.parent.parent.v_SUMA_AmPod.S_Kwota);
            }
            {
                // Same adjustment for AmNKUP. Each amount has its own gap, so an amount whose gap
                // is zero keeps its value while the others change.
                this.tableAMRozKoszLink0.AmNKUP.S_Kwota = this.tableAMRozKoszLink0.AmNKUP.S_Kwota + (this.parent.parent.parent.v_AmNKUP.S_Kwota - this.parent.parent.v_SUMA_AmNKUP.S_Kwota);
            }
        }

        private void InitDatabase()
        {
            this.tableAMRozKoszLink0.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,AmBil,AmPod,AmNKUP,SyZak,SyStan");
            this.tableAMRozKoszLink0.CreateTable();
            // Each key is compared only with its @...Min parameter. The ...Max parameters that
            // DataInitialize adds do not appear in this filter.
            this.tableAMRozKoszLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
            // When more than one record shares the five keys, this order decides which one becomes
            // row 0, and only that row is read.
            this.tableAMRozKoszLink0.SetOrder(this.tableAMRozKoszLink0.GetKey(1, true));
            // The source is built once, before any row. DataInitialize reruns it with fresh
            // parameters through ReinitSource.
            this.DataSource0tableAMRozKosz = this.tableAMRozKoszLink0.GetSource();
        }

        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            // Must run before the loop, because RowLoadData queries the source created here.
            this.InitDatabase();
            int idx0 = 0;
            while (this.RowLoadData(idx0))
            {
                this.RowInitialize();
                // All three mode branches call Update, so the write is the same whatever the mode,
                // and Update runs once for each mode flag that is set.
                if (this.executionControl.IsCreateMode)
                {
                    this.tableAMRozKoszLink0.Update();
                }
                if (this.executionControl.IsUpdateMode)
                {
                    this.tableAMRozKoszLink0.Update();
                }
                if (this.executionControl.IsDeleteMode)
                {
                    this.tableAMRozKoszLink0.Update();
                }
                this.executionControl.ApplicationEvents();
                idx0++;
            }
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            bool result;
            if (this.executionControl.CurrentDataRow != -1)
            {
                // The condition is constant. After the first load CurrentDataRow is 0, so the next
                // call returns false and the loop body runs at most once.
                if (true)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            result = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            if (result)
            {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }

        private bool DataInitialize(int RowNumber)
        {
            // Cleared before querying, so that a lookup that finds nothing does not carry over the
            // identity of an earlier record.
            this.tableAMRozKoszLink0.ResetIdentity();
            if (this.DataSource0tableAMRozKosz != null)
            {
                // Rok, Mies, KRST and NrKol are cast to decimal for the table's Prepare helpers,
                // while NrInw is passed as its S_Indeks text.
                this.DataSource0tableAMRozKosz.AddQuery("RokMin", this.tableAMRozKoszLink0.PrepareRok((decimal)this.parent.tableDefKontMPKLink0.Rok.Rok));
                this.DataSource0tableAMRozKosz.AddQuery("RokMax", this.tableAMRozKoszLink0.PrepareRok((decimal)this.parent.tableDefKontMPKLink0.Rok.Rok));
                this.DataSource0tableAMRozKosz.AddQuery("MiesiacMin", this.tableAMRozKoszLink0.PrepareMiesiac((decimal)this.parent.tableDefKontMPKLink0.Mies.Miesiac));
                this.DataSource0tableAMRozKosz.AddQuery("MiesiacMax", this.tableAMRozKoszLink0.PrepareMiesiac((decimal)this.parent.tableDefKontMPKLink0.Mies.Miesiac));
                this.DataSource0tableAMRozKosz.AddQuery("KRSTMin", this.tableAMRozKoszLink0.PrepareKRST((decimal)this.parent.tableDefKontMPKLink0.KRST.KRST));
                this.DataSource0tableAMRozKosz.AddQuery("KRSTMax", this.tableAMRozKoszLink0.PrepareKRST((decimal)this.parent.tableDefKontMPKLink0.KRST.KRST));
                this.DataSource0tableAMRozKosz.AddQuery("NrInwMin", this.tableAMRozKoszLink0.PrepareNrInw(this.parent.tableDefKontMPKLink0.NrInw.S_Indeks));
                this.DataSource0tableAMRozKosz.AddQuery("NrInwMax", this.tableAMRozKoszLink0.PrepareNrInw(this.parent.tableDefKontMPKLink0.NrInw.S_Indeks));
                this.DataSource0tableAMRozKosz.AddQuery("NrKolMin", this.tableAMRozKoszLink0.PrepareNrKol((decimal)this.parent.tableDefKontMPKLink0.NrKol.Numer));
                this.DataSource0tableAMRozKosz.AddQuery("NrKolMax", this.tableAMRozKoszLink0.PrepareNrKol((decimal)this.parent.tableDefKontMPKLink0.NrKol.Numer));
                // Applies the new parameters, so the lookup follows the parent's current keys on
                // each call rather than the keys at InitDatabase time.
                this.DataSource0tableAMRozKosz.ReinitSource();
            }
            if (this.DataSource0tableAMRozKosz != null)
            {
                // Only row 0 is used, even if the filter matches several records.
                if (this.DataSource0tableAMRozKosz.HasRow(0))
                {
                    System.Data.DataRowView rowData = this.DataSource0tableAMRozKosz.ReadRow(0);
                    this.tableAMRozKoszLink0.ReadIdentity(rowData);
                    this.tableAMRozKoszLink0.ReadRok(rowData);
                    this.tableAMRozKoszLink0.ReadMiesiac(rowData);
                    this.tableAMRozKoszLink0.ReadKRST(rowData);
                    this.tableAMRozKoszLink0.ReadNrInw(rowData);
                    this.tableAMRozKoszLink0.ReadNrKol(rowData);
                    this.tableAMRozKoszLink0.ReadAmBil(rowData);
                    this.tableAMRozKoszLink0.ReadAmPod(rowData);
                    this.tableAMRozKoszLink0.ReadAmNKUP(rowData);
                }
                else
                {
                    // No matching record: keys are zeroed, NrInw is cleared and the amounts start
                    // at 0. After RowInitialize each amount then equals its gap alone, for example
                    // 0 + (1000.00 - 999.97) = 0.03.
                    this.tableAMRozKoszLink0.ResetIdentity();
                    this.tableAMRozKoszLink0.Rok.Rok = 0;
                    this.tableAMRozKoszLink0.Miesiac.Miesiac = 0;
                    this.tableAMRozKoszLink0.KRST.KRST = 0;
                    this.tableAMRozKoszLink0.NrInw.S_Indeks = "";
                    this.tableAMRozKoszLink0.NrKol.Numer = 0;
                    this.tableAMRozKoszLink0.AmBil.S_Kwota = (decimal)0;
                    this.tableAMRozKoszLink0.AmPod.S_Kwota = (decimal)0;
                    this.tableAMRozKoszLink0.AmNKUP.S_Kwota = (decimal)0;
                }
            }
            // Returns true whether or not a record was found, so RowInitialize and Update always
            // follow the first load.
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
    /// <summary>
    /// Same flow as Rozdz__1, applied to TableRozKoszDodZd with the same five keys from
    /// parent.tableDefKontMPKLink0. Only the subtracted sums differ.
    /// </summary>
    public class Rozdz_dod_1
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public Reszta_do_ostatniego_konta parent;
        private DataEngine DataSource0tableRozKoszDodZd = null;
        public RalsaDex.TableRozKoszDodZd tableRozKoszDodZdLink0 = new RalsaDex.TableRozKoszDodZd();

        public Rozdz_dod_1()
        {
            this.RegisterFields();
        }

        public Rozdz_dod_1(Reszta_do_ostatniego_konta parentControl)
        {
            this.parent = parentControl;
            this.RegisterFields();
        }

        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            this.tableRozKoszDodZdLink0.RegisterRok(this.reflect);
            this.tableRozKoszDodZdLink0.RegisterMiesiac(this.reflect);
            this.tableRozKoszDodZdLink0.RegisterKRST(this.reflect);
            this.tableRozKoszDodZdLink0.RegisterNrInw(this.reflect);
            this.tableRozKoszDodZdLink0.RegisterNrKol(this.reflect);
            this.tableRozKoszDodZdLink0.RegisterAmBil(this.reflect);
            this.tableRozKoszDodZdLink0.RegisterAmPod(this.reflect);
            this.tableRozKoszDodZdLink0.RegisterAmNKUP(this.reflect);
        }

        private void ResetDirty()
        {
            this.tableRozKoszDodZdLink0.ResetDirty();
        }

        public static Rozdz_dod_1 Provide(Reszta_do_ostatniego_konta parentControl)
        {
            Rozdz_dod_1 control = new Rozdz_dod_1(parentControl);
            return control;
        }

        private void RowInitialize()
        {
            {
                // Adds v_AmBil minus v_SUMA_AmBil_Dod. The total is the one Rozdz__1 uses, but the
                // subtracted sum is the _Dod one; 500.00 - 499.98 adds 0.02.
                this.tableRozKoszDodZdLink0.AmBil.S_Kwota = this.tableRozKoszDodZdLink0.AmBil.S_Kwota + (this.parent.parent.parent.v_AmBil.S_Kwota - this.parent.parent.v_SUMA_AmBil_Dod.S_Kwota);
            }
            {
                // Same adjustment for AmPod, against v_SUMA_AmPod_Dod.
                this.tableRozKoszDodZdLink0.AmPod.S_Kwota = this.tableRozKoszDodZdLink0.AmPod.S_Kwota + (this.parent.parent.parent.v_AmPod.S_Kwota - this.parent.parent.v_SUMA_AmPod_Dod.S_Kwota);
            }
            {
                // Same adjustment for AmNKUP, against v_SUMA_AmNKUP_Dod.
                this.tableRozKoszDodZdLink0.AmNKUP.S_Kwota = this.tableRozKoszDodZdLink0.AmNKUP.S_Kwota + (this.parent.parent.parent.v_AmNKUP.S_Kwota - this.parent.parent.v_SUMA_AmNKUP_Dod.S_Kwota);
            }
        }

        private void InitDatabase()
        {
            this.tableRozKoszDodZdLink0.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,AmBil,AmPod,AmNKUP,SyZak,SyStan");
            this.tableRozKoszDodZdLink0.CreateTable();
            // Equality on the @...Min parameters only, as in Rozdz__1; the Max values are not used
            // by the filter.
            this.tableRozKoszDodZdLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
            this.tableRozKoszDodZdLink0.SetOrder(this.tableRozKoszDodZdLink0.GetKey(1, true));
            this.DataSource0tableRozKoszDodZd = this.tableRozKoszDodZdLink0.GetSource();
        }

        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            this.InitDatabase();
            int idx0 = 0;
            while (this.RowLoadData(idx0))
            {
                this.RowInitialize();
                // As in Rozdz__1, every mode branch writes with Update.
                if (this.executionControl.IsCreateMode)
                {
                    this.tableRozKoszDodZdLink0.Update();
                }
                if (this.executionControl.IsUpdateMode)
                {
                    this.tableRozKoszDodZdLink0.Update();
                }
                if (this.executionControl.IsDeleteMode)
                {
                    this.tableRozKoszDodZdLink0.Update();
                }
                this.executionControl.ApplicationEvents();
                idx0++;
            }
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            bool result;
            if (this.executionControl.CurrentDataRow != -1)
            {
                // Constant condition: after the first load the next call returns false, giving at
                // most one row per Run.
                if (true)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            result = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            if (result)
            {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }

        private bool DataInitialize(int RowNumber)
        {
            this.tableRozKoszDodZdLink0.ResetIdentity();
            if (this.DataSource0tableRozKoszDodZd != null)
            {
                this.DataSource0tableRozKoszDodZd.AddQuery("RokMin", this.tableRozKoszDodZdLink0.PrepareRok((decimal)this.parent.tableDefKontMPKLink0.Rok.Rok));
                this.DataSource0tableRozKoszDodZd.AddQuery("RokMax", this.tableRozKoszDodZdLink0.PrepareRok((decimal)this.parent.tableDefKontMPKLink0.Rok.Rok));
                this.DataSource0tableRozKoszDodZd.AddQuery("MiesiacMin", this.tableRozKoszDodZdLink0.PrepareMiesiac((decimal)this.parent.tableDefKontMPKLink0.Mies.Miesiac));
                this.DataSource0tableRozKoszDodZd.AddQuery("MiesiacMax", this.tableRozKoszDodZdLink0.PrepareMiesiac((decimal)this.parent.tableDefKontMPKLink0.Mies.Miesiac));
                this.DataSource0tableRozKoszDodZd.AddQuery("KRSTMin", this.tableRozKoszDodZdLink0.PrepareKRST((decimal)this.parent.tableDefKontMPKLink0.KRST.KRST));
                this.DataSource0tableRozKoszDodZd.AddQuery("KRSTMax", this.tableRozKoszDodZdLink0.PrepareKRST((decimal)this.parent.tableDefKontMPKLink0.KRST.KRST));
                this.DataSource0tableRozKoszDodZd.AddQuery("NrInwMin", this.tableRozKoszDodZdLink0.PrepareNrInw(this.parent.tableDefKontMPKLink0.NrInw.S_Indeks));
                this.DataSource0tableRozKoszDodZd.AddQuery("NrInwMax", this.tableRozKoszDodZdLink0.PrepareNrInw(this.parent.tableDefKontMPKLink0.NrInw.S_Indeks));
                this.DataSource0tableRozKoszDodZd.AddQuery("NrKolMin", this.tableRozKoszDodZdLink0.PrepareNrKol((decimal)this.parent.tableDefKontMPKLink0.NrKol.Numer));
                this.DataSource0tableRozKoszDodZd.AddQuery("NrKolMax", this.tableRozKoszDodZdLink0.PrepareNrKol((decimal)this.parent.tableDefKontMPKLink0.NrKol.Numer));
                // The query is rerun with the parent's current keys on every call.
                this.DataSource0tableRozKoszDodZd.ReinitSource();
            }
            // Reads only row 0. With no match the record is zeroed, and the amounts become the
            // gaps alone.
            if (this.DataSource0tableRozKoszDodZd != null)
            {
                if (this.DataSource0tableRozKoszDodZd.HasRow(0))
                {
                    System.Data.DataRowView rowData = this.DataSource0tableRozKoszDodZd.ReadRow(0);
                    this.tableRozKoszDodZdLink0.ReadIdentity(rowData);
                    this.tableRozKoszDodZdLink0.ReadRok(rowData);
                    this.tableRozKoszDodZdLink0.ReadMiesiac(rowData);
                    this.tableRozKoszDodZdLink0.ReadKRST(rowData);
                    this.tableRozKoszDodZdLink0.ReadNrInw(rowData);
                    this.tableRozKoszDodZdLink0.ReadNrKol(rowData);
                    this.tableRozKoszDodZdLink0.ReadAmBil(rowData);
                    this.tableRozKoszDodZdLink0.ReadAmPod(rowData);
                    this.tableRozKoszDodZdLink0.ReadAmNKUP(rowData);
                }
                else
                {
                    this.tableRozKoszDodZdLink0.ResetIdentity();
                    this.tableRozKoszDodZdLink0.Rok.Rok = 0;
                    this.tableRozKoszDodZdLink0.Miesiac.Miesiac = 0;
                    this.tableRozKoszDodZdLink0.KRST.KRST = 0;
                    this.tableRozKoszDodZdLink0.NrInw.S_Indeks = "";
                    this.tableRozKoszDodZdLink0.NrKol.Numer = 0;
                    this.tableRozKoszDodZdLink0.AmBil.S_Kwota = (decimal)0;
                    this.tableRozKoszDodZdLink0.AmPod.S_Kwota = (decimal)0;
                    this.tableRozKoszDodZdLink0.AmNKUP.S_Kwota = (decimal)0;
                }
            }
            // Always true, so the single row is always adjusted and written.
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
