/*
 * Runs a small borderless form that loads data rows in a record loop and turns keystrokes into
 * runtime events. InitializeForm puts the form's execution control on the form stack and loads
 * rows one by one. For each row it runs the initialize, content and finalize steps, then writes
 * the main table and linked tables according to create, update or delete mode. When the rows run
 * out it terminates and generates any pending printout. Keys arrive through ProcessCmdKey or the
 * KeyDown handler and are queued in the runtime Keyboard buffer. ProcessKeys drains that buffer,
 * offering each key to two subtasks, then the main program, then the form's own event checks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.DrukujDokument
{
    public partial class Dokument : Form
    {
        // ProcessKeys
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // DisableKeys is set inside the try, and the finally clears it on every later exit,
            // including the empty-buffer return and the next-field return.
            try
            {
                // The subtasks get a chance at the keys before this form checks whether it accepts
                // keys at all.
                if (this.TaskRozdzielnik != null)
                {
                    this.TaskRozdzielnik.ProcessKeys(sendKeyBack);
                }
                if (this.TaskLicz_ile_mies != null)
                {
                    this.TaskLicz_ile_mies.ProcessKeys(sendKeyBack);
                }
                // When the execution control refuses keys, judged against recordInitControl, the
                // whole keyboard buffer is cleared rather than left pending, and the key counts as
                // unhandled.
                if (this.executionControl.CanAcceptKeys(this, this.recordInitControl) == false)
                {
                    Keyboard.KeyClear();
                    return false;
                }
                // disable further key handling
                this.executionControl.DisableKeys = true;

                // Peeking first lets an empty buffer end the call without removing anything; this
                // check is also what ends the recursive drain at the bottom.
                string command = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(command)) return false;
                // From here the key has been taken out of the buffer, so this chain sees it once.
                command = Keyboard.PoolKeyBuffer();
                // processed by user code in the main program
                if (Main_Program.Main_Program.This.ProcessKeys(command, this))
                {
                    command = null;            // command processed - reset key            
                }

                // These are independent if statements, not an else chain; each handled branch
                // nulls command so nothing is passed on as an unprocessed key.
                if (Keyboard.IsEventKey(command, EventDefs.EventClose))
                {
                    this.Terminate();
                    command = null;            // command processed - reset key            
                }
                if (Keyboard.IsEventKey(command, EventDefs.EventCancel))
                {
                    // Cancel reinitializes the database and reloads row 0; if no first row loads,
                    // the form terminates instead of rebinding. ViewRefresh below repeats the same
                    // sequence.
                    this.InitDatabase();
                    if (this.RowLoadData(0))
                    {
                        this.BindControls();
                    }
                    else
                    {
                        this.Terminate();
                    }
                    command = null;            // command processed - reset key            
                }
                if (Keyboard.IsEventKey(command, EventDefs.EventExit))
                {
                    this.Terminate();
                    command = null;            // command processed - reset key            
                }
                if (Keyboard.IsEventKey(command, EventDefs.EventViewRefresh))
                {
                    this.InitDatabase();
                    if (this.RowLoadData(0))
                    {
                        this.BindControls();
                    }
                    else
                    {
                        this.Terminate();
                    }
                    command = null;            // command processed - reset key            
                }
                if (Keyboard.IsEventKey(command, EventDefs.EventPreviousField))
                {
                    // Shift+Tab is sent only when the focused control does not take the key
                    // itself.
                    if (!Keyboard.AcceptsKey(command, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    command = null;            // command processed - reset key            
                }
                if (Keyboard.IsEventKey(command, EventDefs.EventNextField))
                {
                    // The method returns true only if the active control ignores the key, focus
                    // actually moved, and the caller did not ask for keys back. For example,
                    // ProcessCmdKey passes false, so a successful move tells Windows the key was
                    // handled. That return skips the recursive drain, leaving further buffered
                    // keys queued.
                    if (!Keyboard.AcceptsKey(command, this.ActiveControl) &&
                        this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
                    {
                        return true;
                    }
                    command = null;            // command processed - reset key            
                }
                // HandleGlobalEvents
                command = GlobalEventHandler.HandleGlobalEvents(command);

                // send reminder of key not processed
                if (sendKeyBack && command != null)
                {
                    // Only a key no handler consumed is pushed back, and only when the caller
                    // asked for it.
                    Keyboard.SendKeys(command);
                }
            }
            finally { this.executionControl.DisableKeys = false;}
            // This runs after DisableKeys is cleared and takes the next key from the buffer. It
            // repeats until the buffer is empty, the form refuses keys, or the next-field branch
            // returns true. This path always returns false, even when a key was handled.
            this.ProcessKeys(sendKeyBack);
            return false;
        }

        // InitializeForm
        private void InitializeForm()
        {
            // The execution control stays on the form stack for the whole row loop and is removed
            // only after Terminate.
            FormStack.Stack.Add(this.executionControl);
            this.InitDatabase();
            // The loop ends when RowLoadData returns false; with no rows the body never runs and
            // the form goes straight to termination.
            for (int _rowCounter = 0; this.RowLoadData(_rowCounter); _rowCounter++)
            {
                this.RowInitialize();
                this.RowContent();
                this.RowFinalize();
                // Only the main table switches operation by mode (Insert, Update, Delete); the
                // linked tables and the view always get Update. The mode checks are separate ifs,
                // so every block whose flag is set runs.
                if (this.executionControl.IsCreateMode)
                {
                    this.tableAMDokOper.Insert();
                    this.tableAMNKaSTraLink66.Update();
                    this.tableKaOpisLink87.Update();
                    this.tableAMSlDokLink102.Update();
                    this.viewMagicAdmParamLink109.Update();
                    this.tableAMSlDostLink118.Update();
                    this.tableAMSZaklLink128.Update();
                    this.tableAMStanKoszLink134.Update();
                    this.tableAMSMOdLink141.Update();
                    this.tableAMSZaklLink149.Update();
                    this.tableAMStanKoszLink155.Update();
                    this.tableAMSMOdLink162.Update();
                    this.tableINFODOKLink173.Update();
                    this.tableAMRodzDzLink206.Update();
                }
                if (this.executionControl.IsUpdateMode)
                {
                    this.tableAMDokOper.Update();
                    this.tableAMNKaSTraLink66.Update();
                    this.tableKaOpisLink87.Update();
                    this.tableAMSlDokLink102.Update();
                    this.viewMagicAdmParamLink109.Update();
                    this.tableAMSlDostLink118.Update();
                    this.tableAMSZaklLink128.Update();
                    this.tableAMStanKoszLink134.Update();
                    this.tableAMSMOdLink141.Update();
                    this.tableAMSZaklLink149.Update();
                    this.tableAMStanKoszLink155.Update();
                    this.tableAMSMOdLink162.Update();
                    this.tableINFODOKLink173.Update();
                    this.tableAMRodzDzLink206.Update();
                }
                if (this.executionControl.IsDeleteMode)
                {
                    this.tableAMDokOper.Delete();
                    this.tableAMNKaSTraLink66.Update();
                    this.tableKaOpisLink87.Update();
                    this.tableAMSlDokLink102.Update();
                    this.viewMagicAdmParamLink109.Update();
                    this.tableAMSlDostLink118.Update();
                    this.tableAMSZaklLink128.Update();
                    this.tableAMStanKoszLink134.Update();
                    this.tableAMSMOdLink141.Update();
                    this.tableAMSZaklLink149.Update();
                    this.tableAMStanKoszLink155.Update();
                    this.tableAMSMOdLink162.Update();
                    this.tableINFODOKLink173.Update();
                    this.tableAMRodzDzLink206.Update();
                }
                // Runs once per loaded row, after that row's writes.
                this.executionControl.ApplicationEvents();
            }
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);

            // The printout is generated after the form leaves the stack, then the reference is
            // dropped so a later run cannot generate it again.
            if (this.IOWydruk != null) { this.IOWydruk.Generate();}
            this.IOWydruk = null;
            this.executionControl.IsActive = false;
        }

        // Dokument_Shown
        private void Dokument_Shown(object sender, EventArgs e)
        {}

        // PerformGUI
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            // The recursive call passes tab index 0, which cannot equal 213, so it only returns
            // true. Focus then moves to the next control starting from the form itself with
            // wrapping on. Every call returns true.
            if (tabIndex == this.recordFinalizeControl.TabIndex)
            {
                this.PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        // Dokument_KeyDown
        private void Dokument_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys from this handler are queued and drained with sendKeyBack false, so unhandled
            // keys are not resent.
            Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }

        // BindControls
        public virtual void BindControls(object sender, EventArgs e)
        {
            this.BindControls();
        }
        private void BindControls()
        {
            // Binding is skipped when there is no execution control or its BindControls flag is
            // off.
            if (this.executionControl == null || this.executionControl.BindControls == false) return;
            Runtime.UpdateActiveControl(this);
        }

        // recordInitControl_Validated
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            // The flow runs only when the validated control differs from the last one, so
            // validating the same sender again does nothing.
            if (this.executionControl.PreviousControl != sender)
            {
                this.executionControl.PreviousControl = (Control)sender;
                this.executionControl.CurrentControl = this.ActiveControl;
                this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
            }
        }

        // recordFinalizeControl_Enter
        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {}

        // ProcessCmdKey
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys flagged to be ignored bypass the runtime buffer and get default Windows
            // handling.
            if (Keyboard.IgnoreNextKey(keyData))
            {                             // ignore
                return base.ProcessCmdKey(ref msg, keyData);
            }
            Keyboard.KeyPress(keyData);
            // ProcessKeys returns true only from its next-field branch; otherwise the base
            // handling still runs and the focused control also sees the key.
            if (this.ProcessKeys(false))
            {
                return true;              // signal Windows that key was processed
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        #region Windows Form Designer
        // This method is required to support the Windows.Forms Designer.
        // Do not modify its contents with the code editor.
        //////////////////////////////////////////////////////////////////

        // Dispose
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal, not from the finalizer
            // path.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // InitializeComponent
        private void InitializeComponent()
        {
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            //
            // recordFinalizeControl
            //
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 213;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            //
            // recordInitControl
            //
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            //
            // Dokument
            //
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(185, 13);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(200, 299);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(185, 13);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Dokument";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Dokument";
            this.Activated += new System.EventHandler(this.Dokument_Activated);
            this.Click += new System.EventHandler(this.Dokument_Click);
            this.Shown += new System.EventHandler(this.Dokument_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion // Windows Form Designer generated code
    }
}
