/*
 * Drives a keyboard-driven input form: key presses go into the runtime keyboard buffer, and
 * ProcessKeys takes them out one per call and hands each to a handler for lookup, cancel, refresh,
 * close, field navigation or mode switching, trying the Main_Program handler and the global
 * handlers along the way. A lookup takes a program from the class repository, runs it with the
 * year and the focused field's current value, writes the returned value back into the form's query
 * variables, and then re-enters ProcessKeys. InitializeForm loads row 0 and starts the execution
 * flow before BindControls copies the variables into the editors. BindControls runs again after
 * every reload or mode switch, so each editor's read-only state follows select mode. The
 * executionControl is shared by all of these and decides whether keys are handled and whether
 * binding happens.
 */
namespace ZenteNor.P_Drukowanie_etykiet_nowa
{
  using KMPRuntime.Lang;
  using KMPRuntime.UI;
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;

  public partial class Wczytaj_mcRok : System.Windows.Forms.Form
  {
    /// <summary>
    /// Processes the keys waiting in the keyboard buffer.
    /// </summary>
    /// <param name="sendKeyBack">If set to true sends the key back.</param>
    /// <returns>true if the focus moved to the next field and the key was not sent back.</returns>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      // The try covers all of the dispatch, so the finally block clears DisableKeys on every way
      // out, including the early returns and exceptions.
      try
      {
        // Lookup programs kept from earlier lookups get the keys first. Each field stays null
        // until its first lookup assigns it, so programs that were never opened are skipped.
        // Passing sendKeyBack on lets them follow the same put-back rule as this form.
        if (this.ProgP_Zaklady != null)
        {
          this.ProgP_Zaklady.ProcessKeys(sendKeyBack);
        }

        if (this.ProgPlusSKRST != null)
        {
          this.ProgPlusSKRST.ProcessKeys(sendKeyBack);
        }

        if (this.ProgPrzegladarkahelp_AMNKaSTra_1 != null)
        {
          this.ProgPrzegladarkahelp_AMNKaSTra_1.ProcessKeys(sendKeyBack);
        }

        if (this.ProgP_SGrup != null)
        {
          this.ProgP_SGrup.ProcessKeys(sendKeyBack);
        }

        if (this.ProgP_SRoMaj != null)
        {
          this.ProgP_SRoMaj.ProcessKeys(sendKeyBack);
        }

        if (this.ProgP_SSGW != null)
        {
          this.ProgP_SSGW.ProcessKeys(sendKeyBack);
        }

        if (this.ProgP_Rodzaje_dzialalnosci != null)
        {
          this.ProgP_Rodzaje_dzialalnosci.ProcessKeys(sendKeyBack);
        }

        if (this.ProgP_STyp != null)
        {
          this.ProgP_STyp.ProcessKeys(sendKeyBack);
        }

        if (this.ProgNacisnietoButtonOK != null)
        {
          this.ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
        }

        // When the execution control refuses keys for this form and its record-init control, the
        // whole buffer is cleared instead of kept for later. The method returns without the
        // recursive call at the end.
        if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
        {
          Keyboard.KeyClear();
          return false;
        }

        // Prevent to click a button more than once
        this.executionControl.DisableKeys = true;

        // Peeking first lets an empty buffer end the call, which also ends the recursion from the
        // bottom of the method, without taking anything off. Only a non-empty key is then removed
        // with PoolKeyBuffer.
        string keyH = Keyboard.PeekKeyBuffer();
        if (string.IsNullOrEmpty(keyH))
        {
          return false;
        }
        else
        {
          keyH = Keyboard.PoolKeyBuffer();
        }

        // From here on, each handler that acts sets keyH to null to mark the key as handled. A
        // handled key is not sent back at the end, and later handlers receive null instead of it.
        // User actions 12 and 11 are checked before the Main_Program menu handler, so they take
        // priority over it.
        if (Keyboard.IsEventKey(keyH, EventDefs.EventUserAction12))
        {
          this.EventCustomActivationUser_Action_12();
          keyH = null;
        }
      
        if (Keyboard.IsEventKey(keyH, EventDefs.EventUserAction11))
        {
          this.EventCustomActivationUser_Action_11();
          keyH = null;
        }
      
        // Handle main menu option
        if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(keyH, this))
        {
          keyH = null;
        }

