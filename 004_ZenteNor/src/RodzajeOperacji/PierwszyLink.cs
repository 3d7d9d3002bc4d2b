/*
 * Looks up one operation-type row for the parent form's year and operation code and copies its
 * code and dictionary value back into the parent. Run registers an execution control, binds two
 * queries over the same table and then loads a row. One query takes the first row of that year
 * whose code is at or above the parent's; the other needs the exact code plus a sub-code at or
 * above the parent's. A boolean flag records whether each query found a row, and RowInitialize
 * prefers the exact-code result when its flag is set. A FieldStack lets the runtime read the
 * fields, set them and check them for changes.
 */
using System;

namespace ZenteNor.RodzajeOperacji
{
  public class PierwszyLink
  {
    private const string format_v_JestR = "X";
    private const string format_v_JestR_S = "X";

    public KMPRuntime.Flow.ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;
    public RalsaDex.TableSOperacji tableSOperacjiLink1 = new RalsaDex.TableSOperacji();
    public RalsaDex.TableSOperacji tableSOperacjiLink8 = new RalsaDex.TableSOperacji();
    /// <summary>
    /// Set by DataInitialize: true when the first query returned a row.
    /// </summary>
    public bool field_v_JestR;
    public bool isDirty_v_JestR;
    /// <summary>
    /// Set by DataInitialize: true when the exact-code query returned a row.
    /// </summary>
    public bool field_v_JestR_S;
    public bool isDirty_v_JestR_S;
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public RodzajeOperacji parent;

    private KMPRuntime.Database.DataEngine DataSource1tableSOperacji;
    private KMPRuntime.Database.DataEngine DataSource8tableSOperacji;

    private EventHandler updateHandler_v_JestR;
    private EventHandler updateHandler_v_JestR_S;

    public PierwszyLink()
    {
      RegisterFields();
    }

