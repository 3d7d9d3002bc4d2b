/*
 * Saves the AMSKRST record keyed by the year from parent.parent.parent.v0_Rok and parent.v_SKRST,
 * taking Nazwa1, Nazwa2 and WDSP from the parent edit form. Run builds the source, then for the
 * row loaded by DataInitialize copies the edited values in RowInitialize and calls Write in every
 * mode. RowLoadData lets at most one row through.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ZenteNor.AllPrograms;
using RalsaDex;
using ZenteNor.Const;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
namespace ZenteNor.PlusSKRST
{
public class Zapis
{
public KMPRuntime.Flow.ExecutionControl executionControl;
public FieldStack reflect;

/// <summary>
/// Supplies the key (v_SKRST), the edited values and, through parent.parent.parent, the year.
/// </summary>
[KMPRuntime.Attribute.ParentProgram(false, true)]
public Edycja parent;
DataEngine DataSource0tableAMSKRST;
public TableAMSKRST tableAMSKRSTLink0 = new TableAMSKRST();
public Zapis()
{
RegisterFields();
}

public Zapis(Edycja parentControl)
{
parent=parentControl;
RegisterFields();
}

private void RegisterFields()
{
reflect = new FieldStack(this);
tableAMSKRSTLink0.RegisterRok(reflect);
tableAMSKRSTLink0.RegisterKRST(reflect);
tableAMSKRSTLink0.RegisterNazwa1(reflect);
tableAMSKRSTLink0.RegisterNazwa2(reflect);
tableAMSKRSTLink0.RegisterWDSP(reflect);
}
private void ResetDirty()
{
tableAMSKRSTLink0.ResetDirty();
}
public static Zapis Provide(Edycja parentControl)
{
return new Zapis(parentControl);
}
void RowInitialize()
{
// Runs after DataInitialize, so the edited values overwrite whatever was read from the database.
tableAMSKRSTLink0.Nazwa1=parent.v_nazwa_1.S_Opis;
tableAMSKRSTLink0.Nazwa2=parent.v_nazwa_2.S_Opis;
tableAMSKRSTLink0.WDSP=parent.v_WDSP.Tak_Nie_P;
}
void InitDatabase()
{
// Only the Min parameters are in the filter, selecting the single record with this Rok and KRST.
tableAMSKRSTLink0.SetFields("Rok,KRST,Nazwa1,Nazwa2,WDSP");
tableAMSKRSTLink0.CreateTable();
tableAMSKRSTLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
tableAMSKRSTLink0.SetOrder(tableAMSKRSTLink0.GetKey(1, true));
DataSource0tableAMSKRST=tableAMSKRSTLink0.GetSource();
}

/// <summary>
/// Rozpoczyna działanie programu.
/// </summary>
public virtual void Run()
{
executionControl = new ExecutionControl('M', true, true, true, true);
FormStack.Stack.Add(executionControl);

InitDatabase();
for (int RowNumber=0; RowLoadData(RowNumber); RowNumber++)
{
RowInitialize();
// Every mode ends in the same Write call.
if (executionControl.IsCreateMode)
{
tableAMSKRSTLink0.Write();
}
if (executionControl.IsUpdateMode)
{
tableAMSKRSTLink0.Write();
}
if (executionControl.IsSelectMode)
{
tableAMSKRSTLink0.Write();
}
if (executionControl.IsDeleteMode)
{
tableAMSKRSTLink0.Write();
}
executionControl.ApplicationEvents();
}
Terminate();
FormStack.Stack.Remove(executionControl);
}
/// <summary>
/// Zamyka okno programu.
/// </summary>
public virtual void Terminate()
{
}
/// <summary>
/// Zamyka okno programu - wymuszone.
/// </summary>
public virtual void CloseForm()
{
}

/// <summary>
/// Ustawia dane w kontekście dla strony na podstawie indeksu wiersza danych.
/// </summary>
/// <param name='RowNumber'>Identyfikator wiersza danych.</param>
/// <returns>Czy w bazie znajdują się jeszcze jakieś dane.</returns>
public virtual bool RowLoadData(int RowNumber)
{
executionControl.DisableKeys = true;
bool result;
// breakOut is always true, so the loop runs only while CurrentDataRow is -1 on entry. Example: row
// 0 is loaded and sets CurrentDataRow to 0, so the call for row 1 returns false.
bool breakOut = true;
breakOut = breakOut || KMPRuntime.Lang.Keyboard.PoolEscKey();
if (executionControl.CurrentDataRow != -1)
{
if (breakOut)
{
executionControl.DisableKeys = false;
return false;
}
}
// DataInitialize always returns true, so a first call that passes the check above always yields a
// row.
result = DataInitialize(RowNumber);
executionControl.CurrentDataRow = RowNumber;
if (result)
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
tableAMSKRSTLink0.ResetIdentity();
if (DataSource0tableAMSKRST!=null)
{
// The source is re-queried on each load with the current parent values.
DataSource0tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink0.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));
DataSource0tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink0.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));
DataSource0tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink0.PrepareKRST((decimal)parent.v_SKRST));
DataSource0tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink0.PrepareKRST((decimal)parent.v_SKRST));
DataSource0tableAMSKRST.ReinitSource();
}
if (DataSource0tableAMSKRST!=null)
{
if (DataSource0tableAMSKRST.HasRow(0))
{
DataRowView dataRowView=DataSource0tableAMSKRST.ReadRow(0);
tableAMSKRSTLink0.ReadIdentity(dataRowView);
tableAMSKRSTLink0.ReadRok(dataRowView);
tableAMSKRSTLink0.ReadKRST(dataRowView);
tableAMSKRSTLink0.ReadNazwa1(dataRowView);
tableAMSKRSTLink0.ReadNazwa2(dataRowView);
tableAMSKRSTLink0.ReadWDSP(dataRowView);
}
else
{
tableAMSKRSTLink0.ResetIdentity();
// No existing record: the key is filled from the parent, the names are empty and WDSP is false, so
// Write has a complete row.
tableAMSKRSTLink0.Rok=(long)parent.parent.parent.v0_Rok.Rok;
tableAMSKRSTLink0.KRST=(long)parent.v_SKRST;
tableAMSKRSTLink0.Nazwa1="";
tableAMSKRSTLink0.Nazwa2="";
tableAMSKRSTLink0.WDSP=false;
}
}
return true;
}

public virtual bool ProcessKeys(bool sendKeyBack)
{
// No child programs, so no keys are handled.
return false;
}
}

}
