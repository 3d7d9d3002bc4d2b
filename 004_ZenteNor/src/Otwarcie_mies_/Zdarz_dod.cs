/*
 * Copies additional event definitions row by row, as a job with no window. InitDatabase opens the
 * source query once, keyed on the old period, the card and the split column of
 * parent.parent.tableDefKontMPK. It also prepares the target query on eight keys. Run then loops
 * RowLoadData over row numbers 0, 1, 2 and on until the source has no such row. Each
 * DataInitialize reads source row N, looks for the same definition in the target month and sets
 * v_jest, which RowInitialize reads before Write. The job data (Otwarcie_mies_) is reached four
 * parents up.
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
/// Dodatkowe zdarzenia: copies the additional event definitions (DefDodZdarzMPK) of the current
/// split column of the card in the period it is opened from to the month held by Od_BO_do_BZ, under
/// the new card's KRST and inventory number. A definition that already stands for that month keeps
/// what it holds.
/// </summary>
public class Zdarz_dod
{
 public KMPRuntime.Flow.ExecutionControl executionControl;
 public KMPRuntime.Lang.FieldStack reflect;
[ParentProgram(false, true)]
 public Od_BO_do_BZ parent;
KMPRuntime.Database.DataEngine DataSourcetableDefDodZdarzMPK;
KMPRuntime.Database.DataEngine DataSource14tableDefDodZdarzMPK;
 /// <summary>Definition of the old period.</summary>
 public RalsaDex.TableDefDodZdarzMPK tableDefDodZdarzMPK = new RalsaDex.TableDefDodZdarzMPK();
 /// <summary>The same definition in the month written.</summary>
 public RalsaDex.TableDefDodZdarzMPK tableDefDodZdarzMPKLink14 = new RalsaDex.TableDefDodZdarzMPK();
 /// <summary>
 /// Per-row flag: DataInitialize sets it and RowInitialize reads it. It is only valid after
 /// DataInitialize has run for the same row.
 /// </summary>
 public bool v_jest;
public Zdarz_dod()
{
RegisterFields();
}

 public Zdarz_dod(Od_BO_do_BZ parentControl)
 {
parent = parentControl;
RegisterFields();
}
 private void RegisterFields()
{
// Only the source table's fields are registered.
reflect = new KMPRuntime.Lang.FieldStack (this, false);
 tableDefDodZdarzMPK.RegisterRok(reflect);
 tableDefDodZdarzMPK.RegisterMies(reflect);
 tableDefDodZdarzMPK.RegisterKRST(reflect);
 tableDefDodZdarzMPK.RegisterNrInw(reflect);
 tableDefDodZdarzMPK.RegisterNrKol(reflect);
 tableDefDodZdarzMPK.RegisterSKUPNKUP(reflect);
 tableDefDodZdarzMPK.RegisterGRZd(reflect);
 tableDefDodZdarzMPK.RegisterZd(reflect);
 tableDefDodZdarzMPK.RegisterKontoMPK(reflect);
}
 private void ResetDirty()
 {
tableDefDodZdarzMPK.ResetDirty();
tableDefDodZdarzMPKLink14.ResetDirty();
}

 public static Zdarz_dod Provide(Od_BO_do_BZ parentControl)
{
return new Zdarz_dod(parentControl);
}
 private void RowInitialize()
 {
 // A new definition also takes the old one's account, RokS, group number and document number. For
 // an existing target row only its identity was read, so none of its other columns are loaded
 // here.
 if(!v_jest)
 {
tableDefDodZdarzMPKLink14.KontoMPK = tableDefDodZdarzMPK.KontoMPK;
tableDefDodZdarzMPKLink14.RokS.Rok = tableDefDodZdarzMPK.RokS.Rok;
tableDefDodZdarzMPKLink14.GrNum = tableDefDodZdarzMPK.GrNum;
tableDefDodZdarzMPKLink14.NrDok.NR_dokumentu = tableDefDodZdarzMPK.NrDok.NR_dokumentu;
}
}
 private void InitDatabase()
 {
Otwarcie_mies_ proc = parent.parent.parent.parent;
tableDefDodZdarzMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol,SKUPNKUP,KontoMPK,GRZd,Zd,RokS,GrNum,NrDok");
tableDefDodZdarzMPK.CreateTable();
tableDefDodZdarzMPK.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
tableDefDodZdarzMPK.SetOrder(tableDefDodZdarzMPK.GetKey(1, true));
DataSourcetableDefDodZdarzMPK = tableDefDodZdarzMPK.GetSource();
 // Without a source nothing is queried. DataInitialize then returns false on row 0, and the job
 // writes nothing.
 if(DataSourcetableDefDodZdarzMPK != null)
 {
DataSourcetableDefDodZdarzMPK.AddQuery("RokMin", tableDefDodZdarzMPK.PrepareRok(proc.PAR_Rok.Rok));
DataSourcetableDefDodZdarzMPK.AddQuery("MiesMin", tableDefDodZdarzMPK.PrepareMies(proc.PAR_M_c.Miesiac));
DataSourcetableDefDodZdarzMPK.AddQuery("KRSTMin", tableDefDodZdarzMPK.PrepareKRST(proc.tableAMNKaSTra.KRST));
DataSourcetableDefDodZdarzMPK.AddQuery("NrInwMin", tableDefDodZdarzMPK.PrepareNrInw(proc.tableAMNKaSTra.NrInw));
DataSourcetableDefDodZdarzMPK.AddQuery("NrKolMin", tableDefDodZdarzMPK.PrepareNrKol(parent.parent.tableDefKontMPK.NrKol.Numer));
// InitSource runs once; DataInitialize then reads rows by index.
DataSourcetableDefDodZdarzMPK.InitSource();
}
tableDefDodZdarzMPKLink14.SetFields("Rok,Mies,KRST,NrInw,NrKol,SKUPNKUP,GRZd,Zd,KontoMPK,RokS,GrNum,NrDok");
tableDefDodZdarzMPKLink14.CreateTable();
// These eight keys identify one definition: period, asset, column, SKUPNKUP, event group and
// event.
tableDefDodZdarzMPKLink14.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin) AND (SKUPNKUP = @SKUPNKUPMin) AND (GRZd = @GRZdMin) AND (Zd = @ZdMin)");
tableDefDodZdarzMPKLink14.SetOrder(tableDefDodZdarzMPKLink14.GetKey(1, true));
DataSource14tableDefDodZdarzMPK = tableDefDodZdarzMPKLink14.GetSource();
}
 public virtual void Run()
 {
executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
 KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
InitDatabase();
// RowNumber counts source rows, and the loop stops at the first index with no row.
for(int RowNumber = 0;RowLoadData(RowNumber);RowNumber++)
{
RowInitialize();
tableDefDodZdarzMPKLink14.Write();
executionControl.ApplicationEvents();
}
Terminate();
KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
}
 public virtual void Terminate()
 {
DataSourcetableDefDodZdarzMPK = null;
tableDefDodZdarzMPK.ResetIdentity();
DataSource14tableDefDodZdarzMPK = null;
tableDefDodZdarzMPKLink14.ResetIdentity();
}
 public virtual void CloseForm()
 {
}
 /// <summary>
 /// There is no CurrentDataRow check here, so every source row is visited.
 /// </summary>
 public virtual bool RowLoadData(int RowNumber)
 {
executionControl.DisableKeys = true;
bool Proceed = DataInitialize(RowNumber);
executionControl.CurrentDataRow = RowNumber;
ResetDirty();
executionControl.DisableKeys = false;
return Proceed;
}
 private bool DataInitialize(int RowNumber)
 {
tableDefDodZdarzMPK.ResetIdentity();
 // The end of the data, or no source at all, ends the loop.
 if(DataSourcetableDefDodZdarzMPK == null || !DataSourcetableDefDodZdarzMPK.HasRow(RowNumber))
 {
return false;
}
// Only the columns needed for the target key and for RowInitialize are read. The period and asset
// keys are not, since the target takes new ones.
DataRowView row = DataSourcetableDefDodZdarzMPK.ReadRow(RowNumber);
tableDefDodZdarzMPK.ReadIdentity(row);
tableDefDodZdarzMPK.ReadNrKol(row);
tableDefDodZdarzMPK.ReadSKUPNKUP(row);
tableDefDodZdarzMPK.ReadKontoMPK(row);
tableDefDodZdarzMPK.ReadGRZd(row);
tableDefDodZdarzMPK.ReadZd(row);
tableDefDodZdarzMPK.ReadRokS(row);
tableDefDodZdarzMPK.ReadGrNum(row);
tableDefDodZdarzMPK.ReadNrDok(row);
Otwarcie_mies_ proc = parent.parent.parent.parent;
// The target identity and v_jest are cleared for every row, so one row's match never carries over
// to the next.
tableDefDodZdarzMPKLink14.ResetIdentity();
v_jest = false;
 if(DataSource14tableDefDodZdarzMPK != null)
 {
// The target period is the year and month of parent.v_data.Data.
DataSource14tableDefDodZdarzMPK.AddQuery("RokMin", tableDefDodZdarzMPKLink14.PrepareRok(parent.v_data.Data.Year));
DataSource14tableDefDodZdarzMPK.AddQuery("MiesMin", tableDefDodZdarzMPKLink14.PrepareMies(KMPRuntime.Lang.Dates.Month(parent.v_data.Data)));
// The asset keys come from the new card held by the job; the other four keys are taken from the
// source row just read.
DataSource14tableDefDodZdarzMPK.AddQuery("KRSTMin", tableDefDodZdarzMPKLink14.PrepareKRST(proc.v_N_KRST));
DataSource14tableDefDodZdarzMPK.AddQuery("NrInwMin", tableDefDodZdarzMPKLink14.PrepareNrInw(proc.v_N_NrInw.S_Indeks));
DataSource14tableDefDodZdarzMPK.AddQuery("NrKolMin", tableDefDodZdarzMPKLink14.PrepareNrKol(tableDefDodZdarzMPK.NrKol.Numer));
DataSource14tableDefDodZdarzMPK.AddQuery("SKUPNKUPMin", tableDefDodZdarzMPKLink14.PrepareSKUPNKUP(tableDefDodZdarzMPK.SKUPNKUP));
DataSource14tableDefDodZdarzMPK.AddQuery("GRZdMin", tableDefDodZdarzMPKLink14.PrepareGRZd(tableDefDodZdarzMPK.GRZd.Symb_GRZ));
DataSource14tableDefDodZdarzMPK.AddQuery("ZdMin", tableDefDodZdarzMPKLink14.PrepareZd(tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia));
DataSource14tableDefDodZdarzMPK.ReinitSource();
 if(DataSource14tableDefDodZdarzMPK.HasRow(0))
 {
DataRowView row14 = DataSource14tableDefDodZdarzMPK.ReadRow(0);
tableDefDodZdarzMPKLink14.ReadIdentity(row14);
v_jest = true;
}
}
 // When nothing is found, all eight keys are set from the values the query used, so the written
 // row has the key that was searched for.
 if(!v_jest)
 {
tableDefDodZdarzMPKLink14.Rok.Rok = parent.v_data.Data.Year;
tableDefDodZdarzMPKLink14.Mies.Miesiac = KMPRuntime.Lang.Dates.Month(parent.v_data.Data);
tableDefDodZdarzMPKLink14.KRST.KRST = proc.v_N_KRST;
tableDefDodZdarzMPKLink14.NrInw.S_Indeks = proc.v_N_NrInw.S_Indeks;
tableDefDodZdarzMPKLink14.NrKol.Numer = tableDefDodZdarzMPK.NrKol.Numer;
tableDefDodZdarzMPKLink14.SKUPNKUP = tableDefDodZdarzMPK.SKUPNKUP;
tableDefDodZdarzMPKLink14.GRZd.Symb_GRZ = tableDefDodZdarzMPK.GRZd.Symb_GRZ;
tableDefDodZdarzMPKLink14.Zd.SYMB_Zdarzenia = tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia;
}
// Returns true whether or not the target existed, so Write runs in both cases.
return true;
}
 public virtual bool ProcessKeys (bool sendKeyBack)
{
return false;
}

}

}
