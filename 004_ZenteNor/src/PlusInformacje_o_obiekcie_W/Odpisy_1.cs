/*
 * Loads the monthly write-off rows of one asset for one year and copies each row's summed amounts
 * into per-month slots of the field stack. Run creates the execution control and pushes it on
 * FormStack. InitDatabase then binds the year from the ancestor four levels up, and KRST and NrInw
 * from the grandparent's table. Each RowLoadData call fills tableAMNKaSTra through DataInitialize.
 * RowInitialize then writes the sums, and the mode flags decide whether the row is inserted,
 * updated or deleted.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Report;
using RalsaDex;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
  public class Odpisy_1
  {
    /// <summary>
    /// Created anew in each Run and registered on FormStack only while the row loop runs;
    /// InitDatabase and the row methods read it, so they cannot be called before Run.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Built by RegisterFields, which registers the eight table columns on it; RowInitialize
    /// resolves its target slots through it.
    /// </summary>
    public FieldStack reflect;
    [ParentProgram(false, true)]
    public Odpisy_faktyczne parent;
    /// <summary>
    /// Stays null when GetSource returns null; then no query values are bound and, outside create
    /// mode, DataInitialize reports no rows.
    /// </summary>
    public DataEngine DataSourcetableAMNKaSTra;
    public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
    
    public Odpisy_1()
    {
      this.RegisterFields();
    }
    
    /// <summary>
    /// Only this constructor and Provide set parent; InitDatabase walks the parent chain, so a
    /// parent is needed before Run.
    /// </summary>
    public Odpisy_1(Odpisy_faktyczne parentControl)
    {
      this.parent = parentControl;
      this.RegisterFields();
    }
    
    private void RegisterFields()
    {
      this.reflect = new FieldStack(this, false);
      this.tableAMNKaSTra.RegisterRok(this.reflect);
      this.tableAMNKaSTra.RegisterKRST(this.reflect);
      this.tableAMNKaSTra.RegisterNrInw(this.reflect);
      this.tableAMNKaSTra.RegisterMiesiac(this.reflect);
      this.tableAMNKaSTra.RegisterAmBilBiezMM(this.reflect);
      this.tableAMNKaSTra.RegisterAmPodBiezMM(this.reflect);
      this.tableAMNKaSTra.RegisterAmBilKorMM(this.reflect);
      this.tableAMNKaSTra.RegisterAmPodKorMM(this.reflect);
    }
    
    private void ResetDirty()
    {
      this.tableAMNKaSTra.ResetDirty();
    }
    
    public static Odpisy_1 Provide(Odpisy_faktyczne parentControl)
    {
      return new Odpisy_1(parentControl);
    }
    
    private void RowInitialize()
    {
      // The month picks the slot, so Miesiac 1 writes FieldNum(268) itself and Miesiac 12 writes
      // FieldNum(268)+11; the stored value is AmBilBiezMM plus AmBilKorMM, e.g. 100.00 and 5.00
      // give 105.00.
      this.reflect.FieldSetCurr(this.reflect.FieldNum(268) + (int) this.tableAMNKaSTra.Miesiac - 1, this.tableAMNKaSTra.AmBilBiezMM + this.tableAMNKaSTra.AmBilKorMM);
      // Same scheme for the AmPod pair, starting at FieldNum(280); a Miesiac of 0 would land one
      // slot before the base.
      this.reflect.FieldSetCurr(this.reflect.FieldNum(280) + (int) this.tableAMNKaSTra.Miesiac - 1, this.tableAMNKaSTra.AmPodBiezMM + this.tableAMNKaSTra.AmPodKorMM);
    }
    
    private void InitDatabase()
    {
      this.executionControl.RestoreCurrentMode();
      this.tableAMNKaSTra.SetFields("Rok,KRST,NrInw,Miesiac,AmBilBiezMM,AmPodBiezMM,AmBilKorMM,AmPodKorMM");
      this.tableAMNKaSTra.CreateTable();
      // When @NrInwMinOption equals 1 the NrInw test is skipped, leaving only year and KRST as
      // filters.
      this.tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
      // A custom sort, when set, replaces the default key order.
      this.tableAMNKaSTra.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableAMNKaSTra.GetKey(2, true));
      this.DataSourcetableAMNKaSTra = this.tableAMNKaSTra.GetSource();
      if (this.DataSourcetableAMNKaSTra != null)
      {
        // The year comes from the ancestor four levels up, KRST and NrInw from the grandparent's
        // current table values, so those must be positioned before Run.
        this.DataSourcetableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTra.PrepareRok((decimal) this.parent.parent.parent.parent.P_rok.Rok));
        this.DataSourcetableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTra.PrepareRok((decimal) this.parent.parent.parent.parent.P_rok.Rok));
        this.DataSourcetableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTra.PrepareKRST((decimal) this.parent.parent.tableAMNKaSTra.KRST));
        this.DataSourcetableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTra.PrepareKRST((decimal) this.parent.parent.tableAMNKaSTra.KRST));
        this.DataSourcetableAMNKaSTra.AddOption("NrInwMin", this.tableAMNKaSTra.PrepareNrInw(this.parent.parent.tableAMNKaSTra.NrInw));
        this.DataSourcetableAMNKaSTra.AddOption("NrInwMax", this.tableAMNKaSTra.PrepareNrInw(this.parent.parent.tableAMNKaSTra.NrInw));
        this.DataSourcetableAMNKaSTra.InitSource();
      }
    }

    public virtual void Run()
    {
      this.executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(this.executionControl);
      this.InitDatabase();
      // RowNumber is the zero-based index into the data source; the loop stops at the first row
      // RowLoadData rejects.
      for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
      {
        this.RowInitialize();
        // The three mode checks are independent, so more than one write can happen for the same
        // row.
        if (this.executionControl.IsCreateMode)
          this.tableAMNKaSTra.Insert();
        if (this.executionControl.IsUpdateMode)
          this.tableAMNKaSTra.Update();
        if (this.executionControl.IsDeleteMode)
          this.tableAMNKaSTra.Delete();
        this.executionControl.ApplicationEvents();
      }
      this.Terminate();
      FormStack.Stack.Remove(this.executionControl);
    }

    public virtual void Terminate()
    {
    }

    public virtual void CloseForm()
    {
    }
    
    public virtual bool RowLoadData(int RowNumber)
    {
      // Keys stay disabled while the row is read; both return paths clear the dirty flags and
      // re-enable keys, so freshly read values are not seen as edits.
      this.executionControl.DisableKeys = true;
      bool Flag = this.DataInitialize(RowNumber);
      this.executionControl.CurrentDataRow = RowNumber;
      bool FinishFlag = false;
      // A pending Esc ends loading even when a row was read.
      FinishFlag = FinishFlag || Keyboard.PoolEscKey();
      if (Flag && !FinishFlag)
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
      // Outside create mode the row comes from the data source; a missing source or a RowNumber
      // past the last row returns false, which ends Run's loop.
      if (!this.executionControl.IsCreateMode)
      {
        this.tableAMNKaSTra.ResetIdentity();
        if (this.DataSourcetableAMNKaSTra == null)
          return false;
        if (!this.DataSourcetableAMNKaSTra.HasRow(RowNumber))
          return false;
        System.Data.DataRowView CurrentRow = this.DataSourcetableAMNKaSTra.ReadRow(RowNumber);
        this.tableAMNKaSTra.ReadIdentity(CurrentRow);
        this.tableAMNKaSTra.ReadRok(CurrentRow);
        this.tableAMNKaSTra.ReadKRST(CurrentRow);
        this.tableAMNKaSTra.ReadNrInw(CurrentRow);
        this.tableAMNKaSTra.ReadMiesiac(CurrentRow);
        this.tableAMNKaSTra.ReadAmBilBiezMM(CurrentRow);
        this.tableAMNKaSTra.ReadAmPodBiezMM(CurrentRow);
        this.tableAMNKaSTra.ReadAmBilKorMM(CurrentRow);
        this.tableAMNKaSTra.ReadAmPodKorMM(CurrentRow);
      }
      else
      {
        // Create mode blanks every column and always returns true, so in that mode only Esc ends
        // Run's loop.
        this.tableAMNKaSTra.ResetIdentity();
        this.tableAMNKaSTra.Rok = 0L;
        this.tableAMNKaSTra.KRST = 0L;
        this.tableAMNKaSTra.NrInw = "";
        this.tableAMNKaSTra.Miesiac = 0L;
        this.tableAMNKaSTra.AmBilBiezMM = new decimal(0);
        this.tableAMNKaSTra.AmPodBiezMM = new decimal(0);
        this.tableAMNKaSTra.AmBilKorMM = new decimal(0);
        this.tableAMNKaSTra.AmPodKorMM = new decimal(0);
      }
      return true;
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return false;
    }
  }
}
