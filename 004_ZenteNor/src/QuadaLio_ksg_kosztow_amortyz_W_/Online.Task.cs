/*
 * A modal Windows Forms dialog that takes values from its parent into local fields, lets them be
 * edited, and writes them back to the parent only when the OK flag is set. Run builds the
 * ExecutionControl and shows the dialog. TaskInitialize fills the fields from the parent and calls
 * an external program for one of them. Terminate finalizes any pending edit, runs TaskFinalize,
 * then stops and closes every child program. ResetDirty and IsDirty share one set of dirty flags
 * that decides whether an edit must be finalized.
 */
using System;
using System.Windows.Forms;

using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_ {
public partial class Online : Form {

  // register all fields on the stack
  private void RegisterFields() {
    // Every Register call below adds to this FieldStack, so it has to be created before any of
    // them.
    reflect = new FieldStack(this, false);

    // Wrapped fields register themselves through their own Register method. Plain string fields
    // use the long form below.
    data_VE_M_c_obr.Register(reflect, "VE-M-c obr");
    data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
    data_VE_Rok.Register(reflect, "VE-Rok");
    // The arguments are name, null default, type, getter, a setter that goes through the property,
    // a setter that writes the backing field directly, and a reader for the field's dirty flag.
    reflect.Register("VE-Zbiorówka", (string)null, typeof(string), delegate {
      return VE_Zbiorowka;
    }, delegate(Object val) {
      VE_Zbiorowka = (string)val;
    }, delegate(Object val) {
      // do not notify here:
      field_VE_Zbiorowka = (string)val;
    }, delegate() {
      return isDirty_VE_Zbiorowka;
    });
    reflect.Register("VE-Wartosci", (string)null, typeof(string), delegate {
      return VE_Wartosci;
    }, delegate(Object val) {
      VE_Wartosci = (string)val;
    }, delegate(Object val) {
      // do not notify here:
      field_VE_Wartosci = (string)val;
    }, delegate() {
      return isDirty_VE_Wartosci;
    });
    data_VE_ST.Register(reflect, "VE-ST");
    data_VE_WNP.Register(reflect, "VE-WNP");
    data_VE_S_Subsyntet_.Register(reflect, "VE-S-Subsyntet.");
    data_VE_S_Syntetyka.Register(reflect, "VE-S-Syntetyka");
    data_VE_Nagl_Zaklad.Register(reflect, "VE-Nagl.Zaklad");
    data_VE_Nagl_Stanowisko.Register(reflect, "VE-Nagl.Stanowisko");
    data_VE_Naglowki.Register(reflect, "VE-Nagłówki");
    data_VE_PB_u_m.Register(reflect, "VE- P=B u.m");
    data_VE_PB_b_m.Register(reflect, "VE- P=B b.m");
    data_VE_PB.Register(reflect, "VE- P<B");
    data_VE_PB_1.Register(reflect, "VE- P>B");
    data_qMcOD.Register(reflect, "qMcOD");
    data_qRokOD.Register(reflect, "qRokOD");
    data_qMcDO.Register(reflect, "qMcDO");
    data_qRokDO.Register(reflect, "qRokDO");
    data_qZakOD.Register(reflect, "qZakOD");
    data_qZakDO.Register(reflect, "qZakDO");
    data_qStanKoszOD.Register(reflect, "qStanKoszOD");
    data_qStanKoszDO.Register(reflect, "qStanKoszDO");
    data_qKRSTOD.Register(reflect, "qKRSTOD");
    data_qKRSTDO.Register(reflect, "qKRSTDO");
    data_qRoMajOD.Register(reflect, "qRoMajOD");
    data_qRoMajDO.Register(reflect, "qRoMajDO");
    // v_F7_Opcje follows the same pattern. DataInitialize gives it a fixed text.
    reflect.Register("v-F7 Opcje", (string)null, typeof(string), delegate {
      return v_F7_Opcje;
    }, delegate(Object val) {
      v_F7_Opcje = (string)val;
    }, delegate(Object val) {
      // do not notify here:
      field_v_F7_Opcje = (string)val;
    }, delegate() {
      return isDirty_v_F7_Opcje;
    });
    reflect.Register("vButtonOK", (string)null, typeof(string), delegate {
      return vButtonOK;
    }, delegate(Object val) {
      vButtonOK = (string)val;
    }, delegate(Object val) {
      // do not notify here:
      field_vButtonOK = (string)val;
    }, delegate() {
      return isDirty_vButtonOK;
    });
    data_vOK.Register(reflect, "vOK");

  }


  // functions to indicate/reset dirty fields
  private void ResetDirty() {
    // Clears exactly the 31 flags that IsDirty reads, in the same order. A flag added to only one
    // of the two lists would either stay set after a row load or never count as an edit.
    VE_M_c_obr.isDirty_Miesiac = false;
    VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
    VE_Rok.isDirty_Rok = false;
    isDirty_VE_Zbiorowka = false;
    isDirty_VE_Wartosci = false;
    VE_ST.isDirty_Tak_Nie_P = false;
    VE_WNP.isDirty_Tak_Nie_P = false;
    VE_S_Subsyntet_.isDirty_Tak_Nie_P = false;
    VE_S_Syntetyka.isDirty_Tak_Nie_P = false;
    VE_Nagl_Zaklad.isDirty_Tak_Nie_P = false;
    VE_Nagl_Stanowisko.isDirty_Tak_Nie_P = false;
    VE_Naglowki.isDirty_Tak_Nie_P = false;
    VE_PB_u_m.isDirty_Tak_Nie_P = false;
    VE_PB_b_m.isDirty_Tak_Nie_P = false;
    VE_PB.isDirty_Tak_Nie_P = false;
    VE_PB_1.isDirty_Tak_Nie_P = false;
    qMcOD.isDirty_Miesiac = false;
    qRokOD.isDirty_Rok = false;
    qMcDO.isDirty_Miesiac = false;
    qRokDO.isDirty_Rok = false;
    qZakOD.isDirty_SY_zakladu_Z = false;
    qZakDO.isDirty_SY_zakladu_Z = false;
    qStanKoszOD.isDirty_Konto_anal_ = false;
    qStanKoszDO.isDirty_Konto_anal_ = false;
    qKRSTOD.isDirty_KRST = false;
    qKRSTDO.isDirty_KRST = false;
    qRoMajOD.isDirty_SySlownik = false;
    qRoMajDO.isDirty_SySlownik = false;
    isDirty_v_F7_Opcje = false;
    isDirty_vButtonOK = false;
    vOK.isDirty_Tak_Nie_P = false;
  }
  /// <summary>
  /// ORs the same 31 flags. After the first true flag, short-circuiting skips the rest. Terminate
  /// and RowLoadData call RowFinalize only when this is true while editing.
  /// </summary>
  private bool IsDirty() {
    bool result = false;
    result = result || VE_M_c_obr.isDirty_Miesiac;
    result = result || VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
    result = result || VE_Rok.isDirty_Rok;
    result = result || isDirty_VE_Zbiorowka;
    result = result || isDirty_VE_Wartosci;
    result = result || VE_ST.isDirty_Tak_Nie_P;
    result = result || VE_WNP.isDirty_Tak_Nie_P;
    result = result || VE_S_Subsyntet_.isDirty_Tak_Nie_P;
    result = result || VE_S_Syntetyka.isDirty_Tak_Nie_P;
    result = result || VE_Nagl_Zaklad.isDirty_Tak_Nie_P;
    result = result || VE_Nagl_Stanowisko.isDirty_Tak_Nie_P;
    result = result || VE_Naglowki.isDirty_Tak_Nie_P;
    result = result || VE_PB_u_m.isDirty_Tak_Nie_P;
    result = result || VE_PB_b_m.isDirty_Tak_Nie_P;
    result = result || VE_PB.isDirty_Tak_Nie_P;
    result = result || VE_PB_1.isDirty_Tak_Nie_P;
    result = result || qMcOD.isDirty_Miesiac;
    result = result || qRokOD.isDirty_Rok;
    result = result || qMcDO.isDirty_Miesiac;
    result = result || qRokDO.isDirty_Rok;
    result = result || qZakOD.isDirty_SY_zakladu_Z;
    result = result || qZakDO.isDirty_SY_zakladu_Z;
    result = result || qStanKoszOD.isDirty_Konto_anal_;
    result = result || qStanKoszDO.isDirty_Konto_anal_;
    result = result || qKRSTOD.isDirty_KRST;
    result = result || qKRSTDO.isDirty_KRST;
    result = result || qRoMajOD.isDirty_SySlownik;
    result = result || qRoMajDO.isDirty_SySlownik;
    result = result || isDirty_v_F7_Opcje;
    result = result || isDirty_vButtonOK;
    result = result || vOK.isDirty_Tak_Nie_P;
    return result;
  }

  
  // create instance with run-time parameters
  public static Online Provide(QuadaLio_ksg_kosztow_amortyz_W_ parentControl) {
    // Returns a new Online for the given parent control on each call; no instance is reused here.
    return new Online(parentControl);
  }
  
  
  // initialize when the task is activated
  private void TaskInitialize()
  {
    // Binding stays off while the fields are filled from the parent and is turned back on at the
    // end of this method.
    executionControl.BindControls = false;

VE_M_c_obr.Miesiac = parent.P_mc.Miesiac;
ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
// The month number and the current name both go to the external program. The next two lines
// overwrite both from its results, so the number itself can change as well as the name.
ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
// Each external program call in this class is followed by ProcessKeys(true).
ProcessKeys(true);
VE_Rok.Rok = parent.P_rok.Rok;
VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
VE_Zbiorowka = parent.P_Zbiorowka;
VE_S_Syntetyka.Tak_Nie_P = parent.P_Sum_sytetet.Tak_Nie_P;
VE_S_Subsyntet_.Tak_Nie_P = parent.P_Sum_subsynt.Tak_Nie_P;
VE_Nagl_Zaklad.Tak_Nie_P = parent.P_Nagl_zakladu.Tak_Nie_P;
VE_Nagl_Stanowisko.Tak_Nie_P = parent.P_Nagl_stanowiska.Tak_Nie_P;
VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;
VE_Wartosci = parent.P_Wart_WszMilaroNMilaro;
// These four parent members are assigned straight to Tak_Nie_P. Most other parent values are read
// through a wrapper member.
VE_PB_u_m.Tak_Nie_P = parent.v_PodBil_u_m;
VE_PB_b_m.Tak_Nie_P = parent.v_PodBil_b_m;
VE_PB.Tak_Nie_P = parent.v_PodBil;
VE_PB_1.Tak_Nie_P = parent.v_PodBil_1;
qMcOD.Miesiac = parent.P_Mc_od.Miesiac;
qRokOD.Rok = parent.P_Rok_od.Rok;
qMcDO.Miesiac = parent.P_Mc_do.Miesiac;
qRokDO.Rok = parent.P_Rok_do.Rok;
qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
qStanKoszOD.Konto_anal_ = parent.P_StanKosz_od.Konto_anal_;
qStanKoszDO.Konto_anal_ = parent.P_StanKosz_do.Konto_anal_;
// The KRST range values on the parent are likewise plain values, not wrappers.
qKRSTOD.KRST = parent.P_KRST_od;
qKRSTDO.KRST = parent.P_KRST_do;
qRoMajOD.SySlownik = parent.P_RoMaj_Od.SySlownik;
qRoMajDO.SySlownik = parent.P_RoMaj_Do.SySlownik;

    executionControl.BindControls = true;
  }
  


  // terminate the task
  public virtual void TaskFinalize() {
    if (!executionControl.IsActive)
      return;
    
// Values go back to the parent only if vOK is true, which EventCustomActivationUser_Action_20
// sets. VE_Naz_m_ca is filled in TaskInitialize but is not written back here.
if (vOK.Tak_Nie_P)
  {
  parent.P_mc.Miesiac = VE_M_c_obr.Miesiac;
  parent.P_rok.Rok = VE_Rok.Rok;
  parent.P_Zbiorowka = VE_Zbiorowka;
  parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
  parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
  parent.P_Sum_sytetet.Tak_Nie_P = VE_S_Syntetyka.Tak_Nie_P;
  parent.P_Sum_subsynt.Tak_Nie_P = VE_S_Subsyntet_.Tak_Nie_P;
  parent.P_Nagl_zakladu.Tak_Nie_P = VE_Nagl_Zaklad.Tak_Nie_P;
  parent.P_Nagl_stanowiska.Tak_Nie_P = VE_Nagl_Stanowisko.Tak_Nie_P;
  parent.P_Nagl_na_stron_.Tak_Nie_P = VE_Naglowki.Tak_Nie_P;
  parent.P_Wart_WszMilaroNMilaro = VE_Wartosci;
  parent.v_PodBil_u_m = VE_PB_u_m.Tak_Nie_P;
  parent.v_PodBil_b_m = VE_PB_b_m.Tak_Nie_P;
  parent.v_PodBil = VE_PB.Tak_Nie_P;
  parent.v_PodBil_1 = VE_PB_1.Tak_Nie_P;
  parent.P_Mc_od.Miesiac = qMcOD.Miesiac;
  parent.P_Rok_od.Rok = qRokOD.Rok;
  parent.P_Mc_do.Miesiac = qMcDO.Miesiac;
  parent.P_Rok_do.Rok = qRokDO.Rok;
  parent.P_zakl_od.SY_zakladu_Z = qZakOD.SY_zakladu_Z;
  parent.P_zakl_do.SY_zakladu_Z = qZakDO.SY_zakladu_Z;
  parent.P_StanKosz_od.Konto_anal_ = qStanKoszOD.Konto_anal_;
  parent.P_StanKosz_do.Konto_anal_ = qStanKoszDO.Konto_anal_;
  parent.P_KRST_od = qKRSTOD.KRST;
  parent.P_KRST_do = qKRSTDO.KRST;
  parent.P_RoMaj_Od.SySlownik = qRoMajOD.SySlownik;
  parent.P_RoMaj_Do.SySlownik = qRoMajDO.SySlownik;
  }
// If Escape was the last key, it is passed on again through Keyboard.KeyPut after the dialog's own
// handling.
if ((Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc)))
  {
  Keyboard.KeyPut(EventDefs.KeyEsc);
  }

    executionControl.IsActive = false;
  }



  // virtual methonds for subform management

  // simple record
  // initialize record editing functionalities (for simple records)
  public virtual void RowInitialize() {
    // Clearing FinalizeRecord lets the next RowFinalize run. RowFinalize sets it, so later calls
    // return early until RowInitialize clears it again.
    recordInitControl.Visible = false;
    executionControl.FinalizeRecord = false;

    ProcessKeys(true);  // RowInitialize
  }

  // simple record
  // finalize current record editing (for simple records)
  public virtual void RowFinalize() {
    // avoid repetition
    if (executionControl.FinalizeRecord)
      return;
    // Set before ProcessKeys, so RowFinalize reached again while keys are processed returns at the
    // guard.
    executionControl.FinalizeRecord = true;

  
ProcessKeys(true);    // RowFinalize
  }



  // functions to execute custom (user) events

public virtual void EventCustomActivationUser_Action_20()
  {
  // Passes the current OK flag to the external program and stores the returned RET_BylOK. That
  // value is what TaskFinalize checks before writing back.
  ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
  ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
  vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
  ProcessKeys(true);
  ProcessKeys(true);
  }

public virtual void EventCustomActivationUser_Action_19()
  {
  // Escape is sent through an external program instead of closing the form here.
  ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
  ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
  ProcessKeys(true);
  ProcessKeys(true);
  }

// Online :: Activation by event 7_70
public virtual bool EventCustomActivationUser_Action_7_70()
  {

    // Same body as EventCustomKeyF7_70, so a change to one has to be copied to the other. When
    // v_Opcja_Aktywna is false, both return false without calling anything.
    if (parent.v_Opcja_Aktywna) {
    ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC>(this);
    // Both inputs come from the parent and both results go back to the parent directly. No local
    // field of this form is touched.
    ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_Opcja);
    parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
    parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
    ProcessKeys(true);
    ProcessKeys(true);
    return true;
    }
    return false;
  }

