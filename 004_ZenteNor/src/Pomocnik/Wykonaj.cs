/*
 * Holds one string parameter, PAR_Funkcja, which is normalized through Language.ZeroStr against a
 * fixed format. The class tracks whether that parameter changed and raises an update event when it
 * does. RegisterFields exposes the parameter to a FieldStack through getter, setter, raw-setter
 * and dirty-check delegates. Run pushes an ExecutionControl onto the shared FormStack, makes an
 * external program call chosen by the parameter's value, loads rows until RowLoadData returns
 * false, then calls Terminate and removes the control.
 */
namespace ZenteNor.Pomocnik
{
  using KMPRuntime.Attribute;
  using KMPRuntime.Flow;
  using KMPRuntime.Lang;
  public class Wykonaj
  {
    /// <summary>
    /// Format passed to ZeroStr for this parameter; the setter uses this constant directly, while
    /// Run(string) goes through the overridable FormatPAR_Funkcja property.
    /// </summary>
    private const string format_PAR_Funkcja = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

    public ExecutionControl executionControl;

    public FieldStack reflect;

    /// <summary>
    /// Set by the PAR_Funkcja setter on a change, cleared by ResetDirty after each row load, and
    /// read by the FieldStack dirty-check delegate.
    /// </summary>
    public bool isDirty_PAR_Funkcja;

    public string field_PAR_Funkcja = Language.ZeroStr(
              "", 
              "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

    [ParentProgram(false, true)]
    public Pomocnik parent;

    /// <summary>
    /// Invoked only from the PAR_Funkcja setter, so direct writes to field_PAR_Funkcja from the raw
    /// delegate or Run(string) raise no event.
    /// </summary>
    private System.EventHandler handlerUpdate_PAR_Funkcja;

    public Wykonaj()
    {
      this.RegisterFields();
    }

    public Wykonaj(Pomocnik parentControl)
    {
      this.parent = parentControl;
      this.RegisterFields();
    }

    public virtual string FormatPAR_Funkcja
    {
      get
      {
        return format_PAR_Funkcja;
      }
    }

    public virtual string PAR_Funkcja
    {
      get
      {
        return this.field_PAR_Funkcja;
      }

      set
      {
        // Compares against the normalized value, so assigning anything that normalizes to the
        // current value neither marks the field dirty nor raises the event.
        if ((this.field_PAR_Funkcja 
                    != Language.ZeroStr(value, format_PAR_Funkcja)))
        {
          this.field_PAR_Funkcja = Language.ZeroStr(
                    value, 
                    format_PAR_Funkcja);
          this.isDirty_PAR_Funkcja = true;
          this.handlerUpdate_PAR_Funkcja?.Invoke(this, null);
        }
      }
    }

    public event System.EventHandler eventUpdate_PAR_Funkcja
    {
      // Synchronized locks the instance, so concurrent subscribe and unsubscribe calls cannot lose
      // a handler from the combined delegate.
      [System.Runtime.CompilerServices.MethodImpl(
                methodImplOptions:System.Runtime.CompilerServices.MethodImplOptions
                    .Synchronized)]
      add
      {
        this.handlerUpdate_PAR_Funkcja += value;
      }

      [System.Runtime.CompilerServices.MethodImpl(
                methodImplOptions:System.Runtime.CompilerServices.MethodImplOptions
                    .Synchronized)]
      remove
      {
        this.handlerUpdate_PAR_Funkcja -= value;
      }
    }

    private void RegisterFields()
    {
      // Each call replaces reflect with a new FieldStack; each constructor calls this exactly
      // once.
      this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
      this.reflect.Register(
                "PAR Funkcja", 
                null, 
                typeof(string), 
                delegate
                    {
                      return this.PAR_Funkcja;
                    }, 
                delegate(object val)
                    {
                      this.PAR_Funkcja = (string)val;
                    }, 
                delegate(object val)
                    {
                      // Raw setter: stores the value without ZeroStr normalization, without
                      // setting the dirty flag and without raising the update event.
                      this.field_PAR_Funkcja = (string)val;
                    }, 
                delegate
                    {
                      return this.isDirty_PAR_Funkcja;
                    });
    }

    private void ResetDirty()
    {
      this.isDirty_PAR_Funkcja = false;
    }

    public static Wykonaj Provide(Pomocnik parentControl)
    {
      Wykonaj newInst = new Wykonaj(parentControl);
      return newInst;
    }

    private void TaskInitialize()
    {
      // The two checks are independent; a value matching neither makes no external call, and only
      // the first call passes i_bw as true.
      if (Strings.StrEquals(this.PAR_Funkcja, "TWORZPK"))
      {
        External.ExternalProgramCall(
                    i_e: "Pomocnik Amor AmorSQL TWORZPK", 
                    i_bw: true);
      }
      if (Strings.StrEquals(this.PAR_Funkcja, "BROWSYAMORSQL"))
      {
        External.ExternalProgramCall(
                    i_e: "Pomocnik Amor AmorSQL BROWSY");
      }
    }

    public virtual void Run()
    {
      this.executionControl = new ExecutionControl(
                'M', 
                true, 
                true, 
                true, 
                true);
      // Added before TaskInitialize so the control is on the stack during the external call, and
      // removed only after Terminate.
      FormStack.Stack.Add(this.executionControl);
      this.TaskInitialize();
      for (int currentDataRow = 0; 
                this.RowLoadData(currentDataRow); 
                currentDataRow = currentDataRow + 1)
      {
        this.executionControl.ApplicationEvents();
      }
      this.Terminate();
      KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
    }

    public virtual void Run(string ParamPAR_Funkcja)
    {
      // Writes the field directly rather than through the property, so starting a run neither
      // marks the parameter dirty nor notifies subscribers.
      this.field_PAR_Funkcja = Language.ZeroStr(
                ParamPAR_Funkcja, 
                this.FormatPAR_Funkcja);
      this.Run();
    }

    public virtual void Terminate()
    {
      return;
    }

    public virtual void CloseForm()
    {
      return;
    }

    public virtual bool RowLoadData(int RowNumber)
    {
      // Keys stay disabled while the row initializes; both return paths clear the dirty flag and
      // re-enable keys.
      this.executionControl.DisableKeys = true;
      bool initData = this.DataInitialize(RowNumber);
      this.executionControl.CurrentDataRow = RowNumber;
      bool escKey = true;
      escKey = escKey || Keyboard.PoolEscKey();
      if ((initData && (!escKey)))
      {
        this.ResetDirty();
        this.executionControl.DisableKeys = false;
        return true;
      }
      this.ResetDirty();
      this.executionControl.DisableKeys = false;
      return false;
    }

    private bool DataInitialize(int RowNumber)
    {
      return true;
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return false;
    }
  }
}
