/*
 * Edits one record made of a code, a name, a planned date and two description lines, either as a
 * new record or as a change to the row selected in the parent list. Run sets up ExecutionControl,
 * whose form-init step calls InitializeForm. There, TaskInitialize copies the parent's row in
 * modification mode and checks the user's access right, InitDatabase prepares two table queries,
 * and RowLoadData loads the single record. Keystrokes and button clicks go into the shared
 * Keyboard buffer, and ProcessKeys drains it, dispatching each key to action handlers, reload,
 * close or focus moves. Property setters raise update events that call BindControls to refresh the
 * editors, and PerformGUI validates fields as focus leaves them. A confirmed O.K. lets RowFinalize
 * run the Zapisz task and pass the code and name up to the grandparent program before Terminate
 * tears everything down.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using KMPRuntime.Database;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Report;
using KMPRuntime.Attribute;


using ZenteNor.AllPrograms;
using ZenteNor.Const;
using RalsaDex;
using ZenteNor.Main_Program;
namespace ZenteNor.PlusSRodzInw_SL
{
/// <summary>
/// Windows Forms dialog that owns all edit state: bool and string fields with dirty flags for local
/// values, RalsaDex data objects for the edited values, two table links used for lookups, and
/// references to any child programs it starts.
/// </summary>
public class Edycja
  : Form
{
// Formats
private const string format_P_Modyfikacja = "X";
private const string format_v_juz_jest = "X";
private const string format_vButtonOK = "XXXXXXX";
// Logic fields
public ExecutionControl executionControl;
/// <summary>
/// Built in RegisterFields. Each local value is registered here by display name with four
/// delegates: a getter, a setter through the property, a raw setter that writes the field directly,
/// and a dirty-flag getter.
/// </summary>
public FieldStack reflect;
/// <summary>
/// In this class a dirty flag is set only by the matching property setter, and only when the value
/// really changes; it is cleared only by ResetDirty.
/// </summary>
public bool field_P_Modyfikacja;
public bool isDirty_P_Modyfikacja;
public bool field_v_juz_jest;
public bool isDirty_v_juz_jest;
public bool isDirty_vButtonOK;
// Parent Logic
[ParentProgram(false, true)]
public Obsluga_wykazu parent;
// Data source 
DataEngine DataSource11tableRodzInw;
// Data source 
DataEngine DataSource16tableAMParAmor;
// Gui fields
public RalsaDex.TableRodzInw tableRodzInwLink11 = new RalsaDex.TableRodzInw();
/// <summary>
/// Table link used to read the parameters row (period, ROK, MIES). PerformGUI builds the lower
/// bound for the planned date from that row's month and year.
/// </summary>
public RalsaDex.TableAMParAmor tableAMParAmorLink16 = new RalsaDex.TableAMParAmor();
 /// <summary>
 /// Data objects that hold the edited values. Each raises its own update event, wired in
 /// RegisterUpdateHandlers, and keeps its own dirty flag, which ResetDirty and IsDirty read.
 /// </summary>
 RalsaDex.DataSySlownik data_v_Kod = new RalsaDex.DataSySlownik();
 RalsaDex.Datanazwa_1 data_v_NaDotac = new RalsaDex.Datanazwa_1();
 RalsaDex.DataData data_v_DataPlan = new RalsaDex.DataData();
 RalsaDex.DataS_Opis data_v_Opis_1 = new RalsaDex.DataS_Opis();
 RalsaDex.DataS_Opis data_v_Opis_2 = new RalsaDex.DataS_Opis();
/// <summary>
/// Starts from ZeroStr applied to an empty string, the same normalisation the vButtonOK setter
/// applies before it compares values.
/// </summary>
public string field_vButtonOK = Language.ZeroStr("", format_vButtonOK);
 /// <summary>
 /// Confirmation flag. EventCustomActivationUser_Action_20 sets it from the O.K. program's result,
 /// and RowFinalize reads it to decide whether to save.
 /// </summary>
 RalsaDex.DataTak_Nie_P data_vOK = new RalsaDex.DataTak_Nie_P();
 // Tasks
public Zapisz TaskZapisz;
// Forward links to programs
public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
/// <summary>
/// Child programs are fetched from ClassRepository only when needed, so any of them may still be
/// null. ProcessKeys, Terminate and CloseForm check for null before forwarding to them.
/// </summary>
public INacisnietoButtonOK ProgNacisnietoButtonOK;
public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
// Constructors
 public Edycja()
{
  // This constructor leaves parent null. TaskInitialize, the table queries and BindControls all
  // dereference parent without a check, so a running form needs the other constructor.
  InitializeComponent();
  RegisterFields();
} 
public Edycja(Obsluga_wykazu parentControl)
{
  InitializeComponent();
  // parent must be set before Run, because TaskInitialize, the lookups and BindControls read
  // parent and parent.parent.
  parent = parentControl;
  RegisterFields();
}
//
// Properties
//
public virtual string FormatP_Modyfikacja
{
  get{ return format_P_Modyfikacja;}
}
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual bool P_Modyfikacja
{
  get { return field_P_Modyfikacja; }
  set
  {
    // Assigning the same value does nothing. A real change marks the value dirty and raises
    // eventUpdate_P_Modyfikacja, which RegisterUpdateHandlers wires to BindControls.
    if (field_P_Modyfikacja != value)
    {
      field_P_Modyfikacja = value;
      isDirty_P_Modyfikacja = true;
      // The event is raised only when subscribers exist, and it carries null EventArgs, so
      // subscribers must not read e.
      if (handlerUpdate_P_Modyfikacja != null)
      {
        handlerUpdate_P_Modyfikacja(this, null);
      }
    }
  }
}
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual string P_Modyfikacja_String
{
  // Text view of P_Modyfikacja. The setter parses the text through Language.ValBool with the same
  // format and then goes through the bool setter, so dirty marking and the update event still
  // apply.
  get { return Language.Str(P_Modyfikacja, format_P_Modyfikacja); }
  set { P_Modyfikacja = Language.ValBool(value, format_P_Modyfikacja, null, false); }
}
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataSySlownik v_Kod
{
  // Each data-object property returns the same instance every time, so event subscriptions and
  // FieldStack registrations stay attached to it for the whole life of the form.
  get { return data_v_Kod; }
}
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.Datanazwa_1 v_NaDotac
{
  get { return data_v_NaDotac; }
}
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataData v_DataPlan
{
  get { return data_v_DataPlan; }
}
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataS_Opis v_Opis_1
{
  get { return data_v_Opis_1; }
}
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataS_Opis v_Opis_2
{
  get { return data_v_Opis_2; }
}
public virtual string Formatv_juz_jest
{
  get { return format_v_juz_jest; }
}
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual bool v_juz_jest
{
  get { return field_v_juz_jest; }
  set
  {
    // Written by the lookups in LoadTableRow11tableRodzInw and DataInitialize. It is true when a
    // row with the current year and code was found, and PerformGUI then rejects that code in
    // new-record mode.
    if (field_v_juz_jest != value)
    {
      field_v_juz_jest = value;
      isDirty_v_juz_jest = true;
      if (handlerUpdate_v_juz_jest != null)
      {
        handlerUpdate_v_juz_jest(this, null);
      }
    }
  }
}
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual string v_juz_jest_String
{
  get { return Language.Str(v_juz_jest, format_v_juz_jest); }
  set { v_juz_jest = Language.ValBool(value, format_v_juz_jest, null, false); }
}
public virtual string FormatvButtonOK
{
  get { return format_vButtonOK; }
}
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual string vButtonOK
{
  get { return field_vButtonOK; }
  set
  {
    // Both the comparison and the stored value go through ZeroStr. Two inputs that normalise to
    // the same text therefore count as no change and do not mark the field dirty.
    if (field_vButtonOK != Language.ZeroStr(value, format_vButtonOK))
    {
      field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
      isDirty_vButtonOK = true;
      if (handlerUpdate_vButtonOK != null)
      {
        handlerUpdate_vButtonOK(this, null);
      }
    }
  }
}
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual RalsaDex.DataTak_Nie_P vOK
{
  get { return data_vOK; }
}
//
// Select, update handlers - called after values are updated
//
 private EventHandler handlerUpdate_P_Modyfikacja;
/// <summary>
/// These custom accessors are marked Synchronized, so they lock on this instance and concurrent add
/// or remove calls do not lose a subscription. The P_Modyfikacja setter raises this event.
/// </summary>
public event EventHandler eventUpdate_P_Modyfikacja
{
  [MethodImpl(MethodImplOptions.Synchronized)]
  add { handlerUpdate_P_Modyfikacja += value; }
  [MethodImpl(MethodImplOptions.Synchronized)]
  remove { handlerUpdate_P_Modyfikacja -= value; }
}
 private EventHandler handlerUpdate_v_juz_jest;
 /// <summary>
 /// Same accessor pattern for v_juz_jest; the event fires when a lookup flips the result.
 /// </summary>
 public event EventHandler eventUpdate_v_juz_jest
{
  [MethodImpl(MethodImplOptions.Synchronized)]
  add { handlerUpdate_v_juz_jest += value; }
  [MethodImpl(MethodImplOptions.Synchronized)]
  remove { handlerUpdate_v_juz_jest -= value; }
}
 private EventHandler handlerUpdate_vButtonOK;
 /// <summary>
 /// Same accessor pattern for vButtonOK.
 /// </summary>
 public event EventHandler eventUpdate_vButtonOK
{
  [MethodImpl(MethodImplOptions.Synchronized)]
  add { handlerUpdate_vButtonOK += value; }
  [MethodImpl(MethodImplOptions.Synchronized)]
  remove { handlerUpdate_vButtonOK -= value; }
}
/// <summary>
/// Runs whenever the code changes. It repeats the year-and-code lookup so v_juz_jest matches the
/// new code, then refreshes the editors.
/// </summary>
private void Update_v_Kod(object sender, EventArgs e)
{
 LoadTableRow11tableRodzInw();
 BindControls();
}
/// <summary>
/// Performs the same lookup as the first half of DataInitialize, but does not reset identities or
/// detach handlers, so the v_juz_jest change made here also triggers BindControls.
/// </summary>
private void LoadTableRow11tableRodzInw()
{
 if (DataSource11tableRodzInw != null)
 {
 // The year comes from the grandparent's v0_Rok and the code from v_Kod. The filter set in
 // InitDatabase references only the Min parameters, and both bounds receive the same value.
 DataSource11tableRodzInw.AddQuery("RokMin", tableRodzInwLink11.PrepareRok(parent.parent.v0_Rok.Rok));
 DataSource11tableRodzInw.AddQuery("RokMax", tableRodzInwLink11.PrepareRok(parent.parent.v0_Rok.Rok));
 DataSource11tableRodzInw.AddQuery("SyRoInwMin", tableRodzInwLink11.PrepareSyRoInw(v_Kod.SySlownik));
 DataSource11tableRodzInw.AddQuery("SyRoInwMax", tableRodzInwLink11.PrepareSyRoInw(v_Kod.SySlownik));
 // ReinitSource re-runs the query with these parameters, and the row read below depends on that.
 DataSource11tableRodzInw.ReinitSource(); }
 if (DataSource11tableRodzInw != null)
 {
 // On a hit, row 0 supplies identity, year and code to the table link. On a miss, the link's
 // identity is reset and year and code become 0 and the empty string.
 if (DataSource11tableRodzInw.HasRow(0))
 {
 DataRowView rowDataSource11tableRodzInw = DataSource11tableRodzInw.ReadRow(0);
 tableRodzInwLink11.ReadIdentity(rowDataSource11tableRodzInw);
 tableRodzInwLink11.ReadRok(rowDataSource11tableRodzInw);
 tableRodzInwLink11.ReadSyRoInw(rowDataSource11tableRodzInw);
 v_juz_jest   =  true;
 } else {
 tableRodzInwLink11.ResetIdentity();
 tableRodzInwLink11.Rok.Rok = 0;
 tableRodzInwLink11.SyRoInw.SySlownik = "";
 v_juz_jest   =  false;
 }}
}
/// <summary>
/// Every handler added here is removed by UnregisterUpdateHandlers. Keep the two lists in step:
/// otherwise a handler survives DataInitialize or Terminate, or gets added twice when registration
/// runs again. Most events go to BindControls, but a code change goes to Update_v_Kod so the lookup
/// runs before the redraw.
/// </summary>
private void RegisterUpdateHandlers()
{
 eventUpdate_P_Modyfikacja += BindControls;
 v_Kod.eventUpdate_SySlownik += Update_v_Kod;
 v_NaDotac.eventUpdate_nazwa_1 += BindControls;
 v_DataPlan.eventUpdate_Data += BindControls;
 v_Opis_1.eventUpdate_S_Opis += BindControls;
 v_Opis_2.eventUpdate_S_Opis += BindControls;
 eventUpdate_v_juz_jest += BindControls;
 tableRodzInwLink11.Rok.eventUpdate_Rok += BindControls;
 tableRodzInwLink11.SyRoInw.eventUpdate_SySlownik += BindControls;
 tableAMParAmorLink16.eventUpdate_Okres_obrot += BindControls;
 tableAMParAmorLink16.eventUpdate_ROK += BindControls;
 tableAMParAmorLink16.eventUpdate_MIES += BindControls;
 eventUpdate_vButtonOK += BindControls;
 vOK.eventUpdate_Tak_Nie_P += BindControls;
}
/// <summary>
/// DataInitialize calls this before reloading, so the assignments made while reading rows do not
/// each trigger a rebind. Terminate calls it before closing.
/// </summary>
private void UnregisterUpdateHandlers()
{
 eventUpdate_P_Modyfikacja -= BindControls;
 v_Kod.eventUpdate_SySlownik -= Update_v_Kod;
 v_NaDotac.eventUpdate_nazwa_1 -= BindControls;
 v_DataPlan.eventUpdate_Data -= BindControls;
 v_Opis_1.eventUpdate_S_Opis -= BindControls;
 v_Opis_2.eventUpdate_S_Opis -= BindControls;
 eventUpdate_v_juz_jest -= BindControls;
 tableRodzInwLink11.Rok.eventUpdate_Rok -= BindControls;
 tableRodzInwLink11.SyRoInw.eventUpdate_SySlownik -= BindControls;
 tableAMParAmorLink16.eventUpdate_Okres_obrot -= BindControls;
 tableAMParAmorLink16.eventUpdate_ROK -= BindControls;
 tableAMParAmorLink16.eventUpdate_MIES -= BindControls;
 eventUpdate_vButtonOK -= BindControls;
 vOK.eventUpdate_Tak_Nie_P -= BindControls;
}
//
// Fields
//
private void RegisterFields()
{
// A fresh registry is built for each form, and both constructors call this after
// InitializeComponent. The raw-setter delegate writes the backing field without setting the dirty
// flag or raising the update event.
reflect = new FieldStack(this, false);
//  Local fields
//
reflect.Register  ( "P Modyfikacja", null, typeof(bool), 
  delegate (){ return P_Modyfikacja; }, 
  delegate (object val) { P_Modyfikacja = (bool)(val); }, 
  delegate (object val) { field_P_Modyfikacja = (bool)(val); }, 
  delegate() { return isDirty_P_Modyfikacja; } );
// Data objects and table-link columns register themselves with the registry under the display
// names given.
data_v_Kod.Register(reflect, "v Kod");
data_v_NaDotac.Register(reflect, "v NaDotac");
data_v_DataPlan.Register(reflect, "v-DataPlan");
data_v_Opis_1.Register(reflect, "v Opis 1");
data_v_Opis_2.Register(reflect, "v Opis 2");
reflect.Register  ( "v już jest", null, typeof(bool), 
  delegate (){ return v_juz_jest; }, 
  delegate (object val) { v_juz_jest = (bool)(val); }, 
  delegate (object val) { field_v_juz_jest = (bool)(val); }, 
  delegate() { return isDirty_v_juz_jest; } );
//  Used fields
//
 tableRodzInwLink11.RegisterRok(reflect);
 tableRodzInwLink11.RegisterSyRoInw(reflect);
 tableAMParAmorLink16.RegisterOkres_obrot(reflect);
 tableAMParAmorLink16.RegisterROK(reflect);
 tableAMParAmorLink16.RegisterMIES(reflect);
//  Local fields
//
reflect.Register  ( "vButtonOK", null, typeof(string), 
  delegate (){ return vButtonOK; }, 
  delegate (object val) { vButtonOK = (string)(val); }, 
  delegate (object val) { field_vButtonOK = (string)(val); }, 
  delegate() { return isDirty_vButtonOK; } );
data_vOK.Register(reflect, "vOK");
}
//
//
// Dirty flags of interface controls and fields
//
//
private void ResetDirty()
{
// Clears every flag that IsDirty reads, including the table links' flags. RowLoadData calls it
// after each load so that values set while loading do not count as user edits.
isDirty_P_Modyfikacja = false;
 v_Kod.isDirty_SySlownik =  false; 
 v_NaDotac.isDirty_nazwa_1 =  false; 
 v_DataPlan.isDirty_Data =  false; 
 v_Opis_1.isDirty_S_Opis =  false; 
 v_Opis_2.isDirty_S_Opis =  false; 
isDirty_v_juz_jest = false;
isDirty_vButtonOK = false;
 vOK.isDirty_Tak_Nie_P =  false; 
 tableRodzInwLink11.ResetDirty();
 tableAMParAmorLink16.ResetDirty();
}
private bool IsDirty()
{
// ORs all dirty flags together. Because || short-circuits, the table links' IsDirty methods are
// skipped once an earlier flag is true. Terminate and RowLoadData use the result to decide whether
// RowFinalize must run.
bool dirty = false;
dirty = dirty || isDirty_P_Modyfikacja;
dirty = dirty || v_Kod.isDirty_SySlownik;
dirty = dirty || v_NaDotac.isDirty_nazwa_1;
dirty = dirty || v_DataPlan.isDirty_Data;
dirty = dirty || v_Opis_1.isDirty_S_Opis;
dirty = dirty || v_Opis_2.isDirty_S_Opis;
dirty = dirty || isDirty_v_juz_jest;
dirty = dirty || isDirty_vButtonOK;
dirty = dirty || vOK.isDirty_Tak_Nie_P;           
dirty = dirty || tableRodzInwLink11.IsDirty();
dirty = dirty || tableAMParAmorLink16.IsDirty();
return dirty;
}
//
// Main entry point 
// Add auxiliary data and account for any changes compared to original data
//
// New
public static Edycja Provide(Obsluga_wykazu parentControl)
{
 // Only constructs the form; the caller must still call Run to show it.
 var runningObj = new Edycja(parentControl);
 return (runningObj);
}

void TaskInitialize()
{
// Binding is off while values are copied, so the update event from each setter does not redraw the
// editors. It is switched back on at the end.
executionControl.BindControls = false;
// In modification mode the edited values start from the parent's selected row. This must happen
// before RowLoadData, whose lookup queries by v_Kod.
if (P_Modyfikacja)
  {
   v_Kod.SySlownik = parent.tableRodzInw.SyRoInw.SySlownik;
   v_NaDotac.nazwa_1 = parent.tableRodzInw.NaRoInw.Nazwa;
   v_DataPlan.Data = parent.tableRodzInw.DzPlan;
   v_Opis_1.S_Opis = parent.tableRodzInw.Opis1.S_Opis;
   v_Opis_2.S_Opis = parent.tableRodzInw.Opis2.S_Opis;
}
// Without the access right, a message program is shown, pending keys are processed, and an Esc key
// is queued for the next round of key processing.
if (!Users.HasRight(AccessRights.ST_MODYKLA))
{
 ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
 ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");

 ProcessKeys(true);
 Keyboard.KeyPut(EventDefs.KeyEsc);
}
executionControl.BindControls = true;
}

public virtual void TaskFinalize()
{
// The body runs only while the task is active, so repeated calls from Terminate do nothing.
if (!executionControl.IsActive) 
  {
    return;
  }
  executionControl.IsActive = false;
}

public virtual void RowInitialize()
{
// Hides the entry marker, clears FinalizeRecord so that RowFinalize can run for this record, and
// drains any queued keys.
recordInitControl.Visible = false;
executionControl.FinalizeRecord = false;
ProcessKeys(true);
}
// This method is called when the edit mode of a record is finished
// it is called only once.
public virtual void RowFinalize()
{
 // FinalizeRecord makes this body run at most once per record, whether Terminate, RowLoadData or
 // another caller reaches it first; RowInitialize clears the flag again.
 if (executionControl.FinalizeRecord)
 {
   return;
 }
 executionControl.FinalizeRecord = true;
// Only a confirmed edit starts Zapisz, copies the code and name to the grandparent, and sets the
// grandparent's v0_modyfikacja flag.
if (vOK.Tak_Nie_P)
  {
 TaskZapisz = Zapisz.Provide(this);
 TaskZapisz.Run();

 ProcessKeys(true);
 parent.parent.v0_SyInw.SySlownik = v_Kod.SySlownik;
 parent.parent.v0_NaInw.nazwa_1 = v_NaDotac.nazwa_1;
 parent.parent.v0_modyfikacja = true;
 // When the parent reports that it holds records, an Esc key is queued after saving for the next
 // round of key processing.
 if (parent.V_Sa_rekordy.Tak_Nie_P)
 {
  Keyboard.KeyPut(EventDefs.KeyEsc);
 }
}
ProcessKeys(true);
// Both table links are written back in update mode and in create mode alike; no other mode writes
// here.
if (executionControl.IsUpdateMode)
{
 tableRodzInwLink11.Update();
 tableAMParAmorLink16.Update();
}
if (executionControl.IsCreateMode)
{
 tableRodzInwLink11.Update();
 tableAMParAmorLink16.Update();
}
}

public virtual void EventCustomActivationUser_Action_20()
{
 

// Runs the O.K. program with the current confirmation value and stores its RET_BylOK result back
// into vOK, which RowFinalize reads later.
ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
ProcessKeys( true );
ProcessKeys(true);
}
public virtual void EventCustomActivationUser_Action_19()
{
 

// Runs the key-press program with an Esc key. The cancel button reaches this method through action
// event 19.
ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
ProcessKeys( true );
ProcessKeys(true);
}
private void InitDatabase()
{
 // The RodzInw link reads Rok and SyRoInw, filtered by year and code and ordered by its first key.
 // GetSource hands back the engine that the lookups fill with parameters.
 tableRodzInwLink11.SetFields("Rok,SyRoInw");
 tableRodzInwLink11.CreateTable();
 tableRodzInwLink11.SetWhereFilter("(Rok = @RokMin) AND (SyRoInw = @SyRoInwMin)");
 tableRodzInwLink11.SetOrder(tableRodzInwLink11.GetKey(1, true));
 DataSource11tableRodzInw = tableRodzInwLink11.GetSource();

 // The period column name contains a dot, so it is bracket-quoted in both the field list and the
 // filter. This link is filtered by period alone.
 tableAMParAmorLink16.SetFields("[Okres_obrot.],ROK,MIES");
 tableAMParAmorLink16.CreateTable();
 tableAMParAmorLink16.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
 tableAMParAmorLink16.SetOrder(tableAMParAmorLink16.GetKey(1, true));
 DataSource16tableAMParAmor = tableAMParAmorLink16.GetSource();
}
//
// Main entry point. Can pass params to run form in one of these modes
// New, Modify, Clone, Delete, View
//
public virtual void Run()
{
 // The flow, form-init and terminate callbacks must be set before ShowDialog. ShowDialog opens the
 // form modally and returns only after it closes.
 executionControl = new ExecutionControl('M', true, true, true, true);
 executionControl.Flow = PerformGUI;
 executionControl.FormInitMethod = InitializeForm;
 executionControl.TerminateMethod = Terminate;
 // Handlers are attached before the dialog opens. DataInitialize detaches and reattaches them
 // around each load.
 RegisterUpdateHandlers();

 // Open form as blocking call
 executionControl.ShowDialog(this);
}
public virtual void Run(bool? ParamP_Modyfikacja)
{
 // A non-null argument is written straight to the field, bypassing the setter, so P_Modyfikacja
 // starts without a dirty flag or an update event. A null argument keeps the current value.
 if (ParamP_Modyfikacja != null) 
   field_P_Modyfikacja = (bool)ParamP_Modyfikacja;
 Run();
}
// This method might be called multiple times during record edit phase
// normal calling sequence:   ... -> TaskFinalize -> RowFinalize -> Terminate
// alternative calling sequence:  Task fails -> Terminate
public virtual void Terminate()
{
 // OnClosed, ProcessKeys, PerformGUI and InitializeForm can all call Terminate; IsTerminating
 // makes the teardown run only once.
 if (executionControl.IsTerminating) 
 {
   return;
 }
 executionControl.IsTerminating = true;

 // A changed record is finalized first, so closing while editing still goes through the vOK check
 // in RowFinalize.
 if (executionControl.IsEditing && IsDirty())
 {
   RowFinalize();
 }
 // Terminate the task if running
 TaskFinalize();
 // Child programs are terminated before this form's handlers are removed and before it closes.
 if (TaskZapisz != null)
 {TaskZapisz.Terminate();}

 if (ProgPlusiKomunikat_Plus_zabezp_ != null)
 {ProgPlusiKomunikat_Plus_zabezp_.Terminate();}

 if (ProgNacisnietoButtonOK != null)
 {ProgNacisnietoButtonOK.Terminate();}

 if (ProgPlusiNacisnij_klawisz != null)
 {ProgPlusiNacisnij_klawisz.Terminate();}

 // Close all forward linked GUI 
 executionControl.IsActive = false;

 // Dequeue all event handlers
 UnregisterUpdateHandlers();
 // CloseForm closes the child forms, then closes this form unless the close started in OnClosed.
 CloseForm();

 // Clean up
 // Clean up source 
 if (DataSource11tableRodzInw != null)
 DataSource11tableRodzInw = null;
 // After the data sources are dropped, the null checks in the lookups skip querying if those
 // methods are reached after teardown.
 tableRodzInwLink11.ResetIdentity();

 // Clean up source 
 if (DataSource16tableAMParAmor != null)
 DataSource16tableAMParAmor = null;
 tableAMParAmorLink16.ResetIdentity();

}
//
// Closing events like mouse close
//
protected override void OnClosed(EventArgs e)
{
 // IsOnClosed tells CloseForm, which Terminate calls, not to call Close again on a form that is
 // already closing. FocusParent then returns focus to the owning window before base.OnClosed runs.
 executionControl.IsOnClosed = true;
 // Perform teardown events 
 Terminate();
 Runtime.FocusParent(this);
 base.OnClosed(e);
}
public virtual void CloseForm()
{

 if (TaskZapisz != null)
 {TaskZapisz.CloseForm();}

 if (ProgPlusiKomunikat_Plus_zabezp_ != null)
 {ProgPlusiKomunikat_Plus_zabezp_.CloseForm();}

 if (ProgNacisnietoButtonOK != null)
 {ProgNacisnietoButtonOK.CloseForm();}

 if (ProgPlusiNacisnij_klawisz != null)
 {ProgPlusiNacisnij_klawisz.CloseForm();}

 // A form that is hidden or was never shown is not closed here.
 if (Visible && !executionControl.IsOnClosed)
 {
  this.Close();
 }
}
//
// Re-enter active controlle when form is clicked
//
private void Edycja_Click(object sender, System.EventArgs e)
{
  // A click on the form's background refocuses the control that ExecutionControl treats as
  // current, but only while the form is active.
  if (executionControl.IsActive)
  {
   executionControl.FocusCurrent();
  }
}
//--------------------------------------------------------------------
//
// Move to record DataIdx within the SQL result set
// Note: db field Ordering Record
// Note: db field Group Instance
public virtual bool RowLoadData(int RowNumber)
{
 // Keys stay disabled for the whole load, and every return path below re-enables them.
 executionControl.DisableKeys = true;

 // A record that was already loaded and has changes is finalized before anything else.
 if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
 {
   RowFinalize();
 }

 bool RetVal;
 // The form holds a single record only
 if (executionControl.CurrentDataRow != -1)
 {
   executionControl.DisableKeys = false;
   return false;
 }
// Loading happens only when CurrentDataRow is -1, and binding is off meanwhile. Trace:
// InitializeForm's RowLoadData(0) loads the record and sets CurrentDataRow to 0. The later
// RowLoadData(1) from PerformGUI sees 0 and returns false, and the caller then terminates.
executionControl.BindControls = false;
 RetVal = DataInitialize(RowNumber);
 executionControl.CurrentDataRow = RowNumber;
 executionControl.BindControls = true;

 if (RetVal)
 {
 // Binds the loaded values, clears dirty flags so they are not treated as edits, re-enables keys,
 // and runs RowInitialize. It then binds again, because RowInitialize's key processing may have
 // changed values.
 BindControls();
 ResetDirty();
 executionControl.DisableKeys = false;
 RowInitialize();
 BindControls();
 return true; 
 }
 else
 {
 ResetDirty();
 executionControl.DisableKeys = false;
 return false;
 }

}
// Note: db field Ordering Record
// Note: db field Group Instance
bool DataInitialize(int RowNumber)
{
// Handlers are detached so the assignments made while reading rows do not trigger Update_v_Kod or
// BindControls; they are reattached before returning. As written, this method always returns true.
UnregisterUpdateHandlers();
 tableRodzInwLink11.ResetIdentity();
 tableAMParAmorLink16.ResetIdentity();
 // Refresh source
 if (DataSource11tableRodzInw != null)
 {
 // Same year-and-code lookup as LoadTableRow11tableRodzInw, so v_juz_jest reflects the code
 // present at load time.
 DataSource11tableRodzInw.AddQuery("RokMin", tableRodzInwLink11.PrepareRok(parent.parent.v0_Rok.Rok));
 DataSource11tableRodzInw.AddQuery("RokMax", tableRodzInwLink11.PrepareRok(parent.parent.v0_Rok.Rok));
 DataSource11tableRodzInw.AddQuery("SyRoInwMin", tableRodzInwLink11.PrepareSyRoInw(v_Kod.SySlownik));
 DataSource11tableRodzInw.AddQuery("SyRoInwMax", tableRodzInwLink11.PrepareSyRoInw(v_Kod.SySlownik));
 DataSource11tableRodzInw.ReinitSource(); }

 if (DataSource11tableRodzInw != null)
 {
 if (DataSource11tableRodzInw.HasRow(0))
 {
 DataRowView rowDataSource11tableRodzInw = DataSource11tableRodzInw.ReadRow(0);
 tableRodzInwLink11.ReadIdentity(rowDataSource11tableRodzInw);
 tableRodzInwLink11.ReadRok(rowDataSource11tableRodzInw);
 tableRodzInwLink11.ReadSyRoInw(rowDataSource11tableRodzInw);
 v_juz_jest   =  true;
 } else {
 tableRodzInwLink11.ResetIdentity();
 tableRodzInwLink11.Rok.Rok = 0;
 tableRodzInwLink11.SyRoInw.SySlownik = "";
 v_juz_jest   =  false;
 }}
 // Refresh source
 if (DataSource16tableAMParAmor != null)
 {
 // The grandparent's year is used as the period value for this query. On a miss, the period, ROK
 // and MIES fields fall back to zero.
 DataSource16tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink16.PrepareOkres_obrot(parent.parent.v0_Rok.Rok));
 DataSource16tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink16.PrepareOkres_obrot(parent.parent.v0_Rok.Rok));
 DataSource16tableAMParAmor.ReinitSource(); }

 if (DataSource16tableAMParAmor != null)
 {
 if (DataSource16tableAMParAmor.HasRow(0))
 {
 DataRowView rowDataSource16tableAMParAmor = DataSource16tableAMParAmor.ReadRow(0);
 tableAMParAmorLink16.ReadIdentity(rowDataSource16tableAMParAmor);
 tableAMParAmorLink16.ReadOkres_obrot(rowDataSource16tableAMParAmor);
 tableAMParAmorLink16.ReadROK(rowDataSource16tableAMParAmor);
 tableAMParAmorLink16.ReadMIES(rowDataSource16tableAMParAmor);
 } else {
 tableAMParAmorLink16.ResetIdentity();
 tableAMParAmorLink16.Okres_obrot = 0;
 tableAMParAmorLink16.ROK = 0;
 tableAMParAmorLink16.MIES = 0;
 }}
RegisterUpdateHandlers();
return true;
}


// Accept buffered keys or autogenerate keys to trigger handlers registered in ActivationLoop
// Returns true if a key has been processed and the editing control is to be left
public virtual bool ProcessKeys(bool sendKeyBack)
{
 // Each child program that is open processes the buffer before this form does.
 try
 {

 if (TaskZapisz != null)
 {TaskZapisz.ProcessKeys(sendKeyBack);}

 if (ProgPlusiKomunikat_Plus_zabezp_ != null)
 {ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);}

 if (ProgNacisnietoButtonOK != null)
 {ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);}

 if (ProgPlusiNacisnij_klawisz != null)
 {ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);}

  // Validate input
  if (!executionControl.CanAcceptKeys(this, recordInitControl))
  {
    Keyboard.KeyClear(); // deny all keys
    return false;
  }

  // Keys stay disabled while one key is dispatched. The finally block re-enables them before the
  // method recurses at the end.
  executionControl.DisableKeys = true;
  string lastKey = Keyboard.PeekKeyBuffer();
  // An empty buffer ends the recursion at the bottom of the method. Each pass removes one key with
  // PoolKeyBuffer, so repeated calls drain the buffer one key at a time.
  if (String.IsNullOrEmpty(lastKey)) return false;

  lastKey = Keyboard.PoolKeyBuffer();
  // Once a key is handled, lastKey is set to null, so no later check acts on it and the final
  // SendKeys is skipped.
  if (Keyboard.IsEventKey(lastKey, EventDefs.EventUserAction20))
  {
    EventCustomActivationUser_Action_20(); // Act -> naciśnij O.K.
    lastKey = null;
  }
  if (Keyboard.IsEventKey(lastKey, EventDefs.EventUserAction19))
  {
    EventCustomActivationUser_Action_19(); // Act -> Naciśnij ESC
    lastKey = null;
  }

  // Any key not yet consumed here is offered to the main program next.
  if (Main_Program.Main_Program.This.ProcessKeys(lastKey,this)) lastKey = null;
  // Exit from editing
  if (Keyboard.IsEventKey(lastKey, EventDefs.EventClose))
  { 
  Terminate();
  lastKey = null;
}
  // Reload form data
  if (Keyboard.IsEventKey(lastKey, EventDefs.EventCancel))  // anuluj
  { 
  // Cancel and refresh both rebuild the queries and reload row 0. Success rebinds the editors; a
  // false result from RowLoadData ends the form.
  InitDatabase();
  if(RowLoadData(0))
  {
    BindControls();
  } else {
    Terminate();
  }
  lastKey = null;
}
  // Exit from editing
  if (Keyboard.IsEventKey(lastKey, EventDefs.EventExit))  // Wyjście
  { 
  Terminate();
  lastKey = null;
}
  // Refresh form data
  if (Keyboard.IsEventKey(lastKey, EventDefs.EventViewRefresh))  // Odśwież
  { 
  InitDatabase();
  if(RowLoadData(0))
  {
    BindControls();
  } else {
    Terminate();
  }
  lastKey = null;
}
  // Move to previous field
  if (Keyboard.IsEventKey(lastKey, EventDefs.EventPreviousField))
  {
    // If the active editor does not consume the key itself, focus moves back with Shift+Tab.
    if (!Keyboard.AcceptsKey(lastKey,ActiveControl))
    {
      Keyboard.SendShiftTabKey();
    }
    lastKey = null;
  }
  // Move to next field
  if (Keyboard.IsEventKey(lastKey, EventDefs.EventNextField))
  {
    // This is the only path that returns true: the editor does not take the key, focus moved to
    // the next control, and keys are not being sent back. ProcessCmdKey then reports the key as
    // handled.
    if (!Keyboard.AcceptsKey(lastKey, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
    {
      return true;
    }
    lastKey = null;
  }
  // Handle global shortcuts
  lastKey = GlobalEventHandler.HandleGlobalEvents(lastKey);
  // Keys left over after global shortcuts are re-sent only when sendKeyBack is true. When it is
  // false, as when called from ProcessCmdKey, the caller falls through to base.ProcessCmdKey.
  if (sendKeyBack && lastKey != null)
  {
    Keyboard.SendKeys(lastKey);
  }
  }
  finally
  {
    executionControl.DisableKeys = false;
  }
  // Resend the event
  ProcessKeys(sendKeyBack);
  return false;
}
//
// Main entry point
// Set up the form for the specific tasks to be performed 
// Load SQL data, populate controls
void InitializeForm()
{
// TaskInitialize comes first because in modification mode it fills v_Kod, which the load's lookup
// queries by. InitDatabase must precede RowLoadData because it creates the data sources the load
// reads.
TaskInitialize();
bool hasRows= true;

// Refresh only data loaded via default table source
InitDatabase();
 hasRows = RowLoadData(0);

// Set form control in active mode
executionControl.ExecuteFlow(this, null, ActiveControl);
BindControls();

// Special situation - user canceled form edit or form empty
if (!hasRows)
{
 Terminate();
}

}//private void InitializeForm()
private void Edycja_Shown(object sender, System.EventArgs e)
{
}
// 
// This method overrides the default tabbing order
// Validates fields when leaving them; false = focus was sent back to the invalid control
//
public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
{
  //------
  // Pole wyboru: Kod_SySlownik
  //------
  if (tabIndex == Editv_Kod_SySlownik.TabIndex + 1)
  {
    // execute control actions 
    if (!P_Modyfikacja && v_juz_jest && !Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
    {
      // Each check runs when tabIndex is one past a control's TabIndex. The code editor has
      // TabIndex 2, so this check runs for tabIndex 3. In new-record mode a code the lookup found
      // for this year is refused unless the last key was Esc; focus returns to the editor and
      // false reports that validation failed.
      FormStack.Stack.MainHandlers.SetStatusMessage("Dofinansowanie " + v_Kod.SySlownik + " już występuje");
      Runtime.Focus(Editv_Kod_SySlownik);
      return false;
    }
    ProcessKeys(true);
  }

  //------
  // Pole wyboru: nazwa_1
  //------
  if (tabIndex == Editv_NaDotac_nazwa_1.TabIndex + 1)
  {
    // execute control actions 
    if (Strings.SLength(Strings.STrim(v_NaDotac.nazwa_1)) == 0 && !Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
    {
      // A name that is empty after trimming is refused, unless the last key was Esc.
      FormStack.Stack.MainHandlers.SetStatusMessage("Wprowadź nazwę");
      Runtime.Focus(Editv_NaDotac_nazwa_1);
      return false;
    }
    ProcessKeys(true);
  }

  //------
  // Pole wyboru: DataPlan_Data
  //------
  if (tabIndex == Editv_DataPlan_Data.TabIndex + 1)
  {
    // execute control actions 
    if (v_DataPlan.Data != new DateTime(0L) && v_DataPlan.Data < Language.DVal("01" + Language.Str(tableAMParAmorLink16.MIES, "#2") + Language.Str(tableAMParAmorLink16.ROK, "#4"), "DDMMYYYY") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
    {
      // A planned date that is set but earlier than the first day of the period's month is
      // refused. The bound is "01" plus MIES formatted "#2" plus ROK formatted "#4", parsed as
      // DDMMYYYY; when these come out as 03 and 2024, the bound is 1 March 2024. new DateTime(0L)
      // counts as no date and skips the check.
      FormStack.Stack.MainHandlers.SetStatusMessage("Data < aktualny miesiąc obrotowy");
      Runtime.Focus(Editv_DataPlan_Data);
      return false;
    }
    ProcessKeys(true);
  }

  //------
  // Finalizacja zapisu rekordu
  //------
  if (tabIndex == recordFinalizeControl.TabIndex)
  {
// Reaching the off-screen finalize marker ends the record. The init marker is shown and made
// current, focus moves on, and loading the next row returns false on this single-record form, so
// Terminate runs.
recordInitControl.Visible = true;
executionControl.CurrentControl =  recordInitControl;
SelectNextControl(this, true, true, true, true);
    if (!RowLoadData(executionControl.CurrentDataRow+1)) 
    {
     Terminate();
   }
 }
 return true;
}
private void Edycja_KeyDown(object sender, KeyEventArgs e)
{
 // Buffers the key and processes it without sending unhandled keys back.
 Keyboard.KeyPut(e.KeyData);
 ProcessKeys(false);
}
//
// Update controls to state of XBase variables as required
//
public virtual void BindControls( Object sender, System.EventArgs e )  
{
  // EventHandler-shaped overload that lets the update events subscribe; sender and e are ignored.
  BindControls();
}
private void BindControls()
{
 // Returns early before Run has created executionControl, and whenever binding is switched off
 // during loads or TaskInitialize.
 if (executionControl == null || !executionControl.BindControls)
 {
   return;
 }
 // Disable close button
 ControlBox = false;

 //
 // Init control instructions - run every time when the form is visited
 //
 Editv_Kod_SySlownik.Enabled = !P_Modyfikacja;
 // In modification mode the code editor is disabled and skipped by Tab, so the key of an existing
 // row stays fixed. In select mode every editor is read-only.
 Editv_Kod_SySlownik.TabStop = !P_Modyfikacja;
 Editv_Kod_SySlownik.EnabledLook = !P_Modyfikacja;
 Editv_Kod_SySlownik.ReadOnly = executionControl.IsSelectMode;
 //
 // Control population
 // Data bound through indirect class (model) variable reference
 // Description -- Binders 
string par1 = v_Kod.SySlownik;
 Editv_Kod_SySlownik.SetTextIfDifferent(par1);
 Editv_NaDotac_nazwa_1.ReadOnly = executionControl.IsSelectMode;
 //
 // Control population
 // Data bound through indirect class (model) variable reference
 // Description -- Binders 
string par2 = v_NaDotac.nazwa_1;
 Editv_NaDotac_nazwa_1.SetTextIfDifferent(par2);
 Editv_DataPlan_Data.ReadOnly = executionControl.IsSelectMode;
 //
 // Control population
 // Data bound through indirect class (model) variable reference
 // Description -- Binders 
DateTime par3 = v_DataPlan.Data;
 Editv_DataPlan_Data.SetValueIfDifferent(par3);
 Editparent_tableRodzInw_DzInw.ReadOnly = executionControl.IsSelectMode;
 //
 // Control population
 // Data bound through indirect class (model) variable reference
 // Description -- Binders 
DateTime par4 = parent.tableRodzInw.DzInw;
 // The start date is shown from the parent's selected row, not from a local value.
 Editparent_tableRodzInw_DzInw.SetValueIfDifferent(par4);
 Editv_Opis_1_S_Opis.ReadOnly = executionControl.IsSelectMode;
 //
 // Control population
 // Data bound through indirect class (model) variable reference
 // Description -- Binders 
string par5 = Common.PrepareMultilineText( v_Opis_1.S_Opis );
 // Descriptions pass through Common.PrepareMultilineText before they are displayed.
 Editv_Opis_1_S_Opis.SetValueIfDifferent(par5);
 Editv_Opis_2_S_Opis.ReadOnly = executionControl.IsSelectMode;
 //
 // Control population
 // Data bound through indirect class (model) variable reference
 // Description -- Binders 
string par6 = Common.PrepareMultilineText( v_Opis_2.S_Opis );
 Editv_Opis_2_S_Opis.SetValueIfDifferent(par6);
// The button caption is vButtonOK formatted through Language.Str.
ButtonO_K_.Text = Language.Str( vButtonOK, "&O.K.");


// Update active control visibility
Runtime.UpdateActiveControl(this);
}

//
// State management of GUI control
//

// Control 'Editv_Kod_SySlownik'
// Considered active if current control
// Special actions should be performed when setting input focus to the control
private void Editv_Kod_SySlownik_Enter(object sender, EventArgs e)
{
  // Entering a control makes it current. The status message is cleared only when the current
  // control actually changed, so a validation message survives when PerformGUI forces focus back
  // to the same field.
  executionControl.CurrentControl = (Control) sender;
  if (executionControl.HasControlChanged())
  {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
  }
}

// Control 'Editv_Kod_SySlownik'
// Validation logic should be performed when exiting focus
private void Editv_Kod_SySlownik_Validated(object sender, System.EventArgs e)
{
  // The text is copied into v_Kod only for a user edit on an enabled, writable editor while
  // binding is on, and the setter then fires Update_v_Kod. ExecuteFlow then runs the flow that Run
  // set to PerformGUI, for the move from this editor to the new active control.
  if (executionControl.BindControls && Editv_Kod_SySlownik.Enabled && !Editv_Kod_SySlownik.ReadOnly && Editv_Kod_SySlownik.IsUserModified)
    {
      v_Kod.SySlownik = Editv_Kod_SySlownik.Text;
    }
  executionControl.PreviousControl = (Control)Editv_Kod_SySlownik;
  executionControl.CurrentControl = ActiveControl;
  executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
}

// Control 'Editv_NaDotac_nazwa_1'
// Considered active if current control
// Special actions should be performed when setting input focus to the control
private void Editv_NaDotac_nazwa_1_Enter(object sender, EventArgs e)
{
  executionControl.CurrentControl = (Control) sender;
  if (executionControl.HasControlChanged())
  {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
  }
}

// Control 'Editv_NaDotac_nazwa_1'
// Validation logic should be performed when exiting focus
private void Editv_NaDotac_nazwa_1_Validated(object sender, System.EventArgs e)
{
  // Same write-back pattern for the name.
  if (executionControl.BindControls && Editv_NaDotac_nazwa_1.Enabled && !Editv_NaDotac_nazwa_1.ReadOnly && Editv_NaDotac_nazwa_1.IsUserModified)
    {
      v_NaDotac.nazwa_1 = Editv_NaDotac_nazwa_1.Text;
    }
  executionControl.PreviousControl = (Control)Editv_NaDotac_nazwa_1;
  executionControl.CurrentControl = ActiveControl;
  executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
}

// Control 'Editv_DataPlan_Data'
// Considered active if current control
// Special actions should be performed when setting input focus to the control
private void Editv_DataPlan_Data_Enter(object sender, EventArgs e)
{
  executionControl.CurrentControl = (Control) sender;
  if (executionControl.HasControlChanged())
  {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
  }
}

// Control 'Editv_DataPlan_Data'
// Validation logic should be performed when exiting focus
private void Editv_DataPlan_Data_Validated(object sender, System.EventArgs e)
{
  // Same write-back pattern for the planned date, using Value rather than Text.
  if (executionControl.BindControls && Editv_DataPlan_Data.Enabled && !Editv_DataPlan_Data.ReadOnly && Editv_DataPlan_Data.IsUserModified)
    {
      v_DataPlan.Data = Editv_DataPlan_Data.Value;
    }
  executionControl.PreviousControl = (Control)Editv_DataPlan_Data;
  executionControl.CurrentControl = ActiveControl;
  executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
}

// Control 'Editparent_tableRodzInw_DzInw'
// Considered active if current control
// Special actions should be performed when setting input focus to the control
private void Editparent_tableRodzInw_DzInw_Enter(object sender, EventArgs e)
{
  executionControl.CurrentControl = (Control) sender;
  if (executionControl.HasControlChanged())
  {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
  }
}

// Control 'Editparent_tableRodzInw_DzInw'
// Validation logic should be performed when exiting focus
private void Editparent_tableRodzInw_DzInw_Validated(object sender, System.EventArgs e)
{
  // InitializeComponent creates this editor disabled, so this write-back into the parent's row
  // happens only if something enables the editor.
  if (executionControl.BindControls && Editparent_tableRodzInw_DzInw.Enabled && !Editparent_tableRodzInw_DzInw.ReadOnly && Editparent_tableRodzInw_DzInw.IsUserModified)
    {
      parent.tableRodzInw.DzInw = Editparent_tableRodzInw_DzInw.Value;
    }
  executionControl.PreviousControl = (Control)Editparent_tableRodzInw_DzInw;
  executionControl.CurrentControl = ActiveControl;
  executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
}

// Control 'Editv_Opis_1_S_Opis'
// Considered active if current control
// Special actions should be performed when setting input focus to the control
private void Editv_Opis_1_S_Opis_Enter(object sender, EventArgs e)
{
  executionControl.CurrentControl = (Control) sender;
  if (executionControl.HasControlChanged())
  {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
  }
}

// Control 'Editv_Opis_1_S_Opis'
// Validation logic should be performed when exiting focus
private void Editv_Opis_1_S_Opis_Validated(object sender, System.EventArgs e)
{
  if (executionControl.BindControls && Editv_Opis_1_S_Opis.Enabled && !Editv_Opis_1_S_Opis.ReadOnly && Editv_Opis_1_S_Opis.IsUserModified)
    {
      // The multiline editor's text is read through a TextEditor cast.
      v_Opis_1.S_Opis = ((TextEditor)(Editv_Opis_1_S_Opis)).Text;
    }
  executionControl.PreviousControl = (Control)Editv_Opis_1_S_Opis;
  executionControl.CurrentControl = ActiveControl;
  executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
}

// Control 'Editv_Opis_2_S_Opis'
// Considered active if current control
// Special actions should be performed when setting input focus to the control
private void Editv_Opis_2_S_Opis_Enter(object sender, EventArgs e)
{
  executionControl.CurrentControl = (Control) sender;
  if (executionControl.HasControlChanged())
  {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
  }
}

// Control 'Editv_Opis_2_S_Opis'
// Validation logic should be performed when exiting focus
private void Editv_Opis_2_S_Opis_Validated(object sender, System.EventArgs e)
{
  if (executionControl.BindControls && Editv_Opis_2_S_Opis.Enabled && !Editv_Opis_2_S_Opis.ReadOnly && Editv_Opis_2_S_Opis.IsUserModified)
    {
      v_Opis_2.S_Opis = ((TextEditor)(Editv_Opis_2_S_Opis)).Text;
    }
  executionControl.PreviousControl = (Control)Editv_Opis_2_S_Opis;
  executionControl.CurrentControl = ActiveControl;
  executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
}

// Control 'ButtonO_K_'
// Considered active if current control
// Special actions should be performed when setting input focus to the control
private void ButtonO_K__Enter(object sender, EventArgs e)
{
  executionControl.CurrentControl = (Control) sender;
  if (executionControl.HasControlChanged())
  {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
  }
}

// Control 'ButtonO_K_'
// Validation logic should be performed when exiting focus
private void ButtonO_K__Validated(object sender, System.EventArgs e)
{
  // Buttons only record the focus move; they write back no value.
  executionControl.PreviousControl = (Control)ButtonO_K_;
  executionControl.CurrentControl = ActiveControl;
  executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
}

// Control 'ButtonO_K_'
// Button control press logic 
private void ButtonO_K__Click(object sender, EventArgs e)
{
  // The press is ignored unless ExecutionControl treats this button as the current control.
  if (executionControl.CurrentControl != sender) return;

 // The press becomes action event 20, which ProcessKeys dispatches to
 // EventCustomActivationUser_Action_20.
 Keyboard.KeyPut(EventDefs.EventUserAction20); // Klawisz = naciśnij O.K.
 ProcessKeys(true);
}

// Control 'ButtonAnuluj'
// Considered active if current control
// Special actions should be performed when setting input focus to the control
private void ButtonAnuluj_Enter(object sender, EventArgs e)
{
  executionControl.CurrentControl = (Control) sender;
  if (executionControl.HasControlChanged())
  {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
  }
}

// Control 'ButtonAnuluj'
// Validation logic should be performed when exiting focus
private void ButtonAnuluj_Validated(object sender, System.EventArgs e)
{
  executionControl.PreviousControl = (Control)ButtonAnuluj;
  executionControl.CurrentControl = ActiveControl;
  executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
}

// Control 'ButtonAnuluj'
// Button control press logic 
private void ButtonAnuluj_Click(object sender, EventArgs e)
{
  // Go to previous control before cancel
  if (executionControl.PreviousControl != null)
  {
   // Focus goes back to the control used before the click, which is marked for re-entry. Action
   // event 19 is then queued for EventCustomActivationUser_Action_19.
   Runtime.Focus(executionControl.PreviousControl);
  }
  executionControl.SetReentryToPreviousControl();
  Keyboard.KeyPut(EventDefs.EventUserAction19); // Klawisz = Anulowanie
  ProcessKeys(true);
}

// Control 'recordInitControl'
// Validation logic should be performed when exiting focus
private void recordInitControl_Validated(object sender, System.EventArgs e)
{
  // The flow runs only when arriving from a different control, with no source control, so the
  // marker does not re-run the flow for itself.
  if (executionControl.PreviousControl != sender)
  {
    executionControl.PreviousControl = (Control)sender;
    executionControl.CurrentControl = ActiveControl;
    executionControl.ExecuteFlow(this, (Control) null, executionControl.CurrentControl);
  }
}

// Control 'recordFinalizeControl'
// Considered active if current control
// Special actions should be performed when setting input focus to the control
private void recordFinalizeControl_Enter(object sender, EventArgs e)
{
}

//
// Special key handler hooks
// Buffer keystrokes to be sent later: KeyPuts
//
protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
{
  // Keys flagged to be ignored go straight to the default handling.
  if (Keyboard.IgnoreNextKey(keyData))
  {
    return base.ProcessCmdKey(ref msg, keyData);
  }

  // Any other key is recorded and processed at once. A true result means focus already moved to
  // the next field, so the key is reported as handled.
  Keyboard.KeyPress(keyData);
  if (ProcessKeys(false))
  {
    return true;
  }
  return base.ProcessCmdKey(ref msg, keyData);
}

 // GUI fields
private System.ComponentModel.IContainer components;
public KMPRuntime.UI.WideLabel LabelSymbol_rodz_inwent_;
public KMPRuntime.UI.TextEditor Editv_Kod_SySlownik;
public KMPRuntime.UI.WideLabel LabelNazwa;
public KMPRuntime.UI.WideLabel Labelrodz_inwent_;
public KMPRuntime.UI.TextEditor Editv_NaDotac_nazwa_1;
public KMPRuntime.UI.WideLabel LabelData_planowanej;
public KMPRuntime.UI.WideLabel Labelinwentaryzacji;
public KMPRuntime.UI.DateEditor Editv_DataPlan_Data;
public KMPRuntime.UI.WideLabel LabelData_rozpoczecia;
public KMPRuntime.UI.WideLabel Labelinwentaryzacji_1;
public KMPRuntime.UI.DateEditor Editparent_tableRodzInw_DzInw;
public KMPRuntime.UI.WideLabel LabelOpis;
public KMPRuntime.UI.MultilineEditor Editv_Opis_1_S_Opis;
public KMPRuntime.UI.MultilineEditor Editv_Opis_2_S_Opis;
public KMPRuntime.UI.WideButton ButtonO_K_;
public KMPRuntime.UI.WideButton ButtonAnuluj;
/// <summary>
/// Both markers are parked off-screen at -500,-500. Their tab indexes 0 and 25 sit before and after
/// the editors, so tabbing past the last editor reaches the finalize marker that PerformGUI checks
/// for.
/// </summary>
public KMPRuntime.UI.CursorParkControl recordInitControl;
public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
//
// GUI control layout and control code
//
protected override void Dispose(bool disposing) {
    // The component container is disposed only on an explicit dispose.
    if (disposing && (components != null)) {
        components.Dispose();
    }
    base.Dispose(disposing);
}
/// <summary>
/// Creates, positions and wires every control. KeyPreview is on so the form sees keys first, and
/// the cancel button has TabStop off so tabbing never lands on it.
/// </summary>
private void InitializeComponent() {
            this.LabelSymbol_rodz_inwent_ = new KMPRuntime.UI.WideLabel();
            this.Editv_Kod_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelNazwa = new KMPRuntime.UI.WideLabel();
            this.Labelrodz_inwent_ = new KMPRuntime.UI.WideLabel();
            this.Editv_NaDotac_nazwa_1 = new KMPRuntime.UI.TextEditor();
            this.LabelData_planowanej = new KMPRuntime.UI.WideLabel();
            this.Labelinwentaryzacji = new KMPRuntime.UI.WideLabel();
            this.Editv_DataPlan_Data = new KMPRuntime.UI.DateEditor();
            this.LabelData_rozpoczecia = new KMPRuntime.UI.WideLabel();
            this.Labelinwentaryzacji_1 = new KMPRuntime.UI.WideLabel();
            this.Editparent_tableRodzInw_DzInw = new KMPRuntime.UI.DateEditor();
            this.LabelOpis = new KMPRuntime.UI.WideLabel();
            this.Editv_Opis_1_S_Opis = new KMPRuntime.UI.MultilineEditor();
            this.Editv_Opis_2_S_Opis = new KMPRuntime.UI.MultilineEditor();
            this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
            this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // LabelSymbol_rodz_inwent_
            // 
            this.LabelSymbol_rodz_inwent_.AllowBreak = true;
            this.LabelSymbol_rodz_inwent_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSymbol_rodz_inwent_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelSymbol_rodz_inwent_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSymbol_rodz_inwent_.Location = new System.Drawing.Point(10, 13);
            this.LabelSymbol_rodz_inwent_.Name = "LabelSymbol_rodz_inwent_";
            this.LabelSymbol_rodz_inwent_.Size = new System.Drawing.Size(99, 13);
            this.LabelSymbol_rodz_inwent_.TabIndex = 0;
            this.LabelSymbol_rodz_inwent_.TabStop = false;
            this.LabelSymbol_rodz_inwent_.Text = "Symbol rodz.inwent.";
            // 
            // Editv_Kod_SySlownik
            // 
            this.Editv_Kod_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_Kod_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_Kod_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_Kod_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_Kod_SySlownik.Location = new System.Drawing.Point(175, 13);
            this.Editv_Kod_SySlownik.Mask = "UUUUUU";
            this.Editv_Kod_SySlownik.Name = "Editv_Kod_SySlownik";
            this.Editv_Kod_SySlownik.Size = new System.Drawing.Size(51, 16);
            this.Editv_Kod_SySlownik.TabIndex = 2;
            this.Editv_Kod_SySlownik.TabStop = true;
            this.Editv_Kod_SySlownik.Enter += new System.EventHandler(this.Editv_Kod_SySlownik_Enter);
            this.Editv_Kod_SySlownik.Validated += new System.EventHandler(this.Editv_Kod_SySlownik_Validated);
            // 
            // LabelNazwa
            // 
            this.LabelNazwa.AllowBreak = true;
            this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNazwa.Location = new System.Drawing.Point(10, 39);
            this.LabelNazwa.Name = "LabelNazwa";
            this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
            this.LabelNazwa.TabIndex = 0;
            this.LabelNazwa.TabStop = false;
            this.LabelNazwa.Text = "Nazwa";
            // 
            // Labelrodz_inwent_
            // 
            this.Labelrodz_inwent_.AllowBreak = true;
            this.Labelrodz_inwent_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelrodz_inwent_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelrodz_inwent_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelrodz_inwent_.Location = new System.Drawing.Point(50, 39);
            this.Labelrodz_inwent_.Name = "Labelrodz_inwent_";
            this.Labelrodz_inwent_.Size = new System.Drawing.Size(62, 13);
            this.Labelrodz_inwent_.TabIndex = 0;
            this.Labelrodz_inwent_.TabStop = false;
            this.Labelrodz_inwent_.Text = "rodz.inwent.";
            // 
            // Editv_NaDotac_nazwa_1
            // 
            this.Editv_NaDotac_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_NaDotac_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_NaDotac_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_NaDotac_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_NaDotac_nazwa_1.Location = new System.Drawing.Point(175, 39);
            this.Editv_NaDotac_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.Editv_NaDotac_nazwa_1.Name = "Editv_NaDotac_nazwa_1";
            this.Editv_NaDotac_nazwa_1.Size = new System.Drawing.Size(219, 16);
            this.Editv_NaDotac_nazwa_1.TabIndex = 4;
            this.Editv_NaDotac_nazwa_1.TabStop = true;
            this.Editv_NaDotac_nazwa_1.Enter += new System.EventHandler(this.Editv_NaDotac_nazwa_1_Enter);
            this.Editv_NaDotac_nazwa_1.Validated += new System.EventHandler(this.Editv_NaDotac_nazwa_1_Validated);
            // 
            // LabelData_planowanej
            // 
            this.LabelData_planowanej.AllowBreak = true;
            this.LabelData_planowanej.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelData_planowanej.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelData_planowanej.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelData_planowanej.Location = new System.Drawing.Point(10, 65);
            this.LabelData_planowanej.Name = "LabelData_planowanej";
            this.LabelData_planowanej.Size = new System.Drawing.Size(85, 13);
            this.LabelData_planowanej.TabIndex = 0;
            this.LabelData_planowanej.TabStop = false;
            this.LabelData_planowanej.Text = "Data planowanej";
            // 
            // Labelinwentaryzacji
            // 
            this.Labelinwentaryzacji.AllowBreak = true;
            this.Labelinwentaryzacji.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelinwentaryzacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelinwentaryzacji.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelinwentaryzacji.Location = new System.Drawing.Point(95, 65);
            this.Labelinwentaryzacji.Name = "Labelinwentaryzacji";
            this.Labelinwentaryzacji.Size = new System.Drawing.Size(71, 13);
            this.Labelinwentaryzacji.TabIndex = 0;
            this.Labelinwentaryzacji.TabStop = false;
            this.Labelinwentaryzacji.Text = "inwentaryzacji";
            // 
            // Editv_DataPlan_Data
            // 
            this.Editv_DataPlan_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_DataPlan_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_DataPlan_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_DataPlan_Data.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_DataPlan_Data.Location = new System.Drawing.Point(175, 65);
            this.Editv_DataPlan_Data.Name = "Editv_DataPlan_Data";
            this.Editv_DataPlan_Data.Size = new System.Drawing.Size(79, 16);
            this.Editv_DataPlan_Data.TabIndex = 6;
            this.Editv_DataPlan_Data.TabStop = true;
            this.Editv_DataPlan_Data.Enter += new System.EventHandler(this.Editv_DataPlan_Data_Enter);
            this.Editv_DataPlan_Data.Validated += new System.EventHandler(this.Editv_DataPlan_Data_Validated);
            // 
            // LabelData_rozpoczecia
            // 
            this.LabelData_rozpoczecia.AllowBreak = true;
            this.LabelData_rozpoczecia.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelData_rozpoczecia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelData_rozpoczecia.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelData_rozpoczecia.Location = new System.Drawing.Point(10, 91);
            this.LabelData_rozpoczecia.Name = "LabelData_rozpoczecia";
            this.LabelData_rozpoczecia.Size = new System.Drawing.Size(88, 13);
            this.LabelData_rozpoczecia.TabIndex = 0;
            this.LabelData_rozpoczecia.TabStop = false;
            this.LabelData_rozpoczecia.Text = "Data rozpoczęcia";
            // 
            // Labelinwentaryzacji_1
            // 
            this.Labelinwentaryzacji_1.AllowBreak = true;
            this.Labelinwentaryzacji_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelinwentaryzacji_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelinwentaryzacji_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelinwentaryzacji_1.Location = new System.Drawing.Point(100, 91);
            this.Labelinwentaryzacji_1.Name = "Labelinwentaryzacji_1";
            this.Labelinwentaryzacji_1.Size = new System.Drawing.Size(71, 13);
            this.Labelinwentaryzacji_1.TabIndex = 0;
            this.Labelinwentaryzacji_1.TabStop = false;
            this.Labelinwentaryzacji_1.Text = "inwentaryzacji";
            // 
            // Editparent_tableRodzInw_DzInw
            // 
            this.Editparent_tableRodzInw_DzInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editparent_tableRodzInw_DzInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editparent_tableRodzInw_DzInw.Enabled = false;
            this.Editparent_tableRodzInw_DzInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editparent_tableRodzInw_DzInw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editparent_tableRodzInw_DzInw.Location = new System.Drawing.Point(175, 91);
            this.Editparent_tableRodzInw_DzInw.Name = "Editparent_tableRodzInw_DzInw";
            this.Editparent_tableRodzInw_DzInw.Size = new System.Drawing.Size(79, 16);
            this.Editparent_tableRodzInw_DzInw.TabStop = false;
            this.Editparent_tableRodzInw_DzInw.Enter += new System.EventHandler(this.Editparent_tableRodzInw_DzInw_Enter);
            this.Editparent_tableRodzInw_DzInw.Validated += new System.EventHandler(this.Editparent_tableRodzInw_DzInw_Validated);
            // 
            // LabelOpis
            // 
            this.LabelOpis.AllowBreak = true;
            this.LabelOpis.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelOpis.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOpis.Location = new System.Drawing.Point(15, 117);
            this.LabelOpis.Name = "LabelOpis";
            this.LabelOpis.Size = new System.Drawing.Size(26, 13);
            this.LabelOpis.TabIndex = 0;
            this.LabelOpis.TabStop = false;
            this.LabelOpis.Text = "Opis";
            // 
            // Editv_Opis_1_S_Opis
            // 
            this.Editv_Opis_1_S_Opis.AcceptsReturn = false;
            this.Editv_Opis_1_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_Opis_1_S_Opis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Editv_Opis_1_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_Opis_1_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_Opis_1_S_Opis.Location = new System.Drawing.Point(175, 117);
            this.Editv_Opis_1_S_Opis.Name = "Editv_Opis_1_S_Opis";
            this.Editv_Opis_1_S_Opis.Size = new System.Drawing.Size(225, 26);
            this.Editv_Opis_1_S_Opis.TabIndex = 8;
            this.Editv_Opis_1_S_Opis.TabStop = true;
            this.Editv_Opis_1_S_Opis.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.Editv_Opis_1_S_Opis.Enter += new System.EventHandler(this.Editv_Opis_1_S_Opis_Enter);
            this.Editv_Opis_1_S_Opis.Validated += new System.EventHandler(this.Editv_Opis_1_S_Opis_Validated);
            // 
            // Editv_Opis_2_S_Opis
            // 
            this.Editv_Opis_2_S_Opis.AcceptsReturn = false;
            this.Editv_Opis_2_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_Opis_2_S_Opis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Editv_Opis_2_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_Opis_2_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_Opis_2_S_Opis.Location = new System.Drawing.Point(175, 156);
            this.Editv_Opis_2_S_Opis.Name = "Editv_Opis_2_S_Opis";
            this.Editv_Opis_2_S_Opis.Size = new System.Drawing.Size(225, 26);
            this.Editv_Opis_2_S_Opis.TabIndex = 9;
            this.Editv_Opis_2_S_Opis.TabStop = true;
            this.Editv_Opis_2_S_Opis.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.Editv_Opis_2_S_Opis.Enter += new System.EventHandler(this.Editv_Opis_2_S_Opis_Enter);
            this.Editv_Opis_2_S_Opis.Validated += new System.EventHandler(this.Editv_Opis_2_S_Opis_Validated);
            // 
            // ButtonO_K_
            // 
            this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonO_K_.Location = new System.Drawing.Point(210, 195);
            this.ButtonO_K_.Name = "ButtonO_K_";
            this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
            this.ButtonO_K_.TabIndex = 22;
            this.ButtonO_K_.Text = "&O.K.";
            this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
            this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
            this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
            // 
            // ButtonAnuluj
            // 
            this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonAnuluj.Location = new System.Drawing.Point(335, 195);
            this.ButtonAnuluj.Name = "ButtonAnuluj";
            this.ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
            this.ButtonAnuluj.TabIndex = 0;
            this.ButtonAnuluj.TabStop = false;
            this.ButtonAnuluj.Text = "&Anuluj";
            this.ButtonAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 25;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Edycja
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(461, 232);
            this.Controls.Add(this.ButtonAnuluj);
            this.Controls.Add(this.ButtonO_K_);
            this.Controls.Add(this.Editv_Opis_2_S_Opis);
            this.Controls.Add(this.Editv_Opis_1_S_Opis);
            this.Controls.Add(this.LabelOpis);
            this.Controls.Add(this.Editparent_tableRodzInw_DzInw);
            this.Controls.Add(this.Labelinwentaryzacji_1);
            this.Controls.Add(this.LabelData_rozpoczecia);
            this.Controls.Add(this.Editv_DataPlan_Data);
            this.Controls.Add(this.Labelinwentaryzacji);
            this.Controls.Add(this.LabelData_planowanej);
            this.Controls.Add(this.Editv_NaDotac_nazwa_1);
            this.Controls.Add(this.Labelrodz_inwent_);
            this.Controls.Add(this.LabelNazwa);
            this.Controls.Add(this.Editv_Kod_SySlownik);
            this.Controls.Add(this.LabelSymbol_rodz_inwent_);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(228, 102);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Edycja";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Edycja";
            this.Click += new System.EventHandler(this.Edycja_Click);
            this.Shown += new System.EventHandler(this.Edycja_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

}
}

}
