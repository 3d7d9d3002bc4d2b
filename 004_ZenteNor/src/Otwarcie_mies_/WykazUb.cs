/*
 * Writes one insurance-list row for the card opened into the new year, as a job with no window.
 * Run prepares both table queries, then loops through RowLoadData, RowInitialize and Write.
 * DataInitialize either finds the new year's row or builds it from the keys held by Otwarcie_mies_
 * (parent.parent), filling it from the old year's row. RowLoadData goes on only while
 * executionControl.CurrentDataRow is -1 and then sets it to the row number, so the loop ends after
 * the first row.
 */
using System.Data;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using RalsaDex;
namespace ZenteNor.Otwarcie_mies_
{
/// <summary>
/// Wykaz ubezpieczeń: keeps the card's row of the insurance list (WykazUb, one a year) in step with
/// the opened month. The new card's row of the new year takes the card's plant, place and person
/// responsible; when the new year has no row yet, the row of the year opened from is carried over
/// (status, descriptions and flags) under the new KRST and inventory number.
/// </summary>
public class WykazUb
{
 public KMPRuntime.Flow.ExecutionControl executionControl;
 public KMPRuntime.Lang.FieldStack reflect;
/// <summary>
/// Reached as parent.parent for the Otwarcie_mies_ job that holds the new and old keys.
/// </summary>
[ParentProgram(false, true)]
 public Nowa_warstwa parent;
/// <summary>
/// Null after Terminate, which makes DataInitialize return false.
/// </summary>
KMPRuntime.Database.DataEngine DataSource0tableWykazUb;
KMPRuntime.Database.DataEngine DataSource1tableWykazUb;
 /// <summary>Row of the new year.</summary>
 public RalsaDex.TableWykazUb tableWykazUbLink0 = new RalsaDex.TableWykazUb();
 /// <summary>Row of the year opened from.</summary>
 public RalsaDex.TableWykazUb tableWykazUbLink1 = new RalsaDex.TableWykazUb();
public WykazUb()
{
RegisterFields();
}

 public WykazUb(Nowa_warstwa parentControl)
 {
parent = parentControl;
RegisterFields();
}
 /// <summary>
 /// Only the new-year table's fields are registered; tableWykazUbLink1 serves only as a source.
 /// </summary>
 private void RegisterFields()
{
reflect = new KMPRuntime.Lang.FieldStack (this, false);
 tableWykazUbLink0.RegisterRok(reflect);
 tableWykazUbLink0.RegisterKRST(reflect);
 tableWykazUbLink0.RegisterNrInw(reflect);
 tableWykazUbLink0.RegisterSyZak(reflect);
 tableWykazUbLink0.RegisterSyStan(reflect);
 tableWykazUbLink0.RegisterSyMod(reflect);
 tableWykazUbLink0.RegisterSatusUb(reflect);
}
 /// <summary>
 /// Runs after a row is loaded, so the changes RowInitialize makes come after the reset.
 /// </summary>
 private void ResetDirty()
 {
tableWykazUbLink0.ResetDirty();
tableWykazUbLink1.ResetDirty();
}

