/*
 * Loads or creates one TableDefKontMPK row and writes it. The row is keyed by the year and month
 * of the parent's v_data.Data and by KRST, NrInw and NrKol taken from ancestors. Run pushes an
 * execution control and builds the filtered source in InitDatabase, then loops: RowLoadData calls
 * DataInitialize to fill tableDefKontMPKLink0, RowInitialize overwrites MPKSKUP, MPKNSKUP and
 * UdzialProcent, and Write stores the row. The guard in RowLoadData trips once CurrentDataRow is
 * no longer -1, so each Run handles at most one row.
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
public class LinkWriteDefKont
{
 public KMPRuntime.Flow.ExecutionControl executionControl;
 /// <summary>
 /// Holds the current row: DataInitialize fills it from the database or with defaults,
 /// RowInitialize overwrites three columns, and Write stores it.
 /// </summary>
 public RalsaDex.TableDefKontMPK tableDefKontMPKLink0 = new RalsaDex.TableDefKontMPK();
/// <summary>
/// Set by InitDatabase; while it is null, DataInitialize neither queries nor fills the record, yet
/// still returns true.
/// </summary>
KMPRuntime.Database.DataEngine DataSource0tableDefKontMPK;
 public KMPRuntime.Lang.FieldStack reflect;
[ParentProgram(false, true)]
 public Od_BO_do_BZ parent;
public LinkWriteDefKont()
{
RegisterFields();
}

 public LinkWriteDefKont(Od_BO_do_BZ parentControl)
 {
parent = parentControl;
RegisterFields();
}
 /// <summary>
 /// Binds the same eleven columns that InitDatabase lists and DataInitialize reads to the
 /// FieldStack made for this instance; both constructors call it.
 /// </summary>
 private void RegisterFields()
{
reflect = new KMPRuntime.Lang.FieldStack (this, false);
 tableDefKontMPKLink0.RegisterRok(reflect);
 tableDefKontMPKLink0.RegisterMies(reflect);
 tableDefKontMPKLink0.RegisterKRST(reflect);
 tableDefKontMPKLink0.RegisterNrInw(reflect);
 tableDefKontMPKLink0.RegisterNrKol(reflect);
 tableDefKontMPKLink0.RegisterMPKSKUP(reflect);
 tableDefKontMPKLink0.RegisterMPKNSKUP(reflect);
 tableDefKontMPKLink0.RegisterUdzialProcent(reflect);
 tableDefKontMPKLink0.RegisterRokS(reflect);
 tableDefKontMPKLink0.RegisterGrNum(reflect);
 tableDefKontMPKLink0.RegisterNrDok(reflect);
}
 private void ResetDirty()
 {
tableDefKontMPKLink0.ResetDirty();
}

 public static LinkWriteDefKont Provide(Od_BO_do_BZ parentControl)
{
return new LinkWriteDefKont(parentControl);
}
 /// <summary>
 /// The grandparent's tableDefKontMPK values are copied first and are replaced by
 /// tableDefKontMPKLink24's only when v_JEST_NOWY_MC is true. For example, with the flag false the
 /// written UdzialProcent equals tableDefKontMPK.UdzialProcent.
 /// </summary>
 private void RowInitialize()
 {
tableDefKontMPKLink0.MPKSKUP = parent.parent.tableDefKontMPK.MPKSKUP;
tableDefKontMPKLink0.MPKNSKUP = parent.parent.tableDefKontMPK.MPKNSKUP;
tableDefKontMPKLink0.UdzialProcent = parent.parent.tableDefKontMPK.UdzialProcent;
 if(parent.parent.v_JEST_NOWY_MC == true)
 {
tableDefKontMPKLink0.MPKSKUP = parent.parent.tableDefKontMPKLink24.MPKSKUP;
tableDefKontMPKLink0.MPKNSKUP = parent.parent.tableDefKontMPKLink24.MPKNSKUP;
tableDefKontMPKLink0.UdzialProcent = parent.parent.tableDefKontMPKLink24.UdzialProcent;
}
}
 private void InitDatabase()
 {
tableDefKontMPKLink0.SetFields("Rok,Mies,KRST,NrInw,NrKol,MPKSKUP,MPKNSKUP,UdzialProcent,RokS,GrNum,NrDok");
tableDefKontMPKLink0.CreateTable();
// Each key column is compared for equality with its Min parameter, so the source returns only rows
// for one exact key.
tableDefKontMPKLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
tableDefKontMPKLink0.SetOrder(tableDefKontMPKLink0.GetKey(1, true));
DataSource0tableDefKontMPK = tableDefKontMPKLink0.GetSource();
}
 public virtual void Run()
 {
// The control is on FormStack for the whole loop and is removed only after Terminate.
executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
 KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
InitDatabase();
for(int RowNumber = 0;RowLoadData(RowNumber);RowNumber++)
{
RowInitialize();
 // Each of the four mode checks calls the same Write, so the row is written once for each of these
 // flags that is set.
 if(executionControl.IsCreateMode)
 {
tableDefKontMPKLink0.Write();
}
 if(executionControl.IsUpdateMode)
 {
tableDefKontMPKLink0.Write();
}
 if(executionControl.IsSelectMode)
 {
tableDefKontMPKLink0.Write();
}
 if(executionControl.IsDeleteMode)
 {
tableDefKontMPKLink0.Write();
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
 // Test0 is constant true, so once row 0 has set CurrentDataRow, the next call returns false and
 // ends Run's loop.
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
 /// RowNumber is not used: only row 0 of the source is read, and the method returns true on every
 /// path, so row 0 always proceeds.
 /// </summary>
 private bool DataInitialize(int RowNumber)
 {
tableDefKontMPKLink0.ResetIdentity();
 if(DataSource0tableDefKontMPK != null)
 {
// Min and Max get the same value for each key: year and month come from parent.v_data.Data, KRST
// and NrInw from four levels up, and NrKol from the grandparent's tableDefKontMPK.
DataSource0tableDefKontMPK.AddQuery("RokMin", tableDefKontMPKLink0.PrepareRok(parent.v_data.Data.Year));
DataSource0tableDefKontMPK.AddQuery("RokMax", tableDefKontMPKLink0.PrepareRok(parent.v_data.Data.Year));
DataSource0tableDefKontMPK.AddQuery("MiesMin", tableDefKontMPKLink0.PrepareMies(KMPRuntime.Lang.Dates.Month(parent.v_data.Data)));
DataSource0tableDefKontMPK.AddQuery("MiesMax", tableDefKontMPKLink0.PrepareMies(KMPRuntime.Lang.Dates.Month(parent.v_data.Data)));
DataSource0tableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPKLink0.PrepareKRST(parent.parent.parent.parent.v_N_KRST));
DataSource0tableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPKLink0.PrepareKRST(parent.parent.parent.parent.v_N_KRST));
DataSource0tableDefKontMPK.AddQuery("NrInwMin", tableDefKontMPKLink0.PrepareNrInw(parent.parent.parent.parent.v_N_NrInw.S_Indeks));
DataSource0tableDefKontMPK.AddQuery("NrInwMax", tableDefKontMPKLink0.PrepareNrInw(parent.parent.parent.parent.v_N_NrInw.S_Indeks));
DataSource0tableDefKontMPK.AddQuery("NrKolMin", tableDefKontMPKLink0.PrepareNrKol(parent.parent.tableDefKontMPK.NrKol.Numer));
DataSource0tableDefKontMPK.AddQuery("NrKolMax", tableDefKontMPKLink0.PrepareNrKol(parent.parent.tableDefKontMPK.NrKol.Numer));
DataSource0tableDefKontMPK.ReinitSource();
}
DataRowView dataRowView;
 if(DataSource0tableDefKontMPK != null)
 {
 if(DataSource0tableDefKontMPK.HasRow(0))
 {
dataRowView = DataSource0tableDefKontMPK.ReadRow(0);
tableDefKontMPKLink0.ReadIdentity(dataRowView);
tableDefKontMPKLink0.ReadRok(dataRowView);
tableDefKontMPKLink0.ReadMies(dataRowView);
tableDefKontMPKLink0.ReadKRST(dataRowView);
tableDefKontMPKLink0.ReadNrInw(dataRowView);
tableDefKontMPKLink0.ReadNrKol(dataRowView);
tableDefKontMPKLink0.ReadMPKSKUP(dataRowView);
tableDefKontMPKLink0.ReadMPKNSKUP(dataRowView);
tableDefKontMPKLink0.ReadUdzialProcent(dataRowView);
tableDefKontMPKLink0.ReadRokS(dataRowView);
tableDefKontMPKLink0.ReadGrNum(dataRowView);
tableDefKontMPKLink0.ReadNrDok(dataRowView);
}
 else
 {
// When nothing matches, the record gets the same key values used in the query and its other
// columns are emptied or zeroed; RowInitialize then sets three of them before Write.
tableDefKontMPKLink0.ResetIdentity();
tableDefKontMPKLink0.Rok.Rok = parent.v_data.Data.Year;
tableDefKontMPKLink0.Mies.Miesiac = KMPRuntime.Lang.Dates.Month(parent.v_data.Data);
tableDefKontMPKLink0.KRST.KRST = parent.parent.parent.parent.v_N_KRST;
tableDefKontMPKLink0.NrInw.S_Indeks = parent.parent.parent.parent.v_N_NrInw.S_Indeks;
tableDefKontMPKLink0.NrKol.Numer = parent.parent.tableDefKontMPK.NrKol.Numer;
tableDefKontMPKLink0.MPKSKUP = "";
tableDefKontMPKLink0.MPKNSKUP = "";
tableDefKontMPKLink0.UdzialProcent = 0m;
tableDefKontMPKLink0.RokS.Rok = 0;
tableDefKontMPKLink0.GrNum = "";
tableDefKontMPKLink0.NrDok.NR_dokumentu = 0;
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
