/*
 * Walks TableAMDokOper rows for the parent chain's year, KRST and inventory number and folds each
 * accepted row into flags, totals and a date on parent.parent. For each row read, it fetches the
 * matching TableAMSlDok entry by PAR_Rok_S year and SyDok so that its SyOper can be tested. Run
 * registers a SyDok update handler, builds both sources in InitDatabase, then calls RowLoadData,
 * Range and RowInitialize per row index until no row loads, writing by mode. Terminate removes the
 * handler. RowInitialize accumulates: the flags stay set once set, and amounts are added to
 * whatever parent.parent already holds.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using RalsaDex;



namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
	public class Spr_dok
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		public Spr_dok()
		{
			RegisterFields();
		}
		[ParentProgram(false, true)]
		public KASTRA_Podst_dok_czesc_ parent;
		public Spr_dok(KASTRA_Podst_dok_czesc_ parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Current row; its SyDok also keys the lookup in tableAMSlDokLink18.
		/// </summary>
		public RalsaDex.TableAMDokOper tableAMDokOper = new RalsaDex.TableAMDokOper();
		public KMPRuntime.Database.DataEngine DataSourcetableAMDokOper;
		
		/// <summary>
		/// Runs when SyDok on the current row changes, so the lookup row follows the new code.
		/// </summary>
		private void Update_SyDokTableAMDokOper(System.Object sender, System.EventArgs e){
			LoadTableRow18tableAMSlDok();
		}
		
		private void LoadTableRow18tableAMSlDok()
		{
			// Rebinds the lookup to the PAR_Rok_S year and the current SyDok before requerying.
			if (DataSource18tableAMSlDok != null) {
				DataSource18tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink18.PrepareRok((decimal)parent.parent.PAR_Rok_S.Rok));
				DataSource18tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink18.PrepareRok((decimal)parent.parent.PAR_Rok_S.Rok));
				DataSource18tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink18.PrepareSyDok(tableAMDokOper.SyDok));
				DataSource18tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink18.PrepareSyDok(tableAMDokOper.SyDok));
				DataSource18tableAMSlDok.ReinitSource();
			}
			if (DataSource18tableAMSlDok != null) {
				// Only the first matching row is used. With none, the lookup fields are reset to
				// defaults, so a SyOper from an earlier row does not carry over into the flag
				// tests.
				if (DataSource18tableAMSlDok.HasRow(0)) {
					System.Data.DataRowView DataRow = DataSource18tableAMSlDok.ReadRow(0);
					tableAMSlDokLink18.ReadIdentity(DataRow);
					tableAMSlDokLink18.ReadRok(DataRow);
					tableAMSlDokLink18.ReadSyDok(DataRow);
					tableAMSlDokLink18.ReadSyOper(DataRow);
				} else {
					tableAMSlDokLink18.ResetIdentity();
					tableAMSlDokLink18.Rok = 0;
					tableAMSlDokLink18.SyDok = "";
					tableAMSlDokLink18.SyOper = "";
				}
			}
		}
		
		/// <summary>
		/// DataInitialize removes this handler while it loads fields and adds it back on each
		/// return path. Assigning SyDok during the load therefore does not fire
		/// Update_SyDokTableAMDokOper; DataInitialize does the lookup itself.
		/// </summary>
		private void RegisterUpdateHandlers() {
			tableAMDokOper.eventUpdate_SyDok += new System.EventHandler(Update_SyDokTableAMDokOper);
		}
		
		private void UnregisterUpdateHandlers() {
			tableAMDokOper.eventUpdate_SyDok -= new System.EventHandler(Update_SyDokTableAMDokOper);
		}
		
		private void RegisterFields() {
			reflect = new FieldStack(this, false);
			tableAMDokOper.RegisterRok(reflect);
			tableAMDokOper.RegisterRokS(reflect);
			tableAMDokOper.RegisterMies(reflect);
			tableAMDokOper.RegisterGrpNum(reflect);
			tableAMDokOper.RegisterNR_dokumentu(reflect);
			tableAMDokOper.RegisterKRST(reflect);
			tableAMDokOper.RegisterNrInw(reflect);
			tableAMDokOper.RegisterWskPrzychCa(reflect);
			tableAMDokOper.RegisterWskPrzychCz(reflect);
			tableAMDokOper.RegisterWskRozchCa(reflect);
			tableAMDokOper.RegisterWskZmianKRST(reflect);
			tableAMDokOper.RegisterWskModOdpisu(reflect);
			tableAMDokOper.RegisterWPBrutto(reflect);
			tableAMDokOper.RegisterUmPrzych(reflect);
			tableAMDokOper.RegisterPrzeTran(reflect);
			tableAMDokOper.RegisterDzReal(reflect);
			tableAMDokOper.RegisterSyDok(reflect);
			tableAMSlDokLink18.RegisterRok(reflect);
			tableAMSlDokLink18.RegisterSyDok(reflect);
			tableAMSlDokLink18.RegisterSyOper(reflect);
		}
		
		private void ResetDirty() {
			tableAMDokOper.ResetDirty();
			tableAMSlDokLink18.ResetDirty();
		}
		
		public static Spr_dok Provide(KASTRA_Podst_dok_czesc_ parentControl) {
			return new Spr_dok(parentControl);
		}
		
		/// <summary>
		/// Lookup table joined on Rok and SyDok. When its source is null, every lookup step is
		/// skipped and its fields are left as they were.
		/// </summary>
		public RalsaDex.TableAMSlDok tableAMSlDokLink18 = new RalsaDex.TableAMSlDok();
		private KMPRuntime.Database.DataEngine DataSource18tableAMSlDok;
		private void RowInitialize() {
			// v_inne_dokumenty stays true once set. With PAR_Przychod, it is set by a row that has
			// none of WskRozchCa, WskPrzychCz or WskPrzychCa and whose RokS, GrpNum or
			// NR_dokumentu differs from the v_wzor_* pattern. Without PAR_Przychod, it is set by a
			// row that is neither WskRozchCa nor PrzeTran and whose trimmed SyOper is not PRZERZ.
			parent.parent.v_inne_dokumenty = (parent.parent.PAR_Przychod && (parent.parent.v_inne_dokumenty || (!tableAMDokOper.WskRozchCa && !tableAMDokOper.WskPrzychCz && !tableAMDokOper.WskPrzychCa && (tableAMDokOper.RokS != parent.parent.v_wzor_ROK.Rok || !Strings.StrEquals(parent.parent.v_wzor_GrNum, tableAMDokOper.GrpNum) || parent.parent.v_wzor_NrDok.NR_dokumentu != (int)tableAMDokOper.NR_dokumentu)))) || (!parent.parent.PAR_Przychod && (parent.parent.v_inne_dokumenty || (!tableAMDokOper.WskRozchCa && !tableAMDokOper.PrzeTran && !Strings.StrEquals(Strings.STrim(tableAMSlDokLink18.SyOper), "PRZERZ"))));
			// Only WskPrzychCz rows add to the v_SUMA_* totals. E.g. a total of 100 plus a flagged
			// row with WPBrutto 40 gives 140; an unflagged row leaves it at 100.
			if (tableAMDokOper.WskPrzychCz) {
				parent.parent.v_SUMA_WPBrutto.Cena = parent.parent.v_SUMA_WPBrutto.Cena + tableAMDokOper.WPBrutto;
			}
			if (tableAMDokOper.WskPrzychCz) {
				parent.parent.v_SUMA_UmPrzych.Cena = parent.parent.v_SUMA_UmPrzych.Cena + tableAMDokOper.UmPrzych;
			}
			// Each WskRozchCa row overwrites the date, so the last such row in sort order wins.
			if (tableAMDokOper.WskRozchCa) {
				parent.parent.v_rozch_w_DOKOPER.Data = tableAMDokOper.DzReal;
			}
			// Turns on once an accepted row has a SyOper that, upper-cased and trimmed, equals
			// ODPISY and is not PrzeTran; nothing here turns it off.
			parent.parent.v_zmiany_odpisu = parent.parent.v_zmiany_odpisu || (Strings.StrEquals(Strings.STrim(tableAMSlDokLink18.SyOper.ToUpper()), "ODPISY") && !tableAMDokOper.PrzeTran);
		}
		private void InitDatabase() {
			executionControl.RestoreCurrentMode();
			tableAMDokOper.SetFields("Rok,RokS,Mies,GrpNum,NR_dokumentu,KRST,NrInw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskZmianKRST,WskModOdpisu,WPBrutto,UmPrzych,PrzeTran,DzReal,SyDok");
			tableAMDokOper.CreateTable();
			// Same filter as DOKOPER except for the WskPrzychCa test, so rows with any WskPrzychCa
			// value reach Range and RowInitialize.
			tableAMDokOper.SetWhereFilter("(Rok >= @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin))) AND (PrzeTran = @PrzeTranMin)");
			// A custom sort wins; otherwise key 1 sets the order, which decides which WskRozchCa
			// row supplies the final date.
			tableAMDokOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(1, true));
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
			if (DataSourcetableAMDokOper != null) {
			DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok((decimal)parent.parent.tableAMParAmorLink411.ROK));
			DataSourcetableAMDokOper.AddQuery("KRSTMin", tableAMDokOper.PrepareKRST((decimal)parent.parent.tableDokOper_KOPLink12.KRST));
			DataSourcetableAMDokOper.AddQuery("KRSTMax", tableAMDokOper.PrepareKRST((decimal)parent.parent.tableDokOper_KOPLink12.KRST));
			DataSourcetableAMDokOper.AddOption("NrInwMin", tableAMDokOper.PrepareNrInw(parent.parent.tableDokOper_KOPLink12.NrInw));
			DataSourcetableAMDokOper.AddOption("NrInwMax", tableAMDokOper.PrepareNrInw(parent.parent.tableDokOper_KOPLink12.NrInw));
			DataSourcetableAMDokOper.AddQuery("PrzeTranMin", tableAMDokOper.PreparePrzeTran(false));
			DataSourcetableAMDokOper.AddQuery("PrzeTranMax", tableAMDokOper.PreparePrzeTran(false));
			DataSourcetableAMDokOper.Add("parent_parent_tableAMParAmorLink411_ROK", parent.parent.tableAMParAmorLink411.ROK);
			DataSourcetableAMDokOper.Add("parent_parent_tableAMParAmorLink411_MIES", parent.parent.tableAMParAmorLink411.MIES);
			DataSourcetableAMDokOper.Add("parent_parent_PAR_GrNum", parent.parent.PAR_GrNum);
			DataSourcetableAMDokOper.Add("parent_parent_PAR_Nr_NR_dokumentu", parent.parent.PAR_Nr.NR_dokumentu);
			DataSourcetableAMDokOper.InitSource();
			}
			// The lookup source is only created here. Its parameters are bound and the query is
			// rerun per row in DataInitialize or LoadTableRow18tableAMSlDok.
			tableAMSlDokLink18.SetFields("Rok,SyDok,SyOper");
			tableAMSlDokLink18.CreateTable();
			tableAMSlDokLink18.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
			tableAMSlDokLink18.SetOrder(tableAMSlDokLink18.GetKey(1, true));
			DataSource18tableAMSlDok = tableAMSlDokLink18.GetSource();
		}
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			// Registered before the first load, because DataInitialize removes it and adds it back
			// on every call.
			RegisterUpdateHandlers();
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			int RowNumber = 0;
			while (RowLoadData(RowNumber)) {
				if (Range()) {
				RowInitialize();
				if (executionControl.IsCreateMode) {
					tableAMDokOper.Insert();
					// In every mode the lookup row is only updated, never inserted or deleted,
					// while the main row follows the mode.
					tableAMSlDokLink18.Update();
				}
				if (executionControl.IsUpdateMode) {
					tableAMDokOper.Update();
					tableAMSlDokLink18.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableAMDokOper.Delete();
					tableAMSlDokLink18.Update();
				}
				executionControl.ApplicationEvents();
				}
				RowNumber++;
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate() {
			// Removes the handler added in Run so the table's event no longer calls into this
			// instance.
			UnregisterUpdateHandlers();
		}
		public virtual void CloseForm() {}
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool AKMP_KEYS;
			bool DISABLE_KEYS = false;
			bool READ_WRITE = false;
			if (executionControl.CurrentDataRow != -1) {
				if (DISABLE_KEYS && !READ_WRITE) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			AKMP_KEYS = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool SKIPPED = false;
			if (AKMP_KEYS && !SKIPPED) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		private bool DataInitialize(int RowNumber) {
			// The handler is off for the whole load. Each of the three return paths re-registers
			// it, so any new exit must do the same.
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode) {
				tableAMDokOper.ResetIdentity();
				tableAMSlDokLink18.ResetIdentity();
				if (DataSourcetableAMDokOper == null) {
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableAMDokOper.HasRow(RowNumber)) {
					RegisterUpdateHandlers();
					return false;
				}
				System.Data.DataRowView DataRow = DataSourcetableAMDokOper.ReadRow(RowNumber);
				tableAMDokOper.ReadIdentity(DataRow);
				tableAMDokOper.ReadRok(DataRow);
				tableAMDokOper.ReadRokS(DataRow);
				tableAMDokOper.ReadMies(DataRow);
				tableAMDokOper.ReadGrpNum(DataRow);
				tableAMDokOper.ReadNR_dokumentu(DataRow);
				tableAMDokOper.ReadKRST(DataRow);
				tableAMDokOper.ReadNrInw(DataRow);
				tableAMDokOper.ReadWskPrzychCa(DataRow);
				tableAMDokOper.ReadWskPrzychCz(DataRow);
				tableAMDokOper.ReadWskRozchCa(DataRow);
				tableAMDokOper.ReadWskZmianKRST(DataRow);
				tableAMDokOper.ReadWskModOdpisu(DataRow);
				tableAMDokOper.ReadWPBrutto(DataRow);
				tableAMDokOper.ReadUmPrzych(DataRow);
				tableAMDokOper.ReadPrzeTran(DataRow);
				tableAMDokOper.ReadDzReal(DataRow);
				tableAMDokOper.ReadSyDok(DataRow);
				// The lookup runs after SyDok has been read, since SyDok is one of its parameters.
				if (DataSource18tableAMSlDok != null) {
					DataSource18tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink18.PrepareRok((decimal)parent.parent.PAR_Rok_S.Rok));
					DataSource18tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink18.PrepareRok((decimal)parent.parent.PAR_Rok_S.Rok));
					DataSource18tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink18.PrepareSyDok(tableAMDokOper.SyDok));
					DataSource18tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink18.PrepareSyDok(tableAMDokOper.SyDok));
					DataSource18tableAMSlDok.ReinitSource();
				}
				if (DataSource18tableAMSlDok != null) {
					if (DataSource18tableAMSlDok.HasRow(0)) {
						System.Data.DataRowView DataRow18tableAMSlDok = DataSource18tableAMSlDok.ReadRow(0);
						tableAMSlDokLink18.ReadIdentity(DataRow18tableAMSlDok);
						tableAMSlDokLink18.ReadRok(DataRow18tableAMSlDok);
						tableAMSlDokLink18.ReadSyDok(DataRow18tableAMSlDok);
						tableAMSlDokLink18.ReadSyOper(DataRow18tableAMSlDok);
					} else {
						tableAMSlDokLink18.ResetIdentity();
						tableAMSlDokLink18.Rok = 0;
						tableAMSlDokLink18.SyDok = "";
						tableAMSlDokLink18.SyOper = "";
					}
				}
			} else {
				// In create mode the main row gets default values, with DzReal set to
				// Dates.InitialDate. The lookup is still run with the reset SyDok, and the method
				// returns true.
				tableAMDokOper.ResetIdentity();
				tableAMSlDokLink18.ResetIdentity();
				tableAMDokOper.Rok = 0;
				tableAMDokOper.RokS = 0;
				tableAMDokOper.Mies = 0;
				tableAMDokOper.GrpNum = "";
				tableAMDokOper.NR_dokumentu = 0;
				tableAMDokOper.KRST = 0;
				tableAMDokOper.NrInw = "";
				tableAMDokOper.WskPrzychCa = false;
				tableAMDokOper.WskPrzychCz = false;
				tableAMDokOper.WskRozchCa = false;
				tableAMDokOper.WskZmianKRST = false;
				tableAMDokOper.WskModOdpisu = false;
				tableAMDokOper.WPBrutto = 0;
				tableAMDokOper.UmPrzych = 0;
				tableAMDokOper.PrzeTran = false;
				tableAMDokOper.DzReal = Dates.InitialDate;
				tableAMDokOper.SyDok = "";
				if (DataSource18tableAMSlDok != null) {
					DataSource18tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink18.PrepareRok((decimal)parent.parent.PAR_Rok_S.Rok));
					DataSource18tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink18.PrepareRok((decimal)parent.parent.PAR_Rok_S.Rok));
					DataSource18tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink18.PrepareSyDok(tableAMDokOper.SyDok));
					DataSource18tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink18.PrepareSyDok(tableAMDokOper.SyDok));
					DataSource18tableAMSlDok.ReinitSource();
				}
				if (DataSource18tableAMSlDok != null) {
					if (DataSource18tableAMSlDok.HasRow(0)) {
						System.Data.DataRowView DataRow18tableAMSlDok = DataSource18tableAMSlDok.ReadRow(0);
						tableAMSlDokLink18.ReadIdentity(DataRow18tableAMSlDok);
						tableAMSlDokLink18.ReadRok(DataRow18tableAMSlDok);
						tableAMSlDokLink18.ReadSyDok(DataRow18tableAMSlDok);
						tableAMSlDokLink18.ReadSyOper(DataRow18tableAMSlDok);
					} else {
						tableAMSlDokLink18.ResetIdentity();
						tableAMSlDokLink18.Rok = 0;
						tableAMSlDokLink18.SyDok = "";
						tableAMSlDokLink18.SyOper = "";
					}
				}
			}
			RegisterUpdateHandlers();
			return true;
		}
		private bool Range() {
			// Skips rows before the ROK/MIES period (an earlier year, or the same year with a
			// lower month) and the document equal to PAR_GrNum/PAR_Nr. E.g. with ROK equal to the
			// row's Rok and MIES 3, Mies 2 is skipped and Mies 3 is kept, while a later Rok passes
			// at any month. Unlike DOKOPER, there is no upper bound.
			if ((parent.parent.tableAMParAmorLink411.ROK == tableAMDokOper.Rok ? tableAMDokOper.Mies < parent.parent.tableAMParAmorLink411.MIES : tableAMDokOper.Rok < parent.parent.tableAMParAmorLink411.ROK) || (Strings.StrEquals(parent.parent.PAR_GrNum, tableAMDokOper.GrpNum) && parent.parent.PAR_Nr.NR_dokumentu == (int)tableAMDokOper.NR_dokumentu)) {
				return false;
			}
			return true;
		}
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
}
