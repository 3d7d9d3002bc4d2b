/*
 * Loads one AMParAmor row for a year and, depending on flags set while Online runs, either starts
 * the Selekcja task or shows a message. Run records a menu start, gets the year into v0_rok and a
 * default code into vKobInwMob, builds a filtered query on the AMParAmor table, and loads the
 * matching row into tableAMParAmorLink6. Each loaded row goes to RowInitialize, which sets the
 * number range and the month and year, runs Online, then branches on vBylOK and vJestStaryArkusz.
 * Selekcja shows a wait message, runs Tworz_pliki only when SprawdzCzySaZaklady reports its flag
 * as false, and always runs Tworz_SZaklWsp. Both classes register their fields with a FieldStack
 * and clear the per-field dirty flags after every row load.
 */
namespace ZenteNor.Wysylka_arkuszy_do_plikuMOB {
	using System;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.Attribute;
	using KMPRuntime.Database;
	using System.Data;
	using System.Collections.Generic;
	using RalsaDex;
	/// <summary>
	/// Top-level program reached through IWysylka_arkuszy_do_plikuMOB. Callers either build it with
	/// Provide or use the parameterless constructor, then call Run, which does all the work and
	/// terminates itself.
	/// </summary>
	public class Wysylka_arkuszy_do_plikuMOB : ZenteNor.AllPrograms.IWysylka_arkuszy_do_plikuMOB {

		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Backing field for P_NrDalrafen_od. Writing it directly, as the raw-setter lambda in
		/// RegisterFields does, skips the dirty flag and the update event.
		/// </summary>
		public int field_P_NrDalrafen_od;
		/// <summary>
		/// Set only by the property setter when the value really changes. Cleared by ResetDirty
		/// after each row load.
		/// </summary>
		public bool isDirty_P_NrDalrafen_od;
		public int field_P_NrDalrafen_do;
		public bool isDirty_P_NrDalrafen_do;
		public bool isDirty_vKobInwMob;
		[ParentProgram(true, true)]
		public object parent;
		/// <summary>
		/// Holds the AMParAmor row currently loaded. Its ROK and MIES seed P_rok and P_mc, and
		/// Run's row loop writes it back through Update.
		/// </summary>
		public RalsaDex.TableAMParAmor tableAMParAmorLink6 = new RalsaDex.TableAMParAmor();
		private RalsaDex.DataRok data_v0_rok = new RalsaDex.DataRok();
		private RalsaDex.DataMiesiac data_P_mc = new RalsaDex.DataMiesiac();
		private RalsaDex.DataRok data_P_rok = new RalsaDex.DataRok();
		private RalsaDex.DataTak_Nie_P data_vBylOK = new RalsaDex.DataTak_Nie_P();
		private const string format_vKobInwMob = "XX";
		/// <summary>
		/// Starts as the "XX"-formatted zero string, so it already has the form the vKobInwMob
		/// setter compares against.
		/// </summary>
		public string field_vKobInwMob = Language.ZeroStr("", "XX");
		private RalsaDex.DataTak_Nie_P data_vJestStaryArkusz = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_vUsunPoprzednieWpisy = new RalsaDex.DataTak_Nie_P();

		public Wysylka_arkuszy_do_plikuMOB() {
			this.RegisterFields();
		}

		public Wysylka_arkuszy_do_plikuMOB(object parentControl) {
			parent = parentControl;
			this.RegisterFields();
		}

		/// <summary>
		/// Stays null until InitDatabase runs. Every loader checks for null, because the year can
		/// change before the query exists.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource6tableAMParAmor;
		public virtual RalsaDex.DataRok v0_rok {
			get { 
				return data_v0_rok;
			} 
		}

		// ------------------------------------------------

		public virtual RalsaDex.DataMiesiac P_mc {
			get { 
				return data_P_mc;
			} 
		}

		// ------------------------------------------------

		public virtual RalsaDex.DataRok P_rok {
			get { 
				return data_P_rok;
			} 
		}

		// ------------------------------------------------

		private const string format_P_NrDalrafen_od = "###";
		public virtual string FormatP_NrDalrafen_od {
			get { 
				return format_P_NrDalrafen_od; 
			} 
		}

