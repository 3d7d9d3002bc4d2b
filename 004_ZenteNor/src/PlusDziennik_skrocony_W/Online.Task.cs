/*
 * Edits a set of options and from/to range values owned by the parent control in a separate
 * dialog. TaskInitialize copies the parent's parameters into local holders, and TaskFinalize
 * copies them back unless the last key was Esc. Run builds the ExecutionControl, wires its flow
 * and callbacks, subscribes BindControls to every holder's update event and then shows the form.
 * RegisterFields exposes the same values by name through a FieldStack, while ResetDirty and
 * IsDirty clear and test their dirty flags. The row and action handlers either guard row
 * finalization or call programs obtained from the Repository and then call ProcessKeys(true).
 */
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using FieldStack = KMPRuntime.Lang.FieldStack;
using Repository = KMPRuntime.Flow.ClassRepository.Repository;

namespace ZenteNor.PlusDziennik_skrocony_W
{
    public partial class Online : System.Windows.Forms.Form
    {
        /// <summary>
        /// Subscribes BindControls to the update event of every value holder, of the form's three
        /// plain string values (VE_Porzadek, v_F7_Opcje, vButtonOK) and of the parent's
        /// v_Opcja_Aktywna, so a change in any of them calls BindControls; Run calls this before
        /// ShowDialog, so edits made while the form is shown already reach it.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += BindControls;
            // VE_Porzadek is a plain string on this form rather than a holder object, so its
            // update event belongs to the form itself; v_F7_Opcje and vButtonOK follow the same
            // pattern below.
            eventUpdate_VE_Porzadek += BindControls;
            VE_ST.eventUpdate_Tak_Nie_P += BindControls;
            VE_WNP.eventUpdate_Tak_Nie_P += BindControls;
            VE_Szeroki.eventUpdate_Tak_Nie_P += BindControls;
            VE_Naglowki.eventUpdate_Tak_Nie_P += BindControls;
            VE_Podmiot_NS.eventUpdate_Tak_Nie_P += BindControls;
            VE_MilaroCal.eventUpdate_Tak_Nie_P += BindControls;
            VE_MilaroCz.eventUpdate_Tak_Nie_P += BindControls;
            VE_RozCal.eventUpdate_Tak_Nie_P += BindControls;
            VE_RozCz.eventUpdate_Tak_Nie_P += BindControls;
            VE_Przes.eventUpdate_Tak_Nie_P += BindControls;
            VE_ZmianyOdpisow.eventUpdate_Tak_Nie_P += BindControls;
            VE_PozostSpec.eventUpdate_Tak_Nie_P += BindControls;
            VE_Podkreslenia.eventUpdate_Tak_Nie_P += BindControls;
            VE_Sum_Grp.eventUpdate_Tak_Nie_P += BindControls;
            VE_Sum_PodGrp.eventUpdate_Tak_Nie_P += BindControls;
            VE_Sum_KRST.eventUpdate_Tak_Nie_P += BindControls;
            qMcOd.eventUpdate_Miesiac += BindControls;
            qRokOD.eventUpdate_Rok += BindControls;
            qMcDO.eventUpdate_Miesiac += BindControls;
            qRokDO.eventUpdate_Rok += BindControls;
            qZakOD.eventUpdate_SY_zakladu_Z += BindControls;
            qZakDO.eventUpdate_SY_zakladu_Z += BindControls;
            qKRSTOD.eventUpdate_KRST += BindControls;
            qKRSTDO.eventUpdate_KRST += BindControls;
            qNrInwOD.eventUpdate_S_Indeks += BindControls;
            qNrInwDO.eventUpdate_S_Indeks += BindControls;
            qRodzMajOD.eventUpdate_SySlownik += BindControls;
            qRodzMajDO.eventUpdate_SySlownik += BindControls;
            qSGWOD.eventUpdate_SySlownik += BindControls;
            qSGWDO.eventUpdate_SySlownik += BindControls;
            qRodzDzOD.eventUpdate_SySlownik += BindControls;
            qRodzDzDO.eventUpdate_SySlownik += BindControls;
            qTypOD.eventUpdate_SySlownik += BindControls;
            qTypDo.eventUpdate_SySlownik += BindControls;
            qDzOD.eventUpdate_Data += BindControls;
            qDzDO.eventUpdate_Data += BindControls;
            qSymbDokOD.eventUpdate_SY_dokumentu_Z += BindControls;
            qSymbDokDO.eventUpdate_SY_dokumentu_Z += BindControls;
            qNrDokOD.eventUpdate_NR_dokumentu += BindControls;
            qNrDokDO.eventUpdate_NR_dokumentu += BindControls;
            eventUpdate_v_F7_Opcje += BindControls;
            eventUpdate_vButtonOK += BindControls;
            // The parent's event now holds a delegate that references this form, which keeps the
            // form reachable from the parent until the matching removal in
            // UnregisterUpdateHandlers runs.
            parent.eventUpdate_v_Opcja_Aktywna += BindControls;
        }

