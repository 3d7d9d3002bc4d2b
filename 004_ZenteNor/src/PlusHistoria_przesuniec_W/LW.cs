/*
 * Builds or refreshes one working row in the ROB_Wydruk table for the parent's current DokPrzerz
 * record. Run prepares a filtered data source keyed by the record's NrInw and NrKol, then
 * RowLoadData fills the row. It is either read from an existing match or built from the parent's
 * DokPrzerz and AMNKaSTra fields. RowInitialize replaces RokS with the year from the year
 * procedure, and RowFinalize can ask whether to stop on Esc. The row is then written. Terminate,
 * CloseForm and ProcessKeys pass through to whichever subprograms were created.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using System.Data;
using System.Windows.Forms;
using System;
using KMPRuntime.Lang;
namespace ZenteNor.PlusHistoria_przesuniec_W {
/// <summary>
/// Holds the table buffer, its data source and the subprograms it creates lazily. It must be run
/// with a parent, because row loading reads parent.tableDokPrzerz and parent.tableAMNKaSTraLink16.
/// </summary>
public class LW {
public ExecutionControl executionControl;
public FieldStack reflect;
[ParentProgram(false, true)]
public Tworz_rob_Przerz parent;
/// <summary>
/// Assigned in InitDatabase. DataInitialize skips all querying and filling while it is still null.
/// </summary>
private DataEngine DataSource0tableROB_Wydruk;
public TableROB_Wydruk tableROB_WydrukLink0 = new TableROB_Wydruk();
public IPlusDaj_Rok_AMOR_dla_RPlusM_PROC ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC;
public IiTN_decyzja ProgiTN_decyzja;
public LW() {
RegisterFields();
}
public LW(Tworz_rob_Przerz parentControl) {
parent = parentControl;
RegisterFields();
}
/// <summary>
/// Both constructors call this, so every column in the SetFields list except id_num is registered
/// with the reflect stack.
/// </summary>
private void RegisterFields() {
reflect = new FieldStack(this, false);
tableROB_WydrukLink0.RegisterSyZak(reflect);
tableROB_WydrukLink0.RegisterSyStan(reflect);
tableROB_WydrukLink0.RegisterSyMod(reflect);
tableROB_WydrukLink0.RegisterKRST(reflect);
tableROB_WydrukLink0.RegisterNrInw(reflect);
tableROB_WydrukLink0.RegisterNrKol(reflect);
tableROB_WydrukLink0.RegisterSyDok(reflect);
tableROB_WydrukLink0.RegisterNrDok(reflect);
tableROB_WydrukLink0.RegisterNazwa(reflect);
tableROB_WydrukLink0.RegisterDataDok(reflect);
tableROB_WydrukLink0.RegisterWp(reflect);
tableROB_WydrukLink0.RegisterUd(reflect);
tableROB_WydrukLink0.RegisterStBil(reflect);
tableROB_WydrukLink0.RegisterDzEkspl(reflect);
tableROB_WydrukLink0.RegisterSkadSyZak(reflect);
tableROB_WydrukLink0.RegisterSkadSyStan(reflect);
tableROB_WydrukLink0.RegisterSkadSyMod(reflect);
tableROB_WydrukLink0.RegisterRokS(reflect);
}
private void ResetDirty() {
tableROB_WydrukLink0.ResetDirty();
}
public static LW Provide(Tworz_rob_Przerz parentControl) {
return new LW(parentControl);
}
/// <summary>
/// The procedure gets the parent's year and month plus the current RokS and returns its result in
/// RET_Rok_S. For a new row, RokS enters as 0.
/// </summary>
private void RowInitialize() {
ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC = ClassRepository.Repository.Provide<IPlusDaj_Rok_AMOR_dla_RPlusM_PROC>(this);
ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.Run(((Nullable<int>)(parent.tableDokPrzerz.Rok.Rok)), (Nullable<int>)(parent.tableDokPrzerz.Mc.Miesiac), (Nullable<int>)(tableROB_WydrukLink0.RokS.Rok));
tableROB_WydrukLink0.RokS.Rok = ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.RET_Rok_S.Rok;
}
/// <summary>
/// Keyboard.GetLastKey is checked after the row is loaded. The yes/no answer is stored four parent
/// levels up, so the programs above this one can see whether the print should stop.
/// </summary>
private void RowFinalize() {
if ((Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))) {
ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk?", (Nullable<bool>)(parent.parent.parent.parent.v_Czy_nacis_ESC), (Nullable<bool>)(false), (Nullable<bool>)(true));
parent.parent.parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
}
}
/// <summary>
/// The WHERE clause binds only the Min parameters, so each pass reads rows whose NrInw and NrKol
/// equal the parent record's values exactly.
/// </summary>
private void InitDatabase() {
tableROB_WydrukLink0.SetFields("id_num,SyZak,SyStan,SyMod,KRST,NrInw,NrKol,SyDok,NrDok,Nazwa,DataDok,Wp,Ud,StBil,DzEkspl,SkadSyZak,SkadSyStan,SkadSyMod,RokS");
tableROB_WydrukLink0.CreateTable();
tableROB_WydrukLink0.SetWhereFilter("(NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
tableROB_WydrukLink0.SetOrder(tableROB_WydrukLink0.GetKey(1, true));
DataSource0tableROB_Wydruk = tableROB_WydrukLink0.GetSource();
}
public virtual void Run() {
// The control is pushed onto FormStack for the whole loop and removed only after Terminate. Any
// exit between those steps leaves it on the stack.
executionControl = new ExecutionControl('M', true, true, true, true);
FormStack.Stack.Add(executionControl);
InitDatabase();
for (int r = 0 ; RowLoadData(r); r++) {
RowInitialize();
RowFinalize();
// Every mode leads to the same Write, so the row is saved whichever mode the control reports.
if ((executionControl.IsCreateMode)) {
tableROB_WydrukLink0.Write();
}
if ((executionControl.IsUpdateMode)) {
tableROB_WydrukLink0.Write();
}
if ((executionControl.IsSelectMode)) {
tableROB_WydrukLink0.Write();
}
if ((executionControl.IsDeleteMode)) {
tableROB_WydrukLink0.Write();
}
executionControl.ApplicationEvents();
}
Terminate();
FormStack.Stack.Remove(executionControl);
}
public virtual void Terminate() {
if ((((object)(null)) != ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC)) {
ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.Terminate();
}
if ((((object)(null)) != ProgiTN_decyzja)) {
ProgiTN_decyzja.Terminate();
}
}
public virtual void CloseForm() {
if ((((object)(null)) != ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC)) {
ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.CloseForm();
}
if ((((object)(null)) != ProgiTN_decyzja)) {
ProgiTN_decyzja.CloseForm();
}
}
/// <summary>
/// Keys are disabled while loading and re-enabled on every return path. Because borland369 starts
/// true, once CurrentDataRow holds a row number from an earlier pass the next call returns false.
/// For example, row 0 is loaded, CurrentDataRow becomes 0, and the call for row 1 ends Run's loop.
/// </summary>
public virtual bool RowLoadData(int RowNumber) {
executionControl.DisableKeys = true;
bool result;
bool borland369 = true;
borland369 = (borland369) || (Keyboard.PoolEscKey());
if ((executionControl.CurrentDataRow != -1)) {
if ((borland369)) {
executionControl.DisableKeys = false;
return false;
}
}
result = DataInitialize(RowNumber);
// The row number is recorded even though DataInitialize always returns true. This is what lets the
// next call stop the loop.
executionControl.CurrentDataRow = RowNumber;
if ((result)) {
ResetDirty();
executionControl.DisableKeys = false;
return true;
} else {
ResetDirty();
executionControl.DisableKeys = false;
return false;
}
}
/// <summary>
/// Each call clears the identity and re-binds all four parameters from the parent record before
/// reinitialising the source. Only row 0 of the result is ever read.
/// </summary>
private bool DataInitialize(int RowNumber) {
tableROB_WydrukLink0.ResetIdentity();
if ((((object)(null)) != DataSource0tableROB_Wydruk)) {
DataSource0tableROB_Wydruk.AddQuery("NrInwMin", tableROB_WydrukLink0.PrepareNrInw(parent.tableDokPrzerz.NrInw.S_Indeks));
DataSource0tableROB_Wydruk.AddQuery("NrInwMax", tableROB_WydrukLink0.PrepareNrInw(parent.tableDokPrzerz.NrInw.S_Indeks));
DataSource0tableROB_Wydruk.AddQuery("NrKolMin", tableROB_WydrukLink0.PrepareNrKol(parent.tableDokPrzerz.NrKol.Nr_kolejny));
DataSource0tableROB_Wydruk.AddQuery("NrKolMax", tableROB_WydrukLink0.PrepareNrKol(parent.tableDokPrzerz.NrKol.Nr_kolejny));
DataSource0tableROB_Wydruk.ReinitSource();
}
if ((((object)(null)) != DataSource0tableROB_Wydruk)) {
if ((DataSource0tableROB_Wydruk.HasRow(0))) {
DataRowView row = DataSource0tableROB_Wydruk.ReadRow(0);
tableROB_WydrukLink0.ReadIdentity(row);
tableROB_WydrukLink0.ReadSyZak(row);
tableROB_WydrukLink0.ReadSyStan(row);
tableROB_WydrukLink0.ReadSyMod(row);
tableROB_WydrukLink0.ReadKRST(row);
tableROB_WydrukLink0.ReadNrInw(row);
tableROB_WydrukLink0.ReadNrKol(row);
tableROB_WydrukLink0.ReadSyDok(row);
tableROB_WydrukLink0.ReadNrDok(row);
tableROB_WydrukLink0.ReadNazwa(row);
tableROB_WydrukLink0.ReadDataDok(row);
tableROB_WydrukLink0.ReadWp(row);
tableROB_WydrukLink0.ReadUd(row);
tableROB_WydrukLink0.ReadStBil(row);
tableROB_WydrukLink0.ReadDzEkspl(row);
tableROB_WydrukLink0.ReadSkadSyZak(row);
tableROB_WydrukLink0.ReadSkadSyStan(row);
tableROB_WydrukLink0.ReadSkadSyMod(row);
tableROB_WydrukLink0.ReadRokS(row);
} else {
tableROB_WydrukLink0.ResetIdentity();
tableROB_WydrukLink0.SyZak.SY_zakladu_Z = parent.tableDokPrzerz.PartSyZak.SY_zakladu_Z;
tableROB_WydrukLink0.SyStan.Konto_anal_ = parent.tableDokPrzerz.PartSyStan.Konto_anal_;
tableROB_WydrukLink0.SyMod.Konto_anal_ = parent.tableDokPrzerz.PartSyMod.Konto_anal_;
tableROB_WydrukLink0.KRST.KRST = parent.tableDokPrzerz.KRST.KRST;
tableROB_WydrukLink0.NrInw.S_Indeks = parent.tableDokPrzerz.NrInw.S_Indeks;
tableROB_WydrukLink0.NrKol.Nr_kolejny = parent.tableDokPrzerz.NrKol.Nr_kolejny;
tableROB_WydrukLink0.SyDok.SY_dokumentu_Z = parent.tableDokPrzerz.SyDok.SY_dokumentu_Z;
tableROB_WydrukLink0.NrDok.NR_dokumentu = parent.tableDokPrzerz.NrDok.NR_dokumentu;
tableROB_WydrukLink0.Nazwa.NZ_asortymentu = parent.tableDokPrzerz.Nazwa.NZ_asortymentu;
tableROB_WydrukLink0.DataDok.Data = parent.tableDokPrzerz.DzReal.Data;
// Gross value, accumulated depreciation, balance rate and the in-use date come from the parent's
// asset link, not from the document.
tableROB_WydrukLink0.Wp.S_Podsumowanie = parent.tableAMNKaSTraLink16.WPBrutto;
tableROB_WydrukLink0.Ud.S_Podsumowanie = parent.tableAMNKaSTraLink16.UmNarast;
tableROB_WydrukLink0.StBil.S_Procent = parent.tableAMNKaSTraLink16.StopaBil;
tableROB_WydrukLink0.DzEkspl.Data = parent.tableAMNKaSTraLink16.DzEkspl;
tableROB_WydrukLink0.SkadSyZak.SY_zakladu_Z = parent.tableDokPrzerz.SyZak.SY_zakladu_Z;
tableROB_WydrukLink0.SkadSyStan.Konto_anal_ = parent.tableDokPrzerz.SyStan.Konto_anal_;
tableROB_WydrukLink0.SkadSyMod.Konto_anal_ = parent.tableDokPrzerz.SyMod.Konto_anal_;
// RokS starts at 0 for a new row. RowInitialize then overwrites it with the procedure's result.
tableROB_WydrukLink0.RokS.Rok = 0;
}
}
return true;
}
/// <summary>
/// Key handling is forwarded only to subprograms that exist. The result is always false whatever
/// they return.
/// </summary>
public virtual bool ProcessKeys(bool sendKeyBack) {
if ((((object)(null)) != ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC)) {
ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.ProcessKeys(sendKeyBack);
}
if ((((object)(null)) != ProgiTN_decyzja)) {
ProgiTN_decyzja.ProcessKeys(sendKeyBack);
}
return false;
}
}
}
