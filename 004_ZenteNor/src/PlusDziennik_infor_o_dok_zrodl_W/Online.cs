/*
 * A modal dialog for editing a set of option flags and from/to range values that belong to the
 * parent program. Run wires up the execution control and shows the dialog. TaskInitialize copies
 * the parent's values into the form's working fields. TaskFinalize copies them back only when the
 * dialog is accepted. Every working field is exposed by name to the FieldStack in RegisterFields,
 * and each has a dirty flag that ResetDirty clears and IsDirty tests. Both methods, and the
 * handler lists, must name the same fields.
 */
namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W {
    using System;
    using System.Windows.Forms;
    using ZenteNor.AllPrograms;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    
    
    /// <summary><p>Type declaration for program: Online</p></summary>
    public partial class Online : Form {
        
        /// <summary> Initial initializer </summary>
        private void RegisterUpdateHandlers() {
            // Each update event is wired to the same BindControls handler, so a change to any of
            // these working values triggers one rebinding path. Some events belong to wrapper
            // objects, such as VE_ST or qMcOD, and some to the form itself, such as
            // eventUpdate_VE_Porzadek. This list must stay in step with UnregisterUpdateHandlers,
            // or a handler is left attached.
            VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += new EventHandler(BindControls);
            eventUpdate_VE_Porzadek += new EventHandler(BindControls);
            VE_ST.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_WNP.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Szeroki.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Naglowki.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_MilaroCal.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_MilaroCz.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_RozCal.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_RozCz.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Przes.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Odpisy.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_PozostSpec.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Tresc.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_NrFabr.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_CechyOdpisu.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            qMcOD.eventUpdate_Miesiac += new EventHandler(BindControls);
            qRokOD.eventUpdate_Rok += new EventHandler(BindControls);
            qMcDO.eventUpdate_Miesiac += new EventHandler(BindControls);
            qRokDO.eventUpdate_Rok += new EventHandler(BindControls);
            qZakOD.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
            qZakDO.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
            qKRSTOD.eventUpdate_KRST += new EventHandler(BindControls);
            qKRSTDO.eventUpdate_KRST += new EventHandler(BindControls);
            qNrInwOD.eventUpdate_S_Indeks += new EventHandler(BindControls);
            qNrInwDO.eventUpdate_S_Indeks += new EventHandler(BindControls);
            qRodzMajOD.eventUpdate_SySlownik += new EventHandler(BindControls);
            qRodzMajDO.eventUpdate_SySlownik += new EventHandler(BindControls);
            qSGWOD.eventUpdate_SySlownik += new EventHandler(BindControls);
            qSGWDO.eventUpdate_SySlownik += new EventHandler(BindControls);
            qRodzDzOD.eventUpdate_SySlownik += new EventHandler(BindControls);
            qRodzDzDO.eventUpdate_SySlownik += new EventHandler(BindControls);
            qTypOD.eventUpdate_SySlownik += new EventHandler(BindControls);
            qTypDO.eventUpdate_SySlownik += new EventHandler(BindControls);
            qDzOD.eventUpdate_Data += new EventHandler(BindControls);
            qDzDO.eventUpdate_Data += new EventHandler(BindControls);
            qSymbDokOD.eventUpdate_SY_dokumentu_Z += new EventHandler(BindControls);
            qStmbDokDO.eventUpdate_SY_dokumentu_Z += new EventHandler(BindControls);
            eventUpdate_VE_DodajReport += new EventHandler(BindControls);
            eventUpdate_VE_Layout += new EventHandler(BindControls);
            eventUpdate_VE_PokazDoc += new EventHandler(BindControls);
            eventUpdate_VE_JakPrezent += new EventHandler(BindControls);
            vOK.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
        }
        
        private void UnregisterUpdateHandlers() {
            // Removing with a freshly created delegate works because delegate equality compares
            // target and method, so it matches the instance added in RegisterUpdateHandlers. Each
            // removal detaches one subscription. If RegisterUpdateHandlers ran twice, one call
            // here would still leave one handler attached per event.
            VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= new EventHandler(BindControls);
            eventUpdate_VE_Porzadek -= new EventHandler(BindControls);
            VE_ST.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_WNP.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_Szeroki.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_Naglowki.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_MilaroCal.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_MilaroCz.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_RozCal.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_RozCz.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_Przes.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_Odpisy.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_PozostSpec.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_Tresc.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_NrFabr.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_CechyOdpisu.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            qMcOD.eventUpdate_Miesiac -= new EventHandler(BindControls);
            qRokOD.eventUpdate_Rok -= new EventHandler(BindControls);
            qMcDO.eventUpdate_Miesiac -= new EventHandler(BindControls);
            qRokDO.eventUpdate_Rok -= new EventHandler(BindControls);
            qZakOD.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
            qZakDO.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
            qKRSTOD.eventUpdate_KRST -= new EventHandler(BindControls);
            qKRSTDO.eventUpdate_KRST -= new EventHandler(BindControls);
            qNrInwOD.eventUpdate_S_Indeks -= new EventHandler(BindControls);
            qNrInwDO.eventUpdate_S_Indeks -= new EventHandler(BindControls);
            qRodzMajOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
            qRodzMajDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
            qSGWOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
            qSGWDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
            qRodzDzOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
            qRodzDzDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
            qTypOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
            qTypDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
            qDzOD.eventUpdate_Data -= new EventHandler(BindControls);
            qDzDO.eventUpdate_Data -= new EventHandler(BindControls);
            qSymbDokOD.eventUpdate_SY_dokumentu_Z -= new EventHandler(BindControls);
            qStmbDokDO.eventUpdate_SY_dokumentu_Z -= new EventHandler(BindControls);
            eventUpdate_VE_DodajReport -= new EventHandler(BindControls);
            eventUpdate_VE_Layout -= new EventHandler(BindControls);
            eventUpdate_VE_PokazDoc -= new EventHandler(BindControls);
            eventUpdate_VE_JakPrezent -= new EventHandler(BindControls);
            vOK.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
        }
        
        /// <summary> Registration method for reflection based GUI processing infrastructure</summary>
        private void RegisterFields() {
            // The FieldStack is rebuilt on each call, so any registrations made before are dropped
            // with the old instance.
            reflect = new FieldStack(this, false);
            // Wrapper objects register themselves under a display name. Plain form fields are
            // registered below with four delegates: a getter, a setter through the property, a raw
            // setter that writes the backing field directly, and a dirty-flag query.
            data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
            reflect.Register("VE-Porzadek", null, typeof(string), delegate() {
                        return VE_Porzadek;
                    }, delegate(Object val) {
                        // A cast to string accepts null, and any other non-string value throws
                        // InvalidCastException.
                        VE_Porzadek = (string)val;
                    }, delegate(Object val) {
                        // This delegate writes field_VE_Porzadek directly and skips whatever the
                        // VE_Porzadek property setter does. This is why the setter and the raw
                        // setter are registered as separate delegates.
                        field_VE_Porzadek = (string)val;
                    }, delegate() {
                        return isDirty_VE_Porzadek;
                    });
            data_VE_ST.Register(reflect, "VE-ST");
            data_VE_WNP.Register(reflect, "VE-WNP");
            data_VE_Szeroki.Register(reflect, "VE-Szeroki");
            // The registered name can differ from the identifier: VE_Naglowki is registered as
            // "VE-Nagłówki". Lookups in reflect must use the registered string exactly.
            data_VE_Naglowki.Register(reflect, "VE-Nagłówki");
            data_VE_MilaroCal.Register(reflect, "VE-MilaroCal");
            data_VE_MilaroCz.Register(reflect, "VE-MilaroCz");
            data_VE_RozCal.Register(reflect, "VE-RozCal");
            data_VE_RozCz.Register(reflect, "VE-RozCz");
            data_VE_Przes.Register(reflect, "VE-Przes");
            data_VE_Odpisy.Register(reflect, "VE-Odpisy");
            data_VE_PozostSpec.Register(reflect, "VE-PozostSpec");
            data_VE_Tresc.Register(reflect, "VE-Tresc");
            data_VE_NrFabr.Register(reflect, "VE-NrFabr");
            data_VE_CechyOdpisu.Register(reflect, "VE-CechyOdpisu");
            data_qMcOD.Register(reflect, "qMcOD");
            data_qRokOD.Register(reflect, "qRokOD");
            data_qMcDO.Register(reflect, "qMcDO");
            data_qRokDO.Register(reflect, "qRokDO");
            data_qZakOD.Register(reflect, "qZakOD");
            data_qZakDO.Register(reflect, "qZakDO");
            data_qKRSTOD.Register(reflect, "qKRSTOD");
            data_qKRSTDO.Register(reflect, "qKRSTDO");
            data_qNrInwOD.Register(reflect, "qNrInwOD");
            data_qNrInwDO.Register(reflect, "qNrInwDO");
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
            data_qSymbDokOD.Register(reflect, "qSymbDokOD");
            data_qStmbDokDO.Register(reflect, "qStmbDokDO");
            // Unboxing with (int)val needs a boxed int. A boxed long or a string throws
            // InvalidCastException, and null throws NullReferenceException.
            reflect.Register("qNrDokOD", null, typeof(int), delegate() {
                        return qNrDokOD;
                    }, delegate(Object val) {
                        qNrDokOD = (int)val;
                    }, delegate(Object val) {
                        field_qNrDokOD = (int)val;
                    }, delegate() {
                        return isDirty_qNrDokOD;
                    });
            reflect.Register("qNrDokDO", null, typeof(int), delegate() {
                        return qNrDokDO;
                    }, delegate(Object val) {
                        qNrDokDO = (int)val;
                    }, delegate(Object val) {
                        field_qNrDokDO = (int)val;
                    }, delegate() {
                        return isDirty_qNrDokDO;
                    });
            // v_F7_Opcje is registered here and has a dirty flag, but TaskInitialize and
            // TaskFinalize never copy it to or from the parent.
            reflect.Register("v-F7 Opcje", null, typeof(string), delegate() {
                        return v_F7_Opcje;
                    }, delegate(Object val) {
                        v_F7_Opcje = (string)val;
                    }, delegate(Object val) {
                        field_v_F7_Opcje = (string)val;
                    }, delegate() {
                        return isDirty_v_F7_Opcje;
                    });
            reflect.Register("vButtonOK", null, typeof(string), delegate() {
                        return vButtonOK;
                    }, delegate(Object val) {
                        vButtonOK = (string)val;
                    }, delegate(Object val) {
                        field_vButtonOK = (string)val;
                    }, delegate() {
                        return isDirty_vButtonOK;
                    });
            data_vOK.Register(reflect, "vOK");
        }
        
        /// <summary>
        /// Method designed for resetting all isDirty flags.
        /// </summary>
        private void ResetDirty() {
            // Clears every dirty flag that IsDirty reads. A field added to one method without the
            // other would make IsDirty report a change that cannot be reset, or miss a real
            // change.
            VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
            isDirty_VE_Porzadek = false;
            VE_ST.isDirty_Tak_Nie_P = false;
            VE_WNP.isDirty_Tak_Nie_P = false;
            VE_Szeroki.isDirty_Tak_Nie_P = false;
            VE_Naglowki.isDirty_Tak_Nie_P = false;
            VE_MilaroCal.isDirty_Tak_Nie_P = false;
            VE_MilaroCz.isDirty_Tak_Nie_P = false;
            VE_RozCal.isDirty_Tak_Nie_P = false;
            VE_RozCz.isDirty_Tak_Nie_P = false;
            VE_Przes.isDirty_Tak_Nie_P = false;
            VE_Odpisy.isDirty_Tak_Nie_P = false;
            VE_PozostSpec.isDirty_Tak_Nie_P = false;
            VE_Tresc.isDirty_Tak_Nie_P = false;
            VE_NrFabr.isDirty_Tak_Nie_P = false;
            VE_CechyOdpisu.isDirty_Tak_Nie_P = false;
            qMcOD.isDirty_Miesiac = false;
            qRokOD.isDirty_Rok = false;
            qMcDO.isDirty_Miesiac = false;
            qRokDO.isDirty_Rok = false;
            qZakOD.isDirty_SY_zakladu_Z = false;
            qZakDO.isDirty_SY_zakladu_Z = false;
            qKRSTOD.isDirty_KRST = false;
            qKRSTDO.isDirty_KRST = false;
            qNrInwOD.isDirty_S_Indeks = false;
            qNrInwDO.isDirty_S_Indeks = false;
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
            qSymbDokOD.isDirty_SY_dokumentu_Z = false;
            qStmbDokDO.isDirty_SY_dokumentu_Z = false;
            isDirty_qNrDokOD = false;
            isDirty_qNrDokDO = false;
            isDirty_v_F7_Opcje = false;
            isDirty_vButtonOK = false;
            vOK.isDirty_Tak_Nie_P = false;
        }
        
        /// <summary>
        /// Method designed for checking all isDirty flags.
        /// </summary>
        private bool IsDirty() {
            // Combines every dirty flag with a short-circuit OR. Once any flag is true, the later
            // ones are not read, which changes nothing because they are plain fields. For example,
            // if only qDzDO was edited, result stays false until qDzDO is checked and then becomes
            // true.
            bool result = false;
            result = result || VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
            result = result || isDirty_VE_Porzadek;
            result = result || VE_ST.isDirty_Tak_Nie_P;
            result = result || VE_WNP.isDirty_Tak_Nie_P;
            result = result || VE_Szeroki.isDirty_Tak_Nie_P;
            result = result || VE_Naglowki.isDirty_Tak_Nie_P;
            result = result || VE_MilaroCal.isDirty_Tak_Nie_P;
            result = result || VE_MilaroCz.isDirty_Tak_Nie_P;
            result = result || VE_RozCal.isDirty_Tak_Nie_P;
            result = result || VE_RozCz.isDirty_Tak_Nie_P;
            result = result || VE_Przes.isDirty_Tak_Nie_P;
            result = result || VE_Odpisy.isDirty_Tak_Nie_P;
            result = result || VE_PozostSpec.isDirty_Tak_Nie_P;
            result = result || VE_Tresc.isDirty_Tak_Nie_P;
            result = result || VE_NrFabr.isDirty_Tak_Nie_P;
            result = result || VE_CechyOdpisu.isDirty_Tak_Nie_P;
            result = result || qMcOD.isDirty_Miesiac;
            result = result || qRokOD.isDirty_Rok;
            result = result || qMcDO.isDirty_Miesiac;
            result = result || qRokDO.isDirty_Rok;
            result = result || qZakOD.isDirty_SY_zakladu_Z;
            result = result || qZakDO.isDirty_SY_zakladu_Z;
            result = result || qKRSTOD.isDirty_KRST;
            result = result || qKRSTDO.isDirty_KRST;
            result = result || qNrInwOD.isDirty_S_Indeks;
            result = result || qNrInwDO.isDirty_S_Indeks;
            result = result || qRodzMajOD.isDirty_SySlownik;
            result = result || qRodzMajDO.isDirty_SySlownik;
            result = result || qSGWOD.isDirty_SySlownik;
            result = result || qSGWDO.isDirty_SySlownik;
            result = result || qRodzDzOD.isDirty_SySlownik;
            result = result || qRodzDzDO.isDirty_SySlownik;
            result = result || qTypOD.isDirty_SySlownik;
            result = result || qTypDO.isDirty_SySlownik;
            result = result || qDzOD.isDirty_Data;
            result = result || qDzDO.isDirty_Data;
            result = result || qSymbDokOD.isDirty_SY_dokumentu_Z;
            result = result || qStmbDokDO.isDirty_SY_dokumentu_Z;
            result = result || isDirty_qNrDokOD;
            result = result || isDirty_qNrDokDO;
            result = result || isDirty_v_F7_Opcje;
            result = result || isDirty_vButtonOK;
            result = result || vOK.isDirty_Tak_Nie_P;
            return result;
        }
        
        /// <summary>
        /// Method instantiates program using the supplied execution context
        /// </summary>
        /// <param name="parentControl">
        /// parent control
        /// </param>
        public static Online Provide(PlusDziennik_infor_o_dok_zrodl_W parentControl) {
            // Factory used to build the dialog for a given parent. The constructor it calls takes
            // only the parent control.
            return new Online(parentControl);
        }
        
        /// <summary>
        /// Action initializes internal working variables
        /// </summary>
        private void TaskInitialize() {
            // BindControls is switched off for the bulk copy below and switched back on at the
            // end. The many assignments therefore run with the flag off.
            executionControl.BindControls = false;
            // Month-name lookup: the program is obtained from the class repository, then run with
            // the parent's MIES cast to int?, the current name and true. Its RET_nazwa result is
            // read only after Run returns.
            ProgPlusiDaj_nazwe_miesiaca_nr = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
            ProgPlusiDaj_nazwe_miesiaca_nr.Run(((int?)(parent.tableAMParAmorLink81.MIES)), VE_Naz_m_ca.Nazwa_miesiaca, ((bool?)(true)));
            VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            // ProcessKeys(true) runs after the month name is set and before the option copy.
            ProcessKeys(true);
            // Copies parent options into the working copies. TaskFinalize writes the same pairs
            // back, and some names differ between the sides: VE_Porzadek pairs with P_Klucz,
            // VE_Naglowki with P_Nagl_na_stron_, and VE_CechyOdpisu with P_Cechy_OdpPod. Any pair
            // added here needs its reverse in TaskFinalize.
            VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
            VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
            VE_Porzadek = parent.P_Klucz;
            VE_Szeroki.Tak_Nie_P = parent.P_Szeroki.Tak_Nie_P;
            VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;
            VE_MilaroCal.Tak_Nie_P = parent.P_MilaroCal.Tak_Nie_P;
            VE_MilaroCz.Tak_Nie_P = parent.P_MilaroCz.Tak_Nie_P;
            VE_RozCal.Tak_Nie_P = parent.P_RozCal.Tak_Nie_P;
            VE_RozCz.Tak_Nie_P = parent.P_RozCz.Tak_Nie_P;
            VE_Przes.Tak_Nie_P = parent.P_Przes.Tak_Nie_P;
            VE_Odpisy.Tak_Nie_P = parent.P_Odpisy.Tak_Nie_P;
            VE_PozostSpec.Tak_Nie_P = parent.P_PozostSpec.Tak_Nie_P;
            VE_Tresc.Tak_Nie_P = parent.P_Tresc.Tak_Nie_P;
            VE_NrFabr.Tak_Nie_P = parent.P_NrFabr.Tak_Nie_P;
            VE_CechyOdpisu.Tak_Nie_P = parent.P_Cechy_OdpPod.Tak_Nie_P;
            // parent.vDrukuj is cleared on entry and set to true only in TaskFinalize's accepted
            // branch. A cancelled dialog therefore leaves it false.
            parent.vDrukuj.Tak_Nie_P = false;
            // The OD and DO values form from/to bounds for each range. They are copied as they
            // stand, with no check that the lower bound comes first.
            qMcOD.Miesiac = parent.P_mc_od.Miesiac;
            qRokOD.Rok = parent.P_rok_od.Rok;
            qMcDO.Miesiac = parent.P_mc_do.Miesiac;
            qRokDO.Rok = parent.P_rok_do.Rok;
            qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
            qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
            // The KRST bounds are single values on the parent side, so they are assigned without a
            // sub-member, unlike the other ranges.
            qKRSTOD.KRST = parent.P_KRST_od;
            qKRSTDO.KRST = parent.P_KRST_do;
            qNrInwOD.S_Indeks = parent.P_NrInw_od.S_Indeks;
            qNrInwDO.S_Indeks = parent.P_NrInw_do.S_Indeks;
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
            qSymbDokOD.SY_dokumentu_Z = parent.P_SyDok_Od.SY_dokumentu_Z;
            qStmbDokDO.SY_dokumentu_Z = parent.P_SyDok_Do.SY_dokumentu_Z;
            // The document-number bounds are plain int fields on the form, registered in
            // RegisterFields as "qNrDokOD" and "qNrDokDO".
            qNrDokOD = parent.P_NrDok_Od.NR_dokumentu;
            qNrDokDO = parent.P_NrDok_Do.NR_dokumentu;
            // Rebinding is enabled again only after every working value holds the parent's data.
            executionControl.BindControls = true;
        }
        
        /// <summary>
        /// Action finalizes internal working variables
        /// </summary>
        public virtual void TaskFinalize() {
            // Guard against a second run: the method sets IsActive to false at its end, so a
            // repeated call returns here without touching the parent.
            if ((executionControl.IsActive == false)) {
                return;
            }
            // Values are written back only when the last key was not Esc and vOK is true. For
            // example, if the user presses Esc, nothing is copied and vDrukuj stays false from
            // TaskInitialize. If the user leaves another way while vOK is still false, nothing is
            // copied either.
            if (((Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false) 
                        && vOK.Tak_Nie_P)) {
                parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
                parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
                parent.P_Klucz = VE_Porzadek;
                parent.P_Szeroki.Tak_Nie_P = VE_Szeroki.Tak_Nie_P;
                parent.P_Nagl_na_stron_.Tak_Nie_P = VE_Naglowki.Tak_Nie_P;
                parent.P_MilaroCal.Tak_Nie_P = VE_MilaroCal.Tak_Nie_P;
                parent.P_MilaroCz.Tak_Nie_P = VE_MilaroCz.Tak_Nie_P;
                parent.P_RozCal.Tak_Nie_P = VE_RozCal.Tak_Nie_P;
                parent.P_RozCz.Tak_Nie_P = VE_RozCz.Tak_Nie_P;
                parent.P_Przes.Tak_Nie_P = VE_Przes.Tak_Nie_P;
                parent.P_Odpisy.Tak_Nie_P = VE_Odpisy.Tak_Nie_P;
                parent.P_PozostSpec.Tak_Nie_P = VE_PozostSpec.Tak_Nie_P;
                parent.P_Tresc.Tak_Nie_P = VE_Tresc.Tak_Nie_P;
                parent.P_NrFabr.Tak_Nie_P = VE_NrFabr.Tak_Nie_P;
                parent.P_Cechy_OdpPod.Tak_Nie_P = VE_CechyOdpisu.Tak_Nie_P;
                // Marks the parent's vDrukuj flag true, but only for an accepted dialog.
                parent.vDrukuj.Tak_Nie_P = true;
                parent.P_mc_od.Miesiac = qMcOD.Miesiac;
                parent.P_rok_od.Rok = qRokOD.Rok;
                parent.P_mc_do.Miesiac = qMcDO.Miesiac;
                parent.P_rok_do.Rok = qRokDO.Rok;
                parent.P_zakl_od.SY_zakladu_Z = qZakOD.SY_zakladu_Z;
                parent.P_zakl_do.SY_zakladu_Z = qZakDO.SY_zakladu_Z;
                parent.P_KRST_od = qKRSTOD.KRST;
                parent.P_KRST_do = qKRSTDO.KRST;
                parent.P_NrInw_od.S_Indeks = qNrInwOD.S_Indeks;
                parent.P_NrInw_do.S_Indeks = qNrInwDO.S_Indeks;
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
                // The symbol and number bounds map to the parent's P_SyDok and P_NrDok pairs. The
                // number bounds go through NR_dokumentu.
                parent.P_SyDok_Od.SY_dokumentu_Z = qSymbDokOD.SY_dokumentu_Z;
                parent.P_SyDok_Do.SY_dokumentu_Z = qStmbDokDO.SY_dokumentu_Z;
                parent.P_NrDok_Od.NR_dokumentu = qNrDokOD;
                parent.P_NrDok_Do.NR_dokumentu = qNrDokDO;
            }
            // When the dialog ended on Esc, Esc is put back through Keyboard.KeyPut after the
            // write-back decision has been made.
            if ((Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) 
                        == true)) {
                Keyboard.KeyPut(EventDefs.KeyEsc);
            }
            // Marks the execution finished, which makes any later TaskFinalize call a no-op.
            executionControl.IsActive = false;
        }
        
        /// <summary>
        /// Action initializes program controls
        /// </summary>
        public virtual void RowInitialize() {
            // Clearing FinalizeRecord re-arms RowFinalize, so it runs once for this record.
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }
        
        /// <summary>
        /// Action finalizes program controls
        /// </summary>
        public virtual void RowFinalize() {
            // RowFinalize does its work at most once per record: the flag set below stops repeats
            // until RowInitialize clears it again.
            if (executionControl.FinalizeRecord) {
                return;
            }
            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
        }
        
        /// <summary>
        /// Event procedure is activated for user alterable keys
        /// </summary>
        public virtual void EventCustomActivationUser_Action_20() {
            // The OK action passes the current vOK to the program and stores its returned BylOK
            // value in vOK. vOK is the flag TaskFinalize checks before copying values back to the
            // parent.
            ProgNacisnietoButtonOK = KMPRuntime.Flow.ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
            ProgNacisnietoButtonOK.Run(((bool?)(vOK.Tak_Nie_P)));
            vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
            ProcessKeys(true);
            // ProcessKeys(true) is called twice in a row here. The same pattern appears in the
            // other action handlers.
            ProcessKeys(true);
        }
        
        /// <summary>
        /// Event procedure is activated for user alterable keys
        /// </summary>
        public virtual void EventCustomActivationUser_Action_19() {
            // Passes Esc to the key program. Esc is the same key value that TaskFinalize compares
            // against to skip writing back.
            ProgPlusiNacisnij_klawisz = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
            ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
            ProcessKeys(true);
            ProcessKeys(true);
        }
        
        /// <summary>
        /// Event procedure is activated for user alterable keys
        /// </summary>
        public virtual bool EventCustomActivationUser_Action_7_101() {
            // The option load runs only when the parent's v_Opcja_Aktywna is true. The program
            // receives the parent's v_Czy_Opcja and v_wybr_Opcja, and its PAR_ results replace
            // both on the parent. It returns true when handled, and false without changing any
            // state otherwise.
            if ((parent.v_Opcja_Aktywna == true)) {
                ProgPlusWczytaj_Opcje_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);
                ProgPlusWczytaj_Opcje_PROC.Run(((bool?)(parent.v_Czy_Opcja)), parent.v_wybr_Opcja);
                parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
                parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Event procedure is activated for user alterable keys
        /// </summary>
        public virtual bool EventCustomKeyF7_101() {
            // The body matches EventCustomActivationUser_Action_7_101, so the F7 key and that
            // action change the parent's option state in the same way. A change to one must be
            // mirrored in the other to keep them consistent.
            if ((parent.v_Opcja_Aktywna == true)) {
                ProgPlusWczytaj_Opcje_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);
                ProgPlusWczytaj_Opcje_PROC.Run(((bool?)(parent.v_Czy_Opcja)), parent.v_wybr_Opcja);
                parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
                parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }

        public virtual void Run() {
            // The execution control is created on each Run. It gets PerformGUI as its flow,
            // InitializeForm as its form setup and Terminate as its exit method.
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = PerformGUI;
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            // Handlers are attached before ShowDialog, so value changes made while the dialog runs
            // already reach BindControls.
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }
    }
}
