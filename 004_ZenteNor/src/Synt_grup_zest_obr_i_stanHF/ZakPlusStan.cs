/*
 * Prints one section of a report by walking the rows of the ROB_Ster_Zbiorowki table and, for each
 * one, looking up the matching AMSZakl record by year and SY_zakladu_Z. Run drives the sequence:
 * it registers on the form stack, names the data file, and prints the page header through an
 * external program. It then opens the data sources, loops rows through RowLoadData, RowInitialize
 * and RowFinalize, and finally prints either an abort banner or a summary and footer. Most shared
 * state lives on parent.parent (line counter, print width, print lines L1–L6, the ESC flag), and
 * the called tasks read and write it. A change event on SY_zakladu_Z re-reads the linked AMSZakl
 * row, and DataInitialize detaches that event while it loads a row itself.
 */
using System;
using System.Runtime.CompilerServices;
using System.Data;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.Synt_grup_zest_obr_i_stanHF {
public class ZakPlusStan {
	public ExecutionControl executionControl;
		// DECLARE table objects
	public TableROB_Ster_Zbiorowki tableROB_Ster_Zbiorowki = new TableROB_Ster_Zbiorowki();
		// DECLARE link objects
	public TableAMSZakl tableAMSZaklLink4 = new TableAMSZakl();
		// DECLARE link data sources
	public DataEngine DataSourcetableROB_Ster_Zbiorowki;
	/// <summary>
	/// Filtered on Rok and SyZak; InitDatabase only obtains it, and each lookup sets the parameters
	/// and calls ReinitSource before reading row 0.
	/// </summary>
	DataEngine DataSource4tableAMSZakl;
		// DECLARE tasks
	public Pocz_STRONY TaskPocz_STRONY;
	public Opcje_wydruku TaskOpcje_wydruku;
	public Zbiorowka TaskZbiorowka;
		// DECLARE programs
	public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
	public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
	public IiTN_decyzja ProgiTN_decyzja;

	// Format used for printed report lines.
	const string format_Linia_wydruku = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

/// <summary>
/// Fires whenever Zakl.SY_zakladu_Z changes value, for example when RowInitialize writes back the
/// key returned by Zbiorowka, so the linked AMSZakl fields always match the current key.
/// </summary>
void Update_ZaklTableROB_Ster_Zbiorowki(System.Object sender, EventArgs e) {
	// Update (re-read) table actual values using key from other table.
	LoadTableRow4tableAMSZakl();
}

// Create primary method to load table row using key from other table.
void LoadTableRow4tableAMSZakl() {
	// Both blocks are skipped when InitDatabase has not yet obtained the link source, leaving the
	// link fields untouched.
	if (DataSource4tableAMSZakl != null) {
		// The year comes from the grandparent's v0_rok and the key from the current ROB row,
		// matching the filter set in InitDatabase.
		DataSource4tableAMSZakl.AddQuery("RokMin",
			tableAMSZaklLink4.PrepareRok(parent.parent.v0_rok.Rok));
		DataSource4tableAMSZakl.AddQuery("RokMax",
			tableAMSZaklLink4.PrepareRok(parent.parent.v0_rok.Rok));
		DataSource4tableAMSZakl.AddQuery("SyZakMin",
			tableAMSZaklLink4.PrepareSyZak(tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
		DataSource4tableAMSZakl.AddQuery("SyZakMax",
			tableAMSZaklLink4.PrepareSyZak(tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
		DataSource4tableAMSZakl.ReinitSource();
	}
	if (DataSource4tableAMSZakl != null) {
		// Only the first matching row is used; any further matches are ignored.
		if (DataSource4tableAMSZakl.HasRow(0)) {
			DataRowView rowView = DataSource4tableAMSZakl.ReadRow(0);
			tableAMSZaklLink4.ReadIdentity(rowView);
			tableAMSZaklLink4.ReadRok(rowView);
			tableAMSZaklLink4.ReadSyZak(rowView);
			tableAMSZaklLink4.ReadNaZak(rowView);
		}
		else {
			// With no match, the link fields fall back to zero and empty text, so a missing record
			// never leaves values from the previous row.
			tableAMSZaklLink4.ResetIdentity();
			tableAMSZaklLink4.Rok = 0;
			tableAMSZaklLink4.SyZak = 0;
			tableAMSZaklLink4.NaZak = "";
		}
	}
}

// Update (re-read) table actual values using key from other table.
void RegisterUpdateHandlers() {
	// Attached in Run and re-attached at every exit of DataInitialize; Terminate removes it.
	// Adding it twice would run the lookup twice per change.
	tableROB_Ster_Zbiorowki.Zakl.eventUpdate_SY_zakladu_Z +=
		new System.EventHandler(this.Update_ZaklTableROB_Ster_Zbiorowki);
}
void UnregisterUpdateHandlers() {
	tableROB_Ster_Zbiorowki.Zakl.eventUpdate_SY_zakladu_Z -=
		new System.EventHandler(this.Update_ZaklTableROB_Ster_Zbiorowki);
}

	/// <summary>
	/// Leaves parent null; Run and the task methods dereference parent.parent, so parent must be
	/// assigned before Run is called.
	/// </summary>
	public ZakPlusStan() {
		RegisterFields();
	}
	public ZakPlusStan(Sterowanie parentControl) {
		this.parent = parentControl;
		RegisterFields();
	}

	const string
		format_v_rozp_od_n_str_ = /* X */ "X";
		// DECLARE fields for module and all pseudofields
	public FieldStack reflect;
	public virtual string Formatv_rozp_od_n_str_ { get {
		return format_v_rozp_od_n_str_;
	} }
	// Holding field.
	public bool field_v_rozp_od_n_str_;
	// Dirty flag.
	public bool isDirty_v_rozp_od_n_str_;
	// Value property with change check.
	public virtual bool v_rozp_od_n_str_ { get {
		return this.field_v_rozp_od_n_str_;
	} set {
		// Assigning the same value does nothing: the dirty flag stays unchanged and no event is
		// raised.
		if (this.field_v_rozp_od_n_str_ != value) {
			this.field_v_rozp_od_n_str_ = value;
			this.isDirty_v_rozp_od_n_str_ = true;
			if (eventUpdate_v_rozp_od_n_str_ != null)
				eventUpdate_v_rozp_od_n_str_(this, null);
		}
	} }
	// String property for string access (casting).
	public virtual string v_rozp_od_n_str__String { get {
		// Converts through the "X" format declared above; the setter parses text back with false
		// as the fallback.
		return Language.Str(v_rozp_od_n_str_, format_v_rozp_od_n_str_);
	} set {
		v_rozp_od_n_str_ = Language.ValBool(value, format_v_rozp_od_n_str_, null, false);
	} }
	// Event used for property and page change actions.

	public event System.EventHandler eventUpdate_v_rozp_od_n_str_;
	// DECLARE (possibly) passing objects to parent.
		[ParentProgram(false, true)]
	public Sterowanie parent;

	/// <summary>
	/// Must run before Run, because TaskZbiorowka and the other tasks can reach these fields by
	/// name through reflect.
	/// </summary>
	void RegisterFields() {
		// Create field stack (for language extensions).
		reflect = new FieldStack((object) this, false);
		this.tableROB_Ster_Zbiorowki.RegisterZakl(this.reflect);
		// Four delegates: a getter, a setter through the property (marks dirty and raises the
		// event), a setter that writes only the holding field and bypasses both, and a dirty-flag
		// reader.
		this.reflect.Register("v-rozp.od.n.str.", null, typeof(bool),
			delegate {
				return v_rozp_od_n_str_;
			},
			delegate(object val) {
				/* Force the use of method. */
				v_rozp_od_n_str_ = (bool) val;
			},
			delegate(object val) {
				/* Force the use of holding field. */
				this.field_v_rozp_od_n_str_ = (bool) val;
			},
			delegate {
				return this.isDirty_v_rozp_od_n_str_;
			}
		);
		this.tableAMSZaklLink4.RegisterRok(this.reflect);
		this.tableAMSZaklLink4.RegisterSyZak(this.reflect);
		this.tableAMSZaklLink4.RegisterNaZak(this.reflect);
	}

	/// <summary>
	/// Called by RowLoadData after every load attempt, so dirty flags only mark changes made while
	/// processing the current row.
	/// </summary>
	void ResetDirty() {
		isDirty_v_rozp_od_n_str_ = false;
		tableROB_Ster_Zbiorowki.ResetDirty();
		tableAMSZaklLink4.ResetDirty();
	}

	public static ZakPlusStan Provide(Sterowanie parentControl) {
		return new ZakPlusStan(parentControl);
	}

void TaskInitialize() {
	// NEW from constructor initialize (only if present, do not touch other cases of task).
	ProgPlusiNaglowek_wydruku_WYDRUK =
		ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
	// Passes the current width, printer codes, line count, timestamp and lines L1–L6 in; the
	// assignments below copy the program's results back into the same grandparent fields.
	ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.parent.P_szerokosc_wydruku,
		parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki, (int) parent.parent.v_NR_Lini,
		parent.parent.v_CzasData.CzasData_wydruk, parent.parent.L1.Linia_wydruku, parent.parent.L2.Linia_wydruku,
		parent.parent.L3.Linia_wydruku, parent.parent.L4.Linia_wydruku, parent.parent.L5.Linia_wydruku,
		parent.parent.L6.Linia_wydruku);
	parent.parent.P_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
	parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
	parent.parent.v_NR_Lini = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
	parent.parent.v_CzasData.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
	parent.parent.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
	parent.parent.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
	parent.parent.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
	parent.parent.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
	parent.parent.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
	parent.parent.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
	parent.IODrukarkaEkranPlik.Append(typeof(Report_Synt_grup_zest_obr_i_stanHF_L1),
		new object[] { Language.Str(parent.parent.L1.Linia_wydruku, format_Linia_wydruku) },
		new object[0], new object[0]);
	parent.IODrukarkaEkranPlik.Append(typeof(Report_Synt_grup_zest_obr_i_stanHF_L2),
		new object[] { Language.Str(parent.parent.L2.Linia_wydruku, format_Linia_wydruku) },
		new object[0], new object[0]);
	parent.IODrukarkaEkranPlik.Append(typeof(Report_Synt_grup_zest_obr_i_stanHF_L3),
		new object[] { Language.Str(parent.parent.L3.Linia_wydruku, format_Linia_wydruku) },
		new object[0], new object[0]);
	parent.IODrukarkaEkranPlik.Append(typeof(Report_Synt_grup_zest_obr_i_stanHF_L4),
		new object[] { Language.Str(parent.parent.L4.Linia_wydruku, format_Linia_wydruku) },
		new object[0], new object[0]);
	// L1–L4 are always printed; L5 and L6 only when the header program reported at least 5 or 6
	// lines, e.g. a count of 5 prints L5 but not L6.
	if (parent.parent.v_NR_Lini >= 5) {
		parent.IODrukarkaEkranPlik.Append(typeof(Report_Synt_grup_zest_obr_i_stanHF_L5),
			new object[] { Language.Str(parent.parent.L5.Linia_wydruku, format_Linia_wydruku) },
			new object[0], new object[0]);
	}
	if (parent.parent.v_NR_Lini >= 6) {
		parent.IODrukarkaEkranPlik.Append(typeof(Report_Synt_grup_zest_obr_i_stanHF_L6),
			new object[] { Language.Str(parent.parent.L6.Linia_wydruku, format_Linia_wydruku) },
			new object[0], new object[0]);
	}
	// NEW is last command so we expect external program here (if present, do not touch other cases of task).
	TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
	TaskOpcje_wydruku.Run();
	// The page counter starts at 1 only after the print options task has run.
	parent.parent.v_NR_Strony_wydruku = 1;
}

/// <summary>
/// Runs once after the row loop. The two top-level branches exclude each other: an abort banner if
/// the user confirmed ESC, otherwise the optional summary and the footer.
/// </summary>
void TaskFinalize() {
	if (parent.parent.v_Czy_nacis_ESC) {
		parent.parent.L1.Linia_wydruku = Strings.Repeat("!", parent.parent.P_szerokosc_wydruku);
		parent.parent.L2.Linia_wydruku = "Wydruk przerwano";
		parent.IODrukarkaEkranPlik.Append(typeof(Report_Synt_grup_zest_obr_i_stanHF_Przerwanie_wydruku),
			new object[] {
				Language.Str(parent.parent.L1.Linia_wydruku, format_Linia_wydruku),
				Language.Str(Strings.Repeat(" ", (int) Numbers.div((parent.parent.P_szerokosc_wydruku - Strings.SLength(Strings.STrim(parent.parent.L2.Linia_wydruku))), 2)) + Strings.STrim(parent.parent.L2.Linia_wydruku), format_Linia_wydruku),
				Language.Str(parent.parent.L1.Linia_wydruku, format_Linia_wydruku) },
			new object[0], new object[0]);
	}
	if (parent.parent.v_Czy_nacis_ESC == false) {
		if (parent.parent.v_druk_Zbiorowka) {
			// When the flag is false, a page start is run before the summary, with the "O"
			// argument; RowInitialize uses "Z" for the same call.
			if (v_rozp_od_n_str_ == false) {
				// NEW is last command so we expect external program here (if present, do not touch other cases of task).
				TaskPocz_STRONY = Pocz_STRONY.Provide(this);
				TaskPocz_STRONY.Run((parent.parent.P_Nagl_na_stron_.Tak_Nie_P
					|| (! parent.parent.Czy_byl_NAGL_wydruku)), "O");
			}
			// NEW is last command so we expect external program here (if present, do not touch other cases of task).
			TaskZbiorowka = Zbiorowka.Provide(this);
			TaskZbiorowka.Run(0);
		}
		if (parent.parent.v_NR_Lini + 2 > parent.parent.P_DL_strony.DL_strony_wydruku) {
			// NEW is last command so we expect external program here (if present, do not touch other cases of task).
			TaskPocz_STRONY = Pocz_STRONY.Provide(this);
			TaskPocz_STRONY.Run();
		}
		ProgPlusStopka_wydruku_ZENREREX =
			ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
		ProgPlusStopka_wydruku_ZENREREX.Run(parent.parent.P_szerokosc_wydruku,
			parent.parent.L1.Linia_wydruku);
		// The footer program may change the width and returns the footer text in L1, which the
		// KONIEC report prints after a dash rule of that width.
		parent.parent.P_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
		parent.parent.L1.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
		parent.IODrukarkaEkranPlik.Append(typeof(Report_Synt_grup_zest_obr_i_stanHF_KONIEC),
			new object[] {
				Language.Str(Strings.Repeat("-", parent.parent.P_szerokosc_wydruku), format_Linia_wydruku),
				Language.Str(parent.parent.L1.Linia_wydruku, format_Linia_wydruku),
				Language.Str(Language.ToOldChar(12), "X" /* Default Format */) },
			new object[0], new object[0]);
	}
}

void RowInitialize() {
	// Per-row output is produced only when the grandparent's v_druk_StanKosz is set; otherwise the
	// row is read and passes through with no printing.
	if (parent.parent.v_druk_StanKosz) {
		if (v_rozp_od_n_str_ == false) {
			// NEW is last command so we expect external program here (if present, do not touch other cases of task).
			TaskPocz_STRONY = Pocz_STRONY.Provide(this);
			TaskPocz_STRONY.Run((parent.parent.P_Nagl_na_stron_.Tak_Nie_P
				|| (! parent.parent.Czy_byl_NAGL_wydruku)), "Z");
		}
		// NEW is last command so we expect external program here (if present, do not touch other cases of task).
		TaskZbiorowka = Zbiorowka.Provide(this);
		// Zbiorowka gets the row's key and returns it in P_SyZak. Writing it back raises the
		// SY_zakladu_Z event only if it changed, which then re-reads the linked AMSZakl row.
		TaskZbiorowka.Run(tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z);
		tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z = TaskZbiorowka.P_SyZak.SY_zakladu_Z;
	}
}

void RowFinalize() {
	// The key is checked after each row, so ESC takes effect at row boundaries. The decision
	// program gets the current flag and its answer overwrites it. RowLoadData ends the loop once
	// the flag is true.
	if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
		// NEW is last command so we expect external program here (if present, do not touch other cases of task).
		ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
		ProgiTN_decyzja.Run("Nacisnięto ESCAPE.&Przerwać wydruk?", parent.parent.v_Czy_nacis_ESC);
		parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
	}
}

void InitDatabaseNames() {
	// Sets the source file from the grandparent's trimmed full path. Run calls this before
	// InitDatabase, which builds the table's source from it.
	TableROB_Ster_Zbiorowki.SetSource(Strings.STrim(parent.parent.v_Plik_ROB_Ster.Pelny_plik));
}
void InitDatabase() {
	executionControl.RestoreCurrentMode();
	tableROB_Ster_Zbiorowki.SetFields("Zakl,StanKosz");
	tableROB_Ster_Zbiorowki.CreateTable();
	// ZaklMin is bound to 1 below, so rows with Zakl under 1 are never read.
	tableROB_Ster_Zbiorowki.SetWhereFilter("(Zakl >= @ZaklMin)");
	// A custom sort on the execution control replaces the table's key-1 order.
	tableROB_Ster_Zbiorowki.SetOrder((executionControl.IsCustomSort ? executionControl.CustomSort : tableROB_Ster_Zbiorowki.GetKey(1, true)));
	DataSourcetableROB_Ster_Zbiorowki = tableROB_Ster_Zbiorowki.GetSource();
	if (DataSourcetableROB_Ster_Zbiorowki != null) {
		DataSourcetableROB_Ster_Zbiorowki.AddQuery("ZaklMin", tableROB_Ster_Zbiorowki.PrepareZakl(1));
		DataSourcetableROB_Ster_Zbiorowki.InitSource();
	}

	tableAMSZaklLink4.SetFields("Rok,SyZak,NaZak");
	tableAMSZaklLink4.CreateTable();
	tableAMSZaklLink4.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
	tableAMSZaklLink4.SetOrder(tableAMSZaklLink4.GetKey(1, true));
	DataSource4tableAMSZakl = tableAMSZaklLink4.GetSource();
}

	public virtual void Run() {
		// RowInitialize, RowFinalize and the mode checks below all use this control, so it must
		// exist before any of them run.
		executionControl = new ExecutionControl('M', true, true, true, true);
		RegisterUpdateHandlers();
		FormStack.Stack.Add(executionControl);
		InitDatabaseNames();
		TaskInitialize();
		InitDatabase();
		// Ends when RowLoadData reports no further row or the ESC flag set by RowFinalize.
		for(int i = 0; RowLoadData(i); i++) {
			RowInitialize();
			RowFinalize();
			// The mode flags are checked separately, so each one that is set applies its table
			// action to this row; every path also calls Update on the linked AMSZakl table.
			if(executionControl.IsCreateMode) {
				tableROB_Ster_Zbiorowki.Insert();
				tableAMSZaklLink4.Update();
			}
			if(executionControl.IsUpdateMode) {
				tableROB_Ster_Zbiorowki.Update();
				tableAMSZaklLink4.Update();
			}
			if(executionControl.IsDeleteMode) {
				tableROB_Ster_Zbiorowki.Delete();
				tableAMSZaklLink4.Update();
			}
			executionControl.ApplicationEvents();
		}
		// TaskFinalize uses the same sub-tasks, so Terminate comes after it. The form-stack entry
		// is removed only after both.
		TaskFinalize();
		Terminate();
		FormStack.Stack.Remove(executionControl);
		// Undo selections for database tables.
		TableROB_Ster_Zbiorowki.ResetSource();
	}

/// <summary>
/// Stops only the sub-tasks and programs this run created, then detaches the SY_zakladu_Z handler.
/// </summary>
public virtual void Terminate() {
	if(TaskPocz_STRONY != null) {
		TaskPocz_STRONY.Terminate();
	}
	if(TaskOpcje_wydruku != null) {
		TaskOpcje_wydruku.Terminate();
	}
	if(TaskZbiorowka != null) {
		TaskZbiorowka.Terminate();
	}
	if(ProgPlusiNaglowek_wydruku_WYDRUK != null) {
		ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
	}
	if(ProgPlusStopka_wydruku_ZENREREX != null) {
		ProgPlusStopka_wydruku_ZENREREX.Terminate();
	}
	if(ProgiTN_decyzja != null) {
		ProgiTN_decyzja.Terminate();
	}
	UnregisterUpdateHandlers();
}
	public virtual void CloseForm() {
	if(TaskPocz_STRONY != null) {
		TaskPocz_STRONY.CloseForm();
	}
	if(TaskOpcje_wydruku != null) {
		TaskOpcje_wydruku.CloseForm();
	}
	if(TaskZbiorowka != null) {
		TaskZbiorowka.CloseForm();
	}
	if(ProgPlusiNaglowek_wydruku_WYDRUK != null) {
		ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
	}
	if(ProgPlusStopka_wydruku_ZENREREX != null) {
		ProgPlusStopka_wydruku_ZENREREX.CloseForm();
	}
	if(ProgiTN_decyzja != null) {
		ProgiTN_decyzja.CloseForm();
	}
}

	/// <summary>
	/// Keys are disabled while the row loads and re-enabled on both exit paths. The row counts as
	/// loaded only if data exists and the ESC flag is still false.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber) {
		executionControl.DisableKeys = true;
		bool validData = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		bool rowEnd = parent.parent.v_Czy_nacis_ESC;
	if(validData && ! rowEnd) {
		ResetDirty();
		executionControl.DisableKeys = false;
		return true;
	}
	else {
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}
	}

	/// <summary>
	/// Detaches the change handler so reading Zakl does not trigger a second lookup; the link is
	/// loaded explicitly below and the handler is re-attached on every return path.
	/// </summary>
	bool DataInitialize(int RowNumber) {
	// Reset update handlers
	// in order to get (re-read) of table actual values using key from other table.
	UnregisterUpdateHandlers();
	// In read mode each row's identities are reset first, so a missing row or source leaves no
	// data from the previous row.
	if(executionControl.IsCreateMode == false) {
		tableROB_Ster_Zbiorowki.ResetIdentity();
		tableAMSZaklLink4.ResetIdentity();
		if(DataSourcetableROB_Ster_Zbiorowki == null) {
			RegisterUpdateHandlers();
			return false;
		}
		// Returning false here ends the row loop in Run.
		if(DataSourcetableROB_Ster_Zbiorowki.HasRow(RowNumber) == false) {
			RegisterUpdateHandlers();
			return false;
		}
		DataRowView rowView = DataSourcetableROB_Ster_Zbiorowki.ReadRow(RowNumber);
		tableROB_Ster_Zbiorowki.ReadIdentity(rowView);
		tableROB_Ster_Zbiorowki.ReadZakl(rowView);
		if(DataSource4tableAMSZakl != null) {
			DataSource4tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink4.PrepareRok(parent.parent.v0_rok.Rok));
			DataSource4tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink4.PrepareRok(parent.parent.v0_rok.Rok));
			DataSource4tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink4.PrepareSyZak(tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
			DataSource4tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink4.PrepareSyZak(tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
			DataSource4tableAMSZakl.ReinitSource();
		}
		if(DataSource4tableAMSZakl != null) {
			if(DataSource4tableAMSZakl.HasRow(0)) {
				DataRowView rowView4tableAMSZakl = DataSource4tableAMSZakl.ReadRow(0);
				tableAMSZaklLink4.ReadIdentity(rowView4tableAMSZakl);
				tableAMSZaklLink4.ReadRok(rowView4tableAMSZakl);
				tableAMSZaklLink4.ReadSyZak(rowView4tableAMSZakl);
				tableAMSZaklLink4.ReadNaZak(rowView4tableAMSZakl);
			}
			else {
				tableAMSZaklLink4.ResetIdentity();
				tableAMSZaklLink4.Rok = 0;
				tableAMSZaklLink4.SyZak = 0;
				tableAMSZaklLink4.NaZak = "";
			}
		}
	}
	else {
		// In create mode there is no source row to read: the key is set to 0 and the link is
		// looked up for it. The method returns true without checking the source.
		tableROB_Ster_Zbiorowki.ResetIdentity();
		tableAMSZaklLink4.ResetIdentity();
		tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z = 0;
		if(DataSource4tableAMSZakl != null) {
			DataSource4tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink4.PrepareRok(parent.parent.v0_rok.Rok));
			DataSource4tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink4.PrepareRok(parent.parent.v0_rok.Rok));
			DataSource4tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink4.PrepareSyZak(tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
			DataSource4tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink4.PrepareSyZak(tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
			DataSource4tableAMSZakl.ReinitSource();
		}
		if(DataSource4tableAMSZakl != null) {
			if(DataSource4tableAMSZakl.HasRow(0)) {
				DataRowView rowView4tableAMSZakl = DataSource4tableAMSZakl.ReadRow(0);
				tableAMSZaklLink4.ReadIdentity(rowView4tableAMSZakl);
				tableAMSZaklLink4.ReadRok(rowView4tableAMSZakl);
				tableAMSZaklLink4.ReadSyZak(rowView4tableAMSZakl);
				tableAMSZaklLink4.ReadNaZak(rowView4tableAMSZakl);
			}
			else {
				tableAMSZaklLink4.ResetIdentity();
				tableAMSZaklLink4.Rok = 0;
				tableAMSZaklLink4.SyZak = 0;
				tableAMSZaklLink4.NaZak = "";
			}
		}
	}
	RegisterUpdateHandlers();
	return true;
	}

/// <summary>
/// Forwards the key to each sub-task or program that was created and always returns false, whatever
/// they do with it.
/// </summary>
public virtual bool ProcessKeys(bool sendKeyBack) {
	if(TaskPocz_STRONY != null) {
		TaskPocz_STRONY.ProcessKeys(sendKeyBack);
	}
	if(TaskOpcje_wydruku != null) {
		TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
	}
	if(TaskZbiorowka != null) {
		TaskZbiorowka.ProcessKeys(sendKeyBack);
	}
	if(ProgPlusiNaglowek_wydruku_WYDRUK != null) {
		ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
	}
	if(ProgPlusStopka_wydruku_ZENREREX != null) {
		ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
	}
	if(ProgiTN_decyzja != null) {
		ProgiTN_decyzja.ProcessKeys(sendKeyBack);
	}
	return false;
}
} // end class ZakPlusStan
} // end ns
