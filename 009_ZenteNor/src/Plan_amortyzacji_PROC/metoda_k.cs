/*
 * Reads one TableStawkiWar row matching the Rok, KRST and NrInw values of the ancestors, then
 * copies its balance and tax amounts for the processing month into parent.parent.v_AmBil_mm and
 * v_AmPod_mm. Run first builds the data source in InitDatabase. RowLoadData then calls
 * DataInitialize, which binds the query parameters, reruns the query and loads row 0 into
 * tableStawkiWarLink0, or zeroes every field when nothing matches. RowInitialize picks the month's
 * values by their position in the reflect FieldStack, and the loop body runs at most once.
 */
namespace ZenteNor.Plan_amortyzacji_PROC
{
  #pragma warning disable 109
  public class Metoda_K
  #pragma warning restore 109
  {
    #region Automatic generated data
    public KMPRuntime.Flow.ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public ZenteNor.Plan_amortyzacji_PROC.Licz_AmBilPod parent;
    /// <summary>
    /// Created by InitDatabase; if it is null, DataInitialize skips both the query and the read.
    /// </summary>
    private KMPRuntime.Database.DataEngine DataSource0tableStawkiWar;
    /// <summary>
    /// Buffer for the current TableStawkiWar row; its registered fields are what RowInitialize
    /// reads through reflect.
    /// </summary>
    public RalsaDex.TableStawkiWar tableStawkiWarLink0 = new RalsaDex.TableStawkiWar(  );

    public Metoda_K()
    {
      RegisterFields();
    }

    public Metoda_K(ZenteNor.Plan_amortyzacji_PROC.Licz_AmBilPod parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    private void RegisterFields()
    {
      // RowInitialize steps month by month through consecutive positions of reflect, so reordering
      // these registrations changes which value it reads.
      reflect = new KMPRuntime.Lang.FieldStack(this, false);
      tableStawkiWarLink0.RegisterRok(reflect);
      tableStawkiWarLink0.RegisterKRST(reflect);
      tableStawkiWarLink0.RegisterNrInw(reflect);
      tableStawkiWarLink0.RegisterAmBil01(reflect);
      tableStawkiWarLink0.RegisterAmBil02(reflect);
      tableStawkiWarLink0.RegisterAmBil03(reflect);
      tableStawkiWarLink0.RegisterAmBil04(reflect);
      tableStawkiWarLink0.RegisterAmBil05(reflect);
      tableStawkiWarLink0.RegisterAmBil06(reflect);
      tableStawkiWarLink0.RegisterAmBil07(reflect);
      tableStawkiWarLink0.RegisterAmBil08(reflect);
      tableStawkiWarLink0.RegisterAmBil09(reflect);
      tableStawkiWarLink0.RegisterAmBil10(reflect);
      tableStawkiWarLink0.RegisterAmBil11(reflect);
      tableStawkiWarLink0.RegisterAmBil12(reflect);
      tableStawkiWarLink0.RegisterAmPod01(reflect);
      tableStawkiWarLink0.RegisterAmPod02(reflect);
      tableStawkiWarLink0.RegisterAmPod03(reflect);
      tableStawkiWarLink0.RegisterAmPod04(reflect);
      tableStawkiWarLink0.RegisterAmPod05(reflect);
      tableStawkiWarLink0.RegisterAmPod06(reflect);
      tableStawkiWarLink0.RegisterAmPod07(reflect);
      tableStawkiWarLink0.RegisterAmPod08(reflect);
      tableStawkiWarLink0.RegisterAmPod09(reflect);
      tableStawkiWarLink0.RegisterAmPod10(reflect);
      tableStawkiWarLink0.RegisterAmPod11(reflect);
      tableStawkiWarLink0.RegisterAmPod12(reflect);
    }

    private void ResetDirty()
    {
      tableStawkiWarLink0.ResetDirty();
    }

    public static ZenteNor.Plan_amortyzacji_PROC.Metoda_K Provide(ZenteNor.Plan_amortyzacji_PROC.Licz_AmBilPod parentControl)
    {
      return new ZenteNor.Plan_amortyzacji_PROC.Metoda_K(parentControl);
    }
    #endregion Automatic generated data

    private void RowInitialize()
    {
      // The value is chosen by position: FieldNum(94) plus the month minus one, so January reads
      // the field at FieldNum(94) and December the one eleven positions later. The tax amount
      // below uses FieldNum(106) the same way, and with no matching row both results are 0.
      parent.parent.v_AmBil_mm.S_Kwota = reflect.FieldGetCurr<System.Decimal>(reflect.FieldNum(94) + KMPRuntime.Lang.Dates.Month(parent.parent.v_AKT_Data.Data) - 1);
      parent.parent.v_AmPod_mm.S_Kwota = reflect.FieldGetCurr<System.Decimal>(reflect.FieldNum(106) + KMPRuntime.Lang.Dates.Month(parent.parent.v_AKT_Data.Data) - 1);
    }

    private void InitDatabase()
    {
      // Sets the column list, filter and key order of the query; the filter names only the @...Min
      // parameters.
      tableStawkiWarLink0.SetFields("Rok,KRST,NrInw,AmBil01,AmBil02,AmBil03,AmBil04,AmBil05,AmBil06,AmBil07,AmBil08,AmBil09,AmBil10,AmBil11,AmBil12,AmPod01,AmPod02,AmPod03,AmPod04,AmPod05,AmPod06,AmPod07,AmPod08,AmPod09,AmPod10,AmPod11,AmPod12");
      tableStawkiWarLink0.CreateTable(/*1*/);
      tableStawkiWarLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
      // Rows are ordered by key 1 and DataInitialize reads only row 0, so this order decides which
      // row is used if several match.
      tableStawkiWarLink0.SetOrder(tableStawkiWarLink0.GetKey(1, /*0*/ true));
      DataSource0tableStawkiWar = tableStawkiWarLink0.GetSource(/*1*/);
    }

    
    #region Automatic generated methods
    public virtual void Run()
    {
      executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
      KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
      // Must run before the first RowLoadData, because DataInitialize needs the data source
      // created here.
      InitDatabase(/*1*/);
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        RowInitialize();
        // Create, update and delete mode all lead to the same Update call on the row buffer.
        if (executionControl.IsCreateMode)
     {
          tableStawkiWarLink0.Update();
        }
        if (executionControl.IsUpdateMode)
     {
          tableStawkiWarLink0.Update();
        }
        if (executionControl.IsDeleteMode)
     {
          tableStawkiWarLink0.Update();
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
      // Returns false as soon as CurrentDataRow is set; it becomes RowNumber on the first pass, so
      // only row 0 is ever loaded.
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
      tableStawkiWarLink0.ResetIdentity();
      if (DataSource0tableStawkiWar != null)
      {
        // The Min and Max parameters of each key are bound to the same value: the year from
        // v_Rok_Obrotowy.Rok, KRST from PAR_KRST and the index from PAR_NrInw.
        DataSource0tableStawkiWar.AddQuery("RokMin", tableStawkiWarLink0.PrepareRok((System.Decimal) /*1*/ parent.parent.v_Rok_Obrotowy.Rok));
        DataSource0tableStawkiWar.AddQuery("RokMax", tableStawkiWarLink0.PrepareRok((System.Decimal) /*1*/ parent.parent.v_Rok_Obrotowy.Rok));
        DataSource0tableStawkiWar.AddQuery("KRSTMin", tableStawkiWarLink0.PrepareKRST((System.Decimal) /*1*/ parent.parent.parent.PAR_KRST.KRST));
        DataSource0tableStawkiWar.AddQuery("KRSTMax", tableStawkiWarLink0.PrepareKRST((System.Decimal) /*1*/ parent.parent.parent.PAR_KRST.KRST));
        DataSource0tableStawkiWar.AddQuery("NrInwMin", tableStawkiWarLink0.PrepareNrInw(parent.parent.parent.PAR_NrInw.S_Indeks));
        DataSource0tableStawkiWar.AddQuery("NrInwMax", tableStawkiWarLink0.PrepareNrInw(parent.parent.parent.PAR_NrInw.S_Indeks));
        // Called after all six parameters are bound, so the read below uses this call's keys.
        DataSource0tableStawkiWar.ReinitSource(/*1*/);
      }
      if (DataSource0tableStawkiWar != null)
      {
        // Only the first matching row is used, and all of its columns are copied into
        // tableStawkiWarLink0.
        if (DataSource0tableStawkiWar.HasRow(0))
        {
          System.Data.DataRowView TmpRow0 = DataSource0tableStawkiWar.ReadRow(0);
          tableStawkiWarLink0.ReadIdentity(TmpRow0);
          tableStawkiWarLink0.ReadRok(TmpRow0);
          tableStawkiWarLink0.ReadKRST(TmpRow0);
          tableStawkiWarLink0.ReadNrInw(TmpRow0);
          tableStawkiWarLink0.ReadAmBil01(TmpRow0);
          tableStawkiWarLink0.ReadAmBil02(TmpRow0);
          tableStawkiWarLink0.ReadAmBil03(TmpRow0);
          tableStawkiWarLink0.ReadAmBil04(TmpRow0);
          tableStawkiWarLink0.ReadAmBil05(TmpRow0);
          tableStawkiWarLink0.ReadAmBil06(TmpRow0);
          tableStawkiWarLink0.ReadAmBil07(TmpRow0);
          tableStawkiWarLink0.ReadAmBil08(TmpRow0);
          tableStawkiWarLink0.ReadAmBil09(TmpRow0);
          tableStawkiWarLink0.ReadAmBil10(TmpRow0);
          tableStawkiWarLink0.ReadAmBil11(TmpRow0);
          tableStawkiWarLink0.ReadAmBil12(TmpRow0);
          tableStawkiWarLink0.ReadAmPod01(TmpRow0);
          tableStawkiWarLink0.ReadAmPod02(TmpRow0);
          tableStawkiWarLink0.ReadAmPod03(TmpRow0);
          tableStawkiWarLink0.ReadAmPod04(TmpRow0);
          tableStawkiWarLink0.ReadAmPod05(TmpRow0);
          tableStawkiWarLink0.ReadAmPod06(TmpRow0);
          tableStawkiWarLink0.ReadAmPod07(TmpRow0);
          tableStawkiWarLink0.ReadAmPod08(TmpRow0);
          tableStawkiWarLink0.ReadAmPod09(TmpRow0);
          tableStawkiWarLink0.ReadAmPod10(TmpRow0);
          tableStawkiWarLink0.ReadAmPod11(TmpRow0);
          tableStawkiWarLink0.ReadAmPod12(TmpRow0);
        }
        else
     {
          // No match: the keys become 0 and an empty index, and all twenty-four monthly amounts
          // become 0M, so RowInitialize yields 0 for both results.
          tableStawkiWarLink0.ResetIdentity();
          tableStawkiWarLink0.Rok.Rok = 0;
          tableStawkiWarLink0.KRST.KRST = 0;
          tableStawkiWarLink0.NrInw.S_Indeks = "";
          tableStawkiWarLink0.AmBil01.S_Kwota = 0M;
          tableStawkiWarLink0.AmBil02.S_Kwota = 0M;
          tableStawkiWarLink0.AmBil03.S_Kwota = 0M;
          tableStawkiWarLink0.AmBil04.S_Kwota = 0M;
          tableStawkiWarLink0.AmBil05.S_Kwota = 0M;
          tableStawkiWarLink0.AmBil06.S_Kwota = 0M;
          tableStawkiWarLink0.AmBil07.S_Kwota = 0M;
          tableStawkiWarLink0.AmBil08.S_Kwota = 0M;
          tableStawkiWarLink0.AmBil09.S_Kwota = 0M;
          tableStawkiWarLink0.AmBil10.S_Kwota = 0M;
          tableStawkiWarLink0.AmBil11.S_Kwota = 0M;
          tableStawkiWarLink0.AmBil12.S_Kwota = 0M;
          tableStawkiWarLink0.AmPod01.S_Kwota = 0M;
          tableStawkiWarLink0.AmPod02.S_Kwota = 0M;
          tableStawkiWarLink0.AmPod03.S_Kwota = 0M;
          tableStawkiWarLink0.AmPod04.S_Kwota = 0M;
          tableStawkiWarLink0.AmPod05.S_Kwota = 0M;
          tableStawkiWarLink0.AmPod06.S_Kwota = 0M;
          tableStawkiWarLink0.AmPod07.S_Kwota = 0M;
          tableStawkiWarLink0.AmPod08.S_Kwota = 0M;
          tableStawkiWarLink0.AmPod09.S_Kwota = 0M;
          tableStawkiWarLink0.AmPod10.S_Kwota = 0M;
          tableStawkiWarLink0.AmPod11.S_Kwota = 0M;
          tableStawkiWarLink0.AmPod12.S_Kwota = 0M;
        }
      }
      // Returns true even when the query found nothing, so the loop body still runs and uses the
      // zeroed values.
      return true;
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return false;
    }
    #endregion Automatic generated methods
  }
}
