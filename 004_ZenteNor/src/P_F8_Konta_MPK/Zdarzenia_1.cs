/*
 * Lowers by one the NrKol of events rows tied to the KontMPK row currently held by the parent
 * Przenumerowanie. InitDatabase filters the events table on the parent row's Rok, Mies, NrKol,
 * GrNum and NrDok and on the top-level KRST and NrInw parameters, with PAR_MilaroCalk choosing
 * which of these apply. Run reads rows, lowers NrKol in RowInitialize and writes according to the
 * execution mode. RowLoadData lets at most one row through per run. The parent must still hold its
 * row's old NrKol while this runs.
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
	public class Zdarzenia_1 {
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Przenumerowanie parent;
		/// <summary>
		/// Null when GetSource returns none. DataInitialize then returns false and nothing is
		/// written.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableDefZdarzMPK;

		
		/// <summary>
		/// Column values of the events row being handled. RowInitialize changes NrKol here before
		/// the write in Run.
		/// </summary>
		public RalsaDex.TableDefZdarzMPK tableDefZdarzMPK = new RalsaDex.TableDefZdarzMPK();
		
		
		
		
		
				
		public Zdarzenia_1() {
			RegisterFields();
		}
		
		public Zdarzenia_1(Przenumerowanie parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		
		void RegisterFields() {
			reflect = new FieldStack(this, false);
			tableDefZdarzMPK.RegisterRok(reflect);
			tableDefZdarzMPK.RegisterRokS(reflect);
			tableDefZdarzMPK.RegisterGrpNum(reflect);
			tableDefZdarzMPK.RegisterNrDok(reflect);
			tableDefZdarzMPK.RegisterKRST(reflect);
			tableDefZdarzMPK.RegisterNrInw(reflect);
			tableDefZdarzMPK.RegisterMies(reflect);
			tableDefZdarzMPK.RegisterNrKol(reflect);
		}
		
		
		
		void ResetDirty() {
			tableDefZdarzMPK.ResetDirty();
		}
		public static Zdarzenia_1 Provide(Przenumerowanie parentControl) {
			return new Zdarzenia_1(parentControl);
		}
		/// <summary>
		/// An event read with NrKol 5 is written back with 4, matching the parent row that moves
		/// from 5 to 4.
		/// </summary>
		void RowInitialize() {
			tableDefZdarzMPK.NrKol.Numer = tableDefZdarzMPK.NrKol.Numer - 1;
		}
		void InitDatabase() {
			executionControl.RestoreCurrentMode();
			// Same column order as the Read calls in DataInitialize. Here the group column is
			// named GrpNum, while the parent's table names it GrNum.
			tableDefZdarzMPK.SetFields("Rok,RokS,GrpNum,NrDok,KRST,NrInw,Mies,NrKol");
			tableDefZdarzMPK.CreateTable();
			// Unlike the parent's filter, every column is compared by equality and NrKol must
			// equal the parent's current number, so only events tied to that one row are selected.
			// Each "@...Option = 1" term drops its test.
			tableDefZdarzMPK.SetWhereFilter("(Rok = @RokMin) AND ((@RokSMinOption = 1) OR ((RokS = @RokSMin))) AND ((@GrpNumMinOption = 1) OR ((GrpNum = @GrpNumMin))) AND ((@NrDokMinOption = 1) OR ((NrDok = @NrDokMin))) AND ((@KRSTMinOption = 1) OR ((KRST = @KRSTMin))) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin))) AND (Mies = @MiesMin) AND (NrKol = @NrKolMin)");
			// Five parent steps from here reach the same object the parent reaches in four, so
			// both tasks choose the key from the same PAR_MilaroCalk.
			tableDefZdarzMPK.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort :  tableDefZdarzMPK.GetKey(parent.parent.parent.parent.parent.PAR_MilaroCalk ? 2 : 1, true));
			DataSourcetableDefZdarzMPK = tableDefZdarzMPK.GetSource();
			if (DataSourcetableDefZdarzMPK != null) {
				// Rok, Mies, GrpNum and NrDok come from the parent's loaded row, while RokS, KRST
				// and NrInw come from the top-level parameters.
				DataSourcetableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPK.PrepareRok(parent.tableDefKontMPK.Rok.Rok));
				DataSourcetableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPK.PrepareRok(parent.tableDefKontMPK.Rok.Rok));
				DataSourcetableDefZdarzMPK.AddOption("RokSMin", tableDefZdarzMPK.PrepareRokS(Language.CondValue(parent.parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.parent.v0_Rok.Rok)));
				DataSourcetableDefZdarzMPK.AddOption("RokSMax", tableDefZdarzMPK.PrepareRokS(Language.CondValue(parent.parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.parent.v0_Rok.Rok)));
				DataSourcetableDefZdarzMPK.AddOption("GrpNumMin", tableDefZdarzMPK.PrepareGrpNum(Language.CondValue(parent.parent.parent.parent.parent.PAR_MilaroCalk, parent.tableDefKontMPK.GrNum)));
				DataSourcetableDefZdarzMPK.AddOption("GrpNumMax", tableDefZdarzMPK.PrepareGrpNum(Language.CondValue(parent.parent.parent.parent.parent.PAR_MilaroCalk, parent.tableDefKontMPK.GrNum)));
				DataSourcetableDefZdarzMPK.AddOption("NrDokMin", tableDefZdarzMPK.PrepareNrDok(Language.CondValue(parent.parent.parent.parent.parent.PAR_MilaroCalk, parent.tableDefKontMPK.NrDok.NR_dokumentu)));
				DataSourcetableDefZdarzMPK.AddOption("NrDokMax", tableDefZdarzMPK.PrepareNrDok(Language.CondValue(parent.parent.parent.parent.parent.PAR_MilaroCalk, parent.tableDefKontMPK.NrDok.NR_dokumentu)));
				DataSourcetableDefZdarzMPK.AddOption("KRSTMin", tableDefZdarzMPK.PrepareKRST(Language.CondValue(!parent.parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.parent.PAR_KRST)));
				DataSourcetableDefZdarzMPK.AddOption("KRSTMax", tableDefZdarzMPK.PrepareKRST(Language.CondValue(!parent.parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.parent.PAR_KRST)));
				DataSourcetableDefZdarzMPK.AddOption("NrInwMin", tableDefZdarzMPK.PrepareNrInw(Language.CondValue(!parent.parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.parent.PAR_NrInw.S_Indeks)));
				DataSourcetableDefZdarzMPK.AddOption("NrInwMax", tableDefZdarzMPK.PrepareNrInw(Language.CondValue(!parent.parent.parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.parent.parent.PAR_NrInw.S_Indeks)));
				DataSourcetableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPK.PrepareMies(parent.tableDefKontMPK.Mies.Miesiac));
				DataSourcetableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPK.PrepareMies(parent.tableDefKontMPK.Mies.Miesiac));
				// Read before the parent lowers its own number, so the query matches events that
				// still carry the old number.
				DataSourcetableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPK.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));
				DataSourcetableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPK.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));
				DataSourcetableDefZdarzMPK.InitSource();
			}
		}
		public virtual void  Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// Same loop form as the parent, but RowLoadData ends it after the first row.
			for (int rowCounter = 0; RowLoadData(rowCounter); rowCounter ++) {
				RowInitialize();
				if (executionControl.IsCreateMode) {
					tableDefZdarzMPK.Insert();
				}
				if (executionControl.IsUpdateMode) {
					tableDefZdarzMPK.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableDefZdarzMPK.Delete();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// Nothing to release: this task holds no child tasks or update handlers.
		/// </summary>
		public virtual void  Terminate() {
		}
		public virtual void  CloseForm() {
		}
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool hasEntry;
			// Fixed at true, so on the second call, when CurrentDataRow already holds 0 from the
			// first call, the method returns false. The loop therefore handles at most one events
			// row per run.
			bool dataSourceEof = true;
			if (executionControl.CurrentDataRow != -1) {
				if (dataSourceEof) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			hasEntry = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (hasEntry) {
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
			// Outside create mode, a missing source or no row at RowNumber returns false before
			// anything is read.
			if (!executionControl.IsCreateMode) {
				tableDefZdarzMPK.ResetIdentity();
				if (DataSourcetableDefZdarzMPK == null) {
					return false;
				}
				if (!DataSourcetableDefZdarzMPK.HasRow(RowNumber)) {
					return false;
				}
				DataRowView dataSourceRow = DataSourcetableDefZdarzMPK.ReadRow(RowNumber);
				tableDefZdarzMPK.ReadIdentity(dataSourceRow);
				tableDefZdarzMPK.ReadRok(dataSourceRow);
				tableDefZdarzMPK.ReadRokS(dataSourceRow);
				tableDefZdarzMPK.ReadGrpNum(dataSourceRow);
				tableDefZdarzMPK.ReadNrDok(dataSourceRow);
				tableDefZdarzMPK.ReadKRST(dataSourceRow);
				tableDefZdarzMPK.ReadNrInw(dataSourceRow);
				tableDefZdarzMPK.ReadMies(dataSourceRow);
				tableDefZdarzMPK.ReadNrKol(dataSourceRow);
			}
			else {
				// In create mode nothing is read: every column is zeroed or emptied, and the
				// method reports a row.
				tableDefZdarzMPK.ResetIdentity();
				tableDefZdarzMPK.Rok.Rok = 0;
				tableDefZdarzMPK.RokS.Rok = 0;
				tableDefZdarzMPK.GrpNum = "";
				tableDefZdarzMPK.NrDok.NR_dokumentu = 0;
				tableDefZdarzMPK.KRST.KRST = 0;
				tableDefZdarzMPK.NrInw.S_Indeks = "";
				tableDefZdarzMPK.Mies.Miesiac = 0;
				tableDefZdarzMPK.NrKol.Numer = 0;
			}
			return true;
		}
		/// <summary>
		/// There are no child tasks here, and the method always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
}
