/*
 * Checks whether any rows in RozKoszDodZd are filtered to the parent's vRok, then either shows a
 * message through the PlusiKomunikat_Plus_zabezp_ program or runs Przepisanie_1. Run pushes a new
 * ExecutionControl onto the form stack and clears the vJestRekordWNowym flag. It then opens the
 * filtered data source and loops RowLoadData, and each row that loads sets the flag through
 * RowInitialize. TaskFinalize reads the flag to pick the follow-up task, and Terminate and
 * CloseForm pass on to whichever child tasks exist.
 */
namespace ZenteNor.Stare_konta_na_noweMagic_C
{
public class RozKDod
{
  public KMPRuntime.Flow.ExecutionControl executionControl;
  public KMPRuntime.Lang.FieldStack reflect;

  [KMPRuntime.Attribute.ParentProgram(false, true)]
  public Stare_konta_na_noweMagic_C parent;

  public KMPRuntime.Database.DataEngine DataSourcetableRozKoszDodZd;
  public Przepisanie_1 TaskPrzepisanie_1;
  public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
  /// <summary>
  /// Row-found flag: TaskInitialize sets it to false before the loop, and RowInitialize sets it to
  /// true for each loaded row, so it ends true if at least one row was processed.
  /// </summary>
  private RalsaDex.DataTak_Nie_P data_vJestRekordWNowym = new RalsaDex.DataTak_Nie_P();

  public RalsaDex.TableRozKoszDodZd tableRozKoszDodZd = new RalsaDex.TableRozKoszDodZd();

  public RozKDod()
  {
    RegisterFields();
  }
  
  public RozKDod(Stare_konta_na_noweMagic_C parentControl)
  {
    parent = parentControl;
    RegisterFields();
  }


  public virtual RalsaDex.DataTak_Nie_P vJestRekordWNowym
  { get { return data_vJestRekordWNowym; } }

  private void RegisterFields()
  {
    // The FieldStack must exist before the flag and the Rok field register into it.
    reflect = new KMPRuntime.Lang.FieldStack(this, false);
    data_vJestRekordWNowym.Register(reflect, "vJestRekordWNowym");
    tableRozKoszDodZd.RegisterRok(reflect);
  }

  private void ResetDirty()
  {
    vJestRekordWNowym.isDirty_Tak_Nie_P = false;
    tableRozKoszDodZd.ResetDirty();
  }

    public static RozKDod Provide(
      Stare_konta_na_noweMagic_C parentControl)
    {
      return new RozKDod(parentControl);
    }

  private void TaskInitialize()
  {
    vJestRekordWNowym.Tak_Nie_P = false;
  }





  private void TaskFinalize()
  {
    // The flag does not change between this branch and the next, so exactly one of the two
    // follow-up tasks runs.
    if(vJestRekordWNowym.Tak_Nie_P)
    {
      //         Executing task:
      //PlusiKomunikat_Plus_zabezp_

      ProgPlusiKomunikat_Plus_zabezp_ = 
        KMPRuntime.Flow.ClassRepository.Repository.Provide
        <ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>
        (this);

      {
        ProgPlusiKomunikat_Plus_zabezp_.Run("Nowa tabela AMRozKDod jest niepusta. Nie pobieram danych.");
      }
    }


    if(!(vJestRekordWNowym.Tak_Nie_P))
    {
      //         Executing task:
      //Przepisanie_1

      if(TaskPrzepisanie_1 != null)
      {
        // Any earlier Przepisanie_1 instance is terminated before a fresh one replaces it.
        TaskPrzepisanie_1.Terminate();
      }

      TaskPrzepisanie_1= Przepisanie_1.Provide(this);

      {
        TaskPrzepisanie_1.Run();
      }
    };
  }


  private void RowInitialize()
  {
    vJestRekordWNowym.Tak_Nie_P = true;
  }





  private void InitDatabase()
  {
    executionControl.RestoreCurrentMode();
    tableRozKoszDodZd.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,NrInw,NrKol");
    tableRozKoszDodZd.CreateTable();
    // @RokMin is bound below from parent.vRok, so parent must be set, as Provide and the
    // one-argument constructor do.
    tableRozKoszDodZd.SetWhereFilter(@"(Rok = @RokMin)");
    // A custom sort on the execution control overrides the table's first key.
    tableRozKoszDodZd.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableRozKoszDodZd.GetKey(1, true));

