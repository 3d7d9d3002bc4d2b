/*
 * Copies per-year symbols into PK_Odpis records. SGRUP walks SGrup rows and SSGW walks AMSSGW rows
 * whose Rok equals the ancestor's PAR_Rok_S.Rok, and each row's symbol is published as text in the
 * shared ancestor field v_symbol.SySlownik. For each row a fresh LinkWrite_1 or LinkWrite_2
 * reaches the same ancestor one parent step further up. It looks up the PK_Odpis record keyed by
 * PAR_Rok, PAR_Mc, tableParPKOdpis.Przedmiot, StrKonta and a DodKlucz built from v_zaklad,
 * v_stanowisko and that symbol, then writes it with SyZak, SyStan and SySlow from the ancestor.
 * The symbol must be set before the child runs, because the child reads it into both its lookup
 * key and the written record.
 */
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
namespace ZenteNor.Wpisanie_rekordow_ODP {
	/// <summary>
	/// Walks the SGrup rows of one year; for each row it publishes the symbol, runs a LinkWrite_1
	/// child, then inserts, updates or deletes the SGrup record according to the mode.
	/// </summary>
	public class SGRUP {
		/// <summary>
		/// Created anew by each Run; InitDatabase, RowLoadData and DataInitialize all read it, so
		/// they work only once Run has started.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;

		/// <summary>
		/// Owner of this step; four parent steps from here reach the ancestor holding v_symbol and
		/// PAR_Rok_S, the same object LinkWrite_1 reaches with five steps.
		/// </summary>
		[ParentProgram(false, true)]
		public Ustal_slownik_i_zapisz parent;

		/// <summary>
		/// Stays null when GetSource returns null, in which case DataInitialize reports no rows
		/// outside create mode.
		/// </summary>
		public DataEngine DataSourcetableSGrup;

		public TableSGrup tableSGrup = new TableSGrup();

		/// <summary>
		/// Replaced on every row by RowInitialize, so Terminate and CloseForm reach only the most
		/// recently created child.
		/// </summary>
		public LinkWrite_1 TaskLinkWrite_1;

