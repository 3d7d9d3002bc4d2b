using System;
using System.Collections.Generic;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor;
using RalsaDex;
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusKsiegowanie_niedoborow_MENU
{

  /// <summary>
  /// Finds the shortage document type for the working year. It scans AMSlDok rows with RoOper "R"
  /// and stores the SyDok of the first row whose SyOper is "NIEDAS" in the parent's v_SyDok.
  /// </summary>
  public class Jaki_SyDok
  {
    private const string format_v_jest = "X";
    /// <summary>
    /// The instance of the class used for execution of program commands.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Data stack for runtime structure reflection.
    /// </summary>
    public FieldStack reflect;
    /// <summary>
    /// Data variable part of v_jest.
    /// </summary>
    public bool field_v_jest;
    /// <summary>
    /// Dirty flag indicating modifications in data field v_jest.
    /// </summary>
    public bool isDirty_v_jest;
    /// <summary>
    /// Parent program of the current program.
    /// </summary>
    [ParentProgram(false, true)]
    public PlusKsiegowanie_niedoborow_MENU parent;
    /// <summary>
    /// Data source instance declared in line 90.
    /// </summary>
    public DataEngine DataSourcetableAMSlDok;
    /// <summary>
    /// Data source table instance for internal reference within declaration lines 89-89.
    /// </summary>
    public TableAMSlDok tableAMSlDok = new TableAMSlDok();
    /// <summary>
    /// Internal declaration of event handler for data field v_jest.
    /// </summary>
    private EventHandler handlerUpdate_v_jest;
    /// <summary>
    /// Default constructor of class Program.
    /// </summary>
    public Jaki_SyDok()
    {
      RegisterFields();
    }
    /// <summary>
    /// Constructor of class Program processing instance generation for internal calls.
    /// </summary>
    /// <param name="parentControl">Parent instance of the active program block.</param>
    public Jaki_SyDok(PlusKsiegowanie_niedoborow_MENU parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }
    /// <summary>
    /// Display format specification of v_jest.
    /// </summary>
    public virtual string Formatv_jest
    {
      get { return format_v_jest; }
    }
    /// <summary>
    /// ReadWrite accessor for data field v_jest with event handler declaration from line 96.
    /// </summary>
    public virtual bool v_jest
    {
      get { return field_v_jest; }
      set
      {
        if( field_v_jest != value )
        {
          field_v_jest = value;
          isDirty_v_jest = true;
          if( handlerUpdate_v_jest != null )
          {
            handlerUpdate_v_jest(this, (EventArgs) null);
          }
        }
      }
    }
    /// <summary>
    /// ReadWrite accessor for data field v_jest with display format used for variable access.
    /// </summary>
    public virtual string v_jest_String // v_jest->X
    {
      get { return Language.Str(v_jest, format_v_jest); }
      set { v_jest = Language.ValBool(value, format_v_jest, null, false); }
    }
    /// <summary>
    /// Data update notification event of v_jest.
    /// </summary>
    public event EventHandler eventUpdate_v_jest
    {
      add
      {
        handlerUpdate_v_jest = (EventHandler) System.Delegate.Combine(handlerUpdate_v_jest, value);
      } // eventUpdate_v_jest
      remove
      {
        handlerUpdate_v_jest = (EventHandler) System.Delegate.Remove(handlerUpdate_v_jest, value);
      } // eventUpdate_v_jest
    }
    /// <summary>
    /// Register all data fields in the stack for references to variables and structures.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      tableAMSlDok.RegisterRok(reflect);
      tableAMSlDok.RegisterSyDok(reflect);
      tableAMSlDok.RegisterRoOper(reflect);
      tableAMSlDok.RegisterSyOper(reflect);
      reflect.Register
      (
        "v-jest"
      , null
      , typeof(bool)
      , new FieldStack.GetValue(delegate { return v_jest; })
      , new FieldStack.SetValue(delegate (object val) { v_jest = (bool) val; })
      , new FieldStack.SetValue(delegate (object val) { field_v_jest = (bool) val; })
      , new FieldStack.IsDirty(delegate { return this.isDirty_v_jest; })
      );
    }
    /// <summary>
    /// Reset dirty flags of program.
    /// </summary>
    private void ResetDirty()
    {
      this.isDirty_v_jest = false;
      tableAMSlDok.ResetDirty();
    }
    /// <summary>
    /// Provider of the program in an exchangeable component.
    /// </summary>
    /// <param name="parentControl">Parent control of the program component.</param>
    /// <returns>A filled instance of the requested program component.</returns>
    public static Jaki_SyDok Provide(PlusKsiegowanie_niedoborow_MENU parentControl)
    {
      return new Jaki_SyDok(parentControl);
    }
    /// <summary>
    /// Start procedural statements that are repeated for each loaded data row.
    /// </summary>
    private void RowInitialize()
    {
      // The comparison is an exact match against "NIEDAS". The first match sets v_jest, which
      // stops the scan at the next RowLoadData call.
      if( Strings.StrEquals(tableAMSlDok.SyOper, "NIEDAS") )
      {
        // Writes into the parent's container. If no row matches, the parent's v_SyDok is never
        // touched.
        parent.v_SyDok.SY_dokumentu_Z = tableAMSlDok.SyDok;
        v_jest = true;
      }
    }
    /// <summary>
    /// Execution-time assignment of database sources to tables and overwritten queries.
    /// </summary>
    private void InitDatabase()
    {
      // The mode restored here decides whether DataInitialize reads rows or blanks them, and
      // whether the row loop inserts, updates or deletes.
      executionControl.RestoreCurrentMode();
      tableAMSlDok.SetFields("Rok,SyDok,RoOper,SyOper");
      tableAMSlDok.CreateTable();
      // When @RoOperMinOption is 1 the RoOper condition is bypassed. Otherwise only rows whose
      // RoOper equals the "R" passed below are returned.
      tableAMSlDok.SetWhereFilter("(Rok = @RokMin) AND ((@RoOperMinOption = 1) OR ((RoOper = @RoOperMin)))");
      // A custom sort from the execution control takes precedence over key 3. The order decides
      // which "NIEDAS" row is found first.
      tableAMSlDok.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSlDok.GetKey(3, true));
      DataSourcetableAMSlDok = tableAMSlDok.GetSource();
      if( DataSourcetableAMSlDok != null )
      {
        // The year comes from the parent's v_Rok_S, so this must run after the parent has set the
        // working year.
        DataSourcetableAMSlDok.AddQuery("RokMin",tableAMSlDok.PrepareRok(parent.v_Rok_S.Rok));
        DataSourcetableAMSlDok.AddQuery("RokMax",tableAMSlDok.PrepareRok(parent.v_Rok_S.Rok));
        // RoOper is passed through AddOption rather than AddQuery, which ties it to the
        // @RoOperMinOption switch in the filter.
        DataSourcetableAMSlDok.AddOption("RoOperMin",tableAMSlDok.PrepareRoOper("R"));
        DataSourcetableAMSlDok.AddOption("RoOperMax",tableAMSlDok.PrepareRoOper("R"));
        DataSourcetableAMSlDok.InitSource();
      }
    }
    /// <summary>
    /// Execution section of the program. All statements are located in line 97.
    /// </summary>
    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
    FormStack.Stack.Add(executionControl);
      InitDatabase();
      int RowNumber = 0;
      // Stops at the first row without data, or after the row following a match.
      while( RowLoadData( RowNumber ) )
      {
        RowInitialize();
        if(executionControl.IsCreateMode)
        {
          // In create mode DataInitialize blanks the fields and always returns true. The loop then
          // ends only through the v_jest check.
          tableAMSlDok.Insert();
        } // if
        if(executionControl.IsUpdateMode)
        {
          tableAMSlDok.Update();
        } // if
        if(executionControl.IsDeleteMode)
        {
          tableAMSlDok.Delete();
        } // if
        executionControl.ApplicationEvents();
        ++RowNumber;
      }
      Terminate();
    FormStack.Stack.Remove(executionControl);
    }
    /// <summary>
    /// Clean up of tasks, databases and procedures that may have been created in line 90 to 98.
    /// </summary>
    public virtual void Terminate()
    {
    }
    public virtual void CloseForm()
    {
    }
    /// <summary>
    /// Data block assigning database values to property variables and processing dynamic field formatting.
    /// </summary>
    /// <param name="RowNumber">Current record number or row number of the program loop.</param>
    /// <returns>True if the requested data row is active and valid, false to stop the row loop and reset.</returns>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      // v_jest becoming true is the stop signal. Once a row has been loaded and a match found, the
      // next call returns false.
      bool ret, nullRet = v_jest;
      if( executionControl.CurrentDataRow != -1 && nullRet ) 
      {
        executionControl.DisableKeys = false;
        return false;
      }
      ret = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if( ret )
      {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
      else
      {
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }
    }
    /// <summary>
    /// Data block definition for loading external data sources.
    /// </summary>
    /// <param name="RowNumber">Row index number</param>
    /// <returns>True if data has been loaded successfully.</returns>
    private bool DataInitialize(int RowNumber)
    {
      // Outside create mode the row must exist, otherwise the loop ends. In create mode the fields
      // are set to zero and empty values instead.
      if( !executionControl.IsCreateMode ) 
      {
        tableAMSlDok.ResetIdentity();
        if( DataSourcetableAMSlDok == null )
        {
          return false;
        }
        // Past the last row, or with an empty result, this returns false, which ends the scan
        // without a match.
        if( !DataSourcetableAMSlDok.HasRow(RowNumber) )
        {
          return false;
        }
        DataRowView CurrentRow = DataSourcetableAMSlDok.ReadRow(RowNumber);
        tableAMSlDok.ReadIdentity(CurrentRow);
        tableAMSlDok.ReadRok(CurrentRow);
        tableAMSlDok.ReadSyDok(CurrentRow);
        tableAMSlDok.ReadRoOper(CurrentRow);
        tableAMSlDok.ReadSyOper(CurrentRow);
      }
      else
      {
        tableAMSlDok.ResetIdentity();
        tableAMSlDok.Rok = 0;
        tableAMSlDok.SyDok = "";
        tableAMSlDok.RoOper = "";
        tableAMSlDok.SyOper = "";
      }
      return true;
    }
    /// <summary>
    /// Process all the key operations of the instances, tables and GUI operations of the complete program.
    /// </summary>
    /// <param name="sendKeyBack">Send unprocessed keystroke to other running programs.</param>
    /// <returns>A value indicating whether the key has been processed or not.</returns>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return false;
    }
  } // Program class
} // Namespace