    DataSourcetableRozKoszDodZd = tableRozKoszDodZd.GetSource();
    if (DataSourcetableRozKoszDodZd != null)
    {
      DataSourcetableRozKoszDodZd.AddQuery("RokMin", tableRozKoszDodZd.PrepareRok(parent.vRok));
      DataSourcetableRozKoszDodZd.AddQuery("RokMax", tableRozKoszDodZd.PrepareRok(parent.vRok));
      DataSourcetableRozKoszDodZd.InitSource();
    }


  }






  public virtual void Run()
  {
    // Each Run makes its own control; it stays on the form stack until the end of Run.
    executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
    KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
    TaskInitialize();
    InitDatabase();
    for(int rowCount = 0; RowLoadData(rowCount); rowCount++)
    {
      RowInitialize();
      if (executionControl.IsCreateMode) { tableRozKoszDodZd.Insert(); }
      if (executionControl.IsUpdateMode) { tableRozKoszDodZd.Update(); }
      if (executionControl.IsDeleteMode) { tableRozKoszDodZd.Delete(); }
      executionControl.ApplicationEvents();
    }
    TaskFinalize();
    Terminate();
    KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
    
  }

  public virtual void Terminate()
  {
    //Cleanup
    if (TaskPrzepisanie_1 != null)
    {
      TaskPrzepisanie_1.Terminate();
    }
    if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
      ProgPlusiKomunikat_Plus_zabezp_.Terminate(); 
    }
   }

  public virtual void CloseForm()
  {
    //Cleanup
    if (TaskPrzepisanie_1 != null)
    {
      TaskPrzepisanie_1.CloseForm();
    }
    if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
      ProgPlusiKomunikat_Plus_zabezp_.CloseForm(); 
    }
   }

  public virtual bool RowLoadData(int RowNumber)
  {
    executionControl.DisableKeys = true;

    bool first = true;
    bool hasRows;

    first = first || KMPRuntime.Lang.Keyboard.PoolEscKey();
    
    // Once CurrentDataRow is not -1, the method returns false without reading. For example, a
    // successful call with row 0 stores 0 there, so the call with row 1 ends the loop.
    if ((executionControl.CurrentDataRow != -1) 
        && first)
    {
      executionControl.DisableKeys = false;
      return false;
    }
    
    hasRows = DataInitialize(RowNumber);
    
    // The row number is recorded even when DataInitialize finds no row.
    executionControl.CurrentDataRow = RowNumber;
    if(hasRows)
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
    // In modes other than create, the result depends on whether the source has the requested row.
    // Only then are its identity and Rok values copied into the table fields.
    if (!executionControl.IsCreateMode)
    {
      tableRozKoszDodZd.ResetIdentity();
      
      if (DataSourcetableRozKoszDodZd == null)
      {
        return false;
      }
      
      if (!(DataSourcetableRozKoszDodZd.HasRow(RowNumber)))
      {
        return false;
      }
      
      System.Data.DataRowView tableRozKoszDodZdRow = 
        DataSourcetableRozKoszDodZd.ReadRow(RowNumber);
      tableRozKoszDodZd.ReadIdentity(tableRozKoszDodZdRow);
      
      tableRozKoszDodZd.ReadRok(tableRozKoszDodZdRow);
      

    }
    else
    {
      tableRozKoszDodZd.ResetIdentity();

      // In create mode no row is read; Rok is zeroed and the method returns true, so the loop
      // relies on RowLoadData's CurrentDataRow check to stop.
      tableRozKoszDodZd.Rok.Rok = 0;
      
    }
    return true;
  }

  public virtual bool ProcessKeys(bool sendKeyBack)
  {

    if (ProgPlusiKomunikat_Plus_zabezp_ != null)
    {
      ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
    }

    // Keys are passed to the message program when it exists, but the result is always false.
    return false;

  }

}
}
