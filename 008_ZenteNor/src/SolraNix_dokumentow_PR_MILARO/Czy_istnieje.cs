/*
 * Checks whether a record exists in the AMNKaSTra table for the year, month, KRST and NrInw of the
 * current tableAMDokOper row two levels up, and reports the answer in parent.v_istniej_ST. Run
 * pushes an ExecutionControl onto FormStack, builds the filtered data source in InitDatabase, then
 * drives the RowLoadData loop. That loop calls DataInitialize, which binds the query parameters,
 * re-runs the query and copies the first hit into tableAMNKaSTraLink0. InitDatabase must run
 * before any load, because DataInitialize does nothing while the data source is still null.
 */
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using RalsaDex;
namespace ZenteNor.SolraNix_dokumentow_PR_MILARO {
  public class Czy_istnieje {
    public  ExecutionControl executionControl;
    public  FieldStack reflect;

    [ParentProgram(false, true)]
    public Logika parent;

    public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink0 = new RalsaDex.TableAMNKaSTra();
    private KMPRuntime.Database.DataEngine DataSource0tableAMNKaSTra = null;

    public Czy_istnieje() {
      RegisterFields();
    }
    public Czy_istnieje(Logika parentControl) {
      parent = parentControl;
      RegisterFields();
    }
    /// <summary>
    /// Registers the four table columns with reflect; both constructors call it, so reflect is set
    /// as soon as an instance exists.
    /// </summary>
    void RegisterFields() {
      reflect = new FieldStack(this, false);

      tableAMNKaSTraLink0.RegisterRok(reflect);
      tableAMNKaSTraLink0.RegisterMiesiac(reflect);
      tableAMNKaSTraLink0.RegisterKRST(reflect);
      tableAMNKaSTraLink0.RegisterNrInw(reflect);
    }

    void ResetDirty() {

      tableAMNKaSTraLink0.ResetDirty();
    }

    public static Czy_istnieje Provide(Logika parentControl) {
      Czy_istnieje instance = new Czy_istnieje(parentControl);
      return instance;
    }
    void InitDatabase() {
      tableAMNKaSTraLink0.SetFields("Rok,Miesiac,KRST,NrInw");
      tableAMNKaSTraLink0.CreateTable();
      // The filter requires equality on all four columns, bound to the @...Min parameters that
      // DataInitialize adds before each query.
      tableAMNKaSTraLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
      tableAMNKaSTraLink0.SetOrder(tableAMNKaSTraLink0.GetKey(1, true));
      DataSource0tableAMNKaSTra = tableAMNKaSTraLink0.GetSource();
    }
    public virtual void Run() {
      executionControl = new ExecutionControl('M',true,true,true,true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();

      // The body runs at most once per Run: the first load stores row 0 in CurrentDataRow, and the
      // fixed stopRecord in RowLoadData then ends the loop on the next call.
      for(int i0 = 0; this.RowLoadData(i0); i0++) {

        // Update is issued in create, update and delete modes alike; which mode is active depends
        // on the ExecutionControl built above.
        if (executionControl.IsCreateMode) {
          tableAMNKaSTraLink0.Update();
        }
        if (executionControl.IsUpdateMode) {
          tableAMNKaSTraLink0.Update();
        }
        if (executionControl.IsDeleteMode) {
          tableAMNKaSTraLink0.Update();
        }
        executionControl.ApplicationEvents();

      }
      // Terminate is called before the control is removed from FormStack, so it still runs while
      // this task's control is on the stack.
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate() {
      
    }
    public virtual void CloseForm() {
      
    }
    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys = true;
      bool hasRecord;
      // stopRecord is fixed at true, so any call made after CurrentDataRow holds a row number
      // returns false without touching the data.
      bool stopRecord = true;
      if (executionControl.CurrentDataRow != -1) {
        if (stopRecord) {
          executionControl.DisableKeys = false;
          return false;
        }
      }

      // DataInitialize always returns true, so a call that reaches it reports a row even when no
      // record matched; the lookup result is carried by parent.v_istniej_ST instead.
      hasRecord = this.DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (hasRecord) {
        this.ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }

      this.ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }
    bool DataInitialize(int RowNumber) {
    tableAMNKaSTraLink0.ResetIdentity();

    if (DataSource0tableAMNKaSTra != null) {

      DataSource0tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink0.PrepareRok(parent.parent.tableAMDokOper.Rok));
      DataSource0tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink0.PrepareRok(parent.parent.tableAMDokOper.Rok));
      DataSource0tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink0.PrepareMiesiac(parent.parent.tableAMDokOper.Mies));
      DataSource0tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink0.PrepareMiesiac(parent.parent.tableAMDokOper.Mies));
      // When the great-grandparent's PAR_PrzekazWycof equals "Z", KRST and NrInw come from
      // parent.tableINFODOKLink10 instead of tableAMDokOper; year and month always come from
      // tableAMDokOper.
      DataSource0tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink0.PrepareKRST(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.PAR_PrzekazWycof, "Z") ? parent.tableINFODOKLink10.KRST : parent.parent.tableAMDokOper.KRST));
      DataSource0tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink0.PrepareKRST(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.PAR_PrzekazWycof, "Z") ? parent.tableINFODOKLink10.KRST : parent.parent.tableAMDokOper.KRST));
      DataSource0tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink0.PrepareNrInw(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.PAR_PrzekazWycof, "Z") ? parent.tableINFODOKLink10.NrInw : parent.parent.tableAMDokOper.NrInw));
      DataSource0tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink0.PrepareNrInw(KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.PAR_PrzekazWycof, "Z") ? parent.tableINFODOKLink10.NrInw : parent.parent.tableAMDokOper.NrInw));

      // ReinitSource runs only after all parameters are added, so the query uses the values of
      // this call.
      DataSource0tableAMNKaSTra.ReinitSource();
    }

    if (DataSource0tableAMNKaSTra != null) {

      if (DataSource0tableAMNKaSTra.HasRow(0)) {

        DataRowView rowView = DataSource0tableAMNKaSTra.ReadRow(0);

        tableAMNKaSTraLink0.ReadIdentity(rowView);
        tableAMNKaSTraLink0.ReadRok(rowView);
        tableAMNKaSTraLink0.ReadMiesiac(rowView);
        tableAMNKaSTraLink0.ReadKRST(rowView);
        tableAMNKaSTraLink0.ReadNrInw(rowView);
        // A match copies the four key values into the table fields and sets v_istniej_ST to true.
        parent.v_istniej_ST = true;
      }
      else {
        // With no match, the table fields are cleared to zeros and an empty NrInw and v_istniej_ST
        // becomes false, so values from an earlier lookup are not left behind.
        tableAMNKaSTraLink0.ResetIdentity();
         tableAMNKaSTraLink0.Rok = 0;
         tableAMNKaSTraLink0.Miesiac = 0;
         tableAMNKaSTraLink0.KRST = 0;
         tableAMNKaSTraLink0.NrInw = @"";
parent.v_istniej_ST = false;
      }

    }


      return true;

    }
    public virtual bool ProcessKeys(bool sendKeyBack) {
      return false;
      
    }
  }
}
