/*
 * Receives an asset document's key together with its gross value and depreciation, and totals the
 * document's existing component parts. It then hands control to the Obsluga_wykazu list task with
 * itself as parent, and afterwards compares the totals with the gross value and depreciation. The
 * parameterized Run copies the caller's values straight into the backing fields. The plain Run
 * then does database setup, initial totals, dirty reset, the list, the comparison and cleanup, in
 * that order. Every value is registered by name in the FieldStack, so code working through reflect
 * can read it, write it and test it for change.
 */
using System;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusF5_Czesci_skladowe_DOK
{
	/// <summary>
	/// The component parts of one asset document (CzSklaDok_KOP rows of the year, group and number
	/// in PAR_Rok, PAR_GrNum, PAR_Nr_Dok). It sums the parts' gross value and depreciation, shows
	/// their list (Obsluga_wykazu), where each part is entered or changed (Edycja), and on leaving
	/// says whether the parts add up to the asset's gross value and depreciation
	/// (PAR_Czy_BruttoUm_ok).
	/// </summary>
	public class PlusF5_Czesci_skladowe_DOK : IPlusF5_Czesci_skladowe_DOK
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(true, true)]
		public object parent;
		/// <summary>
		/// Reads only the key, the part number and the two amounts of each part.
		/// </summary>
		public TableCzSklaDok_KOP tableCzSklaDok_KOPLink0 = new TableCzSklaDok_KOP();
		/// <summary>
		/// Set by InitDatabase and cleared by Terminate; TaskInitialize needs it set.
		/// </summary>
		private DataEngine DataSource0tableCzSklaDok_KOP;
		/// <summary>
		/// Created anew in each Run and null before the first one, which the forwarding methods
		/// test for.
		/// </summary>
		public Obsluga_wykazu TaskObsluga_wykazu;
		/// <summary>
		/// The PAR_ values come from the caller through the parameterized Run.
		/// </summary>
		private DataRok data_PAR_Rok = new DataRok();
		public virtual DataRok PAR_Rok { get { return data_PAR_Rok; } }
		private DataNR_dokumentu data_PAR_Nr_Dok = new DataNR_dokumentu();
		public virtual DataNR_dokumentu PAR_Nr_Dok { get { return data_PAR_Nr_Dok; } }
		private DataRok data_PAR_Rok_prod = new DataRok();
		public virtual DataRok PAR_Rok_prod { get { return data_PAR_Rok_prod; } }
		private DataMiesiac data_PAR_Mc_prod = new DataMiesiac();
		public virtual DataMiesiac PAR_Mc_prod { get { return data_PAR_Mc_prod; } }
		private DataNZ_asortymentu data_PAR_Nazwa = new DataNZ_asortymentu();
		public virtual DataNZ_asortymentu PAR_Nazwa { get { return data_PAR_Nazwa; } }
		private DataNrFabr data_PAR_Nr_Fabr = new DataNrFabr();
		public virtual DataNrFabr PAR_Nr_Fabr { get { return data_PAR_Nr_Fabr; } }
		private DataData data_PAR_Dz_Przych = new DataData();
		public virtual DataData PAR_Dz_Przych { get { return data_PAR_Dz_Przych; } }
		private DataData data_PAR_Dz_Ekspl = new DataData();
		public virtual DataData PAR_Dz_Ekspl { get { return data_PAR_Dz_Ekspl; } }
		private DataData data_PAR_Dz_Zakup = new DataData();
		public virtual DataData PAR_Dz_Zakup { get { return data_PAR_Dz_Zakup; } }
		private DataRok data_PAR_Rok_Wpr = new DataRok();
		public virtual DataRok PAR_Rok_Wpr { get { return data_PAR_Rok_Wpr; } }
		private DataMiesiac data_PAR_M_c_Wpr = new DataMiesiac();
		public virtual DataMiesiac PAR_M_c_Wpr { get { return data_PAR_M_c_Wpr; } }
		private DataCena data_PAR_Brutto = new DataCena();
		public virtual DataCena PAR_Brutto { get { return data_PAR_Brutto; } }
		private DataCena data_PAR_Umorzenie = new DataCena();
		public virtual DataCena PAR_Umorzenie { get { return data_PAR_Umorzenie; } }
		private DataNrCzSkl data_RET_IloCzSklad = new DataNrCzSkl();
		public virtual DataNrCzSkl RET_IloCzSklad { get { return data_RET_IloCzSklad; } }
		private DataS_Indeks data_PAR_NrInw = new DataS_Indeks();
		public virtual DataS_Indeks PAR_NrInw { get { return data_PAR_NrInw; } }
		private DataKonto_anal_ data_PAR_Dostawca = new DataKonto_anal_();
		public virtual DataKonto_anal_ PAR_Dostawca { get { return data_PAR_Dostawca; } }
		/// <summary>
		/// The v0_ values are this task's own working state, reachable by the list task, which is
		/// given this object as parent.
		/// </summary>
		private DataRok data_v0_Rok = new DataRok();
		public virtual DataRok v0_Rok { get { return data_v0_Rok; } }
		private DataNrCzSkl data_v0_NrKolCzSklad = new DataNrCzSkl();
		public virtual DataNrCzSkl v0_NrKolCzSklad { get { return data_v0_NrKolCzSklad; } }
		/// <summary>
		/// Running totals of the parts' WPBrutto and UmNarast, started in TaskInitialize and
		/// compared at the end of Run.
		/// </summary>
		private DataCena data_v0_wartosc_w_czskld = new DataCena();
		public virtual DataCena v0_wartosc_w_czskld { get { return data_v0_wartosc_w_czskld; } }
		private DataCena data_v0_UmPrzych_w_czskla = new DataCena();
		public virtual DataCena v0_UmPrzych_w_czskla { get { return data_v0_UmPrzych_w_czskla; } }
		/// <summary>
		/// A value written through the property is first normalized by Language.ZeroStr with the
		/// format. Only a value that still differs after normalizing is stored, marks the field
		/// dirty and raises eventUpdate_PAR_GrNum.
		/// </summary>
		private const string format_PAR_GrNum = "UUU"; public bool isDirty_PAR_GrNum; public string field_PAR_GrNum = Language.ZeroStr("", format_PAR_GrNum); public virtual string FormatPAR_GrNum { get { return format_PAR_GrNum; } } public virtual string PAR_GrNum { get { return field_PAR_GrNum; } set { if (field_PAR_GrNum != Language.ZeroStr(value, format_PAR_GrNum)) { field_PAR_GrNum = Language.ZeroStr(value, format_PAR_GrNum); isDirty_PAR_GrNum = true; if (eventUpdate_PAR_GrNum != null) eventUpdate_PAR_GrNum(this, null); } } }
		/// <summary>
		/// The same change test for an int. The _String property converts through the same format
		/// both ways, so text set there passes Language.ValInt and then the property's change test.
		/// </summary>
		private const string format_PAR_KRST = "######"; public int field_PAR_KRST; public bool isDirty_PAR_KRST; public virtual string FormatPAR_KRST { get { return format_PAR_KRST; } } public virtual int PAR_KRST { get { return field_PAR_KRST; } set { if (field_PAR_KRST != value) { field_PAR_KRST = value; isDirty_PAR_KRST = true; if (eventUpdate_PAR_KRST != null) eventUpdate_PAR_KRST(this, null); } } } public virtual string PAR_KRST_String { get { return Language.Str(PAR_KRST, format_PAR_KRST); } set { PAR_KRST = Language.ValInt(value, format_PAR_KRST); } }
		/// <summary>
		/// This and the following flags share one pattern: a set that keeps the value neither marks
		/// it dirty nor raises its event, and the _String forms convert with Language.Str and
		/// Language.ValBool.
		/// </summary>
		private const string format_PAR_Czy_BruttoUm_ok = "X"; public bool field_PAR_Czy_BruttoUm_ok; public bool isDirty_PAR_Czy_BruttoUm_ok; public virtual string FormatPAR_Czy_BruttoUm_ok { get { return format_PAR_Czy_BruttoUm_ok; } } public virtual bool PAR_Czy_BruttoUm_ok { get { return field_PAR_Czy_BruttoUm_ok; } set { if (field_PAR_Czy_BruttoUm_ok != value) { field_PAR_Czy_BruttoUm_ok = value; isDirty_PAR_Czy_BruttoUm_ok = true; if (eventUpdate_PAR_Czy_BruttoUm_ok != null) eventUpdate_PAR_Czy_BruttoUm_ok(this, null); } } } public virtual string PAR_Czy_BruttoUm_ok_String { get { return Language.Str(PAR_Czy_BruttoUm_ok, format_PAR_Czy_BruttoUm_ok); } set { PAR_Czy_BruttoUm_ok = Language.ValBool(value, format_PAR_Czy_BruttoUm_ok); } }
		private const string format_PAR_Przychod = "X"; public bool field_PAR_Przychod; public bool isDirty_PAR_Przychod; public virtual string FormatPAR_Przychod { get { return format_PAR_Przychod; } } public virtual bool PAR_Przychod { get { return field_PAR_Przychod; } set { if (field_PAR_Przychod != value) { field_PAR_Przychod = value; isDirty_PAR_Przychod = true; if (eventUpdate_PAR_Przychod != null) eventUpdate_PAR_Przychod(this, null); } } } public virtual string PAR_Przychod_String { get { return Language.Str(PAR_Przychod, format_PAR_Przychod); } set { PAR_Przychod = Language.ValBool(value, format_PAR_Przychod); } }
		private const string format_PAR_Calkowity = "X"; public bool field_PAR_Calkowity; public bool isDirty_PAR_Calkowity; public virtual string FormatPAR_Calkowity { get { return format_PAR_Calkowity; } } public virtual bool PAR_Calkowity { get { return field_PAR_Calkowity; } set { if (field_PAR_Calkowity != value) { field_PAR_Calkowity = value; isDirty_PAR_Calkowity = true; if (eventUpdate_PAR_Calkowity != null) eventUpdate_PAR_Calkowity(this, null); } } } public virtual string PAR_Calkowity_String { get { return Language.Str(PAR_Calkowity, format_PAR_Calkowity); } set { PAR_Calkowity = Language.ValBool(value, format_PAR_Calkowity); } }
		private const string format_v0_modyfikacja = "X"; public bool field_v0_modyfikacja; public bool isDirty_v0_modyfikacja; public virtual string Formatv0_modyfikacja { get { return format_v0_modyfikacja; } } public virtual bool v0_modyfikacja { get { return field_v0_modyfikacja; } set { if (field_v0_modyfikacja != value) { field_v0_modyfikacja = value; isDirty_v0_modyfikacja = true; if (eventUpdate_v0_modyfikacja != null) eventUpdate_v0_modyfikacja(this, null); } } } public virtual string v0_modyfikacja_String { get { return Language.Str(v0_modyfikacja, format_v0_modyfikacja); } set { v0_modyfikacja = Language.ValBool(value, format_v0_modyfikacja); } }
		private const string format_vs_daj_F4 = "X"; public bool field_vs_daj_F4; public bool isDirty_vs_daj_F4; public virtual string Formatvs_daj_F4 { get { return format_vs_daj_F4; } } public virtual bool vs_daj_F4 { get { return field_vs_daj_F4; } set { if (field_vs_daj_F4 != value) { field_vs_daj_F4 = value; isDirty_vs_daj_F4 = true; if (eventUpdate_vs_daj_F4 != null) eventUpdate_vs_daj_F4(this, null); } } } public virtual string vs_daj_F4_String { get { return Language.Str(vs_daj_F4, format_vs_daj_F4); } set { vs_daj_F4 = Language.ValBool(value, format_vs_daj_F4); } }
		private const string format_vs_Brutto0 = "X"; public bool field_vs_Brutto0; public bool isDirty_vs_Brutto0; public virtual string Formatvs_Brutto0 { get { return format_vs_Brutto0; } } public virtual bool vs_Brutto0 { get { return field_vs_Brutto0; } set { if (field_vs_Brutto0 != value) { field_vs_Brutto0 = value; isDirty_vs_Brutto0 = true; if (eventUpdate_vs_Brutto0 != null) eventUpdate_vs_Brutto0(this, null); } } } public virtual string vs_Brutto0_String { get { return Language.Str(vs_Brutto0, format_vs_Brutto0); } set { vs_Brutto0 = Language.ValBool(value, format_vs_Brutto0); } }
		/// <summary>
		/// Raised only by the property setters, never by the raw setters registered in reflect or
		/// by the parameterized Run.
		/// </summary>
		public event System.EventHandler eventUpdate_PAR_GrNum;
		public event System.EventHandler eventUpdate_PAR_KRST;
		public event System.EventHandler eventUpdate_PAR_Czy_BruttoUm_ok;
		public event System.EventHandler eventUpdate_PAR_Przychod;
		public event System.EventHandler eventUpdate_PAR_Calkowity;
		public event System.EventHandler eventUpdate_v0_modyfikacja;
		public event System.EventHandler eventUpdate_vs_daj_F4;
		public event System.EventHandler eventUpdate_vs_Brutto0;

		/// <summary>
		/// Leaves parent null, so the list task would be given an object without a parent.
		/// </summary>
		public PlusF5_Czesci_skladowe_DOK()
		{
			RegisterFields();
		}

		public PlusF5_Czesci_skladowe_DOK(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			// Every value is registered under its name: the Data objects register themselves, and
			// the plain fields below register with four delegates each.
			reflect = new FieldStack(this, true);
			data_PAR_Rok.Register(reflect, "PAR_Rok");
			data_PAR_Nr_Dok.Register(reflect, "PAR_Nr_Dok");
			data_PAR_Rok_prod.Register(reflect, "PAR_Rok_prod");
			data_PAR_Mc_prod.Register(reflect, "PAR_Mc_prod");
			data_PAR_Nazwa.Register(reflect, "PAR_Nazwa");
			data_PAR_Nr_Fabr.Register(reflect, "PAR_Nr_Fabr");
			data_PAR_Dz_Przych.Register(reflect, "PAR_Dz_Przych");
			data_PAR_Dz_Ekspl.Register(reflect, "PAR_Dz_Ekspl");
			data_PAR_Dz_Zakup.Register(reflect, "PAR_Dz_Zakup");
			data_PAR_Rok_Wpr.Register(reflect, "PAR_Rok_Wpr");
			data_PAR_M_c_Wpr.Register(reflect, "PAR_M_c_Wpr");
			data_PAR_Brutto.Register(reflect, "PAR_Brutto");
			data_PAR_Umorzenie.Register(reflect, "PAR_Umorzenie");
			data_RET_IloCzSklad.Register(reflect, "RET_IloCzSklad");
			data_PAR_NrInw.Register(reflect, "PAR_NrInw");
			data_PAR_Dostawca.Register(reflect, "PAR_Dostawca");
			data_v0_Rok.Register(reflect, "v0_Rok");
			data_v0_NrKolCzSklad.Register(reflect, "v0_NrKolCzSklad");
			data_v0_wartosc_w_czskld.Register(reflect, "v0_wartosc_w_czskld");
			data_v0_UmPrzych_w_czskla.Register(reflect, "v0_UmPrzych_w_czskla");
			// The delegates are, in order: read through the property; write through the property
			// (normalizing, dirty flag and event); write the backing field directly with none of
			// these; and report the dirty flag. Both writers cast, so a value of another type
			// fails at the cast.
			reflect.Register("PAR_GrNum", null, typeof(string), delegate() { return PAR_GrNum; }, delegate(object val) { PAR_GrNum = (string) val; }, delegate(object val) { field_PAR_GrNum = (string) val; }, delegate() { return isDirty_PAR_GrNum; });
			reflect.Register("PAR_KRST", null, typeof(int), delegate() { return PAR_KRST; }, delegate(object val) { PAR_KRST = (int) val; }, delegate(object val) { field_PAR_KRST = (int) val; }, delegate() { return isDirty_PAR_KRST; });
			reflect.Register("PAR_Czy_BruttoUm_ok", null, typeof(bool), delegate() { return PAR_Czy_BruttoUm_ok; }, delegate(object val) { PAR_Czy_BruttoUm_ok = (bool) val; }, delegate(object val) { field_PAR_Czy_BruttoUm_ok = (bool) val; }, delegate() { return isDirty_PAR_Czy_BruttoUm_ok; });
			reflect.Register("PAR_Przychod", null, typeof(bool), delegate() { return PAR_Przychod; }, delegate(object val) { PAR_Przychod = (bool) val; }, delegate(object val) { field_PAR_Przychod = (bool) val; }, delegate() { return isDirty_PAR_Przychod; });
			reflect.Register("PAR_Calkowity", null, typeof(bool), delegate() { return PAR_Calkowity; }, delegate(object val) { PAR_Calkowity = (bool) val; }, delegate(object val) { field_PAR_Calkowity = (bool) val; }, delegate() { return isDirty_PAR_Calkowity; });
			reflect.Register("v0_modyfikacja", null, typeof(bool), delegate() { return v0_modyfikacja; }, delegate(object val) { v0_modyfikacja = (bool) val; }, delegate(object val) { field_v0_modyfikacja = (bool) val; }, delegate() { return isDirty_v0_modyfikacja; });
			reflect.Register("vs_daj_F4", null, typeof(bool), delegate() { return vs_daj_F4; }, delegate(object val) { vs_daj_F4 = (bool) val; }, delegate(object val) { field_vs_daj_F4 = (bool) val; }, delegate() { return isDirty_vs_daj_F4; });
			reflect.Register("vs_Brutto0", null, typeof(bool), delegate() { return vs_Brutto0; }, delegate(object val) { vs_Brutto0 = (bool) val; }, delegate(object val) { field_vs_Brutto0 = (bool) val; }, delegate() { return isDirty_vs_Brutto0; });
		}

		/// <summary>
		/// Clears every dirty flag, for Data objects and plain fields alike. Any value added to
		/// RegisterFields needs its flag cleared here as well, or it starts Run marked as changed.
		/// </summary>
		private void ResetDirty()
		{
			PAR_Rok.isDirty_Rok = false;
			PAR_Nr_Dok.isDirty_NR_dokumentu = false;
			PAR_Rok_prod.isDirty_Rok = false;
			PAR_Mc_prod.isDirty_Miesiac = false;
			PAR_Nazwa.isDirty_NZ_asortymentu = false;
			PAR_Nr_Fabr.isDirty_NrFabr = false;
			PAR_Dz_Przych.isDirty_Data = false;
			PAR_Dz_Ekspl.isDirty_Data = false;
			PAR_Dz_Zakup.isDirty_Data = false;
			PAR_Rok_Wpr.isDirty_Rok = false;
			PAR_M_c_Wpr.isDirty_Miesiac = false;
			PAR_Brutto.isDirty_Cena = false;
			PAR_Umorzenie.isDirty_Cena = false;
			RET_IloCzSklad.isDirty_NrCzSkl = false;
			PAR_NrInw.isDirty_S_Indeks = false;
			PAR_Dostawca.isDirty_Konto_anal_ = false;
			v0_Rok.isDirty_Rok = false;
			v0_NrKolCzSklad.isDirty_NrCzSkl = false;
			v0_wartosc_w_czskld.isDirty_Cena = false;
			v0_UmPrzych_w_czskla.isDirty_Cena = false;
			isDirty_PAR_GrNum = false;
			isDirty_PAR_KRST = false;
			isDirty_PAR_Czy_BruttoUm_ok = false;
			isDirty_PAR_Przychod = false;
			isDirty_PAR_Calkowity = false;
			isDirty_v0_modyfikacja = false;
			isDirty_vs_daj_F4 = false;
			isDirty_vs_Brutto0 = false;
		}

		public static PlusF5_Czesci_skladowe_DOK Provide(object parentControl)
		{
			return new PlusF5_Czesci_skladowe_DOK(parentControl);
		}

		/// <summary>
		/// Filters on the document key and orders by key 4; GetSource is taken only after both are
		/// set.
		/// </summary>
		private void InitDatabase()
		{
			tableCzSklaDok_KOPLink0.SetFields("RokS,GrNum,NrDok,NrCzSkl,WPBrutto,UmNarast");
			tableCzSklaDok_KOPLink0.CreateTable();
			tableCzSklaDok_KOPLink0.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
			tableCzSklaDok_KOPLink0.SetOrder(tableCzSklaDok_KOPLink0.GetKey(4, true));
			DataSource0tableCzSklaDok_KOP = tableCzSklaDok_KOPLink0.GetSource();
		}

		/// <summary>
		/// The running totals start from the parts the document holds already; a part of zero value
		/// is accepted only when the asset's gross value is zero.
		/// </summary>
		private void TaskInitialize()
		{
			// The totals restart at zero on every Run, so a repeated Run does not count the parts
			// twice.
			v0_Rok.Rok = PAR_Rok.Rok;
			v0_wartosc_w_czskld.Cena = 0m;
			v0_UmPrzych_w_czskla.Cena = 0m;
			// Year and document number are passed as decimal to the Prepare calls; the group goes
			// in as stored, already normalized by ZeroStr.
			DataSource0tableCzSklaDok_KOP.AddQuery("RokSMin", tableCzSklaDok_KOPLink0.PrepareRokS((decimal)PAR_Rok.Rok));
			DataSource0tableCzSklaDok_KOP.AddQuery("GrNumMin", tableCzSklaDok_KOPLink0.PrepareGrNum(PAR_GrNum));
			DataSource0tableCzSklaDok_KOP.AddQuery("NrDokMin", tableCzSklaDok_KOPLink0.PrepareNrDok((decimal)PAR_Nr_Dok.NR_dokumentu));
			DataSource0tableCzSklaDok_KOP.ReinitSource();
			// Example: parts with WPBrutto 600 and 400 and UmNarast 100 and 50 leave totals of
			// 1000 and 150. A document without parts leaves both totals at 0.
			for (int row = 0; DataSource0tableCzSklaDok_KOP.HasRow(row); row++)
			{
				DataRowView rec = DataSource0tableCzSklaDok_KOP.ReadRow(row);
				tableCzSklaDok_KOPLink0.ReadWPBrutto(rec);
				tableCzSklaDok_KOPLink0.ReadUmNarast(rec);
				v0_wartosc_w_czskld.Cena = v0_wartosc_w_czskld.Cena + tableCzSklaDok_KOPLink0.WPBrutto.wartosc;
				v0_UmPrzych_w_czskla.Cena = v0_UmPrzych_w_czskla.Cena + tableCzSklaDok_KOPLink0.UmNarast.wartosc;
			}
			// Taken once, here, from the caller's gross value.
			vs_Brutto0 = PAR_Brutto.Cena == 0m;
			vs_daj_F4 = false;
			v0_modyfikacja = false;
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// InitDatabase must precede TaskInitialize, which queries the source it creates.
			InitDatabase();
			TaskInitialize();
			// Runs after the initial values are set, so only changes made from here on, in the
			// list, show as dirty.
			ResetDirty();
			TaskObsluga_wykazu = Obsluga_wykazu.Provide(this);
			// The check below runs only after the list task's Run has returned.
			TaskObsluga_wykazu.Run();
			// Uses exact decimal equality of both pairs. With totals of 1000 and 150 and with
			// PAR_Brutto 1000 and PAR_Umorzenie 150 the result is true; PAR_Umorzenie 149.99 makes
			// it false. Any ParamPAR_Czy_BruttoUm_ok passed in is always overwritten here.
			PAR_Czy_BruttoUm_ok = v0_wartosc_w_czskld.Cena == PAR_Brutto.Cena && v0_UmPrzych_w_czskla.Cena == PAR_Umorzenie.Cena;
			// Terminate runs before this task leaves the form stack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Copies each given value into its backing field, bypassing dirty flags and events; a null
		/// nullable leaves the field's current value in place.
		/// </summary>
		public virtual void Run(int? ParamPAR_Rok, string ParamPAR_GrNum, int? ParamPAR_Nr_Dok, int? ParamPAR_Rok_prod, int? ParamPAR_Mc_prod, string ParamPAR_Nazwa, string ParamPAR_Nr_Fabr, DateTime? ParamPAR_Dz_Przych, DateTime? ParamPAR_Dz_Ekspl, DateTime? ParamPAR_Dz_Zakup, int? ParamPAR_Rok_Wpr, int? ParamPAR_M_c_Wpr, bool? ParamPAR_Czy_BruttoUm_ok, decimal? ParamPAR_Brutto, decimal? ParamPAR_Umorzenie, int? ParamRET_IloCzSklad, bool? ParamPAR_Przychod, bool? ParamPAR_Calkowity, int? ParamPAR_KRST, string ParamPAR_NrInw, int? ParamPAR_Dostawca)
		{
			if (ParamPAR_Rok != null) PAR_Rok.field_Rok = ParamPAR_Rok.Value;
			// String parameters have no null test: each one always goes through Language.ZeroStr
			// with its format.
			field_PAR_GrNum = Language.ZeroStr(ParamPAR_GrNum, FormatPAR_GrNum);
			if (ParamPAR_Nr_Dok != null) PAR_Nr_Dok.field_NR_dokumentu = ParamPAR_Nr_Dok.Value;
			if (ParamPAR_Rok_prod != null) PAR_Rok_prod.field_Rok = ParamPAR_Rok_prod.Value;
			if (ParamPAR_Mc_prod != null) PAR_Mc_prod.field_Miesiac = ParamPAR_Mc_prod.Value;
			PAR_Nazwa.field_NZ_asortymentu = Language.ZeroStr(ParamPAR_Nazwa, PAR_Nazwa.FormatNZ_asortymentu);
			PAR_Nr_Fabr.field_NrFabr = Language.ZeroStr(ParamPAR_Nr_Fabr, PAR_Nr_Fabr.FormatNrFabr);
			if (ParamPAR_Dz_Przych != null) PAR_Dz_Przych.field_Data = ParamPAR_Dz_Przych.Value;
			if (ParamPAR_Dz_Ekspl != null) PAR_Dz_Ekspl.field_Data = ParamPAR_Dz_Ekspl.Value;
			if (ParamPAR_Dz_Zakup != null) PAR_Dz_Zakup.field_Data = ParamPAR_Dz_Zakup.Value;
			if (ParamPAR_Rok_Wpr != null) PAR_Rok_Wpr.field_Rok = ParamPAR_Rok_Wpr.Value;
			if (ParamPAR_M_c_Wpr != null) PAR_M_c_Wpr.field_Miesiac = ParamPAR_M_c_Wpr.Value;
			if (ParamPAR_Czy_BruttoUm_ok != null) field_PAR_Czy_BruttoUm_ok = ParamPAR_Czy_BruttoUm_ok.Value;
			if (ParamPAR_Brutto != null) PAR_Brutto.field_Cena = ParamPAR_Brutto.Value;
			if (ParamPAR_Umorzenie != null) PAR_Umorzenie.field_Cena = ParamPAR_Umorzenie.Value;
			if (ParamRET_IloCzSklad != null) RET_IloCzSklad.field_NrCzSkl = ParamRET_IloCzSklad.Value;
			if (ParamPAR_Przychod != null) field_PAR_Przychod = ParamPAR_Przychod.Value;
			if (ParamPAR_Calkowity != null) field_PAR_Calkowity = ParamPAR_Calkowity.Value;
			if (ParamPAR_KRST != null) field_PAR_KRST = ParamPAR_KRST.Value;
			PAR_NrInw.field_S_Indeks = Language.ZeroStr(ParamPAR_NrInw, PAR_NrInw.FormatS_Indeks);
			if (ParamPAR_Dostawca != null) PAR_Dostawca.field_Konto_anal_ = ParamPAR_Dostawca.Value;
			// The plain Run then works with the fields as set here.
			Run();
		}

		public virtual void Terminate()
		{
			// The child is terminated first, then the source is dropped and the identity left from
			// the last read part is cleared.
			if (TaskObsluga_wykazu != null) TaskObsluga_wykazu.Terminate();
			DataSource0tableCzSklaDok_KOP = null;
			tableCzSklaDok_KOPLink0.ResetIdentity();
		}

		public virtual void CloseForm()
		{
			if (TaskObsluga_wykazu != null) TaskObsluga_wykazu.CloseForm();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// The child's result is ignored, and false is always returned.
			if (TaskObsluga_wykazu != null) TaskObsluga_wykazu.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
