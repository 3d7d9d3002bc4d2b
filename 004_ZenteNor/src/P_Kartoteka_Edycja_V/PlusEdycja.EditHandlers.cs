/*
 * Focus handlers for the editors of the PlusEdycja form, one Enter handler and, for most editors,
 * one Validated handler, all working through the shared executionControl object. On Enter, a
 * handler makes the sender the current control and clears the main status message when
 * executionControl reports a control change. On Validated, a handler first copies the editor's
 * content into the form member or record field tied to it. The copy happens only when binding is
 * on and the editor is enabled, writable and modified by the user. The handler then records the
 * control being left and the newly active one, and runs ExecuteFlow with both.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime;
using RalsaDex;


namespace ZenteNor.P_Kartoteka_Edycja_V
{
	/// <summary>
	/// Logic of the form PlusEdycja
	/// </summary>
	public partial class PlusEdycja : Form
	{
		/// <summary>
		/// Entering the editor makes it the current control of executionControl. The assignment
		/// comes before HasControlChanged so that the check already sees this editor. The status
		/// line is blanked only when the check returns true; otherwise the existing message stays
		/// on screen.
		/// </summary>
		private void EditStacz_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				// The status message is set through FormStack.Stack.MainHandlers rather than
				// through this form, so the text cleared here belongs to that shared handler
				// object.
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Runs once the editor has passed validation and focus is leaving it. Stacz is a member of
		/// the form itself, not a field of one of the table objects, and it receives the editor's
		/// raw Text.
		/// </summary>
		private void EditStacz_Validated(object sender, System.EventArgs e)
		{
			// All four conditions must hold before anything is copied. If BindControls is off, or
			// the editor is disabled, read-only or not modified by the user, Stacz keeps its
			// previous value. The bookkeeping and flow call below still run in every case.
			// Example: if IsUserModified is false after a user merely tabs through, the displayed
			// text is not written back.
			if(executionControl.BindControls && EditStacz.Enabled && !EditStacz.ReadOnly && EditStacz.IsUserModified)
			{
				Stacz = ((Control) EditStacz).Text;
			}
			// Order matters here. PreviousControl is set to the editor being left, and
			// CurrentControl to this.ActiveControl, the control focus has moved to. ExecuteFlow
			// then receives the form, the sender and that same active control, with both fields
			// already updated.
			executionControl.PreviousControl = (Control) EditStacz;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Same Enter pattern as EditStacz_Enter: record the sender as current, and clear the
		/// status only when a change is reported.
		/// </summary>
		private void EdittableAMNKaSTra_KRST_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Numeric editor. The Enabled, ReadOnly and IsUserModified checks go through a cast to
		/// TextEditor. The number is taken from Value and cast to Int64 instead of being read from
		/// Text as the text editors do.
		/// </summary>
		private void EdittableAMNKaSTra_KRST_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && ((TextEditor) EdittableAMNKaSTra_KRST).Enabled && !((TextEditor) EdittableAMNKaSTra_KRST).ReadOnly && ((TextEditor) EdittableAMNKaSTra_KRST).IsUserModified)
			{
				// this.tableAMNKaSTra is the same record that the text editors write to without
				// the this prefix; only KRST changes here.
				this.tableAMNKaSTra.KRST = (System.Int64) EdittableAMNKaSTra_KRST.Value;
			}
			// The bookkeeping and flow call match the text editors exactly, so the numeric path
			// differs only in how the value is read.
			executionControl.PreviousControl = (Control) EdittableAMNKaSTra_KRST;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableAMNKaSTra_DSP_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Text editor bound to the DSP field of tableAMNKaSTra; the text is stored as typed, with
		/// no conversion.
		/// </summary>
		private void EdittableAMNKaSTra_DSP_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EdittableAMNKaSTra_DSP.Enabled && !EdittableAMNKaSTra_DSP.ReadOnly && EdittableAMNKaSTra_DSP.IsUserModified)
			{
				tableAMNKaSTra.DSP = ((Control) EdittableAMNKaSTra_DSP).Text;
			}
			executionControl.PreviousControl = (Control) EdittableAMNKaSTra_DSP;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableAMNKaSTra_NrInw_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// NrInw receives the editor's Text under the same four-part guard used for every bound
		/// editor in this form.
		/// </summary>
		private void EdittableAMNKaSTra_NrInw_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EdittableAMNKaSTra_NrInw.Enabled && !EdittableAMNKaSTra_NrInw.ReadOnly && EdittableAMNKaSTra_NrInw.IsUserModified)
			{
				tableAMNKaSTra.NrInw = ((Control) EdittableAMNKaSTra_NrInw).Text;
			}
			executionControl.PreviousControl = (Control) EdittableAMNKaSTra_NrInw;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableAMNKaSTra_Nazwa_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Nazwa on tableAMNKaSTra is written from Text only when the guard passes. Otherwise the
		/// flow still runs with the record unchanged.
		/// </summary>
		private void EdittableAMNKaSTra_Nazwa_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EdittableAMNKaSTra_Nazwa.Enabled && !EdittableAMNKaSTra_Nazwa.ReadOnly && EdittableAMNKaSTra_Nazwa.IsUserModified)
			{
				tableAMNKaSTra.Nazwa = ((Control) EdittableAMNKaSTra_Nazwa).Text;
			}
			executionControl.PreviousControl = (Control) EdittableAMNKaSTra_Nazwa;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableAMNKaSTra_SyZak_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Numeric editor writing SyZak on the main record through an Int64 cast of Value. The
		/// NaZak editor handled next writes to a different object, tableAMSZaklLink17.
		/// </summary>
		private void EdittableAMNKaSTra_SyZak_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && ((TextEditor) EdittableAMNKaSTra_SyZak).Enabled && !((TextEditor) EdittableAMNKaSTra_SyZak).ReadOnly && ((TextEditor) EdittableAMNKaSTra_SyZak).IsUserModified)
			{
				this.tableAMNKaSTra.SyZak = (System.Int64) EdittableAMNKaSTra_SyZak.Value;
			}
			executionControl.PreviousControl = (Control) EdittableAMNKaSTra_SyZak;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableAMSZaklLink17_NaZak_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Writes NaZak on tableAMSZaklLink17, not on tableAMNKaSTra. Editing this text therefore
		/// changes only that linked object and leaves SyZak as it was.
		/// </summary>
		private void EdittableAMSZaklLink17_NaZak_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EdittableAMSZaklLink17_NaZak.Enabled && !EdittableAMSZaklLink17_NaZak.ReadOnly && EdittableAMSZaklLink17_NaZak.IsUserModified)
			{
				tableAMSZaklLink17.NaZak = ((Control) EdittableAMSZaklLink17_NaZak).Text;
			}
			executionControl.PreviousControl = (Control) EdittableAMSZaklLink17_NaZak;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableAMNKaSTra_SyStan_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Numeric SyStan on the main record, read from Value as Int64; its text counterpart NaStan
		/// lives on tableAMStanKoszLink30.
		/// </summary>
		private void EdittableAMNKaSTra_SyStan_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && ((TextEditor) EdittableAMNKaSTra_SyStan).Enabled && !((TextEditor) EdittableAMNKaSTra_SyStan).ReadOnly && ((TextEditor) EdittableAMNKaSTra_SyStan).IsUserModified)
			{
				this.tableAMNKaSTra.SyStan = (System.Int64) EdittableAMNKaSTra_SyStan.Value;
			}
			executionControl.PreviousControl = (Control) EdittableAMNKaSTra_SyStan;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableAMStanKoszLink30_NaStan_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// NaStan is copied from Text into tableAMStanKoszLink30, separate from the SyStan number
		/// stored on tableAMNKaSTra.
		/// </summary>
		private void EdittableAMStanKoszLink30_NaStan_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EdittableAMStanKoszLink30_NaStan.Enabled && !EdittableAMStanKoszLink30_NaStan.ReadOnly && EdittableAMStanKoszLink30_NaStan.IsUserModified)
			{
				tableAMStanKoszLink30.NaStan = ((Control) EdittableAMStanKoszLink30_NaStan).Text;
			}
			executionControl.PreviousControl = (Control) EdittableAMStanKoszLink30_NaStan;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableAMNKaSTra_SyMod_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Numeric SyMod, following the same Value-to-Int64 path as KRST, SyZak and SyStan.
		/// </summary>
		private void EdittableAMNKaSTra_SyMod_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && ((TextEditor) EdittableAMNKaSTra_SyMod).Enabled && !((TextEditor) EdittableAMNKaSTra_SyMod).ReadOnly && ((TextEditor) EdittableAMNKaSTra_SyMod).IsUserModified)
			{
				this.tableAMNKaSTra.SyMod = (System.Int64) EdittableAMNKaSTra_SyMod.Value;
			}
			executionControl.PreviousControl = (Control) EdittableAMNKaSTra_SyMod;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableAMSMOdLink43_NaMOd_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// NaMOd goes to tableAMSMOdLink43 as plain text; the SyMod number on the main record is
		/// not touched here.
		/// </summary>
		private void EdittableAMSMOdLink43_NaMOd_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EdittableAMSMOdLink43_NaMOd.Enabled && !EdittableAMSMOdLink43_NaMOd.ReadOnly && EdittableAMSMOdLink43_NaMOd.IsUserModified)
			{
				tableAMSMOdLink43.NaMOd = ((Control) EdittableAMSMOdLink43_NaMOd).Text;
			}
			executionControl.PreviousControl = (Control) EdittableAMSMOdLink43_NaMOd;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableAMNKaSTra_SyDost_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Numeric SyDost on tableAMNKaSTra, copied only when the TextEditor checks all pass.
		/// </summary>
		private void EdittableAMNKaSTra_SyDost_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && ((TextEditor) EdittableAMNKaSTra_SyDost).Enabled && !((TextEditor) EdittableAMNKaSTra_SyDost).ReadOnly && ((TextEditor) EdittableAMNKaSTra_SyDost).IsUserModified)
			{
				this.tableAMNKaSTra.SyDost = (System.Int64) EdittableAMNKaSTra_SyDost.Value;
			}
			executionControl.PreviousControl = (Control) EdittableAMNKaSTra_SyDost;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableAMSlDostLink57_NaDostaw_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// NaDostaw is written to tableAMSlDostLink57, one more linked object alongside the main
		/// record.
		/// </summary>
		private void EdittableAMSlDostLink57_NaDostaw_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EdittableAMSlDostLink57_NaDostaw.Enabled && !EdittableAMSlDostLink57_NaDostaw.ReadOnly && EdittableAMSlDostLink57_NaDostaw.IsUserModified)
			{
				tableAMSlDostLink57.NaDostaw = ((Control) EdittableAMSlDostLink57_NaDostaw).Text;
			}
			executionControl.PreviousControl = (Control) EdittableAMSlDostLink57_NaDostaw;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableAMNKaSTra_SyRoMaj_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Unlike SyZak, SyStan, SyMod and SyDost, SyRoMaj is read from Text and stored as text,
		/// with no Int64 cast.
		/// </summary>
		private void EdittableAMNKaSTra_SyRoMaj_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EdittableAMNKaSTra_SyRoMaj.Enabled && !EdittableAMNKaSTra_SyRoMaj.ReadOnly && EdittableAMNKaSTra_SyRoMaj.IsUserModified)
			{
				tableAMNKaSTra.SyRoMaj = ((Control) EdittableAMNKaSTra_SyRoMaj).Text;
			}
			executionControl.PreviousControl = (Control) EdittableAMNKaSTra_SyRoMaj;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableAMRoMajLink69_NaRoMaj_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// NaRoMaj is stored on tableAMRoMajLink69 from the editor's Text.
		/// </summary>
		private void EdittableAMRoMajLink69_NaRoMaj_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EdittableAMRoMajLink69_NaRoMaj.Enabled && !EdittableAMRoMajLink69_NaRoMaj.ReadOnly && EdittableAMRoMajLink69_NaRoMaj.IsUserModified)
			{
				tableAMRoMajLink69.NaRoMaj = ((Control) EdittableAMRoMajLink69_NaRoMaj).Text;
			}
			executionControl.PreviousControl = (Control) EdittableAMRoMajLink69_NaRoMaj;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Enter handler for EditEmpty_Name; it updates the current control exactly as the bound
		/// editors do.
		/// </summary>
		private void EditEmpty_Name_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// This handler copies nothing into any field. It only records the control being left and
		/// the one now active, then runs the flow, so leaving this editor can still trigger flow
		/// steps.
		/// </summary>
		private void EditEmpty_Name_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control) EditEmpty_Name;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableAMNKaSTra_SyGoWy_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// SyGoWy is a text field on the main record, copied from Text under the usual guard.
		/// </summary>
		private void EdittableAMNKaSTra_SyGoWy_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EdittableAMNKaSTra_SyGoWy.Enabled && !EdittableAMNKaSTra_SyGoWy.ReadOnly && EdittableAMNKaSTra_SyGoWy.IsUserModified)
			{
				tableAMNKaSTra.SyGoWy = ((Control) EdittableAMNKaSTra_SyGoWy).Text;
			}
			executionControl.PreviousControl = (Control) EdittableAMNKaSTra_SyGoWy;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableAMSSGWLink92_NaGoWy_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// NaGoWy is written to tableAMSSGWLink92 rather than to tableAMNKaSTra.
		/// </summary>
		private void EdittableAMSSGWLink92_NaGoWy_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EdittableAMSSGWLink92_NaGoWy.Enabled && !EdittableAMSSGWLink92_NaGoWy.ReadOnly && EdittableAMSSGWLink92_NaGoWy.IsUserModified)
			{
				tableAMSSGWLink92.NaGoWy = ((Control) EdittableAMSSGWLink92_NaGoWy).Text;
			}
			executionControl.PreviousControl = (Control) EdittableAMSSGWLink92_NaGoWy;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableAMNKaSTra_SyRodzDz_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// SyRodzDz on tableAMNKaSTra takes the editor's Text as-is when the guard passes.
		/// </summary>
		private void EdittableAMNKaSTra_SyRodzDz_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EdittableAMNKaSTra_SyRodzDz.Enabled && !EdittableAMNKaSTra_SyRodzDz.ReadOnly && EdittableAMNKaSTra_SyRodzDz.IsUserModified)
			{
				tableAMNKaSTra.SyRodzDz = ((Control) EdittableAMNKaSTra_SyRodzDz).Text;
			}
			executionControl.PreviousControl = (Control) EdittableAMNKaSTra_SyRodzDz;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableAMRodzDzLink104_NaRoDz_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// NaRoDz goes to tableAMRodzDzLink104; the SyRodzDz text on the main record stays as it
		/// was.
		/// </summary>
		private void EdittableAMRodzDzLink104_NaRoDz_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EdittableAMRodzDzLink104_NaRoDz.Enabled && !EdittableAMRodzDzLink104_NaRoDz.ReadOnly && EdittableAMRodzDzLink104_NaRoDz.IsUserModified)
			{
				tableAMRodzDzLink104.NaRoDz = ((Control) EdittableAMRodzDzLink104_NaRoDz).Text;
			}
			executionControl.PreviousControl = (Control) EdittableAMRodzDzLink104_NaRoDz;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableAMNKaSTra_SyRodzWNP_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// SyRodzWNP is stored as text on the main record, like SyRoMaj and SyGoWy.
		/// </summary>
		private void EdittableAMNKaSTra_SyRodzWNP_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EdittableAMNKaSTra_SyRodzWNP.Enabled && !EdittableAMNKaSTra_SyRodzWNP.ReadOnly && EdittableAMNKaSTra_SyRodzWNP.IsUserModified)
			{
				tableAMNKaSTra.SyRodzWNP = ((Control) EdittableAMNKaSTra_SyRodzWNP).Text;
			}
			executionControl.PreviousControl = (Control) EdittableAMNKaSTra_SyRodzWNP;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableAMRodzWNPLink117_NaRodzWNP_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// NaRodzWNP is copied into tableAMRodzWNPLink117 from the editor's Text.
		/// </summary>
		private void EdittableAMRodzWNPLink117_NaRodzWNP_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EdittableAMRodzWNPLink117_NaRodzWNP.Enabled && !EdittableAMRodzWNPLink117_NaRodzWNP.ReadOnly && EdittableAMRodzWNPLink117_NaRodzWNP.IsUserModified)
			{
				tableAMRodzWNPLink117.NaRodzWNP = ((Control) EdittableAMRodzWNPLink117_NaRodzWNP).Text;
			}
			executionControl.PreviousControl = (Control) EdittableAMRodzWNPLink117_NaRodzWNP;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EditEmpty_Name_1_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Like EditEmpty_Name_Validated, this handler stores no value and only updates the
		/// bookkeeping before ExecuteFlow.
		/// </summary>
		private void EditEmpty_Name_1_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (Control) EditEmpty_Name_1;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableAMNKaSTra_SyDotacji_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// SyDotacji is a text field on tableAMNKaSTra, written only when binding is on and the
		/// user changed an enabled, writable editor.
		/// </summary>
		private void EdittableAMNKaSTra_SyDotacji_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EdittableAMNKaSTra_SyDotacji.Enabled && !EdittableAMNKaSTra_SyDotacji.ReadOnly && EdittableAMNKaSTra_SyDotacji.IsUserModified)
			{
				tableAMNKaSTra.SyDotacji = ((Control) EdittableAMNKaSTra_SyDotacji).Text;
			}
			executionControl.PreviousControl = (Control) EdittableAMNKaSTra_SyDotacji;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableAMSDotacLink139_NaDotac_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// NaDotac is written to tableAMSDotacLink139, separate from the main record.
		/// </summary>
		private void EdittableAMSDotacLink139_NaDotac_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EdittableAMSDotacLink139_NaDotac.Enabled && !EdittableAMSDotacLink139_NaDotac.ReadOnly && EdittableAMSDotacLink139_NaDotac.IsUserModified)
			{
				tableAMSDotacLink139.NaDotac = ((Control) EdittableAMSDotacLink139_NaDotac).Text;
			}
			executionControl.PreviousControl = (Control) EdittableAMSDotacLink139_NaDotac;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableAMNKaSTra_MiesProd_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Numeric MiesProd, read from Value and cast to Int64 like the other numeric editors. Its
		/// range is not checked here.
		/// </summary>
		private void EdittableAMNKaSTra_MiesProd_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && ((TextEditor) EdittableAMNKaSTra_MiesProd).Enabled && !((TextEditor) EdittableAMNKaSTra_MiesProd).ReadOnly && ((TextEditor) EdittableAMNKaSTra_MiesProd).IsUserModified)
			{
				this.tableAMNKaSTra.MiesProd = (System.Int64) EdittableAMNKaSTra_MiesProd.Value;
			}
			executionControl.PreviousControl = (Control) EdittableAMNKaSTra_MiesProd;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableAMNKaSTra_RokProd_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Numeric RokProd, handled exactly like MiesProd; any limit on the number is not enforced
		/// in this handler.
		/// </summary>
		private void EdittableAMNKaSTra_RokProd_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && ((TextEditor) EdittableAMNKaSTra_RokProd).Enabled && !((TextEditor) EdittableAMNKaSTra_RokProd).ReadOnly && ((TextEditor) EdittableAMNKaSTra_RokProd).IsUserModified)
			{
				this.tableAMNKaSTra.RokProd = (System.Int64) EdittableAMNKaSTra_RokProd.Value;
			}
			executionControl.PreviousControl = (Control) EdittableAMNKaSTra_RokProd;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableAMNKaSTra_NrFabr_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// NrFabr on the main record receives the editor's Text under the same guard as the other
		/// text fields.
		/// </summary>
		private void EdittableAMNKaSTra_NrFabr_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && EdittableAMNKaSTra_NrFabr.Enabled && !EdittableAMNKaSTra_NrFabr.ReadOnly && EdittableAMNKaSTra_NrFabr.IsUserModified)
			{
				tableAMNKaSTra.NrFabr = ((Control) EdittableAMNKaSTra_NrFabr).Text;
			}
			executionControl.PreviousControl = (Control) EdittableAMNKaSTra_NrFabr;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Only an Enter handler appears for Editv_I. Entering it updates the current control and
		/// may clear the status, but nothing here stores its value.
		/// </summary>
		private void Editv_I_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) 
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	}
}
