/*
 * Declares the report setup screen's state and layout. Values live in three forms. Data* objects
 * are exposed through read-only properties and change in place. String and bool fields have
 * setters that normalise with the field's format, mark the isDirty_* flag and raise eventUpdate_*.
 * The third is the group-lookup table with its data source. InitializeComponent creates every
 * control, wires most editors' Enter and Validated handlers, and places the Od and Do columns of
 * range editors with a "..." button beside each. It also sets the tab order, which ends on
 * recordFinalizeControl.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Drawing;
using System.Windows.Forms;
using System;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Analit_zest_obr_i_stBELNOREX
{
/// <summary>
/// Online's declarations, its fields with their properties and its layout (InitializeComponent):
/// the same screen as P_Analitytczn_zest_obr_i_stan's Online, whose pieces declare them there.
/// </summary>
public partial class Online : System.Windows.Forms.Form
{

/// <summary>
/// Each format's length is the width of its value: one character for the two radio choices and the
/// flag, eight for v_F7_Opcje and seven for vButtonOK.
/// </summary>
private const string format_VE_Porzadek = "U";
private const string format_VE_MiesNaraat = "U";
private const string format_v_jest_grupa_WNP = "X";
private const string format_v_F7_Opcje = "XXXXXXXX";
private const string format_vButtonOK = "XXXXXXX";
/// <summary>
/// Receives the group row found by LoadTableRow19tableAMSGrpWNP. It is reset to empty values when
/// no group matches.
/// </summary>
public RalsaDex.TableAMSGrpWNP tableAMSGrpWNPLink19 = new RalsaDex.TableAMSGrpWNP();
public KMPRuntime.Flow.ExecutionControl executionControl;
public KMPRuntime.Lang.FieldStack reflect;
/// <summary>
/// Each isDirty_* flag is set only by its property's setter, and only when the normalised value
/// actually changes. Nothing in these declarations clears them.
/// </summary>
public bool isDirty_VE_Porzadek;
public bool isDirty_VE_MiesNaraat;
/// <summary>
/// Set only by the group lookup in the shown code: true when the group exists for the parent's
/// year.
/// </summary>
public bool field_v_jest_grupa_WNP;
/// <summary>
/// Flags a change of v_jest_grupa_WNP. Since that field starts at the bool default false, the first
/// change it can record is to true.
/// </summary>
public bool isDirty_v_jest_grupa_WNP;
public bool isDirty_v_F7_Opcje;
public bool isDirty_vButtonOK;

[KMPRuntime.Attribute.ParentProgram(false,true)]
public P_Analit_zest_obr_i_stBELNOREX parent;
/// <summary>
/// Data source for the group lookup, kept between lookups.
/// </summary>
private KMPRuntime.Database.DataEngine DataSource19tableAMSGrpWNP;
/// <summary>
/// References to the helper programs the screen calls, typed by their interfaces; each is null
/// until assigned.
/// </summary>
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
/// <summary>
/// The first row reads as one phrase: this heading, the month editor at x 272, "(", the month name,
/// ")", the year editor at x 422 and "r.".
/// </summary>
public KMPRuntime.UI.WideLabel LabelWg_stanu_na_koniec_miesiaca_obrotowego;
private System.ComponentModel.IContainer components;
/// <summary>
/// The Data* objects behind the read-only properties below are created once here. Callers change
/// their contents rather than replace them, so they have no dirty flag or update event.
/// </summary>
private RalsaDex.DataMiesiac data_VE_M_c_obr = new RalsaDex.DataMiesiac();
/// <summary>
/// As laid out, the month editor accepts 0 to 99 and the year editor beside it accepts 0 to 9999.
/// </summary>
public KMPRuntime.UI.NumberEditor EditVE_M_c_obr_Miesiac;
public KMPRuntime.UI.WideLabel LabelEmpty_Name;
private RalsaDex.DataNazwa_miesiaca data_VE_Naz_m_ca = new RalsaDex.DataNazwa_miesiaca();
/// <summary>
/// Disabled and not a tab stop, it only displays the month name, eleven characters wide by its
/// mask.
/// </summary>
public KMPRuntime.UI.TextEditor EditVE_Naz_m_ca_Nazwa_miesiaca;
public KMPRuntime.UI.WideLabel LabelEmpty_Name_1;
private RalsaDex.DataRok data_VE_Rok = new RalsaDex.DataRok();
public KMPRuntime.UI.NumberEditor EditVE_Rok_Rok;
public KMPRuntime.UI.WideLabel Labelr_;
/// <summary>
/// The literal "U" repeats format_VE_Porzadek, so the initial value is normalised the same way as
/// values assigned through VE_Porzadek.
/// </summary>
public string field_VE_Porzadek = KMPRuntime.Lang.Language.ZeroStr("", "U");
/// <summary>
/// Display texts for the four sort orders, in the order they are offered. Reordering them changes
/// which choice each position stands for.
/// </summary>
public string[] range_VE_Porzadek = new string[] { "A Nr iwentarzowy", "B KRŚT+Nr inwetarzowy", "C Zakład+KRŚT+Nr inw.", "D Zakład+Stan.koszt.+KRŚT+Nr inw." };
private RalsaDex.DataTak_Nie_P data_VE_Miesiecznie = new RalsaDex.DataTak_Nie_P();
private RalsaDex.DataTak_Nie_P data_VE_Narastajaco = new RalsaDex.DataTak_Nie_P();
/// <summary>
/// The literal "U" repeats format_VE_MiesNaraat, for the same reason as field_VE_Porzadek.
/// </summary>
public string field_VE_MiesNaraat = KMPRuntime.Lang.Language.ZeroStr("", "U");
/// <summary>
/// The two choices are figures for the single month and figures accumulated from the start of the
/// year.
/// </summary>
public string[] range_VE_MiesNaraat = new string[] { "Miesięcznie", "Narastająco od pocz.roku" };
/// <summary>
/// The ST and WNP check boxes sit at y 117 and 143, above the summing check boxes. WNP shares its
/// row with the group editor and the group label at x 540.
/// </summary>
private RalsaDex.DataTak_Nie_P data_VE_ST = new RalsaDex.DataTak_Nie_P();
private RalsaDex.DataTak_Nie_P data_VE_WNP = new RalsaDex.DataTak_Nie_P();
private RalsaDex.DataSySlownik data_VE_Grupa_WNP = new RalsaDex.DataSySlownik();
/// <summary>
/// Six-character group symbol editor at tab index 17, placed on the row of the WNP check box.
/// </summary>
public KMPRuntime.UI.TextEditor EditVE_Grupa_WNP_SySlownik;
public KMPRuntime.UI.WideLabel LabelGrupa_WNP;
/// <summary>
/// The panel and the two 2-pixel lines at x 152 and 288 frame the heading row. The lines fall
/// between the Zakres, Od and Do labels at x 32, 178 and 308.
/// </summary>
public KMPRuntime.UI.ExtendedPanel PanelEmpty_Name;
private KMPRuntime.UI.ExtendedPanel LineEmpty_Name;
private KMPRuntime.UI.ExtendedPanel LineEmpty_Name_1;
public KMPRuntime.UI.WideLabel LabelZakres;
public KMPRuntime.UI.WideLabel LabelOd;
public KMPRuntime.UI.WideLabel LabelDo;
/// <summary>
/// Disabled and read-only, 27 characters by its mask: a display field at the right of the heading
/// row.
/// </summary>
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
/// <summary>
/// Range editors come in pairs: the OD editor in the Od column at x 162 and the DO editor in the Do
/// column at x 292. There is one row per criterion, from y 210 to y 418.
/// </summary>
public KMPRuntime.UI.NumberEditor EditqZakOD_SY_zakladu_Z;
/// <summary>
/// The plant editors accept 0 to 999 and have HasPadding set, which the KRST editors below do not.
/// </summary>
public KMPRuntime.UI.NumberEditor EditqZakDO_SY_zakladu_Z;
public KMPRuntime.UI.WideLabel LabelSymbol_KRST;
/// <summary>
/// Each OD/DO Data pair backs the two editors of one row.
/// </summary>
private RalsaDex.DataSY_zakladu_Z data_qZakOD = new RalsaDex.DataSY_zakladu_Z();
private RalsaDex.DataSY_zakladu_Z data_qZakDO = new RalsaDex.DataSY_zakladu_Z();
public KMPRuntime.UI.NumberEditor EditqKRSTOD_KRST;
public KMPRuntime.UI.NumberEditor EditqKRSTDO_KRST;
public KMPRuntime.UI.WideLabel LabelNr_inwent_;
private RalsaDex.DataKRST data_qKRSTOD = new RalsaDex.DataKRST();
private RalsaDex.DataKRST data_qKRSTDO = new RalsaDex.DataKRST();
public KMPRuntime.UI.TextEditor EditqNrInwOD;
public KMPRuntime.UI.TextEditor EditqNrInwDO;
public KMPRuntime.UI.WideLabel LabelGrupa_majatku;
/// <summary>
/// The ten-character format matches the ten-character mask of EditqNrInwOD and EditqNrInwDO.
/// </summary>
private const string format_qNrInwOD = "UUUUUUUUUU";
public string field_qNrInwOD = KMPRuntime.Lang.Language.ZeroStr("", "UUUUUUUUUU");
public bool isDirty_qNrInwOD;
private const string format_qNrInwDO = "UUUUUUUUUU";
public string field_qNrInwDO = KMPRuntime.Lang.Language.ZeroStr("", "UUUUUUUUUU");
public bool isDirty_qNrInwDO;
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
/// <summary>
/// The date bounds have no "..." button beside them, unlike every other range row.
/// </summary>
public KMPRuntime.UI.DateEditor EditqDzOD_Data;
public KMPRuntime.UI.DateEditor EditqDzDO_Data;
private RalsaDex.DataData data_qDzOD = new RalsaDex.DataData();
private RalsaDex.DataData data_qDzDO = new RalsaDex.DataData();
/// <summary>
/// RadioItems in the layout repeats range_VE_Porzadek as one comma-separated string, so the two
/// must list the same choices in the same order. Tab order runs: month 1, year 4, this panel 6,
/// mode panel 12, ST 13, WNP 15, group 17, the summing and print check boxes 38 to 47, then the
/// range editors 50 to 82.
/// </summary>
public KMPRuntime.UI.MultiRadioButton RadioPanelVE_Porzadek;
/// <summary>
/// Its RadioItems likewise repeats range_VE_MiesNaraat in the same order.
/// </summary>
public KMPRuntime.UI.MultiRadioButton RadioPanelVE_MiesNaraat;
/// <summary>
/// The check boxes run down the right column at x 485, mostly 26 pixels apart from y 195 on.
/// </summary>
public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_ST_Tak_Nie_P;
public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_WNP_Tak_Nie_P;
public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_S_Grupy_Tak_Nie_P;
/// <summary>
/// Button_ to Button__15 are the "..." buttons placed just right of the range editors. Button_ sits
/// at x 198, after the plant OD editor (162 + 35), and Button__1 at x 330, after the plant DO
/// editor. From the KRST row on, the numbering alternates: Button__2 is the KRST row's DO button
/// and Button__3 its OD button. Pairs 12/13 and 14/15 likewise put DO first, while 4/5, 6/7, 8/9
/// and 10/11 put OD first. None is a tab stop.
/// </summary>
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
/// <summary>
/// The ampersands give O.K. and Anuluj the Alt+O and Alt+A mnemonics. Like every button, they are
/// out of the tab order.
/// </summary>
public KMPRuntime.UI.WideButton ButtonO_K_;
public KMPRuntime.UI.WideButton ButtonAnuluj;
/// <summary>
/// In tab order, recordInitControl has index 0 and recordFinalizeControl has 88, after the last
/// editor at 82. Only recordFinalizeControl has an Enter handler, recordFinalizeControl_Enter.
/// </summary>
public KMPRuntime.UI.CursorParkControl recordInitControl;
public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

/// <summary>
/// This constructor leaves parent null. Any path that reaches the group lookup with a data source
/// present then needs parent assigned first.
/// </summary>
public Online(){
InitializeComponent();
// In both constructors RegisterFields runs after InitializeComponent, so the controls already
// exist when it runs.
RegisterFields();
}
/// <summary>
/// parent is assigned before RegisterFields, so registration already sees the owning program.
/// </summary>
public Online(P_Analit_zest_obr_i_stBELNOREX parentControl){
InitializeComponent();
parent = parentControl;
RegisterFields();
}
/// <summary>
/// Hidden keeps the designer from writing these values into InitializeComponent. They are filled at
/// runtime.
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
/// Exposes the format used to normalise VE_Porzadek, so callers can format values the same way.
/// </summary>
public virtual string FormatVE_Porzadek {
get{return format_VE_Porzadek;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual string VE_Porzadek {
get{return field_VE_Porzadek;}
set{
// The incoming value is normalised with the field's format before it is compared. A value that
// differs only in a way the format erases therefore leaves the dirty flag and the event untouched.
if (field_VE_Porzadek != KMPRuntime.Lang.Language.ZeroStr(value,format_VE_Porzadek)) {
field_VE_Porzadek = KMPRuntime.Lang.Language.ZeroStr(value,format_VE_Porzadek);
isDirty_VE_Porzadek = true;
// The event fires after the field and the dirty flag are updated, so handlers read the new value.
if (eventUpdate_VE_Porzadek != null){
eventUpdate_VE_Porzadek(this, null);
}
}
}
}
/// <summary>
/// Raised with null EventArgs, like all the eventUpdate_* events here, so handlers must use only
/// the sender.
/// </summary>
public event System.EventHandler eventUpdate_VE_Porzadek;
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
/// <summary>
/// Returns the same one-character format as FormatVE_Porzadek.
/// </summary>
public virtual string FormatVE_MiesNaraat {
get{return format_VE_MiesNaraat;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual string VE_MiesNaraat {
get{return field_VE_MiesNaraat;}
set{
// Same normalise-then-compare rule as VE_Porzadek, using this field's own format.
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
/// <summary>
/// One-character flag format, which v_jest_grupa_WNP_String uses in both directions.
/// </summary>
public virtual string Formatv_jest_grupa_WNP {
get{return format_v_jest_grupa_WNP;}
}
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual bool v_jest_grupa_WNP {
get{return field_v_jest_grupa_WNP;}
set{
// Booleans are compared directly, and the event fires only on a real change. Assigning the same
// value twice raises nothing.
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
// Text view of the flag, formatted with format_v_jest_grupa_WNP. The setter parses the text with
// the same format and goes back through the bool property, so dirty marking and the event still
// apply.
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
/// <summary>
/// Od bound of the inventory-number range, exposed like the other string fields.
/// </summary>
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual string qNrInwOD {
get{ return field_qNrInwOD;}
set{
// The value is normalised to the ten-character format before the comparison, so the dirty flag and
// event follow only real changes.
if (field_qNrInwOD != KMPRuntime.Lang.Language.ZeroStr(value, format_qNrInwOD)){
field_qNrInwOD = KMPRuntime.Lang.Language.ZeroStr(value, format_qNrInwOD);
isDirty_qNrInwOD = true;
if (eventUpdate_qNrInwOD != null){
eventUpdate_qNrInwOD(this, null);
}
}
}
}
public event System.EventHandler eventUpdate_qNrInwOD;
[System.ComponentModel.DesignerSerializationVisibilityAttribute
(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
public virtual string qNrInwDO {
get{ return field_qNrInwDO;}
set{
// Same rule as the Od bound; the two bounds are stored and flagged separately.
if (field_qNrInwDO != KMPRuntime.Lang.Language.ZeroStr(value, format_qNrInwDO)){
field_qNrInwDO = KMPRuntime.Lang.Language.ZeroStr(value, format_qNrInwDO);
isDirty_qNrInwDO = true;
if (eventUpdate_qNrInwDO != null){
eventUpdate_qNrInwDO(this, null);
}
}
}
}
public event System.EventHandler eventUpdate_qNrInwDO;
/// <summary>
/// The remaining OD/DO Data properties expose the dictionary and date bounds as objects, with no
/// dirty flag or event of their own.
/// </summary>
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
// Same normalise-then-compare rule, using the eight-character format.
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
// Same normalise-then-compare rule, using the seven-character format.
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
/// These literals repeat format_v_F7_Opcje and format_vButtonOK. They must stay equal to those
/// constants, or the initial value will be normalised differently from the values later assigned
/// through the setters.
/// </summary>
public string field_v_F7_Opcje = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXX");
public string field_vButtonOK = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXX");
/// <summary>
/// Handler for a change of the intangibles group. The lookup must run before BindControls so the
/// controls show the refreshed v_jest_grupa_WNP and group row, not the ones from the previous
/// group.
/// </summary>
private void Update_VE_Grupa_WNP(object sender, System.EventArgs e){
LoadTableRow19tableAMSGrpWNP();
BindControls();
}


		#region This region contains Windows Forms code. Please do not change.

		/// <summary>
		/// Builds the layout; recordInitControl and recordFinalizeControl sit offscreen at
		/// (-500,-500).
		/// </summary>
		private void InitializeComponent()
		{
			LabelWg_stanu_na_koniec_miesiaca_obrotowego = new WideLabel();
			EditVE_M_c_obr_Miesiac = new NumberEditor();
			LabelEmpty_Name = new WideLabel();
			EditVE_Naz_m_ca_Nazwa_miesiaca = new TextEditor();
			LabelEmpty_Name_1 = new WideLabel();
			EditVE_Rok_Rok = new NumberEditor();
			Labelr_ = new WideLabel();
			EditVE_Grupa_WNP_SySlownik = new TextEditor();
			LabelGrupa_WNP = new WideLabel();
			PanelEmpty_Name = new ExtendedPanel();
			LineEmpty_Name = new ExtendedPanel();
			LineEmpty_Name_1 = new ExtendedPanel();
			LabelZakres = new WideLabel();
			LabelOd = new WideLabel();
			LabelDo = new WideLabel();
			EditEmpty_Name = new TextEditor();
			LabelZaklad = new WideLabel();
			EditqZakOD_SY_zakladu_Z = new NumberEditor();
			EditqZakDO_SY_zakladu_Z = new NumberEditor();
			LabelSymbol_KRST = new WideLabel();
			EditqKRSTOD_KRST = new NumberEditor();
			EditqKRSTDO_KRST = new NumberEditor();
			LabelNr_inwent_ = new WideLabel();
			EditqNrInwOD = new TextEditor();
			EditqNrInwDO = new TextEditor();
			LabelGrupa_majatku = new WideLabel();
			EditqGrMajOD_SySlownik = new TextEditor();
			EditqGrMajDO_SySlownik = new TextEditor();
			LabelRodzaj_majatku = new WideLabel();
			EditqRoMajOD_SySlownik = new TextEditor();
			EditqRoMajDO_SySlownik = new TextEditor();
			LabelSposob_gosp_wykorz_ = new WideLabel();
			EditqSGWOD_SySlownik = new TextEditor();
			EditqSGWDO_SySlownik = new TextEditor();
			LabelRodzaj_dzialalnosci = new WideLabel();
			EditqRodzDzOD_SySlownik = new TextEditor();
			EditqRodzDzDO_SySlownik = new TextEditor();
			LabelTyp_obiektu = new WideLabel();
			EditqTypOD_SySlownik = new TextEditor();
			EditqTypDO_SySlownik = new TextEditor();
			LabelPrzyjete_do_ekspl_ = new WideLabel();
			EditqDzOD_Data = new DateEditor();
			EditqDzDO_Data = new DateEditor();
			RadioPanelVE_Porzadek = new MultiRadioButton();
			RadioPanelVE_MiesNaraat = new MultiRadioButton();
			CheckBoxVE_ST_Tak_Nie_P = new ExtendedCheckBox();
			CheckBoxVE_WNP_Tak_Nie_P = new ExtendedCheckBox();
			CheckBoxVE_S_Grupy_Tak_Nie_P = new ExtendedCheckBox();
			Button_ = new WideButton();
			Button__1 = new WideButton();
			CheckBoxVE_S_PodGrupy_Tak_Nie_P = new ExtendedCheckBox();
			Button__2 = new WideButton();
			Button__3 = new WideButton();
			Button__4 = new WideButton();
			Button__5 = new WideButton();
			CheckBoxVE_S_Rodzaj_Tak_Nie_P = new ExtendedCheckBox();
			Button__6 = new WideButton();
			Button__7 = new WideButton();
			CheckBoxVE_Szeroki_Tak_Nie_P = new ExtendedCheckBox();
			Button__8 = new WideButton();
			Button__9 = new WideButton();
			CheckBoxVE_Naglowki_Tak_Nie_P = new ExtendedCheckBox();
			Button__10 = new WideButton();
			Button__11 = new WideButton();
			CheckBoxVE_Brutto_Tak_Nie_P = new ExtendedCheckBox();
			Button__12 = new WideButton();
			Button__13 = new WideButton();
			CheckBoxVE_Rozchodowane_Tak_Nie_P = new ExtendedCheckBox();
			Button__14 = new WideButton();
			Button__15 = new WideButton();
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P = new ExtendedCheckBox();
			CheckBoxVE_InfOPrzerz_Tak_Nie_P = new ExtendedCheckBox();
			ButtonF7_Opcje = new WideButton();
			ButtonO_K_ = new WideButton();
			ButtonAnuluj = new WideButton();
			recordFinalizeControl = new CursorParkControl();
			recordInitControl = new CursorParkControl();
			SuspendLayout();
			//
			// LabelWg_stanu_na_koniec_miesiaca_obrotowego
			//
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.AllowBreak = true;
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.BackColor = SystemColors.ButtonFace;
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.ForeColor = SystemColors.WindowText;
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.Location = new Point(12, 13);
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.Name = "LabelWg_stanu_na_koniec_miesiaca_obrotowego";
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.Size = new Size(258, 16);
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.TabIndex = 0;
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.TabStop = false;
			LabelWg_stanu_na_koniec_miesiaca_obrotowego.Text = "Wg stanu na koniec miesiąca obrotowego";
			//
			// EditVE_M_c_obr_Miesiac
			//
			EditVE_M_c_obr_Miesiac.BackColor = SystemColors.ButtonFace;
			EditVE_M_c_obr_Miesiac.Border3DStyle = Border3DStyle.Sunken;
			EditVE_M_c_obr_Miesiac.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditVE_M_c_obr_Miesiac.ForeColor = SystemColors.WindowText;
			EditVE_M_c_obr_Miesiac.Location = new Point(272, 13);
			EditVE_M_c_obr_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			EditVE_M_c_obr_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditVE_M_c_obr_Miesiac.Name = "EditVE_M_c_obr_Miesiac";
			EditVE_M_c_obr_Miesiac.Size = new Size(28, 20);
			EditVE_M_c_obr_Miesiac.TabIndex = 1;
			EditVE_M_c_obr_Miesiac.TabStop = true;
			EditVE_M_c_obr_Miesiac.TextAlign = ContentAlignment.MiddleRight;
			EditVE_M_c_obr_Miesiac.Enter += new EventHandler(EditVE_M_c_obr_Miesiac_Enter);
			EditVE_M_c_obr_Miesiac.Validated += new EventHandler(EditVE_M_c_obr_Miesiac_Validated);
			//
			// LabelEmpty_Name
			//
			LabelEmpty_Name.AllowBreak = true;
			LabelEmpty_Name.BackColor = SystemColors.ButtonFace;
			LabelEmpty_Name.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelEmpty_Name.ForeColor = SystemColors.WindowText;
			LabelEmpty_Name.Location = new Point(302, 13);
			LabelEmpty_Name.Name = "LabelEmpty_Name";
			LabelEmpty_Name.Size = new Size(11, 16);
			LabelEmpty_Name.TabIndex = 0;
			LabelEmpty_Name.TabStop = false;
			LabelEmpty_Name.Text = "(";
			//
			// EditVE_Naz_m_ca_Nazwa_miesiaca
			//
			EditVE_Naz_m_ca_Nazwa_miesiaca.BackColor = SystemColors.ButtonFace;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Border3DStyle = Border3DStyle.Flat;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled = false;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditVE_Naz_m_ca_Nazwa_miesiaca.ForeColor = SystemColors.WindowText;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Location = new Point(312, 13);
			EditVE_Naz_m_ca_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
			EditVE_Naz_m_ca_Nazwa_miesiaca.Name = "EditVE_Naz_m_ca_Nazwa_miesiaca";
			EditVE_Naz_m_ca_Nazwa_miesiaca.Size = new Size(95, 16);
			EditVE_Naz_m_ca_Nazwa_miesiaca.TabIndex = 3;
			EditVE_Naz_m_ca_Nazwa_miesiaca.TabStop = false;
			EditVE_Naz_m_ca_Nazwa_miesiaca.Enter += new EventHandler(EditVE_Naz_m_ca_Nazwa_miesiaca_Enter);
			EditVE_Naz_m_ca_Nazwa_miesiaca.Validated += new EventHandler(EditVE_Naz_m_ca_Nazwa_miesiaca_Validated);
			//
			// LabelEmpty_Name_1
			//
			LabelEmpty_Name_1.AllowBreak = true;
			LabelEmpty_Name_1.BackColor = SystemColors.ButtonFace;
			LabelEmpty_Name_1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelEmpty_Name_1.ForeColor = SystemColors.WindowText;
			LabelEmpty_Name_1.Location = new Point(412, 13);
			LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
			LabelEmpty_Name_1.Size = new Size(11, 16);
			LabelEmpty_Name_1.TabIndex = 0;
			LabelEmpty_Name_1.TabStop = false;
			LabelEmpty_Name_1.Text = ")";
			//
			// EditVE_Rok_Rok
			//
			EditVE_Rok_Rok.BackColor = SystemColors.ButtonFace;
			EditVE_Rok_Rok.Border3DStyle = Border3DStyle.Sunken;
			EditVE_Rok_Rok.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditVE_Rok_Rok.ForeColor = SystemColors.WindowText;
			EditVE_Rok_Rok.Location = new Point(422, 13);
			EditVE_Rok_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			EditVE_Rok_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditVE_Rok_Rok.Name = "EditVE_Rok_Rok";
			EditVE_Rok_Rok.Size = new Size(42, 20);
			EditVE_Rok_Rok.TabIndex = 4;
			EditVE_Rok_Rok.TabStop = true;
			EditVE_Rok_Rok.TextAlign = ContentAlignment.MiddleRight;
			EditVE_Rok_Rok.Enter += new EventHandler(EditVE_Rok_Rok_Enter);
			EditVE_Rok_Rok.Validated += new EventHandler(EditVE_Rok_Rok_Validated);
			//
			// Labelr_
			//
			Labelr_.AllowBreak = true;
			Labelr_.BackColor = SystemColors.ButtonFace;
			Labelr_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Labelr_.ForeColor = SystemColors.WindowText;
			Labelr_.Location = new Point(468, 13);
			Labelr_.Name = "Labelr_";
			Labelr_.Size = new Size(14, 16);
			Labelr_.TabIndex = 0;
			Labelr_.TabStop = false;
			Labelr_.Text = "r.";
			//
			// EditVE_Grupa_WNP_SySlownik
			//
			EditVE_Grupa_WNP_SySlownik.BackColor = SystemColors.ButtonFace;
			EditVE_Grupa_WNP_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditVE_Grupa_WNP_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditVE_Grupa_WNP_SySlownik.ForeColor = SystemColors.WindowText;
			EditVE_Grupa_WNP_SySlownik.Location = new Point(620, 145);
			EditVE_Grupa_WNP_SySlownik.Mask = "UUUUUU";
			EditVE_Grupa_WNP_SySlownik.Name = "EditVE_Grupa_WNP_SySlownik";
			EditVE_Grupa_WNP_SySlownik.Size = new Size(59, 20);
			EditVE_Grupa_WNP_SySlownik.TabIndex = 17;
			EditVE_Grupa_WNP_SySlownik.TabStop = true;
			EditVE_Grupa_WNP_SySlownik.Enter += new EventHandler(EditVE_Grupa_WNP_SySlownik_Enter);
			EditVE_Grupa_WNP_SySlownik.Validated += new EventHandler(EditVE_Grupa_WNP_SySlownik_Validated);
			//
			// LabelGrupa_WNP
			//
			LabelGrupa_WNP.AllowBreak = true;
			LabelGrupa_WNP.BackColor = SystemColors.ButtonFace;
			LabelGrupa_WNP.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelGrupa_WNP.ForeColor = SystemColors.WindowText;
			LabelGrupa_WNP.Location = new Point(540, 146);
			LabelGrupa_WNP.Name = "LabelGrupa_WNP";
			LabelGrupa_WNP.Size = new Size(79, 16);
			LabelGrupa_WNP.TabIndex = 0;
			LabelGrupa_WNP.TabStop = false;
			LabelGrupa_WNP.Text = "Grupa WNP";
			//
			// PanelEmpty_Name
			//
			PanelEmpty_Name.BackColor = SystemColors.ButtonFace;
			PanelEmpty_Name.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			PanelEmpty_Name.ForeColor = SystemColors.WindowText;
			PanelEmpty_Name.Location = new Point(12, 158);
			PanelEmpty_Name.Name = "PanelEmpty_Name";
			PanelEmpty_Name.Size = new Size(445, 42);
			PanelEmpty_Name.TabIndex = 0;
			PanelEmpty_Name.TabStop = false;
			//
			// LineEmpty_Name
			//
			LineEmpty_Name.Location = new Point(152, 158);
			LineEmpty_Name.Name = "LineEmpty_Name";
			LineEmpty_Name.Size = new Size(2, 30);
			LineEmpty_Name.TabIndex = 0;
			//
			// LineEmpty_Name_1
			//
			LineEmpty_Name_1.Location = new Point(288, 158);
			LineEmpty_Name_1.Name = "LineEmpty_Name_1";
			LineEmpty_Name_1.Size = new Size(2, 30);
			LineEmpty_Name_1.TabIndex = 0;
			//
			// LabelZakres
			//
			LabelZakres.AllowBreak = true;
			LabelZakres.BackColor = SystemColors.ButtonFace;
			LabelZakres.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelZakres.ForeColor = SystemColors.WindowText;
			LabelZakres.Location = new Point(32, 171);
			LabelZakres.Name = "LabelZakres";
			LabelZakres.Size = new Size(52, 16);
			LabelZakres.TabIndex = 0;
			LabelZakres.TabStop = false;
			LabelZakres.Text = "Zakres:";
			//
			// LabelOd
			//
			LabelOd.AllowBreak = true;
			LabelOd.BackColor = SystemColors.ButtonFace;
			LabelOd.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelOd.ForeColor = SystemColors.WindowText;
			LabelOd.Location = new Point(178, 171);
			LabelOd.Name = "LabelOd";
			LabelOd.Size = new Size(28, 16);
			LabelOd.TabIndex = 0;
			LabelOd.TabStop = false;
			LabelOd.Text = "Od:";
			//
			// LabelDo
			//
			LabelDo.AllowBreak = true;
			LabelDo.BackColor = SystemColors.ButtonFace;
			LabelDo.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelDo.ForeColor = SystemColors.WindowText;
			LabelDo.Location = new Point(308, 171);
			LabelDo.Name = "LabelDo";
			LabelDo.Size = new Size(28, 16);
			LabelDo.TabIndex = 0;
			LabelDo.TabStop = false;
			LabelDo.Text = "Do:";
			//
			// EditEmpty_Name
			//
			EditEmpty_Name.BackColor = SystemColors.ButtonFace;
			EditEmpty_Name.Border3DStyle = Border3DStyle.Flat;
			EditEmpty_Name.Enabled = false;
			EditEmpty_Name.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditEmpty_Name.ForeColor = SystemColors.WindowText;
			EditEmpty_Name.Location = new Point(505, 172);
			EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EditEmpty_Name.Name = "EditEmpty_Name";
			EditEmpty_Name.ReadOnly = true;
			EditEmpty_Name.Size = new Size(222, 16);
			EditEmpty_Name.TabStop = false;
			EditEmpty_Name.Enter += new EventHandler(EditEmpty_Name_Enter);
			EditEmpty_Name.Validated += new EventHandler(EditEmpty_Name_Validated);
			//
			// LabelZaklad
			//
			LabelZaklad.AllowBreak = true;
			LabelZaklad.BackColor = SystemColors.ButtonFace;
			LabelZaklad.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelZaklad.ForeColor = SystemColors.WindowText;
			LabelZaklad.Location = new Point(22, 210);
			LabelZaklad.Name = "LabelZaklad";
			LabelZaklad.Size = new Size(49, 16);
			LabelZaklad.TabIndex = 0;
			LabelZaklad.TabStop = false;
			LabelZaklad.Text = "Zakład";
			//
			// EditqZakOD_SY_zakladu_Z
			//
			EditqZakOD_SY_zakladu_Z.BackColor = SystemColors.ButtonFace;
			EditqZakOD_SY_zakladu_Z.Border3DStyle = Border3DStyle.Sunken;
			EditqZakOD_SY_zakladu_Z.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqZakOD_SY_zakladu_Z.ForeColor = SystemColors.WindowText;
			EditqZakOD_SY_zakladu_Z.HasPadding = true;
			EditqZakOD_SY_zakladu_Z.Location = new Point(162, 210);
			EditqZakOD_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			EditqZakOD_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqZakOD_SY_zakladu_Z.Name = "EditqZakOD_SY_zakladu_Z";
			EditqZakOD_SY_zakladu_Z.Size = new Size(35, 20);
			EditqZakOD_SY_zakladu_Z.TabIndex = 50;
			EditqZakOD_SY_zakladu_Z.TabStop = true;
			EditqZakOD_SY_zakladu_Z.TextAlign = ContentAlignment.MiddleRight;
			EditqZakOD_SY_zakladu_Z.Enter += new EventHandler(EditqZakOD_SY_zakladu_Z_Enter);
			EditqZakOD_SY_zakladu_Z.Validated += new EventHandler(EditqZakOD_SY_zakladu_Z_Validated);
			//
			// EditqZakDO_SY_zakladu_Z
			//
			EditqZakDO_SY_zakladu_Z.BackColor = SystemColors.ButtonFace;
			EditqZakDO_SY_zakladu_Z.Border3DStyle = Border3DStyle.Sunken;
			EditqZakDO_SY_zakladu_Z.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqZakDO_SY_zakladu_Z.ForeColor = SystemColors.WindowText;
			EditqZakDO_SY_zakladu_Z.HasPadding = true;
			EditqZakDO_SY_zakladu_Z.Location = new Point(292, 210);
			EditqZakDO_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			EditqZakDO_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqZakDO_SY_zakladu_Z.Name = "EditqZakDO_SY_zakladu_Z";
			EditqZakDO_SY_zakladu_Z.Size = new Size(35, 20);
			EditqZakDO_SY_zakladu_Z.TabIndex = 52;
			EditqZakDO_SY_zakladu_Z.TabStop = true;
			EditqZakDO_SY_zakladu_Z.TextAlign = ContentAlignment.MiddleRight;
			EditqZakDO_SY_zakladu_Z.Enter += new EventHandler(EditqZakDO_SY_zakladu_Z_Enter);
			EditqZakDO_SY_zakladu_Z.Validated += new EventHandler(EditqZakDO_SY_zakladu_Z_Validated);
			//
			// LabelSymbol_KRST
			//
			LabelSymbol_KRST.AllowBreak = true;
			LabelSymbol_KRST.BackColor = SystemColors.ButtonFace;
			LabelSymbol_KRST.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelSymbol_KRST.ForeColor = SystemColors.WindowText;
			LabelSymbol_KRST.Location = new Point(22, 236);
			LabelSymbol_KRST.Name = "LabelSymbol_KRST";
			LabelSymbol_KRST.Size = new Size(92, 16);
			LabelSymbol_KRST.TabIndex = 0;
			LabelSymbol_KRST.TabStop = false;
			LabelSymbol_KRST.Text = "Symbol KRŚT";
			//
			// EditqKRSTOD_KRST
			//
			EditqKRSTOD_KRST.BackColor = SystemColors.ButtonFace;
			EditqKRSTOD_KRST.Border3DStyle = Border3DStyle.Sunken;
			EditqKRSTOD_KRST.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqKRSTOD_KRST.ForeColor = SystemColors.WindowText;
			EditqKRSTOD_KRST.Location = new Point(162, 236);
			EditqKRSTOD_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			EditqKRSTOD_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqKRSTOD_KRST.Name = "EditqKRSTOD_KRST";
			EditqKRSTOD_KRST.Size = new Size(35, 20);
			EditqKRSTOD_KRST.TabIndex = 54;
			EditqKRSTOD_KRST.TabStop = true;
			EditqKRSTOD_KRST.TextAlign = ContentAlignment.MiddleRight;
			EditqKRSTOD_KRST.Enter += new EventHandler(EditqKRSTOD_KRST_Enter);
			EditqKRSTOD_KRST.Validated += new EventHandler(EditqKRSTOD_KRST_Validated);
			//
			// EditqKRSTDO_KRST
			//
			EditqKRSTDO_KRST.BackColor = SystemColors.ButtonFace;
			EditqKRSTDO_KRST.Border3DStyle = Border3DStyle.Sunken;
			EditqKRSTDO_KRST.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqKRSTDO_KRST.ForeColor = SystemColors.WindowText;
			EditqKRSTDO_KRST.Location = new Point(292, 236);
			EditqKRSTDO_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			EditqKRSTDO_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			EditqKRSTDO_KRST.Name = "EditqKRSTDO_KRST";
			EditqKRSTDO_KRST.Size = new Size(35, 20);
			EditqKRSTDO_KRST.TabIndex = 56;
			EditqKRSTDO_KRST.TabStop = true;
			EditqKRSTDO_KRST.TextAlign = ContentAlignment.MiddleRight;
			EditqKRSTDO_KRST.Enter += new EventHandler(EditqKRSTDO_KRST_Enter);
			EditqKRSTDO_KRST.Validated += new EventHandler(EditqKRSTDO_KRST_Validated);
			//
			// LabelNr_inwent_
			//
			LabelNr_inwent_.AllowBreak = true;
			LabelNr_inwent_.BackColor = SystemColors.ButtonFace;
			LabelNr_inwent_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelNr_inwent_.ForeColor = SystemColors.WindowText;
			LabelNr_inwent_.Location = new Point(22, 260);
			LabelNr_inwent_.Name = "LabelNr_inwent_";
			LabelNr_inwent_.Size = new Size(75, 13);
			LabelNr_inwent_.TabIndex = 0;
			LabelNr_inwent_.TabStop = false;
			LabelNr_inwent_.Text = "Nr inwent.";
			//
			// EditqNrInwOD
			//
			EditqNrInwOD.BackColor = SystemColors.ButtonFace;
			EditqNrInwOD.Border3DStyle = Border3DStyle.Sunken;
			EditqNrInwOD.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqNrInwOD.ForeColor = SystemColors.WindowText;
			EditqNrInwOD.Location = new Point(162, 260);
			EditqNrInwOD.Mask = "UUUUUUUUUU";
			EditqNrInwOD.Name = "EditqNrInwOD";
			EditqNrInwOD.Size = new Size(91, 20);
			EditqNrInwOD.TabIndex = 58;
			EditqNrInwOD.TabStop = true;
			EditqNrInwOD.Enter += new EventHandler(EditqNrInwOD_Enter);
			EditqNrInwOD.Validated += new EventHandler(EditqNrInwOD_Validated);
			//
			// EditqNrInwDO
			//
			EditqNrInwDO.BackColor = SystemColors.ButtonFace;
			EditqNrInwDO.Border3DStyle = Border3DStyle.Sunken;
			EditqNrInwDO.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqNrInwDO.ForeColor = SystemColors.WindowText;
			EditqNrInwDO.Location = new Point(292, 260);
			EditqNrInwDO.Mask = "UUUUUUUUUU";
			EditqNrInwDO.Name = "EditqNrInwDO";
			EditqNrInwDO.Size = new Size(91, 20);
			EditqNrInwDO.TabIndex = 60;
			EditqNrInwDO.TabStop = true;
			EditqNrInwDO.Enter += new EventHandler(EditqNrInwDO_Enter);
			EditqNrInwDO.Validated += new EventHandler(EditqNrInwDO_Validated);
			//
			// LabelGrupa_majatku
			//
			LabelGrupa_majatku.AllowBreak = true;
			LabelGrupa_majatku.BackColor = SystemColors.ButtonFace;
			LabelGrupa_majatku.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelGrupa_majatku.ForeColor = SystemColors.WindowText;
			LabelGrupa_majatku.Location = new Point(22, 288);
			LabelGrupa_majatku.Name = "LabelGrupa_majatku";
			LabelGrupa_majatku.Size = new Size(94, 16);
			LabelGrupa_majatku.TabIndex = 0;
			LabelGrupa_majatku.TabStop = false;
			LabelGrupa_majatku.Text = "Grupa majątku";
			//
			// EditqGrMajOD_SySlownik
			//
			EditqGrMajOD_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqGrMajOD_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqGrMajOD_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqGrMajOD_SySlownik.ForeColor = SystemColors.WindowText;
			EditqGrMajOD_SySlownik.Location = new Point(162, 288);
			EditqGrMajOD_SySlownik.Mask = "UUUUUU";
			EditqGrMajOD_SySlownik.Name = "EditqGrMajOD_SySlownik";
			EditqGrMajOD_SySlownik.Size = new Size(59, 20);
			EditqGrMajOD_SySlownik.TabIndex = 62;
			EditqGrMajOD_SySlownik.TabStop = true;
			EditqGrMajOD_SySlownik.Enter += new EventHandler(EditqGrMajOD_SySlownik_Enter);
			EditqGrMajOD_SySlownik.Validated += new EventHandler(EditqGrMajOD_SySlownik_Validated);
			//
			// EditqGrMajDO_SySlownik
			//
			EditqGrMajDO_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqGrMajDO_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqGrMajDO_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqGrMajDO_SySlownik.ForeColor = SystemColors.WindowText;
			EditqGrMajDO_SySlownik.Location = new Point(292, 288);
			EditqGrMajDO_SySlownik.Mask = "UUUUUU";
			EditqGrMajDO_SySlownik.Name = "EditqGrMajDO_SySlownik";
			EditqGrMajDO_SySlownik.Size = new Size(59, 20);
			EditqGrMajDO_SySlownik.TabIndex = 64;
			EditqGrMajDO_SySlownik.TabStop = true;
			EditqGrMajDO_SySlownik.Enter += new EventHandler(EditqGrMajDO_SySlownik_Enter);
			EditqGrMajDO_SySlownik.Validated += new EventHandler(EditqGrMajDO_SySlownik_Validated);
			//
			// LabelRodzaj_majatku
			//
			LabelRodzaj_majatku.AllowBreak = true;
			LabelRodzaj_majatku.BackColor = SystemColors.ButtonFace;
			LabelRodzaj_majatku.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelRodzaj_majatku.ForeColor = SystemColors.WindowText;
			LabelRodzaj_majatku.Location = new Point(22, 314);
			LabelRodzaj_majatku.Name = "LabelRodzaj_majatku";
			LabelRodzaj_majatku.Size = new Size(100, 16);
			LabelRodzaj_majatku.TabIndex = 0;
			LabelRodzaj_majatku.TabStop = false;
			LabelRodzaj_majatku.Text = "Rodzaj majątku";
			//
			// EditqRoMajOD_SySlownik
			//
			EditqRoMajOD_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqRoMajOD_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqRoMajOD_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqRoMajOD_SySlownik.ForeColor = SystemColors.WindowText;
			EditqRoMajOD_SySlownik.Location = new Point(162, 314);
			EditqRoMajOD_SySlownik.Mask = "UUUUUU";
			EditqRoMajOD_SySlownik.Name = "EditqRoMajOD_SySlownik";
			EditqRoMajOD_SySlownik.Size = new Size(59, 20);
			EditqRoMajOD_SySlownik.TabIndex = 66;
			EditqRoMajOD_SySlownik.TabStop = true;
			EditqRoMajOD_SySlownik.Enter += new EventHandler(EditqRoMajOD_SySlownik_Enter);
			EditqRoMajOD_SySlownik.Validated += new EventHandler(EditqRoMajOD_SySlownik_Validated);
			//
			// EditqRoMajDO_SySlownik
			//
			EditqRoMajDO_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqRoMajDO_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqRoMajDO_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqRoMajDO_SySlownik.ForeColor = SystemColors.WindowText;
			EditqRoMajDO_SySlownik.Location = new Point(292, 314);
			EditqRoMajDO_SySlownik.Mask = "UUUUUU";
			EditqRoMajDO_SySlownik.Name = "EditqRoMajDO_SySlownik";
			EditqRoMajDO_SySlownik.Size = new Size(59, 20);
			EditqRoMajDO_SySlownik.TabIndex = 68;
			EditqRoMajDO_SySlownik.TabStop = true;
			EditqRoMajDO_SySlownik.Enter += new EventHandler(EditqRoMajDO_SySlownik_Enter);
			EditqRoMajDO_SySlownik.Validated += new EventHandler(EditqRoMajDO_SySlownik_Validated);
			//
			// LabelSposob_gosp_wykorz_
			//
			LabelSposob_gosp_wykorz_.AllowBreak = true;
			LabelSposob_gosp_wykorz_.BackColor = SystemColors.ButtonFace;
			LabelSposob_gosp_wykorz_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelSposob_gosp_wykorz_.ForeColor = SystemColors.WindowText;
			LabelSposob_gosp_wykorz_.Location = new Point(22, 340);
			LabelSposob_gosp_wykorz_.Name = "LabelSposob_gosp_wykorz_";
			LabelSposob_gosp_wykorz_.Size = new Size(136, 16);
			LabelSposob_gosp_wykorz_.TabIndex = 0;
			LabelSposob_gosp_wykorz_.TabStop = false;
			LabelSposob_gosp_wykorz_.Text = "Sposób gosp.wykorz.";
			//
			// EditqSGWOD_SySlownik
			//
			EditqSGWOD_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqSGWOD_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqSGWOD_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqSGWOD_SySlownik.ForeColor = SystemColors.WindowText;
			EditqSGWOD_SySlownik.Location = new Point(162, 340);
			EditqSGWOD_SySlownik.Mask = "UUUUUU";
			EditqSGWOD_SySlownik.Name = "EditqSGWOD_SySlownik";
			EditqSGWOD_SySlownik.Size = new Size(59, 20);
			EditqSGWOD_SySlownik.TabIndex = 70;
			EditqSGWOD_SySlownik.TabStop = true;
			EditqSGWOD_SySlownik.Enter += new EventHandler(EditqSGWOD_SySlownik_Enter);
			EditqSGWOD_SySlownik.Validated += new EventHandler(EditqSGWOD_SySlownik_Validated);
			//
			// EditqSGWDO_SySlownik
			//
			EditqSGWDO_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqSGWDO_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqSGWDO_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqSGWDO_SySlownik.ForeColor = SystemColors.WindowText;
			EditqSGWDO_SySlownik.Location = new Point(292, 340);
			EditqSGWDO_SySlownik.Mask = "UUUUUU";
			EditqSGWDO_SySlownik.Name = "EditqSGWDO_SySlownik";
			EditqSGWDO_SySlownik.Size = new Size(59, 20);
			EditqSGWDO_SySlownik.TabIndex = 72;
			EditqSGWDO_SySlownik.TabStop = true;
			EditqSGWDO_SySlownik.Enter += new EventHandler(EditqSGWDO_SySlownik_Enter);
			EditqSGWDO_SySlownik.Validated += new EventHandler(EditqSGWDO_SySlownik_Validated);
			//
			// LabelRodzaj_dzialalnosci
			//
			LabelRodzaj_dzialalnosci.AllowBreak = true;
			LabelRodzaj_dzialalnosci.BackColor = SystemColors.ButtonFace;
			LabelRodzaj_dzialalnosci.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelRodzaj_dzialalnosci.ForeColor = SystemColors.WindowText;
			LabelRodzaj_dzialalnosci.Location = new Point(22, 366);
			LabelRodzaj_dzialalnosci.Name = "LabelRodzaj_dzialalnosci";
			LabelRodzaj_dzialalnosci.Size = new Size(124, 16);
			LabelRodzaj_dzialalnosci.TabIndex = 0;
			LabelRodzaj_dzialalnosci.TabStop = false;
			LabelRodzaj_dzialalnosci.Text = "Rodzaj działalności";
			//
			// EditqRodzDzOD_SySlownik
			//
			EditqRodzDzOD_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqRodzDzOD_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqRodzDzOD_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqRodzDzOD_SySlownik.ForeColor = SystemColors.WindowText;
			EditqRodzDzOD_SySlownik.Location = new Point(162, 366);
			EditqRodzDzOD_SySlownik.Mask = "UUUUUU";
			EditqRodzDzOD_SySlownik.Name = "EditqRodzDzOD_SySlownik";
			EditqRodzDzOD_SySlownik.Size = new Size(59, 20);
			EditqRodzDzOD_SySlownik.TabIndex = 74;
			EditqRodzDzOD_SySlownik.TabStop = true;
			EditqRodzDzOD_SySlownik.Enter += new EventHandler(EditqRodzDzOD_SySlownik_Enter);
			EditqRodzDzOD_SySlownik.Validated += new EventHandler(EditqRodzDzOD_SySlownik_Validated);
			//
			// EditqRodzDzDO_SySlownik
			//
			EditqRodzDzDO_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqRodzDzDO_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqRodzDzDO_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqRodzDzDO_SySlownik.ForeColor = SystemColors.WindowText;
			EditqRodzDzDO_SySlownik.Location = new Point(292, 366);
			EditqRodzDzDO_SySlownik.Mask = "UUUUUU";
			EditqRodzDzDO_SySlownik.Name = "EditqRodzDzDO_SySlownik";
			EditqRodzDzDO_SySlownik.Size = new Size(59, 20);
			EditqRodzDzDO_SySlownik.TabIndex = 76;
			EditqRodzDzDO_SySlownik.TabStop = true;
			EditqRodzDzDO_SySlownik.Enter += new EventHandler(EditqRodzDzDO_SySlownik_Enter);
			EditqRodzDzDO_SySlownik.Validated += new EventHandler(EditqRodzDzDO_SySlownik_Validated);
			//
			// LabelTyp_obiektu
			//
			LabelTyp_obiektu.AllowBreak = true;
			LabelTyp_obiektu.BackColor = SystemColors.ButtonFace;
			LabelTyp_obiektu.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelTyp_obiektu.ForeColor = SystemColors.WindowText;
			LabelTyp_obiektu.Location = new Point(22, 392);
			LabelTyp_obiektu.Name = "LabelTyp_obiektu";
			LabelTyp_obiektu.Size = new Size(78, 16);
			LabelTyp_obiektu.TabIndex = 0;
			LabelTyp_obiektu.TabStop = false;
			LabelTyp_obiektu.Text = "Typ obiektu";
			//
			// EditqTypOD_SySlownik
			//
			EditqTypOD_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqTypOD_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqTypOD_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqTypOD_SySlownik.ForeColor = SystemColors.WindowText;
			EditqTypOD_SySlownik.Location = new Point(162, 392);
			EditqTypOD_SySlownik.Mask = "UUUUUU";
			EditqTypOD_SySlownik.Name = "EditqTypOD_SySlownik";
			EditqTypOD_SySlownik.Size = new Size(59, 20);
			EditqTypOD_SySlownik.TabIndex = 78;
			EditqTypOD_SySlownik.TabStop = true;
			EditqTypOD_SySlownik.Enter += new EventHandler(EditqTypOD_SySlownik_Enter);
			EditqTypOD_SySlownik.Validated += new EventHandler(EditqTypOD_SySlownik_Validated);
			//
			// EditqTypDO_SySlownik
			//
			EditqTypDO_SySlownik.BackColor = SystemColors.ButtonFace;
			EditqTypDO_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			EditqTypDO_SySlownik.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqTypDO_SySlownik.ForeColor = SystemColors.WindowText;
			EditqTypDO_SySlownik.Location = new Point(292, 392);
			EditqTypDO_SySlownik.Mask = "UUUUUU";
			EditqTypDO_SySlownik.Name = "EditqTypDO_SySlownik";
			EditqTypDO_SySlownik.Size = new Size(59, 20);
			EditqTypDO_SySlownik.TabIndex = 80;
			EditqTypDO_SySlownik.TabStop = true;
			EditqTypDO_SySlownik.Enter += new EventHandler(EditqTypDO_SySlownik_Enter);
			EditqTypDO_SySlownik.Validated += new EventHandler(EditqTypDO_SySlownik_Validated);
			//
			// LabelPrzyjete_do_ekspl_
			//
			LabelPrzyjete_do_ekspl_.AllowBreak = true;
			LabelPrzyjete_do_ekspl_.BackColor = SystemColors.ButtonFace;
			LabelPrzyjete_do_ekspl_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelPrzyjete_do_ekspl_.ForeColor = SystemColors.WindowText;
			LabelPrzyjete_do_ekspl_.Location = new Point(22, 418);
			LabelPrzyjete_do_ekspl_.Name = "LabelPrzyjete_do_ekspl_";
			LabelPrzyjete_do_ekspl_.Size = new Size(112, 16);
			LabelPrzyjete_do_ekspl_.TabIndex = 0;
			LabelPrzyjete_do_ekspl_.TabStop = false;
			LabelPrzyjete_do_ekspl_.Text = "Przyjęte do ekspl.";
			//
			// EditqDzOD_Data
			//
			EditqDzOD_Data.BackColor = SystemColors.ButtonFace;
			EditqDzOD_Data.Border3DStyle = Border3DStyle.Sunken;
			EditqDzOD_Data.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqDzOD_Data.ForeColor = SystemColors.WindowText;
			EditqDzOD_Data.Location = new Point(162, 418);
			EditqDzOD_Data.Name = "EditqDzOD_Data";
			EditqDzOD_Data.Size = new Size(91, 20);
			EditqDzOD_Data.TabIndex = 81;
			EditqDzOD_Data.TabStop = true;
			EditqDzOD_Data.Enter += new EventHandler(EditqDzOD_Data_Enter);
			EditqDzOD_Data.Validated += new EventHandler(EditqDzOD_Data_Validated);
			//
			// EditqDzDO_Data
			//
			EditqDzDO_Data.BackColor = SystemColors.ButtonFace;
			EditqDzDO_Data.Border3DStyle = Border3DStyle.Sunken;
			EditqDzDO_Data.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EditqDzDO_Data.ForeColor = SystemColors.WindowText;
			EditqDzDO_Data.Location = new Point(292, 418);
			EditqDzDO_Data.Name = "EditqDzDO_Data";
			EditqDzDO_Data.Size = new Size(91, 20);
			EditqDzDO_Data.TabIndex = 82;
			EditqDzDO_Data.TabStop = true;
			EditqDzDO_Data.Enter += new EventHandler(EditqDzDO_Data_Enter);
			EditqDzDO_Data.Validated += new EventHandler(EditqDzDO_Data_Validated);
			//
			// RadioPanelVE_Porzadek
			//
			RadioPanelVE_Porzadek.BackColor = SystemColors.ButtonFace;
			RadioPanelVE_Porzadek.BorderStyle = BorderStyle.FixedSingle;
			RadioPanelVE_Porzadek.Columns = 1;
			RadioPanelVE_Porzadek.ForeColor = SystemColors.WindowText;
			RadioPanelVE_Porzadek.Location = new Point(12, 39);
			RadioPanelVE_Porzadek.Name = "RadioPanelVE_Porzadek";
			RadioPanelVE_Porzadek.RadioItems = "A Nr iwentarzowy,B KRŚT+Nr inwetarzowy,C Zakład+KRŚT+Nr inw.,D Zakład+Stan.koszt.+KRŚT+Nr inw.";
			RadioPanelVE_Porzadek.Size = new Size(244, 114);
			RadioPanelVE_Porzadek.TabIndex = 6;
			RadioPanelVE_Porzadek.TabStop = true;
			RadioPanelVE_Porzadek.CheckedChanged += new EventHandler(RadioPanelVE_Porzadek_CheckedChanged);
			RadioPanelVE_Porzadek.Enter += new EventHandler(RadioPanelVE_Porzadek_Enter);
			RadioPanelVE_Porzadek.Validated += new EventHandler(RadioPanelVE_Porzadek_Validated);
			//
			// RadioPanelVE_MiesNaraat
			//
			RadioPanelVE_MiesNaraat.BackColor = SystemColors.ButtonFace;
			RadioPanelVE_MiesNaraat.BorderStyle = BorderStyle.FixedSingle;
			RadioPanelVE_MiesNaraat.Columns = 1;
			RadioPanelVE_MiesNaraat.ForeColor = SystemColors.WindowText;
			RadioPanelVE_MiesNaraat.Location = new Point(282, 39);
			RadioPanelVE_MiesNaraat.Name = "RadioPanelVE_MiesNaraat";
			RadioPanelVE_MiesNaraat.RadioItems = "Miesięcznie,Narastająco od pocz.roku";
			RadioPanelVE_MiesNaraat.Size = new Size(182, 62);
			RadioPanelVE_MiesNaraat.TabIndex = 12;
			RadioPanelVE_MiesNaraat.TabStop = true;
			RadioPanelVE_MiesNaraat.CheckedChanged += new EventHandler(RadioPanelVE_MiesNaraat_CheckedChanged);
			RadioPanelVE_MiesNaraat.Enter += new EventHandler(RadioPanelVE_MiesNaraat_Enter);
			RadioPanelVE_MiesNaraat.Validated += new EventHandler(RadioPanelVE_MiesNaraat_Validated);
			//
			// CheckBoxVE_ST_Tak_Nie_P
			//
			CheckBoxVE_ST_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_ST_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			CheckBoxVE_ST_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_ST_Tak_Nie_P.Location = new Point(485, 117);
			CheckBoxVE_ST_Tak_Nie_P.Name = "CheckBoxVE_ST_Tak_Nie_P";
			CheckBoxVE_ST_Tak_Nie_P.Size = new Size(99, 24);
			CheckBoxVE_ST_Tak_Nie_P.TabIndex = 13;
			CheckBoxVE_ST_Tak_Nie_P.Text = "Środki trwałe";
			CheckBoxVE_ST_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_ST_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_ST_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_ST_Tak_Nie_P_Enter);
			CheckBoxVE_ST_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_ST_Tak_Nie_P_Validated);
			//
			// CheckBoxVE_WNP_Tak_Nie_P
			//
			CheckBoxVE_WNP_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_WNP_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			CheckBoxVE_WNP_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_WNP_Tak_Nie_P.Location = new Point(485, 143);
			CheckBoxVE_WNP_Tak_Nie_P.Name = "CheckBoxVE_WNP_Tak_Nie_P";
			CheckBoxVE_WNP_Tak_Nie_P.Size = new Size(54, 24);
			CheckBoxVE_WNP_Tak_Nie_P.TabIndex = 15;
			CheckBoxVE_WNP_Tak_Nie_P.Text = "WNP";
			CheckBoxVE_WNP_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_WNP_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_WNP_Tak_Nie_P_Enter);
			CheckBoxVE_WNP_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_WNP_Tak_Nie_P_Validated);
			//
			// CheckBoxVE_S_Grupy_Tak_Nie_P
			//
			CheckBoxVE_S_Grupy_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_S_Grupy_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			CheckBoxVE_S_Grupy_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_S_Grupy_Tak_Nie_P.Location = new Point(485, 195);
			CheckBoxVE_S_Grupy_Tak_Nie_P.Name = "CheckBoxVE_S_Grupy_Tak_Nie_P";
			CheckBoxVE_S_Grupy_Tak_Nie_P.Size = new Size(119, 24);
			CheckBoxVE_S_Grupy_Tak_Nie_P.TabIndex = 38;
			CheckBoxVE_S_Grupy_Tak_Nie_P.Text = "Sumować grupę";
			CheckBoxVE_S_Grupy_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_S_Grupy_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_S_Grupy_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_S_Grupy_Tak_Nie_P_Enter);
			CheckBoxVE_S_Grupy_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_S_Grupy_Tak_Nie_P_Validated);
			//
			// Button_
			//
			Button_.BackColor = SystemColors.Control;
			Button_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button_.ForeColor = SystemColors.ControlText;
			Button_.Location = new Point(198, 208);
			Button_.Name = "Button_";
			Button_.Size = new Size(20, 20);
			Button_.TabIndex = 0;
			Button_.TabStop = false;
			Button_.Text = "...";
			Button_.Click += new EventHandler(Button__Click);
			//
			// Button__1
			//
			Button__1.BackColor = SystemColors.Control;
			Button__1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__1.ForeColor = SystemColors.ControlText;
			Button__1.Location = new Point(330, 208);
			Button__1.Name = "Button__1";
			Button__1.Size = new Size(20, 20);
			Button__1.TabIndex = 0;
			Button__1.TabStop = false;
			Button__1.Text = "...";
			Button__1.Click += new EventHandler(Button__1_Click);
			//
			// CheckBoxVE_S_PodGrupy_Tak_Nie_P
			//
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Location = new Point(485, 221);
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Name = "CheckBoxVE_S_PodGrupy_Tak_Nie_P";
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Size = new Size(142, 24);
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.TabIndex = 39;
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Text = "Sumować podgrupę";
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_S_PodGrupy_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_S_PodGrupy_Tak_Nie_P_Enter);
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_S_PodGrupy_Tak_Nie_P_Validated);
			//
			// Button__2
			//
			Button__2.BackColor = SystemColors.Control;
			Button__2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__2.ForeColor = SystemColors.ControlText;
			Button__2.Location = new Point(330, 234);
			Button__2.Name = "Button__2";
			Button__2.Size = new Size(20, 20);
			Button__2.TabIndex = 0;
			Button__2.TabStop = false;
			Button__2.Text = "...";
			Button__2.Click += new EventHandler(Button__2_Click);
			//
			// Button__3
			//
			Button__3.BackColor = SystemColors.Control;
			Button__3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__3.ForeColor = SystemColors.ControlText;
			Button__3.Location = new Point(198, 236);
			Button__3.Name = "Button__3";
			Button__3.Size = new Size(20, 20);
			Button__3.TabIndex = 0;
			Button__3.TabStop = false;
			Button__3.Text = "...";
			Button__3.Click += new EventHandler(Button__3_Click);
			//
			// Button__4
			//
			Button__4.BackColor = SystemColors.Control;
			Button__4.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__4.ForeColor = SystemColors.ControlText;
			Button__4.Location = new Point(254, 260);
			Button__4.Name = "Button__4";
			Button__4.Size = new Size(20, 20);
			Button__4.TabIndex = 0;
			Button__4.TabStop = false;
			Button__4.Text = "...";
			Button__4.Click += new EventHandler(Button__4_Click);
			//
			// Button__5
			//
			Button__5.BackColor = SystemColors.Control;
			Button__5.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__5.ForeColor = SystemColors.ControlText;
			Button__5.Location = new Point(388, 260);
			Button__5.Name = "Button__5";
			Button__5.Size = new Size(20, 20);
			Button__5.TabIndex = 0;
			Button__5.TabStop = false;
			Button__5.Text = "...";
			Button__5.Click += new EventHandler(Button__5_Click);
			//
			// CheckBoxVE_S_Rodzaj_Tak_Nie_P
			//
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Location = new Point(485, 273);
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Name = "CheckBoxVE_S_Rodzaj_Tak_Nie_P";
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Size = new Size(121, 24);
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.TabIndex = 40;
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Text = "Sumować rodzaj";
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_S_Rodzaj_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_S_Rodzaj_Tak_Nie_P_Enter);
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_S_Rodzaj_Tak_Nie_P_Validated);
			//
			// Button__6
			//
			Button__6.BackColor = SystemColors.Control;
			Button__6.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__6.ForeColor = SystemColors.ControlText;
			Button__6.Location = new Point(222, 288);
			Button__6.Name = "Button__6";
			Button__6.Size = new Size(20, 20);
			Button__6.TabIndex = 0;
			Button__6.TabStop = false;
			Button__6.Text = "...";
			Button__6.Click += new EventHandler(Button__6_Click);
			//
			// Button__7
			//
			Button__7.BackColor = SystemColors.Control;
			Button__7.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__7.ForeColor = SystemColors.ControlText;
			Button__7.Location = new Point(354, 288);
			Button__7.Name = "Button__7";
			Button__7.Size = new Size(20, 20);
			Button__7.TabIndex = 0;
			Button__7.TabStop = false;
			Button__7.Text = "...";
			Button__7.Click += new EventHandler(Button__7_Click);
			//
			// CheckBoxVE_Szeroki_Tak_Nie_P
			//
			CheckBoxVE_Szeroki_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_Szeroki_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			CheckBoxVE_Szeroki_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_Szeroki_Tak_Nie_P.Location = new Point(485, 299);
			CheckBoxVE_Szeroki_Tak_Nie_P.Name = "CheckBoxVE_Szeroki_Tak_Nie_P";
			CheckBoxVE_Szeroki_Tak_Nie_P.Size = new Size(114, 24);
			CheckBoxVE_Szeroki_Tak_Nie_P.TabIndex = 42;
			CheckBoxVE_Szeroki_Tak_Nie_P.Text = "Wydruk szeroki";
			//
			// Button__8
			//
			Button__8.BackColor = SystemColors.Control;
			Button__8.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__8.ForeColor = SystemColors.ControlText;
			Button__8.Location = new Point(222, 314);
			Button__8.Name = "Button__8";
			Button__8.Size = new Size(20, 20);
			Button__8.TabIndex = 0;
			Button__8.TabStop = false;
			Button__8.Text = "...";
			Button__8.Click += new EventHandler(Button__8_Click);
			//
			// Button__9
			//
			Button__9.BackColor = SystemColors.Control;
			Button__9.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__9.ForeColor = SystemColors.ControlText;
			Button__9.Location = new Point(354, 314);
			Button__9.Name = "Button__9";
			Button__9.Size = new Size(20, 20);
			Button__9.TabIndex = 0;
			Button__9.TabStop = false;
			Button__9.Text = "...";
			Button__9.Click += new EventHandler(Button__9_Click);
			//
			// CheckBoxVE_Naglowki_Tak_Nie_P
			//
			CheckBoxVE_Naglowki_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_Naglowki_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			CheckBoxVE_Naglowki_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_Naglowki_Tak_Nie_P.Location = new Point(485, 325);
			CheckBoxVE_Naglowki_Tak_Nie_P.Name = "CheckBoxVE_Naglowki_Tak_Nie_P";
			CheckBoxVE_Naglowki_Tak_Nie_P.Size = new Size(150, 24);
			CheckBoxVE_Naglowki_Tak_Nie_P.TabIndex = 43;
			CheckBoxVE_Naglowki_Tak_Nie_P.Text = "Nagłówki na stronach";
			CheckBoxVE_Naglowki_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_Naglowki_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_Enter);
			CheckBoxVE_Naglowki_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_Naglowki_Tak_Nie_P_Validated);
			//
			// Button__10
			//
			Button__10.BackColor = SystemColors.Control;
			Button__10.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__10.ForeColor = SystemColors.ControlText;
			Button__10.Location = new Point(222, 338);
			Button__10.Name = "Button__10";
			Button__10.Size = new Size(20, 20);
			Button__10.TabIndex = 0;
			Button__10.TabStop = false;
			Button__10.Text = "...";
			Button__10.Click += new EventHandler(Button__10_Click);
			//
			// Button__11
			//
			Button__11.BackColor = SystemColors.Control;
			Button__11.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__11.ForeColor = SystemColors.ControlText;
			Button__11.Location = new Point(354, 340);
			Button__11.Name = "Button__11";
			Button__11.Size = new Size(20, 20);
			Button__11.TabIndex = 0;
			Button__11.TabStop = false;
			Button__11.Text = "...";
			Button__11.Click += new EventHandler(Button__11_Click);
			//
			// CheckBoxVE_Brutto_Tak_Nie_P
			//
			CheckBoxVE_Brutto_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_Brutto_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			CheckBoxVE_Brutto_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_Brutto_Tak_Nie_P.Location = new Point(485, 351);
			CheckBoxVE_Brutto_Tak_Nie_P.Name = "CheckBoxVE_Brutto_Tak_Nie_P";
			CheckBoxVE_Brutto_Tak_Nie_P.Size = new Size(85, 24);
			CheckBoxVE_Brutto_Tak_Nie_P.TabIndex = 44;
			CheckBoxVE_Brutto_Tak_Nie_P.Text = "Stan brutto";
			CheckBoxVE_Brutto_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_Brutto_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_Brutto_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_Brutto_Tak_Nie_P_Enter);
			CheckBoxVE_Brutto_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_Brutto_Tak_Nie_P_Validated);
			//
			// Button__12
			//
			Button__12.BackColor = SystemColors.Control;
			Button__12.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__12.ForeColor = SystemColors.ControlText;
			Button__12.Location = new Point(354, 364);
			Button__12.Name = "Button__12";
			Button__12.Size = new Size(20, 20);
			Button__12.TabIndex = 0;
			Button__12.TabStop = false;
			Button__12.Text = "...";
			Button__12.Click += new EventHandler(Button__12_Click);
			//
			// Button__13
			//
			Button__13.BackColor = SystemColors.Control;
			Button__13.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__13.ForeColor = SystemColors.ControlText;
			Button__13.Location = new Point(222, 366);
			Button__13.Name = "Button__13";
			Button__13.Size = new Size(20, 20);
			Button__13.TabIndex = 0;
			Button__13.TabStop = false;
			Button__13.Text = "...";
			Button__13.Click += new EventHandler(Button__13_Click);
			//
			// CheckBoxVE_Rozchodowane_Tak_Nie_P
			//
			CheckBoxVE_Rozchodowane_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			CheckBoxVE_Rozchodowane_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Location = new Point(485, 377);
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Name = "CheckBoxVE_Rozchodowane_Tak_Nie_P";
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Size = new Size(278, 24);
			CheckBoxVE_Rozchodowane_Tak_Nie_P.TabIndex = 45;
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Text = "Rozchodowane w poprzednich miesiącach";
			CheckBoxVE_Rozchodowane_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_Rozchodowane_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_Rozchodowane_Tak_Nie_P_Enter);
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_Rozchodowane_Tak_Nie_P_Validated);
			//
			// Button__14
			//
			Button__14.BackColor = SystemColors.Control;
			Button__14.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__14.ForeColor = SystemColors.ControlText;
			Button__14.Location = new Point(354, 390);
			Button__14.Name = "Button__14";
			Button__14.Size = new Size(20, 20);
			Button__14.TabIndex = 0;
			Button__14.TabStop = false;
			Button__14.Text = "...";
			Button__14.Click += new EventHandler(Button__14_Click);
			//
			// Button__15
			//
			Button__15.BackColor = SystemColors.Control;
			Button__15.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button__15.ForeColor = SystemColors.ControlText;
			Button__15.Location = new Point(222, 392);
			Button__15.Name = "Button__15";
			Button__15.Size = new Size(20, 20);
			Button__15.TabIndex = 0;
			Button__15.TabStop = false;
			Button__15.Text = "...";
			Button__15.Click += new EventHandler(Button__15_Click);
			//
			// CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P
			//
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Location = new Point(485, 403);
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Name = "CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P";
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Size = new Size(184, 24);
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.TabIndex = 46;
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Text = "Tylko całkowicie umorzone";
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Enter);
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Validated);
			//
			// CheckBoxVE_InfOPrzerz_Tak_Nie_P
			//
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.BackColor = SystemColors.ButtonFace;
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.ForeColor = SystemColors.WindowText;
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.Location = new Point(485, 429);
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.Name = "CheckBoxVE_InfOPrzerz_Tak_Nie_P";
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.Size = new Size(76, 24);
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.TabIndex = 47;
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.Text = "Przerzuty";
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.CheckedChanged += new EventHandler(CheckBoxVE_InfOPrzerz_Tak_Nie_P_CheckedChanged);
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.Enter += new EventHandler(CheckBoxVE_InfOPrzerz_Tak_Nie_P_Enter);
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.Validated += new EventHandler(CheckBoxVE_InfOPrzerz_Tak_Nie_P_Validated);
			//
			// ButtonF7_Opcje
			//
			ButtonF7_Opcje.BackColor = SystemColors.Control;
			ButtonF7_Opcje.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			ButtonF7_Opcje.ForeColor = SystemColors.ControlText;
			ButtonF7_Opcje.Location = new Point(198, 468);
			ButtonF7_Opcje.Name = "ButtonF7_Opcje";
			ButtonF7_Opcje.Size = new Size(96, 23);
			ButtonF7_Opcje.TabIndex = 0;
			ButtonF7_Opcje.TabStop = false;
			ButtonF7_Opcje.Text = "F7 Opcje";
			//
			// ButtonO_K_
			//
			ButtonO_K_.BackColor = SystemColors.Control;
			ButtonO_K_.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			ButtonO_K_.ForeColor = SystemColors.ControlText;
			ButtonO_K_.Location = new Point(490, 468);
			ButtonO_K_.Name = "ButtonO_K_";
			ButtonO_K_.Size = new Size(96, 23);
			ButtonO_K_.TabIndex = 0;
			ButtonO_K_.TabStop = false;
			ButtonO_K_.Text = "&O.K.";
			ButtonO_K_.Click += new EventHandler(ButtonO_K__Click);
			//
			// ButtonAnuluj
			//
			ButtonAnuluj.BackColor = SystemColors.Control;
			ButtonAnuluj.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			ButtonAnuluj.ForeColor = SystemColors.ControlText;
			ButtonAnuluj.Location = new Point(610, 468);
			ButtonAnuluj.Name = "ButtonAnuluj";
			ButtonAnuluj.Size = new Size(96, 23);
			ButtonAnuluj.TabIndex = 0;
			ButtonAnuluj.TabStop = false;
			ButtonAnuluj.Text = "&Anuluj";
			ButtonAnuluj.Click += new EventHandler(ButtonAnuluj_Click);
			//
			// recordFinalizeControl
			//
			recordFinalizeControl.Location = new Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			recordFinalizeControl.TabIndex = 88;
			recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
			//
			// recordInitControl
			//
			recordInitControl.Location = new Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new System.Drawing.Size(10, 20);
			recordInitControl.TabIndex = 0;
			//
			// Online
			//
			AutoScroll = true;
			BackColor = SystemColors.ButtonFace;
			ClientSize = new Size(778, 514);
			Controls.Add(ButtonAnuluj);
			Controls.Add(ButtonO_K_);
			Controls.Add(ButtonF7_Opcje);
			Controls.Add(CheckBoxVE_InfOPrzerz_Tak_Nie_P);
			Controls.Add(CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P);
			Controls.Add(Button__15);
			Controls.Add(Button__14);
			Controls.Add(CheckBoxVE_Rozchodowane_Tak_Nie_P);
			Controls.Add(Button__13);
			Controls.Add(Button__12);
			Controls.Add(CheckBoxVE_Brutto_Tak_Nie_P);
			Controls.Add(Button__11);
			Controls.Add(Button__10);
			Controls.Add(CheckBoxVE_Naglowki_Tak_Nie_P);
			Controls.Add(Button__9);
			Controls.Add(Button__8);
			Controls.Add(CheckBoxVE_Szeroki_Tak_Nie_P);
			Controls.Add(Button__7);
			Controls.Add(Button__6);
			Controls.Add(CheckBoxVE_S_Rodzaj_Tak_Nie_P);
			Controls.Add(Button__5);
			Controls.Add(Button__4);
			Controls.Add(Button__3);
			Controls.Add(Button__2);
			Controls.Add(CheckBoxVE_S_PodGrupy_Tak_Nie_P);
			Controls.Add(Button__1);
			Controls.Add(Button_);
			Controls.Add(CheckBoxVE_S_Grupy_Tak_Nie_P);
			Controls.Add(CheckBoxVE_WNP_Tak_Nie_P);
			Controls.Add(CheckBoxVE_ST_Tak_Nie_P);
			Controls.Add(RadioPanelVE_MiesNaraat);
			Controls.Add(RadioPanelVE_Porzadek);
			Controls.Add(EditqDzDO_Data);
			Controls.Add(EditqDzOD_Data);
			Controls.Add(LabelPrzyjete_do_ekspl_);
			Controls.Add(EditqTypDO_SySlownik);
			Controls.Add(EditqTypOD_SySlownik);
			Controls.Add(LabelTyp_obiektu);
			Controls.Add(EditqRodzDzDO_SySlownik);
			Controls.Add(EditqRodzDzOD_SySlownik);
			Controls.Add(LabelRodzaj_dzialalnosci);
			Controls.Add(EditqSGWDO_SySlownik);
			Controls.Add(EditqSGWOD_SySlownik);
			Controls.Add(LabelSposob_gosp_wykorz_);
			Controls.Add(EditqRoMajDO_SySlownik);
			Controls.Add(EditqRoMajOD_SySlownik);
			Controls.Add(LabelRodzaj_majatku);
			Controls.Add(EditqGrMajDO_SySlownik);
			Controls.Add(EditqGrMajOD_SySlownik);
			Controls.Add(LabelGrupa_majatku);
			Controls.Add(EditqNrInwDO);
			Controls.Add(EditqNrInwOD);
			Controls.Add(LabelNr_inwent_);
			Controls.Add(EditqKRSTDO_KRST);
			Controls.Add(EditqKRSTOD_KRST);
			Controls.Add(LabelSymbol_KRST);
			Controls.Add(EditqZakDO_SY_zakladu_Z);
			Controls.Add(EditqZakOD_SY_zakladu_Z);
			Controls.Add(LabelZaklad);
			Controls.Add(EditEmpty_Name);
			Controls.Add(LabelDo);
			Controls.Add(LabelOd);
			Controls.Add(LabelZakres);
			Controls.Add(LineEmpty_Name_1);
			Controls.Add(LineEmpty_Name);
			Controls.Add(PanelEmpty_Name);
			Controls.Add(LabelGrupa_WNP);
			Controls.Add(EditVE_Grupa_WNP_SySlownik);
			Controls.Add(Labelr_);
			Controls.Add(EditVE_Rok_Rok);
			Controls.Add(LabelEmpty_Name_1);
			Controls.Add(EditVE_Naz_m_ca_Nazwa_miesiaca);
			Controls.Add(LabelEmpty_Name);
			Controls.Add(EditVE_M_c_obr_Miesiac);
			Controls.Add(LabelWg_stanu_na_koniec_miesiaca_obrotowego);
			Controls.Add(recordFinalizeControl);
			Controls.Add(recordInitControl);
			ForeColor = SystemColors.WindowText;
			FormBorderStyle = FormBorderStyle.Sizable;
			KeyPreview = true;
			Location = new Point(0, 0);
			MaximizeBox = false;
			MinimizeBox = false;
			MinimumSize = new Size(1, 1);
			Name = "Online";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			Text = "ANALITYCZNE  ZESTAWIENIE OBROT";
			Click += new EventHandler(Online_Click);
			Shown += new EventHandler(Online_Shown);
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	
}
}
