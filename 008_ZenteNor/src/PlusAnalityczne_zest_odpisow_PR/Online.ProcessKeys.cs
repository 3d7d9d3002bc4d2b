/*
 * Runs one form of the program: it loads a single record matching the parent's year and the
 * entered group symbol, then drives everything else from the key buffer. ProcessKeys is the
 * central loop. It first forwards keys to any open child lookup programs, then pulls one key and
 * tries each handler in turn, setting the key to null once one consumes it, and finally calls
 * itself again to drain the buffer. Zoom keys on the range fields open a lookup program from
 * ClassRepository and write the chosen symbol back into the field's variable. Terminate, CloseForm
 * and OnClosed share executionControl flags so that closing from code or from the window runs the
 * shutdown exactly once.
 */
namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR
{
  using KMPRuntime.Flow;
  using System;
  using System.Data;
  using System.Windows.Forms;
  using KMPRuntime.Lang;
  using Runtime = KMPRuntime.Lang.Runtime;
  using KMPRuntime.UI;


  public partial class Online : System.Windows.Forms.Form
  {
    /// <summary>
    /// Shuts the form down once; a second call returns at once because IsTerminating stays set. If
    /// a row is being edited and is dirty, it is finalized before the task. Each child lookup
    /// program is then terminated, and the data source reference is dropped. Trace: an exit key
    /// calls Terminate, which calls CloseForm, which calls Close(); that raises OnClosed, whose own
    /// Terminate call returns at the guard.
    /// </summary>
    public virtual void Terminate()
    {
      if (executionControl.IsTerminating) return;
      executionControl.IsTerminating = true;
      // The row must be finalized before TaskFinalize so pending edits are handled while the task
      // is still alive.
      if (executionControl.IsEditing && IsDirty()) RowFinalize();
      TaskFinalize();
      if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
      if (ProgPlusSGrupWNP != null) ProgPlusSGrupWNP.Terminate();
      if (ProgP_Zaklady != null) ProgP_Zaklady.Terminate();
      if (ProgPlusSKRST != null) ProgPlusSKRST.Terminate();
      if (ProgP_SGrup != null) ProgP_SGrup.Terminate();
      if (ProgP_SRoMaj != null) ProgP_SRoMaj.Terminate();
      if (ProgP_SSGW != null) ProgP_SSGW.Terminate();
      if (ProgP_Rodzaje_dzialalnosci != null) ProgP_Rodzaje_dzialalnosci.Terminate();
      if (ProgP_STyp != null) ProgP_STyp.Terminate();
      if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.Terminate();
      if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.Terminate();
      if (ProgPlusWczytaj_Opcje_PROC != null) ProgPlusWczytaj_Opcje_PROC.Terminate();
      // IsActive is cleared before the handlers and the form go away, so Online_Click stops moving
      // focus from here on.
      executionControl.IsActive = false;
      UnregisterUpdateHandlers();
      CloseForm();
      DataSource17tableAMSGrpWNP = null;
      tableAMSGrpWNPLink17.ResetIdentity();
    }

    /// <summary>
    /// Closing from the window sets IsOnClosed before Terminate. CloseForm then skips Close(),
    /// because the form is already in its closing path.
    /// </summary>
    protected override void OnClosed(System.EventArgs e)
    {
      executionControl.IsOnClosed = true;
      Terminate();
      Runtime.FocusParent(this);
      base.OnClosed(e);
    }

    /// <summary>
    /// Closes every child lookup form that exists, then this form. Only the most recently provided
    /// instance of each lookup is reachable, because ProcessKeys overwrites these fields on each
    /// zoom.
    /// </summary>
    public virtual void CloseForm()
    {
      if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
      if (ProgPlusSGrupWNP != null) ProgPlusSGrupWNP.CloseForm();
      if (ProgP_Zaklady != null) ProgP_Zaklady.CloseForm();
      if (ProgPlusSKRST != null) ProgPlusSKRST.CloseForm();
      if (ProgP_SGrup != null) ProgP_SGrup.CloseForm();
      if (ProgP_SRoMaj != null) ProgP_SRoMaj.CloseForm();
      if (ProgP_SSGW != null) ProgP_SSGW.CloseForm();
      if (ProgP_Rodzaje_dzialalnosci != null) ProgP_Rodzaje_dzialalnosci.CloseForm();
      if (ProgP_STyp != null) ProgP_STyp.CloseForm();
      if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.CloseForm();
      if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.CloseForm();
      if (ProgPlusWczytaj_Opcje_PROC != null) ProgPlusWczytaj_Opcje_PROC.CloseForm();
      // Close() runs only for a visible form that is not already inside OnClosed; this avoids
      // closing twice.
      if (Visible && !executionControl.IsOnClosed) Close();
    }

    private void Online_Click(object sender, System.EventArgs e)
    {
      // While the form is active, a click on its background gives focus back to the control that
      // executionControl treats as current.
      if (executionControl.IsActive) executionControl.FocusCurrent();
    }

    /// <summary>
    /// Loads the record for RowNumber with key handling disabled, and returns true only when the
    /// data initialized. If a row is already current (CurrentDataRow is not -1), the dirty row is
    /// finalized and the method returns false without reloading, since predicate7 is set to true.
    /// With CurrentDataRow at -1, DataInitialize runs, and the row number is stored as current.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1) RowFinalize();
      bool ret;
      bool predicate7 = true;
      if (executionControl.CurrentDataRow != -1)
      {
        if (predicate7)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      // Binding is switched off while DataInitialize writes the variables, then switched back on
      // before the controls are refreshed.
      executionControl.BindControls = false;
      ret = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      executionControl.BindControls = true;
      if (ret)
      {
        // Controls are bound both before and after RowInitialize, so they show the loaded values
        // and also anything RowInitialize changes. ResetDirty sits between the two, so the load
        // itself does not count as an edit.
        BindControls();
        ResetDirty();
        executionControl.DisableKeys = false;
        RowInitialize();
        BindControls();
        return true;
      }
      // DataInitialize as shown always returns true, so this branch is reached only if that
      // changes.
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }

    /// <summary>
    /// Queries the group table for one row and copies it into tableAMSGrpWNPLink17. Each query
    /// bound uses the same value for Min and Max, so the range is a single exact match. For
    /// example, Rok 5 gives RokMin = RokMax = 5. Update handlers stay unregistered while the fields
    /// are written and are registered again at the end.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      UnregisterUpdateHandlers();
      tableAMSGrpWNPLink17.ResetIdentity();
      if (DataSource17tableAMSGrpWNP != null)
      {
        DataSource17tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink17.PrepareRok(parent.v0_rok.Rok));
        DataSource17tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink17.PrepareRok(parent.v0_rok.Rok));
        DataSource17tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink17.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
        DataSource17tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink17.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
        DataSource17tableAMSGrpWNP.ReinitSource();
      }
      // If the data source is null, the link keeps only its reset identity and v_jest_grupa_WNP
      // keeps its previous value.
      if (DataSource17tableAMSGrpWNP != null)
      {
        // Only row 0 is read; any further matching rows are ignored. v_jest_grupa_WNP records
        // whether a match was found.
        if (DataSource17tableAMSGrpWNP.HasRow(0))
        {
          DataRowView Result = DataSource17tableAMSGrpWNP.ReadRow(0);
          tableAMSGrpWNPLink17.ReadIdentity(Result);
          tableAMSGrpWNPLink17.ReadRok(Result);
          tableAMSGrpWNPLink17.ReadSyGrWNP(Result);
          tableAMSGrpWNPLink17.ReadNaGrWNP(Result);
          v_jest_grupa_WNP = true;
        }
        else
        {
          // With no match, the link falls back to Rok 0 and empty symbol and name, and the flag is
          // cleared.
          tableAMSGrpWNPLink17.ResetIdentity();
          tableAMSGrpWNPLink17.Rok = 0;
          tableAMSGrpWNPLink17.SyGrWNP = "";
          tableAMSGrpWNPLink17.NaGrWNP = "";
          v_jest_grupa_WNP = false;
        }
      }
      v_F7_Opcje = "F7 Opcje";
      RegisterUpdateHandlers();
      return true;
    }

    /// <summary>
    /// Handles at most one key per pass and then recurses to take the next one. The recursion stops
    /// when the buffer is empty, when keys cannot be accepted, or when the next-field branch
    /// returns true. Each handler that consumes the key sets it to null. Any key still unhandled
    /// goes to the global handler and, if sendKeyBack is true, is pushed back into the keyboard.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      try
      {
        // Open child programs get their chance at the buffer before this form looks at it.
        if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
        if (ProgPlusSGrupWNP != null) ProgPlusSGrupWNP.ProcessKeys(sendKeyBack);
        if (ProgP_Zaklady != null) ProgP_Zaklady.ProcessKeys(sendKeyBack);
        if (ProgPlusSKRST != null) ProgPlusSKRST.ProcessKeys(sendKeyBack);
        if (ProgP_SGrup != null) ProgP_SGrup.ProcessKeys(sendKeyBack);
        if (ProgP_SRoMaj != null) ProgP_SRoMaj.ProcessKeys(sendKeyBack);
        if (ProgP_SSGW != null) ProgP_SSGW.ProcessKeys(sendKeyBack);
        if (ProgP_Rodzaje_dzialalnosci != null) ProgP_Rodzaje_dzialalnosci.ProcessKeys(sendKeyBack);
        if (ProgP_STyp != null) ProgP_STyp.ProcessKeys(sendKeyBack);
        if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
        if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
        if (ProgPlusWczytaj_Opcje_PROC != null) ProgPlusWczytaj_Opcje_PROC.ProcessKeys(sendKeyBack);
        // When this form cannot accept keys, the whole buffer is cleared, not just one key. The
        // finally block still re-enables keys.
        if (!executionControl.CanAcceptKeys(this, recordInitControl))
        {
          Keyboard.KeyClear();
          return false;
        }
        executionControl.DisableKeys = true;
        // The buffer is peeked first, so an empty buffer returns before anything is taken from it.
        // PoolKeyBuffer then removes the key.
        string key = Keyboard.PeekKeyBuffer();
        if (String.IsNullOrEmpty(key)) return false;
        key = Keyboard.PoolKeyBuffer();
        if (key == EventDefs.KeyF7)
          if (EventCustomKeyF7_92()) key = null;
        if (Keyboard.IsEventKey(key, EventDefs.EventUserAction20))
        {
          EventCustomActivationUser_Action_20();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventUserAction19))
        {
          EventCustomActivationUser_Action_19();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventUserAction7))
          if (EventCustomActivationUser_Action_7_92()) key = null;
        // The main program gets the key after this form's custom actions and before the standard
        // events.
        if (Main_Program.Main_Program.This.ProcessKeys(key, this)) key = null;
        if (Keyboard.IsEventKey(key, EventDefs.EventClose))
        {
          Terminate();
          key = null;
        }
        // Cancel reloads from row 0 after InitDatabase. If the reload fails, the form terminates
        // instead of keeping stale bindings. View refresh below does the same.
        if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
        {
          InitDatabase();
          if (RowLoadData(0)) BindControls();
          else Terminate();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventExit))
        {
          Terminate();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventZoom))
        {
          // Each focused lookup field follows the same steps. First, a user edit to the control is
          // copied into its variable, but only when binding is on and the control is enabled and
          // writable. Next, a lookup program is obtained from the repository and run with the
          // parent's year and the current value. The returned symbol is then written back.
          // Finally, two nested ProcessKeys calls run the key loop again before the zoom key is
          // cleared.
          if (EditVE_Grupa_WNP_SySlownik.ContainsFocus || ActiveControl == EditVE_Grupa_WNP_SySlownik)
          {
            if (key != null)
            {
              if (executionControl.BindControls && EditVE_Grupa_WNP_SySlownik.Enabled && !EditVE_Grupa_WNP_SySlownik.ReadOnly && EditVE_Grupa_WNP_SySlownik.IsUserModified) VE_Grupa_WNP.SySlownik = EditVE_Grupa_WNP_SySlownik.Text;
              // The group lookup opens only when the parent's amortization parameters have WNP
              // set. Otherwise only the edited text is kept, and the loop runs again.
              if (parent.tableAMParAmorLink76.WNP)
              {
                ProgPlusSGrupWNP = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSGrupWNP>(this);
                ProgPlusSGrupWNP.Run(parent.v0_rok.Rok, VE_Grupa_WNP.SySlownik, true);
                VE_Grupa_WNP.SySlownik = ProgPlusSGrupWNP.RET_SyGrpWNP.SySlownik;
                ProcessKeys(true);
              }
              ProcessKeys(true);
              key = null;
            }
          }
          // Both the start and the end field of the plant range use the same P_Zaklady lookup and
          // integer symbol. Each writes back only its own bound.
          if (EditqZakOD_SY_zakladu_Z.ContainsFocus || ActiveControl == EditqZakOD_SY_zakladu_Z)
          {
            if (key != null)
            {
              // The numeric editor's Value is cast to int before storing, so any fractional part
              // is dropped.
              if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified) qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;
              ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
              ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, true);
              qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
              ProcessKeys(true);
              ProcessKeys(true);
              key = null;
            }
          }
          if (EditqZakDO_SY_zakladu_Z.ContainsFocus || ActiveControl == EditqZakDO_SY_zakladu_Z)
          {
            if (key != null)
            {
              if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified) qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;
              ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
              ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakDO.SY_zakladu_Z, true);
              qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
              ProcessKeys(true);
              ProcessKeys(true);
              key = null;
            }
          }
          // The KRST range works like the plant range, except that the lookup returns RET_SKRST
          // directly as an int.
          if (EditqKRSTOD_KRST.ContainsFocus || ActiveControl == EditqKRSTOD_KRST)
          {
            if (key != null)
            {
              if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified) qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;
              ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
              ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTOD.KRST, true);
              qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;
              ProcessKeys(true);
              ProcessKeys(true);
              key = null;
            }
          }
          if (EditqKRSTDO_KRST.ContainsFocus || ActiveControl == EditqKRSTDO_KRST)
          {
            if (key != null)
            {
              if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified) qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;
              ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
              ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTDO.KRST, true);
              qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;
              ProcessKeys(true);
              ProcessKeys(true);
              key = null;
            }
          }
          // The group, type-of-asset, SGW, activity-type and type ranges below all follow the text
          // pattern. Each field reads SySlownik from a different RET_ member of its own lookup
          // program.
          if (EditqGrMajOD_SySlownik.ContainsFocus || ActiveControl == EditqGrMajOD_SySlownik)
          {
            if (key != null)
            {
              if (executionControl.BindControls && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly && EditqGrMajOD_SySlownik.IsUserModified) qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text;
              ProgP_SGrup = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SGrup>(this);
              ProgP_SGrup.Run(parent.v0_rok.Rok, qGrMajOD.SySlownik, true);
              qGrMajOD.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
              ProcessKeys(true);
              ProcessKeys(true);
              key = null;
            }
          }
          if (EditqGrMajDO_SySlownik.ContainsFocus || ActiveControl == EditqGrMajDO_SySlownik)
          {
            if (key != null)
            {
              if (executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified) qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text;
              ProgP_SGrup = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SGrup>(this);
              ProgP_SGrup.Run(parent.v0_rok.Rok, qGrMajDO.SySlownik, true);
              qGrMajDO.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
              ProcessKeys(true);
              ProcessKeys(true);
              key = null;
            }
          }
          if (EditqRoMajOD_SySlownik.ContainsFocus || ActiveControl == EditqRoMajOD_SySlownik)
          {
            if (key != null)
            {
              if (executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified) qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;
              ProgP_SRoMaj = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
              ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRoMajOD.SySlownik, true);
              qRoMajOD.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
              ProcessKeys(true);
              ProcessKeys(true);
              key = null;
            }
          }
          if (EditqRoMajDO_SySlownik.ContainsFocus || ActiveControl == EditqRoMajDO_SySlownik)
          {
            if (key != null)
            {
              if (executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified) qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
              ProgP_SRoMaj = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
              ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRoMajDO.SySlownik, true);
              qRoMajDO.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
              ProcessKeys(true);
              ProcessKeys(true);
              key = null;
            }
          }
          if (EditqSGWOD_SySlownik.ContainsFocus || ActiveControl == EditqSGWOD_SySlownik)
          {
            if (key != null)
            {
              if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified) qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text;
              ProgP_SSGW = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>(this);
              ProgP_SSGW.Run(parent.v0_rok.Rok, qSGWOD.SySlownik, true);
              qSGWOD.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
              ProcessKeys(true);
              ProcessKeys(true);
              key = null;
            }
          }
          if (EditqSGWDO_SySlownik.ContainsFocus || ActiveControl == EditqSGWDO_SySlownik)
          {
            if (key != null)
            {
              if (executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified) qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text;
              ProgP_SSGW = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SSGW>(this);
              ProgP_SSGW.Run(parent.v0_rok.Rok, qSGWDO.SySlownik, true);
              qSGWDO.SySlownik = ProgP_SSGW.RET_SyGoWy.SySlownik;
              ProcessKeys(true);
              ProcessKeys(true);
              key = null;
            }
          }
          if (EditqRodzDzOD_SySlownik.ContainsFocus || ActiveControl == EditqRodzDzOD_SySlownik)
          {
            if (key != null)
            {
              if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified) qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;
              ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci>(this);
              ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzOD.SySlownik, true);
              qRodzDzOD.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
              ProcessKeys(true);
              ProcessKeys(true);
              key = null;
            }
          }
          if (EditqRodzDzDO_SySlownik.ContainsFocus || ActiveControl == EditqRodzDzDO_SySlownik)
          {
            if (key != null)
            {
              if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified) qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;
              ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci>(this);
              ProgP_Rodzaje_dzialalnosci.Run(parent.v0_rok.Rok, qRodzDzDO.SySlownik, true);
              qRodzDzDO.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;
              ProcessKeys(true);
              ProcessKeys(true);
              key = null;
            }
          }
          if (EditqTypOD_SySlownik.ContainsFocus || ActiveControl == EditqTypOD_SySlownik)
          {
            if (key != null)
            {
              if (executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified) qTypOD.SySlownik = EditqTypOD_SySlownik.Text;
              ProgP_STyp = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>(this);
              ProgP_STyp.Run(parent.v0_rok.Rok, qTypOD.SySlownik, true);
              qTypOD.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
              ProcessKeys(true);
              ProcessKeys(true);
              key = null;
            }
          }
          if (EditqTypDO_SySlownik.ContainsFocus || ActiveControl == EditqTypDO_SySlownik)
          {
            if (key != null)
            {
              if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified) qTypDO.SySlownik = EditqTypDO_SySlownik.Text;
              ProgP_STyp = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_STyp>(this);
              ProgP_STyp.Run(parent.v0_rok.Rok, qTypDO.SySlownik, true);
              qTypDO.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;
              ProcessKeys(true);
              ProcessKeys(true);
              key = null;
            }
          }
          // A zoom key is consumed even when no lookup field had focus, so it never reaches the
          // global handler.
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
        {
          InitDatabase();
          if (RowLoadData(0)) BindControls();
          else Terminate();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
        {
          // Shift+Tab is sent only when the active control does not take the previous-field key
          // itself.
          if (!Keyboard.AcceptsKey(key, ActiveControl)) Keyboard.SendShiftTabKey();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
        {
          // If the focus moves and sendKeyBack is false, the method returns true right away. This
          // skips the global handler and the recursive drain, though the finally still re-enables
          // keys.
          if (!Keyboard.AcceptsKey(key, ActiveControl))
            if (SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack) return true;
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords))
        {
          // After switching between update and select mode, the controls are rebound so their
          // state matches the new mode.
          executionControl.SwitchToUpdate();
          BindControls();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords))
        {
          executionControl.SwitchToSelect();
          BindControls();
          key = null;
        }
        // The global handler can consume the key or return one to resend. Only a non-null result
        // is put back into the keyboard, and only when the caller asked for it.
        key = GlobalEventHandler.HandleGlobalEvents(key);
        if (sendKeyBack && key != null) Keyboard.SendKeys(key);
      }
      finally
      {
        // Keys are re-enabled on every exit from the try block, including early returns and
        // exceptions.
        executionControl.DisableKeys = false;
      }
      // The recursion here takes the next buffered key. It ends once the buffer is empty and the
      // call at the peek returns false.
      ProcessKeys(sendKeyBack);
      return false;
    }

    private void InitializeForm()
    {
      // Startup order matters: the task is initialized, the database is prepared, and row 0 is
      // loaded. Then the flow runs from the active control and the controls are bound. Only after
      // all that does a failed load terminate the form.
      TaskInitialize();
      bool success = true;
      InitDatabase();
      success = RowLoadData(0);
      executionControl.ExecuteFlow(this, null, ActiveControl);
      BindControls();
      if (!success) Terminate();
    }

    private void Online_Shown(object sender, System.EventArgs e)
    {
    }
  }
}
