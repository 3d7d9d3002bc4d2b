/*
 * Drives a menu step for the AMParAmor parameters. It records a menu start, fetches the working
 * year into VP_Rok_S, opens the AMParAmor table filtered to the period derived from that year,
 * then runs a Browse program and writes the hotlinked record back. Each scalar field has a backing
 * field, a dirty flag, a format string and an update event, and is registered by name in the
 * FieldStack together with the hotlinked table columns. A change to VP_Rok_S.Rok re-queries the
 * table through Update_VP_Rok_S. The row loop repeats only while v_modyfikacja is true when the
 * next row is requested.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Flow;

namespace ZenteNor.PlusParametry_odpisow_MENU
{
	public class PlusParametry_odpisow_MENU : ZenteNor.AllPrograms.IPlusParametry_odpisow_MENU
	{
		public ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// modyfikacja
		/// </summary>
		public bool field_v_modyfikacja;
		public bool isDirty_v_modyfikacja;
		private const string format_v_modyfikacja = "X";
		/// <summary>
		/// VP-Przedmiot
		/// </summary>
		private const string format_VP_Przedmiot = "U";
		public bool isDirty_VP_Przedmiot;
		public int field_v_klucz;
		public bool isDirty_v_klucz;
		private const string format_v_klucz = "##";
		/// <summary>
		/// sa rekordy
		/// </summary>
		public bool field_v_sa_rekordy;
		public bool isDirty_v_sa_rekordy;
		private const string format_v_sa_rekordy = "X";
		[KMPRuntime.Attribute.ParentProgram(parentIsForm: true, parentInLauncher: true)]
		public object parent;
		
		/// <summary>
		/// Query source for the hotlinked table. It is null until InitDatabase runs and is set back
		/// to null in Terminate, so every use checks it first.
		/// </summary>
		KMPRuntime.Database.DataEngine DataSource10tableAMParAmor;
		
		private RalsaDex.DataRok data_VP_Rok_S = new RalsaDex.DataRok();
		
		private RalsaDex.DataRok data_VP_Rok = new RalsaDex.DataRok();
		
		private RalsaDex.DataMiesiac data_VP_Mc = new RalsaDex.DataMiesiac();
		/// <summary>
		/// VP-Przedmiot {U}
		/// </summary>
		public string field_VP_Przedmiot = KMPRuntime.Lang.Language.ZeroStr("", format_VP_Przedmiot);
		public string[] range_VP_Przedmiot = new string[] {"ST","WNP"};
		
		private RalsaDex.DataStrona_Ksiegowa data_VP_StrKonta = new RalsaDex.DataStrona_Ksiegowa();
		public Browse TaskBrowse;
		public ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
		public ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
		public ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
		public RalsaDex.TableAMParAmor tableAMParAmorLink10 = new RalsaDex.TableAMParAmor();
		
		public PlusParametry_odpisow_MENU()
		{
			RegisterFields();
		}
		
		public PlusParametry_odpisow_MENU(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// modyfikacja {X}
		/// </summary>
		public virtual string Formatv_modyfikacja {
			get {
				return format_v_modyfikacja;
			}
		}
		
		public virtual bool v_modyfikacja {
			get {
				return field_v_modyfikacja;
			}
			set {
				// Only a real change sets the dirty flag and raises eventUpdate_v_modyfikacja.
				// Assigning the current value does nothing.
				if (field_v_modyfikacja!=value) {
					field_v_modyfikacja = value;
					isDirty_v_modyfikacja = true;
					if (eventUpdate_v_modyfikacja!=null) {
						eventUpdate_v_modyfikacja(this, null);
					}
				}
			}
		}
		public virtual string v_modyfikacja_String
		{
			get {
				return KMPRuntime.Lang.Language.Str(v_modyfikacja, format_v_modyfikacja);
			}
			set {
				// Parses the text with the field's format and assigns through the property, so the
				// dirty flag and event apply as for a direct assignment.
				v_modyfikacja = KMPRuntime.Lang.Language.ValBool(value, format_v_modyfikacja, null);
			}
		}
		/// <summary>
		/// VP-Rok S 
		/// </summary>
		public virtual RalsaDex.DataRok VP_Rok_S {
			get {
				return data_VP_Rok_S;
			}
		}
		/// <summary>
		/// VP-Rok 
		/// </summary>
		public virtual RalsaDex.DataRok VP_Rok {
			get {
				return data_VP_Rok;
			}
		}
		/// <summary>
		/// VP-Mc 
		/// </summary>
		public virtual RalsaDex.DataMiesiac VP_Mc {
			get {
				return data_VP_Mc;
			}
		}
		/// <summary>
		/// VP-Przedmiot {U}
		/// </summary>
		public virtual string FormatVP_Przedmiot {
			get {
				return format_VP_Przedmiot;
			}
		}
		
		public virtual string VP_Przedmiot {
			get {
				return field_VP_Przedmiot;
			}
			set {
				// The incoming value is normalised before comparing, so a value that normalises to
				// the current one neither marks the field dirty nor raises the event.
				if (field_VP_Przedmiot != KMPRuntime.Lang.Language.ZeroStr(value, format_VP_Przedmiot)) {
					field_VP_Przedmiot = KMPRuntime.Lang.Language.ZeroStr(value, format_VP_Przedmiot);
					isDirty_VP_Przedmiot = true;
					if (eventUpdate_VP_Przedmiot!=null) {
						eventUpdate_VP_Przedmiot(this, null);
					}
				}
			}
		}
		/// <summary>
		/// VP-StrKonta 
		/// </summary>
		public virtual RalsaDex.DataStrona_Ksiegowa VP_StrKonta {
			get {
				return data_VP_StrKonta;
			}
		}
		/// <summary>
		/// ##
		/// </summary>
		public virtual string Formatv_klucz {
			get {
				return format_v_klucz;
			}
		}
		
		public virtual int v_klucz {
			get {
				return field_v_klucz;
			}
			set {
				if (field_v_klucz!=value) {
					field_v_klucz = value;
					isDirty_v_klucz = true;
					if (eventUpdate_v_klucz!=null) {
						eventUpdate_v_klucz(this, null);
					}
				}
			}
		}
		public virtual string v_klucz_String
		{
			get {
				return KMPRuntime.Lang.Language.Str(v_klucz, format_v_klucz);
			}
			set {
				// Parses with format "##" and goes through v_klucz, so a parsed value equal to the
				// current one is not marked dirty.
				v_klucz = KMPRuntime.Lang.Language.ValInt(value, format_v_klucz, null);
			}
		}
		/// <summary>
		/// sa rekordy {X}
		/// </summary>
		public virtual string Formatv_sa_rekordy {
			get {
				return format_v_sa_rekordy;
			}
		}
		
		public virtual bool v_sa_rekordy {
			get {
				return field_v_sa_rekordy;
			}
			set {
				if (field_v_sa_rekordy!=value) {
					field_v_sa_rekordy = value;
					isDirty_v_sa_rekordy = true;
					if (eventUpdate_v_sa_rekordy!=null) {
						eventUpdate_v_sa_rekordy(this, null);
					}
				}
			}
		}
		public virtual string v_sa_rekordy_String
		{
			get {
				return KMPRuntime.Lang.Language.Str(v_sa_rekordy, format_v_sa_rekordy);
			}
			set {
				v_sa_rekordy = KMPRuntime.Lang.Language.ValBool(value, format_v_sa_rekordy, null);
			}
		}
		public event EventHandler eventUpdate_v_modyfikacja;
		
		public event EventHandler eventUpdate_VP_Przedmiot;
		
		public event EventHandler eventUpdate_v_klucz;
		
		public event EventHandler eventUpdate_v_sa_rekordy;
		/* VP-Rok S . */
		private void Update_VP_Rok_S (object sender, EventArgs e)
		{
			// Attached to VP_Rok_S.eventUpdate_Rok. A year change therefore re-runs the table
			// query for the new period right away, instead of waiting for the next row load.
			LoadTableRow10tableAMParAmor( );
		}
		
		private void LoadTableRow10tableAMParAmor()
		{
			// Reinit DataSource on FORM - begin
				if (DataSource10tableAMParAmor!=null) {
					// Both bounds get the period prepared from the same year, and the where filter
					// from InitDatabase reads only Okres_obrotMin, so the query matches exactly
					// that period.
					DataSource10tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink10.PrepareOkres_obrot(VP_Rok_S.Rok));
					DataSource10tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink10.PrepareOkres_obrot(VP_Rok_S.Rok));
					DataSource10tableAMParAmor.ReinitSource();
				}
			// Reinit DataSource on FORM - end
			if (DataSource10tableAMParAmor!=null) {
				// Only the first matching row is read. If none exists, the columns are reset to 0
				// and InitialDate so values from the previous year do not remain.
				if (DataSource10tableAMParAmor.HasRow(0)) {
					DataRowView row = DataSource10tableAMParAmor.ReadRow(0);
					tableAMParAmorLink10.ReadIdentity(row);
					tableAMParAmorLink10.ReadOkres_obrot(row);
					tableAMParAmorLink10.ReadData_BO(row);
					tableAMParAmorLink10.ReadData_BZ(row);
					tableAMParAmorLink10.ReadROK(row);
					tableAMParAmorLink10.ReadMIES(row);
				}
				else {
					// FORM has not found its data
					tableAMParAmorLink10.ResetIdentity();
					tableAMParAmorLink10.Okres_obrot = 0;
					tableAMParAmorLink10.Data_BO = KMPRuntime.Lang.Dates.InitialDate;
					tableAMParAmorLink10.Data_BZ = KMPRuntime.Lang.Dates.InitialDate;
					tableAMParAmorLink10.ROK = 0;
					tableAMParAmorLink10.MIES = 0;
				}
			}
		}
		
		private void RegisterUpdateHandlers()
		{
			// Removal with -= works on a new delegate instance because delegates compare by target
			// and method. Removing one that is not attached does nothing.
			VP_Rok_S.eventUpdate_Rok += new EventHandler(Update_VP_Rok_S);
		}
		
		private void UnregisterUpdateHandlers()
		{
			VP_Rok_S.eventUpdate_Rok -= new EventHandler(Update_VP_Rok_S);
		}
		
		private void RegisterFields()
		{	// Reflective open
			reflect = new KMPRuntime.Lang.FieldStack(this, true);
			// Fields registration
			reflect.Register("v-modyfikacja", null, typeof(bool), delegate { return v_modyfikacja; }, delegate(object val){ v_modyfikacja = (bool)val;  }, delegate(object val){ field_v_modyfikacja = (bool)val;  }, delegate() { return isDirty_v_modyfikacja ; });
			data_VP_Rok_S.Register(reflect, "VP-Rok S");
			data_VP_Rok.Register(reflect, "VP-Rok");
			data_VP_Mc.Register(reflect, "VP-Mc");
			reflect.Register("VP-Przedmiot", null, typeof(string), delegate { return VP_Przedmiot; }, delegate(object val){ VP_Przedmiot = (string)val;  }, delegate(object val){ field_VP_Przedmiot = (string)val;  }, delegate() { return isDirty_VP_Przedmiot ; });
			data_VP_StrKonta.Register(reflect, "VP-StrKonta");
			reflect.Register("v-klucz", null, typeof(int), delegate { return v_klucz; }, delegate(object val){ v_klucz = (int)val;  }, delegate(object val){ field_v_klucz = (int)val;  }, delegate() { return isDirty_v_klucz ; });
			reflect.Register("v-sa rekordy", null, typeof(bool), delegate { return v_sa_rekordy; }, delegate(object val){ v_sa_rekordy = (bool)val;  }, delegate(object val){ field_v_sa_rekordy = (bool)val;  }, delegate() { return isDirty_v_sa_rekordy ; });
			// Hotlink - begin
				// List of fields processed by a Hotlink
				tableAMParAmorLink10.RegisterOkres_obrot(reflect);
				// The hotlinked table's columns are registered in the same FieldStack, so they are
				// reachable by name alongside the program's own fields.
				tableAMParAmorLink10.RegisterData_BO(reflect);
				tableAMParAmorLink10.RegisterData_BZ(reflect);
				tableAMParAmorLink10.RegisterROK(reflect);
				tableAMParAmorLink10.RegisterMIES(reflect);
			// Hotlink - end
		}
		
		/// <summary>
		/// Runs after every DataInitialize, so values assigned while loading, such as v_klucz = 1
		/// from TaskInitialize, do not count as edits. Nested data objects and the table link are
		/// cleared too.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_modyfikacja = false;
			VP_Rok_S.isDirty_Rok = false;
			VP_Rok.isDirty_Rok = false;
			VP_Mc.isDirty_Miesiac = false;
			isDirty_VP_Przedmiot = false;
			VP_StrKonta.isDirty_Strona_Ksiegowa = false;
			isDirty_v_klucz = false;
			isDirty_v_sa_rekordy = false;
			// Hotlink - begin
				tableAMParAmorLink10.ResetDirty();
			// Hotlink - end
		}
		
		public static PlusParametry_odpisow_MENU Provide(object parentControl)
		{
			return new PlusParametry_odpisow_MENU(parentControl);
		}
		
		private void TaskInitialize()
		{
			ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR>(this);
			// The START program runs before anything else, and its STOP counterpart runs in
			// TaskFinalize after the row loop.
			ProgPlusiZapisz_START_pozycja_menu_PR.Run();
			ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX>(this);
			// Handlers are already registered when this runs. If this assignment raises
			// eventUpdate_Rok, Update_VP_Rok_S finds the data source still null and skips the
			// query, because InitDatabase runs only after TaskInitialize.
			ProgPlusDaj_Rok_ZENREREX.Run(VP_Rok_S.Rok);
			VP_Rok_S.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
			v_klucz = 1;
		}
		
		private void TaskFinalize()
		{
			ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR>(this);
			ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
		}
		
		private void RowInitialize()
		{
			// Clearing the flag first means the loop ends after this Browse unless something sets
			// v_modyfikacja back to true before the next RowLoadData.
			v_modyfikacja = false;
			// Any previous Browse is terminated before a new one is provided, so only one Browse
			// instance is kept in TaskBrowse.
			if (TaskBrowse!=null) {
				TaskBrowse.Terminate();
			}
			TaskBrowse = Browse.Provide(this);
			TaskBrowse.Run();
		}
		
		private void InitDatabase()
		{
			// Hotlink - begin
				// List of fields processed by a Hotlink
				tableAMParAmorLink10.SetFields("[Okres_obrot.],Data_BO,Data_BZ,ROK,MIES");
				// Ascertain source DataEngine object identity
				tableAMParAmorLink10.CreateTable();
				// Hotlink - single FORM
				tableAMParAmorLink10.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
				// Records are ordered by key 1, which decides which row becomes row 0 when several
				// match. GetSource must run after the fields, filter and order are set, or
				// DataInitialize has no source to query.
				tableAMParAmorLink10.SetOrder(tableAMParAmorLink10.GetKey(1, true));
				DataSource10tableAMParAmor = tableAMParAmorLink10.GetSource();
			// Hotlink - end
		}
		
		public virtual void Run()
		{
			// RegisterUpdateHandlers precedes TaskInitialize, and InitDatabase follows it, so the
			// data source is built only after the working year is known.
			executionControl = new ExecutionControl('M', true, true, true, true);
			RegisterUpdateHandlers();
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				// The three mode checks are independent, and each one that holds calls Update on
				// the hotlinked record.
				if (executionControl.IsCreateMode) {
					tableAMParAmorLink10.Update();
				}
				if (executionControl.IsUpdateMode) {
					tableAMParAmorLink10.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableAMParAmorLink10.Update();
				}
				executionControl.ApplicationEvents();
			}

			// TaskFinalize runs before Terminate so the STOP program exists when Terminate and
			// CloseForm reach it.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
			if (TaskBrowse!=null) {
				TaskBrowse.Terminate();
			}
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null) {
				ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
			}
			if (ProgPlusDaj_Rok_ZENREREX != null) {
				ProgPlusDaj_Rok_ZENREREX.Terminate();
			}
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) {
				ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
			}
			// The year handler is detached before the data source is dropped. Resetting the table
			// identity leaves nothing stale, and a later Run rebuilds the source in InitDatabase.
			UnregisterUpdateHandlers();
			CloseForm();
			DataSource10tableAMParAmor = null;
			tableAMParAmorLink10.ResetIdentity();
		}
		
		public virtual void CloseForm()
		{
			if (TaskBrowse!=null) {
				TaskBrowse.CloseForm();
			}
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null) {
				ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
			}
			if (ProgPlusDaj_Rok_ZENREREX != null) {
				ProgPlusDaj_Rok_ZENREREX.CloseForm();
			}
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) {
				ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
			}
		}

		/* Loads data to data members.
		 * RowNumber is a zero-based current row number.
		 * Returns false if no record exists to load. */
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;// prohibitS all user user interaction
			bool result;
			// Trace: first call with CurrentDataRow -1 loads row 0. On the next call with
			// RowNumber 1, a false v_modyfikacja returns false and ends the loop. A true
			// v_modyfikacja reloads the record and continues.
			bool readOnlyPreCondition = !(v_modyfikacja);
			if (executionControl.CurrentDataRow!=-1&&readOnlyPreCondition) {
				executionControl.DisableKeys = false;// goes back to GUI user interaction
				return false;
			}
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (result) {
				ResetDirty();
				executionControl.DisableKeys = false;// goes back to GUI user interaction
				return true;
			} else {
				ResetDirty();
				executionControl.DisableKeys = false;// goes back to GUI user interaction
				return false;
			}
		}
		
		private bool DataInitialize(int RowNumber)
		{
			// The handler is detached during the reload so that nothing here re-triggers
			// Update_VP_Rok_S. It is reattached before returning.
			UnregisterUpdateHandlers();
			// Hotlink - begin
				// Hotlink - reinit to actual query source - begin
				tableAMParAmorLink10.ResetIdentity();
				if (DataSource10tableAMParAmor!=null) {
					DataSource10tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink10.PrepareOkres_obrot(VP_Rok_S.Rok));
					DataSource10tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink10.PrepareOkres_obrot(VP_Rok_S.Rok));
					DataSource10tableAMParAmor.ReinitSource();
				}
				// Hotlink - reinit to actual query source - end
				if (DataSource10tableAMParAmor!=null) {
					if (DataSource10tableAMParAmor.HasRow(0)) {
						DataRowView row = DataSource10tableAMParAmor.ReadRow(0);
						tableAMParAmorLink10.ReadIdentity(row);
						tableAMParAmorLink10.ReadOkres_obrot(row);
						tableAMParAmorLink10.ReadData_BO(row);
						tableAMParAmorLink10.ReadData_BZ(row);
						tableAMParAmorLink10.ReadROK(row);
						tableAMParAmorLink10.ReadMIES(row);
					}
					else {
						// Hotlink has not found its data
						tableAMParAmorLink10.ResetIdentity();
						tableAMParAmorLink10.Okres_obrot = 0;
						tableAMParAmorLink10.Data_BO = KMPRuntime.Lang.Dates.InitialDate;
						tableAMParAmorLink10.Data_BZ = KMPRuntime.Lang.Dates.InitialDate;
						tableAMParAmorLink10.ROK = 0;
						tableAMParAmorLink10.MIES = 0;
					}
				}
			// Hotlink - end
			RegisterUpdateHandlers();
			return true;
		}
		/// <summary>
		/// Forwards the key flag to the START, year-lookup and STOP programs, not to TaskBrowse,
		/// and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null) {
				ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusDaj_Rok_ZENREREX != null) {
				ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) {
				ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
