/*
 * Builds one line of printed report output. The text comes from the v_linia.Linia_wydruku field
 * four parent levels up and is written back there. Run registers an ExecutionControl on FormStack
 * and loops through RowLoadData. RowInitialize passes the text and the print width
 * P_szerokosc_wydruku to the IPlusCentruj_tekst_PROC procedure. It replaces the text with the
 * procedure's result, appends it to the report and raises the shared line counter. The caller must
 * put the text in v_linia before calling Run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using Attr = KMPRuntime.Attribute;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusZest_porownawcze_dalrafen_inw_W
{
    public class Linia_na_wydruk
{
  public ExecutionControl executionControl;
  public FieldStack reflect;
  /// <summary>
  /// From here parent.parent.parent is the object that owns IODrukarkaEkranPlik, and one level
  /// higher is the object holding v_linia, v_NR_Lini and the print width.
  /// </summary>
  [KMPRuntime.Attribute.ParentProgram(false, true)]
  public Opcje_wydruku parent;
  public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
  public Linia_na_wydruk()
  {
    RegisterFields();
  }
  public Linia_na_wydruk(Opcje_wydruku parentControl)
  {
    parent = parentControl;
    RegisterFields();
  }
  private void RegisterFields()
  {
    reflect = new FieldStack(this, false);
  }
  public static Linia_na_wydruk Provide(Opcje_wydruku parentControl)
  {
    return new Linia_na_wydruk(parentControl);
  }
  private void RowInitialize()
  {
    ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
    ProgPlusCentruj_tekst_PROC.Run(parent.parent.parent.parent.v_linia.Linia_wydruku,parent.parent.parent.parent.P_szerokosc_wydruku);
    // Writing RET_Tekst back means the caller sees the processed text in v_linia after Run
    // returns.
    parent.parent.parent.parent.v_linia.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
    parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusZest_porownawcze_dalrafen_inw_W_Linia), new object[1]{Language.Str(parent.parent.parent.parent.v_linia.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
    // v_NR_Lini counts appended lines and is kept on the shared ancestor, so every Linia_na_wydruk
    // instance adds to the same total.
    parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + 1;
  }
  public virtual void Run()
  {
    executionControl = new ExecutionControl('M',true,true,true,true);
    FormStack.Stack.Add(executionControl);
    // DataInitialize always returns true, so only the CurrentDataRow check in RowLoadData ends
    // this loop.
    for (int RowNumber = 0;RowLoadData(RowNumber);RowNumber++)
    {
      RowInitialize();
      executionControl.ApplicationEvents();
    }
    // Child procedures are terminated while this control is still on FormStack and are removed
    // only afterwards.
    Terminate();
    FormStack.Stack.Remove(executionControl);
  }
  public virtual void Terminate()
  {
    if   (ProgPlusCentruj_tekst_PROC != null)
    {
      ProgPlusCentruj_tekst_PROC.Terminate();
    }
  }
  public virtual void CloseForm()
  {
    if   (ProgPlusCentruj_tekst_PROC != null)
    {
      ProgPlusCentruj_tekst_PROC.CloseForm();
    }
  }
  public virtual bool RowLoadData(int RowNumber)
  {
    executionControl.DisableKeys = true;
    bool tryLoadRow;
    bool tryLoadPreviousRow = true;
    // tryLoadPreviousRow is always true, so once any row has been recorded this returns false. If
    // CurrentDataRow starts at -1, row 0 loads, CurrentDataRow becomes 0, and the call for row 1
    // stops the loop after one pass.
    if   (executionControl.CurrentDataRow != -1)
    {
      if   (tryLoadPreviousRow)
      {
        executionControl.DisableKeys = false;
        return false;
      }
    }
    tryLoadRow = DataInitialize(RowNumber);
    executionControl.CurrentDataRow = RowNumber;
    if   (tryLoadRow)
    {
      executionControl.DisableKeys = false;
      return true;
    }
    executionControl.DisableKeys = false;
    return false;
  }
  private bool DataInitialize(int RowNumber)
  {
    return true;
  }
  public virtual bool ProcessKeys(bool sendKeyBack)
  {
    if   (ProgPlusCentruj_tekst_PROC != null)
    {
      ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
    }
    return false;
  }
}
}
