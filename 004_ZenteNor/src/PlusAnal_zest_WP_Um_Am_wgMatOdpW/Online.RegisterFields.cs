/*
 * Connects the report options dialog to the parent report's parameters. TaskInitialize copies each
 * parent parameter into a dialog value while binding is switched off, and TaskFinalize copies the
 * values back only when vOK is set. RegisterUpdateHandlers and UnregisterUpdateHandlers attach and
 * detach BindControls on the update events of those values, on the form's own handlerUpdate_
 * delegates and on the parent's v_Opcja_Aktywna event. RegisterFields exposes the values by
 * display name through a FieldStack, and ResetDirty and IsDirty clear and combine their dirty
 * flags. The handler, field and dirty methods list their members in the same order, and these
 * lists must be kept in step when a value is added or removed.
 */
using KMPRuntime.Lang;
using ZenteNor;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
  /// <summary>
  /// Online is the options dialog of the report.
  /// It takes the report's parameters, lets them be edited and hands them back on confirmation.
  /// </summary>
  public partial class Online : System.Windows.Forms.Form
  {
    /// <summary>
    /// Subscribes BindControls to one update source per dialog value, plus the parent's
    /// v_Opcja_Aktywna event, so a change to any value or to the parent's active option reruns the
    /// binding. Each += here needs a matching -= in UnregisterUpdateHandlers. Calling this twice
    /// without unregistering adds BindControls twice, and C# then invokes it twice per update.
    /// </summary>
    void RegisterUpdateHandlers()
    {
      VE_M_c_obr.eventUpdate_Miesiac +=  BindControls;
      VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca +=  BindControls;
      VE_Rok.eventUpdate_Rok +=  BindControls;
      // The handlerUpdate_ stores of VE_Klucz, v_F7_Opcje and vButtonOK are delegates of this form
      // itself rather than events of a value object,
      // yet they are wired in the same way.
      handlerUpdate_VE_Klucz +=  BindControls;
      VE_S_Grupy.eventUpdate_Tak_Nie_P +=  BindControls;
      VE_S_PodGrupy.eventUpdate_Tak_Nie_P +=  BindControls;
      VE_S_Rodzaj.eventUpdate_Tak_Nie_P +=  BindControls;
      VE_ST.eventUpdate_Tak_Nie_P +=  BindControls;
      VE_WNP.eventUpdate_Tak_Nie_P +=  BindControls;
      VE_Szeroki.eventUpdate_Tak_Nie_P +=  BindControls;
      VE_Naglowki.eventUpdate_Tak_Nie_P +=  BindControls;
      VE_Opis_1.eventUpdate_Tak_Nie_P +=  BindControls;
      VE_Opis_2_3.eventUpdate_Tak_Nie_P +=  BindControls;
      VE_Konstr_wyposaz.eventUpdate_Tak_Nie_P +=  BindControls;
      VE_Wymiary_i_uwagi.eventUpdate_Tak_Nie_P +=  BindControls;
      VE_Powierzchnia.eventUpdate_Tak_Nie_P +=  BindControls;
      VE_Kubatura.eventUpdate_Tak_Nie_P +=  BindControls;
      VE_Pojemnosc.eventUpdate_Tak_Nie_P +=  BindControls;
      VE_Konta_MPK.eventUpdate_Tak_Nie_P +=  BindControls;
      VE_Wart_przed_przec.eventUpdate_Tak_Nie_P +=  BindControls;
      VE_Daty.eventUpdate_Tak_Nie_P +=  BindControls;
      VE_Notatnik.eventUpdate_Tak_Nie_P +=  BindControls;
      VE_Cechy_odpisu_pod.eventUpdate_Tak_Nie_P +=  BindControls;
      VE_Rozchodowane.eventUpdate_Tak_Nie_P +=  BindControls;
      // The OD and DO bounds of each range are subscribed as a pair, and both use the same event
      // name because they are values of the same kind. The flags above share eventUpdate_Tak_Nie_P
      // for the same reason.
      qZakOD.eventUpdate_SY_zakladu_Z +=  BindControls;
      qZakDO.eventUpdate_SY_zakladu_Z +=  BindControls;
      qStanKoszOD.eventUpdate_Konto_anal_ +=  BindControls;
      qStanKoszDO.eventUpdate_Konto_anal_ +=  BindControls;
      qMatOdpOD.eventUpdate_Konto_anal_ +=  BindControls;
      qMatOdpDO.eventUpdate_Konto_anal_ +=  BindControls;
      qKRSTOD.eventUpdate_KRST +=  BindControls;
      qKRSTDO.eventUpdate_KRST +=  BindControls;
      qNrInwOD.eventUpdate_S_Indeks +=  BindControls;
      qNrInwDO.eventUpdate_S_Indeks +=  BindControls;
      qGrMajOD.eventUpdate_SySlownik +=  BindControls;
      qGrMajDO.eventUpdate_SySlownik +=  BindControls;
      qRoMajOD.eventUpdate_SySlownik +=  BindControls;
      qRoMajDO.eventUpdate_SySlownik +=  BindControls;
      qSWGOD.eventUpdate_SySlownik +=  BindControls;
      qSWGDO.eventUpdate_SySlownik +=  BindControls;
      qRodzDzOD.eventUpdate_SySlownik +=  BindControls;
      qRodzDzDO.eventUpdate_SySlownik +=  BindControls;
      qTypOD.eventUpdate_SySlownik +=  BindControls;
      qTypDO.eventUpdate_SySlownik +=  BindControls;
      qDzOD.eventUpdate_Data +=  BindControls;
      qDzDO.eventUpdate_Data +=  BindControls;
      handlerUpdate_v_F7_Opcje +=  BindControls;
      handlerUpdate_vButtonOK +=  BindControls;
      vOK.eventUpdate_Tak_Nie_P +=  BindControls;
      // This is the only subscription to an object outside the form. The parent's event holds a
      // delegate to this form, so while it stays attached the form remains reachable and keeps
      // reacting to the parent even after it closes.
      parent.eventUpdate_v_Opcja_Aktywna +=  BindControls;
    }
    /// <summary>
    /// Mirrors RegisterUpdateHandlers line for line. In C#, removing a handler that is not attached
    /// leaves the event unchanged, so an extra call here alters none of these events.
    /// </summary>
    void UnregisterUpdateHandlers()
    {
      VE_M_c_obr.eventUpdate_Miesiac -=  BindControls;
      VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -=  BindControls;
      VE_Rok.eventUpdate_Rok -=  BindControls;
      handlerUpdate_VE_Klucz -=  BindControls;
      VE_S_Grupy.eventUpdate_Tak_Nie_P -=  BindControls;
      VE_S_PodGrupy.eventUpdate_Tak_Nie_P -=  BindControls;
      VE_S_Rodzaj.eventUpdate_Tak_Nie_P -=  BindControls;
      VE_ST.eventUpdate_Tak_Nie_P -=  BindControls;
      VE_WNP.eventUpdate_Tak_Nie_P -=  BindControls;
      VE_Szeroki.eventUpdate_Tak_Nie_P -=  BindControls;
      VE_Naglowki.eventUpdate_Tak_Nie_P -=  BindControls;
      VE_Opis_1.eventUpdate_Tak_Nie_P -=  BindControls;
      VE_Opis_2_3.eventUpdate_Tak_Nie_P -=  BindControls;
      VE_Konstr_wyposaz.eventUpdate_Tak_Nie_P -=  BindControls;
      VE_Wymiary_i_uwagi.eventUpdate_Tak_Nie_P -=  BindControls;
      VE_Powierzchnia.eventUpdate_Tak_Nie_P -=  BindControls;
      VE_Kubatura.eventUpdate_Tak_Nie_P -=  BindControls;
      VE_Pojemnosc.eventUpdate_Tak_Nie_P -=  BindControls;
      VE_Konta_MPK.eventUpdate_Tak_Nie_P -=  BindControls;
      VE_Wart_przed_przec.eventUpdate_Tak_Nie_P -=  BindControls;
      VE_Daty.eventUpdate_Tak_Nie_P -=  BindControls;
      VE_Notatnik.eventUpdate_Tak_Nie_P -=  BindControls;
      VE_Cechy_odpisu_pod.eventUpdate_Tak_Nie_P -=  BindControls;
      VE_Rozchodowane.eventUpdate_Tak_Nie_P -=  BindControls;
      qZakOD.eventUpdate_SY_zakladu_Z -=  BindControls;
      qZakDO.eventUpdate_SY_zakladu_Z -=  BindControls;
      qStanKoszOD.eventUpdate_Konto_anal_ -=  BindControls;
      qStanKoszDO.eventUpdate_Konto_anal_ -=  BindControls;
      qMatOdpOD.eventUpdate_Konto_anal_ -=  BindControls;
      qMatOdpDO.eventUpdate_Konto_anal_ -=  BindControls;
      qKRSTOD.eventUpdate_KRST -=  BindControls;
      qKRSTDO.eventUpdate_KRST -=  BindControls;
      qNrInwOD.eventUpdate_S_Indeks -=  BindControls;
      qNrInwDO.eventUpdate_S_Indeks -=  BindControls;
      qGrMajOD.eventUpdate_SySlownik -=  BindControls;
      qGrMajDO.eventUpdate_SySlownik -=  BindControls;
      qRoMajOD.eventUpdate_SySlownik -=  BindControls;
      qRoMajDO.eventUpdate_SySlownik -=  BindControls;
      qSWGOD.eventUpdate_SySlownik -=  BindControls;
      qSWGDO.eventUpdate_SySlownik -=  BindControls;
      qRodzDzOD.eventUpdate_SySlownik -=  BindControls;
      qRodzDzDO.eventUpdate_SySlownik -=  BindControls;
      qTypOD.eventUpdate_SySlownik -=  BindControls;
      qTypDO.eventUpdate_SySlownik -=  BindControls;
      qDzOD.eventUpdate_Data -=  BindControls;
      qDzDO.eventUpdate_Data -=  BindControls;
      handlerUpdate_v_F7_Opcje -=  BindControls;
      handlerUpdate_vButtonOK -=  BindControls;
      vOK.eventUpdate_Tak_Nie_P -=  BindControls;
      parent.eventUpdate_v_Opcja_Aktywna -=  BindControls;
    }
    void RegisterFields()
    {
      // Builds a new FieldStack for this form on every call and stores it in reflect. A second
      // call therefore replaces the stack from the first call rather than adding to it.
      reflect = new KMPRuntime.Lang.FieldStack(this, false);
      // Each data_ wrapper registers its value under the quoted name. That name differs from the
      // C# identifier, for example "VE-M-c obr" for VE_M_c_obr, and the compiler does not check it
      // against the field.
      data_VE_M_c_obr.Register(reflect, "VE-M-c obr");
      data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
      data_VE_Rok.Register(reflect, "VE-Rok");
      // The three plain string values have no data_ wrapper, so they are registered with four
      // lambdas. The first reads the value, the second assigns through the VE_Klucz property, the
      // third writes field_VE_Klucz directly and the fourth reads isDirty_VE_Klucz.
      reflect.Register("VE-Klucz", null, typeof(System.String), () => VE_Klucz, (val) => (VE_Klucz) = (string)val, (val) => this.field_VE_Klucz = (System.String)val, () => this.isDirty_VE_Klucz);
      data_VE_S_Grupy.Register(reflect, "VE-S-Grupy");
      data_VE_S_PodGrupy.Register(reflect, "VE-S-PodGrupy");
      data_VE_S_Rodzaj.Register(reflect, "VE-S-Rodzaj");
      data_VE_ST.Register(reflect, "VE-ST");
      data_VE_WNP.Register(reflect, "VE-WNP");
      data_VE_Szeroki.Register(reflect, "VE-Szeroki");
      data_VE_Naglowki.Register(reflect, "VE-Nagłówki");
      data_VE_Opis_1.Register(reflect, "VE-Opis 1");
      data_VE_Opis_2_3.Register(reflect, "VE-Opis 2,3");
      data_VE_Konstr_wyposaz.Register(reflect, "VE-Konstr,wyposaz");
      data_VE_Wymiary_i_uwagi.Register(reflect, "VE-Wymiary i uwagi");
      data_VE_Powierzchnia.Register(reflect, "VE-Powierzchnia");
      data_VE_Kubatura.Register(reflect, "VE-Kubatura");
      data_VE_Pojemnosc.Register(reflect, "VE-Pojemnosc");
      data_VE_Konta_MPK.Register(reflect, "VE-Konta MPK");
      data_VE_Wart_przed_przec.Register(reflect, "VE-Wart przed przec");
      data_VE_Daty.Register(reflect, "VE-Daty");
      data_VE_Notatnik.Register(reflect, "VE-Notatnik");
      data_VE_Cechy_odpisu_pod.Register(reflect, "VE-Cechy odpisu pod");
      data_VE_Rozchodowane.Register(reflect, "VE-Rozchodowane");
      data_qZakOD.Register(reflect, "qZakOD");
      data_qZakDO.Register(reflect, "qZakDO");
      data_qStanKoszOD.Register(reflect, "qStanKoszOD");
      data_qStanKoszDO.Register(reflect, "qStanKoszDO");
      data_qMatOdpOD.Register(reflect, "qMatOdpOD");
      data_qMatOdpDO.Register(reflect, "qMatOdpDO");
      data_qKRSTOD.Register(reflect, "qKRSTOD");
      data_qKRSTDO.Register(reflect, "qKRSTDO");
      data_qNrInwOD.Register(reflect, "qNrInwOD");
      data_qNrInwDO.Register(reflect, "qNrInwDO");
      data_qGrMajOD.Register(reflect, "qGrMajOD");
      data_qGrMajDO.Register(reflect, "qGrMajDO");
      data_qRoMajOD.Register(reflect, "qRoMajOD");
      data_qRoMajDO.Register(reflect, "qRoMajDO");
      data_qSWGOD.Register(reflect, "qSWGOD");
      data_qSWGDO.Register(reflect, "qSWGDO");
      data_qRodzDzOD.Register(reflect, "qRodzDzOD");
      data_qRodzDzDO.Register(reflect, "qRodzDzDO");
      data_qTypOD.Register(reflect, "qTypOD");
      data_qTypDO.Register(reflect, "qTypDO");
      data_qDzOD.Register(reflect, "qDzOD");
      data_qDzDO.Register(reflect, "qDzDO");
      // Uses the same four-lambda pattern as VE-Klucz, here for v_F7_Opcje and on the next line
      // for vButtonOK.
      reflect.Register("v-F7 Opcje", null, typeof(System.String), () => v_F7_Opcje, (val) => (v_F7_Opcje) = (string)val, (val) => this.field_v_F7_Opcje = (System.String)val, () => this.isDirty_v_F7_Opcje);
      reflect.Register("vButtonOK", null, typeof(System.String), () => vButtonOK, (val) => (vButtonOK) = (string)val, (val) => this.field_vButtonOK = (System.String)val, () => this.isDirty_vButtonOK);
      data_vOK.Register(reflect, "vOK");
    }
    /// <summary>
    /// Clears each dirty flag that IsDirty reads, over the same members in the same order. The
    /// parent's v_Opcja_Aktywna has no flag here because it belongs to the parent. A value added to
    /// IsDirty but not here would not be cleared by this method.
    /// </summary>
    void ResetDirty()
    {
      VE_M_c_obr.isDirty_Miesiac = false;
      VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
      VE_Rok.isDirty_Rok = false;
      isDirty_VE_Klucz = false;
      VE_S_Grupy.isDirty_Tak_Nie_P = false;
      VE_S_PodGrupy.isDirty_Tak_Nie_P = false;
      VE_S_Rodzaj.isDirty_Tak_Nie_P = false;
      VE_ST.isDirty_Tak_Nie_P = false;
      VE_WNP.isDirty_Tak_Nie_P = false;
      VE_Szeroki.isDirty_Tak_Nie_P = false;
      VE_Naglowki.isDirty_Tak_Nie_P = false;
      VE_Opis_1.isDirty_Tak_Nie_P = false;
      VE_Opis_2_3.isDirty_Tak_Nie_P = false;
      VE_Konstr_wyposaz.isDirty_Tak_Nie_P = false;
      VE_Wymiary_i_uwagi.isDirty_Tak_Nie_P = false;
      VE_Powierzchnia.isDirty_Tak_Nie_P = false;
      VE_Kubatura.isDirty_Tak_Nie_P = false;
      VE_Pojemnosc.isDirty_Tak_Nie_P = false;
      VE_Konta_MPK.isDirty_Tak_Nie_P = false;
      VE_Wart_przed_przec.isDirty_Tak_Nie_P = false;
      VE_Daty.isDirty_Tak_Nie_P = false;
      VE_Notatnik.isDirty_Tak_Nie_P = false;
      VE_Cechy_odpisu_pod.isDirty_Tak_Nie_P = false;
      VE_Rozchodowane.isDirty_Tak_Nie_P = false;
      qZakOD.isDirty_SY_zakladu_Z = false;
      qZakDO.isDirty_SY_zakladu_Z = false;
      qStanKoszOD.isDirty_Konto_anal_ = false;
      qStanKoszDO.isDirty_Konto_anal_ = false;
      qMatOdpOD.isDirty_Konto_anal_ = false;
      qMatOdpDO.isDirty_Konto_anal_ = false;
      qKRSTOD.isDirty_KRST = false;
      qKRSTDO.isDirty_KRST = false;
      qNrInwOD.isDirty_S_Indeks = false;
      qNrInwDO.isDirty_S_Indeks = false;
      qGrMajOD.isDirty_SySlownik = false;
      qGrMajDO.isDirty_SySlownik = false;
      qRoMajOD.isDirty_SySlownik = false;
      qRoMajDO.isDirty_SySlownik = false;
      qSWGOD.isDirty_SySlownik = false;
      qSWGDO.isDirty_SySlownik = false;
      qRodzDzOD.isDirty_SySlownik = false;
      qRodzDzDO.isDirty_SySlownik = false;
      qTypOD.isDirty_SySlownik = false;
      qTypDO.isDirty_SySlownik = false;
      qDzOD.isDirty_Data = false;
      qDzDO.isDirty_Data = false;
      isDirty_v_F7_Opcje = false;
      isDirty_vButtonOK = false;
      vOK.isDirty_Tak_Nie_P = false;
    }
    bool IsDirty()
    {
      // Starts false and ORs in each flag, so the result is true if any single value is dirty and
      // false right after ResetDirty. Once the result is true, || stops reading the later flags,
      // but the result cannot turn back to false.
      bool result = false;
      result = result || VE_M_c_obr.isDirty_Miesiac;
      result = result || VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
      result = result || VE_Rok.isDirty_Rok;
      result = result || isDirty_VE_Klucz;
      result = result || VE_S_Grupy.isDirty_Tak_Nie_P;
      result = result || VE_S_PodGrupy.isDirty_Tak_Nie_P;
      result = result || VE_S_Rodzaj.isDirty_Tak_Nie_P;
      result = result || VE_ST.isDirty_Tak_Nie_P;
      result = result || VE_WNP.isDirty_Tak_Nie_P;
      result = result || VE_Szeroki.isDirty_Tak_Nie_P;
      result = result || VE_Naglowki.isDirty_Tak_Nie_P;
      result = result || VE_Opis_1.isDirty_Tak_Nie_P;
      result = result || VE_Opis_2_3.isDirty_Tak_Nie_P;
      result = result || VE_Konstr_wyposaz.isDirty_Tak_Nie_P;
      result = result || VE_Wymiary_i_uwagi.isDirty_Tak_Nie_P;
      result = result || VE_Powierzchnia.isDirty_Tak_Nie_P;
      result = result || VE_Kubatura.isDirty_Tak_Nie_P;
      result = result || VE_Pojemnosc.isDirty_Tak_Nie_P;
      result = result || VE_Konta_MPK.isDirty_Tak_Nie_P;
      result = result || VE_Wart_przed_przec.isDirty_Tak_Nie_P;
      result = result || VE_Daty.isDirty_Tak_Nie_P;
      result = result || VE_Notatnik.isDirty_Tak_Nie_P;
      result = result || VE_Cechy_odpisu_pod.isDirty_Tak_Nie_P;
      result = result || VE_Rozchodowane.isDirty_Tak_Nie_P;
      result = result || qZakOD.isDirty_SY_zakladu_Z;
      result = result || qZakDO.isDirty_SY_zakladu_Z;
      result = result || qStanKoszOD.isDirty_Konto_anal_;
      result = result || qStanKoszDO.isDirty_Konto_anal_;
      result = result || qMatOdpOD.isDirty_Konto_anal_;
      result = result || qMatOdpDO.isDirty_Konto_anal_;
      result = result || qKRSTOD.isDirty_KRST;
      result = result || qKRSTDO.isDirty_KRST;
      result = result || qNrInwOD.isDirty_S_Indeks;
      result = result || qNrInwDO.isDirty_S_Indeks;
      result = result || qGrMajOD.isDirty_SySlownik;
      result = result || qGrMajDO.isDirty_SySlownik;
      result = result || qRoMajOD.isDirty_SySlownik;
      result = result || qRoMajDO.isDirty_SySlownik;
      result = result || qSWGOD.isDirty_SySlownik;
      result = result || qSWGDO.isDirty_SySlownik;
      result = result || qRodzDzOD.isDirty_SySlownik;
      result = result || qRodzDzDO.isDirty_SySlownik;
      result = result || qTypOD.isDirty_SySlownik;
      result = result || qTypDO.isDirty_SySlownik;
      result = result || qDzOD.isDirty_Data;
      result = result || qDzDO.isDirty_Data;
      result = result || isDirty_v_F7_Opcje;
      result = result || isDirty_vButtonOK;
      result = result || vOK.isDirty_Tak_Nie_P;
      return result;
    }

    /// <summary>
    /// Factory for AMor-Online.
    /// </summary>
    public static Online Provide(PlusAnal_zest_WP_Um_Am_wgMatOdpW parentControl)
    {
      // Each call builds a new dialog bound to parentControl, and no instance is reused.
      return new Online(parentControl);
    }

    /// <summary>
    /// There is one call for each activation of control.
    /// </summary>
    private void TaskInitialize()
    {
      // Binding stays switched off for the whole copy below and is switched back on only after the
      // last assignment. Anything that checks executionControl.BindControls meanwhile sees false
      // while the values are only partly loaded.
      executionControl.BindControls = false;

      // The month is seeded from the parent before the lookup, so the lookup program receives the
      // parent's month number.
      VE_M_c_obr.Miesiac = parent.P_mc.Miesiac;

      // The month-name program is fetched from the repository on each activation, with this form
      // passed in.
      ProgPlusiDaj_nazwe_miesiaca_nr = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);

      // Passes the month number, the current name value and true. The program's result is read
      // afterwards from its P_Numer_miesiaca and RET_nazwa members, not from a return value.
      ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);

      // Both the month number and the name are taken back from the program, so VE_M_c_obr ends up
      // holding the program's month number rather than the raw parent value.
      VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
      VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;

      ProcessKeys(true);

      VE_Rok.Rok = parent.P_rok.Rok;

      // Maps the parent's numeric key to the dialog's string choice. A v_klucz of 2 gives "1", and
      // any other value, such as 3 or 0, gives "2". TaskFinalize maps "1" back to 2 and anything
      // else to 3. A parent value of 2 or 3 therefore round-trips unchanged, while 0 comes back as
      // 3 on confirmation.
      VE_Klucz = (parent.v_klucz == 2) ? ("1") : ("2");

      // The flags below are copied one to one from the parent's P_ parameters, though the names do
      // not always match. For example, VE_Naglowki takes P_Nagl_na_stron_ and VE_Daty takes
      // P_Daty_przyj_itp.
      VE_S_Grupy.Tak_Nie_P = parent.P_Sum_grp_.Tak_Nie_P;
      VE_S_PodGrupy.Tak_Nie_P = parent.P_Sum_podgr_.Tak_Nie_P;
      VE_S_Rodzaj.Tak_Nie_P = parent.P_Sum_rodzaj.Tak_Nie_P;
      VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
      VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
      VE_Szeroki.Tak_Nie_P = parent.P_Szeroki.Tak_Nie_P;
      VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;
      VE_Opis_1.Tak_Nie_P = parent.P_Drukowac_Opis_1.Tak_Nie_P;
      VE_Opis_2_3.Tak_Nie_P = parent.P_Drukowac_Opis23.Tak_Nie_P;
      VE_Konstr_wyposaz.Tak_Nie_P = parent.P_Konstr_wyposaz.Tak_Nie_P;
      VE_Wymiary_i_uwagi.Tak_Nie_P = parent.P_Wymiary_uwagi.Tak_Nie_P;
      VE_Powierzchnia.Tak_Nie_P = parent.P_Powierzchia.Tak_Nie_P;
      VE_Kubatura.Tak_Nie_P = parent.P_Kubatura.Tak_Nie_P;
      VE_Pojemnosc.Tak_Nie_P = parent.P_Pojemnosc.Tak_Nie_P;
      VE_Konta_MPK.Tak_Nie_P = parent.P_Konta_MPK.Tak_Nie_P;
      VE_Wart_przed_przec.Tak_Nie_P = parent.P_Wart_przed_przec_.Tak_Nie_P;
      VE_Daty.Tak_Nie_P = parent.P_Daty_przyj_itp.Tak_Nie_P;
      VE_Notatnik.Tak_Nie_P = parent.P_Notatnik.Tak_Nie_P;
      VE_Cechy_odpisu_pod.Tak_Nie_P = parent.P_Cechy_odpisu.Tak_Nie_P;
      VE_Rozchodowane.Tak_Nie_P = parent.P_Rozchodow_.Tak_Nie_P;
      // Each range arrives as an OD/DO pair copied from the parent's _od/_do parameters, and
      // nothing here checks that OD is not past DO. Names can differ here too, for example qSWGOD
      // takes P_SSGW_od.
      qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
      qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
      qStanKoszOD.Konto_anal_ = parent.P_StanKosz_od.Konto_anal_;
      qStanKoszDO.Konto_anal_ = parent.P_StanKosz_do.Konto_anal_;
      qMatOdpOD.Konto_anal_ = parent.P_MatOdp_od.Konto_anal_;
      qMatOdpDO.Konto_anal_ = parent.P_MatOdp_do.Konto_anal_;
      // KRST bounds are assigned whole from P_KRST_od and P_KRST_do, unlike the other ranges,
      // which copy a member of the parent value. TaskFinalize writes them back the same way.
      qKRSTOD.KRST = parent.P_KRST_od;
      qKRSTDO.KRST = parent.P_KRST_do;
      qNrInwOD.S_Indeks = parent.P_NrInw_od.S_Indeks;
      qNrInwDO.S_Indeks = parent.P_NrInw_do.S_Indeks;
      qGrMajOD.SySlownik = parent.P_GrMaj_od.SySlownik;
      qGrMajDO.SySlownik = parent.P_GrMaj_do.SySlownik;
      qRoMajOD.SySlownik = parent.P_RoMaj_od.SySlownik;
      qRoMajDO.SySlownik = parent.P_RoMaj_do.SySlownik;
      qSWGOD.SySlownik = parent.P_SSGW_od.SySlownik;
      qSWGDO.SySlownik = parent.P_SSGW_do.SySlownik;
      qRodzDzOD.SySlownik = parent.P_RodzDz_od.SySlownik;
      qRodzDzDO.SySlownik = parent.P_RodzDz_do.SySlownik;
      qTypOD.SySlownik = parent.P_Typ_od.SySlownik;
      qTypDO.SySlownik = parent.P_Typ_do.SySlownik;
      qDzOD.Data = parent.P_DzEkspl_od.Data;
      qDzDO.Data = parent.P_DzEkspl_do.Data;
      executionControl.BindControls = true;
    }
    /// <summary>
    /// On confirmation writes the edited options back to the report.
    /// </summary>
    virtual public void TaskFinalize()
    {
      // Runs at most once per activation. The method clears executionControl.IsActive at its end,
      // so any later call returns here without touching the parent until something sets the flag
      // again.
      if (!(executionControl.IsActive))
      {
        return;
      }
      // Parent parameters change only when vOK is set. Otherwise the edits are dropped, but the
      // Esc handling and deactivation below still run.
      if (vOK.Tak_Nie_P)
      {
        // The ternary yields 27 when v_Opcja_Aktywna is true and 95 otherwise, so the test passes
        // exactly when v_Opcja_Aktywna is true. Only then is the month written back. The month
        // name in VE_Naz_m_ca is not copied to the parent here.
        if (((((parent.v_Opcja_Aktywna)) ? 27 : 95)) == 27)
        {
          parent.P_mc.Miesiac = VE_M_c_obr.Miesiac;
        }
        parent.P_rok.Rok = VE_Rok.Rok;
        parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
        parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
        // Reverses the mapping in TaskInitialize: "1" becomes 2, and any other string becomes 3.
        parent.v_klucz = (Strings.StrEquals(VE_Klucz, "1")) ? 2 : 3;
        parent.P_Sum_grp_.Tak_Nie_P = VE_S_Grupy.Tak_Nie_P;
        parent.P_Sum_podgr_.Tak_Nie_P = VE_S_PodGrupy.Tak_Nie_P;
        parent.P_Sum_rodzaj.Tak_Nie_P = VE_S_Rodzaj.Tak_Nie_P;
        parent.P_Szeroki.Tak_Nie_P = VE_Szeroki.Tak_Nie_P;
        parent.P_Nagl_na_stron_.Tak_Nie_P = VE_Naglowki.Tak_Nie_P;
        parent.P_Drukowac_Opis_1.Tak_Nie_P = VE_Opis_1.Tak_Nie_P;
        parent.P_Drukowac_Opis23.Tak_Nie_P = VE_Opis_2_3.Tak_Nie_P;
        parent.P_Konstr_wyposaz.Tak_Nie_P = VE_Konstr_wyposaz.Tak_Nie_P;
        parent.P_Wymiary_uwagi.Tak_Nie_P = VE_Wymiary_i_uwagi.Tak_Nie_P;
        parent.P_Powierzchia.Tak_Nie_P = VE_Powierzchnia.Tak_Nie_P;
        parent.P_Kubatura.Tak_Nie_P = VE_Kubatura.Tak_Nie_P;
        parent.P_Pojemnosc.Tak_Nie_P = VE_Pojemnosc.Tak_Nie_P;
        parent.P_Konta_MPK.Tak_Nie_P = VE_Konta_MPK.Tak_Nie_P;
        parent.P_Wart_przed_przec_.Tak_Nie_P = VE_Wart_przed_przec.Tak_Nie_P;
        parent.P_Daty_przyj_itp.Tak_Nie_P = VE_Daty.Tak_Nie_P;
        parent.P_Notatnik.Tak_Nie_P = VE_Notatnik.Tak_Nie_P;
        parent.P_Cechy_odpisu.Tak_Nie_P = VE_Cechy_odpisu_pod.Tak_Nie_P;
        parent.P_Rozchodow_.Tak_Nie_P = VE_Rozchodowane.Tak_Nie_P;
        parent.P_zakl_od.SY_zakladu_Z = qZakOD.SY_zakladu_Z;
        parent.P_zakl_do.SY_zakladu_Z = qZakDO.SY_zakladu_Z;
        parent.P_StanKosz_od.Konto_anal_ = qStanKoszOD.Konto_anal_;
        parent.P_StanKosz_do.Konto_anal_ = qStanKoszDO.Konto_anal_;
        parent.P_MatOdp_od.Konto_anal_ = qMatOdpOD.Konto_anal_;
        parent.P_MatOdp_do.Konto_anal_ = qMatOdpDO.Konto_anal_;
        parent.P_KRST_od = qKRSTOD.KRST;
        parent.P_KRST_do = qKRSTDO.KRST;
        parent.P_NrInw_od.S_Indeks = qNrInwOD.S_Indeks;
        parent.P_NrInw_do.S_Indeks = qNrInwDO.S_Indeks;
        parent.P_GrMaj_od.SySlownik = qGrMajOD.SySlownik;
        parent.P_GrMaj_do.SySlownik = qGrMajDO.SySlownik;
        parent.P_RoMaj_od.SySlownik = qRoMajOD.SySlownik;
        parent.P_RoMaj_do.SySlownik = qRoMajDO.SySlownik;
        parent.P_SSGW_od.SySlownik = qSWGOD.SySlownik;
        parent.P_SSGW_do.SySlownik = qSWGDO.SySlownik;
        parent.P_RodzDz_od.SySlownik = qRodzDzOD.SySlownik;
        parent.P_RodzDz_do.SySlownik = qRodzDzDO.SySlownik;
        parent.P_Typ_od.SySlownik = qTypOD.SySlownik;
        parent.P_Typ_do.SySlownik = qTypDO.SySlownik;
        parent.P_DzEkspl_od.Data = qDzOD.Data;
        parent.P_DzEkspl_do.Data = qDzDO.Data;
      }
      // If the last key was Esc, the same key is passed to Keyboard.KeyPut, whether or not vOK was
      // set.
      if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
      {
        Keyboard.KeyPut(EventDefs.KeyEsc);
      }
      executionControl.IsActive = false;
    }

    virtual public void RowInitialize()
    {
      // Starting a row hides recordInitControl and clears FinalizeRecord, which lets RowFinalize
      // run its body once for this row.
      recordInitControl.Visible = false;
      executionControl.FinalizeRecord = false;
      ProcessKeys(true);
    }
    virtual public void RowFinalize()
    {
      // The first call after RowInitialize sets FinalizeRecord and runs ProcessKeys. Further calls
      // return here until RowInitialize clears the flag again.
      if (executionControl.FinalizeRecord)
      {
        return;
      }
      executionControl.FinalizeRecord = true;
      ProcessKeys(true);
    }
  }
}
