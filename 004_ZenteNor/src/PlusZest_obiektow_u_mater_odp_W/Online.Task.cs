/*
 * Runs a form that edits a copy of values held by the parent program and writes them back only
 * when vOK is set. TaskInitialize copies the parent's P_ values and v_klucz into the form's own
 * fields, EventCustomActivationUser_Action_20 sets vOK from ProgNacisnietoButtonOK, and
 * TaskFinalize copies the fields back to the parent when vOK is true. Run hands ExecutionControl
 * the form's init, flow and terminate methods, attaches the update handlers and shows the form.
 * Terminate, called directly or through OnClosed, finalizes a dirty row, calls TaskFinalize,
 * terminates each sub-program that was created and closes the form. The handler, registration,
 * dirty-reset and dirty-check methods all cover the same set of fields and must be kept in step.
 */
namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    using KMPRuntime;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;

    using ZenteNor.AllPrograms;

    using RalsaDex;

    /// <summary>
    /// Implements an interactive form based on the underlying WinForms runtime.
    /// </summary>
    public partial class Online : Form
    {
        /// <summary>
        /// Detaches BindControls from the update event of every field object, from the form's own
        /// VE_Klucz, v_F7_Opcje and vButtonOK events, and from the parent's v_Opcja_Aktywna event.
        /// Terminate calls it so later changes no longer call back into this form. DataInitialize
        /// calls it around an assignment that should not reach BindControls. A field added to the
        /// form needs an entry here as well as in RegisterFields, ResetDirty and IsDirty.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            VE_M_c_obr.eventUpdate_Miesiac -= BindControls;

            VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= BindControls;

            VE_Rok.eventUpdate_Rok -= BindControls;


            // VE_Klucz, v_F7_Opcje and vButtonOK are plain strings held by the form itself, so
            // their update events belong to the form rather than to a field object.
            eventUpdate_VE_Klucz -= BindControls;

            VE_S_Grupy.eventUpdate_Tak_Nie_P -= BindControls;

            VE_S_PodGrupy.eventUpdate_Tak_Nie_P -= BindControls;

            VE_S_Rodzaj.eventUpdate_Tak_Nie_P -= BindControls;

            VE_ST.eventUpdate_Tak_Nie_P -= BindControls;

            VE_WNP.eventUpdate_Tak_Nie_P -= BindControls;

            VE_Szeroki.eventUpdate_Tak_Nie_P -= BindControls;

            VE_Naglowki.eventUpdate_Tak_Nie_P -= BindControls;

            VE_Rozchodowane_POP.eventUpdate_Tak_Nie_P -= BindControls;

            VE_Rozhodowane_BIEZ.eventUpdate_Tak_Nie_P -= BindControls;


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

            qSGWOD.eventUpdate_SySlownik -= BindControls;

            qSGWDO.eventUpdate_SySlownik -= BindControls;

            qRodzDzOD.eventUpdate_SySlownik -= BindControls;

            qRodzDzDO.eventUpdate_SySlownik -= BindControls;

            qTypOD.eventUpdate_SySlownik -= BindControls;

            qTypDO.eventUpdate_SySlownik -= BindControls;

            qDzOD.eventUpdate_Data -= BindControls;

            qDzDO.eventUpdate_Data -= BindControls;


            eventUpdate_v_F7_Opcje -= BindControls;


            eventUpdate_vButtonOK -= BindControls;

            vOK.eventUpdate_Tak_Nie_P -= BindControls;

            // The parent's event must be removed too; while subscribed, the parent holds a
            // delegate to this form and would go on calling BindControls on it after it closes.
            parent.eventUpdate_v_Opcja_Aktywna -= BindControls;
        }

        /// <summary>
        /// Builds the FieldStack kept in reflect and registers each field under a name string. Each
        /// field object registers through its data_ wrapper; the three plain strings are registered
        /// with delegates to get, set and dirty-check them.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);

            data_VE_M_c_obr.Register(reflect, @"VE-M-c obr");

            data_VE_Naz_m_ca.Register(reflect, @"VE-Naz m-ca");

            data_VE_Rok.Register(reflect, @"VE-Rok");
            // The first SetValue delegate assigns through the VE_Klucz property. The second writes
            // field_VE_Klucz directly without going through the property. IsDirty reports
            // isDirty_VE_Klucz. Values are cast to string, so passing a non-string value throws
            // InvalidCastException.
            reflect.Register("VE-Klucz", null, typeof(string), new KMPRuntime.Lang.FieldStack.GetValue(() => { return this.VE_Klucz; }), new KMPRuntime.Lang.FieldStack.SetValue(val => { this.VE_Klucz = (string)val; }), new KMPRuntime.Lang.FieldStack.SetValue(val => { field_VE_Klucz = (string)val; }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_VE_Klucz; }));

            data_VE_S_Grupy.Register(reflect, @"VE-S-Grupy");

            data_VE_S_PodGrupy.Register(reflect, @"VE-S-PodGrupy");

            data_VE_S_Rodzaj.Register(reflect, @"VE-S-Rodzaj");

            data_VE_ST.Register(reflect, @"VE-ST");

            data_VE_WNP.Register(reflect, @"VE-WNP");

            data_VE_Szeroki.Register(reflect, @"VE-Szeroki");

            data_VE_Naglowki.Register(reflect, @"VE-Nagłówki");

            data_VE_Rozchodowane_POP.Register(reflect, @"VE-Rozchodowane POP");

            data_VE_Rozhodowane_BIEZ.Register(reflect, @"VE-Rozhodowane BIEZ");

            data_qZakOD.Register(reflect, @"qZakOD");

            data_qZakDO.Register(reflect, @"qZakDO");

            data_qStanKoszOD.Register(reflect, @"qStanKoszOD");

            data_qStanKoszDO.Register(reflect, @"qStanKoszDO");

            data_qMatOdpOD.Register(reflect, @"qMatOdpOD");

            data_qMatOdpDO.Register(reflect, @"qMatOdpDO");

            data_qKRSTOD.Register(reflect, @"qKRSTOD");

            data_qKRSTDO.Register(reflect, @"qKRSTDO");

            data_qNrInwOD.Register(reflect, @"qNrInwOD");

            data_qNrInwDO.Register(reflect, @"qNrInwDO");

            data_qGrMajOD.Register(reflect, @"qGrMajOD");

            data_qGrMajDO.Register(reflect, @"qGrMajDO");

            data_qRoMajOD.Register(reflect, @"qRoMajOD");

            data_qRoMajDO.Register(reflect, @"qRoMajDO");

            data_qSGWOD.Register(reflect, @"qSGWOD");

            data_qSGWDO.Register(reflect, @"qSGWDO");

            data_qRodzDzOD.Register(reflect, @"qRodzDzOD");

            data_qRodzDzDO.Register(reflect, @"qRodzDzDO");

            data_qTypOD.Register(reflect, @"qTypOD");

            data_qTypDO.Register(reflect, @"qTypDO");

            data_qDzOD.Register(reflect, @"qDzOD");

            data_qDzDO.Register(reflect, @"qDzDO");
            // Same pattern as VE-Klucz, here for the form's other two string values.
            reflect.Register("v-F7 Opcje", null, typeof(string), new KMPRuntime.Lang.FieldStack.GetValue(() => { return this.v_F7_Opcje; }), new KMPRuntime.Lang.FieldStack.SetValue(val => { this.v_F7_Opcje = (string)val; }), new KMPRuntime.Lang.FieldStack.SetValue(val => { field_v_F7_Opcje = (string)val; }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_v_F7_Opcje; }));

            reflect.Register("vButtonOK", null, typeof(string), new KMPRuntime.Lang.FieldStack.GetValue(() => { return this.vButtonOK; }), new KMPRuntime.Lang.FieldStack.SetValue(val => { this.vButtonOK = (string)val; }), new KMPRuntime.Lang.FieldStack.SetValue(val => { field_vButtonOK = (string)val; }), new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_vButtonOK; }));

            data_vOK.Register(reflect, @"vOK");
        }

        /// <summary>
        /// Clears every flag that IsDirty reads, so a freshly loaded record counts as unchanged.
        /// RowLoadData calls it right after binding the loaded values.
        /// </summary>
        private void ResetDirty()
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

            VE_Rozchodowane_POP.isDirty_Tak_Nie_P = false;

            VE_Rozhodowane_BIEZ.isDirty_Tak_Nie_P = false;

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

            vOK.isDirty_Tak_Nie_P = false;
        }

        /// <summary>
        /// Returns true if any one field's flag is set and false only when all are clear. Once
        /// isDirty is true, the || stops reading further flags. Terminate and RowLoadData use the
        /// result to decide whether RowFinalize must run first.
        /// </summary>
        private bool IsDirty()
        {
            bool isDirty = false;
            isDirty = isDirty || VE_M_c_obr.isDirty_Miesiac;

            isDirty = isDirty || VE_Naz_m_ca.isDirty_Nazwa_miesiaca;

            isDirty = isDirty || VE_Rok.isDirty_Rok;

            isDirty = isDirty || isDirty_VE_Klucz;

            isDirty = isDirty || VE_S_Grupy.isDirty_Tak_Nie_P;

            isDirty = isDirty || VE_S_PodGrupy.isDirty_Tak_Nie_P;

            isDirty = isDirty || VE_S_Rodzaj.isDirty_Tak_Nie_P;

            isDirty = isDirty || VE_ST.isDirty_Tak_Nie_P;

            isDirty = isDirty || VE_WNP.isDirty_Tak_Nie_P;

            isDirty = isDirty || VE_Szeroki.isDirty_Tak_Nie_P;

            isDirty = isDirty || VE_Naglowki.isDirty_Tak_Nie_P;

            isDirty = isDirty || VE_Rozchodowane_POP.isDirty_Tak_Nie_P;

            isDirty = isDirty || VE_Rozhodowane_BIEZ.isDirty_Tak_Nie_P;

            isDirty = isDirty || qZakOD.isDirty_SY_zakladu_Z;

            isDirty = isDirty || qZakDO.isDirty_SY_zakladu_Z;

            isDirty = isDirty || qStanKoszOD.isDirty_Konto_anal_;

            isDirty = isDirty || qStanKoszDO.isDirty_Konto_anal_;

            isDirty = isDirty || qMatOdpOD.isDirty_Konto_anal_;

            isDirty = isDirty || qMatOdpDO.isDirty_Konto_anal_;

            isDirty = isDirty || qKRSTOD.isDirty_KRST;

            isDirty = isDirty || qKRSTDO.isDirty_KRST;

            isDirty = isDirty || qNrInwOD.isDirty_S_Indeks;

            isDirty = isDirty || qNrInwDO.isDirty_S_Indeks;

            isDirty = isDirty || qGrMajOD.isDirty_SySlownik;

            isDirty = isDirty || qGrMajDO.isDirty_SySlownik;

            isDirty = isDirty || qRoMajOD.isDirty_SySlownik;

            isDirty = isDirty || qRoMajDO.isDirty_SySlownik;

            isDirty = isDirty || qSGWOD.isDirty_SySlownik;

            isDirty = isDirty || qSGWDO.isDirty_SySlownik;

            isDirty = isDirty || qRodzDzOD.isDirty_SySlownik;

            isDirty = isDirty || qRodzDzDO.isDirty_SySlownik;

            isDirty = isDirty || qTypOD.isDirty_SySlownik;

            isDirty = isDirty || qTypDO.isDirty_SySlownik;

            isDirty = isDirty || qDzOD.isDirty_Data;

            isDirty = isDirty || qDzDO.isDirty_Data;

            isDirty = isDirty || isDirty_v_F7_Opcje;

            isDirty = isDirty || isDirty_vButtonOK;

            isDirty = isDirty || vOK.isDirty_Tak_Nie_P;
            return isDirty;
        }

        /// <summary>
        /// Provides a PlusZest_obiektow_u_mater_odp_W.Online form instance.
        /// </summary>
        /// <param name="parentControl">Current parent form (executable) instance.</param>
        /// <returns>The new PlusZest_obiektow_u_mater_odp_W.Online instance.</returns>
        public static Online Provide(PlusZest_obiektow_u_mater_odp_W parentControl)
        { 
            // Each call builds a new form bound to the given parent; no instance is reused.
            return new Online(parentControl);
        }

        /// <summary>
        /// Copies the parent's current values into the form's fields before the form is shown. All
        /// assignments run with executionControl.BindControls false. It is set back to true only
        /// after the last one, so an exception in between would leave it false.
        /// </summary>
        private void TaskInitialize()
        {
            executionControl.BindControls = false;
            VE_M_c_obr.Miesiac = parent.P_mc.Miesiac;
        // The sub-program comes from ClassRepository and is kept in a field so Terminate and
        // CloseForm can shut it down. It receives the Miesiac value and the current
        // Nazwa_miesiaca. Both fields are then replaced by its P_Numer_miesiaca and RET_nazwa
        // results, so the value the form holds is the one returned, not necessarily the parent's.
        ProgPlusiDaj_nazwe_miesiaca_nr=ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
            ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
            VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
            VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;


            ProcessKeys(true);
            VE_Rok.Rok = parent.P_rok.Rok;
            // Maps the parent's numeric v_klucz to the string VE_Klucz: 2 gives "1", 3 gives "2",
            // and any other number gives "3". TaskFinalize maps "1" back to 2, "2" to 3 and
            // anything else to 8. So a parent value of 5 shows as "3" and comes back as 8 after
            // OK.
            VE_Klucz = parent.v_klucz == 2 ? @"1" : parent.v_klucz == 3 ? @"2" : @"3";
            VE_S_Grupy.Tak_Nie_P = parent.P_Sum_grp_.Tak_Nie_P;
            VE_S_PodGrupy.Tak_Nie_P = parent.P_Sum_podgr_.Tak_Nie_P;
            VE_S_Rodzaj.Tak_Nie_P = parent.P_Sum_rodzaj.Tak_Nie_P;
            VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
            VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
            VE_Szeroki.Tak_Nie_P = parent.P_Szeroki.Tak_Nie_P;
            VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;
            VE_Rozchodowane_POP.Tak_Nie_P = parent.P_Rozchodow_Pop.Tak_Nie_P;
            VE_Rozhodowane_BIEZ.Tak_Nie_P = parent.P_Rozchodow_Biez.Tak_Nie_P;
            qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
            qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
            qStanKoszOD.Konto_anal_ = parent.P_StanKosz_od.Konto_anal_;
            qStanKoszDO.Konto_anal_ = parent.P_StanKosz_do.Konto_anal_;
            qMatOdpOD.Konto_anal_ = parent.P_MatOdp_od.Konto_anal_;
            qMatOdpDO.Konto_anal_ = parent.P_MatOdp_do.Konto_anal_;
            // KRST is copied as a whole value from the parent. The neighbouring lines instead copy
            // one member of a parent field object.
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

        /// <exclude/>
        public virtual void TaskFinalize()
        {
            // Together with the reset of IsActive at the end, this check makes the method act once
            // per activation. A second call, for example from Terminate after an earlier finalize,
            // does nothing.
            if (!executionControl.IsActive) return;
            // The parent is updated only when vOK is true; EventCustomActivationUser_Action_20
            // sets it from ProgNacisnietoButtonOK's result. Otherwise every parent value stays as
            // it was before the form opened. VE_Naz_m_ca is never copied back.
            if (vOK.Tak_Nie_P)
            {
                parent.P_mc.Miesiac = VE_M_c_obr.Miesiac;
                parent.P_rok.Rok = VE_Rok.Rok;
                parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
                parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
                parent.v_klucz = Strings.StrEquals(VE_Klucz, @"1") ? 2 : Strings.StrEquals(VE_Klucz, @"2") ? 3 : 8;
                parent.P_Sum_grp_.Tak_Nie_P = VE_S_Grupy.Tak_Nie_P;
                parent.P_Sum_podgr_.Tak_Nie_P = VE_S_PodGrupy.Tak_Nie_P;
                parent.P_Sum_rodzaj.Tak_Nie_P = VE_S_Rodzaj.Tak_Nie_P;
                parent.P_Szeroki.Tak_Nie_P = VE_Szeroki.Tak_Nie_P;
                parent.P_Nagl_na_stron_.Tak_Nie_P = VE_Naglowki.Tak_Nie_P;
                parent.P_Rozchodow_Pop.Tak_Nie_P = VE_Rozchodowane_POP.Tak_Nie_P;
                parent.P_Rozchodow_Biez.Tak_Nie_P = VE_Rozhodowane_BIEZ.Tak_Nie_P;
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
                parent.P_SSGW_od.SySlownik = qSGWOD.SySlownik;
                parent.P_SSGW_do.SySlownik = qSGWDO.SySlownik;
                parent.P_RodzDz_od.SySlownik = qRodzDzOD.SySlownik;
                parent.P_RodzDz_do.SySlownik = qRodzDzDO.SySlownik;
                parent.P_Typ_od.SySlownik = qTypOD.SySlownik;
                parent.P_Typ_do.SySlownik = qTypDO.SySlownik;
                parent.P_DzEkspl_od.Data = qDzOD.Data;
                parent.P_DzEkspl_do.Data = qDzDO.Data;
            }

            // If the last key read was Esc, that key is handed to Keyboard.KeyPut again. This runs
            // whether or not vOK was set.
            if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
                Keyboard.KeyPut(EventDefs.KeyEsc);
            }

            // Clearing IsActive here is what makes later calls return at the top.
            executionControl.IsActive = false;
        }

        /// <exclude/>
        public virtual void RowInitialize()
        {
            // Hides recordInitControl and clears FinalizeRecord, so the next RowFinalize call does
            // its work for this record.
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }

        /// <exclude/>
        public virtual void RowFinalize()
        {
            // FinalizeRecord acts as a once-per-record guard. The first call sets it, and later
            // calls return at once until RowInitialize clears it.
            if (executionControl.FinalizeRecord) return;
            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
        }

        /// <exclude/>
        public virtual void EventCustomActivationUser_Action_20()
        {
        // Passes the current vOK flag to ProgNacisnietoButtonOK and stores its RET_BylOK result
        // back in vOK. That flag alone decides whether TaskFinalize writes the form's values to
        // the parent.
        ProgNacisnietoButtonOK=ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
            ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
            vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
            ProcessKeys(true);

            ProcessKeys(true);
        }

        /// <exclude/>
        public virtual void EventCustomActivationUser_Action_19()
        {
        // Hands the Esc key to ProgPlusiNacisnij_klawisz; no form or parent value changes here.
        ProgPlusiNacisnij_klawisz=ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
            ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
            ProcessKeys(true);

            ProcessKeys(true);
        }

        /// <exclude/>
        public virtual bool EventCustomActivationUser_Action_7_88()
        {
            // Acts only when the parent's v_Opcja_Aktywna is set. ProgPlusWczytaj_Opcje_PROC
            // receives the parent's v_Czy_Opcja and v_wybr_Opcja, and its PAR_Czy_Opcja and
            // PAR_NrOpcji results are written straight back to the parent, not to this form.
            // Returns true when it ran and false when the flag is off.
            if (parent.v_Opcja_Aktywna)
            {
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

        /// <exclude/>
        public virtual bool EventCustomKeyF7_88()
        {
            // Same body as EventCustomActivationUser_Action_7_88, reached through F7 instead; keep
            // the two in step if either changes.
            if (parent.v_Opcja_Aktywna)
            {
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

        /// <summary>
        /// Executes this instance's form.
        /// </summary>
        /// <exclude/>
        public virtual void Run()
        {
            // Flow, FormInitMethod and TerminateMethod give ExecutionControl this form's
            // PerformGUI, InitializeForm and Terminate, so it calls back into the form through
            // them.
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            // Handlers are attached before ShowDialog; UnregisterUpdateHandlers in Terminate
            // undoes this.
            RegisterUpdateHandlers();

            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Terminates this instance.
        /// </summary>
        /// <exclude/>
        public virtual void Terminate()
        {
            // Guards against re-entry. CloseForm may call Close, which raises OnClosed, which
            // calls Terminate again; with IsTerminating already set, that second call returns here
            // at once.
            if (executionControl.IsTerminating) return;
            executionControl.IsTerminating = true;

            // A row with unsaved edits is finalized before TaskFinalize copies values to the
            // parent.
            if (executionControl.IsEditing && IsDirty())
            {
                RowFinalize();
            }

            // TaskFinalize must run before IsActive is cleared below. It returns without copying
            // anything once the form is inactive.
            TaskFinalize();

            // Each sub-program field is skipped while null, so only those that were created get
            // terminated. CloseForm walks the same list in the same order.
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
            {
                ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
            }

            if (ProgP_Zaklady != null)
            {
                ProgP_Zaklady.Terminate();
            }

            if (ProgP_Stanowiska_kosztow != null)
            {
                ProgP_Stanowiska_kosztow.Terminate();
            }

            if (ProgP_Mater_odpowiedzialni != null)
            {
                ProgP_Mater_odpowiedzialni.Terminate();
            }

            if (ProgPlusSKRST != null)
            {
                ProgPlusSKRST.Terminate();
            }

            if (ProgP_KaOpis_PRZEG != null)
            {
                ProgP_KaOpis_PRZEG.Terminate();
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

            if (ProgPlusWczytaj_Opcje_PROC != null)
            {
                ProgPlusWczytaj_Opcje_PROC.Terminate();
            }

            // Handlers are detached only after every created sub-program is terminated, and
            // CloseForm runs last.
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
        }

        /// <exclude/>
        protected override void OnClosed(EventArgs e)
        {
            // IsOnClosed is set before Terminate so that CloseForm does not call Close on a form
            // that is already closing. When Terminate itself started the close, its IsTerminating
            // guard stops the second pass.
            executionControl.IsOnClosed = true;
            Terminate();
            // Focus returns to the parent before the base WinForms close handling runs.
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Releases all resources used by this form and any other forms spawned from this form.
        /// </summary>
        /// <exclude/>
        public virtual void CloseForm()
        {
            // Closes the form of each created sub-program, in the same order Terminate ended them.
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
            {
                ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
            }

            if (ProgP_Zaklady != null)
            {
                ProgP_Zaklady.CloseForm();
            }

            if (ProgP_Stanowiska_kosztow != null)
            {
                ProgP_Stanowiska_kosztow.CloseForm();
            }

            if (ProgP_Mater_odpowiedzialni != null)
            {
                ProgP_Mater_odpowiedzialni.CloseForm();
            }

            if (ProgPlusSKRST != null)
            {
                ProgPlusSKRST.CloseForm();
            }

            if (ProgP_KaOpis_PRZEG != null)
            {
                ProgP_KaOpis_PRZEG.CloseForm();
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

            if (ProgPlusWczytaj_Opcje_PROC != null)
            {
                ProgPlusWczytaj_Opcje_PROC.CloseForm();
            }

            // Close is called only while the form is still visible and the close did not start in
            // OnClosed.
            if (this.Visible && !executionControl.IsOnClosed) Close();
        }

        private void Online_Click(object sender, EventArgs e)
        {
            // A click on the form returns focus to the current control, but only while the form is
            // active.
            if (executionControl.IsActive) executionControl.FocusCurrent();
        }

        /// <summary>
        /// Moves the empty, EOF or specified-by-number record to be current.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled for the whole load, and each return path below re-enables them.
            executionControl.DisableKeys = true;

            // Pending edits on an already loaded row are finalized before anything else.
            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
            {
                RowFinalize();
            }

            bool result;
            bool rowExistsFlag = true;

            // rowExistsFlag is always true, so once a row is current (CurrentDataRow not -1) every
            // call returns false without reloading. Example: with CurrentDataRow -1, a call with
            // RowNumber 0 loads and sets CurrentDataRow to 0, so a second call returns false here.
            if (executionControl.CurrentDataRow != -1)
            {
                if (rowExistsFlag)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            // BindControls is off while DataInitialize assigns values, and back on before the
            // controls are bound below.
            executionControl.BindControls = false;
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;

            // On success the controls are bound first. Then the dirty flags are cleared so the
            // loaded values do not count as edits, keys are re-enabled, RowInitialize runs, and
            // the controls are bound again.
            if (result)
            {
                BindControls();
                ResetDirty();


                executionControl.DisableKeys = false;
                RowInitialize();
                BindControls();
                return true;
            }

            // On a failed load the flags are still cleared and keys re-enabled before returning
            // false.
            ResetDirty();


            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Sets the v_F7_Opcje caption while the update handlers are detached, so any update event
        /// from the assignment reaches no BindControls handler. It then attaches them again and
        /// always returns true.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            v_F7_Opcje = "F7 Opcje";
            RegisterUpdateHandlers();
            return true;
        }
    }
}
