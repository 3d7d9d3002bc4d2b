/*
 * Loads and edits one row of the tableparamdod table, the one whose Program is "AMOR", RokS is 0
 * and Parametr is "KODINWMOB", and shows its Alfa.S_Opis in a single text box. Run builds the
 * ExecutionControl and opens the dialog; the dialog then calls InitializeForm, which runs
 * InitDatabase and RowLoadData. Keystrokes go through ProcessCmdKey into the shared keyboard
 * buffer and are handled by ProcessKeys. Control focus changes call ExecuteFlow, which drives
 * PerformGUI. Field changes call BindControls through the update handlers. Terminate writes a
 * dirty row, closes the form and releases the data source.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Collections;

using RalsaDex;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;
using KMPRuntime.Flow;

namespace ZenteNor.Parametry_inwentaryzacji_mobil
{
	public partial class Parametry_inwentaryzacji_mobil :  Form, IParametry_inwentaryzacji_mobil
	{
		/// <summary>
		/// Created in Run and null before it, so BindControls checks for null; it holds the mode
		/// flags and the reentry flags (FinalizeRecord, IsTerminating, IsOnClosed) that the methods
		/// below depend on.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;

		/// <summary>
		/// Row buffer for the edited parameter; DataInitialize fills it and RowFinalize writes it.
		/// </summary>
		public Tableparamdod tableparamdodLink0 = new Tableparamdod();

		private RalsaDex.DataNZ_konta data_vKlawiszOK = new RalsaDex.DataNZ_konta();

		[ParentProgram(true, true)]
		public object parent;
		/// <summary>
		/// Assigned in InitDatabase and set to null in Terminate; DataInitialize skips both the
		/// query and the read while it is null.
		/// </summary>
		private DataEngine DataSource0tableparamdod;

		public Parametry_inwentaryzacji_mobil()
		{
			InitializeComponent();

			RegisterFields();

		}
		public Parametry_inwentaryzacji_mobil(object parentControl)
		{
			InitializeComponent();

			parent = parentControl;

			RegisterFields();
		}


		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public virtual DataNZ_konta vKlawiszOK { get { return data_vKlawiszOK; } }

		/// <summary>
		/// Must stay paired with UnregisterUpdateHandlers. Adding a handler twice would run
		/// BindControls twice for each change. Removing with a new delegate works because delegates
		/// to the same target and method compare equal.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableparamdodLink0.eventUpdate_Program += new EventHandler(BindControls);

			tableparamdodLink0.RokS.eventUpdate_Rok += new EventHandler(BindControls);

			tableparamdodLink0.eventUpdate_Parametr += new EventHandler(BindControls);

			tableparamdodLink0.eventUpdate_Typ += new EventHandler(BindControls);

			tableparamdodLink0.Alfa.eventUpdate_S_Opis += new EventHandler(BindControls);

			vKlawiszOK.eventUpdate_NZ_konta += new EventHandler(BindControls);
		}

		private void UnregisterUpdateHandlers()
		{
			tableparamdodLink0.eventUpdate_Program -= new EventHandler(BindControls);

			tableparamdodLink0.RokS.eventUpdate_Rok -= new EventHandler(BindControls);

			tableparamdodLink0.eventUpdate_Parametr -= new EventHandler(BindControls);

			tableparamdodLink0.eventUpdate_Typ -= new EventHandler(BindControls);

			tableparamdodLink0.Alfa.eventUpdate_S_Opis -= new EventHandler(BindControls);

			vKlawiszOK.eventUpdate_NZ_konta -= new EventHandler(BindControls);
		}

		/// <summary>
		/// Called by both constructors after InitializeComponent, so the FieldStack exists before
		/// Run.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);

			tableparamdodLink0.RegisterProgram(reflect);

			tableparamdodLink0.RegisterRokS(reflect);

			tableparamdodLink0.RegisterParametr(reflect);

			tableparamdodLink0.RegisterTyp(reflect);

			tableparamdodLink0.RegisterAlfa(reflect);

			data_vKlawiszOK.Register(reflect, "vKlawiszOK");

		}

		private void ResetDirty()
		{
			vKlawiszOK.isDirty_NZ_konta = false;

			tableparamdodLink0.ResetDirty();

		}

		/// <summary>
		/// True if either the OK-caption variable or any table column has changed since the last
		/// ResetDirty.
		/// </summary>
		private bool IsDirty()
		{
			bool __func__ = false;

			__func__ = ( __func__ || vKlawiszOK.isDirty_NZ_konta);

			__func__ = ( __func__ || tableparamdodLink0.IsDirty());

			return __func__;
		}

		public static Parametry_inwentaryzacji_mobil Provide(object parentControl)
		{
			return new Parametry_inwentaryzacji_mobil(parentControl);
		}

		/// <summary>
		/// IsActive is cleared only once, so later calls return at once.
		/// </summary>
		public virtual void TaskFinalize() {
			if (!executionControl.IsActive)
			{
				return;
			}
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Runs after each successful load, and ProcessKeys(true) then replays any keys typed while
		/// loading.
		/// </summary>
		public virtual void RowInitialize() {
			executionControl.FinalizeRecord = false;
			recordInitControl.Visible = false;
			tableparamdodLink0.Typ = "A";
			ProcessKeys(true);
		}

		/// <summary>
		/// FinalizeRecord guards against reentry, because ProcessKeys can lead back here through
		/// Terminate. RowInitialize clears the flag again.
		/// </summary>
		public virtual void RowFinalize() {
			if (executionControl.FinalizeRecord)
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
			// Each mode flag that is set leads to its own Write call.
			if (executionControl.IsUpdateMode)
			{
				tableparamdodLink0.Write();
			}
			if (executionControl.IsCreateMode)
			{
				tableparamdodLink0.Write();
			}
			if (executionControl.IsSelectMode)
			{
				tableparamdodLink0.Write();
			}
		}

		/// <summary>
		/// The filter uses only the Min parameters, which DataInitialize fills before ReinitSource.
		/// </summary>
		private void InitDatabase() {
			tableparamdodLink0.SetFields("Program,RokS,Parametr,Typ,Alfa");
			tableparamdodLink0.CreateTable();
			tableparamdodLink0.SetWhereFilter("(Program = @ProgramMin) AND (RokS = @RokSMin) AND (Parametr = @ParametrMin)");
			tableparamdodLink0.SetOrder(tableparamdodLink0.GetKey(1, true));
			DataSource0tableparamdod = tableparamdodLink0.GetSource();
		}

		/// <summary>
		/// Must run before any handler that reads executionControl. ShowDialog then calls
		/// InitializeForm through FormInitMethod.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);

			//RegisterNonparametricMethods

				executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);

			RegisterUpdateHandlers();

			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// IsTerminating stops the repeated calls that come from OnClosed, ProcessKeys and
		/// PerformGUI. A dirty row is saved before the form closes.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			if (executionControl.IsEditing && IsDirty())
			{
				RowFinalize();
			}
			TaskFinalize();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();

			//LogicClose
			CloseForm();

			//ReleaseDatabase
			DataSource0tableparamdod = null;

			//DatabaseReset
			tableparamdodLink0.ResetIdentity();
		}

		/// <summary>
		/// IsOnClosed is set first so that CloseForm, called from Terminate, does not call Close on
		/// a form that is already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		private void Parametry_inwentaryzacji_mobil_Click(Object sender, EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}

		}

		/// <summary>
		/// When CurrentDataRow is already set (not -1), the method returns false after finalizing a
		/// dirty row. Only the first load goes on to read data. For example, after RowLoadData(0)
		/// has run, CurrentDataRow is 0, so RowLoadData(1) from PerformGUI returns false and the
		/// form terminates.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
			{
				RowFinalize();
			}
			bool __func__;
			bool __nonParametricCode__ = true;
			if (executionControl.CurrentDataRow != -1)
			{
				if (__nonParametricCode__)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// Binding is turned off while DataInitialize sets fields, so BindControls does not
			// refresh controls from a half-loaded row.
			executionControl.BindControls = false;
			__func__ = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (__func__)
			{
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
		/// Handlers are removed while the buffer is filled and added back at the end. The method
		/// returns true in every case, so a missing row is not a failure.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			tableparamdodLink0.ResetIdentity();

			if (DataSource0tableparamdod != null)
			{
			DataSource0tableparamdod.AddQuery("ProgramMin", tableparamdodLink0.PrepareProgram("AMOR"));
			DataSource0tableparamdod.AddQuery("ProgramMax", tableparamdodLink0.PrepareProgram("AMOR"));
			DataSource0tableparamdod.AddQuery("RokSMin", tableparamdodLink0.PrepareRokS(0m));
			DataSource0tableparamdod.AddQuery("RokSMax", tableparamdodLink0.PrepareRokS(0m));
			DataSource0tableparamdod.AddQuery("ParametrMin", tableparamdodLink0.PrepareParametr("KODINWMOB"));
			DataSource0tableparamdod.AddQuery("ParametrMax", tableparamdodLink0.PrepareParametr("KODINWMOB"));
			DataSource0tableparamdod.ReinitSource();
			}

			if (DataSource0tableparamdod != null)
			{
				// With no stored row, the key columns are set to the filter values, Typ to "A" and
				// Alfa to empty, so the later Write creates the row with that key.
				if (DataSource0tableparamdod.HasRow(0))
				{
			        DataRowView __dataRow = DataSource0tableparamdod.ReadRow(0);
				    tableparamdodLink0.ReadIdentity(__dataRow);

					tableparamdodLink0.ReadProgram(__dataRow);

					tableparamdodLink0.ReadRokS(__dataRow);

					tableparamdodLink0.ReadParametr(__dataRow);

					tableparamdodLink0.ReadTyp(__dataRow);

					tableparamdodLink0.ReadAlfa(__dataRow);

				}
				else
				{
				    tableparamdodLink0.ResetIdentity();
					tableparamdodLink0.Program = "AMOR";

					tableparamdodLink0.RokS.Rok = 0;

					tableparamdodLink0.Parametr = "KODINWMOB";

					tableparamdodLink0.Typ = "A";

					tableparamdodLink0.Alfa.S_Opis = "";

				}
			}
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Takes one key from the buffer per call and then calls itself, so the buffer drains one
		/// key at a time. It stops when the buffer is empty or CanAcceptKeys refuses. It returns
		/// true only when a next-field key moved focus and sendKeyBack is false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (!executionControl.CanAcceptKeys(this,recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				string __pushedKey = global::KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
				if (String.IsNullOrEmpty(__pushedKey))
				{
					return false;
				}
				// Setting the key to null marks it as handled, so the check before SendKeys does
				// not send it back.
				__pushedKey = global::KMPRuntime.Lang.Keyboard.PoolKeyBuffer();
				if (Main_Program.Main_Program.This.ProcessKeys(__pushedKey,this))
				{
					__pushedKey = null;
				}
				if (Keyboard.IsEventKey(__pushedKey,EventDefs.EventClose))
				{
					Terminate();
					__pushedKey = null;
				}
				// The cancel and refresh keys reload row 0. Because a row is already loaded,
				// RowLoadData(0) returns false, so both keys end in Terminate.
				if (Keyboard.IsEventKey(__pushedKey,EventDefs.EventCancel))
				{
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					__pushedKey = null;
				}
				if (Keyboard.IsEventKey(__pushedKey,EventDefs.EventExit))
				{
					Terminate();
					__pushedKey = null;
				}
				if (Keyboard.IsEventKey(__pushedKey,EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					__pushedKey = null;
				}
				if (Keyboard.IsEventKey(__pushedKey,EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(__pushedKey,ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					__pushedKey = null;
				}
				if (Keyboard.IsEventKey(__pushedKey,EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(__pushedKey,ActiveControl))
					{
						if (SelectNextControl( ActiveControl, true, true, true, true))
						{
							if (!sendKeyBack)
							{
								return true;
							}
						}
					}
					__pushedKey = null;
				}
				__pushedKey = GlobalEventHandler.HandleGlobalEvents(__pushedKey);
				if (sendKeyBack)
				{
					if (__pushedKey != null)
					{
						Keyboard.SendKeys(__pushedKey);
					}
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
		/// bInit is false only when RowLoadData does not load, and then the dialog terminates right
		/// after flow and binding have run.
		/// </summary>
		private void InitializeForm()
		{
			bool bInit = true;
			InitDatabase ();
			bInit = RowLoadData(0);
			executionControl.ExecuteFlow(this,null,this.ActiveControl);
			BindControls ();
			if (!bInit)
			{
				Terminate ();
			}
		}

		private void Parametry_inwentaryzacji_mobil_Shown(Object sender, EventArgs e)
		{

		}

		/// <summary>
		/// recordFinalizeControl sits off-screen at -500,-500 with TabIndex 10. Tabbing past the
		/// last field reaches it, which re-shows recordInitControl and tries to load the next row.
		/// That load returns false, so the form terminates.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				SelectNextControl(this, true, true, true, true);
				if (!RowLoadData(executionControl.CurrentDataRow+1))
				{
					Terminate();
				}
			}
			return true;
		}

		private void Parametry_inwentaryzacji_mobil_KeyDown(object sender, KeyEventArgs e)
		{
				KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
				ProcessKeys(false);
		}

		public virtual void BindControls(object sender, System.EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// In select mode the text box is read-only. SetTextIfDifferent leaves it alone when the
		/// text already matches. Language.Str picks the button caption, with "&amp;O.K." as its
		/// fallback.
		/// </summary>
		private void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls)
			{
				return;
			}
			ControlBox = false;

			EdittableparamdodLink0_Alfa_S_Opis.ReadOnly = executionControl.IsSelectMode;

				string tableparamdodLink0_Alfa_S_Opis__str__ = tableparamdodLink0.Alfa.S_Opis;					EdittableparamdodLink0_Alfa_S_Opis.SetTextIfDifferent (tableparamdodLink0_Alfa_S_Opis__str__);

			ButtonO_K_.Text = Language.Str(vKlawiszOK.NZ_konta, "&O.K.");

			Runtime.UpdateActiveControl(this);

		}

		private void EdittableparamdodLink0_Alfa_S_Opis_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Nothing is copied back unless the box is enabled, editable and changed by the user.
		/// These early returns also skip the ExecuteFlow call below.
		/// </summary>
		private void EdittableparamdodLink0_Alfa_S_Opis_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if (!EdittableparamdodLink0_Alfa_S_Opis.Enabled)
				{
					return;
				}
				if (EdittableparamdodLink0_Alfa_S_Opis.ReadOnly)
				{
					return;
				}
				if (!EdittableparamdodLink0_Alfa_S_Opis.IsUserModified)
				{
					return;
				}
				tableparamdodLink0.Alfa.S_Opis =  EdittableparamdodLink0_Alfa_S_Opis.Text;

			}
			executionControl.PreviousControl =  EdittableparamdodLink0_Alfa_S_Opis ;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,sender,this.ActiveControl);
		}

		private void ButtonO_K__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = sender as Control;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonO_K__Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl =  ButtonO_K_ ;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,sender,this.ActiveControl);
		}

		/// <summary>
		/// Only a click on the focused button counts, as set in ButtonO_K__Enter. It queues a
		/// next-field event, and ProcessKeys(true) then moves focus on to recordFinalizeControl.
		/// </summary>
		private void ButtonO_K__Click(object sender, System.EventArgs e)
		{
			if (executionControl.CurrentControl != sender)
			{
				return;
			}
			global::KMPRuntime.Lang.Keyboard.KeyPut(EventDefs.EventNextField);
			ProcessKeys(true);

		}

		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = sender as Control;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this,null,executionControl.CurrentControl);
			}

		}

		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Unless the runtime says to skip it, the key is pushed into the buffer. A true result
		/// from ProcessKeys stops Windows Forms from handling the key again.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (global::KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			global::KMPRuntime.Lang.Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

	}
}
