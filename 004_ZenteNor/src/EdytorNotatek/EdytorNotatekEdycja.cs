/*
 * Opens the working notes file in Notepad, then runs three child tasks in a fixed order. The first
 * walks the stored rows for the top program's key and applies the insert, update or delete that
 * its mode calls for. The second reads the file back into the table and records the number of
 * lines it read in vIleWierszy. The third counts the stored rows and sets vPowtorz when the two
 * counts differ, and a true vPowtorz makes the three tasks run once more. Terminate, CloseForm and
 * ProcessKeys pass on to whichever children exist.
 */
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using System;
using System.Collections.Generic;
using KMPRuntime.Attribute;
using ZenteNor.EdytorNotatek;

namespace ZenteNor.EdytorNotatek {

public class EdytorNotatekEdycja {

	/// <summary>
	/// Picture that Language.Str and ValInt use to turn vIleWierszy into text and back.
	/// </summary>
	private const string format_vIleWierszy = "#####";
	private const string format_vPowtorz = "X";
	public ExecutionControl executionControl;
	public FieldStack reflect;
	public int field_vIleWierszy;
	public bool isDirty_vIleWierszy;
	public bool field_vPowtorz;
	public bool isDirty_vPowtorz;
	[ParentProgram(false, true)]
	public EdytorNotatek parent;
	public EdytorNotatekZapisz TaskEdytorNotatekZapisz;
	public EdytorNotatekKasujStare TaskEdytorNotatekKasujStare;
	public EdytorNotatekSprawdz TaskEdytorNotatekSprawdz;
	public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
	/// <summary>
	/// These are the words ValBool accepts for vPowtorz, and they match what vPowtorz_String
	/// returns: "Tak" for true and "Nie" for false.
	/// </summary>
	public string[] range_vPowtorz = new string[] {"Tak", "Nie"};
	private EventHandler handlerUpdate_vIleWierszy;
	private EventHandler handlerUpdate_vPowtorz;

	public EdytorNotatekEdycja() {
		RegisterFields();
	}

	public EdytorNotatekEdycja(EdytorNotatek parentControl) {
		parent = parentControl;
		RegisterFields();
	}

	public virtual string FormatvIleWierszy { get {
			return format_vIleWierszy;
		}
	}

	/// <summary>
	/// The setter acts only on a real change: it stores the value, marks the field dirty and raises
	/// eventUpdate_vIleWierszy with null args, so assigning the same value again fires nothing.
	/// </summary>
	public virtual int vIleWierszy { get {
			return field_vIleWierszy;
		}
		set {
			if (field_vIleWierszy != value) {
				field_vIleWierszy = value;
				isDirty_vIleWierszy = true;
				if (handlerUpdate_vIleWierszy != null) {
					handlerUpdate_vIleWierszy(this, null);
				}
			}
		}
	}

	public virtual string vIleWierszy_String { get {
			return Language.Str(vIleWierszy, format_vIleWierszy);
		}
		set {
			vIleWierszy = Language.ValInt(value, format_vIleWierszy, null, 0);
		}
	}

	public virtual string FormatvPowtorz { get {
			return format_vPowtorz;
		}
	}

	public virtual bool vPowtorz { get {
			return field_vPowtorz;
		}
		set {
			if (field_vPowtorz != value) {
				field_vPowtorz = value;
				isDirty_vPowtorz = true;
				if (handlerUpdate_vPowtorz != null) {
					handlerUpdate_vPowtorz(this, null);
				}
			}
		}
	}

	public virtual string vPowtorz_String { get {
			if (vPowtorz) {
				return "Tak";
			}
			if (!vPowtorz) {
				return "Nie";
			}
			return "";
		}
		set {
			vPowtorz = Language.ValBool(value, format_vPowtorz, range_vPowtorz, false);
		}
	}

	/// <summary>
	/// Subscribers are kept in handlerUpdate_vIleWierszy, the delegate that the property setter
	/// invokes.
	/// </summary>
	public event EventHandler eventUpdate_vIleWierszy {
		add {
			handlerUpdate_vIleWierszy = (EventHandler) System.Delegate.Combine(handlerUpdate_vIleWierszy, value);
		}
		remove {
			handlerUpdate_vIleWierszy = (EventHandler) System.Delegate.Remove(handlerUpdate_vIleWierszy, value);
		}
	}

	public event EventHandler eventUpdate_vPowtorz {
		add {
			handlerUpdate_vPowtorz = (EventHandler) System.Delegate.Combine(handlerUpdate_vPowtorz, value);
		}
		remove {
			handlerUpdate_vPowtorz = (EventHandler) System.Delegate.Remove(handlerUpdate_vPowtorz, value);
		}
	}

