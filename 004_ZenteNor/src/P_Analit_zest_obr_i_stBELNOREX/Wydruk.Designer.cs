#pragma warning disable 0169 // disable warning warning CS0169 : field is never used 


namespace ZenteNor.P_Analit_zest_obr_i_stBELNOREX {

  public partial class Wydruk : System.Windows.Forms.Form {

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      try {
        if (TaskOpcje_wydruku != null) {
          TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
        }
        
        if (TaskOgolem != null) {
          TaskOgolem.ProcessKeys(sendKeyBack);
        }
        
        if (TaskSumuj != null) {
          TaskSumuj.ProcessKeys(sendKeyBack);
        }
        
        if (ProgPlusiNaglowek_wydruku_WYDRUK != null) {
          ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
        }
        
        if (ProgPlusCentruj_tekst_PROC != null) {
          ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
        }
        
        if (ProgPlusStopka_wydruku_ZENREREX != null) {
          ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
        }
        
        if (ProgiTN_decyzja != null) {
          ProgiTN_decyzja.ProcessKeys(sendKeyBack);
        }
        
        if (!executionControl.CanAcceptKeys(this, recordInitControl))
        {
          KMPRuntime.Lang.Keyboard.KeyClear(); // discard any accumulated event
          return false;
        }
        executionControl.DisableKeys = true;
        string keyString = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
        if (string.IsNullOrEmpty(keyString))
        {
          return false;
        }

        keyString = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();

        if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(keyString, this))
        {
          keyString = null;
        }

      
        if (KMPRuntime.Lang.Keyboard.IsEventKey(keyString, KMPRuntime.Lang.EventDefs.EventClose))
        {
          Terminate(); // close form
          keyString = null;
        }

        if (KMPRuntime.Lang.Keyboard.IsEventKey(keyString, KMPRuntime.Lang.EventDefs.EventCancel))
        {
          // db changes in program loop can be discarded here,
          // just before reloading data, to simplify the program design
          // db changes always affect the display only at this point

          // reload database
          InitDatabase();
          if (RowLoadData(0))
          {
            BindControls();
          }
          else
          {
            Terminate(); // abort if fatal
          }

          keyString = null;
        }

        if (KMPRuntime.Lang.Keyboard.IsEventKey(keyString, KMPRuntime.Lang.EventDefs.EventExit))
        {
          Terminate(); // close form
          keyString = null;
        }

      
        if (KMPRuntime.Lang.Keyboard.IsEventKey(keyString, KMPRuntime.Lang.EventDefs.EventViewRefresh))
        {
          // reload database
          InitDatabase();
          if (RowLoadData(0))
          {
            BindControls();
          }
          else
          {
            Terminate(); // abort if fatal
          }

          keyString = null;
        }
      
        if (KMPRuntime.Lang.Keyboard.IsEventKey(keyString, KMPRuntime.Lang.EventDefs.EventPreviousField))
        {
          // stop keystroke from further acting on control
          // but not for combo box, box list, or simedit controls
          if (!KMPRuntime.Lang.Keyboard.AcceptsKey(keyString, this.ActiveControl))
          {
            KMPRuntime.Lang.Keyboard.SendShiftTabKey();
          }

          keyString = null;
        }

        if (KMPRuntime.Lang.Keyboard.IsEventKey(keyString, KMPRuntime.Lang.EventDefs.EventNextField))
        {
          // do not exit control if keys are reprocessed
          if (!KMPRuntime.Lang.Keyboard.AcceptsKey(keyString, this.ActiveControl))
          {
            if (this.SelectNextControl(this.ActiveControl, true, true, true, true))
            {
              if (!sendKeyBack)
              {
                return true;
              }
            }
          }

          keyString = null;
        }

        keyString = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(keyString);

        if (sendKeyBack && (keyString != null))
        {
          KMPRuntime.Lang.Keyboard.SendKeys(keyString); // send remaining keys to be processed the default way
        }
      }
      finally {
        executionControl.DisableKeys = false;
      }

