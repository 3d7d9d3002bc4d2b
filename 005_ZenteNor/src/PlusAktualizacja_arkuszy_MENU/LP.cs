/*
 * Looks up an inventory sheet and one of its positions in the TableDalrafenInw table, then hands
 * the found values to the program three parent levels up. Run puts an ExecutionControl on
 * FormStack, builds two queries in InitDatabase and loops on RowLoadData. RowLoadData calls
 * DataInitialize, which reruns both queries with the year, month and SyPoSpis of that ancestor and
 * with the sheet number and position held by the direct parent. DataInitialize sets v_jest_arkusz
 * and v_jest_lp to show which query found a row, and RowFinalize copies the found row into the
 * ancestor. The exit check in RowLoadData ends the loop after at most one pass.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using KMPRuntime.Attribute;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;

// Analizuj lp_arkusza
// arkusz inwentaryzacji


namespace ZenteNor.PlusAktualizacja_arkuszy_MENU
{
	public class LP
	{
		/// <summary>
		/// Format passed to Language.Str and Language.ValBool when v_jest_arkusz is shown or parsed
		/// as text.
		/// </summary>
		private const string format_v_jest_arkusz = "X";
		private const string format_v_jest_lp = "X";
		
		// Flags
		public ExecutionControl executionControl;
		/// <summary>
		/// Field registry built in RegisterFields; it exposes both flags and the fields of both
		/// table containers by name, through getter and setter delegates.
		/// </summary>
		public FieldStack reflect;
		
		// Form control variables
		public bool field_v_jest_arkusz;
		/// <summary>
		/// Set by the v_jest_arkusz setter whenever the value changes and cleared by ResetDirty
		/// after each load; the registry reads it through its dirty delegate.
		/// </summary>
		public bool isDirty_v_jest_arkusz;
		public bool field_v_jest_lp;
		public bool isDirty_v_jest_lp;
		
		// Database containers
		public RalsaDex.TableDalrafenInw tableDalrafenInwLink1 = new RalsaDex.TableDalrafenInw();
		/// <summary>
		/// Separate container for the position query on the same table, so the sheet row and the
		/// position row are loaded, reset and updated independently of tableDalrafenInwLink1.
		/// </summary>
		public RalsaDex.TableDalrafenInw tableDalrafenInwLink15 = new RalsaDex.TableDalrafenInw();
		
		// Database engines
		private DataEngine DataSource1tableDalrafenInw;
		/// <summary>
		/// Both engines come from GetSource in InitDatabase and stay null until Run calls it;
		/// DataInitialize skips any query whose engine is null.
		/// </summary>
		private DataEngine DataSource15tableDalrafenInw;
		
		// Events
		[ParentProgram(false, true)]
		public F7_Szukaj parent;
		/// <summary>
		/// parent stays null here, so Run would throw a NullReferenceException as soon as
		/// DataInitialize reads the parent's values; Provide uses the other constructor.
		/// </summary>
		public LP()
		{
			RegisterFields();
		}
		
		public LP(F7_Szukaj parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		public virtual string Formatv_jest_arkusz {
			get {
				return format_v_jest_arkusz;
			}
		}
		
		public virtual bool v_jest_arkusz {
			get {
				return field_v_jest_arkusz;
			}
			set {
				// Only a real change marks the flag dirty and raises eventUpdate_v_jest_arkusz;
				// assigning the same value does nothing. Handlers receive null EventArgs.
				if (value != field_v_jest_arkusz) {
					field_v_jest_arkusz = value;
					isDirty_v_jest_arkusz = true;
					if (eventUpdate_v_jest_arkusz != null) {
						eventUpdate_v_jest_arkusz(this, null);
					}
				}
			}
		}
		
		public virtual string v_jest_arkusz_String {
			get {
				return Language.Str(v_jest_arkusz, format_v_jest_arkusz);
			}
			set {
				// Parses the text with the same format the getter uses, then goes through the
				// property, so the change check and the event still apply.
				v_jest_arkusz = Language.ValBool(value, format_v_jest_arkusz);
			}
		}
		
		public virtual string Formatv_jest_lp {
			get {
				return format_v_jest_lp;
			}
		}
		
		public virtual bool v_jest_lp {
			get {
				return field_v_jest_lp;
			}
			set {
				// Same change check as v_jest_arkusz: the dirty flag and eventUpdate_v_jest_lp are
				// set only when the value differs.
				if (value != field_v_jest_lp) {
					field_v_jest_lp = value;
					isDirty_v_jest_lp = true;
					if (eventUpdate_v_jest_lp != null) {
						eventUpdate_v_jest_lp(this, null);
					}
				}
			}
		}
		
		public virtual string v_jest_lp_String {
			get {
				return Language.Str(v_jest_lp, format_v_jest_lp);
			}
			set {
				v_jest_lp = Language.ValBool(value, format_v_jest_lp);
			}
		}
		
		#region LP_Events_Definition
		public event EventHandler eventUpdate_v_jest_arkusz;
		public event EventHandler eventUpdate_v_jest_lp;
		#endregion
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this);
			// Each flag gets four delegates: one reads through the property, one writes through
			// the property (dirty flag and event), one writes the backing field without either,
			// and one reads the dirty flag. Each flag is registered just before the fields of the
			// container it describes.
			reflect.Register("v-jest arkusz", null, typeof(bool),
				delegate {
					return v_jest_arkusz;
				}, delegate(object val) {
					v_jest_arkusz = (bool) val;
				}, delegate(object val) {
					field_v_jest_arkusz = (bool) val;
				}, delegate {
					return isDirty_v_jest_arkusz;
				});
			tableDalrafenInwLink1.RegisterRok(reflect);
			tableDalrafenInwLink1.RegisterMies(reflect);
			tableDalrafenInwLink1.RegisterSyPoSpis(reflect);
			tableDalrafenInwLink1.RegisterNrDalrafen(reflect);
			tableDalrafenInwLink1.RegisterLpDalrafen(reflect);
			tableDalrafenInwLink1.RegisterKRST(reflect);
			tableDalrafenInwLink1.RegisterNrInw(reflect);
			tableDalrafenInwLink1.RegisterSyZak(reflect);
			tableDalrafenInwLink1.RegisterSyStan(reflect);
			tableDalrafenInwLink1.RegisterSyMod(reflect);
			
			reflect.Register("v-jest lp", null, typeof(bool),
				delegate {
					return v_jest_lp;
				}, delegate(object val) {
					v_jest_lp = (bool) val;
				}, delegate(object val) {
					field_v_jest_lp = (bool) val;
				}, delegate {
					return isDirty_v_jest_lp;
				});
			tableDalrafenInwLink15.RegisterRok(reflect);
			tableDalrafenInwLink15.RegisterMies(reflect);
			tableDalrafenInwLink15.RegisterSyPoSpis(reflect);
			tableDalrafenInwLink15.RegisterNrDalrafen(reflect);
			tableDalrafenInwLink15.RegisterLpDalrafen(reflect);
			tableDalrafenInwLink15.RegisterKRST(reflect);
			tableDalrafenInwLink15.RegisterNrInw(reflect);
			tableDalrafenInwLink15.RegisterSyZak(reflect);
			tableDalrafenInwLink15.RegisterSyStan(reflect);
			tableDalrafenInwLink15.RegisterSyMod(reflect);
		}
		
		/// <summary>
		/// Called by RowLoadData after DataInitialize, so flag changes made while loading do not
		/// stay marked dirty; the dirty state of both containers is cleared as well.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_jest_arkusz = false;
			isDirty_v_jest_lp = false;
			tableDalrafenInwLink1.ResetDirty();
			tableDalrafenInwLink15.ResetDirty();
		}
		
		/// <summary>
		/// Factory that only binds the parent; Run must still be called to do any work.
		/// </summary>
		public static LP Provide(F7_Szukaj parentControl)
		{
			LP program = new LP(parentControl);
			return program;
		}
		
		#region NextRow
		/// <summary>
		/// Both blocks write the same ancestor variables, so when both queries found a row, the
		/// position row from Link15 wins. Example: with v_Nr_Akr 5, if sheet 5 has a position at or
		/// after v_LP, both flags are true and the ancestor gets that position. If the first sheet
		/// at or after 5 is sheet 7, only v_jest_arkusz is true and sheet 7's first row in key
		/// order is copied. With neither flag set, nothing is changed.
		/// </summary>
		private void RowFinalize()
		{
			// Additionally processing one data row
			if(v_jest_arkusz) {
				// MENU :
				// 3.1) odczyt z TableDalrafenInw arkusza i jego pozycji
				parent.parent.parent.v_Dalrafen = tableDalrafenInwLink1.NrDalrafen;
				parent.parent.parent.v_LP = tableDalrafenInwLink1.LpDalrafen;
				parent.parent.parent.v_Zak.SY_zakladu_Z = tableDalrafenInwLink1.SyZak.SY_zakladu_Z;
				parent.parent.parent.v_StanKosz.Konto_anal_ = tableDalrafenInwLink1.SyStan.Konto_anal_;
				parent.parent.parent.v_MatOdp.Konto_anal_ = tableDalrafenInwLink1.SyMod.Konto_anal_;
				parent.parent.parent.v_KRST.KRST = tableDalrafenInwLink1.KRST.KRST;
				parent.parent.parent.v_NrInw.S_Indeks = tableDalrafenInwLink1.NrInw.S_Indeks;
				// Either path sets v_klucz to 1 and v_modyfikacja to true whenever a row was
				// copied.
				parent.parent.parent.v_klucz = 1;
				parent.parent.parent.v_modyfikacja = true;
			}
			
			if(v_jest_lp) {
				// MENU :
				// 3.1) odczyt z TableDalrafenInw arkusza i jego pozycji
				parent.parent.parent.v_Dalrafen = tableDalrafenInwLink15.NrDalrafen;
				parent.parent.parent.v_LP = tableDalrafenInwLink15.LpDalrafen;
				parent.parent.parent.v_Zak.SY_zakladu_Z = tableDalrafenInwLink15.SyZak.SY_zakladu_Z;
				parent.parent.parent.v_StanKosz.Konto_anal_ = tableDalrafenInwLink15.SyStan.Konto_anal_;
				parent.parent.parent.v_MatOdp.Konto_anal_ = tableDalrafenInwLink15.SyMod.Konto_anal_;
				parent.parent.parent.v_KRST.KRST = tableDalrafenInwLink15.KRST.KRST;
				parent.parent.parent.v_NrInw.S_Indeks = tableDalrafenInwLink15.NrInw.S_Indeks;
				parent.parent.parent.v_klucz = 1;
				parent.parent.parent.v_modyfikacja = true;
			}
		}
		#endregion
		
		#region SetupDataEngine
		/// <summary>
		/// Link1 selects sheets at or after a given number. Link15 fixes the sheet number and
		/// selects positions at or after a given one. The @ parameters are bound later, on each
		/// load, in DataInitialize.
		/// </summary>
		private void InitDatabase()
		{
			// Forward the WHERE, ORDER and field clauses to the database container.
			tableDalrafenInwLink1.SetFields("Rok,Mies,SyPoSpis,NrDalrafen,LpDalrafen,KRST,NrInw,SyZak,SyStan,SyMod");
			// Instantiate a new memory table.
			tableDalrafenInwLink1.CreateTable();
			// Forward the WHERE, ORDER and field clauses to the database container.
			tableDalrafenInwLink1.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin) AND (NrDalrafen >= @NrDalrafenMin)");
			
			// Both containers are sorted by key 1, so ReadRow(0) in DataInitialize returns the
			// first match in that key's order.
			tableDalrafenInwLink1.SetOrder(tableDalrafenInwLink1.GetKey(1, true));
			// Create a new data engine to deliver control data rows from the table.
			// This must be done after all data value assignments and the final query state is known.
			DataSource1tableDalrafenInw = tableDalrafenInwLink1.GetSource();
			
			// Forward the WHERE, ORDER and field clauses to the database container.
			tableDalrafenInwLink15.SetFields("Rok,Mies,SyPoSpis,NrDalrafen,LpDalrafen,KRST,NrInw,SyZak,SyStan,SyMod");
			// Instantiate a new memory table.
			tableDalrafenInwLink15.CreateTable();
			// Forward the WHERE, ORDER and field clauses to the database container.
			tableDalrafenInwLink15.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin) AND (NrDalrafen = @NrDalrafenMin) AND (LpDalrafen >= @LpDalrafenMin)");
			
			tableDalrafenInwLink15.SetOrder(tableDalrafenInwLink15.GetKey(1, true));
			// Create a new data engine to deliver control data rows from the table.
			// This must be done after all data value assignments and the final query state is known.
			DataSource15tableDalrafenInw = tableDalrafenInwLink15.GetSource();
		}
		#endregion
		
		#region ProgramStartPoint
		// Begin of program scope
		public virtual void Run()
		{
			// The control stays on FormStack for the whole loop and is removed only after
			// Terminate returns.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			
			// Initialize storage sources
			InitDatabase();
			
			// Loop throught all requested data records
			for (int NextRow = 0; RowLoadData(NextRow); NextRow++) {
				// Additionally processing one data row
				RowFinalize();
				
				// Auto-update
				if (executionControl.IsCreateMode) {
					// Create, update and delete modes all write both containers the same way,
					// sheet container first.
					tableDalrafenInwLink1.Update();
					tableDalrafenInwLink15.Update();
				}
				if (executionControl.IsUpdateMode) {
					tableDalrafenInwLink1.Update();
					tableDalrafenInwLink15.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableDalrafenInwLink1.Update();
					tableDalrafenInwLink15.Update();
				}
				
				// Check Evenets
				executionControl.ApplicationEvents();
			}
			Terminate();
			
			// Game over.
			FormStack.Stack.Remove(executionControl);
		}
		// End Run
		
		// Termination procedure
		public virtual void Terminate()
		{
		}
		

		#endregion
		
		// This function is called to close the current form/program.
		public virtual void CloseForm()
		{
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			bool RowExists;
			// ExitRequest starts true, so the || short-circuits and Keyboard.PoolEscKey is never
			// called. Any call made while CurrentDataRow is not -1 returns false. The first load
			// sets CurrentDataRow to 0, so the second call ends Run's loop, and Run processes at
			// most one row.
			bool ExitRequest = true;
			
			// Keys stay disabled during the load and are re-enabled on every return path.
			executionControl.DisableKeys = true;
			
			// ON EXIT
			ExitRequest = ExitRequest || Keyboard.PoolEscKey();
			
			// Perform exit request
			if (executionControl.CurrentDataRow != -1) {
				if(ExitRequest == true) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize returns true even when neither query found a row, so whether anything
			// was found is carried by the two flags, not by RowExists.
			RowExists = DataInitialize(RowNumber);
			
			// Now uppdate the data row number this program is dealing with,
			// so the AFTER... events know the current row number.
			executionControl.CurrentDataRow = RowNumber;
			
			// Sprawdz czy wiersz zostal wczytany:
			if (RowExists == true) {
				// Loaded OK
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			} else {
				// No data row - stop the loop.
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		
		/// <summary>
		/// RowNumber is not used. Each call rebinds the parameters from the current parent values,
		/// requeries, and reads only row 0 of each engine.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Reset Identity before loading the row
			tableDalrafenInwLink1.ResetIdentity();
			tableDalrafenInwLink15.ResetIdentity();
			
			// Now sync the database values to the form controls
			if (DataSource1tableDalrafenInw != null) {
				// Values are read fresh from the ancestor's year, month and SyPoSpis and from the
				// direct parent's v_Nr_Akr, so changes made in the parents between loads are
				// picked up.
				DataSource1tableDalrafenInw.AddQuery("RokMin", tableDalrafenInwLink1.PrepareRok((decimal) parent.parent.parent.v_rok.Rok));
				DataSource1tableDalrafenInw.AddQuery("RokMax", tableDalrafenInwLink1.PrepareRok((decimal) parent.parent.parent.v_rok.Rok));
				DataSource1tableDalrafenInw.AddQuery("MiesMin", tableDalrafenInwLink1.PrepareMies((decimal) parent.parent.parent.v_mies.Miesiac));
				DataSource1tableDalrafenInw.AddQuery("MiesMax", tableDalrafenInwLink1.PrepareMies((decimal) parent.parent.parent.v_mies.Miesiac));
				DataSource1tableDalrafenInw.AddQuery("SyPoSpisMin", tableDalrafenInwLink1.PrepareSyPoSpis(parent.parent.parent.v_PoleSpis.SySlownik));
				DataSource1tableDalrafenInw.AddQuery("SyPoSpisMax", tableDalrafenInwLink1.PrepareSyPoSpis(parent.parent.parent.v_PoleSpis.SySlownik));
				DataSource1tableDalrafenInw.AddQuery("NrDalrafenMin", tableDalrafenInwLink1.PrepareNrDalrafen((decimal) parent.v_Nr_Akr));
				// ReinitSource comes after all parameters are added, so the query runs with this
				// call's values.
				DataSource1tableDalrafenInw.ReinitSource();
			}
			if (DataSource1tableDalrafenInw != null) {
				if(DataSource1tableDalrafenInw.HasRow(0)) {
					// There is DataRow available. Find it now.
					System.Data.DataRowView Values = DataSource1tableDalrafenInw.ReadRow(0);
					
					
					tableDalrafenInwLink1.ReadIdentity(Values);
					tableDalrafenInwLink1.ReadRok(Values);
					tableDalrafenInwLink1.ReadMies(Values);
					tableDalrafenInwLink1.ReadSyPoSpis(Values);
					tableDalrafenInwLink1.ReadNrDalrafen(Values);
					tableDalrafenInwLink1.ReadLpDalrafen(Values);
					tableDalrafenInwLink1.ReadKRST(Values);
					tableDalrafenInwLink1.ReadNrInw(Values);
					tableDalrafenInwLink1.ReadSyZak(Values);
					tableDalrafenInwLink1.ReadSyStan(Values);
					tableDalrafenInwLink1.ReadSyMod(Values);
					// Set through the property, which marks the flag dirty and raises the event if
					// it changed; RowLoadData then clears the dirty flag.
					v_jest_arkusz = true;
					
					
				} else {
					//Do wyswietlaj nic z bazy danych:
					tableDalrafenInwLink1.ResetIdentity();
					// Clears every read field, so values from an earlier load do not stay in the
					// container when no sheet matches.
					tableDalrafenInwLink1.Rok.Rok = 0;
					tableDalrafenInwLink1.Mies.Miesiac = 0;
					tableDalrafenInwLink1.SyPoSpis.SySlownik = "";
					tableDalrafenInwLink1.NrDalrafen = 0;
					tableDalrafenInwLink1.LpDalrafen = 0;
					tableDalrafenInwLink1.KRST.KRST = 0;
					tableDalrafenInwLink1.NrInw.S_Indeks = "";
					tableDalrafenInwLink1.SyZak.SY_zakladu_Z = 0;
					tableDalrafenInwLink1.SyStan.Konto_anal_ = 0;
					tableDalrafenInwLink1.SyMod.Konto_anal_ = 0;
					v_jest_arkusz = false;
				}
			}
			if (DataSource15tableDalrafenInw != null) {
				DataSource15tableDalrafenInw.AddQuery("RokMin", tableDalrafenInwLink15.PrepareRok((decimal) parent.parent.parent.v_rok.Rok));
				DataSource15tableDalrafenInw.AddQuery("RokMax", tableDalrafenInwLink15.PrepareRok((decimal) parent.parent.parent.v_rok.Rok));
				DataSource15tableDalrafenInw.AddQuery("MiesMin", tableDalrafenInwLink15.PrepareMies((decimal) parent.parent.parent.v_mies.Miesiac));
				DataSource15tableDalrafenInw.AddQuery("MiesMax", tableDalrafenInwLink15.PrepareMies((decimal) parent.parent.parent.v_mies.Miesiac));
				DataSource15tableDalrafenInw.AddQuery("SyPoSpisMin", tableDalrafenInwLink15.PrepareSyPoSpis(parent.parent.parent.v_PoleSpis.SySlownik));
				DataSource15tableDalrafenInw.AddQuery("SyPoSpisMax", tableDalrafenInwLink15.PrepareSyPoSpis(parent.parent.parent.v_PoleSpis.SySlownik));
				// Link15 binds the sheet number for an exact match and uses the parent's v_LP as
				// the lower bound for the position.
				DataSource15tableDalrafenInw.AddQuery("NrDalrafenMin", tableDalrafenInwLink15.PrepareNrDalrafen((decimal) parent.v_Nr_Akr));
				DataSource15tableDalrafenInw.AddQuery("NrDalrafenMax", tableDalrafenInwLink15.PrepareNrDalrafen((decimal) parent.v_Nr_Akr));
				DataSource15tableDalrafenInw.AddQuery("LpDalrafenMin", tableDalrafenInwLink15.PrepareLpDalrafen((decimal) parent.v_LP));
				DataSource15tableDalrafenInw.ReinitSource();
			}
			if (DataSource15tableDalrafenInw != null) {
				if(DataSource15tableDalrafenInw.HasRow(0)) {
					// There is DataRow available. Find it now.
					System.Data.DataRowView Values = DataSource15tableDalrafenInw.ReadRow(0);
					
					
					tableDalrafenInwLink15.ReadIdentity(Values);
					tableDalrafenInwLink15.ReadRok(Values);
					tableDalrafenInwLink15.ReadMies(Values);
					tableDalrafenInwLink15.ReadSyPoSpis(Values);
					tableDalrafenInwLink15.ReadNrDalrafen(Values);
					tableDalrafenInwLink15.ReadLpDalrafen(Values);
					tableDalrafenInwLink15.ReadKRST(Values);
					tableDalrafenInwLink15.ReadNrInw(Values);
					tableDalrafenInwLink15.ReadSyZak(Values);
					tableDalrafenInwLink15.ReadSyStan(Values);
					tableDalrafenInwLink15.ReadSyMod(Values);
					v_jest_lp = true;
					
					
				} else {
					//Do wyswietlaj nic z bazy danych:
					tableDalrafenInwLink15.ResetIdentity();
					tableDalrafenInwLink15.Rok.Rok = 0;
					tableDalrafenInwLink15.Mies.Miesiac = 0;
					tableDalrafenInwLink15.SyPoSpis.SySlownik = "";
					tableDalrafenInwLink15.NrDalrafen = 0;
					tableDalrafenInwLink15.LpDalrafen = 0;
					tableDalrafenInwLink15.KRST.KRST = 0;
					tableDalrafenInwLink15.NrInw.S_Indeks = "";
					tableDalrafenInwLink15.SyZak.SY_zakladu_Z = 0;
					tableDalrafenInwLink15.SyStan.Konto_anal_ = 0;
					tableDalrafenInwLink15.SyMod.Konto_anal_ = 0;
					v_jest_lp = false;
				}
			}
			return true;
		}
		
		/// <summary>
		/// Returns false whatever sendKeyBack is.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
