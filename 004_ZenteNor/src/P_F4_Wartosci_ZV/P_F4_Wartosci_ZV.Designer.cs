using System;
using System.Collections.Generic;
using System.Windows.Forms;

using RalsaDex;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_F4_Wartosci_ZV
{
    public partial class P_F4_Wartosci_ZV : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_F4_Wartosci_ZV
    {
        private void EditEmpty_Name_16_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

        }

        private void EditEmpty_Name_16_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_16;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);

        }

        private void EdittableAMNKaSTra_AmBilKorRR_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

        }

        private void EdittableAMNKaSTra_AmBilKorRR_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EdittableAMNKaSTra_AmBilKorRR.Enabled && ! EdittableAMNKaSTra_AmBilKorRR.ReadOnly && EdittableAMNKaSTra_AmBilKorRR.IsUserModified)
            {
                tableAMNKaSTra.AmBilKorRR = EdittableAMNKaSTra_AmBilKorRR.Value;
            }

            executionControl.PreviousControl = EdittableAMNKaSTra_AmBilKorRR;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);

        }

        private void EdittableAMNKaSTra_AmPodKorRR_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

        }

        private void EdittableAMNKaSTra_AmPodKorRR_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && EdittableAMNKaSTra_AmPodKorRR.Enabled && ! EdittableAMNKaSTra_AmPodKorRR.ReadOnly && EdittableAMNKaSTra_AmPodKorRR.IsUserModified)
            {
                tableAMNKaSTra.AmPodKorRR = EdittableAMNKaSTra_AmPodKorRR.Value;
            }

            executionControl.PreviousControl = EdittableAMNKaSTra_AmPodKorRR;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);

        }

        private void Editv_stacz_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

        }

        private void Editv_stacz_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && Editv_stacz.Enabled && ! Editv_stacz.ReadOnly && Editv_stacz.IsUserModified)
            {
                v_stacz = Editv_stacz.Text;
            }

            executionControl.PreviousControl = Editv_stacz;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);

        }

        private void EditEmpty_Name_17_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

        }

        private void EditEmpty_Name_17_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_17;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);

        }

        private void CheckBoxtableAMNKaSTra_StopaUstBil_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }

        }

        private void CheckBoxtableAMNKaSTra_StopaUstBil_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxtableAMNKaSTra_StopaUstBil;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);

        }

        private void CheckBoxtableAMNKaSTra_StopaUstBil_CheckedChanged(object sender, EventArgs e)
        {
            tableAMNKaSTra.StopaUstBil = CheckBoxtableAMNKaSTra_StopaUstBil.Checked;
        }

        private void CheckBoxtableAMNKaSTra_StopaUstPod_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }

        }

        private void CheckBoxtableAMNKaSTra_StopaUstPod_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxtableAMNKaSTra_StopaUstPod;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);

        }

        private void CheckBoxtableAMNKaSTra_StopaUstPod_CheckedChanged(object sender, EventArgs e)
        {
            tableAMNKaSTra.StopaUstPod = CheckBoxtableAMNKaSTra_StopaUstPod.Checked;
        }

        private void CheckBoxtableAMNKaSTra_BlokadaBil_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }

        }

        private void CheckBoxtableAMNKaSTra_BlokadaBil_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxtableAMNKaSTra_BlokadaBil;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);

        }

        private void CheckBoxtableAMNKaSTra_BlokadaBil_CheckedChanged(object sender, EventArgs e)
        {
            tableAMNKaSTra.BlokadaBil = CheckBoxtableAMNKaSTra_BlokadaBil.Checked;
        }

        private void CheckBoxtableAMNKaSTra_BlokadaPod_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }

        }

        private void CheckBoxtableAMNKaSTra_BlokadaPod_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxtableAMNKaSTra_BlokadaPod;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);

        }

        private void CheckBoxtableAMNKaSTra_BlokadaPod_CheckedChanged(object sender, EventArgs e)
        {
            tableAMNKaSTra.BlokadaPod = CheckBoxtableAMNKaSTra_BlokadaPod.Checked;
        }

        private void CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }

        }

        private void CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);

        }

        private void CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            VE_ODPIS_BIL_BMC.Tak_Nie_P = CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P.Checked;
        }

        private void CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }

        }

        private void CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);

        }

        private void CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
        {
            VE_ODPIS_POD_BMC.Tak_Nie_P = CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P.Checked;
        }

        private void ButtonPowrot_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }

        }

        private void ButtonPowrot_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = ButtonPowrot;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);

        }

        private void ButtonPowrot_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction11);
            ProcessKeys(true);

        }

        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != (Control)sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
            if (keyData == Keys.Tab)
            {
                Keyboard.KeyPress("<Tab>");
                ProcessKeys(false);
                return true;
            }
            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
