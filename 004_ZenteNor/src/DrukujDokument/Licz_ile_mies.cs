/*
 * Counts, for two records of the parent document, how many month flags in their MiesSezon text
 * equal "C", and stores the counts in the parent's v_Ilo_mies_DOKOP and v_Ilo_mies_INFOD. Run
 * zeroes both counters, then repeats RowLoadData and RowInitialize until the iteration count
 * reaches 12, testing one character per pass. TaskFinalize then turns any count still at 0 into
 * 12.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;

namespace ZenteNor.DrukujDokument {
public class Licz_ile_mies {
  public ExecutionControl executionControl;
  public FieldStack reflect;
    [ParentProgram(false,true)]
    public Dokument parent;

  public Licz_ile_mies() {
    RegisterFields();
  }
  
  public Licz_ile_mies(Dokument parentControl) {
    parent = parentControl;
    RegisterFields();
  }
  
  void RegisterFields() {
    reflect = new FieldStack(this,false);
  }

    public static Licz_ile_mies Provide(Dokument parentControl) {
      return new Licz_ile_mies(parentControl);
    }

  void TaskInitialize() {
    parent.v_Ilo_mies_DOKOP = 0;
    parent.v_Ilo_mies_INFOD = 0;
  }
  
  /// <summary>
  /// A record with no "C" flag counts as covering all 12 months rather than none; for example, a
  /// MiesSezon with no "C" in the tested positions ends at 12, not 0.
  /// </summary>
  void TaskFinalize() {
    if (parent.v_Ilo_mies_DOKOP == 0) {
      parent.v_Ilo_mies_DOKOP = 12;
    }
    if (parent.v_Ilo_mies_INFOD == 0) {
      parent.v_Ilo_mies_INFOD = 12;
    }
  }
  
  void RowInitialize() {
    // The iteration count chooses which single character of MiesSezon is tested, so successive
    // passes step along the string one position at a time; the two records are counted
    // independently.
    if (Strings.StrEquals(Strings.SSubstring(parent.tableAMDokOper.MiesSezon, Runtime.IterCount(this,0), 1),"C")) {
      parent.v_Ilo_mies_DOKOP = parent.v_Ilo_mies_DOKOP+1;
    }
    
    if (Strings.StrEquals(Strings.SSubstring(parent.tableINFODOKLink173.MiesSezon, Runtime.IterCount(this,0), 1),"C")) {
      parent.v_Ilo_mies_INFOD = parent.v_Ilo_mies_INFOD+1;
    }
  }    

  public virtual void Run() {
    executionControl = new ExecutionControl('M',true,true,true,true);
    FormStack.Stack.Add(executionControl);
    TaskInitialize();
    for(int iterCounter=0; RowLoadData(iterCounter); iterCounter++) {
      RowInitialize();
      executionControl.ApplicationEvents();
    }
    TaskFinalize();
    Terminate();
    FormStack.Stack.Remove(executionControl);
  }

  public virtual void Terminate() {
  }

  public virtual void CloseForm() {
  }

  public virtual bool RowLoadData(int RowNumber) {
    executionControl.DisableKeys=true;
    bool moreData;
    // DataInitialize never returns false, so this check is the only thing that ends the loop, and
    // it is skipped while CurrentDataRow is still -1.
    bool abortLoop= Runtime.IterCount(this,0)==12;
    
    if (executionControl.CurrentDataRow!=-1 && abortLoop) {
      executionControl.DisableKeys=false;
      return false;
    }
    moreData=DataInitialize(RowNumber);
    executionControl.CurrentDataRow=RowNumber;
    
    if (moreData) {
      executionControl.DisableKeys=false;
      return true;
    } else {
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
