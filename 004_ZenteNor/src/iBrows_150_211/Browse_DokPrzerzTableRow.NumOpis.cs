/*
 * Handles focus and validation events for the editable controls of one row, writing edited values
 * back into parentTask.tableDokPrzerz and then passing control to the shared executionControl
 * flow. Each Enter handler records the entered control as current and clears the status message
 * only when HasControlChanged reports a change. Each Validated handler copies the control's value
 * into its bound field only when four checks all pass. It then sets PreviousControl to the control
 * being left and CurrentControl to ActiveControl before calling ExecuteFlow. Warning 1591, missing
 * XML documentation on visible members, is suppressed for this file.
 */
#pragma warning disable 1591
namespace ZenteNor.iBrows_150_211
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using KMPRuntime.Flow;
	using KMPRuntime.UI;
	using ZenteNor;
	using ZenteNor.iBrows_150_211;
	
	public partial class Browse_DokPrzerzTableRow : UserControl
	{
		/// <summary>
		/// Runs when the Log3 editor finishes validation, so it runs while focus is leaving that
		/// editor.
		/// </summary>
		private void EdittableDokPrzerz_Log3_Validated(object sender,  EventArgs e)
		{
			// The write needs binding to be on, and the editor must be enabled, not read-only, and
			// marked as user-modified. If any check fails, the table keeps its old value, but the
			// lines below still run. For example, tabbing through a read-only editor still
			// triggers ExecuteFlow. The raw Text goes into the string-typed Log3_String member.
			if (((parentTask.executionControl.BindControls) && (((Control)this.EdittableDokPrzerz_Log3).Enabled) && (!this.EdittableDokPrzerz_Log3.ReadOnly) && ((this.EdittableDokPrzerz_Log3.IsUserModified))))parentTask.tableDokPrzerz.Log3_String = ((Control)this.EdittableDokPrzerz_Log3).Text;
			// PreviousControl must name the control being left before ExecuteFlow runs, so the
			// flow can tell where focus came from.
			parentTask.executionControl.PreviousControl = (Control)EdittableDokPrzerz_Log3;
			// ActiveControl is the control gaining focus, read from this row control at validation
			// time.
			parentTask.executionControl.CurrentControl =  ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender,  ActiveControl);
		} //EdittableDokPrzerz_Log3_Validated
		
		/// <summary>
		/// Records the entered editor as current before the change test, so HasControlChanged is
		/// evaluated with the control just entered.
		/// </summary>
		private void EdittableDokPrzerz_Num1_S_Podsumowanie_Enter(object sender,  EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			// The status message is cleared only when HasControlChanged returns true, so
			// re-entering without a change keeps the message.
			if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		} //EdittableDokPrzerz_Num1_S_Podsumowanie_Enter
		
		private void EdittableDokPrzerz_Num1_S_Podsumowanie_Validated(object sender,  EventArgs e)
		{
			// For the Num editors the checks go through the TextEditor cast, and the stored value
			// comes from Value rather than Text. The result is assigned to the nested
			// S_Podsumowanie field of Num1.
			if (((parentTask.executionControl.BindControls) && (((TextEditor)this.EdittableDokPrzerz_Num1_S_Podsumowanie).Enabled) && (!((TextEditor)this.EdittableDokPrzerz_Num1_S_Podsumowanie).ReadOnly) && ((((TextEditor)this.EdittableDokPrzerz_Num1_S_Podsumowanie).IsUserModified))))parentTask.tableDokPrzerz.Num1.S_Podsumowanie = this.EdittableDokPrzerz_Num1_S_Podsumowanie.Value;
			parentTask.executionControl.PreviousControl = (Control)EdittableDokPrzerz_Num1_S_Podsumowanie;
			parentTask.executionControl.CurrentControl =  ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender,  ActiveControl);
		} //EdittableDokPrzerz_Num1_S_Podsumowanie_Validated
		
		/// <summary>
		/// Same Enter pattern as for Num1, for the Num2 editor.
		/// </summary>
		private void EdittableDokPrzerz_Num2_S_Podsumowanie_Enter(object sender,  EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		} //EdittableDokPrzerz_Num2_S_Podsumowanie_Enter
		
		private void EdittableDokPrzerz_Num2_S_Podsumowanie_Validated(object sender,  EventArgs e)
		{
			// Same guarded write as for Num1; only the target, Num2.S_Podsumowanie, differs.
			if (((parentTask.executionControl.BindControls) && (((TextEditor)this.EdittableDokPrzerz_Num2_S_Podsumowanie).Enabled) && (!((TextEditor)this.EdittableDokPrzerz_Num2_S_Podsumowanie).ReadOnly) && ((((TextEditor)this.EdittableDokPrzerz_Num2_S_Podsumowanie).IsUserModified))))parentTask.tableDokPrzerz.Num2.S_Podsumowanie = this.EdittableDokPrzerz_Num2_S_Podsumowanie.Value;
			parentTask.executionControl.PreviousControl = (Control)EdittableDokPrzerz_Num2_S_Podsumowanie;
			parentTask.executionControl.CurrentControl =  ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender,  ActiveControl);
		} //EdittableDokPrzerz_Num2_S_Podsumowanie_Validated
		
		private void EdittableDokPrzerz_Num3_S_Podsumowanie_Enter(object sender,  EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		} //EdittableDokPrzerz_Num3_S_Podsumowanie_Enter
		
		private void EdittableDokPrzerz_Num3_S_Podsumowanie_Validated(object sender,  EventArgs e)
		{
			// Same guarded write again, into Num3.S_Podsumowanie.
			if (((parentTask.executionControl.BindControls) && (((TextEditor)this.EdittableDokPrzerz_Num3_S_Podsumowanie).Enabled) && (!((TextEditor)this.EdittableDokPrzerz_Num3_S_Podsumowanie).ReadOnly) && ((((TextEditor)this.EdittableDokPrzerz_Num3_S_Podsumowanie).IsUserModified))))parentTask.tableDokPrzerz.Num3.S_Podsumowanie = this.EdittableDokPrzerz_Num3_S_Podsumowanie.Value;
			parentTask.executionControl.PreviousControl = (Control)EdittableDokPrzerz_Num3_S_Podsumowanie;
			parentTask.executionControl.CurrentControl =  ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender,  ActiveControl);
		} //EdittableDokPrzerz_Num3_S_Podsumowanie_Validated
		
		/// <summary>
		/// Enter handler for the first Opis editor, following the same current-control and
		/// status-message steps.
		/// </summary>
		private void EdittableDokPrzerz_Opis1_S_Opis_Enter(object sender,  EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		} //EdittableDokPrzerz_Opis1_S_Opis_Enter
		
		private void EdittableDokPrzerz_Opis1_S_Opis_Validated(object sender,  EventArgs e)
		{
			// Opis editors store their Text as a string in the nested S_Opis field, like Log3,
			// rather than a typed Value.
			if (((parentTask.executionControl.BindControls) && (((Control)this.EdittableDokPrzerz_Opis1_S_Opis).Enabled) && (!this.EdittableDokPrzerz_Opis1_S_Opis.ReadOnly) && ((this.EdittableDokPrzerz_Opis1_S_Opis.IsUserModified))))parentTask.tableDokPrzerz.Opis1.S_Opis = ((Control)this.EdittableDokPrzerz_Opis1_S_Opis).Text;
			parentTask.executionControl.PreviousControl = (Control)EdittableDokPrzerz_Opis1_S_Opis;
			parentTask.executionControl.CurrentControl =  ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender,  ActiveControl);
		} //EdittableDokPrzerz_Opis1_S_Opis_Validated
		
		private void EdittableDokPrzerz_Opis2_S_Opis_Enter(object sender,  EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		} //EdittableDokPrzerz_Opis2_S_Opis_Enter
		
		private void EdittableDokPrzerz_Opis2_S_Opis_Validated(object sender,  EventArgs e)
		{
			// Same guarded write, targeting Opis2.S_Opis.
			if (((parentTask.executionControl.BindControls) && (((Control)this.EdittableDokPrzerz_Opis2_S_Opis).Enabled) && (!this.EdittableDokPrzerz_Opis2_S_Opis.ReadOnly) && ((this.EdittableDokPrzerz_Opis2_S_Opis.IsUserModified))))parentTask.tableDokPrzerz.Opis2.S_Opis = ((Control)this.EdittableDokPrzerz_Opis2_S_Opis).Text;
			parentTask.executionControl.PreviousControl = (Control)EdittableDokPrzerz_Opis2_S_Opis;
			parentTask.executionControl.CurrentControl =  ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender,  ActiveControl);
		} //EdittableDokPrzerz_Opis2_S_Opis_Validated
		
		private void EdittableDokPrzerz_Opis3_S_Opis_Enter(object sender,  EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		} //EdittableDokPrzerz_Opis3_S_Opis_Enter
		
		private void EdittableDokPrzerz_Opis3_S_Opis_Validated(object sender,  EventArgs e)
		{
			// Same guarded write, targeting Opis3.S_Opis.
			if (((parentTask.executionControl.BindControls) && (((Control)this.EdittableDokPrzerz_Opis3_S_Opis).Enabled) && (!this.EdittableDokPrzerz_Opis3_S_Opis.ReadOnly) && ((this.EdittableDokPrzerz_Opis3_S_Opis.IsUserModified))))parentTask.tableDokPrzerz.Opis3.S_Opis = ((Control)this.EdittableDokPrzerz_Opis3_S_Opis).Text;
			parentTask.executionControl.PreviousControl = (Control)EdittableDokPrzerz_Opis3_S_Opis;
			parentTask.executionControl.CurrentControl =  ActiveControl;
			// ExecuteFlow gets parentTask as the owning control, sender as the control that
			// validated, and ActiveControl as the destination. It runs whether or not a value was
			// written above.
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender,  ActiveControl);
		} //EdittableDokPrzerz_Opis3_S_Opis_Validated
	} //Browse_DokPrzerzTableRow
} //iBrows_150_211
#pragma warning restore 1591
