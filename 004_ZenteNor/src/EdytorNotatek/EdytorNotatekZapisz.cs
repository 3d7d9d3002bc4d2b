/*
 * Reads the working text file named by the top program's v_plikRob one line at a time and writes
 * each line into the notes table as a row. Each row is keyed by PAR_Klucz and carries a running
 * Indeks that starts at 1. The Report_ class describes a one-line text layout, and its Read stores
 * the text it takes into v_Linia, which RowInitialize copies into LiniaOpisu. After the loop,
 * TaskFinalize hands the number of lines read to the parent as vIleWierszy. The input file is
 * opened in Run and closed after the loop and cleanup.
 */
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using System;
using System.Collections.Generic;
using KMPRuntime.Report;
using KMPRuntime.Database;
using System.Data;
using KMPRuntime.Attribute;
using ZenteNor.EdytorNotatek;
using RalsaDex;

namespace ZenteNor.EdytorNotatek {

public class EdytorNotatekZapisz {

	private const string format_v_i = "#####";
	private const string format_v_Linia = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	public ExecutionControl executionControl;
	public FieldStack reflect;
	public TextInputEngine IOplik;
	public int field_v_i;
	public bool isDirty_v_i;
	/// <summary>
	/// Starts as the empty string passed through ZeroStr with the line picture, the same
	/// normalisation the setter applies.
	/// </summary>
	public string field_v_Linia = Language.ZeroStr("", format_v_Linia);
	public bool isDirty_v_Linia;
	[ParentProgram(false, true)]
	public EdytorNotatekEdycja parent;
	public TableNotes tableNotesLink2 = new TableNotes();
	private DataEngine DataSource2tableNotes;
	private Report_EdytorNotatekZapisz_Z_txt textDataEdytorNotatekZapisz_Z_txt;
	public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
	private EventHandler handlerUpdate_v_i;
	private EventHandler handlerUpdate_v_Linia;

	public EdytorNotatekZapisz() {
		RegisterFields();
	}

	public EdytorNotatekZapisz(EdytorNotatekEdycja parentControl) {
		parent = parentControl;
		RegisterFields();
	}

	public virtual string Formatv_i { get {
			return format_v_i;
		}
	}

	public virtual int v_i { get {
			return field_v_i;
		}
		set {
			if (field_v_i != value) {
				field_v_i = value;
				isDirty_v_i = true;
				if (handlerUpdate_v_i != null) {
					handlerUpdate_v_i(this, null);
				}
			}
		}
	}

	public virtual string v_i_String { get {
			return Language.Str(v_i, format_v_i);
		}
		set {
			v_i = Language.ValInt(value, format_v_i, null, 0);
		}
	}

	public virtual string Formatv_Linia { get {
			return format_v_Linia;
		}
	}

	public virtual string v_Linia { get {
			return field_v_Linia;
		}
		set {
			// Incoming text is normalised with ZeroStr before the comparison. A value that
			// normalises to the stored one neither marks the field dirty nor raises the event.
			if (field_v_Linia != Language.ZeroStr(value, format_v_Linia)) {
				field_v_Linia = Language.ZeroStr(value, format_v_Linia);
				isDirty_v_Linia = true;
				if (handlerUpdate_v_Linia != null) {
					handlerUpdate_v_Linia(this, null);
				}
			}
		}
	}

	public event EventHandler eventUpdate_v_i {
		add {
			handlerUpdate_v_i = (EventHandler) System.Delegate.Combine(handlerUpdate_v_i, value);
		}
		remove {
			handlerUpdate_v_i = (EventHandler) System.Delegate.Remove(handlerUpdate_v_i, value);
		}
	}

	public event EventHandler eventUpdate_v_Linia {
		add {
			handlerUpdate_v_Linia = (EventHandler) System.Delegate.Combine(handlerUpdate_v_Linia, value);
		}
		remove {
			handlerUpdate_v_Linia = (EventHandler) System.Delegate.Remove(handlerUpdate_v_Linia, value);
		}
	}

	private void RegisterFields() {
		reflect = new FieldStack(this, false);
		reflect.Register("v_i", null, typeof(int), new FieldStack.GetValue(() => {
			return v_i;
		}), new FieldStack.SetValue((val) => {
			v_i = (int)val;
		}), new FieldStack.SetValue((val) => {
			field_v_i = (int)val;
		}), new FieldStack.IsDirty(() => {
			return isDirty_v_i;
		}));
		tableNotesLink2.RegisterKlucz20(reflect);
		tableNotesLink2.RegisterIndeks(reflect);
		tableNotesLink2.RegisterLiniaOpisu(reflect);
		reflect.Register("v_Linia", null, typeof(string), new FieldStack.GetValue(() => {
			return v_Linia;
		}), new FieldStack.SetValue((val) => {
			v_Linia = (string)val;
		}), new FieldStack.SetValue((val) => {
			field_v_Linia = (string)val;
		}), new FieldStack.IsDirty(() => {
			return isDirty_v_Linia;
		}));
	}

	private void ResetDirty() {
		isDirty_v_i = false;
		isDirty_v_Linia = false;
		tableNotesLink2.ResetDirty();
	}

	public static EdytorNotatekZapisz Provide(EdytorNotatekEdycja parentControl) {
		return new EdytorNotatekZapisz(parentControl);
	}

