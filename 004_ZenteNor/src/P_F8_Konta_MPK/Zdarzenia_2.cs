/*
 * Processes the ZdarzMPK rows for the same year, month and column number as the Kasowanie instance
 * that starts it, and applies to each row the insert, update or delete that its execution mode
 * selects. The date is read through two parent steps, the column number through three, and the
 * PAR_ flags and keys through five. PAR_MilaroCalk picks the shape of the filter. When set, it
 * pins RokS, GrpNum and NrDok to the document and keeps KRST and NrInw wide. When not set, it pins
 * KRST and NrInw and keeps the document fields wide.
 */
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_F8_Konta_MPK
{
    public class Zdarzenia_2
    {
        /// <summary>
        /// Created in Run; InitDatabase, RowLoadData and DataInitialize all use it, so they cannot
        /// be called before Run.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Set by the one-argument constructor or by Provide; the no-argument constructor leaves it
        /// null, and InitDatabase then fails on the parent chain.
        /// </summary>
        [ParentProgram(false, true)]
        public Kasowanie parent;

        /// <summary>
        /// Holds the current row. Its group column is named GrpNum, unlike GrNum in Kasowanie's
        /// table, though both are fed from PAR_GrNum.
        /// </summary>
        public TableDefZdarzMPK tableDefZdarzMPK = new TableDefZdarzMPK();

        public DataEngine DataSourcetableDefZdarzMPK;

        public Zdarzenia_2()
        {
            RegisterFields();
        }

        public Zdarzenia_2(Kasowanie parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Registers the eight columns in the same order as the SetFields list in InitDatabase.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this);
            tableDefZdarzMPK.RegisterRok(reflect);
            tableDefZdarzMPK.RegisterMies(reflect);
            tableDefZdarzMPK.RegisterKRST(reflect);
            tableDefZdarzMPK.RegisterNrInw(reflect);
            tableDefZdarzMPK.RegisterNrKol(reflect);
            tableDefZdarzMPK.RegisterRokS(reflect);
            tableDefZdarzMPK.RegisterGrpNum(reflect);
            tableDefZdarzMPK.RegisterNrDok(reflect);
        }

        private void ResetDirty()
        {
            tableDefZdarzMPK.ResetDirty();
        }

        public static Zdarzenia_2 Provide(Kasowanie parentControl)
        {
            return new Zdarzenia_2(parentControl);
        }

        /// <summary>
        /// Unlike Kasowanie's filter, every bound here except Rok, Mies and NrKol is a Min/Max pair
        /// compared with &gt;= and &lt;=, so a value is pinned by passing the same number to both
        /// ends.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableDefZdarzMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol,RokS,GrpNum,NrDok");
            tableDefZdarzMPK.CreateTable();
            tableDefZdarzMPK.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND (NrKol = @NrKolMin) AND (RokS >= @RokSMin) AND (RokS <= @RokSMax) AND ((@GrpNumMinOption = 1) OR ((GrpNum >= @GrpNumMin))) AND ((@GrpNumMaxOption = 1) OR ((GrpNum <= @GrpNumMax))) AND (NrDok >= @NrDokMin) AND (NrDok <= @NrDokMax)");
            tableDefZdarzMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefZdarzMPK.GetKey(parent.parent.parent.parent.parent.PAR_MilaroCalk ? 2 : 1));
            DataSourcetableDefZdarzMPK = tableDefZdarzMPK.GetSource();
            if (DataSourcetableDefZdarzMPK != null)
            {
                // Rok and Mies come from the same v_data_AKT that Kasowanie.RowInitialize may have
                // moved, so they follow the last program call rather than the date at the start of
                // Kasowanie.Run.
                DataSourcetableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPK.PrepareRok(parent.parent.v_data_AKT.Data.Year));
                DataSourcetableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPK.PrepareRok(parent.parent.v_data_AKT.Data.Year));
                DataSourcetableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPK.PrepareMies(Dates.Month(parent.parent.v_data_AKT.Data)));
                DataSourcetableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPK.PrepareMies(Dates.Month(parent.parent.v_data_AKT.Data)));
                // For a whole document group (PAR_MilaroCalk), KRST spans 0 to 999 and NrInw spans ""
                // to "zzzzzzzzzz". A key outside these bounds, such as KRST 1000, would not be
                // deleted.
                DataSourcetableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPK.PrepareKRST(parent.parent.parent.parent.parent.PAR_MilaroCalk ? 0 : parent.parent.parent.parent.parent.PAR_KRST));
                DataSourcetableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPK.PrepareKRST(parent.parent.parent.parent.parent.PAR_MilaroCalk ? 999 : parent.parent.parent.parent.parent.PAR_KRST));
                DataSourcetableDefZdarzMPK.AddOption("NrInwMin", tableDefZdarzMPK.PrepareNrInw(parent.parent.parent.parent.parent.PAR_MilaroCalk ? "" : parent.parent.parent.parent.parent.PAR_NrInw.S_Indeks));
                DataSourcetableDefZdarzMPK.AddOption("NrInwMax", tableDefZdarzMPK.PrepareNrInw(parent.parent.parent.parent.parent.PAR_MilaroCalk ? "zzzzzzzzzz" : parent.parent.parent.parent.parent.PAR_NrInw.S_Indeks));
                // NrKol is pinned by equality to the parent's current column number, which the
                // same program calls may also have changed.
                DataSourcetableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPK.PrepareNrKol(parent.parent.parent.v_nr_kol_dod.Numer));
                DataSourcetableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPK.PrepareNrKol(parent.parent.parent.v_nr_kol_dod.Numer));
                // Without PAR_MilaroCalk, the ranges 0 to 9999 for RokS and 0 to 999999 for NrDok
                // match any document value that lies inside them.
                DataSourcetableDefZdarzMPK.AddQuery("RokSMin", tableDefZdarzMPK.PrepareRokS(parent.parent.parent.parent.parent.PAR_MilaroCalk ? parent.parent.parent.parent.parent.PAR_Rok_S.Rok : 0));
                DataSourcetableDefZdarzMPK.AddQuery("RokSMax", tableDefZdarzMPK.PrepareRokS(parent.parent.parent.parent.parent.PAR_MilaroCalk ? parent.parent.parent.parent.parent.PAR_Rok_S.Rok : 9999));
                // GrpNum goes through AddOption, so like NrInw its bounds are optional parameters
                // in the filter; without PAR_MilaroCalk they span "" to "zzz".
                DataSourcetableDefZdarzMPK.AddOption("GrpNumMin", tableDefZdarzMPK.PrepareGrpNum(parent.parent.parent.parent.parent.PAR_MilaroCalk ? parent.parent.parent.parent.parent.PAR_GrNum : ""));
                DataSourcetableDefZdarzMPK.AddOption("GrpNumMax", tableDefZdarzMPK.PrepareGrpNum(parent.parent.parent.parent.parent.PAR_MilaroCalk ? parent.parent.parent.parent.parent.PAR_GrNum : "zzz"));
                DataSourcetableDefZdarzMPK.AddQuery("NrDokMin", tableDefZdarzMPK.PrepareNrDok(parent.parent.parent.parent.parent.PAR_MilaroCalk ? parent.parent.parent.parent.parent.PAR_NrDok.NR_dokumentu : 0));
                DataSourcetableDefZdarzMPK.AddQuery("NrDokMax", tableDefZdarzMPK.PrepareNrDok(parent.parent.parent.parent.parent.PAR_MilaroCalk ? parent.parent.parent.parent.parent.PAR_NrDok.NR_dokumentu : 999999));
                DataSourcetableDefZdarzMPK.InitSource();
            }
        }

        /// <summary>
        /// Follows the same order as Kasowanie.Run, but with no per-row program call and no
        /// follow-up task: create and push the control, bind the filter, process rows until
        /// RowLoadData returns false, terminate, then pop.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('D', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int i = 0; RowLoadData(i); i++)
            {
                if (executionControl.IsCreateMode)
                {
                    tableDefZdarzMPK.Insert();
                }

                if (executionControl.IsUpdateMode)
                {
                    tableDefZdarzMPK.Update();
                }

                if (executionControl.IsDeleteMode)
                {
                    tableDefZdarzMPK.Delete();
                }

                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Empty because this class starts no child programs.
        /// </summary>
        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Keys stay disabled while the row loads. ResetDirty afterwards keeps the loaded values
        /// from counting as edits, and the result equals DataInitialize's result.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool flag = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool flag2 = false;
            if (flag && !flag2)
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
        /// Outside create mode, a missing source or a missing row index returns false and ends the
        /// loop in Run. Identity is reset before the checks, so nothing carries over from the
        /// previous row. In create mode no row is read, defaults are set and true is returned, so
        /// the loop goes on until the mode leaves create and a read finds no row.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            if (!executionControl.IsCreateMode)
            {
                tableDefZdarzMPK.ResetIdentity();
                if (DataSourcetableDefZdarzMPK == null)
                {
                    return false;
                }

                if (!DataSourcetableDefZdarzMPK.HasRow(RowNumber))
                {
                    return false;
                }

                System.Data.DataRowView row = DataSourcetableDefZdarzMPK.ReadRow(RowNumber);
                tableDefZdarzMPK.ReadIdentity(row);
                tableDefZdarzMPK.ReadRok(row);
                tableDefZdarzMPK.ReadMies(row);
                tableDefZdarzMPK.ReadKRST(row);
                tableDefZdarzMPK.ReadNrInw(row);
                tableDefZdarzMPK.ReadNrKol(row);
                tableDefZdarzMPK.ReadRokS(row);
                tableDefZdarzMPK.ReadGrpNum(row);
                tableDefZdarzMPK.ReadNrDok(row);
            } else
            {
                tableDefZdarzMPK.ResetIdentity();
                tableDefZdarzMPK.Rok.Rok = 0;
                tableDefZdarzMPK.Mies.Miesiac = 0;
                tableDefZdarzMPK.KRST.KRST = 0;
                tableDefZdarzMPK.NrInw.S_Indeks = "";
                tableDefZdarzMPK.NrKol.Numer = 0;
                tableDefZdarzMPK.RokS.Rok = 0;
                tableDefZdarzMPK.GrpNum = "";
                tableDefZdarzMPK.NrDok.NR_dokumentu = 0;
            }
            return true;
        }

        /// <summary>
        /// Has no children to forward to, so it always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
