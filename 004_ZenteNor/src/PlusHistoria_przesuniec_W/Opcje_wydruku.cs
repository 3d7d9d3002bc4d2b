/*
 * Writes the header lines of a printed report. It looks up the month name, extends the report
 * title with the chosen month/year range, and then emits one line for each filter group that
 * differs from its full-range default. Each line is built in the shared v_linia buffer three
 * parent levels up and printed by a fresh Linia_na_wydruk run. Run pushes an ExecutionControl onto
 * FormStack and drives RowLoadData, RowInitialize and RowFinalize; RowFinalize offers to stop the
 * printout when the last key was Esc. Child programs are kept in fields so that Terminate,
 * CloseForm and ProcessKeys can forward to them.
 */
namespace ZenteNor.PlusHistoria_przesuniec_W
{
using System;
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

public class Opcje_wydruku
{
	public ExecutionControl executionControl;
	public FieldStack reflect;

	/// <summary>
	/// Receives the month name looked up in RowInitialize; ResetDirty clears its dirty flag.
	/// </summary>
	private DataNazwa_miesiaca data_v_nazwa_miesiaca = new DataNazwa_miesiaca();
	public virtual DataNazwa_miesiaca v_nazwa_miesiaca { get { return data_v_nazwa_miesiaca; } }
	private const string format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
	public virtual string Formatv_index_pic_1 { get { return format_v_index_pic_1; } }
	/// <summary>
	/// Initialised through ZeroStr with the same picture the setter uses, so the starting value has
	/// the same shape as any assigned value.
	/// </summary>
	public string field_v_index_pic_1 = Language.ZeroStr("", format_v_index_pic_1);
	public bool isDirty_v_index_pic_1;
	public virtual string v_index_pic_1
	{
		get { return field_v_index_pic_1; }
		set
		{
			// The incoming value is normalised with ZeroStr before the comparison, so assigning a
			// value that normalises to the current content leaves the dirty flag and the event
			// untouched.
			if (field_v_index_pic_1 != Language.ZeroStr(value, format_v_index_pic_1))
			{
				field_v_index_pic_1 = Language.ZeroStr(value, format_v_index_pic_1);
				isDirty_v_index_pic_1 = true;
				// Subscribers receive this object as sender and null event arguments.
				if (eventUpdate_v_index_pic_1 != null)
					eventUpdate_v_index_pic_1(this, null);
			}
		}
	}
	public event EventHandler eventUpdate_v_index_pic_1;
	private const string format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX";
	public virtual string Formatv_index_pic_2 { get { return format_v_index_pic_2; } }
	public string field_v_index_pic_2 = Language.ZeroStr("", format_v_index_pic_2);
	public bool isDirty_v_index_pic_2;
	/// <summary>
	/// Follows the same picture, normalisation, dirty-flag and event pattern as v_index_pic_1.
	/// </summary>
	public virtual string v_index_pic_2
	{
		get { return field_v_index_pic_2; }
		set
		{
			if (field_v_index_pic_2 != Language.ZeroStr(value, format_v_index_pic_2))
			{
				field_v_index_pic_2 = Language.ZeroStr(value, format_v_index_pic_2);
				isDirty_v_index_pic_2 = true;
				if (eventUpdate_v_index_pic_2 != null)
					eventUpdate_v_index_pic_2(this, null);
			}
		}
	}
	public event EventHandler eventUpdate_v_index_pic_2;

	[ParentProgram(false, true)]
	public Wydruk parent;
	/// <summary>
	/// Fields are registered during construction, so reflect is ready before the parent is
	/// assigned.
	/// </summary>
	public Opcje_wydruku()
	{
		RegisterFields();
	}
	public Opcje_wydruku(Wydruk parentControl)
		: this()
	{
		parent = parentControl;
	}

