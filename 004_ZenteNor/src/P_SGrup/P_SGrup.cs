/*
 * Writes or deletes records of the tableAMGrupRoMa table, which are keyed by Rok and SyGrRoMaj.
 * Both classes follow the same sequence from Run: push an ExecutionControl onto FormStack.Stack,
 * prepare table sources in InitDatabase, loop while RowLoadData returns true, then call Terminate
 * and pop the control. Zapisz takes its key and its NaGrRoMaj and Opis values from its Edycja
 * parent chain, loads the matching row when one exists and writes it back. Usun, under an
 * Obsluga_wykazu parent, checks the ST_MODSLIN right first. For each group row it then looks up
 * tableAMRoMaj rows with the same Rok and SyGrRoMaj, and in update mode it deletes the group only
 * when the answer v_odp is true.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using global::ZenteNor.Const;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using global::ZenteNor.AllPrograms;
using global::RalsaDex;

namespace ZenteNor.P_SGrup{
public class Zapisz
{
/// <summary>
/// Created fresh in Run, so RowLoadData and DataInitialize can only be called after Run has
/// started.
/// </summary>
public ExecutionControl executionControl;

public FieldStack reflect;

[ParentProgram(false,true)]
public Edycja parent;// parent Program

//Level2DataSources
private DataEngine DataSource0tableAMGrupRoMa;

//is Table
public TableAMGrupRoMa tableAMGrupRoMaLink0=new TableAMGrupRoMa();

public Zapisz()
{
RegisterFields();
}// _construct

//Constructor call
public Zapisz(Edycja parentControl)
{
parent=parentControl;
RegisterFields();
}//construct

/// <summary>
/// Both constructors call this, so the four columns can be reached by name through reflect from
/// construction on.
/// </summary>
private void RegisterFields()
{
reflect=new FieldStack(this);

tableAMGrupRoMaLink0.RegisterRok(reflect);
tableAMGrupRoMaLink0.RegisterSyGrRoMaj(reflect);
tableAMGrupRoMaLink0.RegisterNaGrRoMaj(reflect);
tableAMGrupRoMaLink0.RegisterOpis(reflect);
}//RegisterFields

/*Dirty flags stuff*/
private void ResetDirty()
{tableAMGrupRoMaLink0.ResetDirty();
}

public static Zapisz Provide(Edycja parentControl)
{ return new Zapisz(parentControl);
}//factory

/*Data events*/
void RowFinalize()
{tableAMGrupRoMaLink0.NaGrRoMaj=parent.v_NaGrRoMaj.nazwa_1;
// Runs after each row is loaded and before Write. Together with the line before, it replaces
// whatever DataInitialize read or defaulted for NaGrRoMaj and Opis with the parent's values, while
// Rok and SyGrRoMaj keep the loaded key.
tableAMGrupRoMaLink0.Opis=parent.v_Opis.S_Opis;
}//RowFinalize

/*Database defintion*/

void InitDatabase()
{tableAMGrupRoMaLink0.SetFields("Rok,SyGrRoMaj,NaGrRoMaj,Opis");
tableAMGrupRoMaLink0.CreateTable();

// The @RokMin and @SyGrRoMajMin parameters are not bound here; DataInitialize binds them on each
// row before ReinitSource.
tableAMGrupRoMaLink0.SetWhereFilter("(Rok = @RokMin) AND (SyGrRoMaj = @SyGrRoMajMin)");

tableAMGrupRoMaLink0.SetOrder(tableAMGrupRoMaLink0.GetKey(1,true));
// The source is obtained once; per-row work only rebinds its parameters and reinitialises it.
DataSource0tableAMGrupRoMa=tableAMGrupRoMaLink0.GetSource();
}//InitDatabase

