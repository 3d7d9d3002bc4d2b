/*
 * Runs a modal form that edits one descriptive record (tableKaOpis) selected by the parent's year,
 * KRST and optionally inventory number, together with lookup tables read by their keys. Run builds
 * the ExecutionControl from the parent's mode and shows the dialog. RowLoadData moves between
 * rows, RowInitialize prepares each loaded row and RowFinalize writes it back once, according to
 * the mode. Keys and user actions start sub-tasks (notes editor, printing, F5, message box). Their
 * handles are kept in fields so Terminate and CloseForm can shut down whichever were created.
 */
namespace ZenteNor.KartotekaOpisowa {
    using ZenteNor.AllPrograms;
    using RalsaDex;
    using ZenteNor;
    using KMPRuntime.Attribute;
    using KMPRuntime.Auth;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using KMPRuntime;
    using System;
    using System.Windows.Forms;

    public partial class KartotekaOpisowaObslugaWykazu : System.Windows.Forms.Form {
        /// <summary>
        /// Clearing FinalizeRecord re-arms RowFinalize, so each loaded row is written at most once.
        /// In mode "M" a blank Notatki is padded to 239 spaces plus ".", giving 240 characters. For
        /// example, "   " trims to "" and is replaced, while "abc" is left as it is. In other modes
        /// a blank note stays blank.
        /// </summary>
        public virtual void RowInitialize() {
            executionControl.FinalizeRecord=false;
            V_SaRekordy=true;
            recordInitControl.Visible=false;
            if(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableKaOpis.Notatki), "") && KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M")) {
                tableKaOpis.Notatki=KMPRuntime.Lang.Strings.Repeat(" ", 239) + ".";
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// FinalizeRecord makes a second call a no-op until RowInitialize clears it, because both
        /// Terminate and RowLoadData may ask to finalize the same row.
        /// </summary>
        public virtual void RowFinalize() {
            if(executionControl.FinalizeRecord) {
                return;
            }
            executionControl.FinalizeRecord=true;
            ProcessKeys(true);
            // Update mode updates the main row. Create mode inserts it instead, but in both modes
            // the three lookup tables get Update and paramdod gets Write.
            if(executionControl.IsUpdateMode) {
                tableKaOpis.Update();
                tableAMSZaklLink27.Update();
                tableAMStanKoszLink33.Update();
                tableAMSMOdLink40.Update();
                tableparamdodLink54.Write();
            }
            if(executionControl.IsCreateMode) {
                tableKaOpis.Insert();
                tableAMSZaklLink27.Update();
                tableAMStanKoszLink33.Update();
                tableAMSMOdLink40.Update();
                tableparamdodLink54.Write();
            }
            // Select mode changes nothing in the main table and only writes the paramdod record.
            if(executionControl.IsSelectMode) {
                tableparamdodLink54.Write();
            }
        }

