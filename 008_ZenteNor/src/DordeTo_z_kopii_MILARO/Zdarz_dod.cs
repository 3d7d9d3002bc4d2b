/*
 * Walks the rows of a TableDefDodZdarzMPK table chosen by the year and month of an ancestor's date
 * and a KRST value. For each row it looks up a second record of the same table type whose full key
 * matches, and sets v_jest to whether one was found. Run creates an ExecutionControl, pushes it on
 * the form stack, builds both queries in InitDatabase and then loops through RowLoadData, which
 * loads the main row and runs the lookup. Depending on the mode, each row is then inserted,
 * updated or deleted in the main table, and the looked-up record is written. Edits to four key
 * fields of the main row re-run the lookup through update handlers, which are detached while rows
 * load so that reading values does not start lookups halfway through. Context values come from
 * ancestors reached through parent, so parent must be set before Run.
 */
namespace ZenteNor.DordeTo_z_kopii_MILARO
{
	using System;
	using KMPRuntime.Lang;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using System.Collections;
	using System.Data;
	using System.Runtime.CompilerServices;
	using KMPRuntime.Attribute;
	using RalsaDex;

	/// <summary>
	/// Holds a main cursor and a lookup cursor over the same table type, plus the v_jest flag that
	/// records whether the lookup found a stored record for the current main row.
	/// </summary>
	public class Zdarz_dod
	{
		/// <summary>
		/// Format passed to Language.Str and Language.ValBool whenever v_jest is converted to or
		/// from text.
		/// </summary>
		private const string format_v_jest = "X";

		#region Support fields

		/// <summary>
		/// Created anew by each Run call and null until then, so InitDatabase, RowLoadData and
		/// DataInitialize may only run from inside Run.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl = null;

		/// <summary>
		/// Name-based registry of this unit's fields, filled by RegisterFields from both
		/// constructors with getters, setters and dirty checks.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect = null;

		#endregion Support fields

		#region Field - v-jest
		/// <summary>
		/// Backing value of v_jest; the raw setter registered in RegisterFields writes it directly,
		/// without dirty marking or event.
		/// </summary>
		public bool field_v_jest = false;
		/// <summary>
		/// Set by the v_jest setter on a real change and cleared by ResetDirty after each row load.
		/// </summary>
		public bool isDirty_v_jest = false;

		public virtual string Formatv_jest
		{
			get { return format_v_jest; }
		}

		public virtual bool v_jest
		{
			get { return field_v_jest; }

			// Only a change of value marks the field dirty and raises the event; assigning true to
			// a field already true does neither.
			set
			{
				if (field_v_jest != value)
				{
					field_v_jest = value;
					isDirty_v_jest = true;

					if (eventUpdate_v_jest != null)
						eventUpdate_v_jest(this, null);
				}
			}
		}

		/// <summary>
		/// Text form of v_jest; the setter goes through v_jest, so a parsed value also marks the
		/// field dirty and raises the event.
		/// </summary>
		public virtual string v_jest_String
		{
			get { return Language.Str(v_jest, format_v_jest); }
			set { v_jest = Language.ValBool(value, format_v_jest); }
		}
		#endregion Field - v-jest

		#region Events
		/// <summary>
		/// Raised by the v_jest setter with null event data.
		/// </summary>
		public event System.EventHandler eventUpdate_v_jest;
		#endregion Events

		/// <summary>
		/// Owner whose ancestors supply the date (two levels up) and the KRST and NrInw values
		/// (four levels up) used by both queries.
		/// </summary>
		[ParentProgram(false, true)]
		public DefKont parent;


		/// <summary>
		/// Main cursor: each pass of the loop in Run loads one of its rows and may insert, update
		/// or delete it.
		/// </summary>
		public RalsaDex.TableDefDodZdarzMPK tableDefDodZdarzMPK = new RalsaDex.TableDefDodZdarzMPK();

		/// <summary>
		/// Source for the main cursor, set in InitDatabase and read row by row in DataInitialize.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableDefDodZdarzMPK;

		/// <summary>
		/// Lookup cursor: holds the stored record whose eight key fields equal those of the current
		/// main row, or a fresh record with that key when none exists.
		/// </summary>
		public RalsaDex.TableDefDodZdarzMPK tableDefDodZdarzMPKLink14 = new RalsaDex.TableDefDodZdarzMPK();

        /// <summary>
        /// Source for the lookup; null until InitDatabase, and every lookup step is skipped while
        /// it is null.
        /// </summary>
        KMPRuntime.Database.DataEngine DataSource14tableDefDodZdarzMPK;

		
		/// <summary>
		/// Leaves parent null; it must be assigned before Run, because the queries read through the
		/// parent chain.
		/// </summary>
		public Zdarz_dod()
		{
			RegisterFields();
		}

