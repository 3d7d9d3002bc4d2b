/*
 * Builds the header lines of a printout from report options kept three parent levels up, and hands
 * each line to the Linia_na_wydruk task. Run pushes an ExecutionControl onto FormStack, prepares
 * two single-row lookups (plant name and cost-position name) in InitDatabase, then loops on
 * RowLoadData, which fills those lookups through DataInitialize and lets the loop body run at most
 * once. RowInitialize composes and centres the title, then writes one line per option group whose
 * range differs from its full default, plus the commissioning-date line and an optional option
 * line, each through the shared v_linia buffer. Child programs are created only inside
 * RowInitialize, so Terminate, CloseForm and ProcessKeys forward only to those that already exist.
 */
namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3 {

using System;
using System.Data;
using System.Collections;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;
using ZenteNor.AllPrograms;

public class Opcje_wydruku {
	private const string format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
	private const string format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX";

	#region fields

	public ExecutionControl executionControl;

	/// <summary>
	/// Set by the ZakPlusStan constructor; RowInitialize and DataInitialize read almost every
	/// option through parent.parent.parent, so that chain must be non-null before Run is called.
	/// </summary>
	[ParentProgram(false, true)]
	public ZakPlusStan parent;

	/// <summary>
	/// Field registry built in RegisterFields; each constructor calls RegisterFields, so it is
	/// never null after construction.
	/// </summary>
	public FieldStack reflect;

	/// <summary>
	/// Lookup row for the plant; NaZak is printed only when a single plant is selected, and it
	/// holds "" when no row matched.
	/// </summary>
	public TableAMSZakl tableAMSZaklLink4 = new TableAMSZakl();

	/// <summary>
	/// Lookup row for the cost position; NaStan is printed only when both the plant range and the
	/// cost-position range name a single value.
	/// </summary>
	public TableAMStanKosz tableAMStanKoszLink10 = new TableAMStanKosz();

	private DataNazwa_miesiaca data_v_nazwa_miesiaca = new DataNazwa_miesiaca();

	/// <summary>
	/// Starts as the empty string normalised to the format picture, so the first comparison in the
	/// setter is between values in the same normalised form.
	/// </summary>
	public string field_v_index_pic_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");

	public bool isDirty_v_index_pic_1;

	public string field_v_index_pic_2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");

	public bool isDirty_v_index_pic_2;

	private DataEngine DataSource4tableAMSZakl;

	private DataEngine DataSource10tableAMStanKosz;

	/// <summary>
	/// Reassigned by every Linia_na_wydruk.Provide call in RowInitialize; only the last instance is
	/// reached by Terminate, CloseForm and ProcessKeys.
	/// </summary>
	public Linia_na_wydruk TaskLinia_na_wydruk;

	public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;

	public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;

	/// <summary>
	/// Created only when the KRST or inventory-number block runs, so it can stay null for a whole
	/// Run.
	/// </summary>
	public IPlusiPicture_PROC ProgPlusiPicture_PROC;

	#endregion fields

	#region declaration section
	public event System.EventHandler eventUpdate_v_index_pic_1;
	public event System.EventHandler eventUpdate_v_index_pic_2;

	#endregion declaration section

	#region construction process

	/// <summary>
	/// Leaves parent null; RowInitialize and DataInitialize dereference parent, so an instance made
	/// this way needs parent assigned before Run.
	/// </summary>
	public Opcje_wydruku() {
		RegisterFields();
	}

	public Opcje_wydruku(ZakPlusStan parentControl) {
		parent = parentControl;
		RegisterFields();
	}

	#endregion construction process

	#region virtual properties

	public virtual DataNazwa_miesiaca v_nazwa_miesiaca { get { return data_v_nazwa_miesiaca; } }

	public virtual string Formatv_index_pic_1 { get { return format_v_index_pic_1; } }

	/// <summary>
	/// Every assignment is normalised with Language.ZeroStr against the format constant before it
	/// is stored or compared.
	/// </summary>
	public virtual string v_index_pic_1 {
		get { return field_v_index_pic_1; }
		set {
			// Compares the normalised value, not the raw one, so assigning a value that normalises
			// to the stored text sets no dirty flag and raises no event.
			if (field_v_index_pic_1 != Language.ZeroStr(value, format_v_index_pic_1)) {
				field_v_index_pic_1 = Language.ZeroStr(value, format_v_index_pic_1);
				isDirty_v_index_pic_1 = true;
				// The event fires only on a real change and after the field and dirty flag are
				// updated, so handlers see the new value.
				if (eventUpdate_v_index_pic_1 != null)
					eventUpdate_v_index_pic_1(this, null);
			}
		}
	}

	public virtual string Formatv_index_pic_2 { get { return format_v_index_pic_2; } }

	public virtual string v_index_pic_2 {
		get { return field_v_index_pic_2; }
		set {
			if (field_v_index_pic_2 != Language.ZeroStr(value, format_v_index_pic_2)) {
				field_v_index_pic_2 = Language.ZeroStr(value, format_v_index_pic_2);
				isDirty_v_index_pic_2 = true;
				if (eventUpdate_v_index_pic_2 != null)
					eventUpdate_v_index_pic_2(this, null);
			}
		}
	}

	#endregion virtual properties

	#region Rows

	/// <summary>
	/// Writes every header line through parent.parent.parent.v_linia, clearing or overwriting it
	/// before each block, so the blocks must not be reordered without checking what each one
	/// expects in the buffer.
	/// </summary>
	private void RowInitialize() {
		ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
		// The month name is passed in and read back from RET_nazwa afterwards; the title line
		// below uses the returned name.
		ProgPlusiDaj_nazwe_miesiaca_nr.Run(parent.parent.parent.P_mc.Miesiac, v_nazwa_miesiaca.Nazwa_miesiaca, true);
		v_nazwa_miesiaca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
		// The phrase depends on P_miesiecznie: when true the title says a single month, otherwise
		// the period from the start of the year to the end of that month; the month number,
		// trimmed name and year follow.
		parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + (parent.parent.parent.P_miesiecznie.Tak_Nie_P ? " za miesiąc " : " od początku roku do końca miesiąca ") + Language.Str(parent.parent.parent.P_mc.Miesiac, "##") + " (" + Strings.STrim(v_nazwa_miesiaca.Nazwa_miesiaca) + ") " + Language.Str(parent.parent.parent.P_rok.Rok, "####") + " r.";
		// The composed title is handed to Linia_na_wydruk with true, and v_linia is then copied
		// back into v_TYTUL_WYDRUKU, so any change the task makes to v_linia reaches the title.
		TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
		TaskLinia_na_wydruk.Run(true);
		parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku;
		// The centring program returns both the text and the width; both are written back, so
		// P_szerokosc_wydruku can change here.
		ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
		ProgPlusCentruj_tekst_PROC.Run(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.parent.P_szerokosc_wydruku);
		parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
		parent.parent.parent.P_szerokosc_wydruku = ProgPlusCentruj_tekst_PROC.PAR_Szer;
		// The block runs only when a filter differs from its full default (plants 0 to 999, cost
		// positions 0 to 9999999) or P_Zbiorowka is set; with all defaults and P_Zbiorowka false
		// no line is written.
		if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999 || parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999 || parent.parent.parent.P_Zbiorowka.Tak_Nie_P) {
			parent.parent.parent.v_linia.Linia_wydruku = "";
			// For a single plant the name from tableAMSZaklLink4 is added; DataInitialize looked
			// it up with P_zakl_od, which equals P_zakl_do in that case.
			if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999)
				parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z ? "Zakład " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " " + Strings.STrim(tableAMSZaklLink4.NaZak) : "Zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0");
			// The cost-position name is added only when the plant range is also a single plant,
			// because the lookup in DataInitialize keys on P_zakl_od together with P_StanKosz_od.
			if (parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
				parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ? "Stanowisko kosztów " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + (parent.parent.parent.P_zakl_do.SY_zakladu_Z == parent.parent.parent.P_zakl_od.SY_zakladu_Z ? " " + Strings.STrim(tableAMStanKoszLink10.NaStan) : "") : "Stanowiska kosztow od " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0"));
			// Example: plants 0 to 999, cost positions at defaults, P_Zbiorowka true gives
			// STrim("") + " " + "Z b i o r ó w k a", so the line starts with a space; with
			// P_Zbiorowka false only a trailing space is added after the trimmed text.
			parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (parent.parent.parent.P_Zbiorowka.Tak_Nie_P ? "Z b i o r ó w k a" : "");
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
		}
		// The inventory-number defaults are an empty start and the MaxNrInw value from
		// tableAMParAmorLink69; KRST defaults are 0 to 999.
		if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink69.MaxNrInw)) || parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999) {
			parent.parent.parent.v_linia.Linia_wydruku = "";
			if (parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
				parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do ? "KRST " + Language.Str(parent.parent.parent.P_KRST_od, "#3Z0") : "KRST od " + Language.Str(parent.parent.parent.P_KRST_od, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_KRST_do, "#3P0Z0");
			// Each call passes the index, the inventory-number pattern and the picture field, and
			// all three outputs are written back: PAR_VAR into S_Indeks, PAR_PIC into WzorNrInw
			// and RET_STRING into the picture field.
			ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
			ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.tableAMParAmorLink69.WzorNrInw, v_index_pic_1);
			parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
			parent.parent.parent.tableAMParAmorLink69.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
			v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING;
			// A fresh instance is provided for the upper bound; the lower bound must be processed
			// first, since WzorNrInw as written back by the first call is passed in here.
			ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
			ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_do.S_Indeks, parent.parent.parent.tableAMParAmorLink69.WzorNrInw, v_index_pic_2);
			parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
			parent.parent.parent.tableAMParAmorLink69.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
			v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING;
			// The range test is repeated because S_Indeks may have been rewritten by the calls
			// above; the single-number form is chosen by an untrimmed comparison of the two
			// indexes.
			if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink69.MaxNrInw)))
				parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks) ? "Nr inw. " + Strings.STrim(v_index_pic_1) : "Nr inw od " + Strings.STrim(v_index_pic_1) + " do " + Strings.STrim(v_index_pic_2));
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
		}
		// Dictionary ranges use "" as the lower default and "ZZZZZZ" as the upper default; any
		// other value on either side prints the group line.
		if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ")) {
			parent.parent.parent.v_linia.Linia_wydruku = "";
			// When only the kind range differs, v_linia stays "" here and the kind text below is
			// appended after a leading space.
			if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ"))
				parent.parent.parent.v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.parent.P_GrMaj_od.SySlownik, parent.parent.parent.P_GrMaj_do.SySlownik) ? "Grupa majątku " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) : "Grupy majątku od " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik);
			if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
				parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik) ? "Rodzaj majatku " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) : "Rodzaj majątku od " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik));
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
		}
		// Same pattern as the asset block, for three dictionary ranges, each appended after the
		// trimmed text so far.
		if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ")) {
			parent.parent.parent.v_linia.Linia_wydruku = "";
			if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ"))
				parent.parent.parent.v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik, parent.parent.parent.P_SSGW_do.SySlownik) ? "SSGW " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) : "SSGW od " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik);
			if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ"))
				parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik, parent.parent.parent.P_RodzDz_do.SySlownik) ? "Rodzaj działalności " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) : "Rodzaj działalności od " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik));
			if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))
				parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik, parent.parent.parent.P_Typ_do.SySlownik) ? "Typ " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) : "Typ od " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik));
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
		}
		// Printed as its own line, and only when the flag is set.
		if (parent.parent.parent.P_Tylko_calk_umorz.Tak_Nie_P) {
			parent.parent.parent.v_linia.Linia_wydruku = "Tylko całkowicie umorzone";
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
		}
		// The commissioning-date range is printed on every pass, whatever its values.
		parent.parent.parent.v_linia.Linia_wydruku = "Dzień przyjęcia do eksploatacji od " + Dates.DateToString(parent.parent.parent.P_DzEkspl_od.Data, "DD.MM.YYYY") + " do " + Dates.DateToString(parent.parent.parent.P_DzEkspl_do.Data, "DD.MM.YYYY");
		TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
		TaskLinia_na_wydruk.Run();
		// The chosen option is printed in upper case after trimming.
		if (parent.parent.parent.v_Czy_Opcja) {
			parent.parent.parent.v_linia.Linia_wydruku = "z uwzglednieniem opcji " + Strings.STrim((parent.parent.parent.v_wybr_opcja).ToUpper());
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
		}
	}

	#endregion Rows

	#region Database Initialization

	/// <summary>
	/// Must run before DataInitialize; until it does, both data sources are null and DataInitialize
	/// skips both lookups.
	/// </summary>
	private void InitDatabase() {
		tableAMSZaklLink4.SetFields("Rok,SyZak,NaZak");
		tableAMSZaklLink4.CreateTable();
		// The filter uses only the Min parameters, so each lookup matches one exact year and
		// plant; the Max parameters added in DataInitialize are not referenced by this filter.
		tableAMSZaklLink4.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
		tableAMSZaklLink4.SetOrder(tableAMSZaklLink4.GetKey(1, true));
		DataSource4tableAMSZakl = tableAMSZaklLink4.GetSource();
		tableAMStanKoszLink10.SetFields("Rok,SyZak,SyStan,NaStan");
		tableAMStanKoszLink10.CreateTable();
		tableAMStanKoszLink10.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
		tableAMStanKoszLink10.SetOrder(tableAMStanKoszLink10.GetKey(1, true));
		DataSource10tableAMStanKosz = tableAMStanKoszLink10.GetSource();
	}
	#endregion Database Initialization

	#region process body

	/// <summary>
	/// The ExecutionControl is pushed onto FormStack before any work and removed after Terminate,
	/// so nested programs run while it is on the stack.
	/// </summary>
	public virtual void Run() {
		// Standard Run begin code
		executionControl = new ExecutionControl( 'M' , true , true , true , true );
		FormStack.Stack.Add(executionControl);
		InitDatabase();
		// RowLoadData returns false once CurrentDataRow is no longer -1, and the first call sets
		// it to 0, so the body runs at most once.
		for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) { // Cycle Data
			RowInitialize();
			// All three mode branches make the same Update calls on both lookup tables.
			if (executionControl.IsCreateMode) {
				tableAMSZaklLink4.Update();
				tableAMStanKoszLink10.Update();
			}
			if (executionControl.IsUpdateMode) {
				tableAMSZaklLink4.Update();
				tableAMStanKoszLink10.Update();
			}
			if (executionControl.IsDeleteMode) {
				tableAMSZaklLink4.Update();
				tableAMStanKoszLink10.Update();
			}
			executionControl.ApplicationEvents();
		}  // Cycle Data
		Terminate();
		FormStack.Stack.Remove(executionControl);
		// Standard Run end code
	}

	/// <summary>
	/// Each child is checked for null because it is created only when RowInitialize reaches the
	/// code that provides it.
	/// </summary>
	public virtual void Terminate() {
		if (TaskLinia_na_wydruk != null)
			TaskLinia_na_wydruk.Terminate();
		if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
			ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
		if (ProgPlusCentruj_tekst_PROC != null)
			ProgPlusCentruj_tekst_PROC.Terminate();
		if (ProgPlusiPicture_PROC != null)
			ProgPlusiPicture_PROC.Terminate();
	}
	/// <summary>
	/// Same null checks as Terminate, forwarding CloseForm to each child that exists.
	/// </summary>
	public virtual void CloseForm() {
		if (TaskLinia_na_wydruk != null)
			TaskLinia_na_wydruk.CloseForm();
		if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
			ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
		if (ProgPlusCentruj_tekst_PROC != null)
			ProgPlusCentruj_tekst_PROC.CloseForm();
		if (ProgPlusiPicture_PROC != null)
			ProgPlusiPicture_PROC.CloseForm();
	}
	#endregion process body

	#region load

	/// <summary>
	/// isLastRow is always true, so any call made after CurrentDataRow has been set stops the loop;
	/// DisableKeys is set back to false on every return path.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber) {
		bool RecordFound;
		bool isLastRow = true;
		executionControl.DisableKeys = true;
		if ((executionControl.CurrentDataRow != -1)) { // do not load last control record
			if (isLastRow) {
				executionControl.DisableKeys = false;
				return false;
			}
		}
		// Data section
		RecordFound = DataInitialize(RowNumber);
		// Set before the result is checked, which is what makes the next call return false.
		executionControl.CurrentDataRow = RowNumber;
		if (RecordFound) {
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
	/// Always returns true, even when a lookup finds no row, so a missing plant or cost position
	/// yields empty names rather than an empty report.
	/// </summary>
	private bool DataInitialize(int RowNumber) {

		// Identities are cleared first so that values from an earlier load do not remain when a
		// source is null.
		tableAMSZaklLink4.ResetIdentity();
		tableAMStanKoszLink10.ResetIdentity();
		if (DataSource4tableAMSZakl != null) {
			DataSource4tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink4.PrepareRok(parent.parent.parent.v0_rok.Rok));
			DataSource4tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink4.PrepareRok(parent.parent.parent.v0_rok.Rok));
			DataSource4tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink4.PrepareSyZak(parent.parent.parent.P_zakl_od.SY_zakladu_Z));
			// Min and Max both come from P_zakl_od; the plant name is only printed when P_zakl_od
			// equals P_zakl_do.
			DataSource4tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink4.PrepareSyZak(parent.parent.parent.P_zakl_od.SY_zakladu_Z));
			DataSource4tableAMSZakl.ReinitSource();
		}
		if (DataSource4tableAMSZakl != null) {
			if (DataSource4tableAMSZakl.HasRow(0)) {
				DataRowView SourceRow = DataSource4tableAMSZakl.ReadRow(0);
				tableAMSZaklLink4.ReadIdentity(SourceRow);
				tableAMSZaklLink4.ReadRok(SourceRow);
				tableAMSZaklLink4.ReadSyZak(SourceRow);
				tableAMSZaklLink4.ReadNaZak(SourceRow);
			} else {
				tableAMSZaklLink4.ResetIdentity();
				tableAMSZaklLink4.Rok = 0;
				tableAMSZaklLink4.SyZak = 0;
				tableAMSZaklLink4.NaZak = "";
			}
		}
		if (DataSource10tableAMStanKosz != null) {
			DataSource10tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink10.PrepareRok(parent.parent.parent.v0_rok.Rok));
			DataSource10tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink10.PrepareRok(parent.parent.parent.v0_rok.Rok));
			DataSource10tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink10.PrepareSyZak(parent.parent.parent.P_zakl_od.SY_zakladu_Z));
			DataSource10tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink10.PrepareSyZak(parent.parent.parent.P_zakl_od.SY_zakladu_Z));
			// The cost-position lookup keys on P_StanKosz_od and the year and plant above,
			// matching the single-value case printed in RowInitialize.
			DataSource10tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink10.PrepareSyStan(parent.parent.parent.P_StanKosz_od.Konto_anal_));
			DataSource10tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink10.PrepareSyStan(parent.parent.parent.P_StanKosz_od.Konto_anal_));
			DataSource10tableAMStanKosz.ReinitSource();
		}
		if (DataSource10tableAMStanKosz != null) {
			if (DataSource10tableAMStanKosz.HasRow(0)) {
				DataRowView SourceRow = DataSource10tableAMStanKosz.ReadRow(0);
				tableAMStanKoszLink10.ReadIdentity(SourceRow);
				tableAMStanKoszLink10.ReadRok(SourceRow);
				tableAMStanKoszLink10.ReadSyZak(SourceRow);
				tableAMStanKoszLink10.ReadSyStan(SourceRow);
				tableAMStanKoszLink10.ReadNaStan(SourceRow);
			} else {
				tableAMStanKoszLink10.ResetIdentity();
				tableAMStanKoszLink10.Rok = 0;
				tableAMStanKoszLink10.SyZak = 0;
				tableAMStanKoszLink10.SyStan = 0;
				tableAMStanKoszLink10.NaStan = "";
			}
		}
		return true;
	}
	#endregion load

	#region reset

	/// <summary>
	/// Clears the dirty flags of this program and both lookup tables after each load, so later
	/// changes are the only ones marked dirty.
	/// </summary>
	private void ResetDirty() {
		v_nazwa_miesiaca.isDirty_Nazwa_miesiaca = false;
		isDirty_v_index_pic_1 = false;
		isDirty_v_index_pic_2 = false;
		tableAMSZaklLink4.ResetDirty();
		tableAMStanKoszLink10.ResetDirty();
	}
	#endregion reset

	#region standard

	/// <summary>
	/// Forwards keys to each existing child and ignores their results; this method returns false.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack) {
		if (TaskLinia_na_wydruk != null)
			TaskLinia_na_wydruk.ProcessKeys(sendKeyBack);
		if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
			ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
		if (ProgPlusCentruj_tekst_PROC != null)
			ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
		if (ProgPlusiPicture_PROC != null)
			ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack);
		return false;
	}
	#endregion standard

	#region FieldRelated

	public static Opcje_wydruku Provide(ZakPlusStan parentControl) {
		return new Opcje_wydruku(parentControl);
	}

	/// <summary>
	/// Each name is registered with a getter, a setter through the property (normalising and
	/// raising the event), a raw setter that writes the field directly, and a dirty-flag getter.
	/// </summary>
	private void RegisterFields() {
		reflect = new FieldStack(this, false);
		data_v_nazwa_miesiaca.Register(reflect, "v-nazwa miesiaca");
		// The raw setter bypasses ZeroStr normalisation and the dirty flag, so a value stored
		// through it is not normalised until it is next assigned through the property.
		reflect.Register("v-index pic 1",  null, typeof(string),
			() => { return v_index_pic_1; },
			delegate(object val) { v_index_pic_1 = (string)val; },
			delegate(object val) { this.field_v_index_pic_1 = (string)val; },
			() => {   return isDirty_v_index_pic_1 ; }
		);
		reflect.Register("v-index pic 2",  null, typeof(string),
			() => { return v_index_pic_2; },
			delegate(object val) { v_index_pic_2 = (string)val; },
			delegate(object val) { this.field_v_index_pic_2 = (string)val; },
			() => {   return isDirty_v_index_pic_2 ; }
		);
		// Lookup-table columns are registered too, so the registry exposes the plant and
		// cost-position values loaded by DataInitialize.
		tableAMSZaklLink4.RegisterRok(reflect);
		tableAMSZaklLink4.RegisterSyZak(reflect);
		tableAMSZaklLink4.RegisterNaZak(reflect);
		tableAMStanKoszLink10.RegisterRok(reflect);
		tableAMStanKoszLink10.RegisterSyZak(reflect);
		tableAMStanKoszLink10.RegisterSyStan(reflect);
		tableAMStanKoszLink10.RegisterNaStan(reflect);
	}
	#endregion FieldRelated

}
}
