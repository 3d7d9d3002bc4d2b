/*
 * Walks the main table's rows whose RokS is 2018 and looks up each row's KRST and NrInw pair in
 * the 2018 conversion table. Where a match exists, it replaces the row's keys with the
 * conversion's new values before saving the row. Run prepares the execution control and both data
 * sources, then for each row index calls RowLoadData, RowInitialize and the insert, update or
 * delete that the mode selects. The vJest flag passes the lookup result from DataInitialize or
 * LoadTableRow5tableKonw2018 to RowInitialize. Update handlers on KRST and NrInw redo the lookup
 * on key changes, and they are detached whenever this code writes those keys itself.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace ZenteNor.ZmianaKRSTw2018 {
	public class Przekazywanie {
		/// <summary>
		/// Assigned only in Run. InitDatabase, RowLoadData and DataInitialize dereference it, so
		/// they depend on Run having started.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built by either constructor through RegisterFields. It holds accessors for RokS, KRST
		/// and NrInw of the main table, the vJest flag and the four conversion columns.
		/// </summary>
		public FieldStack reflect;

		private const string format_vJest = @"X";
		/// <summary>
		/// Backing value of vJest, true when a conversion row matched the current keys. Writing it
		/// directly, as the raw setter registered in RegisterFields does, bypasses the dirty flag
		/// and the event.
		/// </summary>
		public bool field_vJest;
		/// <summary>
		/// Raised by the vJest setter on an actual change and cleared by ResetDirty after every row
		/// load.
		/// </summary>
		public bool isDirty_vJest;
		[ParentProgram(false, true)]
		public ZmianaKRSTw2018 parent;
		public RalsaDex.TablePrzekazywanie tablePrzekazywanie = new RalsaDex.TablePrzekazywanie();
		public RalsaDex.TableKonw2018 tableKonw2018Link5 = new RalsaDex.TableKonw2018();
		/// <summary>
		/// Row source over the main table, filtered to RokS 2018. While it is null, DataInitialize
		/// returns false outside create mode and no rows are processed.
		/// </summary>
		public DataEngine DataSourcetablePrzekazywanie;
		/// <summary>
		/// Source for the conversion lookup, requeried for each key pair. If it is null, the lookup
		/// is skipped and earlier conversion values and vJest remain.
		/// </summary>
		private DataEngine DataSource5tableKonw2018;
		
		/// <summary>
		/// Texts accepted by vJest_String: the first is read as true and the second as false.
		/// </summary>
		public string[] range_vJest = new string[] {@"Tak", @"Nie"};
		
		private EventHandler handlers_vJest;
		public Przekazywanie() {
			RegisterFields();
		}

		public Przekazywanie(ZmianaKRSTw2018 parentControl) {
			parent = parentControl;
			RegisterFields();
		}

		// vJest
		public virtual string FormatvJest {
			get {
				return @"X";
			}
		}
		
		/// <summary>
		/// Unchanged values are ignored. A real change is stored, marked dirty and reported through
		/// eventUpdate_vJest with null event args.
		/// </summary>
		public virtual bool vJest {
			get {
				return field_vJest;
			}
			set {
				if (field_vJest != value) {
					field_vJest = value;
					isDirty_vJest = true;
					if (handlers_vJest != null) {
						handlers_vJest(this, null);
					}
				}
			}
		}
		
		public virtual string vJest_String {
			get {
				// Returns the first range string for true and the second for false.
				return vJest ? "Tak" : !vJest ? "Nie" : "";
			}
			set {
				// Parsed by Language.ValBool against range_vJest, then assigned through the
				// property, so a change raises eventUpdate_vJest.
				vJest = Language.ValBool(value, @"X", range_vJest, false);
			}
		}
		
		public event EventHandler eventUpdate_vJest {
			add {
				handlers_vJest += value;
			}
			remove {
				handlers_vJest -= value;
			}
		}
		
		/// <summary>
		/// Runs only while handlers are registered. The lookup then pairs the new KRST with the
		/// NrInw currently held.
		/// </summary>
		private void Update_KRSTTablePrzekazywanie(object sender, EventArgs e) {
			LoadTableRow5tableKonw2018();
		}
		
		private void Update_NrInwTablePrzekazywanie(object sender, EventArgs e) {
			LoadTableRow5tableKonw2018();
		}
		
		/// <summary>
		/// Looks up the conversion row for the current KRST and NrInw. On a match it copies the row
		/// into tableKonw2018Link5 and sets vJest true. Otherwise it zeroes both KRST columns,
		/// empties both NrInw columns and sets vJest false. DataInitialize performs the same lookup
		/// inline, so both copies must stay the same.
		/// </summary>
		private void LoadTableRow5tableKonw2018() {
			// Copy From InnTable:tablePrzekazywanie
			// To InnTable:tableKonw2018Link5 
			if(DataSource5tableKonw2018 != null) {
				// The lower and upper parameters are set to the same key, and ReinitSource reruns
				// the query with them.
				DataSource5tableKonw2018.AddQuery(@"KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tablePrzekazywanie.KRST.KRST));
				DataSource5tableKonw2018.AddQuery(@"KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tablePrzekazywanie.KRST.KRST));
				DataSource5tableKonw2018.AddQuery(@"NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tablePrzekazywanie.NrInw.S_Indeks));
				DataSource5tableKonw2018.AddQuery(@"NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tablePrzekazywanie.NrInw.S_Indeks));
				DataSource5tableKonw2018.ReinitSource();
			}
			if(DataSource5tableKonw2018 != null) {
				// Only the first matching row is used, chosen by the key 1 order set in
				// InitDatabase.
				if(DataSource5tableKonw2018.HasRow(0)) {
					var row = DataSource5tableKonw2018.ReadRow(0);
					tableKonw2018Link5.ReadIdentity(row);
					tableKonw2018Link5.ReadKRSTOld(row);
					tableKonw2018Link5.ReadNrInwOld(row);
					tableKonw2018Link5.ReadKRSTNew(row);
					tableKonw2018Link5.ReadNrInwNew(row);
					vJest = true;
				} else {
					tableKonw2018Link5.ResetIdentity();
					tableKonw2018Link5.KRSTOld = 0;
					tableKonw2018Link5.NrInwOld = @"";
					tableKonw2018Link5.KRSTNew = 0;
					tableKonw2018Link5.NrInwNew = @"";
					vJest = false;
				}
			}
		}
		
		// Methods
		private void RegisterUpdateHandlers() {
			// Adds one subscription per call. Each Unregister in this class is paired with a
			// Register on every path, so each handler is attached once between steps.
			tablePrzekazywanie.KRST.eventUpdate_KRST += new EventHandler(Update_KRSTTablePrzekazywanie);
			tablePrzekazywanie.NrInw.eventUpdate_S_Indeks += new EventHandler(Update_NrInwTablePrzekazywanie);
		}
		
		private void UnregisterUpdateHandlers() {
			tablePrzekazywanie.KRST.eventUpdate_KRST -= new EventHandler(Update_KRSTTablePrzekazywanie);
			tablePrzekazywanie.NrInw.eventUpdate_S_Indeks -= new EventHandler(Update_NrInwTablePrzekazywanie);
		}
		
		/// <summary>
		/// vJest is registered with four accessors: a getter, a setter through the property that
		/// raises the event, a raw setter for field_vJest, and a dirty reader.
		/// </summary>
		private void RegisterFields() {
			// Fields
			reflect = new FieldStack(this, false);
			// Fields of table:tablePrzekazywanie
			tablePrzekazywanie.RegisterRokS(reflect);
			tablePrzekazywanie.RegisterKRST(reflect);
			tablePrzekazywanie.RegisterNrInw(reflect);
			// Fields:Przekazywanie
			reflect.Register(@"vJest", null, typeof(bool), () => vJest, val => vJest = (bool)val, val => field_vJest = (bool)val, () => isDirty_vJest);
			// Fields of table:tableKonw2018Link5
			tableKonw2018Link5.RegisterKRSTOld(reflect);
			tableKonw2018Link5.RegisterNrInwOld(reflect);
			tableKonw2018Link5.RegisterKRSTNew(reflect);
			tableKonw2018Link5.RegisterNrInwNew(reflect);
		}
		
		/// <summary>
		/// Clears dirty state on the flag and on both tables, so freshly loaded values do not count
		/// as changes.
		/// </summary>
		private void ResetDirty() {
			isDirty_vJest = false;
			tablePrzekazywanie.ResetDirty();
			tableKonw2018Link5.ResetDirty();
		}
		
		public static Przekazywanie Provide(ZmianaKRSTw2018 parentControl) {
			return new Przekazywanie(parentControl);
		}
		
		// Executive methods
		private void RowInitialize() {
			// The handlers are detached while KRST and NrInw are written, so neither write fires
			// a new lookup that could reset NrInwNew or vJest before they are used.
			UnregisterUpdateHandlers();
			// With no match, vJest is false and the row's keys stay as read. Example: KRST 5 and
			// NrInw A1 matched by the conversion row 5/A1 to 7/B2 become 7/B2 before the write.
			if(vJest) {
				tablePrzekazywanie.KRST.KRST = tableKonw2018Link5.KRSTNew;
			}
			if(vJest) {
				tablePrzekazywanie.NrInw.S_Indeks = tableKonw2018Link5.NrInwNew;
			}
			RegisterUpdateHandlers();
		}
		
		/// <summary>
		/// RestoreCurrentMode runs before any table setup. The main table uses the custom sort when
		/// one is set, otherwise key 1. The conversion table gets its columns, filter and order now
		/// and its parameters for each row later.
		/// </summary>
		private void InitDatabase() {
			// Database:
			executionControl.RestoreCurrentMode();
			tablePrzekazywanie.SetFields(@"RokS,KRST,NrInw,GrNum,NrDok");
			tablePrzekazywanie.CreateTable();
			tablePrzekazywanie.SetWhereFilter(@"(RokS = @RokSMin)");
			tablePrzekazywanie.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tablePrzekazywanie.GetKey(1, true));
			DataSourcetablePrzekazywanie = tablePrzekazywanie.GetSource();
			if(DataSourcetablePrzekazywanie != null) {
				// Both RokS parameters are 2018, and InitSource queries once. Rows are then
				// fetched from that result by index.
				DataSourcetablePrzekazywanie.AddQuery(@"RokSMin", tablePrzekazywanie.PrepareRokS(2018));
				DataSourcetablePrzekazywanie.AddQuery(@"RokSMax", tablePrzekazywanie.PrepareRokS(2018));
				DataSourcetablePrzekazywanie.InitSource();
			}
			tableKonw2018Link5.SetFields(@"KRSTOld,NrInwOld,KRSTNew,NrInwNew");
			tableKonw2018Link5.CreateTable();
			tableKonw2018Link5.SetWhereFilter(@"(KRSTOld = @KRSTOldMin) AND (NrInwOld = @NrInwOldMin)");
			tableKonw2018Link5.SetOrder(tableKonw2018Link5.GetKey(1, true));
			DataSource5tableKonw2018 = tableKonw2018Link5.GetSource();
		}
		
		public virtual void Run() {
			// Execution Control
			executionControl = new ExecutionControl('M', true, true, true, true);
			// Handlers are attached here and remain attached between per-row steps until Terminate
			// removes them.
			RegisterUpdateHandlers();
			FormStack.Stack.Add(executionControl);
			
			// Databases init
			InitDatabase();
			
			// Main
			for(int i = 0; RowLoadData(i); i++) {
				// RowLoadData ends the loop by returning false, and i indexes the main source. Two
				// 2018 rows give passes for i = 0 and 1, then the loop stops at 2.
				RowInitialize();
				// Each mode check is a separate if. In every mode the conversion row is also
				// passed to Update after the main table's write.
				if(executionControl.IsCreateMode) tablePrzekazywanie.Insert();
				if(executionControl.IsCreateMode) tableKonw2018Link5.Update();
				if(executionControl.IsUpdateMode) tablePrzekazywanie.Update();
				if(executionControl.IsUpdateMode) tableKonw2018Link5.Update();
				if(executionControl.IsDeleteMode) tablePrzekazywanie.Delete();
				if(executionControl.IsDeleteMode) tableKonw2018Link5.Update();
				// Called once per processed row.
				executionControl.ApplicationEvents();
			}
			
			// The handlers are detached before the execution control leaves FormStack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate() {
			UnregisterUpdateHandlers();
		}
		
		public virtual void CloseForm() {
		}
		
		/// <summary>
		/// Disables keys during the load and records RowNumber as the current row. It returns true
		/// only if a row loaded and Esc was not pressed.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool r = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool terminateCondition = false;
			terminateCondition = terminateCondition || Keyboard.PoolEscKey();
			if(r && !terminateCondition) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			// The reset and the key re-enable also happen when the loop is about to stop.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		private bool DataInitialize(int RowNumber) {
			// Detaching first keeps the row reads of KRST and NrInw from triggering their own
			// lookup. A single lookup follows, once both keys are set.
			UnregisterUpdateHandlers();
			if(!(executionControl.IsCreateMode)) {
				tablePrzekazywanie.ResetIdentity();
				tableKonw2018Link5.ResetIdentity();
				// Both early exits re-attach the handlers before returning false.
				if(DataSourcetablePrzekazywanie == null) {
					RegisterUpdateHandlers();
					return false;
				}
				if(!DataSourcetablePrzekazywanie.HasRow(RowNumber)) {
					RegisterUpdateHandlers();
					return false;
				}
				var recordtablePrzekazywanie = DataSourcetablePrzekazywanie.ReadRow(RowNumber);
				tablePrzekazywanie.ReadIdentity(recordtablePrzekazywanie);
				tablePrzekazywanie.ReadRokS(recordtablePrzekazywanie);
				tablePrzekazywanie.ReadKRST(recordtablePrzekazywanie);
				tablePrzekazywanie.ReadNrInw(recordtablePrzekazywanie);
				// Copy From InnTable:tablePrzekazywanie
				// To InnTable:tableKonw2018Link5 
				if(DataSource5tableKonw2018 != null) {
					DataSource5tableKonw2018.AddQuery(@"KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tablePrzekazywanie.KRST.KRST));
					DataSource5tableKonw2018.AddQuery(@"KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tablePrzekazywanie.KRST.KRST));
					DataSource5tableKonw2018.AddQuery(@"NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tablePrzekazywanie.NrInw.S_Indeks));
					DataSource5tableKonw2018.AddQuery(@"NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tablePrzekazywanie.NrInw.S_Indeks));
					DataSource5tableKonw2018.ReinitSource();
				}
				if(DataSource5tableKonw2018 != null) {
					if(DataSource5tableKonw2018.HasRow(0)) {
						var recordtableKonw2018Link5 = DataSource5tableKonw2018.ReadRow(0);
						tableKonw2018Link5.ReadIdentity(recordtableKonw2018Link5);
						tableKonw2018Link5.ReadKRSTOld(recordtableKonw2018Link5);
						tableKonw2018Link5.ReadNrInwOld(recordtableKonw2018Link5);
						tableKonw2018Link5.ReadKRSTNew(recordtableKonw2018Link5);
						tableKonw2018Link5.ReadNrInwNew(recordtableKonw2018Link5);
						vJest = true;
					} else {
						tableKonw2018Link5.ResetIdentity();
						tableKonw2018Link5.KRSTOld = 0;
						tableKonw2018Link5.NrInwOld = @"";
						tableKonw2018Link5.KRSTNew = 0;
						tableKonw2018Link5.NrInwNew = @"";
						vJest = false;
					}
				}
			} else {
				// In create mode nothing is read from the source. The keys are cleared, the lookup
				// runs for KRST 0 and an empty NrInw, and the method returns true, so only Esc
				// stops the Run loop.
				tablePrzekazywanie.ResetIdentity();
				tableKonw2018Link5.ResetIdentity();
				tablePrzekazywanie.RokS.Rok = 0;
				tablePrzekazywanie.KRST.KRST = 0;
				tablePrzekazywanie.NrInw.S_Indeks = @"";
				// Copy From InnTable:tablePrzekazywanie
				// To InnTable:tableKonw2018Link5 
				if(DataSource5tableKonw2018 != null) {
					DataSource5tableKonw2018.AddQuery(@"KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tablePrzekazywanie.KRST.KRST));
					DataSource5tableKonw2018.AddQuery(@"KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tablePrzekazywanie.KRST.KRST));
					DataSource5tableKonw2018.AddQuery(@"NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tablePrzekazywanie.NrInw.S_Indeks));
					DataSource5tableKonw2018.AddQuery(@"NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tablePrzekazywanie.NrInw.S_Indeks));
					DataSource5tableKonw2018.ReinitSource();
				}
				if(DataSource5tableKonw2018 != null) {
					if(DataSource5tableKonw2018.HasRow(0)) {
						var recordtableKonw2018Link5 = DataSource5tableKonw2018.ReadRow(0);
						tableKonw2018Link5.ReadIdentity(recordtableKonw2018Link5);
						tableKonw2018Link5.ReadKRSTOld(recordtableKonw2018Link5);
						tableKonw2018Link5.ReadNrInwOld(recordtableKonw2018Link5);
						tableKonw2018Link5.ReadKRSTNew(recordtableKonw2018Link5);
						tableKonw2018Link5.ReadNrInwNew(recordtableKonw2018Link5);
						vJest = true;
					} else {
						tableKonw2018Link5.ResetIdentity();
						tableKonw2018Link5.KRSTOld = 0;
						tableKonw2018Link5.NrInwOld = @"";
						tableKonw2018Link5.KRSTNew = 0;
						tableKonw2018Link5.NrInwNew = @"";
						vJest = false;
					}
				}
			}
			RegisterUpdateHandlers();
			return true;
		}
		
		/// <summary>
		/// Returns false for any sendKeyBack value.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
}
