/*
 * Takes one document for modification by running two copy steps in turn, both reading their key
 * from this object's parameters. Run with arguments stores the caller's values straight into the
 * fields and calls Run. Run pushes an ExecutionControl, runs Export_Nowe_Dokumenty and then
 * Export_CzSklaDok, terminates both and pops the control. The children hold a reference to this
 * object, so the parameters must be set before Run and stay unchanged while it works.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Dokument_do_modyfikacji_DOK
{
	/// <summary>
	/// Takes a document for modification: the document (numbering year PAR_Rok_S, group PAR_GrNum,
	/// number PAR_Nr) is copied into the working copy DokOper_KOP (Export_Nowe_Dokumenty), then its
	/// component parts into CzSklaDok_KOP (Export_CzSklaDok); the edit screens work on the copies.
	/// The last argument (the caller's kind of special document, blank for an ordinary one) is the
	/// PAR_Inny_Dok that Export_Nowe_Dokumenty reads.
	/// </summary>
	public class P_Dokument_do_modyfikacji_DOK : IP_Dokument_do_modyfikacji_DOK
	{
		/// <summary>
		/// On FormStack only while Run is working.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(true, true)]
		public object parent;
		/// <summary>
		/// Getter-only parameter objects: callers change their inner fields rather than replace
		/// them, and the children read them through the properties.
		/// </summary>
		private DataRok data_PAR_Rok_Wpr = new DataRok();
		public virtual DataRok PAR_Rok_Wpr { get { return data_PAR_Rok_Wpr; } }
		private DataMiesiac data_PAR_M_c_Wpr = new DataMiesiac();
		public virtual DataMiesiac PAR_M_c_Wpr { get { return data_PAR_M_c_Wpr; } }
		private DataRok data_PAR_Rok_S = new DataRok();
		public virtual DataRok PAR_Rok_S { get { return data_PAR_Rok_S; } }
		/// <summary>
		/// The setter compares after ZeroStr with the UUU format, so only a value that differs once
		/// normalized is stored and marks the dirty flag.
		/// </summary>
		private const string format_PAR_GrNum = "UUU"; public bool isDirty_PAR_GrNum; public string field_PAR_GrNum = Language.ZeroStr("", format_PAR_GrNum); public virtual string FormatPAR_GrNum { get { return format_PAR_GrNum; } } public virtual string PAR_GrNum { get { return field_PAR_GrNum; } set { if (field_PAR_GrNum != Language.ZeroStr(value, format_PAR_GrNum)) { field_PAR_GrNum = Language.ZeroStr(value, format_PAR_GrNum); isDirty_PAR_GrNum = true; } } }
		private DataNR_dokumentu data_PAR_Nr = new DataNR_dokumentu();
		public virtual DataNR_dokumentu PAR_Nr { get { return data_PAR_Nr; } }
		private DataSY_dokumentu_Z data_PAR_SyDok = new DataSY_dokumentu_Z();
		public virtual DataSY_dokumentu_Z PAR_SyDok { get { return data_PAR_SyDok; } }
		/// <summary>
		/// Same rule for the flags: the dirty mark is set only on a real change.
		/// </summary>
		private const string format_PAR_Przychod = "X"; public bool field_PAR_Przychod; public bool isDirty_PAR_Przychod; public virtual string FormatPAR_Przychod { get { return format_PAR_Przychod; } } public virtual bool PAR_Przychod { get { return field_PAR_Przychod; } set { if (field_PAR_Przychod != value) { field_PAR_Przychod = value; isDirty_PAR_Przychod = true; } } }
		private const string format_PAR_Calkowity = "X"; public bool field_PAR_Calkowity; public bool isDirty_PAR_Calkowity; public virtual string FormatPAR_Calkowity { get { return format_PAR_Calkowity; } } public virtual bool PAR_Calkowity { get { return field_PAR_Calkowity; } set { if (field_PAR_Calkowity != value) { field_PAR_Calkowity = value; isDirty_PAR_Calkowity = true; } } }
		private const string format_PAR_Inny_Dok = "X"; public bool isDirty_PAR_Inny_Dok; public string field_PAR_Inny_Dok = Language.ZeroStr("", format_PAR_Inny_Dok); public virtual string FormatPAR_Inny_Dok { get { return format_PAR_Inny_Dok; } } public virtual string PAR_Inny_Dok { get { return field_PAR_Inny_Dok; } set { if (field_PAR_Inny_Dok != Language.ZeroStr(value, format_PAR_Inny_Dok)) { field_PAR_Inny_Dok = Language.ZeroStr(value, format_PAR_Inny_Dok); isDirty_PAR_Inny_Dok = true; } } }
		public Export_Nowe_Dokumenty TaskExport_Nowe_Dokumenty;
		public Export_CzSklaDok TaskExport_CzSklaDok;

		public P_Dokument_do_modyfikacji_DOK()
		{
			RegisterFields();
		}

		public P_Dokument_do_modyfikacji_DOK(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			// Each parameter is registered with its name, a getter, a setter that marks it dirty,
			// a raw setter that does not, and its dirty flag.
			reflect = new FieldStack(this, true);
			data_PAR_Rok_Wpr.Register(reflect, "PAR Rok Wpr");
			data_PAR_M_c_Wpr.Register(reflect, "PAR M-c Wpr");
			data_PAR_Rok_S.Register(reflect, "PAR Rok S");
			reflect.Register("PAR GrNum", null, typeof(string), () => PAR_GrNum, val => PAR_GrNum = (string)val, val => field_PAR_GrNum = (string)val, () => isDirty_PAR_GrNum);
			data_PAR_Nr.Register(reflect, "PAR Nr");
			data_PAR_SyDok.Register(reflect, "PAR SyDok");
			reflect.Register("PAR Przychod", null, typeof(bool), () => PAR_Przychod, val => PAR_Przychod = (bool)val, val => field_PAR_Przychod = (bool)val, () => isDirty_PAR_Przychod);
			reflect.Register("PAR Calkowity", null, typeof(bool), () => PAR_Calkowity, val => PAR_Calkowity = (bool)val, val => field_PAR_Calkowity = (bool)val, () => isDirty_PAR_Calkowity);
			reflect.Register("PAR Inny Dok", null, typeof(string), () => PAR_Inny_Dok, val => PAR_Inny_Dok = (string)val, val => field_PAR_Inny_Dok = (string)val, () => isDirty_PAR_Inny_Dok);
		}

		public static P_Dokument_do_modyfikacji_DOK Provide(object parentControl)
		{
			return new P_Dokument_do_modyfikacji_DOK(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// The two steps run one after the other; Export_CzSklaDok has already terminated
			// itself when its Run returns.
			TaskExport_Nowe_Dokumenty = Export_Nowe_Dokumenty.Provide(this);
			TaskExport_Nowe_Dokumenty.Run();
			TaskExport_CzSklaDok = Export_CzSklaDok.Provide(this);
			TaskExport_CzSklaDok.Run();
			// Calls both children's Terminate again; for Export_CzSklaDok the IsTerminating guard
			// turns this into a return.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Run(int? ParamPAR_Rok_Wpr, int? ParamPAR_M_c_Wpr, int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_Nr, string ParamPAR_SyDok, bool? ParamPAR_Przychod, bool? ParamPAR_Calkowity, string ParamPAR_CoTo)
		{
			// A null nullable keeps the value already held, and writing the inner fields directly
			// skips the setters, so no dirty flag is set.
			if (ParamPAR_Rok_Wpr != null) PAR_Rok_Wpr.field_Rok = ParamPAR_Rok_Wpr.Value;
			if (ParamPAR_M_c_Wpr != null) PAR_M_c_Wpr.field_Miesiac = ParamPAR_M_c_Wpr.Value;
			if (ParamPAR_Rok_S != null) PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
			// Strings are always written, null included, after ZeroStr to their format; unlike the
			// nullables they have no keep-what-is-held case.
			field_PAR_GrNum = Language.ZeroStr(ParamPAR_GrNum, FormatPAR_GrNum);
			if (ParamPAR_Nr != null) PAR_Nr.field_NR_dokumentu = ParamPAR_Nr.Value;
			PAR_SyDok.field_SY_dokumentu_Z = Language.ZeroStr(ParamPAR_SyDok, PAR_SyDok.FormatSY_dokumentu_Z);
			if (ParamPAR_Przychod != null) field_PAR_Przychod = ParamPAR_Przychod.Value;
			if (ParamPAR_Calkowity != null) field_PAR_Calkowity = ParamPAR_Calkowity.Value;
			// The argument named CoTo is stored as PAR_Inny_Dok.
			field_PAR_Inny_Dok = Language.ZeroStr(ParamPAR_CoTo, FormatPAR_Inny_Dok);
			// Run reads the parameters just stored.
			Run();
		}

		public virtual void Terminate()
		{
			// The null checks cover a Terminate called before Run has created the children.
			if (TaskExport_Nowe_Dokumenty != null) TaskExport_Nowe_Dokumenty.Terminate();
			if (TaskExport_CzSklaDok != null) TaskExport_CzSklaDok.Terminate();
		}

		public virtual void CloseForm()
		{
			if (TaskExport_Nowe_Dokumenty != null) TaskExport_Nowe_Dokumenty.CloseForm();
			if (TaskExport_CzSklaDok != null) TaskExport_CzSklaDok.CloseForm();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskExport_Nowe_Dokumenty != null) TaskExport_Nowe_Dokumenty.ProcessKeys(sendKeyBack);
			if (TaskExport_CzSklaDok != null) TaskExport_CzSklaDok.ProcessKeys(sendKeyBack);
			// The children's answers are ignored; the result is always false.
			return false;
		}
	}
}
