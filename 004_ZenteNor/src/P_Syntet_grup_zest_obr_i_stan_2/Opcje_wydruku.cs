/*
 * Builds the heading lines of a printout from the report options held three parent levels up. Each
 * heading line is written into the shared v_linia field and then handed to a new Linia_na_wydruk
 * task. Run registers an ExecutionControl, sets up two lookup tables and loops over RowLoadData,
 * which lets RowInitialize run only while the control's current row is -1. DataInitialize first
 * loads NaZak and NaStan, keyed by the year and the lower bounds of the unit and cost-centre
 * ranges, so single-value selections can be printed with their names. RowInitialize then writes a
 * centred title back to the ancestor and emits one line for each option group that differs from
 * its default range. Helper programs come from the class repository and stay in fields, so
 * Terminate, CloseForm and ProcessKeys can forward to them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using Dates = KMPRuntime.Lang.Dates;
using Strings = KMPRuntime.Lang.Strings;
using RalsaDex;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_2 
{
public class Opcje_wydruku
{
private const string format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
private const string format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX";

/// <summary>
/// Created in Run and kept on FormStack until the row loop and Terminate have finished.
/// </summary>
public KMPRuntime.Flow.ExecutionControl executionControl;
/// <summary>
/// Name-based field registry that RegisterFields fills in for this screen's variables and
/// link-table columns.
/// </summary>
public KMPRuntime.Lang.FieldStack reflect;
/// <summary>
/// Set by the matching property setter only when the normalized value changes, and cleared by
/// ResetDirty.
/// </summary>
public bool isDirty_v_index_pic_1;
public bool isDirty_v_index_pic_2;

[ParentProgram(false, true)]
public ZakPlusStan parent;
  /// <summary>
  /// Obtained in InitDatabase; DataInitialize skips a table's query and read whenever its source is
  /// null.
  /// </summary>
  private KMPRuntime.Database.DataEngine DataSource4tableAMSZakl;
  private KMPRuntime.Database.DataEngine DataSource10tableAMStanKosz;

/// <summary>
/// Holds the columns of the row found by DataInitialize, or zeros and empty names when no row
/// matched.
/// </summary>
public RalsaDex.TableAMSZakl tableAMSZaklLink4 = new RalsaDex.TableAMSZakl();
public RalsaDex.TableAMStanKosz tableAMStanKoszLink10 = new RalsaDex.TableAMStanKosz();

/// <summary>
/// Without a parent, RowInitialize and DataInitialize cannot reach the option fields through
/// parent.parent.parent, so this instance needs a parent set before Run.
/// </summary>
public Opcje_wydruku()
{
RegisterFields();
}

public Opcje_wydruku(ZakPlusStan parentControl)
{
parent = parentControl;
RegisterFields();
}

private RalsaDex.DataNazwa_miesiaca data_v_nazwa_miesiaca = new RalsaDex.DataNazwa_miesiaca();
public virtual RalsaDex.DataNazwa_miesiaca v_nazwa_miesiaca
{
get { return data_v_nazwa_miesiaca; }
}
	
/// <summary>
/// The initial value goes through the same ZeroStr normalization as the setter, so comparisons in
/// the setter start from a normalized value.
/// </summary>
public string field_v_index_pic_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
public virtual string Formatv_index_pic_1
{
get { return "XXXXXXXXXXXXXXXXXXXX"; }
}
public virtual string v_index_pic_1
{
get { return field_v_index_pic_1; }
// The incoming value is normalized before the comparison, so assigning a value equal to the
// current one after normalization neither marks the field dirty nor raises the event. Handlers
// receive null as their EventArgs.
set { if (field_v_index_pic_1 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX"))
	{
		field_v_index_pic_1 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
		isDirty_v_index_pic_1 = true;
		if (handler_v_index_pic_1 != null) 
			handler_v_index_pic_1(this, null);
	} }
}
	
public string field_v_index_pic_2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
public virtual string Formatv_index_pic_2
{
get { return "XXXXXXXXXXXXXXXXXXXX"; }
}
public virtual string v_index_pic_2
{
get { return field_v_index_pic_2; }
set { if (field_v_index_pic_2 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX"))
	{
		field_v_index_pic_2 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
		isDirty_v_index_pic_2 = true;
		if (handler_v_index_pic_2 != null) 
			handler_v_index_pic_2(this, null);
	} }
}
	private EventHandler handler_v_index_pic_1;
	
	/// <summary>
	/// Event fired when the field text property is changed.
	/// </summary>
	public event EventHandler eventUpdate_v_index_pic_1
	{
		// Adding and removing handlers are serialized on this instance through
		// MethodImplOptions.Synchronized.
		[MethodImpl(MethodImplOptions.Synchronized)]
		add	{ handler_v_index_pic_1 += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove	{ handler_v_index_pic_1 -= value; }
	}
	private EventHandler handler_v_index_pic_2;
	
	/// <summary>
	/// Event fired when the field text property is changed.
	/// </summary>
	public event EventHandler eventUpdate_v_index_pic_2
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add	{ handler_v_index_pic_2 += value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove	{ handler_v_index_pic_2 -= value; }
	}
	
/// <summary>
/// Called from both constructors, so the registry exists before any caller can look up fields by
/// name.
/// </summary>
private void RegisterFields()
{

reflect = new FieldStack(this, false);

// The month-name record registers its own field under this name on the same registry.
data_v_nazwa_miesiaca.Register(reflect, "v-nazwa miesiaca");

// The delegates, in order, are a getter, a setter through the property (normalizes, marks dirty,
// fires the event) and a raw setter that writes the backing field directly, bypassing
// normalization, the dirty flag and the event. The last delegate reports the dirty flag.
reflect.Register("v-index pic 1", null, typeof(string), 
	new FieldStack.GetValue(() =>
		{ return v_index_pic_1;}),
	new FieldStack.SetValue((object val) =>
		{ v_index_pic_1 = (string)val;}),
	new FieldStack.SetValue((object val) =>
		{ field_v_index_pic_1 = (string)val;}),
	new FieldStack.IsDirty(() =>
		{ return isDirty_v_index_pic_1;}));
reflect.Register("v-index pic 2", null, typeof(string), 
	new FieldStack.GetValue(() =>
		{ return v_index_pic_2;}),
	new FieldStack.SetValue((object val) =>
		{ v_index_pic_2 = (string)val;}),
	new FieldStack.SetValue((object val) =>
		{ field_v_index_pic_2 = (string)val;}),
	new FieldStack.IsDirty(() =>
		{ return isDirty_v_index_pic_2;}));

// Only the columns listed here become reachable by name; they match the columns that InitDatabase
// selects.
tableAMSZaklLink4.RegisterRok(reflect);
tableAMSZaklLink4.RegisterSyZak(reflect);
tableAMSZaklLink4.RegisterNaZak(reflect);

tableAMStanKoszLink10.RegisterRok(reflect);
tableAMStanKoszLink10.RegisterSyZak(reflect);
tableAMStanKoszLink10.RegisterSyStan(reflect);
tableAMStanKoszLink10.RegisterNaStan(reflect);
}

/// <summary>
/// Called after each DataInitialize, so values loaded from the tables or initialized there are not
/// reported as user changes.
/// </summary>
private void ResetDirty()
{
v_nazwa_miesiaca.isDirty_Nazwa_miesiaca = false;
isDirty_v_index_pic_1 = false;
isDirty_v_index_pic_2 = false;

tableAMSZaklLink4.ResetDirty();
tableAMStanKoszLink10.ResetDirty();
}

public static Opcje_wydruku Provide(ZakPlusStan parentControl)
{
return new Opcje_wydruku(parentControl);
}

/// <summary>
/// Each heading line creates a new task and overwrites this field, so Terminate and CloseForm reach
/// only the most recently created one.
/// </summary>
public Linia_na_wydruk TaskLinia_na_wydruk;

  public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;

  public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;

  public ZenteNor.AllPrograms.IPlusiPicture_PROC ProgPlusiPicture_PROC;

/// <summary>
/// Produces all heading lines in a fixed order: title, unit/cost-centre line, inventory/KRST line,
/// asset-group line, SSGW/activity/type line, fully-written-off line, commissioning-date line and
/// option line.
/// </summary>
private void RowInitialize()
{
ProgPlusiDaj_nazwe_miesiaca_nr = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
// Looks up the month name for P_mc.Miesiac, which is then copied from RET_nazwa into
// v_nazwa_miesiaca for the title.
ProgPlusiDaj_nazwe_miesiaca_nr.Run(parent.parent.parent.P_mc.Miesiac, v_nazwa_miesiaca.Nazwa_miesiaca, true);
v_nazwa_miesiaca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
// The title is the trimmed existing title, then " za miesiąc " when P_miesiecznie is set or the
// year-to-date phrase otherwise. It continues with the month number formatted as "##", the month
// name in parentheses, the year formatted as "####" and " r.".
string [] app01c = new string [] { Strings.STrim(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku), (parent.parent.parent.P_miesiecznie.Tak_Nie_P) ? " za miesiąc " : " od początku roku do końca miesiąca ", Language.Str(parent.parent.parent.P_mc.Miesiac, "##"), " (", Strings.STrim(v_nazwa_miesiaca.Nazwa_miesiaca), ") ", Language.Str(parent.parent.parent.P_rok.Rok, "####"), " r." };
parent.parent.parent.v_linia.Linia_wydruku = string.Concat(app01c);
TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
// The title line is the only one emitted with Run(true); every later line uses Run().
TaskLinia_na_wydruk.Run(true);
// The title is read back from v_linia after the task has run, so any text the task leaves there
// becomes the stored title.
parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku;
ProgPlusCentruj_tekst_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this);
// Both the centred text and PAR_Szer are copied back, so the procedure can change the stored print
// width as well as the title.
ProgPlusCentruj_tekst_PROC.Run(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.parent.P_szerokosc_wydruku);
parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
parent.parent.parent.P_szerokosc_wydruku = ProgPlusCentruj_tekst_PROC.PAR_Szer;
// The defaults are units 0 to 999 and cost centres 0 to 9999999; this line is printed if either
// range differs from its default or Zbiorowka is set.
if ((((parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999) || (parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)) || parent.parent.parent.P_Zbiorowka.Tak_Nie_P))
	{
	parent.parent.parent.v_linia.Linia_wydruku = "";
	if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999)
		{
		// For example, with both unit bounds equal to 5 this gives "Zakład " plus 5 formatted with
		// "#3P0Z0" plus NaZak. NaZak was looked up by P_zakl_od in DataInitialize and is empty if
		// no row matched.
		parent.parent.parent.v_linia.Linia_wydruku = (parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z) ? "Zakład " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " " + Strings.STrim(tableAMSZaklLink4.NaZak) : "Zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0");
		}
	if (parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
		{
		// The cost-centre name is added only when both the centre and the unit are single values,
		// because the lookup row is keyed by the lower bound of each range.
		parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ((parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_) ? "Stanowisko kosztow " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + ((parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z) ? " " + Strings.STrim(tableAMStanKoszLink10.NaStan) : "") : "Stanowiska kosztow od " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0"));
		}
	// This append always runs, so when Zbiorowka is false the line only gains a separating space
	// and an empty string.
	parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ((parent.parent.parent.P_Zbiorowka.Tak_Nie_P) ? "Z b i o r ó w k a" : "");
	TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
	TaskLinia_na_wydruk.Run();
	}
// The default inventory range is an empty lower bound up to MaxNrInw, and the default KRST range
// is 0 to 999.
if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink69.MaxNrInw)) || parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
	{
	parent.parent.parent.v_linia.Linia_wydruku = "";
	if ((parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999))
		{
		// This assignment replaces the line text, so this block starts a new header line. If only
		// the inventory range is set, the line was cleared just before this check and starts
		// empty.
		parent.parent.parent.v_linia.Linia_wydruku = (parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do) ? "KRST " + Language.Str(parent.parent.parent.P_KRST_od, "#3Z0") : "KRST od " + Language.Str(parent.parent.parent.P_KRST_od, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_KRST_do, "#3P0Z0");
		}
	// The picture formatting runs whenever this block is entered, even if only KRST is restricted.
	// The bound, the pattern and the formatted text are each copied back from PAR_VAR, PAR_PIC and
	// RET_STRING.
	ProgPlusiPicture_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiPicture_PROC>(this);
	ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.tableAMParAmorLink69.WzorNrInw, v_index_pic_1);
	parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
	parent.parent.parent.tableAMParAmorLink69.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
	v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING;
	// The second call reuses the pattern returned by the first one, because WzorNrInw was
	// overwritten from PAR_PIC above.
	ProgPlusiPicture_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiPicture_PROC>(this);
	ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_do.S_Indeks, parent.parent.parent.tableAMParAmorLink69.WzorNrInw, v_index_pic_2);
	parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
	parent.parent.parent.tableAMParAmorLink69.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
	v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING;
	// The inventory test is repeated after formatting, because PAR_VAR may have rewritten both
	// bounds.
	if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink69.MaxNrInw)))
		{
		// Equal bounds print a single "Nr inw." value; this equality check compares the untrimmed
		// bounds.
		parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ((Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks)) ? "Nr inw. " + Strings.STrim(v_index_pic_1) : "Nr inw od " + Strings.STrim(v_index_pic_1) + " do " + Strings.STrim(v_index_pic_2));
		}
	TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
	TaskLinia_na_wydruk.Run();
	}
// Dictionary code ranges count as unrestricted when they run from an empty code to "ZZZZZZ".
if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
	{
	parent.parent.parent.v_linia.Linia_wydruku = "";
	if ((!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ")))
		{
		parent.parent.parent.v_linia.Linia_wydruku = (Strings.StrEquals(parent.parent.parent.P_GrMaj_od.SySlownik, parent.parent.parent.P_GrMaj_do.SySlownik)) ? "Grupa majątku " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) : "Grupy majątku od " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik);
		}
	if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
		{
		parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ((Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik)) ? "Rodzaj majątku " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) : "Rodzaj majątku od " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik));
		}
	TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
	TaskLinia_na_wydruk.Run();
	}
// The SSGW, activity and type ranges share one line, and each part is appended only when its own
// range is restricted.
if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))
	{
	parent.parent.parent.v_linia.Linia_wydruku = "";
	if ((!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ")))
		{
		parent.parent.parent.v_linia.Linia_wydruku = (Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik, parent.parent.parent.P_SSGW_do.SySlownik)) ? "SSGW " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) : "SSGW od " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik);
		}
	if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ"))
		{
		parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ((Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik, parent.parent.parent.P_RodzDz_do.SySlownik)) ? "Rodzaj działalności " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) : "Rodzaj działalności od " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik));
		}
	if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))
		{
		parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ((Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik, parent.parent.parent.P_Typ_do.SySlownik)) ? "Typ " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) : "Typ od " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik));
		}
	TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
	TaskLinia_na_wydruk.Run();
	}
// Printed as a separate line whenever only fully written-off items are selected.
if (parent.parent.parent.P_Tylko_calk_umorz.Tak_Nie_P)
	{
	parent.parent.parent.v_linia.Linia_wydruku = "Tylko całkowicie umorzone";
	TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
	TaskLinia_na_wydruk.Run();
	}
// The commissioning-date range is always printed, with both dates in DD.MM.YYYY format.
parent.parent.parent.v_linia.Linia_wydruku = "Dzień przyjęcia do eksploatacji od " + Dates.DateToString(parent.parent.parent.P_DzEkspl_od.Data, "DD.MM.YYYY") + " do " + Dates.DateToString(parent.parent.parent.P_DzEkspl_do.Data, "DD.MM.YYYY");
TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
TaskLinia_na_wydruk.Run();
if (parent.parent.parent.v_Czy_Opcja)
	{
	// The selected option text is printed in upper case.
	parent.parent.parent.v_linia.Linia_wydruku = "z uwzglednieniem opcji " + Strings.STrim(parent.parent.parent.v_wybr_opcja.ToUpper());
	TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
	TaskLinia_na_wydruk.Run();
	}
}

  /// <summary>
  /// Must run before DataInitialize, which binds values to the parameters named in these filters.
  /// Both tables are ordered by key 1 and read through the data sources kept here.
  /// </summary>
  private void InitDatabase()
  {
tableAMSZaklLink4.SetFields("Rok,SyZak,NaZak");
    tableAMSZaklLink4.CreateTable();
  tableAMSZaklLink4.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
  tableAMSZaklLink4.SetOrder(tableAMSZaklLink4.GetKey(1, true));
      DataSource4tableAMSZakl = tableAMSZaklLink4.GetSource();
tableAMStanKoszLink10.SetFields("Rok,SyZak,SyStan,NaStan");
    tableAMStanKoszLink10.CreateTable();
  tableAMStanKoszLink10.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
  tableAMStanKoszLink10.SetOrder(tableAMStanKoszLink10.GetKey(1, true));
      DataSource10tableAMStanKosz = tableAMStanKoszLink10.GetSource();
  }

/// <summary>
/// Lifecycle: the control is pushed onto FormStack, the tables are prepared, rows are processed,
/// then helpers are terminated and the control is removed.
/// </summary>
public virtual void Run()
{
executionControl = new ExecutionControl('M', true, true, true, true);
FormStack.Stack.Add(executionControl);
InitDatabase();
// RowLoadData returns true only while CurrentDataRow is -1 and sets it to the row number on the
// first load, so the next call ends the loop.
for(int RowNumber = 0; RowLoadData(RowNumber);RowNumber++)
{
RowInitialize();
// Create, update and delete modes all call Update on both link tables.
if (executionControl.IsCreateMode)
	{
tableAMSZaklLink4.Update();
tableAMStanKoszLink10.Update();
	}
if (executionControl.IsUpdateMode)
	{
tableAMSZaklLink4.Update();
tableAMStanKoszLink10.Update();
	}
if (executionControl.IsDeleteMode)
	{
tableAMSZaklLink4.Update();
tableAMStanKoszLink10.Update();
	}
executionControl.ApplicationEvents();
}
// Helpers are terminated before the control leaves FormStack.
Terminate();
FormStack.Stack.Remove(executionControl);
}

/// <summary>
/// Helper programs are created only inside RowInitialize, so any helper whose block never ran is
/// still null and is skipped.
/// </summary>
public virtual void Terminate()
{
if (TaskLinia_na_wydruk != null)
   TaskLinia_na_wydruk.Terminate();
if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
   ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
if (ProgPlusCentruj_tekst_PROC != null)
   ProgPlusCentruj_tekst_PROC.Terminate();
if (ProgPlusiPicture_PROC != null)
   ProgPlusiPicture_PROC.Terminate();
}

public virtual void CloseForm()
{
if (TaskLinia_na_wydruk != null)
   TaskLinia_na_wydruk.CloseForm();
if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
   ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
if (ProgPlusCentruj_tekst_PROC != null)
   ProgPlusCentruj_tekst_PROC.CloseForm();
if (ProgPlusiPicture_PROC != null)
   ProgPlusiPicture_PROC.CloseForm();
}

/// <summary>
/// DisableKeys is turned on while loading and turned off again on every return path.
/// </summary>
public virtual bool RowLoadData(int RowNumber)
{
executionControl.DisableKeys = true;
if (executionControl.CurrentDataRow != (-1))
	{
	executionControl.DisableKeys = false;
	return false;
	}
bool result = DataInitialize(RowNumber);
executionControl.CurrentDataRow = RowNumber;
if (result == true)
    {
		ResetDirty();
		executionControl.DisableKeys = false;
		return true;
		}
ResetDirty();
executionControl.DisableKeys = false;
return false;
}

/// <summary>
/// Each table has its parameters bound, its source reinitialized and its first row read, or its
/// fields reset when no row is found.
/// </summary>
private bool DataInitialize(int RowNumber)
{
tableAMSZaklLink4.ResetIdentity();
tableAMStanKoszLink10.ResetIdentity();

if (DataSource4tableAMSZakl != null)
	{
	// The Max parameters are bound to the same values as the Min ones, and the filter uses only
	// the Min parameters, so the lookup is an exact match on the year and the range lower bounds.
	DataSource4tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink4.PrepareRok(parent.parent.parent.v0_rok.Rok));
	DataSource4tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink4.PrepareRok(parent.parent.parent.v0_rok.Rok));
	DataSource4tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink4.PrepareSyZak(parent.parent.parent.P_zakl_od.SY_zakladu_Z));
	DataSource4tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink4.PrepareSyZak(parent.parent.parent.P_zakl_od.SY_zakladu_Z));
	DataSource4tableAMSZakl.ReinitSource();
	}
if (DataSource4tableAMSZakl != null)
	{
	// Only row 0 is read, so if several rows matched, the first one in key order is used.
	if (DataSource4tableAMSZakl.HasRow(0))
		{
		System.Data.DataRowView DataRow4tableAMSZakl = DataSource4tableAMSZakl.ReadRow(0);
		tableAMSZaklLink4.ReadIdentity(DataRow4tableAMSZakl);
		tableAMSZaklLink4.ReadRok(DataRow4tableAMSZakl);
		tableAMSZaklLink4.ReadSyZak(DataRow4tableAMSZakl);
		tableAMSZaklLink4.ReadNaZak(DataRow4tableAMSZakl);
		}
	else
		{
		// A missing row leaves zeros and an empty name, so the heading shows no unit name in that
		// case.
		tableAMSZaklLink4.ResetIdentity();
		tableAMSZaklLink4.Rok = 0;
		tableAMSZaklLink4.SyZak = 0;
		tableAMSZaklLink4.NaZak = "";
		}
	}
if (DataSource10tableAMStanKosz != null)
	{
	DataSource10tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink10.PrepareRok(parent.parent.parent.v0_rok.Rok));
	DataSource10tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink10.PrepareRok(parent.parent.parent.v0_rok.Rok));
	DataSource10tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink10.PrepareSyZak(parent.parent.parent.P_zakl_od.SY_zakladu_Z));
	DataSource10tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink10.PrepareSyZak(parent.parent.parent.P_zakl_od.SY_zakladu_Z));
	DataSource10tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink10.PrepareSyStan(parent.parent.parent.P_StanKosz_od.Konto_anal_));
	DataSource10tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink10.PrepareSyStan(parent.parent.parent.P_StanKosz_od.Konto_anal_));
	DataSource10tableAMStanKosz.ReinitSource();
	}
if (DataSource10tableAMStanKosz != null)
	{
	if (DataSource10tableAMStanKosz.HasRow(0))
		{
		System.Data.DataRowView DataRow10tableAMStanKosz = DataSource10tableAMStanKosz.ReadRow(0);
		tableAMStanKoszLink10.ReadIdentity(DataRow10tableAMStanKosz);
		tableAMStanKoszLink10.ReadRok(DataRow10tableAMStanKosz);
		tableAMStanKoszLink10.ReadSyZak(DataRow10tableAMStanKosz);
		tableAMStanKoszLink10.ReadSyStan(DataRow10tableAMStanKosz);
		tableAMStanKoszLink10.ReadNaStan(DataRow10tableAMStanKosz);
		}
	else
		{
		tableAMStanKoszLink10.ResetIdentity();
		tableAMStanKoszLink10.Rok = 0;
		tableAMStanKoszLink10.SyZak = 0;
		tableAMStanKoszLink10.SyStan = 0;
		tableAMStanKoszLink10.NaStan = "";
		}
	}
// Always reports success, so RowLoadData's ending of the loop depends only on CurrentDataRow.
return true;
}

  /// <summary>
  /// Forwards the key handling to each helper that exists and always returns false itself.
  /// </summary>
  public virtual bool ProcessKeys(bool sendKeyBack)
  {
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
}
}
