/*
 * Loads at most one row of TableStawkiWar and applies the current create, update or delete mode to
 * it. The row is selected by a year, a KRST value and an optional NrInw value, taken from the same
 * grandparent tables and fields that KaOpis uses. Run builds the ExecutionControl and the data
 * source, then loops on RowLoadData, which fills tableStawkiWar through DataInitialize and ends
 * the loop once CurrentDataRow is no longer -1. In create mode no row is read; the key columns and
 * the AmBil01 to AmBil12 and AmPod01 to AmPod12 amounts get defaults instead.
 */
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Data;

namespace ZenteNor.PlusWycofanie_ZM_ODP_MILARO
{
    /// <summary>
    /// Before Run, parent must have a parent exposing tablePrzekazywanie and tableINFODOKLink111.
    /// The parameterless constructor leaves parent unset unless something assigns it later.
    /// </summary>
    public class Stawki_War
    {
        // CONTROLS
        public ExecutionControl executionControl;
        public FieldStack reflect;

        // DATABASE
        [ParentProgram(false, true)]
        public Przekazywanie parent;
        /// <summary>
        /// Set only by InitDatabase; if it is null, every load outside create mode returns false.
        /// </summary>
        public DataEngine DataSourcetableStawkiWar;
        /// <summary>
        /// Initialized inline so RegisterFields can use it from either constructor.
        /// </summary>
        public TableStawkiWar tableStawkiWar = new TableStawkiWar();

        // CONSTRUCTORS
        public Stawki_War()
        {
            RegisterFields();
        }
        public Stawki_War(Przekazywanie parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        // REGISTER FIELDS FOR REFLECTION
        private void RegisterFields()
        {
            // Registers Rok, KRST, NrInw and DSP, then twelve AmBil and twelve AmPod columns, in
            // the same order as the SetFields list and the Read calls in DataInitialize.
            reflect = new FieldStack(this, false);
            tableStawkiWar.RegisterRok(reflect);
            tableStawkiWar.RegisterKRST(reflect);
            tableStawkiWar.RegisterNrInw(reflect);
            tableStawkiWar.RegisterDSP(reflect);
            tableStawkiWar.RegisterAmBil01(reflect);
            tableStawkiWar.RegisterAmBil02(reflect);
            tableStawkiWar.RegisterAmBil03(reflect);
            tableStawkiWar.RegisterAmBil04(reflect);
            tableStawkiWar.RegisterAmBil05(reflect);
            tableStawkiWar.RegisterAmBil06(reflect);
            tableStawkiWar.RegisterAmBil07(reflect);
            tableStawkiWar.RegisterAmBil08(reflect);
            tableStawkiWar.RegisterAmBil09(reflect);
            tableStawkiWar.RegisterAmBil10(reflect);
            tableStawkiWar.RegisterAmBil11(reflect);
            tableStawkiWar.RegisterAmBil12(reflect);
            tableStawkiWar.RegisterAmPod01(reflect);
            tableStawkiWar.RegisterAmPod02(reflect);
            tableStawkiWar.RegisterAmPod03(reflect);
            tableStawkiWar.RegisterAmPod04(reflect);
            tableStawkiWar.RegisterAmPod05(reflect);
            tableStawkiWar.RegisterAmPod06(reflect);
            tableStawkiWar.RegisterAmPod07(reflect);
            tableStawkiWar.RegisterAmPod08(reflect);
            tableStawkiWar.RegisterAmPod09(reflect);
            tableStawkiWar.RegisterAmPod10(reflect);
            tableStawkiWar.RegisterAmPod11(reflect);
            tableStawkiWar.RegisterAmPod12(reflect);
        }

        // RESET DIRTY FLAGS
        private void ResetDirty()
        {
            // RowLoadData calls this after each load attempt, fetched or not.
            tableStawkiWar.ResetDirty();
        }

        // PROVIDE METHOD
        public static Stawki_War Provide(Przekazywanie parentControl)
        {
            return new Stawki_War(parentControl);
        }

        // INIT DATABASE
        private void InitDatabase()
        {
            // Needs executionControl from Run; IsCustomSort is read from it a few lines below.
            executionControl.RestoreCurrentMode();

            // Must list the same columns that RegisterFields registers.
            tableStawkiWar.SetFields("Rok,KRST,NrInw,DSP,AmBil01,AmBil02,AmBil03,AmBil04,AmBil05,AmBil06,AmBil07,AmBil08,AmBil09,AmBil10,AmBil11,AmBil12,AmPod01,AmPod02,AmPod03,AmPod04,AmPod05,AmPod06,AmPod07,AmPod08,AmPod09,AmPod10,AmPod11,AmPod12");
            tableStawkiWar.CreateTable();
            // The column is Rok, yet its bound value comes from the grandparent's RokS.Rok. When
            // NrInwMinOption equals 1, rows of any NrInw match.
            tableStawkiWar.SetWhereFilter("" +
                "(Rok = @RokMin) AND " +
                "(KRST = @KRSTMin) AND " +
                "((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))" +
                "");
            // A custom sort takes precedence over the key from GetKey(1, true).
            tableStawkiWar.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableStawkiWar.GetKey(1, true));
            DataSourcetableStawkiWar = tableStawkiWar.GetSource();

            if (DataSourcetableStawkiWar != null)
            {
                // Each value is cast to decimal and passed through the table's Prepare method
                // before binding.
                DataSourcetableStawkiWar.AddQuery("RokMin", tableStawkiWar.PrepareRok((decimal)(parent.parent.tablePrzekazywanie.RokS.Rok)));
                DataSourcetableStawkiWar.AddQuery("RokMax", tableStawkiWar.PrepareRok((decimal)(parent.parent.tablePrzekazywanie.RokS.Rok)));
                DataSourcetableStawkiWar.AddQuery("KRSTMin", tableStawkiWar.PrepareKRST((decimal)(parent.parent.tableINFODOKLink111.KRST)));
                DataSourcetableStawkiWar.AddQuery("KRSTMax", tableStawkiWar.PrepareKRST((decimal)(parent.parent.tableINFODOKLink111.KRST)));
                // NrInw uses AddOption, while Rok and KRST use AddQuery.
                DataSourcetableStawkiWar.AddOption("NrInwMin", tableStawkiWar.PrepareNrInw(parent.parent.tableINFODOKLink111.NrInw));
                DataSourcetableStawkiWar.AddOption("NrInwMax", tableStawkiWar.PrepareNrInw(parent.parent.tableINFODOKLink111.NrInw));
                // Runs last, once all parameters are in place.
                DataSourcetableStawkiWar.InitSource();
            }

        }

