/*
 * Scans AMSKRST rows for the parent's year, optionally limited to the parent's KRST range, and
 * stops at the first row whose KRST is at least parent.RET_SKRST, leaving that KRST in
 * parent.v0_SKRST. Run drives the sequence: TaskInitialize zeroes v0_SKRST, InitDatabase builds
 * the filtered source, then RowLoadData and RowInitialize alternate per row until no row remains
 * or v0_SKRST turns positive. v_sa_rekordy becomes true once a row is processed; if it is still
 * false and a range was requested, TaskFinalize runs the message program and clears
 * parent.P_Range.
 */
namespace ZenteNor.PlusSKRST
{
  using ZenteNor.AllPrograms;
  using RalsaDex;
  using KMPRuntime.Attribute;
  using KMPRuntime.Database;
  using KMPRuntime.Flow;
  using KMPRuntime.Lang;
  using System;

  public class Pierwszy_locate
  {
    public TableAMSKRST tableAMSKRST = new TableAMSKRST();
    private const string format_v_sa_rekordy = "X";
    public ExecutionControl executionControl;
    public FieldStack reflect;
    /// <summary>
    /// Starts false and is only set true by RowInitialize, so TaskFinalize reads it as "at least
    /// one row was seen".
    /// </summary>
    public bool field_v_sa_rekordy;
    public bool isDirty_v_sa_rekordy;
    [ParentProgram(false, true)]
    public PlusSKRST parent;
    /// <summary>DATABASE CONNECTION WITH tableAMSKRST</summary>
    public DataEngine DataSourcetableAMSKRST;
    /// <summary>EXTERNAL PROGRAM (INITIALIZED DYNAMICALLY) IPlusiKomunikat_Plus_zabezp_</summary>
    public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
    private EventHandler handlerUpdate_v_sa_rekordy;

