/*
 * Walks a date forward one month per row, starting from the parent table's Data_BO. For each month
 * it runs a Miesiac child task, then folds this class's three flags into parent.v_blad_PART. Run
 * pushes an execution control and TaskInitialize seeds v_data_akt. Each loop pass then calls
 * RowInitialize, which runs the child, records the error flag and advances the date. RowLoadData
 * ends the loop once the date passes Data_BZ or the error flag is set. Terminate, CloseForm and
 * ProcessKeys pass through to the last Miesiac instance created.
 */
using KMPRuntime.Lang;

namespace ZenteNor.P_Edycja_Przesuniecie
{
  public class Kontrola_PART
  {
    private const string format_v_jest_w_KASTRA = "X";
    private const string format_v_jest_w_Dokoper = "X";
    private const string format_v_jest_w_InfoDok = "X";

    public KMPRuntime.Flow.ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;

    RalsaDex.DataData data_v_data_akt = new RalsaDex.DataData ();
    public bool field_v_jest_w_KASTRA;
    /// <summary>
    /// Each isDirty flag is set by its property setter on a real change and cleared by ResetDirty
    /// whenever RowLoadData loads a row.
    /// </summary>
    public bool isDirty_v_jest_w_KASTRA;
    public bool field_v_jest_w_Dokoper;
    public bool isDirty_v_jest_w_Dokoper;
    public bool field_v_jest_w_InfoDok;
    public bool isDirty_v_jest_w_InfoDok;

    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public P_Edycja_Przesuniecie parent;
    /// <summary>
    /// Replaced by a new Miesiac on every row. After Run it holds the instance from the last row,
    /// or stays null if no row was loaded.
    /// </summary>
    public Miesiac TaskMiesiac;

    public Kontrola_PART ()
    {
      RegisterFields ();
    }

    public Kontrola_PART (P_Edycja_Przesuniecie parentControl)
    {
      parent = parentControl;
      RegisterFields ();
    }

    public virtual RalsaDex.DataData v_data_akt
    {
      get
      {
        return data_v_data_akt;
      }
    }
    public virtual string Formatv_jest_w_KASTRA => format_v_jest_w_KASTRA;
    public virtual bool v_jest_w_KASTRA
    {
      get
      {
        return field_v_jest_w_KASTRA;
      }
      set
      {
        // Only a real change marks the field dirty and raises eventUpdate; assigning the same
        // value does nothing. The Dokoper and InfoDok flags follow the same pattern.
        if (field_v_jest_w_KASTRA != value)
        {
          field_v_jest_w_KASTRA = value;
          isDirty_v_jest_w_KASTRA = true;
          eventUpdate_v_jest_w_KASTRA?.Invoke(this, null);
        }
      }
    }
    public virtual string v_jest_w_KASTRA_String
    {
      get
      {
        // The text form uses the same format constant in both directions, so the string setter
        // parses with the format the getter prints.
        return Language.Str(v_jest_w_KASTRA, format_v_jest_w_KASTRA);
      }
      set
      {
        v_jest_w_KASTRA = Language.ValBool(value, format_v_jest_w_KASTRA);
      }
    }
    public event System.EventHandler eventUpdate_v_jest_w_KASTRA;

    public virtual string Formatv_jest_w_Dokoper => format_v_jest_w_Dokoper;
    public virtual bool v_jest_w_Dokoper
    {
      get
      {
        return field_v_jest_w_Dokoper;
      }
      set
      {
        if (field_v_jest_w_Dokoper != value)
        {
          field_v_jest_w_Dokoper = value;
          isDirty_v_jest_w_Dokoper = true;
          eventUpdate_v_jest_w_Dokoper?.Invoke(this, null);
        }
      }
    }
    public virtual string v_jest_w_Dokoper_String
    {
      get
      {
        return Language.Str(v_jest_w_Dokoper, format_v_jest_w_Dokoper);
      }
      set
      {
        v_jest_w_Dokoper = Language.ValBool(value, format_v_jest_w_Dokoper);
      }
    }
    public event System.EventHandler eventUpdate_v_jest_w_Dokoper;

    public virtual string Formatv_jest_w_InfoDok => format_v_jest_w_InfoDok;
    public virtual bool v_jest_w_InfoDok
    {
      get
      {
        return field_v_jest_w_InfoDok;
      }
      set
      {
        if (field_v_jest_w_InfoDok != value)
        {
          field_v_jest_w_InfoDok = value;
          isDirty_v_jest_w_InfoDok = true;
          eventUpdate_v_jest_w_InfoDok?.Invoke(this, null);
        }
      }
    }
    public virtual string v_jest_w_InfoDok_String
    {
      get
      {
        return Language.Str(v_jest_w_InfoDok, format_v_jest_w_InfoDok);
      }
      set
      {
        v_jest_w_InfoDok = Language.ValBool(value, format_v_jest_w_InfoDok);
      }
    }
    public event System.EventHandler eventUpdate_v_jest_w_InfoDok;

