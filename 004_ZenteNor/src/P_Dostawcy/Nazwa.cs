/*
 * Shows a small lookup panel where the user types a name, and looks up the first matching row of
 * the AMSlDost table for the year held by the ancestor program three parent levels up. Run wires
 * InitializeForm, PerformGUI and Terminate into an ExecutionControl. InitializeForm then calls
 * InitDatabase to build the filtered source, and RowLoadData/DataInitialize load the first row
 * into tableAMSlDostLink3, with v_jest set to whether one was found. Each later edit of the name
 * reruns the query through Update_v1_nazwa. On finalize, a found row is copied into that
 * ancestor's v0_ fields unless Esc was the last key.
 */
using System;
using System.Collections.Generic;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using System.Windows.Forms;
using System.Drawing;
using ZenteNor.Main_Program;
using RalsaDex;
using Attr_ = KMPRuntime.Attribute;
using System.Resources;

namespace ZenteNor.P_Dostawcy {
	public class Nazwa : System.Windows.Forms.UserControl {
		/// <summary>
		/// One format string serves both v_jest_String directions, so formatting and parsing stay
		/// symmetric.
		/// </summary>
		const string format_v_jest = "X";
	
		/// <summary>
		/// Stays null until Run creates it, which is why BindControls checks it before use.
		/// </summary>
		public ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;

		/// <summary>
		/// True after a lookup returned a row and false after it returned none. RowFinalize copies
		/// supplier data only when it is true.
		/// </summary>
		public bool field_v_jest;
		public bool isDirty_v_jest;

		/// <summary>
		/// The lookup filter and RowFinalize both reach parent.parent.parent for the year and the
		/// v0_ target fields. A control built with the parameterless constructor has no parent, so
		/// those paths need the Szukaj overload.
		/// </summary>
		[Attr_.ParentProgram (false, true)]
		public Szukaj parent;
		/// <summary>
		/// Null until InitDatabase runs and again after Terminate. Every query step tests it, so
		/// without a source the lookup is skipped and the row fields keep their old values.
		/// </summary>
		DataEngine DataSource3tableAMSlDost;

		System.ComponentModel.IContainer components;
		public KMPRuntime.UI.TextEditor Editv1_nazwa_nazwa_1;
		public KMPRuntime.UI.WideButton ButtonO_K_;
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

		/// <summary>
		/// Holds the currently looked-up row. Its fields are registered in reflect and raise the
		/// update events that rebind the controls.
		/// </summary>
		public TableAMSlDost tableAMSlDostLink3 = new TableAMSlDost ();

		Datanazwa_1 data_v1_nazwa = new Datanazwa_1 ();
	
		public Nazwa () {
			InitializeComponent ();
			RegisterFields ();
		}

