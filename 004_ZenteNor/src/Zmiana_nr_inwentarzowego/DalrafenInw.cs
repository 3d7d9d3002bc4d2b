/*
 * A dialog form that walks the table rows whose Rok and KRST match the parent's vRok and v_Z_KRST,
 * optionally narrowed to the parent's v_Z_NrInv. For each row it writes the parent's v_NA_KRST and
 * v_NA_NrInv into the row, then inserts, updates or deletes it according to the execution mode.
 * Run builds the shared executionControl and shows the dialog, and InitializeForm then runs
 * InitDatabase and loops RowLoadData, RowInitialize, RowContent and RowFinalize until no row
 * loads. Keyboard input from ProcessCmdKey and KeyDown is buffered and drained by ProcessKeys. The
 * flags on executionControl (DisableKeys, BindControls, FinalizeRecord, IsTerminating, IsOnClosed)
 * coordinate these paths.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.Main_Program;

namespace ZenteNor.Zmiana_nr_inwentarzowego
{
    /// <remarks>
    /// Class DalrafenInw.
    /// </remarks>
    public class DalrafenInw : Form
    {
        /// <summary>
        /// Created only in Run; apart from BindControls, members dereference it without a null
        /// check, so Run must come before any of them.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;

        /// <summary>
        /// Built by RegisterFields in both constructors; the table's Rok, KRST and NrInw fields are
        /// registered with it.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;

        /// <summary>
        /// Owning control.
        /// </summary>
        [ParentProgram(false, true)]
        public Zmiana_nr_inwentarzowego parent;

        /// <summary>
        /// Assigned by InitDatabase and cleared by Terminate; DataInitialize treats null as having
        /// no rows.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableDalrafenInw;
        private System.ComponentModel.IContainer components;
        public KMPRuntime.UI.NumberEditor EditEmpty_Name;
        public KMPRuntime.UI.CursorParkControl recordInitControl;
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
        /// <summary>
        /// Holds the current row's field values; their update events are routed to BindControls
        /// while handlers are registered.
        /// </summary>
        public TableDalrafenInw tableDalrafenInw = new TableDalrafenInw();

        public DalrafenInw()
        {
            InitializeComponent();
            RegisterFields();
        }

        /// <summary>
        /// InitDatabase and RowFinalize read the parent's fields, so only forms built through this
        /// constructor (or Provide) can run; the parameterless one leaves parent null.
        /// </summary>
        public DalrafenInw(Zmiana_nr_inwentarzowego parentControl)
        {
            InitializeComponent();

            this.parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Attached in Run and after each DataInitialize, so any later field change rebinds the
        /// controls.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            this.tableDalrafenInw.Rok.eventUpdate_Rok += new System.EventHandler( this.BindControls );
            this.tableDalrafenInw.KRST.eventUpdate_KRST += new System.EventHandler( this.BindControls );
            this.tableDalrafenInw.NrInw.eventUpdate_S_Indeks += new System.EventHandler( this.BindControls );
        }

        /// <summary>
        /// Detached while DataInitialize writes field values, so loading a row does not trigger a
        /// rebind for every field.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            this.tableDalrafenInw.Rok.eventUpdate_Rok -= new System.EventHandler( this.BindControls );
            this.tableDalrafenInw.KRST.eventUpdate_KRST -= new System.EventHandler( this.BindControls );
            this.tableDalrafenInw.NrInw.eventUpdate_S_Indeks -= new System.EventHandler( this.BindControls );
        }

        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);

            this.tableDalrafenInw.RegisterRok( reflect );
            this.tableDalrafenInw.RegisterKRST( reflect );
            this.tableDalrafenInw.RegisterNrInw( reflect );
        }

        private void ResetDirty()
        {
            tableDalrafenInw.ResetDirty();
        }

        public static DalrafenInw Provide( Zmiana_nr_inwentarzowego parentControl )
        {
            DalrafenInw DalrafenInwControl = new DalrafenInw(parentControl);
            return DalrafenInwControl;
        }

        /// <summary>Finally</summary>
        public virtual void TaskFinalize()
        {
            if( ! executionControl.IsActive )
            {
                return;
            }

            executionControl.IsActive = false;
        }

        /// <summary>OnRecordInit</summary>
        public virtual void RowInitialize()
        {
            // Clearing FinalizeRecord re-arms RowFinalize for the newly loaded row.
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }

        /// <summary>OnRecordContent</summary>
        public virtual void RowContent()
        {
            ProcessKeys(true);
        }

        /// <summary>OnRecordFinalize</summary>
        public virtual void RowFinalize()
        {
            // RowFinalize is reached from the row loop and again from Terminate; the flag makes it
            // apply once per row, so Terminate's call after the loop's call returns here.
            if( executionControl.FinalizeRecord )
            {
                return;
            }

            executionControl.FinalizeRecord = true;
            // The parent's new KRST and inventory number overwrite the loaded values before
            // InitializeForm writes the row back.
            tableDalrafenInw.KRST.KRST = parent.v_NA_KRST;
            tableDalrafenInw.NrInw.S_Indeks = parent.v_NA_NrInv;
            ProcessKeys(true);
        }

        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableDalrafenInw.SetFields( "Rok,KRST,NrInw,Mies,SyPoSpis,NrDalrafen,LpDalrafen,SyZak,SyStan,SyMod" );
            tableDalrafenInw.CreateTable();
            // A row qualifies when Rok and KRST equal the bound parameters; when @NrInwMinOption
            // is 1 the NrInw test is skipped and any NrInw passes.
            tableDalrafenInw.SetWhereFilter( "(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))" );

            if( executionControl.IsCustomSort )
            {
                tableDalrafenInw.SetOrder( executionControl.CustomSort );
            }
            else
            {
                // Without a custom sort the order comes from the table's key 1.
                tableDalrafenInw.SetOrder( tableDalrafenInw.GetKey(1, true) );
            }

            DataSourcetableDalrafenInw = tableDalrafenInw.GetSource();
            // When no source is returned, no parameters are bound, and DataInitialize later
            // returns false for row 0, so the row loop does no work.
            if( DataSourcetableDalrafenInw != null )
            {
                DataSourcetableDalrafenInw.AddQuery( "RokMin", tableDalrafenInw.PrepareRok(parent.vRok) );
                DataSourcetableDalrafenInw.AddQuery( "RokMax", tableDalrafenInw.PrepareRok(parent.vRok) );
                DataSourcetableDalrafenInw.AddQuery( "KRSTMin", tableDalrafenInw.PrepareKRST(parent.v_Z_KRST) );
                DataSourcetableDalrafenInw.AddQuery( "KRSTMax", tableDalrafenInw.PrepareKRST(parent.v_Z_KRST) );
                DataSourcetableDalrafenInw.AddOption( "NrInwMin", tableDalrafenInw.PrepareNrInw(parent.v_Z_NrInv) );
                DataSourcetableDalrafenInw.AddOption( "NrInwMax", tableDalrafenInw.PrepareNrInw(parent.v_Z_NrInv) );

                DataSourcetableDalrafenInw.InitSource();
            }
        }

        /// <summary>TaskMainLine</summary>
        public virtual void Run()
        {
            // The flow, form-init and terminate delegates and the update handlers are all set up
            // before ShowDialog is called.
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl( PerformGUI );

            executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod( InitializeForm );

            executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod( Terminate );

            RegisterUpdateHandlers();
            executionControl.ShowDialog( this );
        }

        /// <summary>Terminate</summary>
        public virtual void Terminate()
        {
            // Terminate can be re-entered: CloseForm calls Close, which raises OnClosed, which
            // calls Terminate again, and this flag returns that inner call at once.
            if( executionControl.IsTerminating )
            {
                return;
            }

            executionControl.IsTerminating = true;
            // The pending row is finalized before the task is marked inactive and the handlers are
            // detached.
            RowFinalize();
            TaskFinalize();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            this.CloseForm();
            DataSourcetableDalrafenInw = null;
            tableDalrafenInw.ResetIdentity();
        }

        /// <summary>
        /// Raises the Closed event.
        /// </summary>
        protected override void OnClosed( EventArgs e )
        {
            // Setting IsOnClosed first stops CloseForm from calling Close on a form that is
            // already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);

            base.OnClosed( e );
        }

        public virtual void CloseForm()
        {
            if( Visible && ! executionControl.IsOnClosed )
            {
                Close();
            }
        }

        private void DalrafenInw_Click( object sender, EventArgs e )
        {
            if( executionControl.IsActive )
            {
                executionControl.FocusCurrent();
            }
        }

        public virtual bool RowLoadData( int RowNumber )
        {
            // Keys stay disabled and binding stays off while the row is read, so field writes
            // neither rebind nor process keys.
            executionControl.DisableKeys = true;
            executionControl.BindControls = false;
            bool IsValidData = DataInitialize(RowNumber);
            // Recorded even when the read fails; PerformGUI adds one to it to fetch the next row.
            executionControl.CurrentDataRow = RowNumber;
            bool EOF = false;

            executionControl.BindControls = true;
            // EOF is never set, so the result depends only on IsValidData.
            if( IsValidData && ! EOF )
            {
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                BindControls();
                return (true);
            }

            ResetDirty();
            executionControl.DisableKeys = false;
            return (false);
        }

        private bool DataInitialize( int RowNumber )
        {
            UnregisterUpdateHandlers();

            // In create mode no row is read: the fields are blanked and the method returns true
            // for any row number.
            if( ! executionControl.IsCreateMode )
            {
                tableDalrafenInw.ResetIdentity();
                if ( DataSourcetableDalrafenInw == null )
                {
                    RegisterUpdateHandlers();
                    return ( false );
                }
                // A row number past the end ends the row loop; with three matching rows, rows 0 to
                // 2 load and RowLoadData(3) returns false.
                if( ! this.DataSourcetableDalrafenInw.HasRow( RowNumber ) )
                {
                    RegisterUpdateHandlers();
                    return ( false );
                }
                System.Data.DataRowView TableEntry;

                TableEntry = this.DataSourcetableDalrafenInw.ReadRow(RowNumber);
                // Identity is read before the fields, so Update and Delete later act on the row
                // that was read.
                tableDalrafenInw.ReadIdentity( TableEntry );
                tableDalrafenInw.ReadRok( TableEntry );
                tableDalrafenInw.ReadKRST( TableEntry );
                tableDalrafenInw.ReadNrInw( TableEntry );
            }
            else
            {
                tableDalrafenInw.ResetIdentity();
                tableDalrafenInw.Rok.Rok = 0;
                tableDalrafenInw.KRST.KRST = 0;
                tableDalrafenInw.NrInw.S_Indeks = "";
            }

            RegisterUpdateHandlers();

            return ( true );
        }

        public virtual bool ProcessKeys( bool sendKeyBack )
        {
            try
            {
                // When keys cannot be accepted, the whole buffer is cleared instead of being left
                // for later.
                if( ! executionControl.CanAcceptKeys( this, recordInitControl ) )
                {
                    Keyboard.KeyClear();
                    return ( false );
                }

                executionControl.DisableKeys = true;
                string Key = Keyboard.PeekKeyBuffer();

                if( String.IsNullOrEmpty( Key ) )
                {
                    // An empty buffer ends the recursion at the end of this method; the finally
                    // block still re-enables keys.
                    return( false );
                }

                Key = Keyboard.PoolKeyBuffer();

                // The main program gets first chance at the key; Key becomes null once something
                // handles it, and that null is what the later checks and the send-back see.
                if( Main_Program.Main_Program.This.ProcessKeys( Key, this) )
                {
                    Key = null;
                }

                if( Keyboard.IsEventKey(Key, EventDefs.EventClose) )
                {
                    Terminate();
                    Key = null;
                }

                if( Keyboard.IsEventKey(Key, EventDefs.EventCancel) )
                {
                    // Cancel and refresh both rebuild the query and reload from row 0, and the
                    // form terminates if no row is left.
                    InitDatabase();
                    if( RowLoadData( 0 ) )
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    Key = null;
                }

                if( Keyboard.IsEventKey(Key, EventDefs.EventExit) )
                {
                    Terminate();
                    Key = null;
                }

                if( Keyboard.IsEventKey(Key, EventDefs.EventViewRefresh) )
                {
                    InitDatabase();
                    if( RowLoadData( 0 ) )
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    Key = null;
                }

                if( Keyboard.IsEventKey(Key, EventDefs.EventPreviousField) )
                {
                    // Shift+Tab is sent only when the active control does not take the key itself.
                    if( ! Keyboard.AcceptsKey(Key, this.ActiveControl) )
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    Key = null;
                }

                if( Keyboard.IsEventKey(Key, EventDefs.EventNextField) )
                {
                    if( ! Keyboard.AcceptsKey(Key, this.ActiveControl) )
                    {
                        // True is returned only when focus moved and the key is not sent back;
                        // ProcessCmdKey then reports the key as handled and no further buffered
                        // keys are drained.
                        if( this.SelectNextControl(this.ActiveControl, true, true, true, true) && ! sendKeyBack )
                        {
                            return ( true );
                        }
                    }
                    Key = null;
                }

                // Any key still unhandled goes to the global handlers, and whatever they return is
                // re-sent only when sendKeyBack is true.
                Key = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(Key);
                if( sendKeyBack && Key != null )
                {
                    KMPRuntime.Lang.Keyboard.SendKeys( Key );
                }
            }
            finally
            {
                executionControl.DisableKeys = false;
            }

            // Recursing drains the next buffered key; it stops when the buffer is empty or keys
            // cannot be accepted.
            ProcessKeys( sendKeyBack );
            return ( false );
        }

        private void InitializeForm()
        {
            FormStack.Stack.Add( executionControl );
            InitDatabase();

            // RowLoadData both loads the row and decides whether the loop continues, so the loop
            // stops at the first row that fails to load.
            for( int RowCount = 0; RowLoadData(RowCount); RowCount++ )
            {
                RowInitialize();
                RowContent();
                RowFinalize();

                // The three mode checks are independent tests, each applying its write to the
                // finalized row.
                if( executionControl.IsCreateMode )
                {
                    tableDalrafenInw.Insert();
                }

                if( executionControl.IsUpdateMode )
                {
                    tableDalrafenInw.Update();
                }

                if( executionControl.IsDeleteMode )
                {
                    tableDalrafenInw.Delete();
                }

                // Pending application events are processed between rows.
                executionControl.ApplicationEvents();
            }

            // Once rows run out the task terminates and leaves the form stack, closing the form if
            // it is still visible.
            Terminate();
            FormStack.Stack.Remove( executionControl );
            executionControl.IsActive = false;
            if( this.Visible )
            {
                this.Close();
            }
        }

        public virtual bool PerformGUI( int tabIndex, bool direction, bool keyboard )
        {
            // Reaching the off-screen finalize control (TabIndex 5) ends the current record: focus
            // moves back to the init control (TabIndex 0) and the next row is loaded, or the form
            // terminates when none is left.
            if( tabIndex == recordFinalizeControl.TabIndex )
            {
                recordInitControl.Visible = true;
                executionControl.CurrentControl = recordInitControl;
                this.SelectNextControl( this, true, true, true, true );
                if( ! RowLoadData( executionControl.CurrentDataRow + 1 ) )
                {
                    Terminate();
                }
            }

            return ( true );
        }

        private void DalrafenInw_Shown( object sender, EventArgs e )
        {
        }

        private void DalrafenInw_KeyDown( object sender, KeyEventArgs e )
        {
            // With KeyPreview on, the form sees the key before its controls; the key is buffered
            // and drained with sendKeyBack false.
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }

        private void BindControls()
        {
            // Binding is skipped before Run and while RowLoadData has it turned off.
            if (this.executionControl == null || ! executionControl.BindControls )
            {
                return;
            }
            ControlBox = false;

            // The read-only number field shows the current iteration count, and it is written only
            // when the value differs.
            decimal IterCountDecimal = Runtime.IterCount(this, 0);
            EditEmpty_Name.SetValueIfDifferent( IterCountDecimal );

            Runtime.UpdateActiveControl(this);
        }

        private void EditEmpty_Name_Enter( object sender, EventArgs e )
        {
            executionControl.CurrentControl = (Control) sender;

            // The status message is cleared only when focus has moved to a different control.
            if( executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EditEmpty_Name_Validated( object sender, EventArgs e )
        {
            executionControl.PreviousControl = this.EditEmpty_Name;
            executionControl.CurrentControl = this.ActiveControl;
            // Validating the field moves the flow from this control to whichever control now has
            // focus.
            executionControl.ExecuteFlow( this, (Control) sender, this.ActiveControl);
        }

        private void recordInitControl_Validated( object sender, EventArgs e )
        {
            // The check keeps the flow from running twice for the same park control.
            if( executionControl.PreviousControl != sender )
            {
                executionControl.PreviousControl = (Control) sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow( this, null, executionControl.CurrentControl );
            }
        }

        private void recordFinalizeControl_Enter( object sender, EventArgs e )
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys marked to be ignored go straight to default processing without entering the
            // buffer.
            if( Keyboard.IgnoreNextKey(keyData) )
            {
                return ( base.ProcessCmdKey(ref msg, keyData) );
            }

            Keyboard.KeyPress( keyData );
            // True means ProcessKeys moved focus itself, so the key is reported as handled.
            if( ProcessKeys(false) )
            {
                return ( true );
            }

            return ( base.ProcessCmdKey(ref msg, keyData) );
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both cursor-park controls sit off-screen at (-500, -500) and mark the start (TabIndex 0)
        /// and end (TabIndex 5) of a record; the number editor is disabled, read-only and outside
        /// the tab order.
        /// </summary>
        private void InitializeComponent()
        {
            this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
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
            // DalrafenInw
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
            this.Name = "DalrafenInw";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DalrafenInw";
            this.Click += new System.EventHandler(this.DalrafenInw_Click);
            this.Shown += new System.EventHandler(this.DalrafenInw_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
