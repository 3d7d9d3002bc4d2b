/*
 * Shows, in a dialog grid, the rows of the tableAMRozKosz table for the year in parent.vRok. For
 * each row it looks up a mapping row in the Konwersja table twice: once keyed by MPKSKUP and once
 * keyed by MPKNSKUP. The vJest1 and vJest2 flags record whether each lookup found a match, and
 * RowInitialize copies a found Konto into the matching field. Run sets up the execution control
 * and hands it InitializeForm and Terminate. InitializeForm builds the data sources with
 * InitDatabase, loops over rows with RowLoadData and the Row* steps, and writes each row according
 * to the current mode. Keys are queued in the keyboard buffer and dispatched by ProcessKeys, and
 * shared flags on executionControl (BindControls, DisableKeys, FinalizeRecord, IsTerminating)
 * coordinate these paths.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.Main_Program;
namespace ZenteNor.Konwersja
{
    public class RozKosz : System.Windows.Forms.Form
    {
        /// <summary>
        /// Created in Run, so it is null before Run; BindControls checks for null, but most other
        /// members assume Run has already happened.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built anew by RegisterFields, which registers each bound field on it, either by name or
        /// through the table's Register* calls.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Set only by the constructor that takes a Konwersja; every query here reads parent.vRok
        /// as its year parameter.
        /// </summary>
        [ParentProgram(false, true)]
        public Konwersja parent;
        /// <summary>
        /// Main row source, filtered by year; it is null until InitDatabase runs and is set back to
        /// null by Terminate.
        /// </summary>
        public DataEngine DataSourcetableAMRozKosz;
        /// <summary>
        /// Lookup source for the MPKSKUP mapping; it is re-queried for every row, and each use
        /// checks it for null first.
        /// </summary>
        private DataEngine DataSource7tableAMKonwersja;
        /// <summary>
        /// Lookup source for the MPKNSKUP mapping, with the same lifetime and null checks as the
        /// MPKSKUP source.
        /// </summary>
        private DataEngine DataSource13tableAMKonwersja;
        public TableAMRozKosz tableAMRozKosz = new TableAMRozKosz();
        /// <summary>
        /// Row buffer filled by the MPKSKUP lookup; its Konto is what RowInitialize copies into
        /// MPKSKUP.
        /// </summary>
        public TableAMKonwersja tableAMKonwersjaLink7 = new TableAMKonwersja();
        /// <summary>
        /// Row buffer filled by the MPKNSKUP lookup; its Konto is copied into MPKNSKUP.
        /// </summary>
        public TableAMKonwersja tableAMKonwersjaLink13 = new TableAMKonwersja();
        /// <summary>
        /// Backing flag for vJest1; it is true only when the last MPKSKUP lookup returned a row.
        /// </summary>
        private DataTak_Nie_P data_vJest1 = new DataTak_Nie_P();
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P vJest1
        {
            get { return data_vJest1; }
        }
        /// <summary>
        /// Backing flag for vJest2; it is true only when the last MPKNSKUP lookup returned a row.
        /// </summary>
        private DataTak_Nie_P data_vJest2 = new DataTak_Nie_P();
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P vJest2
        {
            get { return data_vJest2; }
        }
        /// <summary>
        /// Runs when MPKSKUP changes, so the MPKSKUP mapping buffer and vJest1 follow the new value
        /// before the editors are redrawn.
        /// </summary>
        private void Update_MPKSKUPTableAMRozKosz(object sender, System.EventArgs e)
        {
            LoadTableRow7tableAMKonwersja();
            BindControls();
        }
        /// <summary>
        /// Runs when MPKNSKUP changes, re-running the MPKNSKUP lookup and then redrawing.
        /// </summary>
        private void Update_MPKNSKUPTableAMRozKosz(object sender, System.EventArgs e)
        {
            LoadTableRow13tableAMKonwersja();
            BindControls();
        }
        /// <summary>
        /// Sets the year and KontoOld parameters, re-runs the query, and keeps only row 0. When
        /// nothing matches, the buffer is cleared to 0 and empty strings and vJest1 becomes false.
        /// For example, if MPKSKUP is "A1" and no row for that year has KontoOld "A1", Konto
        /// becomes "" and RowInitialize leaves MPKSKUP as it is.
        /// </summary>
        private void LoadTableRow7tableAMKonwersja()
        {
            if (DataSource7tableAMKonwersja != null)
            {
                // Min and Max receive the same value; the where filter set in InitDatabase reads
                // only the Min parameters.
                DataSource7tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink7.PrepareRok(parent.vRok));
                DataSource7tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink7.PrepareRok(parent.vRok));
                DataSource7tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink7.PrepareKontoOld(tableAMRozKosz.MPKSKUP));
                DataSource7tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink7.PrepareKontoOld(tableAMRozKosz.MPKSKUP));
                DataSource7tableAMKonwersja.ReinitSource();
            }
            if (DataSource7tableAMKonwersja != null)
            {
                // Only the first row, in the order set by InitDatabase, is used; any further
                // matches are ignored.
                if (DataSource7tableAMKonwersja.HasRow(0))
                {
                    System.Data.DataRowView tempRead = DataSource7tableAMKonwersja.ReadRow(0);
                    tableAMKonwersjaLink7.ReadIdentity(tempRead);
                    tableAMKonwersjaLink7.ReadRok(tempRead);
                    tableAMKonwersjaLink7.ReadKontoOld(tempRead);
                    tableAMKonwersjaLink7.ReadKonto(tempRead);
                    vJest1.Tak_Nie_P = true;
                }
                else
                {
                    tableAMKonwersjaLink7.ResetIdentity();
                    tableAMKonwersjaLink7.Rok = 0;
                    tableAMKonwersjaLink7.KontoOld = "";
                    tableAMKonwersjaLink7.Konto = "";
                    vJest1.Tak_Nie_P = false;
                }
            }
        }
        /// <summary>
        /// Same steps as LoadTableRow7tableAMKonwersja, but keyed by MPKNSKUP and writing into the
        /// second mapping buffer and vJest2.
        /// </summary>
        private void LoadTableRow13tableAMKonwersja()
        {
            if (DataSource13tableAMKonwersja != null)
            {
                DataSource13tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink13.PrepareRok(parent.vRok));
                DataSource13tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink13.PrepareRok(parent.vRok));
                DataSource13tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink13.PrepareKontoOld(tableAMRozKosz.MPKNSKUP));
                DataSource13tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink13.PrepareKontoOld(tableAMRozKosz.MPKNSKUP));
                DataSource13tableAMKonwersja.ReinitSource();
            }
            if (DataSource13tableAMKonwersja != null)
            {
                if (DataSource13tableAMKonwersja.HasRow(0))
                {
                    System.Data.DataRowView tempRead = DataSource13tableAMKonwersja.ReadRow(0);
                    tableAMKonwersjaLink13.ReadIdentity(tempRead);
                    tableAMKonwersjaLink13.ReadRok(tempRead);
                    tableAMKonwersjaLink13.ReadKontoOld(tempRead);
                    tableAMKonwersjaLink13.ReadKonto(tempRead);
                    vJest2.Tak_Nie_P = true;
                }
                else
                {
                    tableAMKonwersjaLink13.ResetIdentity();
                    tableAMKonwersjaLink13.Rok = 0;
                    tableAMKonwersjaLink13.KontoOld = "";
                    tableAMKonwersjaLink13.Konto = "";
                    vJest2.Tak_Nie_P = false;
                }
            }
        }
        /// <summary>
        /// Most field and flag changes only trigger a redraw. MPKSKUP and MPKNSKUP instead re-run
        /// their lookups. Called from Run and at every exit of DataInitialize.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            vJest1.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            vJest2.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            // Rok is a nested object with its own update event, unlike the other fields, which
            // raise events on the table object.
            tableAMRozKosz.Rok.eventUpdate_Rok += new System.EventHandler(BindControls);
            tableAMRozKosz.eventUpdate_MPKSKUP += new System.EventHandler(Update_MPKSKUPTableAMRozKosz);
            tableAMRozKosz.eventUpdate_MPKNSKUP += new System.EventHandler(Update_MPKNSKUPTableAMRozKosz);
            tableAMKonwersjaLink7.eventUpdate_Rok += new System.EventHandler(BindControls);
            tableAMKonwersjaLink7.eventUpdate_KontoOld += new System.EventHandler(BindControls);
            tableAMKonwersjaLink7.eventUpdate_Konto += new System.EventHandler(BindControls);
            tableAMKonwersjaLink13.eventUpdate_Rok += new System.EventHandler(BindControls);
            tableAMKonwersjaLink13.eventUpdate_KontoOld += new System.EventHandler(BindControls);
            tableAMKonwersjaLink13.eventUpdate_Konto += new System.EventHandler(BindControls);
        }
        /// <summary>
        /// Removes each handler that RegisterUpdateHandlers adds. Removal with a new delegate works
        /// because C# delegates compare equal by target and method. DataInitialize calls this so
        /// that loading a row fires no lookups or redraws partway through.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            vJest1.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            vJest2.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableAMRozKosz.Rok.eventUpdate_Rok -= new System.EventHandler(BindControls);
            tableAMRozKosz.eventUpdate_MPKSKUP -= new System.EventHandler(Update_MPKSKUPTableAMRozKosz);
            tableAMRozKosz.eventUpdate_MPKNSKUP -= new System.EventHandler(Update_MPKNSKUPTableAMRozKosz);
            tableAMKonwersjaLink7.eventUpdate_Rok -= new System.EventHandler(BindControls);
            tableAMKonwersjaLink7.eventUpdate_KontoOld -= new System.EventHandler(BindControls);
            tableAMKonwersjaLink7.eventUpdate_Konto -= new System.EventHandler(BindControls);
            tableAMKonwersjaLink13.eventUpdate_Rok -= new System.EventHandler(BindControls);
            tableAMKonwersjaLink13.eventUpdate_KontoOld -= new System.EventHandler(BindControls);
            tableAMKonwersjaLink13.eventUpdate_Konto -= new System.EventHandler(BindControls);
        }
        /// <summary>
        /// Called by both constructors after InitializeComponent; each call replaces reflect with a
        /// fresh FieldStack.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            data_vJest1.Register(reflect, "vJest1");
            data_vJest2.Register(reflect, "vJest2");
            tableAMRozKosz.RegisterRok(reflect);
            tableAMRozKosz.RegisterMPKSKUP(reflect);
            tableAMRozKosz.RegisterMPKNSKUP(reflect);
            tableAMKonwersjaLink7.RegisterRok(reflect);
            tableAMKonwersjaLink7.RegisterKontoOld(reflect);
            tableAMKonwersjaLink7.RegisterKonto(reflect);
            tableAMKonwersjaLink13.RegisterRok(reflect);
            tableAMKonwersjaLink13.RegisterKontoOld(reflect);
            tableAMKonwersjaLink13.RegisterKonto(reflect);
        }
        /// <summary>
        /// Marks every bound field as unchanged, so only edits made after a row is loaded count as
        /// dirty.
        /// </summary>
        private void ResetDirty()
        {
            vJest1.isDirty_Tak_Nie_P = false;
            vJest2.isDirty_Tak_Nie_P = false;
            tableAMRozKosz.ResetDirty();
            tableAMKonwersjaLink7.ResetDirty();
            tableAMKonwersjaLink13.ResetDirty();
        }
        /// <summary>
        /// Factory that is equivalent to the constructor taking a Konwersja.
        /// </summary>
        public static RozKosz Provide(Konwersja parentControl) 
        {
            return new RozKosz(parentControl);
        }
        /// <summary>
        /// Leaves parent null, so any later query that reads parent.vRok requires parent to be
        /// assigned first.
        /// </summary>
        public RozKosz()
        {
            InitializeComponent();
            RegisterFields();
            // TableRozKosz is created in InitializeComponent, so this assignment must come after
            // that call.
            TableRozKosz.parentTask = this;
        }
        public RozKosz(Konwersja parentControl)
        {
            InitializeComponent() ;
            parent = parentControl ;
            RegisterFields();
            TableRozKosz.parentTask = this;
        }

        /// <summary>
        /// The IsActive guard makes a second call do nothing; Terminate and InitializeForm also
        /// clear the flag.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive)
            {
                return;
            }
            executionControl.IsActive = false;
        }
        /// <summary>
        /// Clearing FinalizeRecord lets RowFinalize run once for this row. A found mapping replaces
        /// each old value with its Konto; a missing one leaves the field unchanged.
        /// </summary>
        public virtual void RowInitialize()
        {
            executionControl.FinalizeRecord = false;
            if (vJest1.Tak_Nie_P)
            {
                tableAMRozKosz.MPKSKUP = tableAMKonwersjaLink7.Konto;
            }
            recordInitControl.Visible = false;
            if (vJest2.Tak_Nie_P)
            {
                tableAMRozKosz.MPKNSKUP = tableAMKonwersjaLink13.Konto;
            }
            // Dispatches any queued keys, and keys that no branch handles are sent back to the
            // form.
            ProcessKeys(true);
        }
        public virtual void RowContent()
        {
            ProcessKeys(true);
        }
        /// <summary>
        /// FinalizeRecord makes this run at most once per row, whether it is reached from the row
        /// loop or from Terminate.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
            {
                return;
            }
            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
        }
        /// <summary>
        /// Restores the mode and rebuilds all three table definitions and sources. It runs from
        /// InitializeForm and again on Cancel or ViewRefresh keys, so every call replaces the
        /// previous sources. Only the main source is queried here; the lookups get their parameters
        /// for each row later.
        /// </summary>
        private void InitDatabase()
        {
            executionControl .RestoreCurrentMode() ;
            tableAMRozKosz.SetFields("Rok,MPKSKUP,MPKNSKUP,Miesiac,SyZak,SyStan,KRST,NrInw,NrKol");
            tableAMRozKosz.CreateTable() ;
            tableAMRozKosz.SetWhereFilter("(Rok = @RokMin)");
            // A custom sort chosen at run time overrides the default key order.
            tableAMRozKosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMRozKosz.GetKey(1, true)) ;
            DataSourcetableAMRozKosz = tableAMRozKosz.GetSource() ;
            if (DataSourcetableAMRozKosz != null)
            {
                DataSourcetableAMRozKosz.AddQuery("RokMin", tableAMRozKosz.PrepareRok(parent.vRok));
                DataSourcetableAMRozKosz.AddQuery("RokMax", tableAMRozKosz.PrepareRok(parent.vRok));
                // The main source is opened once with InitSource, while the lookup sources are
                // re-run with ReinitSource each time their parameters change.
                DataSourcetableAMRozKosz.InitSource() ;
            }
            // The field lists of both lookup tables are identical; only Rok, KontoOld and Konto
            // are read back from them.
            tableAMKonwersjaLink7.SetFields("Rok,KontoOld,Konto,Synt,Subs,Anal,GrZd,Zdarz");
            tableAMKonwersjaLink7.CreateTable() ;
            tableAMKonwersjaLink7.SetWhereFilter("(Rok = @RokMin) AND (KontoOld = @KontoOldMin)");
            tableAMKonwersjaLink7.SetOrder(tableAMKonwersjaLink7.GetKey(1, true)) ;
            DataSource7tableAMKonwersja = tableAMKonwersjaLink7.GetSource() ;
            tableAMKonwersjaLink13.SetFields("Rok,KontoOld,Konto,Synt,Subs,Anal,GrZd,Zdarz");
            tableAMKonwersjaLink13.CreateTable() ;
            tableAMKonwersjaLink13.SetWhereFilter("(Rok = @RokMin) AND (KontoOld = @KontoOldMin)");
            tableAMKonwersjaLink13.SetOrder(tableAMKonwersjaLink13.GetKey(1, true)) ;
            DataSource13tableAMKonwersja = tableAMKonwersjaLink13.GetSource() ;
        }
        /// <summary>
        /// Handlers are attached before the dialog opens, so field changes made while the form
        /// initializes reach BindControls.
        /// </summary>
        public virtual void Run() 
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
            return;
        }
        /// <summary>
        /// IsTerminating makes this re-entrant-safe: CloseForm closes the form, OnClosed calls
        /// Terminate again, and that call returns at once. The current row and the task are
        /// finalized, and handlers are detached before closing. Sources are dropped and buffers
        /// reset only after that.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            TaskFinalize();
            TableRozKosz.UnregisterUpdateHandlers() ;
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm() ;
            DataSourcetableAMRozKosz = null;
            tableAMRozKosz.ResetIdentity() ;
            DataSource7tableAMKonwersja = null;
            tableAMKonwersjaLink7.ResetIdentity() ;
            DataSource13tableAMKonwersja = null;
            tableAMKonwersjaLink13.ResetIdentity() ;
        }

        /// <summary>
        /// IsOnClosed is set first so that the CloseForm call inside Terminate does not call Close
        /// a second time; focus then returns to the parent form.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        /// <summary>
        /// Closes only when the form is visible and not already in OnClosed: visible with
        /// IsOnClosed false closes; any other combination returns.
        /// </summary>
        public virtual void CloseForm()
        {
            if (!(Visible && !executionControl.IsOnClosed))
            {
                return;
            }
            Close();
        }

        /// <summary>
        /// Clicking the form background sends focus back to the current control, but only while the
        /// task is active.
        /// </summary>
        private void RozKosz_Click(object sender, System.EventArgs e)
        {
            if (!executionControl.IsActive)
            {
                return;
            }
            executionControl.FocusCurrent();
        }

        /// <summary>
        /// Returns whether row RowNumber exists, which ends the loop in InitializeForm. With three
        /// rows it returns true for 0, 1 and 2 and false for 3. Binding is switched off while
        /// DataInitialize fills the fields, and DisableKeys is cleared on every return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool skipCreate;
            bool skipSelect = false;
            if (executionControl.CurrentDataRow != -1 && skipSelect)
            {
                executionControl.DisableKeys = false;
                return false;
            }
            executionControl.BindControls = false;
            skipCreate = DataInitialize(RowNumber);
            // The current row index is recorded even when the row does not exist.
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            if (!skipCreate)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
            else
            {
                BindControls();
                // Values that were just loaded count as unchanged.
                ResetDirty();
            }
            executionControl.DisableKeys = false;
            BindControls();
            return true;
        }
        /// <summary>
        /// Returns false only outside create mode, when the source is null or the row does not
        /// exist; create mode always returns true. Handlers are detached on entry and reattached on
        /// every exit.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            if (!executionControl.IsCreateMode)
            {
                tableAMRozKosz.ResetIdentity();
                tableAMKonwersjaLink7.ResetIdentity();
                tableAMKonwersjaLink13.ResetIdentity();
                if (DataSourcetableAMRozKosz == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                if (!DataSourcetableAMRozKosz.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // Only identity, Rok, MPKSKUP and MPKNSKUP are read from the row, although
                // SetFields lists more columns.
                System.Data.DataRowView tempRead = DataSourcetableAMRozKosz.ReadRow(RowNumber);
                tableAMRozKosz.ReadIdentity(tempRead);
                tableAMRozKosz.ReadRok(tempRead);
                tableAMRozKosz.ReadMPKSKUP(tempRead);
                tableAMRozKosz.ReadMPKNSKUP(tempRead);
                // Same lookup as LoadTableRow7tableAMKonwersja, keyed by the MPKSKUP value just
                // read. It is done inline because handlers are detached at this point.
                if (DataSource7tableAMKonwersja != null)
                {
                    DataSource7tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink7.PrepareRok(parent.vRok));
                    DataSource7tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink7.PrepareRok(parent.vRok));
                    DataSource7tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink7.PrepareKontoOld(tableAMRozKosz.MPKSKUP));
                    DataSource7tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink7.PrepareKontoOld(tableAMRozKosz.MPKSKUP));
                    DataSource7tableAMKonwersja.ReinitSource();
                }
                if (DataSource7tableAMKonwersja != null)
                {
                    if (DataSource7tableAMKonwersja.HasRow(0))
                    {
                        System.Data.DataRowView tempRead13 = DataSource7tableAMKonwersja.ReadRow(0);
                        tableAMKonwersjaLink7.ReadIdentity(tempRead13);
                        tableAMKonwersjaLink7.ReadRok(tempRead13);
                        tableAMKonwersjaLink7.ReadKontoOld(tempRead13);
                        tableAMKonwersjaLink7.ReadKonto(tempRead13);
                        vJest1.Tak_Nie_P = true;
                    }
                    else
                    {
                        tableAMKonwersjaLink7.ResetIdentity();
                        tableAMKonwersjaLink7.Rok = 0;
                        tableAMKonwersjaLink7.KontoOld = "";
                        tableAMKonwersjaLink7.Konto = "";
                        vJest1.Tak_Nie_P = false;
                    }
                }
                // Same lookup as LoadTableRow13tableAMKonwersja, keyed by the MPKNSKUP value just
                // read.
                if (DataSource13tableAMKonwersja != null)
                {
                    DataSource13tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink13.PrepareRok(parent.vRok));
                    DataSource13tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink13.PrepareRok(parent.vRok));
                    DataSource13tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink13.PrepareKontoOld(tableAMRozKosz.MPKNSKUP));
                    DataSource13tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink13.PrepareKontoOld(tableAMRozKosz.MPKNSKUP));
                    DataSource13tableAMKonwersja.ReinitSource();
                }
                if (DataSource13tableAMKonwersja != null)
                {
                    if (DataSource13tableAMKonwersja.HasRow(0))
                    {
                        System.Data.DataRowView tempRead15 = DataSource13tableAMKonwersja.ReadRow(0);
                        tableAMKonwersjaLink13.ReadIdentity(tempRead15);
                        tableAMKonwersjaLink13.ReadRok(tempRead15);
                        tableAMKonwersjaLink13.ReadKontoOld(tempRead15);
                        tableAMKonwersjaLink13.ReadKonto(tempRead15);
                        vJest2.Tak_Nie_P = true;
                    }
                    else
                    {
                        tableAMKonwersjaLink13.ResetIdentity();
                        tableAMKonwersjaLink13.Rok = 0;
                        tableAMKonwersjaLink13.KontoOld = "";
                        tableAMKonwersjaLink13.Konto = "";
                        vJest2.Tak_Nie_P = false;
                    }
                }
            }
            else
            {
                // Create mode starts a blank row, so both lookups below are keyed by the emptied
                // MPKSKUP and MPKNSKUP values.
                tableAMRozKosz.ResetIdentity();
                tableAMKonwersjaLink7.ResetIdentity();
                tableAMKonwersjaLink13.ResetIdentity();
                tableAMRozKosz.Rok.Rok = 0;
                tableAMRozKosz.MPKSKUP = "";
                tableAMRozKosz.MPKNSKUP = "";
                if (DataSource7tableAMKonwersja != null)
                {
                    DataSource7tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink7.PrepareRok(parent.vRok));
                    DataSource7tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink7.PrepareRok(parent.vRok));
                    DataSource7tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink7.PrepareKontoOld(tableAMRozKosz.MPKSKUP));
                    DataSource7tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink7.PrepareKontoOld(tableAMRozKosz.MPKSKUP));
                    DataSource7tableAMKonwersja.ReinitSource();
                }
                if (DataSource7tableAMKonwersja != null)
                {
                    if (DataSource7tableAMKonwersja.HasRow(0))
                    {
                        System.Data.DataRowView tempRead19 = DataSource7tableAMKonwersja.ReadRow(0);
                        tableAMKonwersjaLink7.ReadIdentity(tempRead19);
                        tableAMKonwersjaLink7.ReadRok(tempRead19);
                        tableAMKonwersjaLink7.ReadKontoOld(tempRead19);
                        tableAMKonwersjaLink7.ReadKonto(tempRead19);
                        vJest1.Tak_Nie_P = true;
                    }
                    else
                    {
                        tableAMKonwersjaLink7.ResetIdentity();
                        tableAMKonwersjaLink7.Rok = 0;
                        tableAMKonwersjaLink7.KontoOld = "";
                        tableAMKonwersjaLink7.Konto = "";
                        vJest1.Tak_Nie_P = false;
                    }
                }
                if (DataSource13tableAMKonwersja != null)
                {
                    DataSource13tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink13.PrepareRok(parent.vRok));
                    DataSource13tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink13.PrepareRok(parent.vRok));
                    DataSource13tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink13.PrepareKontoOld(tableAMRozKosz.MPKNSKUP));
                    DataSource13tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink13.PrepareKontoOld(tableAMRozKosz.MPKNSKUP));
                    DataSource13tableAMKonwersja.ReinitSource();
                }
                if (DataSource13tableAMKonwersja != null)
                {
                    if (DataSource13tableAMKonwersja.HasRow(0))
                    {
                        System.Data.DataRowView tempRead23 = DataSource13tableAMKonwersja.ReadRow(0);
                        tableAMKonwersjaLink13.ReadIdentity(tempRead23);
                        tableAMKonwersjaLink13.ReadRok(tempRead23);
                        tableAMKonwersjaLink13.ReadKontoOld(tempRead23);
                        tableAMKonwersjaLink13.ReadKonto(tempRead23);
                        vJest2.Tak_Nie_P = true;
                    }
                    else
                    {
                        tableAMKonwersjaLink13.ResetIdentity();
                        tableAMKonwersjaLink13.Rok = 0;
                        tableAMKonwersjaLink13.KontoOld = "";
                        tableAMKonwersjaLink13.Konto = "";
                        vJest2.Tak_Nie_P = false;
                    }
                }
            }
            RegisterUpdateHandlers();
            return true;
        }
        /// <summary>
        /// Handles one key per call and then calls itself to take the next one, stopping when keys
        /// cannot be accepted or the buffer is empty. Every recognised event sets key to null, so
        /// later checks skip it and it is not sent back. It returns true only from the NextField
        /// branch.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // When input cannot be accepted, the pending keys are discarded rather than left
                // for later.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                executionControl.DisableKeys = true;
                // Peeking first means an empty buffer returns without consuming anything; the
                // finally block still clears DisableKeys.
                string key = Keyboard.PeekKeyBuffer();
                if (String.IsNullOrEmpty(key))
                {
                    return false;
                }
                key = Keyboard.PoolKeyBuffer();
                // The main program gets the first chance at every key; if it handles the key, none
                // of the local branches run.
                if (Main_Program.Main_Program.This.ProcessKeys(key, this))
                {
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    Terminate();
                    key = null;
                }
                // Cancel rebuilds the sources and refreshes the view exactly as ViewRefresh does,
                // and a failed refresh ends the form.
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
                {
                    InitDatabase();
                    if (!TableRozKosz.ViewRefresh())
                    {
                        Terminate();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventExit))
                {
                    Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextRow))
                {
                    TableRozKosz.NextRow();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextScreen))
                {
                    TableRozKosz.NextScreen();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventEndTable))
                {
                    TableRozKosz.LastRow();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousRow))
                {
                    TableRozKosz.PreviousRow();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousScreen))
                {
                    TableRozKosz.PreviousScreen();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventBeginTable))
                {
                    TableRozKosz.FirstRow();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventLocateaRecord))
                {
                    // A successful search queues ViewRefresh and processes it at once, so the grid
                    // reloads at the found record.
                    if (executionControl.SearchRecord())
                    {
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventLocateNext))
                {
                    if (executionControl.SearchNextRecord())
                    {
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventDeleteLine))
                {
                    // Deletes only in update mode and only after the user confirms; the view is
                    // then refreshed.
                    if (executionControl.IsUpdateMode && UserMessages.AskDelete())
                    {
                        tableAMRozKosz.Delete();
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
                {
                    InitDatabase();
                    if (!TableRozKosz.ViewRefresh())
                    {
                        Terminate();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    // Shift-Tab is sent only when the active control does not use the key itself.
                    if (!Keyboard.AcceptsKey(key, ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    // When the active control does not use Next Field, the grid moves to the next
                    // row and the method returns true without taking further keys from the buffer.
                    if (!Keyboard.AcceptsKey(key, ActiveControl))
                    {
                        TableRozKosz.NextRow();
                        return true;
                    }
                    key = null;
                }
                // Whatever the global handler leaves is sent back to the form only when
                // sendKeyBack is set. The row steps pass true, while ProcessCmdKey and KeyDown
                // pass false.
                key = GlobalEventHandler.HandleGlobalEvents(key);
                if (sendKeyBack)
                {
                    if (key != null)
                    {
                        Keyboard.SendKeys(key);
                    }
                }
            }
            finally
            {
                executionControl.DisableKeys = false;
            }
            // The recursion takes the next buffered key; it ends when a call finds the buffer
            // empty or cannot accept keys.
            ProcessKeys(sendKeyBack);
            return false;
        }
        /// <summary>
        /// Grid created in InitializeComponent; its SelectedRow holds the editors that BindControls
        /// fills.
        /// </summary>
        private RozKoszTable TableRozKosz;
        /// <summary>
        /// Placed off screen at -500,-500 with TabIndex 0, this is the start boundary of the tab
        /// order.
        /// </summary>
        public CursorParkControl recordInitControl;
        /// <summary>
        /// Placed off screen with TabIndex 20; PerformGUI wraps the focus when it is reached.
        /// </summary>
        public CursorParkControl recordFinalizeControl;
        /// <summary>
        /// Registers the execution control on the form stack, builds the sources and loads the
        /// grid. It then steps through every row until RowLoadData returns false, ends with
        /// Terminate, and unregisters the control.
        /// </summary>
        private void InitializeForm()
        {
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            TableRozKosz.InitializeTable(true);
            TableRozKosz.LoadData();
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                RowContent();
                RowFinalize();
                // The three mode checks are separate, and in each mode both lookup buffers are
                // written back with Update.
                if (executionControl.IsCreateMode)
                {
                    tableAMRozKosz.Insert();
                    tableAMKonwersjaLink7.Update() ;
                    tableAMKonwersjaLink13.Update() ;
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMRozKosz.Update();
                    tableAMKonwersjaLink7.Update() ;
                    tableAMKonwersjaLink13.Update() ;
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMRozKosz.Delete();
                    tableAMKonwersjaLink7.Update() ;
                    tableAMKonwersjaLink13.Update() ;
                }
                // Lets pending application events run between rows.
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
            executionControl.IsActive = false;
            // Terminate may already have closed the form through CloseForm, so Close is called
            // only if it is still visible.
            if (Visible)
            {
                Close();
            }
        }

        private void RozKosz_Shown(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Returns true for every tab index except recordFinalizeControl's (20). At 20, the inner
        /// call with 0 returns true at once, and focus then moves to the next control, wrapping
        /// around the tab order.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (!(tabIndex == recordFinalizeControl.TabIndex))
            {
                return true;
            }
            PerformGUI(0, true, true);
            this.SelectNextControl(this, true, true, true, true);
            return true;
        }

        /// <summary>
        /// The key is queued and processed at once without being sent back, so an unhandled key is
        /// not replayed to the form.
        /// </summary>
        private void RozKosz_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }
        /// <summary>
        /// Adapts the no-argument BindControls to the EventHandler signature used by every update
        /// event.
        /// </summary>
        public virtual void BindControls(object sender, System.EventArgs e)
        {
            BindControls();
        }
        /// <summary>
        /// Does nothing before Run or while RowLoadData has switched binding off. In select mode
        /// every editor is read-only. The Set*IfDifferent calls leave editors that already show the
        /// value unchanged.
        /// </summary>
        private void BindControls()
        {
            if (executionControl == null)
            {
                return;
            }
            if (!executionControl.BindControls)
            {
                return;
            }
            if (TableRozKosz.SelectedRow != null)
            {
                TableRozKosz.SelectedRow.EditvJest1_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
                TableRozKosz.SelectedRow.EditvJest1_Tak_Nie_P.SetTextIfDifferent(vJest1.Tak_Nie_P_String);
                TableRozKosz.SelectedRow.EditvJest2_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
                TableRozKosz.SelectedRow.EditvJest2_Tak_Nie_P.SetTextIfDifferent(vJest2.Tak_Nie_P_String);
                TableRozKosz.SelectedRow.EdittableAMRozKosz_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
                // Rok is passed to the numeric editor as a Decimal.
                System.Decimal tempValue = tableAMRozKosz.Rok.Rok;
                TableRozKosz.SelectedRow.EdittableAMRozKosz_Rok_Rok.SetValueIfDifferent(tempValue);
                TableRozKosz.SelectedRow.EdittableAMRozKosz_MPKSKUP.ReadOnly = executionControl.IsSelectMode;
                TableRozKosz.SelectedRow.EdittableAMRozKosz_MPKSKUP.SetTextIfDifferent(tableAMRozKosz.MPKSKUP);
                TableRozKosz.SelectedRow.EdittableAMRozKosz_MPKNSKUP.ReadOnly = executionControl.IsSelectMode;
                TableRozKosz.SelectedRow.EdittableAMRozKosz_MPKNSKUP.SetTextIfDifferent(tableAMRozKosz.MPKNSKUP);
            }
            Runtime.UpdateActiveControl(this);
        }

        private void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl == sender)
            {
                return;
            }
            executionControl.PreviousControl = (System.Windows.Forms.Control)sender;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
        }

        private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Keys marked to be ignored go straight to the base class. Other keys are queued and
        /// dispatched, and a true result from ProcessKeys (only the NextField branch) stops further
        /// handling of the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Disposes the component container when there is one, then runs the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the grid and the two off-screen cursor-park controls. KeyPreview lets the form
        /// see keys before its child controls do.
        /// </summary>
        private void InitializeComponent()
        {

            TableRozKosz = new ZenteNor.Konwersja.RozKoszTable();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // TableRozKosz
            // 
            TableRozKosz.BackColor = System.Drawing.SystemColors.ButtonFace;
            TableRozKosz.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            TableRozKosz.ForeColor = System.Drawing.SystemColors.ControlText;
            TableRozKosz.Location = new System.Drawing.Point(5, 13);
            TableRozKosz.Name = "TableRozKosz";
            TableRozKosz.Size = new System.Drawing.Size(602, 47);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 20;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // RozKosz
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(658, 76);
            this.Controls.Add(TableRozKosz);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(24, 106);
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "RozKosz";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "RozKosz";
            this.Click += new System.EventHandler(this.RozKosz_Click);
            this.Shown += new System.EventHandler(this.RozKosz_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
