/*
 * Walks the 2018 rows of the main table and looks up each row's KRST and NrInw pair in the 2018
 * conversion table. Where a match exists, it rewrites the row's keys to the conversion's new
 * values before saving the row. Run sets up the execution control and both data sources, then for
 * each row index calls RowLoadData, RowInitialize and the insert, update or delete that the
 * current mode selects. The vJest flag carries the lookup result from DataInitialize or
 * LoadTableRow5tableKonw2018 to RowInitialize. Handlers on KRST and NrInw rerun the lookup when
 * either key changes, and they are detached whenever the code writes those keys itself.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace ZenteNor.ZmianaKRSTw2018 {
	public class DalrafenInw {
		/// <summary>
		/// Created only in Run. InitDatabase, RowLoadData and DataInitialize all read it, so Run
		/// must have started before any of them is called.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built by both constructors through RegisterFields. It holds accessors for the main
		/// table's Rok, KRST and NrInw, the vJest flag and the four conversion columns.
		/// </summary>
		public FieldStack reflect;

		private const string format_vJest = @"X";
		/// <summary>
		/// Backing value of vJest. It is true when the conversion table held a row for the current
		/// keys. Writing it directly, as the raw setter registered in RegisterFields does, skips
		/// the dirty flag and the update event.
		/// </summary>
		public bool field_vJest;
		/// <summary>
		/// Set by the vJest setter on any real change and cleared by ResetDirty after each row
		/// load, so it reports only changes made after the row was read.
		/// </summary>
		public bool isDirty_vJest;
		[ParentProgram(false, true)]
		public ZmianaKRSTw2018 parent;
		public RalsaDex.TableDalrafenInw tableDalrafenInw = new RalsaDex.TableDalrafenInw();
		public RalsaDex.TableKonw2018 tableKonw2018Link5 = new RalsaDex.TableKonw2018();
		/// <summary>
		/// Row source over the main table, filtered to year 2018. If it is null, DataInitialize
		/// returns false outside create mode, so Run processes no rows.
		/// </summary>
		public DataEngine DataSourcetableDalrafenInw;
		/// <summary>
		/// Lookup source over the conversion table, requeried for each key pair. While it is null
		/// the lookup is skipped, so vJest and the conversion fields keep their previous values.
		/// </summary>
		private DataEngine DataSource5tableKonw2018;
		
		/// <summary>
		/// Texts accepted by vJest_String: the first stands for true and the second for false.
		/// </summary>
		public string[] range_vJest = new string[] {@"Tak", @"Nie"};
		
		private EventHandler handlers_vJest;
		public DalrafenInw() {
			RegisterFields();
		}

		public DalrafenInw(ZmianaKRSTw2018 parentControl) {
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
		/// The setter does nothing when the value is unchanged. Otherwise it stores the value,
		/// marks it dirty and raises eventUpdate_vJest with null event args, so setting true twice
		/// in a row raises the event once.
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
				return vJest ? "Tak" : !vJest ? "Nie" : "";
			}
			set {
				// Parsed by Language.ValBool against range_vJest. The result goes through the
				// vJest setter, so a change marks the flag dirty and raises its event.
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
		/// Runs only while handlers are registered. The lookup then uses the new KRST together with
		/// whatever NrInw currently holds.
		/// </summary>
		private void Update_KRSTTableDalrafenInw(object sender, EventArgs e) {
			LoadTableRow5tableKonw2018();
		}
		
		private void Update_NrInwTableDalrafenInw(object sender, EventArgs e) {
			LoadTableRow5tableKonw2018();
		}
		
		/// <summary>
		/// Requeries the conversion table by the main row's current KRST and NrInw and copies the
		/// first match into tableKonw2018Link5, setting vJest true. With no match it zeroes both
		/// KRST columns, empties both NrInw columns and sets vJest false. DataInitialize repeats
		/// this lookup inline, so a change here must be mirrored there.
		/// </summary>
		private void LoadTableRow5tableKonw2018() {
			// Copy From InnTable:tableDalrafenInw
			// To InnTable:tableKonw2018Link5 
			if(DataSource5tableKonw2018 != null) {
				// The Min and Max parameters receive the same value, so the query targets one key
				// pair. ReinitSource then reruns the query with these parameters.
				DataSource5tableKonw2018.AddQuery(@"KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableDalrafenInw.KRST.KRST));
				DataSource5tableKonw2018.AddQuery(@"KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableDalrafenInw.KRST.KRST));
				DataSource5tableKonw2018.AddQuery(@"NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableDalrafenInw.NrInw.S_Indeks));
				DataSource5tableKonw2018.AddQuery(@"NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableDalrafenInw.NrInw.S_Indeks));
				DataSource5tableKonw2018.ReinitSource();
			}
			if(DataSource5tableKonw2018 != null) {
				// Only row 0 is read. If several conversion rows match, the key 1 order set in
				// InitDatabase decides which one is used.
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
			// Each call adds one subscription. Every Unregister in this class is followed by a
			// Register on all paths, so the handlers stay attached once between steps.
			tableDalrafenInw.KRST.eventUpdate_KRST += new EventHandler(Update_KRSTTableDalrafenInw);
			tableDalrafenInw.NrInw.eventUpdate_S_Indeks += new EventHandler(Update_NrInwTableDalrafenInw);
		}
		
		private void UnregisterUpdateHandlers() {
			tableDalrafenInw.KRST.eventUpdate_KRST -= new EventHandler(Update_KRSTTableDalrafenInw);
			tableDalrafenInw.NrInw.eventUpdate_S_Indeks -= new EventHandler(Update_NrInwTableDalrafenInw);
		}
		
		/// <summary>
		/// vJest is registered with a getter, a setter that goes through the property and raises
		/// its event, a raw setter that writes field_vJest only, and a dirty reader.
		/// </summary>
		private void RegisterFields() {
			// Fields
			reflect = new FieldStack(this, false);
			// Fields of table:tableDalrafenInw
			tableDalrafenInw.RegisterRok(reflect);
			tableDalrafenInw.RegisterKRST(reflect);
			tableDalrafenInw.RegisterNrInw(reflect);
			// Fields:DalrafenInw
			reflect.Register(@"vJest", null, typeof(bool), () => vJest, val => vJest = (bool)val, val => field_vJest = (bool)val, () => isDirty_vJest);
			// Fields of table:tableKonw2018Link5
			tableKonw2018Link5.RegisterKRSTOld(reflect);
			tableKonw2018Link5.RegisterNrInwOld(reflect);
			tableKonw2018Link5.RegisterKRSTNew(reflect);
			tableKonw2018Link5.RegisterNrInwNew(reflect);
		}
		
		/// <summary>
		/// Clears the dirty state of the flag and of both tables, so values just loaded are not
		/// reported as changes.
		/// </summary>
		private void ResetDirty() {
			isDirty_vJest = false;
			tableDalrafenInw.ResetDirty();
			tableKonw2018Link5.ResetDirty();
		}
		
		public static DalrafenInw Provide(ZmianaKRSTw2018 parentControl) {
			return new DalrafenInw(parentControl);
		}
		
		// Executive methods
		private void RowInitialize() {
			// KRST is written first. If the handlers were attached, that write would fire a new
			// lookup on the new KRST with the old NrInw, so they are detached while both keys are
			// written.
			UnregisterUpdateHandlers();
			// When no conversion row matched, vJest is false and the row keeps its KRST and NrInw.
			// Example: a row with KRST 5 and NrInw A1, matched by the conversion row 5/A1 to 7/B2,
			// is saved as 7/B2.
			if(vJest) {
				tableDalrafenInw.KRST.KRST = tableKonw2018Link5.KRSTNew;
			}
			if(vJest) {
				tableDalrafenInw.NrInw.S_Indeks = tableKonw2018Link5.NrInwNew;
			}
			RegisterUpdateHandlers();
		}
		
		/// <summary>
		/// RestoreCurrentMode runs before the tables are set up. The main table is ordered by the
		/// custom sort when one is set, otherwise by key 1. The conversion table gets only its
		/// columns, filter and order here, because its parameters are filled in for each row.
		/// </summary>
		private void InitDatabase() {
			// Database:
			executionControl.RestoreCurrentMode();
			tableDalrafenInw.SetFields(@"Rok,KRST,NrInw,Mies,SyPoSpis,NrDalrafen,LpDalrafen,SyZak,SyStan,SyMod");
			tableDalrafenInw.CreateTable();
			tableDalrafenInw.SetWhereFilter(@"(Rok = @RokMin)");
			tableDalrafenInw.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDalrafenInw.GetKey(1, true));
			DataSourcetableDalrafenInw = tableDalrafenInw.GetSource();
			if(DataSourcetableDalrafenInw != null) {
				// RokMin and RokMax both get 2018, and InitSource runs the query once. Each later
				// row is read from this result by index.
				DataSourcetableDalrafenInw.AddQuery(@"RokMin", tableDalrafenInw.PrepareRok(2018));
				DataSourcetableDalrafenInw.AddQuery(@"RokMax", tableDalrafenInw.PrepareRok(2018));
				DataSourcetableDalrafenInw.InitSource();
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
			// Handlers are attached here and stay attached between the per-row steps until
			// Terminate.
			RegisterUpdateHandlers();
			FormStack.Stack.Add(executionControl);
			
			// Databases init
			InitDatabase();
			
			// Main
			for(int i = 0; RowLoadData(i); i++) {
				// The loop continues while RowLoadData returns true, and i is the row index into
				// the main source. With three 2018 rows it runs for i = 0, 1 and 2 and stops at 3.
				RowInitialize();
				// The mode checks are independent ifs. In each of the three modes the conversion
				// row is also passed to Update after the main table's write.
				if(executionControl.IsCreateMode) tableDalrafenInw.Insert();
				if(executionControl.IsCreateMode) tableKonw2018Link5.Update();
				if(executionControl.IsUpdateMode) tableDalrafenInw.Update();
				if(executionControl.IsUpdateMode) tableKonw2018Link5.Update();
				if(executionControl.IsDeleteMode) tableDalrafenInw.Delete();
				if(executionControl.IsDeleteMode) tableKonw2018Link5.Update();
				// Called once per processed row, after that row's writes.
				executionControl.ApplicationEvents();
			}
			
			// Terminate detaches the handlers before the execution control is removed from
			// FormStack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate() {
			UnregisterUpdateHandlers();
		}
		
		public virtual void CloseForm() {
		}
		
		/// <summary>
		/// Keys are disabled while the row loads. The method returns true only when a row was
		/// loaded and Esc was not pressed.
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
			// ResetDirty and the key re-enable also run on the stopping path, so both are done
			// when the loop ends.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		private bool DataInitialize(int RowNumber) {
			// Handlers are detached first so that reading KRST and NrInw does not trigger a
			// separate lookup. The lookup runs once below, with both keys in place.
			UnregisterUpdateHandlers();
			if(!(executionControl.IsCreateMode)) {
				tableDalrafenInw.ResetIdentity();
				tableKonw2018Link5.ResetIdentity();
				// Each early return re-attaches the handlers before returning false, so they are
				// never left detached.
				if(DataSourcetableDalrafenInw == null) {
					RegisterUpdateHandlers();
					return false;
				}
				if(!DataSourcetableDalrafenInw.HasRow(RowNumber)) {
					RegisterUpdateHandlers();
					return false;
				}
				var recordtableDalrafenInw = DataSourcetableDalrafenInw.ReadRow(RowNumber);
				tableDalrafenInw.ReadIdentity(recordtableDalrafenInw);
				tableDalrafenInw.ReadRok(recordtableDalrafenInw);
				tableDalrafenInw.ReadKRST(recordtableDalrafenInw);
				tableDalrafenInw.ReadNrInw(recordtableDalrafenInw);
				// Copy From InnTable:tableDalrafenInw
				// To InnTable:tableKonw2018Link5 
				if(DataSource5tableKonw2018 != null) {
					DataSource5tableKonw2018.AddQuery(@"KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableDalrafenInw.KRST.KRST));
					DataSource5tableKonw2018.AddQuery(@"KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableDalrafenInw.KRST.KRST));
					DataSource5tableKonw2018.AddQuery(@"NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableDalrafenInw.NrInw.S_Indeks));
					DataSource5tableKonw2018.AddQuery(@"NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableDalrafenInw.NrInw.S_Indeks));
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
				// In create mode no row is read: the keys are zeroed, the lookup runs for KRST 0
				// and an empty NrInw, and the method returns true. The Run loop then ends only
				// when Esc is pressed.
				tableDalrafenInw.ResetIdentity();
				tableKonw2018Link5.ResetIdentity();
				tableDalrafenInw.Rok.Rok = 0;
				tableDalrafenInw.KRST.KRST = 0;
				tableDalrafenInw.NrInw.S_Indeks = @"";
				// Copy From InnTable:tableDalrafenInw
				// To InnTable:tableKonw2018Link5 
				if(DataSource5tableKonw2018 != null) {
					DataSource5tableKonw2018.AddQuery(@"KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableDalrafenInw.KRST.KRST));
					DataSource5tableKonw2018.AddQuery(@"KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableDalrafenInw.KRST.KRST));
					DataSource5tableKonw2018.AddQuery(@"NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableDalrafenInw.NrInw.S_Indeks));
					DataSource5tableKonw2018.AddQuery(@"NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableDalrafenInw.NrInw.S_Indeks));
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
		/// Always returns false, whatever sendKeyBack is.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
}