		public Zdarz_dod(DefKont parentControl)
		{ 
			this.parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Each of the four handlers only re-runs the lookup, so changing NrKol, SKUPNKUP, GRZd or
		/// Zd on the main row refreshes the lookup record and v_jest.
		/// </summary>
		private void Update_NrKolTableDefDodZdarzMPK(object sender, System.EventArgs e)
		{ 
			LoadTableRow14tableDefDodZdarzMPK();
		}

		private void Update_SKUPNKUPTableDefDodZdarzMPK(object sender, System.EventArgs e)
		{ 
			LoadTableRow14tableDefDodZdarzMPK();
		}

		private void Update_GRZdTableDefDodZdarzMPK(object sender, System.EventArgs e)
		{ 
			LoadTableRow14tableDefDodZdarzMPK();
		}

		private void Update_ZdTableDefDodZdarzMPK(object sender, System.EventArgs e)
		{ 
			LoadTableRow14tableDefDodZdarzMPK();
		}

        /// <summary>
        /// Re-queries the lookup source with the current context and the main row's key fields,
        /// then loads the first match or prepares an empty record with that key.
        /// </summary>
        private void LoadTableRow14tableDefDodZdarzMPK()
		{
			if (DataSource14tableDefDodZdarzMPK != null)
			{
				// Min and Max get the same value for each key, and the lookup filter names only
				// the Min parameters, so every key is matched by equality; for a date in year
				// 2023, RokMin and RokMax both get PrepareRok(2023).
				DataSource14tableDefDodZdarzMPK.AddQuery("RokMin", tableDefDodZdarzMPKLink14.PrepareRok(parent.parent.v_data.Data.Year));
				DataSource14tableDefDodZdarzMPK.AddQuery("RokMax", tableDefDodZdarzMPKLink14.PrepareRok(parent.parent.v_data.Data.Year));
				DataSource14tableDefDodZdarzMPK.AddQuery("MiesMin", tableDefDodZdarzMPKLink14.PrepareMies(Dates.Month(parent.parent.v_data.Data)));
				DataSource14tableDefDodZdarzMPK.AddQuery("MiesMax", tableDefDodZdarzMPKLink14.PrepareMies(Dates.Month(parent.parent.v_data.Data)));
				DataSource14tableDefDodZdarzMPK.AddQuery("KRSTMin", tableDefDodZdarzMPKLink14.PrepareKRST(parent.parent.parent.parent.v_KRST.KRST));
				DataSource14tableDefDodZdarzMPK.AddQuery("KRSTMax", tableDefDodZdarzMPKLink14.PrepareKRST(parent.parent.parent.parent.v_KRST.KRST));
				DataSource14tableDefDodZdarzMPK.AddQuery("NrInwMin", tableDefDodZdarzMPKLink14.PrepareNrInw(parent.parent.parent.parent.v_NrInw.S_Indeks));
				DataSource14tableDefDodZdarzMPK.AddQuery("NrInwMax", tableDefDodZdarzMPKLink14.PrepareNrInw(parent.parent.parent.parent.v_NrInw.S_Indeks));
				DataSource14tableDefDodZdarzMPK.AddQuery("NrKolMin", tableDefDodZdarzMPKLink14.PrepareNrKol(tableDefDodZdarzMPK.NrKol.Numer));
				DataSource14tableDefDodZdarzMPK.AddQuery("NrKolMax", tableDefDodZdarzMPKLink14.PrepareNrKol(tableDefDodZdarzMPK.NrKol.Numer));
				DataSource14tableDefDodZdarzMPK.AddQuery("SKUPNKUPMin", tableDefDodZdarzMPKLink14.PrepareSKUPNKUP(tableDefDodZdarzMPK.SKUPNKUP));
				DataSource14tableDefDodZdarzMPK.AddQuery("SKUPNKUPMax", tableDefDodZdarzMPKLink14.PrepareSKUPNKUP(tableDefDodZdarzMPK.SKUPNKUP));
				DataSource14tableDefDodZdarzMPK.AddQuery("GRZdMin", tableDefDodZdarzMPKLink14.PrepareGRZd(tableDefDodZdarzMPK.GRZd.Symb_GRZ));
				DataSource14tableDefDodZdarzMPK.AddQuery("GRZdMax", tableDefDodZdarzMPKLink14.PrepareGRZd(tableDefDodZdarzMPK.GRZd.Symb_GRZ));
				DataSource14tableDefDodZdarzMPK.AddQuery("ZdMin", tableDefDodZdarzMPKLink14.PrepareZd(tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia));
				DataSource14tableDefDodZdarzMPK.AddQuery("ZdMax", tableDefDodZdarzMPKLink14.PrepareZd(tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia));

				// Re-runs the query with the parameters just set; the block below reads row 0 of
				// the new result.
				DataSource14tableDefDodZdarzMPK.ReinitSource();
			}

			if (DataSource14tableDefDodZdarzMPK != null)
			{
				// Only the first matching row is used; its non-key fields are read along with the
				// key.
				if (DataSource14tableDefDodZdarzMPK.HasRow(0))
				{
					DataRowView loadRow = DataSource14tableDefDodZdarzMPK.ReadRow(0);

					tableDefDodZdarzMPKLink14.ReadIdentity(loadRow);
					tableDefDodZdarzMPKLink14.ReadRok(loadRow);
					tableDefDodZdarzMPKLink14.ReadMies(loadRow);
					tableDefDodZdarzMPKLink14.ReadKRST(loadRow);
					tableDefDodZdarzMPKLink14.ReadNrInw(loadRow);
					tableDefDodZdarzMPKLink14.ReadNrKol(loadRow);
					tableDefDodZdarzMPKLink14.ReadSKUPNKUP(loadRow);
					tableDefDodZdarzMPKLink14.ReadGRZd(loadRow);
					tableDefDodZdarzMPKLink14.ReadZd(loadRow);
					tableDefDodZdarzMPKLink14.ReadKontoMPK(loadRow);
					tableDefDodZdarzMPKLink14.ReadRokS(loadRow);
					tableDefDodZdarzMPKLink14.ReadGrNum(loadRow);
					tableDefDodZdarzMPKLink14.ReadNrDok(loadRow);

					// Marks the record as found, so RowInitialize leaves its non-key fields alone.
					v_jest = true;
				}
				else
				{
					// No match: the key fields are copied from the context and the main row so the
					// record carries this key, while the non-key fields are cleared for
					// RowInitialize to fill.
					tableDefDodZdarzMPKLink14.ResetIdentity();
					tableDefDodZdarzMPKLink14.Rok.Rok = parent.parent.v_data.Data.Year;
					tableDefDodZdarzMPKLink14.Mies.Miesiac = Dates.Month(parent.parent.v_data.Data);
					tableDefDodZdarzMPKLink14.KRST.KRST = parent.parent.parent.parent.v_KRST.KRST;
					tableDefDodZdarzMPKLink14.NrInw.S_Indeks = parent.parent.parent.parent.v_NrInw.S_Indeks;
					tableDefDodZdarzMPKLink14.NrKol.Numer = tableDefDodZdarzMPK.NrKol.Numer;
					tableDefDodZdarzMPKLink14.SKUPNKUP = tableDefDodZdarzMPK.SKUPNKUP;
					tableDefDodZdarzMPKLink14.GRZd.Symb_GRZ = tableDefDodZdarzMPK.GRZd.Symb_GRZ;
					tableDefDodZdarzMPKLink14.Zd.SYMB_Zdarzenia = tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia;
					tableDefDodZdarzMPKLink14.KontoMPK = "";
					tableDefDodZdarzMPKLink14.RokS.Rok = 0;
					tableDefDodZdarzMPKLink14.GrNum = "";
					tableDefDodZdarzMPKLink14.NrDok.NR_dokumentu = 0;


					v_jest = false;
				}
			}
		}

		/// <summary>
		/// Subscribes the lookup refresh to the four main-row key fields; Run calls this once and
		/// DataInitialize pairs each detach with a reattach, keeping one subscription per event.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableDefDodZdarzMPK.NrKol.eventUpdate_Numer += new System.EventHandler(Update_NrKolTableDefDodZdarzMPK);
			tableDefDodZdarzMPK.eventUpdate_SKUPNKUP += new System.EventHandler(Update_SKUPNKUPTableDefDodZdarzMPK);
			tableDefDodZdarzMPK.GRZd.eventUpdate_Symb_GRZ += new System.EventHandler(Update_GRZdTableDefDodZdarzMPK);
			tableDefDodZdarzMPK.Zd.eventUpdate_SYMB_Zdarzenia += new System.EventHandler(Update_ZdTableDefDodZdarzMPK);
		}

