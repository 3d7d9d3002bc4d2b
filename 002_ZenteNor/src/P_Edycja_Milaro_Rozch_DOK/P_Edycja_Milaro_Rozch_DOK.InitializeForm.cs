/*
 * Prepares the form for editing: sets up the task and database, makes sure a row exists, loads the
 * first row, runs the flow and binds controls, then terminates if loading failed.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
    public partial class P_Edycja_Milaro_Rozch_DOK : System.Windows.Forms.Form, IP_Edycja_Milaro_Rozch_DOK
    {
        private void InitializeForm()
        {
            TaskInitialize();
            bool loadCorrect = true;

            InitDatabase();
            // When the source is empty, a new row is created in temporary-insert mode so that
            // RowLoadData(0) has a row to load.
            if (DataSourcetableDokOper_KOP.RowCount() == 0)
            {
                DataSourcetableDokOper_KOP.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            loadCorrect = RowLoadData(0);
            executionControl.ExecuteFlow(this, null, this.ActiveControl);
            BindControls();
            if (!loadCorrect)
            {
                Terminate();
            }
        }

        private void P_Edycja_Milaro_Rozch_DOK_Shown(object sender, EventArgs e)
        {
        }
    }
}
