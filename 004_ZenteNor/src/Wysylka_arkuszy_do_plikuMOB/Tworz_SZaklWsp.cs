/*
 * Steps through the plant rows that tableAMSZakl returns for the year in parent.parent.P_rok. For
 * each row it loads the matching SZaklDodI row, or fills in defaults, and then the SZaklWspolny
 * row that row points to, and hands both to the write calls picked by the execution mode. Run
 * shows the form as a dialog, and its FormInitMethod, InitializeForm, opens the sources in
 * InitDatabase. It then repeats RowLoadData, the three Row hooks and the writes until a row fails
 * to load, and ends with Terminate. Keys enter through ProcessCmdKey and are drained by the
 * recursive ProcessKeys.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.Wysylka_arkuszy_do_plikuMOB {
/// <summary>
/// Batch form captioned "Przetwarzam" that shows only header labels. It is driven by an
/// ExecutionControl, not by user editing.
/// </summary>
public class Tworz_SZaklWsp : System.Windows.Forms.Form {


	public ExecutionControl executionControl;
	public FieldStack reflect;
	/// <summary>
	/// Caller program; parent.parent.P_rok.Rok supplies the year that filters all three tables.
	/// </summary>
	[ParentProgram(false, true)] public ZenteNor.Wysylka_arkuszy_do_plikuMOB.Selekcja parent;
	/// <summary>
	/// Master table whose rows drive the loop; each loaded row's SyZak keys the two linked lookups.
	/// </summary>
	public RalsaDex.TableAMSZakl tableAMSZakl = new RalsaDex.TableAMSZakl();
	/// <summary>
	/// Linked row looked up by (Rok, SyZak); its SyZakWspolny selects the row in
	/// tableSZaklWspolnyLink11.
	/// </summary>
	public RalsaDex.TableSZaklDodI tableSZaklDodILink5 = new RalsaDex.TableSZaklDodI();
	/// <summary>
	/// Linked row looked up by the common plant number taken from tableSZaklDodILink5, with SyZak
	/// as the fallback.
	/// </summary>
	public RalsaDex.TableSZaklWspolny tableSZaklWspolnyLink11 = new RalsaDex.TableSZaklWspolny();
	/// <summary>
	/// Null until InitDatabase runs, and set back to null by Terminate; DataInitialize reports no
	/// row while it is null.
	/// </summary>
	public DataEngine DataSourcetableAMSZakl;
	private DataEngine DataSource5tableSZaklDodI;
	private DataEngine DataSource11tableSZaklWspolny;
	/// <summary>
	/// Set to true when a SZaklDodI row was found for the current plant and false when defaults
	/// were filled in.
	/// </summary>
	private RalsaDex.DataTak_Nie_P data_vJestWspolny = new RalsaDex.DataTak_Nie_P();
	private IContainer components;
	public KMPRuntime.UI.WideLabel Label_Zak_;
	public KMPRuntime.UI.WideLabel Label_St_;
	public KMPRuntime.UI.WideLabel Label_Mat_;
	public KMPRuntime.UI.WideLabel Label_KRST;
	public KMPRuntime.UI.WideLabel Label_Nr_inw_;
	public KMPRuntime.UI.CursorParkControl recordInitControl;
	public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

	/// <summary>
	/// Runs InitializeComponent before RegisterFields, so the FieldStack is created once the
	/// controls exist.
	/// </summary>
	public Tworz_SZaklWsp() {
		InitializeComponent();
		RegisterFields();
	}

	/// <summary>
	/// parent is assigned before RegisterFields, but nothing reads it until InitDatabase
	/// dereferences parent.parent.
	/// </summary>
	public Tworz_SZaklWsp(ZenteNor.Wysylka_arkuszy_do_plikuMOB.Selekcja parentControl) {
		InitializeComponent();
		parent = parentControl;
		RegisterFields();
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual RalsaDex.DataTak_Nie_P vJestWspolny {
		get {
			return data_vJestWspolny;
		}
	}

	/// <summary>
	/// A new plant number changes both lookup keys. SZaklDodI is reloaded first because the
	/// SZaklWspolny key is derived from its SyZakWspolny.
	/// </summary>
	private void Update_SyZakTableAMSZakl(object sender, EventArgs e) {
		LoadTableRow5tableSZaklDodI();
		LoadTableRow11tableSZaklWspolny();
		BindControls();
	}

	/// <summary>
	/// Only the common plant number changed, so only the SZaklWspolny row needs reloading.
	/// </summary>
	private void Update_SyZakWspolnyTableSZaklDodILink5(object sender, EventArgs e) {
		LoadTableRow11tableSZaklWspolny();
		BindControls();
	}

	/// <summary>
	/// Rebinds the year and plant parameters and requeries. If no row matches, defaults point the
	/// plant at itself: for SyZak 12, Rok becomes the parent year, SyZak 12 and SyZakWspolny 12,
	/// with vJestWspolny false.
	/// </summary>
	private void LoadTableRow5tableSZaklDodI() {
		if (DataSource5tableSZaklDodI != null) {
			DataSource5tableSZaklDodI.AddQuery("RokMin", tableSZaklDodILink5.PrepareRok(parent.parent.P_rok.Rok));
			DataSource5tableSZaklDodI.AddQuery("RokMax", tableSZaklDodILink5.PrepareRok(parent.parent.P_rok.Rok));
			DataSource5tableSZaklDodI.AddQuery("SyZakMin", tableSZaklDodILink5.PrepareSyZak(tableAMSZakl.SyZak));
			DataSource5tableSZaklDodI.AddQuery("SyZakMax", tableSZaklDodILink5.PrepareSyZak(tableAMSZakl.SyZak));
			DataSource5tableSZaklDodI.ReinitSource();
		}
		// The null check is repeated because GetSource may have returned null, in which case
		// nothing is queried and the linked fields are left as they were.
		if (DataSource5tableSZaklDodI != null) {
			if (DataSource5tableSZaklDodI.HasRow(0)) {
				var loadRow = DataSource5tableSZaklDodI.ReadRow(0);
				tableSZaklDodILink5.ReadIdentity(loadRow);
				tableSZaklDodILink5.ReadRok(loadRow);
				tableSZaklDodILink5.ReadSyZak(loadRow);
				tableSZaklDodILink5.ReadSyZakWspolny(loadRow);
				vJestWspolny.Tak_Nie_P = true;
			} else {
				tableSZaklDodILink5.ResetIdentity();
				tableSZaklDodILink5.Rok.Rok = parent.parent.P_rok.Rok;
				tableSZaklDodILink5.SyZak.SY_zakladu_Z = (int)(tableAMSZakl.SyZak);
				tableSZaklDodILink5.SyZakWspolny.SY_zakladu_Z = (int)(tableAMSZakl.SyZak);
				vJestWspolny.Tak_Nie_P = false;
			}
		}
	}

	/// <summary>
	/// Key rule: use SyZakWspolny unless it is 0, then fall back to the plant's own SyZak. For
	/// example, SyZakWspolny 0 with SyZak 12 queries 12, while SyZakWspolny 7 queries 7.
	/// </summary>
	private void LoadTableRow11tableSZaklWspolny() {
		if (DataSource11tableSZaklWspolny != null) {
			DataSource11tableSZaklWspolny.AddQuery("SZaklWspolnyMin", tableSZaklWspolnyLink11.PrepareSZaklWspolny(((tableSZaklDodILink5.SyZakWspolny.SY_zakladu_Z == 0 ? tableAMSZakl.SyZak : tableSZaklDodILink5.SyZakWspolny.SY_zakladu_Z))));
			DataSource11tableSZaklWspolny.AddQuery("SZaklWspolnyMax", tableSZaklWspolnyLink11.PrepareSZaklWspolny(((tableSZaklDodILink5.SyZakWspolny.SY_zakladu_Z == 0 ? tableAMSZakl.SyZak : tableSZaklDodILink5.SyZakWspolny.SY_zakladu_Z))));
			DataSource11tableSZaklWspolny.ReinitSource();
		}
		if (DataSource11tableSZaklWspolny != null) {
			if (DataSource11tableSZaklWspolny.HasRow(0)) {
				var loadRow = DataSource11tableSZaklWspolny.ReadRow(0);
				tableSZaklWspolnyLink11.ReadIdentity(loadRow);
				tableSZaklWspolnyLink11.ReadSZaklWspolny(loadRow);
				tableSZaklWspolnyLink11.ReadNazwa(loadRow);
			} else {
				// With no stored common row, the key is set by the same fallback and Nazwa is
				// copied from the plant's NaZak, so the written row carries the plant's name.
				tableSZaklWspolnyLink11.ResetIdentity();
				tableSZaklWspolnyLink11.SZaklWspolny.SY_zakladu_Z = (int)((tableSZaklDodILink5.SyZakWspolny.SY_zakladu_Z == 0 ? tableAMSZakl.SyZak : tableSZaklDodILink5.SyZakWspolny.SY_zakladu_Z));
				tableSZaklWspolnyLink11.Nazwa = tableAMSZakl.NaZak;
			}
		}
	}

	/// <summary>
	/// Must stay symmetric with UnregisterUpdateHandlers. DataInitialize removes these handlers
	/// while it assigns fields so the assignments do not trigger the reload cascade, and adds them
	/// back afterwards.
	/// </summary>
	private void RegisterUpdateHandlers() {
		tableAMSZakl.eventUpdate_Rok += new System.EventHandler(BindControls);
		tableAMSZakl.eventUpdate_SyZak += new System.EventHandler(Update_SyZakTableAMSZakl);
		tableAMSZakl.eventUpdate_NaZak += new System.EventHandler(BindControls);
		vJestWspolny.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
		tableSZaklDodILink5.Rok.eventUpdate_Rok += new System.EventHandler(BindControls);
		tableSZaklDodILink5.SyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(BindControls);
		tableSZaklDodILink5.SyZakWspolny.eventUpdate_SY_zakladu_Z += new System.EventHandler(Update_SyZakWspolnyTableSZaklDodILink5);
		tableSZaklWspolnyLink11.SZaklWspolny.eventUpdate_SY_zakladu_Z += new System.EventHandler(BindControls);
		tableSZaklWspolnyLink11.eventUpdate_Nazwa += new System.EventHandler(BindControls);
	}

	/// <summary>
	/// Removes each delegate that RegisterUpdateHandlers added. Removal of a delegate that is not
	/// attached is ignored, so the extra calls from Terminate are harmless.
	/// </summary>
	private void UnregisterUpdateHandlers() {
		tableAMSZakl.eventUpdate_Rok -= new System.EventHandler(BindControls);
		tableAMSZakl.eventUpdate_SyZak -= new System.EventHandler(Update_SyZakTableAMSZakl);
		tableAMSZakl.eventUpdate_NaZak -= new System.EventHandler(BindControls);
		vJestWspolny.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
		tableSZaklDodILink5.Rok.eventUpdate_Rok -= new System.EventHandler(BindControls);
		tableSZaklDodILink5.SyZak.eventUpdate_SY_zakladu_Z -= new System.EventHandler(BindControls);
		tableSZaklDodILink5.SyZakWspolny.eventUpdate_SY_zakladu_Z -= new System.EventHandler(Update_SyZakWspolnyTableSZaklDodILink5);
		tableSZaklWspolnyLink11.SZaklWspolny.eventUpdate_SY_zakladu_Z -= new System.EventHandler(BindControls);
		tableSZaklWspolnyLink11.eventUpdate_Nazwa -= new System.EventHandler(BindControls);
	}

	/// <summary>
	/// Registers every field that is bound to the form into a new FieldStack kept in reflect.
	/// </summary>
	private void RegisterFields() {
		reflect = new FieldStack(this, false);
		tableAMSZakl.RegisterRok(reflect);
		tableAMSZakl.RegisterSyZak(reflect);
		tableAMSZakl.RegisterNaZak(reflect);
		vJestWspolny.Register(reflect, "vJestWspolny");
		tableSZaklDodILink5.RegisterRok(reflect);
		tableSZaklDodILink5.RegisterSyZak(reflect);
		tableSZaklDodILink5.RegisterSyZakWspolny(reflect);
		tableSZaklWspolnyLink11.RegisterSZaklWspolny(reflect);
		tableSZaklWspolnyLink11.RegisterNazwa(reflect);
	}

	/// <summary>
	/// Called after a row is loaded, so values set by the load itself count as clean.
	/// </summary>
	private void ResetDirty() {
		vJestWspolny.isDirty_Tak_Nie_P = false;
		tableAMSZakl.ResetDirty();
		tableSZaklDodILink5.ResetDirty();
		tableSZaklWspolnyLink11.ResetDirty();
	}

	public static ZenteNor.Wysylka_arkuszy_do_plikuMOB.Tworz_SZaklWsp Provide(ZenteNor.Wysylka_arkuszy_do_plikuMOB.Selekcja parentControl) {
		return new ZenteNor.Wysylka_arkuszy_do_plikuMOB.Tworz_SZaklWsp(parentControl);
	}

	/// <summary>
	/// Called when the task is finished processing.  
	/// </summary>
	public virtual void TaskFinalize() {
		// IsActive guards against a second finalize; InitializeForm and Terminate both clear it.
		if (!executionControl.IsActive) return;
		executionControl.IsActive = false;
	}

	/// <summary>
	/// Called when a new record is about to be processed.  
	/// </summary>
	public virtual void RowInitialize() {
		// Clears FinalizeRecord so that RowFinalize will run once for this record.
		recordInitControl.Visible = false;
		executionControl.FinalizeRecord = false;
		ProcessKeys(true);
	}

	/// <summary>
	/// Called after the record has been initialized and has had a chance to be displayed for processing.  
	/// </summary>
	public virtual void RowContent() {
		ProcessKeys(true);
	}

	/// <summary>
	/// Called when the record is finished processing and is about to be written to it's storage.  
	/// </summary>
	public virtual void RowFinalize() {
		// The flag makes RowFinalize run once per record, even though Terminate calls it again
		// after the loop has already finalized the last row.
		if (executionControl.FinalizeRecord) return;
		executionControl.FinalizeRecord = true;
		ProcessKeys(true);
	}

	/// <summary>
	/// Standard database initialization requires the connected program to be completely loaded and ready.  
	/// </summary>
	private void InitDatabase() {


		// Restoring the mode first matters because IsCustomSort and the mode tests later depend on
		// it.
		executionControl.RestoreCurrentMode();
		tableAMSZakl.SetFields("Rok,SyZak,NaZak");
		tableAMSZakl.CreateTable();
		// Only the master source is opened here, filtered on the parent year. The two linked
		// sources get their parameters per row and are requeried with ReinitSource.
		tableAMSZakl.SetWhereFilter("(Rok = @RokMin)");
		// A custom sort from the ExecutionControl wins; otherwise the order comes from GetKey(1,
		// true).
		tableAMSZakl.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableAMSZakl.GetKey(1, true));
		DataSourcetableAMSZakl = tableAMSZakl.GetSource();
		if (DataSourcetableAMSZakl != null) {
			DataSourcetableAMSZakl.AddQuery("RokMin", tableAMSZakl.PrepareRok(parent.parent.P_rok.Rok));
			DataSourcetableAMSZakl.AddQuery("RokMax", tableAMSZakl.PrepareRok(parent.parent.P_rok.Rok));
			DataSourcetableAMSZakl.InitSource();
		}
		tableSZaklDodILink5.SetFields("Rok,SyZak,SyZakWspolny");
		tableSZaklDodILink5.CreateTable();
		tableSZaklDodILink5.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
		tableSZaklDodILink5.SetOrder(tableSZaklDodILink5.GetKey(1, true));
		DataSource5tableSZaklDodI = tableSZaklDodILink5.GetSource();
		tableSZaklWspolnyLink11.SetFields("SZaklWspolny,Nazwa");
		tableSZaklWspolnyLink11.CreateTable();
		tableSZaklWspolnyLink11.SetWhereFilter("(SZaklWspolny = @SZaklWspolnyMin)");
		tableSZaklWspolnyLink11.SetOrder(tableSZaklWspolnyLink11.GetKey(1, true));
		DataSource11tableSZaklWspolny = tableSZaklWspolnyLink11.GetSource();


	}

	/// <summary>
	/// The main method which must be called to begin data processing.  
	/// </summary>
	public virtual void Run() {
		// The ExecutionControl must exist before ShowDialog, which calls InitializeForm through
		// FormInitMethod. BindControls returns early while it is still null.
		executionControl = new ExecutionControl('Q', true, true, true, true);
		executionControl.Flow = new GUIFlowControl(this.PerformGUI);
		executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
		executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);


		// Handlers are attached before the dialog opens so field updates during processing rebind
		// the form.
		RegisterUpdateHandlers();
		executionControl.ShowDialog(this);
	}

	/// <summary>
	/// Terminate the processing for this form.  
	/// </summary>
	public virtual void Terminate() {
		// IsTerminating makes this re-entrant call a no-op. CloseForm → Close → OnClosed calls
		// Terminate again, and InitializeForm calls it after the loop.
		if (executionControl.IsTerminating) return;
		executionControl.IsTerminating = true;
		// Finalizes the open record and the task before the handlers are removed and the form is
		// closed. Afterwards it drops the sources and identities so a later InitDatabase starts
		// fresh.
		RowFinalize();
		TaskFinalize();
		executionControl.IsActive = false;
		UnregisterUpdateHandlers();
		CloseForm();
		DataSourcetableAMSZakl = null;
		tableAMSZakl.ResetIdentity();
		DataSource5tableSZaklDodI = null;
		tableSZaklDodILink5.ResetIdentity();
		DataSource11tableSZaklWspolny = null;
		tableSZaklWspolnyLink11.ResetIdentity();
	}

	protected override void OnClosed(System.EventArgs e) {
		// IsOnClosed is set first so that CloseForm inside Terminate does not call Close on a form
		// that is already closing.
		executionControl.IsOnClosed = true;
		Terminate();
		Runtime.FocusParent(this);
		base.OnClosed(e);
	}

	/// <summary>
	/// Manually close this form for whatever reason.  
	/// </summary>
	public virtual void CloseForm() {
		// Close is skipped when the form is hidden or already in OnClosed, which prevents a
		// recursive close.
		if (Visible) {
			if (!executionControl.IsOnClosed) {
				Close();
			}
		}
	}

	private void Tworz_SZaklWsp_Click(object sender, EventArgs e) {
		if (executionControl.IsActive) {
			executionControl.FocusCurrent();
		}
	}

	/// <summary>
	/// Load data for a target record.  
	/// </summary>
	public virtual bool RowLoadData(int RowNumber) {


		// Keys are disabled and binding is suppressed while DataInitialize fills fields, so
		// changes made during the load do not reach the UI halfway through.
		executionControl.DisableKeys = true;
		bool success = false;
		executionControl.BindControls = false;
		success = DataInitialize(RowNumber);
		// CurrentDataRow is recorded even when loading fails.
		executionControl.CurrentDataRow = RowNumber;
		executionControl.BindControls = true;
		if (success) {
			// Binds once with the new data, clears the dirty flags and re-enables keys, then binds
			// again so the UI reflects the enabled state.
			BindControls();
			ResetDirty();
			executionControl.DisableKeys = false;
			BindControls();
			return true;
		} else {
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}


	}

	/// <summary>
	/// Returns false only when the master source is null or has no row at RowNumber; that ends the
	/// InitializeForm loop. Every return path re-registers the handlers removed on the first line.
	/// </summary>
	private bool DataInitialize(int RowNumber) {
		UnregisterUpdateHandlers();
		// Outside create mode the master row is read from the source. The two linked loads repeat
		// LoadTableRow5 and LoadTableRow11 inline while the handlers are detached.
		if (!executionControl.IsCreateMode) {
			tableAMSZakl.ResetIdentity();
			tableSZaklDodILink5.ResetIdentity();
			tableSZaklWspolnyLink11.ResetIdentity();
			if (DataSourcetableAMSZakl == null) {
				RegisterUpdateHandlers();
				return false;
			}
			if (!DataSourcetableAMSZakl.HasRow(RowNumber)) {
				RegisterUpdateHandlers();
				return false;
			}
			var loadRow = DataSourcetableAMSZakl.ReadRow(RowNumber);
			tableAMSZakl.ReadIdentity(loadRow);
			tableAMSZakl.ReadRok(loadRow);
			tableAMSZakl.ReadSyZak(loadRow);
			tableAMSZakl.ReadNaZak(loadRow);
			if (DataSource5tableSZaklDodI != null) {
				DataSource5tableSZaklDodI.AddQuery("RokMin", tableSZaklDodILink5.PrepareRok(parent.parent.P_rok.Rok));
				DataSource5tableSZaklDodI.AddQuery("RokMax", tableSZaklDodILink5.PrepareRok(parent.parent.P_rok.Rok));
				DataSource5tableSZaklDodI.AddQuery("SyZakMin", tableSZaklDodILink5.PrepareSyZak(tableAMSZakl.SyZak));
				DataSource5tableSZaklDodI.AddQuery("SyZakMax", tableSZaklDodILink5.PrepareSyZak(tableAMSZakl.SyZak));
				DataSource5tableSZaklDodI.ReinitSource();
			}
			if (DataSource5tableSZaklDodI != null) {
				if (DataSource5tableSZaklDodI.HasRow(0)) {
					var dodIRow = DataSource5tableSZaklDodI.ReadRow(0);
					tableSZaklDodILink5.ReadIdentity(dodIRow);
					tableSZaklDodILink5.ReadRok(dodIRow);
					tableSZaklDodILink5.ReadSyZak(dodIRow);
					tableSZaklDodILink5.ReadSyZakWspolny(dodIRow);
					vJestWspolny.Tak_Nie_P = true;
				} else {
					tableSZaklDodILink5.ResetIdentity();
					tableSZaklDodILink5.Rok.Rok = parent.parent.P_rok.Rok;
					tableSZaklDodILink5.SyZak.SY_zakladu_Z = (int)(tableAMSZakl.SyZak);
					tableSZaklDodILink5.SyZakWspolny.SY_zakladu_Z = (int)(tableAMSZakl.SyZak);
					vJestWspolny.Tak_Nie_P = false;
				}
			}
			if (DataSource11tableSZaklWspolny != null) {
				DataSource11tableSZaklWspolny.AddQuery("SZaklWspolnyMin", tableSZaklWspolnyLink11.PrepareSZaklWspolny(((tableSZaklDodILink5.SyZakWspolny.SY_zakladu_Z == 0 ? tableAMSZakl.SyZak : tableSZaklDodILink5.SyZakWspolny.SY_zakladu_Z))));
				DataSource11tableSZaklWspolny.AddQuery("SZaklWspolnyMax", tableSZaklWspolnyLink11.PrepareSZaklWspolny(((tableSZaklDodILink5.SyZakWspolny.SY_zakladu_Z == 0 ? tableAMSZakl.SyZak : tableSZaklDodILink5.SyZakWspolny.SY_zakladu_Z))));
				DataSource11tableSZaklWspolny.ReinitSource();
			}
			if (DataSource11tableSZaklWspolny != null) {
				if (DataSource11tableSZaklWspolny.HasRow(0)) {
					var wspolnyRow = DataSource11tableSZaklWspolny.ReadRow(0);
					tableSZaklWspolnyLink11.ReadIdentity(wspolnyRow);
					tableSZaklWspolnyLink11.ReadSZaklWspolny(wspolnyRow);
					tableSZaklWspolnyLink11.ReadNazwa(wspolnyRow);
				} else {
					tableSZaklWspolnyLink11.ResetIdentity();
					tableSZaklWspolnyLink11.SZaklWspolny.SY_zakladu_Z = (int)((tableSZaklDodILink5.SyZakWspolny.SY_zakladu_Z == 0 ? tableAMSZakl.SyZak : tableSZaklDodILink5.SyZakWspolny.SY_zakladu_Z));
					tableSZaklWspolnyLink11.Nazwa = tableAMSZakl.NaZak;
				}
			}
		} else {
			// Create mode reads nothing from the master source and zeroes Rok and SyZak, so the
			// linked lookups run with SyZak 0. It always returns true.
			tableAMSZakl.ResetIdentity();
			tableSZaklDodILink5.ResetIdentity();
			tableSZaklWspolnyLink11.ResetIdentity();
			tableAMSZakl.Rok = 0;
			tableAMSZakl.SyZak = 0;
			tableAMSZakl.NaZak = "";
			if (DataSource5tableSZaklDodI != null) {
				DataSource5tableSZaklDodI.AddQuery("RokMin", tableSZaklDodILink5.PrepareRok(parent.parent.P_rok.Rok));
				DataSource5tableSZaklDodI.AddQuery("RokMax", tableSZaklDodILink5.PrepareRok(parent.parent.P_rok.Rok));
				DataSource5tableSZaklDodI.AddQuery("SyZakMin", tableSZaklDodILink5.PrepareSyZak(tableAMSZakl.SyZak));
				DataSource5tableSZaklDodI.AddQuery("SyZakMax", tableSZaklDodILink5.PrepareSyZak(tableAMSZakl.SyZak));
				DataSource5tableSZaklDodI.ReinitSource();
			}
			if (DataSource5tableSZaklDodI != null) {
				if (DataSource5tableSZaklDodI.HasRow(0)) {
					var loadRow = DataSource5tableSZaklDodI.ReadRow(0);
					tableSZaklDodILink5.ReadIdentity(loadRow);
					tableSZaklDodILink5.ReadRok(loadRow);
					tableSZaklDodILink5.ReadSyZak(loadRow);
					tableSZaklDodILink5.ReadSyZakWspolny(loadRow);
					vJestWspolny.Tak_Nie_P = true;
				} else {
					tableSZaklDodILink5.ResetIdentity();
					tableSZaklDodILink5.Rok.Rok = parent.parent.P_rok.Rok;
					tableSZaklDodILink5.SyZak.SY_zakladu_Z = (int)(tableAMSZakl.SyZak);
					tableSZaklDodILink5.SyZakWspolny.SY_zakladu_Z = (int)(tableAMSZakl.SyZak);
					vJestWspolny.Tak_Nie_P = false;
				}
			}
			if (DataSource11tableSZaklWspolny != null) {
				DataSource11tableSZaklWspolny.AddQuery("SZaklWspolnyMin", tableSZaklWspolnyLink11.PrepareSZaklWspolny(((tableSZaklDodILink5.SyZakWspolny.SY_zakladu_Z == 0 ? tableAMSZakl.SyZak : tableSZaklDodILink5.SyZakWspolny.SY_zakladu_Z))));
				DataSource11tableSZaklWspolny.AddQuery("SZaklWspolnyMax", tableSZaklWspolnyLink11.PrepareSZaklWspolny(((tableSZaklDodILink5.SyZakWspolny.SY_zakladu_Z == 0 ? tableAMSZakl.SyZak : tableSZaklDodILink5.SyZakWspolny.SY_zakladu_Z))));
				DataSource11tableSZaklWspolny.ReinitSource();
			}
			if (DataSource11tableSZaklWspolny != null) {
				if (DataSource11tableSZaklWspolny.HasRow(0)) {
					var loadRow = DataSource11tableSZaklWspolny.ReadRow(0);
					tableSZaklWspolnyLink11.ReadIdentity(loadRow);
					tableSZaklWspolnyLink11.ReadSZaklWspolny(loadRow);
					tableSZaklWspolnyLink11.ReadNazwa(loadRow);
				} else {
					tableSZaklWspolnyLink11.ResetIdentity();
					tableSZaklWspolnyLink11.SZaklWspolny.SY_zakladu_Z = (int)((tableSZaklDodILink5.SyZakWspolny.SY_zakladu_Z == 0 ? tableAMSZakl.SyZak : tableSZaklDodILink5.SyZakWspolny.SY_zakladu_Z));
					tableSZaklWspolnyLink11.Nazwa = tableAMSZakl.NaZak;
				}
			}
		}
		RegisterUpdateHandlers();
		return true;
	}

	/// <summary>
	/// Primary processing entry point.  
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack) {
		// The finally block re-enables keys on every exit path. After a pass that handled a key,
		// the trailing recursive call processes the next buffered key until the buffer is empty or
		// keys are refused.
		try {
			if (!executionControl.CanAcceptKeys(this, recordInitControl)) { 
				Keyboard.KeyClear();
				return false;
			}
			executionControl.DisableKeys = true;
			// The key is peeked first so an empty buffer returns without consuming anything.
			string Key = Keyboard.PeekKeyBuffer();
			if (string.IsNullOrEmpty(Key)) {
				return false;
			}
			Key = Keyboard.PoolKeyBuffer();
			// When the main program handles the key, it is nulled so none of the local event
			// checks match it.
			if (Main_Program.Main_Program.This.ProcessKeys(Key, this)) {
				Key = null;
			}
			if (Keyboard.IsEventKey(Key, EventDefs.EventClose)) {
				Terminate();
				Key = null;
			}
			if (Keyboard.IsEventKey(Key, EventDefs.EventCancel)) {
				// Cancel and view refresh both rebuild the sources and reload from row 0; if row 0
				// cannot be loaded, the form terminates.
				InitDatabase();
				if (RowLoadData(0)) {
					BindControls();
				} else {
					Terminate();
				}
				Key = null;
			}
			if (Keyboard.IsEventKey(Key, EventDefs.EventExit)) {
				Terminate();
				Key = null;
			}
			if (Keyboard.IsEventKey(Key, EventDefs.EventViewRefresh)) {
				InitDatabase();
				if (RowLoadData(0)) {
					BindControls();
				} else {
					Terminate();
				}
				Key = null;
			}
			if (Keyboard.IsEventKey(Key, EventDefs.EventPreviousField)) {
				if (!Keyboard.AcceptsKey(Key, this.ActiveControl)) {
					Keyboard.SendShiftTabKey();
				}
				Key = null;
			}
			if (Keyboard.IsEventKey(Key, EventDefs.EventNextField)) {
				if (!Keyboard.AcceptsKey(Key, this.ActiveControl)) {
					// With sendKeyBack false, a successful focus move returns true at once, so
					// ProcessCmdKey reports the key as handled and skips the recursive drain.
					if (SelectNextControl(this.ActiveControl, true, true, true, true)) {
						if (!sendKeyBack) {
							return true;
						}
					}
				}
				Key = null;
			}
			// Whatever key is left after the global handler is pushed back into the input only
			// when sendKeyBack is true.
			Key = GlobalEventHandler.HandleGlobalEvents(Key);
			if (sendKeyBack) {
				if (Key != null) {
					Keyboard.SendKeys(Key);
				}
			}
		}
		finally {
			executionControl.DisableKeys = false;
		}
		ProcessKeys(sendKeyBack);
		return false;
	}

	/// <summary>
	/// Registers the ExecutionControl on FormStack for the whole batch and removes it only after
	/// the loop and Terminate.
	/// </summary>
	private void InitializeForm() {
		FormStack.Stack.Add(executionControl);
		InitDatabase();
		int RowNumber = 0;
		// Loops over row numbers from 0 until RowLoadData fails. The three hooks run in order
		// before the mode-specific writes for each row.
		while (RowLoadData(RowNumber)) {
			RowInitialize();
			RowContent();
			RowFinalize();
			if (executionControl.IsCreateMode) {
				tableAMSZakl.Insert();
				tableSZaklDodILink5.Write();
				tableSZaklWspolnyLink11.Write();
			}
			if (executionControl.IsUpdateMode) {
				tableAMSZakl.Update();
				tableSZaklDodILink5.Write();
				tableSZaklWspolnyLink11.Write();
			}
			// Select mode leaves the master row untouched and writes only the two linked rows.
			if (executionControl.IsSelectMode) {
				tableSZaklDodILink5.Write();
				tableSZaklWspolnyLink11.Write();
			}
			if (executionControl.IsDeleteMode) {
				tableAMSZakl.Delete();
				tableSZaklDodILink5.Write();
				tableSZaklWspolnyLink11.Write();
			}
			// Lets pending application events run between rows.
			executionControl.ApplicationEvents();
			RowNumber++;
		}
		Terminate();
		FormStack.Stack.Remove(executionControl);
		executionControl.IsActive = false;
		if (Visible) {
			Close();
		}
	}

	private void Tworz_SZaklWsp_Shown(object sender, EventArgs e) {
	}

	public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
		// Reaching recordFinalizeControl (TabIndex 17) wraps focus back to the start of the tab
		// order; every call returns true.
		if (tabIndex == recordFinalizeControl.TabIndex) {
			PerformGUI(0, true, true);
			var _with1 = this;
			_with1.SelectNextControl(_with1, true, true, true, true);
		}
		return true;
	}

	private void Tworz_SZaklWsp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
		Keyboard.KeyPut(e.KeyData);
		ProcessKeys(false);
	}

	/// <summary>
	/// Event procedure to bind controls and make updates when a change occurs from the keyboard.  
	/// </summary>
	public virtual void BindControls(object sender, System.EventArgs e) {
		BindControls();
	}

	/// <summary>
	/// Bind database controls to their accompanying data engines.  
	/// </summary>
	private void BindControls() {
		// Handlers can fire before Run creates the ExecutionControl, and RowLoadData turns binding
		// off during loads.
		if ((executionControl == null)) {
			return;
		}
		if (!executionControl.BindControls) {
			return;
		}
		// The control box is hidden each time the form is bound.
		ControlBox = false;
		Runtime.UpdateActiveControl(this);
	}

	private void recordInitControl_Validated(object sender, System.EventArgs e) {
		// The flow runs only when the validated control differs from the last one seen, so
		// repeated validation of the same control does nothing.
		if ((executionControl.PreviousControl!=sender)) {
			executionControl.PreviousControl=((Control)(sender));
			executionControl.CurrentControl=this.ActiveControl;
			executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
		}
	}

	private void recordFinalizeControl_Enter(object sender, System.EventArgs e) {
	}

	/// <summary>
	/// Trap key controls used by this program.  
	/// </summary>
	protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
		// Keys flagged to be ignored go straight to the standard handling. Any other key is queued
		// and returned as handled only when ProcessKeys returns true.
		if (Keyboard.IgnoreNextKey(keyData)) {
			return base.ProcessCmdKey(ref msg, keyData);
		}
		Keyboard.KeyPress(keyData);
		if (ProcessKeys(false)) {
			return true;
		} else {
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}

	protected override void Dispose(bool disposing) {
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds five header labels and two off-screen cursor-park controls at (-500, -500).
	/// recordFinalizeControl has TabIndex 17, which PerformGUI tests. KeyPreview lets the form see
	/// keys before its controls.
	/// </summary>
	private void InitializeComponent() {
		this.Label_Zak_ = new KMPRuntime.UI.WideLabel();
		this.Label_St_ = new KMPRuntime.UI.WideLabel();
		this.Label_Mat_ = new KMPRuntime.UI.WideLabel();
		this.Label_KRST = new KMPRuntime.UI.WideLabel();
		this.Label_Nr_inw_ = new KMPRuntime.UI.WideLabel();
		this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
		this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
		this.SuspendLayout();
		//
		//Label_Zak_
		//
		this.Label_Zak_.AllowBreak = true;
		this.Label_Zak_.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.Label_Zak_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.Label_Zak_.ForeColor = System.Drawing.SystemColors.WindowText;
		this.Label_Zak_.Location = new System.Drawing.Point(5, 13);
		this.Label_Zak_.Name = "Label_Zak_";
		this.Label_Zak_.Size = new System.Drawing.Size(30, 13);
		this.Label_Zak_.TabIndex = 0;
		this.Label_Zak_.TabStop = false;
		this.Label_Zak_.Text = " Zak.";
		//
		//Label_St_
		//
		this.Label_St_.AllowBreak = true;
		this.Label_St_.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.Label_St_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.Label_St_.ForeColor = System.Drawing.SystemColors.WindowText;
		this.Label_St_.Location = new System.Drawing.Point(90, 13);
		this.Label_St_.Name = "Label_St_";
		this.Label_St_.Size = new System.Drawing.Size(21, 13);
		this.Label_St_.TabIndex = 0;
		this.Label_St_.TabStop = false;
		this.Label_St_.Text = " St.";
		//
		//Label_Mat_
		//
		this.Label_Mat_.AllowBreak = true;
		this.Label_Mat_.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.Label_Mat_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.Label_Mat_.ForeColor = System.Drawing.SystemColors.WindowText;
		this.Label_Mat_.Location = new System.Drawing.Point(180, 13);
		this.Label_Mat_.Name = "Label_Mat_";
		this.Label_Mat_.Size = new System.Drawing.Size(29, 13);
		this.Label_Mat_.TabIndex = 0;
		this.Label_Mat_.TabStop = false;
		this.Label_Mat_.Text = " Mat.";
		//
		//Label_KRST
		//
		this.Label_KRST.AllowBreak = true;
		this.Label_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.Label_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.Label_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
		this.Label_KRST.Location = new System.Drawing.Point(285, 13);
		this.Label_KRST.Name = "Label_KRST";
		this.Label_KRST.Size = new System.Drawing.Size(38, 13);
		this.Label_KRST.TabIndex = 0;
		this.Label_KRST.TabStop = false;
		this.Label_KRST.Text = " KRŚT";
		//
		//Label_Nr_inw_
		//
		this.Label_Nr_inw_.AllowBreak = true;
		this.Label_Nr_inw_.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.Label_Nr_inw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.Label_Nr_inw_.ForeColor = System.Drawing.SystemColors.WindowText;
		this.Label_Nr_inw_.Location = new System.Drawing.Point(380, 13);
		this.Label_Nr_inw_.Name = "Label_Nr_inw_";
		this.Label_Nr_inw_.Size = new System.Drawing.Size(41, 13);
		this.Label_Nr_inw_.TabIndex = 0;
		this.Label_Nr_inw_.TabStop = false;
		this.Label_Nr_inw_.Text = " Nr inw.";
		//
		//recordFinalizeControl
		//
		this.recordFinalizeControl.Location = new System.Drawing.Point(-500,-500);
		this.recordFinalizeControl.Name = "recordFinalizeControl";
		this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
		this.recordFinalizeControl.TabIndex = 17;
		this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
		//
		//recordInitControl
		//
		this.recordInitControl.Location = new System.Drawing.Point(-500,-500);
		this.recordInitControl.Name = "recordInitControl";
		this.recordInitControl.Size = new System.Drawing.Size(10, 20);
		this.recordInitControl.TabIndex = 0;
		//
		//Tworz_SZaklWsp
		//
		this.AutoScroll = true;
		this.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.ClientSize = new System.Drawing.Size(541, 39);
		this.Controls.Add(this.Label_Nr_inw_);
		this.Controls.Add(this.Label_KRST);
		this.Controls.Add(this.Label_Mat_);
		this.Controls.Add(this.Label_St_);
		this.Controls.Add(this.Label_Zak_);
		this.Controls.Add(this.recordFinalizeControl);
		this.Controls.Add(this.recordInitControl);
		this.ForeColor = System.Drawing.SystemColors.WindowText;
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
		this.KeyPreview = true;
		this.Location = new System.Drawing.Point(168, 187);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.MinimumSize = new System.Drawing.Size(1, 1);
		this.Name = "Tworz_SZaklWsp";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Text = "Przetwarzam";
		this.Click += new System.EventHandler(this.Tworz_SZaklWsp_Click);
		this.Shown += new System.EventHandler(this.Tworz_SZaklWsp_Shown);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	}
}
