/*
 * Scans TableAMDokOper rows that match the parent chain's year, KRST and inventory number, and
 * copies the key fields of each row that passes Range into parent.parent as the pattern document.
 * Run creates the ExecutionControl and pushes it onto FormStack. It then builds the filtered,
 * sorted source in InitDatabase and calls RowLoadData, Range and RowInitialize for each row index
 * until no row loads, applying Insert, Update or Delete by mode. Because RowInitialize overwrites
 * rather than accumulates, parent.parent ends up with the values of the last accepted row in sort
 * order.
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
	public class DOKOPER
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		public DOKOPER()
		{
			RegisterFields();
		}
		/// <summary>
		/// Every query parameter and every output of this class goes through parent.parent, so it
		/// must be set before Run; the parameterless constructor leaves it null.
		/// </summary>
		[ParentProgram(false, true)]
		public KASTRA_Podst_dok_czesc_ parent;
		public DOKOPER(KASTRA_Podst_dok_czesc_ parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Current row: DataInitialize fills it, then Range and RowInitialize read it.
		/// </summary>
		public RalsaDex.TableAMDokOper tableAMDokOper = new RalsaDex.TableAMDokOper();
		public KMPRuntime.Database.DataEngine DataSourcetableAMDokOper;
		
		/// <summary>
		/// The registered fields match the column list that InitDatabase passes to SetFields.
		/// </summary>
		private void RegisterFields() {
			reflect = new FieldStack(this, false);
			tableAMDokOper.RegisterRok(reflect);
			tableAMDokOper.RegisterMies(reflect);
			tableAMDokOper.RegisterKRST(reflect);
			tableAMDokOper.RegisterNrInw(reflect);
			tableAMDokOper.RegisterRokS(reflect);
			tableAMDokOper.RegisterGrpNum(reflect);
			tableAMDokOper.RegisterNR_dokumentu(reflect);
			tableAMDokOper.RegisterWskPrzychCa(reflect);
			tableAMDokOper.RegisterWskPrzychCz(reflect);
			tableAMDokOper.RegisterWskRozchCa(reflect);
			tableAMDokOper.RegisterWPBrutto(reflect);
			tableAMDokOper.RegisterUmPrzych(reflect);
			tableAMDokOper.RegisterPrzeTran(reflect);
			tableAMDokOper.RegisterSyDok(reflect);
		}
		
		private void ResetDirty() {
			tableAMDokOper.ResetDirty();
		}
		
		public static DOKOPER Provide(KASTRA_Podst_dok_czesc_ parentControl) {
			return new DOKOPER(parentControl);
		}
		private void RowInitialize() {
			// Each accepted row replaces the pattern year, group, number and both sums, so after
			// Run they hold the last accepted row. v_wzor_z_DOKOPER marks that a pattern row was
			// found.
			parent.parent.v_wzor_z_DOKOPER = true;
			parent.parent.v_wzor_ROK.Rok = (int)tableAMDokOper.RokS;
			parent.parent.v_wzor_GrNum = tableAMDokOper.GrpNum;
			parent.parent.v_wzor_NrDok.NR_dokumentu = (int)tableAMDokOper.NR_dokumentu;
			parent.parent.v_SUMA_WPBrutto.Cena = tableAMDokOper.WPBrutto;
			parent.parent.v_SUMA_UmPrzych.Cena = tableAMDokOper.UmPrzych;
		}
		private void InitDatabase() {
			executionControl.RestoreCurrentMode();
			tableAMDokOper.SetFields("Rok,Mies,KRST,NrInw,RokS,GrpNum,NR_dokumentu,WskPrzychCa,WskPrzychCz,WskRozchCa,WPBrutto,UmPrzych,PrzeTran,SyDok");
			tableAMDokOper.CreateTable();
			// Rows qualify when Rok is at least the ROK parameter, KRST matches, WskPrzychCa is
			// true and PrzeTran is false. The NrInw test is bypassed when @NrInwMinOption is 1.
			tableAMDokOper.SetWhereFilter("(Rok >= @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin))) AND (WskPrzychCa = @WskPrzychCaMin) AND (PrzeTran = @PrzeTranMin)");
			// A custom sort from the execution control wins; otherwise the table's key 3 sets the
			// order, which decides which accepted row is copied last.
			tableAMDokOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(3, true));
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
			// With no source, no parameters are bound, and outside create mode DataInitialize
			// returns false for row 0, so the loop body does not run.
			if (DataSourcetableAMDokOper != null) {
			DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok((decimal)parent.parent.tableAMParAmorLink411.ROK));
			DataSourcetableAMDokOper.AddQuery("KRSTMin", tableAMDokOper.PrepareKRST((decimal)parent.parent.tableDokOper_KOPLink12.KRST));
			DataSourcetableAMDokOper.AddQuery("KRSTMax", tableAMDokOper.PrepareKRST((decimal)parent.parent.tableDokOper_KOPLink12.KRST));
			DataSourcetableAMDokOper.AddOption("NrInwMin", tableAMDokOper.PrepareNrInw(parent.parent.tableDokOper_KOPLink12.NrInw));
			DataSourcetableAMDokOper.AddOption("NrInwMax", tableAMDokOper.PrepareNrInw(parent.parent.tableDokOper_KOPLink12.NrInw));
			DataSourcetableAMDokOper.AddQuery("WskPrzychCaMin", tableAMDokOper.PrepareWskPrzychCa(true));
			DataSourcetableAMDokOper.AddQuery("WskPrzychCaMax", tableAMDokOper.PrepareWskPrzychCa(true));
			DataSourcetableAMDokOper.AddQuery("PrzeTranMin", tableAMDokOper.PreparePrzeTran(false));
			DataSourcetableAMDokOper.AddQuery("PrzeTranMax", tableAMDokOper.PreparePrzeTran(false));
			DataSourcetableAMDokOper.Add("parent_parent_tableAMParAmorLink411_ROK", parent.parent.tableAMParAmorLink411.ROK);
			DataSourcetableAMDokOper.Add("parent_parent_tableAMParAmorLink411_MIES", parent.parent.tableAMParAmorLink411.MIES);
			DataSourcetableAMDokOper.Add("parent_parent_PAR_GrNum", parent.parent.PAR_GrNum);
			DataSourcetableAMDokOper.Add("parent_parent_PAR_Nr_NR_dokumentu", parent.parent.PAR_Nr.NR_dokumentu);
			DataSourcetableAMDokOper.Add("parent_parent_PAR_Rok_Wpr_Rok", parent.parent.PAR_Rok_Wpr.Rok);
			DataSourcetableAMDokOper.Add("parent_parent_PAR_M_c_Wpr_Miesiac", parent.parent.PAR_M_c_Wpr.Miesiac);
			DataSourcetableAMDokOper.InitSource();
			}
		}
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			int RowNumber = 0;
			// RowNumber is a zero-based index; the loop stops at the first index RowLoadData
			// cannot load.
			while (RowLoadData(RowNumber)) {
				// Rows rejected by Range are read but neither copied to the parent nor written.
				if (Range()) {
				RowInitialize();
				if (executionControl.IsCreateMode) {
					tableAMDokOper.Insert();
				}
				if (executionControl.IsUpdateMode) {
					tableAMDokOper.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableAMDokOper.Delete();
				}
				executionControl.ApplicationEvents();
				}
				RowNumber++;
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate() {}
		public virtual void CloseForm() {}
		public virtual bool RowLoadData(int RowNumber) {
			// Keys stay disabled while the row is read and are re-enabled on both exits.
			// ResetDirty runs after the read on either path.
			executionControl.DisableKeys = true;
			bool AKMP_KEYS;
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
			// Outside create mode the row comes from the source, and the method returns false when
			// there is no source or no row at RowNumber. In create mode every field gets a default
			// value and true is returned.
			if (!executionControl.IsCreateMode) {
				tableAMDokOper.ResetIdentity();
				if (DataSourcetableAMDokOper == null) {
					return false;
				}
				if (!DataSourcetableAMDokOper.HasRow(RowNumber)) {
					return false;
				}
				System.Data.DataRowView DataRow = DataSourcetableAMDokOper.ReadRow(RowNumber);
				tableAMDokOper.ReadIdentity(DataRow);
				tableAMDokOper.ReadRok(DataRow);
				tableAMDokOper.ReadMies(DataRow);
				tableAMDokOper.ReadKRST(DataRow);
				tableAMDokOper.ReadNrInw(DataRow);
				tableAMDokOper.ReadRokS(DataRow);
				tableAMDokOper.ReadGrpNum(DataRow);
				tableAMDokOper.ReadNR_dokumentu(DataRow);
				tableAMDokOper.ReadWskPrzychCa(DataRow);
				tableAMDokOper.ReadWskPrzychCz(DataRow);
				tableAMDokOper.ReadWskRozchCa(DataRow);
				tableAMDokOper.ReadWPBrutto(DataRow);
				tableAMDokOper.ReadUmPrzych(DataRow);
				tableAMDokOper.ReadPrzeTran(DataRow);
				tableAMDokOper.ReadSyDok(DataRow);
			} else {
				tableAMDokOper.ResetIdentity();
				tableAMDokOper.Rok = 0;
				tableAMDokOper.Mies = 0;
				tableAMDokOper.KRST = 0;
				tableAMDokOper.NrInw = "";
				tableAMDokOper.RokS = 0;
				tableAMDokOper.GrpNum = "";
				tableAMDokOper.NR_dokumentu = 0;
				tableAMDokOper.WskPrzychCa = false;
				tableAMDokOper.WskPrzychCz = false;
				tableAMDokOper.WskRozchCa = false;
				tableAMDokOper.WPBrutto = 0;
				tableAMDokOper.UmPrzych = 0;
				tableAMDokOper.PrzeTran = false;
				tableAMDokOper.SyDok = "";
			}
			return true;
		}
		private bool Range() {
			// Returns false (skip) when any of these holds: Rok equals ROK and Mies is below MIES;
			// GrpNum and NR_dokumentu equal PAR_GrNum and PAR_Nr; or the row lies after
			// PAR_Rok_Wpr/PAR_M_c_Wpr. E.g. with PAR_Rok_Wpr.Rok equal to the row's Rok and
			// PAR_M_c_Wpr.Miesiac 6, Mies 7 is skipped and Mies 6 is kept. A later Rok is skipped
			// at any month.
			if ((parent.parent.tableAMParAmorLink411.ROK == tableAMDokOper.Rok ? tableAMDokOper.Mies < parent.parent.tableAMParAmorLink411.MIES : false) || (Strings.StrEquals(parent.parent.PAR_GrNum, tableAMDokOper.GrpNum) && parent.parent.PAR_Nr.NR_dokumentu == (int)tableAMDokOper.NR_dokumentu) || (parent.parent.PAR_Rok_Wpr.Rok == (int)tableAMDokOper.Rok ? tableAMDokOper.Mies > parent.parent.PAR_M_c_Wpr.Miesiac : tableAMDokOper.Rok > parent.parent.PAR_Rok_Wpr.Rok)) {
				return false;
			}
			return true;
		}
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
}