        /// <summary>
        /// Removes the subscriptions made by RegisterUpdateHandlers, in the same order; each -=
        /// must name the same event and the same handler as its +=, so a holder added there without
        /// a matching line here leaves BindControls attached to that event.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= BindControls;
            eventUpdate_VE_Porzadek -= BindControls;
            VE_ST.eventUpdate_Tak_Nie_P -= BindControls;
            VE_WNP.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Szeroki.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Naglowki.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Podmiot_NS.eventUpdate_Tak_Nie_P -= BindControls;
            VE_MilaroCal.eventUpdate_Tak_Nie_P -= BindControls;
            VE_MilaroCz.eventUpdate_Tak_Nie_P -= BindControls;
            VE_RozCal.eventUpdate_Tak_Nie_P -= BindControls;
            VE_RozCz.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Przes.eventUpdate_Tak_Nie_P -= BindControls;
            VE_ZmianyOdpisow.eventUpdate_Tak_Nie_P -= BindControls;
            VE_PozostSpec.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Podkreslenia.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Sum_Grp.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Sum_PodGrp.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Sum_KRST.eventUpdate_Tak_Nie_P -= BindControls;
            qMcOd.eventUpdate_Miesiac -= BindControls;
            qRokOD.eventUpdate_Rok -= BindControls;
            qMcDO.eventUpdate_Miesiac -= BindControls;
            qRokDO.eventUpdate_Rok -= BindControls;
            qZakOD.eventUpdate_SY_zakladu_Z -= BindControls;
            qZakDO.eventUpdate_SY_zakladu_Z -= BindControls;
            qKRSTOD.eventUpdate_KRST -= BindControls;
            qKRSTDO.eventUpdate_KRST -= BindControls;
            qNrInwOD.eventUpdate_S_Indeks -= BindControls;
            qNrInwDO.eventUpdate_S_Indeks -= BindControls;
            qRodzMajOD.eventUpdate_SySlownik -= BindControls;
            qRodzMajDO.eventUpdate_SySlownik -= BindControls;
            qSGWOD.eventUpdate_SySlownik -= BindControls;
            qSGWDO.eventUpdate_SySlownik -= BindControls;
            qRodzDzOD.eventUpdate_SySlownik -= BindControls;
            qRodzDzDO.eventUpdate_SySlownik -= BindControls;
            qTypOD.eventUpdate_SySlownik -= BindControls;
            qTypDo.eventUpdate_SySlownik -= BindControls;
            qDzOD.eventUpdate_Data -= BindControls;
            qDzDO.eventUpdate_Data -= BindControls;
            qSymbDokOD.eventUpdate_SY_dokumentu_Z -= BindControls;
            qSymbDokDO.eventUpdate_SY_dokumentu_Z -= BindControls;
            qNrDokOD.eventUpdate_NR_dokumentu -= BindControls;
            qNrDokDO.eventUpdate_NR_dokumentu -= BindControls;
            eventUpdate_v_F7_Opcje -= BindControls;
            eventUpdate_vButtonOK -= BindControls;
            // Removing this subscription drops the parent's reference to this form's BindControls
            // delegate.
            parent.eventUpdate_v_Opcja_Aktywna -= BindControls;
        }

        /// <summary>
        /// Builds a new FieldStack over this form and registers every value under a display name,
        /// such as "VE-Naz m-ca" for VE_Naz_m_ca or "qMcOd" for qMcOd; holders with a data_ wrapper
        /// register themselves, and the three plain string values are registered here with four
        /// delegates each. Calling it again points reflect at a fresh stack.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
            // The first delegate reads through the VE_Porzadek property, the second writes through
            // the property, the third assigns the field_VE_Porzadek backing field directly without
            // the property, and the fourth reports isDirty_VE_Porzadek; both setters cast to
            // string, so a non-string value throws InvalidCastException while null passes through.
            reflect.Register("VE-Porzadek", null, typeof(string),
                delegate() { return VE_Porzadek; },
                delegate(object val) { VE_Porzadek = (string)val; },
                delegate(object val) { field_VE_Porzadek = (string)val; },
                delegate() { return isDirty_VE_Porzadek; });
            data_VE_ST.Register(reflect, "VE-ST");
            data_VE_WNP.Register(reflect, "VE-WNP");
            data_VE_Szeroki.Register(reflect, "VE-Szeroki");
            data_VE_Naglowki.Register(reflect, "VE-Nagłówki");
            data_VE_Podmiot_NS.Register(reflect, "VE-Podmiot NS");
            data_VE_MilaroCal.Register(reflect, "VE-MilaroCal");
            data_VE_MilaroCz.Register(reflect, "VE-MilaroCz");
            data_VE_RozCal.Register(reflect, "VE-RozCal");
            data_VE_RozCz.Register(reflect, "VE-RozCz");
            data_VE_Przes.Register(reflect, "VE-Przes");
            data_VE_ZmianyOdpisow.Register(reflect, "VE-ZmianyOdpisow");
            data_VE_PozostSpec.Register(reflect, "VE-PozostSpec");
            data_VE_Podkreslenia.Register(reflect, "VE-Podkreslenia");
            data_VE_Sum_Grp.Register(reflect, "VE-Sum Grp");
            data_VE_Sum_PodGrp.Register(reflect, "VE-Sum PodGrp");
            data_VE_Sum_KRST.Register(reflect, "VE-Sum KRST");
            data_qMcOd.Register(reflect, "qMcOd");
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
            data_qTypDo.Register(reflect, "qTypDo");
            data_qDzOD.Register(reflect, "qDzOD");
            data_qDzDO.Register(reflect, "qDzDO");
            data_qSymbDokOD.Register(reflect, "qSymbDokOD");
            data_qSymbDokDO.Register(reflect, "qSymbDokDO");
            data_qNrDokOD.Register(reflect, "qNrDokOD");
            data_qNrDokDO.Register(reflect, "qNrDokDO");
            // Same four-delegate pattern as VE-Porzadek: the third delegate assigns
            // field_v_F7_Opcje directly rather than through the v_F7_Opcje property.
            reflect.Register("v-F7 Opcje", null, typeof(string),
                delegate() { return v_F7_Opcje; },
                delegate(object val) { v_F7_Opcje = (string)val; },
                delegate(object val) { field_v_F7_Opcje = (string)val; },
                delegate() { return isDirty_v_F7_Opcje; });
            reflect.Register("vButtonOK", null, typeof(string),
                delegate() { return vButtonOK; },
                delegate(object val) { vButtonOK = (string)val; },
                delegate(object val) { field_vButtonOK = (string)val; },
                delegate() { return isDirty_vButtonOK; });
        }
        /// <summary>
        /// Clears the dirty flags of the 41 holders and the three plain string values, the same 44
        /// flags that IsDirty reads; a flag added to only one of the two methods would either never
        /// be cleared or never be seen.
        /// </summary>
        private void ResetDirty()
        {
            VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
            isDirty_VE_Porzadek = false;
            VE_ST.isDirty_Tak_Nie_P = false;
            VE_WNP.isDirty_Tak_Nie_P = false;
            VE_Szeroki.isDirty_Tak_Nie_P = false;
            VE_Naglowki.isDirty_Tak_Nie_P = false;
            VE_Podmiot_NS.isDirty_Tak_Nie_P = false;
            VE_MilaroCal.isDirty_Tak_Nie_P = false;
            VE_MilaroCz.isDirty_Tak_Nie_P = false;
            VE_RozCal.isDirty_Tak_Nie_P = false;
            VE_RozCz.isDirty_Tak_Nie_P = false;
            VE_Przes.isDirty_Tak_Nie_P = false;
            VE_ZmianyOdpisow.isDirty_Tak_Nie_P = false;
            VE_PozostSpec.isDirty_Tak_Nie_P = false;
            VE_Podkreslenia.isDirty_Tak_Nie_P = false;
            VE_Sum_Grp.isDirty_Tak_Nie_P = false;
            VE_Sum_PodGrp.isDirty_Tak_Nie_P = false;
            VE_Sum_KRST.isDirty_Tak_Nie_P = false;
            qMcOd.isDirty_Miesiac = false;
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
            qTypDo.isDirty_SySlownik = false;
            qDzOD.isDirty_Data = false;
            qDzDO.isDirty_Data = false;
            qSymbDokOD.isDirty_SY_dokumentu_Z = false;
            qSymbDokDO.isDirty_SY_dokumentu_Z = false;
            qNrDokOD.isDirty_NR_dokumentu = false;
            qNrDokDO.isDirty_NR_dokumentu = false;
            isDirty_v_F7_Opcje = false;
            isDirty_vButtonOK = false;
        }
        /// <summary>
        /// Returns true when at least one of the 44 flags is set; for example, with only
        /// qDzDO.isDirty_Data true, the first 37 checks leave false and the 38th turns it true.
        /// Because || short-circuits, flags after the first true one are not read, which does not
        /// change the result.
        /// </summary>
        private bool IsDirty()
        {
            bool isDirty = false;
            isDirty = isDirty || VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
            isDirty = isDirty || isDirty_VE_Porzadek;
            isDirty = isDirty || VE_ST.isDirty_Tak_Nie_P;
            isDirty = isDirty || VE_WNP.isDirty_Tak_Nie_P;
            isDirty = isDirty || VE_Szeroki.isDirty_Tak_Nie_P;
            isDirty = isDirty || VE_Naglowki.isDirty_Tak_Nie_P;
            isDirty = isDirty || VE_Podmiot_NS.isDirty_Tak_Nie_P;
            isDirty = isDirty || VE_MilaroCal.isDirty_Tak_Nie_P;
            isDirty = isDirty || VE_MilaroCz.isDirty_Tak_Nie_P;
            isDirty = isDirty || VE_RozCal.isDirty_Tak_Nie_P;
            isDirty = isDirty || VE_RozCz.isDirty_Tak_Nie_P;
            isDirty = isDirty || VE_Przes.isDirty_Tak_Nie_P;
            isDirty = isDirty || VE_ZmianyOdpisow.isDirty_Tak_Nie_P;
            isDirty = isDirty || VE_PozostSpec.isDirty_Tak_Nie_P;
            isDirty = isDirty || VE_Podkreslenia.isDirty_Tak_Nie_P;
            isDirty = isDirty || VE_Sum_Grp.isDirty_Tak_Nie_P;
            isDirty = isDirty || VE_Sum_PodGrp.isDirty_Tak_Nie_P;
            isDirty = isDirty || VE_Sum_KRST.isDirty_Tak_Nie_P;
            isDirty = isDirty || qMcOd.isDirty_Miesiac;
            isDirty = isDirty || qRokOD.isDirty_Rok;
            isDirty = isDirty || qMcDO.isDirty_Miesiac;
            isDirty = isDirty || qRokDO.isDirty_Rok;
            isDirty = isDirty || qZakOD.isDirty_SY_zakladu_Z;
            isDirty = isDirty || qZakDO.isDirty_SY_zakladu_Z;
            isDirty = isDirty || qKRSTOD.isDirty_KRST;
            isDirty = isDirty || qKRSTDO.isDirty_KRST;
            isDirty = isDirty || qNrInwOD.isDirty_S_Indeks;
            isDirty = isDirty || qNrInwDO.isDirty_S_Indeks;
            isDirty = isDirty || qRodzMajOD.isDirty_SySlownik;
            isDirty = isDirty || qRodzMajDO.isDirty_SySlownik;
            isDirty = isDirty || qSGWOD.isDirty_SySlownik;
            isDirty = isDirty || qSGWDO.isDirty_SySlownik;
            isDirty = isDirty || qRodzDzOD.isDirty_SySlownik;
            isDirty = isDirty || qRodzDzDO.isDirty_SySlownik;
            isDirty = isDirty || qTypOD.isDirty_SySlownik;
            isDirty = isDirty || qTypDo.isDirty_SySlownik;
            isDirty = isDirty || qDzOD.isDirty_Data;
            isDirty = isDirty || qDzDO.isDirty_Data;
            isDirty = isDirty || qSymbDokOD.isDirty_SY_dokumentu_Z;
            isDirty = isDirty || qSymbDokDO.isDirty_SY_dokumentu_Z;
            isDirty = isDirty || qNrDokOD.isDirty_NR_dokumentu;
            isDirty = isDirty || qNrDokDO.isDirty_NR_dokumentu;
            isDirty = isDirty || isDirty_v_F7_Opcje;
            isDirty = isDirty || isDirty_vButtonOK;
            return isDirty;
        }

        /// <summary>
        /// Static factory: each call creates a new Online, passing parentControl to the
        /// constructor.
        /// </summary>
        public static Online Provide(PlusDziennik_skrocony_W parentControl) { return new Online(parentControl); }
        /// <summary>
        /// Loads the month name and copies the parent's current parameters into the local holders;
        /// BindControls on executionControl is switched off while the holders are filled and
        /// switched back on only as the last step, so it stays off if anything throws before then.
        /// </summary>
        private void TaskInitialize()
        {
            executionControl.BindControls = false;
            // Passes the month-name program the month number from parent.tableAMParAmorLink83.MIES
            // (cast to int), the current name and true; the name is then taken from RET_nazwa
            // rather than from the argument.
            ProgPlusiDaj_nazwe_miesiaca_nr = Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
            ProgPlusiDaj_nazwe_miesiaca_nr.Run(
                (int)parent.tableAMParAmorLink83.MIES,
                VE_Naz_m_ca.Nazwa_miesiaca,
                true);
            VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;

            ProcessKeys(true);
            VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
            VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
            // VE_Porzadek has to be set here, before the three checks below read it.
            VE_Porzadek = parent.P_Klucz;
            VE_Szeroki.Tak_Nie_P = parent.P_Szeroki.Tak_Nie_P;
            VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;
            VE_MilaroCal.Tak_Nie_P = parent.P_MilaroCal.Tak_Nie_P;
            VE_MilaroCz.Tak_Nie_P = parent.P_MilaroCz.Tak_Nie_P;
            VE_RozCal.Tak_Nie_P = parent.P_RozCal.Tak_Nie_P;
            VE_RozCz.Tak_Nie_P = parent.P_RozCz.Tak_Nie_P;
            VE_Przes.Tak_Nie_P = parent.P_Przes.Tak_Nie_P;
            VE_ZmianyOdpisow.Tak_Nie_P = parent.P_Odpisy.Tak_Nie_P;
            VE_PozostSpec.Tak_Nie_P = parent.P_Pozostale_spec_.Tak_Nie_P;
            VE_Podmiot_NS.Tak_Nie_P = parent.P_Nowa_Str_dla_Podm.Tak_Nie_P;
            VE_Podkreslenia.Tak_Nie_P = parent.P_Podreslenia.Tak_Nie_P;
            // The sum options are copied only when VE_Porzadek is not "A"; with P_Klucz equal to
            // "A", VE_Sum_Grp, VE_Sum_PodGrp and VE_Sum_KRST keep whatever values they already
            // held, and TaskFinalize later writes those values back to the parent without this
            // condition.
            if (!Strings.StrEquals( VE_Porzadek, "A" ))
            {
                VE_Sum_Grp.Tak_Nie_P = parent.P_Sum_Grp.Tak_Nie_P;
            }
            if (!Strings.StrEquals( VE_Porzadek, "A" ))
            {
                VE_Sum_PodGrp.Tak_Nie_P = parent.P_Sum_PodGrp.Tak_Nie_P;
            }
            if (!Strings.StrEquals( VE_Porzadek, "A" ))
            {
                VE_Sum_KRST.Tak_Nie_P = parent.P_Sum_KRST.Tak_Nie_P;
            }
            qMcOd.Miesiac = parent.P_mc_od.Miesiac;
            qRokOD.Rok = parent.P_rok_od.Rok;
            qMcDO.Miesiac = parent.P_mc_do.Miesiac;
            qRokDO.Rok = parent.P_rok_do.Rok;
            qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
            qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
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
            qTypDo.SySlownik = parent.P_Typ_do.SySlownik;
            qDzOD.Data = parent.P_DzEkspl_od.Data;
            qDzDO.Data = parent.P_DzEkspl_do.Data;
            qSymbDokOD.SY_dokumentu_Z = parent.P_SyDok_Od.SY_dokumentu_Z;
            qSymbDokDO.SY_dokumentu_Z = parent.P_SyDok_Do.SY_dokumentu_Z;
            qNrDokOD.NR_dokumentu = parent.P_NrDok_Od.NR_dokumentu;
            qNrDokDO.NR_dokumentu = parent.P_NrDok_Do.NR_dokumentu;
            executionControl.BindControls = true;
        }
        /// <summary>
        /// Writes the edited values back to the parent unless the form was left with Esc, then
        /// marks the execution inactive; the IsActive check at the top makes any later call return
        /// at once, because the last step clears that flag.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive) return;
            // Any last key other than Esc, Enter for example, commits every holder to the matching
            // parent parameter, the reverse of the copy in TaskInitialize; with Esc the parent
            // keeps its earlier values. The two tests on GetLastKey are exact opposites, so only
            // one branch runs when both calls return the same key.
            if (!Strings.StrEquals( Keyboard.GetLastKey(), EventDefs.KeyEsc ))
            {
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
                parent.P_Odpisy.Tak_Nie_P = VE_ZmianyOdpisow.Tak_Nie_P;
                parent.P_Pozostale_spec_.Tak_Nie_P = VE_PozostSpec.Tak_Nie_P;
                parent.P_Nowa_Str_dla_Podm.Tak_Nie_P = VE_Podmiot_NS.Tak_Nie_P;
                parent.P_Podreslenia.Tak_Nie_P = VE_Podkreslenia.Tak_Nie_P;
                // The sum options are written back whatever VE_Porzadek holds, unlike the
                // conditional copy in TaskInitialize.
                parent.P_Sum_Grp.Tak_Nie_P = VE_Sum_Grp.Tak_Nie_P;
                parent.P_Sum_PodGrp.Tak_Nie_P = VE_Sum_PodGrp.Tak_Nie_P;
                parent.P_Sum_KRST.Tak_Nie_P = VE_Sum_KRST.Tak_Nie_P;
                parent.P_mc_od.Miesiac = qMcOd.Miesiac;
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
                parent.P_Typ_do.SySlownik = qTypDo.SySlownik;
                parent.P_DzEkspl_od.Data = qDzOD.Data;
                parent.P_DzEkspl_do.Data = qDzDO.Data;
                parent.P_SyDok_Od.SY_dokumentu_Z = qSymbDokOD.SY_dokumentu_Z;
                parent.P_SyDok_Do.SY_dokumentu_Z = qSymbDokDO.SY_dokumentu_Z;
                parent.P_NrDok_Od.NR_dokumentu = qNrDokOD.NR_dokumentu;
                parent.P_NrDok_Do.NR_dokumentu = qNrDokDO.NR_dokumentu;
            }
            // On Esc nothing is written to the parent and the Esc key is posted again through
            // Keyboard.KeyPut.
            if (Strings.StrEquals( Keyboard.GetLastKey(), EventDefs.KeyEsc ))
            {
                Keyboard.KeyPut(EventDefs.KeyEsc);
            }
            executionControl.IsActive = false;
        }
        /// <summary>
        /// Prepares a row: hides recordInitControl, clears FinalizeRecord so that the next
        /// RowFinalize call does its work, then calls ProcessKeys(true).
        /// </summary>
        public virtual void RowInitialize()
        {
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }
        /// <summary>
        /// Does its work at most once per row: the first call sets FinalizeRecord and calls
        /// ProcessKeys(true), and later calls return at once until RowInitialize clears the flag
        /// again.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord) return;
            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
        }
        /// <summary>
        /// Passes the parent's vOK value to the program provided for INacisnietoButtonOK and stores
        /// its RET_BylOK result back into parent.vOK, then calls ProcessKeys(true) twice in a row.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_20()
        {
            ProgNacisnietoButtonOK = Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
            ProgNacisnietoButtonOK.Run(parent.vOK.Tak_Nie_P);
            parent.vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
            ProcessKeys(true);
            ProcessKeys(true);
        }
        /// <summary>
        /// Runs the program provided for IPlusiNacisnij_klawisz with the Esc key code, then calls
        /// ProcessKeys(true) twice in a row.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_19()
        {
            ProgPlusiNacisnij_klawisz = Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
            ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
            ProcessKeys(true);
            ProcessKeys(true);
        }
        /// <summary>
        /// Does nothing and returns false while the parent's v_Opcja_Aktywna is off; otherwise it
        /// runs the options program and returns true. EventCustomKeyF7_102 has the same body, so
        /// the F7 key and this action behave the same only while both bodies stay identical.
        /// </summary>
        public virtual bool EventCustomActivationUser_Action_7_102()
        {
            if(parent.v_Opcja_Aktywna)
            {
                ProgPlusWczytaj_Opcje_PROC = Repository.Provide<ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC>(this);
                ProgPlusWczytaj_Opcje_PROC.Run(
                    parent.v_Czy_Opcja,
                    parent.v_wybr_Opcja);
                // The results are read from the program's PAR_Czy_Opcja and PAR_NrOpcji after Run,
                // and only then replace the parent's v_Czy_Opcja and v_wybr_Opcja.
                parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
                parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same steps as EventCustomActivationUser_Action_7_102, reached from the F7 key; the bool
        /// result tells the caller whether the options program ran.
        /// </summary>
        public virtual bool EventCustomKeyF7_102()
        {
            if(parent.v_Opcja_Aktywna)
            {
                ProgPlusWczytaj_Opcje_PROC = Repository.Provide<ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC>(this);
                ProgPlusWczytaj_Opcje_PROC.Run(
                    parent.v_Czy_Opcja,
                    parent.v_wybr_Opcja);
                parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
                parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Creates a new ExecutionControl, hands it the PerformGUI flow and the InitializeForm and
        /// Terminate callbacks, subscribes BindControls and only then shows the form through
        /// executionControl.ShowDialog. A second Run without UnregisterUpdateHandlers in between
        /// would attach BindControls twice to each event, since += adds the same handler again.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }
    }
}
