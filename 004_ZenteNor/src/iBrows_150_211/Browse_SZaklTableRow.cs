/*
 * Keeps a UserControl of editors in step with the fields of parentTask.tableAMSZakl and with the
 * task's execution flow. Each Enter handler stores its sender as the current control and clears
 * the status message when HasControlChanged reports a change. Each Validated handler runs in a
 * fixed order: it first copies a user-edited value into the matching table field, then records the
 * previous and current controls, then calls ExecuteFlow. All state is shared through
 * parentTask.executionControl, so the value has to be written before ExecuteFlow runs if the flow
 * is to read the edited value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.UI;


namespace ZenteNor.iBrows_150_211
{
    public partial class Browse_SZaklTableRow : UserControl
    {



        /// <summary>
        /// Handles the WZak09 editor after it passes validation. The bookkeeping and the
        /// ExecuteFlow call at the end run whether or not a value was written, so the flow runs
        /// every time this event fires.
        /// </summary>
        private void EdittableAMSZakl_WZak09_Validated(object sender, EventArgs e)
        {
            // The write-back needs four things: binding switched on, editor enabled, not
            // read-only, and IsUserModified true. Because && short-circuits, when BindControls is
            // false none of the editor's properties are read at all.
            if (parentTask.executionControl.BindControls && (EdittableAMSZakl_WZak09.Enabled) && (!EdittableAMSZakl_WZak09.ReadOnly) && EdittableAMSZakl_WZak09.IsUserModified)
            {
                // Value is assigned with no conversion in this handler, so the editor's Value type
                // must be assignable to the WZak09 field for this to compile.
                parentTask.tableAMSZakl.WZak09 = EdittableAMSZakl_WZak09.Value;
            };		
            // The editor being left is stored as PreviousControl before CurrentControl is
            // overwritten, so the execution control holds both the old and the new control when
            // the flow starts.
            parentTask.executionControl.PreviousControl = EdittableAMSZakl_WZak09;
            // This uses the row's ActiveControl, not sender, so CurrentControl names whatever this
            // UserControl reports as active when validation finishes, which may be a different
            // editor.
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // The third argument is the same ActiveControl just stored as CurrentControl. The cast
            // of sender throws InvalidCastException if this handler is ever attached to an event
            // whose sender is not a Control.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
            
        }







        /// <summary>
        /// Runs when the WZak10 editor receives focus. It updates the shared current control, then
        /// asks whether the control changed, and it touches the status message only when the answer
        /// is yes.
        /// </summary>
        private void EdittableAMSZakl_WZak10_Enter(object sender, EventArgs e)
        {
            // Unlike the Validated handlers, which name their editor directly, this one stores
            // sender. It must be a Control, or the cast throws.
            parentTask.executionControl.CurrentControl = (Control)sender;
            // The check runs after the assignment above, so it sees the new CurrentControl. When
            // it returns false, the existing status message stays on screen.
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }



        /// <summary>
        /// Validated handler for WZak10. Example: the user edits text in an enabled, writable
        /// WZak10 editor, so all four tests pass. WZak10 receives Value, PreviousControl becomes
        /// this editor, and ExecuteFlow runs with it as the source.
        /// </summary>
        private void EdittableAMSZakl_WZak10_Validated(object sender, EventArgs e)
        {
            // A read-only editor fails the third test, so nothing is written even when
            // IsUserModified is true.
            if (parentTask.executionControl.BindControls && (EdittableAMSZakl_WZak10.Enabled) && (!EdittableAMSZakl_WZak10.ReadOnly) && EdittableAMSZakl_WZak10.IsUserModified)
            {
                parentTask.tableAMSZakl.WZak10 = EdittableAMSZakl_WZak10.Value;
            };		
            parentTask.executionControl.PreviousControl = EdittableAMSZakl_WZak10;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // The flow runs after the table field already holds the new value, so any logic it
            // triggers sees the edited WZak10.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
            
        }







        /// <summary>
        /// Records the WZak11 editor as current on focus. The status message is cleared only when
        /// HasControlChanged returns true after that assignment.
        /// </summary>
        private void EdittableAMSZakl_WZak11_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }



        /// <summary>
        /// Writes WZak11 back only for a user edit in an enabled, writable editor while binding is
        /// on. The previous/current/flow steps follow unconditionally.
        /// </summary>
        private void EdittableAMSZakl_WZak11_Validated(object sender, EventArgs e)
        {
            // A disabled editor fails the second test. Its Value is then never read here, yet the
            // flow below still runs with this editor as PreviousControl.
            if (parentTask.executionControl.BindControls && (EdittableAMSZakl_WZak11.Enabled) && (!EdittableAMSZakl_WZak11.ReadOnly) && EdittableAMSZakl_WZak11.IsUserModified)
            {
                parentTask.tableAMSZakl.WZak11 = EdittableAMSZakl_WZak11.Value;
            };		
            parentTask.executionControl.PreviousControl = EdittableAMSZakl_WZak11;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
            
        }







        /// <summary>
        /// Focus entry for the WZak12 editor. The current control is set before the change test,
        /// because the test depends on that assignment.
        /// </summary>
        private void EdittableAMSZakl_WZak12_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }



        /// <summary>
        /// Validation of the WZak12 editor. The write to the table precedes the control
        /// bookkeeping, so the order of the three statements after the if block must be kept.
        /// </summary>
        private void EdittableAMSZakl_WZak12_Validated(object sender, EventArgs e)
        {
            // With BindControls false, for example while controls are not bound, WZak12 in the
            // table is left as it was, but the flow still runs below.
            if (parentTask.executionControl.BindControls && (EdittableAMSZakl_WZak12.Enabled) && (!EdittableAMSZakl_WZak12.ReadOnly) && EdittableAMSZakl_WZak12.IsUserModified)
            {
                parentTask.tableAMSZakl.WZak12 = EdittableAMSZakl_WZak12.Value;
            };		
            // PreviousControl names this editor even when no value was written, so the flow can
            // tell which editor was left in every case.
            parentTask.executionControl.PreviousControl = EdittableAMSZakl_WZak12;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
            
        }







        /// <summary>
        /// On entering the WSprz01 editor the shared CurrentControl is replaced by sender. If
        /// HasControlChanged then returns true, an empty status message is set.
        /// </summary>
        private void EdittableAMSZakl_WSprz01_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }



        /// <summary>
        /// Validated handler for WSprz01. It follows the same order as the WZak handlers: a guarded
        /// write into tableAMSZakl.WSprz01, then PreviousControl, CurrentControl and ExecuteFlow.
        /// </summary>
        private void EdittableAMSZakl_WSprz01_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && (EdittableAMSZakl_WSprz01.Enabled) && (!EdittableAMSZakl_WSprz01.ReadOnly) && EdittableAMSZakl_WSprz01.IsUserModified)
            {
                // Only this line changes table data. Everything after it touches only the
                // execution control's state or starts the flow.
                parentTask.tableAMSZakl.WSprz01 = EdittableAMSZakl_WSprz01.Value;
            };		
            parentTask.executionControl.PreviousControl = EdittableAMSZakl_WSprz01;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
            
        }







        /// <summary>
        /// Focus handler for WSprz02. Both steps go through the same parentTask.executionControl
        /// used by every other editor in this control.
        /// </summary>
        private void EdittableAMSZakl_WSprz02_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }



        /// <summary>
        /// Copies a user edit from the WSprz02 editor into the table field, then hands control to
        /// ExecuteFlow.
        /// </summary>
        private void EdittableAMSZakl_WSprz02_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && (EdittableAMSZakl_WSprz02.Enabled) && (!EdittableAMSZakl_WSprz02.ReadOnly) && EdittableAMSZakl_WSprz02.IsUserModified)
            {
                parentTask.tableAMSZakl.WSprz02 = EdittableAMSZakl_WSprz02.Value;
            };		
            // The two assignments here have to happen before ExecuteFlow, since the flow is given
            // the task object that carries them.
            parentTask.executionControl.PreviousControl = EdittableAMSZakl_WSprz02;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
            
        }







        /// <summary>
        /// Stores the WSprz03 editor as current when it gains focus, and clears the status message
        /// on a reported change.
        /// </summary>
        private void EdittableAMSZakl_WSprz03_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }



        /// <summary>
        /// Validated handler for WSprz03. IsUserModified is the last test, so it is read only after
        /// binding, enabled and writable have all passed.
        /// </summary>
        private void EdittableAMSZakl_WSprz03_Validated(object sender, EventArgs e)
        {
            // Example: binding is on, the editor is enabled, ReadOnly is true. The third test
            // fails, WSprz03 keeps its old value, and control goes straight to the bookkeeping
            // lines.
            if (parentTask.executionControl.BindControls && (EdittableAMSZakl_WSprz03.Enabled) && (!EdittableAMSZakl_WSprz03.ReadOnly) && EdittableAMSZakl_WSprz03.IsUserModified)
            {
                parentTask.tableAMSZakl.WSprz03 = EdittableAMSZakl_WSprz03.Value;
            };		
            parentTask.executionControl.PreviousControl = EdittableAMSZakl_WSprz03;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
            
        }







        /// <summary>
        /// Focus entry for WSprz04. When HasControlChanged returns false, the status area is left
        /// as it was.
        /// </summary>
        private void EdittableAMSZakl_WSprz04_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }



        /// <summary>
        /// Writes a user-changed WSprz04 value into the table while binding is on, then records the
        /// focus move and runs the flow.
        /// </summary>
        private void EdittableAMSZakl_WSprz04_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && (EdittableAMSZakl_WSprz04.Enabled) && (!EdittableAMSZakl_WSprz04.ReadOnly) && EdittableAMSZakl_WSprz04.IsUserModified)
            {
                parentTask.tableAMSZakl.WSprz04 = EdittableAMSZakl_WSprz04.Value;
            };		
            // Assigning this editor, rather than sender, means PreviousControl is always the
            // WSprz04 editor for this handler.
            parentTask.executionControl.PreviousControl = EdittableAMSZakl_WSprz04;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
            
        }







        /// <summary>
        /// Records the WSprz05 editor as the current control on Enter, before the change check.
        /// </summary>
        private void EdittableAMSZakl_WSprz05_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }



        /// <summary>
        /// WSprz05 after validation: a guarded write into the table field, then the focus
        /// bookkeeping and the flow call, in that order.
        /// </summary>
        private void EdittableAMSZakl_WSprz05_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && (EdittableAMSZakl_WSprz05.Enabled) && (!EdittableAMSZakl_WSprz05.ReadOnly) && EdittableAMSZakl_WSprz05.IsUserModified)
            {
                parentTask.tableAMSZakl.WSprz05 = EdittableAMSZakl_WSprz05.Value;
            };		
            parentTask.executionControl.PreviousControl = EdittableAMSZakl_WSprz05;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // The ActiveControl read here is read again after the assignment above, so both uses
            // see the same value unless it changes in between.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
            
        }







        /// <summary>
        /// Focus entry for WSprz06. The sender becomes the current control, and the status message
        /// is cleared if the control changed.
        /// </summary>
        private void EdittableAMSZakl_WSprz06_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }



        /// <summary>
        /// Validated handler for WSprz06. The value is written only when all four guard conditions
        /// hold; the flow runs in every case.
        /// </summary>
        private void EdittableAMSZakl_WSprz06_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && (EdittableAMSZakl_WSprz06.Enabled) && (!EdittableAMSZakl_WSprz06.ReadOnly) && EdittableAMSZakl_WSprz06.IsUserModified)
            {
                parentTask.tableAMSZakl.WSprz06 = EdittableAMSZakl_WSprz06.Value;
            };		
            parentTask.executionControl.PreviousControl = EdittableAMSZakl_WSprz06;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
            
        }







        /// <summary>
        /// Makes the WSprz07 editor the current control once it receives focus, then clears the
        /// status message on a change.
        /// </summary>
        private void EdittableAMSZakl_WSprz07_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }



        /// <summary>
        /// After WSprz07 validates, an edited value is pushed into the table before the flow is run
        /// with this editor as its source.
        /// </summary>
        private void EdittableAMSZakl_WSprz07_Validated(object sender, EventArgs e)
        {
            // If IsUserModified is false, for example when the user tabs through without typing,
            // nothing is written and the flow still runs.
            if (parentTask.executionControl.BindControls && (EdittableAMSZakl_WSprz07.Enabled) && (!EdittableAMSZakl_WSprz07.ReadOnly) && EdittableAMSZakl_WSprz07.IsUserModified)
            {
                parentTask.tableAMSZakl.WSprz07 = EdittableAMSZakl_WSprz07.Value;
            };		
            parentTask.executionControl.PreviousControl = EdittableAMSZakl_WSprz07;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
            
        }







        /// <summary>
        /// Focus entry for WSprz08. The status message is set only inside the if, so it is touched
        /// at most once per Enter.
        /// </summary>
        private void EdittableAMSZakl_WSprz08_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }



        /// <summary>
        /// WSprz08 validation: a guarded copy into tableAMSZakl.WSprz08, followed by the
        /// previous/current control update and ExecuteFlow.
        /// </summary>
        private void EdittableAMSZakl_WSprz08_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && (EdittableAMSZakl_WSprz08.Enabled) && (!EdittableAMSZakl_WSprz08.ReadOnly) && EdittableAMSZakl_WSprz08.IsUserModified)
            {
                parentTask.tableAMSZakl.WSprz08 = EdittableAMSZakl_WSprz08.Value;
            };		
            parentTask.executionControl.PreviousControl = EdittableAMSZakl_WSprz08;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
            
        }







        /// <summary>
        /// Stores the WSprz09 editor as the current control on Enter and clears the status message
        /// when a change is reported.
        /// </summary>
        private void EdittableAMSZakl_WSprz09_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }



        /// <summary>
        /// Validated handler for WSprz09. Moving this write after ExecuteFlow would let the flow
        /// see the field's old value.
        /// </summary>
        private void EdittableAMSZakl_WSprz09_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && (EdittableAMSZakl_WSprz09.Enabled) && (!EdittableAMSZakl_WSprz09.ReadOnly) && EdittableAMSZakl_WSprz09.IsUserModified)
            {
                parentTask.tableAMSZakl.WSprz09 = EdittableAMSZakl_WSprz09.Value;
            };		
            parentTask.executionControl.PreviousControl = EdittableAMSZakl_WSprz09;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
            
        }







        /// <summary>
        /// Focus handler for WSprz10. It sets the current control, then calls the change check and
        /// possibly the status update.
        /// </summary>
        private void EdittableAMSZakl_WSprz10_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }



        /// <summary>
        /// Copies the user's WSprz10 edit into the table when binding is on and the editor is
        /// enabled and writable, then runs the flow.
        /// </summary>
        private void EdittableAMSZakl_WSprz10_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && (EdittableAMSZakl_WSprz10.Enabled) && (!EdittableAMSZakl_WSprz10.ReadOnly) && EdittableAMSZakl_WSprz10.IsUserModified)
            {
                parentTask.tableAMSZakl.WSprz10 = EdittableAMSZakl_WSprz10.Value;
            };		
            parentTask.executionControl.PreviousControl = EdittableAMSZakl_WSprz10;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // ExecuteFlow receives the task, this editor as source, and the active control as
            // target, matching the PreviousControl and CurrentControl just stored.
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
            
        }







        /// <summary>
        /// Records the WSprz11 editor as current when it gains focus. The status message is cleared
        /// only on a reported change.
        /// </summary>
        private void EdittableAMSZakl_WSprz11_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }



        /// <summary>
        /// Validated handler for WSprz11. It follows the same guard, write, bookkeeping and flow
        /// order as its neighbours.
        /// </summary>
        private void EdittableAMSZakl_WSprz11_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && (EdittableAMSZakl_WSprz11.Enabled) && (!EdittableAMSZakl_WSprz11.ReadOnly) && EdittableAMSZakl_WSprz11.IsUserModified)
            {
                parentTask.tableAMSZakl.WSprz11 = EdittableAMSZakl_WSprz11.Value;
            };		
            parentTask.executionControl.PreviousControl = EdittableAMSZakl_WSprz11;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
            
        }







        /// <summary>
        /// Focus entry for WSprz12, the last of the WSprz editors handled here.
        /// </summary>
        private void EdittableAMSZakl_WSprz12_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }



        /// <summary>
        /// Pushes a user edit of WSprz12 into the table and then runs the flow with the updated
        /// control pair.
        /// </summary>
        private void EdittableAMSZakl_WSprz12_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && (EdittableAMSZakl_WSprz12.Enabled) && (!EdittableAMSZakl_WSprz12.ReadOnly) && EdittableAMSZakl_WSprz12.IsUserModified)
            {
                parentTask.tableAMSZakl.WSprz12 = EdittableAMSZakl_WSprz12.Value;
            };		
            parentTask.executionControl.PreviousControl = EdittableAMSZakl_WSprz12;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
            
        }







        /// <summary>
        /// Focus handler for the first WZuz editor. It updates CurrentControl and clears the status
        /// message on change.
        /// </summary>
        private void EdittableAMSZakl_WZuz01_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }



        /// <summary>
        /// Validated handler for WZuz01. The write goes to tableAMSZakl.WZuz01 only when the four
        /// guard tests pass.
        /// </summary>
        private void EdittableAMSZakl_WZuz01_Validated(object sender, EventArgs e)
        {
            // The tests run left to right, and the first false one ends the check. For a disabled
            // editor, ReadOnly and IsUserModified are never read.
            if (parentTask.executionControl.BindControls && (EdittableAMSZakl_WZuz01.Enabled) && (!EdittableAMSZakl_WZuz01.ReadOnly) && EdittableAMSZakl_WZuz01.IsUserModified)
            {
                parentTask.tableAMSZakl.WZuz01 = EdittableAMSZakl_WZuz01.Value;
            };		
            parentTask.executionControl.PreviousControl = EdittableAMSZakl_WZuz01;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
            
        }







        /// <summary>
        /// Stores the WZuz02 editor as the current control on Enter, then clears the status message
        /// if HasControlChanged is true.
        /// </summary>
        private void EdittableAMSZakl_WZuz02_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }



        /// <summary>
        /// Writes a user-changed WZuz02 value back, then records the focus move and starts the
        /// flow.
        /// </summary>
        private void EdittableAMSZakl_WZuz02_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && (EdittableAMSZakl_WZuz02.Enabled) && (!EdittableAMSZakl_WZuz02.ReadOnly) && EdittableAMSZakl_WZuz02.IsUserModified)
            {
                parentTask.tableAMSZakl.WZuz02 = EdittableAMSZakl_WZuz02.Value;
            };		
            parentTask.executionControl.PreviousControl = EdittableAMSZakl_WZuz02;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
            
        }







        /// <summary>
        /// Focus entry for WZuz03. It shares the execution control state with every other handler
        /// here.
        /// </summary>
        private void EdittableAMSZakl_WZuz03_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }



        /// <summary>
        /// Validated handler for WZuz03. Bookkeeping and ExecuteFlow run even when the guard skips
        /// the write.
        /// </summary>
        private void EdittableAMSZakl_WZuz03_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && (EdittableAMSZakl_WZuz03.Enabled) && (!EdittableAMSZakl_WZuz03.ReadOnly) && EdittableAMSZakl_WZuz03.IsUserModified)
            {
                parentTask.tableAMSZakl.WZuz03 = EdittableAMSZakl_WZuz03.Value;
            };		
            parentTask.executionControl.PreviousControl = EdittableAMSZakl_WZuz03;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
            
        }







        /// <summary>
        /// Sets the WZuz04 editor as current when it is entered, and clears the status message on a
        /// reported change.
        /// </summary>
        private void EdittableAMSZakl_WZuz04_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }



        /// <summary>
        /// Copies an edited WZuz04 value into the table, then updates the previous and current
        /// controls before running the flow.
        /// </summary>
        private void EdittableAMSZakl_WZuz04_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && (EdittableAMSZakl_WZuz04.Enabled) && (!EdittableAMSZakl_WZuz04.ReadOnly) && EdittableAMSZakl_WZuz04.IsUserModified)
            {
                parentTask.tableAMSZakl.WZuz04 = EdittableAMSZakl_WZuz04.Value;
            };		
            parentTask.executionControl.PreviousControl = EdittableAMSZakl_WZuz04;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
            
        }







        /// <summary>
        /// Focus handler for WZuz05. The change check comes after the current-control assignment.
        /// </summary>
        private void EdittableAMSZakl_WZuz05_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }



        /// <summary>
        /// WZuz05 validation: the usual guarded write, then focus bookkeeping and the flow call.
        /// </summary>
        private void EdittableAMSZakl_WZuz05_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && (EdittableAMSZakl_WZuz05.Enabled) && (!EdittableAMSZakl_WZuz05.ReadOnly) && EdittableAMSZakl_WZuz05.IsUserModified)
            {
                parentTask.tableAMSZakl.WZuz05 = EdittableAMSZakl_WZuz05.Value;
            };		
            parentTask.executionControl.PreviousControl = EdittableAMSZakl_WZuz05;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
            
        }







        /// <summary>
        /// Records the WZuz06 editor as the current control on Enter, and clears the status message
        /// if the control changed.
        /// </summary>
        private void EdittableAMSZakl_WZuz06_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }



        /// <summary>
        /// Validated handler for WZuz06. The table field is written only for a user edit in an
        /// enabled, writable, bound editor.
        /// </summary>
        private void EdittableAMSZakl_WZuz06_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && (EdittableAMSZakl_WZuz06.Enabled) && (!EdittableAMSZakl_WZuz06.ReadOnly) && EdittableAMSZakl_WZuz06.IsUserModified)
            {
                parentTask.tableAMSZakl.WZuz06 = EdittableAMSZakl_WZuz06.Value;
            };		
            parentTask.executionControl.PreviousControl = EdittableAMSZakl_WZuz06;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
            
        }







        /// <summary>
        /// Focus entry for WZuz07. It updates CurrentControl and may clear the status message.
        /// </summary>
        private void EdittableAMSZakl_WZuz07_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }



        /// <summary>
        /// After WZuz07 validates, the edited value goes into the table first, so the flow
        /// triggered afterwards reads it.
        /// </summary>
        private void EdittableAMSZakl_WZuz07_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && (EdittableAMSZakl_WZuz07.Enabled) && (!EdittableAMSZakl_WZuz07.ReadOnly) && EdittableAMSZakl_WZuz07.IsUserModified)
            {
                parentTask.tableAMSZakl.WZuz07 = EdittableAMSZakl_WZuz07.Value;
            };		
            parentTask.executionControl.PreviousControl = EdittableAMSZakl_WZuz07;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
            
        }







        /// <summary>
        /// Stores the WZuz08 editor as current on focus, then clears the status message if
        /// HasControlChanged reports a change.
        /// </summary>
        private void EdittableAMSZakl_WZuz08_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }



        /// <summary>
        /// Validated handler for WZuz08. It runs the same guarded write, control bookkeeping and
        /// ExecuteFlow sequence.
        /// </summary>
        private void EdittableAMSZakl_WZuz08_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && (EdittableAMSZakl_WZuz08.Enabled) && (!EdittableAMSZakl_WZuz08.ReadOnly) && EdittableAMSZakl_WZuz08.IsUserModified)
            {
                parentTask.tableAMSZakl.WZuz08 = EdittableAMSZakl_WZuz08.Value;
            };		
            parentTask.executionControl.PreviousControl = EdittableAMSZakl_WZuz08;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
            
        }







        /// <summary>
        /// Focus entry for WZuz09. The sender becomes CurrentControl before the change test.
        /// </summary>
        private void EdittableAMSZakl_WZuz09_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }



        /// <summary>
        /// Writes a user edit of WZuz09 into the table while binding is on, then records the focus
        /// move and runs the flow.
        /// </summary>
        private void EdittableAMSZakl_WZuz09_Validated(object sender, EventArgs e)
        {
            if (parentTask.executionControl.BindControls && (EdittableAMSZakl_WZuz09.Enabled) && (!EdittableAMSZakl_WZuz09.ReadOnly) && EdittableAMSZakl_WZuz09.IsUserModified)
            {
                parentTask.tableAMSZakl.WZuz09 = EdittableAMSZakl_WZuz09.Value;
            };		
            parentTask.executionControl.PreviousControl = EdittableAMSZakl_WZuz09;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
            
        }







        /// <summary>
        /// Focus handler for the WZuz10 editor. Like every Enter handler here, it casts sender to
        /// Control, which throws if sender is of another type.
        /// </summary>
        private void EdittableAMSZakl_WZuz10_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

    }
}