    public Pierwszy_locate()
    {
      RegisterFields();
    }
    public Pierwszy_locate(PlusSKRST parentControl)
    {
      this.parent = parentControl;
      this.RegisterFields();
    }
    public virtual string Formatv_sa_rekordy
    {
      get
      {
        return "X";
      }
    }
    public virtual bool v_sa_rekordy
    {
      get
      {
        return field_v_sa_rekordy;
      }
      set
      {
        // Assigning the same value does nothing, so the dirty flag and the update event fire only
        // on a real change; the handler receives null event arguments.
        if (field_v_sa_rekordy != value)
        {
          field_v_sa_rekordy = value;
          isDirty_v_sa_rekordy = true;
          if (handlerUpdate_v_sa_rekordy != null)
            handlerUpdate_v_sa_rekordy(this, null);
        }
      }
    }
    public virtual string v_sa_rekordy_String
    {
      get
      {
        return Language.Str(v_sa_rekordy, "X");
      }
      set
      {
        v_sa_rekordy = Language.ValBool(value, "X", null, false);
      }
    }
    /// <summary>
    /// Subscription changes lock on the instance so concurrent add and remove calls do not lose
    /// handlers.
    /// </summary>
    public event EventHandler eventUpdate_v_sa_rekordy
    {
      add
      {
        lock (this)
        {
          handlerUpdate_v_sa_rekordy += value;
        }
      }
      remove
      {
        lock (this)
        {
          handlerUpdate_v_sa_rekordy -= value;
        }
      }
    }
    /// <summary>
    /// Both constructors call this, so reflect always exists; it exposes Rok and KRST from the
    /// table plus v_sa_rekordy through getter, change-tracked setter, raw setter and dirty query.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      tableAMSKRST.RegisterRok(reflect);
      tableAMSKRST.RegisterKRST(reflect);
      reflect.Register("v-sa rekordy", null, typeof(bool), delegate
      {
        return this.v_sa_rekordy;
      }, delegate(object val)
      {
        this.v_sa_rekordy = (bool)val;
      }, delegate(object val)
      {
        this.field_v_sa_rekordy = (bool)val;
      }, delegate
      {
        return this.isDirty_v_sa_rekordy;
      });
    }
    private void ResetDirty()
    {
      isDirty_v_sa_rekordy = false;
      tableAMSKRST.ResetDirty();
    }
    public static Pierwszy_locate Provide(PlusSKRST parentControl)
    {
      return new Pierwszy_locate(parentControl);
    }
    /// <summary>
    /// Zeroing v0_SKRST both clears any earlier result and keeps RowLoadData from stopping before
    /// the first row.
    /// </summary>
    private void TaskInitialize()
    {
      this.parent.v0_SKRST = 0;
    }
    private void TaskFinalize()
    {
      if (!this.v_sa_rekordy && this.parent.P_Range)
      {
        this.ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
        this.ProgPlusiKomunikat_Plus_zabezp_.Run("Brak rodzajów");
        this.parent.P_Range = false;
      }
    }
    /// <summary>
    /// With RET_SKRST 4 and rows KRST 3, 5, 8, row 3 leaves v0_SKRST at 0, row 5 sets it to 5, and
    /// the next RowLoadData call ends the loop before row 8 is read.
    /// </summary>
    private void RowInitialize()
    {
      v_sa_rekordy = true;
      if (this.tableAMSKRST.KRST >= this.parent.RET_SKRST)
        this.parent.v0_SKRST = (int)this.tableAMSKRST.KRST;
    }
    private void InitDatabase()
    {
      this.executionControl.RestoreCurrentMode();
      this.tableAMSKRST.SetFields("Rok,KRST");
      this.tableAMSKRST.CreateTable();
      // Without a range the KRST bounds become 0 and 999, so only the year effectively filters
      // rows.
      this.tableAMSKRST.SetWhereFilter("(Rok = @RokMin) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax)");
      // A custom sort from the execution control overrides the table's key 1 ordering; the order
      // decides which qualifying row is found first.
      this.tableAMSKRST.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableAMSKRST.GetKey(1, true));
      this.DataSourcetableAMSKRST = this.tableAMSKRST.GetSource();
      if (this.DataSourcetableAMSKRST != null)
      {
        this.DataSourcetableAMSKRST.AddQuery("RokMin", this.tableAMSKRST.PrepareRok(this.parent.v0_Rok.Rok));
        this.DataSourcetableAMSKRST.AddQuery("RokMax", this.tableAMSKRST.PrepareRok(this.parent.v0_Rok.Rok));
        this.DataSourcetableAMSKRST.AddQuery("KRSTMin", this.tableAMSKRST.PrepareKRST(this.parent.P_Range ? this.parent.P_Range_od : 0));
        this.DataSourcetableAMSKRST.AddQuery("KRSTMax", this.tableAMSKRST.PrepareKRST(this.parent.P_Range ? this.parent.P_Range_do : 999));
        this.DataSourcetableAMSKRST.InitSource();
      }
    }
    /// <summary>
    /// The execution control is pushed onto the form stack before any work and removed only after
    /// Terminate, so it is the current entry for the whole run.
    /// </summary>
    public virtual void Run()
    {
      this.executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(this.executionControl);
      this.TaskInitialize();
      this.InitDatabase();
      // Each row is loaded, processed, written according to the active mode, and then application
      // events are pumped before the next index.
      for (int i = 0; this.RowLoadData(i); i++)
      {
        this.RowInitialize();
        if (this.executionControl.IsCreateMode)
          this.tableAMSKRST.Insert();
        if (this.executionControl.IsUpdateMode)
          this.tableAMSKRST.Update();
        if (this.executionControl.IsDeleteMode)
          this.tableAMSKRST.Delete();
        this.executionControl.ApplicationEvents();
      }
      this.TaskFinalize();
      this.Terminate();
      FormStack.Stack.Remove(this.executionControl);
    }
    public virtual void Terminate()
    {
      if (this.ProgPlusiKomunikat_Plus_zabezp_ != null)
        this.ProgPlusiKomunikat_Plus_zabezp_.Terminate();
    }
    public virtual void CloseForm()
    {
      if (this.ProgPlusiKomunikat_Plus_zabezp_ != null)
        this.ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
    }
    /// <summary>
    /// Keys are disabled for the duration of the load and re-enabled on every exit path.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      this.executionControl.DisableKeys = true;
      bool notFinished = this.parent.v0_SKRST > 0;
      // The stop check is skipped while CurrentDataRow is -1, so it applies only after a row has
      // been loaded.
      if (this.executionControl.CurrentDataRow != -1)
      {
        if (notFinished)
        {
          this.executionControl.DisableKeys = false;
          return false;
        }
      }
      bool loaded = this.DataInitialize(RowNumber);
      this.executionControl.CurrentDataRow = RowNumber;
      // Clearing dirty flags after loading keeps freshly read values from counting as user
      // changes.
      this.ResetDirty();
      this.executionControl.DisableKeys = false;
      return loaded;
    }
    private bool DataInitialize(int RowNumber)
    {
      // Outside create mode the row is read from the source, and a missing source or row index
      // ends the scan by returning false.
      if (!this.executionControl.IsCreateMode)
      {
        this.tableAMSKRST.ResetIdentity();
        if (this.DataSourcetableAMSKRST == null)
          return false;
        if (!this.DataSourcetableAMSKRST.HasRow(RowNumber))
          return false;
        var tableAMSKRST = this.DataSourcetableAMSKRST.ReadRow(RowNumber);
        this.tableAMSKRST.ReadIdentity(tableAMSKRST);
        this.tableAMSKRST.ReadRok(tableAMSKRST);
        this.tableAMSKRST.ReadKRST(tableAMSKRST);
      }
      else
      {
        this.tableAMSKRST.ResetIdentity();
        this.tableAMSKRST.Rok = 0;
        this.tableAMSKRST.KRST = 0;
      }
      return true;
    }
    /// <summary>
    /// Keys are forwarded to the message program only when it was created in TaskFinalize; the
    /// result is always false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      if (this.ProgPlusiKomunikat_Plus_zabezp_ != null)
        this.ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
      return false;
    }
  }
}
