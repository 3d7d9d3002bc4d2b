using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Attribute;

using RalsaDex;

namespace ZenteNor.P_F8_Konta_MPK {
	/// <summary>
	/// Totals the percentage shares of one asset's cost-centre rows for one month. It also sets the
	/// next free sequence number and the share still unassigned on the parent Edycja.
	/// </summary>
	public class Suma_udzialow {
		private const string format_v_pusty_byl = "X";

		public ExecutionControl executionControl;
		public FieldStack reflect;

		/// <summary>
		/// Holds whether the row handled last had both cost-centre codes blank. RowInitialize reads
		/// it before overwriting it, so during that step it always describes the previous row.
		/// </summary>
		public bool field_v_pusty_byl;
		public bool isDirty_v_pusty_byl;

		[ParentProgram(false, true)]
		public Edycja parent;

		public TableDefKontMPK tableDefKontMPK = new TableDefKontMPK();
		public DataEngine DataSourcetableDefKontMPK;

		public Suma_udzialow() {
			RegisterFields();
		}

		public Suma_udzialow(Edycja parentControl) {
			parent = parentControl;
			RegisterFields();
		}

		public virtual String Formatv_pusty_byl { get { return format_v_pusty_byl; } }

		public virtual Boolean v_pusty_byl {
			get {
				return field_v_pusty_byl;
			}
			// The update event fires only on a real change, so setting the same value again raises
			// nothing and leaves the dirty flag alone.
			set {
				if (field_v_pusty_byl != value) {
					field_v_pusty_byl = value;
					isDirty_v_pusty_byl = true;
					if (rds_v_pusty_byl != null) rds_v_pusty_byl(this, null);
				}
			}
		}

		private EventHandler rds_v_pusty_byl;

		public event EventHandler eventUpdate_v_pusty_byl {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				rds_v_pusty_byl += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				rds_v_pusty_byl -= value;
			}
		}

		public virtual String v_pusty_byl_String {
			get {
				return Language.Str(v_pusty_byl, format_v_pusty_byl);
			}
			set {
				v_pusty_byl = Language.ValBool(value, format_v_pusty_byl);
			}
		}

		private void RegisterFields() {
			reflect = new FieldStack(this);
			tableDefKontMPK.RegisterRok(reflect);
			tableDefKontMPK.RegisterRokS(reflect);
			tableDefKontMPK.RegisterGrNum(reflect);
			tableDefKontMPK.RegisterNrDok(reflect);
			tableDefKontMPK.RegisterMies(reflect);
			tableDefKontMPK.RegisterKRST(reflect);
			tableDefKontMPK.RegisterNrInw(reflect);
			tableDefKontMPK.RegisterNrKol(reflect);
			tableDefKontMPK.RegisterUdzialProcent(reflect);
			// Registered between the share and the code fields, following the order the generic
			// field stack expects for this program.
			reflect.Register("v-pusty byl", null, typeof(Boolean), delegate() { return v_pusty_byl; }, delegate(Object val) { v_pusty_byl = (Boolean) val; }, delegate(Object val) { field_v_pusty_byl = (Boolean) val; }, delegate() { return isDirty_v_pusty_byl; });
			tableDefKontMPK.RegisterMPKSKUP(reflect);
			tableDefKontMPK.RegisterMPKNSKUP(reflect);
		}

		private void ResetDirty() {
			isDirty_v_pusty_byl = false;
			tableDefKontMPK.ResetDirty();
		}

		public static Suma_udzialow Provide(Edycja parentControl) {
			return new Suma_udzialow(parentControl);
		}

		/// <summary>
		/// The parent accumulators are zeroed here. Provide always builds a new instance, so
		/// v_pusty_byl also starts false on every run.
		/// </summary>
		private void TaskInitialize() {
			parent.v_suma_udzialow.S_Procent = 0;
			parent.v_nr_kolejny_dod.Numer = 0;
			parent.v_udzial_.S_Procent = 0;
			parent.v_udzialy_bez_000.S_Procent = 0;
		}

