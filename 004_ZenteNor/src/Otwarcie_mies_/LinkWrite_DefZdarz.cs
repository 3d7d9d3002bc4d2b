/*
 * Loads or creates one TableDefZdarzMPK row and writes it. The row uses the same year, month,
 * KRST, NrInw and NrKol key that LinkWriteDefKont uses, and its four group and event symbol
 * columns are set from the grandparent. Run registers an execution control, prepares the filtered
 * source, and passes the loaded or defaulted record through RowInitialize to Write. The
 * RowLoadData guard stops the loop once CurrentDataRow has left -1, so at most one row is written
 * per Run.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using RalsaDex;
namespace ZenteNor.Otwarcie_mies_
{
public class LinkWrite_DefZdarz
{
 public KMPRuntime.Flow.ExecutionControl executionControl;
 /// <summary>
 /// The working record: DataInitialize fills it from the found row or with defaults, RowInitialize
 /// overwrites the four symbol columns, and Write saves it.
 /// </summary>
 public RalsaDex.TableDefZdarzMPK tableDefZdarzMPKLink0 = new RalsaDex.TableDefZdarzMPK();
/// <summary>
/// Assigned in InitDatabase; when null, DataInitialize skips both the query and the read but still
/// reports success.
/// </summary>
KMPRuntime.Database.DataEngine DataSource0tableDefZdarzMPK;
 public KMPRuntime.Lang.FieldStack reflect;
[ParentProgram(false, true)]
 public Od_BO_do_BZ parent;
public LinkWrite_DefZdarz()
{
RegisterFields();
}

 public LinkWrite_DefZdarz(Od_BO_do_BZ parentControl)
 {
parent = parentControl;
RegisterFields();
}
 /// <summary>
 /// Binds the nine columns, in the order SetFields lists them, to this instance's FieldStack.
 /// </summary>
 private void RegisterFields()
{
reflect = new KMPRuntime.Lang.FieldStack (this, false);
 tableDefZdarzMPKLink0.RegisterRok(reflect);
 tableDefZdarzMPKLink0.RegisterMies(reflect);
 tableDefZdarzMPKLink0.RegisterKRST(reflect);
 tableDefZdarzMPKLink0.RegisterNrInw(reflect);
 tableDefZdarzMPKLink0.RegisterNrKol(reflect);
 tableDefZdarzMPKLink0.RegisterGrZSKUP(reflect);
 tableDefZdarzMPKLink0.RegisterSyZdarzSKUP(reflect);
 tableDefZdarzMPKLink0.RegisterGrZNKUP(reflect);
 tableDefZdarzMPKLink0.RegisterSyZdarzNKUP(reflect);
}
 private void ResetDirty()
 {
tableDefZdarzMPKLink0.ResetDirty();
}

 public static LinkWrite_DefZdarz Provide(Od_BO_do_BZ parentControl)
{
return new LinkWrite_DefZdarz(parentControl);
}
 /// <summary>
 /// Symbols come from the grandparent's tableDefZdarzMPKLink10 unless both v_JEST_NOWY_MC and
 /// v_jest_nowe_zdarz are true, in which case tableDefZdarzMPKLink36 supplies all four. With only
 /// v_JEST_NOWY_MC true, Link10's values are kept.
 /// </summary>
 private void RowInitialize()
 {
tableDefZdarzMPKLink0.GrZSKUP.Symb_GRZ = parent.parent.tableDefZdarzMPKLink10.GrZSKUP.Symb_GRZ;
tableDefZdarzMPKLink0.SyZdarzSKUP.SYMB_Zdarzenia = parent.parent.tableDefZdarzMPKLink10.SyZdarzSKUP.SYMB_Zdarzenia;
tableDefZdarzMPKLink0.GrZNKUP.Symb_GRZ = parent.parent.tableDefZdarzMPKLink10.GrZNKUP.Symb_GRZ;
tableDefZdarzMPKLink0.SyZdarzNKUP.SYMB_Zdarzenia = parent.parent.tableDefZdarzMPKLink10.SyZdarzNKUP.SYMB_Zdarzenia;
 if(parent.parent.v_JEST_NOWY_MC == true && parent.parent.v_jest_nowe_zdarz == true)
 {
tableDefZdarzMPKLink0.GrZSKUP.Symb_GRZ = parent.parent.tableDefZdarzMPKLink36.GrZSKUP.Symb_GRZ;
tableDefZdarzMPKLink0.SyZdarzSKUP.SYMB_Zdarzenia = parent.parent.tableDefZdarzMPKLink36.SyZdarzSKUP.SYMB_Zdarzenia;
tableDefZdarzMPKLink0.GrZNKUP.Symb_GRZ = parent.parent.tableDefZdarzMPKLink36.GrZNKUP.Symb_GRZ;
tableDefZdarzMPKLink0.SyZdarzNKUP.SYMB_Zdarzenia = parent.parent.tableDefZdarzMPKLink36.SyZdarzNKUP.SYMB_Zdarzenia;
}
}
 private void InitDatabase()
 {
tableDefZdarzMPKLink0.SetFields("Rok,Mies,KRST,NrInw,NrKol,GrZSKUP,SyZdarzSKUP,GrZNKUP,SyZdarzNKUP");
tableDefZdarzMPKLink0.CreateTable();
// Equality on all five key columns through the Min parameters; DataInitialize supplies these
// parameters before the source is reinitialized.
tableDefZdarzMPKLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
tableDefZdarzMPKLink0.SetOrder(tableDefZdarzMPKLink0.GetKey(1, true));
DataSource0tableDefZdarzMPK = tableDefZdarzMPKLink0.GetSource();
}
 public virtual void Run()
 {
// Pushed before InitDatabase and removed after Terminate, so it is on FormStack for the whole
// loop.
executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
 KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
InitDatabase();
for(int RowNumber = 0;RowLoadData(RowNumber);RowNumber++)
{
RowInitialize();
 // The same Write runs under each mode flag that is set, so it can run more than once for one row.
 if(executionControl.IsCreateMode)
 {
tableDefZdarzMPKLink0.Write();
}
 if(executionControl.IsUpdateMode)
 {
tableDefZdarzMPKLink0.Write();
}
 if(executionControl.IsSelectMode)
 {
tableDefZdarzMPKLink0.Write();
}
 if(executionControl.IsDeleteMode)
 {
tableDefZdarzMPKLink0.Write();
}
executionControl.ApplicationEvents();
}
Terminate();
KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
}
 public virtual void Terminate()
 {
}
 public virtual void CloseForm()
 {
}
 public virtual bool RowLoadData(int RowNumber)
 {
executionControl.DisableKeys = true;
bool Proceed;
bool Test0 = true;
 // Test0 never changes, so only the first call, made while CurrentDataRow is -1, can load data;
 // the second ends the loop.
 if(executionControl.CurrentDataRow != -1)
 {
 if(Test0)
 {
executionControl.DisableKeys = false;
return false;
}
 }
Proceed = DataInitialize(RowNumber);
executionControl.CurrentDataRow = RowNumber;
 if(Proceed)
 {
ResetDirty();
executionControl.DisableKeys = false;
return true;
}

ResetDirty();
executionControl.DisableKeys = false;
return false;
}
 /// <summary>
 /// Ignores RowNumber and reads only row 0 of the refreshed source; it returns true whether a row
 /// was found or defaults were used.
 /// </summary>
 private bool DataInitialize(int RowNumber)
 {
tableDefZdarzMPKLink0.ResetIdentity();
 if(DataSource0tableDefZdarzMPK != null)
 {
DataSource0tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink0.PrepareRok(parent.v_data.Data.Year));
DataSource0tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink0.PrepareRok(parent.v_data.Data.Year));
DataSource0tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink0.PrepareMies(KMPRuntime.Lang.Dates.Month(parent.v_data.Data)));
DataSource0tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink0.PrepareMies(KMPRuntime.Lang.Dates.Month(parent.v_data.Data)));
DataSource0tableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPKLink0.PrepareKRST(parent.parent.parent.parent.v_N_KRST));
DataSource0tableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPKLink0.PrepareKRST(parent.parent.parent.parent.v_N_KRST));
DataSource0tableDefZdarzMPK.AddQuery("NrInwMin", tableDefZdarzMPKLink0.PrepareNrInw(parent.parent.parent.parent.v_N_NrInw.S_Indeks));
DataSource0tableDefZdarzMPK.AddQuery("NrInwMax", tableDefZdarzMPKLink0.PrepareNrInw(parent.parent.parent.parent.v_N_NrInw.S_Indeks));
// NrKol is taken from the grandparent's tableDefKontMPK, not from a TableDefZdarzMPK, so both link
// tasks of one pass use the same NrKol.
DataSource0tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink0.PrepareNrKol(parent.parent.tableDefKontMPK.NrKol.Numer));
DataSource0tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink0.PrepareNrKol(parent.parent.tableDefKontMPK.NrKol.Numer));
DataSource0tableDefZdarzMPK.ReinitSource();
}
DataRowView dataRowView;
 if(DataSource0tableDefZdarzMPK != null)
 {
 if(DataSource0tableDefZdarzMPK.HasRow(0))
 {
dataRowView = DataSource0tableDefZdarzMPK.ReadRow(0);
tableDefZdarzMPKLink0.ReadIdentity(dataRowView);
tableDefZdarzMPKLink0.ReadRok(dataRowView);
tableDefZdarzMPKLink0.ReadMies(dataRowView);
tableDefZdarzMPKLink0.ReadKRST(dataRowView);
tableDefZdarzMPKLink0.ReadNrInw(dataRowView);
tableDefZdarzMPKLink0.ReadNrKol(dataRowView);
tableDefZdarzMPKLink0.ReadGrZSKUP(dataRowView);
tableDefZdarzMPKLink0.ReadSyZdarzSKUP(dataRowView);
tableDefZdarzMPKLink0.ReadGrZNKUP(dataRowView);
tableDefZdarzMPKLink0.ReadSyZdarzNKUP(dataRowView);
}
 else
 {
// With no match, the record is rebuilt from the query's key values with empty symbols, and
// RowInitialize fills the symbols before Write.
tableDefZdarzMPKLink0.ResetIdentity();
tableDefZdarzMPKLink0.Rok.Rok = parent.v_data.Data.Year;
tableDefZdarzMPKLink0.Mies.Miesiac = KMPRuntime.Lang.Dates.Month(parent.v_data.Data);
tableDefZdarzMPKLink0.KRST.KRST = parent.parent.parent.parent.v_N_KRST;
tableDefZdarzMPKLink0.NrInw.S_Indeks = parent.parent.parent.parent.v_N_NrInw.S_Indeks;
tableDefZdarzMPKLink0.NrKol.Numer = parent.parent.tableDefKontMPK.NrKol.Numer;
tableDefZdarzMPKLink0.GrZSKUP.Symb_GRZ = "";
tableDefZdarzMPKLink0.SyZdarzSKUP.SYMB_Zdarzenia = "";
tableDefZdarzMPKLink0.GrZNKUP.Symb_GRZ = "";
tableDefZdarzMPKLink0.SyZdarzNKUP.SYMB_Zdarzenia = "";
}
}
return true;
}
 public virtual bool ProcessKeys (bool sendKeyBack)
{
return false;
}

}

}
