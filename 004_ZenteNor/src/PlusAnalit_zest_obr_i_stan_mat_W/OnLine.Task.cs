/*
 * A modal parameter form for a report. TaskInitialize copies the parent's P_ values into the
 * form's edit fields, and the user changes them. TaskFinalize copies them back to the parent only
 * when vOK.Tak_Nie_P is true. Run builds the ExecutionControl, subscribes BindControls to every
 * field's update event and shows the form. On close, OnClosed calls Terminate, which finalizes any
 * pending row, writes the values back, ends the sub-programs it created and unsubscribes the
 * handlers. The executionControl flags (IsActive, IsTerminating, FinalizeRecord) keep each of
 * these steps from running twice.
 */
using System;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using ZenteNor.AllPrograms;
using Repository = KMPRuntime.Flow.ClassRepository.Repository;

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
    public partial class OnLine : Form
    {
        /// <summary>
        /// Hooks BindControls to the update event of every edit field, the form's own plain
        /// properties, the table link and the parent, so that any value change refreshes the
        /// bindings. Each subscription here must have a matching removal in
        /// UnregisterUpdateHandlers, or the handler stays attached after the form is gone. Run
        /// calls this method before the form is shown.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            VE_M_c_obr.eventUpdate_Miesiac += new EventHandler(BindControls);
            VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += new EventHandler(BindControls);
            VE_Rok.eventUpdate_Rok += new EventHandler(BindControls);
            eventUpdate_VE_Porzadek += new EventHandler(BindControls);
            VE_Miesiecznie.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Narastajaco.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            eventUpdate_VE_MiesNaraat += new EventHandler(BindControls);
            VE_ST.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_WNP.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            // This is the only field routed to its own handler, Update_VE_Grupa_WNP, instead of
            // BindControls. The same pairing must be removed in UnregisterUpdateHandlers.
            VE_Grupa_WNP.eventUpdate_SySlownik += new EventHandler(Update_VE_Grupa_WNP);
            eventUpdate_v_jest_grupa_WNP += new EventHandler(BindControls);
            tableAMSGrpWNPLink17.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMSGrpWNPLink17.eventUpdate_SyGrWNP += new EventHandler(BindControls);
            tableAMSGrpWNPLink17.eventUpdate_NaGrWNP += new EventHandler(BindControls);
            VE_S_Grupy.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_S_PodGrupy.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_S_Rodzaj.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Szeroki.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Naglowki.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Brutto.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            VE_Rozchodowane.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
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
            qTyoOD.eventUpdate_SySlownik += new EventHandler(BindControls);
            qTyoDO.eventUpdate_SySlownik += new EventHandler(BindControls);
            qDzOD.eventUpdate_Data += new EventHandler(BindControls);
            qDzDO.eventUpdate_Data += new EventHandler(BindControls);
            eventUpdate_v_F7_Opcje += new EventHandler(BindControls);
            eventUpdate_vButtonOK += new EventHandler(BindControls);
            vOK.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            // The parent's event holds a delegate that points at this form. Until it is removed in
            // Terminate, the parent keeps the form reachable and keeps calling its BindControls.
            parent.eventUpdate_v_Opcja_Aktywna += new EventHandler(BindControls);
        }

        /// <summary>
        /// Mirrors RegisterUpdateHandlers pair for pair. Removing with a freshly created delegate
        /// works because delegate equality compares the target object and the method, not the
        /// delegate instance. Terminate calls this method after TaskFinalize.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            VE_M_c_obr.eventUpdate_Miesiac -= new EventHandler(BindControls);
            VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= new EventHandler(BindControls);
            VE_Rok.eventUpdate_Rok -= new EventHandler(BindControls);
            eventUpdate_VE_Porzadek -= new EventHandler(BindControls);
            VE_Miesiecznie.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_Narastajaco.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            eventUpdate_VE_MiesNaraat -= new EventHandler(BindControls);
            VE_ST.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_WNP.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            // Matches the special Update_VE_Grupa_WNP subscription. Removing BindControls here
            // would leave that handler attached.
            VE_Grupa_WNP.eventUpdate_SySlownik -= new EventHandler(Update_VE_Grupa_WNP);
            eventUpdate_v_jest_grupa_WNP -= new EventHandler(BindControls);
            tableAMSGrpWNPLink17.eventUpdate_Rok -= new EventHandler(BindControls);
            tableAMSGrpWNPLink17.eventUpdate_SyGrWNP -= new EventHandler(BindControls);
            tableAMSGrpWNPLink17.eventUpdate_NaGrWNP -= new EventHandler(BindControls);
            VE_S_Grupy.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_S_PodGrupy.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_S_Rodzaj.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_Szeroki.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_Naglowki.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_Brutto.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            VE_Rozchodowane.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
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
            qTyoOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
            qTyoDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
            qDzOD.eventUpdate_Data -= new EventHandler(BindControls);
            qDzDO.eventUpdate_Data -= new EventHandler(BindControls);
            eventUpdate_v_F7_Opcje -= new EventHandler(BindControls);
            eventUpdate_vButtonOK -= new EventHandler(BindControls);
            vOK.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            parent.eventUpdate_v_Opcja_Aktywna -= new EventHandler(BindControls);
        }


        /// <summary>
        /// Builds the FieldStack reflect and registers every field under its display name. Wrapper
        /// fields register themselves through their data_ objects. Plain string and bool properties
        /// are registered with four delegates: one reads the property, one writes through the
        /// property, one writes the field_ backing variable directly, and one reports the
        /// property's dirty flag.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);

            this.data_VE_M_c_obr.Register(this.reflect, "VE-M-c obr");
            this.data_VE_Naz_m_ca.Register(this.reflect, "VE-Naz m-ca");
            this.data_VE_Rok.Register(this.reflect, "VE-Rok");

            // The setters cast the boxed value to string, so a value of any other type throws
            // InvalidCastException. A null value is accepted.
            this.reflect.Register("VE-Porzadek", null, typeof(string), delegate { return this.VE_Porzadek; }, delegate(object val) { this.VE_Porzadek = (string)val; }, delegate(object val) { this.field_VE_Porzadek = (string)val; }, delegate { return this.isDirty_VE_Porzadek; });

            this.data_VE_Miesiecznie.Register(this.reflect, "VE-Miesiecznie");
            this.data_VE_Narastajaco.Register(this.reflect, "VE-Narastajaco");

            this.reflect.Register("VE-Mies/Naraat", null, typeof(string), delegate { return this.VE_MiesNaraat; }, delegate(object val) { this.VE_MiesNaraat = (string)val; }, delegate(object val) { this.field_VE_MiesNaraat = (string)val; }, delegate { return this.isDirty_VE_MiesNaraat; });

            this.data_VE_ST.Register(this.reflect, "VE-ST");
            this.data_VE_WNP.Register(this.reflect, "VE-WNP");
            this.data_VE_Grupa_WNP.Register(this.reflect, "VE-Grupa WNP");

            // Unboxing to bool means a null value throws NullReferenceException, and a boxed value
            // of another type throws InvalidCastException.
            this.reflect.Register("v-jest grupa WNP", null, typeof(bool), delegate { return this.v_jest_grupa_WNP; }, delegate(object val) { this.v_jest_grupa_WNP = (bool)val; }, delegate(object val) { this.field_v_jest_grupa_WNP = (bool)val; }, delegate { return this.isDirty_v_jest_grupa_WNP; });

            // The table's three columns are registered through the link's own methods rather than
            // under a name given here.
            this.tableAMSGrpWNPLink17.RegisterRok(this.reflect);
            this.tableAMSGrpWNPLink17.RegisterSyGrWNP(this.reflect);
            this.tableAMSGrpWNPLink17.RegisterNaGrWNP(this.reflect);
            this.data_VE_S_Grupy.Register(this.reflect, "VE-S-Grupy");
            this.data_VE_S_PodGrupy.Register(this.reflect, "VE-S-PodGrupy");
            this.data_VE_S_Rodzaj.Register(this.reflect, "VE-S-Rodzaj");
            this.data_VE_Szeroki.Register(this.reflect, "VE-Szeroki");
            this.data_VE_Naglowki.Register(this.reflect, "VE-Nagłówki");
            this.data_VE_Brutto.Register(this.reflect, "VE-Brutto");
            this.data_VE_Rozchodowane.Register(this.reflect, "VE-Rozchodowane");
            this.data_qZakOD.Register(this.reflect, "qZakOD");
            this.data_qZakDO.Register(this.reflect, "qZakDO");
            this.data_qKRSTOD.Register(this.reflect, "qKRSTOD");
            this.data_qKRSTDO.Register(this.reflect, "qKRSTDO");
            this.data_qGrMajOD.Register(this.reflect, "qGrMajOD");
            this.data_qGrMajDO.Register(this.reflect, "qGrMajDO");
            this.data_qRoMajOD.Register(this.reflect, "qRoMajOD");
            this.data_qRoMajDO.Register(this.reflect, "qRoMajDO");
            this.data_qSGWOD.Register(this.reflect, "qSGWOD");
            this.data_qSGWDO.Register(this.reflect, "qSGWDO");
            this.data_qRodzDzOD.Register(this.reflect, "qRodzDzOD");
            this.data_qRodzDzDO.Register(this.reflect, "qRodzDzDO");
            this.data_qTyoOD.Register(this.reflect, "qTyoOD");
            this.data_qTyoDO.Register(this.reflect, "qTyoDO");
            this.data_qDzOD.Register(this.reflect, "qDzOD");
            this.data_qDzDO.Register(this.reflect, "qDzDO");

            // Registered like the other plain string properties; the display name contains a space
            // and differs from the C# member name.
            this.reflect.Register("v-F7 Opcje", null, typeof(string), delegate { return this.v_F7_Opcje; }, delegate(object val) { this.v_F7_Opcje = (string)val; }, delegate(object val) { this.field_v_F7_Opcje = (string)val; }, delegate { return this.isDirty_v_F7_Opcje; });

            this.reflect.Register("vButtonOK", null, typeof(string), delegate { return this.vButtonOK; }, delegate(object val) { this.vButtonOK = (string)val; }, delegate(object val) { this.field_vButtonOK = (string)val; }, delegate { return this.isDirty_vButtonOK; });

            this.data_vOK.Register(this.reflect, "vOK");
        }
        /// <summary>
        /// Clears every dirty flag that IsDirty reads, plus the table link's. The two lists match
        /// field for field. A field added to only one of them would either leave IsDirty true after
        /// a reset or let its edits go unnoticed.
        /// </summary>
        private void ResetDirty()
        {
            this.VE_M_c_obr.isDirty_Miesiac = false;
            this.VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
            this.VE_Rok.isDirty_Rok = false;
            this.isDirty_VE_Porzadek = false;
            this.VE_Miesiecznie.isDirty_Tak_Nie_P = false;
            this.VE_Narastajaco.isDirty_Tak_Nie_P = false;
            this.isDirty_VE_MiesNaraat = false;
            this.VE_ST.isDirty_Tak_Nie_P = false;
            this.VE_WNP.isDirty_Tak_Nie_P = false;
            this.VE_Grupa_WNP.isDirty_SySlownik = false;
            this.isDirty_v_jest_grupa_WNP = false;
            this.VE_S_Grupy.isDirty_Tak_Nie_P = false;
            this.VE_S_PodGrupy.isDirty_Tak_Nie_P = false;
            this.VE_S_Rodzaj.isDirty_Tak_Nie_P = false;
            this.VE_Szeroki.isDirty_Tak_Nie_P = false;
            this.VE_Naglowki.isDirty_Tak_Nie_P = false;
            this.VE_Brutto.isDirty_Tak_Nie_P = false;
            this.VE_Rozchodowane.isDirty_Tak_Nie_P = false;
            this.qZakOD.isDirty_SY_zakladu_Z = false;
            this.qZakDO.isDirty_SY_zakladu_Z = false;
            this.qKRSTOD.isDirty_KRST = false;
            this.qKRSTDO.isDirty_KRST = false;
            this.qGrMajOD.isDirty_SySlownik = false;
            this.qGrMajDO.isDirty_SySlownik = false;
            this.qRoMajOD.isDirty_SySlownik = false;
            this.qRoMajDO.isDirty_SySlownik = false;
            this.qSGWOD.isDirty_SySlownik = false;
            this.qSGWDO.isDirty_SySlownik = false;
            this.qRodzDzOD.isDirty_SySlownik = false;
            this.qRodzDzDO.isDirty_SySlownik = false;
            this.qTyoOD.isDirty_SySlownik = false;
            this.qTyoDO.isDirty_SySlownik = false;
            this.qDzOD.isDirty_Data = false;
            this.qDzDO.isDirty_Data = false;
            this.isDirty_v_F7_Opcje = false;
            this.isDirty_vButtonOK = false;
            this.vOK.isDirty_Tak_Nie_P = false;
            this.tableAMSGrpWNPLink17.ResetDirty();
        }
        /// <summary>
        /// Reports whether any field or the table link was changed since the last ResetDirty.
        /// Terminate uses the result to decide whether the open row still needs RowFinalize.
        /// </summary>
        private bool IsDirty()
        {
            bool result = false;

            result = result || this.VE_M_c_obr.isDirty_Miesiac;
            result = result || this.VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
            result = result || this.VE_Rok.isDirty_Rok;
            result = result || this.isDirty_VE_Porzadek;
            result = result || this.VE_Miesiecznie.isDirty_Tak_Nie_P;
            result = result || this.VE_Narastajaco.isDirty_Tak_Nie_P;
            result = result || this.isDirty_VE_MiesNaraat;
            result = result || this.VE_ST.isDirty_Tak_Nie_P;
            result = result || this.VE_WNP.isDirty_Tak_Nie_P;
            result = result || this.VE_Grupa_WNP.isDirty_SySlownik;
            result = result || this.isDirty_v_jest_grupa_WNP;
            result = result || this.VE_S_Grupy.isDirty_Tak_Nie_P;
            result = result || this.VE_S_PodGrupy.isDirty_Tak_Nie_P;
            result = result || this.VE_S_Rodzaj.isDirty_Tak_Nie_P;
            result = result || this.VE_Szeroki.isDirty_Tak_Nie_P;
            result = result || this.VE_Naglowki.isDirty_Tak_Nie_P;
            result = result || this.VE_Brutto.isDirty_Tak_Nie_P;
            result = result || this.VE_Rozchodowane.isDirty_Tak_Nie_P;
            result = result || this.qZakOD.isDirty_SY_zakladu_Z;
            result = result || this.qZakDO.isDirty_SY_zakladu_Z;
            result = result || this.qKRSTOD.isDirty_KRST;
            result = result || this.qKRSTDO.isDirty_KRST;
            result = result || this.qGrMajOD.isDirty_SySlownik;
            result = result || this.qGrMajDO.isDirty_SySlownik;
            result = result || this.qRoMajOD.isDirty_SySlownik;
            result = result || this.qRoMajDO.isDirty_SySlownik;
            result = result || this.qSGWOD.isDirty_SySlownik;
            result = result || this.qSGWDO.isDirty_SySlownik;
            result = result || this.qRodzDzOD.isDirty_SySlownik;
            result = result || this.qRodzDzDO.isDirty_SySlownik;
            result = result || this.qTyoOD.isDirty_SySlownik;
            result = result || this.qTyoDO.isDirty_SySlownik;
            result = result || this.qDzOD.isDirty_Data;
            result = result || this.qDzDO.isDirty_Data;
            result = result || this.isDirty_v_F7_Opcje;
            result = result || this.isDirty_vButtonOK;
            result = result || this.vOK.isDirty_Tak_Nie_P;
            // Because each line uses ||, once any earlier flag is true this call to the table's
            // IsDirty() is skipped entirely.
            result = result || this.tableAMSGrpWNPLink17.IsDirty();

            return result;
        }
        // static factory
        public static OnLine Provide(PlusAnalit_zest_obr_i_stan_mat_W parentControl)
        {
            var res = new OnLine(parentControl);
            return res;
        }
        /// <summary>
        /// Fills the edit fields from the parent's parameters. BindControls on executionControl is
        /// cleared before the copying starts and set again only after the last assignment.
        /// </summary>
        private void TaskInitialize()
        {
            executionControl.BindControls = false;

            // The parent's month is stored first so that the name lookup below receives it as
            // input.
            VE_M_c_obr.Miesiac = parent.P_mc.Miesiac;

            ProgPlusiDaj_nazwe_miesiaca_nr = Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
            // Passes the current month number and name, plus a true flag, to the month-name
            // program.
            ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);

            // Both the month and its name are read back from the same lookup result, so the pair
            // shown on the form comes from one call.
            VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
            VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;

            ProcessKeys(true);

            VE_Rok.Rok = parent.P_rok.Rok;
            VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
            VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
            // The parent keeps monthly or cumulative as a boolean, while the form keeps it as a
            // one-letter string. For example, P_miesiecznie true gives "M" and false gives "N".
            // P_narast is not read here.
            VE_MiesNaraat = parent.P_miesiecznie.Tak_Nie_P ? "M" : "N";
            VE_Grupa_WNP.SySlownik = parent.P_GrWNP.SySlownik;
            // Maps the parent's key number to a form choice: P_Klucz 2 gives "1", and any other
            // value gives "2". TaskFinalize maps the choice back as Val + 1, so "1" returns 2 and
            // "2" returns 3. A starting value of 2 therefore round-trips unchanged, while 1 comes
            // back as 3.
            VE_Porzadek = parent.P_Klucz == 2 ? "1" : "2";
            VE_S_Grupy.Tak_Nie_P = parent.P_Sum_grp_.Tak_Nie_P;
            VE_S_PodGrupy.Tak_Nie_P = parent.P_Sum_podgr_.Tak_Nie_P;
            VE_S_Rodzaj.Tak_Nie_P = parent.P_Sum_rodzaj.Tak_Nie_P;
            VE_Szeroki.Tak_Nie_P = parent.P_Szeroki.Tak_Nie_P;
            VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;
            VE_Brutto.Tak_Nie_P = parent.P_Stan_brutto.Tak_Nie_P;
            VE_Rozchodowane.Tak_Nie_P = parent.P_Rozchodow_.Tak_Nie_P;
            qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
            qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
            // KRST is assigned as a whole value, unlike the other range bounds, which copy one
            // sub-field of a wrapper.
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
            qTyoOD.SySlownik = parent.P_Typ_od.SySlownik;
            qTyoDO.SySlownik = parent.P_Typ_do.SySlownik;
            // The date range is copied last. After this, every range pair (plant, KRST, groups,
            // kinds, types, dates) holds the parent's current from and to values.
            qDzOD.Data = parent.P_DzEkspl_od.Data;
            qDzDO.Data = parent.P_DzEkspl_do.Data;

            executionControl.BindControls = true;
        }
        /// <summary>
        /// Writes the form's values back to the parent and marks the task inactive. The IsActive
        /// guard makes a second call return at once, so Terminate and any other caller cannot write
        /// back twice.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive)
                return;

            // Values are copied back only when vOK is true. Otherwise the parent keeps every value
            // it had before the form opened.
            if (vOK.Tak_Nie_P)
            {
                parent.P_mc.Miesiac = VE_M_c_obr.Miesiac;
                parent.P_rok.Rok = VE_Rok.Rok;
                // Both parent flags come from the one string. "M" sets monthly true and cumulative
                // false, "N" does the reverse, and any other string leaves both false.
                parent.P_miesiecznie.Tak_Nie_P = Strings.StrEquals(VE_MiesNaraat, "M");
                parent.P_narast.Tak_Nie_P = Strings.StrEquals(VE_MiesNaraat, "N");
                parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
                parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
                parent.P_GrWNP.SySlownik = VE_Grupa_WNP.SySlownik;
                // Language.Val converts the string with the "#" picture and the result is shifted
                // by one. For example, "1" gives 1 + 1 = 2 and "2" gives 3, which is the inverse
                // of the mapping used in TaskInitialize only for the choice "1".
                parent.P_Klucz = (int) Language.Val(VE_Porzadek, "#") + 1;
                parent.P_Sum_grp_.Tak_Nie_P = VE_S_Grupy.Tak_Nie_P;
                parent.P_Sum_podgr_.Tak_Nie_P = VE_S_PodGrupy.Tak_Nie_P;
                parent.P_Sum_rodzaj.Tak_Nie_P = VE_S_Rodzaj.Tak_Nie_P;
                parent.P_Szeroki.Tak_Nie_P = VE_Szeroki.Tak_Nie_P;
                parent.P_Nagl_na_stron_.Tak_Nie_P = VE_Naglowki.Tak_Nie_P;
                parent.P_Stan_brutto.Tak_Nie_P = VE_Brutto.Tak_Nie_P;
                parent.P_Rozchodow_.Tak_Nie_P = VE_Rozchodowane.Tak_Nie_P;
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
                parent.P_Typ_od.SySlownik = qTyoOD.SySlownik;
                parent.P_Typ_do.SySlownik = qTyoDO.SySlownik;
                parent.P_DzEkspl_od.Data = qDzOD.Data;
                parent.P_DzEkspl_do.Data = qDzDO.Data;
            }


            // If the form was left with Esc, the key is put back into the keyboard buffer, so code
            // that reads keys after this form still sees it.
            if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                Keyboard.KeyPut(EventDefs.KeyEsc);

            // Set last, so that a failure during the copy leaves IsActive true and the guard does
            // not block a later call.
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Prepares a record for editing. Clearing FinalizeRecord re-arms RowFinalize, which
        /// otherwise returns immediately after its first run.
        /// </summary>
        public virtual void RowInitialize()
        {
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;
            ProcessKeys(true);

        }

        /// <summary>
        /// Finalizes the current record at most once per RowInitialize. The flag is set before any
        /// work, so a nested call made during ProcessKeys or the table update returns at once.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
                return;

            executionControl.FinalizeRecord = true;

            ProcessKeys(true);

            // In update mode and in create mode alike, the table link writes its row. If both mode
            // flags were true, Update would run twice.
            if (executionControl.IsUpdateMode)
            {
                tableAMSGrpWNPLink17.Update();
            }

            if (executionControl.IsCreateMode)
            {
                tableAMSGrpWNPLink17.Update();
            }

        }


        /// <summary>
        /// Handles the OK action. It runs the OK program with the current vOK and stores its
        /// RET_BylOK result back in vOK, which is the value that decides whether TaskFinalize
        /// writes to the parent. The program object is kept in a field so that Terminate can end
        /// it, and each call replaces the previous reference.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_20()
        {
            ProgNacisnietoButtonOK = Repository.Provide<INacisnietoButtonOK>(this);

            ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
            vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;

            ProcessKeys(true);

            ProcessKeys(true);
        }




        /// <summary>
        /// Handles the cancel action by passing Esc to the key-press program. vOK is not changed
        /// here, so the write-back in TaskFinalize depends only on what the OK action set earlier.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_19()
        {
            ProgPlusiNacisnij_klawisz = Repository.Provide<IPlusiNacisnij_klawisz>(this);

            ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);


            ProcessKeys(true);

            ProcessKeys(true);
        }

        /// <summary>
        /// Runs the options program only while the parent's v_Opcja_Aktywna is set, and copies its
        /// results into the parent's v_Czy_Opcja and v_wybr_Opcja. It returns true when it handled
        /// the action and false when options are inactive, in which case nothing is run or changed.
        /// </summary>
        public virtual bool EventCustomActivationUser_Action_7_90()
        {
            if (parent.v_Opcja_Aktywna)
            {
                ProgPlusWczytaj_Opcje_PROC = Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);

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
        /// F7 path with the same body as EventCustomActivationUser_Action_7_90. A change to one
        /// should be made in the other, or the key and the action will behave differently.
        /// </summary>
        public virtual bool EventCustomKeyF7_90()
        {
            if (parent.v_Opcja_Aktywna)
            {
                ProgPlusWczytaj_Opcje_PROC = Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);

                ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_Opcja);
                parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
                parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;

                ProcessKeys(true);

                ProcessKeys(true);
                return true;
            }

            return false;
        }
        private void InitDatabase()
        {
            tableAMSGrpWNPLink17.SetFields("Rok,SyGrWNP,NaGrWNP");
            tableAMSGrpWNPLink17.CreateTable();
            tableAMSGrpWNPLink17.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
            tableAMSGrpWNPLink17.SetOrder(tableAMSGrpWNPLink17.GetKey(1, true));
            DataSource17tableAMSGrpWNP = tableAMSGrpWNPLink17.GetSource();
        }

        /// <summary>
        /// Entry point. It creates the ExecutionControl with PerformGUI as its flow and
        /// InitializeForm and Terminate as its init and termination methods. Handlers are
        /// registered before the form is shown, so that any change made while it is displayed
        /// reaches BindControls.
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
        /// Shuts the task down once; the IsTerminating guard stops the second call that OnClosed
        /// and the termination method would otherwise make. The order is: finalize a dirty row
        /// under edit, write back to the parent, end every sub-program that was created, mark the
        /// task inactive, unsubscribe, close the form, drop the data source and reset the table
        /// identity.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
                return;

            executionControl.IsTerminating = true;

            // A row is finalized only when it is open for editing and some field or the table has
            // changed, so an untouched row is never written.
            if (executionControl.IsEditing && IsDirty())
                RowFinalize();

            // Runs after RowFinalize, so any table write happens before the parameters are
            // returned to the parent.
            TaskFinalize();

            // Each program field stays null until its program is provided, so only the programs
            // actually used are terminated.
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
                ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
            if (ProgPlusSGrupWNP != null)
                ProgPlusSGrupWNP.Terminate();
            if (ProgP_Zaklady != null)
                ProgP_Zaklady.Terminate();
            if (ProgPlusSKRST != null)
                ProgPlusSKRST.Terminate();
            if (ProgP_SGrup != null)
                ProgP_SGrup.Terminate();
            if (ProgP_SRoMaj != null)
                ProgP_SRoMaj.Terminate();
            if (ProgP_SSGW != null)
                ProgP_SSGW.Terminate();
            if (ProgP_Rodzaje_dzialalnosci != null)
                ProgP_Rodzaje_dzialalnosci.Terminate();
            if (ProgP_STyp != null)
                ProgP_STyp.Terminate();
            if (ProgNacisnietoButtonOK != null)
                ProgNacisnietoButtonOK.Terminate();
            if (ProgPlusiNacisnij_klawisz != null)
                ProgPlusiNacisnij_klawisz.Terminate();
            if (ProgPlusWczytaj_Opcje_PROC != null)
                ProgPlusWczytaj_Opcje_PROC.Terminate();

            // TaskFinalize clears this flag only on its active path. Setting it here guarantees it
            // is false even when TaskFinalize returned early.
            executionControl.IsActive = false;

            // Unsubscribing comes after TaskFinalize, so the write-back to the parent no longer
            // triggers this form's BindControls only from this point on.
            UnregisterUpdateHandlers();
            CloseForm();
            DataSource17tableAMSGrpWNP = null;
            tableAMSGrpWNPLink17.ResetIdentity();
        }

        /// <summary>
        /// Marks IsOnClosed before calling Terminate, so that termination can tell it was started
        /// by the window closing. Focus is then returned to the parent, and base.OnClosed raises
        /// the Closed event.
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
