/*
 * Runs the closing steps for one transport document as nested tasks, each keyed by the parent
 * program's year (`v_Rok_S.Rok`), group number (`v_GrNum`) and document number
 * (`v_nr.NR_dokumentu`). `KAStart` optionally runs `IPlusUsun_bazy_stowarz_DOK`, then runs
 * `Kasuj_Dokoper_1`, then `Nr_na_stos`, then two `IP_Zapis_kroku_dokumentTRANS` calls with a
 * `IPlusZwolnij_rezerwacje_DOK` call between them. `Kasuj_Dokoper_1` first runs `Kasuj_CzSklDok`
 * and `InfoDok` to completion, and only then queries its own table. Every task follows the same
 * order: push an `ExecutionControl` onto `FormStack`, initialise, loop rows through `RowLoadData`,
 * call `Terminate`, then pop the control. `ZAKoniec` is a smaller variant that only releases the
 * reservation and calls `IP_Zapis_kroku_dokumentTRANS.Run("")`.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ZenteNor;
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
namespace ZenteNor.PlusKawalek_startowego_TRANS
{
  /// <summary>
  /// Task with no table of its own. Its work is done in `TaskInitialize`, and `Terminate`,
  /// `CloseForm` and `ProcessKeys` are forwarded to the two child programs it creates there.
  /// </summary>
  public class ZAKoniec
  {
    public ExecutionControl executionControl;
    /// <summary>
    /// Owning program; `TaskInitialize` reads the year, group number and document number from it,
    /// so it must be set through the one-argument constructor or `Provide` before `Run`.
    /// </summary>
    [KMPRuntime.Attribute.ParentProgram(false, true)] public PlusKawalek_startowego_TRANS parent;
    public FieldStack reflect;

    public ZAKoniec()
    {
      RegisterFields();
    }

    /// <summary>
    /// Stores the parent before `RegisterFields`, so the parent is already in place when the
    /// `FieldStack` is built over this object.
    /// </summary>
    public ZAKoniec(PlusKawalek_startowego_TRANS parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    public IPlusZwolnij_rezerwacje_DOK ProgPlusZwolnij_rezerwacje_DOK;

    public IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;

    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
    }

    /// <summary>
    /// Factory used by callers in place of `new`; it simply forwards to the parent-taking
    /// constructor.
    /// </summary>
    public static ZAKoniec Provide(PlusKawalek_startowego_TRANS parentControl)
    {
      return new ZAKoniec(parentControl);
    }

    /// <summary>
    /// Both child programs are resolved through `ClassRepository` and run to completion here. The
    /// reservation release comes before `IP_Zapis_kroku_dokumentTRANS.Run("")`, so that call sees
    /// the state after the release.
    /// </summary>
    private void TaskInitialize()
    {
      ProgPlusZwolnij_rezerwacje_DOK = ClassRepository.Repository.Provide<IPlusZwolnij_rezerwacje_DOK>(this);
      // The year, group number and document number are read from the parent at this moment; values
      // changed on the parent later do not reach this call.
      ProgPlusZwolnij_rezerwacje_DOK.Run(parent.v_Rok_S.Rok, parent.v_GrNum, parent.v_nr.NR_dokumentu);
      ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
      ProgP_Zapis_kroku_dokumentTRANS.Run("");
    }

    /// <summary>
    /// Pushes the control before `TaskInitialize`, so it is on `FormStack` while the children run.
    /// It pops the control only after `Terminate`, so the children are shut down while it is still
    /// on the stack.
    /// </summary>
    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      TaskInitialize();
      // Each pass calls `ApplicationEvents`. When `CurrentDataRow` starts at -1, `RowLoadData(0)`
      // returns true and sets it to 0, then `RowLoadData(1)` sees 0 and returns false, so the body
      // runs once.
      for (int CurrentRow = 0; RowLoadData(CurrentRow); CurrentRow = CurrentRow + 1)
        executionControl.ApplicationEvents();
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    /// <summary>
    /// Each child is checked for null, because `Terminate` can be reached before `TaskInitialize`
    /// has assigned it.
    /// </summary>
    public virtual void Terminate()
    {
      if (!ReferenceEquals(ProgPlusZwolnij_rezerwacje_DOK, null))
        ProgPlusZwolnij_rezerwacje_DOK.Terminate();
      if (!ReferenceEquals(ProgP_Zapis_kroku_dokumentTRANS, null))
        ProgP_Zapis_kroku_dokumentTRANS.Terminate();
    }

    public virtual void CloseForm()
    {
      if (!ReferenceEquals(ProgPlusZwolnij_rezerwacje_DOK, null))
        ProgPlusZwolnij_rezerwacje_DOK.CloseForm();
      if (!ReferenceEquals(ProgP_Zapis_kroku_dokumentTRANS, null))
        ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
    }

    /// <summary>
    /// Returns true only when `CurrentDataRow` is -1 on entry; `DataInitialize` here always
    /// succeeds. `DisableKeys` is set to true for the duration and reset to false on each of the
    /// three exits.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool RowLoadData_ = false;
      bool RowLocked = true;
      // `RowLocked` is fixed at true, so any row already loaded ends the loop. This caps the task
      // at a single pass.
      if (executionControl.CurrentDataRow != -1)
        if (RowLocked)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      RowLoadData_ = DataInitialize(RowNumber);
      // `CurrentDataRow` is recorded even though no data is read; the next call's -1 check depends
      // on it.
      executionControl.CurrentDataRow = RowNumber;
      if (RowLoadData_)
      {
        executionControl.DisableKeys = false;
        return true;
      }
      executionControl.DisableKeys = false;
      return false;
    }

    /// <summary>
    /// No table stands behind this task, so every row number is reported as loaded.
    /// </summary>
    bool DataInitialize(int RowNumber)
    {
      return true;
    }

    /// <summary>
    /// Forwards the key to each existing child and ignores the children's results, so this method
    /// always reports false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      if (!ReferenceEquals(ProgPlusZwolnij_rezerwacje_DOK, null))
        ProgPlusZwolnij_rezerwacje_DOK.ProcessKeys(sendKeyBack);
      if (!ReferenceEquals(ProgP_Zapis_kroku_dokumentTRANS, null))
        ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
      return false;
    }
  }

  /// <summary>
  /// Top-level closing task. Its children's fields stay null until `TaskInitialize` assigns them,
  /// which is why every forwarding method checks them for null.
  /// </summary>
  public class KAStart
  {
    public ExecutionControl executionControl;
    [KMPRuntime.Attribute.ParentProgram(false, true)] public PlusKawalek_startowego_TRANS parent;
    public FieldStack reflect;

    public KAStart()
    {
      RegisterFields();
    }

    public KAStart(PlusKawalek_startowego_TRANS parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    public Kasuj_Dokoper_1 TaskKasuj_Dokoper_1;

    public Nr_na_stos TaskNr_na_stos;

    /// <summary>
    /// Assigned only when both `v_calkowity` and `v_przychod` on the parent are true; otherwise it
    /// stays null for this task's whole run.
    /// </summary>
    public IPlusUsun_bazy_stowarz_DOK ProgPlusUsun_bazy_stowarz_DOK;

    public IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;

    public IPlusZwolnij_rezerwacje_DOK ProgPlusZwolnij_rezerwacje_DOK;

    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
    }

    public static KAStart Provide(PlusKawalek_startowego_TRANS parentControl)
    {
      return new KAStart(parentControl);
    }

    /// <summary>
    /// The steps run strictly in sequence and each finishes before the next begins. Reordering them
    /// changes which table state the later steps see, for example whether `Kasuj_Dokoper_1` runs
    /// before or after the step record.
    /// </summary>
    private void TaskInitialize()
    {
      // Both flags must be true. If either is false, the `IPlusUsun_bazy_stowarz_DOK` step is
      // skipped and its field stays null.
      if (parent.v_calkowity && parent.v_przychod)
      {
        ProgPlusUsun_bazy_stowarz_DOK = ClassRepository.Repository.Provide<IPlusUsun_bazy_stowarz_DOK>(this);
        ProgPlusUsun_bazy_stowarz_DOK.Run(parent.v_Rok_S.Rok, parent.v_GrNum, parent.v_nr.NR_dokumentu);
      }
      // `Kasuj_Dokoper_1` in turn runs `Kasuj_CzSklDok` and `InfoDok` before it processes its own
      // rows, so all three table tasks finish here.
      TaskKasuj_Dokoper_1 = Kasuj_Dokoper_1.Provide(this);
      TaskKasuj_Dokoper_1.Run();
      TaskNr_na_stos = Nr_na_stos.Provide(this);
      TaskNr_na_stos.Run();
      ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
      // The argument is "ZAK" followed by the part of the parent's
      // `tableADM_Operator_WYKAZ.Pole_2` that `Strings.SSubstring` returns for the arguments 4 and
      // 47.
      ProgP_Zapis_kroku_dokumentTRANS.Run("ZAK" + Strings.SSubstring(parent.tableADM_Operator_WYKAZ.Pole_2, 4, 47));
      ProgPlusZwolnij_rezerwacje_DOK = ClassRepository.Repository.Provide<IPlusZwolnij_rezerwacje_DOK>(this);
      ProgPlusZwolnij_rezerwacje_DOK.Run(parent.v_Rok_S.Rok, parent.v_GrNum, parent.v_nr.NR_dokumentu);
      // The field is assigned a second time. From here on, `Terminate`, `CloseForm` and
      // `ProcessKeys` reach only this second instance, not the one run with the "ZAK" text.
      ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
      ProgP_Zapis_kroku_dokumentTRANS.Run("");
    }

    /// <summary>
    /// Same lifecycle as `ZAKoniec.Run`: push the control, initialise the children, run one pass of
    /// rows, terminate, pop.
    /// </summary>
    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      TaskInitialize();
      for (int CurrentRow = 0; RowLoadData(CurrentRow); CurrentRow = CurrentRow + 1)
        executionControl.ApplicationEvents();
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    /// <summary>
    /// Children are terminated in declaration order, not in the order they were run. The null
    /// checks cover the skipped `IPlusUsun_bazy_stowarz_DOK` step.
    /// </summary>
    public virtual void Terminate()
    {
      if (!ReferenceEquals(TaskKasuj_Dokoper_1, null))
        TaskKasuj_Dokoper_1.Terminate();
      if (!ReferenceEquals(TaskNr_na_stos, null))
        TaskNr_na_stos.Terminate();
      if (!ReferenceEquals(ProgPlusUsun_bazy_stowarz_DOK, null))
        ProgPlusUsun_bazy_stowarz_DOK.Terminate();
      if (!ReferenceEquals(ProgP_Zapis_kroku_dokumentTRANS, null))
        ProgP_Zapis_kroku_dokumentTRANS.Terminate();
      if (!ReferenceEquals(ProgPlusZwolnij_rezerwacje_DOK, null))
        ProgPlusZwolnij_rezerwacje_DOK.Terminate();
    }

    public virtual void CloseForm()
    {
      if (!ReferenceEquals(TaskKasuj_Dokoper_1, null))
        TaskKasuj_Dokoper_1.CloseForm();
      if (!ReferenceEquals(TaskNr_na_stos, null))
        TaskNr_na_stos.CloseForm();
      if (!ReferenceEquals(ProgPlusUsun_bazy_stowarz_DOK, null))
        ProgPlusUsun_bazy_stowarz_DOK.CloseForm();
      if (!ReferenceEquals(ProgP_Zapis_kroku_dokumentTRANS, null))
        ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
      if (!ReferenceEquals(ProgPlusZwolnij_rezerwacje_DOK, null))
        ProgPlusZwolnij_rezerwacje_DOK.CloseForm();
    }

    /// <summary>
    /// Identical to `ZAKoniec.RowLoadData`: the row loads only when `CurrentDataRow` is -1, and
    /// every later call returns false.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool RowLoadData_ = false;
      bool RowLocked = true;
      if (executionControl.CurrentDataRow != -1)
        if (RowLocked)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      RowLoadData_ = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (RowLoadData_)
      {
        executionControl.DisableKeys = false;
        return true;
      }
      executionControl.DisableKeys = false;
      return false;
    }

    bool DataInitialize(int RowNumber)
    {
      return true;
    }

    /// <summary>
    /// Passes the key to every child that exists and always returns false, whatever the children
    /// report.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      if (!ReferenceEquals(TaskKasuj_Dokoper_1, null))
        TaskKasuj_Dokoper_1.ProcessKeys(sendKeyBack);
      if (!ReferenceEquals(TaskNr_na_stos, null))
        TaskNr_na_stos.ProcessKeys(sendKeyBack);
      if (!ReferenceEquals(ProgPlusUsun_bazy_stowarz_DOK, null))
        ProgPlusUsun_bazy_stowarz_DOK.ProcessKeys(sendKeyBack);
      if (!ReferenceEquals(ProgP_Zapis_kroku_dokumentTRANS, null))
        ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
      if (!ReferenceEquals(ProgPlusZwolnij_rezerwacje_DOK, null))
        ProgPlusZwolnij_rezerwacje_DOK.ProcessKeys(sendKeyBack);
      return false;
    }
  }

  /// <summary>
  /// Task over the `AMDokOper` table. It runs its two child tasks, then loads the rows for the
  /// parent's document and applies `Insert`, `Update` or `Delete` to each loaded row according to
  /// the control's mode.
  /// </summary>
  public class Kasuj_Dokoper_1
  {
    public ExecutionControl executionControl;
    [KMPRuntime.Attribute.ParentProgram(false, true)] public KAStart parent;
    public DataEngine DataSourcetableAMDokOper;
    public InfoDok TaskInfoDok;
    public Kasuj_CzSklDok TaskKasuj_CzSklDok;
    /// <summary>
    /// Holds the current row's values. `DataInitialize` fills it, and the mode calls in `Run` write
    /// from it.
    /// </summary>
    public TableAMDokOper tableAMDokOper = new TableAMDokOper();
    public FieldStack reflect;

    public Kasuj_Dokoper_1()
    {
      RegisterFields();
    }

    public Kasuj_Dokoper_1(KAStart parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    /// <summary>
    /// Registers the nine columns with the `FieldStack`. They are the same nine columns that
    /// `InitDatabase` passes to `SetFields`.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      this.tableAMDokOper.RegisterRokS(reflect);
      this.tableAMDokOper.RegisterGrpNum(reflect);
      this.tableAMDokOper.RegisterNR_dokumentu(reflect);
      this.tableAMDokOper.RegisterKoment(reflect);
      this.tableAMDokOper.RegisterRok(reflect);
      this.tableAMDokOper.RegisterMies(reflect);
      this.tableAMDokOper.RegisterSyDok(reflect);
      this.tableAMDokOper.RegisterKRST(reflect);
      this.tableAMDokOper.RegisterNrInw(reflect);
    }

    /// <summary>
    /// Called after every load, so the dirty state set by the `Read…` calls is cleared and only
    /// edits made after loading count as changes.
    /// </summary>
    private void ResetDirty()
    {
      tableAMDokOper.ResetDirty();
    }

    public static Kasuj_Dokoper_1 Provide(KAStart parentControl)
    {
      return new Kasuj_Dokoper_1(parentControl);
    }

    /// <summary>
    /// `Kasuj_CzSklDok` runs before `InfoDok`. Both run before `InitDatabase`, so this task's query
    /// is built only after its children have finished.
    /// </summary>
    private void TaskInitialize()
    {
      TaskKasuj_CzSklDok = Kasuj_CzSklDok.Provide(this);
      TaskKasuj_CzSklDok.Run();
      TaskInfoDok = InfoDok.Provide(this);
      TaskInfoDok.Run();
    }

    /// <summary>
    /// Builds the filtered query from the parent chain's document key and the current user. The
    /// steps must run in this order: set fields, create the table, set the filter and order, get
    /// the source, add parameters, then `InitSource`.
    /// </summary>
    private void InitDatabase()
    {
      // Restores the control's mode before the query is built; `Run` later picks `Insert`,
      // `Update` or `Delete` from that mode.
      executionControl.RestoreCurrentMode();
      tableAMDokOper.SetFields("RokS,GrpNum,NR_dokumentu,Koment,Rok,Mies,SyDok,KRST,NrInw");
      tableAMDokOper.CreateTable();
      // `RokS` and `NR_dokumentu` are always compared. The `GrpNum` and `Koment` comparisons are
      // skipped when their `@…MinOption` parameter equals 1. The filter text names only the Min
      // parameters, not the Max ones.
      tableAMDokOper.SetWhereFilter("(RokS = @RokSMin) AND ((@GrpNumMinOption = 1) OR ((GrpNum = @GrpNumMin))) AND (NR_dokumentu = @NR_dokumentuMin) AND ((@KomentMinOption = 1) OR ((Koment = @KomentMin)))");
      // A custom sort on the control replaces the default order, which is taken from `GetKey(4,
      // true)`.
      if (executionControl.IsCustomSort)
        tableAMDokOper.SetOrder(executionControl.CustomSort);
      else
        tableAMDokOper.SetOrder(tableAMDokOper.GetKey(4, true));
      DataSourcetableAMDokOper = tableAMDokOper.GetSource();
      // When `GetSource` yields null, no parameters are added. `DataInitialize` then reports no
      // row in non-create modes, so the loop ends at once.
      if (!ReferenceEquals(DataSourcetableAMDokOper, null))
      {
        // `parent.parent` reaches `PlusKawalek_startowego_TRANS` through `KAStart`. Min and Max
        // get the same value, which makes the range an exact match.
        DataSourcetableAMDokOper.AddQuery("RokSMin", tableAMDokOper.PrepareRokS(parent.parent.v_Rok_S.Rok));
        DataSourcetableAMDokOper.AddQuery("RokSMax", tableAMDokOper.PrepareRokS(parent.parent.v_Rok_S.Rok));
        DataSourcetableAMDokOper.AddOption("GrpNumMin" , tableAMDokOper.PrepareGrpNum(parent.parent.v_GrNum));
        DataSourcetableAMDokOper.AddOption("GrpNumMax" , tableAMDokOper.PrepareGrpNum(parent.parent.v_GrNum));
        DataSourcetableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOper.PrepareNR_dokumentu(parent.parent.v_nr.NR_dokumentu));
        DataSourcetableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOper.PrepareNR_dokumentu(parent.parent.v_nr.NR_dokumentu));
        // The `Koment` values come from `Users.User(0)` converted to upper case, so matching uses
        // the upper-case form of that name.
        DataSourcetableAMDokOper.AddOption("KomentMin" , tableAMDokOper.PrepareKoment(Users.User(0).ToUpper()));
        DataSourcetableAMDokOper.AddOption("KomentMax" , tableAMDokOper.PrepareKoment(Users.User(0).ToUpper()));
        DataSourcetableAMDokOper.InitSource();
      }
    }

    /// <summary>
    /// Unlike the `M` tasks, this one runs `InitDatabase` after `TaskInitialize` and applies a
    /// table operation on each loaded row before handing control to `ApplicationEvents`.
    /// </summary>
    public virtual void Run()
    {
      executionControl = new ExecutionControl('D', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      TaskInitialize();
      InitDatabase();
      // The row limit comes from `RowLoadData`. With `CurrentDataRow` at -1 on entry, at most row
      // 0 is processed, even if the query matches more rows.
      for (int CurrentRow = 0; RowLoadData(CurrentRow); CurrentRow = CurrentRow + 1)
      {
        // The mode checks are independent `if` statements, not `else if`, so several operations
        // could run on one row if more than one mode flag were true.
        if (executionControl.IsCreateMode)
          tableAMDokOper.Insert();
        if (executionControl.IsUpdateMode)
          tableAMDokOper.Update();
        if (executionControl.IsDeleteMode)
          tableAMDokOper.Delete();
        executionControl.ApplicationEvents();
      }
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate()
    {
      if (!ReferenceEquals(TaskInfoDok, null))
        TaskInfoDok.Terminate();
      if (!ReferenceEquals(TaskKasuj_CzSklDok, null))
        TaskKasuj_CzSklDok.Terminate();
    }

    public virtual void CloseForm()
    {
      if (!ReferenceEquals(TaskInfoDok, null))
        TaskInfoDok.CloseForm();
      if (!ReferenceEquals(TaskKasuj_CzSklDok, null))
        TaskKasuj_CzSklDok.CloseForm();
    }

    /// <summary>
    /// Same single-row rule as `KAStart`. In addition, `ResetDirty` runs on both the success and
    /// the failure path, so the table never leaves this method with dirty flags set.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool RowLoadData_ = false;
      bool RowLocked = true;
      if (executionControl.CurrentDataRow != -1)
        if (RowLocked)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      RowLoadData_ = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (RowLoadData_)
      {
        // Clearing here means the `Read…` calls in `DataInitialize` do not count as edits for a
        // following `Update`.
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }

    /// <summary>
    /// Outside create mode, this copies row `RowNumber` of the source into `tableAMDokOper`. It
    /// returns false when the source is missing or has no such row. In create mode it blanks every
    /// field and returns true.
    /// </summary>
    bool DataInitialize(int RowNumber)
    {
      if (!executionControl.IsCreateMode)
      {
        // Identity is reset before the early returns, so a failed load leaves no identity from an
        // earlier row.
        tableAMDokOper.ResetIdentity();
        if (ReferenceEquals(DataSourcetableAMDokOper, null))
          return false;
        if (!DataSourcetableAMDokOper.HasRow(RowNumber))
          return false;
        DataRowView DataSourcetableAMDokOperRow = DataSourcetableAMDokOper.ReadRow(RowNumber);
        tableAMDokOper.ReadIdentity(DataSourcetableAMDokOperRow);
        tableAMDokOper.ReadRokS(DataSourcetableAMDokOperRow);
        tableAMDokOper.ReadGrpNum(DataSourcetableAMDokOperRow);
        tableAMDokOper.ReadNR_dokumentu(DataSourcetableAMDokOperRow);
        tableAMDokOper.ReadKoment(DataSourcetableAMDokOperRow);
        tableAMDokOper.ReadRok(DataSourcetableAMDokOperRow);
        tableAMDokOper.ReadMies(DataSourcetableAMDokOperRow);
        tableAMDokOper.ReadSyDok(DataSourcetableAMDokOperRow);
        tableAMDokOper.ReadKRST(DataSourcetableAMDokOperRow);
        tableAMDokOper.ReadNrInw(DataSourcetableAMDokOperRow);
      }
      else
      {
        // Numbers are set to 0 and text fields to "" so that an insert starts from blank values.
        tableAMDokOper.ResetIdentity();
        tableAMDokOper.RokS = 0;
        tableAMDokOper.GrpNum = "";
        tableAMDokOper.NR_dokumentu = 0;
        tableAMDokOper.Koment = "";
        tableAMDokOper.Rok = 0;
        tableAMDokOper.Mies = 0;
        tableAMDokOper.SyDok = "";
        tableAMDokOper.KRST = 0;
        tableAMDokOper.NrInw = "";
      }

      return true;
    }

    /// <summary>
    /// Forwards the key to `InfoDok` and then `Kasuj_CzSklDok`. This is the reverse of the order
    /// they were run, and the result is always false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      if (!ReferenceEquals(TaskInfoDok, null))
        TaskInfoDok.ProcessKeys(sendKeyBack);
      if (!ReferenceEquals(TaskKasuj_CzSklDok, null))
        TaskKasuj_CzSklDok.ProcessKeys(sendKeyBack);
      return false;
    }
  }

  /// <summary>
  /// Task over the `INFODOK` table for the same document key. It has no children, so `Terminate`,
  /// `CloseForm` and `ProcessKeys` do nothing.
  /// </summary>
  public class InfoDok
  {
    public ExecutionControl executionControl;
    [KMPRuntime.Attribute.ParentProgram(false, true)] public Kasuj_Dokoper_1 parent;
    public DataEngine DataSourcetableINFODOK;
    public TableINFODOK tableINFODOK = new TableINFODOK();
    public FieldStack reflect;

    public InfoDok()
    {
      RegisterFields();
    }

    public InfoDok(Kasuj_Dokoper_1 parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      this.tableINFODOK.RegisterRokS(reflect);
      this.tableINFODOK.RegisterGrpNum(reflect);
      this.tableINFODOK.RegisterNrDokumentu(reflect);
      this.tableINFODOK.RegisterRok(reflect);
      this.tableINFODOK.RegisterMies(reflect);
      this.tableINFODOK.RegisterSyDok(reflect);
      this.tableINFODOK.RegisterKRST(reflect);
      this.tableINFODOK.RegisterNrInw(reflect);
    }

    private void ResetDirty()
    {
      tableINFODOK.ResetDirty();
    }

    public static InfoDok Provide(Kasuj_Dokoper_1 parentControl)
    {
      return new InfoDok(parentControl);
    }

    /// <summary>
    /// Same build order as `Kasuj_Dokoper_1.InitDatabase`, but without the user filter; only year,
    /// group number and document number restrict the rows.
    /// </summary>
    private void InitDatabase()
    {
      executionControl.RestoreCurrentMode();
      tableINFODOK.SetFields("RokS,GrpNum,NrDokumentu,Rok,Mies,SyDok,KRST,NrInw");
      tableINFODOK.CreateTable();
      // `GrpNum` can be switched off through its `MinOption` parameter, while `RokS` and
      // `NrDokumentu` must always match.
      tableINFODOK.SetWhereFilter("(RokS = @RokSMin) AND ((@GrpNumMinOption = 1) OR ((GrpNum = @GrpNumMin))) AND (NrDokumentu = @NrDokumentuMin)");
      if (executionControl.IsCustomSort)
        tableINFODOK.SetOrder(executionControl.CustomSort);
      else
        tableINFODOK.SetOrder(tableINFODOK.GetKey(4, true));
      DataSourcetableINFODOK = tableINFODOK.GetSource();
      if (!ReferenceEquals(DataSourcetableINFODOK, null))
      {
        // The chain runs `Kasuj_Dokoper_1`, then `KAStart`, then `PlusKawalek_startowego_TRANS`; a
        // change to that nesting breaks these paths.
        DataSourcetableINFODOK.AddQuery("RokSMin", tableINFODOK.PrepareRokS(parent.parent.parent.v_Rok_S.Rok));
        DataSourcetableINFODOK.AddQuery("RokSMax", tableINFODOK.PrepareRokS(parent.parent.parent.v_Rok_S.Rok));
        DataSourcetableINFODOK.AddOption("GrpNumMin" , tableINFODOK.PrepareGrpNum(parent.parent.parent.v_GrNum));
        DataSourcetableINFODOK.AddOption("GrpNumMax" , tableINFODOK.PrepareGrpNum(parent.parent.parent.v_GrNum));
        DataSourcetableINFODOK.AddQuery("NrDokumentuMin", tableINFODOK.PrepareNrDokumentu(parent.parent.parent.v_nr.NR_dokumentu));
        DataSourcetableINFODOK.AddQuery("NrDokumentuMax", tableINFODOK.PrepareNrDokumentu(parent.parent.parent.v_nr.NR_dokumentu));
        DataSourcetableINFODOK.InitSource();
      }
    }

    /// <summary>
    /// Has no `TaskInitialize`, so the query is built as soon as the control is on the stack.
    /// </summary>
    public virtual void Run()
    {
      executionControl = new ExecutionControl('D', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      for (int CurrentRow = 0; RowLoadData(CurrentRow); CurrentRow = CurrentRow + 1)
      {
        if (executionControl.IsCreateMode)
          tableINFODOK.Insert();
        if (executionControl.IsUpdateMode)
          tableINFODOK.Update();
        if (executionControl.IsDeleteMode)
          tableINFODOK.Delete();
        executionControl.ApplicationEvents();
      }
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate()
    {
    }

    public virtual void CloseForm()
    {
    }

    /// <summary>
    /// Loads only when `CurrentDataRow` is -1, so at most one `INFODOK` row is handled per run.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool RowLoadData_ = false;
      bool RowLocked = true;
      if (executionControl.CurrentDataRow != -1)
        if (RowLocked)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      RowLoadData_ = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (RowLoadData_)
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
    /// Reads the eight registered columns into the table object, or blanks them in create mode. It
    /// returns false only when there is no source or no row at `RowNumber`.
    /// </summary>
    bool DataInitialize(int RowNumber)
    {
      if (!executionControl.IsCreateMode)
      {
        tableINFODOK.ResetIdentity();
        if (ReferenceEquals(DataSourcetableINFODOK, null))
          return false;
        if (!DataSourcetableINFODOK.HasRow(RowNumber))
          return false;
        DataRowView DataSourcetableINFODOKRow = DataSourcetableINFODOK.ReadRow(RowNumber);
        tableINFODOK.ReadIdentity(DataSourcetableINFODOKRow);
        tableINFODOK.ReadRokS(DataSourcetableINFODOKRow);
        tableINFODOK.ReadGrpNum(DataSourcetableINFODOKRow);
        tableINFODOK.ReadNrDokumentu(DataSourcetableINFODOKRow);
        tableINFODOK.ReadRok(DataSourcetableINFODOKRow);
        tableINFODOK.ReadMies(DataSourcetableINFODOKRow);
        tableINFODOK.ReadSyDok(DataSourcetableINFODOKRow);
        tableINFODOK.ReadKRST(DataSourcetableINFODOKRow);
        tableINFODOK.ReadNrInw(DataSourcetableINFODOKRow);
      }
      else
      {
        tableINFODOK.ResetIdentity();
        // Several columns are structured values, so their inner members (`Rok`, `NR_dokumentu`,
        // `Miesiac`, `SY_dokumentu_Z`) are cleared instead of the column itself.
        tableINFODOK.RokS.Rok = 0;
        tableINFODOK.GrpNum = "";
        tableINFODOK.NrDokumentu.NR_dokumentu = 0;
        tableINFODOK.Rok.Rok = 0;
        tableINFODOK.Mies.Miesiac = 0;
        tableINFODOK.SyDok.SY_dokumentu_Z = "";
        tableINFODOK.KRST = 0;
        tableINFODOK.NrInw = "";
      }

      return true;
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return false;
    }
  }

  /// <summary>
  /// Task over the `CzSklaDok` table for the same document key. It is the only task here whose row
  /// loop walks every matching row.
  /// </summary>
  public class Kasuj_CzSklDok
  {
    public ExecutionControl executionControl;
    [KMPRuntime.Attribute.ParentProgram(false, true)] public Kasuj_Dokoper_1 parent;
    public DataEngine DataSourcetableCzSklaDok;
    public TableCzSklaDok tableCzSklaDok = new TableCzSklaDok();
    public FieldStack reflect;

    public Kasuj_CzSklDok()
    {
      RegisterFields();
    }

    public Kasuj_CzSklDok(Kasuj_Dokoper_1 parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    /// <summary>
    /// Only three of the nine columns named in `SetFields` are registered, and `DataInitialize`
    /// reads and blanks those same three.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      this.tableCzSklaDok.RegisterRokS(reflect);
      this.tableCzSklaDok.RegisterGrNum(reflect);
      this.tableCzSklaDok.RegisterNrDok(reflect);
    }

    private void ResetDirty()
    {
      tableCzSklaDok.ResetDirty();
    }

    public static Kasuj_CzSklDok Provide(Kasuj_Dokoper_1 parentControl)
    {
      return new Kasuj_CzSklDok(parentControl);
    }

    private void InitDatabase()
    {
      executionControl.RestoreCurrentMode();
      // Nine columns are requested, but only `RokS`, `GrNum` and `NrDok` are copied into the table
      // object on each load.
      tableCzSklaDok.SetFields("RokS,GrNum,NrDok,Rok,Miesiac,KRST,NrInw,SyDok,NrCzSkl");
      tableCzSklaDok.CreateTable();
      // `GrNum` can be switched off through its `MinOption` parameter, while `RokS` and `NrDok`
      // must always match.
      tableCzSklaDok.SetWhereFilter("(RokS = @RokSMin) AND ((@GrNumMinOption = 1) OR ((GrNum = @GrNumMin))) AND (NrDok = @NrDokMin)");
      if (executionControl.IsCustomSort)
        tableCzSklaDok.SetOrder(executionControl.CustomSort);
      else
        tableCzSklaDok.SetOrder(tableCzSklaDok.GetKey(4, true));
      DataSourcetableCzSklaDok = tableCzSklaDok.GetSource();
      if (!ReferenceEquals(DataSourcetableCzSklaDok, null))
      {
        DataSourcetableCzSklaDok.AddQuery("RokSMin", tableCzSklaDok.PrepareRokS(parent.parent.parent.v_Rok_S.Rok));
        DataSourcetableCzSklaDok.AddQuery("RokSMax", tableCzSklaDok.PrepareRokS(parent.parent.parent.v_Rok_S.Rok));
        DataSourcetableCzSklaDok.AddOption("GrNumMin" , tableCzSklaDok.PrepareGrNum(parent.parent.parent.v_GrNum));
        DataSourcetableCzSklaDok.AddOption("GrNumMax" , tableCzSklaDok.PrepareGrNum(parent.parent.parent.v_GrNum));
        DataSourcetableCzSklaDok.AddQuery("NrDokMin", tableCzSklaDok.PrepareNrDok(parent.parent.parent.v_nr.NR_dokumentu));
        DataSourcetableCzSklaDok.AddQuery("NrDokMax", tableCzSklaDok.PrepareNrDok(parent.parent.parent.v_nr.NR_dokumentu));
        DataSourcetableCzSklaDok.InitSource();
      }
    }

    public virtual void Run()
    {
      executionControl = new ExecutionControl('D', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // Because `RowLoadData` here has no single-row guard, the loop runs once per matching row.
      // For example, with 3 matches, calls 0–2 succeed and call 3 finds no row, so `Delete` in
      // delete mode runs 3 times.
      for (int CurrentRow = 0; RowLoadData(CurrentRow); CurrentRow = CurrentRow + 1)
      {
        if (executionControl.IsCreateMode)
          tableCzSklaDok.Insert();
        if (executionControl.IsUpdateMode)
          tableCzSklaDok.Update();
        if (executionControl.IsDeleteMode)
          tableCzSklaDok.Delete();
        executionControl.ApplicationEvents();
      }
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate()
    {
    }

    public virtual void CloseForm()
    {
    }

    /// <summary>
    /// The load happens before any lock check, and `RowLocked` is fixed at false. The result
    /// therefore depends only on `DataInitialize`, and `CurrentDataRow` is updated on every call.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool RowLoadData_ = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      // The local flag keeps the `&&` test in place, but while it stays false the test never
      // blocks a row.
      bool RowLocked = false;
      if (RowLoadData_ && !RowLocked)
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
    /// Outside create mode, this returns false once `RowNumber` passes the last row of the source;
    /// that is what ends `Run`'s loop. In create mode it returns true for every row number.
    /// </summary>
    bool DataInitialize(int RowNumber)
    {
      if (!executionControl.IsCreateMode)
      {
        tableCzSklaDok.ResetIdentity();
        if (ReferenceEquals(DataSourcetableCzSklaDok, null))
          return false;
        if (!DataSourcetableCzSklaDok.HasRow(RowNumber))
          return false;
        DataRowView DataSourcetableCzSklaDokRow = DataSourcetableCzSklaDok.ReadRow(RowNumber);
        tableCzSklaDok.ReadIdentity(DataSourcetableCzSklaDokRow);
        tableCzSklaDok.ReadRokS(DataSourcetableCzSklaDokRow);
        tableCzSklaDok.ReadGrNum(DataSourcetableCzSklaDokRow);
        tableCzSklaDok.ReadNrDok(DataSourcetableCzSklaDokRow);
      }
      else
      {
        // Only the three registered key columns are blanked; their structured values are cleared
        // through their inner members.
        tableCzSklaDok.ResetIdentity();
        tableCzSklaDok.RokS.Rok = 0;
        tableCzSklaDok.GrNum = "";
        tableCzSklaDok.NrDok.NR_dokumentu = 0;
      }

      return true;
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return false;
    }
  }

}
