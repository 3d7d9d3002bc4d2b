/*
 * Checks the posting order of the current transfer document against the other operations of the
 * same year, month and KRST, and writes one error row to the report table when the order is wrong.
 * Kolejnosc scans the selected operation rows and ORs the order checks into the parent's
 * v_zla_kolejnosc flag. Link_Create_Raport builds one report row keyed by the upper-cased current
 * user and a key string built from the parent's fields. Both classes use the same cycle: Run
 * registers an ExecutionControl on FormStack, prepares the data sources, loads and processes rows
 * until RowLoadData returns false, then calls Terminate and removes the control.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
namespace ZenteNor.PlusWycofywanie_PR_MILARO
{

    /// <summary>
    /// Writes one report row for the parent's current document, with a fixed message and error
    /// number 70.
    /// </summary>
    public class Link_Create_Raport
    {

        /// <summary>
        /// Created fresh in Run and pushed on FormStack.Stack for the run. Its CurrentDataRow
        /// decides whether RowLoadData yields another row.
        /// </summary>
        public ExecutionControl executionControl;

        /// <summary>
        /// Field registry for this object, filled by RegisterFields from the report table's
        /// registration calls.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Parent program
        /// </summary>
        [ParentProgram(false, true)]
        public PlusWycofywanie_PR_MILARO parent;

        /// <summary>
        /// Report data source taken from the table in InitDatabase. DataInitialize refills its
        /// query parameters only when it is not null.
        /// </summary>
        private DataEngine DataSource0tableRaport;

        /// <summary>
        /// Row buffer that DataInitialize and RowInitialize fill and Run writes.
        /// </summary>
        public TableRaport tableRaportLink0 = new TableRaport();

        public Link_Create_Raport()
        {
            RegisterFields();
        }

        public Link_Create_Raport(PlusWycofywanie_PR_MILARO parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Registers the four report columns in the order Operator, Klucz, SOpis, NrBledu, the same
        /// order SetFields uses in InitDatabase.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableRaportLink0.RegisterOperator(reflect);
            tableRaportLink0.RegisterKlucz(reflect);
            tableRaportLink0.RegisterSOpis(reflect);
            tableRaportLink0.RegisterNrBledu(reflect);
        }

        private void ResetDirty()
        {
            tableRaportLink0.ResetDirty();
        }

        /// <summary>
        /// Factory with the same effect as the constructor that takes a parent, so parent is set
        /// before Run reads its tables.
        /// </summary>
        public static Link_Create_Raport Provide(PlusWycofywanie_PR_MILARO parentControl)
        {
            return new Link_Create_Raport(parentControl);
        }

        /// <summary>
        /// Runs after DataInitialize has set SOpis to empty and NrBledu to 0, so these values
        /// replace those defaults on the row that gets written.
        /// </summary>
        private void RowInitialize()
        {
            tableRaportLink0.SOpis.S_Opis = "Zła kolejność przekazywania";
            tableRaportLink0.NrBledu = 70;
        }

        /// <summary>
        /// Selects report rows by exact Operator and Klucz. The parameter values are not set here;
        /// DataInitialize supplies them on each row load and then reinitialises the source.
        /// </summary>
        private void InitDatabase()
        {
            tableRaportLink0.SetFields("Operator,Klucz,SOpis,NrBledu");
            tableRaportLink0.CreateTable();
            tableRaportLink0.SetWhereFilter("(Operator = @OperatorMin) AND (Klucz = @KluczMin)");
            tableRaportLink0.SetOrder(tableRaportLink0.GetKey(1, true));
            DataSource0tableRaport = tableRaportLink0.GetSource();
        }

        /// <summary>
        /// The report is written only when RowLoadData yields a row. RowLoadData yields nothing
        /// when CurrentDataRow is already something other than -1 at the first call.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // Row 0 sets CurrentDataRow to 0. The next call then sees a value other than -1 and
            // returns false, so at most one row goes through this loop.
            for (int rowIndex = 0; RowLoadData(rowIndex); rowIndex++)
            {
                RowInitialize();
                // Write is called in every one of the four modes. The only effect of the mode is
                // whether a write happens at all; none of the four checks is true, no write
                // happens.
                if (executionControl.IsCreateMode)
                {
                    tableRaportLink0.Write();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableRaportLink0.Write();
                }
                if (executionControl.IsSelectMode)
                {
                    tableRaportLink0.Write();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableRaportLink0.Write();
                }
                // Processes pending application events once per row, after the write.
                executionControl.ApplicationEvents();
            }
            // Terminate runs before the control leaves FormStack, so overrides still see it on the
            // stack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Keys stay disabled while the row is loaded and are enabled again on every return path.
        /// Dirty flags are cleared so the freshly loaded values don't count as edits.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool result;
            // Refuses further rows once a row number has been recorded; this is what stops Run
            // after one pass.
            if (executionControl.CurrentDataRow != -1)
            {
                executionControl.DisableKeys = false;
                return false;
            }
            // DataInitialize always returns true here, so the false branch below is reached only
            // through the CurrentDataRow check above.
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (result)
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
        /// Rebuilds the filter parameters from the parent's current state, then fills the row
        /// fields from the same values. The lookup parameters and the written row therefore always
        /// agree.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            tableRaportLink0.ResetIdentity();
            if (DataSource0tableRaport != null)
            {
                // The user name is upper-cased both here and for the Operator field below, so the
                // filter matches rows this class wrote earlier.
                DataSource0tableRaport.AddQuery("OperatorMin", tableRaportLink0.PrepareOperator(Users.User(0).ToUpper()));
                DataSource0tableRaport.AddQuery("OperatorMax", tableRaportLink0.PrepareOperator(Users.User(0).ToUpper()));
                // The key is the parent's Rok formatted with "#4", Mies with "#2", GrNum as is,
                // and NR_dokumentu with "#6", joined in that order. The same expression appears
                // again below for the Klucz field.
                DataSource0tableRaport.AddQuery("KluczMin", tableRaportLink0.PrepareKlucz(Language.Str(parent.tableAMDokOperLink14.Rok, "#4") + Language.Str(parent.tableAMDokOperLink14.Mies, "#2") + parent.tablePrzekazywanie.GrNum + Language.Str(parent.tablePrzekazywanie.NrDok.NR_dokumentu, "#6")));
                DataSource0tableRaport.AddQuery("KluczMax", tableRaportLink0.PrepareKlucz(Language.Str(parent.tableAMDokOperLink14.Rok, "#4") + Language.Str(parent.tableAMDokOperLink14.Mies, "#2") + parent.tablePrzekazywanie.GrNum + Language.Str(parent.tablePrzekazywanie.NrDok.NR_dokumentu, "#6")));
                DataSource0tableRaport.ReinitSource();
            }
            tableRaportLink0.Operator.Operator = Users.User(0).ToUpper();
            tableRaportLink0.Klucz.Komentarz = Language.Str(parent.tableAMDokOperLink14.Rok, "#4") + Language.Str(parent.tableAMDokOperLink14.Mies, "#2") + parent.tablePrzekazywanie.GrNum + Language.Str(parent.tablePrzekazywanie.NrDok.NR_dokumentu, "#6");
            // Blank defaults that RowInitialize replaces with the error text and number.
            tableRaportLink0.SOpis.S_Opis = "";
            tableRaportLink0.NrBledu = 0;
            return true;
        }

        /// <summary>
        /// Does not handle keys; it returns false for any input.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }


    /// <summary>
    /// Walks the operations of the parent's current year, month and KRST, and sets
    /// parent.v_zla_kolejnosc when another document's flags conflict with the current transfer's
    /// flags. It also looks up each operation's SyOper from the AMSlDok table.
    /// </summary>
    public class Kolejnosc
    {

        public ExecutionControl executionControl;

        public FieldStack reflect;

        /// <summary>
        /// Parent program
        /// </summary>
        [ParentProgram(false, true)]
        public PlusWycofywanie_PR_MILARO parent;

        /// <summary>
        /// Operation rows filtered by the parent's Rok, Mies and KRST, by NrInw unless the option
        /// bypasses it, and by PrzeTran true. DataInitialize reads this by row number.
        /// </summary>
        public DataEngine DataSourcetableAMDokOper;

        /// <summary>
        /// Single-row lookup of SyOper by year and SyDok. Its parameters are reset for every
        /// operation row.
        /// </summary>
        private DataEngine DataSource16tableAMSlDok;

        public TableAMDokOper tableAMDokOper = new TableAMDokOper();

        public TableAMSlDok tableAMSlDokLink16 = new TableAMSlDok();

        public Kolejnosc()
        {
            RegisterFields();
        }

        public Kolejnosc(PlusWycofywanie_PR_MILARO parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Runs when tableAMDokOper raises its SyDok update event, so the SyOper lookup follows the
        /// operation's SyDok.
        /// </summary>
        private void Update_SyDokTableAMDokOper(object sender, EventArgs e)
        {
            LoadTableRow16tableAMSlDok();
        }

        /// <summary>
        /// Looks up the AMSlDok row for the transfer's RokS.Rok and the current operation's SyDok,
        /// and takes only its first row. If nothing is found, Rok becomes 0 and SyDok and SyOper
        /// become empty strings, so the "ODPISY" test in RowInitialize fails.
        /// </summary>
        private void LoadTableRow16tableAMSlDok()
        {
            if (DataSource16tableAMSlDok != null)
            {
                DataSource16tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink16.PrepareRok(parent.tablePrzekazywanie.RokS.Rok));
                DataSource16tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink16.PrepareRok(parent.tablePrzekazywanie.RokS.Rok));
                DataSource16tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink16.PrepareSyDok(tableAMDokOper.SyDok));
                DataSource16tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink16.PrepareSyDok(tableAMDokOper.SyDok));
                DataSource16tableAMSlDok.ReinitSource();
            }
            if (DataSource16tableAMSlDok != null)
            {
                if (DataSource16tableAMSlDok.HasRow(0))
                {
                    DataRowView rowData = DataSource16tableAMSlDok.ReadRow(0);
                    tableAMSlDokLink16.ReadIdentity(rowData);
                    tableAMSlDokLink16.ReadRok(rowData);
                    tableAMSlDokLink16.ReadSyDok(rowData);
                    tableAMSlDokLink16.ReadSyOper(rowData);
                }
                else
                {
                    tableAMSlDokLink16.ResetIdentity();
                    tableAMSlDokLink16.Rok = 0L;
                    tableAMSlDokLink16.SyDok = "";
                    tableAMSlDokLink16.SyOper = "";
                }
            }
        }

        /// <summary>
        /// Must stay paired with UnregisterUpdateHandlers; DataInitialize and Terminate both detach
        /// the handler, and += again without -= would attach it twice.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableAMDokOper.eventUpdate_SyDok += Update_SyDokTableAMDokOper;
        }

        private void UnregisterUpdateHandlers()
        {
            tableAMDokOper.eventUpdate_SyDok -= Update_SyDokTableAMDokOper;
        }

        /// <summary>
        /// Registers all fifteen operation columns and three lookup columns, matching the SetFields
        /// lists in InitDatabase.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableAMDokOper.RegisterRok(reflect);
            tableAMDokOper.RegisterMies(reflect);
            tableAMDokOper.RegisterKRST(reflect);
            tableAMDokOper.RegisterNrInw(reflect);
            tableAMDokOper.RegisterPrzeTran(reflect);
            tableAMDokOper.RegisterWskPrzychCa(reflect);
            tableAMDokOper.RegisterWskPrzychCz(reflect);
            tableAMDokOper.RegisterWskRozchCa(reflect);
            tableAMDokOper.RegisterWskRozchCz(reflect);
            tableAMDokOper.RegisterWskZmianKRST(reflect);
            tableAMDokOper.RegisterWskModOdpisu(reflect);
            tableAMDokOper.RegisterRokS(reflect);
            tableAMDokOper.RegisterGrpNum(reflect);
            tableAMDokOper.RegisterNR_dokumentu(reflect);
            tableAMDokOper.RegisterSyDok(reflect);
            tableAMSlDokLink16.RegisterRok(reflect);
            tableAMSlDokLink16.RegisterSyDok(reflect);
            tableAMSlDokLink16.RegisterSyOper(reflect);
        }

        private void ResetDirty()
        {
            tableAMDokOper.ResetDirty();
            tableAMSlDokLink16.ResetDirty();
        }

        public static Kolejnosc Provide(PlusWycofywanie_PR_MILARO parentControl)
        {
            return new Kolejnosc(parentControl);
        }

        /// <summary>
        /// Clears the flag once per run. RowInitialize only ORs into it or sets it true, so one
        /// conflicting row keeps it true for the rest of the scan.
        /// </summary>
        private void TaskInitialize()
        {
            parent.v_zla_kolejnosc = false;
        }

        /// <summary>
        /// Tests only rows that belong to a different document than the transfer. A row differs if
        /// its RokS, GrpNum or NR_dokumentu differs from the transfer's.
        /// </summary>
        private void RowInitialize()
        {
            if (parent.tablePrzekazywanie.RokS.Rok != (int)tableAMDokOper.RokS || !Strings.StrEquals(parent.tablePrzekazywanie.GrNum, tableAMDokOper.GrpNum) || parent.tablePrzekazywanie.NrDok.NR_dokumentu != (int)tableAMDokOper.NR_dokumentu)
            {
                // Example: if the current transfer has WskRozchCz set and another document in the
                // scan has WskRozchCa set, the flag becomes true.
                if (parent.tablePrzekazywanie.WskRozchCz)
                {
                    parent.v_zla_kolejnosc |= tableAMDokOper.WskRozchCa;
                }
                // With WskPrzychCz on the transfer, any other document carrying either outgoing
                // flag counts as a conflict.
                if (parent.tablePrzekazywanie.WskPrzychCz)
                {
                    parent.v_zla_kolejnosc |= (tableAMDokOper.WskRozchCa || tableAMDokOper.WskRozchCz);
                }
                // With WskPrzychCa on the transfer, the other document conflicts if it has either
                // outgoing flag or WskPrzychCz.
                if (parent.tablePrzekazywanie.WskPrzychCa)
                {
                    parent.v_zla_kolejnosc |= (tableAMDokOper.WskRozchCz || tableAMDokOper.WskRozchCa || tableAMDokOper.WskPrzychCz);
                }
                // SyOper is trimmed before the comparison, so trailing blanks from the lookup
                // don't hide a match.
                if (Strings.StrEquals(Strings.STrim(tableAMSlDokLink16.SyOper), "ODPISY") && !tableAMDokOper.PrzeTran)
                {
                    parent.v_zla_kolejnosc = true;
                }
            }
        }

        /// <summary>
        /// Sets up both sources. The operation source gets its parameters once from
        /// parent.tableAMDokOperLink14 and is opened with InitSource. The lookup source only gets
        /// its filter here, because its parameters change for every row.
        /// </summary>
        private void InitDatabase()
        {
            // Restores the execution mode before the mode-dependent sort choice and the row reads
            // that follow.
            executionControl.RestoreCurrentMode();
            tableAMDokOper.SetFields("Rok,Mies,KRST,NrInw,PrzeTran,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskZmianKRST,WskModOdpisu,RokS,GrpNum,NR_dokumentu,SyDok");
            tableAMDokOper.CreateTable();
            // When @NrInwMinOption equals 1 the NrInw condition drops out and all inventory
            // numbers match. Otherwise only rows whose NrInw equals the parent's NrInw are kept.
            tableAMDokOper.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin))) AND (PrzeTran = @PrzeTranMin)");
            // Uses key 1 unless the execution control carries a custom sort, which then takes its
            // place.
            tableAMDokOper.SetOrder((!executionControl.IsCustomSort) ? tableAMDokOper.GetKey(1, true) : executionControl.CustomSort);
            DataSourcetableAMDokOper = tableAMDokOper.GetSource();
            if (DataSourcetableAMDokOper != null)
            {
                DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok(parent.tableAMDokOperLink14.Rok));
                DataSourcetableAMDokOper.AddQuery("RokMax", tableAMDokOper.PrepareRok(parent.tableAMDokOperLink14.Rok));
                DataSourcetableAMDokOper.AddQuery("MiesMin", tableAMDokOper.PrepareMies(parent.tableAMDokOperLink14.Mies));
                DataSourcetableAMDokOper.AddQuery("MiesMax", tableAMDokOper.PrepareMies(parent.tableAMDokOperLink14.Mies));
                DataSourcetableAMDokOper.AddQuery("KRSTMin", tableAMDokOper.PrepareKRST(parent.tableAMDokOperLink14.KRST));
                DataSourcetableAMDokOper.AddQuery("KRSTMax", tableAMDokOper.PrepareKRST(parent.tableAMDokOperLink14.KRST));
                // NrInw goes through AddOption instead of AddQuery, which ties it to the
                // NrInwMinOption switch in the filter.
                DataSourcetableAMDokOper.AddOption("NrInwMin", tableAMDokOper.PrepareNrInw(parent.tableAMDokOperLink14.NrInw));
                DataSourcetableAMDokOper.AddOption("NrInwMax", tableAMDokOper.PrepareNrInw(parent.tableAMDokOperLink14.NrInw));
                // PrzeTran is fixed to true, so only operation rows with PrzeTran set are
                // selected.
                DataSourcetableAMDokOper.AddQuery("PrzeTranMin", tableAMDokOper.PreparePrzeTran(true));
                DataSourcetableAMDokOper.AddQuery("PrzeTranMax", tableAMDokOper.PreparePrzeTran(true));
                DataSourcetableAMDokOper.InitSource();
            }
            tableAMSlDokLink16.SetFields("Rok,SyDok,SyOper");
            tableAMSlDokLink16.CreateTable();
            tableAMSlDokLink16.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
            tableAMSlDokLink16.SetOrder(tableAMSlDokLink16.GetKey(1, true));
            DataSource16tableAMSlDok = tableAMSlDokLink16.GetSource();
        }

        /// <summary>
        /// The handler is attached before the loop, but DataInitialize detaches it while each row
        /// is read and attaches it again afterwards.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            RegisterUpdateHandlers();
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            for (int rowIndex = 0; RowLoadData(rowIndex); rowIndex++)
            {
                RowInitialize();
                // After the flag checks, the operation row is saved according to the mode, and the
                // lookup row is updated in each of these three modes.
                if (executionControl.IsCreateMode)
                {
                    tableAMDokOper.Insert();
                    tableAMSlDokLink16.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMDokOper.Update();
                    tableAMSlDokLink16.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMDokOper.Delete();
                    tableAMSlDokLink16.Update();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Detaches the SyDok handler so a later Run starts without a leftover subscription.
        /// </summary>
        public virtual void Terminate()
        {
            UnregisterUpdateHandlers();
        }

        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// The return value follows DataInitialize's result. In edit modes that result is false
        /// once RowNumber passes the last operation row, which ends Run's loop.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool raiseEmptyEvent = false;
            if (result && !raiseEmptyEvent)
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
        /// Fills both tables for one row. In create mode it blanks the operation fields instead of
        /// reading them. In every case the lookup is done here directly while the SyDok handler is
        /// detached.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // The handler stays detached while fields are assigned, so the SyDok update handler
            // does not fire in the middle of loading. It is attached again on both return paths.
            UnregisterUpdateHandlers();
            if (!executionControl.IsCreateMode)
            {
                tableAMDokOper.ResetIdentity();
                tableAMSlDokLink16.ResetIdentity();
                // A missing source or a row number past the end stops the scan. The handler is
                // attached again before this early return.
                if (DataSourcetableAMDokOper == null || !DataSourcetableAMDokOper.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                DataRowView rowData = DataSourcetableAMDokOper.ReadRow(RowNumber);
                tableAMDokOper.ReadIdentity(rowData);
                tableAMDokOper.ReadRok(rowData);
                tableAMDokOper.ReadMies(rowData);
                tableAMDokOper.ReadKRST(rowData);
                tableAMDokOper.ReadNrInw(rowData);
                tableAMDokOper.ReadPrzeTran(rowData);
                tableAMDokOper.ReadWskPrzychCa(rowData);
                tableAMDokOper.ReadWskPrzychCz(rowData);
                tableAMDokOper.ReadWskRozchCa(rowData);
                tableAMDokOper.ReadWskRozchCz(rowData);
                tableAMDokOper.ReadWskZmianKRST(rowData);
                tableAMDokOper.ReadWskModOdpisu(rowData);
                tableAMDokOper.ReadRokS(rowData);
                tableAMDokOper.ReadGrpNum(rowData);
                tableAMDokOper.ReadNR_dokumentu(rowData);
                tableAMDokOper.ReadSyDok(rowData);
                // Same lookup as LoadTableRow16tableAMSlDok, keyed by the SyDok just read from the
                // operation row.
                if (DataSource16tableAMSlDok != null)
                {
                    DataSource16tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink16.PrepareRok(parent.tablePrzekazywanie.RokS.Rok));
                    DataSource16tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink16.PrepareRok(parent.tablePrzekazywanie.RokS.Rok));
                    DataSource16tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink16.PrepareSyDok(tableAMDokOper.SyDok));
                    DataSource16tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink16.PrepareSyDok(tableAMDokOper.SyDok));
                    DataSource16tableAMSlDok.ReinitSource();
                }
                if (DataSource16tableAMSlDok != null)
                {
                    if (DataSource16tableAMSlDok.HasRow(0))
                    {
                        DataRowView rowData2 = DataSource16tableAMSlDok.ReadRow(0);
                        tableAMSlDokLink16.ReadIdentity(rowData2);
                        tableAMSlDokLink16.ReadRok(rowData2);
                        tableAMSlDokLink16.ReadSyDok(rowData2);
                        tableAMSlDokLink16.ReadSyOper(rowData2);
                    }
                    else
                    {
                        tableAMSlDokLink16.ResetIdentity();
                        tableAMSlDokLink16.Rok = 0L;
                        tableAMSlDokLink16.SyDok = "";
                        tableAMSlDokLink16.SyOper = "";
                    }
                }
            }
            else
            {
                // In create mode the blank row has SyDok "", so the lookup below searches with an
                // empty SyDok for the transfer's year.
                tableAMDokOper.ResetIdentity();
                tableAMSlDokLink16.ResetIdentity();
                tableAMDokOper.Rok = 0L;
                tableAMDokOper.Mies = 0L;
                tableAMDokOper.KRST = 0L;
                tableAMDokOper.NrInw = "";
                tableAMDokOper.PrzeTran = false;
                tableAMDokOper.WskPrzychCa = false;
                tableAMDokOper.WskPrzychCz = false;
                tableAMDokOper.WskRozchCa = false;
                tableAMDokOper.WskRozchCz = false;
                tableAMDokOper.WskZmianKRST = false;
                tableAMDokOper.WskModOdpisu = false;
                tableAMDokOper.RokS = 0L;
                tableAMDokOper.GrpNum = "";
                tableAMDokOper.NR_dokumentu = 0L;
                tableAMDokOper.SyDok = "";
                if (DataSource16tableAMSlDok != null)
                {
                    DataSource16tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink16.PrepareRok(parent.tablePrzekazywanie.RokS.Rok));
                    DataSource16tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink16.PrepareRok(parent.tablePrzekazywanie.RokS.Rok));
                    DataSource16tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink16.PrepareSyDok(tableAMDokOper.SyDok));
                    DataSource16tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink16.PrepareSyDok(tableAMDokOper.SyDok));
                    DataSource16tableAMSlDok.ReinitSource();
                }
                if (DataSource16tableAMSlDok != null)
                {
                    if (DataSource16tableAMSlDok.HasRow(0))
                    {
                        DataRowView rowData3 = DataSource16tableAMSlDok.ReadRow(0);
                        tableAMSlDokLink16.ReadIdentity(rowData3);
                        tableAMSlDokLink16.ReadRok(rowData3);
                        tableAMSlDokLink16.ReadSyDok(rowData3);
                        tableAMSlDokLink16.ReadSyOper(rowData3);
                    }
                    else
                    {
                        tableAMSlDokLink16.ResetIdentity();
                        tableAMSlDokLink16.Rok = 0L;
                        tableAMSlDokLink16.SyDok = "";
                        tableAMSlDokLink16.SyOper = "";
                    }
                }
            }
            // Attaches the handler again for the field changes made while the row is processed.
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Does not handle keys; it returns false for any input.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
