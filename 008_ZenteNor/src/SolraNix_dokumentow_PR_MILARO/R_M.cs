/*
 * Steps a date, v_data_AKT, from the first day of the month given by MIES and ROK in the
 * great-grandparent's tableAMParAmorLink19 until it passes the start of the month of Data_BZ,
 * running a new Dokumenty task on each step. TaskInitialize sets the bounds once, and RowLoadData
 * decides when to stop. RowInitialize runs Dokumenty and then advances v_data_AKT. Terminate,
 * CloseForm and ProcessKeys forward to the most recent Dokumenty instance.
 */
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using RalsaDex;
namespace ZenteNor.SolraNix_dokumentow_PR_MILARO {
  public class R_M {
    public  ExecutionControl executionControl;
    public  FieldStack reflect;

    [ParentProgram(false, true)]
    public Logika parent;

    /// <summary>
    /// Holds only the Dokumenty task from the latest pass; each RowInitialize replaces it, and it
    /// stays null if no pass runs.
    /// </summary>
    public Dokumenty TaskDokumenty;

    private RalsaDex.DataData data_v_data_START = new RalsaDex.DataData();
    private RalsaDex.DataData data_v_data_STOP = new RalsaDex.DataData();
    private RalsaDex.DataData data_v_data_AKT = new RalsaDex.DataData();

    public R_M() {
      RegisterFields();
    }
    public R_M(Logika parentControl) {
      parent = parentControl;
      RegisterFields();
    }
    public virtual RalsaDex.DataData v_data_START {
      get { return data_v_data_START; }
    }
    public virtual RalsaDex.DataData v_data_STOP {
      get { return data_v_data_STOP; }
    }
    public virtual RalsaDex.DataData v_data_AKT {
      get { return data_v_data_AKT; }
    }
    void RegisterFields() {
      reflect = new FieldStack(this, false);

      data_v_data_START.Register(reflect, "v-data START");
      data_v_data_STOP.Register(reflect, "v-data STOP");
      data_v_data_AKT.Register(reflect, "v-data AKT");
    }

    void ResetDirty() {
      v_data_START.isDirty_Data = false;
      v_data_STOP.isDirty_Data = false;
      v_data_AKT.isDirty_Data = false;
    }

    public static R_M Provide(Logika parentControl) {
      R_M instance = new R_M(parentControl);
      return instance;
    }
    void TaskInitialize() {
      v_data_START.Data = KMPRuntime.Lang.Language.DVal(@"01." + KMPRuntime.Lang.Language.Str(parent.parent.parent.tableAMParAmorLink19.MIES, "#2") + @"." + KMPRuntime.Lang.Language.Str(parent.parent.parent.tableAMParAmorLink19.ROK, "#4"), @"DD.MM.YYYY");
      v_data_STOP.Data = KMPRuntime.Lang.Dates.BeginOfMonth(parent.parent.parent.tableAMParAmorLink19.Data_BZ);
      v_data_AKT.Data = KMPRuntime.Lang.Language.DVal(@"01." + KMPRuntime.Lang.Language.Str(parent.parent.parent.tableAMParAmorLink19.MIES, "#2") + @"." + KMPRuntime.Lang.Language.Str(parent.parent.parent.tableAMParAmorLink19.ROK, "#4"), @"DD.MM.YYYY");
    }
    void RowInitialize() {

        TaskDokumenty = Dokumenty.Provide(this);
        // Dokumenty.Run completes before v_data_AKT is moved on with Dates.Add(…, 0, 1, 0), so
        // during that run v_data_AKT still holds the current step.
        TaskDokumenty.Run();
      v_data_AKT.Data = KMPRuntime.Lang.Dates.Add(v_data_AKT.Data, 0, 1, 0);
    }
    public virtual void Run() {
      executionControl = new ExecutionControl('M',true,true,true,true);
      FormStack.Stack.Add(executionControl);
      TaskInitialize();

      for(int i1 = 0; this.RowLoadData(i1); i1++) {

        RowInitialize();
        executionControl.ApplicationEvents();

      }
      Terminate();
      FormStack.Stack.Remove(executionControl);

    }


    public virtual void Terminate() {
      if (TaskDokumenty != null) {
        TaskDokumenty.Terminate();
      }
    }
    public virtual void CloseForm() {
      if (TaskDokumenty != null) {
        TaskDokumenty.CloseForm();
      }
    }
    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys = true;
      bool hasRecord;
      // The stop test is skipped while CurrentDataRow is -1, so the first pass runs even if
      // v_data_AKT already lies after v_data_STOP. For example, if START and STOP fall on the same
      // day, the first pass runs Dokumenty once and the increment carries v_data_AKT past STOP.
      // The second call then returns false.
      bool stopRecord = v_data_AKT.Data > v_data_STOP.Data;
      if (executionControl.CurrentDataRow != -1) {
        if (stopRecord) {
          executionControl.DisableKeys = false;
          return false;
        }
      }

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
      // Always true, so the loop ends only through the date test in RowLoadData.
      return true;

    }
    public virtual bool ProcessKeys(bool sendKeyBack) {
      if (TaskDokumenty != null) {
        TaskDokumenty.ProcessKeys(sendKeyBack);
      }
      return false;
      
    }
  }
}
