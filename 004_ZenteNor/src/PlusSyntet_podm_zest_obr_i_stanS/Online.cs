/*
 * Runs a modal dialog that edits a local copy of the parent program's report parameters.
 * TaskInitialize copies the parent's P_ values into the VE_ and q fields and looks up the month
 * name. TaskFinalize writes those fields back only when parent.vOK is set, and the OK action is
 * what sets vOK. A single lookup row from tableAMSGrpWNPLink12, filtered by the parent year and
 * the chosen VE_Grupa_WNP, decides v_jest_grupa_WNP. Terminate and OnClosed reach each other
 * through CloseForm, and the IsTerminating and IsOnClosed flags stop that from looping.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using Rectangle = System.Drawing.Rectangle;
using SystemControl = System.Windows.Forms.Control;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanS
{
  public partial class Online : Form
  {
    private void RegisterFields()
    {
      // Builds the FieldStack that exposes every editable member by its display name. The names
      // and members here must match the ones cleared in ResetDirty and checked in IsDirty, or a
      // field will be missed by one of them.
      reflect = new FieldStack(this, false);
      data_VE_M_c_obr.Register(reflect, "VE-M-c obr");
      data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
      data_VE_Rok.Register(reflect, "VE-Rok");
      data_VE_ST.Register(reflect, "VE-ST");
      data_VE_WNP.Register(reflect, "VE-WNP");
      data_VE_Grupa_WNP.Register(reflect, "VE-Grupa WNP");
      // Form-level members are registered with four delegates: a getter, a setter that assigns
      // through the member, a setter that writes the field_ member directly, and a query for the
      // member's dirty flag.
      reflect.Register
      ("v-jest grupa WNP",
       null,
       typeof (bool),
       delegate ()
         {
           return (object) this.v_jest_grupa_WNP;
         },
       delegate (object val)
         {
           this.v_jest_grupa_WNP = (bool) val;
         },
       delegate (object val)
         {
           this.field_v_jest_grupa_WNP = (bool) val;
         },
       delegate ()
         {
           return this.isDirty_v_jest_grupa_WNP;
         } );
      // The table's Rok, SyGrWNP and NaGrWNP columns are registered by the table link itself, not
      // by name here.
      tableAMSGrpWNPLink12.RegisterRok(reflect);
      tableAMSGrpWNPLink12.RegisterSyGrWNP(reflect);
      tableAMSGrpWNPLink12.RegisterNaGrWNP(reflect);
      data_VE_GrpZakl.Register(reflect, "VE GrpZakl");
      data_VE_Szeroki.Register(reflect, "VE-Szeroki");
      data_VE_Naglowki.Register(reflect, "VE-Nagłówki");
      data_VE_Tylko_calk_umorz_.Register(reflect, "VE-Tylko calk.umorz.");
      data_qZakOD.Register(reflect, "qZakOD");
      data_qZakDO.Register(reflect, "qZakDO");
      data_qKRSTOD.Register(reflect, "qKRSTOD");
      data_qKRSTDO.Register(reflect, "qKRSTDO");
      data_qGrMajOD.Register(reflect, "qGrMajOD");
      data_qGrMajDO.Register(reflect, "qGrMajDO");
      data_qRoMajOD.Register(reflect, "qRoMajOD");
      data_qRoMajDO.Register(reflect, "qRoMajDO");
      data_qSGWOD.Register(reflect, "qSGWOD");
      data_qSGWDO.Register(reflect, "qSGWDO");
      data_qRodzDzOD.Register(reflect, "qRodzDzOD");
      data_qRodzDzDO.Register(reflect, "qRodzDzDO");
      data_qTypOD.Register(reflect, "qTypOD");
      data_qTypDO.Register(reflect, "qTypDO");
      data_qDzOD.Register(reflect, "qDzOD");
      data_qDzDO.Register(reflect, "qDzDO");
      reflect.Register
      ("v-F7 Opcje",
       null,
       typeof (string),
       delegate ()
         {
           return this.v_F7_Opcje;
         },
       delegate (object val)
         {
           this.v_F7_Opcje = (string) val;
         },
       delegate (object val)
         {
           this.field_v_F7_Opcje = (string) val;
         },
       delegate ()
         {
           return this.isDirty_v_F7_Opcje;
         } );
      reflect.Register
      ("vButtonOK",
       null,
       typeof (string),
       delegate ()
         {
           return this.vButtonOK;
         },
       delegate (object val)
         {
           this.vButtonOK = (string) val;
         },
       delegate (object val)
         {
           this.field_vButtonOK = (string) val;
         },
       delegate ()
         {
           return this.isDirty_vButtonOK;
         } );
    } 

    /// <summary>
    /// Clears every dirty flag that IsDirty reads, including the table link's own flags.
    /// RowLoadData calls it right after loading, so values set during the load do not count as user
    /// edits.
    /// </summary>
    private void ResetDirty()
    {
      VE_M_c_obr.isDirty_Miesiac = false;
      VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
      VE_Rok.isDirty_Rok = false;
      VE_ST.isDirty_Tak_Nie_P = false;
      VE_WNP.isDirty_Tak_Nie_P = false;
      VE_Grupa_WNP.isDirty_SySlownik = false;
      isDirty_v_jest_grupa_WNP = false;
      VE_GrpZakl.isDirty_GrZakl = false;
      VE_Szeroki.isDirty_Tak_Nie_P = false;
      VE_Naglowki.isDirty_Tak_Nie_P = false;
      VE_Tylko_calk_umorz_.isDirty_Tak_Nie_P = false;
      qZakOD.isDirty_SY_zakladu_Z = false;
      qZakDO.isDirty_SY_zakladu_Z = false;
      qKRSTOD.isDirty_KRST = false;
      qKRSTDO.isDirty_KRST = false;
      qGrMajOD.isDirty_SySlownik = false;
      qGrMajDO.isDirty_SySlownik = false;
      qRoMajOD.isDirty_SySlownik = false;
      qRoMajDO.isDirty_SySlownik = false;
      qSGWOD.isDirty_SySlownik = false;
      qSGWDO.isDirty_SySlownik = false;
      qRodzDzOD.isDirty_SySlownik = false;
      qRodzDzDO.isDirty_SySlownik = false;
      qTypOD.isDirty_SySlownik = false;
      qTypDO.isDirty_SySlownik = false;
      qDzOD.isDirty_Data = false;
      qDzDO.isDirty_Data = false;
      isDirty_v_F7_Opcje = false;
      isDirty_vButtonOK = false;
      tableAMSGrpWNPLink12.ResetDirty();
    } 

    /// <summary>
    /// ORs together every dirty flag, so one changed field is enough to return true.
    /// Short-circuiting stops evaluation at the first true flag. Terminate and RowLoadData use the
    /// result to decide whether RowFinalize must run before the row is left.
    /// </summary>
    private bool IsDirty()
    {
      bool ret = false;
      ret = ret || VE_M_c_obr.isDirty_Miesiac;
      ret = ret || VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
      ret = ret || VE_Rok.isDirty_Rok;
      ret = ret || VE_ST.isDirty_Tak_Nie_P;
      ret = ret || VE_WNP.isDirty_Tak_Nie_P;
      ret = ret || VE_Grupa_WNP.isDirty_SySlownik;
      ret = ret || isDirty_v_jest_grupa_WNP;
      ret = ret || VE_GrpZakl.isDirty_GrZakl;
      ret = ret || VE_Szeroki.isDirty_Tak_Nie_P;
      ret = ret || VE_Naglowki.isDirty_Tak_Nie_P;
      ret = ret || VE_Tylko_calk_umorz_.isDirty_Tak_Nie_P;
      ret = ret || qZakOD.isDirty_SY_zakladu_Z;
      ret = ret || qZakDO.isDirty_SY_zakladu_Z;
      ret = ret || qKRSTOD.isDirty_KRST;
      ret = ret || qKRSTDO.isDirty_KRST;
      ret = ret || qGrMajOD.isDirty_SySlownik;
      ret = ret || qGrMajDO.isDirty_SySlownik;
      ret = ret || qRoMajOD.isDirty_SySlownik;
      ret = ret || qRoMajDO.isDirty_SySlownik;
      ret = ret || qSGWOD.isDirty_SySlownik;
      ret = ret || qSGWDO.isDirty_SySlownik;
      ret = ret || qRodzDzOD.isDirty_SySlownik;
      ret = ret || qRodzDzDO.isDirty_SySlownik;
      ret = ret || qTypOD.isDirty_SySlownik;
      ret = ret || qTypDO.isDirty_SySlownik;
      ret = ret || qDzOD.isDirty_Data;
      ret = ret || qDzDO.isDirty_Data;
      ret = ret || isDirty_v_F7_Opcje;
      ret = ret || isDirty_vButtonOK;
      ret = ret || tableAMSGrpWNPLink12.IsDirty();
      return ret;
    } 

    /// <summary>
    /// Factory that ties a new dialog to the calling program. The parent instance supplies every
    /// parameter that is read and written back.
    /// </summary>
    public static Online Provide(PlusSyntet_podm_zest_obr_i_stanS parentControl)
    {
      return new Online(parentControl);
    }

    private void TaskInitialize()
    {
      // Control binding is off while the parameters are copied in, and it is turned on again at
      // the end of this method.
      executionControl.BindControls = false;
      VE_M_c_obr.Miesiac = parent.P_mc.Miesiac;
      // The month helper takes the month number and the current name. Its normalised number and
      // the name it returns then replace the local values.
      ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
      ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
      VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
      VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
      ProcessKeys(true);
      VE_Rok.Rok = parent.P_rok.Rok;
      VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
      VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
      VE_Grupa_WNP.SySlownik = parent.P_GrWNP.SySlownik;
      VE_GrpZakl.GrZakl = parent.P_GrpZakl.GrZakl;
      VE_Szeroki.Tak_Nie_P = parent.P_Szeroki.Tak_Nie_P;
      VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;
      VE_Tylko_calk_umorz_.Tak_Nie_P = parent.P_Tylko_calk_umorz_.Tak_Nie_P;
      qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
      qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
      // The KRST bounds are assigned whole from the parent, not through a sub-field like the
      // others. TaskFinalize copies them back the same way.
      qKRSTOD.KRST = parent.P_KRST_od;
      qKRSTDO.KRST = parent.P_KRST_do;
      qGrMajOD.SySlownik = parent.P_GrMaj_od.SySlownik;
      qGrMajDO.SySlownik = parent.P_GrMaj_do.SySlownik;
      qRoMajOD.SySlownik = parent.P_RoMaj_od.SySlownik;
      qRoMajDO.SySlownik = parent.P_RoMaj_do.SySlownik;
      qSGWOD.SySlownik = parent.P_SSGW_od.SySlownik;
      qSGWDO.SySlownik = parent.P_SSGW_do.SySlownik;
      qRodzDzOD.SySlownik = parent.P_RodzDz_od.SySlownik;
      qRodzDzDO.SySlownik = parent.P_RodzDz_do.SySlownik;
      qTypOD.SySlownik = parent.P_Typ_od.SySlownik;
      qTypDO.SySlownik = parent.P_Typ_do.SySlownik;
      qDzOD.Data = parent.P_DzEkspl_od.Data;
      qDzDO.Data = parent.P_DzEkspl_do.Data;
      (executionControl).BindControls = true;
    } 

    /// <summary>
    /// The IsActive guard makes a second call a no-op, because the last step clears IsActive.
    /// Terminate always calls this method, so without the guard the write-back would run twice.
    /// </summary>
    public virtual void TaskFinalize()
    {
      if (!executionControl.IsActive)
      {
        return;
      } 
      // Parameters go back to the parent only when parent.vOK is true. That flag is set by the OK
      // action in EventCustomActivationUser_Action_20; otherwise the parent keeps its original
      // values.
      if (parent.vOK.Tak_Nie_P)
      {
        parent.P_mc.Miesiac = VE_M_c_obr.Miesiac;
        parent.P_rok.Rok = VE_Rok.Rok;
        parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
        parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
        parent.P_GrWNP.SySlownik = VE_Grupa_WNP.SySlownik;
        parent.P_GrpZakl.GrZakl = VE_GrpZakl.GrZakl;
        parent.P_Szeroki.Tak_Nie_P = VE_Szeroki.Tak_Nie_P;
        parent.P_Nagl_na_stron_.Tak_Nie_P = VE_Naglowki.Tak_Nie_P;
        parent.P_Tylko_calk_umorz_.Tak_Nie_P = VE_Tylko_calk_umorz_.Tak_Nie_P;
        parent.P_zakl_od.SY_zakladu_Z = qZakOD.SY_zakladu_Z;
        parent.P_zakl_do.SY_zakladu_Z = qZakDO.SY_zakladu_Z;
        parent.P_KRST_od = qKRSTOD.KRST;
        parent.P_KRST_do = qKRSTDO.KRST;
        parent.P_GrMaj_od.SySlownik = qGrMajOD.SySlownik;
        parent.P_GrMaj_do.SySlownik = qGrMajDO.SySlownik;
        parent.P_RoMaj_od.SySlownik = qRoMajOD.SySlownik;
        parent.P_RoMaj_do.SySlownik = qRoMajDO.SySlownik;
        parent.P_SSGW_od.SySlownik = qSGWOD.SySlownik;
        parent.P_SSGW_do.SySlownik = qSGWDO.SySlownik;
        parent.P_RodzDz_od.SySlownik = qRodzDzOD.SySlownik;
        parent.P_RodzDz_do.SySlownik = qRodzDzDO.SySlownik;
        parent.P_Typ_od.SySlownik = qTypOD.SySlownik;
        parent.P_Typ_do.SySlownik = qTypDO.SySlownik;
        parent.P_DzEkspl_od.Data = qDzOD.Data;
        parent.P_DzEkspl_do.Data = qDzDO.Data;
      } 
      // If Esc was the last key, it is put back with Keyboard.KeyPut so that it is seen again as
      // input after this dialog ends.
      if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
      {
        Keyboard.KeyPut(EventDefs.KeyEsc);
      } 
      executionControl.IsActive = false;
    } 

    /// <summary>
    /// Clearing FinalizeRecord re-arms RowFinalize for the row that has just been loaded.
    /// </summary>
    public virtual void RowInitialize()
    {
      recordInitControl.Visible = false;
      executionControl.FinalizeRecord = false;
      ProcessKeys(true);
    } 

    /// <summary>
    /// The FinalizeRecord flag makes this run at most once per loaded row, even though Terminate
    /// and RowLoadData can both call it. Both update and create modes write the lookup table row
    /// through Update.
    /// </summary>
    public virtual void RowFinalize()
    {
      if (executionControl.FinalizeRecord)
      {
        return;
      } 
      executionControl.FinalizeRecord = true;
      ProcessKeys(true);
      if (executionControl.IsUpdateMode)
      {
        tableAMSGrpWNPLink12.Update();
      } 
      if (executionControl.IsCreateMode)
      {
        tableAMSGrpWNPLink12.Update();
      } 
    } 

    /// <summary>
    /// OK action: passes the current parent.vOK to the helper and stores its RET_BylOK result back
    /// into parent.vOK. TaskFinalize later reads that value to decide whether the edited parameters
    /// are copied back.
    /// </summary>
    public virtual void EventCustomActivationUser_Action_20()
    {
      ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
      ProgNacisnietoButtonOK.Run(parent.vOK.Tak_Nie_P);
      parent.vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
      ProcessKeys(true);
      ProcessKeys(true);
    } 

    /// <summary>
    /// Hands the Esc key to the key helper, which is how this action leads toward closing the
    /// dialog.
    /// </summary>
    public virtual void EventCustomActivationUser_Action_19()
    {
      ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
      ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
      ProcessKeys(true);
      ProcessKeys(true);
    } 

    private void InitDatabase()
    {
      tableAMSGrpWNPLink12.SetFields("Rok,SyGrWNP,NaGrWNP");
      tableAMSGrpWNPLink12.CreateTable();
      tableAMSGrpWNPLink12.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
      tableAMSGrpWNPLink12.SetOrder(tableAMSGrpWNPLink12.GetKey(1, true));
      DataSource12tableAMSGrpWNP = tableAMSGrpWNPLink12.GetSource();
    } 

    /// <summary>
    /// Sets up the execution control with its flow, form init and terminate callbacks, then shows
    /// the form modally. The call returns only once the dialog has closed.
    /// </summary>
    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      executionControl.Flow = PerformGUI;
      executionControl.FormInitMethod = InitializeForm;
      executionControl.TerminateMethod = Terminate;
      RegisterUpdateHandlers();
      executionControl.ShowDialog(this);
    } 

    /// <summary>
    /// The IsTerminating flag stops re-entry. CloseForm calls Close, which raises OnClosed, which
    /// calls this method again. The order of steps matters: a pending dirty row is finalized first,
    /// then the parameters are written back, and only then are the helper programs ended and the
    /// form closed.
    /// </summary>
    public virtual void Terminate()
    {
      if (executionControl.IsTerminating)
      {
        return;
      } 
      executionControl.IsTerminating = true;
      if (executionControl.IsEditing && IsDirty())
      {
        RowFinalize();
      } 
      TaskFinalize();
      if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
      {
        ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
      } 
      if (ProgPlusSGrupWNP != null)
      {
        ProgPlusSGrupWNP.Terminate();
      } 
      if (ProgP_Zaklady != null)
      {
        ProgP_Zaklady.Terminate();
      } 
      if (ProgPlusSKRST != null)
      {
        ProgPlusSKRST.Terminate();
      } 
      if (ProgP_SGrup != null)
      {
        ProgP_SGrup.Terminate();
      } 
      if (ProgP_SRoMaj != null)
      {
        ProgP_SRoMaj.Terminate();
      } 
      if (ProgP_SSGW != null)
      {
        ProgP_SSGW.Terminate();
      } 
      if (ProgP_Rodzaje_dzialalnosci != null)
      {
        ProgP_Rodzaje_dzialalnosci.Terminate();
      } 
      if (ProgP_STyp != null)
      {
        ProgP_STyp.Terminate();
      } 
      if (ProgNacisnietoButtonOK != null)
      {
        ProgNacisnietoButtonOK.Terminate();
      } 
      if (ProgPlusiNacisnij_klawisz != null)
      {
        ProgPlusiNacisnij_klawisz.Terminate();
      } 
      executionControl.IsActive = false;
      UnregisterUpdateHandlers();
      CloseForm();
      // The data source is dropped after the form closes. A later Run would need InitDatabase to
      // build it again before rows can be loaded.
      DataSource12tableAMSGrpWNP = null;
      tableAMSGrpWNPLink12.ResetIdentity();
    } 

    protected override void OnClosed(EventArgs e)
    {
      // IsOnClosed tells CloseForm not to call Close again while the form is already closing.
      executionControl.IsOnClosed = true;
      Terminate();
      Runtime.FocusParent(this);
      base.OnClosed(e);
    } 

    /// <summary>
    /// Closes the form of each helper program that has been created, then this form. Close is
    /// skipped when the form is hidden or already inside OnClosed.
    /// </summary>
    public virtual void CloseForm()
    {
      if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
      {
        ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
      } 
      if (ProgPlusSGrupWNP != null)
      {
        ProgPlusSGrupWNP.CloseForm();
      } 
      if (ProgP_Zaklady != null)
      {
        ProgP_Zaklady.CloseForm();
      } 
      if (ProgPlusSKRST != null)
      {
        ProgPlusSKRST.CloseForm();
      } 
      if (ProgP_SGrup != null)
      {
        ProgP_SGrup.CloseForm();
      } 
      if (ProgP_SRoMaj != null)
      {
        ProgP_SRoMaj.CloseForm();
      } 
      if (ProgP_SSGW != null)
      {
        ProgP_SSGW.CloseForm();
      } 
      if (ProgP_Rodzaje_dzialalnosci != null)
      {
        ProgP_Rodzaje_dzialalnosci.CloseForm();
      } 
      if (ProgP_STyp != null)
      {
        ProgP_STyp.CloseForm();
      } 
      if (ProgNacisnietoButtonOK != null)
      {
        ProgNacisnietoButtonOK.CloseForm();
      } 
      if (ProgPlusiNacisnij_klawisz != null)
      {
        ProgPlusiNacisnij_klawisz.CloseForm();
      } 
      if (Visible && !executionControl.IsOnClosed)
      {
        Close();
      } 
    } 

    /// <summary>
    /// Clicking the form background puts focus back on the current control, but only while the task
    /// is active.
    /// </summary>
    private void Online_Click(object sender, EventArgs e)
    {
      if (executionControl.IsActive)
      {
        executionControl.FocusCurrent();
      } 
    } 

    /// <summary>
    /// Keys are disabled for the whole load and re-enabled on every return path. Because repeatLoad
    /// is always true, any call made after CurrentDataRow has left -1 returns false without
    /// reloading. In practice the single record is loaded only once.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
      {
        RowFinalize();
      } 
      bool ret;
      bool repeatLoad = true;
      if (executionControl.CurrentDataRow != -1)
      {
        if (repeatLoad)
        {
          executionControl.DisableKeys = false;
          return false;
        } 
      } 
      (executionControl).BindControls = false;
      // Binding is off while the data is read and CurrentDataRow is set, so controls are not
      // refreshed with values that are only partly loaded.
      ret = DataInitialize(RowNumber);
      (executionControl).CurrentDataRow = RowNumber;
      (executionControl).BindControls = true;
      if (ret)
      {
        // Controls are bound both before and after RowInitialize, so the second binding also shows
        // whatever RowInitialize changed.
        BindControls();
        ResetDirty();
        executionControl.DisableKeys = false;
        RowInitialize();
        BindControls();
        return true;
      } 
      else
      {
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      } 
    } 

    private bool DataInitialize(int RowNumber)
    {
      // Update handlers are detached for the whole load, so the assignments below do not fire
      // them. They are attached again just before the method returns.
      UnregisterUpdateHandlers();
      tableAMSGrpWNPLink12.ResetIdentity();
      if (DataSource12tableAMSGrpWNP != null)
      {
        // The year comes from parent.v0_rok, not from the edited VE_Rok, while the group comes
        // from the edited VE_Grupa_WNP. Each Min value fills the matching @…Min parameter in the
        // filter set by InitDatabase.
        DataSource12tableAMSGrpWNP.AddQuery("RokMin",
         tableAMSGrpWNPLink12.PrepareRok((decimal) parent.v0_rok.Rok));
        DataSource12tableAMSGrpWNP.AddQuery("RokMax",
         tableAMSGrpWNPLink12.PrepareRok((decimal) parent.v0_rok.Rok));
        DataSource12tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink12.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
        DataSource12tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink12.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
        DataSource12tableAMSGrpWNP.ReinitSource();
      } 
      if (DataSource12tableAMSGrpWNP != null)
      {
        // Only the first row returned is used. Finding it sets v_jest_grupa_WNP to true and fills
        // the table fields from the stored record.
        if (DataSource12tableAMSGrpWNP.HasRow(0))
        {
          var currentRow = DataSource12tableAMSGrpWNP.ReadRow(0);
          tableAMSGrpWNPLink12.ReadIdentity(currentRow);
          tableAMSGrpWNPLink12.ReadRok(currentRow);
          tableAMSGrpWNPLink12.ReadSyGrWNP(currentRow);
          tableAMSGrpWNPLink12.ReadNaGrWNP(currentRow);
          v_jest_grupa_WNP = true;
        } 
        else
        {
          // When no row matches, the table fields are cleared to 0 and empty strings, and the flag
          // records that no group row exists.
          tableAMSGrpWNPLink12.ResetIdentity();
          tableAMSGrpWNPLink12.Rok = (long) 0;
          tableAMSGrpWNPLink12.SyGrWNP = "";
          tableAMSGrpWNPLink12.NaGrWNP = "";
          v_jest_grupa_WNP = false;
        } 
      } 
      v_F7_Opcje = "F7 Opcje";
      RegisterUpdateHandlers();
      // The result is always true, so RowLoadData always goes on to bind and initialize the row
      // once it reaches this call.
      return true;
    } 
  } 
} 