 public static WykazUb Provide(Nowa_warstwa parentControl)
{
return new WykazUb(parentControl);
}
 /// <summary>
 /// Applies on both paths, overwriting the three fields even on a row read from the new year.
 /// </summary>
 private void RowInitialize()
 {
tableWykazUbLink0.SyZak.SY_zakladu_Z = parent.parent.v_N_SyZak.SY_zakladu_Z;
tableWykazUbLink0.SyStan.Konto_anal_ = parent.parent.v_N_SyStan.Konto_anal_;
tableWykazUbLink0.SyMod.Konto_anal_ = parent.parent.v_N_SyMod.Konto_anal_;
}
 private void InitDatabase()
 {
const string fields = "Rok,KRST,NrInw,SyZak,SyStan,SyMod,Opis1,SatusUb,Log1,Log2,Log3,Str1,Str2";
tableWykazUbLink0.SetFields(fields);
tableWykazUbLink0.CreateTable();
// Both tables share the fields and the filter; only the parameter values set in DataInitialize
// differ.
tableWykazUbLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
tableWykazUbLink0.SetOrder(tableWykazUbLink0.GetKey(1, true));
DataSource0tableWykazUb = tableWykazUbLink0.GetSource();
tableWykazUbLink1.SetFields(fields);
tableWykazUbLink1.CreateTable();
tableWykazUbLink1.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
tableWykazUbLink1.SetOrder(tableWykazUbLink1.GetKey(1, true));
DataSource1tableWykazUb = tableWykazUbLink1.GetSource();
}
 public virtual void Run()
 {
executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
 KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
InitDatabase();
for(int RowNumber = 0;RowLoadData(RowNumber);RowNumber++)
{
RowInitialize();
tableWykazUbLink0.Write();
// Lets the application process pending events between rows.
executionControl.ApplicationEvents();
}
Terminate();
KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
}
 public virtual void Terminate()
 {
DataSource0tableWykazUb = null;
tableWykazUbLink0.ResetIdentity();
DataSource1tableWykazUb = null;
tableWykazUbLink1.ResetIdentity();
}
 public virtual void CloseForm()
 {
}
 /// <summary>
 /// One row a run: the new card's row of the new year.
 /// </summary>
 public virtual bool RowLoadData(int RowNumber)
 {
// Keys are disabled while loading and enabled again on both exits.
executionControl.DisableKeys = true;
 if(executionControl.CurrentDataRow != -1)
 {
executionControl.DisableKeys = false;
return false;
}
bool Proceed = DataInitialize(RowNumber);
// Set even when DataInitialize found nothing, so the next call ends the loop either way.
executionControl.CurrentDataRow = RowNumber;
ResetDirty();
executionControl.DisableKeys = false;
return Proceed;
}
 private bool DataInitialize(int RowNumber)
 {
Otwarcie_mies_ proc = parent.parent;
// Clearing the identity first means a row not found in the new year carries no identity from an
// earlier run.
tableWykazUbLink0.ResetIdentity();
 if(DataSource0tableWykazUb == null || DataSource1tableWykazUb == null)
 {
return false;
}
DataSource0tableWykazUb.AddQuery("RokMin", tableWykazUbLink0.PrepareRok(proc.v_N_Rok.Rok));
DataSource0tableWykazUb.AddQuery("KRSTMin", tableWykazUbLink0.PrepareKRST(proc.v_N_KRST));
DataSource0tableWykazUb.AddQuery("NrInwMin", tableWykazUbLink0.PrepareNrInw(proc.v_N_NrInw.S_Indeks));
// ReinitSource reruns the query with the parameters just added.
DataSource0tableWykazUb.ReinitSource();
 if(DataSource0tableWykazUb.HasRow(0))
 {
// Only the identity and the three fields that RowInitialize overwrites are read; the row's other
// columns are not loaded.
DataRowView row = DataSource0tableWykazUb.ReadRow(0);
tableWykazUbLink0.ReadIdentity(row);
tableWykazUbLink0.ReadSyZak(row);
tableWykazUbLink0.ReadSyStan(row);
tableWykazUbLink0.ReadSyMod(row);
return true;
}
// With no new-year row, the new keys are set before the old year is searched, so they are in place
// when the copy is written.
tableWykazUbLink0.Rok.Rok = proc.v_N_Rok.Rok;
tableWykazUbLink0.KRST.KRST = proc.v_N_KRST;
tableWykazUbLink0.NrInw.S_Indeks = proc.v_N_NrInw.S_Indeks;
tableWykazUbLink1.ResetIdentity();
// The old row is found by the year opened from (PAR_Rok) and by the card's old KRST and inventory
// number.
DataSource1tableWykazUb.AddQuery("RokMin", tableWykazUbLink1.PrepareRok(proc.PAR_Rok.Rok));
DataSource1tableWykazUb.AddQuery("KRSTMin", tableWykazUbLink1.PrepareKRST(proc.tableAMNKaSTra.KRST));
DataSource1tableWykazUb.AddQuery("NrInwMin", tableWykazUbLink1.PrepareNrInw(proc.tableAMNKaSTra.NrInw));
DataSource1tableWykazUb.ReinitSource();
 if(DataSource1tableWykazUb.HasRow(0))
 {
DataRowView row1 = DataSource1tableWykazUb.ReadRow(0);
tableWykazUbLink1.ReadOpis1(row1);
tableWykazUbLink1.ReadSatusUb(row1);
tableWykazUbLink1.ReadLog1(row1);
tableWykazUbLink1.ReadLog2(row1);
tableWykazUbLink1.ReadLog3(row1);
tableWykazUbLink1.ReadStr1(row1);
tableWykazUbLink1.ReadStr2(row1);
tableWykazUbLink0.Opis1.S_Opis = tableWykazUbLink1.Opis1.S_Opis;
tableWykazUbLink0.SatusUb = tableWykazUbLink1.SatusUb;
tableWykazUbLink0.Log1 = tableWykazUbLink1.Log1;
tableWykazUbLink0.Log2 = tableWykazUbLink1.Log2;
tableWykazUbLink0.Log3 = tableWykazUbLink1.Log3;
tableWykazUbLink0.Str1 = tableWykazUbLink1.Str1;
tableWykazUbLink0.Str2 = tableWykazUbLink1.Str2;
return true;
}
 // A card with no row in either year is not on the insurance list.
return false;
}
 public virtual bool ProcessKeys (bool sendKeyBack)
{
return false;
}

}

}
