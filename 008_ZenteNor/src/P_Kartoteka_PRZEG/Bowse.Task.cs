/*
 * A reusable browse form that shows rows from two linked tables, publishes their columns and its
 * own form variables by name through a runtime field registry, and saves or inserts the current
 * row when it is finalized. Provide either builds a new instance or reuses the open one; on reuse,
 * ResetData rebuilds the tables and variables and then wires handlers and fields again.
 * RowInitialize and TaskFinalize share the vs_sa_rekordy flag: finishing without any row
 * initialized produces a message. When the parent runs it as a lookup, RowFinalize copies the
 * row's key columns back to the parent.
 */
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using RalsaDex;
using ZenteNor.AllPrograms;
namespace ZenteNor.P_Kartoteka_PRZEG
{
 public partial class Bowse : Form
 {
  /// <summary>
  /// Builds a fresh FieldStack in reflect and registers, in a fixed order, columns of
  /// tableDokPrzerzLink0, columns of tableAMNKaSTra and the form's own variables. Each table call
  /// registers a column of the table instance that is current at call time, so this must run after
  /// the tables are replaced, as ResetData does.
  /// </summary>
  void RegisterFields()
   {
    // Replacing reflect discards anything registered on the previous stack, so repeated calls from
    // ResetData do not pile up duplicate entries on one stack.
    reflect = new KMPRuntime.Lang.FieldStack(this,false);
    this.tableDokPrzerzLink0.RegisterRok(reflect);
    this.tableDokPrzerzLink0.RegisterMc(reflect);
    this.tableDokPrzerzLink0.RegisterNrInw(reflect);
    this.tableDokPrzerzLink0.RegisterNrKol(reflect);
    this.tableDokPrzerzLink0.RegisterPartSyZak(reflect);
    this.tableDokPrzerzLink0.RegisterPartSyStan(reflect);
    this.tableDokPrzerzLink0.RegisterPartSyMod(reflect);
    this.tableAMNKaSTra.RegisterKRST(reflect);
    this.tableAMNKaSTra.RegisterNrInw(reflect);
    // Each form variable is registered by its display name and type with four delegates: a getter,
    // a setter that goes through the property, a setter that writes the field_ backing member
    // directly, and a reader for its isDirty_ flag.
    reflect.Register("v-ZMIENNE START",null,typeof(string),delegate {return v_ZMIENNE_START;},delegate (object val) { v_ZMIENNE_START = ((string)val);},delegate(object val) { field_v_ZMIENNE_START=((string)val);},delegate {return isDirty_v_ZMIENNE_START;});
    this.tableAMNKaSTra.RegisterNazwa(reflect);
    this.tableAMNKaSTra.RegisterRok(reflect);
    this.tableAMNKaSTra.RegisterMiesiac(reflect);
    this.tableAMNKaSTra.RegisterDSP(reflect);
    this.tableAMNKaSTra.RegisterSyRodzWNP(reflect);
    this.tableAMNKaSTra.RegisterSyZak(reflect);
    this.tableAMNKaSTra.RegisterSyStan(reflect);
    this.tableAMNKaSTra.RegisterSyMod(reflect);
    this.tableAMNKaSTra.RegisterWPBrutto(reflect);
    this.tableAMNKaSTra.RegisterWPBORR(reflect);
    this.tableAMNKaSTra.RegisterWPPrzychRR(reflect);
    this.tableAMNKaSTra.RegisterWPRozOgRR(reflect);
    this.tableAMNKaSTra.RegisterWPRozCzRR(reflect);
    this.tableAMNKaSTra.RegisterUmNarast(reflect);
    this.tableAMNKaSTra.RegisterUmBORR(reflect);
    this.tableAMNKaSTra.RegisterUmPrzychRR(reflect);
    this.tableAMNKaSTra.RegisterUmRozOgRR(reflect);
    this.tableAMNKaSTra.RegisterUmRozCzRR(reflect);
    this.tableAMNKaSTra.RegisterUmBiezRR(reflect);
    this.tableAMNKaSTra.RegisterUmKorRR(reflect);
    this.tableAMNKaSTra.RegisterWPBOMM(reflect);
    this.tableAMNKaSTra.RegisterWPPrzychMM(reflect);
    this.tableAMNKaSTra.RegisterWPRozOgMM(reflect);
    this.tableAMNKaSTra.RegisterWPRozCzMM(reflect);
    this.tableAMNKaSTra.RegisterUmBOMM(reflect);
    this.tableAMNKaSTra.RegisterUmPrzychMM(reflect);
    this.tableAMNKaSTra.RegisterUmRozOgMM(reflect);
    this.tableAMNKaSTra.RegisterUmRozCzMM(reflect);
    this.tableAMNKaSTra.RegisterUmBiezMM(reflect);
    this.tableAMNKaSTra.RegisterUmKorMM(reflect);
    this.tableAMNKaSTra.RegisterLiczUmAm(reflect);
    this.tableAMNKaSTra.RegisterRachBilPod(reflect);
    this.tableAMNKaSTra.RegisterMetodaBil(reflect);
    this.tableAMNKaSTra.RegisterMetodaPod(reflect);
    this.tableAMNKaSTra.RegisterStopaUstBil(reflect);
    this.tableAMNKaSTra.RegisterStopaUstPod(reflect);
    this.tableAMNKaSTra.RegisterStopaBil(reflect);
    this.tableAMNKaSTra.RegisterStopaPod(reflect);
    this.tableAMNKaSTra.RegisterWspPodwBil(reflect);
    this.tableAMNKaSTra.RegisterWspPodwPod(reflect);
    this.tableAMNKaSTra.RegisterWspSkupNskup(reflect);
    this.tableAMNKaSTra.RegisterBlokadaBil(reflect);
    this.tableAMNKaSTra.RegisterBlokadaPod(reflect);
    this.tableAMNKaSTra.RegisterSezon(reflect);
    this.tableAMNKaSTra.RegisterOdpisBil(reflect);
    this.tableAMNKaSTra.RegisterOdpisPod(reflect);
    this.tableAMNKaSTra.RegisterAmBilBORR(reflect);
    this.tableAMNKaSTra.RegisterAmBilBiezRR(reflect);
    this.tableAMNKaSTra.RegisterAmBilKorRR(reflect);
    this.tableAMNKaSTra.RegisterAmPodBORR(reflect);
    this.tableAMNKaSTra.RegisterAmPodBiezRR(reflect);
    this.tableAMNKaSTra.RegisterAmPodKorRR(reflect);
    this.tableAMNKaSTra.RegisterAmBilBOMM(reflect);
    this.tableAMNKaSTra.RegisterAmBilBiezMM(reflect);
    this.tableAMNKaSTra.RegisterAmBilKorMM(reflect);
    this.tableAMNKaSTra.RegisterAmBilNarast(reflect);
    this.tableAMNKaSTra.RegisterAmPodBOMM(reflect);
    this.tableAMNKaSTra.RegisterAmPodBiezMM(reflect);
    this.tableAMNKaSTra.RegisterAmPodKorMM(reflect);
    this.tableAMNKaSTra.RegisterAmPodNarast(reflect);
    this.tableAMNKaSTra.RegisterAmNKUPRR(reflect);
    this.tableAMNKaSTra.RegisterAmNKUPMM(reflect);
    this.tableAMNKaSTra.RegisterDotacNKUPNarast(reflect);
    this.tableAMNKaSTra.RegisterDotacNKUPRR(reflect);
    this.tableAMNKaSTra.RegisterDotacNKUPMM(reflect);
    this.tableAMNKaSTra.RegisterDotacNRozCzRR(reflect);
    this.tableAMNKaSTra.RegisterDotacNRozCzMM(reflect);
    this.tableAMNKaSTra.RegisterUlgaInwNarast(reflect);
    this.tableAMNKaSTra.RegisterUlgaInwRR(reflect);
    this.tableAMNKaSTra.RegisterUlgaInwMM(reflect);
    this.tableAMNKaSTra.RegisterUlgaInwRozCzRR(reflect);
    this.tableAMNKaSTra.RegisterUlgaInwRozCzMM(reflect);
    this.tableAMNKaSTra.RegisterSyRoMaj(reflect);
    this.tableAMNKaSTra.RegisterSyGrRoMaj(reflect);
    this.tableAMNKaSTra.RegisterSyGoWy(reflect);
    this.tableAMNKaSTra.RegisterSyRodzDz(reflect);
    this.tableAMNKaSTra.RegisterSyGrWNP(reflect);
    this.tableAMNKaSTra.RegisterSyDost(reflect);
    this.tableAMNKaSTra.RegisterSyDotacji(reflect);
    this.tableAMNKaSTra.RegisterWskRozchCa(reflect);
    this.tableAMNKaSTra.RegisterWskWNP(reflect);
    this.tableAMNKaSTra.RegisterDzZakup(reflect);
    this.tableAMNKaSTra.RegisterDzPrzych(reflect);
    this.tableAMNKaSTra.RegisterDzRozch(reflect);
    this.tableAMNKaSTra.RegisterDzEkspl(reflect);
    this.tableAMNKaSTra.RegisterRokProd(reflect);
    this.tableAMNKaSTra.RegisterMiesProd(reflect);
    this.tableAMNKaSTra.RegisterNrFabr(reflect);
    this.tableAMNKaSTra.RegisterIloCzSkl(reflect);
    this.tableAMNKaSTra.RegisterSyTyp(reflect);
    this.tableAMNKaSTra.RegisterIloKontMPK(reflect);
    // The decimal and int variables are registered like the string ones; the casts in the setters
    // throw if the runtime passes a value of any other boxed type.
    reflect.Register("v-netto",null,typeof(decimal),delegate {return v_netto;},delegate (object val) { v_netto = ((decimal)val);},delegate(object val) { field_v_netto=((decimal)val);},delegate {return isDirty_v_netto;});
    reflect.Register("v-Stopa zuzycia",null,typeof(decimal),delegate {return v_Stopa_zuzycia;},delegate (object val) { v_Stopa_zuzycia = ((decimal)val);},delegate(object val) { field_v_Stopa_zuzycia=((decimal)val);},delegate {return isDirty_v_Stopa_zuzycia;});
    this.tableAMNKaSTra.RegisterWskPrzerzutu(reflect);
    this.tableAMNKaSTra.RegisterWskLaczenia(reflect);
    this.tableAMNKaSTra.RegisterWskPodzialu(reflect);
    this.tableAMNKaSTra.RegisterWspPrzeceny(reflect);
    this.tableAMNKaSTra.RegisterWskZmianKRST(reflect);
    this.tableAMNKaSTra.RegisterWskModerniz(reflect);
    this.tableAMNKaSTra.RegisterSumaIloCzSkl(reflect);
    reflect.Register("v-Akt Zak",null,typeof(int),delegate {return v_Akt_Zak;},delegate (object val) { v_Akt_Zak = ((int)val);},delegate(object val) { field_v_Akt_Zak=((int)val);},delegate {return isDirty_v_Akt_Zak;});
    reflect.Register("v-Akt StanKosz",null,typeof(int),delegate {return v_Akt_StanKosz;},delegate (object val) { v_Akt_StanKosz = ((int)val);},delegate(object val) { field_v_Akt_StanKosz=((int)val);},delegate {return isDirty_v_Akt_StanKosz;});
    reflect.Register("v-Akt SyMod",null,typeof(int),delegate {return v_Akt_SyMod;},delegate (object val) { v_Akt_SyMod = ((int)val);},delegate(object val) { field_v_Akt_SyMod=((int)val);},delegate {return isDirty_v_Akt_SyMod;});
    reflect.Register("v-ZMIENNE STOP",null,typeof(string),delegate {return v_ZMIENNE_STOP;},delegate (object val) { v_ZMIENNE_STOP = ((string)val);},delegate(object val) { field_v_ZMIENNE_STOP=((string)val);},delegate {return isDirty_v_ZMIENNE_STOP;});
    reflect.Register("v-kolumna 1",null,typeof(string),delegate {return v_kolumna_1;},delegate (object val) { v_kolumna_1 = ((string)val);},delegate(object val) { field_v_kolumna_1=((string)val);},delegate {return isDirty_v_kolumna_1;});
    reflect.Register("v-kolumna 2",null,typeof(string),delegate {return v_kolumna_2;},delegate (object val) { v_kolumna_2 = ((string)val);},delegate(object val) { field_v_kolumna_2=((string)val);},delegate {return isDirty_v_kolumna_2;});
    reflect.Register("v-kolumna 3",null,typeof(string),delegate {return v_kolumna_3;},delegate (object val) { v_kolumna_3 = ((string)val);},delegate(object val) { field_v_kolumna_3=((string)val);},delegate {return isDirty_v_kolumna_3;});
    reflect.Register("v-kolumna 4",null,typeof(string),delegate {return v_kolumna_4;},delegate (object val) { v_kolumna_4 = ((string)val);},delegate(object val) { field_v_kolumna_4=((string)val);},delegate {return isDirty_v_kolumna_4;});
    reflect.Register("v-kolumna 5",null,typeof(string),delegate {return v_kolumna_5;},delegate (object val) { v_kolumna_5 = ((string)val);},delegate(object val) { field_v_kolumna_5=((string)val);},delegate {return isDirty_v_kolumna_5;});
    reflect.Register("v-kolumna 6",null,typeof(string),delegate {return v_kolumna_6;},delegate (object val) { v_kolumna_6 = ((string)val);},delegate(object val) { field_v_kolumna_6=((string)val);},delegate {return isDirty_v_kolumna_6;});
    reflect.Register("v-linia",null,typeof(string),delegate {return v_linia;},delegate (object val) { v_linia = ((string)val);},delegate(object val) { field_v_linia=((string)val);},delegate {return isDirty_v_linia;});
    reflect.Register("v-KL TAB Mies.",null,typeof(string),delegate {return v_KL_TAB_Mies_;},delegate (object val) { v_KL_TAB_Mies_ = ((string)val);},delegate(object val) { field_v_KL_TAB_Mies_=((string)val);},delegate {return isDirty_v_KL_TAB_Mies_;});
    reflect.Register("v-KL F5 Definicja",null,typeof(string),delegate {return v_KL_F5_Definicja;},delegate (object val) { v_KL_F5_Definicja = ((string)val);},delegate(object val) { field_v_KL_F5_Definicja=((string)val);},delegate {return isDirty_v_KL_F5_Definicja;});
    reflect.Register("v-KL F6 Druk",null,typeof(string),delegate {return v_KL_F6_Druk;},delegate (object val) { v_KL_F6_Druk = ((string)val);},delegate(object val) { field_v_KL_F6_Druk=((string)val);},delegate {return isDirty_v_KL_F6_Druk;});
    reflect.Register("v-KL F7 Opis",null,typeof(string),delegate {return v_KL_F7_Opis;},delegate (object val) { v_KL_F7_Opis = ((string)val);},delegate(object val) { field_v_KL_F7_Opis=((string)val);},delegate {return isDirty_v_KL_F7_Opis;});
    reflect.Register("v-KL F8 Konta",null,typeof(string),delegate {return v_KL_F8_Konta;},delegate (object val) { v_KL_F8_Konta = ((string)val);},delegate(object val) { field_v_KL_F8_Konta=((string)val);},delegate {return isDirty_v_KL_F8_Konta;});
    reflect.Register("v-KL F9 Klucz",null,typeof(string),delegate {return v_KL_F9_Klucz;},delegate (object val) { v_KL_F9_Klucz = ((string)val);},delegate(object val) { field_v_KL_F9_Klucz=((string)val);},delegate {return isDirty_v_KL_F9_Klucz;});
    reflect.Register("v-KL SF7 Szuk",null,typeof(string),delegate {return v_KL_SF7_Szuk;},delegate (object val) { v_KL_SF7_Szuk = ((string)val);},delegate(object val) { field_v_KL_SF7_Szuk=((string)val);},delegate {return isDirty_v_KL_SF7_Szuk;});
    // These two entries have names made only of symbols, so their C# members fall back to v_ and
    // v__1; the registry name, not the member name, is what the runtime looks up.
    reflect.Register("v-->",null,typeof(string),delegate {return v_;},delegate (object val) { v_ = ((string)val);},delegate(object val) { field_v_=((string)val);},delegate {return isDirty_v_;});
    reflect.Register("v-<-",null,typeof(string),delegate {return v__1;},delegate (object val) { v__1 = ((string)val);},delegate(object val) { field_v__1=((string)val);},delegate {return isDirty_v__1;});
    // vs_sa_rekordy is the flag that RowInitialize sets and TaskFinalize tests to decide whether
    // to show the no-records message.
    reflect.Register("vs -sa rekordy",null,typeof(bool),delegate {return vs_sa_rekordy;},delegate (object val) { vs_sa_rekordy = ((bool)val);},delegate(object val) { field_vs_sa_rekordy=((bool)val);},delegate {return isDirty_vs_sa_rekordy;});
   }
  /// <summary>
  /// Clears the dirty flag of every registered form variable and then lets both tables clear their
  /// own, so after a reset nothing counts as changed until it is written again.
  /// </summary>
  void ResetDirty()
   {
    isDirty_v_ZMIENNE_START=false;
    isDirty_v_netto=false;
    isDirty_v_Stopa_zuzycia=false;
    isDirty_v_Akt_Zak=false;
    isDirty_v_Akt_StanKosz=false;
    isDirty_v_Akt_SyMod=false;
    isDirty_v_ZMIENNE_STOP=false;
    isDirty_v_kolumna_1=false;
    isDirty_v_kolumna_2=false;
    isDirty_v_kolumna_3=false;
    isDirty_v_kolumna_4=false;
    isDirty_v_kolumna_5=false;
    isDirty_v_kolumna_6=false;
    isDirty_v_linia=false;
    isDirty_v_KL_TAB_Mies_=false;
    isDirty_v_KL_F5_Definicja=false;
    isDirty_v_KL_F6_Druk=false;
    isDirty_v_KL_F7_Opis=false;
    isDirty_v_KL_F8_Konta=false;
    isDirty_v_KL_F9_Klucz=false;
    isDirty_v_KL_SF7_Szuk=false;
    isDirty_v_=false;
    isDirty_v__1=false;
    isDirty_vs_sa_rekordy=false;
    // The tables reset their own column flags; this method has no per-column access to them.
    tableAMNKaSTra.ResetDirty();
    tableDokPrzerzLink0.ResetDirty();
   }
  /// <summary>
  /// Returns the single shared instance for parentControl, creating a new form only when needed and
  /// otherwise reusing the visible one with its data reset.
  /// </summary>
  public static Bowse Provide(P_Kartoteka_PRZEG parentControl)
   {
    // A new form is built when none exists, when Runtime.CheckParent returns true for the current
    // and requested parents, or when the existing form is hidden; in every other case the open
    // form is reused.
    if (singleton == null || Runtime.CheckParent(singleton,singleton.parent,parentControl) || !singleton.Visible)
     {
      // A still-visible old instance is closed before being replaced, so two copies are never
      // shown at once; a hidden one is simply dropped.
      if (singleton != null && singleton.Visible) singleton.Close();
      singleton = new Bowse(parentControl);
     }
    else
     {
      // On reuse the form is re-enabled and repointed at the new parent before ResetData, because
      // later code such as RowFinalize and the F7 handler reads parent.
      singleton.Enabled = true;singleton.parent=parentControl;
      singleton.ResetData();
     }
    return singleton;
   }
  /// <summary>
  /// Returns the form to a clean state: new table objects, every variable set back to its zero
  /// value, data sources cleared, dirty flags reset, and then handlers and field registrations
  /// rebuilt against the new objects.
  /// </summary>
  void ResetData()
   {
    // recordInitControl is shown again here and hidden by RowInitialize, so its visibility follows
    // whether a row has been initialized since the last reset.
    recordInitControl.Visible = true;
    // Update handlers are removed before the tables are replaced and added back only after, so no
    // handler stays attached to the discarded table objects.
    UnregisterUpdateHandlers();
    // Each variable is reset through its field_ backing member rather than its property, and each
    // string gets Language.ZeroStr with its own picture or format, so the reset itself leaves no
    // variable dirty; vs_sa_rekordy goes back to false.
    tableAMNKaSTra = new TableAMNKaSTra();tableDokPrzerzLink0 = new TableDokPrzerz();field_v_ZMIENNE_START = Language.ZeroStr("","X");field_v_netto = 0M;field_v_Stopa_zuzycia = 0M;field_v_Akt_Zak = 0;field_v_Akt_StanKosz = 0;field_v_Akt_SyMod = 0;field_v_ZMIENNE_STOP = Language.ZeroStr("","X");field_v_kolumna_1 = Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");field_v_kolumna_2 = Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");field_v_kolumna_3 = Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");field_v_kolumna_4 = Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");field_v_kolumna_5 = Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");field_v_kolumna_6 = Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");field_v_linia = Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");field_v_KL_TAB_Mies_ = Language.ZeroStr("","XXXXXXX");field_v_KL_F5_Definicja = Language.ZeroStr("",format_v_KL_F5_Definicja);field_v_KL_F6_Druk = Language.ZeroStr("","XXXXXXX");field_v_KL_F7_Opis = Language.ZeroStr("","XXXXXXX");field_v_KL_F8_Konta = Language.ZeroStr("","XXXXXXXX");field_v_KL_F9_Klucz = Language.ZeroStr("",format_v_KL_F9_Klucz);field_v_KL_SF7_Szuk = Language.ZeroStr("","XXXXXXXX");field_v_ = Language.ZeroStr("","X");field_v__1 = Language.ZeroStr("","X");field_vs_sa_rekordy = false;
    // Clearing both data sources ties the new tables to no earlier query result.
    DataSourcetableAMNKaSTra = null;
    DataSource0tableDokPrzerz = null;
    ResetDirty();
    // TableBowse is pointed at this form before its own reset, so that reset already sees the
    // current task.
    TableBowse.parentTask = this;
    TableBowse.ResetData();
    RegisterUpdateHandlers();
    // Fields are registered last, once the new table instances exist and dirty flags are clear.
    RegisterFields();
   }
  /// <summary>
  /// Runs once at task end: if no row was ever initialized it shows a message through the
  /// repository-provided program, then marks execution inactive so a second call returns at once.
  /// </summary>
  public virtual void  TaskFinalize()
   {
    if(!executionControl.IsActive)
    {
      return;
    }
    // vs_sa_rekordy stays false from ResetData unless RowInitialize ran, so an empty result set
    // takes this branch.
    if (!vs_sa_rekordy)
    {
      ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
      ProgPlusiKomunikat_Plus_zabezp_.Run("Brak rekordów w wybranym miesiącu");
      ProcessKeys(true);
    }
    executionControl.IsActive = false;
    return;
   }
  /// <summary>
  /// Prepares the form for a row: allows the next RowFinalize to run, hides recordInitControl and
  /// records that at least one row exists.
  /// </summary>
  public virtual void  RowInitialize()
   {
    // Resetting FinalizeRecord here is what re-arms the guard at the top of RowFinalize for the
    // new row.
    executionControl.FinalizeRecord = false;
    recordInitControl.Visible = false;
    vs_sa_rekordy = true;
    ProcessKeys(true);
    return;
   }
  /// <summary>
  /// Finalizes the current row at most once: the FinalizeRecord guard makes a second call for the
  /// same row return without doing anything, until RowInitialize clears it.
  /// </summary>
  public virtual void  RowFinalize()
   {
    if (executionControl.FinalizeRecord)
    {
      return;
    }
    executionControl.FinalizeRecord = true;
    // When the parent is in lookup mode, the row's KRST (cast to int) and NrInw are written into
    // the parent's return fields before anything is saved.
    if (parent.P_Czy_slownik)
    {
      parent.RET_KRST.KRST = (int)tableAMNKaSTra.KRST;
      parent.RET_NrInw.S_Indeks = tableAMNKaSTra.NrInw;
    }
    ProcessKeys(true);
    // Update mode writes both tables back with Update.
    if (executionControl.IsUpdateMode)
    {
      tableAMNKaSTra.Update();
      tableDokPrzerzLink0.Update();
    }
    // In create mode tableAMNKaSTra gets an Insert while tableDokPrzerzLink0 is still written with
    // Update.
    if (executionControl.IsCreateMode)
    {
      tableAMNKaSTra.Insert();
      tableDokPrzerzLink0.Update();
    }
   }
  /// <summary>
  /// Menu action for the same work as EventCustomKeyF5Shift: any running Zmiana_nazwy task is
  /// terminated first, so one instance at most is live, and then a new one is provided and run.
  /// </summary>
  public virtual void  EventCustomActivationUser_Action_15()
  {
   if (TaskZmiana_nazwy != null)
   { TaskZmiana_nazwy.Terminate();
    }
   TaskZmiana_nazwy = Zmiana_nazwy.Provide(this);
   TaskZmiana_nazwy.Run();
   ProcessKeys(true);
   ProcessKeys(true);
  }
  /// <summary>
  /// Shift+F5 path to the same subtask as User_Action_15.
  /// </summary>
  public virtual void  EventCustomKeyF5Shift()
  {
   if (TaskZmiana_nazwy != null)
   { TaskZmiana_nazwy.Terminate();
    }
   TaskZmiana_nazwy = Zmiana_nazwy.Provide(this);
   TaskZmiana_nazwy.Run();
   ProcessKeys(true);
   ProcessKeys(true);
  }
  /// <summary>
  /// Menu action matching the F7 key: opens the descriptive card program for the current row,
  /// passing the parent's year, the row's KRST, NrInw and Nazwa, and its SyZak, SyStan and SyMod
  /// cast to int.
  /// </summary>
  public virtual void  EventCustomActivationUser_Action_7()
  {
   ProgKartotekaOpisowa = ClassRepository.Repository.Provide<IKartotekaOpisowa>(this);
   // The three trailing arguments are fixed as an empty string, 0 and false for every call from
   // this form.
   ProgKartotekaOpisowa.Run(parent.v0_Rok.Rok,(int)tableAMNKaSTra.KRST,tableAMNKaSTra.NrInw,tableAMNKaSTra.Nazwa,(int)tableAMNKaSTra.SyZak,(int)tableAMNKaSTra.SyStan,(int)tableAMNKaSTra.SyMod,"",0,false);
   ProcessKeys(true);
   ProcessKeys(true);
  }
  /// <summary>
  /// F7 key path; the call is identical to EventCustomActivationUser_Action_7.
  /// </summary>
  public virtual void  EventCustomKeyF7()
  {
   ProgKartotekaOpisowa = ClassRepository.Repository.Provide<IKartotekaOpisowa>(this);
   ProgKartotekaOpisowa.Run(parent.v0_Rok.Rok,(int)tableAMNKaSTra.KRST,tableAMNKaSTra.NrInw,tableAMNKaSTra.Nazwa,(int)tableAMNKaSTra.SyZak,(int)tableAMNKaSTra.SyStan,(int)tableAMNKaSTra.SyMod,"",0,false);
   ProcessKeys(true);
   ProcessKeys(true);
  }
  /// <summary>
  /// Menu action paired with the Left key; both call Run with no argument on the task returned by
  /// Provide.
  /// </summary>
  public virtual void  EventCustomActivationUser_Action_13()
  {
   Task_ = _.Provide(this);
   Task_.Run();
   ProcessKeys(true);
   ProcessKeys(true);
  }
  public virtual void  EventCustomKeyLeft()
  {
   Task_ = _.Provide(this);
   Task_.Run();
   ProcessKeys(true);
   ProcessKeys(true);
  }
  /// <summary>
  /// Menu action paired with the Right key; it differs from the Left pair only in calling
  /// Run(true).
  /// </summary>
  public virtual void  EventCustomActivationUser_Action_12()
  {
   Task_ = _.Provide(this);
   Task_.Run(true);
   ProcessKeys(true);
   ProcessKeys(true);
  }
  /// <summary>
  /// Right key path, identical to EventCustomActivationUser_Action_12.
  /// </summary>
  public virtual void  EventCustomKeyRight()
  {
   Task_ = _.Provide(this);
   Task_.Run(true);
   ProcessKeys(true);
   ProcessKeys(true);
  }
 } // Bowse
}
