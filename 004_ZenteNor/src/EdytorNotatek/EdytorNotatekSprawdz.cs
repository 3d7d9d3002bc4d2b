/*
 * Counts the notes table rows stored under the top program's key and compares that count with
 * vIleWierszy, the line count its parent holds. TaskInitialize zeroes the count and clears the
 * parent's vPowtorz, and RowInitialize adds one for each loaded row. TaskFinalize shows a message
 * through the Plusi program and sets vPowtorz to true when the numbers differ, which makes the
 * parent run its tasks again. Each row also goes through Insert, Update or Delete according to the
 * mode flags, under the same filter and options the row-walking sibling uses.
 */
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using System;
using System.Collections.Generic;
using KMPRuntime.Database;
using System.Data;
using KMPRuntime.Attribute;
using ZenteNor.EdytorNotatek;
using RalsaDex;

namespace ZenteNor.EdytorNotatek {

public class EdytorNotatekSprawdz {

	private const string format_v_Ile = "#####";
	public ExecutionControl executionControl;
	public FieldStack reflect;
	public int field_v_Ile;
	public bool isDirty_v_Ile;
	[ParentProgram(false, true)]
	public EdytorNotatekEdycja parent;
	public TableNotes tableNotes = new TableNotes();
	public DataEngine DataSourcetableNotes;
	/// <summary>
	/// This is created only in TaskFinalize on a mismatch. Terminate, CloseForm and ProcessKeys
	/// forward to it only when it exists.
	/// </summary>
	public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
	private EventHandler handlerUpdate_v_Ile;

	public EdytorNotatekSprawdz() {
		RegisterFields();
	}

	public EdytorNotatekSprawdz(EdytorNotatekEdycja parentControl) {
		parent = parentControl;
		RegisterFields();
	}

	public virtual string Formatv_Ile { get {
			return format_v_Ile;
		}
	}

	/// <summary>
	/// The dirty flag and event fire only when the count actually changes; resetting it to 0 when
	/// it is already 0 fires neither.
	/// </summary>
	public virtual int v_Ile { get {
			return field_v_Ile;
		}
		set {
			if (field_v_Ile != value) {
				field_v_Ile = value;
				isDirty_v_Ile = true;
				if (handlerUpdate_v_Ile != null) {
					handlerUpdate_v_Ile(this, null);
				}
			}
		}
	}

	public virtual string v_Ile_String { get {
			return Language.Str(v_Ile, format_v_Ile);
		}
		set {
			v_Ile = Language.ValInt(value, format_v_Ile, null, 0);
		}
	}

	public event EventHandler eventUpdate_v_Ile {
		add {
			handlerUpdate_v_Ile = (EventHandler) System.Delegate.Combine(handlerUpdate_v_Ile, value);
		}
		remove {
			handlerUpdate_v_Ile = (EventHandler) System.Delegate.Remove(handlerUpdate_v_Ile, value);
		}
	}

	private void RegisterFields() {
		reflect = new FieldStack(this, false);
		tableNotes.RegisterKlucz20(reflect);
		reflect.Register("v_Ile", null, typeof(int), new FieldStack.GetValue(() => {
			return v_Ile;
		}), new FieldStack.SetValue((val) => {
			v_Ile = (int)val;
		}), new FieldStack.SetValue((val) => {
			field_v_Ile = (int)val;
		}), new FieldStack.IsDirty(() => {
			return isDirty_v_Ile;
		}));
	}

	private void ResetDirty() {
		isDirty_v_Ile = false;
		tableNotes.ResetDirty();
	}

	public static EdytorNotatekSprawdz Provide(EdytorNotatekEdycja parentControl) {
		return new EdytorNotatekSprawdz(parentControl);
	}

	/// <summary>
	/// Clearing vPowtorz here means that only this run's comparison decides whether the parent
	/// repeats its tasks.
	/// </summary>
	private void TaskInitialize() {
		v_Ile = 0;
		parent.vPowtorz = false;
	}

	private void TaskFinalize() {
		// Example: with vIleWierszy 12 and v_Ile 11, the message is shown and then vPowtorz turns
		// true. With 12 and 12 neither happens, and vPowtorz stays false from TaskInitialize.
		if (parent.vIleWierszy != v_Ile) {
			ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
			ProgPlusiKomunikat_Plus_zabezp_.Run("Błędne wczytanie-zaiadom Firma Przykładowa");
		}
		if (parent.vIleWierszy != v_Ile) {
			parent.vPowtorz = true;
		}
	}

	/// <summary>
	/// This runs once for each row where RowLoadData succeeded, so after the loop v_Ile equals the
	/// number of rows visited.
	/// </summary>
	private void RowInitialize() {
		v_Ile = v_Ile + 1;
	}

	private void InitDatabase() {
		tableNotes.SetFields("Klucz20,Indeks");
		tableNotes.CreateTable();
		tableNotes.SetWhereFilter("((@Klucz20MinOption = 1) OR ((Klucz20 = @Klucz20Min)))");
		tableNotes.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableNotes.GetKey(1, true));
		DataSourcetableNotes = tableNotes.GetSource();
		if (DataSourcetableNotes != null) {
			DataSourcetableNotes.AddOption("Klucz20Min", tableNotes.PrepareKlucz20(parent.parent.PAR_Klucz));
			DataSourcetableNotes.AddOption("Klucz20Max", tableNotes.PrepareKlucz20(parent.parent.PAR_Klucz));
			DataSourcetableNotes.InitSource();
		}
	}

	public virtual void Run() {
		executionControl = new ExecutionControl('M', true, false, true, true);
		FormStack.Stack.Add(executionControl);
		TaskInitialize();
		InitDatabase();
		// The count is taken before the mode calls, so every visited row is counted whatever is
		// then done to it.
		for (int i = 0; RowLoadData(i); i++) {
			RowInitialize();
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
		TaskFinalize();
		Terminate();
		FormStack.Stack.Remove(executionControl);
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

	/// <summary>
	/// Outside create mode this returns false once the source is missing or the index has no row,
	/// which ends the count. A missing source therefore leaves v_Ile at 0.
	/// </summary>
	private bool DataInitialize(int RowNumber) {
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
		if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
			ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
		}
		return false;
	}
}
}
