/*
 * Runs a parameter dialog for its parent program. TaskInitialize copies the parent's month, year,
 * flag and range values into local working fields, and TaskFinalize writes them back only when the
 * parent's vOK flag is set. Run wires an ExecutionControl to PerformGUI, InitializeForm and
 * Terminate and then shows the form. RowLoadData and DataInitialize read one row of the linked WNP
 * group table, filtered by the parent's v0_rok year and the chosen group, and set v_jest_grupa_WNP
 * to whether that row exists. RegisterFields, ResetDirty and IsDirty cover the same working
 * values, and IsDirty decides whether pending edits are saved through RowFinalize.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using Convert = System.Convert;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanW
{
  public partial class Online : Form
  {
    #region Working variable registration.
    /// <summary>
    /// Builds the FieldStack reflect and adds each working value under its display name. The data_
    /// wrappers and the table link register themselves. Plain fields such as v-jest grupa WNP pass
    /// delegates that read the value, write it, set the field_ backing value, and read the dirty
    /// flag.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      data_VE_M_c_obr.Register(reflect, "VE-M-c obr");
      data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
      data_VE_Rok.Register(reflect, "VE-Rok");
      data_VE_ST.Register(reflect, "VE-ST");
      data_VE_WNP.Register(reflect, "VE-WNP");
      data_VE_Grupa_WNP.Register(reflect, "VE-Grupa WNP");
      reflect.Register("v-jest grupa WNP",
        null,
        typeof(bool),
        delegate { return v_jest_grupa_WNP; },
        delegate(object val) { v_jest_grupa_WNP = (bool) val; },
        delegate(object val) { field_v_jest_grupa_WNP = (bool) val; },
        delegate { return isDirty_v_jest_grupa_WNP; }
        );
      // The link's Rok, SyGrWNP and NaGrWNP columns join the same stack; they match the field list
      // that InitDatabase passes to SetFields.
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
      data_qRodzMajOD.Register(reflect, "qRodzMajOD");
      data_qRodzMajDO.Register(reflect, "qRodzMajDO");
      data_qSGWOD.Register(reflect, "qSGWOD");
      data_qSGWDO.Register(reflect, "qSGWDO");
      data_qRodzDzOD.Register(reflect, "qRodzDzOD");
      data_qRodzDzDO.Register(reflect, "qRodzDzDO");
      data_qTypOD.Register(reflect, "qTypOD");
      data_qTypDO.Register(reflect, "qTypDO");
      data_qDzOD.Register(reflect, "qDzOD");
      data_qDzDO.Register(reflect, "qDzDO");
      reflect.Register("v-F7 Opcje",
        null,
        typeof(string),
        delegate { return v_F7_Opcje; },
        delegate(object val) { v_F7_Opcje = (string) val; },
        delegate(object val) { field_v_F7_Opcje = (string) val; },
        delegate { return isDirty_v_F7_Opcje; }
        );
      reflect.Register("vButtonOK",
        null,
        typeof(string),
        delegate { return vButtonOK; },
        delegate(object val) { vButtonOK = (string) val; },
        delegate(object val) { field_vButtonOK = (string) val; },
        delegate { return isDirty_vButtonOK; }
        );
    }
    #endregion

    #region Dirty Reset
    /// <summary>
    /// Clears the dirty flag of every working value and of the table link. RowLoadData calls this
    /// after DataInitialize, so values just loaded do not count as edits.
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
      qRodzMajOD.isDirty_SySlownik = false;
      qRodzMajDO.isDirty_SySlownik = false;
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
    #endregion

    #region IsDirty
    /// <summary>
    /// ORs together exactly the flags that ResetDirty clears, plus the table link's own IsDirty.
    /// Terminate and RowLoadData use the result to decide whether RowFinalize must run. A value
    /// added to one of these lists and not the other is either never reported as changed or never
    /// cleared.
    /// </summary>
    private bool IsDirty()
    {
      bool tmp = false;
      tmp = tmp || VE_M_c_obr.isDirty_Miesiac;
      tmp = tmp || VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
      tmp = tmp || VE_Rok.isDirty_Rok;
      tmp = tmp || VE_ST.isDirty_Tak_Nie_P;
      tmp = tmp || VE_WNP.isDirty_Tak_Nie_P;
      tmp = tmp || VE_Grupa_WNP.isDirty_SySlownik;
      tmp = tmp || isDirty_v_jest_grupa_WNP;
      tmp = tmp || VE_GrpZakl.isDirty_GrZakl;
      tmp = tmp || VE_Szeroki.isDirty_Tak_Nie_P;
      tmp = tmp || VE_Naglowki.isDirty_Tak_Nie_P;
      tmp = tmp || VE_Tylko_calk_umorz_.isDirty_Tak_Nie_P;
      tmp = tmp || qZakOD.isDirty_SY_zakladu_Z;
      tmp = tmp || qZakDO.isDirty_SY_zakladu_Z;
      tmp = tmp || qKRSTOD.isDirty_KRST;
      tmp = tmp || qKRSTDO.isDirty_KRST;
      tmp = tmp || qGrMajOD.isDirty_SySlownik;
      tmp = tmp || qGrMajDO.isDirty_SySlownik;
      tmp = tmp || qRodzMajOD.isDirty_SySlownik;
      tmp = tmp || qRodzMajDO.isDirty_SySlownik;
      tmp = tmp || qSGWOD.isDirty_SySlownik;
      tmp = tmp || qSGWDO.isDirty_SySlownik;
      tmp = tmp || qRodzDzOD.isDirty_SySlownik;
      tmp = tmp || qRodzDzDO.isDirty_SySlownik;
      tmp = tmp || qTypOD.isDirty_SySlownik;
      tmp = tmp || qTypDO.isDirty_SySlownik;
      tmp = tmp || qDzOD.isDirty_Data;
      tmp = tmp || qDzDO.isDirty_Data;
      tmp = tmp || isDirty_v_F7_Opcje;
      tmp = tmp || isDirty_vButtonOK;
      tmp = tmp || tableAMSGrpWNPLink12.IsDirty();
      return tmp;
    }
    #endregion

    /// <summary>
    /// Only constructs the form around the parent program; Run must still be called to show it.
    /// </summary>
    public static Online Provide(PlusSyntet_podm_zest_obr_i_stanW parentControl)
    {
      Online retVal = new Online(parentControl);
      return retVal;
    }

    #region Task body
    private void TaskInitialize()
    {
      // Bindings are off while the parent's values are copied in and are turned on again at the
      // end of the method.
      executionControl.BindControls = false;
      VE_M_c_obr.Miesiac = parent.P_mc.Miesiac;
      ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
      // The parent's month number goes to the helper together with the name field and true. Both
      // the month and its name are then taken from the helper's results, so the month shown is the
      // number the helper returns and may differ from the parent's.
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
      // Unlike the other ranges, the KRST bounds are taken from the parent as whole objects, not
      // through a member property.
      qKRSTOD.KRST = parent.P_KRST_od;
      qKRSTDO.KRST = parent.P_KRST_do;
      qGrMajOD.SySlownik = parent.P_GrMaj_od.SySlownik;
      qGrMajDO.SySlownik = parent.P_GrMaj_do.SySlownik;
      qRodzMajOD.SySlownik = parent.P_RoMaj_od.SySlownik;
      qRodzMajDO.SySlownik = parent.P_RoMaj_do.SySlownik;
      qSGWOD.SySlownik = parent.P_SSGW_od.SySlownik;
      qSGWDO.SySlownik = parent.P_SSGW_do.SySlownik;
      qRodzDzOD.SySlownik = parent.P_RodzDz_od.SySlownik;
      qRodzDzDO.SySlownik = parent.P_RodzDz_do.SySlownik;
      qTypOD.SySlownik = parent.P_Typ_od.SySlownik;
      qTypDO.SySlownik = parent.P_Typ_do.SySlownik;
      qDzOD.Data = parent.P_DzEkspl_od.Data;
      qDzDO.Data = parent.P_DzEkspl_do.Data;
      executionControl.BindControls = true;
    }

    /// <summary>
    /// Does its work at most once per activation, because it returns when IsActive is false and
    /// clears IsActive at the end. Working values go back to the parent only when parent.vOK is
    /// true, which EventCustomActivationUser_Action_20 sets from the OK helper; otherwise the
    /// parent keeps its earlier values.
    /// </summary>
    public virtual void TaskFinalize()
    {
      if (!executionControl.IsActive)
      {
        return;
      }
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
        // The KRST bounds go back as whole objects, mirroring how TaskInitialize took them.
        parent.P_KRST_od = qKRSTOD.KRST;
        parent.P_KRST_do = qKRSTDO.KRST;
        parent.P_GrMaj_od.SySlownik = qGrMajOD.SySlownik;
        parent.P_GrMaj_do.SySlownik = qGrMajDO.SySlownik;
        parent.P_RoMaj_od.SySlownik = qRodzMajOD.SySlownik;
        parent.P_RoMaj_do.SySlownik = qRodzMajDO.SySlownik;
        parent.P_SSGW_od.SySlownik = qSGWOD.SySlownik;
        parent.P_SSGW_do.SySlownik = qSGWDO.SySlownik;
        parent.P_RodzDz_od.SySlownik = qRodzDzOD.SySlownik;
        parent.P_RodzDz_do.SySlownik = qRodzDzDO.SySlownik;
        parent.P_Typ_od.SySlownik = qTypOD.SySlownik;
        parent.P_Typ_do.SySlownik = qTypDO.SySlownik;
        parent.P_DzEkspl_od.Data = qDzOD.Data;
        parent.P_DzEkspl_do.Data = qDzDO.Data;
      }
      // If the dialog was left with Esc, that key is put back into the keyboard queue so it is
      // seen again after this dialog.
      if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
      {
        Keyboard.KeyPut(EventDefs.KeyEsc);
      }
      executionControl.IsActive = false;
    }
    #endregion

    #region Program Records body
    /// <summary>
    /// Hides recordInitControl and clears FinalizeRecord, so the next RowFinalize call does its
    /// work again.
    /// </summary>
    public virtual void RowInitialize()
    {
      recordInitControl.Visible = false;
      executionControl.FinalizeRecord = false;
      ProcessKeys(true);
    }

    /// <summary>
    /// FinalizeRecord makes a record finalize once until RowInitialize clears the flag. The table
    /// link's Update runs in update mode and in create mode; in any other mode nothing is written.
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
    #endregion

    #region Event handling from XSL.
    /// <summary>
    /// OK action. The helper receives the parent's current vOK, and its RET_BylOK result is stored
    /// back in vOK, which TaskFinalize checks before copying values to the parent.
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
    /// Second action. It runs the key helper with the Esc key code and leaves vOK unchanged, so
    /// values reach the parent only if OK was confirmed.
    /// </summary>
    public virtual void EventCustomActivationUser_Action_19()
    {
      ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
      ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
      ProcessKeys(true);
      ProcessKeys(true);
    }
    #endregion

    #region Database initialization.
    void InitDatabase()
    {
      tableAMSGrpWNPLink12.SetFields("Rok,SyGrWNP,NaGrWNP");
      tableAMSGrpWNPLink12.CreateTable();
      tableAMSGrpWNPLink12.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
      tableAMSGrpWNPLink12.SetOrder(tableAMSGrpWNPLink12.GetKey(1, true));
      DataSource12tableAMSGrpWNP = tableAMSGrpWNPLink12.GetSource();
    }
    #endregion

    #region Control initialization.
    /// <summary>
    /// Creates a new ExecutionControl on each run and hooks PerformGUI, InitializeForm and
    /// Terminate into it. Update handlers are registered before the form is shown through the
    /// control's ShowDialog.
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
    #endregion

    #region Unitialization.
    /// <summary>
    /// IsTerminating makes any repeated call return at once, including the call from OnClosed that
    /// follows CloseForm's Close. Unsaved edits are finalized first. TaskFinalize then copies
    /// values to the parent, and each helper that exists is terminated before the form and its data
    /// source are released.
    /// </summary>
    public virtual void Terminate()
    {
      if (executionControl.IsTerminating)
      {
        return;
      }
      executionControl.IsTerminating = true;
      // RowFinalize runs only while editing and when at least one dirty flag is set; otherwise
      // nothing is written to the table.
      if (executionControl.IsEditing && IsDirty())
      {
        RowFinalize();
      }
      TaskFinalize();
      // A helper field stays null until its program is provided, so each one is checked before it
      // is terminated.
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
      // IsActive is cleared here as well, which also covers the case where TaskFinalize returned
      // early.
      executionControl.IsActive = false;
      UnregisterUpdateHandlers();
      CloseForm();
      // After this the data source is null, so a later DataInitialize call skips both the query
      // and the row read.
      DataSource12tableAMSGrpWNP = null;
      tableAMSGrpWNPLink12.ResetIdentity();
    }

    /// <summary>
    /// IsOnClosed is set before Terminate so CloseForm does not call Close on a form that is
    /// already closing. Focus then returns to the parent.
    /// </summary>
    protected override void OnClosed(EventArgs e)
    {
      executionControl.IsOnClosed = true;
      Terminate();
      Runtime.FocusParent(this);
      base.OnClosed(e);
    }

    /// <summary>
    /// Closes the forms of all helper programs that exist. This form is closed only if it is still
    /// visible and not already inside OnClosed.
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
      if (Visible && ! executionControl.IsOnClosed)
      {
        Close();
      }
    }
    #endregion

    #region Focus.
    /// <summary>
    /// While the task is active, a click on the form moves focus back to the current control.
    /// </summary>
    void Online_Click(object sender, EventArgs e)
    {
      if (executionControl.IsActive)
      {
        executionControl.FocusCurrent();
      }
    }
    #endregion

    #region Row navigation
    /// <summary>
    /// Loads data only while CurrentDataRow is -1. In that case it runs DataInitialize, stores
    /// RowNumber as the current row and initializes the record. Once a row is current, any later
    /// call finalizes unsaved edits and then returns false without reloading. Keys are disabled on
    /// entry and enabled again on every return path.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;

      /* moze byc czytane baza - należy sprawdzic czy cos zapisano */
      if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
      {
        /* trzeba zapisac jesli sa zmiany na bazie */
        RowFinalize();
      }

      bool retVal;

      if (executionControl.CurrentDataRow != -1)
      {
        if (true)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }

      executionControl.BindControls = false;
      retVal = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      executionControl.BindControls = true;

      // On success the dirty flags are cleared before RowInitialize, so loaded values do not count
      // as edits. Controls are bound both before and after RowInitialize.
      if (retVal)
      {
        BindControls();

        ResetDirty();

        executionControl.DisableKeys = false;

        RowInitialize();
        BindControls();
        return true;
      }
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }

    /// <summary>
    /// Update handlers are off while the row is read and on again at the end. The filter uses the
    /// parent's v0_rok year, not VE_Rok, together with the chosen WNP group. Min and Max get the
    /// same prepared value, so the query selects one year and one group.
    /// </summary>
    bool DataInitialize(int RowNumber)
    {
      UnregisterUpdateHandlers();
      tableAMSGrpWNPLink12.ResetIdentity();
      if (DataSource12tableAMSGrpWNP != null)
      {
        DataSource12tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink12.PrepareRok(parent.v0_rok.Rok));
        DataSource12tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink12.PrepareRok(parent.v0_rok.Rok));
        DataSource12tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink12.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
        DataSource12tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink12.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
        DataSource12tableAMSGrpWNP.ReinitSource();
      }
      if (DataSource12tableAMSGrpWNP != null)
      {
        #region Execution of subordinate queries.
        // Only row 0 is read, and any further matching rows are ignored. With a row present, its
        // identity and three columns are loaded and v_jest_grupa_WNP becomes true.
        if (DataSource12tableAMSGrpWNP.HasRow(0))
        {
          DataRowView tmp0 = DataSource12tableAMSGrpWNP.ReadRow(0);
          tableAMSGrpWNPLink12.ReadIdentity(tmp0);
          tableAMSGrpWNPLink12.ReadRok(tmp0);
          tableAMSGrpWNPLink12.ReadSyGrWNP(tmp0);
          tableAMSGrpWNPLink12.ReadNaGrWNP(tmp0);
          v_jest_grupa_WNP = true;
        }
        else
        {
          // With no matching row the link is reset to Rok 0 and empty strings, and
          // v_jest_grupa_WNP becomes false.
          tableAMSGrpWNPLink12.ResetIdentity();
          tableAMSGrpWNPLink12.Rok = 0;
          tableAMSGrpWNPLink12.SyGrWNP = "";
          tableAMSGrpWNPLink12.NaGrWNP = "";
          v_jest_grupa_WNP = false;
        }
        #endregion
      }
      // The options label is set again on every load.
      v_F7_Opcje = "F7 Opcje";
      RegisterUpdateHandlers();
      return true;
    }
    #endregion
  }
}
