/*
 * Computes a balance and a tax amount that are nonzero only in the month named by a TableKaPref
 * row matched on year, KRST and inventory number. Run builds the data source in InitDatabase.
 * RowLoadData then calls DataInitialize, which binds the keys, reruns the query and loads row 0 or
 * zeroes the buffer. RowInitialize finally writes parent.parent.v_AmBil_mm and v_AmPod_mm, which
 * stay 0 unless the processing date's year and month equal RokPref and McPref.
 */
namespace ZenteNor.Plan_amortyzacji_PROC
{
  #pragma warning disable 109
  public class Metoda_P
  #pragma warning restore 109
  {
    #region Automatic generated data
    public KMPRuntime.Flow.ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public ZenteNor.Plan_amortyzacji_PROC.Licz_AmBilPod parent;
    /// <summary>
    /// Set by InitDatabase; while it is null, DataInitialize neither queries nor reads.
    /// </summary>
    private KMPRuntime.Database.DataEngine DataSource0tableKaPref;
    public RalsaDex.TableKaPref tableKaPrefLink0 = new RalsaDex.TableKaPref(  );

    public Metoda_P()
    {
      RegisterFields();
    }

    public Metoda_P(ZenteNor.Plan_amortyzacji_PROC.Licz_AmBilPod parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    private void RegisterFields()
    {
      reflect = new KMPRuntime.Lang.FieldStack(this, false);
      tableKaPrefLink0.RegisterRok(reflect);
      tableKaPrefLink0.RegisterKRST(reflect);
      tableKaPrefLink0.RegisterNrInw(reflect);
      tableKaPrefLink0.RegisterRokPref(reflect);
      tableKaPrefLink0.RegisterMcPref(reflect);
      tableKaPrefLink0.RegisterStopaBilPref(reflect);
      tableKaPrefLink0.RegisterStopaPodPref(reflect);
    }

    private void ResetDirty()
    {
      tableKaPrefLink0.ResetDirty();
    }

    public static ZenteNor.Plan_amortyzacji_PROC.Metoda_P Provide(ZenteNor.Plan_amortyzacji_PROC.Licz_AmBilPod parentControl)
    {
      return new ZenteNor.Plan_amortyzacji_PROC.Metoda_P(parentControl);
    }
    #endregion Automatic generated data

    private void RowInitialize()
    {
      // Both results start at 0M, so any month other than the matching one yields zero.
      parent.parent.v_AmBil_mm.S_Kwota = 0M;
      parent.parent.v_AmPod_mm.S_Kwota = 0M;
       // Both year and month must match the row; with no row found, RokPref and McPref are 0, so
       // the amounts stay 0 for any date whose year is not 0.
       if (parent.parent.v_AKT_Data.Data.Year == tableKaPrefLink0.RokPref.Rok && KMPRuntime.Lang.Dates.Month(parent.parent.v_AKT_Data.Data) == tableKaPrefLink0.McPref.Miesiac)
      {
        // Percentage of the gross value: WPBrutto 12000 with StopaBilPref 20 gives 12000 * 20 /
        // 100 = 2400; the tax amount uses StopaPodPref the same way.
        parent.parent.v_AmBil_mm.S_Kwota = KMPRuntime.Lang.Numbers.div(parent.parent.parent.tableAMNKaSTraLink50.WPBrutto * tableKaPrefLink0.StopaBilPref.S_Procent, 100M);
        parent.parent.v_AmPod_mm.S_Kwota = KMPRuntime.Lang.Numbers.div(parent.parent.parent.tableAMNKaSTraLink50.WPBrutto * tableKaPrefLink0.StopaPodPref.S_Procent, 100M);
      }
    }

    private void InitDatabase()
    {
      tableKaPrefLink0.SetFields("Rok,KRST,NrInw,RokPref,McPref,StopaBilPref,StopaPodPref");
      tableKaPrefLink0.CreateTable(/*1*/);
      // The filter uses only the @...Min parameters; DataInitialize binds Min and Max to the same
      // values.
      tableKaPrefLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
      tableKaPrefLink0.SetOrder(tableKaPrefLink0.GetKey(1, /*0*/ true));
      DataSource0tableKaPref = tableKaPrefLink0.GetSource(/*1*/);
    }

    
    #region Automatic generated methods
    public virtual void Run()
    {
      executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
      KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
      // Must precede the first RowLoadData, because DataInitialize uses the source created here.
      InitDatabase(/*1*/);
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        RowInitialize();
        if (executionControl.IsCreateMode)
     {
          tableKaPrefLink0.Update();
        }
        if (executionControl.IsUpdateMode)
     {
          tableKaPrefLink0.Update();
        }
        if (executionControl.IsDeleteMode)
     {
          tableKaPrefLink0.Update();
        }
        executionControl.ApplicationEvents();
      }
      Terminate();
      KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate()
    {
    }

    public virtual void CloseForm()
    {
    }

    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool Result;
      bool TmpBoo0 = true;
      // Stops once CurrentDataRow is set; it becomes RowNumber on the first pass, so at most row 0
      // is loaded.
      if (executionControl.CurrentDataRow != -1)
      {
        if (TmpBoo0)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      Result = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (Result)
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
      tableKaPrefLink0.ResetIdentity();
      if (DataSource0tableKaPref != null)
      {
        // The year key comes from the date PAR_Data_RM_Otw_, not from v_Rok_Obrotowy.Rok as in
        // Metoda_K, so the row looked up belongs to that date's year.
        DataSource0tableKaPref.AddQuery("RokMin", tableKaPrefLink0.PrepareRok((System.Decimal) /*1*/ parent.parent.parent.PAR_Data_RM_Otw_.Data.Year));
        DataSource0tableKaPref.AddQuery("RokMax", tableKaPrefLink0.PrepareRok((System.Decimal) /*1*/ parent.parent.parent.PAR_Data_RM_Otw_.Data.Year));
        DataSource0tableKaPref.AddQuery("KRSTMin", tableKaPrefLink0.PrepareKRST((System.Decimal) /*1*/ parent.parent.parent.PAR_KRST.KRST));
        DataSource0tableKaPref.AddQuery("KRSTMax", tableKaPrefLink0.PrepareKRST((System.Decimal) /*1*/ parent.parent.parent.PAR_KRST.KRST));
        DataSource0tableKaPref.AddQuery("NrInwMin", tableKaPrefLink0.PrepareNrInw(parent.parent.parent.PAR_NrInw.S_Indeks));
        DataSource0tableKaPref.AddQuery("NrInwMax", tableKaPrefLink0.PrepareNrInw(parent.parent.parent.PAR_NrInw.S_Indeks));
        DataSource0tableKaPref.ReinitSource(/*1*/);
      }
      System.Data.DataRowView TmpRow0;
      if (DataSource0tableKaPref != null)
      {
        // Only the first row in key-1 order is used.
        if (DataSource0tableKaPref.HasRow(0))
        {
          TmpRow0 = DataSource0tableKaPref.ReadRow(0);
          tableKaPrefLink0.ReadIdentity(TmpRow0);
          tableKaPrefLink0.ReadRok(TmpRow0);
          tableKaPrefLink0.ReadKRST(TmpRow0);
          tableKaPrefLink0.ReadNrInw(TmpRow0);
          tableKaPrefLink0.ReadRokPref(TmpRow0);
          tableKaPrefLink0.ReadMcPref(TmpRow0);
          tableKaPrefLink0.ReadStopaBilPref(TmpRow0);
          tableKaPrefLink0.ReadStopaPodPref(TmpRow0);
        }
        else
     {
          // No match: the keys, RokPref, McPref and both rates are zeroed, so RowInitialize leaves
          // both amounts at 0M.
          tableKaPrefLink0.ResetIdentity();
          tableKaPrefLink0.Rok.Rok = 0;
          tableKaPrefLink0.KRST.KRST = 0;
          tableKaPrefLink0.NrInw.S_Indeks = "";
          tableKaPrefLink0.RokPref.Rok = 0;
          tableKaPrefLink0.McPref.Miesiac = 0;
          tableKaPrefLink0.StopaBilPref.S_Procent = 0M;
          tableKaPrefLink0.StopaPodPref.S_Procent = 0M;
        }
      }
      // Always returns true, so RowInitialize runs even when the lookup found nothing.
      return true;
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return false;
    }
    #endregion Automatic generated methods
  }
}