		/// <summary>
		/// Removing with a new delegate works because delegates to the same method on the same
		/// object compare equal.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableDefDodZdarzMPK.NrKol.eventUpdate_Numer -= new System.EventHandler(Update_NrKolTableDefDodZdarzMPK);
			tableDefDodZdarzMPK.eventUpdate_SKUPNKUP -= new System.EventHandler(Update_SKUPNKUPTableDefDodZdarzMPK);
			tableDefDodZdarzMPK.GRZd.eventUpdate_Symb_GRZ -= new System.EventHandler(Update_GRZdTableDefDodZdarzMPK);
			tableDefDodZdarzMPK.Zd.eventUpdate_SYMB_Zdarzenia -= new System.EventHandler(Update_ZdTableDefDodZdarzMPK);
		}

		/// <summary>
		/// Registers the main fields, then v-jest, then the lookup fields, each table in the order
		/// of its own SetFields list.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this);

			tableDefDodZdarzMPK.RegisterRok(reflect);
			tableDefDodZdarzMPK.RegisterMies(reflect);
			tableDefDodZdarzMPK.RegisterKRST(reflect);
			tableDefDodZdarzMPK.RegisterNrInw(reflect);
			tableDefDodZdarzMPK.RegisterNrKol(reflect);
			tableDefDodZdarzMPK.RegisterSKUPNKUP(reflect);
			tableDefDodZdarzMPK.RegisterKontoMPK(reflect);
			tableDefDodZdarzMPK.RegisterGRZd(reflect);
			tableDefDodZdarzMPK.RegisterZd(reflect);
			tableDefDodZdarzMPK.RegisterRokS(reflect);
			tableDefDodZdarzMPK.RegisterGrNum(reflect);
			tableDefDodZdarzMPK.RegisterNrDok(reflect);

			// v-jest gets a setter through the property, which marks dirty and raises the event, a
			// raw setter that writes field_v_jest only, and a dirty check.
			reflect.Register("v-jest", null, typeof(bool),
							 new KMPRuntime.Lang.FieldStack.GetValue(() => { return v_jest;}),
							 new KMPRuntime.Lang.FieldStack.SetValue((val) => { v_jest = (bool) val;}),
							 new KMPRuntime.Lang.FieldStack.SetValue((val) => { field_v_jest = (bool) val;}),
							 new KMPRuntime.Lang.FieldStack.IsDirty(() => { return isDirty_v_jest;}));

