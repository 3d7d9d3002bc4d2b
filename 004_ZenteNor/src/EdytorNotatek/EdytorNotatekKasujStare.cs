/*
 * Walks the notes table rows stored under the top program's key and, for each row, calls Insert,
 * Update or Delete on tableNotes according to the mode flags of its ExecutionControl. Only Klucz20
 * and Indeks are selected. The row just read is handed to the mode call unchanged, except in
 * create mode, where a blank key is prepared instead.
 */
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using System.Collections.Generic;
using KMPRuntime.Database;
using System.Data;
using KMPRuntime.Attribute;
using ZenteNor.EdytorNotatek;
using RalsaDex;

namespace ZenteNor.EdytorNotatek {
public class EdytorNotatekKasujStare {

	public ExecutionControl executionControl;
	public FieldStack reflect;
	[ParentProgram(false, true)]
	public EdytorNotatekEdycja parent;
	public TableNotes tableNotes = new TableNotes();
	public DataEngine DataSourcetableNotes;

	public EdytorNotatekKasujStare() {
		RegisterFields();
	}

	public EdytorNotatekKasujStare(EdytorNotatekEdycja parentControl) {
		parent = parentControl;
		RegisterFields();
	}

	private void RegisterFields() {
		reflect = new FieldStack(this, false);
		tableNotes.RegisterKlucz20(reflect);
	}

	private void ResetDirty() {
		tableNotes.ResetDirty();
	}

	public static EdytorNotatekKasujStare Provide(EdytorNotatekEdycja parentControl) {
		return new EdytorNotatekKasujStare(parentControl);
	}

	private void InitDatabase() {
		tableNotes.SetFields("Klucz20,Indeks");
		tableNotes.CreateTable();
		// A row passes when its Klucz20 equals the Klucz20Min option, or every row passes when the
		// Klucz20MinOption parameter is 1.
		tableNotes.SetWhereFilter("((@Klucz20MinOption = 1) OR ((Klucz20 = @Klucz20Min)))");
		// A custom sort set on the ExecutionControl takes precedence over the table's first key.
		tableNotes.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableNotes.GetKey(1, true));
		DataSourcetableNotes = tableNotes.GetSource();
		if (DataSourcetableNotes != null) {
			// Both options get the same prepared key, read two parent levels up from PAR_Klucz.
			DataSourcetableNotes.AddOption("Klucz20Min", tableNotes.PrepareKlucz20(parent.parent.PAR_Klucz));
			DataSourcetableNotes.AddOption("Klucz20Max", tableNotes.PrepareKlucz20(parent.parent.PAR_Klucz));
			DataSourcetableNotes.InitSource();
		}
	}

	public virtual void Run() {
		executionControl = new ExecutionControl('D', true, false, true, true);
		FormStack.Stack.Add(executionControl);
		InitDatabase();
		// The loop stops when RowLoadData returns false. That happens only when DataInitialize
		// fails outside create mode.
		for (int i = 0; RowLoadData(i); i++) {
			if (executionControl.IsCreateMode) {
				tableNotes.Insert();
			}
			if (executionControl.IsUpdateMode) {
				tableNotes.Update();
			}
			if (executionControl.IsDeleteMode) {
				tableNotes.Delete();
			}
			executionControl.ApplicationEvents();
		}
		Terminate();
		FormStack.Stack.Remove(executionControl);
	}

	public virtual void Terminate() {

	}

	public virtual void CloseForm() {

	}

	public virtual bool RowLoadData(int RowNumber) {
		executionControl.DisableKeys = true;
		bool prepareSucceded = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		bool isEndOfFile = false;
		if (prepareSucceded && !isEndOfFile) {
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}

	private bool DataInitialize(int RowNumber) {
		// Outside create mode, row indexes 0, 1, 2 and so on are read until the source is missing
		// or HasRow fails. In create mode no row is read and true is returned on every call.
		if (!executionControl.IsCreateMode) {
			tableNotes.ResetIdentity();
			if (DataSourcetableNotes == null) {
				return false;
			}
			if (!DataSourcetableNotes.HasRow(RowNumber)) {
				return false;
			}
			DataRowView record = DataSourcetableNotes.ReadRow(RowNumber);
			tableNotes.ReadIdentity(record);
			tableNotes.ReadKlucz20(record);
		} else {
			tableNotes.ResetIdentity();
			tableNotes.Klucz20 = "";
		}
		return true;
	}

	public virtual bool ProcessKeys(bool sendKeyBack) {
		return false;
	}
}
}