        /// <summary>
        /// Same body as EventCustomKeyF7. The notes key joins the year, KRST (each formatted
        /// through Language.Str with its mask) and the inventory number. The last argument is "E"
        /// for users with the ST_NOTES right, otherwise "S". The editor's browse name is then
        /// copied back into parent.PAR_Nazwa.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_7() {
            ProgEdytorNotatek=KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IEdytorNotatek>(this);
            ProgEdytorNotatek.Run(KMPRuntime.Lang.Language.Str(parent.PAR_Rok, "#4P0Z0") + KMPRuntime.Lang.Language.Str(parent.PAR_KRST, "#3P0Z0") + parent.PAR_NrInw, parent.PAR_Nazwa, KMPRuntime.Auth.Users.HasRight(ZenteNor.Const.AccessRights.ST_NOTES) ? "E" : "S");
            parent.PAR_Nazwa=ProgEdytorNotatek.PAR_NazwaBrowsa;
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same body as EventCustomActivationUser_Action_7. The editor handle stays in
        /// ProgEdytorNotatek so Terminate and CloseForm can reach it.
        /// </summary>
        public virtual void EventCustomKeyF7() {
            ProgEdytorNotatek=KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IEdytorNotatek>(this);
            ProgEdytorNotatek.Run(KMPRuntime.Lang.Language.Str(parent.PAR_Rok, "#4P0Z0") + KMPRuntime.Lang.Language.Str(parent.PAR_KRST, "#3P0Z0") + parent.PAR_NrInw, parent.PAR_Nazwa, KMPRuntime.Auth.Users.HasRight(ZenteNor.Const.AccessRights.ST_NOTES) ? "E" : "S");
            parent.PAR_Nazwa=ProgEdytorNotatek.PAR_NazwaBrowsa;
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same body as EventCustomActivationUser_Action_6. It starts the Drukuj_ task, and
        /// TaskDrukuj_ is kept for later Terminate and CloseForm calls.
        /// </summary>
        public virtual void EventCustomKeyF6() {
            TaskDrukuj_=ZenteNor.KartotekaOpisowa.Drukuj_.Provide(this);
            TaskDrukuj_.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        public virtual void EventCustomActivationUser_Action_6() {
            TaskDrukuj_=ZenteNor.KartotekaOpisowa.Drukuj_.Provide(this);
            TaskDrukuj_.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Complements EventCustomKeyF5_25: for a given user exactly one of the two returns true.
        /// This one handles a user without ST_MODKAOP by showing the refusal message and reporting
        /// the key as handled.
        /// </summary>
        public virtual bool EventCustomKeyF5_26() {
            if(!KMPRuntime.Auth.Users.HasRight(ZenteNor.Const.AccessRights.ST_MODKAOP)) {
                ProgPlusiKomunikat_Plus_zabezp_=KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji&Kartoteki Opisowej");
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same as EventCustomKeyF5_26, bound to the user action instead of the key.
        /// </summary>
        public virtual bool EventCustomActivationUser_Action_5_26() {
            if(!KMPRuntime.Auth.Users.HasRight(ZenteNor.Const.AccessRights.ST_MODKAOP)) {
                ProgPlusiKomunikat_Plus_zabezp_=KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji&Kartoteki Opisowej");
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Handles F5 only for users holding ST_MODKAOP by running the F5 task. Without the right
        /// it returns false, leaving the key to EventCustomKeyF5_26.
        /// </summary>
        public virtual bool EventCustomKeyF5_25() {
            if(KMPRuntime.Auth.Users.HasRight(ZenteNor.Const.AccessRights.ST_MODKAOP)) {
                TaskF5=ZenteNor.KartotekaOpisowa.F5.Provide(this);
                TaskF5.Run();
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same as EventCustomKeyF5_25, bound to the user action instead of the key.
        /// </summary>
        public virtual bool EventCustomActivationUser_Action_5_25() {
            if(KMPRuntime.Auth.Users.HasRight(ZenteNor.Const.AccessRights.ST_MODKAOP)) {
                TaskF5=ZenteNor.KartotekaOpisowa.F5.Provide(this);
                TaskF5.Run();
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only the main table gets parameter values here. The three lookup tables and paramdod
        /// just get fields, filters and key order, and their sources are stored for binding
        /// elsewhere.
        /// </summary>
        private void InitDatabase() {
            tableKaOpis.SetFields("RokS,GrNum,NrDok,KRST,NrInw,SyZak,SyStan,SyMod,Opis1,Opis2,Opis3,Wymiar,Konstrukcja,Inwent,Wyposaz1,Wyposaz2,Pow,Kub,Pojazd,Ubezp,WPPrzedPrzec,UDPrzedPrzec,Notatki");
            tableKaOpis.CreateTable();
            // When the NrInwMin option evaluates to 1, the inventory-number test is bypassed and
            // every row for the year and KRST matches. Otherwise only NrInw equal to the parent's
            // number matches.
            tableKaOpis.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            // A custom sort, when set, replaces the table's first key in ascending order.
            tableKaOpis.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableKaOpis.GetKey(1, true));
            DataSourcetableKaOpis=tableKaOpis.GetSource();
            // With no source, no parameters are bound and InitSource is not called. The Max values
            // are added as well, although the filter reads only the Min ones.
            if(DataSourcetableKaOpis != null) {
                DataSourcetableKaOpis.AddQuery("RokSMin", tableKaOpis.PrepareRokS(parent.v0_Rok));
                DataSourcetableKaOpis.AddQuery("RokSMax", tableKaOpis.PrepareRokS(parent.v0_Rok));
                DataSourcetableKaOpis.AddQuery("KRSTMin", tableKaOpis.PrepareKRST(parent.PAR_KRST));
                DataSourcetableKaOpis.AddQuery("KRSTMax", tableKaOpis.PrepareKRST(parent.PAR_KRST));
                DataSourcetableKaOpis.AddOption("NrInwMin", tableKaOpis.PrepareNrInw(parent.PAR_NrInw));
                DataSourcetableKaOpis.AddOption("NrInwMax", tableKaOpis.PrepareNrInw(parent.PAR_NrInw));
                DataSourcetableKaOpis.InitSource();
            }
            tableAMSZaklLink27.SetFields("Rok,SyZak,NaZak");
            tableAMSZaklLink27.CreateTable();
            tableAMSZaklLink27.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            tableAMSZaklLink27.SetOrder(tableAMSZaklLink27.GetKey(1, true));
            DataSource27tableAMSZakl=tableAMSZaklLink27.GetSource();
            tableAMStanKoszLink33.SetFields("Rok,SyZak,SyStan,NaStan");
            tableAMStanKoszLink33.CreateTable();
            tableAMStanKoszLink33.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
            tableAMStanKoszLink33.SetOrder(tableAMStanKoszLink33.GetKey(1, true));
            DataSource33tableAMStanKosz=tableAMStanKoszLink33.GetSource();
            tableAMSMOdLink40.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd");
            tableAMSMOdLink40.CreateTable();
            tableAMSMOdLink40.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
            tableAMSMOdLink40.SetOrder(tableAMSMOdLink40.GetKey(1, true));
            DataSource40tableAMSMOd=tableAMSMOdLink40.GetSource();
            tableparamdodLink54.SetFields("Program,RokS,Parametr,Typ,Alfa,Opis");
            tableparamdodLink54.CreateTable();
            tableparamdodLink54.SetWhereFilter("(Program = @ProgramMin) AND (RokS = @RokSMin) AND (Parametr = @ParametrMin) AND (Typ = @TypMin)");
            tableparamdodLink54.SetOrder(tableparamdodLink54.GetKey(1, true));
            DataSource54tableparamdod=tableparamdodLink54.GetSource();
        }

        /// <summary>
        /// The control must exist before its flow, init and terminate delegates are attached, and
        /// update handlers are registered before ShowDialog. The parent's v_Tryb decides whether
        /// rows are updated, created or only selected.
        /// </summary>
        public virtual void Run() {
            executionControl=new KMPRuntime.Flow.ExecutionControl(parent.v_Tryb, true, false, true, false);
            executionControl.Flow=new KMPRuntime.Flow.GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod=new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod=new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(Terminate);
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// IsTerminating stops re-entry: OnClosed calls Terminate, and CloseForm below may call
        /// Close, which raises OnClosed again. A dirty row is saved through RowFinalize before
        /// TaskFinalize and before any sub-task is shut down.
        /// </summary>
        public virtual void Terminate() {
            if(executionControl.IsTerminating) {
                return;
            }
            executionControl.IsTerminating=true;
            if(executionControl.IsEditing && IsDirty()) {
                RowFinalize();
            }
            TaskFinalize();
            if(TaskDrukuj_ != null) {
                TaskDrukuj_.Terminate();
            }
            if(TaskF5 != null) {
                TaskF5.Terminate();
            }
            if(ProgEdytorNotatek != null) {
                ProgEdytorNotatek.Terminate();
            }
            if(ProgPlusiKomunikat_Plus_zabezp_ != null) {
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
            // Marking the control inactive comes before closing, so the Click and Activated
            // handlers see the form as inactive from here on.
            executionControl.IsActive=false;
            UnregisterUpdateHandlers();
            CloseForm();
        }

        //@Override
        protected override void OnClosed(System.EventArgs e) {
            // IsOnClosed is set before Terminate so that CloseForm does not call Close on a form
            // that is already closing.
            singleton=null;
            executionControl.IsOnClosed=true;
            Terminate();
            KMPRuntime.Lang.Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Child task forms are closed first. This form calls Close only when it is visible and not
        /// already inside OnClosed.
        /// </summary>
        public virtual void CloseForm() {
            if(TaskDrukuj_ != null) {
                TaskDrukuj_.CloseForm();
            }
            if(TaskF5 != null) {
                TaskF5.CloseForm();
            }
            if(ProgEdytorNotatek != null) {
                ProgEdytorNotatek.CloseForm();
            }
            if(ProgPlusiKomunikat_Plus_zabezp_ != null) {
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
            if(Visible && (! executionControl.IsOnClosed)) {
                Close();
            }
        }

        private void KartotekaOpisowaObslugaWykazu_Click(object sender, System.EventArgs e) {
            // Clicks on the form return focus to the current control, but only while the dialog is
            // active.
            if(executionControl.IsActive) {
                executionControl.FocusCurrent();
            }
        }

        private void KartotekaOpisowaObslugaWykazu_Activated(object sender, System.EventArgs e) {
            // Activating an inactive form reinitializes the dialog through the execution control.
            if(! executionControl.IsActive) {
                executionControl.ReinitDialog(this);
            }
        }

        /// <summary>
        /// Keys stay disabled while a row loads, and CurrentDataRow of -1 means no row is loaded
        /// yet. On the first load (-1 to 0) there is no finalize and no modyfikacja check. Returns
        /// true only when DataInitialize found the row.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            bool resultDataBrowse;
            bool v0_modyfikacja;
            
            executionControl.DisableKeys=true;
            if(executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != - 1) {
                RowFinalize();
            }
            v0_modyfikacja=parent.v0_modyfikacja;
            // While the parent's v0_modyfikacja flag is set, moving away from a loaded row is
            // refused, with keys re-enabled and false returned.
            if(executionControl.CurrentDataRow != - 1 && v0_modyfikacja) {
                executionControl.DisableKeys=false;
                return false;
            }
            // Binding is off while DataInitialize fills the fields, so the controls do not write
            // back partially loaded values.
            executionControl.BindControls=false;
            resultDataBrowse=DataInitialize(RowNumber);
            executionControl.CurrentDataRow=RowNumber;
            executionControl.BindControls=true;
            if(resultDataBrowse) {
                BindControls();
                ResetDirty();
                executionControl.DisableKeys=false;
                RowInitialize();
                // Binds a second time because RowInitialize may have changed fields such as the
                // padded Notatki.
                BindControls();
                return true;
            }
            // On a failed load, CurrentDataRow is already set to RowNumber and the dirty state is
            // cleared, but RowInitialize is skipped.
            ResetDirty();
            executionControl.DisableKeys=false;
            return false;
        }
    }
}
