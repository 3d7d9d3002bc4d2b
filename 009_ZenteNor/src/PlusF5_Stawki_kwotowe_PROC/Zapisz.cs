/*
 * Saves one month's pair of amounts into ROB_StawkiWar and keeps the running totals held on
 * parent.parent.parent in step. Run pushes an execution control onto FormStack and binds the
 * query. It then loads one row and finalizes it, which swaps the old amounts for the edited ones.
 * Finally it writes the row and pops the control. The object must be built through Provide or the
 * Edycja constructor, because RowFinalize and DataInitialize read through parent, parent.parent
 * and parent.parent.parent.
 */
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.PlusF5_Stawki_kwotowe_PROC
{
 ///	<summary>
 ///	Description of Zapisz.
 ///	</summary>
 public class Zapisz
 {
  public ExecutionControl executionControl;
  public FieldStack reflect;
  ///	<summary>
  ///	Set this to False to prevent this object from
  ///	being a parent of embedded controls
  ///	</summary>
  [ParentProgram(false, true)]
  public Edycja parent;
  private DataEngine DataSource0tableROBStawkiWar = null;
  /// <summary>
  /// The four columns registered in RegisterFields and passed to SetFields in InitDatabase must
  /// stay the same set.
  /// </summary>
  public TableROBStawkiWar tableROBStawkiWarLink0 = new TableROBStawkiWar(); //Mc,AmBil,AmPod,Czynny

  ///	<summary>
  ///	Default class constructor
  ///	</summary>
  public Zapisz()
  {
   RegisterFields();
  } //Zapisz

  ///	<summary>
  ///	Class constructor
  ///	</summary>
  ///	<param name="parentControl">
  ///	Parent controller
  ///	</param>
  public Zapisz(Edycja parentControl)
  {
   parent = parentControl;
   RegisterFields();
  } //Zapisz

  ///	<summary>
  ///	Reflection for all table objects
  ///	</summary>
  private void RegisterFields()
  {
   // reflect has to exist before the Register calls below, which add each column to it.
   reflect = new FieldStack(this, false);
   tableROBStawkiWarLink0.RegisterMc(reflect);
   tableROBStawkiWarLink0.RegisterAmBil(reflect);
   tableROBStawkiWarLink0.RegisterAmPod(reflect);
   tableROBStawkiWarLink0.RegisterCzynny(reflect);
  } //RegisterFields

  ///	<summary>
  ///	Reset all flags to register unchanged fields
  ///	</summary>
  private void ResetDirty()
  {
   tableROBStawkiWarLink0.ResetDirty();
  } //ResetDirty

  ///	<summary>
  ///	Provide object for parent
  ///	</summary>
  ///	<param name="parentControl">
  ///	Actual parent control object
  ///	</param>
  ///	<returns>
  ///	New program object
  ///	</returns>
  public static Zapisz Provide(Edycja parentControl)
  {
   return new Zapisz(parentControl);
  } //Provide

  ///	<summary>
  ///	Operations on row fields
  ///	</summary>
  private void RowFinalize()
  {
   // Set SuStawkiWar.AmBil.Cena = SuStawkiWar.AmBil.Cena - ROB_StawkiWar.AmBil.Cena + Bilans.Cena
   parent.parent.parent.v_suma_BIL.Cena = parent.parent.parent.v_suma_BIL.Cena - parent.parent.tableROBStawkiWar.AmBil.Cena + parent.v_bilans.Cena;

   // Set SuStawkiWar.AmPod.Cena = SuStawkiWar.AmPod.Cena - ROB_StawkiWar.AmPod.Cena + Podatk_.Cena
   parent.parent.parent.v_suma_POD.Cena = parent.parent.parent.v_suma_POD.Cena - parent.parent.tableROBStawkiWar.AmPod.Cena + parent.v_podatk_.Cena;

   // Set SuStawkiWar.AmNkup.Cena = Max(0, SuStawkiWar.AmBil.Cena - SuStawkiWar.AmPod.Cena)
   parent.parent.parent.v_suma_NKUP.Cena = Numbers.Max(0, parent.parent.parent.v_suma_BIL.Cena - parent.parent.parent.v_suma_POD.Cena);

   // Set ROB_StawkiWar.AmBil.Cena = Bilans.Cena
   tableROBStawkiWarLink0.AmBil.Cena = parent.v_bilans.Cena;

   // Set ROB_StawkiWar.AmPod.Cena = Podatk_.Cena
   tableROBStawkiWarLink0.AmPod.Cena = parent.v_podatk_.Cena;

   // Set Head.v_byly_zmiany = True
   parent.parent.parent.v_byly_zmiany = true;
  } //RowFinalize

  ///	<summary>
  ///	Initialize database access
  ///	</summary>
  private void InitDatabase()
  {
   tableROBStawkiWarLink0.SetFields("Mc,AmBil,AmPod,Czynny");
   ///	<sql_data>
   tableROBStawkiWarLink0.CreateTable(); //ROB_StawkiWar
   // @McMin is bound in DataInitialize to the month of the grandparent's row, so the source holds
   // the rows for that month and only row 0 is read.
   tableROBStawkiWarLink0.SetWhereFilter("(Mc = @McMin)");
   tableROBStawkiWarLink0.SetOrder(tableROBStawkiWarLink0.GetKey(1, true));
   ///	</sql_data>
   DataSource0tableROBStawkiWar = tableROBStawkiWarLink0.GetSource();
  } //InitDatabase

  ///	<summary>
  ///	Program body start point
  ///	</summary>
  public virtual void Run()
  {
   // The control is removed from FormStack after Terminate, once the loop ends.
   executionControl = new ExecutionControl('M', true, true, true, true);
   FormStack.Stack.Add(executionControl);
   InitDatabase();
   int Row = 0;
   // RowLoadData returns false on its second call, so this body runs once.
   while (RowLoadData(Row))
   {
    // For example, suppose the totals are BIL 100 and POD 70, the grandparent's row holds 30 and
    // 20, and the edit holds 50 and 10. The totals then become 120 and 60, and NKUP becomes max(0,
    // 60) = 60. The row is set to 50 and 10, and v_byly_zmiany is set to true. The old amounts
    // come from parent.parent's row, not from the row just loaded.
    RowFinalize();
    // Each mode flag leads to the same Write of the finalized row.
    if (executionControl.IsCreateMode)
    {
     tableROBStawkiWarLink0.Write(); //ROB_StawkiWar
    }
    if (executionControl.IsUpdateMode)
    {
     tableROBStawkiWarLink0.Write(); //ROB_StawkiWar
    }
    if (executionControl.IsSelectMode)
    {
     tableROBStawkiWarLink0.Write(); //ROB_StawkiWar
    }
    if (executionControl.IsDeleteMode)
    {
     tableROBStawkiWarLink0.Write(); //ROB_StawkiWar
    }
    executionControl.ApplicationEvents();
    ++Row;
   } //while RowLoadData(Row)
   Terminate();
   FormStack.Stack.Remove(executionControl);
  } //Run

  ///	<summary>
  ///	End body activities
  ///	</summary>
  public virtual void Terminate()
  {
   CloseForm();
   DataSource0tableROBStawkiWar = null;
   // Clearing the identity keeps a later Run from writing over the row just saved.
   tableROBStawkiWarLink0.ResetIdentity();
  } //Terminate

  ///	<summary>
  ///	Body close activities
  ///	</summary>
  public virtual void CloseForm()
  {
  } //CloseForm

  ///	<summary>
  ///	Row program activities
  ///	</summary>
  ///	<param name="RowNumber">
  ///	Actual row of data
  ///	</param>
  ///	<returns>
  ///	True if data prepared ok
  ///	</returns>
  public virtual bool RowLoadData(int RowNumber)
  {
   executionControl.DisableKeys = true;
   bool stopAfterFirstRow = true;
   // Because stopAfterFirstRow is always true, any call made after CurrentDataRow has been set to
   // a row returns false without loading.
   if (executionControl.CurrentDataRow != -1)
   {
    if (stopAfterFirstRow || Keyboard.PoolEscKey())
    {
     executionControl.DisableKeys = false;
     return false;
    } //if single row or escape key
   }
   // DataInitialize always returns true, so the branch at 195 is the path taken.
   bool exitWithRow = DataInitialize(RowNumber);
   executionControl.CurrentDataRow = RowNumber;

   if (exitWithRow)
   {
    // The dirty flags are cleared after loading, so only the changes made by RowFinalize count as
    // edits.
    ResetDirty();
    executionControl.DisableKeys = false;
    return true;
   }

   ResetDirty();
   executionControl.DisableKeys = false;
   return false;
  } //RowLoadData

  ///	<summary>
  ///	Preload initialize programs
  ///	</summary>
  ///	<param name="RowNumber">
  ///	Actual row of data
  ///	</param>
  ///	<returns>
  ///	True if exit with row
  ///	</returns>
  private bool DataInitialize(int RowNumber)
  {
   // The identity from an earlier load is dropped before the new lookup, so it cannot carry over
   // when the month has no row.
   tableROBStawkiWarLink0.ResetIdentity();

   ///	<sql_data>

   // ProcVB
   if (DataSource0tableROBStawkiWar != null)
   {
    DataSource0tableROBStawkiWar.AddQuery("McMin", tableROBStawkiWarLink0.PrepareMc(parent.parent.tableROBStawkiWar.Mc.Miesiac)); //ROB_StawkiWar
    DataSource0tableROBStawkiWar.AddQuery("McMax", tableROBStawkiWarLink0.PrepareMc(parent.parent.tableROBStawkiWar.Mc.Miesiac)); //ROB_StawkiWar
    // ReinitSource re-runs the query with the month just bound.
    DataSource0tableROBStawkiWar.ReinitSource();
   }

   // ProcVB
   if (DataSource0tableROBStawkiWar != null)
   {
    // If the month's row exists, its identity and all four columns are read, so Write acts on that
    // row.
    if (DataSource0tableROBStawkiWar.HasRow(0))
    {
     System.Data.DataRowView data = DataSource0tableROBStawkiWar.ReadRow(0);
     tableROBStawkiWarLink0.ReadIdentity(data);
     tableROBStawkiWarLink0.ReadMc(data); //ROB_StawkiWar
     tableROBStawkiWarLink0.ReadAmBil(data); //ROB_StawkiWar
     tableROBStawkiWarLink0.ReadAmPod(data); //ROB_StawkiWar
     tableROBStawkiWarLink0.ReadCzynny(data); //ROB_StawkiWar
    }
    else
    {
     // No data init
     tableROBStawkiWarLink0.ResetIdentity();
     // If no row exists, one is prepared for the same month, with zero amounts and Czynny false
     // and with no identity read. RowFinalize then fills in the amounts.
     tableROBStawkiWarLink0.Mc.Miesiac = parent.parent.tableROBStawkiWar.Mc.Miesiac; //ROB_StawkiWar
     tableROBStawkiWarLink0.AmBil.Cena = 0; //ROB_StawkiWar
     tableROBStawkiWarLink0.AmPod.Cena = 0; //ROB_StawkiWar
     tableROBStawkiWarLink0.Czynny.Tak_Nie_P = false; //ROB_StawkiWar
    }
   }
   ///	</sql_data>
   return true;
  } //DataInitialize

  ///	<summary>
  ///	Overwritable per-keystroke process
  ///	</summary>
  ///	<param name="sendKeyBack">
  ///	Send back unused keys to DisplayForms
  ///	</param>
  ///	<returns>
  ///	Extended key handled ok
  ///	</returns>
  public virtual bool ProcessKeys(bool sendKeyBack)
  {
   // No extended keys are handled, so every key is reported as not handled.
   return false;
  }
 } //Zapisz
}
