using System;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;

namespace ZenteNor.P_Drukowanie_etykiet_nowa {
    public partial class Wczytaj_mcRok : Form {

        private void Button__11_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__11_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__11;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        private void Button__11_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void Button__12_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__12_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__12;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        private void Button__12_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void Button__13_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__13_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__13;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        private void Button__13_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void Button__14_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__14_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__14;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        private void Button__14_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void Button__15_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button__15_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)Button__15;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        private void Button__15_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        private void ButtonPokaz_wybrane_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Tak,Nie lub puste dla Nie");
            }
        }

        private void ButtonPokaz_wybrane_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)ButtonPokaz_wybrane;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        private void ButtonPokaz_wybrane_Click(object sender, EventArgs e) {
            if (executionControl.CurrentControl != sender) return;
            Keyboard.KeyPut(EventDefs.EventUserAction11);
            ProcessKeys(true);
        }

        private void ButtonDrukuj_wybrane_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonDrukuj_wybrane_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)ButtonDrukuj_wybrane;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        private void ButtonDrukuj_wybrane_Click(object sender, EventArgs e) {
            if (executionControl.CurrentControl != sender) return;
            Keyboard.KeyPut(EventDefs.EventUserAction12);
            ProcessKeys(true);
        }

        private void ButtonAnuluj_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonAnuluj_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = (Control)ButtonAnuluj;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
        }

        private void ButtonAnuluj_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventExit);
            ProcessKeys(true);
        }

        private void recordInitControl_Validated(object sender, EventArgs e) {
            if (executionControl.PreviousControl != sender) {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow((Control)this, (Control)null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e) {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (Keyboard.IgnoreNextKey(keyData) == true) {
                return base.ProcessCmdKey(ref msg, keyData);
            }

            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false) == true) {
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