		public virtual int P_NrDalrafen_od {
			get { 
				return field_P_NrDalrafen_od;
			} 
			set {
				// The value is stored only when it differs, so setting the same number twice
				// leaves isDirty false and fires no event.
				if (field_P_NrDalrafen_od != value) {
					field_P_NrDalrafen_od = value;
					isDirty_P_NrDalrafen_od = true;
					if (eventUpdate_P_NrDalrafen_od != null) {
						eventUpdate_P_NrDalrafen_od(this, null);
					}
				}
			}
		}

		public virtual string P_NrDalrafen_od_String {
			get { 
				return Language.Str(P_NrDalrafen_od, format_P_NrDalrafen_od); 
			} 
			set {
				// Parses the text with the "###" format. The last argument, 0, is handed to ValInt
				// along with the text.
				P_NrDalrafen_od = Language.ValInt(value, format_P_NrDalrafen_od, null, 0); 
			}
		}

		// ------------------------------------------------

		private const string format_P_NrDalrafen_do = "###";
		public virtual string FormatP_NrDalrafen_do {
			get { 
				return format_P_NrDalrafen_do; 
			} 
		}

		public virtual int P_NrDalrafen_do {
			get { 
				return field_P_NrDalrafen_do;
			} 
			set {
				if (field_P_NrDalrafen_do != value) {
					field_P_NrDalrafen_do = value;
					isDirty_P_NrDalrafen_do = true;
					if (eventUpdate_P_NrDalrafen_do != null) {
						eventUpdate_P_NrDalrafen_do(this, null);
					}
				}
			}
		}

		public virtual string P_NrDalrafen_do_String {
			get { 
				return Language.Str(P_NrDalrafen_do, format_P_NrDalrafen_do); 
			} 
			set {
				P_NrDalrafen_do = Language.ValInt(value, format_P_NrDalrafen_do, null, 0); 
			}
		}

		// ------------------------------------------------

		public virtual RalsaDex.DataTak_Nie_P vBylOK {
			get { 
				return data_vBylOK;
			} 
		}

		// ------------------------------------------------

		public virtual string FormatvKobInwMob {
			get { 
				return format_vKobInwMob; 
			} 
		}

		public virtual string vKobInwMob {
			get { 
				return field_vKobInwMob;
			} 
			set {
				// Both sides of the comparison go through ZeroStr with "XX". Two inputs that
				// normalise to the same string therefore count as no change, and the stored value
				// is always the normalised one.
				if (field_vKobInwMob != Language.ZeroStr(value, format_vKobInwMob)) {
					field_vKobInwMob = Language.ZeroStr(value, format_vKobInwMob);
					isDirty_vKobInwMob = true;
					if (eventUpdate_vKobInwMob != null) {
						eventUpdate_vKobInwMob(this, null);
					}
				}
			}
		}

		// ------------------------------------------------

		public virtual RalsaDex.DataTak_Nie_P vJestStaryArkusz {
			get { 
				return data_vJestStaryArkusz;
			} 
		}

		// ------------------------------------------------

		public virtual RalsaDex.DataTak_Nie_P vUsunPoprzednieWpisy {
			get { 
				return data_vUsunPoprzednieWpisy;
			} 
		}

		// ------------------------------------------------

		public event System.EventHandler eventUpdate_P_NrDalrafen_od;

		public event System.EventHandler eventUpdate_P_NrDalrafen_do;

		public event System.EventHandler eventUpdate_vKobInwMob;

		/// <summary>
		/// Handler for v0_rok.eventUpdate_Rok. A new year means the parameter row for that year has
		/// to be queried again.
		/// </summary>
		private void Update_v0_rok(object sender, System.EventArgs e) {
			this.LoadTableRow6tableAMParAmor();
		}

