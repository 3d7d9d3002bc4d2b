using System;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;

namespace ZenteNor.iImport
{
  /// <summary>
  /// Routes a database import job to one of four handlers by the range of PAR_Nr, and passes back
  /// the number and path those handlers return.
  /// </summary>
  public class iImport : ZenteNor.AllPrograms.IiImport
  {
    /// <summary>
    /// Parent Control
    /// </summary>
    [ParentProgram(true, true)]
    #pragma warning disable // We want to allow a change of context
    public object parent;
    #pragma warning restore // We want to allow a change of context

    /// <summary>
    /// Three-digit display format, shared by PAR_Nr_String for both formatting and parsing.
    /// </summary>
    private const string format_PAR_Nr = "###";

    public ZenteNor.AllPrograms.IiImport_1_79_1 ProgiImport_1_79_1; // Importer 1-79
    public ZenteNor.AllPrograms.IiImport_80_136 ProgiImport_80_136; // Importer 80-136
    public ZenteNor.AllPrograms.IiImport_150_211 ProgiImport_150_211; // Importer 150-211
    public ZenteNor.AllPrograms.IiImport_212_217 ProgiImport_212_217; // importer 212-217(nt)

    /// <summary>
    /// Objekt zawierający definicje wszystkich variables
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Stos obsługujący system przesyłania referencji
    /// </summary>
    public FieldStack reflect;

    /// <summary>
    /// Field that stores value of DisplayedField PAR_Nr
    /// </summary>
    public int field_PAR_Nr;
    /// <summary>
    /// Flag field DisplayedField PAR_Nr indicating whether the value has ever been changed
    /// </summary>
    public bool isDirty_PAR_Nr;
    private RalsaDex.DataPelny_plik data_PAR_Nazwa = new RalsaDex.DataPelny_plik();