    void RegisterFields ()
    {
      reflect = new KMPRuntime.Lang.FieldStack (this, false);
      data_v_data_akt.Register(reflect, "v-data akt");
      // Each registration passes, in order, four delegates: a getter; a setter that goes through
      // the property, marking dirty and raising the event; a setter that writes the backing field
      // directly without either; and a dirty-flag reader.
      reflect.Register
                    (
                      "v-jest w KASTRA",
                      null,
                      typeof(bool),
                      delegate()
                      {
                        return v_jest_w_KASTRA;
                      },
                      delegate(object val)
                      {
                        v_jest_w_KASTRA = (bool)val;
                      },
                                                              delegate(object val)
                      {
                        field_v_jest_w_KASTRA = (bool)val;
                      },
                      delegate()
                      {
                        return isDirty_v_jest_w_KASTRA;
                      });
      reflect.Register
                    (
                      "v-jest w Dokoper",
                      null,
                      typeof(bool),
                      delegate()
                      {
                        return v_jest_w_Dokoper;
                      },
                      delegate(object val)
                      {
                        v_jest_w_Dokoper = (bool)val;
                      },
                                                              delegate(object val)
                      {
                        field_v_jest_w_Dokoper = (bool)val;
                      },
                      delegate()
                      {
                        return isDirty_v_jest_w_Dokoper;
                      });
      reflect.Register
                    (
                      "v-jest w InfoDok",
                      null,
                      typeof(bool),
                      delegate()
                      {
                        return v_jest_w_InfoDok;
                      },
                      delegate(object val)
                      {
                        v_jest_w_InfoDok = (bool)val;
                      },
                                                              delegate(object val)
                      {
                        field_v_jest_w_InfoDok = (bool)val;
                      },
                      delegate()
                      {
                        return isDirty_v_jest_w_InfoDok;
                      });
    }

    void ResetDirty ()
    {
      // Clears only the dirty markers. The three flag values keep what they held, so a flag set
      // during one month is still set when the next month's row starts.
      v_data_akt.isDirty_Data = false;
      isDirty_v_jest_w_KASTRA = false;
      isDirty_v_jest_w_Dokoper = false;
      isDirty_v_jest_w_InfoDok = false;
    }

    public static Kontrola_PART Provide (P_Edycja_Przesuniecie parentControl)
    {
      return new Kontrola_PART (parentControl);
    }

    void TaskInitialize ()
    {
      // Start of the range. RowLoadData compares the advancing date against Data_BZ from the same
      // parent table.
      v_data_akt.Data = parent.tableAMParAmorLink13.Data_BO;
    }

    void RowInitialize ()
    {
      TaskMiesiac = Miesiac.Provide(this);
      // The child runs to completion before the flags are read, so their values at that point
      // decide this month's error result.
      TaskMiesiac.Run();
      // Overwrites the parent flag rather than adding to it, so a true value left there before Run
      // becomes false if all three flags are false after the first month.
      parent.v_blad_PART = v_jest_w_KASTRA || v_jest_w_Dokoper || v_jest_w_InfoDok;
      // Moves the date forward one month; the new value is tested against Data_BZ in the next
      // RowLoadData call.
      v_data_akt.Data = Dates.Add(v_data_akt.Data, 0, 1, 0);
    }

    public virtual void Run()
    {
      executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, /* bottomMenu */ true, /* rightToLeft */ true, /* inputLanguageKeyb */ true);
      KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
      TaskInitialize ();
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        RowInitialize ();
        executionControl.ApplicationEvents();
      }
      Terminate();
      KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate()
    {
      if (TaskMiesiac != null) TaskMiesiac.Terminate();
    }

    public virtual void CloseForm()
    {
      if (TaskMiesiac != null) TaskMiesiac.CloseForm();
    }

    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      // The test is skipped while CurrentDataRow is -1, so if the control starts there the first
      // month is processed even when Data_BO is already past Data_BZ. After that the loop ends
      // once the advanced date is later than Data_BZ (an equal date still runs) or a month has set
      // v_blad_PART.
      if (executionControl.CurrentDataRow != -1 && (v_data_akt.Data > parent.tableAMParAmorLink13.Data_BZ || parent.v_blad_PART || false))
      {
        executionControl.DisableKeys = false;
        return false;
      }
      if (DataInitialize(RowNumber))
      {
        executionControl.CurrentDataRow = RowNumber;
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
      // Always true, so in this task only the stop test above limits the loop.
      return true;
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      // The child's result is ignored, and this task always reports false.
      if (TaskMiesiac != null) TaskMiesiac.ProcessKeys(sendKeyBack);
      return false;
    }
  }
}
