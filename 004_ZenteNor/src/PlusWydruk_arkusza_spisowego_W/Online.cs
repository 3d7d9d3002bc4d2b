/*
 * A modal Windows Forms dialog that edits the print settings and range limits held by its parent
 * program, working on local copies of those values. Run sets up the execution control, subscribes
 * every editable field's update event to BindControls and shows the form. TaskInitialize copies
 * the parent's values into the local fields and resolves the month name through a helper program.
 * Terminate finalizes any dirty row, lets TaskFinalize write the values back to the parent only
 * when vOK is true, shuts down the helper programs and closes the form. Handler, dirty-flag and
 * registration lists must name the same fields, so adding a field means editing each list.
 */
using System;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.Lang;

using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
	/// <summary>
	/// Class product for the online.
    /// </summary>
    public partial class Online : Form
    {
        /// <summary>
        /// This method registers event handlers for the fields that have 'update' flow control.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Wrapped fields expose their own typed update event, while plain string or int fields
            // use an event declared on the form itself.
            VE_M_c_obr.eventUpdate_Miesiac += this.BindControls;
            VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += this.BindControls;
            VE_Rok.eventUpdate_Rok += this.BindControls;
            eventUpdate_VE_Porzadek += this.BindControls;
            VE_DrukNrDalrafen.eventUpdate_Tak_Nie_P += this.BindControls;
            VE_DrukSkladKom.eventUpdate_Tak_Nie_P += this.BindControls;
            VE_DrukDatyRozpZak.eventUpdate_Tak_Nie_P += this.BindControls;
            VE_GlowkaNaStr.eventUpdate_Tak_Nie_P += this.BindControls;
            VE_NalowekNaStr.eventUpdate_Tak_Nie_P += this.BindControls;
            VE_PodkrPozycje.eventUpdate_Tak_Nie_P += this.BindControls;
            eventUpdate_VE_TypZnaku += this.BindControls;
            eventUpdate_VE_IloPustPoz += this.BindControls;
            VE_DrukWart.eventUpdate_Tak_Nie_P += this.BindControls;
            VE_DrukNrFabr.eventUpdate_Tak_Nie_P += this.BindControls;
            VE_DrukStanSpis.eventUpdate_Tak_Nie_P += this.BindControls;
            VE_DrukStanKsieg.eventUpdate_Tak_Nie_P += this.BindControls;
            VE_Wycenil.eventUpdate_Tak_Nie_P += this.BindControls;
            VE_Sprawdzil.eventUpdate_Tak_Nie_P += this.BindControls;
            VE_Strona.eventUpdate_Tak_Nie_P += this.BindControls;
            VE_Przeniesienie.eventUpdate_Tak_Nie_P += this.BindControls;
            eventUpdate_VE_Znak_CzSkl += this.BindControls;
            qPoleOD.eventUpdate_SySlownik += this.BindControls;
            qPoleDO.eventUpdate_SySlownik += this.BindControls;
            eventUpdate_qDalrafenOD += this.BindControls;
            eventUpdate_qDalrafenDO += this.BindControls;
            qZakOD.eventUpdate_SY_zakladu_Z += this.BindControls;
            qZakDO.eventUpdate_SY_zakladu_Z += this.BindControls;
            qStKaszOD.eventUpdate_Konto_anal_ += this.BindControls;
            qStKoszDO.eventUpdate_Konto_anal_ += this.BindControls;
            qMatOdpOD.eventUpdate_Konto_anal_ += this.BindControls;
            qMatOdpDO.eventUpdate_Konto_anal_ += this.BindControls;
            qKRSTOD.eventUpdate_KRST += this.BindControls;
            qKRSTDO.eventUpdate_KRST += this.BindControls;
            qNrInwOD.eventUpdate_S_Indeks += this.BindControls;
            qNrInwDO.eventUpdate_S_Indeks += this.BindControls;
            eventUpdate_vButtonOK += this.BindControls;
            vOK.eventUpdate_Tak_Nie_P += this.BindControls;
        }

        /// <summary>
        /// This method un-registers event handlers for the fields that have 'update' flow control.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            VE_M_c_obr.eventUpdate_Miesiac -= this.BindControls;
            VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= this.BindControls;
            VE_Rok.eventUpdate_Rok -= this.BindControls;
            eventUpdate_VE_Porzadek -= this.BindControls;
            VE_DrukNrDalrafen.eventUpdate_Tak_Nie_P -= this.BindControls;
            VE_DrukSkladKom.eventUpdate_Tak_Nie_P -= this.BindControls;
            VE_DrukDatyRozpZak.eventUpdate_Tak_Nie_P -= this.BindControls;
            VE_GlowkaNaStr.eventUpdate_Tak_Nie_P -= this.BindControls;
            VE_NalowekNaStr.eventUpdate_Tak_Nie_P -= this.BindControls;
            VE_PodkrPozycje.eventUpdate_Tak_Nie_P -= this.BindControls;
            eventUpdate_VE_TypZnaku -= this.BindControls;
            eventUpdate_VE_IloPustPoz -= this.BindControls;
            VE_DrukWart.eventUpdate_Tak_Nie_P -= this.BindControls;
            VE_DrukNrFabr.eventUpdate_Tak_Nie_P -= this.BindControls;
            VE_DrukStanSpis.eventUpdate_Tak_Nie_P -= this.BindControls;
            VE_DrukStanKsieg.eventUpdate_Tak_Nie_P -= this.BindControls;
            VE_Wycenil.eventUpdate_Tak_Nie_P -= this.BindControls;
            VE_Sprawdzil.eventUpdate_Tak_Nie_P -= this.BindControls;
            VE_Strona.eventUpdate_Tak_Nie_P -= this.BindControls;
            VE_Przeniesienie.eventUpdate_Tak_Nie_P -= this.BindControls;
            eventUpdate_VE_Znak_CzSkl -= this.BindControls;
            qPoleOD.eventUpdate_SySlownik -= this.BindControls;
            qPoleDO.eventUpdate_SySlownik -= this.BindControls;
            eventUpdate_qDalrafenOD -= this.BindControls;
            eventUpdate_qDalrafenDO -= this.BindControls;
            qZakOD.eventUpdate_SY_zakladu_Z -= this.BindControls;
            qZakDO.eventUpdate_SY_zakladu_Z -= this.BindControls;
            qStKaszOD.eventUpdate_Konto_anal_ -= this.BindControls;
            qStKoszDO.eventUpdate_Konto_anal_ -= this.BindControls;
            qMatOdpOD.eventUpdate_Konto_anal_ -= this.BindControls;
            qMatOdpDO.eventUpdate_Konto_anal_ -= this.BindControls;
            qKRSTOD.eventUpdate_KRST -= this.BindControls;
            qKRSTDO.eventUpdate_KRST -= this.BindControls;
            qNrInwOD.eventUpdate_S_Indeks -= this.BindControls;
            qNrInwDO.eventUpdate_S_Indeks -= this.BindControls;
            eventUpdate_vButtonOK -= this.BindControls;
            vOK.eventUpdate_Tak_Nie_P -= this.BindControls;
        }

        /// <summary>
        /// Registers all of the fields.
        /// </summary>
        private void RegisterFields()
        {
            // Call Register for each data field.
            reflect = new FieldStack(this, false);

            // Wrapped fields register themselves through their data object's Register method.
            data_VE_M_c_obr.Register(reflect, "VE-M-c obr");
            data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
            data_VE_Rok.Register(reflect, "VE-Rok");
            // Plain fields are registered directly: a getter and setter for the property, a setter
            // that writes the backing field and so skips the property, and a reader for the
            // field's dirty flag.
            reflect.Register("VE-Porzadek", null, typeof(string), () => VE_Porzadek, val => VE_Porzadek = (string)val, val => field_VE_Porzadek = (string)val, () => isDirty_VE_Porzadek);
            data_VE_DrukNrDalrafen.Register(reflect, "VE-DrukNrDalrafen");
            data_VE_DrukSkladKom.Register(reflect, "VE-DrukSkladKom");
            data_VE_DrukDatyRozpZak.Register(reflect, "VE-DrukDatyRozpZak");
            data_VE_GlowkaNaStr.Register(reflect, "VE-GlowkaNaStr");
            data_VE_NalowekNaStr.Register(reflect, "VE-NalowekNaStr");
            data_VE_PodkrPozycje.Register(reflect, "VE-PodkrPozycje");
            reflect.Register("VE-TypZnaku", null, typeof(string), () => VE_TypZnaku, val => VE_TypZnaku = (string)val, val => field_VE_TypZnaku = (string)val, () => isDirty_VE_TypZnaku);
            // The int fields use the same pattern with typeof(int) and casts to int, so a value
            // passed through the setters must be boxed as an int or the cast throws.
            reflect.Register("VE-IloPustPoz", null, typeof(int), () => VE_IloPustPoz, val => VE_IloPustPoz = (int)val, val => field_VE_IloPustPoz = (int)val, () => isDirty_VE_IloPustPoz);
            data_VE_DrukWart.Register(reflect, "VE-DrukWart");
            data_VE_DrukNrFabr.Register(reflect, "VE-DrukNrFabr");
            data_VE_DrukStanSpis.Register(reflect, "VE-DrukStanSpis");
            data_VE_DrukStanKsieg.Register(reflect, "VE-DrukStanKsieg");
            data_VE_Wycenil.Register(reflect, "VE-Wycenil");
            data_VE_Sprawdzil.Register(reflect, "VE-Sprawdzil");
            data_VE_Strona.Register(reflect, "VE-Strona");
            data_VE_Przeniesienie.Register(reflect, "VE-Przeniesienie");
            reflect.Register("VE-Znak CzSkl", null, typeof(string), () => VE_Znak_CzSkl, val => VE_Znak_CzSkl = (string)val, val => field_VE_Znak_CzSkl = (string)val, () => isDirty_VE_Znak_CzSkl);
            data_qPoleOD.Register(reflect, "qPoleOD");
            data_qPoleDO.Register(reflect, "qPoleDO");
            reflect.Register("qDalrafenOD", null, typeof(int), () => qDalrafenOD, val => qDalrafenOD = (int)val, val => field_qDalrafenOD = (int)val, () => isDirty_qDalrafenOD);
            reflect.Register("qDalrafenDO", null, typeof(int), () => qDalrafenDO, val => qDalrafenDO = (int)val, val => field_qDalrafenDO = (int)val, () => isDirty_qDalrafenDO);
            data_qZakOD.Register(reflect, "qZakOD");
            data_qZakDO.Register(reflect, "qZakDO");
            data_qStKaszOD.Register(reflect, "qStKaszOD");
            data_qStKoszDO.Register(reflect, "qStKoszDO");
            data_qMatOdpOD.Register(reflect, "qMatOdpOD");
            data_qMatOdpDO.Register(reflect, "qMatOdpDO");
            data_qKRSTOD.Register(reflect, "qKRSTOD");
            data_qKRSTDO.Register(reflect, "qKRSTDO");
            data_qNrInwOD.Register(reflect, "qNrInwOD");
            data_qNrInwDO.Register(reflect, "qNrInwDO");
            reflect.Register("vButtonOK", null, typeof(string), () => vButtonOK, val => vButtonOK = (string)val, val => field_vButtonOK = (string)val, () => isDirty_vButtonOK);
            data_vOK.Register(reflect, "vOK");
        }

        /// <summary>
        /// Resets dirty flags of all fields.
        /// </summary>
        private void ResetDirty()
        {
            // Wrapped fields keep their flag on the wrapped object, so the name differs by type:
            // isDirty_Miesiac, isDirty_Tak_Nie_P and so on.
            VE_M_c_obr.isDirty_Miesiac = false;
            VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
            VE_Rok.isDirty_Rok = false;
            isDirty_VE_Porzadek = false;
            VE_DrukNrDalrafen.isDirty_Tak_Nie_P = false;
            VE_DrukSkladKom.isDirty_Tak_Nie_P = false;
            VE_DrukDatyRozpZak.isDirty_Tak_Nie_P = false;
            VE_GlowkaNaStr.isDirty_Tak_Nie_P = false;
            VE_NalowekNaStr.isDirty_Tak_Nie_P = false;
            VE_PodkrPozycje.isDirty_Tak_Nie_P = false;
            isDirty_VE_TypZnaku = false;
            isDirty_VE_IloPustPoz = false;
            VE_DrukWart.isDirty_Tak_Nie_P = false;
            VE_DrukNrFabr.isDirty_Tak_Nie_P = false;
            VE_DrukStanSpis.isDirty_Tak_Nie_P = false;
            VE_DrukStanKsieg.isDirty_Tak_Nie_P = false;
            VE_Wycenil.isDirty_Tak_Nie_P = false;
            VE_Sprawdzil.isDirty_Tak_Nie_P = false;
            VE_Strona.isDirty_Tak_Nie_P = false;
            VE_Przeniesienie.isDirty_Tak_Nie_P = false;
            isDirty_VE_Znak_CzSkl = false;
            qPoleOD.isDirty_SySlownik = false;
            qPoleDO.isDirty_SySlownik = false;
            isDirty_qDalrafenOD = false;
            isDirty_qDalrafenDO = false;
            qZakOD.isDirty_SY_zakladu_Z = false;
            qZakDO.isDirty_SY_zakladu_Z = false;
            qStKaszOD.isDirty_Konto_anal_ = false;
            qStKoszDO.isDirty_Konto_anal_ = false;
            qMatOdpOD.isDirty_Konto_anal_ = false;
            qMatOdpDO.isDirty_Konto_anal_ = false;
            qKRSTOD.isDirty_KRST = false;
            qKRSTDO.isDirty_KRST = false;
            qNrInwOD.isDirty_S_Indeks = false;
            qNrInwDO.isDirty_S_Indeks = false;
            isDirty_vButtonOK = false;
            vOK.isDirty_Tak_Nie_P = false;
        }

        /// <summary>
        /// isDirty flag provider.
        /// </summary>
        /// <returns>true if there is at least one dirty field</returns>
        private bool IsDirty()
        {
            bool isAnyDirty = false;
            isAnyDirty = isAnyDirty || VE_M_c_obr.isDirty_Miesiac;
            isAnyDirty = isAnyDirty || VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
            isAnyDirty = isAnyDirty || VE_Rok.isDirty_Rok;
            isAnyDirty = isAnyDirty || isDirty_VE_Porzadek;
            isAnyDirty = isAnyDirty || VE_DrukNrDalrafen.isDirty_Tak_Nie_P;
            isAnyDirty = isAnyDirty || VE_DrukSkladKom.isDirty_Tak_Nie_P;
            isAnyDirty = isAnyDirty || VE_DrukDatyRozpZak.isDirty_Tak_Nie_P;
            isAnyDirty = isAnyDirty || VE_GlowkaNaStr.isDirty_Tak_Nie_P;
            isAnyDirty = isAnyDirty || VE_NalowekNaStr.isDirty_Tak_Nie_P;
            isAnyDirty = isAnyDirty || VE_PodkrPozycje.isDirty_Tak_Nie_P;
            isAnyDirty = isAnyDirty || isDirty_VE_TypZnaku;
            isAnyDirty = isAnyDirty || isDirty_VE_IloPustPoz;
            isAnyDirty = isAnyDirty || VE_DrukWart.isDirty_Tak_Nie_P;
            isAnyDirty = isAnyDirty || VE_DrukNrFabr.isDirty_Tak_Nie_P;
            isAnyDirty = isAnyDirty || VE_DrukStanSpis.isDirty_Tak_Nie_P;
            isAnyDirty = isAnyDirty || VE_DrukStanKsieg.isDirty_Tak_Nie_P;
            isAnyDirty = isAnyDirty || VE_Wycenil.isDirty_Tak_Nie_P;
            isAnyDirty = isAnyDirty || VE_Sprawdzil.isDirty_Tak_Nie_P;
            isAnyDirty = isAnyDirty || VE_Strona.isDirty_Tak_Nie_P;
            isAnyDirty = isAnyDirty || VE_Przeniesienie.isDirty_Tak_Nie_P;
            isAnyDirty = isAnyDirty || isDirty_VE_Znak_CzSkl;
            isAnyDirty = isAnyDirty || qPoleOD.isDirty_SySlownik;
            isAnyDirty = isAnyDirty || qPoleDO.isDirty_SySlownik;
            isAnyDirty = isAnyDirty || isDirty_qDalrafenOD;
            isAnyDirty = isAnyDirty || isDirty_qDalrafenDO;
            isAnyDirty = isAnyDirty || qZakOD.isDirty_SY_zakladu_Z;
            isAnyDirty = isAnyDirty || qZakDO.isDirty_SY_zakladu_Z;
            isAnyDirty = isAnyDirty || qStKaszOD.isDirty_Konto_anal_;
            isAnyDirty = isAnyDirty || qStKoszDO.isDirty_Konto_anal_;
            isAnyDirty = isAnyDirty || qMatOdpOD.isDirty_Konto_anal_;
            isAnyDirty = isAnyDirty || qMatOdpDO.isDirty_Konto_anal_;
            isAnyDirty = isAnyDirty || qKRSTOD.isDirty_KRST;
            isAnyDirty = isAnyDirty || qKRSTDO.isDirty_KRST;
            isAnyDirty = isAnyDirty || qNrInwOD.isDirty_S_Indeks;
            isAnyDirty = isAnyDirty || qNrInwDO.isDirty_S_Indeks;
            isAnyDirty = isAnyDirty || isDirty_vButtonOK;
            isAnyDirty = isAnyDirty || vOK.isDirty_Tak_Nie_P;
            return isAnyDirty;
        }

        /// <summary>
        /// Provide a new Online.
        /// </summary>
        /// <param name="parentControl">The parent control</param>
        /// <returns></returns>
        public static Online Provide(PlusWydruk_arkusza_spisowego_W parentControl)
        {
            return new Online(parentControl);
        }

        /// <summary>
        /// This method is called once upon form entry to form
        /// </summary>
        private void TaskInitialize()
        {
            // BindControls is switched off for the block of assignments below, each of which may
            // raise an update event that RegisterUpdateHandlers wired to BindControls. The flag is
            // switched back on only at the last line.
            executionControl.BindControls = false;

            // The month number must be set from the parent before the helper runs, because it is
            // the helper's first argument.
            VE_M_c_obr.Miesiac = parent.P_mc.Miesiac;
			ProgPlusiDaj_nazwe_miesiaca_nr = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
			// The helper takes the month number and the current name. Afterwards both the number
			// and the name are read back from its result, so the helper's P_Numer_miesiaca can
			// replace the parent's month value.
			ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
			VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
			VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			ProcessKeys(true);
			
            // The rest copies the parent's values field by field. Wrapped fields are copied
            // through their inner property, and plain fields are assigned directly.
            VE_Rok.Rok = parent.P_rok.Rok;
            VE_Porzadek = parent.P_Klucz;
            VE_DrukNrDalrafen.Tak_Nie_P = parent.P_DrukNrDalrafen.Tak_Nie_P;
            VE_DrukSkladKom.Tak_Nie_P = parent.P_DrukSkladKom.Tak_Nie_P;
            VE_DrukDatyRozpZak.Tak_Nie_P = parent.P_DrukDatyRozpZak.Tak_Nie_P;
            VE_GlowkaNaStr.Tak_Nie_P = parent.P_Glowka_na_str.Tak_Nie_P;
            VE_NalowekNaStr.Tak_Nie_P = parent.P_Nagl_na_str.Tak_Nie_P;
            VE_PodkrPozycje.Tak_Nie_P = parent.P_Podkreslac_pozycje.Tak_Nie_P;
            VE_TypZnaku = parent.P_TypRamki;
            VE_IloPustPoz = parent.P_Ilosc_poz_pustych;
            VE_DrukWart.Tak_Nie_P = parent.P_DrukWartosc.Tak_Nie_P;
            VE_DrukNrFabr.Tak_Nie_P = parent.P_DrukNrFabr.Tak_Nie_P;
            VE_DrukStanSpis.Tak_Nie_P = parent.P_DrukStanSpis.Tak_Nie_P;
            VE_DrukStanKsieg.Tak_Nie_P = parent.P_DrukStanKsieg.Tak_Nie_P;
            VE_Wycenil.Tak_Nie_P = parent.P_Wycenil.Tak_Nie_P;
            VE_Sprawdzil.Tak_Nie_P = parent.P_Sprawdzil.Tak_Nie_P;
            VE_Strona.Tak_Nie_P = parent.v_druk_sum_str.Tak_Nie_P;
            VE_Przeniesienie.Tak_Nie_P = parent.v_druk_przenies.Tak_Nie_P;
            VE_Znak_CzSkl = parent.P_Znak_cz_skl_;
            qPoleOD.SySlownik = parent.P_PoleSpis_od.SySlownik;
            qPoleDO.SySlownik = parent.P_PoleSpis_do.SySlownik;
            qDalrafenOD = parent.P_NrDalrafen_od;
            qDalrafenDO = parent.P_NrDalrafen_do;
            qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
            qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
            qStKaszOD.Konto_anal_ = parent.P_StanKosz_od.Konto_anal_;
            qStKoszDO.Konto_anal_ = parent.P_StanKosz_do.Konto_anal_;
            qMatOdpOD.Konto_anal_ = parent.P_MatOdp_od.Konto_anal_;
            qMatOdpDO.Konto_anal_ = parent.P_MatOdp_do.Konto_anal_;
            qKRSTOD.KRST = parent.P_KRST_od;
            qKRSTDO.KRST = parent.P_KRST_do;
            qNrInwOD.S_Indeks = parent.P_NrInw_od.S_Indeks;
            qNrInwDO.S_Indeks = parent.P_NrInw_do.S_Indeks;
            executionControl.BindControls = true;
        }

        /// <summary>
        /// Performs the finalization of the task.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive)
            {
                return;
            }

            // Values are copied back only when vOK is true. EventCustomActivationUser_Action_20
            // sets that flag, so leaving the form any other way leaves the parent unchanged.
            if (vOK.Tak_Nie_P)
            {
                // The month name is not copied back, only the month number.
                parent.P_mc.Miesiac = VE_M_c_obr.Miesiac;
                parent.P_rok.Rok = VE_Rok.Rok;
                parent.P_Klucz = VE_Porzadek;
                parent.P_DrukNrDalrafen.Tak_Nie_P = VE_DrukNrDalrafen.Tak_Nie_P;
                parent.P_DrukSkladKom.Tak_Nie_P = VE_DrukSkladKom.Tak_Nie_P;
                parent.P_DrukDatyRozpZak.Tak_Nie_P = VE_DrukDatyRozpZak.Tak_Nie_P;
                parent.P_Glowka_na_str.Tak_Nie_P = VE_GlowkaNaStr.Tak_Nie_P;
                parent.P_Nagl_na_str.Tak_Nie_P = VE_NalowekNaStr.Tak_Nie_P;
                parent.P_Podkreslac_pozycje.Tak_Nie_P = VE_PodkrPozycje.Tak_Nie_P;
                parent.P_TypRamki = VE_TypZnaku;
                parent.P_Ilosc_poz_pustych = VE_IloPustPoz;
                parent.P_DrukWartosc.Tak_Nie_P = VE_DrukWart.Tak_Nie_P;
                parent.P_DrukNrFabr.Tak_Nie_P = VE_DrukNrFabr.Tak_Nie_P;
                parent.P_DrukStanSpis.Tak_Nie_P = VE_DrukStanSpis.Tak_Nie_P;
                parent.P_DrukStanKsieg.Tak_Nie_P = VE_DrukStanKsieg.Tak_Nie_P;
                parent.P_Wycenil.Tak_Nie_P = VE_Wycenil.Tak_Nie_P;
                parent.P_Sprawdzil.Tak_Nie_P = VE_Sprawdzil.Tak_Nie_P;
                parent.v_druk_sum_str.Tak_Nie_P = VE_Strona.Tak_Nie_P;
                parent.v_druk_przenies.Tak_Nie_P = VE_Przeniesienie.Tak_Nie_P;
                parent.P_Znak_cz_skl_ = VE_Znak_CzSkl;
                parent.P_PoleSpis_od.SySlownik = qPoleOD.SySlownik;
                parent.P_PoleSpis_do.SySlownik = qPoleDO.SySlownik;
                parent.P_NrDalrafen_od = qDalrafenOD;
                parent.P_NrDalrafen_do = qDalrafenDO;
                parent.P_zakl_od.SY_zakladu_Z = qZakOD.SY_zakladu_Z;
                parent.P_zakl_do.SY_zakladu_Z = qZakDO.SY_zakladu_Z;
                parent.P_StanKosz_od.Konto_anal_ = qStKaszOD.Konto_anal_;
                parent.P_StanKosz_do.Konto_anal_ = qStKoszDO.Konto_anal_;
                parent.P_MatOdp_od.Konto_anal_ = qMatOdpOD.Konto_anal_;
                parent.P_MatOdp_do.Konto_anal_ = qMatOdpDO.Konto_anal_;
                parent.P_KRST_od = qKRSTOD.KRST;
                parent.P_KRST_do = qKRSTDO.KRST;
                parent.P_NrInw_od.S_Indeks = qNrInwOD.S_Indeks;
                parent.P_NrInw_do.S_Indeks = qNrInwDO.S_Indeks;
            }

            // When Esc was the last key pressed, it is put back with Keyboard.KeyPut before the
            // form deactivates.
            if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
                Keyboard.KeyPut(EventDefs.KeyEsc);
            }
            executionControl.IsActive = false;
        }

        /// <summary>
        /// This method is called for each data row before on-form actions
        /// are executed. This can be overridden in classes derived from
        /// Online to achieve a per-row initialization function.
        /// </summary>
        public virtual void RowInitialize()
        {
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }

        /// <summary>
        /// This method is called for each data row after on-form actions
        /// are executed. This can be overridden in classes derived from
        /// Online to achieve a per-row finalization function.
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

		#region Actions and Submenus

        /// <summary>
        /// The custom action
        /// </summary>
        public virtual void EventCustomActivationUser_Action_20()
        {
			ProgNacisnietoButtonOK = KMPRuntime.Flow.ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
			ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
			vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			ProcessKeys(true);
			ProcessKeys(true);
		}

        /// <summary>
        /// The custom action
        /// </summary>
        public virtual void EventCustomActivationUser_Action_19()
        {
			ProgPlusiNacisnij_klawisz = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
			ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
			ProcessKeys(true);
			ProcessKeys(true);
		}

        #endregion

        /// <summary>
        /// Execute (initiate) the Online as the main entry point.
        /// Performs all necessary initializations, and transfers
        /// execution to the primary online function.
        /// </summary>
        public virtual void Run()
        {
            // The flow, form-initialization and termination callbacks must be attached to the new
            // ExecutionControl before ShowDialog hands control to it.
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);

            // Handlers are subscribed before the dialog is shown, so field updates made during
            // form initialization already trigger BindControls.
            RegisterUpdateHandlers();

            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Terminate the Online
        /// </summary>
        public virtual void Terminate()
        {
            // Guards against re-entry. CloseForm can call Close, which raises OnClosed, which
            // calls Terminate again. The second call returns here.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;

            // A row being edited is finalized only when some field is dirty, so an untouched row
            // skips RowFinalize.
            if (executionControl.IsEditing && IsDirty())
            {
                RowFinalize();
            }
            // TaskFinalize runs before the helpers are terminated, so the values copied back to
            // the parent reflect their final state.
            TaskFinalize();

            // Each helper field may still be null when the action or lookup that creates it never
            // ran, so each is checked before Terminate is called.
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
            {
                ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
            }
            if (ProgPlusPola_Spisowe_F5_SL != null)
            {
                ProgPlusPola_Spisowe_F5_SL.Terminate();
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
            if (ProgP_Kartoteka_PRZEG != null)
            {
                ProgP_Kartoteka_PRZEG.Terminate();
            }
            if (ProgNacisnietoButtonOK != null)
            {
                ProgNacisnietoButtonOK.Terminate();
            }
            if (ProgPlusiNacisnij_klawisz != null)
            {
                ProgPlusiNacisnij_klawisz.Terminate();
            }

            // Setting IsActive to false here also makes any later TaskFinalize call return without
            // copying.
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
        }

        /// <summary>
        /// This method is called when the form is closed
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Closes the form
        /// </summary>
        public virtual void CloseForm()
        {
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
            {
                ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
            }
            if (ProgPlusPola_Spisowe_F5_SL != null)
            {
                ProgPlusPola_Spisowe_F5_SL.CloseForm();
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
            if (ProgP_Kartoteka_PRZEG != null)
            {
                ProgP_Kartoteka_PRZEG.CloseForm();
            }
            if (ProgNacisnietoButtonOK != null)
            {
                ProgNacisnietoButtonOK.CloseForm();
            }
            if (ProgPlusiNacisnij_klawisz != null)
            {
                ProgPlusiNacisnij_klawisz.CloseForm();
            }
            // Close is skipped when the form is already hidden or when the call came from
            // OnClosed, which would otherwise close the form a second time.
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        /// <summary>
        /// The main online form click event. Ensures that the current control has focus.
        /// </summary>
        /// <param name="sender">The event sender.</param> 
        /// <param name="e">The event arguments.</param> 
        private void Online_Click(object sender, EventArgs e)
        {
            // Clicks on the form only refocus the current control while the execution control is
            // active.
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// This method is called for each data row upon entry to the form
        /// to load data into the form. This method returns true if there
        /// exists (was read) a data row, false otherwise.
        /// </summary>
        /// <returns>true if there is a current data row, false otherwise</returns>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            // The -1 check keeps RowFinalize from running before any row has been loaded.
            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
            {
                RowFinalize();
            }

			bool loaded;
            // userAbort is fixed at true, so the branch below always returns false whenever a row
            // is already current.
            bool userAbort = true;
            if (executionControl.CurrentDataRow != -1)
            {
				if (userAbort)
                { // Signal termination
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            // BindControls is off while the data is initialized and the current row number is
            // recorded, then switched back on before the controls are bound.
            executionControl.BindControls = false;
            loaded = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;

            if (loaded)
            {
                // The order matters. The first BindControls shows the loaded values, and
                // ResetDirty then marks them clean. Keys are re-enabled before RowInitialize,
                // because it processes keys and may change fields, and the second BindControls
                // shows those changes.
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                RowInitialize();
                BindControls();
                return true;
            }

            // When nothing was loaded, the flags are still cleared and keys re-enabled, and the
            // result is false.
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// This methods initializes the current data values.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            RegisterUpdateHandlers();
            return true;
        }
	}
}
