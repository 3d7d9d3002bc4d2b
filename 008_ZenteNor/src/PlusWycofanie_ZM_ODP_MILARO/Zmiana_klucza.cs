/*
 * Processes ROB_Zmiana_Klucza rows selected by the year, month and KRST of an ancestor program's
 * document, and for each row looks up the matching AMCzSkl record by the row's NrKol.NrCzSkl. Run
 * creates the ExecutionControl and pushes it on FormStack. It then prepares both data sources in
 * InitDatabase and calls RowLoadData until it returns false, applying insert, update or delete
 * according to the mode. The two table objects are shared state: DataInitialize fills the ROB
 * fields and then refreshes the linked record, and a handler on NrCzSkl repeats that lookup when
 * the field changes outside loading.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;


namespace ZenteNor.PlusWycofanie_ZM_ODP_MILARO {
		
	public class Zmiana_klucza {
		
		/// <summary>
		/// Created anew in each Run call; InitDatabase and RowLoadData read its mode and
		/// DisableKeys, so they can only run after Run has set it.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Rebuilt by either constructor through RegisterFields with five ROB fields and five
		/// linked-record fields.
		/// </summary>
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public CzSklad_klucz parent;
		/// <summary>
		/// Stays null if GetSource returns null, and every reader checks for that before querying.
		/// </summary>
		public DataEngine DataSourcetableROB_Zmiana_Klucza;
		public TableROB_Zmiana_Klucza tableROB_Zmiana_Klucza = new TableROB_Zmiana_Klucza();
		/// <summary>
		/// Set in InitDatabase, but unlike the ROB source it is given its parameters per row, in
		/// DataInitialize or LoadTableRow6tableAMCzSkl.
		/// </summary>
		private DataEngine DataSource6tableAMCzSkl;
		public TableAMCzSkl tableAMCzSklLink6 = new TableAMCzSkl();
		
		public Zmiana_klucza() {
			RegisterFields();
		}
		
		public Zmiana_klucza(CzSklad_klucz parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Attached to the NrCzSkl update event of the ROB NrKol field, so a changed part number
		/// re-reads the linked record.
		/// </summary>
		private void Update_NrKolTableROB_Zmiana_Klucza(System.Object sender, System.EventArgs e) {
			LoadTableRow6tableAMCzSkl();
		}
		
		/// <summary>
		/// Binds all five keys as Min/Max pairs with equal values, and the filter reads only the
		/// Min ones, so the match is exact: NrCzSkl 3 gives NrCzSklMin = NrCzSklMax = 3 and the
		/// test NrCzSkl = 3. Year, month, KRST and NrInw come from the ancestor, the part number
		/// from the current ROB row.
		/// </summary>
		private void LoadTableRow6tableAMCzSkl() {
			if (DataSource6tableAMCzSkl != null){
				DataSource6tableAMCzSkl.AddQuery("RokMin", tableAMCzSklLink6.PrepareRok(parent.parent.parent.tableAMDokOperLink15.Rok));
				DataSource6tableAMCzSkl.AddQuery("RokMax", tableAMCzSklLink6.PrepareRok(parent.parent.parent.tableAMDokOperLink15.Rok));
				DataSource6tableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSklLink6.PrepareMiesiac(parent.parent.parent.tableAMDokOperLink15.Mies));
				DataSource6tableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSklLink6.PrepareMiesiac(parent.parent.parent.tableAMDokOperLink15.Mies));
				DataSource6tableAMCzSkl.AddQuery("KRSTMin", tableAMCzSklLink6.PrepareKRST(parent.parent.parent.tableINFODOKLink111.KRST));
				DataSource6tableAMCzSkl.AddQuery("KRSTMax", tableAMCzSklLink6.PrepareKRST(parent.parent.parent.tableINFODOKLink111.KRST));
				DataSource6tableAMCzSkl.AddQuery("NrInwMin", tableAMCzSklLink6.PrepareNrInw(parent.parent.parent.tableINFODOKLink111.NrInw));
				DataSource6tableAMCzSkl.AddQuery("NrInwMax", tableAMCzSklLink6.PrepareNrInw(parent.parent.parent.tableINFODOKLink111.NrInw));
				DataSource6tableAMCzSkl.AddQuery("NrCzSklMin", tableAMCzSklLink6.PrepareNrCzSkl(tableROB_Zmiana_Klucza.NrKol.NrCzSkl));
				DataSource6tableAMCzSkl.AddQuery("NrCzSklMax", tableAMCzSklLink6.PrepareNrCzSkl(tableROB_Zmiana_Klucza.NrKol.NrCzSkl));
				DataSource6tableAMCzSkl.ReinitSource();
			}
			// Only the first matching row is read; when none matches, the linked fields are set to
			// zeros and an empty NrInw so values from a previous row do not carry over.
			if (DataSource6tableAMCzSkl != null){
				if (DataSource6tableAMCzSkl.HasRow(0))
				{
					DataRowView CurrentDataRow = DataSource6tableAMCzSkl.ReadRow(0);
					tableAMCzSklLink6.ReadIdentity(CurrentDataRow);
					tableAMCzSklLink6.ReadRok(CurrentDataRow);
					tableAMCzSklLink6.ReadMiesiac(CurrentDataRow);
					tableAMCzSklLink6.ReadKRST(CurrentDataRow);
					tableAMCzSklLink6.ReadNrInw(CurrentDataRow);
					tableAMCzSklLink6.ReadNrCzSkl(CurrentDataRow);
				}
				else
				{
					tableAMCzSklLink6.ResetIdentity();
					tableAMCzSklLink6.Rok = 0;
					tableAMCzSklLink6.Miesiac = 0;
					tableAMCzSklLink6.KRST = 0;
					tableAMCzSklLink6.NrInw = "";
					tableAMCzSklLink6.NrCzSkl = 0;
				}
			}
		}
		
		/// <summary>
		/// Called in Run and at the end of every DataInitialize path, after that method has
		/// detached the handler, so the subscription is not doubled.
		/// </summary>
		private void RegisterUpdateHandlers() {
			tableROB_Zmiana_Klucza.NrKol.eventUpdate_NrCzSkl += Update_NrKolTableROB_Zmiana_Klucza;
		}
		
		private void UnregisterUpdateHandlers() {
			tableROB_Zmiana_Klucza.NrKol.eventUpdate_NrCzSkl -= Update_NrKolTableROB_Zmiana_Klucza;
		}
		
		/// <summary>
		/// Called from both constructors, so the field list exists before Run is ever called.
		/// </summary>
		private void RegisterFields() {
			reflect = new FieldStack(this, false);
			tableROB_Zmiana_Klucza.RegisterRok(reflect);
			tableROB_Zmiana_Klucza.RegisterMc(reflect);
			tableROB_Zmiana_Klucza.RegisterKRST(reflect);
			tableROB_Zmiana_Klucza.RegisterNrInw(reflect);
			tableROB_Zmiana_Klucza.RegisterNrKol(reflect);
			tableAMCzSklLink6.RegisterRok(reflect);
			tableAMCzSklLink6.RegisterMiesiac(reflect);
			tableAMCzSklLink6.RegisterKRST(reflect);
			tableAMCzSklLink6.RegisterNrInw(reflect);
			tableAMCzSklLink6.RegisterNrCzSkl(reflect);
		}
		
		/// <summary>
		/// Clearing the change state right after loading keeps freshly read values from counting as
		/// edits.
		/// </summary>
		private void ResetDirty() {
			tableROB_Zmiana_Klucza.ResetDirty();
			tableAMCzSklLink6.ResetDirty();
		}
		
		public static Zmiana_klucza Provide(CzSklad_klucz parentControl) {
			return new Zmiana_klucza(parentControl);
		}
		
		/// <summary>
		/// Runs before each row's save and copies KRST and NrInw from tableAMDokOperLink15 into the
		/// linked record, replacing the values the lookup read, which was keyed on
		/// tableINFODOKLink111.
		/// </summary>
		private void RowInitialize() {
			tableAMCzSklLink6.KRST = parent.parent.parent.tableAMDokOperLink15.KRST;
			tableAMCzSklLink6.NrInw = parent.parent.parent.tableAMDokOperLink15.NrInw;
		}
		
		private void InitDatabase() {
			// Uses executionControl, so this must follow its creation in Run.
			executionControl.RestoreCurrentMode();
			tableROB_Zmiana_Klucza.SetFields("Rok,Mc,KRST,NrInw,NrKol");
			tableROB_Zmiana_Klucza.CreateTable();
			// NrInw is tested only when @NrInwMinOption is not 1; its value is bound below with
			// AddOption, unlike the other parameters, which use AddQuery.
			tableROB_Zmiana_Klucza.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			// A custom sort set on the execution control replaces key 1.
			tableROB_Zmiana_Klucza.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROB_Zmiana_Klucza.GetKey(1, true));
			DataSourcetableROB_Zmiana_Klucza = tableROB_Zmiana_Klucza.GetSource();
			if (DataSourcetableROB_Zmiana_Klucza != null){
				DataSourcetableROB_Zmiana_Klucza.AddQuery("RokMin", tableROB_Zmiana_Klucza.PrepareRok(parent.parent.parent.tableAMDokOperLink15.Rok));
				DataSourcetableROB_Zmiana_Klucza.AddQuery("RokMax", tableROB_Zmiana_Klucza.PrepareRok(parent.parent.parent.tableAMDokOperLink15.Rok));
				DataSourcetableROB_Zmiana_Klucza.AddQuery("McMin", tableROB_Zmiana_Klucza.PrepareMc(parent.parent.parent.tableAMDokOperLink15.Mies));
				DataSourcetableROB_Zmiana_Klucza.AddQuery("McMax", tableROB_Zmiana_Klucza.PrepareMc(parent.parent.parent.tableAMDokOperLink15.Mies));
				DataSourcetableROB_Zmiana_Klucza.AddQuery("KRSTMin", tableROB_Zmiana_Klucza.PrepareKRST(parent.parent.parent.tableINFODOKLink111.KRST));
				DataSourcetableROB_Zmiana_Klucza.AddQuery("KRSTMax", tableROB_Zmiana_Klucza.PrepareKRST(parent.parent.parent.tableINFODOKLink111.KRST));
				DataSourcetableROB_Zmiana_Klucza.AddOption("NrInwMin", tableROB_Zmiana_Klucza.PrepareNrInw(parent.parent.parent.tableINFODOKLink111.NrInw));
				DataSourcetableROB_Zmiana_Klucza.AddOption("NrInwMax", tableROB_Zmiana_Klucza.PrepareNrInw(parent.parent.parent.tableINFODOKLink111.NrInw));
				// Only the ROB source is initialised here; the linked source gets its parameters
				// row by row.
				DataSourcetableROB_Zmiana_Klucza.InitSource();
			}
			tableAMCzSklLink6.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl");
			tableAMCzSklLink6.CreateTable();
			tableAMCzSklLink6.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrCzSkl = @NrCzSklMin)");
			tableAMCzSklLink6.SetOrder(tableAMCzSklLink6.GetKey(1, true));
			DataSource6tableAMCzSkl = tableAMCzSklLink6.GetSource();
		}
		public virtual void Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			RegisterUpdateHandlers();
			// Pushed before loading and removed after Terminate, so it stays on FormStack for the
			// whole loop.
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			int RowData;
			// RowLoadData loads row RowData and returns false once no row is left, or after the
			// first row in create mode, ending the loop.
			for (RowData = 0; RowLoadData(RowData); ++RowData){
				RowInitialize();
				if (executionControl.IsCreateMode){
					tableROB_Zmiana_Klucza.Insert();
					tableAMCzSklLink6.Update();
				}
				// Update mode saves the ROB row and the linked record, then deletes the ROB row.
				if (executionControl.IsUpdateMode){
					tableROB_Zmiana_Klucza.Update();
					tableAMCzSklLink6.Update();
					tableROB_Zmiana_Klucza.Delete();
				}
				if (executionControl.IsDeleteMode){
					tableROB_Zmiana_Klucza.Delete();
					tableAMCzSklLink6.Update();
				}
				// Gives the application a chance to process its events between rows.
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate() {
			UnregisterUpdateHandlers();
		}
		public virtual void CloseForm() {
		}
		/// <summary>
		/// DisableKeys is held true only while the row loads and is cleared on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			// In create mode, once CurrentDataRow has been set to anything but -1, the loop in
			// Run ends here without reading another row, so only one row is created.
			if (executionControl.IsCreateMode && executionControl.CurrentDataRow != -1){
				executionControl.DisableKeys = false;
				return false;
			}
			bool DataInitReturned = DataInitialize(RowNumber);
			// Set even when loading fails, so CurrentDataRow holds the last attempted index.
			executionControl.CurrentDataRow = RowNumber;
			if (DataInitReturned){
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		/// <summary>
		/// Returns false only outside create mode, when there is no ROB source or no row at
		/// RowNumber; create mode always yields a blank row and returns true.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			// Detached while fields are filled so the NrCzSkl handler does not start its own
			// lookup; the lookup is run explicitly below instead.
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode){
				tableROB_Zmiana_Klucza.ResetIdentity();
				tableAMCzSklLink6.ResetIdentity();
				if (DataSourcetableROB_Zmiana_Klucza == null){
					// Reattached on each early return so the subscription is restored.
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableROB_Zmiana_Klucza.HasRow(RowNumber)){
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView CurrentDataRow = DataSourcetableROB_Zmiana_Klucza.ReadRow(RowNumber);
				tableROB_Zmiana_Klucza.ReadIdentity(CurrentDataRow);
				tableROB_Zmiana_Klucza.ReadRok(CurrentDataRow);
				tableROB_Zmiana_Klucza.ReadMc(CurrentDataRow);
				tableROB_Zmiana_Klucza.ReadKRST(CurrentDataRow);
				tableROB_Zmiana_Klucza.ReadNrInw(CurrentDataRow);
				tableROB_Zmiana_Klucza.ReadNrKol(CurrentDataRow);
				// Same exact-match lookup as LoadTableRow6tableAMCzSkl, keyed on the NrCzSkl just
				// read from the ROB row.
				if (DataSource6tableAMCzSkl != null){
					DataSource6tableAMCzSkl.AddQuery("RokMin", tableAMCzSklLink6.PrepareRok(parent.parent.parent.tableAMDokOperLink15.Rok));
					DataSource6tableAMCzSkl.AddQuery("RokMax", tableAMCzSklLink6.PrepareRok(parent.parent.parent.tableAMDokOperLink15.Rok));
					DataSource6tableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSklLink6.PrepareMiesiac(parent.parent.parent.tableAMDokOperLink15.Mies));
					DataSource6tableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSklLink6.PrepareMiesiac(parent.parent.parent.tableAMDokOperLink15.Mies));
					DataSource6tableAMCzSkl.AddQuery("KRSTMin", tableAMCzSklLink6.PrepareKRST(parent.parent.parent.tableINFODOKLink111.KRST));
					DataSource6tableAMCzSkl.AddQuery("KRSTMax", tableAMCzSklLink6.PrepareKRST(parent.parent.parent.tableINFODOKLink111.KRST));
					DataSource6tableAMCzSkl.AddQuery("NrInwMin", tableAMCzSklLink6.PrepareNrInw(parent.parent.parent.tableINFODOKLink111.NrInw));
					DataSource6tableAMCzSkl.AddQuery("NrInwMax", tableAMCzSklLink6.PrepareNrInw(parent.parent.parent.tableINFODOKLink111.NrInw));
					DataSource6tableAMCzSkl.AddQuery("NrCzSklMin", tableAMCzSklLink6.PrepareNrCzSkl(tableROB_Zmiana_Klucza.NrKol.NrCzSkl));
					DataSource6tableAMCzSkl.AddQuery("NrCzSklMax", tableAMCzSklLink6.PrepareNrCzSkl(tableROB_Zmiana_Klucza.NrKol.NrCzSkl));
					DataSource6tableAMCzSkl.ReinitSource();
				}
				if (DataSource6tableAMCzSkl != null){
					if (DataSource6tableAMCzSkl.HasRow(0)){
						DataRowView CurrentDataRow0 = DataSource6tableAMCzSkl.ReadRow(0);
						tableAMCzSklLink6.ReadIdentity(CurrentDataRow0);
						tableAMCzSklLink6.ReadRok(CurrentDataRow0);
						tableAMCzSklLink6.ReadMiesiac(CurrentDataRow0);
						tableAMCzSklLink6.ReadKRST(CurrentDataRow0);
						tableAMCzSklLink6.ReadNrInw(CurrentDataRow0);
						tableAMCzSklLink6.ReadNrCzSkl(CurrentDataRow0);
					}else{
						tableAMCzSklLink6.ResetIdentity();
						tableAMCzSklLink6.Rok = 0;
						tableAMCzSklLink6.Miesiac = 0;
						tableAMCzSklLink6.KRST = 0;
						tableAMCzSklLink6.NrInw = "";
						tableAMCzSklLink6.NrCzSkl = 0;
					}
				}
			}else{
				// Create mode starts from a blank ROB row with zero keys, so the lookup below
				// searches for NrCzSkl 0.
				tableROB_Zmiana_Klucza.ResetIdentity();
				tableAMCzSklLink6.ResetIdentity();
				tableROB_Zmiana_Klucza.Rok.Rok = 0;
				tableROB_Zmiana_Klucza.Mc.Miesiac = 0;
				tableROB_Zmiana_Klucza.KRST.KRST = 0;
				tableROB_Zmiana_Klucza.NrInw.S_Indeks = "";
				tableROB_Zmiana_Klucza.NrKol.NrCzSkl = 0;
				if (DataSource6tableAMCzSkl != null){
					DataSource6tableAMCzSkl.AddQuery("RokMin", tableAMCzSklLink6.PrepareRok(parent.parent.parent.tableAMDokOperLink15.Rok));
					DataSource6tableAMCzSkl.AddQuery("RokMax", tableAMCzSklLink6.PrepareRok(parent.parent.parent.tableAMDokOperLink15.Rok));
					DataSource6tableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSklLink6.PrepareMiesiac(parent.parent.parent.tableAMDokOperLink15.Mies));
					DataSource6tableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSklLink6.PrepareMiesiac(parent.parent.parent.tableAMDokOperLink15.Mies));
					DataSource6tableAMCzSkl.AddQuery("KRSTMin", tableAMCzSklLink6.PrepareKRST(parent.parent.parent.tableINFODOKLink111.KRST));
					DataSource6tableAMCzSkl.AddQuery("KRSTMax", tableAMCzSklLink6.PrepareKRST(parent.parent.parent.tableINFODOKLink111.KRST));
					DataSource6tableAMCzSkl.AddQuery("NrInwMin", tableAMCzSklLink6.PrepareNrInw(parent.parent.parent.tableINFODOKLink111.NrInw));
					DataSource6tableAMCzSkl.AddQuery("NrInwMax", tableAMCzSklLink6.PrepareNrInw(parent.parent.parent.tableINFODOKLink111.NrInw));
					DataSource6tableAMCzSkl.AddQuery("NrCzSklMin", tableAMCzSklLink6.PrepareNrCzSkl(tableROB_Zmiana_Klucza.NrKol.NrCzSkl));
					DataSource6tableAMCzSkl.AddQuery("NrCzSklMax", tableAMCzSklLink6.PrepareNrCzSkl(tableROB_Zmiana_Klucza.NrKol.NrCzSkl));
					DataSource6tableAMCzSkl.ReinitSource();
				}
				if (DataSource6tableAMCzSkl != null){
					if (DataSource6tableAMCzSkl.HasRow(0)){
						DataRowView CurrentDataRow = DataSource6tableAMCzSkl.ReadRow(0);
						tableAMCzSklLink6.ReadIdentity(CurrentDataRow);
						tableAMCzSklLink6.ReadRok(CurrentDataRow);
						tableAMCzSklLink6.ReadMiesiac(CurrentDataRow);
						tableAMCzSklLink6.ReadKRST(CurrentDataRow);
						tableAMCzSklLink6.ReadNrInw(CurrentDataRow);
						tableAMCzSklLink6.ReadNrCzSkl(CurrentDataRow);
					}else{
						tableAMCzSklLink6.ResetIdentity();
						tableAMCzSklLink6.Rok = 0;
						tableAMCzSklLink6.Miesiac = 0;
						tableAMCzSklLink6.KRST = 0;
						tableAMCzSklLink6.NrInw = "";
						tableAMCzSklLink6.NrCzSkl = 0;
					}
				}
			}
			RegisterUpdateHandlers();
			return true;
		}
		/// <summary>
		/// Always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
}