		private void TaskFinalize() {
			// The sequence number is moved one past the last one taken only when the final row had
			// a code. With rows numbered 1, 2 and 3, all coded, Numer becomes 4. With no rows at
			// all it goes from 0 to 1.
			if (!(v_pusty_byl)) {
				parent.v_nr_kolejny_dod.Numer = parent.v_nr_kolejny_dod.Numer + 1;
			} // if
			// The remainder counts only shares that carry a code. Coded rows of 30 and 45 leave
			// 100 - 75 = 25. With no rows it is 100.
			parent.v_udzial_.S_Procent = 100 - parent.v_udzialy_bez_000.S_Procent;
			// Both code fields on the parent are cleared so the next entry starts blank.
			parent.v_MPK_SKUP = "";
			parent.v_MPK_NKUP = "";
		}

		private void RowInitialize() {
			// Every row's share is added here, whether or not it has a code.
			parent.v_suma_udzialow.S_Procent = parent.v_suma_udzialow.S_Procent + tableDefKontMPK.UdzialProcent;
			// A row counts as coded when either trimmed code is non-empty. The codes are joined
			// and the length tested, so only blank plus blank gives 0.
			if (Strings.SLength(Strings.STrim(tableDefKontMPK.MPKSKUP) + Strings.STrim(tableDefKontMPK.MPKNSKUP)) != 0) {
				parent.v_udzialy_bez_000.S_Procent = parent.v_udzialy_bez_000.S_Procent + tableDefKontMPK.UdzialProcent;
			} // if
			// This reads the flag left by the previous row. The first row always passes because
			// the flag starts false; a row that follows a blank row is taken only when it has a
			// code, so a blank row is kept only within a trailing run of blank rows.
			if (!(v_pusty_byl) || Strings.SLength(Strings.STrim(tableDefKontMPK.MPKSKUP) + Strings.STrim(tableDefKontMPK.MPKNSKUP)) != 0) {
				parent.v_nr_kolejny_dod.Numer = tableDefKontMPK.NrKol.Numer;
			} // if
			if (!(v_pusty_byl)) {
				parent.v_udzial_.S_Procent = tableDefKontMPK.UdzialProcent;
			} // if
			// Set last so that the next row, and TaskFinalize, see this row's state.
			v_pusty_byl = Strings.SLength(Strings.STrim(tableDefKontMPK.MPKSKUP) + Strings.STrim(tableDefKontMPK.MPKNSKUP)) == 0;
		}

