/*
 * Drives a modal form that walks the rows of TableAMRozKosz for the parent's year and month, one
 * at a time. For each row it queries the TableAMNKaSTra row with the same year, month, KRST and
 * NrInw. When that row's comment matches the current user in upper case, it clears the comment,
 * and in the restore case it copies the KOP amounts back into FKAmPod and FKAmNKUP. Run wires
 * ExecutionControl to InitializeForm, PerformGUI and Terminate, then shows the dialog.
 * InitializeForm then runs TaskInitialize and InitDatabase and loops RowLoadData, RowInitialize,
 * RowContent and RowFinalize, writing each row back according to the current mode. Update handlers
 * are detached while rows are read so that field writes do not trigger requeries or rebinding
 * midway.
 */
namespace ZenteNor.PlusOdblokowanie_FK {
	
	using System;
	using KMPRuntime.Attribute;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.UI;
	using ZenteNor.Main_Program;
	using RalsaDex;
	using ZenteNor.AllPrograms;
	
	
	public class Kartoteka:System.Windows.Forms.Form {
		/// <summary>
		/// Created in Run; nearly every method dereferences it, so they assume Run has already been
		/// called.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public ZenteNor.PlusOdblokowanie_FK.PlusOdblokowanie_FK parent;
		/// <summary>
		/// Assigned in InitDatabase and set to null in Terminate; when it is null, DataInitialize
		/// finds no row, so the row loop stops.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableAMRozKosz;
		/// <summary>
		/// Requeried for every row with that row's KRST and NrInw as key values; only its first
		/// result row is read.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource11tableAMNKaSTra;
		public RalsaDex.TableAMRozKosz tableAMRozKosz = new RalsaDex.TableAMRozKosz();
		public ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Holds the one linked row for the current main row, or zeros and empty strings when no
		/// match exists.
		/// </summary>
		public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink11 = new RalsaDex.TableAMNKaSTra();
		public KMPRuntime.UI.NumberEditor EdittableAMRozKosz_KRST_KRST;
		public KMPRuntime.UI.TextEditor EdittableAMRozKosz_NrInw_S_Indeks;
		/// <summary>
		/// Parks the cursor at the start of a row (TabIndex 0), off-screen at -500,-500.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		/// <summary>
		/// Sits at TabIndex 20, after both editors; tabbing onto it makes PerformGUI advance to the
		/// next row.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		#region Form Constructor
		/// <summary>
		/// This constructor leaves parent null, so the methods that read parent.PAR_* need it set
		/// before Run.
		/// </summary>
		public Kartoteka() {
			InitializeComponent();
			RegisterFields();
		}
		#endregion
		#region Form Constructors
		public Kartoteka(ZenteNor.PlusOdblokowanie_FK.PlusOdblokowanie_FK parentControl) {
			InitializeComponent();
			this.parent = parentControl;
			RegisterFields();
		}
		#endregion
		#region Event Registration Methods
		/// <summary>
		/// A new KRST changes the key of the linked row, so that row is requeried before the
		/// controls are rebound.
		/// </summary>
		private void Update_KRSTTableAMRozKosz(object sender, System.EventArgs e) {
			LoadTableRow11tableAMNKaSTra();
			BindControls();
		}
		/// <summary>
		/// Same as the KRST handler: a changed NrInw changes the linked key, so the linked row is
		/// requeried before rebinding.
		/// </summary>
		private void Update_NrInwTableAMRozKosz(object sender, System.EventArgs e) {
			LoadTableRow11tableAMNKaSTra();
			BindControls();
		}
		#endregion
		#region Database LoadTableRow Methods
		/// <summary>
		/// If the linked source is null, neither block runs and the linked fields keep whatever
		/// they held before.
		/// </summary>
		private void LoadTableRow11tableAMNKaSTra() {
			// AMNKaSTra is implicitly joined to TableAMRozKosz
			// via Link11 table
			if (DataSource11tableAMNKaSTra != null) {
				// Min and Max get the same value, so each range collapses to a single key; the
				// filter set in InitDatabase uses only the Min names.
				DataSource11tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink11.PrepareRok(parent.PAR_Rok.Rok));
				DataSource11tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink11.PrepareRok(parent.PAR_Rok.Rok));
				DataSource11tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink11.PrepareMiesiac(parent.PAR_M_c.Miesiac));
				DataSource11tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink11.PrepareMiesiac(parent.PAR_M_c.Miesiac));
				DataSource11tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink11.PrepareKRST(tableAMRozKosz.KRST.KRST));
				DataSource11tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink11.PrepareKRST(tableAMRozKosz.KRST.KRST));
				DataSource11tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink11.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
				DataSource11tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink11.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
				// Reruns the query with the parameters just set; without this, the previous row's
				// result would still be read.
				DataSource11tableAMNKaSTra.ReinitSource();
			}
			if (DataSource11tableAMNKaSTra != null) {
				// Only row 0 is used; any further matching rows are ignored.
				if (DataSource11tableAMNKaSTra.HasRow(0)) {
					System.Data.DataRowView record = DataSource11tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink11.ReadIdentity(record);
					tableAMNKaSTraLink11.ReadRok(record);
					tableAMNKaSTraLink11.ReadMiesiac(record);
					tableAMNKaSTraLink11.ReadKRST(record);
					tableAMNKaSTraLink11.ReadNrInw(record);
					tableAMNKaSTraLink11.ReadKomentarz(record);
				} else {
					// With no match, fields are zeroed and emptied so that values from the
					// previous row do not carry over into RowInitialize's comment check.
					tableAMNKaSTraLink11.ResetIdentity();
					tableAMNKaSTraLink11.Rok = 0;
					tableAMNKaSTraLink11.Miesiac = 0;
					tableAMNKaSTraLink11.KRST = 0;
					tableAMNKaSTraLink11.NrInw = "";
					tableAMNKaSTraLink11.Komentarz = "";
				}
			}
		}
		#endregion
		#region Register / Unregister Controls
		/// <summary>
		/// KRST and NrInw changes go through handlers that also requery the linked row; every other
		/// field only rebinds. Each attached delegate here must be detached in
		/// UnregisterUpdateHandlers.
		/// </summary>
		private void RegisterUpdateHandlers() {
			tableAMRozKosz.Rok.eventUpdate_Rok += new System.EventHandler(BindControls);
			tableAMRozKosz.Miesiac.eventUpdate_Miesiac += new System.EventHandler(BindControls);
			tableAMRozKosz.KRST.eventUpdate_KRST += new System.EventHandler(Update_KRSTTableAMRozKosz);
			tableAMRozKosz.NrInw.eventUpdate_S_Indeks += new System.EventHandler(Update_NrInwTableAMRozKosz);
			tableAMRozKosz.SyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(BindControls);
			tableAMRozKosz.eventUpdate_WEdycji += new System.EventHandler(BindControls);
			tableAMRozKosz.FKAmPod.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tableAMRozKosz.FKAmNKUP.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tableAMRozKosz.KOPFKAmPod.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tableAMRozKosz.KOPFKAmNKUP.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tableAMNKaSTraLink11.eventUpdate_Rok += new System.EventHandler(BindControls);
			tableAMNKaSTraLink11.eventUpdate_Miesiac += new System.EventHandler(BindControls);
			tableAMNKaSTraLink11.eventUpdate_KRST += new System.EventHandler(BindControls);
			tableAMNKaSTraLink11.eventUpdate_NrInw += new System.EventHandler(BindControls);
			tableAMNKaSTraLink11.eventUpdate_Komentarz += new System.EventHandler(BindControls);
		}
		/// <summary>
		/// Removal with a new delegate works because C# delegate equality compares target and
		/// method. The list mirrors RegisterUpdateHandlers exactly, so a field added to one must be
		/// added to the other.
		/// </summary>
		private void UnregisterUpdateHandlers() {
			tableAMRozKosz.Rok.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMRozKosz.Miesiac.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
			tableAMRozKosz.KRST.eventUpdate_KRST -= new System.EventHandler(Update_KRSTTableAMRozKosz);
			tableAMRozKosz.NrInw.eventUpdate_S_Indeks -= new System.EventHandler(Update_NrInwTableAMRozKosz);
			tableAMRozKosz.SyZak.eventUpdate_SY_zakladu_Z -= new System.EventHandler(BindControls);
			tableAMRozKosz.eventUpdate_WEdycji -= new System.EventHandler(BindControls);
			tableAMRozKosz.FKAmPod.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			tableAMRozKosz.FKAmNKUP.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			tableAMRozKosz.KOPFKAmPod.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			tableAMRozKosz.KOPFKAmNKUP.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink11.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink11.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink11.eventUpdate_KRST -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink11.eventUpdate_NrInw -= new System.EventHandler(BindControls);
			tableAMNKaSTraLink11.eventUpdate_Komentarz -= new System.EventHandler(BindControls);
		}
		/// <summary>
		/// Builds a fresh FieldStack bound to this form and registers the same fields of both
		/// tables that RegisterUpdateHandlers listens to.
		/// </summary>
		private void RegisterFields() {
			
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			
			tableAMRozKosz.RegisterRok(reflect);
			tableAMRozKosz.RegisterMiesiac(reflect);
			tableAMRozKosz.RegisterKRST(reflect);
			tableAMRozKosz.RegisterNrInw(reflect);
			tableAMRozKosz.RegisterSyZak(reflect);
			tableAMRozKosz.RegisterWEdycji(reflect);
			tableAMRozKosz.RegisterFKAmPod(reflect);
			tableAMRozKosz.RegisterFKAmNKUP(reflect);
			tableAMRozKosz.RegisterKOPFKAmPod(reflect);
			tableAMRozKosz.RegisterKOPFKAmNKUP(reflect);
			tableAMNKaSTraLink11.RegisterRok(reflect);
			tableAMNKaSTraLink11.RegisterMiesiac(reflect);
			tableAMNKaSTraLink11.RegisterKRST(reflect);
			tableAMNKaSTraLink11.RegisterNrInw(reflect);
			tableAMNKaSTraLink11.RegisterKomentarz(reflect);
		}
		#endregion
		/// <summary>
		/// Called right after a row is loaded, so that the values just read form the baseline
		/// rather than counting as edits.
		/// </summary>
		private void ResetDirty() {
			tableAMRozKosz.ResetDirty();
			tableAMNKaSTraLink11.ResetDirty();
		}
		#region Constructor
		public static Kartoteka Provide(ZenteNor.PlusOdblokowanie_FK.PlusOdblokowanie_FK parentControl) {
			return new ZenteNor.PlusOdblokowanie_FK.Kartoteka(parentControl);
		}
		#endregion
		#region Prefix
		/// <summary>
		/// Binding is off while the step program runs, so that field events fired during it do not
		/// push values into the editors.
		/// </summary>
		private void TaskInitialize() {
			executionControl.BindControls = false;
			this.ProgP_Zapis_kroku_dokumentTRANS = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS>(this);
			// The step string is "FKO", the year formatted with "#4", the month with "#2", 32
			// spaces, then "W" when PAR_Wrocic_do_kopii is set or a space otherwise.
			this.ProgP_Zapis_kroku_dokumentTRANS.Run(("FKO" + Language.Str(parent.PAR_Rok.Rok, "#4") + Language.Str(parent.PAR_M_c.Miesiac, "#2") + Strings.Repeat(" ", 32) + (parent.PAR_Wrocic_do_kopii ? "W" : " ")));
			ProcessKeys(true);
			executionControl.BindControls = true;
		}
		#endregion
		#region Suffix
		/// <summary>
		/// The IsActive guard makes a second call return at once. A call that gets through runs the
		/// step program with an empty string, then marks the task inactive.
		/// </summary>
		public virtual void TaskFinalize() {
			if (!executionControl.IsActive) {
				return;
			}
			this.ProgP_Zapis_kroku_dokumentTRANS = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS>(this);
			this.ProgP_Zapis_kroku_dokumentTRANS.Run("");
			ProcessKeys(true);
			executionControl.IsActive = false;
		}
		#endregion
		#region Pre-row Process
		/// <summary>
		/// FinalizeRecord is reset here so RowFinalize runs once for this row.
		/// </summary>
		public virtual void RowInitialize() {
			executionControl.FinalizeRecord = false;
			// All three must hold, for example: WEdycji true, PAR_Wrocic_do_kopii true, and
			// Komentarz "ABC  " trimmed to "ABC" equal to the uppercased user name "ABC". Then
			// both amounts are restored from the KOP copies and WEdycji is cleared.
			if (tableAMRozKosz.WEdycji && parent.PAR_Wrocic_do_kopii && Strings.StrEquals(Strings.STrim(tableAMNKaSTraLink11.Komentarz), KMPRuntime.Auth.Users.User(0).ToUpper())) {
				tableAMRozKosz.FKAmPod.S_Kwota = tableAMRozKosz.KOPFKAmPod.S_Kwota;
				tableAMRozKosz.FKAmNKUP.S_Kwota = tableAMRozKosz.KOPFKAmNKUP.S_Kwota;
				tableAMRozKosz.WEdycji = false;
			}
			recordInitControl.Visible = false;
			// This check runs after the restore and does not depend on WEdycji or the parent flag.
			// It clears a matching comment in every case; running it first would empty Komentarz
			// and block the restore.
			if (Strings.StrEquals(Strings.STrim(tableAMNKaSTraLink11.Komentarz), KMPRuntime.Auth.Users.User(0).ToUpper())) {
				tableAMNKaSTraLink11.Komentarz = "";
			}
			ProcessKeys(true);
		}
		#endregion
		#region Post-row Process
		/// <summary>
		/// Does no row work of its own; it only drains pending keystrokes.
		/// </summary>
		public virtual void RowContent() {
			ProcessKeys(true);
		}
		/// <summary>
		/// The FinalizeRecord flag stops a second run when Terminate calls this after the row loop
		/// has already finalized the row.
		/// </summary>
		public virtual void RowFinalize() {
			if (executionControl.FinalizeRecord) {
				return;
			}
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}
		#endregion
		#region Initialization
		/// <summary>
		/// Sets up the main source, filtered to the parent's year and month, and configures the
		/// linked source. The linked source gets no parameters here; they are supplied per row in
		/// DataInitialize and LoadTableRow11tableAMNKaSTra.
		/// </summary>
		private void InitDatabase() {
			executionControl.RestoreCurrentMode();
			// Initialize source tableAMRozKosz
			tableAMRozKosz.SetFields("Rok,Miesiac,KRST,NrInw,SyZak,WEdycji,FKAmPod,FKAmNKUP,KOPFKAmPod,KOPFKAmNKUP,SyStan,NrKol");
			tableAMRozKosz.CreateTable();
			tableAMRozKosz.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin)");
			// A custom sort from ExecutionControl wins; otherwise rows are ordered by key 1.
			tableAMRozKosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMRozKosz.GetKey(1, true));
			DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();
			// The RokMax and MiesiacMax parameters are added although the filter above names only
			// the Min ones.
			if (DataSourcetableAMRozKosz != null) {
				DataSourcetableAMRozKosz.AddQuery("RokMin", tableAMRozKosz.PrepareRok(parent.PAR_Rok.Rok));
				DataSourcetableAMRozKosz.AddQuery("RokMax", tableAMRozKosz.PrepareRok(parent.PAR_Rok.Rok));
				DataSourcetableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKosz.PrepareMiesiac(parent.PAR_M_c.Miesiac));
				DataSourcetableAMRozKosz.AddQuery("MiesiacMax", tableAMRozKosz.PrepareMiesiac(parent.PAR_M_c.Miesiac));
				DataSourcetableAMRozKosz.InitSource();
			}
			tableAMNKaSTraLink11.SetFields("Rok,Miesiac,KRST,NrInw,Komentarz");
			tableAMNKaSTraLink11.CreateTable();
			// All four key columns must match exactly, which is why each Min/Max pair receives one
			// identical value.
			tableAMNKaSTraLink11.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMNKaSTraLink11.SetOrder(tableAMNKaSTraLink11.GetKey(1, true));
			DataSource11tableAMNKaSTra = tableAMNKaSTraLink11.GetSource();
		}
		#endregion
		#region Run
		/// <summary>
		/// Wires this form's methods into the runtime flow and attaches the update handlers before
		/// ShowDialog. ShowDialog is modal, so this call returns only after the form closes.
		/// </summary>
		public virtual void Run() {
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(Terminate);
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}
		#endregion
		#region Termination
		/// <summary>
		/// The IsTerminating guard lets OnClosed, ProcessKeys, PerformGUI and InitializeForm all
		/// call this while the body runs once. The order is: finish the row, finish the task (step
		/// run with ""), terminate the step program, detach handlers, close, then drop the sources
		/// and reset both identities.
		/// </summary>
		public virtual void Terminate() {
			if (executionControl.IsTerminating) {
				return;
			}
			executionControl.IsTerminating = true;
			RowFinalize();
			TaskFinalize();
			if (ProgP_Zapis_kroku_dokumentTRANS != null) {
				ProgP_Zapis_kroku_dokumentTRANS.Terminate();
			}
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			DataSourcetableAMRozKosz = null;
			tableAMRozKosz.ResetIdentity();
			DataSource11tableAMNKaSTra = null;
			tableAMNKaSTraLink11.ResetIdentity();
		}
		/// <summary>
		/// IsOnClosed is set before Terminate so that CloseForm does not call Close again on a form
		/// that is already closing.
		/// </summary>
		protected override void OnClosed(System.EventArgs e) {
			executionControl.IsOnClosed = true;
			Terminate();
			KMPRuntime.Lang.Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		#endregion
		#region Termination
		/// <summary>
		/// Visible and IsOnClosed together prevent calling Close on a hidden form or from within
		/// OnClosed.
		/// </summary>
		public virtual void CloseForm() {
			if (ProgP_Zapis_kroku_dokumentTRANS != null) {
				ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
			}
			if (this.Visible && !executionControl.IsOnClosed) {
				Close();
			}
		}
		#endregion
		#region Focus
		/// <summary>
		/// Clicking the form background returns focus to the control ExecutionControl tracks as
		/// current, while the task is active.
		/// </summary>
		private void Kartoteka_Click(object sender, System.EventArgs e) {
			if (executionControl.IsActive) {
				executionControl.FocusCurrent();
			}
		}
		#endregion
		/// <summary>
		/// Keys and binding are off during the read. CurrentDataRow is set even when no row is
		/// found, and PerformGUI adds 1 to it for the next row. A false result ends the loop in
		/// InitializeForm.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool recordFound = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool TerminateInconsistentRecord = false;
			executionControl.BindControls = true;
			if (recordFound && !TerminateInconsistentRecord) {
				// Binds once with keys still disabled, then again after keys are re-enabled and
				// dirty flags are cleared.
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		/// <summary>
		/// Handlers are detached first so that each Read* call does not fire a requery or rebind.
		/// Every return path re-attaches them, including both early false returns.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			UnregisterUpdateHandlers();
			// Outside create mode the row is read from the main source; a missing source or a
			// RowNumber past the end returns false.
			if (!executionControl.IsCreateMode) {
				tableAMRozKosz.ResetIdentity();
				tableAMNKaSTraLink11.ResetIdentity();
				if (DataSourcetableAMRozKosz == null) {
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableAMRozKosz.HasRow(RowNumber)) {
					RegisterUpdateHandlers();
					return false;
				}
				System.Data.DataRowView tableAMRozKoszRecord = DataSourcetableAMRozKosz.ReadRow(RowNumber);
				tableAMRozKosz.ReadIdentity(tableAMRozKoszRecord);
				tableAMRozKosz.ReadRok(tableAMRozKoszRecord);
				tableAMRozKosz.ReadMiesiac(tableAMRozKoszRecord);
				tableAMRozKosz.ReadKRST(tableAMRozKoszRecord);
				tableAMRozKosz.ReadNrInw(tableAMRozKoszRecord);
				tableAMRozKosz.ReadSyZak(tableAMRozKoszRecord);
				tableAMRozKosz.ReadWEdycji(tableAMRozKoszRecord);
				tableAMRozKosz.ReadFKAmPod(tableAMRozKoszRecord);
				tableAMRozKosz.ReadFKAmNKUP(tableAMRozKoszRecord);
				tableAMRozKosz.ReadKOPFKAmPod(tableAMRozKoszRecord);
				tableAMRozKosz.ReadKOPFKAmNKUP(tableAMRozKoszRecord);
				// AMNKaSTra is implicitly joined to TableAMRozKosz
				// via Link11 table
				if (DataSource11tableAMNKaSTra != null) {
					DataSource11tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink11.PrepareRok(parent.PAR_Rok.Rok));
					DataSource11tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink11.PrepareRok(parent.PAR_Rok.Rok));
					DataSource11tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink11.PrepareMiesiac(parent.PAR_M_c.Miesiac));
					DataSource11tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink11.PrepareMiesiac(parent.PAR_M_c.Miesiac));
					DataSource11tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink11.PrepareKRST(tableAMRozKosz.KRST.KRST));
					DataSource11tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink11.PrepareKRST(tableAMRozKosz.KRST.KRST));
					DataSource11tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink11.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
					DataSource11tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink11.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
					DataSource11tableAMNKaSTra.ReinitSource();
				}
				if (DataSource11tableAMNKaSTra != null) {
					if (DataSource11tableAMNKaSTra.HasRow(0)) {
						System.Data.DataRowView tableAMNKaSTraRecord = DataSource11tableAMNKaSTra.ReadRow(0);
						tableAMNKaSTraLink11.ReadIdentity(tableAMNKaSTraRecord);
						tableAMNKaSTraLink11.ReadRok(tableAMNKaSTraRecord);
						tableAMNKaSTraLink11.ReadMiesiac(tableAMNKaSTraRecord);
						tableAMNKaSTraLink11.ReadKRST(tableAMNKaSTraRecord);
						tableAMNKaSTraLink11.ReadNrInw(tableAMNKaSTraRecord);
						tableAMNKaSTraLink11.ReadKomentarz(tableAMNKaSTraRecord);
					} else {
						tableAMNKaSTraLink11.ResetIdentity();
						tableAMNKaSTraLink11.Rok = 0;
						tableAMNKaSTraLink11.Miesiac = 0;
						tableAMNKaSTraLink11.KRST = 0;
						tableAMNKaSTraLink11.NrInw = "";
						tableAMNKaSTraLink11.Komentarz = "";
					}
				}
			} else {
				tableAMRozKosz.ResetIdentity();
				tableAMNKaSTraLink11.ResetIdentity();
				tableAMRozKosz.Rok.Rok = 0;
				tableAMRozKosz.Miesiac.Miesiac = 0;
				tableAMRozKosz.KRST.KRST = 0;
				tableAMRozKosz.NrInw.S_Indeks = "";
				tableAMRozKosz.SyZak.SY_zakladu_Z = 0;
				tableAMRozKosz.WEdycji = false;
				tableAMRozKosz.FKAmPod.S_Kwota = (decimal) 0;
				tableAMRozKosz.FKAmNKUP.S_Kwota = (decimal) 0;
				tableAMRozKosz.KOPFKAmPod.S_Kwota = (decimal) 0;
				tableAMRozKosz.KOPFKAmNKUP.S_Kwota = (decimal) 0;
				// AMNKaSTra is implicitly joined to TableAMRozKosz
				// via Link11 table
				if (DataSource11tableAMNKaSTra != null) {
					DataSource11tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink11.PrepareRok(parent.PAR_Rok.Rok));
					DataSource11tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink11.PrepareRok(parent.PAR_Rok.Rok));
					DataSource11tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink11.PrepareMiesiac(parent.PAR_M_c.Miesiac));
					DataSource11tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink11.PrepareMiesiac(parent.PAR_M_c.Miesiac));
					DataSource11tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink11.PrepareKRST(tableAMRozKosz.KRST.KRST));
					DataSource11tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink11.PrepareKRST(tableAMRozKosz.KRST.KRST));
					DataSource11tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink11.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
					DataSource11tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink11.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
					DataSource11tableAMNKaSTra.ReinitSource();
				}
				if (DataSource11tableAMNKaSTra != null) {
					if (DataSource11tableAMNKaSTra.HasRow(0)) {
						System.Data.DataRowView tableAMNKaSTraRecord = DataSource11tableAMNKaSTra.ReadRow(0);
						tableAMNKaSTraLink11.ReadIdentity(tableAMNKaSTraRecord);
						tableAMNKaSTraLink11.ReadRok(tableAMNKaSTraRecord);
						tableAMNKaSTraLink11.ReadMiesiac(tableAMNKaSTraRecord);
						tableAMNKaSTraLink11.ReadKRST(tableAMNKaSTraRecord);
						tableAMNKaSTraLink11.ReadNrInw(tableAMNKaSTraRecord);
						tableAMNKaSTraLink11.ReadKomentarz(tableAMNKaSTraRecord);
					} else {
						tableAMNKaSTraLink11.ResetIdentity();
						tableAMNKaSTraLink11.Rok = 0;
						tableAMNKaSTraLink11.Miesiac = 0;
						tableAMNKaSTraLink11.KRST = 0;
						tableAMNKaSTraLink11.NrInw = "";
						tableAMNKaSTraLink11.Komentarz = "";
					}
				}
			}
			RegisterUpdateHandlers();
			return true;
		}
		#region Process Events
		/// <summary>
		/// Forwards to the step program first, then takes one key from the buffer. The main program
		/// gets first chance at it, then the form-level events are checked. Whatever key remains
		/// goes through the global handler and is re-sent when sendKeyBack is true. Keys stay
		/// disabled during handling and are re-enabled in the finally block.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			try {
				if (ProgP_Zapis_kroku_dokumentTRANS != null) {
					ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
				}
				// If the form cannot accept keys, the whole buffer is discarded rather than kept
				// for later.
				if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
					KMPRuntime.Lang.Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				string key = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
				// Peeking first means an empty buffer ends the recursion without consuming
				// anything; the finally block still runs on this return.
				if (string.IsNullOrEmpty(key)) {
					return false;
				}
				key = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();
				// A handled key is set to null; the resend at the end requires a non-null key.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this)) {
					key = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventClose)) {
					Terminate();
					key = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventCancel)) {
					// Cancel and refresh both rebuild the query and reload from row 0, and
					// terminate if that row no longer exists.
					InitDatabase();
					if (RowLoadData(0)) {
						BindControls();
					} else {
						Terminate();
					}
					key = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventExit)) {
					Terminate();
					key = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventViewRefresh)) {
					InitDatabase();
					if (RowLoadData(0)) {
						BindControls();
					} else {
						Terminate();
					}
					key = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventPreviousField)) {
					if (!KMPRuntime.Lang.Keyboard.AcceptsKey(key, this.ActiveControl)) {
						KMPRuntime.Lang.Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				// If the active control does not take the key itself, focus moves forward. With
				// sendKeyBack false, a successful move returns true before the recursion, so
				// ProcessCmdKey treats the key as handled.
				if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventNextField)) {
					if (!KMPRuntime.Lang.Keyboard.AcceptsKey(key, this.ActiveControl)) {
						if (this.SelectNextControl(this.ActiveControl, true, true, true, true)) {
							if (!sendKeyBack) {
								return true;
							}
						}
					}
					key = null;
				}
				key = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(key);
				if (sendKeyBack && (key != null)) {
					KMPRuntime.Lang.Keyboard.SendKeys(key);
				}
			} finally {
				executionControl.DisableKeys = false;
			}
			// Recurses to handle the next buffered key; recursion depth equals the number of keys
			// waiting in the buffer.
			ProcessKeys(sendKeyBack);
			return false;
		}
		#endregion
		#region Window Creation
		/// <summary>
		/// Runs as the ExecutionControl's form-init method. It pushes the control on the form
		/// stack, processes every row, then terminates and pops it.
		/// </summary>
		private void InitializeForm() {
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			// The loop stops at the first RowNumber for which RowLoadData returns false.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				RowInitialize();
				RowContent();
				RowFinalize();
				// These are separate checks rather than else-if. In each mode the main row is
				// inserted, updated or deleted, while the linked row is always updated.
				if (executionControl.IsCreateMode) {
					tableAMRozKosz.Insert();
					tableAMNKaSTraLink11.Update();
				}
				if (executionControl.IsUpdateMode) {
					tableAMRozKosz.Update();
					tableAMNKaSTraLink11.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableAMRozKosz.Delete();
					tableAMNKaSTraLink11.Update();
				}
				// Lets pending application events run between rows.
				executionControl.ApplicationEvents();
			}
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			if (this.Visible) {
				Close();
			}
		}
		#endregion
		private void Kartoteka_Shown(object sender, System.EventArgs e) {
		}
		#region Update GUI
		#region Input GUI
		/// <summary>
		/// Tabbing onto recordFinalizeControl (TabIndex 20) ends the row. The cursor is parked on
		/// recordInitControl, the next row is loaded, and the form terminates if there is none.
		/// Every call returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
			#region Tabulator Event
			if (tabIndex == recordFinalizeControl.TabIndex) {
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				this.SelectNextControl(this, true, true, true, true);
				if (!RowLoadData(executionControl.CurrentDataRow + 1)) {
					Terminate();
				}
			}
			#endregion
			return true;
		}
		/// <summary>
		/// Queues the key and processes it with sendKeyBack false, so an unhandled key is not
		/// re-sent.
		/// </summary>
		private void Kartoteka_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		#region Bind Controls
		public virtual void BindControls(object sender, System.EventArgs e) {
			BindControls();
		}
		/// <summary>
		/// Does nothing before Run or while binding is switched off during loads. In select mode
		/// the editors are read-only, and only values that differ are written, so an editor the
		/// user is working in is left alone.
		/// </summary>
		private void BindControls() {
			if (executionControl == null) return;
			if (!executionControl.BindControls) return;
			this.ControlBox = false;
			EdittableAMRozKosz_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
			// KRST is an int widened to decimal for the NumberEditor, whose range is set to 0 to
			// 999 in InitializeComponent.
			decimal propEdittableAMRozKosz_KRST_KRST_KRST = (decimal) tableAMRozKosz.KRST.KRST;
			EdittableAMRozKosz_KRST_KRST.SetValueIfDifferent(propEdittableAMRozKosz_KRST_KRST_KRST);
			EdittableAMRozKosz_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
			string propEdittableAMRozKosz_NrInw_S_Indeks_S_Indeks = tableAMRozKosz.NrInw.S_Indeks;
			EdittableAMRozKosz_NrInw_S_Indeks.SetTextIfDifferent(propEdittableAMRozKosz_NrInw_S_Indeks_S_Indeks);
			KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
		}
		#endregion
		#endregion
		#endregion
		#region Process Controls
		#region GUI Tasks
		/// <summary>
		/// Records the entered editor as current and clears the status line when focus has moved to
		/// a different control.
		/// </summary>
		private void EdittableAMRozKosz_KRST_KRST_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Writes back only a user edit made in an enabled, editable editor while binding is on.
		/// Assigning KRST fires eventUpdate_KRST, which requeries the linked row before the flow
		/// runs.
		/// </summary>
		private void EdittableAMRozKosz_KRST_KRST_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls && EdittableAMRozKosz_KRST_KRST.Enabled && !EdittableAMRozKosz_KRST_KRST.ReadOnly && EdittableAMRozKosz_KRST_KRST.IsUserModified) {
				// The editor's decimal is cast to int; the designer limits it to 0 to 999.
				tableAMRozKosz.KRST.KRST = (int) EdittableAMRozKosz_KRST_KRST.Value;
			}
			executionControl.PreviousControl = EdittableAMRozKosz_KRST_KRST;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void EdittableAMRozKosz_NrInw_S_Indeks_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Same write-back rule as KRST. Assigning S_Indeks fires eventUpdate_S_Indeks, which
		/// requeries the linked row.
		/// </summary>
		private void EdittableAMRozKosz_NrInw_S_Indeks_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls && EdittableAMRozKosz_NrInw_S_Indeks.Enabled && !EdittableAMRozKosz_NrInw_S_Indeks.ReadOnly && EdittableAMRozKosz_NrInw_S_Indeks.IsUserModified) {
				tableAMRozKosz.NrInw.S_Indeks = this.EdittableAMRozKosz_NrInw_S_Indeks.Text;
			}
			executionControl.PreviousControl = EdittableAMRozKosz_NrInw_S_Indeks;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		#endregion
		#region GUI Tasks
		/// <summary>
		/// Runs the flow only when focus leaves the park control for the first time, so a repeat
		/// Validated from the same control is ignored.
		/// </summary>
		private void recordInitControl_Validated(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != sender) {
				executionControl.PreviousControl = (System.Windows.Forms.Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		private void recordFinalizeControl_Enter(object sender, System.EventArgs e) {
		}
		#endregion
		#endregion
		#region Keyboard Event Handler
		/// <summary>
		/// Keys the keyboard layer says to ignore go straight to the default handling. Other keys
		/// are recorded and processed, and ProcessKeys returns true only on the next-field path.
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData) {
			#region Keystroke Pre-processing
			if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData)) {
				return base.ProcessCmdKey (ref msg, keyData);
			}
			KMPRuntime.Lang.Keyboard.KeyPress(keyData);
			if (ProcessKeys(false)) {
				return true;
			}
			#endregion
			#region Process Unprocessed Keystrokes
			return base.ProcessCmdKey(ref msg, keyData);
			#endregion
		}
		#region Coordinate with VS.NET IDE
		/// <summary>
		/// Disposes the designer container when disposing, then defers to Form.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Fixes the tab order: recordInitControl 0, KRST 3, NrInw 4, recordFinalizeControl 20.
		/// PerformGUI relies on this order to detect the end of a row. KeyPreview lets the form see
		/// keys before its controls do.
		/// </summary>
		private void InitializeComponent() {
			this.EdittableAMRozKosz_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMRozKosz_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// EdittableAMRozKosz_KRST_KRST
			// 
			this.EdittableAMRozKosz_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMRozKosz_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMRozKosz_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableAMRozKosz_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMRozKosz_KRST_KRST.Location = new System.Drawing.Point(20, 13);
			this.EdittableAMRozKosz_KRST_KRST.Maximum = new Decimal(new Int32[] {
									999,
									0,
									0,
									0});
			this.EdittableAMRozKosz_KRST_KRST.Minimum = new Decimal(new Int32[] {
									0,
									0,
									0,
									0});
			this.EdittableAMRozKosz_KRST_KRST.Name = "EdittableAMRozKosz_KRST_KRST";
			this.EdittableAMRozKosz_KRST_KRST.Size = new System.Drawing.Size(28, 15);
			this.EdittableAMRozKosz_KRST_KRST.TabIndex = 3;
			this.EdittableAMRozKosz_KRST_KRST.TabStop = true;
			this.EdittableAMRozKosz_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMRozKosz_KRST_KRST.Enter += new System.EventHandler(this.EdittableAMRozKosz_KRST_KRST_Enter);
			this.EdittableAMRozKosz_KRST_KRST.Validated += new System.EventHandler(this.EdittableAMRozKosz_KRST_KRST_Validated);
			// 
			// EdittableAMRozKosz_NrInw_S_Indeks
			// 
			this.EdittableAMRozKosz_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMRozKosz_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMRozKosz_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableAMRozKosz_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMRozKosz_NrInw_S_Indeks.Location = new System.Drawing.Point(55, 13);
			this.EdittableAMRozKosz_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittableAMRozKosz_NrInw_S_Indeks.Name = "EdittableAMRozKosz_NrInw_S_Indeks";
			this.EdittableAMRozKosz_NrInw_S_Indeks.Size = new System.Drawing.Size(78, 15);
			this.EdittableAMRozKosz_NrInw_S_Indeks.TabIndex = 4;
			this.EdittableAMRozKosz_NrInw_S_Indeks.TabStop = true;
			this.EdittableAMRozKosz_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableAMRozKosz_NrInw_S_Indeks_Enter);
			this.EdittableAMRozKosz_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableAMRozKosz_NrInw_S_Indeks_Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 20;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Kartoteka
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(142, 39);
			this.Controls.Add(this.EdittableAMRozKosz_NrInw_S_Indeks);
			this.Controls.Add(this.EdittableAMRozKosz_KRST_KRST);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(300, 299);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Kartoteka";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Proszę czekać";
			this.Click += new System.EventHandler(this.Kartoteka_Click);
			this.Shown += new System.EventHandler(this.Kartoteka_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#endregion
		#endregion
	}
}
