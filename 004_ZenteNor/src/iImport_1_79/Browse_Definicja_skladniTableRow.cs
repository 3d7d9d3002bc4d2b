/*
 * When the user has edited the EdittableDefinicja_skladni_8_Znak_rozdzielajacy box, its text is
 * copied into the parent task's Definicja_skladni row on validation, and the task's flow logic is
 * then run.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.UI;
namespace ZenteNor.iImport_1_79
{
/// <CLASS>		
///   <SUMMARY>Browse_Definicja_skladniTableRow</SUMMARY>		
/// </CLASS>		
/// <TITLE>		
/// Towarzyszka do pojedynczego rekordu z tabelki Definicja_skladni		
/// </TITLE>		
public partial class Browse_Definicja_skladniTableRow : System.Windows.Forms.UserControl
{
	void EdittableDefinicja_skladni_8_Znak_rozdzielajacy_Validated(object sender, System.EventArgs e)
	{
		// The copy runs only when BindControls is on and the box is enabled, writable and changed
		// by the user, so text set by code or in a locked box is never written.
		if (parentTask.executionControl.BindControls && EdittableDefinicja_skladni_8_Znak_rozdzielajacy.Enabled && !EdittableDefinicja_skladni_8_Znak_rozdzielajacy.ReadOnly && EdittableDefinicja_skladni_8_Znak_rozdzielajacy.IsUserModified)
		{
			parentTask.tableDefinicja_skladni._8_Znak_rozdzielajacy = EdittableDefinicja_skladni_8_Znak_rozdzielajacy.Text;
		}
		// The previous and current control are recorded before ExecuteFlow, which is also passed
		// the sender and the newly active control.
		parentTask.executionControl.PreviousControl = EdittableDefinicja_skladni_8_Znak_rozdzielajacy;
		parentTask.executionControl.CurrentControl = this.ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
	}
}
}
