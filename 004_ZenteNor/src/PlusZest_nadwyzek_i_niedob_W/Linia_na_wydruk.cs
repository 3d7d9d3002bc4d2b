/*
 * Prints one report line. It centres the shared line text held on the ancestor four parent levels
 * up, appends the result to the output object held three levels up, and adds one to that
 * ancestor's line counter. Run puts an execution control on the form stack and loops through
 * RowLoadData so that RowInitialize works on a single row, then terminates the centring program
 * and removes the control. The caller must fill v_linia before calling Run.
 */
namespace ZenteNor.PlusZest_nadwyzek_i_niedob_W
{
  using RalsaDex;
  using KMPRuntime.Attribute;
  using KMPRuntime.Flow;
  using KMPRuntime.Lang;
  using System;
  
  public class Linia_na_wydruk
  {
    public ExecutionControl executionControl;
    public FieldStack reflect;
    private const string format_P_SZEROKI = "X";
    public bool field_P_SZEROKI;
    public bool isDirty_P_SZEROKI;
    [ParentProgram(false, true)]
    public ZenteNor.PlusZest_nadwyzek_i_niedob_W.Opcje_wydruku parent;
    public virtual string FormatP_SZEROKI {
      get {
        return "X";
      }
    }
    /// <summary>
    /// The setter marks the field dirty and raises eventUpdate_P_SZEROKI only when the value
    /// changes, so writing the same value does nothing.
    /// </summary>
    public virtual bool P_SZEROKI {
      get {
        return field_P_SZEROKI;
      }
      set {
        if (field_P_SZEROKI != value) {
          field_P_SZEROKI = value;
          isDirty_P_SZEROKI = true;
          if (eventUpdate_P_SZEROKI != null)
            eventUpdate_P_SZEROKI(this, null);
        }
      }
    }
    /// <summary>
    /// This is the text form of P_SZEROKI, converted both ways by Language using the same format as
    /// FormatP_SZEROKI.
    /// </summary>
    public virtual string P_SZEROKI_String {
      get {
        return Language.Str(P_SZEROKI, "X");
      }
      set {
        P_SZEROKI = Language.ValBool(value, "X", null, false);
      }
    }
    
    public event EventHandler eventUpdate_P_SZEROKI;
    
    public Linia_na_wydruk() {
      RegisterFields();
    }
    
    public Linia_na_wydruk(ZenteNor.PlusZest_nadwyzek_i_niedob_W.Opcje_wydruku parentControl) {
      parent = parentControl;
      RegisterFields();
    }
    
    private void RegisterFields() {
      reflect = new FieldStack(this, false);
      // The registration sets up two write paths and a query: one write goes through the property
      // (dirty flag and event), one goes straight to the field with neither, and the query reads
      // the dirty flag.
      reflect.Register("P SZEROKI", null, typeof(bool), delegate {return P_SZEROKI;}, delegate(object val) {P_SZEROKI = (bool) val; return;}, delegate(object val) {field_P_SZEROKI = (bool) val; return;}, delegate() {return isDirty_P_SZEROKI;});
    }
    
    private void ResetDirty() {
      isDirty_P_SZEROKI = false;
    }
    public static Linia_na_wydruk Provide(ZenteNor.PlusZest_nadwyzek_i_niedob_W.Opcje_wydruku parentControl) {
      return new Linia_na_wydruk(parentControl);
    }
    public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
    
    private void RowInitialize() {
      ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this);
      // Centring must come before the Append below, because its result is written back into
      // v_linia and that text is what gets printed.
      ProgPlusCentruj_tekst_PROC.Run(parent.parent.parent.parent.v_linia.Linia_wydruku, new int?(parent.parent.parent.parent.P_szerokosc_wydruku), new bool?(P_SZEROKI));
      parent.parent.parent.parent.v_linia.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
      parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusZest_nadwyzek_i_niedob_W_Linia), new object[] {Language.Str(parent.parent.parent.parent.v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
      parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + 1;
    }
    
    public virtual void Run() {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      // RowLoadData lets a row through only while CurrentDataRow is -1 and then stores the row
      // number, so after row 0 the next call returns false.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
        RowInitialize();
        executionControl.ApplicationEvents();
      }
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }
    
    /// <summary>
    /// This writes the field directly, so it sets no dirty flag and raises no event. A null
    /// argument keeps the current value.
    /// </summary>
    public virtual void Run(bool? ParamP_SZEROKI) {
      if (ParamP_SZEROKI != null)
        field_P_SZEROKI = ParamP_SZEROKI.Value;
      Run();
    }
    
    public virtual void Terminate() {
      if (ProgPlusCentruj_tekst_PROC != null)
        ProgPlusCentruj_tekst_PROC.Terminate();
    }
    
    public virtual void CloseForm() {
      if (ProgPlusCentruj_tekst_PROC != null)
        ProgPlusCentruj_tekst_PROC.CloseForm();
    }
    
    /// <summary>
    /// NoUserCancel is always true, so any CurrentDataRow other than -1 ends loading at once. Both
    /// results of DataInitialize clear the dirty flags and re-enable keys before returning.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys = true;
      bool ret;
      bool NoUserCancel = true;
      if (executionControl.CurrentDataRow != -1)
        if (NoUserCancel) {
          executionControl.DisableKeys = false;
          return false;
        }
      ret = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (ret) {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      } else {
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }
    }
    
    private bool DataInitialize(int RowNumber) {
      return true;
    }
    
    /// <summary>
    /// Keys go only to the centring program, if one was created, and the result is always false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack) {
      if (ProgPlusCentruj_tekst_PROC != null)
        ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
      return false;
    }
  }
}