/// <summary>
/// Each mode branch ends in Write, and ApplicationEvents runs after every row; the control stays on
/// FormStack until after Terminate.
/// </summary>
public virtual void Run()
{executionControl=new ExecutionControl('M',true,true,true,true);
FormStack.Stack.Add(executionControl);

InitDatabase();

// DataInitialize here always returns true, so the loop length depends on CurrentDataRow. If it
// starts at -1, row 0 loads and sets it to 0, and the call for row 1 returns false, so the body
// runs once.
for(int Row=0;RowLoadData(Row);Row++)
{RowFinalize();
if(executionControl.IsCreateMode)
{tableAMGrupRoMaLink0.Write();}

if(executionControl.IsUpdateMode)
{tableAMGrupRoMaLink0.Write();}

if(executionControl.IsSelectMode)
{tableAMGrupRoMaLink0.Write();}

if(executionControl.IsDeleteMode)
{tableAMGrupRoMaLink0.Write();}

executionControl.ApplicationEvents();
}//each row
Terminate();
FormStack.Stack.Remove(executionControl);
}//Method Body

public virtual void Terminate()
{
CloseForm();
DataSource0tableAMGrupRoMa=null;
tableAMGrupRoMaLink0.ResetIdentity();
}//Terminate

public virtual void CloseForm()
{
}//CloseForm

public virtual bool RowLoadData(int RowNumber)
{executionControl.DisableKeys=true;

Boolean again;
Boolean exitOn=true;

// exitOn is already true before the OR, so || short-circuits and PoolEscKey is not evaluated.
exitOn=exitOn||Keyboard.PoolEscKey();

if(executionControl.CurrentDataRow!=-1)
{if(exitOn)
{executionControl.DisableKeys=false;
return false;
}
}

// Stored as the current row even before the return, so the next call sees a value other than -1.
again=DataInitialize(RowNumber);
executionControl.CurrentDataRow=RowNumber;
if(again)
{ResetDirty();
executionControl.DisableKeys=false;
return true;
}
ResetDirty();
executionControl.DisableKeys=false;
return false;

}//RowLoadData

/// <summary>
/// The key comes from the parent chain, with Rok three levels up and SyGrRoMaj from
/// parent.v_Kod.SySlownik. Only row 0 is read, whatever RowNumber is.
/// </summary>
private bool DataInitialize(int RowNumber)
{tableAMGrupRoMaLink0.ResetIdentity();

if(DataSource0tableAMGrupRoMa!=null)
{DataSource0tableAMGrupRoMa.AddQuery("RokMin",tableAMGrupRoMaLink0.PrepareRok(parent.parent.parent.v0_Rok.Rok));
DataSource0tableAMGrupRoMa.AddQuery("RokMax",tableAMGrupRoMaLink0.PrepareRok(parent.parent.parent.v0_Rok.Rok));
DataSource0tableAMGrupRoMa.AddQuery("SyGrRoMajMin",tableAMGrupRoMaLink0.PrepareSyGrRoMaj(parent.v_Kod.SySlownik));
DataSource0tableAMGrupRoMa.AddQuery("SyGrRoMajMax",tableAMGrupRoMaLink0.PrepareSyGrRoMaj(parent.v_Kod.SySlownik));
DataSource0tableAMGrupRoMa.ReinitSource();
}

if(DataSource0tableAMGrupRoMa!=null)
{if(DataSource0tableAMGrupRoMa.HasRow(0))
{System.Data.DataRowView sqloo0=DataSource0tableAMGrupRoMa.ReadRow(0);
tableAMGrupRoMaLink0.ReadIdentity(sqloo0);
tableAMGrupRoMaLink0.ReadRok(sqloo0);
tableAMGrupRoMaLink0.ReadSyGrRoMaj(sqloo0);
tableAMGrupRoMaLink0.ReadNaGrRoMaj(sqloo0);
tableAMGrupRoMaLink0.ReadOpis(sqloo0);
}//HasRow
else
{//No row found
// With no row found, the key is filled from the same inputs, with Rok cast to long, and the names
// are blanked until RowFinalize sets them.
tableAMGrupRoMaLink0.ResetIdentity();
tableAMGrupRoMaLink0.Rok=(long)parent.parent.parent.v0_Rok.Rok;
tableAMGrupRoMaLink0.SyGrRoMaj=parent.v_Kod.SySlownik;
tableAMGrupRoMaLink0.NaGrRoMaj="";
tableAMGrupRoMaLink0.Opis="";
}
}
return true;
}//DataInitialize

