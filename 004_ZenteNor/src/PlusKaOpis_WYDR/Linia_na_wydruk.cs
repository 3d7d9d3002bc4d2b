/*
 * Centres one shared print line and emits it to the text output engine as a single 600-column
 * report row. Run pushes an execution control, loops RowLoadData/RowInitialize, then terminates
 * the helper and pops the control. RowInitialize passes the line text, the print width from four
 * parent levels up and P_SZEROKI to the centring program, stores the result back into v_linia,
 * appends it through Report_Linia_na_wydruk_linia_1 and increments v_NR_Lini. The report class
 * maps record field 0 onto columns 0–599 and can read the text back into v_linia.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusKaOpis_WYDR
{
public  class Linia_na_wydruk
  {
    private const string format_P_SZEROKI = "X";
    public ExecutionControl executionControl;
    public FieldStack reflect;
    public bool field_P_SZEROKI;
    public bool isDirty_P_SZEROKI;
    [ParentProgram(false, true)]
    public Opcje_wydruku parent;
    private Report_Linia_na_wydruk_linia_1 textDataLinia_na_wydruk_linia_1;
    public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
    
    public Linia_na_wydruk()
    {
      this.RegisterFields();
    }
    
    public Linia_na_wydruk(Opcje_wydruku parentControl)
    {
      this.parent = parentControl;
      this.RegisterFields();
    }
    
    public virtual string FormatP_SZEROKI
    {
      get
      {
        return "X";
      }
    }
    
    public virtual bool P_SZEROKI
    {
      get
      {
        return this.field_P_SZEROKI;
      }
      set
      {
        // Only a real change marks the field dirty and raises eventUpdate_P_SZEROKI, so assigning
        // the same value twice notifies once.
        if (field_P_SZEROKI != value)
        {
          this.field_P_SZEROKI = value;
          this.isDirty_P_SZEROKI = true;
          if (eventUpdate_P_SZEROKI != null)
          {
            eventUpdate_P_SZEROKI(this, null);
          }
        }
        return ;
      }
    }
    
    public virtual string P_SZEROKI_String
    {
      get
      {
        return Language.Str(P_SZEROKI, "X");
      }
      set
      {
        P_SZEROKI = Language.ValBool(value, "X", null, false);
        return ;
      }
    }
    
    public event EventHandler eventUpdate_P_SZEROKI;
    /// <summary>
    /// The registered entry gives two setters: the first goes through the property and can fire the
    /// update event, the second writes the backing field directly without marking it dirty.
    /// </summary>
    private void RegisterFields()
    {
      this.reflect = new FieldStack(this, false);
      this.reflect.Register("P SZEROKI", null, typeof(bool),
        new FieldStack.GetValue(() => { return (object)P_SZEROKI; }),
        new FieldStack.SetValue((object val) => { P_SZEROKI = (bool)val; }),
        new FieldStack.SetValue((object val) => { field_P_SZEROKI = (bool)val; }),
        new FieldStack.IsDirty(() => { return isDirty_P_SZEROKI; }));
    }
    
    private void ResetDirty()
    {
      this.isDirty_P_SZEROKI = false;
    }
    
    public static Linia_na_wydruk Provide(Opcje_wydruku parentControl)
    {
      return new Linia_na_wydruk(parentControl);
    }
    
    private void RowInitialize()
    {
      // A fresh helper is fetched on every row, and Terminate and CloseForm later act on whichever
      // instance was fetched last.
      this.ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
      this.ProgPlusCentruj_tekst_PROC.Run(this.parent.parent.v_linia, (int?) this.parent.parent.parent.parent.P_szerokosc_wydruku, (bool?) this.P_SZEROKI);
      // Centring replaces the shared line text in place, so the appended row and any later reader
      // see the centred version.
      this.parent.parent.v_linia = this.ProgPlusCentruj_tekst_PROC.RET_Tekst;
      TextOutputEngine vIODrukarkaEkranPlik = this.parent.parent.parent.IODrukarkaEkranPlik;
      Type tIPlus7_Wydrukbranza = typeof(Report_Linia_na_wydruk_linia_1);
      object[] emptyTypes2 = new object[]
    { Language.Str(this.parent.parent.v_linia, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"
    )};
      // Only the data array carries a value; the two other arrays are passed empty.
      vIODrukarkaEkranPlik.Append(tIPlus7_Wydrukbranza, emptyTypes2, new object[0], new object[0]);
      // The counter grows by exactly one per appended row.
      this.parent.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.parent.v_NR_Lini + 1;
    }
    
    public virtual void Run()
    {
      this.executionControl = new ExecutionControl('M', true, true, true, true);
      this.textDataLinia_na_wydruk_linia_1 = new Report_Linia_na_wydruk_linia_1(this);
      // The control stays on FormStack for the whole loop and is removed only after Terminate has
      // run.
      FormStack.Stack.Add(this.executionControl);
      // Because RowLoadData sets CurrentDataRow to the row just loaded and refuses any row when it
      // is not -1, a control that starts at -1 yields exactly one pass: row 0 loads, then row 1 is
      // refused.
      for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber = rowNumber + 1)
      {
        RowInitialize();
        this.executionControl.ApplicationEvents();
      }
      Terminate();
      FormStack.Stack.Remove(this.executionControl);
      textDataLinia_na_wydruk_linia_1 = null;
    }
    
    public virtual void Run(bool? ParamP_SZEROKI)
    {
      if (ParamP_SZEROKI.HasValue)
      {
        // Writing the backing field skips the dirty flag and the update event; a null argument
        // keeps the current value.
        this.field_P_SZEROKI = ParamP_SZEROKI.Value;
      }
      Run();
    }
    
    public virtual void Terminate()
    {
      if (ProgPlusCentruj_tekst_PROC != null)
      {
        ProgPlusCentruj_tekst_PROC.Terminate();
      }
      return ;
    }
    
    public virtual void CloseForm()
    {
      if (ProgPlusCentruj_tekst_PROC != null)
      {
        ProgPlusCentruj_tekst_PROC.CloseForm();
      }
      return ;
    }
    
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool DataLoadedOK;
      bool FileSort = true;
      // FileSort is always true, so any CurrentDataRow other than -1 ends the loop here, with keys
      // re-enabled first.
      if (executionControl.CurrentDataRow != -1)
      {
        if (FileSort)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      // DataInitialize always returns true, so the failure branch below is never reached with the
      // shown code.
      DataLoadedOK = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (DataLoadedOK)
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
    
    private bool DataInitialize(int RowNumber)
    {
      return true;
    }
    
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      if (ProgPlusCentruj_tekst_PROC != null)
      {
        ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
      }
      // The helper's answer is ignored; this method always reports false.
      return  false;
    }
  }

  public class Report_Linia_na_wydruk_linia_1 : TextOutputForm
  {
    private Linia_na_wydruk parent;
    
    public Report_Linia_na_wydruk_linia_1() : base()
    {
    }
    
    public Report_Linia_na_wydruk_linia_1(Linia_na_wydruk parent)
    {
      this.parent = parent;
    }
    
    /// <summary>
    /// One row of 600 columns, matching the 0–599 span used by Generate and Read.
    /// </summary>
    protected override int[] GetSize()
    {
      return  new int[]
    { 600, 1 };
    }
    
    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 599, 1, (string) record.Data[0]);
      return ;
    }
    
    public override void Read()
    {
      // Three parent hops reach the owner of v_linia: this form's parent, its Opcje_wydruku
      // parent, then that object's parent; the text is parsed with that owner's Formatv_linia.
      parent.parent.parent.v_linia = Language.ValStr(TextRead(0, 0, 599, 1), parent.parent.parent.Formatv_linia);
      return ;
    }
  }
}
