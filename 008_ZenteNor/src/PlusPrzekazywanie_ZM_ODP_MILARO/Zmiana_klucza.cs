/*
 * Processes key-change work records (tableROB_Zmiana_Klucza) that match the year, month and KRST
 * read from parent.parent.parent.tableAMDokOperLink15. For each record it looks up the
 * tableAMCzSklLink6 row with the same full key plus the record's NrKol.NrCzSkl, then inserts,
 * updates or deletes according to the execution mode. Run drives everything: it creates an
 * ExecutionControl and pushes it on FormStack, calls InitDatabase to build both sources, and loops
 * RowLoadData, RowInitialize and the mode-specific writes until no row is left. Afterwards it
 * unregisters handlers and pops the control. The NrCzSkl update event reruns the lookup whenever
 * the part number changes, and DataInitialize detaches that event while it loads a row.
 */
using System;
using System.Data;

using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;

namespace ZenteNor.PlusPrzekazywanie_ZM_ODP_MILARO
{
	public class Zmiana_klucza {
		
		/// <summary>
		/// Created anew by each Run; InitDatabase, RowLoadData and DataInitialize all dereference
		/// it, so they may only run after Run has assigned it.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built by RegisterFields from both constructors, so the fields of both tables are
		/// registered before Run starts.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Run and its helpers read every filter value through parent.parent.parent, so an instance
		/// built with the parameterless constructor needs parent assigned before Run.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public CzSklad_klucz parent;

    
		/// <summary>
		/// Work-record source set by InitDatabase; if it is null, DataInitialize returns false
		/// outside create mode and the row loop ends at once.
		/// </summary>
		public DataEngine DataSourcetableROB_Zmiana_Klucza;
		/// <summary>
		/// Lookup source that is re-queried for each row with ReinitSource; only its row 0 is ever
		/// read.
		/// </summary>
		private DataEngine DataSource6tableAMCzSkl;
		
    public RalsaDex.TableROB_Zmiana_Klucza tableROB_Zmiana_Klucza = new RalsaDex.TableROB_Zmiana_Klucza();
public RalsaDex.TableAMCzSkl tableAMCzSklLink6 = new RalsaDex.TableAMCzSkl();
		public Zmiana_klucza(){
			RegisterFields();
		}
		
		public Zmiana_klucza(CzSklad_klucz parentControl){
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Fires only while RegisterUpdateHandlers is in effect, so a change to NrKol.NrCzSkl
		/// re-reads the matching tableAMCzSklLink6 row.
		/// </summary>
		private void Update_NrKolTableROB_Zmiana_Klucza(object sender, EventArgs e){
			LoadTableRow6tableAMCzSkl();
		}
		
    	/*-LoadRow-*/
		private void LoadTableRow6tableAMCzSkl () {
			// Each Min/Max pair gets the same value, so the lookup is an exact key match: with
			// NrCzSkl 3, both NrCzSklMin and NrCzSklMax become 3 and the filter requires NrCzSkl =
			// 3.
			if (DataSource6tableAMCzSkl != null) {
				DataSource6tableAMCzSkl.AddQuery("RokMin", tableAMCzSklLink6.PrepareRok((decimal)parent.parent.parent.tableAMDokOperLink15.Rok));
				DataSource6tableAMCzSkl.AddQuery("RokMax", tableAMCzSklLink6.PrepareRok((decimal)parent.parent.parent.tableAMDokOperLink15.Rok));
				DataSource6tableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSklLink6.PrepareMiesiac((decimal)parent.parent.parent.tableAMDokOperLink15.Mies));
				DataSource6tableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSklLink6.PrepareMiesiac((decimal)parent.parent.parent.tableAMDokOperLink15.Mies));
				DataSource6tableAMCzSkl.AddQuery("KRSTMin", tableAMCzSklLink6.PrepareKRST((decimal)parent.parent.parent.tableAMDokOperLink15.KRST));
				DataSource6tableAMCzSkl.AddQuery("KRSTMax", tableAMCzSklLink6.PrepareKRST((decimal)parent.parent.parent.tableAMDokOperLink15.KRST));
				DataSource6tableAMCzSkl.AddQuery("NrInwMin", tableAMCzSklLink6.PrepareNrInw(parent.parent.parent.tableAMDokOperLink15.NrInw));
				DataSource6tableAMCzSkl.AddQuery("NrInwMax", tableAMCzSklLink6.PrepareNrInw(parent.parent.parent.tableAMDokOperLink15.NrInw));
				DataSource6tableAMCzSkl.AddQuery("NrCzSklMin", tableAMCzSklLink6.PrepareNrCzSkl((decimal)tableROB_Zmiana_Klucza.NrKol.NrCzSkl));
				DataSource6tableAMCzSkl.AddQuery("NrCzSklMax", tableAMCzSklLink6.PrepareNrCzSkl((decimal)tableROB_Zmiana_Klucza.NrKol.NrCzSkl));
				DataSource6tableAMCzSkl.ReinitSource();
			}
			
