/*
 * Copies the twelve characters of the grandparent's v_miessez12 one at a time into consecutive
 * fields of the reflect stack. Run loops without any data source. RowLoadData stops the loop once
 * a load has happened and Runtime.IterCount has reached 12, and each RowInitialize pass handles
 * the character at the current count.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using RalsaDex;

namespace ZenteNor.KartotekaEdycja {
  public class KEMiesSezWieksze12 {

    public ExecutionControl executionControl;
    public FieldStack reflect;

    // Relacje z rekordem nadrzędnym
    [ParentProgram(false, true)]
    public KEEdycja parent;

    public KEMiesSezWieksze12() { RegisterFields(); }
    public KEMiesSezWieksze12(KEEdycja parentControl) {
      parent = parentControl;
      RegisterFields();
    }

    private void RegisterFields() {
      reflect = new FieldStack(this, false);
    }

    public static KEMiesSezWieksze12 Provide(KEEdycja parentControl) {
      return new KEMiesSezWieksze12(parentControl);
    }


    private void RowInitialize() {
      // Pass n writes character n of the string to slot FieldNum(91) + n - 1: with n = 1 the first
      // character goes to FieldNum(91) itself, and with n = 12 it goes to offset 11.
      reflect.FieldSetCurr(reflect.FieldNum(91) + Runtime.IterCount(this, 0) - 1, Strings.SSubstring(parent.parent.v_miessez12, Runtime.IterCount(this, 0), 1));
    }

    public virtual void Run() {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      int RowNumber = 0;
      while (RowLoadData(RowNumber)) {
        RowInitialize();
        executionControl.ApplicationEvents();
        RowNumber++;
      }

      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate() {
    }
    public virtual void CloseForm() {
    }

    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys = true;
      bool result;
      // The iteration count, not the data, ends this loop, because DataInitialize returns true on
      // every call.
      bool isBOF = Runtime.IterCount(this, 0) >= 12;
      if (executionControl.CurrentDataRow != -1)
        if (isBOF) {
          executionControl.DisableKeys = false;
          return false;
        }

      result = DataInitialize(RowNumber);

      executionControl.CurrentDataRow = RowNumber;
      if (result) {
        executionControl.DisableKeys = false;
        return true;
      } else {
        executionControl.DisableKeys = false;
        return false;
      }
    }

    bool DataInitialize(int RowNumber) {
      return true;
    }



    public virtual bool ProcessKeys(bool sendKeyBack) {
      return false;
    }

  }
}
