/*
 * Deletes a working file named by P_Plik_roboczy and drops the database table of the same name. A
 * caller supplies the name through Run(string), which stores it and calls Run. Run pushes an
 * execution control onto FormStack, repeats RowLoadData and RowInitialize, then calls Terminate
 * and removes the control. Because RowLoadData always asks to stop once a row has been loaded, the
 * delete-and-drop step runs at most once per call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Report;
using ZenteNor;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiKasuj_ROB {
public class PlusiKasuj_ROB: IPlusiKasuj_ROB {
    const string format_P_Plik_roboczy = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
  public ExecutionControl executionControl;
  public FieldStack reflect;
  /// <summary>
  /// Holds the name after Language.ZeroStr has applied the X mask, so the setter compares masked
  /// values with masked values.
  /// </summary>
  public string field_P_Plik_roboczy = Language.ZeroStr("",format_P_Plik_roboczy);
    public bool isDirty_P_Plik_roboczy;
    public virtual string FormatP_Plik_roboczy {
      get {
        return format_P_Plik_roboczy;
      }
    }
    
    public virtual string P_Plik_roboczy {
      get {
        return field_P_Plik_roboczy;
      }
      set {
       // Comparison happens after masking, so assigning a value that masks to the current one sets
       // no dirty flag and raises no update event.
       if (field_P_Plik_roboczy != Language.ZeroStr(value,format_P_Plik_roboczy)){
        field_P_Plik_roboczy=Language.ZeroStr(value,format_P_Plik_roboczy);
        isDirty_P_Plik_roboczy=true;
        if (handlerUpdate_P_Plik_roboczy!=null) handlerUpdate_P_Plik_roboczy(this,null);
       }
      }
    }
    

    [ParentProgram(true,true)]
    public object parent;

    EventHandler handlerUpdate_P_Plik_roboczy;
    public event EventHandler eventUpdate_P_Plik_roboczy {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add      {handlerUpdate_P_Plik_roboczy+=value;}
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove   {handlerUpdate_P_Plik_roboczy-=value;}
    }

  public PlusiKasuj_ROB() {
    RegisterFields();
  }
  
  public PlusiKasuj_ROB(object parentControl) {
    parent = parentControl;
    RegisterFields();
  }
  
  void RegisterFields() {
    reflect = new FieldStack(this,true);
    // The four delegates are a getter, a setter through the property (dirty flag and event), a raw
    // setter that writes the field directly, and a dirty-flag query.
    reflect.Register("P-Plik roboczy", null, typeof(string),
      delegate() {return P_Plik_roboczy;},
      delegate(object val) {P_Plik_roboczy=(string)val;},
      delegate(object val) {field_P_Plik_roboczy=(string)val;},
      delegate() {return isDirty_P_Plik_roboczy;}
    );
  }
  
  void ResetDirty() {
    isDirty_P_Plik_roboczy=false;
  }

    public static PlusiKasuj_ROB Provide(object parentControl) {
      return new PlusiKasuj_ROB(parentControl);
    }

  void RowInitialize() {
    // A blank or all-space name is skipped, so nothing is deleted or dropped; otherwise the same
    // trimmed name is used for the file and, together with 75, for TableDrop.
    if (!Strings.StrEquals(Strings.STrim(P_Plik_roboczy),"")) {
      Files.Delete(Strings.STrim(P_Plik_roboczy));
      Databases.TableDrop(75,Strings.STrim(P_Plik_roboczy));
    }
  }
    
  public virtual void Run() {
    executionControl = new ExecutionControl('Q',true,true,true,true);
    FormStack.Stack.Add(executionControl);
    for(int iterCounter=0; RowLoadData(iterCounter); iterCounter++) {
      RowInitialize();
      executionControl.ApplicationEvents();
    }
    Terminate();
    FormStack.Stack.Remove(executionControl);
  }

  public virtual void Run(string ParamP_Plik_roboczy){
      // Writes the backing field, not the property, so the parameter neither sets
      // isDirty_P_Plik_roboczy nor raises eventUpdate_P_Plik_roboczy.
      field_P_Plik_roboczy = Language.ZeroStr(ParamP_Plik_roboczy,FormatP_Plik_roboczy);
    Run();
  }

  public virtual void Terminate() {
    CloseForm();
  }

  public virtual void CloseForm() {
  }

  public virtual bool RowLoadData(int RowNumber) {
    executionControl.DisableKeys=true;
    bool moreData;
    // abortLoop is always true, so once a row has set CurrentDataRow the next call returns false.
    // The Escape-key check cannot change the result.
    bool abortLoop= true;
    abortLoop=abortLoop||Keyboard.PoolEscKey();
    
    if (executionControl.CurrentDataRow!=-1 && abortLoop) {
      executionControl.DisableKeys=false;
      return false;
    }
    moreData=DataInitialize(RowNumber);
    executionControl.CurrentDataRow=RowNumber;
    
    if (moreData) {
      ResetDirty();
      executionControl.DisableKeys=false;
      return true;
    } else {
      ResetDirty();
      executionControl.DisableKeys=false;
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