        // Close program
        if (Keyboard.IsEventKey(keyH, EventDefs.EventClose))
        {
            // Close and Exit both call Terminate.
            this.Terminate();
            keyH = null;
        }

        // Discard changes
        if (Keyboard.IsEventKey(keyH, EventDefs.EventCancel))
        {
            // Cancel drops edits by reloading. The database is re-initialised, row 0 is read back
            // into the variables, and the editors are rebound. If row 0 cannot be loaded, the form
            // terminates instead of showing the edited values.
            this.InitDatabase();
            if (this.RowLoadData(0))
            {
              this.BindControls();
            }
            else
            {
              this.Terminate();
            }

            keyH = null;
        }

        // Terminate the program
        if (Keyboard.IsEventKey(keyH, EventDefs.EventExit))
        {
            this.Terminate();
            keyH = null;
        }

        // Database field lookup
        if (Keyboard.IsEventKey(keyH, EventDefs.EventZoom))
        {
            // Each lookup block fires when its editor, or a control inside it, has focus. Once a
            // lookup runs it sets keyH to null, so the inner keyH check lets only the first
            // matching editor in this order run a lookup per key.
            if (this.EditqZakOD_SY_zakladu_Z.ContainsFocus || this.ActiveControl == this.EditqZakOD_SY_zakladu_Z)
            {
              if (keyH != null)
              {
                // The typed value is copied into the variable before the lookup, so the lookup
                // starts from what the user entered rather than the last bound value. The copy is
                // skipped when binding is off, the editor is disabled or read-only, or the user
                // has not changed it.
                if (this.executionControl.BindControls && this.EditqZakOD_SY_zakladu_Z.Enabled && !this.EditqZakOD_SY_zakladu_Z.ReadOnly && this.EditqZakOD_SY_zakladu_Z.IsUserModified)
                {
                  this.qZakOD.SY_zakladu_Z = (int)this.EditqZakOD_SY_zakladu_Z.Value;
                }

                // A new lookup program is provided on every lookup and stored in the field, so the
                // forwarding at the top of ProcessKeys reaches it on later calls. Run receives the
                // year, the current value and true. The returned symbol then replaces
                // qZakOD.SY_zakladu_Z, even when it is unchanged.
                this.ProgP_Zaklady = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
                this.ProgP_Zaklady.Run(this.v1Rok.Rok, this.qZakOD.SY_zakladu_Z, true);
                this.qZakOD.SY_zakladu_Z = this.ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                // Two passes of ProcessKeys with sendKeyBack true handle keys still waiting in the
                // buffer after the lookup returns. A key that neither pass handles is pushed back
                // onto the buffer instead of being dropped.
                this.ProcessKeys(true);
                this.ProcessKeys(true);
                keyH = null;
              }
            }

            // Same lookup as the OD editor above, but it reads and writes qZakDO.
            if (this.EditqZakDO_SY_zakladu_Z.ContainsFocus || this.ActiveControl == this.EditqZakDO_SY_zakladu_Z)
            {
              if (keyH != null)
              {
                if (this.executionControl.BindControls && this.EditqZakDO_SY_zakladu_Z.Enabled && !this.EditqZakDO_SY_zakladu_Z.ReadOnly && this.EditqZakDO_SY_zakladu_Z.IsUserModified)
                {
                  this.qZakDO.SY_zakladu_Z = (int)this.EditqZakDO_SY_zakladu_Z.Value;
                }

                this.ProgP_Zaklady = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
                this.ProgP_Zaklady.Run(this.v1Rok.Rok, this.qZakDO.SY_zakladu_Z, true);
                this.qZakDO.SY_zakladu_Z = this.ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
                this.ProcessKeys(true);
                this.ProcessKeys(true);
                keyH = null;
              }
            }

            // KRST lookups use IPlusSKRST and take RET_SKRST directly as the new int value, not a
            // field of a returned record.
            if (this.EditqKRSTOD_KRST.ContainsFocus || this.ActiveControl == this.EditqKRSTOD_KRST)
            {
              if (keyH != null)
              {
                if (this.executionControl.BindControls && this.EditqKRSTOD_KRST.Enabled && !this.EditqKRSTOD_KRST.ReadOnly && this.EditqKRSTOD_KRST.IsUserModified)
                {
                  this.qKRSTOD.KRST = (int)this.EditqKRSTOD_KRST.Value;
                }

                this.ProgPlusSKRST = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
                this.ProgPlusSKRST.Run(this.v1Rok.Rok, this.qKRSTOD.KRST, true);
                this.qKRSTOD.KRST = this.ProgPlusSKRST.RET_SKRST;
                this.ProcessKeys(true);
                this.ProcessKeys(true);
                keyH = null;
              }
            }

            if (this.EditqKRSTDO_KRST.ContainsFocus || this.ActiveControl == this.EditqKRSTDO_KRST)
            {
              if (keyH != null)
              {
                if (this.executionControl.BindControls && this.EditqKRSTDO_KRST.Enabled && !this.EditqKRSTDO_KRST.ReadOnly && this.EditqKRSTDO_KRST.IsUserModified)
                {
                  this.qKRSTDO.KRST = (int)this.EditqKRSTDO_KRST.Value;
                }

                this.ProgPlusSKRST = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
                this.ProgPlusSKRST.Run(this.v1Rok.Rok, this.qKRSTDO.KRST, true);
                this.qKRSTDO.KRST = this.ProgPlusSKRST.RET_SKRST;
                this.ProcessKeys(true);
                this.ProcessKeys(true);
                keyH = null;
              }
            }

            // The inventory-number lookup passes the year, the month, the KRST of the OD side and
            // the typed text. Unlike the other lookups, it also writes back year, month and KRST.
            // So picking a record here can change v1Rok, v1Mies and qKRSTOD as well as qNrInwOD,
            // and the editors show the new values only after BindControls runs again.
            if (this.EditqNrInwOD.ContainsFocus || this.ActiveControl == this.EditqNrInwOD)
            {
              if (keyH != null)
              {
                if (this.executionControl.BindControls && this.EditqNrInwOD.Enabled && !this.EditqNrInwOD.ReadOnly && this.EditqNrInwOD.IsUserModified)
                {
                  this.qNrInwOD = this.EditqNrInwOD.Text;
                }

                this.ProgPrzegladarkahelp_AMNKaSTra_1 = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPrzegladarkahelp_AMNKaSTra_1>(this);
                this.ProgPrzegladarkahelp_AMNKaSTra_1.Run(this.v1Rok.Rok, this.v1Mies.Miesiac, this.qKRSTOD.KRST, this.qNrInwOD);
                this.v1Rok.Rok = this.ProgPrzegladarkahelp_AMNKaSTra_1.PARRok.Rok;
                this.v1Mies.Miesiac = this.ProgPrzegladarkahelp_AMNKaSTra_1.PAR_Miesiac.Miesiac;
                this.qKRSTOD.KRST = this.ProgPrzegladarkahelp_AMNKaSTra_1.RET_KRST;
                this.qNrInwOD = this.ProgPrzegladarkahelp_AMNKaSTra_1.RET_NrInw;
                this.ProcessKeys(true);
                this.ProcessKeys(true);
                keyH = null;
              }
            }

            // Mirror of the OD inventory lookup. It pairs qNrInwDO with qKRSTDO, so a pick on this
            // side can overwrite the DO KRST, the year and the month.
            if (this.EditqNrInwDO.ContainsFocus || this.ActiveControl == this.EditqNrInwDO)
            {
              if (keyH != null)
              {
                if (this.executionControl.BindControls && this.EditqNrInwDO.Enabled && !this.EditqNrInwDO.ReadOnly && this.EditqNrInwDO.IsUserModified)
                {
                  this.qNrInwDO = this.EditqNrInwDO.Text;
                }

                this.ProgPrzegladarkahelp_AMNKaSTra_1 = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPrzegladarkahelp_AMNKaSTra_1>(this);
                this.ProgPrzegladarkahelp_AMNKaSTra_1.Run(this.v1Rok.Rok, this.v1Mies.Miesiac, this.qKRSTDO.KRST, this.qNrInwDO);
                this.v1Rok.Rok = this.ProgPrzegladarkahelp_AMNKaSTra_1.PARRok.Rok;
                this.v1Mies.Miesiac = this.ProgPrzegladarkahelp_AMNKaSTra_1.PAR_Miesiac.Miesiac;
                this.qKRSTDO.KRST = this.ProgPrzegladarkahelp_AMNKaSTra_1.RET_KRST;
                this.qNrInwDO = this.ProgPrzegladarkahelp_AMNKaSTra_1.RET_NrInw;
                this.ProcessKeys(true);
                this.ProcessKeys(true);
                keyH = null;
              }
            }

            // The group, kind, SGW, RodzDz and type lookups all pass the variable's SySlownik text
            // with the year. Each copies SySlownik from the record the program returns.
            // BindControls hides all of these editors.
            if (this.EditqGrupaMajOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqGrupaMajOD_SySlownik)
            {
              if (keyH != null)
              {
                if (this.executionControl.BindControls && this.EditqGrupaMajOD_SySlownik.Enabled && !this.EditqGrupaMajOD_SySlownik.ReadOnly && this.EditqGrupaMajOD_SySlownik.IsUserModified)
                {
                  this.qGrupaMajOD.SySlownik = this.EditqGrupaMajOD_SySlownik.Text;
                }

                this.ProgP_SGrup = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SGrup>(this);
                this.ProgP_SGrup.Run(this.v1Rok.Rok, this.qGrupaMajOD.SySlownik, true);
                this.qGrupaMajOD.SySlownik = this.ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                this.ProcessKeys(true);
                this.ProcessKeys(true);
                keyH = null;
              }
            }

            // Same group lookup for the DO side, reading and writing qGrupaMajDO.
            if (this.EditqGrupaMajDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqGrupaMajDO_SySlownik)
            {
              if (keyH != null)
              {
                if (this.executionControl.BindControls && this.EditqGrupaMajDO_SySlownik.Enabled && !this.EditqGrupaMajDO_SySlownik.ReadOnly && this.EditqGrupaMajDO_SySlownik.IsUserModified)
                {
                  this.qGrupaMajDO.SySlownik = this.EditqGrupaMajDO_SySlownik.Text;
                }

                this.ProgP_SGrup = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SGrup>(this);
                this.ProgP_SGrup.Run(this.v1Rok.Rok, this.qGrupaMajDO.SySlownik, true);
                this.qGrupaMajDO.SySlownik = this.ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                this.ProcessKeys(true);
                this.ProcessKeys(true);
                keyH = null;
              }
            }

            // Kind lookups use IP_SRoMaj and take SySlownik from RET_SyRoMaj.
            if (this.EditqRodzMajOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqRodzMajOD_SySlownik)
            {
              if (keyH != null)
              {
                if (this.executionControl.BindControls && this.EditqRodzMajOD_SySlownik.Enabled && !this.EditqRodzMajOD_SySlownik.ReadOnly && this.EditqRodzMajOD_SySlownik.IsUserModified)
                {
                  this.qRodzMajOD.SySlownik = this.EditqRodzMajOD_SySlownik.Text;
                }

                this.ProgP_SRoMaj = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
                this.ProgP_SRoMaj.Run(this.v1Rok.Rok, this.qRodzMajOD.SySlownik, true);
                this.qRodzMajOD.SySlownik = this.ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                this.ProcessKeys(true);
                this.ProcessKeys(true);
                keyH = null;
              }
            }

            if (this.EditqRodzMajDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqRodzMajDO_SySlownik)
            {
              if (keyH != null)
              {
                if (this.executionControl.BindControls && this.EditqRodzMajDO_SySlownik.Enabled && !this.EditqRodzMajDO_SySlownik.ReadOnly && this.EditqRodzMajDO_SySlownik.IsUserModified)
                {
                  this.qRodzMajDO.SySlownik = this.EditqRodzMajDO_SySlownik.Text;
                }

                this.ProgP_SRoMaj = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
                this.ProgP_SRoMaj.Run(this.v1Rok.Rok, this.qRodzMajDO.SySlownik, true);
                this.qRodzMajDO.SySlownik = this.ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
                this.ProcessKeys(true);
                this.ProcessKeys(true);
                keyH = null;
              }
            }

            // SGW lookups use IP_SSGW and take SySlownik from RET_SyGoWy.
            if (this.EditqSGWOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqSGWOD_SySlownik)
            {
              if (keyH != null)
              {
                if (this.executionControl.BindControls && this.EditqSGWOD_SySlownik.Enabled && !this.EditqSGWOD_SySlownik.ReadOnly && this.EditqSGWOD_SySlownik.IsUserModified)
                {
                  this.qSGWOD.SySlownik = this.EditqSGWOD_SySlownik.Text;
                }

                this.ProgP_SSGW = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>(this);
                this.ProgP_SSGW.Run(this.v1Rok.Rok, this.qSGWOD.SySlownik, true);
                this.qSGWOD.SySlownik = this.ProgP_SSGW.RET_SyGoWy.SySlownik;
                this.ProcessKeys(true);
                this.ProcessKeys(true);
                keyH = null;
              }
            }

            if (this.EditqSGWDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqSGWDO_SySlownik)
            {
              if (keyH != null)
              {
                if (this.executionControl.BindControls && this.EditqSGWDO_SySlownik.Enabled && !this.EditqSGWDO_SySlownik.ReadOnly && this.EditqSGWDO_SySlownik.IsUserModified)
                {
                  this.qSGWDO.SySlownik = this.EditqSGWDO_SySlownik.Text;
                }

                this.ProgP_SSGW = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>(this);
                this.ProgP_SSGW.Run(this.v1Rok.Rok, this.qSGWDO.SySlownik, true);
                this.qSGWDO.SySlownik = this.ProgP_SSGW.RET_SyGoWy.SySlownik;
                this.ProcessKeys(true);
                this.ProcessKeys(true);
                keyH = null;
              }
            }

            // RodzDz lookups use IP_Rodzaje_dzialalnosci and take SySlownik from RET_RodzDz.
            if (this.EditqRodzDzOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqRodzDzOD_SySlownik)
            {
              if (keyH != null)
              {
                if (this.executionControl.BindControls && this.EditqRodzDzOD_SySlownik.Enabled && !this.EditqRodzDzOD_SySlownik.ReadOnly && this.EditqRodzDzOD_SySlownik.IsUserModified)
                {
                  this.qRodzDzOD.SySlownik = this.EditqRodzDzOD_SySlownik.Text;
                }

                this.ProgP_Rodzaje_dzialalnosci = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci>(this);
                this.ProgP_Rodzaje_dzialalnosci.Run(this.v1Rok.Rok, this.qRodzDzOD.SySlownik, true);
                this.qRodzDzOD.SySlownik = this.ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                this.ProcessKeys(true);
                this.ProcessKeys(true);
                keyH = null;
              }
            }

            if (this.EditqRodzDzDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqRodzDzDO_SySlownik)
            {
              if (keyH != null)
              {
                if (this.executionControl.BindControls && this.EditqRodzDzDO_SySlownik.Enabled && !this.EditqRodzDzDO_SySlownik.ReadOnly && this.EditqRodzDzDO_SySlownik.IsUserModified)
                {
                  this.qRodzDzDO.SySlownik = this.EditqRodzDzDO_SySlownik.Text;
                }

                this.ProgP_Rodzaje_dzialalnosci = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci>(this);
                this.ProgP_Rodzaje_dzialalnosci.Run(this.v1Rok.Rok, this.qRodzDzDO.SySlownik, true);
                this.qRodzDzDO.SySlownik = this.ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
                this.ProcessKeys(true);
                this.ProcessKeys(true);
                keyH = null;
              }
            }

            // The OD type editor writes qTyoOD and the DO type editor writes qTypDO. Each block
            // touches only its own variable, so a change to one name must be matched here and in
            // BindControls.
            if (this.EditqTyoOD_SySlownik.ContainsFocus || this.ActiveControl == this.EditqTyoOD_SySlownik)
            {
              if (keyH != null)
              {
                if (this.executionControl.BindControls && this.EditqTyoOD_SySlownik.Enabled && !this.EditqTyoOD_SySlownik.ReadOnly && this.EditqTyoOD_SySlownik.IsUserModified)
                {
                  this.qTyoOD.SySlownik = this.EditqTyoOD_SySlownik.Text;
                }

                this.ProgP_STyp = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>(this);
                this.ProgP_STyp.Run(this.v1Rok.Rok, this.qTyoOD.SySlownik, true);
                this.qTyoOD.SySlownik = this.ProgP_STyp.RET_SyTyp.SySlownik;
                this.ProcessKeys(true);
                this.ProcessKeys(true);
                keyH = null;
              }
            }

            if (this.EditqTypDO_SySlownik.ContainsFocus || this.ActiveControl == this.EditqTypDO_SySlownik)
            {
              if (keyH != null)
              {
                if (this.executionControl.BindControls && this.EditqTypDO_SySlownik.Enabled && !this.EditqTypDO_SySlownik.ReadOnly && this.EditqTypDO_SySlownik.IsUserModified)
                {
                  this.qTypDO.SySlownik = this.EditqTypDO_SySlownik.Text;
                }

                this.ProgP_STyp = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>(this);
                this.ProgP_STyp.Run(this.v1Rok.Rok, this.qTypDO.SySlownik, true);
                this.qTypDO.SySlownik = this.ProgP_STyp.RET_SyTyp.SySlownik;
                this.ProcessKeys(true);
                this.ProcessKeys(true);
                keyH = null;
              }
            }

            // The zoom key counts as handled even when no lookup editor had focus. It is therefore
            // never sent back and never reaches the global handlers.
            keyH = null;
        }

