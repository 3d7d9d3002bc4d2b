/*
 * A browse form over the PK_Odpis table, kept as one shared instance per parent, which reads rows
 * from that table and writes them back. Provide either builds a new form or resets the existing
 * one. Run wires an ExecutionControl and shows the dialog. InitDatabase sets the main table's
 * filter from the parent's selected range or from the parent's year span. RowLoadData finalizes
 * the previous row, loads the next one and runs RowInitialize, which looks up a name through an
 * external program and sets v_kolor. RowFinalize recomputes v_kolor and writes all six tables.
 * Terminate saves the current row, shuts down child tasks and programs, and closes the form.
 */
#pragma warning disable 414, 3021

namespace ZenteNor.Def_PK_odpisow {
	using System;
	using KMPRuntime.Attribute;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.UI;
	using RalsaDex;

	public partial class Browse : System.Windows.Forms.Form {
		/// <summary>
		/// Builds a new form when none exists, when Runtime.CheckParent returns true, or when the
		/// existing form is hidden. Otherwise the current form is re-enabled, re-pointed at the new
		/// parent and its data reset, so callers always receive the singleton field.
		/// </summary>
		public static Browse Provide(Def_PK_odpisow parentControl) {
			if (singleton == null || Runtime.CheckParent(singleton, singleton.parent, parentControl) || !singleton.Visible) {
				if (singleton != null && singleton.Visible) {
					// Closing raises OnClosed, which clears singleton and terminates the old form
					// before it is replaced on the next line.
					singleton.Close();
				}
				singleton = new Browse(parentControl);
			} else {
				singleton.Enabled = true;
				singleton.parent = parentControl;
				// Without this reset the reused form would keep tables and field values left over
				// from its previous parent.
				singleton.ResetData();
			}
			return singleton;
		}

		/// <summary>
		/// Update handlers are unregistered before the table objects are replaced and registered
		/// again once the fresh tables and fields exist.
		/// </summary>
		private void ResetData() {
			recordInitControl.Visible = true;
			UnregisterUpdateHandlers();
			tablePK_Odpis = new TablePK_Odpis();
			tableParPKOdpisLink25 = new TableParPKOdpis();
			tableAMSZaklLink34 = new TableAMSZakl();
			tableAMStanKoszLink40 = new TableAMStanKosz();
			tableSKontLink48 = new TableSKont();
			tableSKontLink56 = new TableSKont();
			field_ve_przedmiot = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
			field_ve_str_konta = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
			field_ve_zaklad = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
			field_ve_stan_koszt = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
			field_ve_slownik = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
			field_ve_symbol_nazwa = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
			field_KL_Modyf_ = Language.ZeroStr("", "XXXXXXXXX");
			field_KL_Drukuj = Language.ZeroStr("", "XXXXXXXXX");
			field_KL_Szukaj = Language.ZeroStr("", "XXXXXXXXX");
			field_v_kolor = 0;
			// The data sources are cleared here and filled again from the new tables by
			// InitDatabase.
			DataSourcetablePK_Odpis = null;
			DataSource25tableParPKOdpis = null;
			DataSource34tableAMSZakl = null;
			DataSource40tableAMStanKosz = null;
			DataSource48tableSKont = null;
			DataSource56tableSKont = null;
			ResetDirty();
			// TableBrowse gets its parent task assigned before its own reset runs.
			TableBrowse.parentTask = this;
			TableBrowse.ResetData();
			RegisterUpdateHandlers();
			RegisterFields();
		}

		/// <summary>
		/// The IsActive check makes repeated calls harmless: only the first one switches the task
		/// off.
		/// </summary>
		public virtual void TaskFinalize() {
			if (!executionControl.IsActive) return;
			executionControl.IsActive = false;
		}

