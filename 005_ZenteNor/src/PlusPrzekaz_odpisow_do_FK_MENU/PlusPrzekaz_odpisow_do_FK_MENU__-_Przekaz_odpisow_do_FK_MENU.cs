/*
 * Backs a Windows Forms dialog with named values, each held either as a plain field with a change
 * flag or as a data object created along with the form. The bool, int and string properties
 * compare the new value with the stored one and act only when they differ: they store the value,
 * set the matching isDirty flag, and then invoke the matching handlerUpdate delegate with the form
 * as sender and null event arguments. Each bool and int value also has a _String property that
 * formats through Language.Str and parses back through the typed setter, so text edits pass the
 * same change check. The data-object properties are read-only and return the instance held in
 * their private backing field. Both constructors build the controls first and register fields
 * last, and the one with an argument stores the parent between these two steps.
 */
using System;
using System.Runtime;
using System.ComponentModel;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime;


namespace ZenteNor.PlusPrzekaz_odpisow_do_FK_MENU
{
/// <summary>
/// Window definition PlusPrzekaz_odpisow_do_FK_MENU in program PlusPrzekaz_odpisow_do_FK_MENU.
/// </summary>
public partial class PlusPrzekaz_odpisow_do_FK_MENU: System.Windows.Forms.Form, ZenteNor.AllPrograms.IPlusPrzekaz_odpisow_do_FK_MENU
{
/// <summary>
/// Neither constructor assigns these two runtime objects directly, and they have no initializer, so
/// they start as null.
/// </summary>
public KMPRuntime.Flow.ExecutionControl executionControl;
public KMPRuntime.Lang.FieldStack reflect;
/// <summary>
/// Each value field is paired with an isDirty flag, and both are public. Writing field_vOkresO
/// directly skips the property setter, so the flag is not set and handlerUpdate_vOkresO is not
/// invoked. Go through the property whenever other code must notice the change.
/// </summary>
public int field_vOkresO;
public bool isDirty_vOkresO;
/// <summary>
/// None of these fields has an initializer, so every bool value and flag starts false and the two
/// int values start at 0. On a new form, assigning false or 0 through a setter therefore changes
/// nothing and invokes no handler.
/// </summary>
public bool field_v_jest_zaklad;
public bool isDirty_v_jest_zaklad;
public bool field_v_jest_dekret;
public bool isDirty_v_jest_dekret;
public bool field_v_jest_rejestr;
public bool isDirty_v_jest_rejestr;
/// <summary>
/// Flag for v_amort, whose string value is kept in field_v_amort further down. The v_amort setter
/// sets it in the same way the bool and int setters set theirs.
/// </summary>
public bool isDirty_v_amort;
public bool field_v_odp;
public bool isDirty_v_odp;
public bool field_v_naliczyc;
public bool isDirty_v_naliczyc;
public bool field_v_bledy_naliczenia;
public bool isDirty_v_bledy_naliczenia;
public bool field_v_Bledy;
public bool isDirty_v_Bledy;
public int field_v_IlePrzekazan;
public bool isDirty_v_IlePrzekazan;
public bool field_v_Blokada_OK;
public bool isDirty_v_Blokada_OK;
public bool field_v_1_zaklad;
public bool isDirty_v_1_zaklad;
public bool field_v_sa_w_pkodpis_niep;
public bool isDirty_v_sa_w_pkodpis_niep;
public bool field_v_sa_w_pkodpis;
public bool isDirty_v_sa_w_pkodpis;
/// <summary>
/// Flag for vButtonOK, whose text field is declared next to format_vButtonOK below.
/// </summary>
public bool isDirty_vButtonOK;
public bool field_vKontrole;
public bool isDirty_vKontrole;
/// <summary>
/// Set by the constructor that takes a control. The parameterless constructor leaves it at its null
/// default.
/// </summary>
[ParentProgram(true, true)]
public object parent;

/// <summary>
/// Private engines whose number suffixes match the public table objects tableAMParAmorLink3,
/// tableAMSZaklLink29, tableFKDowNagLink44 and tableFKRejestryLink56 declared below.
/// </summary>
private KMPRuntime.Database.DataEngine DataSource3tableAMParAmor;
private KMPRuntime.Database.DataEngine DataSource29tableAMSZakl;
private KMPRuntime.Database.DataEngine DataSource44tableFKDowNag;
private KMPRuntime.Database.DataEngine DataSource56tableFKRejestry;

/// <summary>
/// Task references with no initializer, so each is null until something assigns it.
/// </summary>
public PKOdpis_jest_co TaskPKOdpis_jest_co;
public F9 TaskF9;
public Kasuj_raport TaskKasuj_raport;
public Przekazywanie TaskPrzekazywanie;

/// <summary>
/// Other programs are held through AllPrograms interfaces, not concrete types. None has an
/// initializer, so each starts as null and must be assigned before any call is made through it.
/// </summary>
public AllPrograms.IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
public AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
public AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
public AllPrograms.IPlusCzy_1_zaklad_PROC ProgPlusCzy_1_zaklad_PROC;
public AllPrograms.IPlusiKasuj_ROB ProgPlusiKasuj_ROB;
public AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
public AllPrograms.IPodaj_okresO_dla_daty_NFK ProgPodaj_okresO_dla_daty_NFK;
public AllPrograms.IPlusKawalek_startowego_TRANS ProgPlusKawalek_startowego_TRANS;
public AllPrograms.IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
public AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
public AllPrograms.IiTN_decyzja ProgiTN_decyzja;
public AllPrograms.INaliczenieOdpisow ProgNaliczenieOdpisow;
public AllPrograms.IWydruk_Bledy_Nal_Odpisow ProgWydruk_Bledy_Nal_Odpisow;
public AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
public AllPrograms.IP_Zaklady ProgP_Zaklady;
public AllPrograms.IPlusRejestry_F5 ProgPlusRejestry_F5;
public AllPrograms.ISolraNix_PK_Odpis_ODP ProgSolraNix_PK_Odpis_ODP;
public AllPrograms.IPlusWydruk_bledow_przek_FK_MENU_1 ProgPlusWydruk_bledow_przek_FK_MENU_1;
public AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;
public AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;

/// <summary>
/// Created with the form, one for each engine suffix above. These are public fields, so outside
/// code can replace them, while the engines stay private.
/// </summary>
public RalsaDex.TableAMParAmor tableAMParAmorLink3 = new RalsaDex.TableAMParAmor();
public RalsaDex.TableAMSZakl tableAMSZaklLink29 = new RalsaDex.TableAMSZakl();
public RalsaDex.TableFKDowNag tableFKDowNagLink44 = new RalsaDex.TableFKDowNag();
public RalsaDex.TableFKRejestry tableFKRejestryLink56 = new RalsaDex.TableFKRejestry();
/// <summary>
/// Backing instances for the read-only data properties below. Each is created by its field
/// initializer, which runs before either constructor body, so a getter returns an object from the
/// start unless the field is reassigned.
/// </summary>
private RalsaDex.DataRok data_v_Rok_S = new RalsaDex.DataRok();
private RalsaDex.DataNazwa_miesiaca data_v_nazwa_mc_AMOR = new RalsaDex.DataNazwa_miesiaca();
private RalsaDex.DataMiesiac data_v_m_c_koszty = new RalsaDex.DataMiesiac();
private RalsaDex.DataNazwa_miesiaca data_v_nazwa_mc_koszty = new RalsaDex.DataNazwa_miesiaca();
private RalsaDex.DataRok data_v_rok_koszty = new RalsaDex.DataRok();
private RalsaDex.DataS_Kod data_v_zaklad_od = new RalsaDex.DataS_Kod();
private RalsaDex.DataS_Kod data_v_zaklad_do = new RalsaDex.DataS_Kod();
private RalsaDex.DataMiesiac data_v_m_c_FK_do = new RalsaDex.DataMiesiac();
private RalsaDex.DataNazwa_miesiaca data_v_naz_FK_do = new RalsaDex.DataNazwa_miesiaca();
private RalsaDex.DataRok data_v_rok_FK_do = new RalsaDex.DataRok();
private RalsaDex.DataDowod data_v_dowod = new RalsaDex.DataDowod();
private RalsaDex.DataRejestr data_v_rejest = new RalsaDex.DataRejestr();
private RalsaDex.DataData data_v_data_dok_fk = new RalsaDex.DataData();
private RalsaDex.DataTresc data_v_tresc = new RalsaDex.DataTresc();
/// <summary>
/// Starts as Language.ZeroStr of an empty string under format_v_amort, the same call the v_amort
/// setter compares against. The stored text is therefore in normalized form before the first
/// assignment. The const is declared further down, which C# allows for constants.
/// </summary>
public string field_v_amort = Language.ZeroStr("", format_v_amort);
public string[] range_v_amort = new string[]{ "Bilansową","Podatkową"};
private RalsaDex.DataPelny_plik data_v_plik_wydr = new RalsaDex.DataPelny_plik();
private RalsaDex.DataNr_kolejny data_v_nr_kol = new RalsaDex.DataNr_kolejny();
/// <summary>
/// Format pictures passed to Language.Str, ValInt, ValBool and ZeroStr. The two int values use
/// "###", the one-character values use "X", and vButtonOK uses "XXXXXXX". Because display and
/// parsing of a value share one constant, changing it affects both directions.
/// </summary>
const string format_vOkresO = "###";
const string format_v_odp = "X";
const string format_v_naliczyc = "X";
const string format_v_bledy_naliczenia = "X";
const string format_v_Bledy = "X";
const string format_v_IlePrzekazan = "###";
const string format_v_Blokada_OK = "X";
const string format_v_1_zaklad = "X";
const string format_v_sa_w_pkodpis_niep = "X";
const string format_v_sa_w_pkodpis = "X";
/// <summary>
/// Serves as the format for ZeroStr both in the initializer on the next line and in every vButtonOK
/// assignment, so the stored text has one form throughout.
/// </summary>
const string format_vButtonOK = "XXXXXXX";
public string field_vButtonOK = Language.ZeroStr("", format_vButtonOK);
private RalsaDex.DataTak_Nie_P data_vOK = new RalsaDex.DataTak_Nie_P();
const string format_vKontrole = "X";
/// <summary>
/// One handler per change-raising property, handlerUpdate_<property>, in the same order as the
/// properties below: vOkresO, then v_jest_zaklad, v_jest_dekret, v_jest_rejestr, v_amort, v_odp,
/// v_naliczyc, v_bledy_naliczenia, v_Bledy, v_IlePrzekazan, v_Blokada_OK, v_1_zaklad,
/// v_sa_w_pkodpis_niep, v_sa_w_pkodpis, vButtonOK, and vKontrole. Reordering the properties does
/// not change which handler each setter calls.
/// </summary>
private System.EventHandler handlerUpdate_vOkresO;
private System.EventHandler handlerUpdate_v_jest_zaklad;
private System.EventHandler handlerUpdate_v_jest_dekret;
private System.EventHandler handlerUpdate_v_jest_rejestr;
private System.EventHandler handlerUpdate_v_amort;
private System.EventHandler handlerUpdate_v_odp;
private System.EventHandler handlerUpdate_v_naliczyc;
private System.EventHandler handlerUpdate_v_bledy_naliczenia;
private System.EventHandler handlerUpdate_v_Bledy;
private System.EventHandler handlerUpdate_v_IlePrzekazan;
private System.EventHandler handlerUpdate_v_Blokada_OK;
private System.EventHandler handlerUpdate_v_1_zaklad;
private System.EventHandler handlerUpdate_v_sa_w_pkodpis_niep;
private System.EventHandler handlerUpdate_v_sa_w_pkodpis;
private System.EventHandler handlerUpdate_vButtonOK;
private System.EventHandler handlerUpdate_vKontrole;

private System.ComponentModel.IContainer components;
/// <summary>
/// Constants for the three jest flags and v_amort. They are placed after their first use in field
/// initializers, which is valid because const values do not depend on declaration order.
/// </summary>
const string format_v_jest_zaklad = "X";
const string format_v_jest_dekret = "X";
const string format_v_jest_rejestr = "X";
const string format_v_amort = "X";
/// <summary>
/// Labels and editors for the form. Editor names join the value they show with its type or table
/// field, for example Editv_m_c_koszty_Miesiac for v_m_c_koszty of type DataMiesiac, and
/// EdittableAMParAmorLink3_MIES for a field of tableAMParAmorLink3.
/// </summary>
public KMPRuntime.UI.WideLabel LabelAktualny_okres_obrotowy_w_AMOR;
public KMPRuntime.UI.NumberEditor EdittableAMParAmorLink3_MIES;
public KMPRuntime.UI.WideLabel LabelEmpty_Name;
public KMPRuntime.UI.TextEditor Editv_nazwa_mc_AMOR_Nazwa_miesiaca;
public KMPRuntime.UI.WideLabel LabelEmpty_Name_1;
public KMPRuntime.UI.NumberEditor EdittableAMParAmorLink3_ROK;
public KMPRuntime.UI.WideLabel Labelr_;
public KMPRuntime.UI.WideLabel LabelAktualny_okres_obrotowy_w_FK;
public KMPRuntime.UI.NumberEditor EditvOkresO;
public KMPRuntime.UI.WideLabel LabelPrzekazac_odpisy_amortyz_za_m_c;
public KMPRuntime.UI.NumberEditor Editv_m_c_koszty_Miesiac;
public KMPRuntime.UI.WideLabel LabelEmpty_Name_2;
public KMPRuntime.UI.TextEditor Editv_nazwa_mc_koszty_Nazwa_miesiaca;
public KMPRuntime.UI.WideLabel LabelEmpty_Name_3;
public KMPRuntime.UI.NumberEditor Editv_rok_koszty_Rok;
public KMPRuntime.UI.WideLabel Labelr__1;
public KMPRuntime.UI.WideLabel LabelKsiegowac_do_FK_w_ciezar_m_ca;
public KMPRuntime.UI.NumberEditor Editv_m_c_FK_do_Miesiac;
public KMPRuntime.UI.WideLabel LabelEmpty_Name_4;
public KMPRuntime.UI.TextEditor Editv_naz_FK_do_Nazwa_miesiaca;
public KMPRuntime.UI.WideLabel LabelEmpty_Name_5;
public KMPRuntime.UI.NumberEditor Editv_rok_FK_do_Rok;
public KMPRuntime.UI.WideLabel Labelr__2;
public KMPRuntime.UI.WideLabel LabelNr_dowodu_ksiegowego_w_FK;
public KMPRuntime.UI.TextEditor Editv_dowod_Dowod;
public KMPRuntime.UI.WideLabel LabelRejestr_FK;
public KMPRuntime.UI.TextEditor Editv_rejest_Rejestr;
public KMPRuntime.UI.WideLabel LabelData_dowodu_ksiegowego;
public KMPRuntime.UI.DateEditor Editv_data_dok_fk_Data;
public KMPRuntime.UI.WideLabel LabelTresc_operacji;
public KMPRuntime.UI.TextEditor Editv_tresc_Tresc;
public KMPRuntime.UI.WideButton Button_;
public KMPRuntime.UI.WideButton ButtonO_K_;
public KMPRuntime.UI.WideButton ButtonAnuluj;
public KMPRuntime.UI.CursorParkControl recordInitControl;
public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

/// <summary>
/// Calls InitializeComponent before RegisterFields, so the controls exist by the time fields are
/// registered. parent is not set here.
/// </summary>
public PlusPrzekaz_odpisow_do_FK_MENU()
{
InitializeComponent();
RegisterFields();
}

/// <summary>
/// Stores parentControl after the controls are built and before RegisterFields, so registration
/// runs with parent already assigned. The argument is stored as object and is not checked for null.
/// </summary>
public PlusPrzekaz_odpisow_do_FK_MENU(object parentControl)
{
InitializeComponent();
parent = parentControl;
RegisterFields();
}

#region Properties RalsaDex.DataRok v_Rok_S

/// <summary>
/// Hidden keeps the Windows Forms designer from writing this property into generated code. The same
/// attribute marks each value and _String property in this class, but none of the Format
/// properties.
/// </summary>
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataRok v_Rok_S
{
get {
return data_v_Rok_S;
}
}
#endregion

#region Properties string FormatvOkresO

public virtual string FormatvOkresO
{
get {
// Returns the literal "###", which equals format_vOkresO but is not tied to it, so editing one of
// them leaves the other unchanged.
return "###";
}
}
#endregion

#region Properties int vOkresO

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual int vOkresO
{
get {
return field_vOkresO;
}
set {
// The change flag is only set when the value really differs, and these setters only ever set it to
// true. Setting it back to the original value still leaves the flag true. For example, 5 to 6 to 5
// invokes handlerUpdate_vOkresO twice, and isDirty_vOkresO stays true even though the value ends
// unchanged.
if ( this.field_vOkresO != value)
{
this.field_vOkresO = value;
isDirty_vOkresO = true;
// The handler runs after the field and flag are written, so it reads the new value. If the handler
// assigns vOkresO again, the setter is re-entered, and assigning the same value returns at once
// without another call.
if ( handlerUpdate_vOkresO != null) handlerUpdate_vOkresO( this, null);
}
}
}

/// <summary>
/// Text form of vOkresO. The getter formats with "###", and the setter parses with Language.ValInt
/// and then assigns through vOkresO, so the change check, flag and handler apply to text input as
/// well.
/// </summary>
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual string vOkresO_String
{
get {
return Language.Str( vOkresO, format_vOkresO);
}
set {
// A parse that yields the current number changes nothing. For example, text that reads as 5 while
// vOkresO is 5 invokes no handler.
vOkresO = Language.ValInt( value, format_vOkresO);
}
}
#endregion

#region Properties RalsaDex.DataNazwa_miesiaca v_nazwa_mc_AMOR

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataNazwa_miesiaca v_nazwa_mc_AMOR
{
get {
return data_v_nazwa_mc_AMOR;
}
}
#endregion

#region Properties RalsaDex.DataMiesiac v_m_c_koszty

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataMiesiac v_m_c_koszty
{
get {
return data_v_m_c_koszty;
}
}
#endregion

#region Properties RalsaDex.DataNazwa_miesiaca v_nazwa_mc_koszty

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataNazwa_miesiaca v_nazwa_mc_koszty
{
get {
return data_v_nazwa_mc_koszty;
}
}
#endregion

#region Properties RalsaDex.DataRok v_rok_koszty

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataRok v_rok_koszty
{
get {
return data_v_rok_koszty;
}
}
#endregion

#region Properties RalsaDex.DataS_Kod v_zaklad_od

/// <summary>
/// v_zaklad_od and v_zaklad_do are backed by two separately created DataS_Kod instances, so each
/// can hold its own code.
/// </summary>
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataS_Kod v_zaklad_od
{
get {
return data_v_zaklad_od;
}
}
#endregion

#region Properties RalsaDex.DataS_Kod v_zaklad_do

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataS_Kod v_zaklad_do
{
get {
return data_v_zaklad_do;
}
}
#endregion

#region Properties string Formatv_jest_zaklad

public virtual string Formatv_jest_zaklad
{
get {
// Returns the constant rather than a literal, unlike FormatvOkresO, so it follows any change to
// format_v_jest_zaklad.
return format_v_jest_zaklad;
}
}
#endregion

#region Properties bool v_jest_zaklad

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual bool v_jest_zaklad
{
get {
return field_v_jest_zaklad;
}
set {
// For a bool, only a switch between false and true reaches the body, so assigning the current
// value any number of times never sets the flag.
if ( this.field_v_jest_zaklad != value)
{
this.field_v_jest_zaklad = value;
isDirty_v_jest_zaklad = true;
if ( handlerUpdate_v_jest_zaklad != null) handlerUpdate_v_jest_zaklad( this, null);
}
}
}

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual string v_jest_zaklad_String
{
get {
return Language.Str( v_jest_zaklad, format_v_jest_zaklad);
}
set {
// Parsed with the one-character format "X" and passed through the bool setter. Text that yields
// the current value neither marks the flag nor invokes handlerUpdate_v_jest_zaklad. The other bool
// string setters follow the same rule with their own handler.
v_jest_zaklad = Language.ValBool( value, format_v_jest_zaklad);
}
}
#endregion

#region Properties RalsaDex.DataMiesiac v_m_c_FK_do

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataMiesiac v_m_c_FK_do
{
get {
return data_v_m_c_FK_do;
}
}
#endregion

#region Properties RalsaDex.DataNazwa_miesiaca v_naz_FK_do

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataNazwa_miesiaca v_naz_FK_do
{
get {
return data_v_naz_FK_do;
}
}
#endregion

#region Properties RalsaDex.DataRok v_rok_FK_do

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataRok v_rok_FK_do
{
get {
return data_v_rok_FK_do;
}
}
#endregion

#region Properties RalsaDex.DataDowod v_dowod

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataDowod v_dowod
{
get {
return data_v_dowod;
}
}
#endregion

#region Properties string Formatv_jest_dekret

public virtual string Formatv_jest_dekret
{
get {
return format_v_jest_dekret;
}
}
#endregion

#region Properties bool v_jest_dekret

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual bool v_jest_dekret
{
get {
return field_v_jest_dekret;
}
set {
if ( this.field_v_jest_dekret != value)
{
this.field_v_jest_dekret = value;
isDirty_v_jest_dekret = true;
if ( handlerUpdate_v_jest_dekret != null) handlerUpdate_v_jest_dekret( this, null);
}
}
}

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual string v_jest_dekret_String
{
get {
return Language.Str( v_jest_dekret, format_v_jest_dekret);
}
set {
v_jest_dekret = Language.ValBool( value, format_v_jest_dekret);
}
}
#endregion

#region Properties RalsaDex.DataRejestr v_rejest

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataRejestr v_rejest
{
get {
return data_v_rejest;
}
}
#endregion

#region Properties string Formatv_jest_rejestr

public virtual string Formatv_jest_rejestr
{
get {
return format_v_jest_rejestr;
}
}
#endregion

#region Properties bool v_jest_rejestr

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual bool v_jest_rejestr
{
get {
return field_v_jest_rejestr;
}
set {
if ( this.field_v_jest_rejestr != value)
{
this.field_v_jest_rejestr = value;
isDirty_v_jest_rejestr = true;
if ( handlerUpdate_v_jest_rejestr != null) handlerUpdate_v_jest_rejestr( this, null);
}
}
}

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual string v_jest_rejestr_String
{
get {
return Language.Str( v_jest_rejestr, format_v_jest_rejestr);
}
set {
v_jest_rejestr = Language.ValBool( value, format_v_jest_rejestr);
}
}
#endregion

#region Properties RalsaDex.DataData v_data_dok_fk

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataData v_data_dok_fk
{
get {
return data_v_data_dok_fk;
}
}
#endregion

#region Properties RalsaDex.DataTresc v_tresc

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataTresc v_tresc
{
get {
return data_v_tresc;
}
}
#endregion

#region Properties string Formatv_amort

public virtual string Formatv_amort
{
get {
return format_v_amort;
}
}
#endregion

#region Properties string v_amort

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual string v_amort
{
get {
// Returns the text as stored after normalization. There is no v_amort_String, because this value
// is already text.
return field_v_amort;
}
set {
// The comparison uses the normalized form of the incoming value. A string that normalizes to what
// is already stored leaves isDirty_v_amort alone and does not invoke handlerUpdate_v_amort. The
// value is normalized a second time for the assignment, so the stored field always has the same
// form as the comparison.
if ( this.field_v_amort != Language.ZeroStr( value, format_v_amort ))
{
this.field_v_amort = Language.ZeroStr( value, format_v_amort);
isDirty_v_amort = true;
// Invoked with the normalized text already stored, so a handler that reads v_amort sees the
// ZeroStr result, not the raw value that was assigned.
if ( handlerUpdate_v_amort != null) handlerUpdate_v_amort( this, null);
}
}
}
#endregion

#region Properties RalsaDex.DataPelny_plik v_plik_wydr

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataPelny_plik v_plik_wydr
{
get {
return data_v_plik_wydr;
}
}
#endregion

#region Properties RalsaDex.DataNr_kolejny v_nr_kol

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataNr_kolejny v_nr_kol
{
get {
return data_v_nr_kol;
}
}
#endregion

#region Properties string Formatv_odp

public virtual string Formatv_odp
{
get {
return format_v_odp;
}
}
#endregion

#region Properties bool v_odp

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual bool v_odp
{
get {
return field_v_odp;
}
set {
if ( this.field_v_odp != value)
{
this.field_v_odp = value;
isDirty_v_odp = true;
if ( handlerUpdate_v_odp != null) handlerUpdate_v_odp( this, null);
}
}
}

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual string v_odp_String
{
get {
return Language.Str( v_odp, format_v_odp);
}
set {
v_odp = Language.ValBool( value, format_v_odp);
}
}
#endregion

#region Properties string Formatv_naliczyc

public virtual string Formatv_naliczyc
{
get {
return format_v_naliczyc;
}
}
#endregion

#region Properties bool v_naliczyc

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual bool v_naliczyc
{
get {
return field_v_naliczyc;
}
set {
if ( this.field_v_naliczyc != value)
{
this.field_v_naliczyc = value;
isDirty_v_naliczyc = true;
if ( handlerUpdate_v_naliczyc != null) handlerUpdate_v_naliczyc( this, null);
}
}
}

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual string v_naliczyc_String
{
get {
return Language.Str( v_naliczyc, format_v_naliczyc);
}
set {
v_naliczyc = Language.ValBool( value, format_v_naliczyc);
}
}
#endregion

#region Properties string Formatv_bledy_naliczenia

public virtual string Formatv_bledy_naliczenia
{
get {
return format_v_bledy_naliczenia;
}
}
#endregion

#region Properties bool v_bledy_naliczenia

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual bool v_bledy_naliczenia
{
get {
return field_v_bledy_naliczenia;
}
set {
if ( this.field_v_bledy_naliczenia != value)
{
this.field_v_bledy_naliczenia = value;
isDirty_v_bledy_naliczenia = true;
if ( handlerUpdate_v_bledy_naliczenia != null) handlerUpdate_v_bledy_naliczenia( this, null);
}
}
}

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual string v_bledy_naliczenia_String
{
get {
return Language.Str( v_bledy_naliczenia, format_v_bledy_naliczenia);
}
set {
v_bledy_naliczenia = Language.ValBool( value, format_v_bledy_naliczenia);
}
}
#endregion

#region Properties string Formatv_Bledy

public virtual string Formatv_Bledy
{
get {
return format_v_Bledy;
}
}
#endregion

#region Properties bool v_Bledy

/// <summary>
/// Separate from v_bledy_naliczenia, with its own field, flag and handler, so setting one leaves
/// the other untouched.
/// </summary>
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual bool v_Bledy
{
get {
return field_v_Bledy;
}
set {
if ( this.field_v_Bledy != value)
{
this.field_v_Bledy = value;
isDirty_v_Bledy = true;
if ( handlerUpdate_v_Bledy != null) handlerUpdate_v_Bledy( this, null);
}
}
}

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual string v_Bledy_String
{
get {
return Language.Str( v_Bledy, format_v_Bledy);
}
set {
v_Bledy = Language.ValBool( value, format_v_Bledy);
}
}
#endregion

#region Properties string Formatv_IlePrzekazan

public virtual string Formatv_IlePrzekazan
{
get {
return format_v_IlePrzekazan;
}
}
#endregion

#region Properties int v_IlePrzekazan

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual int v_IlePrzekazan
{
get {
return field_v_IlePrzekazan;
}
set {
// Uses the same integer comparison as vOkresO. No range check is applied, so any int is stored,
// and the "###" format comes into play only through v_IlePrzekazan_String.
if ( this.field_v_IlePrzekazan != value)
{
this.field_v_IlePrzekazan = value;
isDirty_v_IlePrzekazan = true;
if ( handlerUpdate_v_IlePrzekazan != null) handlerUpdate_v_IlePrzekazan( this, null);
}
}
}

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual string v_IlePrzekazan_String
{
get {
return Language.Str( v_IlePrzekazan, format_v_IlePrzekazan);
}
set {
// Parsed with the "###" format that the getter uses for display, then passed through the int
// setter, so equal text causes no update.
v_IlePrzekazan = Language.ValInt( value, format_v_IlePrzekazan);
}
}
#endregion

#region Properties string Formatv_Blokada_OK

public virtual string Formatv_Blokada_OK
{
get {
return format_v_Blokada_OK;
}
}
#endregion

#region Properties bool v_Blokada_OK

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual bool v_Blokada_OK
{
get {
return field_v_Blokada_OK;
}
set {
if ( this.field_v_Blokada_OK != value)
{
this.field_v_Blokada_OK = value;
isDirty_v_Blokada_OK = true;
// Invoked only after a real change to v_Blokada_OK, in the same order as the other setters: field
// first, then flag, then handler.
if ( handlerUpdate_v_Blokada_OK != null) handlerUpdate_v_Blokada_OK( this, null);
}
}
}

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual string v_Blokada_OK_String
{
get {
return Language.Str( v_Blokada_OK, format_v_Blokada_OK);
}
set {
v_Blokada_OK = Language.ValBool( value, format_v_Blokada_OK);
}
}
#endregion

#region Properties string Formatv_1_zaklad

public virtual string Formatv_1_zaklad
{
get {
return format_v_1_zaklad;
}
}
#endregion

#region Properties bool v_1_zaklad

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual bool v_1_zaklad
{
get {
return field_v_1_zaklad;
}
set {
if ( this.field_v_1_zaklad != value)
{
this.field_v_1_zaklad = value;
isDirty_v_1_zaklad = true;
if ( handlerUpdate_v_1_zaklad != null) handlerUpdate_v_1_zaklad( this, null);
}
}
}

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual string v_1_zaklad_String
{
get {
return Language.Str( v_1_zaklad, format_v_1_zaklad);
}
set {
v_1_zaklad = Language.ValBool( value, format_v_1_zaklad);
}
}
#endregion

#region Properties string Formatv_sa_w_pkodpis_niep

public virtual string Formatv_sa_w_pkodpis_niep
{
get {
return format_v_sa_w_pkodpis_niep;
}
}
#endregion

#region Properties bool v_sa_w_pkodpis_niep

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual bool v_sa_w_pkodpis_niep
{
get {
return field_v_sa_w_pkodpis_niep;
}
set {
if ( this.field_v_sa_w_pkodpis_niep != value)
{
this.field_v_sa_w_pkodpis_niep = value;
isDirty_v_sa_w_pkodpis_niep = true;
if ( handlerUpdate_v_sa_w_pkodpis_niep != null) handlerUpdate_v_sa_w_pkodpis_niep( this, null);
}
}
}

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual string v_sa_w_pkodpis_niep_String
{
get {
return Language.Str( v_sa_w_pkodpis_niep, format_v_sa_w_pkodpis_niep);
}
set {
v_sa_w_pkodpis_niep = Language.ValBool( value, format_v_sa_w_pkodpis_niep);
}
}
#endregion

#region Properties string Formatv_sa_w_pkodpis

public virtual string Formatv_sa_w_pkodpis
{
get {
return format_v_sa_w_pkodpis;
}
}
#endregion

#region Properties bool v_sa_w_pkodpis

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual bool v_sa_w_pkodpis
{
get {
return field_v_sa_w_pkodpis;
}
set {
if ( this.field_v_sa_w_pkodpis != value)
{
this.field_v_sa_w_pkodpis = value;
isDirty_v_sa_w_pkodpis = true;
if ( handlerUpdate_v_sa_w_pkodpis != null) handlerUpdate_v_sa_w_pkodpis( this, null);
}
}
}

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual string v_sa_w_pkodpis_String
{
get {
return Language.Str( v_sa_w_pkodpis, format_v_sa_w_pkodpis);
}
set {
v_sa_w_pkodpis = Language.ValBool( value, format_v_sa_w_pkodpis);
}
}
#endregion

#region Properties string FormatvButtonOK

public virtual string FormatvButtonOK
{
get {
return format_vButtonOK;
}
}
#endregion

#region Properties string vButtonOK

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual string vButtonOK
{
get {
// The initializer and every change go through the same ZeroStr call with format_vButtonOK, so this
// getter returns text in that one form.
return field_vButtonOK;
}
set {
// Works like v_amort, but with the seven-character format_vButtonOK. An assignment that normalizes
// to the current text leaves isDirty_vButtonOK untouched and does not invoke handlerUpdate_vButtonOK.
if ( this.field_vButtonOK != Language.ZeroStr( value, format_vButtonOK ))
{
this.field_vButtonOK = Language.ZeroStr( value, format_vButtonOK);
isDirty_vButtonOK = true;
// Runs after the normalized text and the flag are stored, so the handler observes the final value
// of vButtonOK.
if ( handlerUpdate_vButtonOK != null) handlerUpdate_vButtonOK( this, null);
}
}
}
#endregion

#region Properties RalsaDex.DataTak_Nie_P vOK

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataTak_Nie_P vOK
{
// Has a getter only. vOK changes through the DataTak_Nie_P instance it returns, never by assigning
// the property.
get {
return data_vOK;
}
}
#endregion

#region Properties string FormatvKontrole

public virtual string FormatvKontrole
{
get {
return format_vKontrole;
}
}
#endregion

#region Properties bool vKontrole

/// <summary>
/// The last change-raising property; its setter invokes handlerUpdate_vKontrole.
/// </summary>
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual bool vKontrole
{
get {
return field_vKontrole;
}
set {
// Last of the change-checked bools, with the same compare, store, flag and handler order as the
// others.
if ( this.field_vKontrole != value)
{
this.field_vKontrole = value;
isDirty_vKontrole = true;
if ( handlerUpdate_vKontrole != null) handlerUpdate_vKontrole( this, null);
}
}
}

[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual string vKontrole_String
{
get {
return Language.Str( vKontrole, format_vKontrole);
}
set {
// Parses with "X" and routes the result through vKontrole, so text input is change-checked just
// like a direct bool assignment.
vKontrole = Language.ValBool( value, format_vKontrole);
}
}
#endregion

}}
