/*
 * Builds one body record of an asset depreciation printout for each row of tableAMNKaSTra that
 * passes the period, range and option filters set on the grandparent form. For each record,
 * RowInitialize resets the parent's per-record values and runs Zeruj. It then passes the asset's
 * 36 monthly amounts to Plan_amortyzacji_PROC, copies the results back and totals them per year.
 * In analytic mode it then runs ST, after a page-break check, and always runs Sumuj. Run wires the
 * ExecutionControl, opens a text output engine and shows the dialog; RowLoadData stops loading
 * rows once the Esc answer is set. Terminate, reached directly or through OnClosed, finalizes,
 * shuts down subtasks, resets tables and generates the output last.
 */
using System;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Report;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
    public partial class Wydruk : Form
    {
        public virtual void RowInitialize()
        {
            // Cleared here so RowFinalize, which checks and then sets this flag, does its work
            // once for this record.
            executionControl.FinalizeRecord = false;
            // Each record starts from the grandparent's start month and year, so v_MIESIAC and
            // v_ROK do not carry over from the previous record.
            v_MIESIAC.Miesiac = parent.parent.v_MiesOd.Miesiac;
            v_ROK.Rok = parent.parent.v_Rok_Od.Rok;
            // Joins the text "01", the formatted month and the formatted year, separated by dots,
            // and parses the result with the DD.MM.YYYY mask, giving the first day of the start
            // month.
            v_DATA.Data =
                Language.DVal("01." + Language.Str(v_MIESIAC.Miesiac, "##P0Z0") + "." + Language.Str(v_ROK.Rok, "####P0Z0")
                , "DD.MM.YYYY");
            // End of the range, built the same way from the grandparent's end month and year.
            v_DATA_DO.Data =
                Language.DVal("01." + Language.Str(parent.parent.v_MiesDo.Miesiac, "##P0Z0") + "." + Language.Str(parent.parent.v_Rok_Do.Rok, "####P0Z0")
                , "DD.MM.YYYY");
            // Resets the parent's per-record values so amounts and flags from the previous asset
            // are not reused for this one.
            parent.v_Bylo_liczone = false;
            parent.v_WP.wartosc = 0;
            parent.v_UD.wartosc = 0;
            parent.v_AMBS.wartosc = 0;
            parent.v_Um_B = false;
            // Zeruj is provided and run with argument 0 before any calculation for the record.
            TaskZeruj = Zeruj.Provide(this);
            TaskZeruj.Run((int?)0);
            ProcessKeys(true);
            // Seeds both methods from the current asset row; the procedure receives them and may
            // return different ones, which are copied back after the call.
            v_MetBil.S_Metoda_amortyzacji = tableAMNKaSTra.MetodaBil;
            v_MetPod.S_Metoda_amortyzacji = tableAMNKaSTra.MetodaPod;

            // The procedure is resolved from the repository for each record; the stored reference
            // lets Terminate and CloseForm shut it down.
            ProgPlan_amortyzacji_PROC = ClassRepository.Repository.Provide<IPlan_amortyzacji_PROC>(this);
            // Arguments in order: start date, end date, a date built from tableAMParAmorLink2
            // MIES/ROK, v_Rok_S, KRST cast to int, inventory number, twelve AMB, twelve AMP and
            // twelve AMN amounts, v_PNB, then the two methods.
            ProgPlan_amortyzacji_PROC.Run
            (
                Language.DVal("01." + Language.Str(parent.parent.v_MiesOd.Miesiac, "#2") + "." + Language.Str(parent.parent.v_Rok_Od.Rok, "#4"), "DD.MM.YYYY")
                , Language.DVal("01." + Language.Str(parent.parent.v_MiesDo.Miesiac, "#2") + "." + Language.Str(parent.parent.v_Rok_Do.Rok, "#4"), "DD.MM.YYYY")
                , Language.DVal("01." + Language.Str(parent.parent.tableAMParAmorLink2.MIES, "#2") + "." + Language.Str(parent.parent.tableAMParAmorLink2.ROK, "#4"), "DD.MM.YYYY")
                , parent.parent.v_Rok_S.Rok
                , (int)tableAMNKaSTra.KRST
                , tableAMNKaSTra.NrInw
                , v_AMB_01.wartosc, v_AMB_02.wartosc, v_AMB_03.wartosc, v_AMB_04.wartosc, v_AMB_05.wartosc, v_AMB_06.wartosc, v_AMB_07.wartosc, v_AMB_08.wartosc, v_AMB_09.wartosc, v_AMB_10.wartosc, v_AMB_11.wartosc, v_AMB_12.wartosc, v_AMP_01.wartosc, v_AMP_02.wartosc, v_AMP_03.wartosc, v_AMP_04.wartosc, v_AMP_05.wartosc, v_AMP_06.wartosc, v_AMP_07.wartosc, v_AMP_08.wartosc, v_AMP_09.wartosc, v_AMP_10.wartosc, v_AMP_11.wartosc, v_AMP_12.wartosc, v_AMN_01.wartosc, v_AMN_02.wartosc, v_AMN_03.wartosc, v_AMN_04.wartosc, v_AMN_05.wartosc, v_AMN_06.wartosc, v_AMN_07.wartosc, v_AMN_08.wartosc, v_AMN_09.wartosc, v_AMN_10.wartosc, v_AMN_11.wartosc, v_AMN_12.wartosc, parent.parent.v_PNB

                , v_MetBil.S_Metoda_amortyzacji
                , v_MetPod.S_Metoda_amortyzacji
            );
            // The 36 amounts passed in are replaced by the procedure's RET_ results, so from here
            // on they hold the calculated plan for months 01 to 12.
            v_AMB_01.wartosc = ProgPlan_amortyzacji_PROC.RET_AmBil_01.S_Kwota;
            v_AMB_02.wartosc = ProgPlan_amortyzacji_PROC.RET_AmBil_02.S_Kwota;
            v_AMB_03.wartosc = ProgPlan_amortyzacji_PROC.RET_AmBil_03.S_Kwota;
            v_AMB_04.wartosc = ProgPlan_amortyzacji_PROC.RET_AmBil_04.S_Kwota;
            v_AMB_05.wartosc = ProgPlan_amortyzacji_PROC.RET_AmBil_05.S_Kwota;
            v_AMB_06.wartosc = ProgPlan_amortyzacji_PROC.RET_AmBil_06.S_Kwota;
            v_AMB_07.wartosc = ProgPlan_amortyzacji_PROC.RET_AmBil_07.S_Kwota;
            v_AMB_08.wartosc = ProgPlan_amortyzacji_PROC.RET_AmBil_08.S_Kwota;
            v_AMB_09.wartosc = ProgPlan_amortyzacji_PROC.RET_AmBil_09.S_Kwota;
            v_AMB_10.wartosc = ProgPlan_amortyzacji_PROC.RET_AmBil_10.S_Kwota;
            v_AMB_11.wartosc = ProgPlan_amortyzacji_PROC.RET_AmBil_11.S_Kwota;
            v_AMB_12.wartosc = ProgPlan_amortyzacji_PROC.RET_AmBil_12.S_Kwota;

            // Second group of twelve results, read the same way from the RET_AmPod_ members.
            v_AMP_01.wartosc = ProgPlan_amortyzacji_PROC.RET_AmPod_01.S_Kwota;
            v_AMP_02.wartosc = ProgPlan_amortyzacji_PROC.RET_AmPod_02.S_Kwota;
            v_AMP_03.wartosc = ProgPlan_amortyzacji_PROC.RET_AmPod_03.S_Kwota;
            v_AMP_04.wartosc = ProgPlan_amortyzacji_PROC.RET_AmPod_04.S_Kwota;
            v_AMP_05.wartosc = ProgPlan_amortyzacji_PROC.RET_AmPod_05.S_Kwota;
            v_AMP_06.wartosc = ProgPlan_amortyzacji_PROC.RET_AmPod_06.S_Kwota;
            v_AMP_07.wartosc = ProgPlan_amortyzacji_PROC.RET_AmPod_07.S_Kwota;
            v_AMP_08.wartosc = ProgPlan_amortyzacji_PROC.RET_AmPod_08.S_Kwota;
            v_AMP_09.wartosc = ProgPlan_amortyzacji_PROC.RET_AmPod_09.S_Kwota;
            v_AMP_10.wartosc = ProgPlan_amortyzacji_PROC.RET_AmPod_10.S_Kwota;
            v_AMP_11.wartosc = ProgPlan_amortyzacji_PROC.RET_AmPod_11.S_Kwota;
            v_AMP_12.wartosc = ProgPlan_amortyzacji_PROC.RET_AmPod_12.S_Kwota;

            // Third group of twelve results, read from the RET_AmNKUP_ members.
            v_AMN_01.wartosc = ProgPlan_amortyzacji_PROC.RET_AmNKUP_01.S_Kwota;
            v_AMN_02.wartosc = ProgPlan_amortyzacji_PROC.RET_AmNKUP_02.S_Kwota;
            v_AMN_03.wartosc = ProgPlan_amortyzacji_PROC.RET_AmNKUP_03.S_Kwota;
            v_AMN_04.wartosc = ProgPlan_amortyzacji_PROC.RET_AmNKUP_04.S_Kwota;
            v_AMN_05.wartosc = ProgPlan_amortyzacji_PROC.RET_AmNKUP_05.S_Kwota;
            v_AMN_06.wartosc = ProgPlan_amortyzacji_PROC.RET_AmNKUP_06.S_Kwota;
            v_AMN_07.wartosc = ProgPlan_amortyzacji_PROC.RET_AmNKUP_07.S_Kwota;
            v_AMN_08.wartosc = ProgPlan_amortyzacji_PROC.RET_AmNKUP_08.S_Kwota;
            // Month 09 reads the member exactly as it is spelled, RET_AMNKUP_09.
            v_AMN_09.wartosc = ProgPlan_amortyzacji_PROC.RET_AMNKUP_09.S_Kwota;
            v_AMN_10.wartosc = ProgPlan_amortyzacji_PROC.RET_AmNKUP_10.S_Kwota;
            v_AMN_11.wartosc = ProgPlan_amortyzacji_PROC.RET_AmNKUP_11.S_Kwota;
            v_AMN_12.wartosc = ProgPlan_amortyzacji_PROC.RET_AmNKUP_12.S_Kwota;
            // Written back to the grandparent, so the value stays there and is passed to the next
            // record's procedure call.
            parent.parent.v_PNB = ProgPlan_amortyzacji_PROC.PAR_PNB;
            // Methods as the procedure returned them replace the ones seeded from the table row.
            v_MetBil.S_Metoda_amortyzacji = ProgPlan_amortyzacji_PROC.RET_MetBil.S_Metoda_amortyzacji;
            v_MetPod.S_Metoda_amortyzacji = ProgPlan_amortyzacji_PROC.RET_MetPod.S_Metoda_amortyzacji;
            ProcessKeys(true);
            // Year totals are the sum of the twelve monthly values; for example, twelve months of
            // 100 give an AMB_RR of 1200.
            v_AMB_RR.wartosc = v_AMB_01.wartosc + v_AMB_02.wartosc + v_AMB_03.wartosc + v_AMB_04.wartosc + v_AMB_05.wartosc + v_AMB_06.wartosc + v_AMB_07.wartosc + v_AMB_08.wartosc + v_AMB_09.wartosc + v_AMB_10.wartosc + v_AMB_11.wartosc + v_AMB_12.wartosc;
            v_AMP_RR.wartosc = v_AMP_01.wartosc + v_AMP_02.wartosc + v_AMP_03.wartosc + v_AMP_04.wartosc + v_AMP_05.wartosc + v_AMP_06.wartosc + v_AMP_07.wartosc + v_AMP_08.wartosc + v_AMP_09.wartosc + v_AMP_10.wartosc + v_AMP_11.wartosc + v_AMP_12.wartosc;
            v_AMN_RR.wartosc = v_AMN_01.wartosc + v_AMN_02.wartosc + v_AMN_03.wartosc + v_AMN_04.wartosc + v_AMN_05.wartosc + v_AMN_06.wartosc + v_AMN_07.wartosc + v_AMN_08.wartosc + v_AMN_09.wartosc + v_AMN_10.wartosc + v_AMN_11.wartosc + v_AMN_12.wartosc;
            // Detail output only in analytic mode; otherwise the record only reaches Sumuj.
            if (parent.parent.v_Analitycznie)
            {
                if (parent.v_Numer_Linii + parent.v_WysPoz + 1 > parent.v_DL_strony_wydruku.DL_strony_wydruku)
                {
                    TaskNowa_Strona = Nowa_Strona.Provide(this);
                    TaskNowa_Strona.Run();
                    ProcessKeys(true);
                }

                // Runs after the page check so its lines start on the new page when one was
                // opened.
                TaskST = ST.Provide(this);
                TaskST.Run();
                ProcessKeys(true);
            }

            // Runs for every record, whatever the analytic setting, after the totals above are
            // computed.
            TaskSumuj = Sumuj.Provide(this);
            TaskSumuj.Run();
            recordInitControl.Visible = false;
            ProcessKeys(true);
            ProcessKeys(true);
        }

        public virtual void RowContent()
        {
            ProcessKeys(true);
        }

        public virtual void RowFinalize()
        {
            // Guard so the body runs at most once per record; Terminate also calls RowFinalize,
            // and this check stops a second pass.
            if (executionControl.FinalizeRecord) { return; }
            executionControl.FinalizeRecord = true;
            // On Esc the user is asked whether to stop the printout; the answer goes into
            // parent.v_Esc.Tak_Nie_P, which RowLoadData checks before loading the next row.
            if (KMPRuntime.Lang.Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
                ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
                ProgiTN_decyzja.Run("Czy przerwać wydruk?", parent.v_Esc.Tak_Nie_P);
                parent.v_Esc.Tak_Nie_P = ProgiTN_decyzja.Odpowiedz;
                ProcessKeys(true);
            }

            ProcessKeys(true);
        }

        private void InitDatabase()
        {
            // Lists the columns read from the table before the table object is created.
            tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,NrInw,SyZak,SyStan,SyRoMaj,SyGoWy,Nazwa,StopaBil,StopaPod,WspPodwBil,WspPodwPod,MetodaBil,MetodaPod,RachBilPod,Sezon,WskRozchCa,WskWNP,UlgaInwNarast,DzEkspl,WspSkupNskup,WPBrutto");
            tableAMNKaSTra.CreateTable();
            // Rok and Miesiac must equal a single period. Parameters bound with AddOption have an
            // @…Option companion; when that is 1 the bound is ignored, leaving that side of the
            // range open.
            tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND (WskRozchCa >= @WskRozchCaMin) AND (WskRozchCa <= @WskRozchCaMax)");
            // A custom sort wins; otherwise key 1 is used for "A", key 3 for "B" and key 5 for any
            // other value.
            tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(KMPRuntime.Lang.Strings.StrEquals(parent.parent.v_KlA_K_B_ZK_C_ZSK, "A") ? 1 : KMPRuntime.Lang.Strings.StrEquals(parent.parent.v_KlA_K_B_ZK_C_ZSK, "B") ? 3 : 5, true));
            DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
            // Parameters are bound only when a source was returned; with null the table gets no
            // query values here.
            if (DataSourcetableAMNKaSTra != null)
            {
                // RokMax and MiesiacMax are added too, but the filter text uses only the Min
                // values for these two columns.
                DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.parent.tableAMParAmorLink2.ROK));
                DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.parent.tableAMParAmorLink2.ROK));
                DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(parent.parent.tableAMParAmorLink2.MIES));
                DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(parent.parent.tableAMParAmorLink2.MIES));
                DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(parent.parent.v_KRST_Od.KRST));
                DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(parent.parent.v_KRST_Do.KRST));
                DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(parent.parent.v_Indeks_Od.S_Indeks));
                DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(parent.parent.v_Indeks_Do.S_Indeks));
                DataSourcetableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTra.PrepareSyZak(parent.parent.v_Zak_Od.SY_zakladu_Z));
                DataSourcetableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTra.PrepareSyZak(parent.parent.v_Zak_Do.SY_zakladu_Z));
                DataSourcetableAMNKaSTra.AddQuery("SyStanMin", tableAMNKaSTra.PrepareSyStan(parent.parent.v_SyStanOd.Konto_anal_));
                DataSourcetableAMNKaSTra.AddQuery("SyStanMax", tableAMNKaSTra.PrepareSyStan(parent.parent.v_SyStanDo.Konto_anal_));
                DataSourcetableAMNKaSTra.AddOption("SyRoMajMin", tableAMNKaSTra.PrepareSyRoMaj(parent.parent.v_SyRoMaj_Od.SySlownik));
                DataSourcetableAMNKaSTra.AddOption("SyRoMajMax", tableAMNKaSTra.PrepareSyRoMaj(parent.parent.v_SyRoMaj_Do.SySlownik));
                DataSourcetableAMNKaSTra.AddOption("SyGoWyMin", tableAMNKaSTra.PrepareSyGoWy(parent.parent.v_SSGW_Od.SySlownik));
                DataSourcetableAMNKaSTra.AddOption("SyGoWyMax", tableAMNKaSTra.PrepareSyGoWy(parent.parent.v_SSGW_Do.SySlownik));
                // The range runs from false to the v_Druk_rozch answer: false keeps only rows with
                // false, true admits both values.
                DataSourcetableAMNKaSTra.AddQuery("WskRozchCaMin", tableAMNKaSTra.PrepareWskRozchCa(false));
                DataSourcetableAMNKaSTra.AddQuery("WskRozchCaMax", tableAMNKaSTra.PrepareWskRozchCa(parent.parent.v_Druk_rozch.Tak_Nie_P));
                // Extra named values handed to the source along with the query parameters.
                DataSourcetableAMNKaSTra.Add("parent_parent_v_Srodki_Trwale", parent.parent.v_Srodki_Trwale);
                DataSourcetableAMNKaSTra.Add("parent_parent_v_WNP", parent.parent.v_WNP);
                DataSourcetableAMNKaSTra.Add("parent_parent_v_Czy_Opcja", parent.parent.v_Czy_Opcja);
                DataSourcetableAMNKaSTra.Add("v_jest_w_opcji", v_jest_w_opcji);
                DataSourcetableAMNKaSTra.InitSource();
            }
            // Secondary table matched on one KRST and NrInw pair; here only its filter, order and
            // source are set, and no parameter values are bound.
            tableROB_OpcjeLink356.SetFields("KRST,NrInw");
            tableROB_OpcjeLink356.CreateTable();
            tableROB_OpcjeLink356.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableROB_OpcjeLink356.SetOrder(tableROB_OpcjeLink356.GetKey(1, true));
            DataSource356tableROB_Opcje = tableROB_OpcjeLink356.GetSource();
        }

        public virtual void Run()
        {
            // Execution control for this form, created anew on each Run before any handler is
            // attached.
            executionControl = new ExecutionControl('M',
                false,
                false,
                true,
                false
            );
            // Flow, form initialization and termination are wired before the dialog is shown, so
            // the runtime can call back into this form.
            executionControl.Flow = new GUIFlowControl(this.PerformGUI);
            executionControl.FormInitMethod =
                new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod =
                new ExecutionControl.NonparametricMethod(Terminate);
            RegisterUpdateHandlers();

            // Created before the dialog so record tasks have somewhere to write; the trimmed path
            // comes from the parent, and Generate runs only in Terminate.
            IODrukraka = new TextOutputEngine(this, KMPRuntime.Lang.Strings.STrim(parent.v_plik.Pelny_plik), true, true);

            executionControl.ShowDialog(this);
        }

        public virtual void Terminate()
        {
            // Re-entry guard: CloseForm may call Close, which raises OnClosed and calls Terminate
            // again.
            if (executionControl.IsTerminating) return;
            executionControl.IsTerminating = true;

            // The current record is finalized first, then the task, then each provided subtask and
            // program is terminated; null ones were never provided.
            RowFinalize();
            TaskFinalize();
            if (TaskNaglowki != null) TaskNaglowki.Terminate();
            if (TaskST != null) TaskST.Terminate();
            if (TaskSumuj != null) TaskSumuj.Terminate();
            if (TaskZeruj != null) TaskZeruj.Terminate();
            if (TaskNowa_Strona != null) TaskNowa_Strona.Terminate();
            if (TaskPods_KRST != null) TaskPods_KRST.Terminate();
            if (TaskPods_StanZakPrzed != null) TaskPods_StanZakPrzed.Terminate();
            if (TaskRozdziel != null) TaskRozdziel.Terminate();
            if (TaskLicz != null) TaskLicz.Terminate();
            if (TaskLicz_1 != null) TaskLicz_1.Terminate();
            if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
            if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.Terminate();
            if (ProgPlan_amortyzacji_PROC != null) ProgPlan_amortyzacji_PROC.Terminate();
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();

            // Marked inactive before closing so the click handler no longer refocuses.
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
            // Sources are dropped and identities reset after the form is closed.
            DataSourcetableAMNKaSTra = null;
            tableAMNKaSTra.ResetIdentity();
            DataSource356tableROB_Opcje = null;
            tableROB_OpcjeLink356.ResetIdentity();

            // Output is generated last, after all subtasks have ended and the form is closed.
            if (IODrukraka != null) IODrukraka.Generate();
            IODrukraka = null;
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate so CloseForm does not call Close on a form that is already
            // closing.
            executionControl.IsOnClosed = true;
            Terminate();
            KMPRuntime.Lang.Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // Closes the forms of every subtask and program provided so far, then this form.
            if (TaskNaglowki != null) TaskNaglowki.CloseForm();
            if (TaskST != null) TaskST.CloseForm();
            if (TaskSumuj != null) TaskSumuj.CloseForm();
            if (TaskZeruj != null) TaskZeruj.CloseForm();
            if (TaskNowa_Strona != null) TaskNowa_Strona.CloseForm();
            if (TaskPods_KRST != null) TaskPods_KRST.CloseForm();
            if (TaskPods_StanZakPrzed != null) TaskPods_StanZakPrzed.CloseForm();
            if (TaskRozdziel != null) TaskRozdziel.CloseForm();
            if (TaskLicz != null) TaskLicz.CloseForm();
            if (TaskLicz_1 != null) TaskLicz_1.CloseForm();
            if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
            if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.CloseForm();
            if (ProgPlan_amortyzacji_PROC != null) ProgPlan_amortyzacji_PROC.CloseForm();
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
            // Close only while visible and not inside OnClosed, avoiding a second close.
            if (Visible && !executionControl.IsOnClosed) Close();
        }

        private void Wydruk_Click(object sender, EventArgs e)
        {
            // A click only refocuses the current control while the form is active.
            if (executionControl.IsActive)
                executionControl.FocusCurrent();
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while the row loads, and every return path enables them again.
            executionControl.DisableKeys = true;
            bool res, CancelDueToMessage;
            CancelDueToMessage = parent.v_Esc.Tak_Nie_P;
            // -1 means no row has been loaded yet, so the first row loads even when the Esc answer
            // is already true; after that a true answer stops loading.
            if (executionControl.CurrentDataRow != -1)
            {
                if (CancelDueToMessage)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            // Binding is off while DataInitialize runs; CurrentDataRow is updated even when it
            // returns false.
            executionControl.BindControls = false;
            res = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            if (res)
            {
                // Controls are bound both before and after keys are enabled again.
                BindControls();
                executionControl.DisableKeys = false;
                BindControls();
                return true;
            }
            executionControl.DisableKeys = false;
            return false;
        }
    }

}