			tableDefDodZdarzMPKLink14.RegisterRok(reflect);
			tableDefDodZdarzMPKLink14.RegisterMies(reflect);
			tableDefDodZdarzMPKLink14.RegisterKRST(reflect);
			tableDefDodZdarzMPKLink14.RegisterNrInw(reflect);
			tableDefDodZdarzMPKLink14.RegisterNrKol(reflect);
			tableDefDodZdarzMPKLink14.RegisterSKUPNKUP(reflect);
			tableDefDodZdarzMPKLink14.RegisterGRZd(reflect);
			tableDefDodZdarzMPKLink14.RegisterZd(reflect);
			tableDefDodZdarzMPKLink14.RegisterKontoMPK(reflect);
			tableDefDodZdarzMPKLink14.RegisterRokS(reflect);
			tableDefDodZdarzMPKLink14.RegisterGrNum(reflect);
			tableDefDodZdarzMPKLink14.RegisterNrDok(reflect);

		}

		/// <summary>
		/// Clears every dirty flag so that values just loaded do not count as edits; RowLoadData
		/// calls it after each load, whether or not a row was found.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_jest = false;

			tableDefDodZdarzMPK.ResetDirty();

			tableDefDodZdarzMPKLink14.ResetDirty();

		}

		/// <summary>
		/// Factory that only builds an instance with the given owner; the caller still has to call
		/// Run.
		/// </summary>
		public static Zdarz_dod Provide(DefKont parentControl)
		{
			Zdarz_dod obj = new Zdarz_dod(parentControl);
			return obj;
		}

		/// <summary>
		/// Only when the lookup found nothing are the main row's KontoMPK, RokS, GrNum and NrDok
		/// copied into the fresh lookup record, so it is written with those values; a found record
		/// keeps its stored ones.
		/// </summary>
		private void RowInitialize()
		{
			if (!v_jest)
			{
				tableDefDodZdarzMPKLink14.KontoMPK = tableDefDodZdarzMPK.KontoMPK;
				tableDefDodZdarzMPKLink14.RokS.Rok = tableDefDodZdarzMPK.RokS.Rok;
				tableDefDodZdarzMPKLink14.GrNum = tableDefDodZdarzMPK.GrNum;
				tableDefDodZdarzMPKLink14.NrDok.NR_dokumentu = tableDefDodZdarzMPK.NrDok.NR_dokumentu;
			}
		}

		/// <summary>
		/// Builds both cursors' tables, filters and order, and opens the main source; the lookup
		/// source gets its parameters only later, before each lookup.
		/// </summary>
		private void InitDatabase()
		{
			// Restores the control's mode before the queries are built.
			executionControl.RestoreCurrentMode();


			tableDefDodZdarzMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol,SKUPNKUP,KontoMPK,GRZd,Zd,RokS,GrNum,NrDok");
			tableDefDodZdarzMPK.CreateTable();
			// When the option parameter equals 1, the NrInw test is skipped and rows with any
			// NrInw match; otherwise NrInw must equal NrInwMin.
			tableDefDodZdarzMPK.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			// A custom sort on the control replaces the table's key order.
			tableDefDodZdarzMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefDodZdarzMPK.GetKey(1, true));
			DataSourcetableDefDodZdarzMPK = tableDefDodZdarzMPK.GetSource();

			if (DataSourcetableDefDodZdarzMPK != null)
			{
				DataSourcetableDefDodZdarzMPK.AddQuery("RokMin", tableDefDodZdarzMPK.PrepareRok(parent.parent.v_data.Data.Year));
				DataSourcetableDefDodZdarzMPK.AddQuery("RokMax", tableDefDodZdarzMPK.PrepareRok(parent.parent.v_data.Data.Year));
				DataSourcetableDefDodZdarzMPK.AddQuery("MiesMin", tableDefDodZdarzMPK.PrepareMies(Dates.Month(parent.parent.v_data.Data)));
				DataSourcetableDefDodZdarzMPK.AddQuery("MiesMax", tableDefDodZdarzMPK.PrepareMies(Dates.Month(parent.parent.v_data.Data)));
				// The main query takes KRST and NrInw from tablePrzekazywanieLink13 of the fourth
				// ancestor, while the lookup takes them from v_KRST and v_NrInw of that ancestor.
				DataSourcetableDefDodZdarzMPK.AddQuery("KRSTMin", tableDefDodZdarzMPK.PrepareKRST(parent.parent.parent.parent.tablePrzekazywanieLink13.KRST.KRST));
				DataSourcetableDefDodZdarzMPK.AddQuery("KRSTMax", tableDefDodZdarzMPK.PrepareKRST(parent.parent.parent.parent.tablePrzekazywanieLink13.KRST.KRST));
				// NrInw is added with AddOption rather than AddQuery, which pairs with the
				// @NrInwMinOption test in the filter.
				DataSourcetableDefDodZdarzMPK.AddOption("NrInwMin", tableDefDodZdarzMPK.PrepareNrInw(parent.parent.parent.parent.tablePrzekazywanieLink13.NrInw.S_Indeks));
				DataSourcetableDefDodZdarzMPK.AddOption("NrInwMax", tableDefDodZdarzMPK.PrepareNrInw(parent.parent.parent.parent.tablePrzekazywanieLink13.NrInw.S_Indeks));

				// InitSource opens the main query once; the lookup source is re-run with
				// ReinitSource each time its parameters change.
				DataSourcetableDefDodZdarzMPK.InitSource();
			}

			tableDefDodZdarzMPKLink14.SetFields("Rok,Mies,KRST,NrInw,NrKol,SKUPNKUP,GRZd,Zd,KontoMPK,RokS,GrNum,NrDok");
			tableDefDodZdarzMPKLink14.CreateTable();
			// The lookup matches all eight key fields by equality, so at most the rows sharing one
			// full key are returned, and only row 0 of them is used.
			tableDefDodZdarzMPKLink14.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin) AND (SKUPNKUP = @SKUPNKUPMin) AND (GRZd = @GRZdMin) AND (Zd = @ZdMin)");
			tableDefDodZdarzMPKLink14.SetOrder(tableDefDodZdarzMPKLink14.GetKey(1, true));
			DataSource14tableDefDodZdarzMPK = tableDefDodZdarzMPKLink14.GetSource();

		}

		/// <summary>
		/// Entry point: sets up control and queries, processes one main row per pass, then detaches
		/// handlers and leaves the form stack.
		/// </summary>
		public virtual void Run()
		{
			// A fresh control per run; its mode flags choose the branches taken for each row
			// below.
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			// Handlers go on before the first load; DataInitialize detaches and reattaches them
			// for each row, and Terminate removes them at the end.
			RegisterUpdateHandlers();

			// Pushed before InitDatabase and removed after Terminate, so it stays on the stack for
			// the whole loop.
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

			InitDatabase();

			// Read all data or read new data if recycling
			for (int dataRow = 0; RowLoadData(dataRow); dataRow += 1)
			{
				// Runs after the row and its lookup are loaded, because it relies on v_jest from
				// that lookup.
				RowInitialize();

				// Insert
				if (executionControl.IsCreateMode)
				{
					
					// In create, update and delete mode the main row is changed first and the
					// lookup record is written after it.
					tableDefDodZdarzMPK.Insert();
					
					tableDefDodZdarzMPKLink14.Write();
				
				}

				// Update
				if (executionControl.IsUpdateMode)
				{
					
					tableDefDodZdarzMPK.Update();
					
					tableDefDodZdarzMPKLink14.Write();
				
				}

				// Select
				if (executionControl.IsSelectMode)
				{
					
					// Select mode leaves the main table as it is and writes only the lookup
					// record.
					tableDefDodZdarzMPKLink14.Write();
				
				}
 

				// Delete
				if (executionControl.IsDeleteMode)
				{
					 
					tableDefDodZdarzMPK.Delete();
					
					tableDefDodZdarzMPKLink14.Write();
				
				}

				// Gives the control a turn after every row, once all mode branches have run.
				executionControl.ApplicationEvents();
			}

			// Detaches the handlers before the control is removed from the stack.
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			UnregisterUpdateHandlers();
		}

		public virtual void CloseForm()
		{
		}



		/// <summary>
		/// Loads row RowNumber with keys paused and returns whether a row was loaded; Run's loop
		/// stops at the first false.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Pause the keys if we going to move the record pointers
			executionControl.DisableKeys = true;

			// False when the main source is null or has no row at this index, outside create mode.
			bool loadOk = DataInitialize(RowNumber);
			// Recorded even when the load fails.
			executionControl.CurrentDataRow = RowNumber;

			// abortLoad stays false here, so the returned value equals loadOk.
			bool abortLoad = false; 

			// Set controls dirty flag to false again since we are now loading data
			if (loadOk && !abortLoad)
			{
				// Dirty flags are cleared on both paths so that the loaded or cleared values do
				// not count as edits.
				ResetDirty();
				// OK, enabling keys again
				executionControl.DisableKeys = false;
				return true;
			}
	
			ResetDirty();
			// OK, enabling keys again
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Fills the main cursor from row RowNumber, or with empty values in create mode, and then
		/// runs the key lookup; returns false only when no main row can be read.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Detached so that the field reads below do not start a lookup after each key field
			// while the row is only half loaded.
			UnregisterUpdateHandlers();

			
				if (!executionControl.IsCreateMode)
				{
					// Identity is reset before reading so that neither cursor keeps the identity
					// of the previous row.
					tableDefDodZdarzMPK.ResetIdentity();
					
					tableDefDodZdarzMPKLink14.ResetIdentity();
                
				}

				if (!executionControl.IsCreateMode)
				{
					// Each early return reattaches the handlers first, keeping exactly one
					// subscription per event.
					if (DataSourcetableDefDodZdarzMPK == null)
					{
						RegisterUpdateHandlers();
						return false;
					}

					if (!DataSourcetableDefDodZdarzMPK.HasRow(RowNumber))
					{
						RegisterUpdateHandlers();
						return false;
					}

					// Every field is read before the lookup below, since the lookup uses NrKol,
					// SKUPNKUP, GRZd and Zd of this row.
					DataRowView loadRow = DataSourcetableDefDodZdarzMPK.ReadRow(RowNumber);

					
						tableDefDodZdarzMPK.ReadIdentity(loadRow);
						tableDefDodZdarzMPK.ReadRok(loadRow);
						tableDefDodZdarzMPK.ReadMies(loadRow);
						tableDefDodZdarzMPK.ReadKRST(loadRow);
						tableDefDodZdarzMPK.ReadNrInw(loadRow);
						tableDefDodZdarzMPK.ReadNrKol(loadRow);
						tableDefDodZdarzMPK.ReadSKUPNKUP(loadRow);
						tableDefDodZdarzMPK.ReadKontoMPK(loadRow);
						tableDefDodZdarzMPK.ReadGRZd(loadRow);
						tableDefDodZdarzMPK.ReadZd(loadRow);
						tableDefDodZdarzMPK.ReadRokS(loadRow);
						tableDefDodZdarzMPK.ReadGrNum(loadRow);
						tableDefDodZdarzMPK.ReadNrDok(loadRow);
                
					    // Same lookup as LoadTableRow14, done inline with the handlers still
					    // detached.
					    if (DataSource14tableDefDodZdarzMPK != null)
                {
				DataSource14tableDefDodZdarzMPK.AddQuery("RokMin", tableDefDodZdarzMPKLink14.PrepareRok(parent.parent.v_data.Data.Year));
				DataSource14tableDefDodZdarzMPK.AddQuery("RokMax", tableDefDodZdarzMPKLink14.PrepareRok(parent.parent.v_data.Data.Year));
				DataSource14tableDefDodZdarzMPK.AddQuery("MiesMin", tableDefDodZdarzMPKLink14.PrepareMies(Dates.Month(parent.parent.v_data.Data)));
				DataSource14tableDefDodZdarzMPK.AddQuery("MiesMax", tableDefDodZdarzMPKLink14.PrepareMies(Dates.Month(parent.parent.v_data.Data)));
				DataSource14tableDefDodZdarzMPK.AddQuery("KRSTMin", tableDefDodZdarzMPKLink14.PrepareKRST(parent.parent.parent.parent.v_KRST.KRST));
				DataSource14tableDefDodZdarzMPK.AddQuery("KRSTMax", tableDefDodZdarzMPKLink14.PrepareKRST(parent.parent.parent.parent.v_KRST.KRST));
				DataSource14tableDefDodZdarzMPK.AddQuery("NrInwMin", tableDefDodZdarzMPKLink14.PrepareNrInw(parent.parent.parent.parent.v_NrInw.S_Indeks));
				DataSource14tableDefDodZdarzMPK.AddQuery("NrInwMax", tableDefDodZdarzMPKLink14.PrepareNrInw(parent.parent.parent.parent.v_NrInw.S_Indeks));
				DataSource14tableDefDodZdarzMPK.AddQuery("NrKolMin", tableDefDodZdarzMPKLink14.PrepareNrKol(tableDefDodZdarzMPK.NrKol.Numer));
				DataSource14tableDefDodZdarzMPK.AddQuery("NrKolMax", tableDefDodZdarzMPKLink14.PrepareNrKol(tableDefDodZdarzMPK.NrKol.Numer));
				DataSource14tableDefDodZdarzMPK.AddQuery("SKUPNKUPMin", tableDefDodZdarzMPKLink14.PrepareSKUPNKUP(tableDefDodZdarzMPK.SKUPNKUP));
				DataSource14tableDefDodZdarzMPK.AddQuery("SKUPNKUPMax", tableDefDodZdarzMPKLink14.PrepareSKUPNKUP(tableDefDodZdarzMPK.SKUPNKUP));
				DataSource14tableDefDodZdarzMPK.AddQuery("GRZdMin", tableDefDodZdarzMPKLink14.PrepareGRZd(tableDefDodZdarzMPK.GRZd.Symb_GRZ));
				DataSource14tableDefDodZdarzMPK.AddQuery("GRZdMax", tableDefDodZdarzMPKLink14.PrepareGRZd(tableDefDodZdarzMPK.GRZd.Symb_GRZ));
				DataSource14tableDefDodZdarzMPK.AddQuery("ZdMin", tableDefDodZdarzMPKLink14.PrepareZd(tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia));
				DataSource14tableDefDodZdarzMPK.AddQuery("ZdMax", tableDefDodZdarzMPKLink14.PrepareZd(tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia));

				DataSource14tableDefDodZdarzMPK.ReinitSource();
			}

			if (DataSource14tableDefDodZdarzMPK != null)
			{
				// On a match the stored record is loaded and v_jest becomes true; otherwise the
				// record takes this row's key with cleared non-key fields and v_jest becomes
				// false.
				if (DataSource14tableDefDodZdarzMPK.HasRow(0))
				{
					DataRowView loadRow14tableDefDodZdarzMPK = DataSource14tableDefDodZdarzMPK.ReadRow(0);
			
					tableDefDodZdarzMPKLink14.ReadIdentity(loadRow14tableDefDodZdarzMPK);
					tableDefDodZdarzMPKLink14.ReadRok(loadRow14tableDefDodZdarzMPK);
					tableDefDodZdarzMPKLink14.ReadMies(loadRow14tableDefDodZdarzMPK);
					tableDefDodZdarzMPKLink14.ReadKRST(loadRow14tableDefDodZdarzMPK);
					tableDefDodZdarzMPKLink14.ReadNrInw(loadRow14tableDefDodZdarzMPK);
					tableDefDodZdarzMPKLink14.ReadNrKol(loadRow14tableDefDodZdarzMPK);
					tableDefDodZdarzMPKLink14.ReadSKUPNKUP(loadRow14tableDefDodZdarzMPK);
					tableDefDodZdarzMPKLink14.ReadGRZd(loadRow14tableDefDodZdarzMPK);
					tableDefDodZdarzMPKLink14.ReadZd(loadRow14tableDefDodZdarzMPK);
					tableDefDodZdarzMPKLink14.ReadKontoMPK(loadRow14tableDefDodZdarzMPK);
					tableDefDodZdarzMPKLink14.ReadRokS(loadRow14tableDefDodZdarzMPK);
					tableDefDodZdarzMPKLink14.ReadGrNum(loadRow14tableDefDodZdarzMPK);
					tableDefDodZdarzMPKLink14.ReadNrDok(loadRow14tableDefDodZdarzMPK);

					v_jest = true;
				}
				else
				{
					tableDefDodZdarzMPKLink14.ResetIdentity();
					tableDefDodZdarzMPKLink14.Rok.Rok = parent.parent.v_data.Data.Year;
					tableDefDodZdarzMPKLink14.Mies.Miesiac = Dates.Month(parent.parent.v_data.Data);
					tableDefDodZdarzMPKLink14.KRST.KRST = parent.parent.parent.parent.v_KRST.KRST;
					tableDefDodZdarzMPKLink14.NrInw.S_Indeks = parent.parent.parent.parent.v_NrInw.S_Indeks;
					tableDefDodZdarzMPKLink14.NrKol.Numer = tableDefDodZdarzMPK.NrKol.Numer;
					tableDefDodZdarzMPKLink14.SKUPNKUP = tableDefDodZdarzMPK.SKUPNKUP;
					tableDefDodZdarzMPKLink14.GRZd.Symb_GRZ = tableDefDodZdarzMPK.GRZd.Symb_GRZ;
					tableDefDodZdarzMPKLink14.Zd.SYMB_Zdarzenia = tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia;
					tableDefDodZdarzMPKLink14.KontoMPK = "";
					tableDefDodZdarzMPKLink14.RokS.Rok = 0;
					tableDefDodZdarzMPKLink14.GrNum = "";
					tableDefDodZdarzMPKLink14.NrDok.NR_dokumentu = 0;


					v_jest = false;
				}
			}
                }
				else
				{

					// Create mode reads nothing: both cursors lose their identity and the main
					// fields are emptied for a new row.
					tableDefDodZdarzMPK.ResetIdentity();
					tableDefDodZdarzMPKLink14.ResetIdentity();

						
						// Numbers become 0 and texts become empty; the lookup below then searches
						// with NrKol 0 and empty SKUPNKUP, GRZd and Zd, together with the
						// context's date, KRST and NrInw.
						tableDefDodZdarzMPK.Rok.Rok = 0;
						tableDefDodZdarzMPK.Mies.Miesiac = 0;
						tableDefDodZdarzMPK.KRST.KRST = 0;
						tableDefDodZdarzMPK.NrInw.S_Indeks = "";
						tableDefDodZdarzMPK.NrKol.Numer = 0;
						tableDefDodZdarzMPK.SKUPNKUP = "";
						tableDefDodZdarzMPK.KontoMPK = "";
						tableDefDodZdarzMPK.GRZd.Symb_GRZ = "";
						tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia = "";
						tableDefDodZdarzMPK.RokS.Rok = 0;
						tableDefDodZdarzMPK.GrNum = "";
						tableDefDodZdarzMPK.NrDok.NR_dokumentu = 0;
                     
					 	// Same lookup as for a loaded row, now keyed by the emptied main fields.
					 	if (DataSource14tableDefDodZdarzMPK != null)
                {
				DataSource14tableDefDodZdarzMPK.AddQuery("RokMin", tableDefDodZdarzMPKLink14.PrepareRok(parent.parent.v_data.Data.Year));
				DataSource14tableDefDodZdarzMPK.AddQuery("RokMax", tableDefDodZdarzMPKLink14.PrepareRok(parent.parent.v_data.Data.Year));
				DataSource14tableDefDodZdarzMPK.AddQuery("MiesMin", tableDefDodZdarzMPKLink14.PrepareMies(Dates.Month(parent.parent.v_data.Data)));
				DataSource14tableDefDodZdarzMPK.AddQuery("MiesMax", tableDefDodZdarzMPKLink14.PrepareMies(Dates.Month(parent.parent.v_data.Data)));
				DataSource14tableDefDodZdarzMPK.AddQuery("KRSTMin", tableDefDodZdarzMPKLink14.PrepareKRST(parent.parent.parent.parent.v_KRST.KRST));
				DataSource14tableDefDodZdarzMPK.AddQuery("KRSTMax", tableDefDodZdarzMPKLink14.PrepareKRST(parent.parent.parent.parent.v_KRST.KRST));
				DataSource14tableDefDodZdarzMPK.AddQuery("NrInwMin", tableDefDodZdarzMPKLink14.PrepareNrInw(parent.parent.parent.parent.v_NrInw.S_Indeks));
				DataSource14tableDefDodZdarzMPK.AddQuery("NrInwMax", tableDefDodZdarzMPKLink14.PrepareNrInw(parent.parent.parent.parent.v_NrInw.S_Indeks));
				DataSource14tableDefDodZdarzMPK.AddQuery("NrKolMin", tableDefDodZdarzMPKLink14.PrepareNrKol(tableDefDodZdarzMPK.NrKol.Numer));
				DataSource14tableDefDodZdarzMPK.AddQuery("NrKolMax", tableDefDodZdarzMPKLink14.PrepareNrKol(tableDefDodZdarzMPK.NrKol.Numer));
				DataSource14tableDefDodZdarzMPK.AddQuery("SKUPNKUPMin", tableDefDodZdarzMPKLink14.PrepareSKUPNKUP(tableDefDodZdarzMPK.SKUPNKUP));
				DataSource14tableDefDodZdarzMPK.AddQuery("SKUPNKUPMax", tableDefDodZdarzMPKLink14.PrepareSKUPNKUP(tableDefDodZdarzMPK.SKUPNKUP));
				DataSource14tableDefDodZdarzMPK.AddQuery("GRZdMin", tableDefDodZdarzMPKLink14.PrepareGRZd(tableDefDodZdarzMPK.GRZd.Symb_GRZ));
				DataSource14tableDefDodZdarzMPK.AddQuery("GRZdMax", tableDefDodZdarzMPKLink14.PrepareGRZd(tableDefDodZdarzMPK.GRZd.Symb_GRZ));
				DataSource14tableDefDodZdarzMPK.AddQuery("ZdMin", tableDefDodZdarzMPKLink14.PrepareZd(tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia));
				DataSource14tableDefDodZdarzMPK.AddQuery("ZdMax", tableDefDodZdarzMPKLink14.PrepareZd(tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia));

				DataSource14tableDefDodZdarzMPK.ReinitSource();
			}

			if (DataSource14tableDefDodZdarzMPK != null)
			{
				if (DataSource14tableDefDodZdarzMPK.HasRow(0))
				{
					DataRowView loadRow14tableDefDodZdarzMPK = DataSource14tableDefDodZdarzMPK.ReadRow(0);
			
					tableDefDodZdarzMPKLink14.ReadIdentity(loadRow14tableDefDodZdarzMPK);
					tableDefDodZdarzMPKLink14.ReadRok(loadRow14tableDefDodZdarzMPK);
					tableDefDodZdarzMPKLink14.ReadMies(loadRow14tableDefDodZdarzMPK);
					tableDefDodZdarzMPKLink14.ReadKRST(loadRow14tableDefDodZdarzMPK);
					tableDefDodZdarzMPKLink14.ReadNrInw(loadRow14tableDefDodZdarzMPK);
					tableDefDodZdarzMPKLink14.ReadNrKol(loadRow14tableDefDodZdarzMPK);
					tableDefDodZdarzMPKLink14.ReadSKUPNKUP(loadRow14tableDefDodZdarzMPK);
					tableDefDodZdarzMPKLink14.ReadGRZd(loadRow14tableDefDodZdarzMPK);
					tableDefDodZdarzMPKLink14.ReadZd(loadRow14tableDefDodZdarzMPK);
					tableDefDodZdarzMPKLink14.ReadKontoMPK(loadRow14tableDefDodZdarzMPK);
					tableDefDodZdarzMPKLink14.ReadRokS(loadRow14tableDefDodZdarzMPK);
					tableDefDodZdarzMPKLink14.ReadGrNum(loadRow14tableDefDodZdarzMPK);
					tableDefDodZdarzMPKLink14.ReadNrDok(loadRow14tableDefDodZdarzMPK);

					v_jest = true;
				}
				else
				{
					tableDefDodZdarzMPKLink14.ResetIdentity();
					tableDefDodZdarzMPKLink14.Rok.Rok = parent.parent.v_data.Data.Year;
					tableDefDodZdarzMPKLink14.Mies.Miesiac = Dates.Month(parent.parent.v_data.Data);
					tableDefDodZdarzMPKLink14.KRST.KRST = parent.parent.parent.parent.v_KRST.KRST;
					tableDefDodZdarzMPKLink14.NrInw.S_Indeks = parent.parent.parent.parent.v_NrInw.S_Indeks;
					tableDefDodZdarzMPKLink14.NrKol.Numer = tableDefDodZdarzMPK.NrKol.Numer;
					tableDefDodZdarzMPKLink14.SKUPNKUP = tableDefDodZdarzMPK.SKUPNKUP;
					tableDefDodZdarzMPKLink14.GRZd.Symb_GRZ = tableDefDodZdarzMPK.GRZd.Symb_GRZ;
					tableDefDodZdarzMPKLink14.Zd.SYMB_Zdarzenia = tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia;
					tableDefDodZdarzMPKLink14.KontoMPK = "";
					tableDefDodZdarzMPKLink14.RokS.Rok = 0;
					tableDefDodZdarzMPKLink14.GrNum = "";
					tableDefDodZdarzMPKLink14.NrDok.NR_dokumentu = 0;


					v_jest = false;
				}
			}

                }

			// Reattached before returning; create mode always reaches this point and returns true
			// without reading a source row.
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Always returns false, whatever sendKeyBack is.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
