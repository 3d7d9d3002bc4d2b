/*
 * Sets the flag v_nowy_rok_obrotowy from the processing date in parent.parent and Data_BZ in
 * parent.parent.parent. When the flag is true, it runs an IOdpis_BilPod program taken from the
 * class repository and writes the resulting methods, multipliers and write-off amounts back into
 * those ancestors. Run pushes an ExecutionControl, loads one row through RowLoadData, lets
 * RowInitialize do the work, then terminates and pops the control. Terminate, CloseForm and
 * ProcessKeys forward to the sub-program only after it has been created.
 */
namespace ZenteNor.Plan_amortyzacji_PROC
{
  #pragma warning disable 109
  public class Odpisy
  #pragma warning restore 109
  {
    #region Automatic generated data
    public KMPRuntime.Flow.ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;

    private const string format_v_nowy_rok_obrotowy = "X";

    /// <summary>
    /// Backing value of v_nowy_rok_obrotowy; the raw setter registered in RegisterFields writes
    /// here directly, skipping the dirty flag and the change event.
    /// </summary>
    public bool field_v_nowy_rok_obrotowy;
    public bool isDirty_v_nowy_rok_obrotowy;
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public ZenteNor.Plan_amortyzacji_PROC.Licz_AmBilPod parent;

    public ZenteNor.AllPrograms.IOdpis_BilPod ProgOdpis_BilPod;
    private System.EventHandler handlerUpdate_v_nowy_rok_obrotowy;

    public Odpisy()
    {
      RegisterFields();
    }

    public Odpisy(ZenteNor.Plan_amortyzacji_PROC.Licz_AmBilPod parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    public virtual string Formatv_nowy_rok_obrotowy
    {
      get {return format_v_nowy_rok_obrotowy;}
    }

    public virtual bool v_nowy_rok_obrotowy
    {
      get
      {
        return field_v_nowy_rok_obrotowy;
      }
      set
      {
        // Assigning the current value again is a no-op: neither the dirty flag nor the event
        // fires.
        if (field_v_nowy_rok_obrotowy != value)
          {
          field_v_nowy_rok_obrotowy = value;
          isDirty_v_nowy_rok_obrotowy = true;
          if (handlerUpdate_v_nowy_rok_obrotowy != null)
          {
            handlerUpdate_v_nowy_rok_obrotowy(this, null);
          }
        }
      }
    }

    public virtual string v_nowy_rok_obrotowy_String
    {
      get
      {
        return KMPRuntime.Lang.Language.Str(v_nowy_rok_obrotowy, "X");
      }
      set
      {
        // Uses the same "X" format as the getter and goes through the property setter, so a parsed
        // change still marks dirty and raises the event.
        v_nowy_rok_obrotowy = KMPRuntime.Lang.Language.ValBool(value, "X", null, false);
      }
    }

    public event System.EventHandler eventUpdate_v_nowy_rok_obrotowy
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add
      {
        handlerUpdate_v_nowy_rok_obrotowy += value;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove
      {
        handlerUpdate_v_nowy_rok_obrotowy -= value;
      }
    }

    private void RegisterFields()
    {
      reflect = new KMPRuntime.Lang.FieldStack(this, false);
      // Registers the flag by name with four delegates: a getter, a setter through the property, a
      // raw setter that bypasses change tracking, and a dirty-flag reader.
      reflect.Register(
         "v-nowy rok obrotowy"
         , null
         , typeof(bool)
         , delegate() {return v_nowy_rok_obrotowy;}
         , delegate(object val) {v_nowy_rok_obrotowy = (bool) val;}
         , delegate(object val) {field_v_nowy_rok_obrotowy = (bool) val;}
         , delegate() {return isDirty_v_nowy_rok_obrotowy;});
    }

    private void ResetDirty()
    {
      isDirty_v_nowy_rok_obrotowy = false;
    }

    public static ZenteNor.Plan_amortyzacji_PROC.Odpisy Provide(ZenteNor.Plan_amortyzacji_PROC.Licz_AmBilPod parentControl)
    {
      return new ZenteNor.Plan_amortyzacji_PROC.Odpisy(parentControl);
    }
    #endregion Automatic generated data

    private void RowInitialize()
    {
      // True only when the processing date is strictly after Data_BZ and its month equals the
      // month of the date returned by Dates.Add(Data_BZ, 0, 1, 0); a date equal to Data_BZ gives
      // false.
      v_nowy_rok_obrotowy = (bool) /*3*/ (parent.parent.v_AKT_Data.Data > parent.parent.parent.tableAMParAmorLink80.Data_BZ && KMPRuntime.Lang.Dates.Month(parent.parent.v_AKT_Data.Data) == KMPRuntime.Lang.Dates.Month(KMPRuntime.Lang.Dates.Add(parent.parent.parent.tableAMParAmorLink80.Data_BZ, 0, 1, 0)));
      if (v_nowy_rok_obrotowy)
      {
        // A trimmed method of "P" is replaced by "L" in both the balance and the tax method before
        // the sub-program runs, so the call receives "L"; the sub-program's outputs then overwrite
        // both methods.
        if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.v_MetBil.S_Metoda_amortyzacji), "P"))
        {
          parent.parent.v_MetBil.S_Metoda_amortyzacji = "L";
        }
        if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.v_MetPod.S_Metoda_amortyzacji), "P"))
        {
          parent.parent.v_MetPod.S_Metoda_amortyzacji = "L";
        }
        if (v_nowy_rok_obrotowy)
        {
          // The sub-program is only created here, so when the flag is false it stays null and
          // Terminate, CloseForm and ProcessKeys do nothing.
          ProgOdpis_BilPod = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IOdpis_BilPod>(this);
          // Inputs come from the asset record tableAMNKaSTraLink50, the parameters of
          // parent.parent.parent and the working values of parent.parent; WPBrutto is passed
          // twice, and the literals 0 and true fill two positions.
          ProgOdpis_BilPod.Run((int? /*1*/) parent.parent.parent.PAR_KRST.KRST, (decimal? /*1*/) parent.parent.parent.tableAMNKaSTraLink50.WPBrutto, (decimal? /*1*/) 0M, (decimal? /*1*/) parent.parent.parent.tableAMNKaSTraLink50.DotacNKUPNarast, parent.parent.parent.tableAMNKaSTraLink50.LiczUmAm, parent.parent.parent.tableAMNKaSTraLink50.RachBilPod, parent.parent.v_MetBil.S_Metoda_amortyzacji, parent.parent.v_MetPod.S_Metoda_amortyzacji, (decimal? /*1*/) parent.parent.parent.tableAMNKaSTraLink50.StopaBil, (decimal? /*1*/) parent.parent.parent.tableAMNKaSTraLink50.StopaPod, (decimal? /*1*/) parent.parent.v_WspPodwBil.S_Procent, (decimal? /*1*/) parent.parent.v_WspPodwPod.S_Procent, (int? /*1*/) parent.parent.v_ile_czynny, (decimal? /*1*/) parent.parent.v_Odpis_Bil.S_Kwota, (decimal? /*1*/) parent.parent.v_Odpis_Pod.S_Kwota, (int? /*1*/) parent.parent.v_Rok_Obrotowy.Rok, (int? /*1*/) parent.parent.v_AKT_Data.Data.Year, (int? /*1*/) KMPRuntime.Lang.Dates.Month(parent.parent.v_AKT_Data.Data), parent.parent.parent.PAR_NrInw.S_Indeks, (bool? /*1*/) true, (decimal? /*1*/) parent.parent.parent.tableAMNKaSTraLink50.WPBrutto, (decimal? /*1*/) parent.parent.parent.v_UDBORR.S_Kwota, (decimal? /*1*/) parent.parent.parent.v_AmPodBORR.S_Kwota, (bool? /*1*/) parent.parent.parent.PAR_PNB);
          // Copies the sub-program's results over the inputs, so the methods, multipliers,
          // write-off amounts, v_AmPodBORR and PAR_PNB all continue from what this call produced.
          parent.parent.v_MetBil.S_Metoda_amortyzacji = ProgOdpis_BilPod.PAR_MetodaBil.S_Metoda_amortyzacji;
          parent.parent.v_MetPod.S_Metoda_amortyzacji = ProgOdpis_BilPod.PAR_MetodaPod.S_Metoda_amortyzacji;
          parent.parent.v_WspPodwBil.S_Procent = ProgOdpis_BilPod.PAR_WspPodwBil.S_Procent;
          parent.parent.v_WspPodwPod.S_Procent = ProgOdpis_BilPod.PAR_WspPodwPod.S_Procent;
          parent.parent.v_Odpis_Bil.S_Kwota = ProgOdpis_BilPod.RET_OdpisBil.S_Kwota;
          parent.parent.v_Odpis_Pod.S_Kwota = ProgOdpis_BilPod.RET_OdpisPod.S_Kwota;
          parent.parent.parent.v_AmPodBORR.S_Kwota = ProgOdpis_BilPod.PAR_AmPodBoRR.S_Kwota;
          parent.parent.parent.PAR_PNB = ProgOdpis_BilPod.PAR_PnB;
        }
      }
    }

    
    #region Automatic generated methods
    public virtual void Run()
    {
      executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
      KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
      // RowLoadData yields true at most once, so RowInitialize runs at most once per Run.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        RowInitialize();
        executionControl.ApplicationEvents();
      }
      Terminate();
      KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate()
    {
      if (ProgOdpis_BilPod != null) ProgOdpis_BilPod.Terminate();
    }

    public virtual void CloseForm()
    {
      if (ProgOdpis_BilPod != null) ProgOdpis_BilPod.CloseForm();
    }

    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool Result;
      bool TmpBoo0 = true;
      // Once CurrentDataRow holds a row number the load stops; because it is set to RowNumber
      // below, a second call after row 0 returns false.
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

    /// <summary>
    /// There is no data source here; it returns true, so the single pass happens whenever
    /// CurrentDataRow starts at -1.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      return true;
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      if (ProgOdpis_BilPod != null) ProgOdpis_BilPod.ProcessKeys(sendKeyBack);
      return false;
    }
    #endregion Automatic generated methods
  }
}
