/*
 * Checks whether the tableAMDokOper rows that match the parent's linked record (the same Rok, Mies
 * and KRST, optionally the same NrInw, and PrzeTran true) all belong to the parent's current
 * transfer document. Run clears parent.v_zla_kolejnosc, builds and binds the query, then loads
 * rows one at a time through RowLoadData and DataInitialize. For each row, RowInitialize sets the
 * flag to true when RokS, GrpNum or NR_dokumentu differs from parent.tablePrzekazywanie. The
 * parent must have tablePrzekazywanie and tableAMDokOperLink15 loaded before Run, because both the
 * query parameters and the comparisons read them.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;

using ZenteNor.PlusPrzekazywanie_ZM_ODP_MILARO;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusPrzekazywanie_ZM_ODP_MILARO
{
  // Program Kolejnosc
  public class Kolejnosc
  {
    /// <summary>
    /// Created anew by each Run and null before then, so InitDatabase, RowLoadData and
    /// DataInitialize work only from inside Run.
    /// </summary>
    public ExecutionControl executionControl;
    public FieldStack reflect;
    [ParentProgram(false, true)]
    public PlusPrzekazywanie_ZM_ODP_MILARO parent;
	
	/// <summary>
	/// Stays null when GetSource returns null; DataInitialize then reports no row, so the Run loop
	/// ends at once.
	/// </summary>
	public DataEngine DataSourcetableAMDokOper;
    public RalsaDex.TableAMDokOper tableAMDokOper = new RalsaDex.TableAMDokOper();
    
    // Constructor
    public Kolejnosc() 
    {
      RegisterFields();
    }

    // Constructor
    public Kolejnosc(PlusPrzekazywanie_ZM_ODP_MILARO parentControl) 
    {
      parent = parentControl;
      RegisterFields();
    }

    /// <summary>
    /// Registers the same fifteen columns, in the same order, as the SetFields list in InitDatabase
    /// and the Read calls in DataInitialize; a column added to one place needs adding to all three.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this);

      this.tableAMDokOper.RegisterRok(reflect);
      this.tableAMDokOper.RegisterMies(reflect);
      this.tableAMDokOper.RegisterKRST(reflect);
      this.tableAMDokOper.RegisterNrInw(reflect);
      this.tableAMDokOper.RegisterPrzeTran(reflect);
      this.tableAMDokOper.RegisterWskPrzychCa(reflect);
      this.tableAMDokOper.RegisterWskPrzychCz(reflect);
      this.tableAMDokOper.RegisterWskRozchCa(reflect);
      this.tableAMDokOper.RegisterWskRozchCz(reflect);
      this.tableAMDokOper.RegisterWskZmianKRST(reflect);
      this.tableAMDokOper.RegisterWskModOdpisu(reflect);
      this.tableAMDokOper.RegisterRokS(reflect);
      this.tableAMDokOper.RegisterGrpNum(reflect);
      this.tableAMDokOper.RegisterNR_dokumentu(reflect);
      this.tableAMDokOper.RegisterSyDok(reflect);
    }

    private void ResetDirty()
    {
      this.tableAMDokOper.ResetDirty();
    }

    public static Kolejnosc Provide(PlusPrzekazywanie_ZM_ODP_MILARO parentControl) 
    {  
      return new Kolejnosc(parentControl); 
    }
    private void TaskInitialize()
    {
      // Reset once per run and only ever set to true afterwards, so a single mismatching row
      // leaves the flag true for the whole run.
      parent.v_zla_kolejnosc = false;
    }

    private void RowInitialize()
    {
      // For example, if the transfer document has NR_dokumentu 12 and a row has 13, the flag
      // becomes true even when RokS and GrpNum both match; GrNum is compared with
      // Strings.StrEquals rather than !=.
      if(parent.tablePrzekazywanie.RokS.Rok != tableAMDokOper.RokS ||
      !Strings.StrEquals(parent.tablePrzekazywanie.GrNum, tableAMDokOper.GrpNum) ||
      parent.tablePrzekazywanie.NrDok.NR_dokumentu != tableAMDokOper.NR_dokumentu)
      {
        parent.v_zla_kolejnosc = true; 
      }

    }
	private void InitDatabase()
    {
      executionControl.RestoreCurrentMode();
      tableAMDokOper.SetFields("Rok,Mies,KRST,NrInw,PrzeTran,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskZmianKRST,WskModOdpisu,RokS,GrpNum,NR_dokumentu,SyDok");
      tableAMDokOper.CreateTable();
      // Only the Min parameters appear in the filter; when @NrInwMinOption equals 1, the NrInw
      // condition is skipped and rows with any inventory number match.
      tableAMDokOper.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin))) AND (PrzeTran = @PrzeTranMin)");
      tableAMDokOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(1, true));
      DataSourcetableAMDokOper = tableAMDokOper.GetSource();
      if (DataSourcetableAMDokOper != null)
      {
        // Every bound value comes from parent.tableAMDokOperLink15, except PrzeTran, which is
        // fixed to true.
        DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok(parent.tableAMDokOperLink15.Rok));
        DataSourcetableAMDokOper.AddQuery("RokMax", tableAMDokOper.PrepareRok(parent.tableAMDokOperLink15.Rok));
        DataSourcetableAMDokOper.AddQuery("MiesMin", tableAMDokOper.PrepareMies(parent.tableAMDokOperLink15.Mies));
        DataSourcetableAMDokOper.AddQuery("MiesMax", tableAMDokOper.PrepareMies(parent.tableAMDokOperLink15.Mies));
        DataSourcetableAMDokOper.AddQuery("KRSTMin", tableAMDokOper.PrepareKRST(parent.tableAMDokOperLink15.KRST));
        DataSourcetableAMDokOper.AddQuery("KRSTMax", tableAMDokOper.PrepareKRST(parent.tableAMDokOperLink15.KRST));
        DataSourcetableAMDokOper.AddOption("NrInwMin", tableAMDokOper.PrepareNrInw(parent.tableAMDokOperLink15.NrInw));
        DataSourcetableAMDokOper.AddOption("NrInwMax", tableAMDokOper.PrepareNrInw(parent.tableAMDokOperLink15.NrInw));
        DataSourcetableAMDokOper.AddQuery("PrzeTranMin", tableAMDokOper.PreparePrzeTran(true));
        DataSourcetableAMDokOper.AddQuery("PrzeTranMax", tableAMDokOper.PreparePrzeTran(true));
        DataSourcetableAMDokOper.InitSource();
      }
    }
    // Overriden Roundup methods
    public virtual void Run()
    {
      this.executionControl = new ExecutionControl('M', true, true, true, true);
      // Push execution controler on stack to comunicate with session
      FormStack.Stack.Add(this.executionControl);
      TaskInitialize();  
      InitDatabase();

      // rowCounter is the zero-based row index passed to the data source; the loop ends when
      // RowLoadData returns false.
      for (int rowCounter = 0; RowLoadData(rowCounter); rowCounter++)
      {
        RowInitialize();
        // Each loaded row is written back according to the current mode, after RowInitialize has
        // compared it.
        if (this.executionControl.IsCreateMode) { this.tableAMDokOper.Insert(); }
        if (this.executionControl.IsUpdateMode) { this.tableAMDokOper.Update(); }
        if (this.executionControl.IsDeleteMode) { this.tableAMDokOper.Delete(); }
        this.executionControl.ApplicationEvents();
      }
      Terminate();
      // Pop execution controler from stack
      FormStack.Stack.Remove(this.executionControl);
    }

    // Overriden Close methods
    public virtual void Terminate()
    {
    }
    public virtual void CloseForm()
    {
    }

    // Overriden Live Server And SQL  methods
    public virtual bool RowLoadData(int RowNumber)
    {
      // Keys are disabled while the row loads and are re-enabled on both return paths.
      this.executionControl.DisableKeys = true;
      bool result = DataInitialize(RowNumber);
      this.executionControl.CurrentDataRow = RowNumber;
      bool forcedExit = false;
      if(result && !forcedExit)
      {
        this.ResetDirty();
        this.executionControl.DisableKeys = false;
        return true;
      }
      else
      {
        // ResetDirty runs on both paths so the values just read are not treated as edits.
        this.ResetDirty();  // Also on EOF condition
        this.executionControl.DisableKeys = false;
        return false;
      }
    }

	private bool DataInitialize(int RowNumber)
    {
      // Outside create mode, the next stored row is read; in create mode, no row is read and every
      // field gets its default instead.
      if(!this.executionControl.IsCreateMode)
      {
        this.tableAMDokOper.ResetIdentity();
        if (DataSourcetableAMDokOper == null) { return false; }
        // Returning false here is what ends the Run loop once the rows are used up.
        if (!DataSourcetableAMDokOper.HasRow(RowNumber)) { return false; }
        DataRowView currentRow = DataSourcetableAMDokOper.ReadRow(RowNumber);
        // The identity is read before the column values so that later Update or Delete calls
        // address this row.
        tableAMDokOper.ReadIdentity(currentRow);
        tableAMDokOper.ReadRok(currentRow);
        tableAMDokOper.ReadMies(currentRow);
        tableAMDokOper.ReadKRST(currentRow);
        tableAMDokOper.ReadNrInw(currentRow);
        tableAMDokOper.ReadPrzeTran(currentRow);
        tableAMDokOper.ReadWskPrzychCa(currentRow);
        tableAMDokOper.ReadWskPrzychCz(currentRow);
        tableAMDokOper.ReadWskRozchCa(currentRow);
        tableAMDokOper.ReadWskRozchCz(currentRow);
        tableAMDokOper.ReadWskZmianKRST(currentRow);
        tableAMDokOper.ReadWskModOdpisu(currentRow);
        tableAMDokOper.ReadRokS(currentRow);
        tableAMDokOper.ReadGrpNum(currentRow);
        tableAMDokOper.ReadNR_dokumentu(currentRow);
        tableAMDokOper.ReadSyDok(currentRow);
      }
      else
      {
        tableAMDokOper.ResetIdentity();
        tableAMDokOper.Rok = 0;
        tableAMDokOper.Mies = 0;
        tableAMDokOper.KRST = 0;
        tableAMDokOper.NrInw = "";
        tableAMDokOper.PrzeTran = false;
        tableAMDokOper.WskPrzychCa = false;
        tableAMDokOper.WskPrzychCz = false;
        tableAMDokOper.WskRozchCa = false;
        tableAMDokOper.WskRozchCz = false;
        tableAMDokOper.WskZmianKRST = false;
        tableAMDokOper.WskModOdpisu = false;
        tableAMDokOper.RokS = 0;
        tableAMDokOper.GrpNum = "";
        tableAMDokOper.NR_dokumentu = 0;
        tableAMDokOper.SyDok = "";
      }
      return true;
    }

    // Overriden event handler methods
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        // Handles no keys and always returns false.
        bool processed = false;
        return processed;
    }

  }
  // End of Program Kolejnosc
}