		/// <summary>
		/// Both constructors register Rok and SyGrupy with a new FieldStack; the parameterless one
		/// leaves parent unset, while InitDatabase and RowInitialize walk the parent chain.
		/// </summary>
		public SGRUP() {
			RegisterFields();
		}
		public SGRUP(Ustal_slownik_i_zapisz parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		private void RegisterFields() {
			reflect = new FieldStack(this, false);
			tableSGrup.RegisterRok(reflect);
			tableSGrup.RegisterSyGrupy(reflect);
		}
		private void ResetDirty() {
			tableSGrup.ResetDirty();
		}
		public static SGRUP Provide(Ustal_slownik_i_zapisz parentControl) {
			return new SGRUP(parentControl);
		}
		///<summary>
		/// Initialization of current row.
		///</summary>
		private void RowInitialize() {
			// SyGyrupy is turned into text by Language.Str with the mask "#" and stored where
			// LinkWrite_1 reads it for DodKlucz and SySlow, so this assignment has to precede
			// starting the child below.
			parent.parent.parent.parent.v_symbol.SySlownik = Language.Str(tableSGrup.SyGrupy.SyGrupy, "#");
			// The child runs to completion here, before Run goes on to this SGrup record's own
			// Insert, Update or Delete.
			TaskLinkWrite_1 = LinkWrite_1.Provide(this);
			TaskLinkWrite_1.Run();
		}
		///<summary>
		/// Initialize database engine and start writer engine.
		///</summary>
		private void InitDatabase() {
			// The mode is restored before setup because the sort choice below reads IsCustomSort
			// from the same control.
			executionControl.RestoreCurrentMode();
			// Setup order is fields, table, one-year filter, sort, then source; parameters are
			// bound only once GetSource has returned an engine.
			tableSGrup.SetFields("Rok,SyGrupy");
			tableSGrup.CreateTable();
			tableSGrup.SetWhereFilter("(Rok = @RokMin)");
			// A custom sort on the control takes precedence; otherwise the order comes from
			// GetKey(1, true).
			tableSGrup.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableSGrup.GetKey(1, true));
			this.DataSourcetableSGrup = tableSGrup.GetSource();
			if (this.DataSourcetableSGrup != null) {
				// @RokMin comes from the ancestor's PAR_Rok_S.Rok, cast to decimal and passed
				// through PrepareRok; InitSource then runs the query once for the whole loop.
				DataSourcetableSGrup.AddQuery("RokMin", tableSGrup.PrepareRok(((decimal)(parent.parent.parent.parent.PAR_Rok_S.Rok))));
				DataSourcetableSGrup.AddQuery("RokMax", tableSGrup.PrepareRok(((decimal)(parent.parent.parent.parent.PAR_Rok_S.Rok))));
				DataSourcetableSGrup.InitSource();
			}
		}
		///<summary>
		/// Main program.
		///</summary>
		public virtual void Run() {
			// The control stays on FormStack.Stack for the length of the loop and is removed after
			// Terminate.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// RowLoadData both loads row RowNumber and decides whether to continue; the body runs
			// RowInitialize, and with it the child's write, before this record's own table
			// operation.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				RowInitialize();
				// The three mode checks are independent ifs, so the operation performed depends
				// only on which flags the control reports.
				if (executionControl.IsCreateMode) {
					tableSGrup.Insert();
				}
				if (executionControl.IsUpdateMode) {
					tableSGrup.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableSGrup.Delete();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		///<summary>
		/// Exit procedure of program.
		///</summary>
		public virtual void Terminate() {
			// Forwards only to the last child created, and only if at least one row was processed.
			if (TaskLinkWrite_1 != null) {
				TaskLinkWrite_1.Terminate();
			}
		}
		///<summary>
		/// Call exit procedure of every process and close form.
		///</summary>
		public virtual void CloseForm() {
			if (TaskLinkWrite_1 != null) {
				TaskLinkWrite_1.CloseForm();
			}
		}
		///<summary>
		/// Load current row from database.
		///</summary>
		public virtual bool RowLoadData(int RowNumber) {
			// Keys are disabled while a row loads and re-enabled on every return path.
			executionControl.DisableKeys = true;
			bool result;
			// isLastRow is fixed at false here, so the early exit below never fires and stopping
			// is left to DataInitialize.
			bool isLastRow = false;
			if (executionControl.CurrentDataRow != -1) {
				if (isLastRow) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			result = DataInitialize(RowNumber);
			// The row number is recorded even when loading fails.
			executionControl.CurrentDataRow = RowNumber;
			if (result) {
				// ResetDirty runs on both outcomes, right after the record has been filled or
				// reset.
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;//next
			} else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;//stop
			}
		}
		private bool DataInitialize(int RowNumber) {
			// Outside create mode the row comes from the query; the result is false with no engine
			// or when RowNumber is past the end. For example, with three matching rows, row 3
			// returns false and the loop ends after rows 0 to 2.
			if (!(executionControl.IsCreateMode)) {
				this.tableSGrup.ResetIdentity();
				if (DataSourcetableSGrup == null) {
					return false;
				}
				if (!DataSourcetableSGrup.HasRow(RowNumber)) {
					return false;
				}
				DataRowView DataSourcetableSGrupRow = DataSourcetableSGrup.ReadRow(RowNumber);
				tableSGrup.ReadIdentity(DataSourcetableSGrupRow);
				tableSGrup.ReadRok(DataSourcetableSGrupRow);
				tableSGrup.ReadSyGrupy(DataSourcetableSGrupRow);
			} else {
				// In create mode nothing is read, Rok and SyGrupy start at zero, and this branch
				// returns true for every RowNumber.
				tableSGrup.ResetIdentity();
				tableSGrup.Rok.Rok = 0;
				tableSGrup.SyGrupy.SyGrupy = 0;
			}
			return true;
		}
		/// <summary>
		/// Key handling is forwarded to the current child, its answer is ignored and this method
		/// returns false in every case.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (TaskLinkWrite_1 != null) {
				if (TaskLinkWrite_1.ProcessKeys(sendKeyBack)) {
				}
			}
			return false;
		}
	}
	/// <summary>
	/// Writes one PK_Odpis record for the current SGRUP row; the record is found or built from
	/// ancestor values plus the symbol SGRUP just published.
	/// </summary>
	public class LinkWrite_1 {
		public ExecutionControl executionControl;
		public FieldStack reflect;