    /// <summary>
    /// Constructor
    /// </summary>
    public iImport()
    {
      RegisterFields();
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="parentControl">Parent Form</param>
    public iImport(object parentControl)
    {
      this.parent = parentControl;
      RegisterFields();
    }


    /// <summary>
    /// Format for DisplayedField PAR_Nr
    /// </summary>
    public virtual string FormatPAR_Nr
    {
      get
      {
        return format_PAR_Nr;
      }
    }


    /// <summary>
    /// DisplayedField-Property PAR_Nr
    /// </summary>
    public virtual int PAR_Nr
    {
      get
      {
        return this.field_PAR_Nr;
      }
      set
      {
        // The flag and event fire only on a real change. Writing back an unchanged number leaves
        // the field clean.
        if(this.field_PAR_Nr != value)
        {
          field_PAR_Nr = value;
          isDirty_PAR_Nr = true;
          if(eventUpdate_PAR_Nr != null)
            eventUpdate_PAR_Nr(this, null);
        }
      }
    }

    /// <summary>
    /// DisplayedField-Property for accessing PAR_Nr as string formatted
    /// </summary>
    public virtual string PAR_Nr_String
    {
      get
      {
        return Language.Str(this.PAR_Nr, format_PAR_Nr);
      }
      set
      {
        this.PAR_Nr = Language.ValInt(value, format_PAR_Nr);
      }
    }

    /// <summary>
    /// PARAMETER PAR_Nazwa
    /// </summary>
    public virtual RalsaDex.DataPelny_plik PAR_Nazwa
    {
      get
      {
        return this.data_PAR_Nazwa;
      }
    }

    /// <summary>
    /// Event is triggered when DisplayedField::PAR_Nr value changes
    /// </summary>
    public event EventHandler eventUpdate_PAR_Nr;



    private void RegisterFields()
    {
      // Construct stack
      reflect = new FieldStack(this, true);

      // Fields stored locally
      reflect.Register("PAR Nr", null, typeof(int),
                       () => this.PAR_Nr,
                       val => this.PAR_Nr = (int)val,
                       val => this.field_PAR_Nr = (int)val,
                       () => this.isDirty_PAR_Nr);

      // Fields stored in children programs
      data_PAR_Nazwa.Register(reflect, "PAR Nazwa");

    }

    private void ResetDirty()
    {
      this.isDirty_PAR_Nr = false;
      this.PAR_Nazwa.isDirty_Pelny_plik = false;
    }

    /// <summary>
    /// Create a new instance of the program. To create one with default paramters use <c>Program me = new Program();</c>. This constructor can be used to create one with specific modifications.
    /// </summary>
    public static iImport Provide(object parentControl)
    {
      // Create program
      iImport prog = new iImport(parentControl);

      return prog;
    }

    /// <summary>
    /// The bounds are 62, 151 and 225, not the numbers in the handler names. The ifs are sequential
    /// and PAR_Nr is overwritten by each handler. A result that lands in a higher range runs that
    /// range's handler too. A lower range is never revisited.
    /// </summary>
    private void RowFinalize()
    {
      if (PAR_Nr < 62)
        {
          ProgiImport_1_79_1 = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiImport_1_79_1>(this);
          ProgiImport_1_79_1.Run(PAR_Nr, PAR_Nazwa.Pelny_plik);
          // Copies the handler's outputs back into this program's parameters for the caller.
          PAR_Nr = ProgiImport_1_79_1.P_Nr_Bazy;
          PAR_Nazwa.Pelny_plik = ProgiImport_1_79_1.P_Sciezka;
        }
      if ((PAR_Nr > 61) && (PAR_Nr < 151))
        {
          ProgiImport_80_136 = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiImport_80_136>(this);
          ProgiImport_80_136.Run(PAR_Nr, PAR_Nazwa.Pelny_plik);
          PAR_Nr = ProgiImport_80_136.P_Nr_Bazy;
          PAR_Nazwa.Pelny_plik = ProgiImport_80_136.P_Sciezka;
        }
      if ((PAR_Nr > 150) && (PAR_Nr < 225))
        {
          ProgiImport_150_211 = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiImport_150_211>(this);
          ProgiImport_150_211.Run(PAR_Nr, PAR_Nazwa.Pelny_plik);
          PAR_Nr = ProgiImport_150_211.P_Nr_Bazy;
          PAR_Nazwa.Pelny_plik = ProgiImport_150_211.P_Sciezka;
        }
      if (PAR_Nr > 224)
        {
          ProgiImport_212_217 = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiImport_212_217>(this);
          ProgiImport_212_217.Run(PAR_Nr, PAR_Nazwa.Pelny_plik);
          PAR_Nr = ProgiImport_212_217.P_Nr_Bazy;
          PAR_Nazwa.Pelny_plik = ProgiImport_212_217.P_Sciezka;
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
      int k;
      // Row 0 sets CurrentDataRow to 0. The following call then always returns false, so
      // RowFinalize runs at most once per Run.
      for(k=0; RowLoadData(k); k++)
      {
        RowFinalize();

        executionControl.ApplicationEvents();
      }


      // Cleanup
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }


    /// <summary>
    /// Execute the program with specific parameters.
    /// </summary>
    public virtual void Run(int? ParamPAR_Nr,
                            string ParamPAR_Nazwa)
    {
      // A null number leaves field_PAR_Nr unchanged. The direct field write raises no dirty flag
      // or event.
      if(ParamPAR_Nr != null)
        field_PAR_Nr = ParamPAR_Nr.Value;
      // The path is written to the field, not the property, so it starts clean.
      this.PAR_Nazwa.field_Pelny_plik = Language.ZeroStr(ParamPAR_Nazwa, this.PAR_Nazwa.FormatPelny_plik);

      Run();
    }


    /// <summary>
    /// Destroy all managed displays, which by default are all Children
    /// </summary>
    /// <example><code>me.Terminate();</code></example>
    public virtual void Terminate()
    {
      if(ProgiImport_1_79_1 != null)
        ProgiImport_1_79_1.Terminate();
      if(ProgiImport_80_136 != null)
        ProgiImport_80_136.Terminate();
      if(ProgiImport_150_211 != null)
        ProgiImport_150_211.Terminate();
      if(ProgiImport_212_217 != null)
        ProgiImport_212_217.Terminate();
      
    }


    /// <summary>
    /// Close all managed displays, which by default are all children
    /// </summary>
    /// <example><code>me.CloseForm();</code></example>
    public virtual void CloseForm()
    {
      if(ProgiImport_1_79_1 != null)
        ProgiImport_1_79_1.CloseForm();
      if(ProgiImport_80_136 != null)
        ProgiImport_80_136.CloseForm();
      if(ProgiImport_150_211 != null)
        ProgiImport_150_211.CloseForm();
      if(ProgiImport_212_217 != null)
        ProgiImport_212_217.CloseForm();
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
      // Constant true, so only CurrentDataRow decides whether the loop stops.
      skipping = true; // Otherwise the program would/could return false after executing once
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
      if(ProgiImport_1_79_1 != null)
        ProgiImport_1_79_1.ProcessKeys(sendKeyBack);
      if(ProgiImport_80_136 != null)
        ProgiImport_80_136.ProcessKeys(sendKeyBack);
      if(ProgiImport_150_211 != null)
        ProgiImport_150_211.ProcessKeys(sendKeyBack);
      if(ProgiImport_212_217 != null)
        ProgiImport_212_217.ProcessKeys(sendKeyBack);

      return false;
    }



  }
}
