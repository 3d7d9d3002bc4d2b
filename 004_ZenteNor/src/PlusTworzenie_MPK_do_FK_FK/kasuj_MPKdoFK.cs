/*
 * Walks every row of the MPK_do_FK table and applies the current execution mode to each one:
 * Insert in create mode, Update then Delete in update mode, and Delete in delete mode.
 * InitDatabase builds an unfiltered source over four columns. The Run loop then calls RowLoadData
 * for each row index, stopping at the first missing row or when Esc is polled. Only RokS is
 * registered with the FieldStack and read per row.
 */
#pragma warning disable 108,114
namespace ZenteNor.PlusTworzenie_MPK_do_FK_FK {
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Windows.Forms;
  using KMPRuntime;
  using KMPRuntime.Attribute;
  using KMPRuntime.Database;
  using KMPRuntime.Flow;
  using KMPRuntime.Lang;
  
  public class kasuj_MPKdoFK {
    public ExecutionControl executionControl;
    public FieldStack reflect;
    [ParentProgram(false, true)]
    public PlusTworzenie_MPK_do_FK_FK parent;
    
    /* Database controller */
    public DataEngine DataSourcetableMPK_do_FK;
    
    /// <summary>
    /// Four columns are selected, but only RokS is registered with reflect and read back from each
    /// row.
    /// </summary>
    public RalsaDex.TableMPK_do_FK tableMPK_do_FK = new RalsaDex.TableMPK_do_FK();
    public kasuj_MPKdoFK() {
      RegisterFields();
    }
    public kasuj_MPKdoFK(PlusTworzenie_MPK_do_FK_FK parentControl) {
      parent = parentControl;
      RegisterFields();
    }    

    private void RegisterFields() {
      /* Variables registration */
      reflect=new FieldStack(this, false);
      /* Links registration */
      tableMPK_do_FK.RegisterRokS(reflect);
    }
    
    private void ResetDirty() {
      tableMPK_do_FK.ResetDirty();
    }
    
    public static kasuj_MPKdoFK Provide(PlusTworzenie_MPK_do_FK_FK parentControl) {
      return new kasuj_MPKdoFK(parentControl);
    }
    /// <summary>
    /// An empty where filter returns every row. The order is executionControl.CustomSort when
    /// IsCustomSort is set, otherwise key 1. InitSource runs only for a non-null engine; with a
    /// null engine, DataInitialize returns false outside create mode and the loop does not run.
    /// </summary>
    private void InitDatabase() {
      /* Restore multi filter on ESC key */
      executionControl.RestoreCurrentMode();
      tableMPK_do_FK.SetFields("RokS,MPK,GRZdarzI,ZdarzZest10");
      tableMPK_do_FK.CreateTable();
      tableMPK_do_FK.SetWhereFilter("");
      tableMPK_do_FK.SetOrder((executionControl.IsCustomSort?executionControl.CustomSort:tableMPK_do_FK.GetKey(1, true)));
      DataSourcetableMPK_do_FK=tableMPK_do_FK.GetSource();
     if(DataSourcetableMPK_do_FK!=null) {
      DataSourcetableMPK_do_FK.InitSource();
     }
    }

    /* Program main control function */
    public virtual void Run() {
      /* Create and register execution control */
      executionControl=new ExecutionControl('M', true, //  Form input
        true, //  Form update
        true, //  Form insert
        true //  Form delete
      );
      FormStack.Stack.Add(executionControl);
      /* Database initialization */
      InitDatabase();
      /* Look till data exists */
      for(int RowNumber=0; RowLoadData(RowNumber); RowNumber++) {
        // Each mode flag is checked on its own for every row that RowLoadData accepts.
        if(executionControl.IsCreateMode) {
          tableMPK_do_FK.Insert();
        }
       
        if(executionControl.IsUpdateMode) {
          tableMPK_do_FK.Update();
          tableMPK_do_FK.Delete();
        }
       
        if(executionControl.IsDeleteMode) {
          tableMPK_do_FK.Delete();
        }
        executionControl.ApplicationEvents();
      }
      /* Terminate */
      Terminate();
      /* Unregister execution control */
      FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate() {
    }

    public virtual void CloseForm() {
    }

    /* Load data from database */
    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys=true;

      bool Result=DataInitialize(RowNumber);
      /* Register handled row counter */
      executionControl.CurrentDataRow=RowNumber;
      bool escape=false;
      // Esc is polled after the row is read, so a row already loaded is dropped. For example, if
      // row 3 is read and Esc is pressed, the call returns false and the loop ends without acting
      // on row 3.
      escape|=Keyboard.PoolEscKey();
      /* Action after found data record */
      if(Result && !escape) {
        /* Force dirty flags to false */
        ResetDirty();
        executionControl.DisableKeys=false;
        return true;
      }
      /* No data found */
      /* Force dirty flags to false */
      ResetDirty();
      executionControl.DisableKeys=false;
      return false;
    }
    
    private bool DataInitialize(int RowNumber) {
      // Outside create mode, rows are read by index, and a null engine or a missing row returns
      // false. In create mode, every index resets the identity, sets RokS.Rok to 0 and returns
      // true, so only Esc ends the loop.
      if(!executionControl.IsCreateMode) {
        tableMPK_do_FK.ResetIdentity();
        if(DataSourcetableMPK_do_FK==null) {
          return false;
        }
        if (!DataSourcetableMPK_do_FK.HasRow(RowNumber)) {
          return false;
        }
        DataRowView dataViewRow=DataSourcetableMPK_do_FK.ReadRow(RowNumber);
        tableMPK_do_FK.ReadIdentity(dataViewRow);
        tableMPK_do_FK.ReadRokS(dataViewRow);
      }
      else {
        /* Optional reset */
        tableMPK_do_FK.ResetIdentity();
        /* Assign default values if specified or database standard defaults */
        tableMPK_do_FK.RokS.Rok=0;
      }
      return true;
    }
    
    public virtual bool ProcessKeys(bool sendKeyBack) {
      return false;
    }
  }
}
