/*
 * Runs a modal form that walks the records matching the parent's year, KRST and, optionally,
 * inventory number, and for each row writes the parent's new KRST and inventory number into the
 * record before inserting, updating or deleting it according to the execution mode. Run builds the
 * ExecutionControl, registering InitializeForm as its form-init method and Terminate as its
 * terminate method, and shows the dialog. InitializeForm opens the query and repeats RowLoadData,
 * RowInitialize, RowContent and RowFinalize until no row loads. Keys from KeyDown and
 * ProcessCmdKey go into the shared Keyboard buffer, which ProcessKeys drains. Terminate can be
 * reached from the loop's end, key events, PerformGUI or closing the form, and it tears down once,
 * guarded by IsTerminating.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.Main_Program;

namespace ZenteNor.Zmiana_nr_inwentarzowego
{

    public class RozKosz : Form
    {
        /// <summary>
        /// Created in Run and null until then; BindControls is the only member here that checks it
        /// for null.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built in RegisterFields and handed to the table's Register methods for Rok, KRST and
        /// NrInw.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Source of the filter values vRok, v_Z_KRST and v_Z_NrInv, and of the new values
        /// v_NA_KRST and v_NA_NrInv written in RowFinalize.
        /// </summary>
        [ParentProgram(managedFlow:false, passParams:true)]
        public Zmiana_nr_inwentarzowego parent;

        public TableAMRozKosz tableAMRozKosz = new TableAMRozKosz();
        /// <summary>
        /// Null until InitDatabase and again after Terminate; DataInitialize treats null as "no
        /// row".
        /// </summary>
        public DataEngine DataSourcetableAMRozKosz;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read-only display of the value from Runtime.IterCount, refreshed by BindControls.
        /// </summary>
        public NumberEditor EditEmpty_Name;
        /// <summary>
        /// Off-screen controls with TabIndex 0 and 5 that bracket the tab order; tabbing onto
        /// recordFinalizeControl makes PerformGUI advance to the next row.
        /// </summary>
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;

        /// <summary>
        /// Leaves parent unset, while InitDatabase and RowFinalize read from parent; Provide uses
        /// the other constructor.
        /// </summary>
        public RozKosz()
        {
            // The InitializeComponent() call is required for Windows Forms designer support.
            InitializeComponent();

            RegisterFields();

        }
        public RozKosz(Zmiana_nr_inwentarzowego parentControl)
        {
            // The InitializeComponent() call is required for Windows Forms designer support.
            InitializeComponent();

            this.parent = parentControl;

            RegisterFields();

        }

        /// <summary>
        /// Routes change events of the three fields to BindControls; each registration is undone by
        /// UnregisterUpdateHandlers, which DataInitialize calls before it reads fields.
        /// </summary>
        private void RegisterUpdateHandlers()
        {

            this.tableAMRozKosz.Rok.eventUpdate_Rok               += this.BindControls;
            this.tableAMRozKosz.KRST.eventUpdate_KRST             += this.BindControls;
            this.tableAMRozKosz.NrInw.eventUpdate_S_Indeks        += this.BindControls;
  
        }

        private void UnregisterUpdateHandlers()
        {

            this.tableAMRozKosz.Rok.eventUpdate_Rok               -= this.BindControls;
            this.tableAMRozKosz.KRST.eventUpdate_KRST             -= this.BindControls;
            this.tableAMRozKosz.NrInw.eventUpdate_S_Indeks        -= this.BindControls;
  
        }

        private void RegisterFields()
        {

            this.reflect = new FieldStack(this);

            this.tableAMRozKosz.RegisterRok(this.reflect);
            this.tableAMRozKosz.RegisterKRST(this.reflect);
            this.tableAMRozKosz.RegisterNrInw(this.reflect);

        }


        /// <summary>
        /// Called after each load, so values just read from the row are not treated as edits.
        /// </summary>
        private void ResetDirty()
        {
            this.tableAMRozKosz.ResetDirty       ();
        }

        public static RozKosz Provide(Zmiana_nr_inwentarzowego parentControl)
        {
            
            RozKosz result = new RozKosz(parentControl);

            return result;
            
        }

        /// <summary>
        /// Clears IsActive once and returns at once when it is already cleared.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!this.executionControl.IsActive) { return; }
                    
            this.executionControl.IsActive = false;
                            
        }

        /// <summary>
        /// Clearing FinalizeRecord re-arms RowFinalize for this row; recordInitControl stays hidden
        /// until PerformGUI shows it at the row's end.
        /// </summary>
        public virtual void RowInitialize()
        {

            this.recordInitControl.Visible = false;

            this.executionControl.FinalizeRecord = false;

            this.ProcessKeys(true);

        }

        public virtual void RowContent()
        {

            this.ProcessKeys(true);

        }

        /// <summary>
        /// The FinalizeRecord flag limits this to one run per row: for row 0, RowInitialize sets it
        /// false, this call sets it true and assigns the values, and the later call from Terminate
        /// sees true and returns without assigning again.
        /// </summary>
        public virtual void RowFinalize()
        {

            if (this.executionControl.FinalizeRecord) { return; }

            this.executionControl.FinalizeRecord = true;

            this.tableAMRozKosz.KRST.KRST = this.parent.v_NA_KRST;

            this.tableAMRozKosz.NrInw.S_Indeks = this.parent.v_NA_NrInv;

            this.ProcessKeys(true);

        }

        /// <summary>
        /// Order matters: fields and table are set up before the filter and sort, and parameters
        /// are bound only once a source exists.
        /// </summary>
        private void InitDatabase()
        {

            this.executionControl.RestoreCurrentMode();

            this.tableAMRozKosz.SetFields("Rok,KRST,NrInw,Miesiac,SyZak,SyStan,NrKol");

            this.tableAMRozKosz.CreateTable();
            // When @NrInwMinOption equals 1 the NrInw test is bypassed, so only Rok and KRST
            // restrict the rows.
            this.tableAMRozKosz.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            // A custom sort from the execution control takes precedence over the table key from
            // GetKey.
            this.tableAMRozKosz.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort 
            : this.tableAMRozKosz.GetKey(4, true));

            this.DataSourcetableAMRozKosz = this.tableAMRozKosz.GetSource();
            
            // If GetSource returns null, no parameters are bound, and DataInitialize later returns
            // false, so the row loop ends at row 0.
            if (this.DataSourcetableAMRozKosz != null)

            {

                this.DataSourcetableAMRozKosz.AddQuery("RokMin"     , this.tableAMRozKosz.PrepareRok(this.parent.vRok));
                this.DataSourcetableAMRozKosz.AddQuery("RokMax"     , this.tableAMRozKosz.PrepareRok(this.parent.vRok));
                this.DataSourcetableAMRozKosz.AddQuery("KRSTMin"    , this.tableAMRozKosz.PrepareKRST(this.parent.v_Z_KRST));
                this.DataSourcetableAMRozKosz.AddQuery("KRSTMax"    , this.tableAMRozKosz.PrepareKRST(this.parent.v_Z_KRST));
                this.DataSourcetableAMRozKosz.AddOption("NrInwMin"  , this.tableAMRozKosz.PrepareNrInw(this.parent.v_Z_NrInv));
                this.DataSourcetableAMRozKosz.AddOption("NrInwMax"  , this.tableAMRozKosz.PrepareNrInw(this.parent.v_Z_NrInv));

                this.DataSourcetableAMRozKosz.InitSource();

            }

        }

        /// <summary>
        /// Update handlers are hooked before ShowDialog so field changes made during the dialog
        /// rebind the display.
        /// </summary>
        public virtual void Run()
        {

            this.executionControl = new ExecutionControl('M', true, true, true, true);
            this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
            this.executionControl.FormInitMethod = this.InitializeForm;
            this.executionControl.TerminateMethod = this.Terminate;

            this.RegisterUpdateHandlers();

            this.executionControl.ShowDialog(this);

        }

        /// <summary>
        /// The IsTerminating guard turns every later call into a no-op, which matters because
        /// CloseForm leads to Close, then OnClosed, then Terminate again.
        /// </summary>
        public virtual void Terminate()
        {

            if (this.executionControl.IsTerminating) { return; }

            this.executionControl.IsTerminating = true;

             this.RowFinalize();

            this.TaskFinalize();

            this.executionControl.IsActive = false;

            this.UnregisterUpdateHandlers();

            this.CloseForm();

            this.DataSourcetableAMRozKosz = null;
            this.tableAMRozKosz.ResetIdentity()       ;

        }

        /// <summary>
        /// IsOnClosed is set before Terminate so that CloseForm, called from Terminate, does not
        /// call Close on a form that is already closing.
        /// </summary>
        protected override void OnClosed(System.EventArgs e)
        {

            this.executionControl.IsOnClosed = true;

            this.Terminate();

            Runtime.FocusParent(this);

            base.OnClosed(e);

        }

        /// <summary>
        /// Calls Close only while the form is visible and not already inside OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {

            if (this.Visible && !this.executionControl.IsOnClosed)

            {

                this.Close();

            }

        }

        private void RozKosz_Click(object sender, EventArgs e)
        {

            if (this.executionControl.IsActive)

            {

                this.executionControl.FocusCurrent();

            }

        }

        /// <summary>
        /// Keys and binding stay off while DataInitialize fills the fields. On success it binds,
        /// resets dirty flags, re-enables keys and binds again; a false result is what callers
        /// treat as the end of the data.
        /// </summary>
        public virtual bool RowLoadData (int RowNumber)
        {

            this.executionControl.DisableKeys = true;

            this.executionControl.BindControls = false;

            bool dataInitialize = this.DataInitialize(RowNumber);

            this.executionControl.CurrentDataRow = RowNumber;

            bool iterOverflow = false;

            this.executionControl.BindControls = true;

            if (dataInitialize && !iterOverflow)

            {

                this.BindControls();
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                this.BindControls();

                return true;

            }

            

            this.ResetDirty();
            this.executionControl.DisableKeys = false;


            return false;

        }

        /// <summary>
        /// Update handlers are detached so that reading fields does not fire BindControls mid-load;
        /// every return path hooks them again. In create mode no row is read: the fields are
        /// blanked to 0, 0 and "" and the result is true.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {

            this.UnregisterUpdateHandlers();

            if (!this.executionControl.IsCreateMode)

            {

                this.tableAMRozKosz.ResetIdentity();

                if (this.DataSourcetableAMRozKosz == null)
                {

                    this.RegisterUpdateHandlers();
                    return false;

                }

                if (!this.DataSourcetableAMRozKosz.HasRow(RowNumber))

                {

                    this.RegisterUpdateHandlers();
                    return false;

                }

                DataRowView current = this.DataSourcetableAMRozKosz.ReadRow(RowNumber);

                this.tableAMRozKosz.ReadIdentity(current);

                this.tableAMRozKosz.ReadRok(current);
                this.tableAMRozKosz.ReadKRST(current);
                this.tableAMRozKosz.ReadNrInw(current);

            }

            else

            {

                this.tableAMRozKosz.ResetIdentity();

                this.tableAMRozKosz.Rok.Rok = 0;
                this.tableAMRozKosz.KRST.KRST = 0;
                this.tableAMRozKosz.NrInw.S_Indeks = "";

            }

            this.RegisterUpdateHandlers();

            return true;

        }
        /// <summary>
        /// Handles one buffered key per call, then calls itself after the finally block, so it
        /// repeats until the buffer is empty or CanAcceptKeys refuses and clears it. With "A" and
        /// "B" queued, the first call takes A, the second takes B, and the third finds the buffer
        /// empty and returns false.
        /// </summary>
        public virtual bool ProcessKeys (bool sendKeyBack)
        {

            try
            {

            if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
            {
                
                Keyboard.KeyClear();
                return false;

            }
            this.executionControl.DisableKeys = true;

            string activeKey = Keyboard.PeekKeyBuffer();
            
            if (String.IsNullOrEmpty(activeKey)) { return false; }
            
            activeKey = Keyboard.PoolKeyBuffer();

            // The main program gets the first chance at each key; if it consumes the key, the key
            // is nulled and none of the checks below match.
            if (Main_Program.Main_Program.This.ProcessKeys(activeKey, this))
            {

                activeKey = null;

            }

            if (Keyboard.IsEventKey(activeKey, EventDefs.EventClose))
            {

                this.Terminate();
                activeKey = null;

            }

            // Cancel and refresh both re-run the query and reload from row 0, and end the form if
            // no row loads.
            if (Keyboard.IsEventKey(activeKey, EventDefs.EventCancel))
            {

                this.InitDatabase();

                if (this.RowLoadData(0)) {

                    this.BindControls();

                } else {
                    
                    this.Terminate(); }

                activeKey = null;

            }

            if (Keyboard.IsEventKey(activeKey, EventDefs.EventExit))
            {

                this.Terminate();
                activeKey = null;

            }

            if (Keyboard.IsEventKey(activeKey, EventDefs.EventViewRefresh))
            {

                this.InitDatabase();

                if (this.RowLoadData(0)) {

                    this.BindControls();

                } else {
                    
                    this.Terminate(); }

                activeKey = null;

            }

            // Shift-Tab is sent only when the active control does not take the key itself.
            if (Keyboard.IsEventKey(activeKey, EventDefs.EventPreviousField))
            {

                if (!Keyboard.AcceptsKey(activeKey, this.ActiveControl)) {

                    Keyboard.SendShiftTabKey();

                }

                activeKey = null;

            }

            if (Keyboard.IsEventKey(activeKey, EventDefs.EventNextField)) {

                if (!Keyboard.AcceptsKey(activeKey, this.ActiveControl)) {

                    // This is the only path that returns true: focus moved and the key is not to
                    // be resent, which ProcessCmdKey reports as handled.
                    if (this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack) { return true; } }

                activeKey = null;

            }

            // Any key still left goes to the global handler, and what survives is re-sent only
            // when sendKeyBack is set; the row steps pass true, while KeyDown and ProcessCmdKey
            // pass false.
            activeKey = GlobalEventHandler.HandleGlobalEvents(activeKey);

            if (sendKeyBack && activeKey != null)

            {

                Keyboard.SendKeys(activeKey);

            }

            }

            finally

            {

                // Re-enables keys on every exit, including the early returns inside the try block.
                this.executionControl.DisableKeys = false;

            }

            this.ProcessKeys(sendKeyBack);   
 
           return false;

        }

        /// <summary>
        /// Puts the execution control on FormStack for the life of the loop. Each loaded row is
        /// initialized, finalized and then inserted, updated or deleted according to the mode
        /// flags, and ApplicationEvents runs once per row. After the last row the form terminates,
        /// leaves the stack and closes if it is still visible.
        /// </summary>
        private void InitializeForm()
        {

            FormStack.Stack.Add(this.executionControl);
                        
            this.InitDatabase();
              
             for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)              
             {
             
            this.RowInitialize();
            this.RowContent();
            this.RowFinalize();
            
            if (this.executionControl.IsCreateMode)
            {
            
            this.tableAMRozKosz.Insert       ();
            
            }
            
            if (this.executionControl.IsUpdateMode)
            {
            
            this.tableAMRozKosz.Update       ();
            
            }
            
            if (this.executionControl.IsDeleteMode)
            {
            
            this.tableAMRozKosz.Delete       ();
            
            }
            
            this.executionControl.ApplicationEvents();         
            
            }
            
            this.Terminate();
            
            FormStack.Stack.Remove(this.executionControl);
            this.executionControl.IsActive = false;
            
            if (this.Visible) { this.Close(); }

        }

        private void RozKosz_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Acts only when the tab index equals recordFinalizeControl's (5). It shows
        /// recordInitControl again and loads CurrentDataRow + 1; for example, when on row 2 it
        /// loads row 3, and if that fails it terminates. It returns true in every case.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
               if (tabIndex == this.recordFinalizeControl.TabIndex)
               {
                   this.recordInitControl.Visible = true;
                   this.executionControl.CurrentControl = this.recordInitControl;

                    this.SelectNextControl(this, true, true, true, true);

                    if (!this.RowLoadData(this.executionControl.CurrentDataRow + 1))
                    {
                        this.Terminate();
                    }

               }

               return true;

        }

        /// <summary>
        /// Queues the key and drains the buffer without re-sending leftovers.
        /// </summary>
        private void RozKosz_KeyDown(object sender, KeyEventArgs e)
        {

            Keyboard.KeyPut(e.KeyData);

            this.ProcessKeys(false);

        }
        public virtual void BindControls (object sender, EventArgs e)
        {
            this.BindControls();

        }
        /// <summary>
        /// Does nothing while there is no execution control or while RowLoadData has binding
        /// switched off; otherwise it hides the control box and shows the Runtime.IterCount value.
        /// </summary>
        private void BindControls ()
        {

            if (this.executionControl == null || !this.executionControl.BindControls)
            {
            return;
            }
                                      
            ControlBox                                      = false;
            
            decimal                               v_Empty_Name                 = Runtime.IterCount(this, 0);
            this.EditEmpty_Name                         .SetValueIfDifferent(                  v_Empty_Name);
            
            Runtime.UpdateActiveControl( this );
                
        }

        /// <summary>
        /// The status message is cleared only when HasControlChanged reports a new control.
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, EventArgs e)
        {

            this.executionControl.CurrentControl = (Control)sender;

           if (this.executionControl.HasControlChanged())
           {

            FormStack.Stack.MainHandlers.SetStatusMessage("");

        }
        }

        /// <summary>
        /// PreviousControl and CurrentControl are updated before ExecuteFlow so the flow sees the
        /// move from this editor to the newly active control.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, EventArgs e)
        {

            this.executionControl.PreviousControl = this.EditEmpty_Name;
            this.executionControl.CurrentControl  = this.ActiveControl;
            
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);

        }
    
        /// <summary>
        /// Skipped when PreviousControl is already this control, so a repeated validation does not
        /// run the flow twice.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {

            if (this.executionControl.PreviousControl != sender)
            {
            
                this.executionControl.PreviousControl = (Control)sender;
                this.executionControl.CurrentControl  = this.ActiveControl;

                this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
           

            }

        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keys flagged by IgnoreNextKey go straight to the base class. Others are queued and
        /// drained, and a true result stops the base class from handling the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Keyboard.IgnoreNextKey(keyData))

            {

                return base.ProcessCmdKey(ref msg, keyData);

            }

            Keyboard.KeyPress(keyData);


           if (this.ProcessKeys(false)) { return true; }

            return base.ProcessCmdKey(ref msg, keyData);


        }

        protected override void Dispose(bool disposing)
        {

            if (disposing && this.components != null)
            {

                this.components.Dispose();

            }

            base.Dispose(disposing);

        }

        /// <summary>
        /// The four ints in Maximum are decimal's low, middle, high and flags words, giving 2·2^32
        /// + 1410065407 = 9,999,999,999. KeyPreview lets the form see keys before its child
        /// controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.EditEmpty_Name = new NumberEditor();
            this.recordFinalizeControl = new CursorParkControl();
            this.recordInitControl = new CursorParkControl();
            this.SuspendLayout();
            // 
            // EditEmpty_Name
            // 
            this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name.Location = new System.Drawing.Point(5, 0);
            this.EditEmpty_Name.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.EditEmpty_Name.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            this.EditEmpty_Name.Size = new System.Drawing.Size(50, 13);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 5;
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
            this.ClientSize = new System.Drawing.Size(70, 39);
            this.Controls.Add(this.EditEmpty_Name);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 169);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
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
