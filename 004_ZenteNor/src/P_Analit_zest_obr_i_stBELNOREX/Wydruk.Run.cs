/*
 * Sets up the data tables behind the Wydruk report form and runs the form's lifecycle.
 * InitDatabase builds a main ROB_KASTRA query whose filter values come from the parent.parent P_
 * fields, plus four lookup tables whose parameters are not bound in this code. Run creates the
 * ExecutionControl, registers the flow, init and terminate callbacks, shows the form, and
 * afterwards resets the RalsaDex ROB_KASTRA source. Terminate runs its cleanup once, whether it is
 * reached from OnClosed or called directly: child tasks and programs end, forms close, then data
 * sources are cleared and table identities reset. RowLoadData loads one row with keys disabled and
 * binds controls only if loading succeeded and ESC was not flagged.
 */
using System;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Report;
using KMPRuntime.Attribute;

namespace ZenteNor.P_Analit_zest_obr_i_stBELNOREX
{
  public partial class Wydruk : System.Windows.Forms.Form
  {
    /// <summary>
    /// InitializeDatabase metoda
    ///  - Inicjalizuje tabele i ich filtry
    /// </summary>
    private void InitDatabase()
    {
      executionControl.RestoreCurrentMode();
      // Each table is set up in the same order: field list, CreateTable, where filter, sort order,
      // then GetSource; the @ names in the main filter are supplied on the source further down.
      tableROB_KASTRA.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,DSP,SyRodzWNP,NrInw,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,WskWNP,SyGrWNP,Nazwa,StopaBil,WspPodwBil,LiczUmAm,MetodaBil,BlokadaBil,Sezon,WPBOMM,WPBORR,UmBOMM,UmBORR,WPPrzychMM,WPPrzychRR,UmPrzychMM,UmPrzychRR,WPRozOgMM,WPRozOgRR,UmRozOgMM,UmRozOgRR,UmBiezMM,UmBiezRR,UmKorMM,UmKorRR,WPBrutto,WPRozCzRR,UmNarast,UmRozCzRR,WskRozchCa,MetodaPod,SyMod");
      tableROB_KASTRA.CreateTable();
      // When an @...Option switch is 1 its bound is skipped. If P_narast is 1 every row passes
      // that clause. Otherwise a row is kept only if its WPBOMM or WPPrzychMM is non-zero,
      // WskRozchCa is not 1, or P_Rozchodow_ is 1. The GrWNP match applies only to rows with
      // WskWNP = 1, and only when the group code is non-blank after trimming.
      tableROB_KASTRA.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND ((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax))) AND ((@DzEksplMinOption = 1) OR ((DzEkspl >= @DzEksplMin))) AND ((@DzEksplMaxOption = 1) OR ((DzEkspl <= @DzEksplMax))) AND (WskWNP >= @WskWNPMin) AND (WskWNP <= @WskWNPMax) AND (((@parent_parent_P_narast_Tak_Nie_P = 1) OR (not ((@parent_parent_P_narast_Tak_Nie_P = 1)) AND ((((WPBOMM <> 0) OR not ((WskRozchCa = 1))) OR (WPPrzychMM <> 0)) OR (@parent_parent_P_Rozchodow__Tak_Nie_P = 1)))) AND ((case when ((WskWNP = 1) AND (ltrim(rtrim(@parent_parent_P_GrWNP_SySlownik)) <> '')) then (case when (@parent_parent_P_GrWNP_SySlownik = SyGrWNP) then 1 else 0 end) else 1 end) = 1))");
      // A custom sort, when set, overrides P_Klucz; otherwise "A" picks key 7, "B" key 4, "C" key
      // 5, and any other value, including empty, falls through to key 6.
      tableROB_KASTRA.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : (Strings.StrEquals(parent.parent.P_Klucz, "A") ? (tableROB_KASTRA.GetKey(7, true)) : (Strings.StrEquals(parent.parent.P_Klucz, "B") ? (tableROB_KASTRA.GetKey(4, true)) : (Strings.StrEquals(parent.parent.P_Klucz, "C") ? (tableROB_KASTRA.GetKey(5, true)) : (tableROB_KASTRA.GetKey(6, true))))));
      DataSourcetableROB_KASTRA = tableROB_KASTRA.GetSource();
      // When GetSource returns null, no parameters are bound and InitSource is not called.
      if (DataSourcetableROB_KASTRA != null)
      {
        // Year and month are bound from the same parent value as Min and Max; the filter matches
        // Rok and Miesiac by equality against the Min names.
        DataSourcetableROB_KASTRA.AddQuery("RokMin", tableROB_KASTRA.PrepareRok(parent.parent.P_rok.Rok));
        DataSourcetableROB_KASTRA.AddQuery("RokMax", tableROB_KASTRA.PrepareRok(parent.parent.P_rok.Rok));
        DataSourcetableROB_KASTRA.AddQuery("MiesiacMin", tableROB_KASTRA.PrepareMiesiac(parent.parent.P_mc.Miesiac));
        DataSourcetableROB_KASTRA.AddQuery("MiesiacMax", tableROB_KASTRA.PrepareMiesiac(parent.parent.P_mc.Miesiac));
        DataSourcetableROB_KASTRA.AddQuery("SyZakMin", tableROB_KASTRA.PrepareSyZak(parent.parent.P_zakl_od.SY_zakladu_Z));
        DataSourcetableROB_KASTRA.AddQuery("SyZakMax", tableROB_KASTRA.PrepareSyZak(parent.parent.P_zakl_do.SY_zakladu_Z));
        DataSourcetableROB_KASTRA.AddQuery("KRSTMin", tableROB_KASTRA.PrepareKRST(parent.parent.P_KRST_od));
        DataSourcetableROB_KASTRA.AddQuery("KRSTMax", tableROB_KASTRA.PrepareKRST(parent.parent.P_KRST_do));
        // The names added with AddOption are the bounds guarded by an @...Option switch in the
        // filter; lower bounds go through Language.CondValue with a non-empty test, while upper
        // bounds pass the dictionary value directly.
        DataSourcetableROB_KASTRA.AddOption("SyGrRoMajMin", tableROB_KASTRA.PrepareSyGrRoMaj((Language.CondValue(!Strings.StrEquals(parent.parent.P_GrMaj_od.SySlownik, ""), parent.parent.P_GrMaj_od.SySlownik))));
        DataSourcetableROB_KASTRA.AddOption("SyGrRoMajMax", tableROB_KASTRA.PrepareSyGrRoMaj((parent.parent.P_GrMaj_do.SySlownik)));
        DataSourcetableROB_KASTRA.AddOption("SyRoMajMin", tableROB_KASTRA.PrepareSyRoMaj((Language.CondValue(!Strings.StrEquals(parent.parent.P_RoMaj_od.SySlownik, ""), parent.parent.P_RoMaj_od.SySlownik))));
        DataSourcetableROB_KASTRA.AddOption("SyRoMajMax", tableROB_KASTRA.PrepareSyRoMaj((parent.parent.P_RoMaj_do.SySlownik)));
        DataSourcetableROB_KASTRA.AddOption("SyGoWyMin", tableROB_KASTRA.PrepareSyGoWy((Language.CondValue(!Strings.StrEquals(parent.parent.P_SSGW_od.SySlownik, ""), parent.parent.P_SSGW_od.SySlownik))));
        DataSourcetableROB_KASTRA.AddOption("SyGoWyMax", tableROB_KASTRA.PrepareSyGoWy((parent.parent.P_SSGW_do.SySlownik)));
        DataSourcetableROB_KASTRA.AddOption("SyRodzDzMin", tableROB_KASTRA.PrepareSyRodzDz((Language.CondValue(!Strings.StrEquals(parent.parent.P_RodzDz_od.SySlownik, ""), parent.parent.P_RodzDz_od.SySlownik))));
        DataSourcetableROB_KASTRA.AddOption("SyRodzDzMax", tableROB_KASTRA.PrepareSyRodzDz((parent.parent.P_RodzDz_do.SySlownik)));
        DataSourcetableROB_KASTRA.AddOption("SyTypMin", tableROB_KASTRA.PrepareSyTyp((Language.CondValue(!Strings.StrEquals(parent.parent.P_Typ_od.SySlownik, ""), parent.parent.P_Typ_od.SySlownik))));
        DataSourcetableROB_KASTRA.AddOption("SyTypMax", tableROB_KASTRA.PrepareSyTyp((parent.parent.P_Typ_do.SySlownik)));
        // Both date bounds are tested against new DateTime(0), which is DateTime.MinValue, the
        // unset date.
        DataSourcetableROB_KASTRA.AddOption("DzEksplMin", tableROB_KASTRA.PrepareDzEkspl((Language.CondValue(parent.parent.P_DzEkspl_od.Data != new DateTime(0), parent.parent.P_DzEkspl_od.Data))));
        DataSourcetableROB_KASTRA.AddOption("DzEksplMax", tableROB_KASTRA.PrepareDzEkspl((Language.CondValue(parent.parent.P_DzEkspl_do.Data != new DateTime(0), parent.parent.P_DzEkspl_do.Data))));
        // With false as 0 and true as 1: P_ST true and P_WNP true gives the range 0..1, so all
        // rows pass. P_ST true and P_WNP false gives 0..0. P_ST false and P_WNP true gives 1..1.
        // Both false gives 1..0, which matches no row.
        DataSourcetableROB_KASTRA.AddQuery("WskWNPMin", tableROB_KASTRA.PrepareWskWNP((!(parent.parent.P_ST.Tak_Nie_P == true) ? 1 : 0) != 0));
        DataSourcetableROB_KASTRA.AddQuery("WskWNPMax", tableROB_KASTRA.PrepareWskWNP((!(parent.parent.P_WNP.Tak_Nie_P == false) ? 1 : 0) != 0));
        // These three are plain parameters because the filter tests them inside its own
        // expressions and not as Min/Max bounds.
        DataSourcetableROB_KASTRA.Add("parent_parent_P_narast_Tak_Nie_P", parent.parent.P_narast.Tak_Nie_P);
        DataSourcetableROB_KASTRA.Add("parent_parent_P_Rozchodow__Tak_Nie_P", parent.parent.P_Rozchodow_.Tak_Nie_P);
        // The group code is passed untrimmed; the filter trims it only to test for blank, and
        // compares the untrimmed value with SyGrWNP.
        DataSourcetableROB_KASTRA.Add("parent_parent_P_GrWNP_SySlownik", parent.parent.P_GrWNP.SySlownik);
        DataSourcetableROB_KASTRA.InitSource();
      }
      // The link tables filter on @RokMin and similar names, but no values are bound and
      // InitSource is not called for them here.
      tableAMSZaklLink65.SetFields("Rok,SyZak,NaZak");
      tableAMSZaklLink65.CreateTable();
      tableAMSZaklLink65.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
      tableAMSZaklLink65.SetOrder(tableAMSZaklLink65.GetKey(1, true));
      DataSource65tableAMSZakl = tableAMSZaklLink65.GetSource();
      tableAMStanKoszLink71.SetFields("Rok,SyZak,SyStan,NaStan,AdStan");
      tableAMStanKoszLink71.CreateTable();
      tableAMStanKoszLink71.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
      tableAMStanKoszLink71.SetOrder(tableAMStanKoszLink71.GetKey(1, true));
      DataSource71tableAMStanKosz = tableAMStanKoszLink71.GetSource();
      tableAMSezonLink79.SetFields("Rok,KRST,NrInw,IloMies");
      tableAMSezonLink79.CreateTable();
      tableAMSezonLink79.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
      tableAMSezonLink79.SetOrder(tableAMSezonLink79.GetKey(1, true));
      DataSource79tableAMSezon = tableAMSezonLink79.GetSource();
      tableDokPrzerzLink150.SetFields("Rok,Mc,NrInw,NrKol,PartSyZak");
      tableDokPrzerzLink150.CreateTable();
      tableDokPrzerzLink150.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin) AND (NrInw = @NrInwMin)");
      // This link is the only one that passes false to GetKey; the other tables pass true.
      tableDokPrzerzLink150.SetOrder(tableDokPrzerzLink150.GetKey(1, false));
      DataSource150tableDokPrzerz = tableDokPrzerzLink150.GetSource();
    }

    /// <summary>
    /// Run metoda
    ///  - Uruchamia proces
    /// </summary>
    public virtual void Run()
    {
      executionControl = new ExecutionControl('Q', true, true, true, true);
      // Flow, form initialisation and termination are set as callbacks, so the ExecutionControl
      // drives PerformGUI, InitializeForm and Terminate.
      executionControl.Flow = new GUIFlowControl(PerformGUI);
      executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
      executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
      RegisterUpdateHandlers();
      executionControl.ShowDialog(this);
      // Runs after ShowDialog returns and resets the shared RalsaDex.TableROB_KASTRA, which is
      // separate from this form's own tableROB_KASTRA.
      RalsaDex.TableROB_KASTRA.ResetSource();
    }

    /// <summary>
    /// Terminate metoda
    ///  - Zamyka okno i zwalnia zasoby zewnętrzne
    /// </summary>
    public virtual void Terminate()
    {
      // Guards against re-entry: a direct call reaches CloseForm, then Close, then OnClosed, which
      // calls Terminate again and returns here.
      if (executionControl.IsTerminating)
        return;
      executionControl.IsTerminating = true;
      // Row and task finalisation run before any child task or program is terminated.
      RowFinalize();
      TaskFinalize();
      if (TaskOpcje_wydruku != null)
        TaskOpcje_wydruku.Terminate();
      if (TaskOgolem != null)
        TaskOgolem.Terminate();
      if (TaskSumuj != null)
        TaskSumuj.Terminate();
      if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
        ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
      if (ProgPlusCentruj_tekst_PROC != null)
        ProgPlusCentruj_tekst_PROC.Terminate();
      if (ProgPlusStopka_wydruku_ZENREREX != null)
        ProgPlusStopka_wydruku_ZENREREX.Terminate();
      if (ProgiTN_decyzja != null)
        ProgiTN_decyzja.Terminate();
      // Once IsActive is false, Wydruk_Click no longer moves focus to the current control.
      executionControl.IsActive = false;
      UnregisterUpdateHandlers();
      CloseForm();
      // Each data source is dropped and its table identity reset only after the forms are closed.
      DataSourcetableROB_KASTRA = null;
      tableROB_KASTRA.ResetIdentity();
      DataSource65tableAMSZakl = null;
      tableAMSZaklLink65.ResetIdentity();
      DataSource71tableAMStanKosz = null;
      tableAMStanKoszLink71.ResetIdentity();
      DataSource79tableAMSezon = null;
      tableAMSezonLink79.ResetIdentity();
      DataSource150tableDokPrzerz = null;
      tableDokPrzerzLink150.ResetIdentity();
    }

    protected override void OnClosed(EventArgs e)
    {
      // Set before Terminate so that CloseForm, reached through it, does not call Close on a form
      // that is already closing.
      executionControl.IsOnClosed = true;
      Terminate();
      // Focus goes back to the parent once cleanup has finished and before the base close handling
      // runs.
      Runtime.FocusParent(this);
      base.OnClosed(e);
    }

    public virtual void CloseForm()
    {
      // Child forms are closed before this form, and each only when its task or program exists.
      if (TaskOpcje_wydruku != null)
        TaskOpcje_wydruku.CloseForm();
      if (TaskOgolem != null)
        TaskOgolem.CloseForm();
      if (TaskSumuj != null)
        TaskSumuj.CloseForm();
      if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
        ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
      if (ProgPlusCentruj_tekst_PROC != null)
        ProgPlusCentruj_tekst_PROC.CloseForm();
      if (ProgPlusStopka_wydruku_ZENREREX != null)
        ProgPlusStopka_wydruku_ZENREREX.CloseForm();
      if (ProgiTN_decyzja != null)
        ProgiTN_decyzja.CloseForm();
      // Close is skipped when the form is hidden or when the call came from OnClosed.
      if (Visible && !executionControl.IsOnClosed)
        Close();
    }

    private void Wydruk_Click(object sender, System.EventArgs e)
    {
      // While the process is active, a click on the form moves focus to the current control;
      // otherwise the click does nothing.
      if (executionControl.IsActive)
      {
        executionControl.FocusCurrent();
        return;
      }
    }

    /// <summary>
    /// RowLoadData metoda
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      // Keys and control binding are switched off while DataInitialize loads the row, so the
      // controls do not react to half-loaded data.
      executionControl.DisableKeys = true;
      executionControl.BindControls = false;
      bool result = DataInitialize(RowNumber);
      // The current row is recorded even when loading fails or ESC is flagged.
      executionControl.CurrentDataRow = RowNumber;
      // The ESC flag is read after DataInitialize, so a press during loading also aborts the row.
      bool Abort = parent.parent.v_Czy_nacis_ESC;
      executionControl.BindControls = true;
      // Controls are bound and true is returned only when the load succeeded and ESC was not
      // pressed.
      if ((result) && (!Abort))
      {
        BindControls();
        executionControl.DisableKeys = false;
        BindControls();
        return true;
      }
      // On failure or abort, keys are turned back on but the controls are not bound, and false
      // tells the caller the row was not shown.
      executionControl.DisableKeys = false;
      return false;
    }
  }
}
