/*
 * Copies the report's filter values (month, year, plant, inventory number, dictionary code and
 * date ranges, and option flags) into the controls of the Online form, and writes user edits back
 * into those values. BindControls pushes model to screen and sets each control's read-only,
 * enabled and tab-stop state from the select mode, parent parameters and the chosen sort order.
 * Each edit control has a pair of handlers. Enter records the control as current. Validated copies
 * a user-changed value back into its model field and then hands control to the shared
 * executionControl flow. Both handlers use the same executionControl for current/previous-control
 * tracking, so the flow sees focus moves in the order they happen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Database;


using RalsaDex;


namespace ZenteNor
{
namespace PlusAnal_zest_amort_podatkAMWU017
{
  public partial class Online : Form
  {
    /// <summary>
    /// Refreshes every bound control from its model field, first the plain edit boxes, then radio
    /// panels, check boxes and buttons. Each edit gets ReadOnly = executionControl.IsSelectMode
    /// before its value is set, so in select mode the fields show data but do not accept typing.
    /// </summary>
    private void BindControls()
    {
      // Without an executionControl, or with binding switched off, the method returns before
      // touching any control, so the form keeps whatever it last showed.
      if ((executionControl == null) || !executionControl.BindControls) return;

      // controls static mapping
      Text = "ANALITYCZNE ZESTAWIENIE AMORTYZACJI PODATKOWEJ"; EditVE_M_c_obr_Miesiac.ReadOnly = executionControl.IsSelectMode; 
      // Numeric model fields are cast to decimal for the numeric editor; the matching Validated
      // handler casts the editor value back to int, e.g. a stored month 7 shows as 7m and returns
      // as 7.
      decimal X0 = (decimal)VE_M_c_obr.Miesiac;
      EditVE_M_c_obr_Miesiac.SetValueIfDifferent(X0);

      EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode; 
      string X1 = VE_Naz_m_ca.Nazwa_miesiaca;
      EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(X1);

      EditVE_Rok_Rok.ReadOnly = executionControl.IsSelectMode; 
      decimal X2 = (decimal)VE_Rok.Rok;
      EditVE_Rok_Rok.SetValueIfDifferent(X2);

      // The ternary yields 5 exactly when both the parent's WNP flag and the WNP checkbox value
      // are true, so the comparison with 5 repeats the same test; e.g. both true gives 5==5 and
      // the field is enabled, either false gives 32 and it is disabled.
      EditVE_Grupa_WNP_SySlownik.Enabled = (VE_WNP.Tak_Nie_P) && (parent.tableAMParAmorLink75.WNP) && ((parent.tableAMParAmorLink75.WNP && VE_WNP.Tak_Nie_P)?5:32)==5;
      EditVE_Grupa_WNP_SySlownik.TabStop = (VE_WNP.Tak_Nie_P) && (parent.tableAMParAmorLink75.WNP) && ((parent.tableAMParAmorLink75.WNP && VE_WNP.Tak_Nie_P)?5:32)==5;
      // EnabledLook follows the same combined WNP condition as Enabled and TabStop, so the field
      // looks enabled only when it can actually be entered.
      EditVE_Grupa_WNP_SySlownik.EnabledLook = ((parent.tableAMParAmorLink75.WNP && VE_WNP.Tak_Nie_P)?5:32)==5;
      EditVE_Grupa_WNP_SySlownik.ReadOnly = executionControl.IsSelectMode; 
      string X3 = VE_Grupa_WNP.SySlownik;
      EditVE_Grupa_WNP_SySlownik.SetTextIfDifferent(X3);

      // Derived display text: empty when the WNP flag is off; the fixed label when the group code
      // is blank after trimming; otherwise the group name from tableAMSGrpWNPLink17. E.g. flag on
      // and code "  " gives the label, and flag off gives "" whatever the code holds.
      string X4 = VE_WNP.Tak_Nie_P?(Strings.StrEquals(Strings.STrim(VE_Grupa_WNP.SySlownik), "")?"W s z y s t k i e":tableAMSGrpWNPLink17.NaGrWNP):"";
      // EditEmpty_Name gets no ReadOnly assignment here, and its Validated handler writes nothing
      // back, so its text exists only as this computed value.
      EditEmpty_Name.SetTextIfDifferent(X4);

      EditqZakOD_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode; 
      decimal X5 = (decimal)qZakOD.SY_zakladu_Z;
      EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(X5);

      EditqZakDO_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode; 
      decimal X6 = (decimal)qZakDO.SY_zakladu_Z;
      EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(X6);

      EditqKRSTOD_KRST.ReadOnly = executionControl.IsSelectMode; 
      decimal X7 = (decimal)qKRSTOD.KRST;
      EditqKRSTOD_KRST.SetValueIfDifferent(X7);

      EditqKRSTDO_KRST.ReadOnly = executionControl.IsSelectMode; 
      decimal X8 = (decimal)qKRSTDO.KRST;
      EditqKRSTDO_KRST.SetValueIfDifferent(X8);

      EditqNrInwOD_S_Indeks.ReadOnly = executionControl.IsSelectMode; 
      string X9 = qNrInwOD.S_Indeks;
      EditqNrInwOD_S_Indeks.SetTextIfDifferent(X9);

      EditqNrInwDO_S_Indeks.ReadOnly = executionControl.IsSelectMode; 
      string X10 = qNrInwDO.S_Indeks;
      EditqNrInwDO_S_Indeks.SetTextIfDifferent(X10);

      EditqGrMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode; 
      string X11 = qGrMajOD.SySlownik;
      EditqGrMajOD_SySlownik.SetTextIfDifferent(X11);

      EditqGrMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode; 
      string X12 = qGrMajDO.SySlownik;
      EditqGrMajDO_SySlownik.SetTextIfDifferent(X12);

      EditqRoMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode; 
      string X13 = qRoMajOD.SySlownik;
      EditqRoMajOD_SySlownik.SetTextIfDifferent(X13);

      EditqRoMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode; 
      string X14 = qRoMajDO.SySlownik;
      EditqRoMajDO_SySlownik.SetTextIfDifferent(X14);

      EditqSGWOD_SySlownik.ReadOnly = executionControl.IsSelectMode; 
      string X15 = qSGWOD.SySlownik;
      EditqSGWOD_SySlownik.SetTextIfDifferent(X15);

      EditqSGWDO_SySlownik.ReadOnly = executionControl.IsSelectMode; 
      string X16 = qSGWDO.SySlownik;
      EditqSGWDO_SySlownik.SetTextIfDifferent(X16);

      EditqRodzDzOD_SySlownik.ReadOnly = executionControl.IsSelectMode; 
      string X17 = qRodzDzOD.SySlownik;
      EditqRodzDzOD_SySlownik.SetTextIfDifferent(X17);

      EditqRodzDzDO_SySlownik.ReadOnly = executionControl.IsSelectMode; 
      string X18 = qRodzDzDO.SySlownik;
      EditqRodzDzDO_SySlownik.SetTextIfDifferent(X18);

      EditqTypOD_SySlownik.ReadOnly = executionControl.IsSelectMode; 
      string X19 = qTypOD.SySlownik;
      EditqTypOD_SySlownik.SetTextIfDifferent(X19);

      EditqTypDO_SySlownik.ReadOnly = executionControl.IsSelectMode; 
      string X20 = qTypDO.SySlownik;
      EditqTypDO_SySlownik.SetTextIfDifferent(X20);

      EditqDzOD_Data.ReadOnly = executionControl.IsSelectMode; 
      // Date filters are passed to the editor as DateTime values directly, with no cast.
      DateTime X21 = qDzOD.Data;
      EditqDzOD_Data.SetValueIfDifferent(X21);

      EditqDzDO_Data.ReadOnly = executionControl.IsSelectMode; 
      DateTime X22 = qDzDO.Data;
      EditqDzDO_Data.SetValueIfDifferent(X22);


      // controls dynamic mapping

      RadioPanelVE_Porzadek.Value = VE_Porzadek;
      // Radio panels take the string option values directly; VE_Porzadek set here also decides
      // below whether the subtotal check boxes are usable.
      RadioPanelVE_MiesNaraat.Value = VE_MiesNaraat;

      CheckBoxVE_ST_Tak_Nie_P.Checked = VE_ST.Tak_Nie_P;


      // The WNP checkbox can be focused and toggled only when the parent parameter table has WNP
      // set; the ternary again reduces to that same flag. This checkbox and the parent flag
      // together gate the WNP group field above.
      CheckBoxVE_WNP_Tak_Nie_P.Enabled = (parent.tableAMParAmorLink75.WNP) && ((parent.tableAMParAmorLink75.WNP)?5:32)==5;
      CheckBoxVE_WNP_Tak_Nie_P.TabStop = (parent.tableAMParAmorLink75.WNP) && ((parent.tableAMParAmorLink75.WNP)?5:32)==5;
      // Checked is assigned whether or not the box is enabled, so a disabled box still shows the
      // stored flag.
      CheckBoxVE_WNP_Tak_Nie_P.Checked = VE_WNP.Tak_Nie_P;



      // The three subtotal options (group, subgroup, kind) are enabled only when the sort order is
      // not "A"; e.g. VE_Porzadek "A" disables all three, while any other value enables them.
      // Their Checked state is still copied from the model in either case.
      CheckBoxVE_S_Grupy_Tak_Nie_P.Enabled = (!Strings.StrEquals(VE_Porzadek, "A")) && ((!Strings.StrEquals(VE_Porzadek, "A"))?5:32)==5;
      CheckBoxVE_S_Grupy_Tak_Nie_P.TabStop = (!Strings.StrEquals(VE_Porzadek, "A")) && ((!Strings.StrEquals(VE_Porzadek, "A"))?5:32)==5;
      CheckBoxVE_S_Grupy_Tak_Nie_P.Checked = VE_S_Grupy.Tak_Nie_P;

      CheckBoxVE_S_PodGrupy_Tak_Nie_P.Enabled = (!Strings.StrEquals(VE_Porzadek, "A")) && ((!Strings.StrEquals(VE_Porzadek, "A"))?5:32)==5;
      CheckBoxVE_S_PodGrupy_Tak_Nie_P.TabStop = (!Strings.StrEquals(VE_Porzadek, "A")) && ((!Strings.StrEquals(VE_Porzadek, "A"))?5:32)==5;
      CheckBoxVE_S_PodGrupy_Tak_Nie_P.Checked = VE_S_PodGrupy.Tak_Nie_P;

      CheckBoxVE_S_Rodzaj_Tak_Nie_P.Enabled = (!Strings.StrEquals(VE_Porzadek, "A")) && ((!Strings.StrEquals(VE_Porzadek, "A"))?5:32)==5;
      CheckBoxVE_S_Rodzaj_Tak_Nie_P.TabStop = (!Strings.StrEquals(VE_Porzadek, "A")) && ((!Strings.StrEquals(VE_Porzadek, "A"))?5:32)==5;
      CheckBoxVE_S_Rodzaj_Tak_Nie_P.Checked = VE_S_Rodzaj.Tak_Nie_P;

      // The remaining check boxes are always enabled here and only mirror their flags.
      CheckBoxVE_Naglowki_Tak_Nie_P.Checked = VE_Naglowki.Tak_Nie_P;



      // VE_Brutto_AK is used directly as a bool, unlike the other flags, which are read through
      // Tak_Nie_P.
      CheckBoxVE_Brutto_AK.Checked = VE_Brutto_AK;

      CheckBoxVE_Rozchodowane_Tak_Nie_P.Checked = VE_Rozchodowane.Tak_Nie_P;

      CheckBoxv_ampod_ambil_Tak_Nie_P.Checked = v_ampod_ambil.Tak_Nie_P;

      CheckBoxv_tylko_calk_amort_Tak_Nie_P.Checked = v_tylko_calk_amort.Tak_Nie_P;

      CheckBoxv_drukuj_legende_Tak_Nie_P.Checked = v_drukuj_legende.Tak_Nie_P;


      // The F7 options button is shown or hidden from the parent form's v_opcja_Aktywna flag on
      // every bind.
      ButtonF7_Opcje.Visible = parent.v_opcja_Aktywna;

      // The button caption comes from Language.Str with vButtonOK and "&O.K." as arguments; in
      // WinForms the ampersand makes the following letter the button's Alt access key.
      ButtonO_K_.Text = KMPRuntime.Lang.Language.Str(vButtonOK, "&O.K.");  

      
      // Called after all control states are set, so the runtime acts on the final enabled and
      // read-only state of the form.
      Runtime.UpdateActiveControl(this);

    }

    /* Event Handlers */

    private void EditVE_M_c_obr_Miesiac_Enter(object sender, EventArgs e)
    {
      // Records the control gaining focus; sender is cast with "as", so a non-Control sender
      // stores null.
      executionControl.CurrentControl = sender as Control;
      // The status line is cleared only when the tracker reports a change of control, so
      // re-entering the same control keeps any message shown.
      if (executionControl.HasControlChanged()) 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// Copies the month editor back to the model and then runs the flow; the same pattern repeats
    /// for every edit field below.
    /// </summary>
    private void EditVE_M_c_obr_Miesiac_Validated(object sender, EventArgs e)
    {
      // Write-back needs all four conditions: binding active, control enabled, not read-only, and
      // modified by the user. The decimal-to-int cast truncates toward zero, e.g. 7.9 becomes 7,
      // and a value beyond int range throws OverflowException.
      if (executionControl.BindControls && EditVE_M_c_obr_Miesiac.Enabled && !EditVE_M_c_obr_Miesiac.ReadOnly && EditVE_M_c_obr_Miesiac.IsUserModified)
        VE_M_c_obr.Miesiac = (int)EditVE_M_c_obr_Miesiac.Value;

      // The write-back happens before ExecuteFlow, so the model already holds the typed value when
      // the flow runs. PreviousControl is this editor and CurrentControl is ActiveControl, which
      // by Validated time is the control focus is moving to.
      executionControl.PreviousControl = EditVE_M_c_obr_Miesiac;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }


    private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = sender as Control;
      if (executionControl.HasControlChanged()) 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled && !EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly && EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified)
      {
        // The typed month name is passed with the current value and its range list to
        // Common.FindRangedText; the result replaces the model value.
        string newText = Common.FindRangedText(EditVE_Naz_m_ca_Nazwa_miesiaca.Text, VE_Naz_m_ca.Nazwa_miesiaca, VE_Naz_m_ca.range_Nazwa_miesiaca);
        VE_Naz_m_ca.Nazwa_miesiaca = newText;
        // The same result is written back into the editor, so the screen and model hold identical
        // text even when the result differs from what was typed.
        EditVE_Naz_m_ca_Nazwa_miesiaca.Text = newText;
      }

      executionControl.PreviousControl = EditVE_Naz_m_ca_Nazwa_miesiaca;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }


    private void EditVE_Rok_Rok_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = sender as Control;
      if (executionControl.HasControlChanged()) 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditVE_Rok_Rok_Validated(object sender, EventArgs e)
    {
      // Same truncating int cast as the month field, e.g. 2024.0 stored as 2024.
      if (executionControl.BindControls && EditVE_Rok_Rok.Enabled && !EditVE_Rok_Rok.ReadOnly && EditVE_Rok_Rok.IsUserModified)
        VE_Rok.Rok = (int)EditVE_Rok_Rok.Value;

      executionControl.PreviousControl = EditVE_Rok_Rok;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }


    private void EditVE_Grupa_WNP_SySlownik_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = sender as Control;
      if (executionControl.HasControlChanged()) 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditVE_Grupa_WNP_SySlownik_Validated(object sender, EventArgs e)
    {
      // Dictionary code fields store the raw editor text, with no trimming or range lookup, unlike
      // the month name.
      if (executionControl.BindControls && EditVE_Grupa_WNP_SySlownik.Enabled && !EditVE_Grupa_WNP_SySlownik.ReadOnly && EditVE_Grupa_WNP_SySlownik.IsUserModified)
        VE_Grupa_WNP.SySlownik = EditVE_Grupa_WNP_SySlownik.Text;

      executionControl.PreviousControl = EditVE_Grupa_WNP_SySlownik;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }


    private void EditEmpty_Name_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = sender as Control;
      if (executionControl.HasControlChanged()) 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// Only the flow-tracking steps run here, because this field shows a value derived in
    /// BindControls and has no model field of its own.
    /// </summary>
    private void EditEmpty_Name_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = EditEmpty_Name;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }


    private void EditqZakOD_SY_zakladu_Z_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = sender as Control;
      if (executionControl.HasControlChanged()) 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqZakOD_SY_zakladu_Z_Validated(object sender, EventArgs e)
    {
      // The plant range (from/to) fields are stored as separate int fields; nothing here checks
      // that the from value is not above the to value.
      if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified)
        qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;

      executionControl.PreviousControl = EditqZakOD_SY_zakladu_Z;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }


    private void EditqZakDO_SY_zakladu_Z_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = sender as Control;
      if (executionControl.HasControlChanged()) 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqZakDO_SY_zakladu_Z_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified)
        qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;

      executionControl.PreviousControl = EditqZakDO_SY_zakladu_Z;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }


    private void EditqKRSTOD_KRST_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = sender as Control;
      if (executionControl.HasControlChanged()) 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqKRSTOD_KRST_Validated(object sender, EventArgs e)
    {
      // Same int write-back as the plant range; each bound of the KRST range is set independently.
      if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified)
        qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;

      executionControl.PreviousControl = EditqKRSTOD_KRST;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }


    private void EditqKRSTDO_KRST_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = sender as Control;
      if (executionControl.HasControlChanged()) 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqKRSTDO_KRST_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified)
        qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;

      executionControl.PreviousControl = EditqKRSTDO_KRST;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }


    private void EditqNrInwOD_S_Indeks_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = sender as Control;
      if (executionControl.HasControlChanged()) 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqNrInwOD_S_Indeks_Validated(object sender, EventArgs e)
    {
      // Inventory number bounds are kept as text, so any comparison between them is left to code
      // outside these handlers.
      if (executionControl.BindControls && EditqNrInwOD_S_Indeks.Enabled && !EditqNrInwOD_S_Indeks.ReadOnly && EditqNrInwOD_S_Indeks.IsUserModified)
        qNrInwOD.S_Indeks = EditqNrInwOD_S_Indeks.Text;

      executionControl.PreviousControl = EditqNrInwOD_S_Indeks;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }


    private void EditqNrInwDO_S_Indeks_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = sender as Control;
      if (executionControl.HasControlChanged()) 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqNrInwDO_S_Indeks_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EditqNrInwDO_S_Indeks.Enabled && !EditqNrInwDO_S_Indeks.ReadOnly && EditqNrInwDO_S_Indeks.IsUserModified)
        qNrInwDO.S_Indeks = EditqNrInwDO_S_Indeks.Text;

      executionControl.PreviousControl = EditqNrInwDO_S_Indeks;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }


    private void EditqGrMajOD_SySlownik_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = sender as Control;
      if (executionControl.HasControlChanged()) 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// Dictionary-coded range fields from here on copy their text unchanged into the matching
    /// from/to model field before the flow runs.
    /// </summary>
    private void EditqGrMajOD_SySlownik_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly && EditqGrMajOD_SySlownik.IsUserModified)
        qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text;

      executionControl.PreviousControl = EditqGrMajOD_SySlownik;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }


    private void EditqGrMajDO_SySlownik_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = sender as Control;
      if (executionControl.HasControlChanged()) 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqGrMajDO_SySlownik_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified)
        qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text;

      executionControl.PreviousControl = EditqGrMajDO_SySlownik;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }


    private void EditqRoMajOD_SySlownik_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = sender as Control;
      if (executionControl.HasControlChanged()) 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqRoMajOD_SySlownik_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified)
        qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;

      executionControl.PreviousControl = EditqRoMajOD_SySlownik;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }


    private void EditqRoMajDO_SySlownik_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = sender as Control;
      if (executionControl.HasControlChanged()) 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqRoMajDO_SySlownik_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified)
        qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;

      executionControl.PreviousControl = EditqRoMajDO_SySlownik;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }


    private void EditqSGWOD_SySlownik_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = sender as Control;
      if (executionControl.HasControlChanged()) 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqSGWOD_SySlownik_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified)
        qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text;

      executionControl.PreviousControl = EditqSGWOD_SySlownik;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }


    private void EditqSGWDO_SySlownik_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = sender as Control;
      if (executionControl.HasControlChanged()) 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqSGWDO_SySlownik_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified)
        qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text;

      executionControl.PreviousControl = EditqSGWDO_SySlownik;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }


    private void EditqRodzDzOD_SySlownik_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = sender as Control;
      if (executionControl.HasControlChanged()) 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqRodzDzOD_SySlownik_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified)
        qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;

      executionControl.PreviousControl = EditqRodzDzOD_SySlownik;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
    }


    /// <summary>
    /// Enter handler for the upper bound of the kind range; it tracks focus and clears the status
    /// message on a control change like every other Enter handler.
    /// </summary>
    private void EditqRodzDzDO_SySlownik_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = sender as Control;
      if (executionControl.HasControlChanged()) 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }
 } 
} 
