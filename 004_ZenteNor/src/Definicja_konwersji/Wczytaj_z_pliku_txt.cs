/*
 * Reads a text file row by row in a modal form. Run opens the file named by the parent's vPath and
 * shows the dialog, and the runtime then calls InitializeForm, which loops RowLoadData,
 * RowInitialize, RowContent and RowFinalize until the file reports end of data. Each row is split
 * on semicolons into vKontoOld and the rest of vLinia, and a child Update task runs for it.
 * Property setters mark fields dirty and raise update events that refresh the read-only display
 * through BindControls. Keys go through ProcessCmdKey into ProcessKeys, and Terminate tears
 * everything down once, guarded by IsTerminating.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Report;
using KMPRuntime.Attribute;

namespace ZenteNor.Definicja_konwersji
{
	public class Wczytaj_z_pliku_txt : Form
	{
		public ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields; gives the runtime named access to vLinia, vKontoOld and
		/// licznik.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Created in Run before the dialog is shown, because RowInitialize reads from it; closed
		/// and set to null in Terminate.
		/// </summary>
		public TextInputEngine IOPlik_TXT;

		private const String format_vLinia = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public String field_vLinia = Language.ZeroStr("", format_vLinia);
		/// <summary>
		/// Dirty flags are set by the property setters and cleared by ResetDirty after each row
		/// load, so they mark only changes made since then.
		/// </summary>
		public Boolean isDirty_vLinia = false;
		private const String format_vKontoOld = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public String field_vKontoOld = Language.ZeroStr("", format_vKontoOld);
		public Boolean isDirty_vKontoOld = false;
		private const String format_licznik = "####";
		public int field_licznik = 0;
		public Boolean isDirty_licznik = false;

		[ParentProgram(false, true)]
		public Pobierz_konta_z_TXT parent;
		private Report_Wczytaj_z_pliku_txt_import textDataWczytaj_z_pliku_txt_import;

		/// <summary>
		/// Replaced by a new child task on every row in RowInitialize; ProcessKeys, CloseForm and
		/// Terminate forward to whichever instance is current.
		/// </summary>
		public Update TaskUpdate;

		private IContainer components;
		public NumberEditor EditEmpty_Name;
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;


		public Wczytaj_z_pliku_txt()
		{
			InitializeComponent();
			RegisterFields();
		}

		public Wczytaj_z_pliku_txt(Pobierz_konta_z_TXT parentControl)
		{
			InitializeComponent();

			parent = parentControl;

			RegisterFields();
		}

		public virtual String FormatvLinia
		{
			get
			{
				return format_vLinia;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual String vLinia
		{
			get
			{
				return field_vLinia;
			}
			set
			{
				// The incoming value is normalized against its format before the compare, so
				// setting an equal value raises neither the dirty flag nor the update event.
				if (field_vLinia != Language.ZeroStr(value, format_vLinia))
				{
					field_vLinia = Language.ZeroStr(value, format_vLinia);
					isDirty_vLinia = true;
					if (eventUpdate_vLinia != null)
					{
						eventUpdate_vLinia(this, null);
					}
				}
			}
		}
		public virtual String FormatvKontoOld
		{
			get
			{
				return format_vKontoOld;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual String vKontoOld
		{
			get
			{
				return field_vKontoOld;
			}
			set
			{
				if (field_vKontoOld != Language.ZeroStr(value, format_vKontoOld))
				{
					field_vKontoOld = Language.ZeroStr(value, format_vKontoOld);
					isDirty_vKontoOld = true;
					if (eventUpdate_vKontoOld != null)
					{
						eventUpdate_vKontoOld(this, null);
					}
				}
			}
		}

		public virtual String Formatlicznik
		{
			get
			{
				return format_licznik;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int licznik
		{
			get
			{
				return field_licznik;
			}
			set
			{
				if (field_licznik != value)
				{
					field_licznik = value;
					isDirty_licznik = true;
					if (eventUpdate_licznik != null)
					{
						eventUpdate_licznik(this, null);
					}
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual String licznik_String
		{
			get
			{
				// Text form of licznik, formatted and parsed with the "####" format; the setter
				// goes through licznik, so it also marks the field dirty.
				return Language.Str(licznik, format_licznik);
			}
			set
			{
				licznik = Language.ValInt(value, format_licznik);
			}
		}

		public event EventHandler eventUpdate_vLinia;
		public event EventHandler eventUpdate_vKontoOld;
		public event EventHandler eventUpdate_licznik;


		/// <summary>
		/// Each update event refreshes the display through BindControls, which does nothing while
		/// executionControl.BindControls is false.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			this.eventUpdate_vLinia += new EventHandler(this.BindControls);
			this.eventUpdate_vKontoOld += new EventHandler(this.BindControls);
			this.eventUpdate_licznik += new EventHandler(this.BindControls);
		}
		private void UnregisterUpdateHandlers()
		{
			this.eventUpdate_vLinia -= new EventHandler(this.BindControls);
			this.eventUpdate_vKontoOld -= new EventHandler(this.BindControls);
			this.eventUpdate_licznik -= new EventHandler(this.BindControls);
		}
		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);
			// Each registration passes a getter, a setter through the property that raises dirty
			// and the event, a raw setter that writes the field directly, and a dirty-flag reader.
			this.reflect.Register("vLinia", null, typeof(String), delegate() { return vLinia; }, delegate(object val) { vLinia = (String)val; }, delegate(object val) {field_vLinia = (String)val;}, delegate() { return isDirty_vLinia; });
			this.reflect.Register("vKontoOld", null, typeof(String), delegate() { return vKontoOld; }, delegate(object val) { vKontoOld = (String)val; }, delegate(object val) {field_vKontoOld = (String)val;}, delegate() { return isDirty_vKontoOld; });
			this.reflect.Register("licznik", null, typeof(int), delegate() { return licznik; }, delegate(object val) { licznik = (int)val; }, delegate(object val) {field_licznik = (int)val;}, delegate() { return isDirty_licznik; });
		}
		private void ResetDirty()
		{
			isDirty_vLinia = false;
			isDirty_vKontoOld = false;
			isDirty_licznik = false;
		}

		public static Wczytaj_z_pliku_txt Provide(Pobierz_konta_z_TXT parentControl)
		{
			Wczytaj_z_pliku_txt provided = new Wczytaj_z_pliku_txt( parentControl);
			return provided;
		}

		public virtual void TaskFinalize()
		{
			// Guarded so a second call, for example from both the loop and a key, does nothing.
			if (!executionControl.IsActive)
			{
				return;
			}

			executionControl.IsActive = false;
		}

		public virtual void RowInitialize()
		{
			// Cleared here so RowFinalize runs once for this row.
			executionControl.FinalizeRecord = false;

			IOPlik_TXT.Read(textDataWczytaj_z_pliku_txt_import);

			// Splits the line on semicolons. If positions count from 1, as the start of 1 implies,
			// "A;B;C" gives licznik 2, vKontoOld "A" and vLinia "B;C"; the second pass gives
			// vLinia "C".
			licznik = Strings.SIndexOf( vLinia, ";");
			vKontoOld = Strings.SSubstring( vLinia, 1, licznik - 1);
			vLinia = Strings.SSubstring( vLinia, licznik + 1, 120);
			licznik = Strings.SIndexOf( vLinia, ";");
			vLinia = Strings.SSubstring( vLinia, licznik + 1, 120);
			// A fresh child task is created and run for each row after the fields are parsed, so
			// it sees this row's values.
			TaskUpdate = ZenteNor.Definicja_konwersji.Update.Provide(this);
			TaskUpdate.Run();
			// Hidden so tabbing skips the start-of-record marker until PerformGUI shows it again.
			recordInitControl.Visible = false;
			ProcessKeys(true);
			ProcessKeys(true);
		}

		public virtual void RowContent()
		{
			ProcessKeys(true);
		}

		public virtual void RowFinalize()
		{
			// FinalizeRecord stops the row from being finalized twice when Terminate calls this
			// after the loop has already done so.
			if ((executionControl.FinalizeRecord))
			{
				return;
			}

			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}

		public virtual void Run()
		{
			// Wires the runtime callbacks: PerformGUI for focus flow, InitializeForm as the row
			// loop and Terminate for shutdown.
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;

			RegisterUpdateHandlers();

			// Otwarcie pliku wejściowego
			IOPlik_TXT = new TextInputEngine( this, Strings.STrim( parent.vPath));

			textDataWczytaj_z_pliku_txt_import = new Report_Wczytaj_z_pliku_txt_import(this);

			// The row loop in InitializeForm runs from inside this dialog call.
			executionControl.ShowDialog(this);
		}

		public virtual void Terminate()
		{
			// Re-entry guard: OnClosed, InitializeForm and key handlers can all reach Terminate,
			// and only the first call does the work.
			if (executionControl.IsTerminating)
			{
				return;
			}

			executionControl.IsTerminating = true;
			RowFinalize();
			TaskFinalize();
			if (TaskUpdate != null)
			{
				TaskUpdate.Terminate();
			}
			executionControl.IsActive = false;

			UnregisterUpdateHandlers();
			CloseForm();

			if (IOPlik_TXT != null)
			{
				IOPlik_TXT.Close();
			}
			IOPlik_TXT = null;
			textDataWczytaj_z_pliku_txt_import = null;
		}

		protected override void OnClosed(EventArgs e)
		{
			// Set before Terminate so CloseForm does not call Close again while the form is
			// already closing.
			executionControl.IsOnClosed = true;

			this.Terminate();
			Runtime.FocusParent(this);

			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (TaskUpdate != null)
			{
				TaskUpdate.CloseForm();
			}

			if (this.Visible && (!executionControl.IsOnClosed))
			{
				Close();
			}
		}

		private void Wczytaj_z_pliku_txt_Click(object sender, EventArgs e)
		{
			// bring front if active
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		public virtual Boolean RowLoadData(int RowNumber)
		{
			// Keys and binding are switched off while the row is prepared, so update events raised
			// during loading do not refresh the display.
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			Boolean doContent = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// The row counts as loaded only when DataInitialize succeeds and the input is not at
			// end of data; otherwise the caller stops the loop or terminates.
			Boolean noContent = Files.EOF(this, 0, 1);
			executionControl.BindControls = true;

			/* check for process content */
			if (doContent && (!noContent))
			{
				BindControls();
				// Clears dirty flags after binding, so values set while loading are not counted as
				// user changes.
				ResetDirty();
				executionControl.DisableKeys = false;

				BindControls();

				return true;
			}

			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		private Boolean DataInitialize(int RowNumber)
		{
			// Removing before adding leaves exactly one subscription per event, however many rows
			// have been loaded.
			UnregisterUpdateHandlers();

			RegisterUpdateHandlers();

			return true;
		}

		public virtual Boolean ProcessKeys(Boolean sendKeyBack)
		{
			try
			{
				// The child task gets the keys first.
				if (TaskUpdate != null)
					TaskUpdate.ProcessKeys(sendKeyBack);

				// Sprawdzenie czy ekran akceptuje i obsługuje klawisze
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					// When the form cannot accept keys the buffer is emptied, so stale keys are
					// not replayed later.
					Keyboard.KeyClear();
					return false;
				}

				// Blokowanie procesu klawiatury
				executionControl.DisableKeys = true;

				// Pobranie klawisza z bufora
				String keyData = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
				// Sprawdzenie czy wciśnięty klawisz jest obsługiwany przez program
				if (String.IsNullOrEmpty(keyData))
					return false;

				// Peek only checks for a key; this call removes it, and the main program may
				// consume it first.
				keyData = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();

				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(keyData, this))
					keyData = null;
				if (Keyboard.IsEventKey(keyData, EventDefs.EventClose))
				{
					// Zakończenie programu
					Terminate();
					keyData = null;
				}
				if (Keyboard.IsEventKey(keyData, EventDefs.EventCancel))
				{
					/* Data reset */
					if (this.RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						this.Terminate();
					}
					keyData = null;
				}
				if (Keyboard.IsEventKey(keyData, EventDefs.EventExit))
				{
					// Zakończenie programu
					this.Terminate();
					keyData = null;
				}
				if (Keyboard.IsEventKey(keyData, EventDefs.EventViewRefresh))
				{
					/* Data reload */
					if (this.RowLoadData(0))
					{
						this.BindControls();
					}
					else
					{
						this.Terminate();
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
					if ((!Keyboard.AcceptsKey(keyData, this.ActiveControl)) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
					{
						// Returned only when focus really moved and keys are not being sent back;
						// the finally block still re-enables keys.
						return true;
					}
					keyData = null;
				}

				keyData = GlobalEventHandler.HandleGlobalEvents(keyData);

				// Przesłanie nieobsłużonych zdarzeń klawiatury z powrotem do okna klawiatury
				if ((sendKeyBack) && (keyData != null))
				{
					Keyboard.SendKeys(keyData);
				}

			}
			finally
			{
				executionControl.DisableKeys = false;
			}

			// process next key
			ProcessKeys(sendKeyBack);

			return false;
		}

		private void InitializeForm()
		{
			// The form is on the runtime's form stack only while its rows are processed.
			FormStack.Stack.Add(executionControl);

			// Row numbers start at 0 and rise until RowLoadData returns false at end of data.
			for (int Controle = 0; RowLoadData(Controle); Controle++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();

				// Zdarzenia okna
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);

			// Terminate has usually closed and cleared the input already, so this check skips a
			// second Close.
			if (IOPlik_TXT != null)
			{
				IOPlik_TXT.Close();
			}
			IOPlik_TXT = null;
			textDataWczytaj_z_pliku_txt_import = null;
			executionControl.IsActive = false;
			if (this.Visible)
			{
				Close();
			}
		}

		private void Wczytaj_z_pliku_txt_Shown(object sender, EventArgs e)
		{
		}

		public virtual Boolean PerformGUI(int tabIndex, Boolean direction, Boolean keyboard)
		{
			// next record at validate
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				// for skip on tab order
				recordInitControl.Visible = true;

				// next record		
				executionControl.CurrentControl = recordInitControl;
				SelectNextControl(this, true, true, true, true);

				if (!RowLoadData(executionControl.CurrentDataRow + 1))
				{
					Terminate();
				}
			}

			// Always reports success to the runtime.
			return true;
		}

		private void Wczytaj_z_pliku_txt_KeyDown(object sender, KeyEventArgs e)
		{
			// Zarejestrowanie klawisza
			Keyboard.KeyPut(e.KeyData);

			// Przetwarzanie klawiszy
			this.ProcessKeys(false);
		}

		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		private void BindControls()
		{
			if ((this.executionControl == null) || (!this.executionControl.BindControls))
				return;

			// The editor shows the value that Runtime.IterCount returns for this form;
			// SetValueIfDifferent leaves it alone when unchanged.
			decimal temp_EditEmpty_Name = Runtime.IterCount(this, 0);
			EditEmpty_Name.SetValueIfDifferent(temp_EditEmpty_Name);


			Runtime.UpdateActiveControl(this);

		}
		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// The status line is cleared only when focus arrives from a different control.
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = this.ActiveControl;
			// Runs the runtime flow from the control being left to the newly active one, which can
			// reach PerformGUI.
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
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

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// should ignore key?
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}

			// Zarejestrowanie wciśniętego klawisza
			Keyboard.KeyPress(keyData);

			// Przetwarzanie klawisza
			if (ProcessKeys(false))
			{
				return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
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
			this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditEmpty_Name.Enabled = false;
			this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name.Location = new System.Drawing.Point(65, 26);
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
			this.EditEmpty_Name.Size = new System.Drawing.Size(96, 16);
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
			// Wczytaj_z_pliku_txt
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(232, 67);
			this.Controls.Add(this.EditEmpty_Name);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(201, 107);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Wczytaj_z_pliku_txt";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Wczytaj z pliku txt";
			this.Click += new System.EventHandler(this.Wczytaj_z_pliku_txt_Click);
			this.Shown += new System.EventHandler(this.Wczytaj_z_pliku_txt_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