	/// <summary>
	/// Each entry gives a name, a getter, a setter through the property (which marks the field
	/// dirty and raises the event), a raw setter that writes the backing field without either, and
	/// a dirty-flag reader.
	/// </summary>
	private void RegisterFields()
	{
		reflect = new FieldStack(this, false);
		data_v_nazwa_miesiaca.Register(reflect, "v-nazwa miesiaca");
		reflect.Register("v-index pic 1", null, typeof(string),
			() => v_index_pic_1,
			val => v_index_pic_1 = (string)val,
			val => field_v_index_pic_1 = (string)val,
			() => isDirty_v_index_pic_1);
		reflect.Register("v-index pic 2", null, typeof(string),
			() => v_index_pic_2,
			val => v_index_pic_2 = (string)val,
			val => field_v_index_pic_2 = (string)val,
			() => isDirty_v_index_pic_2);
	}
	/// <summary>
	/// RowLoadData calls this after each load, so flags set while the row was loading read false
	/// afterwards.
	/// </summary>
	private void ResetDirty()
	{
		v_nazwa_miesiaca.isDirty_Nazwa_miesiaca = false;
		isDirty_v_index_pic_1 = false;
		isDirty_v_index_pic_2 = false;
	}

	public static Opcje_wydruku Provide(Wydruk parentControl)
	{
		return new Opcje_wydruku(parentControl);
	}

