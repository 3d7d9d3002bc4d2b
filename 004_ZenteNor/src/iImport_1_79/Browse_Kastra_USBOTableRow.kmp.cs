/*
 * Handles focus and validation for the amount fields in one table row. Each field gets an Enter
 * handler and, except the last one, a Validated handler. Enter stores the field as CurrentControl
 * in the parent task's shared executionControl and clears the status message when a control change
 * is reported. Validated copies the field's Value into the matching S_Kwota member of
 * parentTask.tableKastra_USBO, but only under four guards. It then records PreviousControl and
 * CurrentControl and calls ExecuteFlow. Within a Validated handler the order is fixed: first the
 * write, then the two assignments, then the flow call, so the flow sees the updated row.
 */
using System;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using System.Collections.Generic;
using ZenteNor;
using RalsaDex;

namespace ZenteNor.iImport_1_79 {
	public partial class Browse_Kastra_USBOTableRow : System.Windows.Forms.UserControl {

		/// <summary>
		/// Runs when the AmBilBiezRR amount field gains focus. This field becomes the current
		/// control in the state that all the handlers below share through
		/// parentTask.executionControl.
		/// </summary>
		void EdittableKastra_USBO_AmBilBiezRR_S_Kwota_Enter(object sender, System.EventArgs e) {
			// This assignment comes before HasControlChanged is called, so the check runs against
			// state that already names the sender as current.
			parentTask.executionControl.CurrentControl = (Control)sender;
			// The status message is cleared, by passing an empty string, only when a change is
			// reported. Entering a field without a reported change leaves any earlier message
			// showing.
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Fires after the AmBilBiezRR field passes validation as focus leaves it. It writes the
		/// edited amount back to the row and then hands control to ExecuteFlow.
		/// </summary>
		void EdittableKastra_USBO_AmBilBiezRR_S_Kwota_Validated(object sender, System.EventArgs e) {
			// All four conditions must hold, and && stops at the first false one: binding is on,
			// the field is enabled, it is not read-only, and the user changed it. Example: a
			// disabled field whose IsUserModified is true writes nothing, but the three statements
			// below still run.
			if (parentTask.executionControl.BindControls && EdittableKastra_USBO_AmBilBiezRR_S_Kwota.Enabled && !EdittableKastra_USBO_AmBilBiezRR_S_Kwota.ReadOnly && EdittableKastra_USBO_AmBilBiezRR_S_Kwota.IsUserModified)
				parentTask.tableKastra_USBO.AmBilBiezRR.S_Kwota = EdittableKastra_USBO_AmBilBiezRR_S_Kwota.Value;

			// Recorded after the write-back, so when the flow runs, the row already holds the new
			// amount and this field is marked as the one just left.
			parentTask.executionControl.PreviousControl = EdittableKastra_USBO_AmBilBiezRR_S_Kwota;
			// ActiveControl is the child of this row control that now has focus. CurrentControl
			// therefore moves to the destination, replacing the value the Enter handler stored.
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// Runs on every validation, whether or not a value was written. It receives the task,
			// the control that raised the event, and the control now active.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for AmBilKorRR works the same way as the one above: the sender becomes
		/// CurrentControl before the change check.
		/// </summary>
		void EdittableKastra_USBO_AmBilKorRR_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			// The check reads executionControl after the new CurrentControl is set, so an
			// unchanged control keeps the existing status text.
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Leaving AmBilKorRR copies its Value into tableKastra_USBO.AmBilKorRR.S_Kwota, subject to
		/// the same four guards.
		/// </summary>
		void EdittableKastra_USBO_AmBilKorRR_S_Kwota_Validated(object sender, System.EventArgs e) {
			// If BindControls is false, the later property reads are skipped and the row keeps its
			// old amount.
			if (parentTask.executionControl.BindControls && EdittableKastra_USBO_AmBilKorRR_S_Kwota.Enabled && !EdittableKastra_USBO_AmBilKorRR_S_Kwota.ReadOnly && EdittableKastra_USBO_AmBilKorRR_S_Kwota.IsUserModified)
				parentTask.tableKastra_USBO.AmBilKorRR.S_Kwota = EdittableKastra_USBO_AmBilKorRR_S_Kwota.Value;

			parentTask.executionControl.PreviousControl = EdittableKastra_USBO_AmBilKorRR_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow is called last, so the previous and current controls it may read are
			// already updated.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Focus entering AmBilRozCzRR: the current control is stored first, then the status is
		/// cleared only on a reported change.
		/// </summary>
		void EdittableKastra_USBO_AmBilRozCzRR_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Validated for AmBilRozCzRR writes to tableKastra_USBO.AmBilRozCzRR.S_Kwota.
		/// </summary>
		void EdittableKastra_USBO_AmBilRozCzRR_S_Kwota_Validated(object sender, System.EventArgs e) {
			// IsUserModified is tested last, so a value set by code rather than by the user never
			// reaches the row through this handler.
			if (parentTask.executionControl.BindControls && EdittableKastra_USBO_AmBilRozCzRR_S_Kwota.Enabled && !EdittableKastra_USBO_AmBilRozCzRR_S_Kwota.ReadOnly && EdittableKastra_USBO_AmBilRozCzRR_S_Kwota.IsUserModified)
				parentTask.tableKastra_USBO.AmBilRozCzRR.S_Kwota = EdittableKastra_USBO_AmBilRozCzRR_S_Kwota.Value;

			parentTask.executionControl.PreviousControl = EdittableKastra_USBO_AmBilRozCzRR_S_Kwota;
			// The focus target comes from this control's ActiveControl, not from the sender,
			// because the sender is the field being left.
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for AmPodBORR; same steps as the other Enter handlers.
		/// </summary>
		void EdittableKastra_USBO_AmPodBORR_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Validated for AmPodBORR writes to tableKastra_USBO.AmPodBORR.S_Kwota when all guards
		/// pass.
		/// </summary>
		void EdittableKastra_USBO_AmPodBORR_S_Kwota_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableKastra_USBO_AmPodBORR_S_Kwota.Enabled && !EdittableKastra_USBO_AmPodBORR_S_Kwota.ReadOnly && EdittableKastra_USBO_AmPodBORR_S_Kwota.IsUserModified)
				parentTask.tableKastra_USBO.AmPodBORR.S_Kwota = EdittableKastra_USBO_AmPodBORR_S_Kwota.Value;

			// The field is named directly here, while ExecuteFlow below receives the sender cast
			// to Control.
			parentTask.executionControl.PreviousControl = EdittableKastra_USBO_AmPodBORR_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for AmPodBiezRR stores the sender as current so the change check sees it.
		/// </summary>
		void EdittableKastra_USBO_AmPodBiezRR_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Validated for AmPodBiezRR writes to tableKastra_USBO.AmPodBiezRR.S_Kwota.
		/// </summary>
		void EdittableKastra_USBO_AmPodBiezRR_S_Kwota_Validated(object sender, System.EventArgs e) {
			// A read-only field skips the write even if IsUserModified is true. Control still
			// passes to the flow.
			if (parentTask.executionControl.BindControls && EdittableKastra_USBO_AmPodBiezRR_S_Kwota.Enabled && !EdittableKastra_USBO_AmPodBiezRR_S_Kwota.ReadOnly && EdittableKastra_USBO_AmPodBiezRR_S_Kwota.IsUserModified)
				parentTask.tableKastra_USBO.AmPodBiezRR.S_Kwota = EdittableKastra_USBO_AmPodBiezRR_S_Kwota.Value;

			parentTask.executionControl.PreviousControl = EdittableKastra_USBO_AmPodBiezRR_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for AmPodKorRR; the status clears only when HasControlChanged returns true.
		/// </summary>
		void EdittableKastra_USBO_AmPodKorRR_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Validated for AmPodKorRR writes to tableKastra_USBO.AmPodKorRR.S_Kwota.
		/// </summary>
		void EdittableKastra_USBO_AmPodKorRR_S_Kwota_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableKastra_USBO_AmPodKorRR_S_Kwota.Enabled && !EdittableKastra_USBO_AmPodKorRR_S_Kwota.ReadOnly && EdittableKastra_USBO_AmPodKorRR_S_Kwota.IsUserModified)
				parentTask.tableKastra_USBO.AmPodKorRR.S_Kwota = EdittableKastra_USBO_AmPodKorRR_S_Kwota.Value;

			parentTask.executionControl.PreviousControl = EdittableKastra_USBO_AmPodKorRR_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// Called whether or not the amount was copied, so flow logic runs on every validated
			// exit from the field.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for AmPodRozCzRR, which is the last of the RR pod group.
		/// </summary>
		void EdittableKastra_USBO_AmPodRozCzRR_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Validated for AmPodRozCzRR writes to tableKastra_USBO.AmPodRozCzRR.S_Kwota.
		/// </summary>
		void EdittableKastra_USBO_AmPodRozCzRR_S_Kwota_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableKastra_USBO_AmPodRozCzRR_S_Kwota.Enabled && !EdittableKastra_USBO_AmPodRozCzRR_S_Kwota.ReadOnly && EdittableKastra_USBO_AmPodRozCzRR_S_Kwota.IsUserModified)
				parentTask.tableKastra_USBO.AmPodRozCzRR.S_Kwota = EdittableKastra_USBO_AmPodRozCzRR_S_Kwota.Value;

			// PreviousControl and CurrentControl are both set before the flow call, in that order.
			parentTask.executionControl.PreviousControl = EdittableKastra_USBO_AmPodRozCzRR_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for AmBilBOMM, the first of the MM fields. It follows the same focus steps as the
		/// RR fields.
		/// </summary>
		void EdittableKastra_USBO_AmBilBOMM_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Validated for AmBilBOMM writes to tableKastra_USBO.AmBilBOMM.S_Kwota.
		/// </summary>
		void EdittableKastra_USBO_AmBilBOMM_S_Kwota_Validated(object sender, System.EventArgs e) {
			// Same four-part guard. Example: binding on, enabled, writable, but unchanged by the
			// user means no write.
			if (parentTask.executionControl.BindControls && EdittableKastra_USBO_AmBilBOMM_S_Kwota.Enabled && !EdittableKastra_USBO_AmBilBOMM_S_Kwota.ReadOnly && EdittableKastra_USBO_AmBilBOMM_S_Kwota.IsUserModified)
				parentTask.tableKastra_USBO.AmBilBOMM.S_Kwota = EdittableKastra_USBO_AmBilBOMM_S_Kwota.Value;

			parentTask.executionControl.PreviousControl = EdittableKastra_USBO_AmBilBOMM_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for AmBilBiezMM stores the sender as the current control.
		/// </summary>
		void EdittableKastra_USBO_AmBilBiezMM_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Validated for AmBilBiezMM writes to tableKastra_USBO.AmBilBiezMM.S_Kwota.
		/// </summary>
		void EdittableKastra_USBO_AmBilBiezMM_S_Kwota_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableKastra_USBO_AmBilBiezMM_S_Kwota.Enabled && !EdittableKastra_USBO_AmBilBiezMM_S_Kwota.ReadOnly && EdittableKastra_USBO_AmBilBiezMM_S_Kwota.IsUserModified)
				parentTask.tableKastra_USBO.AmBilBiezMM.S_Kwota = EdittableKastra_USBO_AmBilBiezMM_S_Kwota.Value;

			parentTask.executionControl.PreviousControl = EdittableKastra_USBO_AmBilBiezMM_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The field left is passed as the sender and the field entered as ActiveControl.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for AmBilKorMM; the status message is cleared only on a reported control change.
		/// </summary>
		void EdittableKastra_USBO_AmBilKorMM_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Validated for AmBilKorMM writes to tableKastra_USBO.AmBilKorMM.S_Kwota.
		/// </summary>
		void EdittableKastra_USBO_AmBilKorMM_S_Kwota_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableKastra_USBO_AmBilKorMM_S_Kwota.Enabled && !EdittableKastra_USBO_AmBilKorMM_S_Kwota.ReadOnly && EdittableKastra_USBO_AmBilKorMM_S_Kwota.IsUserModified)
				parentTask.tableKastra_USBO.AmBilKorMM.S_Kwota = EdittableKastra_USBO_AmBilKorMM_S_Kwota.Value;

			parentTask.executionControl.PreviousControl = EdittableKastra_USBO_AmBilKorMM_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for AmBilRozCzMM stores the sender before the change check.
		/// </summary>
		void EdittableKastra_USBO_AmBilRozCzMM_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Validated for AmBilRozCzMM writes to tableKastra_USBO.AmBilRozCzMM.S_Kwota.
		/// </summary>
		void EdittableKastra_USBO_AmBilRozCzMM_S_Kwota_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableKastra_USBO_AmBilRozCzMM_S_Kwota.Enabled && !EdittableKastra_USBO_AmBilRozCzMM_S_Kwota.ReadOnly && EdittableKastra_USBO_AmBilRozCzMM_S_Kwota.IsUserModified)
				parentTask.tableKastra_USBO.AmBilRozCzMM.S_Kwota = EdittableKastra_USBO_AmBilRozCzMM_S_Kwota.Value;

