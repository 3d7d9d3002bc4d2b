// The year close's report of a cost distribution record not passed to the ledger, which Rozkosz starts and no
// file holds: written as its sibling Link_Create_Raport (Dokumenty's), with the record's key as Czy_mozna_zamknac's
// LinkCreate_Raport_1 keys its cost distribution records (year, month, KRST, inventory number).
using System;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;

using RalsaDex;

namespace ZenteNor.ZamkniecieRoku
{
  /// <summary>
  /// Writes one report row for the current user and a key built from the parent's cost distribution
  /// record, with the error number and description passed to Run.
  /// </summary>
  public class Link_Create_Raport_1
  {
    /// <summary>
    /// Picture used by PAR_Nr_String when it formats and parses PAR_Nr.
    /// </summary>
    private const string format_PAR_Nr = "###";

    public ExecutionControl executionControl;
    public FieldStack reflect;

    public int field_PAR_Nr;
    public bool isDirty_PAR_Nr;
    public event EventHandler eventUpdate_PAR_Nr;
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public Rozkosz parent;
    private DataEngine DataSource3tableRaport;
    public TableRaport tableRaportLink3 = new TableRaport();
    private DataS_Opis data_PAR_Opis = new DataS_Opis();

    public Link_Create_Raport_1()
    {
      RegisterFields();
    }

    public Link_Create_Raport_1(Rozkosz parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    public virtual string FormatPAR_Nr { get { return format_PAR_Nr; } }
    /// <summary>
    /// The setter only marks the value dirty and raises eventUpdate_PAR_Nr when the value actually
    /// changes, so assigning the same number again does neither.
    /// </summary>
    public virtual int PAR_Nr
    {
      get
      {
        return field_PAR_Nr;
      }
      set
      {
        if (field_PAR_Nr != value)
        {
          field_PAR_Nr = value;
          isDirty_PAR_Nr = true;

          if (eventUpdate_PAR_Nr != null)
          {
            eventUpdate_PAR_Nr(this, null);
          }
        }
      }
    }

    public virtual string PAR_Nr_String
    {
      get
      {
        return Language.Str(PAR_Nr, format_PAR_Nr);
      }
      set
      {
        PAR_Nr = Language.ValInt(value, format_PAR_Nr);
      }
    }
    public virtual DataS_Opis PAR_Opis { get { return data_PAR_Opis; } }

    private void RegisterFields()
    {
      reflect = new FieldStack(this);
      reflect.Register(
        "PAR Nr", null, typeof(int),
        delegate() { return PAR_Nr; },
        delegate(object val) { PAR_Nr = (int)val; },
        delegate(object val) { field_PAR_Nr = (int)val; },
        delegate(){ return isDirty_PAR_Nr; }
      );

      data_PAR_Opis.Register(reflect, "PAR Opis");

      tableRaportLink3.RegisterOperator(reflect);

      tableRaportLink3.RegisterKlucz(reflect);

      tableRaportLink3.RegisterNrBledu(reflect);

      tableRaportLink3.RegisterSOpis(reflect);
  }

    /// <summary>
    /// Clears the dirty flags of both parameters and of the report table after each load, so the
    /// values set there do not count as user changes.
    /// </summary>
    private void ResetDirty()
    {
      isDirty_PAR_Nr = false;
      PAR_Opis.isDirty_S_Opis = false;

      tableRaportLink3.ResetDirty();
    }

    public static Link_Create_Raport_1 Provide(Rozkosz parentControl)
    {
      return new Link_Create_Raport_1(parentControl);
    }

    private void TaskInitialize()
    {
 // Runs before the database is opened, so the error flag three parents up is set on every run,
 // whether or not a row gets written.
 parent.parent.parent.v_sa_bledy_rozkosz = true;
}

    //  RowInitialize ----------------

    private void RowInitialize()
    {
      // Copies the parameters over the zero number and empty description that DataInitialize puts
      // in the row.
      tableRaportLink3.NrBledu = PAR_Nr;
      tableRaportLink3.SOpis.S_Opis = PAR_Opis.S_Opis;
    }

    //  Database ----------------

    private void InitDatabase()
    {
      tableRaportLink3.SetFields("Operator,Klucz,NrBledu,SOpis");

      tableRaportLink3.CreateTable();
      // The filter reads only the Min values; the Max values added in DataInitialize do not take
      // part in it.
      tableRaportLink3.SetWhereFilter("(Operator = @OperatorMin) AND (Klucz = @KluczMin)");
      tableRaportLink3.SetOrder(tableRaportLink3.GetKey(1, true));

      DataSource3tableRaport = tableRaportLink3.GetSource();
    }

    //  Execution ----------------

    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);

