/*
 * Writes one note line for a key. Run looks up the notes row whose Klucz20 equals PAR_Klucz and
 * whose Indeks equals the parent's v_nr, loads it or prepares a fresh one, copies PAR_TXT into its
 * LiniaOpisu and writes it back. The two parameters are string properties normalized through
 * Language.ZeroStr against a fixed-width mask. Both, along with three table columns, are exposed
 * through the FieldStack in reflect. Construction must supply a parent, because every lookup reads
 * parent.v_nr. Run pushes its ExecutionControl onto FormStack.Stack for the duration and removes
 * it at the end.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.PlusKsieguj_INW
{
public class Zapisy_Uwag {
	public ExecutionControl executionControl;
	public FieldStack reflect;
	[ParentProgram(false, true)]
	public Notatki parent;

	// Variable Klucz
	public string field_PAR_Klucz = Language.ZeroStr("", Zapisy_Uwag.format_PAR_Klucz);
	public virtual string PAR_Klucz {
		get {
			return field_PAR_Klucz;
		}
		set {
			// The incoming value is normalized before comparing, so assigning a value that
			// normalizes to the current one neither marks the field dirty nor raises
			// eventUpdate_PAR_Klucz.
			if (field_PAR_Klucz != Language.ZeroStr(value, Zapisy_Uwag.format_PAR_Klucz)) {
				field_PAR_Klucz = Language.ZeroStr(value, Zapisy_Uwag.format_PAR_Klucz);
				isDirty_PAR_Klucz = true;
				if (eventUpdate_PAR_Klucz != null) eventUpdate_PAR_Klucz(this, null);
			}
		}
	}
	public bool isDirty_PAR_Klucz;
	public virtual string FormatPAR_Klucz {
		get {
			return Zapisy_Uwag.format_PAR_Klucz;
		}
	}
	private const string format_PAR_Klucz = "XXXXXXXXXXXXXXXXXXXX";

	// Variable TXT
	public string field_PAR_TXT = Language.ZeroStr("", Zapisy_Uwag.format_PAR_TXT);
	public virtual string PAR_TXT {
		get {
			return field_PAR_TXT;
		}
		set {
			if (field_PAR_TXT != Language.ZeroStr(value, Zapisy_Uwag.format_PAR_TXT)) {
				field_PAR_TXT = Language.ZeroStr(value, Zapisy_Uwag.format_PAR_TXT);
				isDirty_PAR_TXT = true;
				if (eventUpdate_PAR_TXT != null) eventUpdate_PAR_TXT(this, null);
			}
		}
	}
	public bool isDirty_PAR_TXT;
	public virtual string FormatPAR_TXT {
		get {
			return Zapisy_Uwag.format_PAR_TXT;
		}
	}
	private const string format_PAR_TXT = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

	// Variable Notes3
	public TableNotes tableNotesLink3 = new TableNotes();

	public Zapisy_Uwag() {
		RegisterFields();
	}
	public Zapisy_Uwag(Notatki parentControl) {
		parent = parentControl;
		RegisterFields();
	}
	/// <summary>
	/// Stays null until InitDatabase runs. While it is null, both loaders skip the query and the
	/// row read, leaving tableNotesLink3 as it was.
	/// </summary>
	private DataEngine DataSource3tableNotes;
	public event EventHandler eventUpdate_PAR_Klucz;
	public event EventHandler eventUpdate_PAR_TXT;

	/// <summary>
	/// Attached by RegisterUpdateHandlers, so while registered, each real change of PAR_Klucz
	/// reloads the matching notes row.
	/// </summary>
	private void Update_PAR_Klucz(object sender, EventArgs e) {
		LoadTableRow3tableNotes();
	}
	private void LoadTableRow3tableNotes() {
		if (DataSource3tableNotes != null) {
			// Each Min and Max pair gets the same value, which gives an exact match; the filter
			// set in InitDatabase uses only the Min parameters.
			DataSource3tableNotes.AddQuery("Klucz20Min", tableNotesLink3.PrepareKlucz20(PAR_Klucz));
			DataSource3tableNotes.AddQuery("Klucz20Max", tableNotesLink3.PrepareKlucz20(PAR_Klucz));
			DataSource3tableNotes.AddQuery("IndeksMin", tableNotesLink3.PrepareIndeks(parent.v_nr));
			DataSource3tableNotes.AddQuery("IndeksMax", tableNotesLink3.PrepareIndeks(parent.v_nr));
			DataSource3tableNotes.ReinitSource();
		}
		if (DataSource3tableNotes != null) {
			if (DataSource3tableNotes.HasRow(0)) {
				DataRowView row = DataSource3tableNotes.ReadRow(0);
				tableNotesLink3.ReadIdentity(row);
				tableNotesLink3.ReadKlucz20(row);
				tableNotesLink3.ReadIndeks(row);
				tableNotesLink3.ReadLiniaOpisu(row);
			} else {
				tableNotesLink3.ResetIdentity();
				tableNotesLink3.Klucz20 = PAR_Klucz;
				tableNotesLink3.Indeks = parent.v_nr;
				tableNotesLink3.LiniaOpisu = "";
			}
		}
	}
	private void RegisterUpdateHandlers() {
		eventUpdate_PAR_Klucz += new EventHandler(Update_PAR_Klucz);
	}
	private void UnregisterUpdateHandlers() {
		eventUpdate_PAR_Klucz -= new EventHandler(Update_PAR_Klucz);
	}
	private void RegisterFields() {
		reflect = new FieldStack(this, false);
		reflect.Register("PAR Klucz", null, typeof(string), 
			delegate() { return PAR_Klucz; },
			delegate(object val) { PAR_Klucz = (string)val; },
			delegate(object val) { field_PAR_Klucz = (string)val; },
			delegate() { return isDirty_PAR_Klucz; }
		);
		reflect.Register("PAR TXT", null, typeof(string), 
			delegate() { return PAR_TXT; },
			delegate(object val) { PAR_TXT = (string)val; },
			delegate(object val) { field_PAR_TXT = (string)val; },
			delegate() { return isDirty_PAR_TXT; }
		);
		tableNotesLink3.RegisterKlucz20(reflect);
		tableNotesLink3.RegisterIndeks(reflect);
		tableNotesLink3.RegisterLiniaOpisu(reflect);
	}
	private void ResetDirty() {
		isDirty_PAR_Klucz = false;
		isDirty_PAR_TXT = false;
		tableNotesLink3.ResetDirty();
	}
	public static Zapisy_Uwag Provide(Notatki parentControl) {
		return new Zapisy_Uwag(parentControl);
	} private void RowInitialize() {
		// Overwrites whatever description was loaded, so the row written in Run carries PAR_TXT.
		tableNotesLink3.LiniaOpisu = PAR_TXT;
	}
	private void InitDatabase() {
		tableNotesLink3.SetFields("Klucz20,Indeks,LiniaOpisu");
		tableNotesLink3.CreateTable();
		tableNotesLink3.SetWhereFilter("(Klucz20 = @Klucz20Min) AND (Indeks = @IndeksMin)");
		tableNotesLink3.SetOrder(tableNotesLink3.GetKey(1, true));
		// Must run before the row loop, since DataInitialize queries this source.
		DataSource3tableNotes = tableNotesLink3.GetSource();
	} public virtual void Run() {
		executionControl = new ExecutionControl('M', true, true, true, true);
		RegisterUpdateHandlers();
		FormStack.Stack.Add(executionControl);
		InitDatabase();
		// RowLoadData stores the row number in CurrentDataRow and refuses once it is not -1, so
		// the body runs at most once: the call for row 0 loads, and the call for row 1 stops the
		// loop.
		for (int rowNr = 0; RowLoadData(rowNr); rowNr++) {
			RowInitialize();
			// Each mode flag set on executionControl triggers its own Write, so with several flags
			// set the same row is written several times.
			if (executionControl.IsCreateMode) {
				tableNotesLink3.Write();
				
			}
			if (executionControl.IsUpdateMode) {
				tableNotesLink3.Write();
				
			}
			if (executionControl.IsSelectMode) {
				tableNotesLink3.Write();
			}
			if (executionControl.IsDeleteMode) {
				tableNotesLink3.Write();
			}
			executionControl.ApplicationEvents();
		}
		Terminate();
		FormStack.Stack.Remove(executionControl);
	} public virtual void Run(string ParamPAR_Klucz, string ParamPAR_TXT) {
		// Assigns the backing fields directly, so neither parameter is marked dirty and no update
		// event fires before Run loads the row.
		field_PAR_Klucz = Language.ZeroStr(ParamPAR_Klucz, FormatPAR_Klucz);
		field_PAR_TXT = Language.ZeroStr(ParamPAR_TXT, FormatPAR_TXT);
		Run();
	} public virtual void Terminate() {
		UnregisterUpdateHandlers();
	}
	public virtual void CloseForm() {
	}
	public virtual bool RowLoadData(int RowNumber) {
		executionControl.DisableKeys = true;
		// A CurrentDataRow other than -1 means a row was already loaded. Keys are re-enabled
		// before each return, so no path leaves them disabled.
		if (executionControl.CurrentDataRow != -1) {
			executionControl.DisableKeys = false;
			return false;
		}
		bool success;
		success = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		if (success) {
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		} else {
			// ResetDirty runs on both paths, so values set while loading are not reported as
			// edits.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
	} private bool DataInitialize(int RowNumber) {
		// The handler is detached while the row loads and reattached at the end, so a PAR_Klucz
		// change during loading would not start LoadTableRow3tableNotes.
		UnregisterUpdateHandlers();
		tableNotesLink3.ResetIdentity();
		if (DataSource3tableNotes != null) {
			DataSource3tableNotes.AddQuery("Klucz20Min", tableNotesLink3.PrepareKlucz20(PAR_Klucz));
			DataSource3tableNotes.AddQuery("Klucz20Max", tableNotesLink3.PrepareKlucz20(PAR_Klucz));
			DataSource3tableNotes.AddQuery("IndeksMin", tableNotesLink3.PrepareIndeks(parent.v_nr));
			DataSource3tableNotes.AddQuery("IndeksMax", tableNotesLink3.PrepareIndeks(parent.v_nr));
			DataSource3tableNotes.ReinitSource();
		}
		if (DataSource3tableNotes != null) {
			if (DataSource3tableNotes.HasRow(0)) {
				DataRowView row = DataSource3tableNotes.ReadRow(0);
				tableNotesLink3.ReadIdentity(row);
				tableNotesLink3.ReadKlucz20(row);
				tableNotesLink3.ReadIndeks(row);
				tableNotesLink3.ReadLiniaOpisu(row);
			} else {
				tableNotesLink3.ResetIdentity();
				tableNotesLink3.Klucz20 = PAR_Klucz;
				tableNotesLink3.Indeks = parent.v_nr;
				tableNotesLink3.LiniaOpisu = "";
			}
		}
		RegisterUpdateHandlers();
		// Always true, even when no row matched, because the empty case is filled with defaults;
		// RowLoadData's false result therefore comes only from CurrentDataRow.
		return true;
	} public virtual bool ProcessKeys(bool sendKeyBack) {
		return false;
	}
}
}
