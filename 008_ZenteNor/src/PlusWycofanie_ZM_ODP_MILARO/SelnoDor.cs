/*
 * Two tasks that read the rows of one table matching Rok, month, KRST and NrInw values taken from
 * their ancestor tasks, then send each row back through insert, update, select or delete according
 * to the current execution mode. Each Run registers an ExecutionControl on FormStack and builds
 * and parameterizes the query in InitDatabase. It then calls RowLoadData with row numbers 0, 1, 2
 * and so on, loading each row into the table fields until a call returns false. DEL_DodZd works on
 * a single table. CzSklad_klucz also keeps a linked record matched to each main row, keyed
 * additionally by that row's NrCzSkl, and after its loop runs a Zmiana_klucza subtask, which its
 * Terminate, CloseForm and ProcessKeys pass calls on to.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;


namespace ZenteNor.PlusWycofanie_ZM_ODP_MILARO
{
	/// <summary>
	/// Runs over the tableDefDodZdarzMPK rows selected by the parent chain's date and the INFODOK
	/// KRST and NrInw values, with no linked tables or subtasks.
	/// </summary>
	public class DEL_DodZd
	{
	// Task variables
		public ExecutionControl executionControl;
	
		/// <summary>
		/// Built in RegisterFields over this instance; only the four key columns Rok, Mies, KRST
		/// and NrInw are registered with it.
		/// </summary>
		public FieldStack reflect;
		
		// Parent objects
	[ParentProgram(false, true)]
		public DEL_DefKont parent;
		
	// Database columns
		public DataEngine DataSourcetableDefDodZdarzMPK; // Flow layer database connection
		/// <summary>
		/// Holds the values of the row currently loaded by DataInitialize; Insert, Update and
		/// Delete in Run act on whatever it holds at that moment.
		/// </summary>
		public TableDefDodZdarzMPK tableDefDodZdarzMPK = new TableDefDodZdarzMPK();
	
	// Default .NET constructor
		public DEL_DodZd() {RegisterFields();}
		
	// KMP Plus constructor
		public DEL_DodZd(DEL_DefKont parentControl)
    		{	parent = parentControl;
    		// Only this constructor sets parent; InitDatabase walks parent.parent and
    		// parent.parent.parent.parent, so an instance built with the default constructor needs
    		// parent assigned before Run.
    		RegisterFields();}
		
		/// <summary>
		/// A new FieldStack is created on every call, so calling this again replaces the earlier
		/// registrations instead of adding to them.
		/// </summary>
		private void RegisterFields() {
			reflect = new FieldStack(this,false);
			tableDefDodZdarzMPK.RegisterRok(reflect);
			tableDefDodZdarzMPK.RegisterMies(reflect);
			tableDefDodZdarzMPK.RegisterKRST(reflect);
			tableDefDodZdarzMPK.RegisterNrInw(reflect);}
		private void ResetDirty() {
			tableDefDodZdarzMPK.ResetDirty();}
		public static DEL_DodZd Provide(DEL_DefKont parentControl) { return new DEL_DodZd(parentControl);}
		/// <summary>
		/// Needs executionControl, which Run creates just before calling this, so InitDatabase
		/// cannot be called on its own before Run.
		/// </summary>
		private void InitDatabase() {
				executionControl.RestoreCurrentMode();
				 // Eleven columns are selected, but only Rok, Mies, KRST and NrInw are copied into
				 // the fields by DataInitialize.
				 tableDefDodZdarzMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol,SKUPNKUP,GRZd,Zd,RokS,GrNum,NrDok");
				 tableDefDodZdarzMPK.CreateTable();
				 // When @NrInwMinOption equals 1 the NrInw test is bypassed and every NrInw for
				 // the given Rok, Mies and KRST passes; otherwise NrInw must equal @NrInwMin.
				 tableDefDodZdarzMPK.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
				 // A custom sort set on executionControl takes precedence; otherwise rows come in
				 // the order of key 1.
				 tableDefDodZdarzMPK.SetOrder((executionControl.IsCustomSort ? executionControl.CustomSort : tableDefDodZdarzMPK.GetKey(1,true)));
				
				 DataSourcetableDefDodZdarzMPK = tableDefDodZdarzMPK.GetSource();
				
				 // If no source is returned, no parameters are set, and in non-create modes
				 // DataInitialize returns false for row 0, so the loop body never runs.
				 if(DataSourcetableDefDodZdarzMPK != null) {
				 	// Min and Max receive the same value, so each range covers a single value; the
				 	// filter refers only to the Min names.
				 	DataSourcetableDefDodZdarzMPK.AddQuery("RokMin",tableDefDodZdarzMPK.PrepareRok(parent.parent.v_data.Data.Year));
					DataSourcetableDefDodZdarzMPK.AddQuery("RokMax",tableDefDodZdarzMPK.PrepareRok(parent.parent.v_data.Data.Year));
				 	// Mies comes from the same Data value as Rok, so both always describe one
				 	// month of one year.
				 	DataSourcetableDefDodZdarzMPK.AddQuery("MiesMin",tableDefDodZdarzMPK.PrepareMies(Dates.Month(parent.parent.v_data.Data)));
					DataSourcetableDefDodZdarzMPK.AddQuery("MiesMax",tableDefDodZdarzMPK.PrepareMies(Dates.Month(parent.parent.v_data.Data)));
				 	DataSourcetableDefDodZdarzMPK.AddQuery("KRSTMin",tableDefDodZdarzMPK.PrepareKRST(parent.parent.parent.parent.tableINFODOKLink111.KRST));
					DataSourcetableDefDodZdarzMPK.AddQuery("KRSTMax",tableDefDodZdarzMPK.PrepareKRST(parent.parent.parent.parent.tableINFODOKLink111.KRST));
					// NrInw is registered with AddOption rather than AddQuery, which matches the
					// @NrInwMinOption switch used in the filter.
					DataSourcetableDefDodZdarzMPK.AddOption("NrInwMin",tableDefDodZdarzMPK.PrepareNrInw(parent.parent.parent.parent.tableINFODOKLink111.NrInw));
					DataSourcetableDefDodZdarzMPK.AddOption("NrInwMax",tableDefDodZdarzMPK.PrepareNrInw(parent.parent.parent.parent.tableINFODOKLink111.NrInw));
				 	// Called only after every parameter is added, so the query runs with the
				 	// complete parameter set.
				 	DataSourcetableDefDodZdarzMPK.InitSource();}
		}
		/// <summary>
		/// Order matters: the control is pushed before any loading and removed only after
		/// Terminate; InitDatabase must come before the first RowLoadData.
		/// </summary>
		public virtual void Run() { // Program entry point
			
				executionControl = new ExecutionControl('D',true,true,true,true);
				FormStack.Stack.Add(executionControl);
				InitDatabase();
				// The loop stops on the first row number for which RowLoadData returns false; rows
				// are never skipped.
				for(int RowToBeProcessed = 0; RowLoadData(RowToBeProcessed); RowToBeProcessed++) {
					// The mode checks are separate ifs, not else-ifs, so each mode flag that is
					// set triggers its own action on the same row.
					if(executionControl.IsCreateMode) tableDefDodZdarzMPK.Insert();
					if(executionControl.IsUpdateMode) tableDefDodZdarzMPK.Update();
					if(executionControl.IsDeleteMode) tableDefDodZdarzMPK.Delete();
					// Runs once per row after the table action, so pending events are handled
					// between rows.
					executionControl.ApplicationEvents();
				}
				Terminate();
			
				FormStack.Stack.Remove(executionControl);
			
		}
		public virtual void Terminate() {}
		public virtual void CloseForm() {}
		/// <summary>
		/// Wraps DataInitialize with the key lock and the dirty reset, and records RowNumber as the
		/// current row whether or not loading succeeded.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) { // Data is loaded here before a loop is executed	
			bool ready;
			// Keys stay disabled while the fields are filled and are enabled again on both return
			// paths.
			executionControl.DisableKeys = true;
			ready = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if(ready) {
				// Clears the dirty flags after loading, so values just read from the source are
				// not counted as user changes.
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			} else {
				ResetDirty(); // If there won't be a loop ( e.g. error out), and data is left unsaved
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		/// <summary>
		/// In non-create modes this returns false when there is no source or no row at RowNumber;
		/// this is the only thing that ends Run's loop.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			if(!executionControl.IsCreateMode) {
			tableDefDodZdarzMPK.ResetIdentity();
				if(DataSourcetableDefDodZdarzMPK == null) return false;
				if(!DataSourcetableDefDodZdarzMPK.HasRow(RowNumber)) return false;
				var SourceDataRow = DataSourcetableDefDodZdarzMPK.ReadRow(RowNumber);
				tableDefDodZdarzMPK.ReadIdentity(SourceDataRow);
				tableDefDodZdarzMPK.ReadRok(SourceDataRow);
				tableDefDodZdarzMPK.ReadMies(SourceDataRow);
				tableDefDodZdarzMPK.ReadKRST(SourceDataRow);
				tableDefDodZdarzMPK.ReadNrInw(SourceDataRow);
			} else {
				// In create mode the identity is cleared and the four key fields are reset, with
				// no row read; the method then returns true for every row number.
				tableDefDodZdarzMPK.ResetIdentity();
				tableDefDodZdarzMPK.Rok.Rok = 0;
				tableDefDodZdarzMPK.Mies.Miesiac = 0;
				tableDefDodZdarzMPK.KRST.KRST = 0;
				tableDefDodZdarzMPK.NrInw.S_Indeks = "";
			}
			return true;
		}
		/// <summary>
		/// Always returns false, whatever sendKeyBack is.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
}
	/// <summary>
	/// Processes tableAMCzSkl rows for the Rok, Mies, KRST and NrInw of its grandparent. For each
	/// row it loads or builds the tableROB_Zmiana_Klucza record with the same key and NrKol equal
	/// to NrCzSkl.
	/// </summary>
	public class CzSklad_klucz
	{
	// Task variables
		public ExecutionControl executionControl;
	
		public FieldStack reflect;
		
		// Parent objects
	[ParentProgram(false, true)]
		public Przekazywanie parent;
		
	// Database columns
		public DataEngine DataSourcetableAMCzSkl; // Flow layer database connection
		public TableAMCzSkl tableAMCzSkl = new TableAMCzSkl();
		
		/// <summary>
		/// Obtained in InitDatabase but not initialized there; each lookup sets its parameters and
		/// calls ReinitSource before reading.
		/// </summary>
		private DataEngine DataSource6tableROB_Zmiana_Klucza; // Flow layer database connection
		public TableROB_Zmiana_Klucza tableROB_Zmiana_KluczaLink6 = new TableROB_Zmiana_Klucza();
		
		/// <summary>
		/// Runs when tableAMCzSkl raises eventUpdate_NrCzSkl, so changing NrCzSkl reloads the
		/// linked record for the new value.
		/// </summary>
		private void Update_NrCzSklTableAMCzSkl(Object sender, EventArgs e) {LoadTableRow6tableROB_Zmiana_Klucza();}
		/// <summary>
		/// Performs the same parameter setup and row-0 read that DataInitialize does inline; the
		/// two copies must be kept in step when either changes.
		/// </summary>
		private void LoadTableRow6tableROB_Zmiana_Klucza() {	if(DataSource6tableROB_Zmiana_Klucza != null) { 
								DataSource6tableROB_Zmiana_Klucza.AddQuery("RokMin",tableROB_Zmiana_KluczaLink6.PrepareRok(parent.parent.tableAMDokOperLink15.Rok));
								DataSource6tableROB_Zmiana_Klucza.AddQuery("RokMax",tableROB_Zmiana_KluczaLink6.PrepareRok(parent.parent.tableAMDokOperLink15.Rok));
								DataSource6tableROB_Zmiana_Klucza.AddQuery("McMin",tableROB_Zmiana_KluczaLink6.PrepareMc(parent.parent.tableAMDokOperLink15.Mies));
								DataSource6tableROB_Zmiana_Klucza.AddQuery("McMax",tableROB_Zmiana_KluczaLink6.PrepareMc(parent.parent.tableAMDokOperLink15.Mies));
								DataSource6tableROB_Zmiana_Klucza.AddQuery("KRSTMin",tableROB_Zmiana_KluczaLink6.PrepareKRST(parent.parent.tableINFODOKLink111.KRST));
								DataSource6tableROB_Zmiana_Klucza.AddQuery("KRSTMax",tableROB_Zmiana_KluczaLink6.PrepareKRST(parent.parent.tableINFODOKLink111.KRST));
								DataSource6tableROB_Zmiana_Klucza.AddQuery("NrInwMin",tableROB_Zmiana_KluczaLink6.PrepareNrInw(parent.parent.tableINFODOKLink111.NrInw));
								DataSource6tableROB_Zmiana_Klucza.AddQuery("NrInwMax",tableROB_Zmiana_KluczaLink6.PrepareNrInw(parent.parent.tableINFODOKLink111.NrInw));
								DataSource6tableROB_Zmiana_Klucza.AddQuery("NrKolMin",tableROB_Zmiana_KluczaLink6.PrepareNrKol(tableAMCzSkl.NrCzSkl));
								DataSource6tableROB_Zmiana_Klucza.AddQuery("NrKolMax",tableROB_Zmiana_KluczaLink6.PrepareNrKol(tableAMCzSkl.NrCzSkl));
								DataSource6tableROB_Zmiana_Klucza.ReinitSource(); }
		// Only row 0 is used; if more than one linked row matched, the rest are ignored.
		if(DataSource6tableROB_Zmiana_Klucza != null) {
			if(DataSource6tableROB_Zmiana_Klucza.HasRow(0)) {
				var SourceDataRow = DataSource6tableROB_Zmiana_Klucza.ReadRow(0);
				tableROB_Zmiana_KluczaLink6.ReadIdentity(SourceDataRow);
				tableROB_Zmiana_KluczaLink6.ReadRok(SourceDataRow);
				tableROB_Zmiana_KluczaLink6.ReadMc(SourceDataRow);
				tableROB_Zmiana_KluczaLink6.ReadKRST(SourceDataRow);
				tableROB_Zmiana_KluczaLink6.ReadNrInw(SourceDataRow);
				tableROB_Zmiana_KluczaLink6.ReadNrKol(SourceDataRow);
				
			} else { // Sets default values of remote values if remote source is empty
				// With no matching row, the key fields are filled with the same values used in the
				// query, so the linked record carries the current row's key even though none
				// exists yet.
				tableROB_Zmiana_KluczaLink6.ResetIdentity();
				tableROB_Zmiana_KluczaLink6.Rok.Rok = ((int)parent.parent.tableAMDokOperLink15.Rok);
				tableROB_Zmiana_KluczaLink6.Mc.Miesiac = ((int)parent.parent.tableAMDokOperLink15.Mies);
				tableROB_Zmiana_KluczaLink6.KRST.KRST = parent.parent.tableINFODOKLink111.KRST;
				tableROB_Zmiana_KluczaLink6.NrInw.S_Indeks = parent.parent.tableINFODOKLink111.NrInw;
				// The (int) casts narrow long values; in C#'s default unchecked context, a value
				// outside the int range wraps instead of throwing.
				tableROB_Zmiana_KluczaLink6.NrKol.NrCzSkl = ((int)tableAMCzSkl.NrCzSkl);
			}
		}}
		
	/// <summary>
	/// Created only in TaskFinalize; it stays null until the loop in Run has finished, so
	/// Terminate, CloseForm and ProcessKeys check for null.
	/// </summary>
	public Zmiana_klucza TaskZmiana_klucza;
		
	// Default .NET constructor
		public CzSklad_klucz() {RegisterFields();}
		
	// KMP Plus constructor
		public CzSklad_klucz(Przekazywanie parentControl)
    		{	parent = parentControl;
    		RegisterFields();}
		
		/// <summary>
		/// Subscribes by creating a new delegate; removal with a new delegate for the same method
		/// and target still matches. Each registration must be paired with exactly one removal, or
		/// the handler runs more than once.
		/// </summary>
		private void RegisterUpdateHandlers() {
			tableAMCzSkl.eventUpdate_NrCzSkl += new EventHandler(Update_NrCzSklTableAMCzSkl);}
		private void UnregisterUpdateHandlers() {
			tableAMCzSkl.eventUpdate_NrCzSkl -= new EventHandler(Update_NrCzSklTableAMCzSkl);}
		private void RegisterFields() {
			reflect = new FieldStack(this,false);
			tableAMCzSkl.RegisterRok(reflect);
			tableAMCzSkl.RegisterMiesiac(reflect);
			tableAMCzSkl.RegisterKRST(reflect);
			tableAMCzSkl.RegisterNrInw(reflect);
			tableAMCzSkl.RegisterNrCzSkl(reflect);
			tableROB_Zmiana_KluczaLink6.RegisterRok(reflect);
			tableROB_Zmiana_KluczaLink6.RegisterMc(reflect);
			tableROB_Zmiana_KluczaLink6.RegisterKRST(reflect);
			tableROB_Zmiana_KluczaLink6.RegisterNrInw(reflect);
			tableROB_Zmiana_KluczaLink6.RegisterNrKol(reflect);}
		private void ResetDirty() {
			tableAMCzSkl.ResetDirty();
			tableROB_Zmiana_KluczaLink6.ResetDirty();}
		public static CzSklad_klucz Provide(Przekazywanie parentControl) { return new CzSklad_klucz(parentControl);}
		/// <summary>
		/// Starts the Zmiana_klucza subtask and runs it to completion before control returns to
		/// Run.
		/// </summary>
		private void TaskFinalize() {
		
			TaskZmiana_klucza = Zmiana_klucza.Provide(this);
			TaskZmiana_klucza.Run();
		}
		/// <summary>
		/// Prepares the main source fully, but only defines the linked table's filter and order;
		/// the linked parameters depend on each row's NrCzSkl, so they are set later.
		/// </summary>
		private void InitDatabase() {
				executionControl.RestoreCurrentMode();
				 tableAMCzSkl.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl");
				 tableAMCzSkl.CreateTable();
				 tableAMCzSkl.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
				 tableAMCzSkl.SetOrder((executionControl.IsCustomSort ? executionControl.CustomSort : tableAMCzSkl.GetKey(1,true)));
				
				 DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
				
				 if(DataSourcetableAMCzSkl != null) {
				 	DataSourcetableAMCzSkl.AddQuery("RokMin",tableAMCzSkl.PrepareRok(parent.parent.tableAMDokOperLink15.Rok));
					DataSourcetableAMCzSkl.AddQuery("RokMax",tableAMCzSkl.PrepareRok(parent.parent.tableAMDokOperLink15.Rok));
				 	DataSourcetableAMCzSkl.AddQuery("MiesiacMin",tableAMCzSkl.PrepareMiesiac(parent.parent.tableAMDokOperLink15.Mies));
					DataSourcetableAMCzSkl.AddQuery("MiesiacMax",tableAMCzSkl.PrepareMiesiac(parent.parent.tableAMDokOperLink15.Mies));
				 	DataSourcetableAMCzSkl.AddQuery("KRSTMin",tableAMCzSkl.PrepareKRST(parent.parent.tableINFODOKLink111.KRST));
					DataSourcetableAMCzSkl.AddQuery("KRSTMax",tableAMCzSkl.PrepareKRST(parent.parent.tableINFODOKLink111.KRST));
					DataSourcetableAMCzSkl.AddOption("NrInwMin",tableAMCzSkl.PrepareNrInw(parent.parent.tableINFODOKLink111.NrInw));
					DataSourcetableAMCzSkl.AddOption("NrInwMax",tableAMCzSkl.PrepareNrInw(parent.parent.tableINFODOKLink111.NrInw));
				 	DataSourcetableAMCzSkl.InitSource();}
				 tableROB_Zmiana_KluczaLink6.SetFields("Rok,Mc,KRST,NrInw,NrKol");
				 tableROB_Zmiana_KluczaLink6.CreateTable();
				 // Unlike the main filter there is no option switch here; all five values,
				 // including NrKol, must match.
				 tableROB_Zmiana_KluczaLink6.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
				 tableROB_Zmiana_KluczaLink6.SetOrder(tableROB_Zmiana_KluczaLink6.GetKey(1,true));
				
				DataSource6tableROB_Zmiana_Klucza = tableROB_Zmiana_KluczaLink6.GetSource();
		}
		public virtual void Run() { // Program entry point
			executionControl = new ExecutionControl('M',true,true,true,true);
			// Handlers are attached before any row is loaded; DataInitialize detaches and
			// re-attaches them around each load.
			RegisterUpdateHandlers();
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for(int RowToBeProcessed = 0; RowLoadData(RowToBeProcessed); RowToBeProcessed++) {
				if(executionControl.IsCreateMode) {
				tableAMCzSkl.Insert();
				// The linked record is written in every mode, alongside the main table's insert,
				// update, select or delete.
				tableROB_Zmiana_KluczaLink6.Write();}
				if(executionControl.IsUpdateMode) {
				tableAMCzSkl.Update();
				tableROB_Zmiana_KluczaLink6.Write();}
				if(executionControl.IsSelectMode) {
				tableROB_Zmiana_KluczaLink6.Write();
				}
				if(executionControl.IsDeleteMode) {
				tableAMCzSkl.Delete();
				tableROB_Zmiana_KluczaLink6.Write();
				}
				executionControl.ApplicationEvents();
			}
			// The subtask runs after the last row and before Terminate, so Terminate can reach
			// TaskZmiana_klucza.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		/// <summary>
		/// Terminates the subtask first, if one exists, and then detaches the NrCzSkl handler
		/// attached in Run.
		/// </summary>
		public virtual void Terminate() {
		if(TaskZmiana_klucza != null) {TaskZmiana_klucza.Terminate();}
		UnregisterUpdateHandlers();
			
		}
		/// <summary>
		/// Only forwards to the subtask; this task itself does nothing on close.
		/// </summary>
		public virtual void CloseForm() {
		if(TaskZmiana_klucza != null) {TaskZmiana_klucza.CloseForm();}
			
		}
		public virtual bool RowLoadData(int RowNumber) { // Data is loaded here before a loop is executed	
			bool ready;
			executionControl.DisableKeys = true;
			ready = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if(ready) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			} else {
				ResetDirty(); // If there won't be a loop ( e.g. error out), and data is left unsaved
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		private bool DataInitialize(int RowNumber) {
		// Detaching the handler while fields are filled keeps the NrCzSkl handler from running a
		// lookup partway through; the lookup is done explicitly below once NrCzSkl is set.
		UnregisterUpdateHandlers();
			if(!executionControl.IsCreateMode) {
			tableAMCzSkl.ResetIdentity();
			tableROB_Zmiana_KluczaLink6.ResetIdentity();
				// Both early returns re-attach the handlers before returning false, so the handler
				// stays attached after the loop ends.
				if(DataSourcetableAMCzSkl == null) {RegisterUpdateHandlers(); return false;}
				if(!DataSourcetableAMCzSkl.HasRow(RowNumber)) {RegisterUpdateHandlers(); return false;}
				var SourceDataRow = DataSourcetableAMCzSkl.ReadRow(RowNumber);
				tableAMCzSkl.ReadIdentity(SourceDataRow);
				tableAMCzSkl.ReadRok(SourceDataRow);
				tableAMCzSkl.ReadMiesiac(SourceDataRow);
				tableAMCzSkl.ReadKRST(SourceDataRow);
				tableAMCzSkl.ReadNrInw(SourceDataRow);
				tableAMCzSkl.ReadNrCzSkl(SourceDataRow);
				// The lookup key takes NrKol from the NrCzSkl just read; with NrCzSkl 7, for
				// example, only linked rows with NrKol 7 qualify.
				if(DataSource6tableROB_Zmiana_Klucza != null) {
				DataSource6tableROB_Zmiana_Klucza.AddQuery("RokMin",tableROB_Zmiana_KluczaLink6.PrepareRok(parent.parent.tableAMDokOperLink15.Rok));
				DataSource6tableROB_Zmiana_Klucza.AddQuery("RokMax",tableROB_Zmiana_KluczaLink6.PrepareRok(parent.parent.tableAMDokOperLink15.Rok));
				DataSource6tableROB_Zmiana_Klucza.AddQuery("McMin",tableROB_Zmiana_KluczaLink6.PrepareMc(parent.parent.tableAMDokOperLink15.Mies));
				DataSource6tableROB_Zmiana_Klucza.AddQuery("McMax",tableROB_Zmiana_KluczaLink6.PrepareMc(parent.parent.tableAMDokOperLink15.Mies));
				DataSource6tableROB_Zmiana_Klucza.AddQuery("KRSTMin",tableROB_Zmiana_KluczaLink6.PrepareKRST(parent.parent.tableINFODOKLink111.KRST));
				DataSource6tableROB_Zmiana_Klucza.AddQuery("KRSTMax",tableROB_Zmiana_KluczaLink6.PrepareKRST(parent.parent.tableINFODOKLink111.KRST));
				DataSource6tableROB_Zmiana_Klucza.AddQuery("NrInwMin",tableROB_Zmiana_KluczaLink6.PrepareNrInw(parent.parent.tableINFODOKLink111.NrInw));
				DataSource6tableROB_Zmiana_Klucza.AddQuery("NrInwMax",tableROB_Zmiana_KluczaLink6.PrepareNrInw(parent.parent.tableINFODOKLink111.NrInw));
				DataSource6tableROB_Zmiana_Klucza.AddQuery("NrKolMin",tableROB_Zmiana_KluczaLink6.PrepareNrKol(tableAMCzSkl.NrCzSkl));
				DataSource6tableROB_Zmiana_Klucza.AddQuery("NrKolMax",tableROB_Zmiana_KluczaLink6.PrepareNrKol(tableAMCzSkl.NrCzSkl));
				DataSource6tableROB_Zmiana_Klucza.ReinitSource(); }
		if(DataSource6tableROB_Zmiana_Klucza != null) {
			if(DataSource6tableROB_Zmiana_Klucza.HasRow(0)) {
				var SourceDataRow_ = DataSource6tableROB_Zmiana_Klucza.ReadRow(0);
				tableROB_Zmiana_KluczaLink6.ReadIdentity(SourceDataRow_);
				tableROB_Zmiana_KluczaLink6.ReadRok(SourceDataRow_);
				tableROB_Zmiana_KluczaLink6.ReadMc(SourceDataRow_);
				tableROB_Zmiana_KluczaLink6.ReadKRST(SourceDataRow_);
				tableROB_Zmiana_KluczaLink6.ReadNrInw(SourceDataRow_);
				tableROB_Zmiana_KluczaLink6.ReadNrKol(SourceDataRow_);
				
			} else { // Sets default values of remote values if remote source is empty
				tableROB_Zmiana_KluczaLink6.ResetIdentity();
				tableROB_Zmiana_KluczaLink6.Rok.Rok = ((int)parent.parent.tableAMDokOperLink15.Rok);
				tableROB_Zmiana_KluczaLink6.Mc.Miesiac = ((int)parent.parent.tableAMDokOperLink15.Mies);
				tableROB_Zmiana_KluczaLink6.KRST.KRST = parent.parent.tableINFODOKLink111.KRST;
				tableROB_Zmiana_KluczaLink6.NrInw.S_Indeks = parent.parent.tableINFODOKLink111.NrInw;
				tableROB_Zmiana_KluczaLink6.NrKol.NrCzSkl = ((int)tableAMCzSkl.NrCzSkl);
			}
		}
			} else {
				// In create mode the main fields are reset without reading a row, and the linked
				// lookup still runs with NrKol taken from NrCzSkl 0.
				tableAMCzSkl.ResetIdentity();
				tableROB_Zmiana_KluczaLink6.ResetIdentity();
				tableAMCzSkl.Rok = ((long)0);
				tableAMCzSkl.Miesiac = ((long)0);
				tableAMCzSkl.KRST = ((long)0);
				tableAMCzSkl.NrInw = "";
				tableAMCzSkl.NrCzSkl = ((long)0);
				// The same lookup as in the non-create branch, so a new row starts with whatever
				// linked record matches the zeroed NrCzSkl.
				if(DataSource6tableROB_Zmiana_Klucza != null) {
				DataSource6tableROB_Zmiana_Klucza.AddQuery("RokMin",tableROB_Zmiana_KluczaLink6.PrepareRok(parent.parent.tableAMDokOperLink15.Rok));
				DataSource6tableROB_Zmiana_Klucza.AddQuery("RokMax",tableROB_Zmiana_KluczaLink6.PrepareRok(parent.parent.tableAMDokOperLink15.Rok));
				DataSource6tableROB_Zmiana_Klucza.AddQuery("McMin",tableROB_Zmiana_KluczaLink6.PrepareMc(parent.parent.tableAMDokOperLink15.Mies));
				DataSource6tableROB_Zmiana_Klucza.AddQuery("McMax",tableROB_Zmiana_KluczaLink6.PrepareMc(parent.parent.tableAMDokOperLink15.Mies));
				DataSource6tableROB_Zmiana_Klucza.AddQuery("KRSTMin",tableROB_Zmiana_KluczaLink6.PrepareKRST(parent.parent.tableINFODOKLink111.KRST));
				DataSource6tableROB_Zmiana_Klucza.AddQuery("KRSTMax",tableROB_Zmiana_KluczaLink6.PrepareKRST(parent.parent.tableINFODOKLink111.KRST));
				DataSource6tableROB_Zmiana_Klucza.AddQuery("NrInwMin",tableROB_Zmiana_KluczaLink6.PrepareNrInw(parent.parent.tableINFODOKLink111.NrInw));
				DataSource6tableROB_Zmiana_Klucza.AddQuery("NrInwMax",tableROB_Zmiana_KluczaLink6.PrepareNrInw(parent.parent.tableINFODOKLink111.NrInw));
				DataSource6tableROB_Zmiana_Klucza.AddQuery("NrKolMin",tableROB_Zmiana_KluczaLink6.PrepareNrKol(tableAMCzSkl.NrCzSkl));
				DataSource6tableROB_Zmiana_Klucza.AddQuery("NrKolMax",tableROB_Zmiana_KluczaLink6.PrepareNrKol(tableAMCzSkl.NrCzSkl));
				DataSource6tableROB_Zmiana_Klucza.ReinitSource(); }
		if(DataSource6tableROB_Zmiana_Klucza != null) {
			if(DataSource6tableROB_Zmiana_Klucza.HasRow(0)) {
				var SourceDataRow_ = DataSource6tableROB_Zmiana_Klucza.ReadRow(0);
				tableROB_Zmiana_KluczaLink6.ReadIdentity(SourceDataRow_);
				tableROB_Zmiana_KluczaLink6.ReadRok(SourceDataRow_);
				tableROB_Zmiana_KluczaLink6.ReadMc(SourceDataRow_);
				tableROB_Zmiana_KluczaLink6.ReadKRST(SourceDataRow_);
				tableROB_Zmiana_KluczaLink6.ReadNrInw(SourceDataRow_);
				tableROB_Zmiana_KluczaLink6.ReadNrKol(SourceDataRow_);
				
			} else { // Sets default values of remote values if remote source is empty
				tableROB_Zmiana_KluczaLink6.ResetIdentity();
				tableROB_Zmiana_KluczaLink6.Rok.Rok = ((int)parent.parent.tableAMDokOperLink15.Rok);
				tableROB_Zmiana_KluczaLink6.Mc.Miesiac = ((int)parent.parent.tableAMDokOperLink15.Mies);
				tableROB_Zmiana_KluczaLink6.KRST.KRST = parent.parent.tableINFODOKLink111.KRST;
				tableROB_Zmiana_KluczaLink6.NrInw.S_Indeks = parent.parent.tableINFODOKLink111.NrInw;
				tableROB_Zmiana_KluczaLink6.NrKol.NrCzSkl = ((int)tableAMCzSkl.NrCzSkl);
			}
		}
			
			}
			// Reached from both branches, so the handlers are always attached again after a
			// successful load.
			RegisterUpdateHandlers();
			return true;
		}
		/// <summary>
		/// Passes the call on to the subtask, ignores its result, and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if(TaskZmiana_klucza != null) {TaskZmiana_klucza.ProcessKeys(sendKeyBack);}
			return false;
		}
}
}
