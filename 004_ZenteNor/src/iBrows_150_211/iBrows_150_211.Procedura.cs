namespace ZenteNor.iBrows_150_211
{
  using ZenteNor;
  using ZenteNor.AllPrograms;
  using KMPRuntime.Attribute;
  using KMPRuntime.Flow;
  using KMPRuntime.Lang;
  using System;

  /// <summary>
  /// Browse of the tables Nos. 151 to 224: opens the browse window of the table P_Nr_Bazy names,
  /// by the numbers iImport_150_211 imports them by (186 SKont, 209 Notes, ...).
  /// </summary>
  public class iBrows_150_211 : IiBrows_150_211
  {
    public ExecutionControl executionControl; // First member!

    public FieldStack reflect; // Second member!

    [ParentProgram(true, true)]
    public object parent;

    private const string format_P_Nr_Bazy = "####";

    public int field_P_Nr_Bazy;
    public bool isDirty_P_Nr_Bazy;

    public Browse_SKont TaskBrowse_SKont;

    public Browse_Notes TaskBrowse_Notes;

    public event EventHandler eventUpdate_P_Nr_Bazy;

    public iBrows_150_211()
    {
      RegisterFields();
    }

    public iBrows_150_211(object parentControl)
    {
      this.parent = parentControl;
      RegisterFields();
    }

    public virtual string FormatP_Nr_Bazy
    {
      get { return format_P_Nr_Bazy; }
    }

    public virtual int P_Nr_Bazy
    {
      get { return field_P_Nr_Bazy; }
      set
      {
        if (field_P_Nr_Bazy != value)
        {
          field_P_Nr_Bazy = value;
          isDirty_P_Nr_Bazy = true;
          if (eventUpdate_P_Nr_Bazy != null) eventUpdate_P_Nr_Bazy(this, null);
        }
      }
    }

    public virtual string P_Nr_Bazy_String
    {
      get { return Language.Str(P_Nr_Bazy, format_P_Nr_Bazy); }
      set { P_Nr_Bazy = Language.ValInt(value, format_P_Nr_Bazy, null, 0); }
    }

    private void RegisterFields()
    {
      reflect = new FieldStack(this, true);
      reflect.Register("P Nr Bazy", null, typeof(int), delegate() {
        return this.P_Nr_Bazy;
      }, delegate(object val) {
        this.P_Nr_Bazy = (int) val;
      }, delegate(object val) {
        this.field_P_Nr_Bazy = (int) val;
      }, delegate() {
        return this.isDirty_P_Nr_Bazy;
      });
    }

    private void ResetDirty()
    {
      isDirty_P_Nr_Bazy = false;
    }

    public static iBrows_150_211 Provide(object parentControl)
    {
      return new iBrows_150_211(parentControl);
    }

    /// <summary>
    /// Opens the browse window of table P_Nr_Bazy; a number with no window opens nothing.
    /// </summary>
    private void RowFinalize()
    {
      if (P_Nr_Bazy == 186)
      {
        if (TaskBrowse_SKont != null) TaskBrowse_SKont.Terminate();
        TaskBrowse_SKont = Browse_SKont.Provide(this);
        TaskBrowse_SKont.Run();
      }
      if (P_Nr_Bazy == 209)
      {
        if (TaskBrowse_Notes != null) TaskBrowse_Notes.Terminate();
        TaskBrowse_Notes = Browse_Notes.Provide(this);
        TaskBrowse_Notes.Run();
      }
    }

    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        RowFinalize();
        executionControl.ApplicationEvents();
      }
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    public virtual void Run(int? ParamP_Nr_Bazy)
    {
      if (ParamP_Nr_Bazy != null) field_P_Nr_Bazy = ParamP_Nr_Bazy.Value;
      Run();
    }

    public virtual void Terminate()
    {
      if (TaskBrowse_SKont != null) TaskBrowse_SKont.Terminate();
      if (TaskBrowse_Notes != null) TaskBrowse_Notes.Terminate();
    }

    public virtual void CloseForm()
    {
      if (TaskBrowse_SKont != null) TaskBrowse_SKont.CloseForm();
      if (TaskBrowse_Notes != null) TaskBrowse_Notes.CloseForm();
    }

    /// <summary>
    /// One pass: the first row is loaded, the next call ends the loop.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      if (executionControl.CurrentDataRow != -1)
      {
        executionControl.DisableKeys = false;
        return false;
      }
      executionControl.CurrentDataRow = RowNumber;
      ResetDirty();
      executionControl.DisableKeys = false;
      return true;
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      if (TaskBrowse_SKont != null) TaskBrowse_SKont.ProcessKeys(sendKeyBack);
      if (TaskBrowse_Notes != null) TaskBrowse_Notes.ProcessKeys(sendKeyBack);
      return false;
    }
  }
}
