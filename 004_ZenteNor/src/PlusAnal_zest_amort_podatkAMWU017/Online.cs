/*
 * Lets the user edit the options of a depreciation report and passes them back to the parent
 * program object. TaskInitialize copies the parent's values into the form's editor fields.
 * TaskFinalize writes them back unless the last key was Esc. RegisterUpdateHandlers connects the
 * change event of almost every field to BindControls, and UnregisterUpdateHandlers must remove
 * exactly the same set. RegisterFields, ResetDirty and IsDirty work over the same list of fields,
 * plus the WNP group table link. LoadTableRow17tableAMSGrpWNP looks up one group row and records
 * in v_jest_grupa_WNP whether it was found.
 */
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
    public partial class Online : System.Windows.Forms.Form
    {
	

        /// <summary>
        /// Fills tableAMSGrpWNPLink17 from the first row that matches the year and WNP group code,
        /// or clears it when nothing matches. The v_jest_grupa_WNP flag tells the rest of the form
        /// which of the two cases happened. If DataSource17tableAMSGrpWNP is null, the method does
        /// nothing: the link fields and the flag keep their previous values.
        /// </summary>
        private void LoadTableRow17tableAMSGrpWNP()
        {
            if (DataSource17tableAMSGrpWNP != null)
            { 
                // The year comes from parent.v0_rok, not from the form's VE_Rok editor, so a
                // change in VE_Rok alone does not change this lookup. The Min and Max parameters
                // for the year get the same prepared value.
                DataSource17tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink17.PrepareRok(parent.v0_rok.Rok));
                DataSource17tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink17.PrepareRok(parent.v0_rok.Rok));
                // The group code is read from VE_Grupa_WNP.SySlownik, and like the year it fills
                // both the Min and Max parameters with one prepared value.
                DataSource17tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink17.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
                DataSource17tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink17.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
                // Must come after all four AddQuery calls, so that the source is rebuilt with the
                // new parameter values before row 0 is read below.
                DataSource17tableAMSGrpWNP.ReinitSource();
            }

            if (DataSource17tableAMSGrpWNP != null)
            { 
                // Only row 0 is used. If the query returns several rows, the others are ignored.
                if (DataSource17tableAMSGrpWNP.HasRow(0))
                { 
                    DataRowView row = DataSource17tableAMSGrpWNP.ReadRow(0);

                    // Reads the row identity first and then each column into the matching link
                    // property, so the link describes the row just read.
                    tableAMSGrpWNPLink17.ReadIdentity(row);
                    tableAMSGrpWNPLink17.ReadRok(row);
                    tableAMSGrpWNPLink17.ReadSyGrWNP(row);
                    tableAMSGrpWNPLink17.ReadNaGrWNP(row);
                    // v_jest_grupa_WNP has its own change event, which is wired to BindControls,
                    // so setting it here can refresh the controls.
                    v_jest_grupa_WNP = true;
                }
                else
                { 
                    // When nothing matches, the identity is reset and the columns are set to empty
                    // values (year 0, empty strings). Without this, data from an earlier
                    // successful lookup would stay in the link while the flag says there is no
                    // group.
                    tableAMSGrpWNPLink17.ResetIdentity();
                    tableAMSGrpWNPLink17.Rok = 0;
                    tableAMSGrpWNPLink17.SyGrWNP = "";
                    tableAMSGrpWNPLink17.NaGrWNP = "";
                    v_jest_grupa_WNP = false;
                }
            }
 
         }
       

        /// <summary>
        /// Subscribes BindControls to the change event of each editor field, of the form's own
        /// plain fields and of the table link columns, so a change to any of them refreshes the
        /// controls. Calling this twice without unregistering adds each handler twice, and
        /// BindControls would then run twice per change.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            VE_M_c_obr.eventUpdate_Miesiac += BindControls;
            VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += BindControls;
            VE_Rok.eventUpdate_Rok += BindControls;
            eventUpdate_VE_Porzadek += BindControls;
            VE_Miesiecznie.eventUpdate_Tak_Nie_P += BindControls;
            VE_Narastajaco.eventUpdate_Tak_Nie_P += BindControls;
            eventUpdate_VE_MiesNaraat += BindControls;
            VE_ST.eventUpdate_Tak_Nie_P += BindControls;
            VE_WNP.eventUpdate_Tak_Nie_P += BindControls;
            // The group code is the one field routed to Update_VE_Grupa_WNP instead of
            // BindControls.
            VE_Grupa_WNP.eventUpdate_SySlownik += Update_VE_Grupa_WNP;
            eventUpdate_v_jest_grupa_WNP += BindControls;
            tableAMSGrpWNPLink17.eventUpdate_Rok += BindControls;
            tableAMSGrpWNPLink17.eventUpdate_SyGrWNP += BindControls;
            tableAMSGrpWNPLink17.eventUpdate_NaGrWNP += BindControls;
            VE_S_Grupy.eventUpdate_Tak_Nie_P += BindControls;
            VE_S_PodGrupy.eventUpdate_Tak_Nie_P += BindControls;
            VE_S_Rodzaj.eventUpdate_Tak_Nie_P += BindControls;
            VE_Naglowki.eventUpdate_Tak_Nie_P += BindControls;
            eventUpdate_VE_Brutto_AK += BindControls;
            VE_Rozchodowane.eventUpdate_Tak_Nie_P += BindControls;
            v_ampod_ambil.eventUpdate_Tak_Nie_P += BindControls;
            v_tylko_calk_amort.eventUpdate_Tak_Nie_P += BindControls;
            v_drukuj_legende.eventUpdate_Tak_Nie_P += BindControls;
            qZakOD.eventUpdate_SY_zakladu_Z += BindControls;
            qZakDO.eventUpdate_SY_zakladu_Z += BindControls;
            qKRSTOD.eventUpdate_KRST += BindControls;
            qKRSTDO.eventUpdate_KRST += BindControls;
            qNrInwOD.eventUpdate_S_Indeks += BindControls;
            qNrInwDO.eventUpdate_S_Indeks += BindControls;
            qGrMajOD.eventUpdate_SySlownik += BindControls;
            qGrMajDO.eventUpdate_SySlownik += BindControls;
            qRoMajOD.eventUpdate_SySlownik += BindControls;
            qRoMajDO.eventUpdate_SySlownik += BindControls;
            qSGWOD.eventUpdate_SySlownik += BindControls;
            qSGWDO.eventUpdate_SySlownik += BindControls;
            qRodzDzOD.eventUpdate_SySlownik += BindControls;
            qRodzDzDO.eventUpdate_SySlownik += BindControls;
            qTypOD.eventUpdate_SySlownik += BindControls;
            qTypDO.eventUpdate_SySlownik += BindControls;
            qDzOD.eventUpdate_Data += BindControls;
            qDzDO.eventUpdate_Data += BindControls;
            eventUpdate_v_F7_Opcje += BindControls;
            eventUpdate_vButtonOK += BindControls;
            vOK.eventUpdate_Tak_Nie_P += BindControls;
            // This handler sits on the parent's event, so the parent keeps a reference to this
            // form until UnregisterUpdateHandlers removes it.
            parent.eventUpdate_v_opcja_Aktywna += BindControls;
        }

        /// <summary>
        /// Mirrors RegisterUpdateHandlers line for line, with the same events and the same
        /// handlers. A handler added there must be removed here, or the source object keeps calling
        /// into this form. Removing a handler that was never added has no effect.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            VE_M_c_obr.eventUpdate_Miesiac -= BindControls;
            VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= BindControls;
            VE_Rok.eventUpdate_Rok -= BindControls;
            eventUpdate_VE_Porzadek -= BindControls;
            VE_Miesiecznie.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Narastajaco.eventUpdate_Tak_Nie_P -= BindControls;
            eventUpdate_VE_MiesNaraat -= BindControls;
            VE_ST.eventUpdate_Tak_Nie_P -= BindControls;
            VE_WNP.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Grupa_WNP.eventUpdate_SySlownik -= Update_VE_Grupa_WNP;
            eventUpdate_v_jest_grupa_WNP -= BindControls;
            tableAMSGrpWNPLink17.eventUpdate_Rok -= BindControls;
            tableAMSGrpWNPLink17.eventUpdate_SyGrWNP -= BindControls;
            tableAMSGrpWNPLink17.eventUpdate_NaGrWNP -= BindControls;
            VE_S_Grupy.eventUpdate_Tak_Nie_P -= BindControls;
            VE_S_PodGrupy.eventUpdate_Tak_Nie_P -= BindControls;
            VE_S_Rodzaj.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Naglowki.eventUpdate_Tak_Nie_P -= BindControls;
            eventUpdate_VE_Brutto_AK -= BindControls;
            VE_Rozchodowane.eventUpdate_Tak_Nie_P -= BindControls;
            v_ampod_ambil.eventUpdate_Tak_Nie_P -= BindControls;
            v_tylko_calk_amort.eventUpdate_Tak_Nie_P -= BindControls;
            v_drukuj_legende.eventUpdate_Tak_Nie_P -= BindControls;
            qZakOD.eventUpdate_SY_zakladu_Z -= BindControls;
            qZakDO.eventUpdate_SY_zakladu_Z -= BindControls;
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
            parent.eventUpdate_v_opcja_Aktywna -= BindControls;
        }


        /// <summary>
        /// Builds a new FieldStack and registers every form field under its display name, replacing
        /// any earlier reflect instance. Typed editor fields register themselves through their
        /// data_ wrappers. Plain string and bool fields are registered by hand with four delegates,
        /// and the table link registers its own three columns.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            data_VE_M_c_obr.Register(reflect, "VE-M-c obr");
            data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
            data_VE_Rok.Register(reflect, "VE-Rok");
            // The four delegates are: read the property, write through the property, write the
            // field_ backing field directly, and report the dirty flag. The setters cast the
            // incoming object, so a value of another type throws InvalidCastException.
            reflect.Register("VE-Porzadek", null, typeof(string), delegate() { return VE_Porzadek; }, delegate(object val) { VE_Porzadek = (string)val; }, delegate(object val) { field_VE_Porzadek = (string)val; }, delegate() { return isDirty_VE_Porzadek; });
            data_VE_Miesiecznie.Register(reflect, "VE-Miesiecznie");
            data_VE_Narastajaco.Register(reflect, "VE-Narastajaco");
            reflect.Register("VE-Mies/Naraat", null, typeof(string), delegate() { return VE_MiesNaraat; }, delegate(object val) { VE_MiesNaraat = (string)val; }, delegate(object val) { field_VE_MiesNaraat = (string)val; }, delegate() { return isDirty_VE_MiesNaraat; });
            data_VE_ST.Register(reflect, "VE-ST");
            data_VE_WNP.Register(reflect, "VE-WNP");
            data_VE_Grupa_WNP.Register(reflect, "VE-Grupa WNP");
            // Registered as typeof(bool), unlike the string fields above, so values passed in must
            // be booleans.
            reflect.Register("v-jest grupa WNP", null, typeof(bool), delegate() { return v_jest_grupa_WNP; }, delegate(object val) { v_jest_grupa_WNP = (bool)val; }, delegate(object val) { field_v_jest_grupa_WNP = (bool)val; }, delegate() { return isDirty_v_jest_grupa_WNP; });
            // The table link columns are registered after v-jest grupa WNP and before the summing
            // flags, which keeps them in the form's field order.
            tableAMSGrpWNPLink17.RegisterRok(reflect);
            tableAMSGrpWNPLink17.RegisterSyGrWNP(reflect);
            tableAMSGrpWNPLink17.RegisterNaGrWNP(reflect);
            data_VE_S_Grupy.Register(reflect, "VE-S-Grupy");
            data_VE_S_PodGrupy.Register(reflect, "VE-S-PodGrupy");
            data_VE_S_Rodzaj.Register(reflect, "VE-S-Rodzaj");
            data_VE_Naglowki.Register(reflect, "VE-Nagłówki");
            reflect.Register("VE-Brutto AK", null, typeof(bool), delegate() { return VE_Brutto_AK; }, delegate(object val) { VE_Brutto_AK = (bool)val; }, delegate(object val) { field_VE_Brutto_AK = (bool)val; }, delegate() { return isDirty_VE_Brutto_AK; });
            data_VE_Rozchodowane.Register(reflect, "VE-Rozchodowane");
            data_v_ampod_ambil.Register(reflect, "v ampod <> ambil");
            data_v_tylko_calk_amort.Register(reflect, "v tylko calk amort");
            data_v_drukuj_legende.Register(reflect, "v drukuj legende");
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
            reflect.Register("v-F7 Opcje", null, typeof(string), delegate() { return v_F7_Opcje; }, delegate(object val) { v_F7_Opcje = (string)val; }, delegate(object val) { field_v_F7_Opcje = (string)val; }, delegate() { return isDirty_v_F7_Opcje; });
            reflect.Register("vButtonOK", null, typeof(string), delegate() { return vButtonOK; }, delegate(object val) { vButtonOK = (string)val; }, delegate(object val) { field_vButtonOK = (string)val; }, delegate() { return isDirty_vButtonOK; });
            data_vOK.Register(reflect, "vOK");
        }


        /// <summary>
        /// Clears every dirty flag that IsDirty checks, including the table link's own flags
        /// through its ResetDirty. A field added to IsDirty but left out here would stay dirty for
        /// good.
        /// </summary>
        private void ResetDirty()
        {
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
            isDirty_VE_Brutto_AK = false;
            VE_Rozchodowane.isDirty_Tak_Nie_P = false;
            v_ampod_ambil.isDirty_Tak_Nie_P = false;
            v_tylko_calk_amort.isDirty_Tak_Nie_P = false;
            v_drukuj_legende.isDirty_Tak_Nie_P = false;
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
            isDirty_v_F7_Opcje = false;
            isDirty_vButtonOK = false;
            vOK.isDirty_Tak_Nie_P = false;
            tableAMSGrpWNPLink17.ResetDirty();
        }


        /// <summary>
        /// Reports whether any field or the table link has unsaved changes by ORing all the flags.
        /// Because of short-circuit evaluation, once one flag is true the rest, including the call
        /// to tableAMSGrpWNPLink17.IsDirty, are not evaluated. The list must match ResetDirty.
        /// </summary>
        private bool IsDirty()
        {
            bool isSet = false;
            isSet = isSet || VE_M_c_obr.isDirty_Miesiac;
            isSet = isSet || VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
            isSet = isSet || VE_Rok.isDirty_Rok;
            isSet = isSet || isDirty_VE_Porzadek;
            isSet = isSet || VE_Miesiecznie.isDirty_Tak_Nie_P;
            isSet = isSet || VE_Narastajaco.isDirty_Tak_Nie_P;
            isSet = isSet || isDirty_VE_MiesNaraat;
            isSet = isSet || VE_ST.isDirty_Tak_Nie_P;
            isSet = isSet || VE_WNP.isDirty_Tak_Nie_P;
            isSet = isSet || VE_Grupa_WNP.isDirty_SySlownik;
            isSet = isSet || isDirty_v_jest_grupa_WNP;
            isSet = isSet || VE_S_Grupy.isDirty_Tak_Nie_P;
            isSet = isSet || VE_S_PodGrupy.isDirty_Tak_Nie_P;
            isSet = isSet || VE_S_Rodzaj.isDirty_Tak_Nie_P;
            isSet = isSet || VE_Naglowki.isDirty_Tak_Nie_P;
            isSet = isSet || isDirty_VE_Brutto_AK;
            isSet = isSet || VE_Rozchodowane.isDirty_Tak_Nie_P;
            isSet = isSet || v_ampod_ambil.isDirty_Tak_Nie_P;
            isSet = isSet || v_tylko_calk_amort.isDirty_Tak_Nie_P;
            isSet = isSet || v_drukuj_legende.isDirty_Tak_Nie_P;
            isSet = isSet || qZakOD.isDirty_SY_zakladu_Z;
            isSet = isSet || qZakDO.isDirty_SY_zakladu_Z;
            isSet = isSet || qKRSTOD.isDirty_KRST;
            isSet = isSet || qKRSTDO.isDirty_KRST;
            isSet = isSet || qNrInwOD.isDirty_S_Indeks;
            isSet = isSet || qNrInwDO.isDirty_S_Indeks;
            isSet = isSet || qGrMajOD.isDirty_SySlownik;
            isSet = isSet || qGrMajDO.isDirty_SySlownik;
            isSet = isSet || qRoMajOD.isDirty_SySlownik;
            isSet = isSet || qRoMajDO.isDirty_SySlownik;
            isSet = isSet || qSGWOD.isDirty_SySlownik;
            isSet = isSet || qSGWDO.isDirty_SySlownik;
            isSet = isSet || qRodzDzOD.isDirty_SySlownik;
            isSet = isSet || qRodzDzDO.isDirty_SySlownik;
            isSet = isSet || qTypOD.isDirty_SySlownik;
            isSet = isSet || qTypDO.isDirty_SySlownik;
            isSet = isSet || qDzOD.isDirty_Data;
            isSet = isSet || qDzDO.isDirty_Data;
            isSet = isSet || isDirty_v_F7_Opcje;
            isSet = isSet || isDirty_vButtonOK;
            isSet = isSet || vOK.isDirty_Tak_Nie_P;
            isSet = isSet || tableAMSGrpWNPLink17.IsDirty();
            return isSet;
        }


        /// <summary>
        /// Factory used instead of calling the constructor directly; every call returns a new form
        /// bound to the given parent control.
        /// </summary>
        public static Online Provide(PlusAnal_zest_amort_podatkAMWU017 parentControl)
        {
            return new Online(parentControl);
        }

	
        /// <summary>
        /// Copies the parent's current options into the form's editor fields.
        /// executionControl.BindControls is cleared for the whole copy and set again on the last
        /// line.
        /// </summary>
        private void TaskInitialize()
        {
            executionControl.BindControls = false;
            // The month is first taken from the parent and then sent to the month-name program.
            // Its returned number overwrites VE_M_c_obr, so the final value comes from that
            // program and can differ from parent.P_mc.
            VE_M_c_obr.Miesiac = parent.P_mc.Miesiac;
            ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
            // The current value of VE_Naz_m_ca.Nazwa_miesiaca is passed in together with the month
            // number and true. Only the returned RET_nazwa is used afterwards.
            ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
            VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
            VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            // ProcessKeys runs after the month step and before the remaining options are copied.
            ProcessKeys(true);
            VE_Rok.Rok = parent.P_rok.Rok;
            VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
            VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
            // The parent's boolean becomes a one-letter code: true gives "M" and false gives "N".
            // TaskFinalize turns the code back into two flags.
            VE_MiesNaraat = parent.P_miesiecznie.Tak_Nie_P ? "M" : "N";
            VE_Grupa_WNP.SySlownik = parent.P_GrWNP.SySlownik;
            VE_Porzadek = parent.P_Klucz;
            VE_S_Grupy.Tak_Nie_P = parent.P_Sum_grp_.Tak_Nie_P;
            VE_S_PodGrupy.Tak_Nie_P = parent.P_Sum_podgr_.Tak_Nie_P;
            VE_S_Rodzaj.Tak_Nie_P = parent.P_Sum_rodzaj.Tak_Nie_P;
            VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;
            VE_Rozchodowane.Tak_Nie_P = parent.P_Rozchodow_.Tak_Nie_P;
            VE_Brutto_AK = parent.v_Brutto_AK;
            v_ampod_ambil.Tak_Nie_P = parent.v_AMPOD_ROZNA_AMBIL.Tak_Nie_P;
            v_tylko_calk_amort.Tak_Nie_P = parent.v_TYLKO_CALK_AMORT.Tak_Nie_P;
            v_drukuj_legende.Tak_Nie_P = parent.v_DRUKOWAC_LEGENDE.Tak_Nie_P;
            qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
            qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
            // The KRST bounds are assigned from parent.P_KRST_od and P_KRST_do themselves, not
            // from a member of them as the other bounds are.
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
            qNrInwOD.S_Indeks = parent.P_NrInw_od.S_Indeks;
            qNrInwDO.S_Indeks = parent.P_NrInw_do.S_Indeks;
            executionControl.BindControls = true;
        }


        /// <summary>
        /// Writes the edited options back to the parent unless the last key was Esc, then marks the
        /// task inactive. The IsActive check makes a second call return at once without touching
        /// the parent.
        /// </summary>
        public virtual void TaskFinalize()
        {           
            if (!executionControl.IsActive)            
                return;
            
            // A last key other than Esc, including none at all, counts as accepting the changes,
            // so every field is copied back.
            if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
                parent.P_mc.Miesiac = VE_M_c_obr.Miesiac;
                parent.P_rok.Rok = VE_Rok.Rok;
                // "M" gives P_miesiecznie true and P_narast false, and "N" gives the reverse. Any
                // other value sets both flags to false. P_narast is never read in TaskInitialize.
                parent.P_miesiecznie.Tak_Nie_P = Strings.StrEquals(VE_MiesNaraat, "M");
                parent.P_narast.Tak_Nie_P = Strings.StrEquals(VE_MiesNaraat, "N");
                parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
                parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
                parent.P_GrWNP.SySlownik = VE_Grupa_WNP.SySlownik;
                parent.P_Klucz = VE_Porzadek;
                parent.P_Sum_grp_.Tak_Nie_P = VE_S_Grupy.Tak_Nie_P;
                parent.P_Sum_podgr_.Tak_Nie_P = VE_S_PodGrupy.Tak_Nie_P;
                parent.P_Sum_rodzaj.Tak_Nie_P = VE_S_Rodzaj.Tak_Nie_P;
                parent.P_Nagl_na_stron_.Tak_Nie_P = VE_Naglowki.Tak_Nie_P;
                parent.P_Rozchodow_.Tak_Nie_P = VE_Rozchodowane.Tak_Nie_P;
                parent.v_AMPOD_ROZNA_AMBIL.Tak_Nie_P = v_ampod_ambil.Tak_Nie_P;
                parent.v_TYLKO_CALK_AMORT.Tak_Nie_P = v_tylko_calk_amort.Tak_Nie_P;
                parent.v_DRUKOWAC_LEGENDE.Tak_Nie_P = v_drukuj_legende.Tak_Nie_P;
                parent.v_Brutto_AK = VE_Brutto_AK;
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
                parent.P_NrInw_od.S_Indeks = qNrInwOD.S_Indeks;
                parent.P_NrInw_do.S_Indeks = qNrInwDO.S_Indeks;
            }

            // After a cancel, Esc is put back through Keyboard.KeyPut, so it is left in the
            // keyboard queue after this form.
            if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                Keyboard.KeyPut(EventDefs.KeyEsc);

            // Cleared last, so the early return at the top applies only to later calls.
            executionControl.IsActive = false;
        }

        
        /// <summary>
        /// Hides recordInitControl and clears FinalizeRecord, so that RowFinalize does its work
        /// once for this row.
        /// </summary>
        public virtual void RowInitialize()
        {         
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }


        /// <summary>
        /// FinalizeRecord is set before ProcessKeys runs. If finalizing is triggered again while
        /// keys are being processed, the guard returns before a second Update.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
                return;

            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
            
            // The table link is written in both update mode and create mode. In any other mode it
            // is left unsaved.
            if (executionControl.IsUpdateMode) 
                tableAMSGrpWNPLink17.Update();

            if (executionControl.IsCreateMode) 
                tableAMSGrpWNPLink17.Update();
        }
        

        /// <summary>
        /// Passes vOK to the OK-button program and stores its RET_BylOK result back into vOK. The
        /// change event on vOK then reaches BindControls. ProcessKeys is called twice in a row, as
        /// in the other action handlers.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_20()
        {
            ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
            ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
            vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
            ProcessKeys(true);
            ProcessKeys(true);
        }
        /// <summary>
        /// Hands the Esc key to the key-press program and then processes keys twice. Nothing from
        /// that program is read back.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_19()
        {
            ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
            ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
            ProcessKeys(true);
            ProcessKeys(true);
        }
        /// <summary>
        /// Returns true and reloads the option values only when parent.v_opcja_Aktywna is set.
        /// Otherwise it changes nothing and returns false.
        /// </summary>
        public virtual bool EventCustomActivationUser_Action_7_97()
        {
            if (parent.v_opcja_Aktywna)
            {
                ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);
                ProgPlusWczytaj_Opcje_PROC.Run(parent.v_czy_opcja, parent.v_opcja);
                // The program's results overwrite the parent's v_czy_opcja and v_opcja, which were
                // also its inputs on the line before.
                parent.v_czy_opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
                parent.v_opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }
    }
}
