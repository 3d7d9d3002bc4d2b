/*
 * Fills this form's edit controls and check boxes from the parent record, the KaOpis table and
 * several linked tables, and writes user edits back through paired Enter and Validated handlers.
 * BindControls runs only when executionControl exists and permits binding. It makes every edit
 * follow IsSelectMode for ReadOnly and enables the KaOpis fields only when parent.v_Tryb equals
 * "M". Enter handlers record the focused control in the shared executionControl. Validated
 * handlers copy a user-modified value back to its source, then record the previous and current
 * controls and call ExecuteFlow, so flow handling runs only after both the model and the focus
 * state are updated.
 */
namespace ZenteNor.KartotekaOpisowa
{
  using System;
  using System.Collections;
  using System.ComponentModel;
  using System.Resources;
  using System.Windows.Forms;

  using KMPRuntime;
  using KMPRuntime.Lang;
  using KMPRuntime.UI;
  using KMPRuntime.Flow;

  public partial class KartotekaOpisowaObslugaWykazu : Form
  {
    /// <summary>
    /// Copies model values into the controls and sets their editability in one pass, then updates
    /// the active control once every value is in place; the form's own state is otherwise untouched
    /// when binding is off.
    /// </summary>
    private void BindControls()
    {
      // Both a missing executionControl and a cleared BindControls flag end the method before any
      // control is touched, so controls keep whatever they showed before.
      if ((this.executionControl == null) || (!this.executionControl.BindControls))
      {
        return;
      }

      // Hides the window's title-bar control box whenever binding runs, so it is set again on
      // every refresh rather than once.
      this.ControlBox = false;
      // Every edit's ReadOnly follows the same IsSelectMode flag, so in select mode all bound
      // fields can be seen but not typed into.
      Editparent_PAR_KRST.ReadOnly = this.executionControl.IsSelectMode;
      {decimal dValue = ((decimal?)parent.PAR_KRST) ?? 0; Editparent_PAR_KRST.SetValueIfDifferent(dValue);}
      // The input mask for the inventory number comes from the trimmed WzorNrInw of a linked
      // record, so it is reapplied on each bind and follows that record if it changes.
      Editparent_PAR_NrInw.Mask = KMPRuntime.Lang.Strings.STrim(parent.tableAMParAmorLink19.WzorNrInw);
      Editparent_PAR_NrInw.ReadOnly = this.executionControl.IsSelectMode;
      {string textValue = parent.PAR_NrInw; Editparent_PAR_NrInw.SetTextIfDifferent(textValue);}
      Editparent_PAR_Nazwa.ReadOnly = this.executionControl.IsSelectMode;
      {string textValue = parent.PAR_Nazwa; Editparent_PAR_Nazwa.SetTextIfDifferent(textValue);}
      // EnabledLook is cleared on the three numeric fields SyZak, SyStan and SyMod only; their
      // ReadOnly still follows select mode like the rest.
      Editparent_PAR_SyZak.EnabledLook = false;
      Editparent_PAR_SyZak.ReadOnly = this.executionControl.IsSelectMode;
      {decimal dValue = ((decimal?)parent.PAR_SyZak) ?? 0; Editparent_PAR_SyZak.SetValueIfDifferent(dValue);}
      // This field shows and writes back a column of the linked tableAMSZaklLink27 record rather
      // than the parent, so edits here change that linked record.
      EdittableAMSZaklLink27_NaZak.ReadOnly = this.executionControl.IsSelectMode;
      {string textValue = tableAMSZaklLink27.NaZak; EdittableAMSZaklLink27_NaZak.SetTextIfDifferent(textValue);}
      Editparent_PAR_SyStan.EnabledLook = false;
      Editparent_PAR_SyStan.ReadOnly = this.executionControl.IsSelectMode;
      {decimal dValue = ((decimal?)parent.PAR_SyStan) ?? 0; Editparent_PAR_SyStan.SetValueIfDifferent(dValue);}
      EdittableAMStanKoszLink33_NaStan.ReadOnly = this.executionControl.IsSelectMode;
      {string textValue = tableAMStanKoszLink33.NaStan; EdittableAMStanKoszLink33_NaStan.SetTextIfDifferent(textValue);}
      Editparent_PAR_SyMod.EnabledLook = false;
      Editparent_PAR_SyMod.ReadOnly = this.executionControl.IsSelectMode;
      {decimal dValue = ((decimal?)parent.PAR_SyMod) ?? 0; Editparent_PAR_SyMod.SetValueIfDifferent(dValue);}
      EdittableAMSMOdLink40_NaMOd.ReadOnly = this.executionControl.IsSelectMode;
      {string textValue = tableAMSMOdLink40.NaMOd; EdittableAMSMOdLink40_NaMOd.SetTextIfDifferent(textValue);}
      // Enabled and TabStop both come from the same v_Tryb comparison; any value other than "M"
      // disables the description field and also removes it from the tab order.
      EdittableKaOpis_Opis1_S_Opis.Enabled = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      EdittableKaOpis_Opis1_S_Opis.TabStop = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      // ReadOnly is applied on top of Enabled, so with v_Tryb "M" in select mode the field is
      // enabled yet read-only, and with another v_Tryb it is disabled whatever the mode.
      EdittableKaOpis_Opis1_S_Opis.ReadOnly = this.executionControl.IsSelectMode;
      {string textValue = tableKaOpis.Opis1.S_Opis; EdittableKaOpis_Opis1_S_Opis.SetTextIfDifferent(textValue);}
      EdittableKaOpis_Opis2_S_Opis.Enabled = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      EdittableKaOpis_Opis2_S_Opis.TabStop = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      EdittableKaOpis_Opis2_S_Opis.ReadOnly = this.executionControl.IsSelectMode;
      {string textValue = tableKaOpis.Opis2.S_Opis; EdittableKaOpis_Opis2_S_Opis.SetTextIfDifferent(textValue);}
      EdittableKaOpis_Opis3_S_Opis.Enabled = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      EdittableKaOpis_Opis3_S_Opis.TabStop = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      EdittableKaOpis_Opis3_S_Opis.ReadOnly = this.executionControl.IsSelectMode;
      {string textValue = tableKaOpis.Opis3.S_Opis; EdittableKaOpis_Opis3_S_Opis.SetTextIfDifferent(textValue);}
      EdittableKaOpis_Wymiar_S_Opis.Enabled = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      EdittableKaOpis_Wymiar_S_Opis.TabStop = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      EdittableKaOpis_Wymiar_S_Opis.ReadOnly = this.executionControl.IsSelectMode;
      {string textValue = tableKaOpis.Wymiar.S_Opis; EdittableKaOpis_Wymiar_S_Opis.SetTextIfDifferent(textValue);}
      EdittableKaOpis_Konstrukcja_S_Opis.Enabled = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      EdittableKaOpis_Konstrukcja_S_Opis.TabStop = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      EdittableKaOpis_Konstrukcja_S_Opis.ReadOnly = this.executionControl.IsSelectMode;
      {string textValue = tableKaOpis.Konstrukcja.S_Opis; EdittableKaOpis_Konstrukcja_S_Opis.SetTextIfDifferent(textValue);}
      EdittableKaOpis_Inwent_S_Opis.Enabled = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      EdittableKaOpis_Inwent_S_Opis.TabStop = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      EdittableKaOpis_Inwent_S_Opis.ReadOnly = this.executionControl.IsSelectMode;
      {string textValue = tableKaOpis.Inwent.S_Opis; EdittableKaOpis_Inwent_S_Opis.SetTextIfDifferent(textValue);}
      EdittableKaOpis_Wyposaz1_S_Opis.Enabled = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      EdittableKaOpis_Wyposaz1_S_Opis.TabStop = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      EdittableKaOpis_Wyposaz1_S_Opis.ReadOnly = this.executionControl.IsSelectMode;
      {string textValue = tableKaOpis.Wyposaz1.S_Opis; EdittableKaOpis_Wyposaz1_S_Opis.SetTextIfDifferent(textValue);}
      {string textValue = tableparamdodLink54.Alfa.S_Opis; EdittableparamdodLink54_Alfa_S_Opis.SetTextIfDifferent(textValue);}
      // The Alfa edit from the linked tableparamdodLink54, filled just above, only receives its
      // text; this method leaves its Enabled, TabStop and ReadOnly as they were.
      EdittableKaOpis_Wyposaz2_S_Opis.Enabled = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      EdittableKaOpis_Wyposaz2_S_Opis.TabStop = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      EdittableKaOpis_Wyposaz2_S_Opis.ReadOnly = this.executionControl.IsSelectMode;
      {string textValue = tableKaOpis.Wyposaz2.S_Opis; EdittableKaOpis_Wyposaz2_S_Opis.SetTextIfDifferent(textValue);}
      // Numeric KaOpis fields go through SetValueIfDifferent with a decimal, using the same
      // null-to-zero rule as the parent's numeric fields.
      EdittableKaOpis_Pow.Enabled = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      EdittableKaOpis_Pow.TabStop = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      EdittableKaOpis_Pow.ReadOnly = this.executionControl.IsSelectMode;
      {decimal dValue = ((decimal?)tableKaOpis.Pow) ?? 0; EdittableKaOpis_Pow.SetValueIfDifferent(dValue);}
      EdittableKaOpis_Kub.Enabled = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      EdittableKaOpis_Kub.TabStop = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      EdittableKaOpis_Kub.ReadOnly = this.executionControl.IsSelectMode;
      {decimal dValue = ((decimal?)tableKaOpis.Kub) ?? 0; EdittableKaOpis_Kub.SetValueIfDifferent(dValue);}
      EdittableKaOpis_WPPrzedPrzec.Enabled = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      EdittableKaOpis_WPPrzedPrzec.TabStop = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      EdittableKaOpis_WPPrzedPrzec.ReadOnly = this.executionControl.IsSelectMode;
      {decimal dValue = ((decimal?)tableKaOpis.WPPrzedPrzec) ?? 0; EdittableKaOpis_WPPrzedPrzec.SetValueIfDifferent(dValue);}
      EdittableKaOpis_UDPrzedPrzec.Enabled = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      EdittableKaOpis_UDPrzedPrzec.TabStop = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      EdittableKaOpis_UDPrzedPrzec.ReadOnly = this.executionControl.IsSelectMode;
      {decimal dValue = ((decimal?)tableKaOpis.UDPrzedPrzec) ?? 0; EdittableKaOpis_UDPrzedPrzec.SetValueIfDifferent(dValue);}
      // The notes field is multiline, so its text is first passed through PrepareMultilineText and
      // then handed to SetValueIfDifferent rather than SetTextIfDifferent.
      EdittableKaOpis_Notatki.Enabled = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      EdittableKaOpis_Notatki.TabStop = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      EdittableKaOpis_Notatki.ReadOnly = this.executionControl.IsSelectMode;
      {string textValue = KMPRuntime.Lang.Common.PrepareMultilineText(tableKaOpis.Notatki); EdittableKaOpis_Notatki.SetValueIfDifferent(textValue);}
      // Check boxes get the same v_Tryb rule for Enabled and TabStop but have no ReadOnly, so in
      // select mode with v_Tryb "M" they stay clickable.
      CheckBoxtableKaOpis_Pojazd_Tak_Nie_P.Enabled = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      CheckBoxtableKaOpis_Pojazd_Tak_Nie_P.TabStop = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      // Checked is assigned directly from the Tak_Nie_P flag, with no if-different helper as the
      // edits use.
      CheckBoxtableKaOpis_Pojazd_Tak_Nie_P.Checked = tableKaOpis.Pojazd.Tak_Nie_P;
      CheckBoxtableKaOpis_Ubezp_Tak_Nie_P.Enabled = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      CheckBoxtableKaOpis_Ubezp_Tak_Nie_P.TabStop = KMPRuntime.Lang.Strings.StrEquals(parent.v_Tryb, "M");
      CheckBoxtableKaOpis_Ubezp_Tak_Nie_P.Checked = tableKaOpis.Ubezp.Tak_Nie_P;
      // Button captions are refreshed on every bind through Language.Str, each taking a key field
      // and a literal as its arguments.
      Button_30.Text = KMPRuntime.Lang.Language.Str(KL_Modyfikuj, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
      Button_30_1.Text = KMPRuntime.Lang.Language.Str(KL_Drukuj, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
      Button_30_2.Text = KMPRuntime.Lang.Language.Str(KL_F7_Notes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
      ButtonPowrot_i_zapisanie.Text = KMPRuntime.Lang.Language.Str(vPowrot, "&Powrót i zapisanie");

      // Runs last so it sees the final Enabled, ReadOnly and value state of every control set
      // above.
      KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
    }

    /// <summary>
    /// Records the control gaining focus; HasControlChanged is tested only after CurrentControl is
    /// set, so the test sees this control as current.
    /// </summary>
    private void Editparent_PAR_KRST_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)sender;
      // The status-line call goes through the global FormStack's MainHandlers, so it affects the
      // shared status line, not a field on this form.
      if (this.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Runs after the field passes validation and focus has left it, so ActiveControl already names
    /// the control that receives focus next.
    /// </summary>
    private void Editparent_PAR_KRST_Validated(object sender, EventArgs e)
    {
      // All four conditions must hold before the model is touched: binding on, control enabled,
      // not read-only, and changed by the user; a value only pushed in by BindControls is not
      // written back.
      if (this.executionControl.BindControls && Editparent_PAR_KRST.Enabled && !Editparent_PAR_KRST.ReadOnly && Editparent_PAR_KRST.IsUserModified)
      {
        // The decimal Value is cast to int, which truncates toward zero, so 12.7 is stored as 12
        // and -3.5 as -3; a value outside the int range makes the cast throw.
        parent.PAR_KRST = (int)Editparent_PAR_KRST.Value;
      }

      // PreviousControl is set to this edit and CurrentControl to the newly focused control before
      // ExecuteFlow, so the flow step sees a consistent pair.
      this.executionControl.PreviousControl = Editparent_PAR_KRST;
      this.executionControl.CurrentControl = this.ActiveControl;
      // ExecuteFlow gets the form, the control just left and the control entered; the model write
      // above has already happened when it runs.
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Same focus bookkeeping as the other Enter handlers, for the masked inventory-number edit.
    /// </summary>
    private void Editparent_PAR_NrInw_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Writes the edit's Text back to PAR_NrInw as is, under the same four-condition guard.
    /// </summary>
    private void Editparent_PAR_NrInw_Validated(object sender, EventArgs e)
    {
      if (this.executionControl.BindControls && Editparent_PAR_NrInw.Enabled && !Editparent_PAR_NrInw.ReadOnly && Editparent_PAR_NrInw.IsUserModified)
      {
        // Text is taken straight from the edit with no trim or conversion, so whatever the control
        // reports is stored.
        parent.PAR_NrInw = Editparent_PAR_NrInw.Text;
      }

      this.executionControl.PreviousControl = Editparent_PAR_NrInw;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Focus bookkeeping for the name field.
    /// </summary>
    private void Editparent_PAR_Nazwa_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Copies the name text back to the parent record when the user has changed it, then runs the
    /// shared flow step.
    /// </summary>
    private void Editparent_PAR_Nazwa_Validated(object sender, EventArgs e)
    {
      if (this.executionControl.BindControls && Editparent_PAR_Nazwa.Enabled && !Editparent_PAR_Nazwa.ReadOnly && Editparent_PAR_Nazwa.IsUserModified)
      {
        parent.PAR_Nazwa = Editparent_PAR_Nazwa.Text;
      }

      this.executionControl.PreviousControl = Editparent_PAR_Nazwa;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Focus bookkeeping for the SyZak numeric field, which BindControls shows with EnabledLook
    /// cleared.
    /// </summary>
    private void Editparent_PAR_SyZak_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Numeric write-back for SyZak; the int cast drops any fractional part of the edit's Value.
    /// </summary>
    private void Editparent_PAR_SyZak_Validated(object sender, EventArgs e)
    {
      if (this.executionControl.BindControls && Editparent_PAR_SyZak.Enabled && !Editparent_PAR_SyZak.ReadOnly && Editparent_PAR_SyZak.IsUserModified)
      {
        // Same truncating decimal-to-int conversion as for PAR_KRST.
        parent.PAR_SyZak = (int)Editparent_PAR_SyZak.Value;
      }

      this.executionControl.PreviousControl = Editparent_PAR_SyZak;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Focus bookkeeping for the field bound to the linked tableAMSZaklLink27 record.
    /// </summary>
    private void EdittableAMSZaklLink27_NaZak_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Writes back to the linked record's NaZak column, not to the parent, so the change lands on
    /// that linked record.
    /// </summary>
    private void EdittableAMSZaklLink27_NaZak_Validated(object sender, EventArgs e)
    {
      if (this.executionControl.BindControls && EdittableAMSZaklLink27_NaZak.Enabled && !EdittableAMSZaklLink27_NaZak.ReadOnly && EdittableAMSZaklLink27_NaZak.IsUserModified)
      {
        // The linked record is updated in place; nothing here re-reads the parent's SyZak value.
        tableAMSZaklLink27.NaZak = EdittableAMSZaklLink27_NaZak.Text;
      }

      this.executionControl.PreviousControl = EdittableAMSZaklLink27_NaZak;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Focus bookkeeping for the SyStan numeric field.
    /// </summary>
    private void Editparent_PAR_SyStan_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Numeric write-back for SyStan, with the same guard and truncating int cast.
    /// </summary>
    private void Editparent_PAR_SyStan_Validated(object sender, EventArgs e)
    {
      if (this.executionControl.BindControls && Editparent_PAR_SyStan.Enabled && !Editparent_PAR_SyStan.ReadOnly && Editparent_PAR_SyStan.IsUserModified)
      {
        // A Value of 4.9 is stored as 4.
        parent.PAR_SyStan = (int)Editparent_PAR_SyStan.Value;
      }

      this.executionControl.PreviousControl = Editparent_PAR_SyStan;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Focus bookkeeping for the field bound to tableAMStanKoszLink33.
    /// </summary>
    private void EdittableAMStanKoszLink33_NaStan_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Writes the typed text to the linked record's NaStan column when the user changed it.
    /// </summary>
    private void EdittableAMStanKoszLink33_NaStan_Validated(object sender, EventArgs e)
    {
      if (this.executionControl.BindControls && EdittableAMStanKoszLink33_NaStan.Enabled && !EdittableAMStanKoszLink33_NaStan.ReadOnly && EdittableAMStanKoszLink33_NaStan.IsUserModified)
      {
        tableAMStanKoszLink33.NaStan = EdittableAMStanKoszLink33_NaStan.Text;
      }

      this.executionControl.PreviousControl = EdittableAMStanKoszLink33_NaStan;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Focus bookkeeping for the SyMod numeric field.
    /// </summary>
    private void Editparent_PAR_SyMod_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Numeric write-back for SyMod, following the same pattern as SyZak and SyStan.
    /// </summary>
    private void Editparent_PAR_SyMod_Validated(object sender, EventArgs e)
    {
      if (this.executionControl.BindControls && Editparent_PAR_SyMod.Enabled && !Editparent_PAR_SyMod.ReadOnly && Editparent_PAR_SyMod.IsUserModified)
      {
        // The int cast truncates toward zero here as well.
        parent.PAR_SyMod = (int)Editparent_PAR_SyMod.Value;
      }

      this.executionControl.PreviousControl = Editparent_PAR_SyMod;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Focus bookkeeping for the field bound to tableAMSMOdLink40.
    /// </summary>
    private void EdittableAMSMOdLink40_NaMOd_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Writes the typed text to the linked record's NaMOd column.
    /// </summary>
    private void EdittableAMSMOdLink40_NaMOd_Validated(object sender, EventArgs e)
    {
      if (this.executionControl.BindControls && EdittableAMSMOdLink40_NaMOd.Enabled && !EdittableAMSMOdLink40_NaMOd.ReadOnly && EdittableAMSMOdLink40_NaMOd.IsUserModified)
      {
        tableAMSMOdLink40.NaMOd = EdittableAMSMOdLink40_NaMOd.Text;
      }

      this.executionControl.PreviousControl = EdittableAMSMOdLink40_NaMOd;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Focus bookkeeping for the first KaOpis description line.
    /// </summary>
    private void EdittableKaOpis_Opis1_S_Opis_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// The guard tests Enabled, so while parent.v_Tryb is not "M" and the field is disabled, no
    /// text is written to Opis1.
    /// </summary>
    private void EdittableKaOpis_Opis1_S_Opis_Validated(object sender, EventArgs e)
    {
      if (this.executionControl.BindControls && EdittableKaOpis_Opis1_S_Opis.Enabled && !EdittableKaOpis_Opis1_S_Opis.ReadOnly && EdittableKaOpis_Opis1_S_Opis.IsUserModified)
      {
        tableKaOpis.Opis1.S_Opis = EdittableKaOpis_Opis1_S_Opis.Text;
      }

      this.executionControl.PreviousControl = EdittableKaOpis_Opis1_S_Opis;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Focus bookkeeping for the second description line.
    /// </summary>
    private void EdittableKaOpis_Opis2_S_Opis_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Writes into the nested Opis2 sub-record's S_Opis member of tableKaOpis.
    /// </summary>
    private void EdittableKaOpis_Opis2_S_Opis_Validated(object sender, EventArgs e)
    {
      if (this.executionControl.BindControls && EdittableKaOpis_Opis2_S_Opis.Enabled && !EdittableKaOpis_Opis2_S_Opis.ReadOnly && EdittableKaOpis_Opis2_S_Opis.IsUserModified)
      {
        tableKaOpis.Opis2.S_Opis = EdittableKaOpis_Opis2_S_Opis.Text;
      }

      this.executionControl.PreviousControl = EdittableKaOpis_Opis2_S_Opis;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Focus bookkeeping for the third description line.
    /// </summary>
    private void EdittableKaOpis_Opis3_S_Opis_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Writes into Opis3.S_Opis under the same Enabled and ReadOnly guard as the other description
    /// lines.
    /// </summary>
    private void EdittableKaOpis_Opis3_S_Opis_Validated(object sender, EventArgs e)
    {
      if (this.executionControl.BindControls && EdittableKaOpis_Opis3_S_Opis.Enabled && !EdittableKaOpis_Opis3_S_Opis.ReadOnly && EdittableKaOpis_Opis3_S_Opis.IsUserModified)
      {
        tableKaOpis.Opis3.S_Opis = EdittableKaOpis_Opis3_S_Opis.Text;
      }

      this.executionControl.PreviousControl = EdittableKaOpis_Opis3_S_Opis;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Focus bookkeeping for the Wymiar description field.
    /// </summary>
    private void EdittableKaOpis_Wymiar_S_Opis_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Writes into Wymiar.S_Opis when the field is enabled, editable and changed by the user.
    /// </summary>
    private void EdittableKaOpis_Wymiar_S_Opis_Validated(object sender, EventArgs e)
    {
      if (this.executionControl.BindControls && EdittableKaOpis_Wymiar_S_Opis.Enabled && !EdittableKaOpis_Wymiar_S_Opis.ReadOnly && EdittableKaOpis_Wymiar_S_Opis.IsUserModified)
      {
        tableKaOpis.Wymiar.S_Opis = EdittableKaOpis_Wymiar_S_Opis.Text;
      }

      this.executionControl.PreviousControl = EdittableKaOpis_Wymiar_S_Opis;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Focus bookkeeping for the Konstrukcja description field.
    /// </summary>
    private void EdittableKaOpis_Konstrukcja_S_Opis_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Writes into Konstrukcja.S_Opis, then updates the focus pair and runs the flow step.
    /// </summary>
    private void EdittableKaOpis_Konstrukcja_S_Opis_Validated(object sender, EventArgs e)
    {
      if (this.executionControl.BindControls && EdittableKaOpis_Konstrukcja_S_Opis.Enabled && !EdittableKaOpis_Konstrukcja_S_Opis.ReadOnly && EdittableKaOpis_Konstrukcja_S_Opis.IsUserModified)
      {
        tableKaOpis.Konstrukcja.S_Opis = EdittableKaOpis_Konstrukcja_S_Opis.Text;
      }

      this.executionControl.PreviousControl = EdittableKaOpis_Konstrukcja_S_Opis;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Focus bookkeeping for the Inwent description field.
    /// </summary>
    private void EdittableKaOpis_Inwent_S_Opis_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Writes into Inwent.S_Opis under the four-condition guard.
    /// </summary>
    private void EdittableKaOpis_Inwent_S_Opis_Validated(object sender, EventArgs e)
    {
      if (this.executionControl.BindControls && EdittableKaOpis_Inwent_S_Opis.Enabled && !EdittableKaOpis_Inwent_S_Opis.ReadOnly && EdittableKaOpis_Inwent_S_Opis.IsUserModified)
      {
        tableKaOpis.Inwent.S_Opis = EdittableKaOpis_Inwent_S_Opis.Text;
      }

      this.executionControl.PreviousControl = EdittableKaOpis_Inwent_S_Opis;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Focus bookkeeping for the first equipment line.
    /// </summary>
    private void EdittableKaOpis_Wyposaz1_S_Opis_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Writes into Wyposaz1.S_Opis; the flow step still runs when nothing was written, because only
    /// the write sits inside the guard.
    /// </summary>
    private void EdittableKaOpis_Wyposaz1_S_Opis_Validated(object sender, EventArgs e)
    {
      if (this.executionControl.BindControls && EdittableKaOpis_Wyposaz1_S_Opis.Enabled && !EdittableKaOpis_Wyposaz1_S_Opis.ReadOnly && EdittableKaOpis_Wyposaz1_S_Opis.IsUserModified)
      {
        tableKaOpis.Wyposaz1.S_Opis = EdittableKaOpis_Wyposaz1_S_Opis.Text;
      }

      this.executionControl.PreviousControl = EdittableKaOpis_Wyposaz1_S_Opis;
      this.executionControl.CurrentControl = this.ActiveControl;
      this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Focus bookkeeping for the Alfa field from tableparamdodLink54, done the same way as for
    /// every other edit.
    /// </summary>
    private void EdittableparamdodLink54_Alfa_S_Opis_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
  }
}