        // RUN LOOP
        public virtual void Run()
        {
            // InitDatabase and RowLoadData both depend on this object existing.
            executionControl = new ExecutionControl('D', true, true, true, true);

            FormStack.Stack.Add(executionControl);
            InitDatabase();

            // If CurrentDataRow is -1 on entry, RowLoadData(0) loads row 0, and RowLoadData(1)
            // returns false because CurrentDataRow is now 0.
            for (int MainLoop = 0; RowLoadData(MainLoop); MainLoop++)
            {
                // Each mode flag is tested on its own, so more than one write can happen in one
                // pass.
                if (executionControl.IsCreateMode) tableStawkiWar.Insert();
                if (executionControl.IsUpdateMode) tableStawkiWar.Update();
                if (executionControl.IsDeleteMode) tableStawkiWar.Delete();

                executionControl.ApplicationEvents();
            }

            // Terminate runs before executionControl leaves FormStack.Stack.
            Terminate();
            FormStack.Stack.Remove(executionControl);

        }

        // TERMINATE
        public virtual void Terminate()
        {

        }

        // CLOSE FORM
        public virtual void CloseForm()
        {

        }

        // PROCESS KEYS
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // The base version always returns false and does not use sendKeyBack.
            return false;
        }

        // DATABASE INITIALIZE
        public virtual bool RowLoadData(int RowNumber)
        {
            // Set back to false on each return path below.
            executionControl.DisableKeys = true;

            bool RowFetched;
            bool AutoLoadCondition = true;

            // Any CurrentDataRow other than -1 ends the loop here, before DataInitialize is
            // reached.
            if (executionControl.CurrentDataRow != -1)
            {
                if (AutoLoadCondition)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            RowFetched = DataInitialize(RowNumber);
            // Stored whether or not a row was fetched.
            executionControl.CurrentDataRow = RowNumber;

            if (RowFetched)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        // DATABASE REFRESH
        private bool DataInitialize(int RowNumber)
        {
            // In create mode the branch below fills defaults, and the method still returns true,
            // so Insert runs on them.
            if (!executionControl.IsCreateMode)
            {
                // Cleared first, so an early false return carries no identity from a previous row.
                tableStawkiWar.ResetIdentity();

                if (DataSourcetableStawkiWar == null) return false;
                // A null source means no row can be read.
                if (!DataSourcetableStawkiWar.HasRow(RowNumber)) return false;

                DataRowView DataRow = DataSourcetableStawkiWar.ReadRow(RowNumber);
                // Identity comes from the same DataRowView as the columns read next.
                tableStawkiWar.ReadIdentity(DataRow);

                tableStawkiWar.ReadRok(DataRow);
                tableStawkiWar.ReadKRST(DataRow);
                tableStawkiWar.ReadNrInw(DataRow);
                tableStawkiWar.ReadDSP(DataRow);
                tableStawkiWar.ReadAmBil01(DataRow);
                tableStawkiWar.ReadAmBil02(DataRow);
                tableStawkiWar.ReadAmBil03(DataRow);
                tableStawkiWar.ReadAmBil04(DataRow);
                tableStawkiWar.ReadAmBil05(DataRow);
                tableStawkiWar.ReadAmBil06(DataRow);
                tableStawkiWar.ReadAmBil07(DataRow);
                tableStawkiWar.ReadAmBil08(DataRow);
                tableStawkiWar.ReadAmBil09(DataRow);
                tableStawkiWar.ReadAmBil10(DataRow);
                tableStawkiWar.ReadAmBil11(DataRow);
                tableStawkiWar.ReadAmBil12(DataRow);
                tableStawkiWar.ReadAmPod01(DataRow);
                tableStawkiWar.ReadAmPod02(DataRow);
                tableStawkiWar.ReadAmPod03(DataRow);
                tableStawkiWar.ReadAmPod04(DataRow);
                tableStawkiWar.ReadAmPod05(DataRow);
                tableStawkiWar.ReadAmPod06(DataRow);
                tableStawkiWar.ReadAmPod07(DataRow);
                tableStawkiWar.ReadAmPod08(DataRow);
                tableStawkiWar.ReadAmPod09(DataRow);
                tableStawkiWar.ReadAmPod10(DataRow);
                tableStawkiWar.ReadAmPod11(DataRow);
                tableStawkiWar.ReadAmPod12(DataRow);
            }
            else
            {
                // DEFAULT VALUES IF DATABASE ROW NOT AVAILABLE
                tableStawkiWar.ResetIdentity();
                // Key fields get 0 or "", and all twenty-four monthly amounts get 0.
                tableStawkiWar.Rok.Rok = 0;
                tableStawkiWar.KRST.KRST = 0;
                tableStawkiWar.NrInw.S_Indeks = "";
                tableStawkiWar.DSP.DSP = "";
                tableStawkiWar.AmBil01.S_Kwota = 0;
                tableStawkiWar.AmBil02.S_Kwota = 0;
                tableStawkiWar.AmBil03.S_Kwota = 0;
                tableStawkiWar.AmBil04.S_Kwota = 0;
                tableStawkiWar.AmBil05.S_Kwota = 0;
                tableStawkiWar.AmBil06.S_Kwota = 0;
                tableStawkiWar.AmBil07.S_Kwota = 0;
                tableStawkiWar.AmBil08.S_Kwota = 0;
                tableStawkiWar.AmBil09.S_Kwota = 0;
                tableStawkiWar.AmBil10.S_Kwota = 0;
                tableStawkiWar.AmBil11.S_Kwota = 0;
                tableStawkiWar.AmBil12.S_Kwota = 0;
                tableStawkiWar.AmPod01.S_Kwota = 0;
                tableStawkiWar.AmPod02.S_Kwota = 0;
                tableStawkiWar.AmPod03.S_Kwota = 0;
                tableStawkiWar.AmPod04.S_Kwota = 0;
                tableStawkiWar.AmPod05.S_Kwota = 0;
                tableStawkiWar.AmPod06.S_Kwota = 0;
                tableStawkiWar.AmPod07.S_Kwota = 0;
                tableStawkiWar.AmPod08.S_Kwota = 0;
                tableStawkiWar.AmPod09.S_Kwota = 0;
                tableStawkiWar.AmPod10.S_Kwota = 0;
                tableStawkiWar.AmPod11.S_Kwota = 0;
                tableStawkiWar.AmPod12.S_Kwota = 0;
            }

            // False is returned only for a null source or a missing row outside create mode.
            return true;
        }
    }
}
