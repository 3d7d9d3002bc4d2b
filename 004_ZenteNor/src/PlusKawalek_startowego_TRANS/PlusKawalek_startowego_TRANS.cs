/*
 * Works through the rows of ADM_Operator_WYKAZ whose Program matches v_program and whose Operator
 * matches the upper-cased name from Users.User(0). For each row it reads Pole_2 as fixed-width
 * text and branches on its first three characters, which select a nested task or a program
 * obtained from ClassRepository. Run sets the order: TaskInitialize settles v_program,
 * InitDatabase builds the filtered source, then RowLoadData and RowInitialize run once per row
 * until no row loads. Parsed values live in the v_ properties and Data objects; RegisterFields
 * exposes them through reflect, and ResetDirty clears their flags after each load. Child
 * references stay in fields so Terminate, CloseForm and ProcessKeys can reach them.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusKawalek_startowego_TRANS {
/// <summary>
/// Each v_ value is one of two kinds. Some are a string, bool or int kept in a backing field with a
/// dirty flag and an update event. The others are Data objects that hold their own value and dirty
/// flag and are reached through get-only properties.
/// </summary>
public class PlusKawalek_startowego_TRANS : IPlusKawalek_startowego_TRANS {
/// <summary>
/// Holds the current row, which DataInitialize loads. RowInitialize reads only its Pole_2 text. Its
/// Program and Operator columns are what the InitDatabase filter compares against.
/// </summary>
public TableADM_Operator_WYKAZ
 tableADM_Operator_WYKAZ = new TableADM_Operator_WYKAZ
();
/// <summary>
/// Starts as the empty string normalized with the same format the setter uses. An assignment of ""
/// therefore compares equal and raises no update event.
/// </summary>
public   string   field_v_akcja = Language.ZeroStr("", format_v_akcja);
private const  string   format_v_akcja = "XXX";
/// <summary>
/// Filled from Pole_2 positions 4–7 in the default, OD and PR layouts. It is overwritten from
/// PAR_Rok_S after the OD1, OD2 and OD5 programs run.
/// </summary>
private   DataRok   data_v_Rok_S = new DataRok
();
private   DataRok   data_v_Rok_wprow = new DataRok
();
private   DataMiesiac   data_v_Mc_wprow = new DataMiesiac
();
private   DataRok   data_v_Rok_Dot = new DataRok
();
private   DataMiesiac   data_v_M_c_Dot = new DataMiesiac
();
/// <summary>
/// Takes three characters from positions 8–10 in the default and PR layouts, or 14–16 in the IN
/// layout. After IND it is replaced by the program's PAR_GrNr.
/// </summary>
public   string   field_v_GrNum = Language.ZeroStr("", format_v_GrNum);
private const  string   format_v_GrNum = "UUU";
private   DataNR_dokumentu   data_v_nr = new DataNR_dokumentu
();
private   DataSY_dokumentu_Z   data_v_SyDok = new DataSY_dokumentu_Z
();
private const  string   format_v_mod = "X";
private const  string   format_v_calkowity = "X";
private const  string   format_v_przychod = "X";
/// <summary>
/// Takes a single character from Pole_2 position 35, in the default layout only.
/// </summary>
public   string   field_v_inny_dok = Language.ZeroStr("", format_v_inny_dok);
private const  string   format_v_inny_dok = "X";
/// <summary>
/// Takes a single character from Pole_2 position 26, in the default layout only.
/// </summary>
public   string   field_v_partner = Language.ZeroStr("", format_v_partner);
private const  string   format_v_partner = "X";
/// <summary>
/// Takes a single character from Pole_2 position 27, in the default layout only.
/// </summary>
public   string   field_v_przekwyczmododk = Language.ZeroStr("", format_v_przekwyczmododk);
private const  string   format_v_przekwyczmododk = "X";
/// <summary>
/// Year and month used by most programs started from RowInitialize. They are parsed from different
/// positions per layout and copied back from each program's PAR_ fields after it runs.
/// </summary>
private   DataRok   data_v_Rok_AMOR = new DataRok
();
private   DataMiesiac   data_v_M_c_AMOR = new DataMiesiac
();
/// <summary>
/// Range bounds parsed with picture #3P0Z0 in the FK/WF and OD layouts and passed to the FKW, FKT,
/// FKZ and OD2 programs.
/// </summary>
private   DataSY_zakladu_Z   data_v_Zaklad_od = new DataSY_zakladu_Z
();
private   DataSY_zakladu_Z   data_v_Zaklad_do = new DataSY_zakladu_Z
();
private   DataRok   data_v_Rok_FK = new DataRok
();
private   DataMiesiac   data_v_M_c_FK = new DataMiesiac
();
/// <summary>
/// Ten-character text taken from positions 22–31 in the FK/WF layout or 26–35 in the OD layout.
/// </summary>
private   DataDowod   data_v_NrDow_FK = new DataDowod
();
private   DataRejestr   data_v_Rejestr = new DataRejestr
();
/// <summary>
/// Booking date parsed with Language.DVal. OD2 passes it to its program and reads it back.
/// </summary>
private   DataData   data_v_data_ks_ = new DataData
();
private const  string   format_v_wroc_do_kopii = "X";
/// <summary>
/// A year object separate from data_v_Rok_S. It takes positions 47–50 in the FK/WF layout and 4–7
/// in the IN layout, and is passed to the FKW, FKT, IND and INB programs.
/// </summary>
private   DataRok   data_v_Rok_S_1 = new DataRok
();
/// <summary>
/// Set only for the KST action, from the single character at Pole_2 position 4.
/// </summary>
public   string   field_v_Tryb = Language.ZeroStr("", format_v_Tryb);
private const  string   format_v_Tryb = "U";
private   DataKRST   data_v_KRST = new DataKRST
();
private   DataS_Indeks   data_v_NrInw = new DataS_Indeks
();
/// <summary>
/// Two-digit picture for v_krok_przecena. RowInitialize also passes it to Language.Val when it
/// parses the months in the default layout.
/// </summary>
private const  string   format_v_krok_przecena = "##";
/// <summary>
/// Program name that TaskInitialize reads from configuration. InitDatabase uses it, trimmed, as the
/// Program filter value.
/// </summary>
public   string   field_v_program = Language.ZeroStr("", format_v_program);
private const  string   format_v_program = "XXXXXXXXXX";
/// <summary>
/// Null until Run creates it. InitDatabase, RowLoadData and DataInitialize all dereference it, so
/// they work only after Run has created it.
/// </summary>
public   ExecutionControl   executionControl  = default;
 /// <summary>
 /// Field registry built in RegisterFields. It maps the display names to getters, setters and
 /// dirty-flag readers for this instance.
 /// </summary>
 public   FieldStack   reflect  = default;
/// <summary>
/// Each isDirty_ flag is set by its property setter when the stored value changes. ResetDirty
/// clears it after every load attempt, and the reflect registration reads it through a delegate.
/// </summary>
public   bool   isDirty_v_akcja  = default;
public   bool   isDirty_v_GrNum  = default;
/// <summary>
/// Decoded in the default layout as true only when Pole_2 position 32 equals "M". v_calkowity and
/// v_przychod work the same way with "A" at position 33 and "P" at position 34.
/// </summary>
public   bool   field_v_mod  = default;
public   bool   isDirty_v_mod  = default;
public   bool   field_v_calkowity  = default;
public   bool   isDirty_v_calkowity  = default;
public   bool   field_v_przychod  = default;
public   bool   isDirty_v_przychod  = default;
public   bool   isDirty_v_inny_dok  = default;
public   bool   isDirty_v_partner  = default;
public   bool   isDirty_v_przekwyczmododk  = default;
/// <summary>
/// True when Pole_2 position 46 equals "W" in the FK/WF layout. It is passed to the unlocking
/// program for FKB and FKO and read back from its PAR_Wrocic_do_kopii.
/// </summary>
public   bool   field_v_wroc_do_kopii  = default;
public   bool   isDirty_v_wroc_do_kopii  = default;
public   bool   isDirty_v_Tryb  = default;
/// <summary>
/// Set only in the PR layout, from positions 39–40. Its default 0 stays for every other action.
/// </summary>
public   int   field_v_krok_przecena  = default;
public   bool   isDirty_v_krok_przecena  = default;
public   bool   isDirty_v_program  = default;
 [ParentProgram(true, true)]
 public object parent = default;
 /// <summary>
 /// Null until InitDatabase fetches it, and null again after Terminate. While it is null,
 /// DataInitialize reports no row outside create mode.
 /// </summary>
 public DataEngine DataSourcetableADM_Operator_WYKAZ = default;
 /// <summary>
 /// Each nested task is created in RowInitialize with Provide(this) when v_akcja matches its code.
 /// Until then it stays null, and Terminate, CloseForm and ProcessKeys skip it through their null
 /// checks.
 /// </summary>
 public REZ TaskREZ = default;
 public MODMTMMKR TaskMODMTMMKR = default;
 public ZAStart TaskZAStart = default;
 public ZAKoniec TaskZAKoniec = default;
 public KAStart TaskKAStart = default;
 public KAKoniec TaskKAKoniec = default;
 public BLokada2 TaskBLokada2 = default;
 public KOPia TaskKOPia = default;
 /// <summary>
 /// Programs obtained through ClassRepository.Repository.Provide with this instance as parent. For
 /// FKW, FKT, OD1 and OD2, an instance left from an earlier row is terminated before it is
 /// replaced.
 /// </summary>
 public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_ = default;
 public IPlusOdblokowanie_FK ProgPlusOdblokowanie_FK = default;
 public IWycofanie_MPK_do_FK_FK ProgWycofanie_MPK_do_FK_FK = default;
 public IPlusPotwierdzenie_rozdzielnikaFK ProgPlusPotwierdzenie_rozdzielnikaFK = default;
 public IPlusWycofanie_z_przekazania_ODP ProgPlusWycofanie_z_przekazania_ODP = default;
 public IPlusPotwierdzenie_NFK_ODP ProgPlusPotwierdzenie_NFK_ODP = default;
 public IPlusWycofanie_odpisow_ODP ProgPlusWycofanie_odpisow_ODP = default;
 public IP_Odblokuj ProgP_Odblokuj = default;
 public IPlusWycofaj_awaria_INW ProgPlusWycofaj_awaria_INW = default;
 public IPlusOdblokuj_INW ProgPlusOdblokuj_INW = default;
 /// <summary>
 /// Backing delegates for the eventUpdate_ events. Setters invoke them with this as sender and null
 /// as event arguments, and only after the field and its dirty flag have been updated.
 /// </summary>
 private EventHandler handlerUpdate_v_akcja  = default;
 private EventHandler handlerUpdate_v_GrNum  = default;
 private EventHandler handlerUpdate_v_mod  = default;
 private EventHandler handlerUpdate_v_calkowity  = default;
 private EventHandler handlerUpdate_v_przychod  = default;
 private EventHandler handlerUpdate_v_inny_dok  = default;
 private EventHandler handlerUpdate_v_partner  = default;
 private EventHandler handlerUpdate_v_przekwyczmododk  = default;
 private EventHandler handlerUpdate_v_wroc_do_kopii  = default;
 private EventHandler handlerUpdate_v_Tryb  = default;
 private EventHandler handlerUpdate_v_krok_przecena  = default;
 private EventHandler handlerUpdate_v_program  = default;
 
 /// <summary>
 /// Leaves parent null. It still builds reflect, because RegisterFields runs from both
 /// constructors.
 /// </summary>
 public PlusKawalek_startowego_TRANS
 (
) {
RegisterFields();
}
 /// <summary>
 /// Used by Provide. It stores the parent, then registers fields the same way as the parameterless
 /// constructor.
 /// </summary>
 public PlusKawalek_startowego_TRANS
(  
object parentControl ) {
parent = parentControl;
RegisterFields();
}
/// <summary>
/// v-akcja
/// </summary>
public virtual   string   Formatv_akcja{
get {
return format_v_akcja;
}
}
/// <summary>
/// v-akcja
/// </summary>
public virtual   string   v_akcja{
get {
return field_v_akcja;
}
set {
// Normalizing before the comparison means two inputs that ZeroStr maps to the same text count as
// no change.
if (field_v_akcja !=  Language.ZeroStr(value, format_v_akcja)) {
field_v_akcja = Language.ZeroStr(value, format_v_akcja);
isDirty_v_akcja = true;
if (handlerUpdate_v_akcja != null) {
handlerUpdate_v_akcja(this, null);
}
}
}
}
/// <summary>
/// Data-object properties are get-only. Callers write through the returned object (v_Rok_S.Rok =
/// ...), so the reference never changes and its reflect registration stays valid.
/// </summary>
public virtual   DataRok   v_Rok_S{
get {
return data_v_Rok_S;
}
}
/// <summary>
/// v-Rok wprow
/// </summary>
public virtual   DataRok   v_Rok_wprow{
get {
return data_v_Rok_wprow;
}
}
/// <summary>
/// v-Mc wprow
/// </summary>
public virtual   DataMiesiac   v_Mc_wprow{
get {
return data_v_Mc_wprow;
}
}
/// <summary>
/// v-Rok Dot
/// </summary>
public virtual   DataRok   v_Rok_Dot{
get {
return data_v_Rok_Dot;
}
}
/// <summary>
/// v-M-c Dot
/// </summary>
public virtual   DataMiesiac   v_M_c_Dot{
get {
return data_v_M_c_Dot;
}
}
/// <summary>
/// v-GrNum
/// </summary>
public virtual   string   Formatv_GrNum{
get {
return format_v_GrNum;
}
}
/// <summary>
/// v-GrNum
/// </summary>
public virtual   string   v_GrNum{
get {
return field_v_GrNum;
}
set {
if (field_v_GrNum !=  Language.ZeroStr(value, format_v_GrNum)) {
field_v_GrNum = Language.ZeroStr(value, format_v_GrNum);
isDirty_v_GrNum = true;
if (handlerUpdate_v_GrNum != null) {
handlerUpdate_v_GrNum(this, null);
}
}
}
}
/// <summary>
/// v-nr
/// </summary>
public virtual   DataNR_dokumentu   v_nr{
get {
return data_v_nr;
}
}
/// <summary>
/// v-SyDok
/// </summary>
public virtual   DataSY_dokumentu_Z   v_SyDok{
get {
return data_v_SyDok;
}
}
/// <summary>
/// v-mod
/// </summary>
public virtual   string   Formatv_mod{
get {
return "X";
}
}
/// <summary>
/// v-mod
/// </summary>
public virtual bool   v_mod{
get {
return field_v_mod;
}
set {
if (field_v_mod != value) {
field_v_mod = value;
isDirty_v_mod = true;
if (handlerUpdate_v_mod != null) {
handlerUpdate_v_mod(this, null);
}
}
}
}
/// <summary>
/// Text view of v_mod. The getter formats it with picture X through Language.Str. The setter parses
/// with Language.ValBool, passing null and false as its last arguments, then assigns through v_mod
/// so the dirty flag and event still apply.
/// </summary>
public virtual   string   v_mod_String{
get {
return Language.Str(v_mod, "X");
}
set {
v_mod = Language.ValBool(value, "X", null, false);
}
}
/// <summary>
/// v-calkowity
/// </summary>
public virtual   string   Formatv_calkowity{
get {
return "X";
}
}
/// <summary>
/// v-calkowity
/// </summary>
public virtual bool   v_calkowity{
get {
return field_v_calkowity;
}
set {
if (field_v_calkowity != value) {
field_v_calkowity = value;
isDirty_v_calkowity = true;
if (handlerUpdate_v_calkowity != null) {
handlerUpdate_v_calkowity(this, null);
}
}
}
}
/// <summary>
/// Same text view as v_mod_String, applied to v_calkowity.
/// </summary>
public virtual   string   v_calkowity_String{
get {
return Language.Str(v_calkowity, "X");
}
set {
v_calkowity = Language.ValBool(value, "X", null, false);
}
}
/// <summary>
/// v-przychod
/// </summary>
public virtual   string   Formatv_przychod{
get {
return "X";
}
}
/// <summary>
/// v-przychod
/// </summary>
public virtual bool   v_przychod{
get {
return field_v_przychod;
}
set {
if (field_v_przychod != value) {
field_v_przychod = value;
isDirty_v_przychod = true;
if (handlerUpdate_v_przychod != null) {
handlerUpdate_v_przychod(this, null);
}
}
}
}
/// <summary>
/// Same text view as v_mod_String, applied to v_przychod.
/// </summary>
public virtual   string   v_przychod_String{
get {
return Language.Str(v_przychod, "X");
}
set {
v_przychod = Language.ValBool(value, "X", null, false);
}
}
/// <summary>
/// v-inny dok
/// </summary>
public virtual   string   Formatv_inny_dok{
get {
return "X";
}
}
/// <summary>
/// v-inny dok
/// </summary>
public virtual   string   v_inny_dok{
get {
return field_v_inny_dok;
}
set {
// The literal "X" used here is the same text as format_v_inny_dok.
if (field_v_inny_dok !=  Language.ZeroStr(value, "X")) {
field_v_inny_dok = Language.ZeroStr(value, "X");
isDirty_v_inny_dok = true;
if (handlerUpdate_v_inny_dok != null) {
handlerUpdate_v_inny_dok(this, null);
}
}
}
}
/// <summary>
/// v-partner
/// </summary>
public virtual   string   Formatv_partner{
get {
return "X";
}
}
/// <summary>
/// v-partner
/// </summary>
public virtual   string   v_partner{
get {
return field_v_partner;
}
set {
if (field_v_partner !=  Language.ZeroStr(value, "X")) {
field_v_partner = Language.ZeroStr(value, "X");
isDirty_v_partner = true;
if (handlerUpdate_v_partner != null) {
handlerUpdate_v_partner(this, null);
}
}
}
}
/// <summary>
/// v-przek/wyc/zmod/odk
/// </summary>
public virtual   string   Formatv_przekwyczmododk{
get {
return "X";
}
}
/// <summary>
/// v-przek/wyc/zmod/odk
/// </summary>
public virtual   string   v_przekwyczmododk{
get {
return field_v_przekwyczmododk;
}
set {
if (field_v_przekwyczmododk !=  Language.ZeroStr(value, "X")) {
field_v_przekwyczmododk = Language.ZeroStr(value, "X");
isDirty_v_przekwyczmododk = true;
if (handlerUpdate_v_przekwyczmododk != null) {
handlerUpdate_v_przekwyczmododk(this, null);
}
}
}
}
/// <summary>
/// v-Rok AMOR
/// </summary>
public virtual   DataRok   v_Rok_AMOR{
get {
return data_v_Rok_AMOR;
}
}
/// <summary>
/// v-M-c AMOR
/// </summary>
public virtual   DataMiesiac   v_M_c_AMOR{
get {
return data_v_M_c_AMOR;
}
}
/// <summary>
/// v-Zakład od
/// </summary>
public virtual   DataSY_zakladu_Z   v_Zaklad_od{
get {
return data_v_Zaklad_od;
}
}
/// <summary>
/// v-Zakład do
/// </summary>
public virtual   DataSY_zakladu_Z   v_Zaklad_do{
get {
return data_v_Zaklad_do;
}
}
/// <summary>
/// v-Rok FK
/// </summary>
public virtual   DataRok   v_Rok_FK{
get {
return data_v_Rok_FK;
}
}
/// <summary>
/// v-M-c FK
/// </summary>
public virtual   DataMiesiac   v_M_c_FK{
get {
return data_v_M_c_FK;
}
}
/// <summary>
/// v-NrDow FK
/// </summary>
public virtual   DataDowod   v_NrDow_FK{
get {
return data_v_NrDow_FK;
}
}
/// <summary>
/// v-Rejestr
/// </summary>
public virtual   DataRejestr   v_Rejestr{
get {
return data_v_Rejestr;
}
}
/// <summary>
/// v-data ks.
/// </summary>
public virtual   DataData   v_data_ks_{
get {
return data_v_data_ks_;
}
}
/// <summary>
/// v-wroc do kopii
/// </summary>
public virtual   string   Formatv_wroc_do_kopii{
get {
return "X";
}
}
/// <summary>
/// v-wroc do kopii
/// </summary>
public virtual bool   v_wroc_do_kopii{
get {
return field_v_wroc_do_kopii;
}
set {
if (field_v_wroc_do_kopii != value) {
field_v_wroc_do_kopii = value;
isDirty_v_wroc_do_kopii = true;
if (handlerUpdate_v_wroc_do_kopii != null) {
handlerUpdate_v_wroc_do_kopii(this, null);
}
}
}
}
/// <summary>
/// Same text view as v_mod_String, applied to v_wroc_do_kopii.
/// </summary>
public virtual   string   v_wroc_do_kopii_String{
get {
return Language.Str(v_wroc_do_kopii, "X");
}
set {
v_wroc_do_kopii = Language.ValBool(value, "X", null, false);
}
}
/// <summary>
/// v-Rok S
/// </summary>
public virtual   DataRok   v_Rok_S_1{
get {
return data_v_Rok_S_1;
}
}
/// <summary>
/// v-Tryb
/// </summary>
public virtual   string   Formatv_Tryb{
get {
return "U";
}
}
/// <summary>
/// v-Tryb
/// </summary>
public virtual   string   v_Tryb{
// Normalized with format U before the comparison, like the other string setters.
get {
return field_v_Tryb;
}
set {
if (field_v_Tryb !=  Language.ZeroStr(value, "U")) {
field_v_Tryb = Language.ZeroStr(value, "U");
isDirty_v_Tryb = true;
if (handlerUpdate_v_Tryb != null) {
handlerUpdate_v_Tryb(this, null);
}
}
}
}
/// <summary>
/// v-KRST
/// </summary>
public virtual   DataKRST   v_KRST{
get {
return data_v_KRST;
}
}
/// <summary>
/// v-NrInw
/// </summary>
public virtual   DataS_Indeks   v_NrInw{
get {
return data_v_NrInw;
}
}
/// <summary>
/// v-krok przecena
/// </summary>
public virtual   string   Formatv_krok_przecena{
get {
return format_v_krok_przecena;
}
}
/// <summary>
/// v-krok przecena
/// </summary>
public virtual   int   v_krok_przecena{
// Plain integer comparison. Parsed PR values arrive here after Language.Val with picture #2 and a
// cast to int.
get {
return field_v_krok_przecena;
}
set {
if (field_v_krok_przecena != value) {
field_v_krok_przecena = value;
isDirty_v_krok_przecena = true;
if (handlerUpdate_v_krok_przecena != null) {
handlerUpdate_v_krok_przecena(this, null);
}
}
}
}
/// <summary>
/// Parses text with Language.ValInt under picture ## and passes 0 as the last argument, then stores
/// through v_krok_przecena so the dirty flag and event apply.
/// </summary>
public virtual   string   v_krok_przecena_String{
get {
return Language.Str(v_krok_przecena, format_v_krok_przecena);
}
set {
v_krok_przecena = Language.ValInt(value, format_v_krok_przecena, null, 0);
}
}
/// <summary>
/// v-program
/// </summary>
public virtual   string   Formatv_program{
get {
return format_v_program;
}
}
/// <summary>
/// v-program
/// </summary>
public virtual   string   v_program{
// Trimmed by callers before use. Neither TaskInitialize's blank test nor InitDatabase's filter
// sees surrounding spaces.
get {
return field_v_program;
}
set {
if (field_v_program !=  Language.ZeroStr(value, format_v_program)) {
field_v_program = Language.ZeroStr(value, format_v_program);
isDirty_v_program = true;
if (handlerUpdate_v_program != null) {
handlerUpdate_v_program(this, null);
}
}
}
}
/// <summary>
/// Explicit add and remove accessors keep subscribers in the private handler field. The setter can
/// then test that field for null and invoke it directly.
/// </summary>
public event EventHandler eventUpdate_v_akcja
 {
add {
handlerUpdate_v_akcja += value;
}
remove {
handlerUpdate_v_akcja -= value;
}
}
public event EventHandler eventUpdate_v_GrNum
 {
add {
handlerUpdate_v_GrNum += value;
}
remove {
handlerUpdate_v_GrNum -= value;
}
}
public event EventHandler eventUpdate_v_mod
 {
add {
handlerUpdate_v_mod += value;
}
remove {
handlerUpdate_v_mod -= value;
}
}
public event EventHandler eventUpdate_v_calkowity
 {
add {
handlerUpdate_v_calkowity += value;
}
remove {
handlerUpdate_v_calkowity -= value;
}
}
public event EventHandler eventUpdate_v_przychod
 {
add {
handlerUpdate_v_przychod += value;
}
remove {
handlerUpdate_v_przychod -= value;
}
}
public event EventHandler eventUpdate_v_inny_dok
 {
add {
handlerUpdate_v_inny_dok += value;
}
remove {
handlerUpdate_v_inny_dok -= value;
}
}
public event EventHandler eventUpdate_v_partner
 {
add {
handlerUpdate_v_partner += value;
}
remove {
handlerUpdate_v_partner -= value;
}
}
public event EventHandler eventUpdate_v_przekwyczmododk
 {
add {
handlerUpdate_v_przekwyczmododk += value;
}
remove {
handlerUpdate_v_przekwyczmododk -= value;
}
}
public event EventHandler eventUpdate_v_wroc_do_kopii
 {
add {
handlerUpdate_v_wroc_do_kopii += value;
}
remove {
handlerUpdate_v_wroc_do_kopii -= value;
}
}
public event EventHandler eventUpdate_v_Tryb
 {
add {
handlerUpdate_v_Tryb += value;
}
remove {
handlerUpdate_v_Tryb -= value;
}
}
public event EventHandler eventUpdate_v_krok_przecena
 {
add {
handlerUpdate_v_krok_przecena += value;
}
remove {
handlerUpdate_v_krok_przecena -= value;
}
}
public event EventHandler eventUpdate_v_program
 {
add {
handlerUpdate_v_program += value;
}
remove {
handlerUpdate_v_program -= value;
}
}
 private void RegisterFields
() {
// A fresh FieldStack bound to this instance. Every Register call below adds to it, so it must
// exist before the table and variable registrations.
reflect
 = new FieldStack(this, true);
// The table's Program, Operator and Pole_2 columns are registered before the v_ variables.
this.tableADM_Operator_WYKAZ.RegisterProgram(this.reflect);
this.tableADM_Operator_WYKAZ.RegisterOperator(this.reflect);
this.tableADM_Operator_WYKAZ.RegisterPole_2(this.reflect);
// Each plain variable is registered with a display name, its type, a getter, and a setter that
// goes through the property (normalization, dirty flag, event). It also gets a second setter that
// writes the backing field with none of those, plus a reader for its dirty flag.
this.reflect.Register("v-akcja", null, typeof(string), 
delegate() { return this.v_akcja;}, 
delegate(object val) { this.v_akcja = ((string)(val));}, 
delegate(object val) { this.field_v_akcja = ((string)(val));}, 
delegate() { return this.isDirty_v_akcja;});
// Data objects register themselves under the given label and supply their own accessors.
this.data_v_Rok_S.Register(this.reflect, "v-Rok S");
this.data_v_Rok_wprow.Register(this.reflect, "v-Rok wprow");
this.data_v_Mc_wprow.Register(this.reflect, "v-Mc wprow");
this.data_v_Rok_Dot.Register(this.reflect, "v-Rok Dot");
this.data_v_M_c_Dot.Register(this.reflect, "v-M-c Dot");
this.reflect.Register("v-GrNum", null, typeof(string), 
delegate() { return this.v_GrNum;}, 
delegate(object val) { this.v_GrNum = ((string)(val));}, 
delegate(object val) { this.field_v_GrNum = ((string)(val));}, 
delegate() { return this.isDirty_v_GrNum;});
this.data_v_nr.Register(this.reflect, "v-nr");
this.data_v_SyDok.Register(this.reflect, "v-SyDok");
this.reflect.Register("v-mod", null, typeof(bool), 
delegate() { return this.v_mod;}, 
delegate(object val) { this.v_mod = ((bool)(val));}, 
delegate(object val) { this.field_v_mod = ((bool)(val));}, 
delegate() { return this.isDirty_v_mod;});
this.reflect.Register("v-calkowity", null, typeof(bool), 
delegate() { return this.v_calkowity;}, 
delegate(object val) { this.v_calkowity = ((bool)(val));}, 
delegate(object val) { this.field_v_calkowity = ((bool)(val));}, 
delegate() { return this.isDirty_v_calkowity;});
this.reflect.Register("v-przychod", null, typeof(bool), 
delegate() { return this.v_przychod;}, 
delegate(object val) { this.v_przychod = ((bool)(val));}, 
delegate(object val) { this.field_v_przychod = ((bool)(val));}, 
delegate() { return this.isDirty_v_przychod;});
this.reflect.Register("v-inny dok", null, typeof(string), 
delegate() { return this.v_inny_dok;}, 
delegate(object val) { this.v_inny_dok = ((string)(val));}, 
delegate(object val) { this.field_v_inny_dok = ((string)(val));}, 
delegate() { return this.isDirty_v_inny_dok;});
this.reflect.Register("v-partner", null, typeof(string), 
delegate() { return this.v_partner;}, 
delegate(object val) { this.v_partner = ((string)(val));}, 
delegate(object val) { this.field_v_partner = ((string)(val));}, 
delegate() { return this.isDirty_v_partner;});
this.reflect.Register("v-przek/wyc/zmod/odk", null, typeof(string), 
delegate() { return this.v_przekwyczmododk;}, 
delegate(object val) { this.v_przekwyczmododk = ((string)(val));}, 
delegate(object val) { this.field_v_przekwyczmododk = ((string)(val));}, 
delegate() { return this.isDirty_v_przekwyczmododk;});
this.data_v_Rok_AMOR.Register(this.reflect, "v-Rok AMOR");
this.data_v_M_c_AMOR.Register(this.reflect, "v-M-c AMOR");
this.data_v_Zaklad_od.Register(this.reflect, "v-Zakład od");
this.data_v_Zaklad_do.Register(this.reflect, "v-Zakład do");
this.data_v_Rok_FK.Register(this.reflect, "v-Rok FK");
this.data_v_M_c_FK.Register(this.reflect, "v-M-c FK");
this.data_v_NrDow_FK.Register(this.reflect, "v-NrDow FK");
this.data_v_Rejestr.Register(this.reflect, "v-Rejestr");
this.data_v_data_ks_.Register(this.reflect, "v-data ks.");
this.reflect.Register("v-wroc do kopii", null, typeof(bool), 
delegate() { return this.v_wroc_do_kopii;}, 
delegate(object val) { this.v_wroc_do_kopii = ((bool)(val));}, 
delegate(object val) { this.field_v_wroc_do_kopii = ((bool)(val));}, 
delegate() { return this.isDirty_v_wroc_do_kopii;});
// Registered under "v-Rok S", the same label text passed for data_v_Rok_S.
this.data_v_Rok_S_1.Register(this.reflect, "v-Rok S");
this.reflect.Register("v-Tryb", null, typeof(string), 
delegate() { return this.v_Tryb;}, 
delegate(object val) { this.v_Tryb = ((string)(val));}, 
delegate(object val) { this.field_v_Tryb = ((string)(val));}, 
delegate() { return this.isDirty_v_Tryb;});
this.data_v_KRST.Register(this.reflect, "v-KRST");
this.data_v_NrInw.Register(this.reflect, "v-NrInw");
// The int registration uses the same five-delegate shape. The casts assume callers pass a boxed
// int.
this.reflect.Register("v-krok przecena", null, typeof(int), 
delegate() { return this.v_krok_przecena;}, 
delegate(object val) { this.v_krok_przecena = ((int)(val));}, 
delegate(object val) { this.field_v_krok_przecena = ((int)(val));}, 
delegate() { return this.isDirty_v_krok_przecena;});
this.reflect.Register("v-program", null, typeof(string), 
delegate() { return this.v_program;}, 
delegate(object val) { this.v_program = ((string)(val));}, 
delegate(object val) { this.field_v_program = ((string)(val));}, 
delegate() { return this.isDirty_v_program;});
}
 /// <summary>
 /// Clears three sets of flags: the plain isDirty_ flags, each Data object's flag through its
 /// public isDirty_ field, and the table's flags through its own ResetDirty. RowLoadData calls it
 /// after each load attempt so freshly read values count as unchanged.
 /// </summary>
 private void ResetDirty
() {
this.isDirty_v_akcja = false;
this.v_Rok_S.isDirty_Rok = false;
this.v_Rok_wprow.isDirty_Rok = false;
this.v_Mc_wprow.isDirty_Miesiac = false;
this.v_Rok_Dot.isDirty_Rok = false;
this.v_M_c_Dot.isDirty_Miesiac = false;
this.isDirty_v_GrNum = false;
this.v_nr.isDirty_NR_dokumentu = false;
this.v_SyDok.isDirty_SY_dokumentu_Z = false;
this.isDirty_v_mod = false;
this.isDirty_v_calkowity = false;
this.isDirty_v_przychod = false;
this.isDirty_v_inny_dok = false;
this.isDirty_v_partner = false;
this.isDirty_v_przekwyczmododk = false;
this.v_Rok_AMOR.isDirty_Rok = false;
this.v_M_c_AMOR.isDirty_Miesiac = false;
this.v_Zaklad_od.isDirty_SY_zakladu_Z = false;
this.v_Zaklad_do.isDirty_SY_zakladu_Z = false;
this.v_Rok_FK.isDirty_Rok = false;
this.v_M_c_FK.isDirty_Miesiac = false;
this.v_NrDow_FK.isDirty_Dowod = false;
this.v_Rejestr.isDirty_Rejestr = false;
this.v_data_ks_.isDirty_Data = false;
this.isDirty_v_wroc_do_kopii = false;
this.v_Rok_S_1.isDirty_Rok = false;
this.isDirty_v_Tryb = false;
this.v_KRST.isDirty_KRST = false;
this.v_NrInw.isDirty_S_Indeks = false;
this.isDirty_v_krok_przecena = false;
this.isDirty_v_program = false;
this.tableADM_Operator_WYKAZ.ResetDirty();
}
 /// <summary>
 /// Static factory that returns a new instance with the given parent object.
 /// </summary>
 public static PlusKawalek_startowego_TRANS Provide
(  
object parentControl ) {
return new PlusKawalek_startowego_TRANS
(parentControl);
}
 /// <summary>
 /// Loads the PROGRAM configuration value into v_program. Run calls this before InitDatabase
 /// because the source filter uses v_program.
 /// </summary>
 private void TaskInitialize
() {
this.v_program = InitData.ConfigGet("PROGRAM");
// A value that trims to empty is replaced by "AMOR", so the Program filter is never built from a
// blank name.
if (Strings.StrEquals(Strings.STrim(this.v_program), "")) {
this.v_program = "AMOR";
}
}
 /// <summary>
 /// Reads the current row's Pole_2 as fixed-width fields counted from position 1; the
 /// three-character action fills 1–3 and the first field starts at 4. The layout depends on the
 /// action's first two characters. Programs get the parsed values as Run arguments, and afterwards
 /// their PAR_ fields are copied back into this program's variables.
 /// </summary>
 private void RowInitialize
() {
// Takes positions 1–3 as the action. For example, a Pole_2 starting "OD12024" yields "OD1", and
// the OD layout then reads "2024" from positions 4–7.
this.v_akcja = Strings.LeftSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 3);
// A non-blank action other than OD5 first shows the provided message program with the trimmed code
// appended. Nothing returns after that, so the row is still decoded and dispatched below.
if (!Strings.StrEquals(Strings.STrim(this.v_akcja), "") && !Strings.StrEquals(Strings.STrim(this.v_akcja), "OD5")) {
this.ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
this.ProgPlusiKomunikat_Plus_zabezp_.Run("Działnie programu został zakończone&w nieprawidłowy sposób. Akcja musi być dokończona.&Kod: " + Strings.STrim(this.v_akcja));
}
// The default layout applies when the first two characters are none of FK, WF, OD, KS, IN or PR. A
// blank action lands here and its fields are parsed, but it matches no task code below. Layout:
// 4–7 Rok_S, 8–10 GrNum, 11–16 nr, 17–19 SyDok, 20–23 Rok_wprow, 24–25 Mc_wprow, 26–29 Rok_Dot,
// 30–31 M_c_Dot.
if (!Strings.StrEquals(Strings.SSubstring(this.v_akcja, 1, 2), "FK") && !Strings.StrEquals(Strings.SSubstring(this.v_akcja, 1, 2), "WF") && !Strings.StrEquals(Strings.SSubstring(this.v_akcja, 1, 2), "OD") && !Strings.StrEquals(Strings.SSubstring(this.v_akcja, 1, 2), "KS") && !Strings.StrEquals(Strings.SSubstring(this.v_akcja, 1, 2), "IN") && !Strings.StrEquals(Strings.SSubstring(this.v_akcja, 1, 2), "PR")) {
// Language.Val parses the four characters with picture #4 and the result is cast to int before it
// goes into the year object. For Pole_2 starting "REZ2024", the text read is "2024".
this.v_Rok_S.Rok = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 4, 4), "#4"));
this.v_GrNum = Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 8, 3);
this.v_nr.NR_dokumentu = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 11, 6), "#6"));
this.v_SyDok.SY_dokumentu_Z = Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 17, 3);
this.v_Rok_wprow.Rok = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 20, 4), "####"));
// The month picture here is format_v_krok_przecena ("##"), while the other layouts pass "#2". In
// both cases exactly two characters are read.
this.v_Mc_wprow.Miesiac = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 24, 2), format_v_krok_przecena));
this.v_Rok_Dot.Rok = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 26, 4), "####"));
this.v_M_c_Dot.Miesiac = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 30, 2), format_v_krok_przecena));
// Each flag is true only when its single character equals the given letter. A blank yields false.
// For example, positions 32–34 reading "M P" give v_mod true, v_calkowity false and v_przychod
// true.
this.v_mod = Strings.StrEquals(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 32, 1), "M");
this.v_calkowity = Strings.StrEquals(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 33, 1), "A");
this.v_przychod = Strings.StrEquals(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 34, 1), "P");
this.v_inny_dok = Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 35, 1);
// Partner and the przek/wyc/zmod/odk code are single characters at positions 26 and 27.
this.v_partner = Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 26, 1);
this.v_przekwyczmododk = Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 27, 1);
// The task checks are separate ifs, not an else chain. Each match creates the task with this
// program as parent, stores it in its field and runs it at once.
if (Strings.StrEquals(this.v_akcja, "REZ")) {
TaskREZ = REZ.
Provide(this)
;
this.TaskREZ.Run();
}
// MOD, MTM and MKR share one task type.
if (Strings.StrEquals(this.v_akcja, "MOD") || Strings.StrEquals(this.v_akcja, "MTM") || Strings.StrEquals(this.v_akcja, "MKR")) {
TaskMODMTMMKR = MODMTMMKR.
Provide(this)
;
this.TaskMODMTMMKR.Run();
}
if (Strings.StrEquals(this.v_akcja, "ZAS")) {
TaskZAStart = ZAStart.
Provide(this)
;
this.TaskZAStart.Run();
}
if (Strings.StrEquals(this.v_akcja, "KAS")) {
TaskKAStart = KAStart.
Provide(this)
;
this.TaskKAStart.Run();
}
if (Strings.StrEquals(this.v_akcja, "ZAK")) {
TaskZAKoniec = ZAKoniec.
Provide(this)
;
this.TaskZAKoniec.Run();
}
if (Strings.StrEquals(this.v_akcja, "KAK")) {
TaskKAKoniec = KAKoniec.
Provide(this)
;
this.TaskKAKoniec.Run();
}
if (Strings.StrEquals(this.v_akcja, "BL2")) {
TaskBLokada2 = BLokada2.
Provide(this)
;
this.TaskBLokada2.Run();
}
if (Strings.StrEquals(this.v_akcja, "KOP")) {
TaskKOPia = KOPia.
Provide(this)
;
this.TaskKOPia.Run();
}
}
// FK/WF layout: 4–7 Rok_AMOR, 8–9 M_c_AMOR, 10–12 Zaklad_od, 13–15 Zaklad_do, 16–19 Rok_FK, 20–21
// M_c_FK, 22–31 NrDow_FK, 32–35 Rejestr, 36–45 booking date, 46 return flag, 47–50 Rok_S_1. Fields
// after position 50 are not read.
if (Strings.StrEquals(Strings.SSubstring(this.v_akcja, 1, 2), "FK") || Strings.StrEquals(Strings.SSubstring(this.v_akcja, 1, 2), "WF")) {
this.v_Rok_AMOR.Rok = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 4, 4), "#4"));
this.v_M_c_AMOR.Miesiac = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 8, 2), "#2"));
// Three characters parsed with picture #3P0Z0, as is the upper bound at positions 13–15.
this.v_Zaklad_od.SY_zakladu_Z = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 10, 3), "#3P0Z0"));
this.v_Zaklad_do.SY_zakladu_Z = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 13, 3), "#3P0Z0"));
this.v_Rok_FK.Rok = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 16, 4), "#4"));
this.v_M_c_FK.Miesiac = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 20, 2), "#2"));
this.v_NrDow_FK.Dowod = Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 22, 10);
this.v_Rejestr.Rejestr = Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 32, 4);
// The date fills ten characters and is parsed with the mask DD.MM.YYYY, whose width is exactly
// 2+1+2+1+4 = 10.
this.v_data_ks_.Data = Language.DVal(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 36, 10), "DD.MM.YYYY");
this.v_wroc_do_kopii = Strings.StrEquals(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 46, 1), "W");
this.v_Rok_S_1.Rok = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 47, 4), "#4"));
// Passes year, month and the return flag. After Run, PAR_Rok, PAR_M_c and PAR_Wrocic_do_kopii are
// copied back, so values the program changed replace the parsed ones.
if (Strings.StrEquals(this.v_akcja, "FKB")) {
this.ProgPlusOdblokowanie_FK = ClassRepository.Repository.Provide<IPlusOdblokowanie_FK>(this);
this.ProgPlusOdblokowanie_FK.Run(this.v_Rok_AMOR.Rok, this.v_M_c_AMOR.Miesiac, this.v_wroc_do_kopii);
this.v_Rok_AMOR.Rok = this.ProgPlusOdblokowanie_FK.PAR_Rok.Rok;
this.v_M_c_AMOR.Miesiac = this.ProgPlusOdblokowanie_FK.PAR_M_c.Miesiac;
this.v_wroc_do_kopii = this.ProgPlusOdblokowanie_FK.PAR_Wrocic_do_kopii;
}
// Terminates an instance left from an earlier row before obtaining a new one. FKT below runs the
// same program with the same four arguments and the same copy-back.
if (Strings.StrEquals(this.v_akcja, "FKW")) {
if (this.ProgWycofanie_MPK_do_FK_FK != null) {
this.ProgWycofanie_MPK_do_FK_FK.Terminate();
}
this.ProgWycofanie_MPK_do_FK_FK = ClassRepository.Repository.Provide<IWycofanie_MPK_do_FK_FK>(this);
this.ProgWycofanie_MPK_do_FK_FK.Run(this.v_Rok_S_1.Rok, this.v_Rok_AMOR.Rok, this.v_M_c_AMOR.Miesiac, this.v_Zaklad_od.SY_zakladu_Z);
this.v_Rok_S_1.Rok = this.ProgWycofanie_MPK_do_FK_FK.PAR_Rok_S.Rok;
this.v_Rok_AMOR.Rok = this.ProgWycofanie_MPK_do_FK_FK.PAR_Rok.Rok;
this.v_M_c_AMOR.Miesiac = this.ProgWycofanie_MPK_do_FK_FK.PAR_Mc.Miesiac;
this.v_Zaklad_od.SY_zakladu_Z = this.ProgWycofanie_MPK_do_FK_FK.PAR_Zaklad_od.SY_zakladu_Z;
}
if (Strings.StrEquals(this.v_akcja, "FKT")) {
if (this.ProgWycofanie_MPK_do_FK_FK != null) {
this.ProgWycofanie_MPK_do_FK_FK.Terminate();
}
this.ProgWycofanie_MPK_do_FK_FK = ClassRepository.Repository.Provide<IWycofanie_MPK_do_FK_FK>(this);
this.ProgWycofanie_MPK_do_FK_FK.Run(this.v_Rok_S_1.Rok, this.v_Rok_AMOR.Rok, this.v_M_c_AMOR.Miesiac, this.v_Zaklad_od.SY_zakladu_Z);
this.v_Rok_S_1.Rok = this.ProgWycofanie_MPK_do_FK_FK.PAR_Rok_S.Rok;
this.v_Rok_AMOR.Rok = this.ProgWycofanie_MPK_do_FK_FK.PAR_Rok.Rok;
this.v_M_c_AMOR.Miesiac = this.ProgWycofanie_MPK_do_FK_FK.PAR_Mc.Miesiac;
this.v_Zaklad_od.SY_zakladu_Z = this.ProgWycofanie_MPK_do_FK_FK.PAR_Zaklad_od.SY_zakladu_Z;
}
// Passes year, month and both bounds, and copies all four back from the program's PAR_ fields.
if (Strings.StrEquals(this.v_akcja, "FKZ")) {
this.ProgPlusPotwierdzenie_rozdzielnikaFK = ClassRepository.Repository.Provide<IPlusPotwierdzenie_rozdzielnikaFK>(this);
this.ProgPlusPotwierdzenie_rozdzielnikaFK.Run(this.v_Rok_AMOR.Rok, this.v_M_c_AMOR.Miesiac, this.v_Zaklad_od.SY_zakladu_Z, this.v_Zaklad_do.SY_zakladu_Z);
this.v_Rok_AMOR.Rok = this.ProgPlusPotwierdzenie_rozdzielnikaFK.PAR_Rok.Rok;
this.v_M_c_AMOR.Miesiac = this.ProgPlusPotwierdzenie_rozdzielnikaFK.PAR_Mc.Miesiac;
this.v_Zaklad_od.SY_zakladu_Z = this.ProgPlusPotwierdzenie_rozdzielnikaFK.PAR_Zak_Od.SY_zakladu_Z;
this.v_Zaklad_do.SY_zakladu_Z = this.ProgPlusPotwierdzenie_rozdzielnikaFK.PAR_Zak_Do.SY_zakladu_Z;
}
// This comes after the FKZ block, so the program runs while the action still reads FKZ. The rename
// to FKK goes through the setter, which marks v_akcja dirty and raises its update event. The FKO
// and WFK checks that follow do not match FKK.
if (Strings.StrEquals(this.v_akcja, "FKZ")) {
this.v_akcja = "FKK";
}
// Same call and copy-back as FKB: year, month and the return flag.
if (Strings.StrEquals(this.v_akcja, "FKO")) {
this.ProgPlusOdblokowanie_FK = ClassRepository.Repository.Provide<IPlusOdblokowanie_FK>(this);
this.ProgPlusOdblokowanie_FK.Run(this.v_Rok_AMOR.Rok, this.v_M_c_AMOR.Miesiac, this.v_wroc_do_kopii);
this.v_Rok_AMOR.Rok = this.ProgPlusOdblokowanie_FK.PAR_Rok.Rok;
this.v_M_c_AMOR.Miesiac = this.ProgPlusOdblokowanie_FK.PAR_M_c.Miesiac;
this.v_wroc_do_kopii = this.ProgPlusOdblokowanie_FK.PAR_Wrocic_do_kopii;
}
// Calls the unlocking program with year and month only. Only those two are copied back;
// v_wroc_do_kopii keeps its parsed value.
if (Strings.StrEquals(this.v_akcja, "WFK")) {
this.ProgPlusOdblokowanie_FK = ClassRepository.Repository.Provide<IPlusOdblokowanie_FK>(this);
this.ProgPlusOdblokowanie_FK.Run(this.v_Rok_AMOR.Rok, this.v_M_c_AMOR.Miesiac);
this.v_Rok_AMOR.Rok = this.ProgPlusOdblokowanie_FK.PAR_Rok.Rok;
this.v_M_c_AMOR.Miesiac = this.ProgPlusOdblokowanie_FK.PAR_M_c.Miesiac;
}
}
// OD layout: 4–7 Rok_S, 8–11 Rok_AMOR, 12–13 M_c_AMOR, 14–17 Rok_FK, 18–19 M_c_FK, 20–22
// Zaklad_od, 23–25 Zaklad_do, 26–35 NrDow_FK, 36–39 Rejestr, 40–49 booking date. The order differs
// from the FK/WF layout, so positions must not be shared between the two.
if (Strings.StrEquals(Strings.SSubstring(this.v_akcja, 1, 2), "OD")) {
this.v_Rok_S.Rok = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 4, 4), "#4"));
this.v_Rok_AMOR.Rok = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 8, 4), "#4"));
this.v_M_c_AMOR.Miesiac = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 12, 2), "#2"));
this.v_Zaklad_od.SY_zakladu_Z = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 20, 3), "#3P0Z0"));
this.v_Zaklad_do.SY_zakladu_Z = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 23, 3), "#3P0Z0"));
this.v_Rok_FK.Rok = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 14, 4), "#4"));
this.v_M_c_FK.Miesiac = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 18, 2), "#2"));
this.v_NrDow_FK.Dowod = Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 26, 10);
this.v_Rejestr.Rejestr = Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 36, 4);
this.v_data_ks_.Data = Language.DVal(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 40, 10), "DD.MM.YYYY");
// Passes Rok_S, Rok_AMOR and the month, and copies all three back.
if (Strings.StrEquals(this.v_akcja, "OD1")) {
if (this.ProgPlusWycofanie_z_przekazania_ODP != null) {
this.ProgPlusWycofanie_z_przekazania_ODP.Terminate();
}
this.ProgPlusWycofanie_z_przekazania_ODP = ClassRepository.Repository.Provide<IPlusWycofanie_z_przekazania_ODP>(this);
this.ProgPlusWycofanie_z_przekazania_ODP.Run(this.v_Rok_S.Rok, this.v_Rok_AMOR.Rok, this.v_M_c_AMOR.Miesiac);
this.v_Rok_S.Rok = this.ProgPlusWycofanie_z_przekazania_ODP.PAR_Rok_S.Rok;
this.v_Rok_AMOR.Rok = this.ProgPlusWycofanie_z_przekazania_ODP.PAR_Rok.Rok;
this.v_M_c_AMOR.Miesiac = this.ProgPlusWycofanie_z_przekazania_ODP.PAR_Mc.Miesiac;
}
// Passes all ten values parsed above, from Rok_S to the booking date, and copies each one back
// from its PAR_ counterpart after Run.
if (Strings.StrEquals(this.v_akcja, "OD2")) {
if (this.ProgPlusPotwierdzenie_NFK_ODP != null) {
this.ProgPlusPotwierdzenie_NFK_ODP.Terminate();
}
this.ProgPlusPotwierdzenie_NFK_ODP = ClassRepository.Repository.Provide<IPlusPotwierdzenie_NFK_ODP>(this);
this.ProgPlusPotwierdzenie_NFK_ODP.Run(this.v_Rok_S.Rok, this.v_Rok_AMOR.Rok, this.v_M_c_AMOR.Miesiac, this.v_Rok_FK.Rok, this.v_M_c_FK.Miesiac, this.v_Zaklad_od.SY_zakladu_Z, this.v_Zaklad_do.SY_zakladu_Z, this.v_NrDow_FK.Dowod, this.v_Rejestr.Rejestr, this.v_data_ks_.Data);
this.v_Rok_S.Rok = this.ProgPlusPotwierdzenie_NFK_ODP.PAR_Rok_S.Rok;
this.v_Rok_AMOR.Rok = this.ProgPlusPotwierdzenie_NFK_ODP.PAR_Rok_AMOR.Rok;
this.v_M_c_AMOR.Miesiac = this.ProgPlusPotwierdzenie_NFK_ODP.PAR_Mc_AMOR.Miesiac;
this.v_Rok_FK.Rok = this.ProgPlusPotwierdzenie_NFK_ODP.PAR_Rok_FK.Rok;
this.v_M_c_FK.Miesiac = this.ProgPlusPotwierdzenie_NFK_ODP.PAR_Mc_FK.Miesiac;
this.v_Zaklad_od.SY_zakladu_Z = this.ProgPlusPotwierdzenie_NFK_ODP.PAR_Zakl_od.SY_zakladu_Z;
this.v_Zaklad_do.SY_zakladu_Z = this.ProgPlusPotwierdzenie_NFK_ODP.PAR_Zakl_do.SY_zakladu_Z;
this.v_NrDow_FK.Dowod = this.ProgPlusPotwierdzenie_NFK_ODP.PAR_Nr_Dow.Dowod;
this.v_Rejestr.Rejestr = this.ProgPlusPotwierdzenie_NFK_ODP.PAR_Rejestr.Rejestr;
this.v_data_ks_.Data = this.ProgPlusPotwierdzenie_NFK_ODP.PAR_Data_Ks.Data;
}
// OD5 is the one non-blank action that skips the message shown at the start of this method. Its
// program receives and returns the same three values as OD1.
if (Strings.StrEquals(this.v_akcja, "OD5")) {
this.ProgPlusWycofanie_odpisow_ODP = ClassRepository.Repository.Provide<IPlusWycofanie_odpisow_ODP>(this);
this.ProgPlusWycofanie_odpisow_ODP.Run(this.v_Rok_S.Rok, this.v_Rok_AMOR.Rok, this.v_M_c_AMOR.Miesiac);
this.v_Rok_S.Rok = this.ProgPlusWycofanie_odpisow_ODP.PAR_Rok_S.Rok;
this.v_Rok_AMOR.Rok = this.ProgPlusWycofanie_odpisow_ODP.PAR_Rok.Rok;
this.v_M_c_AMOR.Miesiac = this.ProgPlusWycofanie_odpisow_ODP.PAR_M_c.Miesiac;
}
}
// Matched on the whole code. KST begins with KS, so it is excluded from the default layout.
// Layout: 4 Tryb, 9–12 Rok_AMOR, 13–14 M_c_AMOR, 15–17 KRST, 18–27 NrInw. P_Odblokuj's Run takes
// no arguments and nothing is copied back.
if (Strings.StrEquals(this.v_akcja, "KST")) {
this.v_Tryb = Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 4, 1);
this.v_Rok_AMOR.Rok = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 9, 4), "#4"));
this.v_M_c_AMOR.Miesiac = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 13, 2), "#2"));
this.v_KRST.KRST = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 15, 3), "#3"));
this.v_NrInw.S_Indeks = Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 18, 10);
this.ProgP_Odblokuj = ClassRepository.Repository.Provide<IP_Odblokuj>(this);
this.ProgP_Odblokuj.Run();
}
// IN layout: 4–7 Rok_S_1, 8–11 Rok_AMOR, 12–13 M_c_AMOR, 14–16 GrNum, 17–22 nr, 23–25 KRST, 26–35
// NrInw.
if (Strings.StrEquals(Strings.SSubstring(this.v_akcja, 1, 2), "IN")) {
this.v_Rok_S_1.Rok = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 4, 4), "#4"));
this.v_Rok_AMOR.Rok = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 8, 4), "#4"));
this.v_M_c_AMOR.Miesiac = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 12, 2), "#2"));
this.v_GrNum = Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 14, 3);
this.v_nr.NR_dokumentu = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 17, 6), "#6"));
this.v_KRST.KRST = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 23, 3), "#3"));
this.v_NrInw.S_Indeks = Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 26, 10);
// The IN actions compare the trimmed code. IND passes the seven parsed values and copies seven
// back; GrNum comes back through PAR_GrNr.SY_dokumentu_Z.
if (Strings.StrEquals(Strings.STrim(this.v_akcja), "IND")) {
this.ProgPlusWycofaj_awaria_INW = ClassRepository.Repository.Provide<IPlusWycofaj_awaria_INW>(this);
this.ProgPlusWycofaj_awaria_INW.Run(this.v_Rok_S_1.Rok, this.v_Rok_AMOR.Rok, this.v_M_c_AMOR.Miesiac, this.v_GrNum, this.v_nr.NR_dokumentu, this.v_KRST.KRST, this.v_NrInw.S_Indeks);
this.v_Rok_S_1.Rok = this.ProgPlusWycofaj_awaria_INW.PAR_Rok_S.Rok;
this.v_Rok_AMOR.Rok = this.ProgPlusWycofaj_awaria_INW.PAR_Rok.Rok;
this.v_M_c_AMOR.Miesiac = this.ProgPlusWycofaj_awaria_INW.PAR_Mc.Miesiac;
this.v_GrNum = this.ProgPlusWycofaj_awaria_INW.PAR_GrNr.SY_dokumentu_Z;
this.v_nr.NR_dokumentu = this.ProgPlusWycofaj_awaria_INW.PAR_NrDok.NR_dokumentu;
this.v_KRST.KRST = this.ProgPlusWycofaj_awaria_INW.PAR_KRST.KRST;
this.v_NrInw.S_Indeks = this.ProgPlusWycofaj_awaria_INW.PAR_NrInw.S_Indeks;
}
// INB passes only Rok_S_1, Rok_AMOR and the month, and copies those three back.
if (Strings.StrEquals(Strings.STrim(this.v_akcja), "INB")) {
this.ProgPlusOdblokuj_INW = ClassRepository.Repository.Provide<IPlusOdblokuj_INW>(this);
this.ProgPlusOdblokuj_INW.Run(this.v_Rok_S_1.Rok, this.v_Rok_AMOR.Rok, this.v_M_c_AMOR.Miesiac);
this.v_Rok_S_1.Rok = this.ProgPlusOdblokuj_INW.PAR_Rok_S.Rok;
this.v_Rok_AMOR.Rok = this.ProgPlusOdblokuj_INW.PAR_Rok.Rok;
this.v_M_c_AMOR.Miesiac = this.ProgPlusOdblokuj_INW.PAR_Mc.Miesiac;
}
}
// The PR layout matches the default one through position 25, then reads 26–28 KRST, 29–38 NrInw
// and 39–40 krok_przecena. No task or program is started for PR actions, so the values are only
// parsed into the variables.
if (Strings.StrEquals(Strings.SSubstring(this.v_akcja, 1, 2), "PR")) {
this.v_Rok_S.Rok = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 4, 4), "#4"));
this.v_GrNum = Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 8, 3);
this.v_nr.NR_dokumentu = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 11, 6), "#6"));
this.v_SyDok.SY_dokumentu_Z = Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 17, 3);
this.v_Rok_wprow.Rok = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 20, 4), "#4"));
this.v_Mc_wprow.Miesiac = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 24, 2), "#2"));
this.v_KRST.KRST = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 26, 3), "#3"));
this.v_NrInw.S_Indeks = Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 29, 10);
this.v_krok_przecena = (int)(Language.Val(Strings.SSubstring(this.tableADM_Operator_WYKAZ.Pole_2, 39, 2), "#2"));
}
}
 /// <summary>
 /// Configures the table and binds its data source. It needs executionControl from Run and
 /// v_program from TaskInitialize, so it must run after both.
 /// </summary>
 private void InitDatabase
() {
this.executionControl.RestoreCurrentMode();
this.tableADM_Operator_WYKAZ.SetFields("id_num,Program,Operator,Pole2");
this.tableADM_Operator_WYKAZ.CreateTable();
// A clause is bypassed when its option parameter equals 1. Otherwise the column must equal the Min
// parameter exactly. The filter text uses only the Min parameters, not the Max ones.
this.tableADM_Operator_WYKAZ.SetWhereFilter("((@ProgramMinOption = 1) OR ((Program = @ProgramMin))) AND ((@OperatorMinOption = 1) OR ((Operator = @OperatorMin)))");
// Uses the control's custom sort when one is active, otherwise the table's first key.
this.tableADM_Operator_WYKAZ.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableADM_Operator_WYKAZ.GetKey(1, true));
DataSourcetableADM_Operator_WYKAZ = this.tableADM_Operator_WYKAZ.GetSource();
// Without a source, no options are added and DataInitialize reports no row outside create mode, so
// the Run loop ends at once.
if (DataSourcetableADM_Operator_WYKAZ != null) {
DataSourcetableADM_Operator_WYKAZ.AddOption("ProgramMin", this.tableADM_Operator_WYKAZ.PrepareProgram(Strings.STrim(this.v_program)));
DataSourcetableADM_Operator_WYKAZ.AddOption("ProgramMax", this.tableADM_Operator_WYKAZ.PrepareProgram(Strings.STrim(this.v_program)));
// The Operator filter value is the name from Users.User(0), upper-cased and passed through
// PrepareOperator.
DataSourcetableADM_Operator_WYKAZ.AddOption("OperatorMin", this.tableADM_Operator_WYKAZ.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
DataSourcetableADM_Operator_WYKAZ.AddOption("OperatorMax", this.tableADM_Operator_WYKAZ.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
// Called only after all four options are added, so the source starts with its parameters in place.
DataSourcetableADM_Operator_WYKAZ.InitSource();
}
}
 /// <summary>
 /// Runs the whole program. It pushes a new ExecutionControl onto FormStack, initializes, then
 /// loops over rows until RowLoadData returns false. It finishes with Terminate and removes the
 /// control from the stack.
 /// </summary>
 public virtual void Run
() {
// The control must exist before anything else here, because InitDatabase and the row methods all
// dereference it.
executionControl = new ExecutionControl('M', true, true, true, true
);
FormStack.Stack.Add(this.executionControl);
this.TaskInitialize();
this.InitDatabase();
// RowCount starts at 0 and rises by one per processed row. The loop condition loads the row before
// the body sees it.
for (int RowCount = 0; this.RowLoadData(RowCount); RowCount++) {
this.RowInitialize();
// The mode checks are separate ifs. Whichever modes the control reports are applied to the table
// after RowInitialize has run for that row.
if (this.executionControl.IsCreateMode) {
this.tableADM_Operator_WYKAZ.Insert();
}
if (this.executionControl.IsUpdateMode) {
this.tableADM_Operator_WYKAZ.Update();
}
if (this.executionControl.IsDeleteMode) {
this.tableADM_Operator_WYKAZ.Delete();
}
// Gives the runtime a chance to process pending events once per row.
this.executionControl.ApplicationEvents();
}
// Children are terminated and forms closed while the control is still on FormStack; it is removed
// afterwards.
this.Terminate();
FormStack.Stack.Remove(this.executionControl);
}
 /// <summary>
 /// Terminates each child task and program that exists, then calls CloseForm, drops the data source
 /// and resets the table identity. Because CloseForm runs after the children's Terminate calls, a
 /// child's CloseForm is reached after its Terminate.
 /// </summary>
 public virtual void Terminate
() {
if (this.TaskREZ != null) {
this.TaskREZ.Terminate();
}
if (this.TaskMODMTMMKR != null) {
this.TaskMODMTMMKR.Terminate();
}
if (this.TaskZAStart != null) {
this.TaskZAStart.Terminate();
}
if (this.TaskZAKoniec != null) {
this.TaskZAKoniec.Terminate();
}
if (this.TaskKAStart != null) {
this.TaskKAStart.Terminate();
}
if (this.TaskKAKoniec != null) {
this.TaskKAKoniec.Terminate();
}
if (this.TaskBLokada2 != null) {
this.TaskBLokada2.Terminate();
}
if (this.TaskKOPia != null) {
this.TaskKOPia.Terminate();
}
if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
ProgPlusiKomunikat_Plus_zabezp_.Terminate();
}
if (ProgPlusOdblokowanie_FK != null) {
ProgPlusOdblokowanie_FK.Terminate();
}
if (ProgWycofanie_MPK_do_FK_FK != null) {
ProgWycofanie_MPK_do_FK_FK.Terminate();
}
if (ProgPlusPotwierdzenie_rozdzielnikaFK != null) {
ProgPlusPotwierdzenie_rozdzielnikaFK.Terminate();
}
if (ProgPlusWycofanie_z_przekazania_ODP != null) {
ProgPlusWycofanie_z_przekazania_ODP.Terminate();
}
if (ProgPlusPotwierdzenie_NFK_ODP != null) {
ProgPlusPotwierdzenie_NFK_ODP.Terminate();
}
if (ProgPlusWycofanie_odpisow_ODP != null) {
ProgPlusWycofanie_odpisow_ODP.Terminate();
}
if (ProgP_Odblokuj != null) {
ProgP_Odblokuj.Terminate();
}
if (ProgPlusWycofaj_awaria_INW != null) {
ProgPlusWycofaj_awaria_INW.Terminate();
}
if (ProgPlusOdblokuj_INW != null) {
ProgPlusOdblokuj_INW.Terminate();
}
this.CloseForm();
this.DataSourcetableADM_Operator_WYKAZ = null;
this.tableADM_Operator_WYKAZ.ResetIdentity();
}
 /// <summary>
 /// Forwards CloseForm to each listed child that is non-null. Children that were never used stay
 /// null and are skipped.
 /// </summary>
 public virtual void CloseForm
() {
if (this.TaskREZ != null) {
this.TaskREZ.CloseForm();
}
if (this.TaskMODMTMMKR != null) {
this.TaskMODMTMMKR.CloseForm();
}
if (this.TaskZAStart != null) {
this.TaskZAStart.CloseForm();
}
if (this.TaskZAKoniec != null) {
this.TaskZAKoniec.CloseForm();
}
if (this.TaskKAStart != null) {
this.TaskKAStart.CloseForm();
}
if (this.TaskKAKoniec != null) {
this.TaskKAKoniec.CloseForm();
}
if (this.TaskBLokada2 != null) {
this.TaskBLokada2.CloseForm();
}
if (this.TaskKOPia != null) {
this.TaskKOPia.CloseForm();
}
if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
}
if (ProgPlusOdblokowanie_FK != null) {
ProgPlusOdblokowanie_FK.CloseForm();
}
if (ProgWycofanie_MPK_do_FK_FK != null) {
ProgWycofanie_MPK_do_FK_FK.CloseForm();
}
if (ProgPlusPotwierdzenie_rozdzielnikaFK != null) {
ProgPlusPotwierdzenie_rozdzielnikaFK.CloseForm();
}
if (ProgPlusWycofanie_z_przekazania_ODP != null) {
ProgPlusWycofanie_z_przekazania_ODP.CloseForm();
}
if (ProgPlusPotwierdzenie_NFK_ODP != null) {
ProgPlusPotwierdzenie_NFK_ODP.CloseForm();
}
if (ProgPlusWycofanie_odpisow_ODP != null) {
ProgPlusWycofanie_odpisow_ODP.CloseForm();
}
if (ProgP_Odblokuj != null) {
ProgP_Odblokuj.CloseForm();
}
if (ProgPlusWycofaj_awaria_INW != null) {
ProgPlusWycofaj_awaria_INW.CloseForm();
}
if (ProgPlusOdblokuj_INW != null) {
ProgPlusOdblokuj_INW.CloseForm();
}
}
 /// <summary>
 /// Loads row RowNumber with key handling disabled and records it as the current row. It clears
 /// dirty flags whether or not the load succeeded, then re-enables keys. The return value tells Run
 /// whether to keep looping.
 /// </summary>
 public virtual bool RowLoadData
(   int RowNumber ) {
this.executionControl.DisableKeys = true;
 var dataOK = this.DataInitialize(RowNumber);
// The row number is stored even when no row was loaded.
this.executionControl.CurrentDataRow = RowNumber;
 var dataWasDeleted = false;
// dataWasDeleted is a local fixed at false, so the result follows dataOK alone.
if (dataOK & !(dataWasDeleted)) {
this.ResetDirty();
this.executionControl.DisableKeys = false;
return true;
}
// The failure path also resets dirty flags and re-enables keys, so the control is not left with
// keys disabled.
this.ResetDirty();
this.executionControl.DisableKeys = false;
return false;
}
 /// <summary>
 /// Fills the table fields for row RowNumber from the source, or blanks them in create mode. It
 /// returns false only when not in create mode and the source is missing or lacks that row.
 /// </summary>
 private   bool DataInitialize
(   int RowNumber ) {
if (!(this.executionControl.IsCreateMode)) {
// The identity is reset before the null and HasRow checks. A false return therefore leaves no
// identity from the previously loaded row.
this.tableADM_Operator_WYKAZ.ResetIdentity();
if (DataSourcetableADM_Operator_WYKAZ == null) {
return false;
}
if (!(DataSourcetableADM_Operator_WYKAZ.HasRow(RowNumber))) {
return false;
}
 // Identity, Program, Operator and Pole_2 are read from the same row object, so they always
 // describe one record.
 var dataRow = DataSourcetableADM_Operator_WYKAZ.ReadRow(RowNumber);
this.tableADM_Operator_WYKAZ.ReadIdentity(dataRow);
this.tableADM_Operator_WYKAZ.ReadProgram(dataRow);
this.tableADM_Operator_WYKAZ.ReadOperator(dataRow);
this.tableADM_Operator_WYKAZ.ReadPole_2(dataRow);
}
else {
// In create mode nothing is read. Identity is reset and Program, Operator and Pole_2 become empty
// strings, and the method returns true for any row number.
this.tableADM_Operator_WYKAZ.ResetIdentity();
this.tableADM_Operator_WYKAZ.Program = "";
this.tableADM_Operator_WYKAZ.Operator.Operator = "";
this.tableADM_Operator_WYKAZ.Pole_2 = "";
}
return true;
}
 /// <summary>
 /// Forwards sendKeyBack to each listed child that is non-null and ignores what they return. The
 /// method itself returns false in every case.
 /// </summary>
 public virtual bool ProcessKeys
(   bool sendKeyBack ) {
if (this.TaskREZ != null) {
this.TaskREZ.ProcessKeys(sendKeyBack);
}
if (this.TaskMODMTMMKR != null) {
this.TaskMODMTMMKR.ProcessKeys(sendKeyBack);
}
if (this.TaskZAStart != null) {
this.TaskZAStart.ProcessKeys(sendKeyBack);
}
if (this.TaskZAKoniec != null) {
this.TaskZAKoniec.ProcessKeys(sendKeyBack);
}
if (this.TaskKAStart != null) {
this.TaskKAStart.ProcessKeys(sendKeyBack);
}
if (this.TaskKAKoniec != null) {
this.TaskKAKoniec.ProcessKeys(sendKeyBack);
}
if (this.TaskBLokada2 != null) {
this.TaskBLokada2.ProcessKeys(sendKeyBack);
}
if (this.TaskKOPia != null) {
this.TaskKOPia.ProcessKeys(sendKeyBack);
}
if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
}
if (ProgPlusOdblokowanie_FK != null) {
ProgPlusOdblokowanie_FK.ProcessKeys(sendKeyBack);
}
if (ProgPlusPotwierdzenie_rozdzielnikaFK != null) {
ProgPlusPotwierdzenie_rozdzielnikaFK.ProcessKeys(sendKeyBack);
}
if (ProgPlusWycofanie_odpisow_ODP != null) {
ProgPlusWycofanie_odpisow_ODP.ProcessKeys(sendKeyBack);
}
if (ProgP_Odblokuj != null) {
ProgP_Odblokuj.ProcessKeys(sendKeyBack);
}
if (ProgPlusWycofaj_awaria_INW != null) {
ProgPlusWycofaj_awaria_INW.ProcessKeys(sendKeyBack);
}
if (ProgPlusOdblokuj_INW != null) {
ProgPlusOdblokuj_INW.ProcessKeys(sendKeyBack);
}
return false;
}
} // PlusKawalek_startowego_TRANS
} // AMor.PlusKawalek_startowego_TRANS
