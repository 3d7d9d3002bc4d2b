/*
 * Handles leaving the WieleMPKNie Tak_Nie_P edit box: after a user edit, the text is matched
 * against its range, stored in the table field and box, then control tracking is updated and the
 * task flow runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.UI;
using KMPRuntime.Lang;
namespace ZenteNor.iImport_1_79{

/// <summary>
/// Class that handles the rows of the data table.
/// Opcje raportow
/// </summary>
public partial class Browse_Opcje_raportowTableRow : System.Windows.Forms.UserControl
{
#region Event Handlers
	private void EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
		// Write-back is skipped when binding is off or the box is disabled, read-only or unedited,
		// but the flow below still runs.
		if(parentTask.executionControl.BindControls && ((Control) EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P).Enabled && !((TextBox) EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P).ReadOnly && EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P.IsUserModified) {
			string correctedValue = Common.FindRangedText(((Control) EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P).Text, parentTask.tableOpcje_raportow.WieleMPKNie.Tak_Nie_P_String, parentTask.tableOpcje_raportow.WieleMPKNie.range_Tak_Nie_P);
			// The field and the box get the same string, so they stay in step.
			parentTask.tableOpcje_raportow.WieleMPKNie.Tak_Nie_P_String = correctedValue;
			((Control) EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P).Text = correctedValue;
		}
		// Previous and current control are set before ExecuteFlow runs.
		parentTask.executionControl.PreviousControl = (Control) EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow((Control) parentTask, (Control) sender, ActiveControl);
	}
#endregion

}
}
