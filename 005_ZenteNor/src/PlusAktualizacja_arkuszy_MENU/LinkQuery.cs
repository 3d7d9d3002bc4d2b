/*
 * Fetches the comments stored for one inventory-sheet line and copies them into the TAB program's
 * v_Uwaga_1, v_Uwaga_2 and v_Komentarz. The line is chosen by the full key Rok, Mies, SyPoSpis,
 * NrDalrafen and LpDalrafen. InitDatabase sets the filter once, and DataInitialize binds the key
 * and rereads the source on each call. RowLoadData ends the loop once a row has been loaded, so
 * RowInitialize copies the text out a single time. When no record matches, the three parent
 * variables receive empty strings.
 */
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

using System.Windows.Forms;

namespace ZenteNor.PlusAktualizacja_arkuszy_MENU
{
  public class LinkQuery
  {
    public ExecutionControl executionControl;
    public FieldStack reflect;
    [ParentProgram(false, true)]
    public TAB parent;
    /// <summary>
    /// Set by InitDatabase; if it is null, DataInitialize skips both the key binding and the read
    /// but still returns true.
    /// </summary>
    private DataEngine DataSource0tableDalrafenInw;
  
    /// <summary>
    /// Holds the record being shown; its fields are replaced on every DataInitialize.
    /// </summary>
    public RalsaDex.TableDalrafenInw tableDalrafenInwLink0 = new RalsaDex.TableDalrafenInw();
  
    public LinkQuery()
    {
      RegisterFields();
    }
  
    public LinkQuery(TAB parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }
  
    /// <summary>
    /// Registers the five key columns and the three comment columns with a new FieldStack for this
    /// object.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      tableDalrafenInwLink0.RegisterRok(reflect);
      tableDalrafenInwLink0.RegisterMies(reflect);
      tableDalrafenInwLink0.RegisterSyPoSpis(reflect);
      tableDalrafenInwLink0.RegisterNrDalrafen(reflect);
      tableDalrafenInwLink0.RegisterLpDalrafen(reflect);
      tableDalrafenInwLink0.RegisterUwagiKom1(reflect);
      tableDalrafenInwLink0.RegisterUwagiKom2(reflect);
      tableDalrafenInwLink0.RegisterKom1(reflect);
    }
  
    private void ResetDirty()
    {
      tableDalrafenInwLink0.ResetDirty();
    }
  
    public static LinkQuery Provide(ZenteNor.PlusAktualizacja_arkuszy_MENU.TAB parentControl)
    {
      return new LinkQuery(parentControl);
    }
  
    /// <summary>
    /// Runs after DataInitialize, so it copies either the matched record's text or the empty
    /// strings set when nothing matched.
    /// </summary>
    private void RowInitialize()
    {
      parent.v_Uwaga_1.S_Opis = tableDalrafenInwLink0.UwagiKom1.S_Opis;
      parent.v_Uwaga_2.S_Opis = tableDalrafenInwLink0.UwagiKom2.S_Opis;
      parent.v_Komentarz.S_Opis = tableDalrafenInwLink0.Kom1.S_Opis;
    }
  
