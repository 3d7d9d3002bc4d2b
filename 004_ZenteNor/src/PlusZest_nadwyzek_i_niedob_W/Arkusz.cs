/*
 * Runs a row-by-row batch over stocktaking sheet lines. Run pushes an ExecutionControl onto
 * FormStack and calls InitDatabase to build two queries from the selection values on
 * parent.parent. It then starts a new LinkWrite for each row until RowLoadData reports no more
 * rows. For every main row, DataInitialize copies its fields into tableDalrafenInw. It then reruns
 * a second query keyed on that row's Rok, KRST and NrInw, takes the first nonzero WarKs it finds,
 * and sets vJestNaArkuszu to show whether any was found. That lookup runs for every row, not only
 * for rows lacking a book value.
 */
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusZest_nadwyzek_i_niedob_W
{
    /// <summary>
    /// Walks the stocktaking sheet lines of the chosen year and month within the chosen stocktaking
    /// fields, plants, cost centres, classes and inventory numbers whose counted quantity differs
    /// from the book one, and writes each into the work file through LinkWrite. For a line without
    /// a book value the value of the same asset on another sheet line of the year is looked up
    /// (vJestNaArkuszu tells whether one was found).
    /// </summary>
    public class Arkusz
    {
        /// <summary>
        /// A new one is created on each Run and stays on FormStack only while the row loop runs.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// InitDatabase reads every filter bound through parent.parent. An instance built with the
        /// parameterless constructor therefore throws as soon as Run starts.
        /// </summary>
        [ParentProgram(false, true)]
        public Selekcja parent;
        /// <summary>
        /// DataInitialize loads the current main row's fields into this table, replacing them on
        /// every row.
        /// </summary>
        public TableDalrafenInw tableDalrafenInw = new TableDalrafenInw();
        public DataEngine DataSourcetableDalrafenInw;
        /// <summary>
        /// A second table object used only for the per-row WarKs lookup. DataInitialize refills its
        /// query parameters for each main row.
        /// </summary>
        public TableDalrafenInw tableDalrafenInwLink32 = new TableDalrafenInw();
        private DataEngine DataSource32tableDalrafenInw;
        private DataTak_Nie_P data_vJestNaArkuszu = new DataTak_Nie_P();
        /// <summary>
        /// A new LinkWrite replaces this for every row. Terminate and CloseForm therefore reach
        /// only the task started for the last row.
        /// </summary>
        public LinkWrite TaskLinkWrite;

        public Arkusz() { RegisterFields(); }

        public Arkusz(Selekcja parentControl) { parent = parentControl; RegisterFields(); }

        public virtual DataTak_Nie_P vJestNaArkuszu { get { return data_vJestNaArkuszu; } }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            data_vJestNaArkuszu.Register(reflect, "vJestNaArkuszu");
        }

        public static Arkusz Provide(Selekcja parentControl) { return new Arkusz(parentControl); }

        private void InitDatabase()
        {
            PlusZest_nadwyzek_i_niedob_W p = parent.parent;
            // Fields, filter and order are set before GetSource. The source then receives all
            // twelve parameters before InitSource runs the query.
            tableDalrafenInw.SetFields("Rok,Mies,SyPoSpis,KRST,NrInw,Nazwa,SyZak,SyStan,SyMod,NrDalrafen,LpDalrafen,IloKs,IloSp,WarKs,UwagiKom1");
            tableDalrafenInw.CreateTable();
            // Year and month must match exactly. The other five fields are inclusive ranges, for
            // example SyZak bounds of 2 and 5 admit 2, 3, 4 and 5. The last term keeps only rows
            // whose IloKs differs from IloSp.
            tableDalrafenInw.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis >= @SyPoSpisMin) AND (SyPoSpis <= @SyPoSpisMax) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND (NrInw >= @NrInwMin) AND (NrInw <= @NrInwMax) AND (IloKs <> IloSp)");
            tableDalrafenInw.SetOrder(tableDalrafenInw.GetKey(1, true));
            DataSourcetableDalrafenInw = tableDalrafenInw.GetSource();
            DataSourcetableDalrafenInw.AddQuery("RokMin", tableDalrafenInw.PrepareRok((decimal)p.P_rok.Rok));
            DataSourcetableDalrafenInw.AddQuery("MiesMin", tableDalrafenInw.PrepareMies((decimal)p.P_mc.Miesiac));
            DataSourcetableDalrafenInw.AddQuery("SyPoSpisMin", tableDalrafenInw.PrepareSyPoSpis(p.P_SyPoSpisOd.SySlownik));
            DataSourcetableDalrafenInw.AddQuery("SyPoSpisMax", tableDalrafenInw.PrepareSyPoSpis(p.P_SyPoSpisDo.SySlownik));
            DataSourcetableDalrafenInw.AddQuery("SyZakMin", tableDalrafenInw.PrepareSyZak((decimal)p.P_zakl_od.SY_zakladu_Z));
            DataSourcetableDalrafenInw.AddQuery("SyZakMax", tableDalrafenInw.PrepareSyZak((decimal)p.P_zakl_do.SY_zakladu_Z));
            DataSourcetableDalrafenInw.AddQuery("SyStanMin", tableDalrafenInw.PrepareSyStan((decimal)p.P_StanKosz_od.Konto_anal_));
            DataSourcetableDalrafenInw.AddQuery("SyStanMax", tableDalrafenInw.PrepareSyStan((decimal)p.P_StanKosz_do.Konto_anal_));
            DataSourcetableDalrafenInw.AddQuery("KRSTMin", tableDalrafenInw.PrepareKRST((decimal)p.P_KRST_od));
            DataSourcetableDalrafenInw.AddQuery("KRSTMax", tableDalrafenInw.PrepareKRST((decimal)p.P_KRST_do));
            DataSourcetableDalrafenInw.AddQuery("NrInwMin", tableDalrafenInw.PrepareNrInw(p.P_NrInw_od.S_Indeks));
            DataSourcetableDalrafenInw.AddQuery("NrInwMax", tableDalrafenInw.PrepareNrInw(p.P_NrInw_do.S_Indeks));
            DataSourcetableDalrafenInw.InitSource();
            // The lookup filters on one exact Rok, KRST and NrInw and on a nonzero WarKs. Its
            // parameters are not set here because DataInitialize supplies them per row before
            // ReinitSource.
            tableDalrafenInwLink32.SetFields("Rok,KRST,NrInw,WarKs");
            tableDalrafenInwLink32.CreateTable();
            tableDalrafenInwLink32.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (WarKs <> 0)");
            tableDalrafenInwLink32.SetOrder(tableDalrafenInwLink32.GetKey(2, true));
            DataSource32tableDalrafenInw = tableDalrafenInwLink32.GetSource();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // InitDatabase has to run before the loop, because DataInitialize reads both data
            // sources it creates.
            InitDatabase();
            // Row indexes start at 0, and the loop stops at the first index that HasRow rejects.
            // An empty result runs no LinkWrite, so on a first Run TaskLinkWrite is still null
            // when Terminate runs.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                TaskLinkWrite = LinkWrite.Provide(this);
                TaskLinkWrite.Run();
                executionControl.ApplicationEvents();
            }
            // Terminate runs while the ExecutionControl is still on FormStack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            if (TaskLinkWrite != null) TaskLinkWrite.Terminate();
        }

        public virtual void CloseForm()
        {
            if (TaskLinkWrite != null) TaskLinkWrite.CloseForm();
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while the row loads. CurrentDataRow is set even when no row
            // exists, so with three rows it ends at 3.
            executionControl.DisableKeys = true;
            bool loaded = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.DisableKeys = false;
            return loaded;
        }

        private bool DataInitialize(int RowNumber)
        {
            // The identity is reset before the existence check, so this also happens on the call
            // that ends the loop.
            tableDalrafenInw.ResetIdentity();
            // A null source ends the loop the same way as running past the last row.
            if (DataSourcetableDalrafenInw == null || !DataSourcetableDalrafenInw.HasRow(RowNumber)) return false;
            DataRowView row = DataSourcetableDalrafenInw.ReadRow(RowNumber);
            tableDalrafenInw.ReadIdentity(row);
            tableDalrafenInw.ReadRok(row);
            tableDalrafenInw.ReadMies(row);
            tableDalrafenInw.ReadSyPoSpis(row);
            tableDalrafenInw.ReadKRST(row);
            tableDalrafenInw.ReadNrInw(row);
            tableDalrafenInw.ReadNazwa(row);
            tableDalrafenInw.ReadSyZak(row);
            tableDalrafenInw.ReadSyStan(row);
            tableDalrafenInw.ReadSyMod(row);
            tableDalrafenInw.ReadNrDalrafen(row);
            tableDalrafenInw.ReadLpDalrafen(row);
            tableDalrafenInw.ReadIloKs(row);
            tableDalrafenInw.ReadIloSp(row);
            tableDalrafenInw.ReadWarKs(row);
            tableDalrafenInw.ReadUwagiKom1(row);
            // These lookup parameters come from the Rok, KRST and NrInw just read above.
            // ReinitSource then reruns the query with them.
            tableDalrafenInwLink32.ResetIdentity();
            DataSource32tableDalrafenInw.AddQuery("RokMin", tableDalrafenInwLink32.PrepareRok((decimal)tableDalrafenInw.Rok.Rok));
            DataSource32tableDalrafenInw.AddQuery("KRSTMin", tableDalrafenInwLink32.PrepareKRST((decimal)tableDalrafenInw.KRST.KRST));
            DataSource32tableDalrafenInw.AddQuery("NrInwMin", tableDalrafenInwLink32.PrepareNrInw(tableDalrafenInw.NrInw.S_Indeks));
            DataSource32tableDalrafenInw.ReinitSource();
            // Only the first match is used. If the same asset has several nonzero lines in the
            // year, the one first in the order set in InitDatabase wins.
            if (DataSource32tableDalrafenInw.HasRow(0))
            {
                tableDalrafenInwLink32.ReadWarKs(DataSource32tableDalrafenInw.ReadRow(0));
                vJestNaArkuszu.Tak_Nie_P = true;
            }
            else
            {
                // Without a match, WarKs is set to 0 so that the previous row's lookup value does
                // not carry over.
                tableDalrafenInwLink32.WarKs.S_Kwota = 0M;
                vJestNaArkuszu.Tak_Nie_P = false;
            }
            // Returns true whenever the main row exists, whether or not the lookup found anything.
            return true;
        }

        /// <summary>
        /// Always returns false, whatever value sendKeyBack has.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
