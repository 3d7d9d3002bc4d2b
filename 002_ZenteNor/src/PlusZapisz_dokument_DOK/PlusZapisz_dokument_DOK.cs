/*
 * Saves one document by running the settings reads and the save tasks in a fixed order, each given
 * this object as its parent so it reads the document's parameters from here. The nine-argument Run
 * stores the parameters into the backing fields and calls the parameterless Run. That Run pushes
 * its execution control on the form stack and reads METPREF, WIELEPRZ and the PnB setting into the
 * v_ flags. It then runs the component-line copy, the register write and, for other-document kind
 * "Z" only, the write-off change. Terminate passes on to every sub-program created, and the
 * control leaves the stack last.
 */
using System;
using ZenteNor.AllPrograms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.PlusZapisz_dokument_DOK {
	/// <summary>
	/// Saves a document (year, numbering group, number, document type, year and month of entry,
	/// receipt or issue, whole or partial, the other document's kind) from its working copies: the
	/// year's settings METPREF (preferential method) and WIELEPRZ (several transfers) and the PnB
	/// setting are read first; Import_CzSklaDok then copies the component lines and counts them
	/// (v_ile_cz_skl), and Import_Nowe_Dokumenty writes the operation into the register with its
	/// depreciation and the document's own records; a write-off change (other document "Z") then
	/// takes the object's card into its register row and summary (Zmina_KRst).
	/// </summary>
	public class PlusZapisz_dokument_DOK : IPlusZapisz_dokument_DOK {
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!
		[ParentProgram(true, true)]
		public object parent;

		private DataRok data_PAR_Rok_S = new DataRok();
		public virtual DataRok PAR_Rok_S { get { return data_PAR_Rok_S; } }
		/// <summary>
		/// The group is kept normalised to format "UUU" by Language.ZeroStr. The setter compares
		/// the normalised value, so assigning a value that normalises to the current one leaves
		/// isDirty_PAR_GrNum unchanged.
		/// </summary>
		private const string format_PAR_GrNum = "UUU"; public bool isDirty_PAR_GrNum; public string field_PAR_GrNum = Language.ZeroStr("", format_PAR_GrNum); public virtual string FormatPAR_GrNum { get { return format_PAR_GrNum; } } public virtual string PAR_GrNum { get { return field_PAR_GrNum; } set { if (field_PAR_GrNum != Language.ZeroStr(value, format_PAR_GrNum)) { field_PAR_GrNum = Language.ZeroStr(value, format_PAR_GrNum); isDirty_PAR_GrNum = true; } } }
		private DataNR_dokumentu data_PAR_Nr = new DataNR_dokumentu();
		public virtual DataNR_dokumentu PAR_Nr { get { return data_PAR_Nr; } }
		private DataSY_dokumentu_Z data_PAR_SyDok = new DataSY_dokumentu_Z();
		public virtual DataSY_dokumentu_Z PAR_SyDok { get { return data_PAR_SyDok; } }
		private DataRok data_PAR_Rok_Wpr = new DataRok();
		public virtual DataRok PAR_Rok_Wpr { get { return data_PAR_Rok_Wpr; } }
		private DataMiesiac data_PAR_M_c_Wpr = new DataMiesiac();
		public virtual DataMiesiac PAR_M_c_Wpr { get { return data_PAR_M_c_Wpr; } }
		public bool field_PAR_Przychod; public bool isDirty_PAR_Przychod; public virtual bool PAR_Przychod { get { return field_PAR_Przychod; } set { if (field_PAR_Przychod != value) { field_PAR_Przychod = value; isDirty_PAR_Przychod = true; } } }
		public bool field_PAR_Czy_calkowity; public bool isDirty_PAR_Czy_calkowity; public virtual bool PAR_Czy_calkowity { get { return field_PAR_Czy_calkowity; } set { if (field_PAR_Czy_calkowity != value) { field_PAR_Czy_calkowity = value; isDirty_PAR_Czy_calkowity = true; } } }
		/// <summary>
		/// One-character kind of the other document, normalised to format "X"; Run trims it and
		/// compares it with "Z" to decide whether the write-off change runs.
		/// </summary>
		private const string format_PAR_Inny_dokument = "X"; public bool isDirty_PAR_Inny_dokument; public string field_PAR_Inny_dokument = Language.ZeroStr("", format_PAR_Inny_dokument); public virtual string PAR_Inny_dokument { get { return field_PAR_Inny_dokument; } set { if (field_PAR_Inny_dokument != Language.ZeroStr(value, format_PAR_Inny_dokument)) { field_PAR_Inny_dokument = Language.ZeroStr(value, format_PAR_Inny_dokument); isDirty_PAR_Inny_dokument = true; } } }
		/// <summary>Number of component lines Import_CzSklaDok copied; the register row's IloCzSklad.</summary>
		public long v_ile_cz_skl;
		/// <summary>
		/// Run fills these flags from the year's settings and the PnB setting before any save task
		/// starts; they are public on this object, which every task gets as its parent.
		/// </summary>
		public bool v_wiele_przez;
		public bool v_metoda_pref;
		public bool v_PnB;

		/// <summary>
		/// These stay null until Run creates them, so Terminate, CloseForm and ProcessKeys test
		/// each one; TaskZmina_KRst stays null whenever the other document's kind is not "Z".
		/// </summary>
		public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
		public IPlusDaj_parametr_PnB_proc ProgPlusDaj_parametr_PnB_proc;
		public Import_CzSklaDok TaskImport_CzSklaDok;
		public Import_Nowe_Dokumenty TaskImport_Nowe_Dokumenty;
		public Zmina_KRst TaskZmina_KRst;

		/// <summary>
		/// Leaves parent null; the other constructor, used by Provide, sets it before the fields
		/// are registered.
		/// </summary>
		public PlusZapisz_dokument_DOK() {
			RegisterFields();
		}

		public PlusZapisz_dokument_DOK(object parentControl) {
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Registers every parameter with the FieldStack under its spaced name. Each plain field
		/// gives a getter, a setter through the property (which marks it dirty), a raw setter on
		/// the backing field and its dirty flag; the Data objects register their own fields.
		/// </summary>
		private void RegisterFields() {
			reflect = new FieldStack(this, true);
			data_PAR_Rok_S.Register(reflect, "PAR Rok S");
			reflect.Register("PAR GrNum", null, typeof(string), () => PAR_GrNum, val => PAR_GrNum = (string)val, val => field_PAR_GrNum = (string)val, () => isDirty_PAR_GrNum);
			data_PAR_Nr.Register(reflect, "PAR Nr");
			data_PAR_SyDok.Register(reflect, "PAR SyDok");
			data_PAR_Rok_Wpr.Register(reflect, "PAR Rok Wpr");
			data_PAR_M_c_Wpr.Register(reflect, "PAR M-c Wpr");
			reflect.Register("PAR Przychod", null, typeof(bool), () => PAR_Przychod, val => PAR_Przychod = (bool)val, val => field_PAR_Przychod = (bool)val, () => isDirty_PAR_Przychod);
			reflect.Register("PAR Czy calkowity", null, typeof(bool), () => PAR_Czy_calkowity, val => PAR_Czy_calkowity = (bool)val, val => field_PAR_Czy_calkowity = (bool)val, () => isDirty_PAR_Czy_calkowity);
			reflect.Register("PAR Inny dokument", null, typeof(string), () => PAR_Inny_dokument, val => PAR_Inny_dokument = (string)val, val => field_PAR_Inny_dokument = (string)val, () => isDirty_PAR_Inny_dokument);
		}

		public static PlusZapisz_dokument_DOK Provide(object parentControl) {
			return new PlusZapisz_dokument_DOK(parentControl);
		}

		public virtual void Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
			// The same provided program is run twice under "AMOR" for the document's year, once
			// per setting key. Each call is given the current flag, and the result is read back
			// from RET_LOG.Tak_Nie_P.
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "METPREF", v_metoda_pref);
			v_metoda_pref = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "WIELEPRZ", v_wiele_przez);
			v_wiele_przez = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
			ProgPlusDaj_parametr_PnB_proc = ClassRepository.Repository.Provide<IPlusDaj_parametr_PnB_proc>(this);
			// The PnB setting is not tied to the year: only the current flag goes in and RET_PnB
			// comes back.
			ProgPlusDaj_parametr_PnB_proc.Run(v_PnB);
			v_PnB = ProgPlusDaj_parametr_PnB_proc.RET_PnB;
			// The line count is taken before the register row, which stores it.
			TaskImport_CzSklaDok = Import_CzSklaDok.Provide(this);
			TaskImport_CzSklaDok.Run();
			TaskImport_Nowe_Dokumenty = Import_Nowe_Dokumenty.Provide(this);
			TaskImport_Nowe_Dokumenty.Run();
			// The kind is trimmed before comparing, so "Z" padded with spaces still selects the
			// write-off change; every other kind skips it.
			if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), "Z"))
			{
				TaskZmina_KRst = Zmina_KRst.Provide(this);
				TaskZmina_KRst.Run();
			}
			// Sub-programs are ended first, then this program's control leaves the form stack it
			// was pushed on at the start.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Passes an empty string for the other document's kind.
		/// </summary>
		public virtual void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_Nr, string ParamPAR_SyDok, int? ParamPAR_Rok_Wpr, int? ParamPAR_M_c_Wpr, bool? ParamPAR_Przychod, bool? ParamPAR_Czy_calkowity) {
			Run(ParamPAR_Rok_S, ParamPAR_GrNum, ParamPAR_Nr, ParamPAR_SyDok, ParamPAR_Rok_Wpr, ParamPAR_M_c_Wpr, ParamPAR_Przychod, ParamPAR_Czy_calkowity, "");
		}

		/// <summary>
		/// Writes the backing fields directly, so no isDirty flag is set. A null number, year,
		/// month or flag leaves the current value in place; for example, with ParamPAR_Nr null,
		/// PAR_Nr keeps its earlier number. The group, document type and other kind are always
		/// overwritten through ZeroStr, null included.
		/// </summary>
		public virtual void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_Nr, string ParamPAR_SyDok, int? ParamPAR_Rok_Wpr, int? ParamPAR_M_c_Wpr, bool? ParamPAR_Przychod, bool? ParamPAR_Czy_calkowity, string ParamPAR_Inny_dokument) {
			if (ParamPAR_Rok_S != null) PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
			field_PAR_GrNum = Language.ZeroStr(ParamPAR_GrNum, format_PAR_GrNum);
			if (ParamPAR_Nr != null) PAR_Nr.field_NR_dokumentu = ParamPAR_Nr.Value;
			PAR_SyDok.field_SY_dokumentu_Z = Language.ZeroStr(ParamPAR_SyDok, PAR_SyDok.FormatSY_dokumentu_Z);
			if (ParamPAR_Rok_Wpr != null) PAR_Rok_Wpr.field_Rok = ParamPAR_Rok_Wpr.Value;
			if (ParamPAR_M_c_Wpr != null) PAR_M_c_Wpr.field_Miesiac = ParamPAR_M_c_Wpr.Value;
			if (ParamPAR_Przychod != null) field_PAR_Przychod = ParamPAR_Przychod.Value;
			if (ParamPAR_Czy_calkowity != null) field_PAR_Czy_calkowity = ParamPAR_Czy_calkowity.Value;
			field_PAR_Inny_dokument = Language.ZeroStr(ParamPAR_Inny_dokument, format_PAR_Inny_dokument);
			Run();
		}

		/// <summary>
		/// Ends each sub-program Run created; each is tested for null because a task is created
		/// only on its own path.
		/// </summary>
		public virtual void Terminate() {
			if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.Terminate();
			if (ProgPlusDaj_parametr_PnB_proc != null) ProgPlusDaj_parametr_PnB_proc.Terminate();
			if (TaskImport_CzSklaDok != null) TaskImport_CzSklaDok.Terminate();
			if (TaskImport_Nowe_Dokumenty != null) TaskImport_Nowe_Dokumenty.Terminate();
			if (TaskZmina_KRst != null) TaskZmina_KRst.Terminate();
		}

		public virtual void CloseForm() {
			if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.CloseForm();
			if (ProgPlusDaj_parametr_PnB_proc != null) ProgPlusDaj_parametr_PnB_proc.CloseForm();
			if (TaskImport_CzSklaDok != null) TaskImport_CzSklaDok.CloseForm();
			if (TaskImport_Nowe_Dokumenty != null) TaskImport_Nowe_Dokumenty.CloseForm();
			if (TaskZmina_KRst != null) TaskZmina_KRst.CloseForm();
		}

		/// <summary>
		/// Forwards the key only to the three tasks, not to the two settings programs, and always
		/// reports false whatever they return.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (TaskImport_CzSklaDok != null) TaskImport_CzSklaDok.ProcessKeys(sendKeyBack);
			if (TaskImport_Nowe_Dokumenty != null) TaskImport_Nowe_Dokumenty.ProcessKeys(sendKeyBack);
			if (TaskZmina_KRst != null) TaskZmina_KRst.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
