using System;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;

namespace ZenteNor.iExport
{
  /// <summary>
  /// Routes a database import or export job to one of four handlers, chosen by the range of PAR_Nr,
  /// and passes back the number and path those handlers return.
  /// </summary>
  public class iExport : ZenteNor.AllPrograms.IiExport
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

    public ZenteNor.AllPrograms.IiExport_1_79 ProgiExport_1_79; // Exporter 1-79
    public ZenteNor.AllPrograms.IiExport_80_136 ProgiExport_80_136; // Exporter 80-136
    public ZenteNor.AllPrograms.IiExport_150_211 ProgiExport_150_211; // Exporter 150-211
    public ZenteNor.AllPrograms.IiExport_212_217 ProgiExport_212_217; // Exporter 212-217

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
    public iExport()
    {
      RegisterFields();
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="parentControl">Parent Form</param>
    public iExport(object parentControl)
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
        // The flag and event fire only on a real change, so assigning back an unchanged number
        // from a handler marks nothing dirty.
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



    /// <summary>
    /// Makes PAR_Nr and the path in PAR_Nazwa reachable by name through the reflect stack.
    /// </summary>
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
    public static iExport Provide(object parentControl)
    {
      // Create program
      iExport prog = new iExport(parentControl);

      return prog;
    }

    /// <summary>
    /// The range bounds are 62, 151 and 225, not the numbers in the handler names. The checks are
    /// separate ifs and PAR_Nr is reassigned after each handler. A number returned in a higher
    /// range is therefore passed on to that range's handler in the same pass. A number returned in
    /// a lower range is not sent back.
    /// </summary>
    private void RowFinalize()
    {
      if (PAR_Nr < 62)
        {
          ProgiExport_1_79 = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiExport_1_79>(this);
          ProgiExport_1_79.Run(PAR_Nr, PAR_Nazwa.Pelny_plik);
          // Reads the handler's results back, so the caller of Run(int?, string) sees the updated
          // number and path.
          PAR_Nr = ProgiExport_1_79.P_Nr_Bazy;
          PAR_Nazwa.Pelny_plik = ProgiExport_1_79.P_Sciezka;
        }
      if ((PAR_Nr > 61) && (PAR_Nr < 151))
        {
          ProgiExport_80_136 = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiExport_80_136>(this);
          ProgiExport_80_136.Run(PAR_Nr, PAR_Nazwa.Pelny_plik);
          PAR_Nr = ProgiExport_80_136.P_Nr_Bazy;
          PAR_Nazwa.Pelny_plik = ProgiExport_80_136.P_Sciezka;
        }
      if ((PAR_Nr > 150) && (PAR_Nr < 225))
        {
          ProgiExport_150_211 = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiExport_150_211>(this);
          ProgiExport_150_211.Run(PAR_Nr, PAR_Nazwa.Pelny_plik);
          PAR_Nr = ProgiExport_150_211.P_Nr_Bazy;
          PAR_Nazwa.Pelny_plik = ProgiExport_150_211.P_Sciezka;
        }
      if (PAR_Nr > 224)
        {
          ProgiExport_212_217 = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiExport_212_217>(this);
          ProgiExport_212_217.Run(PAR_Nr, PAR_Nazwa.Pelny_plik);
          PAR_Nr = ProgiExport_212_217.P_Nr_Bazy;
          PAR_Nazwa.Pelny_plik = ProgiExport_212_217.P_Sciezka;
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
      // The first call loads row 0 and sets CurrentDataRow to 0. The next call sees it is no
      // longer -1 and always skips, so the body runs at most once.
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
      // A null number keeps the current value. The field is written directly, so no dirty flag or
      // event is raised.
      if(ParamPAR_Nr != null)
        field_PAR_Nr = ParamPAR_Nr.Value;
      this.PAR_Nazwa.field_Pelny_plik = Language.ZeroStr(ParamPAR_Nazwa, this.PAR_Nazwa.FormatPelny_plik);

      Run();
    }


    /// <summary>
    /// Destroy all managed displays, which by default are all Children
    /// </summary>
    /// <example><code>me.Terminate();</code></example>
    public virtual void Terminate()
    {
      if(ProgiExport_1_79 != null)
        ProgiExport_1_79.Terminate();
      if(ProgiExport_80_136 != null)
        ProgiExport_80_136.Terminate();
      if(ProgiExport_150_211 != null)
        ProgiExport_150_211.Terminate();
      if(ProgiExport_212_217 != null)
        ProgiExport_212_217.Terminate();
    }


    /// <summary>
    /// Close all managed displays, which by default are all children
    /// </summary>
    /// <example><code>me.CloseForm();</code></example>
    public virtual void CloseForm()
    {
      if(ProgiExport_1_79 != null)
        ProgiExport_1_79.CloseForm();
      if(ProgiExport_80_136 != null)
        ProgiExport_80_136.CloseForm();
      if(ProgiExport_150_211 != null)
        ProgiExport_150_211.CloseForm();
      if(ProgiExport_212_217 != null)
        ProgiExport_212_217.CloseForm();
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
      // Always true, so the stop depends only on CurrentDataRow.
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
          // Dirty flags are cleared once a row is loaded, so later flags show only changes made by
          // RowFinalize.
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
      if(ProgiExport_1_79 != null)
        ProgiExport_1_79.ProcessKeys(sendKeyBack);
      if(ProgiExport_80_136 != null)
        ProgiExport_80_136.ProcessKeys(sendKeyBack);
      if(ProgiExport_150_211 != null)
        ProgiExport_150_211.ProcessKeys(sendKeyBack);
      if(ProgiExport_212_217 != null)
        ProgiExport_212_217.ProcessKeys(sendKeyBack);

      return false;
    }



  }
}
