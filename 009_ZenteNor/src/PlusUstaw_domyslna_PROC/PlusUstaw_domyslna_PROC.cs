/*
 * Resets and recounts the default flag (CzyDomyslny) on TableWydrKart rows that belong to the
 * operator passed in PAR_Operator. PlusUstaw_domyslna_PROC runs three child tasks in order:
 * Usun_domyslne writes false into the flag of each row it reads, Wpisz_domyslne (only when
 * PAR_Opcja is not blank) sets it on the row whose SymbolWydr equals PAR_Opcja, and Ile_domyslnych
 * counts flagged rows into the parent's v_ile_dom_. When that count stays 0, Ile_domyslnych starts
 * Wpisz_dom_pierwszy_lepszy, which flags the first row of the operator in key order. Each task
 * pushes its own ExecutionControl onto FormStack.Stack for the length of its Run and removes it
 * afterwards. The children read their parameters through their parent references.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Windows.Forms;
using RalsaDex;

namespace ZenteNor.PlusUstaw_domyslna_PROC {
	#region Db-Id.Plus-Ustaw-Domyslna/PROC @3-5BE05CFD
	/// <summary>
	/// Top-level program that owns the two string parameters and the v_ile_dom_ counter shared with
	/// its child tasks. Call Run(string, string), or set the parameters first and then call Run().
	/// </summary>
	public class PlusUstaw_domyslna_PROC : ZenteNor.AllPrograms.IPlusUstaw_domyslna_PROC {
		
	    /// <summary>
	    /// Format passed to Language.Str and Language.ValInt whenever v_ile_dom_ is converted to or
	    /// from text.
	    /// </summary>
	    private const string format_v_ile_dom_ = "###";
		public ExecutionControl executionControl;
		/// <summary>
		/// Field registry built in RegisterFields that holds the two parameters and the counter
		/// under the names "PAR Operator", "PAR Opcja" and "v-ile dom.".
		/// </summary>
		public FieldStack reflect;
		
		/// <summary>
		/// Child tasks stay null until RowInitialize creates them, so Terminate, CloseForm and
		/// ProcessKeys check each one first. TaskWpisz_domyslne stays null whenever PAR_Opcja is
		/// blank.
		/// </summary>
		public Usun_domyslne TaskUsun_domyslne;
		public Wpisz_domyslne TaskWpisz_domyslne;
		public Ile_domyslnych TaskIle_domyslnych;
		
		/// <summary>
		/// Parameter holders. The children read their Operator value to build their query
		/// parameters and new record keys.
		/// </summary>
		private DataOperator data_PAR_Operator = new DataOperator();
		private DataOperator data_PAR_Opcja = new DataOperator();
		/// <summary>
		/// Backing store for the count of flagged rows. Ile_domyslnych increases it by one per
		/// flagged row, and the value 0 is what triggers the fallback task.
		/// </summary>
		public int field_v_ile_dom_;
		/// <summary>
		/// Set by the v_ile_dom_ setter only when the value really changes; ResetDirty clears it
		/// after each row load.
		/// </summary>
		public bool isDirty_v_ile_dom_;
		
		#region Db-Id::Custom-Methods/Id.PROC.Plus-Ustaw-Domyslna/PROC{PlusUstaw_domyslna_PROC.cs} @3-3D56798A
		#endregion Db-Id::Custom-Methods/Id.PROC.Plus-Ustaw-Domyslna/PROC{PlusUstaw_domyslna_PROC.cs}
		
		/// <summary>
		/// Stays null when the parameterless constructor is used; Provide always supplies one.
		/// </summary>
		[ParentProgram(true, true)] public object parent = null;
		public PlusUstaw_domyslna_PROC() {
		    RegisterFields();
		}
		
		public PlusUstaw_domyslna_PROC(object parentControl) {
		    this.parent = parentControl;
		    RegisterFields();
		}
		
		public virtual DataOperator PAR_Operator {
		    get { return data_PAR_Operator; }
		}
		
		public virtual DataOperator PAR_Opcja {
		    get { return data_PAR_Opcja; }
		}
		
		public virtual string Formatv_ile_dom_ { get { return format_v_ile_dom_; } }
		
		public virtual int v_ile_dom_ { get {
		     return field_v_ile_dom_;
		}
		set {
		     // Writing the current value again is a no-op, so the dirty flag and
		     // eventUpdate_v_ile_dom_ only react to actual changes.
		     if (field_v_ile_dom_!=value) {
		         field_v_ile_dom_ = value;
		         isDirty_v_ile_dom_ = true;
		         if (eventUpdate_v_ile_dom_ != null)
		             eventUpdate_v_ile_dom_(this, null);
		     }
		} }
		
		/// <summary>
		/// Text view of the counter. Its setter parses through Language.ValInt and then goes
		/// through the v_ile_dom_ setter, so the dirty and event rules apply there too.
		/// </summary>
		public virtual string v_ile_dom__String { get {
		     return Language.Str(v_ile_dom_, format_v_ile_dom_);
		}
		set {
		     v_ile_dom_ = Language.ValInt(value, format_v_ile_dom_, null, 0);
		}}
		
		public event EventHandler eventUpdate_v_ile_dom_;
		/// <summary>
		/// Must run before any parameter is read by name, which is why both constructors call it.
		/// </summary>
		private void RegisterFields() {
		    reflect = new FieldStack(this, true);
		    
		    data_PAR_Operator.Register(reflect, "PAR Operator");
		    data_PAR_Opcja.Register(reflect, "PAR Opcja");
		    // The first setter goes through the property and marks the counter dirty. The second
		    // writes field_v_ile_dom_ directly, so it skips both the dirty flag and the update
		    // event.
		    reflect.Register("v-ile dom.", null, typeof(int),
		        new FieldStack.GetValue(() => v_ile_dom_),
		        new FieldStack.SetValue(val => { v_ile_dom_ = (int)val; }),
		        new FieldStack.SetValue(val => { field_v_ile_dom_ = (int)val; }),
		        new FieldStack.IsDirty(() => isDirty_v_ile_dom_));
		}
		
		/// <summary>
		/// Called after every row load, so changes made before a row is loaded are not reported as
		/// dirty for that row.
		/// </summary>
		private void ResetDirty() {
		    PAR_Operator.isDirty_Operator = false;
		    PAR_Opcja.isDirty_Operator = false;
		    isDirty_v_ile_dom_ = false;
		}
		/// <summary>
		/// Factory used by callers; it always supplies a parent.
		/// </summary>
		public static PlusUstaw_domyslna_PROC Provide(object parentControl) {
		    return new PlusUstaw_domyslna_PROC(parentControl);
		}
		
		/// <summary>
		/// Order matters here. Clearing first means that, once the clearing writes go through, the
		/// later set and count see only the flags set in this run.
		/// </summary>
		private void RowInitialize() {
		
		    // Goes through every row for PAR_Operator and writes false into CzyDomyslny on each
		    // one.
		    TaskUsun_domyslne = Usun_domyslne.Provide(this);
		    TaskUsun_domyslne.Run();
		
		    // A blank or whitespace-only PAR_Opcja skips the explicit choice. The count then stays
		    // 0 once the clear has been written, and Ile_domyslnych falls back to the first row.
		    if (!Strings.StrEquals(Strings.STrim(PAR_Opcja.Operator), "")) {
		        TaskWpisz_domyslne = Wpisz_domyslne.Provide(this);
		        TaskWpisz_domyslne.Run();
		    }
		
		    // Counts flagged rows into v_ile_dom_ and, when none are found, starts the first-row
		    // fallback itself.
		    TaskIle_domyslnych = Ile_domyslnych.Provide(this);
		    TaskIle_domyslnych.Run();
		}
		
		/// <summary>
		/// The executionControl is on FormStack.Stack only between Add and Remove. Terminate runs
		/// before Remove so the children are told to finish while it is still registered.
		/// </summary>
		public virtual void Run() {
		    executionControl = new ExecutionControl('M', true, true, true, true);
		    FormStack.Stack.Add(executionControl);
		
		    // The loop works as a single pass. After the first RowLoadData sets CurrentDataRow to
		    // 0, the next call sees it is not -1 and returns false.
		    for (int RowNumber = 0; RowLoadData(RowNumber) ; RowNumber++) {
		        RowInitialize();
		        executionControl.ApplicationEvents();
		    }
		    Terminate();
		
		    FormStack.Stack.Remove(executionControl);
		}
		/// <summary>
		/// Writes the raw parameter fields directly rather than through a property, then runs the
		/// program. For example, ("X", "") runs the clear and the count but skips Wpisz_domyslne.
		/// </summary>
		public virtual void Run(string ParamPAR_Operator, string ParamPAR_Opcja) {
		    PAR_Operator.field_Operator = Language.ZeroStr(ParamPAR_Operator, PAR_Operator.FormatOperator);
		    PAR_Opcja.field_Operator = Language.ZeroStr(ParamPAR_Opcja, PAR_Opcja.FormatOperator);
		    Run();
		}
		/// <summary>
		/// Forwards only to the children that were created. After an early exit some of them are
		/// still null.
		/// </summary>
		public virtual void Terminate() {
		    if (TaskUsun_domyslne != null)
		        TaskUsun_domyslne.Terminate();
		    if (TaskWpisz_domyslne != null)
		        TaskWpisz_domyslne.Terminate();
		    if (TaskIle_domyslnych != null)
		        TaskIle_domyslnych.Terminate();
		}
		/// <summary>
		/// Same null-guarded forwarding as Terminate, applied to CloseForm.
		/// </summary>
		public virtual void CloseForm() {
		    if (TaskUsun_domyslne != null)
		        TaskUsun_domyslne.CloseForm();
		    if (TaskWpisz_domyslne != null)
		        TaskWpisz_domyslne.CloseForm();
		    if (TaskIle_domyslnych != null)
		        TaskIle_domyslnych.CloseForm();
		}
		
		# region Db-Id::Custom-Methods-Id.PROC.Plus-Ustaw-Domyslna/PROC/RowAction.Load-Data{PlusUstaw_domyslna_PROC.cs} @3-$
		
		# endregion Db-Id::Custom-Methods-Id.PROC.Plus-Ustaw-Domyslna/PROC/RowAction.Load-Data{PlusUstaw_domyslna_PROC.cs}
		
		
		/// <summary>
		/// Keys stay disabled while the row loads and are enabled again on every exit path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
		# region Db-Id::Id.PROC.Plus-Ustaw-Domyslna/PROC/RowAction.Load-Data/Before-Init{PlusUstaw_domyslna_PROC.cs} @3-F591DFAE
		executionControl.DisableKeys = true;
		
		bool customDataInitResult, isFinish = true;
		
		// Because isFinish starts as true, the || short-circuits and Keyboard.PoolEscKey is not
		// called here, so Esc does not end this loop.
		isFinish = isFinish || Keyboard.PoolEscKey();
		
		// Continues only while CurrentDataRow is -1, which allows the first pass only, as long as
		// it starts at -1. Any later call returns false.
		if (executionControl.CurrentDataRow != -1)
		    if (isFinish)
		    {
		        executionControl.DisableKeys = false;
		        return false;
		    }
		
		// DataInitialize always returns true, so the first call reaches the success branch and
		// sets CurrentDataRow to RowNumber (0).
		customDataInitResult = DataInitialize(RowNumber);
		
		executionControl.CurrentDataRow = RowNumber;
		
		if (customDataInitResult)
		{
		    ResetDirty();
		
		    executionControl.DisableKeys = false;
		    
		    return true;
		}
		// Kept for the failing case; with the shown DataInitialize it is not reached.
		ResetDirty();
		executionControl.DisableKeys = false;
		
		return false;
		# endregion Db-Id::Id.PROC.Plus-Ustaw-Domyslna/PROC/RowAction.Load-Data/Before-Init{PlusUstaw_domyslna_PROC.cs}
		}
		/// <summary>
		/// No table is read at this level, so any row number is accepted.
		/// </summary>
		private bool DataInitialize(int RowNumber) { bool @out = true;return @out; }
		/// <summary>
		/// Passes the key flag to every child that exists. The children's own results are ignored
		/// and false is always returned.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
		    if (TaskUsun_domyslne != null)
		        TaskUsun_domyslne.ProcessKeys(sendKeyBack);
		    if (TaskWpisz_domyslne != null)
		        TaskWpisz_domyslne.ProcessKeys(sendKeyBack);
		    if (TaskIle_domyslnych != null)
		        TaskIle_domyslnych.ProcessKeys(sendKeyBack);
		# region Db-Id::Custom-Methods-Id.PROC.Plus-Ustaw-Domyslna/PROC/ProcessKeys{PlusUstaw_domyslna_PROC.cs} @3-$
		
		# endregion Db-Id::Custom-Methods-Id.PROC.Plus-Ustaw-Domyslna/PROC/ProcessKeys{PlusUstaw_domyslna_PROC.cs}
		
		    return false;
		}
		
		#region Db-Id::Custom-Code-Id.PROC.Plus-Ustaw-Domyslna/PROC{PlusUstaw_domyslna_PROC.cs} @3-961F359F
		
		#endregion Db-Id::Custom-Code-Id.PROC.Plus-Ustaw-Domyslna/PROC{PlusUstaw_domyslna_PROC.cs}
	}
	#endregion Db-Id.Plus-Ustaw-Domyslna/PROC
	
	
	#region Db-Id.Usun-domyslne/Unnamed-1 @7-B5585142
	/// <summary>
	/// Goes through the rows filtered by the parent's PAR_Operator and writes CzyDomyslny = false
	/// into each one through the mode-selected Insert, Update or Delete.
	/// </summary>
	public class Usun_domyslne {
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		/// <summary>
		/// Created in InitDatabase. It stays null if GetSource returns null, and DataInitialize
		/// then ends the loop at once.
		/// </summary>
		public DataEngine DataSourcetableWydrKart;
		public TableWydrKart tableWydrKart = new TableWydrKart();
		
		#region Db-Id::Custom-Methods/Id.Task.Usun-domyslne/Unnamed-1{Usun_domyslne.cs} @7-3D56798A
		#endregion Db-Id::Custom-Methods/Id.Task.Usun-domyslne/Unnamed-1{Usun_domyslne.cs}
		
		/// <summary>
		/// Supplies PAR_Operator for the query options.
		/// </summary>
		[ParentProgram(false, true)] public PlusUstaw_domyslna_PROC parent;
		public Usun_domyslne() {
		    RegisterFields();
		}
		
		public Usun_domyslne(PlusUstaw_domyslna_PROC parentControl) {
		    this.parent = parentControl;
		    RegisterFields();
		}
		
		/// <summary>
		/// Registers the three columns that InitDatabase selects with SetFields.
		/// </summary>
		private void RegisterFields() {
		    reflect = new FieldStack(this, false);
		    
		    tableWydrKart.RegisterOperator(reflect);
		    tableWydrKart.RegisterSymbolWydr(reflect);
		    tableWydrKart.RegisterCzyDomyslny(reflect);
		}
		
		private void ResetDirty() {
		    tableWydrKart.ResetDirty();
		}
		public static Usun_domyslne Provide(PlusUstaw_domyslna_PROC parentControl) {
		    return new Usun_domyslne(parentControl);
		}
		
		/// <summary>
		/// Runs after the row has been read, so the false value overwrites whatever was loaded
		/// before the write call in Run.
		/// </summary>
		private void RowInitialize() {
		    tableWydrKart.CzyDomyslny.Tak_Nie_P = false;
		}
		
		private void InitDatabase() {
		    // Restoring the mode first means the IsCreateMode and IsCustomSort checks below see
		    // the restored state.
		    executionControl.RestoreCurrentMode();
		
		    tableWydrKart.SetFields("Operator,SymbolWydr,CzyDomyslny");
		    tableWydrKart.CreateTable();
		    // Limits rows to Operator = @OperatorMin unless @OperatorMinOption is 1, in which case
		    // every row passes.
		    tableWydrKart.SetWhereFilter("((@OperatorMinOption = 1) OR ((Operator = @OperatorMin)))");
		    // A custom sort from executionControl wins; otherwise rows are ordered by key 1 with
		    // the flag true.
		    tableWydrKart.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableWydrKart.GetKey(1, true));
		
		    DataSourcetableWydrKart = tableWydrKart.GetSource();
		
		    if (DataSourcetableWydrKart != null) {
		        // Min and Max both get the same prepared operator, so the range covers one value.
		        DataSourcetableWydrKart.AddOption("OperatorMin", tableWydrKart.PrepareOperator(parent.PAR_Operator.Operator));
		        DataSourcetableWydrKart.AddOption("OperatorMax", tableWydrKart.PrepareOperator(parent.PAR_Operator.Operator));
		        DataSourcetableWydrKart.InitSource();
		    }
		}
		public virtual void Run() {
		    executionControl = new ExecutionControl('M', true, true, true, true);
		    FormStack.Stack.Add(executionControl);
		
		    InitDatabase();
		    // Loads rows 0, 1, 2 and so on until DataInitialize runs out of rows or Esc is
		    // pressed.
		    for (int RowNumber = 0; RowLoadData(RowNumber) ; RowNumber++) {
		        RowInitialize();
		
		        // At most one of the three write calls is chosen by the current mode. With none of
		        // the modes set, the changed flag is never written.
		        if (executionControl.IsCreateMode)
		           tableWydrKart.Insert();
		
		        if (executionControl.IsUpdateMode)
		           tableWydrKart.Update();
		
		        if (executionControl.IsDeleteMode)
		           tableWydrKart.Delete();
		        executionControl.ApplicationEvents();
		    }
		    Terminate();
		
		    FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate() {
		}
		public virtual void CloseForm() {
		}
		
		# region Db-Id::Custom-Methods-Id.Task.Usun-domyslne/Unnamed-1/RowAction.Load-Data{Usun_domyslne.cs} @7-$
		
		# endregion Db-Id::Custom-Methods-Id.Task.Usun-domyslne/Unnamed-1/RowAction.Load-Data{Usun_domyslne.cs}
		
		
		/// <summary>
		/// Unlike the single-pass tasks, this version reads the row first and then polls Esc, so
		/// Esc ends the loop after the row that is currently loading.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
		# region Db-Id::Id.Task.Usun-domyslne/Unnamed-1/RowAction.Load-Data/Before-Init{Usun_domyslne.cs} @7-04335DEA
		executionControl.DisableKeys = true;
		bool customDataInitResult, isFinish = false;
		customDataInitResult = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		
		isFinish = isFinish || Keyboard.PoolEscKey();
		
		// Both a missing row and Esc end the loop. ResetDirty still runs on both paths so the
		// buffer leaves clean.
		if (customDataInitResult && !isFinish)
		{
		    ResetDirty();
		
		    executionControl.DisableKeys = false;
		    
		    return true;
		}
		ResetDirty();
		executionControl.DisableKeys = false;
		
		return false;
		# endregion Db-Id::Id.Task.Usun-domyslne/Unnamed-1/RowAction.Load-Data/Before-Init{Usun_domyslne.cs}
		}
		private bool DataInitialize(int RowNumber) {
		    // Outside create mode the row is read from the source. For example, with three rows,
		    // RowNumber 3 fails HasRow and returns false, which stops Run.
		    if (!executionControl.IsCreateMode) {
		        tableWydrKart.ResetIdentity();
		        // A null source means InitDatabase got nothing from GetSource, so no rows are
		        // processed.
		        if (DataSourcetableWydrKart == null)
		            return false;
		        if (!DataSourcetableWydrKart.HasRow(RowNumber))
		            return false;
		        System.Data.DataRowView row = DataSourcetableWydrKart.ReadRow(RowNumber);
		        tableWydrKart.ReadIdentity(row);
		        tableWydrKart.ReadOperator(row);
		        tableWydrKart.ReadSymbolWydr(row);
		        tableWydrKart.ReadCzyDomyslny(row);
		    } else {
		        // In create mode no source is read. The buffer gets empty keys and a false flag,
		        // and the method returns true.
		        tableWydrKart.ResetIdentity();
		        tableWydrKart.Operator.Operator = "";
		        tableWydrKart.SymbolWydr.Operator = "";
		        tableWydrKart.CzyDomyslny.Tak_Nie_P = false;
		    }
		
		# region Db-Id::Custom-Methods-Id.Task.Usun-domyslne/Unnamed-1/RowAction.Load-Data/After-Init{Usun_domyslne.cs} @7-$
		
		# endregion Db-Id::Custom-Methods-Id.Task.Usun-domyslne/Unnamed-1/RowAction.Load-Data/After-Init{Usun_domyslne.cs}
		
		    return true;
		}
		public virtual bool ProcessKeys(bool sendKeyBack) {
		# region Db-Id::Id.Task.Usun-domyslne/Unnamed-1/ProcessKeys/Before-Actions{Usun_domyslne.cs} @7-6F7EDA66
		# endregion Db-Id::Id.Task.Usun-domyslne/Unnamed-1/ProcessKeys/Before-Actions{Usun_domyslne.cs}
		# region Db-Id::Id.Task.Usun-domyslne/Unnamed-1/ProcessKeys/After-Actions{Usun_domyslne.cs} @7-903E2F51
		# endregion Db-Id::Id.Task.Usun-domyslne/Unnamed-1/ProcessKeys/After-Actions{Usun_domyslne.cs}
		
		# region Db-Id::Custom-Methods-Id.Task.Usun-domyslne/Unnamed-1/ProcessKeys{Usun_domyslne.cs} @7-$
		
		# endregion Db-Id::Custom-Methods-Id.Task.Usun-domyslne/Unnamed-1/ProcessKeys{Usun_domyslne.cs}
		    return false;
		}
		
		#region Db-Id::Custom-Code-Id.Task.Usun-domyslne/Unnamed-1{Usun_domyslne.cs} @7-7C35CF96
		
		#endregion Db-Id::Custom-Code-Id.Task.Usun-domyslne/Unnamed-1{Usun_domyslne.cs}
	}
	#endregion Db-Id.Usun-domyslne/Unnamed-1
	
	
	#region Db-Id.Wpisz-domyslne/Unnamed-1 @11-1A720753
	/// <summary>
	/// Loads the single row that matches both PAR_Operator and PAR_Opcja (as SymbolWydr) and writes
	/// CzyDomyslny = true into it. It is created only when PAR_Opcja is not blank.
	/// </summary>
	public class Wpisz_domyslne {
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		/// <summary>
		/// Built once in InitDatabase without parameters. DataInitialize supplies them and re-runs
		/// the query on each load.
		/// </summary>
		private DataEngine DataSource0tableWydrKart;
		public TableWydrKart tableWydrKartLink0 = new TableWydrKart();
		
		#region Db-Id::Custom-Methods/Id.Task.Wpisz-domyslne/Unnamed-1{Wpisz_domyslne.cs} @11-3D56798A
		#endregion Db-Id::Custom-Methods/Id.Task.Wpisz-domyslne/Unnamed-1{Wpisz_domyslne.cs}
		
		[ParentProgram(false, true)] public PlusUstaw_domyslna_PROC parent;
		public Wpisz_domyslne() {
		    RegisterFields();
		}
		
		public Wpisz_domyslne(PlusUstaw_domyslna_PROC parentControl) {
		    this.parent = parentControl;
		    RegisterFields();
		}
		
		private void RegisterFields() {
		    reflect = new FieldStack(this, false);
		    
		    tableWydrKartLink0.RegisterOperator(reflect);
		    tableWydrKartLink0.RegisterSymbolWydr(reflect);
		    tableWydrKartLink0.RegisterCzyDomyslny(reflect);
		}
		
		private void ResetDirty() {
		    tableWydrKartLink0.ResetDirty();
		}
		public static Wpisz_domyslne Provide(PlusUstaw_domyslna_PROC parentControl) {
		    return new Wpisz_domyslne(parentControl);
		}
		
		/// <summary>
		/// The flag is set after DataInitialize, so it applies both to a row that was read and to
		/// the prefilled new record.
		/// </summary>
		private void RowInitialize() {
		    tableWydrKartLink0.CzyDomyslny.Tak_Nie_P = true;
		}
		
		private void InitDatabase() {
		    tableWydrKartLink0.SetFields("Operator,SymbolWydr,CzyDomyslny");
		    tableWydrKartLink0.CreateTable();
		    // Both keys must match, which narrows the result to the record for this operator and
		    // symbol.
		    tableWydrKartLink0.SetWhereFilter("(Operator = @OperatorMin) AND (SymbolWydr = @SymbolWydrMin)");
		    tableWydrKartLink0.SetOrder(tableWydrKartLink0.GetKey(1, true));
		
		    DataSource0tableWydrKart = tableWydrKartLink0.GetSource();
		
		}
		/// <summary>
		/// Uses the same single-pass RowLoadData as the parent, so the body runs at most once.
		/// </summary>
		public virtual void Run() {
		    executionControl = new ExecutionControl('M', true, true, true, true);
		    FormStack.Stack.Add(executionControl);
		
		    InitDatabase();
		    for (int RowNumber = 0; RowLoadData(RowNumber) ; RowNumber++) {
		        RowInitialize();
		
		        // Every mode branch calls Update, so the chosen mode never leads to Insert or
		        // Delete here.
		        if (executionControl.IsCreateMode)
		           tableWydrKartLink0.Update();
		
		        if (executionControl.IsUpdateMode)
		           tableWydrKartLink0.Update();
		
		        if (executionControl.IsDeleteMode)
		           tableWydrKartLink0.Update();
		        executionControl.ApplicationEvents();
		    }
		    Terminate();
		
		    FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate() {
		}
		public virtual void CloseForm() {
		}
		
		# region Db-Id::Custom-Methods-Id.Task.Wpisz-domyslne/Unnamed-1/RowAction.Load-Data{Wpisz_domyslne.cs} @11-$
		
		# endregion Db-Id::Custom-Methods-Id.Task.Wpisz-domyslne/Unnamed-1/RowAction.Load-Data{Wpisz_domyslne.cs}
		
		
		public virtual bool RowLoadData(int RowNumber) {
		# region Db-Id::Id.Task.Wpisz-domyslne/Unnamed-1/RowAction.Load-Data/Before-Init{Wpisz_domyslne.cs} @11-F591DFAE
		executionControl.DisableKeys = true;
		
		// isFinish starts as true, so Esc is never polled. Only the CurrentDataRow check, -1 on
		// the first call, lets one pass through.
		bool customDataInitResult, isFinish = true;
		
		isFinish = isFinish || Keyboard.PoolEscKey();
		
		if (executionControl.CurrentDataRow != -1)
		    if (isFinish)
		    {
		        executionControl.DisableKeys = false;
		        return false;
		    }
		
		customDataInitResult = DataInitialize(RowNumber);
		
		executionControl.CurrentDataRow = RowNumber;
		
		if (customDataInitResult)
		{
		    ResetDirty();
		
		    executionControl.DisableKeys = false;
		    
		    return true;
		}
		ResetDirty();
		executionControl.DisableKeys = false;
		
		return false;
		# endregion Db-Id::Id.Task.Wpisz-domyslne/Unnamed-1/RowAction.Load-Data/Before-Init{Wpisz_domyslne.cs}
		}
		/// <summary>
		/// Query values are added on each call and the source is re-initialized before row 0 is
		/// read. This way the current parameter values are always used.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
		    tableWydrKartLink0.ResetIdentity();
		    if (DataSource0tableWydrKart != null)
		    {
		        // Min and Max hold the same value for each key, so they define an exact-match
		        // range.
		        DataSource0tableWydrKart.AddQuery("OperatorMin", tableWydrKartLink0.PrepareOperator(parent.PAR_Operator.Operator));
		        DataSource0tableWydrKart.AddQuery("OperatorMax", tableWydrKartLink0.PrepareOperator(parent.PAR_Operator.Operator));
		        DataSource0tableWydrKart.AddQuery("SymbolWydrMin", tableWydrKartLink0.PrepareSymbolWydr(parent.PAR_Opcja.Operator));
		        DataSource0tableWydrKart.AddQuery("SymbolWydrMax", tableWydrKartLink0.PrepareSymbolWydr(parent.PAR_Opcja.Operator));
		        DataSource0tableWydrKart.ReinitSource();
		    }
		
		
		    if (DataSource0tableWydrKart != null) {
		        // Only row 0 is read. If more than one record matched, the others are ignored.
		        if (DataSource0tableWydrKart.HasRow(0)) {
		            var  row = DataSource0tableWydrKart.ReadRow(0);
		            tableWydrKartLink0.ReadIdentity(row);
		            tableWydrKartLink0.ReadOperator(row);
		            tableWydrKartLink0.ReadSymbolWydr(row);
		            tableWydrKartLink0.ReadCzyDomyslny(row);
		        } else {
		            // No matching record: the buffer is prefilled with the two parameter values as
		            // keys and a false flag, and RowInitialize then turns the flag on.
		            tableWydrKartLink0.ResetIdentity();
		            tableWydrKartLink0.Operator.Operator = parent.PAR_Operator.Operator;
		            tableWydrKartLink0.SymbolWydr.Operator = parent.PAR_Opcja.Operator;
		            tableWydrKartLink0.CzyDomyslny.Tak_Nie_P = false;
		        }
		    }
		
		# region Db-Id::Custom-Methods-Id.Task.Wpisz-domyslne/Unnamed-1/RowAction.Load-Data/After-Init{Wpisz_domyslne.cs} @11-$
		
		# endregion Db-Id::Custom-Methods-Id.Task.Wpisz-domyslne/Unnamed-1/RowAction.Load-Data/After-Init{Wpisz_domyslne.cs}
		
		    // Always true, so the first pass always runs, even when the source is null and the
		    // buffer was only reset.
		    return true;
		}
		public virtual bool ProcessKeys(bool sendKeyBack) {
		# region Db-Id::Id.Task.Wpisz-domyslne/Unnamed-1/ProcessKeys/Before-Actions{Wpisz_domyslne.cs} @11-6F7EDA66
		# endregion Db-Id::Id.Task.Wpisz-domyslne/Unnamed-1/ProcessKeys/Before-Actions{Wpisz_domyslne.cs}
		# region Db-Id::Id.Task.Wpisz-domyslne/Unnamed-1/ProcessKeys/After-Actions{Wpisz_domyslne.cs} @11-903E2F51
		# endregion Db-Id::Id.Task.Wpisz-domyslne/Unnamed-1/ProcessKeys/After-Actions{Wpisz_domyslne.cs}
		
		# region Db-Id::Custom-Methods-Id.Task.Wpisz-domyslne/Unnamed-1/ProcessKeys{Wpisz_domyslne.cs} @11-$
		
		# endregion Db-Id::Custom-Methods-Id.Task.Wpisz-domyslne/Unnamed-1/ProcessKeys{Wpisz_domyslne.cs}
		    return false;
		}
		
		#region Db-Id::Custom-Code-Id.Task.Wpisz-domyslne/Unnamed-1{Wpisz_domyslne.cs} @11-2EB28E00
		
		#endregion Db-Id::Custom-Code-Id.Task.Wpisz-domyslne/Unnamed-1{Wpisz_domyslne.cs}
	}
	#endregion Db-Id.Wpisz-domyslne/Unnamed-1
	
	
	#region Db-Id.Ile-domyslnych/Unnamed-1 @15-D801DA01
	/// <summary>
	/// Counts rows with CzyDomyslny set among the rows for PAR_Operator, adding one to the parent's
	/// v_ile_dom_ for each. If the total is still 0 after the loop, it runs
	/// Wpisz_dom_pierwszy_lepszy.
	/// </summary>
	public class Ile_domyslnych {
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		public DataEngine DataSourcetableWydrKart;
		public TableWydrKart tableWydrKart = new TableWydrKart();
		
		#region Db-Id::Custom-Methods/Id.Task.Ile-domyslnych/Unnamed-1{Ile_domyslnych.cs} @15-3D56798A
		#endregion Db-Id::Custom-Methods/Id.Task.Ile-domyslnych/Unnamed-1{Ile_domyslnych.cs}
		
		[ParentProgram(false, true)] public PlusUstaw_domyslna_PROC parent;
		/// <summary>
		/// Null unless TaskFinalize found a count of 0. Terminate, CloseForm and ProcessKeys check
		/// it before use.
		/// </summary>
		public Wpisz_dom_pierwszy_lepszy TaskWpisz_dom_pierwszy_lepszy;
		public Ile_domyslnych() {
		    RegisterFields();
		}
		
		public Ile_domyslnych(PlusUstaw_domyslna_PROC parentControl) {
		    this.parent = parentControl;
		    RegisterFields();
		}
		
		private void RegisterFields() {
		    reflect = new FieldStack(this, false);
		    
		    tableWydrKart.RegisterOperator(reflect);
		    tableWydrKart.RegisterSymbolWydr(reflect);
		    tableWydrKart.RegisterCzyDomyslny(reflect);
		}
		
		private void ResetDirty() {
		    tableWydrKart.ResetDirty();
		}
		public static Ile_domyslnych Provide(PlusUstaw_domyslna_PROC parentControl) {
		    return new Ile_domyslnych(parentControl);
		}
		
		/// <summary>
		/// Runs after the loop, so the check sees the final count. Example: two flagged rows give 2
		/// and skip the fallback, while none give 0 and start it.
		/// </summary>
		private void TaskFinalize() {
		    if (parent.v_ile_dom_ == 0) {
		        TaskWpisz_dom_pierwszy_lepszy = Wpisz_dom_pierwszy_lepszy.Provide(this);
		        TaskWpisz_dom_pierwszy_lepszy.Run();
		    }
		}
		
		/// <summary>
		/// Adds one to the parent counter for each row read with the flag set. The counter is not
		/// reset here, so it starts from whatever value the parent holds.
		/// </summary>
		private void RowInitialize() {
		
		    if (tableWydrKart.CzyDomyslny.Tak_Nie_P)
		        parent.v_ile_dom_ = parent.v_ile_dom_ + 1;
		}
		
		private void InitDatabase() {
		    executionControl.RestoreCurrentMode();
		
		    tableWydrKart.SetFields("Operator,SymbolWydr,CzyDomyslny");
		    tableWydrKart.CreateTable();
		    tableWydrKart.SetWhereFilter("((@OperatorMinOption = 1) OR ((Operator = @OperatorMin)))");
		    tableWydrKart.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableWydrKart.GetKey(1, true));
		
		    DataSourcetableWydrKart = tableWydrKart.GetSource();
		
		    if (DataSourcetableWydrKart != null) {
		        DataSourcetableWydrKart.AddOption("OperatorMin", tableWydrKart.PrepareOperator(parent.PAR_Operator.Operator));
		        DataSourcetableWydrKart.AddOption("OperatorMax", tableWydrKart.PrepareOperator(parent.PAR_Operator.Operator));
		        DataSourcetableWydrKart.InitSource();
		    }
		}
		/// <summary>
		/// Each row read is also passed to the mode-selected Insert, Update or Delete before the
		/// next one loads.
		/// </summary>
		public virtual void Run() {
		    executionControl = new ExecutionControl('M', true, true, true, true);
		    FormStack.Stack.Add(executionControl);
		
		    InitDatabase();
		    for (int RowNumber = 0; RowLoadData(RowNumber) ; RowNumber++) {
		        RowInitialize();
		
		        if (executionControl.IsCreateMode)
		           tableWydrKart.Insert();
		
		        if (executionControl.IsUpdateMode)
		           tableWydrKart.Update();
		
		        if (executionControl.IsDeleteMode)
		           tableWydrKart.Delete();
		        executionControl.ApplicationEvents();
		    }
		    // Must come after the loop and before Terminate, because Terminate forwards to the
		    // task that it may create.
		    TaskFinalize();
		
		    Terminate();
		
		    FormStack.Stack.Remove(executionControl);
		}
		/// <summary>
		/// Forwards only if the fallback task was created.
		/// </summary>
		public virtual void Terminate() {
		    if (TaskWpisz_dom_pierwszy_lepszy != null)
		        TaskWpisz_dom_pierwszy_lepszy.Terminate();
		}
		public virtual void CloseForm() {
		    if (TaskWpisz_dom_pierwszy_lepszy != null)
		        TaskWpisz_dom_pierwszy_lepszy.CloseForm();
		}
		
		# region Db-Id::Custom-Methods-Id.Task.Ile-domyslnych/Unnamed-1/RowAction.Load-Data{Ile_domyslnych.cs} @15-$
		
		# endregion Db-Id::Custom-Methods-Id.Task.Ile-domyslnych/Unnamed-1/RowAction.Load-Data{Ile_domyslnych.cs}
		
		
		public virtual bool RowLoadData(int RowNumber) {
		# region Db-Id::Id.Task.Ile-domyslnych/Unnamed-1/RowAction.Load-Data/Before-Init{Ile_domyslnych.cs} @15-F591DFAE
		executionControl.DisableKeys = true;
		
		bool customDataInitResult, isFinish = false;
		
		customDataInitResult = DataInitialize(RowNumber);
		
		executionControl.CurrentDataRow = RowNumber;
		
		// Esc is polled after the row is read, so it stops the count after the row that is
		// currently loading. The count then covers only the rows already processed.
		isFinish = isFinish || Keyboard.PoolEscKey();
		
		if (customDataInitResult && !isFinish)
		{
		    ResetDirty();
		
		    executionControl.DisableKeys = false;
		    
		    return true;
		}
		ResetDirty();
		executionControl.DisableKeys = false;
		
		return false;
		# endregion Db-Id::Id.Task.Ile-domyslnych/Unnamed-1/RowAction.Load-Data/Before-Init{Ile_domyslnych.cs}
		}
		/// <summary>
		/// Same read-or-blank logic as in Usun_domyslne. Outside create mode, a missing row returns
		/// false and ends the count.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
		    if (!executionControl.IsCreateMode) {
		        tableWydrKart.ResetIdentity();
		        if (DataSourcetableWydrKart == null)
		            return false;
		        if (!DataSourcetableWydrKart.HasRow(RowNumber))
		            return false;
		        System.Data.DataRowView row = DataSourcetableWydrKart.ReadRow(RowNumber);
		        tableWydrKart.ReadIdentity(row);
		        tableWydrKart.ReadOperator(row);
		        tableWydrKart.ReadSymbolWydr(row);
		        tableWydrKart.ReadCzyDomyslny(row);
		    } else {
		        tableWydrKart.ResetIdentity();
		        tableWydrKart.Operator.Operator = "";
		        tableWydrKart.SymbolWydr.Operator = "";
		        tableWydrKart.CzyDomyslny.Tak_Nie_P = false;
		    }
		
		# region Db-Id::Custom-Methods-Id.Task.Ile-domyslnych/Unnamed-1/RowAction.Load-Data/After-Init{Ile_domyslnych.cs} @15-$
		
		# endregion Db-Id::Custom-Methods-Id.Task.Ile-domyslnych/Unnamed-1/RowAction.Load-Data/After-Init{Ile_domyslnych.cs}
		
		    return true;
		}
		/// <summary>
		/// Forwards keys to the fallback task when it exists and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
		    if (TaskWpisz_dom_pierwszy_lepszy != null)
		        TaskWpisz_dom_pierwszy_lepszy.ProcessKeys(sendKeyBack);
		# region Db-Id::Id.Task.Ile-domyslnych/Unnamed-1/ProcessKeys/Before-Actions{Ile_domyslnych.cs} @15-6F7EDA66
		# endregion Db-Id::Id.Task.Ile-domyslnych/Unnamed-1/ProcessKeys/Before-Actions{Ile_domyslnych.cs}
		# region Db-Id::Id.Task.Ile-domyslnych/Unnamed-1/ProcessKeys/After-Actions{Ile_domyslnych.cs} @15-903E2F51
		# endregion Db-Id::Id.Task.Ile-domyslnych/Unnamed-1/ProcessKeys/After-Actions{Ile_domyslnych.cs}
		
		# region Db-Id::Custom-Methods-Id.Task.Ile-domyslnych/Unnamed-1/ProcessKeys{Ile_domyslnych.cs} @15-$
		
		# endregion Db-Id::Custom-Methods-Id.Task.Ile-domyslnych/Unnamed-1/ProcessKeys{Ile_domyslnych.cs}
		    return false;
		}
		
		#region Db-Id::Custom-Code-Id.Task.Ile-domyslnych/Unnamed-1{Ile_domyslnych.cs} @15-4FCCD4A4
		
		#endregion Db-Id::Custom-Code-Id.Task.Ile-domyslnych/Unnamed-1{Ile_domyslnych.cs}
	}
	#endregion Db-Id.Ile-domyslnych/Unnamed-1
	
	
	#region Db-Id.Wpisz-dom-pierwszy-lepszy/Unnamed-1 @17-AB1DDCEC
	/// <summary>
	/// Fallback that runs when no row for the operator is flagged. It loads the first row matching
	/// the operator and writes CzyDomyslny = true into it.
	/// </summary>
	public class Wpisz_dom_pierwszy_lepszy {
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		private DataEngine DataSource0tableWydrKart;
		public TableWydrKart tableWydrKartLink0 = new TableWydrKart();
		
		#region Db-Id::Custom-Methods/Id.Task.Wpisz-dom-pierwszy-lepszy/Unnamed-1{Wpisz_dom_pierwszy_lepszy.cs} @17-3D56798A
		#endregion Db-Id::Custom-Methods/Id.Task.Wpisz-dom-pierwszy-lepszy/Unnamed-1{Wpisz_dom_pierwszy_lepszy.cs}
		
		/// <summary>
		/// Its parent is Ile_domyslnych, so the operator is reached through parent.parent.
		/// </summary>
		[ParentProgram(false, true)] public Ile_domyslnych parent;
		public Wpisz_dom_pierwszy_lepszy() {
		    RegisterFields();
		}
		
		public Wpisz_dom_pierwszy_lepszy(Ile_domyslnych parentControl) {
		    this.parent = parentControl;
		    RegisterFields();
		}
		
		private void RegisterFields() {
		    reflect = new FieldStack(this, false);
		    
		    tableWydrKartLink0.RegisterOperator(reflect);
		    tableWydrKartLink0.RegisterSymbolWydr(reflect);
		    tableWydrKartLink0.RegisterCzyDomyslny(reflect);
		}
		
		private void ResetDirty() {
		    tableWydrKartLink0.ResetDirty();
		}
		public static Wpisz_dom_pierwszy_lepszy Provide(Ile_domyslnych parentControl) {
		    return new Wpisz_dom_pierwszy_lepszy(parentControl);
		}
		
		/// <summary>
		/// Runs after the load, so it also turns the flag on for the blank record used when nothing
		/// matched.
		/// </summary>
		private void RowInitialize() {
		    tableWydrKartLink0.CzyDomyslny.Tak_Nie_P = true;
		}
		
		private void InitDatabase() {
		    tableWydrKartLink0.SetFields("Operator,SymbolWydr,CzyDomyslny");
		    tableWydrKartLink0.CreateTable();
		    // Only the operator is filtered. With key order, row 0 is the first record for that
		    // operator.
		    tableWydrKartLink0.SetWhereFilter("(Operator = @OperatorMin)");
		    tableWydrKartLink0.SetOrder(tableWydrKartLink0.GetKey(1, true));
		
		    DataSource0tableWydrKart = tableWydrKartLink0.GetSource();
		
		}
		/// <summary>
		/// Single pass, like Wpisz_domyslne.
		/// </summary>
		public virtual void Run() {
		    executionControl = new ExecutionControl('M', true, true, true, true);
		    FormStack.Stack.Add(executionControl);
		
		    InitDatabase();
		    // One iteration at most; the second RowLoadData call returns false.
		    for (int RowNumber = 0; RowLoadData(RowNumber) ; RowNumber++) {
		        RowInitialize();
		
		        // Every mode branch calls Update.
		        if (executionControl.IsCreateMode)
		           tableWydrKartLink0.Update();
		
		        if (executionControl.IsUpdateMode)
		           tableWydrKartLink0.Update();
		
		        if (executionControl.IsDeleteMode)
		           tableWydrKartLink0.Update();
		        executionControl.ApplicationEvents();
		    }
		    Terminate();
		
		    FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate() {
		}
		public virtual void CloseForm() {
		}
		
		# region Db-Id::Custom-Methods-Id.Task.Wpisz-dom-pierwszy-lepszy/Unnamed-1/RowAction.Load-Data{Wpisz_dom_pierwszy_lepszy.cs} @17-$
		
		# endregion Db-Id::Custom-Methods-Id.Task.Wpisz-dom-pierwszy-lepszy/Unnamed-1/RowAction.Load-Data{Wpisz_dom_pierwszy_lepszy.cs}
		
		
		/// <summary>
		/// Same load guard as the parent program: Esc is not polled, and only the first call, with
		/// CurrentDataRow at -1, passes.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
		# region Db-Id::Id.Task.Wpisz-dom-pierwszy-lepszy/Unnamed-1/RowAction.Load-Data/Before-Init{Wpisz_dom_pierwszy_lepszy.cs} @17-F591DFAE
		executionControl.DisableKeys = true;
		
		bool customDataInitResult, isFinish = true;
		
		isFinish = isFinish || Keyboard.PoolEscKey();
		
		if (executionControl.CurrentDataRow != -1)
		    if (isFinish)
		    {
		        executionControl.DisableKeys = false;
		        return false;
		    }
		
		customDataInitResult = DataInitialize(RowNumber);
		
		executionControl.CurrentDataRow = RowNumber;
		
		if (customDataInitResult)
		{
		    ResetDirty();
		
		    executionControl.DisableKeys = false;
		    
		    return true;
		}
		ResetDirty();
		executionControl.DisableKeys = false;
		
		return false;
		# endregion Db-Id::Id.Task.Wpisz-dom-pierwszy-lepszy/Unnamed-1/RowAction.Load-Data/Before-Init{Wpisz_dom_pierwszy_lepszy.cs}
		}
		/// <summary>
		/// The query is rebuilt with the top-level operator on each load, and only row 0 is used.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
		    tableWydrKartLink0.ResetIdentity();
		    if (DataSource0tableWydrKart != null)
		    {
		        // Min and Max both hold the same operator value.
		        DataSource0tableWydrKart.AddQuery("OperatorMin", tableWydrKartLink0.PrepareOperator(parent.parent.PAR_Operator.Operator));
		        DataSource0tableWydrKart.AddQuery("OperatorMax", tableWydrKartLink0.PrepareOperator(parent.parent.PAR_Operator.Operator));
		        DataSource0tableWydrKart.ReinitSource();
		    }
		
		
		    if (DataSource0tableWydrKart != null) {
		        // With rows A, B and C for the operator in key order, A is read here and gets the
		        // flag.
		        if (DataSource0tableWydrKart.HasRow(0)) {
		            var  row = DataSource0tableWydrKart.ReadRow(0);
		            tableWydrKartLink0.ReadIdentity(row);
		            tableWydrKartLink0.ReadOperator(row);
		            tableWydrKartLink0.ReadSymbolWydr(row);
		            tableWydrKartLink0.ReadCzyDomyslny(row);
		        } else {
		            // No row for the operator: the buffer gets empty keys and a false flag, which
		            // RowInitialize then sets to true.
		            tableWydrKartLink0.ResetIdentity();
		            tableWydrKartLink0.Operator.Operator = "";
		            tableWydrKartLink0.SymbolWydr.Operator = "";
		            tableWydrKartLink0.CzyDomyslny.Tak_Nie_P = false;
		        }
		    }
		
		# region Db-Id::Custom-Methods-Id.Task.Wpisz-dom-pierwszy-lepszy/Unnamed-1/RowAction.Load-Data/After-Init{Wpisz_dom_pierwszy_lepszy.cs} @17-$
		
		# endregion Db-Id::Custom-Methods-Id.Task.Wpisz-dom-pierwszy-lepszy/Unnamed-1/RowAction.Load-Data/After-Init{Wpisz_dom_pierwszy_lepszy.cs}
		
		    return true;
		}
		/// <summary>
		/// No key handling of its own; it always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
		# region Db-Id::Id.Task.Wpisz-dom-pierwszy-lepszy/Unnamed-1/ProcessKeys/Before-Actions{Wpisz_dom_pierwszy_lepszy.cs} @17-6F7EDA66
		# endregion Db-Id::Id.Task.Wpisz-dom-pierwszy-lepszy/Unnamed-1/ProcessKeys/Before-Actions{Wpisz_dom_pierwszy_lepszy.cs}
		# region Db-Id::Id.Task.Wpisz-dom-pierwszy-lepszy/Unnamed-1/ProcessKeys/After-Actions{Wpisz_dom_pierwszy_lepszy.cs} @17-903E2F51
		# endregion Db-Id::Id.Task.Wpisz-dom-pierwszy-lepszy/Unnamed-1/ProcessKeys/After-Actions{Wpisz_dom_pierwszy_lepszy.cs}
		
		# region Db-Id::Custom-Methods-Id.Task.Wpisz-dom-pierwszy-lepszy/Unnamed-1/ProcessKeys{Wpisz_dom_pierwszy_lepszy.cs} @17-$
		
		# endregion Db-Id::Custom-Methods-Id.Task.Wpisz-dom-pierwszy-lepszy/Unnamed-1/ProcessKeys{Wpisz_dom_pierwszy_lepszy.cs}
		    return false;
		}
		
		#region Db-Id::Custom-Code-Id.Task.Wpisz-dom-pierwszy-lepszy/Unnamed-1{Wpisz_dom_pierwszy_lepszy.cs} @17-F95C45FD
		
		#endregion Db-Id::Custom-Code-Id.Task.Wpisz-dom-pierwszy-lepszy/Unnamed-1{Wpisz_dom_pierwszy_lepszy.cs}
	}
	#endregion Db-Id.Wpisz-dom-pierwszy-lepszy/Unnamed-1
}
