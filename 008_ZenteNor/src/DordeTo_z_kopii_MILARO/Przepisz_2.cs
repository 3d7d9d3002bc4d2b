/*
 * Copies 24 consecutive field values from one block of field-stack slots to another, one per loop
 * pass, using vi.Nr_kolejny as a 1-based counter. TaskInitialize sets the counter to 1. Each
 * RowInitialize copies the slot at FieldNum(48) plus counter minus 1 into FieldNum(74) plus
 * counter minus 1, advances the counter, and sets v_ok_rozkosz_dod true on the task three parent
 * levels up. RowLoadData ends the loop once the counter passes 24.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
namespace ZenteNor.DordeTo_z_kopii_MILARO {
  public class Przepisz_2 {
    //Deklaracje pól
    public ExecutionControl executionControl;
    public FieldStack reflect;
    [ParentProgram(false, true)]
    public Rozdzielnik_Pisz_1 parent;
    //Deklaracje pól wizualizacji
      DataNr_kolejny data_vi = new DataNr_kolejny();
      public virtual DataNr_kolejny vi { get { return data_vi; } }
    public Przepisz_2() {
      RegisterFields();
    }
    public Przepisz_2(Rozdzielnik_Pisz_1 parentControl) {
      parent=parentControl;
      RegisterFields();
    }
    private void RegisterFields() {
      reflect=new FieldStack(this, false);
      data_vi.Register(reflect,"vi");
    }
    private void ResetDirty() {
      vi.isDirty_Nr_kolejny=false;
    }
    public static Przepisz_2 Provide(Rozdzielnik_Pisz_1 parentControl) {
      return new Przepisz_2(parentControl);
    }
    private void TaskInitialize() {
      vi.Nr_kolejny=(int)Convert.ToDecimal(1);
    }
    private void RowInitialize() {
      // Example: with Nr_kolejny at 1 the offset is 0, so the value at FieldNum(48) goes to
      // FieldNum(74); with Nr_kolejny at 24 the offset is 23.
      reflect.FieldSetCurr(reflect.FieldNum(74)+vi.Nr_kolejny-1,reflect.FieldGetCurr<object>(reflect.FieldNum(48)+vi.Nr_kolejny-1));
      // The decimal sum is cast back to int, so the counter just goes up by one per row.
      vi.Nr_kolejny=(int)(vi.Nr_kolejny+Convert.ToDecimal(1));
      parent.parent.parent.v_ok_rozkosz_dod=true;
    }
    public virtual void Run() {
      executionControl=new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      TaskInitialize();
      for(int RowNumber=0; RowLoadData(RowNumber) ; RowNumber++) {
        RowInitialize();
        executionControl.ApplicationEvents();
      }
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }
    public virtual void Terminate() {
    }
    public virtual void CloseForm() {
    }
    /* DataEngine section */
    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys=true;
      bool ResultDataInitialize;
      // DataInitialize always succeeds, so this is the only exit. After the pass for RowNumber 23
      // the counter is 25, and the next call returns false, giving exactly 24 passes with the
      // counter at 1 through 24.
      bool Expression=vi.Nr_kolejny>24;
      if(executionControl.CurrentDataRow!=-1) {//If data already loaded and not searching for first row, assume no data
        if(Expression) {//Condition for ending search
            executionControl.DisableKeys=false;
          return false;
        }
      }
      ResultDataInitialize=DataInitialize(RowNumber);
      executionControl.CurrentDataRow=RowNumber;//Set to current in case of outer call
      if(ResultDataInitialize) {
        // Clears only the counter's dirty flag, since vi is the one registered field.
        ResetDirty();
        executionControl.DisableKeys=false;
        return true;
      }
      ResetDirty();
      executionControl.DisableKeys=false;
      return false;
    }
    private bool DataInitialize(int RowNumber) {
      return true;
    }
    public virtual bool ProcessKeys(bool sendKeyBack) {
      return false;
    }
  }
}
