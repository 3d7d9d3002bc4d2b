/*
 * Totals the inventory-sheet lines of tableDalrafenInw for the year and month held in the parent
 * program, and for one SyPoSpis value unless the filter's option switch is on. The results go into
 * the parent's v_Suma_* variables. Run drives the work: TaskInitialize zeroes the totals,
 * InitDatabase builds the filtered and ordered source, then RowLoadData reads one row per pass and
 * RowInitialize adds it to the totals. TaskFinalize derives the quantity difference last. The
 * parent object is shared state, since its inputs feed the filter and its variables receive the
 * output.
 */
using RalsaDex;

using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

using System.Windows.Forms;

namespace ZenteNor.PlusAktualizacja_arkuszy_MENU
{
  public class Licz_Sumy
  {
    /// <summary>
    /// Created fresh in each Run and pushed onto FormStack while Run lasts; InitDatabase and
    /// RowLoadData read it, so they only work after Run has set it.
    /// </summary>
    public ExecutionControl executionControl;
    public FieldStack reflect;
    [ParentProgram(false, true)]
    public PlusAktualizacja_arkuszy_MENU parent;
    /// <summary>
    /// Filled by InitDatabase. When GetSource gives null, no parameters are bound and
    /// DataInitialize reports no row outside create mode, so the loop never runs and the totals
    /// stay zero.
    /// </summary>
    public DataEngine DataSourcetableDalrafenInw;
  
    public TableDalrafenInw tableDalrafenInw = new TableDalrafenInw();
  
    /// <summary>
    /// Leaves parent null, and TaskInitialize reads parent first, so Run on an object built this
    /// way throws NullReferenceException; Provide passes the parent in.
    /// </summary>
    public Licz_Sumy()
    {
      RegisterFields();
    }
  
    public Licz_Sumy(PlusAktualizacja_arkuszy_MENU parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }
  
    /// <summary>
    /// Builds a new FieldStack for this object and registers with it the eight columns the totals
    /// use; the other columns named in InitDatabase are not registered.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      tableDalrafenInw.RegisterRok(reflect);
      tableDalrafenInw.RegisterMies(reflect);
      tableDalrafenInw.RegisterSyPoSpis(reflect);
      tableDalrafenInw.RegisterNrDalrafen(reflect);
      tableDalrafenInw.RegisterLpDalrafen(reflect);
      tableDalrafenInw.RegisterIloKs(reflect);
      tableDalrafenInw.RegisterIloSp(reflect);
      tableDalrafenInw.RegisterWarRoznica(reflect);
    }
  
    private void ResetDirty()
    {
      tableDalrafenInw.ResetDirty();
    }

    public static Licz_Sumy Provide(PlusAktualizacja_arkuszy_MENU parentControl)
    {
      return new Licz_Sumy(parentControl);
    }

    /// <summary>
    /// Zeroes every total at the start of Run, so a second run does not add onto the first run's
    /// figures.
    /// </summary>
    private void TaskInitialize()
    {
      parent.v_Suma_PozDalrafen = 0;
      parent.v_Suma_StanKs = 0;
      parent.v_Suma_StanSp = 0;
      parent.v_Suma_Roznice = 0;
      parent.v_Suma_WartRoznicy.S_Kwota = new decimal(0);
    }

    /// <summary>
    /// Computed once after the loop from the two quantity totals, not per row. For example, rows
    /// with IloKs 10 and 4 and IloSp 8 and 5 give StanKs 14, StanSp 13 and Roznice 1.
    /// </summary>
    private void TaskFinalize()
    {
      parent.v_Suma_Roznice = parent.v_Suma_StanKs - parent.v_Suma_StanSp;
    }
  
    /// <summary>
    /// Called once per loaded row, after DataInitialize has copied that row into tableDalrafenInw;
    /// counts the row and adds its two quantities and its value difference to the running totals.
    /// </summary>
    private void RowInitialize()
    {
      parent.v_Suma_PozDalrafen = parent.v_Suma_PozDalrafen + 1;
      parent.v_Suma_StanKs = parent.v_Suma_StanKs + tableDalrafenInw.IloKs;
      parent.v_Suma_StanSp = parent.v_Suma_StanSp + tableDalrafenInw.IloSp;
      parent.v_Suma_WartRoznicy.S_Kwota = parent.v_Suma_WartRoznicy.S_Kwota + tableDalrafenInw.WarRoznica.S_Kwota;
    }
  
    private void InitDatabase()
    {
      // Needs executionControl, which Run creates just before calling this method.
      executionControl.RestoreCurrentMode();
      tableDalrafenInw.SetFields("Rok,Mies,SyPoSpis,NrDalrafen,LpDalrafen,IloKs,IloSp,WarRoznica,KRST,NrInw,SyZak,SyStan,SyMod");
      tableDalrafenInw.CreateTable();
      // Year and month must match exactly; the SyPoSpis condition is dropped whenever
      // SyPoSpisMinOption is 1, so one run can then cover every SyPoSpis value.
      tableDalrafenInw.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND ((@SyPoSpisMinOption = 1) OR ((SyPoSpis = @SyPoSpisMin)))");
      // A custom sort on the execution control takes precedence over the table's key 1.
      tableDalrafenInw.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDalrafenInw.GetKey(1, true));
      DataSourcetableDalrafenInw = tableDalrafenInw.GetSource();
    
