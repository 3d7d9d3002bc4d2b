/*
 * Forwards a dictionary-lookup request to one of ten subprograms, chosen by the code held in
 * PAR_Symb_Bazy, but only while RET_SyNr.Konto_anal_ is zero and RET_SySlownikowy.SySlownik trims
 * to empty. Callers fill the parameters through a Run overload or the properties, then Run
 * registers an ExecutionControl on FormStack, passes through its row loop at most once, and
 * removes the control after Terminate. Each started subprogram is kept in its Task field and given
 * this object as parent, so Terminate, CloseForm and ProcessKeys can forward to every one that was
 * started. All parameter and result fields are also registered in a FieldStack under text names,
 * with getter, setter and dirty-flag delegates.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusPodpowiedz_slownik_PROC {
	#region Tasks
	/// <summary>
	///   <para>Prosta podpowiedź słownika </para>
	/// </summary>
	///
	public class PlusPodpowiedz_slownik_PROC : IPlusPodpowiedz_slownik_PROC {
		/// <summary>
		/// Created fresh on each Run and kept on FormStack for the length of the run; RowLoadData
		/// reads and writes its CurrentDataRow and DisableKeys, so it needs Run to have created
		/// this first.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields by both constructors; it holds the named accessors for the three
		/// string parameters and the nested year and result fields.
		/// </summary>
		public FieldStack reflect;

		private const string format_PAR_Symb_Bazy = "UUUUUUUUUU";
		/// <summary>
		/// Starts as Language.ZeroStr of an empty string under the field's format, the same
		/// normalisation every write through the setter applies.
		/// </summary>
		public string field_PAR_Symb_Bazy = Language.ZeroStr("", format_PAR_Symb_Bazy);

		public event EventHandler eventUpdate_PAR_Symb_Bazy;

		public virtual string FormatPAR_Symb_Bazy {
			get {
				return format_PAR_Symb_Bazy;
			}
		}
		public virtual string PAR_Symb_Bazy {
			get {
				return field_PAR_Symb_Bazy;
			}
			set {
				// The incoming value is normalised with ZeroStr before comparing, so a write that
				// normalises to the current value leaves the dirty flag and the event untouched;
				// only a real change sets isDirty_PAR_Symb_Bazy and raises
				// eventUpdate_PAR_Symb_Bazy with null event args.
				if (field_PAR_Symb_Bazy != Language.ZeroStr(value, format_PAR_Symb_Bazy)) {
					field_PAR_Symb_Bazy = Language.ZeroStr(value, format_PAR_Symb_Bazy);
					isDirty_PAR_Symb_Bazy = true;
					if (eventUpdate_PAR_Symb_Bazy != null) eventUpdate_PAR_Symb_Bazy(this, null);
				}
			}
		}

		/// <summary>
		/// Set by the setter and cleared by ResetDirty after every RowLoadData; direct writes to
		/// field_PAR_Symb_Bazy, as the Run overloads make, do not set it.
		/// </summary>
		public bool isDirty_PAR_Symb_Bazy;

		private DataRok data_PAR_Rok_S = new DataRok();

		public virtual DataRok PAR_Rok_S {
			get {
				return data_PAR_Rok_S;
			}
		}

		private const string format_PAR_Parametr_1 = "XXXXXXXXXX";
		public string field_PAR_Parametr_1 = Language.ZeroStr("", format_PAR_Parametr_1);

		public event EventHandler eventUpdate_PAR_Parametr_1;

		public virtual string FormatPAR_Parametr_1 {
			get {
				return format_PAR_Parametr_1;
			}
		}
		public virtual string PAR_Parametr_1 {
			get {
				return field_PAR_Parametr_1;
			}
			set {
				if (field_PAR_Parametr_1 != Language.ZeroStr(value, format_PAR_Parametr_1)) {
					field_PAR_Parametr_1 = Language.ZeroStr(value, format_PAR_Parametr_1);
					isDirty_PAR_Parametr_1 = true;
					if (eventUpdate_PAR_Parametr_1 != null) eventUpdate_PAR_Parametr_1(this, null);
				}
			}
		}

		public bool isDirty_PAR_Parametr_1;

		private const string format_PAR_Parametr_2 = "XXXXXXXXXX";
		public string field_PAR_Parametr_2 = Language.ZeroStr("", format_PAR_Parametr_2);

		public event EventHandler eventUpdate_PAR_Parametr_2;

		public virtual string FormatPAR_Parametr_2 {
			get {
				return format_PAR_Parametr_2;
			}
		}
		public virtual string PAR_Parametr_2 {
			get {
				return field_PAR_Parametr_2;
			}
			set {
				if (field_PAR_Parametr_2 != Language.ZeroStr(value, format_PAR_Parametr_2)) {
					field_PAR_Parametr_2 = Language.ZeroStr(value, format_PAR_Parametr_2);
					isDirty_PAR_Parametr_2 = true;
					if (eventUpdate_PAR_Parametr_2 != null) eventUpdate_PAR_Parametr_2(this, null);
				}
			}
		}

		public bool isDirty_PAR_Parametr_2;


		/// <summary>
		/// RowInitialize starts a subprogram only while RET_SySlownikowy is blank and RET_SyNr is
		/// zero, so values already present here skip the lookup.
		/// </summary>
		private DataSySlownik data_RET_SySlownikowy = new DataSySlownik();

		public virtual DataSySlownik RET_SySlownikowy {
			get {
				return data_RET_SySlownikowy;
			}
		}

		private DataKonto_anal_ data_RET_SyNr = new DataKonto_anal_();

		public virtual DataKonto_anal_ RET_SyNr {
			get {
				return data_RET_SyNr;
			}
		}

		/// <summary>
		///   <para>Prosta podpowiedź słownika </para>
		/// </summary>
		/// 
		public PlusPodpowiedz_slownik_PROC() {
			// Registration happens in both constructors, so reflect exists before any field is
			// used by name.
			RegisterFields();
		}
		[ParentProgram(true, true)]
		public object parent;

		/// <summary>
		///   <para>Prosta podpowiedź słownika </para>
		/// </summary>

		public PlusPodpowiedz_slownik_PROC(object parentControl) {
			// This overload is the one Provide uses; parent is the member tagged with
			// ParentProgram.
			parent = parentControl;
			RegisterFields();
		}
		#region Subtasks
		public SDOK TaskSDOK;
		public SZAKL TaskSZAKL;
		public STANKOSZ TaskSTANKOSZ;
		public MATODP TaskMATODP;
		public SDOST TaskSDOST;
		public RoMaj TaskRoMaj;
		public SGW TaskSGW;
		public RoDz TaskRoDz;
		public RoWNP TaskRoWNP;
		public TYP TaskTYP;
		#endregion

		private void RegisterFields() {
			reflect = new FieldStack(this, true);

			// Each string parameter gets four delegates: a getter, a setter that goes through the
			// property (normalising, marking dirty and raising the update event), a raw setter
			// that assigns the field without any of that, and a dirty-flag reader.
			reflect.Register("PAR Symb.Bazy", null, typeof(string),
							 delegate() {
								 return PAR_Symb_Bazy;
							 },
							 delegate(object val) {
								 PAR_Symb_Bazy = (string)val;
							 },
							 delegate(object val) {
								 field_PAR_Symb_Bazy = (string)val;
							 },
							 delegate() {
								 return isDirty_PAR_Symb_Bazy;
							 }
			);
			// The year and the two result objects register their own fields under the given
			// prefixes; their dirty flags are the ones ResetDirty clears.
			PAR_Rok_S.Register(reflect, "PAR Rok S");
			reflect.Register("PAR Parametr 1", null, typeof(string),
							 delegate() {
								 return PAR_Parametr_1;
							 },
							 delegate(object val) {
								 PAR_Parametr_1 = (string)val;
							 },
							 delegate(object val) {
								 field_PAR_Parametr_1 = (string)val;
							 },
							 delegate() {
								 return isDirty_PAR_Parametr_1;
							 }
			);
			reflect.Register("PAR Parametr 2", null, typeof(string),
							 delegate() {
								 return PAR_Parametr_2;
							 },
							 delegate(object val) {
								 PAR_Parametr_2 = (string)val;
							 },
							 delegate(object val) {
								 field_PAR_Parametr_2 = (string)val;
							 },
							 delegate() {
								 return isDirty_PAR_Parametr_2;
							 }
			);
			RET_SySlownikowy.Register(reflect, "RET SySlownikowy");
			RET_SyNr.Register(reflect, "RET SyNr");


		}

		/// <summary>
		/// Clears all six dirty flags, including those inside PAR_Rok_S, RET_SySlownikowy and
		/// RET_SyNr; RowLoadData calls it after each load, whether or not a row was found.
		/// </summary>
		private void ResetDirty() {
			isDirty_PAR_Symb_Bazy = false;

			PAR_Rok_S.isDirty_Rok = false;

			isDirty_PAR_Parametr_1 = false;

			isDirty_PAR_Parametr_2 = false;

			RET_SySlownikowy.isDirty_SySlownik = false;

			RET_SyNr.isDirty_Konto_anal_ = false;

		}

		/// <summary>
		/// Factory equivalent to the constructor that takes a parent.
		/// </summary>
		public static PlusPodpowiedz_slownik_PROC Provide(object parentControl) {
			return new PlusPodpowiedz_slownik_PROC(parentControl);
		}
		private void RowInitialize() {
			// Both result values must be empty, a zero account number and a SySlownik that trims
			// to "", otherwise no subprogram runs.
			if ((RET_SyNr.Konto_anal_ == 0) && (Strings.StrEquals(Strings.STrim(RET_SySlownikowy.SySlownik), ""))) {
				// PAR_Symb_Bazy is passed through ToUpper and STrim before each comparison, so for
				// example "rodz" matches "RODZ" and starts RoDz. The ten codes differ, so at most
				// one branch runs, and an unknown code starts nothing. Each started subprogram
				// receives this object as parent, and its reference is kept for Terminate,
				// CloseForm and ProcessKeys.
				if (Strings.StrEquals(Strings.STrim(PAR_Symb_Bazy.ToUpper()), "SDOK")) {
					TaskSDOK = SDOK.Provide(this);
					TaskSDOK.Run();
				}
				if (Strings.StrEquals(Strings.STrim(PAR_Symb_Bazy.ToUpper()), "SZAKL")) {
					TaskSZAKL = SZAKL.Provide(this);
					TaskSZAKL.Run();
				}
				if (Strings.StrEquals(Strings.STrim(PAR_Symb_Bazy.ToUpper()), "STANKOSZ")) {
					TaskSTANKOSZ = STANKOSZ.Provide(this);
					TaskSTANKOSZ.Run();
				}
				if (Strings.StrEquals(Strings.STrim(PAR_Symb_Bazy.ToUpper()), "MATODP")) {
					TaskMATODP = MATODP.Provide(this);
					TaskMATODP.Run();
				}
				if (Strings.StrEquals(Strings.STrim(PAR_Symb_Bazy.ToUpper()), "SDOST")) {
					TaskSDOST = SDOST.Provide(this);
					TaskSDOST.Run();
				}
				if (Strings.StrEquals(Strings.STrim(PAR_Symb_Bazy.ToUpper()), "ROMAJ")) {
					TaskRoMaj = RoMaj.Provide(this);
					TaskRoMaj.Run();
				}
				if (Strings.StrEquals(Strings.STrim(PAR_Symb_Bazy.ToUpper()), "SGW")) {
					TaskSGW = SGW.Provide(this);
					TaskSGW.Run();
				}
				if (Strings.StrEquals(Strings.STrim(PAR_Symb_Bazy.ToUpper()), "RODZ")) {
					TaskRoDz = RoDz.Provide(this);
					TaskRoDz.Run();
				}
				if (Strings.StrEquals(Strings.STrim(PAR_Symb_Bazy.ToUpper()), "ROWNP")) {
					TaskRoWNP = RoWNP.Provide(this);
					TaskRoWNP.Run();
				}
				if (Strings.StrEquals(Strings.STrim(PAR_Symb_Bazy.ToUpper()), "TYP")) {
					TaskTYP = TYP.Provide(this);
					TaskTYP.Run();
				}
			}

		}
		public virtual void Run() {

			#region Init Database
			// The control is pushed before the loop and removed only after Terminate, so it stays
			// on FormStack while any subprogram runs.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			#endregion

			#region Sequential Actions
			// The body runs only when RowLoadData returns true; the first true return sets
			// CurrentDataRow to 0, the next call then finds it is not -1 and returns false, so
			// RowInitialize and ApplicationEvents run at most once per Run.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				#region Row Actions
				RowInitialize();
				#endregion
				#region Column Actions
				executionControl.ApplicationEvents();
				#endregion
			}
			#endregion

			// Reaches every subprogram whose field is non-null, including ones started in an
			// earlier Run on the same object, since the Task fields are never set back to null.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Run(string ParamPAR_Symb_Bazy, int? ParamPAR_Rok_S, string ParamPAR_Parametr_1, string ParamPAR_Parametr_2, string ParamRET_SySlownikowy) {

			// The Run overloads write the backing fields directly, bypassing the setters, so they
			// neither mark fields dirty nor raise update events; ZeroStr still normalises the
			// strings, and a null year leaves PAR_Rok_S.field_Rok as it was.
			field_PAR_Symb_Bazy = Language.ZeroStr(ParamPAR_Symb_Bazy, FormatPAR_Symb_Bazy);
			if (ParamPAR_Rok_S.HasValue) PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
			field_PAR_Parametr_1 = Language.ZeroStr(ParamPAR_Parametr_1, FormatPAR_Parametr_1);
			field_PAR_Parametr_2 = Language.ZeroStr(ParamPAR_Parametr_2, FormatPAR_Parametr_2);
			RET_SySlownikowy.field_SySlownik = Language.ZeroStr(ParamRET_SySlownikowy, RET_SySlownikowy.FormatSySlownik);

			Run();
		}

		public virtual void Run(string ParamPAR_Symb_Bazy, int? ParamPAR_Rok_S, string ParamPAR_Parametr_1, string ParamPAR_Parametr_2, string ParamRET_SySlownikowy, int? ParamRET_SyNr) {

			field_PAR_Symb_Bazy = Language.ZeroStr(ParamPAR_Symb_Bazy, FormatPAR_Symb_Bazy);
			if (ParamPAR_Rok_S.HasValue) PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
			field_PAR_Parametr_1 = Language.ZeroStr(ParamPAR_Parametr_1, FormatPAR_Parametr_1);
			field_PAR_Parametr_2 = Language.ZeroStr(ParamPAR_Parametr_2, FormatPAR_Parametr_2);
			RET_SySlownikowy.field_SySlownik = Language.ZeroStr(ParamRET_SySlownikowy, RET_SySlownikowy.FormatSySlownik);
			// A non-null RET_SyNr other than 0 means RowInitialize will start no subprogram.
			if (ParamRET_SyNr.HasValue) RET_SyNr.field_Konto_anal_ = ParamRET_SyNr.Value;

			Run();
		}



		#region Close Form
		public virtual void Terminate() {
			if (TaskSDOK != null) TaskSDOK.Terminate();
			if (TaskSZAKL != null) TaskSZAKL.Terminate();
			if (TaskSTANKOSZ != null) TaskSTANKOSZ.Terminate();
			if (TaskMATODP != null) TaskMATODP.Terminate();
			if (TaskSDOST != null) TaskSDOST.Terminate();
			if (TaskRoMaj != null) TaskRoMaj.Terminate();
			if (TaskSGW != null) TaskSGW.Terminate();
			if (TaskRoDz != null) TaskRoDz.Terminate();
			if (TaskRoWNP != null) TaskRoWNP.Terminate();
			if (TaskTYP != null) TaskTYP.Terminate();

		}
		#endregion
		#region SIL Actions
		/// <summary>
		/// Forwards CloseForm to each started subprogram in the same fixed order as Terminate; with
		/// none started it has no effect.
		/// </summary>
		public virtual void CloseForm() {
			if (TaskSDOK != null) TaskSDOK.CloseForm();
			if (TaskSZAKL != null) TaskSZAKL.CloseForm();
			if (TaskSTANKOSZ != null) TaskSTANKOSZ.CloseForm();
			if (TaskMATODP != null) TaskMATODP.CloseForm();
			if (TaskSDOST != null) TaskSDOST.CloseForm();
			if (TaskRoMaj != null) TaskRoMaj.CloseForm();
			if (TaskSGW != null) TaskSGW.CloseForm();
			if (TaskRoDz != null) TaskRoDz.CloseForm();
			if (TaskRoWNP != null) TaskRoWNP.CloseForm();
			if (TaskTYP != null) TaskTYP.CloseForm();

		}
		#endregion

		/// <summary>
		/// DisableKeys stays true while loading and is set back to false on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;

			Boolean result;
			bool escape = true;
			#region Keyboard
			// escape is always true here, so once CurrentDataRow holds a row index any further
			// call returns false without loading, which ends the loop in Run.
			if (executionControl.CurrentDataRow != -1) {
				if (escape) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize always returns true, so every call that gets this far records
			// RowNumber as the current row and returns true.
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			#endregion

			if (result) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			} else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		/// <summary>
		/// No table is read here; the processor works only on its parameters, so every load
		/// succeeds.
		/// </summary>
		private bool DataInitialize(int RowNumber) {

			return true;
		}

		#region Keyboard
		/// <summary>
		/// Passes the same flag to each started subprogram, ignores their results and always
		/// returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (TaskSDOK != null) TaskSDOK.ProcessKeys(sendKeyBack);
			if (TaskSZAKL != null) TaskSZAKL.ProcessKeys(sendKeyBack);
			if (TaskSTANKOSZ != null) TaskSTANKOSZ.ProcessKeys(sendKeyBack);
			if (TaskMATODP != null) TaskMATODP.ProcessKeys(sendKeyBack);
			if (TaskSDOST != null) TaskSDOST.ProcessKeys(sendKeyBack);
			if (TaskRoMaj != null) TaskRoMaj.ProcessKeys(sendKeyBack);
			if (TaskSGW != null) TaskSGW.ProcessKeys(sendKeyBack);
			if (TaskRoDz != null) TaskRoDz.ProcessKeys(sendKeyBack);
			if (TaskRoWNP != null) TaskRoWNP.ProcessKeys(sendKeyBack);
			if (TaskTYP != null) TaskTYP.ProcessKeys(sendKeyBack);

			return false;
		}
		#endregion
	}
	#endregion
}
