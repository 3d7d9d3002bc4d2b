/*
 * Runs a modal progress form that keeps a row counter. For each row it reads a field name from the
 * registered field stack and, when that name marks a stop, starts a Czytaj_nazwy or
 * Czytaj_Atrybuty subtask. Run gives InitializeForm, PerformGUI and Terminate to an
 * ExecutionControl and shows the form. InitializeForm sets the table source, resets the counter
 * and loops RowLoadData, RowInitialize, RowContent and RowFinalize until v_koniec stops the
 * loading. Keys pass through ProcessKeys, which first forwards to the running subtasks. The flags
 * on executionControl (BindControls, DisableKeys, FinalizeRecord, IsTerminating) are the state
 * that orders these steps.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using RalsaDex;


namespace ZenteNor.PlusDefinicja_przegladarki_PROC
{
	public class Czytaj_pola : Form
	{
		#region RCL Fields

        private const string format_v_koniec = "X";
        public ExecutionControl executionControl;
        public FieldStack reflect;
        public Boolean field_v_koniec;
        public Boolean isDirty_v_koniec;

        /// <summary>
        /// Set by the parent-taking constructor; InitDatabaseNames reads parent.v_nazwa_ROB, so
        /// parent must be assigned before Run starts.
        /// </summary>
        [ParentProgram(false, true)]
        public PlusDefinicja_przegladarki_PROC parent;

        public Czytaj_nazwy TaskCzytaj_nazwy;
        public Czytaj_Atrybuty TaskCzytaj_Atrybuty;

        /// <summary>
        /// Holds both outside subscribers and, while the task runs, BindControls, so a change to
        /// v_koniec also refreshes the display.
        /// </summary>
        private EventHandler handlerUpdate_v_koniec;

        private DataNr_kolejny data_v_licznik = new DataNr_kolejny();
        private DataNr_kolejny data_v_nr_UNIQ = new DataNr_kolejny();

        private IContainer components;
        public TextEditor EditEmpty_Name;
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;
        #endregion /* End of RCL Fields */

        /// <summary>
        /// Leaves parent unassigned; Provide uses the other constructor.
        /// </summary>
        public Czytaj_pola()
		{
			InitializeComponent();
			RegisterFields();
		}

        public Czytaj_pola(PlusDefinicja_przegladarki_PROC parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

        #region RCL Properties

        public virtual string Formatv_koniec
        {
            get { return format_v_koniec; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_koniec
        {
            get { return field_v_koniec; }
            // Only a real change marks the field dirty and raises the update event, so setting the
            // same value again does not trigger BindControls.
            set
            {
                if (field_v_koniec != value)
                {
                    field_v_koniec = value;
                    isDirty_v_koniec = true;
                    if (handlerUpdate_v_koniec != null)
                    {
                        handlerUpdate_v_koniec(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_koniec_String
        {
            get { return Language.Str(v_koniec, format_v_koniec); }
            // Goes through the v_koniec setter, so a parsed change also sets the dirty flag and
            // raises the event.
            set { v_koniec = Language.ValBool(value, format_v_koniec, null, false); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataNr_kolejny v_licznik
        {
            get { return data_v_licznik; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataNr_kolejny v_nr_UNIQ
        {
            get { return data_v_nr_UNIQ; }
        }

        #endregion /* End of RCL Properties */

        #region Event Update Dispatcher

        /// <summary>
        /// Add and remove are synchronized so subscriptions from other threads do not lose updates
        /// to the delegate chain.
        /// </summary>
        public event EventHandler eventUpdate_v_koniec
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.handlerUpdate_v_koniec += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.handlerUpdate_v_koniec -= value; }
        }

        #endregion

        #region Event Update Handlers

        private void RegisterUpdateHandlers()
        {
			this.handlerUpdate_v_koniec += BindControls;
			v_licznik.eventUpdate_Nr_kolejny += BindControls;
			v_nr_UNIQ.eventUpdate_Nr_kolejny += BindControls;
		}

		private void UnregisterUpdateHandlers()
        {
			this.handlerUpdate_v_koniec -= BindControls;
			v_licznik.eventUpdate_Nr_kolejny -= BindControls;
			v_nr_UNIQ.eventUpdate_Nr_kolejny -= BindControls;
		}

        #endregion

		private void RegisterFields()
        {
            reflect = new FieldStack(this, false);

            // The first setter goes through the property and raises events; the second writes the
            // backing field directly, bypassing the dirty flag and events; the last reports the
            // dirty state.
            reflect.Register("v-koniec", null, typeof(Boolean),
                             delegate { return v_koniec; },
                             delegate(object val) { v_koniec = (Boolean)val; },
                             delegate(object val) { field_v_koniec = (Boolean)val; },
                             delegate { return isDirty_v_koniec; }
                             );
			data_v_licznik.Register(reflect, "v-licznik");
			data_v_nr_UNIQ.Register(reflect, "v-nr UNIQ");
		}

		/// <summary>
		/// Called after each row load so that values set during loading are not reported as user
		/// changes.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_koniec = false;
			v_licznik.isDirty_Nr_kolejny = false;
			v_nr_UNIQ.isDirty_Nr_kolejny = false;
		}

		public static Czytaj_pola Provide(PlusDefinicja_przegladarki_PROC parentControl)
        {
			return new Czytaj_pola(parentControl);
		}

		private void TaskInitialize()
		{
			// Binding is switched off around the reset so the counter change does not redraw the
			// label before the loop starts.
			executionControl.BindControls = false;
			this.v_licznik.Nr_kolejny = 1;
			executionControl.BindControls = true;
		}

		/// <summary>
		/// Returns early when already inactive, so repeated calls from Terminate and other paths do
		/// nothing.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
				return;
			executionControl.IsActive = false;
		}

		public virtual void RowInitialize()
		{
			executionControl.FinalizeRecord = false;
			// The inspected index is FieldNum(1) minus the counter, so it walks backwards as the
			// counter grows: if FieldNum(1) gives 10, row one checks field 9 and row two checks
			// field 8. Upper-casing makes the match ignore case, and both prefix spellings are
			// accepted.
			if (Strings.StrEquals(reflect.FieldName(reflect.FieldNum(1) - this.v_licznik.Nr_kolejny).ToUpper(), "VIRTUAL.V-NAZWY STOP")
                || Strings.StrEquals(reflect.FieldName(reflect.FieldNum(1) - this.v_licznik.Nr_kolejny).ToUpper(), "WIRTUALNE.V-NAZWY STOP"))
            {
				TaskCzytaj_nazwy = Czytaj_nazwy.Provide(this);
				TaskCzytaj_nazwy.Run();
				ProcessKeys(true);
			}
			if (Strings.StrEquals(reflect.FieldName(reflect.FieldNum(1) - this.v_licznik.Nr_kolejny).ToUpper(), "VIRTUAL.V-ZMIENNE STOP")
                || Strings.StrEquals(reflect.FieldName(reflect.FieldNum(1) - this.v_licznik.Nr_kolejny).ToUpper(), "WIRTUALNE.V-ZMIENNE STOP"))
            {
				TaskCzytaj_Atrybuty = Czytaj_Atrybuty.Provide(this);
				TaskCzytaj_Atrybuty.Run();
				ProcessKeys(true);
			}
			// The counter is raised only after both checks, so the next row inspects the field one
			// position earlier.
			recordInitControl.Visible = false;
			this.v_licznik.Nr_kolejny = this.v_licznik.Nr_kolejny + 1;
			ProcessKeys(true);
		}
		
		public virtual void RowContent()
        {
			ProcessKeys(true);
		}
		
		/// <summary>
		/// FinalizeRecord limits this to once per row; RowInitialize clears it for the next row.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
				return;
			executionControl.FinalizeRecord = true;
			this.ProcessKeys(true);
        }

        private void InitDatabaseNames()
        {
            TableROB_Definicja.SetSource(Strings.STrim(parent.v_nazwa_ROB.Pelny_plik));
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = PerformGUI;
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            RegisterUpdateHandlers();
            // Blocks until the form closes; only after that is the table source reset.
            executionControl.ShowDialog(this);
            TableROB_Definicja.ResetSource();
        }
		
		public virtual void Terminate()
        {
			// Guards against re-entry, because CloseForm and OnClosed can call back into
			// Terminate.
			if (executionControl.IsTerminating)
				return;

			executionControl.IsTerminating = true;

			// Finishes the current row before deactivating the task and closing any subtasks still
			// held.
			RowFinalize();
			TaskFinalize();
			
			if (TaskCzytaj_nazwy != null)
				TaskCzytaj_nazwy.Terminate();
			if (TaskCzytaj_Atrybuty != null)
				TaskCzytaj_Atrybuty.Terminate();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
		}

		protected override void OnClosed(EventArgs e)
        {
			// Set before Terminate so that CloseForm sees the form is already closing and does not
			// call Close a second time.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
        {
			if (TaskCzytaj_nazwy != null)
				TaskCzytaj_nazwy.CloseForm();
			if (TaskCzytaj_Atrybuty != null)
				TaskCzytaj_Atrybuty.CloseForm();
			// Close is skipped when the form is hidden or OnClosed is already running.
			if (this.Visible && !executionControl.IsOnClosed)
				Close();
		}

		private void Czytaj_pola_Click(object sender, EventArgs e)
        {
			if (executionControl.IsActive)
				executionControl.FocusCurrent();
		}

        /// <summary>
        /// Returns false without loading only when a row has already been loaded (CurrentDataRow is
        /// not -1) and v_koniec is set; this is what ends the loop in InitializeForm.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            var eof = this.v_koniec;
            if (executionControl.CurrentDataRow != -1)
                if (eof)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            // Binding stays off while the row is prepared so that update events raised meanwhile
            // do not redraw half-loaded values.
            executionControl.BindControls = false;
            
            var result = DataInitialize(RowNumber);
            
            executionControl.CurrentDataRow = RowNumber;
    		executionControl.BindControls = true;
		    
		    if (result)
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
        /// Removing the handlers before adding them again keeps one subscription per event instead
        /// of stacking another on each row; it always reports success.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            RegisterUpdateHandlers();
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
			try
			{
				if (TaskCzytaj_nazwy != null)
					TaskCzytaj_nazwy.ProcessKeys(sendKeyBack);

				if (TaskCzytaj_Atrybuty != null)
					TaskCzytaj_Atrybuty.ProcessKeys(sendKeyBack);

				// When the controller refuses keys, the buffer is emptied so stale keys are not
				// replayed later.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;

				// Peek first so that an empty buffer returns without consuming anything; the
				// finally block still re-enables keys.
				string key = Keyboard.PeekKeyBuffer();

				if (key == null || key == "")
        			return false;

				key = Keyboard.PoolKeyBuffer();

				// The main program gets the first chance at each key; a consumed key is nulled so
				// no later branch acts on it.
				if (Main_Program.Main_Program.This.ProcessKeys(key, this))
					key = null;

				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					this.Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
                    // Cancel and refresh reload from row 0 and refresh the display; if that load
                    // is refused, the task terminates.
                    if (this.RowLoadData(0))
                        this.BindControls();
                    else
					   this.Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					this.Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
                    if (this.RowLoadData(0))
                        this.BindControls();
                    else
					   this.Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
						Keyboard.SendShiftTabKey();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
                    // Returns true only for a keyboard-originated call (sendKeyBack false) that
                    // actually moved focus, which tells ProcessCmdKey the key was handled.
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl) && (this.SelectNextControl(this.ActiveControl, true, true, true, true)))
						if (!sendKeyBack)
							return true;
					key = null;
				}

				key = GlobalEventHandler.HandleGlobalEvents(key);
				
				// Any key left unhandled is sent back only when sendKeyBack is true.
				if (sendKeyBack && key != null)
					Keyboard.SendKeys(key);
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			// Calls itself to drain the buffer one key per call; the recursion stops when the
			// buffer is empty or keys are refused.
			ProcessKeys(sendKeyBack);
			return false;
		}

		private void InitializeForm()
        {
			// The controller stays on the form stack for the whole loop and is removed after
			// Terminate.
			FormStack.Stack.Add(executionControl);
            InitDatabaseNames();

			TaskInitialize();
			// DataInitialize always succeeds here, so the loop runs until v_koniec is true at the
			// check in RowLoadData.
			for (int rowNumber = 0; RowLoadData(rowNumber); ++rowNumber)
            {
				RowInitialize();
				RowContent();
				RowFinalize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			// Closes the form only if it is still visible after Terminate.
			if (this.Visible)
				Close();
		}

		private void Czytaj_pola_Shown(object sender, EventArgs e)
        {
		}

		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
            // Reaching the off-screen finalize park control (tab index 5) wraps the flow back to
            // index 0 and moves focus to the first control.
            if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		private void Czytaj_pola_KeyDown(object sender, KeyEventArgs e)
        {
			// Queues the key and processes it without sending it back to the control.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }

        private void BindControls()
        {
            // Returns early before Run creates the controller and while loading has binding
            // switched off.
            if (this.executionControl == null)
                return;
                
            if (!this.executionControl.BindControls)
                return;
            
            this.ControlBox = false;
            // The counter is formatted with an eight-digit mask after the label text.
            var contents = "Pozycja nr: " + Language.Str(this.v_licznik.Nr_kolejny, "########");
            EditEmpty_Name.SetTextIfDifferent(contents);

            Runtime.UpdateActiveControl(this);
		}

        #region GUI Control Handlers

        private void EditEmpty_Name_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            // The status message is cleared only when focus actually moved to a different control.
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void EditEmpty_Name_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = (Control)EditEmpty_Name;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            // The flow runs only on the first validation of the park control, not again while it
            // stays the previous control.
            if (executionControl.PreviousControl != sender)
            {
      			executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);          
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

        #endregion


        #region Key Down Event Handlers

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys marked to be ignored skip the key pipeline and go straight to default Windows
			// Forms handling.
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);

			Keyboard.KeyPress(keyData);

			// A true result means ProcessKeys handled the key, so default processing is
			// suppressed.
			if (ProcessKeys(false))
				return true;

			return base.ProcessCmdKey(ref msg, keyData);
		}

		#endregion
		
		#region Component Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// Both park controls sit off-screen at (-500, -500) and serve only as row start and end
		/// focus points; their tab indexes 0 and 5 are the values that PerformGUI and the row flow
		/// compare against. KeyPreview lets the form see keys before its controls do.
		/// </summary>
		private void InitializeComponent()
		{
            this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            //
            // EditEmpty_Name
            //
            this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name.Location = new System.Drawing.Point(20, 13);
            this.EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            this.EditEmpty_Name.Size = new System.Drawing.Size(215, 13);
            this.EditEmpty_Name.TabStop = false;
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
            // Czytaj_pola
            //
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(250, 39);
            this.Controls.Add(this.EditEmpty_Name);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(212, 166);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Czytaj_pola";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Proszę czekać";
            this.Click += new System.EventHandler(this.Czytaj_pola_Click);
            this.Shown += new System.EventHandler(this.Czytaj_pola_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


    }
}
#endregion
