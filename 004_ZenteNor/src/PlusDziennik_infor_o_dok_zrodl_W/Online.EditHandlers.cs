/*
 * Moves values both ways between the form's data fields and its editors, keeping executionControl
 * told which control has focus. BindControls copies fields into the editors, check boxes and radio
 * panel, and makes each editor read-only while executionControl is in select mode. Each editor has
 * an Enter handler and, for those with a Validated handler, a write-back path. The Enter handler
 * records the editor as executionControl's current control and clears the status message when
 * HasControlChanged reports a change. The Validated handler copies a user-modified value back into
 * its field, records the focus move and calls ExecuteFlow. Both directions depend on
 * executionControl.BindControls: when it is false, BindControls returns early and the Validated
 * handlers skip their write-back.
 */
using ZenteNor.PlusDziennik_infor_o_dok_zrodl_W;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.Windows.Forms;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
  public partial class Online : Form
  {
    /// <summary>
    /// Fills every control from the current field values; the Validated handlers below are the
    /// reverse path, one per editor.
    /// </summary>
    private void BindControls()
    {
      // With no executionControl, or with its BindControls flag off, no control is touched, so the
      // editors keep whatever they last showed.
      if (((object) this.executionControl == null || !this.executionControl.BindControls))
        return;
      // The window caption is assigned on every binding pass, not only once.
      this.Text = "DZIENNIK - INFORMACJE O DOKUMENTACH ŹŹRÓDŁOWYCH";
      // Each editor gets its ReadOnly state from IsSelectMode before its value is set. In select
      // mode every editor below becomes read-only, which also makes its Validated handler skip the
      // write-back.
      this.Editparent_tableAMParAmorLink81_MIES.ReadOnly = this.executionControl.IsSelectMode;
      // MIES is widened to decimal for the numeric editor. Its Validated handler casts back to
      // long, which drops any fraction toward zero, so 7.9 typed in would store 7.
      decimal num1 = (decimal) this.parent.tableAMParAmorLink81.MIES;
      this.Editparent_tableAMParAmorLink81_MIES.SetValueIfDifferent(num1);
      this.EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = this.executionControl.IsSelectMode;
      // Text fields go through SetTextIfDifferent, while numeric and date fields go through
      // SetValueIfDifferent.
      string str1 = this.VE_Naz_m_ca.Nazwa_miesiaca;
      this.EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(str1);
      // ROK follows the same long-to-decimal path as MIES, and is written back as long.
      this.Editparent_tableAMParAmorLink81_ROK.ReadOnly = this.executionControl.IsSelectMode;
      decimal num2 = (decimal) this.parent.tableAMParAmorLink81.ROK;
      this.Editparent_tableAMParAmorLink81_ROK.SetValueIfDifferent(num2);
      this.EditqMcOD_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
      // The q month, year, KRST and SY_zakladu_Z fields are written back as int by their Validated
      // handlers, so widening them to decimal here loses nothing.
      decimal num3 = (decimal) this.qMcOD.Miesiac;
      this.EditqMcOD_Miesiac.SetValueIfDifferent(num3);
      this.EditqRokOD_Rok.ReadOnly = this.executionControl.IsSelectMode;
      decimal num4 = (decimal) this.qRokOD.Rok;
      this.EditqRokOD_Rok.SetValueIfDifferent(num4);
      this.EditqMcDO_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
      decimal num5 = (decimal) this.qMcDO.Miesiac;
      this.EditqMcDO_Miesiac.SetValueIfDifferent(num5);
      this.EditqRokDO_Rok.ReadOnly = this.executionControl.IsSelectMode;
      decimal num6 = (decimal) this.qRokDO.Rok;
      this.EditqRokDO_Rok.SetValueIfDifferent(num6);
      this.EditqZakOD_SY_zakladu_Z.ReadOnly = this.executionControl.IsSelectMode;
      decimal num7 = (decimal) this.qZakOD.SY_zakladu_Z;
      this.EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(num7);
      this.EditqZakDO_SY_zakladu_Z.ReadOnly = this.executionControl.IsSelectMode;
      decimal num8 = (decimal) this.qZakDO.SY_zakladu_Z;
      this.EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(num8);
      this.EditqKRSTOD_KRST.ReadOnly = this.executionControl.IsSelectMode;
      decimal num9 = (decimal) this.qKRSTOD.KRST;
      this.EditqKRSTOD_KRST.SetValueIfDifferent(num9);
      this.EditqKRSTDO_KRST.ReadOnly = this.executionControl.IsSelectMode;
      decimal num10 = (decimal) this.qKRSTDO.KRST;
      this.EditqKRSTDO_KRST.SetValueIfDifferent(num10);
      // From here the paired q fields are strings and are shown as text rather than as numbers.
      this.EditqNrInwOD_S_Indeks.ReadOnly = this.executionControl.IsSelectMode;
      string str2 = this.qNrInwOD.S_Indeks;
      this.EditqNrInwOD_S_Indeks.SetTextIfDifferent(str2);
      this.EditqNrInwDO_S_Indeks.ReadOnly = this.executionControl.IsSelectMode;
      string str3 = this.qNrInwDO.S_Indeks;
      this.EditqNrInwDO_S_Indeks.SetTextIfDifferent(str3);
      this.EditqRodzMajOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
      string str4 = this.qRodzMajOD.SySlownik;
      this.EditqRodzMajOD_SySlownik.SetTextIfDifferent(str4);
      this.EditqRodzMajDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
      string str5 = this.qRodzMajDO.SySlownik;
      this.EditqRodzMajDO_SySlownik.SetTextIfDifferent(str5);
      this.EditqSGWOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
      string str6 = this.qSGWOD.SySlownik;
      this.EditqSGWOD_SySlownik.SetTextIfDifferent(str6);
      this.EditqSGWDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
      string str7 = this.qSGWDO.SySlownik;
      this.EditqSGWDO_SySlownik.SetTextIfDifferent(str7);
      this.EditqRodzDzOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
      string str8 = this.qRodzDzOD.SySlownik;
      this.EditqRodzDzOD_SySlownik.SetTextIfDifferent(str8);
      this.EditqRodzDzDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
      string str9 = this.qRodzDzDO.SySlownik;
      this.EditqRodzDzDO_SySlownik.SetTextIfDifferent(str9);
      this.EditqTypOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
      string str10 = this.qTypOD.SySlownik;
      this.EditqTypOD_SySlownik.SetTextIfDifferent(str10);
      this.EditqTypDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
      string str11 = this.qTypDO.SySlownik;
      this.EditqTypDO_SySlownik.SetTextIfDifferent(str11);
      this.EditqDzOD_Data.ReadOnly = this.executionControl.IsSelectMode;
      // The two date editors take the DateTime values directly with no conversion.
      DateTime data1 = this.qDzOD.Data;
      this.EditqDzOD_Data.SetValueIfDifferent(data1);
      this.EditqDzDO_Data.ReadOnly = this.executionControl.IsSelectMode;
      DateTime data2 = this.qDzDO.Data;
      this.EditqDzDO_Data.SetValueIfDifferent(data2);
      this.EditqSymbDokOD_SY_dokumentu_Z.ReadOnly = this.executionControl.IsSelectMode;
      string sY_dokumentu_Z1 = this.qSymbDokOD.SY_dokumentu_Z;
      this.EditqSymbDokOD_SY_dokumentu_Z.SetTextIfDifferent(sY_dokumentu_Z1);
      this.EditqStmbDokDO_SY_dokumentu_Z.ReadOnly = this.executionControl.IsSelectMode;
      string sY_dokumentu_Z2 = this.qStmbDokDO.SY_dokumentu_Z;
      this.EditqStmbDokDO_SY_dokumentu_Z.SetTextIfDifferent(sY_dokumentu_Z2);
      this.EditqNrDokOD.ReadOnly = this.executionControl.IsSelectMode;
      // qNrDokOD and qNrDokDO are themselves cast to decimal, rather than a member of them as with
      // the other q fields.
      decimal num11 = (decimal) this.qNrDokOD;
      this.EditqNrDokOD.SetValueIfDifferent(num11);
      this.EditqNrDokDO.ReadOnly = this.executionControl.IsSelectMode;
      decimal num12 = (decimal) this.qNrDokDO;
      this.EditqNrDokDO.SetValueIfDifferent(num12);
      // The radio panel and the check boxes below get no ReadOnly switch from select mode; only
      // their value or checked state is set.
      this.RadioPanelVE_Porzadek.Value = this.VE_Porzadek;
      this.CheckBoxVE_ST_Tak_Nie_P.Checked = this.VE_ST.Tak_Nie_P;
      // The parent's WNP flag sets Enabled, TabStop and Visible of this check box together. When
      // WNP is false, the box is disabled, hidden and skipped by Tab.
      this.CheckBoxVE_WNP_Tak_Nie_P.Enabled = this.parent.tableAMParAmorLink81.WNP;
      this.CheckBoxVE_WNP_Tak_Nie_P.TabStop = this.parent.tableAMParAmorLink81.WNP;
      // The conditional yields exactly WNP, so Visible always equals the flag.
      this.CheckBoxVE_WNP_Tak_Nie_P.Visible = !this.parent.tableAMParAmorLink81.WNP ? false : true;
      // Checked is still taken from VE_WNP even when WNP being false has hidden the box.
      this.CheckBoxVE_WNP_Tak_Nie_P.Checked = this.VE_WNP.Tak_Nie_P;
      // Each remaining check box mirrors the Tak_Nie_P flag of its own VE_ field.
      this.CheckBoxVE_Szeroki_Tak_Nie_P.Checked = this.VE_Szeroki.Tak_Nie_P;
      this.CheckBoxVE_Naglowki_Tak_Nie_P.Checked = this.VE_Naglowki.Tak_Nie_P;
      this.CheckBoxVE_MilaroCal_Tak_Nie_P.Checked = this.VE_MilaroCal.Tak_Nie_P;
      this.CheckBoxVE_MilaroCz_Tak_Nie_P.Checked = this.VE_MilaroCz.Tak_Nie_P;
      this.CheckBoxVE_RozCal_Tak_Nie_P.Checked = this.VE_RozCal.Tak_Nie_P;
      this.CheckBoxVE_RozCz_Tak_Nie_P.Checked = this.VE_RozCz.Tak_Nie_P;
      this.CheckBoxVE_Przes_Tak_Nie_P.Checked = this.VE_Przes.Tak_Nie_P;
      this.CheckBoxVE_Odpisy_Tak_Nie_P.Checked = this.VE_Odpisy.Tak_Nie_P;
      this.CheckBoxVE_PozostSpec_Tak_Nie_P.Checked = this.VE_PozostSpec.Tak_Nie_P;
      this.CheckBoxVE_Tresc_Tak_Nie_P.Checked = this.VE_Tresc.Tak_Nie_P;
      this.CheckBoxVE_NrFabr_Tak_Nie_P.Checked = this.VE_NrFabr.Tak_Nie_P;
      this.CheckBoxVE_CechyOdpisu_Tak_Nie_P.Checked = this.VE_CechyOdpisu.Tak_Nie_P;
      // Language.Str receives vButtonOK with "&O.K." as its other argument. In Windows Forms the
      // ampersand makes the following letter the button's Alt-key mnemonic.
      this.ButtonO_K_.Text = Language.Str(this.vButtonOK, "&O.K.");
      // Called last, after every control already holds its bound value.
      Runtime.UpdateActiveControl((ContainerControl) this);
    }

    /// <summary>
    /// Every Enter handler in this file has this same body; only the editor it is wired to differs.
    /// </summary>
    private void Editparent_tableAMParAmorLink81_MIES_Enter(object sender, EventArgs e)
    {
      // CurrentControl is updated before HasControlChanged is asked, so the check runs with sender
      // already recorded.
      this.executionControl.CurrentControl = (Control) sender;
      if (!this.executionControl.HasControlChanged())
        return;
      // An empty message clears the status text. When HasControlChanged returns false, the
      // existing message is left as it was.
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// Each Validated handler has this shape: an optional write-back, then focus bookkeeping, then
    /// ExecuteFlow.
    /// </summary>
    private void Editparent_tableAMParAmorLink81_MIES_Validated(object sender, EventArgs e)
    {
      // All four conditions must hold: binding on, editor enabled, not read-only, and changed by
      // the user. Otherwise MIES keeps its value and only the flow steps below run.
      if (this.executionControl.BindControls && this.Editparent_tableAMParAmorLink81_MIES.Enabled && (!this.Editparent_tableAMParAmorLink81_MIES.ReadOnly && this.Editparent_tableAMParAmorLink81_MIES.IsUserModified))
        this.parent.tableAMParAmorLink81.MIES = (long) this.Editparent_tableAMParAmorLink81_MIES.Value;
      // PreviousControl is the editor just left, and CurrentControl is the control focus moved to.
      // Both are set before ExecuteFlow so the flow sees the transition.
      this.executionControl.PreviousControl = (Control) this.Editparent_tableAMParAmorLink81_MIES;
      this.executionControl.CurrentControl = this.ActiveControl;
      // ExecuteFlow runs after the write-back, so it sees the updated field. It also runs when
      // nothing was written, for example in select mode.
      this.executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the month-name text editor, identical to the numeric editors' Enter handlers.
    /// </summary>
    private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control) sender;
      if (!this.executionControl.HasControlChanged())
        return;
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(object sender, EventArgs e)
    {
      // Same guard as the numeric editors, but the typed text is resolved before it is stored.
      if (this.executionControl.BindControls && this.EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled && (!this.EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly && this.EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified))
      {
        // FindRangedText gets the typed text, the current month name and range_Nazwa_miesiaca, and
        // its result becomes the new field value.
        string str = Common.FindRangedText(this.EditVE_Naz_m_ca_Nazwa_miesiaca.Text, this.VE_Naz_m_ca.Nazwa_miesiaca, this.VE_Naz_m_ca.range_Nazwa_miesiaca);
        this.VE_Naz_m_ca.Nazwa_miesiaca = str;
        // The editor is overwritten with the resolved string, so the displayed text matches the
        // stored field rather than the raw input.
        this.EditVE_Naz_m_ca_Nazwa_miesiaca.Text = str;
      }
      this.executionControl.PreviousControl = (Control) this.EditVE_Naz_m_ca_Nazwa_miesiaca;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the ROK editor, which is bound to the parent's tableAMParAmorLink81 like MIES.
    /// </summary>
    private void Editparent_tableAMParAmorLink81_ROK_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control) sender;
      if (!this.executionControl.HasControlChanged())
        return;
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void Editparent_tableAMParAmorLink81_ROK_Validated(object sender, EventArgs e)
    {
      // ROK is stored as long. The decimal editor value is truncated toward zero, and a value
      // outside the long range throws OverflowException.
      if (this.executionControl.BindControls && this.Editparent_tableAMParAmorLink81_ROK.Enabled && (!this.Editparent_tableAMParAmorLink81_ROK.ReadOnly && this.Editparent_tableAMParAmorLink81_ROK.IsUserModified))
        this.parent.tableAMParAmorLink81.ROK = (long) this.Editparent_tableAMParAmorLink81_ROK.Value;
      this.executionControl.PreviousControl = (Control) this.Editparent_tableAMParAmorLink81_ROK;
      this.executionControl.CurrentControl = this.ActiveControl;
      // The same three calls close every Validated handler, passing the form, the editor left and
      // the newly active control.
      this.executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter handler for the qMcOD month editor; it only does focus bookkeeping and never touches
    /// qMcOD.
    /// </summary>
    private void EditqMcOD_Miesiac_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control) sender;
      if (!this.executionControl.HasControlChanged())
        return;
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqMcOD_Miesiac_Validated(object sender, EventArgs e)
    {
      // The decimal editor value is cast to int. A fraction is dropped toward zero, so 12.6 stores
      // 12, and a value beyond the int range throws OverflowException.
      if (this.executionControl.BindControls && this.EditqMcOD_Miesiac.Enabled && (!this.EditqMcOD_Miesiac.ReadOnly && this.EditqMcOD_Miesiac.IsUserModified))
        this.qMcOD.Miesiac = (int) this.EditqMcOD_Miesiac.Value;
      this.executionControl.PreviousControl = (Control) this.EditqMcOD_Miesiac;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
    }

    /// <summary>
    /// Same Enter bookkeeping for the qRokOD editor.
    /// </summary>
    private void EditqRokOD_Rok_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control) sender;
      if (!this.executionControl.HasControlChanged())
        return;
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqRokOD_Rok_Validated(object sender, EventArgs e)
    {
      // Same int write-back as the month field; an editor value of 15.0 stores 15 in qRokOD.Rok.
      if (this.executionControl.BindControls && this.EditqRokOD_Rok.Enabled && (!this.EditqRokOD_Rok.ReadOnly && this.EditqRokOD_Rok.IsUserModified))
        this.qRokOD.Rok = (int) this.EditqRokOD_Rok.Value;
      this.executionControl.PreviousControl = (Control) this.EditqRokOD_Rok;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the qMcDO month editor.
    /// </summary>
    private void EditqMcDO_Miesiac_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control) sender;
      if (!this.executionControl.HasControlChanged())
        return;
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqMcDO_Miesiac_Validated(object sender, EventArgs e)
    {
      // Writes qMcDO.Miesiac with the same int truncation as qMcOD; nothing here compares it with
      // qMcOD.
      if (this.executionControl.BindControls && this.EditqMcDO_Miesiac.Enabled && (!this.EditqMcDO_Miesiac.ReadOnly && this.EditqMcDO_Miesiac.IsUserModified))
        this.qMcDO.Miesiac = (int) this.EditqMcDO_Miesiac.Value;
      this.executionControl.PreviousControl = (Control) this.EditqMcDO_Miesiac;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the qRokDO year editor.
    /// </summary>
    private void EditqRokDO_Rok_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control) sender;
      if (!this.executionControl.HasControlChanged())
        return;
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqRokDO_Rok_Validated(object sender, EventArgs e)
    {
      // qRokDO.Rok is written independently of qRokOD.Rok; no ordering between the two values is
      // enforced here.
      if (this.executionControl.BindControls && this.EditqRokDO_Rok.Enabled && (!this.EditqRokDO_Rok.ReadOnly && this.EditqRokDO_Rok.IsUserModified))
        this.qRokDO.Rok = (int) this.EditqRokDO_Rok.Value;
      this.executionControl.PreviousControl = (Control) this.EditqRokDO_Rok;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the qZakOD editor.
    /// </summary>
    private void EditqZakOD_SY_zakladu_Z_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control) sender;
      if (!this.executionControl.HasControlChanged())
        return;
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqZakOD_SY_zakladu_Z_Validated(object sender, EventArgs e)
    {
      // SY_zakladu_Z is numeric here and is written back as int, like the month and year fields.
      if (this.executionControl.BindControls && this.EditqZakOD_SY_zakladu_Z.Enabled && (!this.EditqZakOD_SY_zakladu_Z.ReadOnly && this.EditqZakOD_SY_zakladu_Z.IsUserModified))
        this.qZakOD.SY_zakladu_Z = (int) this.EditqZakOD_SY_zakladu_Z.Value;
      this.executionControl.PreviousControl = (Control) this.EditqZakOD_SY_zakladu_Z;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the qZakDO editor.
    /// </summary>
    private void EditqZakDO_SY_zakladu_Z_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control) sender;
      if (!this.executionControl.HasControlChanged())
        return;
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqZakDO_SY_zakladu_Z_Validated(object sender, EventArgs e)
    {
      // Same int cast and overflow behaviour as qZakOD.
      if (this.executionControl.BindControls && this.EditqZakDO_SY_zakladu_Z.Enabled && (!this.EditqZakDO_SY_zakladu_Z.ReadOnly && this.EditqZakDO_SY_zakladu_Z.IsUserModified))
        this.qZakDO.SY_zakladu_Z = (int) this.EditqZakDO_SY_zakladu_Z.Value;
      this.executionControl.PreviousControl = (Control) this.EditqZakDO_SY_zakladu_Z;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the qKRSTOD editor.
    /// </summary>
    private void EditqKRSTOD_KRST_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control) sender;
      if (!this.executionControl.HasControlChanged())
        return;
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqKRSTOD_KRST_Validated(object sender, EventArgs e)
    {
      // KRST is cast to int from the decimal editor value, truncating any fraction.
      if (this.executionControl.BindControls && this.EditqKRSTOD_KRST.Enabled && (!this.EditqKRSTOD_KRST.ReadOnly && this.EditqKRSTOD_KRST.IsUserModified))
        this.qKRSTOD.KRST = (int) this.EditqKRSTOD_KRST.Value;
      this.executionControl.PreviousControl = (Control) this.EditqKRSTOD_KRST;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the qKRSTDO editor.
    /// </summary>
    private void EditqKRSTDO_KRST_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control) sender;
      if (!this.executionControl.HasControlChanged())
        return;
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqKRSTDO_KRST_Validated(object sender, EventArgs e)
    {
      // Writes qKRSTDO.KRST; as with the other pairs, nothing here checks it against qKRSTOD.
      if (this.executionControl.BindControls && this.EditqKRSTDO_KRST.Enabled && (!this.EditqKRSTDO_KRST.ReadOnly && this.EditqKRSTDO_KRST.IsUserModified))
        this.qKRSTDO.KRST = (int) this.EditqKRSTDO_KRST.Value;
      this.executionControl.PreviousControl = (Control) this.EditqKRSTDO_KRST;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the first of the text editors bound to q fields.
    /// </summary>
    private void EditqNrInwOD_S_Indeks_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control) sender;
      if (!this.executionControl.HasControlChanged())
        return;
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqNrInwOD_S_Indeks_Validated(object sender, EventArgs e)
    {
      // Text editors store Text exactly as typed, without the FindRangedText step the month-name
      // editor uses.
      if (this.executionControl.BindControls && this.EditqNrInwOD_S_Indeks.Enabled && (!this.EditqNrInwOD_S_Indeks.ReadOnly && this.EditqNrInwOD_S_Indeks.IsUserModified))
        this.qNrInwOD.S_Indeks = this.EditqNrInwOD_S_Indeks.Text;
      this.executionControl.PreviousControl = (Control) this.EditqNrInwOD_S_Indeks;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the qNrInwDO text editor.
    /// </summary>
    private void EditqNrInwDO_S_Indeks_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control) sender;
      if (!this.executionControl.HasControlChanged())
        return;
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqNrInwDO_S_Indeks_Validated(object sender, EventArgs e)
    {
      // Copies the typed text into qNrInwDO.S_Indeks with no conversion or trimming.
      if (this.executionControl.BindControls && this.EditqNrInwDO_S_Indeks.Enabled && (!this.EditqNrInwDO_S_Indeks.ReadOnly && this.EditqNrInwDO_S_Indeks.IsUserModified))
        this.qNrInwDO.S_Indeks = this.EditqNrInwDO_S_Indeks.Text;
      this.executionControl.PreviousControl = (Control) this.EditqNrInwDO_S_Indeks;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the qRodzMajOD editor.
    /// </summary>
    private void EditqRodzMajOD_SySlownik_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control) sender;
      if (!this.executionControl.HasControlChanged())
        return;
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqRodzMajOD_SySlownik_Validated(object sender, EventArgs e)
    {
      // SySlownik is a string field, so the editor's Text is assigned as is.
      if (this.executionControl.BindControls && this.EditqRodzMajOD_SySlownik.Enabled && (!this.EditqRodzMajOD_SySlownik.ReadOnly && this.EditqRodzMajOD_SySlownik.IsUserModified))
        this.qRodzMajOD.SySlownik = this.EditqRodzMajOD_SySlownik.Text;
      this.executionControl.PreviousControl = (Control) this.EditqRodzMajOD_SySlownik;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the qRodzMajDO editor.
    /// </summary>
    private void EditqRodzMajDO_SySlownik_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control) sender;
      if (!this.executionControl.HasControlChanged())
        return;
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqRodzMajDO_SySlownik_Validated(object sender, EventArgs e)
    {
      // Same plain text write-back as qRodzMajOD.
      if (this.executionControl.BindControls && this.EditqRodzMajDO_SySlownik.Enabled && (!this.EditqRodzMajDO_SySlownik.ReadOnly && this.EditqRodzMajDO_SySlownik.IsUserModified))
        this.qRodzMajDO.SySlownik = this.EditqRodzMajDO_SySlownik.Text;
      this.executionControl.PreviousControl = (Control) this.EditqRodzMajDO_SySlownik;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the qSGWOD editor.
    /// </summary>
    private void EditqSGWOD_SySlownik_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control) sender;
      if (!this.executionControl.HasControlChanged())
        return;
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqSGWOD_SySlownik_Validated(object sender, EventArgs e)
    {
      // Stores the typed text in qSGWOD.SySlownik only when the shared guard passes.
      if (this.executionControl.BindControls && this.EditqSGWOD_SySlownik.Enabled && (!this.EditqSGWOD_SySlownik.ReadOnly && this.EditqSGWOD_SySlownik.IsUserModified))
        this.qSGWOD.SySlownik = this.EditqSGWOD_SySlownik.Text;
      this.executionControl.PreviousControl = (Control) this.EditqSGWOD_SySlownik;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the qSGWDO editor.
    /// </summary>
    private void EditqSGWDO_SySlownik_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control) sender;
      if (!this.executionControl.HasControlChanged())
        return;
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqSGWDO_SySlownik_Validated(object sender, EventArgs e)
    {
      // Plain text write-back into qSGWDO.SySlownik.
      if (this.executionControl.BindControls && this.EditqSGWDO_SySlownik.Enabled && (!this.EditqSGWDO_SySlownik.ReadOnly && this.EditqSGWDO_SySlownik.IsUserModified))
        this.qSGWDO.SySlownik = this.EditqSGWDO_SySlownik.Text;
      this.executionControl.PreviousControl = (Control) this.EditqSGWDO_SySlownik;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the qRodzDzOD editor.
    /// </summary>
    private void EditqRodzDzOD_SySlownik_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control) sender;
      if (!this.executionControl.HasControlChanged())
        return;
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqRodzDzOD_SySlownik_Validated(object sender, EventArgs e)
    {
      // Plain text write-back into qRodzDzOD.SySlownik.
      if (this.executionControl.BindControls && this.EditqRodzDzOD_SySlownik.Enabled && (!this.EditqRodzDzOD_SySlownik.ReadOnly && this.EditqRodzDzOD_SySlownik.IsUserModified))
        this.qRodzDzOD.SySlownik = this.EditqRodzDzOD_SySlownik.Text;
      this.executionControl.PreviousControl = (Control) this.EditqRodzDzOD_SySlownik;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the qRodzDzDO editor.
    /// </summary>
    private void EditqRodzDzDO_SySlownik_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control) sender;
      if (!this.executionControl.HasControlChanged())
        return;
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EditqRodzDzDO_SySlownik_Validated(object sender, EventArgs e)
    {
      // Plain text write-back into qRodzDzDO.SySlownik, followed by the usual flow call.
      if (this.executionControl.BindControls && this.EditqRodzDzDO_SySlownik.Enabled && (!this.EditqRodzDzDO_SySlownik.ReadOnly && this.EditqRodzDzDO_SySlownik.IsUserModified))
        this.qRodzDzDO.SySlownik = this.EditqRodzDzDO_SySlownik.Text;
      this.executionControl.PreviousControl = (Control) this.EditqRodzDzDO_SySlownik;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter for the qTypOD editor records it as the current control, like every other Enter
    /// handler here.
    /// </summary>
    private void EditqTypOD_SySlownik_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control) sender;
      if (!this.executionControl.HasControlChanged())
        return;
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }
}