		private void InitDatabase() {
			// Restores the execution mode before the table is set up. The per-row branch in Run
			// depends on that mode.
			executionControl.RestoreCurrentMode();

			tableDefKontMPK.SetFields("Rok,RokS,GrNum,NrDok,Mies,KRST,NrInw,NrKol,UdzialProcent,MPKSKUP,MPKNSKUP");
			tableDefKontMPK.CreateTable();
			// Year and month must match exactly. Each other bound is switched off when its
			// matching Option parameter is 1.
			tableDefKontMPK.SetWhereFilter("(Rok = @RokMin) AND ((@RokSMinOption = 1) OR ((RokS >= @RokSMin))) AND ((@RokSMaxOption = 1) OR ((RokS <= @RokSMax))) AND ((@GrNumMinOption = 1) OR ((GrNum >= @GrNumMin))) AND ((@GrNumMaxOption = 1) OR ((GrNum <= @GrNumMax))) AND ((@NrDokMinOption = 1) OR ((NrDok >= @NrDokMin))) AND ((@NrDokMaxOption = 1) OR ((NrDok <= @NrDokMax))) AND (Mies = @MiesMin) AND ((@KRSTMinOption = 1) OR ((KRST >= @KRSTMin))) AND ((@KRSTMaxOption = 1) OR ((KRST <= @KRSTMax))) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax)))");
			// A custom sort wins. Otherwise PAR_MilaroCalk selects key 2 instead of key 1.
			tableDefKontMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefKontMPK.GetKey(parent.parent.parent.PAR_MilaroCalk ? 2 : 1));
			DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
			if (DataSourcetableDefKontMPK != null) {
				// When editing, the year and month come from the record being edited. Otherwise
				// they come from Data_BO.
				DataSourcetableDefKontMPK.AddQuery("RokMin", tableDefKontMPK.PrepareRok(parent.P_Modyfikacja ? (parent.parent.tableDefKontMPK.Rok.Rok) : (parent.parent.parent.tableAMParAmorLink20.Data_BO.Year)));
				DataSourcetableDefKontMPK.AddQuery("RokMax", tableDefKontMPK.PrepareRok(parent.P_Modyfikacja ? (parent.parent.tableDefKontMPK.Rok.Rok) : (parent.parent.parent.tableAMParAmorLink20.Data_BO.Year)));
				DataSourcetableDefKontMPK.AddOption("RokSMin", tableDefKontMPK.PrepareRokS(Language.CondValue(parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.v0_Rok.Rok)));
				DataSourcetableDefKontMPK.AddOption("RokSMax", tableDefKontMPK.PrepareRokS(Language.CondValue(parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.v0_Rok.Rok)));
				DataSourcetableDefKontMPK.AddOption("GrNumMin", tableDefKontMPK.PrepareGrNum(Language.CondValue(parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.PAR_GrNum)));
				DataSourcetableDefKontMPK.AddOption("GrNumMax", tableDefKontMPK.PrepareGrNum(Language.CondValue(parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.PAR_GrNum)));
				DataSourcetableDefKontMPK.AddOption("NrDokMin", tableDefKontMPK.PrepareNrDok(Language.CondValue(parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.PAR_NrDok.NR_dokumentu)));
				DataSourcetableDefKontMPK.AddOption("NrDokMax", tableDefKontMPK.PrepareNrDok(Language.CondValue(parent.parent.parent.PAR_MilaroCalk, parent.parent.parent.PAR_NrDok.NR_dokumentu)));
				DataSourcetableDefKontMPK.AddQuery("MiesMin", tableDefKontMPK.PrepareMies(!(parent.P_Modyfikacja) ? (Dates.Month(parent.parent.parent.tableAMParAmorLink20.Data_BO)) : (parent.parent.tableDefKontMPK.Mies.Miesiac)));
				DataSourcetableDefKontMPK.AddQuery("MiesMax", tableDefKontMPK.PrepareMies(!(parent.P_Modyfikacja) ? (Dates.Month(parent.parent.parent.tableAMParAmorLink20.Data_BO)) : (parent.parent.tableDefKontMPK.Mies.Miesiac)));
				DataSourcetableDefKontMPK.AddOption("KRSTMin", tableDefKontMPK.PrepareKRST(Language.CondValue(!(parent.parent.parent.PAR_MilaroCalk), parent.parent.parent.PAR_KRST)));
				DataSourcetableDefKontMPK.AddOption("KRSTMax", tableDefKontMPK.PrepareKRST(Language.CondValue(!(parent.parent.parent.PAR_MilaroCalk), parent.parent.parent.PAR_KRST)));
				DataSourcetableDefKontMPK.AddOption("NrInwMin", tableDefKontMPK.PrepareNrInw(Language.CondValue(!(parent.parent.parent.PAR_MilaroCalk), parent.parent.parent.PAR_NrInw.S_Indeks)));
				DataSourcetableDefKontMPK.AddOption("NrInwMax", tableDefKontMPK.PrepareNrInw(Language.CondValue(!(parent.parent.parent.PAR_MilaroCalk), parent.parent.parent.PAR_NrInw.S_Indeks)));
				// Called only after every parameter is added, so the query starts with all its
				// bounds in place.
				DataSourcetableDefKontMPK.InitSource();
			} // if
		}

		/// <summary>
		/// Perform form/report/procedure execution.
		/// </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);

			// Accumulators are reset before any row is read. TaskFinalize runs after the loop
			// because it needs the totals of all rows.
			TaskInitialize();
			InitDatabase();
			// The loop ends at the first row number DataInitialize cannot supply.
			for (int rowNumber = 0 ; RowLoadData(rowNumber) ; rowNumber ++) {
				RowInitialize();
				if (executionControl.IsCreateMode) tableDefKontMPK.Insert();
				if (executionControl.IsUpdateMode) tableDefKontMPK.Update();
				if (executionControl.IsDeleteMode) tableDefKontMPK.Delete();
				executionControl.ApplicationEvents();
			} // for
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// The program, form or report termination method.
		/// <p/>
		/// Called after exiting from the main events and processes loop and first
		/// performing disposal of all widgets resources allocated for the current window.
		/// </summary>
		public virtual void Terminate() { }

		/// <summary>
		/// Method called after exiting from window, before window gets disposed.
		/// </summary>
		public virtual void CloseForm() { }

		/// <summary>
		/// Method called before main events loop to read data from master and slave files (no projection is created).
		/// </summary>
		/// <remarks>
		/// If no slave file exists or no projection is created then <>RowNumber</> is always 0.
		/// If a slave file is assigned then <>RowNumber</> is the sequential number starting from 0.
		/// Procedure also assigns the value to the <special reference="gui::Progress">progress bar widget</special>,
		/// if <c>ProgressSlaveLabel</c> property was specified.<p/>
		/// <note><c>DataInitialize</c> and <c>ProcessDependencies</c> methods
		/// are called after <c>RowLoadData</c> in this order for master and each slave file projection.</note>
		/// </remarks>
		public virtual Boolean RowLoadData(int RowNumber) {
			// Keys stay disabled while a row loads, and every return path enables them again.
			executionControl.DisableKeys = true;
			Boolean initOk = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool ok = false;

			if (initOk && !ok) {
				// Values just read must not count as user changes, so dirty flags are cleared on
				// both outcomes.
				ResetDirty();
				executionControl.DisableKeys = false;
				return(true);
			} // if
			ResetDirty();
			executionControl.DisableKeys = false;
			return(false);
		}

		private bool DataInitialize(int RowNumber) {
			// In create mode nothing is read. The fields are blanked instead, and every call
			// returns true.
			if (!(executionControl.IsCreateMode)) {
				tableDefKontMPK.ResetIdentity();
				if (DataSourcetableDefKontMPK == null) return(false);
				// A missing source or running past the last row ends the row loop.
				if (!(DataSourcetableDefKontMPK.HasRow(RowNumber))) return(false);
				DataRowView dr = DataSourcetableDefKontMPK.ReadRow(RowNumber);

				tableDefKontMPK.ReadIdentity(dr);
				tableDefKontMPK.ReadRok(dr);
				tableDefKontMPK.ReadRokS(dr);
				tableDefKontMPK.ReadGrNum(dr);
				tableDefKontMPK.ReadNrDok(dr);
				tableDefKontMPK.ReadMies(dr);
				tableDefKontMPK.ReadKRST(dr);
				tableDefKontMPK.ReadNrInw(dr);
				tableDefKontMPK.ReadNrKol(dr);
				tableDefKontMPK.ReadUdzialProcent(dr);
				tableDefKontMPK.ReadMPKSKUP(dr);
				tableDefKontMPK.ReadMPKNSKUP(dr);
			} else {
				tableDefKontMPK.ResetIdentity();
				tableDefKontMPK.Rok.Rok = 0;
				tableDefKontMPK.RokS.Rok = 0;
				tableDefKontMPK.GrNum = "";
				tableDefKontMPK.NrDok.NR_dokumentu = 0;
				tableDefKontMPK.Mies.Miesiac = 0;
				tableDefKontMPK.KRST.KRST = 0;
				tableDefKontMPK.NrInw.S_Indeks = "";
				tableDefKontMPK.NrKol.Numer = 0;
				tableDefKontMPK.UdzialProcent = 0;
				tableDefKontMPK.MPKSKUP = "";
				tableDefKontMPK.MPKNSKUP = "";
			} // if
			return(true);
		}

		/// <summary>
		/// Method for accepting and optionally forwarding key strokes in window current focus.
		/// </summary>
		/// <returns>Returns <c>true</c> if key is processed, otherwise returns <c>false</c>.</returns>
		/// <param name="sendKeyBack">Set it to true to forward the key to the underlying Windows object.</param>
		/// <remarks>
		/// Method should be overloaded in the program body to call an appropriate procedure for the key pressed.
		/// <note>Only function keys, cursor motion keys, Alt+x, Ctrl+x key combinations are intercepted.</note>
		/// </remarks>
		public virtual bool ProcessKeys(bool sendKeyBack) { return(false); }
	} // class
} // namespace