	/// <summary>
	/// Only the most recent Linia_na_wydruk instance stays here because each printed line replaces
	/// it; Terminate and CloseForm reach only that one.
	/// </summary>
	public Linia_na_wydruk TaskLinia_na_wydruk;
	public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
	public IPlusiPicture_PROC ProgPlusiPicture_PROC;
	public IiTN_decyzja ProgiTN_decyzja;
	/// <summary>
	/// Every Linia_na_wydruk run prints whatever v_linia holds at that moment, so each block must
	/// finish its text before calling Run.
	/// </summary>
	private void RowInitialize()
	{
		ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
		// The start month number is passed in, and the month name comes back in RET_nazwa.
		ProgPlusiDaj_nazwe_miesiaca_nr.Run(parent.parent.parent.P_mc_od.Miesiac, v_nazwa_miesiaca.Nazwa_miesiaca, true);
		v_nazwa_miesiaca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
		// The trimmed title is followed by the start and end month/year, each number shaped by its
		// own picture.
		parent.parent.parent.v_linia.Linia_wydruku = $"{Strings.STrim(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku)} od {Language.Str(parent.parent.parent.P_mc_od.Miesiac, "##")}/{Language.Str(parent.parent.parent.P_rok_od.Rok, "#4")} do {Language.Str(parent.parent.parent.P_mc_do.Miesiac, "#2")}/{Language.Str(parent.parent.parent.P_rok_do.Rok, "#4")}";
		TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
		// Only this first line is run with true; every later line uses the parameterless Run.
		TaskLinia_na_wydruk.Run(true);
		// The extended title is written back into v_TYTUL_WYDRUKU, so the title field itself now
		// includes the date range.
		parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku;
		// A plant range of 0–999 and a cost-centre range of 0–9999999 count as no filter; this
		// line is printed only when either range is narrowed.
		if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999 || parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
		{
			// v_linia still holds the title at this point, so it is cleared to keep the title from
			// being repeated.
			parent.parent.parent.v_linia.Linia_wydruku = "";
			// With equal ends, for example plant 12 to 12, the singular "Zakład" text is used;
			// otherwise the from–to form is used.
			if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999)
				parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z ? $"Zakład {Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0")}" : $"Zakłady od {Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0")} do {Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0")}";
			// The cost-centre text is appended to the plant text (or to the line cleared above),
			// so it shares one printed line with the plant text.
			if (parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
				parent.parent.parent.v_linia.Linia_wydruku = $"{Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku)} {(parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ? $"Stanowisko kosztów {Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0")}" : $"Stanowiska kosztów od {Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0")} do {Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0")}")}";
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
		}
		// The number range counts as unfiltered only when the trimmed start is blank and the
		// trimmed end equals MaxNrInw; KRST counts as unfiltered at 0–999.
		if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink72.MaxNrInw)) || parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
		{
			parent.parent.parent.v_linia.Linia_wydruku = "";
			if (parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
				parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do ? $"KRST {Language.Str(parent.parent.parent.P_KRST_od, "#3Z0")}" : $"KRST od {Language.Str(parent.parent.parent.P_KRST_od, "#3P0Z0")} do {Language.Str(parent.parent.parent.P_KRST_do, "#3P0Z0")}";
			ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
			// The start number is formatted with the WzorNrInw pattern. PAR_VAR and PAR_PIC are
			// copied back into the source fields, and the formatted text goes into v_index_pic_1.
			ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.tableAMParAmorLink72.WzorNrInw, v_index_pic_1);
			parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
			parent.parent.parent.tableAMParAmorLink72.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
			v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING;
			// A new instance is provided for the end number and replaces the one held in the
			// field.
			ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
			ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_do.S_Indeks, parent.parent.parent.tableAMParAmorLink72.WzorNrInw, v_index_pic_2);
			parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
			parent.parent.parent.tableAMParAmorLink72.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
			v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING;
			// The number condition is checked again because PAR_VAR has been written back into
			// S_Indeks; with only a KRST filter, the line carries just the KRST text.
			if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink72.MaxNrInw)))
				parent.parent.parent.v_linia.Linia_wydruku = $"{Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku)} {(Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks) ? $"Nr inw. {Strings.STrim(v_index_pic_1)}" : $"Nr inw od {Strings.STrim(v_index_pic_1)} do {Strings.STrim(v_index_pic_2)}")}";
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
		}
		// Asset group and asset kind each count as unfiltered when the trimmed start is blank and
		// the trimmed end is "ZZZZZZ".
		if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
		{
			parent.parent.parent.v_linia.Linia_wydruku = "";
			if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ"))
				parent.parent.parent.v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.parent.P_GrMaj_od.SySlownik, parent.parent.parent.P_GrMaj_do.SySlownik) ? $"Grupa majątku {Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik)}" : $"Grupy majątku od {Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik)} do {Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik)}";
			// Appended after the trimmed text with one space; when no group filter is set, the
			// line therefore begins with a space.
			if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
				parent.parent.parent.v_linia.Linia_wydruku = $"{Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku)} {(Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik) ? $"Rodzaj majątku {Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik)}" : $"Rodzaj majątku od {Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik)} do {Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik)}")}";
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
		}
		// Three dictionary filters share one line, each using the same blank-to-"ZZZZZZ" default
		// and appended in order SSGW, activity kind, type.
		if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))
		{
			parent.parent.parent.v_linia.Linia_wydruku = "";
			if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ"))
				parent.parent.parent.v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik, parent.parent.parent.P_SSGW_do.SySlownik) ? $"SSGW {Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik)}" : $"SSGW od {Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik)} do {Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik)}";
			if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ"))
				parent.parent.parent.v_linia.Linia_wydruku = $"{Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku)} {(Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik, parent.parent.parent.P_RodzDz_do.SySlownik) ? $"Rodzaj działalności {Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik)}" : $"Rodzaj działalności od {Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik)} do {Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik)}")}";
			if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))
				parent.parent.parent.v_linia.Linia_wydruku = $"{Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku)} {(Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik, parent.parent.parent.P_Typ_do.SySlownik) ? $"Typ {Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik)}" : $"Typ od {Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik)} do {Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik)}")}";
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
		}
		// This line is printed only when the disposal flag is off.
		if (!parent.parent.parent.P_Rozchodow_.Tak_Nie_P)
		{
			parent.parent.parent.v_linia.Linia_wydruku = $"Bez obiektów rozchodowanych w ub. miesiącach";
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
		}
		// The commissioning date range is printed every time, with both dates in DD.MM.YYYY form.
		parent.parent.parent.v_linia.Linia_wydruku = $"Dzień przyjęcia do eksploatacji od {Dates.DateToString(parent.parent.parent.P_DzEkspl_od.Data, "DD.MM.YYYY")} do {Dates.DateToString(parent.parent.parent.P_DzEkspl_do.Data, "DD.MM.YYYY")}";
		TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
		TaskLinia_na_wydruk.Run();
		// The selected option name is printed in upper case only when v_Czy_Opcja is set.
		if (parent.parent.parent.v_Czy_Opcja)
		{
			parent.parent.parent.v_linia.Linia_wydruku = $"z uwzglednieniem opcji {Strings.STrim(parent.parent.parent.v_wybr_Opcja.ToUpper())}";
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
		}
		// v_linia still holds the last printed line, either the option line or the date range.
		// Padding it with spaces lets the cut below yield a fixed-width text part even for a short
		// line, which puts the totals at a fixed column.
		parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + @"                                                                                                                                                                                                                                                          ";
		// Appends the Wp total, the Ud total and their difference. For example, totals 1500.00 and
		// 400.00 give 1100.00 in the third column. This line is left in v_linia and is not printed
		// by a Linia_na_wydruk run here.
		parent.parent.parent.v_linia.Linia_wydruku = Strings.SSubstring(parent.parent.parent.v_linia.Linia_wydruku, 1, 204) + Language.Str(parent.tableROB_Wydruk.Wp.S_Podsumowanie, "N#10.2") + Language.Str(parent.tableROB_Wydruk.Ud.S_Podsumowanie, "N#9.2") + Language.Str(parent.tableROB_Wydruk.Wp.S_Podsumowanie - parent.tableROB_Wydruk.Ud.S_Podsumowanie, "N#9.2");
	}
	/// <summary>
	/// If the last key was Esc, the yes/no prompt gets the current v_Czy_nacis_ESC as its starting
	/// value, and its answer replaces that value.
	/// </summary>
	private void RowFinalize()
	{
		if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
		{
			ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
			ProgiTN_decyzja.Run($"naciśnięto ESC.&Przerwać wydruk?", parent.parent.parent.v_Czy_nacis_ESC);
			parent.parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
		}
	}

	public virtual void Run()
	{
		// The control stays on FormStack for the whole loop and is removed only after Terminate
		// has ended the children.
		executionControl = new ExecutionControl('M', true, true, true, true);
		FormStack.Stack.Add(executionControl);

		var RowNumber = 0;
		// RowLoadData returns false once CurrentDataRow is no longer -1; the first successful load
		// sets it to 0, so the body runs at most once.
		while (RowLoadData(RowNumber))
		{
			// Initialize
			RowInitialize();
			// Finalize
			RowFinalize();
			// Event
			executionControl.ApplicationEvents();
			RowNumber++;
		}

		Terminate();
		FormStack.Stack.Remove(executionControl);
	}
	/// <summary>
	/// Ends each child program that was created; fields that are still null are skipped.
	/// </summary>
	public virtual void Terminate()
	{
		if (TaskLinia_na_wydruk != null)
			TaskLinia_na_wydruk.Terminate();
		if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
			ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
		if (ProgPlusiPicture_PROC != null)
			ProgPlusiPicture_PROC.Terminate();
		if (ProgiTN_decyzja != null)
			ProgiTN_decyzja.Terminate();
	}
	public virtual void CloseForm()
	{
		if (TaskLinia_na_wydruk != null)
			TaskLinia_na_wydruk.CloseForm();
		if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
			ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
		if (ProgPlusiPicture_PROC != null)
			ProgPlusiPicture_PROC.CloseForm();
		if (ProgiTN_decyzja != null)
			ProgiTN_decyzja.CloseForm();
	}

	/// <summary>
	/// Keys are disabled while loading and re-enabled on every return path. The loop body always
	/// returns on its first pass; since DataInitialize returns true, a load with CurrentDataRow at
	/// -1 returns true.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber)
	{
		executionControl.DisableKeys = true;
		while (true)
		{
			if (executionControl.CurrentDataRow != -1)
			{
				if (true)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			var result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (result)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
	}
	private bool DataInitialize(int RowNumber)
	{
		return true;
	}
	/// <summary>
	/// Passes the flag to each existing child and returns false whatever the children do.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		if (TaskLinia_na_wydruk != null)
			TaskLinia_na_wydruk.ProcessKeys(sendKeyBack);
		if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
			ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
		if (ProgPlusiPicture_PROC != null)
			ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack);
		if (ProgiTN_decyzja != null)
			ProgiTN_decyzja.ProcessKeys(sendKeyBack);
		return false;
	}
}
}