        // Refresh database
        if (Keyboard.IsEventKey(keyH, EventDefs.EventViewRefresh))
        {
            // Refresh repeats the Cancel sequence: it re-initialises the database, reloads row 0,
            // and rebinds the editors or terminates.
            this.InitDatabase();
            if (this.RowLoadData(0))
            {
              this.BindControls();
            }
            else
            {
              this.Terminate();
            }

            keyH = null;
        }

        // Jump to previous field
        if (Keyboard.IsEventKey(keyH, EventDefs.EventPreviousField))
        {
            // When the focused control accepts this key itself, the key is left to it. Otherwise a
            // Shift+Tab is sent to move focus back. The key is treated as handled in both cases.
            if (!Keyboard.AcceptsKey(keyH, this.ActiveControl))
            {
              Keyboard.SendShiftTabKey();
            }

            keyH = null;
        }

        // Jump to next field
        if (Keyboard.IsEventKey(keyH, EventDefs.EventNextField))
        {
            // Focus moves forward with SelectNextControl (forward, tab stops only, nested
            // controls, wrapping at the end). Returning true leaves the method before global
            // handling, send-back and the recursive call, so any remaining buffered keys wait for
            // the next call. The finally block still clears DisableKeys. With sendKeyBack true the
            // method carries on instead and returns false.
            if (!Keyboard.AcceptsKey(keyH, this.ActiveControl))
            {
              // Send tab key but don't send CTRL-Tab back
              if (this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
              {
                return true;
              }
            }

            keyH = null;
        }

        if (Keyboard.IsEventKey(keyH, EventDefs.EventModifyRecords))
        {
            // Each mode switch is followed by a rebind, because BindControls sets every editor's
            // ReadOnly from IsSelectMode. Modify mode makes the editors writable and query mode
            // makes them read-only.
            this.executionControl.SwitchToUpdate();
            this.BindControls();
            keyH = null;
        }

        if (Keyboard.IsEventKey(keyH, EventDefs.EventQueryRecords))
        {
            this.executionControl.SwitchToSelect();
            this.BindControls();
            keyH = null;
        }

        // Handle global events
        keyH = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(keyH);

        // Put back key onto buffer
        if (sendKeyBack && keyH != null)
        {
          // Keys are put back only when sendKeyBack is set, which is the case for the nested calls
          // after a lookup. The KeyDown path passes false, so a key nothing handled is dropped
          // there.
          Keyboard.SendKeys(keyH);
        }
      }
      finally
      {
        // Resetting here rather than at the end of the try keeps an exception or early return from
        // leaving keys disabled.
        this.executionControl.DisableKeys = false;
      }

