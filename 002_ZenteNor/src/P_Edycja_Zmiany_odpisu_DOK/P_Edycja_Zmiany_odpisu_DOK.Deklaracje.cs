/*
 * Keeps the form's change notifications: private EventHandler fields, public eventUpdate_ events
 * whose add and remove accessors store subscribers in those fields, and properties whose setters
 * raise them. A setter acts only when the new value differs from the stored one. It then writes
 * the backing field, sets the matching isDirty_ flag and calls the delegate with this as sender
 * and null as EventArgs. Each _String twin converts through Language.Str and Language.ValBool with
 * that property's format and then goes through the typed setter, so text input gets the same
 * change check, flag and event. The amount, percent and vOK members are read-only views of their
 * data_ members.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
    /// <summary>
    /// What the window's pieces use and none declares: the delegates its setters raise (piece km's
    /// Onv_old* and Onv_fromKlawiszNo*, piece Properties' onChange_*), the update events of its own
    /// fields that pieces RegisterUpdateHandlers and UnregisterUpdateHandlers (un)subscribe and
    /// piece UpdateEvents does not hold (those of piece UpdateEvents keep their delegates under the
    /// setters' names), and the contract members after vs_czytac_odpis_BMC's format, where piece
    /// Properties stops (the form's fields of piece P_Edycja_Zmiany_odpisu_DOK.cs and km behind
    /// them).
    /// </summary>
    public partial class P_Edycja_Zmiany_odpisu_DOK : Form, IP_Edycja_Zmiany_odpisu_DOK
    {
        /// <summary>
        /// An eventUpdate_ event keeps its subscribers in whichever field its accessors name, so a
        /// field's prefix does not tell you which event fills it; read the accessor. Each Onv_old
        /// field backs the event named by the rest of its name, for example Onv_oldv_ilomiessez
        /// behind eventUpdate_v_ilomiessez. A field stays null until its first handler is added.
        /// </summary>
        private EventHandler Onv_oldPAR_GrNum;
        /// <summary>
        /// The four Onv_fromKlawiszNoPAR_ fields back, in order, eventUpdate_PAR_MODYFIKACJA_DOK_,
        /// eventUpdate_PAR_Calkowity, eventUpdate_PAR_Przychod and eventUpdate_PAR_Inny_dok_.
        /// Whatever invokes one of these fields reaches that event's subscribers.
        /// </summary>
        private EventHandler Onv_fromKlawiszNoPAR_MODYFIKACJA_DOK_;
        private EventHandler Onv_fromKlawiszNoPAR_Calkowity;
        private EventHandler Onv_fromKlawiszNoPAR_Przychod;
        private EventHandler Onv_fromKlawiszNoPAR_Inny_dok_;
        private EventHandler Onv_oldv_jest_KRST_old;
        private EventHandler Onv_oldvs_jest_rekord_old;
        private EventHandler Onv_oldvs_ale_rozchodowany;
        private EventHandler Onv_oldvs_ale_ma_dokumety;
        private EventHandler Onv_oldv_ilomiessez;
        private EventHandler Onv_oldv_Nowy_w_dokument_;
        private EventHandler Onv_oldv_wzor_z_KASTRA;
        private EventHandler Onv_oldv_zwor_KRST;
        private EventHandler Onv_oldv_wzor_z_DOKOPER;
        private EventHandler Onv_oldv_przych_calk_DOKOPE;
        private EventHandler Onv_oldv_inne_dokumenty;
        private EventHandler Onv_oldv_wzor_GrNum;
        /// <summary>
        /// onChange_v_edycja_Odpis_BIL through onChange_v_jest_DSP back the eventUpdate_ events
        /// with the same suffix. The onChange_ fields after them are declared here without an
        /// eventUpdate_ accessor.
        /// </summary>
        private EventHandler onChange_v_edycja_Odpis_BIL;
        private EventHandler onChange_v_edycja_Odpis_POD;
        private EventHandler onChange_v_01;
        private EventHandler onChange_v_02;
        private EventHandler onChange_v_03;
        private EventHandler onChange_v_04;
        private EventHandler onChange_v_05;
        private EventHandler onChange_v_06;
        private EventHandler onChange_v_07;
        private EventHandler onChange_v_08;
        private EventHandler onChange_v_09;
        private EventHandler onChange_v_10;
        private EventHandler onChange_v_11;
        private EventHandler onChange_v_12;
        private EventHandler onChange_v_IleCzynny;
        private EventHandler onChange_v_jest_KRST;
        private EventHandler onChange_v_jest_DSP;
        private EventHandler onChange_v_jest_KASTRA_Nuniq;
        private EventHandler onChange_v_jest_KASTRA_uniq;
        private EventHandler onChange_v_jest_DOKOPER_Nuniq;
        private EventHandler onChange_vs_zapisz;
        private EventHandler onChange_vs_usun;
        private EventHandler onChange_vs_jeden_zaklad;
        private EventHandler onChange_vs_jedno_stanowisko;
        private EventHandler onChange_vs_czytac_dotacje;
        private EventHandler onChange_vs_recz_mod_sezonu;
        private EventHandler onChange_vs_bylo_czytanie;
        private EventHandler onChange_vs_zablokowany;
        private EventHandler onChange_KL_F3_Usun;
        private EventHandler onChange_KL_F4_WartosciOdpis;
        private EventHandler onChange_KL_F6;
        private EventHandler onChange_KL_F7_Opis;
        private EventHandler onChange_KL_F8_Konta_MPK;
        /// <summary>
        /// The vs_czytac_odpis_BMC setter raises this field. This field and each one after it,
        /// through onChange_vKlawiszOK, belong to one of the setters below, in the same order, and
        /// each is raised only on a real value change.
        /// </summary>
        private EventHandler onChange_vs_czytac_odpis_BMC;
        private EventHandler onChange_vs_czytac_mpk;
        private EventHandler onChange_vs_zm_odp_Bil_;
        private EventHandler onChange_vs_zm_odp_Pod_;
        private EventHandler onChange_v_Aktywny_wydruk;
        private EventHandler onChange_v_drukuj;
        private EventHandler onChange_v_odpbranz;
        private EventHandler onChange_v_metpref;
        private EventHandler onChange_v_wczytalem_pref;
        private EventHandler onChange_v_jest_pref;
        private EventHandler onChange_v_PnB;
        private EventHandler onChange_v_zerowy;
        private EventHandler onChange_vKlawiszDruk;
        private EventHandler onChange_vKlawiszOK;

        /// <summary>
        /// The custom accessors forward += and -= to the private delegate. Adding the same handler
        /// twice makes it run twice, and removing a handler that was never added changes nothing.
        /// Removing the last handler turns the field back into null, which is why every raiser
        /// checks for null first.
        /// </summary>
        public event EventHandler eventUpdate_PAR_GrNum { add { Onv_oldPAR_GrNum += value; } remove { Onv_oldPAR_GrNum -= value; } }
        public event EventHandler eventUpdate_PAR_MODYFIKACJA_DOK_ { add { Onv_fromKlawiszNoPAR_MODYFIKACJA_DOK_ += value; } remove { Onv_fromKlawiszNoPAR_MODYFIKACJA_DOK_ -= value; } }
        public event EventHandler eventUpdate_PAR_Calkowity { add { Onv_fromKlawiszNoPAR_Calkowity += value; } remove { Onv_fromKlawiszNoPAR_Calkowity -= value; } }
        public event EventHandler eventUpdate_PAR_Przychod { add { Onv_fromKlawiszNoPAR_Przychod += value; } remove { Onv_fromKlawiszNoPAR_Przychod -= value; } }
        public event EventHandler eventUpdate_PAR_Inny_dok_ { add { Onv_fromKlawiszNoPAR_Inny_dok_ += value; } remove { Onv_fromKlawiszNoPAR_Inny_dok_ -= value; } }
        public event EventHandler eventUpdate_v_jest_KRST_old { add { Onv_oldv_jest_KRST_old += value; } remove { Onv_oldv_jest_KRST_old -= value; } }
        public event EventHandler eventUpdate_vs_jest_rekord_old { add { Onv_oldvs_jest_rekord_old += value; } remove { Onv_oldvs_jest_rekord_old -= value; } }
        public event EventHandler eventUpdate_vs_ale_rozchodowany { add { Onv_oldvs_ale_rozchodowany += value; } remove { Onv_oldvs_ale_rozchodowany -= value; } }
        public event EventHandler eventUpdate_vs_ale_ma_dokumety { add { Onv_oldvs_ale_ma_dokumety += value; } remove { Onv_oldvs_ale_ma_dokumety -= value; } }
        public event EventHandler eventUpdate_v_ilomiessez { add { Onv_oldv_ilomiessez += value; } remove { Onv_oldv_ilomiessez -= value; } }
        public event EventHandler eventUpdate_v_Nowy_w_dokument_ { add { Onv_oldv_Nowy_w_dokument_ += value; } remove { Onv_oldv_Nowy_w_dokument_ -= value; } }
        public event EventHandler eventUpdate_v_wzor_z_KASTRA { add { Onv_oldv_wzor_z_KASTRA += value; } remove { Onv_oldv_wzor_z_KASTRA -= value; } }
        public event EventHandler eventUpdate_v_zwor_KRST { add { Onv_oldv_zwor_KRST += value; } remove { Onv_oldv_zwor_KRST -= value; } }
        public event EventHandler eventUpdate_v_wzor_z_DOKOPER { add { Onv_oldv_wzor_z_DOKOPER += value; } remove { Onv_oldv_wzor_z_DOKOPER -= value; } }
        public event EventHandler eventUpdate_v_przych_calk_DOKOPE { add { Onv_oldv_przych_calk_DOKOPE += value; } remove { Onv_oldv_przych_calk_DOKOPE -= value; } }
        public event EventHandler eventUpdate_v_inne_dokumenty { add { Onv_oldv_inne_dokumenty += value; } remove { Onv_oldv_inne_dokumenty -= value; } }
        public event EventHandler eventUpdate_v_wzor_GrNum { add { Onv_oldv_wzor_GrNum += value; } remove { Onv_oldv_wzor_GrNum -= value; } }
        /// <summary>
        /// Subscribers here are called by whatever invokes onChange_v_edycja_Odpis_BIL, with the
        /// sender and arguments that caller passes.
        /// </summary>
        public event EventHandler eventUpdate_v_edycja_Odpis_BIL { add { onChange_v_edycja_Odpis_BIL += value; } remove { onChange_v_edycja_Odpis_BIL -= value; } }
        public event EventHandler eventUpdate_v_edycja_Odpis_POD { add { onChange_v_edycja_Odpis_POD += value; } remove { onChange_v_edycja_Odpis_POD -= value; } }
        public event EventHandler eventUpdate_v_01 { add { onChange_v_01 += value; } remove { onChange_v_01 -= value; } }
        public event EventHandler eventUpdate_v_02 { add { onChange_v_02 += value; } remove { onChange_v_02 -= value; } }
        public event EventHandler eventUpdate_v_03 { add { onChange_v_03 += value; } remove { onChange_v_03 -= value; } }
        public event EventHandler eventUpdate_v_04 { add { onChange_v_04 += value; } remove { onChange_v_04 -= value; } }
        public event EventHandler eventUpdate_v_05 { add { onChange_v_05 += value; } remove { onChange_v_05 -= value; } }
        public event EventHandler eventUpdate_v_06 { add { onChange_v_06 += value; } remove { onChange_v_06 -= value; } }
        public event EventHandler eventUpdate_v_07 { add { onChange_v_07 += value; } remove { onChange_v_07 -= value; } }
        public event EventHandler eventUpdate_v_08 { add { onChange_v_08 += value; } remove { onChange_v_08 -= value; } }
        public event EventHandler eventUpdate_v_09 { add { onChange_v_09 += value; } remove { onChange_v_09 -= value; } }
        public event EventHandler eventUpdate_v_10 { add { onChange_v_10 += value; } remove { onChange_v_10 -= value; } }
        public event EventHandler eventUpdate_v_11 { add { onChange_v_11 += value; } remove { onChange_v_11 -= value; } }
        public event EventHandler eventUpdate_v_12 { add { onChange_v_12 += value; } remove { onChange_v_12 -= value; } }
        public event EventHandler eventUpdate_v_IleCzynny { add { onChange_v_IleCzynny += value; } remove { onChange_v_IleCzynny -= value; } }
        public event EventHandler eventUpdate_v_jest_KRST { add { onChange_v_jest_KRST += value; } remove { onChange_v_jest_KRST -= value; } }
        public event EventHandler eventUpdate_v_jest_DSP { add { onChange_v_jest_DSP += value; } remove { onChange_v_jest_DSP -= value; } }

        /// <summary>
        /// Example: setting true when the field already holds true does nothing, so no flag is set
        /// and no event fires. Going from false to true writes the field, sets
        /// isDirty_vs_czytac_odpis_BMC and only then calls the handlers with (this, null). A
        /// handler therefore already reads true from the property, and it must not dereference e.
        /// This setter only ever sets the flag and never clears it.
        /// </summary>
        public virtual bool vs_czytac_odpis_BMC { get { return field_vs_czytac_odpis_BMC; } set { if (field_vs_czytac_odpis_BMC != value) { field_vs_czytac_odpis_BMC = value; isDirty_vs_czytac_odpis_BMC = true; if (onChange_vs_czytac_odpis_BMC != null) onChange_vs_czytac_odpis_BMC(this, null); } } }
        /// <summary>
        /// Reading formats the bool with format_vs_czytac_odpis_BMC. Writing parses with the same
        /// format and passes the result through the setter above, so text that parses to the
        /// current value fires nothing and leaves the flag alone.
        /// </summary>
        public virtual string vs_czytac_odpis_BMC_String { get { return Language.Str(vs_czytac_odpis_BMC, format_vs_czytac_odpis_BMC); } set { vs_czytac_odpis_BMC = Language.ValBool(value, format_vs_czytac_odpis_BMC); } }
        public virtual bool vs_czytac_mpk { get { return field_vs_czytac_mpk; } set { if (field_vs_czytac_mpk != value) { field_vs_czytac_mpk = value; isDirty_vs_czytac_mpk = true; if (onChange_vs_czytac_mpk != null) onChange_vs_czytac_mpk(this, null); } } }
        public virtual string vs_czytac_mpk_String { get { return Language.Str(vs_czytac_mpk, format_vs_czytac_mpk); } set { vs_czytac_mpk = Language.ValBool(value, format_vs_czytac_mpk); } }
        /// <summary>
        /// There is only a getter, so callers cannot replace data_v_pomkor_WPBrutto through this
        /// property. The same holds for every DataS_Kwota property down to v_AmPodBiezRR_pom.
        /// </summary>
        public virtual DataS_Kwota v_pomkor_WPBrutto { get { return data_v_pomkor_WPBrutto; } }
        public virtual DataS_Kwota v_pomkor_UmNarast { get { return data_v_pomkor_UmNarast; } }
        public virtual DataS_Kwota v_pomkor_UmBOMM { get { return data_v_pomkor_UmBOMM; } }
        public virtual DataS_Kwota v_pomkorAmPodBOMM { get { return data_v_pomkorAmPodBOMM; } }
        public virtual DataS_Kwota v_pom_OdpisBOMM { get { return data_v_pom_OdpisBOMM; } }
        public virtual DataS_Kwota v_pomkorUmBiezRRPlusK { get { return data_v_pomkorUmBiezRRPlusK; } }
        public virtual DataS_Kwota v_pomkorAmPodRRPlusK { get { return data_v_pomkorAmPodRRPlusK; } }
        public virtual DataS_Kwota v_pomprefWPBORR { get { return data_v_pomprefWPBORR; } }
        public virtual DataS_Kwota v_pomprefUMPrzych { get { return data_v_pomprefUMPrzych; } }
        /// <summary>
        /// This uses the same change-check setter as vs_czytac_odpis_BMC. The trailing underscore
        /// is part of the name, so the text twin is vs_zm_odp_Bil__String, with two underscores.
        /// </summary>
        public virtual bool vs_zm_odp_Bil_ { get { return field_vs_zm_odp_Bil_; } set { if (field_vs_zm_odp_Bil_ != value) { field_vs_zm_odp_Bil_ = value; isDirty_vs_zm_odp_Bil_ = true; if (onChange_vs_zm_odp_Bil_ != null) onChange_vs_zm_odp_Bil_(this, null); } } }
        public virtual string vs_zm_odp_Bil__String { get { return Language.Str(vs_zm_odp_Bil_, format_vs_zm_odp_Bil_); } set { vs_zm_odp_Bil_ = Language.ValBool(value, format_vs_zm_odp_Bil_); } }
        public virtual bool vs_zm_odp_Pod_ { get { return field_vs_zm_odp_Pod_; } set { if (field_vs_zm_odp_Pod_ != value) { field_vs_zm_odp_Pod_ = value; isDirty_vs_zm_odp_Pod_ = true; if (onChange_vs_zm_odp_Pod_ != null) onChange_vs_zm_odp_Pod_(this, null); } } }
        public virtual string vs_zm_odp_Pod__String { get { return Language.Str(vs_zm_odp_Pod_, format_vs_zm_odp_Pod_); } set { vs_zm_odp_Pod_ = Language.ValBool(value, format_vs_zm_odp_Pod_); } }
        public virtual DataS_Kwota v_AmBilKorRR_pom { get { return data_v_AmBilKorRR_pom; } }
        public virtual DataS_Kwota v_AmPodKorRR_pom { get { return data_v_AmPodKorRR_pom; } }
        public virtual DataS_Kwota v_AmBilBiezRR_pom { get { return data_v_AmBilBiezRR_pom; } }
        public virtual DataS_Kwota v_AmPodBiezRR_pom { get { return data_v_AmPodBiezRR_pom; } }
        /// <summary>
        /// v_Aktywny_wydruk through v_zerowy repeat the pattern, each with its own field_, isDirty_
        /// and format_ member and onChange_ delegate. A new flag of this kind needs all of them.
        /// </summary>
        public virtual bool v_Aktywny_wydruk { get { return field_v_Aktywny_wydruk; } set { if (field_v_Aktywny_wydruk != value) { field_v_Aktywny_wydruk = value; isDirty_v_Aktywny_wydruk = true; if (onChange_v_Aktywny_wydruk != null) onChange_v_Aktywny_wydruk(this, null); } } }
        public virtual string v_Aktywny_wydruk_String { get { return Language.Str(v_Aktywny_wydruk, format_v_Aktywny_wydruk); } set { v_Aktywny_wydruk = Language.ValBool(value, format_v_Aktywny_wydruk); } }
        public virtual bool v_drukuj { get { return field_v_drukuj; } set { if (field_v_drukuj != value) { field_v_drukuj = value; isDirty_v_drukuj = true; if (onChange_v_drukuj != null) onChange_v_drukuj(this, null); } } }
        public virtual string v_drukuj_String { get { return Language.Str(v_drukuj, format_v_drukuj); } set { v_drukuj = Language.ValBool(value, format_v_drukuj); } }
        public virtual bool v_odpbranz { get { return field_v_odpbranz; } set { if (field_v_odpbranz != value) { field_v_odpbranz = value; isDirty_v_odpbranz = true; if (onChange_v_odpbranz != null) onChange_v_odpbranz(this, null); } } }
        public virtual string v_odpbranz_String { get { return Language.Str(v_odpbranz, format_v_odpbranz); } set { v_odpbranz = Language.ValBool(value, format_v_odpbranz); } }
        public virtual bool v_metpref { get { return field_v_metpref; } set { if (field_v_metpref != value) { field_v_metpref = value; isDirty_v_metpref = true; if (onChange_v_metpref != null) onChange_v_metpref(this, null); } } }
        public virtual string v_metpref_String { get { return Language.Str(v_metpref, format_v_metpref); } set { v_metpref = Language.ValBool(value, format_v_metpref); } }
        /// <summary>
        /// This is the only DataS_Procent member, and like the amounts it has no setter.
        /// </summary>
        public virtual DataS_Procent v_stopapref { get { return data_v_stopapref; } }
        public virtual bool v_wczytalem_pref { get { return field_v_wczytalem_pref; } set { if (field_v_wczytalem_pref != value) { field_v_wczytalem_pref = value; isDirty_v_wczytalem_pref = true; if (onChange_v_wczytalem_pref != null) onChange_v_wczytalem_pref(this, null); } } }
        public virtual string v_wczytalem_pref_String { get { return Language.Str(v_wczytalem_pref, format_v_wczytalem_pref); } set { v_wczytalem_pref = Language.ValBool(value, format_v_wczytalem_pref); } }
        public virtual bool v_jest_pref { get { return field_v_jest_pref; } set { if (field_v_jest_pref != value) { field_v_jest_pref = value; isDirty_v_jest_pref = true; if (onChange_v_jest_pref != null) onChange_v_jest_pref(this, null); } } }
        public virtual string v_jest_pref_String { get { return Language.Str(v_jest_pref, format_v_jest_pref); } set { v_jest_pref = Language.ValBool(value, format_v_jest_pref); } }
        public virtual bool v_PnB { get { return field_v_PnB; } set { if (field_v_PnB != value) { field_v_PnB = value; isDirty_v_PnB = true; if (onChange_v_PnB != null) onChange_v_PnB(this, null); } } }
        public virtual string v_PnB_String { get { return Language.Str(v_PnB, format_v_PnB); } set { v_PnB = Language.ValBool(value, format_v_PnB); } }
        public virtual bool v_zerowy { get { return field_v_zerowy; } set { if (field_v_zerowy != value) { field_v_zerowy = value; isDirty_v_zerowy = true; if (onChange_v_zerowy != null) onChange_v_zerowy(this, null); } } }
        public virtual string v_zerowy_String { get { return Language.Str(v_zerowy, format_v_zerowy); } set { v_zerowy = Language.ValBool(value, format_v_zerowy); } }
        /// <summary>
        /// The comparison uses string equality, which is ordinal and case-sensitive. Setting an
        /// equal string is a no-op, but "ok" and "OK" count as different, so that change sets
        /// isDirty_vKlawiszDruk and fires onChange_vKlawiszDruk. There is no _String twin because
        /// the value is already text.
        /// </summary>
        public virtual string vKlawiszDruk { get { return field_vKlawiszDruk; } set { if (field_vKlawiszDruk != value) { field_vKlawiszDruk = value; isDirty_vKlawiszDruk = true; if (onChange_vKlawiszDruk != null) onChange_vKlawiszDruk(this, null); } } }
        public virtual string vKlawiszOK { get { return field_vKlawiszOK; } set { if (field_vKlawiszOK != value) { field_vKlawiszOK = value; isDirty_vKlawiszOK = true; if (onChange_vKlawiszOK != null) onChange_vKlawiszOK(this, null); } } }
        /// <summary>
        /// vOK is read-only like the amounts, and its getter does no change tracking of its own.
        /// </summary>
        public virtual DataTak_Nie_P vOK { get { return data_vOK; } }
    }
}
