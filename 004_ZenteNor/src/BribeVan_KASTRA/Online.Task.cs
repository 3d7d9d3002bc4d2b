/*
 * Shows the option form of the Wydruk_KASTRA printout and hands the chosen values back to it.
 * TaskInitialize copies the caller's month, year, yes/no flags, sort key and od/do ranges into the
 * form's fields while binding is off. TaskFinalize copies them back only if the OK action has set
 * vOK. RegisterFields names every field for the runtime's FieldStack. RegisterUpdateHandlers and
 * UnregisterUpdateHandlers tie field events and caller events to BindControls, and ResetDirty and
 * IsDirty walk the same set of dirty flags. The OK, cancel and option-load actions each get a
 * routine from ClassRepository, run it and read its results back.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using System.Data;
using ZenteNor.AllPrograms;

namespace BribeVan_KASTRA
{
    public partial class Online : Form
    {
        /// <summary>
        /// Every control and caller field that can change the display is wired to BindControls,
        /// except the group field, which has its own handler. Any handler added here must also be
        /// removed in UnregisterUpdateHandlers, or the form stays subscribed to the caller's events
        /// after it closes.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Each field object raises an update event named after the value member it holds
            // (Miesiac, Rok, Tak_Nie_P, SySlownik and so on), so the event to subscribe follows
            // the field's value type and not the field's own name.
            VE_M_c_obr.eventUpdate_Miesiac += BindControls;
            VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += BindControls;
            VE_Rok.eventUpdate_Rok += BindControls;
            // qqo, qqp, qqq and qqr are subscribed on this form itself and not on a field object;
            // their removals below use the same names.
            qqo += BindControls;
            VE_ST.eventUpdate_Tak_Nie_P += BindControls;
            VE_WNP.eventUpdate_Tak_Nie_P += BindControls;
            VE_Grupa_WNP.eventUpdate_SySlownik += Update_VE_Grupa_WNP;
            qqp += BindControls;
            // The linked table raises one event per column it registers in RegisterFields (Rok,
            // SyGrWNP, NaGrWNP), so each column needs its own subscription.
            tableAMSGrpWNPLink14.eventUpdate_Rok += BindControls;
            tableAMSGrpWNPLink14.eventUpdate_SyGrWNP += BindControls;
            tableAMSGrpWNPLink14.eventUpdate_NaGrWNP += BindControls;
            VE_S_Zaklad.eventUpdate_Tak_Nie_P += BindControls;
            VE_S_Stanowiska.eventUpdate_Tak_Nie_P += BindControls;
            VE_S_Grupy.eventUpdate_Tak_Nie_P += BindControls;
            VE_S_PodGrupy.eventUpdate_Tak_Nie_P += BindControls;
            VE_S_Rodzaj.eventUpdate_Tak_Nie_P += BindControls;
            VE_Naglowki.eventUpdate_Tak_Nie_P += BindControls;
            VE_Rozchodowane.eventUpdate_Tak_Nie_P += BindControls;
            VE_Tylko_calk_umorz_.eventUpdate_Tak_Nie_P += BindControls;
            VE_DoTekstu.eventUpdate_Tak_Nie_P += BindControls;
            qZakOD.eventUpdate_SY_zakladu_Z += BindControls;
            qZakDO.eventUpdate_SY_zakladu_Z += BindControls;
            qStanKoszOD.eventUpdate_Konto_anal_ += BindControls;
            qStanKoszDO.eventUpdate_Konto_anal_ += BindControls;
            qMatOdpOD.eventUpdate_Konto_anal_ += BindControls;
            qMatOdpDO.eventUpdate_Konto_anal_ += BindControls;
            qKRSTOD.eventUpdate_KRST += BindControls;
            qKRSTDO.eventUpdate_KRST += BindControls;
            qNrInwOD.eventUpdate_S_Indeks += BindControls;
            qNrInwDO.eventUpdate_S_Indeks += BindControls;
            qGrMajOD.eventUpdate_SySlownik += BindControls;
            qGrMajDO.eventUpdate_SySlownik += BindControls;
            qRoMajOD.eventUpdate_SySlownik += BindControls;
            qRoMajDO.eventUpdate_SySlownik += BindControls;
            qSWGOD.eventUpdate_SySlownik += BindControls;
            qSWGDO.eventUpdate_SySlownik += BindControls;
            qRodzDzOD.eventUpdate_SySlownik += BindControls;
            qRodzDzDO.eventUpdate_SySlownik += BindControls;
            qTypOD.eventUpdate_SySlownik += BindControls;
            qTypDO.eventUpdate_SySlownik += BindControls;
            qDzOD.eventUpdate_Data += BindControls;
            qDzDO.eventUpdate_Data += BindControls;
            qqq += BindControls;
            qqr += BindControls;
            vOK.eventUpdate_Tak_Nie_P += BindControls;
            // These four subscriptions sit on the caller, so a change the caller makes to
            // PAR_Baza, PAR_Ident_, the print width or v_Opcja_Aktywna also re-runs this form's
            // BindControls.
            parent.PAR_Baza.eventUpdate_SySlownik += BindControls;
            parent.PAR_Ident_.eventUpdate_Operator += BindControls;
            parent.eventUpdate_P_szerokosc_wydruku += BindControls;
            parent.eventUpdate_v_Opcja_Aktywna += BindControls;
        }
        /// <summary>
        /// This must mirror RegisterUpdateHandlers one for one, including the separate group
        /// handler and the caller's events.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            // Each removal must name the same event and the same handler as its registration. In
            // C#, -= with a handler that was never added does nothing, so a mismatch raises no
            // error and the original subscription stays in place.
            VE_M_c_obr.eventUpdate_Miesiac -= BindControls;
            VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= BindControls;
            VE_Rok.eventUpdate_Rok -= BindControls;
            qqo -= BindControls;
            VE_ST.eventUpdate_Tak_Nie_P -= BindControls;
            VE_WNP.eventUpdate_Tak_Nie_P -= BindControls;
            // The group field was registered with Update_VE_Grupa_WNP, not BindControls, so it
            // must be removed with that handler too.
            VE_Grupa_WNP.eventUpdate_SySlownik -= Update_VE_Grupa_WNP;
            qqp -= BindControls;
            tableAMSGrpWNPLink14.eventUpdate_Rok -= BindControls;
            tableAMSGrpWNPLink14.eventUpdate_SyGrWNP -= BindControls;
            tableAMSGrpWNPLink14.eventUpdate_NaGrWNP -= BindControls;
            VE_S_Zaklad.eventUpdate_Tak_Nie_P -= BindControls;
            VE_S_Stanowiska.eventUpdate_Tak_Nie_P -= BindControls;
            VE_S_Grupy.eventUpdate_Tak_Nie_P -= BindControls;
            VE_S_PodGrupy.eventUpdate_Tak_Nie_P -= BindControls;
            VE_S_Rodzaj.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Naglowki.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Rozchodowane.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Tylko_calk_umorz_.eventUpdate_Tak_Nie_P -= BindControls;
            VE_DoTekstu.eventUpdate_Tak_Nie_P -= BindControls;
            qZakOD.eventUpdate_SY_zakladu_Z -= BindControls;
            qZakDO.eventUpdate_SY_zakladu_Z -= BindControls;
            qStanKoszOD.eventUpdate_Konto_anal_ -= BindControls;
            qStanKoszDO.eventUpdate_Konto_anal_ -= BindControls;
            qMatOdpOD.eventUpdate_Konto_anal_ -= BindControls;
            qMatOdpDO.eventUpdate_Konto_anal_ -= BindControls;
            qKRSTOD.eventUpdate_KRST -= BindControls;
            qKRSTDO.eventUpdate_KRST -= BindControls;
            qNrInwOD.eventUpdate_S_Indeks -= BindControls;
            qNrInwDO.eventUpdate_S_Indeks -= BindControls;
            qGrMajOD.eventUpdate_SySlownik -= BindControls;
            qGrMajDO.eventUpdate_SySlownik -= BindControls;
            qRoMajOD.eventUpdate_SySlownik -= BindControls;
            qRoMajDO.eventUpdate_SySlownik -= BindControls;
            qSWGOD.eventUpdate_SySlownik -= BindControls;
            qSWGDO.eventUpdate_SySlownik -= BindControls;
            qRodzDzOD.eventUpdate_SySlownik -= BindControls;
            qRodzDzDO.eventUpdate_SySlownik -= BindControls;
            qTypOD.eventUpdate_SySlownik -= BindControls;
            qTypDO.eventUpdate_SySlownik -= BindControls;
            qDzOD.eventUpdate_Data -= BindControls;
            qDzDO.eventUpdate_Data -= BindControls;
            qqq -= BindControls;
            qqr -= BindControls;
            vOK.eventUpdate_Tak_Nie_P -= BindControls;
            parent.PAR_Baza.eventUpdate_SySlownik -= BindControls;
            parent.PAR_Ident_.eventUpdate_Operator -= BindControls;
            parent.eventUpdate_P_szerokosc_wydruku -= BindControls;
            parent.eventUpdate_v_Opcja_Aktywna -= BindControls;
        }
        /// <summary>
        /// Each field is registered with the name the runtime uses to look it up; the names keep
        /// their original spelling, spaces and diacritics, so they must not be changed
        /// independently of the code that looks them up.
        /// </summary>
        private void RegisterFields()
        {
            // reflect is assigned a new FieldStack, so every registration below goes into that
            // fresh stack, and anything registered on an earlier stack is no longer reached
            // through this form.
            reflect = new FieldStack(this, false);
            data_VE_M_c_obr.Register(reflect, "VE-M-c obr");
            data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
            data_VE_Rok.Register(reflect, "VE-Rok");
            // A field held directly on the form is registered with four delegates. The first
            // setter goes through the VE_Porzadek property, the second writes the
            // field_VE_Porzadek backing variable directly, and the IsDirty delegate reads the
            // isDirty_ flag that ResetDirty clears.
            reflect.Register("VE-Porzadek", null, typeof(System.String), (FieldStack.GetValue)delegate() { return VE_Porzadek; }, (FieldStack.SetValue)delegate(System.Object val) { VE_Porzadek = (System.String)val; }, (FieldStack.SetValue)delegate(System.Object val) { field_VE_Porzadek = (System.String)val; }, (FieldStack.IsDirty)delegate() { return isDirty_VE_Porzadek; });
            data_VE_ST.Register(reflect, "VE-ST");
            data_VE_WNP.Register(reflect, "VE-WNP");
            data_VE_Grupa_WNP.Register(reflect, "VE-Grupa WNP");
            // Both setters cast the incoming object to bool. A value of another type throws
            // InvalidCastException, and a null throws NullReferenceException on unboxing, unlike
            // the string fields, where a null cast succeeds.
            reflect.Register("v-jest grupa WNP", null, typeof(System.Boolean), (FieldStack.GetValue)delegate() { return v_jest_grupa_WNP; }, (FieldStack.SetValue)delegate(System.Object val) { v_jest_grupa_WNP = (System.Boolean)val; }, (FieldStack.SetValue)delegate(System.Object val) { field_v_jest_grupa_WNP = (System.Boolean)val; }, (FieldStack.IsDirty)delegate() { return isDirty_v_jest_grupa_WNP; });
            // The linked table registers its own three columns, so their names do not appear as
            // literals here.
            tableAMSGrpWNPLink14.RegisterRok(reflect);
            tableAMSGrpWNPLink14.RegisterSyGrWNP(reflect);
            tableAMSGrpWNPLink14.RegisterNaGrWNP(reflect);
            data_VE_S_Zaklad.Register(reflect, "VE-S-Zaklad");
            data_VE_S_Stanowiska.Register(reflect, "VE-S-Stanowiska");
            data_VE_S_Grupy.Register(reflect, "VE-S-Grupy");
            data_VE_S_PodGrupy.Register(reflect, "VE-S-PodGrupy");
            data_VE_S_Rodzaj.Register(reflect, "VE-S-Rodzaj");
            data_VE_Naglowki.Register(reflect, "VE-Nagłówki");
            data_VE_Rozchodowane.Register(reflect, "VE-Rozchodowane");
            data_VE_Tylko_calk_umorz_.Register(reflect, "VE-Tylko calk.umorz.");
            data_VE_DoTekstu.Register(reflect, "VE-DoTekstu");
            // From here the selection fields come in od/do pairs that match the caller's P_..._od
            // and P_..._do values one for one in TaskInitialize and TaskFinalize.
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
            // v_F7_Opcje and vButtonOK are registered and tracked for dirtiness, but neither
            // TaskInitialize nor TaskFinalize copies them to or from the caller.
            reflect.Register("v-F7 Opcje", null, typeof(System.String), (FieldStack.GetValue)delegate() { return v_F7_Opcje; }, (FieldStack.SetValue)delegate(System.Object val) { v_F7_Opcje = (System.String)val; }, (FieldStack.SetValue)delegate(System.Object val) { field_v_F7_Opcje = (System.String)val; }, (FieldStack.IsDirty)delegate() { return isDirty_v_F7_Opcje; });
            reflect.Register("vButtonOK", null, typeof(System.String), (FieldStack.GetValue)delegate() { return vButtonOK; }, (FieldStack.SetValue)delegate(System.Object val) { vButtonOK = (System.String)val; }, (FieldStack.SetValue)delegate(System.Object val) { field_vButtonOK = (System.String)val; }, (FieldStack.IsDirty)delegate() { return isDirty_vButtonOK; });
            data_vOK.Register(reflect, "vOK");
        }
        /// <summary>
        /// Every field listed in IsDirty must also be cleared here, including the linked table, or
        /// the form will report changes that were already handled.
        /// </summary>
        private void ResetDirty()
        {
            // Each clear is a plain independent assignment, so their order does not matter. Fields
            // kept on the form itself (VE_Porzadek, v_jest_grupa_WNP, v_F7_Opcje, vButtonOK) clear
            // the form's own isDirty_ flag, not one on a field object.
            VE_M_c_obr.isDirty_Miesiac = false;
            VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
            VE_Rok.isDirty_Rok = false;
            isDirty_VE_Porzadek = false;
            VE_ST.isDirty_Tak_Nie_P = false;
            VE_WNP.isDirty_Tak_Nie_P = false;
            VE_Grupa_WNP.isDirty_SySlownik = false;
            isDirty_v_jest_grupa_WNP = false;
            VE_S_Zaklad.isDirty_Tak_Nie_P = false;
            VE_S_Stanowiska.isDirty_Tak_Nie_P = false;
            VE_S_Grupy.isDirty_Tak_Nie_P = false;
            VE_S_PodGrupy.isDirty_Tak_Nie_P = false;
            VE_S_Rodzaj.isDirty_Tak_Nie_P = false;
            VE_Naglowki.isDirty_Tak_Nie_P = false;
            VE_Rozchodowane.isDirty_Tak_Nie_P = false;
            VE_Tylko_calk_umorz_.isDirty_Tak_Nie_P = false;
            VE_DoTekstu.isDirty_Tak_Nie_P = false;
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
            // The table's flags are cleared through its own ResetDirty, the counterpart of the
            // IsDirty() call that IsDirty makes on it.
            tableAMSGrpWNPLink14.ResetDirty();
        }
        /// <summary>
        /// The form counts as changed if any single field or the linked table is dirty; the checks
        /// only OR together, so their order does not matter.
        /// </summary>
        private bool IsDirty()
        {
            // Because || short-circuits, once a flag is true the later flags are not read. The
            // table's IsDirty() is therefore called only when every field flag above it is false;
            // if VE_Rok is dirty, for example, the table is never asked.
            bool result = false;
            result = result || VE_M_c_obr.isDirty_Miesiac;
            result = result || VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
            result = result || VE_Rok.isDirty_Rok;
            result = result || isDirty_VE_Porzadek;
            result = result || VE_ST.isDirty_Tak_Nie_P;
            result = result || VE_WNP.isDirty_Tak_Nie_P;
            result = result || VE_Grupa_WNP.isDirty_SySlownik;
            result = result || isDirty_v_jest_grupa_WNP;
            result = result || VE_S_Zaklad.isDirty_Tak_Nie_P;
            result = result || VE_S_Stanowiska.isDirty_Tak_Nie_P;
            result = result || VE_S_Grupy.isDirty_Tak_Nie_P;
            result = result || VE_S_PodGrupy.isDirty_Tak_Nie_P;
            result = result || VE_S_Rodzaj.isDirty_Tak_Nie_P;
            result = result || VE_Naglowki.isDirty_Tak_Nie_P;
            result = result || VE_Rozchodowane.isDirty_Tak_Nie_P;
            result = result || VE_Tylko_calk_umorz_.isDirty_Tak_Nie_P;
            result = result || VE_DoTekstu.isDirty_Tak_Nie_P;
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
            result = result || tableAMSGrpWNPLink14.IsDirty();
            return result;
        }
        /// <summary>
        /// A new dialog is created on every call; no instance is reused.
        /// </summary>
        public static Online Provide(Wydruk_KASTRA parentControl)
        {
            return new Online(parentControl);
        }
        /// <summary>
        /// Every value comes from parent, so the caller's P_ fields must already hold the current
        /// settings before this runs. Each dialog field is filled from the P_ value that
        /// TaskFinalize later writes back.
        /// </summary>
        private void TaskInitialize()
        {
            // Binding is switched off while the fields are seeded from the caller, so the field
            // updates below do not each trigger BindControls; it is switched back on only after
            // the last field is copied.
            executionControl.BindControls = false;	//NOBIND: N
            VE_M_c_obr.Miesiac = parent.P_mc.Miesiac;
            // A routine is fetched from the repository for this form on each run and kept in a
            // field, so its output properties can be read after Run returns.
            ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
            // The month number is passed through the month-name routine, and both the number and
            // the name are read back from it, so the dialog shows a normalised month together with
            // its matching name.
            ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
            VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
            VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            // ProcessKeys(true) follows each routine or task call in these files before the next
            // step reads the form's state.
            ProcessKeys(true);
            VE_Rok.Rok = parent.P_rok.Rok;
            VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
            VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
            VE_Grupa_WNP.SySlownik = parent.P_GrWNP.SySlownik;
            // The key copied here is the same P_Klucz that Wydruk tests for "C" or "D" to decide
            // whether each plant starts a new page and prints its own totals.
            VE_Porzadek = parent.P_Klucz;
            VE_S_Zaklad.Tak_Nie_P = parent.P_Sum_Zakl_.Tak_Nie_P;
            VE_S_Stanowiska.Tak_Nie_P = parent.P_Sum_Stan_.Tak_Nie_P;
            VE_S_Grupy.Tak_Nie_P = parent.P_Sum_grp_.Tak_Nie_P;
            VE_S_PodGrupy.Tak_Nie_P = parent.P_Sum_podgr_.Tak_Nie_P;
            VE_S_Rodzaj.Tak_Nie_P = parent.P_Sum_rodzaj.Tak_Nie_P;
            VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;
            VE_Rozchodowane.Tak_Nie_P = parent.P_Rozchodow_.Tak_Nie_P;
            VE_Tylko_calk_umorz_.Tak_Nie_P = parent.P_Tylko_calk_umorz.Tak_Nie_P;
            VE_DoTekstu.Tak_Nie_P = parent.P_DoTekstu.Tak_Nie_P;
            // A print width above 272 forces text export on, overriding whatever the caller passed
            // in P_DoTekstu; the check runs after the copy so the override wins.
            if (parent.P_szerokosc_wydruku > 272)
            {
                VE_DoTekstu.Tak_Nie_P = true;
            }
            qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
            qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
            qStanKoszOD.Konto_anal_ = parent.P_StanKosz_od.Konto_anal_;
            qStanKoszDO.Konto_anal_ = parent.P_StanKosz_do.Konto_anal_;
            qMatOdpOD.Konto_anal_ = parent.P_MatOdp_od.Konto_anal_;
            qMatOdpDO.Konto_anal_ = parent.P_MatOdp_do.Konto_anal_;
            // The KRST bounds are assigned whole, with no value member in between, unlike the
            // other ranges, which copy a member such as SySlownik or Konto_anal_.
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
        /// Values are written back in the same pairs that TaskInitialize read, except the month
        /// name VE_Naz_m_ca, which the form derives from the month number and never returns.
        /// </summary>
        public virtual void TaskFinalize()
        {
            // The finalisation runs only once per activation: IsActive is cleared at the end, so a
            // second call returns without touching the caller.
            if (!executionControl.IsActive)
                return;
            // Values go back to the caller only when the OK flag is set; on any other exit,
            // including Esc, the caller keeps its own settings unchanged.
            if (vOK.Tak_Nie_P)
            {
                parent.P_mc.Miesiac = VE_M_c_obr.Miesiac;
                parent.P_rok.Rok = VE_Rok.Rok;
                parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
                parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
                parent.P_GrWNP.SySlownik = VE_Grupa_WNP.SySlownik;	//nodata
                parent.P_Klucz = VE_Porzadek;
                parent.P_Sum_Zakl_.Tak_Nie_P = VE_S_Zaklad.Tak_Nie_P;
                parent.P_Sum_Stan_.Tak_Nie_P = VE_S_Stanowiska.Tak_Nie_P;
                parent.P_Sum_grp_.Tak_Nie_P = VE_S_Grupy.Tak_Nie_P;
                parent.P_Sum_podgr_.Tak_Nie_P = VE_S_PodGrupy.Tak_Nie_P;
                parent.P_Sum_rodzaj.Tak_Nie_P = VE_S_Rodzaj.Tak_Nie_P;
                parent.P_Nagl_na_stron_.Tak_Nie_P = VE_Naglowki.Tak_Nie_P;
                parent.P_Rozchodow_.Tak_Nie_P = VE_Rozchodowane.Tak_Nie_P;
                parent.P_Tylko_calk_umorz.Tak_Nie_P = VE_Tylko_calk_umorz_.Tak_Nie_P;
                // P_DoTekstu is written before the notice is shown, so a width above 272 that
                // forced text export on in TaskInitialize also reaches the caller as true.
                parent.P_DoTekstu.Tak_Nie_P = VE_DoTekstu.Tak_Nie_P;
                // When text export is chosen, the user is told to pick a file as the output device
                // before the remaining ranges are copied back.
                if (VE_DoTekstu.Tak_Nie_P)
                {
                    ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                    ProgPlusiKomunikat_Plus_zabezp_.Run("Wybrano EKSPORT DO TEKSTU!&Jako urządzenie wyjściowe&proszę wybrać \"plik\"&i określić jego nazwę");
                    ProcessKeys(true);
                }
                // The range bounds are copied after the notice, so they are returned whether or
                // not the notice was shown.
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
            //Wyjście dlatego, że w linii 0 wyjście z logiki globalnej:
            if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
                // If the last key read was Esc, Keyboard.KeyPut pushes Esc again, so the Esc that
                // closed this form is still there for the code that runs after it. Comparison uses
                // Strings.StrEquals on the key values.
                Keyboard.KeyPut(EventDefs.KeyEsc);
            }
            // Clearing IsActive here is what makes a repeated TaskFinalize call a no-op.
            executionControl.IsActive = false;
        }
        /// <summary>
        /// Each row starts with recordInitControl hidden and FinalizeRecord cleared, so RowFinalize
        /// will do its work exactly once for this row.
        /// </summary>
        public virtual void RowInitialize()
        {
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }
        public virtual void RowFinalize()
        {
            // FinalizeRecord guards against running the row finalisation twice; RowInitialize
            // resets it to false for the next row.
            if (executionControl.FinalizeRecord)
            {
                return;
            }
            // The flag is set before the table is saved, so a RowFinalize reached again during
            // ProcessKeys or Update returns at once instead of saving a second time.
            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
            // Update and create modes both write the linked group table, so that table is saved in
            // either mode.
            if (executionControl.IsUpdateMode)	// update mode
            {
                tableAMSGrpWNPLink14.Update();	//Az zbazuj
            }
            // If neither mode is set, the row ends without saving the table.
            if (executionControl.IsCreateMode)	// create mode
            {
                tableAMSGrpWNPLink14.Update();	//Az zbazuj
            }
        }
        /// <summary>
        /// The OK button only sets vOK from the routine's result; the values are copied back later
        /// in TaskFinalize.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_20()
        {
            // Run receives the current vOK and its RET_BylOK result replaces it, so the routine
            // decides the OK state that TaskFinalize later tests.
            ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
            ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);	/*nie!w FN umieszczony jest IconFont "icon-ok"*/
            vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
            ProcessKeys(true);
            ProcessKeys(true);
        }
        /// <summary>
        /// The cancel button simulates an Esc key press rather than closing the form directly, so
        /// it follows the same path as a real Esc.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_19()
        {
            ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
            ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);	/*nie!w FN umieszczony jest "icon-times"*/
            // This path leaves vOK as it was. Unless the OK action set it earlier, TaskFinalize
            // will copy nothing back to the caller.
            ProcessKeys(true);
            ProcessKeys(true);
        }
        /// <summary>
        /// The result tells the caller whether the option load ran: it returns true only when the
        /// caller's option is active, and false leaves v_Czy_Opcja and v_wybr_Opcja untouched.
        /// </summary>
        public virtual Boolean EventCustomActivationUser_Action_7_94()
        {
            if (parent.v_Opcja_Aktywna)
            {
                // Both option values are passed in and both are read back, so the routine may keep
                // or replace each. PAR_Czy_Opcja is read through its Tak_Nie_P member, while
                // PAR_NrOpcji is assigned whole.
                ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);
                ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_Opcja);
                parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
                parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }
    }
}
