/*
 * Prints the Notatki text of the parent's tableKaOpisLink92 record as one block of a text report,
 * in one of two layouts. Run pushes an ExecutionControl onto FormStack and makes a single pass
 * through RowLoadData and RowInitialize. It then removes the control and drops both layout forms.
 * RowInitialize picks the layout from P_Szeroki.Tak_Nie_P three parent levels up and from PAR_Co,
 * then appends the record to parent.parent.IODrukarkaEkranPlik. Each layout form can also parse
 * its field back into Notatki.
 */
namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
using System;
using ZenteNor;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Database;
using static KMPRuntime.Lang.Strings;

public class Cz_3
  {
    private const string format_PAR_Co = "XXXXXXXXXX";
    public ExecutionControl executionControl;
    public FieldStack reflect;
    public bool isDirty_PAR_Co;
    [ParentProgram(false, true)]
    public Wydruk parent;
    public string field_PAR_Co = Language.ZeroStr("", "XXXXXXXXXX");
    
    /// <summary>
    /// Both layout objects exist only during Run, which creates them before the row pass and nulls
    /// them afterwards.
    /// </summary>
    private Report_Cz_3_Notatki_szeroki textDataCz_3_Notatki_szeroki;
    private Report_Cz_3_Notatki_waski textDataCz_3_Notatki_waski;
    public Cz_3()
      {
        RegisterFields();
      }
    public Cz_3(Wydruk parentControl)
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
        // The comparison is made after normalising through ZeroStr, so a value that differs only
        // before normalisation counts as no change: the dirty flag is left alone and
        // eventUpdate_PAR_Co is not raised.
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
        // The second setter goes through the property, so it marks dirty and raises the event; the
        // third writes the field directly and does neither.
        reflect.Register("PAR Co", null, typeof(string), ()=>PAR_Co, (object val)=>PAR_Co = (string)val, (object val)=>field_PAR_Co = (string)val, ()=>{ return isDirty_PAR_Co; });
      }
    void ResetDirty()
      {
        isDirty_PAR_Co = false;
      }
    public static Cz_3 Provide(Wydruk parentControl)
      {
        return new Cz_3(parentControl);
      }
    void RowInitialize()
      {
        // The two tests are independent. With Tak_Nie_P true, only a trimmed PAR_Co equal to
        // "notatki" prints the wider layout, and any other PAR_Co prints nothing. With it false,
        // the narrower layout prints whatever PAR_Co holds.
        if (parent.parent.parent.P_Szeroki.Tak_Nie_P && Strings.StrEquals(STrim(PAR_Co), "notatki"))
          {
            parent.parent.IODrukarkaEkranPlik.Append( typeof( Report_Cz_3_Notatki_szeroki ), new object[]{ Language.Str(parent.tableKaOpisLink92.Notatki, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[]{ }, new object[]{ } );
          }
        if (! parent.parent.parent.P_Szeroki.Tak_Nie_P)
          {
            parent.parent.IODrukarkaEkranPlik.Append( typeof( Report_Cz_3_Notatki_waski ), new object[]{ Language.Str(parent.tableKaOpisLink92.Notatki, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[]{ }, new object[]{ } );
          }
      }
    public virtual void Run()
      {
        executionControl = new ExecutionControl('M', true, true, true, true);
        textDataCz_3_Notatki_szeroki = new Report_Cz_3_Notatki_szeroki(this);
        textDataCz_3_Notatki_waski = new Report_Cz_3_Notatki_waski(this);
        FormStack.Stack.Add(executionControl);
        // Only the first call can succeed, because it sets CurrentDataRow to 0 and every later
        // call sees a value other than -1 and stops, so this body runs at most once per Run.
        for( int RowNumber = 0 ; RowLoadData(RowNumber); RowNumber++ )
          {
            RowInitialize();
            executionControl.ApplicationEvents();
          }
        Terminate();
        FormStack.Stack.Remove(executionControl);
        textDataCz_3_Notatki_szeroki = null;
        textDataCz_3_Notatki_waski = null;
      }
    public virtual void Run(string ParamPAR_Co)
      {
        // Writes the field directly rather than through PAR_Co, so passing the parameter neither
        // marks isDirty_PAR_Co nor raises eventUpdate_PAR_Co.
        field_PAR_Co = Language.ZeroStr(ParamPAR_Co, FormatPAR_Co);
        Run();
      }
    public virtual void Terminate()
      {
      }
    public virtual void CloseForm()
      {
      }
    public virtual bool RowLoadData(int RowNumber)
      {
        // Keys stay disabled while the row loads and are re-enabled on each return path.
        executionControl.DisableKeys = true;
        if (executionControl.CurrentDataRow != -1)
          {
            executionControl.DisableKeys = false;
            return false;
          }
        var DataExists = DataInitialize(RowNumber);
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
        // Always reports data; the single-pass limit comes from the CurrentDataRow check in
        // RowLoadData instead.
        return true;
      }
    public virtual bool ProcessKeys(bool sendKeyBack)
      {
        return false;
      }
  }

/// <summary>
/// Wider layout: a 273 by 2 area, with the text in a 120-wide, 2-high field at the origin.
/// </summary>
public class Report_Cz_3_Notatki_szeroki: TextOutputForm
{
    private Cz_3 parent;

    public Report_Cz_3_Notatki_szeroki()
      {
      }
    
    public Report_Cz_3_Notatki_szeroki( Cz_3 parent )
      {
        this.parent = parent;
      }
    protected override int[] GetSize()
      {
        return new int[] {273,2};
      }
    protected override void Generate(OutputRecord @record)
      {
        TextField(0, 0, 120, 2, (string)(@record.Data[0]));
      }
    public override void Read()
      {
        // Parses the field with Notatki's own format and writes it into the record two parent
        // levels up, so edits made through this form change tableKaOpisLink92 directly.
        parent.parent.tableKaOpisLink92.Notatki = Language.ValStr(TextRead(0, 0, 120, 2), parent.parent.tableKaOpisLink92.FormatNotatki);
      }
}

/// <summary>
/// Narrower layout: the same 273-wide area but 4 high, with the text in a 60-wide, 4-high field;
/// Read writes back to the same Notatki field.
/// </summary>
public class Report_Cz_3_Notatki_waski: TextOutputForm
{
    private Cz_3 parent;

    public Report_Cz_3_Notatki_waski()
      {
      }
    
    public Report_Cz_3_Notatki_waski( Cz_3 parent )
      {
        this.parent = parent;
      }
    protected override int[] GetSize()
      {
        return new int[] {273,4};
      }
    protected override void Generate(OutputRecord @record)
      {
        TextField(0, 0, 60, 4, (string)(@record.Data[0]));
      }
    public override void Read()
      {
        parent.parent.tableKaOpisLink92.Notatki = Language.ValStr(TextRead(0, 0, 60, 4), parent.parent.tableKaOpisLink92.FormatNotatki);
      }
}


}
