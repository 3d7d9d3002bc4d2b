namespace BribeVan_KASTRA
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using RalsaDex;
    
    /// <summary>
    /// Summary description for Online.
    /// </summary>
    public partial class Online : System.Windows.Forms.Form
    {
        private void Button__7_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button__7;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void Button__7_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxVE_S_Rodzaj_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
        {
            VE_S_Rodzaj.Tak_Nie_P = ((CheckBox)CheckBoxVE_S_Rodzaj_Tak_Nie_P).Checked;
        }
        private void Button__8_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void Button__8_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button__8;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void Button__8_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        private void Button__9_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void Button__9_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button__9;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void Button__9_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        private void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxVE_Naglowki_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
        {
            VE_Naglowki.Tak_Nie_P = ((CheckBox)CheckBoxVE_Naglowki_Tak_Nie_P).Checked;
        }
        private void Button__10_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void Button__10_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button__10;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void Button__10_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        private void Button__11_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void Button__11_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button__11;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void Button__11_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxVE_Rozchodowane_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void CheckBoxVE_Rozchodowane_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
        {
            VE_Rozchodowane.Tak_Nie_P = ((CheckBox)CheckBoxVE_Rozchodowane_Tak_Nie_P).Checked;
        }
        private void Button__12_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void Button__12_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button__12;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void Button__12_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        private void Button__13_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void Button__13_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button__13;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void Button__13_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
        {
            VE_Tylko_calk_umorz_.Tak_Nie_P = ((CheckBox)CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P).Checked;
        }
        private void Button__14_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void Button__14_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button__14;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void Button__14_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        private void Button__15_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void Button__15_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button__15;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void Button__15_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        private void CheckBoxVE_DoTekstu_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }
        private void CheckBoxVE_DoTekstu_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxVE_DoTekstu_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void CheckBoxVE_DoTekstu_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
        {
            VE_DoTekstu.Tak_Nie_P = ((CheckBox)CheckBoxVE_DoTekstu_Tak_Nie_P).Checked;
        }
        private void Button__16_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void Button__16_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button__16;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void Button__16_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        private void Button__17_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void Button__17_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button__17;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void Button__17_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        private void ButtonF7_Opcje_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void ButtonF7_Opcje_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = ButtonF7_Opcje;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void ButtonF7_Opcje_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction7);
            ProcessKeys(true);
        }
        private void Button__18_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void Button__18_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button__18;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void Button__18_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        private void Button__19_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void Button__19_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button__19;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void Button__19_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }
        private void ButtonO_K__Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void ButtonO_K__Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = ButtonO_K_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void ButtonO_K__Click(object sender, System.EventArgs e)
        {
            if (executionControl.CurrentControl != sender)
                return;
            Keyboard.KeyPut(EventDefs.EventUserAction20);
            ProcessKeys(true);
        }
        private void ButtonAnuluj_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        private void ButtonAnuluj_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = ButtonAnuluj;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        private void ButtonAnuluj_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction19);
            ProcessKeys(true);
        }
        private void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }
        private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
        {
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData))
                return base.ProcessCmdKey(ref msg, keyData);
            KMPRuntime.Lang.Keyboard.KeyPress(keyData);
            if (ProcessKeys(false))
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
