/*
 * Walks the KontMPK rows that match the parent's year, month and column number, plus either a
 * document key or an asset key, and applies to each row the insert, update or delete that the
 * execution mode selects. When the top-level v_wieleZdarzen flag is set, each row first runs the
 * IPlusKasuj_konta_ZENREREX program twice, and those calls can move the parent's date and column
 * number. After the loop, TaskFinalize starts Zdarzenia_2 with this instance as its parent, and
 * Zdarzenia_2 builds its own filter from those possibly moved values. Run must be the entry point,
 * because it creates executionControl, which InitDatabase, RowLoadData and DataInitialize all use.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_F8_Konta_MPK
{
    public class Kasowanie
    {
        /// <summary>
        /// Created anew in each Run and pushed on FormStack for the length of that Run; it is null
        /// before Run, so the row methods cannot be called earlier.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Top-level flags and keys are read through four parent steps, so a null at any level
        /// stops InitDatabase or RowInitialize with a NullReferenceException.
        /// </summary>
        [ParentProgram(false, true)]
        public Wpis_dla_mcy_1 parent;

        /// <summary>
        /// Holds the current row's column values: DataInitialize fills it, and Insert, Update or
        /// Delete write it back.
        /// </summary>
        public TableDefKontMPK tableDefKontMPK = new TableDefKontMPK();

        public DataEngine DataSourcetableDefKontMPK;

        /// <summary>
        /// Set only by TaskFinalize, so Terminate, CloseForm and ProcessKeys check it for null.
        /// </summary>
        public Zdarzenia_2 TaskZdarzenia_2;

        /// <summary>
        /// Reassigned on each provider call in RowInitialize, so only the instance from the latest
        /// call is kept for Terminate, CloseForm and ProcessKeys; it stays null if that block never
        /// ran.
        /// </summary>
        public IPlusKasuj_konta_ZENREREX ProgPlusKasuj_konta_ZENREREX;

        public Kasowanie()
        {
            RegisterFields();
        }

        public Kasowanie(Wpis_dla_mcy_1 parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Creates the FieldStack for this instance and registers the eight columns in the same
        /// order as the SetFields list in InitDatabase.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this);
            tableDefKontMPK.RegisterRokS(reflect);
            tableDefKontMPK.RegisterGrNum(reflect);
            tableDefKontMPK.RegisterNrDok(reflect);
            tableDefKontMPK.RegisterRok(reflect);
            tableDefKontMPK.RegisterMies(reflect);
            tableDefKontMPK.RegisterNrKol(reflect);
            tableDefKontMPK.RegisterKRST(reflect);
            tableDefKontMPK.RegisterNrInw(reflect);
        }

        private void ResetDirty()
        {
            tableDefKontMPK.ResetDirty();
        }

        public static Kasowanie Provide(Wpis_dla_mcy_1 parentControl)
        {
            return new Kasowanie(parentControl);
        }

        /// <summary>
        /// Runs after the row loop, so Zdarzenia_2 sees the date and column number as the last
        /// RowInitialize left them.
        /// </summary>
        private void TaskFinalize()
        {
            TaskZdarzenia_2 = Zdarzenia_2.Provide(this);
            TaskZdarzenia_2.Run();
        }

        /// <summary>
        /// Runs once per loaded row, before the write. The S call comes first, and the date and
        /// column number it returns feed the N call, so swapping the two blocks changes what the N
        /// call receives. The key passed is the trimmed v_klucz with the suffix appended, so "K1 "
        /// becomes "K1S" and then "K1N".
        /// </summary>
        private void RowInitialize()
        {
            if (parent.parent.parent.parent.v_wieleZdarzen)
            {
                ProgPlusKasuj_konta_ZENREREX = ClassRepository.Repository.Provide<IPlusKasuj_konta_ZENREREX>(this);
                ProgPlusKasuj_konta_ZENREREX.Run(Strings.STrim(parent.parent.parent.parent.v_klucz) + "S", "S", parent.v_data_AKT.Data, parent.parent.v_nr_kol_dod.Numer);
                // The query values in InitDatabase were computed before this runs, so this
                // write-back reaches the selection only through Zdarzenia_2 in TaskFinalize.
                parent.v_data_AKT.Data = ProgPlusKasuj_konta_ZENREREX.PAR_Data.Data;
                parent.parent.v_nr_kol_dod.Numer = ProgPlusKasuj_konta_ZENREREX.PAR_NrKol.Numer;
            }
            if (parent.parent.parent.parent.v_wieleZdarzen)
            {
                ProgPlusKasuj_konta_ZENREREX = ClassRepository.Repository.Provide<IPlusKasuj_konta_ZENREREX>(this);
                ProgPlusKasuj_konta_ZENREREX.Run(Strings.STrim(parent.parent.parent.parent.v_klucz) + "N", "N", parent.v_data_AKT.Data, parent.parent.v_nr_kol_dod.Numer);
                parent.v_data_AKT.Data = ProgPlusKasuj_konta_ZENREREX.PAR_Data.Data;
                parent.parent.v_nr_kol_dod.Numer = ProgPlusKasuj_konta_ZENREREX.PAR_NrKol.Numer;
            }
        }

        /// <summary>
        /// Must run after executionControl exists, because RestoreCurrentMode is its first step.
        /// The Rok, Mies and NrKol equalities are bound with AddQuery and always apply; the other
        /// pairs go through AddOption.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableDefKontMPK.SetFields("RokS,GrNum,NrDok,Rok,Mies,NrKol,KRST,NrInw");
            tableDefKontMPK.CreateTable();
            tableDefKontMPK.SetWhereFilter("((@RokSMinOption = 1) OR ((RokS = @RokSMin))) AND ((@GrNumMinOption = 1) OR ((GrNum = @GrNumMin))) AND ((@NrDokMinOption = 1) OR ((NrDok = @NrDokMin))) AND (Rok = @RokMin) AND (Mies = @MiesMin) AND (NrKol = @NrKolMin) AND ((@KRSTMinOption = 1) OR ((KRST = @KRSTMin))) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            // Key 2 is used for a whole document group (PAR_MilaroCalk) and key 1 for a single asset,
            // unless a custom sort is active.
            tableDefKontMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefKontMPK.GetKey(parent.parent.parent.parent.PAR_MilaroCalk ? 2 : 1));
            DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
            if (DataSourcetableDefKontMPK != null)
            {
                // With PAR_MilaroCalk set, the filter is on year, group and document. Otherwise it is
                // on KRST and inventory number instead. Each CondValue passes its value only when
                // its condition holds, so the other pair is left open.
                DataSourcetableDefKontMPK.AddOption("RokSMin", tableDefKontMPK.PrepareRokS(Language.CondValue(parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.v0_Rok.Rok)));
                DataSourcetableDefKontMPK.AddOption("RokSMax", tableDefKontMPK.PrepareRokS(Language.CondValue(parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.v0_Rok.Rok)));
                DataSourcetableDefKontMPK.AddOption("GrNumMin", tableDefKontMPK.PrepareGrNum(Language.CondValue(parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_GrNum)));
                DataSourcetableDefKontMPK.AddOption("GrNumMax", tableDefKontMPK.PrepareGrNum(Language.CondValue(parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_GrNum)));
                DataSourcetableDefKontMPK.AddOption("NrDokMin", tableDefKontMPK.PrepareNrDok(Language.CondValue(parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_NrDok.NR_dokumentu)));
                DataSourcetableDefKontMPK.AddOption("NrDokMax", tableDefKontMPK.PrepareNrDok(Language.CondValue(parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_NrDok.NR_dokumentu)));
                // Year and month come from the parent's v_data_AKT, so a date in March of year Y
                // selects Rok Y and Mies 3.
                DataSourcetableDefKontMPK.AddQuery("RokMin", tableDefKontMPK.PrepareRok(parent.v_data_AKT.Data.Year));
                DataSourcetableDefKontMPK.AddQuery("RokMax", tableDefKontMPK.PrepareRok(parent.v_data_AKT.Data.Year));
                DataSourcetableDefKontMPK.AddQuery("MiesMin", tableDefKontMPK.PrepareMies(Dates.Month(parent.v_data_AKT.Data)));
                DataSourcetableDefKontMPK.AddQuery("MiesMax", tableDefKontMPK.PrepareMies(Dates.Month(parent.v_data_AKT.Data)));
                DataSourcetableDefKontMPK.AddQuery("NrKolMin", tableDefKontMPK.PrepareNrKol(parent.parent.v_nr_kol_dod.Numer));
                DataSourcetableDefKontMPK.AddQuery("NrKolMax", tableDefKontMPK.PrepareNrKol(parent.parent.v_nr_kol_dod.Numer));
                DataSourcetableDefKontMPK.AddOption("KRSTMin", tableDefKontMPK.PrepareKRST(Language.CondValue(!(parent.parent.parent.parent.PAR_MilaroCalk), parent.parent.parent.parent.PAR_KRST)));
                DataSourcetableDefKontMPK.AddOption("KRSTMax", tableDefKontMPK.PrepareKRST(Language.CondValue(!(parent.parent.parent.parent.PAR_MilaroCalk), parent.parent.parent.parent.PAR_KRST)));
                DataSourcetableDefKontMPK.AddOption("NrInwMin", tableDefKontMPK.PrepareNrInw(Language.CondValue(!(parent.parent.parent.parent.PAR_MilaroCalk), parent.parent.parent.parent.PAR_NrInw.S_Indeks)));
                DataSourcetableDefKontMPK.AddOption("NrInwMax", tableDefKontMPK.PrepareNrInw(Language.CondValue(!(parent.parent.parent.parent.PAR_MilaroCalk), parent.parent.parent.parent.PAR_NrInw.S_Indeks)));
                DataSourcetableDefKontMPK.InitSource();
            }
        }

        /// <summary>
        /// The order matters. The control is created and pushed before InitDatabase uses it, rows
        /// are processed until RowLoadData returns false, then Zdarzenia_2 runs, then the children
        /// are terminated and the control is popped. The three mode checks are separate ifs, so
        /// each mode flag that is set triggers its own write on the same row.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('D', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int i = 0; RowLoadData(i); i++)
            {
                RowInitialize();
                if (executionControl.IsCreateMode)
                {
                    tableDefKontMPK.Insert();
                }

                if (executionControl.IsUpdateMode)
                {
                    tableDefKontMPK.Update();
                }

                if (executionControl.IsDeleteMode)
                {
                    tableDefKontMPK.Delete();
                }

                executionControl.ApplicationEvents();
            }
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Either child may be null here, so each one is checked before its Terminate is called.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskZdarzenia_2 != null)
            {
                TaskZdarzenia_2.Terminate();
            }

            if (ProgPlusKasuj_konta_ZENREREX != null)
            {
                ProgPlusKasuj_konta_ZENREREX.Terminate();
            }
        }

        public virtual void CloseForm()
        {
            if (TaskZdarzenia_2 != null)
            {
                TaskZdarzenia_2.CloseForm();
            }

            if (ProgPlusKasuj_konta_ZENREREX != null)
            {
                ProgPlusKasuj_konta_ZENREREX.CloseForm();
            }
        }

        /// <summary>
        /// Keys are disabled while the row loads and are enabled again on both paths. ResetDirty
        /// runs after the read, so freshly loaded values do not count as changes. CurrentDataRow is
        /// set even when the index has no row, and the result equals DataInitialize's result.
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
        /// Outside create mode, this returns false when there is no source or no row at the index,
        /// which ends the loop in Run. Identity is reset first, so a failed read keeps no identity
        /// from the previous row. In create mode the source is not read: the fields get zero or
        /// empty defaults and the result is always true.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            if (!executionControl.IsCreateMode)
            {
                tableDefKontMPK.ResetIdentity();
                if (DataSourcetableDefKontMPK == null)
                {
                    return false;
                }

                if (!DataSourcetableDefKontMPK.HasRow(RowNumber))
                {
                    return false;
                }

                System.Data.DataRowView row = DataSourcetableDefKontMPK.ReadRow(RowNumber);
                tableDefKontMPK.ReadIdentity(row);
                tableDefKontMPK.ReadRokS(row);
                tableDefKontMPK.ReadGrNum(row);
                tableDefKontMPK.ReadNrDok(row);
                tableDefKontMPK.ReadRok(row);
                tableDefKontMPK.ReadMies(row);
                tableDefKontMPK.ReadNrKol(row);
                tableDefKontMPK.ReadKRST(row);
                tableDefKontMPK.ReadNrInw(row);
            } else
            {
                tableDefKontMPK.ResetIdentity();
                tableDefKontMPK.RokS.Rok = 0;
                tableDefKontMPK.GrNum = "";
                tableDefKontMPK.NrDok.NR_dokumentu = 0;
                tableDefKontMPK.Rok.Rok = 0;
                tableDefKontMPK.Mies.Miesiac = 0;
                tableDefKontMPK.NrKol.Numer = 0;
                tableDefKontMPK.KRST.KRST = 0;
                tableDefKontMPK.NrInw.S_Indeks = "";
            }
            return true;
        }

        /// <summary>
        /// Forwards the flag to each child that exists, ignores their results and always returns
        /// false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskZdarzenia_2 != null)
            {
                TaskZdarzenia_2.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusKasuj_konta_ZENREREX != null)
            {
                ProgPlusKasuj_konta_ZENREREX.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
