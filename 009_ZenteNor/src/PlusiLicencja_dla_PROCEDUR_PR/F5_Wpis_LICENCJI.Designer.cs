namespace ZenteNor.PlusiLicencja_dla_PROCEDUR_PR
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;

    public partial class F5_Wpis_LICENCJI : Form
    {
        /// <summary>
        /// EditK4.
        /// </summary>
        private void EditK4_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK4.Enabled && !EditK4.ReadOnly && EditK4.IsUserModified)
            {
                K4 = (int)EditK4.Value;
            }

            executionControl.PreviousControl = EditK4;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK5.
        /// </summary>
        private void EditK5_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK5.
        /// </summary>
        private void EditK5_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK5.Enabled && !EditK5.ReadOnly && EditK5.IsUserModified)
            {
                K5 = (int)EditK5.Value;
            }

            executionControl.PreviousControl = EditK5;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK6.
        /// </summary>
        private void EditK6_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK6.
        /// </summary>
        private void EditK6_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK6.Enabled && !EditK6.ReadOnly && EditK6.IsUserModified)
            {
                K6 = (int)EditK6.Value;
            }

            executionControl.PreviousControl = EditK6;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK7.
        /// </summary>
        private void EditK7_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK7.
        /// </summary>
        private void EditK7_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK7.Enabled && !EditK7.ReadOnly && EditK7.IsUserModified)
            {
                K7 = (int)EditK7.Value;
            }

            executionControl.PreviousControl = EditK7;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK8.
        /// </summary>
        private void EditK8_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK8.
        /// </summary>
        private void EditK8_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK8.Enabled && !EditK8.ReadOnly && EditK8.IsUserModified)
            {
                K8 = (int)EditK8.Value;
            }

            executionControl.PreviousControl = EditK8;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK9.
        /// </summary>
        private void EditK9_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK9.
        /// </summary>
        private void EditK9_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK9.Enabled && !EditK9.ReadOnly && EditK9.IsUserModified)
            {
                K9 = (int)EditK9.Value;
            }

            executionControl.PreviousControl = EditK9;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK10.
        /// </summary>
        private void EditK10_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK10.
        /// </summary>
        private void EditK10_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK10.Enabled && !EditK10.ReadOnly && EditK10.IsUserModified)
            {
                K10 = (int)EditK10.Value;
            }

            executionControl.PreviousControl = EditK10;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK11.
        /// </summary>
        private void EditK11_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK11.
        /// </summary>
        private void EditK11_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK11.Enabled && !EditK11.ReadOnly && EditK11.IsUserModified)
            {
                K11 = (int)EditK11.Value;
            }

            executionControl.PreviousControl = EditK11;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK12.
        /// </summary>
        private void EditK12_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK12.
        /// </summary>
        private void EditK12_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK12.Enabled && !EditK12.ReadOnly && EditK12.IsUserModified)
            {
                K12 = (int)EditK12.Value;
            }

            executionControl.PreviousControl = EditK12;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK13.
        /// </summary>
        private void EditK13_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK13.
        /// </summary>
        private void EditK13_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK13.Enabled && !EditK13.ReadOnly && EditK13.IsUserModified)
            {
                K13 = (int)EditK13.Value;
            }

            executionControl.PreviousControl = EditK13;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK14.
        /// </summary>
        private void EditK14_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK14.
        /// </summary>
        private void EditK14_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK14.Enabled && !EditK14.ReadOnly && EditK14.IsUserModified)
            {
                K14 = (int)EditK14.Value;
            }

            executionControl.PreviousControl = EditK14;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK15.
        /// </summary>
        private void EditK15_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK15.
        /// </summary>
        private void EditK15_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK15.Enabled && !EditK15.ReadOnly && EditK15.IsUserModified)
            {
                K15 = (int)EditK15.Value;
            }

            executionControl.PreviousControl = EditK15;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK16.
        /// </summary>
        private void EditK16_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK16.
        /// </summary>
        private void EditK16_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK16.Enabled && !EditK16.ReadOnly && EditK16.IsUserModified)
            {
                K16 = (int)EditK16.Value;
            }

            executionControl.PreviousControl = EditK16;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK17.
        /// </summary>
        private void EditK17_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK17.
        /// </summary>
        private void EditK17_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK17.Enabled && !EditK17.ReadOnly && EditK17.IsUserModified)
            {
                K17 = (int)EditK17.Value;
            }

            executionControl.PreviousControl = EditK17;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK18.
        /// </summary>
        private void EditK18_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK18.
        /// </summary>
        private void EditK18_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK18.Enabled && !EditK18.ReadOnly && EditK18.IsUserModified)
            {
                K18 = (int)EditK18.Value;
            }

            executionControl.PreviousControl = EditK18;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK19.
        /// </summary>
        private void EditK19_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK19.
        /// </summary>
        private void EditK19_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK19.Enabled && !EditK19.ReadOnly && EditK19.IsUserModified)
            {
                K19 = (int)EditK19.Value;
            }

            executionControl.PreviousControl = EditK19;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK20.
        /// </summary>
        private void EditK20_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK20.
        /// </summary>
        private void EditK20_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK20.Enabled && !EditK20.ReadOnly && EditK20.IsUserModified)
            {
                K20 = (int)EditK20.Value;
            }

            executionControl.PreviousControl = EditK20;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK21.
        /// </summary>
        private void EditK21_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK21.
        /// </summary>
        private void EditK21_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK21.Enabled && !EditK21.ReadOnly && EditK21.IsUserModified)
            {
                K21 = (int)EditK21.Value;
            }

            executionControl.PreviousControl = EditK21;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK22.
        /// </summary>
        private void EditK22_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK22.
        /// </summary>
        private void EditK22_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK22.Enabled && !EditK22.ReadOnly && EditK22.IsUserModified)
            {
                K22 = (int)EditK22.Value;
            }

            executionControl.PreviousControl = EditK22;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK23.
        /// </summary>
        private void EditK23_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK23.
        /// </summary>
        private void EditK23_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK23.Enabled && !EditK23.ReadOnly && EditK23.IsUserModified)
            {
                K23 = (int)EditK23.Value;
            }

            executionControl.PreviousControl = EditK23;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK24.
        /// </summary>
        private void EditK24_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK24.
        /// </summary>
        private void EditK24_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK24.Enabled && !EditK24.ReadOnly && EditK24.IsUserModified)
            {
                K24 = (int)EditK24.Value;
            }

            executionControl.PreviousControl = EditK24;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK25.
        /// </summary>
        private void EditK25_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK25.
        /// </summary>
        private void EditK25_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK25.Enabled && !EditK25.ReadOnly && EditK25.IsUserModified)
            {
                K25 = (int)EditK25.Value;
            }

            executionControl.PreviousControl = EditK25;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK26.
        /// </summary>
        private void EditK26_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK26.
        /// </summary>
        private void EditK26_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK26.Enabled && !EditK26.ReadOnly && EditK26.IsUserModified)
            {
                K26 = (int)EditK26.Value;
            }

            executionControl.PreviousControl = EditK26;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK27.
        /// </summary>
        private void EditK27_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK27.
        /// </summary>
        private void EditK27_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK27.Enabled && !EditK27.ReadOnly && EditK27.IsUserModified)
            {
                K27 = (int)EditK27.Value;
            }

            executionControl.PreviousControl = EditK27;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK28.
        /// </summary>
        private void EditK28_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK28.
        /// </summary>
        private void EditK28_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK28.Enabled && !EditK28.ReadOnly && EditK28.IsUserModified)
            {
                K28 = (int)EditK28.Value;
            }

            executionControl.PreviousControl = EditK28;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK29.
        /// </summary>
        private void EditK29_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK29.
        /// </summary>
        private void EditK29_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK29.Enabled && !EditK29.ReadOnly && EditK29.IsUserModified)
            {
                K29 = (int)EditK29.Value;
            }

            executionControl.PreviousControl = EditK29;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditK30.
        /// </summary>
        private void EditK30_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditK30.
        /// </summary>
        private void EditK30_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && EditK30.Enabled && !EditK30.ReadOnly && EditK30.IsUserModified)
            {
                K30 = (int)EditK30.Value;
            }

            executionControl.PreviousControl = EditK30;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditEmpty_Name.
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditEmpty_Name.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// EditEmpty_Name_1.
        /// </summary>
        private void EditEmpty_Name_1_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// EditEmpty_Name_1.
        /// </summary>
        private void EditEmpty_Name_1_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_1;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// RecordInitControl.
        /// </summary>
        private void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != (Control)sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        /// <summary>
        /// RecordFinalizationControl.
        /// </summary>
        private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }

            Keyboard.KeyPress(keyData);

            if (ProcessKeys(false))
            {
                return true;
            }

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