    private void InitDatabase()
    {
      tableDalrafenInwLink0.SetFields("Rok,Mies,SyPoSpis,NrDalrafen,LpDalrafen,UwagiKom1,UwagiKom2,Kom1,KRST,NrInw,SyZak,SyStan,SyMod");
      tableDalrafenInwLink0.CreateTable();
      // Every key column must match, so the query targets one sheet line; DataInitialize supplies
      // the five values.
      tableDalrafenInwLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin) AND (NrDalrafen = @NrDalrafenMin) AND (LpDalrafen = @LpDalrafenMin)");
      tableDalrafenInwLink0.SetOrder(tableDalrafenInwLink0.GetKey(1, true));
      DataSource0tableDalrafenInw = tableDalrafenInwLink0.GetSource();
    }
  
    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
    
      // RowLoadData returns false once CurrentDataRow has been set, so the body runs only for the
      // first row.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        RowInitialize();
      
        // All three modes call Update on the link table; Insert and Delete are not used.
        if (executionControl.IsCreateMode)
        {
          tableDalrafenInwLink0.Update();
        }
      
        if (executionControl.IsUpdateMode)
        {
          tableDalrafenInwLink0.Update();
        }
      
        if (executionControl.IsDeleteMode)
        {
          tableDalrafenInwLink0.Update();
        }
      
        executionControl.ApplicationEvents();
      }
    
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
    /// isEOF starts true, so the || short-circuits and PoolEscKey is not called, and the early
    /// return fires whenever CurrentDataRow is not -1. A load with CurrentDataRow at -1 sets it to
    /// 0, so the following call ends the loop.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool result;
      bool isEOF = true;
      isEOF = isEOF || Keyboard.PoolEscKey();
    
      if (executionControl.CurrentDataRow != -1)
      {
        if (isEOF)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
    
      // DataInitialize always returns true here, so this result never ends the loop on its own.
      result = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
    
      if (result)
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
      // Clears the identity before the key is rebound, so a lookup that finds nothing does not
      // keep the previous record's identity.
      tableDalrafenInwLink0.ResetIdentity();
    
      if (DataSource0tableDalrafenInw != null)
      {
        // The key comes from parent.parent.tableDalrafenInw, so the grandparent must already hold the
        // current sheet line before Run is called.
        DataSource0tableDalrafenInw.AddQuery("RokMin", tableDalrafenInwLink0.PrepareRok(parent.parent.tableDalrafenInw.Rok.Rok));
        DataSource0tableDalrafenInw.AddQuery("RokMax", tableDalrafenInwLink0.PrepareRok(parent.parent.tableDalrafenInw.Rok.Rok));
        DataSource0tableDalrafenInw.AddQuery("MiesMin", tableDalrafenInwLink0.PrepareMies(parent.parent.tableDalrafenInw.Mies.Miesiac));
        DataSource0tableDalrafenInw.AddQuery("MiesMax", tableDalrafenInwLink0.PrepareMies(parent.parent.tableDalrafenInw.Mies.Miesiac));
        DataSource0tableDalrafenInw.AddQuery("SyPoSpisMin", tableDalrafenInwLink0.PrepareSyPoSpis(parent.parent.tableDalrafenInw.SyPoSpis.SySlownik));
        DataSource0tableDalrafenInw.AddQuery("SyPoSpisMax", tableDalrafenInwLink0.PrepareSyPoSpis(parent.parent.tableDalrafenInw.SyPoSpis.SySlownik));
        DataSource0tableDalrafenInw.AddQuery("NrDalrafenMin", tableDalrafenInwLink0.PrepareNrDalrafen(parent.parent.tableDalrafenInw.NrDalrafen));
        DataSource0tableDalrafenInw.AddQuery("NrDalrafenMax", tableDalrafenInwLink0.PrepareNrDalrafen(parent.parent.tableDalrafenInw.NrDalrafen));
        DataSource0tableDalrafenInw.AddQuery("LpDalrafenMin", tableDalrafenInwLink0.PrepareLpDalrafen(parent.parent.tableDalrafenInw.LpDalrafen));
        DataSource0tableDalrafenInw.AddQuery("LpDalrafenMax", tableDalrafenInwLink0.PrepareLpDalrafen(parent.parent.tableDalrafenInw.LpDalrafen));
        // Called after all ten parameters are bound, so the reread uses the current key.
        DataSource0tableDalrafenInw.ReinitSource();
      }
    
      if (DataSource0tableDalrafenInw != null)
      {
        // Only row 0 is read and RowNumber is ignored; any further rows with the same key are not
        // used.
        if (DataSource0tableDalrafenInw.HasRow(0))
        {
          System.Data.DataRowView row0tableDalrafenInw = DataSource0tableDalrafenInw.ReadRow(0);
          tableDalrafenInwLink0.ReadIdentity(row0tableDalrafenInw);
          tableDalrafenInwLink0.ReadRok(row0tableDalrafenInw);
          tableDalrafenInwLink0.ReadMies(row0tableDalrafenInw);
          tableDalrafenInwLink0.ReadSyPoSpis(row0tableDalrafenInw);
          tableDalrafenInwLink0.ReadNrDalrafen(row0tableDalrafenInw);
          tableDalrafenInwLink0.ReadLpDalrafen(row0tableDalrafenInw);
          tableDalrafenInwLink0.ReadUwagiKom1(row0tableDalrafenInw);
          tableDalrafenInwLink0.ReadUwagiKom2(row0tableDalrafenInw);
          tableDalrafenInwLink0.ReadKom1(row0tableDalrafenInw);
        }
        else
        {
          // No match: the key fields are zeroed and the three texts emptied, and RowInitialize
          // then passes these blanks on to the parent.
          tableDalrafenInwLink0.ResetIdentity();
          tableDalrafenInwLink0.Rok.Rok = 0;
          tableDalrafenInwLink0.Mies.Miesiac = 0;
          tableDalrafenInwLink0.SyPoSpis.SySlownik = "";
          tableDalrafenInwLink0.NrDalrafen = 0;
          tableDalrafenInwLink0.LpDalrafen = 0;
          tableDalrafenInwLink0.UwagiKom1.S_Opis = "";
          tableDalrafenInwLink0.UwagiKom2.S_Opis = "";
          tableDalrafenInwLink0.Kom1.S_Opis = "";
        }
      }
    
      return true;
    }
  
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return false;
    }
  }
}
