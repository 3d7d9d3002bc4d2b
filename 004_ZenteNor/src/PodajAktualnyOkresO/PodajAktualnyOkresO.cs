/*
 * Works out the current period for AMParAmor records. For each row it fetches a year and a yes/no
 * flag from the Daj_parametry_Wpisz_domyslne program; when the flag is set, it asks
 * Podaj_okresO_dla_daty_NFK for the period of a date built from ROK, MIES and 1. Run opens the
 * table through InitDatabase, then RowLoadData reads a row, RowInitialize computes the period, and
 * the row is inserted, updated or deleted according to the execution mode. The loop ends once
 * RET_OkresO is positive, when Escape is pressed, or when rows run out. Terminate, CloseForm and
 * ProcessKeys are passed on to whichever child programs exist.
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

namespace ZenteNor.PodajAktualnyOkresO {
public class PodajAktualnyOkresO: IPodajAktualnyOkresO {
    const string format_RET_OkresO = "####";
    const string format_vJestFK = "X";
  public ExecutionControl executionControl;
  public FieldStack reflect;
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
       // Assigning the same value does nothing; a change sets isDirty_RET_OkresO and raises
       // eventUpdate_RET_OkresO.
       if (field_RET_OkresO != value){
        field_RET_OkresO=value;
        isDirty_RET_OkresO=true;
        if (handlerUpdate_RET_OkresO!=null) handlerUpdate_RET_OkresO(this,null);
       }
      }
    }
    
    /// <summary>
    /// Text view of RET_OkresO through the #### mask; setting it parses with ValInt and goes
    /// through the RET_OkresO setter, so dirty tracking still applies.
    /// </summary>
    public virtual string RET_OkresO_String {
      get {
        return Language.Str(RET_OkresO,format_RET_OkresO);
      }
      set {
        RET_OkresO=Language.ValInt(value,format_RET_OkresO);
      }
    }
    
  public bool field_vJestFK;
    public bool isDirty_vJestFK;
    public virtual string FormatvJestFK {
      get {
        return format_vJestFK;
      }
    }
    
    public virtual bool vJestFK {
      get {
        return field_vJestFK;
      }
      set {
       if (field_vJestFK != value){
        field_vJestFK=value;
        isDirty_vJestFK=true;
        if (handlerUpdate_vJestFK!=null) handlerUpdate_vJestFK(this,null);
       }
      }
    }
    
    public virtual string vJestFK_String {
      get {
        return Language.Str(vJestFK,format_vJestFK);
      }
      set {
        vJestFK=Language.ValBool(value,format_vJestFK);
      }
    }
    
    public RalsaDex.TableAMParAmor tableAMParAmor = new RalsaDex.TableAMParAmor();
    
    [ParentProgram(true,true)]
    public object parent;
    public DataEngine DataSourcetableAMParAmor;
    public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
    public IPodaj_okresO_dla_daty_NFK ProgPodaj_okresO_dla_daty_NFK;

    EventHandler handlerUpdate_RET_OkresO;
    public event EventHandler eventUpdate_RET_OkresO {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add      {handlerUpdate_RET_OkresO+=value;}
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove   {handlerUpdate_RET_OkresO-=value;}
    }

    EventHandler handlerUpdate_vJestFK;
    public event EventHandler eventUpdate_vJestFK {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add      {handlerUpdate_vJestFK+=value;}
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove   {handlerUpdate_vJestFK-=value;}
    }

  public PodajAktualnyOkresO() {
    RegisterFields();
  }
  
  public PodajAktualnyOkresO(object parentControl) {
    parent = parentControl;
    RegisterFields();
  }
  
  void RegisterFields() {
    reflect = new FieldStack(this,true);
    reflect.Register("RET OkresO", null, typeof(int),
      delegate() {return RET_OkresO;},
      delegate(object val) {RET_OkresO=(int)val;},
      delegate(object val) {field_RET_OkresO=(int)val;},
      delegate() {return isDirty_RET_OkresO;}
    );
    // The table's ROK and MIES columns are registered in the same FieldStack as the program's own
    // variables, between RET OkresO and vJestFK.
    tableAMParAmor.RegisterROK(reflect);
    tableAMParAmor.RegisterMIES(reflect);
    reflect.Register("vJestFK", null, typeof(bool),
      delegate() {return vJestFK;},
      delegate(object val) {vJestFK=(bool)val;},
      delegate(object val) {field_vJestFK=(bool)val;},
      delegate() {return isDirty_vJestFK;}
    );
  }
  
  /// <summary>
  /// Clears the dirty flags of both variables and of the table buffer; RowLoadData calls it after
  /// every load, so change tracking covers only the current row.
  /// </summary>
  void ResetDirty() {
    isDirty_RET_OkresO=false;
    isDirty_vJestFK=false;
    tableAMParAmor.ResetDirty();
  }

    public static PodajAktualnyOkresO Provide(object parentControl) {
      return new PodajAktualnyOkresO(parentControl);
    }

  void RowInitialize() {
    // A new child instance is obtained on every row and replaces the previous reference, so
    // Terminate and CloseForm reach only the most recent one.
    ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
    // The current year and flag are passed as inputs. ROK and vJestFK are then overwritten with
    // the child's PAR_Rok.Rok and RET_LOG.Tak_Nie_P, so in update mode Update writes the returned
    // year.
    ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", (int)tableAMParAmor.ROK, "CZY_FK", vJestFK);
    tableAMParAmor.ROK = ProgDaj_parametry_Wpisz_domyslne.PAR_Rok.Rok;
    vJestFK = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
    // When the flag is false, RET_OkresO keeps its value; if that value is still 0, the loop goes
    // on to the next row.
    if (vJestFK) {
      ProgPodaj_okresO_dla_daty_NFK = ClassRepository.Repository.Provide<IPodaj_okresO_dla_daty_NFK>(this);
      // RET_OkresO is passed in and then replaced by the child's result; that value drives the
      // stop condition in RowLoadData.
      ProgPodaj_okresO_dla_daty_NFK.Run(Dates.Add(new DateTime(0), (int)tableAMParAmor.ROK, (int)tableAMParAmor.MIES, 1), RET_OkresO);
      RET_OkresO = ProgPodaj_okresO_dla_daty_NFK.RET_OkresO;
    }
  }
    
  void InitDatabase() {
    executionControl.RestoreCurrentMode();
    // Selects only ROK, MIES and the bracketed column with no filter, ordered by the custom sort
    // if one is set, otherwise by key 1.
    tableAMParAmor.SetFields("ROK,MIES,[Okres_obrot.]");
    tableAMParAmor.CreateTable();
    tableAMParAmor.SetWhereFilter("");
    tableAMParAmor.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMParAmor.GetKey(1,false));
    DataSourcetableAMParAmor=tableAMParAmor.GetSource();
    // A null source is tolerated here. Outside create mode DataInitialize then reports no data, so
    // the loop ends at once.
    if (DataSourcetableAMParAmor!=null) {
      DataSourcetableAMParAmor.InitSource();
    }
  }
    
  public virtual void Run() {
    executionControl = new ExecutionControl('M',true,true,true,true);
    FormStack.Stack.Add(executionControl);
    InitDatabase();
    for(int iterCounter=0; RowLoadData(iterCounter); iterCounter++) {
      RowInitialize();
      if(executionControl.IsCreateMode) {
        tableAMParAmor.Insert();
      }
      if(executionControl.IsUpdateMode) {
        tableAMParAmor.Update();
      }
      if(executionControl.IsDeleteMode) {
        tableAMParAmor.Delete();
      }
      executionControl.ApplicationEvents();
    }
    Terminate();
    FormStack.Stack.Remove(executionControl);
  }

  /// <summary>
  /// A null parameter leaves RET_OkresO unchanged. A value that is given is written to the field
  /// directly, with no dirty flag or event, and a positive value stops the loop as soon as one row
  /// has been loaded.
  /// </summary>
  public virtual void Run(int? ParamRET_OkresO){
    if(ParamRET_OkresO!=null) {
      field_RET_OkresO = (int)ParamRET_OkresO;
    }
    Run();
  }

  public virtual void Terminate() {
    if (ProgDaj_parametry_Wpisz_domyslne!=null) ProgDaj_parametry_Wpisz_domyslne.Terminate();
    if (ProgPodaj_okresO_dla_daty_NFK!=null) ProgPodaj_okresO_dla_daty_NFK.Terminate();
  }

  public virtual void CloseForm() {
    if (ProgDaj_parametry_Wpisz_domyslne!=null) ProgDaj_parametry_Wpisz_domyslne.CloseForm();
    if (ProgPodaj_okresO_dla_daty_NFK!=null) ProgPodaj_okresO_dla_daty_NFK.CloseForm();
  }

  public virtual bool RowLoadData(int RowNumber) {
    executionControl.DisableKeys=true;
    bool moreData;
    // The stop check is skipped while CurrentDataRow is -1, so at least one row is attempted.
    // After that, a positive RET_OkresO or an Escape key press ends the loop before the next row
    // is read.
    bool abortLoop= RET_OkresO>0;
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
    // Outside create mode a row is read by number, and false is returned when there is no source
    // or no such row. In create mode ROK and MIES are zeroed and true is returned, so only
    // RET_OkresO or Escape ends the loop.
    if (!executionControl.IsCreateMode) {      
      tableAMParAmor.ResetIdentity();
      if (DataSourcetableAMParAmor==null) {
        return false;
      }
      if (!DataSourcetableAMParAmor.HasRow(RowNumber)) {
        return false;
      }
      DataRowView dataRecord=DataSourcetableAMParAmor.ReadRow(RowNumber);
      tableAMParAmor.ReadIdentity(dataRecord);
      tableAMParAmor.ReadROK(dataRecord);
      tableAMParAmor.ReadMIES(dataRecord);
    } else {
      tableAMParAmor.ResetIdentity();
      tableAMParAmor.ROK=0;
      tableAMParAmor.MIES=0;
    }
    return true;
  }
  
  public virtual bool ProcessKeys(bool sendKeyBack) {
    if (ProgDaj_parametry_Wpisz_domyslne!=null) ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
    if (ProgPodaj_okresO_dla_daty_NFK!=null) ProgPodaj_okresO_dla_daty_NFK.ProcessKeys(sendKeyBack);
    return false;
  }
}
}
