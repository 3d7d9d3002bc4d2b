/*
 * Sets up and tears down a report form, which runs through an ExecutionControl. InitDatabase gives
 * the main table tableAMNKaSTra its fields, a parameterised range filter and a sort order. It
 * fills that filter's parameters from parent.parent selections, then sets up ten linked tables
 * whose filters use key columns such as Rok, KRST and NrInw. Run builds the ExecutionControl,
 * wires its flow, init and terminate callbacks, creates the five report text objects and shows the
 * dialog. Terminate, OnClosed and CloseForm share the IsTerminating and IsOnClosed flags so that
 * shutdown runs once. RowLoadData loads one row and binds controls only when the load succeeds and
 * the ESC flag is clear.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;
using RalsaDex;
namespace ZenteNor.PlusKaOpis_WYDR
{
    public partial class Wydruk : Form
    {
        /// <summary>
        /// Each table goes through the same steps: SetFields, CreateTable, SetWhereFilter,
        /// SetOrder, GetSource. Only the main table also gets parameter values and InitSource here.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableAMNKaSTra.SetFields("IloCzSkl,SyRoMaj,SyGrRoMaj,SyRodzDz,WskWNP,SyTyp,SyGrWNP,KRST,NrInw,Nazwa,Rok,Miesiac,DSP,SyRodzWNP,SyZak,SyStan,SyMod,WPBrutto,WPPrzychRR,WPRozOgRR,UmNarast,WPPrzychMM,WPRozOgMM,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,DotacNKUPNarast,UlgaInwNarast,DzEkspl,DzZakup,DzPrzych,DzRozch,WPBORR,WPBOMM,AmBilBiezRR,AmBilKorRR,AmBilRozCzRR,UmBORR,UmBOMM,UmBiezRR,UmKorRR,UmRozCzRR,SyGoWy,WskRozchCa,RokProd,MiesProd,NrFabr");
            tableAMNKaSTra.CreateTable();
            // Each optional bound is written as "(@XOption = 1) OR (column test)". When that
            // Option parameter is 1, the test is skipped. The Option names match the keys passed
            // to AddOption below, while keys passed to AddQuery feed bounds that always apply. Rok
            // and Miesiac are matched by equality with their Min values only. DzEkspl has an
            // optional lower bound but a fixed upper bound.
            tableAMNKaSTra.SetWhereFilter("((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND ((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND (WskWNP >= @WskWNPMin) AND (WskWNP <= @WskWNPMax) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax))) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND (Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax) AND (SyMod >= @SyModMin) AND (SyMod <= @SyModMax) AND ((@DzEksplMinOption = 1) OR ((DzEkspl >= @DzEksplMin))) AND (DzEkspl <= @DzEksplMax) AND (SyGoWy >= @SyGoWyMin) AND (SyGoWy <= @SyGoWyMax)");
            // A custom sort, when set, overrides the key choice. Otherwise P_Klucz picks the key
            // index: "A" gives 8, "B" gives 1, "C" gives 3, and any other value, including empty,
            // gives 5. For example, P_Klucz "C" sorts by GetKey(3, true).
            tableAMNKaSTra.SetOrder(executionControl.IsCustomSort
                ? executionControl.CustomSort
                : tableAMNKaSTra.GetKey(Strings.StrEquals(parent.parent.P_Klucz, "A") ? 8
                    : Strings.StrEquals(parent.parent.P_Klucz, "B") ? 1
                    : Strings.StrEquals(parent.parent.P_Klucz, "C") ? 3 : 5, true));
            DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
            // Parameters are bound only when GetSource returns a source. The linked tables below
            // store their sources without this check.
            if (DataSourcetableAMNKaSTra != null)
            {
                // A lower bound is passed through CondValue only when ObjCompare puts the selected
                // value above an empty string. Each matching Max on the following line is passed
                // unconditionally.
                DataSourcetableAMNKaSTra.AddOption("SyRoMajMin", tableAMNKaSTra.PrepareSyRoMaj(Language.CondValue(Language.ObjCompare((object)parent.parent.P_RoMaj_od.SySlownik, (object)"") > 0, (object)parent.parent.P_RoMaj_od.SySlownik)));
                DataSourcetableAMNKaSTra.AddOption("SyRoMajMax", tableAMNKaSTra.PrepareSyRoMaj(parent.parent.P_RoMaj_do.SySlownik));
                DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMin", tableAMNKaSTra.PrepareSyGrRoMaj(Language.CondValue(Language.ObjCompare((object)parent.parent.P_GrMaj_od.SySlownik, (object)"") > 0, (object)parent.parent.P_GrMaj_od.SySlownik)));
                DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMax", tableAMNKaSTra.PrepareSyGrRoMaj(parent.parent.P_GrMaj_do.SySlownik));
                DataSourcetableAMNKaSTra.AddOption("SyRodzDzMin", tableAMNKaSTra.PrepareSyRodzDz(Language.CondValue(Language.ObjCompare((object)parent.parent.P_RodzDz_od.SySlownik, (object)"") > 0, (object)parent.parent.P_RodzDz_od.SySlownik)));
                DataSourcetableAMNKaSTra.AddOption("SyRodzDzMax", tableAMNKaSTra.PrepareSyRodzDz(parent.parent.P_RodzDz_do.SySlownik));
                // The lower WskWNP value is the negation of P_ST, and the upper value is taken
                // from P_WNP as is. For example, P_ST false and P_WNP true give Min true and Max
                // true.
                DataSourcetableAMNKaSTra.AddQuery("WskWNPMin", tableAMNKaSTra.PrepareWskWNP(!parent.parent.P_ST.Tak_Nie_P));
                DataSourcetableAMNKaSTra.AddQuery("WskWNPMax", tableAMNKaSTra.PrepareWskWNP(parent.parent.P_WNP.Tak_Nie_P));
                DataSourcetableAMNKaSTra.AddOption("SyTypMin", tableAMNKaSTra.PrepareSyTyp(Language.CondValue(Language.ObjCompare((object)parent.parent.P_Typ_od.SySlownik, (object)"") > 0, (object)parent.parent.P_Typ_od.SySlownik)));
                DataSourcetableAMNKaSTra.AddOption("SyTypMax", tableAMNKaSTra.PrepareSyTyp(parent.parent.P_Typ_do.SySlownik));
                // The KRST, SyZak, SyStan and SyMod ranges always apply. Their selections are cast
                // to decimal before the Prepare call.
                DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST((decimal)parent.parent.P_KRST_od));
                DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST((decimal)parent.parent.P_KRST_do));
                DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(Language.CondValue(Language.ObjCompare((object)parent.parent.P_NrInw_od.S_Indeks, (object)"") > 0, (object)parent.parent.P_NrInw_od.S_Indeks)));
                DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(parent.parent.P_NrInw_do.S_Indeks));
                // Both Rok entries use the same P_rok value, and both Miesiac entries use the same
                // P_mc value.
                DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok((decimal)parent.parent.P_rok.Rok));
                DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok((decimal)parent.parent.P_rok.Rok));
                DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac((decimal)parent.parent.P_mc.Miesiac));
                DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac((decimal)parent.parent.P_mc.Miesiac));
                DataSourcetableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTra.PrepareSyZak((decimal)parent.parent.P_zakl_od.SY_zakladu_Z));
                DataSourcetableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTra.PrepareSyZak((decimal)parent.parent.P_zakl_do.SY_zakladu_Z));
                DataSourcetableAMNKaSTra.AddQuery("SyStanMin", tableAMNKaSTra.PrepareSyStan((decimal)parent.parent.P_StanKosz_od.Konto_anal_));
                DataSourcetableAMNKaSTra.AddQuery("SyStanMax", tableAMNKaSTra.PrepareSyStan((decimal)parent.parent.P_StanKosz_do.Konto_anal_));
                DataSourcetableAMNKaSTra.AddQuery("SyModMin", tableAMNKaSTra.PrepareSyMod((decimal)parent.parent.P_MatOdp_od.Konto_anal_));
                DataSourcetableAMNKaSTra.AddQuery("SyModMax", tableAMNKaSTra.PrepareSyMod((decimal)parent.parent.P_MatOdp_do.Konto_anal_));
                // The lower DzEkspl bound is passed only for a date later than new DateTime(0L),
                // which is the earliest value a DateTime can hold.
                DataSourcetableAMNKaSTra.AddOption("DzEksplMin", tableAMNKaSTra.PrepareDzEkspl(Language.CondValue(parent.parent.P_DzEkspl_od.Data > new DateTime(0L), (object)parent.parent.P_DzEkspl_od.Data)));
                DataSourcetableAMNKaSTra.AddQuery("DzEksplMax", tableAMNKaSTra.PrepareDzEkspl(parent.parent.P_DzEkspl_do.Data));
                DataSourcetableAMNKaSTra.AddQuery("SyGoWyMin", tableAMNKaSTra.PrepareSyGoWy(parent.parent.P_SSGW_od.SySlownik));
                DataSourcetableAMNKaSTra.AddQuery("SyGoWyMax", tableAMNKaSTra.PrepareSyGoWy(parent.parent.P_SSGW_do.SySlownik));
                // These five values are added by name with Add, which is neither AddQuery nor
                // AddOption. Their keys do not appear in the where filter above.
                DataSourcetableAMNKaSTra.Add("parent_parent_P_Rozchodow__Tak_Nie_P", parent.parent.P_Rozchodow_.Tak_Nie_P);
                DataSourcetableAMNKaSTra.Add("parent_parent_P_GrWNP_SySlownik", parent.parent.P_GrWNP.SySlownik);
                DataSourcetableAMNKaSTra.Add("parent_parent_P_Tylko_calk_umorz__Tak_Nie_P", parent.parent.P_Tylko_calk_umorz_.Tak_Nie_P);
                DataSourcetableAMNKaSTra.Add("parent_parent_v_Czy_Opcja", parent.parent.v_Czy_Opcja);
                DataSourcetableAMNKaSTra.Add("v_jest_w_opcji", v_jest_w_opcji);
                // InitSource runs only after every parameter and value has been added to the
                // source.
                DataSourcetableAMNKaSTra.InitSource();
            }
            // Each linked table gets only its fields, filter and order here. Its @...Min key
            // parameters are not given values in this method.
            tableDokPrzerzLink0.SetFields("Rok,Mc,NrInw,NrKol,PartSyZak,PartSyStan,PartSyMod");
            tableDokPrzerzLink0.CreateTable();
            tableDokPrzerzLink0.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin) AND (NrInw = @NrInwMin)");
            // This is the only table in this method whose GetKey call passes false as the second
            // argument.
            tableDokPrzerzLink0.SetOrder(tableDokPrzerzLink0.GetKey(1, false));
            DataSource0tableDokPrzerz = tableDokPrzerzLink0.GetSource();
            tableAMCzSklLink11.SetFields("Rok,Miesiac,KRST,NrInw,Ilo,NrCzSkl");
            tableAMCzSklLink11.CreateTable();
            tableAMCzSklLink11.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMCzSklLink11.SetOrder(tableAMCzSklLink11.GetKey(1, true));
            DataSource11tableAMCzSkl = tableAMCzSklLink11.GetSource();
            // tableKaOpis is set up twice, here and at Link110. Both use the same RokS/KRST/NrInw
            // filter but read different field lists.
            tableKaOpisLink63.SetFields("RokS,KRST,NrInw,Opis1,Opis2,Opis3,Wymiar,Konstrukcja,Inwent,Wyposaz1,Wyposaz2,DzInw,DzPrzec,WPPrzedPrzec,UDPrzedPrzec,Pow,Kub,Pojemnosc,SyZak,SyStan,SyMod");
            tableKaOpisLink63.CreateTable();
            tableKaOpisLink63.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableKaOpisLink63.SetOrder(tableKaOpisLink63.GetKey(1, true));
            DataSource63tableKaOpis = tableKaOpisLink63.GetSource();
            tableDefKontMPKLink84.SetFields("Rok,Mies,KRST,NrInw,NrKol,MPKSKUP,MPKNSKUP,UdzialProcent");
            tableDefKontMPKLink84.CreateTable();
            // The two MPK tables also filter on NrKol, so each row lookup needs a column number as
            // well as the asset keys.
            tableDefKontMPKLink84.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
            tableDefKontMPKLink84.SetOrder(tableDefKontMPKLink84.GetKey(1, true));
            DataSource84tableDefKontMPK = tableDefKontMPKLink84.GetSource();
            tableDefZdarzMPKLink95.SetFields("Rok,Mies,KRST,NrInw,NrKol,GrZSKUP,SyZdarzSKUP,GrZNKUP,SyZdarzNKUP");
            tableDefZdarzMPKLink95.CreateTable();
            tableDefZdarzMPKLink95.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
            tableDefZdarzMPKLink95.SetOrder(tableDefZdarzMPKLink95.GetKey(1, true));
            DataSource95tableDefZdarzMPK = tableDefZdarzMPKLink95.GetSource();
            tableKaOpisLink110.SetFields("RokS,KRST,NrInw,Pojazd,Ubezp,SyZak,SyStan,SyMod");
            tableKaOpisLink110.CreateTable();
            tableKaOpisLink110.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableKaOpisLink110.SetOrder(tableKaOpisLink110.GetKey(1, true));
            DataSource110tableKaOpis = tableKaOpisLink110.GetSource();
            // This lookup and the StanKosz lookup below key on SyZak and SyStan rather than on
            // NrInw.
            tableAMSZaklLink143.SetFields("Rok,SyZak,NaZak");
            tableAMSZaklLink143.CreateTable();
            tableAMSZaklLink143.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            tableAMSZaklLink143.SetOrder(tableAMSZaklLink143.GetKey(1, true));
            DataSource143tableAMSZakl = tableAMSZaklLink143.GetSource();
            tableAMStanKoszLink149.SetFields("Rok,SyZak,SyStan,NaStan,AdStan");
            tableAMStanKoszLink149.CreateTable();
            tableAMStanKoszLink149.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
            tableAMStanKoszLink149.SetOrder(tableAMStanKoszLink149.GetKey(1, true));
            DataSource149tableAMStanKosz = tableAMStanKoszLink149.GetSource();
            tableAMSezonLink157.SetFields("Rok,KRST,NrInw,IloMies");
            tableAMSezonLink157.CreateTable();
            tableAMSezonLink157.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMSezonLink157.SetOrder(tableAMSezonLink157.GetKey(1, true));
            DataSource157tableAMSezon = tableAMSezonLink157.GetSource();
            tableROB_OpcjeLink171.SetFields("KRST,NrInw");
            tableROB_OpcjeLink171.CreateTable();
            tableROB_OpcjeLink171.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableROB_OpcjeLink171.SetOrder(tableROB_OpcjeLink171.GetKey(1, true));
            DataSource171tableROB_Opcje = tableROB_OpcjeLink171.GetSource();
        }

        public virtual void Run()
        {
            // A new ExecutionControl is created on every Run. Terminate, OnClosed, CloseForm,
            // Wydruk_Click and RowLoadData all read its flags.
            executionControl = new ExecutionControl('Q', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            // The handlers registered here are unregistered in Terminate after IsActive is
            // cleared.
            RegisterUpdateHandlers();
            // These five report objects receive this form and are released at the end of
            // Terminate.
            textDataWydruk_Naglowek_STR_pelny_1 = new Report_Wydruk_Naglowek_STR_pelny_1(this);
            textDataWydruk_Koniec_STR_21 = new Report_Wydruk_Koniec_STR_21(this);
            textDataWydruk_Naglowek_STR_krot__1 = new Report_Wydruk_Naglowek_STR_krot__1(this);
            textDataWydruk_StanKosz_1 = new Report_Wydruk_StanKosz_1(this);
            textDataWydruk_Rekordy_2 = new Report_Wydruk_Rekordy_2(this);
            // This call is the last step of Run, after the callbacks and report objects it may use
            // are in place.
            executionControl.ShowDialog(this);
        }

        public virtual void Terminate()
        {
            // The flag stops re-entry. When Terminate calls CloseForm, CloseForm may call Close,
            // and the resulting OnClosed calls Terminate again; that nested call returns here at
            // once.
            if (executionControl.IsTerminating)
                return;
            executionControl.IsTerminating = true;
            // The form's own row and task are finalised before the child tasks and programs are
            // terminated.
            RowFinalize();
            TaskFinalize();
            // Each child task or program is null-checked because any of them may not have been
            // created during this run.
            if (TaskOpcje_wydruku != null)
                TaskOpcje_wydruku.Terminate();
            if (TaskPocz_STRONY != null)
                TaskPocz_STRONY.Terminate();
            if (TaskZERUJ != null)
                TaskZERUJ.Terminate();
            if (TaskOgolem != null)
                TaskOgolem.Terminate();
            if (TaskLinia_i_suma != null)
                TaskLinia_i_suma.Terminate();
            if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
                ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
            if (ProgPlusCentruj_tekst_PROC != null)
                ProgPlusCentruj_tekst_PROC.Terminate();
            if (ProgPlusStopka_wydruku_ZENREREX != null)
                ProgPlusStopka_wydruku_ZENREREX.Terminate();
            if (ProgiTN_decyzja != null)
                ProgiTN_decyzja.Terminate();
            // Clearing IsActive stops Wydruk_Click from refocusing while the form shuts down.
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            // Child forms and this form are closed while the data sources still exist. The sources
            // are released only after that.
            CloseForm();
            // Each source field is set to null, and its table's identity is reset, in the same
            // order as the tables in InitDatabase.
            DataSourcetableAMNKaSTra = null;
            tableAMNKaSTra.ResetIdentity();
            DataSource0tableDokPrzerz = null;
            tableDokPrzerzLink0.ResetIdentity();
            DataSource11tableAMCzSkl = null;
            tableAMCzSklLink11.ResetIdentity();
            DataSource63tableKaOpis = null;
            tableKaOpisLink63.ResetIdentity();
            DataSource84tableDefKontMPK = null;
            tableDefKontMPKLink84.ResetIdentity();
            DataSource95tableDefZdarzMPK = null;
            tableDefZdarzMPKLink95.ResetIdentity();
            DataSource110tableKaOpis = null;
            tableKaOpisLink110.ResetIdentity();
            DataSource143tableAMSZakl = null;
            tableAMSZaklLink143.ResetIdentity();
            DataSource149tableAMStanKosz = null;
            tableAMStanKoszLink149.ResetIdentity();
            DataSource157tableAMSezon = null;
            tableAMSezonLink157.ResetIdentity();
            DataSource171tableROB_Opcje = null;
            tableROB_OpcjeLink171.ResetIdentity();
            // The report objects built in Run are dropped last, so a later Run creates fresh ones.
            textDataWydruk_Naglowek_STR_pelny_1 = null;
            textDataWydruk_Koniec_STR_21 = null;
            textDataWydruk_Naglowek_STR_krot__1 = null;
            textDataWydruk_StanKosz_1 = null;
            textDataWydruk_Rekordy_2 = null;
        }

        protected override void OnClosed(EventArgs e)
        {
            // Setting IsOnClosed before Terminate makes CloseForm skip this.Close, because the
            // form is already closing. Without it, Close would be called again while the form is
            // closing.
            executionControl.IsOnClosed = true;
            Terminate();
            // Focus returns to the parent only after teardown. The base handler runs last.
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Children are closed first, in the same order Terminate uses. This form closes itself
        /// only if it is visible and not already inside OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskOpcje_wydruku != null)
                TaskOpcje_wydruku.CloseForm();
            if (TaskPocz_STRONY != null)
                TaskPocz_STRONY.CloseForm();
            if (TaskZERUJ != null)
                TaskZERUJ.CloseForm();
            if (TaskOgolem != null)
                TaskOgolem.CloseForm();
            if (TaskLinia_i_suma != null)
                TaskLinia_i_suma.CloseForm();
            if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
                ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
            if (ProgPlusCentruj_tekst_PROC != null)
                ProgPlusCentruj_tekst_PROC.CloseForm();
            if (ProgPlusStopka_wydruku_ZENREREX != null)
                ProgPlusStopka_wydruku_ZENREREX.CloseForm();
            if (ProgiTN_decyzja != null)
                ProgiTN_decyzja.CloseForm();
            if (Visible && !executionControl.IsOnClosed)
                this.Close();
        }

        void Wydruk_Click(object sender, EventArgs e)
        {
            // Clicks refocus the current element only while the control is active. After Terminate
            // they do nothing.
            if (executionControl.IsActive)
                executionControl.FocusCurrent();
        }

        /// <summary>
        /// The result is true only when DataInitialize succeeds for the row and the parent's ESC
        /// flag is clear. In every other case the method returns false without binding controls.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys are disabled and control binding is turned off while the row data is
            // initialised.
            executionControl.DisableKeys = true;
            executionControl.BindControls = false;
            bool vResult = DataInitialize(RowNumber);
            // CurrentDataRow is updated even when initialisation fails or ESC was pressed.
            executionControl.CurrentDataRow = RowNumber;
            // The ESC flag is read after DataInitialize, so a key press detected during loading
            // also counts.
            bool vEsc = parent.parent.v_Czy_nacis_ESC;
            executionControl.BindControls = true;
            // On success, BindControls runs once with keys still disabled and once more after keys
            // are re-enabled.
            if (vResult && !vEsc)
            {
                BindControls();
                executionControl.DisableKeys = false;
                BindControls();
                return true;
            }
            else
            {
                // On failure, keys are re-enabled but controls are not bound. Binding mode is
                // still restored, because it was set on the line before this branch.
                executionControl.DisableKeys = false;
                return false;
            }
        }
    }
}
