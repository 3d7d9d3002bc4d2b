/*
 * Shuts down the Online form and its child programs, and loads the form's row from a single data
 * source keyed by year and group code. Terminate guards against running twice, finalizes a dirty
 * row and the task, terminates each non-null child, then unregisters handlers, closes forms and
 * drops the data source. OnClosed flags that the window itself is closing before calling
 * Terminate, so CloseForm does not call Close a second time. RowLoadData loads only when no row is
 * current; it runs DataInitialize with binding off, then binds controls, clears the dirty state
 * and runs RowInitialize.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan
{
    using ZenteNor.AllPrograms;
    using RalsaDex;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using System;
    using System.Data;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Generated from KMP program
    /// </summary>
    public partial class Online : System.Windows.Forms.Form
    {
        
        public virtual void Terminate()
        {
            // Terminate can be re-entered: CloseForm may call Close, which raises OnClosed, which
            // calls Terminate again. The flag makes that second call return at once.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Pending edits are finalized only when a row is being edited and has changed, and
            // always before TaskFinalize.
            if (executionControl.IsEditing && IsDirty())
            {
                RowFinalize();
            }
            TaskFinalize();
            // Children are terminated in a fixed order, and the null checks skip children that
            // were never created.
            if (this.ProgPlusiDaj_nazwe_miesiaca_nr != null)
            {
                this.ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
            }
            if (this.ProgPlusSGrupWNP != null)
            {
                this.ProgPlusSGrupWNP.Terminate();
            }
            if (this.ProgP_Zaklady != null)
            {
                this.ProgP_Zaklady.Terminate();
            }
            if (this.ProgPlusSKRST != null)
            {
                this.ProgPlusSKRST.Terminate();
            }
            if (this.ProgPrzegladarkahelp_AMNKaSTra_1 != null)
            {
                this.ProgPrzegladarkahelp_AMNKaSTra_1.Terminate();
            }
            if (this.ProgP_SGrup != null)
            {
                this.ProgP_SGrup.Terminate();
            }
            if (this.ProgP_SRoMaj != null)
            {
                this.ProgP_SRoMaj.Terminate();
            }
            if (this.ProgP_SSGW != null)
            {
                this.ProgP_SSGW.Terminate();
            }
            if (this.ProgP_Rodzaje_dzialalnosci != null)
            {
                this.ProgP_Rodzaje_dzialalnosci.Terminate();
            }
            if (this.ProgP_STyp != null)
            {
                this.ProgP_STyp.Terminate();
            }
            if (this.ProgNacisnietoButtonOK != null)
            {
                this.ProgNacisnietoButtonOK.Terminate();
            }
            if (this.ProgPlusiNacisnij_klawisz != null)
            {
                this.ProgPlusiNacisnij_klawisz.Terminate();
            }
            if (this.ProgPlusWczytaj_Opcje_PROC != null)
            {
                this.ProgPlusWczytaj_Opcje_PROC.Terminate();
            }
            // Once IsActive is false, Online_Click stops refocusing the current control while the
            // form is closing.
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
            // With the data source set to null, a later DataInitialize skips both the query and
            // the read.
            this.DataSource19tableAMSGrpWNP = null;
            tableAMSGrpWNPLink19.ResetIdentity();
        }
        
        protected override void OnClosed(System.EventArgs e)
        {
            // This flag is set before Terminate runs, so CloseForm sees it and does not call Close
            // on a form that is already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        
        public virtual void CloseForm()
        {
            if (this.ProgPlusiDaj_nazwe_miesiaca_nr != null)
            {
                this.ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
            }
            if (this.ProgPlusSGrupWNP != null)
            {
                this.ProgPlusSGrupWNP.CloseForm();
            }
            if (this.ProgP_Zaklady != null)
            {
                this.ProgP_Zaklady.CloseForm();
            }
            if (this.ProgPlusSKRST != null)
            {
                this.ProgPlusSKRST.CloseForm();
            }
            if (this.ProgPrzegladarkahelp_AMNKaSTra_1 != null)
            {
                this.ProgPrzegladarkahelp_AMNKaSTra_1.CloseForm();
            }
            if (this.ProgP_SGrup != null)
            {
                this.ProgP_SGrup.CloseForm();
            }
            if (this.ProgP_SRoMaj != null)
            {
                this.ProgP_SRoMaj.CloseForm();
            }
            if (this.ProgP_SSGW != null)
            {
                this.ProgP_SSGW.CloseForm();
            }
            if (this.ProgP_Rodzaje_dzialalnosci != null)
            {
                this.ProgP_Rodzaje_dzialalnosci.CloseForm();
            }
            if (this.ProgP_STyp != null)
            {
                this.ProgP_STyp.CloseForm();
            }
            if (this.ProgNacisnietoButtonOK != null)
            {
                this.ProgNacisnietoButtonOK.CloseForm();
            }
            if (this.ProgPlusiNacisnij_klawisz != null)
            {
                this.ProgPlusiNacisnij_klawisz.CloseForm();
            }
            if (this.ProgPlusWczytaj_Opcje_PROC != null)
            {
                this.ProgPlusWczytaj_Opcje_PROC.CloseForm();
            }
            // Close is called only for a visible form that is not already inside OnClosed.
            if (this.Visible && (executionControl.IsOnClosed == false))
            {
                this.Close();
            }
        }
        
        private void Online_Click(object sender, System.EventArgs e)
        {
            // Clicks on the form refocus the current control only while the task is active.
            if ((executionControl.IsActive == true))
            {
                executionControl.FocusCurrent();
            }
        }
        
        public virtual bool RowLoadData(int RowNumber)
        {
            // Because taskSafe is constant true, any call made while a row is current returns
            // false after re-enabling keys. The current row is finalized first if it has changed.
            const bool taskSafe = true;
            // Keys stay disabled for the whole load, and each return path below re-enables them.
            executionControl.DisableKeys = true;
            if (((executionControl.IsEditing && IsDirty()) && (executionControl.CurrentDataRow != -1)))
            {
                RowFinalize();
            }
            bool dataExists;
            if ((executionControl.CurrentDataRow != -1))
            {
                if (taskSafe)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // clear working data before loading row data
            executionControl.BindControls = false;
            // CurrentDataRow is set only after DataInitialize returns, so the -1 check above still
            // holds while the data is being read.
            dataExists = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            if (dataExists)
            {
                // BindControls runs before and after RowInitialize, so controls show the loaded
                // values and any values RowInitialize changes. ResetDirty comes between the two,
                // so the loaded data does not count as an edit.
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                RowInitialize();
                BindControls();
                return true;
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }
        
        private bool DataInitialize(int RowNumber)
        {
            // Update handlers are off while the fields are overwritten and are registered again at
            // the end, so writes made during loading run without them.
            UnregisterUpdateHandlers();
            // Clearing output data in connections
            this.tableAMSGrpWNPLink19.ResetIdentity();
            // Initializing data for database engines
            if ((this.DataSource19tableAMSGrpWNP != null))
            {
                // The year comes from the parent's v0_rok and the group code from
                // VE_Grupa_WNP.SySlownik. Each prepared value is passed as both the Min and the
                // Max entry before ReinitSource rebuilds the source.
                this.DataSource19tableAMSGrpWNP.AddQuery("RokMin", this.tableAMSGrpWNPLink19.PrepareRok(parent.v0_rok.Rok));
                this.DataSource19tableAMSGrpWNP.AddQuery("RokMax", this.tableAMSGrpWNPLink19.PrepareRok(parent.v0_rok.Rok));
                this.DataSource19tableAMSGrpWNP.AddQuery("SyGrWNPMin", this.tableAMSGrpWNPLink19.PrepareSyGrWNP(this.VE_Grupa_WNP.SySlownik));
                this.DataSource19tableAMSGrpWNP.AddQuery("SyGrWNPMax", this.tableAMSGrpWNPLink19.PrepareSyGrWNP(this.VE_Grupa_WNP.SySlownik));
                this.DataSource19tableAMSGrpWNP.ReinitSource();
            }
            // Reading data from database engines
            if ((this.DataSource19tableAMSGrpWNP != null))
            {
                // Only row 0 is read. Its identity, Rok, SyGrWNP and NaGrWNP are copied into the
                // link, and v_jest_grupa_WNP records that a group was found.
                if (this.DataSource19tableAMSGrpWNP.HasRow(0))
                {
                    DataRowView wanted_variable = this.DataSource19tableAMSGrpWNP.ReadRow(0);
                    this.tableAMSGrpWNPLink19.ReadIdentity(wanted_variable);
                    this.tableAMSGrpWNPLink19.ReadRok(wanted_variable);
                    this.tableAMSGrpWNPLink19.ReadSyGrWNP(wanted_variable);
                    this.tableAMSGrpWNPLink19.ReadNaGrWNP(wanted_variable);
                    this.v_jest_grupa_WNP = true;
                }
                else
                {
                    // When no row matches, the link fields are reset to 0 and empty strings, and
                    // the flag is set to false to mark the missing group.
                    this.tableAMSGrpWNPLink19.ResetIdentity();
                    this.tableAMSGrpWNPLink19.Rok = 0;
                    this.tableAMSGrpWNPLink19.SyGrWNP = "";
                    this.tableAMSGrpWNPLink19.NaGrWNP = "";
                    this.v_jest_grupa_WNP = false;
                }
            }
            // This label is set on every load, whether or not a row was found.
            this.v_F7_Opcje = "F7 Opcje";
            RegisterUpdateHandlers();
            // DataInitialize always returns true, so RowLoadData takes its data path even when no
            // group row exists. That case is reported only through v_jest_grupa_WNP.
            return true;
        }
    }
}
