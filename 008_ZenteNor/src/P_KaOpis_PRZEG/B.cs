/*
 * Runs two lookups in TableAMNKaSTra for the year and month held three parent levels up, and hands
 * any hit back to that top-level program. The first finds a record whose KRST is at least the
 * immediate Szukaj parent's KRST. The second stays on exactly that KRST and finds one whose NrInw
 * is at least the parent's NrInw. Run pushes an ExecutionControl onto FormStack, builds both
 * queries in InitDatabase, then drives RowLoadData and DataInitialize to fetch row 0 of each and
 * set the two flags. RowFinalize then copies the results upward and may queue Esc. The parent link
 * must be set before Run.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Data;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;
namespace ZenteNor.P_KaOpis_PRZEG
{
  public class B
  {

    /// <summary>
    /// Created anew in each Run. Its CurrentDataRow decides whether RowLoadData loads or stops, and
    /// its mode flags decide how many Update calls follow.
    /// </summary>
    public KMPRuntime.Flow.ExecutionControl executionControl;

    public FieldStack reflect;

    public bool field_v_jest_KRST;
    private const string format_v_jest_KRST = "X";
    public virtual string Formatv_jest_KRST { get { return format_v_jest_KRST; } }
    public bool isDirty_v_jest_KRST;
    /// <summary>
    /// True when the KRST-range lookup returned a row. As with v_jest_NrInw, the setter flags dirty
    /// and raises its event, with null args, only when the value actually changes.
    /// </summary>
    public virtual bool v_jest_KRST
    {
      get { return field_v_jest_KRST; }
      set
      {
        if (this.field_v_jest_KRST != value)
        {
          this.field_v_jest_KRST = value;
          isDirty_v_jest_KRST = true;
          if (eventUpdate_v_jest_KRST != null)
          {
            eventUpdate_v_jest_KRST(this, null);
          }
        }
      }
    }
    public event System.EventHandler eventUpdate_v_jest_KRST;
    public virtual string v_jest_KRST_String
    {
      get { return Language.Str(v_jest_KRST, format_v_jest_KRST); }
      set { v_jest_KRST = Language.ValBool(value, format_v_jest_KRST, null, false); }
    }

    public bool field_v_jest_NrInw;
    private const string format_v_jest_NrInw = "X";
    public virtual string Formatv_jest_NrInw { get { return format_v_jest_NrInw; } }
    public bool isDirty_v_jest_NrInw;
    /// <summary>
    /// True when the exact-KRST, NrInw-range lookup returned a row. RowFinalize applies this record
    /// after the KRST one.
    /// </summary>
    public virtual bool v_jest_NrInw
    {
      get { return field_v_jest_NrInw; }
      set
      {
        if (this.field_v_jest_NrInw != value)
        {
          this.field_v_jest_NrInw = value;
          isDirty_v_jest_NrInw = true;
          if (eventUpdate_v_jest_NrInw != null)
          {
            eventUpdate_v_jest_NrInw(this, null);
          }
        }
      }
    }
    public event System.EventHandler eventUpdate_v_jest_NrInw;
    public virtual string v_jest_NrInw_String
    {
      get { return Language.Str(v_jest_NrInw, format_v_jest_NrInw); }
      set { v_jest_NrInw = Language.ValBool(value, format_v_jest_NrInw, null, false); }
    }

    [ParentProgram(false, true)]
    public Szukaj parent;

    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      // Each flag is registered with a property setter (dirty flag and event), a raw field setter
      // that skips both, and a dirty probe. The six columns of the table it reports on follow, and
      // both tables register into the same FieldStack.
      reflect.Register("v-jest KRST", null, typeof(System.Boolean), delegate () { return this.v_jest_KRST; }, delegate (object val) { this.v_jest_KRST = (System.Boolean) val; }, delegate (object val) { this.field_v_jest_KRST = (System.Boolean) val; }, delegate () { return this.isDirty_v_jest_KRST; });
      tableAMNKaSTraLink1.RegisterRok(reflect);
      tableAMNKaSTraLink1.RegisterMiesiac(reflect);
      tableAMNKaSTraLink1.RegisterKRST(reflect);
      tableAMNKaSTraLink1.RegisterNrInw(reflect);
      tableAMNKaSTraLink1.RegisterSyZak(reflect);
      tableAMNKaSTraLink1.RegisterSyStan(reflect);

      reflect.Register("v-jest NrInw", null, typeof(System.Boolean), delegate () { return this.v_jest_NrInw; }, delegate (object val) { this.v_jest_NrInw = (System.Boolean) val; }, delegate (object val) { this.field_v_jest_NrInw = (System.Boolean) val; }, delegate () { return this.isDirty_v_jest_NrInw; });
      tableAMNKaSTraLink11.RegisterRok(reflect);
      tableAMNKaSTraLink11.RegisterMiesiac(reflect);
      tableAMNKaSTraLink11.RegisterKRST(reflect);
      tableAMNKaSTraLink11.RegisterNrInw(reflect);
      tableAMNKaSTraLink11.RegisterSyZak(reflect);
      tableAMNKaSTraLink11.RegisterSyStan(reflect);

    }

    /// <summary>
    /// Called after every load, so values set by DataInitialize do not count as changes.
    /// </summary>
    private void ResetDirty()
    {
      isDirty_v_jest_KRST = false;
      isDirty_v_jest_NrInw = false;

      tableAMNKaSTraLink1.ResetDirty();
      tableAMNKaSTraLink11.ResetDirty();

    }

    /// <summary>
    /// Use this or the Szukaj constructor. With the parameterless constructor parent stays null,
    /// and DataInitialize fails when it reads through it.
    /// </summary>
    public static B Provide(Szukaj parentControl)
    {
      return new B(parentControl);
    }

    /// <summary>
    /// Link1 serves the KRST-range lookup and Link11 the exact-KRST, NrInw-range lookup; each has
    /// its own DataEngine.
    /// </summary>
    public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink1 = new RalsaDex.TableAMNKaSTra();
    public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink11 = new RalsaDex.TableAMNKaSTra();

    private void RowFinalize()
    {
      // Both branches set v_klucz to 1, the key number both queries order by. This branch keeps
      // the top-level year and month and takes KRST, NrInw, SyZak and SyStan from the first
      // lookup.
      if (v_jest_KRST)
      {
        parent.parent.parent.v_klucz = 1;
        parent.parent.parent.v_Rok.Rok = parent.parent.parent.v_Rok.Rok;
        parent.parent.parent.v_Mc.Miesiac = parent.parent.parent.v_Mc.Miesiac;
        parent.parent.parent.v_KRST.KRST = ((System.Int32)tableAMNKaSTraLink1.KRST);
        parent.parent.parent.v_NrInw.S_Indeks = tableAMNKaSTraLink1.NrInw;
        parent.parent.parent.v_Zakl.SY_zakladu_Z = ((System.Int32)tableAMNKaSTraLink1.SyZak);
        parent.parent.parent.v_Stan.Konto_anal_ = ((System.Int32)tableAMNKaSTraLink1.SyStan);
        parent.parent.parent.v_modyfikacja = true;
      }
      // Runs after the first branch, so when both lookups hit, this record's values overwrite the
      // first. Example: parent KRST 5 and NrInw "X20", with rows (5,"X10"), (5,"X30") and
      // (7,"X05") for the month. The first filter keeps all three and the second keeps only
      // (5,"X30"), so the top level ends with KRST 5 and NrInw "X30".
      if (v_jest_NrInw)
      {
        parent.parent.parent.v_klucz = 1;
        parent.parent.parent.v_Rok.Rok = ((System.Int32)tableAMNKaSTraLink11.Rok);
        parent.parent.parent.v_Mc.Miesiac = ((System.Int32)tableAMNKaSTraLink11.Miesiac);
        parent.parent.parent.v_KRST.KRST = ((System.Int32)tableAMNKaSTraLink11.KRST);
        parent.parent.parent.v_NrInw.S_Indeks = tableAMNKaSTraLink11.NrInw;
        parent.parent.parent.v_Zakl.SY_zakladu_Z = ((System.Int32)tableAMNKaSTraLink11.SyZak);
        parent.parent.parent.v_Stan.Konto_anal_ = ((System.Int32)tableAMNKaSTraLink11.SyStan);
        parent.parent.parent.v_modyfikacja = true;
      }
      // Tests the shared top-level flag, not the two local ones, so Esc is also queued if
      // v_modyfikacja was already true before this call.
      if (parent.parent.parent.v_modyfikacja)
      {
        Keyboard.KeyPut(EventDefs.KeyEsc);
      }

    }

    private void InitDatabase()
    {
      tableAMNKaSTraLink1.SetFields("Rok,Miesiac,KRST,NrInw,SyZak,SyStan");
      tableAMNKaSTraLink1.CreateTable();
      // Year and month must match exactly, and KRST must reach the parent's value. The first row
      // in key-1 order is used.
      tableAMNKaSTraLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST >= @KRSTMin)");
      tableAMNKaSTraLink1.SetOrder(tableAMNKaSTraLink1.GetKey(1, true));
      DataSource1tableAMNKaSTra = tableAMNKaSTraLink1.GetSource();

      tableAMNKaSTraLink11.SetFields("Rok,Miesiac,KRST,NrInw,SyZak,SyStan");
      tableAMNKaSTraLink11.CreateTable();
      // Narrower than the first lookup: KRST is fixed to the parent's value and NrInw must be at
      // least the parent's. It therefore finds the next inventory number within the current KRST.
      tableAMNKaSTraLink11.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw >= @NrInwMin)");
      tableAMNKaSTraLink11.SetOrder(tableAMNKaSTraLink11.GetKey(1, true));
      DataSource11tableAMNKaSTra = tableAMNKaSTraLink11.GetSource();
    }

    public B()
    {
      RegisterFields();
    }

    public B(Szukaj parentControl)
    {
      this.parent = parentControl;
      RegisterFields();
    }

    virtual public void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // RowLoadData returns false once CurrentDataRow holds a row number. The loop therefore ends
      // at its second test at the latest, and RowFinalize runs at most once.
      for (int RowNumber = 0; RowLoadData(RowNumber); ++RowNumber)
      {

        RowFinalize();
        // Each mode flag that is set adds one Update call on both tables.
        if (executionControl.IsCreateMode)
        {
          tableAMNKaSTraLink1.Update();
          tableAMNKaSTraLink11.Update();

        }
        if (executionControl.IsUpdateMode)
        {
          tableAMNKaSTraLink1.Update();
          tableAMNKaSTraLink11.Update();

        }
        if (executionControl.IsDeleteMode)
        {
          tableAMNKaSTraLink1.Update();
          tableAMNKaSTraLink11.Update();

        }
        executionControl.ApplicationEvents();
      }
      // Terminate is an overridable hook called while the control is still on FormStack.
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    virtual public void Terminate()
    {
    }

    private KMPRuntime.Database.DataEngine DataSource1tableAMNKaSTra;
    private KMPRuntime.Database.DataEngine DataSource11tableAMNKaSTra;

    virtual public void CloseForm()
    {
    }

    virtual public bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool f;
      bool isEscKey = true;
      // isEscKey is already true, so whenever CurrentDataRow is not -1 the method returns false
      // without loading.
      isEscKey = isEscKey || Keyboard.PoolEscKey();
      if (executionControl.CurrentDataRow != -1)
      {
        if (isEscKey)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      f = DataInitialize(RowNumber);
      // This is set even when neither lookup hit, which makes the next call stop.
      executionControl.CurrentDataRow = RowNumber;
      if (f)
      {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }

    private bool DataInitialize(int RowNumber)
    {
      tableAMNKaSTraLink1.ResetIdentity();
      tableAMNKaSTraLink11.ResetIdentity();
      if (DataSource1tableAMNKaSTra != null)
      {
        // Parameters are rebound from the current parent values on every load, and ReinitSource
        // reruns the query.
        DataSource1tableAMNKaSTra.AddQuery("RokMin",tableAMNKaSTraLink1.PrepareRok(parent.parent.parent.v_Rok.Rok));
DataSource1tableAMNKaSTra.AddQuery("RokMax",tableAMNKaSTraLink1.PrepareRok(parent.parent.parent.v_Rok.Rok));
DataSource1tableAMNKaSTra.AddQuery("MiesiacMin",tableAMNKaSTraLink1.PrepareMiesiac(parent.parent.parent.v_Mc.Miesiac));
DataSource1tableAMNKaSTra.AddQuery("MiesiacMax",tableAMNKaSTraLink1.PrepareMiesiac(parent.parent.parent.v_Mc.Miesiac));
DataSource1tableAMNKaSTra.AddQuery("KRSTMin",tableAMNKaSTraLink1.PrepareKRST(parent.v_KRST.KRST));

        DataSource1tableAMNKaSTra.ReinitSource();
      }

      if (DataSource1tableAMNKaSTra != null)
      {
        // Only row 0 is read; RowNumber plays no part in which record is taken.
        if (DataSource1tableAMNKaSTra.HasRow(0))
        {
          DataRowView row_DataSource1tableAMNKaSTra = DataSource1tableAMNKaSTra.ReadRow(0);
          tableAMNKaSTraLink1.ReadIdentity(row_DataSource1tableAMNKaSTra);
tableAMNKaSTraLink1.ReadRok(row_DataSource1tableAMNKaSTra);
tableAMNKaSTraLink1.ReadMiesiac(row_DataSource1tableAMNKaSTra);
tableAMNKaSTraLink1.ReadKRST(row_DataSource1tableAMNKaSTra);
tableAMNKaSTraLink1.ReadNrInw(row_DataSource1tableAMNKaSTra);
tableAMNKaSTraLink1.ReadSyZak(row_DataSource1tableAMNKaSTra);
tableAMNKaSTraLink1.ReadSyStan(row_DataSource1tableAMNKaSTra);

v_jest_KRST = true;
        }
        else
        {
          // With no match, the fields reset to zero and an empty NrInw, and the flag is cleared,
          // so RowFinalize skips this lookup.
          tableAMNKaSTraLink1.ResetIdentity();
tableAMNKaSTraLink1.Rok = 0;
tableAMNKaSTraLink1.Miesiac = 0;
tableAMNKaSTraLink1.KRST = 0;
tableAMNKaSTraLink1.NrInw = "";
tableAMNKaSTraLink1.SyZak = 0;
tableAMNKaSTraLink1.SyStan = 0;
v_jest_KRST = false;
        }
      }

      // The second lookup does not depend on the first result. It filters on the parent's own
      // KRST, not on the KRST just read into Link1.
      if (DataSource11tableAMNKaSTra != null)
      {
        DataSource11tableAMNKaSTra.AddQuery("RokMin",tableAMNKaSTraLink11.PrepareRok(parent.parent.parent.v_Rok.Rok));
DataSource11tableAMNKaSTra.AddQuery("RokMax",tableAMNKaSTraLink11.PrepareRok(parent.parent.parent.v_Rok.Rok));
DataSource11tableAMNKaSTra.AddQuery("MiesiacMin",tableAMNKaSTraLink11.PrepareMiesiac(parent.parent.parent.v_Mc.Miesiac));
DataSource11tableAMNKaSTra.AddQuery("MiesiacMax",tableAMNKaSTraLink11.PrepareMiesiac(parent.parent.parent.v_Mc.Miesiac));
DataSource11tableAMNKaSTra.AddQuery("KRSTMin",tableAMNKaSTraLink11.PrepareKRST(parent.v_KRST.KRST));
DataSource11tableAMNKaSTra.AddQuery("KRSTMax",tableAMNKaSTraLink11.PrepareKRST(parent.v_KRST.KRST));
DataSource11tableAMNKaSTra.AddQuery("NrInwMin",tableAMNKaSTraLink11.PrepareNrInw(parent.v_NrInw.S_Indeks));

        DataSource11tableAMNKaSTra.ReinitSource();
      }

      if (DataSource11tableAMNKaSTra != null)
      {
        if (DataSource11tableAMNKaSTra.HasRow(0))
        {
          DataRowView row_DataSource11tableAMNKaSTra = DataSource11tableAMNKaSTra.ReadRow(0);
          tableAMNKaSTraLink11.ReadIdentity(row_DataSource11tableAMNKaSTra);
tableAMNKaSTraLink11.ReadRok(row_DataSource11tableAMNKaSTra);
tableAMNKaSTraLink11.ReadMiesiac(row_DataSource11tableAMNKaSTra);
tableAMNKaSTraLink11.ReadKRST(row_DataSource11tableAMNKaSTra);
tableAMNKaSTraLink11.ReadNrInw(row_DataSource11tableAMNKaSTra);
tableAMNKaSTraLink11.ReadSyZak(row_DataSource11tableAMNKaSTra);
tableAMNKaSTraLink11.ReadSyStan(row_DataSource11tableAMNKaSTra);

v_jest_NrInw = true;
        }
        else
        {
          tableAMNKaSTraLink11.ResetIdentity();
tableAMNKaSTraLink11.Rok = 0;
tableAMNKaSTraLink11.Miesiac = 0;
tableAMNKaSTraLink11.KRST = 0;
tableAMNKaSTraLink11.NrInw = "";
tableAMNKaSTraLink11.SyZak = 0;
tableAMNKaSTraLink11.SyStan = 0;
v_jest_NrInw = false;
        }
      }

      // Always true; stopping is left to RowLoadData.
      return true;
    }

    virtual public bool ProcessKeys(bool sendKeyBack)
    {

      return false;
    }

  }
}
