/*
 * When the DzEkspl editor loses focus after validation, it may copy the edited value into the
 * parent task's record, then records the focus change and runs the task's execution flow.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
namespace ZenteNor.iBrows_150_211
{
    public partial class Browse_Kastra_KOPTableRow : UserControl
    {
        private void EdittableKastra_KOP_DzEkspl_Validated(System.Object sender, System.EventArgs e)
        {
            // The record is updated only when binding is on and the editor is enabled, writable
            // and changed by the user; otherwise the stored value stays unchanged.
            if (parentTask.executionControl.BindControls && EdittableKastra_KOP_DzEkspl.Enabled && !EdittableKastra_KOP_DzEkspl.ReadOnly && EdittableKastra_KOP_DzEkspl.IsUserModified)
            {
                parentTask.tableKastra_KOP.DzEkspl = EdittableKastra_KOP_DzEkspl.Value;
            }
            
            // This focus bookkeeping and flow run happen on every validation, whether or not the
            // value was written back.
            parentTask.executionControl.PreviousControl = EdittableKastra_KOP_DzEkspl;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
        }
    }
}
