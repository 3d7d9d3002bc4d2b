/*
 * Looks up the AMNKaSTra row for the month and year of the parent's v_Data_Akt, using the KRST and
 * NrInw from the great-grandparent's tableDokOper_KOP. If that row has WskRozchCa set, it marks
 * the great-grandparent as vs_ale_rozchodowany and copies DzRozch into v_dzien_rozchodu.
 * InitDatabase prepares the filtered source without parameters. DataInitialize binds the current
 * values, re-initialises the source, reads the first row and records in v_jest whether one was
 * found; RowInitialize then applies the result.
 */
using KMPRuntime.Lang;

namespace ZenteNor.P_Edycja_Przesuniecie
{
  public class Rozchodowany
  {
    private const string format_v_jest = "X";

    public KMPRuntime.Flow.ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;

    /// <summary>
    /// v_jest is true only while the current lookup has found a row; DataInitialize sets it on
    /// every call.
    /// </summary>
    public bool field_v_jest;
    public bool isDirty_v_jest;

    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public Peta parent;

    public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink1 = new RalsaDex.TableAMNKaSTra();
    private KMPRuntime.Database.DataEngine DataSource1tableAMNKaSTra;
    public Rozchodowany ()
    {
      RegisterFields ();
    }

    public Rozchodowany (Peta parentControl)
    {
      parent = parentControl;
      RegisterFields ();
    }

    public virtual string Formatv_jest => format_v_jest;
    public virtual bool v_jest
    {
      get
      {
        return field_v_jest;
      }
      set
      {
        // Change-only setter: an equal value neither marks dirty nor raises eventUpdate_v_jest.
        if (field_v_jest != value)
        {
          field_v_jest = value;
          isDirty_v_jest = true;
          eventUpdate_v_jest?.Invoke(this, null);
        }
      }
    }
    public virtual string v_jest_String
    {
      get
      {
        return Language.Str(v_jest, format_v_jest);
      }
      set
      {
        v_jest = Language.ValBool(value, format_v_jest);
      }
    }
    public event System.EventHandler eventUpdate_v_jest;

    void RegisterFields ()
    {
      reflect = new KMPRuntime.Lang.FieldStack (this, false);
      // Registers v-jest with a getter, a property setter, a direct field setter that skips the
      // dirty flag and event, and a dirty reader; the table's six columns follow.
      reflect.Register
                    (
                      "v-jest",
                      null,
                      typeof(bool),
                      delegate()
                      {
                        return v_jest;
                      },
                      delegate(object val)
                      {
                        v_jest = (bool)val;
                      },
                                                              delegate(object val)
                      {
                        field_v_jest = (bool)val;
                      },
                      delegate()
                      {
                        return isDirty_v_jest;
                      });
      tableAMNKaSTraLink1.RegisterRok(reflect);
      tableAMNKaSTraLink1.RegisterMiesiac(reflect);
      tableAMNKaSTraLink1.RegisterKRST(reflect);
      tableAMNKaSTraLink1.RegisterNrInw(reflect);
      tableAMNKaSTraLink1.RegisterWskRozchCa(reflect);
      tableAMNKaSTraLink1.RegisterDzRozch(reflect);
    }

    void ResetDirty ()
    {
      isDirty_v_jest = false;
      tableAMNKaSTraLink1.ResetDirty();
    }

    public static Rozchodowany Provide (Peta parentControl)
    {
      return new Rozchodowany (parentControl);
    }

    void RowInitialize ()
    {
      // Requires both a found row and the WskRozchCa flag. When either is missing, the
      // great-grandparent's flag and date are left as they were; this code never clears them.
      if (tableAMNKaSTraLink1.WskRozchCa && v_jest)
      {
        parent.parent.parent.vs_ale_rozchodowany = true;
        parent.parent.parent.v_dzien_rozchodu.Data = tableAMNKaSTraLink1.DzRozch;
      }
    }

    void InitDatabase ()
    {
      tableAMNKaSTraLink1.SetFields("Rok,Miesiac,KRST,NrInw,WskRozchCa,DzRozch");
      tableAMNKaSTraLink1.CreateTable();
      // Parameters are not bound here. DataInitialize adds them and calls ReinitSource on each
      // call, so the query follows the current v_Data_Akt.
      tableAMNKaSTraLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
      tableAMNKaSTraLink1.SetOrder(tableAMNKaSTraLink1.GetKey (1, true));
      DataSource1tableAMNKaSTra = tableAMNKaSTraLink1.GetSource ();
    }