		public virtual void RowInitialize() {
			// Clearing FinalizeRecord lets the next RowFinalize for this row run instead of
			// returning early.
			executionControl.FinalizeRecord = false;
			ProgPlusSprnazwa_poz_slownika_ODP = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSprnazwa_poz_slownika_ODP>(this);
			// Passes the parent's year, the linked ParPKOdpis Slownik and six characters of
			// DodKlucz taken from position 11 as Strings.SSubstring counts; the returned RET_Nazwa
			// replaces ve_symbol_nazwa.
			ProgPlusSprnazwa_poz_slownika_ODP.Run(parent.v0_rok_s.Rok, tableParPKOdpisLink25.Slownik, Strings.SSubstring(tablePK_Odpis.DodKlucz, 11, 6), false, ve_symbol_nazwa);
			ve_symbol_nazwa = ProgPlusSprnazwa_poz_slownika_ODP.RET_Nazwa;
			ProcessKeys(true);
			recordInitControl.Visible = false;
			// && binds tighter than ||, so the result is 48 when the side is "M" and the trimmed
			// AmBilMa is empty, or when the side is "W" and either trimmed AmPodWn or trimmed
			// AmNKUPWn is empty; anything else gives 2. Example: side "W", AmPodWn "  ", AmNKUPWn
			// "X" gives 48.
			v_kolor = Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") && Strings.SLength(Strings.STrim(tablePK_Odpis.AmBilMa)) == 0 || Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") && (Strings.SLength(Strings.STrim(tablePK_Odpis.AmPodWn)) == 0 || Strings.SLength(Strings.STrim(tablePK_Odpis.AmNKUPWn)) == 0) ? 48 : 2;
			ProcessKeys(true);
		}

