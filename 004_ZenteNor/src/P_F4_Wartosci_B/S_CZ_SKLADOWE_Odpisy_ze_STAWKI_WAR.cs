/*
 * Two subtasks of P_F4_Wartosci_B that read tables using the parent's parameters and write results
 * back into the parent. S_CZ_SKLADOWE queries AMCzSkl rows that match the parent's year, month,
 * KRST and, optionally, NrInw. It sums their WPBrutto and UmNarast into the parent's accumulators
 * and counts the rows. Odpisy_ze_STAWKI_WAR loads a single StawkiWar row for the parent's year,
 * KRST and NrInw and, when PAR_Tryb is "B", copies the value for the parent's month into OdpisBil
 * or OdpisPod of the parent's tableKastra_KOP record. Both push an ExecutionControl on FormStack,
 * set up the query, loop on RowLoadData and then remove the control, reading the parent
 * throughout, so the parent must be set before Run.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NullableDateTime = System.Nullable<System.DateTime>;
namespace ZenteNor.P_F4_Wartosci_B {
public class S_CZ_SKLADOWE {
  public ExecutionControl executionControl;
  public FieldStack reflect;
  /// <summary>
  /// Supplies the filter values and receives the totals; the parameterless constructor leaves it
  /// null, and TaskInitialize dereferences it.
  /// </summary>
  [ParentProgram(false, true)] public P_F4_Wartosci_B parent;
  public RalsaDex.TableAMCzSkl tableAMCzSkl = new RalsaDex.TableAMCzSkl();
  /// <summary>
  /// Created once in InitDatabase and reused for every row; DataInitialize returns false while it
  /// is null.
  /// </summary>
  public DataEngine DataSourcetableAMCzSkl = null;
  public S_CZ_SKLADOWE() {
    RegisterFields();
  }
  public S_CZ_SKLADOWE(P_F4_Wartosci_B parentControl) {
    parent = parentControl;
    RegisterFields();
  }
  void RegisterFields() {
    reflect = new FieldStack(this, false);
    tableAMCzSkl.RegisterRok(reflect);
    tableAMCzSkl.RegisterMiesiac(reflect);
    tableAMCzSkl.RegisterKRST(reflect);
    tableAMCzSkl.RegisterNrInw(reflect);
    tableAMCzSkl.RegisterWPBrutto(reflect);
    tableAMCzSkl.RegisterUmNarast(reflect);
  }
  void ResetDirty() {
    tableAMCzSkl.ResetDirty();
  }
  public static S_CZ_SKLADOWE Provide(P_F4_Wartosci_B parentControl) {
    return new S_CZ_SKLADOWE(parentControl);
  }
  /// <summary>
  /// Zeroes the parent's three accumulators before any row is read, so totals from an earlier run
  /// do not carry into this one.
  /// </summary>
  void TaskInitialize() {
    parent.v_S_Wart_brutt_czskl.Cena = 0M;
    parent.v_S_Ile_cz_skl_ = 0;
    parent.v_S_Umorz_dot_czskl.Cena = 0M;
  }
  void RowInitialize() {
    // Adds one row's values per pass. Example: rows with WPBrutto 100 and 50 and UmNarast 30 and
    // 10 leave v_S_Wart_brutt_czskl.Cena 150, v_S_Ile_cz_skl_ 2 and v_S_Umorz_dot_czskl.Cena 40.
    parent.v_S_Wart_brutt_czskl.Cena = parent.v_S_Wart_brutt_czskl.Cena + tableAMCzSkl.WPBrutto;
    parent.v_S_Ile_cz_skl_ = parent.v_S_Ile_cz_skl_ + 1;
    parent.v_S_Umorz_dot_czskl.Cena = parent.v_S_Umorz_dot_czskl.Cena + tableAMCzSkl.UmNarast;
  }
  void InitDatabase() {
    executionControl.RestoreCurrentMode();
    tableAMCzSkl.SetFields("Rok,Miesiac,KRST,NrInw,WPBrutto,UmNarast,NrCzSkl");
    tableAMCzSkl.CreateTable();
    // NrInw is optional: when @NrInwMinOption is 1 the NrInw test is skipped and every inventory
    // number for the year, month and KRST matches; the NrInw values are bound with AddOption
    // rather than AddQuery.
    tableAMCzSkl.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
    // A custom sort set on the control replaces the default order by the first key.
    tableAMCzSkl.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMCzSkl.GetKey(1, true));
    DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
    // Parameters are bound once and InitSource is called once, unlike the per-load ReinitSource in
    // Odpisy_ze_STAWKI_WAR; rows are then read by index.
    if (DataSourcetableAMCzSkl != null) {
      DataSourcetableAMCzSkl.AddQuery("RokMin", tableAMCzSkl.PrepareRok(parent.PAR_Rok_Wpr.Rok));
      DataSourcetableAMCzSkl.AddQuery("RokMax", tableAMCzSkl.PrepareRok(parent.PAR_Rok_Wpr.Rok));
      DataSourcetableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSkl.PrepareMiesiac(parent.PAR_M_c_Wpr.Miesiac));
      DataSourcetableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSkl.PrepareMiesiac(parent.PAR_M_c_Wpr.Miesiac));
      DataSourcetableAMCzSkl.AddQuery("KRSTMin", tableAMCzSkl.PrepareKRST(parent.PAR_KRST));
      DataSourcetableAMCzSkl.AddQuery("KRSTMax", tableAMCzSkl.PrepareKRST(parent.PAR_KRST));
      DataSourcetableAMCzSkl.AddOption("NrInwMin", tableAMCzSkl.PrepareNrInw(parent.PAR_NrInw.S_Indeks));
      DataSourcetableAMCzSkl.AddOption("NrInwMax", tableAMCzSkl.PrepareNrInw(parent.PAR_NrInw.S_Indeks));
      DataSourcetableAMCzSkl.InitSource();
    }
  }
  public virtual void Run() {
    executionControl = new ExecutionControl('Q', true, true, true, true);
    FormStack.Stack.Add(executionControl);
    TaskInitialize();
    InitDatabase();
    // RowNumber advances until RowLoadData returns false, which in read modes happens at the first
    // index with no row.
    for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
      RowInitialize();
      // Insert, Update and Delete run for the matching mode flags after the row has been added to
      // the totals.
      if (executionControl.IsCreateMode) {
        tableAMCzSkl.Insert();
      }
      if (executionControl.IsUpdateMode) {
        tableAMCzSkl.Update();
      }
      if (executionControl.IsDeleteMode) {
        tableAMCzSkl.Delete();
      }
      executionControl.ApplicationEvents();
    }
    Terminate();
    FormStack.Stack.Remove(executionControl);
  }
  public virtual void Terminate() {
  }
  public virtual void CloseForm() {
  }
  public virtual bool RowLoadData(int RowNumber) {
    executionControl.DisableKeys = true;
    bool ret;
    // Always false, so the result depends only on DataInitialize.
    bool lockRecord = false;
    ret = DataInitialize(RowNumber);
    executionControl.CurrentDataRow = RowNumber;
    if (ret && !lockRecord) {
      ResetDirty();
      executionControl.DisableKeys = false;
      return true;
    }
    ResetDirty();
    executionControl.DisableKeys = false;
    return false;
  }
  bool DataInitialize(int RowNumber) {
    // Outside create mode rows are read by position, and a null source or a RowNumber past the
    // last row returns false. Example: with three matching rows, indexes 0 to 2 load and index 3
    // stops the loop.
    if (!executionControl.IsCreateMode) {
      tableAMCzSkl.ResetIdentity();
      if (DataSourcetableAMCzSkl == null) {
        return false;
      }
      if (!DataSourcetableAMCzSkl.HasRow(RowNumber)) {
        return false;
      }
      System.Data.DataRowView dataRowView0;
      dataRowView0 = DataSourcetableAMCzSkl.ReadRow(RowNumber);
      tableAMCzSkl.ReadIdentity(dataRowView0);
      tableAMCzSkl.ReadRok(dataRowView0);
      tableAMCzSkl.ReadMiesiac(dataRowView0);
      tableAMCzSkl.ReadKRST(dataRowView0);
      tableAMCzSkl.ReadNrInw(dataRowView0);
      tableAMCzSkl.ReadWPBrutto(dataRowView0);
      tableAMCzSkl.ReadUmNarast(dataRowView0);
    }
    else {
      // In create mode nothing is read: the buffer is zeroed and true is returned, so
      // RowInitialize adds zero to each sum and one to the count.
      tableAMCzSkl.ResetIdentity();
      tableAMCzSkl.Rok = 0;
      tableAMCzSkl.Miesiac = 0;
      tableAMCzSkl.KRST = 0;
      tableAMCzSkl.NrInw = "";
      tableAMCzSkl.WPBrutto = 0M;
      tableAMCzSkl.UmNarast = 0M;
    }
    return true;
  }
  public virtual bool ProcessKeys(bool sendKeyBack) {
    return false;
  }
}
public class Odpisy_ze_STAWKI_WAR {
  public ExecutionControl executionControl;
  public FieldStack reflect;
  [ParentProgram(false, true)] public P_F4_Wartosci_B parent;
  /// <summary>
  /// Record buffer; RegisterFields adds Rok, KRST, NrInw, the twelve AmBil and the twelve AmPod
  /// columns to reflect in that order, and RowInitialize picks fields by their numeric position in
  /// reflect.
  /// </summary>
  public RalsaDex.TableStawkiWar tableStawkiWarLink0 = new RalsaDex.TableStawkiWar();
  DataEngine DataSource0tableStawkiWar = null;
  public Odpisy_ze_STAWKI_WAR() {
    RegisterFields();
  }
  public Odpisy_ze_STAWKI_WAR(P_F4_Wartosci_B parentControl) {
    parent = parentControl;
    RegisterFields();
  }
  void RegisterFields() {
    reflect = new FieldStack(this, false);
    tableStawkiWarLink0.RegisterRok(reflect);
    tableStawkiWarLink0.RegisterKRST(reflect);
    tableStawkiWarLink0.RegisterNrInw(reflect);
    tableStawkiWarLink0.RegisterAmBil01(reflect);
    tableStawkiWarLink0.RegisterAmBil02(reflect);
    tableStawkiWarLink0.RegisterAmBil03(reflect);
    tableStawkiWarLink0.RegisterAmBil04(reflect);
    tableStawkiWarLink0.RegisterAmBil05(reflect);
    tableStawkiWarLink0.RegisterAmBil06(reflect);
    tableStawkiWarLink0.RegisterAmBil07(reflect);
    tableStawkiWarLink0.RegisterAmBil08(reflect);
    tableStawkiWarLink0.RegisterAmBil09(reflect);
    tableStawkiWarLink0.RegisterAmBil10(reflect);
    tableStawkiWarLink0.RegisterAmBil11(reflect);
    tableStawkiWarLink0.RegisterAmBil12(reflect);
    tableStawkiWarLink0.RegisterAmPod01(reflect);
    tableStawkiWarLink0.RegisterAmPod02(reflect);
    tableStawkiWarLink0.RegisterAmPod03(reflect);
    tableStawkiWarLink0.RegisterAmPod04(reflect);
    tableStawkiWarLink0.RegisterAmPod05(reflect);
    tableStawkiWarLink0.RegisterAmPod06(reflect);
    tableStawkiWarLink0.RegisterAmPod07(reflect);
    tableStawkiWarLink0.RegisterAmPod08(reflect);
    tableStawkiWarLink0.RegisterAmPod09(reflect);
    tableStawkiWarLink0.RegisterAmPod10(reflect);
    tableStawkiWarLink0.RegisterAmPod11(reflect);
    tableStawkiWarLink0.RegisterAmPod12(reflect);
  }
  void ResetDirty() {
    tableStawkiWarLink0.ResetDirty();
  }
  public static Odpisy_ze_STAWKI_WAR Provide(P_F4_Wartosci_B parentControl) {
    return new Odpisy_ze_STAWKI_WAR(parentControl);
  }
  void RowInitialize() {
    // RachBilPod "B" or "O" enables the first update and "P" or "O" the second, so "O" updates
    // both OdpisBil and OdpisPod, and any other value changes neither.
    if (Strings.StrEquals(parent.tableKastra_KOP.RachBilPod, "B") || Strings.StrEquals(parent.tableKastra_KOP.RachBilPod, "O")) {
      // A value is taken only when PAR_Tryb is "B"; otherwise OdpisBil is assigned to itself. The
      // field index is FieldNum(95) plus the month minus one, so month 1 reads the field at
      // FieldNum(95) and month 3 the one two positions later.
      parent.tableKastra_KOP.OdpisBil =
      Strings.StrEquals(parent.PAR_Tryb, "B") ? reflect.FieldGetCurr<decimal>(((reflect.FieldNum(95) + parent.PAR_M_c_Wpr.Miesiac) - 1)) : parent.tableKastra_KOP.OdpisBil;
    }
    if (Strings.StrEquals(parent.tableKastra_KOP.RachBilPod, "P") || Strings.StrEquals(parent.tableKastra_KOP.RachBilPod, "O")) {
      // Same month arithmetic, based on FieldNum(107) and writing OdpisPod.
      parent.tableKastra_KOP.OdpisPod =
      Strings.StrEquals(parent.PAR_Tryb, "B") ? reflect.FieldGetCurr<decimal>(((reflect.FieldNum(107) + parent.PAR_M_c_Wpr.Miesiac) - 1)) : parent.tableKastra_KOP.OdpisPod;
    }
  }
  void InitDatabase() {
    tableStawkiWarLink0.SetFields("Rok,KRST,NrInw,AmBil01,AmBil02,AmBil03,AmBil04,AmBil05,AmBil06,AmBil07,AmBil08,AmBil09,AmBil10,AmBil11,AmBil12,AmPod01,AmPod02,AmPod03,AmPod04,AmPod05,AmPod06,AmPod07,AmPod08,AmPod09,AmPod10,AmPod11,AmPod12");
    tableStawkiWarLink0.CreateTable();
    // Exact match on year, KRST and NrInw; unlike S_CZ_SKLADOWE, there is no option to skip NrInw.
    tableStawkiWarLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
    tableStawkiWarLink0.SetOrder(tableStawkiWarLink0.GetKey(1, true));
    DataSource0tableStawkiWar = tableStawkiWarLink0.GetSource();
  }
  public virtual void Run() {
    executionControl = new ExecutionControl('M', true, true, true, true);
    FormStack.Stack.Add(executionControl);
    InitDatabase();
    // At most one pass, because RowLoadData stops once CurrentDataRow is no longer -1.
    for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
      RowInitialize();
      // Each set mode flag, create and delete included, calls Update on the buffer.
      if (executionControl.IsCreateMode) {
        tableStawkiWarLink0.Update();
      }
      if (executionControl.IsUpdateMode) {
        tableStawkiWarLink0.Update();
      }
      if (executionControl.IsDeleteMode) {
        tableStawkiWarLink0.Update();
      }
      executionControl.ApplicationEvents();
    }
    Terminate();
    FormStack.Stack.Remove(executionControl);
  }
  public virtual void Terminate() {
  }
  public virtual void CloseForm() {
  }
  public virtual bool RowLoadData(int RowNumber) {
    executionControl.DisableKeys = true;
    bool ret;
    bool lockRecord = true;
    // lockRecord is fixed at true, so any call after the first load returns false without
    // querying.
    if (executionControl.CurrentDataRow != -1) {
      if (lockRecord) {
        executionControl.DisableKeys = false;
        return false;
      }
    }
    ret = DataInitialize(RowNumber);
    executionControl.CurrentDataRow = RowNumber;
    if (ret) {
      ResetDirty();
      executionControl.DisableKeys = false;
      return true;
    }
    ResetDirty();
    executionControl.DisableKeys = false;
    return false;
  }
  bool DataInitialize(int RowNumber) {
    // Parameters are rebound and the source reinitialised on every load; the year comes from
    // PAR_Rok_S, not from the PAR_Rok_Wpr that S_CZ_SKLADOWE uses.
    tableStawkiWarLink0.ResetIdentity();
    if (DataSource0tableStawkiWar != null) {
      DataSource0tableStawkiWar.AddQuery("RokMin", tableStawkiWarLink0.PrepareRok(parent.PAR_Rok_S.Rok));
      DataSource0tableStawkiWar.AddQuery("RokMax", tableStawkiWarLink0.PrepareRok(parent.PAR_Rok_S.Rok));
      DataSource0tableStawkiWar.AddQuery("KRSTMin", tableStawkiWarLink0.PrepareKRST(parent.PAR_KRST));
      DataSource0tableStawkiWar.AddQuery("KRSTMax", tableStawkiWarLink0.PrepareKRST(parent.PAR_KRST));
      DataSource0tableStawkiWar.AddQuery("NrInwMin", tableStawkiWarLink0.PrepareNrInw(parent.PAR_NrInw.S_Indeks));
      DataSource0tableStawkiWar.AddQuery("NrInwMax", tableStawkiWarLink0.PrepareNrInw(parent.PAR_NrInw.S_Indeks));
      DataSource0tableStawkiWar.ReinitSource();
    }
    if (DataSource0tableStawkiWar != null) {
      // Only row 0 is read, regardless of RowNumber.
      if (DataSource0tableStawkiWar.HasRow(0)) {
        System.Data.DataRowView dataRowView;
        dataRowView = DataSource0tableStawkiWar.ReadRow(0);
        tableStawkiWarLink0.ReadIdentity(dataRowView);
        tableStawkiWarLink0.ReadRok(dataRowView);
        tableStawkiWarLink0.ReadKRST(dataRowView);
        tableStawkiWarLink0.ReadNrInw(dataRowView);
        tableStawkiWarLink0.ReadAmBil01(dataRowView);
        tableStawkiWarLink0.ReadAmBil02(dataRowView);
        tableStawkiWarLink0.ReadAmBil03(dataRowView);
        tableStawkiWarLink0.ReadAmBil04(dataRowView);
        tableStawkiWarLink0.ReadAmBil05(dataRowView);
        tableStawkiWarLink0.ReadAmBil06(dataRowView);
        tableStawkiWarLink0.ReadAmBil07(dataRowView);
        tableStawkiWarLink0.ReadAmBil08(dataRowView);
        tableStawkiWarLink0.ReadAmBil09(dataRowView);
        tableStawkiWarLink0.ReadAmBil10(dataRowView);
        tableStawkiWarLink0.ReadAmBil11(dataRowView);
        tableStawkiWarLink0.ReadAmBil12(dataRowView);
        tableStawkiWarLink0.ReadAmPod01(dataRowView);
        tableStawkiWarLink0.ReadAmPod02(dataRowView);
        tableStawkiWarLink0.ReadAmPod03(dataRowView);
        tableStawkiWarLink0.ReadAmPod04(dataRowView);
        tableStawkiWarLink0.ReadAmPod05(dataRowView);
        tableStawkiWarLink0.ReadAmPod06(dataRowView);
        tableStawkiWarLink0.ReadAmPod07(dataRowView);
        tableStawkiWarLink0.ReadAmPod08(dataRowView);
        tableStawkiWarLink0.ReadAmPod09(dataRowView);
        tableStawkiWarLink0.ReadAmPod10(dataRowView);
        tableStawkiWarLink0.ReadAmPod11(dataRowView);
        tableStawkiWarLink0.ReadAmPod12(dataRowView);
      }
      else {
        // With no matching row the buffer is reset and every month amount is set to 0; true is
        // still returned, so the loop body in Run runs.
        tableStawkiWarLink0.ResetIdentity();
        tableStawkiWarLink0.Rok.Rok = 0;
        tableStawkiWarLink0.KRST.KRST = 0;
        tableStawkiWarLink0.NrInw.S_Indeks = "";
        tableStawkiWarLink0.AmBil01.S_Kwota = 0M;
        tableStawkiWarLink0.AmBil02.S_Kwota = 0M;
        tableStawkiWarLink0.AmBil03.S_Kwota = 0M;
        tableStawkiWarLink0.AmBil04.S_Kwota = 0M;
        tableStawkiWarLink0.AmBil05.S_Kwota = 0M;
        tableStawkiWarLink0.AmBil06.S_Kwota = 0M;
        tableStawkiWarLink0.AmBil07.S_Kwota = 0M;
        tableStawkiWarLink0.AmBil08.S_Kwota = 0M;
        tableStawkiWarLink0.AmBil09.S_Kwota = 0M;
        tableStawkiWarLink0.AmBil10.S_Kwota = 0M;
        tableStawkiWarLink0.AmBil11.S_Kwota = 0M;
        tableStawkiWarLink0.AmBil12.S_Kwota = 0M;
        tableStawkiWarLink0.AmPod01.S_Kwota = 0M;
        tableStawkiWarLink0.AmPod02.S_Kwota = 0M;
        tableStawkiWarLink0.AmPod03.S_Kwota = 0M;
        tableStawkiWarLink0.AmPod04.S_Kwota = 0M;
        tableStawkiWarLink0.AmPod05.S_Kwota = 0M;
        tableStawkiWarLink0.AmPod06.S_Kwota = 0M;
        tableStawkiWarLink0.AmPod07.S_Kwota = 0M;
        tableStawkiWarLink0.AmPod08.S_Kwota = 0M;
        tableStawkiWarLink0.AmPod09.S_Kwota = 0M;
        tableStawkiWarLink0.AmPod10.S_Kwota = 0M;
        tableStawkiWarLink0.AmPod11.S_Kwota = 0M;
        tableStawkiWarLink0.AmPod12.S_Kwota = 0M;
      }
    }
    return true;
  }
  public virtual bool ProcessKeys(bool sendKeyBack) {
    return false;
  }
}
} // namespace AMor.P_F4_Wartosci_B
