/*
 * Runs the edit form as a modal dialog and manages its lifetime. Callers set parameters through
 * the parameterized Run, which copies them into the form's fields before starting execution.
 * InitDatabase prepares one main document query, bound to the year, group and number parameters,
 * plus a set of linked tables, each with its own filter and sort order. Terminate is the single
 * shutdown path: it finalizes a pending edit, terminates every subtask and subprogram that was
 * created, closes the forms and releases every data source. OnClosed and CloseForm are wired so
 * that closing the window and calling Terminate directly end up in one pass.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Edycja_Przesuniecie {
    public partial class P_Edycja_Przesuniecie: System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_Edycja_Przesuniecie {
        /// <summary>
        /// Same body as EventCustomKeyF3: runs the F3_Usun_dok_ subtask with vs_usun and
        /// vOK.Tak_Nie_P, then copies its returned values back into these fields before ProcessKeys
        /// runs, so key processing sees the subtask's answers.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_3() {
            // The subtask instance is kept in TaskF3_Usun_dok_; Terminate and CloseForm check that
            // field, so a subtask created here is shut down together with this form.
            TaskF3_Usun_dok_ = F3_Usun_dok_.Provide(this);
            TaskF3_Usun_dok_.Run(vs_usun, vOK.Tak_Nie_P);
            // Run receives the values as arguments, so results come back only through the RET_
            // properties; without these two assignments the form keeps its values from before the
            // call.
            vs_usun = TaskF3_Usun_dok_.RET_vs_usun.Tak_Nie_P;
            vOK.Tak_Nie_P = TaskF3_Usun_dok_.RET_vOK.Tak_Nie_P;
            ProcessKeys(true);
            ProcessKeys(true);
        }
        public virtual void EventCustomKeyF3() {
            // Obtains and runs the same subtask as the user action above and copies both results
            // back in the same order.
            TaskF3_Usun_dok_ = F3_Usun_dok_.Provide(this);
            TaskF3_Usun_dok_.Run(vs_usun, vOK.Tak_Nie_P);
            vs_usun = TaskF3_Usun_dok_.RET_vs_usun.Tak_Nie_P;
            vOK.Tak_Nie_P = TaskF3_Usun_dok_.RET_vOK.Tak_Nie_P;
            ProcessKeys(true);
            ProcessKeys(true);
        }
        /// <summary>
        /// Each table goes through the same steps in order: field list, CreateTable, parameterized
        /// where filter, sort order, then GetSource. Only the main table's source gets query values
        /// and InitSource here; for the linked tables the sources are only obtained and stored.
        /// </summary>
        private void InitDatabase() {
            tableDokOper_KOP.SetFields("RokS,GrpNum,NrDumentu,DzWyst,KRST,DSP,NrInw,Tresc1,Tresc2,Nazwa,SyZak,SyStan,SyMod,PartSyZak,PartSyStan,PartSyMod,SyDostaw,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SyRodzWNP,WskWNP,SyGrWNP,SyDotac,Sezon,MiesSezon,MiesProd,RokProd,NrFabr,IloCzSklad,SyTyp,WskUzywania,DzReal,DzEksl,PartKRST,PartDSP,PartNrInw,P1Ok,DzZakup,Rok,Mies,SyDok");
            tableDokOper_KOP.CreateTable();
            // RokS and NrDumentu must equal their parameters. GrpNum is bypassed when
            // @GrpNumMinOption is 1, so any group then matches; otherwise GrpNum must equal
            // @GrpNumMin.
            tableDokOper_KOP.SetWhereFilter("(RokS = @RokSMin) AND ((@GrpNumMinOption = 1) OR ((GrpNum = @GrpNumMin))) AND (NrDumentu = @NrDumentuMin)");
            // A custom sort from executionControl takes precedence; otherwise key 4 of the table
            // is used.
            tableDokOper_KOP.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDokOper_KOP.GetKey(4, true));
            DataSourcetableDokOper_KOP = tableDokOper_KOP.GetSource();
            // If GetSource returns null, no query values are added and InitSource is skipped, so
            // the main source stays null.
            if (DataSourcetableDokOper_KOP != null) {
                // Min and Max are filled from the same value, so each range is a single value:
                // with PAR_Rok_S.Rok = 2020 both RokSMin and RokSMax are 2020. The filter
                // references only the Min names.
                DataSourcetableDokOper_KOP.AddQuery("RokSMin", tableDokOper_KOP.PrepareRokS(PAR_Rok_S.Rok));
                DataSourcetableDokOper_KOP.AddQuery("RokSMax", tableDokOper_KOP.PrepareRokS(PAR_Rok_S.Rok));
                // GrpNum is the only value registered with AddOption rather than AddQuery, which
                // matches the @GrpNumMinOption test in the filter.
                DataSourcetableDokOper_KOP.AddOption("GrpNumMin", tableDokOper_KOP.PrepareGrpNum(PAR_GrNum));
                DataSourcetableDokOper_KOP.AddOption("GrpNumMax", tableDokOper_KOP.PrepareGrpNum(PAR_GrNum));
                DataSourcetableDokOper_KOP.AddQuery("NrDumentuMin", tableDokOper_KOP.PrepareNrDumentu(PAR_Nr.NR_dokumentu));
                DataSourcetableDokOper_KOP.AddQuery("NrDumentuMax", tableDokOper_KOP.PrepareNrDumentu(PAR_Nr.NR_dokumentu));
                // InitSource runs only after all query and option values are added.
                DataSourcetableDokOper_KOP.InitSource();
            }
            // The column name contains a dot, so it is bracketed both in the field list and in the
            // filter.
            tableAMParAmorLink13.SetFields("[Okres_obrot.],ROK,MIES,WzorNrInw,KRSTwNrInw,Sezon,NrInwUniq,Data_BO,Data_BZ");
            tableAMParAmorLink13.CreateTable();
            tableAMParAmorLink13.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            tableAMParAmorLink13.SetOrder(tableAMParAmorLink13.GetKey(1, true));
            DataSource13tableAMParAmor = tableAMParAmorLink13.GetSource();
            tableAMSKRSTLink44.SetFields("Rok,KRST,WDSP");
            tableAMSKRSTLink44.CreateTable();
            tableAMSKRSTLink44.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
            tableAMSKRSTLink44.SetOrder(tableAMSKRSTLink44.GetKey(1, true));
            DataSource44tableAMSKRST = tableAMSKRSTLink44.GetSource();
            tableAMSDSPLink53.SetFields("Rok,KRST,DSP");
            tableAMSDSPLink53.CreateTable();
            tableAMSDSPLink53.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (DSP = @DSPMin)");
            tableAMSDSPLink53.SetOrder(tableAMSDSPLink53.GetKey(1, true));
            DataSource53tableAMSDSP = tableAMSDSPLink53.GetSource();
            tableAMNKaSTraLink81.SetFields("Rok,Miesiac,KRST,NrInw,DSP");
            tableAMNKaSTraLink81.CreateTable();
            tableAMNKaSTraLink81.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTraLink81.SetOrder(tableAMNKaSTraLink81.GetKey(1, true));
            DataSource81tableAMNKaSTra = tableAMNKaSTraLink81.GetSource();
            // A second link to the same table as link 81, but with a different column order, a
            // filter without KRST and key 8 for sorting instead of key 1.
            tableAMNKaSTraLink90.SetFields("Rok,Miesiac,NrInw,DSP,KRST");
            tableAMNKaSTraLink90.CreateTable();
            tableAMNKaSTraLink90.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTraLink90.SetOrder(tableAMNKaSTraLink90.GetKey(8, true));
            DataSource90tableAMNKaSTra = tableAMNKaSTraLink90.GetSource();
            tableAMSZaklLink113.SetFields("Rok,SyZak,NaZak");
            tableAMSZaklLink113.CreateTable();
            tableAMSZaklLink113.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            tableAMSZaklLink113.SetOrder(tableAMSZaklLink113.GetKey(1, true));
            DataSource113tableAMSZakl = tableAMSZaklLink113.GetSource();
            tableAMStanKoszLink123.SetFields("Rok,SyZak,SyStan,NaStan");
            tableAMStanKoszLink123.CreateTable();
            tableAMStanKoszLink123.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
            tableAMStanKoszLink123.SetOrder(tableAMStanKoszLink123.GetKey(1, true));
            DataSource123tableAMStanKosz = tableAMStanKoszLink123.GetSource();
            tableAMSMOdLink134.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd");
            tableAMSMOdLink134.CreateTable();
            tableAMSMOdLink134.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
            tableAMSMOdLink134.SetOrder(tableAMSMOdLink134.GetKey(1, true));
            DataSource134tableAMSMOd = tableAMSMOdLink134.GetSource();
            // Repeats link 113's fields and filter on a separate table instance, so each link
            // keeps its own source.
            tableAMSZaklLink149.SetFields("Rok,SyZak,NaZak");
            tableAMSZaklLink149.CreateTable();
            tableAMSZaklLink149.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            tableAMSZaklLink149.SetOrder(tableAMSZaklLink149.GetKey(1, true));
            DataSource149tableAMSZakl = tableAMSZaklLink149.GetSource();
            tableAMStanKoszLink163.SetFields("Rok,SyZak,SyStan,NaStan");
            tableAMStanKoszLink163.CreateTable();
            tableAMStanKoszLink163.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
            tableAMStanKoszLink163.SetOrder(tableAMStanKoszLink163.GetKey(1, true));
            DataSource163tableAMStanKosz = tableAMStanKoszLink163.GetSource();
            tableAMSMOdLink176.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd");
            tableAMSMOdLink176.CreateTable();
            tableAMSMOdLink176.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
            tableAMSMOdLink176.SetOrder(tableAMSMOdLink176.GetKey(1, true));
            DataSource176tableAMSMOd = tableAMSMOdLink176.GetSource();
            // Looked up by Rok and SyDok; the field list also carries RoOper and SyOper, the same
            // column names that link 245 filters on.
            tableAMSlDokLink236.SetFields("Rok,SyDok,NaDok,GrDok,RoOper,SyOper");
            tableAMSlDokLink236.CreateTable();
            tableAMSlDokLink236.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
            tableAMSlDokLink236.SetOrder(tableAMSlDokLink236.GetKey(1, true));
            DataSource236tableAMSlDok = tableAMSlDokLink236.GetSource();
            tableSOperacjiLink245.SetFields("Rok,RodzOper,SyOper,NaOper");
            tableSOperacjiLink245.CreateTable();
            tableSOperacjiLink245.SetWhereFilter("(Rok = @RokMin) AND (RodzOper = @RodzOperMin) AND (SyOper = @SyOperMin)");
            tableSOperacjiLink245.SetOrder(tableSOperacjiLink245.GetKey(1, true));
            DataSource245tableSOperacji = tableSOperacjiLink245.GetSource();
        }
        /// <summary>
        /// Order matters: the flow, init and terminate callbacks and the update handlers are all
        /// set before ShowDialog, because ShowDialog starts the modal run. Terminate later
        /// unregisters the handlers registered here.
        /// </summary>
        public virtual void Run() {
            // A new ExecutionControl is created on every call, so any earlier state such as
            // IsTerminating or IsOnClosed does not carry over to the new run.
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, false, true, true);
            executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }
        /// <summary>
        /// A nullable argument overwrites its field only when it has a value; a null leaves the
        /// current field value untouched. The three string arguments are always assigned through
        /// ZeroStr with their format, then the plain Run starts the dialog.
        /// </summary>
        public virtual void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_Nr, string ParamPAR_SyDok, bool? ParamPAR_MODYFIKACJA_DOK_, bool? ParamPAR_Calkowity, int? ParamPAR_Rok_Wpr, int? ParamPAR_M_c_Wpr, int? ParamPAR_Rok_Dot, int? ParamPAR_M_c_Dot, bool? ParamPAR_Przychod, string ParamPAR_Inny_Dok_) {
            if (ParamPAR_Rok_S.HasValue) {
                PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
            }
            // Unlike the nullable arguments, strings are not skipped when absent; ZeroStr decides
            // the stored value even for a null argument.
            field_PAR_GrNum = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_GrNum, FormatPAR_GrNum);
            if (ParamPAR_Nr.HasValue) {
                PAR_Nr.field_NR_dokumentu = ParamPAR_Nr.Value;
            }
            PAR_SyDok.field_SY_dokumentu_Z = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_SyDok, PAR_SyDok.FormatSY_dokumentu_Z);
            if (ParamPAR_MODYFIKACJA_DOK_.HasValue) {
                field_PAR_MODYFIKACJA_DOK_ = ParamPAR_MODYFIKACJA_DOK_.Value;
            }
            if (ParamPAR_Calkowity.HasValue) {
                field_PAR_Calkowity = ParamPAR_Calkowity.Value;
            }
            if (ParamPAR_Rok_Wpr.HasValue) {
                PAR_Rok_Wpr.field_Rok = ParamPAR_Rok_Wpr.Value;
            }
            if (ParamPAR_M_c_Wpr.HasValue) {
                PAR_M_c_Wpr.field_Miesiac = ParamPAR_M_c_Wpr.Value;
            }
            if (ParamPAR_Rok_Dot.HasValue) {
                PAR_Rok_Dot.field_Rok = ParamPAR_Rok_Dot.Value;
            }
            if (ParamPAR_M_c_Dot.HasValue) {
                PAR_M_c_Dot.field_Miesiac = ParamPAR_M_c_Dot.Value;
            }
            if (ParamPAR_Przychod.HasValue) {
                field_PAR_Przychod = ParamPAR_Przychod.Value;
            }
            field_PAR_Inny_Dok_ = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_Inny_Dok_, FormatPAR_Inny_Dok_);
            Run();
        }
        /// <summary>
        /// Shutdown order: pending edit, TaskFinalize, subtasks and subprograms, deactivation,
        /// handler removal, form close, and finally release of every source configured in
        /// InitDatabase.
        /// </summary>
        public virtual void Terminate() {
            // Guards re-entry. Terminate calls CloseForm, which can call Close; that raises
            // OnClosed, which calls Terminate again, and this check returns at once so the second
            // pass does nothing.
            if (executionControl.IsTerminating) {
                return ;
            }
            executionControl.IsTerminating = true;
            // RowFinalize runs only for a row that is being edited and has changes, the same
            // condition RowLoadData uses before leaving a row.
            if (executionControl.IsEditing && IsDirty()) {
                RowFinalize();
            }
            TaskFinalize();
            // Subtasks and subprograms are created only when needed (for example, TaskF3_Usun_dok_
            // only on F3), so each one is checked for null before Terminate.
            if (TaskKasuj_Dokoper_gdy_notmod != null) {
                TaskKasuj_Dokoper_gdy_notmod.Terminate();
            }
            if (TaskOddaj_nr_na_stos != null) {
                TaskOddaj_nr_na_stos.Terminate();
            }
            if (TaskF3_Usun_dok_ != null) {
                TaskF3_Usun_dok_.Terminate();
            }
            if (TaskWczytaj_dane != null) {
                TaskWczytaj_dane.Terminate();
            }
            if (TaskKontrole != null) {
                TaskKontrole.Terminate();
            }
            if (TaskEdycja != null) {
                TaskEdycja.Terminate();
            }
            if (TaskKontrola_PART != null) {
                TaskKontrola_PART.Terminate();
            }
            if (TaskF6 != null) {
                TaskF6.Terminate();
            }
            if (ProgPlusCzy_Wydruk_Dokum_AktywPROC != null) {
                ProgPlusCzy_Wydruk_Dokum_AktywPROC.Terminate();
            }
            if (ProgiTN_decyzja != null) {
                ProgiTN_decyzja.Terminate();
            }
            if (ProgP_Zapis_kroku_dokumentTRANS != null) {
                ProgP_Zapis_kroku_dokumentTRANS.Terminate();
            }
            if (ProgPlusZapisz_dokument_DOK != null) {
                ProgPlusZapisz_dokument_DOK.Terminate();
            }
            if (ProgPlusUsun_bazy_stowarz_DOK != null) {
                ProgPlusUsun_bazy_stowarz_DOK.Terminate();
            }
            if (ProgPlusZwolnij_rezerwacje_DOK != null) {
                ProgPlusZwolnij_rezerwacje_DOK.Terminate();
            }
            if (ProgDrukujDokument != null) {
                ProgDrukujDokument.Terminate();
            }
            if (ProgPlusDaj_date_wystwienia_DOK != null) {
                ProgPlusDaj_date_wystwienia_DOK.Terminate();
            }
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null) {
                ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
            }
            if (ProgPlusCzy_1_zaklad_PROC != null) {
                ProgPlusCzy_1_zaklad_PROC.Terminate();
            }
            if (ProgPlusCzy_1_stan_w_zakl_PROC != null) {
                ProgPlusCzy_1_stan_w_zakl_PROC.Terminate();
            }
            if (ProgDaj_parametry_Wpisz_domyslne != null) {
                ProgDaj_parametry_Wpisz_domyslne.Terminate();
            }
            if (ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC != null) {
                ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.Terminate();
            }
            if (ProgPlusSKRST != null) {
                ProgPlusSKRST.Terminate();
            }
            if (ProgPrzegladarkahelp_AMNKaSTra_1 != null) {
                ProgPrzegladarkahelp_AMNKaSTra_1.Terminate();
            }
            if (ProgP_Zaklady != null) {
                ProgP_Zaklady.Terminate();
            }
            if (ProgP_Stanowiska_kosztow != null) {
                ProgP_Stanowiska_kosztow.Terminate();
            }
            if (ProgPlusPodpowiedz_slownik_PROC != null) {
                ProgPlusPodpowiedz_slownik_PROC.Terminate();
            }
            if (ProgPlusCzy_1_Mat_Odp_PROC != null) {
                ProgPlusCzy_1_Mat_Odp_PROC.Terminate();
            }
            if (ProgP_Mater_odpowiedzialni != null) {
                ProgP_Mater_odpowiedzialni.Terminate();
            }
            if (ProgP_Kartoteka_PRZEG != null) {
                ProgP_Kartoteka_PRZEG.Terminate();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
            if (ProgPlusiNacisnij_klawisz != null) {
                ProgPlusiNacisnij_klawisz.Terminate();
            }
            if (ProgNacisnietoButtonOK != null) {
                ProgNacisnietoButtonOK.Terminate();
            }
            if (ProgP_F8_Konta_MPK != null) {
                ProgP_F8_Konta_MPK.Terminate();
            }
            if (ProgKartotekaOpisowa != null) {
                ProgKartotekaOpisowa.Terminate();
            }
            if (ProgP_F4_WartosciOdpisy_ST != null) {
                ProgP_F4_WartosciOdpisy_ST.Terminate();
            }
            // After IsActive is false, the click handler no longer moves focus.
            executionControl.IsActive = false;
            // Pairs with RegisterUpdateHandlers in Run.
            UnregisterUpdateHandlers();
            CloseForm();
            // Each source reference is cleared and its table's identity reset, one pair for each
            // table configured in InitDatabase.
            DataSourcetableDokOper_KOP = null;
            tableDokOper_KOP.ResetIdentity();
            DataSource13tableAMParAmor = null;
            tableAMParAmorLink13.ResetIdentity();
            DataSource44tableAMSKRST = null;
            tableAMSKRSTLink44.ResetIdentity();
            DataSource53tableAMSDSP = null;
            tableAMSDSPLink53.ResetIdentity();
            DataSource81tableAMNKaSTra = null;
            tableAMNKaSTraLink81.ResetIdentity();
            DataSource90tableAMNKaSTra = null;
            tableAMNKaSTraLink90.ResetIdentity();
            DataSource113tableAMSZakl = null;
            tableAMSZaklLink113.ResetIdentity();
            DataSource123tableAMStanKosz = null;
            tableAMStanKoszLink123.ResetIdentity();
            DataSource134tableAMSMOd = null;
            tableAMSMOdLink134.ResetIdentity();
            DataSource149tableAMSZakl = null;
            tableAMSZaklLink149.ResetIdentity();
            DataSource163tableAMStanKosz = null;
            tableAMStanKoszLink163.ResetIdentity();
            DataSource176tableAMSMOd = null;
            tableAMSMOdLink176.ResetIdentity();
            DataSource236tableAMSlDok = null;
            tableAMSlDokLink236.ResetIdentity();
            DataSource245tableSOperacji = null;
            tableSOperacjiLink245.ResetIdentity();
        }
        /// <summary>
        /// IsOnClosed is set before Terminate so that CloseForm, reached through Terminate, does
        /// not call Close on a form that is already closing. Focus then goes back to the parent
        /// before the base handler runs.
        /// </summary>
        protected override void OnClosed(System.EventArgs e) {
            executionControl.IsOnClosed = true;
            Terminate();
            KMPRuntime.Lang.Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        /// <summary>
        /// Closes the forms of every subtask and subprogram that exists, then this form's own
        /// window.
        /// </summary>
        public virtual void CloseForm() {
            if (TaskKasuj_Dokoper_gdy_notmod != null) {
                TaskKasuj_Dokoper_gdy_notmod.CloseForm();
            }
            if (TaskOddaj_nr_na_stos != null) {
                TaskOddaj_nr_na_stos.CloseForm();
            }
            if (TaskF3_Usun_dok_ != null) {
                TaskF3_Usun_dok_.CloseForm();
            }
            if (TaskWczytaj_dane != null) {
                TaskWczytaj_dane.CloseForm();
            }
            if (TaskKontrole != null) {
                TaskKontrole.CloseForm();
            }
            if (TaskEdycja != null) {
                TaskEdycja.CloseForm();
            }
            if (TaskKontrola_PART != null) {
                TaskKontrola_PART.CloseForm();
            }
            if (TaskF6 != null) {
                TaskF6.CloseForm();
            }
            if (ProgPlusCzy_Wydruk_Dokum_AktywPROC != null) {
                ProgPlusCzy_Wydruk_Dokum_AktywPROC.CloseForm();
            }
            if (ProgiTN_decyzja != null) {
                ProgiTN_decyzja.CloseForm();
            }
            if (ProgP_Zapis_kroku_dokumentTRANS != null) {
                ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
            }
            if (ProgPlusZapisz_dokument_DOK != null) {
                ProgPlusZapisz_dokument_DOK.CloseForm();
            }
            if (ProgPlusUsun_bazy_stowarz_DOK != null) {
                ProgPlusUsun_bazy_stowarz_DOK.CloseForm();
            }
            if (ProgPlusZwolnij_rezerwacje_DOK != null) {
                ProgPlusZwolnij_rezerwacje_DOK.CloseForm();
            }
            if (ProgDrukujDokument != null) {
                ProgDrukujDokument.CloseForm();
            }
            if (ProgPlusDaj_date_wystwienia_DOK != null) {
                ProgPlusDaj_date_wystwienia_DOK.CloseForm();
            }
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null) {
                ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
            }
            if (ProgPlusCzy_1_zaklad_PROC != null) {
                ProgPlusCzy_1_zaklad_PROC.CloseForm();
            }
            if (ProgPlusCzy_1_stan_w_zakl_PROC != null) {
                ProgPlusCzy_1_stan_w_zakl_PROC.CloseForm();
            }
            if (ProgDaj_parametry_Wpisz_domyslne != null) {
                ProgDaj_parametry_Wpisz_domyslne.CloseForm();
            }
            if (ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC != null) {
                ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.CloseForm();
            }
            if (ProgPlusSKRST != null) {
                ProgPlusSKRST.CloseForm();
            }
            if (ProgPrzegladarkahelp_AMNKaSTra_1 != null) {
                ProgPrzegladarkahelp_AMNKaSTra_1.CloseForm();
            }
            if (ProgP_Zaklady != null) {
                ProgP_Zaklady.CloseForm();
            }
            if (ProgP_Stanowiska_kosztow != null) {
                ProgP_Stanowiska_kosztow.CloseForm();
            }
            if (ProgPlusPodpowiedz_slownik_PROC != null) {
                ProgPlusPodpowiedz_slownik_PROC.CloseForm();
            }
            if (ProgPlusCzy_1_Mat_Odp_PROC != null) {
                ProgPlusCzy_1_Mat_Odp_PROC.CloseForm();
            }
            if (ProgP_Mater_odpowiedzialni != null) {
                ProgP_Mater_odpowiedzialni.CloseForm();
            }
            if (ProgP_Kartoteka_PRZEG != null) {
                ProgP_Kartoteka_PRZEG.CloseForm();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
            if (ProgPlusiNacisnij_klawisz != null) {
                ProgPlusiNacisnij_klawisz.CloseForm();
            }
            if (ProgNacisnietoButtonOK != null) {
                ProgNacisnietoButtonOK.CloseForm();
            }
            if (ProgP_F8_Konta_MPK != null) {
                ProgP_F8_Konta_MPK.CloseForm();
            }
            if (ProgKartotekaOpisowa != null) {
                ProgKartotekaOpisowa.CloseForm();
            }
            if (ProgP_F4_WartosciOdpisy_ST != null) {
                ProgP_F4_WartosciOdpisy_ST.CloseForm();
            }
            // Close runs only when the window is still visible and the call did not start from
            // OnClosed. Trace: a direct Terminate on a visible form reaches here with IsOnClosed
            // false and calls Close. OnClosed then sets the flag and calls Terminate, which
            // returns at the IsTerminating check.
            if (this.Visible && !executionControl.IsOnClosed) {
                Close();
            }
        }
        /// <summary>
        /// Clicking the form while it is active returns focus to the current control.
        /// </summary>
        private void P_Edycja_Przesuniecie_Click(object sender, System.EventArgs e) {
            if (executionControl.IsActive) {
                executionControl.FocusCurrent();
            }
        }
        /// <summary>
        /// Loads the row with the given number into the form and returns whether DataInitialize
        /// succeeded. Keys are disabled for the whole load and re-enabled on both paths.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            // A CurrentDataRow of -1 means no row is loaded yet, so there is nothing to finalize.
            // Otherwise changes on the row being left are finalized before new data replaces them.
            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1) {
                RowFinalize();
            }
            // Control binding is switched off while DataInitialize fills the row and switched back
            // on before the explicit BindControls calls.
            executionControl.BindControls = false;
            System.Boolean result = DataInitialize(RowNumber);
            // CurrentDataRow is set even when loading fails, so after a false result it already
            // points at the requested row.
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            if (result) {
                BindControls();
                // Dirty state is cleared right after the loaded values are bound, before
                // RowInitialize, and the controls are bound again after RowInitialize so they
                // reflect the state it leaves.
                ResetDirty();
                executionControl.DisableKeys = false;
                RowInitialize();
                BindControls();
                return true;
            } else {
                // On failure, no binding and no RowInitialize take place; only the dirty state is
                // cleared and keys are re-enabled.
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }
    }
}
