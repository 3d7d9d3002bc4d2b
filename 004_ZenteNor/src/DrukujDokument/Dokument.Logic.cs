/*
 * Puts the form's data back to a fresh state and ends its task run. ResetData shows the
 * record-init control, swaps every table and view holder for a new instance, zeroes two counters
 * and clears the data sources. It then resets the dirty state and registers the update handlers
 * and the fields again. TaskFinalize turns off the execution control's active flag.
 */
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using RalsaDex;
namespace ZenteNor.DrukujDokument
{
    public partial class Dokument: System.Windows.Forms.Form
    {

        private void ResetData()
        {
            recordInitControl.Visible = true;
            // Handlers are detached first, so all the replacements below are made while no update
            // handler is registered.
            UnregisterUpdateHandlers();
            tableAMDokOper = new TableAMDokOper();
            tableAMNKaSTraLink66 = new TableAMNKaSTra();
            tableKaOpisLink87 = new TableKaOpis();
            tableAMSlDokLink102 = new TableAMSlDok();
            viewMagicAdmParamLink109 = new ViewMagicAdmParam();
            tableAMSlDostLink118 = new TableAMSlDost();
            tableAMSZaklLink128 = new TableAMSZakl();
            tableAMStanKoszLink134 = new TableAMStanKosz();
            tableAMSMOdLink141 = new TableAMSMOd();
            tableAMSZaklLink149 = new TableAMSZakl();
            tableAMStanKoszLink155 = new TableAMStanKosz();
            tableAMSMOdLink162 = new TableAMSMOd();
            tableINFODOKLink173 = new TableINFODOK();
            tableAMRodzDzLink206 = new TableAMRodzDz();
            field_v_Ilo_mies_DOKOP = 0;
            field_v_Ilo_mies_INFOD = 0;
            DataSourcetableAMDokOper = null;
            DataSource66tableAMNKaSTra = null;
            DataSource87tableKaOpis = null;
            DataSource102tableAMSlDok = null;
            DataSource109viewMagicAdmParam = null;
            DataSource118tableAMSlDost = null;
            DataSource128tableAMSZakl = null;
            DataSource134tableAMStanKosz = null;
            DataSource141tableAMSMOd = null;
            DataSource149tableAMSZakl = null;
            DataSource155tableAMStanKosz = null;
            DataSource162tableAMSMOd = null;
            DataSource173tableINFODOK = null;
            DataSource206tableAMRodzDz = null;
            // Runs only after every field has been reset, and before handlers and fields are
            // registered again.
            ResetDirty();
            RegisterUpdateHandlers();
            RegisterFields();
        }

        public virtual void TaskFinalize()
        {
            // An already inactive control returns here, so repeated calls change nothing.
            if (!executionControl.IsActive)
            {
                return;
            }
            executionControl.IsActive = false;
        }

    }
}