    /// <summary>
    /// Run, DataInitialize and RowInitialize all read parent, so the parameterless constructor is
    /// usable only once parent has been assigned.
    /// </summary>
    public PierwszyLink(RodzajeOperacji parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    public virtual string Formatv_JestR
    {
      get
      {
        return format_v_JestR;
      }
    }

    public virtual bool v_JestR
    {
      set
      {
        // Only a real change marks the value dirty and raises the update event; assigning the
        // value it already holds does nothing.
        if (field_v_JestR != value)
        {
          field_v_JestR = value;
          isDirty_v_JestR = true;

          if (updateHandler_v_JestR != null) updateHandler_v_JestR(this, null);
        }
      }
      get
      {
        return field_v_JestR;
      }
    }

    public virtual string v_JestR_String
    {
      set
      {
        // Parses the text with the same format the getter uses, then assigns through v_JestR so
        // dirty tracking and the event still apply.
        v_JestR = KMPRuntime.Lang.Language.ValBool(value, format_v_JestR);
      }
      get
      {
        return KMPRuntime.Lang.Language.Str(v_JestR, format_v_JestR);
      }
    }

    public event EventHandler eventUpdate_v_JestR
    {
      add { updateHandler_v_JestR += value; }
      remove { updateHandler_v_JestR -= value; }
    }

    public virtual string Formatv_JestR_S
    {
      get
      {
        return format_v_JestR_S;
      }
    }

    public virtual bool v_JestR_S
    {
      set
      {
        if (field_v_JestR_S != value)
        {
          field_v_JestR_S = value;
          isDirty_v_JestR_S = true;

          if (updateHandler_v_JestR_S != null) updateHandler_v_JestR_S(this, null);
        }
      }
      get
      {
        return field_v_JestR_S;
      }
    }

    public virtual string v_JestR_S_String
    {
      set
      {
        v_JestR_S = KMPRuntime.Lang.Language.ValBool(value, format_v_JestR_S);
      }
      get
      {
        return KMPRuntime.Lang.Language.Str(v_JestR_S, format_v_JestR_S);
      }
    }

    public event EventHandler eventUpdate_v_JestR_S
    {
      add { updateHandler_v_JestR_S += value; }
      remove { updateHandler_v_JestR_S -= value; }
    }

    private void RegisterFields()
    {
      reflect = new KMPRuntime.Lang.FieldStack(this);
      // Each registration supplies four delegates: a getter, a setter through the property (marks
      // dirty, raises the event), a raw setter that writes the field and skips both, and a dirty
      // check.
      reflect.Register("v_JestR", null, typeof(bool),
        delegate() { return v_JestR; },
        delegate(object val) { v_JestR = (bool) val; },
        delegate(object val) { field_v_JestR = (bool) val; },
        delegate() { return isDirty_v_JestR; });
      tableSOperacjiLink1.RegisterRok(reflect);
      tableSOperacjiLink1.RegisterRodzOper(reflect);
      tableSOperacjiLink1.RegisterSyOper(reflect);
      reflect.Register("v_JestR_S", null, typeof(bool),
        delegate() { return v_JestR_S; },
        delegate(object val) { v_JestR_S = (bool) val; },
        delegate(object val) { field_v_JestR_S = (bool) val; },
        delegate() { return isDirty_v_JestR_S; });
      tableSOperacjiLink8.RegisterRok(reflect);
      tableSOperacjiLink8.RegisterRodzOper(reflect);
      tableSOperacjiLink8.RegisterSyOper(reflect);
    }

    /// <summary>
    /// RowLoadData calls this after loading, so the values DataInitialize just assigned are not
    /// treated as changes.
    /// </summary>
    private void ResetDirty()
    {
      isDirty_v_JestR = false;
      isDirty_v_JestR_S = false;
      tableSOperacjiLink1.ResetDirty();
      tableSOperacjiLink8.ResetDirty();
    }

    public static PierwszyLink Provide(RodzajeOperacji parentControl)
    {
      return new PierwszyLink(parentControl);
    }

    /// <summary>
    /// Uses the exact-code lookup when it found a row, otherwise the first lookup. If neither found
    /// one, DataInitialize blanked the first buffer, so the parent receives empty strings.
    /// </summary>
    private void RowInitialize()
    {
      parent.v0_RoOper = v_JestR_S ? tableSOperacjiLink8.RodzOper : tableSOperacjiLink1.RodzOper;
      parent.v0_SyOper = v_JestR_S ? tableSOperacjiLink8.SyOper.SySlownik : tableSOperacjiLink1.SyOper.SySlownik;
    }

    /// <summary>
    /// Must run before DataInitialize: until both sources are assigned, DataInitialize skips both
    /// lookups and leaves the flags and buffers as they were.
    /// </summary>
    private void InitDatabase()
    {
      tableSOperacjiLink1.SetFields("Rok,RodzOper,SyOper");
      tableSOperacjiLink1.CreateTable();
      tableSOperacjiLink1.SetWhereFilter("(Rok = @RokMin) AND (RodzOper >= @RodzOperMin)");
      tableSOperacjiLink1.SetOrder(tableSOperacjiLink1.GetKey(1, true));
      DataSource1tableSOperacji = tableSOperacjiLink1.GetSource();
      tableSOperacjiLink8.SetFields("Rok,RodzOper,SyOper");
      tableSOperacjiLink8.CreateTable();
      tableSOperacjiLink8.SetWhereFilter("(Rok = @RokMin) AND (RodzOper = @RodzOperMin) AND (SyOper >= @SyOperMin)");
      tableSOperacjiLink8.SetOrder(tableSOperacjiLink8.GetKey(1, true));
      DataSource8tableSOperacji = tableSOperacjiLink8.GetSource();
    }

    public virtual void Run()
    {
      executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
      // The control stays on the shared FormStack while Run works and is removed after Terminate.
      KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
      InitDatabase();

      // DataInitialize always reports success, so only RowLoadData's CurrentDataRow check ends the
      // loop. If CurrentDataRow is not -1 on entry, the body never runs. Otherwise row 0 is loaded
      // and the call with i = 1 returns false, so there is at most one pass.
      for (int i = 0; RowLoadData(i); i++)
      {
        RowInitialize();
        // All three modes do the same thing: they write both table buffers back through Update.
        if (executionControl.IsCreateMode)
        {
          tableSOperacjiLink1.Update();
          tableSOperacjiLink8.Update();
        }
        if (executionControl.IsUpdateMode)
        {
          tableSOperacjiLink1.Update();
          tableSOperacjiLink8.Update();
        }
        if (executionControl.IsDeleteMode)
        {
          tableSOperacjiLink1.Update();
          tableSOperacjiLink8.Update();
        }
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
      // Keys stay disabled while the row loads and are re-enabled on every return path.
      executionControl.DisableKeys = true;
      bool result;
      bool locate = true;
      // Because locate is always true, any row number already recorded ends the load here.
      if (executionControl.CurrentDataRow != -1)
      {
        if (locate)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }

      result = DataInitialize(RowNumber);
      // Recording the row number is what makes the next call stop at the check above.
      executionControl.CurrentDataRow = RowNumber;
      if (result)
      {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
      else
      {
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }
    }

    private bool DataInitialize(int RowNumber)
    {
      // Identities are cleared first, so a miss cannot leave an identity from an earlier row in
      // either buffer.
      tableSOperacjiLink1.ResetIdentity();
      tableSOperacjiLink8.ResetIdentity();

      if (DataSource1tableSOperacji != null)
      {
        // The year and code come from the parent. The filter set in InitDatabase selects rows of
        // that year whose code is at least RET_RodzOper.
        DataSource1tableSOperacji.AddQuery("RokMin", tableSOperacjiLink1.PrepareRok((decimal) parent.v0_Rok));
        DataSource1tableSOperacji.AddQuery("RokMax", tableSOperacjiLink1.PrepareRok((decimal) parent.v0_Rok));
        DataSource1tableSOperacji.AddQuery("RodzOperMin", tableSOperacjiLink1.PrepareRodzOper(parent.RET_RodzOper));
        DataSource1tableSOperacji.ReinitSource();
      }

      if (DataSource1tableSOperacji != null)
      {
        // Only the first row in key order is read. On a miss the buffer is zeroed and blanked: for
        // example, a year with no code at or above the parent's gives RodzOper "" and v_JestR
        // false.
        if (DataSource1tableSOperacji.HasRow(0))
        {
          System.Data.DataRowView result = DataSource1tableSOperacji.ReadRow(0);
          tableSOperacjiLink1.ReadIdentity(result);
          tableSOperacjiLink1.ReadRok(result);
          tableSOperacjiLink1.ReadRodzOper(result);
          tableSOperacjiLink1.ReadSyOper(result);
          v_JestR = true;
        }
        else
        {
          tableSOperacjiLink1.ResetIdentity();
          tableSOperacjiLink1.Rok.Rok = 0;
          tableSOperacjiLink1.RodzOper = "";
          tableSOperacjiLink1.SyOper.SySlownik = "";
          v_JestR = false;
        }
      }

      if (DataSource8tableSOperacji != null)
      {
        // Here the code must match exactly and the sub-code must be at least RET_SyOper. If the
        // code exists but all its sub-codes are below the parent's, this lookup misses while the
        // first one may still hit.
        DataSource8tableSOperacji.AddQuery("RokMin", tableSOperacjiLink8.PrepareRok((decimal) parent.v0_Rok));
        DataSource8tableSOperacji.AddQuery("RokMax", tableSOperacjiLink8.PrepareRok((decimal) parent.v0_Rok));
        DataSource8tableSOperacji.AddQuery("RodzOperMin", tableSOperacjiLink8.PrepareRodzOper(parent.RET_RodzOper));
        DataSource8tableSOperacji.AddQuery("RodzOperMax", tableSOperacjiLink8.PrepareRodzOper(parent.RET_RodzOper));
        DataSource8tableSOperacji.AddQuery("SyOperMin", tableSOperacjiLink8.PrepareSyOper(parent.RET_SyOper));
        DataSource8tableSOperacji.ReinitSource();
      }

      if (DataSource8tableSOperacji != null)
      {
        if (DataSource8tableSOperacji.HasRow(0))
        {
          System.Data.DataRowView result = DataSource8tableSOperacji.ReadRow(0);
          tableSOperacjiLink8.ReadIdentity(result);
          tableSOperacjiLink8.ReadRok(result);
          tableSOperacjiLink8.ReadRodzOper(result);
          tableSOperacjiLink8.ReadSyOper(result);
          v_JestR_S = true;
        }
        else
        {
          tableSOperacjiLink8.ResetIdentity();
          tableSOperacjiLink8.Rok.Rok = 0;
          tableSOperacjiLink8.RodzOper = "";
          tableSOperacjiLink8.SyOper.SySlownik = "";
          v_JestR_S = false;
        }
      }

      // Reports success even when both lookups miss; the two flags carry the outcome.
      return true;
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      // Keys are never consumed here, whatever sendKeyBack is.
      return false;
    }
  }
}
