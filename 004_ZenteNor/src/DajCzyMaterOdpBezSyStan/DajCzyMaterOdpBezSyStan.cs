/*
 * Reads one flag from the parameter table and exposes it as the boolean RET_CzyMatOdpBezSyStan.
 * Run pushes an ExecutionControl onto FormStack, builds the query in InitDatabase and loops on
 * RowLoadData, which allows at most one pass. In that pass DataInitialize loads the row keyed
 * Program "AMOR", RokS 0 and Parametr "MODPSYSTAN", or fills defaults when none exists.
 * RowInitialize then copies its Logiczny value into the result, and Write is called for each
 * active mode. The constructor builds the reflect FieldStack, which holds the result field and the
 * table columns.
 */
using ZenteNor.AllPrograms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NullableDateTime = System.Nullable<System.DateTime>;
namespace ZenteNor.DajCzyMaterOdpBezSyStan {
public class DajCzyMaterOdpBezSyStan : IDajCzyMaterOdpBezSyStan {
  /// <summary>
  /// Returned by FormatRET_CzyMatOdpBezSyStan; the _String property passes the same literal to
  /// Language.Str and Language.ValBool.
  /// </summary>
  const string format_RET_CzyMatOdpBezSyStan = "X";
  public ExecutionControl executionControl;
  public FieldStack reflect;
  public bool field_RET_CzyMatOdpBezSyStan; // RET CzyMatOdpBezSyStan 
  /// <summary>
  /// Set by the property setter on a real change and cleared by ResetDirty after each row load; the
  /// FieldStack reads it through the fourth registered delegate.
  /// </summary>
  public bool isDirty_RET_CzyMatOdpBezSyStan;
  [ParentProgram(true, true)] public object parent;
  /// <summary>
  /// Record buffer for the parameter table; RegisterFields links its columns into reflect, and
  /// DataInitialize fills it from the query or from defaults.
  /// </summary>
  public RalsaDex.Tableparamdod tableparamdodLink2 = new RalsaDex.Tableparamdod();
  /// <summary>
  /// Query source created in InitDatabase; while it is null DataInitialize binds no parameters and
  /// loads nothing.
  /// </summary>
  DataEngine DataSource2tableparamdod = null;
  public DajCzyMaterOdpBezSyStan() {
    RegisterFields();
  }
  public DajCzyMaterOdpBezSyStan(object parentControl) {
    parent = parentControl;
    RegisterFields();
  }
  public virtual string FormatRET_CzyMatOdpBezSyStan {
    get {
      return format_RET_CzyMatOdpBezSyStan;
    }
  }
  public virtual bool RET_CzyMatOdpBezSyStan {
    get {
      return field_RET_CzyMatOdpBezSyStan;
    }
    set {
      // Assigning the current value does nothing: the dirty flag keeps its state and no event
      // fires.
      if (field_RET_CzyMatOdpBezSyStan != value) {
        field_RET_CzyMatOdpBezSyStan = value;
        isDirty_RET_CzyMatOdpBezSyStan = true;
        if (eventUpdate_RET_CzyMatOdpBezSyStan != null) {
          eventUpdate_RET_CzyMatOdpBezSyStan(this, null);
        }
      }
    }
  }
  public virtual string RET_CzyMatOdpBezSyStan_String {
    get {
      return Language.Str(RET_CzyMatOdpBezSyStan, "X");
    }
    set {
      // Parses the text with the same "X" format, then assigns through RET_CzyMatOdpBezSyStan, so
      // a change marks it dirty and raises the event.
      RET_CzyMatOdpBezSyStan = Language.ValBool(value, "X", null, false);
    }
  }
  public event EventHandler eventUpdate_RET_CzyMatOdpBezSyStan;
  void RegisterFields() {
    reflect = new FieldStack(this, true);
    // The result is registered with four delegates: a getter, a setter that goes through the
    // property (dirty flag and event), a setter that writes the backing field directly without
    // either, and a reader of the dirty flag.
    reflect.Register("RET CzyMatOdpBezSyStan", null, typeof(bool),
      delegate() {
        return RET_CzyMatOdpBezSyStan;
      }
    ,
      delegate(object val) {
        RET_CzyMatOdpBezSyStan = (bool)val;
      }
    ,
      delegate(object val) {
        field_RET_CzyMatOdpBezSyStan = (bool)val;
      }
    ,
      delegate() {
        return isDirty_RET_CzyMatOdpBezSyStan;
      }
    );
    tableparamdodLink2.RegisterProgram(reflect);
    tableparamdodLink2.RegisterRokS(reflect);
    tableparamdodLink2.RegisterParametr(reflect);
    tableparamdodLink2.RegisterTyp(reflect);
    tableparamdodLink2.RegisterLogiczny(reflect);
    tableparamdodLink2.RegisterNumeryczny(reflect);
    tableparamdodLink2.RegisterAlfa(reflect);
    tableparamdodLink2.RegisterOpis(reflect);
    tableparamdodLink2.RegisterPICTUREa(reflect);
  }
  /// <summary>
  /// Called after every row load, so the dirty flags only record changes made after loading, such
  /// as the one RowInitialize makes.
  /// </summary>
  void ResetDirty() {
    isDirty_RET_CzyMatOdpBezSyStan = false;
    tableparamdodLink2.ResetDirty();
  }
  public static DajCzyMaterOdpBezSyStan Provide(object parentControl) {
    return new DajCzyMaterOdpBezSyStan(parentControl);
  }
  void RowInitialize() {
    // Goes through the property, so when the stored flag differs from the current result it
    // becomes dirty and eventUpdate fires; with no stored row the default false is copied.
    RET_CzyMatOdpBezSyStan = tableparamdodLink2.Logiczny.Tak_Nie_P;
  }
  void InitDatabase() {
    tableparamdodLink2.SetFields("Program,RokS,Parametr,Typ,Logiczny,Numeryczny,Alfa,Opis,PICTUREa");
    tableparamdodLink2.CreateTable();
    // The filter compares only the Min parameters, which DataInitialize binds before every load.
    tableparamdodLink2.SetWhereFilter("(Program = @ProgramMin) AND (RokS = @RokSMin) AND (Parametr = @ParametrMin)");
    tableparamdodLink2.SetOrder(tableparamdodLink2.GetKey(1, true));
    DataSource2tableparamdod = tableparamdodLink2.GetSource();
  }
  public virtual void Run() {
    executionControl = new ExecutionControl('M', true, true, true, true);
    FormStack.Stack.Add(executionControl);
    InitDatabase();
    // With lockRecord fixed at true, RowLoadData returns false once CurrentDataRow is not -1, and
    // the first load sets it to 0, so the body runs at most once.
    for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
      RowInitialize();
      // Each mode flag is tested separately, so Write runs once for every flag that is set.
      if (executionControl.IsCreateMode) {
        tableparamdodLink2.Write();
      }
      if (executionControl.IsUpdateMode) {
        tableparamdodLink2.Write();
      }
      if (executionControl.IsSelectMode) {
        tableparamdodLink2.Write();
      }
      if (executionControl.IsDeleteMode) {
        tableparamdodLink2.Write();
      }
      executionControl.ApplicationEvents();
    }
    Terminate();
    FormStack.Stack.Remove(executionControl);
  }
  public virtual void Run(bool? ParamRET_CzyMatOdpBezSyStan) {
    if (ParamRET_CzyMatOdpBezSyStan.HasValue) {
      // Sets the backing field directly, with no dirty flag and no event; RowInitialize then
      // replaces the value with the one from the table.
      field_RET_CzyMatOdpBezSyStan = ParamRET_CzyMatOdpBezSyStan.Value;
    }
    Run();
  }
  public virtual void Terminate() {
  }
  public virtual void CloseForm() {
  }
  public virtual bool RowLoadData(int RowNumber) {
    executionControl.DisableKeys = true;
    bool ret;
    bool lockRecord = true;
    lockRecord = lockRecord || Keyboard.PoolEscKey();
    // Blocks a second load: after row 0 CurrentDataRow is 0 and lockRecord is true, so the loop in
    // Run ends.
    if (executionControl.CurrentDataRow != -1) {
      if (lockRecord) {
        executionControl.DisableKeys = false;
        return false;
      }
    }
    // CurrentDataRow is set after the load, and the check above tests it on the next call.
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
    tableparamdodLink2.ResetIdentity();
    if (DataSource2tableparamdod != null) {
      // Min and Max get the same key values and the source is reinitialised on every call, so each
      // load reruns the query for this one parameter.
      DataSource2tableparamdod.AddQuery("ProgramMin", tableparamdodLink2.PrepareProgram("AMOR"));
      DataSource2tableparamdod.AddQuery("ProgramMax", tableparamdodLink2.PrepareProgram("AMOR"));
      DataSource2tableparamdod.AddQuery("RokSMin", tableparamdodLink2.PrepareRokS(0M));
      DataSource2tableparamdod.AddQuery("RokSMax", tableparamdodLink2.PrepareRokS(0M));
      DataSource2tableparamdod.AddQuery("ParametrMin", tableparamdodLink2.PrepareParametr("MODPSYSTAN"));
      DataSource2tableparamdod.AddQuery("ParametrMax", tableparamdodLink2.PrepareParametr("MODPSYSTAN"));
      DataSource2tableparamdod.ReinitSource();
    }
    if (DataSource2tableparamdod != null) {
      // Only the first row is read, whatever RowNumber is.
      if (DataSource2tableparamdod.HasRow(0)) {
        System.Data.DataRowView dataRowView;
        dataRowView = DataSource2tableparamdod.ReadRow(0);
        tableparamdodLink2.ReadIdentity(dataRowView);
        tableparamdodLink2.ReadProgram(dataRowView);
        tableparamdodLink2.ReadRokS(dataRowView);
        tableparamdodLink2.ReadParametr(dataRowView);
        tableparamdodLink2.ReadTyp(dataRowView);
        tableparamdodLink2.ReadLogiczny(dataRowView);
        tableparamdodLink2.ReadNumeryczny(dataRowView);
        tableparamdodLink2.ReadAlfa(dataRowView);
        tableparamdodLink2.ReadOpis(dataRowView);
        tableparamdodLink2.ReadPICTUREa(dataRowView);
      }
      else {
        // With no stored row the buffer gets a complete default record (type "L", flag false), and
        // the Write calls in Run then receive this buffer.
        tableparamdodLink2.ResetIdentity();
        tableparamdodLink2.Program = "AMOR";
        tableparamdodLink2.RokS.Rok = 0;
        tableparamdodLink2.Parametr = "MODPSYSTAN";
        tableparamdodLink2.Typ = "L";
        tableparamdodLink2.Logiczny.Tak_Nie_P = false;
        tableparamdodLink2.Numeryczny.S_Kwota = 0M;
        tableparamdodLink2.Alfa.S_Opis = "";
        tableparamdodLink2.Opis.S_Opis = "Czy mater. odpow. bez patrzenia na SyStan";
        tableparamdodLink2.PICTUREa.S_Opis = "";
      }
    }
    return true;
  }
  public virtual bool ProcessKeys(bool sendKeyBack) {
    return false;
  }
}
} // namespace AMor.DajCzyMaterOdpBezSyStan