		/// <summary>
		/// Runs the same query and read as DataInitialize, but without detaching handlers or
		/// touching vJestStaryArkusz. When no row matches, every column is set to zero, an empty
		/// string or false, so values from the previous year do not linger.
		/// </summary>
		private void LoadTableRow6tableAMParAmor() {
			if (DataSource6tableAMParAmor != null) {
				// Both parameters are bound to the same prepared year value. Only @Okres_obrotMin
				// appears in the where filter set in InitDatabase.
				this.DataSource6tableAMParAmor.AddQuery("Okres_obrotMin", this.tableAMParAmorLink6.PrepareOkres_obrot((decimal)v0_rok.Rok));
				this.DataSource6tableAMParAmor.AddQuery("Okres_obrotMax", this.tableAMParAmorLink6.PrepareOkres_obrot((decimal)v0_rok.Rok));
				// Re-runs the source so that HasRow and ReadRow see the result for the new
				// parameters.
				this.DataSource6tableAMParAmor.ReinitSource();
			}
			if (DataSource6tableAMParAmor != null) {
				if (DataSource6tableAMParAmor.HasRow(0)) {
					DataRowView rowView = DataSource6tableAMParAmor.ReadRow(0);
					this.tableAMParAmorLink6.ReadIdentity(rowView);
					this.tableAMParAmorLink6.ReadOkres_obrot(rowView);
					this.tableAMParAmorLink6.ReadROK(rowView);
					this.tableAMParAmorLink6.ReadMIES(rowView);
					this.tableAMParAmorLink6.ReadWzorNrInw(rowView);
					this.tableAMParAmorLink6.ReadMaxNrInw(rowView);
					this.tableAMParAmorLink6.ReadWNP(rowView);
					this.tableAMParAmorLink6.ReadNazwa(rowView);
				} else {
					this.tableAMParAmorLink6.ResetIdentity();
					this.tableAMParAmorLink6.Okres_obrot = 0;
					this.tableAMParAmorLink6.ROK = 0;
					this.tableAMParAmorLink6.MIES = 0;
					this.tableAMParAmorLink6.WzorNrInw = "";
					this.tableAMParAmorLink6.MaxNrInw = "";
					this.tableAMParAmorLink6.WNP = false;
					this.tableAMParAmorLink6.Nazwa = "";
				}
			}
		}
		// ------------------------------------------

		private void RegisterUpdateHandlers() {
			// Must be undone by UnregisterUpdateHandlers with the same handler. Otherwise a second
			// Register would make each year change reload the row twice.
			v0_rok.eventUpdate_Rok += new System.EventHandler(Update_v0_rok);
		}

		private void UnregisterUpdateHandlers() {
			v0_rok.eventUpdate_Rok -= new System.EventHandler(Update_v0_rok);
		}

		/// <summary>
		/// Builds the FieldStack and registers every field under its external name. Scalar fields
		/// get four lambdas: a getter; a setter that goes through the property, so it marks the
		/// field dirty and raises its event; a raw setter that writes the backing field only; and a
		/// dirty query.
		/// </summary>
		private void RegisterFields() {
			this.reflect = new FieldStack(this, true);

			data_v0_rok.Register(reflect, "v0-rok");
			data_P_mc.Register(reflect, "P-mc");
			data_P_rok.Register(reflect, "P-rok");
			reflect.Register("P-NrDalrafen od", null,
				typeof(int),
					() => { 
							return P_NrDalrafen_od;
							}, 	(val) => { 
							P_NrDalrafen_od = (int)val;
							}, 	(val) => { 
							field_P_NrDalrafen_od = (int)val;
							}, 
						() => {
							return isDirty_P_NrDalrafen_od;
						});
			reflect.Register("P-NrDalrafen do", null,
				typeof(int),
					() => { 
							return P_NrDalrafen_do;
							}, 	(val) => { 
							P_NrDalrafen_do = (int)val;
							}, 	(val) => { 
							field_P_NrDalrafen_do = (int)val;
							}, 
						() => {
							return isDirty_P_NrDalrafen_do;
						});
			// The table link registers its own columns, so its fields are reached through the same
			// FieldStack as the locals.
			tableAMParAmorLink6.RegisterOkres_obrot(reflect);
			tableAMParAmorLink6.RegisterROK(reflect);
			tableAMParAmorLink6.RegisterMIES(reflect);
			tableAMParAmorLink6.RegisterWzorNrInw(reflect);
			tableAMParAmorLink6.RegisterMaxNrInw(reflect);
			tableAMParAmorLink6.RegisterWNP(reflect);
			tableAMParAmorLink6.RegisterNazwa(reflect);
			data_vBylOK.Register(reflect, "vBylOK");
			reflect.Register("vKobInwMob", null,
				typeof(string),
					() => { 
							return vKobInwMob;
							}, 	(val) => { 
							vKobInwMob = (string)val;
							}, 	(val) => { 
							field_vKobInwMob = (string)val;
							}, 
						() => {
							return isDirty_vKobInwMob;
						});
			data_vJestStaryArkusz.Register(reflect, "vJestStaryArkusz");
			data_vUsunPoprzednieWpisy.Register(reflect, "vUsunPoprzednieWpisy");
		}

