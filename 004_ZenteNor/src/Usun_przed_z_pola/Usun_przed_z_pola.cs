using System;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;

namespace ZenteNor.Usun_przed_z_pola
{
  /// <summary>
  /// Removes hyphens from RET_Pole, one per loop pass, as long as each hyphen lies before the first
  /// slash.
  /// </summary>
  public class Usun_przed_z_pola : ZenteNor.AllPrograms.IUsun_przed_z_pola
  {
    /// <summary>
    /// Parent Control
    /// </summary>
    [ParentProgram(true, true)]
    #pragma warning disable // We want to allow a change of context
    public object parent;
    #pragma warning restore // We want to allow a change of context

    /// <summary>
    /// RET_Pole is padded or cut to this format by ZeroStr on every assignment.
    /// </summary>
    private const string format_RET_Pole = @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    private const string format_v_PozMinus = "###";
    private const string format_vPozUkosnik = "###";

    /// <summary>
    /// Objekt zawierający definicje wszystkich variables
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Stos obsługujący system przesyłania referencji
    /// </summary>
    public FieldStack reflect;

    /// <summary>
    /// Field that stores value of DisplayedField RET_Pole
    /// </summary>
    public string field_RET_Pole =  Language.ZeroStr(@"", format_RET_Pole);
    /// <summary>
    /// Flag field DisplayedField RET_Pole indicating whether the value has ever been changed
    /// </summary>
    public bool isDirty_RET_Pole;
    /// <summary>
    /// Field that stores value of DisplayedField v_PozMinus
    /// </summary>
    public int field_v_PozMinus;
    /// <summary>
    /// Flag field DisplayedField v_PozMinus indicating whether the value has ever been changed
    /// </summary>
    public bool isDirty_v_PozMinus;
    /// <summary>
    /// Field that stores value of DisplayedField vPozUkosnik
    /// </summary>
    public int field_vPozUkosnik;
    /// <summary>
    /// Flag field DisplayedField vPozUkosnik indicating whether the value has ever been changed
    /// </summary>
    public bool isDirty_vPozUkosnik;


