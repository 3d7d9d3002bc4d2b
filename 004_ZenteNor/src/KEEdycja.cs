/*
 * Handles focus events for the KEEdycja form's editors. Edited values are copied into record
 * objects, and every focus move goes to one shared flow controller. Each Enter handler records its
 * editor as executionControl's current control. When the controller reports a change of control,
 * it replaces the main status message with empty text. Most Validated handlers first copy the
 * editor's value into a field of tableKastra_KOP or of one of the AM…Link table objects, then
 * record the move and call ExecuteFlow. All handlers share the single executionControl, so its
 * CurrentControl and PreviousControl always reflect the most recent Enter or Validated event.
 */
using KMPRuntime.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;


namespace ZenteNor
{
	namespace KartotekaEdycja
	{
		public partial class KEEdycja : Form
		{
			/// <summary>
			/// Runs when the KRST editor gains focus. sender is cast to Control, so wiring this
			/// handler to an event whose sender is not a Control would throw InvalidCastException.
			/// </summary>
			private void EdittableKastra_KOP_KRST_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				// HasControlChanged is asked only after CurrentControl has been updated. The
				// status message is replaced only when it returns true; otherwise the existing
				// message stays visible.
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// Copies the numeric KRST editor into tableKastra_KOP.KRST, then hands the focus move
			/// to the flow controller.
			/// </summary>
			private void EdittableKastra_KOP_KRST_Validated(object sender, EventArgs e)
			{
				// All four tests must hold, and && short-circuits. With BindControls off, no
				// editor state is read and the record keeps its value. An editor the user did not
				// change never overwrites the field. Each check goes through a TextEditor cast,
				// which throws InvalidCastException if the field holds another control type.
				if (executionControl.BindControls && ((TextEditor)EdittableKastra_KOP_KRST).Enabled
					&& !((TextEditor)EdittableKastra_KOP_KRST).ReadOnly && ((TextEditor)EdittableKastra_KOP_KRST).IsUserModified)
					tableKastra_KOP.KRST = (int)EdittableKastra_KOP_KRST.Value;
				// The editor field itself, not sender, is recorded as the previous control.
				// ActiveControl becomes the current control. Both are set before ExecuteFlow runs,
				// so the controller sees the finished move.
				executionControl.PreviousControl = EdittableKastra_KOP_KRST;
				executionControl.CurrentControl = ActiveControl;
				// ExecuteFlow gets the form, the control just validated, and ActiveControl as the
				// destination. It runs even when nothing was copied above.
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for the DSP editor; the bookkeeping is the same as for KRST.
			/// </summary>
			private void EdittableKastra_KOP_DSP_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// Stores the DSP editor's text in tableKastra_KOP.DSP. The checks read the field
			/// directly, without the TextEditor cast used for numeric editors.
			/// </summary>
			private void EdittableKastra_KOP_DSP_Validated(object sender, EventArgs e)
			{
				if (executionControl.BindControls && EdittableKastra_KOP_DSP.Enabled
					&& !EdittableKastra_KOP_DSP.ReadOnly && EdittableKastra_KOP_DSP.IsUserModified)
					tableKastra_KOP.DSP = ((Control)EdittableKastra_KOP_DSP).Text;
				executionControl.PreviousControl = EdittableKastra_KOP_DSP;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for the NrInw editor.
			/// </summary>
			private void EdittableKastra_KOP_NrInw_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// Writes the NrInw editor's text into tableKastra_KOP.NrInw when binding is on and the
			/// user changed an enabled, writable editor.
			/// </summary>
			private void EdittableKastra_KOP_NrInw_Validated(object sender, EventArgs e)
			{
				if (executionControl.BindControls && EdittableKastra_KOP_NrInw.Enabled
					&& !EdittableKastra_KOP_NrInw.ReadOnly && EdittableKastra_KOP_NrInw.IsUserModified)
					tableKastra_KOP.NrInw = ((Control)EdittableKastra_KOP_NrInw).Text;
				executionControl.PreviousControl = EdittableKastra_KOP_NrInw;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for the editor bound to the nested Nazwa object.
			/// </summary>
			private void EdittableKastra_KOP_Nazwa_NZ_asortymentu_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// The value goes one level deeper, into tableKastra_KOP.Nazwa. Nazwa must be non-null
			/// when the write happens, or a NullReferenceException follows.
			/// </summary>
			private void EdittableKastra_KOP_Nazwa_NZ_asortymentu_Validated(object sender, EventArgs e)
			{
				if (executionControl.BindControls && EdittableKastra_KOP_Nazwa_NZ_asortymentu.Enabled
					&& !EdittableKastra_KOP_Nazwa_NZ_asortymentu.ReadOnly && EdittableKastra_KOP_Nazwa_NZ_asortymentu.IsUserModified)
					tableKastra_KOP.Nazwa.NZ_asortymentu = ((Control)EdittableKastra_KOP_Nazwa_NZ_asortymentu).Text;
				executionControl.PreviousControl = EdittableKastra_KOP_Nazwa_NZ_asortymentu;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for the numeric editor bound to SyZak.SY_zakladu_Z.
			/// </summary>
			private void EdittableKastra_KOP_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// Numeric path like KRST: TextEditor casts for the checks, and Value cast to int into
			/// the nested SyZak object.
			/// </summary>
			private void EdittableKastra_KOP_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
			{
				if (executionControl.BindControls && ((TextEditor)EdittableKastra_KOP_SyZak_SY_zakladu_Z).Enabled
					&& !((TextEditor)EdittableKastra_KOP_SyZak_SY_zakladu_Z).ReadOnly && ((TextEditor)EdittableKastra_KOP_SyZak_SY_zakladu_Z).IsUserModified)
					tableKastra_KOP.SyZak.SY_zakladu_Z = (int)EdittableKastra_KOP_SyZak_SY_zakladu_Z.Value;
				executionControl.PreviousControl = EdittableKastra_KOP_SyZak_SY_zakladu_Z;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for the editor bound to tableAMSZaklLink16.
			/// </summary>
			private void EdittableAMSZaklLink16_NaZak_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// Writes into the separate table object tableAMSZaklLink16 rather than
			/// tableKastra_KOP. Each editor updates only the object its handler names.
			/// </summary>
			private void EdittableAMSZaklLink16_NaZak_Validated(object sender, EventArgs e)
			{
				if (executionControl.BindControls && EdittableAMSZaklLink16_NaZak.Enabled
					&& !EdittableAMSZaklLink16_NaZak.ReadOnly && EdittableAMSZaklLink16_NaZak.IsUserModified)
					tableAMSZaklLink16.NaZak = ((Control)EdittableAMSZaklLink16_NaZak).Text;
				executionControl.PreviousControl = EdittableAMSZaklLink16_NaZak;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for the numeric SyStan.Konto_anal_ editor.
			/// </summary>
			private void EdittableKastra_KOP_SyStan_Konto_anal__Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// Numeric copy into tableKastra_KOP.SyStan.Konto_anal_. SyStan must be non-null when
			/// the assignment runs.
			/// </summary>
			private void EdittableKastra_KOP_SyStan_Konto_anal__Validated(object sender, EventArgs e)
			{
				if (executionControl.BindControls && ((TextEditor)EdittableKastra_KOP_SyStan_Konto_anal_).Enabled
					&& !((TextEditor)EdittableKastra_KOP_SyStan_Konto_anal_).ReadOnly && ((TextEditor)EdittableKastra_KOP_SyStan_Konto_anal_).IsUserModified)
					tableKastra_KOP.SyStan.Konto_anal_ = (int)EdittableKastra_KOP_SyStan_Konto_anal_.Value;
				executionControl.PreviousControl = EdittableKastra_KOP_SyStan_Konto_anal_;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for the NaStan editor of tableAMStanKoszLink29.
			/// </summary>
			private void EdittableAMStanKoszLink29_NaStan_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// Text copy into tableAMStanKoszLink29.NaStan, followed by the usual previous/current
			/// bookkeeping and ExecuteFlow.
			/// </summary>
			private void EdittableAMStanKoszLink29_NaStan_Validated(object sender, EventArgs e)
			{
				if (executionControl.BindControls && EdittableAMStanKoszLink29_NaStan.Enabled
					&& !EdittableAMStanKoszLink29_NaStan.ReadOnly && EdittableAMStanKoszLink29_NaStan.IsUserModified)
					tableAMStanKoszLink29.NaStan = ((Control)EdittableAMStanKoszLink29_NaStan).Text;
				executionControl.PreviousControl = EdittableAMStanKoszLink29_NaStan;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for the numeric SyMod.Konto_anal_ editor.
			/// </summary>
			private void EdittableKastra_KOP_SyMod_Konto_anal__Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// Numeric copy into the nested SyMod object. The field name matches SyStan's, but it
			/// belongs to a different parent object.
			/// </summary>
			private void EdittableKastra_KOP_SyMod_Konto_anal__Validated(object sender, EventArgs e)
			{
				if (executionControl.BindControls && ((TextEditor)EdittableKastra_KOP_SyMod_Konto_anal_).Enabled
					&& !((TextEditor)EdittableKastra_KOP_SyMod_Konto_anal_).ReadOnly && ((TextEditor)EdittableKastra_KOP_SyMod_Konto_anal_).IsUserModified)
					tableKastra_KOP.SyMod.Konto_anal_ = (int)EdittableKastra_KOP_SyMod_Konto_anal_.Value;
				executionControl.PreviousControl = EdittableKastra_KOP_SyMod_Konto_anal_;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for the NaMOd editor of tableAMSMOdLink42.
			/// </summary>
			private void EdittableAMSMOdLink42_NaMOd_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// Text copy into tableAMSMOdLink42.NaMOd.
			/// </summary>
			private void EdittableAMSMOdLink42_NaMOd_Validated(object sender, EventArgs e)
			{
				if (executionControl.BindControls && EdittableAMSMOdLink42_NaMOd.Enabled
					&& !EdittableAMSMOdLink42_NaMOd.ReadOnly && EdittableAMSMOdLink42_NaMOd.IsUserModified)
					tableAMSMOdLink42.NaMOd = ((Control)EdittableAMSMOdLink42_NaMOd).Text;
				executionControl.PreviousControl = EdittableAMSMOdLink42_NaMOd;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for the numeric SyDost.Konto_anal_ editor.
			/// </summary>
			private void EdittableKastra_KOP_SyDost_Konto_anal__Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// Numeric copy into tableKastra_KOP.SyDost.Konto_anal_. SyDost must be non-null when
			/// the assignment runs.
			/// </summary>
			private void EdittableKastra_KOP_SyDost_Konto_anal__Validated(object sender, EventArgs e)
			{
				if (executionControl.BindControls && ((TextEditor)EdittableKastra_KOP_SyDost_Konto_anal_).Enabled
					&& !((TextEditor)EdittableKastra_KOP_SyDost_Konto_anal_).ReadOnly && ((TextEditor)EdittableKastra_KOP_SyDost_Konto_anal_).IsUserModified)
					tableKastra_KOP.SyDost.Konto_anal_ = (int)EdittableKastra_KOP_SyDost_Konto_anal_.Value;
				executionControl.PreviousControl = EdittableKastra_KOP_SyDost_Konto_anal_;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for the NaDostaw editor of tableAMSlDostLink56.
			/// </summary>
			private void EdittableAMSlDostLink56_NaDostaw_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// Text copy into tableAMSlDostLink56.NaDostaw.
			/// </summary>
			private void EdittableAMSlDostLink56_NaDostaw_Validated(object sender, EventArgs e)
			{
				if (executionControl.BindControls && EdittableAMSlDostLink56_NaDostaw.Enabled
					&& !EdittableAMSlDostLink56_NaDostaw.ReadOnly && EdittableAMSlDostLink56_NaDostaw.IsUserModified)
					tableAMSlDostLink56.NaDostaw = ((Control)EdittableAMSlDostLink56_NaDostaw).Text;
				executionControl.PreviousControl = EdittableAMSlDostLink56_NaDostaw;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for the SyRoMaj editor.
			/// </summary>
			private void EdittableKastra_KOP_SyRoMaj_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// SyRoMaj is copied as text into a direct field of tableKastra_KOP, not into a nested
			/// object.
			/// </summary>
			private void EdittableKastra_KOP_SyRoMaj_Validated(object sender, EventArgs e)
			{
				if (executionControl.BindControls && EdittableKastra_KOP_SyRoMaj.Enabled
					&& !EdittableKastra_KOP_SyRoMaj.ReadOnly && EdittableKastra_KOP_SyRoMaj.IsUserModified)
					tableKastra_KOP.SyRoMaj = ((Control)EdittableKastra_KOP_SyRoMaj).Text;
				executionControl.PreviousControl = EdittableKastra_KOP_SyRoMaj;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for the NaRoMaj editor of tableAMRoMajLink68.
			/// </summary>
			private void EdittableAMRoMajLink68_NaRoMaj_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// Text copy into tableAMRoMajLink68.NaRoMaj.
			/// </summary>
			private void EdittableAMRoMajLink68_NaRoMaj_Validated(object sender, EventArgs e)
			{
				if (executionControl.BindControls && EdittableAMRoMajLink68_NaRoMaj.Enabled
					&& !EdittableAMRoMajLink68_NaRoMaj.ReadOnly && EdittableAMRoMajLink68_NaRoMaj.IsUserModified)
					tableAMRoMajLink68.NaRoMaj = ((Control)EdittableAMRoMajLink68_NaRoMaj).Text;
				executionControl.PreviousControl = EdittableAMRoMajLink68_NaRoMaj;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for EditEmpty_Name, which still takes part in status and flow tracking.
			/// </summary>
			private void EditEmpty_Name_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// Has no binding test and writes nothing. It only records the move and calls
			/// ExecuteFlow, so the flow sees focus leave this editor like any other.
			/// </summary>
			private void EditEmpty_Name_Validated(object sender, EventArgs e)
			{
				executionControl.PreviousControl = EditEmpty_Name;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for the SyGoWy editor.
			/// </summary>
			private void EdittableKastra_KOP_SyGoWy_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// Text copy into tableKastra_KOP.SyGoWy.
			/// </summary>
			private void EdittableKastra_KOP_SyGoWy_Validated(object sender, EventArgs e)
			{
				if (executionControl.BindControls && EdittableKastra_KOP_SyGoWy.Enabled
					&& !EdittableKastra_KOP_SyGoWy.ReadOnly && EdittableKastra_KOP_SyGoWy.IsUserModified)
					tableKastra_KOP.SyGoWy = ((Control)EdittableKastra_KOP_SyGoWy).Text;
				executionControl.PreviousControl = EdittableKastra_KOP_SyGoWy;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for the NaGoWy editor of tableAMSSGWLink91.
			/// </summary>
			private void EdittableAMSSGWLink91_NaGoWy_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// Text copy into tableAMSSGWLink91.NaGoWy.
			/// </summary>
			private void EdittableAMSSGWLink91_NaGoWy_Validated(object sender, EventArgs e)
			{
				if (executionControl.BindControls && EdittableAMSSGWLink91_NaGoWy.Enabled
					&& !EdittableAMSSGWLink91_NaGoWy.ReadOnly && EdittableAMSSGWLink91_NaGoWy.IsUserModified)
					tableAMSSGWLink91.NaGoWy = ((Control)EdittableAMSSGWLink91_NaGoWy).Text;
				executionControl.PreviousControl = EdittableAMSSGWLink91_NaGoWy;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for the SyRodzDz editor.
			/// </summary>
			private void EdittableKastra_KOP_SyRodzDz_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// Text copy into tableKastra_KOP.SyRodzDz.
			/// </summary>
			private void EdittableKastra_KOP_SyRodzDz_Validated(object sender, EventArgs e)
			{
				if (executionControl.BindControls && EdittableKastra_KOP_SyRodzDz.Enabled
					&& !EdittableKastra_KOP_SyRodzDz.ReadOnly && EdittableKastra_KOP_SyRodzDz.IsUserModified)
					tableKastra_KOP.SyRodzDz = ((Control)EdittableKastra_KOP_SyRodzDz).Text;
				executionControl.PreviousControl = EdittableKastra_KOP_SyRodzDz;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for the NaRoDz editor of tableAMRodzDzLink103.
			/// </summary>
			private void EdittableAMRodzDzLink103_NaRoDz_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// Text copy into tableAMRodzDzLink103.NaRoDz.
			/// </summary>
			private void EdittableAMRodzDzLink103_NaRoDz_Validated(object sender, EventArgs e)
			{
				if (executionControl.BindControls && EdittableAMRodzDzLink103_NaRoDz.Enabled
					&& !EdittableAMRodzDzLink103_NaRoDz.ReadOnly && EdittableAMRodzDzLink103_NaRoDz.IsUserModified)
					tableAMRodzDzLink103.NaRoDz = ((Control)EdittableAMRodzDzLink103_NaRoDz).Text;
				executionControl.PreviousControl = EdittableAMRodzDzLink103_NaRoDz;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for the SyRodzWNP editor.
			/// </summary>
			private void EdittableKastra_KOP_SyRodzWNP_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// Text copy into tableKastra_KOP.SyRodzWNP.
			/// </summary>
			private void EdittableKastra_KOP_SyRodzWNP_Validated(object sender, EventArgs e)
			{
				if (executionControl.BindControls && EdittableKastra_KOP_SyRodzWNP.Enabled
					&& !EdittableKastra_KOP_SyRodzWNP.ReadOnly && EdittableKastra_KOP_SyRodzWNP.IsUserModified)
					tableKastra_KOP.SyRodzWNP = ((Control)EdittableKastra_KOP_SyRodzWNP).Text;
				executionControl.PreviousControl = EdittableKastra_KOP_SyRodzWNP;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for the NaRodzWNP editor of tableAMRodzWNPLink116.
			/// </summary>
			private void EdittableAMRodzWNPLink116_NaRodzWNP_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// Text copy into tableAMRodzWNPLink116.NaRodzWNP.
			/// </summary>
			private void EdittableAMRodzWNPLink116_NaRodzWNP_Validated(object sender, EventArgs e)
			{
				if (executionControl.BindControls && EdittableAMRodzWNPLink116_NaRodzWNP.Enabled
					&& !EdittableAMRodzWNPLink116_NaRodzWNP.ReadOnly && EdittableAMRodzWNPLink116_NaRodzWNP.IsUserModified)
					tableAMRodzWNPLink116.NaRodzWNP = ((Control)EdittableAMRodzWNPLink116_NaRodzWNP).Text;
				executionControl.PreviousControl = EdittableAMRodzWNPLink116_NaRodzWNP;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for EditEmpty_Name_1.
			/// </summary>
			private void EditEmpty_Name_1_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// Like EditEmpty_Name, this editor is never copied anywhere. Only the previous/current
			/// bookkeeping and ExecuteFlow run.
			/// </summary>
			private void EditEmpty_Name_1_Validated(object sender, EventArgs e)
			{
				executionControl.PreviousControl = EditEmpty_Name_1;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for the SyDotacji editor.
			/// </summary>
			private void EdittableKastra_KOP_SyDotacji_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// Text copy into tableKastra_KOP.SyDotacji.
			/// </summary>
			private void EdittableKastra_KOP_SyDotacji_Validated(object sender, EventArgs e)
			{
				if (executionControl.BindControls && EdittableKastra_KOP_SyDotacji.Enabled
					&& !EdittableKastra_KOP_SyDotacji.ReadOnly && EdittableKastra_KOP_SyDotacji.IsUserModified)
					tableKastra_KOP.SyDotacji = ((Control)EdittableKastra_KOP_SyDotacji).Text;
				executionControl.PreviousControl = EdittableKastra_KOP_SyDotacji;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for the NaDotac editor of tableAMSDotacLink138.
			/// </summary>
			private void EdittableAMSDotacLink138_NaDotac_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// Text copy into tableAMSDotacLink138.NaDotac.
			/// </summary>
			private void EdittableAMSDotacLink138_NaDotac_Validated(object sender, EventArgs e)
			{
				if (executionControl.BindControls && EdittableAMSDotacLink138_NaDotac.Enabled
					&& !EdittableAMSDotacLink138_NaDotac.ReadOnly && EdittableAMSDotacLink138_NaDotac.IsUserModified)
					tableAMSDotacLink138.NaDotac = ((Control)EdittableAMSDotacLink138_NaDotac).Text;
				executionControl.PreviousControl = EdittableAMSDotacLink138_NaDotac;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for EditvI, whose value lives in the form field vI rather than in a
			/// table object.
			/// </summary>
			private void EditvI_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// The same four checks guard the update. The typed text is not stored directly; it is
			/// first passed through FindRangedText.
			/// </summary>
			private void EditvI_Validated(object sender, EventArgs e)
			{
				if (executionControl.BindControls && EditvI.Enabled
					&& !EditvI.ReadOnly && EditvI.IsUserModified)
				{
					// FindRangedText receives the typed text, the current vI and range_vI. Only
					// its returned string is kept.
					String text = KMPRuntime.Lang.Common.FindRangedText(((Control)EditvI).Text, vI, range_vI);
					// vI is updated first, and the result is then written back into the editor.
					// The field and the visible text hold the same string by the time ExecuteFlow
					// runs.
					vI = text;
					((Control)EditvI).Text = text;
				}
				executionControl.PreviousControl = EditvI;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for EditvII, backed by the form field vII.
			/// </summary>
			private void EditvII_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// Same ranged update as EditvI, using vII and range_vII.
			/// </summary>
			private void EditvII_Validated(object sender, EventArgs e)
			{
				if (executionControl.BindControls && EditvII.Enabled
					&& !EditvII.ReadOnly && EditvII.IsUserModified)
				{
					// The previous vII is passed in alongside the typed text, so FindRangedText
					// can draw on the earlier value when producing the result.
					String text = KMPRuntime.Lang.Common.FindRangedText(((Control)EditvII).Text, vII, range_vII);
					vII = text;
					((Control)EditvII).Text = text;
				}
				executionControl.PreviousControl = EditvII;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for EditvIII, backed by vIII.
			/// </summary>
			private void EditvIII_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// Ranged update for EditvIII. Both the field and the editor text end up with
			/// FindRangedText's result.
			/// </summary>
			private void EditvIII_Validated(object sender, EventArgs e)
			{
				if (executionControl.BindControls && EditvIII.Enabled
					&& !EditvIII.ReadOnly && EditvIII.IsUserModified)
				{
					// Uses range_vIII, so each v editor is matched against its own range.
					String text = KMPRuntime.Lang.Common.FindRangedText(((Control)EditvIII).Text, vIII, range_vIII);
					vIII = text;
					((Control)EditvIII).Text = text;
				}
				executionControl.PreviousControl = EditvIII;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for EditvIV, backed by vIV.
			/// </summary>
			private void EditvIV_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			/// <summary>
			/// Ranged update for EditvIV, following the same order as the other v editors.
			/// </summary>
			private void EditvIV_Validated(object sender, EventArgs e)
			{
				if (executionControl.BindControls && EditvIV.Enabled
					&& !EditvIV.ReadOnly && EditvIV.IsUserModified)
				{
					// The result replaces both vIV and the editor's text. Any typed text that
					// differs from the returned string is overwritten.
					String text = KMPRuntime.Lang.Common.FindRangedText(((Control)EditvIV).Text, vIV, range_vIV);
					vIV = text;
					((Control)EditvIV).Text = text;
				}
				executionControl.PreviousControl = EditvIV;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			}

			/// <summary>
			/// Focus entry for EditvV, which follows the same status and current-control
			/// bookkeeping as the editors above.
			/// </summary>
			private void EditvV_Enter(object sender, EventArgs e)
			{
				executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
					KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	}
}