			parentTask.executionControl.PreviousControl = EdittableKastra_USBO_AmBilRozCzMM_S_Kwota;
			// This overwrites the CurrentControl that the Enter handler set earlier for this same
			// field.
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for AmPodBOMM; same steps as the other Enter handlers.
		/// </summary>
		void EdittableKastra_USBO_AmPodBOMM_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Validated for AmPodBOMM writes to tableKastra_USBO.AmPodBOMM.S_Kwota.
		/// </summary>
		void EdittableKastra_USBO_AmPodBOMM_S_Kwota_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableKastra_USBO_AmPodBOMM_S_Kwota.Enabled && !EdittableKastra_USBO_AmPodBOMM_S_Kwota.ReadOnly && EdittableKastra_USBO_AmPodBOMM_S_Kwota.IsUserModified)
				parentTask.tableKastra_USBO.AmPodBOMM.S_Kwota = EdittableKastra_USBO_AmPodBOMM_S_Kwota.Value;

			parentTask.executionControl.PreviousControl = EdittableKastra_USBO_AmPodBOMM_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for AmPodBiezMM marks it as the current control.
		/// </summary>
		void EdittableKastra_USBO_AmPodBiezMM_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Validated for AmPodBiezMM writes to tableKastra_USBO.AmPodBiezMM.S_Kwota.
		/// </summary>
		void EdittableKastra_USBO_AmPodBiezMM_S_Kwota_Validated(object sender, System.EventArgs e) {
			// A disabled field short-circuits the guard at its second test, so ReadOnly and
			// IsUserModified are not read.
			if (parentTask.executionControl.BindControls && EdittableKastra_USBO_AmPodBiezMM_S_Kwota.Enabled && !EdittableKastra_USBO_AmPodBiezMM_S_Kwota.ReadOnly && EdittableKastra_USBO_AmPodBiezMM_S_Kwota.IsUserModified)
				parentTask.tableKastra_USBO.AmPodBiezMM.S_Kwota = EdittableKastra_USBO_AmPodBiezMM_S_Kwota.Value;

			parentTask.executionControl.PreviousControl = EdittableKastra_USBO_AmPodBiezMM_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for AmPodKorMM; the status clears only when a change is reported.
		/// </summary>
		void EdittableKastra_USBO_AmPodKorMM_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Validated for AmPodKorMM writes to tableKastra_USBO.AmPodKorMM.S_Kwota.
		/// </summary>
		void EdittableKastra_USBO_AmPodKorMM_S_Kwota_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableKastra_USBO_AmPodKorMM_S_Kwota.Enabled && !EdittableKastra_USBO_AmPodKorMM_S_Kwota.ReadOnly && EdittableKastra_USBO_AmPodKorMM_S_Kwota.IsUserModified)
				parentTask.tableKastra_USBO.AmPodKorMM.S_Kwota = EdittableKastra_USBO_AmPodKorMM_S_Kwota.Value;

