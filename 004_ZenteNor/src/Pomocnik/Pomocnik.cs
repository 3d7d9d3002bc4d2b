/*
 * A small dialog whose two buttons each start a Wykonaj task with a command string, run under the
 * KMPRuntime execution model. Run builds an ExecutionControl whose init, flow and terminate
 * callbacks point back into this form, then shows it; InitializeForm loads row 0 and copies the
 * two string fields into the button captions. Clicks and keys both end in ProcessKeys, which
 * drains the runtime key buffer and dispatches user actions, close, cancel, refresh, navigation
 * and mode switches. Terminate is guarded against reentry; it finalizes the row and the task, then
 * closes the form and any child task.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using ZenteNor.Main_Program;
using ZenteNor.AllPrograms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.Pomocnik
{
	public class Pomocnik : Form, IPomocnik
	{
		/// <summary>
		/// Format passed to Language.ZeroStr so that every stored or compared value of the field is
		/// normalized the same way.
		/// </summary>
		private const string format_vTworzPK = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_vBrowsyAmorSQL = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

		/// <summary>
		/// Created in Run; most handlers dereference it, so they assume Run has already been
		/// called.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Runtime view of the form's fields, filled by RegisterFields.
		/// </summary>
		public FieldStack reflect;
		public bool isDirty_vTworzPK = false;
		public string field_vTworzPK = Language.ZeroStr("", format_vTworzPK);
		public bool isDirty_vBrowsyAmorSQL = false;
		public string field_vBrowsyAmorSQL = Language.ZeroStr("", format_vBrowsyAmorSQL);
		[ParentProgram(true, true)]
		public object parent;

		/// <summary>
		/// Replaced by a new instance on each button action; ProcessKeys, Terminate and CloseForm
		/// forward to whichever instance is current.
		/// </summary>
		public Wykonaj TaskWykonaj;
		private System.ComponentModel.IContainer components;
		public WideLabel LabelBaza_zdefiniowana_w_Amor_exe_config_jako_AmorSQL;
		public WideButton ButtonTworz_indeksy_tabel;
		public WideButton ButtonBrowsy;
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;

		public Pomocnik()
		{
			this.InitializeComponent();
			RegisterFields();
		}

		public Pomocnik(object parentControl)
		{
			this.InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		public virtual string FormatvTworzPK
		{
			get { return format_vTworzPK; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vTworzPK
		{
			get
			{
				return field_vTworzPK;
			}
			set
			{
				// Compares normalized values, so a value that normalizes to the current one
				// neither marks the field dirty nor raises the update event.
				if (field_vTworzPK != Language.ZeroStr(value, format_vTworzPK))
				{
					field_vTworzPK = Language.ZeroStr(value, format_vTworzPK);
					isDirty_vTworzPK = true;
					// The update event is wired to BindControls, so a real change refreshes the
					// button caption.
					if ((eventUpdate_vTworzPK != null)) {eventUpdate_vTworzPK(this, null);}
				}
			}
		}

		public virtual string FormatvBrowsyAmorSQL
		{
			get { return format_vBrowsyAmorSQL; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vBrowsyAmorSQL
		{
			get
			{
				return field_vBrowsyAmorSQL;
			}
			set
			{
				if (field_vBrowsyAmorSQL != Language.ZeroStr(value, format_vBrowsyAmorSQL))
				{
					field_vBrowsyAmorSQL = Language.ZeroStr(value, format_vBrowsyAmorSQL);
					isDirty_vBrowsyAmorSQL = true;
					if ((eventUpdate_vBrowsyAmorSQL != null)) {eventUpdate_vBrowsyAmorSQL(this, null);}
				}
			}
		}

        public event EventHandler eventUpdate_vTworzPK;
        public event EventHandler eventUpdate_vBrowsyAmorSQL;

		/// <summary>
		/// Run calls this before the dialog is shown, and DataInitialize calls it again for each
		/// row load.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			eventUpdate_vTworzPK += new EventHandler(BindControls);
			eventUpdate_vBrowsyAmorSQL += new EventHandler(BindControls);
		}

		/// <summary>
		/// Delegate removal matches on target and method, so a freshly created delegate removes one
		/// earlier subscription.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			eventUpdate_vTworzPK -= new EventHandler(BindControls);
			eventUpdate_vBrowsyAmorSQL -= new EventHandler(BindControls);
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			// Registers a getter, a setter that goes through the property (dirty flag plus update
			// event), a raw setter that writes the field directly, and a dirty query.
			reflect.Register("vTworzPK", null, typeof(String), () => { return vTworzPK; }, (val) => { vTworzPK = (String)val; }, (val) => { field_vTworzPK = (String)val; }, () => { return isDirty_vTworzPK; });
			reflect.Register("vBrowsyAmorSQL", null, typeof(String), () => { return vBrowsyAmorSQL; }, (val) => { vBrowsyAmorSQL = (String)val; }, (val) => { field_vBrowsyAmorSQL = (String)val; }, () => { return isDirty_vBrowsyAmorSQL; });
		}

		private void ResetDirty()
		{
			isDirty_vTworzPK = false;
			isDirty_vBrowsyAmorSQL = false;
		}

		/// <summary>
		/// True if either field changed since the last ResetDirty.
		/// </summary>
		private bool IsDirty()
		{
			bool isDirty = false;
				isDirty = isDirty || isDirty_vTworzPK;
				isDirty = isDirty || isDirty_vBrowsyAmorSQL;
			return isDirty;
		}

		// Factory method
		public static Pomocnik Provide(object parentControl)
		{
			Pomocnik vForm = new Pomocnik(parentControl);
			return vForm;
		}

		/// <summary>
		/// The IsActive check makes a second call do nothing.
		/// </summary>
		public virtual void TaskFinalize() // Task Finalize Flow
		{
			if (!executionControl.IsActive)
			{
				return;
			}
			executionControl.IsActive = false;
		}
		
		/// <summary>
		/// Clears FinalizeRecord so that RowFinalize can run once for the newly loaded record.
		/// </summary>
		public virtual void RowInitialize() // Row Initialize Flow
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}
		
		/// <summary>
		/// The FinalizeRecord flag limits finalization to one run per record, until RowInitialize
		/// clears it again.
		/// </summary>
		public virtual void RowFinalize() // Row Finalize Flow
		{
			if (executionControl.FinalizeRecord)
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}

		public virtual void EventCustomActivationUser_Action_12()
		{
			// Each action creates a fresh task, replacing any earlier reference, and runs it with
			// its command string.
			TaskWykonaj = Wykonaj.Provide(this);
			TaskWykonaj.Run("BROWSYAMORSQL");
			ProcessKeys(true);
			ProcessKeys(true);
		}

		public virtual void EventCustomActivationUser_Action_11()
		{
			TaskWykonaj = Wykonaj.Provide(this);
			TaskWykonaj.Run("TWORZPK");
			ProcessKeys(true);
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Sets the flow, init and terminate callbacks and subscribes the update handlers before
		/// ShowDialog, because InitializeForm and BindControls depend on them.
		/// </summary>
		public virtual void Run() // Event Activation block
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}
		
		/// <summary>
		/// IsTerminating stops reentry: CloseForm calls Close, which fires OnClosed, which calls
		/// Terminate again and returns at once.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			// A dirty record in edit mode is finalized before the task is closed.
			if (executionControl.IsEditing && IsDirty())
			{
				RowFinalize();
			}
			TaskFinalize();
			if ((TaskWykonaj != null)) {TaskWykonaj.Terminate();}
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
		}

		protected override void OnClosed(EventArgs e)
		{
			// Setting IsOnClosed first makes CloseForm skip Close while the form is already
			// closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if ((TaskWykonaj != null)) {TaskWykonaj.CloseForm();}
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}
		
		private void Pomocnik_Click(object sender, EventArgs e)
		{
			// Clicks on the form background send focus back to the current control of the running
			// task.
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}
		
		public virtual bool RowLoadData(int RowNumber) // Record Event Activation block
		{
			executionControl.DisableKeys = true;
			// Finalizes the record being left only when one is loaded (CurrentDataRow is not -1)
			// and has unsaved edits.
			if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
			{
				RowFinalize();
			}
			// BindControls is off during loading so that field updates do not refresh captions
			// before the row is ready.
			executionControl.BindControls = false;
			bool recordCurrent = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool recordEvent = false;
			executionControl.BindControls = true;
			// recordEvent is always false here, so the result depends only on DataInitialize.
			if (recordCurrent && !recordEvent)
			{
				// Binds before and after RowInitialize because RowInitialize runs ProcessKeys,
				// which may change the fields.
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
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
		
		private bool DataInitialize(int RowNumber)
		{
			// Unsubscribing before subscribing keeps each update event at one BindControls
			// subscription however many rows are loaded.
			UnregisterUpdateHandlers();
			RegisterUpdateHandlers();
			return true;
		}
		
		public virtual bool ProcessKeys(bool sendKeyBack) // Key Events block
		{
			try
			{
				// The child task drains its own keys first.
				if ((TaskWykonaj != null)) {TaskWykonaj.ProcessKeys(sendKeyBack);}
				if (!executionControl.CanAcceptKeys(this, this.recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				// Peeks before taking, so an empty buffer ends processing without consuming
				// anything.
				string keyData = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(keyData))
				{
					return false;
				}
				keyData = Keyboard.PoolKeyBuffer();
				// Each branch that handles the key sets keyData to null, so the key is treated as
				// consumed and is not sent back at the end.
				if (Keyboard.IsEventKey(keyData, EventDefs.EventUserAction12))
				{
					EventCustomActivationUser_Action_12();
					keyData = null;
				}
				if (Keyboard.IsEventKey(keyData, EventDefs.EventUserAction11))
				{
					EventCustomActivationUser_Action_11();
					keyData = null;
				}
				// The main program gets the key before the form's own close, cancel and navigation
				// handling.
				if (Main_Program.Main_Program.This.ProcessKeys(keyData, this))
				{
					keyData = null;
				}
				if (Keyboard.IsEventKey(keyData, EventDefs.EventClose))
				{
					Terminate();
					keyData = null;
				}
				if (Keyboard.IsEventKey(keyData, EventDefs.EventCancel))
				{
					// Cancel and refresh both reload row 0; if the load fails the form terminates.
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					keyData = null;
				}
				if (Keyboard.IsEventKey(keyData, EventDefs.EventExit))
				{
					Terminate();
					keyData = null;
				}
				if (Keyboard.IsEventKey(keyData, EventDefs.EventViewRefresh))
				{
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					keyData = null;
				}
				if (Keyboard.IsEventKey(keyData, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(keyData, this.ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					keyData = null;
				}
				if (Keyboard.IsEventKey(keyData, EventDefs.EventNextField))
				{
					// Returns true only when the active control does not take the key, focus
					// actually moved and sendKeyBack is false, so ProcessCmdKey swallows the Tab.
					if ((!Keyboard.AcceptsKey(keyData, this.ActiveControl)) && (this.SelectNextControl(this.ActiveControl, true, true, true, true)) && !sendKeyBack)
					{
						return true;
					}
					keyData = null;
				}
				if (Keyboard.IsEventKey(keyData, EventDefs.EventModifyRecords))
				{
					executionControl.SwitchToUpdate();
					BindControls();
					keyData = null;
				}
				if (Keyboard.IsEventKey(keyData, EventDefs.EventQueryRecords))
				{
					executionControl.SwitchToSelect();
					BindControls();
					keyData = null;
				}
				keyData = GlobalEventHandler.HandleGlobalEvents(keyData);
				// Keys not consumed are forwarded only when the caller asked for it.
				if (sendKeyBack && (keyData != null))
				{
					Keyboard.SendKeys(keyData);
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			// Calls itself after each key, so the buffer is drained one key per call until Peek
			// finds nothing or keys are refused, and those calls return false.
			ProcessKeys(sendKeyBack);
			return false;
		}

		private void InitializeForm()
		{
			bool ok = true;
			// If row 0 cannot be loaded, the flow and binding still run once before the form
			// terminates.
			ok = RowLoadData(0);
			executionControl.ExecuteFlow(this, null, this.ActiveControl);
			BindControls();
			if (!ok)
			{
				Terminate();
			}
		}
		
		private void Pomocnik_Shown(object sender, EventArgs e)
		{

		}
		
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) // Nonstop flows
		{
			// recordFinalizeControl has TabIndex 4, so tabbing onto it wraps focus to the first
			// tab stop; the inner call passes 0, which does not equal 4, so it does not recurse
			// again.
			if (tabIndex == this.recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		private void Pomocnik_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}
		
		private void BindControls() // BindControls block
		{
			// Returns early before Run creates executionControl, and while RowLoadData has binding
			// turned off.
			if ((executionControl == null) || (!executionControl.BindControls)) {return;}
			// Object ButtonTworz_indeksy_tabel
			ButtonTworz_indeksy_tabel.Text = Language.Str(vTworzPK, "Twórz indeksy tabel");
			// Object ButtonBrowsy
			ButtonBrowsy.Text = Language.Str(vBrowsyAmorSQL, "Browsy");
			// End of BindControls block
			Runtime.UpdateActiveControl(this);
		}
		
		private void ButtonTworz_indeksy_tabel_Enter(object sender, EventArgs e)
		{
			// Records which control has focus; the Click handlers accept clicks only from the
			// control recorded here.
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void ButtonTworz_indeksy_tabel_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = this.ButtonTworz_indeksy_tabel;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		private void ButtonTworz_indeksy_tabel_Click(object sender, EventArgs e)
		{
			if ((executionControl.CurrentControl != sender)) {return;}
			// Clicks are turned into the user-action key and routed through ProcessKeys, so mouse
			// and keyboard share one path to EventCustomActivationUser_Action_11.
			Keyboard.KeyPut(EventDefs.EventUserAction11);
			ProcessKeys(true);
		}
		
		private void ButtonBrowsy_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void ButtonBrowsy_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = this.ButtonBrowsy;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		private void ButtonBrowsy_Click(object sender, EventArgs e)
		{
			if ((executionControl.CurrentControl != sender)) {return;}
			Keyboard.KeyPut(EventDefs.EventUserAction12);
			ProcessKeys(true);
		}
		
		private void recordInitControl_Validated(object sender, EventArgs e) // Record Processing Cursor Park Control
		{
			// Runs the flow only the first time focus leaves the park control in a row, not on
			// repeated validations.
			if ((executionControl.PreviousControl != sender))
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{// The ProcessCmdKey method handles command keys that affect menus or controls, and allows preprocessing of all keys
			// Keys marked to be ignored go straight to the base handler without entering the
			// runtime buffer.
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			// A true result means ProcessKeys moved focus itself, so the key is marked as handled.
			if (ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		// Standard Dispose() method used by VS and CFD
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both cursor-park controls sit at -500,-500, outside the visible client area;
		/// recordFinalizeControl's TabIndex 4 is the value PerformGUI checks.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelBaza_zdefiniowana_w_Amor_exe_config_jako_AmorSQL = new WideLabel();
			this.ButtonTworz_indeksy_tabel = new WideButton();
			this.ButtonBrowsy = new WideButton();
			this.recordFinalizeControl = new CursorParkControl();
			this.recordInitControl = new CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelBaza_zdefiniowana_w_Amor_exe_config_jako_AmorSQL
			// 
			this.LabelBaza_zdefiniowana_w_Amor_exe_config_jako_AmorSQL.AllowBreak = true;
			this.LabelBaza_zdefiniowana_w_Amor_exe_config_jako_AmorSQL.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelBaza_zdefiniowana_w_Amor_exe_config_jako_AmorSQL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelBaza_zdefiniowana_w_Amor_exe_config_jako_AmorSQL.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelBaza_zdefiniowana_w_Amor_exe_config_jako_AmorSQL.Location = new System.Drawing.Point(25, 13);
			this.LabelBaza_zdefiniowana_w_Amor_exe_config_jako_AmorSQL.Name = "LabelBaza_zdefiniowana_w_Amor_exe_config_jako_AmorSQL";
			this.LabelBaza_zdefiniowana_w_Amor_exe_config_jako_AmorSQL.Size = new System.Drawing.Size(340, 23);
			this.LabelBaza_zdefiniowana_w_Amor_exe_config_jako_AmorSQL.TabIndex = 0;
			this.LabelBaza_zdefiniowana_w_Amor_exe_config_jako_AmorSQL.TabStop = false;
			this.LabelBaza_zdefiniowana_w_Amor_exe_config_jako_AmorSQL.Text = "Baza zdefiniowana w Amor.exe.config jako AmorSQL";
			// 
			// ButtonTworz_indeksy_tabel
			// 
			this.ButtonTworz_indeksy_tabel.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonTworz_indeksy_tabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ButtonTworz_indeksy_tabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonTworz_indeksy_tabel.Location = new System.Drawing.Point(165, 52);
			this.ButtonTworz_indeksy_tabel.Name = "ButtonTworz_indeksy_tabel";
			this.ButtonTworz_indeksy_tabel.Size = new System.Drawing.Size(210, 23);
			this.ButtonTworz_indeksy_tabel.TabIndex = 1;
			this.ButtonTworz_indeksy_tabel.Text = "Twórz indeksy tabel";
			this.ButtonTworz_indeksy_tabel.Click += new System.EventHandler(this.ButtonTworz_indeksy_tabel_Click);
			this.ButtonTworz_indeksy_tabel.Enter += new System.EventHandler(this.ButtonTworz_indeksy_tabel_Enter);
			this.ButtonTworz_indeksy_tabel.Validated += new System.EventHandler(this.ButtonTworz_indeksy_tabel_Validated);
			// 
			// ButtonBrowsy
			// 
			this.ButtonBrowsy.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonBrowsy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ButtonBrowsy.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonBrowsy.Location = new System.Drawing.Point(165, 91);
			this.ButtonBrowsy.Name = "ButtonBrowsy";
			this.ButtonBrowsy.Size = new System.Drawing.Size(210, 23);
			this.ButtonBrowsy.TabIndex = 2;
			this.ButtonBrowsy.Text = "Browsy";
			this.ButtonBrowsy.Click += new System.EventHandler(this.ButtonBrowsy_Click);
			this.ButtonBrowsy.Enter += new System.EventHandler(this.ButtonBrowsy_Enter);
			this.ButtonBrowsy.Validated += new System.EventHandler(this.ButtonBrowsy_Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 4;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Pomocnik
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(431, 135);
			this.Controls.Add(this.ButtonBrowsy);
			this.Controls.Add(this.ButtonTworz_indeksy_tabel);
			this.Controls.Add(this.LabelBaza_zdefiniowana_w_Amor_exe_config_jako_AmorSQL);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(181, 145);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Pomocnik";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Pomocnik";
			this.Click += new System.EventHandler(this.Pomocnik_Click);
			this.Shown += new System.EventHandler(this.Pomocnik_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
