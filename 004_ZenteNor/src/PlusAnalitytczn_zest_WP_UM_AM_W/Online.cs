/*
 * Runs a dialog that copies values held by the parent form into local editing fields, lets the
 * user change them and copies them back when the parent's vOK flag is set. Run creates the
 * ExecutionControl, subscribes BindControls to every edited value's update event and shows the
 * dialog. TaskInitialize fills the fields from the parent, and TaskFinalize writes them back.
 * Terminate, reached directly or through OnClosed, saves a pending row, terminates the
 * sub-programs, removes the subscriptions and closes the form. The ExecutionControl flags
 * (IsActive, IsTerminating, FinalizeRecord) guard each of these steps against running twice.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
    public partial class Online : Form
    {
        /// <summary>
        /// Subscribes BindControls to the update event of each edited value, each range bound, the
        /// table link columns and the parent's v_Opcja_Aktywna, so a change to any of them re-runs
        /// BindControls. Run calls this before the dialog is shown. UnregisterUpdateHandlers must
        /// undo every line here; a leftover subscription on the parent's event would keep this form
        /// referenced and call BindControls after it has closed.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            VE_M_c_obr.eventUpdate_Miesiac += BindControls;
            VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += BindControls;
            VE_Rok.eventUpdate_Rok += BindControls;
            // The handlerUpdate_ stores of VE_Porzadek, VE_Amortyzacja, v_jest_grupa_WNP, v_F7_Opcje and
            // vButtonOK are added with the same handler as the named events, so
            // they must be removed again in the same way.
            handlerUpdate_VE_Porzadek += BindControls;
            handlerUpdate_VE_Amortyzacja += BindControls;
            VE_ST.eventUpdate_Tak_Nie_P += BindControls;
            VE_WNP.eventUpdate_Tak_Nie_P += BindControls;
            // This is the one subscription that goes to Update_VE_Grupa_WNP rather than
            // BindControls; the removal must name the same method.
            VE_Grupa_WNP.eventUpdate_SySlownik += Update_VE_Grupa_WNP;
            handlerUpdate_v_jest_grupa_WNP += BindControls;
            tableAMSGrpWNPLink16.eventUpdate_Rok += BindControls;
            tableAMSGrpWNPLink16.eventUpdate_SyGrWNP += BindControls;
            tableAMSGrpWNPLink16.eventUpdate_NaGrWNP += BindControls;
            VE_S_Grupy.eventUpdate_Tak_Nie_P += BindControls;
            VE_S_PodGrupy.eventUpdate_Tak_Nie_P += BindControls;
            VE_S_Rodzaj.eventUpdate_Tak_Nie_P += BindControls;
            VE_Szeroki.eventUpdate_Tak_Nie_P += BindControls;
            VE_Naglowki.eventUpdate_Tak_Nie_P += BindControls;
            VE_Tylko_calk_umorz_.eventUpdate_Tak_Nie_P += BindControls;
            qZakOD.eventUpdate_SY_zakladu_Z += BindControls;
            qZakDO.eventUpdate_SY_zakladu_Z += BindControls;
            qKRSTOD.eventUpdate_KRST += BindControls;
            qKRSTDO.eventUpdate_KRST += BindControls;
            qNrInwOD.eventUpdate_S_Indeks += BindControls;
            qNrInwDO.eventUpdate_S_Indeks += BindControls;
            qGrMajOD.eventUpdate_SySlownik += BindControls;
            qGrMajDO.eventUpdate_SySlownik += BindControls;
            rRoMajOD.eventUpdate_SySlownik += BindControls;
            qRoMajDO.eventUpdate_SySlownik += BindControls;
            qSGWOD.eventUpdate_SySlownik += BindControls;
            qSGWDO.eventUpdate_SySlownik += BindControls;
            qRodzDzOD.eventUpdate_SySlownik += BindControls;
            qRodzDzDO.eventUpdate_SySlownik += BindControls;
            qTypOD.eventUpdate_SySlownik += BindControls;
            qTypDO.eventUpdate_SySlownik += BindControls;
            qDzOD.eventUpdate_Data += BindControls;
            qDzDO.eventUpdate_Data += BindControls;
            handlerUpdate_v_F7_Opcje += BindControls;
            handlerUpdate_vButtonOK += BindControls;
            // The parent outlives this dialog, so this subscription in particular must be removed
            // in Terminate.
            parent.eventUpdate_v_Opcja_Aktywna += BindControls;
        }

        /// <summary>
        /// Mirrors RegisterUpdateHandlers line for line and is called from Terminate after the
        /// sub-programs are ended. Each removal must use the same target method as the matching
        /// addition, or the handler stays attached. Removing a handler from a plain delegate that
        /// does not hold it leaves the delegate unchanged.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            VE_M_c_obr.eventUpdate_Miesiac -= BindControls;
            VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= BindControls;
            VE_Rok.eventUpdate_Rok -= BindControls;
            handlerUpdate_VE_Porzadek -= BindControls;
            handlerUpdate_VE_Amortyzacja -= BindControls;
            VE_ST.eventUpdate_Tak_Nie_P -= BindControls;
            VE_WNP.eventUpdate_Tak_Nie_P -= BindControls;
            // Removes Update_VE_Grupa_WNP, matching the addition; removing BindControls here would
            // leave that handler attached.
            VE_Grupa_WNP.eventUpdate_SySlownik -= Update_VE_Grupa_WNP;
            handlerUpdate_v_jest_grupa_WNP -= BindControls;
            tableAMSGrpWNPLink16.eventUpdate_Rok -= BindControls;
            tableAMSGrpWNPLink16.eventUpdate_SyGrWNP -= BindControls;
            tableAMSGrpWNPLink16.eventUpdate_NaGrWNP -= BindControls;
            VE_S_Grupy.eventUpdate_Tak_Nie_P -= BindControls;
            VE_S_PodGrupy.eventUpdate_Tak_Nie_P -= BindControls;
            VE_S_Rodzaj.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Szeroki.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Naglowki.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Tylko_calk_umorz_.eventUpdate_Tak_Nie_P -= BindControls;
            qZakOD.eventUpdate_SY_zakladu_Z -= BindControls;
            qZakDO.eventUpdate_SY_zakladu_Z -= BindControls;
            qKRSTOD.eventUpdate_KRST -= BindControls;
            qKRSTDO.eventUpdate_KRST -= BindControls;
            qNrInwOD.eventUpdate_S_Indeks -= BindControls;
            qNrInwDO.eventUpdate_S_Indeks -= BindControls;
            qGrMajOD.eventUpdate_SySlownik -= BindControls;
            qGrMajDO.eventUpdate_SySlownik -= BindControls;
            rRoMajOD.eventUpdate_SySlownik -= BindControls;
            qRoMajDO.eventUpdate_SySlownik -= BindControls;
            qSGWOD.eventUpdate_SySlownik -= BindControls;
            qSGWDO.eventUpdate_SySlownik -= BindControls;
            qRodzDzOD.eventUpdate_SySlownik -= BindControls;
            qRodzDzDO.eventUpdate_SySlownik -= BindControls;
            qTypOD.eventUpdate_SySlownik -= BindControls;
            qTypDO.eventUpdate_SySlownik -= BindControls;
            qDzOD.eventUpdate_Data -= BindControls;
            qDzDO.eventUpdate_Data -= BindControls;
            handlerUpdate_v_F7_Opcje -= BindControls;
            handlerUpdate_vButtonOK -= BindControls;
            parent.eventUpdate_v_Opcja_Aktywna -= BindControls;
        }

        /// <summary>
        /// Builds a new FieldStack and registers every edited value in it under a display name.
        /// Wrapped values register themselves through their data_ objects. Plain members of this
        /// form pass five delegates instead: a getter, a setter that assigns through the property,
        /// a setter that writes the field_ member directly, and a reader of the isDirty_ flag. Each
        /// call replaces the stack held in reflect.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            data_VE_M_c_obr.Register(reflect, "VE-M-c obr");
            data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
            data_VE_Rok.Register(reflect, "VE-Rok");
            reflect.Register("VE-Porzadek", null, typeof(string), () => VE_Porzadek, val => VE_Porzadek = (string)val, val => field_VE_Porzadek = (string)val, () => isDirty_VE_Porzadek);
            reflect.Register("VE Amortyzacja", null, typeof(string), () => VE_Amortyzacja, val => VE_Amortyzacja = (string)val, val => field_VE_Amortyzacja = (string)val, () => isDirty_VE_Amortyzacja);
            data_VE_ST.Register(reflect, "VE-ST");
            data_VE_WNP.Register(reflect, "VE-WNP");
            data_VE_Grupa_WNP.Register(reflect, "VE-Grupa WNP");
            reflect.Register("v-jest grupa WNP", null, typeof(bool), () => v_jest_grupa_WNP, val => v_jest_grupa_WNP = (bool)val, val => field_v_jest_grupa_WNP = (bool)val, () => isDirty_v_jest_grupa_WNP);
            // The table link registers its three columns itself; these are the same columns that
            // InitDatabase passes to SetFields.
            tableAMSGrpWNPLink16.RegisterRok(reflect);
            tableAMSGrpWNPLink16.RegisterSyGrWNP(reflect);
            tableAMSGrpWNPLink16.RegisterNaGrWNP(reflect);
            data_VE_S_Grupy.Register(reflect, "VE-S-Grupy");
            data_VE_S_PodGrupy.Register(reflect, "VE-S-PodGrupy");
            data_VE_S_Rodzaj.Register(reflect, "VE-S-Rodzaj");
            data_VE_Szeroki.Register(reflect, "VE-Szeroki");
            data_VE_Naglowki.Register(reflect, "VE-Nagłówki");
            data_VE_Tylko_calk_umorz_.Register(reflect, "VE-Tylko calk.umorz.");
            data_qZakOD.Register(reflect, "qZakOD");
            data_qZakDO.Register(reflect, "qZakDO");
            data_qKRSTOD.Register(reflect, "qKRSTOD");
            data_qKRSTDO.Register(reflect, "qKRSTDO");
            data_qNrInwOD.Register(reflect, "qNrInwOD");
            data_qNrInwDO.Register(reflect, "qNrInwDO");
            data_qGrMajOD.Register(reflect, "qGrMajOD");
            data_qGrMajDO.Register(reflect, "qGrMajDO");
            data_rRoMajOD.Register(reflect, "rRoMajOD");
            data_qRoMajDO.Register(reflect, "qRoMajDO");
            data_qSGWOD.Register(reflect, "qSGWOD");
            data_qSGWDO.Register(reflect, "qSGWDO");
            data_qRodzDzOD.Register(reflect, "qRodzDzOD");
            data_qRodzDzDO.Register(reflect, "qRodzDzDO");
            data_qTypOD.Register(reflect, "qTypOD");
            data_qTypDO.Register(reflect, "qTypDO");
            data_qDzOD.Register(reflect, "qDzOD");
            data_qDzDO.Register(reflect, "qDzDO");
            reflect.Register("v-F7 Opcje", null, typeof(string), () => v_F7_Opcje, val => v_F7_Opcje = (string)val, val => field_v_F7_Opcje = (string)val, () => isDirty_v_F7_Opcje);
            reflect.Register("vButtonOK", null, typeof(string), () => vButtonOK, val => vButtonOK = (string)val, val => field_vButtonOK = (string)val, () => isDirty_vButtonOK);
        }

        /// <summary>
        /// Clears every dirty flag that IsDirty reads, and ends with the table link's own
        /// ResetDirty. The two methods must list the same values. For example, if only qDzDO had
        /// changed, IsDirty would return true before this call and false after it.
        /// </summary>
        private void ResetDirty()
        {
            VE_M_c_obr.isDirty_Miesiac = false;
            VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
            VE_Rok.isDirty_Rok = false;
            isDirty_VE_Porzadek = false;
            isDirty_VE_Amortyzacja = false;
            VE_ST.isDirty_Tak_Nie_P = false;
            VE_WNP.isDirty_Tak_Nie_P = false;
            VE_Grupa_WNP.isDirty_SySlownik = false;
            isDirty_v_jest_grupa_WNP = false;
            VE_S_Grupy.isDirty_Tak_Nie_P = false;
            VE_S_PodGrupy.isDirty_Tak_Nie_P = false;
            VE_S_Rodzaj.isDirty_Tak_Nie_P = false;
            VE_Szeroki.isDirty_Tak_Nie_P = false;
            VE_Naglowki.isDirty_Tak_Nie_P = false;
            VE_Tylko_calk_umorz_.isDirty_Tak_Nie_P = false;
            qZakOD.isDirty_SY_zakladu_Z = false;
            qZakDO.isDirty_SY_zakladu_Z = false;
            qKRSTOD.isDirty_KRST = false;
            qKRSTDO.isDirty_KRST = false;
            qNrInwOD.isDirty_S_Indeks = false;
            qNrInwDO.isDirty_S_Indeks = false;
            qGrMajOD.isDirty_SySlownik = false;
            qGrMajDO.isDirty_SySlownik = false;
            rRoMajOD.isDirty_SySlownik = false;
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
            tableAMSGrpWNPLink16.ResetDirty();
        }

        /// <summary>
        /// Folds all dirty flags into one result with ||. Once one flag is true, the rest are not
        /// read, so tableAMSGrpWNPLink16.IsDirty() is called only when every earlier flag is false.
        /// Terminate uses the result to decide whether RowFinalize must run.
        /// </summary>
        private bool IsDirty()
        {
            bool result = false;
            result = result || VE_M_c_obr.isDirty_Miesiac;
            result = result || VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
            result = result || VE_Rok.isDirty_Rok;
            result = result || isDirty_VE_Porzadek;
            result = result || isDirty_VE_Amortyzacja;
            result = result || VE_ST.isDirty_Tak_Nie_P;
            result = result || VE_WNP.isDirty_Tak_Nie_P;
            result = result || VE_Grupa_WNP.isDirty_SySlownik;
            result = result || isDirty_v_jest_grupa_WNP;
            result = result || VE_S_Grupy.isDirty_Tak_Nie_P;
            result = result || VE_S_PodGrupy.isDirty_Tak_Nie_P;
            result = result || VE_S_Rodzaj.isDirty_Tak_Nie_P;
            result = result || VE_Szeroki.isDirty_Tak_Nie_P;
            result = result || VE_Naglowki.isDirty_Tak_Nie_P;
            result = result || VE_Tylko_calk_umorz_.isDirty_Tak_Nie_P;
            result = result || qZakOD.isDirty_SY_zakladu_Z;
            result = result || qZakDO.isDirty_SY_zakladu_Z;
            result = result || qKRSTOD.isDirty_KRST;
            result = result || qKRSTDO.isDirty_KRST;
            result = result || qNrInwOD.isDirty_S_Indeks;
            result = result || qNrInwDO.isDirty_S_Indeks;
            result = result || qGrMajOD.isDirty_SySlownik;
            result = result || qGrMajDO.isDirty_SySlownik;
            result = result || rRoMajOD.isDirty_SySlownik;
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
            // This method call runs only if none of the flags above was set.
            result = result || tableAMSGrpWNPLink16.IsDirty();
            return result;
        }

        /// <summary>
        /// Every call returns a new form bound to the given parent.
        /// </summary>
        public static Online Provide(PlusAnalitytczn_zest_WP_UM_AM_W parentControl)
        {
            return new Online(parentControl);
        }

        /// <summary>
        /// Copies the parent's values into the dialog fields while executionControl.BindControls is
        /// false, then sets it back to true. The month takes a different path from the rest: the
        /// parent's month and the current name are passed to the month-name program, and then both
        /// the number and the name are overwritten from its outputs. The values shown therefore
        /// come from that program, not straight from the parent.
        /// </summary>
        private void TaskInitialize()
        {
            executionControl.BindControls = false;
            VE_M_c_obr.Miesiac = parent.P_mc.Miesiac;
            ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
            ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
            VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
            VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            // ProcessKeys runs after the month lookup and before the remaining values are copied.
            ProcessKeys(true);
            VE_Rok.Rok = parent.P_rok.Rok;
            VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
            VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
            VE_Grupa_WNP.SySlownik = parent.P_GrWNP.SySlownik;
            VE_Porzadek = parent.P_Klucz;
            VE_Amortyzacja = parent.P_Amortyzacja;
            VE_S_Grupy.Tak_Nie_P = parent.P_Sum_grp_.Tak_Nie_P;
            VE_S_PodGrupy.Tak_Nie_P = parent.P_Sum_podgr_.Tak_Nie_P;
            VE_S_Rodzaj.Tak_Nie_P = parent.P_Sum_rodzaj.Tak_Nie_P;
            VE_Szeroki.Tak_Nie_P = parent.P_Szeroki.Tak_Nie_P;
            VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;
            VE_Tylko_calk_umorz_.Tak_Nie_P = parent.P_Tylko_calk_umorz_.Tak_Nie_P;
            qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
            qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
            // The KRST bounds are assigned whole from the parent, unlike the other range bounds,
            // which copy a single member.
            qKRSTOD.KRST = parent.P_KRST_od;
            qKRSTDO.KRST = parent.P_KRST_do;
            qNrInwOD.S_Indeks = parent.P_NrInw_od.S_Indeks;
            qNrInwDO.S_Indeks = parent.P_NrInw_do.S_Indeks;
            qGrMajOD.SySlownik = parent.P_GrMaj_od.SySlownik;
            qGrMajDO.SySlownik = parent.P_GrMaj_do.SySlownik;
            rRoMajOD.SySlownik = parent.P_RoMaj_od.SySlownik;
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
        /// Returns at once unless the dialog is active, and clears IsActive at the end, so only the
        /// first call does any work. Values are copied back to the parent only when
        /// parent.vOK.Tak_Nie_P is true; EventCustomActivationUser_Action_20 sets that flag. When
        /// the flag is false, the parent keeps its earlier values and the edits are dropped.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive) {
                return;
            }
            if (parent.vOK.Tak_Nie_P) {
                parent.P_mc.Miesiac = VE_M_c_obr.Miesiac;
                parent.P_rok.Rok = VE_Rok.Rok;
                parent.P_Amortyzacja = VE_Amortyzacja;
                parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
                parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
                parent.P_GrWNP.SySlownik = VE_Grupa_WNP.SySlownik;
                parent.P_Klucz = VE_Porzadek;
                parent.P_Sum_grp_.Tak_Nie_P = VE_S_Grupy.Tak_Nie_P;
                parent.P_Sum_podgr_.Tak_Nie_P = VE_S_PodGrupy.Tak_Nie_P;
                parent.P_Sum_rodzaj.Tak_Nie_P = VE_S_Rodzaj.Tak_Nie_P;
                parent.P_Szeroki.Tak_Nie_P = VE_Szeroki.Tak_Nie_P;
                parent.P_Nagl_na_stron_.Tak_Nie_P = VE_Naglowki.Tak_Nie_P;
                parent.P_Tylko_calk_umorz_.Tak_Nie_P = VE_Tylko_calk_umorz_.Tak_Nie_P;
                parent.P_zakl_od.SY_zakladu_Z = qZakOD.SY_zakladu_Z;
                parent.P_zakl_do.SY_zakladu_Z = qZakDO.SY_zakladu_Z;
                parent.P_KRST_od = qKRSTOD.KRST;
                parent.P_KRST_do = qKRSTDO.KRST;
                parent.P_NrInw_od.S_Indeks = qNrInwOD.S_Indeks;
                parent.P_NrInw_do.S_Indeks = qNrInwDO.S_Indeks;
                parent.P_GrMaj_od.SySlownik = qGrMajOD.SySlownik;
                parent.P_GrMaj_do.SySlownik = qGrMajDO.SySlownik;
                parent.P_RoMaj_od.SySlownik = rRoMajOD.SySlownik;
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
            // If the last key read was Esc, it is put back with KeyPut after the values are
            // handled.
            if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                Keyboard.KeyPut(EventDefs.KeyEsc);
            }
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Clears FinalizeRecord so that the next RowFinalize for this row does its work again.
        /// </summary>
        public virtual void RowInitialize()
        {
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }

        /// <summary>
        /// FinalizeRecord makes this run once per row until RowInitialize clears it again.
        /// Terminate also calls it when the row is being edited and has dirty values.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord) {
                return;
            }
            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
            // The table link is written in update mode and in create mode. In any other mode, only
            // ProcessKeys runs.
            if (executionControl.IsUpdateMode) {
                tableAMSGrpWNPLink16.Update();
            }
            if (executionControl.IsCreateMode) {
                tableAMSGrpWNPLink16.Update();
            }
        }

        /// <summary>
        /// Runs the OK program with the current vOK flag and stores its RET_BylOK result back into
        /// the parent. That flag decides whether TaskFinalize later copies the edited values to the
        /// parent.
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
        /// Hands the Esc key to the key-press program, then processes keys.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_19()
        {
            ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
            ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Returns true only when the parent's option is active: the options program runs with
        /// v_Czy_Opcja and v_wybr_Opcja, and both are replaced with its outputs. Returning false
        /// means nothing was run or changed. EventCustomKeyF7_93 has the same body, so a change
        /// here needs the same change there if the two are to keep behaving alike.
        /// </summary>
        public virtual bool EventCustomActivationUser_Action_7_93()
        {
            if (parent.v_Opcja_Aktywna) {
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

        public virtual bool EventCustomKeyF7_93()
        {
            if (parent.v_Opcja_Aktywna) {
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
        /// Sets up the table link with three columns, then creates the table. The filter requires
        /// both Rok and SyGrWNP to equal their parameters, so only rows for one year and one group
        /// are read. The resulting source is kept in DataSource16tableAMSGrpWNP until Terminate
        /// clears it.
        /// </summary>
        private void InitDatabase()
        {
            tableAMSGrpWNPLink16.SetFields("Rok,SyGrWNP,NaGrWNP");
            tableAMSGrpWNPLink16.CreateTable();
            tableAMSGrpWNPLink16.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
            tableAMSGrpWNPLink16.SetOrder(tableAMSGrpWNPLink16.GetKey(1, true));
            DataSource16tableAMSGrpWNP = tableAMSGrpWNPLink16.GetSource();
        }

        /// <summary>
        /// Creates a fresh ExecutionControl and hands it the flow, the form-initialization method
        /// and the termination method. It then subscribes the update handlers before ShowDialog, so
        /// the handlers are already attached when the dialog opens.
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
        /// IsTerminating makes every call after the first return at once; OnClosed and other paths
        /// can both reach here. The order matters. A dirty row in edit is finalized first, so the
        /// table link is written before TaskFinalize copies the values back. Then each sub-program
        /// that was created is terminated, and the handlers are removed. Last, the form closes and
        /// the data source and table identity are released.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating) {
                return;
            }
            executionControl.IsTerminating = true;
            // Both conditions are needed: with no edit in progress, or with no flag dirty,
            // RowFinalize is skipped.
            if (executionControl.IsEditing && IsDirty()) {
                RowFinalize();
            }
            TaskFinalize();
            // Each sub-program field stays null until the code that uses it has run, so only the
            // created ones are terminated.
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null) {
                ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
            }
            if (ProgPlusSGrupWNP != null) {
                ProgPlusSGrupWNP.Terminate();
            }
            if (ProgP_Zaklady != null) {
                ProgP_Zaklady.Terminate();
            }
            if (ProgPlusSKRST != null) {
                ProgPlusSKRST.Terminate();
            }
            if (ProgPrzegladarkahelp_AMNKaSTra_1 != null) {
                ProgPrzegladarkahelp_AMNKaSTra_1.Terminate();
            }
            if (ProgP_SGrup != null) {
                ProgP_SGrup.Terminate();
            }
            if (ProgP_SRoMaj != null) {
                ProgP_SRoMaj.Terminate();
            }
            if (ProgP_SSGW != null) {
                ProgP_SSGW.Terminate();
            }
            if (ProgP_Rodzaje_dzialalnosci != null) {
                ProgP_Rodzaje_dzialalnosci.Terminate();
            }
            if (ProgP_STyp != null) {
                ProgP_STyp.Terminate();
            }
            if (ProgNacisnietoButtonOK != null) {
                ProgNacisnietoButtonOK.Terminate();
            }
            if (ProgPlusiNacisnij_klawisz != null) {
                ProgPlusiNacisnij_klawisz.Terminate();
            }
            if (ProgPlusWczytaj_Opcje_PROC != null) {
                ProgPlusWczytaj_Opcje_PROC.Terminate();
            }
            // TaskFinalize clears IsActive only if it was set, so it is cleared again here
            // whichever path was taken.
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
            DataSource16tableAMSGrpWNP = null;
            tableAMSGrpWNPLink16.ResetIdentity();
        }

        /// <summary>
        /// Marks the close on the ExecutionControl and runs Terminate, whose IsTerminating guard
        /// makes it a no-op if termination already ran. Then focus returns to the parent and the
        /// base close handling runs.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }
    }
}
