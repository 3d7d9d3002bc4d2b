/*
 * Runs a batch pass over AMNKaSTra rows selected by the filter Rok = @RokMin, after a yes/no
 * prompt from ProgiTN_decyzja whose answer is stored in vOK. InitializeForm drives the loop:
 * RowLoadData reads each row into tableAMNKaSTra, the NrInw prefix and suffix hooks run when NrInw
 * changes, RowInitialize may copy WPBORR into AmPodNarast, and the row is then inserted, updated
 * or deleted according to the execution mode. vJestUmorzone carries state across the rows of one
 * NrInw, and vLicynik counts the rows for the closing message in TaskFinalize. Property setters
 * raise update events that redraw EditEmpty_Name through BindControls, which does nothing while
 * executionControl.BindControls is false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenteNor.AllPrograms;
using ZenteNor.Main_Program;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.UI;

namespace ZenteNor
{
namespace Naprawa_AmPodNarast
{
public class Naprawa_AmPodNarast : Form, INaprawa_AmPodNarast {

	private const string format_vOK = "X";
	private const string format_vJestUmorzone = "X";
	/// <summary>
	/// Used both to parse and to format vLicynik, including in the final message.
	/// </summary>
	private const string format_vLicynik = "######";
	public ExecutionControl executionControl;
	public FieldStack reflect;
	/// <summary>
	/// Each field_ value has an isDirty_ partner. Property setters set the partner only when the
	/// value really changes, and ResetDirty clears it before each row.
	/// </summary>
	public bool field_vOK = false;
	public bool isDirty_vOK = false;
	public bool field_vJestUmorzone = false;
	public bool isDirty_vJestUmorzone = false;
	public int field_vLicynik = 0;
	public bool isDirty_vLicynik = false;
	[ParentProgram (true, true)]
	public object parent;
	public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
	public DataEngine DataSourcetableAMNKaSTra;
	public IiTN_decyzja ProgiTN_decyzja;
	public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
	/// <summary>
	/// Accepted spellings passed to Language.ValBool when vOK_String is assigned.
	/// </summary>
	public string[] range_vOK = new string[] {"Tak", "Nie"};
	public string[] range_vJestUmorzone = new string[] {"Tak", "Nie"};
	public WideLabel LabelProgram_sprawdza_dla_kolejnego_srodka_trwalego;
	public WideLabel Labelczy_dla_calkowicie_umorzonych_nie_nastapilo_w_pewn;
	public WideLabel LabelJesli_tak_to_przepisuje_do_tego_miesiaca_wartosc_;
	public TextEditor EditEmpty_Name;
	public CursorParkControl recordInitControl;
	public CursorParkControl recordFinalizeControl;
  private System.ComponentModel.IContainer components = null;

	public Naprawa_AmPodNarast() {
		InitializeComponent();
		RegisterFields();
	}

	public Naprawa_AmPodNarast(object parentControl) {
		InitializeComponent();
		parent = parentControl;
		RegisterFields();
	}


	public virtual string FormatvOK {
		get {
			return format_vOK;
		}
	}

	[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
	public virtual bool vOK {
		get {
			return field_vOK;
		}
		// Assigning the same value does nothing, so no dirty flag and no event. This stops
		// BindControls from firing on writes that repeat the current value.
		set {
			if (field_vOK != value) {
				field_vOK = value;
				isDirty_vOK = true;
				if (eventUpdate_vOK != null) eventUpdate_vOK(this, null);
			}
		}
	}

	[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
	public virtual string vOK_String {
		get {
			if (vOK == true) {
				return "Tak";
			}
			if (vOK == false) {
				return "Nie";
			}
			return "";
		}

		set {
			// Text that ValBool cannot parse falls back to false, so vOK then ends the run in
			// RowLoadData.
			vOK = Language.ValBool(value, format_vOK, range_vOK, false);
		}
	}

	public virtual string FormatvJestUmorzone {
		get {
			return format_vJestUmorzone;
		}
	}

	[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
	public virtual bool vJestUmorzone {
		get {
			return field_vJestUmorzone;
		}
		set {
			if (field_vJestUmorzone != value) {
				field_vJestUmorzone = value;
				isDirty_vJestUmorzone = true;
				if (eventUpdate_vJestUmorzone != null) eventUpdate_vJestUmorzone(this, null);
			}
		}
	}

	[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
	public virtual string vJestUmorzone_String {
		get {
			if (vJestUmorzone == true) {
				return "Tak";
			}
			if (vJestUmorzone == false) {
				return "Nie";
			}
			return "";
		}

		set {
			vJestUmorzone = Language.ValBool(value, format_vJestUmorzone, range_vJestUmorzone, false);
		}
	}

	public virtual string FormatvLicynik {
		get {
			return format_vLicynik;
		}
	}

	[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
	public virtual int vLicynik {
		get {
			return field_vLicynik;
		}
		set {
			if (field_vLicynik != value) {
				field_vLicynik = value;
				isDirty_vLicynik = true;
				if (eventUpdate_vLicynik != null) eventUpdate_vLicynik(this, null);
			}
		}
	}

	[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
	public virtual string vLicynik_String {
		get {
			return Language.Str(vLicynik, format_vLicynik);
		}

		set {
			// Unparsable text falls back to 0. This still goes through the vLicynik setter, so it
			// marks the value dirty and raises the event.
			vLicynik = Language.ValInt(value, format_vLicynik, null, 0);
		}
	}


	public event EventHandler eventUpdate_vOK;

	public event EventHandler eventUpdate_vJestUmorzone;

	public event EventHandler eventUpdate_vLicynik;

	/// <summary>
	/// Every table field and local variable update is routed to BindControls. DataInitialize
	/// removes these handlers while it reads a row, so the display is not rebuilt once per field.
	/// </summary>
	private void RegisterUpdateHandlers() {
		tableAMNKaSTra.eventUpdate_Rok += new EventHandler(BindControls);
		tableAMNKaSTra.eventUpdate_Miesiac += new EventHandler(BindControls);
		tableAMNKaSTra.eventUpdate_NrInw += new EventHandler(BindControls);
		tableAMNKaSTra.eventUpdate_WPBORR += new EventHandler(BindControls);
		tableAMNKaSTra.eventUpdate_AmBilNarast += new EventHandler(BindControls);
		tableAMNKaSTra.eventUpdate_AmPodNarast += new EventHandler(BindControls);
		eventUpdate_vOK += new EventHandler(BindControls);
		eventUpdate_vJestUmorzone += new EventHandler(BindControls);
		eventUpdate_vLicynik += new EventHandler(BindControls);
	}

	private void UnregisterUpdateHandlers() {
		tableAMNKaSTra.eventUpdate_Rok -= new EventHandler(BindControls);
		tableAMNKaSTra.eventUpdate_Miesiac -= new EventHandler(BindControls);
		tableAMNKaSTra.eventUpdate_NrInw -= new EventHandler(BindControls);
		tableAMNKaSTra.eventUpdate_WPBORR -= new EventHandler(BindControls);
		tableAMNKaSTra.eventUpdate_AmBilNarast -= new EventHandler(BindControls);
		tableAMNKaSTra.eventUpdate_AmPodNarast -= new EventHandler(BindControls);
		eventUpdate_vOK -= new EventHandler(BindControls);
		eventUpdate_vJestUmorzone -= new EventHandler(BindControls);
		eventUpdate_vLicynik -= new EventHandler(BindControls);
	}

	/// <summary>
	/// Each Register call supplies four delegates: a getter and a setter that go through the
	/// property (dirty flag and event), a raw setter that writes the backing field directly, and a
	/// dirty query. FieldStack uses them for its Memorize, Undo and Redo calls in InitializeForm.
	/// </summary>
	private void RegisterFields() {
		reflect = new FieldStack(this, true);
		tableAMNKaSTra.RegisterRok(reflect);
		tableAMNKaSTra.RegisterMiesiac(reflect);
		tableAMNKaSTra.RegisterNrInw(reflect);
		tableAMNKaSTra.RegisterWPBORR(reflect);
		tableAMNKaSTra.RegisterAmBilNarast(reflect);
		tableAMNKaSTra.RegisterAmPodNarast(reflect);
		reflect.Register("vOK", null, typeof(Boolean),
			() => {
				return vOK;
			},
			(val) => {
				vOK = (bool) val;
			},
			(val) => {
				field_vOK = (bool) val;
			},
			() => {
				return isDirty_vOK;
			}
		);
		reflect.Register("vJestUmorzone", null, typeof(Boolean),
			() => {
				return vJestUmorzone;
			},
			(val) => {
				vJestUmorzone = (bool) val;
			},
			(val) => {
				field_vJestUmorzone = (bool) val;
			},
			() => {
				return isDirty_vJestUmorzone;
			}
		);
		reflect.Register("vLicynik", null, typeof(int),
			() => {
				return vLicynik;
			},
			(val) => {
				vLicynik = (int) val;
			},
			(val) => {
				field_vLicynik = (int) val;
			},
			() => {
				return isDirty_vLicynik;
			}
		);
	}

	private void ResetDirty() {
		isDirty_vOK = false;
		isDirty_vJestUmorzone = false;
		isDirty_vLicynik = false;
		tableAMNKaSTra.ResetDirty();
	}

	public static Naprawa_AmPodNarast Provide(object parentControl) {
		return new Naprawa_AmPodNarast(parentControl);
	}

	/// <summary>
	/// Binding is off while the prompt runs and the variables are seeded, so these assignments do
	/// not redraw the form. The Odpowiedz answer becomes vOK, which RowLoadData checks before every
	/// row.
	/// </summary>
	private void TaskInitialize() {
		executionControl.BindControls = false;
		ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
		ProgiTN_decyzja.Run("Wykonać?", vOK);
		vOK = ProgiTN_decyzja.Odpowiedz;
		ProcessKeys(true);
		vJestUmorzone = false;
		vLicynik = 0;
		executionControl.BindControls = true;
	}

	public virtual void TaskFinalize() {
		// The IsActive guard stops Terminate from showing the message a second time. IsActive is
		// cleared at the end.
		if (!executionControl.IsActive) return;
		ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
		ProgPlusiKomunikat_Plus_zabezp_.Run("Funkcja wykonana poprawnie  (" + Language.Str(vLicynik, format_vLicynik) + ")");
		ProcessKeys(true);
		executionControl.IsActive = false;
	}

	/// <summary>
	/// Runs for the first row and whenever NrInw changes. It resets vJestUmorzone, so each NrInw
	/// group starts its check from scratch.
	/// </summary>
	public virtual void ChangeInitialize_field_NrInwPREFIX() {
		vJestUmorzone = false;
		ProcessKeys(true);
	}

	public virtual void ChangeFinalize_field_NrInwSUFIX() {
		ProcessKeys(true);
	}

	/// <summary>
	/// vJestUmorzone can only move from false to true within an NrInw group. Example: the rows of
	/// one NrInw have WPBORR 1000 with AmPodNarast 1000, then WPBORR 1000 with AmPodNarast 0. The
	/// first row sets the flag. The second row then has AmPodNarast 0 and WPBORR above 0, so
	/// AmPodNarast becomes 1000, and the InitializeForm loop writes that back.
	/// </summary>
	public virtual void RowInitialize() {
		executionControl.FinalizeRecord = false;
		if (!vJestUmorzone) vJestUmorzone = tableAMNKaSTra.WPBORR == tableAMNKaSTra.AmPodNarast;
		if (vJestUmorzone && tableAMNKaSTra.AmPodNarast == 0 && tableAMNKaSTra.WPBORR > 0) tableAMNKaSTra.AmPodNarast = tableAMNKaSTra.WPBORR;
		recordInitControl.Visible = false;
		// Counts every row that reaches this point, whether or not its AmPodNarast was changed.
		vLicynik = vLicynik + 1;
		ProcessKeys(true);
	}

	public virtual void RowContent() {
		ProcessKeys(true);
	}

	public virtual void RowFinalize() {
		// The FinalizeRecord flag makes a second call for the same row a no-op. RowInitialize
		// clears it, and Terminate calls this again.
		if (executionControl.FinalizeRecord) return;
		executionControl.FinalizeRecord = true;
		ProcessKeys(true);
	}

	/// <summary>
	/// The order matters: fields and filter, then sort, then source. The query values are added
	/// only when a source exists, and InitSource runs after them. The sort uses CustomSort when one
	/// is set, otherwise key 2 from GetKey.
	/// </summary>
	private void InitDatabase() {
		executionControl.RestoreCurrentMode();
		tableAMNKaSTra.SetFields("Rok,Miesiac,NrInw,WPBORR,AmBilNarast,AmPodNarast,KRST");
		tableAMNKaSTra.CreateTable();
		tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin)");
		tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(2, true));
		DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
		if (DataSourcetableAMNKaSTra == null) return;
		DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(2019M));
		DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(2019M));
		DataSourcetableAMNKaSTra.InitSource();
	}

	public virtual void Run() {
		// InitializeForm and Terminate are handed to executionControl as callbacks. The update
		// handlers are registered before ShowDialog so that field changes can reach BindControls.
		executionControl = new ExecutionControl('M', true, true, true, true);
		executionControl.Flow = new GUIFlowControl(PerformGUI);
		executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
		executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
		RegisterUpdateHandlers();
		executionControl.ShowDialog(this);
	}

	public virtual void Terminate() {
		// Guards against re-entry. CloseForm calls Close, which leads to OnClosed, which calls
		// Terminate again, and that nested call returns here at once.
		if (executionControl.IsTerminating) return;
		executionControl.IsTerminating = true;
		RowFinalize();
		TaskFinalize();
		if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
		if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
		executionControl.IsActive = false;
		UnregisterUpdateHandlers();
		CloseForm();
		DataSourcetableAMNKaSTra = null;
		tableAMNKaSTra.ResetIdentity();
	}

	protected override void OnClosed(EventArgs e) {
		executionControl.IsOnClosed = true;
		Terminate();
		Runtime.FocusParent(this);
		base.OnClosed(e);
	}

	public virtual void CloseForm() {
		if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
		if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
		// IsOnClosed is set by OnClosed, so Close is not requested again from inside the closing
		// sequence.
		if (Visible && !executionControl.IsOnClosed) Close();
	}

	private void Naprawa_AmPodNarast_Click(object sender, EventArgs e) {
		if (!executionControl.IsActive) return;
		executionControl.FocusCurrent();
	}

	/// <summary>
	/// Returns false when no row exists at RowNumber or when vOK is false. With vOK false, the row
	/// is still read but the InitializeForm loop never processes it, and vLicynik stays 0.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber) {
		executionControl.DisableKeys = true;
		executionControl.BindControls = false;
		bool AddMoreRows = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		bool FinalizeProgram = !vOK;
		executionControl.BindControls = true;
		if (AddMoreRows && !FinalizeProgram) {
			BindControls();
			executionControl.DisableKeys = false;
			BindControls();
			return true;
		} else {
			executionControl.DisableKeys = false;
			return false;
		}
	}

	/// <summary>
	/// Every return path re-registers the update handlers removed on entry. In create mode no row
	/// is read; the fields are zeroed instead and true is returned.
	/// </summary>
	private bool DataInitialize(int RowNumber) {
		UnregisterUpdateHandlers();
		if (!executionControl.IsCreateMode) {
			tableAMNKaSTra.ResetIdentity();
			if (DataSourcetableAMNKaSTra == null) {
				RegisterUpdateHandlers();
				return false;
			}
			if (!DataSourcetableAMNKaSTra.HasRow(RowNumber)) {
				RegisterUpdateHandlers();
				return false;
			}
			DataRowView DataRow = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
			tableAMNKaSTra.ReadIdentity(DataRow);
			tableAMNKaSTra.ReadRok(DataRow);
			tableAMNKaSTra.ReadMiesiac(DataRow);
			tableAMNKaSTra.ReadNrInw(DataRow);
			tableAMNKaSTra.ReadWPBORR(DataRow);
			tableAMNKaSTra.ReadAmBilNarast(DataRow);
			tableAMNKaSTra.ReadAmPodNarast(DataRow);
		} else {
			tableAMNKaSTra.ResetIdentity();
			tableAMNKaSTra.Rok = 0;
			tableAMNKaSTra.Miesiac = 0;
			tableAMNKaSTra.NrInw = "";
			tableAMNKaSTra.WPBORR = 0.0M;
			tableAMNKaSTra.AmBilNarast = 0.0M;
			tableAMNKaSTra.AmPodNarast = 0.0M;
		}
		RegisterUpdateHandlers();
		return true;
	}

	/// <summary>
	/// Consumes one key per pass and then calls itself to handle the next one. It stops when the
	/// buffer is empty, when keys are not accepted (the buffer is then cleared), or when a
	/// next-field move succeeds with sendKeyBack false. Each handled branch nulls key so later
	/// checks and the send-back skip it.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack) {
		try {
			if (ProgiTN_decyzja != null) ProgiTN_decyzja.ProcessKeys(sendKeyBack);
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
				Keyboard.KeyClear();
				return false;
			}
			executionControl.DisableKeys = true;
			string key = Keyboard.PeekKeyBuffer();
			if (String.IsNullOrEmpty(key)) return false;
			key = Keyboard.PoolKeyBuffer();
			// external process
			if (Main_Program.Main_Program.This.ProcessKeys(key, this)) {
				key = null;
			}
			// event close application
			if (Keyboard.IsEventKey(key, EventDefs.EventClose)) {
				Terminate();
				key = null;
			}
			// event cancel
			if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
				// Cancel and view refresh both rebuild the source and reload from row 0, and
				// terminate when that row cannot be loaded.
				InitDatabase();
				if (RowLoadData(0)) {
					BindControls();
				} else {
					Terminate();
				}
				key = null;
			}
			// event exit program
			if (Keyboard.IsEventKey(key, EventDefs.EventExit)) {
				Terminate();
				key = null;
			}
			// event reload window
			if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
				InitDatabase();
				if (RowLoadData(0)) {					
					BindControls();
				} else {
					Terminate();
				}
				key = null;
			}
			// move to previous field
			if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
				if (!Keyboard.AcceptsKey(key, ActiveControl)) Keyboard.SendShiftTabKey();
				key = null;
			}
			// select next field
			if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
				if (!Keyboard.AcceptsKey(key, ActiveControl))
					if (SelectNextControl(ActiveControl, true, true, true, true))
						if (!sendKeyBack)
							return true;
				key = null;
			}
			// global hot keys
			key = GlobalEventHandler.HandleGlobalEvents(key);
			// send back unprocessed key
			if (sendKeyBack && (key != null))Keyboard.SendKeys(key);
		} finally {
			executionControl.DisableKeys = false;
		}
		ProcessKeys(sendKeyBack);
		return false;
	}

	/// <summary>
	/// The suffix hook for the previous NrInw runs between UndoRecordData and RedoRecordData. The
	/// prefix hook for the current NrInw runs after them. Dirty flags are cleared only after these
	/// checks, so isDirty_NrInw reflects the read of the current row.
	/// </summary>
	private void InitializeForm() {
		FormStack.Stack.Add(executionControl);
		TaskInitialize();
		InitDatabase();
		for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
			reflect.UndoRecordData();
			if (RowNumber != 0 && tableAMNKaSTra.isDirty_NrInw) ChangeFinalize_field_NrInwSUFIX();
			reflect.RedoRecordData();
			if (RowNumber == 0 || tableAMNKaSTra.isDirty_NrInw) ChangeInitialize_field_NrInwPREFIX();
			ResetDirty();
			RowInitialize();
			RowContent();
			RowFinalize();
			reflect.MemorizeRecordData();
			if (executionControl.IsCreateMode) tableAMNKaSTra.Insert();
			if (executionControl.IsUpdateMode) tableAMNKaSTra.Update();
			if (executionControl.IsDeleteMode) tableAMNKaSTra.Delete();
			executionControl.ApplicationEvents();
		}
		// Closes the last NrInw group, but only if at least one row beyond row 0 was loaded.
		if (executionControl.CurrentDataRow > 0) ChangeFinalize_field_NrInwSUFIX();
		Terminate();
		FormStack.Stack.Remove(executionControl);
		executionControl.IsActive = false;
		if (Visible) Close();
	}

	private void Naprawa_AmPodNarast_Shown(object sender, EventArgs e) {

	}

	/// <summary>
	/// Reaching recordFinalizeControl (TabIndex 12) sends focus back to the start of the tab order.
	/// </summary>
	public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
		if (tabIndex == recordFinalizeControl.TabIndex) {
			PerformGUI(0, true, true);
			SelectNextControl(this, true, true, true, true);
		}
		return true;
	}

	private void Naprawa_AmPodNarast_KeyDown(object sender, KeyEventArgs e) {
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
	}

	public virtual void BindControls(object sender, EventArgs e) {
		BindControls();
	}

	/// <summary>
	/// Builds the display text from Rok and Miesiac with their formats, joined by a slash, then " -
	/// " and NrInw. It is skipped until executionControl exists and while binding is switched off.
	/// </summary>
	private void BindControls() {
		if (executionControl == null || !executionControl.BindControls) return;
		string EditEmpty_NameText = Language.Str(tableAMNKaSTra.Rok, "####P0Z0") + "/" + Language.Str(tableAMNKaSTra.Miesiac, "##P0Z0") + " - " + tableAMNKaSTra.NrInw;
		EditEmpty_Name.SetTextIfDifferent(EditEmpty_NameText);
		Runtime.UpdateActiveControl(this);
	}

	private void EditEmpty_Name_Enter(object sender, EventArgs e) {
		executionControl.CurrentControl = (Control) sender;
		if (executionControl.HasControlChanged()) {
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void EditEmpty_Name_Validated(object sender, EventArgs e) {
		executionControl.PreviousControl = EditEmpty_Name;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
	}

	private void recordInitControl_Validated(object sender, EventArgs e) {
		// Runs the flow only when this control was not already the previous control, so a repeated
		// Validated event does not run the flow again.
		if (executionControl.PreviousControl != sender) {
			executionControl.PreviousControl = sender as Control;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
		}
	}

	private void recordFinalizeControl_Enter(object sender, EventArgs e) {

	}

	/// <summary>
	/// Keys flagged by IgnoreNextKey go straight to the base handler. Any other key is queued and
	/// counts as consumed only when ProcessKeys returns true.
	/// </summary>
	protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
		if (Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
		Keyboard.KeyPress(keyData);
		if (ProcessKeys(false)) return true;
		return base.ProcessCmdKey(ref msg, keyData);
	}

	protected override void Dispose(bool disposing) {
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The two CursorParkControl instances sit at -500,-500, outside the visible client area.
	/// EditEmpty_Name is disabled, read-only and has TabStop off, so it only shows the text set by
	/// BindControls.
	/// </summary>
	private void InitializeComponent() {
		this.LabelProgram_sprawdza_dla_kolejnego_srodka_trwalego = new KMPRuntime.UI.WideLabel();
		this.Labelczy_dla_calkowicie_umorzonych_nie_nastapilo_w_pewn = new KMPRuntime.UI.WideLabel();
		this.LabelJesli_tak_to_przepisuje_do_tego_miesiaca_wartosc_ = new KMPRuntime.UI.WideLabel();
		this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
		this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
		this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
		this.SuspendLayout();
		// 
		// LabelProgram_sprawdza_dla_kolejnego_srodka_trwalego
		// 
		this.LabelProgram_sprawdza_dla_kolejnego_srodka_trwalego.AllowBreak = true;
		this.LabelProgram_sprawdza_dla_kolejnego_srodka_trwalego.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelProgram_sprawdza_dla_kolejnego_srodka_trwalego.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.LabelProgram_sprawdza_dla_kolejnego_srodka_trwalego.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelProgram_sprawdza_dla_kolejnego_srodka_trwalego.Location = new System.Drawing.Point(45, 13);
		this.LabelProgram_sprawdza_dla_kolejnego_srodka_trwalego.Name = "LabelProgram_sprawdza_dla_kolejnego_srodka_trwalego";
		this.LabelProgram_sprawdza_dla_kolejnego_srodka_trwalego.Size = new System.Drawing.Size(540, 13);
		this.LabelProgram_sprawdza_dla_kolejnego_srodka_trwalego.TabIndex = 0;
		this.LabelProgram_sprawdza_dla_kolejnego_srodka_trwalego.TabStop = false;
		this.LabelProgram_sprawdza_dla_kolejnego_srodka_trwalego.Text = "Program sprawdza dla kolejnego środka trwałego";
		// 
		// Labelczy_dla_calkowicie_umorzonych_nie_nastapilo_w_pewn
		// 
		this.Labelczy_dla_calkowicie_umorzonych_nie_nastapilo_w_pewn.AllowBreak = true;
		this.Labelczy_dla_calkowicie_umorzonych_nie_nastapilo_w_pewn.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.Labelczy_dla_calkowicie_umorzonych_nie_nastapilo_w_pewn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.Labelczy_dla_calkowicie_umorzonych_nie_nastapilo_w_pewn.ForeColor = System.Drawing.SystemColors.WindowText;
		this.Labelczy_dla_calkowicie_umorzonych_nie_nastapilo_w_pewn.Location = new System.Drawing.Point(45, 26);
		this.Labelczy_dla_calkowicie_umorzonych_nie_nastapilo_w_pewn.Name = "Labelczy_dla_calkowicie_umorzonych_nie_nastapilo_w_pewn";
		this.Labelczy_dla_calkowicie_umorzonych_nie_nastapilo_w_pewn.Size = new System.Drawing.Size(540, 13);
		this.Labelczy_dla_calkowicie_umorzonych_nie_nastapilo_w_pewn.TabIndex = 0;
		this.Labelczy_dla_calkowicie_umorzonych_nie_nastapilo_w_pewn.TabStop = false;
		this.Labelczy_dla_calkowicie_umorzonych_nie_nastapilo_w_pewn.Text = "czy dla całkowicie umorzonych nie nastąpiło w pewnym momencie wyzerowanie AmPodNa" +
    "rast";
		// 
		// LabelJesli_tak_to_przepisuje_do_tego_miesiaca_wartosc_
		// 
		this.LabelJesli_tak_to_przepisuje_do_tego_miesiaca_wartosc_.AllowBreak = true;
		this.LabelJesli_tak_to_przepisuje_do_tego_miesiaca_wartosc_.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelJesli_tak_to_przepisuje_do_tego_miesiaca_wartosc_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.LabelJesli_tak_to_przepisuje_do_tego_miesiaca_wartosc_.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelJesli_tak_to_przepisuje_do_tego_miesiaca_wartosc_.Location = new System.Drawing.Point(45, 52);
		this.LabelJesli_tak_to_przepisuje_do_tego_miesiaca_wartosc_.Name = "LabelJesli_tak_to_przepisuje_do_tego_miesiaca_wartosc_";
		this.LabelJesli_tak_to_przepisuje_do_tego_miesiaca_wartosc_.Size = new System.Drawing.Size(540, 13);
		this.LabelJesli_tak_to_przepisuje_do_tego_miesiaca_wartosc_.TabIndex = 0;
		this.LabelJesli_tak_to_przepisuje_do_tego_miesiaca_wartosc_.TabStop = false;
		this.LabelJesli_tak_to_przepisuje_do_tego_miesiaca_wartosc_.Text = "Jeśli tak, to przepisuje do tego miesiąca wartość AmPodNarast z poprzednich miesię" +
    "cy";
		// 
		// EditEmpty_Name
		// 
		this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EditEmpty_Name.Enabled = false;
		this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EditEmpty_Name.Location = new System.Drawing.Point(345, 78);
		this.EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		this.EditEmpty_Name.Name = "EditEmpty_Name";
		this.EditEmpty_Name.ReadOnly = true;
		this.EditEmpty_Name.Size = new System.Drawing.Size(230, 16);
		this.EditEmpty_Name.TabStop = false;
		this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
		this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
		// 
		// recordFinalizeControl
		// 
		this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
		this.recordFinalizeControl.Name = "recordFinalizeControl";
		this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
		this.recordFinalizeControl.TabIndex = 12;
		this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
		// 
		// recordInitControl
		// 
		this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
		this.recordInitControl.Name = "recordInitControl";
		this.recordInitControl.Size = new System.Drawing.Size(10, 20);
		this.recordInitControl.TabIndex = 0;
		// 
		// Naprawa_AmPodNarast
		// 
		this.AutoScroll = true;
		this.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.ClientSize = new System.Drawing.Size(598, 115);
		this.Controls.Add(this.EditEmpty_Name);
		this.Controls.Add(this.LabelJesli_tak_to_przepisuje_do_tego_miesiaca_wartosc_);
		this.Controls.Add(this.Labelczy_dla_calkowicie_umorzonych_nie_nastapilo_w_pewn);
		this.Controls.Add(this.LabelProgram_sprawdza_dla_kolejnego_srodka_trwalego);
		this.Controls.Add(this.recordFinalizeControl);
		this.Controls.Add(this.recordInitControl);
		this.ForeColor = System.Drawing.SystemColors.WindowText;
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
		this.KeyPreview = true;
		this.Location = new System.Drawing.Point(0, 0);
		this.MinimumSize = new System.Drawing.Size(1, 1);
		this.Name = "Naprawa_AmPodNarast";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Text = "Naprawa AmPodNarast";
		this.Click += new System.EventHandler(this.Naprawa_AmPodNarast_Click);
		this.Shown += new System.EventHandler(this.Naprawa_AmPodNarast_Shown);
		this.ResumeLayout(false);
		this.PerformLayout();

	}


}

}
}
