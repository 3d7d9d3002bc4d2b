/*
 * Renumbers KontMPK rows for one year and month. Each loaded row whose NrKol is at or above a
 * reference number held three parents up is lowered by one, and its matching events rows are
 * lowered with it. Run opens an execution context, InitDatabase builds the query from the parent's
 * date and the top-level PAR_ parameters, and the loop reads rows through RowLoadData and
 * DataInitialize. For each row, RowInitialize runs Zdarzenia_1 against the current row and then
 * lowers NrKol, and the row is written according to the active mode. v_data follows the row's Rok
 * and Mies through update handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;
namespace ZenteNor.P_F8_Konta_MPK {
	public class Przenumerowanie {
		/// <summary>
		/// Created anew in each Run and pushed on FormStack for the length of the run.
		/// InitDatabase, RowLoadData and DataInitialize all read it, so they only work after Run
		/// has set it.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Przenumer_ parent;
		public KMPRuntime.Database.DataEngine DataSourcetableDefKontMPK;
		/// <summary>
		/// Holds the last Zdarzenia_1 started by RowInitialize. It stays null if no row reached the
		/// reference number, which is why Terminate, CloseForm and ProcessKeys test it first.
		/// </summary>
		public Zdarzenia_1 TaskZdarzenia_1;

		
		public RalsaDex.TableDefKontMPK tableDefKontMPK = new RalsaDex.TableDefKontMPK();
		/// <summary>
		/// Backing store for v_data, the first day of the current row's month. The two update
		/// handlers and DataInitialize rewrite it.
		/// </summary>
		private RalsaDex.DataData data_v_data = new RalsaDex.DataData();
		
		
		
		
				
		/// <summary>
		/// Both constructors call RegisterFields, so the columns are registered with reflect before
		/// any Run.
		/// </summary>
		public Przenumerowanie() {
			RegisterFields();
		}
		
		public Przenumerowanie(Przenumer_ parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		public virtual RalsaDex.DataData v_data {
			get {
				return data_v_data;
			}
		}
		

		#region onchange	
		/// <summary>
		/// Rebuilds v_data as day 01 of the row's month and year, read from Mies and Rok in
		/// DD.MM.YYYY form. For Miesiac 11 and Rok 2023 the string is "01.11.2023". The Mies
		/// handler below does the same, so a change to either field keeps the date in step.
		/// </summary>
		void Update_RokTableDefKontMPK(Object sender, System.EventArgs e) {
			this.v_data.Data = KMPRuntime.Lang.Language.DVal("01." + KMPRuntime.Lang.Language.Str(this.tableDefKontMPK.Mies.Miesiac, "##") + "." + KMPRuntime.Lang.Language.Str(this.tableDefKontMPK.Rok.Rok, "####"), "DD.MM.YYYY");
		}
		void Update_MiesTableDefKontMPK(Object sender, System.EventArgs e) {
			this.v_data.Data = KMPRuntime.Lang.Language.DVal("01." + KMPRuntime.Lang.Language.Str(this.tableDefKontMPK.Mies.Miesiac, "##") + "." + KMPRuntime.Lang.Language.Str(this.tableDefKontMPK.Rok.Rok, "####"), "DD.MM.YYYY");
		}

		void RegisterUpdateHandlers() {
			tableDefKontMPK.Rok.eventUpdate_Rok += new EventHandler(Update_RokTableDefKontMPK);
			tableDefKontMPK.Mies.eventUpdate_Miesiac += new EventHandler(Update_MiesTableDefKontMPK);
		}

		/// <summary>
		/// New EventHandler instances for the same method and target compare equal, so these
		/// removals detach the handlers that RegisterUpdateHandlers attached.
		/// </summary>
		void UnregisterUpdateHandlers() {
			tableDefKontMPK.Rok.eventUpdate_Rok -= new EventHandler(Update_RokTableDefKontMPK);
			tableDefKontMPK.Mies.eventUpdate_Miesiac -= new EventHandler(Update_MiesTableDefKontMPK);
		}
		#endregion

		

		
		
		/// <summary>
		/// Builds the FieldStack reflect over this object and registers every table column and
		/// v_data in it. The column set matches the field list given to SetFields in InitDatabase.
		/// </summary>
		void RegisterFields() {
			reflect = new FieldStack(this, false);
			tableDefKontMPK.RegisterRok(reflect);
			tableDefKontMPK.RegisterRokS(reflect);
			tableDefKontMPK.RegisterGrNum(reflect);
			tableDefKontMPK.RegisterNrDok(reflect);
			tableDefKontMPK.RegisterKRST(reflect);
			tableDefKontMPK.RegisterNrInw(reflect);
			tableDefKontMPK.RegisterMies(reflect);
			v_data.Register(reflect, "v-data");
			tableDefKontMPK.RegisterNrKol(reflect);
		}
		
		
		
		/// <summary>
		/// Runs after each row load, on both outcomes, so the values just loaded start out flagged
		/// as unchanged.
		/// </summary>
		void ResetDirty() {
			v_data.isDirty_Data = false;
			tableDefKontMPK.ResetDirty();
		}
		public static Przenumerowanie Provide(Przenumer_ parentControl) {
			return new Przenumerowanie(parentControl);
		}
		void RowInitialize() {
			// Rows whose NrKol is at or above the reference number move down by one. For reference
			// 3, a row with 5 becomes 4, a row with 3 becomes 2, and a row with 2 stays.
			// Zdarzenia_1 runs first because its query matches events on this row's current NrKol,
			// and lowering the number before it would point the query at the wrong events.
			if (tableDefKontMPK.NrKol.Numer >= parent.parent.parent.tableDefKontMPK.NrKol.Numer) {
				TaskZdarzenia_1 = Zdarzenia_1.Provide(this);
				TaskZdarzenia_1.Run();
			}
			// Zdarzenia_1 only reads this row's NrKol, so this test gives the same result as the
			// one above.
			if (tableDefKontMPK.NrKol.Numer >= parent.parent.parent.tableDefKontMPK.NrKol.Numer) {
				tableDefKontMPK.NrKol.Numer = tableDefKontMPK.NrKol.Numer - 1;
			}
		}
		void InitDatabase() {
			executionControl.RestoreCurrentMode();
			// Fields are set and the table is created before the filter, order and parameters are
			// attached. The column list matches the Read calls in DataInitialize.
			tableDefKontMPK.SetFields("Rok,RokS,GrNum,NrDok,KRST,NrInw,Mies,NrKol");
			tableDefKontMPK.CreateTable();
			// Rok and Mies are matched exactly. RokS, GrNum and NrDok are matched by ranges whose
			// Min and Max receive the same value below, so in effect exactly, and KRST and NrInw
			// use only their Min value. Each "@...Option = 1" term makes its OR true and so drops
			// that bound.
			tableDefKontMPK.SetWhereFilter("(Rok = @RokMin) AND ((@RokSMinOption = 1) OR ((RokS >= @RokSMin))) AND ((@RokSMaxOption = 1) OR ((RokS <= @RokSMax))) AND ((@GrNumMinOption = 1) OR ((GrNum >= @GrNumMin))) AND ((@GrNumMaxOption = 1) OR ((GrNum <= @GrNumMax))) AND ((@NrDokMinOption = 1) OR ((NrDok >= @NrDokMin))) AND ((@NrDokMaxOption = 1) OR ((NrDok <= @NrDokMax))) AND ((@KRSTMinOption = 1) OR ((KRST = @KRSTMin))) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin))) AND (Mies = @MiesMin)");
			// The key is chosen by PAR_MilaroCalk: key 2 for a whole-group recount and key 1 for a
			// single asset. This matches which of the filters below are active.
			tableDefKontMPK.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort :  tableDefKontMPK.GetKey(parent.parent.parent.parent.PAR_MilaroCalk ? 2 : 1, true));
			// GetSource may return null. Then no parameters are set, DataInitialize returns false
			// on the first row, and the loop in Run does not run at all.
			DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
			if (DataSourcetableDefKontMPK != null) {
				// Year and month come from the parent's v_data, not from this object's v_data,
				// which tracks the loaded row.
				DataSourcetableDefKontMPK.AddQuery("RokMin", tableDefKontMPK.PrepareRok(parent.v_data.Data.Year));
				DataSourcetableDefKontMPK.AddQuery("RokMax", tableDefKontMPK.PrepareRok(parent.v_data.Data.Year));
				// PAR_MilaroCalk works as a switch. When it is set, the RokS, GrNum and NrDok bounds
				// apply. When it is clear, the KRST and NrInw bounds apply instead, as the negated
				// conditions below show.
				DataSourcetableDefKontMPK.AddOption("RokSMin", tableDefKontMPK.PrepareRokS(Language.CondValue(parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.v0_Rok.Rok)));
				DataSourcetableDefKontMPK.AddOption("RokSMax", tableDefKontMPK.PrepareRokS(Language.CondValue(parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.v0_Rok.Rok)));
				DataSourcetableDefKontMPK.AddOption("GrNumMin", tableDefKontMPK.PrepareGrNum(Language.CondValue(parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_GrNum)));
				DataSourcetableDefKontMPK.AddOption("GrNumMax", tableDefKontMPK.PrepareGrNum(Language.CondValue(parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_GrNum)));
				DataSourcetableDefKontMPK.AddOption("NrDokMin", tableDefKontMPK.PrepareNrDok(Language.CondValue(parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_NrDok.NR_dokumentu)));
				DataSourcetableDefKontMPK.AddOption("NrDokMax", tableDefKontMPK.PrepareNrDok(Language.CondValue(parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_NrDok.NR_dokumentu)));
				DataSourcetableDefKontMPK.AddOption("KRSTMin", tableDefKontMPK.PrepareKRST(Language.CondValue(!parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_KRST)));
				DataSourcetableDefKontMPK.AddOption("KRSTMax", tableDefKontMPK.PrepareKRST(Language.CondValue(!parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_KRST)));
				DataSourcetableDefKontMPK.AddOption("NrInwMin", tableDefKontMPK.PrepareNrInw(Language.CondValue(!parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_NrInw.S_Indeks)));
				DataSourcetableDefKontMPK.AddOption("NrInwMax", tableDefKontMPK.PrepareNrInw(Language.CondValue(!parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.PAR_NrInw.S_Indeks)));
				// With a parent date of 1 November 2023, MiesMin and MiesMax get 11 while RokMin
				// and RokMax got 2023 above.
				DataSourcetableDefKontMPK.AddQuery("MiesMin", tableDefKontMPK.PrepareMies(Dates.Month(parent.v_data.Data)));
				DataSourcetableDefKontMPK.AddQuery("MiesMax", tableDefKontMPK.PrepareMies(Dates.Month(parent.v_data.Data)));
				DataSourcetableDefKontMPK.InitSource();
			}
		}
		public virtual void  Run() {
			// Handlers are attached before loading. DataInitialize detaches them while it reads
			// and reattaches them on every return, and Terminate detaches them at the end.
			executionControl = new ExecutionControl('M', true, true, true, true);
			RegisterUpdateHandlers();
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The loop ends when RowLoadData returns false, which happens when DataInitialize
			// finds no row at the counter's index.
			for (int rowCounter = 0; RowLoadData(rowCounter); rowCounter ++) {
				RowInitialize();
				// The mode flags, not the row content, decide the write. In update mode the
				// lowered NrKol from RowInitialize is what gets stored.
				if (executionControl.IsCreateMode) {
					tableDefKontMPK.Insert();
				}
				if (executionControl.IsUpdateMode) {
					tableDefKontMPK.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableDefKontMPK.Delete();
				}
				executionControl.ApplicationEvents();
			}
			// Terminate runs while this run's context is still on FormStack, ending the child task
			// and detaching handlers before the context is removed.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void  Terminate() {
			if (TaskZdarzenia_1 != null) {
				TaskZdarzenia_1.Terminate();
			}
			UnregisterUpdateHandlers();
		}
		public virtual void  CloseForm() {
			if (TaskZdarzenia_1 != null) {
				TaskZdarzenia_1.CloseForm();
			}
		}
		/// <summary>
		/// dataSourceEof stays false here, so the result depends only on DataInitialize. ResetDirty
		/// and re-enabling keys happen on both branches.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool hasEntry;
			bool dataSourceEof = false;
			hasEntry = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (hasEntry && !dataSourceEof) {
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
		bool DataInitialize(int RowNumber) {
			// Handlers are detached while the columns are read, so v_data is set once, after Rok
			// and Mies both hold the row's values. Each return path reattaches them.
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode) {
				// Clears the previous row's identity before ReadIdentity loads the new one, or
				// before the method returns false.
				tableDefKontMPK.ResetIdentity();
				if (DataSourcetableDefKontMPK == null) {
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableDefKontMPK.HasRow(RowNumber)) {
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView dataSourceRow = DataSourcetableDefKontMPK.ReadRow(RowNumber);
				tableDefKontMPK.ReadIdentity(dataSourceRow);
				tableDefKontMPK.ReadRok(dataSourceRow);
				tableDefKontMPK.ReadRokS(dataSourceRow);
				tableDefKontMPK.ReadGrNum(dataSourceRow);
				tableDefKontMPK.ReadNrDok(dataSourceRow);
				tableDefKontMPK.ReadKRST(dataSourceRow);
				tableDefKontMPK.ReadNrInw(dataSourceRow);
				tableDefKontMPK.ReadMies(dataSourceRow);
				tableDefKontMPK.ReadNrKol(dataSourceRow);
				v_data.Data = KMPRuntime.Lang.Language.DVal("01." + KMPRuntime.Lang.Language.Str(this.tableDefKontMPK.Mies.Miesiac, "##") + "." + KMPRuntime.Lang.Language.Str(this.tableDefKontMPK.Rok.Rok, "####"), "DD.MM.YYYY");
			}
			else {
				// In create mode no row is read: every column is zeroed or emptied, v_data is
				// built from month 0 and year 0, and the method still reports a row.
				tableDefKontMPK.ResetIdentity();
				tableDefKontMPK.Rok.Rok = 0;
				tableDefKontMPK.RokS.Rok = 0;
				tableDefKontMPK.GrNum = "";
				tableDefKontMPK.NrDok.NR_dokumentu = 0;
				tableDefKontMPK.KRST.KRST = 0;
				tableDefKontMPK.NrInw.S_Indeks = "";
				tableDefKontMPK.Mies.Miesiac = 0;
				tableDefKontMPK.NrKol.Numer = 0;
				v_data.Data = KMPRuntime.Lang.Language.DVal("01." + KMPRuntime.Lang.Language.Str(this.tableDefKontMPK.Mies.Miesiac, "##") + "." + KMPRuntime.Lang.Language.Str(this.tableDefKontMPK.Rok.Rok, "####"), "DD.MM.YYYY");
			}
			RegisterUpdateHandlers();
			return true;
		}
		/// <summary>
		/// Forwards the key to Zdarzenia_1 if one was started and returns false whatever the child
		/// returns.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			
			if (TaskZdarzenia_1 != null) {
				TaskZdarzenia_1.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
