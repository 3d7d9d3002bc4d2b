/*
 * Computes the next inventory-number text for the parent program from the KaOpis table. Run pushes
 * an ExecutionControl onto FormStack, and InitDatabase selects the RokS, KRST and NrInw columns
 * and filters by the parent's PAR_Rok_S.Rok and PAR_KRST.KRST. The row loop then reads the first
 * matching record into tableKaOpisLink0. RowInitialize writes that record's NrInw plus one into
 * parent.RET_NrInw.S_Indeks. The control is removed from FormStack once the loop ends.
 */
using System.Data;
using System.Windows.Forms;

using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

using RalsaDex;

namespace ZenteNor.PlusStos_NrInw_buduj_PROC {
/*******************************************************************
 IDENTIFICATION DIVISION.
*-----------------------------------------------
 PROGRAM-ID.
     NrInwUNIQ.
******************************************************************/
public class NrInwUNIQ
{
/// <summary>
/// Field registry built over this instance, so the runtime can reach the RokS, KRST and NrInw
/// fields of tableKaOpisLink0 by reflection.
/// </summary>
public FieldStack reflect;

public TableKaOpis tableKaOpisLink0 = new TableKaOpis();

 /// <summary>
 /// Owning program; both RowInitialize and DataInitialize read and write its fields, so the
 /// parameterless constructor leaves an instance that cannot run.
 /// </summary>
 [ParentProgramAttribute(false, true)]  public PlusStos_NrInw_buduj_PROC parent;

 // constructor
 public NrInwUNIQ()
  {
  RegisterFields();
  }
 public NrInwUNIQ(PlusStos_NrInw_buduj_PROC parentControl)
  {
  parent = parentControl;
  RegisterFields();
  }

  private void RegisterFields()
  {
    reflect = new FieldStack(this, false);
    tableKaOpisLink0.RegisterRokS(reflect);
    tableKaOpisLink0.RegisterKRST(reflect);
    tableKaOpisLink0.RegisterNrInw(reflect);
  }

  private void ResetDirty() {
    tableKaOpisLink0.ResetDirty();
  }

  public static NrInwUNIQ Provide(PlusStos_NrInw_buduj_PROC parentControl) {
    return new NrInwUNIQ(parentControl);
  }
  

  /*******************************************************************
 ROW-INITIALIZE.
******************************************************************/
  private void RowInitialize()
  {
    // Parses the record's S_Indeks as a number through a picture of v_Dl_Nr_Inw '#' characters,
    // adds 1 and formats it back with the same picture. For example, a stored 41 yields the text
    // form of 42, at most v_Dl_Nr_Inw wide.
    parent.RET_NrInw.S_Indeks = Language.Str(Language.Val(tableKaOpisLink0
      .NrInw.S_Indeks, Strings.Repeat("#", parent.v_Dl_Nr_Inw)) + (decimal) 1, 
      Strings.Repeat("#", parent.v_Dl_Nr_Inw));
  }
  public virtual void Run()
  {
    // The control is pushed onto the global FormStack for the duration of the run and must be
    // removed after Terminate, or it stays on the stack.
    executionControl = new ExecutionControl('M',true,true,true,true);
FormStack.Stack.Add(executionControl);

// Must run before the loop, because DataInitialize only queries when DataSource0tableKaOpis has
// been set here.
InitDatabase();
// RowLoadData stores the loaded row number in CurrentDataRow and refuses any call once that value
// is not -1, so this body runs at most once.
for (int k = 0; (RowLoadData(k) == true); k++) {
    RowInitialize();
    if (executionControl.IsCreateMode)
    tableKaOpisLink0.Update();
    if (executionControl.IsUpdateMode)
    tableKaOpisLink0.Update();
    if (executionControl.IsDeleteMode)
    tableKaOpisLink0.Update();
    executionControl.ApplicationEvents();
}
    Terminate();
FormStack.Stack.Remove(executionControl);
}

public ExecutionControl executionControl;

/*******************************************************************
INIT-DATABASE.
******************************************************************/
private void InitDatabase() {
    tableKaOpisLink0.SetFields("RokS,KRST,NrInw,SyZak,SyStan,SyMod");
    tableKaOpisLink0.CreateTable();
    tableKaOpisLink0.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin)");
    // Orders by key 1, which decides which matching record DataInitialize takes as row 0.
    tableKaOpisLink0.SetOrder(tableKaOpisLink0.GetKey(1, false));
    DataSource0tableKaOpis = tableKaOpisLink0.GetSource();
}

DataEngine DataSource0tableKaOpis;

/*******************************************************************
TERMINATE.
******************************************************************/
  public virtual void Terminate()
  {
  }
  
  public virtual void CloseForm() {}
  
  public virtual bool RowLoadData(int RowNumber) {
    executionControl.DisableKeys = true;
    bool result;
    bool toFind = true;
    // Any row already loaded ends the loop; DisableKeys is released on every exit path so keyboard
    // handling is restored.
    if (executionControl.CurrentDataRow != -1)
      if (toFind) { executionControl.DisableKeys = false; return false; }
    result = DataInitialize(RowNumber);
    executionControl.CurrentDataRow = RowNumber;
    // ResetDirty runs on both outcomes, so the freshly read values never count as user changes.
    if (result) { ResetDirty();  executionControl.DisableKeys = false; return true; }
    ResetDirty(); executionControl.DisableKeys = false;
    return false;
  }

  private bool DataInitialize(int RowNumber) {
    tableKaOpisLink0.ResetIdentity();
    if (DataSource0tableKaOpis != null) {
      // Min and Max parameters get the same value, so the range collapses to one year and one
      // KRST; the where filter reads only the Min parameters.
      DataSource0tableKaOpis.AddQuery("RokSMin", tableKaOpisLink0.PrepareRokS(parent.PAR_Rok_S.Rok));
      DataSource0tableKaOpis.AddQuery("RokSMax", tableKaOpisLink0.PrepareRokS(parent.PAR_Rok_S.Rok));
      DataSource0tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink0.PrepareKRST(parent.PAR_KRST.KRST));
      DataSource0tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink0.PrepareKRST(parent.PAR_KRST.KRST));
      // Re-runs the query with the parameters just bound, so the source reflects the parent's
      // current year and KRST on every load.
      DataSource0tableKaOpis.ReinitSource();
    }
    if (DataSource0tableKaOpis != null) {
      if (DataSource0tableKaOpis.HasRow(0)) {
        DataRowView tableKaOpisRow = DataSource0tableKaOpis.ReadRow(0);
        tableKaOpisLink0.ReadIdentity(tableKaOpisRow);
      tableKaOpisLink0.ReadRokS(tableKaOpisRow);
      tableKaOpisLink0.ReadKRST(tableKaOpisRow);
      tableKaOpisLink0.ReadNrInw(tableKaOpisRow);
      }
      else {
        // With no matching record the fields are zeroed and NrInw is emptied, so RowInitialize
        // starts from that empty text instead of stale data.
        tableKaOpisLink0.ResetIdentity();
        tableKaOpisLink0.RokS.Rok = 0;
        tableKaOpisLink0.KRST.KRST = 0;
        tableKaOpisLink0.NrInw.S_Indeks = "";
      }
    }
    // Returns true even when no record matched, so the single Run iteration still happens and the
    // parent always receives a value.
    return true;
  }

  public virtual bool ProcessKeys(bool sendKeyBack) {
    return false;
  }
}}
