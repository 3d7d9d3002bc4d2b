/*
 * Shows a small modal "please wait" form while it runs fifteen child tasks in a fixed order, each
 * built through its static Provide factory and then run. Run creates an ExecutionControl,
 * registers PerformGUI, InitializeForm and Terminate with it, and shows the dialog through it.
 * InitializeForm runs the tasks, then a row loop driven by RowLoadData, then Terminate.
 * ProcessKeys drains the shared keyboard buffer one key per call and forwards each call to every
 * child task that exists. Terminate, CloseForm and OnClosed call each other, so the IsTerminating
 * and IsOnClosed flags keep each step from running twice.
 */
#pragma warning disable 1591

namespace ZenteNor.ZmianaKRSTw2018
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Drawing;
	using global::System.Windows.Forms;
	using global::KMPRuntime.Attribute;
	using global::KMPRuntime.Flow;
	using global::KMPRuntime.Lang;
	using global::KMPRuntime.UI;
	using DateTime = global::System.DateTime;
	using DayOfWeek = global::System.DayOfWeek;

	public class ZmianaKRSTw2018 : Form, ZenteNor.AllPrograms.IZmianaKRSTw2018
	{
		/// <summary>
		/// Created in Run, not in a constructor. BindControls checks it for null, but ProcessKeys,
		/// Terminate and OnClosed use it directly.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Set only by the constructor that takes a parent. The parameterless constructor leaves it
		/// null.
		/// </summary>
		[ParentProgram(true, true)]
		public object parent;
		/// <summary>
		/// Each Task field stays null until TaskInitialize reaches that task. This is why
		/// Terminate, CloseForm and ProcessKeys check every field for null before using it.
		/// </summary>
		public NKaSTra TaskNKaSTra;
		public DokOper TaskDokOper;
		public InfoDok TaskInfoDok;
		public CzSklaDok TaskCzSklaDok;
		public CzSkl TaskCzSkl;
		public StawkiWar TaskStawkiWar;
		public DefKontMPK TaskDefKontMPK;
		public KaOpis TaskKaOpis;
		public RozKosz TaskRozKosz;
		public Sezonowe TaskSezonowe;
		public Przekazywanie TaskPrzekazywanie;
		public DalrafenInw TaskDalrafenInw;
		public DokPrzerz TaskDokPrzerz;
		public KaPref TaskKaPref;
		public Notes TaskNotes;
		private IContainer components;
		public WideLabel LabelProsze_czekac_;
		public WideLabel LabelKonwersja_KST_w_tabelach_2018r;
		public WideLabel LabelTo_moze_potrwac_dlugo;
		/// <summary>
		/// Two placeholders placed off-screen at (-500,-500). PerformGUI compares the tab index it
		/// receives with recordFinalizeControl's TabIndex of 2.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;

		public ZmianaKRSTw2018()
		{
			this.InitializeComponent();

			this.RegisterFields();
		}

		public ZmianaKRSTw2018(object parentControl)
		{
			this.InitializeComponent();

			this.parent = parentControl;
			// parent is assigned before RegisterFields, so FieldStack is built after the parent
			// reference is set.
			this.RegisterFields();
		}

		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, true);
		}

		/// <summary>
		/// Factory the child tasks use in the same way. It returns a new instance tied to the given
		/// parent, and the caller still has to call Run.
		/// </summary>
		public static global::ZenteNor.ZmianaKRSTw2018.ZmianaKRSTw2018 Provide(object parentControl)
		{
			return new global::ZenteNor.ZmianaKRSTw2018.ZmianaKRSTw2018(parentControl);
		}

		/// <summary>
		/// Runs the tasks one at a time. After each one, pending keys are processed, and the
		/// sequence stops as soon as IsTerminating is set. For example, if a key handled after
		/// DokOper closes the form, InfoDok and every later task are never created. In that case
		/// BindControls is left false.
		/// </summary>
		private void TaskInitialize()
		{
			// Keeps control binding off while tasks run. It is turned back on only after the last
			// task, Notes, finishes.
			this.executionControl.BindControls = false;

			this.TaskNKaSTra = global::ZenteNor.ZmianaKRSTw2018.NKaSTra.Provide(this);
			this.TaskNKaSTra.Run();
			this.ProcessKeys(true);

			if (this.executionControl.IsTerminating)
			{
				return;
			}
			this.TaskDokOper = global::ZenteNor.ZmianaKRSTw2018.DokOper.Provide(this);
			this.TaskDokOper.Run();
			this.ProcessKeys(true);

			if (this.executionControl.IsTerminating)
			{
				return;
			}
			this.TaskInfoDok = global::ZenteNor.ZmianaKRSTw2018.InfoDok.Provide(this);
			this.TaskInfoDok.Run();
			this.ProcessKeys(true);

			if (this.executionControl.IsTerminating)
			{
				return;
			}
			this.TaskCzSklaDok = global::ZenteNor.ZmianaKRSTw2018.CzSklaDok.Provide(this);
			this.TaskCzSklaDok.Run();
			this.ProcessKeys(true);

			if (this.executionControl.IsTerminating)
			{
				return;
			}
			this.TaskCzSkl = global::ZenteNor.ZmianaKRSTw2018.CzSkl.Provide(this);
			this.TaskCzSkl.Run();
			this.ProcessKeys(true);

			if (this.executionControl.IsTerminating)
			{
				return;
			}
			this.TaskStawkiWar = global::ZenteNor.ZmianaKRSTw2018.StawkiWar.Provide(this);
			this.TaskStawkiWar.Run();
			this.ProcessKeys(true);

			if (this.executionControl.IsTerminating)
			{
				return;
			}
			this.TaskDefKontMPK = global::ZenteNor.ZmianaKRSTw2018.DefKontMPK.Provide(this);
			this.TaskDefKontMPK.Run();
			this.ProcessKeys(true);

			if (this.executionControl.IsTerminating)
			{
				return;
			}
			this.TaskKaOpis = global::ZenteNor.ZmianaKRSTw2018.KaOpis.Provide(this);
			this.TaskKaOpis.Run();
			this.ProcessKeys(true);

			if (this.executionControl.IsTerminating)
			{
				return;
			}
			this.TaskRozKosz = global::ZenteNor.ZmianaKRSTw2018.RozKosz.Provide(this);
			this.TaskRozKosz.Run();
			this.ProcessKeys(true);

			if (this.executionControl.IsTerminating)
			{
				return;
			}
			this.TaskSezonowe = global::ZenteNor.ZmianaKRSTw2018.Sezonowe.Provide(this);
			this.TaskSezonowe.Run();
			this.ProcessKeys(true);

			if (this.executionControl.IsTerminating)
			{
				return;
			}
			this.TaskPrzekazywanie = global::ZenteNor.ZmianaKRSTw2018.Przekazywanie.Provide(this);
			this.TaskPrzekazywanie.Run();
			this.ProcessKeys(true);

			if (this.executionControl.IsTerminating)
			{
				return;
			}
			this.TaskDalrafenInw = global::ZenteNor.ZmianaKRSTw2018.DalrafenInw.Provide(this);
			this.TaskDalrafenInw.Run();
			this.ProcessKeys(true);

			if (this.executionControl.IsTerminating)
			{
				return;
			}
			this.TaskDokPrzerz = global::ZenteNor.ZmianaKRSTw2018.DokPrzerz.Provide(this);
			this.TaskDokPrzerz.Run();
			this.ProcessKeys(true);

			if (this.executionControl.IsTerminating)
			{
				return;
			}
			this.TaskKaPref = global::ZenteNor.ZmianaKRSTw2018.KaPref.Provide(this);
			this.TaskKaPref.Run();
			this.ProcessKeys(true);

			if (this.executionControl.IsTerminating)
			{
				return;
			}
			this.TaskNotes = global::ZenteNor.ZmianaKRSTw2018.Notes.Provide(this);
			this.TaskNotes.Run();
			this.ProcessKeys(true);

			this.executionControl.BindControls = true;
		}

		/// <summary>
		/// Clears IsActive once. A second call finds IsActive already false and returns.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!this.executionControl.IsActive)
			{
				return;
			}
			this.executionControl.IsActive = false;
		}

		/// <summary>
		/// Hides the entry placeholder and resets FinalizeRecord, so that RowFinalize can run again
		/// for the new row.
		/// </summary>
		public virtual void RowInitialize()
		{
			this.recordInitControl.Visible = false;
			this.executionControl.FinalizeRecord = false;
			this.ProcessKeys(true);
		}

		public virtual void RowContent()
		{
			this.ProcessKeys(true);
		}

		/// <summary>
		/// FinalizeRecord makes finalization happen only once per row. Terminate also calls this,
		/// and returns here if the row loop already finalized the row.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (this.executionControl.FinalizeRecord)
			{
				return;
			}
			this.executionControl.FinalizeRecord = true;
			this.ProcessKeys(true);
		}

		public virtual void Run()
		{
			// Builds the control object before anything else. InitializeForm and Terminate are
			// reached through the delegates registered here, not called directly.
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
			this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
			this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
			this.executionControl.ShowDialog(this);
		}

		/// <summary>
		/// IsTerminating is set first, so re-entering is harmless. Closing the form raises
		/// OnClosed, which calls Terminate again and returns at the guard. The order is: finalize
		/// the row, finalize the task, terminate each child task, mark the form inactive, then
		/// close all forms.
		/// </summary>
		public virtual void Terminate()
		{
			if (this.executionControl.IsTerminating)
			{
				return;
			}
			this.executionControl.IsTerminating = true;

			this.RowFinalize();
			this.TaskFinalize();

			if (this.TaskNKaSTra != null)
			{
				this.TaskNKaSTra.Terminate();
			}
			if (this.TaskDokOper != null)
			{
				this.TaskDokOper.Terminate();
			}
			if (this.TaskInfoDok != null)
			{
				this.TaskInfoDok.Terminate();
			}
			if (this.TaskCzSklaDok != null)
			{
				this.TaskCzSklaDok.Terminate();
			}
			if (this.TaskCzSkl != null)
			{
				this.TaskCzSkl.Terminate();
			}
			if (this.TaskStawkiWar != null)
			{
				this.TaskStawkiWar.Terminate();
			}
			if (this.TaskDefKontMPK != null)
			{
				this.TaskDefKontMPK.Terminate();
			}
			if (this.TaskKaOpis != null)
			{
				this.TaskKaOpis.Terminate();
			}
			if (this.TaskRozKosz != null)
			{
				this.TaskRozKosz.Terminate();
			}
			if (this.TaskSezonowe != null)
			{
				this.TaskSezonowe.Terminate();
			}
			if (this.TaskPrzekazywanie != null)
			{
				this.TaskPrzekazywanie.Terminate();
			}
			if (this.TaskDalrafenInw != null)
			{
				this.TaskDalrafenInw.Terminate();
			}
			if (this.TaskDokPrzerz != null)
			{
				this.TaskDokPrzerz.Terminate();
			}
			if (this.TaskKaPref != null)
			{
				this.TaskKaPref.Terminate();
			}
			if (this.TaskNotes != null)
			{
				this.TaskNotes.Terminate();
			}

			this.executionControl.IsActive = false;

			this.CloseForm();
		}

		/// <summary>
		/// IsOnClosed is set before Terminate, so the CloseForm call inside Terminate does not call
		/// Close on a form that is already closing. Focus then returns to the parent.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			this.executionControl.IsOnClosed = true;
			this.Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Asks each existing child task to close its form first. This form calls Close itself only
		/// when it is visible and the close did not start from OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (this.TaskNKaSTra != null)
			{
				this.TaskNKaSTra.CloseForm();
			}
			if (this.TaskDokOper != null)
			{
				this.TaskDokOper.CloseForm();
			}
			if (this.TaskInfoDok != null)
			{
				this.TaskInfoDok.CloseForm();
			}
			if (this.TaskCzSklaDok != null)
			{
				this.TaskCzSklaDok.CloseForm();
			}
			if (this.TaskCzSkl != null)
			{
				this.TaskCzSkl.CloseForm();
			}
			if (this.TaskStawkiWar != null)
			{
				this.TaskStawkiWar.CloseForm();
			}
			if (this.TaskDefKontMPK != null)
			{
				this.TaskDefKontMPK.CloseForm();
			}
			if (this.TaskKaOpis != null)
			{
				this.TaskKaOpis.CloseForm();
			}
			if (this.TaskRozKosz != null)
			{
				this.TaskRozKosz.CloseForm();
			}
			if (this.TaskSezonowe != null)
			{
				this.TaskSezonowe.CloseForm();
			}
			if (this.TaskPrzekazywanie != null)
			{
				this.TaskPrzekazywanie.CloseForm();
			}
			if (this.TaskDalrafenInw != null)
			{
				this.TaskDalrafenInw.CloseForm();
			}
			if (this.TaskDokPrzerz != null)
			{
				this.TaskDokPrzerz.CloseForm();
			}
			if (this.TaskKaPref != null)
			{
				this.TaskKaPref.CloseForm();
			}
			if (this.TaskNotes != null)
			{
				this.TaskNotes.CloseForm();
			}
			if (this.Visible && !this.executionControl.IsOnClosed)
			{
				this.Close();
			}
		}

		/// <summary>
		/// While the form is active, clicking its surface puts focus back on the control the
		/// ExecutionControl holds as current.
		/// </summary>
		private void ZmianaKRSTw2018_Click(object sender, EventArgs e)
		{
			if (this.executionControl.IsActive)
			{
				this.executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Keys and binding are turned off while the row loads. CurrentDataRow is recorded even
		/// when loading fails. The row counts as loaded only when DataInitialize returns true and
		/// eof is false. Here eof is set to true, so the method returns false after turning keys
		/// back on.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			this.executionControl.DisableKeys = true;
			this.executionControl.BindControls = false;
			bool status = this.DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;

			bool eof = true;

			this.executionControl.BindControls = true;
			if (status && !eof)
			{
				this.BindControls();
				this.executionControl.DisableKeys = false;
				this.BindControls();
				return true;
			}
			this.executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Returns true whatever RowNumber is passed.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			bool eof_return_code = true;
			return eof_return_code;
		}

		/// <summary>
		/// Child tasks get the call first. This form then handles at most one buffered key and
		/// calls itself again for the next one. The recursion stops when the buffer is empty, when
		/// keys cannot be accepted, or when a next-field move succeeds without send-back.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (this.TaskNKaSTra != null)
				{
					this.TaskNKaSTra.ProcessKeys(sendKeyBack);
				}
				if (this.TaskDokOper != null)
				{
					this.TaskDokOper.ProcessKeys(sendKeyBack);
				}
				if (this.TaskInfoDok != null)
				{
					this.TaskInfoDok.ProcessKeys(sendKeyBack);
				}
				if (this.TaskCzSklaDok != null)
				{
					this.TaskCzSklaDok.ProcessKeys(sendKeyBack);
				}
				if (this.TaskCzSkl != null)
				{
					this.TaskCzSkl.ProcessKeys(sendKeyBack);
				}
				if (this.TaskStawkiWar != null)
				{
					this.TaskStawkiWar.ProcessKeys(sendKeyBack);
				}
				if (this.TaskDefKontMPK != null)
				{
					this.TaskDefKontMPK.ProcessKeys(sendKeyBack);
				}
				if (this.TaskKaOpis != null)
				{
					this.TaskKaOpis.ProcessKeys(sendKeyBack);
				}
				if (this.TaskRozKosz != null)
				{
					this.TaskRozKosz.ProcessKeys(sendKeyBack);
				}
				if (this.TaskSezonowe != null)
				{
					this.TaskSezonowe.ProcessKeys(sendKeyBack);
				}
				if (this.TaskPrzekazywanie != null)
				{
					this.TaskPrzekazywanie.ProcessKeys(sendKeyBack);
				}
				if (this.TaskDalrafenInw != null)
				{
					this.TaskDalrafenInw.ProcessKeys(sendKeyBack);
				}
				if (this.TaskDokPrzerz != null)
				{
					this.TaskDokPrzerz.ProcessKeys(sendKeyBack);
				}
				if (this.TaskKaPref != null)
				{
					this.TaskKaPref.ProcessKeys(sendKeyBack);
				}
				if (this.TaskNotes != null)
				{
					this.TaskNotes.ProcessKeys(sendKeyBack);
				}

				// If the ExecutionControl refuses keys right now, the whole buffer is cleared
				// instead of being left for a later call.
				if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}

				// Keys stay disabled while one key is handled. The finally block turns them back
				// on even if a handler throws.
				this.executionControl.DisableKeys = true;

				// Peeking first means an empty buffer returns without consuming anything. Only
				// after that is the key taken off the buffer.
				string key = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(key))
				{
					return false;
				}
				key = Keyboard.PoolKeyBuffer();

				// The main program gets the key first. Each branch that handles a key sets it to
				// null, so the key is not passed on to the global handler's result or sent back.
				if (Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					this.Terminate();
					key = null;
				}
				// Cancel and view-refresh both reload row 0. If that load fails, the form
				// terminates.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					if (this.RowLoadData(0))
					{
						this.BindControls();
					}
					else
					{
						this.Terminate();
					}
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
					{
						this.BindControls();
					}
					else
					{
						this.Terminate();
					}
					key = null;
				}
				// Shift+Tab is sent only when the active control does not take the key itself.
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
					{
						// A successful focus move with sendKeyBack false returns true.
						// ProcessCmdKey then treats the key as handled and skips the base
						// processing.
						if (this.SelectNextControl(this.ActiveControl, true, true, true, true) &&
							!sendKeyBack)
						{
							return true;
						}
					}
					key = null;
				}

				// Whatever key the global handler leaves is sent back to the keyboard only when
				// the caller asked for send-back.
				key = GlobalEventHandler.HandleGlobalEvents(key);

				if (sendKeyBack && key != null)
				{
					Keyboard.SendKeys(key);
				}
			}
			finally
			{
				this.executionControl.DisableKeys = false;
			}

			this.ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// The ExecutionControl sits on FormStack for the whole run. Tasks run, then rows load
		/// starting at 0 until RowLoadData fails. Terminate runs before the stack entry is removed.
		/// The form is closed afterwards if it is still visible.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(this.executionControl);

			this.TaskInitialize();
			for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
			{
				this.RowInitialize();
				this.RowContent();
				this.RowFinalize();
				// Lets pending application events run between rows.
				this.executionControl.ApplicationEvents();
			}
			this.Terminate();

			FormStack.Stack.Remove(this.executionControl);
			this.executionControl.IsActive = false;
			if (this.Visible)
			{
				this.Close();
			}
		}

		private void ZmianaKRSTw2018_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Reaching the finalize placeholder's tab index means the current row is finished. Focus
		/// goes back to the entry placeholder and the next row (CurrentDataRow + 1) is loaded. The
		/// form terminates if that row cannot be loaded. Other tab indices are accepted and change
		/// nothing.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// uses TabIndex
			if (tabIndex == this.recordFinalizeControl.TabIndex)
			{
				this.recordInitControl.Visible = true;
				this.executionControl.CurrentControl = this.recordInitControl;
				this.SelectNextControl(this, true, true, true, true);

				if (!this.RowLoadData(this.executionControl.CurrentDataRow + 1))
				{
					this.Terminate();
				}
			}
			return true;
		}

		/// <summary>
		/// Puts the key in the buffer and processes it without send-back, so the key is not sent to
		/// the keyboard again.
		/// </summary>
		private void ZmianaKRSTw2018_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			this.ProcessKeys(false);
		}

		public virtual void BindControls(object sender, EventArgs e)
		{
			this.BindControls();
		}

		/// <summary>
		/// Does nothing until Run has created the ExecutionControl and binding is switched on.
		/// After that it hides the control box and refreshes the active control.
		/// </summary>
		private void BindControls()
		{
			if (this.executionControl == null || !this.executionControl.BindControls)
			{
				return;
			}
			this.ControlBox = false;

			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// The flow runs only when validation comes from a control other than the previous one, so
		/// repeated validation from the same control does not execute it twice.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.PreviousControl != sender)
			{
				this.executionControl.PreviousControl = (Control) sender;
				this.executionControl.CurrentControl = this.ActiveControl;
				this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Keys marked to be ignored go straight to the base handler. Every other key is recorded
		/// and processed, and returning true stops the key here.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}

			Keyboard.KeyPress(keyData);
			if (this.ProcessKeys(false))
			{
				return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Releases designer components only when called from Dispose, not from the finalizer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Windows Form Designer generated code

		/// <summary>
		/// Builds the three stacked labels and the two off-screen placeholders, in tab order 0 and
		/// 2. KeyPreview lets the form see keys before its child controls do.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelProsze_czekac_ = new WideLabel();
			this.LabelKonwersja_KST_w_tabelach_2018r = new WideLabel();
			this.LabelTo_moze_potrwac_dlugo = new WideLabel();
			this.recordFinalizeControl = new CursorParkControl();
			this.recordInitControl = new CursorParkControl();
			this.SuspendLayout();
			// LabelProsze_czekac_
			this.LabelProsze_czekac_.AllowBreak = true;
			this.LabelProsze_czekac_.BackColor = SystemColors.ButtonFace;
			this.LabelProsze_czekac_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.LabelProsze_czekac_.ForeColor = SystemColors.WindowText;
			this.LabelProsze_czekac_.Location = new Point(35, 0);
			this.LabelProsze_czekac_.Name = "LabelProsze_czekac_";
			this.LabelProsze_czekac_.Size = new Size(80, 13);
			this.LabelProsze_czekac_.TabIndex = 0;
			this.LabelProsze_czekac_.TabStop = false;
			this.LabelProsze_czekac_.Text = "Proszę czekać...";
			// LabelKonwersja_KST_w_tabelach_2018r
			this.LabelKonwersja_KST_w_tabelach_2018r.AllowBreak = true;
			this.LabelKonwersja_KST_w_tabelach_2018r.BackColor = SystemColors.ButtonFace;
			this.LabelKonwersja_KST_w_tabelach_2018r.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.LabelKonwersja_KST_w_tabelach_2018r.ForeColor = SystemColors.WindowText;
			this.LabelKonwersja_KST_w_tabelach_2018r.Location = new Point(0, 13);
			this.LabelKonwersja_KST_w_tabelach_2018r.Name = "LabelKonwersja_KST_w_tabelach_2018r";
			this.LabelKonwersja_KST_w_tabelach_2018r.Size = new Size(150, 13);
			this.LabelKonwersja_KST_w_tabelach_2018r.TabIndex = 0;
			this.LabelKonwersja_KST_w_tabelach_2018r.TabStop = false;
			this.LabelKonwersja_KST_w_tabelach_2018r.Text = "Konwersja KŚT w tabelach 2018r";
			// LabelTo_moze_potrwac_dlugo
			this.LabelTo_moze_potrwac_dlugo.AllowBreak = true;
			this.LabelTo_moze_potrwac_dlugo.BackColor = SystemColors.ButtonFace;
			this.LabelTo_moze_potrwac_dlugo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.LabelTo_moze_potrwac_dlugo.ForeColor = SystemColors.WindowText;
			this.LabelTo_moze_potrwac_dlugo.Location = new Point(20, 26);
			this.LabelTo_moze_potrwac_dlugo.Name = "LabelTo_moze_potrwac_dlugo";
			this.LabelTo_moze_potrwac_dlugo.Size = new Size(110, 13);
			this.LabelTo_moze_potrwac_dlugo.TabIndex = 0;
			this.LabelTo_moze_potrwac_dlugo.TabStop = false;
			this.LabelTo_moze_potrwac_dlugo.Text = "To może potrwać długo!";
			// recordFinalizeControl
			this.recordFinalizeControl.Location = new Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new Size(10, 20);
			this.recordFinalizeControl.TabIndex = 2;
			this.recordFinalizeControl.Enter += new EventHandler(this.recordFinalizeControl_Enter);
			// recordInitControl
			this.recordInitControl.Location = new Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// ZmianaKRSTw2018
			this.AutoScroll = true;
			this.BackColor = SystemColors.ButtonFace;
			this.ClientSize = new Size(160, 65);
			this.Controls.Add(this.LabelTo_moze_potrwac_dlugo);
			this.Controls.Add(this.LabelKonwersja_KST_w_tabelach_2018r);
			this.Controls.Add(this.LabelProsze_czekac_);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = SystemColors.WindowText;
			this.FormBorderStyle = FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new Point(135, 117);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new Size(1, 1);
			this.Name = "ZmianaKRSTw2018";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Konwersja";
			this.Click += new EventHandler(this.ZmianaKRSTw2018_Click);
			this.Shown += new EventHandler(this.ZmianaKRSTw2018_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