/// <summary>
/// There are no child programs to forward keys to, so nothing is handled.
/// </summary>
public virtual bool ProcessKeys(bool sendKeyBack)
{
return false;
}//Method Body
}//class Zapisz
}//namespace AMor.P_SGrup
namespace ZenteNor.P_SGrup{
public class Usun
{
public ExecutionControl executionControl;

public FieldStack reflect;

/// <summary>
/// Each flag pairs a backing field with a dirty marker; the dirty marker is set by the property
/// setter and cleared by ResetDirty.
/// </summary>
public bool field_v_koniec;public bool isDirty_v_koniec;
public bool field_v_odp;public bool isDirty_v_odp;
public bool field_v_jest_RoMaj;public bool isDirty_v_jest_RoMaj;

private const string format_v_koniec="X";public virtual string Formatv_koniec{get{return format_v_koniec;}}
/// <summary>
/// Only a real change marks the flag dirty and raises the event. For example, setting false to true
/// does both, while setting true again does neither.
/// </summary>
public virtual bool v_koniec{get{return field_v_koniec;}set{if(field_v_koniec!=value){field_v_koniec=value;isDirty_v_koniec=true;eventUpdate_v_koniec?.Invoke(this,null);};}}
public virtual string v_koniec_String{get{return v_koniec.Str(format_v_koniec);}set{v_koniec=value.ValBool(format_v_koniec);}}
public event EventHandler eventUpdate_v_koniec;

private const string format_v_odp="X";public virtual string Formatv_odp{get{return format_v_odp;}}
public virtual bool v_odp{get{return field_v_odp;}set{if(field_v_odp!=value){field_v_odp=value;isDirty_v_odp=true;eventUpdate_v_odp?.Invoke(this,null);};}}
public virtual string v_odp_String{get{return v_odp.Str(format_v_odp);}set{v_odp=value.ValBool(format_v_odp);}}
public event EventHandler eventUpdate_v_odp;

private const string format_v_jest_RoMaj="X";public virtual string Formatv_jest_RoMaj{get{return format_v_jest_RoMaj;}}
public virtual bool v_jest_RoMaj{get{return field_v_jest_RoMaj;}set{if(field_v_jest_RoMaj!=value){field_v_jest_RoMaj=value;isDirty_v_jest_RoMaj=true;eventUpdate_v_jest_RoMaj?.Invoke(this,null);};}}
public virtual string v_jest_RoMaj_String{get{return v_jest_RoMaj.Str(format_v_jest_RoMaj);}set{v_jest_RoMaj=value.ValBool(format_v_jest_RoMaj);}}
public event EventHandler eventUpdate_v_jest_RoMaj;

[ParentProgram(false,true)]
public Obsluga_wykazu parent;// parent Program

//Level2DataSources
public DataEngine DataSourcetableAMGrupRoMa;

//Level2DataSources parents
private DataEngine DataSource8tableAMRoMaj;

//is Table
public TableAMGrupRoMa tableAMGrupRoMa=new TableAMGrupRoMa();

//is Table (parent)
public TableAMRoMaj tableAMRoMajLink8=new TableAMRoMaj();

//New programs
public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

/// <summary>
/// Child programs are obtained lazily from ClassRepository, so Terminate, CloseForm and ProcessKeys
/// test them for null.
/// </summary>
public IiTN_decyzja ProgiTN_decyzja;

public Usun()
{
RegisterFields();
}// _construct

//Constructor call
public Usun(Obsluga_wykazu parentControl)
{
parent=parentControl;
RegisterFields();
}//construct

private void RegisterFields()
{reflect=new FieldStack(this);

tableAMGrupRoMa.RegisterRok(reflect);
tableAMGrupRoMa.RegisterSyGrRoMaj(reflect);

// The arguments are the name, a getter, a setter going through the property (dirty and event), a
// raw setter that bypasses it, and a dirty reader.
reflect.Register(@"v-koniec",null,typeof(bool),()=>{return v_koniec;},(val)=>{v_koniec=(bool)val;},(val)=>{field_v_koniec=(bool)val;},()=>{return isDirty_v_koniec;});
reflect.Register(@"v-odp",null,typeof(bool),()=>{return v_odp;},(val)=>{v_odp=(bool)val;},(val)=>{field_v_odp=(bool)val;},()=>{return isDirty_v_odp;});
reflect.Register(@"v-jest RoMaj",null,typeof(bool),()=>{return v_jest_RoMaj;},(val)=>{v_jest_RoMaj=(bool)val;},(val)=>{field_v_jest_RoMaj=(bool)val;},()=>{return isDirty_v_jest_RoMaj;});

tableAMRoMajLink8.RegisterRok(reflect);
tableAMRoMajLink8.RegisterSyGrRoMaj(reflect);
tableAMRoMajLink8.RegisterSyRoMaj(reflect);
}//RegisterFields

/*Dirty flags stuff*/
private void ResetDirty()
{
isDirty_v_koniec=false;isDirty_v_odp=false;isDirty_v_jest_RoMaj=false;
tableAMGrupRoMa.ResetDirty();tableAMRoMajLink8.ResetDirty();
}

public static Usun Provide(Obsluga_wykazu parentControl)
{ return new Usun(parentControl);
}//factory

/*Data events*/
void TaskInitialize()
{if(!Users.HasRight(AccessRights.ST_MODSLIN))
{ProgPlusiKomunikat_Plus_zabezp_=ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
v_koniec=true;
}
}//TaskInitialize

/// <summary>
/// Queues an F2 key after the row loop and before Terminate.
/// </summary>
void TaskFinalize()
{Keyboard.KeyPut(EventDefs.KeyF2);
}//TaskFinalize

/// <summary>
/// v_jest_RoMaj does not change between the two tests, so exactly one branch runs. When a
/// tableAMRoMaj row exists, v_odp is forced to false; otherwise the yes/no program receives the
/// current v_odp and its Odpowiedz becomes the new value.
/// </summary>
void RowInitialize()
{if(v_jest_RoMaj)
{ProgPlusiKomunikat_Plus_zabezp_=ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
ProgPlusiKomunikat_Plus_zabezp_.Run("Grupa rodzaju majątku występuje w słowniku rodzajów majątku.&Usuwanie niemożliwe.");
v_odp=false;
}
if(!v_jest_RoMaj)
{ProgiTN_decyzja=ClassRepository.Repository.Provide<IiTN_decyzja>(this);
ProgiTN_decyzja.Run("Skasować grupę rodzaju majątku?",v_odp);
v_odp=ProgiTN_decyzja.Odpowiedz;
}
}//rowinit

/*Database defintion*/

void InitDatabase()
{tableAMGrupRoMa.SetFields("Rok,SyGrRoMaj");
tableAMGrupRoMa.CreateTable();

// When @SyGrRoMajMinOption = 1 the SyGrRoMaj condition is dropped; SyGrRoMaj is passed through
// AddOption rather than AddQuery.
tableAMGrupRoMa.SetWhereFilter("(Rok = @RokMin) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj = @SyGrRoMajMin)))");

tableAMGrupRoMa.SetOrder(executionControl.IsCustomSort?executionControl.CustomSort:tableAMGrupRoMa.GetKey(1,true));

//table driver
DataSourcetableAMGrupRoMa=tableAMGrupRoMa.GetSource();
// This source is initialised once here with InitSource, unlike the lookup, which DataInitialize
// reinitialises per row.
if(DataSourcetableAMGrupRoMa!=null)
{DataSourcetableAMGrupRoMa.AddQuery("RokMin",tableAMGrupRoMa.PrepareRok(parent.parent.v0_Rok.Rok));
DataSourcetableAMGrupRoMa.AddQuery("RokMax",tableAMGrupRoMa.PrepareRok(parent.parent.v0_Rok.Rok));
DataSourcetableAMGrupRoMa.AddOption("SyGrRoMajMin",tableAMGrupRoMa.PrepareSyGrRoMaj(parent.tableAMGrupRoMa.SyGrRoMaj));
DataSourcetableAMGrupRoMa.AddOption("SyGrRoMajMax",tableAMGrupRoMa.PrepareSyGrRoMaj(parent.tableAMGrupRoMa.SyGrRoMaj));
DataSourcetableAMGrupRoMa.InitSource();
}

tableAMRoMajLink8.SetFields("Rok,SyGrRoMaj,SyRoMaj");
tableAMRoMajLink8.CreateTable();

tableAMRoMajLink8.SetWhereFilter("(Rok = @RokMin) AND (SyGrRoMaj = @SyGrRoMajMin)");

tableAMRoMajLink8.SetOrder(tableAMRoMajLink8.GetKey(3,true));
DataSource8tableAMRoMaj=tableAMRoMajLink8.GetSource();
}//InitDatabase

/// <summary>
/// TaskInitialize runs before InitDatabase, so a failed rights check still sets up the sources
/// before the loop stops.
/// </summary>
public virtual void Run()
{executionControl=new ExecutionControl('M',false,false,true,false);
FormStack.Stack.Add(executionControl);

TaskInitialize();
InitDatabase();

for(int Row=0;RowLoadData(Row);Row++)
{RowInitialize();
if(executionControl.IsCreateMode)
{tableAMGrupRoMa.Insert();tableAMRoMajLink8.Update();}

// The deletion in update mode is gated by v_odp, which RowInitialize has just set from the message
// or the dialog.
if(executionControl.IsUpdateMode)
{tableAMGrupRoMa.Update();tableAMRoMajLink8.Update();
if(v_odp)
tableAMGrupRoMa.Delete();
}

// Delete mode deletes without consulting v_odp or v_jest_RoMaj.
if(executionControl.IsDeleteMode)
{tableAMGrupRoMa.Delete();tableAMRoMajLink8.Update();}

executionControl.ApplicationEvents();
}//each row
TaskFinalize();
Terminate();
FormStack.Stack.Remove(executionControl);
}//Method Body

/// <summary>
/// The child programs are terminated first, then CloseForm also closes them before the sources are
/// dropped.
/// </summary>
public virtual void Terminate()
{
//Cancel programs first
if(ProgPlusiKomunikat_Plus_zabezp_!=null){ProgPlusiKomunikat_Plus_zabezp_.Terminate();}
if(ProgiTN_decyzja!=null){ProgiTN_decyzja.Terminate();}

CloseForm();
DataSourcetableAMGrupRoMa=null;
tableAMGrupRoMa.ResetIdentity();
DataSource8tableAMRoMaj=null;
tableAMRoMajLink8.ResetIdentity();
}//Terminate

public virtual void CloseForm()
{//Cancel programs first
if(ProgPlusiKomunikat_Plus_zabezp_!=null){ProgPlusiKomunikat_Plus_zabezp_.CloseForm();}
if(ProgiTN_decyzja!=null){ProgiTN_decyzja.CloseForm();}
}//CloseForm

/// <summary>
/// v_koniec is read after DataInitialize, so a flag set during loading stops the loop at once. With
/// three rows, rows 0 to 2 return true and row 3 fails HasRow.
/// </summary>
public virtual bool RowLoadData(int RowNumber)
{executionControl.DisableKeys=true;

Boolean again=DataInitialize(RowNumber);
executionControl.CurrentDataRow=RowNumber;
Boolean exitOn=v_koniec;

if(again&&!exitOn)
{ResetDirty();
executionControl.DisableKeys=false;
return true;
}
ResetDirty();
executionControl.DisableKeys=false;
return false;

}//RowLoadData

/// <summary>
/// Outside create mode it reads row RowNumber and returns false when the source is null or the row
/// is missing, which ends the loop.
/// </summary>
private bool DataInitialize(int RowNumber)
{if(!executionControl.IsCreateMode)
{tableAMGrupRoMa.ResetIdentity();
tableAMRoMajLink8.ResetIdentity();
if(DataSourcetableAMGrupRoMa==null){return false;}
if(!DataSourcetableAMGrupRoMa.HasRow(RowNumber))
{return false;
}

System.Data.DataRowView sqloo0=DataSourcetableAMGrupRoMa.ReadRow(RowNumber);
tableAMGrupRoMa.ReadIdentity(sqloo0);
tableAMGrupRoMa.ReadRok(sqloo0);
tableAMGrupRoMa.ReadSyGrRoMaj(sqloo0);

if(DataSource8tableAMRoMaj!=null)
{DataSource8tableAMRoMaj.AddQuery("RokMin",tableAMRoMajLink8.PrepareRok(parent.parent.v0_Rok.Rok));
DataSource8tableAMRoMaj.AddQuery("RokMax",tableAMRoMajLink8.PrepareRok(parent.parent.v0_Rok.Rok));
// The lookup key comes from parent.tableAMGrupRoMa.SyGrRoMaj, not from the row just read.
DataSource8tableAMRoMaj.AddQuery("SyGrRoMajMin",tableAMRoMajLink8.PrepareSyGrRoMaj(parent.tableAMGrupRoMa.SyGrRoMaj));
DataSource8tableAMRoMaj.AddQuery("SyGrRoMajMax",tableAMRoMajLink8.PrepareSyGrRoMaj(parent.tableAMGrupRoMa.SyGrRoMaj));
DataSource8tableAMRoMaj.ReinitSource();
}

//linkfriends
if(DataSource8tableAMRoMaj!=null)
{if(DataSource8tableAMRoMaj.HasRow(0))
{System.Data.DataRowView sqloo1=DataSource8tableAMRoMaj.ReadRow(0);
tableAMRoMajLink8.ReadIdentity(sqloo1);
tableAMRoMajLink8.ReadRok(sqloo1);
tableAMRoMajLink8.ReadSyGrRoMaj(sqloo1);
tableAMRoMajLink8.ReadSyRoMaj(sqloo1);
// A single matching tableAMRoMaj row is enough to make v_jest_RoMaj true.
v_jest_RoMaj=true;
}//HasRow
else
{//No row found
// With no match, the lookup fields are cleared so that none of the previous row's values remain.
tableAMRoMajLink8.ResetIdentity();
tableAMRoMajLink8.Rok=0;
tableAMRoMajLink8.SyGrRoMaj="";
tableAMRoMajLink8.SyRoMaj="";
v_jest_RoMaj=false;
}
}
}//if not CreateMode
else
{tableAMGrupRoMa.ResetIdentity();
// Create mode starts a blank group with Rok 0 and SyGrRoMaj "", still runs the lookup, and always
// returns true.
tableAMRoMajLink8.ResetIdentity();
tableAMGrupRoMa.Rok=0;
tableAMGrupRoMa.SyGrRoMaj="";

if(DataSource8tableAMRoMaj!=null)
{DataSource8tableAMRoMaj.AddQuery("RokMin",tableAMRoMajLink8.PrepareRok(parent.parent.v0_Rok.Rok));
DataSource8tableAMRoMaj.AddQuery("RokMax",tableAMRoMajLink8.PrepareRok(parent.parent.v0_Rok.Rok));
DataSource8tableAMRoMaj.AddQuery("SyGrRoMajMin",tableAMRoMajLink8.PrepareSyGrRoMaj(parent.tableAMGrupRoMa.SyGrRoMaj));
DataSource8tableAMRoMaj.AddQuery("SyGrRoMajMax",tableAMRoMajLink8.PrepareSyGrRoMaj(parent.tableAMGrupRoMa.SyGrRoMaj));
DataSource8tableAMRoMaj.ReinitSource();
}

//linkfriends
if(DataSource8tableAMRoMaj!=null)
{if(DataSource8tableAMRoMaj.HasRow(0))
{System.Data.DataRowView sqloo1=DataSource8tableAMRoMaj.ReadRow(0);
tableAMRoMajLink8.ReadIdentity(sqloo1);
tableAMRoMajLink8.ReadRok(sqloo1);
tableAMRoMajLink8.ReadSyGrRoMaj(sqloo1);
tableAMRoMajLink8.ReadSyRoMaj(sqloo1);
v_jest_RoMaj=true;
}//HasRow
else
{//No row found
tableAMRoMajLink8.ResetIdentity();
tableAMRoMajLink8.Rok=0;
tableAMRoMajLink8.SyGrRoMaj="";
tableAMRoMajLink8.SyRoMaj="";
v_jest_RoMaj=false;
}
}
}//else if not CreateMode
return true;
}//DataInitialize

/// <summary>
/// Keys are forwarded to each child program that has been created; false is always returned.
/// </summary>
public virtual bool ProcessKeys(bool sendKeyBack)
{
if(ProgPlusiKomunikat_Plus_zabezp_!=null){ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);}
if(ProgiTN_decyzja!=null){ProgiTN_decyzja.ProcessKeys(sendKeyBack);}
return false;
}//Method Body
}//class Usun
}//namespace AMor.P_SGrup