// Online :: Hot key 'F7', action 70
public virtual bool EventCustomKeyF7_70() {
    if (parent.v_Opcja_Aktywna) {
    // Same sequence as the activation handler above: it provides the program, runs it, and stores
    // its two results in the parent.
    ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC>(this);
    ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_Opcja);
    parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
    parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
    ProcessKeys(true);
    ProcessKeys(true);
    return true;
    }
    return false;
  }



  // run the form as modal dialog
  public virtual void Run() {
    // The flow is routed to PerformGUI, and the flags given here fix how the dialog runs.
    executionControl = new ExecutionControl('M', true, true, true, true);
    executionControl.Flow = new GUIFlowControl(PerformGUI);

    // initialize/finalize methods
    executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
    // Terminate is also reached from OnClosed. Its IsTerminating guard keeps it to a single pass.
    executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
   
    // Registered before the dialog opens. Terminate unregisters them before CloseForm.
    RegisterUpdateHandlers();

    // open Online window
    executionControl.ShowDialog(this);
  }


  // terminate the form
  public virtual void Terminate() {
    // Stops re-entry from OnClosed or from CloseForm's Close call while termination is already
    // under way.
    if (executionControl.IsTerminating)
      return;
    executionControl.IsTerminating = true;

    // finalize current process (if any)
    if (executionControl.IsEditing &&
        IsDirty())
      RowFinalize();

    // finalize main action
    TaskFinalize();

    // terminate started tasks
    if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
      ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
    if (ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC != null)
      ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.Terminate();
    if (ProgP_Zaklady != null)
      ProgP_Zaklady.Terminate();
    if (ProgP_Stanowiska_kosztow != null)
      ProgP_Stanowiska_kosztow.Terminate();
    if (ProgPlusSKRST != null)
      ProgPlusSKRST.Terminate();
    if (ProgP_SRoMaj != null)
      ProgP_SRoMaj.Terminate();
    if (ProgNacisnietoButtonOK != null)
      ProgNacisnietoButtonOK.Terminate();
    if (ProgPlusiNacisnij_klawisz != null)
      ProgPlusiNacisnij_klawisz.Terminate();
    if (ProgPlusWczytaj_Opcje_PROC != null)
      ProgPlusWczytaj_Opcje_PROC.Terminate();

    // Already false when TaskFinalize got past its guard. This also covers a task that was
    // inactive on entry.
    executionControl.IsActive = false;

    // important: before close
    UnregisterUpdateHandlers();
    CloseForm();
  }

  protected override void OnClosed(EventArgs e) {
    // Set first so CloseForm, reached through Terminate, does not call Close on a form that is
    // already closing.
    executionControl.IsOnClosed = true;
    Terminate();
    // Focus goes back to the parent form before the base close handling runs.
    Runtime.FocusParent(this);
    base.OnClosed(e);
  }

  // close form resources
  public virtual void CloseForm() {
    if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
      ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
    if (ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC != null)
      ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.CloseForm();
    if (ProgP_Zaklady != null)
      ProgP_Zaklady.CloseForm();
    if (ProgP_Stanowiska_kosztow != null)
      ProgP_Stanowiska_kosztow.CloseForm();
    if (ProgPlusSKRST != null)
      ProgPlusSKRST.CloseForm();
    if (ProgP_SRoMaj != null)
      ProgP_SRoMaj.CloseForm();
    if (ProgNacisnietoButtonOK != null)
      ProgNacisnietoButtonOK.CloseForm();
    if (ProgPlusiNacisnij_klawisz != null)
      ProgPlusiNacisnij_klawisz.CloseForm();
    if (ProgPlusWczytaj_Opcje_PROC != null)
      ProgPlusWczytaj_Opcje_PROC.CloseForm();

    // Close only when the form is still visible and the call is not coming from OnClosed.
    if (this.Visible && 
      !executionControl.IsOnClosed)
      Close();
  }

  private void Online_Click(object sender, EventArgs e) {
    // A click restores focus to the current control, but only while the task is active.
    if (executionControl.IsActive)
      executionControl.FocusCurrent();
  }


  // not used if there is no subform
  public virtual bool RowLoadData(int RowNumber) {
    // Keys stay disabled for the whole load, and every return path below enables them again.
    executionControl.DisableKeys = true;

    if (executionControl.IsEditing && 
        IsDirty() && 
        executionControl.CurrentDataRow != -1)
      RowFinalize();

    bool loadRow;
    // isRepeated is always true, so any call made after a row is current returns false without
    // loading. For example, a first call with CurrentDataRow -1 and RowNumber 0 loads and sets
    // CurrentDataRow to 0, and a second call then returns false.
    bool isRepeated = true;   // row already preprocessed if true

    if (executionControl.CurrentDataRow != -1) {
      if (isRepeated) {
        executionControl.DisableKeys = false;
        return false;
      }
    }

    executionControl.BindControls = false;

    // preprocess new data
    loadRow = DataInitialize(RowNumber);
    // CurrentDataRow is updated even when DataInitialize declines the row.
    executionControl.CurrentDataRow = RowNumber;

    executionControl.BindControls = true;
    if (loadRow) {
      // Controls are bound before RowInitialize and again after it, so they show both the loaded
      // data and whatever RowInitialize changes. ResetDirty in between keeps the loaded values
      // from counting as edits.
      BindControls();

      // apply changes:
      ResetDirty();
      executionControl.DisableKeys = false;

      // realize field trigers:
      RowInitialize();

      // update form:
      BindControls();

      return true;
    }
    else {
      // apply changes:
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }
  }

  
  // make all data preparations here
  // returns: true if the row should be loaded
  private bool DataInitialize(Int32 RowNumber) {
    // Handlers are removed so setting v_F7_Opcje does not trigger them, then added back. This
    // method always returns true, so the row is always loaded.
    UnregisterUpdateHandlers();


v_F7_Opcje = "F7 Opcje";

    RegisterUpdateHandlers();

    return true;
  }
}

}