      // The recursion handles the next buffered key, with each level taking one key. The chain
      // stops when the peek finds the buffer empty, when CanAcceptKeys refuses, or when a
      // next-field move returns true. The result of the deeper call is discarded, so this level
      // always returns false, even if a deeper level moved focus.
      this.ProcessKeys(sendKeyBack);
      return false;
    }

    /// <summary>
    /// Stepwise execution of all tasks
    /// </summary>
    private void InitializeForm()
    {
      // TaskInitialize runs before the database is opened. The row is loaded before the flow
      // starts, so both the flow and the binding see the loaded variables.
      this.TaskInitialize();
      bool validRowPosition = true;
      this.InitDatabase();
      validRowPosition = this.RowLoadData(0);

      // Start the execution flow
      this.executionControl.ExecuteFlow(this, null, this.ActiveControl);

      // Bind database data to controls with data binding
      this.BindControls();

      // Termination waits until after the execution flow and the binding. A failed load of row 0
      // therefore still runs both once, using whatever the variables hold.
      if (!validRowPosition)
      {
        this.Terminate();
      }
    }

        private void Wczytaj_mcRok_Shown(object sender, EventArgs e)
        {
        }

    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
    {
      // When tabbing reaches recordFinalizeControl, the method calls itself with tab index 0 and
      // then moves focus to the first tab stop in the form. Starting SelectNextControl from the
      // form itself begins at the top of the tab order. The method returns true in every case.
      if (tabIndex == this.recordFinalizeControl.TabIndex)
      {
        this.PerformGUI(0, true, true);
        this.SelectNextControl(this, true, true, true, true);
      }

      return true;
    }

