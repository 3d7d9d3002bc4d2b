/*
 * Shows a small modal "Konwersja" wait form and uses it to run a fixed sequence of child tasks one
 * after another. Run builds the ExecutionControl and opens the dialog, and InitializeForm then
 * starts each child task in turn, drives a row loop, terminates and closes the form. Keys enter
 * through ProcessCmdKey into ProcessKeys, which passes them to every child task before handling
 * this form's own close, cancel, refresh and field-navigation events. Shutdown goes Terminate,
 * child tasks, CloseForm, Close and OnClosed, and the IsTerminating and IsOnClosed flags stop that
 * chain from re-entering itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenteNor.Main_Program;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Attribute;

namespace ZenteNor.ZmianaKRSTw2018_VALVOTRO
{
	public class ZmianaKRSTw2018_VALVOTRO : Form, ZenteNor.AllPrograms.IZmianaKRSTw2018_VALVOTRO
	{
		/// <summary>
		/// Created only in Run, so every member that dereferences it without a null check needs Run
		/// to have been called first; only BindControls tolerates null.
		/// </summary>
		public ExecutionControl executionControl;

		/// <summary>
		/// Built by RegisterFields in both constructors, passing this form.
		/// </summary>
		public FieldStack reflect;

		[ParentProgram(true, true)]
		public object parent;

		/// <summary>
		/// The child task fields stay null until TaskInitialize creates them, so Terminate,
		/// CloseForm and ProcessKeys null-check each one before calling into it.
		/// </summary>
		public NKaSTra TaskNKaSTra;

		public DokOper TaskDokOper;

		public InfoDok TaskInfoDok;

		public CzSklaDok TaskCzSklaDok;

		public CzSkl TaskCzSkl;

		public StawkiWar TaskStawkiWar;

		public DefKontMPK TaskDefKontMPK;

		public DefZdarzMPK TaskDefZdarzMPK;

		public KaOpis TaskKaOpis;

		public RozKosz TaskRozKosz;

		public Sezonowe TaskSezonowe;

		public Przekazywanie TaskPrzekazywanie;

		public DalrafenInw TaskDalrafenInw;

		public DefDodZdarzMPK TaskDefDodZdarzMPK;

		public RozKoszDodZd TaskRozKoszDodZd;

		public DokPrzerz TaskDokPrzerz;

		public KaPref TaskKaPref;

		public KarDod TaskKarDod;

		public Notes TaskNotes;

		private System.ComponentModel.IContainer components = null;

		public WideLabel LabelProsze_czekac_;

		public WideLabel LabelKonwersja_KST_w_tabelach_2018r;

		public WideLabel LabelTo_moze_potrwac_dlugo;

		/// <summary>
		/// Off-screen cursor-park control that is made visible again when a row is finished and
		/// hidden in RowInitialize; ProcessKeys also passes it to CanAcceptKeys.
		/// </summary>
		public CursorParkControl recordInitControl;

		/// <summary>
		/// Off-screen cursor-park control whose TabIndex PerformGUI watches to detect that focus
		/// has moved past the end of a record.
		/// </summary>
		public CursorParkControl recordFinalizeControl;

		public ZmianaKRSTw2018_VALVOTRO()
		{
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// The parent is stored before RegisterFields runs, so the FieldStack is built after the
		/// parent is set.
		/// </summary>
		public ZmianaKRSTw2018_VALVOTRO(object parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
		}

		public static ZmianaKRSTw2018_VALVOTRO Provide(object parentControl)
		{
			ZmianaKRSTw2018_VALVOTRO form = null;
			form = new ZmianaKRSTw2018_VALVOTRO(parentControl);
			return form;
		}

		/// <summary>
		/// Binding is switched off while the child tasks start, so the BindControls calls they
		/// cause do nothing. Each task is created with this form as its parent and run before the
		/// next one starts, and ProcessKeys(true) after each Run handles any keys queued meanwhile
		/// and sends unhandled keys back. Binding is switched back on at the end.
		/// </summary>
		private void TaskInitialize()
		{
			executionControl.BindControls = false;
			TaskNKaSTra = NKaSTra.Provide(this);
			TaskNKaSTra.Run();
			ProcessKeys(true);
			TaskDokOper = DokOper.Provide(this);
			TaskDokOper.Run();
			ProcessKeys(true);
			TaskInfoDok = InfoDok.Provide(this);
			TaskInfoDok.Run();
			ProcessKeys(true);
			TaskCzSklaDok = CzSklaDok.Provide(this);
			TaskCzSklaDok.Run();
			ProcessKeys(true);
			TaskCzSkl = CzSkl.Provide(this);
			TaskCzSkl.Run();
			ProcessKeys(true);
			TaskStawkiWar = StawkiWar.Provide(this);
			TaskStawkiWar.Run();
			ProcessKeys(true);
			TaskDefKontMPK = DefKontMPK.Provide(this);
			TaskDefKontMPK.Run();
			ProcessKeys(true);
			TaskDefZdarzMPK = DefZdarzMPK.Provide(this);
			TaskDefZdarzMPK.Run();
			ProcessKeys(true);
			TaskKaOpis = KaOpis.Provide(this);
			TaskKaOpis.Run();
			ProcessKeys(true);
			TaskRozKosz = RozKosz.Provide(this);
			TaskRozKosz.Run();
			ProcessKeys(true);
			TaskSezonowe = Sezonowe.Provide(this);
			TaskSezonowe.Run();
			ProcessKeys(true);
			TaskPrzekazywanie = Przekazywanie.Provide(this);
			TaskPrzekazywanie.Run();
			ProcessKeys(true);
			TaskDalrafenInw = DalrafenInw.Provide(this);
			TaskDalrafenInw.Run();
			ProcessKeys(true);
			TaskDefDodZdarzMPK = DefDodZdarzMPK.Provide(this);
			TaskDefDodZdarzMPK.Run();
			ProcessKeys(true);
			TaskRozKoszDodZd = RozKoszDodZd.Provide(this);
			TaskRozKoszDodZd.Run();
			ProcessKeys(true);
			TaskDokPrzerz = DokPrzerz.Provide(this);
			TaskDokPrzerz.Run();
			ProcessKeys(true);
			TaskKaPref = KaPref.Provide(this);
			TaskKaPref.Run();
			ProcessKeys(true);
			TaskKarDod = KarDod.Provide(this);
			TaskKarDod.Run();
			ProcessKeys(true);
			TaskNotes = Notes.Provide(this);
			TaskNotes.Run();
			ProcessKeys(true);
			executionControl.BindControls = true;
		}

		/// <summary>
		/// The IsActive guard makes a second call do nothing.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
			{
				return;
			}
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Hides the init park control again and clears FinalizeRecord, so the next RowFinalize
		/// runs its body once more.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		public virtual void RowContent()
		{
			ProcessKeys(true);
		}

		/// <summary>
		/// FinalizeRecord makes this run at most once per row, even though both the row loop and
		/// Terminate call it.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}

		/// <summary>
		/// ShowDialog hands control to ExecutionControl, which calls back into InitializeForm to do
		/// the work, into PerformGUI for focus flow, and into Terminate to shut down.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// IsTerminating is set before anything else, so the Close and OnClosed calls that follow
		/// return here at once. The current row and the task are finalized first, then each started
		/// child task is terminated, and CloseForm runs last.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			RowFinalize();
			TaskFinalize();
			if (TaskNKaSTra != null)
			{
				TaskNKaSTra.Terminate();
			}
			if (TaskDokOper != null)
			{
				TaskDokOper.Terminate();
			}
			if (TaskInfoDok != null)
			{
				TaskInfoDok.Terminate();
			}
			if (TaskCzSklaDok != null)
			{
				TaskCzSklaDok.Terminate();
			}
			if (TaskCzSkl != null)
			{
				TaskCzSkl.Terminate();
			}
			if (TaskStawkiWar != null)
			{
				TaskStawkiWar.Terminate();
			}
			if (TaskDefKontMPK != null)
			{
				TaskDefKontMPK.Terminate();
			}
			if (TaskDefZdarzMPK != null)
			{
				TaskDefZdarzMPK.Terminate();
			}
			if (TaskKaOpis != null)
			{
				TaskKaOpis.Terminate();
			}
			if (TaskRozKosz != null)
			{
				TaskRozKosz.Terminate();
			}
			if (TaskSezonowe != null)
			{
				TaskSezonowe.Terminate();
			}
			if (TaskPrzekazywanie != null)
			{
				TaskPrzekazywanie.Terminate();
			}
			if (TaskDalrafenInw != null)
			{
				TaskDalrafenInw.Terminate();
			}
			if (TaskDefDodZdarzMPK != null)
			{
				TaskDefDodZdarzMPK.Terminate();
			}
			if (TaskRozKoszDodZd != null)
			{
				TaskRozKoszDodZd.Terminate();
			}
			if (TaskDokPrzerz != null)
			{
				TaskDokPrzerz.Terminate();
			}
			if (TaskKaPref != null)
			{
				TaskKaPref.Terminate();
			}
			if (TaskKarDod != null)
			{
				TaskKarDod.Terminate();
			}
			if (TaskNotes != null)
			{
				TaskNotes.Terminate();
			}
			executionControl.IsActive = false;
			CloseForm();
		}

		/// <summary>
		/// IsOnClosed is set before Terminate so that CloseForm does not call Close on a form that
		/// is already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes the child tasks' forms first, then this form, but only if it is still visible and
		/// the call did not come from OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskNKaSTra != null)
			{
				TaskNKaSTra.CloseForm();
			}
			if (TaskDokOper != null)
			{
				TaskDokOper.CloseForm();
			}
			if (TaskInfoDok != null)
			{
				TaskInfoDok.CloseForm();
			}
			if (TaskCzSklaDok != null)
			{
				TaskCzSklaDok.CloseForm();
			}
			if (TaskCzSkl != null)
			{
				TaskCzSkl.CloseForm();
			}
			if (TaskStawkiWar != null)
			{
				TaskStawkiWar.CloseForm();
			}
			if (TaskDefKontMPK != null)
			{
				TaskDefKontMPK.CloseForm();
			}
			if (TaskDefZdarzMPK != null)
			{
				TaskDefZdarzMPK.CloseForm();
			}
			if (TaskKaOpis != null)
			{
				TaskKaOpis.CloseForm();
			}
			if (TaskRozKosz != null)
			{
				TaskRozKosz.CloseForm();
			}
			if (TaskSezonowe != null)
			{
				TaskSezonowe.CloseForm();
			}
			if (TaskPrzekazywanie != null)
			{
				TaskPrzekazywanie.CloseForm();
			}
			if (TaskDalrafenInw != null)
			{
				TaskDalrafenInw.CloseForm();
			}
			if (TaskDefDodZdarzMPK != null)
			{
				TaskDefDodZdarzMPK.CloseForm();
			}
			if (TaskRozKoszDodZd != null)
			{
				TaskRozKoszDodZd.CloseForm();
			}
			if (TaskDokPrzerz != null)
			{
				TaskDokPrzerz.CloseForm();
			}
			if (TaskKaPref != null)
			{
				TaskKaPref.CloseForm();
			}
			if (TaskKarDod != null)
			{
				TaskKarDod.CloseForm();
			}
			if (TaskNotes != null)
			{
				TaskNotes.CloseForm();
			}
			if (base.Visible == true)
			{
				if (!executionControl.IsOnClosed)
				{
					Close();
				}
			}
		}

		private void ZmianaKRSTw2018_VALVOTRO_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Key handling is turned off and binding suspended while the row is initialized;
		/// CurrentDataRow is set whatever the result, and DisableKeys is reset on both return
		/// paths.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool initialized = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool endOfData = true;
			executionControl.BindControls = true;
			if (initialized == true)
			{
				if (endOfData == false)
				{
					BindControls();
					executionControl.DisableKeys = false;
					BindControls();
					return true;
				}
			}
			executionControl.DisableKeys = false;
			return false;
		}

		private bool DataInitialize(int RowNumber)
		{
			return true;
		}

		/// <summary>
		/// Every started child task sees the keys first. Keys are then dropped if the form cannot
		/// accept them, and handling stops if the buffer is empty. Otherwise one entry is taken and
		/// offered to the main program and then to each event test in turn. Setting text to null
		/// after a match keeps the later tests from firing on the same key.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (TaskNKaSTra != null)
				{
					TaskNKaSTra.ProcessKeys(sendKeyBack);
				}
				if (TaskDokOper != null)
				{
					TaskDokOper.ProcessKeys(sendKeyBack);
				}
				if (TaskInfoDok != null)
				{
					TaskInfoDok.ProcessKeys(sendKeyBack);
				}
				if (TaskCzSklaDok != null)
				{
					TaskCzSklaDok.ProcessKeys(sendKeyBack);
				}
				if (TaskCzSkl != null)
				{
					TaskCzSkl.ProcessKeys(sendKeyBack);
				}
				if (TaskStawkiWar != null)
				{
					TaskStawkiWar.ProcessKeys(sendKeyBack);
				}
				if (TaskDefKontMPK != null)
				{
					TaskDefKontMPK.ProcessKeys(sendKeyBack);
				}
				if (TaskDefZdarzMPK != null)
				{
					TaskDefZdarzMPK.ProcessKeys(sendKeyBack);
				}
				if (TaskKaOpis != null)
				{
					TaskKaOpis.ProcessKeys(sendKeyBack);
				}
				if (TaskRozKosz != null)
				{
					TaskRozKosz.ProcessKeys(sendKeyBack);
				}
				if (TaskSezonowe != null)
				{
					TaskSezonowe.ProcessKeys(sendKeyBack);
				}
				if (TaskPrzekazywanie != null)
				{
					TaskPrzekazywanie.ProcessKeys(sendKeyBack);
				}
				if (TaskDalrafenInw != null)
				{
					TaskDalrafenInw.ProcessKeys(sendKeyBack);
				}
				if (TaskDefDodZdarzMPK != null)
				{
					TaskDefDodZdarzMPK.ProcessKeys(sendKeyBack);
				}
				if (TaskRozKoszDodZd != null)
				{
					TaskRozKoszDodZd.ProcessKeys(sendKeyBack);
				}
				if (TaskDokPrzerz != null)
				{
					TaskDokPrzerz.ProcessKeys(sendKeyBack);
				}
				if (TaskKaPref != null)
				{
					TaskKaPref.ProcessKeys(sendKeyBack);
				}
				if (TaskKarDod != null)
				{
					TaskKarDod.ProcessKeys(sendKeyBack);
				}
				if (TaskNotes != null)
				{
					TaskNotes.ProcessKeys(sendKeyBack);
				}
				// A false return from inside the try skips the recursive call below, and finally
				// still clears DisableKeys.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				string text = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(text))
				{
					return false;
				}
				text = Keyboard.PoolKeyBuffer();
				if (Main_Program.Main_Program.This.ProcessKeys(text, this))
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
					// Cancel reloads row 0 and rebinds, or terminates the form when no row loads;
					// ViewRefresh below works the same way.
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
					if (!Keyboard.AcceptsKey(text, base.ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					text = null;
				}
				if (Keyboard.IsEventKey(text, EventDefs.EventNextField))
				{
					// Only when the focused control does not take the key, focus really moves, and
					// the caller asked for no send-back is the key reported as consumed, which
					// lets ProcessCmdKey swallow it.
					if (!Keyboard.AcceptsKey(text, base.ActiveControl) && base.SelectNextControl(base.ActiveControl, true, true, true, true) && !sendKeyBack)
					{
						return true;
					}
					text = null;
				}
				// Whatever is left over is offered to the global handlers; with sendKeyBack set,
				// any text still unhandled is put back into the key stream.
				text = GlobalEventHandler.HandleGlobalEvents(text);
				if (sendKeyBack)
				{
					if (text != null)
					{
						Keyboard.SendKeys(text);
					}
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			// Calls itself again after each handled entry, so the buffer drains one key per call
			// until it is empty or keys cannot be accepted.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Registers this form's ExecutionControl on the global FormStack for the whole run and
		/// removes it afterwards. Each loaded row goes through initialize, content and finalize,
		/// and application events are pumped between rows.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			int rowNumber = 0;
			while (RowLoadData(rowNumber))
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				executionControl.ApplicationEvents();
				rowNumber++;
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			if (base.Visible == true)
			{
				Close();
			}
		}

		private void ZmianaKRSTw2018_VALVOTRO_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Flow callback from ExecutionControl. Reaching the finalize park control's tab index (2)
		/// ends the record: the init park control is shown, focus goes back to the first control,
		/// and the next row is loaded, with the form terminating if that load fails. It always
		/// returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				base.SelectNextControl(this, true, true, true, true);
				if (!RowLoadData(executionControl.CurrentDataRow + 1))
				{
					Terminate();
				}
			}
			return true;
		}

		private void ZmianaKRSTw2018_VALVOTRO_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Does nothing before Run or while binding is suspended, as during TaskInitialize and
		/// RowLoadData; otherwise it hides the control box and refreshes the active control.
		/// </summary>
		private void BindControls()
		{
			if (executionControl == null)
			{
				return;
			}
			if (!executionControl.BindControls)
			{
				return;
			}
			base.ControlBox = false;
			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Runs the flow only when validation comes from a control other than the previous one,
		/// recording that control and making the active control current.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = base.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Keys that the keyboard layer marks to ignore go straight to the base class. Other keys
		/// are queued, and they are swallowed only when ProcessKeys reports them consumed.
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

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both park controls sit at (-500, -500), out of view, with tab indices 0 and 2 so that
		/// they bracket a record. The labels are not tab stops. KeyPreview lets the form see keys
		/// before its child controls do.
		/// </summary>
		private void InitializeComponent()
		{
			LabelProsze_czekac_ = new KMPRuntime.UI.WideLabel();
			LabelKonwersja_KST_w_tabelach_2018r = new KMPRuntime.UI.WideLabel();
			LabelTo_moze_potrwac_dlugo = new KMPRuntime.UI.WideLabel();
			recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			recordInitControl = new KMPRuntime.UI.CursorParkControl();
			SuspendLayout();
			LabelProsze_czekac_.AllowBreak = true;
			LabelProsze_czekac_.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelProsze_czekac_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			LabelProsze_czekac_.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelProsze_czekac_.Location = new System.Drawing.Point(35, 0);
			LabelProsze_czekac_.Name = "LabelProsze_czekac_";
			LabelProsze_czekac_.Size = new System.Drawing.Size(80, 13);
			LabelProsze_czekac_.TabIndex = 0;
			LabelProsze_czekac_.TabStop = false;
			LabelProsze_czekac_.Text = "Proszę czekać...";
			LabelKonwersja_KST_w_tabelach_2018r.AllowBreak = true;
			LabelKonwersja_KST_w_tabelach_2018r.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelKonwersja_KST_w_tabelach_2018r.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			LabelKonwersja_KST_w_tabelach_2018r.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelKonwersja_KST_w_tabelach_2018r.Location = new System.Drawing.Point(0, 13);
			LabelKonwersja_KST_w_tabelach_2018r.Name = "LabelKonwersja_KST_w_tabelach_2018r";
			LabelKonwersja_KST_w_tabelach_2018r.Size = new System.Drawing.Size(150, 13);
			LabelKonwersja_KST_w_tabelach_2018r.TabIndex = 0;
			LabelKonwersja_KST_w_tabelach_2018r.TabStop = false;
			LabelKonwersja_KST_w_tabelach_2018r.Text = "Konwersja KŚT w tabelach 2018r";
			LabelTo_moze_potrwac_dlugo.AllowBreak = true;
			LabelTo_moze_potrwac_dlugo.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelTo_moze_potrwac_dlugo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			LabelTo_moze_potrwac_dlugo.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelTo_moze_potrwac_dlugo.Location = new System.Drawing.Point(20, 26);
			LabelTo_moze_potrwac_dlugo.Name = "LabelTo_moze_potrwac_dlugo";
			LabelTo_moze_potrwac_dlugo.Size = new System.Drawing.Size(110, 13);
			LabelTo_moze_potrwac_dlugo.TabIndex = 0;
			LabelTo_moze_potrwac_dlugo.TabStop = false;
			LabelTo_moze_potrwac_dlugo.Text = "To może potrwać długo!";
			recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			recordFinalizeControl.TabIndex = 2;
			recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
			recordInitControl.Location = new System.Drawing.Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new System.Drawing.Size(10, 20);
			recordInitControl.TabIndex = 0;
			AutoScroll = true;
			BackColor = System.Drawing.SystemColors.ButtonFace;
			base.ClientSize = new System.Drawing.Size(160, 65);
			base.Controls.Add(LabelTo_moze_potrwac_dlugo);
			base.Controls.Add(LabelKonwersja_KST_w_tabelach_2018r);
			base.Controls.Add(LabelProsze_czekac_);
			base.Controls.Add(recordFinalizeControl);
			base.Controls.Add(recordInitControl);
			ForeColor = System.Drawing.SystemColors.WindowText;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			base.KeyPreview = true;
			base.Location = new System.Drawing.Point(135, 117);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			MinimumSize = new System.Drawing.Size(1, 1);
			base.Name = "ZmianaKRSTw2018_VALVOTRO";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			Text = "Konwersja";
			Click += new System.EventHandler(ZmianaKRSTw2018_VALVOTRO_Click);
			Shown += new System.EventHandler(ZmianaKRSTw2018_VALVOTRO_Shown);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
