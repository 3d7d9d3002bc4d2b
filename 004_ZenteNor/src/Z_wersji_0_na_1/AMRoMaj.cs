/*
 * Shows one record of tableSRoMaj in a dialog with two editable fields, Rok and SyRoMaj, and keeps
 * a linked tableAMRoMajLink6 record in step by looking it up on that same Rok and SyRoMaj pair.
 * Run creates the ExecutionControl, hands it the GUI-flow, form-init and terminate callbacks,
 * registers the field update handlers and shows the dialog. InitializeForm opens both data sources
 * and loops over rows: load, row events, then an insert, update, delete or write chosen by the
 * current mode. Keys reach ProcessKeys from ProcessCmdKey and the row events; the main program
 * sees each key first, then close, cancel, exit, refresh and field navigation are handled here.
 * Update handlers are detached while a row is loaded, and the IsTerminating flag keeps Terminate
 * to a single pass.
 */
#pragma warning disable 1591

namespace ZenteNor.Z_wersji_0_na_1
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Database;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;

    /// <summary>
    /// Form for the AMRoMaj callable program; its outcome goes back to the parent through
    /// RET_Czy_sie_udalo, which TaskInitialize clears and TaskFinalize sets unless Esc was the last
    /// key.
    /// </summary>
    public class AMRoMaj : Form
    {

        /// <summary>
        /// Created only in Run, not in a constructor; BindControls checks it for null, but the
        /// other members that use it need Run to have been called first.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Created by RegisterFields from either constructor; the five fields of both tables are
        /// registered into it.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Assigned only by the constructor that takes a parent; it must be set before Run, because
        /// TaskInitialize and TaskFinalize write its RET_Czy_sie_udalo flag.
        /// </summary>
        [ParentProgram(false, true)]
        public Z_wersji_0_na_1 parent;

        /// <summary>
        /// Main record; DataInitialize fills it from row RowNumber of DataSourcetableSRoMaj, and
        /// the two editors bind to its Rok and SyRoMaj fields.
        /// </summary>
        public RalsaDex.TableSRoMaj tableSRoMaj = new  RalsaDex.TableSRoMaj();

    /// "Rok" value provider
    public DataEngine DataSourcetableSRoMaj;

        public RalsaDex.TableAMRoMaj tableAMRoMajLink6 = new  RalsaDex.TableAMRoMaj();

    /// "Key1" value provider
    private DataEngine DataSource6tableAMRoMaj;

        private System.ComponentModel.IContainer components;

    /// Display value of the "Rok" database field.
    public WideLabel LabelRok;
    /// <summary>
    /// Editor for tableSRoMaj.Rok, limited to 0–9999 in InitializeComponent; its Validated handler
    /// writes the value back as an int.
    /// </summary>
    public NumberEditor EdittableSRoMaj_Rok_Rok;

    /// Display value of the "SyRoMaj" database field.
    public WideLabel LabelSyRoMaj;
    /// <summary>
    /// Editor for tableSRoMaj.SyRoMaj.SySlownik; its Validated handler writes the text back, which
    /// triggers a reload of the linked record.
    /// </summary>
    public TextEditor EdittableSRoMaj_SyRoMaj_SySlownik;
    /// <summary>
    /// Off-screen park control at tab index 0; RowInitialize hides it, and ProcessKeys passes it to
    /// CanAcceptKeys.
    /// </summary>
    public CursorParkControl recordInitControl;
    /// <summary>
    /// Off-screen park control at tab index 16; PerformGUI checks its TabIndex to know when focus
    /// has passed the last field.
    /// </summary>
    public CursorParkControl recordFinalizeControl;

        /// <summary>
        /// Builds the controls and registers the fields only; executionControl stays null until
        /// Run, and parent stays unset.
        /// </summary>
        public AMRoMaj()
        {
            InitializeComponent();
            RegisterFields();
        }

        /// <summary>
        /// Provide uses this constructor; parent is assigned before RegisterFields runs.
        /// </summary>
        public AMRoMaj(Z_wersji_0_na_1 parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Attached to tableSRoMaj.Rok.eventUpdate_Rok, so each change to Rok, such as one made in
        /// EdittableSRoMaj_Rok_Rok_Validated, looks up the matching linked record again.
        /// </summary>
        private void Update_RokTableSRoMaj(object sender, EventArgs e)
        {
            /// Select an existing record from the database that matches the new parent record.  If no matching record
        /// is found, all of the tableAMRoMajLink6 record fields are reset.
        LoadTableRow6tableAMRoMaj();                
            // The editors are refreshed after the reload, so they show the state after the lookup.
            BindControls();
        }

        /// <summary>
        /// Same as Update_RokTableSRoMaj, but triggered by a change to the SyRoMaj field.
        /// </summary>
        private void Update_SyRoMajTableSRoMaj(object sender, EventArgs e)
        {
            /// Select an existing record from the database that matches the new parent record.  If no matching record
        /// is found, all of the tableAMRoMajLink6 record fields are reset.
        LoadTableRow6tableAMRoMaj();                
            BindControls();
        }

        /// <summary>
        /// Repeats the linked-record lookup that DataInitialize does, for use when only the key
        /// fields change; it does nothing while DataSource6tableAMRoMaj is null, that is, before
        /// InitDatabase or after Terminate.
        /// </summary>
        private void LoadTableRow6tableAMRoMaj()
        {
            /// Build parent "Key" filters (if we are changing the filter)
            if (DataSource6tableAMRoMaj != null)
            {
                // The Min and Max parameters get the same value, so with Rok 2020 both RokMin and
                // RokMax are 2020; the where filter uses only the Min names.
                DataSource6tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink6.PrepareRok((decimal) tableSRoMaj.Rok.Rok));
                DataSource6tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink6.PrepareRok((decimal) tableSRoMaj.Rok.Rok));
                DataSource6tableAMRoMaj.AddQuery("SyRoMajMin", tableAMRoMajLink6.PrepareSyRoMaj(tableSRoMaj.SyRoMaj.SySlownik));
                DataSource6tableAMRoMaj.AddQuery("SyRoMajMax", tableAMRoMajLink6.PrepareSyRoMaj(tableSRoMaj.SyRoMaj.SySlownik));
                // The source is reloaded only after all four parameters are set, so HasRow and
                // ReadRow below work on the re-queried source.
                DataSource6tableAMRoMaj.ReinitSource();
            }

            /// Attempt to load data from the database
            if (DataSource6tableAMRoMaj != null)
            {
                // Only the first matching row is used; any further matches are ignored.
                if (DataSource6tableAMRoMaj.HasRow(0))
                {
                    DataRowView dataRow = DataSource6tableAMRoMaj.ReadRow(0);
                    tableAMRoMajLink6.ReadIdentity(dataRow);
                    tableAMRoMajLink6.ReadRok(dataRow);
                    tableAMRoMajLink6.ReadSyRoMaj(dataRow);
                    tableAMRoMajLink6.ReadNaRoMaj(dataRow);
                    tableAMRoMajLink6.ReadSyGrRoMaj(dataRow);
                    tableAMRoMajLink6.ReadOpis(dataRow);
                }
                else
                {
                    tableAMRoMajLink6.ResetIdentity();
                    // With no match, identity is cleared and the key and the other fields are
                    // copied from the main record, so a later Write works on a record that mirrors
                    // tableSRoMaj; Rok is copied as long here.
                    tableAMRoMajLink6.Rok = (long)tableSRoMaj.Rok.Rok;
                    tableAMRoMajLink6.SyRoMaj = tableSRoMaj.SyRoMaj.SySlownik;
                    tableAMRoMajLink6.NaRoMaj = tableSRoMaj.NaRoMaj.nazwa_1;
                    tableAMRoMajLink6.SyGrRoMaj = tableSRoMaj.SyGrRoMaj.SySlownik;
                    tableAMRoMajLink6.Opis = tableSRoMaj.Opis.S_Opis;
                }
            }
        }

        /// <summary>
        /// A change to Rok or SyRoMaj reloads the linked record, while a change to any other field
        /// of either table only rebinds the editors. Run calls this, and DataInitialize calls it on
        /// every return path.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableSRoMaj.Rok.eventUpdate_Rok += new EventHandler(Update_RokTableSRoMaj);

        tableSRoMaj.SyRoMaj.eventUpdate_SySlownik += new EventHandler(Update_SyRoMajTableSRoMaj);

        tableSRoMaj.NaRoMaj.eventUpdate_nazwa_1 += new EventHandler(BindControls);

        tableSRoMaj.SyGrRoMaj.eventUpdate_SySlownik += new EventHandler(BindControls);

        tableSRoMaj.Opis.eventUpdate_S_Opis += new EventHandler(BindControls);

        tableAMRoMajLink6.eventUpdate_Rok += new EventHandler(BindControls);

        tableAMRoMajLink6.eventUpdate_SyRoMaj += new EventHandler(BindControls);

        tableAMRoMajLink6.eventUpdate_NaRoMaj += new EventHandler(BindControls);

        tableAMRoMajLink6.eventUpdate_SyGrRoMaj += new EventHandler(BindControls);

        tableAMRoMajLink6.eventUpdate_Opis += new EventHandler(BindControls);
        }

        /// <summary>
        /// Must mirror RegisterUpdateHandlers exactly; removal works with new EventHandler
        /// instances because .NET delegates with the same target and method compare equal.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableSRoMaj.Rok.eventUpdate_Rok -= new EventHandler(Update_RokTableSRoMaj);

        tableSRoMaj.SyRoMaj.eventUpdate_SySlownik -= new EventHandler(Update_SyRoMajTableSRoMaj);

        tableSRoMaj.NaRoMaj.eventUpdate_nazwa_1 -= new EventHandler(BindControls);

        tableSRoMaj.SyGrRoMaj.eventUpdate_SySlownik -= new EventHandler(BindControls);

        tableSRoMaj.Opis.eventUpdate_S_Opis -= new EventHandler(BindControls);

        tableAMRoMajLink6.eventUpdate_Rok -= new EventHandler(BindControls);

        tableAMRoMajLink6.eventUpdate_SyRoMaj -= new EventHandler(BindControls);

        tableAMRoMajLink6.eventUpdate_NaRoMaj -= new EventHandler(BindControls);

        tableAMRoMajLink6.eventUpdate_SyGrRoMaj -= new EventHandler(BindControls);

        tableAMRoMajLink6.eventUpdate_Opis -= new EventHandler(BindControls);
        }

        /// <summary>
        /// Called once from each constructor; it registers the same five fields, Rok, SyRoMaj,
        /// NaRoMaj, SyGrRoMaj and Opis, for both tables into a new FieldStack on this form.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableSRoMaj.RegisterRok(reflect);
            tableSRoMaj.RegisterSyRoMaj(reflect);
            tableSRoMaj.RegisterNaRoMaj(reflect);
            tableSRoMaj.RegisterSyGrRoMaj(reflect);
            tableSRoMaj.RegisterOpis(reflect);
            tableAMRoMajLink6.RegisterRok(reflect);
            tableAMRoMajLink6.RegisterSyRoMaj(reflect);
            tableAMRoMajLink6.RegisterNaRoMaj(reflect);
            tableAMRoMajLink6.RegisterSyGrRoMaj(reflect);
            tableAMRoMajLink6.RegisterOpis(reflect);
        }

        /// <summary>
        /// RowLoadData calls this after each load attempt, whether it succeeded or not, so both
        /// tables start the row with cleared dirty flags.
        /// </summary>
        private void ResetDirty()
        {
            tableSRoMaj.ResetDirty();
            tableAMRoMajLink6.ResetDirty();
        }

        /// <summary>
        /// Creates the [AMRoMaj] callable program for the given parent program.
        /// </summary>
        /// <param name="parentControl"> Provide the Z_wersji_0_na_1 component instance </param>
        /// <returns> The [AMRoMaj] callable program instance </returns>
        static public AMRoMaj Provide(Z_wersji_0_na_1 parentControl)
        {
            return new AMRoMaj( parentControl );
        }

        /// <summary> Invokes the Task-Initialize event procedure. </summary>
        /// <seealso cref="ExecutionControl.NonparametricMethod(void)" />
        /// <seealso cref="ExecutionControl.TerminateMethod(void)" />
        private void TaskInitialize()
        {
            executionControl.BindControls = false;
            // Starts the run reporting failure; only TaskFinalize can turn this to true.
            parent.RET_Czy_sie_udalo = false;
            executionControl.BindControls = true;
        }

        /// <summary> Invokes the Task-Finalize event procedure. </summary>
        /// <seealso cref="ExecutionControl.NonparametricMethod(void)" />
        /// <seealso cref="ExecutionControl.TerminateMethod(void)" />
        public virtual void TaskFinalize()
        {
            // TaskFinalize does its work once: after the first pass IsActive is false and later
            // calls return at once.
            if (!executionControl.IsActive)
                return ;
            // Ending with Esc leaves RET_Czy_sie_udalo false; any other last key reports success
            // to the parent.
            if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                parent.RET_Czy_sie_udalo = true;
            executionControl.IsActive = false;
        }

        /// <summary> Invokes the Row-Initialize event procedure. </summary>
        /// <seealso cref="ExecutionControl.NoEventMethod(void)" />
        public virtual void RowInitialize()
        {
            /// Hide the record initialization control
        recordInitControl.Visible = false;
            /// Indicate that the record is active and has not been finalized
            executionControl.FinalizeRecord = false;

            /// Execute the common key handling procedure
        ProcessKeys(true);
        }

        /// <summary> Invokes the Row-Content event procedure. </summary>
        /// <seealso cref="ExecutionControl.NoEventMethod(void)" />
        public virtual void RowContent()
        {
            /// Execute the common key handling procedure
        ProcessKeys(true);
        }

        /// <summary> Invokes the Row-Finalize event procedure. </summary>
        /// <seealso cref="ExecutionControl.NoEventMethod(void)" />
        public virtual void RowFinalize()
        {
            /// Only execute the finalize hook once per record
        if (executionControl.FinalizeRecord)
                return ;

            /// Indicate that the record is not to be finalized again
        executionControl.FinalizeRecord = true;

            /// Execute the common key handling procedure
        ProcessKeys(true);
        }

        /// <summary>
        /// Called from InitializeForm and again on the Cancel and Refresh events, each time before
        /// RowLoadData(0) rebuilds both tables and their sources.
        /// </summary>
        private void InitDatabase()
        {
        // The saved mode is restored first, because the IsCreateMode, IsUpdateMode, IsSelectMode
        // and IsDeleteMode checks later in the flow depend on it.
        executionControl.RestoreCurrentMode();
        tableSRoMaj.SetFields("Rok,SyRoMaj,NaRoMaj,SyGrRoMaj,Opis");
            tableSRoMaj.CreateTable();
                // An empty where filter puts no restriction on the main table; rows are read by
                // index in DataInitialize.
                tableSRoMaj.SetWhereFilter("");
                // A custom sort on executionControl takes priority; otherwise rows are ordered by
                // key 1 in ascending order.
                tableSRoMaj.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableSRoMaj.GetKey(1, true));
                // GetSource may return null; InitSource is called only when it does not, and a
                // null source makes DataInitialize return false outside create mode.
                DataSourcetableSRoMaj = tableSRoMaj.GetSource();
                if (DataSourcetableSRoMaj != null)
                    DataSourcetableSRoMaj.InitSource();

        tableAMRoMajLink6.SetFields("Rok,SyRoMaj,NaRoMaj,SyGrRoMaj,Opis");
            tableAMRoMajLink6.CreateTable();
                // The filter names only the Min parameters; the Max values added with AddQuery are
                // not referred to here.
                tableAMRoMajLink6.SetWhereFilter("(Rok = @RokMin) AND (SyRoMaj = @SyRoMajMin)");
                tableAMRoMajLink6.SetOrder(tableAMRoMajLink6.GetKey(1, true));
                // This source is not initialized here; its first ReinitSource comes after the key
                // parameters are set in DataInitialize or LoadTableRow6tableAMRoMaj.
                DataSource6tableAMRoMaj = tableAMRoMajLink6.GetSource();
        }

        /// <summary>
        /// This procedure initializes the AMRoMaj program runtime stack and activates a specified window.
        /// </summary>
        public virtual void Run()
        {
            // executionControl exists only from this point on, so every path that uses it needs
            // Run to have been called.
            executionControl = new ExecutionControl('M', true, true, true, true);

            // PerformGUI is given to the flow control as its callback, so focus moves run through
            // it.
            executionControl.Flow = new GUIFlowControl(PerformGUI);

            // InitializeForm, which runs the whole record loop, is not called here; it is handed
            // over as the form-init callback.
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);

            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);

            // Handlers are attached before the dialog is shown, so changes made to the fields
            // during the run reach the update methods.
            RegisterUpdateHandlers();
            
            // The dialog is shown through executionControl rather than by calling Form.ShowDialog
            // on this form directly.
            executionControl.ShowDialog(this);
        }

        /// <summary> Tear down the runtime stack disposing and un-registering all active stack elements.
        /// <para /> This procedure may be called at any time to close the currently active program. </summary>
        /// <seealso cref="ExecutionControl.Terminate (bool terminateManual)" />
        public virtual void Terminate()
        {
            // Terminate can be reached from ProcessKeys, OnClosed and InitializeForm; for example
            // CloseForm, then Close, then OnClosed, then Terminate returns here at once on the
            // second entry.
            if (executionControl.IsTerminating)
                return ;

            executionControl.IsTerminating = true;

            // The current row is finalized before the task; RowFinalize skips itself if the record
            // was already finalized.
            RowFinalize();
            TaskFinalize();

            /// Mark the form as no longer active
        executionControl.IsActive = false;

            // Handlers are removed before the sources are dropped and the identities are reset
            // below.
            UnregisterUpdateHandlers();

            /// Close this form unless it is already closing
        CloseForm();

            // With both sources null, a later DataInitialize call outside create mode returns
            // false, and LoadTableRow6tableAMRoMaj does nothing.
            DataSourcetableSRoMaj = null;
            tableSRoMaj.ResetIdentity();
            DataSource6tableAMRoMaj = null;
            tableAMRoMajLink6.ResetIdentity();
        }

        /// <seealso cref="Form.OnClosed" />
        protected override void OnClosed(EventArgs e)
        {
            // The flag is set before Terminate so that CloseForm, reached from inside it, does not
            // call Close on a form that is already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            // Focus goes back to the parent before the base close handling runs.
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary> Instructs the runtime environment to close this form. </summary>
        public virtual void CloseForm()
        {
            // Close is only called on a visible form that has not already reached OnClosed.
            if (this.Visible && !executionControl.IsOnClosed)
            {
                this.Close();
            }
        }

        private void AMRoMaj_Click(object sender, System.EventArgs e)
        {
            // A click on the form puts focus back on the current control, but only while the
            // program is active.
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }

        /// <summary> Populates all program variables for AMRoMaj from the database. </summary>
        /// <returns> False indicates that the current database block has been exhausted of records. </returns>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled and binding stays off while the row is read, so BindControls
            // returns early for the whole load.
            executionControl.DisableKeys = true;
        bool res;
        executionControl.BindControls = false;

            res = DataInitialize(RowNumber);

        // CurrentDataRow is set even when the load fails.
        executionControl.CurrentDataRow = RowNumber;
        executionControl.BindControls = true;

            // On success the editors are bound, dirty flags cleared, keys re-enabled and the
            // editors bound once more; on failure the same cleanup runs without binding and false
            // is returned, which ends the loop in InitializeForm.
            if (res)
            {
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                BindControls();
                return true;
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// Update handlers are detached for the whole method, so writing the key fields does not
        /// start LoadTableRow6tableAMRoMaj; each return path attaches them again. Outside create
        /// mode it reads the main row, and in create mode it clears the fields.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            if (!executionControl.IsCreateMode)
            {
                tableSRoMaj.ResetIdentity();
                tableAMRoMajLink6.ResetIdentity();

                // Returns false only outside create mode, when there is no main source or no row
                // at RowNumber; for example, with three rows, RowNumber 3 gives false and the loop
                // in InitializeForm ends.
                if (DataSourcetableSRoMaj == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }

                if (!DataSourcetableSRoMaj.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }

                // The main row is read first, because its Rok and SyRoMaj feed the linked lookup
                // below.
                DataRowView dataRow = DataSourcetableSRoMaj.ReadRow(RowNumber);

                tableSRoMaj.ReadIdentity(dataRow);
                tableSRoMaj.ReadRok(dataRow);
                tableSRoMaj.ReadSyRoMaj(dataRow);
                tableSRoMaj.ReadNaRoMaj(dataRow);
                tableSRoMaj.ReadSyGrRoMaj(dataRow);
                tableSRoMaj.ReadOpis(dataRow);

                // The same linked lookup as LoadTableRow6tableAMRoMaj, done here inline while the
                // handlers are detached.
                if (DataSource6tableAMRoMaj != null)
            {
                    DataSource6tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink6.PrepareRok((decimal) tableSRoMaj.Rok.Rok));
                    DataSource6tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink6.PrepareRok((decimal) tableSRoMaj.Rok.Rok));
                    DataSource6tableAMRoMaj.AddQuery("SyRoMajMin", tableAMRoMajLink6.PrepareSyRoMaj(tableSRoMaj.SyRoMaj.SySlownik));
                    DataSource6tableAMRoMaj.AddQuery("SyRoMajMax", tableAMRoMajLink6.PrepareSyRoMaj(tableSRoMaj.SyRoMaj.SySlownik));
                    DataSource6tableAMRoMaj.ReinitSource();
                }

                if (DataSource6tableAMRoMaj != null)
            {
                    if (DataSource6tableAMRoMaj.HasRow(0))
                {
                        DataRowView linkRow = DataSource6tableAMRoMaj.ReadRow(0);
                        tableAMRoMajLink6.ReadIdentity(linkRow);
                        tableAMRoMajLink6.ReadRok(linkRow);
                        tableAMRoMajLink6.ReadSyRoMaj(linkRow);
                        tableAMRoMajLink6.ReadNaRoMaj(linkRow);
                        tableAMRoMajLink6.ReadSyGrRoMaj(linkRow);
                        tableAMRoMajLink6.ReadOpis(linkRow);
                }
                    else
                {
                        tableAMRoMajLink6.ResetIdentity();
                        tableAMRoMajLink6.Rok = tableSRoMaj.Rok.Rok;
                        tableAMRoMajLink6.SyRoMaj = tableSRoMaj.SyRoMaj.SySlownik;
                        tableAMRoMajLink6.NaRoMaj = tableSRoMaj.NaRoMaj.nazwa_1;
                        tableAMRoMajLink6.SyGrRoMaj = tableSRoMaj.SyGrRoMaj.SySlownik;
                        tableAMRoMajLink6.Opis = tableSRoMaj.Opis.S_Opis;
                    }
                }
            }
            else
            {
                // In create mode this method always returns true, so the loop in InitializeForm
                // ends only through IsTerminating.
                tableSRoMaj.ResetIdentity();
                tableAMRoMajLink6.ResetIdentity();

                // The main fields are cleared, and the linked lookup below then runs with Rok 0.
                tableSRoMaj.Rok.Rok = 0;
            tableSRoMaj.SyRoMaj.SySlownik = (""); 
            tableSRoMaj.NaRoMaj.nazwa_1 = (""); 
            tableSRoMaj.SyGrRoMaj.SySlownik = (""); 
            tableSRoMaj.Opis.S_Opis = (""); 

                if (DataSource6tableAMRoMaj != null)
            {
                    DataSource6tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink6.PrepareRok((decimal) tableSRoMaj.Rok.Rok));
                    DataSource6tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink6.PrepareRok((decimal) tableSRoMaj.Rok.Rok));
                    DataSource6tableAMRoMaj.AddQuery("SyRoMajMin", tableAMRoMajLink6.PrepareSyRoMaj(tableSRoMaj.SyRoMaj.SySlownik));
                    DataSource6tableAMRoMaj.AddQuery("SyRoMajMax", tableAMRoMajLink6.PrepareSyRoMaj(tableSRoMaj.SyRoMaj.SySlownik));
                    DataSource6tableAMRoMaj.ReinitSource();
                }

                if (DataSource6tableAMRoMaj != null)
            {
                    if (DataSource6tableAMRoMaj.HasRow(0))
                {
                        DataRowView dataRow = DataSource6tableAMRoMaj.ReadRow(0);
                        tableAMRoMajLink6.ReadIdentity(dataRow);
                        tableAMRoMajLink6.ReadRok(dataRow);
                        tableAMRoMajLink6.ReadSyRoMaj(dataRow);
                        tableAMRoMajLink6.ReadNaRoMaj(dataRow);
                        tableAMRoMajLink6.ReadSyGrRoMaj(dataRow);
                        tableAMRoMajLink6.ReadOpis(dataRow);
                }
                    else
                {
                        tableAMRoMajLink6.ResetIdentity();
                        tableAMRoMajLink6.Rok = tableSRoMaj.Rok.Rok;
                        tableAMRoMajLink6.SyRoMaj = tableSRoMaj.SyRoMaj.SySlownik;
                        tableAMRoMajLink6.NaRoMaj = tableSRoMaj.NaRoMaj.nazwa_1;
                        tableAMRoMajLink6.SyGrRoMaj = tableSRoMaj.SyGrRoMaj.SySlownik;
                        tableAMRoMajLink6.Opis = tableSRoMaj.Opis.S_Opis;
                    }
                }
            }
            // Handlers are attached again so that later edits reload the linked record.
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Check for key presses and handle them accordingly
        /// </summary>
        /// <param name="sendKeyBack">True if the key will be sent back to the parent form, false if it will be handled here</param>
        /// <returns> Whether the key press was handled and should be discarded</returns>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
        {
            // When keys cannot be accepted, the buffer is cleared and nothing is processed.
            if (!executionControl.CanAcceptKeys(this, recordInitControl))
            {
                    Keyboard.KeyClear();
                    return false;
                }

                // DisableKeys is set for the whole body and cleared in finally, including on the
                // early returns.
                executionControl.DisableKeys = true;

                // Peek first, so an empty buffer returns without consuming anything; this is also
                // the point where the recursion below stops.
                string pressedKey = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(pressedKey))
                return false;

            // The key is now taken off the buffer; setting pressedKey to null is how each check
            // below marks it as consumed for the checks that follow.
            pressedKey = Keyboard.PoolKeyBuffer();

                /// Let the main program evaluate the key first
            if (Main_Program.Main_Program.This.ProcessKeys(pressedKey, this))
                pressedKey = null;

                /// Evaluate CLOSE event
            if (Keyboard.IsEventKey(pressedKey, EventDefs.EventClose))
            {
                // CLOSE ends the program through Terminate.
                this.Terminate();
                pressedKey = null;
            }

                /// Evaluate CANCEL event
            if (Keyboard.IsEventKey(pressedKey, EventDefs.EventCancel))
            {
                    // CANCEL reopens both tables and reloads row 0; with no row left, the program
                    // terminates.
                    InitDatabase();
                    if (RowLoadData(0))
            {
                BindControls();
            }
            else
            {
                this.Terminate();
            }

                pressedKey = null;
            }

                /// Evaluate EXIT event
            if (Keyboard.IsEventKey(pressedKey, EventDefs.EventExit))
            {
                this.Terminate();
                pressedKey = null;
            }

                /// Evaluate REFRESH event
            if (Keyboard.IsEventKey(pressedKey, EventDefs.EventViewRefresh))
            {
                    // REFRESH does the same reload as CANCEL.
                    InitDatabase();
                    if (RowLoadData(0))
            {
                BindControls();
            }
            else
            {
                this.Terminate();
            }

                pressedKey = null;
            }

                /// Evaluate previous field action
            if (Keyboard.IsEventKey(pressedKey, EventDefs.EventPreviousField))
            {
                // When the active control does not take the key itself, a Shift+Tab is sent to
                // move focus back.
                if (!Keyboard.AcceptsKey(pressedKey, this.ActiveControl))
                {
                    Keyboard.SendShiftTabKey();
                }

                pressedKey = null;
            }

                /// Evaluate next field action
            if (Keyboard.IsEventKey(pressedKey, EventDefs.EventNextField))
            {
                // Returns true, marking the key as consumed, only if the control does not accept
                // the key, focus actually moved and the caller passed sendKeyBack false, as
                // ProcessCmdKey does.
                if (!Keyboard.AcceptsKey(pressedKey, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
                return true;

                pressedKey = null;
            }

                /// GLOBAL EVENT PROCESSING ACTIONS
            pressedKey = GlobalEventHandler.HandleGlobalEvents(pressedKey);

                /// If we still have pressed keys at this point then send them back
            if (sendKeyBack && pressedKey != null)
                Keyboard.SendKeys(pressedKey);
            }
            finally
            {
                executionControl.DisableKeys = false;
            }

            // One key is handled per call and then the method calls itself; with two buffered keys
            // it handles the first, recurses, handles the second, recurses again and returns when
            // Peek finds nothing. The result of the recursive call is discarded.
            ProcessKeys(sendKeyBack);

            return false;
        }

        /// <summary>
        /// Runs as the form-init callback: it pushes executionControl onto the form stack,
        /// initializes the task and data, then runs the row loop until RowLoadData fails or
        /// termination starts.
        /// </summary>
        private void InitializeForm()
        {
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();

            // With rows 0 and 1, i=0 and i=1 each run the row events and the write, and i=2 fails
            // in RowLoadData and ends the loop.
            for (int i = 0; !executionControl.IsTerminating && RowLoadData(i); i++)
        {
                RowInitialize();

                RowContent();

                RowFinalize();

                // Keys handled in the row events may have called Terminate; in that case no write
                // is done for this row.
                if (executionControl.IsTerminating)
                {
                    break;
                }

                // Each mode is checked on its own; in every mode the linked record is written,
                // while the main record is inserted, updated or deleted only in create, update or
                // delete mode.
                if (executionControl.IsCreateMode)
                {
                    tableSRoMaj.Insert();
                    tableAMRoMajLink6.Write();
                }
                 
                if (executionControl.IsUpdateMode)
                {
                    tableSRoMaj.Update();
                    tableAMRoMajLink6.Write();
                }
                 
                if (executionControl.IsSelectMode)
                {
                    tableAMRoMajLink6.Write();
                }
                 
                if (executionControl.IsDeleteMode)
                {
                    tableSRoMaj.Delete();
                    tableAMRoMajLink6.Write();
                }
                 
                // Pending application events are processed before the next row is loaded.
                executionControl.ApplicationEvents();
        }

            // Terminate returns at once if it already ran; the stack entry is then removed and the
            // form closed if it is still visible.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            executionControl.IsActive = false;

            if (this.Visible)
            {
                this.Close();
            }
        }

        private void AMRoMaj_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Perform the form evaluation based on the current tab index and key press direction.
        /// </summary>
        /// <param name="tabIndex">If this is equal to the index of recordFinalizeControl, the callable program must terminate</param>
        /// <param name="direction">See draw forward flag</param>
        /// <param name="keyboard">See validate via keyboard flag</param>
        /// <returns>False if the GUI logic indicates that the current record should be discarded and terminate the program</returns>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            // When focus reaches recordFinalizeControl (tab index 16), the inner call with 0 does
            // not match and returns, then SelectNextControl wraps focus to the first field. The
            // method always returns true.
            if (tabIndex == this.recordFinalizeControl.TabIndex)
            {
                this.PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }

            return true;
        }

        /// <summary> Invokes the AMRoMaj Key-Down event procedure. </summary>
        /// <seealso cref="Form.OnKeyDown(KeyEventArgs)" />
        private void AMRoMaj_KeyDown(object sender, KeyEventArgs e)
        {
            // The key goes into the runtime buffer first, because ProcessKeys reads only from that
            // buffer.
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <seealso cref="ExecutionControl.BindControls(EventHandler)" />
        public virtual void BindControls(object sender, EventArgs e)
        {
            // Adapter with the EventHandler signature, so the parameterless BindControls can be
            // attached to the update events.
            BindControls();
        }

        /// <seealso cref="ExecutionControl.BindControls(EventHandler)" />
        private void BindControls()
        {
            // Does nothing before Run or while a load has binding turned off.
            if (executionControl == null || !executionControl.BindControls)
                return ;

            this.ControlBox = false;

        // Both editors are read-only in select mode.
        EdittableSRoMaj_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
            decimal Rok_sValue = tableSRoMaj.Rok.Rok;
            // Set only if the value differs, so an unchanged value does not rewrite the editor.
            EdittableSRoMaj_Rok_Rok.SetValueIfDifferent(Rok_sValue);

        EdittableSRoMaj_SyRoMaj_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string SyRoMaj_sValue = tableSRoMaj.SyRoMaj.SySlownik;
            EdittableSRoMaj_SyRoMaj_SySlownik.SetTextIfDifferent(SyRoMaj_sValue);
            Runtime.UpdateActiveControl(this);
        }

        /// <summary> Invokes the Task-SetFocus event procedure. </summary>
        /// <param name="sender"> The object that initiated this event </param>
        /// <param name="e"> Event arguments associated with this event </param>
        /// <seealso cref="ExecutionControl.SetFocusMethod(void)" />
        private void EdittableSRoMaj_Rok_Rok_Enter(object sender, EventArgs e)
        {
            /// Assign the current control prior to any database access
        executionControl.CurrentControl = (Control) sender;
            // The status message is cleared only when focus has moved to a different control.
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary> Invokes the Task-AfterEntry event procedure. </summary>
        /// <param name="sender"> The object that initiated this event </param>
        /// <param name="e"> Event arguments associated with this event </param>
        /// <seealso cref="ExecutionControl.FocusMethod(void)" />
        private void EdittableSRoMaj_Rok_Rok_Validated(object sender, EventArgs e)
        {
            // The value is written back only when binding is on and the editor is enabled,
            // editable and changed by the user; the assignment fires eventUpdate_Rok, which
            // reloads the linked record.
            if ((executionControl.BindControls) && ((TextEditor) EdittableSRoMaj_Rok_Rok).Enabled && !((TextEditor) EdittableSRoMaj_Rok_Rok).ReadOnly && ((TextEditor) EdittableSRoMaj_Rok_Rok).IsUserModified)
        {
            tableSRoMaj.Rok.Rok = (int)EdittableSRoMaj_Rok_Rok.Value;
        }
            // The previous and current controls are recorded before ExecuteFlow, which moves from
            // the sender to the active control.
            executionControl.PreviousControl = EdittableSRoMaj_Rok_Rok;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
        }

        /// <summary> Invokes the Task-SetFocus event procedure. </summary>
        /// <param name="sender"> The object that initiated this event </param>
        /// <param name="e"> Event arguments associated with this event </param>
        /// <seealso cref="ExecutionControl.SetFocusMethod(void)" />
        private void EdittableSRoMaj_SyRoMaj_SySlownik_Enter(object sender, EventArgs e)
        {
            /// Assign the current control prior to any database access
        executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary> Invokes the Task-AfterEntry event procedure. </summary>
        /// <param name="sender"> The object that initiated this event </param>
        /// <param name="e"> Event arguments associated with this event </param>
        /// <seealso cref="ExecutionControl.FocusMethod(void)" />
        private void EdittableSRoMaj_SyRoMaj_SySlownik_Validated(object sender, EventArgs e)
        {
            // Same write-back rules as the Rok editor; the assignment fires eventUpdate_SySlownik
            // and starts the linked lookup.
            if ((executionControl.BindControls) && EdittableSRoMaj_SyRoMaj_SySlownik.Enabled && !EdittableSRoMaj_SyRoMaj_SySlownik.ReadOnly && EdittableSRoMaj_SyRoMaj_SySlownik.IsUserModified)
        {
            tableSRoMaj.SyRoMaj.SySlownik = (EdittableSRoMaj_SyRoMaj_SySlownik).Text;
        }
            executionControl.PreviousControl = EdittableSRoMaj_SyRoMaj_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
        }

        /// <summary> Invokes the Task-AfterEntry event procedure. </summary>
        /// <param name="sender"> The object that initiated this event </param>
        /// <param name="e"> Event arguments associated with this event </param>
        /// <seealso cref="ExecutionControl.FocusMethod(void)" />
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            // Runs the flow only the first time focus leaves this park control in a row, and with
            // no source control.
            if (executionControl.PreviousControl != sender)
        {
            executionControl.PreviousControl = (Control) sender;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
        }
        }

        /// <summary> Invokes the Task-SetFocus event procedure. </summary>
        /// <param name="sender"> The object that initiated this event </param>
        /// <param name="e"> Event arguments associated with this event </param>
        /// <seealso cref="ExecutionControl.SetFocusMethod(void)" />
        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

        /// <seealso cref="Form.ProcessCmdKey(ref Message, Keys)" />
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys marked to be ignored go straight to the base class without being buffered or
            // processed.
            if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            KMPRuntime.Lang.Keyboard.KeyPress(keyData);
            // True from ProcessKeys means the key was consumed, so the base class never sees it.
            if (ProcessKeys(false))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <seealso cref="Form.Dispose(bool)" />
        protected override void Dispose(bool disposing)
        {
            // Standard dispose: the components container is disposed only when disposing and only
            // if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two label and editor pairs and the two park controls placed at (-500, -500),
        /// with tab order Rok 1, SyRoMaj 2 and finalize 16, and wires the Enter, Validated, Click
        /// and Shown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelRok = new KMPRuntime.UI.WideLabel();
            this.EdittableSRoMaj_Rok_Rok = new KMPRuntime.UI.NumberEditor();
            this.LabelSyRoMaj = new KMPRuntime.UI.WideLabel();
            this.EdittableSRoMaj_SyRoMaj_SySlownik = new KMPRuntime.UI.TextEditor();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();

            // LabelRok
            this.LabelRok.AllowBreak = true;
            this.LabelRok.BackColor = SystemColors.ButtonFace;
            this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) 177));
            this.LabelRok.ForeColor = SystemColors.WindowText;
            this.LabelRok.Location = new System.Drawing.Point(30, 13);
            this.LabelRok.Name = "LabelRok";
            this.LabelRok.Size = new System.Drawing.Size(25, 13);
            this.LabelRok.TabIndex = 0;
            this.LabelRok.TabStop = false;
            this.LabelRok.Text = "Rok";

            // EdittableSRoMaj_Rok_Rok
            this.EdittableSRoMaj_Rok_Rok.BackColor = SystemColors.ButtonFace;
            this.EdittableSRoMaj_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableSRoMaj_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) 177));
            this.EdittableSRoMaj_Rok_Rok.ForeColor = SystemColors.WindowText;
            this.EdittableSRoMaj_Rok_Rok.Location = new System.Drawing.Point(60, 13);
            this.EdittableSRoMaj_Rok_Rok.Maximum = new decimal(new int[] {9999,0,0,0});
            this.EdittableSRoMaj_Rok_Rok.Minimum = new decimal(new int[] {0,0,0,0});
            this.EdittableSRoMaj_Rok_Rok.Name = "EdittableSRoMaj_Rok_Rok";
            this.EdittableSRoMaj_Rok_Rok.Size = new System.Drawing.Size(38, 16);
            this.EdittableSRoMaj_Rok_Rok.TabIndex = 1;
            this.EdittableSRoMaj_Rok_Rok.TabStop = true;
            this.EdittableSRoMaj_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableSRoMaj_Rok_Rok.Enter += new System.EventHandler(this.EdittableSRoMaj_Rok_Rok_Enter);
            this.EdittableSRoMaj_Rok_Rok.Validated += new System.EventHandler(this.EdittableSRoMaj_Rok_Rok_Validated);

            // LabelSyRoMaj
            this.LabelSyRoMaj.AllowBreak = true;
            this.LabelSyRoMaj.BackColor = SystemColors.ButtonFace;
            this.LabelSyRoMaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) 177));
            this.LabelSyRoMaj.ForeColor = SystemColors.WindowText;
            this.LabelSyRoMaj.Location = new System.Drawing.Point(30, 39);
            this.LabelSyRoMaj.Name = "LabelSyRoMaj";
            this.LabelSyRoMaj.Size = new System.Drawing.Size(48, 13);
            this.LabelSyRoMaj.TabIndex = 0;
            this.LabelSyRoMaj.TabStop = false;
            this.LabelSyRoMaj.Text = "SyRoMaj";

            // EdittableSRoMaj_SyRoMaj_SySlownik
            this.EdittableSRoMaj_SyRoMaj_SySlownik.BackColor = SystemColors.ButtonFace;
            this.EdittableSRoMaj_SyRoMaj_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableSRoMaj_SyRoMaj_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) 177));
            this.EdittableSRoMaj_SyRoMaj_SySlownik.ForeColor = SystemColors.WindowText;
            this.EdittableSRoMaj_SyRoMaj_SySlownik.Location = new System.Drawing.Point(82, 39);
            this.EdittableSRoMaj_SyRoMaj_SySlownik.Mask = "UUUUUU";
            this.EdittableSRoMaj_SyRoMaj_SySlownik.Name = "EdittableSRoMaj_SyRoMaj_SySlownik";
            this.EdittableSRoMaj_SyRoMaj_SySlownik.Size = new System.Drawing.Size(51, 16);
            this.EdittableSRoMaj_SyRoMaj_SySlownik.TabIndex = 2;
            this.EdittableSRoMaj_SyRoMaj_SySlownik.TabStop = true;
            this.EdittableSRoMaj_SyRoMaj_SySlownik.Enter += new System.EventHandler(this.EdittableSRoMaj_SyRoMaj_SySlownik_Enter);
            this.EdittableSRoMaj_SyRoMaj_SySlownik.Validated += new System.EventHandler(this.EdittableSRoMaj_SyRoMaj_SySlownik_Validated);

            // recordFinalizeControl
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 16;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            
            // recordInitControl
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;

            // AMRoMaj
            this.AutoScroll = true;
            this.BackColor = SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(238, 179);
            this.Controls.Add(EdittableSRoMaj_SyRoMaj_SySlownik);
            this.Controls.Add(LabelSyRoMaj);
            this.Controls.Add(EdittableSRoMaj_Rok_Rok);
            this.Controls.Add(LabelRok);
            this.Controls.Add(recordFinalizeControl);
            this.Controls.Add(recordInitControl);
            this.ForeColor = SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "AMRoMaj";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "AM RoMaj";
            this.Click += new System.EventHandler(this.AMRoMaj_Click);
            this.Shown += new System.EventHandler(this.AMRoMaj_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
#pragma warning restore 1591
