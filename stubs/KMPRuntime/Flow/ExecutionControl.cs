// KMPRuntime stand-in (the converted platform's runtime is not served): written from ZenteNor's callers.
// Every procedure and task creates one ExecutionControl: it holds the task's mode, its row and
// focus state, runs the form's PerformGUI as the focus moves, and shows the task's form.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace KMPRuntime.Flow
{
	public class ExecutionControl
	{
		/// <summary>A form's InitializeForm or Terminate.</summary>
		public delegate void NonparametricMethod();

		/// <summary>Reads one searchable value of the table row that is loaded.</summary>
		public delegate string SearchValue();

		private readonly char startMode;
		private char mode;
		private bool temporaryInsert;
		private bool inFlow;
		private Control lastCheckedControl;
		/// <summary>The control a move under way goes to while the flow runs (see ExecuteFlow).</summary>
		private Control entering;
		/// <summary>That control, once a check held the cursor elsewhere: its Enter still comes.</summary>
		private Control refusedEnter;
		/// <summary>A check of the flow under way held the cursor (Hold).</summary>
		private bool held;

		/// <summary>The window whose flow runs now.</summary>
		private Control flowForm;

		/// <summary>The task whose flow runs now; a check's Runtime.Focus holds the cursor through it.</summary>
		private static ExecutionControl running;

		/// <summary>
		/// mode is the task's starting mode: 'Q' query (select), 'M' modify (update), 'C' create,
		/// 'D' delete. The converter writes four flags after it that no caller reads back; this
		/// runtime does not act on them.
		/// </summary>
		public ExecutionControl(char mode = 'M', bool allowCreate = true, bool allowUpdate = true, bool allowDelete = true, bool allowQuery = true)
		{
			startMode = char.ToUpperInvariant(mode);
			this.mode = startMode;
			ClosedForms.Start();
		}

		/// <summary>
		/// The form the note editor writes, naming its fourth flag (new ExecutionControl('M', true, false,
		/// eventFormsInvoker: true, false)); the flags are not acted on here either.
		/// </summary>
		public ExecutionControl(char mode, bool allowCreate, bool allowUpdate, bool eventFormsInvoker, bool allowQuery, bool allowDelete = true)
			: this(mode)
		{
		}

		/// <summary>
		/// The named forms of DrateVio_Bravedor_ksg_kosztow_am_'s tasks (new ExecutionControl(Mode: 'M', DataLink: true,
		/// AllowCreate: true, ...) and new ExecutionControl('Q', useOwnPanel: true, playSounds: true, usesDataBase: true,
		/// isSubForm: true)); the flags are not acted on. They are typed bool? only to keep these apart from the
		/// positional constructor of the same shape, which positional calls still take.
		/// </summary>
		public ExecutionControl(char Mode, bool DataLink, bool? AllowCreate, bool? AllowUpdate, bool? AllowDelete)
			: this(Mode)
		{
		}

		public ExecutionControl(char mode, bool? useOwnPanel, bool? playSounds, bool? usesDataBase, bool? isSubForm)
			: this(mode)
		{
		}

		/// <summary>
		/// KartotekaOpisowa's named form (new ExecutionControl(commandLine: 'Q', newMode: true, updateMode: true,
		/// deleteMode: true, queryMode: true)), typed apart like the two above, and the mode held in a one-letter
		/// text field (new ExecutionControl(parent.v_Tryb, ...) of its card window).
		/// </summary>
		public ExecutionControl(char commandLine, bool newMode, bool updateMode, bool? deleteMode, bool? queryMode)
			: this(commandLine)
		{
		}

		public ExecutionControl(string mode, bool allowCreate, bool allowUpdate, bool allowDelete, bool allowQuery)
			: this(mode[0])
		{
		}

		#region Task state

		/// <summary>The form's PerformGUI, run by ExecuteFlow.</summary>
		public GUIFlowControl Flow;
		/// <summary>Run once the form is on screen (InitializeForm).</summary>
		public NonparametricMethod FormInitMethod;
		/// <summary>The task's Terminate, run when the main window closes all windows.</summary>
		public NonparametricMethod TerminateMethod;

		/// <summary>The form the task shows, once ShowDialog or ShowControl ran.</summary>
		public Form Form { get; private set; }

		/// <summary>The task runs; Terminate and TaskFinalize clear it.</summary>
		public bool IsActive = true;
		public bool IsTerminating;
		public bool IsOnClosed;
		/// <summary>The current row was finalised (saved) already.</summary>
		public bool FinalizeRecord;
		/// <summary>Keys are not taken while a row loads.</summary>
		public bool DisableKeys;
		/// <summary>Controls are refreshed from the fields only while this is set.</summary>
		public bool BindControls = true;
		/// <summary>Set while a mouse wheel turn moves a table view.</summary>
		public bool TableWheelLock;
		/// <summary>The data row loaded into the task, -1 for none.</summary>
		public int CurrentDataRow = -1;
		public Control CurrentControl;
		public Control PreviousControl;

		public bool ControlsBound
		{
			get { return BindControls; }
		}

		#endregion

		#region Modes

		public bool IsSelectMode
		{
			get { return mode == 'Q'; }
		}

		public bool IsUpdateMode
		{
			get { return mode == 'M'; }
		}

		public bool IsCreateMode
		{
			get { return mode == 'C'; }
		}

		public bool IsDeleteMode
		{
			get { return mode == 'D'; }
		}

		/// <summary>A row loaded in update or create mode is saved when the task leaves it.</summary>
		public bool IsEditing
		{
			get { return IsUpdateMode || IsCreateMode; }
		}

		public void SwitchToUpdate()
		{
			temporaryInsert = false;
			mode = 'M';
		}

		public void SwitchToSelect()
		{
			temporaryInsert = false;
			mode = 'Q';
		}

		/// <summary>Creates one row in create mode; RestoreCurrentMode goes back afterwards.</summary>
		public void SwitchToTemporaryInsert()
		{
			if (!temporaryInsert)
			{
				temporaryInsert = true;
				mode = 'C';
			}
		}

		/// <summary>
		/// Ends a temporary insert and returns to the task's own mode. True when the mode changed,
		/// so the caller rebuilds its query to show the new row.
		/// </summary>
		public bool RestoreCurrentMode()
		{
			if (!temporaryInsert)
				return false;
			temporaryInsert = false;
			mode = startMode;
			return true;
		}

		#endregion

		#region Focus flow

		/// <summary>
		/// The same flow, as the callers that go on only when it lets them ("if
		/// (!executionControl.ExecuteFlow(...)) return;") call it: true while the task still runs
		/// after the flow.
		/// </summary>
		public bool ExecuteFlow(Form form, Control left, Control entered)
		{
			ExecuteFlow((Control)form, (object)left, entered);
			return IsActive && !IsTerminating;
		}

		/// <summary>
		/// Runs the form's Flow for each tab position between the control left and the control
		/// entered: forward it passes each position after the one left up to the one entered,
		/// backward each position from the one left down to just after the one entered. With no
		/// control left the flow starts from the first position. It stops when Flow returns false: a
		/// refused move, so the cursor stays on the control left with the check's message, unless the
		/// check put it elsewhere (see Hold). Calls made while a flow runs are
		/// ignored. Under Mono a Validated handler runs the flow while the control left still has the
		/// focus and the control entered gets it, and its Enter, only afterwards.
		/// </summary>
		public void ExecuteFlow(Control form, object left, Control entered)
		{
			if (Flow == null || entered == null || inFlow || !IsActive || IsTerminating)
				return;
			Control leftControl = left as Control;
			if (leftControl == entered)
				return;
			// Mono validates every field of a window that closes (.NET none of a dialog's): the
			// Validated of a field the cursor is not on, while another field of the window has it,
			// is no move.
			if (leftControl != null && leftControl != lastCheckedControl && !leftControl.ContainsFocus && form != null && form.ContainsFocus)
				return;
			int from = leftControl == null ? -1 : leftControl.TabIndex;
			int to = entered.TabIndex;
			bool keyboard = Control.MouseButtons == MouseButtons.None;
			entering = leftControl != null && leftControl.Focused && !entered.Focused ? entered : null;
			ExecutionControl outer = running;
			running = this;
			flowForm = form;
			inFlow = true;
			held = false;
			bool reached = true;
			try
			{
				if (to > from)
				{
					for (int position = from + 1; position <= to && reached; position++)
						reached = Flow(position, true, keyboard);
				}
				else
				{
					for (int position = from; position > to && reached; position--)
						reached = Flow(position, false, keyboard);
				}
				if (!reached && !held && leftControl != null && IsActive && !IsTerminating)
					Hold(leftControl);
				// A field the flow disabled on the way (a value it settled) can't take the cursor:
				// it goes on to the next one, and the field's own Enter is no change.
				if (reached && entering != null && !entering.CanSelect)
				{
					Control passed = entering;
					form.SelectNextControl(passed, to > from, true, true, true);
					refusedEnter = passed;
				}
			}
			finally
			{
				inFlow = false;
				running = outer;
				entering = null;
			}
		}

		/// <summary>
		/// A check of the flow sends the cursor to control: it becomes the current control and
		/// entering it is no change, so the status line keeps the check's message. While a move
		/// still takes the focus away from it (Focus() of the control that has the focus does
		/// nothing under Mono) it is made its container's active control again, and the Enter that
		/// move still brings to the control it was going to is no change either. False when no flow
		/// of the control's window runs.
		/// </summary>
		internal static bool Hold(Control control)
		{
			ExecutionControl task = running;
			if (task == null || task.flowForm == null || !task.flowForm.Contains(control))
				return false;
			task.held = true;
			task.CurrentControl = control;
			task.HasControlChanged();
			ContainerControl container = control.GetContainerControl() as ContainerControl;
			if (control.Focused && container != null && container.ActiveControl != control)
				container.ActiveControl = control;
			else
				control.Focus();
			task.refusedEnter = task.entering != control ? task.entering : null;
			return true;
		}

		/// <summary>
		/// True when CurrentControl is another control than at the last call; the field it shows
		/// becomes the task's field in focus (FieldStack.FieldInp).
		/// </summary>
		public bool HasControlChanged()
		{
			if (refusedEnter != null && CurrentControl == refusedEnter)
				CurrentControl = lastCheckedControl;
			refusedEnter = null;
			if (CurrentControl == lastCheckedControl)
				return false;
			lastCheckedControl = CurrentControl;
			if (CurrentControl != null)
			{
				for (Control owner = CurrentControl.Parent; owner != null; owner = owner.Parent)
				{
					FieldStack stack = FieldStackOf(owner);
					if (stack != null)
					{
						stack.FocusControl(CurrentControl.Name);
						break;
					}
				}
			}
			return true;
		}

		private static FieldStack FieldStackOf(object task)
		{
			foreach (System.Reflection.FieldInfo field in task.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
			{
				if (field.FieldType == typeof(FieldStack))
					return (FieldStack)field.GetValue(task);
			}
			return null;
		}

		/// <summary>
		/// The control left before is entered again (a button sent the focus back), so it counts as
		/// the current control and entering it is no change.
		/// </summary>
		public void SetReentryToPreviousControl()
		{
			if (PreviousControl == null)
				return;
			CurrentControl = PreviousControl;
			lastCheckedControl = PreviousControl;
		}

		public void FocusCurrent()
		{
			if (CurrentControl != null && CurrentControl.CanFocus && !CurrentControl.Focused)
				CurrentControl.Focus();
		}

		/// <summary>Keys a task that has ended kept away from its caller's KeyClear; see CanAcceptKeys.</summary>
		private static readonly List<string> parkedKeys = new List<string>();

		/// <summary>
		/// Keys set aside that no running task took back while the key or event that set them aside
		/// was handled go once the window waits for the user again, as the platform's KeyClear drops
		/// them (the Esc that DokumentyZrodloweDM queues after a save for its list, which closes by
		/// itself here, reached the next window's first ProcessKeys, e.g. SDok's); so do keys a task
		/// left in the buffer, which would go before the user's next key (the F5 that Wprowadzanie
		/// wyników' list queues behind Enter for the next line's dialog, when the saved line is its last;
		/// CanAcceptKeys waits for this also when no key was set aside: that list sets none aside, and
		/// only a wait left from the O.K.'s Esc, set aside and given back, dropped its F5 before).
		/// </summary>
		private static void DropParkedKeys(object sender, EventArgs e)
		{
			// A window closed runs its loop once more before its caller goes on to take the keys.
			ExecutionControl top = null;
			foreach (ExecutionControl task in FormStack.Stack.Controls)
				top = task.Form != null ? task : top;
			if (top != null && !top.Form.Visible)
				return;
			Application.Idle -= DropParkedKeys;
			parkedKeys.Clear();
			Keyboard.KeyClear();
		}

		/// <summary>
		/// A form takes keys while its task runs and is not loading a row or handling a key
		/// (DisableKeys), and it is not parked on its record-init control between two rows;
		/// otherwise its ProcessKeys drops the buffer. Every ProcessKeys asks its child tasks first,
		/// also those whose form has closed: such a task answers false after setting the buffer
		/// aside, so that the keys typed in the window still running reach it there (the next
		/// running task to ask gets them back, until the window waits for the user again). So does
		/// a task busy with a row or a key: a key its handler queues (the Esc that
		/// NacisnietoButtonOK puts behind O.K.) comes next; and a task ending: a key its finalize
		/// step queues for its caller (the Esc after F7 Szukaj's search in Wprowadzanie wyników,
		/// whose list then reads its lines again from the found one) reaches the caller; and a task
		/// between two rows (its record-init control shown): the Esc a dictionary's entry queues
		/// after a save (P_Zaklady's Edycja) reaches the list, which the procedure then reads again.
		/// </summary>
		public bool CanAcceptKeys(Control form, Control recordInitControl)
		{
			if (!IsActive || IsOnClosed || IsTerminating || form == null || form.IsDisposed || DisableKeys || recordInitControl != null && recordInitControl.Visible)
			{
				parkedKeys.AddRange(Keyboard.SetAside());
				if (parkedKeys.Count > 0)
				{
					Application.Idle -= DropParkedKeys;
					Application.Idle += DropParkedKeys;
				}
				return false;
			}
			if (parkedKeys.Count > 0)
			{
				parkedKeys.AddRange(Keyboard.SetAside());
				foreach (string key in parkedKeys)
					Keyboard.KeyPut(key);
				parkedKeys.Clear();
			}
			// Keys the task leaves in the buffer go as well once the window waits for the user
			// (the F5 behind Enter above): nothing may have been set aside to drop them with.
			if (Keyboard.PeekKeyBuffer() != "")
			{
				Application.Idle -= DropParkedKeys;
				Application.Idle += DropParkedKeys;
			}
			return true;
		}

		/// <summary>
		/// Lets the window system handle what is pending, so the screen follows the data. A task that
		/// runs while no form is open has no window messages to handle.
		/// </summary>
		public void ApplicationEvents()
		{
			if (Application.OpenForms.Count > 0)
				Application.DoEvents();
		}

		#endregion

		#region Searching and sorting a table view

		private readonly List<SearchValue> searchValues = new List<SearchValue>();
		private readonly List<SqlColumn> sortColumns = new List<SqlColumn>();
		private string searchText;

		/// <summary>The table view of the task, set by its TableHandler.</summary>
		internal TableHandler Table;

		/// <summary>The ORDER BY the user chose (F9 / sort), used while IsCustomSort is set.</summary>
		public string CustomSort;
		public bool IsCustomSort;

		public void ClearSearchableValues()
		{
			searchValues.Clear();
		}

		/// <summary>A value of the loaded row that Ctrl+F searches in.</summary>
		public void AddSearchableValue(SearchValue value)
		{
			searchValues.Add(value);
		}

		/// <summary>
		/// Asks for a text and selects the next row of the table view showing it in one of its
		/// searchable values. False when the user cancels or no row after the selected one holds it.
		/// </summary>
		public bool SearchRecord()
		{
			string text = Ask.Text("Szukaj", searchText ?? "");
			if (string.IsNullOrEmpty(text) || text.Trim().Length == 0)
				return false;
			searchText = text;
			return SearchNextRecord();
		}

		/// <summary>Looks for the text of the last search again, from the row after the selected one.</summary>
		public bool SearchNextRecord()
		{
			if (searchText == null)
				return SearchRecord();
			return Table != null && Table.Find(searchText, searchValues);
		}

		public void ResetSortColumns()
		{
			sortColumns.Clear();
		}

		/// <summary>Offers a column of the table for sorting by SortByCols.</summary>
		public void AddSortColumn(SqlColumn column)
		{
			sortColumns.Add(column);
		}

		/// <summary>Lets the user pick one of the offered columns; the view is then sorted by it.</summary>
		public void SortByCols(ISqlTable table)
		{
			List<string> captions = sortColumns.ConvertAll(column => column.Caption);
			int chosen = Ask.Choice("Sortowanie", captions);
			if (chosen < 0)
				return;
			CustomSort = DataEngine.MakeSafeName(sortColumns[chosen].Name);
			IsCustomSort = true;
		}

		/// <summary>Lets the user pick one of the table's keys; the view is then sorted by it.</summary>
		public void SortByIndex(ISqlTable table)
		{
			List<string> keys = new List<string>();
			for (int key = 1; key <= table.KeyCount(); key++)
				keys.Add(table.GetKey(key, true));
			int chosen = Ask.Choice("Klucz", keys);
			if (chosen < 0)
				return;
			CustomSort = keys[chosen];
			IsCustomSort = true;
		}

		/// <summary>The two small windows that searching and sorting ask the user with.</summary>
		private static class Ask
		{
			public static string Text(string caption, string text)
			{
				using (Form form = Window(caption))
				{
					TextBox box = new TextBox { Text = text };
					box.SetBounds(12, 12, 276, 20);
					form.Controls.Add(box);
					return form.ShowDialog(FormStack.Stack.TopForm()) == DialogResult.OK ? box.Text : null;
				}
			}

			public static int Choice(string caption, IList<string> items)
			{
				if (items.Count == 0)
					return -1;
				using (Form form = Window(caption))
				{
					ListBox list = new ListBox();
					list.SetBounds(12, 12, 276, 20);
					foreach (string item in items)
						list.Items.Add(item);
					list.SelectedIndex = 0;
					list.DoubleClick += (sender, e) => form.DialogResult = DialogResult.OK;
					form.Controls.Add(list);
					form.ClientSize = new System.Drawing.Size(300, 60 + 16 * Math.Min(items.Count, 12));
					list.Height = form.ClientSize.Height - 56;
					return form.ShowDialog(FormStack.Stack.TopForm()) == DialogResult.OK ? list.SelectedIndex : -1;
				}
			}

			private static Form Window(string caption)
			{
				Form form = new Form
				{
					Text = caption,
					FormBorderStyle = FormBorderStyle.FixedDialog,
					StartPosition = FormStartPosition.CenterParent,
					MaximizeBox = false,
					MinimizeBox = false,
					ShowInTaskbar = false,
					ClientSize = new System.Drawing.Size(300, 76)
				};
				Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
				Button cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
				ok.SetBounds(132, 44, 75, 24);
				cancel.SetBounds(213, 44, 75, 24);
				form.Controls.Add(ok);
				form.Controls.Add(cancel);
				form.AcceptButton = ok;
				form.CancelButton = cancel;
				return form;
			}
		}

		#endregion

		#region Showing the form

		/// <summary>Shows the task's form modally over the window on top; returns when it closed.</summary>
		public void ShowDialog(Form form)
		{
			Show(form, null);
		}

		/// <summary>Shows the task's form over its parent's window; returns when it closed.</summary>
		public void ShowControl(Form form, object parent)
		{
			Show(form, parent as Form);
		}

		/// <summary>
		/// A task that is a control (a UserControl) is placed in its parent's window, else in the
		/// window on top, in front of the window's own controls (the window grows to show it whole),
		/// and its form start runs there (the task checks that it has a parent); the control stays
		/// in that window. As on the platform its first field takes the cursor, with the flow run to it
		/// (Focus: Mono's select alone leaves the cursor behind once a window of the start has closed).
		/// </summary>
		public void ShowControl(Control control, object parent)
		{
			Control host = parent as Control;
			if (host == null || host.IsDisposed)
				host = FormStack.Stack.TopForm();
			IsActive = true;
			IsTerminating = false;
			IsOnClosed = false;
			if (host != null && control.Parent != host)
				host.Controls.Add(control);
			if (host != null)
			{
				control.BringToFront();
				if (host is Form)
					host.ClientSize = new System.Drawing.Size(Math.Max(host.ClientSize.Width, control.Right), Math.Max(host.ClientSize.Height, control.Bottom));
			}
			if (FormInitMethod != null)
				FormInitMethod();
			ContainerControl task = control as ContainerControl;
			if (task != null && IsActive && !IsTerminating && !task.ContainsFocus && task.SelectNextControl(null, true, true, true, false))
			{
				task.ActiveControl.Focus();
				ExecuteFlow(task, null, task.ActiveControl);
			}
		}

		/// <summary>
		/// The form was activated again after its task ended: the task starts over on it. A form its
		/// ending closed or hid is not started over (the window system activates it when a window the
		/// ending opened closes: the empty lists' edit window opened again, blank).
		/// </summary>
		public void ReinitDialog(Form form)
		{
			if (!form.Visible)
				return;
			Form = form;
			IsActive = true;
			IsTerminating = false;
			IsOnClosed = false;
			FinalizeRecord = false;
			CurrentDataRow = -1;
			if (FormInitMethod != null)
				FormInitMethod();
		}

		private void Show(Form form, Form owner)
		{
			Form = form;
			IsActive = true;
			IsTerminating = false;
			IsOnClosed = false;
			if (owner == null || owner.IsDisposed || !owner.Visible)
				owner = FormStack.Stack.TopForm();
			Form main = FormStack.Stack.MainForm;
			if (form.StartPosition == FormStartPosition.Manual && main != null && main != form && !form.Visible)
			{
				// The designer's location counts from the main window's client area.
				System.Drawing.Point origin = FormStack.Stack.MainHandlers.GetClientPosition();
				form.Location = new System.Drawing.Point(origin.X + form.Left, origin.Y + form.Top);
			}
			// A press of the mouse on the window's ground (or on a field that is off) leaves the
			// cursor where it is: Mono selects a selectable window pressed, and so its first field.
			typeof(Control).GetMethod("SetStyle", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
				.Invoke(form, new object[] { ControlStyles.Selectable, false });
			form.Shown += OnShown;
			FormStack.Stack.Add(this);
			try
			{
				if (owner != null && owner != form)
					form.ShowDialog(owner);
				else
					form.ShowDialog();
			}
			finally
			{
				form.Shown -= OnShown;
				FormStack.Stack.Remove(this);
				// A window shown modally is its caller's to dispose once it closed (else Mono's
				// finalizer disposes it later off the UI thread, touching its owner).
				form.Dispose();
			}
		}

		/// <summary>
		/// Starts the task on its form. A task that ended while it started closes its form; Mono drops
		/// that Close() while another modal window is still the active one (a window manager activates
		/// the new window later), so the form is closed here and its modal loop woken to end.
		/// The platform gives the window's first field the cursor as it shows, and the start's flow
		/// (InitializeForm's ExecuteFlow(this, null, ActiveControl)) runs to it; Mono gives it only
		/// after Shown, so a start that left no field with the cursor gets it here, with its flow: a
		/// window with no field to stop on reaches its record-end control and ends by itself.
		/// </summary>
		private void OnShown(object sender, EventArgs e)
		{
			Form form = (Form)sender;
			if (FormInitMethod != null)
				FormInitMethod();
			if (IsActive && !IsTerminating && form.ActiveControl == null && form.SelectNextControl(null, true, true, true, false))
				ExecuteFlow(form, null, form.ActiveControl);
			if (IsTerminating && form.Visible)
			{
				form.DialogResult = DialogResult.Cancel;
				form.Hide();
				form.BeginInvoke(new MethodInvoker(delegate { }));
			}
		}

		#endregion
	}
}
