/*
 * A modal WinForms form that loads one season record for the key (year, KRST, NrInw) taken from
 * parent.parent, or builds a default record when none is stored. It derives the twelve month flags
 * M1 to M12 from the parent's v_miessez12 string and counts them into IloMies. Run wires
 * ExecutionControl to InitializeForm and Terminate. InitializeForm runs InitDatabase, then
 * RowLoadData, RowInitialize, RowContent and RowFinalize, and writes the record under whichever
 * mode flags are set. Key input is buffered through Keyboard and drained by the recursive
 * ProcessKeys. Terminate tears everything down once, guarded against re-entry from OnClosed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.Main_Program;

namespace ZenteNor.KartotekaEdycja
{
    /// <summary>
    /// The form has no visible data controls, only two off-screen cursor-park controls. Those
    /// controls bracket the tab order at index 0 and index 20.
    /// </summary>
    public class KESezon_1 : Form
    {
        /// <summary>
        /// Stays null until Run creates it, which is why BindControls checks it for null. Most
        /// other members dereference it without a check, so they must only run after Run.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// Provides the parent.parent values that RowInitialize and DataInitialize read. A form
        /// built with the parameterless constructor leaves this null.
        /// </summary>
        [ParentProgram(false, true)]
        public KEKopZapiszDoKastra parent = null;
        /// <summary>
        /// Set by InitDatabase and cleared by Terminate. DataInitialize skips the query and both
        /// the read and the default branches while it is null.
        /// </summary>
        private DataEngine DataSource0tableAMSezon;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Off-screen focus targets with TabIndex 0 and 20. PerformGUI uses the second to detect
        /// that focus has passed the last field.
        /// </summary>
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;


        /// <summary>
        /// The record buffer that every read, default assignment, derivation and Write in this form
        /// goes through.
        /// </summary>
        public RalsaDex.TableAMSezon tableAMSezonLink0 = new RalsaDex.TableAMSezon();

        public KESezon_1() : base()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            RegisterFields();
        }

        /// <summary>
        /// Use this constructor (or Provide) for real runs, because the row methods read
        /// parent.parent.
        /// </summary>
        public KESezon_1(KEKopZapiszDoKastra parentControl) : base()
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }
        
        /// <summary>
        /// Hooks every field-change event of the record to BindControls. It must stay balanced with
        /// UnregisterUpdateHandlers: Run adds once, DataInitialize removes and re-adds, and
        /// Terminate removes.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableAMSezonLink0.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_KRST += new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_NrInw += new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_M1 += new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_M2 += new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_M3 += new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_M4 += new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_M5 += new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_M6 += new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_M7 += new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_M8 += new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_M9 += new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_M10 += new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_M11 += new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_M12 += new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_IloMies += new EventHandler(BindControls);
        }

        /// <summary>
        /// Removes the same sixteen subscriptions. A delegate built from the same target and method
        /// compares equal, so -= detaches the one added earlier.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableAMSezonLink0.eventUpdate_Rok -= new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_KRST -= new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_NrInw -= new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_M1 -= new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_M2 -= new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_M3 -= new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_M4 -= new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_M5 -= new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_M6 -= new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_M7 -= new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_M8 -= new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_M9 -= new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_M10 -= new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_M11 -= new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_M12 -= new EventHandler(BindControls);
            tableAMSezonLink0.eventUpdate_IloMies -= new EventHandler(BindControls);
        }
        /// <summary>
        /// Creates the FieldStack for this form and registers all sixteen record fields with it.
        /// Both constructors call it after InitializeComponent.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableAMSezonLink0.RegisterRok(reflect);
            tableAMSezonLink0.RegisterKRST(reflect);
            tableAMSezonLink0.RegisterNrInw(reflect);
            tableAMSezonLink0.RegisterM1(reflect);
            tableAMSezonLink0.RegisterM2(reflect);
            tableAMSezonLink0.RegisterM3(reflect);
            tableAMSezonLink0.RegisterM4(reflect);
            tableAMSezonLink0.RegisterM5(reflect);
            tableAMSezonLink0.RegisterM6(reflect);
            tableAMSezonLink0.RegisterM7(reflect);
            tableAMSezonLink0.RegisterM8(reflect);
            tableAMSezonLink0.RegisterM9(reflect);
            tableAMSezonLink0.RegisterM10(reflect);
            tableAMSezonLink0.RegisterM11(reflect);
            tableAMSezonLink0.RegisterM12(reflect);
            tableAMSezonLink0.RegisterIloMies(reflect);
        }
        private void ResetDirty()
        {
            tableAMSezonLink0.ResetDirty();
        }
        public static KESezon_1 Provide(KEKopZapiszDoKastra parentControl)
        {
            return new KESezon_1(parentControl);
        }
        /// <summary>
        /// The IsActive check makes a second call do nothing.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive) return;
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Runs once per loaded record. It clears FinalizeRecord so that the following RowFinalize
        /// can run again.
        /// </summary>
        public virtual void RowInitialize()
        {
            executionControl.FinalizeRecord = false;
            // Each month flag is true only when the one-character substring at positions 1 to 12
            // equals "C". For example, "CCCNNNNNNNCC" gives M1 to M3, M11 and M12 true and the
            // rest false.
            tableAMSezonLink0.M1 = Strings.StrEquals(Strings.SSubstring(parent.parent.v_miessez12, 1, 1), "C");
            tableAMSezonLink0.M2 = Strings.StrEquals(Strings.SSubstring(parent.parent.v_miessez12, 2, 1), "C");
            tableAMSezonLink0.M3 = Strings.StrEquals(Strings.SSubstring(parent.parent.v_miessez12, 3, 1), "C");
            tableAMSezonLink0.M4 = Strings.StrEquals(Strings.SSubstring(parent.parent.v_miessez12, 4, 1), "C");
            tableAMSezonLink0.M5 = Strings.StrEquals(Strings.SSubstring(parent.parent.v_miessez12, 5, 1), "C");
            tableAMSezonLink0.M6 = Strings.StrEquals(Strings.SSubstring(parent.parent.v_miessez12, 6, 1), "C");
            tableAMSezonLink0.M7 = Strings.StrEquals(Strings.SSubstring(parent.parent.v_miessez12, 7, 1), "C");
            tableAMSezonLink0.M8 = Strings.StrEquals(Strings.SSubstring(parent.parent.v_miessez12, 8, 1), "C");
            tableAMSezonLink0.M9 = Strings.StrEquals(Strings.SSubstring(parent.parent.v_miessez12, 9, 1), "C");
            tableAMSezonLink0.M10 = Strings.StrEquals(Strings.SSubstring(parent.parent.v_miessez12, 10, 1), "C");
            tableAMSezonLink0.M11 = Strings.StrEquals(Strings.SSubstring(parent.parent.v_miessez12, 11, 1), "C");
            tableAMSezonLink0.M12 = Strings.StrEquals(Strings.SSubstring(parent.parent.v_miessez12, 12, 1), "C");
            recordInitControl.Visible = false;
            // IloMies counts the true month flags, so it lies between 0 and 12. The example string
            // above gives 5.
            tableAMSezonLink0.IloMies = ((tableAMSezonLink0.M1)?1:0) + ((tableAMSezonLink0.M2)?1:0) + ((tableAMSezonLink0.M3)?1:0) + ((tableAMSezonLink0.M4)?1:0) + ((tableAMSezonLink0.M5)?1:0) + ((tableAMSezonLink0.M6)?1:0) + ((tableAMSezonLink0.M7)?1:0) + ((tableAMSezonLink0.M8)?1:0) + ((tableAMSezonLink0.M9)?1:0) + ((tableAMSezonLink0.M10)?1:0) + ((tableAMSezonLink0.M11)?1:0) + ((tableAMSezonLink0.M12)?1:0);
            ProcessKeys(true);
        }

        public virtual void RowContent()
        {
            ProcessKeys(true);
        }
        

        /// <summary>
        /// The FinalizeRecord flag makes this run once per record, so the call from Terminate after
        /// the loop's own RowFinalize returns immediately.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord) return;
            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
        }
        /// <summary>
        /// Rebuilds the query from scratch. The Cancel and Refresh keys call it again before
        /// reloading row 0.
        /// </summary>
        private void InitDatabase()
        {
            tableAMSezonLink0.SetFields("Rok,KRST,NrInw,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12,IloMies");
            tableAMSezonLink0.CreateTable();
            // The filter matches exactly one key, using the @RokMin, @KRSTMin and @NrInwMin values
            // that DataInitialize adds before ReinitSource.
            tableAMSezonLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            // Orders rows by key 1, which matters only if more than one row matches, since
            // DataInitialize reads just row 0.
            tableAMSezonLink0.SetOrder(tableAMSezonLink0.GetKey(1, true));
            DataSource0tableAMSezon = tableAMSezonLink0.GetSource();
        }


        /// <summary>
        /// Registers the update handlers before ShowDialog. The first DataInitialize unregisters
        /// them, so they must already be attached or the handler counts go out of balance.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }
        /// <summary>
        /// Teardown order: finish the record, end the task, drop the handlers, close the form, then
        /// release the data source and clear the record identity.
        /// </summary>
        public virtual void Terminate()
        {
            // Prevents re-entry. CloseForm calls Close, Close triggers OnClosed, and OnClosed
            // calls Terminate again, which then returns here.
            if (executionControl.IsTerminating) return;
            executionControl.IsTerminating = true;
            RowFinalize();
            TaskFinalize();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
            DataSource0tableAMSezon = null;
            tableAMSezonLink0.ResetIdentity();
        }

        /// <summary>
        /// Marks IsOnClosed first so that the Terminate call does not try to Close a form that is
        /// already closing.
        /// </summary>
        protected override void OnClosed(System.EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Closes only a visible form that is not already inside OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            if (Visible && !executionControl.IsOnClosed) Close();
        }
        private void KESezon_1_Click(object sender, System.EventArgs e)
        {
            // Focus the current control if form is clicked...
            if (executionControl.IsActive) executionControl.FocusCurrent();
        }

        /// <summary>
        /// Returns true only when CurrentDataRow is -1. Once a load stores RowNumber in
        /// CurrentDataRow, later calls return false, so the InitializeForm loop processes a single
        /// record.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool SuccessfulLoad;
            bool endLoop = true;
            
            // If row is out of boundaries then exit
            if (executionControl.CurrentDataRow != -1)
            if (endLoop)
            {
                executionControl.DisableKeys = false;
                return false;
            }
            // Binding stays off while the record is refilled and is turned back on before the
            // explicit BindControls calls below.
            executionControl.BindControls = false;
            SuccessfulLoad = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            if (SuccessfulLoad)
            {
                // ResetDirty sits between the two bindings so that values just loaded do not count
                // as user edits. The second BindControls runs after keys are re-enabled.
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
        /// Queries by the parent's year, KRST and NrInw and reads row 0 into the record, or fills
        /// defaults if no row matches. Both paths return true.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // The handlers are detached while the fields are assigned, so that the sixteen field
            // writes below do not each fire BindControls.
            UnregisterUpdateHandlers();
            tableAMSezonLink0.ResetIdentity();
            // Each parameter passes through the record's Prepare method for its column before
            // being bound. ReinitSource then re-runs the query with these values.
            if (DataSource0tableAMSezon != null)
            {
                DataSource0tableAMSezon.AddQuery("RokMin", tableAMSezonLink0.PrepareRok(parent.parent.PARRokS));
                DataSource0tableAMSezon.AddQuery("RokMax", tableAMSezonLink0.PrepareRok(parent.parent.PARRokS));
                DataSource0tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink0.PrepareKRST(parent.parent.PARKRST));
                DataSource0tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink0.PrepareKRST(parent.parent.PARKRST));
                DataSource0tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink0.PrepareNrInw(parent.parent.PARNrInw));
                DataSource0tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink0.PrepareNrInw(parent.parent.PARNrInw));
                DataSource0tableAMSezon.ReinitSource();
            }
            // When a row exists, its identity is read first, then every field in the same order as
            // the SetFields list.
            if (DataSource0tableAMSezon != null)
                if (DataSource0tableAMSezon.HasRow(0))
                {
                    System.Data.DataRowView row = DataSource0tableAMSezon.ReadRow(0);
                    tableAMSezonLink0.ReadIdentity(row);
                    tableAMSezonLink0.ReadRok(row);
                    tableAMSezonLink0.ReadKRST(row);
                    tableAMSezonLink0.ReadNrInw(row);
                    tableAMSezonLink0.ReadM1(row);
                    tableAMSezonLink0.ReadM2(row);
                    tableAMSezonLink0.ReadM3(row);
                    tableAMSezonLink0.ReadM4(row);
                    tableAMSezonLink0.ReadM5(row);
                    tableAMSezonLink0.ReadM6(row);
                    tableAMSezonLink0.ReadM7(row);
                    tableAMSezonLink0.ReadM8(row);
                    tableAMSezonLink0.ReadM9(row);
                    tableAMSezonLink0.ReadM10(row);
                    tableAMSezonLink0.ReadM11(row);
                    tableAMSezonLink0.ReadM12(row);
                    tableAMSezonLink0.ReadIloMies(row);
                }
                else
                {
                    // No stored row: the key comes from the parent, all months are false and the
                    // count is 0. RowInitialize then overwrites the months and the count from
                    // v_miessez12.
                    tableAMSezonLink0.ResetIdentity();
                    tableAMSezonLink0.Rok = (long)parent.parent.PARRokS;
                    tableAMSezonLink0.KRST = (long)parent.parent.PARKRST;
                    tableAMSezonLink0.NrInw = parent.parent.PARNrInw;
                    tableAMSezonLink0.M1 = false;
                    tableAMSezonLink0.M2 = false;
                    tableAMSezonLink0.M3 = false;
                    tableAMSezonLink0.M4 = false;
                    tableAMSezonLink0.M5 = false;
                    tableAMSezonLink0.M6 = false;
                    tableAMSezonLink0.M7 = false;
                    tableAMSezonLink0.M8 = false;
                    tableAMSezonLink0.M9 = false;
                    tableAMSezonLink0.M10 = false;
                    tableAMSezonLink0.M11 = false;
                    tableAMSezonLink0.M12 = false;
                    tableAMSezonLink0.IloMies = 0L;
                }
            // Reattaches the handlers that were detached at the start.
            RegisterUpdateHandlers();
            return true;
        }
        
        /// <summary>
        /// Takes one key from the buffer, handles it, then calls itself to handle the next, until
        /// the buffer is empty or keys are refused. It returns true only when a next-field key
        /// moved focus and sendKeyBack is false, which tells ProcessCmdKey the key was consumed.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            
            try
            {
                // While the form cannot accept keys, the whole buffer is discarded rather than
                // kept for later.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                executionControl.DisableKeys = true;
                string key = Keyboard.PeekKeyBuffer();
                if (String.IsNullOrEmpty(key))
                {
                    /* No key  */
                    return false;
                }
                // Peek checks for a key without consuming it, and Pool removes it. The main
                // program sees the key first, and setting key to null stops the later checks from
                // acting on it.
                key = Keyboard.PoolKeyBuffer();
                /* If main program has a key, post it */
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
                {
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    Terminate();
                    key = null;
                }
                // Cancel and View Refresh both rebuild the query and reload row 0, and terminate
                // the form when the reload returns false.
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
                {
                    InitDatabase();
                    if (!RowLoadData(0))
                    {
                        Terminate();
                    }
                    else
                    {
                        BindControls();
                    }
                    key = null;
                }
                
                if (Keyboard.IsEventKey(key, EventDefs.EventExit))
                {
                    Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
                {
                    InitDatabase();
                    if (!RowLoadData(0))
                    {
                        Terminate();
                    }
                    else
                    {
                        BindControls();
                    }
                    key = null;
                }
                // Moves focus backward only if the active control does not handle the key itself.
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl)) Keyboard.SendShiftTabKey();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    // Returns early, leaving DisableKeys reset by finally, only when focus
                    // actually moved and the caller did not ask for the key to be sent back.
                    if ((!Keyboard.AcceptsKey(key, this.ActiveControl)) && (SelectNextControl(this.ActiveControl, true, true, true, true))&&(!sendKeyBack)) { return true; }
                    key = null;
                }
                // Keys that nothing here handled go to the global handler. Whatever remains is
                // re-posted only when sendKeyBack is true, as it is from the row methods.
                key = GlobalEventHandler.HandleGlobalEvents(key);
                
                if (sendKeyBack && (key != null))
                {
                    Keyboard.SendKeys(key);
                }
            }
            finally
            {
                executionControl.DisableKeys = false;
            }
            // The recursive result is ignored, so a drained buffer still returns false from this
            // level.
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// The form's init method. It registers on the form stack, loads, processes each loaded
        /// record and writes it once for every mode flag set, then terminates, unregisters from the
        /// stack and closes.
        /// </summary>
        private void InitializeForm()
        {
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int recordPosition = 0; RowLoadData(recordPosition) ; recordPosition++)
            {
                RowInitialize();                
                RowContent();
                RowFinalize();
                // Each mode flag is tested separately, so more than one Write can happen for a
                // record if several flags are set.
                if (executionControl.IsCreateMode) tableAMSezonLink0.Write();
                
                if (executionControl.IsUpdateMode) tableAMSezonLink0.Write();
                
                if (executionControl.IsSelectMode) tableAMSezonLink0.Write();
                
                if (executionControl.IsDeleteMode) tableAMSezonLink0.Write();
                
                executionControl.ApplicationEvents();
            }
            // Terminate runs Close through CloseForm. The Close below covers a form still visible
            // after that.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            executionControl.IsActive = false;
            if (Visible) Close();
        }
        private void KESezon_1_Shown(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// When focus reaches the closing park control, the method calls itself with index 0 and
        /// selects the first control, which wraps the tab cycle. It always returns true.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            return true;
        }
        /// <summary>
        /// Buffers the key and processes it without re-sending leftover keys.
        /// </summary>
        void KESezon_1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }
        public virtual void BindControls(object sender, System.EventArgs e)
        {
            /* Matrix needs to rebind all controls */
            
            BindControls();
        }
        /// <summary>
        /// Returns early before Run and while RowLoadData has binding disabled. Otherwise it hides
        /// the window's control box and lets the runtime update the active control.
        /// </summary>
        private void BindControls()
        {
            /* Control binding is not waranted in some cases */
            if ((executionControl == null) || (!executionControl.BindControls)) return;
            /* Disable Close Window Event */
            ControlBox = false;
            /* Keyboard Navigation Ignores All Controls That ARE NOT Visible or Enabled */
            Runtime.UpdateActiveControl(this);
        }
        /// <summary>
        /// Runs the flow only when focus leaves a different control than last time, so repeated
        /// validation of the same control does not re-run it.
        /// </summary>
        private void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }
        private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
        {
        }
        /* No key is sent to parent when a child form */
        /* Intercepts special key execution - this disables this forms event key */
        /* processing.                                                           */
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys that the keyboard layer marks to ignore go straight to the base form. Other
            // keys are buffered and go to the base form only when ProcessKeys does not consume
            // them.
            if (Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
        
        /* Dispose of components when form is not needed - prevent memory leaks */
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both park controls sit at (-500, -500), so they can take focus without being seen.
        /// KeyPreview lets the form see keys before the focused control.
        /// </summary>
        private void InitializeComponent()
        {
            this.recordFinalizeControl = new CursorParkControl();
            this.recordInitControl = new CursorParkControl();
            this.SuspendLayout();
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
            // KESezon_1
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(0, 39);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 130);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "KESezon_1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Sezon";
            this.Click += new System.EventHandler(this.KESezon_1_Click);
            this.Shown += new System.EventHandler(this.KESezon_1_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
