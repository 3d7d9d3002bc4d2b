using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan
{
  public partial class Online : Form
  {
    /// <summary>
    /// Method for row record initial actions execution
    /// </summary>
    private void recordInitControl_Validated(object sender, EventArgs e)
    {
      if (executionControl.PreviousControl != sender)
      {
        executionControl.PreviousControl = (Control) sender;
        executionControl.CurrentControl = ActiveControl;
        
        executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
      }
    }
    
    /// <summary>
    /// Method for row record finalize actions execution
    /// </summary>
    private void recordFinalizeControl_Enter(object sender, EventArgs e)
    {
    }
    
    /// <summary>
    /// Method for processing command key events
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if (Keyboard.IgnoreNextKey(keyData))
        return base.ProcessCmdKey(ref msg, keyData);
    
      Keyboard.KeyPress(keyData);
      if (this.ProcessKeys(false)) return true;

      return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
