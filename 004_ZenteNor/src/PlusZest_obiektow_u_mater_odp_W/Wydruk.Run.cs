/*
 * Prints a report over ROB_KASTRA rows, one formatted line per row, filtered by the parameters
 * held on parent.parent. Run wires the execution control to this form's GUI, init and terminate
 * callbacks, builds the layout objects and shows the dialog. InitDatabase configures the main
 * query and five lookup sources. RowLoadData loads each row and RowFinalize prints it, handling
 * page breaks and an Esc abort prompt. The ordinal and line counters, page length, layout choice
 * and abort flag all live on parent.parent and are shared with the page-start task. Terminate
 * tears everything down once, and Run resets the table source after the dialog returns.
 */
using System;
namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W
{
    #pragma warning disable 219, 162, 108

    
    public partial class Wydruk : System.Windows.Forms.Form
    {
    #region Methods

       /// <summary>
       /// Prints the current record only once. The FinalizeRecord flag makes repeat calls, such as
       /// the one from Terminate, return without adding a second line or advancing the counters.
       /// </summary>
       public virtual void RowFinalize()
       {
          if (executionControl.FinalizeRecord) return;
          executionControl.FinalizeRecord = true;
          // v_LP is the running ordinal printed in the first column, so it keeps counting printed
          // records across page breaks.
          parent.parent.v_LP = parent.parent.v_LP + 1;
          // The page-break test runs before the line counter is advanced and keeps a two-line
          // margin. With a page length of 60 and a counter of 58, 58 + 2 = 60 >= 60, so the
          // page-start task runs before this record's line is counted.
          if (parent.parent.v_NR_Lini + 2 >= parent.parent.P_DL_strony.DL_strony_wydruku)
          {
             TaskPocz_STRONY = Pocz_STRONY.Provide(this);
             TaskPocz_STRONY.Run();
             ProcessKeys(true);
          }
          // The line counter advances once per record, after any page-start handling.
          parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;
          // The wide layout has the same columns as the narrow one plus Komentarz and NrFabr,
          // placed ahead of the disposal date. The current-year amount column is the sum of
          // UmBiezRR and UmKorRR, so 100.00 with a correction of -20.00 prints as 80.00. Sezon and
          // BlokadaBil print as "T" when set and as an empty field otherwise. The inventory number
          // is masked with the trimmed WzorNrInw pattern rather than a fixed mask.
          if (parent.parent.P_Szeroki.Tak_Nie_P)
          {
             parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekord_szeroki_3), new object[] { KMPRuntime.Lang.Language.Str(
             parent.parent.v_LP, 
             "#####"), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.KRST.KRST, 
             "###Z0"), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.NrInw.S_Indeks, 
             KMPRuntime.Lang.Strings.STrim(
             parent.parent.tableAMParAmorLink71.WzorNrInw)), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.Nazwa.NZ_asortymentu, 
             "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.MiesProd.Miesiac, 
             "##"), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.RokProd.Rok, 
             "####"), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.DzEkspl, 
             "DD/MM/YYYYZ"), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.StopaBil.S_Procent, 
             "###.#"), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_, 
             "XX", 
             this.tableROB_KASTRA.LiczUmAm.range_S_Wsk_nalicz_amort_), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji, 
             "XX", 
             this.tableROB_KASTRA.MetodaBil.range_S_Metoda_amortyzacji), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw_, 
             "##.#"), KMPRuntime.Lang.Language.Str((this.tableROB_KASTRA.Sezon.Tak_Nie_P)?("T"):(""), 
             "X"), KMPRuntime.Lang.Language.Str((this.tableROB_KASTRA.BlokadaBil.Tak_Nie_P)?("T"):(""), 
             "X"), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.WPBrutto.S_Kwota, 
             "N#########.##C"), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.UmNarast.S_Kwota, 
             "N#########.##C"), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.UmBiezRR.S_Kwota + this.tableROB_KASTRA.UmKorRR.S_Kwota, 
             "N#########.##C"), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.Komentarz.Komentarz, 
             "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.NrFabr.NrFabr, 
             "XXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.DzRozch, 
             "DD/MM/YYYYZ") }, new object[0], new object[0]);
          }
          // The narrow layout is used when P_Szeroki is off. The two conditions are complements of
          // the same value, so a record is written in one layout, not both.
          if (!parent.parent.P_Szeroki.Tak_Nie_P)
          {
             parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekord_waski_2), new object[] { KMPRuntime.Lang.Language.Str(
             parent.parent.v_LP, 
             "#####"), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.KRST.KRST, 
             "###Z0"), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.NrInw.S_Indeks, 
             KMPRuntime.Lang.Strings.STrim(
             parent.parent.tableAMParAmorLink71.WzorNrInw)), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.Nazwa.NZ_asortymentu, 
             "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.MiesProd.Miesiac, 
             "##"), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.RokProd.Rok, 
             "####"), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.DzEkspl, 
             "DD/MM/YYYYZ"), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.StopaBil.S_Procent, 
             "###.#"), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_, 
             "XX", 
             this.tableROB_KASTRA.LiczUmAm.range_S_Wsk_nalicz_amort_), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji, 
             "XX", 
             this.tableROB_KASTRA.MetodaBil.range_S_Metoda_amortyzacji), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw_, 
             "##.#"), KMPRuntime.Lang.Language.Str((this.tableROB_KASTRA.Sezon.Tak_Nie_P)?("T"):(""), 
             "X"), KMPRuntime.Lang.Language.Str((this.tableROB_KASTRA.BlokadaBil.Tak_Nie_P)?("T"):(""), 
             "X"), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.WPBrutto.S_Kwota, 
             "N#########.##C"), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.UmNarast.S_Kwota, 
             "N#########.##C"), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.UmBiezRR.S_Kwota + this.tableROB_KASTRA.UmKorRR.S_Kwota, 
             "N#########.##C"), KMPRuntime.Lang.Language.Str(
             this.tableROB_KASTRA.DzRozch, 
             "DD/MM/YYYYZ") }, new object[0], new object[0]);
          }
          // When Esc was the last key, a yes/no prompt asks whether to stop printing. The answer
          // is stored in v_Czy_nacis_ESC, which RowLoadData reads to refuse further rows. The
          // current flag value is passed in as one of the prompt's arguments.
          if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), "<Esc>"))
          {
             // The prompt program is kept in a field so that Terminate and CloseForm can shut it
             // down.
             ProgiTN_decyzja = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
             ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", new System.Nullable<bool>(parent.parent.v_Czy_nacis_ESC), new System.Nullable<bool>(false), new System.Nullable<bool>(true));
             parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
             ProcessKeys(true);
          }
          ProcessKeys(true);
       }
       /// <summary>
       /// Points the ROB_KASTRA table at the trimmed full file path held in
       /// parent.parent.v_plik_ROB. Run undoes this with ResetSource once the dialog ends.
       /// </summary>
       private void InitDatabaseNames()
       {
          RalsaDex.TableROB_KASTRA.SetSource(KMPRuntime.Lang.Strings.STrim(parent.parent.v_plik_ROB.Pelny_plik));
       }
       /// <summary>
       /// Builds the main query and five lookup sources. The main filter's bounds are bound from
       /// the grandparent's parameters. The lookup sources only get their field lists, equality
       /// filters and key-1 ordering here; no parameter values are added for them in this method.
       /// </summary>
       private void InitDatabase()
       {
          executionControl.RestoreCurrentMode();
          // These are the field names used by the filter, the sort key and the printed columns.
          tableROB_KASTRA.SetFields("Rok,Miesiac,SyZak,SyStan,SyMod,KRST,DSP,SyRodzWNP,NrInw,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,WskWNP,SyGrWNP,Nazwa,StopaBil,WspPodwBil,LiczUmAm,MetodaBil,BlokadaBil,StopaPod,WspPodwPod,MetodaPod,BlokadaPod,Sezon,WspSkupNskup,UlgaInwNarast,DotacNKUPNarast,UmBiezMM,UmBiezRR,UmKorMM,UmKorRR,WPBrutto,UmNarast,AmBilBiezMM,AmBilKorMM,AmBilBiezRR,AmBilKorRR,AmPodBiezMM,AmPodKorMM,AmPodBiezRR,AmPodKorRR,AmNKUPRR,AmNKUPMM,WskRozchCa,IloCzSkl,DzZakup,DzPrzych,DzRozch,NrFabr,RokProd,MiesProd,Komentarz");
          tableROB_KASTRA.CreateTable();
          // Bounds come in two kinds. Plain bounds always apply. Each optional bound is written as
          // (@XOption = 1) OR (comparison), so the comparison is ignored whenever its option
          // parameter equals 1. The last clause drops rows with WskRozchCa = 1 unless
          // P_Rozchodow_Pop is set.
          tableROB_KASTRA.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax) AND (SyMod >= @SyModMin) AND (SyMod <= @SyModMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND ((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax))) AND ((@DzEksplMinOption = 1) OR ((DzEkspl >= @DzEksplMin))) AND (DzEkspl <= @DzEksplMax) AND (WskWNP >= @WskWNPMin) AND (WskWNP <= @WskWNPMax) AND (not ((WskRozchCa = 1)) OR (@parent_parent_P_Rozchodow_Pop_Tak_Nie_P = 1))");
          // The sort order is the custom sort when one is active, otherwise the key chosen by
          // v_klucz.
          tableROB_KASTRA.SetOrder((executionControl.IsCustomSort)?(executionControl.CustomSort):(tableROB_KASTRA.GetKey(parent.parent.v_klucz, true)));
          DataSourcetableROB_KASTRA = tableROB_KASTRA.GetSource();
          // Parameters are added and InitSource is called only when GetSource returned a source.
          // Either way, the method goes on to set up the lookup tables.
          if (DataSourcetableROB_KASTRA != null)
          {
             DataSourcetableROB_KASTRA.AddQuery("RokMin", tableROB_KASTRA.PrepareRok(
             parent.parent.P_rok.Rok));
             DataSourcetableROB_KASTRA.AddQuery("RokMax", tableROB_KASTRA.PrepareRok(
             parent.parent.P_rok.Rok));
             DataSourcetableROB_KASTRA.AddQuery("MiesiacMin", tableROB_KASTRA.PrepareMiesiac(
             parent.parent.P_mc.Miesiac));
             DataSourcetableROB_KASTRA.AddQuery("MiesiacMax", tableROB_KASTRA.PrepareMiesiac(
             parent.parent.P_mc.Miesiac));
             DataSourcetableROB_KASTRA.AddQuery("SyZakMin", tableROB_KASTRA.PrepareSyZak(
             parent.parent.P_zakl_od.SY_zakladu_Z));
             DataSourcetableROB_KASTRA.AddQuery("SyZakMax", tableROB_KASTRA.PrepareSyZak(
             parent.parent.P_zakl_do.SY_zakladu_Z));
             DataSourcetableROB_KASTRA.AddQuery("SyStanMin", tableROB_KASTRA.PrepareSyStan(
             parent.parent.P_StanKosz_od.Konto_anal_));
             DataSourcetableROB_KASTRA.AddQuery("SyStanMax", tableROB_KASTRA.PrepareSyStan(
             parent.parent.P_StanKosz_do.Konto_anal_));
             DataSourcetableROB_KASTRA.AddQuery("SyModMin", tableROB_KASTRA.PrepareSyMod(
             parent.parent.P_MatOdp_od.Konto_anal_));
             DataSourcetableROB_KASTRA.AddQuery("SyModMax", tableROB_KASTRA.PrepareSyMod(
             parent.parent.P_MatOdp_do.Konto_anal_));
             DataSourcetableROB_KASTRA.AddQuery("KRSTMin", tableROB_KASTRA.PrepareKRST(
             parent.parent.P_KRST_od));
             DataSourcetableROB_KASTRA.AddQuery("KRSTMax", tableROB_KASTRA.PrepareKRST(
             parent.parent.P_KRST_do));
             // Lower bounds of the optional ranges go through CondValue with a non-empty-string
             // test, so a blank "from" field supplies no value. The matching upper bounds are
             // passed as they are.
             DataSourcetableROB_KASTRA.AddOption("NrInwMin", tableROB_KASTRA.PrepareNrInw(
             KMPRuntime.Lang.Language.CondValue(
             !KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_NrInw_od.S_Indeks, ""), 
             (object)parent.parent.P_NrInw_od.S_Indeks)));
             DataSourcetableROB_KASTRA.AddOption("NrInwMax", tableROB_KASTRA.PrepareNrInw(
             parent.parent.P_NrInw_do.S_Indeks));
             DataSourcetableROB_KASTRA.AddOption("SyGrRoMajMin", tableROB_KASTRA.PrepareSyGrRoMaj(
             KMPRuntime.Lang.Language.CondValue(
             !KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_GrMaj_od.SySlownik, ""), 
             (object)parent.parent.P_GrMaj_od.SySlownik)));
             DataSourcetableROB_KASTRA.AddOption("SyGrRoMajMax", tableROB_KASTRA.PrepareSyGrRoMaj(
             parent.parent.P_GrMaj_do.SySlownik));
             DataSourcetableROB_KASTRA.AddOption("SyRoMajMin", tableROB_KASTRA.PrepareSyRoMaj(
             KMPRuntime.Lang.Language.CondValue(
             !KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_RoMaj_od.SySlownik, ""), 
             (object)parent.parent.P_RoMaj_od.SySlownik)));
             DataSourcetableROB_KASTRA.AddOption("SyRoMajMax", tableROB_KASTRA.PrepareSyRoMaj(
             parent.parent.P_RoMaj_do.SySlownik));
             DataSourcetableROB_KASTRA.AddOption("SyGoWyMin", tableROB_KASTRA.PrepareSyGoWy(
             KMPRuntime.Lang.Language.CondValue(
             !KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_SSGW_od.SySlownik, ""), 
             (object)parent.parent.P_SSGW_od.SySlownik)));
             DataSourcetableROB_KASTRA.AddOption("SyGoWyMax", tableROB_KASTRA.PrepareSyGoWy(
             parent.parent.P_SSGW_do.SySlownik));
             DataSourcetableROB_KASTRA.AddOption("SyRodzDzMin", tableROB_KASTRA.PrepareSyRodzDz(
             KMPRuntime.Lang.Language.CondValue(
             !KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_RodzDz_od.SySlownik, ""), 
             (object)parent.parent.P_RodzDz_od.SySlownik)));
             DataSourcetableROB_KASTRA.AddOption("SyRodzDzMax", tableROB_KASTRA.PrepareSyRodzDz(
             parent.parent.P_RodzDz_do.SySlownik));
             DataSourcetableROB_KASTRA.AddOption("SyTypMin", tableROB_KASTRA.PrepareSyTyp(
             KMPRuntime.Lang.Language.CondValue(
             !KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Typ_od.SySlownik, ""), 
             (object)parent.parent.P_Typ_od.SySlownik)));
             DataSourcetableROB_KASTRA.AddOption("SyTypMax", tableROB_KASTRA.PrepareSyTyp(
             parent.parent.P_Typ_do.SySlownik));
             // The date lower bound counts as empty when it equals default(DateTime). The upper
             // date bound is a required query value, so rows with DzEkspl after P_DzEkspl_do are
             // always excluded.
             DataSourcetableROB_KASTRA.AddOption("DzEksplMin", tableROB_KASTRA.PrepareDzEkspl(
             KMPRuntime.Lang.Language.CondValue(
             parent.parent.P_DzEkspl_od.Data != default(System.DateTime), 
             (object)parent.parent.P_DzEkspl_od.Data)));
             DataSourcetableROB_KASTRA.AddQuery("DzEksplMax", tableROB_KASTRA.PrepareDzEkspl(
             parent.parent.P_DzEkspl_do.Data));
             // The WskWNP range comes from two switches: P_ST on gives a minimum of false, and
             // P_WNP on gives a maximum of true. Both on gives false..true, which admits every
             // value. Only P_ST gives false..false, and only P_WNP gives true..true. Neither gives
             // true..false, an empty range that matches no row.
             DataSourcetableROB_KASTRA.AddQuery("WskWNPMin", tableROB_KASTRA.PrepareWskWNP((parent.parent.P_ST.Tak_Nie_P ? 0 : 1) != 0));
             DataSourcetableROB_KASTRA.AddQuery("WskWNPMax", tableROB_KASTRA.PrepareWskWNP((parent.parent.P_WNP.Tak_Nie_P ? 1 : 0) != 0));
             // The disposal switch is added as a plain named value, not a query or option. It
             // feeds the parameter named in the filter's last clause.
             DataSourcetableROB_KASTRA.Add("parent_parent_P_Rozchodow_Pop_Tak_Nie_P", parent.parent.P_Rozchodow_Pop.Tak_Nie_P);
             // The source is initialised only after all the values above have been added.
             DataSourcetableROB_KASTRA.InitSource();
          }
          // Description lookup, filtered by equality on RokS, KRST and NrInw.
          tableKaOpisLink57.SetFields("RokS,KRST,NrInw,Opis1,Opis2,Opis3,Konstrukcja,Wyposaz1,Wyposaz2,Wymiar,Inwent,Pow,Kub,Pojemnosc,MiesProd,RokProd,WPPrzedPrzec,UDPrzedPrzec,DzInw,DzPrzec,RokPlanUm,MiesPlanUm,RokFaktUm,MiesFaktUm,Notatki,SyZak,SyStan,SyMod");
          tableKaOpisLink57.CreateTable();
          tableKaOpisLink57.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
          tableKaOpisLink57.SetOrder(tableKaOpisLink57.GetKey(1, true));
          DataSource57tableKaOpis = tableKaOpisLink57.GetSource();
          // Plant-name lookup, filtered by year and plant code.
          tableAMSZaklLink88.SetFields("Rok,SyZak,NaZak");
          tableAMSZaklLink88.CreateTable();
          tableAMSZaklLink88.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
          tableAMSZaklLink88.SetOrder(tableAMSZaklLink88.GetKey(1, true));
          DataSource88tableAMSZakl = tableAMSZaklLink88.GetSource();
          tableAMStanKoszLink94.SetFields("Rok,SyZak,SyStan,NaStan,AdStan");
          tableAMStanKoszLink94.CreateTable();
          tableAMStanKoszLink94.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
          tableAMStanKoszLink94.SetOrder(tableAMStanKoszLink94.GetKey(1, true));
          DataSource94tableAMStanKosz = tableAMStanKoszLink94.GetSource();
          tableAMSMOdLink102.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd");
          tableAMSMOdLink102.CreateTable();
          tableAMSMOdLink102.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
          tableAMSMOdLink102.SetOrder(tableAMSMOdLink102.GetKey(1, true));
          DataSource102tableAMSMOd = tableAMSMOdLink102.GetSource();
          // Seasonal lookup, filtered by year, KRST and inventory number, carrying IloMies.
          tableAMSezonLink110.SetFields("Rok,KRST,NrInw,IloMies");
          tableAMSezonLink110.CreateTable();
          tableAMSezonLink110.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
          tableAMSezonLink110.SetOrder(tableAMSezonLink110.GetKey(1, true));
          DataSource110tableAMSezon = tableAMSezonLink110.GetSource();
       }
       /// <summary>
       /// Sets up the execution control with this form's GUI, init and terminate callbacks and
       /// registers update handlers. It then creates the seven layout objects that Append refers to
       /// by type, and shows the dialog.
       /// </summary>
       public virtual void Run()
       {
          executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
          executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(PerformGUI);
          executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(InitializeForm);
          executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(Terminate);
          RegisterUpdateHandlers();
          textDataWydruk_Naglowek_STR_pelny_szeroki_15 = new Report_Wydruk_Naglowek_STR_pelny_szeroki_15(this);
          textDataWydruk_Rekord_szeroki_3 = new Report_Wydruk_Rekord_szeroki_3(this);
          textDataWydruk_Rekord_waski_2 = new Report_Wydruk_Rekord_waski_2(this);
          textDataWydruk_Naglowek_STR_pelny_waski_12 = new Report_Wydruk_Naglowek_STR_pelny_waski_12(this);
          textDataWydruk_Koniec_STR_16 = new Report_Wydruk_Koniec_STR_16(this);
          textDataWydruk_Naglowek_STR_krot_szeroki_15 = new Report_Wydruk_Naglowek_STR_krot_szeroki_15(this);
          textDataWydruk_Naglowek_STR_krot_waski_12 = new Report_Wydruk_Naglowek_STR_krot_waski_12(this);
          executionControl.ShowDialog(this);
          // Runs after executionControl.ShowDialog returns and undoes the source set in
          // InitDatabaseNames.
          RalsaDex.TableROB_KASTRA.ResetSource();
       }
       /// <summary>
       /// Shuts down only once: the IsTerminating flag stops a second pass. That second pass comes
       /// from CloseForm calling Close, which raises OnClosed, which calls Terminate again. Child
       /// tasks and programs are terminated only if they were created. Handlers are then removed,
       /// the form is closed, and the data sources and layout objects are released.
       /// </summary>
       public virtual void Terminate()
       {
          if (executionControl.IsTerminating)
             return;
          executionControl.IsTerminating = true;
          // A pending record is printed before TaskFinalize runs. If it was already finalized,
          // RowFinalize returns at once, so no duplicate line appears.
          RowFinalize();
          TaskFinalize();
          if (TaskOpcje_wydruku != null)
             TaskOpcje_wydruku.Terminate();
          if (TaskPocz_STRONY != null)
             TaskPocz_STRONY.Terminate();
          if (TaskOgolem != null)
             TaskOgolem.Terminate();
          if (TaskSuma != null)
             TaskSuma.Terminate();
          if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
             ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
          if (ProgPlusCentruj_tekst_PROC != null)
             ProgPlusCentruj_tekst_PROC.Terminate();
          if (ProgPlusStopka_wydruku_ZENREREX != null)
             ProgPlusStopka_wydruku_ZENREREX.Terminate();
          if (ProgiTN_decyzja != null)
             ProgiTN_decyzja.Terminate();
          // Marking the run inactive before CloseForm makes Wydruk_Click stop moving focus during
          // teardown.
          executionControl.IsActive = false;
          UnregisterUpdateHandlers();
          CloseForm();
          // Each data source reference is cleared together with a reset of its table's identity.
          // The layout objects created in Run are released after them.
          DataSourcetableROB_KASTRA = null;
          tableROB_KASTRA.ResetIdentity();
          DataSource57tableKaOpis = null;
          tableKaOpisLink57.ResetIdentity();
          DataSource88tableAMSZakl = null;
          tableAMSZaklLink88.ResetIdentity();
          DataSource94tableAMStanKosz = null;
          tableAMStanKoszLink94.ResetIdentity();
          DataSource102tableAMSMOd = null;
          tableAMSMOdLink102.ResetIdentity();
          DataSource110tableAMSezon = null;
          tableAMSezonLink110.ResetIdentity();
          textDataWydruk_Naglowek_STR_pelny_szeroki_15 = null;
          textDataWydruk_Rekord_szeroki_3 = null;
          textDataWydruk_Rekord_waski_2 = null;
          textDataWydruk_Naglowek_STR_pelny_waski_12 = null;
          textDataWydruk_Koniec_STR_16 = null;
          textDataWydruk_Naglowek_STR_krot_szeroki_15 = null;
          textDataWydruk_Naglowek_STR_krot_waski_12 = null;
       }
       /// <summary>
       /// IsOnClosed is set before Terminate so that the CloseForm call inside Terminate does not
       /// call Close on a form that is already closing. Focus then returns to the parent before
       /// base handling runs.
       /// </summary>
       protected override void OnClosed(System.EventArgs e)
       {
          executionControl.IsOnClosed = true;
          Terminate();
          KMPRuntime.Lang.Runtime.FocusParent(this);
          base. OnClosed(e);
       }
       /// <summary>
       /// Closes the form of every child task and program that exists, then closes this form.
       /// </summary>
       public virtual void CloseForm()
       {
          if (TaskOpcje_wydruku != null)
             TaskOpcje_wydruku.CloseForm();
          if (TaskPocz_STRONY != null)
             TaskPocz_STRONY.CloseForm();
          if (TaskOgolem != null)
             TaskOgolem.CloseForm();
          if (TaskSuma != null)
             TaskSuma.CloseForm();
          if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
             ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
          if (ProgPlusCentruj_tekst_PROC != null)
             ProgPlusCentruj_tekst_PROC.CloseForm();
          if (ProgPlusStopka_wydruku_ZENREREX != null)
             ProgPlusStopka_wydruku_ZENREREX.CloseForm();
          if (ProgiTN_decyzja != null)
             ProgiTN_decyzja.CloseForm();
          // Close is skipped when the form is hidden or when the close started in OnClosed, since
          // calling it there would re-enter the closing sequence.
          if (Visible && !executionControl.IsOnClosed)
             Close();
       }
       /// <summary>
       /// While the run is active, clicking the form moves focus back to what the execution control
       /// holds as current.
       /// </summary>
       private void Wydruk_Click(System.Object sender, System.EventArgs e)
       {
          if (executionControl.IsActive)
             executionControl.FocusCurrent();
       }
       /// <summary>
       /// Loads row RowNumber and reports whether it may be shown. Keys are disabled and binding is
       /// off while DataInitialize reads the data. The row number is recorded even when loading
       /// fails. A row is accepted only if the data loaded and no abort was confirmed through the
       /// Esc prompt in RowFinalize.
       /// </summary>
       public virtual bool RowLoadData(int RowNumber)
       {
          executionControl.DisableKeys = true;
          executionControl.BindControls = false;
          bool isDataOK = DataInitialize(RowNumber);
          executionControl.CurrentDataRow = RowNumber;
          // The abort flag is read after DataInitialize, so a confirmed Esc rejects the row just
          // loaded as well as later ones.
          bool isTerminateOnOkRelation = parent.parent.v_Czy_nacis_ESC;
          executionControl.BindControls = true;
          // On acceptance, controls are bound once with keys still disabled and again after keys
          // are re-enabled. On rejection, keys are re-enabled and false is returned without
          // binding.
          if (isDataOK && !isTerminateOnOkRelation)
          {
             BindControls();
             executionControl.DisableKeys = false;
             BindControls();
             return true;
          }
          executionControl.DisableKeys = false;
          return false;
       }
    #endregion Methods
    } // Wydruk
} // AMor.PlusZest_obiektow_u_mater_odp_W