    /// <summary>
    /// Constructor
    /// </summary>
    public Usun_przed_z_pola()
    {
      RegisterFields();
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="parentControl">Parent Form</param>
    public Usun_przed_z_pola(object parentControl)
    {
      this.parent = parentControl;
      RegisterFields();
    }


    /// <summary>
    /// Format for DisplayedField RET_Pole
    /// </summary>
    public virtual string FormatRET_Pole
    {
      get
      {
        return format_RET_Pole;
      }
    }


    /// <summary>
    /// DisplayedField-Property RET_Pole
    /// </summary>
    public virtual string RET_Pole
    {
      get
      {
        return this.field_RET_Pole;
      }
      set
      {
        // The incoming value is normalised before the comparison, so two inputs that differ only
        // in padding count as equal and raise no event.
        if(this.field_RET_Pole != Language.ZeroStr(value, format_RET_Pole))
        {
          field_RET_Pole = Language.ZeroStr(value, format_RET_Pole);
          isDirty_RET_Pole = true;
          if(eventUpdate_RET_Pole != null)
            eventUpdate_RET_Pole(this, null);
        }
      }
    }

    /// <summary>
    /// Format for DisplayedField v_PozMinus
    /// </summary>
    public virtual string Formatv_PozMinus
    {
      get
      {
        return format_v_PozMinus;
      }
    }


    /// <summary>
    /// DisplayedField-Property v_PozMinus
    /// </summary>
    public virtual int v_PozMinus
    {
      get
      {
        return this.field_v_PozMinus;
      }
      set
      {
        if(this.field_v_PozMinus != value)
        {
          field_v_PozMinus = value;
          isDirty_v_PozMinus = true;
          if(eventUpdate_v_PozMinus != null)
            eventUpdate_v_PozMinus(this, null);
        }
      }
    }

    /// <summary>
    /// DisplayedField-Property for accessing v_PozMinus as string formatted
    /// </summary>
    public virtual string v_PozMinus_String
    {
      get
      {
        return Language.Str(this.v_PozMinus, format_v_PozMinus);
      }
      set
      {
        this.v_PozMinus = Language.ValInt(value, format_v_PozMinus);
      }
    }

    /// <summary>
    /// Format for DisplayedField vPozUkosnik
    /// </summary>
    public virtual string FormatvPozUkosnik
    {
      get
      {
        return format_vPozUkosnik;
      }
    }


    /// <summary>
    /// DisplayedField-Property vPozUkosnik
    /// </summary>
    public virtual int vPozUkosnik
    {
      get
      {
        return this.field_vPozUkosnik;
      }
      set
      {
        if(this.field_vPozUkosnik != value)
        {
          field_vPozUkosnik = value;
          isDirty_vPozUkosnik = true;
          if(eventUpdate_vPozUkosnik != null)
            eventUpdate_vPozUkosnik(this, null);
        }
      }
    }

    /// <summary>
    /// DisplayedField-Property for accessing vPozUkosnik as string formatted
    /// </summary>
    public virtual string vPozUkosnik_String
    {
      get
      {
        return Language.Str(this.vPozUkosnik, format_vPozUkosnik);
      }
      set
      {
        this.vPozUkosnik = Language.ValInt(value, format_vPozUkosnik);
      }
    }

    /// <summary>
    /// Event is triggered when DisplayedField::RET_Pole value changes
    /// </summary>
    public event EventHandler eventUpdate_RET_Pole;
    /// <summary>
    /// Event is triggered when DisplayedField::v_PozMinus value changes
    /// </summary>
    public event EventHandler eventUpdate_v_PozMinus;
    /// <summary>
    /// Event is triggered when DisplayedField::vPozUkosnik value changes
    /// </summary>
    public event EventHandler eventUpdate_vPozUkosnik;



    private void RegisterFields()
    {
      // Construct stack
      reflect = new FieldStack(this, true);

      // Fields stored locally
      reflect.Register("RET Pole", null, typeof(string),
                       () => this.RET_Pole,
                       val => this.RET_Pole = (string)val,
                       val => this.field_RET_Pole = (string)val,
                       () => this.isDirty_RET_Pole);
      reflect.Register("v PozMinus", null, typeof(int),
                       () => this.v_PozMinus,
                       val => this.v_PozMinus = (int)val,
                       val => this.field_v_PozMinus = (int)val,
                       () => this.isDirty_v_PozMinus);
      reflect.Register("vPozUkosnik", null, typeof(int),
                       () => this.vPozUkosnik,
                       val => this.vPozUkosnik = (int)val,
                       val => this.field_vPozUkosnik = (int)val,
                       () => this.isDirty_vPozUkosnik);

    }

    private void ResetDirty()
    {
      this.isDirty_RET_Pole = false;
      this.isDirty_v_PozMinus = false;
      this.isDirty_vPozUkosnik = false;
    }

    /// <summary>
    /// Create a new instance of the program. To create one with default paramters use <c>Program me = new Program();</c>. This constructor can be used to create one with specific modifications.
    /// </summary>
    public static Usun_przed_z_pola Provide(object parentControl)
    {
      // Create program
      Usun_przed_z_pola prog = new Usun_przed_z_pola(parentControl);

      return prog;
    }

    /// <summary>
    /// Positions are 1-based, and a value of 0 or less means no slash. With no slash the limit
    /// becomes 999, so every hyphen is removed. This runs once before the loop, and the limit is
    /// moved left by one each time a hyphen before the slash is removed.
    /// </summary>
    private void TaskInitialize()
    {
      vPozUkosnik = Strings.SIndexOf(RET_Pole, "/");
      if ((vPozUkosnik <= 0))
      {
        vPozUkosnik = 999;
      }
    }

    private void RowInitialize()
    {
      v_PozMinus = Strings.SIndexOf(RET_Pole, "-");
      // Removes the single hyphen at v_PozMinus, keeping up to 100 characters after it. Example:
      // for "12-34-5/6-7" the slash is at 8 and the hyphen at 3, giving "1234-5/6-7".
      if ((v_PozMinus > 0) && (v_PozMinus < vPozUkosnik))
      {
        RET_Pole = (Strings.SSubstring(RET_Pole, 1, v_PozMinus - 1) + Strings.SSubstring(RET_Pole, v_PozMinus + 1, 100));
        vPozUkosnik = vPozUkosnik - 1;
      }
    }


    /// <summary>
    /// Execute the program.
    /// </summary>
    /// <example><code>
    /// Program me = new Program();
    /// me.Run();
    /// me.Terminate();
    /// </code></example>
    public virtual void Run()
    {
      // Construct where/execution control
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);

      // Run Main command
      TaskInitialize();
      int k;
      // Each pass removes one hyphen. Continuing the example, the hyphen at 5 goes next, giving
      // "12345/6-7". The hyphen now at 8 is not below the slash at 6, so that pass removes nothing
      // and the next check stops the loop.
      for(k=0; RowLoadData(k); k++)
      {
        RowInitialize();

        executionControl.ApplicationEvents();
      }


      // Cleanup
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }


    /// <summary>
    /// Execute the program with specific parameters.
    /// </summary>
    public virtual void Run(string ParamRET_Pole)
    {
      // Written to the field directly, so RET_Pole starts clean and raises no event.
      this.field_RET_Pole = Language.ZeroStr(ParamRET_Pole, FormatRET_Pole);

      Run();
    }


    /// <summary>
    /// Destroy all managed displays, which by default are all Children
    /// </summary>
    /// <example><code>me.Terminate();</code></example>
    public virtual void Terminate()
    {
      CloseForm();
    }


    /// <summary>
    /// Close all managed displays, which by default are all children
    /// </summary>
    /// <example><code>me.CloseForm();</code></example>
    public virtual void CloseForm()
    {
    }


    /// <summary>
    /// Load a row of data, and potentially skip rows
    /// </summary>
    /// <param name="RowNumber">Row to initialize</param>
    public virtual bool RowLoadData(int RowNumber)
    {
      // Reset where loop
      bool matching;
      bool skipping;
      executionControl.DisableKeys = true;
      // The loop stops when the last search found no hyphen or found it at or past the slash
      // limit. The check is skipped on the first row, while CurrentDataRow is -1.
      skipping = ((v_PozMinus == 0) || !(v_PozMinus < vPozUkosnik));
      if(executionControl.CurrentDataRow != -1)
        if(skipping)
          {
            executionControl.DisableKeys = false;
            return false;
          }
      matching = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;

      if(matching)
        {
          // Dirty flags are reset on each loaded row, so they reflect only the latest pass's
          // change.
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
      return true;
    }


    /// <summary>
    /// Create a graphical representation of keyboard processing
    /// </summary>
    /// <param name="sendKeyBack">SendKeys which have not been matched are send back</param>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {

      return false;
    }



  }
}