				if (DataSource6tableAMCzSkl != null) {
					// Only the first matching row is used; with no match the identity is reset and
					// the key fields are zeroed or emptied, so values from a previous row do not
					// linger.
					if (DataSource6tableAMCzSkl.HasRow(0)) {
						DataRowView rowDataSource6tableAMCzSkl = DataSource6tableAMCzSkl.ReadRow(0);
					    tableAMCzSklLink6.ReadIdentity(rowDataSource6tableAMCzSkl);
						tableAMCzSklLink6.ReadRok(rowDataSource6tableAMCzSkl);
						tableAMCzSklLink6.ReadMiesiac(rowDataSource6tableAMCzSkl);
						tableAMCzSklLink6.ReadKRST(rowDataSource6tableAMCzSkl);
						tableAMCzSklLink6.ReadNrInw(rowDataSource6tableAMCzSkl);
						tableAMCzSklLink6.ReadNrCzSkl(rowDataSource6tableAMCzSkl);
					} else {
						tableAMCzSklLink6.ResetIdentity();
						tableAMCzSklLink6.Rok = 0;
						tableAMCzSklLink6.Miesiac = 0;
						tableAMCzSklLink6.KRST = 0;
						tableAMCzSklLink6.NrInw = "";
						tableAMCzSklLink6.NrCzSkl = 0;
					}
				}
			
		}
		
		/*-ActionRow-*/
		private void RegisterUpdateHandlers() {
			tableROB_Zmiana_Klucza.NrKol.eventUpdate_NrCzSkl += new System.EventHandler(Update_NrKolTableROB_Zmiana_Klucza);
		}
		private void UnregisterUpdateHandlers() {
			tableROB_Zmiana_Klucza.NrKol.eventUpdate_NrCzSkl -= new System.EventHandler(Update_NrKolTableROB_Zmiana_Klucza);
		}

