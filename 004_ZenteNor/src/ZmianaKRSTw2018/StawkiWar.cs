/*
 * Walks the StawkiWar rows whose Rok equals 2018. For each row it looks up the first Konw2018 row
 * whose KRSTOld and NrInwOld equal the row's KRST.KRST and NrInw.S_Indeks. Columns are reached
 * through member objects, and change events are subscribed on those objects. Run sets up the
 * execution control and both data sources, then repeats RowLoadData (read and look up),
 * RowInitialize (copy KRSTNew and NrInwNew into the row when vJest is true) and the mode's Insert,
 * Update or Delete. vJest and the detach-and-reattach pattern around bulk writes tie these steps
 * together.
 */
namespace ZenteNor.ZmianaKRSTw2018 {
	using System;
	using System.Data;
	using System.Runtime.CompilerServices;
	
	using KMPRuntime.Attribute;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	//
	using RalsaDex;
	
	public class StawkiWar {
		public ExecutionControl executionControl;
		public FieldStack reflect;
		private const string format_vJest = "X";
		/// <summary>
		/// Backing value of vJest: true after a matching lookup, false after one with no match.
		/// Writing it directly through reflect skips the dirty flag and the event.
		/// </summary>
		public bool field_vJest;
		/// <summary>
		/// Raised only by the vJest setter on a real change, and cleared by ResetDirty after every
		/// row load.
		/// </summary>
		public bool isDirty_vJest;
		//
		[ParentProgram(false, true)] public ZmianaKRSTw2018 parent;
		//
		public TableStawkiWar tableStawkiWar = new TableStawkiWar();
		//
		public DataEngine DataSourcetableStawkiWar;
		//
		public TableKonw2018 tableKonw2018Link5 = new TableKonw2018();
		//
		private DataEngine DataSource5tableKonw2018;
		//
		private EventHandler handlerUpdate_vJest;
		//
		public String[] range_vJest = new String[] { "Tak", "Nie" };
		//
		public StawkiWar() {
			RegisterFields();
		}
		//
		public StawkiWar(ZmianaKRSTw2018 parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		//
		public virtual String FormatvJest {
			get {
				return format_vJest;
			}
		}
		public virtual bool vJest {
			get {
				return field_vJest;
			}
			set {
				// An equal assignment changes nothing, so the event fires only when the lookup
				// result flips between match and no match.
				if (field_vJest != value) {
					field_vJest = value;
					isDirty_vJest = true;
					if (handlerUpdate_vJest != null) {
						// Raised with this instance as sender and null arguments.
						handlerUpdate_vJest(this, null);
					}
				}
			}
		}
		public virtual String vJest_String {
			get {
				if (vJest) {
					return "Tak";
				} else
				if (!vJest) {
					return "Nie";
				} 
				return "";
			}
			set { 
				// Parsing goes through the setter, so a text that changes the value marks it dirty
				// and raises the event.
				vJest = Language.ValBool(value, format_vJest, range_vJest, false);
			}
		}
		//
		public event EventHandler eventUpdate_vJest {
			// Both accessors lock on the instance, so concurrent subscription changes do not lose
			// handlers.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				handlerUpdate_vJest += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				handlerUpdate_vJest -= value;
			}
		}
		//
		// Poinformowanie aplikacji, ẽ zmieniła si wartość w tabeli [StawkiWar]
		private void Update_KRSTTableStawkiWar(Object sender, EventArgs e) {
			// Runs when KRST.KRST changes, so the matched Konw2018 row follows the edited key.
			LoadTableRow5tableKonw2018();
		}
		//
		// Poinformowanie aplikacji, ẽ zmieniła si wartość w tabeli [StawkiWar]
		private void Update_NrInwTableStawkiWar(Object sender, EventArgs e) {
			LoadTableRow5tableKonw2018();
		}
		//
		// Wczytanie do tabeli Konw2018 wiersza wyszukanego przez indeks TableKonw2018_KRST_NrInw
		private void LoadTableRow5tableKonw2018() {
			if (DataSource5tableKonw2018 != null) {
				// Min and Max receive the same value for each key, and the equality filter from
				// InitDatabase reads the Min ones. For example, KRST.KRST 7 and S_Indeks "B2" bind
				// KRSTOldMin to 7 and NrInwOldMin to "B2".
				DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableStawkiWar.KRST.KRST));
				DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableStawkiWar.KRST.KRST));
				DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableStawkiWar.NrInw.S_Indeks));
				DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableStawkiWar.NrInw.S_Indeks));
				DataSource5tableKonw2018.ReinitSource();
			}

			// Odczytaj klucz
			if (DataSource5tableKonw2018 != null) {
				// Only row 0 is read, so with several matches the first in key order is used.
				if (DataSource5tableKonw2018.HasRow(0)) {
					DataRowView sck = DataSource5tableKonw2018.ReadRow(0);
					//
					tableKonw2018Link5.ReadIdentity(sck);
					tableKonw2018Link5.ReadKRSTOld(sck);
					tableKonw2018Link5.ReadNrInwOld(sck);
					tableKonw2018Link5.ReadKRSTNew(sck);
					tableKonw2018Link5.ReadNrInwNew(sck);
					// Assigned after the reads, so eventUpdate_vJest subscribers see the new
					// Konw2018 values.
					vJest = true;
				} else {
					// Clears the link fields so Update in Run does not receive values left from
					// the previous row.
					tableKonw2018Link5.ResetIdentity();
					tableKonw2018Link5.KRSTOld = 0;
					tableKonw2018Link5.NrInwOld = "";
					tableKonw2018Link5.KRSTNew = 0;
					tableKonw2018Link5.NrInwNew = "";
					vJest = false;
				}
			}
		}
		//
		// Podłączenie zdarzeć Update w tablicach do aplikacji
		private void RegisterUpdateHandlers() {
			// Subscribes to events on the KRST and NrInw member objects. Rok has no handler, so
			// editing it leaves the matched Konw2018 row unchanged. Every call adds a delegate and
			// must be balanced by an unregister.
			tableStawkiWar.KRST.eventUpdate_KRST += new EventHandler(Update_KRSTTableStawkiWar);
			tableStawkiWar.NrInw.eventUpdate_S_Indeks += new EventHandler(Update_NrInwTableStawkiWar);
		}
		//
		// Rozłączenie zdarzeń Update od aplikacji
		private void UnregisterUpdateHandlers() {
			// Removal succeeds with fresh delegate instances because delegates to the same method
			// and target compare equal.
			tableStawkiWar.KRST.eventUpdate_KRST -= new EventHandler(Update_KRSTTableStawkiWar);
			tableStawkiWar.NrInw.eventUpdate_S_Indeks -= new EventHandler(Update_NrInwTableStawkiWar);
		}
		//
		// Zarejestrowanie pól w technice refleksyjnej
		private void RegisterFields() {
			reflect = new FieldStack(this);
			tableStawkiWar.RegisterRok(reflect);
			tableStawkiWar.RegisterKRST(reflect);
			tableStawkiWar.RegisterNrInw(reflect);
			// Registers a getter, a property setter, a raw setter writing field_vJest without the
			// dirty flag or event, and a dirty-flag getter.
			reflect.Register("vJest",                  null, typeof(bool), delegate() { return vJest; }, delegate(Object val) { vJest = (bool)val; }, delegate(Object val) { field_vJest = (bool)val; }, delegate() { return isDirty_vJest; });
			tableKonw2018Link5.RegisterKRSTOld(reflect);
			tableKonw2018Link5.RegisterNrInwOld(reflect);
			tableKonw2018Link5.RegisterKRSTNew(reflect);
			tableKonw2018Link5.RegisterNrInwNew(reflect);
		}
		//
		// Reset pola isDirty w oknie
		private void ResetDirty() {
			// Runs after every row load, loaded or not, so flags set while loading are cleared
			// before the row is processed.
			isDirty_vJest = false;
			tableStawkiWar.ResetDirty();
			tableKonw2018Link5.ResetDirty();
		}
		//
		// Utworzenie nowego okna i przekazanie parametrów odwołania
		public static StawkiWar Provide(ZmianaKRSTw2018 parentControl) {
			return new StawkiWar(parentControl);
		}
		//
		// Inicjacja danych w wierszu
		private void RowInitialize() {
			UnregisterUpdateHandlers();
			if (vJest) {
				// The handlers are detached here, so this assignment does not re-run the lookup
				// and the conversion row read for this row stays in place.
				tableStawkiWar.KRST.KRST = tableKonw2018Link5.KRSTNew;
			}
			// Checked again after KRST is written; with handlers detached vJest cannot change in
			// between, so both keys are copied or neither.
			if (vJest) {
				tableStawkiWar.NrInw.S_Indeks = tableKonw2018Link5.NrInwNew;
			}
			RegisterUpdateHandlers();
		}
		//
		// Inicjacja bazy danych dla tablic i zapyta
		private void InitDatabase() {
			executionControl.RestoreCurrentMode();
			// ----------------------
			tableStawkiWar.SetFields("Rok,KRST,NrInw");
			tableStawkiWar.CreateTable();
			tableStawkiWar.SetWhereFilter("(Rok = @RokMin)");
			// A custom sort from the execution control takes precedence; otherwise key 2 of the
			// table is used, while the Konw2018 query uses key 1.
			tableStawkiWar.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableStawkiWar.GetKey(2, true));
			
			// Utwórz dostawcę danych dla okna z aktualnymi parametrami zapytania
			DataSourcetableStawkiWar = tableStawkiWar.GetSource();
			if (DataSourcetableStawkiWar != null) {
				// Limits the rows to Rok equal to 2018 through the RokMin parameter of the filter
				// above.
				DataSourcetableStawkiWar.AddQuery("RokMin", tableStawkiWar.PrepareRok(2018));
				DataSourcetableStawkiWar.AddQuery("RokMax", tableStawkiWar.PrepareRok(2018));
				// Initialised once, unlike the Konw2018 source, which every lookup rebuilds with
				// ReinitSource.
				DataSourcetableStawkiWar.InitSource();
			}
			// ----------------------
			tableKonw2018Link5.SetFields("KRSTOld,NrInwOld,KRSTNew,NrInwNew");
			tableKonw2018Link5.CreateTable();
			// The lookups fill these Min parameters before each ReinitSource.
			tableKonw2018Link5.SetWhereFilter("(KRSTOld = @KRSTOldMin) AND (NrInwOld = @NrInwOldMin)");
			tableKonw2018Link5.SetOrder(tableKonw2018Link5.GetKey(1, true));
			
			// Utwórz dostawcę danych dla okna z aktualnymi parametrami zapytania
			DataSource5tableKonw2018 = tableKonw2018Link5.GetSource();
		}
		//
		public virtual void Run() {
			// Created before InitDatabase, which reads its mode and sort settings.
			executionControl = new ExecutionControl('M', true, true, true, true);
			// Attached here and removed by Terminate; per-row code detaches and reattaches them so
			// one subscription remains.
			RegisterUpdateHandlers();
			FormStack.Stack.Add(executionControl);
			
			// Inicjacja bazy danych
			InitDatabase();
			
			// Stops at the first index RowLoadData rejects. In create mode DataInitialize accepts
			// every index, so only Esc ends the loop there.
			for (int DataRow = 0;RowLoadData(DataRow); DataRow++) {
				RowInitialize();
				// Programowanie decyzyjne
				if (executionControl.IsCreateMode) {
					tableStawkiWar.Insert();
					tableKonw2018Link5.Update();
				}
				if (executionControl.IsUpdateMode) {
					tableStawkiWar.Update();
					tableKonw2018Link5.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableStawkiWar.Delete();
					tableKonw2018Link5.Update();
				}
				executionControl.ApplicationEvents();
			}
			// Detaches the handlers before the control is removed from the stack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		//
		public virtual void Terminate() { // Terminate
			UnregisterUpdateHandlers();
		}
		//
		public virtual void CloseForm() {
		}
		//
		public virtual bool RowLoadData(int RowNumber) {
			// Keys stay disabled during loading and are enabled again on both return paths.
			executionControl.DisableKeys = true;
			bool ssck = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool exit = false;
			// Polled after the row is read, so a true result drops an already loaded row and ends
			// the loop.
			exit = exit || Keyboard.PoolEscKey();
			if (ssck && ! exit) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			} else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		//
		/// <summary>
		/// Inicjacja zmiennych pamici odczytanymi z bazy danych
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			// Detached so the key reads below do not start a lookup; each return path attaches
			// them again.
			UnregisterUpdateHandlers();
			if (! executionControl.IsCreateMode) {
				tableStawkiWar.ResetIdentity();
				tableKonw2018Link5.ResetIdentity();
				if (DataSourcetableStawkiWar == null) { 
					RegisterUpdateHandlers();
					return false; 
				}
				// A missing index ends the Run loop. For example, with 4 rows for 2018, index 4 is
				// the first rejected.
				if (! DataSourcetableStawkiWar.HasRow(RowNumber)) { 
					RegisterUpdateHandlers();
					return false; 
				}
				DataRowView ssc = DataSourcetableStawkiWar.ReadRow(RowNumber);
				//
				tableStawkiWar.ReadIdentity(ssc);
				tableStawkiWar.ReadRok(ssc);
				tableStawkiWar.ReadKRST(ssc);
				tableStawkiWar.ReadNrInw(ssc);
				// Same lookup as LoadTableRow5tableKonw2018, keyed by the KRST and NrInw values
				// just read.
				if (DataSource5tableKonw2018 != null) {
					DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableStawkiWar.KRST.KRST));
					DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableStawkiWar.KRST.KRST));
					DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableStawkiWar.NrInw.S_Indeks));
					DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableStawkiWar.NrInw.S_Indeks));
					DataSource5tableKonw2018.ReinitSource();
				}
				// Odczytaj klucz
				if (DataSource5tableKonw2018 != null) {
					if (DataSource5tableKonw2018.HasRow(0)) {
						DataRowView ssc0 = DataSource5tableKonw2018.ReadRow(0);
						//
						tableKonw2018Link5.ReadIdentity(ssc0);
						tableKonw2018Link5.ReadKRSTOld(ssc0);
						tableKonw2018Link5.ReadNrInwOld(ssc0);
						tableKonw2018Link5.ReadKRSTNew(ssc0);
						tableKonw2018Link5.ReadNrInwNew(ssc0);
						vJest = true;
					} else {
						tableKonw2018Link5.ResetIdentity();
						tableKonw2018Link5.KRSTOld = 0;
						tableKonw2018Link5.NrInwOld = "";
						tableKonw2018Link5.KRSTNew = 0;
						tableKonw2018Link5.NrInwNew = "";
						vJest = false;
					}
				}
			} else  {
				// In create mode the key starts at Rok.Rok 0, KRST.KRST 0 and an empty S_Indeks.
				// The lookup then matches only a Konw2018 row with KRSTOld 0 and an empty
				// NrInwOld.
				tableStawkiWar.ResetIdentity();
				tableKonw2018Link5.ResetIdentity();
				tableStawkiWar.Rok.Rok = 0;
				tableStawkiWar.KRST.KRST = 0;
				tableStawkiWar.NrInw.S_Indeks = "";
				if (DataSource5tableKonw2018 != null) {
					DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableStawkiWar.KRST.KRST));
					DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableStawkiWar.KRST.KRST));
					DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableStawkiWar.NrInw.S_Indeks));
					DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableStawkiWar.NrInw.S_Indeks));
					DataSource5tableKonw2018.ReinitSource();
				}
				// Odczytaj klucz
				if (DataSource5tableKonw2018 != null) {
					if (DataSource5tableKonw2018.HasRow(0)) {
						DataRowView ssc0 = DataSource5tableKonw2018.ReadRow(0);
						//
						tableKonw2018Link5.ReadIdentity(ssc0);
						tableKonw2018Link5.ReadKRSTOld(ssc0);
						tableKonw2018Link5.ReadNrInwOld(ssc0);
						tableKonw2018Link5.ReadKRSTNew(ssc0);
						tableKonw2018Link5.ReadNrInwNew(ssc0);
						vJest = true;
					} else {
						tableKonw2018Link5.ResetIdentity();
						tableKonw2018Link5.KRSTOld = 0;
						tableKonw2018Link5.NrInwOld = "";
						tableKonw2018Link5.KRSTNew = 0;
						tableKonw2018Link5.NrInwNew = "";
						vJest = false;
					}
				}
			}
			RegisterUpdateHandlers();
			// Reached on every path that loaded a row, and in create mode for any RowNumber.
			return true;
		}
		//
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
	//
}
