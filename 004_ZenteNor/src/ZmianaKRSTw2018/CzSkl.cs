/*
 * Walks the AMCzSkl rows whose Rok equals 2018. For each row it looks up the first Konw2018 row
 * whose KRSTOld and NrInwOld equal that row's KRST and NrInw. Run builds the execution control and
 * both data sources, then repeats RowLoadData (read row N and do the lookup), RowInitialize (copy
 * KRSTNew and NrInwNew into the row when a match exists) and the Insert, Update or Delete of the
 * active mode. vJest is the state shared between the lookup and RowInitialize. Change events on
 * KRST and NrInw re-run the lookup, so they are detached around every bulk write and attached
 * again afterwards.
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
	
	public class CzSkl {
		public ExecutionControl executionControl;
		/// <summary>
		/// Name-keyed registry of getters and setters filled by RegisterFields; each constructor
		/// builds a new one.
		/// </summary>
		public FieldStack reflect;
		private const string format_vJest = "X";
		/// <summary>
		/// Backing value of vJest: true after a lookup that found a Konw2018 row, false after one
		/// that found none. The raw setter registered in reflect writes it without marking it dirty
		/// or raising the event.
		/// </summary>
		public bool field_vJest;
		/// <summary>
		/// Set only by the vJest setter when the value really changes; ResetDirty clears it after
		/// every RowLoadData call.
		/// </summary>
		public bool isDirty_vJest;
		//
		[ParentProgram(false, true)] public ZmianaKRSTw2018 parent;
		//
		public TableAMCzSkl tableAMCzSkl = new TableAMCzSkl();
		//
		public DataEngine DataSourcetableAMCzSkl;
		//
		public TableKonw2018 tableKonw2018Link5 = new TableKonw2018();
		//
		private DataEngine DataSource5tableKonw2018;
		//
		private EventHandler handlerUpdate_vJest;
		//
		public String[] range_vJest = new String[] { "Tak", "Nie" };
		//
		public CzSkl() {
			RegisterFields();
		}
		//
		public CzSkl(ZmianaKRSTw2018 parentControl) {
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
				// Comparing first means an equal assignment neither marks the field dirty nor
				// raises the event. For example, two matching lookups in a row raise
				// eventUpdate_vJest once.
				if (field_vJest != value) {
					field_vJest = value;
					isDirty_vJest = true;
					if (handlerUpdate_vJest != null) {
						// The sender is this instance and the EventArgs argument is null, so
						// subscribers cannot read anything from it.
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
				// Parsing goes through the property setter, so a text that flips the value marks
				// it dirty and raises the event.
				vJest = Language.ValBool(value, format_vJest, range_vJest, false);
			}
		}
		//
		public event EventHandler eventUpdate_vJest {
			// Both accessors lock on the instance, so handlers added and removed from different
			// threads do not overwrite each other's delegate lists.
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
		// Poinformowanie aplikacji, ẽ zmieniła si wartość w tabeli [AMCzSkl]
		private void Update_KRSTTableAMCzSkl(Object sender, EventArgs e) {
			// Runs when KRST changes in tableAMCzSkl, so the matched Konw2018 row and vJest follow
			// the edited key.
			LoadTableRow5tableKonw2018();
		}
		//
		// Poinformowanie aplikacji, ẽ zmieniła si wartość w tabeli [AMCzSkl]
		private void Update_NrInwTableAMCzSkl(Object sender, EventArgs e) {
			LoadTableRow5tableKonw2018();
		}
		//
		// Wczytanie do tabeli Konw2018 wiersza wyszukanego przez indeks TableKonw2018_KRST_NrInw
		private void LoadTableRow5tableKonw2018() {
			// Min and Max of each key get the same value, and the filter set in InitDatabase
			// compares KRSTOld and NrInwOld for equality with the Min values. For example, KRST 5
			// and NrInw "A1" bind both KRSTOld parameters to 5 and both NrInwOld parameters to
			// "A1".
			if (DataSource5tableKonw2018 != null) {
				DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableAMCzSkl.KRST));
				DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableAMCzSkl.KRST));
				DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableAMCzSkl.NrInw));
				DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableAMCzSkl.NrInw));
				DataSource5tableKonw2018.ReinitSource();
			}

			// Odczytaj klucz
			if (DataSource5tableKonw2018 != null) {
				// Only row 0 is read, so when several Konw2018 rows match, the first in the order
				// chosen in InitDatabase is used.
				if (DataSource5tableKonw2018.HasRow(0)) {
					DataRowView sck = DataSource5tableKonw2018.ReadRow(0);
					//
					tableKonw2018Link5.ReadIdentity(sck);
					tableKonw2018Link5.ReadKRSTOld(sck);
					tableKonw2018Link5.ReadNrInwOld(sck);
					tableKonw2018Link5.ReadKRSTNew(sck);
					tableKonw2018Link5.ReadNrInwNew(sck);
					// Set after all reads, so subscribers of eventUpdate_vJest already see the new
					// Konw2018 values when the event fires.
					vJest = true;
				} else {
					// Clearing the link fields keeps values from the previous row out of
					// tableKonw2018Link5, which Run still passes to Update.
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
			// Each call adds one delegate, so every call here must be balanced by
			// UnregisterUpdateHandlers; otherwise one key change would run the lookup several
			// times.
			tableAMCzSkl.eventUpdate_KRST += new EventHandler(Update_KRSTTableAMCzSkl);
			tableAMCzSkl.eventUpdate_NrInw += new EventHandler(Update_NrInwTableAMCzSkl);
		}
		//
		// Rozłączenie zdarzeń Update od aplikacji
		private void UnregisterUpdateHandlers() {
			// Removing works with new delegate instances because delegates to the same method on
			// the same target compare equal.
			tableAMCzSkl.eventUpdate_KRST -= new EventHandler(Update_KRSTTableAMCzSkl);
			tableAMCzSkl.eventUpdate_NrInw -= new EventHandler(Update_NrInwTableAMCzSkl);
		}
		//
		// Zarejestrowanie pól w technice refleksyjnej
		private void RegisterFields() {
			reflect = new FieldStack(this);
			tableAMCzSkl.RegisterRok(reflect);
			tableAMCzSkl.RegisterKRST(reflect);
			tableAMCzSkl.RegisterNrInw(reflect);
			// vJest registers a getter, a setter that goes through the property, a raw setter that
			// writes field_vJest directly, and a getter of its dirty flag.
			reflect.Register("vJest",                  null, typeof(bool), delegate() { return vJest; }, delegate(Object val) { vJest = (bool)val; }, delegate(Object val) { field_vJest = (bool)val; }, delegate() { return isDirty_vJest; });
			tableKonw2018Link5.RegisterKRSTOld(reflect);
			tableKonw2018Link5.RegisterNrInwOld(reflect);
			tableKonw2018Link5.RegisterKRSTNew(reflect);
			tableKonw2018Link5.RegisterNrInwNew(reflect);
		}
		//
		// Reset pola isDirty w oknie
		private void ResetDirty() {
			// Runs after every RowLoadData call, whether a row was loaded or not, so dirty flags
			// raised while loading are cleared before the row is processed.
			isDirty_vJest = false;
			tableAMCzSkl.ResetDirty();
			tableKonw2018Link5.ResetDirty();
		}
		//
		// Utworzenie nowego okna i przekazanie parametrów odwołania
		public static CzSkl Provide(ZmianaKRSTw2018 parentControl) {
			return new CzSkl(parentControl);
		}
		//
		// Inicjacja danych w wierszu
		private void RowInitialize() {
			UnregisterUpdateHandlers();
			if (vJest) {
				// The cast converts KRSTNew to long. When vJest is false the row keeps the KRST
				// and NrInw it was read with.
				tableAMCzSkl.KRST = (long)tableKonw2018Link5.KRSTNew;
			}
			// The update handlers are detached while both fields are written, so assigning KRST
			// does not re-run the lookup and vJest still holds when NrInw is written.
			if (vJest) {
				tableAMCzSkl.NrInw = tableKonw2018Link5.NrInwNew;
			}
			RegisterUpdateHandlers();
		}
		//
		// Inicjacja bazy danych dla tablic i zapyta
		private void InitDatabase() {
			executionControl.RestoreCurrentMode();
			// ----------------------
			tableAMCzSkl.SetFields("Rok,KRST,NrInw,Miesiac,NrCzSkl");
			tableAMCzSkl.CreateTable();
			tableAMCzSkl.SetWhereFilter("(Rok = @RokMin)");
			// A custom sort held by the execution control takes precedence over the table key.
			tableAMCzSkl.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMCzSkl.GetKey(1, true));
			
			// Utwórz dostawcę danych dla okna z aktualnymi parametrami zapytania
			DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
			if (DataSourcetableAMCzSkl != null) {
				// Restricts the rows to Rok equal to 2018 through the RokMin parameter of the
				// filter set above.
				DataSourcetableAMCzSkl.AddQuery("RokMin", tableAMCzSkl.PrepareRok(2018));
				DataSourcetableAMCzSkl.AddQuery("RokMax", tableAMCzSkl.PrepareRok(2018));
				// This source is initialised once, while the Konw2018 source is reinitialised on
				// every lookup because its parameters change with each row.
				DataSourcetableAMCzSkl.InitSource();
			}
			// ----------------------
			tableKonw2018Link5.SetFields("KRSTOld,NrInwOld,KRSTNew,NrInwNew");
			tableKonw2018Link5.CreateTable();
			// The lookup methods fill these Min parameters and call ReinitSource before each read.
			tableKonw2018Link5.SetWhereFilter("(KRSTOld = @KRSTOldMin) AND (NrInwOld = @NrInwOldMin)");
			tableKonw2018Link5.SetOrder(tableKonw2018Link5.GetKey(1, true));
			
			// Utwórz dostawcę danych dla okna z aktualnymi parametrami zapytania
			DataSource5tableKonw2018 = tableKonw2018Link5.GetSource();
		}
		//
		public virtual void Run() {
			// Created before InitDatabase, which reads its mode and custom sort.
			executionControl = new ExecutionControl('M', true, true, true, true);
			// Attached here and removed by Terminate. DataInitialize and RowInitialize detach and
			// reattach them around each row, keeping one subscription at a time.
			RegisterUpdateHandlers();
			FormStack.Stack.Add(executionControl);
			
			// Inicjacja bazy danych
			InitDatabase();
			
			// The loop stops at the first index RowLoadData rejects: past the last row, with no
			// data source, or after Esc. In create mode DataInitialize accepts every index, so
			// only Esc ends the loop.
			for (int DataRow = 0;RowLoadData(DataRow); DataRow++) {
				RowInitialize();
				// Programowanie decyzyjne
				if (executionControl.IsCreateMode) {
					tableAMCzSkl.Insert();
					tableKonw2018Link5.Update();
				}
				if (executionControl.IsUpdateMode) {
					tableAMCzSkl.Update();
					tableKonw2018Link5.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableAMCzSkl.Delete();
					tableKonw2018Link5.Update();
				}
				executionControl.ApplicationEvents();
			}
			// Handlers are detached before the control is taken off the stack.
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
			// Keys stay disabled while the row loads and are enabled again on both return paths.
			executionControl.DisableKeys = true;
			bool ssck = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool exit = false;
			// Polled after the row is read, so a true result discards a row that was already
			// loaded and stops the Run loop.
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
			// Detached for the whole method so the KRST and NrInw reads below cannot start a
			// second lookup; every return path attaches them again.
			UnregisterUpdateHandlers();
			if (! executionControl.IsCreateMode) {
				tableAMCzSkl.ResetIdentity();
				tableKonw2018Link5.ResetIdentity();
				if (DataSourcetableAMCzSkl == null) { 
					RegisterUpdateHandlers();
					return false; 
				}
				// A missing index returns false and ends the Run loop. For example, with 3 rows
				// for 2018, index 3 is the first rejected.
				if (! DataSourcetableAMCzSkl.HasRow(RowNumber)) { 
					RegisterUpdateHandlers();
					return false; 
				}
				DataRowView ssc = DataSourcetableAMCzSkl.ReadRow(RowNumber);
				//
				tableAMCzSkl.ReadIdentity(ssc);
				tableAMCzSkl.ReadRok(ssc);
				tableAMCzSkl.ReadKRST(ssc);
				tableAMCzSkl.ReadNrInw(ssc);
				// Performs the same lookup as LoadTableRow5tableKonw2018, using the key just read
				// from the row.
				if (DataSource5tableKonw2018 != null) {
					DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableAMCzSkl.KRST));
					DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableAMCzSkl.KRST));
					DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableAMCzSkl.NrInw));
					DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableAMCzSkl.NrInw));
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
				// In create mode no row is read. The key starts at Rok 0, KRST 0 and an empty
				// NrInw, and the lookup runs with those values, so vJest is true only if Konw2018
				// holds a row with KRSTOld 0 and an empty NrInwOld.
				tableAMCzSkl.ResetIdentity();
				tableKonw2018Link5.ResetIdentity();
				tableAMCzSkl.Rok = 0;
				tableAMCzSkl.KRST = 0;
				tableAMCzSkl.NrInw = "";
				if (DataSource5tableKonw2018 != null) {
					DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableAMCzSkl.KRST));
					DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableAMCzSkl.KRST));
					DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableAMCzSkl.NrInw));
					DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableAMCzSkl.NrInw));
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