		/// <summary>
		/// Five parent steps reach the same ancestor as SGRUP's four-step chain, so v_symbol here
		/// holds the value SGRUP.RowInitialize just assigned.
		/// </summary>
		[ParentProgram(false, true)]
		public SGRUP parent;

		/// <summary>
		/// Its parameters are bound in DataInitialize rather than in InitDatabase.
		/// </summary>
		private DataEngine DataSource0tablePK_Odpis;

		public TablePK_Odpis tablePK_OdpisLink0 = new TablePK_Odpis();

		public LinkWrite_1() {
			RegisterFields();
		}
		public LinkWrite_1(SGRUP parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		private void RegisterFields() {
			reflect = new FieldStack(this, false);
			tablePK_OdpisLink0.RegisterRok(reflect);
			tablePK_OdpisLink0.RegisterMies(reflect);
			tablePK_OdpisLink0.RegisterPrzedmiot(reflect);
			tablePK_OdpisLink0.RegisterStrKonta(reflect);
			tablePK_OdpisLink0.RegisterDodKlucz(reflect);
			tablePK_OdpisLink0.RegisterSyZak(reflect);
			tablePK_OdpisLink0.RegisterSyStan(reflect);
			tablePK_OdpisLink0.RegisterSySlow(reflect);
		}
		private void ResetDirty() {
			tablePK_OdpisLink0.ResetDirty();
		}
		public static LinkWrite_1 Provide(SGRUP parentControl) {
			return new LinkWrite_1(parentControl);
		}
		///<summary>
		/// Initialization of current row.
		///</summary>
		private void RowInitialize() {
			// Runs after DataInitialize, so these three values overwrite what was read from an
			// existing record or the zeros set for a new one; the write always carries the
			// ancestor's current zaklad, stanowisko and symbol.
			tablePK_OdpisLink0.SyZak.SY_zakladu_Z = parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z;
			tablePK_OdpisLink0.SyStan.Konto_anal_ = parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_;
			tablePK_OdpisLink0.SySlow.SySlownik = parent.parent.parent.parent.parent.v_symbol.SySlownik;
		}
		///<summary>
		/// Initialize database engine and start writer engine.
		///</summary>
		private void InitDatabase() {
			tablePK_OdpisLink0.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz,SyZak,SyStan,SySlow");
			tablePK_OdpisLink0.CreateTable();
			// The filter names the five Min parameters that DataInitialize binds from the ancestor
			// at load time.
			tablePK_OdpisLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (Przedmiot = @PrzedmiotMin) AND (StrKonta = @StrKontaMin) AND (DodKlucz = @DodKluczMin)");
			tablePK_OdpisLink0.SetOrder(tablePK_OdpisLink0.GetKey(1, true));
			// No InitSource here; the query runs through ReinitSource in DataInitialize.
			this.DataSource0tablePK_Odpis = this.tablePK_OdpisLink0.GetSource();
		}
		///<summary>
		/// Main program.
		///</summary>
		public virtual void Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// RowLoadData's isLastRow is fixed at true, so the loop makes at most one pass. If
			// CurrentDataRow is -1 on entry, row 0 loads and sets it to 0, and the next call
			// stops.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				RowInitialize();
				// Every mode branch calls the same Write, whether DataInitialize found an existing
				// record or built a new one.
				if (executionControl.IsCreateMode) {
					tablePK_OdpisLink0.Write();
				}
				if (executionControl.IsUpdateMode) {
					tablePK_OdpisLink0.Write();
				}
				if (executionControl.IsSelectMode) {
					tablePK_OdpisLink0.Write();
				}
				if (executionControl.IsDeleteMode) {
					tablePK_OdpisLink0.Write();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		///<summary>
		/// Exit procedure of program.
		///</summary>
		public virtual void Terminate() {
		}
		///<summary>
		/// Call exit procedure of every process and close form.
		///</summary>
		public virtual void CloseForm() {
		}
		///<summary>
		/// Load current row from database.
		///</summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool result;
			// Fixed at true: any call made while CurrentDataRow holds something other than -1
			// returns false without loading.
			bool isLastRow = true;
			if (executionControl.CurrentDataRow != -1) {
				if (isLastRow) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (result) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;//next
			} else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;//stop
			}
		}
		private bool DataInitialize(int RowNumber) {
			tablePK_OdpisLink0.ResetIdentity();
			if (DataSource0tablePK_Odpis != null) {
				// On every load the parameters are rebound and the query rerun with ReinitSource.
				// The year comes from PAR_Rok rather than the PAR_Rok_S that SGRUP filters on, the
				// month from PAR_Mc, and Przedmiot and StrKonta from tableParPKOdpis.
				DataSource0tablePK_Odpis.AddQuery("RokMin", tablePK_OdpisLink0.PrepareRok(((decimal)(parent.parent.parent.parent.parent.PAR_Rok.Rok))));
				DataSource0tablePK_Odpis.AddQuery("RokMax", tablePK_OdpisLink0.PrepareRok(((decimal)(parent.parent.parent.parent.parent.PAR_Rok.Rok))));
				DataSource0tablePK_Odpis.AddQuery("MiesMin", tablePK_OdpisLink0.PrepareMies(((decimal)(parent.parent.parent.parent.parent.PAR_Mc.Miesiac))));
				DataSource0tablePK_Odpis.AddQuery("MiesMax", tablePK_OdpisLink0.PrepareMies(((decimal)(parent.parent.parent.parent.parent.PAR_Mc.Miesiac))));
				DataSource0tablePK_Odpis.AddQuery("PrzedmiotMin", tablePK_OdpisLink0.PreparePrzedmiot(parent.parent.parent.parent.parent.tableParPKOdpis.Przedmiot));
				DataSource0tablePK_Odpis.AddQuery("PrzedmiotMax", tablePK_OdpisLink0.PreparePrzedmiot(parent.parent.parent.parent.parent.tableParPKOdpis.Przedmiot));
				DataSource0tablePK_Odpis.AddQuery("StrKontaMin", tablePK_OdpisLink0.PrepareStrKonta(parent.parent.parent.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa));
				DataSource0tablePK_Odpis.AddQuery("StrKontaMax", tablePK_OdpisLink0.PrepareStrKonta(parent.parent.parent.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa));
				// DodKlucz joins SY_zakladu_Z formatted with "#3P0Z0", Konto_anal_ formatted with
				// "#7P0Z0", and SySlownik. If those pieces are A, B and X, the key is ABX, so each
				// symbol gets its own record under the same zaklad and stanowisko.
				DataSource0tablePK_Odpis.AddQuery("DodKluczMin", tablePK_OdpisLink0.PrepareDodKlucz(((Language.Str(parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z, "#3P0Z0") + Language.Str(parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_, "#7P0Z0")) + parent.parent.parent.parent.parent.v_symbol.SySlownik)));
				DataSource0tablePK_Odpis.AddQuery("DodKluczMax", tablePK_OdpisLink0.PrepareDodKlucz(((Language.Str(parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z, "#3P0Z0") + Language.Str(parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_, "#7P0Z0")) + parent.parent.parent.parent.parent.v_symbol.SySlownik)));
				DataSource0tablePK_Odpis.ReinitSource();
			}
			if (DataSource0tablePK_Odpis != null) {


				// Only row 0 is read; further matches, if any, are ignored.
				if (DataSource0tablePK_Odpis.HasRow(0)) {
					DataRowView DataSource0tablePK_OdpisRow = DataSource0tablePK_Odpis.ReadRow(0);
					tablePK_OdpisLink0.ReadIdentity(DataSource0tablePK_OdpisRow);
					tablePK_OdpisLink0.ReadRok(DataSource0tablePK_OdpisRow);
					tablePK_OdpisLink0.ReadMies(DataSource0tablePK_OdpisRow);
					tablePK_OdpisLink0.ReadPrzedmiot(DataSource0tablePK_OdpisRow);
					tablePK_OdpisLink0.ReadStrKonta(DataSource0tablePK_OdpisRow);
					tablePK_OdpisLink0.ReadDodKlucz(DataSource0tablePK_OdpisRow);
					tablePK_OdpisLink0.ReadSyZak(DataSource0tablePK_OdpisRow);
					tablePK_OdpisLink0.ReadSyStan(DataSource0tablePK_OdpisRow);
					tablePK_OdpisLink0.ReadSySlow(DataSource0tablePK_OdpisRow);

				} else {
					// No match: a new record takes the same key values used in the query, with
					// SyZak, SyStan and SySlow zeroed or emptied until RowInitialize fills them.
					tablePK_OdpisLink0.ResetIdentity();
					tablePK_OdpisLink0.Rok.Rok = parent.parent.parent.parent.parent.PAR_Rok.Rok;
					tablePK_OdpisLink0.Mies.Miesiac = parent.parent.parent.parent.parent.PAR_Mc.Miesiac;
					tablePK_OdpisLink0.Przedmiot = parent.parent.parent.parent.parent.tableParPKOdpis.Przedmiot;
					tablePK_OdpisLink0.StrKonta.Strona_Ksiegowa = parent.parent.parent.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa;
					tablePK_OdpisLink0.DodKlucz = ((Language.Str(parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z, "#3P0Z0") + Language.Str(parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_, "#7P0Z0")) + parent.parent.parent.parent.parent.v_symbol.SySlownik);
					tablePK_OdpisLink0.SyZak.SY_zakladu_Z = 0;
					tablePK_OdpisLink0.SyStan.Konto_anal_ = 0;
					tablePK_OdpisLink0.SySlow.SySlownik = "";
				}
			}
			// Returns true even when the engine is null, so Run still makes its pass with whatever
			// ResetIdentity left.
			return true;
		}
		/// <summary>
		/// Handles no keys and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
	/// <summary>
	/// Follows SGRUP's flow over the AMSSGW table, keyed by Rok and SyGoWy, with LinkWrite_2 as the
	/// per-row child.
	/// </summary>
	public class SSGW {
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public Ustal_slownik_i_zapisz parent;

