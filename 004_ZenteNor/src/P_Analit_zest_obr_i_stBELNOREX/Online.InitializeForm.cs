/*
 * Handles keyboard input and focus changes for a form that edits a row of range filters (paired
 * OD/DO fields) and options. Online_KeyDown queues each key press, and ProcessKeys drains the
 * buffer one key at a time. For each key, ProcessKeys first forwards to any lookup programs held
 * in the Prog* fields, then tests the key against this form's events, then passes what is left to
 * the global handler. Zoom on a focused filter field obtains a lookup program from
 * ClassRepository, runs it with the field's current value and writes the chosen value back.
 * PerformGUI runs checks and derived settings when focus leaves certain controls, and loads the
 * next row when the record-finalize control is reached. InitializeForm loads row 0, runs the flow
 * and binds controls.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;

using global::KMPRuntime.Flow;
using global::KMPRuntime.Lang;
using global::KMPRuntime.UI;
using global::RalsaDex;
using global::ZenteNor.AllPrograms;

namespace ZenteNor.P_Analit_zest_obr_i_stBELNOREX
{
  /// <summary>
  /// Main Form. 
  /// </summary>
  public partial class Online : Form
  {
    /// <summary>
    /// Key handling implementation method.
    /// </summary>
    /// <param name="sendKeyBack">Resend unused keys for further processing.</param>
    /// <returns>True if key is done, false otherwise.</returns>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      // On every exit from this try, including the early returns, the finally block resets
      // executionControl.DisableKeys. A normal finish then calls ProcessKeys again for the next
      // buffered key, so the buffer drains one key per call.
      try
      {
        // Each Prog* field that is non-null gets the same sendKeyBack flag before this form looks
        // at the buffer. A lookup kept from an earlier zoom therefore gets the first chance at
        // queued keys.
        if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
if (ProgPlusSGrupWNP != null) ProgPlusSGrupWNP.ProcessKeys(sendKeyBack);
if (ProgP_Zaklady != null) ProgP_Zaklady.ProcessKeys(sendKeyBack);
if (ProgPlusSKRST != null) ProgPlusSKRST.ProcessKeys(sendKeyBack);
if (ProgPrzegladarkahelp_AMNKaSTra_1 != null) ProgPrzegladarkahelp_AMNKaSTra_1.ProcessKeys(sendKeyBack);
if (ProgP_SGrup != null) ProgP_SGrup.ProcessKeys(sendKeyBack);
if (ProgP_SRoMaj != null) ProgP_SRoMaj.ProcessKeys(sendKeyBack);
if (ProgP_SSGW != null) ProgP_SSGW.ProcessKeys(sendKeyBack);
if (ProgP_Rodzaje_dzialalnosci != null) ProgP_Rodzaje_dzialalnosci.ProcessKeys(sendKeyBack);
if (ProgP_STyp != null) ProgP_STyp.ProcessKeys(sendKeyBack);
if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);

        // When the execution control refuses keys for this form at recordInitControl, the buffer
        // is cleared rather than left queued, and false reports that no key was handled.
        if (!executionControl.CanAcceptKeys(this, recordInitControl))
        {
          Keyboard.KeyClear();
          return false;
        }
        // Set only after the acceptance check and before any key is taken.
        executionControl.DisableKeys = true;

        // The buffer is peeked first, so an empty buffer returns false without removing anything.
        // This empty-buffer return is also what ends the recursive drain at the bottom of the
        // method.
        string pKey = Keyboard.PeekKeyBuffer();
        if (String.IsNullOrEmpty(pKey)) 
          return false;
        // The key is removed from the buffer only here. From this point, setting pKey to null
        // marks the key as consumed, so later branches and the resend step skip it.
        pKey = Keyboard.PoolKeyBuffer();

        // Events handling (can be defined in flow section).
        if (Keyboard.IsEventKey(pKey, EventDefs.EventUserAction20)) 
        {
          EventCustomActivationUser_Action_20();
          pKey = null;
        }
// The branches below test the same pKey in sequence. A branch that handles the key nulls it, so at
// most the first matching event acts on a given key.
if (Keyboard.IsEventKey(pKey, EventDefs.EventUserAction19))
{
  EventCustomActivationUser_Action_19();
  pKey = null;
}

        // The main program sees the key before this form's close, cancel and exit handling, and a
        // true result consumes it.
        if (Main_Program.Main_Program.This.ProcessKeys(pKey, this))
          pKey = null;
        if (Keyboard.IsEventKey(pKey, EventDefs.EventClose))
        {
          Terminate();
          pKey = null;
        }
        if (Keyboard.IsEventKey(pKey, EventDefs.EventCancel))
        {
          // Cancel reinitialises the database and reloads row 0. If no row loads, the form
          // terminates instead of rebinding.
          InitDatabase();
          if (RowLoadData(0))
            BindControls();
          else
            Terminate();
          pKey = null;
        }
        if (Keyboard.IsEventKey(pKey, EventDefs.EventExit))
        {
          Terminate();
          pKey = null;
        }
        if (Keyboard.IsEventKey(pKey, EventDefs.EventZoom))
        {
          // A zoom branch matches if the field either contains focus or is the ActiveControl. Each
          // branch runs only while pKey is still non-null, and the first match nulls it, so one
          // key opens at most one lookup.
          if (EditVE_Grupa_WNP_SySlownik.ContainsFocus || this.ActiveControl == EditVE_Grupa_WNP_SySlownik)
          {
            if(pKey != null)
            {
              // A value the user typed is copied into the bound variable first, so the lookup
              // starts from what is on screen. This happens only while binding is on and the field
              // is enabled, writable and modified.
              if (executionControl.BindControls && EditVE_Grupa_WNP_SySlownik.Enabled && !EditVE_Grupa_WNP_SySlownik.ReadOnly && EditVE_Grupa_WNP_SySlownik.IsUserModified)
                VE_Grupa_WNP.SySlownik = EditVE_Grupa_WNP_SySlownik.Text;
              // The WNP group lookup opens only when the parent's tableAMParAmorLink75.WNP flag is
              // set. Otherwise the zoom key is still consumed, but no lookup runs.
              if (parent.tableAMParAmorLink75.WNP)
              {
                // A new program instance is obtained for each zoom and stored in the field, so the
                // forwarding at the top of ProcessKeys reaches it on later calls.
                ProgPlusSGrupWNP = ClassRepository.Repository.Provide<IPlusSGrupWNP>(this);
                ProgPlusSGrupWNP.Run(parent.v0_rok.Rok, VE_Grupa_WNP.SySlownik, true);
                VE_Grupa_WNP.SySlownik = ProgPlusSGrupWNP.RET_SyGrpWNP.SySlownik;
                ProcessKeys(true);
              }
              // Calling ProcessKeys(true) drains keys queued while the lookup ran, and keys this
              // form does not handle are resent.
              ProcessKeys(true);
              pKey = null;
            }
          }
          if (EditqZakOD_SY_zakladu_Z.ContainsFocus || this.ActiveControl == EditqZakOD_SY_zakladu_Z)
          {
            if(pKey != null)
            {
              if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified)
                qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;
              // Both the OD and DO plant fields share ProgP_Zaklady, so the field holds whichever
              // lookup ran last. Each lookup receives the parent's year and the current symbol,
              // and RET_Symbol is written back.
              ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
              ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, true);
              qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
              ProcessKeys(true);
              ProcessKeys(true);
              pKey = null;
            }
          }
          if (EditqZakDO_SY_zakladu_Z.ContainsFocus || this.ActiveControl == EditqZakDO_SY_zakladu_Z)
          {
            if(pKey != null)
            {
              if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified)
                qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;
              ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
              ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakDO.SY_zakladu_Z, true);
              qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
              ProcessKeys(true);
              ProcessKeys(true);
              pKey = null;
            }
          }
          if (EditqKRSTOD_KRST.ContainsFocus || this.ActiveControl == EditqKRSTOD_KRST)
          {
            if(pKey != null)
            {
              if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified)
                qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;
              // RET_SKRST is assigned directly to KRST, whereas the dictionary lookups read a
              // SySlownik member from their result.
              ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);
              ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTOD.KRST, true);
              qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;
              ProcessKeys(true);
              ProcessKeys(true);
              pKey = null;
            }
          }
          if (EditqKRSTDO_KRST.ContainsFocus || this.ActiveControl == EditqKRSTDO_KRST)
          {
            if(pKey != null)
            {
              if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified)
                qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;
              ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);
              ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTDO.KRST, true);
              qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;
              ProcessKeys(true);
              ProcessKeys(true);
              pKey = null;
            }
          }
          if (EditqNrInwOD.ContainsFocus || this.ActiveControl == EditqNrInwOD)
          {
            if(pKey != null)
            {
              if (executionControl.BindControls && EditqNrInwOD.Enabled && !EditqNrInwOD.ReadOnly && EditqNrInwOD.IsUserModified)
                qNrInwOD = EditqNrInwOD.Text;
              // This lookup takes year and month from VE_Rok and VE_M_c_obr instead of
              // parent.v0_rok and writes all four values back. A single inventory pick can
              // therefore change the screen's year, month and qKRSTOD as well as qNrInwOD.
              ProgPrzegladarkahelp_AMNKaSTra_1 = ClassRepository.Repository.Provide<IPrzegladarkahelp_AMNKaSTra_1>(this);
              ProgPrzegladarkahelp_AMNKaSTra_1.Run(VE_Rok.Rok, VE_M_c_obr.Miesiac, qKRSTOD.KRST, qNrInwOD);
              VE_Rok.Rok = ProgPrzegladarkahelp_AMNKaSTra_1.PARRok.Rok;
              VE_M_c_obr.Miesiac = ProgPrzegladarkahelp_AMNKaSTra_1.PAR_Miesiac.Miesiac;
              qKRSTOD.KRST = ProgPrzegladarkahelp_AMNKaSTra_1.RET_KRST;
              qNrInwOD = ProgPrzegladarkahelp_AMNKaSTra_1.RET_NrInw;
              ProcessKeys(true);
              ProcessKeys(true);
              pKey = null;
            }
          }
          if (EditqNrInwDO.ContainsFocus || this.ActiveControl == EditqNrInwDO)
          {
            if(pKey != null)
            {
              if (executionControl.BindControls && EditqNrInwDO.Enabled && !EditqNrInwDO.ReadOnly && EditqNrInwDO.IsUserModified)
                qNrInwDO = EditqNrInwDO.Text;
              ProgPrzegladarkahelp_AMNKaSTra_1 = ClassRepository.Repository.Provide<IPrzegladarkahelp_AMNKaSTra_1>(this);
              // The upper inventory bound is looked up against the upper KRST bound qKRSTDO,
              // and the lookup writes its KRST result into qKRSTDO.
              ProgPrzegladarkahelp_AMNKaSTra_1.Run(VE_Rok.Rok, VE_M_c_obr.Miesiac, qKRSTDO.KRST, qNrInwDO);
              // As with the lower bound, this pick can overwrite the year and month shown on
              // screen.
              VE_Rok.Rok = ProgPrzegladarkahelp_AMNKaSTra_1.PARRok.Rok;
              VE_M_c_obr.Miesiac = ProgPrzegladarkahelp_AMNKaSTra_1.PAR_Miesiac.Miesiac;
              qKRSTDO.KRST = ProgPrzegladarkahelp_AMNKaSTra_1.RET_KRST;
              qNrInwDO = ProgPrzegladarkahelp_AMNKaSTra_1.RET_NrInw;
              ProcessKeys(true);
              ProcessKeys(true);
              pKey = null;
            }
          }
          if (EditqGrMajOD_SySlownik.ContainsFocus || this.ActiveControl == EditqGrMajOD_SySlownik)
          {
            if(pKey != null)
            {
              if (executionControl.BindControls && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly && EditqGrMajOD_SySlownik.IsUserModified)
                qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text;
              // The remaining OD/DO dictionary pairs follow the same order: copy the edited text,
              // run the lookup with the parent's year, then read SySlownik back. Each pair shares
              // one program field.
              ProgP_SGrup = ClassRepository.Repository.Provide<IP_SGrup>(this);
              ProgP_SGrup.Run(parent.v0_rok.Rok, qGrMajOD.SySlownik, true);
              qGrMajOD.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
              ProcessKeys(true);
              ProcessKeys(true);
              pKey = null;
            }
          }
          if (EditqGrMajDO_SySlownik.ContainsFocus || this.ActiveControl == EditqGrMajDO_SySlownik)
          {
            if(pKey != null)
            {
              if (executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified)
                qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text;
              ProgP_SGrup = ClassRepository.Repository.Provide<IP_SGrup>(this);
              ProgP_SGrup.Run(parent.v0_rok.Rok, qGrMajDO.SySlownik, true);
              qGrMajDO.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
              ProcessKeys(true);
              ProcessKeys(true);
              pKey = null;
            }
          }
          if (EditqRoMajOD_SySlownik.ContainsFocus || this.ActiveControl == EditqRoMajOD_SySlownik)
          {
            if(pKey != null)
            {
              if (executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified)
                qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;
              // Reads the result from RET_SyRoMaj.
              ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>(this);
              ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRoMajOD.SySlownik, true);
              qRoMajOD.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
              ProcessKeys(true);
              ProcessKeys(true);
              pKey = null;
            }
          }
          if (EditqRoMajDO_SySlownik.ContainsFocus || this.ActiveControl == EditqRoMajDO_SySlownik)
          {
            if(pKey != null)
            {
              if (executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified)
                qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
              ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>(this);
              ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRoMajDO.SySlownik, true);
              qRoMajDO.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
              ProcessKeys(true);
              ProcessKeys(true);
              pKey = null;
            }
          }
          if (EditqSGWOD_SySlownik.ContainsFocus || this.ActiveControl == EditqSGWOD_SySlownik)
          {
            if(pKey != null)
            {
              if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified)
                qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text;
              // Reads the result from RET_SyGoWy.
              ProgP_SSGW = ClassRepository.Repository.Provide<IP_SSGW>(this);
              ProgP_SSGW.Run(parent.v0_rok.Rok, qSGWOD.SySlownik, true);
              qSGWOD.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
              ProcessKeys(true);
              ProcessKeys(true);
              pKey = null;
            }
          }
          if (EditqSGWDO_SySlownik.ContainsFocus || this.ActiveControl == EditqSGWDO_SySlownik)
          {
            if(pKey != null)
            {
              if (executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified)
                qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text;
              ProgP_SSGW = ClassRepository.Repository.Provide<IP_SSGW>(this);
              ProgP_SSGW.Run(parent.v0_rok.Rok, qSGWDO.SySlownik, true);
              qSGWDO.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
              ProcessKeys(true);
              ProcessKeys(true);
              pKey = null;
            }
          }
          if (EditqRodzDzOD_SySlownik.ContainsFocus || this.ActiveControl == EditqRodzDzOD_SySlownik)
          {
            if(pKey != null)
            {
              if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified)
                qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;
              // Reads the result from RET_RodzDz.
              ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
              ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzOD.SySlownik, true);
              qRodzDzOD.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
              ProcessKeys(true);
              ProcessKeys(true);
              pKey = null;
            }
          }
          if (EditqRodzDzDO_SySlownik.ContainsFocus || this.ActiveControl == EditqRodzDzDO_SySlownik)
          {
            if(pKey != null)
            {
              if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified)
                qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;
              ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
              ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzDO.SySlownik, true);
              qRodzDzDO.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
              ProcessKeys(true);
              ProcessKeys(true);
              pKey = null;
            }
          }
          if (EditqTypOD_SySlownik.ContainsFocus || this.ActiveControl == EditqTypOD_SySlownik)
          {
            if(pKey != null)
            {
              if (executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified)
                qTypOD.SySlownik = EditqTypOD_SySlownik.Text;
              // Reads the result from RET_SyTyp.
              ProgP_STyp = ClassRepository.Repository.Provide<IP_STyp>(this);
              ProgP_STyp.Run(parent.v0_rok.Rok, qTypOD.SySlownik, true);
              qTypOD.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
              ProcessKeys(true);
              ProcessKeys(true);
              pKey = null;
            }
          }
          if (EditqTypDO_SySlownik.ContainsFocus || this.ActiveControl == EditqTypDO_SySlownik)
          {
            if(pKey != null)
            {
              if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified)
                qTypDO.SySlownik = EditqTypDO_SySlownik.Text;
              ProgP_STyp = ClassRepository.Repository.Provide<IP_STyp>(this);
              ProgP_STyp.Run(parent.v0_rok.Rok, qTypDO.SySlownik, true);
              qTypDO.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
              ProcessKeys(true);
              ProcessKeys(true);
              pKey = null;
            }
          }

          // A zoom with focus on none of the listed fields is still consumed here, so it is never
          // resent to Windows.
          pKey = null;
        }
        if (Keyboard.IsEventKey(pKey, EventDefs.EventViewRefresh))
        {
          // Refresh reloads the same way as cancel: it reinitialises the database, reloads row 0
          // and terminates if no row loads.
          InitDatabase();
          if (RowLoadData(0)) BindControls(); else Terminate();
          pKey = null;
        }
        if (Keyboard.IsEventKey(pKey, EventDefs.EventPreviousField))
        {
          // Shift+Tab is sent only when the active control does not accept this key itself.
          if (!Keyboard.AcceptsKey(pKey, this.ActiveControl))
            Keyboard.SendShiftTabKey();
          pKey = null;
        }
        if (Keyboard.IsEventKey(pKey, EventDefs.EventNextField))
        {
          // When focus moves and sendKeyBack is false (the KeyDown path), the method returns true
          // at once. The finally block still runs, but the recursive drain of remaining keys is
          // skipped for this call.
          if (!Keyboard.AcceptsKey(pKey, this.ActiveControl))
            if (this.SelectNextControl(this.ActiveControl, true, true, true, true))
              if (!sendKeyBack) return true;
          pKey = null;
        }
        if (Keyboard.IsEventKey(pKey, EventDefs.EventModifyRecords))
        {
          // Rebinding after the mode switch makes the controls reflect update mode.
          executionControl.SwitchToUpdate();
          BindControls();
          pKey = null;
        }
        if (Keyboard.IsEventKey(pKey, EventDefs.EventQueryRecords))
        {
          // Rebinding after the mode switch makes the controls reflect select mode.
          executionControl.SwitchToSelect();
          BindControls();
          pKey = null;
        }

        // Global events handling (can be defined globally - using 'flows.global').
        pKey = GlobalEventHandler.HandleGlobalEvents(pKey);

        // If no key processed by form, re-send key to Windows.
        if (sendKeyBack && pKey != null)
          Keyboard.SendKeys(pKey);
      }
      finally
      {
        // Also reset when the acceptance check failed or the buffer was empty, even though the
        // flag was never set on those paths.
        executionControl.DisableKeys = false;
      }
      // Process remaining buffered keys.
      ProcessKeys(sendKeyBack);
      // The next-field early return is the only path that reports true. A completed pass always
      // returns false after draining.
      return false;
    }

    private void InitializeForm()
    {
      // Unlike the cancel and refresh paths, the flow runs and controls are bound even when row 0
      // fails to load. Termination follows only after BindControls.
      TaskInitialize();
      bool ret = true;
      InitDatabase();
      ret = RowLoadData(0);
      executionControl.ExecuteFlow(this, null, this.ActiveControl);
      BindControls();
      if (!ret) Terminate();
    }

    private void Online_Shown(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// GUI management method. Handles leaving a control with the given tab index.
    /// </summary>
    /// <param name="tabIndex">Zoom form index</param>
    /// <param name="direction">Zoom entry direction - forward/backward</param>
    /// <param name="keyboard">Method called from GUI or by keyboard</param>
    /// <returns>Returns true when GUI was successfull</returns>
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
    {
 // A tab index one past a control's index identifies leaving that control. When the month field is
 // left, the month-name program runs only for keyboard exits. It writes back P_Numer_miesiaca and
 // the name from RET_nazwa, and the following ProcessKeys call drains keys queued meanwhile.
 if (tabIndex == EditVE_M_c_obr_Miesiac.TabIndex + 1) {
if (keyboard) {
ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
ProcessKeys(true);
}
ProcessKeys(true);
}

if (tabIndex == EditVE_Grupa_WNP_SySlownik.TabIndex + 1) {
// With WNP applicable and ticked, a nonblank group that v_jest_grupa_WNP marks as absent blocks
// leaving the field. The method sets a status message, refocuses the group field and returns
// false. An Esc exit skips this check.
if (parent.tableAMParAmorLink75.WNP && parent.tableAMParAmorLink75.WNP && VE_WNP.Tak_Nie_P && !Strings.StrEquals(Strings.STrim(VE_Grupa_WNP.SySlownik), "") && !v_jest_grupa_WNP && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
FormStack.Stack.MainHandlers.SetStatusMessage("Podana grupa WNP nie występuje w słowniku");
Runtime.Focus(EditVE_Grupa_WNP_SySlownik);
return false;
}
// At least one of VE_ST and VE_WNP must be ticked, unless the last key was Esc. Otherwise a status
// message is shown and false is returned.
if (!VE_ST.Tak_Nie_P && !VE_WNP.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
return false;
}
// Clearing the group when WNP is off keeps a stale symbol from remaining in VE_Grupa_WNP.
if (!VE_WNP.Tak_Nie_P) VE_Grupa_WNP.SySlownik = "";
// For WNP without ST, or for order A, the parent's KRST range is set. P_KRST_od becomes 0 in both
// cases. P_KRST_do becomes 0 for WNP-only and 999 otherwise: WNP true with ST false gives 0..0,
// and order A with ST ticked gives 0..999.
if (VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P || Strings.StrEquals(VE_Porzadek, "A")) {
parent.P_KRST_od = VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P ? 0 : 0;
parent.P_KRST_do = VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P ? 0 : 999;
}
// Order A turns off the three grouping flags VE_S_Grupy, VE_S_PodGrupy and VE_S_Rodzaj.
if (Strings.StrEquals(VE_Porzadek, "A")) {
VE_S_Grupy.Tak_Nie_P = false;
VE_S_PodGrupy.Tak_Nie_P = false;
VE_S_Rodzaj.Tak_Nie_P = false;
}
ProcessKeys(true);
}

if (tabIndex == RadioPanelVE_Porzadek.TabIndex + 1) {
// VE_InfOPrzerz takes parent.v_wiele_przerz only for order A or B. Any other order sets it to
// false.
VE_InfOPrzerz.Tak_Nie_P = Strings.StrEquals(VE_Porzadek, "A") || Strings.StrEquals(VE_Porzadek, "B") ? parent.v_wiele_przerz : false;
ProcessKeys(true);
}

      // Reaching recordFinalizeControl ends the current row. recordInitControl is shown and made
      // current, focus moves forward and row CurrentDataRow + 1 is loaded. If that load fails, the
      // form terminates.
      if (tabIndex == recordFinalizeControl.TabIndex)
      {
        recordInitControl.Visible = true;
        executionControl.CurrentControl = recordInitControl;
        this.SelectNextControl(this, true, true, true, true);
        if (!RowLoadData(executionControl.CurrentDataRow + 1))
          Terminate();
      }
      // True is returned for every tab index not rejected by the two WNP checks above.
      return true;
    }

    private void Online_KeyDown(object sender, KeyEventArgs e)
    {
      // Each key press is queued and the buffer is drained with sendKeyBack false, so keys the
      // form leaves unhandled are not resent to Windows from this path.
      Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
    }
    /// <summary>
    /// Adapts the parameterless BindControls to the event-handler signature so it can be attached
    /// to control events.
    /// </summary>
    public virtual void BindControls(object sender, EventArgs e)
    {
      BindControls();
    }
  }
}
