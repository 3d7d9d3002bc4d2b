/*
 * Prints the TableNotes lines whose Klucz20 matches the current tableKaOpisLink92 record, one
 * report line per row, starting a new page through Pocz_STRONY_5 when the line counter nears the
 * page length. Run pushes an ExecutionControl onto FormStack and opens the filtered table. It then
 * loops RowLoadData and RowInitialize over each source row, applying Insert, Update or Delete when
 * the control is in the matching mode. The line counter v_NR_Lini lives three parent levels up, so
 * this section advances a count held outside itself.
 */
namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
using System;
using ZenteNor;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Database;
using static KMPRuntime.Lang.Strings;

public class Cz_3_Notes
  {
    private const string format_PAR_Co = "XXXXXXXXXX";
    public ExecutionControl executionControl;
    public FieldStack reflect;
    public bool isDirty_PAR_Co;
    [ParentProgram(false, true)]
    public Wydruk parent;
    /// <summary>
    /// Holds the current note row: DataInitialize fills it and RowInitialize and the Linia layout
    /// read LiniaOpisu from it.
    /// </summary>
    public TableNotes tableNotes = new TableNotes();
    public DataEngine DataSourcetableNotes;
    public string field_PAR_Co = Language.ZeroStr("", "XXXXXXXXXX");
    
    private Report_Cz_3_Notes_Linia textDataCz_3_Notes_Linia;
    /// <summary>
    /// Null until the first page break; each break replaces it with a new task, and Terminate,
    /// CloseForm and ProcessKeys forward to it only when it is set.
    /// </summary>
    public Pocz_STRONY_5 TaskPocz_STRONY_5;
    public Cz_3_Notes()
      {
        RegisterFields();
      }
    public Cz_3_Notes(Wydruk parentControl)
      {
        this.parent = parentControl;
        RegisterFields();
      }
    
    public virtual string FormatPAR_Co
      {
        get
          {
            return format_PAR_Co;
          }
      }
    public virtual string PAR_Co
      {
        get
          {
            return field_PAR_Co;
          }
        set
          {
            if (field_PAR_Co != Language.ZeroStr(value, format_PAR_Co))
              {
                field_PAR_Co = Language.ZeroStr(value, format_PAR_Co);
                isDirty_PAR_Co = true;
                eventUpdate_PAR_Co?.Invoke(this, null);
              }
          }
      }
    public event EventHandler eventUpdate_PAR_Co;
    
    void RegisterFields()
      {
        reflect = new FieldStack(this, false);
        reflect.Register("PAR Co", null, typeof(string), ()=>PAR_Co, (object val)=>PAR_Co = (string)val, (object val)=>field_PAR_Co = (string)val, ()=>{ return isDirty_PAR_Co; });
        tableNotes.RegisterKlucz20(reflect);
        tableNotes.RegisterIndeks(reflect);
        tableNotes.RegisterLiniaOpisu(reflect);
      }
    void ResetDirty()
      {
        isDirty_PAR_Co = false;
        // Clears the table's dirty flags along with the parameter's, so each loaded row starts
        // unmodified.
        tableNotes.ResetDirty();
      }
    public static Cz_3_Notes Provide(Wydruk parentControl)
      {
        return new Cz_3_Notes(parentControl);
      }
    void RowInitialize()
      {
        // Both branches of the conditional apply the same test, so P_Szeroki does not change the
        // outcome: a break occurs when the counter plus 2 reaches the page length. Example: with
        // v_NR_Lini 58 and DL_strony_wydruku 60, 58 + 2 = 60 ≥ 60, so Pocz_STRONY_5 runs before
        // this line is printed; at 57 it does not.
        if ((parent.parent.parent.P_Szeroki.Tak_Nie_P) ? ((parent.parent.parent.v_NR_Lini + 2L) >= parent.parent.parent.P_DL_strony.DL_strony_wydruku) : ((parent.parent.parent.v_NR_Lini + 2L) >= parent.parent.parent.P_DL_strony.DL_strony_wydruku))
          {
            TaskPocz_STRONY_5 = Pocz_STRONY_5.Provide(this);
            TaskPocz_STRONY_5.Run();
        
        }
        parent.parent.IODrukarkaEkranPlik.Append( typeof( Report_Cz_3_Notes_Linia ), new object[]{ Language.Str(tableNotes.LiniaOpisu, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[]{ }, new object[]{ } );
        // The counter is bumped after the page check, so the check for the next row already
        // includes this line.
        parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + 1L;
      }
    void InitDatabase()
      {
        // Needs executionControl to exist already, because it restores its mode and reads its sort
        // settings; Run calls it only after creating the control.
        executionControl.RestoreCurrentMode();
        tableNotes.SetFields("Klucz20,Indeks,LiniaOpisu");
        tableNotes.CreateTable();
        tableNotes.SetWhereFilter("((@Klucz20MinOption = 1) OR ((Klucz20 = @Klucz20Min)))");
        // Ordering uses the control's custom sort when one is set, otherwise key 1 of the table.
        tableNotes.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableNotes.GetKey(1, true));
        DataSourcetableNotes = tableNotes.GetSource();
        if (DataSourcetableNotes != null)
          {
            // Min and Max are built from identical parts (RokS.Rok and KRST.KRST formatted, then
            // NrInw.S_Indeks) through PrepareKlucz20. When the source is null, no options are set
            // and DataInitialize later reports no rows.
            DataSourcetableNotes.AddOption("Klucz20Min", tableNotes.PrepareKlucz20(Language.Str(parent.tableKaOpisLink92.RokS.Rok, "#4P0Z0") + Language.Str(parent.tableKaOpisLink92.KRST.KRST, "#3P0Z0") + parent.tableKaOpisLink92.NrInw.S_Indeks));
            DataSourcetableNotes.AddOption("Klucz20Max", tableNotes.PrepareKlucz20(Language.Str(parent.tableKaOpisLink92.RokS.Rok, "#4P0Z0") + Language.Str(parent.tableKaOpisLink92.KRST.KRST, "#3P0Z0") + parent.tableKaOpisLink92.NrInw.S_Indeks));
            DataSourcetableNotes.InitSource();
          }
      }
    public virtual void Run()
      {
        executionControl = new ExecutionControl('M', true, true, true, true);
        textDataCz_3_Notes_Linia = new Report_Cz_3_Notes_Linia(this);
        FormStack.Stack.Add(executionControl);
        InitDatabase();
        // This RowLoadData has no CurrentDataRow guard, so outside create mode the loop continues
        // until DataInitialize finds no row at RowNumber.
        for( int RowNumber = 0 ; RowLoadData(RowNumber); RowNumber++ )
          {
            RowInitialize();
            // The mode checks come after RowInitialize, so a row's line is printed before any
            // Insert, Update or Delete for it.
            if (executionControl.IsCreateMode)
              {
                tableNotes.Insert();
              }
            if (executionControl.IsUpdateMode)
              {
                tableNotes.Update();
              }
            if (executionControl.IsDeleteMode)
              {
                tableNotes.Delete();
              }
            executionControl.ApplicationEvents();
          }
        Terminate();
        FormStack.Stack.Remove(executionControl);
        textDataCz_3_Notes_Linia = null;
      }
    public virtual void Terminate()
      {
        if (TaskPocz_STRONY_5 != null)
          {
            TaskPocz_STRONY_5.Terminate();
          }
      }
    public virtual void CloseForm()
      {
        if (TaskPocz_STRONY_5 != null)
          {
            TaskPocz_STRONY_5.CloseForm();
          }
      }
    public virtual bool RowLoadData(int RowNumber)
      {
        executionControl.DisableKeys = true;
        var DataExists = DataInitialize(RowNumber);
        // Set even when no row is found, so after the loop CurrentDataRow holds the first row
        // number past the last one printed.
        executionControl.CurrentDataRow = RowNumber;
        if (DataExists)
          {
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
          }
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }
    bool DataInitialize(int RowNumber)
      {
        // In create mode no source row is read: identity is reset, the three fields are blanked
        // and true is returned every time, so the source's row count does not end the loop.
        if (! executionControl.IsCreateMode)
          {
            tableNotes.ResetIdentity();
            if (DataSourcetableNotes != null)
              {
                // Row numbers start at 0; the first missing row ends the loop in Run.
                if (!DataSourcetableNotes.HasRow(RowNumber))
                  {
                    return false;
                  }
                else
                  {
                    var DataRow = DataSourcetableNotes.ReadRow(RowNumber);
                    tableNotes.ReadIdentity(DataRow);
                    tableNotes.ReadKlucz20(DataRow);
                    tableNotes.ReadIndeks(DataRow);
                    tableNotes.ReadLiniaOpisu(DataRow);
                  }
              }
            else
              {
                return false;
              }
          }
        else
          {
            tableNotes.ResetIdentity();
            tableNotes.Klucz20 = "";
            tableNotes.Indeks = 0;
            tableNotes.LiniaOpisu = "";
          }
        return true;
      }
    public virtual bool ProcessKeys(bool sendKeyBack)
      {
        if (TaskPocz_STRONY_5 != null)
          {
            // The page-break task's result is ignored; this method always returns false.
            TaskPocz_STRONY_5.ProcessKeys(sendKeyBack);
          }
        return false;
      }
  }
/// <summary>
/// One-line layout: a 273 by 1 area, with LiniaOpisu in an 80-wide field at the origin.
/// </summary>
public class Report_Cz_3_Notes_Linia: TextOutputForm
{
    private Cz_3_Notes parent;

    public Report_Cz_3_Notes_Linia()
      {
      }
    
    public Report_Cz_3_Notes_Linia( Cz_3_Notes parent )
      {
        this.parent = parent;
      }
    protected override int[] GetSize()
      {
        return new int[] {273,1};
      }
    protected override void Generate(OutputRecord @record)
      {
        TextField(0, 0, 80, 1, (string)(@record.Data[0]));
      }
    public override void Read()
      {
        // Parses the field with LiniaOpisu's own format and writes it into the current note row.
        parent.tableNotes.LiniaOpisu = Language.ValStr(TextRead(0, 0, 80, 1), parent.tableNotes.FormatLiniaOpisu);
      }
}


}