		public DataEngine DataSourcetableAMSSGW;

		public TableAMSSGW tableAMSSGW = new TableAMSSGW();

		/// <summary>
		/// Replaced on every row, so Terminate and CloseForm reach only the latest child.
		/// </summary>
		public LinkWrite_2 TaskLinkWrite_2;

		public SSGW() {
			RegisterFields();
		}
		public SSGW(Ustal_slownik_i_zapisz parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		private void RegisterFields() {
			reflect = new FieldStack(this, false);
			tableAMSSGW.RegisterRok(reflect);
			tableAMSSGW.RegisterSyGoWy(reflect);
		}
		private void ResetDirty() {
			tableAMSSGW.ResetDirty();
		}
		public static SSGW Provide(Ustal_slownik_i_zapisz parentControl) {
			return new SSGW(parentControl);
		}
		///<summary>
		/// Initialization of current row.
		///</summary>
		private void RowInitialize() {
			// SyGoWy is copied into the shared symbol as is, without the Language.Str formatting
			// SGRUP applies to SyGrupy; it must be set before LinkWrite_2 runs on the next lines.
			parent.parent.parent.parent.v_symbol.SySlownik = tableAMSSGW.SyGoWy;
			TaskLinkWrite_2 = LinkWrite_2.Provide(this);
			TaskLinkWrite_2.Run();
		}
		///<summary>
		/// Initialize database engine and start writer engine.
		///</summary>
		private void InitDatabase() {
			executionControl.RestoreCurrentMode();
			tableAMSSGW.SetFields("Rok,SyGoWy");
			tableAMSSGW.CreateTable();
			tableAMSSGW.SetWhereFilter("(Rok = @RokMin)");
			tableAMSSGW.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSSGW.GetKey(1, true));
			this.DataSourcetableAMSSGW = tableAMSSGW.GetSource();
			if (this.DataSourcetableAMSSGW != null) {
				// The year comes from PAR_Rok_S, as in SGRUP, so both tables are walked for the
				// same year.
				DataSourcetableAMSSGW.AddQuery("RokMin", tableAMSSGW.PrepareRok(((decimal)(parent.parent.parent.parent.PAR_Rok_S.Rok))));
				DataSourcetableAMSSGW.AddQuery("RokMax", tableAMSSGW.PrepareRok(((decimal)(parent.parent.parent.parent.PAR_Rok_S.Rok))));
				DataSourcetableAMSSGW.InitSource();
			}
		}
		///<summary>
		/// Main program.
		///</summary>
		public virtual void Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// Each pass runs the child write inside RowInitialize, then the mode-selected
			// operation on this AMSSGW record.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				RowInitialize();
				if (executionControl.IsCreateMode) {
					tableAMSSGW.Insert();
				}
				if (executionControl.IsUpdateMode) {
					tableAMSSGW.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableAMSSGW.Delete();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		///<summary>
		/// Exit procedure of program.
		///</summary>
		public virtual void Terminate() {
			if (TaskLinkWrite_2 != null) {
				TaskLinkWrite_2.Terminate();
			}
		}
		///<summary>
		/// Call exit procedure of every process and close form.
		///</summary>
		public virtual void CloseForm() {
			if (TaskLinkWrite_2 != null) {
				TaskLinkWrite_2.CloseForm();
			}
		}
		///<summary>
		/// Load current row from database.
		///</summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool result;
			// Fixed at false, so only DataInitialize can end the loop.
			bool isLastRow = false;
			if (executionControl.CurrentDataRow != -1) {
				if (isLastRow) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (result) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;//next
			} else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;//stop
			}
		}
		private bool DataInitialize(int RowNumber) {
			// Outside create mode, false means no engine or no row at RowNumber; in create mode
			// the source is not consulted and true is returned every time.
			if (!(executionControl.IsCreateMode)) {
				this.tableAMSSGW.ResetIdentity();
				if (DataSourcetableAMSSGW == null) {
					return false;
				}
				if (!DataSourcetableAMSSGW.HasRow(RowNumber)) {
					return false;
				}
				DataRowView DataSourcetableAMSSGWRow = DataSourcetableAMSSGW.ReadRow(RowNumber);
				tableAMSSGW.ReadIdentity(DataSourcetableAMSSGWRow);
				tableAMSSGW.ReadRok(DataSourcetableAMSSGWRow);
				tableAMSSGW.ReadSyGoWy(DataSourcetableAMSSGWRow);
			} else {
				tableAMSSGW.ResetIdentity();
				// The create-mode reset assigns Rok and SyGoWy directly, as 0L and an empty
				// string, instead of through nested fields as SGRUP does.
				tableAMSSGW.Rok=0L;
				tableAMSSGW.SyGoWy="";
			}
			return true;
		}
		/// <summary>
		/// Forwards keys to the current child, discards its result and returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (TaskLinkWrite_2 != null) {
				if (TaskLinkWrite_2.ProcessKeys(sendKeyBack)) {
				}
			}
			return false;
		}
	}
	/// <summary>
	/// Performs LinkWrite_1's single-record write for SSGW; its five-step parent chain ends at the
	/// ancestor whose v_symbol SSGW.RowInitialize just set from SyGoWy.
	/// </summary>
	public class LinkWrite_2 {
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public SSGW parent;

		private DataEngine DataSource0tablePK_Odpis;

		public TablePK_Odpis tablePK_OdpisLink0 = new TablePK_Odpis();

		public LinkWrite_2() {
			RegisterFields();
		}
		public LinkWrite_2(SSGW parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		private void RegisterFields() {
			reflect = new FieldStack(this, false);
			tablePK_OdpisLink0.RegisterRok(reflect);
			tablePK_OdpisLink0.RegisterMies(reflect);
			tablePK_OdpisLink0.RegisterPrzedmiot(reflect);
			tablePK_OdpisLink0.RegisterStrKonta(reflect);
			tablePK_OdpisLink0.RegisterDodKlucz(reflect);
			tablePK_OdpisLink0.RegisterSyZak(reflect);
			tablePK_OdpisLink0.RegisterSyStan(reflect);
			tablePK_OdpisLink0.RegisterSySlow(reflect);
		}
		private void ResetDirty() {
			tablePK_OdpisLink0.ResetDirty();
		}
		public static LinkWrite_2 Provide(SSGW parentControl) {
			return new LinkWrite_2(parentControl);
		}
		///<summary>
		/// Initialization of current row.
		///</summary>
		private void RowInitialize() {
			// Applied after the lookup, so an existing record gets these three fields refreshed
			// and a new one gets them filled.
			tablePK_OdpisLink0.SyZak.SY_zakladu_Z = parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z;
			tablePK_OdpisLink0.SyStan.Konto_anal_ = parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_;
			tablePK_OdpisLink0.SySlow.SySlownik = parent.parent.parent.parent.parent.v_symbol.SySlownik;
		}
		///<summary>
		/// Initialize database engine and start writer engine.
		///</summary>
		private void InitDatabase() {
			tablePK_OdpisLink0.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz,SyZak,SyStan,SySlow");
			tablePK_OdpisLink0.CreateTable();
			// Matches on all five key columns, through Min parameters bound in DataInitialize.
			tablePK_OdpisLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (Przedmiot = @PrzedmiotMin) AND (StrKonta = @StrKontaMin) AND (DodKlucz = @DodKluczMin)");
			tablePK_OdpisLink0.SetOrder(tablePK_OdpisLink0.GetKey(1, true));
			this.DataSource0tablePK_Odpis = this.tablePK_OdpisLink0.GetSource();
		}
		///<summary>
		/// Main program.
		///</summary>
		public virtual void Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// One pass at most, because RowLoadData stops once CurrentDataRow is no longer -1.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				RowInitialize();
				// All mode branches call Write, so the write does not depend on which mode is
				// active.
				if (executionControl.IsCreateMode) {
					tablePK_OdpisLink0.Write();
				}
				if (executionControl.IsUpdateMode) {
					tablePK_OdpisLink0.Write();
				}
				if (executionControl.IsSelectMode) {
					tablePK_OdpisLink0.Write();
				}
				if (executionControl.IsDeleteMode) {
					tablePK_OdpisLink0.Write();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		///<summary>
		/// Exit procedure of program.
		///</summary>
		public virtual void Terminate() {
		}
		///<summary>
		/// Call exit procedure of every process and close form.
		///</summary>
		public virtual void CloseForm() {
		}
		///<summary>
		/// Load current row from database.
		///</summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool result;
			// Fixed at true, which limits this step to a single record per run.
			bool isLastRow = true;
			if (executionControl.CurrentDataRow != -1) {
				if (isLastRow) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (result) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;//next
			} else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;//stop
			}
		}
		private bool DataInitialize(int RowNumber) {
			tablePK_OdpisLink0.ResetIdentity();
			if (DataSource0tablePK_Odpis != null) {
				// Rebinds the query from the ancestor's current PAR_Rok, PAR_Mc and
				// tableParPKOdpis values and reruns it through ReinitSource.
				DataSource0tablePK_Odpis.AddQuery("RokMin", tablePK_OdpisLink0.PrepareRok(((decimal)(parent.parent.parent.parent.parent.PAR_Rok.Rok))));
				DataSource0tablePK_Odpis.AddQuery("RokMax", tablePK_OdpisLink0.PrepareRok(((decimal)(parent.parent.parent.parent.parent.PAR_Rok.Rok))));
				DataSource0tablePK_Odpis.AddQuery("MiesMin", tablePK_OdpisLink0.PrepareMies(((decimal)(parent.parent.parent.parent.parent.PAR_Mc.Miesiac))));
				DataSource0tablePK_Odpis.AddQuery("MiesMax", tablePK_OdpisLink0.PrepareMies(((decimal)(parent.parent.parent.parent.parent.PAR_Mc.Miesiac))));
				DataSource0tablePK_Odpis.AddQuery("PrzedmiotMin", tablePK_OdpisLink0.PreparePrzedmiot(parent.parent.parent.parent.parent.tableParPKOdpis.Przedmiot));
				DataSource0tablePK_Odpis.AddQuery("PrzedmiotMax", tablePK_OdpisLink0.PreparePrzedmiot(parent.parent.parent.parent.parent.tableParPKOdpis.Przedmiot));
				DataSource0tablePK_Odpis.AddQuery("StrKontaMin", tablePK_OdpisLink0.PrepareStrKonta(parent.parent.parent.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa));
				DataSource0tablePK_Odpis.AddQuery("StrKontaMax", tablePK_OdpisLink0.PrepareStrKonta(parent.parent.parent.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa));
				// DodKlucz is built exactly as the new-record branch below builds it, so a record
				// created on one run is matched by the same key on the next.
				DataSource0tablePK_Odpis.AddQuery("DodKluczMin", tablePK_OdpisLink0.PrepareDodKlucz(((Language.Str(parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z, "#3P0Z0") + Language.Str(parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_, "#7P0Z0")) + parent.parent.parent.parent.parent.v_symbol.SySlownik)));
				DataSource0tablePK_Odpis.AddQuery("DodKluczMax", tablePK_OdpisLink0.PrepareDodKlucz(((Language.Str(parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z, "#3P0Z0") + Language.Str(parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_, "#7P0Z0")) + parent.parent.parent.parent.parent.v_symbol.SySlownik)));
				DataSource0tablePK_Odpis.ReinitSource();
			}
			if (DataSource0tablePK_Odpis != null) {


				// The first match is loaded in full; any others are not read.
				if (DataSource0tablePK_Odpis.HasRow(0)) {
					DataRowView DataSource0tablePK_OdpisRow = DataSource0tablePK_Odpis.ReadRow(0);
					tablePK_OdpisLink0.ReadIdentity(DataSource0tablePK_OdpisRow);
					tablePK_OdpisLink0.ReadRok(DataSource0tablePK_OdpisRow);
					tablePK_OdpisLink0.ReadMies(DataSource0tablePK_OdpisRow);
					tablePK_OdpisLink0.ReadPrzedmiot(DataSource0tablePK_OdpisRow);
					tablePK_OdpisLink0.ReadStrKonta(DataSource0tablePK_OdpisRow);
					tablePK_OdpisLink0.ReadDodKlucz(DataSource0tablePK_OdpisRow);
					tablePK_OdpisLink0.ReadSyZak(DataSource0tablePK_OdpisRow);
					tablePK_OdpisLink0.ReadSyStan(DataSource0tablePK_OdpisRow);
					tablePK_OdpisLink0.ReadSySlow(DataSource0tablePK_OdpisRow);

				} else {
					// No match: the key fields are copied from the ancestor, and SyZak, SyStan and
					// SySlow are cleared until RowInitialize sets them.
					tablePK_OdpisLink0.ResetIdentity();
					tablePK_OdpisLink0.Rok.Rok = parent.parent.parent.parent.parent.PAR_Rok.Rok;
					tablePK_OdpisLink0.Mies.Miesiac = parent.parent.parent.parent.parent.PAR_Mc.Miesiac;
					tablePK_OdpisLink0.Przedmiot = parent.parent.parent.parent.parent.tableParPKOdpis.Przedmiot;
					tablePK_OdpisLink0.StrKonta.Strona_Ksiegowa = parent.parent.parent.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa;
					tablePK_OdpisLink0.DodKlucz = ((Language.Str(parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z, "#3P0Z0") + Language.Str(parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_, "#7P0Z0")) + parent.parent.parent.parent.parent.v_symbol.SySlownik);
					tablePK_OdpisLink0.SyZak.SY_zakladu_Z = 0;
					tablePK_OdpisLink0.SyStan.Konto_anal_ = 0;
					tablePK_OdpisLink0.SySlow.SySlownik = "";
				}


			}
			// True is returned even without an engine, so Run still performs its single write
			// pass.
			return true;
		}
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
}
