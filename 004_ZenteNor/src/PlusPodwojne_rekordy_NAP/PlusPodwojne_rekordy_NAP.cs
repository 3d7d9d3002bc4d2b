/*
 * Loads one AMParAmor row for a selected year, runs the child task Dla_kazdego_roku, and writes
 * the row back through Update. The lookup uses PAR_Rok_S_gdy_2_lat when its Rok is nonzero, and
 * PAR_Rok_S otherwise. While the update handlers are registered, a change in either year object
 * raises eventUpdate_Rok and reloads the row. Run drives the whole flow: it registers the
 * handlers, builds the filtered source, and loads through RowLoadData and DataInitialize. At the
 * end, Terminate ends the child tasks and removes the handlers.
 */
using System;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusPodwojne_rekordy_NAP
{
	#region ApplicationClass

	public class PlusPodwojne_rekordy_NAP : IPlusPodwojne_rekordy_NAP
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(true, true)]
		public object parent;
		/// <summary>
		/// InitDatabase builds this source, so it is null until Run calls it. While it is null,
		/// LoadTableRow5tableAMParAmor and DataInitialize skip every query and read.
		/// </summary>
		private DataEngine DataSource5tableAMParAmor;
		public UWAGA TaskUWAGA;
		public Dla_kazdego_roku TaskDla_kazdego_roku;
		public TableAMParAmor tableAMParAmorLink5 = new TableAMParAmor();
		private DataRok data_PAR_Rok_S = new DataRok();
		private DataKRST data_PAR_KRST = new DataKRST();
		private DataS_Indeks data_PAR_NrInw = new DataS_Indeks();
		private DataRok data_PAR_Rok_S_gdy_2_lat = new DataRok();

		public PlusPodwojne_rekordy_NAP() {
			this.RegisterFields();
		}

		public PlusPodwojne_rekordy_NAP(object parentControl) {
			this.parent = parentControl;
			this.RegisterFields();
		}

		public virtual DataRok PAR_Rok_S {
			get {
				return this.data_PAR_Rok_S;
			}
		}

		public virtual DataKRST PAR_KRST {
			get {
				return this.data_PAR_KRST;
			}
		}

		public virtual DataS_Indeks PAR_NrInw {
			get {
				return this.data_PAR_NrInw;
			}
		}

		public virtual DataRok PAR_Rok_S_gdy_2_lat {
			get {
				return this.data_PAR_Rok_S_gdy_2_lat;
			}
		}

		/// <summary>
		/// Keeps the loaded AMParAmor row in step with PAR_Rok_S whenever that year changes while
		/// the handlers are registered.
		/// </summary>
		private void Update_PAR_Rok_S(object sender, EventArgs e) {
			this.LoadTableRow5tableAMParAmor();
		}

		/// <summary>
		/// Same reload for PAR_Rok_S_gdy_2_lat. When this value is nonzero it is the one the lookup
		/// actually uses.
		/// </summary>
		private void Update_PAR_Rok_S_gdy_2_lat(object sender, EventArgs e) {
			this.LoadTableRow5tableAMParAmor();
		}

		/// <summary>
		/// Re-queries with the effective year and then copies row 0 into tableAMParAmorLink5, or
		/// blanks its fields when nothing matches. It repeats DataInitialize's lookup but leaves
		/// handler registration and the leading ResetIdentity alone.
		/// </summary>
		private void LoadTableRow5tableAMParAmor() {
			if (this.DataSource5tableAMParAmor != null) {
				// Min and Max get the same effective year. If PAR_Rok_S_gdy_2_lat.Rok is 0 and
				// PAR_Rok_S.Rok is 7, both get 7; if the former is 6, both get 6. The filter
				// string itself only references @Okres_obrotMin.
				this.DataSource5tableAMParAmor.AddQuery("Okres_obrotMin", this.tableAMParAmorLink5.PrepareOkres_obrot((this.PAR_Rok_S_gdy_2_lat.Rok == 0 ? this.PAR_Rok_S.Rok : this.PAR_Rok_S_gdy_2_lat.Rok)));
				this.DataSource5tableAMParAmor.AddQuery("Okres_obrotMax", this.tableAMParAmorLink5.PrepareOkres_obrot((this.PAR_Rok_S_gdy_2_lat.Rok == 0 ? this.PAR_Rok_S.Rok : this.PAR_Rok_S_gdy_2_lat.Rok)));
				this.DataSource5tableAMParAmor.ReinitSource();
			}
			if (this.DataSource5tableAMParAmor != null) {
				if (this.DataSource5tableAMParAmor.HasRow(0)) {
					DataRowView __DataRowView = this.DataSource5tableAMParAmor.ReadRow(0);
					this.tableAMParAmorLink5.ReadIdentity(__DataRowView);
					this.tableAMParAmorLink5.ReadOkres_obrot(__DataRowView);
					this.tableAMParAmorLink5.ReadData_BO(__DataRowView);
					this.tableAMParAmorLink5.ReadData_BZ(__DataRowView);
				} else {
					this.tableAMParAmorLink5.ResetIdentity();
					this.tableAMParAmorLink5.Okres_obrot = 0;
					this.tableAMParAmorLink5.Data_BO = Dates.InitialDate;
					this.tableAMParAmorLink5.Data_BZ = Dates.InitialDate;
				}
			}
		}

		/// <summary>
		/// Each += adds one more subscription, so every call here must be balanced by
		/// UnregisterUpdateHandlers. DataInitialize and Terminate both rely on that pairing.
		/// </summary>
		private void RegisterUpdateHandlers() {
			this.PAR_Rok_S.eventUpdate_Rok += new EventHandler(this.Update_PAR_Rok_S);
			this.PAR_Rok_S_gdy_2_lat.eventUpdate_Rok += new EventHandler(this.Update_PAR_Rok_S_gdy_2_lat);
		}

		private void UnregisterUpdateHandlers() {
			this.PAR_Rok_S.eventUpdate_Rok -= new EventHandler(this.Update_PAR_Rok_S);
			this.PAR_Rok_S_gdy_2_lat.eventUpdate_Rok -= new EventHandler(this.Update_PAR_Rok_S_gdy_2_lat);
		}

		/// <summary>
		/// Both constructors call this, so reflect and the registered parameter and column names
		/// exist before Run or any Run overload assigns values.
		/// </summary>
		private void RegisterFields() {
			this.reflect = new FieldStack(this, true);
			this.data_PAR_Rok_S.Register(this.reflect, "PAR Rok S");
			this.data_PAR_KRST.Register(this.reflect, "PAR KRST");
			this.data_PAR_NrInw.Register(this.reflect, "PAR NrInw");
			this.data_PAR_Rok_S_gdy_2_lat.Register(this.reflect, "PAR Rok S (gdy 2 lat");
			this.tableAMParAmorLink5.RegisterOkres_obrot(this.reflect);
			this.tableAMParAmorLink5.RegisterData_BO(this.reflect);
			this.tableAMParAmorLink5.RegisterData_BZ(this.reflect);
		}

		/// <summary>
		/// Clears the dirty flags of every parameter and of the table link, so a freshly loaded row
		/// starts out as unchanged.
		/// </summary>
		private void ResetDirty() {
			this.PAR_Rok_S.isDirty_Rok = false;
			this.PAR_KRST.isDirty_KRST = false;
			this.PAR_NrInw.isDirty_S_Indeks = false;
			this.PAR_Rok_S_gdy_2_lat.isDirty_Rok = false;
			this.tableAMParAmorLink5.ResetDirty();
		}

		public static PlusPodwojne_rekordy_NAP Provide(object parentControl) {
			return new PlusPodwojne_rekordy_NAP(parentControl);
		}

		/// <summary>
		/// The child task gets this instance as its parent and runs before the row is written.
		/// TaskDla_kazdego_roku keeps the task so Terminate, CloseForm and ProcessKeys can reach
		/// it.
		/// </summary>
		private void RowInitialize() {
			this.TaskDla_kazdego_roku = Dla_kazdego_roku.Provide(this);
			this.TaskDla_kazdego_roku.Run();
		}

		/// <summary>
		/// Selects three columns and filters only on the bracketed [Okres_obrot.] column. The
		/// result is ordered by key 1.
		/// </summary>
		private void InitDatabase() {
			this.tableAMParAmorLink5.SetFields("[Okres_obrot.],Data_BO,Data_BZ");
			this.tableAMParAmorLink5.CreateTable();
			this.tableAMParAmorLink5.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
			this.tableAMParAmorLink5.SetOrder(this.tableAMParAmorLink5.GetKey(1, true));
			this.DataSource5tableAMParAmor = this.tableAMParAmorLink5.GetSource();
		}

		/// <summary>
		/// Handlers are registered before the source exists; the null checks in
		/// LoadTableRow5tableAMParAmor cover that window. The ExecutionControl stays on FormStack
		/// until after Terminate.
		/// </summary>
		public virtual void Run() {
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			this.RegisterUpdateHandlers();
			FormStack.Stack.Add(this.executionControl);
			this.InitDatabase();
			for (int i = 0; this.RowLoadData(i); i++) {
				this.RowInitialize();
				// Create, update and delete modes all end in the same Update call.
				if (this.executionControl.IsCreateMode) {
					this.tableAMParAmorLink5.Update();
				}
				if (this.executionControl.IsUpdateMode) {
					this.tableAMParAmorLink5.Update();
				}
				if (this.executionControl.IsDeleteMode) {
					this.tableAMParAmorLink5.Update();
				}
				this.executionControl.ApplicationEvents();
			}
			this.Terminate();
			FormStack.Stack.Remove(this.executionControl);
		}

		/// <summary>
		/// A null year or KRST keeps the current value. Non-null values are written to the field_
		/// members directly. PAR_NrInw is always replaced by the ZeroStr result for its format.
		/// </summary>
		public virtual void Run(int? ParamPAR_Rok_S, int? ParamPAR_KRST, string ParamPAR_NrInw) {
			if (ParamPAR_Rok_S != null) {
				this.PAR_Rok_S.field_Rok = (int)ParamPAR_Rok_S;
			}
			if (ParamPAR_KRST != null) {
				this.PAR_KRST.field_KRST = (int)ParamPAR_KRST;
			}
			this.PAR_NrInw.field_S_Indeks = ParamPAR_NrInw.ZeroStr(this.PAR_NrInw.FormatS_Indeks);
			this.Run();
		}

		/// <summary>
		/// Same as the three-argument overload, plus PAR_Rok_S_gdy_2_lat. A nonzero value here
		/// takes over from PAR_Rok_S as the lookup year.
		/// </summary>
		public virtual void Run(int? ParamPAR_Rok_S, int? ParamPAR_KRST, string ParamPAR_NrInw, int? ParamPAR_Rok_S_gdy_2_lat) {
			if (ParamPAR_Rok_S != null) {
				this.PAR_Rok_S.field_Rok = (int)ParamPAR_Rok_S;
			}
			if (ParamPAR_KRST != null) {
				this.PAR_KRST.field_KRST = (int)ParamPAR_KRST;
			}
			this.PAR_NrInw.field_S_Indeks = ParamPAR_NrInw.ZeroStr(this.PAR_NrInw.FormatS_Indeks);
			if (ParamPAR_Rok_S_gdy_2_lat != null) {
				this.PAR_Rok_S_gdy_2_lat.field_Rok = (int)ParamPAR_Rok_S_gdy_2_lat;
			}
			this.Run();
		}

		/// <summary>
		/// Only child tasks that were created are terminated. Removing the handlers stops later
		/// year changes from reloading the row.
		/// </summary>
		public virtual void Terminate() {
			if (this.TaskUWAGA != null) {
				this.TaskUWAGA.Terminate();
			}
			if (this.TaskDla_kazdego_roku != null) {
				this.TaskDla_kazdego_roku.Terminate();
			}
			this.UnregisterUpdateHandlers();
		}

		/// <summary>
		/// Forwards CloseForm to each created child task. Unlike Terminate, it leaves the year
		/// handlers registered.
		/// </summary>
		public virtual void CloseForm() {
			if (this.TaskUWAGA != null) {
				this.TaskUWAGA.CloseForm();
			}
			if (this.TaskDla_kazdego_roku != null) {
				this.TaskDla_kazdego_roku.CloseForm();
			}
		}

		/// <summary>
		/// Any call made once CurrentDataRow is no longer -1 returns false at once. The first call
		/// sets it to RowNumber 0, so Run's loop body executes at most once.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			this.executionControl.DisableKeys = true;
			bool result;
			bool hasExceptionClause = true;
			if (this.executionControl.CurrentDataRow != -1) {
				if (hasExceptionClause) {
					this.executionControl.DisableKeys = false;
					return false;
				}
			}
			result = this.DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			if (result) {
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				return true;
			}
			this.ResetDirty();
			this.executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Handlers are removed first so that the field writes below cannot trigger a second
		/// reload. They are added back at the end. The method returns true even when no row
		/// matched.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber) {
			this.UnregisterUpdateHandlers();
			this.tableAMParAmorLink5.ResetIdentity();
			if (this.DataSource5tableAMParAmor != null) {
				this.DataSource5tableAMParAmor.AddQuery("Okres_obrotMin", this.tableAMParAmorLink5.PrepareOkres_obrot((this.PAR_Rok_S_gdy_2_lat.Rok == 0 ? this.PAR_Rok_S.Rok : this.PAR_Rok_S_gdy_2_lat.Rok)));
				this.DataSource5tableAMParAmor.AddQuery("Okres_obrotMax", this.tableAMParAmorLink5.PrepareOkres_obrot((this.PAR_Rok_S_gdy_2_lat.Rok == 0 ? this.PAR_Rok_S.Rok : this.PAR_Rok_S_gdy_2_lat.Rok)));
				this.DataSource5tableAMParAmor.ReinitSource();
			}
			if (this.DataSource5tableAMParAmor != null) {
				if (this.DataSource5tableAMParAmor.HasRow(0)) {
					DataRowView __DataRowView = this.DataSource5tableAMParAmor.ReadRow(0);
					this.tableAMParAmorLink5.ReadIdentity(__DataRowView);
					this.tableAMParAmorLink5.ReadOkres_obrot(__DataRowView);
					this.tableAMParAmorLink5.ReadData_BO(__DataRowView);
					this.tableAMParAmorLink5.ReadData_BZ(__DataRowView);
				} else {
					this.tableAMParAmorLink5.ResetIdentity();
					this.tableAMParAmorLink5.Okres_obrot = 0;
					this.tableAMParAmorLink5.Data_BO = Dates.InitialDate;
					this.tableAMParAmorLink5.Data_BZ = Dates.InitialDate;
				}
			}
			this.RegisterUpdateHandlers();
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (this.TaskDla_kazdego_roku != null) {
				this.TaskDla_kazdego_roku.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
	#endregion
}
