/*
 * Browses operation documents for one year as a modal dialog, with hotkeys that open a filter task
 * or an accounts program for the current row. Run wires the execution control to this form's init
 * and terminate callbacks, registers update handlers and shows the dialog. InitDatabase binds the
 * main table to the parent's year and name filter, and prepares two link tables that filter by
 * exact key values. Terminate and OnClosed cooperate through the IsTerminating and IsOnClosed
 * flags, so that closing from either side shuts down child tasks once and closes the form once.
 */
namespace ZenteNor.P_DokOper_PRZEG
{
    using System;
    using System.Windows.Forms;
    using ZenteNor;
    using KMPRuntime.Lang;
    using RalsaDex;
    using KMPRuntime.Database;

    using KMPRuntime;
    using KMPRuntime.Flow;
    using ZenteNor.AllPrograms;
    using KMPRuntime.Attribute;
    public partial class Browse : System.Windows.Forms.Form
    {
        #region KeyF8
        public virtual void EventCustomKeyF8()
        {
            // The program receives the parent's year, fixed empty or zero arguments and the
            // inventory, name, depreciation and account fields of the current AMDokOper row.
            ProgP_F8_Konta_MPK = ClassRepository.Repository.Provide<IP_F8_Konta_MPK>(this);
            ProgP_F8_Konta_MPK.Run(parent.v0_Rok.Rok, "", 0, "", false, (int)tableAMDokOper.KRST, tableAMDokOper.NrInw, tableAMDokOper.Nazwa, tableAMDokOper.LiczUmAm, tableAMDokOper.RachBilPod);
            ProcessKeys(true); ProcessKeys(true);
        }
        #endregion

        /// <summary>
        /// Runs the same path as F3, so the user action and the key open the same filter task.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_3()
        {
            TaskFiltr = Filtr.Provide(this);
            TaskFiltr.Run();
            ProcessKeys(true); ProcessKeys(true);
        }

        #region KeyF3
        public virtual void EventCustomKeyF3()
        {
            TaskFiltr = Filtr.Provide(this);
            TaskFiltr.Run();
            ProcessKeys(true); ProcessKeys(true);
        }
        #endregion

        void InitDatabase()
        {
            tableAMDokOper.SetFields("KRST,NrInw,Nazwa,Rok,Mies,SyDok,NR_dokumentu,GrDok,SyOper,GrpNum,SyZak,SyStan,SyMod,DSP,DzWyst,DzReal,DzEksl,DzZakup,WPBrutto,UmNarast,UmPrzych,UmRozch,UmBiez,UmKor,DotacjaNKUP,UlgaInw,WarUlepsz,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,IloCzSklad,PartSyZak,PartSyStan,PartSyMod,PartKRST,PartDSP,PartNrInw,PrzeTran,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokDot,McDot,AmBilBiez,AmBilKor,AmPodBiez,AmPodKor,AmNKUP,RokS");
            tableAMDokOper.CreateTable();
            // Rows must match the year exactly, and the name filter is optional. An empty or
            // all-blank filter passes every row, while " abc " is trimmed to "abc" and keeps rows
            // whose Nazwa contains "abc" anywhere.
            tableAMDokOper.SetWhereFilter("(RokS = @RokSMin) AND ((ltrim(rtrim(@parent_v_FILTR_NZ_asortymentu)) = '') OR (patindex ('%' + ltrim(rtrim(@parent_v_FILTR_NZ_asortymentu)) + '%', Nazwa) > 0))");
            // A custom sort set on the execution control takes precedence over the key chosen by
            // parent.v_klucz.
            tableAMDokOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(parent.v_klucz, true));
            DataSourcetableAMDokOper = tableAMDokOper.GetSource();
            // The query parameters are bound only when a source exists, and InitSource runs after
            // them so the filter placeholders have values.
            if (DataSourcetableAMDokOper != null)
            {
                DataSourcetableAMDokOper.AddQuery("RokSMin",tableAMDokOper.PrepareRokS(parent.v_Rok_S.Rok));
                DataSourcetableAMDokOper.AddQuery("RokSMax",tableAMDokOper.PrepareRokS(parent.v_Rok_S.Rok));

                DataSourcetableAMDokOper.Add("parent_v_FILTR_NZ_asortymentu",(object)parent.v_FILTR.NZ_asortymentu);
                DataSourcetableAMDokOper.InitSource();
            }
            tableAMNKaSTraLink93.SetFields("Rok,Miesiac,KRST,NrInw,WPBrutto,UmNarast,AmPodNarast,WskRozchCa");
            tableAMNKaSTraLink93.CreateTable();
            // This link table returns only the rows whose year, month, KRST and inventory number
            // all equal the bound parameters.
            tableAMNKaSTraLink93.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTraLink93.SetOrder(tableAMNKaSTraLink93.GetKey(1, true));
            DataSource93tableAMNKaSTra = tableAMNKaSTraLink93.GetSource();
            tableAMSlDokLink105.SetFields("Rok,SyDok,RoOper,SyOper");
            tableAMSlDokLink105.CreateTable();
            // This link table matches on year and document code only.
            tableAMSlDokLink105.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
            tableAMSlDokLink105.SetOrder(tableAMSlDokLink105.GetKey(1, true));
            DataSource105tableAMSlDok = tableAMSlDokLink105.GetSource();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q',true,false,false,false);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);

