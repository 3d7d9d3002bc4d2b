/*
 * Shifts the NrKol.Numer value of selected tableDefDodZdarzMPK rows down by one wherever it is at
 * least parent.PAR_NrKol_od.Numer, then passes each row to Insert, Update or Delete according to
 * the ExecutionControl mode. InitDatabase builds the row set from the parent's date, PAR_SkupNkup
 * and fixed-position pieces of PAR_Klucz. Run then loads rows one by one through RowLoadData and
 * DataInitialize and adjusts them in RowInitialize. Outside create mode the loop stops when
 * DataInitialize finds no source or no row at the current index. The parent's parameters must be
 * set before Run, because every filter value is read from it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusPrzenum_konta_PROC {
	#region Tasks
	/// <summary>
	///   <para>Numeruj dla przenumerowania kont </para>
	/// </summary>
	///
	public class Numeruj {
		/// <summary>
		/// Created per Run; its IsCreateMode, IsUpdateMode and IsDeleteMode flags decide both how
		/// DataInitialize fills the record and which write Run makes.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		///   <para>Numeruj dla przenumerowania kont </para>
		/// </summary>
		/// 
		public Numeruj() {
			RegisterFields();
		}
		[ParentProgram(false, true)]
		public PlusPrzenum_konta_PROC parent;

		/// <summary>
		///   <para>Numeruj dla przenumerowania kont </para>
		/// </summary>

		public Numeruj(PlusPrzenum_konta_PROC parentControl) {
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Set by InitDatabase from GetSource; when it is null no parameters are bound, and outside
		/// create mode DataInitialize returns false for the first row.
		/// </summary>
		public DataEngine DataSourcetableDefDodZdarzMPK;
		#region Read/Write Tables
		public TableDefDodZdarzMPK tableDefDodZdarzMPK = new TableDefDodZdarzMPK();
		#endregion


		private void RegisterFields() {
			reflect = new FieldStack(this, false);

			// Registers the same twelve columns that InitDatabase passes to SetFields and
			// DataInitialize reads.
			tableDefDodZdarzMPK.RegisterRok(reflect);
			tableDefDodZdarzMPK.RegisterMies(reflect);
			tableDefDodZdarzMPK.RegisterKRST(reflect);

			tableDefDodZdarzMPK.RegisterNrInw(reflect);
			tableDefDodZdarzMPK.RegisterNrKol(reflect);
			tableDefDodZdarzMPK.RegisterSKUPNKUP(reflect);
			tableDefDodZdarzMPK.RegisterKontoMPK(reflect);
			tableDefDodZdarzMPK.RegisterGRZd(reflect);
			tableDefDodZdarzMPK.RegisterZd(reflect);
			tableDefDodZdarzMPK.RegisterRokS(reflect);
			tableDefDodZdarzMPK.RegisterGrNum(reflect);
			tableDefDodZdarzMPK.RegisterNrDok(reflect);


		}

		private void ResetDirty() {

			tableDefDodZdarzMPK.ResetDirty();

		}

		public static Numeruj Provide(PlusPrzenum_konta_PROC parentControl) {
			return new Numeruj(parentControl);
		}
		private void RowInitialize() {
			// Example: with PAR_NrKol_od.Numer = 5, rows numbered 4, 5, 6 and 7 become 4, 4, 5 and
			// 6; Run then calls Insert, Update or Delete with the adjusted record.
			if (tableDefDodZdarzMPK.NrKol.Numer >= parent.PAR_NrKol_od.Numer) {
				tableDefDodZdarzMPK.NrKol.Numer = tableDefDodZdarzMPK.NrKol.Numer - 1;
			}

		}
		private void InitDatabase() {
			executionControl.RestoreCurrentMode();

			#region Define Current Record
			tableDefDodZdarzMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol,SKUPNKUP,KontoMPK,GRZd,Zd,RokS,GrNum,NrDok");
			tableDefDodZdarzMPK.CreateTable();
			#endregion

			#region Set Where
			// Rok and Mies must equal the bound Min values and KRST, RokS and NrDok must fall in
			// their Min..Max ranges; the NrInw, SKUPNKUP and GrNum conditions are each skipped
			// when their Option parameter is 1, and SKUPNKUP is an equality test on the Min value
			// only.
			tableDefDodZdarzMPK.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND ((@SKUPNKUPMinOption = 1) OR ((SKUPNKUP = @SKUPNKUPMin))) AND (RokS >= @RokSMin) AND (RokS <= @RokSMax) AND ((@GrNumMinOption = 1) OR ((GrNum >= @GrNumMin))) AND ((@GrNumMaxOption = 1) OR ((GrNum <= @GrNumMax))) AND (NrDok >= @NrDokMin) AND (NrDok <= @NrDokMax)");
			#endregion

			// A custom sort from the ExecutionControl takes precedence; otherwise
			// SSubstring(PAR_Klucz, 11, 1) picks the key, "T" giving key 2 and anything else key
			// 1.
			tableDefDodZdarzMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefDodZdarzMPK.GetKey(Strings.StrEquals(Strings.SSubstring(parent.PAR_Klucz, 11, 1), "T") ? (2) : (1), true));

			#region Database Source, Queries and Options
			DataSourcetableDefDodZdarzMPK = tableDefDodZdarzMPK.GetSource();
			if (DataSourcetableDefDodZdarzMPK != null) {
				// Rok and Mies come from the year and month of parent.PAR_Data.Data.
				DataSourcetableDefDodZdarzMPK.AddQuery("RokMin", tableDefDodZdarzMPK.PrepareRok(parent.PAR_Data.Data.Year));
				DataSourcetableDefDodZdarzMPK.AddQuery("RokMax", tableDefDodZdarzMPK.PrepareRok(parent.PAR_Data.Data.Year));
				DataSourcetableDefDodZdarzMPK.AddQuery("MiesMin", tableDefDodZdarzMPK.PrepareMies(Dates.Month(parent.PAR_Data.Data)));
				DataSourcetableDefDodZdarzMPK.AddQuery("MiesMax", tableDefDodZdarzMPK.PrepareMies(Dates.Month(parent.PAR_Data.Data)));
				// PAR_Klucz is cut at fixed offsets, using the same "T" flag as the sort: for "T",
				// KRST spans 0 to 999 and NrInw "" to "zzzzzzzzzz", while RokS, GrNum and NrDok
				// are each pinned to one value taken from offsets 12 (4 chars), 16 (3) and 19 (6).
				// Otherwise KRST and NrInw are pinned to offsets 28 (3) and 31 (10), while RokS,
				// GrNum and NrDok span 0 to 9999, "" to "zzz" and 0 to 999999.
				DataSourcetableDefDodZdarzMPK.AddQuery("KRSTMin", tableDefDodZdarzMPK.PrepareKRST(Strings.StrEquals(Strings.SSubstring(parent.PAR_Klucz, 11, 1), "T") ? (0) : Language.Val(Strings.SSubstring(parent.PAR_Klucz, 28, 3), "#3")));
				DataSourcetableDefDodZdarzMPK.AddQuery("KRSTMax", tableDefDodZdarzMPK.PrepareKRST(Strings.StrEquals(Strings.SSubstring(parent.PAR_Klucz, 11, 1), "T") ? (999) : Language.Val(Strings.SSubstring(parent.PAR_Klucz, 28, 3), "#3")));
				DataSourcetableDefDodZdarzMPK.AddOption("NrInwMin", tableDefDodZdarzMPK.PrepareNrInw(Strings.StrEquals(Strings.SSubstring(parent.PAR_Klucz, 11, 1), "T") ? ("") : (Strings.SSubstring(parent.PAR_Klucz, 31, 10))));
				DataSourcetableDefDodZdarzMPK.AddOption("NrInwMax", tableDefDodZdarzMPK.PrepareNrInw(Strings.StrEquals(Strings.SSubstring(parent.PAR_Klucz, 11, 1), "T") ? ("zzzzzzzzzz") : (Strings.SSubstring(parent.PAR_Klucz, 31, 10))));
				// PAR_SkupNkup is bound to both SKUPNKUP options, though the filter only uses the
				// Min one.
				DataSourcetableDefDodZdarzMPK.AddOption("SKUPNKUPMin", tableDefDodZdarzMPK.PrepareSKUPNKUP(parent.PAR_SkupNkup));
				DataSourcetableDefDodZdarzMPK.AddOption("SKUPNKUPMax", tableDefDodZdarzMPK.PrepareSKUPNKUP(parent.PAR_SkupNkup));
				DataSourcetableDefDodZdarzMPK.AddQuery("RokSMin", tableDefDodZdarzMPK.PrepareRokS(Strings.StrEquals(Strings.SSubstring(parent.PAR_Klucz, 11, 1), "T") ? (Language.Val(Strings.SSubstring(parent.PAR_Klucz, 12, 4), "#4")) : (0)));
				DataSourcetableDefDodZdarzMPK.AddQuery("RokSMax", tableDefDodZdarzMPK.PrepareRokS(Strings.StrEquals(Strings.SSubstring(parent.PAR_Klucz, 11, 1), "T") ? (Language.Val(Strings.SSubstring(parent.PAR_Klucz, 12, 4), "#4")) : (9999)));
				DataSourcetableDefDodZdarzMPK.AddOption("GrNumMin", tableDefDodZdarzMPK.PrepareGrNum(Strings.StrEquals(Strings.SSubstring(parent.PAR_Klucz, 11, 1), "T") ? (Strings.SSubstring(parent.PAR_Klucz, 16, 3)) : ("")));
				DataSourcetableDefDodZdarzMPK.AddOption("GrNumMax", tableDefDodZdarzMPK.PrepareGrNum(Strings.StrEquals(Strings.SSubstring(parent.PAR_Klucz, 11, 1), "T") ? (Strings.SSubstring(parent.PAR_Klucz, 16, 3)) : ("zzz")));
				DataSourcetableDefDodZdarzMPK.AddQuery("NrDokMin", tableDefDodZdarzMPK.PrepareNrDok(Strings.StrEquals(Strings.SSubstring(parent.PAR_Klucz, 11, 1), "T") ? (Language.Val(Strings.SSubstring(parent.PAR_Klucz, 19, 6), "#6")) : (0)));
				DataSourcetableDefDodZdarzMPK.AddQuery("NrDokMax", tableDefDodZdarzMPK.PrepareNrDok(Strings.StrEquals(Strings.SSubstring(parent.PAR_Klucz, 11, 1), "T") ? (Language.Val(Strings.SSubstring(parent.PAR_Klucz, 19, 6), "#6")) : (999999)));
				DataSourcetableDefDodZdarzMPK.InitSource();
			}
			#endregion
		}

		public virtual void Run() {

			#region Init Database
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			#endregion

			#region Sequential Actions
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				#region Row Actions
				RowInitialize();

				// The three mode flags are tested separately, so the record goes to each operation
				// whose flag is set.
				if (executionControl.IsCreateMode) {
					tableDefDodZdarzMPK.Insert();

				}
				if (executionControl.IsUpdateMode) {
					tableDefDodZdarzMPK.Update();

				}
				if (executionControl.IsDeleteMode) {
					tableDefDodZdarzMPK.Delete();

				}
				#endregion
				#region Column Actions
				executionControl.ApplicationEvents();
				#endregion
			}
			#endregion

			Terminate();
			FormStack.Stack.Remove(executionControl);
		}



		#region Close Form
		public virtual void Terminate() {

		}
		#endregion

		#region SIL Actions
		public virtual void CloseForm() {
		}
		#endregion

		/// <summary>
		/// escape is always false, so the loop runs exactly as long as DataInitialize returns true;
		/// ResetDirty runs and DisableKeys goes back to false on both return paths.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;

			Boolean result = DataInitialize(RowNumber);
			#region Keyboard
			executionControl.CurrentDataRow = RowNumber;

			bool escape = false;
			#endregion

			if (result && !escape) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			} else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		private bool DataInitialize(int RowNumber) {
			// Outside create mode the row at RowNumber is read from the source; a null source or a
			// missing row returns false and ends the loop in Run.
			if (!executionControl.IsCreateMode) {
				#region Data_READ
				// ResetIdentity runs before the source checks, so a failed read leaves no identity
				// from the previous row.
				tableDefDodZdarzMPK.ResetIdentity();
				if (DataSourcetableDefDodZdarzMPK == null) return false;
				if (!DataSourcetableDefDodZdarzMPK.HasRow(RowNumber)) return false;
				DataRowView DataCurrenttableDefDodZdarzMPK = DataSourcetableDefDodZdarzMPK.ReadRow(RowNumber);
				// The identity and each of the twelve columns are copied from the DataRowView into
				// tableDefDodZdarzMPK before RowInitialize changes NrKol.
				tableDefDodZdarzMPK.ReadIdentity(DataCurrenttableDefDodZdarzMPK);
				tableDefDodZdarzMPK.ReadRok(DataCurrenttableDefDodZdarzMPK);
				tableDefDodZdarzMPK.ReadMies(DataCurrenttableDefDodZdarzMPK);
				tableDefDodZdarzMPK.ReadKRST(DataCurrenttableDefDodZdarzMPK);
				tableDefDodZdarzMPK.ReadNrInw(DataCurrenttableDefDodZdarzMPK);
				tableDefDodZdarzMPK.ReadNrKol(DataCurrenttableDefDodZdarzMPK);
				tableDefDodZdarzMPK.ReadSKUPNKUP(DataCurrenttableDefDodZdarzMPK);
				tableDefDodZdarzMPK.ReadKontoMPK(DataCurrenttableDefDodZdarzMPK);
				tableDefDodZdarzMPK.ReadGRZd(DataCurrenttableDefDodZdarzMPK);
				tableDefDodZdarzMPK.ReadZd(DataCurrenttableDefDodZdarzMPK);
				tableDefDodZdarzMPK.ReadRokS(DataCurrenttableDefDodZdarzMPK);
				tableDefDodZdarzMPK.ReadGrNum(DataCurrenttableDefDodZdarzMPK);
				tableDefDodZdarzMPK.ReadNrDok(DataCurrenttableDefDodZdarzMPK);
				#endregion
			} else {
				// In create mode every column is zeroed or blanked instead, and true is returned
				// without consulting the source.
				tableDefDodZdarzMPK.ResetIdentity();
				tableDefDodZdarzMPK.Rok.Rok = 0;
				tableDefDodZdarzMPK.Mies.Miesiac = 0;
				tableDefDodZdarzMPK.KRST.KRST = 0;
				tableDefDodZdarzMPK.NrInw.S_Indeks = "";
				tableDefDodZdarzMPK.NrKol.Numer = 0;
				tableDefDodZdarzMPK.SKUPNKUP = "";
				tableDefDodZdarzMPK.KontoMPK = "";
				tableDefDodZdarzMPK.GRZd.Symb_GRZ = "";
				tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia = "";
				tableDefDodZdarzMPK.RokS.Rok = 0;
				tableDefDodZdarzMPK.GrNum = "";
				tableDefDodZdarzMPK.NrDok.NR_dokumentu = 0;

			}

			return true;
		}

		#region Keyboard
		/// <summary>
		/// No subprograms are started here, so keys are never handled and false is returned.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
		#endregion
	}
	#endregion
}
