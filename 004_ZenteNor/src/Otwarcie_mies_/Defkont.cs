/*
 * Runs one pass over the cost-centre split rows of a single card. Run pushes an execution control,
 * configures the four tables, then loads rows 0, 1, 2… until one is missing, running a fresh
 * Od_BO_do_BZ task after each load. DataInitialize reads the split row first because its NrKol
 * keys the three per-row look-ups that AddKey and LoadZdarz perform. The flags and linked records
 * filled there are the state the task reads. Terminate then closes the last task before the
 * control leaves the form stack.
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
/// Definicja kont: at year closing, walks the cost-centre split rows (DefKontMPK) of the card being
/// carried over, in the period it is opened from, and for each row has Od_BO_do_BZ write the split
/// and its events for every month of the new year. For each row it looks up the split and the
/// events already defined for the new card in the new period (v_JEST_NOWY_MC, v_jest_nowe_zdarz)
/// and the events of the old period (v_jest), which the writers take in that order of preference.
/// </summary>
public class Defkont
{
 public KMPRuntime.Flow.ExecutionControl executionControl;
 /// <summary>
 /// Created in RegisterFields; only the main split table's fields are registered with it, not the
 /// three linked tables.
 /// </summary>
 public KMPRuntime.Lang.FieldStack reflect;
 public Od_BO_do_BZ TaskOd_BO_do_BZ;
[ParentProgram(false, true)]
 public Nowa_warstwa parent;
/// <summary>
/// The only source opened once in InitDatabase; the three linked sources are re-keyed and
/// re-queried for every row.
/// </summary>
KMPRuntime.Database.DataEngine DataSourcetableDefKontMPK;
KMPRuntime.Database.DataEngine DataSource10tableDefZdarzMPK;
KMPRuntime.Database.DataEngine DataSource24tableDefKontMPK;
KMPRuntime.Database.DataEngine DataSource36tableDefZdarzMPK;
 /// <summary>Split row of the old period.</summary>
 public RalsaDex.TableDefKontMPK tableDefKontMPK = new RalsaDex.TableDefKontMPK();
 /// <summary>Events of the old period for the same column.</summary>
 public RalsaDex.TableDefZdarzMPK tableDefZdarzMPKLink10 = new RalsaDex.TableDefZdarzMPK();
 /// <summary>Split of the new card in the new period for the same column.</summary>
 public RalsaDex.TableDefKontMPK tableDefKontMPKLink24 = new RalsaDex.TableDefKontMPK();
 /// <summary>Events of the new card in the new period for the same column.</summary>
 public RalsaDex.TableDefZdarzMPK tableDefZdarzMPKLink36 = new RalsaDex.TableDefZdarzMPK();
 /// <summary>
 /// Set again for every row in DataInitialize, so each holds the result for the current split row
 /// only.
 /// </summary>
 public bool v_jest;
 public bool v_JEST_NOWY_MC;
 public bool v_jest_nowe_zdarz;
public Defkont()
{
// Leaves parent null, but InitDatabase and DataInitialize read parent.parent, so Run needs the
// other constructor.
RegisterFields();
}

 public Defkont(Nowa_warstwa parentControl)
 {
parent = parentControl;
RegisterFields();
}
 private void RegisterFields()
{
reflect = new KMPRuntime.Lang.FieldStack (this, false);
 tableDefKontMPK.RegisterRok(reflect);
 tableDefKontMPK.RegisterMies(reflect);
 tableDefKontMPK.RegisterKRST(reflect);
 tableDefKontMPK.RegisterNrInw(reflect);
 tableDefKontMPK.RegisterNrKol(reflect);
 tableDefKontMPK.RegisterMPKSKUP(reflect);
 tableDefKontMPK.RegisterMPKNSKUP(reflect);
 tableDefKontMPK.RegisterUdzialProcent(reflect);
}
 /// <summary>
 /// Called after each row is read, so the values just loaded begin with their change markers
 /// cleared.
 /// </summary>
 private void ResetDirty()
 {
tableDefKontMPK.ResetDirty();
tableDefZdarzMPKLink10.ResetDirty();
tableDefKontMPKLink24.ResetDirty();
tableDefZdarzMPKLink36.ResetDirty();
}

 public static Defkont Provide(Nowa_warstwa parentControl)
{
return new Defkont(parentControl);
}
 private void RowInitialize()
 {
// A new task is created for every row; Terminate and CloseForm reach only the one from the last
// row.
TaskOd_BO_do_BZ = Od_BO_do_BZ.Provide(this);
TaskOd_BO_do_BZ.Run();
}
 private void InitDatabase()
 {
tableDefKontMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol,MPKSKUP,MPKNSKUP,UdzialProcent");
tableDefKontMPK.CreateTable();
tableDefKontMPK.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
tableDefKontMPK.SetOrder(tableDefKontMPK.GetKey(1, true));
DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
 // When no source is returned, DataInitialize fails on row 0, so Run ends without running any
 // task.
 if(DataSourcetableDefKontMPK != null)
 {
// Only the Min parameters appear in the filter; the Max ones are added but not referenced by it.
DataSourcetableDefKontMPK.AddQuery("RokMin", tableDefKontMPK.PrepareRok(parent.parent.PAR_Rok.Rok));
DataSourcetableDefKontMPK.AddQuery("RokMax", tableDefKontMPK.PrepareRok(parent.parent.PAR_Rok.Rok));
DataSourcetableDefKontMPK.AddQuery("MiesMin", tableDefKontMPK.PrepareMies(parent.parent.PAR_M_c.Miesiac));
DataSourcetableDefKontMPK.AddQuery("MiesMax", tableDefKontMPK.PrepareMies(parent.parent.PAR_M_c.Miesiac));
DataSourcetableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPK.PrepareKRST(parent.parent.tableAMNKaSTra.KRST));
DataSourcetableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPK.PrepareKRST(parent.parent.tableAMNKaSTra.KRST));
DataSourcetableDefKontMPK.AddQuery("NrInwMin", tableDefKontMPK.PrepareNrInw(parent.parent.tableAMNKaSTra.NrInw));
DataSourcetableDefKontMPK.AddQuery("NrInwMax", tableDefKontMPK.PrepareNrInw(parent.parent.tableAMNKaSTra.NrInw));
DataSourcetableDefKontMPK.InitSource();
}
tableDefZdarzMPKLink10.SetFields("Rok,Mies,KRST,NrInw,NrKol,GrZSKUP,SyZdarzSKUP,GrZNKUP,SyZdarzNKUP");
tableDefZdarzMPKLink10.CreateTable();
tableDefZdarzMPKLink10.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
tableDefZdarzMPKLink10.SetOrder(tableDefZdarzMPKLink10.GetKey(1, true));
DataSource10tableDefZdarzMPK = tableDefZdarzMPKLink10.GetSource();
tableDefKontMPKLink24.SetFields("Rok,Mies,KRST,NrInw,NrKol,MPKSKUP,MPKNSKUP,UdzialProcent");
tableDefKontMPKLink24.CreateTable();
tableDefKontMPKLink24.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
tableDefKontMPKLink24.SetOrder(tableDefKontMPKLink24.GetKey(1, true));
DataSource24tableDefKontMPK = tableDefKontMPKLink24.GetSource();
tableDefZdarzMPKLink36.SetFields("Rok,Mies,KRST,NrInw,NrKol,GrZSKUP,SyZdarzSKUP,GrZNKUP,SyZdarzNKUP");
tableDefZdarzMPKLink36.CreateTable();
tableDefZdarzMPKLink36.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
tableDefZdarzMPKLink36.SetOrder(tableDefZdarzMPKLink36.GetKey(1, true));
DataSource36tableDefZdarzMPK = tableDefZdarzMPKLink36.GetSource();
}
 public virtual void Run()
 {
executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
 KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
InitDatabase();
// The loop stops at the first row number without data; with two split rows, rows 0 and 1 load, row
// 2 fails, and the task runs twice.
for(int RowNumber = 0;RowLoadData(RowNumber);RowNumber++)
{
RowInitialize();
executionControl.ApplicationEvents();
}
// Terminate runs while the control is still on the form stack, and the control is removed
// afterwards.
Terminate();
KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
}
 public virtual void Terminate()
 {
 if(TaskOd_BO_do_BZ != null)
 {
TaskOd_BO_do_BZ.Terminate();
}
// Only the main source and main record are cleared here; the linked records keep their last
// values.
DataSourcetableDefKontMPK = null;
tableDefKontMPK.ResetIdentity();
}
 public virtual void CloseForm()
 {
 if(TaskOd_BO_do_BZ != null)
 {
TaskOd_BO_do_BZ.CloseForm();
}
}
 public virtual bool RowLoadData(int RowNumber)
 {
// Keys stay disabled while a row and its look-ups load, and are enabled again before the result is
// returned.
executionControl.DisableKeys = true;
bool Proceed = DataInitialize(RowNumber);
// Set even when the load fails, so it then holds the row number that was not found.
executionControl.CurrentDataRow = RowNumber;
ResetDirty();
executionControl.DisableKeys = false;
return Proceed;
}
 private bool DataInitialize(int RowNumber)
 {
// Cleared first so that a failed read leaves no identity from the previous row.
tableDefKontMPK.ResetIdentity();
 if(DataSourcetableDefKontMPK == null || !DataSourcetableDefKontMPK.HasRow(RowNumber))
 {
return false;
}
DataRowView row = DataSourcetableDefKontMPK.ReadRow(RowNumber);
tableDefKontMPK.ReadIdentity(row);
tableDefKontMPK.ReadRok(row);
tableDefKontMPK.ReadMies(row);
tableDefKontMPK.ReadKRST(row);
tableDefKontMPK.ReadNrInw(row);
tableDefKontMPK.ReadNrKol(row);
tableDefKontMPK.ReadMPKSKUP(row);
tableDefKontMPK.ReadMPKNSKUP(row);
tableDefKontMPK.ReadUdzialProcent(row);
// Must follow ReadNrKol, since AddKey takes the column from the split row just read; this look-up
// uses the old period and card.
v_jest = LoadZdarz(DataSource10tableDefZdarzMPK, tableDefZdarzMPKLink10, parent.parent.PAR_Rok.Rok, parent.parent.PAR_M_c.Miesiac, parent.parent.tableAMNKaSTra.KRST, parent.parent.tableAMNKaSTra.NrInw);
v_jest_nowe_zdarz = LoadZdarz(DataSource36tableDefZdarzMPK, tableDefZdarzMPKLink36, parent.parent.v_N_Rok.Rok, parent.parent.v_N_Mc.Miesiac, parent.parent.v_N_KRST, parent.parent.v_N_NrInw.S_Indeks);
// Reset before the look-up so a row with no new split does not keep the previous row's true.
v_JEST_NOWY_MC = false;
tableDefKontMPKLink24.ResetIdentity();
 if(DataSource24tableDefKontMPK != null)
 {
AddKey(DataSource24tableDefKontMPK, parent.parent.v_N_Rok.Rok, parent.parent.v_N_Mc.Miesiac, parent.parent.v_N_KRST, parent.parent.v_N_NrInw.S_Indeks);
DataSource24tableDefKontMPK.ReinitSource();
 if(DataSource24tableDefKontMPK.HasRow(0))
 {
// Only the first matching row is used, and only its identity and the three split values are read,
// not its key fields.
DataRowView row24 = DataSource24tableDefKontMPK.ReadRow(0);
tableDefKontMPKLink24.ReadIdentity(row24);
tableDefKontMPKLink24.ReadMPKSKUP(row24);
tableDefKontMPKLink24.ReadMPKNSKUP(row24);
tableDefKontMPKLink24.ReadUdzialProcent(row24);
v_JEST_NOWY_MC = true;
}
}
// True whenever the split row exists, even if all three look-ups find nothing; the flags report
// those results.
return true;
}
 /// <summary>
 /// The key of a look-up: the period and card given, the column of the current split row.
 /// </summary>
 private void AddKey(DataEngine source, decimal rok, decimal mies, decimal krst, string nrInw)
 {
// The main table's Prepare methods format the key for every source, and only the Min parameters
// are set, matching the filters.
source.AddQuery("RokMin", tableDefKontMPK.PrepareRok(rok));
source.AddQuery("MiesMin", tableDefKontMPK.PrepareMies(mies));
source.AddQuery("KRSTMin", tableDefKontMPK.PrepareKRST(krst));
source.AddQuery("NrInwMin", tableDefKontMPK.PrepareNrInw(nrInw));
source.AddQuery("NrKolMin", tableDefKontMPK.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
}
 /// <summary>
 /// Reads the events of the current column for the period and card given; false when there are none.
 /// </summary>
 private bool LoadZdarz(DataEngine source, TableDefZdarzMPK table, decimal rok, decimal mies, decimal krst, string nrInw)
 {
// Reset before the null check so a missing source still leaves an empty record.
table.ResetIdentity();
 if(source == null)
 {
return false;
}
AddKey(source, rok, mies, krst, nrInw);
// Re-runs the query with the key just set, so each row sees its own match.
source.ReinitSource();
 if(!source.HasRow(0))
 {
return false;
}
DataRowView row = source.ReadRow(0);
table.ReadIdentity(row);
table.ReadGrZSKUP(row);
table.ReadSyZdarzSKUP(row);
table.ReadGrZNKUP(row);
table.ReadSyZdarzNKUP(row);
return true;
}
 /// <summary>
 /// Forwards keys to the current task if there is one, and always reports false whatever that task
 /// does.
 /// </summary>
 public virtual bool ProcessKeys (bool sendKeyBack)
{
 if(TaskOd_BO_do_BZ != null)
 {
TaskOd_BO_do_BZ.ProcessKeys(sendKeyBack);
}
return false;
}

}

}