      TaskInitialize();

      InitDatabase();
      // The first RowLoadData call sets CurrentDataRow to 0, so the second call sees a value other
      // than -1 and returns false. The body therefore runs at most once.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        RowInitialize();

        // Every mode branch calls Write, so the row is written in whichever mode the control is
        // in.
        if (executionControl.IsCreateMode)
        {
          tableRaportLink3.Write();
        }
        if (executionControl.IsUpdateMode)
        {
          tableRaportLink3.Write();
        }
        if (executionControl.IsSelectMode)
        {
          tableRaportLink3.Write();
        }
        if (executionControl.IsDeleteMode)
        {
          tableRaportLink3.Write();
        }

        // Lets the application process pending events between rows.
        executionControl.ApplicationEvents();
      }
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    public virtual void Run
    (
      int? ParamPAR_Nr
      , string ParamPAR_Opis
    )
    {
      // A null number keeps the current value. Both parameters go straight into their fields,
      // bypassing the setters, so neither is marked dirty and no update event fires.
      if (ParamPAR_Nr != null) { field_PAR_Nr = (int)ParamPAR_Nr; }
      PAR_Opis.field_S_Opis = Language.ZeroStr(ParamPAR_Opis, PAR_Opis.FormatS_Opis);
      Run();
    }

    public virtual void Terminate()
    {
  }

    public virtual void CloseForm()
    {
}

    //  Data and user controls access ----------------

    public virtual bool RowLoadData(int RowNumber)
    {
      bool result = false;
      // Keys stay disabled while the row loads, and every return path turns them back on.
      executionControl.DisableKeys = true;
      bool ret = true;

      // The inner test always holds, because ret is true, so any CurrentDataRow other than -1 ends
      // the loop.
      if (executionControl.CurrentDataRow != -1)
      {
        if (ret == true)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }

      // DataInitialize always returns true, so the else branch below is reached only if that
      // changes.
      result = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;

      if (result == true) 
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
      tableRaportLink3.ResetIdentity();

      if (DataSource3tableRaport != null)
      {
        // Queries the current user's name in upper case and a key made of the year (width 4),
        // month (width 2), KRST (width 3) and the inventory number, joined in that order.
        DataSource3tableRaport.AddQuery("OperatorMin", tableRaportLink3.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
        DataSource3tableRaport.AddQuery("OperatorMax", tableRaportLink3.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
        DataSource3tableRaport.AddQuery("KluczMin", tableRaportLink3.PrepareKlucz(Language.Str(parent.tableAMRozKosz.Rok.Rok, "#4") + Language.Str(parent.tableAMRozKosz.Miesiac.Miesiac, "#2") + Language.Str(parent.tableAMRozKosz.KRST.KRST, "#3") + parent.tableAMRozKosz.NrInw.S_Indeks));
        DataSource3tableRaport.AddQuery("KluczMax", tableRaportLink3.PrepareKlucz(Language.Str(parent.tableAMRozKosz.Rok.Rok, "#4") + Language.Str(parent.tableAMRozKosz.Miesiac.Miesiac, "#2") + Language.Str(parent.tableAMRozKosz.KRST.KRST, "#3") + parent.tableAMRozKosz.NrInw.S_Indeks));
        DataSource3tableRaport.ReinitSource();
      }

      // Fills the row's own operator and key with the same values as the query, then clears the
      // error number and description for RowInitialize to set.
      tableRaportLink3.Operator.Operator = KMPRuntime.Auth.Users.User(0).ToUpper();
      tableRaportLink3.Klucz.Komentarz = Language.Str(parent.tableAMRozKosz.Rok.Rok, "#4") + Language.Str(parent.tableAMRozKosz.Miesiac.Miesiac, "#2") + Language.Str(parent.tableAMRozKosz.KRST.KRST, "#3") + parent.tableAMRozKosz.NrInw.S_Indeks;
      tableRaportLink3.NrBledu = 0;
      tableRaportLink3.SOpis.S_Opis = "";
      return true;
    }

    /// <summary>
    /// Handles no keys: always returns false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      bool done = false;

      return done;
    }
  }
}
