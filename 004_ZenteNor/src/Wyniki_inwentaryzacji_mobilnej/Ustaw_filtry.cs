/*
 * Presents a modal dialog for editing six filter settings that live on the parent's own parent
 * object, `parent.parent`. `Run` creates the `ExecutionControl` and hands it `InitializeForm`,
 * `PerformGUI` and `Terminate`. `InitializeForm` then copies the settings in through
 * `TaskInitialize`, loads the single pseudo-row with `RowLoadData(0)` and binds the controls. Each
 * property setter normalises its value, marks a dirty flag and raises an update event that
 * refreshes every control through `BindControls`. Control handlers push user edits back into the
 * properties. `Terminate` writes the settings back through `TaskFinalize` and closes the form; its
 * `IsTerminating` guard absorbs the re-entry from `OnClosed`.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

using ZenteNor.Main_Program;

namespace ZenteNor.Wyniki_inwentaryzacji_mobilnej
{
	public class Ustaw_filtry : Form
	{
		/// <summary>
		/// Format masks handed to `Language.ZeroStr`, `Str` and `ValInt`; the two numeric fields
		/// share one format, and the designer limits both of their editors to 0..999.
		/// </summary>
		private const string format_v0FiltrEdycja = "U";
		private const string format_v0Kod = "UUU";
		private const string format_v0ZakOld = "###P0Z0";
		private const string format_v0ZakNew = "###P0Z0";
		private const string format_v0Roznice = "U";
		private const string format_v0Sort = "X";

		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;

		/// <summary>
		/// Backing fields start from the value `Language.ZeroStr` produces for their format, the
		/// same normalisation the setters apply, so the first real assignment compares like with
		/// like.
		/// </summary>
		public string field_v0FiltrEdycja = Language.ZeroStr("", "U");
		public string field_v0Kod = Language.ZeroStr("", "UUU");
		public bool isDirty_v0FiltrEdycja;
		public bool isDirty_v0Kod;

		public int field_v0ZakOld = 0;
		public bool isDirty_v0ZakOld;

		public int field_v0ZakNew = 0;
		public bool isDirty_v0ZakNew;

		public string field_v0Roznice = Language.ZeroStr("", "U");

		public string field_v0Sort = Language.ZeroStr("", "X");

		/// <summary>
		/// Mirrors the two items given to `RadioPanelv0Sort.RadioItems`; `TaskInitialize` and
		/// `TaskFinalize` map these onto the parent's integer 1 or 2.
		/// </summary>
		public string[] range_v0Sort = new string[]{ "1 - wg kodu", "2 - wg uwag komisji" };

		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Przegladanie parent;

		public bool isDirty_v0Roznice;

		public bool isDirty_v0Sort;

		private System.ComponentModel.IContainer components;
		public KMPRuntime.UI.WideLabel LabelSpisany;
		public KMPRuntime.UI.TextEditor Editv0Kod;
		public KMPRuntime.UI.WideLabel LabelKod;
		public KMPRuntime.UI.WideLabel Labelpuste_wszystkie;
		public KMPRuntime.UI.NumberEditor Editv0ZakOld;
		public KMPRuntime.UI.WideLabel LabelZaklad;
		public KMPRuntime.UI.WideLabel Label_0_wszystkie;
		public KMPRuntime.UI.NumberEditor Editv0ZakNew;
		public KMPRuntime.UI.WideLabel LabelZ_d_wczytany;
		public KMPRuntime.UI.WideLabel Label_0_wszystkie_1;
		public KMPRuntime.UI.WideLabel LabelPokaz_tylko_pozycje_z_roznicami;
		public KMPRuntime.UI.WideLabel LabelUporzadkowanie;
		public KMPRuntime.UI.MultiRadioButton RadioPanelv0FiltrEdycja;
		public KMPRuntime.UI.MultiRadioButton RadioPanelv0Roznice;
		public KMPRuntime.UI.MultiRadioButton RadioPanelv0Sort;
		public KMPRuntime.UI.WideButton ButtonOK;
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		
		/// <summary>
		/// Leaves `parent` null; callers must assign it before `Run`, or `TaskInitialize` will fail
		/// on `parent.parent`.
		/// </summary>
		public Ustaw_filtry()
		{
			InitializeComponent();

			RegisterFields();
		}

		public Ustaw_filtry(Przegladanie parentControl)
		{
			InitializeComponent();

			parent = parentControl;

			RegisterFields();
		}

		
		public virtual string Formatv0FiltrEdycja { get { return format_v0FiltrEdycja; } }
	
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v0FiltrEdycja
		{
			get { return field_v0FiltrEdycja; }
			set
			{
				// The value is normalised before comparing, so the event fires only on a real
				// change of the stored form. `BindControls` writes values into controls whose
				// change handlers call these setters again; the equality test stops that round
				// trip from re-raising the event.
				var newValue = Language.ZeroStr(value, format_v0FiltrEdycja);
				if (field_v0FiltrEdycja != newValue)
				{
					field_v0FiltrEdycja = newValue;
					isDirty_v0FiltrEdycja = true;
					eventUpdate_v0FiltrEdycja?.Invoke(this, null);
				}
			}
		}


		public virtual string Formatv0Kod { get { return format_v0Kod; } }
	
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v0Kod
		{
			get { return field_v0Kod; }
			set
			{
				var newValue = Language.ZeroStr(value, format_v0Kod);
				if (field_v0Kod != newValue)
				{
					field_v0Kod = newValue;
					isDirty_v0Kod = true;
					eventUpdate_v0Kod?.Invoke(this, null);
				}
			}
		}


		public virtual string Formatv0ZakOld { get { return format_v0ZakOld; } }
	
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int v0ZakOld
		{
			get { return field_v0ZakOld; }
			set
			{
				if (field_v0ZakOld != value)
				{
					field_v0ZakOld = value;
					isDirty_v0ZakOld = true;
					eventUpdate_v0ZakOld?.Invoke(this, null);
				}
			}
		}
		
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
		public virtual string v0ZakOld_String
		{
			// Text view of `v0ZakOld`; the getter and setter both go through `Formatv0ZakOld`, so
			// text written here parses with the same mask it is displayed with.
			get { return Language.Str(v0ZakOld, this.Formatv0ZakOld); }
			set { v0ZakOld = Language.ValInt(value, this.Formatv0ZakOld, null, 0); }
		}


		public virtual string Formatv0ZakNew { get { return format_v0ZakNew; } }
	
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int v0ZakNew
		{
			get { return field_v0ZakNew; }
			set
			{
				if (field_v0ZakNew != value)
				{
					field_v0ZakNew = value;
					isDirty_v0ZakNew = true;
					eventUpdate_v0ZakNew?.Invoke(this, null);
				}
			}
		}
		
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
		public virtual string v0ZakNew_String
		{
			// Same text view as `v0ZakOld_String`, for `v0ZakNew`.
			get { return Language.Str(v0ZakNew, this.Formatv0ZakNew); }
			set { v0ZakNew = Language.ValInt(value, this.Formatv0ZakNew, null, 0); }
		}


		public virtual string Formatv0Roznice { get { return format_v0Roznice; } }
	
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v0Roznice
		{
			get { return field_v0Roznice; }
			set
			{
				var newValue = Language.ZeroStr(value, format_v0Roznice);
				if (field_v0Roznice != newValue)
				{
					field_v0Roznice = newValue;
					isDirty_v0Roznice = true;
					eventUpdate_v0Roznice?.Invoke(this, null);
				}
			}
		}


		public virtual string Formatv0Sort { get { return format_v0Sort; } }
	
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v0Sort
		{
			get { return field_v0Sort; }
			set
			{
				var newValue = Language.ZeroStr(value, format_v0Sort);
				if (field_v0Sort != newValue)
				{
					field_v0Sort = newValue;
					isDirty_v0Sort = true;
					eventUpdate_v0Sort?.Invoke(this, null);
				}
			}
		}

		
		// Update events
		public event System.EventHandler eventUpdate_v0FiltrEdycja;
		
		public event System.EventHandler eventUpdate_v0Kod;
		
		public event System.EventHandler eventUpdate_v0ZakOld;
		
		public event System.EventHandler eventUpdate_v0ZakNew;
		
		public event System.EventHandler eventUpdate_v0Roznice;
				
		public event System.EventHandler eventUpdate_v0Sort;
		/// <summary>
		/// Every property change triggers a full `BindControls` refresh. Calls must stay paired
		/// with `UnregisterUpdateHandlers`: `Run` registers once, `DataInitialize` removes and
		/// re-adds, and `Terminate` removes. An extra `+=` would run `BindControls` twice per
		/// change.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			eventUpdate_v0FiltrEdycja += BindControls;
			
			eventUpdate_v0Kod += BindControls;
			
			eventUpdate_v0ZakOld += BindControls;
			
			eventUpdate_v0ZakNew += BindControls;
			
			eventUpdate_v0Roznice += BindControls;
			
			eventUpdate_v0Sort += BindControls;
		}
	
		private void UnregisterUpdateHandlers()
		{
			eventUpdate_v0FiltrEdycja -= BindControls;
			
			eventUpdate_v0Kod -= BindControls;
			
			eventUpdate_v0ZakOld -= BindControls;
			
			eventUpdate_v0ZakNew -= BindControls;
			
			eventUpdate_v0Roznice -= BindControls;
			
			eventUpdate_v0Sort -= BindControls;
		}

		// Register all form fields for reflection
		private void RegisterFields()
		{
			// Each registration supplies a getter, a setter through the property (dirty flag plus
			// event) and a raw field setter that bypasses both, plus the dirty flag. The name
			// strings match the property names.
			reflect = new FieldStack(this, false);
			
			reflect.Register("v0FiltrEdycja", null, typeof(string),
				() => this.v0FiltrEdycja,
				(object val) => this.v0FiltrEdycja = (string)val,
				(object val) => this.field_v0FiltrEdycja = (string)val,
				() => this.isDirty_v0FiltrEdycja);
			
			reflect.Register("v0Kod", null, typeof(string),
				() => this.v0Kod,
				(object val) => this.v0Kod = (string)val,
				(object val) => this.field_v0Kod = (string)val,
				() => this.isDirty_v0Kod);
			
			reflect.Register("v0ZakOld", null, typeof(int),
				() => this.v0ZakOld,
				(object val) => this.v0ZakOld = (int)val,
				(object val) => this.field_v0ZakOld = (int)val,
				() => this.isDirty_v0ZakOld);
			
			reflect.Register("v0ZakNew", null, typeof(int),
				() => this.v0ZakNew,
				(object val) => this.v0ZakNew = (int)val,
				(object val) => this.field_v0ZakNew = (int)val,
				() => this.isDirty_v0ZakNew);
			
			reflect.Register("v0Roznice", null, typeof(string),
				() => this.v0Roznice,
				(object val) => this.v0Roznice = (string)val,
				(object val) => this.field_v0Roznice = (string)val,
				() => this.isDirty_v0Roznice);
			
			reflect.Register("v0Sort", null, typeof(string),
				() => this.v0Sort,
				(object val) => this.v0Sort = (string)val,
				(object val) => this.field_v0Sort = (string)val,
				() => this.isDirty_v0Sort);
		}

		/// <summary>
		/// Called after a row load so that values set during loading are not counted as user edits
		/// by `IsDirty`.
		/// </summary>
		private void ResetDirty()
		{
			this.isDirty_v0FiltrEdycja = false;
			
			this.isDirty_v0Kod = false;
			
			this.isDirty_v0ZakOld = false;
			
			this.isDirty_v0ZakNew = false;
			
			this.isDirty_v0Roznice = false;
			
			this.isDirty_v0Sort = false;
		}

		/// <summary>
		/// True when any of the six flags is set; `Terminate` and `RowLoadData` use it to decide
		/// whether `RowFinalize` must run first.
		/// </summary>
		private bool IsDirty()
		{
			var result = false;
			
			result = result || this.isDirty_v0FiltrEdycja;
			
			result = result || this.isDirty_v0Kod;
			
			result = result || this.isDirty_v0ZakOld;
			
			result = result || this.isDirty_v0ZakNew;
			
			result = result || this.isDirty_v0Roznice;
			
			result = result || this.isDirty_v0Sort;
			return result;
		}
		

		
		
		// Provide access point
		public static Ustaw_filtry Provide(Przegladanie parentControl)
		{
			return new Ustaw_filtry(parentControl);
		}

		
		private void TaskInitialize()
		{
			// Binding is switched off so the six setter events below each return early in
			// `BindControls` instead of refreshing all controls six times.
			executionControl.BindControls = false;
			v0FiltrEdycja = parent.parent.vFiltrEdycja;
			v0Kod = parent.parent.vKod;
			v0ZakOld = parent.parent.vZakOld;
			v0ZakNew = parent.parent.vZakNew;
			v0Roznice = parent.parent.vRoznice;
			// Maps the parent's integer sort onto the radio value: 1 gives "1", and any other
			// number, for example 0 or 3, gives "2".
			v0Sort = parent.parent.vSort == 1 ? "1" : "2";
			executionControl.BindControls = true;
		}

		public virtual void TaskFinalize()
		{
			// The `IsActive` guard and the reset at the end make the write-back happen once, even
			// if both `Terminate` and the exit key path reach it.
			if (!executionControl.IsActive) return;
			parent.parent.vFiltrEdycja = v0FiltrEdycja;
			parent.parent.vKod = v0Kod;
			parent.parent.vZakOld = v0ZakOld;
			parent.parent.vZakNew = v0ZakNew;
			parent.parent.vRoznice = v0Roznice;
			// Reverse of the mapping in `TaskInitialize`: "1" gives 1, and anything else, such as
			// "2", gives 2.
			parent.parent.vSort = Strings.StrEquals(v0Sort, "1") ? 1 : 2;
			// Queues an Esc key in the runtime keyboard buffer after the values are written back.
			Keyboard.KeyPut(EventDefs.KeyEsc);
			executionControl.IsActive = false;
		}

		
		public virtual void RowInitialize()
		{
			// Resets `FinalizeRecord` so the next `RowFinalize` call is allowed through, then
			// drains any queued keys.
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		public virtual void RowFinalize()
		{
			// `FinalizeRecord` makes this run once per `RowInitialize`; later calls return at
			// once.
			if (executionControl.FinalizeRecord) return;
			executionControl.FinalizeRecord = true;;
			ProcessKeys(true);
		}


		public virtual void Run()
		{
			// The dialog's flow, init and terminate steps all go through this object, so it must
			// exist before `ShowDialog`. Update handlers are registered before the dialog starts,
			// so property changes made during `InitializeForm` reach `BindControls`.
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);;
		}

		public virtual void Terminate()
		{
			// `CloseForm` leads to `OnClosed`, which calls `Terminate` again; this flag makes that
			// second call return immediately.
			if (executionControl.IsTerminating) return;
			executionControl.IsTerminating = true;
			// Pending edits are finalised before `TaskFinalize` copies the values back, then
			// handlers are detached before the form closes.
			if (executionControl.IsEditing &&  IsDirty()) RowFinalize();
			TaskFinalize();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
		}

		protected override void OnClosed(EventArgs e)
		{
			// Set before `Terminate` so that `CloseForm` does not call `Close` again on a form
			// that is already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			// Skips `Close` when the form is hidden or when the call already comes from
			// `OnClosed`.
			if (Visible && !executionControl.IsOnClosed) Close();
		}

		private void Ustaw_filtry_Click(object sender, EventArgs e)
		{
			// Clicking the form background returns focus to the control the flow considers
			// current.
			if (executionControl.IsActive)
				executionControl.FocusCurrent();
		}
			

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			// Finalises the current row first if it has unsaved edits, then decides whether to
			// load.
			if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
			{
				RowFinalize();
			}
			// `doConfirm` is fixed at true, so once `CurrentDataRow` is not -1 the method returns
			// false without reloading. Loading happens only while `CurrentDataRow` is -1. For the
			// Cancel and ViewRefresh keys this means `RowLoadData(0)` returns false and
			// `ProcessKeys` calls `Terminate`.
			bool doConfirm = true; 
			try
			{
				if (executionControl.CurrentDataRow != -1)
				{
					if (doConfirm)
					{
						executionControl.DisableKeys = false;
						return false;
					}
				}
				// Binding is off while `DataInitialize` runs so that partially set values are not
				// pushed to controls; it is turned back on before the explicit bind below.
				executionControl.BindControls = false;
				bool result = DataInitialize(RowNumber);
				executionControl.CurrentDataRow = RowNumber;
				executionControl.BindControls = true;
				if (result)
				{
					// Bind, then clear the dirty flags, then `RowInitialize`. `RowInitialize`
					// drains queued keys that can change values, hence the second `BindControls`.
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
			finally
			{
				;
			}
		}

		private bool DataInitialize(int RowNumber)
		{
			// There is no row data to read; the handlers are re-registered and the method always
			// reports success.
			UnregisterUpdateHandlers();
			
		
			RegisterUpdateHandlers();
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// When the execution control refuses input, buffered keys are discarded rather
				// than left for later.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;

				// Peeking first lets an empty buffer end the method, which is what stops the
				// recursive drain below.
				string key = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(key)) return false;		
				key = Keyboard.PoolKeyBuffer();

				// The main program gets the first chance at every key. Each branch that handles a
				// key sets `key` to null, which is how the later checks and the final `SendKeys`
				// step see it as consumed.
				if ( Main_Program.Main_Program.This.ProcessKeys(key, this) )
				{
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					if (RowLoadData(0))
						BindControls();
					else
						Terminate();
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
						BindControls();
					else
						Terminate();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(key, ActiveControl)) 
						Keyboard.SendShiftTabKey();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(key, ActiveControl))
						if (SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack) return true;
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords))
				{
					executionControl.SwitchToUpdate();
					BindControls();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords))
				{
					executionControl.SwitchToSelect();
					BindControls();
					key = null;
				}
				key = GlobalEventHandler.HandleGlobalEvents(key);
				// Unhandled keys are re-sent only when the caller asked for it; `ProcessCmdKey`
				// and `KeyDown` pass false and let WinForms continue.
				if (sendKeyBack && key != null) Keyboard.SendKeys(key);
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			// Recurses once per buffered key until the buffer is empty or input is refused, so
			// each queued key is processed in order. The `finally` block has already re-enabled
			// keys by this point.
			ProcessKeys(sendKeyBack);
			return false;
		}

		private void InitializeForm()
		{
			// The settings must be copied in before the row load and bind, or the controls would
			// show the initial zero values. A failed load closes the dialog.
			TaskInitialize();
			bool result = true;
			result = RowLoadData(0);
			executionControl.ExecuteFlow(this, null, ActiveControl);
			BindControls();
			if (!result) Terminate();
		}

		private void Ustaw_filtry_Shown(object sender, EventArgs e)
		{
			;
		}


		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// Reaching the off-screen `recordFinalizeControl` (`TabIndex` 8) by tabbing sends
			// focus forward from the form itself, wrapping to the first tab stop. The inner call
			// with index 0 does not match 8 and returns at once.
			if (tabIndex == this.recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		private void Ustaw_filtry_KeyDown(object sender, KeyEventArgs e)
		{
			// Feeds the key into the same buffer `ProcessKeys` drains, without echoing unhandled
			// keys back.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// Adapter with the `EventHandler` signature so `BindControls` can subscribe to the update
		/// events.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		private void BindControls()
		{
			// Binding is skipped before `Run` creates `executionControl` and whenever a caller has
			// switched it off.
			if ((executionControl == null) || !executionControl.BindControls) return;
			// Editors become read-only in select mode. `SetTextIfDifferent` and
			// `SetValueIfDifferent` leave a control untouched when it already shows the value.
			// Integers are widened to decimal for `NumberEditor`.
			Editv0Kod.ReadOnly = executionControl.IsSelectMode;
			string controlv0Kod = v0Kod;
			Editv0Kod.SetTextIfDifferent(controlv0Kod);
			Editv0ZakOld.ReadOnly = executionControl.IsSelectMode;
			decimal controlv0ZakOld = v0ZakOld;
			Editv0ZakOld.SetValueIfDifferent(controlv0ZakOld);
			Editv0ZakNew.ReadOnly = executionControl.IsSelectMode;
			decimal controlv0ZakNew = v0ZakNew;
			Editv0ZakNew.SetValueIfDifferent(controlv0ZakNew);
			RadioPanelv0FiltrEdycja.Value = v0FiltrEdycja;
			RadioPanelv0Roznice.Value = v0Roznice;
			RadioPanelv0Sort.Value = v0Sort;
			Runtime.UpdateActiveControl(this);
		}

		private void Editv0Kod_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void Editv0Kod_Validated(object sender, EventArgs e)
		{
			// Only a user's edit in an enabled, writable editor is copied back; values placed by
			// `BindControls` are not re-assigned. The flow is then told which control was left and
			// which one is now active.
			if ((executionControl.BindControls)
			 && Editv0Kod.Enabled
			 && !Editv0Kod.ReadOnly
			 && Editv0Kod.IsUserModified)
				v0Kod = Editv0Kod.Text;
			executionControl.PreviousControl = (Control)Editv0Kod;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Editv0ZakOld_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void Editv0ZakOld_Validated(object sender, EventArgs e)
		{
			if ((executionControl.BindControls)
			 && Editv0ZakOld.Enabled
			 && !Editv0ZakOld.ReadOnly
			 && Editv0ZakOld.IsUserModified)
				v0ZakOld = (int)Editv0ZakOld.Value;
			executionControl.PreviousControl = (Control)Editv0ZakOld;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Editv0ZakNew_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void Editv0ZakNew_Validated(object sender, EventArgs e)
		{
			if ((executionControl.BindControls)
			 && Editv0ZakNew.Enabled
			 && !Editv0ZakNew.ReadOnly
			 && Editv0ZakNew.IsUserModified)
				v0ZakNew = (int)Editv0ZakNew.Value;
			executionControl.PreviousControl = (Control)Editv0ZakNew;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void RadioPanelv0FiltrEdycja_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void RadioPanelv0FiltrEdycja_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = (Control)RadioPanelv0FiltrEdycja;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void RadioPanelv0FiltrEdycja_CheckedChanged(object sender, EventArgs e)
		{ 
			// Radio panels write their value straight into the property on every change, without
			// the checks the editors apply in `Validated`.
			v0FiltrEdycja = RadioPanelv0FiltrEdycja.Value;
		}

		private void RadioPanelv0Roznice_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void RadioPanelv0Roznice_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = (Control)RadioPanelv0Roznice;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void RadioPanelv0Roznice_CheckedChanged(object sender, EventArgs e)
		{ 
			v0Roznice = RadioPanelv0Roznice.Value;
		}

		private void RadioPanelv0Sort_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void RadioPanelv0Sort_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = (Control)RadioPanelv0Sort;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void RadioPanelv0Sort_CheckedChanged(object sender, EventArgs e)
		{ 
			v0Sort = RadioPanelv0Sort.Value;
		}

		private void ButtonOK_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void ButtonOK_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = (Control)ButtonOK;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void ButtonOK_Click(object sender, EventArgs e)
		{
			// Focus returns to the last edited control so its `Validated` handler commits the
			// edit. Then the queued Exit event makes `ProcessKeys` call `Terminate`, which writes
			// the settings back.
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventExit);
			ProcessKeys(true);
		}

		
		
		
		
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// The flow runs only the first time this hidden control is left in a row, not on
			// repeated validations.
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
			;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys the runtime marks to ignore go straight to WinForms. Any other key is buffered
			// and processed, and true reports it as consumed.
			if (Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false)) return true;
			else return base.ProcessCmdKey (ref msg, keyData);
		}

		protected override void Dispose(bool disposing) 
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		/// <summary>
		/// Both `CursorParkControl` instances sit at (-500, -500), out of view, as focus anchors
		/// for the flow. `KeyPreview` lets the form see keys before its controls do. The editable
		/// fields take tab indexes 1 to 6.
		/// </summary>
		private void InitializeComponent() 
		{
			this.LabelSpisany = new KMPRuntime.UI.WideLabel();
			this.Editv0Kod = new KMPRuntime.UI.TextEditor();
			this.LabelKod = new KMPRuntime.UI.WideLabel();
			this.Labelpuste_wszystkie = new KMPRuntime.UI.WideLabel();
			this.Editv0ZakOld = new KMPRuntime.UI.NumberEditor();
			this.LabelZaklad = new KMPRuntime.UI.WideLabel();
			this.Label_0_wszystkie = new KMPRuntime.UI.WideLabel();
			this.Editv0ZakNew = new KMPRuntime.UI.NumberEditor();
			this.LabelZ_d_wczytany = new KMPRuntime.UI.WideLabel();
			this.Label_0_wszystkie_1 = new KMPRuntime.UI.WideLabel();
			this.LabelPokaz_tylko_pozycje_z_roznicami = new KMPRuntime.UI.WideLabel();
			this.LabelUporzadkowanie = new KMPRuntime.UI.WideLabel();
			this.RadioPanelv0FiltrEdycja = new KMPRuntime.UI.MultiRadioButton();
			this.RadioPanelv0Roznice = new KMPRuntime.UI.MultiRadioButton();
			this.RadioPanelv0Sort = new KMPRuntime.UI.MultiRadioButton();
			this.ButtonOK = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelSpisany
			// 
			this.LabelSpisany.AllowBreak = true;
			this.LabelSpisany.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSpisany.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelSpisany.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSpisany.Location = new System.Drawing.Point(15, 13);
			this.LabelSpisany.Name = "LabelSpisany";
			this.LabelSpisany.Size = new System.Drawing.Size(45, 13);
			this.LabelSpisany.TabIndex = 0;
			this.LabelSpisany.TabStop = false;
			this.LabelSpisany.Text = "Spisany:";
			// 
			// Editv0Kod
			// 
			this.Editv0Kod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv0Kod.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv0Kod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editv0Kod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv0Kod.Location = new System.Drawing.Point(265, 13);
			this.Editv0Kod.Mask = "UUU";
			this.Editv0Kod.Name = "Editv0Kod";
			this.Editv0Kod.Size = new System.Drawing.Size(30, 16);
			this.Editv0Kod.TabIndex = 2;
			this.Editv0Kod.TabStop = true;
			this.Editv0Kod.Enter += new System.EventHandler(this.Editv0Kod_Enter);
			this.Editv0Kod.Validated += new System.EventHandler(this.Editv0Kod_Validated);
			// 
			// LabelKod
			// 
			this.LabelKod.AllowBreak = true;
			this.LabelKod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelKod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKod.Location = new System.Drawing.Point(190, 16);
			this.LabelKod.Name = "LabelKod";
			this.LabelKod.Size = new System.Drawing.Size(28, 13);
			this.LabelKod.TabIndex = 0;
			this.LabelKod.TabStop = false;
			this.LabelKod.Text = "Kod:";
			// 
			// Labelpuste_wszystkie
			// 
			this.Labelpuste_wszystkie.AllowBreak = true;
			this.Labelpuste_wszystkie.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelpuste_wszystkie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelpuste_wszystkie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelpuste_wszystkie.Location = new System.Drawing.Point(300, 16);
			this.Labelpuste_wszystkie.Name = "Labelpuste_wszystkie";
			this.Labelpuste_wszystkie.Size = new System.Drawing.Size(94, 13);
			this.Labelpuste_wszystkie.TabIndex = 0;
			this.Labelpuste_wszystkie.TabStop = false;
			this.Labelpuste_wszystkie.Text = "(puste = wszystkie)";
			// 
			// Editv0ZakOld
			// 
			this.Editv0ZakOld.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv0ZakOld.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv0ZakOld.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editv0ZakOld.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv0ZakOld.HasPadding = true;
			this.Editv0ZakOld.Location = new System.Drawing.Point(265, 39);
			this.Editv0ZakOld.Maximum = new System.Decimal(new int[] {999, 0, 0, 0});
			this.Editv0ZakOld.Minimum = new System.Decimal(new int[] {0, 0, 0, 0});
			this.Editv0ZakOld.Name = "Editv0ZakOld";
			this.Editv0ZakOld.Size = new System.Drawing.Size(30, 16);
			this.Editv0ZakOld.TabIndex = 3;
			this.Editv0ZakOld.TabStop = true;
			this.Editv0ZakOld.Enter += new System.EventHandler(this.Editv0ZakOld_Enter);
			this.Editv0ZakOld.Validated += new System.EventHandler(this.Editv0ZakOld_Validated);
			// 
			// LabelZaklad
			// 
			this.LabelZaklad.AllowBreak = true;
			this.LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelZaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelZaklad.Location = new System.Drawing.Point(190, 42);
			this.LabelZaklad.Name = "LabelZaklad";
			this.LabelZaklad.Size = new System.Drawing.Size(42, 13);
			this.LabelZaklad.TabIndex = 0;
			this.LabelZaklad.TabStop = false;
			this.LabelZaklad.Text = "Zakład:";
			// 
			// Label_0_wszystkie
			// 
			this.Label_0_wszystkie.AllowBreak = true;
			this.Label_0_wszystkie.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_0_wszystkie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_0_wszystkie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_0_wszystkie.Location = new System.Drawing.Point(300, 42);
			this.Label_0_wszystkie.Name = "Label_0_wszystkie";
			this.Label_0_wszystkie.Size = new System.Drawing.Size(94, 13);
			this.Label_0_wszystkie.TabIndex = 0;
			this.Label_0_wszystkie.TabStop = false;
			this.Label_0_wszystkie.Text = "(0 = wszystkie)";
			// 
			// Editv0ZakNew
			// 
			this.Editv0ZakNew.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv0ZakNew.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv0ZakNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editv0ZakNew.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv0ZakNew.HasPadding = true;
			this.Editv0ZakNew.Location = new System.Drawing.Point(265, 65);
			this.Editv0ZakNew.Maximum = new System.Decimal(new int[] {999, 0, 0, 0});
			this.Editv0ZakNew.Minimum = new System.Decimal(new int[] {0, 0, 0, 0});
			this.Editv0ZakNew.Name = "Editv0ZakNew";
			this.Editv0ZakNew.Size = new System.Drawing.Size(30, 16);
			this.Editv0ZakNew.TabIndex = 4;
			this.Editv0ZakNew.TabStop = true;
			this.Editv0ZakNew.Enter += new System.EventHandler(this.Editv0ZakNew_Enter);
			this.Editv0ZakNew.Validated += new System.EventHandler(this.Editv0ZakNew_Validated);
			// 
			// LabelZ_d_wczytany
			// 
			this.LabelZ_d_wczytany.AllowBreak = true;
			this.LabelZ_d_wczytany.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelZ_d_wczytany.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelZ_d_wczytany.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelZ_d_wczytany.Location = new System.Drawing.Point(190, 68);
			this.LabelZ_d_wczytany.Name = "LabelZ_d_wczytany";
			this.LabelZ_d_wczytany.Size = new System.Drawing.Size(71, 13);
			this.LabelZ_d_wczytany.TabIndex = 0;
			this.LabelZ_d_wczytany.TabStop = false;
			this.LabelZ_d_wczytany.Text = "Z-d wczytany:";
			// 
			// Label_0_wszystkie_1
			// 
			this.Label_0_wszystkie_1.AllowBreak = true;
			this.Label_0_wszystkie_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_0_wszystkie_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_0_wszystkie_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_0_wszystkie_1.Location = new System.Drawing.Point(300, 68);
			this.Label_0_wszystkie_1.Name = "Label_0_wszystkie_1";
			this.Label_0_wszystkie_1.Size = new System.Drawing.Size(94, 13);
			this.Label_0_wszystkie_1.TabIndex = 0;
			this.Label_0_wszystkie_1.TabStop = false;
			this.Label_0_wszystkie_1.Text = "(0 = wszystkie)";
			// 
			// LabelPokaz_tylko_pozycje_z_roznicami
			// 
			this.LabelPokaz_tylko_pozycje_z_roznicami.AllowBreak = true;
			this.LabelPokaz_tylko_pozycje_z_roznicami.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPokaz_tylko_pozycje_z_roznicami.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelPokaz_tylko_pozycje_z_roznicami.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPokaz_tylko_pozycje_z_roznicami.Location = new System.Drawing.Point(55, 120);
			this.LabelPokaz_tylko_pozycje_z_roznicami.Name = "LabelPokaz_tylko_pozycje_z_roznicami";
			this.LabelPokaz_tylko_pozycje_z_roznicami.Size = new System.Drawing.Size(154, 13);
			this.LabelPokaz_tylko_pozycje_z_roznicami.TabIndex = 0;
			this.LabelPokaz_tylko_pozycje_z_roznicami.TabStop = false;
			this.LabelPokaz_tylko_pozycje_z_roznicami.Text = "Pokaż tylko pozycje z różnicami";
			// 
			// LabelUporzadkowanie
			// 
			this.LabelUporzadkowanie.AllowBreak = true;
			this.LabelUporzadkowanie.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUporzadkowanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelUporzadkowanie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUporzadkowanie.Location = new System.Drawing.Point(55, 182);
			this.LabelUporzadkowanie.Name = "LabelUporzadkowanie";
			this.LabelUporzadkowanie.Size = new System.Drawing.Size(85, 13);
			this.LabelUporzadkowanie.TabIndex = 0;
			this.LabelUporzadkowanie.TabStop = false;
			this.LabelUporzadkowanie.Text = "Uporządkowanie";
			// 
			// RadioPanelv0FiltrEdycja
			// 
			this.RadioPanelv0FiltrEdycja.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.RadioPanelv0FiltrEdycja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RadioPanelv0FiltrEdycja.Columns = 1;
			this.RadioPanelv0FiltrEdycja.ForeColor = System.Drawing.SystemColors.WindowText;
			this.RadioPanelv0FiltrEdycja.Location = new System.Drawing.Point(65, 13);
			this.RadioPanelv0FiltrEdycja.Name = "RadioPanelv0FiltrEdycja";
			this.RadioPanelv0FiltrEdycja.RadioItems = "Tak, Nie, Wszystko";
			this.RadioPanelv0FiltrEdycja.Size = new System.Drawing.Size(100, 78);
			this.RadioPanelv0FiltrEdycja.TabIndex = 1;
			this.RadioPanelv0FiltrEdycja.TabStop = true;
			this.RadioPanelv0FiltrEdycja.CheckedChanged += new System.EventHandler(this.RadioPanelv0FiltrEdycja_CheckedChanged);
			this.RadioPanelv0FiltrEdycja.Enter += new System.EventHandler(this.RadioPanelv0FiltrEdycja_Enter);
			this.RadioPanelv0FiltrEdycja.Validated += new System.EventHandler(this.RadioPanelv0FiltrEdycja_Validated);
			// 
			// RadioPanelv0Roznice
			// 
			this.RadioPanelv0Roznice.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.RadioPanelv0Roznice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RadioPanelv0Roznice.Columns = 1;
			this.RadioPanelv0Roznice.ForeColor = System.Drawing.SystemColors.WindowText;
			this.RadioPanelv0Roznice.Location = new System.Drawing.Point(225, 117);
			this.RadioPanelv0Roznice.Name = "RadioPanelv0Roznice";
			this.RadioPanelv0Roznice.RadioItems = "Tak, Nie";
			this.RadioPanelv0Roznice.Size = new System.Drawing.Size(68, 50);
			this.RadioPanelv0Roznice.TabIndex = 5;
			this.RadioPanelv0Roznice.TabStop = true;
			this.RadioPanelv0Roznice.CheckedChanged += new System.EventHandler(this.RadioPanelv0Roznice_CheckedChanged);
			this.RadioPanelv0Roznice.Enter += new System.EventHandler(this.RadioPanelv0Roznice_Enter);
			this.RadioPanelv0Roznice.Validated += new System.EventHandler(this.RadioPanelv0Roznice_Validated);
			// 
			// RadioPanelv0Sort
			// 
			this.RadioPanelv0Sort.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.RadioPanelv0Sort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RadioPanelv0Sort.Columns = 1;
			this.RadioPanelv0Sort.ForeColor = System.Drawing.SystemColors.WindowText;
			this.RadioPanelv0Sort.Location = new System.Drawing.Point(225, 195);
			this.RadioPanelv0Sort.Name = "RadioPanelv0Sort";
			this.RadioPanelv0Sort.RadioItems = "1 - wg kodu,2 - wg uwag komisji";
			this.RadioPanelv0Sort.Size = new System.Drawing.Size(145, 50);
			this.RadioPanelv0Sort.TabIndex = 6;
			this.RadioPanelv0Sort.TabStop = true;
			this.RadioPanelv0Sort.CheckedChanged += new System.EventHandler(this.RadioPanelv0Sort_CheckedChanged);
			this.RadioPanelv0Sort.Enter += new System.EventHandler(this.RadioPanelv0Sort_Enter);
			this.RadioPanelv0Sort.Validated += new System.EventHandler(this.RadioPanelv0Sort_Validated);
			// 
			// ButtonOK
			// 
			this.ButtonOK.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.ButtonOK.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonOK.Location = new System.Drawing.Point(315, 273);
			this.ButtonOK.Name = "ButtonOK";
			this.ButtonOK.Size = new System.Drawing.Size(96, 23);
			this.ButtonOK.TabIndex = 0;
			this.ButtonOK.TabStop = false;
			this.ButtonOK.Text = "OK";
			this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 8;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Ustaw_filtry
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(425, 310);
			this.Controls.Add(this.ButtonOK);
			this.Controls.Add(this.RadioPanelv0Sort);
			this.Controls.Add(this.RadioPanelv0Roznice);
			this.Controls.Add(this.RadioPanelv0FiltrEdycja);
			this.Controls.Add(this.LabelUporzadkowanie);
			this.Controls.Add(this.LabelPokaz_tylko_pozycje_z_roznicami);
			this.Controls.Add(this.Label_0_wszystkie_1);
			this.Controls.Add(this.LabelZ_d_wczytany);
			this.Controls.Add(this.Editv0ZakNew);
			this.Controls.Add(this.Label_0_wszystkie);
			this.Controls.Add(this.LabelZaklad);
			this.Controls.Add(this.Editv0ZakOld);
			this.Controls.Add(this.Labelpuste_wszystkie);
			this.Controls.Add(this.LabelKod);
			this.Controls.Add(this.Editv0Kod);
			this.Controls.Add(this.LabelSpisany);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(255, 127);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Ustaw_filtry";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Ustaw filtry";
			this.Click += new System.EventHandler(this.Ustaw_filtry_Click);
			this.Shown += new System.EventHandler(this.Ustaw_filtry_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
