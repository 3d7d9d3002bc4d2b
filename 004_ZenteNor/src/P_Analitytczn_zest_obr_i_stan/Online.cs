/*
 * A Windows Forms dialog that keeps its state in per-field data objects and a few plain string and
 * bool fields: two choice fields with their option lists, many yes/no objects, paired OD/DO range
 * bounds and a group symbol. The string and bool fields change only through setters that normalize
 * the value, set a dirty flag and raise an update event, and they do this only when the stored
 * value actually changes. When Update_VE_Grupa_WNP runs, it queries the group table for the parent
 * program's year and the current group symbol. It copies the first matching row into
 * tableAMSGrpWNPLink19, records in v_jest_grupa_WNP whether a row was found, and then rebinds the
 * controls. Because the year is read from parent, the lookup needs a form built with the
 * parent-taking constructor.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.UI;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan{
public partial class Online : System.Windows.Forms.Form{
/// <summary>
/// Format codes passed to the runtime's conversion helpers. The Format... properties return them
/// unchanged, and the setters use them to normalize incoming values, so changing one changes how
/// every assignment to that field is stored and compared.
/// </summary>
private const string format_VE_Porzadek = "U";
private const string format_VE_MiesNaraat = "U";
private const string format_v_jest_grupa_WNP = "X";
private const string format_v_F7_Opcje = "XXXXXXXX";
private const string format_vButtonOK = "XXXXXXX";
/// <summary>
/// Receives the group row found by LoadTableRow19tableAMSGrpWNP. When no row matches, it is reset
/// to a cleared identity, year 0 and empty strings. It is the only place the looked-up group name
/// is kept.
/// </summary>
public RalsaDex.TableAMSGrpWNP tableAMSGrpWNPLink19 = new RalsaDex.TableAMSGrpWNP();
public KMPRuntime.Flow.ExecutionControl executionControl;
public KMPRuntime.Lang.FieldStack reflect;
/// <summary>
/// Dirty flags. Each setter below only ever sets its flag to true when the new normalized value
/// differs from the stored one, and never sets it back to false.
/// </summary>
public bool isDirty_VE_Porzadek;
public bool isDirty_VE_MiesNaraat;
/// <summary>
/// Backing value of v_jest_grupa_WNP. It starts false, which is also the value a lookup with no
/// matching row assigns.
/// </summary>
public bool field_v_jest_grupa_WNP;
public bool isDirty_v_jest_grupa_WNP;
public bool isDirty_v_F7_Opcje;
public bool isDirty_vButtonOK;

/// <summary>
/// Only the second constructor assigns parent, so with the parameterless constructor it stays null.
/// </summary>
[KMPRuntime.Attribute.ParentProgram(false,true)]
public ZenteNor.P_Analitytczn_zest_obr_i_stan.P_Analitytczn_zest_obr_i_stan parent;
/// <summary>
/// Data engine for the group table. While it is null, LoadTableRow19tableAMSGrpWNP does nothing and
/// leaves both tableAMSGrpWNPLink19 and v_jest_grupa_WNP as they were.
/// </summary>
private KMPRuntime.Database.DataEngine DataSource19tableAMSGrpWNP;
public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
public ZenteNor.AllPrograms.IPlusSGrupWNP ProgPlusSGrupWNP;
public ZenteNor.AllPrograms.IP_Zaklady ProgP_Zaklady;
public ZenteNor.AllPrograms.IPlusSKRST ProgPlusSKRST;
public ZenteNor.AllPrograms.IPrzegladarkahelp_AMNKaSTra_1 ProgPrzegladarkahelp_AMNKaSTra_1;
public ZenteNor.AllPrograms.IP_SGrup ProgP_SGrup;
public ZenteNor.AllPrograms.IP_SRoMaj ProgP_SRoMaj;
public ZenteNor.AllPrograms.IP_SSGW ProgP_SSGW;
public ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci ProgP_Rodzaje_dzialalnosci;
public ZenteNor.AllPrograms.IP_STyp ProgP_STyp;
public ZenteNor.AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;
public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
public ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC ProgPlusWczytaj_Opcje_PROC;
public KMPRuntime.UI.WideLabel LabelWg_stanu_na_koniec_miesiaca_obrotowego;
private System.ComponentModel.IContainer components;
/// <summary>
/// Each data_ object is created once, when the form is constructed, and is exposed by a get-only
/// property. Editors and callers therefore share one instance and change its contents rather than
/// replacing it.
/// </summary>
private RalsaDex.DataMiesiac data_VE_M_c_obr = new RalsaDex.DataMiesiac();
public KMPRuntime.UI.NumberEditor EditVE_M_c_obr_Miesiac;
public KMPRuntime.UI.WideLabel LabelEmpty_Name;
private RalsaDex.DataNazwa_miesiaca data_VE_Naz_m_ca = new RalsaDex.DataNazwa_miesiaca();
public KMPRuntime.UI.TextEditor EditVE_Naz_m_ca_Nazwa_miesiaca;
public KMPRuntime.UI.WideLabel LabelEmpty_Name_1;
private RalsaDex.DataRok data_VE_Rok = new RalsaDex.DataRok();
public KMPRuntime.UI.NumberEditor EditVE_Rok_Rok;
public KMPRuntime.UI.WideLabel Labelr_;
/// <summary>
/// Starts as the empty string normalized with format U, the same call the VE_Porzadek setter makes,
/// so a later assignment of an empty value compares equal and leaves the field clean.
/// </summary>
public string field_VE_Porzadek = KMPRuntime.Lang.Language.ZeroStr("", "U");
/// <summary>
/// Four labelled choices, led by the letters A to D in that order.
/// </summary>
public string[] range_VE_Porzadek = new string[] { "A Nr iwentarzowy", "B KRŚT+Nr inwetarzowy", "C Zakład+KRŚT+Nr inw.", "D Zakład+Stan.koszt.+KRŚT+Nr inw." };
private RalsaDex.DataTak_Nie_P data_VE_Miesiecznie = new RalsaDex.DataTak_Nie_P();
private RalsaDex.DataTak_Nie_P data_VE_Narastajaco = new RalsaDex.DataTak_Nie_P();
/// <summary>
/// Starts empty in the same way as VE_Porzadek and uses the same U format; its two labelled choices
/// follow.
/// </summary>
public string field_VE_MiesNaraat = KMPRuntime.Lang.Language.ZeroStr("", "U");
public string[] range_VE_MiesNaraat = new string[] { "Miesięcznie", "Narastająco od pocz.roku" };
private RalsaDex.DataTak_Nie_P data_VE_ST = new RalsaDex.DataTak_Nie_P();
private RalsaDex.DataTak_Nie_P data_VE_WNP = new RalsaDex.DataTak_Nie_P();
private RalsaDex.DataSySlownik data_VE_Grupa_WNP = new RalsaDex.DataSySlownik();
public KMPRuntime.UI.TextEditor EditVE_Grupa_WNP_SySlownik;
public KMPRuntime.UI.WideLabel LabelGrupa_WNP;
public KMPRuntime.UI.ExtendedPanel PanelEmpty_Name;
private KMPRuntime.UI.ExtendedPanel LineEmpty_Name;
private KMPRuntime.UI.ExtendedPanel LineEmpty_Name_1;
public KMPRuntime.UI.WideLabel LabelZakres;
public KMPRuntime.UI.WideLabel LabelOd;
public KMPRuntime.UI.WideLabel LabelDo;
public KMPRuntime.UI.TextEditor EditEmpty_Name;
public KMPRuntime.UI.WideLabel LabelZaklad;
private RalsaDex.DataTak_Nie_P data_VE_S_Grupy = new RalsaDex.DataTak_Nie_P();
private RalsaDex.DataTak_Nie_P data_VE_S_PodGrupy = new RalsaDex.DataTak_Nie_P();
private RalsaDex.DataTak_Nie_P data_VE_S_Rodzaj = new RalsaDex.DataTak_Nie_P();
private RalsaDex.DataTak_Nie_P data_VE_Szeroki = new RalsaDex.DataTak_Nie_P();
private RalsaDex.DataTak_Nie_P data_VE_Naglowki = new RalsaDex.DataTak_Nie_P();
private RalsaDex.DataTak_Nie_P data_VE_Brutto = new RalsaDex.DataTak_Nie_P();
private RalsaDex.DataTak_Nie_P data_VE_Rozchodowane = new RalsaDex.DataTak_Nie_P();
private RalsaDex.DataTak_Nie_P data_VE_Tylko_calk_umorz_ = new RalsaDex.DataTak_Nie_P();
private RalsaDex.DataTak_Nie_P data_VE_InfOPrzerz = new RalsaDex.DataTak_Nie_P();
public KMPRuntime.UI.NumberEditor EditqZakOD_SY_zakladu_Z;
public KMPRuntime.UI.NumberEditor EditqZakDO_SY_zakladu_Z;
public KMPRuntime.UI.WideLabel LabelSymbol_KRST;
/// <summary>
/// Like every q...OD/q...DO pair below, these hold the two bounds of one range, lined up with
/// LabelOd and LabelDo. Each bound has its own editor and its own data object.
/// </summary>
private RalsaDex.DataSY_zakladu_Z data_qZakOD = new RalsaDex.DataSY_zakladu_Z();
private RalsaDex.DataSY_zakladu_Z data_qZakDO = new RalsaDex.DataSY_zakladu_Z();
public KMPRuntime.UI.NumberEditor EditqKRSTOD_KRST;
public KMPRuntime.UI.NumberEditor EditqKRSTDO_KRST;
public KMPRuntime.UI.WideLabel LabelNr_inwent_;
private RalsaDex.DataKRST data_qKRSTOD = new RalsaDex.DataKRST();
private RalsaDex.DataKRST data_qKRSTDO = new RalsaDex.DataKRST();
public KMPRuntime.UI.TextEditor EditqNrInwOD_S_Indeks;
public KMPRuntime.UI.TextEditor EditqNrInwDO_S_Indeks;
public KMPRuntime.UI.WideLabel LabelGrupa_majatku;
private RalsaDex.DataS_Indeks data_qNrInwOD = new RalsaDex.DataS_Indeks();
private RalsaDex.DataS_Indeks data_qNrInwDO = new RalsaDex.DataS_Indeks();
public KMPRuntime.UI.TextEditor EditqGrMajOD_SySlownik;
public KMPRuntime.UI.TextEditor EditqGrMajDO_SySlownik;
public KMPRuntime.UI.WideLabel LabelRodzaj_majatku;
private RalsaDex.DataSySlownik data_qGrMajOD = new RalsaDex.DataSySlownik();
private RalsaDex.DataSySlownik data_qGrMajDO = new RalsaDex.DataSySlownik();
public KMPRuntime.UI.TextEditor EditqRoMajOD_SySlownik;
public KMPRuntime.UI.TextEditor EditqRoMajDO_SySlownik;
public KMPRuntime.UI.WideLabel LabelSposob_gosp_wykorz_;
private RalsaDex.DataSySlownik data_qRoMajOD = new RalsaDex.DataSySlownik();
private RalsaDex.DataSySlownik data_qRoMajDO = new RalsaDex.DataSySlownik();
public KMPRuntime.UI.TextEditor EditqSGWOD_SySlownik;
public KMPRuntime.UI.TextEditor EditqSGWDO_SySlownik;
public KMPRuntime.UI.WideLabel LabelRodzaj_dzialalnosci;
private RalsaDex.DataSySlownik data_qSGWOD = new RalsaDex.DataSySlownik();
private RalsaDex.DataSySlownik data_qSGWDO = new RalsaDex.DataSySlownik();
public KMPRuntime.UI.TextEditor EditqRodzDzOD_SySlownik;
public KMPRuntime.UI.TextEditor EditqRodzDzDO_SySlownik;
public KMPRuntime.UI.WideLabel LabelTyp_obiektu;
private RalsaDex.DataSySlownik data_qRodzDzOD = new RalsaDex.DataSySlownik();
private RalsaDex.DataSySlownik data_qRodzDzDO = new RalsaDex.DataSySlownik();
public KMPRuntime.UI.TextEditor EditqTypOD_SySlownik;
public KMPRuntime.UI.TextEditor EditqTypDO_SySlownik;
public KMPRuntime.UI.WideLabel LabelPrzyjete_do_ekspl_;
private RalsaDex.DataSySlownik data_qTypOD = new RalsaDex.DataSySlownik();
private RalsaDex.DataSySlownik data_qTypDO = new RalsaDex.DataSySlownik();
public KMPRuntime.UI.DateEditor EditqDzOD_Data;
public KMPRuntime.UI.DateEditor EditqDzDO_Data;
private RalsaDex.DataData data_qDzOD = new RalsaDex.DataData();
private RalsaDex.DataData data_qDzDO = new RalsaDex.DataData();
public KMPRuntime.UI.MultiRadioButton RadioPanelVE_Porzadek;
public KMPRuntime.UI.MultiRadioButton RadioPanelVE_MiesNaraat;
public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_ST_Tak_Nie_P;
public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_WNP_Tak_Nie_P;
public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_S_Grupy_Tak_Nie_P;
public KMPRuntime.UI.WideButton Button_;
public KMPRuntime.UI.WideButton Button__1;
public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_S_PodGrupy_Tak_Nie_P;
public KMPRuntime.UI.WideButton Button__2;
public KMPRuntime.UI.WideButton Button__3;
public KMPRuntime.UI.WideButton Button__4;
public KMPRuntime.UI.WideButton Button__5;
public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_S_Rodzaj_Tak_Nie_P;
public KMPRuntime.UI.WideButton Button__6;
public KMPRuntime.UI.WideButton Button__7;
public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Szeroki_Tak_Nie_P;
public KMPRuntime.UI.WideButton Button__8;
public KMPRuntime.UI.WideButton Button__9;
public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Naglowki_Tak_Nie_P;
public KMPRuntime.UI.WideButton Button__10;
public KMPRuntime.UI.WideButton Button__11;
public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Brutto_Tak_Nie_P;
public KMPRuntime.UI.WideButton Button__12;
public KMPRuntime.UI.WideButton Button__13;
public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Rozchodowane_Tak_Nie_P;
public KMPRuntime.UI.WideButton Button__14;
public KMPRuntime.UI.WideButton Button__15;
public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P;
public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_InfOPrzerz_Tak_Nie_P;
public KMPRuntime.UI.WideButton ButtonF7_Opcje;
public KMPRuntime.UI.WideButton ButtonO_K_;
public KMPRuntime.UI.WideButton ButtonAnuluj;
public KMPRuntime.UI.CursorParkControl recordInitControl;
public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

/// <summary>
/// Leaves parent null. LoadTableRow19tableAMSGrpWNP dereferences parent.v0_rok, so a form built
/// this way must not run a group lookup while its data engine is set.
/// </summary>
public Online(){
InitializeComponent();
RegisterFields();
}
/// <summary>
/// InitializeComponent runs first so the controls exist. parent is assigned before RegisterFields,
/// so the owning program is already reachable inside that call.
/// </summary>
public Online(ZenteNor.P_Analitytczn_zest_obr_i_stan.P_Analitytczn_zest_obr_i_stan parentControl){
InitializeComponent();
parent = parentControl;
RegisterFields();
}
/// <summary>
/// Hidden keeps the Windows Forms designer from serializing the property. The getter returns the
/// same stored instance on every call.
/// </summary>
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataMiesiac VE_M_c_obr {
get{ return data_VE_M_c_obr;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataNazwa_miesiaca VE_Naz_m_ca {
get{ return data_VE_Naz_m_ca;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataRok VE_Rok {
get{ return data_VE_Rok;}
}
/// <summary>
/// Exposes the format constant so other code can convert values the same way the setter does.
/// </summary>
public virtual string FormatVE_Porzadek {
get{return format_VE_Porzadek;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual string VE_Porzadek {
get{return field_VE_Porzadek;}
set{
// Compares against the normalized value, not the raw one. An assignment that normalizes to what is
// already stored is a no-op: the dirty flag is not set and the event does not fire.
if (field_VE_Porzadek != KMPRuntime.Lang.Language.ZeroStr(value,format_VE_Porzadek)) {
field_VE_Porzadek = KMPRuntime.Lang.Language.ZeroStr(value,format_VE_Porzadek);
isDirty_VE_Porzadek = true;
// The event is raised after both the field and the dirty flag are updated, so handlers read the
// new value. The null check skips the call when nobody has subscribed, and handlers receive null
// as the EventArgs.
if (eventUpdate_VE_Porzadek != null){
eventUpdate_VE_Porzadek(this, null);
}
}
}
}
public event System.EventHandler eventUpdate_VE_Porzadek;
// The update handlers subscribe to these under their hidden names; nothing here raises them.
private System.EventHandler tix, tiy, tiz, tja, tjb;
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataTak_Nie_P VE_Miesiecznie {
get{ return data_VE_Miesiecznie;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataTak_Nie_P VE_Narastajaco {
get{ return data_VE_Narastajaco;}
}
public virtual string FormatVE_MiesNaraat {
get{return format_VE_MiesNaraat;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual string VE_MiesNaraat {
get{return field_VE_MiesNaraat;}
set{
// Same change-only pattern as VE_Porzadek. Assigning an equal normalized value leaves the dirty
// flag and the event untouched.
if (field_VE_MiesNaraat != KMPRuntime.Lang.Language.ZeroStr(value,format_VE_MiesNaraat)) {
field_VE_MiesNaraat = KMPRuntime.Lang.Language.ZeroStr(value,format_VE_MiesNaraat);
isDirty_VE_MiesNaraat = true;
if (eventUpdate_VE_MiesNaraat != null){
eventUpdate_VE_MiesNaraat(this, null);
}
}
}
}
public event System.EventHandler eventUpdate_VE_MiesNaraat;
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataTak_Nie_P VE_ST {
get{ return data_VE_ST;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataTak_Nie_P VE_WNP {
get{ return data_VE_WNP;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataSySlownik VE_Grupa_WNP {
get{ return data_VE_Grupa_WNP;}
}
public virtual string Formatv_jest_grupa_WNP {
get{return format_v_jest_grupa_WNP;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual bool v_jest_grupa_WNP {
get{return field_v_jest_grupa_WNP;}
set{
// Plain bool comparison with no normalization. For example, two successive successful lookups each
// assign true, but eventUpdate_v_jest_grupa_WNP is raised only on the first.
if (field_v_jest_grupa_WNP != value) {
field_v_jest_grupa_WNP = value;
isDirty_v_jest_grupa_WNP = true;
if (eventUpdate_v_jest_grupa_WNP != null){
eventUpdate_v_jest_grupa_WNP(this, null);
}
}
}
}
public event System.EventHandler eventUpdate_v_jest_grupa_WNP;
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual string v_jest_grupa_WNP_String {
// Text form of v_jest_grupa_WNP, rendered with format X. The setter parses the text and assigns
// through the bool property, so dirty tracking and the update event still apply.
get{ return KMPRuntime.Lang.Language.Str(v_jest_grupa_WNP, format_v_jest_grupa_WNP);}
set{ v_jest_grupa_WNP = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_grupa_WNP, null, false);}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataTak_Nie_P VE_S_Grupy {
get{ return data_VE_S_Grupy;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataTak_Nie_P VE_S_PodGrupy {
get{ return data_VE_S_PodGrupy;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataTak_Nie_P VE_S_Rodzaj {
get{ return data_VE_S_Rodzaj;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataTak_Nie_P VE_Szeroki {
get{ return data_VE_Szeroki;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataTak_Nie_P VE_Naglowki {
get{ return data_VE_Naglowki;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataTak_Nie_P VE_Brutto {
get{ return data_VE_Brutto;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataTak_Nie_P VE_Rozchodowane {
get{ return data_VE_Rozchodowane;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataTak_Nie_P VE_Tylko_calk_umorz_ {
get{ return data_VE_Tylko_calk_umorz_;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataTak_Nie_P VE_InfOPrzerz {
get{ return data_VE_InfOPrzerz;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataSY_zakladu_Z qZakOD {
get{ return data_qZakOD;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataSY_zakladu_Z qZakDO {
get{ return data_qZakDO;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataKRST qKRSTOD {
get{ return data_qKRSTOD;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataKRST qKRSTDO {
get{ return data_qKRSTDO;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataS_Indeks qNrInwOD {
get{ return data_qNrInwOD;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataS_Indeks qNrInwDO {
get{ return data_qNrInwDO;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataSySlownik qGrMajOD {
get{ return data_qGrMajOD;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataSySlownik qGrMajDO {
get{ return data_qGrMajDO;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataSySlownik qRoMajOD {
get{ return data_qRoMajOD;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataSySlownik qRoMajDO {
get{ return data_qRoMajDO;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataSySlownik qSGWOD {
get{ return data_qSGWOD;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataSySlownik qSGWDO {
get{ return data_qSGWDO;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataSySlownik qRodzDzOD {
get{ return data_qRodzDzOD;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataSySlownik qRodzDzDO {
get{ return data_qRodzDzDO;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataSySlownik qTypOD {
get{ return data_qTypOD;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataSySlownik qTypDO {
get{ return data_qTypDO;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataData qDzOD {
get{ return data_qDzOD;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataData qDzDO {
get{ return data_qDzDO;}
}
public virtual string Formatv_F7_Opcje {
get{return format_v_F7_Opcje;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual string v_F7_Opcje {
get{return field_v_F7_Opcje;}
set{
// Same change-only update as the other string fields, normalized with this field's own format
// constant.
if (field_v_F7_Opcje != KMPRuntime.Lang.Language.ZeroStr(value,format_v_F7_Opcje)) {
field_v_F7_Opcje = KMPRuntime.Lang.Language.ZeroStr(value,format_v_F7_Opcje);
isDirty_v_F7_Opcje = true;
if (eventUpdate_v_F7_Opcje != null){
eventUpdate_v_F7_Opcje(this, null);
}
}
}
}
public event System.EventHandler eventUpdate_v_F7_Opcje;
public virtual string FormatvButtonOK {
get{return format_vButtonOK;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual string vButtonOK {
get{return field_vButtonOK;}
set{
// Same change-only update, using format_vButtonOK for both the comparison and the stored value.
if (field_vButtonOK != KMPRuntime.Lang.Language.ZeroStr(value,format_vButtonOK)) {
field_vButtonOK = KMPRuntime.Lang.Language.ZeroStr(value,format_vButtonOK);
isDirty_vButtonOK = true;
if (eventUpdate_vButtonOK != null){
eventUpdate_vButtonOK(this, null);
}
}
}
}
public event System.EventHandler eventUpdate_vButtonOK;
/// <summary>
/// Field initializers run before any constructor body, so these are ready despite being declared
/// after the properties that read them. The format literals repeat format_v_F7_Opcje and
/// format_vButtonOK, so a change to either constant must be made here as well.
/// </summary>
public string field_v_F7_Opcje = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXX");
public string field_vButtonOK = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXX");
/// <summary>
/// Has the EventHandler signature so it can be subscribed to an update event. The lookup runs
/// before BindControls, so binding sees the new group row and the new v_jest_grupa_WNP.
/// </summary>
private void Update_VE_Grupa_WNP(object sender, System.EventArgs e){
LoadTableRow19tableAMSGrpWNP();
BindControls();
}
/// <summary>
/// Looks up the group row for one year and one group symbol, then copies it into
/// tableAMSGrpWNPLink19 or clears that object when nothing matches.
/// </summary>
private void LoadTableRow19tableAMSGrpWNP(){
if (DataSource19tableAMSGrpWNP != null) {
// Each Min/Max pair receives the same prepared value. With parent year Y and symbol S, this gives
// RokMin = RokMax = Y and SyGrWNPMin = SyGrWNPMax = S, a range that covers a single key.
DataSource19tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink19.PrepareRok(parent.v0_rok.Rok));
DataSource19tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink19.PrepareRok(parent.v0_rok.Rok));
// The symbol is read from VE_Grupa_WNP at call time, so the lookup uses whatever its editor last
// stored there.
DataSource19tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink19.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
DataSource19tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink19.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
// ReinitSource runs after all four parameters are added, so the re-read uses the new bounds rather
// than those of the previous lookup.
DataSource19tableAMSGrpWNP.ReinitSource();
}
if (DataSource19tableAMSGrpWNP != null) {
// Only row 0 is read. If the query matches more than one row, the others are ignored.
if (DataSource19tableAMSGrpWNP.HasRow(0)) {
System.Data.DataRowView Row = DataSource19tableAMSGrpWNP.ReadRow(0);
// Identity, year, symbol and name are all copied from the same row, so tableAMSGrpWNPLink19
// describes one record.
tableAMSGrpWNPLink19.ReadIdentity(Row);
tableAMSGrpWNPLink19.ReadRok(Row);
tableAMSGrpWNPLink19.ReadSyGrWNP(Row);
tableAMSGrpWNPLink19.ReadNaGrWNP(Row);
// Set after the row is copied, so a handler of eventUpdate_v_jest_grupa_WNP sees the filled
// object. The event fires only if the flag was false before.
v_jest_grupa_WNP = true;
}
else {
// Clears every copied column to year 0 and empty strings, so nothing from an earlier group stays
// in tableAMSGrpWNPLink19.
tableAMSGrpWNPLink19.ResetIdentity();
tableAMSGrpWNPLink19.Rok = 0;
tableAMSGrpWNPLink19.SyGrWNP = "";
tableAMSGrpWNPLink19.NaGrWNP = "";
// Set last, after the object is cleared. The update event fires only if the previous lookup had
// found a row.
v_jest_grupa_WNP = false;
}
}
}
}
}