    private void Wczytaj_mcRok_KeyDown(object sender, KeyEventArgs e)
    {
      // The key data, including modifier keys, is queued in the runtime buffer rather than handled
      // here. ProcessKeys then runs with sendKeyBack false, so an unhandled key is not queued
      // again.
      Keyboard.KeyPut(e.KeyData);
      this.ProcessKeys(false);
    }

    /// <summary>
    /// Event-handler signature around BindControls so it can be attached to control events. The
    /// sender and event arguments are ignored.
    /// </summary>
    public virtual void BindControls(object sender, EventArgs e)
    {
      this.BindControls();
    }

    /// <summary>
    /// Copies the form's variables into the editors and sets each editor's read-only state from the
    /// execution mode. It does nothing while the execution control is missing or has binding turned
    /// off.
    /// </summary>
    private void BindControls()
    {
      // Abort if bind controls flag is turned off
      if (this.executionControl == null || !this.executionControl.BindControls)
      {
        return;
      }

      // Every editor is read-only in select mode and writable otherwise. Numeric variables are
      // cast to decimal for the numeric editors. Values go through the IfDifferent setters, so an
      // editor whose value already matches is not written again.
      this.Editv1Mies_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
      decimal u1Mies_Miesiac = (decimal)this.v1Mies.Miesiac;
      this.Editv1Mies_Miesiac.SetValueIfDifferent(u1Mies_Miesiac);

      this.Editv1Rok_Rok.ReadOnly = this.executionControl.IsSelectMode;
      decimal u1Rok_Rok = (decimal)this.v1Rok.Rok;
      this.Editv1Rok_Rok.SetValueIfDifferent(u1Rok_Rok);

      this.Editv1SyMod.ReadOnly = this.executionControl.IsSelectMode;
      string u1SyMod = this.v1SyMod;
      this.Editv1SyMod.SetTextIfDifferent(u1SyMod);

      this.EditqZakOD_SY_zakladu_Z.ReadOnly = this.executionControl.IsSelectMode;
      decimal zakOD_SY_zakladu_Z = (decimal)this.qZakOD.SY_zakladu_Z;
      this.EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(zakOD_SY_zakladu_Z);

      this.EditqZakDO_SY_zakladu_Z.ReadOnly = this.executionControl.IsSelectMode;
      decimal zakDO_SY_zakladu_Z = (decimal)this.qZakDO.SY_zakladu_Z;
      this.EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(zakDO_SY_zakladu_Z);

      this.EditqKRSTOD_KRST.ReadOnly = this.executionControl.IsSelectMode;
      decimal kRSTOD_KRST = (decimal)this.qKRSTOD.KRST;
      this.EditqKRSTOD_KRST.SetValueIfDifferent(kRSTOD_KRST);

      this.EditqKRSTDO_KRST.ReadOnly = this.executionControl.IsSelectMode;
      decimal kRSTDO_KRST = (decimal)this.qKRSTDO.KRST;
      this.EditqKRSTDO_KRST.SetValueIfDifferent(kRSTDO_KRST);

      this.EditqNrInwOD.ReadOnly = this.executionControl.IsSelectMode;
      string nrInwOD = this.qNrInwOD;
      this.EditqNrInwOD.SetTextIfDifferent(nrInwOD);

      this.EditqNrInwDO.ReadOnly = this.executionControl.IsSelectMode;
      string nrInwDO = this.qNrInwDO;
      this.EditqNrInwDO.SetTextIfDifferent(nrInwDO);

      // The labels and both editors of the group, kind, SGW, RodzDz and type ranges are hidden on
      // every bind. Their values are still pushed into the hidden editors, so the variables and
      // editors stay in step.
      this.LabelGrupa_majatku.Visible = false;
      this.EditqGrupaMajOD_SySlownik.Visible = false;
      this.EditqGrupaMajOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
      string grupaMajOD_SySlownik = this.qGrupaMajOD.SySlownik;
      this.EditqGrupaMajOD_SySlownik.SetTextIfDifferent(grupaMajOD_SySlownik);

      this.EditqGrupaMajDO_SySlownik.Visible = false;
      this.EditqGrupaMajDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
      string grupaMajDO_SySlownik = this.qGrupaMajDO.SySlownik;
      this.EditqGrupaMajDO_SySlownik.SetTextIfDifferent(grupaMajDO_SySlownik);

      this.LabelRodzaj_majatku.Visible = false;
      this.EditqRodzMajOD_SySlownik.Visible = false;
      this.EditqRodzMajOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
      string rodzMajOD_SySlownik = this.qRodzMajOD.SySlownik;
      this.EditqRodzMajOD_SySlownik.SetTextIfDifferent(rodzMajOD_SySlownik);

      this.EditqRodzMajDO_SySlownik.Visible = false;
      this.EditqRodzMajDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
      string rodzMajDO_SySlownik = this.qRodzMajDO.SySlownik;
      this.EditqRodzMajDO_SySlownik.SetTextIfDifferent(rodzMajDO_SySlownik);

      this.LabelSposob_gosp_wykorz_.Visible = false;
      this.EditqSGWOD_SySlownik.Visible = false;
      this.EditqSGWOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
      string sGWOD_SySlownik = this.qSGWOD.SySlownik;
      this.EditqSGWOD_SySlownik.SetTextIfDifferent(sGWOD_SySlownik);

      this.EditqSGWDO_SySlownik.Visible = false;
      this.EditqSGWDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
      string sGWDO_SySlownik = this.qSGWDO.SySlownik;
      this.EditqSGWDO_SySlownik.SetTextIfDifferent(sGWDO_SySlownik);

      this.LabelRodzaj_dzialalnosci.Visible = false;
      this.EditqRodzDzOD_SySlownik.Visible = false;
      this.EditqRodzDzOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
      string rodzDzOD_SySlownik = this.qRodzDzOD.SySlownik;
      this.EditqRodzDzOD_SySlownik.SetTextIfDifferent(rodzDzOD_SySlownik);

      this.EditqRodzDzDO_SySlownik.Visible = false;
      this.EditqRodzDzDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
      string rodzDzDO_SySlownik = this.qRodzDzDO.SySlownik;
      this.EditqRodzDzDO_SySlownik.SetTextIfDifferent(rodzDzDO_SySlownik);

      this.LabelTyp_obiektu.Visible = false;
      this.EditqTyoOD_SySlownik.Visible = false;
      this.EditqTyoOD_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
      string tyoOD_SySlownik = this.qTyoOD.SySlownik;
      this.EditqTyoOD_SySlownik.SetTextIfDifferent(tyoOD_SySlownik);

      this.EditqTypDO_SySlownik.Visible = false;
      this.EditqTypDO_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
      string typDO_SySlownik = this.qTypDO.SySlownik;
      this.EditqTypDO_SySlownik.SetTextIfDifferent(typDO_SySlownik);

      // Buttons __6 through __15 are hidden again on every bind.
      this.Button__6.Visible = false;

      this.Button__7.Visible = false;

      this.Button__8.Visible = false;

      this.Button__9.Visible = false;

      this.Button__10.Visible = false;

      this.Button__11.Visible = false;

      this.Button__12.Visible = false;

      this.Button__13.Visible = false;

      this.Button__14.Visible = false;

      this.Button__15.Visible = false;

      // Captions are resolved through Language.Str from vPokaz and vDrukuj, with the literal text
      // as the second argument. They are recomputed on every bind.
      this.ButtonPokaz_wybrane.Text = Language.Str(this.vPokaz, "Pokaż wybrane");

      this.ButtonDrukuj_wybrane.Text = Language.Str(this.vDrukuj, "Drukuj wybrane");

      // Runs after all values, visibility and read-only flags are set, so the runtime sees the
      // final state of the controls.
      Runtime.UpdateActiveControl(this);
    }
  }
}