		/// <summary>
		/// Called after every DataInitialize, whether or not it succeeded, so values just loaded
		/// count as unchanged, including the table link's fields.
		/// </summary>
		private void ResetDirty() {
			v0_rok.isDirty_Rok = false;
			P_mc.isDirty_Miesiac = false;
			P_rok.isDirty_Rok = false;
			isDirty_P_NrDalrafen_od = false;
			isDirty_P_NrDalrafen_do = false;
			vBylOK.isDirty_Tak_Nie_P = false;
			isDirty_vKobInwMob = false;
			vJestStaryArkusz.isDirty_Tak_Nie_P = false;
			vUsunPoprzednieWpisy.isDirty_Tak_Nie_P = false;
			this.tableAMParAmorLink6.ResetDirty();
		}

		/// <summary>
		/// Factory that just wraps the constructor taking a parent.
		/// </summary>
		public static Wysylka_arkuszy_do_plikuMOB Provide(object parentControl) {
			return new Wysylka_arkuszy_do_plikuMOB(parentControl);
		}

		public Selekcja TaskSelekcja;
		public Online TaskOnline;
		public ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
		public ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
		public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
		public ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
		public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		/// <summary>
		/// Runs before InitDatabase, so setting v0_rok.Rok here fires Update_v0_rok while the data
		/// source is still null, and the reload does nothing. The real first load happens in
		/// DataInitialize.
		/// </summary>
		private void TaskInitialize() {
			ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR>(this);
			ProgPlusiZapisz_START_pozycja_menu_PR.Run();
			this.ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX>(this);
			// The current year is passed in, and the value in RET_Rok replaces it.
			ProgPlusDaj_Rok_ZENREREX.Run(v0_rok.Rok);
			v0_rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
			// Cleared here so that only something that runs later, during Online in RowInitialize,
			// can set it to true.
			vBylOK.Tak_Nie_P = false;
			this.ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
			// Asks for the parameter under "AMOR" / "KODINWMOB" with the current code as input.
			// The returned NazwaTresc_operacji then goes through the normalising vKobInwMob
			// setter.
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", 0, "KODINWMOB", false, 0m, vKobInwMob);
			vKobInwMob = ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji;
		}

		/// <summary>
		/// Records the menu stop. Run calls this before Terminate, so the stop entry is written
		/// while the child tasks are still alive.
		/// </summary>
		private void TaskFinalize() {
			ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR>(this);
			ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
		}

		/// <summary>
		/// Sets the range to 1..999 and copies the month and year from the loaded row. If no row
		/// matched, the table fields were reset and both become 0.
		/// </summary>
		private void RowInitialize() {
			P_NrDalrafen_od = 1;
			P_NrDalrafen_do = 999;
			P_mc.Miesiac = (int)tableAMParAmorLink6.MIES;
			P_rok.Rok = (int)tableAMParAmorLink6.ROK;
			// Any earlier Online instance is terminated before a new one is made, so at most one
			// is kept.
			if (TaskOnline != null) { TaskOnline.Terminate(); }
			TaskOnline = Online.Provide(this);
			TaskOnline.Run();
			// Three outcomes: vBylOK true and no old sheet starts Selekcja; vBylOK true with an
			// old sheet shows the message below; vBylOK false does neither.
			if (vBylOK.Tak_Nie_P && !vJestStaryArkusz.Tak_Nie_P) {
				TaskSelekcja = Selekcja.Provide(this);
				TaskSelekcja.Run();
			}
			if (vBylOK.Tak_Nie_P && vJestStaryArkusz.Tak_Nie_P) {
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Wysyłka niemożliwa - w bazie wspólnej jest już wpisany arkusz dla tej instalacji");
			}
		}

