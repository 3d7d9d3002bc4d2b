/*
 * Looks up one record in the TableAMNKaSTra data and, on a hit, copies it back into the program
 * three parent levels up. The lookup matches that top-level program's year and month, and takes
 * the first inventory number at or above the one held by the immediate Szukaj parent. Run pushes
 * an ExecutionControl onto FormStack and builds the query in InitDatabase. It then drives
 * RowLoadData, which calls DataInitialize to fetch row 0 and set v_jest, followed by RowFinalize,
 * which writes the hit upward and queues Esc. The parent link must be set before Run, because
 * every query parameter is read through it.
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
  public class A
  {

    /// <summary>
    /// Created anew in each Run. Its CurrentDataRow decides whether RowLoadData loads or stops, and
    /// its mode flags decide how many Update calls follow.
    /// </summary>
    public KMPRuntime.Flow.ExecutionControl executionControl;

    public FieldStack reflect;

    public bool field_v_jest;
    private const string format_v_jest = "X";
    public virtual string Formatv_jest { get { return format_v_jest; } }
    public bool isDirty_v_jest;
    /// <summary>
    /// DataInitialize sets this to whether the query returned a row, and RowFinalize acts only when
    /// it is true. The setter marks dirty and raises eventUpdate_v_jest, with null event args, only
    /// on an actual change.
    /// </summary>
    public virtual bool v_jest
    {
      get { return field_v_jest; }
      set
      {
        if (this.field_v_jest != value)
        {
          this.field_v_jest = value;
          isDirty_v_jest = true;
          if (eventUpdate_v_jest != null)
          {
            eventUpdate_v_jest(this, null);
          }
        }
      }
    }
    public event System.EventHandler eventUpdate_v_jest;
    public virtual string v_jest_String
    {
      get { return Language.Str(v_jest, format_v_jest); }
      set { v_jest = Language.ValBool(value, format_v_jest, null, false); }
    }

    [ParentProgram(false, true)]
    public Szukaj parent;

    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      // The three delegates are a setter through the property (dirty flag and event), a raw field
      // setter that skips both, and a dirty probe. The six columns follow in the same order as
      // SetFields.
      reflect.Register("v-jest", null, typeof(System.Boolean), delegate () { return this.v_jest; }, delegate (object val) { this.v_jest = (System.Boolean) val; }, delegate (object val) { this.field_v_jest = (System.Boolean) val; }, delegate () { return this.isDirty_v_jest; });
      tableAMNKaSTraLink1.RegisterRok(reflect);
      tableAMNKaSTraLink1.RegisterMiesiac(reflect);
      tableAMNKaSTraLink1.RegisterNrInw(reflect);
      tableAMNKaSTraLink1.RegisterKRST(reflect);
      tableAMNKaSTraLink1.RegisterSyZak(reflect);
      tableAMNKaSTraLink1.RegisterSyStan(reflect);

    }

    /// <summary>
    /// RowLoadData calls this after every load, so values set while loading, such as v_jest, are
    /// not reported as changes.
    /// </summary>
    private void ResetDirty()
    {
      isDirty_v_jest = false;

      tableAMNKaSTraLink1.ResetDirty();

    }

    /// <summary>
    /// Use this or the Szukaj constructor. With the parameterless constructor parent stays null,
    /// and DataInitialize then fails when it reads through parent.
    /// </summary>
    public static A Provide(Szukaj parentControl)
    {
      return new A(parentControl);
    }

    public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink1 = new RalsaDex.TableAMNKaSTra();

    private void RowFinalize()
    {
      if (v_jest)
      {
        // 8 is the same key number InitDatabase passes to GetKey. Only the top-level fields are
        // written, and v_modyfikacja marks that they were.
        parent.parent.parent.v_klucz = 8;
        parent.parent.parent.v_Rok.Rok = parent.parent.parent.v_Rok.Rok;
        parent.parent.parent.v_Mc.Miesiac = parent.parent.parent.v_Mc.Miesiac;
        parent.parent.parent.v_KRST.KRST = ((System.Int32)tableAMNKaSTraLink1.KRST);
        parent.parent.parent.v_NrInw.S_Indeks = tableAMNKaSTraLink1.NrInw;
        parent.parent.parent.v_Zakl.SY_zakladu_Z = ((System.Int32)tableAMNKaSTraLink1.SyZak);
        parent.parent.parent.v_Stan.Konto_anal_ = ((System.Int32)tableAMNKaSTraLink1.SyStan);
        parent.parent.parent.v_modyfikacja = true;
        Keyboard.KeyPut(EventDefs.KeyEsc);
      }

    }

    private void InitDatabase()
    {
      tableAMNKaSTraLink1.SetFields("Rok,Miesiac,NrInw,KRST,SyZak,SyStan");
      tableAMNKaSTraLink1.CreateTable();
      // Only the Min parameters are used, so a hit has the exact year and month and an NrInw not
      // below the parent's. For example, with parent NrInw "A100" and rows "A090", "A105" and
      // "A200", only the last two pass, and row 0 of the key-8 order is taken.
      tableAMNKaSTraLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (NrInw >= @NrInwMin)");
      tableAMNKaSTraLink1.SetOrder(tableAMNKaSTraLink1.GetKey(8, true));
      DataSource1tableAMNKaSTra = tableAMNKaSTraLink1.GetSource();
    }

    public A()
    {
      RegisterFields();
    }

    public A(Szukaj parentControl)
    {
      this.parent = parentControl;
      RegisterFields();
    }

    virtual public void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // RowLoadData both loads and decides whether to continue. After a load, CurrentDataRow holds
      // 0, so the next check returns false and the loop ends at its second test at the latest.
      for (int RowNumber = 0; RowLoadData(RowNumber); ++RowNumber)
      {

        RowFinalize();
        // The flags are tested independently, so Update runs once for each flag that is set.
        if (executionControl.IsCreateMode)
        {
          tableAMNKaSTraLink1.Update();

        }
        if (executionControl.IsUpdateMode)
        {
          tableAMNKaSTraLink1.Update();

        }
        if (executionControl.IsDeleteMode)
        {
          tableAMNKaSTraLink1.Update();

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

    virtual public void CloseForm()
    {
    }

    virtual public bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool f;
      // Because isEscKey starts true, the OR leaves it true, and any call made while
      // CurrentDataRow is not -1 returns false before loading.
      bool isEscKey = true;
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
      // This is recorded even when nothing was found, which is what makes the next call stop.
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
      if (DataSource1tableAMNKaSTra != null)
      {
        // Parameters are rebound from the current parent values on every load, and ReinitSource
        // reruns the query, so changes to year, month or NrInw take effect on the next load.
        DataSource1tableAMNKaSTra.AddQuery("RokMin",tableAMNKaSTraLink1.PrepareRok(parent.parent.parent.v_Rok.Rok));
DataSource1tableAMNKaSTra.AddQuery("RokMax",tableAMNKaSTraLink1.PrepareRok(parent.parent.parent.v_Rok.Rok));
DataSource1tableAMNKaSTra.AddQuery("MiesiacMin",tableAMNKaSTraLink1.PrepareMiesiac(parent.parent.parent.v_Mc.Miesiac));
DataSource1tableAMNKaSTra.AddQuery("MiesiacMax",tableAMNKaSTraLink1.PrepareMiesiac(parent.parent.parent.v_Mc.Miesiac));
DataSource1tableAMNKaSTra.AddQuery("NrInwMin",tableAMNKaSTraLink1.PrepareNrInw(parent.v_NrInw.S_Indeks));

        DataSource1tableAMNKaSTra.ReinitSource();
      }

      if (DataSource1tableAMNKaSTra != null)
      {
        // Only row 0 is read, whatever RowNumber is.
        if (DataSource1tableAMNKaSTra.HasRow(0))
        {
          DataRowView row_DataSource1tableAMNKaSTra = DataSource1tableAMNKaSTra.ReadRow(0);
          tableAMNKaSTraLink1.ReadIdentity(row_DataSource1tableAMNKaSTra);
tableAMNKaSTraLink1.ReadRok(row_DataSource1tableAMNKaSTra);
tableAMNKaSTraLink1.ReadMiesiac(row_DataSource1tableAMNKaSTra);
tableAMNKaSTraLink1.ReadNrInw(row_DataSource1tableAMNKaSTra);
tableAMNKaSTraLink1.ReadKRST(row_DataSource1tableAMNKaSTra);
tableAMNKaSTraLink1.ReadSyZak(row_DataSource1tableAMNKaSTra);
tableAMNKaSTraLink1.ReadSyStan(row_DataSource1tableAMNKaSTra);

v_jest = true;
        }
        else
        {
          // With no match, the record is cleared to zeros and an empty NrInw, and v_jest goes
          // false, so RowFinalize leaves the parents untouched.
          tableAMNKaSTraLink1.ResetIdentity();
tableAMNKaSTraLink1.Rok = 0;
tableAMNKaSTraLink1.Miesiac = 0;
tableAMNKaSTraLink1.NrInw = "";
tableAMNKaSTraLink1.KRST = 0;
tableAMNKaSTraLink1.SyZak = 0;
tableAMNKaSTraLink1.SyStan = 0;
v_jest = false;
        }
      }

      // Always true; the decision to stop lies in RowLoadData's CurrentDataRow check.
      return true;
    }

    virtual public bool ProcessKeys(bool sendKeyBack)
    {

      return false;
    }

  }
}