	/// <summary>
	/// Each field gets a getter, a setter that goes through the property (dirty flag and event), a
	/// second setter that writes the backing field directly so neither fires, and a dirty check.
	/// </summary>
	private void RegisterFields() {
		reflect = new FieldStack(this, false);
		reflect.Register("vIleWierszy", null, typeof(int), new FieldStack.GetValue(() => {
			return vIleWierszy;
		}), new FieldStack.SetValue((val) => {
			vIleWierszy = (int)val;
		}), new FieldStack.SetValue((val) => {
			field_vIleWierszy = (int)val;
		}), new FieldStack.IsDirty(() => {
			return isDirty_vIleWierszy;
		}));
		reflect.Register("vPowtorz", null, typeof(bool), new FieldStack.GetValue(() => {
			return vPowtorz;
		}), new FieldStack.SetValue((val) => {
			vPowtorz = (bool)val;
		}), new FieldStack.SetValue((val) => {
			field_vPowtorz = (bool)val;
		}), new FieldStack.IsDirty(() => {
			return isDirty_vPowtorz;
		}));
	}

	private void ResetDirty() {
		isDirty_vIleWierszy = false;
		isDirty_vPowtorz = false;
	}

	public static EdytorNotatekEdycja Provide(EdytorNotatek parentControl) {
		return new EdytorNotatekEdycja(parentControl);
	}

	/// <summary>
	/// Order matters: the second task sets vIleWierszy in its TaskFinalize, and the third compares
	/// its own count against that value. vPowtorz is checked only once, so the tasks repeat at most
	/// one time. Example: 12 lines read but 11 rows counted makes vPowtorz true, so fresh instances
	/// of all three run and replace the references in the Task fields.
	/// </summary>
	private void TaskInitialize() {
		// The path is trimmed and wrapped in quotes so that a path containing spaces stays one
		// argument.
		External.ExternalProgramCall(("notepad.exe  \"" + Strings.STrim(parent.v_plikRob) + "\""), true);
		TaskEdytorNotatekKasujStare = EdytorNotatekKasujStare.Provide(this);
		TaskEdytorNotatekKasujStare.Run();
		TaskEdytorNotatekZapisz = EdytorNotatekZapisz.Provide(this);
		TaskEdytorNotatekZapisz.Run();
		TaskEdytorNotatekSprawdz = EdytorNotatekSprawdz.Provide(this);
		TaskEdytorNotatekSprawdz.Run();
		if (vPowtorz) {
			TaskEdytorNotatekKasujStare = EdytorNotatekKasujStare.Provide(this);
			TaskEdytorNotatekKasujStare.Run();
			TaskEdytorNotatekZapisz = EdytorNotatekZapisz.Provide(this);
			TaskEdytorNotatekZapisz.Run();
			TaskEdytorNotatekSprawdz = EdytorNotatekSprawdz.Provide(this);
			TaskEdytorNotatekSprawdz.Run();
		}
	}

	public virtual void Run() {
		// This control is pushed on FormStack before the child tasks push and pop their own, and
		// it is removed only after Terminate.
		executionControl = new ExecutionControl('M', true, false, true, false);
		FormStack.Stack.Add(executionControl);
		TaskInitialize();
		// RowLoadData returns false on its first call here, so the loop body never runs and Run
		// goes straight to Terminate.
		for (int i = 0; RowLoadData(i); i++) {
			executionControl.ApplicationEvents();
		}
		Terminate();
		FormStack.Stack.Remove(executionControl);
	}

	public virtual void Terminate() {
		if (TaskEdytorNotatekZapisz != null) {
			TaskEdytorNotatekZapisz.Terminate();
		}
		if (TaskEdytorNotatekKasujStare != null) {
			TaskEdytorNotatekKasujStare.Terminate();
		}
		if (TaskEdytorNotatekSprawdz != null) {
			TaskEdytorNotatekSprawdz.Terminate();
		}
		if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
			ProgPlusiKomunikat_Plus_zabezp_.Terminate();
		}
	}

	public virtual void CloseForm() {
		if (TaskEdytorNotatekZapisz != null) {
			TaskEdytorNotatekZapisz.CloseForm();
		}
		if (TaskEdytorNotatekKasujStare != null) {
			TaskEdytorNotatekKasujStare.CloseForm();
		}
		if (TaskEdytorNotatekSprawdz != null) {
			TaskEdytorNotatekSprawdz.CloseForm();
		}
		if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
			ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
		}
	}

	/// <summary>
	/// isEndOfFile is fixed to true, so every call clears the dirty flags, re-enables keys and
	/// returns false, whatever DataInitialize reports.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber) {
		executionControl.DisableKeys = true;
		bool prepareSucceded = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		bool isEndOfFile = true;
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
		return true;
	}

	/// <summary>
	/// Forwards to each child that exists; the children's results are ignored and false is always
	/// returned.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack) {
		if (TaskEdytorNotatekZapisz != null) {
			TaskEdytorNotatekZapisz.ProcessKeys(sendKeyBack);
		}
		if (TaskEdytorNotatekKasujStare != null) {
			TaskEdytorNotatekKasujStare.ProcessKeys(sendKeyBack);
		}
		if (TaskEdytorNotatekSprawdz != null) {
			TaskEdytorNotatekSprawdz.ProcessKeys(sendKeyBack);
		}
		if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
			ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
		}
		return false;
	}
}
}