		/// <summary>
		/// Must run before the row loop in Run, because DataInitialize only queries when
		/// DataSource6tableAMParAmor is not null.
		/// </summary>
		private void InitDatabase() {
			tableAMParAmorLink6.SetFields("[Okres_obrot.],ROK,MIES,WzorNrInw,MaxNrInw,WNP,Nazwa");
			tableAMParAmorLink6.CreateTable();
			// Filters on the period column against the @Okres_obrotMin parameter, which
			// DataInitialize and LoadTableRow6tableAMParAmor set to the prepared year.
			tableAMParAmorLink6.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
			tableAMParAmorLink6.SetOrder(tableAMParAmorLink6.GetKey(1, true));
			DataSource6tableAMParAmor = tableAMParAmorLink6.GetSource();
		}

		/// <summary>
		/// Order of steps: attach the year handler, push the control onto FormStack, fetch the year
		/// and the code, build the query, then loop over rows. After the loop it finalizes,
		/// terminates and pops the control.
		/// </summary>
		public virtual void Run() {
			this.executionControl = new ExecutionControl('Q', true, false, true, false);
			this.RegisterUpdateHandlers();
			FormStack.Stack.Add(this.executionControl);
			TaskInitialize();
			InitDatabase();
			for(int i = 0; RowLoadData(i) ; i++) {
				RowInitialize();
				// The create, update and delete modes all lead to the same Update call on the
				// table link.
				if (executionControl.IsCreateMode) {
					tableAMParAmorLink6.Update();
				}
				if (executionControl.IsUpdateMode) {
					tableAMParAmorLink6.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableAMParAmorLink6.Update();
				}
				this.executionControl.ApplicationEvents();
			}
			TaskFinalize();
			this.Terminate();
			FormStack.Stack.Remove(this.executionControl);
		}
		/// <summary>
		/// Terminates each child that was created, detaches the year handler, closes forms, drops
		/// the data source and resets the row identity. Any later reload therefore does nothing
		/// until InitDatabase runs again.
		/// </summary>
		public virtual void Terminate() {
			if (TaskSelekcja != null) { TaskSelekcja.Terminate(); }
			if (TaskOnline != null) { TaskOnline.Terminate(); }
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null) { ProgPlusiZapisz_START_pozycja_menu_PR.Terminate(); }
			if (ProgPlusDaj_Rok_ZENREREX != null) { ProgPlusDaj_Rok_ZENREREX.Terminate(); }
			if (ProgDaj_parametry_Wpisz_domyslne != null) { ProgDaj_parametry_Wpisz_domyslne.Terminate(); }
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) { ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate(); }
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) { ProgPlusiKomunikat_Plus_zabezp_.Terminate(); }

			UnregisterUpdateHandlers();
			CloseForm();
			DataSource6tableAMParAmor = null;
			this.tableAMParAmorLink6.ResetIdentity();
		}
		public virtual void CloseForm() {
			if (TaskSelekcja != null) { TaskSelekcja.CloseForm(); }
			if (TaskOnline != null) { TaskOnline.CloseForm(); }
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null) { ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm(); }
			if (ProgPlusDaj_Rok_ZENREREX != null) { ProgPlusDaj_Rok_ZENREREX.CloseForm(); }
			if (ProgDaj_parametry_Wpisz_domyslne != null) { ProgDaj_parametry_Wpisz_domyslne.CloseForm(); }
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) { ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm(); }
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) { ProgPlusiKomunikat_Plus_zabezp_.CloseForm(); }
		}
		/// <summary>
		/// doEscape starts as true, so the OR never reads the key. Once CurrentDataRow holds a row
		/// number, the next call returns false. With a control whose CurrentDataRow is -1, the loop
		/// body in Run runs once, for row 0, and the next call ends it.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			this.executionControl.DisableKeys = true;
			bool ret;
			bool doEscape = true;
			doEscape = doEscape || Keyboard.PoolEscKey();
			if (this.executionControl.CurrentDataRow != -1) {
				if (doEscape) {
					this.executionControl.DisableKeys = false;
					return false;
				}
			}
			// CurrentDataRow is updated after the load whatever DataInitialize returns, so that
			// the escape check above applies on the next call.
			ret = this.DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			if (ret) {
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				return true;
			} else {
				this.ResetDirty();
			}
			this.executionControl.DisableKeys = false;
			return false;
		}
		/// <summary>
		/// Detaches the year handler during the load and reattaches it at the end. It always
		/// returns true, and it clears vJestStaryArkusz so that only Online can set it for this
		/// row.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			UnregisterUpdateHandlers();
			// Clears the identity before querying. If the source is null, the table fields keep
			// their values but the row identity is empty.
			this.tableAMParAmorLink6.ResetIdentity();
			if (DataSource6tableAMParAmor != null) {
				this.DataSource6tableAMParAmor.AddQuery("Okres_obrotMin", this.tableAMParAmorLink6.PrepareOkres_obrot((decimal)v0_rok.Rok));
				this.DataSource6tableAMParAmor.AddQuery("Okres_obrotMax", this.tableAMParAmorLink6.PrepareOkres_obrot((decimal)v0_rok.Rok));
				this.DataSource6tableAMParAmor.ReinitSource();
			}
			if (DataSource6tableAMParAmor != null) {
				if (DataSource6tableAMParAmor.HasRow(0)) {
					DataRowView rowView = DataSource6tableAMParAmor.ReadRow(0);
					this.tableAMParAmorLink6.ReadIdentity(rowView);
					this.tableAMParAmorLink6.ReadOkres_obrot(rowView);
					this.tableAMParAmorLink6.ReadROK(rowView);
					this.tableAMParAmorLink6.ReadMIES(rowView);
					this.tableAMParAmorLink6.ReadWzorNrInw(rowView);
					this.tableAMParAmorLink6.ReadMaxNrInw(rowView);
					this.tableAMParAmorLink6.ReadWNP(rowView);
					this.tableAMParAmorLink6.ReadNazwa(rowView);
				} else {
					this.tableAMParAmorLink6.ResetIdentity();
					this.tableAMParAmorLink6.Okres_obrot = 0;
					this.tableAMParAmorLink6.ROK = 0;
					this.tableAMParAmorLink6.MIES = 0;
					this.tableAMParAmorLink6.WzorNrInw = "";
					this.tableAMParAmorLink6.MaxNrInw = "";
					this.tableAMParAmorLink6.WNP = false;
					this.tableAMParAmorLink6.Nazwa = "";
				}
			}
			vJestStaryArkusz.Tak_Nie_P = false;
			RegisterUpdateHandlers();
			return true;
		}
		/// <summary>
		/// Forwards the key flag to each non-null child listed here and always reports the key as
		/// not handled.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (this.TaskSelekcja != null) { TaskSelekcja.ProcessKeys(sendKeyBack); }
			if (this.ProgPlusiZapisz_START_pozycja_menu_PR != null) { ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack); }
			if (this.ProgPlusDaj_Rok_ZENREREX != null) { ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack); }
			if (this.ProgDaj_parametry_Wpisz_domyslne != null) { ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack); }
			if (this.ProgPlusiZapisz_STOP_pozycja_menu_PR != null) { ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack); }
			if (this.ProgPlusiKomunikat_Plus_zabezp_ != null) { ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack); }
			return false;
		}
		// ------------------------------------------
	}
	/// <summary>
	/// Child task started by RowInitialize when vBylOK is true and no old sheet exists. The parent
	/// field gives it access to the main program's state.
	/// </summary>
	public class Selekcja {

		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Wysylka_arkuszy_do_plikuMOB parent;
		/// <summary>
		/// Flag returned by SprawdzCzySaZaklady. While it is true, Tworz_pliki is not run.
		/// </summary>
		private RalsaDex.DataTak_Nie_P data_vBrakzakladu = new RalsaDex.DataTak_Nie_P();

		public Selekcja() {
			this.RegisterFields();
		}

		public Selekcja(Wysylka_arkuszy_do_plikuMOB parentControl) {
			parent = parentControl;
			this.RegisterFields();
		}

		public virtual RalsaDex.DataTak_Nie_P vBrakzakladu {
			get { 
				return data_vBrakzakladu;
			} 
		}

		// ------------------------------------------------

		private void RegisterFields() {
			this.reflect = new FieldStack(this, false);

			data_vBrakzakladu.Register(reflect, "vBrakzakladu");
		}

		private void ResetDirty() {
			vBrakzakladu.isDirty_Tak_Nie_P = false;
		}

		/// <summary>
		/// Factory wrapping the parent-taking constructor, used by RowInitialize.
		/// </summary>
		public static Selekcja Provide(Wysylka_arkuszy_do_plikuMOB parentControl) {
			return new Selekcja(parentControl);
		}

		public SprawdzCzySaZaklady TaskSprawdzCzySaZaklady;
		public Tworz_pliki TaskTworz_pliki;
		public Tworz_SZaklWsp TaskTworz_SZaklWsp;
		public ZenteNor.AllPrograms.IPlusiCentr ProgPlusiCentr;
		/// <summary>
		/// Each sub-task terminates any previous instance before a new one is made. The wait
		/// message comes first, then the check whose result decides whether Tworz_pliki runs.
		/// </summary>
		private void TaskInitialize() {
			if (ProgPlusiCentr != null) { ProgPlusiCentr.Terminate(); }
			ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
			ProgPlusiCentr.Run("Proszę czekać");
			if (TaskSprawdzCzySaZaklady != null) { TaskSprawdzCzySaZaklady.Terminate(); }
			TaskSprawdzCzySaZaklady = SprawdzCzySaZaklady.Provide(this);
			// The current flag is passed in and replaced by RET_BrakZakladu on the next line.
			TaskSprawdzCzySaZaklady.Run(vBrakzakladu.Tak_Nie_P);
			vBrakzakladu.Tak_Nie_P = TaskSprawdzCzySaZaklady.RET_BrakZakladu.Tak_Nie_P;
			if (!vBrakzakladu.Tak_Nie_P) {
				if (TaskTworz_pliki != null) { TaskTworz_pliki.Terminate(); }
				TaskTworz_pliki = Tworz_pliki.Provide(this);
				TaskTworz_pliki.Run();
			}
			// Runs whatever the check returned, after Tworz_pliki when that ran.
			if (TaskTworz_SZaklWsp != null) { TaskTworz_SZaklWsp.Terminate(); }
			TaskTworz_SZaklWsp = Tworz_SZaklWsp.Provide(this);
			TaskTworz_SZaklWsp.Run();
		}

		/// <summary>
		/// Has no data source or handlers. The row loop only pumps application events and, as in
		/// the parent, ends after the first row.
		/// </summary>
		public virtual void Run() {
			this.executionControl = new ExecutionControl('Q', true, true, true, true);
			FormStack.Stack.Add(this.executionControl);
			TaskInitialize();
			for(int i = 0; RowLoadData(i) ; i++) {
				this.executionControl.ApplicationEvents();
			}
			this.Terminate();
			FormStack.Stack.Remove(this.executionControl);
		}
		/// <summary>
		/// Terminates every sub-task and the wait-message program that was created, then closes
		/// their forms.
		/// </summary>
		public virtual void Terminate() {
			if (TaskSprawdzCzySaZaklady != null) { TaskSprawdzCzySaZaklady.Terminate(); }
			if (TaskTworz_pliki != null) { TaskTworz_pliki.Terminate(); }
			if (TaskTworz_SZaklWsp != null) { TaskTworz_SZaklWsp.Terminate(); }
			if (ProgPlusiCentr != null) { ProgPlusiCentr.Terminate(); }
			CloseForm();
		}
		public virtual void CloseForm() {
			if (TaskSprawdzCzySaZaklady != null) { TaskSprawdzCzySaZaklady.CloseForm(); }
			if (TaskTworz_pliki != null) { TaskTworz_pliki.CloseForm(); }
			if (TaskTworz_SZaklWsp != null) { TaskTworz_SZaklWsp.CloseForm(); }
			if (ProgPlusiCentr != null) { ProgPlusiCentr.CloseForm(); }
		}
		public virtual bool RowLoadData(int RowNumber) {
			this.executionControl.DisableKeys = true;
			bool ret;
			bool doEscape = true;
			doEscape = doEscape || Keyboard.PoolEscKey();
			if (this.executionControl.CurrentDataRow != -1) {
				if (doEscape) {
					this.executionControl.DisableKeys = false;
					return false;
				}
			}
			ret = this.DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			if (ret) {
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				return true;
			} else {
				this.ResetDirty();
			}
			this.executionControl.DisableKeys = false;
			return false;
		}
		/// <summary>
		/// Has nothing to load and always returns true, so only the escape check in RowLoadData
		/// ends the loop.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			return true;
		}
		/// <summary>
		/// Handles no keys, forwards to no child, and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
		// ------------------------------------------
	}
}
