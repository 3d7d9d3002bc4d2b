/*
 * Builds the grandparent's v_miessez12 by joining the parent's twelve values vI to vXII in that
 * order, the reverse of the per-character copy in KEMiesSezWieksze12. Run makes a single pass.
 * RowLoadData succeeds the first time, then returns false once CurrentDataRow has been set,
 * because isBOF is fixed at true.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using RalsaDex;

namespace ZenteNor.KartotekaEdycja {
  public class KEWiekszeMiesSez {

    public ExecutionControl executionControl;
    public FieldStack reflect;

    // Relacje z rekordem nadrzędnym
    [ParentProgram(false, true)]
    public KEEdycja parent;

    public KEWiekszeMiesSez() { RegisterFields(); }
    public KEWiekszeMiesSez(KEEdycja parentControl) {
      parent = parentControl;
      RegisterFields();
    }

    private void RegisterFields() {
      reflect = new FieldStack(this, false);
    }

    public static KEWiekszeMiesSez Provide(KEEdycja parentControl) {
      return new KEWiekszeMiesSez(parentControl);
    }


    private void RowInitialize() {
      // The result is assigned to a string, so + joins the parts back to back with no separator,
      // and v_miessez12 is exactly the twelve values in month order.
      parent.parent.v_miessez12 = (parent.vI + parent.vII + parent.vIII + parent.vIV + parent.vV + parent.vVI + parent.vVII + parent.vVIII + parent.vIX + parent.vX + parent.vXI + parent.vXII );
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
      // No data source is queried and DataInitialize only returns true, so the one pass just runs
      // RowInitialize and ApplicationEvents a single time.
      bool isBOF = true;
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