	private void TaskInitialize() {
		v_i = 0;
	}

	/// <summary>
	/// The count is handed over after the loop, so a three-line file sets vIleWierszy to 3; the
	/// parent's checking task later compares against this.
	/// </summary>
	private void TaskFinalize() {
		parent.vIleWierszy = v_i;
	}

	/// <summary>
	/// The line is read first and the counter raised next, so the first line gets Indeks 1, the
	/// second gets 2, and so on. These assignments overwrite the blanks that DataInitialize left.
	/// </summary>
	private void RowInitialize() {
		IOplik.Read(textDataEdytorNotatekZapisz_Z_txt);
		v_i = v_i + 1;
		tableNotesLink2.Klucz20 = parent.parent.PAR_Klucz;
		tableNotesLink2.Indeks = v_i;
		tableNotesLink2.LiniaOpisu = v_Linia;
	}

	private void InitDatabase() {
		tableNotesLink2.SetFields("Klucz20,Indeks,LiniaOpisu");
		tableNotesLink2.CreateTable();
		// There is no filter, option or InitSource here; DataInitialize calls ReinitSource before
		// each row instead.
		tableNotesLink2.SetWhereFilter("");
		tableNotesLink2.SetOrder(tableNotesLink2.GetKey(1, true));
		DataSource2tableNotes = tableNotesLink2.GetSource();
	}

	public virtual void Run() {
		executionControl = new ExecutionControl('M', true, true, true, true);
		// The path is trimmed before opening. The input engine and the layout are created before
		// the loop because RowInitialize reads through both.
		IOplik = new TextInputEngine(this, Strings.STrim(parent.parent.v_plikRob));
		textDataEdytorNotatekZapisz_Z_txt = new Report_EdytorNotatekZapisz_Z_txt(this);
		FormStack.Stack.Add(executionControl);
		TaskInitialize();
		InitDatabase();
		// Each of the four mode flags leads to Write, so a row is written whichever of those modes
		// is set.
		for (int i = 0; RowLoadData(i); i++) {
			RowInitialize();
			if (executionControl.IsCreateMode) {
				tableNotesLink2.Write();
			}
			if (executionControl.IsUpdateMode) {
				tableNotesLink2.Write();
			}
			if (executionControl.IsSelectMode) {
				tableNotesLink2.Write();
			}
			if (executionControl.IsDeleteMode) {
				tableNotesLink2.Write();
			}
			executionControl.ApplicationEvents();
		}
		TaskFinalize();
		Terminate();
		FormStack.Stack.Remove(executionControl);
		// The file is closed only after the loop, TaskFinalize and Terminate have run, and then
		// both references are dropped.
		if (IOplik != null) {
			IOplik.Close();
		}
		IOplik = null;
		textDataEdytorNotatekZapisz_Z_txt = null;
	}

	public virtual void Terminate() {
		if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
			ProgPlusiKomunikat_Plus_zabezp_.Terminate();
		}
	}

	public virtual void CloseForm() {
		if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
			ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
		}
	}

	public virtual bool RowLoadData(int RowNumber) {
		executionControl.DisableKeys = true;
		bool prepareSucceded;
		// End of file is tested first but applied only when CurrentDataRow is not -1. While it is
		// -1, the row is prepared and true is returned even if the file is empty.
		bool isEndOfFile = Files.EOF(this, 0, 1);
		if (executionControl.CurrentDataRow != -1) {
			if (isEndOfFile) {
				executionControl.DisableKeys = false;
				return false;
			}
		}
		prepareSucceded = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		if (prepareSucceded) {
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}

	/// <summary>
	/// This always succeeds: it clears the identity, reinitialises the source if one exists and
	/// blanks the three columns. As a result, the end-of-file test in RowLoadData is what stops the
	/// loop.
	/// </summary>
	private bool DataInitialize(int RowNumber) {
		tableNotesLink2.ResetIdentity();
		if (DataSource2tableNotes != null) {
			DataSource2tableNotes.ReinitSource();
		}
		tableNotesLink2.Klucz20 = "";
		tableNotesLink2.Indeks = 0;
		tableNotesLink2.LiniaOpisu = "";
		return true;
	}

	public virtual bool ProcessKeys(bool sendKeyBack) {
		if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
			ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
		}
		return false;
	}
}

public class Report_EdytorNotatekZapisz_Z_txt : TextOutputForm {

	private EdytorNotatekZapisz parent;

	public Report_EdytorNotatekZapisz_Z_txt() {

	}

	public Report_EdytorNotatekZapisz_Z_txt(EdytorNotatekZapisz parent) {
		this.parent = parent;
	}

	protected override int[] GetSize() {
		int[] result = new int[2];
		result[0] = 256;
		result[1] = 1;
		return result;
	}

	protected override void Generate(OutputRecord record) {
		// Writes the record's first data item as text. Read below takes text from the same
		// position and width.
		TextField(0, 0, 150, 1, (string)record.Data[0]);
	}

	public override void Read() {
		// The text is converted with v_Linia's own picture and stored through the property, so the
		// setter's normalisation and dirty flag apply.
		parent.v_Linia = Language.ValStr(TextRead(0, 0, 150, 1), parent.Formatv_Linia);
	}
}
}