      // reprocess all keys synchronously until key buffer is empty
      // (not supported by application events)
      ProcessKeys(sendKeyBack);
      return false;
    }

    private void InitializeForm() {
      KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

      InitDatabaseNames();

      TaskInitialize();

      InitDatabase();

    for (int rowBatchCount = 0; RowLoadData(rowBatchCount); rowBatchCount++) {
      reflect.UndoRecordData();
      if (rowBatchCount != 0) {
        if (isDirty_vs_KRST || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) {
        ChangeFinalize_field_vs_KRSTSUFIX();
        }
      }
      if (rowBatchCount != 0) {
        if (isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) {
        ChangeFinalize_field_vs_PodGrpSUFIX();
        }
      }
      if (rowBatchCount != 0) {
        if (isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) {
        ChangeFinalize_field_vs_GrupaSUFIX();
        }
      }
      if (rowBatchCount != 0) {
        if (isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) {
        ChangeFinalize_field_vs_StanKosztSUFIX();
        }
      }
      if (rowBatchCount != 0 && vs_Zaklad.isDirty_SY_zakladu_Z) {
        ChangeFinalize_field_vs_ZakladSUFIX();
      }
      reflect.RedoRecordData();
      if (rowBatchCount == 0 || vs_Zaklad.isDirty_SY_zakladu_Z) {
        ChangeInitialize_field_vs_ZakladPREFIX();
      }
      if (rowBatchCount == 0 || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) {
        ChangeInitialize_field_vs_StanKosztPREFIX();
      }
      if (rowBatchCount == 0 || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) {
        ChangeInitialize_field_vs_GrupaPREFIX();
      }
      if (rowBatchCount == 0 || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) {
        ChangeInitialize_field_vs_PodGrpPREFIX();
      }
      if (rowBatchCount == 0 || isDirty_vs_KRST || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) {
        ChangeInitialize_field_vs_KRSTPREFIX();
      }
      ResetDirty();
      RowInitialize();
      RowContent();
      RowFinalize();
      
      reflect.MemorizeRecordData();
      if (executionControl.IsCreateMode) {
        tableROB_KASTRA.Insert();
        tableAMSZaklLink65.Update();
        tableAMStanKoszLink71.Update();
        tableAMSezonLink79.Update();
        tableDokPrzerzLink150.Update();
      }
      if (executionControl.IsUpdateMode) {
        tableROB_KASTRA.Update();
        tableAMSZaklLink65.Update();
        tableAMStanKoszLink71.Update();
        tableAMSezonLink79.Update();
        tableDokPrzerzLink150.Update();
      }
      if (executionControl.IsDeleteMode) {
        tableROB_KASTRA.Delete();
        tableAMSZaklLink65.Update();
        tableAMStanKoszLink71.Update();
        tableAMSezonLink79.Update();
        tableDokPrzerzLink150.Update();
      }
      executionControl.ApplicationEvents();
    }

    if (executionControl.CurrentDataRow > 0) {
        ChangeFinalize_field_vs_KRSTSUFIX();
    }
    if (executionControl.CurrentDataRow > 0) {
        ChangeFinalize_field_vs_PodGrpSUFIX();
    }
    if (executionControl.CurrentDataRow > 0) {
        ChangeFinalize_field_vs_GrupaSUFIX();
    }
    if (executionControl.CurrentDataRow > 0) {
        ChangeFinalize_field_vs_StanKosztSUFIX();
    }
    if (executionControl.CurrentDataRow > 0) {
        ChangeFinalize_field_vs_ZakladSUFIX();
    }


      Terminate();

      KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);


      executionControl.IsActive = false;

      if (this.Visible)
      {
        Close(); // modaless program only
      }
    }


    void Wydruk_Shown(object sender, System.EventArgs e) {
    }

    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
      if (tabIndex == EdittableROB_KASTRA_NrInw_S_Indeks.TabIndex + 1) {
        ProcessKeys(true);
      }
      if (tabIndex == recordFinalizeControl.TabIndex)
      {
        PerformGUI(0, true, true);
        SelectNextControl(this, true, true, true, true);
      }
      return true;
    }

    void Wydruk_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
      KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
    }

   

    public virtual void BindControls(object sender, System.EventArgs e)
    {
      BindControls();
    }

    void BindControls() {
      if (executionControl == null || !executionControl.BindControls)
      {
        return;
      }

      ControlBox = false;

    
      EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
      var val_SyZak_SY_zakladu_Z = (decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z;
      EdittableROB_KASTRA_SyZak_SY_zakladu_Z.SetValueIfDifferent( val_SyZak_SY_zakladu_Z);
      EdittableROB_KASTRA_SyStan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
      var val_SyStan_Konto_anal_ = (decimal)tableROB_KASTRA.SyStan.Konto_anal_;
      EdittableROB_KASTRA_SyStan_Konto_anal_.SetValueIfDifferent( val_SyStan_Konto_anal_);
      EdittableROB_KASTRA_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
      var val_KRST_KRST = (decimal)tableROB_KASTRA.KRST.KRST;
      EdittableROB_KASTRA_KRST_KRST.SetValueIfDifferent( val_KRST_KRST);
      EdittableROB_KASTRA_NrInw_S_Indeks.Mask = KMPRuntime.Lang.Strings.STrim(parent.parent.tableAMParAmorLink75.WzorNrInw);
      EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
      var val_NrInw_S_Indeks = tableROB_KASTRA.NrInw.S_Indeks;
      EdittableROB_KASTRA_NrInw_S_Indeks.SetTextIfDifferent(val_NrInw_S_Indeks);
      KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
    }

    void EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Enter( object sender, System.EventArgs e) {
      executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    void EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e) {
      if (executionControl.BindControls)
      {
        if (EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Enabled
        && !EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ReadOnly
        && EdittableROB_KASTRA_SyZak_SY_zakladu_Z.IsUserModified)
        {
          tableROB_KASTRA.SyZak.SY_zakladu_Z = (int) EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Value;
        }
      }
      executionControl.PreviousControl = EdittableROB_KASTRA_SyZak_SY_zakladu_Z;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }

    void EdittableROB_KASTRA_SyStan_Konto_anal__Enter( object sender, System.EventArgs e) {
      executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    void EdittableROB_KASTRA_SyStan_Konto_anal__Validated(object sender, System.EventArgs e) {
      if (executionControl.BindControls)
      {
        if (EdittableROB_KASTRA_SyStan_Konto_anal_.Enabled
        && !EdittableROB_KASTRA_SyStan_Konto_anal_.ReadOnly
        && EdittableROB_KASTRA_SyStan_Konto_anal_.IsUserModified)
        {
          tableROB_KASTRA.SyStan.Konto_anal_ = (int) EdittableROB_KASTRA_SyStan_Konto_anal_.Value;
        }
      }
      executionControl.PreviousControl = EdittableROB_KASTRA_SyStan_Konto_anal_;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }

    void EdittableROB_KASTRA_KRST_KRST_Enter( object sender, System.EventArgs e) {
      executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    void EdittableROB_KASTRA_KRST_KRST_Validated(object sender, System.EventArgs e) {
      if (executionControl.BindControls)
      {
        if (EdittableROB_KASTRA_KRST_KRST.Enabled
        && !EdittableROB_KASTRA_KRST_KRST.ReadOnly
        && EdittableROB_KASTRA_KRST_KRST.IsUserModified)
        {
          tableROB_KASTRA.KRST.KRST = (int) EdittableROB_KASTRA_KRST_KRST.Value;
        }
      }
      executionControl.PreviousControl = EdittableROB_KASTRA_KRST_KRST;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }

    void EdittableROB_KASTRA_NrInw_S_Indeks_Enter( object sender, System.EventArgs e) {
      executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    void EdittableROB_KASTRA_NrInw_S_Indeks_Validated(object sender, System.EventArgs e) {
      if (executionControl.BindControls)
      {
        if (EdittableROB_KASTRA_NrInw_S_Indeks.Enabled
        && !EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly
        && EdittableROB_KASTRA_NrInw_S_Indeks.IsUserModified)
        {
          tableROB_KASTRA.NrInw.S_Indeks = EdittableROB_KASTRA_NrInw_S_Indeks.Text;
        }
      }
      executionControl.PreviousControl = EdittableROB_KASTRA_NrInw_S_Indeks;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }

    void recordInitControl_Validated(object sender, System.EventArgs e) {
      // ignore in create mode; allow duplicate calls of ExecuteFlow in select mode
      // since query option displays a different program with its own flow breaks
      if (executionControl.PreviousControl != sender)
      {
        executionControl.PreviousControl = (System.Windows.Forms.Control)sender;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
      }
    }

    void recordFinalizeControl_Enter(object sender, System.EventArgs e) {
    }

    protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
    {
      // ignore the key; super application event will send remaining keys for processing
      if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData))
      {
        return base.ProcessCmdKey(ref msg, keyData);
      }

      // process the key synchronously in ExecutionControl and Main_Program KeyDown notification
      KMPRuntime.Lang.Keyboard.KeyPress(keyData);
      if (ProcessKeys(false))
      {
        return true;
      }

      return base.ProcessCmdKey(ref msg, keyData);
    }
  #region generatedCode
    protected override void Dispose( bool disposing ) {
      if( disposing ) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
  #endregion
  }
}
