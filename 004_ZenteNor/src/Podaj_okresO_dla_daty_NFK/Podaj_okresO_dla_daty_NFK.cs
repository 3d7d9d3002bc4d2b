/*
 * Finds the OkresO of the XOkresy row whose DataOd to DataDo range contains PAR_Data, and returns
 * it in RET_OkresO. Run resets RET_OkresO to 0, opens the table ordered by key 1 unless a custom
 * sort is set, and tests each row in turn. A match does not stop the scan, so with overlapping
 * ranges the last matching row in that order wins, and RET_OkresO stays 0 when no row matches.
 * Callers pass the date through Run(DateTime?, int?) and read RET_OkresO afterwards, as
 * PodajAktualnyOkresO does.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using ZenteNor;
using ZenteNor.AllPrograms;

namespace ZenteNor.Podaj_okresO_dla_daty_NFK {
public class Podaj_okresO_dla_daty_NFK: IPodaj_okresO_dla_daty_NFK {
    const string format_PAR_Data = "##/##/####";
    const string format_RET_OkresO = "####";
  public ExecutionControl executionControl;
  public FieldStack reflect;
  /// <summary>
  /// Starts at Dates.InitialDate; Run(DateTime?, int?) leaves it unchanged when no date is given.
  /// </summary>
  public DateTime field_PAR_Data = Dates.InitialDate;
    public bool isDirty_PAR_Data;
    public virtual string FormatPAR_Data {
      get {
        return format_PAR_Data;
      }
    }
    
    public virtual DateTime PAR_Data {
      get {
        return field_PAR_Data;
      }
      set {
       // An equal value is ignored; a change sets isDirty_PAR_Data and raises
       // eventUpdate_PAR_Data.
       if (field_PAR_Data != value){
        field_PAR_Data=value;
        isDirty_PAR_Data=true;
        if (handlerUpdate_PAR_Data!=null) handlerUpdate_PAR_Data(this,null);
       }
      }
    }
    
    public virtual string PAR_Data_String {
      get {
        return Language.Str(PAR_Data,format_PAR_Data);
      }
      set {
        // Parses text with the ##/##/#### mask and assigns through PAR_Data, so dirty tracking and
        // the event still apply.
        PAR_Data=Language.DVal(value,format_PAR_Data);
      }
    }
    
  public int field_RET_OkresO;
    public bool isDirty_RET_OkresO;
    public virtual string FormatRET_OkresO {
      get {
        return format_RET_OkresO;
      }
    }
    
    public virtual int RET_OkresO {
      get {
        return field_RET_OkresO;
      }
      set {
       if (field_RET_OkresO != value){
        field_RET_OkresO=value;
        isDirty_RET_OkresO=true;
        if (handlerUpdate_RET_OkresO!=null) handlerUpdate_RET_OkresO(this,null);
       }
      }
    }
    
    public virtual string RET_OkresO_String {
      get {
        return Language.Str(RET_OkresO,format_RET_OkresO);
      }
      set {
        RET_OkresO=Language.ValInt(value,format_RET_OkresO);
      }
    }
    
    public RalsaDex.TableXOkresy tableXOkresy = new RalsaDex.TableXOkresy();
    
    [ParentProgram(true,true)]
    public object parent;
    public DataEngine DataSourcetableXOkresy;

    EventHandler handlerUpdate_PAR_Data;
    public event EventHandler eventUpdate_PAR_Data {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add      {handlerUpdate_PAR_Data+=value;}
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove   {handlerUpdate_PAR_Data-=value;}
    }

    EventHandler handlerUpdate_RET_OkresO;
    public event EventHandler eventUpdate_RET_OkresO {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add      {handlerUpdate_RET_OkresO+=value;}
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove   {handlerUpdate_RET_OkresO-=value;}
    }

  public Podaj_okresO_dla_daty_NFK() {
    RegisterFields();
  }
  
  public Podaj_okresO_dla_daty_NFK(object parentControl) {
    parent = parentControl;
    RegisterFields();
  }
  
  void RegisterFields() {
    reflect = new FieldStack(this,true);
    reflect.Register("PAR Data", null, typeof(DateTime),
      delegate() {return PAR_Data;},
      delegate(object val) {PAR_Data=(DateTime)val;},
      delegate(object val) {field_PAR_Data=(DateTime)val;},
      delegate() {return isDirty_PAR_Data;}
    );
    reflect.Register("RET OkresO", null, typeof(int),
      delegate() {return RET_OkresO;},
      delegate(object val) {RET_OkresO=(int)val;},
      delegate(object val) {field_RET_OkresO=(int)val;},
      delegate() {return isDirty_RET_OkresO;}
    );
    // The row columns OkresO, DataOd and DataDo are registered after the two parameters in the
    // same FieldStack.
    tableXOkresy.RegisterOkresO(reflect);
    tableXOkresy.RegisterDataOd(reflect);
    tableXOkresy.RegisterDataDo(reflect);
  }
  
  void ResetDirty() {
    isDirty_PAR_Data=false;
    isDirty_RET_OkresO=false;
    tableXOkresy.ResetDirty();
  }

    public static Podaj_okresO_dla_daty_NFK Provide(object parentControl) {
      return new Podaj_okresO_dla_daty_NFK(parentControl);
    }

  /// <summary>
  /// Runs before any row is read, so an incoming RET_OkresO never survives: the result is 0 unless
  /// some row matches.
  /// </summary>
  void TaskInitialize() {
    RET_OkresO = 0;
  }
  
  void RowInitialize() {
    // Both bounds are inclusive; for example, with DataOd 1 March and DataDo 31 March, a PAR_Data
    // of 31 March matches. A row that does not match leaves the earlier result in place.
    if (PAR_Data>=tableXOkresy.DataOd && PAR_Data<=tableXOkresy.DataDo) {
      RET_OkresO = tableXOkresy.OkresO;
    }
  }
    
  void InitDatabase() {
    executionControl.RestoreCurrentMode();
    tableXOkresy.SetFields("OkresO,DataOd,DataDo");
    tableXOkresy.CreateTable();
    tableXOkresy.SetWhereFilter("");
    // Because later matches overwrite earlier ones, this sort order decides the result when ranges
    // overlap.
    tableXOkresy.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableXOkresy.GetKey(1,true));
    DataSourcetableXOkresy=tableXOkresy.GetSource();
    if (DataSourcetableXOkresy!=null) {
      DataSourcetableXOkresy.InitSource();
    }
  }
    
  public virtual void Run() {
    executionControl = new ExecutionControl('Q',true,true,true,true);
    FormStack.Stack.Add(executionControl);
    TaskInitialize();
    InitDatabase();
    for(int iterCounter=0; RowLoadData(iterCounter); iterCounter++) {
      RowInitialize();
      if(executionControl.IsCreateMode) {
        tableXOkresy.Insert();
      }
      if(executionControl.IsUpdateMode) {
        tableXOkresy.Update();
      }
      if(executionControl.IsDeleteMode) {
        tableXOkresy.Delete();
      }
      executionControl.ApplicationEvents();
    }
    Terminate();
    FormStack.Stack.Remove(executionControl);
  }

  public virtual void Run(DateTime? ParamPAR_Data, int? ParamRET_OkresO){
    if(ParamPAR_Data!=null) {
      // Parameters go straight to the backing fields, so they are not marked dirty and no update
      // event fires.
      field_PAR_Data = (DateTime)ParamPAR_Data;
    }
    if(ParamRET_OkresO!=null) {
      field_RET_OkresO = (int)ParamRET_OkresO;
    }
    Run();
  }

  public virtual void Terminate() {
  }

  public virtual void CloseForm() {
  }

  public virtual bool RowLoadData(int RowNumber) {
    executionControl.DisableKeys=true;
    // The row is read before Escape is checked, and there is no stop on a result, so the loop runs
    // until rows run out or Escape is pressed.
    bool moreData = DataInitialize(RowNumber);
    executionControl.CurrentDataRow=RowNumber;
    bool abortLoop = false;
    abortLoop=abortLoop||Keyboard.PoolEscKey();
    
    if (moreData && !abortLoop) {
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
    // Outside create mode the numbered row is read, and false is returned when there is no source
    // or no such row. In create mode the buffer is reset to 0 and InitialDate and true is
    // returned, so rows never run out and only Escape ends the loop.
    if (!executionControl.IsCreateMode) {      
      tableXOkresy.ResetIdentity();
      if (DataSourcetableXOkresy==null) {
        return false;
      }
      if (!DataSourcetableXOkresy.HasRow(RowNumber)) {
        return false;
      }
      DataRowView dataRecord=DataSourcetableXOkresy.ReadRow(RowNumber);
      tableXOkresy.ReadIdentity(dataRecord);
      tableXOkresy.ReadOkresO(dataRecord);
      tableXOkresy.ReadDataOd(dataRecord);
      tableXOkresy.ReadDataDo(dataRecord);
    } else {
      tableXOkresy.ResetIdentity();
      tableXOkresy.OkresO=0;
      tableXOkresy.DataOd=Dates.InitialDate;
      tableXOkresy.DataDo=Dates.InitialDate;
    }
    return true;
  }
  
  public virtual bool ProcessKeys(bool sendKeyBack) {
    return false;
  }
}
}
