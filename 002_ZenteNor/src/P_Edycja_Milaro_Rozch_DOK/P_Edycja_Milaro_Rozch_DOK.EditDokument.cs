/*
 * Keeps the form's flow logic and its bound data in step as the user moves focus between edit
 * controls. Each edit control has an Enter handler. It records the control as
 * executionControl.CurrentControl and clears the status line when executionControl reports a
 * change. Nearly every control also has a Validated handler. It first copies a user-made edit into
 * a field of a bound object, then passes the form, the sender and the active control to
 * executionControl.ExecuteFlow. The shared executionControl carries the current and previous
 * controls between these calls, so every Validated handler sets PreviousControl before
 * CurrentControl and calls ExecuteFlow last.
 */
namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
  using System;
  using System.Collections.Generic;
  using System.Windows.Forms;
  using KMPRuntime.UI;
  using ZenteNor.AllPrograms;
  using RalsaDex;

  public partial class P_Edycja_Milaro_Rozch_DOK : System.Windows.Forms.Form, IP_Edycja_Milaro_Rozch_DOK
  {
    /// <summary>
    /// Runs when EditEmpty_Name gains focus. The sender is cast to Control, so a sender that is not
    /// a Control would throw InvalidCastException here.
    /// </summary>
    private void EditEmpty_Name_Enter(object sender, EventArgs e)
    {
      // CurrentControl must be assigned before HasControlChanged is asked, so the check already
      // sees this control as the current one.
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        // The status line is emptied only when a change is reported; otherwise whatever message is
        // showing stays visible.
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// EditEmpty_Name has no bound field, so its Validated handler writes nothing back and only
    /// updates the flow state before running the flow.
    /// </summary>
    private void EditEmpty_Name_Validated(object sender, EventArgs e)
    {
      // PreviousControl is set from the named field rather than from sender, so the flow always
      // records this control as the one just left.
      executionControl.PreviousControl = EditEmpty_Name;
      executionControl.CurrentControl = this.ActiveControl;
      // ExecuteFlow receives the form, the sender and the same ActiveControl that was just stored
      // as CurrentControl, so the flow and executionControl agree on which control is current.
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EditPAR_M_c_Wpr_Miesiac_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Copies the control's value into PAR_M_c_Wpr.Miesiac only when all four guards pass: binding
    /// is on, the control is enabled, it is not read-only and IsUserModified is true. If any guard
    /// fails, the field keeps its old value, yet the three flow steps below still run. For example,
    /// with BindControls false nothing is stored, but PreviousControl, CurrentControl and
    /// ExecuteFlow proceed as usual.
    /// </summary>
    private void EditPAR_M_c_Wpr_Miesiac_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EditPAR_M_c_Wpr_Miesiac.Enabled && !EditPAR_M_c_Wpr_Miesiac.ReadOnly && EditPAR_M_c_Wpr_Miesiac.IsUserModified)
      {
        // The control's Value is cast to int before storing. The write happens ahead of
        // ExecuteFlow, so the flow already sees the new value.
        PAR_M_c_Wpr.Miesiac = (int)this.EditPAR_M_c_Wpr_Miesiac.Value;
      }
      executionControl.PreviousControl = EditPAR_M_c_Wpr_Miesiac;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    /// <summary>
    /// Same focus bookkeeping as the other Enter handlers: this control becomes CurrentControl,
    /// then the status line is cleared if a change is reported.
    /// </summary>
    private void EditPAR_Rok_Wpr_Rok_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Writes into PAR_Rok_Wpr.Rok under the same four guards and with the same int cast.
    /// PreviousControl is set only after the write, so the flow step that follows sees both the
    /// stored value and which control was left.
    /// </summary>
    private void EditPAR_Rok_Wpr_Rok_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EditPAR_Rok_Wpr_Rok.Enabled && !EditPAR_Rok_Wpr_Rok.ReadOnly && EditPAR_Rok_Wpr_Rok.IsUserModified)
      {
        PAR_Rok_Wpr.Rok = (int)this.EditPAR_Rok_Wpr_Rok.Value;
      }
      executionControl.PreviousControl = EditPAR_Rok_Wpr_Rok;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EditPAR_M_c_Dot_Miesiac_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Same guarded write-back as the other numeric controls, here into PAR_M_c_Dot.Miesiac with an
    /// int cast. The flow state is updated afterwards in the usual order.
    /// </summary>
    private void EditPAR_M_c_Dot_Miesiac_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EditPAR_M_c_Dot_Miesiac.Enabled && !EditPAR_M_c_Dot_Miesiac.ReadOnly && EditPAR_M_c_Dot_Miesiac.IsUserModified)
      {
        PAR_M_c_Dot.Miesiac = (int)this.EditPAR_M_c_Dot_Miesiac.Value;
      }
      executionControl.PreviousControl = EditPAR_M_c_Dot_Miesiac;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EditPAR_Rok_Dot_Rok_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Stores the control's Value, cast to int, into PAR_Rok_Dot.Rok when binding is on and the
    /// edit passes the enabled, read-only and user-modified checks.
    /// </summary>
    private void EditPAR_Rok_Dot_Rok_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EditPAR_Rok_Dot_Rok.Enabled && !EditPAR_Rok_Dot_Rok.ReadOnly && EditPAR_Rok_Dot_Rok.IsUserModified)
      {
        PAR_Rok_Dot.Rok = (int)this.EditPAR_Rok_Dot_Rok.Value;
      }
      executionControl.PreviousControl = EditPAR_Rok_Dot_Rok;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EditPAR_SyDok_SY_dokumentu_Z_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// This control is read through its Text property, not Value. PAR_SyDok.SY_dokumentu_Z
    /// therefore receives the string exactly as the control holds it, with no conversion.
    /// </summary>
    private void EditPAR_SyDok_SY_dokumentu_Z_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EditPAR_SyDok_SY_dokumentu_Z.Enabled && !EditPAR_SyDok_SY_dokumentu_Z.ReadOnly && EditPAR_SyDok_SY_dokumentu_Z.IsUserModified)
      {
        PAR_SyDok.SY_dokumentu_Z = this.EditPAR_SyDok_SY_dokumentu_Z.Text;
      }
      executionControl.PreviousControl = EditPAR_SyDok_SY_dokumentu_Z;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EdittableAMSlDokLink269_NaDok_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Text write-back into tableAMSlDokLink269.NaDok under the usual four guards, followed by the
    /// flow update.
    /// </summary>
    private void EdittableAMSlDokLink269_NaDok_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EdittableAMSlDokLink269_NaDok.Enabled && !EdittableAMSlDokLink269_NaDok.ReadOnly && EdittableAMSlDokLink269_NaDok.IsUserModified)
      {
        tableAMSlDokLink269.NaDok = this.EdittableAMSlDokLink269_NaDok.Text;
      }
      executionControl.PreviousControl = EdittableAMSlDokLink269_NaDok;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EdittableAMSlDokLink269_GrDok_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Same pattern for tableAMSlDokLink269.GrDok: the string is copied only for an enabled,
    /// writable, user-modified control while binding is on.
    /// </summary>
    private void EdittableAMSlDokLink269_GrDok_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EdittableAMSlDokLink269_GrDok.Enabled && !EdittableAMSlDokLink269_GrDok.ReadOnly && EdittableAMSlDokLink269_GrDok.IsUserModified)
      {
        tableAMSlDokLink269.GrDok = this.EdittableAMSlDokLink269_GrDok.Text;
      }
      executionControl.PreviousControl = EdittableAMSlDokLink269_GrDok;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EdittableSOperacjiLink278_NaOper_nazwa_1_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// The target is a member of tableSOperacjiLink278.NaOper, so NaOper must refer to an object
    /// whenever the guards pass. A null NaOper would make the assignment throw
    /// NullReferenceException before PreviousControl and ExecuteFlow run.
    /// </summary>
    private void EdittableSOperacjiLink278_NaOper_nazwa_1_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EdittableSOperacjiLink278_NaOper_nazwa_1.Enabled && !EdittableSOperacjiLink278_NaOper_nazwa_1.ReadOnly && EdittableSOperacjiLink278_NaOper_nazwa_1.IsUserModified)
      {
        tableSOperacjiLink278.NaOper.nazwa_1 = this.EdittableSOperacjiLink278_NaOper_nazwa_1.Text;
      }
      executionControl.PreviousControl = EdittableSOperacjiLink278_NaOper_nazwa_1;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EditPAR_Nr_NR_dokumentu_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Stores the control's Value, cast to int, into PAR_Nr.NR_dokumentu. The flow then runs with
    /// this control recorded as the one just left.
    /// </summary>
    private void EditPAR_Nr_NR_dokumentu_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EditPAR_Nr_NR_dokumentu.Enabled && !EditPAR_Nr_NR_dokumentu.ReadOnly && EditPAR_Nr_NR_dokumentu.IsUserModified)
      {
        PAR_Nr.NR_dokumentu = (int)this.EditPAR_Nr_NR_dokumentu.Value;
      }
      executionControl.PreviousControl = EditPAR_Nr_NR_dokumentu;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EdittableDokOper_KOPLink12_DzWyst_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Unlike the other numeric controls, DzWyst receives Value with no cast.
    /// tableDokOper_KOPLink12.DzWyst must therefore have a type that the control's Value converts
    /// to implicitly.
    /// </summary>
    private void EdittableDokOper_KOPLink12_DzWyst_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EdittableDokOper_KOPLink12_DzWyst.Enabled && !EdittableDokOper_KOPLink12_DzWyst.ReadOnly && EdittableDokOper_KOPLink12_DzWyst.IsUserModified)
      {
        tableDokOper_KOPLink12.DzWyst = this.EdittableDokOper_KOPLink12_DzWyst.Value;
      }
      executionControl.PreviousControl = EdittableDokOper_KOPLink12_DzWyst;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EdittableDokOper_KOPLink12_KRST_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Int-cast write-back into tableDokOper_KOPLink12.KRST under the usual guards.
    /// </summary>
    private void EdittableDokOper_KOPLink12_KRST_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EdittableDokOper_KOPLink12_KRST.Enabled && !EdittableDokOper_KOPLink12_KRST.ReadOnly && EdittableDokOper_KOPLink12_KRST.IsUserModified)
      {
        tableDokOper_KOPLink12.KRST = (int)this.EdittableDokOper_KOPLink12_KRST.Value;
      }
      executionControl.PreviousControl = EdittableDokOper_KOPLink12_KRST;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EdittableDokOper_KOPLink12_DSP_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Text write-back into tableDokOper_KOPLink12.DSP.
    /// </summary>
    private void EdittableDokOper_KOPLink12_DSP_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EdittableDokOper_KOPLink12_DSP.Enabled && !EdittableDokOper_KOPLink12_DSP.ReadOnly && EdittableDokOper_KOPLink12_DSP.IsUserModified)
      {
        tableDokOper_KOPLink12.DSP = this.EdittableDokOper_KOPLink12_DSP.Text;
      }
      executionControl.PreviousControl = EdittableDokOper_KOPLink12_DSP;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EdittableDokOper_KOPLink12_NrInw_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Copies the control's Text into tableDokOper_KOPLink12.NrInw when binding is on and the edit
    /// passes all three control checks.
    /// </summary>
    private void EdittableDokOper_KOPLink12_NrInw_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EdittableDokOper_KOPLink12_NrInw.Enabled && !EdittableDokOper_KOPLink12_NrInw.ReadOnly && EdittableDokOper_KOPLink12_NrInw.IsUserModified)
      {
        tableDokOper_KOPLink12.NrInw = this.EdittableDokOper_KOPLink12_NrInw.Text;
      }
      executionControl.PreviousControl = EdittableDokOper_KOPLink12_NrInw;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EdittableDokOper_KOPLink12_Tresc1_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Text write-back into tableDokOper_KOPLink12.Tresc1. This runs before the flow update, so the
    /// flow sees the stored string.
    /// </summary>
    private void EdittableDokOper_KOPLink12_Tresc1_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EdittableDokOper_KOPLink12_Tresc1.Enabled && !EdittableDokOper_KOPLink12_Tresc1.ReadOnly && EdittableDokOper_KOPLink12_Tresc1.IsUserModified)
      {
        tableDokOper_KOPLink12.Tresc1 = this.EdittableDokOper_KOPLink12_Tresc1.Text;
      }
      executionControl.PreviousControl = EdittableDokOper_KOPLink12_Tresc1;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EdittableDokOper_KOPLink12_Tresc2_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Same as the handler above, but for tableDokOper_KOPLink12.Tresc2.
    /// </summary>
    private void EdittableDokOper_KOPLink12_Tresc2_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EdittableDokOper_KOPLink12_Tresc2.Enabled && !EdittableDokOper_KOPLink12_Tresc2.ReadOnly && EdittableDokOper_KOPLink12_Tresc2.IsUserModified)
      {
        tableDokOper_KOPLink12.Tresc2 = this.EdittableDokOper_KOPLink12_Tresc2.Text;
      }
      executionControl.PreviousControl = EdittableDokOper_KOPLink12_Tresc2;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Writes through the nested Nazwa object of tableDokOper_KOPLink12, so Nazwa must be non-null
    /// when the guards pass. Otherwise the assignment throws and the flow steps below are skipped.
    /// </summary>
    private void EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu.Enabled && !EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu.ReadOnly && EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu.IsUserModified)
      {
        tableDokOper_KOPLink12.Nazwa.NZ_asortymentu = this.EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu.Text;
      }
      executionControl.PreviousControl = EdittableDokOper_KOPLink12_Nazwa_NZ_asortymentu;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Nested int-cast write into tableDokOper_KOPLink12.SyZak.SY_zakladu_Z. SyZak must refer to an
    /// object whenever the guards pass.
    /// </summary>
    private void EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z.Enabled && !EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z.ReadOnly && EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z.IsUserModified)
      {
        tableDokOper_KOPLink12.SyZak.SY_zakladu_Z = (int)this.EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z.Value;
      }
      executionControl.PreviousControl = EdittableDokOper_KOPLink12_SyZak_SY_zakladu_Z;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter handler for EditEmpty_Name_1. It follows the same set-then-check order as the other
    /// Enter handlers.
    /// </summary>
    private void EditEmpty_Name_1_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Like EditEmpty_Name, this control has no bound field, so the handler only records it as
    /// PreviousControl, stores the active control and runs the flow.
    /// </summary>
    private void EditEmpty_Name_1_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = EditEmpty_Name_1;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EdittableDokOper_KOPLink12_SyStan_Konto_anal__Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Int-cast write through tableDokOper_KOPLink12.SyStan into Konto_anal_. SyStan must be
    /// non-null when all four guards are true.
    /// </summary>
    private void EdittableDokOper_KOPLink12_SyStan_Konto_anal__Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EdittableDokOper_KOPLink12_SyStan_Konto_anal_.Enabled && !EdittableDokOper_KOPLink12_SyStan_Konto_anal_.ReadOnly && EdittableDokOper_KOPLink12_SyStan_Konto_anal_.IsUserModified)
      {
        tableDokOper_KOPLink12.SyStan.Konto_anal_ = (int)this.EdittableDokOper_KOPLink12_SyStan_Konto_anal_.Value;
      }
      executionControl.PreviousControl = EdittableDokOper_KOPLink12_SyStan_Konto_anal_;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EditEmpty_Name_2_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// No write-back for EditEmpty_Name_2; only the flow state is updated and ExecuteFlow runs.
    /// </summary>
    private void EditEmpty_Name_2_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = EditEmpty_Name_2;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EdittableDokOper_KOPLink12_SyMod_Konto_anal__Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Same nested int-cast write as the SyStan handler, here through tableDokOper_KOPLink12.SyMod.
    /// </summary>
    private void EdittableDokOper_KOPLink12_SyMod_Konto_anal__Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EdittableDokOper_KOPLink12_SyMod_Konto_anal_.Enabled && !EdittableDokOper_KOPLink12_SyMod_Konto_anal_.ReadOnly && EdittableDokOper_KOPLink12_SyMod_Konto_anal_.IsUserModified)
      {
        tableDokOper_KOPLink12.SyMod.Konto_anal_ = (int)this.EdittableDokOper_KOPLink12_SyMod_Konto_anal_.Value;
      }
      executionControl.PreviousControl = EdittableDokOper_KOPLink12_SyMod_Konto_anal_;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EditEmpty_Name_3_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// EditEmpty_Name_3 carries no bound value, so validation only moves the flow on.
    /// </summary>
    private void EditEmpty_Name_3_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = EditEmpty_Name_3;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EdittableDokOper_KOPLink12_SyDostaw_Konto_anal__Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Nested int-cast write through tableDokOper_KOPLink12.SyDostaw into Konto_anal_, under the
    /// usual four guards.
    /// </summary>
    private void EdittableDokOper_KOPLink12_SyDostaw_Konto_anal__Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_.Enabled && !EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_.ReadOnly && EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_.IsUserModified)
      {
        tableDokOper_KOPLink12.SyDostaw.Konto_anal_ = (int)this.EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_.Value;
      }
      executionControl.PreviousControl = EdittableDokOper_KOPLink12_SyDostaw_Konto_anal_;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EditEmpty_Name_4_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Flow-only Validated handler for EditEmpty_Name_4.
    /// </summary>
    private void EditEmpty_Name_4_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = EditEmpty_Name_4;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EdittableDokOper_KOPLink12_SyRoMaj_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Text write-back into tableDokOper_KOPLink12.SyRoMaj, stored as a string with no conversion.
    /// </summary>
    private void EdittableDokOper_KOPLink12_SyRoMaj_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EdittableDokOper_KOPLink12_SyRoMaj.Enabled && !EdittableDokOper_KOPLink12_SyRoMaj.ReadOnly && EdittableDokOper_KOPLink12_SyRoMaj.IsUserModified)
      {
        tableDokOper_KOPLink12.SyRoMaj = this.EdittableDokOper_KOPLink12_SyRoMaj.Text;
      }
      executionControl.PreviousControl = EdittableDokOper_KOPLink12_SyRoMaj;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EditEmpty_Name_5_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// EditEmpty_Name_5 has no bound field; its Validated handler updates PreviousControl and
    /// CurrentControl, then runs the flow.
    /// </summary>
    private void EditEmpty_Name_5_Validated(object sender, EventArgs e)
    {
      executionControl.PreviousControl = EditEmpty_Name_5;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    private void EdittableAMRoMajLink322_SyGrRoMaj_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Text write-back into tableAMRoMajLink322.SyGrRoMaj under the usual four guards, followed by
    /// the flow update.
    /// </summary>
    private void EdittableAMRoMajLink322_SyGrRoMaj_Validated(object sender, EventArgs e)
    {
      if (executionControl.BindControls && EdittableAMRoMajLink322_SyGrRoMaj.Enabled && !EdittableAMRoMajLink322_SyGrRoMaj.ReadOnly && EdittableAMRoMajLink322_SyGrRoMaj.IsUserModified)
      {
        tableAMRoMajLink322.SyGrRoMaj = this.EdittableAMRoMajLink322_SyGrRoMaj.Text;
      }
      executionControl.PreviousControl = EdittableAMRoMajLink322_SyGrRoMaj;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, sender, this.ActiveControl);
    }

    /// <summary>
    /// Enter handler for the SyGoWy control. As with the others, it makes this control
    /// CurrentControl before the change check, so the status line is cleared only when
    /// executionControl reports a change.
    /// </summary>
    private void EdittableDokOper_KOPLink12_SyGoWy_Enter(object sender, EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
  }
}