    public virtual void Run()
    {
      executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, /* bottomMenu */ true, /* rightToLeft */ true, /* inputLanguageKeyb */ true);
      KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
      InitDatabase ();
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        RowInitialize ();
        // Every mode, create and delete included, ends in Update on the table row.
        if (executionControl.IsCreateMode) tableAMNKaSTraLink1.Update ();
        if (executionControl.IsUpdateMode) tableAMNKaSTraLink1.Update ();
        if (executionControl.IsDeleteMode) tableAMNKaSTraLink1.Update ();
        executionControl.ApplicationEvents();
      }
      Terminate();
      KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate()
    {
    }

    public virtual void CloseForm()
    {
    }

    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      // The stop test is constant true. Once CurrentDataRow has left -1 the next call ends the
      // loop, so if the control starts at -1 exactly one lookup is made.
      if (executionControl.CurrentDataRow != -1 && (true || false || false || false))
      {
        executionControl.DisableKeys = false;
        return false;
      }
      if (DataInitialize(RowNumber))
      {
        executionControl.CurrentDataRow = RowNumber;
        // ResetDirty runs after DataInitialize, so any dirty mark raised by setting v_jest is
        // cleared before RowInitialize.
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
      executionControl.CurrentDataRow = RowNumber;
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }

    bool DataInitialize(int RowNumber)
    {
      tableAMNKaSTraLink1.ResetIdentity();
      if (DataSource1tableAMNKaSTra != null)
      {
        // Year and month come from the same v_Data_Akt value. The Max parameters receive the same
        // values as the Min ones, and the filter names only the Min ones.
        DataSource1tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink1.PrepareRok(parent.v_Data_Akt.Data.Year));
        DataSource1tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink1.PrepareRok(parent.v_Data_Akt.Data.Year));
        DataSource1tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink1.PrepareMiesiac(Dates.Month(parent.v_Data_Akt.Data)));
        DataSource1tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink1.PrepareMiesiac(Dates.Month(parent.v_Data_Akt.Data)));
        DataSource1tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink1.PrepareKRST(parent.parent.parent.tableDokOper_KOP.KRST));
        DataSource1tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink1.PrepareKRST(parent.parent.parent.tableDokOper_KOP.KRST));
        DataSource1tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink1.PrepareNrInw(parent.parent.parent.tableDokOper_KOP.NrInw));
        DataSource1tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink1.PrepareNrInw(parent.parent.parent.tableDokOper_KOP.NrInw));
        DataSource1tableAMNKaSTra.ReinitSource();
      }
      // Only row 0 is read, whatever RowNumber is; any further matching rows are ignored.
      if (DataSource1tableAMNKaSTra != null)
      if (DataSource1tableAMNKaSTra.HasRow(0))
      {
        System.Data.DataRowView DataRowView1 = DataSource1tableAMNKaSTra.ReadRow(0);
        tableAMNKaSTraLink1.ReadIdentity(DataRowView1);
        tableAMNKaSTraLink1.ReadRok(DataRowView1);
        tableAMNKaSTraLink1.ReadMiesiac(DataRowView1);
        tableAMNKaSTraLink1.ReadKRST(DataRowView1);
        tableAMNKaSTraLink1.ReadNrInw(DataRowView1);
        tableAMNKaSTraLink1.ReadWskRozchCa(DataRowView1);
        tableAMNKaSTraLink1.ReadDzRozch(DataRowView1);
        v_jest = true;
      }
      else
      {
        // With no source or no matching row, the fields fall back to zero, empty, false and
        // Dates.InitialDate. v_jest becomes false, so RowInitialize does nothing.
        tableAMNKaSTraLink1.ResetIdentity();
        tableAMNKaSTraLink1.Rok = 0;
        tableAMNKaSTraLink1.Miesiac = 0;
        tableAMNKaSTraLink1.KRST = 0;
        tableAMNKaSTraLink1.NrInw = "";
        tableAMNKaSTraLink1.WskRozchCa = false;
        tableAMNKaSTraLink1.DzRozch = Dates.InitialDate;
        v_jest = false;
      }
      // Always true, so a missing row does not end the loop; only the stop test in RowLoadData
      // does.
      return true;
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return false;
    }
  }
}
