using System;
using System.Collections.Generic;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor;
using RalsaDex;
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusKsiegowanie_niedoborow_MENU
{

  /// <summary>
  /// Month-end menu step for posting shortages. It reads the year's parameter row (ROK, MIES),
  /// finds the shortage document type and builds the document date and month name. After
  /// confirmation it hands everything to the posting procedure.
  /// </summary>
  public class PlusKsiegowanie_niedoborow_MENU:
    IPlusKsiegowanie_niedoborow_MENU
  {
    private const string format_v_ok = "X";
    /// <summary>
    /// The instance of the class used for execution of program commands.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Data stack for runtime structure reflection.
    /// </summary>
    public FieldStack reflect;
    /// <summary>
    /// Data variable part of v_ok.
    /// </summary>
    public bool field_v_ok;
    /// <summary>
    /// Dirty flag indicating modifications in data field v_ok.
    /// </summary>
    public bool isDirty_v_ok;
    /// <summary>
    /// Parent program of the current program.
    /// </summary>
    [ParentProgram(true, true)]
    public object parent;
    /// <summary>
    /// Data source instance declared in line 5.
    /// </summary>
    private DataEngine DataSource7tableAMParAmor;
    /// <summary>
    /// Task instance of Jaki_SyDok program.
    /// </summary>
    public Jaki_SyDok TaskJaki_SyDok;
    /// <summary>
    /// Task instance of Online program.
    /// </summary>
    public Online TaskOnline;
    /// <summary>
    /// Task instance of Kasuj_Raport program.
    /// </summary>
    public Kasuj_Raport TaskKasuj_Raport;
    /// <summary>
    /// Procedure instance of InterfaceType[] program at line 33.
    /// </summary>
    public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
    /// <summary>
    /// Procedure instance of InterfaceType[] program at line 36.
    /// </summary>
    public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
    /// <summary>
    /// Procedure instance of InterfaceType[] program at line 38.
    /// </summary>
    public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
    /// <summary>
    /// Procedure instance of InterfaceType[] program at line 46.
    /// </summary>
    public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
    /// <summary>
    /// Procedure instance of InterfaceType[] program at line 50.
    /// </summary>
    public IiTN_decyzja ProgiTN_decyzja;
    /// <summary>
    /// Procedure instance of InterfaceType[] program at line 54.
    /// </summary>
    public IPlusKsieguj_INW ProgPlusKsieguj_INW;
    /// <summary>
    /// Data source table instance for internal reference within declaration lines 4-6.
    /// </summary>
    public TableAMParAmor tableAMParAmorLink7 = new TableAMParAmor();
    /// <summary>
    /// Container instance of v_Rok_S.
    /// </summary>
    private DataRok data_v_Rok_S = new DataRok();
    /// <summary>
    /// Container instance of v_Rok.
    /// </summary>
    private DataRok data_v_Rok = new DataRok();
    /// <summary>
    /// Container instance of v_Mies.
    /// </summary>
    private DataMiesiac data_v_Mies = new DataMiesiac();
    /// <summary>
    /// Container instance of v_SyDok.
    /// </summary>
    private DataSY_dokumentu_Z data_v_SyDok = new DataSY_dokumentu_Z();
    /// <summary>
    /// Container instance of v_DataDok.
    /// </summary>
    private DataData data_v_DataDok = new DataData();
    /// <summary>
    /// Container instance of v_nazwa.
    /// </summary>
    private DataNazwa_miesiaca data_v_nazwa = new DataNazwa_miesiaca();
    /// <summary>
    /// Internal declaration of event handler for data field v_ok.
    /// </summary>
    private EventHandler handlerUpdate_v_ok;
    /// <summary>
    /// Default constructor of class Program.
    /// </summary>
    public PlusKsiegowanie_niedoborow_MENU()
    {
      RegisterFields();
    }
    /// <summary>
    /// Constructor of class Program processing instance generation for internal calls.
    /// </summary>
    /// <param name="parentControl">Parent instance of the active program block.</param>
    public PlusKsiegowanie_niedoborow_MENU(object parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }
    /// <summary>
    /// ReadWrite accessor for container variable v_Rok_S.
    /// </summary>
    public virtual DataRok v_Rok_S
    {
      get { return data_v_Rok_S; }
    }
    /// <summary>
    /// ReadWrite accessor for container variable v_Rok.
    /// </summary>
    public virtual DataRok v_Rok
    {
      get { return data_v_Rok; }
    }
    /// <summary>
    /// ReadWrite accessor for container variable v_Mies.
    /// </summary>
    public virtual DataMiesiac v_Mies
    {
      get { return data_v_Mies; }
    }
    /// <summary>
    /// ReadWrite accessor for container variable v_SyDok.
    /// </summary>
    public virtual DataSY_dokumentu_Z v_SyDok
    {
      get { return data_v_SyDok; }
    }
    /// <summary>
    /// ReadWrite accessor for container variable v_DataDok.
    /// </summary>
    public virtual DataData v_DataDok
    {
      get { return data_v_DataDok; }
    }
    /// <summary>
    /// Display format specification of v_ok.
    /// </summary>
    public virtual string Formatv_ok
    {
      get { return format_v_ok; }
    }
    /// <summary>
    /// ReadWrite accessor for data field v_ok with event handler declaration from line 43.
    /// </summary>
    public virtual bool v_ok
    {
      // Setting the same value again changes nothing: the dirty flag stays as it is and no update
      // event is raised.
      get { return field_v_ok; }
      set
      {
        if( field_v_ok != value )
        {
          field_v_ok = value;
          isDirty_v_ok = true;
          if( handlerUpdate_v_ok != null )
          {
            handlerUpdate_v_ok(this, (EventArgs) null);
          }
        }
      }
    }
    /// <summary>
    /// ReadWrite accessor for data field v_ok with display format used for variable access.
    /// </summary>
    public virtual string v_ok_String // v_ok->X
    {
      get { return Language.Str(v_ok, format_v_ok); }
      // Text is parsed with the "X" mask. Whatever that parse yields goes through the setter, so
      // the event fires only on an actual change.
      set { v_ok = Language.ValBool(value, format_v_ok, null, false); }
    }
    /// <summary>
    /// ReadWrite accessor for container variable v_nazwa.
    /// </summary>
    public virtual DataNazwa_miesiaca v_nazwa
    {
      get { return data_v_nazwa; }
    }
    /// <summary>
    /// Data update notification event of v_ok.
    /// </summary>
    public event EventHandler eventUpdate_v_ok
    {
      add
      {
        handlerUpdate_v_ok = (EventHandler) System.Delegate.Combine(handlerUpdate_v_ok, value);
      } // eventUpdate_v_ok
      remove
      {
        handlerUpdate_v_ok = (EventHandler) System.Delegate.Remove(handlerUpdate_v_ok, value);
      } // eventUpdate_v_ok
    }
    /// <summary>
    /// Runs whenever v_Rok_S.Rok changes while handlers are registered. It reloads the parameter
    /// row for the new year.
    /// </summary>
    private void Update_v_Rok_S(Object sender, EventArgs e)
    {
      LoadTableRow7tableAMParAmor();
    }
    private void LoadTableRow7tableAMParAmor()
    {
      // Before InitDatabase the source is null, so this block leaves ROK and MIES untouched.
      if( DataSource7tableAMParAmor != null )
      {
        // Only the Min value is used by the where filter; Max is set to the same year.
        DataSource7tableAMParAmor.AddQuery("Okres_obrotMin",tableAMParAmorLink7.PrepareOkres_obrot(v_Rok_S.Rok));
        DataSource7tableAMParAmor.AddQuery("Okres_obrotMax",tableAMParAmorLink7.PrepareOkres_obrot(v_Rok_S.Rok));
        DataSource7tableAMParAmor.ReinitSource();
      }
      if( DataSource7tableAMParAmor != null )
      {
        if( DataSource7tableAMParAmor.HasRow(0) )
        {
          DataRowView CurrentRow = DataSource7tableAMParAmor.ReadRow(0);
          tableAMParAmorLink7.ReadIdentity(CurrentRow);
          tableAMParAmorLink7.ReadOkres_obrot(CurrentRow);
          tableAMParAmorLink7.ReadROK(CurrentRow);
          tableAMParAmorLink7.ReadMIES(CurrentRow);
        }
        else
        {
          // With no parameter row for the year, ROK and MIES become 0. Later steps then receive
          // month 0 and year 0.
          tableAMParAmorLink7.ResetIdentity();
          tableAMParAmorLink7.Okres_obrot = 0;
          tableAMParAmorLink7.ROK = 0;
          tableAMParAmorLink7.MIES = 0;
        }
      }
    }
    private void RegisterUpdateHandlers()
    {
      v_Rok_S.eventUpdate_Rok += new EventHandler(this.Update_v_Rok_S);
    }
    private void UnregisterUpdateHandlers()
    {
      v_Rok_S.eventUpdate_Rok -= new EventHandler(this.Update_v_Rok_S);
    }
    /// <summary>
    /// Register all data fields in the stack for references to variables and structures.
    /// </summary>
    private void RegisterFields()
    {
      // Registration names such as "v-Rok S" are the keys child programs and reflection use to
      // reach these variables, so they must not change.
      reflect = new FieldStack(this, true);
      data_v_Rok_S.Register(reflect,"v-Rok S");
      data_v_Rok.Register(reflect,"v-Rok");
      data_v_Mies.Register(reflect,"v-Mies");
      data_v_SyDok.Register(reflect,"v-SyDok");
      data_v_DataDok.Register(reflect,"v-DataDok");
      reflect.Register
      (
        "v-ok"
      , null
      , typeof(bool)
      , new FieldStack.GetValue(delegate { return v_ok; })
      , new FieldStack.SetValue(delegate (object val) { v_ok = (bool) val; })
      , new FieldStack.SetValue(delegate (object val) { field_v_ok = (bool) val; })
      , new FieldStack.IsDirty(delegate { return this.isDirty_v_ok; })
      );
      tableAMParAmorLink7.RegisterOkres_obrot(reflect);
      tableAMParAmorLink7.RegisterROK(reflect);
      tableAMParAmorLink7.RegisterMIES(reflect);
      data_v_nazwa.Register(reflect,"v-nazwa");
    }
    /// <summary>
    /// Reset dirty flags of program.
    /// </summary>
    private void ResetDirty()
    {
      v_Rok_S.isDirty_Rok = false;
      v_Rok.isDirty_Rok = false;
      v_Mies.isDirty_Miesiac = false;
      v_SyDok.isDirty_SY_dokumentu_Z = false;
      v_DataDok.isDirty_Data = false;
      this.isDirty_v_ok = false;
      v_nazwa.isDirty_Nazwa_miesiaca = false;
      // Called after every row load, so changes made during the load itself never count as user
      // edits.
      tableAMParAmorLink7.ResetDirty();
    }
    /// <summary>
    /// Provider of the program in an exchangeable component.
    /// </summary>
    /// <param name="parentControl">Parent control of the program component.</param>
    /// <returns>A filled instance of the requested program component.</returns>
    public static PlusKsiegowanie_niedoborow_MENU Provide(object parentControl)
    {
      return new PlusKsiegowanie_niedoborow_MENU(parentControl);
    }
    /// <summary>
    /// Task Initialization section for initializing and constructing embedded subprogram task instances.
    /// </summary>
    private void TaskInitialize()
    {
      // The start entry is recorded before anything else runs, so it precedes every other step of
      // the menu.
      ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this);
      ProgPlusiZapisz_START_pozycja_menu_PR.Run();
      ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
      // The current v_Rok_S value goes in, and the year returned by the procedure becomes the
      // working year.
      ProgPlusDaj_Rok_ZENREREX.Run(v_Rok_S.Rok);
      // This assignment raises Update_v_Rok_S because handlers were registered in Run before
      // TaskInitialize.
      v_Rok_S.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
      if( TaskKasuj_Raport != null )
      {
        TaskKasuj_Raport.Terminate();
      } // if
      TaskKasuj_Raport = Kasuj_Raport.Provide(this);
      TaskKasuj_Raport.Run();
      TaskJaki_SyDok = Jaki_SyDok.Provide(this);
      // Jaki_SyDok writes the shortage document type directly into v_SyDok. If no document
      // matches, v_SyDok keeps its previous value.
      TaskJaki_SyDok.Run();
      // Builds "01.MM.YYYY" from the parameter row and takes the last day of that month. For
      // example, MIES 2 and ROK 2024 give "01.02.2024", so the date is 29.02.2024.
      v_DataDok.Data = Dates.EndOfMonth(Language.DVal("01." + Language.Str(tableAMParAmorLink7.MIES, "#2") + "." + Language.Str(tableAMParAmorLink7.ROK, "#4"), "DD.MM.YYYY"));
      ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
      // Converts the month number to its name. The true flag and the current name are passed
      // through unchanged; the result is read back from RET_nazwa.
      ProgPlusiDaj_nazwe_miesiaca_nr.Run((int) tableAMParAmorLink7.MIES, v_nazwa.Nazwa_miesiaca, true);
      v_nazwa.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
    }
    /// <summary>
    /// Task Finalization section for de-initializing and disconnecting embedded subprogram task instances.
    /// </summary>
    private void TaskFinalize()
    {
      ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
      ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
    }
    /// <summary>
    /// Start procedural statements that are repeated for each loaded data row.
    /// </summary>
    private void RowInitialize()
    {
      // The year and month copied here, not the ones in the table link, are what the posting step
      // receives.
      v_Rok.Rok = (int) tableAMParAmorLink7.ROK;
      v_Mies.Miesiac = (int) tableAMParAmorLink7.MIES;
      if(TaskOnline != null)
      {
        TaskOnline.Terminate();
      } // if
      // Any earlier Online instance is terminated first, so only one instance is ever active.
      TaskOnline = Online.Provide(this);
      TaskOnline.Run();
    }
    /// <summary>
    /// End of procedural statements that are repeated for each loaded data row.
    /// </summary>
    private void RowFinalize()
    {
      // Nothing in this class sets v_ok to true. The question is shown only if something has
      // written v_ok before this point.
      if( v_ok)
      {
        ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
        // The user's answer replaces v_ok. Answering no skips posting.
        ProgiTN_decyzja.Run("Przekazać niedobory?", v_ok);
        v_ok = ProgiTN_decyzja.Odpowiedz;
        if( v_ok)
        {
          ProgPlusKsieguj_INW = ClassRepository.Repository.Provide<IPlusKsieguj_INW>(this);
          // Parameters are passed by value and read back from the PAR_ members afterwards. The
          // posting procedure may therefore change the year, month, document type and date seen by
          // this program.
          ProgPlusKsieguj_INW.Run(v_Rok_S.Rok,v_Rok.Rok,v_Mies.Miesiac,v_SyDok.SY_dokumentu_Z,v_DataDok.Data,v_ok);
          v_Rok_S.Rok = ProgPlusKsieguj_INW.PAR_Rok_S.Rok;
          v_Rok.Rok = ProgPlusKsieguj_INW.PAR_Rok.Rok;
          v_Mies.Miesiac = ProgPlusKsieguj_INW.PAR_Mc.Miesiac;
          v_SyDok.SY_dokumentu_Z = ProgPlusKsieguj_INW.PAR_SyDok.SY_dokumentu_Z;
          v_DataDok.Data = ProgPlusKsieguj_INW.PAR_Data.Data;
          // After posting, v_ok holds the procedure's v_sa_do_przekaz_ result rather than the
          // user's answer.
          v_ok = ProgPlusKsieguj_INW.v_sa_do_przekaz_;
        }
      }
    }
    /// <summary>
    /// Execution-time assignment of database sources to tables and overwritten queries.
    /// </summary>
    private void InitDatabase()
    {
      tableAMParAmorLink7.SetFields("[Okres_obrot.],ROK,MIES");
      tableAMParAmorLink7.CreateTable();
      // Filters on the turnover-period column only. The Okres_obrotMax parameter is supplied but
      // never referenced.
      tableAMParAmorLink7.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
      // Sorted by key 1 ascending; only row 0 of the result is ever read.
      tableAMParAmorLink7.SetOrder(tableAMParAmorLink7.GetKey(1, true));
      DataSource7tableAMParAmor = tableAMParAmorLink7.GetSource();
    }
    /// <summary>
    /// Execution section of the program. All statements are located in line 56.
    /// </summary>
    public virtual void Run()
    {
      // The mode flags passed here decide which of the Update calls in the row loop run. Update
      // handlers are registered first, so the year assignment in TaskInitialize already raises
      // Update_v_Rok_S.
      executionControl = new ExecutionControl('M', true, true, true, true);
      RegisterUpdateHandlers();
      FormStack.Stack.Add(executionControl);
      // Order matters: InitDatabase makes the source first, so the year that TaskInitialize fixes
      // in v_Rok_S loads its parameter row before the document date and month name are built.
      InitDatabase();
      TaskInitialize();
      int RowNumber = 0;
      // Because RowLoadData here always passes nullRet = true, the loop ends as soon as
      // CurrentDataRow is no longer -1. If it starts at -1, the body runs exactly once.
      while( RowLoadData( RowNumber ) )
      {
        RowInitialize();
        RowFinalize();
        if(executionControl.IsCreateMode)
        {
          tableAMParAmorLink7.Update();
        } // if
        if(executionControl.IsUpdateMode)
        {
          tableAMParAmorLink7.Update();
        } // if
        if(executionControl.IsDeleteMode)
        {
          tableAMParAmorLink7.Update();
        } // if
        executionControl.ApplicationEvents();
        ++RowNumber;
      }
      // The stop entry is written after the row loop, and only when Run gets this far.
      TaskFinalize();
      Terminate();
    // The execution control leaves the form stack only after Terminate has shut down every child
    // task and procedure.
    FormStack.Stack.Remove(executionControl);
    }
    /// <summary>
    /// Clean up of tasks, databases and procedures that may have been created in line 2 to 2 and 33 to 57.
    /// </summary>
    public virtual void Terminate()
    {
      if(TaskJaki_SyDok != null)
      {
        TaskJaki_SyDok.Terminate();
      } // if
      if(TaskOnline != null)
      {
        TaskOnline.Terminate();
      } // if
      if(TaskKasuj_Raport != null)
      {
        TaskKasuj_Raport.Terminate();
      } // if
      if(ProgPlusiZapisz_START_pozycja_menu_PR != null)
      {
        ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
      } // if
      if(ProgPlusDaj_Rok_ZENREREX != null)
      {
        ProgPlusDaj_Rok_ZENREREX.Terminate();
      } // if
      if(ProgPlusiDaj_nazwe_miesiaca_nr != null)
      {
        ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
      } // if
      if(ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
      {
        ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
      } // if
      if(ProgiTN_decyzja != null)
      {
        ProgiTN_decyzja.Terminate();
      } // if
      if(ProgPlusKsieguj_INW != null)
      {
        ProgPlusKsieguj_INW.Terminate();
      } // if
      UnregisterUpdateHandlers();
    }
    public virtual void CloseForm()
    {
      if(TaskJaki_SyDok != null)
      {
        TaskJaki_SyDok.CloseForm();
      } // if
      if(TaskOnline != null)
      {
        TaskOnline.CloseForm();
      } // if
      if(TaskKasuj_Raport != null)
      {
        TaskKasuj_Raport.CloseForm();
      } // if
      if(ProgPlusiZapisz_START_pozycja_menu_PR != null)
      {
        ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
      } // if
      if(ProgPlusDaj_Rok_ZENREREX != null)
      {
        ProgPlusDaj_Rok_ZENREREX.CloseForm();
      } // if
      if(ProgPlusiDaj_nazwe_miesiaca_nr != null)
      {
        ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
      } // if
      if(ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
      {
        ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
      } // if
      if(ProgiTN_decyzja != null)
      {
        ProgiTN_decyzja.CloseForm();
      } // if
      if(ProgPlusKsieguj_INW != null)
      {
        ProgPlusKsieguj_INW.CloseForm();
      } // if
    }
    /// <summary>
    /// Data block assigning database values to property variables and processing dynamic field formatting.
    /// </summary>
    /// <param name="RowNumber">Current record number or row number of the program loop.</param>
    /// <returns>True if the requested data row is active and valid, false to stop the row loop and reset.</returns>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool ret, nullRet = true;
      // With nullRet fixed to true, any second call after a row has been set returns false, which
      // ends the loop.
      if( executionControl.CurrentDataRow != -1 && nullRet ) 
      {
        executionControl.DisableKeys = false;
        return false;
      }
      ret = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if( ret )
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
    /// <summary>
    /// Data block definition for loading external data sources.
    /// </summary>
    /// <param name="RowNumber">Row index number</param>
    /// <returns>True if data has been loaded successfully.</returns>
    private bool DataInitialize(int RowNumber)
    {
      // Handlers are detached while the row loads and reattached at the end, so no year-change
      // event can trigger a nested reload in the middle.
      UnregisterUpdateHandlers();
      tableAMParAmorLink7.ResetIdentity();
      if( DataSource7tableAMParAmor != null )
      {
        DataSource7tableAMParAmor.AddQuery("Okres_obrotMin",tableAMParAmorLink7.PrepareOkres_obrot(v_Rok_S.Rok));
        DataSource7tableAMParAmor.AddQuery("Okres_obrotMax",tableAMParAmorLink7.PrepareOkres_obrot(v_Rok_S.Rok));
        DataSource7tableAMParAmor.ReinitSource();
      }
      if( DataSource7tableAMParAmor != null )
      {
        if( DataSource7tableAMParAmor.HasRow(0) )
        {
          DataRowView CurrentRow = DataSource7tableAMParAmor.ReadRow(0);
          tableAMParAmorLink7.ReadIdentity(CurrentRow);
          tableAMParAmorLink7.ReadOkres_obrot(CurrentRow);
          tableAMParAmorLink7.ReadROK(CurrentRow);
          tableAMParAmorLink7.ReadMIES(CurrentRow);
        }
        else
        {
          tableAMParAmorLink7.ResetIdentity();
          tableAMParAmorLink7.Okres_obrot = 0;
          tableAMParAmorLink7.ROK = 0;
          tableAMParAmorLink7.MIES = 0;
        }
      }
      RegisterUpdateHandlers();
      // Always returns true, even when no parameter row exists; in that case ROK and MIES are left
      // at 0.
      return true;
    }
    /// <summary>
    /// Process all the key operations of the instances, tables and GUI operations of the complete program.
    /// </summary>
    /// <param name="sendKeyBack">Send unprocessed keystroke to other running programs.</param>
    /// <returns>A value indicating whether the key has been processed or not.</returns>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      if(TaskJaki_SyDok != null)
      {
        TaskJaki_SyDok.ProcessKeys(sendKeyBack);
      } // if
      if(ProgPlusiZapisz_START_pozycja_menu_PR != null)
      {
        ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
      } // if
      if(ProgPlusDaj_Rok_ZENREREX != null)
      {
        ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
      } // if
      if(ProgPlusiDaj_nazwe_miesiaca_nr != null)
      {
        ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
      } // if
      if(ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
      {
        ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
      } // if
      if(ProgiTN_decyzja != null)
      {
        ProgiTN_decyzja.ProcessKeys(sendKeyBack);
      } // if
      if(ProgPlusKsieguj_INW != null)
      {
        ProgPlusKsieguj_INW.ProcessKeys(sendKeyBack);
      } // if
      // The key is never reported as processed, even after the children have been given it.
      return false;
    }
  } // Program class
} // Namespace
