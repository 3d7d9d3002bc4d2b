/*
 * Runs a modal dialog that edits a set of listing and filter options taken from the parent
 * program: month and year, a sort key, yes/no switches, and from/to ranges over plants, KRST,
 * inventory numbers, dictionaries and dates. TaskInitialize copies the parent's values into the
 * form's own fields. TaskFinalize copies them back only if parent.vOK is true, and the OK-button
 * action (Action_20) is the code here that can set it. Every field raises an update event wired to
 * BindControls and keeps its own dirty flag, which ResetDirty clears and IsDirty tests. Run builds
 * the execution control and shows the dialog, and Terminate finalizes it, shuts down every helper
 * program and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using runtime = KMPRuntime.Lang.Runtime;
using str = KMPRuntime.Lang.Strings;
using key = KMPRuntime.Lang.Keyboard;
using ZenteNor;


// *** LOGIC ***



namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
  public partial class Online:Form
  {
    /// <summary>
    /// Detaches BindControls from each field's update event, from this form's own string fields and
    /// from the parent's v_Opcja_Aktywna event. Removing a delegate that is not subscribed does
    /// nothing, and a freshly created EventHandler matches an earlier one with the same target and
    /// method. Because of that, this list must name the same events that RegisterUpdateHandlers
    /// attaches, or a handler stays live after the form ends.
    /// </summary>
    private void UnregisterUpdateHandlers()
    {
      VE_M_c_obr.eventUpdate_Miesiac -= new EventHandler(BindControls);
      VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= new EventHandler(BindControls);
      VE_Rok.eventUpdate_Rok -= new EventHandler(BindControls);
      eventUpdate_VE_Porzadek -= new EventHandler(BindControls);
      VE_ST.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      VE_WNP.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      VE_Szeroki.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      VE_Obiekt_nowa_stron.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      VE_Tylko_wsp_podw1.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      VE_Tylko_ind_stopa.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      VE_Tylko_ond_stawka.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      VE_Tylko_met_degr.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      VE_Tylko_umorz.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      VE_Tylko_sezon.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      VE_Tylko_ulgi.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      VE_Tylko_dtac.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      VE_Rozchodowane.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      qZakOD.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
      qZakDO.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
      qKRSTOD.eventUpdate_KRST -= new EventHandler(BindControls);
      qKRSTDO.eventUpdate_KRST -= new EventHandler(BindControls);
      qNrInwOD.eventUpdate_S_Indeks -= new EventHandler(BindControls);
      qNrInwDO.eventUpdate_S_Indeks -= new EventHandler(BindControls);
      qGrMajOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
      qGrMajDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
      qRoMajOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
      qRoMajDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
      qSGWOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
      qSGWDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
      qRodzDzOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
      qRodzDzDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
      qTypOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
      qTypDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
      qDzOD.eventUpdate_Data -= new EventHandler(BindControls);
      qDzDO.eventUpdate_Data -= new EventHandler(BindControls);
      eventUpdate_v_Gen -= new EventHandler(BindControls);
      eventUpdate_v_F7_Opcje -= new EventHandler(BindControls);
      eventUpdate_vButtonOK -= new EventHandler(BindControls);
      // The parent's event holds a delegate bound to this form. Without this removal the parent
      // would keep calling BindControls on a form that has been terminated.
      parent.eventUpdate_v_Opcja_Aktywna -= new EventHandler(BindControls);
    }
    
    /// <summary>
    /// Builds the FieldStack "reflect" and enters every field under its display name. Data-holder
    /// fields register themselves. The form's plain string fields are registered with a getter, a
    /// setter through the property, a second setter that writes the backing field directly, and a
    /// dirty check.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      data_VE_M_c_obr.Register(reflect, "VE-M-c obr");
      data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
      data_VE_Rok.Register(reflect, "VE-Rok");
      // VE_Porzadek is a plain string on this form and not a holder object, so its accessors are
      // supplied here as explicit delegates.
      reflect.Register("VE-Porzadek", null, typeof(System.String), new FieldStack.GetValue(() => VE_Porzadek), 
        new FieldStack.SetValue(val => VE_Porzadek = (System.String)val), 
        new FieldStack.SetValue(val => field_VE_Porzadek = (System.String)val), 
        new FieldStack.IsDirty(() => isDirty_VE_Porzadek));
      data_VE_ST.Register(reflect, "VE-ST");
      data_VE_WNP.Register(reflect, "VE-WNP");
      data_VE_Szeroki.Register(reflect, "VE-Szeroki");
      data_VE_Obiekt_nowa_stron.Register(reflect, "VE-Obiekt nowa stron");
      // The registered name ("VE-Tylko wsp podw<>1") differs from the identifier, so any lookup by
      // name must use this exact string.
      data_VE_Tylko_wsp_podw1.Register(reflect, "VE-Tylko wsp podw<>1");
      data_VE_Tylko_ind_stopa.Register(reflect, "VE-Tylko ind.stopa");
      data_VE_Tylko_ond_stawka.Register(reflect, "VE-Tylko ond.stawka");
      data_VE_Tylko_met_degr.Register(reflect, "VE-Tylko met.degr");
      data_VE_Tylko_umorz.Register(reflect, "VE-Tylko umorz");
      data_VE_Tylko_sezon.Register(reflect, "VE-Tylko sezon");
      data_VE_Tylko_ulgi.Register(reflect, "VE-Tylko ulgi");
      data_VE_Tylko_dtac.Register(reflect, "VE-Tylko dtac");
      data_VE_Rozchodowane.Register(reflect, "VE-Rozchodowane");
      data_qZakOD.Register(reflect, "qZakOD");
      data_qZakDO.Register(reflect, "qZakDO");
      data_qKRSTOD.Register(reflect, "qKRSTOD");
      data_qKRSTDO.Register(reflect, "qKRSTDO");
      data_qNrInwOD.Register(reflect, "qNrInwOD");
      data_qNrInwDO.Register(reflect, "qNrInwDO");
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
      // v-Gen, v-F7 Opcje and vButtonOK are form-level strings like VE-Porzadek. DataInitialize
      // fills the first two with label texts.
      reflect.Register("v-Gen", null, typeof(System.String), new FieldStack.GetValue(() => v_Gen), 
        new FieldStack.SetValue(val => v_Gen = (System.String)val), 
        new FieldStack.SetValue(val => field_v_Gen = (System.String)val), 
        new FieldStack.IsDirty(() => isDirty_v_Gen));
      reflect.Register("v-F7 Opcje", null, typeof(System.String), new FieldStack.GetValue(() => v_F7_Opcje), 
        new FieldStack.SetValue(val => v_F7_Opcje = (System.String)val), 
        new FieldStack.SetValue(val => field_v_F7_Opcje = (System.String)val), 
        new FieldStack.IsDirty(() => isDirty_v_F7_Opcje));
      reflect.Register("vButtonOK", null, typeof(System.String), new FieldStack.GetValue(() => vButtonOK), 
        new FieldStack.SetValue(val => vButtonOK = (System.String)val), 
        new FieldStack.SetValue(val => field_vButtonOK = (System.String)val), 
        new FieldStack.IsDirty(() => isDirty_vButtonOK));
    }
    
    /// <summary>
    /// Clears the dirty flag of every field that IsDirty checks. RowLoadData calls this right after
    /// DataInitialize and binding, so values the code loaded are not mistaken for user edits.
    /// </summary>
    private void ResetDirty()
    {
      VE_M_c_obr.isDirty_Miesiac = false;
      VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
      VE_Rok.isDirty_Rok = false;
      isDirty_VE_Porzadek = false;
      VE_ST.isDirty_Tak_Nie_P = false;
      VE_WNP.isDirty_Tak_Nie_P = false;
      VE_Szeroki.isDirty_Tak_Nie_P = false;
      VE_Obiekt_nowa_stron.isDirty_Tak_Nie_P = false;
      VE_Tylko_wsp_podw1.isDirty_Tak_Nie_P = false;
      VE_Tylko_ind_stopa.isDirty_Tak_Nie_P = false;
      VE_Tylko_ond_stawka.isDirty_Tak_Nie_P = false;
      VE_Tylko_met_degr.isDirty_Tak_Nie_P = false;
      VE_Tylko_umorz.isDirty_Tak_Nie_P = false;
      VE_Tylko_sezon.isDirty_Tak_Nie_P = false;
      VE_Tylko_ulgi.isDirty_Tak_Nie_P = false;
      VE_Tylko_dtac.isDirty_Tak_Nie_P = false;
      VE_Rozchodowane.isDirty_Tak_Nie_P = false;
      qZakOD.isDirty_SY_zakladu_Z = false;
      qZakDO.isDirty_SY_zakladu_Z = false;
      qKRSTOD.isDirty_KRST = false;
      qKRSTDO.isDirty_KRST = false;
      qNrInwOD.isDirty_S_Indeks = false;
      qNrInwDO.isDirty_S_Indeks = false;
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
      isDirty_v_Gen = false;
      isDirty_v_F7_Opcje = false;
      isDirty_vButtonOK = false;
	}
	
    /// <summary>
    /// ORs together every dirty flag that ResetDirty clears. Because || short-circuits, no further
    /// flag is read once one is true. Terminate and RowLoadData use the result to decide whether an
    /// edited row must go through RowFinalize first.
    /// </summary>
    private bool IsDirty()
    {
      bool result = false;
      result = result || VE_M_c_obr.isDirty_Miesiac;
      result = result || VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
      result = result || VE_Rok.isDirty_Rok;
      result = result || isDirty_VE_Porzadek;
      result = result || VE_ST.isDirty_Tak_Nie_P;
      result = result || VE_WNP.isDirty_Tak_Nie_P;
      result = result || VE_Szeroki.isDirty_Tak_Nie_P;
      result = result || VE_Obiekt_nowa_stron.isDirty_Tak_Nie_P;
      result = result || VE_Tylko_wsp_podw1.isDirty_Tak_Nie_P;
      result = result || VE_Tylko_ind_stopa.isDirty_Tak_Nie_P;
      result = result || VE_Tylko_ond_stawka.isDirty_Tak_Nie_P;
      result = result || VE_Tylko_met_degr.isDirty_Tak_Nie_P;
      result = result || VE_Tylko_umorz.isDirty_Tak_Nie_P;
      result = result || VE_Tylko_sezon.isDirty_Tak_Nie_P;
      result = result || VE_Tylko_ulgi.isDirty_Tak_Nie_P;
      result = result || VE_Tylko_dtac.isDirty_Tak_Nie_P;
      result = result || VE_Rozchodowane.isDirty_Tak_Nie_P;
      result = result || qZakOD.isDirty_SY_zakladu_Z;
      result = result || qZakDO.isDirty_SY_zakladu_Z;
      result = result || qKRSTOD.isDirty_KRST;
      result = result || qKRSTDO.isDirty_KRST;
      result = result || qNrInwOD.isDirty_S_Indeks;
      result = result || qNrInwDO.isDirty_S_Indeks;
      result = result || qGrMajOD.isDirty_SySlownik;
      result = result || qGrMajDO.isDirty_SySlownik;
      result = result || qRoMajOD.isDirty_SySlownik;
      result = result || qRoMajDO.isDirty_SySlownik;
      result = result || qSGWOD.isDirty_SySlownik;
      result = result || qSGWDO.isDirty_SySlownik;
      result = result || qRodzDzOD.isDirty_SySlownik;
      result = result || qRodzDzDO.isDirty_SySlownik;
      result = result || qTypOD.isDirty_SySlownik;
      result = result || qTypDO.isDirty_SySlownik;
      result = result || qDzOD.isDirty_Data;
      result = result || qDzDO.isDirty_Data;
      result = result || isDirty_v_Gen;
      result = result || isDirty_v_F7_Opcje;
      result = result || isDirty_vButtonOK;
      return result;
    }
    
    /// <summary>
    /// Factory that creates the form for the given parent program. Every parent value the form
    /// reads or writes goes through the parentControl passed in here.
    /// </summary>
    public static Online Provide(PlusInformacje_o_obiekcie_W parentControl)
    {
      return new Online(parentControl);
    }
    
    /// <summary>
    /// Loads the parent's current options into the form's fields. The BindControls flag is off
    /// while they are assigned and is turned back on at the end, so binding runs only on the
    /// complete set of values.
    /// </summary>
    private void TaskInitialize()
    {
      executionControl.BindControls = false;
      // Clears the parent's OK flag at the start. TaskFinalize copies values back only if a later
      // OK action sets it to true again, so closing by any other path leaves the parent unchanged.
      parent.vOK.Tak_Nie_P = false;
      VE_M_c_obr.Miesiac = parent.P_mc.Miesiac;
      // The month-name helper gets the month number and current name. Both the number and the name
      // are then read back from it, so the helper decides the final values of both fields.
      ProgPlusiDaj_nazwe_miesiaca_nr = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
      ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
      VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
      VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
      ProcessKeys(true);
      VE_Rok.Rok = parent.P_rok.Rok;
      VE_Porzadek = parent.P_Klucz;
      VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
      VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
      VE_Szeroki.Tak_Nie_P = parent.P_Szeroki.Tak_Nie_P;
      VE_Obiekt_nowa_stron.Tak_Nie_P = parent.P_Obiekt_nowa_stron.Tak_Nie_P;
      VE_Tylko_wsp_podw1.Tak_Nie_P = parent.P_Tylko_wsp_podw_1.Tak_Nie_P;
      VE_Tylko_ind_stopa.Tak_Nie_P = parent.P_Tylko_stopa_ind.Tak_Nie_P;
      VE_Tylko_ond_stawka.Tak_Nie_P = parent.P_Tylko_stawka_kwot.Tak_Nie_P;
      VE_Tylko_met_degr.Tak_Nie_P = parent.P_Tylko_degr_.Tak_Nie_P;
      VE_Tylko_umorz.Tak_Nie_P = parent.P_Tylko_umorz.Tak_Nie_P;
      VE_Tylko_sezon.Tak_Nie_P = parent.P_Tylko_szezon.Tak_Nie_P;
      VE_Tylko_ulgi.Tak_Nie_P = parent.P_Tylko_ulgi_inw.Tak_Nie_P;
      VE_Tylko_dtac.Tak_Nie_P = parent.P_Tylko_dofinan.Tak_Nie_P;
      VE_Rozchodowane.Tak_Nie_P = parent.P_Rozchodow_.Tak_Nie_P;
      qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
      qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
      // KRST bounds are exchanged as whole values (parent.P_KRST_od/do), not through a nested
      // property like the other ranges.
      qKRSTOD.KRST = parent.P_KRST_od;
      qKRSTDO.KRST = parent.P_KRST_do;
      qNrInwOD.S_Indeks = parent.P_NrInw_od.S_Indeks;
      qNrInwDO.S_Indeks = parent.P_NrInw_do.S_Indeks;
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
      executionControl.BindControls = true;
    }
    
    /// <summary>
    /// Writes the edited options back to the parent and ends the task. The IsActive guard and the
    /// reset at the end make a second call return at once. The write-back mirrors TaskInitialize
    /// except for the month name, which is only displayed and never stored in the parent.
    /// </summary>
    public virtual void TaskFinalize()
    {
      if (!executionControl.IsActive)
      {
        return;
      }
      // Runs only after a confirmed OK (see Action_20). Otherwise the parent keeps the values it
      // had before the dialog opened.
      if (parent.vOK.Tak_Nie_P)
      {
        parent.P_mc.Miesiac = VE_M_c_obr.Miesiac;
        parent.P_rok.Rok = VE_Rok.Rok;
        parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
        parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
        parent.P_Klucz = VE_Porzadek;
        parent.P_Szeroki.Tak_Nie_P = VE_Szeroki.Tak_Nie_P;
        parent.P_Obiekt_nowa_stron.Tak_Nie_P = VE_Obiekt_nowa_stron.Tak_Nie_P;
        parent.P_Tylko_wsp_podw_1.Tak_Nie_P = VE_Tylko_wsp_podw1.Tak_Nie_P;
        parent.P_Tylko_stopa_ind.Tak_Nie_P = VE_Tylko_ind_stopa.Tak_Nie_P;
        parent.P_Tylko_stawka_kwot.Tak_Nie_P = VE_Tylko_ond_stawka.Tak_Nie_P;
        parent.P_Tylko_degr_.Tak_Nie_P = VE_Tylko_met_degr.Tak_Nie_P;
        parent.P_Tylko_umorz.Tak_Nie_P = VE_Tylko_umorz.Tak_Nie_P;
        parent.P_Tylko_szezon.Tak_Nie_P = VE_Tylko_sezon.Tak_Nie_P;
        parent.P_Tylko_ulgi_inw.Tak_Nie_P = VE_Tylko_ulgi.Tak_Nie_P;
        parent.P_Tylko_dofinan.Tak_Nie_P = VE_Tylko_dtac.Tak_Nie_P;
        parent.P_Rozchodow_.Tak_Nie_P = VE_Rozchodowane.Tak_Nie_P;
        parent.P_zakl_od.SY_zakladu_Z = qZakOD.SY_zakladu_Z;
        parent.P_zakl_do.SY_zakladu_Z = qZakDO.SY_zakladu_Z;
        parent.P_KRST_od = qKRSTOD.KRST;
        parent.P_KRST_do = qKRSTDO.KRST;
        parent.P_NrInw_od.S_Indeks = qNrInwOD.S_Indeks;
        parent.P_NrInw_do.S_Indeks = qNrInwDO.S_Indeks;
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
      // If the dialog was left with Esc, the key is put back into the keyboard buffer so it is
      // still pending after this form finishes.
      if (Strings.StrEquals(key.GetLastKey(), EventDefs.KeyEsc))
      {
        key.KeyPut(EventDefs.KeyEsc);
      }
      executionControl.IsActive = false;
    }
    
    /// <summary>
    /// Prepares the single record for editing. Clearing FinalizeRecord allows RowFinalize to run
    /// once for this row.
    /// </summary>
    public virtual void RowInitialize()
    {
      recordInitControl.Visible = false;
      executionControl.FinalizeRecord = false;
      ProcessKeys(true);
    }
    
    /// <summary>
    /// FinalizeRecord works as a once-only latch. Terminate and RowLoadData can both call this
    /// method, and only the first call after RowInitialize does any work.
    /// </summary>
    public virtual void RowFinalize()
    {
      if (executionControl.FinalizeRecord)
      {
        return;
      }
      executionControl.FinalizeRecord = true;
      ProcessKeys(true);
    }
    
    /// <summary>
    /// User action 19 sends an Esc key press through the key-press helper program, which is how
    /// this action closes the dialog.
    /// </summary>
    public virtual void EventCustomActivationUser_Action_19()
    {
      ProgPlusiNacisnij_klawisz = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
      ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
      ProcessKeys(true);
      ProcessKeys(true);
    }
    
    /// <summary>
    /// User action 20 (OK button): the helper receives the current OK flag and returns RET_BylOK,
    /// which becomes parent.vOK. That value decides whether TaskFinalize copies the options back.
    /// Example: after TaskInitialize vOK is false; if the helper returns true, the options are
    /// saved on finalize.
    /// </summary>
    public virtual void EventCustomActivationUser_Action_20()
    {
      ProgNacisnietoButtonOK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
      ProgNacisnietoButtonOK.Run(parent.vOK.Tak_Nie_P);
      parent.vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
      ProcessKeys(true);
      ProcessKeys(true);
    }
    
    /// <summary>
    /// F7 handler. It works only while the parent's v_Opcja_Aktywna is set. The option loader
    /// updates the parent's v_Czy_Opcja and v_wybr_Opcja in place. Returning true marks the key as
    /// handled; false lets other handling proceed.
    /// </summary>
    public virtual bool EventCustomKeyF7_86()
    {
      if (parent.v_Opcja_Aktywna)
      {
        ProgPlusWczytaj_Opcje_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC>(this);
        ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_Opcja);
        parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
        parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
        ProcessKeys(true);
        ProcessKeys(true);
        return true;
      }
      return false;
    }
    
    /// <summary>
    /// Entry point. It creates the execution control, wires the GUI flow, the form-init method and
    /// Terminate into it, and attaches the update handlers before the dialog is shown, so field
    /// changes reach BindControls from the start.
    /// </summary>
    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      executionControl.Flow = new GUIFlowControl(PerformGUI);
      executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
      executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
      RegisterUpdateHandlers();
      executionControl.ShowDialog(this);
    }
    
    /// <summary>
    /// Ends the dialog in a fixed order. A dirty edited row is finalized first, then the options
    /// are written back (TaskFinalize), then the helper programs are terminated, then the handlers
    /// are detached and the form is closed. The IsTerminating guard stops re-entry: CloseForm can
    /// call Close, which raises OnClosed, which calls Terminate again and returns at once.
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
      // Each helper is checked for null because it exists only if it was provided earlier in this
      // session, for example by the action or key handlers above.
      if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
      {
        ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
      }
      if (ProgP_Zaklady != null)
      {
        ProgP_Zaklady.Terminate();
      }
      if (ProgPlusSKRST != null)
      {
        ProgPlusSKRST.Terminate();
      }
      if (ProgP_Kartoteka_PRZEG != null)
      {
        ProgP_Kartoteka_PRZEG.Terminate();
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
      if (ProgPlusiNacisnij_klawisz != null)
      {
        ProgPlusiNacisnij_klawisz.Terminate();
      }
      if (ProgNacisnietoButtonOK != null)
      {
        ProgNacisnietoButtonOK.Terminate();
      }
      if (ProgPlusWczytaj_Opcje_PROC != null)
      {
        ProgPlusWczytaj_Opcje_PROC.Terminate();
      }
      // Marking the task inactive before detaching handlers and closing makes a later TaskFinalize
      // or Online_Click do nothing.
      executionControl.IsActive = false;
      UnregisterUpdateHandlers();
      CloseForm();
    }
    
    /// <summary>
    /// IsOnClosed is set before Terminate, so CloseForm does not call Close again on a form that is
    /// already closing. Focus then returns to the parent window.
    /// </summary>
    protected override void OnClosed(EventArgs e)
    {
      executionControl.IsOnClosed = true;
      Terminate();
      runtime.FocusParent(this);
      base.OnClosed(e);
    }
    
    /// <summary>
    /// Closes the helper programs' forms, then this form. Close is called only if the form is still
    /// visible and the close did not start in OnClosed, which prevents closing twice.
    /// </summary>
    public virtual void CloseForm()
    {
      if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
      {
        ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
      }
      if (ProgP_Zaklady != null)
      {
        ProgP_Zaklady.CloseForm();
      }
      if (ProgPlusSKRST != null)
      {
        ProgPlusSKRST.CloseForm();
      }
      if (ProgP_Kartoteka_PRZEG != null)
      {
        ProgP_Kartoteka_PRZEG.CloseForm();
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
      if (ProgPlusiNacisnij_klawisz != null)
      {
        ProgPlusiNacisnij_klawisz.CloseForm();
      }
      if (ProgNacisnietoButtonOK != null)
      {
        ProgNacisnietoButtonOK.CloseForm();
      }
      if (ProgPlusWczytaj_Opcje_PROC != null)
      {
        ProgPlusWczytaj_Opcje_PROC.CloseForm();
      }
      if (Visible && !executionControl.IsOnClosed)
      {
        Close();
      }
    }
    
    /// <summary>
    /// A click on the form's surface while the task is active sends focus back to the current
    /// control.
    /// </summary>
    private void Online_Click(object sender, EventArgs e)
    {
      if (executionControl.IsActive)
      {
        executionControl.FocusCurrent();
      }
    }
    
    /// <summary>
    /// Loads the form's single record. Keys stay disabled while loading, and every return path
    /// turns them back on. A dirty row being edited is finalized first. Because first is always
    /// true, any call made after a row is already current returns false. Example: the first call,
    /// with CurrentDataRow at -1, loads row RowNumber; a second call returns false without
    /// reloading.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
      {
        RowFinalize();
      }
      bool success;
      bool first = true;
      if (executionControl.CurrentDataRow != -1)
      {
        if (first)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      // BindControls is off while DataInitialize runs, and the row number is recorded before
      // binding resumes.
      executionControl.BindControls = false;
      success = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      executionControl.BindControls = true;
      if (success)
      {
        // Binds, clears the dirty flags so the loaded values are not treated as edits, enables
        // keys and initializes the row, then binds again to show any change RowInitialize made.
        BindControls();
        ResetDirty();
        executionControl.DisableKeys = false;
        RowInitialize();
        BindControls();
        return true;
      }
      // On failure the dirty flags are still cleared and keys re-enabled, but RowInitialize is not
      // run.
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
	}
	
    /// <summary>
    /// Sets the texts v_Gen and v_F7_Opcje with the update handlers detached, so these assignments
    /// do not trigger BindControls, then attaches the handlers again. It always reports success.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      UnregisterUpdateHandlers();
      v_Gen = "F5 Generator";
      v_F7_Opcje = "F7 Opcje";
      RegisterUpdateHandlers();
      return true;
    }
  }
}
