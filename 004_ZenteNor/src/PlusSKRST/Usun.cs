/*
 * Deletes one AMSKRST record, keyed by the year from parent.parent.v0_Rok and the KRST of the
 * parent's current row, but only when no AMSDSP row and no AMNKaSTra row share that Rok/KRST and
 * the user confirms. Run pushes an ExecutionControl, runs TaskInitialize, builds the three sources
 * in InitDatabase, then loops RowLoadData, RowInitialize, RowFinalize and the per-mode table
 * writes. DataInitialize fills v_sa_DSP and v_jest_ST from the linked lookups, and RowInitialize
 * turns them into v_odp. The v_koniec flag, set by TaskInitialize or RowFinalize, is what makes
 * RowLoadData stop the loop.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ZenteNor.AllPrograms;
using RalsaDex;
using ZenteNor.Const;
using KMPRuntime;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
namespace ZenteNor.PlusSKRST
{
public class Usun
{
/// <summary>
/// Format strings handed to Language.Str and Language.ValBool when a flag is read or written
/// through its _String property.
/// </summary>
private const string format_v_koniec="X";
private const string format_v_odp="X";
private const string format_v_sa_DSP="X";
private const string format_v_jest_ST="X";
/// <summary>
/// Assigned only in Run, so InitDatabase, RowLoadData and DataInitialize must not be called before
/// Run.
/// </summary>
public KMPRuntime.Flow.ExecutionControl executionControl;
/// <summary>
/// Named accessor table built by RegisterFields.
/// </summary>
public FieldStack reflect;
/// <summary>
/// Once true, the next RowLoadData returns false and Run leaves its loop.
/// </summary>
public bool field_v_koniec=false;
/// <summary>
/// Each isDirty flag is set by its setter only when the value really changes, and is cleared by
/// ResetDirty after every row load.
/// </summary>
public bool isDirty_v_koniec=false;
/// <summary>
/// Delete answer: forced false when the record is referenced, otherwise taken from the confirmation
/// prompt.
/// </summary>
public bool field_v_odp=false;
public bool isDirty_v_odp=false;
/// <summary>
/// True when the AMSDSP lookup for the current Rok/KRST returned at least one row.
/// </summary>
public bool field_v_sa_DSP=false;
public bool isDirty_v_sa_DSP=false;
/// <summary>
/// True when the AMNKaSTra lookup for the current Rok/KRST returned at least one row.
/// </summary>
public bool field_v_jest_ST=false;
public bool isDirty_v_jest_ST=false;

/// <summary>
/// Supplies the lookup keys: parent.tableAMSKRST.KRST and parent.parent.v0_Rok.Rok.
/// </summary>
[KMPRuntime.Attribute.ParentProgram(false, true)]
public Browse parent;
public DataEngine DataSourcetableAMSKRST;
/// <summary>
/// Linked sources are created in InitDatabase but re-queried per row in DataInitialize.
/// </summary>
DataEngine DataSource7tableAMSDSP;
DataEngine DataSource13tableAMNKaSTra;
/// <summary>
/// Both child programs stay null until first needed, which is why Terminate, CloseForm and
/// ProcessKeys check for null.
/// </summary>
public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
public IiTN_decyzja ProgiTN_decyzja;
/// <summary>
/// Main table, plus the two linked tables used only to detect references to the same Rok/KRST.
/// </summary>
public TableAMSKRST tableAMSKRST = new TableAMSKRST();
public TableAMSDSP tableAMSDSPLink7 = new TableAMSDSP();
public TableAMNKaSTra tableAMNKaSTraLink13 = new TableAMNKaSTra();
public Usun()
{
RegisterFields();
}

public Usun(Browse parentControl)
{
parent=parentControl;
RegisterFields();
}

public virtual string Formatv_koniec
{
get {
return format_v_koniec;
} //call get
}
public virtual bool v_koniec
{
get {
return field_v_koniec;
} //call get
set {
// Setting the same value is a no-op: no dirty flag, no event. Example: false to true sets
// isDirty_v_koniec and raises eventUpdate_v_koniec, while a second true does nothing.
if (field_v_koniec != value)
{
field_v_koniec = value;
isDirty_v_koniec = true;
if (handlerUpdate_v_koniec!=null) {handlerUpdate_v_koniec(this, null);}
}
} //call set
}
public virtual string v_koniec_String
{
get {
return Language.Str(v_koniec, format_v_koniec);
} //call get
set {
// Parses the text with the same format, then goes through the bool setter, so dirty marking and
// the event still apply.
v_koniec=Language.ValBool(value, format_v_koniec);
} //call set
}
public virtual string Formatv_odp
{
get {
return format_v_odp;
} //call get
}
public virtual bool v_odp
{
get {
return field_v_odp;
} //call get
set {
if (field_v_odp != value)
{
field_v_odp = value;
isDirty_v_odp = true;
if (handlerUpdate_v_odp!=null) {handlerUpdate_v_odp(this, null);}
}
} //call set
}
public virtual string v_odp_String
{
get {
return Language.Str(v_odp, format_v_odp);
} //call get
set {
v_odp=Language.ValBool(value, format_v_odp);
} //call set
}
public virtual string Formatv_sa_DSP
{
get {
return format_v_sa_DSP;
} //call get
}
public virtual bool v_sa_DSP
{
get {
return field_v_sa_DSP;
} //call get
set {
if (field_v_sa_DSP != value)
{
field_v_sa_DSP = value;
isDirty_v_sa_DSP = true;
if (handlerUpdate_v_sa_DSP!=null) {handlerUpdate_v_sa_DSP(this, null);}
}
} //call set
}
public virtual string v_sa_DSP_String
{
get {
return Language.Str(v_sa_DSP, format_v_sa_DSP);
} //call get
set {
v_sa_DSP=Language.ValBool(value, format_v_sa_DSP);
} //call set
}
public virtual string Formatv_jest_ST
{
get {
return format_v_jest_ST;
} //call get
}
public virtual bool v_jest_ST
{
get {
return field_v_jest_ST;
} //call get
set {
if (field_v_jest_ST != value)
{
field_v_jest_ST = value;
isDirty_v_jest_ST = true;
if (handlerUpdate_v_jest_ST!=null) {handlerUpdate_v_jest_ST(this, null);}
}
} //call set
}
public virtual string v_jest_ST_String
{
get {
return Language.Str(v_jest_ST, format_v_jest_ST);
} //call get
set {
v_jest_ST=Language.ValBool(value, format_v_jest_ST);
} //call set
}
/// <summary>
/// Backing delegate for the custom event accessors; it is null with no subscribers, hence the null
/// check in the setter.
/// </summary>
private EventHandler handlerUpdate_v_koniec;

public event EventHandler eventUpdate_v_koniec
{
add {
handlerUpdate_v_koniec = (EventHandler)System.Delegate.Combine(handlerUpdate_v_koniec, value);
}
remove {
handlerUpdate_v_koniec = (EventHandler)System.Delegate.Remove(handlerUpdate_v_koniec, value);
}
}
private EventHandler handlerUpdate_v_odp;

public event EventHandler eventUpdate_v_odp
{
add {
handlerUpdate_v_odp = (EventHandler)System.Delegate.Combine(handlerUpdate_v_odp, value);
}
remove {
handlerUpdate_v_odp = (EventHandler)System.Delegate.Remove(handlerUpdate_v_odp, value);
}
}
private EventHandler handlerUpdate_v_sa_DSP;

public event EventHandler eventUpdate_v_sa_DSP
{
add {
handlerUpdate_v_sa_DSP = (EventHandler)System.Delegate.Combine(handlerUpdate_v_sa_DSP, value);
}
remove {
handlerUpdate_v_sa_DSP = (EventHandler)System.Delegate.Remove(handlerUpdate_v_sa_DSP, value);
}
}
private EventHandler handlerUpdate_v_jest_ST;

public event EventHandler eventUpdate_v_jest_ST
{
add {
handlerUpdate_v_jest_ST = (EventHandler)System.Delegate.Combine(handlerUpdate_v_jest_ST, value);
}
remove {
handlerUpdate_v_jest_ST = (EventHandler)System.Delegate.Remove(handlerUpdate_v_jest_ST, value);
}
}
/// <summary>
/// Each Register call gives a name, the type, a getter, a setter through the property (dirty flag
/// and event), a raw setter on the backing field that skips both, and a dirty reader. The table
/// fields are interleaved in this fixed order.
/// </summary>
private void RegisterFields()
{
reflect = new FieldStack(this);
reflect.Register("v-koniec", null, typeof(bool), delegate() {return v_koniec;}, delegate(object val) {v_koniec=(bool)val;}, delegate(object val) {field_v_koniec=(bool)val;}, delegate() {return isDirty_v_koniec;});
reflect.Register("v-odp", null, typeof(bool), delegate() {return v_odp;}, delegate(object val) {v_odp=(bool)val;}, delegate(object val) {field_v_odp=(bool)val;}, delegate() {return isDirty_v_odp;});
tableAMSKRST.RegisterRok(reflect);
tableAMSKRST.RegisterKRST(reflect);
reflect.Register("v-sa DSP", null, typeof(bool), delegate() {return v_sa_DSP;}, delegate(object val) {v_sa_DSP=(bool)val;}, delegate(object val) {field_v_sa_DSP=(bool)val;}, delegate() {return isDirty_v_sa_DSP;});
tableAMSDSPLink7.RegisterRok(reflect);tableAMSDSPLink7.RegisterKRST(reflect);
reflect.Register("v-jest ST", null, typeof(bool), delegate() {return v_jest_ST;}, delegate(object val) {v_jest_ST=(bool)val;}, delegate(object val) {field_v_jest_ST=(bool)val;}, delegate() {return isDirty_v_jest_ST;});
tableAMNKaSTraLink13.RegisterRok(reflect);tableAMNKaSTraLink13.RegisterKRST(reflect);
}
/// <summary>
/// Clears the four local dirty flags and delegates to each table, so values loaded by
/// DataInitialize do not count as edits.
/// </summary>
private void ResetDirty()
{
isDirty_v_koniec=false;
isDirty_v_odp=false;
isDirty_v_sa_DSP=false;
isDirty_v_jest_ST=false;
tableAMSKRST.ResetDirty();
tableAMSDSPLink7.ResetDirty();
tableAMNKaSTraLink13.ResetDirty();
}
public static Usun Provide(Browse parentControl)
{
return new Usun(parentControl);
}
/// <summary>
/// Without the ST_MODYGUS right, shows a message and sets v_koniec. Run still calls InitDatabase,
/// but the first RowLoadData returns false, so no row is touched.
/// </summary>
void TaskInitialize()
{
if ((!(Users.HasRight(AccessRights.ST_MODYGUS))))
{
ProgPlusiKomunikat_Plus_zabezp_=ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
v_koniec=true;
}
}
void RowInitialize()
{
// The three conditions are mutually exclusive and cover all four combinations of v_sa_DSP and
// v_jest_ST. An AMSDSP reference wins even when v_jest_ST is also true.
if (v_sa_DSP)
{
v_odp=false;
ProgPlusiKomunikat_Plus_zabezp_=ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
ProgPlusiKomunikat_Plus_zabezp_.Run("Rodzaj występuje w słowniku&dalszych szczebli podziału.&Usuwanie niemożliwe.");
}
if ((!(v_sa_DSP)&&v_jest_ST))
{
v_odp=false;
ProgPlusiKomunikat_Plus_zabezp_=ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
ProgPlusiKomunikat_Plus_zabezp_.Run("Rodzaj występuje w kartotece&środków trwałych.&Usuwanie niemożżiwe.");
}
// Only an unreferenced record reaches the prompt. The current v_odp is passed to it, and v_odp
// then takes the prompt's Odpowiedz.
if ((!(v_sa_DSP)&&!(v_jest_ST)))
{
ProgiTN_decyzja=ClassRepository.Repository.Provide<IiTN_decyzja>(this);
ProgiTN_decyzja.Run("Usunąć pozycję?", v_odp);
v_odp=ProgiTN_decyzja.Odpowiedz;
}
}
void RowFinalize()
{
// Setting v_koniec here means Run processes at most one row: the next RowLoadData sees it and
// returns false.
Keyboard.KeyPut(EventDefs.KeyF2);
v_koniec=true;
}
void InitDatabase()
{
// Relies on executionControl already created by Run.
executionControl.RestoreCurrentMode();
tableAMSKRST.SetFields("Rok,KRST");
tableAMSKRST.CreateTable();
// Only the Min parameters appear in the filter, so the rows are those with exactly the parent's
// Rok and KRST.
tableAMSKRST.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
// A custom sort from executionControl overrides the table's key 1.
tableAMSKRST.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSKRST.GetKey(1, true));
DataSourcetableAMSKRST=tableAMSKRST.GetSource();
if (DataSourcetableAMSKRST!=null)
{
// The parent's values are cast to decimal because the Prepare methods take that type.
DataSourcetableAMSKRST.AddQuery("RokMin", tableAMSKRST.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
DataSourcetableAMSKRST.AddQuery("RokMax", tableAMSKRST.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
DataSourcetableAMSKRST.AddQuery("KRSTMin", tableAMSKRST.PrepareKRST((decimal)parent.tableAMSKRST.KRST));
DataSourcetableAMSKRST.AddQuery("KRSTMax", tableAMSKRST.PrepareKRST((decimal)parent.tableAMSKRST.KRST));
DataSourcetableAMSKRST.InitSource();
}
tableAMSDSPLink7.SetFields("Rok,KRST,DSP");
tableAMSDSPLink7.CreateTable();
tableAMSDSPLink7.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
tableAMSDSPLink7.SetOrder(tableAMSDSPLink7.GetKey(1, true));
// Unlike the main source, the linked sources get their parameters and are initialized per row in
// DataInitialize.
DataSource7tableAMSDSP=tableAMSDSPLink7.GetSource();
tableAMNKaSTraLink13.SetFields("Rok,KRST,Miesiac,NrInw");
tableAMNKaSTraLink13.CreateTable();
tableAMNKaSTraLink13.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
tableAMNKaSTraLink13.SetOrder(tableAMNKaSTraLink13.GetKey(1, true));
DataSource13tableAMNKaSTra=tableAMNKaSTraLink13.GetSource();
}

/// <summary>
/// Rozpoczyna działanie programu.
/// </summary>
public virtual void Run()
{
// The control stays on FormStack for the whole run and is removed only after Terminate.
executionControl = new ExecutionControl('M', true, true, true, true);
FormStack.Stack.Add(executionControl);

TaskInitialize();
InitDatabase();
// RowLoadData both loads row RowNumber and decides whether to continue.
for (int RowNumber=0; RowLoadData(RowNumber); RowNumber++)
{
RowInitialize();
RowFinalize();
// The mode checks are independent ifs, not an else chain. The linked tables are only updated,
// never inserted or deleted.
if (executionControl.IsCreateMode)
{
tableAMSKRST.Insert();
tableAMSDSPLink7.Update();
tableAMNKaSTraLink13.Update();
}
if (executionControl.IsUpdateMode)
{
tableAMSKRST.Update();
tableAMSDSPLink7.Update();
tableAMNKaSTraLink13.Update();
// In update mode the delete follows the update and happens only when v_odp is true. Example:
// v_sa_DSP true forces v_odp false, so the row is kept.
if (v_odp)
{
tableAMSKRST.Delete();
}
}
if (executionControl.IsDeleteMode)
{
// Delete mode deletes without consulting v_odp.
tableAMSKRST.Delete();
tableAMSDSPLink7.Update();
tableAMNKaSTraLink13.Update();
}
// Runs once per processed row, after that row's writes.
executionControl.ApplicationEvents();
}
Terminate();
FormStack.Stack.Remove(executionControl);
}
/// <summary>
/// Zamyka okno programu.
/// </summary>
public virtual void Terminate()
{
// Closes only the child programs that were actually created.
if (ProgPlusiKomunikat_Plus_zabezp_!=null)
{
ProgPlusiKomunikat_Plus_zabezp_.Terminate();
}
if (ProgiTN_decyzja!=null)
{
ProgiTN_decyzja.Terminate();
}
}
/// <summary>
/// Zamyka okno programu - wymuszone.
/// </summary>
public virtual void CloseForm()
{
// Forced-close counterpart of Terminate, with the same null checks.
if (ProgPlusiKomunikat_Plus_zabezp_!=null)
{
ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
}
if (ProgiTN_decyzja!=null)
{
ProgiTN_decyzja.CloseForm();
}
}

/// <summary>
/// Ustawia dane w kontekście dla strony na podstawie indeksu wiersza danych.
/// </summary>
/// <param name='RowNumber'>Identyfikator wiersza danych.</param>
/// <returns>Czy w bazie znajdują się jeszcze jakieś dane.</returns>
public virtual bool RowLoadData(int RowNumber)
{
// Keys stay disabled while the row loads and are re-enabled on both return paths.
executionControl.DisableKeys = true;
bool result=DataInitialize(RowNumber);
executionControl.CurrentDataRow = RowNumber;
// Read after DataInitialize, so a v_koniec set by TaskInitialize or the previous RowFinalize ends
// the loop even when a row exists; a pending Esc does too.
bool breakOut = v_koniec;
breakOut = breakOut || Keyboard.PoolEscKey();
if (result && !breakOut)
{
ResetDirty();
executionControl.DisableKeys = false;
return true;
}
// Flags set while loading, such as v_sa_DSP, are cleared even when the loop ends.
ResetDirty();
executionControl.DisableKeys = false;
return false;
}

bool DataInitialize(int RowNumber)
{
// Outside create mode, a missing source or a RowNumber beyond the result ends the loop.
if (!executionControl.IsCreateMode)
{
tableAMSKRST.ResetIdentity();
tableAMSDSPLink7.ResetIdentity();
tableAMNKaSTraLink13.ResetIdentity();
if (DataSourcetableAMSKRST==null)
{
return false;
}
if (!DataSourcetableAMSKRST.HasRow(RowNumber))
{
return false;
}
DataRowView dataRowView=DataSourcetableAMSKRST.ReadRow(RowNumber);
tableAMSKRST.ReadIdentity(dataRowView);
tableAMSKRST.ReadRok(dataRowView);
tableAMSKRST.ReadKRST(dataRowView);
// Linked lookups are keyed from the parent's values again, not from the Rok/KRST just read. Only
// the first linked row is read, since only existence matters.
if (DataSource7tableAMSDSP!=null)
{
DataSource7tableAMSDSP.AddQuery("RokMin", tableAMSDSPLink7.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
DataSource7tableAMSDSP.AddQuery("RokMax", tableAMSDSPLink7.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
DataSource7tableAMSDSP.AddQuery("KRSTMin", tableAMSDSPLink7.PrepareKRST((decimal)parent.tableAMSKRST.KRST));
DataSource7tableAMSDSP.AddQuery("KRSTMax", tableAMSDSPLink7.PrepareKRST((decimal)parent.tableAMSKRST.KRST));
DataSource7tableAMSDSP.ReinitSource();
}
if (DataSource7tableAMSDSP!=null)
{
if (DataSource7tableAMSDSP.HasRow(0))
{
DataRowView dataRowView1=DataSource7tableAMSDSP.ReadRow(0);
tableAMSDSPLink7.ReadIdentity(dataRowView1);
tableAMSDSPLink7.ReadRok(dataRowView1);
tableAMSDSPLink7.ReadKRST(dataRowView1);
v_sa_DSP=true;
}
else
{
tableAMSDSPLink7.ResetIdentity();
// With no linked row, the keys are zeroed and the identity reset, leaving the linked table with no
// current record.
tableAMSDSPLink7.Rok=(long)0;
tableAMSDSPLink7.KRST=(long)0;
v_sa_DSP=false;
}
}
if (DataSource13tableAMNKaSTra!=null)
{
DataSource13tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink13.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
DataSource13tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink13.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
DataSource13tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink13.PrepareKRST((decimal)parent.tableAMSKRST.KRST));
DataSource13tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink13.PrepareKRST((decimal)parent.tableAMSKRST.KRST));
DataSource13tableAMNKaSTra.ReinitSource();
}
if (DataSource13tableAMNKaSTra!=null)
{
if (DataSource13tableAMNKaSTra.HasRow(0))
{
DataRowView dataRowView2=DataSource13tableAMNKaSTra.ReadRow(0);
tableAMNKaSTraLink13.ReadIdentity(dataRowView2);
tableAMNKaSTraLink13.ReadRok(dataRowView2);
tableAMNKaSTraLink13.ReadKRST(dataRowView2);
v_jest_ST=true;
}
else
{
tableAMNKaSTraLink13.ResetIdentity();
tableAMNKaSTraLink13.Rok=(long)0;
tableAMNKaSTraLink13.KRST=(long)0;
v_jest_ST=false;
}
}
}
else
{
// In create mode there is no row to read: the main keys are set to 0, and the same linked lookups
// still run.
tableAMSKRST.ResetIdentity();
tableAMSDSPLink7.ResetIdentity();
tableAMNKaSTraLink13.ResetIdentity();
tableAMSKRST.Rok=(long)0;
tableAMSKRST.KRST=(long)0;
if (DataSource7tableAMSDSP!=null)
{
DataSource7tableAMSDSP.AddQuery("RokMin", tableAMSDSPLink7.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
DataSource7tableAMSDSP.AddQuery("RokMax", tableAMSDSPLink7.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
DataSource7tableAMSDSP.AddQuery("KRSTMin", tableAMSDSPLink7.PrepareKRST((decimal)parent.tableAMSKRST.KRST));
DataSource7tableAMSDSP.AddQuery("KRSTMax", tableAMSDSPLink7.PrepareKRST((decimal)parent.tableAMSKRST.KRST));
DataSource7tableAMSDSP.ReinitSource();
}
if (DataSource7tableAMSDSP!=null)
{
if (DataSource7tableAMSDSP.HasRow(0))
{
DataRowView dataRowView3=DataSource7tableAMSDSP.ReadRow(0);
tableAMSDSPLink7.ReadIdentity(dataRowView3);
tableAMSDSPLink7.ReadRok(dataRowView3);
tableAMSDSPLink7.ReadKRST(dataRowView3);
v_sa_DSP=true;
}
else
{
tableAMSDSPLink7.ResetIdentity();
tableAMSDSPLink7.Rok=(long)0;
tableAMSDSPLink7.KRST=(long)0;
v_sa_DSP=false;
}
}
if (DataSource13tableAMNKaSTra!=null)
{
DataSource13tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink13.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
DataSource13tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink13.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
DataSource13tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink13.PrepareKRST((decimal)parent.tableAMSKRST.KRST));
DataSource13tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink13.PrepareKRST((decimal)parent.tableAMSKRST.KRST));
DataSource13tableAMNKaSTra.ReinitSource();
}
if (DataSource13tableAMNKaSTra!=null)
{
if (DataSource13tableAMNKaSTra.HasRow(0))
{
DataRowView dataRowView4=DataSource13tableAMNKaSTra.ReadRow(0);
tableAMNKaSTraLink13.ReadIdentity(dataRowView4);
tableAMNKaSTraLink13.ReadRok(dataRowView4);
tableAMNKaSTraLink13.ReadKRST(dataRowView4);
v_jest_ST=true;
}
else
{
tableAMNKaSTraLink13.ResetIdentity();
tableAMNKaSTraLink13.Rok=(long)0;
tableAMNKaSTraLink13.KRST=(long)0;
v_jest_ST=false;
}
}
}
// In create mode this is reached on every call, so only v_koniec or Esc stop the loop.
return true;
}

public virtual bool ProcessKeys(bool sendKeyBack)
{
// Forwards keys to any child program that exists. The result is always false, whatever the
// children do.
if (ProgPlusiKomunikat_Plus_zabezp_!=null)
{
ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
}
if (ProgiTN_decyzja!=null)
{
ProgiTN_decyzja.ProcessKeys(sendKeyBack);
}
return false;
}
}

}
