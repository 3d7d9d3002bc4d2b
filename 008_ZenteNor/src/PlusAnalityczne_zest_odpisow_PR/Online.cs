/*
 * A parameter dialog for the PlusAnalityczne_zest_odpisow_PR program, built as part of the Online
 * form. Run sets up the execution control, subscribes BindControls to the update events of every
 * edited value and shows the dialog modally. TaskInitialize copies the parent's P_ and v_ settings
 * into the dialog's fields, and TaskFinalize copies them back unless the last key was Esc.
 * RegisterFields, IsDirty and ResetDirty walk the same set of values, together with
 * tableAMSGrpWNPLink17, so a new field must be added to all of them and to both handler lists. The
 * row hooks save the linked WNP-group table when the record is finalized.
 */
namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR {
    using System;
    using System.Windows.Forms;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using ZenteNor.AllPrograms;

    public partial class Online : Form {
        /// <summary>
        /// Subscribes BindControls to the change event of each edited value, so any change re-runs
        /// control binding. Each line here has a matching removal in UnregisterUpdateHandlers, and
        /// the two lists must stay in step.
        /// </summary>
        private void RegisterUpdateHandlers() {
            VE_M_c_obr.eventUpdate_Miesiac += new EventHandler(BindControls);
            VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += new EventHandler(BindControls);
            VE_Rok.eventUpdate_Rok += new EventHandler(BindControls);
            // Values held directly on the form, such as VE_Porzadek, raise the form's own
            // eventUpdate_ events rather than an event on a nested object.
            eventUpdate_VE_Porzadek += new EventHandler(BindControls);
            VE_Miesiecznie.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Narastajaco.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            eventUpdate_VE_MiesNaraat += new EventHandler(BindControls);
            VE_ST.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_WNP.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            // VE_Grupa_WNP is the one value wired to Update_VE_Grupa_WNP instead of BindControls,
            // so a change of group runs that handler rather than plain rebinding.
            VE_Grupa_WNP.eventUpdate_SySlownik += new EventHandler(Update_VE_Grupa_WNP);
            eventUpdate_v_jest_grupa_WNP += new EventHandler(BindControls);
            // The three columns of the linked WNP-group table are watched as well, so values
            // loaded through the link also trigger rebinding.
            tableAMSGrpWNPLink17.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMSGrpWNPLink17.eventUpdate_SyGrWNP += new EventHandler(BindControls);
            tableAMSGrpWNPLink17.eventUpdate_NaGrWNP += new EventHandler(BindControls);
            VE_S_Grupy.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_S_PodGrupy.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_S_Rodzaj.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Naglowki.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Rozchodowane.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Rozchodwo_bieza_.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            v_ampod_ambil.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            v_tylko_calk_amort.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            v_drukuj_legende.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            qZakOD.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
            qZakDO.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
            qKRSTOD.eventUpdate_KRST += new EventHandler(BindControls);
            qKRSTDO.eventUpdate_KRST += new EventHandler(BindControls);
            qGrMajOD.eventUpdate_SySlownik += new EventHandler(BindControls);
            qGrMajDO.eventUpdate_SySlownik += new EventHandler(BindControls);
            qRoMajOD.eventUpdate_SySlownik += new EventHandler(BindControls);
            qRoMajDO.eventUpdate_SySlownik += new EventHandler(BindControls);
            qSGWOD.eventUpdate_SySlownik += new EventHandler(BindControls);
            qSGWDO.eventUpdate_SySlownik += new EventHandler(BindControls);
            qRodzDzOD.eventUpdate_SySlownik += new EventHandler(BindControls);
            qRodzDzDO.eventUpdate_SySlownik += new EventHandler(BindControls);
            qTypOD.eventUpdate_SySlownik += new EventHandler(BindControls);
            qTypDO.eventUpdate_SySlownik += new EventHandler(BindControls);
            qDzOD.eventUpdate_Data += new EventHandler(BindControls);
            qDzDO.eventUpdate_Data += new EventHandler(BindControls);
            eventUpdate_v_F7_Opcje += new EventHandler(BindControls);
            eventUpdate_vButtonOK += new EventHandler(BindControls);
            vOK.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            // This event belongs to the parent program, not to this form, so the subscription
            // outlives the form unless UnregisterUpdateHandlers is called.
            parent.eventUpdate_v_opcja_Aktywna += new EventHandler(BindControls);
        }

        /// <summary>
        /// Removing with a new EventHandler works because C# delegates compare equal when they
        /// share the same target and method. Each removal must name the same handler that was
        /// added, which is why VE_Grupa_WNP removes Update_VE_Grupa_WNP.
        /// </summary>
        private void UnregisterUpdateHandlers() {
            VE_M_c_obr.eventUpdate_Miesiac -= new EventHandler(BindControls);
            VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= new EventHandler(BindControls);
            VE_Rok.eventUpdate_Rok -= new EventHandler(BindControls);
            eventUpdate_VE_Porzadek -= new EventHandler(BindControls);
            VE_Miesiecznie.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_Narastajaco.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            eventUpdate_VE_MiesNaraat -= new EventHandler(BindControls);
            VE_ST.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_WNP.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_Grupa_WNP.eventUpdate_SySlownik -= new EventHandler(Update_VE_Grupa_WNP);
            eventUpdate_v_jest_grupa_WNP -= new EventHandler(BindControls);
            tableAMSGrpWNPLink17.eventUpdate_Rok -= new EventHandler(BindControls);
            tableAMSGrpWNPLink17.eventUpdate_SyGrWNP -= new EventHandler(BindControls);
            tableAMSGrpWNPLink17.eventUpdate_NaGrWNP -= new EventHandler(BindControls);
            VE_S_Grupy.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_S_PodGrupy.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_S_Rodzaj.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_Naglowki.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_Rozchodowane.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_Rozchodwo_bieza_.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            v_ampod_ambil.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            v_tylko_calk_amort.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            v_drukuj_legende.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            qZakOD.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
            qZakDO.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
            qKRSTOD.eventUpdate_KRST -= new EventHandler(BindControls);
            qKRSTDO.eventUpdate_KRST -= new EventHandler(BindControls);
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
            eventUpdate_v_F7_Opcje -= new EventHandler(BindControls);
            eventUpdate_vButtonOK -= new EventHandler(BindControls);
            vOK.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            parent.eventUpdate_v_opcja_Aktywna -= new EventHandler(BindControls);
        }

        /// <summary>
        /// Builds the FieldStack that lets the runtime reach every dialog value by its display
        /// name, for example "VE-Rok" for VE_Rok.
        /// </summary>
        private void RegisterFields() {
            // Creates a new stack on each call, so calling RegisterFields again drops every
            // earlier registration.
            reflect = new FieldStack(this, false);
            // Values wrapped in data_ objects register themselves under the given name.
            data_VE_M_c_obr.Register(reflect, "VE-M-c obr");
            data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
            data_VE_Rok.Register(reflect, "VE-Rok");
            // Plain form members are registered by hand with four delegates: a getter, a setter on
            // VE_Porzadek, a setter that writes field_VE_Porzadek directly, and a dirty-flag
            // reader.
            reflect.Register("VE-Porzadek", null, typeof(string), delegate { return VE_Porzadek; }, 
            delegate(object val) { VE_Porzadek = (string)val; }, 
            delegate(object val) { field_VE_Porzadek = (string)val; }, 
            delegate { return isDirty_VE_Porzadek; });
            data_VE_Miesiecznie.Register(reflect, "VE-Miesiecznie");
            data_VE_Narastajaco.Register(reflect, "VE-Narastajaco");
            reflect.Register("VE-Mies/Naraat", null, typeof(string), delegate { return VE_MiesNaraat; }, 
            delegate(object val) { VE_MiesNaraat = (string)val; }, 
            delegate(object val) { field_VE_MiesNaraat = (string)val; }, 
            delegate { return isDirty_VE_MiesNaraat; });
            data_VE_ST.Register(reflect, "VE-ST");
            data_VE_WNP.Register(reflect, "VE-WNP");
            data_VE_Grupa_WNP.Register(reflect, "VE-Grupa WNP");
            // Same four-delegate pattern as VE_Porzadek, but typed bool, so a value passed to
            // either setter must be a bool or the cast throws.
            reflect.Register("v-jest grupa WNP", null, typeof(bool), delegate { return v_jest_grupa_WNP; }, 
            delegate(object val) { v_jest_grupa_WNP = (bool)val; }, 
            delegate(object val) { field_v_jest_grupa_WNP = (bool)val; }, 
            delegate { return isDirty_v_jest_grupa_WNP; });
            // The linked table registers its own Rok, SyGrWNP and NaGrWNP columns instead of
            // taking a name here.
            tableAMSGrpWNPLink17.RegisterRok(reflect);
            tableAMSGrpWNPLink17.RegisterSyGrWNP(reflect);
            tableAMSGrpWNPLink17.RegisterNaGrWNP(reflect);
            data_VE_S_Grupy.Register(reflect, "VE-S-Grupy");
            data_VE_S_PodGrupy.Register(reflect, "VE-S-PodGrupy");
            data_VE_S_Rodzaj.Register(reflect, "VE-S-Rodzaj");
            data_VE_Naglowki.Register(reflect, "VE-Nagłówki");
            data_VE_Rozchodowane.Register(reflect, "VE-Rozchodowane");
            data_VE_Rozchodwo_bieza_.Register(reflect, "VE-Rozchodwo. bieza.");
            data_v_ampod_ambil.Register(reflect, "v ampod <> ambil");
            data_v_tylko_calk_amort.Register(reflect, "v tylko calk amort");
            data_v_drukuj_legende.Register(reflect, "v drukuj legende");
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
            reflect.Register("v-F7 Opcje", null, typeof(string), delegate { return v_F7_Opcje; }, 
            delegate(object val) { v_F7_Opcje = (string)val; }, 
            delegate(object val) { field_v_F7_Opcje = (string)val; }, 
            delegate { return isDirty_v_F7_Opcje; });
            reflect.Register("vButtonOK", null, typeof(string), delegate { return vButtonOK; }, 
            delegate(object val) { vButtonOK = (string)val; }, 
            delegate(object val) { field_vButtonOK = (string)val; }, 
            delegate { return isDirty_vButtonOK; });
            data_vOK.Register(reflect, "vOK");
        }

        /// <summary>
        /// Clears the dirty flag of every value that RegisterFields exposes, leaving IsDirty false
        /// until the next edit.
        /// </summary>
        private void ResetDirty() {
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
            VE_Naglowki.isDirty_Tak_Nie_P = false;
            VE_Rozchodowane.isDirty_Tak_Nie_P = false;
            VE_Rozchodwo_bieza_.isDirty_Tak_Nie_P = false;
            v_ampod_ambil.isDirty_Tak_Nie_P = false;
            v_tylko_calk_amort.isDirty_Tak_Nie_P = false;
            v_drukuj_legende.isDirty_Tak_Nie_P = false;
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
            vOK.isDirty_Tak_Nie_P = false;
            // The linked table keeps its own dirty flags, so it is reset through its own method.
            tableAMSGrpWNPLink17.ResetDirty();
        }

        /// <summary>
        /// Reports whether any dialog value or the linked table has changed since the last
        /// ResetDirty.
        /// </summary>
        private bool IsDirty() {
            bool dirty;
            dirty = false;
            // Because || short-circuits, once one flag is true none of the later flags are read,
            // and the method's answer does not change.
            dirty = dirty || VE_M_c_obr.isDirty_Miesiac;
            dirty = dirty || VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
            dirty = dirty || VE_Rok.isDirty_Rok;
            dirty = dirty || isDirty_VE_Porzadek;
            dirty = dirty || VE_Miesiecznie.isDirty_Tak_Nie_P;
            dirty = dirty || VE_Narastajaco.isDirty_Tak_Nie_P;
            dirty = dirty || isDirty_VE_MiesNaraat;
            dirty = dirty || VE_ST.isDirty_Tak_Nie_P;
            dirty = dirty || VE_WNP.isDirty_Tak_Nie_P;
            dirty = dirty || VE_Grupa_WNP.isDirty_SySlownik;
            dirty = dirty || isDirty_v_jest_grupa_WNP;
            dirty = dirty || VE_S_Grupy.isDirty_Tak_Nie_P;
            dirty = dirty || VE_S_PodGrupy.isDirty_Tak_Nie_P;
            dirty = dirty || VE_S_Rodzaj.isDirty_Tak_Nie_P;
            dirty = dirty || VE_Naglowki.isDirty_Tak_Nie_P;
            dirty = dirty || VE_Rozchodowane.isDirty_Tak_Nie_P;
            dirty = dirty || VE_Rozchodwo_bieza_.isDirty_Tak_Nie_P;
            dirty = dirty || v_ampod_ambil.isDirty_Tak_Nie_P;
            dirty = dirty || v_tylko_calk_amort.isDirty_Tak_Nie_P;
            dirty = dirty || v_drukuj_legende.isDirty_Tak_Nie_P;
            dirty = dirty || qZakOD.isDirty_SY_zakladu_Z;
            dirty = dirty || qZakDO.isDirty_SY_zakladu_Z;
            dirty = dirty || qKRSTOD.isDirty_KRST;
            dirty = dirty || qKRSTDO.isDirty_KRST;
            dirty = dirty || qGrMajOD.isDirty_SySlownik;
            dirty = dirty || qGrMajDO.isDirty_SySlownik;
            dirty = dirty || qRoMajOD.isDirty_SySlownik;
            dirty = dirty || qRoMajDO.isDirty_SySlownik;
            dirty = dirty || qSGWOD.isDirty_SySlownik;
            dirty = dirty || qSGWDO.isDirty_SySlownik;
            dirty = dirty || qRodzDzOD.isDirty_SySlownik;
            dirty = dirty || qRodzDzDO.isDirty_SySlownik;
            dirty = dirty || qTypOD.isDirty_SySlownik;
            dirty = dirty || qTypDO.isDirty_SySlownik;
            dirty = dirty || qDzOD.isDirty_Data;
            dirty = dirty || qDzDO.isDirty_Data;
            dirty = dirty || isDirty_v_F7_Opcje;
            dirty = dirty || isDirty_vButtonOK;
            dirty = dirty || vOK.isDirty_Tak_Nie_P;
            // Follows from the short-circuit above: tableAMSGrpWNPLink17.IsDirty() is called only
            // when every form-level flag is false.
            dirty = dirty || tableAMSGrpWNPLink17.IsDirty();
            return dirty;
        }

        /// <summary>
        /// Factory the runtime uses to build the dialog for a given parent program.
        /// </summary>
        public static Online Provide(PlusAnalityczne_zest_odpisow_PR parentControl) {
            return new Online(parentControl);
        }

        /// <summary>
        /// Loads the dialog's values from the parent program before it is shown.
        /// </summary>
        private void TaskInitialize() {
            // Binding is switched off while the many values are assigned, so the update events
            // raised here do not each rebind the controls. It is switched back on as the last
            // step.
            executionControl.BindControls = false;
            VE_M_c_obr.Miesiac = parent.P_mc.Miesiac;
            // The month-name program is taken from the class repository each time the dialog
            // starts.
            ProgPlusiDaj_nazwe_miesiaca_nr = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
            // Passes the parent's month, the current name buffer and true. Afterwards the month
            // number is read back from P_Numer_miesiaca and the name from RET_nazwa.
            ProgPlusiDaj_nazwe_miesiaca_nr.Run((int?)VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
            // The month is overwritten with the value the month-name program returns, so what is
            // shown can differ from what the parent passed in.
            VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
            VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            // Processes pending keys after the month lookup and before the remaining fields are
            // copied.
            ProcessKeys(true);
            VE_Rok.Rok = parent.P_rok.Rok;
            VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
            VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
            // Two parent flags are folded into one code: P_miesiecznie true gives "M", anything
            // else gives "N". For example, a false P_miesiecznie shows "N" whatever P_narast
            // holds.
            VE_MiesNaraat = parent.P_miesiecznie.Tak_Nie_P ? "M" : "N";
            VE_Grupa_WNP.SySlownik = parent.P_GrWNP.SySlownik;
            // The sort key is copied as a plain string, not through a Tak_Nie_P or SySlownik
            // wrapper.
            VE_Porzadek = parent.P_Klucz;
            VE_S_Grupy.Tak_Nie_P = parent.P_Sum_grp_.Tak_Nie_P;
            VE_S_PodGrupy.Tak_Nie_P = parent.P_Sum_podgr_.Tak_Nie_P;
            VE_S_Rodzaj.Tak_Nie_P = parent.P_Sum_rodzaj.Tak_Nie_P;
            VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;
            VE_Rozchodowane.Tak_Nie_P = parent.P_Rozchodow_pop.Tak_Nie_P;
            v_ampod_ambil.Tak_Nie_P = parent.v_AMPOD_ROZNA_AMBIL.Tak_Nie_P;
            VE_Rozchodwo_bieza_.Tak_Nie_P = parent.P_Rozchodow_w_biez.Tak_Nie_P;
            v_tylko_calk_amort.Tak_Nie_P = parent.v_TYLKO_CALK_AMORT.Tak_Nie_P;
            v_drukuj_legende.Tak_Nie_P = parent.v_DRUKOWAC_LEGENDE.Tak_Nie_P;
            qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
            qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
            // KRST bounds are assigned whole, while the other range bounds copy one inner member.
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
            // Binding is turned back on once every value is in place.
            executionControl.BindControls = true;
        }

        /// <summary>
        /// Writes the edited values back to the parent program and ends the dialog.
        /// </summary>
        public virtual void TaskFinalize() {
            // Guard that makes the method run once: IsActive is cleared at the end, so a second
            // call returns at once.
            if(!executionControl.IsActive) {
                return;
            }
            // Esc cancels: when the last key was Esc, nothing is written back and the parent keeps
            // its earlier settings.
            if(!KMPRuntime.Lang.Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                parent.P_mc.Miesiac = VE_M_c_obr.Miesiac;
                parent.P_rok.Rok = VE_Rok.Rok;
                // The one-letter code is split back into two flags. "M" sets P_miesiecznie true
                // and P_narast false, and "N" does the reverse. Any other string sets both to
                // false.
                parent.P_miesiecznie.Tak_Nie_P = KMPRuntime.Lang.Strings.StrEquals(VE_MiesNaraat, "M");
                // P_narast is written here but not read in TaskInitialize, which derives the code
                // from P_miesiecznie alone.
                parent.P_narast.Tak_Nie_P = KMPRuntime.Lang.Strings.StrEquals(VE_MiesNaraat, "N");
                parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
                parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
                parent.P_GrWNP.SySlownik = VE_Grupa_WNP.SySlownik;
                // Only the month number returns to the parent. The month name in VE_Naz_m_ca is
                // not copied back.
                parent.P_Klucz = VE_Porzadek;
                parent.P_Sum_grp_.Tak_Nie_P = VE_S_Grupy.Tak_Nie_P;
                parent.P_Sum_podgr_.Tak_Nie_P = VE_S_PodGrupy.Tak_Nie_P;
                parent.P_Sum_rodzaj.Tak_Nie_P = VE_S_Rodzaj.Tak_Nie_P;
                parent.P_Nagl_na_stron_.Tak_Nie_P = VE_Naglowki.Tak_Nie_P;
                parent.P_Rozchodow_pop.Tak_Nie_P = VE_Rozchodowane.Tak_Nie_P;
                parent.v_AMPOD_ROZNA_AMBIL.Tak_Nie_P = v_ampod_ambil.Tak_Nie_P;
                parent.v_TYLKO_CALK_AMORT.Tak_Nie_P = v_tylko_calk_amort.Tak_Nie_P;
                parent.v_DRUKOWAC_LEGENDE.Tak_Nie_P = v_drukuj_legende.Tak_Nie_P;
                parent.P_Rozchodow_w_biez.Tak_Nie_P = VE_Rozchodwo_bieza_.Tak_Nie_P;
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
            // After Esc, the key is put back with Keyboard.KeyPut, so it stays pending after this
            // dialog has closed.
            if(KMPRuntime.Lang.Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                Keyboard.KeyPut(EventDefs.KeyEsc);
            }
            // Marks the dialog inactive, which the guard at the top relies on.
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Prepares a record for editing. Visible is set false on recordInitControl, and the
        /// finalize flag is cleared so RowFinalize will run for this record.
        /// </summary>
        public virtual void RowInitialize() {
            recordInitControl.Visible = false;
            // Without this reset, RowFinalize would return early for every record after the first.
            executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }

        /// <summary>
        /// Finishes a record and saves the linked WNP-group table.
        /// </summary>
        public virtual void RowFinalize() {
            if(executionControl.FinalizeRecord) {
                return;
            }
            // The flag is set before any work, so a RowFinalize reached again, for example from
            // inside ProcessKeys, returns without saving a second time.
            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
            // The table is saved in update mode and in create mode. If both flags were true,
            // Update would run twice.
            if(executionControl.IsUpdateMode) {
                tableAMSGrpWNPLink17.Update();
            }
            // Same save for a newly created record.
            if(executionControl.IsCreateMode) {
                tableAMSGrpWNPLink17.Update();
            }
        }

        /// <summary>
        /// OK-button action: passes vOK to the NacisnietoButtonOK program and keeps the result it
        /// returns.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_20() {
            ProgNacisnietoButtonOK = KMPRuntime.Flow.ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
            // vOK is replaced with RET_BylOK from the program, so what happens to the OK flag is
            // decided there and not in this form.
            ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
            // Assigning vOK raises its update event, which re-runs BindControls once binding is
            // on.
            vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Cancel-style action that asks the key-press program to act on Esc. TaskFinalize checks
        /// the last key and skips the write-back when it is Esc.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_19() {
            ProgPlusiNacisnij_klawisz = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
            // Only the Esc key is sent; no other state is changed here.
            ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Option-loading action. It returns true when it has run the options program and false
        /// when the parent's option mode is off.
        /// </summary>
        public virtual bool EventCustomActivationUser_Action_7_92() {
            // When v_opcja_Aktywna is not true, nothing is run and false is returned.
            if(parent.v_opcja_Aktywna == true) {
                ProgPlusWczytaj_Opcje_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);
                // Sends the parent's current option flag and option number, then stores the
                // program's PAR_Czy_Opcja and PAR_NrOpcji back into the parent.
                ProgPlusWczytaj_Opcje_PROC.Run(parent.v_czy_opcja, parent.v_opcja);
                // The results go straight to the parent, not to a dialog field, so they are kept
                // even if the dialog is later cancelled with Esc.
                parent.v_czy_opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
                parent.v_opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same logic as EventCustomActivationUser_Action_7_92, bound to the F7 key. The two bodies
        /// must be changed together to behave the same.
        /// </summary>
        public virtual bool EventCustomKeyF7_92() {
            if(parent.v_opcja_Aktywna == true) {
                ProgPlusWczytaj_Opcje_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);
                ProgPlusWczytaj_Opcje_PROC.Run(parent.v_czy_opcja, parent.v_opcja);
                parent.v_czy_opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
                parent.v_opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sets up the link to the WNP-group table that the dialog reads and that RowFinalize
        /// saves.
        /// </summary>
        private void InitDatabase() {
            // Limits the link to three columns. These are the ones RegisterFields exposes and the
            // update handlers watch.
            tableAMSGrpWNPLink17.SetFields("Rok,SyGrWNP,NaGrWNP");
            tableAMSGrpWNPLink17.CreateTable();
            // Rows are filtered by exact match on year and group through the @RokMin and
            // @SyGrWNPMin parameters, so the link returns only the rows for the chosen year and
            // group.
            tableAMSGrpWNPLink17.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
            // Orders the rows by the table's first key.
            tableAMSGrpWNPLink17.SetOrder(tableAMSGrpWNPLink17.GetKey(1, true));
            // Keeps the data source, which is read from DataSource17tableAMSGrpWNP.
            DataSource17tableAMSGrpWNP = tableAMSGrpWNPLink17.GetSource();
        }

        /// <summary>
        /// Entry point: builds the execution control, wires its callbacks and shows the dialog.
        /// </summary>
        public virtual void Run() {
            // A new ExecutionControl is created on each Run, so earlier IsActive and
            // FinalizeRecord values do not carry over.
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            // Handlers are subscribed before ShowDialog, so changes made while the dialog
            // initializes already reach BindControls. TaskInitialize switches binding off for the
            // duration of its copying.
            RegisterUpdateHandlers();
            // Shows the form modally and does not return until the dialog closes.
            executionControl.ShowDialog(this);
        }
    }
}
