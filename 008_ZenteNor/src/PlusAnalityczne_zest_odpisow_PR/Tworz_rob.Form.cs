/*
 * Runs a pass over asset records inside a small form. InitializeForm loads rows one at a time and
 * filters them with Range. It builds each accepted row and writes it to the working table, and,
 * depending on the mode, it inserts, updates or deletes the asset record; the form then closes.
 * Memorized record snapshots track group changes, so each group's closing step sees that group's
 * last record. Keys reach ProcessKeys from ProcessCmdKey and KeyDown; ProcessKeys drains the
 * buffer and routes each key to child tasks, the main program and the global handler. BindControls
 * fills the four editors from asset fields, and their Validated handlers write user edits back and
 * then run the execution flow.
 */
#pragma warning disable 1591

namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR
{

using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;
using RalsaDex;

public partial class Tworz_rob : System.Windows.Forms.Form
{

	/// <summary>
	/// Decides whether InitializeForm builds and writes the row just loaded; true means process it.
	/// It reads the row's fields and v_ flags together with settings on parent.parent, so it only
	/// makes sense after a successful RowLoadData. Example: WskWNP true, chosen group "A", asset
	/// group "B" makes the group clause hold, and the row is skipped.
	/// </summary>
	private bool Range()
	{

		// The asset is skipped when accumulation is off and it has no opening value, no receipts
		// and is marked disposed, unless previous disposals are included; or when a group is
		// chosen (non-blank after trimming) and the asset's group differs; or when either
		// condition flag is false; or when option lists are in use and the asset is not in one.
		if (parent.parent.P_narast.Tak_Nie_P == false && (parent.parent.P_narast.Tak_Nie_P == true || v_WP_BO.S_Kwota == 0 && tableAMNKaSTra.WskRozchCa == true && v_WP_Przych.S_Kwota == 0 && parent.parent.P_Rozchodow_pop.Tak_Nie_P == false) || (tableAMNKaSTra.WskWNP == true && Strings.StrEquals(Strings.STrim(parent.parent.P_GrWNP.SySlownik), "") == false && Strings.StrEquals(parent.parent.P_GrWNP.SySlownik, tableAMNKaSTra.SyGrWNP) == false || v_war_ampodambil == false || v_war_calk_amortyz == false || (parent.parent.v_czy_opcja == true && (parent.parent.v_czy_opcja == true && v_jest_w_opcji == false))))
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Handles one buffered key and then calls itself for the next one, so a single call drains the
	/// whole buffer. It returns true only from the next-field branch, when focus moved and the key
	/// is not to be sent back. Every other path, including the recursive tail, returns false, so
	/// the caller passes the key on.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		try
		{
			// Open child tasks get a chance at the keys before this form does.
			if (TaskNarast != null)
			{
				TaskNarast.ProcessKeys(sendKeyBack);
			}
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.ProcessKeys(sendKeyBack);
			}
			// Keys arriving while this form cannot accept them are discarded, not queued.
			if (!executionControl.CanAcceptKeys(this, recordInitControl))
			{
				Keyboard.KeyClear();
				return false;
			}
			// Cleared in the finally block, so every early return below still re-enables keys.
			this.executionControl.DisableKeys = true;
			// Peek first so an empty buffer returns without consuming anything.
			string key = Keyboard.PeekKeyBuffer();
			if (string.IsNullOrEmpty(key))
			{
				return false;
			}
			key = Keyboard.PoolKeyBuffer();
			if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
			{
				// A handled key is nulled so later checks and the global handler skip it.
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventClose))
			{
				Terminate();
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
			{
				// Reloads from the first row. The form closes when nothing can be loaded.
				InitDatabase();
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
				InitDatabase();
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
				// If the focused control takes this key itself, no Shift+Tab is sent. The key is
				// consumed either way.
				if (!Keyboard.AcceptsKey(key, this.ActiveControl))
				{
					Keyboard.SendShiftTabKey();
				}
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
			{
				// Returns true only when focus actually moved and the key is not to be sent back.
				if (!Keyboard.AcceptsKey(key, this.ActiveControl) && (this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack))
				{
					return true;
				}
				key = null;
			}
			// The key returned by the global handler is re-sent only when the caller asked for it
			// through sendKeyBack.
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
		// Handles the next buffered key, and its result is discarded. The recursion stops when the
		// peek finds an empty buffer or keys cannot be accepted. Example: two queued keys give
		// three calls, and the last returns at the empty peek.
		ProcessKeys(sendKeyBack);
		return false;
	}

	/// <summary>
	/// Runs the whole pass without user input. It registers the execution control on the form
	/// stack, opens the tables, processes every loaded row that Range accepts, closes the last
	/// group, then unregisters and closes the form.
	/// </summary>
	private void InitializeForm()
	{
		FormStack.Stack.Add(this.executionControl);
		InitDatabaseNames();
		InitDatabase();
		// The loop ends at the first row RowLoadData cannot load. dataRow counts every loaded row,
		// including those Range rejects.
		for (int dataRow = 0; RowLoadData(dataRow); dataRow++)
		{
			if (Range())
			{
				// The previous record is restored so the closing step of the previous group sees
				// that group's values. The current record is then brought back before its opening
				// step.
				reflect.UndoRecordData();
				// The first row has no previous group to close.
				if (dataRow != 0 && this.isDirty_v_ZMIANA_LICZENIA == true)
				{
					ChangeFinalize_field_v_ZMIANA_LICZENIASUFIX();
				}
				reflect.RedoRecordData();
				// A new group starts on the first row or when the tracked field changed. Otherwise
				// the opening step is skipped and the row continues the current group.
				if (dataRow == 0 || this.isDirty_v_ZMIANA_LICZENIA == true)
				{
					// The previous group's close read that group's row: this record's row is
					// read again.
					LoadTableRow81tableROB_KASTRA();
					ChangeInitialize_field_v_ZMIANA_LICZENIAPREFIX();
				}
				// Cleared before the row is built, so the next row's group check sees only changes
				// made after this point.
				ResetDirty();
				RowInitialize();
				RowContent();
				RowFinalize();
				// Memorized after the row is built, so the writes below and the next row's undo
				// work from this state.
				reflect.MemorizeRecordData();
				if (this.executionControl.IsCreateMode == true)
				{
					this.tableAMNKaSTra.Insert();
					this.tableROB_OpcjeLink76.Update();
					this.tableROB_KASTRALink81.Write();
				}
				if (this.executionControl.IsUpdateMode == true)
				{
					this.tableAMNKaSTra.Update();
					this.tableROB_OpcjeLink76.Update();
					this.tableROB_KASTRALink81.Write();
				}
				if (this.executionControl.IsSelectMode == true)
				{
					// The working table is written in every mode, even in select mode where asset
					// records are left unchanged.
					this.tableROB_KASTRALink81.Write();
				}
				if (this.executionControl.IsDeleteMode == true)
				{
					this.tableAMNKaSTra.Delete();
					this.tableROB_OpcjeLink76.Update();
					this.tableROB_KASTRALink81.Write();
				}
				this.executionControl.ApplicationEvents();
			}
		}
		// Closes the last open group, but only when CurrentDataRow is above zero; as in the loop,
		// the close sees the group's last record, not the last one read.
		if (this.executionControl.CurrentDataRow > 0)
		{
			reflect.UndoRecordData();
			ChangeFinalize_field_v_ZMIANA_LICZENIASUFIX();
		}
		// Terminate runs before the control leaves the stack and is marked inactive. Close is
		// called only when the form is shown.
		Terminate();
		FormStack.Stack.Remove(this.executionControl);
		this.executionControl.IsActive = false;
		if (this.Visible == true)
		{
			Close();
		}
	}

	private void Tworz_rob_Shown(System.Object sender, System.EventArgs e)
	{
		return;
	}

	/// <summary>
	/// Always returns true. When the tab index is that of the closing park control (202), focus
	/// wraps around. The recursive call with 0 matches nothing and returns, and SelectNextControl,
	/// started from the form itself, picks the first tab stop. Example: tabbing past the editor at
	/// 8 reaches 202 and goes back to the start.
	/// </summary>
	public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
	{
		if (tabIndex == this.recordFinalizeControl.TabIndex)
		{
			PerformGUI(0, true, true);
			this.SelectNextControl(this, true, true, true, true);
		}
		return true;
	}

	/// <summary>
	/// Queues the key and processes it with sendKeyBack false, so keys left unhandled are not
	/// re-sent.
	/// </summary>
	private void Tworz_rob_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
	{
		Keyboard.KeyPut(e.KeyData);
		ProcessKeys(false);
		return;
	}

	public virtual void BindControls(System.Object sender, System.EventArgs e)
	{
		BindControls();
		return;
	}

	/// <summary>
	/// Copies the current asset record into the four editors. It does nothing when there is no
	/// execution control or binding is off. The editors are read-only in select mode, and the
	/// Set...IfDifferent calls leave an editor alone when its shown value already matches.
	/// </summary>
	private void BindControls()
	{
		if (executionControl == null || executionControl.BindControls == false)
		{
			return;
		}
		this.ControlBox = false;
		this.EdittableAMNKaSTra_SyZak.ReadOnly = executionControl.IsSelectMode == true;
		// The stored value is widened to decimal for the editor, and Validated casts it back to
		// long.
		decimal SyZak = (decimal) tableAMNKaSTra.SyZak;
		EdittableAMNKaSTra_SyZak.SetValueIfDifferent(SyZak);
		this.EdittableAMNKaSTra_SyStan.ReadOnly = executionControl.IsSelectMode == true;
		decimal SyStan = (decimal) tableAMNKaSTra.SyStan;
		EdittableAMNKaSTra_SyStan.SetValueIfDifferent(SyStan);
		this.EdittableAMNKaSTra_KRST.ReadOnly = executionControl.IsSelectMode == true;
		decimal KRST = (decimal) tableAMNKaSTra.KRST;
		EdittableAMNKaSTra_KRST.SetValueIfDifferent(KRST);
		// The inventory-number mask from the parameters replaces the one set in
		// InitializeComponent.
		this.EdittableAMNKaSTra_NrInw.Mask = Strings.STrim(parent.parent.tableAMParAmorLink76.WzorNrInw);
		this.EdittableAMNKaSTra_NrInw.ReadOnly = executionControl.IsSelectMode == true;
		string NrInw = tableAMNKaSTra.NrInw;
		EdittableAMNKaSTra_NrInw.SetTextIfDifferent(NrInw);
		Runtime.UpdateActiveControl(this);
	}

	/// <summary>
	/// Records the entered editor as current. The status line is cleared only when focus really
	/// moved to a different control.
	/// </summary>
	private void EdittableAMNKaSTra_SyZak_Enter(System.Object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		return;
	}

	private void EdittableAMNKaSTra_SyZak_Validated(System.Object sender, System.EventArgs e)
	{
		// The value is written back only when the user edited an enabled, editable field. This
		// stops values set from code from being stored again.
		if (executionControl.BindControls && EdittableAMNKaSTra_SyZak.Enabled == true && EdittableAMNKaSTra_SyZak.ReadOnly == false && EdittableAMNKaSTra_SyZak.IsUserModified == true)
		{
			// The cast cannot overflow: the editor allows 0 to 999.
			tableAMNKaSTra.SyZak = (long) EdittableAMNKaSTra_SyZak.Value;
		}
		// Set in this order so ExecuteFlow knows both the control focus left and the one it went
		// to. The flow runs even when no value was written back.
		executionControl.PreviousControl = EdittableAMNKaSTra_SyZak;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		return;
	}

	private void EdittableAMNKaSTra_SyStan_Enter(System.Object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		return;
	}

	private void EdittableAMNKaSTra_SyStan_Validated(System.Object sender, System.EventArgs e)
	{
		if (executionControl.BindControls && EdittableAMNKaSTra_SyStan.Enabled == true && EdittableAMNKaSTra_SyStan.ReadOnly == false && EdittableAMNKaSTra_SyStan.IsUserModified == true)
		{
			// The editor allows 0 to 9,999,999, so the cast to long is exact.
			tableAMNKaSTra.SyStan = (long) EdittableAMNKaSTra_SyStan.Value;
		}
		executionControl.PreviousControl = EdittableAMNKaSTra_SyStan;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		return;
	}

	private void EdittableAMNKaSTra_KRST_Enter(System.Object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		return;
	}

	private void EdittableAMNKaSTra_KRST_Validated(System.Object sender, System.EventArgs e)
	{
		if (executionControl.BindControls && EdittableAMNKaSTra_KRST.Enabled == true && EdittableAMNKaSTra_KRST.ReadOnly == false && EdittableAMNKaSTra_KRST.IsUserModified == true)
		{
			// Same guard as the other editors. The editor limits the value to 0 to 999.
			tableAMNKaSTra.KRST = (long) EdittableAMNKaSTra_KRST.Value;
		}
		executionControl.PreviousControl = EdittableAMNKaSTra_KRST;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		return;
	}

	private void EdittableAMNKaSTra_NrInw_Enter(System.Object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		return;
	}

	private void EdittableAMNKaSTra_NrInw_Validated(System.Object sender, System.EventArgs e)
	{
		if (executionControl.BindControls && EdittableAMNKaSTra_NrInw.Enabled == true && EdittableAMNKaSTra_NrInw.ReadOnly == false && EdittableAMNKaSTra_NrInw.IsUserModified == true)
		{
			// The masked text is stored as shown, without trimming. The mask itself comes from the
			// parameters when BindControls runs.
			tableAMNKaSTra.NrInw = this.EdittableAMNKaSTra_NrInw.Text;
		}
		executionControl.PreviousControl = EdittableAMNKaSTra_NrInw;
		executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
		return;
	}

	private void recordInitControl_Validated(System.Object sender, System.EventArgs e)
	{
		// The flow runs only when focus leaves from a different control, so one move does not
		// trigger it twice.
		if (executionControl.PreviousControl != sender)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control) sender;
			executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
		}
		return;
	}

	private void recordFinalizeControl_Enter(System.Object sender, System.EventArgs e)
	{
		return;
	}

	protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
	{
		// Keys flagged to be ignored go straight to the base handler.
		if (Keyboard.IgnoreNextKey(keyData))
		{
			return base.ProcessCmdKey(ref msg, keyData);
		}
		// Called before ProcessKeys, which reads from the keyboard buffer.
		Keyboard.KeyPress(keyData);
		// True means the key was fully handled and the base method is skipped. Otherwise Windows
		// Forms handles the key as usual.
		if (ProcessKeys(false))
		{
			return true;
		}
		return base.ProcessCmdKey(ref msg, keyData);
	}

	protected override void Dispose(bool disposing)
	{
		// Owned components are disposed only on an explicit dispose and not from a finalizer, as
		// the dispose pattern requires.
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The two cursor-park controls sit off-screen. Their tab indexes, 0 and 202, bracket the
	/// editors at 3 to 8, which marks where the record starts and ends in tab order.
	/// </summary>
	private void InitializeComponent()
	{
		this.Label_Zakl_ = new KMPRuntime.UI.WideLabel();
		this.EdittableAMNKaSTra_SyZak = new KMPRuntime.UI.NumberEditor();
		this.Label_Stan_ = new KMPRuntime.UI.WideLabel();
		this.EdittableAMNKaSTra_SyStan = new KMPRuntime.UI.NumberEditor();
		this.Label_KRST = new KMPRuntime.UI.WideLabel();
		this.EdittableAMNKaSTra_KRST = new KMPRuntime.UI.NumberEditor();
		this.Label_Nr_inw_ = new KMPRuntime.UI.WideLabel();
		this.EdittableAMNKaSTra_NrInw = new KMPRuntime.UI.TextEditor();
		this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
		this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
		this.SuspendLayout();
		this.Label_Zakl_.AllowBreak = true;
		this.Label_Zakl_.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.Label_Zakl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
		this.Label_Zakl_.ForeColor = System.Drawing.SystemColors.WindowText;
		this.Label_Zakl_.Location = new System.Drawing.Point(10, 13);
		this.Label_Zakl_.Name = "Label_Zakl_";
		this.Label_Zakl_.Size = new System.Drawing.Size(34, 13);
		this.Label_Zakl_.TabIndex = 0;
		this.Label_Zakl_.TabStop = false;
		this.Label_Zakl_.Text = " Zakł.";
		this.EdittableAMNKaSTra_SyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableAMNKaSTra_SyZak.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
		this.EdittableAMNKaSTra_SyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
		this.EdittableAMNKaSTra_SyZak.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableAMNKaSTra_SyZak.HasPadding = true;
		this.EdittableAMNKaSTra_SyZak.Location = new System.Drawing.Point(40, 13);
		this.EdittableAMNKaSTra_SyZak.Maximum = new decimal(new int[] {999, 0, 0, 0});
		this.EdittableAMNKaSTra_SyZak.Minimum = new decimal(new int[] {0, 0, 0, 0});
		this.EdittableAMNKaSTra_SyZak.Name = "EdittableAMNKaSTra_SyZak";
		this.EdittableAMNKaSTra_SyZak.Size = new System.Drawing.Size(28, 15);
		this.EdittableAMNKaSTra_SyZak.TabIndex = 3;
		this.EdittableAMNKaSTra_SyZak.TabStop = true;
		this.EdittableAMNKaSTra_SyZak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.EdittableAMNKaSTra_SyZak.Enter += new System.EventHandler(EdittableAMNKaSTra_SyZak_Enter);
		this.EdittableAMNKaSTra_SyZak.Validated += new System.EventHandler(EdittableAMNKaSTra_SyZak_Validated);
		this.Label_Stan_.AllowBreak = true;
		this.Label_Stan_.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.Label_Stan_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
		this.Label_Stan_.ForeColor = System.Drawing.SystemColors.WindowText;
		this.Label_Stan_.Location = new System.Drawing.Point(85, 13);
		this.Label_Stan_.Name = "Label_Stan_";
		this.Label_Stan_.Size = new System.Drawing.Size(32, 13);
		this.Label_Stan_.TabIndex = 0;
		this.Label_Stan_.TabStop = false;
		this.Label_Stan_.Text = " Stan.";
		this.EdittableAMNKaSTra_SyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableAMNKaSTra_SyStan.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
		this.EdittableAMNKaSTra_SyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
		this.EdittableAMNKaSTra_SyStan.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableAMNKaSTra_SyStan.HasPadding = true;
		this.EdittableAMNKaSTra_SyStan.Location = new System.Drawing.Point(115, 13);
		this.EdittableAMNKaSTra_SyStan.Maximum = new decimal(new int[] {9999999, 0, 0, 0});
		this.EdittableAMNKaSTra_SyStan.Minimum = new decimal(new int[] {0, 0, 0, 0});
		this.EdittableAMNKaSTra_SyStan.Name = "EdittableAMNKaSTra_SyStan";
		this.EdittableAMNKaSTra_SyStan.Size = new System.Drawing.Size(56, 15);
		this.EdittableAMNKaSTra_SyStan.TabIndex = 4;
		this.EdittableAMNKaSTra_SyStan.TabStop = true;
		this.EdittableAMNKaSTra_SyStan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.EdittableAMNKaSTra_SyStan.Enter += new System.EventHandler(EdittableAMNKaSTra_SyStan_Enter);
		this.EdittableAMNKaSTra_SyStan.Validated += new System.EventHandler(EdittableAMNKaSTra_SyStan_Validated);
		this.Label_KRST.AllowBreak = true;
		this.Label_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.Label_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
		this.Label_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
		this.Label_KRST.Location = new System.Drawing.Point(190, 13);
		this.Label_KRST.Name = "Label_KRST";
		this.Label_KRST.Size = new System.Drawing.Size(32, 13);
		this.Label_KRST.TabIndex = 0;
		this.Label_KRST.TabStop = false;
		this.Label_KRST.Text = " KRŚT";
		this.EdittableAMNKaSTra_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableAMNKaSTra_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
		this.EdittableAMNKaSTra_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
		this.EdittableAMNKaSTra_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableAMNKaSTra_KRST.Location = new System.Drawing.Point(225, 13);
		this.EdittableAMNKaSTra_KRST.Maximum = new decimal(new int[] {999, 0, 0, 0});
		this.EdittableAMNKaSTra_KRST.Minimum = new decimal(new int[] {0, 0, 0, 0});
		this.EdittableAMNKaSTra_KRST.Name = "EdittableAMNKaSTra_KRST";
		this.EdittableAMNKaSTra_KRST.Size = new System.Drawing.Size(28, 15);
		this.EdittableAMNKaSTra_KRST.TabIndex = 5;
		this.EdittableAMNKaSTra_KRST.TabStop = true;
		this.EdittableAMNKaSTra_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.EdittableAMNKaSTra_KRST.Enter += new System.EventHandler(EdittableAMNKaSTra_KRST_Enter);
		this.EdittableAMNKaSTra_KRST.Validated += new System.EventHandler(EdittableAMNKaSTra_KRST_Validated);
		this.Label_Nr_inw_.AllowBreak = true;
		this.Label_Nr_inw_.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.Label_Nr_inw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
		this.Label_Nr_inw_.ForeColor = System.Drawing.SystemColors.WindowText;
		this.Label_Nr_inw_.Location = new System.Drawing.Point(270, 13);
		this.Label_Nr_inw_.Name = "Label_Nr_inw_";
		this.Label_Nr_inw_.Size = new System.Drawing.Size(41, 13);
		this.Label_Nr_inw_.TabIndex = 0;
		this.Label_Nr_inw_.TabStop = false;
		this.Label_Nr_inw_.Text = " Nr inw.";
		this.EdittableAMNKaSTra_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableAMNKaSTra_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
		this.EdittableAMNKaSTra_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
		this.EdittableAMNKaSTra_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableAMNKaSTra_NrInw.Location = new System.Drawing.Point(310, 13);
		this.EdittableAMNKaSTra_NrInw.Mask = "UUUUUUUUUUUU";
		this.EdittableAMNKaSTra_NrInw.Name = "EdittableAMNKaSTra_NrInw";
		this.EdittableAMNKaSTra_NrInw.Size = new System.Drawing.Size(91, 15);
		this.EdittableAMNKaSTra_NrInw.TabIndex = 8;
		this.EdittableAMNKaSTra_NrInw.TabStop = true;
		this.EdittableAMNKaSTra_NrInw.Enter += new System.EventHandler(EdittableAMNKaSTra_NrInw_Enter);
		this.EdittableAMNKaSTra_NrInw.Validated += new System.EventHandler(EdittableAMNKaSTra_NrInw_Validated);
		this.recordFinalizeControl.Location = new System.Drawing.Point(500 - 1000, 500 - 1000);
		this.recordFinalizeControl.Name = "recordFinalizeControl";
		this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
		this.recordFinalizeControl.TabIndex = 202;
		this.recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
		this.recordInitControl.Location = new System.Drawing.Point(500 - 1000, 500 - 1000);
		this.recordInitControl.Name = "recordInitControl";
		this.recordInitControl.Size = new System.Drawing.Size(10, 20);
		this.recordInitControl.TabIndex = 0;
		this.AutoScroll = true;
		this.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.ClientSize = new System.Drawing.Size(418, 36);
		this.Controls.Add(this.EdittableAMNKaSTra_NrInw);
		this.Controls.Add(this.Label_Nr_inw_);
		this.Controls.Add(this.EdittableAMNKaSTra_KRST);
		this.Controls.Add(this.Label_KRST);
		this.Controls.Add(this.EdittableAMNKaSTra_SyStan);
		this.Controls.Add(this.Label_Stan_);
		this.Controls.Add(this.EdittableAMNKaSTra_SyZak);
		this.Controls.Add(this.Label_Zakl_);
		this.Controls.Add(this.recordFinalizeControl);
		this.Controls.Add(this.recordInitControl);
		this.ForeColor = System.Drawing.SystemColors.WindowText;
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
		this.KeyPreview = true;
		this.Location = new System.Drawing.Point(125, 299);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.MinimumSize = new System.Drawing.Size(1, 1);
		this.Name = "Tworz_rob";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Text = "Drukuję";
		this.Click += new System.EventHandler(Tworz_rob_Click);
		this.Shown += new System.EventHandler(Tworz_rob_Shown);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
}