      if (DataSourcetableDalrafenInw != null)
      {
        // Min and Max are both set from the same parent value; the filter reads only the Min
        // names.
        DataSourcetableDalrafenInw.AddQuery("RokMin", tableDalrafenInw.PrepareRok(parent.v_rok.Rok));
        DataSourcetableDalrafenInw.AddQuery("RokMax", tableDalrafenInw.PrepareRok(parent.v_rok.Rok));
        DataSourcetableDalrafenInw.AddQuery("MiesMin", tableDalrafenInw.PrepareMies(parent.v_mies.Miesiac));
        DataSourcetableDalrafenInw.AddQuery("MiesMax", tableDalrafenInw.PrepareMies(parent.v_mies.Miesiac));
        // SyPoSpis is passed with AddOption, unlike the year and month, which use AddQuery.
        DataSourcetableDalrafenInw.AddOption("SyPoSpisMin", tableDalrafenInw.PrepareSyPoSpis(parent.v_PoleSpis.SySlownik));
        DataSourcetableDalrafenInw.AddOption("SyPoSpisMax", tableDalrafenInw.PrepareSyPoSpis(parent.v_PoleSpis.SySlownik));
        DataSourcetableDalrafenInw.InitSource();
      }
    }
  
    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      TaskInitialize();
      InitDatabase();
    
      // The loop ends when RowLoadData returns false; outside create mode that happens at the
      // first RowNumber the source has no row for.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        RowInitialize();
      
        // The three mode checks are independent, so each one that is true runs its write on the
        // same row.
        if (executionControl.IsCreateMode)
        {
          tableDalrafenInw.Insert();
        }
      
        if (executionControl.IsUpdateMode)
        {
          tableDalrafenInw.Update();
        }
      
        if (executionControl.IsDeleteMode)
        {
          tableDalrafenInw.Delete();
        }
      
        executionControl.ApplicationEvents();
      }
    
      TaskFinalize();
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }
  
    public virtual void Terminate()
    { 
    }
  
    public virtual void CloseForm()
    { 
    }
  
    /// <summary>
    /// isEOF stays false here, so the end-of-data branch never returns; whether a row exists is
    /// decided by DataInitialize alone. DisableKeys is true during the load and is set back to
    /// false on both exits.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool result;
      bool isEOF = false;
    
      if (executionControl.CurrentDataRow != -1)
      {
        if (isEOF)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
    
      result = DataInitialize(RowNumber);
      // Recorded even when DataInitialize finds no row.
      executionControl.CurrentDataRow = RowNumber;
    
      if (result)
      {
        // Clears the table's dirty state right after the read, on both the found and not-found
        // paths.
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
    
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }
  
    /// <summary>
    /// Outside create mode, copies row RowNumber of the source into tableDalrafenInw and returns
    /// false when there is no source or no such row. In create mode it sets the fields to zero or
    /// empty and returns true without reading.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      if (!executionControl.IsCreateMode)
      {
        tableDalrafenInw.ResetIdentity();
      
        if (DataSourcetableDalrafenInw == null)
        {
          return false;
        }
      
        if (!DataSourcetableDalrafenInw.HasRow(RowNumber))
        {
          return false;
        }
      
        System.Data.DataRowView row0tableDalrafenInw = DataSourcetableDalrafenInw.ReadRow(RowNumber);
        tableDalrafenInw.ReadIdentity(row0tableDalrafenInw);
        tableDalrafenInw.ReadRok(row0tableDalrafenInw);
        tableDalrafenInw.ReadMies(row0tableDalrafenInw);
        tableDalrafenInw.ReadSyPoSpis(row0tableDalrafenInw);
        tableDalrafenInw.ReadNrDalrafen(row0tableDalrafenInw);
        tableDalrafenInw.ReadLpDalrafen(row0tableDalrafenInw);
        tableDalrafenInw.ReadIloKs(row0tableDalrafenInw);
        tableDalrafenInw.ReadIloSp(row0tableDalrafenInw);
        tableDalrafenInw.ReadWarRoznica(row0tableDalrafenInw);
      }
      else
      {
        tableDalrafenInw.ResetIdentity();
        tableDalrafenInw.Rok.Rok = 0;
        tableDalrafenInw.Mies.Miesiac = 0;
        tableDalrafenInw.SyPoSpis.SySlownik = "";
        tableDalrafenInw.NrDalrafen = 0;
        tableDalrafenInw.LpDalrafen = 0;
        tableDalrafenInw.IloKs = 0;
        tableDalrafenInw.IloSp = 0;
        tableDalrafenInw.WarRoznica.S_Kwota = new decimal(0);
      }
    
      return true;
    }
  
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return false;
    }
  }
}