		/// <summary>
		/// Registers the five fields of each table with reflect; called from both constructors
		/// before any data is loaded.
		/// </summary>
		private void RegisterFields() {
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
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
		/// Called after every load attempt, so the values just read start with a reset dirty state
		/// on both tables.
		/// </summary>
		private void ResetDirty() {
			tableROB_Zmiana_Klucza.ResetDirty();
			tableAMCzSklLink6.ResetDirty();
		}
		
		public static Zmiana_klucza Provide(CzSklad_klucz parentControl) {
			return new Zmiana_klucza(parentControl);
		}

		 /// <summary>
		 /// Runs after DataInitialize has loaded the linked row and before the writes, so the
		 /// following Update stores KRST and NrInw taken from tableINFODOKLink113, while Rok,
		 /// Miesiac and NrCzSkl keep their loaded values.
		 /// </summary>
		 private void RowInitialize() {
			/*-RowInitialize-*/
			tableAMCzSklLink6.KRST = (long)parent.parent.parent.tableINFODOKLink113.KRST;
			tableAMCzSklLink6.NrInw = parent.parent.parent.tableINFODOKLink113.NrInw;
		}
		
		/* Database initialize */
		 private void InitDatabase() {
			executionControl.RestoreCurrentMode();
			
			/* Database declare */
    
			tableROB_Zmiana_Klucza.SetFields("Rok,Mc,KRST,NrInw,NrKol");
			tableROB_Zmiana_Klucza.CreateTable();
			// When @NrInwMinOption is 1, the NrInw condition is bypassed and only year, month and
			// KRST select records; the filter references only the Min parameters.
			tableROB_Zmiana_Klucza.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			// A custom sort from the execution control replaces the table's key 1 when
			// IsCustomSort is set.
			tableROB_Zmiana_Klucza.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROB_Zmiana_Klucza.GetKey(1, true));
			DataSourcetableROB_Zmiana_Klucza = tableROB_Zmiana_Klucza.GetSource();
			if (DataSourcetableROB_Zmiana_Klucza != null) {
				DataSourcetableROB_Zmiana_Klucza.AddQuery("RokMin", tableROB_Zmiana_Klucza.PrepareRok((decimal)parent.parent.parent.tableAMDokOperLink15.Rok));
				DataSourcetableROB_Zmiana_Klucza.AddQuery("RokMax", tableROB_Zmiana_Klucza.PrepareRok((decimal)parent.parent.parent.tableAMDokOperLink15.Rok));
				DataSourcetableROB_Zmiana_Klucza.AddQuery("McMin", tableROB_Zmiana_Klucza.PrepareMc((decimal)parent.parent.parent.tableAMDokOperLink15.Mies));
				DataSourcetableROB_Zmiana_Klucza.AddQuery("McMax", tableROB_Zmiana_Klucza.PrepareMc((decimal)parent.parent.parent.tableAMDokOperLink15.Mies));
				DataSourcetableROB_Zmiana_Klucza.AddQuery("KRSTMin", tableROB_Zmiana_Klucza.PrepareKRST((decimal)parent.parent.parent.tableAMDokOperLink15.KRST));
				DataSourcetableROB_Zmiana_Klucza.AddQuery("KRSTMax", tableROB_Zmiana_Klucza.PrepareKRST((decimal)parent.parent.parent.tableAMDokOperLink15.KRST));
				// NrInw goes through AddOption rather than AddQuery, which pairs with the
				// @NrInwMinOption switch in the filter.
				DataSourcetableROB_Zmiana_Klucza.AddOption("NrInwMin", tableROB_Zmiana_Klucza.PrepareNrInw(parent.parent.parent.tableAMDokOperLink15.NrInw));
				DataSourcetableROB_Zmiana_Klucza.AddOption("NrInwMax", tableROB_Zmiana_Klucza.PrepareNrInw(parent.parent.parent.tableAMDokOperLink15.NrInw));
				DataSourcetableROB_Zmiana_Klucza.InitSource();
			}
			
    
			tableAMCzSklLink6.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl");
			tableAMCzSklLink6.CreateTable();
			// The lookup filter needs all five key parts; NrCzSkl comes from the current work
			// record, so the parameters are filled per row in DataInitialize.
			tableAMCzSklLink6.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrCzSkl = @NrCzSklMin)");
			tableAMCzSklLink6.SetOrder(tableAMCzSklLink6.GetKey(1, true));
			// No InitSource here: the lookup source is only queried after DataInitialize has added
			// its parameters and called ReinitSource.
			DataSource6tableAMCzSkl = tableAMCzSklLink6.GetSource();
		}
		
		/*-Start-*/
		public virtual void Run() {
			// Handlers are registered and the control is pushed on FormStack before any data is
			// loaded; the control is removed only after Terminate.
			executionControl = new ExecutionControl('M', true, true, true, true);
			RegisterUpdateHandlers();
			FormStack.Stack.Add(executionControl);
			
			InitDatabase();
			// Row numbers run 0, 1, 2…: with two work records, rows 0 and 1 are processed and the
			// call with 2 returns false.
			for (int rowNumber=0; RowLoadData(rowNumber); rowNumber++) {
				RowInitialize();
				// The three mode checks are independent ifs, so each mode flag that is set runs
				// its own writes in this order.
				if (executionControl.IsCreateMode) {
					tableROB_Zmiana_Klucza.Insert();
					tableAMCzSklLink6.Update();
				}
				// In update mode the work record is updated, the linked row is written, and then
				// the work record is deleted.
				if (executionControl.IsUpdateMode) {
					tableROB_Zmiana_Klucza.Update();
					tableAMCzSklLink6.Update();
					tableROB_Zmiana_Klucza.Delete();
				}
				// In delete mode the work record is removed but the linked row is still written
				// with the values set by RowInitialize.
				if (executionControl.IsDeleteMode) {
					tableROB_Zmiana_Klucza.Delete();
					tableAMCzSklLink6.Update();
				}
				// Runs once per processed row, after that row's writes.
				executionControl.ApplicationEvents();
			}
			// Handlers are detached before the control leaves FormStack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate() {
    			UnregisterUpdateHandlers();
		}
		
		public virtual void CloseForm() {
		}
    		
		/* Application restart */
		public virtual bool RowLoadData(int RowNumber) {
			// Keys stay disabled while a row loads; every return path below re-enables them.
			executionControl.DisableKeys = true;
			
			// In create mode, once the first call has stored its row number in CurrentDataRow, any
			// later call stops the loop, so only one row is created; otherwise Run goes through every
			// pending key-change record until DataInitialize finds no more.
			if (executionControl.IsCreateMode && executionControl.CurrentDataRow != -1) {
				executionControl.DisableKeys = false;
				return false;
			}
			bool dataFilled = DataInitialize(RowNumber);
			// Stored even when no row was found; in create mode this stored value is what makes
			// the next call return false.
			executionControl.CurrentDataRow = RowNumber;
			// Both branches reset dirty state and re-enable keys; only the return value differs.
			if (dataFilled) {
				ResetDirty();
    			executionControl.DisableKeys = false;
				return true;
			} else {
				ResetDirty();
    			executionControl.DisableKeys = false;
				return false;
			}
		}

		private bool DataInitialize(int RowNumber) {
			// Detached so that reading NrKol does not trigger a lookup mid-load; every return path
			// re-registers the handlers before leaving.
			UnregisterUpdateHandlers();
    		if (!executionControl.IsCreateMode) {
				tableROB_Zmiana_Klucza.ResetIdentity();
				tableAMCzSklLink6.ResetIdentity();
			
			if (DataSourcetableROB_Zmiana_Klucza == null) {
				RegisterUpdateHandlers();
				return false;
			}
			// Asking past the last work record returns false, which ends Run's loop.
			if (!DataSourcetableROB_Zmiana_Klucza.HasRow(RowNumber)) {
				RegisterUpdateHandlers();
				return false;
			}
			DataRowView rowDataSourcetableROB_Zmiana_Klucza = DataSourcetableROB_Zmiana_Klucza.ReadRow(RowNumber);
			tableROB_Zmiana_Klucza.ReadIdentity(rowDataSourcetableROB_Zmiana_Klucza);
			tableROB_Zmiana_Klucza.ReadRok(rowDataSourcetableROB_Zmiana_Klucza);
			tableROB_Zmiana_Klucza.ReadMc(rowDataSourcetableROB_Zmiana_Klucza);
			tableROB_Zmiana_Klucza.ReadKRST(rowDataSourcetableROB_Zmiana_Klucza);
			tableROB_Zmiana_Klucza.ReadNrInw(rowDataSourcetableROB_Zmiana_Klucza);
			tableROB_Zmiana_Klucza.ReadNrKol(rowDataSourcetableROB_Zmiana_Klucza);
			// The lookup uses the NrKol.NrCzSkl just read from the work record.
			if (DataSource6tableAMCzSkl != null) {
				DataSource6tableAMCzSkl.AddQuery("RokMin", tableAMCzSklLink6.PrepareRok((decimal)parent.parent.parent.tableAMDokOperLink15.Rok));
				DataSource6tableAMCzSkl.AddQuery("RokMax", tableAMCzSklLink6.PrepareRok((decimal)parent.parent.parent.tableAMDokOperLink15.Rok));
				DataSource6tableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSklLink6.PrepareMiesiac((decimal)parent.parent.parent.tableAMDokOperLink15.Mies));
				DataSource6tableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSklLink6.PrepareMiesiac((decimal)parent.parent.parent.tableAMDokOperLink15.Mies));
				DataSource6tableAMCzSkl.AddQuery("KRSTMin", tableAMCzSklLink6.PrepareKRST((decimal)parent.parent.parent.tableAMDokOperLink15.KRST));
				DataSource6tableAMCzSkl.AddQuery("KRSTMax", tableAMCzSklLink6.PrepareKRST((decimal)parent.parent.parent.tableAMDokOperLink15.KRST));
				DataSource6tableAMCzSkl.AddQuery("NrInwMin", tableAMCzSklLink6.PrepareNrInw(parent.parent.parent.tableAMDokOperLink15.NrInw));
				DataSource6tableAMCzSkl.AddQuery("NrInwMax", tableAMCzSklLink6.PrepareNrInw(parent.parent.parent.tableAMDokOperLink15.NrInw));
				DataSource6tableAMCzSkl.AddQuery("NrCzSklMin", tableAMCzSklLink6.PrepareNrCzSkl((decimal)tableROB_Zmiana_Klucza.NrKol.NrCzSkl));
				DataSource6tableAMCzSkl.AddQuery("NrCzSklMax", tableAMCzSklLink6.PrepareNrCzSkl((decimal)tableROB_Zmiana_Klucza.NrKol.NrCzSkl));
				DataSource6tableAMCzSkl.ReinitSource();
			}
			
					if (DataSource6tableAMCzSkl != null) {
						if (DataSource6tableAMCzSkl.HasRow(0)) {
							DataRowView rowDataSource6tableAMCzSkl = DataSource6tableAMCzSkl.ReadRow(0);
							tableAMCzSklLink6.ReadIdentity(rowDataSource6tableAMCzSkl);
							tableAMCzSklLink6.ReadRok(rowDataSource6tableAMCzSkl);
							tableAMCzSklLink6.ReadMiesiac(rowDataSource6tableAMCzSkl);
							tableAMCzSklLink6.ReadKRST(rowDataSource6tableAMCzSkl);
							tableAMCzSklLink6.ReadNrInw(rowDataSource6tableAMCzSkl);
							tableAMCzSklLink6.ReadNrCzSkl(rowDataSource6tableAMCzSkl);
						} else {
							tableAMCzSklLink6.ResetIdentity();
							tableAMCzSklLink6.Rok = 0;
							tableAMCzSklLink6.Miesiac = 0;
							tableAMCzSklLink6.KRST = 0;
							tableAMCzSklLink6.NrInw = "";
							tableAMCzSklLink6.NrCzSkl = 0;
						}
					}
			} else {
				// Create mode starts from a blank work record (zeros and an empty NrInw), so the
				// lookup runs with NrCzSkl 0, and the method returns true whatever the lookup
				// finds.
				tableROB_Zmiana_Klucza.ResetIdentity();
				tableAMCzSklLink6.ResetIdentity();
				tableROB_Zmiana_Klucza.Rok.Rok = 0;
				tableROB_Zmiana_Klucza.Mc.Miesiac = 0;
				tableROB_Zmiana_Klucza.KRST.KRST = 0;
				tableROB_Zmiana_Klucza.NrInw.S_Indeks = "";
				tableROB_Zmiana_Klucza.NrKol.NrCzSkl = 0;
			if (DataSource6tableAMCzSkl != null) {
				DataSource6tableAMCzSkl.AddQuery("RokMin", tableAMCzSklLink6.PrepareRok((decimal)parent.parent.parent.tableAMDokOperLink15.Rok));
				DataSource6tableAMCzSkl.AddQuery("RokMax", tableAMCzSklLink6.PrepareRok((decimal)parent.parent.parent.tableAMDokOperLink15.Rok));
				DataSource6tableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSklLink6.PrepareMiesiac((decimal)parent.parent.parent.tableAMDokOperLink15.Mies));
				DataSource6tableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSklLink6.PrepareMiesiac((decimal)parent.parent.parent.tableAMDokOperLink15.Mies));
				DataSource6tableAMCzSkl.AddQuery("KRSTMin", tableAMCzSklLink6.PrepareKRST((decimal)parent.parent.parent.tableAMDokOperLink15.KRST));
				DataSource6tableAMCzSkl.AddQuery("KRSTMax", tableAMCzSklLink6.PrepareKRST((decimal)parent.parent.parent.tableAMDokOperLink15.KRST));
				DataSource6tableAMCzSkl.AddQuery("NrInwMin", tableAMCzSklLink6.PrepareNrInw(parent.parent.parent.tableAMDokOperLink15.NrInw));
				DataSource6tableAMCzSkl.AddQuery("NrInwMax", tableAMCzSklLink6.PrepareNrInw(parent.parent.parent.tableAMDokOperLink15.NrInw));
				DataSource6tableAMCzSkl.AddQuery("NrCzSklMin", tableAMCzSklLink6.PrepareNrCzSkl((decimal)tableROB_Zmiana_Klucza.NrKol.NrCzSkl));
				DataSource6tableAMCzSkl.AddQuery("NrCzSklMax", tableAMCzSklLink6.PrepareNrCzSkl((decimal)tableROB_Zmiana_Klucza.NrKol.NrCzSkl));
				DataSource6tableAMCzSkl.ReinitSource();
			}
			
					if (DataSource6tableAMCzSkl != null) {
						if (DataSource6tableAMCzSkl.HasRow(0)) {
							DataRowView rowDataSource6tableAMCzSkl = DataSource6tableAMCzSkl.ReadRow(0);
							tableAMCzSklLink6.ReadIdentity(rowDataSource6tableAMCzSkl);
							tableAMCzSklLink6.ReadRok(rowDataSource6tableAMCzSkl);
							tableAMCzSklLink6.ReadMiesiac(rowDataSource6tableAMCzSkl);
							tableAMCzSklLink6.ReadKRST(rowDataSource6tableAMCzSkl);
							tableAMCzSklLink6.ReadNrInw(rowDataSource6tableAMCzSkl);
							tableAMCzSklLink6.ReadNrCzSkl(rowDataSource6tableAMCzSkl);
						} else {
							tableAMCzSklLink6.ResetIdentity();
							tableAMCzSklLink6.Rok = 0;
							tableAMCzSklLink6.Miesiac = 0;
							tableAMCzSklLink6.KRST = 0;
							tableAMCzSklLink6.NrInw = "";
							tableAMCzSklLink6.NrCzSkl = 0;
						}
					}
			}
    		// Reached by both branches, so handlers are active again before the caller continues.
    		RegisterUpdateHandlers();
			return true;
		}

    		/// <summary>
    		/// Always reports that no key was handled, whatever sendKeyBack is.
    		/// </summary>
    		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
}
