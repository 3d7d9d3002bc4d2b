/*
 * Prepares the form at startup by initializing the task and database, loading the first row,
 * running the execution flow and binding unbound controls, then terminating if loading failed.
 */
using System;
using ZenteNor.AllPrograms;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.Flow;
namespace ZenteNor.P_F4_WartosciOdpisy_ST
{
    public partial class P_F4_WartosciOdpisy_ST : Form, IP_F4_WartosciOdpisy_ST
    {
        private void InitializeForm()
        {
            this.TaskInitialize();
            bool success = true;

            this.InitDatabase();
            success = this.RowLoadData(0);
           
            this.executionControl.ExecuteFlow(this, null, ActiveControl);

            this.BindControls(); //Binding unbound components

            // The load result is checked only after the flow has run and the controls are bound,
            // so both steps happen even when loading fails.
            if (!success)
            {
                this.Terminate();
            }
        }
        #region OnEvents
        private void P_F4_WartosciOdpisy_ST_Shown(object sender, EventArgs e)
        {
		}
	#endregion
	}
}
