using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211{
public class Browse_RozKoszDodZdTableRow: UserControl{
  public int RowNumber;
  private Browse_RozKoszDodZdTable parentTable;
  public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_Rok_Rok;
  public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_Miesiac_Miesiac;
  public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_KRST_KRST;
  public KMPRuntime.UI.TextEditor EdittableRozKoszDodZd_NrInw_S_Indeks;
  public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_NrKol_Numer;
  public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_SyZak_SY_zakladu_Z;
  public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_SyStan_Konto_anal_;
  public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_AmBil_S_Kwota;
  public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_AmPod_S_Kwota;
  public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_AmNKUP_S_Kwota;
  public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_FKAmPod_S_Kwota;
  public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_FKAmNKUP_S_Kwota;
  public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota;
  public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota;
  public KMPRuntime.UI.TextEditor EdittableRozKoszDodZd_WEdycji;
  public KMPRuntime.UI.TextEditor EdittableRozKoszDodZd_KontoMPKSKUP;
  public KMPRuntime.UI.TextEditor EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ;
  public KMPRuntime.UI.TextEditor EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia;
  public KMPRuntime.UI.TextEditor EdittableRozKoszDodZd_KontoMPKNSKUP;
  public KMPRuntime.UI.TextEditor EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ;
  public KMPRuntime.UI.TextEditor EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia;
  public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_LiczFK;
  public KMPRuntime.UI.TextEditor EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1;
  public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_ZestawSKUP;
  public KMPRuntime.UI.NumberEditor EdittableRozKoszDodZd_ZestawNKUP;

  public Browse_RozKoszDodZdTableRow(){
    InitializeComponent();
  }

  public virtual Browse_RozKoszDodZdTable Table{
    get{
      return parentTable;
    }
    set{
      parentTable=value;
    }
  }

  private Browse_RozKoszDodZd parentTask{
    get{
      return Table.parentTask;   
    }
  }


  private void Browse_RozKoszDodZdTableRow_Enter(object sender, System.EventArgs e){
    if (!Table.dbInit&&parentTask.ContainsFocus){
      Table.TaskRecordInitialize(RowNumber);
    }
  }

  private void borderLabel_Click(object sender, System.EventArgs e){
    Runtime.Focus(this);
  }

  public virtual void InitializeData(int RowNumber){
    if (Table.DataInitialize(RowNumber)){
      EdittableRozKoszDodZd_Rok_Rok.ReadOnly=parentTask.executionControl.IsSelectMode;
      EdittableRozKoszDodZd_Rok_Rok.SetValueIfDifferent((decimal)Table.tableRozKoszDodZd.Rok.Rok);	

      EdittableRozKoszDodZd_Miesiac_Miesiac.ReadOnly=parentTask.executionControl.IsSelectMode;
      EdittableRozKoszDodZd_Miesiac_Miesiac.SetValueIfDifferent((decimal)Table.tableRozKoszDodZd.Miesiac.Miesiac);	

      EdittableRozKoszDodZd_KRST_KRST.ReadOnly=parentTask.executionControl.IsSelectMode;
      EdittableRozKoszDodZd_KRST_KRST.SetValueIfDifferent((decimal)Table.tableRozKoszDodZd.KRST.KRST);	

      EdittableRozKoszDodZd_NrInw_S_Indeks.ReadOnly=parentTask.executionControl.IsSelectMode;
      EdittableRozKoszDodZd_NrInw_S_Indeks.SetTextIfDifferent(Table.tableRozKoszDodZd.NrInw.S_Indeks);	

      EdittableRozKoszDodZd_NrKol_Numer.ReadOnly=parentTask.executionControl.IsSelectMode;
      EdittableRozKoszDodZd_NrKol_Numer.SetValueIfDifferent((decimal)Table.tableRozKoszDodZd.NrKol.Numer);	

      EdittableRozKoszDodZd_SyZak_SY_zakladu_Z.ReadOnly=parentTask.executionControl.IsSelectMode;
      EdittableRozKoszDodZd_SyZak_SY_zakladu_Z.SetValueIfDifferent((decimal)Table.tableRozKoszDodZd.SyZak.SY_zakladu_Z);	

      EdittableRozKoszDodZd_SyStan_Konto_anal_.ReadOnly=parentTask.executionControl.IsSelectMode;
      EdittableRozKoszDodZd_SyStan_Konto_anal_.SetValueIfDifferent((decimal)Table.tableRozKoszDodZd.SyStan.Konto_anal_);	

      EdittableRozKoszDodZd_AmBil_S_Kwota.ReadOnly=parentTask.executionControl.IsSelectMode;
      EdittableRozKoszDodZd_AmBil_S_Kwota.SetValueIfDifferent(Table.tableRozKoszDodZd.AmBil.S_Kwota);	

      EdittableRozKoszDodZd_AmPod_S_Kwota.ReadOnly=parentTask.executionControl.IsSelectMode;
      EdittableRozKoszDodZd_AmPod_S_Kwota.SetValueIfDifferent(Table.tableRozKoszDodZd.AmPod.S_Kwota);	

      EdittableRozKoszDodZd_AmNKUP_S_Kwota.ReadOnly=parentTask.executionControl.IsSelectMode;
      EdittableRozKoszDodZd_AmNKUP_S_Kwota.SetValueIfDifferent(Table.tableRozKoszDodZd.AmNKUP.S_Kwota);	

      EdittableRozKoszDodZd_FKAmPod_S_Kwota.ReadOnly=parentTask.executionControl.IsSelectMode;
      EdittableRozKoszDodZd_FKAmPod_S_Kwota.SetValueIfDifferent(Table.tableRozKoszDodZd.FKAmPod.S_Kwota);	

      EdittableRozKoszDodZd_FKAmNKUP_S_Kwota.ReadOnly=parentTask.executionControl.IsSelectMode;
      EdittableRozKoszDodZd_FKAmNKUP_S_Kwota.SetValueIfDifferent(Table.tableRozKoszDodZd.FKAmNKUP.S_Kwota);	

      EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota.ReadOnly=parentTask.executionControl.IsSelectMode;
      EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota.SetValueIfDifferent(Table.tableRozKoszDodZd.KOPFKAmPod.S_Kwota);	

      EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota.ReadOnly=parentTask.executionControl.IsSelectMode;
      EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota.SetValueIfDifferent(Table.tableRozKoszDodZd.KOPFKAmNKUP.S_Kwota);	

      EdittableRozKoszDodZd_WEdycji.ReadOnly=parentTask.executionControl.IsSelectMode;
      EdittableRozKoszDodZd_WEdycji.SetTextIfDifferent(Table.tableRozKoszDodZd.WEdycji_String);	

      EdittableRozKoszDodZd_KontoMPKSKUP.ReadOnly=parentTask.executionControl.IsSelectMode;
      EdittableRozKoszDodZd_KontoMPKSKUP.SetTextIfDifferent(Table.tableRozKoszDodZd.KontoMPKSKUP);	

      EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ.ReadOnly=parentTask.executionControl.IsSelectMode;
      EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ.SetTextIfDifferent(Table.tableRozKoszDodZd.GrZdSKUP.Symb_GRZ);	

      EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia.ReadOnly=parentTask.executionControl.IsSelectMode;
      EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia.SetTextIfDifferent(Table.tableRozKoszDodZd.SyZdarzSKUP.SYMB_Zdarzenia);	

      EdittableRozKoszDodZd_KontoMPKNSKUP.ReadOnly=parentTask.executionControl.IsSelectMode;
      EdittableRozKoszDodZd_KontoMPKNSKUP.SetTextIfDifferent(Table.tableRozKoszDodZd.KontoMPKNSKUP);	

      EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ.ReadOnly=parentTask.executionControl.IsSelectMode;
      EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ.SetTextIfDifferent(Table.tableRozKoszDodZd.GrZdNSKUP.Symb_GRZ);	

      EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia.ReadOnly=parentTask.executionControl.IsSelectMode;
      EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia.SetTextIfDifferent(Table.tableRozKoszDodZd.SyZdarzNSKUP.SYMB_Zdarzenia);	

      EdittableRozKoszDodZd_LiczFK.ReadOnly=parentTask.executionControl.IsSelectMode;
      EdittableRozKoszDodZd_LiczFK.SetValueIfDifferent((decimal)Table.tableRozKoszDodZd.LiczFK);	

      EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1.ReadOnly=parentTask.executionControl.IsSelectMode;
      EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1.SetTextIfDifferent(Table.tableRozKoszDodZd.NrDowFK.Nr_dokumentu_1);	

      EdittableRozKoszDodZd_ZestawSKUP.ReadOnly=parentTask.executionControl.IsSelectMode;
      EdittableRozKoszDodZd_ZestawSKUP.SetValueIfDifferent((decimal)Table.tableRozKoszDodZd.ZestawSKUP);	

      EdittableRozKoszDodZd_ZestawNKUP.ReadOnly=parentTask.executionControl.IsSelectMode;
      EdittableRozKoszDodZd_ZestawNKUP.SetValueIfDifferent((decimal)Table.tableRozKoszDodZd.ZestawNKUP);	

      Visible=true;
    }else{
      Visible=false;
    }
  }

  public virtual void SelectRow(bool selected){
    if (selected){
      if (parentTask.ContainsFocus){
        Visible=true;
        Runtime.Focus(this);
      }
      borderLabelTop.BorderStyle=BorderStyle.FixedSingle;
      borderLabelBottom.BorderStyle=BorderStyle.FixedSingle;
      borderLabel55.BorderStyle=BorderStyle.FixedSingle;
      borderLabel56.BorderStyle=BorderStyle.FixedSingle;
      borderLabel57.BorderStyle=BorderStyle.FixedSingle;
      borderLabel58.BorderStyle=BorderStyle.FixedSingle;
      borderLabel59.BorderStyle=BorderStyle.FixedSingle;
      borderLabel60.BorderStyle=BorderStyle.FixedSingle;
      borderLabel61.BorderStyle=BorderStyle.FixedSingle;
      borderLabel62.BorderStyle=BorderStyle.FixedSingle;
      borderLabel63.BorderStyle=BorderStyle.FixedSingle;
      borderLabel64.BorderStyle=BorderStyle.FixedSingle;
      borderLabel65.BorderStyle=BorderStyle.FixedSingle;
      borderLabel66.BorderStyle=BorderStyle.FixedSingle;
      borderLabel67.BorderStyle=BorderStyle.FixedSingle;
      borderLabel68.BorderStyle=BorderStyle.FixedSingle;
      borderLabel69.BorderStyle=BorderStyle.FixedSingle;
      borderLabel70.BorderStyle=BorderStyle.FixedSingle;
      borderLabel71.BorderStyle=BorderStyle.FixedSingle;
      borderLabel72.BorderStyle=BorderStyle.FixedSingle;
      borderLabel73.BorderStyle=BorderStyle.FixedSingle;
      borderLabel74.BorderStyle=BorderStyle.FixedSingle;
      borderLabel75.BorderStyle=BorderStyle.FixedSingle;
      borderLabel76.BorderStyle=BorderStyle.FixedSingle;
      borderLabel77.BorderStyle=BorderStyle.FixedSingle;
      borderLabel78.BorderStyle=BorderStyle.FixedSingle;
      borderLabel79.BorderStyle=BorderStyle.FixedSingle;
      borderLabel80.BorderStyle=BorderStyle.FixedSingle;
      borderLabel81.BorderStyle=BorderStyle.FixedSingle;
      borderLabel82.BorderStyle=BorderStyle.FixedSingle;
      borderLabel83.BorderStyle=BorderStyle.FixedSingle;
    }else{
      borderLabelTop.BorderStyle=BorderStyle.Fixed3D;
      borderLabelBottom.BorderStyle=BorderStyle.Fixed3D;
      borderLabel55.BorderStyle=BorderStyle.Fixed3D;
      borderLabel56.BorderStyle=BorderStyle.Fixed3D;
      borderLabel57.BorderStyle=BorderStyle.Fixed3D;
      borderLabel58.BorderStyle=BorderStyle.Fixed3D;
      borderLabel59.BorderStyle=BorderStyle.Fixed3D;
      borderLabel60.BorderStyle=BorderStyle.Fixed3D;
      borderLabel61.BorderStyle=BorderStyle.Fixed3D;
      borderLabel62.BorderStyle=BorderStyle.Fixed3D;
      borderLabel63.BorderStyle=BorderStyle.Fixed3D;
      borderLabel64.BorderStyle=BorderStyle.Fixed3D;
      borderLabel65.BorderStyle=BorderStyle.Fixed3D;
      borderLabel66.BorderStyle=BorderStyle.Fixed3D;
      borderLabel67.BorderStyle=BorderStyle.Fixed3D;
      borderLabel68.BorderStyle=BorderStyle.Fixed3D;
      borderLabel69.BorderStyle=BorderStyle.Fixed3D;
      borderLabel70.BorderStyle=BorderStyle.Fixed3D;
      borderLabel71.BorderStyle=BorderStyle.Fixed3D;
      borderLabel72.BorderStyle=BorderStyle.Fixed3D;
      borderLabel73.BorderStyle=BorderStyle.Fixed3D;
      borderLabel74.BorderStyle=BorderStyle.Fixed3D;
      borderLabel75.BorderStyle=BorderStyle.Fixed3D;
      borderLabel76.BorderStyle=BorderStyle.Fixed3D;
      borderLabel77.BorderStyle=BorderStyle.Fixed3D;
      borderLabel78.BorderStyle=BorderStyle.Fixed3D;
      borderLabel79.BorderStyle=BorderStyle.Fixed3D;
      borderLabel80.BorderStyle=BorderStyle.Fixed3D;
      borderLabel81.BorderStyle=BorderStyle.Fixed3D;
      borderLabel82.BorderStyle=BorderStyle.Fixed3D;
      borderLabel83.BorderStyle=BorderStyle.Fixed3D;
    }
  }

  private void EdittableRozKoszDodZd_Rok_Rok_Enter(object sender, System.EventArgs e){
    parentTask.executionControl.CurrentControl=(Control)sender;
    if (parentTask.executionControl.HasControlChanged()){
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  private void EdittableRozKoszDodZd_Rok_Rok_Validated(object sender, System.EventArgs e){
    if (parentTask.executionControl.BindControls&&EdittableRozKoszDodZd_Rok_Rok.Enabled&&!EdittableRozKoszDodZd_Rok_Rok.ReadOnly&&EdittableRozKoszDodZd_Rok_Rok.IsUserModified){
      parentTask.tableRozKoszDodZd.Rok.Rok=(int)EdittableRozKoszDodZd_Rok_Rok.Value;
    }
    parentTask.executionControl.PreviousControl=EdittableRozKoszDodZd_Rok_Rok;
    parentTask.executionControl.CurrentControl=ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
  }

  private void EdittableRozKoszDodZd_Miesiac_Miesiac_Enter(object sender, System.EventArgs e){
    parentTask.executionControl.CurrentControl=(Control)sender;
    if (parentTask.executionControl.HasControlChanged()){
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  private void EdittableRozKoszDodZd_Miesiac_Miesiac_Validated(object sender, System.EventArgs e){
    if (parentTask.executionControl.BindControls&&EdittableRozKoszDodZd_Miesiac_Miesiac.Enabled&&!EdittableRozKoszDodZd_Miesiac_Miesiac.ReadOnly&&EdittableRozKoszDodZd_Miesiac_Miesiac.IsUserModified){
      parentTask.tableRozKoszDodZd.Miesiac.Miesiac=(int)EdittableRozKoszDodZd_Miesiac_Miesiac.Value;
    }
    parentTask.executionControl.PreviousControl=EdittableRozKoszDodZd_Miesiac_Miesiac;
    parentTask.executionControl.CurrentControl=ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
  }

  private void EdittableRozKoszDodZd_KRST_KRST_Enter(object sender, System.EventArgs e){
    parentTask.executionControl.CurrentControl=(Control)sender;
    if (parentTask.executionControl.HasControlChanged()){
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  private void EdittableRozKoszDodZd_KRST_KRST_Validated(object sender, System.EventArgs e){
    if (parentTask.executionControl.BindControls&&EdittableRozKoszDodZd_KRST_KRST.Enabled&&!EdittableRozKoszDodZd_KRST_KRST.ReadOnly&&EdittableRozKoszDodZd_KRST_KRST.IsUserModified){
      parentTask.tableRozKoszDodZd.KRST.KRST=(int)EdittableRozKoszDodZd_KRST_KRST.Value;
    }
    parentTask.executionControl.PreviousControl=EdittableRozKoszDodZd_KRST_KRST;
    parentTask.executionControl.CurrentControl=ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
  }

  private void EdittableRozKoszDodZd_NrInw_S_Indeks_Enter(object sender, System.EventArgs e){
    parentTask.executionControl.CurrentControl=(Control)sender;
    if (parentTask.executionControl.HasControlChanged()){
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  private void EdittableRozKoszDodZd_NrInw_S_Indeks_Validated(object sender, System.EventArgs e){
    if (parentTask.executionControl.BindControls&&EdittableRozKoszDodZd_NrInw_S_Indeks.Enabled&&!EdittableRozKoszDodZd_NrInw_S_Indeks.ReadOnly&&EdittableRozKoszDodZd_NrInw_S_Indeks.IsUserModified){
      parentTask.tableRozKoszDodZd.NrInw.S_Indeks=((Control)EdittableRozKoszDodZd_NrInw_S_Indeks).Text;
    }
    parentTask.executionControl.PreviousControl=EdittableRozKoszDodZd_NrInw_S_Indeks;
    parentTask.executionControl.CurrentControl=ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
  }

  private void EdittableRozKoszDodZd_NrKol_Numer_Enter(object sender, System.EventArgs e){
    parentTask.executionControl.CurrentControl=(Control)sender;
    if (parentTask.executionControl.HasControlChanged()){
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  private void EdittableRozKoszDodZd_NrKol_Numer_Validated(object sender, System.EventArgs e){
    if (parentTask.executionControl.BindControls&&EdittableRozKoszDodZd_NrKol_Numer.Enabled&&!EdittableRozKoszDodZd_NrKol_Numer.ReadOnly&&EdittableRozKoszDodZd_NrKol_Numer.IsUserModified){
      parentTask.tableRozKoszDodZd.NrKol.Numer=(int)EdittableRozKoszDodZd_NrKol_Numer.Value;
    }
    parentTask.executionControl.PreviousControl=EdittableRozKoszDodZd_NrKol_Numer;
    parentTask.executionControl.CurrentControl=ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
  }

  private void EdittableRozKoszDodZd_SyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e){
    parentTask.executionControl.CurrentControl=(Control)sender;
    if (parentTask.executionControl.HasControlChanged()){
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  private void EdittableRozKoszDodZd_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e){
    if (parentTask.executionControl.BindControls&&EdittableRozKoszDodZd_SyZak_SY_zakladu_Z.Enabled&&!EdittableRozKoszDodZd_SyZak_SY_zakladu_Z.ReadOnly&&EdittableRozKoszDodZd_SyZak_SY_zakladu_Z.IsUserModified){
      parentTask.tableRozKoszDodZd.SyZak.SY_zakladu_Z=(int)EdittableRozKoszDodZd_SyZak_SY_zakladu_Z.Value;
    }
    parentTask.executionControl.PreviousControl=EdittableRozKoszDodZd_SyZak_SY_zakladu_Z;
    parentTask.executionControl.CurrentControl=ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
  }

  private void EdittableRozKoszDodZd_SyStan_Konto_anal__Enter(object sender, System.EventArgs e){
    parentTask.executionControl.CurrentControl=(Control)sender;
    if (parentTask.executionControl.HasControlChanged()){
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  private void EdittableRozKoszDodZd_SyStan_Konto_anal__Validated(object sender, System.EventArgs e){
    if (parentTask.executionControl.BindControls&&EdittableRozKoszDodZd_SyStan_Konto_anal_.Enabled&&!EdittableRozKoszDodZd_SyStan_Konto_anal_.ReadOnly&&EdittableRozKoszDodZd_SyStan_Konto_anal_.IsUserModified){
      parentTask.tableRozKoszDodZd.SyStan.Konto_anal_=(int)EdittableRozKoszDodZd_SyStan_Konto_anal_.Value;
    }
    parentTask.executionControl.PreviousControl=EdittableRozKoszDodZd_SyStan_Konto_anal_;
    parentTask.executionControl.CurrentControl=ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
  }

  private void EdittableRozKoszDodZd_AmBil_S_Kwota_Enter(object sender, System.EventArgs e){
    parentTask.executionControl.CurrentControl=(Control)sender;
    if (parentTask.executionControl.HasControlChanged()){
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  private void EdittableRozKoszDodZd_AmBil_S_Kwota_Validated(object sender, System.EventArgs e){
    if (parentTask.executionControl.BindControls&&EdittableRozKoszDodZd_AmBil_S_Kwota.Enabled&&!EdittableRozKoszDodZd_AmBil_S_Kwota.ReadOnly&&EdittableRozKoszDodZd_AmBil_S_Kwota.IsUserModified){
      parentTask.tableRozKoszDodZd.AmBil.S_Kwota=EdittableRozKoszDodZd_AmBil_S_Kwota.Value;
    }
    parentTask.executionControl.PreviousControl=EdittableRozKoszDodZd_AmBil_S_Kwota;
    parentTask.executionControl.CurrentControl=ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
  }

  private void EdittableRozKoszDodZd_AmPod_S_Kwota_Enter(object sender, System.EventArgs e){
    parentTask.executionControl.CurrentControl=(Control)sender;
    if (parentTask.executionControl.HasControlChanged()){
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  private void EdittableRozKoszDodZd_AmPod_S_Kwota_Validated(object sender, System.EventArgs e){
    if (parentTask.executionControl.BindControls&&EdittableRozKoszDodZd_AmPod_S_Kwota.Enabled&&!EdittableRozKoszDodZd_AmPod_S_Kwota.ReadOnly&&EdittableRozKoszDodZd_AmPod_S_Kwota.IsUserModified){
      parentTask.tableRozKoszDodZd.AmPod.S_Kwota=EdittableRozKoszDodZd_AmPod_S_Kwota.Value;
    }
    parentTask.executionControl.PreviousControl=EdittableRozKoszDodZd_AmPod_S_Kwota;
    parentTask.executionControl.CurrentControl=ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
  }

  private void EdittableRozKoszDodZd_AmNKUP_S_Kwota_Enter(object sender, System.EventArgs e){
    parentTask.executionControl.CurrentControl=(Control)sender;
    if (parentTask.executionControl.HasControlChanged()){
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  private void EdittableRozKoszDodZd_AmNKUP_S_Kwota_Validated(object sender, System.EventArgs e){
    if (parentTask.executionControl.BindControls&&EdittableRozKoszDodZd_AmNKUP_S_Kwota.Enabled&&!EdittableRozKoszDodZd_AmNKUP_S_Kwota.ReadOnly&&EdittableRozKoszDodZd_AmNKUP_S_Kwota.IsUserModified){
      parentTask.tableRozKoszDodZd.AmNKUP.S_Kwota=EdittableRozKoszDodZd_AmNKUP_S_Kwota.Value;
    }
    parentTask.executionControl.PreviousControl=EdittableRozKoszDodZd_AmNKUP_S_Kwota;
    parentTask.executionControl.CurrentControl=ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
  }

  private void EdittableRozKoszDodZd_FKAmPod_S_Kwota_Enter(object sender, System.EventArgs e){
    parentTask.executionControl.CurrentControl=(Control)sender;
    if (parentTask.executionControl.HasControlChanged()){
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  private void EdittableRozKoszDodZd_FKAmPod_S_Kwota_Validated(object sender, System.EventArgs e){
    if (parentTask.executionControl.BindControls&&EdittableRozKoszDodZd_FKAmPod_S_Kwota.Enabled&&!EdittableRozKoszDodZd_FKAmPod_S_Kwota.ReadOnly&&EdittableRozKoszDodZd_FKAmPod_S_Kwota.IsUserModified){
      parentTask.tableRozKoszDodZd.FKAmPod.S_Kwota=EdittableRozKoszDodZd_FKAmPod_S_Kwota.Value;
    }
    parentTask.executionControl.PreviousControl=EdittableRozKoszDodZd_FKAmPod_S_Kwota;
    parentTask.executionControl.CurrentControl=ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
  }

  private void EdittableRozKoszDodZd_FKAmNKUP_S_Kwota_Enter(object sender, System.EventArgs e){
    parentTask.executionControl.CurrentControl=(Control)sender;
    if (parentTask.executionControl.HasControlChanged()){
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  private void EdittableRozKoszDodZd_FKAmNKUP_S_Kwota_Validated(object sender, System.EventArgs e){
    if (parentTask.executionControl.BindControls&&EdittableRozKoszDodZd_FKAmNKUP_S_Kwota.Enabled&&!EdittableRozKoszDodZd_FKAmNKUP_S_Kwota.ReadOnly&&EdittableRozKoszDodZd_FKAmNKUP_S_Kwota.IsUserModified){
      parentTask.tableRozKoszDodZd.FKAmNKUP.S_Kwota=EdittableRozKoszDodZd_FKAmNKUP_S_Kwota.Value;
    }
    parentTask.executionControl.PreviousControl=EdittableRozKoszDodZd_FKAmNKUP_S_Kwota;
    parentTask.executionControl.CurrentControl=ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
  }

  private void EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota_Enter(object sender, System.EventArgs e){
    parentTask.executionControl.CurrentControl=(Control)sender;
    if (parentTask.executionControl.HasControlChanged()){
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  private void EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota_Validated(object sender, System.EventArgs e){
    if (parentTask.executionControl.BindControls&&EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota.Enabled&&!EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota.ReadOnly&&EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota.IsUserModified){
      parentTask.tableRozKoszDodZd.KOPFKAmPod.S_Kwota=EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota.Value;
    }
    parentTask.executionControl.PreviousControl=EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota;
    parentTask.executionControl.CurrentControl=ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
  }

  private void EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota_Enter(object sender, System.EventArgs e){
    parentTask.executionControl.CurrentControl=(Control)sender;
    if (parentTask.executionControl.HasControlChanged()){
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  private void EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota_Validated(object sender, System.EventArgs e){
    if (parentTask.executionControl.BindControls&&EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota.Enabled&&!EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota.ReadOnly&&EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota.IsUserModified){
      parentTask.tableRozKoszDodZd.KOPFKAmNKUP.S_Kwota=EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota.Value;
    }
    parentTask.executionControl.PreviousControl=EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota;
    parentTask.executionControl.CurrentControl=ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
  }

  private void EdittableRozKoszDodZd_WEdycji_Enter(object sender, System.EventArgs e){
    parentTask.executionControl.CurrentControl=(Control)sender;
    if (parentTask.executionControl.HasControlChanged()){
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  private void EdittableRozKoszDodZd_WEdycji_Validated(object sender, System.EventArgs e){
    if (parentTask.executionControl.BindControls&&EdittableRozKoszDodZd_WEdycji.Enabled&&!EdittableRozKoszDodZd_WEdycji.ReadOnly&&EdittableRozKoszDodZd_WEdycji.IsUserModified){
      parentTask.tableRozKoszDodZd.WEdycji_String=((Control)EdittableRozKoszDodZd_WEdycji).Text;
    }
    parentTask.executionControl.PreviousControl=EdittableRozKoszDodZd_WEdycji;
    parentTask.executionControl.CurrentControl=ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
  }

  private void EdittableRozKoszDodZd_KontoMPKSKUP_Enter(object sender, System.EventArgs e){
    parentTask.executionControl.CurrentControl=(Control)sender;
    if (parentTask.executionControl.HasControlChanged()){
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  private void EdittableRozKoszDodZd_KontoMPKSKUP_Validated(object sender, System.EventArgs e){
    if (parentTask.executionControl.BindControls&&EdittableRozKoszDodZd_KontoMPKSKUP.Enabled&&!EdittableRozKoszDodZd_KontoMPKSKUP.ReadOnly&&EdittableRozKoszDodZd_KontoMPKSKUP.IsUserModified){
      parentTask.tableRozKoszDodZd.KontoMPKSKUP=((Control)EdittableRozKoszDodZd_KontoMPKSKUP).Text;
    }
    parentTask.executionControl.PreviousControl=EdittableRozKoszDodZd_KontoMPKSKUP;
    parentTask.executionControl.CurrentControl=ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
  }

  private void EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ_Enter(object sender, System.EventArgs e){
    parentTask.executionControl.CurrentControl=(Control)sender;
    if (parentTask.executionControl.HasControlChanged()){
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  private void EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ_Validated(object sender, System.EventArgs e){
    if (parentTask.executionControl.BindControls&&EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ.Enabled&&!EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ.ReadOnly&&EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ.IsUserModified){
      parentTask.tableRozKoszDodZd.GrZdSKUP.Symb_GRZ=((Control)EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ).Text;
    }
    parentTask.executionControl.PreviousControl=EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ;
    parentTask.executionControl.CurrentControl=ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
  }

  private void EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia_Enter(object sender, System.EventArgs e){
    parentTask.executionControl.CurrentControl=(Control)sender;
    if (parentTask.executionControl.HasControlChanged()){
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  private void EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia_Validated(object sender, System.EventArgs e){
    if (parentTask.executionControl.BindControls&&EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia.Enabled&&!EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia.ReadOnly&&EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia.IsUserModified){
      parentTask.tableRozKoszDodZd.SyZdarzSKUP.SYMB_Zdarzenia=((Control)EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia).Text;
    }
    parentTask.executionControl.PreviousControl=EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia;
    parentTask.executionControl.CurrentControl=ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
  }

  private void EdittableRozKoszDodZd_KontoMPKNSKUP_Enter(object sender, System.EventArgs e){
    parentTask.executionControl.CurrentControl=(Control)sender;
    if (parentTask.executionControl.HasControlChanged()){
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  private void EdittableRozKoszDodZd_KontoMPKNSKUP_Validated(object sender, System.EventArgs e){
    if (parentTask.executionControl.BindControls&&EdittableRozKoszDodZd_KontoMPKNSKUP.Enabled&&!EdittableRozKoszDodZd_KontoMPKNSKUP.ReadOnly&&EdittableRozKoszDodZd_KontoMPKNSKUP.IsUserModified){
      parentTask.tableRozKoszDodZd.KontoMPKNSKUP=((Control)EdittableRozKoszDodZd_KontoMPKNSKUP).Text;
    }
    parentTask.executionControl.PreviousControl=EdittableRozKoszDodZd_KontoMPKNSKUP;
    parentTask.executionControl.CurrentControl=ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
  }

  private void EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ_Enter(object sender, System.EventArgs e){
    parentTask.executionControl.CurrentControl=(Control)sender;
    if (parentTask.executionControl.HasControlChanged()){
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  private void EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ_Validated(object sender, System.EventArgs e){
    if (parentTask.executionControl.BindControls&&EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ.Enabled&&!EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ.ReadOnly&&EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ.IsUserModified){
      parentTask.tableRozKoszDodZd.GrZdNSKUP.Symb_GRZ=((Control)EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ).Text;
    }
    parentTask.executionControl.PreviousControl=EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ;
    parentTask.executionControl.CurrentControl=ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
  }

  private void EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia_Enter(object sender, System.EventArgs e){
    parentTask.executionControl.CurrentControl=(Control)sender;
    if (parentTask.executionControl.HasControlChanged()){
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  private void EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia_Validated(object sender, System.EventArgs e){
    if (parentTask.executionControl.BindControls&&EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia.Enabled&&!EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia.ReadOnly&&EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia.IsUserModified){
      parentTask.tableRozKoszDodZd.SyZdarzNSKUP.SYMB_Zdarzenia=((Control)EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia).Text;
    }
    parentTask.executionControl.PreviousControl=EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia;
    parentTask.executionControl.CurrentControl=ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
  }

  private void EdittableRozKoszDodZd_LiczFK_Enter(object sender, System.EventArgs e){
    parentTask.executionControl.CurrentControl=(Control)sender;
    if (parentTask.executionControl.HasControlChanged()){
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  private void EdittableRozKoszDodZd_LiczFK_Validated(object sender, System.EventArgs e){
    if (parentTask.executionControl.BindControls&&EdittableRozKoszDodZd_LiczFK.Enabled&&!EdittableRozKoszDodZd_LiczFK.ReadOnly&&EdittableRozKoszDodZd_LiczFK.IsUserModified){
      parentTask.tableRozKoszDodZd.LiczFK=(int)EdittableRozKoszDodZd_LiczFK.Value;
    }
    parentTask.executionControl.PreviousControl=EdittableRozKoszDodZd_LiczFK;
    parentTask.executionControl.CurrentControl=ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
  }

  private void EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1_Enter(object sender, System.EventArgs e){
    parentTask.executionControl.CurrentControl=(Control)sender;
    if (parentTask.executionControl.HasControlChanged()){
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  private void EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1_Validated(object sender, System.EventArgs e){
    if (parentTask.executionControl.BindControls&&EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1.Enabled&&!EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1.ReadOnly&&EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1.IsUserModified){
      parentTask.tableRozKoszDodZd.NrDowFK.Nr_dokumentu_1=((Control)EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1).Text;
    }
    parentTask.executionControl.PreviousControl=EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1;
    parentTask.executionControl.CurrentControl=ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
  }

  private void EdittableRozKoszDodZd_ZestawSKUP_Enter(object sender, System.EventArgs e){
    parentTask.executionControl.CurrentControl=(Control)sender;
    if (parentTask.executionControl.HasControlChanged()){
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  private void EdittableRozKoszDodZd_ZestawSKUP_Validated(object sender, System.EventArgs e){
    if (parentTask.executionControl.BindControls&&EdittableRozKoszDodZd_ZestawSKUP.Enabled&&!EdittableRozKoszDodZd_ZestawSKUP.ReadOnly&&EdittableRozKoszDodZd_ZestawSKUP.IsUserModified){
      parentTask.tableRozKoszDodZd.ZestawSKUP=(long)EdittableRozKoszDodZd_ZestawSKUP.Value;
    }
    parentTask.executionControl.PreviousControl=EdittableRozKoszDodZd_ZestawSKUP;
    parentTask.executionControl.CurrentControl=ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
  }

  private void EdittableRozKoszDodZd_ZestawNKUP_Enter(object sender, System.EventArgs e){
    parentTask.executionControl.CurrentControl=(Control)sender;
    if (parentTask.executionControl.HasControlChanged()){
      FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }

  private void EdittableRozKoszDodZd_ZestawNKUP_Validated(object sender, System.EventArgs e){
    if (parentTask.executionControl.BindControls&&EdittableRozKoszDodZd_ZestawNKUP.Enabled&&!EdittableRozKoszDodZd_ZestawNKUP.ReadOnly&&EdittableRozKoszDodZd_ZestawNKUP.IsUserModified){
      parentTask.tableRozKoszDodZd.ZestawNKUP=(long)EdittableRozKoszDodZd_ZestawNKUP.Value;
    }
    parentTask.executionControl.PreviousControl=EdittableRozKoszDodZd_ZestawNKUP;
    parentTask.executionControl.CurrentControl=ActiveControl;
    parentTask.executionControl.ExecuteFlow(parentTask,(Control)sender,ActiveControl);
  }

  private void InitializeComponent(){
    EdittableRozKoszDodZd_Rok_Rok=new KMPRuntime.UI.NumberEditor();
    EdittableRozKoszDodZd_Miesiac_Miesiac=new KMPRuntime.UI.NumberEditor();
    EdittableRozKoszDodZd_KRST_KRST=new KMPRuntime.UI.NumberEditor();
    EdittableRozKoszDodZd_NrInw_S_Indeks=new KMPRuntime.UI.TextEditor();
    EdittableRozKoszDodZd_NrKol_Numer=new KMPRuntime.UI.NumberEditor();
    EdittableRozKoszDodZd_SyZak_SY_zakladu_Z=new KMPRuntime.UI.NumberEditor();
    EdittableRozKoszDodZd_SyStan_Konto_anal_=new KMPRuntime.UI.NumberEditor();
    EdittableRozKoszDodZd_AmBil_S_Kwota=new KMPRuntime.UI.NumberEditor();
    EdittableRozKoszDodZd_AmPod_S_Kwota=new KMPRuntime.UI.NumberEditor();
    EdittableRozKoszDodZd_AmNKUP_S_Kwota=new KMPRuntime.UI.NumberEditor();
    EdittableRozKoszDodZd_FKAmPod_S_Kwota=new KMPRuntime.UI.NumberEditor();
    EdittableRozKoszDodZd_FKAmNKUP_S_Kwota=new KMPRuntime.UI.NumberEditor();
    EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota=new KMPRuntime.UI.NumberEditor();
    EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota=new KMPRuntime.UI.NumberEditor();
    EdittableRozKoszDodZd_WEdycji=new KMPRuntime.UI.TextEditor();
    EdittableRozKoszDodZd_KontoMPKSKUP=new KMPRuntime.UI.TextEditor();
    EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ=new KMPRuntime.UI.TextEditor();
    EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia=new KMPRuntime.UI.TextEditor();
    EdittableRozKoszDodZd_KontoMPKNSKUP=new KMPRuntime.UI.TextEditor();
    EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ=new KMPRuntime.UI.TextEditor();
    EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia=new KMPRuntime.UI.TextEditor();
    EdittableRozKoszDodZd_LiczFK=new KMPRuntime.UI.NumberEditor();
    EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1=new KMPRuntime.UI.TextEditor();
    EdittableRozKoszDodZd_ZestawSKUP=new KMPRuntime.UI.NumberEditor();
    EdittableRozKoszDodZd_ZestawNKUP=new KMPRuntime.UI.NumberEditor();

    SuspendLayout();

    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_Rok_Rok).BackColor=System.Drawing.SystemColors.ButtonFace;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_Rok_Rok).Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_Rok_Rok).Font=new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_Rok_Rok).ForeColor=System.Drawing.SystemColors.WindowText;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_Rok_Rok).Location=new System.Drawing.Point(5,3);
    EdittableRozKoszDodZd_Rok_Rok.Maximum=new decimal(new int[]{9999,0,0,0});
    EdittableRozKoszDodZd_Rok_Rok.Minimum=new decimal(new int[]{0,0,0,0});
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_Rok_Rok).Name="EdittableRozKoszDodZd_Rok_Rok";
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_Rok_Rok).ReadOnly=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_Rok_Rok).Size=new System.Drawing.Size(32,13);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_Rok_Rok).TabIndex=1;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_Rok_Rok).TabStop=true;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_Rok_Rok).TextAlign=System.Drawing.ContentAlignment.MiddleRight;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_Rok_Rok).Enter+=new System.EventHandler(EdittableRozKoszDodZd_Rok_Rok_Enter);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_Rok_Rok).Validated+=new System.EventHandler(EdittableRozKoszDodZd_Rok_Rok_Validated);

    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_Miesiac_Miesiac).BackColor=System.Drawing.SystemColors.ButtonFace;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_Miesiac_Miesiac).Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_Miesiac_Miesiac).Font=new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_Miesiac_Miesiac).ForeColor=System.Drawing.SystemColors.WindowText;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_Miesiac_Miesiac).Location=new System.Drawing.Point(48,3);
    EdittableRozKoszDodZd_Miesiac_Miesiac.Maximum=new decimal(new int[]{99,0,0,0});
    EdittableRozKoszDodZd_Miesiac_Miesiac.Minimum=new decimal(new int[]{0,0,0,0});
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_Miesiac_Miesiac).Name="EdittableRozKoszDodZd_Miesiac_Miesiac";
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_Miesiac_Miesiac).ReadOnly=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_Miesiac_Miesiac).Size=new System.Drawing.Size(19,13);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_Miesiac_Miesiac).TabIndex=2;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_Miesiac_Miesiac).TabStop=true;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_Miesiac_Miesiac).TextAlign=System.Drawing.ContentAlignment.MiddleRight;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_Miesiac_Miesiac).Enter+=new System.EventHandler(EdittableRozKoszDodZd_Miesiac_Miesiac_Enter);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_Miesiac_Miesiac).Validated+=new System.EventHandler(EdittableRozKoszDodZd_Miesiac_Miesiac_Validated);

    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_KRST_KRST).BackColor=System.Drawing.SystemColors.ButtonFace;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_KRST_KRST).Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_KRST_KRST).Font=new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_KRST_KRST).ForeColor=System.Drawing.SystemColors.WindowText;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KRST_KRST).Location=new System.Drawing.Point(99,3);
    EdittableRozKoszDodZd_KRST_KRST.Maximum=new decimal(new int[]{999,0,0,0});
    EdittableRozKoszDodZd_KRST_KRST.Minimum=new decimal(new int[]{0,0,0,0});
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KRST_KRST).Name="EdittableRozKoszDodZd_KRST_KRST";
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_KRST_KRST).ReadOnly=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KRST_KRST).Size=new System.Drawing.Size(26,13);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KRST_KRST).TabIndex=3;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_KRST_KRST).TabStop=true;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_KRST_KRST).TextAlign=System.Drawing.ContentAlignment.MiddleRight;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KRST_KRST).Enter+=new System.EventHandler(EdittableRozKoszDodZd_KRST_KRST_Enter);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KRST_KRST).Validated+=new System.EventHandler(EdittableRozKoszDodZd_KRST_KRST_Validated);

    EdittableRozKoszDodZd_NrInw_S_Indeks.BackColor=System.Drawing.SystemColors.ButtonFace;
    EdittableRozKoszDodZd_NrInw_S_Indeks.Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
    EdittableRozKoszDodZd_NrInw_S_Indeks.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
    EdittableRozKoszDodZd_NrInw_S_Indeks.ForeColor=System.Drawing.SystemColors.WindowText;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_NrInw_S_Indeks).Location=new System.Drawing.Point(142,3);
    EdittableRozKoszDodZd_NrInw_S_Indeks.Mask="UUUUUUUUUU";
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_NrInw_S_Indeks).Name="EdittableRozKoszDodZd_NrInw_S_Indeks";
    EdittableRozKoszDodZd_NrInw_S_Indeks.ReadOnly=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_NrInw_S_Indeks).Size=new System.Drawing.Size(85,13);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_NrInw_S_Indeks).TabIndex=4;
    EdittableRozKoszDodZd_NrInw_S_Indeks.TabStop=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_NrInw_S_Indeks).Enter+=new System.EventHandler(EdittableRozKoszDodZd_NrInw_S_Indeks_Enter);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_NrInw_S_Indeks).Validated+=new System.EventHandler(EdittableRozKoszDodZd_NrInw_S_Indeks_Validated);

    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_NrKol_Numer).BackColor=System.Drawing.SystemColors.ButtonFace;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_NrKol_Numer).Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_NrKol_Numer).Font=new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_NrKol_Numer).ForeColor=System.Drawing.SystemColors.WindowText;
    EdittableRozKoszDodZd_NrKol_Numer.HasPadding=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_NrKol_Numer).Location=new System.Drawing.Point(238,3);
    EdittableRozKoszDodZd_NrKol_Numer.Maximum=new decimal(new int[]{99,0,0,0});
    EdittableRozKoszDodZd_NrKol_Numer.Minimum=new decimal(new int[]{0,0,0,0});
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_NrKol_Numer).Name="EdittableRozKoszDodZd_NrKol_Numer";
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_NrKol_Numer).ReadOnly=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_NrKol_Numer).Size=new System.Drawing.Size(19,13);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_NrKol_Numer).TabIndex=5;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_NrKol_Numer).TabStop=true;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_NrKol_Numer).TextAlign=System.Drawing.ContentAlignment.MiddleRight;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_NrKol_Numer).Enter+=new System.EventHandler(EdittableRozKoszDodZd_NrKol_Numer_Enter);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_NrKol_Numer).Validated+=new System.EventHandler(EdittableRozKoszDodZd_NrKol_Numer_Validated);

    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_SyZak_SY_zakladu_Z).BackColor=System.Drawing.SystemColors.ButtonFace;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_SyZak_SY_zakladu_Z).Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_SyZak_SY_zakladu_Z).Font=new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_SyZak_SY_zakladu_Z).ForeColor=System.Drawing.SystemColors.WindowText;
    EdittableRozKoszDodZd_SyZak_SY_zakladu_Z.HasPadding=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_SyZak_SY_zakladu_Z).Location=new System.Drawing.Point(279,3);
    EdittableRozKoszDodZd_SyZak_SY_zakladu_Z.Maximum=new decimal(new int[]{999,0,0,0});
    EdittableRozKoszDodZd_SyZak_SY_zakladu_Z.Minimum=new decimal(new int[]{0,0,0,0});
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_SyZak_SY_zakladu_Z).Name="EdittableRozKoszDodZd_SyZak_SY_zakladu_Z";
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_SyZak_SY_zakladu_Z).ReadOnly=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_SyZak_SY_zakladu_Z).Size=new System.Drawing.Size(26,13);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_SyZak_SY_zakladu_Z).TabIndex=6;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_SyZak_SY_zakladu_Z).TabStop=true;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_SyZak_SY_zakladu_Z).TextAlign=System.Drawing.ContentAlignment.MiddleRight;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_SyZak_SY_zakladu_Z).Enter+=new System.EventHandler(EdittableRozKoszDodZd_SyZak_SY_zakladu_Z_Enter);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_SyZak_SY_zakladu_Z).Validated+=new System.EventHandler(EdittableRozKoszDodZd_SyZak_SY_zakladu_Z_Validated);

    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_SyStan_Konto_anal_).BackColor=System.Drawing.SystemColors.ButtonFace;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_SyStan_Konto_anal_).Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_SyStan_Konto_anal_).Font=new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_SyStan_Konto_anal_).ForeColor=System.Drawing.SystemColors.WindowText;
    EdittableRozKoszDodZd_SyStan_Konto_anal_.HasPadding=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_SyStan_Konto_anal_).Location=new System.Drawing.Point(325,3);
    EdittableRozKoszDodZd_SyStan_Konto_anal_.Maximum=new decimal(new int[]{9999999,0,0,0});
    EdittableRozKoszDodZd_SyStan_Konto_anal_.Minimum=new decimal(new int[]{0,0,0,0});
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_SyStan_Konto_anal_).Name="EdittableRozKoszDodZd_SyStan_Konto_anal_";
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_SyStan_Konto_anal_).ReadOnly=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_SyStan_Konto_anal_).Size=new System.Drawing.Size(54,13);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_SyStan_Konto_anal_).TabIndex=7;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_SyStan_Konto_anal_).TabStop=true;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_SyStan_Konto_anal_).TextAlign=System.Drawing.ContentAlignment.MiddleRight;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_SyStan_Konto_anal_).Enter+=new System.EventHandler(EdittableRozKoszDodZd_SyStan_Konto_anal__Enter);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_SyStan_Konto_anal_).Validated+=new System.EventHandler(EdittableRozKoszDodZd_SyStan_Konto_anal__Validated);

    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_AmBil_S_Kwota).BackColor=System.Drawing.SystemColors.ButtonFace;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_AmBil_S_Kwota).Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
    EdittableRozKoszDodZd_AmBil_S_Kwota.DecimalPlaces=2;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_AmBil_S_Kwota).Font=new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_AmBil_S_Kwota).ForeColor=System.Drawing.SystemColors.WindowText;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_AmBil_S_Kwota).Location=new System.Drawing.Point(389,3);
    EdittableRozKoszDodZd_AmBil_S_Kwota.Maximum=new decimal(new int[]{1215752191,23,0,131072});
    EdittableRozKoszDodZd_AmBil_S_Kwota.Minimum=new decimal(new int[]{1215752191,23,0,-2147352576});
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_AmBil_S_Kwota).Name="EdittableRozKoszDodZd_AmBil_S_Kwota";
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_AmBil_S_Kwota).ReadOnly=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_AmBil_S_Kwota).Size=new System.Drawing.Size(94,13);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_AmBil_S_Kwota).TabIndex=8;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_AmBil_S_Kwota).TabStop=true;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_AmBil_S_Kwota).TextAlign=System.Drawing.ContentAlignment.MiddleRight;
    EdittableRozKoszDodZd_AmBil_S_Kwota.ThousandsSeparator=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_AmBil_S_Kwota).Enter+=new System.EventHandler(EdittableRozKoszDodZd_AmBil_S_Kwota_Enter);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_AmBil_S_Kwota).Validated+=new System.EventHandler(EdittableRozKoszDodZd_AmBil_S_Kwota_Validated);

    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_AmPod_S_Kwota).BackColor=System.Drawing.SystemColors.ButtonFace;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_AmPod_S_Kwota).Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
    EdittableRozKoszDodZd_AmPod_S_Kwota.DecimalPlaces=2;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_AmPod_S_Kwota).Font=new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_AmPod_S_Kwota).ForeColor=System.Drawing.SystemColors.WindowText;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_AmPod_S_Kwota).Location=new System.Drawing.Point(492,3);
    EdittableRozKoszDodZd_AmPod_S_Kwota.Maximum=new decimal(new int[]{1215752191,23,0,131072});
    EdittableRozKoszDodZd_AmPod_S_Kwota.Minimum=new decimal(new int[]{1215752191,23,0,-2147352576});
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_AmPod_S_Kwota).Name="EdittableRozKoszDodZd_AmPod_S_Kwota";
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_AmPod_S_Kwota).ReadOnly=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_AmPod_S_Kwota).Size=new System.Drawing.Size(94,13);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_AmPod_S_Kwota).TabIndex=9;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_AmPod_S_Kwota).TabStop=true;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_AmPod_S_Kwota).TextAlign=System.Drawing.ContentAlignment.MiddleRight;
    EdittableRozKoszDodZd_AmPod_S_Kwota.ThousandsSeparator=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_AmPod_S_Kwota).Enter+=new System.EventHandler(EdittableRozKoszDodZd_AmPod_S_Kwota_Enter);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_AmPod_S_Kwota).Validated+=new System.EventHandler(EdittableRozKoszDodZd_AmPod_S_Kwota_Validated);

    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_AmNKUP_S_Kwota).BackColor=System.Drawing.SystemColors.ButtonFace;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_AmNKUP_S_Kwota).Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
    EdittableRozKoszDodZd_AmNKUP_S_Kwota.DecimalPlaces=2;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_AmNKUP_S_Kwota).Font=new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_AmNKUP_S_Kwota).ForeColor=System.Drawing.SystemColors.WindowText;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_AmNKUP_S_Kwota).Location=new System.Drawing.Point(596,3);
    EdittableRozKoszDodZd_AmNKUP_S_Kwota.Maximum=new decimal(new int[]{1215752191,23,0,131072});
    EdittableRozKoszDodZd_AmNKUP_S_Kwota.Minimum=new decimal(new int[]{1215752191,23,0,-2147352576});
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_AmNKUP_S_Kwota).Name="EdittableRozKoszDodZd_AmNKUP_S_Kwota";
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_AmNKUP_S_Kwota).ReadOnly=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_AmNKUP_S_Kwota).Size=new System.Drawing.Size(94,13);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_AmNKUP_S_Kwota).TabIndex=10;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_AmNKUP_S_Kwota).TabStop=true;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_AmNKUP_S_Kwota).TextAlign=System.Drawing.ContentAlignment.MiddleRight;
    EdittableRozKoszDodZd_AmNKUP_S_Kwota.ThousandsSeparator=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_AmNKUP_S_Kwota).Enter+=new System.EventHandler(EdittableRozKoszDodZd_AmNKUP_S_Kwota_Enter);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_AmNKUP_S_Kwota).Validated+=new System.EventHandler(EdittableRozKoszDodZd_AmNKUP_S_Kwota_Validated);

    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_FKAmPod_S_Kwota).BackColor=System.Drawing.SystemColors.ButtonFace;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_FKAmPod_S_Kwota).Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
    EdittableRozKoszDodZd_FKAmPod_S_Kwota.DecimalPlaces=2;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_FKAmPod_S_Kwota).Font=new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_FKAmPod_S_Kwota).ForeColor=System.Drawing.SystemColors.WindowText;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_FKAmPod_S_Kwota).Location=new System.Drawing.Point(700,3);
    EdittableRozKoszDodZd_FKAmPod_S_Kwota.Maximum=new decimal(new int[]{1215752191,23,0,131072});
    EdittableRozKoszDodZd_FKAmPod_S_Kwota.Minimum=new decimal(new int[]{1215752191,23,0,-2147352576});
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_FKAmPod_S_Kwota).Name="EdittableRozKoszDodZd_FKAmPod_S_Kwota";
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_FKAmPod_S_Kwota).ReadOnly=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_FKAmPod_S_Kwota).Size=new System.Drawing.Size(94,13);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_FKAmPod_S_Kwota).TabIndex=11;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_FKAmPod_S_Kwota).TabStop=true;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_FKAmPod_S_Kwota).TextAlign=System.Drawing.ContentAlignment.MiddleRight;
    EdittableRozKoszDodZd_FKAmPod_S_Kwota.ThousandsSeparator=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_FKAmPod_S_Kwota).Enter+=new System.EventHandler(EdittableRozKoszDodZd_FKAmPod_S_Kwota_Enter);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_FKAmPod_S_Kwota).Validated+=new System.EventHandler(EdittableRozKoszDodZd_FKAmPod_S_Kwota_Validated);

    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_FKAmNKUP_S_Kwota).BackColor=System.Drawing.SystemColors.ButtonFace;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_FKAmNKUP_S_Kwota).Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
    EdittableRozKoszDodZd_FKAmNKUP_S_Kwota.DecimalPlaces=2;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_FKAmNKUP_S_Kwota).Font=new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_FKAmNKUP_S_Kwota).ForeColor=System.Drawing.SystemColors.WindowText;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_FKAmNKUP_S_Kwota).Location=new System.Drawing.Point(804,3);
    EdittableRozKoszDodZd_FKAmNKUP_S_Kwota.Maximum=new decimal(new int[]{1215752191,23,0,131072});
    EdittableRozKoszDodZd_FKAmNKUP_S_Kwota.Minimum=new decimal(new int[]{1215752191,23,0,-2147352576});
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_FKAmNKUP_S_Kwota).Name="EdittableRozKoszDodZd_FKAmNKUP_S_Kwota";
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_FKAmNKUP_S_Kwota).ReadOnly=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_FKAmNKUP_S_Kwota).Size=new System.Drawing.Size(94,13);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_FKAmNKUP_S_Kwota).TabIndex=12;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_FKAmNKUP_S_Kwota).TabStop=true;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_FKAmNKUP_S_Kwota).TextAlign=System.Drawing.ContentAlignment.MiddleRight;
    EdittableRozKoszDodZd_FKAmNKUP_S_Kwota.ThousandsSeparator=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_FKAmNKUP_S_Kwota).Enter+=new System.EventHandler(EdittableRozKoszDodZd_FKAmNKUP_S_Kwota_Enter);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_FKAmNKUP_S_Kwota).Validated+=new System.EventHandler(EdittableRozKoszDodZd_FKAmNKUP_S_Kwota_Validated);

    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota).BackColor=System.Drawing.SystemColors.ButtonFace;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota).Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
    EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota.DecimalPlaces=2;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota).Font=new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota).ForeColor=System.Drawing.SystemColors.WindowText;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota).Location=new System.Drawing.Point(908,3);
    EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota.Maximum=new decimal(new int[]{1215752191,23,0,131072});
    EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota.Minimum=new decimal(new int[]{1215752191,23,0,-2147352576});
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota).Name="EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota";
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota).ReadOnly=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota).Size=new System.Drawing.Size(94,13);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota).TabIndex=13;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota).TabStop=true;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota).TextAlign=System.Drawing.ContentAlignment.MiddleRight;
    EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota.ThousandsSeparator=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota).Enter+=new System.EventHandler(EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota_Enter);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota).Validated+=new System.EventHandler(EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota_Validated);

    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota).BackColor=System.Drawing.SystemColors.ButtonFace;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota).Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
    EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota.DecimalPlaces=2;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota).Font=new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota).ForeColor=System.Drawing.SystemColors.WindowText;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota).Location=new System.Drawing.Point(1011,3);
    EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota.Maximum=new decimal(new int[]{1215752191,23,0,131072});
    EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota.Minimum=new decimal(new int[]{1215752191,23,0,-2147352576});
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota).Name="EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota";
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota).ReadOnly=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota).Size=new System.Drawing.Size(94,13);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota).TabIndex=14;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota).TabStop=true;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota).TextAlign=System.Drawing.ContentAlignment.MiddleRight;
    EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota.ThousandsSeparator=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota).Enter+=new System.EventHandler(EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota_Enter);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota).Validated+=new System.EventHandler(EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota_Validated);

    EdittableRozKoszDodZd_WEdycji.BackColor=System.Drawing.SystemColors.ButtonFace;
    EdittableRozKoszDodZd_WEdycji.Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
    EdittableRozKoszDodZd_WEdycji.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
    EdittableRozKoszDodZd_WEdycji.ForeColor=System.Drawing.SystemColors.WindowText;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_WEdycji).Location=new System.Drawing.Point(1115,3);
    EdittableRozKoszDodZd_WEdycji.Mask="X";
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_WEdycji).Name="EdittableRozKoszDodZd_WEdycji";
    EdittableRozKoszDodZd_WEdycji.ReadOnly=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_WEdycji).Size=new System.Drawing.Size(12,13);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_WEdycji).TabIndex=15;
    EdittableRozKoszDodZd_WEdycji.TabStop=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_WEdycji).Enter+=new System.EventHandler(EdittableRozKoszDodZd_WEdycji_Enter);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_WEdycji).Validated+=new System.EventHandler(EdittableRozKoszDodZd_WEdycji_Validated);

    EdittableRozKoszDodZd_KontoMPKSKUP.BackColor=System.Drawing.SystemColors.ButtonFace;
    EdittableRozKoszDodZd_KontoMPKSKUP.Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
    EdittableRozKoszDodZd_KontoMPKSKUP.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
    EdittableRozKoszDodZd_KontoMPKSKUP.ForeColor=System.Drawing.SystemColors.WindowText;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KontoMPKSKUP).Location=new System.Drawing.Point(1169,3);
    EdittableRozKoszDodZd_KontoMPKSKUP.Mask="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KontoMPKSKUP).Name="EdittableRozKoszDodZd_KontoMPKSKUP";
    EdittableRozKoszDodZd_KontoMPKSKUP.ReadOnly=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KontoMPKSKUP).Size=new System.Drawing.Size(26,13);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KontoMPKSKUP).TabIndex=16;
    EdittableRozKoszDodZd_KontoMPKSKUP.TabStop=true;
    EdittableRozKoszDodZd_KontoMPKSKUP.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KontoMPKSKUP).Enter+=new System.EventHandler(EdittableRozKoszDodZd_KontoMPKSKUP_Enter);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KontoMPKSKUP).Validated+=new System.EventHandler(EdittableRozKoszDodZd_KontoMPKSKUP_Validated);

    EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ.BackColor=System.Drawing.SystemColors.ButtonFace;
    EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ.Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
    EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
    EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ.ForeColor=System.Drawing.SystemColors.WindowText;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ).Location=new System.Drawing.Point(1386,3);
    EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ.Mask="UUU";
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ).Name="EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ";
    EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ.ReadOnly=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ).Size=new System.Drawing.Size(29,13);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ).TabIndex=17;
    EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ.TabStop=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ).Enter+=new System.EventHandler(EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ_Enter);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ).Validated+=new System.EventHandler(EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ_Validated);

    EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia.BackColor=System.Drawing.SystemColors.ButtonFace;
    EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia.Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
    EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
    EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia.ForeColor=System.Drawing.SystemColors.WindowText;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia).Location=new System.Drawing.Point(1454,3);
    EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia.Mask="UUUUUUUUUUUUUUU";
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia).Name="EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia";
    EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia.ReadOnly=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia).Size=new System.Drawing.Size(125,13);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia).TabIndex=18;
    EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia.TabStop=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia).Enter+=new System.EventHandler(EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia_Enter);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia).Validated+=new System.EventHandler(EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia_Validated);

    EdittableRozKoszDodZd_KontoMPKNSKUP.BackColor=System.Drawing.SystemColors.ButtonFace;
    EdittableRozKoszDodZd_KontoMPKNSKUP.Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
    EdittableRozKoszDodZd_KontoMPKNSKUP.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
    EdittableRozKoszDodZd_KontoMPKNSKUP.ForeColor=System.Drawing.SystemColors.WindowText;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KontoMPKNSKUP).Location=new System.Drawing.Point(1589,3);
    EdittableRozKoszDodZd_KontoMPKNSKUP.Mask="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KontoMPKNSKUP).Name="EdittableRozKoszDodZd_KontoMPKNSKUP";
    EdittableRozKoszDodZd_KontoMPKNSKUP.ReadOnly=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KontoMPKNSKUP).Size=new System.Drawing.Size(26,13);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KontoMPKNSKUP).TabIndex=19;
    EdittableRozKoszDodZd_KontoMPKNSKUP.TabStop=true;
    EdittableRozKoszDodZd_KontoMPKNSKUP.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KontoMPKNSKUP).Enter+=new System.EventHandler(EdittableRozKoszDodZd_KontoMPKNSKUP_Enter);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_KontoMPKNSKUP).Validated+=new System.EventHandler(EdittableRozKoszDodZd_KontoMPKNSKUP_Validated);

    EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ.BackColor=System.Drawing.SystemColors.ButtonFace;
    EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ.Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
    EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
    EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ.ForeColor=System.Drawing.SystemColors.WindowText;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ).Location=new System.Drawing.Point(1832,3);
    EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ.Mask="UUU";
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ).Name="EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ";
    EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ.ReadOnly=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ).Size=new System.Drawing.Size(29,13);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ).TabIndex=20;
    EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ.TabStop=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ).Enter+=new System.EventHandler(EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ_Enter);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ).Validated+=new System.EventHandler(EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ_Validated);

    EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia.BackColor=System.Drawing.SystemColors.ButtonFace;
    EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia.Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
    EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
    EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia.ForeColor=System.Drawing.SystemColors.WindowText;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia).Location=new System.Drawing.Point(1909,3);
    EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia.Mask="UUUUUUUUUUUUUUU";
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia).Name="EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia";
    EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia.ReadOnly=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia).Size=new System.Drawing.Size(125,13);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia).TabIndex=21;
    EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia.TabStop=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia).Enter+=new System.EventHandler(EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia_Enter);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia).Validated+=new System.EventHandler(EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia_Validated);

    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_LiczFK).BackColor=System.Drawing.SystemColors.ButtonFace;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_LiczFK).Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_LiczFK).Font=new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_LiczFK).ForeColor=System.Drawing.SystemColors.WindowText;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_LiczFK).Location=new System.Drawing.Point(2044,3);
    EdittableRozKoszDodZd_LiczFK.Maximum=new decimal(new int[]{99,0,0,0});
    EdittableRozKoszDodZd_LiczFK.Minimum=new decimal(new int[]{0,0,0,0});
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_LiczFK).Name="EdittableRozKoszDodZd_LiczFK";
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_LiczFK).ReadOnly=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_LiczFK).Size=new System.Drawing.Size(19,13);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_LiczFK).TabIndex=22;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_LiczFK).TabStop=true;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_LiczFK).TextAlign=System.Drawing.ContentAlignment.MiddleRight;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_LiczFK).Enter+=new System.EventHandler(EdittableRozKoszDodZd_LiczFK_Enter);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_LiczFK).Validated+=new System.EventHandler(EdittableRozKoszDodZd_LiczFK_Validated);

    EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1.BackColor=System.Drawing.SystemColors.ButtonFace;
    EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1.Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
    EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
    EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1.ForeColor=System.Drawing.SystemColors.WindowText;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1).Location=new System.Drawing.Point(2091,3);
    EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1.Mask="XXXXXXXXXXXXXXX";
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1).Name="EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1";
    EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1.ReadOnly=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1).Size=new System.Drawing.Size(110,13);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1).TabIndex=23;
    EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1.TabStop=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1).Enter+=new System.EventHandler(EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1_Enter);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1).Validated+=new System.EventHandler(EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1_Validated);

    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_ZestawSKUP).BackColor=System.Drawing.SystemColors.ButtonFace;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_ZestawSKUP).Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_ZestawSKUP).Font=new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_ZestawSKUP).ForeColor=System.Drawing.SystemColors.WindowText;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_ZestawSKUP).Location=new System.Drawing.Point(2211,3);
    EdittableRozKoszDodZd_ZestawSKUP.Maximum=new decimal(new int[]{1410065407,2,0,0});
    EdittableRozKoszDodZd_ZestawSKUP.Minimum=new decimal(new int[]{0,0,0,0});
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_ZestawSKUP).Name="EdittableRozKoszDodZd_ZestawSKUP";
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_ZestawSKUP).ReadOnly=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_ZestawSKUP).Size=new System.Drawing.Size(75,13);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_ZestawSKUP).TabIndex=24;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_ZestawSKUP).TabStop=true;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_ZestawSKUP).TextAlign=System.Drawing.ContentAlignment.MiddleRight;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_ZestawSKUP).Enter+=new System.EventHandler(EdittableRozKoszDodZd_ZestawSKUP_Enter);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_ZestawSKUP).Validated+=new System.EventHandler(EdittableRozKoszDodZd_ZestawSKUP_Validated);

    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_ZestawNKUP).BackColor=System.Drawing.SystemColors.ButtonFace;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_ZestawNKUP).Border3DStyle=System.Windows.Forms.Border3DStyle.Flat;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_ZestawNKUP).Font=new System.Drawing.Font("Microsoft Sans Serif",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_ZestawNKUP).ForeColor=System.Drawing.SystemColors.WindowText;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_ZestawNKUP).Location=new System.Drawing.Point(2296,3);
    EdittableRozKoszDodZd_ZestawNKUP.Maximum=new decimal(new int[]{1410065407,2,0,0});
    EdittableRozKoszDodZd_ZestawNKUP.Minimum=new decimal(new int[]{0,0,0,0});
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_ZestawNKUP).Name="EdittableRozKoszDodZd_ZestawNKUP";
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_ZestawNKUP).ReadOnly=true;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_ZestawNKUP).Size=new System.Drawing.Size(75,13);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_ZestawNKUP).TabIndex=25;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_ZestawNKUP).TabStop=true;
    ((KMPRuntime.UI.TextEditor)EdittableRozKoszDodZd_ZestawNKUP).TextAlign=System.Drawing.ContentAlignment.MiddleRight;
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_ZestawNKUP).Enter+=new System.EventHandler(EdittableRozKoszDodZd_ZestawNKUP_Enter);
    ((System.Windows.Forms.Control)EdittableRozKoszDodZd_ZestawNKUP).Validated+=new System.EventHandler(EdittableRozKoszDodZd_ZestawNKUP_Validated);

    borderLabelTop=new System.Windows.Forms.Label();
    borderLabelTop.Name="borderLabelTop";
    borderLabelTop.Text="";
    borderLabelTop.Location=new System.Drawing.Point(0,-1);
    borderLabelTop.Size=new System.Drawing.Size(2398,2);
    borderLabelTop.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabelTop);

    borderLabelBottom=new System.Windows.Forms.Label();
    borderLabelBottom.Name="borderLabelBottom";
    borderLabelBottom.Text="";
    borderLabelBottom.Location=new System.Drawing.Point(0,19);
    borderLabelBottom.Size=new System.Drawing.Size(2398,2);
    borderLabelBottom.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabelBottom);

    borderLabel55=new System.Windows.Forms.Label();
    borderLabel55.Name="borderLabel55";
    borderLabel55.AutoSize=false;
    borderLabel55.Text="";
    borderLabel55.Location=new System.Drawing.Point(0,0);
    borderLabel55.Size=new System.Drawing.Size(2,20);
    borderLabel55.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel55);

    borderLabel56=new System.Windows.Forms.Label();
    borderLabel56.Name="borderLabel56";
    borderLabel56.AutoSize=false;
    borderLabel56.Text="";
    borderLabel56.Location=new System.Drawing.Point(42,0);
    borderLabel56.Size=new System.Drawing.Size(2,20);
    borderLabel56.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel56);

    borderLabel57=new System.Windows.Forms.Label();
    borderLabel57.Name="borderLabel57";
    borderLabel57.AutoSize=false;
    borderLabel57.Text="";
    borderLabel57.Location=new System.Drawing.Point(94,0);
    borderLabel57.Size=new System.Drawing.Size(2,20);
    borderLabel57.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel57);

    borderLabel58=new System.Windows.Forms.Label();
    borderLabel58.Name="borderLabel58";
    borderLabel58.AutoSize=false;
    borderLabel58.Text="";
    borderLabel58.Location=new System.Drawing.Point(138,0);
    borderLabel58.Size=new System.Drawing.Size(2,20);
    borderLabel58.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel58);

    borderLabel59=new System.Windows.Forms.Label();
    borderLabel59.Name="borderLabel59";
    borderLabel59.AutoSize=false;
    borderLabel59.Text="";
    borderLabel59.Location=new System.Drawing.Point(232,0);
    borderLabel59.Size=new System.Drawing.Size(2,20);
    borderLabel59.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel59);

    borderLabel60=new System.Windows.Forms.Label();
    borderLabel60.Name="borderLabel60";
    borderLabel60.AutoSize=false;
    borderLabel60.Text="";
    borderLabel60.Location=new System.Drawing.Point(274,0);
    borderLabel60.Size=new System.Drawing.Size(2,20);
    borderLabel60.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel60);

    borderLabel61=new System.Windows.Forms.Label();
    borderLabel61.Name="borderLabel61";
    borderLabel61.AutoSize=false;
    borderLabel61.Text="";
    borderLabel61.Location=new System.Drawing.Point(320,0);
    borderLabel61.Size=new System.Drawing.Size(2,20);
    borderLabel61.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel61);

    borderLabel62=new System.Windows.Forms.Label();
    borderLabel62.Name="borderLabel62";
    borderLabel62.AutoSize=false;
    borderLabel62.Text="";
    borderLabel62.Location=new System.Drawing.Point(384,0);
    borderLabel62.Size=new System.Drawing.Size(2,20);
    borderLabel62.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel62);

    borderLabel63=new System.Windows.Forms.Label();
    borderLabel63.Name="borderLabel63";
    borderLabel63.AutoSize=false;
    borderLabel63.Text="";
    borderLabel63.Location=new System.Drawing.Point(488,0);
    borderLabel63.Size=new System.Drawing.Size(2,20);
    borderLabel63.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel63);

    borderLabel64=new System.Windows.Forms.Label();
    borderLabel64.Name="borderLabel64";
    borderLabel64.AutoSize=false;
    borderLabel64.Text="";
    borderLabel64.Location=new System.Drawing.Point(591,0);
    borderLabel64.Size=new System.Drawing.Size(2,20);
    borderLabel64.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel64);

    borderLabel65=new System.Windows.Forms.Label();
    borderLabel65.Name="borderLabel65";
    borderLabel65.AutoSize=false;
    borderLabel65.Text="";
    borderLabel65.Location=new System.Drawing.Point(695,0);
    borderLabel65.Size=new System.Drawing.Size(2,20);
    borderLabel65.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel65);

    borderLabel66=new System.Windows.Forms.Label();
    borderLabel66.Name="borderLabel66";
    borderLabel66.AutoSize=false;
    borderLabel66.Text="";
    borderLabel66.Location=new System.Drawing.Point(799,0);
    borderLabel66.Size=new System.Drawing.Size(2,20);
    borderLabel66.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel66);

    borderLabel67=new System.Windows.Forms.Label();
    borderLabel67.Name="borderLabel67";
    borderLabel67.AutoSize=false;
    borderLabel67.Text="";
    borderLabel67.Location=new System.Drawing.Point(902,0);
    borderLabel67.Size=new System.Drawing.Size(2,20);
    borderLabel67.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel67);

    borderLabel68=new System.Windows.Forms.Label();
    borderLabel68.Name="borderLabel68";
    borderLabel68.AutoSize=false;
    borderLabel68.Text="";
    borderLabel68.Location=new System.Drawing.Point(1006,0);
    borderLabel68.Size=new System.Drawing.Size(2,20);
    borderLabel68.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel68);

    borderLabel69=new System.Windows.Forms.Label();
    borderLabel69.Name="borderLabel69";
    borderLabel69.AutoSize=false;
    borderLabel69.Text="";
    borderLabel69.Location=new System.Drawing.Point(1110,0);
    borderLabel69.Size=new System.Drawing.Size(2,20);
    borderLabel69.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel69);

    borderLabel70=new System.Windows.Forms.Label();
    borderLabel70.Name="borderLabel70";
    borderLabel70.AutoSize=false;
    borderLabel70.Text="";
    borderLabel70.Location=new System.Drawing.Point(1164,0);
    borderLabel70.Size=new System.Drawing.Size(2,20);
    borderLabel70.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel70);

    borderLabel71=new System.Windows.Forms.Label();
    borderLabel71.Name="borderLabel71";
    borderLabel71.AutoSize=false;
    borderLabel71.Text="";
    borderLabel71.Location=new System.Drawing.Point(1236,0);
    borderLabel71.Size=new System.Drawing.Size(2,20);
    borderLabel71.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel71);

    borderLabel72=new System.Windows.Forms.Label();
    borderLabel72.Name="borderLabel72";
    borderLabel72.AutoSize=false;
    borderLabel72.Text="";
    borderLabel72.Location=new System.Drawing.Point(1309,0);
    borderLabel72.Size=new System.Drawing.Size(2,20);
    borderLabel72.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel72);

    borderLabel73=new System.Windows.Forms.Label();
    borderLabel73.Name="borderLabel73";
    borderLabel73.AutoSize=false;
    borderLabel73.Text="";
    borderLabel73.Location=new System.Drawing.Point(1381,0);
    borderLabel73.Size=new System.Drawing.Size(2,20);
    borderLabel73.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel73);

    borderLabel74=new System.Windows.Forms.Label();
    borderLabel74.Name="borderLabel74";
    borderLabel74.AutoSize=false;
    borderLabel74.Text="";
    borderLabel74.Location=new System.Drawing.Point(1449,0);
    borderLabel74.Size=new System.Drawing.Size(2,20);
    borderLabel74.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel74);

    borderLabel75=new System.Windows.Forms.Label();
    borderLabel75.Name="borderLabel75";
    borderLabel75.AutoSize=false;
    borderLabel75.Text="";
    borderLabel75.Location=new System.Drawing.Point(1584,0);
    borderLabel75.Size=new System.Drawing.Size(2,20);
    borderLabel75.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel75);

    borderLabel76=new System.Windows.Forms.Label();
    borderLabel76.Name="borderLabel76";
    borderLabel76.AutoSize=false;
    borderLabel76.Text="";
    borderLabel76.Location=new System.Drawing.Point(1665,0);
    borderLabel76.Size=new System.Drawing.Size(2,20);
    borderLabel76.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel76);

    borderLabel77=new System.Windows.Forms.Label();
    borderLabel77.Name="borderLabel77";
    borderLabel77.AutoSize=false;
    borderLabel77.Text="";
    borderLabel77.Location=new System.Drawing.Point(1746,0);
    borderLabel77.Size=new System.Drawing.Size(2,20);
    borderLabel77.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel77);

    borderLabel78=new System.Windows.Forms.Label();
    borderLabel78.Name="borderLabel78";
    borderLabel78.AutoSize=false;
    borderLabel78.Text="";
    borderLabel78.Location=new System.Drawing.Point(1828,0);
    borderLabel78.Size=new System.Drawing.Size(2,20);
    borderLabel78.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel78);

    borderLabel79=new System.Windows.Forms.Label();
    borderLabel79.Name="borderLabel79";
    borderLabel79.AutoSize=false;
    borderLabel79.Text="";
    borderLabel79.Location=new System.Drawing.Point(1904,0);
    borderLabel79.Size=new System.Drawing.Size(2,20);
    borderLabel79.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel79);

    borderLabel80=new System.Windows.Forms.Label();
    borderLabel80.Name="borderLabel80";
    borderLabel80.AutoSize=false;
    borderLabel80.Text="";
    borderLabel80.Location=new System.Drawing.Point(2039,0);
    borderLabel80.Size=new System.Drawing.Size(2,20);
    borderLabel80.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel80);

    borderLabel81=new System.Windows.Forms.Label();
    borderLabel81.Name="borderLabel81";
    borderLabel81.AutoSize=false;
    borderLabel81.Text="";
    borderLabel81.Location=new System.Drawing.Point(2086,0);
    borderLabel81.Size=new System.Drawing.Size(2,20);
    borderLabel81.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel81);

    borderLabel82=new System.Windows.Forms.Label();
    borderLabel82.Name="borderLabel82";
    borderLabel82.AutoSize=false;
    borderLabel82.Text="";
    borderLabel82.Location=new System.Drawing.Point(2206,0);
    borderLabel82.Size=new System.Drawing.Size(2,20);
    borderLabel82.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel82);

    borderLabel83=new System.Windows.Forms.Label();
    borderLabel83.Name="borderLabel83";
    borderLabel83.AutoSize=false;
    borderLabel83.Text="";
    borderLabel83.Location=new System.Drawing.Point(2291,0);
    borderLabel83.Size=new System.Drawing.Size(2,20);
    borderLabel83.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
    Controls.Add(borderLabel83);

    Controls.Add(EdittableRozKoszDodZd_Rok_Rok);
    Controls.Add(EdittableRozKoszDodZd_Miesiac_Miesiac);
    Controls.Add(EdittableRozKoszDodZd_KRST_KRST);
    Controls.Add(EdittableRozKoszDodZd_NrInw_S_Indeks);
    Controls.Add(EdittableRozKoszDodZd_NrKol_Numer);
    Controls.Add(EdittableRozKoszDodZd_SyZak_SY_zakladu_Z);
    Controls.Add(EdittableRozKoszDodZd_SyStan_Konto_anal_);
    Controls.Add(EdittableRozKoszDodZd_AmBil_S_Kwota);
    Controls.Add(EdittableRozKoszDodZd_AmPod_S_Kwota);
    Controls.Add(EdittableRozKoszDodZd_AmNKUP_S_Kwota);
    Controls.Add(EdittableRozKoszDodZd_FKAmPod_S_Kwota);
    Controls.Add(EdittableRozKoszDodZd_FKAmNKUP_S_Kwota);
    Controls.Add(EdittableRozKoszDodZd_KOPFKAmPod_S_Kwota);
    Controls.Add(EdittableRozKoszDodZd_KOPFKAmNKUP_S_Kwota);
    Controls.Add(EdittableRozKoszDodZd_WEdycji);
    Controls.Add(EdittableRozKoszDodZd_KontoMPKSKUP);
    Controls.Add(EdittableRozKoszDodZd_GrZdSKUP_Symb_GRZ);
    Controls.Add(EdittableRozKoszDodZd_SyZdarzSKUP_SYMB_Zdarzenia);
    Controls.Add(EdittableRozKoszDodZd_KontoMPKNSKUP);
    Controls.Add(EdittableRozKoszDodZd_GrZdNSKUP_Symb_GRZ);
    Controls.Add(EdittableRozKoszDodZd_SyZdarzNSKUP_SYMB_Zdarzenia);
    Controls.Add(EdittableRozKoszDodZd_LiczFK);
    Controls.Add(EdittableRozKoszDodZd_NrDowFK_Nr_dokumentu_1);
    Controls.Add(EdittableRozKoszDodZd_ZestawSKUP);
    Controls.Add(EdittableRozKoszDodZd_ZestawNKUP);

    Size=new System.Drawing.Size(2398,20);
    Enter+=new System.EventHandler(Browse_RozKoszDodZdTableRow_Enter);
    ResumeLayout(false);
    PerformLayout();
  }

  private System.Windows.Forms.Label borderLabelTop;
  private System.Windows.Forms.Label borderLabelBottom;
  private System.Windows.Forms.Label borderLabel55;
  private System.Windows.Forms.Label borderLabel56;
  private System.Windows.Forms.Label borderLabel57;
  private System.Windows.Forms.Label borderLabel58;
  private System.Windows.Forms.Label borderLabel59;
  private System.Windows.Forms.Label borderLabel60;
  private System.Windows.Forms.Label borderLabel61;
  private System.Windows.Forms.Label borderLabel62;
  private System.Windows.Forms.Label borderLabel63;
  private System.Windows.Forms.Label borderLabel64;
  private System.Windows.Forms.Label borderLabel65;
  private System.Windows.Forms.Label borderLabel66;
  private System.Windows.Forms.Label borderLabel67;
  private System.Windows.Forms.Label borderLabel68;
  private System.Windows.Forms.Label borderLabel69;
  private System.Windows.Forms.Label borderLabel70;
  private System.Windows.Forms.Label borderLabel71;
  private System.Windows.Forms.Label borderLabel72;
  private System.Windows.Forms.Label borderLabel73;
  private System.Windows.Forms.Label borderLabel74;
  private System.Windows.Forms.Label borderLabel75;
  private System.Windows.Forms.Label borderLabel76;
  private System.Windows.Forms.Label borderLabel77;
  private System.Windows.Forms.Label borderLabel78;
  private System.Windows.Forms.Label borderLabel79;
  private System.Windows.Forms.Label borderLabel80;
  private System.Windows.Forms.Label borderLabel81;
  private System.Windows.Forms.Label borderLabel82;
  private System.Windows.Forms.Label borderLabel83;
}
}