			parentTask.executionControl.PreviousControl = EdittableKastra_USBO_AmPodKorMM_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for AmPodRozCzMM stores the sender as current.
		/// </summary>
		void EdittableKastra_USBO_AmPodRozCzMM_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Validated for AmPodRozCzMM writes to tableKastra_USBO.AmPodRozCzMM.S_Kwota.
		/// </summary>
		void EdittableKastra_USBO_AmPodRozCzMM_S_Kwota_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableKastra_USBO_AmPodRozCzMM_S_Kwota.Enabled && !EdittableKastra_USBO_AmPodRozCzMM_S_Kwota.ReadOnly && EdittableKastra_USBO_AmPodRozCzMM_S_Kwota.IsUserModified)
				parentTask.tableKastra_USBO.AmPodRozCzMM.S_Kwota = EdittableKastra_USBO_AmPodRozCzMM_S_Kwota.Value;

			parentTask.executionControl.PreviousControl = EdittableKastra_USBO_AmPodRozCzMM_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow call runs after both control slots are set, just as in the RR handlers.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for AmNKUPRR stores the sender before the change check.
		/// </summary>
		void EdittableKastra_USBO_AmNKUPRR_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Validated for AmNKUPRR writes to tableKastra_USBO.AmNKUPRR.S_Kwota.
		/// </summary>
		void EdittableKastra_USBO_AmNKUPRR_S_Kwota_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableKastra_USBO_AmNKUPRR_S_Kwota.Enabled && !EdittableKastra_USBO_AmNKUPRR_S_Kwota.ReadOnly && EdittableKastra_USBO_AmNKUPRR_S_Kwota.IsUserModified)
				parentTask.tableKastra_USBO.AmNKUPRR.S_Kwota = EdittableKastra_USBO_AmNKUPRR_S_Kwota.Value;

			parentTask.executionControl.PreviousControl = EdittableKastra_USBO_AmNKUPRR_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for AmNKUPMM, the MM counterpart of the field above.
		/// </summary>
		void EdittableKastra_USBO_AmNKUPMM_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Validated for AmNKUPMM writes to tableKastra_USBO.AmNKUPMM.S_Kwota.
		/// </summary>
		void EdittableKastra_USBO_AmNKUPMM_S_Kwota_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableKastra_USBO_AmNKUPMM_S_Kwota.Enabled && !EdittableKastra_USBO_AmNKUPMM_S_Kwota.ReadOnly && EdittableKastra_USBO_AmNKUPMM_S_Kwota.IsUserModified)
				parentTask.tableKastra_USBO.AmNKUPMM.S_Kwota = EdittableKastra_USBO_AmNKUPMM_S_Kwota.Value;

			parentTask.executionControl.PreviousControl = EdittableKastra_USBO_AmNKUPMM_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for AmBilNarast; the current control is set first, then the status may be cleared.
		/// </summary>
		void EdittableKastra_USBO_AmBilNarast_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Validated for AmBilNarast writes to tableKastra_USBO.AmBilNarast.S_Kwota.
		/// </summary>
		void EdittableKastra_USBO_AmBilNarast_S_Kwota_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableKastra_USBO_AmBilNarast_S_Kwota.Enabled && !EdittableKastra_USBO_AmBilNarast_S_Kwota.ReadOnly && EdittableKastra_USBO_AmBilNarast_S_Kwota.IsUserModified)
				parentTask.tableKastra_USBO.AmBilNarast.S_Kwota = EdittableKastra_USBO_AmBilNarast_S_Kwota.Value;

			parentTask.executionControl.PreviousControl = EdittableKastra_USBO_AmBilNarast_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for AmPodNarast stores the sender as the current control.
		/// </summary>
		void EdittableKastra_USBO_AmPodNarast_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Validated for AmPodNarast writes to tableKastra_USBO.AmPodNarast.S_Kwota.
		/// </summary>
		void EdittableKastra_USBO_AmPodNarast_S_Kwota_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableKastra_USBO_AmPodNarast_S_Kwota.Enabled && !EdittableKastra_USBO_AmPodNarast_S_Kwota.ReadOnly && EdittableKastra_USBO_AmPodNarast_S_Kwota.IsUserModified)
				parentTask.tableKastra_USBO.AmPodNarast.S_Kwota = EdittableKastra_USBO_AmPodNarast_S_Kwota.Value;

			parentTask.executionControl.PreviousControl = EdittableKastra_USBO_AmPodNarast_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for DotacNKUPNarast; same focus steps as the other fields.
		/// </summary>
		void EdittableKastra_USBO_DotacNKUPNarast_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Validated for DotacNKUPNarast writes to tableKastra_USBO.DotacNKUPNarast.S_Kwota when
		/// binding is on and the field is enabled, writable and user-modified.
		/// </summary>
		void EdittableKastra_USBO_DotacNKUPNarast_S_Kwota_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableKastra_USBO_DotacNKUPNarast_S_Kwota.Enabled && !EdittableKastra_USBO_DotacNKUPNarast_S_Kwota.ReadOnly && EdittableKastra_USBO_DotacNKUPNarast_S_Kwota.IsUserModified)
				parentTask.tableKastra_USBO.DotacNKUPNarast.S_Kwota = EdittableKastra_USBO_DotacNKUPNarast_S_Kwota.Value;

			parentTask.executionControl.PreviousControl = EdittableKastra_USBO_DotacNKUPNarast_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for DotacNKUPRR stores the sender before the change check.
		/// </summary>
		void EdittableKastra_USBO_DotacNKUPRR_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Validated for DotacNKUPRR writes to tableKastra_USBO.DotacNKUPRR.S_Kwota.
		/// </summary>
		void EdittableKastra_USBO_DotacNKUPRR_S_Kwota_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls && EdittableKastra_USBO_DotacNKUPRR_S_Kwota.Enabled && !EdittableKastra_USBO_DotacNKUPRR_S_Kwota.ReadOnly && EdittableKastra_USBO_DotacNKUPRR_S_Kwota.IsUserModified)
				parentTask.tableKastra_USBO.DotacNKUPRR.S_Kwota = EdittableKastra_USBO_DotacNKUPRR_S_Kwota.Value;

			parentTask.executionControl.PreviousControl = EdittableKastra_USBO_DotacNKUPRR_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// Runs the flow with the task, the field left and the newly active control.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for DotacNKUPMM. This file gives it only the focus step: the sender becomes
		/// CurrentControl and the status clears on a reported change.
		/// </summary>
		void EdittableKastra_USBO_DotacNKUPMM_S_Kwota_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
}