		public virtual void RowFinalize() {
			// Guards against finalizing the same row twice, since both RowLoadData and Terminate
			// call this method.
			if (executionControl.FinalizeRecord) return;
			executionControl.FinalizeRecord = true;
			// Recomputed so that edits made while the row was shown are reflected before saving.
			v_kolor = Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") && Strings.SLength(Strings.STrim(tablePK_Odpis.AmBilMa)) == 0 || Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") && (Strings.SLength(Strings.STrim(tablePK_Odpis.AmPodWn)) == 0 || Strings.SLength(Strings.STrim(tablePK_Odpis.AmNKUPWn)) == 0) ? 48 : 2;
			ProcessKeys(true);
			// In update mode every table is updated. In create mode the main record is inserted
			// and the five linked tables are updated.
			if (executionControl.IsUpdateMode) {
				tablePK_Odpis.Update();
				tableParPKOdpisLink25.Update();
				tableAMSZaklLink34.Update();
				tableAMStanKoszLink40.Update();
				tableSKontLink48.Update();
				tableSKontLink56.Update();
			}
			if (executionControl.IsCreateMode) {
				tablePK_Odpis.Insert();
				tableParPKOdpisLink25.Update();
				tableAMSZaklLink34.Update();
				tableAMStanKoszLink40.Update();
				tableSKontLink48.Update();
				tableSKontLink56.Update();
			}
		}

		public virtual void EventCustomActivationUser_Action_7() {
			if (TaskF7 != null) {
				TaskF7.Terminate();
			}
			TaskF7 = F7.Provide(this);
			TaskF7.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}

		public virtual void EventCustomKeyF7() {
			if (TaskF7 != null) {
				TaskF7.Terminate();
			}
			TaskF7 = F7.Provide(this);
			TaskF7.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}

		public virtual void EventCustomActivationUser_Action_6() {
			if (TaskF7 != null) {
				TaskF7.Terminate();
			}
			TaskF7 = F7.Provide(this);
			TaskF7.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}

		public virtual void EventCustomKeyF6() {
			if (TaskF6 != null) {
				TaskF6.Terminate();
			}
			TaskF6 = F6.Provide(this);
			TaskF6.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}

		public virtual void EventCustomActivationUser_Action_5() {
			if (TaskF5 != null) {
				TaskF5.Terminate();
			}
			TaskF5 = F5.Provide(this);
			TaskF5.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}

		public virtual void EventCustomKeyF5() {
			if (TaskF5 != null) {
				TaskF5.Terminate();
			}
			TaskF5 = F5.Provide(this);
			TaskF5.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// Only when the parent runs with P_Range does this send Esc through the key program and
		/// report the event as handled; otherwise it returns false.
		/// </summary>
		public virtual bool EventCustomActivationUser_Action_14_20() {
			if (parent.P_Range) {
				ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
				ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
				ProcessKeys(true);
				ProcessKeys(true);
				return true;
			}
			return false;
		}

		public virtual bool EventCustomKeyLeft_20() {
			if (parent.P_Range) {
				ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
				ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
				ProcessKeys(true);
				ProcessKeys(true);
				return true;
			}
			return false;
		}

		private void InitDatabase() {
			// The main table is narrowed by year, month, Przedmiot and StrKonta. With P_Range each
			// bound pair takes the parent's single selected value. Without it, years run from
			// Data_BO's year to Data_BZ's year, months from 1 to 12, Przedmiot from "S" to "W" and
			// StrKonta from "M" to "W".
			tablePK_Odpis.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz,SyZak,SyStan,SySlow,NrInw,AmBil,AmPod,AmNKUP,SumKontr,AmBilMa,AmPodWn,AmNKUPWn,GrZdAmBilMa,SyZdAmBilMa,GrZdAmPodWn,SyZdAmPodWn,GrZdAmNKUPWn,SyZdAmNKUPWn,LiczFK,NrDowFK");
			tablePK_Odpis.CreateTable();
			// Each Przedmiot and StrKonta comparison is skipped when its matching Option parameter
			// equals 1; these bounds are passed with AddOption rather than AddQuery.
			tablePK_Odpis.SetWhereFilter("(Rok >= @RokMin) AND (Rok <= @RokMax) AND (Mies >= @MiesMin) AND (Mies <= @MiesMax) AND ((@PrzedmiotMinOption = 1) OR ((Przedmiot >= @PrzedmiotMin))) AND ((@PrzedmiotMaxOption = 1) OR ((Przedmiot <= @PrzedmiotMax))) AND ((@StrKontaMinOption = 1) OR ((StrKonta >= @StrKontaMin))) AND ((@StrKontaMaxOption = 1) OR ((StrKonta <= @StrKontaMax)))");
			// Rows are ordered by the custom sort when one is set, otherwise by the table's first
			// key.
			tablePK_Odpis.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tablePK_Odpis.GetKey(1, true));
			DataSourcetablePK_Odpis = tablePK_Odpis.GetSource();
			if (DataSourcetablePK_Odpis != null) {
				DataSourcetablePK_Odpis.AddQuery("RokMin", tablePK_Odpis.PrepareRok(parent.P_Range ? parent.PAR_Rok.Rok : parent.tableAMParAmorLink17.Data_BO.Year));
				DataSourcetablePK_Odpis.AddQuery("RokMax", tablePK_Odpis.PrepareRok(parent.P_Range ? parent.PAR_Rok.Rok : parent.tableAMParAmorLink17.Data_BZ.Year));
				DataSourcetablePK_Odpis.AddQuery("MiesMin", tablePK_Odpis.PrepareMies(parent.P_Range ? parent.PAR_Mc.Miesiac : 1));
				DataSourcetablePK_Odpis.AddQuery("MiesMax", tablePK_Odpis.PrepareMies(parent.P_Range ? parent.PAR_Mc.Miesiac : 12));
				DataSourcetablePK_Odpis.AddOption("PrzedmiotMin", tablePK_Odpis.PreparePrzedmiot(parent.P_Range ? parent.PAR_Przedmiot : "S"));
				DataSourcetablePK_Odpis.AddOption("PrzedmiotMax", tablePK_Odpis.PreparePrzedmiot(parent.P_Range ? parent.PAR_Przedmiot : "W"));
				DataSourcetablePK_Odpis.AddOption("StrKontaMin", tablePK_Odpis.PrepareStrKonta(parent.P_Range ? parent.PAR_Strona.Strona_Ksiegowa : "M"));
				DataSourcetablePK_Odpis.AddOption("StrKontaMax", tablePK_Odpis.PrepareStrKonta(parent.P_Range ? parent.PAR_Strona.Strona_Ksiegowa : "W"));
				// P_Range and the two parent dates are also stored on the source.
				DataSourcetablePK_Odpis.Add("parent_P_Range", parent.P_Range);
				DataSourcetablePK_Odpis.Add("parent_tableAMParAmorLink17_Data_BO", parent.tableAMParAmorLink17.Data_BO);
				DataSourcetablePK_Odpis.Add("parent_tableAMParAmorLink17_Data_BZ", parent.tableAMParAmorLink17.Data_BZ);
				DataSourcetablePK_Odpis.InitSource();
			}
			// The linked tables only receive fields, a single-row filter and an order here; unlike
			// the main source, none of them gets parameters or InitSource in this method.
			tableParPKOdpisLink25.SetFields("Rok,Mies,Przedmiot,StrKonta,Podmiot,Słownik");
			tableParPKOdpisLink25.CreateTable();
			tableParPKOdpisLink25.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (Przedmiot = @PrzedmiotMin) AND (StrKonta = @StrKontaMin)");
			tableParPKOdpisLink25.SetOrder(tableParPKOdpisLink25.GetKey(1, true));
			DataSource25tableParPKOdpis = tableParPKOdpisLink25.GetSource();
			tableAMSZaklLink34.SetFields("Rok,SyZak,NaZak");
			tableAMSZaklLink34.CreateTable();
			tableAMSZaklLink34.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			tableAMSZaklLink34.SetOrder(tableAMSZaklLink34.GetKey(1, true));
			DataSource34tableAMSZakl = tableAMSZaklLink34.GetSource();
			tableAMStanKoszLink40.SetFields("Rok,SyZak,SyStan,NaStan");
			tableAMStanKoszLink40.CreateTable();
			tableAMStanKoszLink40.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
			tableAMStanKoszLink40.SetOrder(tableAMStanKoszLink40.GetKey(1, true));
			DataSource40tableAMStanKosz = tableAMStanKoszLink40.GetSource();
			tableSKontLink48.SetFields("Rok,Konto,NaMPK");
			tableSKontLink48.CreateTable();
			tableSKontLink48.SetWhereFilter("(Rok = @RokMin) AND (Konto = @KontoMin)");
			tableSKontLink48.SetOrder(tableSKontLink48.GetKey(1, true));
			DataSource48tableSKont = tableSKontLink48.GetSource();
			tableSKontLink56.SetFields("Rok,Konto,NaMPK");
			tableSKontLink56.CreateTable();
			tableSKontLink56.SetWhereFilter("(Rok = @RokMin) AND (Konto = @KontoMin)");
			tableSKontLink56.SetOrder(tableSKontLink56.GetKey(1, true));
			DataSource56tableSKont = tableSKontLink56.GetSource();
		}

		public virtual void Run() {
			// The ExecutionControl gets its flow, form-initialization and termination callbacks
			// before handlers are registered and the dialog is shown.
			executionControl = new ExecutionControl('M', false, false, true, false);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		public virtual void Terminate() {
			// IsTerminating stops re-entry, because closing the form leads back here through
			// OnClosed.
			if (executionControl.IsTerminating) return;
			executionControl.IsTerminating = true;
			// The current row is finalized first so pending edits are written before child tasks
			// and handlers are torn down.
			RowFinalize();
			TaskFinalize();
			if (TaskF5 != null) {
				TaskF5.Terminate();
			}
			if (TaskF6 != null) {
				TaskF6.Terminate();
			}
			if (TaskF7 != null) {
				TaskF7.Terminate();
			}
			if (ProgPlusSprnazwa_poz_slownika_ODP != null) {
				ProgPlusSprnazwa_poz_slownika_ODP.Terminate();
			}
			if (ProgPlusiNacisnij_klawisz != null) {
				ProgPlusiNacisnij_klawisz.Terminate();
			}
			TableBrowse.UnregisterUpdateHandlers();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
		}

		protected override void OnClosed(EventArgs e) {
			// Clearing singleton makes the next Provide build a fresh form. IsOnClosed is set
			// before Terminate so that CloseForm does not call Close again on a form that is
			// already closing.
			singleton = null;
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm() {
			if (TaskF5 != null) {
				TaskF5.CloseForm();
			}
			if (TaskF6 != null) {
				TaskF6.CloseForm();
			}
			if (TaskF7 != null) {
				TaskF7.CloseForm();
			}
			if (ProgPlusSprnazwa_poz_slownika_ODP != null) {
				ProgPlusSprnazwa_poz_slownika_ODP.CloseForm();
			}
			if (ProgPlusiNacisnij_klawisz != null) {
				ProgPlusiNacisnij_klawisz.CloseForm();
			}
			// Close is skipped when the form is hidden or when this call came through OnClosed.
			if (Visible && !executionControl.IsOnClosed) {
				Close();
			}
		}

		private void Browse_Click(object sender, EventArgs e) {
			// A click only moves focus back to the current control while the task is active.
			if (executionControl.IsActive) {
				executionControl.FocusCurrent();
			}
		}

		private void Browse_Activated(object sender, EventArgs e) {
			// Reactivating the window of an inactive task reinitializes the dialog.
			if (!executionControl.IsActive) {
				executionControl.ReinitDialog(this);
			}
		}

		/// <summary>
		/// Keys are disabled while rows switch. The previous row is finalized unless CurrentDataRow
		/// is still -1, meaning no row has been loaded yet.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow != -1) RowFinalize();
			// Control binding stays off while DataInitialize fills the row and is switched back on
			// before the result is handled.
			executionControl.BindControls = false;
			bool dataattached = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool accepted = false;
			executionControl.BindControls = true;
			// accepted is always false here, so the outcome depends only on whether DataInitialize
			// attached data. If it did, controls are bound before and after RowInitialize so the
			// values it computes are shown, and the method returns true; otherwise only the dirty
			// state is reset and it returns false.
			if (dataattached && !accepted) {
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();
				return true;
			} else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
	}
}
