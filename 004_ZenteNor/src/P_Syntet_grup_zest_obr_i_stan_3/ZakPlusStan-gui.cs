/*
 * Event handlers of the ZakPlusStan form that keep two numeric edits in step with the
 * Zakl.SY_zakladu_Z and StanKosz.Konto_anal_ fields of tableROB_Ster_Zbiorowki. BindControls
 * copies table values into the edits while binding is on. Each edit's Enter handler records it as
 * the current control, and its Validated handler writes a user-edited value back and passes
 * control to executionControl.ExecuteFlow. Keys reach ProcessKeys both from KeyDown, through
 * Keyboard.KeyPut, and from ProcessCmdKey, through Keyboard.KeyPress.
 */
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.Windows.Forms;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
    public partial class ZakPlusStan : Form
    {
        /// <summary>
        /// When the tab index is that of recordFinalizeControl, focus moves to the next control in
        /// tab order, wrapping at the end. Any other index changes nothing, and the method returns
        /// true in every case.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == this.recordFinalizeControl.TabIndex)
            {
                this.PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            return true;
        }
        private void ZakPlusStan_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }
        public virtual void BindControls(object sender, EventArgs e)
        {
            this.BindControls();
        }
        private void BindControls()
        {
            // Without an executionControl, or with binding off, nothing is copied and the edits
            // keep whatever they show.
            if (this.executionControl == null || !this.executionControl.BindControls)
            {
                return;
            }
            this.ControlBox = false;
            // In select mode both edits are read-only, so their Validated handlers never write to
            // the table.
            this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.ReadOnly = this.executionControl.IsSelectMode;
            decimal EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z_value = this.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z;
            this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.SetValueIfDifferent(EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z_value);
            this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.ReadOnly = this.executionControl.IsSelectMode;
            decimal EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal__value = this.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_;
            this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.SetValueIfDifferent(EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal__value);
            Runtime.UpdateActiveControl(this);
        }
        private void EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z_Validated(object sender, EventArgs e)
        {
            // All four conditions must hold. An edit the user left untouched, or one made
            // read-only in select mode, leaves the table value as it was.
            if (this.executionControl.BindControls &&
                this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.Enabled &&
                !this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.ReadOnly &&
                this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.IsUserModified)
            {
                // The decimal value is cast to int, which truncates toward zero (12.7 stores 12)
                // and throws OverflowException outside the int range.
                this.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z = (int) this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.Value;
            }
            // The flow step runs whether or not a value was written, with sender as the control
            // being left and ActiveControl as the one being entered.
            this.executionControl.PreviousControl = this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal__Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal__Validated(object sender, EventArgs e)
        {
            if (this.executionControl.BindControls &&
                this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.Enabled &&
                !this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.ReadOnly &&
                this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.IsUserModified)
            {
                // Same truncating int cast as for the plant code; a value such as 401.9 is stored
                // as 401.
                this.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_ = (int) this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.Value;
            }
            this.executionControl.PreviousControl = this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            // Comparing against PreviousControl keeps a repeated validation of this control from
            // running the flow a second time.
            if (this.executionControl.PreviousControl != sender)
            {
                this.executionControl.PreviousControl = (Control)sender;
                this.executionControl.CurrentControl = this.ActiveControl;
                this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
            }
        }
        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // A key marked to be ignored goes straight to the default handling without reaching
            // ProcessKeys.
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            Keyboard.KeyPress(keyData);
            // Returning true tells Windows Forms the key is handled and stops further processing;
            // otherwise the base class handles it.
            if (this.ProcessKeys(false))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
