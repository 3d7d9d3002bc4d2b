/*
 * Shows one record of tableSezonowe at a time in a small dialog with editors for Rok, KRST and
 * NrInw, and keeps tableAMSezonLink17 matched to that record. For each record it queries the link
 * table on those three keys and reads the first hit; when there is none it copies the current
 * values into the link buffer. Run builds the ExecutionControl and opens the dialog. The control
 * then calls InitializeForm, which loops RowLoadData, RowInitialize, RowContent and RowFinalize
 * over the rows and writes the tables according to the current mode. Keys arrive through
 * ProcessCmdKey and KeyDown and go to ProcessKeys, which empties the key buffer. Terminate tears
 * everything down once, guarded by IsTerminating.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ExecutionControl = KMPRuntime.Flow.ExecutionControl;

namespace ZenteNor.Z_wersji_0_na_1
{
    /// <summary>
    /// Modal form whose record buffers, data sources and event subscriptions all hang off one
    /// ExecutionControl, so Run must be called before any lifecycle method.
    /// </summary>
    public class AMSezon : Form
    {
        /// <summary>
        /// Created in Run. It is null until then, which is why BindControls checks for null before
        /// doing anything.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Buffer for the current main record. The editors read from it, the Validated handlers
        /// write into it, and InitializeForm inserts, updates or deletes it.
        /// </summary>
        public RalsaDex.TableSezonowe tableSezonowe = new RalsaDex.TableSezonowe();
        /// <summary>
        /// Buffer for the link record, keyed by the Rok, KRST and NrInw of tableSezonowe. Each pass
        /// of the row loop writes it in every mode.
        /// </summary>
        public RalsaDex.TableAMSezon tableAMSezonLink17 = new RalsaDex.TableAMSezon();
        /// <summary>
        /// Rebuilt on each RegisterFields call, and every field of both tables is registered on it.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Parent program. TaskInitialize and TaskFinalize write its RET_Czy_sie_udalo result flag,
        /// so parent must be set before Run.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Z_wersji_0_na_1 parent;

        /// <summary>
        /// Source for the main table. InitDatabase creates it and Terminate sets it back to null.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableSezonowe;
        /// <summary>
        /// Parameterised source for the link table. Every use is null-checked because it only
        /// exists between InitDatabase and Terminate.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource17tableAMSezon;

        private System.ComponentModel.IContainer components;
        public WideLabel LabelRok;
        /// <summary>
        /// Numeric editor for Rok, limited to 0..9999 in InitializeComponent. It is read-only in
        /// select mode.
        /// </summary>
        public NumberEditor EdittableSezonowe_Rok_Rok;
        public WideLabel LabelKRST;
        public NumberEditor EdittableSezonowe_KRST_KRST;
        public WideLabel LabelNrInw;
        public TextEditor EdittableSezonowe_NrInw_S_Indeks;
        /// <summary>
        /// Off-screen parking control at TabIndex 0. RowInitialize hides it, and it is passed to
        /// CanAcceptKeys as the record's init marker.
        /// </summary>
        public CursorParkControl recordInitControl;
        /// <summary>
        /// Off-screen parking control at TabIndex 38, after the three editors. PerformGUI uses its
        /// TabIndex to detect that the tab order has reached the end of the record.
        /// </summary>
        public CursorParkControl recordFinalizeControl;

        /// <summary>
        /// Leaves parent null, so this instance cannot finish TaskInitialize without a parent being
        /// assigned first.
        /// </summary>
        public AMSezon()
        {
            InitializeComponent();
            RegisterFields();
        }

        /// <summary>
        /// Sets parent before RegisterFields so the field stack is built on a fully wired form.
        /// Provide uses this constructor.
        /// </summary>
        public AMSezon(Z_wersji_0_na_1 parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Rok is one of the three link keys, so a change must reload the matching link record
        /// before the controls are refreshed.
        /// </summary>
        private void Update_RokTableSezonowe(object sender, EventArgs e)
        {
            this.LoadTableRow17tableAMSezon();
            this.BindControls();
        }

        /// <summary>
        /// Same reload and rebind as for Rok, fired by a change to the KRST key.
        /// </summary>
        private void Update_KRSTTableSezonowe(object sender, EventArgs e)
        {
            this.LoadTableRow17tableAMSezon();
            this.BindControls();
        }

        /// <summary>
        /// Same reload and rebind as for Rok, fired by a change to the NrInw key.
        /// </summary>
        private void Update_NrInwTableSezonowe(object sender, EventArgs e)
        {
            this.LoadTableRow17tableAMSezon();
            this.BindControls();
        }

        /// <summary>
        /// Matches the link buffer to the current tableSezonowe keys. DataInitialize repeats the
        /// same steps inline. For example, Rok 7, KRST 3 and NrInw "AB" set RokMin=RokMax=7,
        /// KRSTMin=KRSTMax=3 and NrInwMin=NrInwMax="AB". The query is re-run, and row 0 is read if
        /// it exists; otherwise the buffer is reset and filled from tableSezonowe.
        /// </summary>
        private void LoadTableRow17tableAMSezon()
        {
            if ((this.DataSource17tableAMSezon != null))
            {
                // The Min and Max parameters always get the same value. The where filter set in
                // InitDatabase refers only to the Min names.
                this.DataSource17tableAMSezon.AddQuery("RokMin", this.tableAMSezonLink17.PrepareRok(((decimal)(this.tableSezonowe.Rok.Rok))));
                this.DataSource17tableAMSezon.AddQuery("RokMax", this.tableAMSezonLink17.PrepareRok(((decimal)(this.tableSezonowe.Rok.Rok))));
                this.DataSource17tableAMSezon.AddQuery("KRSTMin", this.tableAMSezonLink17.PrepareKRST(((decimal)(this.tableSezonowe.KRST.KRST))));
                this.DataSource17tableAMSezon.AddQuery("KRSTMax", this.tableAMSezonLink17.PrepareKRST(((decimal)(this.tableSezonowe.KRST.KRST))));
                this.DataSource17tableAMSezon.AddQuery("NrInwMin", this.tableAMSezonLink17.PrepareNrInw(this.tableSezonowe.NrInw.S_Indeks));
                this.DataSource17tableAMSezon.AddQuery("NrInwMax", this.tableAMSezonLink17.PrepareNrInw(this.tableSezonowe.NrInw.S_Indeks));
                // Re-runs the query with the new parameters, so HasRow and ReadRow below see the
                // result for the current keys.
                this.DataSource17tableAMSezon.ReinitSource();
            }
            if ((this.DataSource17tableAMSezon != null))
            {
                // Only the first matching row is used. Any further rows that match the three keys
                // are ignored.
                if (this.DataSource17tableAMSezon.HasRow(0))
                {
                    DataRowView reflect__1 = this.DataSource17tableAMSezon.ReadRow(0);
                    this.tableAMSezonLink17.ReadIdentity(reflect__1);
                    this.tableAMSezonLink17.ReadRok(reflect__1);
                    this.tableAMSezonLink17.ReadKRST(reflect__1);
                    this.tableAMSezonLink17.ReadNrInw(reflect__1);
                    this.tableAMSezonLink17.ReadM1(reflect__1);
                    this.tableAMSezonLink17.ReadM2(reflect__1);
                    this.tableAMSezonLink17.ReadIloMies(reflect__1);
                    this.tableAMSezonLink17.ReadM3(reflect__1);
                    this.tableAMSezonLink17.ReadM4(reflect__1);
                    this.tableAMSezonLink17.ReadM5(reflect__1);
                    this.tableAMSezonLink17.ReadM6(reflect__1);
                    this.tableAMSezonLink17.ReadM7(reflect__1);
                    this.tableAMSezonLink17.ReadM8(reflect__1);
                    this.tableAMSezonLink17.ReadM9(reflect__1);
                    this.tableAMSezonLink17.ReadM10(reflect__1);
                    this.tableAMSezonLink17.ReadM11(reflect__1);
                    this.tableAMSezonLink17.ReadM12(reflect__1);
                }
                else
                {
                    // No matching link row: the identity is cleared so the buffer no longer points
                    // at a previously read row. All sixteen fields are then copied from
                    // tableSezonowe, with Rok, KRST and IloMies cast to long.
                    this.tableAMSezonLink17.ResetIdentity();
                    this.tableAMSezonLink17.Rok = ((long)(this.tableSezonowe.Rok.Rok));
                    this.tableAMSezonLink17.KRST = ((long)(this.tableSezonowe.KRST.KRST));
                    this.tableAMSezonLink17.NrInw = this.tableSezonowe.NrInw.S_Indeks;
                    this.tableAMSezonLink17.M1 = this.tableSezonowe.M1.Tak_Nie_P;
                    this.tableAMSezonLink17.M2 = this.tableSezonowe.M2.Tak_Nie_P;
                    this.tableAMSezonLink17.IloMies = ((long)(this.tableSezonowe.IloMies));
                    this.tableAMSezonLink17.M3 = this.tableSezonowe.M3.Tak_Nie_P;
                    this.tableAMSezonLink17.M4 = this.tableSezonowe.M4.Tak_Nie_P;
                    this.tableAMSezonLink17.M5 = this.tableSezonowe.M5.Tak_Nie_P;
                    this.tableAMSezonLink17.M6 = this.tableSezonowe.M6.Tak_Nie_P;
                    this.tableAMSezonLink17.M7 = this.tableSezonowe.M7.Tak_Nie_P;
                    this.tableAMSezonLink17.M8 = this.tableSezonowe.M8.Tak_Nie_P;
                    this.tableAMSezonLink17.M9 = this.tableSezonowe.M9.Tak_Nie_P;
                    this.tableAMSezonLink17.M10 = this.tableSezonowe.M10.Tak_Nie_P;
                    this.tableAMSezonLink17.M11 = this.tableSezonowe.M11.Tak_Nie_P;
                    this.tableAMSezonLink17.M12 = this.tableSezonowe.M12.Tak_Nie_P;
                }
            }
        }

        /// <summary>
        /// Changes to the three key fields reload the link record. Changes to every other field of
        /// either table only refresh the editors. Each subscription here has a matching removal in
        /// UnregisterUpdateHandlers, and the two must stay paired, because Run and DataInitialize
        /// both call this method.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Key fields of the main record get their own handlers, which re-query the link table
            // before rebinding.
            this.tableSezonowe.Rok.eventUpdate_Rok += Update_RokTableSezonowe;
            this.tableSezonowe.KRST.eventUpdate_KRST += Update_KRSTTableSezonowe;
            this.tableSezonowe.NrInw.eventUpdate_S_Indeks += Update_NrInwTableSezonowe;
            // IloMies and the twelve M flags have no effect on the link query, so they only
            // trigger a rebind.
            this.tableSezonowe.eventUpdate_IloMies += BindControls;
            this.tableSezonowe.M1.eventUpdate_Tak_Nie_P += BindControls;
            this.tableSezonowe.M2.eventUpdate_Tak_Nie_P += BindControls;
            this.tableSezonowe.M3.eventUpdate_Tak_Nie_P += BindControls;
            this.tableSezonowe.M4.eventUpdate_Tak_Nie_P += BindControls;
            this.tableSezonowe.M5.eventUpdate_Tak_Nie_P += BindControls;
            this.tableSezonowe.M6.eventUpdate_Tak_Nie_P += BindControls;
            this.tableSezonowe.M7.eventUpdate_Tak_Nie_P += BindControls;
            this.tableSezonowe.M8.eventUpdate_Tak_Nie_P += BindControls;
            this.tableSezonowe.M9.eventUpdate_Tak_Nie_P += BindControls;
            this.tableSezonowe.M10.eventUpdate_Tak_Nie_P += BindControls;
            this.tableSezonowe.M11.eventUpdate_Tak_Nie_P += BindControls;
            this.tableSezonowe.M12.eventUpdate_Tak_Nie_P += BindControls;
            // Changes in the link buffer only rebind. No handler here writes back into
            // tableSezonowe.
            this.tableAMSezonLink17.eventUpdate_Rok += BindControls;
            this.tableAMSezonLink17.eventUpdate_KRST += BindControls;
            this.tableAMSezonLink17.eventUpdate_NrInw += BindControls;
            this.tableAMSezonLink17.eventUpdate_M1 += BindControls;
            this.tableAMSezonLink17.eventUpdate_M2 += BindControls;
            this.tableAMSezonLink17.eventUpdate_IloMies += BindControls;
            this.tableAMSezonLink17.eventUpdate_M3 += BindControls;
            this.tableAMSezonLink17.eventUpdate_M4 += BindControls;
            this.tableAMSezonLink17.eventUpdate_M5 += BindControls;
            this.tableAMSezonLink17.eventUpdate_M6 += BindControls;
            this.tableAMSezonLink17.eventUpdate_M7 += BindControls;
            this.tableAMSezonLink17.eventUpdate_M8 += BindControls;
            this.tableAMSezonLink17.eventUpdate_M9 += BindControls;
            this.tableAMSezonLink17.eventUpdate_M10 += BindControls;
            this.tableAMSezonLink17.eventUpdate_M11 += BindControls;
            this.tableAMSezonLink17.eventUpdate_M12 += BindControls;
        }

        /// <summary>
        /// Exact mirror of RegisterUpdateHandlers. DataInitialize calls it while loading, and
        /// Terminate calls it before closing, so loading or teardown does not run the reload and
        /// rebind handlers.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            this.tableSezonowe.Rok.eventUpdate_Rok -= Update_RokTableSezonowe;
            this.tableSezonowe.KRST.eventUpdate_KRST -= Update_KRSTTableSezonowe;
            this.tableSezonowe.NrInw.eventUpdate_S_Indeks -= Update_NrInwTableSezonowe;
            this.tableSezonowe.eventUpdate_IloMies -= BindControls;
            this.tableSezonowe.M1.eventUpdate_Tak_Nie_P -= BindControls;
            this.tableSezonowe.M2.eventUpdate_Tak_Nie_P -= BindControls;
            this.tableSezonowe.M3.eventUpdate_Tak_Nie_P -= BindControls;
            this.tableSezonowe.M4.eventUpdate_Tak_Nie_P -= BindControls;
            this.tableSezonowe.M5.eventUpdate_Tak_Nie_P -= BindControls;
            this.tableSezonowe.M6.eventUpdate_Tak_Nie_P -= BindControls;
            this.tableSezonowe.M7.eventUpdate_Tak_Nie_P -= BindControls;
            this.tableSezonowe.M8.eventUpdate_Tak_Nie_P -= BindControls;
            this.tableSezonowe.M9.eventUpdate_Tak_Nie_P -= BindControls;
            this.tableSezonowe.M10.eventUpdate_Tak_Nie_P -= BindControls;
            this.tableSezonowe.M11.eventUpdate_Tak_Nie_P -= BindControls;
            this.tableSezonowe.M12.eventUpdate_Tak_Nie_P -= BindControls;
            this.tableAMSezonLink17.eventUpdate_Rok -= BindControls;
            this.tableAMSezonLink17.eventUpdate_KRST -= BindControls;
            this.tableAMSezonLink17.eventUpdate_NrInw -= BindControls;
            this.tableAMSezonLink17.eventUpdate_M1 -= BindControls;
            this.tableAMSezonLink17.eventUpdate_M2 -= BindControls;
            this.tableAMSezonLink17.eventUpdate_IloMies -= BindControls;
            this.tableAMSezonLink17.eventUpdate_M3 -= BindControls;
            this.tableAMSezonLink17.eventUpdate_M4 -= BindControls;
            this.tableAMSezonLink17.eventUpdate_M5 -= BindControls;
            this.tableAMSezonLink17.eventUpdate_M6 -= BindControls;
            this.tableAMSezonLink17.eventUpdate_M7 -= BindControls;
            this.tableAMSezonLink17.eventUpdate_M8 -= BindControls;
            this.tableAMSezonLink17.eventUpdate_M9 -= BindControls;
            this.tableAMSezonLink17.eventUpdate_M10 -= BindControls;
            this.tableAMSezonLink17.eventUpdate_M11 -= BindControls;
            this.tableAMSezonLink17.eventUpdate_M12 -= BindControls;
        }

        /// <summary>
        /// Called by both constructors after InitializeComponent. Each call replaces reflect with a
        /// new FieldStack, then registers the sixteen fields of each table on it.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            this.tableSezonowe.RegisterRok(this.reflect);
            this.tableSezonowe.RegisterKRST(this.reflect);
            this.tableSezonowe.RegisterNrInw(this.reflect);
            this.tableSezonowe.RegisterIloMies(this.reflect);
            this.tableSezonowe.RegisterM1(this.reflect);
            this.tableSezonowe.RegisterM2(this.reflect);
            this.tableSezonowe.RegisterM3(this.reflect);
            this.tableSezonowe.RegisterM4(this.reflect);
            this.tableSezonowe.RegisterM5(this.reflect);
            this.tableSezonowe.RegisterM6(this.reflect);
            this.tableSezonowe.RegisterM7(this.reflect);
            this.tableSezonowe.RegisterM8(this.reflect);
            this.tableSezonowe.RegisterM9(this.reflect);
            this.tableSezonowe.RegisterM10(this.reflect);
            this.tableSezonowe.RegisterM11(this.reflect);
            this.tableSezonowe.RegisterM12(this.reflect);
            this.tableAMSezonLink17.RegisterRok(this.reflect);
            this.tableAMSezonLink17.RegisterKRST(this.reflect);
            this.tableAMSezonLink17.RegisterNrInw(this.reflect);
            this.tableAMSezonLink17.RegisterM1(this.reflect);
            this.tableAMSezonLink17.RegisterM2(this.reflect);
            this.tableAMSezonLink17.RegisterIloMies(this.reflect);
            this.tableAMSezonLink17.RegisterM3(this.reflect);
            this.tableAMSezonLink17.RegisterM4(this.reflect);
            this.tableAMSezonLink17.RegisterM5(this.reflect);
            this.tableAMSezonLink17.RegisterM6(this.reflect);
            this.tableAMSezonLink17.RegisterM7(this.reflect);
            this.tableAMSezonLink17.RegisterM8(this.reflect);
            this.tableAMSezonLink17.RegisterM9(this.reflect);
            this.tableAMSezonLink17.RegisterM10(this.reflect);
            this.tableAMSezonLink17.RegisterM11(this.reflect);
            this.tableAMSezonLink17.RegisterM12(this.reflect);
        }

        /// <summary>
        /// Called by RowLoadData after each load, so values just read from the database do not
        /// count as user changes.
        /// </summary>
        private void ResetDirty()
        {
            this.tableSezonowe.ResetDirty();
            this.tableAMSezonLink17.ResetDirty();
        }

        /// <summary>
        /// Factory for callers holding only the parent program. It adds nothing beyond the parent
        /// constructor.
        /// </summary>
        public static AMSezon Provide(Z_wersji_0_na_1 parentControl)
        {
            AMSezon newAMSezon = new AMSezon(parentControl);
            return newAMSezon;
        }

        /// <summary>
        /// Runs once from InitializeForm before the database is opened.
        /// </summary>
        private void TaskInitialize()
        {
            // Binding is switched off around the write to the parent, so any rebind triggered
            // meanwhile is skipped.
            this.executionControl.BindControls = false;
            // Starts the result as failure. Only TaskFinalize can turn it into success.
            parent.RET_Czy_sie_udalo = false;
            this.executionControl.BindControls = true;
        }

        /// <summary>
        /// Sets the parent result to true unless the last key was Esc, then deactivates the
        /// control. The IsActive guard makes later calls, for example from Terminate after the loop
        /// already finished, do nothing.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if ((this.executionControl.IsActive == false))
                return;
            // Esc leaves RET_Czy_sie_udalo at the false set in TaskInitialize. Any other last key
            // marks the dialog as successful.
            if ((Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false))
            {
                parent.RET_Czy_sie_udalo = true;
            }
            this.executionControl.IsActive = false;
        }

        /// <summary>
        /// Start of a record. FinalizeRecord is cleared so RowFinalize for this record runs its
        /// body once.
        /// </summary>
        public virtual void RowInitialize()
        {
            // Hides the init parking control so it cannot take focus while the record is edited.
            this.recordInitControl.Visible = false;
            this.executionControl.FinalizeRecord = false;
            // sendKeyBack true: keys left unhandled by ProcessKeys are pushed back to the keyboard
            // queue.
            this.ProcessKeys(true);
        }

        /// <summary>
        /// Middle stage of the record lifecycle. It only drains pending keys.
        /// </summary>
        public virtual void RowContent()
        {
            this.ProcessKeys(true);
        }

        /// <summary>
        /// Runs its body at most once per record. Terminate calls it as well, and the
        /// FinalizeRecord flag stops a second pass.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (this.executionControl.FinalizeRecord)
                return;
            this.executionControl.FinalizeRecord = true;
            this.ProcessKeys(true);
        }

        /// <summary>
        /// Opens both data sources. Cancel and refresh in ProcessKeys call it again before
        /// reloading row 0. The main source is initialised immediately. The link source is only
        /// created here, and its parameters and ReinitSource come later in DataInitialize or
        /// LoadTableRow17tableAMSezon.
        /// </summary>
        private void InitDatabase()
        {
            // Restores the stored mode first, because the sort choice and the later IsCreateMode
            // checks depend on it.
            this.executionControl.RestoreCurrentMode();
            this.tableSezonowe.SetFields("Rok,KRST,NrInw,IloMies,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12");
            this.tableSezonowe.CreateTable();
            // An empty where filter puts no row condition on the main table.
            this.tableSezonowe.SetWhereFilter("");
            // Uses the user's custom sort when one is active, and otherwise the order from
            // GetKey(1, true).
            this.tableSezonowe.SetOrder((this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableSezonowe.GetKey(1, true)));
            this.DataSourcetableSezonowe = this.tableSezonowe.GetSource();
            if ((this.DataSourcetableSezonowe != null))
            {
                // Only the main source is initialised here. The link source has no parameter
                // values yet.
                this.DataSourcetableSezonowe.InitSource();
            }
            this.tableAMSezonLink17.SetFields("Rok,KRST,NrInw,M1,M2,IloMies,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12");
            this.tableAMSezonLink17.CreateTable();
            // The three @...Min names must match the AddQuery names used before every ReinitSource
            // of this source.
            this.tableAMSezonLink17.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            this.tableAMSezonLink17.SetOrder(this.tableAMSezonLink17.GetKey(1, true));
            this.DataSource17tableAMSezon = this.tableAMSezonLink17.GetSource();
        }

        /// <summary>
        /// Entry point of the dialog. Handlers are attached before ShowDialog, so the first row
        /// load can already detach and reattach them in balance.
        /// </summary>
        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            // ExecutionControl calls PerformGUI for tab-order flow, InitializeForm to run the
            // record loop, and Terminate to shut down.
            this.executionControl.Flow = PerformGUI;
            this.executionControl.FormInitMethod = InitializeForm;
            this.executionControl.TerminateMethod = Terminate;
            this.RegisterUpdateHandlers();
            // Modal. Control returns here only after the form has closed.
            this.executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Single teardown path, reached from the end of InitializeForm, from close, exit and
        /// failed-reload keys, and from OnClosed.
        /// </summary>
        public virtual void Terminate()
        {
            // Re-entry guard. CloseForm can close the form, which raises OnClosed, which calls
            // Terminate again. The second call stops here.
            if (this.executionControl.IsTerminating)
                return;
            this.executionControl.IsTerminating = true;
            // Finalises the current record and the task before the form goes away, so the parent
            // result is set even when the dialog is closed from outside the loop.
            this.RowFinalize();
            this.TaskFinalize();
            this.executionControl.IsActive = false;
            // Handlers are detached before the buffers are reset, so the resets below do not
            // trigger rebinds on a closing form.
            this.UnregisterUpdateHandlers();
            this.CloseForm();
            // The sources are dropped and the buffers reset, so every null check on the sources
            // fails from now on.
            this.DataSourcetableSezonowe = null;
            this.tableSezonowe.ResetIdentity();
            this.DataSource17tableAMSezon = null;
            this.tableAMSezonLink17.ResetIdentity();
        }

        /// <summary>
        /// Window close from any cause, including the system close box.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate so that CloseForm inside it sees the form is already closing
            // and does not call Close again.
            this.executionControl.IsOnClosed = true;
            this.Terminate();
            // Returns focus to the parent window once this dialog is gone.
            KMPRuntime.Lang.Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Closes only a form that is visible and not already inside OnClosed, which avoids a
        /// nested Close.
        /// </summary>
        public virtual void CloseForm()
        {
            if (((this.Visible == true) && (this.executionControl.IsOnClosed != true)))
            {
                this.Close();
            }
        }

        /// <summary>
        /// A click on the form background returns focus to the control the execution control
        /// considers current, but only while the dialog is active.
        /// </summary>
        private void AMSezon_Click(object sender, EventArgs e)
        {
            if ((this.executionControl.IsActive == true))
            {
                this.executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Loads record RowNumber into the buffers and refreshes the editors. It returns false when
        /// no such record exists, which ends the loop in InitializeForm and makes cancel or refresh
        /// terminate.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys are held back for the whole load and released on both exit paths.
            this.executionControl.DisableKeys = true;
            bool status_parent;
            const bool m = false;
            if ((this.executionControl.CurrentDataRow != -1))
            {
                if (m)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            // Binding stays off while DataInitialize fills the buffers, so no editor shows a
            // half-loaded record.
            this.executionControl.BindControls = false;
            status_parent = this.DataInitialize(RowNumber);
            // CurrentDataRow is updated even when the load fails.
            this.executionControl.CurrentDataRow = RowNumber;
            this.executionControl.BindControls = true;
            if (status_parent)
            {
                // The editors are bound, the dirty flags are cleared, and the editors are bound
                // again after keys are re-enabled, so the loaded values are shown as unmodified.
                this.BindControls();
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                this.BindControls();
                return true;
            }
            else
            {
                // On failure the dirty state is still cleared, but the editors keep their previous
                // contents.
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// Fills both buffers for record RowNumber. Outside create mode it reads the record from
        /// the main source and then the matching link record. In create mode it blanks the main
        /// record and looks up the link record for the blank keys. Handlers are detached for the
        /// whole method and reattached on every return.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Detached so the reads and assignments below do not re-query the link table or rebind
            // partway through.
            this.UnregisterUpdateHandlers();
            if ((this.executionControl.IsCreateMode == false))
            {
                this.tableSezonowe.ResetIdentity();
                this.tableAMSezonLink17.ResetIdentity();
                // Missing source or missing row is the normal end-of-data signal. Handlers are
                // reattached before returning false to keep the subscriptions balanced.
                if ((this.DataSourcetableSezonowe == null))
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                if ((this.DataSourcetableSezonowe.HasRow(RowNumber) == false))
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                // Copies the identity and all sixteen columns of the record into tableSezonowe
                // before its keys are used for the link query.
                DataRowView reflect__2 = this.DataSourcetableSezonowe.ReadRow(RowNumber);
                this.tableSezonowe.ReadIdentity(reflect__2);
                this.tableSezonowe.ReadRok(reflect__2);
                this.tableSezonowe.ReadKRST(reflect__2);
                this.tableSezonowe.ReadNrInw(reflect__2);
                this.tableSezonowe.ReadIloMies(reflect__2);
                this.tableSezonowe.ReadM1(reflect__2);
                this.tableSezonowe.ReadM2(reflect__2);
                this.tableSezonowe.ReadM3(reflect__2);
                this.tableSezonowe.ReadM4(reflect__2);
                this.tableSezonowe.ReadM5(reflect__2);
                this.tableSezonowe.ReadM6(reflect__2);
                this.tableSezonowe.ReadM7(reflect__2);
                this.tableSezonowe.ReadM8(reflect__2);
                this.tableSezonowe.ReadM9(reflect__2);
                this.tableSezonowe.ReadM10(reflect__2);
                this.tableSezonowe.ReadM11(reflect__2);
                this.tableSezonowe.ReadM12(reflect__2);
                // Same link lookup as LoadTableRow17tableAMSezon, run with the keys just read.
                if ((this.DataSource17tableAMSezon != null))
                {
                    this.DataSource17tableAMSezon.AddQuery("RokMin", this.tableAMSezonLink17.PrepareRok(((decimal)(this.tableSezonowe.Rok.Rok))));
                    this.DataSource17tableAMSezon.AddQuery("RokMax", this.tableAMSezonLink17.PrepareRok(((decimal)(this.tableSezonowe.Rok.Rok))));
                    this.DataSource17tableAMSezon.AddQuery("KRSTMin", this.tableAMSezonLink17.PrepareKRST(((decimal)(this.tableSezonowe.KRST.KRST))));
                    this.DataSource17tableAMSezon.AddQuery("KRSTMax", this.tableAMSezonLink17.PrepareKRST(((decimal)(this.tableSezonowe.KRST.KRST))));
                    this.DataSource17tableAMSezon.AddQuery("NrInwMin", this.tableAMSezonLink17.PrepareNrInw(this.tableSezonowe.NrInw.S_Indeks));
                    this.DataSource17tableAMSezon.AddQuery("NrInwMax", this.tableAMSezonLink17.PrepareNrInw(this.tableSezonowe.NrInw.S_Indeks));
                    this.DataSource17tableAMSezon.ReinitSource();
                }
                if ((this.DataSource17tableAMSezon != null))
                {
                    if (this.DataSource17tableAMSezon.HasRow(0))
                    {
                        DataRowView reflect__3 = this.DataSource17tableAMSezon.ReadRow(0);
                        this.tableAMSezonLink17.ReadIdentity(reflect__3);
                        this.tableAMSezonLink17.ReadRok(reflect__3);
                        this.tableAMSezonLink17.ReadKRST(reflect__3);
                        this.tableAMSezonLink17.ReadNrInw(reflect__3);
                        this.tableAMSezonLink17.ReadM1(reflect__3);
                        this.tableAMSezonLink17.ReadM2(reflect__3);
                        this.tableAMSezonLink17.ReadIloMies(reflect__3);
                        this.tableAMSezonLink17.ReadM3(reflect__3);
                        this.tableAMSezonLink17.ReadM4(reflect__3);
                        this.tableAMSezonLink17.ReadM5(reflect__3);
                        this.tableAMSezonLink17.ReadM6(reflect__3);
                        this.tableAMSezonLink17.ReadM7(reflect__3);
                        this.tableAMSezonLink17.ReadM8(reflect__3);
                        this.tableAMSezonLink17.ReadM9(reflect__3);
                        this.tableAMSezonLink17.ReadM10(reflect__3);
                        this.tableAMSezonLink17.ReadM11(reflect__3);
                        this.tableAMSezonLink17.ReadM12(reflect__3);
                    }
                    else
                    {
                        // No link row for these keys: the link buffer is seeded from the record
                        // just read.
                        this.tableAMSezonLink17.ResetIdentity();
                        this.tableAMSezonLink17.Rok = ((long)(this.tableSezonowe.Rok.Rok));
                        this.tableAMSezonLink17.KRST = ((long)(this.tableSezonowe.KRST.KRST));
                        this.tableAMSezonLink17.NrInw = this.tableSezonowe.NrInw.S_Indeks;
                        this.tableAMSezonLink17.M1 = this.tableSezonowe.M1.Tak_Nie_P;
                        this.tableAMSezonLink17.M2 = this.tableSezonowe.M2.Tak_Nie_P;
                        this.tableAMSezonLink17.IloMies = ((long)(this.tableSezonowe.IloMies));
                        this.tableAMSezonLink17.M3 = this.tableSezonowe.M3.Tak_Nie_P;
                        this.tableAMSezonLink17.M4 = this.tableSezonowe.M4.Tak_Nie_P;
                        this.tableAMSezonLink17.M5 = this.tableSezonowe.M5.Tak_Nie_P;
                        this.tableAMSezonLink17.M6 = this.tableSezonowe.M6.Tak_Nie_P;
                        this.tableAMSezonLink17.M7 = this.tableSezonowe.M7.Tak_Nie_P;
                        this.tableAMSezonLink17.M8 = this.tableSezonowe.M8.Tak_Nie_P;
                        this.tableAMSezonLink17.M9 = this.tableSezonowe.M9.Tak_Nie_P;
                        this.tableAMSezonLink17.M10 = this.tableSezonowe.M10.Tak_Nie_P;
                        this.tableAMSezonLink17.M11 = this.tableSezonowe.M11.Tak_Nie_P;
                        this.tableAMSezonLink17.M12 = this.tableSezonowe.M12.Tak_Nie_P;
                    }
                }
            }
            else
            {
                // Create mode: both identities are cleared and nothing is read. The new record
                // starts blank below.
                this.tableSezonowe.ResetIdentity();
                this.tableAMSezonLink17.ResetIdentity();
            }
            if ((this.executionControl.IsCreateMode == true))
            {
                // New record defaults: numbers are 0, NrInw is an empty string and all twelve M
                // flags are false.
                this.tableSezonowe.Rok.Rok = 0;
                this.tableSezonowe.KRST.KRST = 0;
                this.tableSezonowe.NrInw.S_Indeks = "";
                this.tableSezonowe.IloMies = 0;
                this.tableSezonowe.M1.Tak_Nie_P = false;
                this.tableSezonowe.M2.Tak_Nie_P = false;
                this.tableSezonowe.M3.Tak_Nie_P = false;
                this.tableSezonowe.M4.Tak_Nie_P = false;
                this.tableSezonowe.M5.Tak_Nie_P = false;
                this.tableSezonowe.M6.Tak_Nie_P = false;
                this.tableSezonowe.M7.Tak_Nie_P = false;
                this.tableSezonowe.M8.Tak_Nie_P = false;
                this.tableSezonowe.M9.Tak_Nie_P = false;
                this.tableSezonowe.M10.Tak_Nie_P = false;
                this.tableSezonowe.M11.Tak_Nie_P = false;
                this.tableSezonowe.M12.Tak_Nie_P = false;
                // The link lookup runs again with the blank keys: Rok 0, KRST 0 and the empty
                // NrInw.
                if ((this.DataSource17tableAMSezon != null))
                {
                    this.DataSource17tableAMSezon.AddQuery("RokMin", this.tableAMSezonLink17.PrepareRok(((decimal)(this.tableSezonowe.Rok.Rok))));
                    this.DataSource17tableAMSezon.AddQuery("RokMax", this.tableAMSezonLink17.PrepareRok(((decimal)(this.tableSezonowe.Rok.Rok))));
                    this.DataSource17tableAMSezon.AddQuery("KRSTMin", this.tableAMSezonLink17.PrepareKRST(((decimal)(this.tableSezonowe.KRST.KRST))));
                    this.DataSource17tableAMSezon.AddQuery("KRSTMax", this.tableAMSezonLink17.PrepareKRST(((decimal)(this.tableSezonowe.KRST.KRST))));
                    this.DataSource17tableAMSezon.AddQuery("NrInwMin", this.tableAMSezonLink17.PrepareNrInw(this.tableSezonowe.NrInw.S_Indeks));
                    this.DataSource17tableAMSezon.AddQuery("NrInwMax", this.tableAMSezonLink17.PrepareNrInw(this.tableSezonowe.NrInw.S_Indeks));
                    this.DataSource17tableAMSezon.ReinitSource();
                }
                if ((this.DataSource17tableAMSezon != null))
                {
                    if (this.DataSource17tableAMSezon.HasRow(0))
                    {
                        DataRowView reflect__4 = this.DataSource17tableAMSezon.ReadRow(0);
                        this.tableAMSezonLink17.ReadIdentity(reflect__4);
                        this.tableAMSezonLink17.ReadRok(reflect__4);
                        this.tableAMSezonLink17.ReadKRST(reflect__4);
                        this.tableAMSezonLink17.ReadNrInw(reflect__4);
                        this.tableAMSezonLink17.ReadM1(reflect__4);
                        this.tableAMSezonLink17.ReadM2(reflect__4);
                        this.tableAMSezonLink17.ReadIloMies(reflect__4);
                        this.tableAMSezonLink17.ReadM3(reflect__4);
                        this.tableAMSezonLink17.ReadM4(reflect__4);
                        this.tableAMSezonLink17.ReadM5(reflect__4);
                        this.tableAMSezonLink17.ReadM6(reflect__4);
                        this.tableAMSezonLink17.ReadM7(reflect__4);
                        this.tableAMSezonLink17.ReadM8(reflect__4);
                        this.tableAMSezonLink17.ReadM9(reflect__4);
                        this.tableAMSezonLink17.ReadM10(reflect__4);
                        this.tableAMSezonLink17.ReadM11(reflect__4);
                        this.tableAMSezonLink17.ReadM12(reflect__4);
                    }
                    else
                    {
                        this.tableAMSezonLink17.ResetIdentity();
                        this.tableAMSezonLink17.Rok = ((long)(this.tableSezonowe.Rok.Rok));
                        this.tableAMSezonLink17.KRST = ((long)(this.tableSezonowe.KRST.KRST));
                        this.tableAMSezonLink17.NrInw = this.tableSezonowe.NrInw.S_Indeks;
                        this.tableAMSezonLink17.M1 = this.tableSezonowe.M1.Tak_Nie_P;
                        this.tableAMSezonLink17.M2 = this.tableSezonowe.M2.Tak_Nie_P;
                        this.tableAMSezonLink17.IloMies = ((long)(this.tableSezonowe.IloMies));
                        this.tableAMSezonLink17.M3 = this.tableSezonowe.M3.Tak_Nie_P;
                        this.tableAMSezonLink17.M4 = this.tableSezonowe.M4.Tak_Nie_P;
                        this.tableAMSezonLink17.M5 = this.tableSezonowe.M5.Tak_Nie_P;
                        this.tableAMSezonLink17.M6 = this.tableSezonowe.M6.Tak_Nie_P;
                        this.tableAMSezonLink17.M7 = this.tableSezonowe.M7.Tak_Nie_P;
                        this.tableAMSezonLink17.M8 = this.tableSezonowe.M8.Tak_Nie_P;
                        this.tableAMSezonLink17.M9 = this.tableSezonowe.M9.Tak_Nie_P;
                        this.tableAMSezonLink17.M10 = this.tableSezonowe.M10.Tak_Nie_P;
                        this.tableAMSezonLink17.M11 = this.tableSezonowe.M11.Tak_Nie_P;
                        this.tableAMSezonLink17.M12 = this.tableSezonowe.M12.Tak_Nie_P;
                    }
                }
            }
            // Every path that reaches here returns true. In create mode the loop in InitializeForm
            // therefore only ends through termination.
            this.RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Takes one key from the buffer, lets the main program and this form's event checks handle
        /// it, and then calls itself to handle the next key. The recursion stops when keys are not
        /// accepted or the buffer is empty. It returns true only from the next-field case, which
        /// tells ProcessCmdKey to swallow the key. sendKeyBack true pushes unhandled keys back to
        /// the keyboard queue.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // When the control refuses keys, the whole buffer is discarded rather than kept
                // for later.
                if ((this.executionControl.CanAcceptKeys(this, this.recordInitControl) == false))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                this.executionControl.DisableKeys = true;
                string a = Keyboard.PeekKeyBuffer();
                // Empty buffer ends the recursion. The finally block still re-enables keys.
                if (string.IsNullOrEmpty(a))
                {
                    return false;
                }
                // Peek only tested for presence. This call removes the key from the buffer.
                a = Keyboard.PoolKeyBuffer();
                // The main program handles global keys first. A handled key is set to null so none
                // of the checks below match it.
                if ((ZenteNor.Main_Program.Main_Program.This.ProcessKeys(a, this) == true))
                {
                    a = null;
                }
                // Close and Exit both end the dialog through Terminate.
                if ((Keyboard.IsEventKey(a, EventDefs.EventClose) == true))
                {
                    this.Terminate();
                    a = null;
                }
                // Cancel and view refresh both reopen the sources and reload from row 0. The
                // dialog terminates when no row 0 exists.
                if ((Keyboard.IsEventKey(a, EventDefs.EventCancel) == true))
                {
                    this.InitDatabase();
                    if (this.RowLoadData(0))
                    {
                        this.BindControls();
                    }
                    else
                    {
                        this.Terminate();
                    }
                    a = null;
                }
                if ((Keyboard.IsEventKey(a, EventDefs.EventExit) == true))
                {
                    this.Terminate();
                    a = null;
                }
                if ((Keyboard.IsEventKey(a, EventDefs.EventViewRefresh) == true))
                {
                    this.InitDatabase();
                    if (this.RowLoadData(0))
                    {
                        this.BindControls();
                    }
                    else
                    {
                        this.Terminate();
                    }
                    a = null;
                }
                // Moves focus back with Shift+Tab, unless the focused control uses this key
                // itself.
                if ((Keyboard.IsEventKey(a, EventDefs.EventPreviousField) == true))
                {
                    if ((Keyboard.AcceptsKey(a, this.ActiveControl) != true))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    a = null;
                }
                // When the focused control does not use the key and the next control was selected,
                // the method returns true at once, but only for calls made with sendKeyBack false.
                // Calls from the Row methods always fall through.
                if ((Keyboard.IsEventKey(a, EventDefs.EventNextField) == true))
                {
                    if ((Keyboard.AcceptsKey(a, this.ActiveControl) != true && (this.SelectNextControl(this.ActiveControl, true, true, true, true) && sendKeyBack != true)))
                    {
                        return true;
                    }
                    a = null;
                }
                // Any key still unhandled goes to the global handler, which may consume it by
                // returning null.
                a = GlobalEventHandler.HandleGlobalEvents(a);
                // Only the record lifecycle calls (sendKeyBack true) requeue the leftover key.
                // Direct key events do not.
                if ((sendKeyBack == true && a != null))
                {
                    Keyboard.SendKeys(a);
                }
            }
            finally
            {
                this.executionControl.DisableKeys = false;
            }
            // Reached only when no return happened inside the try block, so the next buffered key
            // is processed with the same sendKeyBack.
            this.ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Runs the whole record loop inside the modal dialog. The form is pushed on FormStack, the
        /// task and database are initialised, and records are loaded from 0 upward until
        /// RowLoadData fails or termination starts. For example, with three records in update mode,
        /// records 0 to 2 each get Update plus Write, and RowLoadData(3) ends the loop.
        /// </summary>
        private void InitializeForm()
        {
            FormStack.Stack.Add(this.executionControl);
            this.TaskInitialize();
            this.InitDatabase();
            int RowNumber;
            // The loop condition does the loading, so the body always works on a record that was
            // loaded successfully.
            for (RowNumber = 0; this.RowLoadData(RowNumber); RowNumber = (RowNumber + 1))
            {
                this.RowInitialize();
                this.RowContent();
                this.RowFinalize();
                // Checked before any write, so a record whose editing ended in termination is not
                // saved.
                if (this.executionControl.IsTerminating)
                {
                    break;
                }
                // The mode checks are independent if statements. Each mode that is set runs its
                // own writes.
                if ((this.executionControl.IsCreateMode == true))
                {
                    this.tableSezonowe.Insert();
                    this.tableAMSezonLink17.Write();
                }
                if ((this.executionControl.IsUpdateMode == true))
                {
                    this.tableSezonowe.Update();
                    this.tableAMSezonLink17.Write();
                }
                // Select mode leaves the main record unchanged and only writes the link buffer.
                if ((this.executionControl.IsSelectMode == true))
                {
                    this.tableAMSezonLink17.Write();
                }
                // Delete mode removes the main record but still writes the link buffer.
                if ((this.executionControl.IsDeleteMode == true))
                {
                    this.tableSezonowe.Delete();
                    this.tableAMSezonLink17.Write();
                }
                // Lets pending application events run between records.
                this.executionControl.ApplicationEvents();
            }
            // Terminate has usually already run when the loop ended through termination. Its guard
            // then makes this call do nothing.
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
            this.executionControl.IsActive = false;
            if ((this.Visible == true))
            {
                this.Close();
            }
        }

        private void AMSezon_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Tab-flow callback. When the flow reaches the finalize parking control, focus wraps to
        /// the first selectable control. The recursive call passes 0, which matches only if
        /// recordFinalizeControl's TabIndex is 0, and it is 38. The method always reports success.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if ((this.recordFinalizeControl.TabIndex == tabIndex))
            {
                this.PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        /// <summary>
        /// KeyPreview is on, so the form receives keys before its controls. The key goes into the
        /// runtime buffer, and ProcessKeys runs without requeuing leftovers.
        /// </summary>
        private void AMSezon_KeyDown(object sender, KeyEventArgs e)
        {
            KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }

        /// <summary>
        /// Adapter with the event-handler signature, so the update events can be subscribed
        /// straight to the binding refresh.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            this.BindControls();
        }

        /// <summary>
        /// Copies the main record into the three editors and sets their read-only state. Only Rok,
        /// KRST and NrInw have editors. The M flags, IloMies and link-buffer events call this
        /// method but have nothing of their own to show.
        /// </summary>
        private void BindControls()
        {
            // Update events can fire before Run creates the execution control, and this return
            // covers that case.
            if ((this.executionControl == null))
                return;
            // Returns while RowLoadData or TaskInitialize has binding suspended.
            if ((this.executionControl.BindControls == false))
                return;
            this.ControlBox = false;
            // In select mode every editor becomes read-only. In all other modes they are editable.
            bool reflect__48 = ((this.executionControl.IsSelectMode == true));
            this.EdittableSezonowe_Rok_Rok.ReadOnly = reflect__48;
            decimal reflect__49 = ((decimal)(this.tableSezonowe.Rok.Rok));
            // Sets the editor only when its value differs, which avoids needless change
            // notifications on rebind.
            this.EdittableSezonowe_Rok_Rok.SetValueIfDifferent(reflect__49);
            bool reflect__50 = ((this.executionControl.IsSelectMode == true));
            this.EdittableSezonowe_KRST_KRST.ReadOnly = reflect__50;
            decimal reflect__51 = ((decimal)(this.tableSezonowe.KRST.KRST));
            this.EdittableSezonowe_KRST_KRST.SetValueIfDifferent(reflect__51);
            bool reflect__52 = ((this.executionControl.IsSelectMode == true));
            this.EdittableSezonowe_NrInw_S_Indeks.ReadOnly = reflect__52;
            string reflect__53 = this.tableSezonowe.NrInw.S_Indeks;
            this.EdittableSezonowe_NrInw_S_Indeks.SetTextIfDifferent(reflect__53);
            // Lets the runtime refresh its view of the focused control after the values change.
            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Records the entered editor as current. The status line is cleared only when focus really
        /// moved to a different control.
        /// </summary>
        private void EdittableSezonowe_Rok_Rok_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if ((this.executionControl.HasControlChanged() == true))
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Writes the editor back to Rok, then hands control flow to ExecutionControl.
        /// </summary>
        private void EdittableSezonowe_Rok_Rok_Validated(object sender, EventArgs e)
        {
            // The editor is copied back only when binding is on and the editor is enabled,
            // editable and changed by the user, so programmatic SetValueIfDifferent calls never
            // write to the record.
            if (((this.executionControl.BindControls == true) && (this.EdittableSezonowe_Rok_Rok.Enabled == true && (this.EdittableSezonowe_Rok_Rok.ReadOnly == false && this.EdittableSezonowe_Rok_Rok.IsUserModified == true))))
            {
                // The decimal editor value, 0..9999, is cast to int. Updates of Rok are wired to
                // Update_RokTableSezonowe, which reloads the link record for the new key.
                this.tableSezonowe.Rok.Rok = ((int)(EdittableSezonowe_Rok_Rok.Value));
            }
            // Previous and current control are recorded before ExecuteFlow, which works from both.
            this.executionControl.PreviousControl = this.EdittableSezonowe_Rok_Rok;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }

        private void EdittableSezonowe_KRST_KRST_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if ((this.executionControl.HasControlChanged() == true))
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same write-back rule as Rok, for KRST, whose editor is limited to 0..999.
        /// </summary>
        private void EdittableSezonowe_KRST_KRST_Validated(object sender, EventArgs e)
        {
            if (((this.executionControl.BindControls == true) && (this.EdittableSezonowe_KRST_KRST.Enabled == true && (this.EdittableSezonowe_KRST_KRST.ReadOnly == false && this.EdittableSezonowe_KRST_KRST.IsUserModified == true))))
            {
                this.tableSezonowe.KRST.KRST = ((int)(EdittableSezonowe_KRST_KRST.Value));
            }
            this.executionControl.PreviousControl = this.EdittableSezonowe_KRST_KRST;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }

        private void EdittableSezonowe_NrInw_S_Indeks_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if ((this.executionControl.HasControlChanged() == true))
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same write-back rule as Rok. The editor text is copied to NrInw without conversion.
        /// </summary>
        private void EdittableSezonowe_NrInw_S_Indeks_Validated(object sender, EventArgs e)
        {
            if (((this.executionControl.BindControls == true) && (this.EdittableSezonowe_NrInw_S_Indeks.Enabled == true && (this.EdittableSezonowe_NrInw_S_Indeks.ReadOnly == false && this.EdittableSezonowe_NrInw_S_Indeks.IsUserModified == true))))
            {
                this.tableSezonowe.NrInw.S_Indeks = this.EdittableSezonowe_NrInw_S_Indeks.Text;
            }
            this.executionControl.PreviousControl = this.EdittableSezonowe_NrInw_S_Indeks;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }

        /// <summary>
        /// Runs the flow from the start of the record, with no source control, only when the init
        /// parking control was not already the previous control. This avoids running the flow twice
        /// for the same validation.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if ((this.executionControl.PreviousControl != sender))
            {
                this.executionControl.PreviousControl = (Control)sender;
                this.executionControl.CurrentControl = this.ActiveControl;
                this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
            }
        }

        /// <summary>
        /// Wired in InitializeComponent, but the handler has no body. End-of-record handling goes
        /// through PerformGUI instead.
        /// </summary>
        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Command-key hook. Keys flagged by the runtime as ones to ignore go straight to the base
        /// class. All other keys are buffered and processed, and they are swallowed only when
        /// ProcessKeys returns true.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((Keyboard.IgnoreNextKey(keyData)))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            // KeyPress buffers the key. ProcessKeys(false) then handles it without requeuing any
            // leftover.
            Keyboard.KeyPress(keyData);
            if ((this.ProcessKeys(false)))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Standard designer disposal. Only the components container is disposed explicitly.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing && components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three label and editor pairs with tab order 1 to 3. Labels are excluded from tab
        /// stops. The two parking controls sit off-screen at (-500, -500), with recordInitControl
        /// at TabIndex 0 and recordFinalizeControl at 38, bracketing the editors. KeyPreview on the
        /// form makes AMSezon_KeyDown see keys before the editors.
        /// </summary>
        private void InitializeComponent()
        {
            LabelRok = new WideLabel();
            EdittableSezonowe_Rok_Rok = new NumberEditor();
            LabelKRST = new WideLabel();
            EdittableSezonowe_KRST_KRST = new NumberEditor();
            LabelNrInw = new WideLabel();
            EdittableSezonowe_NrInw_S_Indeks = new TextEditor();
            recordFinalizeControl = new CursorParkControl();
            recordInitControl = new CursorParkControl();
            SuspendLayout();
            // 
            // LabelRok
            // 
            LabelRok.AllowBreak = true;
            LabelRok.BackColor = SystemColors.ButtonFace;
            LabelRok.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            LabelRok.ForeColor = SystemColors.WindowText;
            LabelRok.Location = new Point(55, 13);
            LabelRok.Name = "LabelRok";
            LabelRok.Size = new Size(25, 13);
            LabelRok.TabIndex = 0;
            LabelRok.TabStop = false;
            LabelRok.Text = "Rok";
            // 
            // EdittableSezonowe_Rok_Rok
            // 
            EdittableSezonowe_Rok_Rok.BackColor = SystemColors.ButtonFace;
            EdittableSezonowe_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableSezonowe_Rok_Rok.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            EdittableSezonowe_Rok_Rok.ForeColor = SystemColors.WindowText;
            EdittableSezonowe_Rok_Rok.Location = new Point(85, 13);
            EdittableSezonowe_Rok_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            EdittableSezonowe_Rok_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableSezonowe_Rok_Rok.Name = "EdittableSezonowe_Rok_Rok";
            EdittableSezonowe_Rok_Rok.Size = new Size(38, 16);
            EdittableSezonowe_Rok_Rok.TabIndex = 1;
            EdittableSezonowe_Rok_Rok.TabStop = true;
            EdittableSezonowe_Rok_Rok.TextAlign = ContentAlignment.MiddleRight;
            EdittableSezonowe_Rok_Rok.Enter += EdittableSezonowe_Rok_Rok_Enter;
            EdittableSezonowe_Rok_Rok.Validated += EdittableSezonowe_Rok_Rok_Validated;
            // 
            // LabelKRST
            // 
            LabelKRST.AllowBreak = true;
            LabelKRST.BackColor = SystemColors.ButtonFace;
            LabelKRST.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            LabelKRST.ForeColor = SystemColors.WindowText;
            LabelKRST.Location = new Point(55, 39);
            LabelKRST.Name = "LabelKRST";
            LabelKRST.Size = new Size(34, 13);
            LabelKRST.TabIndex = 0;
            LabelKRST.TabStop = false;
            LabelKRST.Text = "KRST";
            // 
            // EdittableSezonowe_KRST_KRST
            // 
            EdittableSezonowe_KRST_KRST.BackColor = SystemColors.ButtonFace;
            EdittableSezonowe_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableSezonowe_KRST_KRST.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            EdittableSezonowe_KRST_KRST.ForeColor = SystemColors.WindowText;
            EdittableSezonowe_KRST_KRST.Location = new Point(94, 39);
            EdittableSezonowe_KRST_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            EdittableSezonowe_KRST_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableSezonowe_KRST_KRST.Name = "EdittableSezonowe_KRST_KRST";
            EdittableSezonowe_KRST_KRST.Size = new Size(28, 15);
            EdittableSezonowe_KRST_KRST.TabIndex = 2;
            EdittableSezonowe_KRST_KRST.TabStop = true;
            EdittableSezonowe_KRST_KRST.TextAlign = ContentAlignment.MiddleRight;
            EdittableSezonowe_KRST_KRST.Enter += EdittableSezonowe_KRST_KRST_Enter;
            EdittableSezonowe_KRST_KRST.Validated += EdittableSezonowe_KRST_KRST_Validated;
            // 
            // LabelNrInw
            // 
            LabelNrInw.AllowBreak = true;
            LabelNrInw.BackColor = SystemColors.ButtonFace;
            LabelNrInw.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            LabelNrInw.ForeColor = SystemColors.WindowText;
            LabelNrInw.Location = new Point(55, 65);
            LabelNrInw.Name = "LabelNrInw";
            LabelNrInw.Size = new Size(32, 13);
            LabelNrInw.TabIndex = 0;
            LabelNrInw.TabStop = false;
            LabelNrInw.Text = "NrInw";
            // 
            // EdittableSezonowe_NrInw_S_Indeks
            // 
            EdittableSezonowe_NrInw_S_Indeks.BackColor = SystemColors.ButtonFace;
            EdittableSezonowe_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableSezonowe_NrInw_S_Indeks.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
            EdittableSezonowe_NrInw_S_Indeks.ForeColor = SystemColors.WindowText;
            EdittableSezonowe_NrInw_S_Indeks.Location = new Point(92, 65);
            EdittableSezonowe_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
            EdittableSezonowe_NrInw_S_Indeks.Name = "EdittableSezonowe_NrInw_S_Indeks";
            EdittableSezonowe_NrInw_S_Indeks.Size = new Size(79, 16);
            EdittableSezonowe_NrInw_S_Indeks.TabIndex = 3;
            EdittableSezonowe_NrInw_S_Indeks.TabStop = true;
            EdittableSezonowe_NrInw_S_Indeks.Enter += EdittableSezonowe_NrInw_S_Indeks_Enter;
            EdittableSezonowe_NrInw_S_Indeks.Validated += EdittableSezonowe_NrInw_S_Indeks_Validated;
            // 
            // recordFinalizeControl
            // 
            recordFinalizeControl.Location = new Point(-500, -500);
            recordFinalizeControl.Name = "recordFinalizeControl";
            recordFinalizeControl.Size = new Size(10, 20);
            recordFinalizeControl.TabIndex = 38;
            recordFinalizeControl.Enter += recordFinalizeControl_Enter;
            // 
            // recordInitControl
            // 
            recordInitControl.Location = new Point(-500, -500);
            recordInitControl.Name = "recordInitControl";
            recordInitControl.Size = new Size(10, 20);
            recordInitControl.TabIndex = 0;
            // 
            // AMSezon
            // 
            AutoScroll = true;
            BackColor = SystemColors.ButtonFace;
            ClientSize = new Size(238, 179);
            Controls.Add(EdittableSezonowe_NrInw_S_Indeks);
            Controls.Add(LabelNrInw);
            Controls.Add(EdittableSezonowe_KRST_KRST);
            Controls.Add(LabelKRST);
            Controls.Add(EdittableSezonowe_Rok_Rok);
            Controls.Add(LabelRok);
            Controls.Add(recordFinalizeControl);
            Controls.Add(recordInitControl);
            ForeColor = SystemColors.WindowText;
            FormBorderStyle = FormBorderStyle.Sizable;
            KeyPreview = true;
            Location = new Point(0, 0);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(1, 1);
            Name = "AMSezon";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "AM Sezon";
            Click += AMSezon_Click;
            Shown += AMSezon_Shown;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
