/*
 * A modal edit form for one browse column's settings: column number, caption, width, picture mask
 * and a summing flag. Run builds the ExecutionControl and shows the dialog, whose FormInitMethod
 * calls InitializeForm. That fills the fields from the parent Browse's link and definition tables,
 * then loads row 0. Field changes raise update events that redraw the controls through
 * BindControls, and Validated handlers copy edits back into the fields. Keys are queued in
 * Keyboard and drained by ProcessKeys. Leaving the row, or terminating other than by Esc, runs the
 * Zapis task, which reads the fields back from this form.
 */
namespace ZenteNor.PlusDefinicja_przegladarki_PROC
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Runtime.CompilerServices;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.UI;
	using KMPRuntime.Attribute;
	
	using RalsaDex;
	
	/// <summary>
	/// Edit form whose shared state is the data fields, the parent Browse tables and
	/// executionControl. The ExecutionControl's BindControls and FinalizeRecord flags gate redraws
	/// and row finalization across the methods below.
	/// </summary>
	public class Enter : Form
	{
		/// <summary>
		/// Format passed to Language.ZeroStr whenever vOK is stored, so every value written through
		/// the setter is normalized against it.
		/// </summary>
		private const string format_vOK = "XXXXXXX";
		private DataNr_kolejny data_v_Nr_Kolumny = new DataNr_kolejny();
		private DataNazwa data_v_Nazwa = new DataNazwa();
		private DataNr_kolejny data_v_szerokosc = new DataNr_kolejny();
		private DataTresc data_v_Picture = new DataTresc();
		private DataTak_Nie_P data_v_podsumoeac = new DataTak_Nie_P();
		/// <summary>
		/// Before-and-after column numbers filled only in RowFinalize, just before Zapis runs, so
		/// they hold zero until the first save.
		/// </summary>
		private DataNr_kolejny data_vs_nr_kolumny_PRZED = new DataNr_kolejny();
		private DataNr_kolejny data_vs_nr_kolumny_PO = new DataNr_kolejny();
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Starts as the empty string normalized with the same format the setter uses, so the first
		/// compare in the setter matches like with like.
		/// </summary>
		public string field_vOK = Language.ZeroStr("", "XXXXXXX");
		public bool isDirty_vOK;
		
		[ParentProgram(false, true)]
		public Browse parent;
		public Zapis TaskZapis;
		
		private System.EventHandler handlerUpdate_vOK;
		/// <summary>
		/// Add and remove are synchronized on the instance, so subscribing from another thread
		/// cannot lose a handler while the delegate is combined.
		/// </summary>
		public event System.EventHandler eventUpdate_vOK {[MethodImpl(MethodImplOptions.Synchronized)] add {handlerUpdate_vOK += value;} [MethodImpl(MethodImplOptions.Synchronized)] remove {handlerUpdate_vOK -= value;} }
		
		private System.ComponentModel.IContainer components = null;
		
		public WideLabel LabelKolumna;
		public NumberEditor Editv_Nr_Kolumny_Nr_kolejny;
		public WideLabel LabelNazwa;
		public TextEditor Editv_Nazwa_Nazwa;
		public WideLabel LabelSzerokosc;
		public NumberEditor Editv_szerokosc_Nr_kolejny;
		public WideLabel LabelMaska;
		public TextEditor Editv_Picture_Tresc;
		public ExtendedCheckBox CheckBoxv_podsumoeac_Tak_Nie_P;
		public WideButton ButtonO_K_;
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
		
		/// <summary>
		/// Leaves parent null. executionControl is also still null, so BindControls returns early
		/// until Run creates it.
		/// </summary>
		public Enter()
		{
			InitializeComponent();
			RegisterFields();
		}
		
		public Enter(Browse parentControl)
		{
			InitializeComponent();
			this.parent = parentControl;
			RegisterFields();
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataNr_kolejny v_Nr_Kolumny
		{
			get {
				return this.data_v_Nr_Kolumny;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataNazwa v_Nazwa
		{
			get {
				return this.data_v_Nazwa;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataNr_kolejny v_szerokosc
		{
			get {
				return this.data_v_szerokosc;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTresc v_Picture
		{
			get {
				return this.data_v_Picture;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P v_podsumoeac
		{
			get {
				return this.data_v_podsumoeac;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataNr_kolejny vs_nr_kolumny_PRZED
		{
			get {
				return this.data_vs_nr_kolumny_PRZED;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataNr_kolejny vs_nr_kolumny_PO
		{
			get {
				return this.data_vs_nr_kolumny_PO;
			}
		}
		
		public virtual String FormatvOK {
			get {
				return format_vOK;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual String vOK
		{
			get {
				return this.field_vOK;
			}
			set {
				// Compares against the normalized value, not the raw one. Assigning a value that
				// normalizes to the current one sets no dirty flag and raises no event.
				if (this.field_vOK!=Language.ZeroStr(value, format_vOK)) {
											this.field_vOK = Language.ZeroStr(value, format_vOK);
						this.isDirty_vOK = true;
						// Raises the update event only on a real change; RegisterUpdateHandlers
						// wires this to BindControls.
						if (this.handlerUpdate_vOK!=null) {this.handlerUpdate_vOK(this,null);}
	
				}
			}
		}
		/// <summary>
		/// Every data field's update event redraws the whole form through BindControls. Calling
		/// this twice without UnregisterUpdateHandlers would make each change redraw twice.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			this.v_Nr_Kolumny.eventUpdate_Nr_kolejny += new System.EventHandler(this.BindControls);
			this.v_Nazwa.eventUpdate_Nazwa += new System.EventHandler(this.BindControls);
			this.v_szerokosc.eventUpdate_Nr_kolejny += new System.EventHandler(this.BindControls);
			this.v_Picture.eventUpdate_Tresc += new System.EventHandler(this.BindControls);
			this.v_podsumoeac.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			this.vs_nr_kolumny_PRZED.eventUpdate_Nr_kolejny += new System.EventHandler(this.BindControls);
			this.vs_nr_kolumny_PO.eventUpdate_Nr_kolejny += new System.EventHandler(this.BindControls);
			this.eventUpdate_vOK += new System.EventHandler(this.BindControls);

		}
		
		/// <summary>
		/// Removal works with new delegates because delegates to the same instance method on the
		/// same target compare equal.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			this.v_Nr_Kolumny.eventUpdate_Nr_kolejny -= new System.EventHandler(this.BindControls);
			this.v_Nazwa.eventUpdate_Nazwa -= new System.EventHandler(this.BindControls);
			this.v_szerokosc.eventUpdate_Nr_kolejny -= new System.EventHandler(this.BindControls);
			this.v_Picture.eventUpdate_Tresc -= new System.EventHandler(this.BindControls);
			this.v_podsumoeac.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			this.vs_nr_kolumny_PRZED.eventUpdate_Nr_kolejny -= new System.EventHandler(this.BindControls);
			this.vs_nr_kolumny_PO.eventUpdate_Nr_kolejny -= new System.EventHandler(this.BindControls);
			this.eventUpdate_vOK -= new System.EventHandler(this.BindControls);

		}
	
		/// <summary>
		/// Publishes each field to the FieldStack under its display name so the runtime can read
		/// and write the fields by name.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			data_v_Nr_Kolumny.Register(reflect, "v-Nr Kolumny");
			data_v_Nazwa.Register(reflect, "v-Nazwa");
			data_v_szerokosc.Register(reflect, "v-szerokosc");
			data_v_Picture.Register(reflect, "v-Picture");
			data_v_podsumoeac.Register(reflect, "v-podsumoeac");
			data_vs_nr_kolumny_PRZED.Register(reflect, "vs nr kolumny PRZED");
			data_vs_nr_kolumny_PO.Register(reflect, "vs-nr kolumny PO");
			// vOK is registered with four delegates: a getter, a setter through the property
			// (normalizes, sets dirty, raises the event), a raw setter that writes the backing
			// field and skips all of that, and a dirty-flag reader.
			reflect.Register("vOK", null, typeof(System.String),delegate() {return this.vOK;},delegate(System.Object val) {this.vOK = (System.String)val;},delegate(System.Object val) {this.field_vOK = (System.String)val;},delegate() {return this.isDirty_vOK;});
		}
		
		/// <summary>
		/// Called after a row loads, so values copied in during loading do not count as user edits.
		/// </summary>
		private void ResetDirty()
		{
			v_Nr_Kolumny.isDirty_Nr_kolejny = false;
			v_Nazwa.isDirty_Nazwa = false;
			v_szerokosc.isDirty_Nr_kolejny = false;
			v_Picture.isDirty_Tresc = false;
			v_podsumoeac.isDirty_Tak_Nie_P = false;
			vs_nr_kolumny_PRZED.isDirty_Nr_kolejny = false;
			vs_nr_kolumny_PO.isDirty_Nr_kolejny = false;
			isDirty_vOK = false;
		}
		
		public static Enter Provide(Browse parentControl)
		{
			return new Enter(parentControl);
		}
		
		/// <summary>
		/// Binding is off while the fields are filled, so the update event each assignment raises
		/// does not redraw half-loaded data. It is turned back on at the end.
		/// </summary>
		private void TaskInitialize()
		{
			executionControl.BindControls=false;
			v_Nr_Kolumny.Nr_kolejny = parent.tableDefPrzeglLink7.NrKolumny.Nr_kolejny;
			v_Nazwa.Nazwa = parent.tableDefPrzeglLink7.OpisKolumny.NazwaTresc_operacji;
			// A blank stored caption, after trimming, falls back to the definition's name.
			if (Strings.StrEquals(Strings.STrim(v_Nazwa.Nazwa), ""))
			{
				v_Nazwa.Nazwa = parent.tableROB_Definicja.Nazwa.Nazwa;
			}
			v_Picture.Tresc = parent.tableDefPrzeglLink7.Picturea.Tresc;
			// The definition's mask replaces the column's own mask in two cases. For Atrybut "N"
			// it does so only when the column's mask is blank. For Atrybut "D" it always does. Any
			// other Atrybut keeps the column's mask even if blank.
			if ((Strings.StrEquals(Strings.STrim(v_Picture.Tresc), "") && Strings.StrEquals(parent.tableROB_Definicja.Atrybut, "N")) || Strings.StrEquals(parent.tableROB_Definicja.Atrybut, "D"))
			{
				v_Picture.Tresc = parent.tableROB_Definicja.Picturea.Tresc;
			}
			v_szerokosc.Nr_kolejny = parent.tableDefPrzeglLink7.SzerKolumny.Nr_kolejny;
			// Zero width means none was stored, so the definition's width is used; a stored width
			// of 12 stays 12.
			if (v_szerokosc.Nr_kolejny==0)
			{
				v_szerokosc.Nr_kolejny = parent.tableROB_Definicja.Szerokosc.Nr_kolejny;
			}
			v_podsumoeac.Tak_Nie_P = parent.tableDefPrzeglLink7.Podsumowywac.Tak_Nie_P;
			executionControl.BindControls=true;
		}
		
		public virtual void TaskFinalize()
		{
			// Runs only once: the first call clears IsActive and later calls return immediately.
			if (! executionControl.IsActive) {return ;}
			executionControl.IsActive = false;
		}
		
		/// <summary>
		/// Hides the park control that marks the row start and clears FinalizeRecord so the next
		/// RowFinalize will run. It then drains any queued keys.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible=false;

			executionControl.FinalizeRecord=false;
			ProcessKeys(true);
		}
		
		/// <summary>
		/// FinalizeRecord makes this run once per row, even though Terminate and RowLoadData both
		/// call it.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord) {return ;}
			executionControl.FinalizeRecord=true;
			// Esc skips saving. Any other last key saves through Zapis.
			if (!(Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)))
			{
				// PRZED keeps the column number as stored in the link table and PO the edited one.
				// Moving a column from 3 to 5 gives PRZED 3 and PO 5, which Zapis can read through
				// this form.
				vs_nr_kolumny_PRZED.Nr_kolejny = parent.tableDefPrzeglLink7.NrKolumny.Nr_kolejny;
				vs_nr_kolumny_PO.Nr_kolejny = v_Nr_Kolumny.Nr_kolejny;
				TaskZapis = Zapis.Provide(this);
				TaskZapis.Run();
				ProcessKeys(true);
			}
			ProcessKeys(true);
		}
		
		public virtual void Run()
		{
			// Handlers are registered before ShowDialog so that field assignments in
			// InitializeForm already reach BindControls once binding is enabled.
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);

			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);

			this.RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}
	
		/// <summary>
		/// IsTerminating stops reentry. CloseForm calls Close, which raises OnClosed, which calls
		/// Terminate again.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating) {return ;}
			executionControl.IsTerminating = true;
			// Order matters: the row is finalized, which may run Zapis, before the task is
			// deactivated and before the child Zapis is terminated.
			RowFinalize(); TaskFinalize(); if (TaskZapis!=null) {TaskZapis.Terminate();} executionControl.IsActive = false;
			
			UnregisterUpdateHandlers();
			CloseForm();
		}
		
		/// <summary>
		/// IsOnClosed is set first so the Terminate below sees it and CloseForm does not call Close
		/// on a form that is already closing.
		/// </summary>
		protected override void OnClosed(System.EventArgs e) 
		{
			executionControl.IsOnClosed = true;
			Terminate();
			KMPRuntime.Lang.Runtime.FocusParent(this);
			base.OnClosed(e);
		}
	
		/// <summary>
		/// The child Zapis form is closed before this one.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskZapis != null)
			{
				TaskZapis.CloseForm();
			}
						
			if (this.Visible && ! executionControl.IsOnClosed)
			{
				Close();
			}
		}
		
		/// <summary>
		/// A click on the form background puts focus back on the control the flow considers
		/// current.
		/// </summary>
		private void Enter_Click(System.Object sender, System.EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}
		
		/// <summary>
		/// Keys are disabled for the whole load and re-enabled on every return path. When a row is
		/// already current (CurrentDataRow not -1), that row is finalized and the method returns
		/// false without loading.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow!=-1)
			{
						RowFinalize();
			}
			bool dataInit;
			bool flowCanceled = true;
			if (executionControl.CurrentDataRow!=-1) {
			if (flowCanceled) {
				executionControl.DisableKeys = false;
				return false;
			}
			}

			// Binding stays off while the row is initialized and CurrentDataRow is set, so redraws
			// only happen once the state is consistent.
			executionControl.BindControls = false;
			dataInit = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (dataInit)
			{
				// Binds once so RowInitialize sees current control values, clears dirty flags so
				// loaded values are not edits, then binds again after RowInitialize may have
				// changed fields.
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
		/// Unregistering before registering keeps exactly one subscription per event however often
		/// rows are loaded. No data is read here, so the result is always true.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			RegisterUpdateHandlers();
			
			return true;
		}
		
		/// <summary>
		/// Handles one queued key per call and recurses after the finally block, so the buffer is
		/// drained key by key. Recursion stops when the buffer is empty or keys cannot be accepted,
		/// and both paths still re-enable keys in the finally block. The child Zapis gets the first
		/// chance at the keys.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (TaskZapis != null)
				{
					TaskZapis.ProcessKeys(sendKeyBack);
				}

				if (! executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				
				executionControl.DisableKeys = true;
			
				string key = Keyboard.PeekKeyBuffer();

				if (string.IsNullOrEmpty(key))
				{
					return false;
				}
				
				key = Keyboard.PoolKeyBuffer();

				// Each handler below clears key once it acts, so later checks see null and only
				// one action runs per key.
				if (Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}		
				
				// Cancel and view refresh both reload row 0. A failed reload ends the form.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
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
				
				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					key = null;
				}		
				
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if (! Keyboard.AcceptsKey(key, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
	            	key = null;
				}
				
				// Moves focus forward when the active control does not take the key itself. With
				// sendKeyBack false, a successful move returns true so the caller treats the key
				// as handled.
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					if (! Keyboard.AcceptsKey(key, ActiveControl))
					{
						if (SelectNextControl(ActiveControl, true, true, true,  true))
						{
							if (!sendKeyBack)
							{
								return true;
							}
						}
					}
					key = null;
				}
				
				// Keys nobody handled are offered to the global handler. Whatever remains is
				// re-sent only when sendKeyBack is true, which keeps ProcessCmdKey and KeyDown
				// from sending keys back to themselves.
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
			
			ProcessKeys(sendKeyBack);

			return false;
		}
		
		/// <summary>
		/// Runs inside ShowDialog through FormInitMethod. The task fields are filled before row 0
		/// loads, and the form is terminated if the load fails.
		/// </summary>
		private void InitializeForm()
		{
			TaskInitialize();
			bool dataInit = true;
			dataInit = RowLoadData(0);
			executionControl.ExecuteFlow(this, null, ActiveControl);
			BindControls();
			if (! dataInit)
			{
				Terminate();
			}
		}
		
		private void Enter_Shown(System.Object sender, System.EventArgs e)
		{
		
		}
		
		/// <summary>
		/// Called by the flow as focus moves. Reaching the off-screen record-finalize control (tab
		/// index 11, after the OK button at 9) ends the row. The start marker is shown again, focus
		/// wraps, and the next row index is loaded; a failed load terminates the form.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
if (tabIndex == recordFinalizeControl.TabIndex) 
{
			recordInitControl.Visible = true;
executionControl.CurrentControl = recordInitControl;
			SelectNextControl(this, true, true, true, true);
			if (! RowLoadData(executionControl.CurrentDataRow + 1))
			{
				Terminate();
			}
}
			return true;
		}
		
		/// <summary>
		/// KeyPreview is on, so every key reaches the buffer here before the focused control.
		/// </summary>
		private void Enter_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		
		public virtual void BindControls(System.Object sender, System.EventArgs e)
		{
			BindControls();
		}
		
		/// <summary>
		/// Pushes field values into the controls. It does nothing before Run creates
		/// executionControl or while binding is suspended. The *IfDifferent setters leave controls
		/// alone when the value already matches.
		/// </summary>
		private void BindControls() 
		{
			if (executionControl == null || ! executionControl.BindControls) {return ;}
			Editv_Nr_Kolumny_Nr_kolejny.ReadOnly = executionControl.IsSelectMode;
			Decimal local_field_0 = v_Nr_Kolumny.Nr_kolejny;
			Editv_Nr_Kolumny_Nr_kolejny.SetValueIfDifferent(local_field_0);
			Editv_Nazwa_Nazwa.ReadOnly = executionControl.IsSelectMode;
			String local_field_1 = v_Nazwa.Nazwa;
			Editv_Nazwa_Nazwa.SetTextIfDifferent(local_field_1);
			Editv_szerokosc_Nr_kolejny.ReadOnly = executionControl.IsSelectMode;
			Decimal local_field_2 = v_szerokosc.Nr_kolejny;
			Editv_szerokosc_Nr_kolejny.SetValueIfDifferent(local_field_2);
			// The mask editor is enabled and a tab stop only when the definition's Atrybut is "N"
			// or "D"; EnabledLook follows the same test.
			Editv_Picture_Tresc.Enabled = (Strings.StrEquals(parent.tableROB_Definicja.Atrybut, "N") || Strings.StrEquals(parent.tableROB_Definicja.Atrybut, "D")) && (Strings.StrEquals(parent.tableROB_Definicja.Atrybut, "N") || Strings.StrEquals(parent.tableROB_Definicja.Atrybut, "D"));
			Editv_Picture_Tresc.TabStop = (Strings.StrEquals(parent.tableROB_Definicja.Atrybut, "N") || Strings.StrEquals(parent.tableROB_Definicja.Atrybut, "D")) && (Strings.StrEquals(parent.tableROB_Definicja.Atrybut, "N") || Strings.StrEquals(parent.tableROB_Definicja.Atrybut, "D"));
			Editv_Picture_Tresc.EnabledLook = Strings.StrEquals(parent.tableROB_Definicja.Atrybut, "N") || Strings.StrEquals(parent.tableROB_Definicja.Atrybut, "D");
			Editv_Picture_Tresc.ReadOnly = executionControl.IsSelectMode;
			String local_field_3 = v_Picture.Tresc;
			Editv_Picture_Tresc.SetTextIfDifferent(local_field_3);
			// The summing checkbox is usable only when Atrybut is "N". For "D" and any other value
			// it is disabled.
			CheckBoxv_podsumoeac_Tak_Nie_P.Enabled = Strings.StrEquals(parent.tableROB_Definicja.Atrybut, "N") && (Strings.StrEquals(parent.tableROB_Definicja.Atrybut, "N") || Strings.StrEquals(parent.tableROB_Definicja.Atrybut, "D"));
			CheckBoxv_podsumoeac_Tak_Nie_P.TabStop = Strings.StrEquals(parent.tableROB_Definicja.Atrybut, "N") && (Strings.StrEquals(parent.tableROB_Definicja.Atrybut, "N") || Strings.StrEquals(parent.tableROB_Definicja.Atrybut, "D"));
			CheckBoxv_podsumoeac_Tak_Nie_P.Checked = v_podsumoeac.Tak_Nie_P;
			ButtonO_K_.Text = Language.Str(vOK, "&O.K.");
			KMPRuntime.Lang.Runtime.UpdateActiveControl(this);

		}

		/// <summary>
		/// Each Enter handler records the focused control and clears the status line when focus
		/// really moved to a different control.
		/// </summary>
		private void Editv_Nr_Kolumny_Nr_kolejny_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Editv_Nr_Kolumny_Nr_kolejny_Validated(System.Object sender, System.EventArgs e)
		{
			// Copies back only real user edits on an editable control while binding is on. The
			// cast to int drops any fraction; the designer limits the editor to 0 to 9999.
			if (executionControl.BindControls && Editv_Nr_Kolumny_Nr_kolejny.Enabled && ! Editv_Nr_Kolumny_Nr_kolejny.ReadOnly && Editv_Nr_Kolumny_Nr_kolejny.IsUserModified)
			{
				v_Nr_Kolumny.Nr_kolejny = (int)Editv_Nr_Kolumny_Nr_kolejny.Value;
			}
			executionControl.PreviousControl = Editv_Nr_Kolumny_Nr_kolejny;
			executionControl.CurrentControl = ActiveControl;
			// After copying, the flow runs from the control just left to the newly active one,
			// which can reach PerformGUI.
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		
		private void Editv_Nazwa_Nazwa_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Editv_Nazwa_Nazwa_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && Editv_Nazwa_Nazwa.Enabled && ! Editv_Nazwa_Nazwa.ReadOnly && Editv_Nazwa_Nazwa.IsUserModified)
			{
				v_Nazwa.Nazwa = Editv_Nazwa_Nazwa.Text;
			}
			executionControl.PreviousControl = Editv_Nazwa_Nazwa;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		
		private void Editv_szerokosc_Nr_kolejny_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Editv_szerokosc_Nr_kolejny_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && Editv_szerokosc_Nr_kolejny.Enabled && ! Editv_szerokosc_Nr_kolejny.ReadOnly && Editv_szerokosc_Nr_kolejny.IsUserModified)
			{
				v_szerokosc.Nr_kolejny = (int)Editv_szerokosc_Nr_kolejny.Value;
			}
			executionControl.PreviousControl = Editv_szerokosc_Nr_kolejny;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		
		private void Editv_Picture_Tresc_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Editv_Picture_Tresc_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && Editv_Picture_Tresc.Enabled && ! Editv_Picture_Tresc.ReadOnly && Editv_Picture_Tresc.IsUserModified)
			{
				v_Picture.Tresc = Editv_Picture_Tresc.Text;
			}
			executionControl.PreviousControl = Editv_Picture_Tresc;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		
		private void CheckBoxv_podsumoeac_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void CheckBoxv_podsumoeac_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxv_podsumoeac_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		
		/// <summary>
		/// The checkbox writes its field on every change rather than on Validated, so Zapis sees
		/// the state even if focus never leaves it.
		/// </summary>
		private void CheckBoxv_podsumoeac_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			v_podsumoeac.Tak_Nie_P = CheckBoxv_podsumoeac_Tak_Nie_P.Checked;
		}
		
		private void ButtonO_K__Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void ButtonO_K__Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		
		/// <summary>
		/// Clicks count only when the button is the current flow control. The click is turned into
		/// a next-field key, which moves focus toward the record-finalize control and so ends the
		/// row through PerformGUI.
		/// </summary>
		private void ButtonO_K__Click(System.Object sender, System.EventArgs e)
		{
			if (executionControl.CurrentControl != sender) {return ;}
			Keyboard.KeyPut(EventDefs.EventNextField);
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Runs the flow only when the row-start marker is left for the first time, not again while
		/// it is still recorded as the previous control.
		/// </summary>
		private void recordInitControl_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(System.Object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Keys flagged by IgnoreNextKey go straight to the base. Other keys are buffered and
		/// processed, and a true result marks them as consumed.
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
		
		protected override void Dispose(System.Boolean disposing) 
		{
			if (disposing && components!=null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// Designer layout. recordInitControl (tab 0) and recordFinalizeControl (tab 11) sit
		/// off-screen at -500,-500 and bracket the editable controls in tab order.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelKolumna = new KMPRuntime.UI.WideLabel();
			this.Editv_Nr_Kolumny_Nr_kolejny = new KMPRuntime.UI.NumberEditor();
			this.LabelNazwa = new KMPRuntime.UI.WideLabel();
			this.Editv_Nazwa_Nazwa = new KMPRuntime.UI.TextEditor();
			this.LabelSzerokosc = new KMPRuntime.UI.WideLabel();
			this.Editv_szerokosc_Nr_kolejny = new KMPRuntime.UI.NumberEditor();
			this.LabelMaska = new KMPRuntime.UI.WideLabel();
			this.Editv_Picture_Tresc = new KMPRuntime.UI.TextEditor();
			this.CheckBoxv_podsumoeac_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelKolumna
			// 
			this.LabelKolumna.AllowBreak = true;
			this.LabelKolumna.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKolumna.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelKolumna.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKolumna.Location = new System.Drawing.Point(20, 13);
			this.LabelKolumna.Name = "LabelKolumna";
			this.LabelKolumna.Size = new System.Drawing.Size(46, 13);
			this.LabelKolumna.TabIndex = 0;
			this.LabelKolumna.TabStop = false;
			this.LabelKolumna.Text = "Kolumna";
			// 
			// Editv_Nr_Kolumny_Nr_kolejny
			// 
			this.Editv_Nr_Kolumny_Nr_kolejny.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_Nr_Kolumny_Nr_kolejny.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_Nr_Kolumny_Nr_kolejny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editv_Nr_Kolumny_Nr_kolejny.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_Nr_Kolumny_Nr_kolejny.Location = new System.Drawing.Point(80, 13);
			this.Editv_Nr_Kolumny_Nr_kolejny.Maximum = new decimal(new int[] {
									9999,
									0,
									0,
									0});
			this.Editv_Nr_Kolumny_Nr_kolejny.Minimum = new decimal(new int[] {
									0,
									0,
									0,
									0});
			this.Editv_Nr_Kolumny_Nr_kolejny.Name = "Editv_Nr_Kolumny_Nr_kolejny";
			this.Editv_Nr_Kolumny_Nr_kolejny.Size = new System.Drawing.Size(38, 16);
			this.Editv_Nr_Kolumny_Nr_kolejny.TabIndex = 1;
			this.Editv_Nr_Kolumny_Nr_kolejny.TabStop = true;
			this.Editv_Nr_Kolumny_Nr_kolejny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_Nr_Kolumny_Nr_kolejny.Enter += new System.EventHandler(this.Editv_Nr_Kolumny_Nr_kolejny_Enter);
			this.Editv_Nr_Kolumny_Nr_kolejny.Validated += new System.EventHandler(this.Editv_Nr_Kolumny_Nr_kolejny_Validated);
			// 
			// LabelNazwa
			// 
			this.LabelNazwa.AllowBreak = true;
			this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNazwa.Location = new System.Drawing.Point(20, 39);
			this.LabelNazwa.Name = "LabelNazwa";
			this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
			this.LabelNazwa.TabIndex = 0;
			this.LabelNazwa.TabStop = false;
			this.LabelNazwa.Text = "Nazwa";
			// 
			// Editv_Nazwa_Nazwa
			// 
			this.Editv_Nazwa_Nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_Nazwa_Nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_Nazwa_Nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editv_Nazwa_Nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_Nazwa_Nazwa.Location = new System.Drawing.Point(80, 39);
			this.Editv_Nazwa_Nazwa.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.Editv_Nazwa_Nazwa.Name = "Editv_Nazwa_Nazwa";
			this.Editv_Nazwa_Nazwa.Size = new System.Drawing.Size(219, 16);
			this.Editv_Nazwa_Nazwa.TabIndex = 2;
			this.Editv_Nazwa_Nazwa.TabStop = true;
			this.Editv_Nazwa_Nazwa.Enter += new System.EventHandler(this.Editv_Nazwa_Nazwa_Enter);
			this.Editv_Nazwa_Nazwa.Validated += new System.EventHandler(this.Editv_Nazwa_Nazwa_Validated);
			// 
			// LabelSzerokosc
			// 
			this.LabelSzerokosc.AllowBreak = true;
			this.LabelSzerokosc.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSzerokosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelSzerokosc.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSzerokosc.Location = new System.Drawing.Point(20, 65);
			this.LabelSzerokosc.Name = "LabelSzerokosc";
			this.LabelSzerokosc.Size = new System.Drawing.Size(55, 13);
			this.LabelSzerokosc.TabIndex = 0;
			this.LabelSzerokosc.TabStop = false;
			this.LabelSzerokosc.Text = "Szerokość";
			// 
			// Editv_szerokosc_Nr_kolejny
			// 
			this.Editv_szerokosc_Nr_kolejny.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_szerokosc_Nr_kolejny.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_szerokosc_Nr_kolejny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editv_szerokosc_Nr_kolejny.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_szerokosc_Nr_kolejny.Location = new System.Drawing.Point(80, 65);
			this.Editv_szerokosc_Nr_kolejny.Maximum = new decimal(new int[] {
									9999,
									0,
									0,
									0});
			this.Editv_szerokosc_Nr_kolejny.Minimum = new decimal(new int[] {
									0,
									0,
									0,
									0});
			this.Editv_szerokosc_Nr_kolejny.Name = "Editv_szerokosc_Nr_kolejny";
			this.Editv_szerokosc_Nr_kolejny.Size = new System.Drawing.Size(38, 16);
			this.Editv_szerokosc_Nr_kolejny.TabIndex = 3;
			this.Editv_szerokosc_Nr_kolejny.TabStop = true;
			this.Editv_szerokosc_Nr_kolejny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_szerokosc_Nr_kolejny.Enter += new System.EventHandler(this.Editv_szerokosc_Nr_kolejny_Enter);
			this.Editv_szerokosc_Nr_kolejny.Validated += new System.EventHandler(this.Editv_szerokosc_Nr_kolejny_Validated);
			// 
			// LabelMaska
			// 
			this.LabelMaska.AllowBreak = true;
			this.LabelMaska.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMaska.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelMaska.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMaska.Location = new System.Drawing.Point(20, 91);
			this.LabelMaska.Name = "LabelMaska";
			this.LabelMaska.Size = new System.Drawing.Size(38, 13);
			this.LabelMaska.TabIndex = 0;
			this.LabelMaska.TabStop = false;
			this.LabelMaska.Text = "Maska";
			// 
			// Editv_Picture_Tresc
			// 
			this.Editv_Picture_Tresc.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_Picture_Tresc.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_Picture_Tresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editv_Picture_Tresc.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_Picture_Tresc.Location = new System.Drawing.Point(80, 91);
			this.Editv_Picture_Tresc.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.Editv_Picture_Tresc.Name = "Editv_Picture_Tresc";
			this.Editv_Picture_Tresc.Size = new System.Drawing.Size(219, 16);
			this.Editv_Picture_Tresc.TabIndex = 4;
			this.Editv_Picture_Tresc.TabStop = true;
			this.Editv_Picture_Tresc.Enter += new System.EventHandler(this.Editv_Picture_Tresc_Enter);
			this.Editv_Picture_Tresc.Validated += new System.EventHandler(this.Editv_Picture_Tresc_Validated);
			// 
			// CheckBoxv_podsumoeac_Tak_Nie_P
			// 
			this.CheckBoxv_podsumoeac_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxv_podsumoeac_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.CheckBoxv_podsumoeac_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxv_podsumoeac_Tak_Nie_P.Location = new System.Drawing.Point(80, 117);
			this.CheckBoxv_podsumoeac_Tak_Nie_P.Name = "CheckBoxv_podsumoeac_Tak_Nie_P";
			this.CheckBoxv_podsumoeac_Tak_Nie_P.Size = new System.Drawing.Size(154, 20);
			this.CheckBoxv_podsumoeac_Tak_Nie_P.TabIndex = 5;
			this.CheckBoxv_podsumoeac_Tak_Nie_P.Text = "Podsumowywać na wydruku";
			this.CheckBoxv_podsumoeac_Tak_Nie_P.CheckedChanged += new System.EventHandler(this.CheckBoxv_podsumoeac_Tak_Nie_P_CheckedChanged);
			this.CheckBoxv_podsumoeac_Tak_Nie_P.Enter += new System.EventHandler(this.CheckBoxv_podsumoeac_Tak_Nie_P_Enter);
			this.CheckBoxv_podsumoeac_Tak_Nie_P.Validated += new System.EventHandler(this.CheckBoxv_podsumoeac_Tak_Nie_P_Validated);
			// 
			// ButtonO_K_
			// 
			this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonO_K_.Location = new System.Drawing.Point(260, 156);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			this.ButtonO_K_.TabIndex = 9;
			this.ButtonO_K_.Text = "&O.K.";
			this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
			this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
			this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 11;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Enter
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(378, 198);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.CheckBoxv_podsumoeac_Tak_Nie_P);
			this.Controls.Add(this.Editv_Picture_Tresc);
			this.Controls.Add(this.LabelMaska);
			this.Controls.Add(this.Editv_szerokosc_Nr_kolejny);
			this.Controls.Add(this.LabelSzerokosc);
			this.Controls.Add(this.Editv_Nazwa_Nazwa);
			this.Controls.Add(this.LabelNazwa);
			this.Controls.Add(this.Editv_Nr_Kolumny_Nr_kolejny);
			this.Controls.Add(this.LabelKolumna);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(232, 164);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Enter";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Edycja";
			this.Click += new System.EventHandler(this.Enter_Click);
			this.Shown += new System.EventHandler(this.Enter_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
