/*
 * Runs a modal-style search dialog for the card browse. Run wires PerformGUI, InitializeForm and
 * Terminate into an ExecutionControl and shows the form. InitializeForm sets v_jak to B and loads
 * row 0; editing goes through the Validated handlers, which write user changes back into the data
 * holders. Each change to a holder or to v_jak raises an update event subscribed to BindControls,
 * which recomputes which editors are enabled. Tabbing past the last field, O.K. or Terminate
 * reaches RowFinalize, which opens the list A–D chosen by v_jak unless the last key was Esc.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime;
using System.Windows.Forms;
using ZenteNor.Main_Program;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.P_KaOpis_PRZEG
{
	/// <summary>
	/// Search dialog of the descriptive card browse (Shift+F7), as the card browse's: v_jak chooses
	/// which lookup list A–D opens on confirm, and the other fields are the lookup criteria.
	/// </summary>
	public class Szukaj : Form
	{
		/// <summary>
		/// Created in Run; Flow, FormInitMethod and TerminateMethod point back into this form, and
		/// every handler below assumes it is not null.
		/// </summary>
		public ExecutionControl executionControl;

		public FieldStack reflect;

		private const string format_v_jak = "U";

		/// <summary>
		/// Set by the v_jak setter and cleared by ResetDirty after each row load.
		/// </summary>
		public bool isDirty_v_jak;

		/// <summary>
		/// The browse that opened this dialog, given through Provide; the parameterless constructor
		/// leaves it null.
		/// </summary>
		[ParentProgram(false, true)]
		public Browse parent;

		/// <summary>
		/// Each list task is created only when RowFinalize opens it and stays null otherwise, which
		/// is why Terminate, CloseForm and ProcessKeys test each one.
		/// </summary>
		public A TaskA;

		public B TaskB;

		public C TaskC;

		public D TaskD;

		/// <summary>
		/// Starts as the empty string normalized with format "U"; TaskInitialize sets B before the
		/// first bind.
		/// </summary>
		public string field_v_jak = Language.ZeroStr("", "U");

		/// <summary>
		/// Same items as the radio panel's RadioItems. The selected value is the leading letter.
		/// </summary>
		public string[] range_v_jak = new string[4] { "A Nr inwentarzowy", "B KRŚT+Nr inwentarzowy", "C Zakład+KRŚT+Nr inw.", "D Zakł.+Stan.kosztów+KRŚT+Nr inw." };

		/// <summary>
		/// Backing delegate of eventUpdate_v_jak. The v_jak setter invokes it directly, and
		/// RegisterUpdateHandlers adds BindControls to it.
		/// </summary>
		private EventHandler handlerUpdate_v_jak;

		/// <summary>
		/// The four criteria holders are created once with the form; the getters below always
		/// return the same instances.
		/// </summary>
		private DataSY_zakladu_Z data_v_Zaklad = new DataSY_zakladu_Z();

		private DataKonto_anal_ data_v_Stanowisko = new DataKonto_anal_();

		private DataKRST data_v_KRST = new DataKRST();

		private DataS_Indeks data_v_NrInw = new DataS_Indeks();

		private IContainer components;

		public WideLabel LabelZaklad;

		public NumberEditor Editv_Zaklad_SY_zakladu_Z;

		public WideLabel LabelStanowisko_kosztow;

		public NumberEditor Editv_Stanowisko_Konto_anal_;

		public WideLabel LabelKRST;

		public NumberEditor Editv_KRST_KRST;

		public WideLabel LabelNr_inwentarzowy;

		public TextEditor Editv_NrInw_S_Indeks;

		/// <summary>
		/// Its Value carries the leading letter of the chosen item, and CheckedChanged copies that
		/// letter into v_jak.
		/// </summary>
		public MultiRadioButton RadioPanelv_jak;

		public WideButton ButtonO_K_;

		/// <summary>
		/// Both park controls are placed off-screen in InitializeComponent and only take focus to
		/// mark the start and the end of a record.
		/// </summary>
		public CursorParkControl recordInitControl;

		public CursorParkControl recordFinalizeControl;

		public virtual string Formatv_jak
		{
			get
			{
				return "U";
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jak
		{
			get
			{
				return field_v_jak;
			}
			set
			{
				// Both sides are compared after normalizing with the "U" format. A value that
				// normalizes to the current one neither sets the dirty flag nor raises
				// eventUpdate_v_jak.
				if (field_v_jak != Language.ZeroStr(value, "U"))
				{
					field_v_jak = Language.ZeroStr(value, "U");
					isDirty_v_jak = true;
					if (handlerUpdate_v_jak != null)
					{
						handlerUpdate_v_jak(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSY_zakladu_Z v_Zaklad
		{
			get
			{
				return data_v_Zaklad;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataKonto_anal_ v_Stanowisko
		{
			get
			{
				return data_v_Stanowisko;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataKRST v_KRST
		{
			get
			{
				return data_v_KRST;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Indeks v_NrInw
		{
			get
			{
				return data_v_NrInw;
			}
		}

		/// <summary>
		/// Custom accessors so that subscribers land in handlerUpdate_v_jak, the delegate the
		/// setter fires.
		/// </summary>
		public event EventHandler eventUpdate_v_jak
		{
			add
			{
				handlerUpdate_v_jak = (EventHandler)Delegate.Combine(handlerUpdate_v_jak, value);
			}
			remove
			{
				handlerUpdate_v_jak = (EventHandler)Delegate.Remove(handlerUpdate_v_jak, value);
			}
		}

		/// <summary>
		/// InitializeComponent runs before RegisterFields, so all controls exist before any field
		/// is registered.
		/// </summary>
		public Szukaj()
		{
			InitializeComponent();
			RegisterFields();
		}

		public Szukaj(Browse parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Every data change on the form, including v_jak, triggers BindControls, so editor
		/// enablement and the shown values follow the data.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			handlerUpdate_v_jak = (EventHandler)Delegate.Combine(handlerUpdate_v_jak, new EventHandler(BindControls));
			v_Zaklad.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
			v_Stanowisko.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
			v_KRST.eventUpdate_KRST += new EventHandler(BindControls);
			v_NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
		}

		/// <summary>
		/// Removes what RegisterUpdateHandlers added; new delegates match because they name the
		/// same target and method.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			handlerUpdate_v_jak = (EventHandler)Delegate.Remove(handlerUpdate_v_jak, new EventHandler(BindControls));
			v_Zaklad.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
			v_Stanowisko.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
			v_KRST.eventUpdate_KRST -= new EventHandler(BindControls);
			v_NrInw.eventUpdate_S_Indeks -= new EventHandler(BindControls);
		}

		/// <summary>
		/// Same registration pattern as the browse: a getter, a setter through the property, a raw
		/// setter and a dirty query; the holders register under their display names.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			reflect.Register("v-jak", null, typeof(string), () => v_jak, delegate(object val)
			{
				v_jak = (string)val;
			}, delegate(object val)
			{
				field_v_jak = (string)val;
			}, () => isDirty_v_jak);
			data_v_Zaklad.Register(reflect, "v-Zakład");
			data_v_Stanowisko.Register(reflect, "v-Stanowisko");
			data_v_KRST.Register(reflect, "v-KRŚT");
			data_v_NrInw.Register(reflect, "v-NrInw");
		}

		/// <summary>
		/// Clears all five dirty flags, so after a load only later edits show as dirty.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_jak = false;
			v_Zaklad.isDirty_SY_zakladu_Z = false;
			v_Stanowisko.isDirty_Konto_anal_ = false;
			v_KRST.isDirty_KRST = false;
			v_NrInw.isDirty_S_Indeks = false;
		}

		/// <summary>
		/// Factory used by the browse; each call builds a fresh dialog tied to parentControl.
		/// </summary>
		public static Szukaj Provide(Browse parentControl)
		{
			return new Szukaj(parentControl);
		}

		/// <summary>
		/// Runs once from InitializeForm before the first row load. With B as the default, the
		/// first bind enables KRŚT and the inventory number and disables Zakład and Stanowisko.
		/// </summary>
		private void TaskInitialize()
		{
			// Binding is off while the default "B" is set, so the update event's BindControls call
			// returns early.
			executionControl.BindControls = false;
			v_jak = "B";
			executionControl.BindControls = true;
		}

		/// <summary>
		/// Only lowers IsActive; Terminate calls it after RowFinalize and before the child lists
		/// are terminated.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (executionControl.IsActive)
			{
				executionControl.IsActive = false;
			}
		}

		public virtual void RowInitialize()
		{
			// Hidden so it is not a tab stop during editing. PerformGUI shows it again before
			// reloading.
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		public virtual void RowFinalize()
		{
			// Terminate calls RowFinalize again after PerformGUI or RowLoadData has already run
			// it. The flag keeps the list from opening twice until RowInitialize clears it.
			if (executionControl.FinalizeRecord)
			{
				return;
			}
			// Set before a list is opened, so a re-entry while the list runs returns at once.
			executionControl.FinalizeRecord = true;
			// Esc leaves without opening any list.
			if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				// v_jak holds one letter, so at most one of these four branches runs. The letter
				// is the first character of the chosen radio item.
				if (Strings.StrEquals(v_jak, "A"))
				{
					// The list task receives this dialog as its owner, and ProcessKeys after it
					// handles keys queued while the list was running.
					TaskA = A.Provide(this);
					TaskA.Run();
					ProcessKeys(true);
				}
				if (Strings.StrEquals(v_jak, "B"))
				{
					TaskB = B.Provide(this);
					TaskB.Run();
					ProcessKeys(true);
				}
				if (Strings.StrEquals(v_jak, "C"))
				{
					TaskC = C.Provide(this);
					TaskC.Run();
					ProcessKeys(true);
				}
				if (Strings.StrEquals(v_jak, "D"))
				{
					TaskD = D.Provide(this);
					TaskD.Run();
					ProcessKeys(true);
				}
			}
			// Runs whether or not a list was opened, so keys left from an Esc are also processed.
			ProcessKeys(true);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			// ExecuteFlow calls on this form end up in PerformGUI through this hook.
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			// Handlers are registered before the dialog shows; DataInitialize re-registers them on
			// each load and Terminate removes them.
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		public virtual void Terminate()
		{
			// Terminate is reached from OnClosed as well as from key events, and CloseForm can
			// close the form. This guard stops the second entry.
			if (executionControl.IsTerminating)
			{
				return;
			}
			// Raised before the row is finalized, so nested calls from RowFinalize or the list
			// tasks return at the guard.
			executionControl.IsTerminating = true;
			RowFinalize();
			TaskFinalize();
			// Child lists are terminated only after this dialog's own row and task are finalized.
			if (TaskA != null)
			{
				TaskA.Terminate();
			}
			if (TaskB != null)
			{
				TaskB.Terminate();
			}
			if (TaskC != null)
			{
				TaskC.Terminate();
			}
			if (TaskD != null)
			{
				TaskD.Terminate();
			}
			// IsActive is lowered again here; TaskFinalize lowers it only when it is still set.
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
		}

		protected override void OnClosed(EventArgs e)
		{
			// Set before Terminate so that CloseForm does not call Close from inside the closing
			// event.
			executionControl.IsOnClosed = true;
			Terminate();
			// Focus goes back to the parent only after Terminate has finished.
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			// Closes any list forms first; the dialog itself is closed only while visible and not
			// already inside OnClosed.
			if (TaskA != null)
			{
				TaskA.CloseForm();
			}
			if (TaskB != null)
			{
				TaskB.CloseForm();
			}
			if (TaskC != null)
			{
				TaskC.CloseForm();
			}
			if (TaskD != null)
			{
				TaskD.CloseForm();
			}
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		private void Szukaj_Click(object sender, EventArgs e)
		{
			// A click on the form background sends focus back to the current control while the
			// dialog is active.
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow != -1)
			{
				RowFinalize();
			}
			// Once a row is current, this returns false after finalizing it. Only a load with
			// CurrentDataRow of -1 reaches DataInitialize.
			if (executionControl.CurrentDataRow != -1)
			{
				bool flag = true;
				if (flag)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// Binding is off during DataInitialize, so re-registering the handlers cannot rebind
			// half-set state; the row number is recorded before binding is switched back on.
			executionControl.BindControls = false;
			bool flag2 = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (flag2)
			{
				// Bound again after RowInitialize because it processes queued keys, which may
				// change v_jak.
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();
				return true;
			}
			// Same cleanup as the success path but without RowInitialize, so the caller sees false
			// and terminates.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		private bool DataInitialize(int RowNumber)
		{
			// Removing before adding leaves exactly one BindControls subscription per event
			// however many rows are loaded. Removal with a new delegate matches because delegates
			// compare by target and method.
			UnregisterUpdateHandlers();
			RegisterUpdateHandlers();
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// Open list tasks get the keys first, before this dialog reads its own buffer.
				if (TaskA != null)
				{
					TaskA.ProcessKeys(sendKeyBack);
				}
				if (TaskB != null)
				{
					TaskB.ProcessKeys(sendKeyBack);
				}
				if (TaskC != null)
				{
					TaskC.ProcessKeys(sendKeyBack);
				}
				if (TaskD != null)
				{
					TaskD.ProcessKeys(sendKeyBack);
				}
				// When the form cannot take keys, the buffer is discarded rather than left for
				// later.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				// Keys stay disabled while one key is taken and dispatched; the finally block
				// enables them again.
				executionControl.DisableKeys = true;
				// Peeking first avoids consuming anything when the buffer is empty, which is the
				// normal end of the key loop.
				string text = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(text))
				{
					return false;
				}
				// Exactly one key is taken per call; the recursive call after the try handles the
				// next one.
				text = Keyboard.PoolKeyBuffer();
				// The main program sees each key first. A consumed key is nulled so that none of
				// the checks below match it.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(text, this))
				{
					text = null;
				}
				if (Keyboard.IsEventKey(text, EventDefs.EventClose))
				{
					Terminate();
					text = null;
				}
				if (Keyboard.IsEventKey(text, EventDefs.EventCancel))
				{
					// Cancel and refresh reload row 0. If the reload fails, the dialog closes.
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					text = null;
				}
				if (Keyboard.IsEventKey(text, EventDefs.EventExit))
				{
					Terminate();
					text = null;
				}
				if (Keyboard.IsEventKey(text, EventDefs.EventViewRefresh))
				{
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					text = null;
				}
				if (Keyboard.IsEventKey(text, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(text, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					text = null;
				}
				if (Keyboard.IsEventKey(text, EventDefs.EventNextField))
				{
					// Returns true only when focus actually moved and the caller is ProcessCmdKey
					// (sendKeyBack false), which then marks the key handled.
					if (!Keyboard.AcceptsKey(text, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
					{
						return true;
					}
					text = null;
				}
				// Whatever is left after the checks above goes to the global handlers, and their
				// result decides what is re-sent.
				text = GlobalEventHandler.HandleGlobalEvents(text);
				// Keys nobody handled are re-sent only when the caller asked for that.
				if (sendKeyBack && text != null)
				{
					Keyboard.SendKeys(text);
				}
			}
			finally
			{
				// DisableKeys is cleared on every exit, including the early returns.
				executionControl.DisableKeys = false;
			}
			// Reached only when no early return fired: the method calls itself to take the next
			// key, so a buffer of three keys is drained by three nested calls before the
			// empty-buffer return ends the chain.
			ProcessKeys(sendKeyBack);
			return false;
		}

		private void InitializeForm()
		{
			// TaskInitialize must run before RowLoadData so that the first bind sees v_jak set to
			// B.
			TaskInitialize();
			bool flag = true;
			// When the first row cannot be loaded, the dialog still runs the flow and binds once,
			// then terminates.
			flag = RowLoadData(0);
			// The flow runs once with no previous control to place the cursor before the user
			// types.
			executionControl.ExecuteFlow(this, null, ActiveControl);
			BindControls();
			if (!flag)
			{
				Terminate();
			}
		}

		private void Szukaj_Shown(object sender, EventArgs e)
		{
		}

		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// recordFinalizeControl sits off-screen at TabIndex 14, so reaching it means the user
			// has tabbed past the last field.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				SelectNextControl(this, true, true, true, true);
				// While a row is current, RowLoadData runs RowFinalize (which opens the chosen
				// list) and returns false. This path therefore ends the dialog.
				if (!RowLoadData(executionControl.CurrentDataRow + 1))
				{
					Terminate();
				}
			}
			// Every other tab index needs no action and still reports true.
			return true;
		}

		private void Szukaj_KeyDown(object sender, KeyEventArgs e)
		{
			// Queued and processed with sendKeyBack false, so unhandled keys are not sent again.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// Event-handler form used by the update subscriptions; it ignores sender and arguments.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		private void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls)
			{
				return;
			}
			// Zakład is enabled only for C and D, Stanowisko only for D, KRŚT for B, C and D, and
			// the inventory number always. In select mode every editor is read-only.
			Editv_Zaklad_SY_zakladu_Z.Enabled = (Strings.StrEquals(v_jak, "C") || Strings.StrEquals(v_jak, "D")) && (Strings.StrEquals(v_jak, "C") || Strings.StrEquals(v_jak, "D"));
			Editv_Zaklad_SY_zakladu_Z.TabStop = (Strings.StrEquals(v_jak, "C") || Strings.StrEquals(v_jak, "D")) && (Strings.StrEquals(v_jak, "C") || Strings.StrEquals(v_jak, "D"));
			Editv_Zaklad_SY_zakladu_Z.EnabledLook = Strings.StrEquals(v_jak, "C") || Strings.StrEquals(v_jak, "D");
			Editv_Zaklad_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			// Each editor is then fed from its holder, and SetValueIfDifferent leaves the editor
			// alone when the value already matches.
			decimal thisTextValue = v_Zaklad.SY_zakladu_Z;
			Editv_Zaklad_SY_zakladu_Z.SetValueIfDifferent(thisTextValue);
			// Example: with v_jak D, Zakład, Stanowisko and KRŚT are all enabled and tab stops;
			// with A, only the inventory number remains editable.
			Editv_Stanowisko_Konto_anal_.Enabled = Strings.StrEquals(v_jak, "D") && Strings.StrEquals(v_jak, "D");
			Editv_Stanowisko_Konto_anal_.TabStop = Strings.StrEquals(v_jak, "D") && Strings.StrEquals(v_jak, "D");
			Editv_Stanowisko_Konto_anal_.EnabledLook = Strings.StrEquals(v_jak, "D");
			Editv_Stanowisko_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal thisTextValue2 = v_Stanowisko.Konto_anal_;
			Editv_Stanowisko_Konto_anal_.SetValueIfDifferent(thisTextValue2);
			Editv_KRST_KRST.Enabled = (Strings.StrEquals(v_jak, "B") || Strings.StrEquals(v_jak, "C") || Strings.StrEquals(v_jak, "D")) && (Strings.StrEquals(v_jak, "B") || Strings.StrEquals(v_jak, "C") || Strings.StrEquals(v_jak, "D"));
			Editv_KRST_KRST.TabStop = (Strings.StrEquals(v_jak, "B") || Strings.StrEquals(v_jak, "C") || Strings.StrEquals(v_jak, "D")) && (Strings.StrEquals(v_jak, "B") || Strings.StrEquals(v_jak, "C") || Strings.StrEquals(v_jak, "D"));
			Editv_KRST_KRST.EnabledLook = Strings.StrEquals(v_jak, "B") || Strings.StrEquals(v_jak, "C") || Strings.StrEquals(v_jak, "D");
			Editv_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal thisTextValue3 = v_KRST.KRST;
			Editv_KRST_KRST.SetValueIfDifferent(thisTextValue3);
			// The inventory number has no Enabled rule here, so only select mode limits it.
			Editv_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
			string thisText = v_NrInw.S_Indeks;
			Editv_NrInw_S_Indeks.SetTextIfDifferent(thisText);
			// The panel is set last, after all editors reflect the current v_jak.
			RadioPanelv_jak.Value = v_jak;
			Runtime.UpdateActiveControl(this);
		}

		private void Editv_Zaklad_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			// The status message is cleared only when focus really moved to a different control;
			// the other Enter handlers follow the same rule.
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Zaklad_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			// Writes back only user edits on an enabled, editable field while binding is on.
			// Values pushed by SetValueIfDifferent are not echoed into the data. The editor range
			// of 0–999 fits the int cast.
			if (executionControl.BindControls && Editv_Zaklad_SY_zakladu_Z.Enabled && !Editv_Zaklad_SY_zakladu_Z.ReadOnly && Editv_Zaklad_SY_zakladu_Z.IsUserModified)
			{
				v_Zaklad.SY_zakladu_Z = (int)Editv_Zaklad_SY_zakladu_Z.Value;
			}
			// PreviousControl is recorded before the flow runs, so ButtonO_K__Click can return
			// focus here.
			executionControl.PreviousControl = Editv_Zaklad_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Editv_Stanowisko_Konto_anal__Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_Stanowisko_Konto_anal__Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_Stanowisko_Konto_anal_.Enabled && !Editv_Stanowisko_Konto_anal_.ReadOnly && Editv_Stanowisko_Konto_anal_.IsUserModified)
			{
				// The editor range of 0–9999999 fits the int cast.
				v_Stanowisko.Konto_anal_ = (int)Editv_Stanowisko_Konto_anal_.Value;
			}
			executionControl.PreviousControl = Editv_Stanowisko_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Editv_KRST_KRST_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_KRST_KRST_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_KRST_KRST.Enabled && !Editv_KRST_KRST.ReadOnly && Editv_KRST_KRST.IsUserModified)
			{
				// Same write-back rule as Zakład; the editor range 0–999 fits the int cast.
				v_KRST.KRST = (int)Editv_KRST_KRST.Value;
			}
			executionControl.PreviousControl = Editv_KRST_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void Editv_NrInw_S_Indeks_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editv_NrInw_S_Indeks_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && Editv_NrInw_S_Indeks.Enabled && !Editv_NrInw_S_Indeks.ReadOnly && Editv_NrInw_S_Indeks.IsUserModified)
			{
				// The text is stored as typed in the masked editor; the setter of the holder
				// decides whether it counts as a change.
				v_NrInw.S_Indeks = Editv_NrInw_S_Indeks.Text;
			}
			executionControl.PreviousControl = Editv_NrInw_S_Indeks;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void RadioPanelv_jak_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void RadioPanelv_jak_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = RadioPanelv_jak;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void RadioPanelv_jak_CheckedChanged(object sender, EventArgs e)
		{
			// Goes through the v_jak setter, so a real change raises the update event and
			// BindControls re-enables the editors for the new choice at once.
			v_jak = RadioPanelv_jak.Value;
		}

		private void ButtonO_K__Enter(object sender, EventArgs e)
		{
			// The O.K. button is not a tab stop, so it is reached only by the mouse.
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonO_K__Validated(object sender, EventArgs e)
		{
			// Records the button as the previous control before the flow runs, as the editors do.
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void ButtonO_K__Click(object sender, EventArgs e)
		{
			// Focus returns to the last edited control, and a NextField event is queued so the
			// flow continues as if the user had tabbed on.
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventNextField);
			ProcessKeys(true);
		}

		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// The flow runs only on the first validation after another control, not on repeats.
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys flagged to be ignored go straight to default handling and skip the key buffer.
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			// The key is buffered first, so ProcessKeys handles it like any other queued key; true
			// is returned only when ProcessKeys reports that the NextField key moved focus.
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only when disposing and when it was created.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the fixed layout. The tab order runs from the radio panel (1) through Zakład (3),
		/// Stanowisko (4), KRŚT (5) and the inventory number (12) to recordFinalizeControl (14),
		/// while labels and the O.K. button are not tab stops.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelZaklad = new KMPRuntime.UI.WideLabel();
			this.Editv_Zaklad_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.LabelStanowisko_kosztow = new KMPRuntime.UI.WideLabel();
			this.Editv_Stanowisko_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.LabelKRST = new KMPRuntime.UI.WideLabel();
			this.Editv_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.LabelNr_inwentarzowy = new KMPRuntime.UI.WideLabel();
			this.Editv_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.RadioPanelv_jak = new KMPRuntime.UI.MultiRadioButton();
			this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelZaklad
			// 
			this.LabelZaklad.AllowBreak = true;
			this.LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelZaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelZaklad.Location = new System.Drawing.Point(265, 26);
			this.LabelZaklad.Name = "LabelZaklad";
			this.LabelZaklad.Size = new System.Drawing.Size(40, 13);
			this.LabelZaklad.TabIndex = 0;
			this.LabelZaklad.TabStop = false;
			this.LabelZaklad.Text = "Zakład";
			// 
			// Editv_Zaklad_SY_zakladu_Z
			// 
			this.Editv_Zaklad_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_Zaklad_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_Zaklad_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_Zaklad_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_Zaklad_SY_zakladu_Z.HasPadding = true;
			this.Editv_Zaklad_SY_zakladu_Z.Location = new System.Drawing.Point(375, 26);
			this.Editv_Zaklad_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.Editv_Zaklad_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.Editv_Zaklad_SY_zakladu_Z.Name = "Editv_Zaklad_SY_zakladu_Z";
			this.Editv_Zaklad_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
			this.Editv_Zaklad_SY_zakladu_Z.TabIndex = 3;
			this.Editv_Zaklad_SY_zakladu_Z.TabStop = true;
			this.Editv_Zaklad_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_Zaklad_SY_zakladu_Z.Enter += new System.EventHandler(this.Editv_Zaklad_SY_zakladu_Z_Enter);
			this.Editv_Zaklad_SY_zakladu_Z.Validated += new System.EventHandler(this.Editv_Zaklad_SY_zakladu_Z_Validated);
			// 
			// LabelStanowisko_kosztow
			// 
			this.LabelStanowisko_kosztow.AllowBreak = true;
			this.LabelStanowisko_kosztow.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStanowisko_kosztow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelStanowisko_kosztow.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStanowisko_kosztow.Location = new System.Drawing.Point(265, 52);
			this.LabelStanowisko_kosztow.Name = "LabelStanowisko_kosztow";
			this.LabelStanowisko_kosztow.Size = new System.Drawing.Size(102, 13);
			this.LabelStanowisko_kosztow.TabIndex = 0;
			this.LabelStanowisko_kosztow.TabStop = false;
			this.LabelStanowisko_kosztow.Text = "Stanowisko kosztów";
			// 
			// Editv_Stanowisko_Konto_anal_
			// 
			this.Editv_Stanowisko_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_Stanowisko_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_Stanowisko_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_Stanowisko_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_Stanowisko_Konto_anal_.HasPadding = true;
			this.Editv_Stanowisko_Konto_anal_.Location = new System.Drawing.Point(375, 52);
			this.Editv_Stanowisko_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.Editv_Stanowisko_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.Editv_Stanowisko_Konto_anal_.Name = "Editv_Stanowisko_Konto_anal_";
			this.Editv_Stanowisko_Konto_anal_.Size = new System.Drawing.Size(58, 16);
			this.Editv_Stanowisko_Konto_anal_.TabIndex = 4;
			this.Editv_Stanowisko_Konto_anal_.TabStop = true;
			this.Editv_Stanowisko_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_Stanowisko_Konto_anal_.Enter += new System.EventHandler(this.Editv_Stanowisko_Konto_anal__Enter);
			this.Editv_Stanowisko_Konto_anal_.Validated += new System.EventHandler(this.Editv_Stanowisko_Konto_anal__Validated);
			// 
			// LabelKRST
			// 
			this.LabelKRST.AllowBreak = true;
			this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKRST.Location = new System.Drawing.Point(265, 78);
			this.LabelKRST.Name = "LabelKRST";
			this.LabelKRST.Size = new System.Drawing.Size(34, 13);
			this.LabelKRST.TabIndex = 0;
			this.LabelKRST.TabStop = false;
			this.LabelKRST.Text = "KRŚT";
			// 
			// Editv_KRST_KRST
			// 
			this.Editv_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_KRST_KRST.Location = new System.Drawing.Point(375, 78);
			this.Editv_KRST_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.Editv_KRST_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.Editv_KRST_KRST.Name = "Editv_KRST_KRST";
			this.Editv_KRST_KRST.Size = new System.Drawing.Size(30, 16);
			this.Editv_KRST_KRST.TabIndex = 5;
			this.Editv_KRST_KRST.TabStop = true;
			this.Editv_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_KRST_KRST.Enter += new System.EventHandler(this.Editv_KRST_KRST_Enter);
			this.Editv_KRST_KRST.Validated += new System.EventHandler(this.Editv_KRST_KRST_Validated);
			// 
			// LabelNr_inwentarzowy
			// 
			this.LabelNr_inwentarzowy.AllowBreak = true;
			this.LabelNr_inwentarzowy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNr_inwentarzowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelNr_inwentarzowy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNr_inwentarzowy.Location = new System.Drawing.Point(265, 104);
			this.LabelNr_inwentarzowy.Name = "LabelNr_inwentarzowy";
			this.LabelNr_inwentarzowy.Size = new System.Drawing.Size(82, 13);
			this.LabelNr_inwentarzowy.TabIndex = 0;
			this.LabelNr_inwentarzowy.TabStop = false;
			this.LabelNr_inwentarzowy.Text = "Nr inwentarzowy";
			// 
			// Editv_NrInw_S_Indeks
			// 
			this.Editv_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_NrInw_S_Indeks.Location = new System.Drawing.Point(375, 104);
			this.Editv_NrInw_S_Indeks.Mask = "UUUUUUUUUUUU";
			this.Editv_NrInw_S_Indeks.Name = "Editv_NrInw_S_Indeks";
			this.Editv_NrInw_S_Indeks.Size = new System.Drawing.Size(92, 16);
			this.Editv_NrInw_S_Indeks.TabIndex = 12;
			this.Editv_NrInw_S_Indeks.TabStop = true;
			this.Editv_NrInw_S_Indeks.Enter += new System.EventHandler(this.Editv_NrInw_S_Indeks_Enter);
			this.Editv_NrInw_S_Indeks.Validated += new System.EventHandler(this.Editv_NrInw_S_Indeks_Validated);
			// 
			// RadioPanelv_jak
			// 
			this.RadioPanelv_jak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.RadioPanelv_jak.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RadioPanelv_jak.Columns = 1;
			this.RadioPanelv_jak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.RadioPanelv_jak.Location = new System.Drawing.Point(40, 26);
			this.RadioPanelv_jak.Name = "RadioPanelv_jak";
			this.RadioPanelv_jak.RadioItems = "A Nr inwentarzowy,B KRŚT+Nr inwentarzowy,C Zakład+KRŚT+Nr inw.,D Zakł.+Stan.kosztów" +
    "+KRŚT+Nr inw.";
			this.RadioPanelv_jak.Size = new System.Drawing.Size(202, 93);
			this.RadioPanelv_jak.TabIndex = 1;
			this.RadioPanelv_jak.TabStop = true;
			this.RadioPanelv_jak.CheckedChanged += new System.EventHandler(this.RadioPanelv_jak_CheckedChanged);
			this.RadioPanelv_jak.Enter += new System.EventHandler(this.RadioPanelv_jak_Enter);
			this.RadioPanelv_jak.Validated += new System.EventHandler(this.RadioPanelv_jak_Validated);
			// 
			// ButtonO_K_
			// 
			this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonO_K_.Location = new System.Drawing.Point(400, 130);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(65, 23);
			this.ButtonO_K_.TabIndex = 0;
			this.ButtonO_K_.TabStop = false;
			this.ButtonO_K_.Text = "O.K.";
			this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 14;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Szukaj
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(490, 171);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.RadioPanelv_jak);
			this.Controls.Add(this.Editv_NrInw_S_Indeks);
			this.Controls.Add(this.LabelNr_inwentarzowy);
			this.Controls.Add(this.Editv_KRST_KRST);
			this.Controls.Add(this.LabelKRST);
			this.Controls.Add(this.Editv_Stanowisko_Konto_anal_);
			this.Controls.Add(this.LabelStanowisko_kosztow);
			this.Controls.Add(this.Editv_Zaklad_SY_zakladu_Z);
			this.Controls.Add(this.LabelZaklad);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(72, 240);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Szukaj";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Szukaj";
			this.Click += new System.EventHandler(this.Szukaj_Click);
			this.Shown += new System.EventHandler(this.Szukaj_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
