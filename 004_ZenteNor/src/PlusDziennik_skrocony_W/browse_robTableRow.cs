/*
 * A Windows Forms user control that shows one row of a browse grid over a journal record and sends
 * the user's edits back to the owning task. The owning browse_robTable is attached through Table.
 * InitializeData then asks that table to load a row, copies each record field into a matching
 * editor, and shows or hides the row depending on whether loading succeeded. SelectRow switches
 * the border style of every border label and can move focus into the row. The Enter and Validated
 * handlers share state through parentTask.executionControl: Enter records the newly focused
 * editor, and Validated writes a user-modified value back to the task's record and then runs
 * ExecuteFlow.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using System.Windows.Forms;
using System.ComponentModel;
using T=ZenteNor.PlusDziennik_skrocony_W;

namespace ZenteNor.PlusDziennik_skrocony_W
{
  public partial class browse_robTableRow : UserControl
  {
    /// <summary>
    /// Row index for this control. The Enter handler passes it to Table.TaskRecordInitialize.
    /// InitializeData does not read it, because its parameter of the same name shadows this field.
    /// </summary>
    public int RowNumber;

    /// <summary>
    /// Backing field for Table. It stays null until a caller assigns Table, and every handler and
    /// InitializeData dereference it through Table or parentTask, so it must be set before any of
    /// them run.
    /// </summary>
    private browse_robTable parentTable;

    /// <summary>
    /// One editor per displayed column: NumberEditor for numeric fields, TextEditor for text and
    /// flag fields, DateEditor for dates. They are public, so code outside the row can reach each
    /// editor directly.
    /// </summary>
    public NumberEditor EdittableROB_DokOper_Dzienik_Rok_Rok;
    public NumberEditor EdittableROB_DokOper_Dzienik_Mies_Miesiac;
    public TextEditor EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z;
    public TextEditor EdittableROB_DokOper_Dzienik_GrDok;
    public TextEditor EdittableROB_DokOper_Dzienik_SyOper_SySlownik;
    public NumberEditor EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu;
    public TextEditor EdittableROB_DokOper_Dzienik_GrpNum;
    public NumberEditor EdittableROB_DokOper_Dzienik_RokS_Rok;
    public DateEditor EdittableROB_DokOper_Dzienik_DzSyst;
    public DateEditor EdittableROB_DokOper_Dzienik_DzWyst;
    public DateEditor EdittableROB_DokOper_Dzienik_DzReal;
    public DateEditor EdittableROB_DokOper_Dzienik_DzEksl;
    public DateEditor EdittableROB_DokOper_Dzienik_DzZakup;
    public NumberEditor EdittableROB_DokOper_Dzienik_KRST_KRST;
    public TextEditor EdittableROB_DokOper_Dzienik_DSP_DSP;
    public TextEditor EdittableROB_DokOper_Dzienik_NrInw_S_Indeks;
    public TextEditor EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu;
    public NumberEditor EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z;
    public NumberEditor EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_;
    public NumberEditor EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_;
    public TextEditor EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo;
    public TextEditor EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_;
    public TextEditor EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty;
    public TextEditor EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty;
    public TextEditor EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P;
    public TextEditor EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P;
    public NumberEditor EdittableROB_DokOper_Dzienik_StopaBil_S_Procent;
    public NumberEditor EdittableROB_DokOper_Dzienik_StopaPod_S_Procent;
    public NumberEditor EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent;
    public NumberEditor EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent;
    public NumberEditor EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent;
    public TextEditor EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P;
    public TextEditor EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P;
    public TextEditor EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P;
    public TextEditor EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P;
    /// <summary>
    /// Border labels drawn around the row's cells. SelectRow gives all 37 of them (Top, Bottom and
    /// 71 to 105) the same style, and borderLabel_Click, where attached, routes a click on them to
    /// the row.
    /// </summary>
    private Label borderLabelTop;
    private Label borderLabelBottom;
    private Label borderLabel71;
    private Label borderLabel72;
    private Label borderLabel73;
    private Label borderLabel74;
    private Label borderLabel75;
    private Label borderLabel76;
    private Label borderLabel77;
    private Label borderLabel78;
    private Label borderLabel79;
    private Label borderLabel80;
    private Label borderLabel81;
    private Label borderLabel82;
    private Label borderLabel83;
    private Label borderLabel84;
    private Label borderLabel85;
    private Label borderLabel86;
    private Label borderLabel87;
    private Label borderLabel88;
    private Label borderLabel89;
    private Label borderLabel90;
    private Label borderLabel91;
    private Label borderLabel92;
    private Label borderLabel93;
    private Label borderLabel94;
    private Label borderLabel95;
    private Label borderLabel96;
    private Label borderLabel97;
    private Label borderLabel98;
    private Label borderLabel99;
    private Label borderLabel100;
    private Label borderLabel101;
    private Label borderLabel102;
    private Label borderLabel103;
    private Label borderLabel104;
    private Label borderLabel105;

    /// <summary>
    /// Owning table of this row. It is virtual, so a subclass can supply the table another way. The
    /// getter returns the field unchanged, including null.
    /// </summary>
    public virtual browse_robTable Table
    {
      get
      {
        return parentTable;
      }
      set
      {
        parentTable = value;
      }
    }

    /// <summary>
    /// Resolved through Table on every access rather than cached, so it always follows the current
    /// Table. If Table is null, reading it throws a NullReferenceException.
    /// </summary>
    private browse_rob parentTask
    {
      get
      {
        return Table.parentTask;
      }
    }

		/// <summary>
		/// Only builds the child controls; Table is not set here, so the row cannot load data or
		/// handle events until a caller assigns it.
		/// </summary>
		public browse_robTableRow()
		{
      InitializeComponent();
		}

    /// <summary>
    /// Starts the task record for this row when focus enters it, but only if the table's dbInit
    /// flag is false and the task form already holds focus. If either condition fails, entering the
    /// row triggers no initialization.
    /// </summary>
    private void browse_robTableRow_Enter(object sender, EventArgs e)
    {
      if (!Table.dbInit && parentTask.ContainsFocus)
      {
        Table.TaskRecordInitialize(RowNumber);
      }
    }

    /// <summary>
    /// Clicking a border label moves focus to the whole row instead of leaving it on the label.
    /// That focus change can then raise the row's Enter handler.
    /// </summary>
    private void borderLabel_Click(object sender, EventArgs e)
    {
      Runtime.Focus(this);
    }

    /// <summary>
    /// The parameter shadows the RowNumber field, so the value given here goes to
    /// Table.DataInitialize. On success every editor is refreshed from
    /// Table.tableROB_DokOper_Dzienik; on failure the row is only hidden and its editors keep their
    /// previous contents.
    /// </summary>
    public virtual void InitializeData(int RowNumber)
    {
      if (Table.DataInitialize(RowNumber))
      {
        // In select mode every editor becomes read-only, and the Validated handlers also skip
        // write-back for read-only editors. The flag is set before the value, so it follows the
        // current mode on every refresh.
        EdittableROB_DokOper_Dzienik_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
        // Integer-style fields are widened to decimal for the NumberEditor. The Validated handler
        // narrows the value back with an (int) cast.
        decimal EdittableROB_DokOper_Dzienik_Rok_Rok_value = (decimal)Table.tableROB_DokOper_Dzienik.Rok.Rok;
        // SetValueIfDifferent and SetTextIfDifferent take only the new value; this method does not
        // compare it with the editor's current content itself.
        EdittableROB_DokOper_Dzienik_Rok_Rok.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_Rok_Rok_value);
        
        EdittableROB_DokOper_Dzienik_Mies_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
        decimal EdittableROB_DokOper_Dzienik_Mies_Miesiac_value = (decimal)Table.tableROB_DokOper_Dzienik.Mies.Miesiac;
        EdittableROB_DokOper_Dzienik_Mies_Miesiac.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_Mies_Miesiac_value);
        
        EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
        // Text fields go to SetTextIfDifferent as they are, with no trimming or formatting here.
        string EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z_value = Table.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z;
        EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z_value);
        
        EdittableROB_DokOper_Dzienik_GrDok.ReadOnly = parentTask.executionControl.IsSelectMode;
        string EdittableROB_DokOper_Dzienik_GrDok_value = Table.tableROB_DokOper_Dzienik.GrDok;
        EdittableROB_DokOper_Dzienik_GrDok.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_GrDok_value);
        
        EdittableROB_DokOper_Dzienik_SyOper_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
        string EdittableROB_DokOper_Dzienik_SyOper_SySlownik_value = Table.tableROB_DokOper_Dzienik.SyOper.SySlownik;
        EdittableROB_DokOper_Dzienik_SyOper_SySlownik.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_SyOper_SySlownik_value);
        
        EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
        decimal EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu_value = (decimal)Table.tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu;
        EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu_value);
        
        EdittableROB_DokOper_Dzienik_GrpNum.ReadOnly = parentTask.executionControl.IsSelectMode;
        string EdittableROB_DokOper_Dzienik_GrpNum_value = Table.tableROB_DokOper_Dzienik.GrpNum;
        EdittableROB_DokOper_Dzienik_GrpNum.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_GrpNum_value);
        
        EdittableROB_DokOper_Dzienik_RokS_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
        decimal EdittableROB_DokOper_Dzienik_RokS_Rok_value = (decimal)Table.tableROB_DokOper_Dzienik.RokS.Rok;
        EdittableROB_DokOper_Dzienik_RokS_Rok.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_RokS_Rok_value);
        
        EdittableROB_DokOper_Dzienik_DzSyst.ReadOnly = parentTask.executionControl.IsSelectMode;
        // Dates are passed straight to the DateEditor without any conversion.
        DateTime EdittableROB_DokOper_Dzienik_DzSyst_value = Table.tableROB_DokOper_Dzienik.DzSyst;
        EdittableROB_DokOper_Dzienik_DzSyst.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_DzSyst_value);
        
        EdittableROB_DokOper_Dzienik_DzWyst.ReadOnly = parentTask.executionControl.IsSelectMode;
        DateTime EdittableROB_DokOper_Dzienik_DzWyst_value = Table.tableROB_DokOper_Dzienik.DzWyst;
        EdittableROB_DokOper_Dzienik_DzWyst.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_DzWyst_value);
        
        EdittableROB_DokOper_Dzienik_DzReal.ReadOnly = parentTask.executionControl.IsSelectMode;
        DateTime EdittableROB_DokOper_Dzienik_DzReal_value = Table.tableROB_DokOper_Dzienik.DzReal;
        EdittableROB_DokOper_Dzienik_DzReal.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_DzReal_value);
        
        EdittableROB_DokOper_Dzienik_DzEksl.ReadOnly = parentTask.executionControl.IsSelectMode;
        DateTime EdittableROB_DokOper_Dzienik_DzEksl_value = Table.tableROB_DokOper_Dzienik.DzEksl;
        EdittableROB_DokOper_Dzienik_DzEksl.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_DzEksl_value);
        
        EdittableROB_DokOper_Dzienik_DzZakup.ReadOnly = parentTask.executionControl.IsSelectMode;
        DateTime EdittableROB_DokOper_Dzienik_DzZakup_value = Table.tableROB_DokOper_Dzienik.DzZakup;
        EdittableROB_DokOper_Dzienik_DzZakup.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_DzZakup_value);
        
        EdittableROB_DokOper_Dzienik_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
        // Same widening to decimal as for Rok above.
        decimal EdittableROB_DokOper_Dzienik_KRST_KRST_value = (decimal)Table.tableROB_DokOper_Dzienik.KRST.KRST;
        EdittableROB_DokOper_Dzienik_KRST_KRST.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_KRST_KRST_value);
        
        EdittableROB_DokOper_Dzienik_DSP_DSP.ReadOnly = parentTask.executionControl.IsSelectMode;
        string EdittableROB_DokOper_Dzienik_DSP_DSP_value = Table.tableROB_DokOper_Dzienik.DSP.DSP;
        EdittableROB_DokOper_Dzienik_DSP_DSP.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_DSP_DSP_value);
        
        EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
        string EdittableROB_DokOper_Dzienik_NrInw_S_Indeks_value = Table.tableROB_DokOper_Dzienik.NrInw.S_Indeks;
        EdittableROB_DokOper_Dzienik_NrInw_S_Indeks.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_NrInw_S_Indeks_value);
        
        EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.ReadOnly = parentTask.executionControl.IsSelectMode;
        // The editor field name is shortened relative to the record member it shows, as with
        // several fields below; the record member named on the right is the real source.
        string EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu_value = Table.tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu;
        EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu_value);
        
        EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
        decimal EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z_value = (decimal)Table.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z;
        EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z_value);
        
        EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
        decimal EdittableROB_DokOper_Dzienik_SyStan_Konto_anal__value = (decimal)Table.tableROB_DokOper_Dzienik.SyStan.Konto_anal_;
        EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_SyStan_Konto_anal__value);
        
        EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
        decimal EdittableROB_DokOper_Dzienik_SyMod_Konto_anal__value = (decimal)Table.tableROB_DokOper_Dzienik.SyMod.Konto_anal_;
        EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_SyMod_Konto_anal__value);
        
        EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.ReadOnly = parentTask.executionControl.IsSelectMode;
        // Record member names here are longer than the editor names, e.g. S_Wsk_nalicz_amort_
        // feeds the editor ending in S_Wsk_nalicz_amo.
        string EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo_value = Table.tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_;
        EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo_value);
        
        EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.ReadOnly = parentTask.executionControl.IsSelectMode;
        string EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat__value = Table.tableROB_DokOper_Dzienik.RachBilPod.S_Amort_podat_bilan_;
        EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat__value);
        
        EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.ReadOnly = parentTask.executionControl.IsSelectMode;
        string EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty_value = Table.tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji;
        EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty_value);
        
        EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.ReadOnly = parentTask.executionControl.IsSelectMode;
        string EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty_value = Table.tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji;
        EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty_value);
        
        EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        // Tak_Nie_P fields are shown through their Tak_Nie_P_String form, so the TextEditor
        // receives a string rather than the underlying value.
        string EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P_value = Table.tableROB_DokOper_Dzienik.StopaUstBil.Tak_Nie_P_String;
        EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P_value);
        
        EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P_value = Table.tableROB_DokOper_Dzienik.StopaUstPod.Tak_Nie_P_String;
        EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P_value);
        
        EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.ReadOnly = parentTask.executionControl.IsSelectMode;
        // No cast here, unlike the integer-style fields, because S_Procent is accepted directly as
        // a decimal.
        decimal EdittableROB_DokOper_Dzienik_StopaBil_S_Procent_value = Table.tableROB_DokOper_Dzienik.StopaBil.S_Procent;
        EdittableROB_DokOper_Dzienik_StopaBil_S_Procent.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_StopaBil_S_Procent_value);
        
        EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.ReadOnly = parentTask.executionControl.IsSelectMode;
        decimal EdittableROB_DokOper_Dzienik_StopaPod_S_Procent_value = Table.tableROB_DokOper_Dzienik.StopaPod.S_Procent;
        EdittableROB_DokOper_Dzienik_StopaPod_S_Procent.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_StopaPod_S_Procent_value);
        
        EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.ReadOnly = parentTask.executionControl.IsSelectMode;
        decimal EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent_value = Table.tableROB_DokOper_Dzienik.WspPodwBil.S_Procent;
        EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent_value);
        
        EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.ReadOnly = parentTask.executionControl.IsSelectMode;
        decimal EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent_value = Table.tableROB_DokOper_Dzienik.WspPodwPod.S_Procent;
        EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent_value);
        
        EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.ReadOnly = parentTask.executionControl.IsSelectMode;
        decimal EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent_value = Table.tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent;
        EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent.SetValueIfDifferent(EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent_value);
        
        // The flag fields below use the same Tak_Nie_P_String form as StopaUstBil.
        EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P_value = Table.tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P_String;
        EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P_value);
        
        EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P_value = Table.tableROB_DokOper_Dzienik.OdpisBpcPod.Tak_Nie_P_String;
        EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P_value);
        
        EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P_value = Table.tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P_String;
        EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P_value);
        
        EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P_value = Table.tableROB_DokOper_Dzienik.BlokadaPod.Tak_Nie_P_String;
        EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P.SetTextIfDifferent(EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P_value);
        
        // The row becomes visible only after every editor has been filled, so it is never shown
        // half-loaded.
        this.Visible = true;
      }
      else
        this.Visible = false;
    }

    /// <summary>
    /// Marks the row as selected (true) or not (false). Only the selected branch can change
    /// visibility or focus; deselecting changes borders alone and leaves the row visible and
    /// focused as it was.
    /// </summary>
    public virtual void SelectRow(bool selected)
    {
      if (selected)
      {
        // Focus is taken only when the task form already contains it, so selecting a row while
        // another form is active does not pull focus back to this one. The row is made visible in
        // the same case.
        if (parentTask.ContainsFocus)
        {
          this.Visible = true;
          Runtime.Focus(this);
        }
        
        // A selected row gets single-line borders on all 37 labels; the else branch below sets the
        // same 37 labels to Fixed3D.
        borderLabelTop.BorderStyle = BorderStyle.FixedSingle;  
        borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel71.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel72.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel73.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel74.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel75.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel76.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel77.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel78.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel79.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel80.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel81.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel82.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel83.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel84.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel85.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel86.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel87.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel88.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel89.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel90.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel91.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel92.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel93.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel94.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel95.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel96.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel97.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel98.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel99.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel100.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel101.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel102.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel103.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel104.BorderStyle = BorderStyle.FixedSingle;  
        borderLabel105.BorderStyle = BorderStyle.FixedSingle;  
      }
      else
      {
        // Unselected rows return to the 3D border on the same set of labels, so the two lists must
        // be kept identical when labels are added or removed.
        borderLabelTop.BorderStyle = BorderStyle.Fixed3D;  
        borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel71.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel72.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel73.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel74.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel75.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel76.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel77.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel78.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel79.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel80.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel81.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel82.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel83.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel84.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel85.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel86.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel87.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel88.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel89.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel90.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel91.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel92.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel93.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel94.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel95.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel96.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel97.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel98.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel99.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel100.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel101.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel102.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel103.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel104.BorderStyle = BorderStyle.Fixed3D;  
        borderLabel105.BorderStyle = BorderStyle.Fixed3D;  
      }
    }

    /// <summary>
    /// Records the entered editor as the task's current control, then calls SetStatusMessage with
    /// an empty string when HasControlChanged reports a change. CurrentControl is assigned before
    /// HasControlChanged is queried.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_Rok_Rok_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if(parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Write-back needs all four conditions at once: binding is on, and the editor is enabled, not
    /// read-only and user-modified. A value loaded by InitializeData, or any edit made in select
    /// mode, is therefore never written back. The flow steps after the if run whether or not a
    /// value was written.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_Rok_Rok_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_Rok_Rok.Enabled && !EdittableROB_DokOper_Dzienik_Rok_Rok.ReadOnly && EdittableROB_DokOper_Dzienik_Rok_Rok.IsUserModified)
      {
        // The value goes to parentTask.tableROB_DokOper_Dzienik, while InitializeData reads from
        // Table.tableROB_DokOper_Dzienik. The (int) cast truncates toward zero, e.g. 2023.7
        // becomes 2023, and a value outside the int range throws OverflowException.
        parentTask.tableROB_DokOper_Dzienik.Rok.Rok = (int)EdittableROB_DokOper_Dzienik_Rok_Rok.Value;
      }

      // The editor just left becomes PreviousControl, and the control now active (the one focus
      // moved to) becomes CurrentControl. Both are updated before ExecuteFlow receives the sender
      // and that same active control.
      parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_Rok_Rok;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Same entry bookkeeping as for Rok: sets the current control and calls SetStatusMessage when
    /// the control changed.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_Mies_Miesiac_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if(parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Same rules as the Rok handler. The month is written as an int, e.g. 12.9 becomes 12, and no
    /// range check on the month value happens here.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_Mies_Miesiac_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableROB_DokOper_Dzienik_Mies_Miesiac.Enabled && !EdittableROB_DokOper_Dzienik_Mies_Miesiac.ReadOnly && EdittableROB_DokOper_Dzienik_Mies_Miesiac.IsUserModified)
      {
        parentTask.tableROB_DokOper_Dzienik.Mies.Miesiac = (int)EdittableROB_DokOper_Dzienik_Mies_Miesiac.Value;
      }

      parentTask.executionControl.PreviousControl = EdittableROB_DokOper_Dzienik_Mies_Miesiac;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Entry handler for the document-type text editor; it follows the same pattern as the numeric
    /// editors' Enter handlers above.
    /// </summary>
    private void EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if(parentTask.executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
  }
}