		public Nazwa (Szukaj parentControl) {
			InitializeComponent ();
			this.parent = parentControl;
			RegisterFields ();
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual Datanazwa_1 v1_nazwa {
			get {
				return data_v1_nazwa;
			}
		}

		public virtual string Formatv_jest {
			get {
				return format_v_jest;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest {
			get {
				return field_v_jest;
			}
			// Only a real change marks the field dirty and raises eventUpdate_v_jest, so assigning
			// the same value twice triggers no rebinding.
			set {
				if (field_v_jest != value) {
					field_v_jest = value;
					isDirty_v_jest = true;
					if (eventUpdate_v_jest != null) {
						eventUpdate_v_jest (this, null);
					}
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_String {
			get {
				return Language.Str (v_jest, format_v_jest);
			}
			// Parsing goes through the v_jest setter, so dirty marking and the update event apply
			// here too.
			set {
				v_jest = Language.ValBool (value, format_v_jest, null, false);
			}
		}

		public event EventHandler eventUpdate_v_jest;

		/// <summary>
		/// Runs whenever v1_nazwa.nazwa_1 changes, so each edited name immediately reruns the
		/// lookup and refreshes the editor.
		/// </summary>
		void Update_v1_nazwa (object sender, EventArgs e) { 
			LoadTableRow3tableAMSlDost ();
			BindControls ();
		}

		void LoadTableRow3tableAMSlDost () {
			if (DataSource3tableAMSlDost != null) DataSource3tableAMSlDost.AddQuery ("RokMin", tableAMSlDostLink3.PrepareRok (parent.parent.parent.v0_Rok.Rok));
			if (DataSource3tableAMSlDost != null) DataSource3tableAMSlDost.AddQuery ("RokMax", tableAMSlDostLink3.PrepareRok (parent.parent.parent.v0_Rok.Rok));
			if (DataSource3tableAMSlDost != null) DataSource3tableAMSlDost.AddQuery ("NaDostawMin", tableAMSlDostLink3.PrepareNaDostaw (v1_nazwa.nazwa_1));
			if (DataSource3tableAMSlDost != null) DataSource3tableAMSlDost.ReinitSource ();
			if (DataSource3tableAMSlDost != null) {
				if (DataSource3tableAMSlDost.HasRow(0)) {
					System.Data.DataRowView row00000 = DataSource3tableAMSlDost.ReadRow (0);
					tableAMSlDostLink3.ReadIdentity (row00000);
					tableAMSlDostLink3.ReadRok (row00000);
					tableAMSlDostLink3.ReadNaDostaw (row00000);
					tableAMSlDostLink3.ReadDostawca (row00000);
					tableAMSlDostLink3.ReadMiasto (row00000);
					tableAMSlDostLink3.ReadUlica (row00000);
					tableAMSlDostLink3.ReadRegon1 (row00000);
					v_jest = true;
				} else {
					// When nothing matches, the row is reset to zeros and empty strings so that
					// stale supplier data cannot be copied later.
					tableAMSlDostLink3.ResetIdentity ();
					tableAMSlDostLink3.Rok = 0;
					tableAMSlDostLink3.NaDostaw = "";
					tableAMSlDostLink3.Dostawca = 0;
					tableAMSlDostLink3.Miasto = "";
					tableAMSlDostLink3.Ulica = "";
					tableAMSlDostLink3.Regon1 = "";
					v_jest = false;
				}
			} 
		}

		/// <summary>
		/// The name-change handler triggers a requery, while changes to v_jest and the row fields
		/// only rebind the controls.
		/// </summary>
		void RegisterUpdateHandlers () { 
			v1_nazwa.eventUpdate_nazwa_1 += Update_v1_nazwa;
			eventUpdate_v_jest += BindControls; 
			tableAMSlDostLink3.eventUpdate_Rok += BindControls;
			tableAMSlDostLink3.eventUpdate_NaDostaw += BindControls;
			tableAMSlDostLink3.eventUpdate_Dostawca += BindControls;
			tableAMSlDostLink3.eventUpdate_Miasto += BindControls;
			tableAMSlDostLink3.eventUpdate_Ulica += BindControls;
			tableAMSlDostLink3.eventUpdate_Regon1 += BindControls;
		}

		/// <summary>
		/// Must detach exactly what RegisterUpdateHandlers attached, or handlers would pile up each
		/// time DataInitialize re-registers them.
		/// </summary>
		void UnregisterUpdateHandlers () { 
			v1_nazwa.eventUpdate_nazwa_1 -= Update_v1_nazwa;
			eventUpdate_v_jest -= BindControls; 
			tableAMSlDostLink3.eventUpdate_Rok -= BindControls;
			tableAMSlDostLink3.eventUpdate_NaDostaw -= BindControls;
			tableAMSlDostLink3.eventUpdate_Dostawca -= BindControls;
			tableAMSlDostLink3.eventUpdate_Miasto -= BindControls;
			tableAMSlDostLink3.eventUpdate_Ulica -= BindControls;
			tableAMSlDostLink3.eventUpdate_Regon1 -= BindControls;
		}

		/// <summary>
		/// Registers each field by a dashed name in reflect. For v_jest it supplies a getter, an
		/// event-raising setter, a raw setter that only writes the backing field, and a dirty
		/// probe.
		/// </summary>
		void RegisterFields () { 
			reflect = new KMPRuntime.Lang.FieldStack (this, false);
			data_v1_nazwa.Register (reflect, "v1-nazwa");
			reflect.Register ("v-jest", null, typeof (bool),
				delegate () { return v_jest; },
				delegate (object val) { v_jest = (bool)val; },
				delegate (object val) { field_v_jest = (bool)val; },
				delegate () { return isDirty_v_jest; }
			);
			tableAMSlDostLink3.RegisterRok (reflect);
			tableAMSlDostLink3.RegisterNaDostaw (reflect);
			tableAMSlDostLink3.RegisterDostawca (reflect);
			tableAMSlDostLink3.RegisterMiasto (reflect);
			tableAMSlDostLink3.RegisterUlica (reflect);
			tableAMSlDostLink3.RegisterRegon1 (reflect);
		}

		/// <summary>
		/// Clears the dirty flags after a load, so that only later user edits count as changes.
		/// </summary>
		void ResetDirty () { 
			v1_nazwa.isDirty_nazwa_1 = false;
			isDirty_v_jest = false;
			tableAMSlDostLink3.ResetDirty ();
		}

		/// <summary>
		/// True if the name, v_jest or any table field changed since the last ResetDirty. Terminate
		/// and RowLoadData use it to decide whether to call RowFinalize.
		/// </summary>
		bool IsDirty () { 
			bool rtnValue = false;
			rtnValue = rtnValue || v1_nazwa.isDirty_nazwa_1;
			rtnValue = rtnValue || isDirty_v_jest;
			rtnValue = rtnValue || tableAMSlDostLink3.IsDirty ();
			return rtnValue;
		}
	
		public static Nazwa Provide (Szukaj parentControl) {
			return new Nazwa (parentControl);
		}
	
		/// <summary>
		/// Deactivates only once; repeated calls return immediately.
		/// </summary>
		public virtual void TaskFinalize ()  {
			if (!executionControl.IsActive) return;
			executionControl.IsActive = false;
		}
	
		/// <summary>
		/// Hides the start parking control and clears FinalizeRecord, which allows the next
		/// RowFinalize to run, then drains pending keys.
		/// </summary>
		public virtual void RowInitialize () {
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys (true);
		} 
	
		/// <summary>
		/// The FinalizeRecord flag makes a second call return at once, until RowInitialize clears
		/// it again.
		/// </summary>
		public virtual void RowFinalize () {
			if (executionControl.FinalizeRecord) return;
			executionControl.FinalizeRecord = true;
			// Copies only when a row was found and the last key was not Esc. Dostawca is cast to
			// int for Konto_anal_, v_klucz is set to 2 and v_Modyfikacja flags the ancestor as
			// changed.
			if (!Strings.StrEquals (Keyboard.GetLastKey (), EventDefs.KeyEsc) && v_jest) {
				parent.parent.parent.v0_Kod_dostawcy.Konto_anal_ = (int)tableAMSlDostLink3.Dostawca;
				parent.parent.parent.v0_Nazwa.nazwa_1 = tableAMSlDostLink3.NaDostaw;
				parent.parent.parent.v0_Miasto.Miasto = tableAMSlDostLink3.Miasto;
				parent.parent.parent.v0_Ulica.Ulica = tableAMSlDostLink3.Ulica;
				parent.parent.parent.v0_Regon1 = tableAMSlDostLink3.Regon1;
				parent.parent.parent.v_klucz = 2;
				parent.parent.parent.v_Modyfikacja = true;
			}
			ProcessKeys(true);
			// The row is written back only in update or create mode; in other modes it is
			// discarded.
			if (executionControl.IsUpdateMode) tableAMSlDostLink3.Update ();
			if (executionControl.IsCreateMode) tableAMSlDostLink3.Update ();
		} 
	
		/// <summary>
		/// Must run before any lookup, because it creates the source that the query steps need. The
		/// year is matched exactly, the name by lower bound, and rows are ordered by key 2.
		/// </summary>
		void InitDatabase () { 
			tableAMSlDostLink3.SetFields ("Rok,NaDostaw,Dostawca,Miasto,Ulica,Regon1");
			tableAMSlDostLink3.CreateTable ();
			tableAMSlDostLink3.SetWhereFilter ("(Rok = @RokMin) AND (NaDostaw >= @NaDostawMin)");
			tableAMSlDostLink3.SetOrder (tableAMSlDostLink3.GetKey (2, true));
			DataSource3tableAMSlDost = tableAMSlDostLink3.GetSource ();
		}
	
		/// <summary>
		/// Handlers are registered before ShowControl, so name changes made during form
		/// initialization already trigger lookups.
		/// </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			executionControl.ShowControl(this, parent);
		}

		/// <summary>
		/// The IsTerminating flag stops re-entry. CloseForm removes the control from its parent,
		/// OnParentChanged then calls Terminate again, and that call returns at once.
		/// </summary>
		public virtual void Terminate() {
			if (executionControl.IsTerminating) return;
			executionControl.IsTerminating = true;
			// Unsaved edits are finalized before shutdown, so a changed name still copies its
			// supplier into the ancestor.
			if (executionControl.IsEditing && IsDirty()) RowFinalize();
			TaskFinalize();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			// Dropping the source makes any later lookup step a no-op.
			DataSource3tableAMSlDost = null;
			tableAMSlDostLink3.ResetIdentity ();
		}
		
		/// <summary>
		/// Being removed from a parent by any route tears the control down.
		/// </summary>
		protected override void OnParentChanged (EventArgs e) {
			if (Parent == null) Terminate ();
			base.OnParentChanged (e);
		}
	
		public virtual void CloseForm () {
			if (Parent != null) {
				Visible = false;
				Parent.Controls.Remove(this);
			}
		}

		/// <summary>
		/// Clicking the panel background returns focus to the current field while the form is
		/// active.
		/// </summary>
		void Nazwa_Click (object sender, EventArgs e) {
			if (executionControl.IsActive) executionControl.FocusCurrent();
		}

		/// <summary>
		/// Returns true only when a row was initialized. When a row is already current, pending
		/// edits are finalized first and the method returns false, which callers such as PerformGUI
		/// answer with Terminate.
		/// </summary>
		public virtual bool RowLoadData (int RowNumber) {
			executionControl.DisableKeys = true;
			if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1) RowFinalize();
			bool newFinalize;
			bool calcFinalize = true;
			if (executionControl.CurrentDataRow != -1) if (calcFinalize) {
					executionControl.DisableKeys = false;
					return false;
				}
			// Binding is suspended while DataInitialize assigns fields, so BindControls ignores
			// the updates it triggers.
			executionControl.BindControls = false;
			newFinalize = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			// Binds before ResetDirty and again after RowInitialize, because RowInitialize
			// processes keys that may change fields.
			if (newFinalize) {
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		} 
	
		/// <summary>
		/// Handlers are detached while the row is loaded, so filling the fields does not fire
		/// Update_v1_nazwa and start a nested requery. The method always returns true.
		/// </summary>
		bool DataInitialize (int RowNumber) {
			UnregisterUpdateHandlers();
			tableAMSlDostLink3.ResetIdentity ();
			if (DataSource3tableAMSlDost != null) DataSource3tableAMSlDost.AddQuery ("RokMin", tableAMSlDostLink3.PrepareRok (parent.parent.parent.v0_Rok.Rok));
			if (DataSource3tableAMSlDost != null) DataSource3tableAMSlDost.AddQuery ("RokMax", tableAMSlDostLink3.PrepareRok (parent.parent.parent.v0_Rok.Rok));
			if (DataSource3tableAMSlDost != null) DataSource3tableAMSlDost.AddQuery ("NaDostawMin", tableAMSlDostLink3.PrepareNaDostaw (v1_nazwa.nazwa_1));
			if (DataSource3tableAMSlDost != null) DataSource3tableAMSlDost.ReinitSource ();
			if (DataSource3tableAMSlDost != null) {
				if (DataSource3tableAMSlDost.HasRow(0)) {
					System.Data.DataRowView row00000 = DataSource3tableAMSlDost.ReadRow (0);
					tableAMSlDostLink3.ReadIdentity (row00000);
					tableAMSlDostLink3.ReadRok (row00000);
					tableAMSlDostLink3.ReadNaDostaw (row00000);
					tableAMSlDostLink3.ReadDostawca (row00000);
					tableAMSlDostLink3.ReadMiasto (row00000);
					tableAMSlDostLink3.ReadUlica (row00000);
					tableAMSlDostLink3.ReadRegon1 (row00000);
					v_jest = true;
				} else {
					tableAMSlDostLink3.ResetIdentity ();
					tableAMSlDostLink3.Rok = 0;
					tableAMSlDostLink3.NaDostaw = "";
					tableAMSlDostLink3.Dostawca = 0;
					tableAMSlDostLink3.Miasto = "";
					tableAMSlDostLink3.Ulica = "";
					tableAMSlDostLink3.Regon1 = "";
					v_jest = false;
				}
			} 
			RegisterUpdateHandlers();
			return true;
		} 
	
		/// <summary>
		/// Handles one buffered key per pass, then calls itself to handle the next. It stops with
		/// false when keys cannot be accepted or the buffer is empty. The finally block re-enables
		/// keys even if a handler throws.
		/// </summary>
		public virtual bool ProcessKeys (bool sendKeyBack) {
			try {
				if (!executionControl.CanAcceptKeys(this, recordInitControl)) return false;
				executionControl.DisableKeys = true;
				string eventKey = Keyboard.PeekKeyBuffer();
				if (String.IsNullOrEmpty(eventKey)) { return false; }
				eventKey = Keyboard.PoolKeyBuffer();
				// The main program sees the key first; if it consumes the key, the key is cleared
				// so that it is not sent back.
				if (Main_Program.Main_Program.This.ProcessKeys(eventKey, this)) { eventKey = null; }
				if (Keyboard.IsEventKey(eventKey, EventDefs.EventClose)) { Terminate(); eventKey = null; }
				// Cancel and ViewRefresh rebuild the source and reload row 0, and close the
				// control if that load returns false.
				if (Keyboard.IsEventKey(eventKey, EventDefs.EventCancel)) { InitDatabase(); if (RowLoadData(0)) BindControls(); else Terminate(); eventKey = null; }
				if (Keyboard.IsEventKey(eventKey, EventDefs.EventExit)) { Terminate(); eventKey = null; }
				if (Keyboard.IsEventKey(eventKey, EventDefs.EventViewRefresh)) { InitDatabase(); if (RowLoadData(0)) BindControls(); else Terminate(); eventKey = null; }
				if (Keyboard.IsEventKey(eventKey, EventDefs.EventPreviousField)) { if (!Keyboard.AcceptsKey(eventKey, ActiveControl)) Keyboard.SendShiftTabKey(); eventKey = null; }
				// Next-field moves focus only when the active control does not take the key
				// itself. It returns true early only when focus moved and sendKeyBack is false.
				if (Keyboard.IsEventKey(eventKey, EventDefs.EventNextField)) { if (!Keyboard.AcceptsKey(eventKey, ActiveControl))  if (SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack) return true; eventKey = null; }
				eventKey = GlobalEventHandler.HandleGlobalEvents(eventKey);
				// Any key not handled here or by GlobalEventHandler is re-sent only when
				// sendKeyBack is true.
				if (sendKeyBack && eventKey != null) {
					Keyboard.SendKeys(eventKey);
				}
			} finally {
				executionControl.DisableKeys = false;
			}
			ProcessKeys(sendKeyBack);
			return false;
		}
	
		/// <summary>
		/// Called by ExecutionControl as FormInitMethod. It loads the first row, runs the flow, and
		/// then closes the control if no row could be initialized.
		/// </summary>
		void InitializeForm () {
			bool validData = true;
			InitDatabase();
			validData = RowLoadData (0);
			executionControl.ExecuteFlow(this, null, ActiveControl);
			PerformGUI(0, true, true);
			BindControls();
			if (!validData) Terminate();
		}
	
		void Nazwa_Load (object sender, EventArgs e) {
		} 
	
		/// <summary>
		/// Reaching the off-screen finalize control means tabbing passed the last field. The start
		/// control is shown again and the next row is requested; since RowLoadData refuses when a
		/// row is current, this path ends in Terminate.
		/// </summary>
		public virtual bool PerformGUI (int tabIndex, bool direction, bool keyboard) {
			if (tabIndex == recordFinalizeControl.TabIndex) {
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				SelectNextControl(this, true, true, true, true);
				if (!RowLoadData (executionControl.CurrentDataRow+1)) Terminate ();
			}
			return true;
		}
	
		/// <summary>
		/// Keys typed in the panel are buffered and handled without being sent back.
		/// </summary>
		void Nazwa_KeyDown (object sender, KeyEventArgs e) {
			Keyboard.KeyPut (e.KeyData);
			ProcessKeys (false);
		}
		
	
		public virtual void BindControls (object sender, EventArgs e) {
			BindControls();
		}
		/// <summary>
		/// Returns early before Run or while binding is suspended. The editor is read-only in
		/// select mode, and its text is set only when it differs from v1_nazwa.nazwa_1.
		/// </summary>
		void BindControls () {
			if (executionControl == null || !executionControl.BindControls) return;
			Editv1_nazwa_nazwa_1.ReadOnly = executionControl.IsSelectMode;
			string value = v1_nazwa.nazwa_1;
			Editv1_nazwa_nazwa_1.SetTextIfDifferent (value);
			Runtime.UpdateActiveControl(this);
		} 
		/// <summary>
		/// The status message is cleared only when focus actually moved to a different control.
		/// </summary>
		void Editv1_nazwa_nazwa_1_Enter (object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged ())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

		/// <summary>
		/// Text is written back only if binding is on and the editor is enabled, editable and
		/// user-modified. That write changes nazwa_1 and so triggers the lookup through
		/// Update_v1_nazwa.
		/// </summary>
		void Editv1_nazwa_nazwa_1_Validated (object sender, EventArgs e) {
			if (executionControl.BindControls) if (Editv1_nazwa_nazwa_1.Enabled) if (!Editv1_nazwa_nazwa_1.ReadOnly) if (Editv1_nazwa_nazwa_1.IsUserModified) {
						v1_nazwa.nazwa_1 = Editv1_nazwa_nazwa_1.Text;
					}
			executionControl.PreviousControl = Editv1_nazwa_nazwa_1;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		void ButtonO_K__Enter (object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged ())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

		void ButtonO_K__Validated (object sender, EventArgs e) {
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Returns focus to the previous field, then queues a next-field event and processes it
		/// with sendKeyBack true, so the click acts like leaving that field forward.
		/// </summary>
		void ButtonO_K__Click (object sender, EventArgs e) {
			if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventNextField);
			ProcessKeys(true);
		}

		/// <summary>
		/// Runs the flow only when focus comes from a control other than this one, which avoids a
		/// repeat for the same control.
		/// </summary>
		void recordInitControl_Validated (object sender, EventArgs e) {
			if (executionControl.PreviousControl != sender) {
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		void recordFinalizeControl_Enter (object sender, EventArgs e) {
		}

		/// <summary>
		/// Disposes the designer container when it exists, then lets the base class release the
		/// rest.
		/// </summary>
		protected override void Dispose (bool disposing) {
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}
	
		/// <summary>
		/// Builds the editor, the O.K. button and two off-screen parking controls; RowInitialize
		/// and PerformGUI use the parking controls to mark the start and end of the row.
		/// </summary>
		void InitializeComponent () {
			this.Editv1_nazwa_nazwa_1 = new KMPRuntime.UI.TextEditor();
			this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// Editv1_nazwa_nazwa_1
			// 
			this.Editv1_nazwa_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv1_nazwa_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv1_nazwa_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			this.Editv1_nazwa_nazwa_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Editv1_nazwa_nazwa_1.Location = new System.Drawing.Point(0, 13);
			this.Editv1_nazwa_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.Editv1_nazwa_nazwa_1.Name = "Editv1_nazwa_nazwa_1";
			this.Editv1_nazwa_nazwa_1.Size = new System.Drawing.Size(219, 16);
			this.Editv1_nazwa_nazwa_1.TabIndex = 1;
			this.Editv1_nazwa_nazwa_1.TabStop = true;
			this.Editv1_nazwa_nazwa_1.Enter += new System.EventHandler(this.Editv1_nazwa_nazwa_1_Enter);
			this.Editv1_nazwa_nazwa_1.Validated += new System.EventHandler(this.Editv1_nazwa_nazwa_1_Validated);
			// 
			// ButtonO_K_
			// 
			this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonO_K_.Location = new System.Drawing.Point(125, 81);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			this.ButtonO_K_.TabIndex = 0;
			this.ButtonO_K_.TabStop = false;
			this.ButtonO_K_.Text = "&O.K.";
			this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			// The highest tab index, so tabbing past every field lands here and PerformGUI ends
			// the row.
			this.recordFinalizeControl.TabIndex = 13;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			// Shares tab index 0 with the O.K. button, which has TabStop off; RowInitialize hides
			// it and PerformGUI shows it again.
			this.recordInitControl.TabIndex = 0;
			// 
			// Nazwa
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(225, 107);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.Editv1_nazwa_nazwa_1);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Location = new System.Drawing.Point(140, 49);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Nazwa";
			this.Text = "Nazwa";
			this.Click += new System.EventHandler(this.Nazwa_Click);
			this.Load += new System.EventHandler(this.Nazwa_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	
	}
}