            // Update handlers are registered before ShowDialog, which hands control to the GUI
            // flow.
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }

        public virtual void Terminate()
        {
            // Stops re-entry. Terminate reaches CloseForm, which can call Close and so OnClosed,
            // which calls Terminate again, and this flag ends that second pass.
            if (executionControl.IsTerminating)
                return;
            executionControl.IsTerminating = true;

            // A pending, modified row is finalized first so its edits are handled before
            // TaskFinalize runs.
            if (executionControl.IsEditing && IsDirty())
                RowFinalize();

            TaskFinalize();

            if (TaskNazwy_definicja != null) TaskNazwy_definicja.Terminate();
            if (Task_ != null) Task_.Terminate();
            if (TaskKlucz != null) TaskKlucz.Terminate();
            if (TaskRok != null) TaskRok.Terminate();
            if (TaskSzukaj != null) TaskSzukaj.Terminate();
            if (TaskRok_Mies != null) TaskRok_Mies.Terminate();
            if (TaskFiltr != null) TaskFiltr.Terminate();
            if (ProgPlusiKomunikat_Plus_zabezp_!= null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            if (ProgKartotekaOpisowa!= null) ProgKartotekaOpisowa.Terminate();
            if (ProgPlusDokOper_WYDR!= null) ProgPlusDokOper_WYDR.Terminate();
            if (ProgDrukujDokument!= null) ProgDrukujDokument.Terminate();
            if (ProgP_F8_Konta_MPK!= null) ProgP_F8_Konta_MPK.Terminate();
            // The browse handlers are unregistered and the control is marked inactive before the
            // form itself unregisters and closes.
            TableBrowse.UnregisterUpdateHandlers();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
        }

        protected override void OnClosed(EventArgs e)
        {
            // IsOnClosed is set before Terminate so that CloseForm does not call Close on a form
            // that is already closing.
            singleton = null;
            executionControl.IsOnClosed = true;

            Terminate();
            KMPRuntime.Lang.Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            if (TaskNazwy_definicja != null) TaskNazwy_definicja.CloseForm();
            if (Task_ != null) Task_.CloseForm();
            if (TaskKlucz != null) TaskKlucz.CloseForm();
            if (TaskRok != null) TaskRok.CloseForm();
            if (TaskSzukaj != null) TaskSzukaj.CloseForm();
            if (TaskRok_Mies != null) TaskRok_Mies.CloseForm();
            if (TaskFiltr != null) TaskFiltr.CloseForm();
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            if (ProgKartotekaOpisowa != null) ProgKartotekaOpisowa.CloseForm();
            if (ProgPlusDokOper_WYDR != null) ProgPlusDokOper_WYDR.CloseForm();
            if (ProgDrukujDokument != null) ProgDrukujDokument.CloseForm();
            if (ProgP_F8_Konta_MPK != null) ProgP_F8_Konta_MPK.CloseForm();
            // Close is called only when the form is visible and not already inside OnClosed.
            if (Visible && !executionControl.IsOnClosed)
                Close();
        }

        void Browse_Click(object sender, EventArgs e)
        {
            if (executionControl.IsActive)
                executionControl.FocusCurrent();
        }

        /// <summary>
        /// Reactivating the window rebuilds the dialog state if the execution control was left
        /// inactive.
        /// </summary>
        void Browse_Activated(object sender, EventArgs e)
        {
            if (!executionControl.IsActive)
                executionControl.ReinitDialog(this);
        }

        /// <summary>
        /// Keys stay disabled while the row changes. An edited row is finalized only if a current
        /// row exists, where -1 means none.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
                RowFinalize();
            // Control binding is suspended while DataInitialize reads the row, so controls do not
            // see partial data.
            executionControl.BindControls = false;
            bool RetryDataInit=DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool IsDataError=false;
            executionControl.BindControls = true;
            if (RetryDataInit && !IsDataError)
            {
                // On success, controls are bound, the dirty flag is cleared and keys are enabled.
                // RowInitialize then runs, and controls are bound again to show any values it set.
                // The method returns true.
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                RowInitialize();
                BindControls();
                return true;
            }
            // On failure, the dirty flag is still cleared and keys are re-enabled before the
            // method returns false.
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
    }
}
