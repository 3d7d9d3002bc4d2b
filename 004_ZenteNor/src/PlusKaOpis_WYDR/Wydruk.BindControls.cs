/*
 * Runs a row-by-row pass over the tableAMNKaSTra records and binds four of their fields to edit
 * controls. InitializeForm loads each row, filters it with Range, fires break handlers for five
 * nested keys, runs the row body and writes the row back according to the execution mode. Keys
 * arrive through ProcessCmdKey or KeyDown, are queued in Keyboard and drained by ProcessKeys,
 * which passes them to the child tasks first. Each Validated handler copies a user edit back into
 * the record and then hands control to executionControl.ExecuteFlow. executionControl is shared by
 * every handler through its mode flags, current and previous control, and DisableKeys.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.PlusKaOpis_WYDR;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusKaOpis_WYDR {
	public partial class Wydruk : Form
	{
		/// <summary>
		/// Returns false, so that InitializeForm skips the row, when any of four exclusion tests
		/// matches, and true otherwise.
		/// </summary>
		bool Range()
		{
			// The third and fourth tests reduce to WPBrutto != UmNarast while P_Tylko_calk_umorz_
			// is set, and to v_jest_w_opcji being false while v_Czy_Opcja is set. Example:
			// WskRozchCa true, WPBOMM 0, WPPrzychMM 0 and P_Rozchodow_ false excludes the row. The
			// WNP test excludes only when a group filter is given (not blank after trimming) and
			// it differs from SyGrWNP.
			if ((tableAMNKaSTra.WskRozchCa == true && new decimal(0) == tableAMNKaSTra.WPBOMM && new decimal(0) == tableAMNKaSTra.WPPrzychMM && parent.parent.P_Rozchodow_.Tak_Nie_P == false)
			|| (tableAMNKaSTra.WskWNP == true && !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.P_GrWNP.SySlownik), "") && !KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_GrWNP.SySlownik, tableAMNKaSTra.SyGrWNP))
			|| (parent.parent.P_Tylko_calk_umorz_.Tak_Nie_P == true && (parent.parent.P_Tylko_calk_umorz_.Tak_Nie_P == false
			|| tableAMNKaSTra.WPBrutto != tableAMNKaSTra.UmNarast))
			|| (parent.parent.v_Czy_Opcja == true && (parent.parent.v_Czy_Opcja == false
			|| v_jest_w_opcji == false))
			) {
				return false;
			}
			return true;
		}
		/// <summary>
		/// Handles one queued key and then calls itself, so it drains the Keyboard buffer until it
		/// is empty or keys are refused. It returns true only when NextField moved focus and
		/// sendKeyBack is false, which lets ProcessCmdKey swallow the key.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			bool Result = false;
			try {
				#region Tasks Events
 // Each child task that exists gets the same sendKeyBack flag before this form looks at the
 // buffer.
 if ((TaskOpcje_wydruku != null)) { TaskOpcje_wydruku.ProcessKeys(sendKeyBack); }
 if ((TaskPocz_STRONY != null)) { TaskPocz_STRONY.ProcessKeys(sendKeyBack); }
 if ((TaskZERUJ != null)) { TaskZERUJ.ProcessKeys(sendKeyBack); }
 if ((TaskOgolem != null)) { TaskOgolem.ProcessKeys(sendKeyBack); }
 if ((TaskLinia_i_suma != null)) { TaskLinia_i_suma.ProcessKeys(sendKeyBack); }
 if ((ProgPlusiNaglowek_wydruku_WYDRUK != null)) { ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack); }
 if ((ProgPlusCentruj_tekst_PROC != null)) { ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack); }
 if ((ProgPlusStopka_wydruku_ZENREREX != null)) { ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack); }
 if ((ProgiTN_decyzja != null)) { ProgiTN_decyzja.ProcessKeys(sendKeyBack); }
				#endregion

				// When keys are refused, the whole buffer is cleared, so queued keys are not
				// replayed later.
				if(executionControl.CanAcceptKeys(this, recordInitControl)==false) { Keyboard.KeyClear(); return Result; }
				// DisableKeys stays set while one key is handled and is reset in the finally
				// block, even on the early returns.
				executionControl.DisableKeys = true;

				// Peeking first means an empty buffer exits without removing anything.
				string keyData = Keyboard.PeekKeyBuffer();
				if(string.IsNullOrEmpty(keyData)) { return Result; }
				keyData = Keyboard.PoolKeyBuffer();

				// Setting keyData to null after a handler marks the key as consumed, so the later
				// tests and the resend step skip it.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(keyData, this)) { keyData = null; }
				if (Keyboard.IsEventKey(keyData, EventDefs.EventClose))
				{ Terminate(); keyData = null; }
				// Cancel and ViewRefresh reload from row 0 and rebind, or end the form when no row
				// loads.
				if (Keyboard.IsEventKey(keyData, EventDefs.EventCancel))
				{ InitDatabase(); if(RowLoadData(0)){ BindControls(); } else { Terminate(); }; keyData = null; }
				if (Keyboard.IsEventKey(keyData, EventDefs.EventExit))
				{ Terminate(); keyData = null; }
				if (Keyboard.IsEventKey(keyData, EventDefs.EventViewRefresh))
				{ InitDatabase(); if(RowLoadData(0)){ BindControls(); } else { Terminate(); }; keyData = null; }
				// Shift-Tab is sent only when the active control does not take the key itself.
				if (Keyboard.IsEventKey(keyData, EventDefs.EventPreviousField))
				{ if(Keyboard.AcceptsKey(keyData, this.ActiveControl) == false) { Keyboard.SendShiftTabKey(); }; keyData = null; }
				// When focus moves and the key is not to be resent, the method returns true here
				// without reaching the recursive call.
				if (Keyboard.IsEventKey(keyData, EventDefs.EventNextField))
				{ if(Keyboard.AcceptsKey(keyData, this.ActiveControl) == false)
				{ if(this.SelectNextControl(this.ActiveControl, true, true, true, true) == true) { if(sendKeyBack == false) { return true; } }; } keyData = null; }

				// Any key left unhandled goes to the global handlers; when sendKeyBack is true,
				// whatever they return is put back into the keyboard stream.
				keyData = GlobalEventHandler.HandleGlobalEvents(keyData);

				if (sendKeyBack == true) { if(keyData != null) { Keyboard.SendKeys(keyData); } }
			}
			finally { executionControl.DisableKeys = false; }
			ProcessKeys(sendKeyBack);
			return Result;
		}
		/// <summary>
		/// Registers the form on FormStack, runs every row and closes the form. The registration is
		/// removed once Terminate has run.
		/// </summary>
		void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);

			TaskInitialize();
			InitDatabase();
			// The loop ends on the first index for which RowLoadData fails; an empty table runs no
			// row.
			for(int row = 0; RowLoadData(row); row++) {
				// The suffix handlers for changed keys run between UndoRecordData and
				// RedoRecordData, and the row is memorized after its body so that the next row can
				// be compared with it.
				if (  Range()  ){ reflect.UndoRecordData();
				// Keys nest from vs_Zaklad (outermost) through StanKoszt, Grupa and PodGrp to
				// KRST. A change at one level closes that level and every inner one, innermost
				// first. Example: if only Grupa changed, the KRST, PodGrp and Grupa suffixes run.
				if(row > 0){ if(isDirty_vs_KRST || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) { ChangeFinalize_field_vs_KRSTSUFIX(); } }
				if(row > 0){ if(isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) { ChangeFinalize_field_vs_PodGrpSUFIX(); } }
				if(row > 0){ if(isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) { ChangeFinalize_field_vs_GrupaSUFIX(); } }
				if(row > 0){ if(isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) { ChangeFinalize_field_vs_StanKosztSUFIX(); } }
				if(row > 0){ if(vs_Zaklad.isDirty_SY_zakladu_Z) { ChangeFinalize_field_vs_ZakladSUFIX(); } }
				reflect.RedoRecordData();
				// Openings run outermost first. Row 0 opens all five levels, and a Grupa change
				// reopens Grupa, PodGrp and KRST.
				if(row == 0 || vs_Zaklad.isDirty_SY_zakladu_Z) { ChangeInitialize_field_vs_ZakladPREFIX(); }
				if(row == 0 || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) { ChangeInitialize_field_vs_StanKosztPREFIX(); }
				if(row == 0 || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) { ChangeInitialize_field_vs_GrupaPREFIX(); }
				if(row == 0 || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) { ChangeInitialize_field_vs_PodGrpPREFIX(); }
				if(row == 0 || isDirty_vs_KRST || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) { ChangeInitialize_field_vs_KRSTPREFIX(); }
				// Dirty flags are cleared after the breaks, so each change triggers its handlers
				// once.
				ResetDirty();
				RowInitialize(); RowContent(); RowFinalize();
				reflect.MemorizeRecordData();
				// Only one of the three mode flags is expected to be set. The main row is
				// inserted, updated or deleted, and every linked table is updated in all three
				// cases.
				if(executionControl.IsCreateMode)
			 { tableAMNKaSTra.Insert(); tableDokPrzerzLink0.Update(); tableAMCzSklLink11.Update(); tableKaOpisLink63.Update(); tableDefKontMPKLink84.Update(); tableDefZdarzMPKLink95.Update(); tableKaOpisLink110.Update(); tableAMSZaklLink143.Update(); tableAMStanKoszLink149.Update(); tableAMSezonLink157.Update(); tableROB_OpcjeLink171.Update(); }
			if(executionControl.IsUpdateMode)
			 { tableAMNKaSTra.Update(); tableDokPrzerzLink0.Update(); tableAMCzSklLink11.Update(); tableKaOpisLink63.Update(); tableDefKontMPKLink84.Update(); tableDefZdarzMPKLink95.Update(); tableKaOpisLink110.Update(); tableAMSZaklLink143.Update(); tableAMStanKoszLink149.Update(); tableAMSezonLink157.Update(); tableROB_OpcjeLink171.Update(); }
			if(executionControl.IsDeleteMode)
			 { tableAMNKaSTra.Delete(); tableDokPrzerzLink0.Update(); tableAMCzSklLink11.Update(); tableKaOpisLink63.Update(); tableDefKontMPKLink84.Update(); tableDefZdarzMPKLink95.Update(); tableKaOpisLink110.Update(); tableAMSZaklLink143.Update(); tableAMStanKoszLink149.Update(); tableAMSezonLink157.Update(); tableROB_OpcjeLink171.Update(); }
				executionControl.ApplicationEvents(); }
			}
			// After the loop, the levels still open are closed innermost first, but only when the
			// runtime reports a current row above zero.
			if (executionControl.CurrentDataRow > 0) { ChangeFinalize_field_vs_KRSTSUFIX(); }
			if (executionControl.CurrentDataRow > 0) { ChangeFinalize_field_vs_PodGrpSUFIX(); }
			if (executionControl.CurrentDataRow > 0) { ChangeFinalize_field_vs_GrupaSUFIX(); }
			if (executionControl.CurrentDataRow > 0) { ChangeFinalize_field_vs_StanKosztSUFIX(); }
			if (executionControl.CurrentDataRow > 0) { ChangeFinalize_field_vs_ZakladSUFIX(); }
			Terminate();

			FormStack.Stack.Remove(executionControl);

			// These text fields are dropped once the pass ends.
			textDataWydruk_Naglowek_STR_pelny_1 = null;
			textDataWydruk_Koniec_STR_21 = null;
			textDataWydruk_Naglowek_STR_krot__1 = null;
			textDataWydruk_StanKosz_1 = null;
			textDataWydruk_Rekordy_2 = null;

			executionControl.IsActive = false;
			if(Visible == true) { Close(); }
		}
		void Wydruk_Shown(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// When the record-end control is reached, it restarts at index 0 and moves focus forward
		/// from the form, wrapping to the first field. It always returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if ( tabIndex == recordFinalizeControl.TabIndex)
			{ PerformGUI(0, true, true); SelectNextControl(this, true, true, true, true); }
			return true;
		}
		void Wydruk_KeyDown(object sender, KeyEventArgs e)
		{
			// The key is queued, and ProcessKeys runs with sendKeyBack false, so leftover keys are
			// not resent.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}
		/// <summary>
		/// Returns early when there is no execution control or binding is off. Controls become
		/// read-only in select mode, and numeric record fields are cast to decimal for the edit
		/// controls.
		/// </summary>
		void BindControls()
		{
			if(executionControl == null) {return;}
			if(executionControl.BindControls == false) {return;}
			EdittableAMNKaSTra_SyZak.ReadOnly = executionControl.IsSelectMode;
			var value113 = (decimal)(tableAMNKaSTra.SyZak);
			EdittableAMNKaSTra_SyZak.SetValueIfDifferent(value113);
			EdittableAMNKaSTra_SyStan.ReadOnly = executionControl.IsSelectMode;
			var value114 = (decimal)(tableAMNKaSTra.SyStan);
			EdittableAMNKaSTra_SyStan.SetValueIfDifferent(value114);
			EdittableAMNKaSTra_KRST.ReadOnly = executionControl.IsSelectMode;
			var value115 = (decimal)(tableAMNKaSTra.KRST);
			EdittableAMNKaSTra_KRST.SetValueIfDifferent(value115);
			// The inventory number mask comes from the trimmed pattern on the parent's
			// amortization parameters.
			EdittableAMNKaSTra_NrInw.Mask = Strings.STrim(parent.parent.tableAMParAmorLink78.WzorNrInw); EdittableAMNKaSTra_NrInw.ReadOnly = executionControl.IsSelectMode;
			var value116 = tableAMNKaSTra.NrInw;
			EdittableAMNKaSTra_NrInw.SetTextIfDifferent(value116);
			Runtime.UpdateActiveControl(this);
		}
		void EdittableAMNKaSTra_SyZak_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged()) { FormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}
		void EdittableAMNKaSTra_SyZak_Validated(object sender, EventArgs e)
		{
			// A value is written back only when binding is on and the control is enabled, editable
			// and changed by the user. The cast to long drops any fraction, so 12.7 is stored as
			// 12.
			if(executionControl.BindControls)
			{ if(EdittableAMNKaSTra_SyZak.Enabled==true) { if(EdittableAMNKaSTra_SyZak.ReadOnly==false) { if(EdittableAMNKaSTra_SyZak.IsUserModified) { tableAMNKaSTra.SyZak = (long)EdittableAMNKaSTra_SyZak.Value; } } } }
			executionControl.PreviousControl = EdittableAMNKaSTra_SyZak;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		void EdittableAMNKaSTra_SyStan_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged()) { FormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}
		void EdittableAMNKaSTra_SyStan_Validated(object sender, EventArgs e)
		{
			if(executionControl.BindControls)
			{ if(EdittableAMNKaSTra_SyStan.Enabled==true) { if(EdittableAMNKaSTra_SyStan.ReadOnly==false) { if(EdittableAMNKaSTra_SyStan.IsUserModified) { tableAMNKaSTra.SyStan = (long)EdittableAMNKaSTra_SyStan.Value; } } } }
			executionControl.PreviousControl = EdittableAMNKaSTra_SyStan;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		void EdittableAMNKaSTra_KRST_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged()) { FormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}
		void EdittableAMNKaSTra_KRST_Validated(object sender, EventArgs e)
		{
			if(executionControl.BindControls)
			{ if(EdittableAMNKaSTra_KRST.Enabled==true) { if(EdittableAMNKaSTra_KRST.ReadOnly==false) { if(EdittableAMNKaSTra_KRST.IsUserModified) { tableAMNKaSTra.KRST = (long)EdittableAMNKaSTra_KRST.Value; } } } }
			executionControl.PreviousControl = EdittableAMNKaSTra_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		void EdittableAMNKaSTra_NrInw_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged()) { FormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}
		void EdittableAMNKaSTra_NrInw_Validated(object sender, EventArgs e)
		{
			if(executionControl.BindControls)
			{ if(EdittableAMNKaSTra_NrInw.Enabled==true) { if(EdittableAMNKaSTra_NrInw.ReadOnly==false) { if(EdittableAMNKaSTra_NrInw.IsUserModified) { tableAMNKaSTra.NrInw = EdittableAMNKaSTra_NrInw.Text; } } } }
			executionControl.PreviousControl = EdittableAMNKaSTra_NrInw;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		void recordInitControl_Validated(object sender, EventArgs e)
		{
			// The flow runs only when the previous control is not already this control, so
			// repeated validation does not run it twice.
			if(executionControl.PreviousControl != sender)
			{ executionControl.PreviousControl = (Control)sender;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, null, executionControl.CurrentControl); }
		}
		void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys flagged to be ignored go straight to the base handler without being queued.
			if(Keyboard.IgnoreNextKey(keyData)) { return base.ProcessCmdKey (ref msg, keyData); }
			Keyboard.KeyPress(keyData);
			if(ProcessKeys(false)) { return true; }
			return base.ProcessCmdKey (ref msg, keyData);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
