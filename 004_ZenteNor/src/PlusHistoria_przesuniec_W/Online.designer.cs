namespace ZenteNor.PlusHistoria_przesuniec_W
{
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using KMPRuntime;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using KMPRuntime.Flow;

    public partial class Online : System.Windows.Forms.Form
    {
        // EXECUTED ON CheckBoxVE_Naglowki_Tak_Nie_P CheckedChanged

        private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
        {
            VE_Naglowki.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_Naglowki_Tak_Nie_P).Checked;
        }

        // EXECUTED ON Button__4 Enter

        private void Button__4_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // EXECUTED ON Button__4 Validated

        private void Button__4_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = (System.Windows.Forms.Control) Button__4;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        // EXECUTED ON Button__4 Click

        private void Button__4_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        // EXECUTED ON Button__5 Enter

        private void Button__5_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // EXECUTED ON Button__5 Validated

        private void Button__5_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = (System.Windows.Forms.Control) Button__5;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        // EXECUTED ON Button__5 Click

        private void Button__5_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        // EXECUTED ON CheckBoxVE_Rozchodowane_Tak_Nie_P Enter

        private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }

        // EXECUTED ON CheckBoxVE_Rozchodowane_Tak_Nie_P Validated

        private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = (System.Windows.Forms.Control) CheckBoxVE_Rozchodowane_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        // EXECUTED ON CheckBoxVE_Rozchodowane_Tak_Nie_P CheckedChanged

        private void CheckBoxVE_Rozchodowane_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
        {
            VE_Rozchodowane.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_Rozchodowane_Tak_Nie_P).Checked;
        }

        // EXECUTED ON Button__6 Enter

        private void Button__6_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // EXECUTED ON Button__6 Validated

        private void Button__6_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = (System.Windows.Forms.Control) Button__6;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        // EXECUTED ON Button__6 Click

        private void Button__6_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        // EXECUTED ON Button__7 Enter

        private void Button__7_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // EXECUTED ON Button__7 Validated

        private void Button__7_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = (System.Windows.Forms.Control) Button__7;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        // EXECUTED ON Button__7 Click

        private void Button__7_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        // EXECUTED ON CheckBoxv_dod_cechy_Tak_Nie_P Enter

        private void CheckBoxv_dod_cechy_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // EXECUTED ON CheckBoxv_dod_cechy_Tak_Nie_P Validated

        private void CheckBoxv_dod_cechy_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = (System.Windows.Forms.Control) CheckBoxv_dod_cechy_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        // EXECUTED ON CheckBoxv_dod_cechy_Tak_Nie_P CheckedChanged

        private void CheckBoxv_dod_cechy_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
        {
            v_dod_cechy.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxv_dod_cechy_Tak_Nie_P).Checked;
        }

        // EXECUTED ON Button__8 Enter

        private void Button__8_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // EXECUTED ON Button__8 Validated

        private void Button__8_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = (System.Windows.Forms.Control) Button__8;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        // EXECUTED ON Button__8 Click

        private void Button__8_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        // EXECUTED ON Button__9 Enter

        private void Button__9_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // EXECUTED ON Button__9 Validated

        private void Button__9_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = (System.Windows.Forms.Control) Button__9;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        // EXECUTED ON Button__9 Click

        private void Button__9_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        // EXECUTED ON Button__10 Enter

        private void Button__10_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // EXECUTED ON Button__10 Validated

        private void Button__10_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = (System.Windows.Forms.Control) Button__10;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        // EXECUTED ON Button__10 Click

        private void Button__10_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        // EXECUTED ON Button__11 Enter

        private void Button__11_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // EXECUTED ON Button__11 Validated

        private void Button__11_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = (System.Windows.Forms.Control) Button__11;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        // EXECUTED ON Button__11 Click

        private void Button__11_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        // EXECUTED ON ButtonF7_Opcje Enter

        private void ButtonF7_Opcje_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // EXECUTED ON ButtonF7_Opcje Validated

        private void ButtonF7_Opcje_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = (System.Windows.Forms.Control) ButtonF7_Opcje;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        // EXECUTED ON ButtonF7_Opcje Click

        private void ButtonF7_Opcje_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction7);
            ProcessKeys(true);
        }

        // EXECUTED ON Button__12 Enter

        private void Button__12_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // EXECUTED ON Button__12 Validated

        private void Button__12_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = (System.Windows.Forms.Control) Button__12;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        // EXECUTED ON Button__12 Click

        private void Button__12_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        // EXECUTED ON Button__13 Enter

        private void Button__13_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // EXECUTED ON Button__13 Validated

        private void Button__13_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = (System.Windows.Forms.Control) Button__13;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        // EXECUTED ON Button__13 Click

        private void Button__13_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        // EXECUTED ON ButtonOK Enter

        private void ButtonOK_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // EXECUTED ON ButtonOK Validated

        private void ButtonOK_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = (System.Windows.Forms.Control) ButtonOK;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        // EXECUTED ON ButtonOK Click

        private void ButtonOK_Click(object sender, System.EventArgs e)
        {
            if (executionControl.CurrentControl != sender)
                return;
            Keyboard.KeyPut(EventDefs.EventUserAction20);
            ProcessKeys(true);
        }

        // EXECUTED ON ButtonAnuluj Enter

        private void ButtonAnuluj_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        // EXECUTED ON ButtonAnuluj Validated

        private void ButtonAnuluj_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = (System.Windows.Forms.Control) ButtonAnuluj;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        // EXECUTED ON ButtonAnuluj Click

        private void ButtonAnuluj_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction19);
            ProcessKeys(true);
        }

        // EXECUTED ON recordInitControl Validated

        private void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl == sender)
                return;
            executionControl.PreviousControl = (System.Windows.Forms.Control) sender;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)null, executionControl.CurrentControl);
        }

        // EXECUTED ON recordFinalizeControl Enter

        private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
        {
        }

        // KEYSTROKE PROCESSING

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Keyboard.IgnoreNextKey(keyData))
                return base.ProcessCmdKey(ref msg, keyData);
            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false))
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        // CLEAN UP RESOURCES

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
