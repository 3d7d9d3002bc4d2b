/*
 * Walks a year's records through four nested tasks and writes one PK_Odpis record per resulting
 * key. SyZak reads AMSZakl rows for PAR_Rok_S.Rok and, for each row, runs SyStan, which reads the
 * AMStanKosz rows for that SyZak and, for each of those, runs Ustal_slownik_i_zapisz. That task
 * starts a child chosen by the trimmed tableParPKOdpis.Slownik; BEZ is one such child, and it runs
 * LinkWrite to read or create the PK_Odpis record. The levels pass data down through shared fields
 * on the top Wpisanie_rekordow_ODP object: v_zaklad.SY_zakladu_Z, v_stanowisko.Konto_anal_ and
 * v_symbol.SySlownik. Each level sets its field before it starts the next level, and LinkWrite
 * reads all three. Every Run pushes its own ExecutionControl onto FormStack.Stack, loops
 * RowLoadData then RowInitialize, then calls Terminate and pops the control, while Terminate,
 * CloseForm and ProcessKeys are forwarded to any child task that exists.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace ZenteNor.Wpisanie_rekordow_ODP
{
    /// <summary>
    /// Top level of the chain. Its constructor taking a parent must be used before Run, because
    /// TaskInitialize and InitDatabase dereference parent.
    /// </summary>
    public class SyZak
    {
        /// <summary>
        /// Created anew in every Run. RowLoadData, DataInitialize and InitDatabase read it, so they
        /// only work once Run has set it.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Wpisanie_rekordow_ODP parent;
        /// <summary>
        /// Assigned from GetSource in InitDatabase. It can be null, and DataInitialize then ends
        /// the row loop at once.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableAMSZakl;
        public RalsaDex.TableAMSZakl tableAMSZakl = new RalsaDex.TableAMSZakl();
        /// <summary>
        /// Replaced by each RowInitialize, so Terminate, CloseForm and ProcessKeys reach only the
        /// most recently started SyStan.
        /// </summary>
        public SyStan TaskSyStan;
        public SyZak()
        {
            RegisterFields();
        }
        public SyZak(Wpisanie_rekordow_ODP parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Runs from both constructors, so the FieldStack and the Rok and SyZak registrations exist
        /// before Provide returns.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            tableAMSZakl.RegisterRok(reflect);
            tableAMSZakl.RegisterSyZak(reflect);
        }
        private void ResetDirty()
        {
            tableAMSZakl.ResetDirty();
        }
        /// <summary>
        /// Factory used by Wpisanie_rekordow_ODP to create a SyZak bound to itself.
        /// </summary>
        public static SyZak Provide(Wpisanie_rekordow_ODP parentControl)
        {
            return new SyZak(parentControl);
        }
        /// <summary>
        /// Runs once per Run, before InitDatabase. It starts from SY_zakladu_Z = 0 so that any
        /// SyStan started here filters its rows on SyZak 0.
        /// </summary>
        private void TaskInitialize()
        {
            parent.v_zaklad.SY_zakladu_Z = 0;
            // For a Podmiot other than "Z" or "S", SyStan is run here once with SY_zakladu_Z still
            // 0. Rows that match SyZak 0 in the loop then run it again.
            if (!KMPRuntime.Lang.Strings.StrEquals(parent.tableParPKOdpis.Podmiot, "Z") && !KMPRuntime.Lang.Strings.StrEquals(parent.tableParPKOdpis.Podmiot, "S"))
            {
                TaskSyStan = ZenteNor.Wpisanie_rekordow_ODP.SyStan.Provide(this);
                TaskSyStan.Run();
            }
        }
        /// <summary>
        /// Copies the current row's SyZak into the shared v_zaklad before starting SyStan, because
        /// SyStan's InitDatabase reads that value as its SyZakMin parameter.
        /// </summary>
        private void RowInitialize()
        {
            parent.v_zaklad.SY_zakladu_Z = (int)(tableAMSZakl.SyZak);
            TaskSyStan = ZenteNor.Wpisanie_rekordow_ODP.SyStan.Provide(this);
            TaskSyStan.Run();
        }
        /// <summary>
        /// Defines the AMSZakl query: the columns, the row filter, the sort order and the parameter
        /// values, and then opens the source.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableAMSZakl.SetFields("Rok,SyZak");
            tableAMSZakl.CreateTable();
            tableAMSZakl.SetWhereFilter("(Rok = @RokMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax)");
            // Uses the ExecutionControl's custom sort when one is set. Otherwise it orders by the
            // key that GetKey(1, true) returns.
            tableAMSZakl.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSZakl.GetKey(1, true));
            DataSourcetableAMSZakl = tableAMSZakl.GetSource();
            // With no source, no parameters are added and InitSource is not called. DataInitialize
            // then returns false for row 0, so the loop body never runs.
            if (DataSourcetableAMSZakl != null)
            {
                DataSourcetableAMSZakl.AddQuery("RokMin", tableAMSZakl.PrepareRok(parent.PAR_Rok_S.Rok));
                DataSourcetableAMSZakl.AddQuery("RokMax", tableAMSZakl.PrepareRok(parent.PAR_Rok_S.Rok));
                // SyZakMin comes out as 0 for every Podmiot.
                DataSourcetableAMSZakl.AddQuery("SyZakMin", tableAMSZakl.PrepareSyZak(KMPRuntime.Lang.Strings.StrEquals(parent.tableParPKOdpis.Podmiot, "Z") || KMPRuntime.Lang.Strings.StrEquals(parent.tableParPKOdpis.Podmiot, "S") ? 0 : 0));
                // With Podmiot "Z" or "S" the range becomes 0..999. Any other Podmiot gives 0..0,
                // so only SyZak 0 matches. For example, Podmiot "Z" and Rok 2020 select every row
                // of 2020 with SyZak from 0 to 999.
                DataSourcetableAMSZakl.AddQuery("SyZakMax", tableAMSZakl.PrepareSyZak(KMPRuntime.Lang.Strings.StrEquals(parent.tableParPKOdpis.Podmiot, "Z") || KMPRuntime.Lang.Strings.StrEquals(parent.tableParPKOdpis.Podmiot, "S") ? 999 : 0));
                DataSourcetableAMSZakl.InitSource();
            }
        }
        /// <summary>
        /// Order matters here: the control is pushed first, then TaskInitialize runs, then
        /// InitDatabase, then the row loop, then Terminate, and the control is removed last. Child
        /// tasks push their own controls while this one is still on the stack.
        /// </summary>
        public virtual void Run()
        {
            // Each Run gets its own control, so CurrentDataRow and the mode flags do not carry
            // over from an earlier Run.
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            // RowLoadData reads row RowNumber and decides whether the loop continues. With three
            // matching rows the body runs for 0, 1 and 2, and HasRow(3) returns false, which ends
            // the loop.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber += 1)
            {
                RowInitialize();
                // The three mode tests are separate ifs, not else-ifs, so every flag that is set
                // causes its table operation, in the order insert, update, delete.
                if (executionControl.IsCreateMode)
                {
                    tableAMSZakl.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMSZakl.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMSZakl.Delete();
                }
                // Called after the row's table operation and after its SyStan child has finished.
                executionControl.ApplicationEvents();
            }
            // Lets the last SyStan child terminate before this task's control leaves the stack.
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Forwards only to the SyStan held in TaskSyStan, which is the one from the last row or
        /// from TaskInitialize.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskSyStan != null)
            {
                TaskSyStan.Terminate();
            }
        }
        /// <summary>
        /// Forwards to the current SyStan child and has no other effect.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskSyStan != null)
            {
                TaskSyStan.CloseForm();
            }
        }
        /// <summary>
        /// Keys are disabled while a row loads, and every return path turns them back on.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool result;
            bool terminate = false;
            if (executionControl.CurrentDataRow != -1)
            {
                if (terminate)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // A false result from DataInitialize ends the Run loop: the source is missing or there
            // is no row at this index.
            result = DataInitialize(RowNumber);
            // CurrentDataRow is updated even when no row was found.
            executionControl.CurrentDataRow = RowNumber;
            if (result)
            {
                // Clears the dirty state just after the row is read, so that only later changes to
                // the table fields count.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        /// <summary>
        /// Outside create mode, this copies the identity, Rok and SyZak of source row RowNumber
        /// into tableAMSZakl. In create mode it reads nothing.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            if (!executionControl.IsCreateMode)
            {
                tableAMSZakl.ResetIdentity();
                if (DataSourcetableAMSZakl == null)
                {
                    return false;
                }
                // An index past the last row returns false, which is the normal end of the row
                // loop.
                if (!DataSourcetableAMSZakl.HasRow(RowNumber))
                {
                    return false;
                }
                DataRowView DataRow = DataSourcetableAMSZakl.ReadRow(RowNumber);
                tableAMSZakl.ReadIdentity(DataRow);
                tableAMSZakl.ReadRok(DataRow);
                tableAMSZakl.ReadSyZak(DataRow);
            }
            // In create mode, the identity, Rok and SyZak are reset to empty values and true is
            // returned for every RowNumber.
            if (executionControl.IsCreateMode)
            {
                tableAMSZakl.ResetIdentity();
                tableAMSZakl.Rok = 0;
                tableAMSZakl.SyZak = 0;
            }
            return true;
        }
        /// <summary>
        /// Passes the key flag to the current SyStan child, ignores the child's result and always
        /// returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskSyStan != null)
            {
                TaskSyStan.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
    /// <summary>
    /// Second level. It is driven by SyZak once per AMSZakl row, and it reads Rok and Podmiot from
    /// parent.parent and the current SyZak from parent.parent.v_zaklad.
    /// </summary>
    public class SyStan
    {
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public SyZak parent;
        public KMPRuntime.Database.DataEngine DataSourcetableAMStanKosz;
        public RalsaDex.TableAMStanKosz tableAMStanKosz = new RalsaDex.TableAMStanKosz();
        /// <summary>
        /// Replaced on each row, so Terminate, CloseForm and ProcessKeys forward only to the last
        /// Ustal_slownik_i_zapisz that was created.
        /// </summary>
        public Ustal_slownik_i_zapisz TaskUstal_slownik_i_zapisz;
        public SyStan()
        {
            RegisterFields();
        }
        public SyStan(SyZak parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            tableAMStanKosz.RegisterRok(reflect);
            tableAMStanKosz.RegisterSyZak(reflect);
            tableAMStanKosz.RegisterSyStan(reflect);
        }
        private void ResetDirty()
        {
            tableAMStanKosz.ResetDirty();
        }
        /// <summary>
        /// Called from SyZak's TaskInitialize and RowInitialize with that SyZak as parent.
        /// </summary>
        public static SyStan Provide(SyZak parentControl)
        {
            return new SyStan(parentControl);
        }
        /// <summary>
        /// Resets the shared Konto_anal_ to 0 before any row is read, so a child started here sees
        /// stanowisko 0.
        /// </summary>
        private void TaskInitialize()
        {
            parent.parent.v_stanowisko.Konto_anal_ = 0;
            // For any Podmiot other than "S", one Ustal_slownik_i_zapisz pass runs here with
            // Konto_anal_ 0, before the AMStanKosz rows are processed.
            if (!KMPRuntime.Lang.Strings.StrEquals(parent.parent.tableParPKOdpis.Podmiot, "S"))
            {
                TaskUstal_slownik_i_zapisz = ZenteNor.Wpisanie_rekordow_ODP.Ustal_slownik_i_zapisz.Provide(this);
                TaskUstal_slownik_i_zapisz.Run();
            }
        }
        /// <summary>
        /// Publishes the row's SyStan as the shared Konto_anal_ and then runs the dictionary step,
        /// which reads it through LinkWrite.
        /// </summary>
        private void RowInitialize()
        {
            parent.parent.v_stanowisko.Konto_anal_ = (int)(tableAMStanKosz.SyStan);
            TaskUstal_slownik_i_zapisz = ZenteNor.Wpisanie_rekordow_ODP.Ustal_slownik_i_zapisz.Provide(this);
            TaskUstal_slownik_i_zapisz.Run();
        }
        /// <summary>
        /// Builds the AMStanKosz query for the current year and the SyZak that SyZak last set in
        /// v_zaklad.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableAMStanKosz.SetFields("Rok,SyZak,SyStan");
            tableAMStanKosz.CreateTable();
            // SyZak must equal the current one exactly, while SyStan has to fall within the
            // Min..Max range.
            tableAMStanKosz.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax)");
            tableAMStanKosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMStanKosz.GetKey(1, true));
            DataSourcetableAMStanKosz = tableAMStanKosz.GetSource();
            if (DataSourcetableAMStanKosz != null)
            {
                DataSourcetableAMStanKosz.AddQuery("RokMin", tableAMStanKosz.PrepareRok(parent.parent.PAR_Rok_S.Rok));
                DataSourcetableAMStanKosz.AddQuery("RokMax", tableAMStanKosz.PrepareRok(parent.parent.PAR_Rok_S.Rok));
                // Read when InitDatabase runs, which is during this SyStan's Run. It therefore
                // matches the AMSZakl row that started it, or 0 when TaskInitialize started it.
                DataSourcetableAMStanKosz.AddQuery("SyZakMin", tableAMStanKosz.PrepareSyZak(parent.parent.v_zaklad.SY_zakladu_Z));
                DataSourcetableAMStanKosz.AddQuery("SyZakMax", tableAMStanKosz.PrepareSyZak(parent.parent.v_zaklad.SY_zakladu_Z));
                DataSourcetableAMStanKosz.AddQuery("SyStanMin", tableAMStanKosz.PrepareSyStan(KMPRuntime.Lang.Strings.StrEquals(parent.parent.tableParPKOdpis.Podmiot, "S") ? 0 : 0));
                // With Podmiot "S" the range is 0..9999999. Otherwise it is 0..0, so only SyStan 0
                // matches. SyStanMin is 0 in both cases.
                DataSourcetableAMStanKosz.AddQuery("SyStanMax", tableAMStanKosz.PrepareSyStan(KMPRuntime.Lang.Strings.StrEquals(parent.parent.tableParPKOdpis.Podmiot, "S") ? 9999999 : 0));
                DataSourcetableAMStanKosz.InitSource();
            }
        }
        /// <summary>
        /// Same order as SyZak.Run: push the control, initialize, build the query, loop over rows
        /// with insert, update or delete by mode, terminate, then pop the control.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber += 1)
            {
                RowInitialize();
                if (executionControl.IsCreateMode)
                {
                    tableAMStanKosz.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMStanKosz.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMStanKosz.Delete();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate()
        {
            if (TaskUstal_slownik_i_zapisz != null)
            {
                TaskUstal_slownik_i_zapisz.Terminate();
            }
        }
        public virtual void CloseForm()
        {
            if (TaskUstal_slownik_i_zapisz != null)
            {
                TaskUstal_slownik_i_zapisz.CloseForm();
            }
        }
        /// <summary>
        /// Unlike the other RowLoadData methods, this one has no CurrentDataRow check. It ends only
        /// when DataInitialize returns false.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool result = DataInitialize(RowNumber);
            // Set before the result is checked, so the index of the failed read is also recorded.
            executionControl.CurrentDataRow = RowNumber;
            bool terminate = false;
            if (result && !terminate)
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
        /// Outside create mode, this reads the identity, Rok, SyZak and SyStan of row RowNumber. It
        /// returns false when the source is null or the row does not exist.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            if (!executionControl.IsCreateMode)
            {
                tableAMStanKosz.ResetIdentity();
                if (DataSourcetableAMStanKosz == null)
                {
                    return false;
                }
                if (!DataSourcetableAMStanKosz.HasRow(RowNumber))
                {
                    return false;
                }
                DataRowView DataRow = DataSourcetableAMStanKosz.ReadRow(RowNumber);
                tableAMStanKosz.ReadIdentity(DataRow);
                tableAMStanKosz.ReadRok(DataRow);
                tableAMStanKosz.ReadSyZak(DataRow);
                tableAMStanKosz.ReadSyStan(DataRow);
            }
            // In create mode the three key fields are zeroed and no row is read.
            if (executionControl.IsCreateMode)
            {
                tableAMStanKosz.ResetIdentity();
                tableAMStanKosz.Rok = 0;
                tableAMStanKosz.SyZak = 0;
                tableAMStanKosz.SyStan = 0;
            }
            return true;
        }
        /// <summary>
        /// Forwards to the current dictionary child and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskUstal_slownik_i_zapisz != null)
            {
                TaskUstal_slownik_i_zapisz.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
    /// <summary>
    /// Third level. It reads no table, and each pass starts the child task named by the trimmed
    /// tableParPKOdpis.Slownik of the top program.
    /// </summary>
    public class Ustal_slownik_i_zapisz
    {
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public SyStan parent;
        /// <summary>
        /// One field per possible child. A field stays null unless its Slownik value matched, so
        /// the forwarding methods skip children that never started.
        /// </summary>
        public BEZ TaskBEZ;
        public SGRUP TaskSGRUP;
        public SSGW TaskSSGW;
        public RODZWNP TaskRODZWNP;
        public SGRUPWNP TaskSGRUPWNP;
        public RODZDZ TaskRODZDZ;
        public SGRUPROMAJ TaskSGRUPROMAJ;
        public ROMAJ TaskROMAJ;
        public STYP TaskSTYP;
        public Ustal_slownik_i_zapisz()
        {
            RegisterFields();
        }
        public Ustal_slownik_i_zapisz(SyStan parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }
        private void RegisterFields()
        {
            // Nothing is registered beyond the FieldStack, because this task has no table fields.
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
        }
        public static Ustal_slownik_i_zapisz Provide(SyStan parentControl)
        {
            return new Ustal_slownik_i_zapisz(parentControl);
        }
        /// <summary>
        /// Each Slownik value is tested in its own if, in the order BEZ, SGRUP, SSGW, RODZWNP,
        /// SGRUPWNP, RODZDZ, SGRUPROMAJ, ROMAJ, STYP. When nothing matches, no child starts.
        /// </summary>
        private void RowInitialize()
        {
            // STrim is applied before comparing, so a Slownik that holds only spaces is compared
            // after trimming against the empty literal.
            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.tableParPKOdpis.Slownik), ""))
            {
                TaskBEZ = ZenteNor.Wpisanie_rekordow_ODP.BEZ.Provide(this);
                TaskBEZ.Run();
            }
            // The trimmed value is compared with the exact text "SGRUP". No SGRUP task is started
            // for the value "SGRUPWNP", because that is tested in its own branch.
            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.tableParPKOdpis.Slownik), "SGRUP"))
            {
                TaskSGRUP = ZenteNor.Wpisanie_rekordow_ODP.SGRUP.Provide(this);
                TaskSGRUP.Run();
            }
            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.tableParPKOdpis.Slownik), "SSGW"))
            {
                TaskSSGW = ZenteNor.Wpisanie_rekordow_ODP.SSGW.Provide(this);
                TaskSSGW.Run();
            }
            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.tableParPKOdpis.Slownik), "RODZWNP"))
            {
                TaskRODZWNP = ZenteNor.Wpisanie_rekordow_ODP.RODZWNP.Provide(this);
                TaskRODZWNP.Run();
            }
            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.tableParPKOdpis.Slownik), "SGRUPWNP"))
            {
                TaskSGRUPWNP = ZenteNor.Wpisanie_rekordow_ODP.SGRUPWNP.Provide(this);
                TaskSGRUPWNP.Run();
            }
            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.tableParPKOdpis.Slownik), "RODZDZ"))
            {
                TaskRODZDZ = ZenteNor.Wpisanie_rekordow_ODP.RODZDZ.Provide(this);
                TaskRODZDZ.Run();
            }
            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.tableParPKOdpis.Slownik), "SGRUPROMAJ"))
            {
                TaskSGRUPROMAJ = ZenteNor.Wpisanie_rekordow_ODP.SGRUPROMAJ.Provide(this);
                TaskSGRUPROMAJ.Run();
            }
            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.tableParPKOdpis.Slownik), "ROMAJ"))
            {
                TaskROMAJ = ZenteNor.Wpisanie_rekordow_ODP.ROMAJ.Provide(this);
                TaskROMAJ.Run();
            }
            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.tableParPKOdpis.Slownik), "STYP"))
            {
                TaskSTYP = ZenteNor.Wpisanie_rekordow_ODP.STYP.Provide(this);
                TaskSTYP.Run();
            }
        }
        /// <summary>
        /// Has no TaskInitialize or InitDatabase. The loop alone decides how many times
        /// RowInitialize dispatches.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber += 1)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Terminates every child that was created, in the same order as RowInitialize tests them.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskBEZ != null)
            {
                TaskBEZ.Terminate();
            }
            if (TaskSGRUP != null)
            {
                TaskSGRUP.Terminate();
            }
            if (TaskSSGW != null)
            {
                TaskSSGW.Terminate();
            }
            if (TaskRODZWNP != null)
            {
                TaskRODZWNP.Terminate();
            }
            if (TaskSGRUPWNP != null)
            {
                TaskSGRUPWNP.Terminate();
            }
            if (TaskRODZDZ != null)
            {
                TaskRODZDZ.Terminate();
            }
            if (TaskSGRUPROMAJ != null)
            {
                TaskSGRUPROMAJ.Terminate();
            }
            if (TaskROMAJ != null)
            {
                TaskROMAJ.Terminate();
            }
            if (TaskSTYP != null)
            {
                TaskSTYP.Terminate();
            }
        }
        /// <summary>
        /// Forwards CloseForm to each child that exists, in the same fixed order.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskBEZ != null)
            {
                TaskBEZ.CloseForm();
            }
            if (TaskSGRUP != null)
            {
                TaskSGRUP.CloseForm();
            }
            if (TaskSSGW != null)
            {
                TaskSSGW.CloseForm();
            }
            if (TaskRODZWNP != null)
            {
                TaskRODZWNP.CloseForm();
            }
            if (TaskSGRUPWNP != null)
            {
                TaskSGRUPWNP.CloseForm();
            }
            if (TaskRODZDZ != null)
            {
                TaskRODZDZ.CloseForm();
            }
            if (TaskSGRUPROMAJ != null)
            {
                TaskSGRUPROMAJ.CloseForm();
            }
            if (TaskROMAJ != null)
            {
                TaskROMAJ.CloseForm();
            }
            if (TaskSTYP != null)
            {
                TaskSTYP.CloseForm();
            }
        }
        /// <summary>
        /// Controls how many dispatch passes run. With terminate set to true, any CurrentDataRow
        /// other than -1 ends the loop.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool result;
            bool terminate = true;
            // After the first pass, CurrentDataRow is 0, so the second call returns false. That
            // gives at most one pass per Run, and the first pass runs only when a new control
            // starts at -1.
            if (executionControl.CurrentDataRow != -1)
            {
                if (terminate)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (result)
            {
                executionControl.DisableKeys = false;
                return true;
            }
            executionControl.DisableKeys = false;
            return false;
        }
        /// <summary>
        /// There is no data to load, so every call that gets this far succeeds.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }
        /// <summary>
        /// Gives each existing child the same sendKeyBack flag and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskBEZ != null)
            {
                TaskBEZ.ProcessKeys(sendKeyBack);
            }
            if (TaskSGRUP != null)
            {
                TaskSGRUP.ProcessKeys(sendKeyBack);
            }
            if (TaskSSGW != null)
            {
                TaskSSGW.ProcessKeys(sendKeyBack);
            }
            if (TaskRODZWNP != null)
            {
                TaskRODZWNP.ProcessKeys(sendKeyBack);
            }
            if (TaskSGRUPWNP != null)
            {
                TaskSGRUPWNP.ProcessKeys(sendKeyBack);
            }
            if (TaskRODZDZ != null)
            {
                TaskRODZDZ.ProcessKeys(sendKeyBack);
            }
            if (TaskSGRUPROMAJ != null)
            {
                TaskSGRUPROMAJ.ProcessKeys(sendKeyBack);
            }
            if (TaskROMAJ != null)
            {
                TaskROMAJ.ProcessKeys(sendKeyBack);
            }
            if (TaskSTYP != null)
            {
                TaskSTYP.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
    /// <summary>
    /// Child that runs when Slownik trims to the empty string. Its only job is to set the shared
    /// symbol and run LinkWrite.
    /// </summary>
    public class BEZ
    {
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Ustal_slownik_i_zapisz parent;
        public LinkWrite TaskLinkWrite;
        public BEZ()
        {
            RegisterFields();
        }
        public BEZ(Ustal_slownik_i_zapisz parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
        }
        public static BEZ Provide(Ustal_slownik_i_zapisz parentControl)
        {
            return new BEZ(parentControl);
        }
        /// <summary>
        /// Clears v_symbol.SySlownik before LinkWrite runs, so the DodKlucz that LinkWrite builds
        /// has no symbol suffix.
        /// </summary>
        private void RowInitialize()
        {
            // Four levels up from BEZ are Ustal_slownik_i_zapisz, SyStan, SyZak and then the top
            // Wpisanie_rekordow_ODP.
            parent.parent.parent.parent.v_symbol.SySlownik = "";
            TaskLinkWrite = ZenteNor.Wpisanie_rekordow_ODP.LinkWrite.Provide(this);
            TaskLinkWrite.Run();
        }
        public virtual void Run()
        {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber += 1)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate()
        {
            if (TaskLinkWrite != null)
            {
                TaskLinkWrite.Terminate();
            }
        }
        public virtual void CloseForm()
        {
            if (TaskLinkWrite != null)
            {
                TaskLinkWrite.CloseForm();
            }
        }
        /// <summary>
        /// Same single-pass guard as Ustal_slownik_i_zapisz.RowLoadData: a second call returns
        /// false once CurrentDataRow has been set.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool result;
            bool terminate = true;
            if (executionControl.CurrentDataRow != -1)
            {
                if (terminate)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (result)
            {
                executionControl.DisableKeys = false;
                return true;
            }
            executionControl.DisableKeys = false;
            return false;
        }
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }
        /// <summary>
        /// LinkWrite.ProcessKeys always returns false, and this method returns false too.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskLinkWrite != null)
            {
                TaskLinkWrite.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
    /// <summary>
    /// Bottom level. It finds the PK_Odpis record for the current year, month, Przedmiot, StrKonta
    /// and DodKlucz, or prepares a new one. It then stores the current SyZak, SyStan and symbol in
    /// it and writes it.
    /// </summary>
    public class LinkWrite
    {
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public BEZ parent;
        /// <summary>
        /// Private, and only used by DataInitialize. It may be null after InitDatabase, in which
        /// case no query runs and no row is prepared.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource0tablePK_Odpis;
        public RalsaDex.TablePK_Odpis tablePK_OdpisLink0 = new RalsaDex.TablePK_Odpis();
        public LinkWrite()
        {
            RegisterFields();
        }
        public LinkWrite(BEZ parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            tablePK_OdpisLink0.RegisterRok(reflect);
            tablePK_OdpisLink0.RegisterMies(reflect);
            tablePK_OdpisLink0.RegisterPrzedmiot(reflect);
            tablePK_OdpisLink0.RegisterStrKonta(reflect);
            tablePK_OdpisLink0.RegisterDodKlucz(reflect);
            tablePK_OdpisLink0.RegisterSyZak(reflect);
            tablePK_OdpisLink0.RegisterSyStan(reflect);
            tablePK_OdpisLink0.RegisterSySlow(reflect);
        }
        private void ResetDirty()
        {
            tablePK_OdpisLink0.ResetDirty();
        }
        public static LinkWrite Provide(BEZ parentControl)
        {
            return new LinkWrite(parentControl);
        }
        /// <summary>
        /// Runs after DataInitialize, so these three values replace whatever was read from an
        /// existing record or the zeros set for a new one. Both paths write the current values.
        /// </summary>
        private void RowInitialize()
        {
            tablePK_OdpisLink0.SyZak.SY_zakladu_Z = parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z;
            tablePK_OdpisLink0.SyStan.Konto_anal_ = parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_;
            tablePK_OdpisLink0.SySlow.SySlownik = parent.parent.parent.parent.parent.v_symbol.SySlownik;
        }
        /// <summary>
        /// Only defines the columns, filter and order. The parameter values depend on the shared
        /// fields at load time, so DataInitialize supplies them and reopens the source.
        /// </summary>
        private void InitDatabase()
        {
            tablePK_OdpisLink0.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz,SyZak,SyStan,SySlow");
            tablePK_OdpisLink0.CreateTable();
            // All five conditions are equality tests, so for one key at most the first matching
            // row is used, at index 0.
            tablePK_OdpisLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (Przedmiot = @PrzedmiotMin) AND (StrKonta = @StrKontaMin) AND (DodKlucz = @DodKluczMin)");
            tablePK_OdpisLink0.SetOrder(tablePK_OdpisLink0.GetKey(1, true));
            DataSource0tablePK_Odpis = tablePK_OdpisLink0.GetSource();
        }
        /// <summary>
        /// Has no TaskInitialize, and uses the same single-pass guard in RowLoadData, so each Run
        /// writes at most one record.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber += 1)
            {
                RowInitialize();
                // Create, update, select and delete mode all call Write. Whichever flags are set,
                // each set flag writes the same prepared record once.
                if (executionControl.IsCreateMode)
                {
                    tablePK_OdpisLink0.Write();
                }
                if (executionControl.IsUpdateMode)
                {
                    tablePK_OdpisLink0.Write();
                }
                if (executionControl.IsSelectMode)
                {
                    tablePK_OdpisLink0.Write();
                }
                if (executionControl.IsDeleteMode)
                {
                    tablePK_OdpisLink0.Write();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Has no child tasks, so there is nothing to forward.
        /// </summary>
        public virtual void Terminate()
        {
        }
        public virtual void CloseForm()
        {
        }
        /// <summary>
        /// Single-pass guard as in BEZ, plus ResetDirty after the load, so only RowInitialize's
        /// assignments follow the reset.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool result;
            bool terminate = true;
            if (executionControl.CurrentDataRow != -1)
            {
                if (terminate)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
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
        /// Re-queries on every call, so it always reflects the current shared values. Whether or
        /// not a record exists, it returns true.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            tablePK_OdpisLink0.ResetIdentity();
            // Parameters are added and ReinitSource is called on each load, because the key values
            // can differ between SyStan rows.
            if (DataSource0tablePK_Odpis != null)
            {
                DataSource0tablePK_Odpis.AddQuery("RokMin", tablePK_OdpisLink0.PrepareRok(parent.parent.parent.parent.parent.PAR_Rok.Rok));
                DataSource0tablePK_Odpis.AddQuery("RokMax", tablePK_OdpisLink0.PrepareRok(parent.parent.parent.parent.parent.PAR_Rok.Rok));
                DataSource0tablePK_Odpis.AddQuery("MiesMin", tablePK_OdpisLink0.PrepareMies(parent.parent.parent.parent.parent.PAR_Mc.Miesiac));
                DataSource0tablePK_Odpis.AddQuery("MiesMax", tablePK_OdpisLink0.PrepareMies(parent.parent.parent.parent.parent.PAR_Mc.Miesiac));
                DataSource0tablePK_Odpis.AddQuery("PrzedmiotMin", tablePK_OdpisLink0.PreparePrzedmiot(parent.parent.parent.parent.parent.tableParPKOdpis.Przedmiot));
                DataSource0tablePK_Odpis.AddQuery("PrzedmiotMax", tablePK_OdpisLink0.PreparePrzedmiot(parent.parent.parent.parent.parent.tableParPKOdpis.Przedmiot));
                DataSource0tablePK_Odpis.AddQuery("StrKontaMin", tablePK_OdpisLink0.PrepareStrKonta(parent.parent.parent.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa));
                DataSource0tablePK_Odpis.AddQuery("StrKontaMax", tablePK_OdpisLink0.PrepareStrKonta(parent.parent.parent.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa));
                // DodKlucz is the formatted SY_zakladu_Z, then the formatted Konto_anal_, then
                // SySlownik, joined in that order. The new-record branch builds it with the same
                // expression, so a record written here is found again by the same inputs.
                DataSource0tablePK_Odpis.AddQuery("DodKluczMin", tablePK_OdpisLink0.PrepareDodKlucz(KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z, "#3P0Z0") + KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_, "#7P0Z0") + parent.parent.parent.parent.parent.v_symbol.SySlownik));
                DataSource0tablePK_Odpis.AddQuery("DodKluczMax", tablePK_OdpisLink0.PrepareDodKlucz(KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z, "#3P0Z0") + KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_, "#7P0Z0") + parent.parent.parent.parent.parent.v_symbol.SySlownik));
                // Reopens the source with the parameters just added. HasRow and ReadRow below then
                // work on this result.
                DataSource0tablePK_Odpis.ReinitSource();
            }
            if (DataSource0tablePK_Odpis != null)
            {
                // Only the first row is used. With no match, a new record is prepared from the
                // same key values.
                if (DataSource0tablePK_Odpis.HasRow(0))
                {
                    DataRowView DataRow = DataSource0tablePK_Odpis.ReadRow(0);
                    tablePK_OdpisLink0.ReadIdentity(DataRow);
                    tablePK_OdpisLink0.ReadRok(DataRow);
                    tablePK_OdpisLink0.ReadMies(DataRow);
                    tablePK_OdpisLink0.ReadPrzedmiot(DataRow);
                    tablePK_OdpisLink0.ReadStrKonta(DataRow);
                    tablePK_OdpisLink0.ReadDodKlucz(DataRow);
                    tablePK_OdpisLink0.ReadSyZak(DataRow);
                    tablePK_OdpisLink0.ReadSyStan(DataRow);
                    tablePK_OdpisLink0.ReadSySlow(DataRow);
                }
                else
                {
                    // New-record path: the identity is reset so that Write creates a record
                    // instead of changing the last one read.
                    tablePK_OdpisLink0.ResetIdentity();
                    tablePK_OdpisLink0.Rok.Rok = parent.parent.parent.parent.parent.PAR_Rok.Rok;
                    tablePK_OdpisLink0.Mies.Miesiac = parent.parent.parent.parent.parent.PAR_Mc.Miesiac;
                    tablePK_OdpisLink0.Przedmiot = parent.parent.parent.parent.parent.tableParPKOdpis.Przedmiot;
                    tablePK_OdpisLink0.StrKonta.Strona_Ksiegowa = parent.parent.parent.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa;
                    // Same DodKlucz expression as the query parameters, which keeps new and
                    // existing records consistent.
                    tablePK_OdpisLink0.DodKlucz = KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z, "#3P0Z0") + KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_, "#7P0Z0") + parent.parent.parent.parent.parent.v_symbol.SySlownik;
                    // Zeroed here, but RowInitialize overwrites these three fields before Write.
                    tablePK_OdpisLink0.SyZak.SY_zakladu_Z = 0;
                    tablePK_OdpisLink0.SyStan.Konto_anal_ = 0;
                    tablePK_OdpisLink0.SySlow.SySlownik = "";
                }
            }
            // A missing source also gives true, and the loop is then bounded only by the
            // single-pass guard in RowLoadData.
            return true;
        }
        /// <summary>
        /// Has no child tasks and never handles a key, so it always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
