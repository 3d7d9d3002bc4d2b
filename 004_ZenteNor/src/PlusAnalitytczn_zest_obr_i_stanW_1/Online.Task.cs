/*
 * Holds the task-level logic of a modal parameter form for a fixed-asset report. Run builds the
 * ExecutionControl, attaches change handlers and shows the dialog. TaskInitialize copies the
 * parent's report parameters into the form's editable values. TaskFinalize writes them back only
 * when the parent's vOK flag is set. The FieldStack registration, ResetDirty and IsDirty cover the
 * same set of values, so a value added to one of them must be added to the other two. A single
 * linked table, tableAMSGrpWNPLink19, is set up in InitDatabase and saved in RowFinalize.
 */
#region Using directives
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Win32;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using ZenteNor.AllPrograms;
using SQLalias = System.Data.SqlClient;
using Form = System.Windows.Forms.Form;
using StreamReader = System.IO.StreamReader;
using StreamWriter = System.IO.StreamWriter;
#endregion

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
  /// <summary>
  /// Class Online
  /// </summary>
  public partial class Online : Form
  {
    #region Custom updating handlers
    /// <summary>
    /// Registering updating custom handlers.
    /// </summary>
    private void RegisterUpdateHandlers()
    {
      // Nearly every edited value, the linked table's three columns and three parent flags are
      // routed to BindControls, so a change to any of them triggers a rebind. The only exception
      // is VE_Grupa_WNP, which goes to its own handler, Update_VE_Grupa_WNP. Any new subscription
      // here needs a matching removal in UnregisterUpdateHandlers.
      VE_M_c_obr.eventUpdate_Miesiac += new EventHandler (BindControls);
      VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += new EventHandler (BindControls);
      VE_Rok.eventUpdate_Rok += new EventHandler (BindControls);
      flr += new EventHandler (BindControls);
      VE_Miesiecznie.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
      VE_Narastajaco.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
      fls += new EventHandler (BindControls);
      VE_ST.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
      VE_WNP.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
      VE_Grupa_WNP.eventUpdate_SySlownik += new EventHandler (Update_VE_Grupa_WNP);
      flt += new EventHandler (BindControls);
      tableAMSGrpWNPLink19.eventUpdate_Rok += new EventHandler (BindControls);
      tableAMSGrpWNPLink19.eventUpdate_SyGrWNP += new EventHandler (BindControls);
      tableAMSGrpWNPLink19.eventUpdate_NaGrWNP += new EventHandler (BindControls);
      VE_S_Grupy.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
      VE_S_PodGrupy.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
      VE_S_Rodzaj.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
      VE_Szeroki.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
      VE_Naglowki.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
      VE_Brutto.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
      VE_Rozchodowane.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
      VE_Tylko_calk_umorz_.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
      VE_InfOPrzerz.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
      VE_OgrWlasn.eventUpdate_Tak_Nie_P += new EventHandler (BindControls);
      qZakOD.eventUpdate_SY_zakladu_Z += new EventHandler (BindControls);
      qZakDO.eventUpdate_SY_zakladu_Z += new EventHandler (BindControls);
      qKRSTOD.eventUpdate_KRST += new EventHandler (BindControls);
      qKRSTDO.eventUpdate_KRST += new EventHandler (BindControls);
      qGrmajOD.eventUpdate_SySlownik += new EventHandler (BindControls);
      qGrMajDO.eventUpdate_SySlownik += new EventHandler (BindControls);
      qRomajOD.eventUpdate_SySlownik += new EventHandler (BindControls);
      qRoMajDO.eventUpdate_SySlownik += new EventHandler (BindControls);
      qSGWOD.eventUpdate_SySlownik += new EventHandler (BindControls);
      qSGWDO.eventUpdate_SySlownik += new EventHandler (BindControls);
      qRodzDzOD.eventUpdate_SySlownik += new EventHandler (BindControls);
      qRodzDzDO.eventUpdate_SySlownik += new EventHandler (BindControls);
      qTypOD.eventUpdate_SySlownik += new EventHandler (BindControls);
      qTypDO.eventUpdate_SySlownik += new EventHandler (BindControls);
      qDzOD.eventUpdate_Data += new EventHandler (BindControls);
      qDzDO.eventUpdate_Data += new EventHandler (BindControls);
      flu += new EventHandler (BindControls);
      flv += new EventHandler (BindControls);
      // The parent form's events are also routed here, so a change made on the parent side rebinds
      // this form as well.
      parent.eventUpdate_v_opcja_Aktywna += new EventHandler (BindControls);
      parent.eventUpdate_v_wiele_przerz += new EventHandler (BindControls);
      parent.eventUpdate_v_UPR_OpcOgrPR += new EventHandler (BindControls);
    }

    /// <summary>
    /// Unregistering updating custom handlers.
    /// </summary>
    private void UnregisterUpdateHandlers()
    {
      // Removing a freshly created delegate works because C# compares delegates by target and
      // method, so each line removes the instance that RegisterUpdateHandlers added. The list must
      // stay in step with the registration list, or handlers stay attached to long-lived objects
      // such as parent.
      VE_M_c_obr.eventUpdate_Miesiac -= new EventHandler (BindControls);
      VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= new EventHandler (BindControls);
      VE_Rok.eventUpdate_Rok -= new EventHandler (BindControls);
      flr -= new EventHandler (BindControls);
      VE_Miesiecznie.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
      VE_Narastajaco.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
      fls -= new EventHandler (BindControls);
      VE_ST.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
      VE_WNP.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
      VE_Grupa_WNP.eventUpdate_SySlownik -= new EventHandler (Update_VE_Grupa_WNP);
      flt -= new EventHandler (BindControls);
      tableAMSGrpWNPLink19.eventUpdate_Rok -= new EventHandler (BindControls);
      tableAMSGrpWNPLink19.eventUpdate_SyGrWNP -= new EventHandler (BindControls);
      tableAMSGrpWNPLink19.eventUpdate_NaGrWNP -= new EventHandler (BindControls);
      VE_S_Grupy.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
      VE_S_PodGrupy.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
      VE_S_Rodzaj.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
      VE_Szeroki.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
      VE_Naglowki.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
      VE_Brutto.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
      VE_Rozchodowane.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
      VE_Tylko_calk_umorz_.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
      VE_InfOPrzerz.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
      VE_OgrWlasn.eventUpdate_Tak_Nie_P -= new EventHandler (BindControls);
      qZakOD.eventUpdate_SY_zakladu_Z -= new EventHandler (BindControls);
      qZakDO.eventUpdate_SY_zakladu_Z -= new EventHandler (BindControls);
      qKRSTOD.eventUpdate_KRST -= new EventHandler (BindControls);
      qKRSTDO.eventUpdate_KRST -= new EventHandler (BindControls);
      qGrmajOD.eventUpdate_SySlownik -= new EventHandler (BindControls);
      qGrMajDO.eventUpdate_SySlownik -= new EventHandler (BindControls);
      qRomajOD.eventUpdate_SySlownik -= new EventHandler (BindControls);
      qRoMajDO.eventUpdate_SySlownik -= new EventHandler (BindControls);
      qSGWOD.eventUpdate_SySlownik -= new EventHandler (BindControls);
      qSGWDO.eventUpdate_SySlownik -= new EventHandler (BindControls);
      qRodzDzOD.eventUpdate_SySlownik -= new EventHandler (BindControls);
      qRodzDzDO.eventUpdate_SySlownik -= new EventHandler (BindControls);
      qTypOD.eventUpdate_SySlownik -= new EventHandler (BindControls);
      qTypDO.eventUpdate_SySlownik -= new EventHandler (BindControls);
      qDzOD.eventUpdate_Data -= new EventHandler (BindControls);
      qDzDO.eventUpdate_Data -= new EventHandler (BindControls);
      flu -= new EventHandler (BindControls);
      flv -= new EventHandler (BindControls);
      parent.eventUpdate_v_opcja_Aktywna -= new EventHandler (BindControls);
      parent.eventUpdate_v_wiele_przerz -= new EventHandler (BindControls);
      parent.eventUpdate_v_UPR_OpcOgrPR -= new EventHandler (BindControls);
    }
    #endregion

    #region Custom fields management
    /// <summary>
    /// Registers the fields.
    /// </summary>
    private void RegisterFields()
    {
      // Each value is registered under a string key in a new FieldStack bound to this form.
      // Hand-registered entries supply a name, a type, a getter, a property setter, a setter that
      // writes the field_ backing member directly, and a dirty-flag reader.
      reflect = new FieldStack(this, false);
      data_VE_M_c_obr.Register (reflect, "VE-M-c obr");
      data_VE_Naz_m_ca.Register (reflect, "VE-Naz m-ca");
      data_VE_Rok.Register (reflect, "VE-Rok");
      // The key strings differ from the C# member names, for example "VE-Porzadek" for
      // VE_Porzadek, and they are what the stack stores, so renaming a member does not rename its
      // key.
      reflect.Register (
        "VE-Porzadek",
        null,
        typeof (string),
        delegate () {return VE_Porzadek;},
        delegate (object val) {VE_Porzadek = (string) val;},
        delegate (object val) {field_VE_Porzadek = (string) val;},
        delegate () {return isDirty_VE_Porzadek;}
      );
      data_VE_Miesiecznie.Register (reflect, "VE-Miesiecznie");
      data_VE_Narastajaco.Register (reflect, "VE-Narastajaco");
      // VE_MiesNaraat holds a single-letter mode, "M" or "N", that replaces the two separate
      // monthly and cumulative flags when the parent's values are copied in and out.
      reflect.Register (
        "VE-Mies/Naraat",
        null,
        typeof (string),
        delegate () {return VE_MiesNaraat;},
        delegate (object val) {VE_MiesNaraat = (string) val;},
        delegate (object val) {field_VE_MiesNaraat = (string) val;},
        delegate () {return isDirty_VE_MiesNaraat;}
      );
      data_VE_ST.Register (reflect, "VE-ST");
      data_VE_WNP.Register (reflect, "VE-WNP");
      data_VE_Grupa_WNP.Register (reflect, "VE-Grupa WNP");
      // v_jest_grupa_WNP is registered and dirty-tracked here, but it is not copied from or to the
      // parent in TaskInitialize or TaskFinalize.
      reflect.Register (
        "v-jest grupa WNP",
        null,
        typeof (bool),
        delegate () {return v_jest_grupa_WNP;},
        delegate (object val) {v_jest_grupa_WNP = (bool) val;},
        delegate (object val) {field_v_jest_grupa_WNP = (bool) val;},
        delegate () {return isDirty_v_jest_grupa_WNP;}
      );
      // The linked table registers its three columns, Rok, SyGrWNP and NaGrWNP, through its own
      // methods instead of through data_ wrappers, and ResetDirty and IsDirty reach it through its
      // own calls.
      tableAMSGrpWNPLink19.RegisterRok (reflect);
      tableAMSGrpWNPLink19.RegisterSyGrWNP (reflect);
      tableAMSGrpWNPLink19.RegisterNaGrWNP (reflect);
      data_VE_S_Grupy.Register (reflect, "VE-S-Grupy");
      data_VE_S_PodGrupy.Register (reflect, "VE-S-PodGrupy");
      data_VE_S_Rodzaj.Register (reflect, "VE-S-Rodzaj");
      data_VE_Szeroki.Register (reflect, "VE-Szeroki");
      data_VE_Naglowki.Register (reflect, "VE-Nagłówki");
      data_VE_Brutto.Register (reflect, "VE-Brutto");
      data_VE_Rozchodowane.Register (reflect, "VE-Rozchodowane");
      data_VE_Tylko_calk_umorz_.Register (reflect, "VE-Tylko calk umorz.");
      data_VE_InfOPrzerz.Register (reflect, "VE-InfOPrzerz");
      data_VE_OgrWlasn.Register (reflect, "VE-OgrWlasn");
      data_qZakOD.Register (reflect, "qZakOD");
      data_qZakDO.Register (reflect, "qZakDO");
      data_qKRSTOD.Register (reflect, "qKRSTOD");
      data_qKRSTDO.Register (reflect, "qKRSTDO");
      data_qGrmajOD.Register (reflect, "qGrmajOD");
      data_qGrMajDO.Register (reflect, "qGrMajDO");
      data_qRomajOD.Register (reflect, "qRomajOD");
      data_qRoMajDO.Register (reflect, "qRoMajDO");
      data_qSGWOD.Register (reflect, "qSGWOD");
      data_qSGWDO.Register (reflect, "qSGWDO");
      data_qRodzDzOD.Register (reflect, "qRodzDzOD");
      data_qRodzDzDO.Register (reflect, "qRodzDzDO");
      data_qTypOD.Register (reflect, "qTypOD");
      data_qTypDO.Register (reflect, "qTypDO");
      data_qDzOD.Register (reflect, "qDzOD");
      data_qDzDO.Register (reflect, "qDzDO");
      reflect.Register (
        "v-F7 Opcje",
        null,
        typeof (string),
        delegate () {return v_F7_Opcje;},
        delegate (object val) {v_F7_Opcje = (string) val;},
        delegate (object val) {field_v_F7_Opcje = (string) val;},
        delegate () {return isDirty_v_F7_Opcje;}
      );
      reflect.Register (
        "vButtonOK",
        null,
        typeof (string),
        delegate () {return vButtonOK;},
        delegate (object val) {vButtonOK = (string) val;},
        delegate (object val) {field_vButtonOK = (string) val;},
        delegate () {return isDirty_vButtonOK;}
      );
    }

    /// <summary>
    /// Reset fields dirty flags.
    /// </summary>
    private void ResetDirty()
    {
      // Clears the dirty flag of every value registered in RegisterFields, whether the flag lives
      // on a wrapped control or on this form's isDirty_ members.
      VE_M_c_obr.isDirty_Miesiac = false;
      VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
      VE_Rok.isDirty_Rok = false;
      isDirty_VE_Porzadek = false;
      VE_Miesiecznie.isDirty_Tak_Nie_P = false;
      VE_Narastajaco.isDirty_Tak_Nie_P = false;
      isDirty_VE_MiesNaraat = false;
      VE_ST.isDirty_Tak_Nie_P = false;
      VE_WNP.isDirty_Tak_Nie_P = false;
      VE_Grupa_WNP.isDirty_SySlownik = false;
      isDirty_v_jest_grupa_WNP = false;
      VE_S_Grupy.isDirty_Tak_Nie_P = false;
      VE_S_PodGrupy.isDirty_Tak_Nie_P = false;
      VE_S_Rodzaj.isDirty_Tak_Nie_P = false;
      VE_Szeroki.isDirty_Tak_Nie_P = false;
      VE_Naglowki.isDirty_Tak_Nie_P = false;
      VE_Brutto.isDirty_Tak_Nie_P = false;
      VE_Rozchodowane.isDirty_Tak_Nie_P = false;
      VE_Tylko_calk_umorz_.isDirty_Tak_Nie_P = false;
      VE_InfOPrzerz.isDirty_Tak_Nie_P = false;
      VE_OgrWlasn.isDirty_Tak_Nie_P = false;
      qZakOD.isDirty_SY_zakladu_Z = false;
      qZakDO.isDirty_SY_zakladu_Z = false;
      qKRSTOD.isDirty_KRST = false;
      qKRSTDO.isDirty_KRST = false;
      qGrmajOD.isDirty_SySlownik = false;
      qGrMajDO.isDirty_SySlownik = false;
      qRomajOD.isDirty_SySlownik = false;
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
      // The table's own dirty state is reset last, through its method, and not flag by flag.
      tableAMSGrpWNPLink19.ResetDirty ();
    }

    /// <summary>
    /// Determines whether this instance is dirty.
    /// </summary>
    /// <returns>True, if this instance is dirty; otherwise, false.</returns>
    private bool IsDirty()
    {
      // Starts at false and ORs in each flag, so one dirty value makes the whole form dirty.
      bool result = false;
      // Because || short-circuits, once a flag is true the later flags are not read. For example,
      // if VE_Rok is dirty, the final tableAMSGrpWNPLink19.IsDirty() call is never made.
      result = result || VE_M_c_obr.isDirty_Miesiac;
      result = result || VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
      result = result || VE_Rok.isDirty_Rok;
      result = result || isDirty_VE_Porzadek;
      result = result || VE_Miesiecznie.isDirty_Tak_Nie_P;
      result = result || VE_Narastajaco.isDirty_Tak_Nie_P;
      result = result || isDirty_VE_MiesNaraat;
      result = result || VE_ST.isDirty_Tak_Nie_P;
      result = result || VE_WNP.isDirty_Tak_Nie_P;
      result = result || VE_Grupa_WNP.isDirty_SySlownik;
      result = result || isDirty_v_jest_grupa_WNP;
      result = result || VE_S_Grupy.isDirty_Tak_Nie_P;
      result = result || VE_S_PodGrupy.isDirty_Tak_Nie_P;
      result = result || VE_S_Rodzaj.isDirty_Tak_Nie_P;
      result = result || VE_Szeroki.isDirty_Tak_Nie_P;
      result = result || VE_Naglowki.isDirty_Tak_Nie_P;
      result = result || VE_Brutto.isDirty_Tak_Nie_P;
      result = result || VE_Rozchodowane.isDirty_Tak_Nie_P;
      result = result || VE_Tylko_calk_umorz_.isDirty_Tak_Nie_P;
      result = result || VE_InfOPrzerz.isDirty_Tak_Nie_P;
      result = result || VE_OgrWlasn.isDirty_Tak_Nie_P;
      result = result || qZakOD.isDirty_SY_zakladu_Z;
      result = result || qZakDO.isDirty_SY_zakladu_Z;
      result = result || qKRSTOD.isDirty_KRST;
      result = result || qKRSTDO.isDirty_KRST;
      result = result || qGrmajOD.isDirty_SySlownik;
      result = result || qGrMajDO.isDirty_SySlownik;
      result = result || qRomajOD.isDirty_SySlownik;
      result = result || qRoMajDO.isDirty_SySlownik;
      result = result || qSGWOD.isDirty_SySlownik;
      result = result || qSGWDO.isDirty_SySlownik;
      result = result || qRodzDzOD.isDirty_SySlownik;
      result = result || qRodzDzDO.isDirty_SySlownik;
      result = result || qTypOD.isDirty_SySlownik;
      result = result || qTypDO.isDirty_SySlownik;
      result = result || qDzOD.isDirty_Data;
      result = result || qDzDO.isDirty_Data;
      result = result || isDirty_v_F7_Opcje;
      result = result || isDirty_vButtonOK;
      result = result || tableAMSGrpWNPLink19.IsDirty ();
      return result;
    }
    #endregion

    #region Initiaization and finalization code
    /// <summary>
    /// Provides new instance of Online form.
    /// </summary>
    /// <param name='parentControl'>The parent control.</param>
    /// <returns>New Online form.</returns>
    public static Online Provide (PlusAnalitytczn_zest_obr_i_stanW_1 parentControl)
    {
      // A factory that only wraps the constructor, passing the parent report object through.
      return new Online (parentControl);
    }

    /// <summary>
    /// Performs task specified initialization.
    /// </summary>
    private void TaskInitialize()
    {
      // Binding is switched off before the parent's values are copied in and switched back on at
      // the end, so every assignment in this method must stay between the two lines.
      executionControl.BindControls = false;
      // The month is first copied from the parent and then sent to the month-name program, which
      // returns both a month number and its name. Both are then overwritten with the program's
      // results, so the form shows the month number that the program returns.
      VE_M_c_obr.Miesiac = parent.P_mc.Miesiac;
      ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr> (this);
      ProgPlusiDaj_nazwe_miesiaca_nr.Run ((int?) VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, (bool?) true);
      VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
      VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
      ProcessKeys (true);
      VE_Rok.Rok = parent.P_rok.Rok;
      VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
      VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
      // Folds the parent's monthly flag into one letter. True gives "M" and false gives "N". The
      // parent's cumulative flag is not read here.
      VE_MiesNaraat = parent.P_miesiecznie.Tak_Nie_P ? "M" : "N";
      VE_Grupa_WNP.SySlownik = parent.P_GrWNP.SySlownik;
      VE_Porzadek = parent.P_Klucz;
      VE_S_Grupy.Tak_Nie_P = parent.P_Sum_grp_.Tak_Nie_P;
      VE_S_PodGrupy.Tak_Nie_P = parent.P_Sum_podgr_.Tak_Nie_P;
      VE_S_Rodzaj.Tak_Nie_P = parent.P_Sum_rodzaj.Tak_Nie_P;
      VE_Szeroki.Tak_Nie_P = parent.P_Szeroki.Tak_Nie_P;
      VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;
      VE_Brutto.Tak_Nie_P = parent.P_Stan_brutto.Tak_Nie_P;
      VE_Rozchodowane.Tak_Nie_P = parent.P_Rozchodow_.Tak_Nie_P;
      VE_Tylko_calk_umorz_.Tak_Nie_P = parent.P_Tylko_calk_umorz_.Tak_Nie_P;
      VE_InfOPrzerz.Tak_Nie_P = parent.v_InfoPrzerz.Tak_Nie_P;
      // v_OgrWlasn on the parent is assigned straight to Tak_Nie_P, with no .Tak_Nie_P member,
      // unlike v_InfoPrzerz above. TaskFinalize mirrors the same shape.
      VE_OgrWlasn.Tak_Nie_P = parent.v_OgrWlasn;
      qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
      qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
      // The KRST range bounds are plain values on the parent and are copied directly, while the
      // other from/to ranges go through members of wrapper objects.
      qKRSTOD.KRST = parent.P_KRST_od;
      qKRSTDO.KRST = parent.P_KRST_do;
      qGrmajOD.SySlownik = parent.P_GrMaj_od.SySlownik;
      qGrMajDO.SySlownik = parent.P_GrMaj_do.SySlownik;
      qRomajOD.SySlownik = parent.P_RoMaj_od.SySlownik;
      qRoMajDO.SySlownik = parent.P_RoMaj_do.SySlownik;
      qSGWOD.SySlownik = parent.P_SSGW_od.SySlownik;
      qSGWDO.SySlownik = parent.P_SSGW_do.SySlownik;
      qRodzDzOD.SySlownik = parent.P_RodzDz_od.SySlownik;
      qRodzDzDO.SySlownik = parent.P_RodzDz_do.SySlownik;
      qTypOD.SySlownik = parent.P_Typ_od.SySlownik;
      qTypDO.SySlownik = parent.P_Typ_do.SySlownik;
      qDzOD.Data = parent.P_DzEkspl_od.Data;
      qDzDO.Data = parent.P_DzEkspl_do.Data;
      // Binding resumes only after all parameters are in place.
      executionControl.BindControls = true;
    }

    /// <summary>
    /// Performs task specified finalization.
    /// </summary>
    public virtual void TaskFinalize()
    {
      // Runs only while the execution control is active. The flag is cleared at the end, so a
      // second call returns at once.
      if (!executionControl.IsActive)
        return;
      // Parameters go back to the parent only when parent.vOK is true. That flag is set by the OK
      // action handler, so closing without OK leaves the parent's values unchanged.
      if (parent.vOK.Tak_Nie_P)
      {
        // Only the month number goes back. The month name shown in VE_Naz_m_ca is not copied to
        // the parent.
        parent.P_mc.Miesiac = VE_M_c_obr.Miesiac;
        parent.P_rok.Rok = VE_Rok.Rok;
        // Unfolds the one-letter mode into two flags. "M" gives monthly true and cumulative false,
        // and "N" gives the reverse. Any other value would set both flags to false.
        parent.P_miesiecznie.Tak_Nie_P = Strings.StrEquals (VE_MiesNaraat, "M");
        parent.P_narast.Tak_Nie_P = Strings.StrEquals (VE_MiesNaraat, "N");
        parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
        parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
        parent.P_GrWNP.SySlownik = VE_Grupa_WNP.SySlownik;
        parent.P_Klucz = VE_Porzadek;
        parent.P_Sum_grp_.Tak_Nie_P = VE_S_Grupy.Tak_Nie_P;
        parent.P_Sum_podgr_.Tak_Nie_P = VE_S_PodGrupy.Tak_Nie_P;
        parent.P_Sum_rodzaj.Tak_Nie_P = VE_S_Rodzaj.Tak_Nie_P;
        parent.P_Szeroki.Tak_Nie_P = VE_Szeroki.Tak_Nie_P;
        parent.P_Nagl_na_stron_.Tak_Nie_P = VE_Naglowki.Tak_Nie_P;
        parent.P_Stan_brutto.Tak_Nie_P = VE_Brutto.Tak_Nie_P;
        parent.P_Rozchodow_.Tak_Nie_P = VE_Rozchodowane.Tak_Nie_P;
        parent.P_Tylko_calk_umorz_.Tak_Nie_P = VE_Tylko_calk_umorz_.Tak_Nie_P;
        parent.v_InfoPrzerz.Tak_Nie_P = VE_InfOPrzerz.Tak_Nie_P;
        parent.v_OgrWlasn = VE_OgrWlasn.Tak_Nie_P;
        parent.P_zakl_od.SY_zakladu_Z = qZakOD.SY_zakladu_Z;
        parent.P_zakl_do.SY_zakladu_Z = qZakDO.SY_zakladu_Z;
        parent.P_KRST_od = qKRSTOD.KRST;
        parent.P_KRST_do = qKRSTDO.KRST;
        parent.P_GrMaj_od.SySlownik = qGrmajOD.SySlownik;
        parent.P_GrMaj_do.SySlownik = qGrMajDO.SySlownik;
        parent.P_RoMaj_od.SySlownik = qRomajOD.SySlownik;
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
      // If the form was closed with Esc, the key is put back into the keyboard queue, so whatever
      // handles keys next also sees the Esc.
      if (Strings.StrEquals (Keyboard.GetLastKey (), EventDefs.KeyEsc))
        Keyboard.KeyPut (EventDefs.KeyEsc);
      // Marks the task inactive, which makes later calls return at the guard above.
      executionControl.IsActive = false;
    }

    /// <summary>
    /// Performs record specified initialization.
    /// </summary>
    public virtual void RowInitialize()
    {
      // Hides recordInitControl and clears the FinalizeRecord flag, which re-arms RowFinalize for
      // the next record.
      recordInitControl.Visible = false;
      executionControl.FinalizeRecord = false;
      ProcessKeys (true);
    }

    /// <summary>
    /// Performs record specified finalization.
    /// </summary>
    public virtual void RowFinalize()
    {
      // FinalizeRecord acts as a one-shot guard. It is set before any work is done, so a
      // re-entrant or repeated call for the same record returns until RowInitialize clears it
      // again.
      if (executionControl.FinalizeRecord)
        return;
      executionControl.FinalizeRecord = true;
      ProcessKeys (true);
      // The table is saved when in update mode and again when in create mode. The two checks are
      // independent, so if both modes report true, Update runs twice.
      if (executionControl.IsUpdateMode)
        tableAMSGrpWNPLink19.Update ();
      if (executionControl.IsCreateMode)
        tableAMSGrpWNPLink19.Update ();
    }
    #endregion

    #region Custom event handlers
        public virtual void EventCustomActivationUser_Action_20()
        {
            // Passes the parent's current OK flag to the button-OK program and stores the
            // program's result back in parent.vOK. TaskFinalize reads that flag to decide whether
            // to copy the parameters to the parent.
            ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
            ProgNacisnietoButtonOK.Run((bool?)parent.vOK.Tak_Nie_P);
            parent.vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;

            ProcessKeys(true);
            ProcessKeys(true);
        }

        public virtual void EventCustomActivationUser_Action_19()
        {
            // Hands the Esc key to the key-press program and then processes pending keys.
            ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
            ProgPlusiNacisnij_klawisz.Run (EventDefs.KeyEsc);

            ProcessKeys(true);
            ProcessKeys(true);
        }

    /// <summary>
    /// Handles the options action only while the parent's option flag is active. It sends the
    /// current option state and number to the options program and stores the returned state and
    /// number back on the parent.
    /// </summary>
    public virtual bool EventCustomActivationUser_Action_7_96()
    {
      // The bool result tells the caller whether the action was handled. It is true after the
      // options program runs and false with no side effects when options are inactive.
      if (parent.v_opcja_Aktywna)
      {
        ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC> (this);
        ProgPlusWczytaj_Opcje_PROC.Run ((bool?) parent.v_czy_opcja, parent.v_opcja);
        parent.v_czy_opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
        parent.v_opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
        ProcessKeys (true);
        ProcessKeys (true);
        return true;
      }
      return false;
    }

      /// <summary>
      /// The F7 handler follows the same steps as the options action above, with the same
      /// true/false result. A change to one should be matched in the other.
      /// </summary>
      public virtual bool EventCustomKeyF7_96()
      {
          if (parent.v_opcja_Aktywna)
          {
              ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);
              ProgPlusWczytaj_Opcje_PROC.Run((bool?)parent.v_czy_opcja, parent.v_opcja);
              parent.v_czy_opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
              parent.v_opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
              ProcessKeys(true);
              ProcessKeys(true);
              return true;
          }
          return false;
      }
    #endregion

    #region Database initialization
    /// <summary>
    /// Inits the database.
    /// </summary>
    private void InitDatabase()
    {
      // Restricts the table to its three columns before creating it.
      tableAMSGrpWNPLink19.SetFields ("Rok,SyGrWNP,NaGrWNP");
      tableAMSGrpWNPLink19.CreateTable ();
      // Rows are filtered by exact year and exact group symbol. The values come from the @RokMin
      // and @SyGrWNPMin parameters, which must be supplied before the table is read.
      tableAMSGrpWNPLink19.SetWhereFilter ("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
      // Sorting uses the key returned by GetKey(1, true). The resulting source is kept in
      // DataSource19tableAMSGrpWNP.
      tableAMSGrpWNPLink19.SetOrder (tableAMSGrpWNPLink19.GetKey (1, true));
      DataSource19tableAMSGrpWNP = tableAMSGrpWNPLink19.GetSource ();
    }
    #endregion

    /// <summary>
    /// Runs this window.
    /// </summary>
    public virtual void Run()
    {
      // A new ExecutionControl is created on each Run. It is given the flow, form-init and
      // terminate methods, and it also carries the IsActive and FinalizeRecord flags that the task
      // and row methods check.
      executionControl = new ExecutionControl ('M', true, true, true, true);
      executionControl.Flow = PerformGUI;
      executionControl.FormInitMethod = InitializeForm;
      executionControl.TerminateMethod = Terminate;
      // Handlers are attached before ShowDialog, so update events raised while the dialog is open
      // reach BindControls.
      RegisterUpdateHandlers ();
      executionControl.ShowDialog (this);
    }
  }
}
