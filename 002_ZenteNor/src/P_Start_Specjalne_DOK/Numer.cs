/*
 * Looks up one document by year, number group and document number for the parent
 * P_Start_Specjalne_DOK program, records whether it exists, then passes the number to a
 * reservation sub-program and writes its results back into the parent's fields. Run creates an
 * ExecutionControl, pushes it on FormStack, prepares three table links with their filters, and
 * drives a RowLoadData, RowContent, RowFinalize cycle before Terminate and removal from the stack.
 * DataInitialize reads the AMDokOper row first, then an AMSlDok row keyed on that row's SyDok,
 * then another AMSlDok row keyed on the parent's SY_dokumentu_Z. Much of the state belongs to the
 * parent: its year, months, group, number and vOK flag are read here and overwritten, and vOK ends
 * false when the document is rejected or the number is refused.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using ZenteNor.AllPrograms;
using RalsaDex;
namespace ZenteNor.P_Start_Specjalne_DOK {
	/// <summary>
	/// Task object tied to a P_Start_Specjalne_DOK parent; TaskInitialize, RowFinalize and every
	/// query dereference parent, so a null parent makes Run throw a NullReferenceException.
	/// </summary>
	public class Numer {

		/// <summary>
		/// Format handed to Language.Str and Language.ValBool whenever v_jest_dok is converted to
		/// or from text.
		/// </summary>
		private const string format_v_jest_dok = "X";

		/// <summary>
		/// Created anew by each Run; RowLoadData and the mode checks in Run read it, so they depend
		/// on Run having set it first.
		/// </summary>
		public ExecutionControl executionControl;

		/// <summary>
		/// Field registry filled in RegisterFields, exposing v-kto blokuje, v-jest dok and the
		/// table columns by name.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Backing value of v_jest_dok; writing it directly skips the dirty flag and the change
		/// event, which is what the raw setter registered in RegisterFields does.
		/// </summary>
		public bool field_v_jest_dok;
		/// <summary>
		/// Set by the v_jest_dok setter on a real change and cleared by ResetDirty after each row
		/// load, so the value assigned while loading is not left marked as a change.
		/// </summary>
		public bool isDirty_v_jest_dok;

		
		/// <summary>
		/// Parent program reference
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public P_Start_Specjalne_DOK parent;

		/// <summary>
		/// Data sources taken from the table links in InitDatabase; until then they are null and
		/// the null checks in the loaders skip both the query and the read.
		/// </summary>
		private DataEngine DataSource7tableAMDokOper;

		private DataEngine DataSource23tableAMSlDok;

		private DataEngine DataSource31tableAMSlDok;

		// All table links
		public TableAMDokOper tableAMDokOperLink7 = new TableAMDokOper();

		/// <summary>
		/// AMSlDok row matched on the year and on the SyDok of the AMDokOper row; it is reloaded
		/// whenever that SyDok changes.
		/// </summary>
		public TableAMSlDok tableAMSlDokLink23 = new TableAMSlDok();

		/// <summary>
		/// Second AMSlDok row, matched on the year and the parent's SY_dokumentu_Z instead.
		/// </summary>
		public TableAMSlDok tableAMSlDokLink31 = new TableAMSlDok();


		/// <summary>
		/// Variables definition
		/// </summary>
		private DataOperator data_v_kto_blokuje = new DataOperator();

		// External programs
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		/// <summary>
		/// Sub-programs are fetched from ClassRepository only when a step needs them, so any of
		/// them may still be null; Terminate, CloseForm and ProcessKeys check for null before
		/// forwarding.
		/// </summary>
		public IP_Rezerwacja_numeru_DOK ProgP_Rezerwacja_numeru_DOK;
		public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;

		/// <summary>
		/// Leaves parent null; parent must be assigned before Run.
		/// </summary>
		public Numer() {

			RegisterFields();
		}

		public Numer(P_Start_Specjalne_DOK parentControl) {
			parent = parentControl;

			RegisterFields();
		}

		public virtual DataOperator v_kto_blokuje {
			get {
				return data_v_kto_blokuje;
			}
		}

		public virtual string Formatv_jest_dok {
			get { 
				return format_v_jest_dok;
			}
		}

		public virtual bool v_jest_dok {
			get {
				return field_v_jest_dok;
			}

			set {
				// The comparison means assigning the current value neither marks the field dirty
				// nor raises eventUpdate_v_jest_dok.
				if (field_v_jest_dok != value) {
					field_v_jest_dok = value;

					isDirty_v_jest_dok = true;

					// Invoke update event handler
					if (updateHandler_v_jest_dok != null) {
						// Subscribers receive null EventArgs and must not rely on them.
						updateHandler_v_jest_dok(this, null);
					}
				}
			}
		}

		// String value
		public virtual string v_jest_dok_String {
			get {
				return Language.Str(v_jest_dok, format_v_jest_dok);
			}

			set {
				v_jest_dok = Language.ValBool(value, format_v_jest_dok, null, false);
			}
		}


		// Event handler for changes
		private EventHandler updateHandler_v_jest_dok;

		public event EventHandler eventUpdate_v_jest_dok {
			add {
				updateHandler_v_jest_dok += value;
			}

			remove {
				updateHandler_v_jest_dok -= value;
			}
		}



		/// <summary>
		/// Runs when tableAMDokOperLink7 reports a SyDok change and re-reads the dependent AMSlDok
		/// row, keeping tableAMSlDokLink23 matched to the current SyDok.
		/// </summary>
		private void Update_SyDokTableAMDokOperLink7(object sender, EventArgs e) {

			LoadTableRow23tableAMSlDok();
		}

		/// <summary>
		/// Same query and read as the link 23 step in DataInitialize; when no row matches, the link
		/// is reset to zero and empty strings instead of keeping the previous row.
		/// </summary>
		private void LoadTableRow23tableAMSlDok() {

			// Query string creates query in database table using query language
			if (DataSource23tableAMSlDok != null) {

				DataSource23tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink23.PrepareRok(parent.ve_RokWprow.Rok));

				DataSource23tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink23.PrepareRok(parent.ve_RokWprow.Rok));

				DataSource23tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink23.PrepareSyDok(tableAMDokOperLink7.SyDok));

				DataSource23tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink23.PrepareSyDok(tableAMDokOperLink7.SyDok));

				DataSource23tableAMSlDok.ReinitSource();
			}

			// Take the read only row in the dataset and update the variables from the result
			// Read only
			if (DataSource23tableAMSlDok != null) {
				if (DataSource23tableAMSlDok.HasRow(0)) {
					System.Data.DataRowView result = DataSource23tableAMSlDok.ReadRow(0);
					tableAMSlDokLink23.ReadIdentity(result);
					tableAMSlDokLink23.ReadRok(result);
					tableAMSlDokLink23.ReadSyDok(result);
					tableAMSlDokLink23.ReadRoOper(result);
					tableAMSlDokLink23.ReadSyOper(result);
				}

				else {
					tableAMSlDokLink23.ResetIdentity();
					tableAMSlDokLink23.Rok = 0;
					tableAMSlDokLink23.SyDok = "";
					tableAMSlDokLink23.RoOper = "";
					tableAMSlDokLink23.SyOper = "";
				}
			}
		}

		/// <summary>
		/// Called in Run and at the end of DataInitialize; the handler is removed at the start of
		/// DataInitialize and in Terminate, so each add is paired with a remove.
		/// </summary>
		private void RegisterUpdateHandlers() {

			tableAMDokOperLink7.eventUpdate_SyDok += new EventHandler(Update_SyDokTableAMDokOperLink7);
		}

		private void UnregisterUpdateHandlers() {

			// A new delegate for the same method and target compares equal, so this removes the
			// handler added in RegisterUpdateHandlers.
			tableAMDokOperLink7.eventUpdate_SyDok -= new EventHandler(Update_SyDokTableAMDokOperLink7);
		}

		/// <summary>
		/// Called from both constructors, so reflect is populated before anything else can read it.
		/// </summary>
		private void RegisterFields() { 

			reflect = new FieldStack(this, false);

			// DataOperator register
			data_v_kto_blokuje.Register(reflect, "v-kto blokuje");

			// Registers four accessors: the property getter, the property setter (which marks
			// dirty and raises the event), a raw setter writing field_v_jest_dok directly, and a
			// reader for the dirty flag.
			reflect.Register(
				"v-jest dok",
				null,
				typeof(bool),
				() => {
					return v_jest_dok;
				},
				delegate(object val) {
					v_jest_dok = (bool)val;
				},
				delegate(object val) {
					field_v_jest_dok = (bool)val;
				},
				() => {
					return isDirty_v_jest_dok;
				}
			);

			//Table registers

			tableAMDokOperLink7.RegisterRok(reflect);
			tableAMDokOperLink7.RegisterGrpNum(reflect);
			tableAMDokOperLink7.RegisterNR_dokumentu(reflect);
			tableAMDokOperLink7.RegisterWskPrzerzutu(reflect);
			tableAMDokOperLink7.RegisterWskModOdpisu(reflect);
			tableAMDokOperLink7.RegisterSyDok(reflect);
			tableAMDokOperLink7.RegisterPrzeTran(reflect);
			tableAMDokOperLink7.RegisterSyZak(reflect);
			tableAMDokOperLink7.RegisterPartSyZak(reflect);
			tableAMDokOperLink7.RegisterMies(reflect);
			tableAMDokOperLink7.RegisterKRST(reflect);
			tableAMDokOperLink7.RegisterNrInw(reflect);

			tableAMSlDokLink23.RegisterRok(reflect);
			tableAMSlDokLink23.RegisterSyDok(reflect);
			tableAMSlDokLink23.RegisterRoOper(reflect);
			tableAMSlDokLink23.RegisterSyOper(reflect);

			tableAMSlDokLink31.RegisterRok(reflect);
			tableAMSlDokLink31.RegisterSyDok(reflect);
			tableAMSlDokLink31.RegisterSyOper(reflect);
			tableAMSlDokLink31.RegisterRoOper(reflect);
		}
		/// <summary>
		/// Clears every dirty flag after a row load, so from this point the flags show only changes
		/// made after the load.
		/// </summary>
		private void ResetDirty() {

			v_kto_blokuje.isDirty_Operator = false;
			isDirty_v_jest_dok = false;

			tableAMDokOperLink7.ResetDirty();

			tableAMSlDokLink23.ResetDirty();

			tableAMSlDokLink31.ResetDirty();
		}

		public static Numer Provide(P_Start_Specjalne_DOK parentControl) {
			return new Numer(parentControl);
		}

		/// <summary>
		/// vOK starts true; RowContent and RowFinalize can only set it to false, so it stays true
		/// only if neither step rejects the document.
		/// </summary>
		private void TaskInitialize() {

			parent.vOK.Tak_Nie_P = true;
		}

		/// <summary>
		/// Rejects a document that exists when the parent's PAR_CoTo is "Z", the row's PrzeTran
		/// flag is set and Esc was not the last key: a message is shown and vOK is cleared.
		/// Example: a found row with PrzeTran true and PAR_CoTo "Z" ends with vOK false; with any
		/// other PAR_CoTo vOK keeps its value.
		/// </summary>
		private void RowContent() {
			if (v_jest_dok
				 && (Strings.StrEquals(parent.PAR_CoTo, "Z")
				 && (tableAMDokOperLink7.PrzeTran
				 && (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))))) {

				// Call program
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Wybrany dokument jest przekazany");

				parent.vOK.Tak_Nie_P = false;
			}
		}

		/// <summary>
		/// Does nothing after Esc. Otherwise it runs the number reservation program with the
		/// parent's year, group, document type, entry and target months, number and flags, then
		/// copies each returned value over the parent's fields, including PAR_CoTo and the blocking
		/// operator.
		/// </summary>
		private void RowFinalize() {

			if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
				ProgP_Rezerwacja_numeru_DOK = ClassRepository.Repository.Provide<IP_Rezerwacja_numeru_DOK>(this);
				ProgP_Rezerwacja_numeru_DOK.Run(parent.ve_RokWprow.Rok, parent.tableAMSlDokLink41.GrNr, parent.v0_SyDok.SY_dokumentu_Z, parent.ve_RokWprow.Rok, parent.ve_MiesWprow.Miesiac, parent.ve_RokDot.Rok, parent.ve_MiesDot.Miesiac, false, false, parent.v0_numer.NR_dokumentu, parent.v_ok_numer, parent.v_mod_dok, v_kto_blokuje.Operator, parent.PAR_CoTo);
				parent.v0_SyDok.SY_dokumentu_Z = ProgP_Rezerwacja_numeru_DOK.RET_SyDok.SY_dokumentu_Z;
				parent.ve_RokWprow.Rok = ProgP_Rezerwacja_numeru_DOK.RET_Rok_Wpr.Rok;
				parent.ve_MiesWprow.Miesiac = ProgP_Rezerwacja_numeru_DOK.RET_Mc_Wpr.Miesiac;
				parent.ve_RokDot.Rok = ProgP_Rezerwacja_numeru_DOK.RET_Rok_Dot_.Rok;
				parent.ve_MiesDot.Miesiac = ProgP_Rezerwacja_numeru_DOK.RET_Mc_Dot.Miesiac;
				parent.v_ok_numer = ProgP_Rezerwacja_numeru_DOK.RET_ok;
				parent.v_mod_dok = ProgP_Rezerwacja_numeru_DOK.RET_mod;
				v_kto_blokuje.Operator = ProgP_Rezerwacja_numeru_DOK.RET_kto_blokuje.Operator;
				parent.PAR_CoTo = ProgP_Rezerwacja_numeru_DOK.PAR_Inne_dok_;
				// The month name is refreshed after the reservation results are copied, so it is
				// derived from the possibly changed entry month.
				ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
				ProgPlusiDaj_nazwe_miesiaca_nr.Run(parent.ve_MiesWprow.Miesiac, parent.v_nazwa_MiesWpow.Nazwa_miesiaca, true);
				parent.ve_MiesWprow.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
				parent.v_nazwa_MiesWpow.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
				// A refused number clears vOK. The message depends on the trimmed blocking
				// operator: when it is empty the document is reported as transferred; otherwise
				// the operator's name is appended. Example: RET_ok false with operator " ABC "
				// shows the reserved-by text ending in ABC.
				if (!parent.v_ok_numer) {
					parent.vOK.Tak_Nie_P = false;
					ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
					ProgPlusiKomunikat_Plus_zabezp_.Run(Strings.StrEquals(Strings.STrim(v_kto_blokuje.Operator), "") ? "Dokumentu o podanym numerze nie można&modyfikować, bo jest przekazany" : ("Numer jest zarezerwowany przez&użytkownika "
					 + Strings.STrim(v_kto_blokuje.Operator)));
				}
			}
		}

		/// <summary>
		/// Declares the columns, WHERE filter and order of each link before taking its data source;
		/// the @...Min names in the filters are the parameters that DataInitialize and
		/// LoadTableRow23tableAMSlDok fill through AddQuery.
		/// </summary>
		private void InitDatabase() {

			tableAMDokOperLink7.SetFields("Rok,GrpNum,NR_dokumentu,WskPrzerzutu,WskModOdpisu,SyDok,PrzeTran,SyZak,PartSyZak,Mies,KRST,NrInw");
			tableAMDokOperLink7.CreateTable();
			tableAMDokOperLink7.SetWhereFilter("(Rok = @RokMin) AND (GrpNum = @GrpNumMin) AND (NR_dokumentu = @NR_dokumentuMin)");
			tableAMDokOperLink7.SetOrder(tableAMDokOperLink7.GetKey(4, true));

			DataSource7tableAMDokOper = tableAMDokOperLink7.GetSource();

			tableAMSlDokLink23.SetFields("Rok,SyDok,RoOper,SyOper");
			tableAMSlDokLink23.CreateTable();
			tableAMSlDokLink23.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
			tableAMSlDokLink23.SetOrder(tableAMSlDokLink23.GetKey(1, true));

			DataSource23tableAMSlDok = tableAMSlDokLink23.GetSource();

			tableAMSlDokLink31.SetFields("Rok,SyDok,SyOper,RoOper");
			tableAMSlDokLink31.CreateTable();
			tableAMSlDokLink31.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
			tableAMSlDokLink31.SetOrder(tableAMSlDokLink31.GetKey(1, true));

			DataSource31tableAMSlDok = tableAMSlDokLink31.GetSource();
		}

		/// <summary>
		/// Order matters here: executionControl is pushed on FormStack before any row work, and
		/// InitDatabase has to run before RowLoadData because the loaders need the data sources it
		/// creates.
		/// </summary>
		public virtual void Run() {

			executionControl = new ExecutionControl('M', true, true, true, true);

			RegisterUpdateHandlers();

			FormStack.Stack.Add(executionControl);

			TaskInitialize();

			InitDatabase();

			// Loop to read database records
			int RowNumber = 0;
			// DataInitialize always returns true, so the loop ends through the post condition in
			// RowLoadData. If CurrentDataRow starts at -1, the second call finds it set to 0 and
			// returns false, which gives exactly one pass.
			while (RowLoadData(RowNumber)) {

				RowContent();

				RowFinalize();

				// Each of the create, update and delete modes writes all three links back through
				// Update.
				if (executionControl.IsCreateMode) {
					tableAMDokOperLink7.Update();
					tableAMSlDokLink23.Update();
					tableAMSlDokLink31.Update();
				}
				if (executionControl.IsUpdateMode) {
					tableAMDokOperLink7.Update();
					tableAMSlDokLink23.Update();
					tableAMSlDokLink31.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableAMDokOperLink7.Update();
					tableAMSlDokLink23.Update();
					tableAMSlDokLink31.Update();
				}

				executionControl.ApplicationEvents();

				RowNumber++;
			}

			// Terminate runs before the control leaves FormStack, so the sub-programs are shut
			// down while this task is still on the stack.
			Terminate();

			FormStack.Stack.Remove(executionControl);
}

		/// <summary>
		/// Only sub-programs fetched during this run are terminated; because RowContent and
		/// RowFinalize can replace the message program reference, only the last instance held here
		/// is terminated.
		/// </summary>
		public virtual void Terminate() {

			if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}

			if (ProgP_Rezerwacja_numeru_DOK != null) {
				ProgP_Rezerwacja_numeru_DOK.Terminate();
			}

			if (ProgPlusiDaj_nazwe_miesiaca_nr != null) {
				ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
			}

			UnregisterUpdateHandlers();
		}

		/// <summary>
		/// Closes the forms of the sub-programs this task fetched; it does not change this task's
		/// own state or its handlers.
		/// </summary>
		public virtual void CloseForm() {

			if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}

			if (ProgP_Rezerwacja_numeru_DOK != null) {
				ProgP_Rezerwacja_numeru_DOK.CloseForm();
			}

			if (ProgPlusiDaj_nazwe_miesiaca_nr != null) {
				ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
			}
		}

		/// <summary>
		/// Keys are disabled while a row loads and enabled again on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {

			// Disable keys
			executionControl.DisableKeys = true;

            bool localPost = true;

			// localPost is already true, so the || short-circuits and PoolEscKey is not called;
			// the post condition then depends only on CurrentDataRow.
			localPost = localPost || Keyboard.PoolEscKey();
			

			// Test post condition, check mode and last key
			if (executionControl.CurrentDataRow != -1 && localPost) {
				// Enable keys
				executionControl.DisableKeys = false;

				return false;
			}

			bool ret = DataInitialize(RowNumber);

			// CurrentDataRow is set whatever DataInitialize returns, and that is what ends the
			// loop on the next call.
			executionControl.CurrentDataRow = RowNumber;

			if (ret) {
				ResetDirty();
				// Enable keys
				executionControl.DisableKeys = false;
				return true;
			}

			else {
				ResetDirty();
				// Enable keys
				executionControl.DisableKeys = false;
				return false;
			}
		}

		/// <summary>
		/// Loads the three rows for the parent's current values; RowNumber is not used and the
		/// result is always true.
		/// </summary>
		private bool DataInitialize(int RowNumber) {

			// The handlers are removed first, so a SyDok change raised while the AMDokOper row is
			// read cannot trigger LoadTableRow23tableAMSlDok during the load; link 23 is loaded
			// explicitly further down.
			UnregisterUpdateHandlers();

			// Reset table identity
			tableAMDokOperLink7.ResetIdentity();

			// Reset table identity
			tableAMSlDokLink23.ResetIdentity();

			// Reset table identity
			tableAMSlDokLink31.ResetIdentity();

			// Query string creates query in database table using query language
			if (DataSource7tableAMDokOper != null) {

				// Min and Max get the same value, so each lookup is a single key: year, group from
				// the parent's tableAMSlDokLink41.GrNr, and document number.
				DataSource7tableAMDokOper.AddQuery("RokMin", tableAMDokOperLink7.PrepareRok(parent.ve_RokWprow.Rok));

				DataSource7tableAMDokOper.AddQuery("RokMax", tableAMDokOperLink7.PrepareRok(parent.ve_RokWprow.Rok));

				DataSource7tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink7.PrepareGrpNum(parent.tableAMSlDokLink41.GrNr));

				DataSource7tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink7.PrepareGrpNum(parent.tableAMSlDokLink41.GrNr));

				DataSource7tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink7.PrepareNR_dokumentu(parent.v0_numer.NR_dokumentu));

				DataSource7tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink7.PrepareNR_dokumentu(parent.v0_numer.NR_dokumentu));

				DataSource7tableAMDokOper.ReinitSource();
			}

			// Take the read only row in the dataset and update the variables from the result
			// Read only
			if (DataSource7tableAMDokOper != null) {
				if (DataSource7tableAMDokOper.HasRow(0)) {
					System.Data.DataRowView result = DataSource7tableAMDokOper.ReadRow(0);
					tableAMDokOperLink7.ReadIdentity(result);
					tableAMDokOperLink7.ReadRok(result);
					tableAMDokOperLink7.ReadGrpNum(result);
					tableAMDokOperLink7.ReadNR_dokumentu(result);
					tableAMDokOperLink7.ReadWskPrzerzutu(result);
					tableAMDokOperLink7.ReadWskModOdpisu(result);
					tableAMDokOperLink7.ReadSyDok(result);
					tableAMDokOperLink7.ReadPrzeTran(result);
					tableAMDokOperLink7.ReadSyZak(result);
					tableAMDokOperLink7.ReadPartSyZak(result);
					tableAMDokOperLink7.ReadMies(result);
					tableAMDokOperLink7.ReadKRST(result);
					tableAMDokOperLink7.ReadNrInw(result);

					// Calculate function
					v_jest_dok = true; // true
				}

				else {
					// With no match the link is cleared to zero, empty and false, so values from
					// an earlier lookup cannot carry over.
					tableAMDokOperLink7.ResetIdentity();
					tableAMDokOperLink7.Rok = 0;
					tableAMDokOperLink7.GrpNum = "";
					tableAMDokOperLink7.NR_dokumentu = 0;
					tableAMDokOperLink7.WskPrzerzutu = false;
					tableAMDokOperLink7.WskModOdpisu = false;
					tableAMDokOperLink7.SyDok = "";
					tableAMDokOperLink7.PrzeTran = false;
					tableAMDokOperLink7.SyZak = 0;
					tableAMDokOperLink7.PartSyZak = 0;
					tableAMDokOperLink7.Mies = 0;
					tableAMDokOperLink7.KRST = 0;
					tableAMDokOperLink7.NrInw = "";
					// Calculate function
					v_jest_dok = false; // false
				}
			}

			// Query string creates query in database table using query language
			if (DataSource23tableAMSlDok != null) {

				// Must follow the AMDokOper read because its SyDok key comes from
				// tableAMDokOperLink7; when no document was found, that key is the empty string.
				DataSource23tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink23.PrepareRok(parent.ve_RokWprow.Rok));

				DataSource23tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink23.PrepareRok(parent.ve_RokWprow.Rok));

				DataSource23tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink23.PrepareSyDok(tableAMDokOperLink7.SyDok));

				DataSource23tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink23.PrepareSyDok(tableAMDokOperLink7.SyDok));

				DataSource23tableAMSlDok.ReinitSource();
			}

			// Take the read only row in the dataset and update the variables from the result
			// Read only
			if (DataSource23tableAMSlDok != null) {
				if (DataSource23tableAMSlDok.HasRow(0)) {
					System.Data.DataRowView result = DataSource23tableAMSlDok.ReadRow(0);
					tableAMSlDokLink23.ReadIdentity(result);
					tableAMSlDokLink23.ReadRok(result);
					tableAMSlDokLink23.ReadSyDok(result);
					tableAMSlDokLink23.ReadRoOper(result);
					tableAMSlDokLink23.ReadSyOper(result);
				}

				else {
					tableAMSlDokLink23.ResetIdentity();
					tableAMSlDokLink23.Rok = 0;
					tableAMSlDokLink23.SyDok = "";
					tableAMSlDokLink23.RoOper = "";
					tableAMSlDokLink23.SyOper = "";
				}
			}

			// Query string creates query in database table using query language
			if (DataSource31tableAMSlDok != null) {

				DataSource31tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink31.PrepareRok(parent.ve_RokWprow.Rok));

				DataSource31tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink31.PrepareRok(parent.ve_RokWprow.Rok));

				// Unlike link 23, this row is keyed on the parent's SY_dokumentu_Z, read before
				// RowFinalize may overwrite it.
				DataSource31tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink31.PrepareSyDok(parent.v0_SyDok.SY_dokumentu_Z));

				DataSource31tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink31.PrepareSyDok(parent.v0_SyDok.SY_dokumentu_Z));

				DataSource31tableAMSlDok.ReinitSource();
			}

			// Take the read only row in the dataset and update the variables from the result
			// Read only
			if (DataSource31tableAMSlDok != null) {
				if (DataSource31tableAMSlDok.HasRow(0)) {
					System.Data.DataRowView result = DataSource31tableAMSlDok.ReadRow(0);
					tableAMSlDokLink31.ReadIdentity(result);
					tableAMSlDokLink31.ReadRok(result);
					tableAMSlDokLink31.ReadSyDok(result);
					tableAMSlDokLink31.ReadSyOper(result);
					tableAMSlDokLink31.ReadRoOper(result);
				}

				else {
					tableAMSlDokLink31.ResetIdentity();
					tableAMSlDokLink31.Rok = 0;
					tableAMSlDokLink31.SyDok = "";
					tableAMSlDokLink31.SyOper = "";
					tableAMSlDokLink31.RoOper = "";
				}
			}

			// Handlers return only after all three rows are read, so later SyDok changes reload
			// link 23.
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Forwards the key to each fetched sub-program, ignores their results, and always returns
		/// false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {

			// Propagate event reaction to external applications
			// Process triggers for all external applications
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
				ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			}

			if (ProgP_Rezerwacja_numeru_DOK != null) {
				ProgP_Rezerwacja_numeru_DOK.ProcessKeys(sendKeyBack);
			}

			if (ProgPlusiDaj_nazwe_miesiaca_nr != null) {
				ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
			}

			return false;
		}
	}
}
