/*
 * Appends one line of a totals report for the parent program's current record. The line's layout
 * is chosen from a one-letter parameter and a wide/narrow print flag. Run configures five lookup
 * tables and then enters a row loop. In that loop RowLoadData calls DataInitialize, which fills
 * each lookup from the parent's record and the year held three parent levels up. RowInitialize
 * then formats the parent's totals and the looked-up names and appends them to the output held two
 * levels up. InitDatabase must run before DataInitialize, and the row number stored by RowLoadData
 * stops the loop after the first load.
 */
using System;
using System.Windows;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Report;
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan
{
/// <summary>
/// One instance serves one Wydruk parent. The parent chain must be set, through the Wydruk
/// constructor or Provide, before Run, because RowInitialize dereferences parent, parent.parent and
/// parent.parent.parent unconditionally.
/// </summary>
public class Ogolem
{
	/// <summary>
	/// Same format text that FormatPAR_Ogolem_co returns. The code reads the virtual property, so a
	/// subclass override of it takes effect while this constant does not.
	/// </summary>
	private const String format_PAR_Ogolem_co = "X";

	/// <summary>
	/// Created anew by each Run and kept on FormStack.Stack for the run. RowLoadData uses its
	/// CurrentDataRow and DisableKeys, and its mode flags decide whether the lookups call Update.
	/// </summary>
	public ExecutionControl executionControl;
	/// <summary>
	/// Field registry built by RegisterFields in both constructors; it holds the parameter and
	/// every lookup column.
	/// </summary>
	public FieldStack reflect;

	/// <summary>
	/// Set only by the PAR_Ogolem_co setter on a real change and cleared by ResetDirty after each
	/// row load. Run(string) writes the field without touching this flag.
	/// </summary>
	public bool isDirty_PAR_Ogolem_co;

	/// <summary>
	/// Parent chain. parent supplies the current record (tableROB_KASTRA) and the totals,
	/// parent.parent the output lines are appended to, and parent.parent.parent the year, the
	/// wide-print flag and the print width.
	/// </summary>
	[ParentProgram(false,true)]
	public Wydruk parent;

	/// <summary>
	/// Group lookup, keyed by year and by KRST with its last two digits dropped. Its name is
	/// printed when WskWNP is not set.
	/// </summary>
	public RalsaDex.TableSGrup tableSGrupLink2 = new RalsaDex.TableSGrup();
	/// <summary>
	/// Null until InitDatabase runs; while null, DataInitialize neither queries nor changes this
	/// lookup.
	/// </summary>
	private DataEngine DataSource2tableSGrup;
	/// <summary>
	/// Subgroup lookup, keyed by year and by KRST without its last digit.
	/// </summary>
	public RalsaDex.TableSPodGr tableSPodGrLink8 = new RalsaDex.TableSPodGr();
	private DataEngine DataSource8tableSPodGr;
	/// <summary>
	/// Lookup keyed by year and the full KRST number; its Nazwa1 is printed on K lines when WskWNP
	/// is not set.
	/// </summary>
	public RalsaDex.TableAMSKRST tableAMSKRSTLink14 = new RalsaDex.TableAMSKRST();
	private DataEngine DataSource14tableAMSKRST;
	/// <summary>
	/// Lookup keyed by year and the record's SyRodzWNP dictionary value; its name is printed on K
	/// lines when WskWNP is set.
	/// </summary>
	public RalsaDex.TableAMRodzWNP tableAMRodzWNPLink21 = new RalsaDex.TableAMRodzWNP();
	private DataEngine DataSource21tableAMRodzWNP;
	/// <summary>
	/// Lookup keyed by year and the record's SyGrWNP dictionary value; its name is printed on G
	/// lines when WskWNP is set.
	/// </summary>
	public RalsaDex.TableAMSGrpWNP tableAMSGrpWNPLink27 = new RalsaDex.TableAMSGrpWNP();
	private DataEngine DataSource27tableAMSGrpWNP;

	/// <summary>
	/// Created at the start of Run and cleared at its end. RowInitialize picks among the six wide
	/// and six narrow layouts by type, not through these fields.
	/// </summary>
	private Report_Ogolem_zaklad_szeroki_10 textDataOgolem_zaklad_szeroki_10;
	private Report_Ogolem_wydruk_szeroki_12 textDataOgolem_wydruk_szeroki_12;
	private Report_Ogolem_StanKt_szeroki_8 textDataOgolem_StanKt_szeroki_8;
	private Report_Ogolem_Grupa_szeroki_11 textDataOgolem_Grupa_szeroki_11;
	private Report_Ogolem_PodGrp_szeroki_10 textDataOgolem_PodGrp_szeroki_10;
	private Report_Ogolem_KRST_szeroki_10 textDataOgolem_KRST_szeroki_10;
	private Report_Ogolem_zaklad_waski_7 textDataOgolem_zaklad_waski_7;
	private Report_Ogolem_wydruk_waski_9 textDataOgolem_wydruk_waski_9;
	private Report_Ogolem_StanKt_waski_7 textDataOgolem_StanKt_waski_7;
	private Report_Ogolem_Grupa_waski_9 textDataOgolem_Grupa_waski_9;
	private Report_Ogolem_PodGrp_waski_9 textDataOgolem_PodGrp_waski_9;
	private Report_Ogolem_KRST_waski_9 textDataOgolem_KRST_waski_9;

	/// <summary>
	/// Starts as the empty string passed through ZeroStr with the field's format, the same
	/// normalisation the setter applies.
	/// </summary>
	public String field_PAR_Ogolem_co = "".ZeroStr("X");

	/// <summary>
	/// Leaves parent null, so parent has to be assigned before Run.
	/// </summary>
	public Ogolem()
	{
		// Both constructors build the registry at once, so reflect exists before anything reads
		// fields through it.
		RegisterFields();
	}

	public Ogolem(Wydruk parentControl)
	{
		parent = parentControl;
		RegisterFields();
	}

	/// <summary>
	/// Virtual so a subclass can change the format; Run(string) normalises its argument with this
	/// value.
	/// </summary>
	public virtual string FormatPAR_Ogolem_co
	{
	get {
		return "X";
	}
	}

// PAR Ogółem co

	public virtual string PAR_Ogolem_co
	{
	get {
		return field_PAR_Ogolem_co;
	}
	set {
		// Compares against the normalised value, so assigning a value that normalises to the
		// current one changes nothing: no dirty flag and no event.
		if (field_PAR_Ogolem_co != value.ZeroStr("X")) {
			field_PAR_Ogolem_co = value.ZeroStr("X");
			isDirty_PAR_Ogolem_co = true;
		// The event fires only after the field and the dirty flag are updated, so handlers read
		// the new value.
		if (eventUpdate_PAR_Ogolem_co != null) {
			eventUpdate_PAR_Ogolem_co(this, null);
		}
		}
	}
	}

	/// <summary>
	/// Raised by the setter after a real change; handlers receive null as EventArgs.
	/// </summary>
	public event System.EventHandler eventUpdate_PAR_Ogolem_co;

	private void RegisterFields()
	{
		reflect = new FieldStack(this, false);

		// Registers the parameter under its display name with four delegates. They are a getter, a
		// setter that goes through the property (dirty flag and event), a raw setter that writes
		// the field directly, and a dirty-state getter.
		reflect.Register("PAR Ogółem co", null, typeof(String), () => PAR_Ogolem_co, val => { PAR_Ogolem_co = (String)val; }, val => { field_PAR_Ogolem_co = (String)val; }, () => isDirty_PAR_Ogolem_co);
		// Each lookup registers its year, key and name columns, matching the column lists given in
		// InitDatabase.
		tableSGrupLink2.RegisterRok(reflect);
		tableSGrupLink2.RegisterSyGrupy(reflect);
		tableSGrupLink2.RegisterNazwa(reflect);
		tableSPodGrLink8.RegisterRok(reflect);
		tableSPodGrLink8.RegisterSyPodgr(reflect);
		tableSPodGrLink8.RegisterNazwa(reflect);
		tableAMSKRSTLink14.RegisterRok(reflect);
		tableAMSKRSTLink14.RegisterKRST(reflect);
		tableAMSKRSTLink14.RegisterNazwa1(reflect);
		tableAMSKRSTLink14.RegisterNazwa2(reflect);
		tableAMRodzWNPLink21.RegisterRok(reflect);
		tableAMRodzWNPLink21.RegisterSyRodzWNP(reflect);
		tableAMRodzWNPLink21.RegisterNaRodzWNP(reflect);
		tableAMSGrpWNPLink27.RegisterRok(reflect);
		tableAMSGrpWNPLink27.RegisterSyGrWNP(reflect);
		tableAMSGrpWNPLink27.RegisterNaGrWNP(reflect);
	}

	/// <summary>
	/// Called by RowLoadData after every load, successful or not, so values just read from the
	/// database never count as changes.
	/// </summary>
	private void ResetDirty()
	{
		isDirty_PAR_Ogolem_co = false;
		tableSGrupLink2.ResetDirty();
		tableSPodGrLink8.ResetDirty();
		tableAMSKRSTLink14.ResetDirty();
		tableAMRodzWNPLink21.ResetDirty();
		tableAMSGrpWNPLink27.ResetDirty();
	}

	/// <summary>
	/// Factory equivalent to the constructor taking the parent.
	/// </summary>
	public static Ogolem Provide(Wydruk parentControl)
	{
	return new Ogolem(parentControl);
	}

	/// <summary>
	/// Builds at most one output line per call. Exactly one of the two outer blocks runs, chosen by
	/// the wide-print flag, and inside it the letter Z, W, S, G, P or K selects a layout. Any other
	/// letter appends nothing. Each Append gets the line type, the formatted values in the order
	/// that layout expects, and two empty arrays.
	/// </summary>
	private void RowInitialize()
	{
		// Wide layouts list every amount in one sequence, pairing each WP total with its Um total
		// (BO, Milaro, Roz), then UB_Okr, then the BZ pair.
		if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
		{
		// Per-unit line: the unit code from the parent's record and the NaZak name, then the
		// unit-level totals.
		if ((PAR_Ogolem_co).StrEquals("Z"))
		{
		parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_zaklad_szeroki_10), new object[] {
parent.tableROB_KASTRA.SyZak.SY_zakladu_Z .Str("###P0Z0"),
parent.tableAMSZaklLink65.NaZak .Str("UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
parent.v_S_WP_BO_Zakl.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_BO_Zakl.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_Milaro_Zakl.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_Milaro_Zakl.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_Roz_Zakl.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_Roz_Zakl.S_Kwota .Str("N#########.##C"),
parent.v_S_UB_Okr_Zakl.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_BZ_Zakl.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_BZ_Zakl.S_Kwota .Str("N#########.##C")}, new object[0], new object[0]);
		}
		// Whole-report line built from the Przeds totals only, with no code or name.
		if ((PAR_Ogolem_co).StrEquals("W"))
		{
		parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_wydruk_szeroki_12), new object[] {
parent.v_S_WP_BO_Przeds.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_BO_Przeds.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_Milaro_Przeds.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_Milaro_Przeds.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_Roz_Przeds.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_Roz_Przeds.S_Kwota .Str("N#########.##C"),
parent.v_S_UB_Okr_Przeds.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_BZ_Przeds.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_BZ_Przeds.S_Kwota .Str("N#########.##C")}, new object[0], new object[0]);
		}
		// Account line: the record's Konto_anal_ and the NaStan name, then the Stan totals.
		if ((PAR_Ogolem_co).StrEquals("S"))
		{
		parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_StanKt_szeroki_8), new object[] {
parent.tableROB_KASTRA.SyStan.Konto_anal_ .Str("#######P0Z0"),
parent.tableAMStanKoszLink71.NaStan .Str("UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
parent.v_S_WP_BO_Stan.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_BO_Stan.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_Milaro_Stan.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_Milaro_Stan.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_Roz_Stan.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_Roz_Stan.S_Kwota .Str("N#########.##C"),
parent.v_S_UB_Okr_Stan.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_BZ_Stan.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_BZ_Stan.S_Kwota .Str("N#########.##C")}, new object[0], new object[0]);
		}
		// Group line framed by two rules. With WskWNP set, the code and name come from the WNP
		// group. Otherwise the code is KRST with its last two digits dropped, e.g. KRST 491 gives
		// (491 - 91) / 100 = 4, and the name comes from the group lookup keyed the same way.
		if ((PAR_Ogolem_co).StrEquals("G"))
		{
		// Strings.Repeat with the print width gives a rule of that many dashes, e.g. 132 dashes
		// for a width of 132.
		parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Grupa_szeroki_11), new object[] {
Strings.Repeat("-",parent.parent.parent.P_szerokosc_wydruku) .Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? parent.tableROB_KASTRA.SyGrWNP.SySlownik : Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100, 100).Str("#")) .Str("XXXXXX"),
(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableAMSGrpWNPLink27.NaGrWNP : tableSGrupLink2.Nazwa.S_Opis) .Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
parent.v_S_WP_BO_Grp.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_BO_Grp.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_Milaro_Grp.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_Milaro_Grp.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_Roz_Grp.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_Roz_Grp.S_Kwota .Str("N#########.##C"),
parent.v_S_UB_Okr_Grp.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_BZ_Grp.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_BZ_Grp.S_Kwota .Str("N#########.##C"),
Strings.Repeat("-",parent.parent.parent.P_szerokosc_wydruku) .Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
		}
		// Subgroup line: the code is KRST without its last digit, e.g. 491 gives (491 - 1) / 10 =
		// 49. That is the same value the subgroup lookup is keyed by, and the line ends with a
		// dashed rule.
		if ((PAR_Ogolem_co).StrEquals("P"))
		{
		// Repeats "- " width/2 times after the cast to int, e.g. width 132 gives 66 pairs, 132
		// characters. Width 133 also gives 66 pairs, so the rule is one character shorter than the
		// width.
		parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_PodGrp_szeroki_10), new object[] {
Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10).Str("##"),
tableSPodGrLink8.Nazwa.S_Opis .Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
parent.v_S_WP_BO_PodGrp.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_BO_PodGrp.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_Milaro_PodGrp.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_Milaro_PodGrp.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_Roz_PodGrp.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_Roz_PodGrp.S_Kwota .Str("N#########.##C"),
parent.v_S_UB_Okr_PodGrp.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_BZ_PodGrp.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_BZ_PodGrp.S_Kwota .Str("N#########.##C"),
Strings.Repeat("- ",(int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 2)) .Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
		}
		// KRST line. With WskWNP set, the header text is Rodzaj and the code and name come from
		// the WNP kind lookup. Otherwise the header is K R Ś T and the full KRST number with its
		// Nazwa1 is used.
		if ((PAR_Ogolem_co).StrEquals("K"))
		{
		// Repeats "-  " width/3 times, e.g. width 132 gives 44 triples, 132 characters.
		parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_KRST_szeroki_10), new object[] {
(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? "Rodzaj" : "K R Ś T") .Str("XXXXXXXX"),
(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? parent.tableROB_KASTRA.SyRodzWNP.SySlownik : parent.tableROB_KASTRA.KRST.KRST .Str("#3P0Z0")) .Str("XXXXXX"),
(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableAMRodzWNPLink21.NaRodzWNP : tableAMSKRSTLink14.Nazwa1) .Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
parent.v_S_WP_BO_KRST.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_BO_KRST.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_Milaro_KRST.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_Milaro_KRST.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_Roz_KRST.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_Roz_KRST.S_Kwota .Str("N#########.##C"),
parent.v_S_UB_Okr_KRST.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_BZ_KRST.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_BZ_KRST.S_Kwota .Str("N#########.##C"),
Strings.Repeat("-  ",(int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 3)) .Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
		}
		}
		// Narrow layouts take the same values in another order: the WP amounts and UB_Okr come
		// before the Um amounts. For S, G, P and K the name sits between the two groups, and for S
		// the account does too, so argument order must stay in step with each narrow layout.
		if (!(parent.parent.parent.P_Szeroki.Tak_Nie_P))
		{
		if ((PAR_Ogolem_co).StrEquals("Z"))
		{
		parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_zaklad_waski_7), new object[] {
parent.tableROB_KASTRA.SyZak.SY_zakladu_Z .Str("###P0Z0"),
parent.tableAMSZaklLink65.NaZak .Str("UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
parent.v_S_WP_BO_Zakl.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_Milaro_Zakl.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_Roz_Zakl.S_Kwota .Str("N#########.##C"),
parent.v_S_UB_Okr_Zakl.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_BZ_Zakl.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_BO_Zakl.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_Milaro_Zakl.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_Roz_Zakl.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_BZ_Zakl.S_Kwota .Str("N#########.##C")}, new object[0], new object[0]);
		}
		if ((PAR_Ogolem_co).StrEquals("W"))
		{
		parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_wydruk_waski_9), new object[] {
parent.v_S_WP_BO_Przeds.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_Milaro_Przeds.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_Roz_Przeds.S_Kwota .Str("N#########.##C"),
parent.v_S_UB_Okr_Przeds.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_BZ_Przeds.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_BO_Przeds.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_Milaro_Przeds.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_Roz_Przeds.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_BZ_Przeds.S_Kwota .Str("N#########.##C")}, new object[0], new object[0]);
		}
		// Unlike the wide S layout, the account and name follow the WP amounts instead of leading
		// the line.
		if ((PAR_Ogolem_co).StrEquals("S"))
		{
		parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_StanKt_waski_7), new object[] {
parent.v_S_WP_BO_Stan.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_Milaro_Stan.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_Roz_Stan.S_Kwota .Str("N#########.##C"),
parent.v_S_UB_Okr_Stan.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_BZ_Stan.S_Kwota .Str("N#########.##C"),
parent.tableROB_KASTRA.SyStan.Konto_anal_ .Str("#######P0Z0"),
parent.tableAMStanKoszLink71.NaStan .Str("UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
parent.v_S_Um_BO_Stan.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_Milaro_Stan.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_Roz_Stan.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_BZ_Stan.S_Kwota .Str("N#########.##C")}, new object[0], new object[0]);
		}
		// Same code and name choice by WskWNP as the wide G line, with the name moved between the
		// WP and Um amounts.
		if ((PAR_Ogolem_co).StrEquals("G"))
		{
		parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Grupa_waski_9), new object[] {
Strings.Repeat("-",parent.parent.parent.P_szerokosc_wydruku) .Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? parent.tableROB_KASTRA.SyGrWNP.SySlownik : Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100, 100).Str("#")) .Str("XXXXXX"),
parent.v_S_WP_BO_Grp.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_Milaro_Grp.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_Roz_Grp.S_Kwota .Str("N#########.##C"),
parent.v_S_UB_Okr_Grp.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_BZ_Grp.S_Kwota .Str("N#########.##C"),
(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableAMSGrpWNPLink27.NaGrWNP : tableSGrupLink2.Nazwa.S_Opis) .Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
parent.v_S_Um_BO_Grp.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_Milaro_Grp.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_Roz_Grp.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_BZ_Grp.S_Kwota .Str("N#########.##C"),
Strings.Repeat("-",parent.parent.parent.P_szerokosc_wydruku) .Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
		}
		if ((PAR_Ogolem_co).StrEquals("P"))
		{
		parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_PodGrp_waski_9), new object[] {
Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10).Str("##"),
parent.v_S_WP_BO_PodGrp.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_Milaro_PodGrp.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_Roz_PodGrp.S_Kwota .Str("N#########.##C"),
parent.v_S_UB_Okr_PodGrp.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_BZ_PodGrp.S_Kwota .Str("N#########.##C"),
tableSPodGrLink8.Nazwa.S_Opis .Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
parent.v_S_Um_BO_PodGrp.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_Milaro_PodGrp.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_Roz_PodGrp.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_BZ_PodGrp.S_Kwota .Str("N#########.##C"),
Strings.Repeat("- ",(int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 2)) .Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
		}
		if ((PAR_Ogolem_co).StrEquals("K"))
		{
		parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_KRST_waski_9), new object[] {
(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? "Rodzaj" : "K R Ś T") .Str("XXXXXXXX"),
(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? parent.tableROB_KASTRA.SyRodzWNP.SySlownik : parent.tableROB_KASTRA.KRST.KRST .Str("#3P0Z0")) .Str("XXXXXX"),
parent.v_S_WP_BO_KRST.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_Milaro_KRST.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_Roz_KRST.S_Kwota .Str("N#########.##C"),
parent.v_S_UB_Okr_KRST.S_Kwota .Str("N#########.##C"),
parent.v_S_WP_BZ_KRST.S_Kwota .Str("N#########.##C"),
(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableAMRodzWNPLink21.NaRodzWNP : tableAMSKRSTLink14.Nazwa1) .Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
parent.v_S_Um_BO_KRST.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_Milaro_KRST.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_Roz_KRST.S_Kwota .Str("N#########.##C"),
parent.v_S_Um_BZ_KRST.S_Kwota .Str("N#########.##C"),
Strings.Repeat("-  ",(int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 3)) .Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
		}
		}
	}

	/// <summary>
	/// Sets up each lookup the same way: its column list, its table, a filter on year and key
	/// through @…Min parameters that DataInitialize supplies, and an order from GetKey(1, true).
	/// Last it keeps the data source. Must run before the row loop, since DataInitialize skips any
	/// lookup whose source is still null.
	/// </summary>
	private void InitDatabase()
	{
		tableSGrupLink2.SetFields("Rok,SyGrupy,Nazwa");
		tableSGrupLink2.CreateTable();
		tableSGrupLink2.SetWhereFilter("(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin)");
		tableSGrupLink2.SetOrder(tableSGrupLink2.GetKey(1, true));
		DataSource2tableSGrup = tableSGrupLink2.GetSource();
		tableSPodGrLink8.SetFields("Rok,SyPodgr,Nazwa");
		tableSPodGrLink8.CreateTable();
		tableSPodGrLink8.SetWhereFilter("(Rok = @RokMin) AND (SyPodgr = @SyPodgrMin)");
		tableSPodGrLink8.SetOrder(tableSPodGrLink8.GetKey(1, true));
		DataSource8tableSPodGr = tableSPodGrLink8.GetSource();
		tableAMSKRSTLink14.SetFields("Rok,KRST,Nazwa1,Nazwa2");
		tableAMSKRSTLink14.CreateTable();
		tableAMSKRSTLink14.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
		tableAMSKRSTLink14.SetOrder(tableAMSKRSTLink14.GetKey(1, true));
		DataSource14tableAMSKRST = tableAMSKRSTLink14.GetSource();
		tableAMRodzWNPLink21.SetFields("Rok,SyRodzWNP,NaRodzWNP");
		tableAMRodzWNPLink21.CreateTable();
		tableAMRodzWNPLink21.SetWhereFilter("(Rok = @RokMin) AND (SyRodzWNP = @SyRodzWNPMin)");
		tableAMRodzWNPLink21.SetOrder(tableAMRodzWNPLink21.GetKey(1, true));
		DataSource21tableAMRodzWNP = tableAMRodzWNPLink21.GetSource();
		tableAMSGrpWNPLink27.SetFields("Rok,SyGrWNP,NaGrWNP");
		tableAMSGrpWNPLink27.CreateTable();
		tableAMSGrpWNPLink27.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
		tableAMSGrpWNPLink27.SetOrder(tableAMSGrpWNPLink27.GetKey(1, true));
		DataSource27tableAMSGrpWNP = tableAMSGrpWNPLink27.GetSource();
	}

	/// <summary>
	/// Order matters. The execution control and report objects are created first, the control is
	/// pushed on FormStack.Stack, and the lookups are configured before the row loop starts. After
	/// the loop, Terminate runs before the control is removed and the report objects are released.
	/// </summary>
	public virtual void Run()
	{
		executionControl = new ExecutionControl('M', true, true, true, true);
		textDataOgolem_zaklad_szeroki_10 = new Report_Ogolem_zaklad_szeroki_10(this);
		textDataOgolem_wydruk_szeroki_12 = new Report_Ogolem_wydruk_szeroki_12(this);
		textDataOgolem_StanKt_szeroki_8 = new Report_Ogolem_StanKt_szeroki_8(this);
		textDataOgolem_Grupa_szeroki_11 = new Report_Ogolem_Grupa_szeroki_11(this);
		textDataOgolem_PodGrp_szeroki_10 = new Report_Ogolem_PodGrp_szeroki_10(this);
		textDataOgolem_KRST_szeroki_10 = new Report_Ogolem_KRST_szeroki_10(this);
		textDataOgolem_zaklad_waski_7 = new Report_Ogolem_zaklad_waski_7(this);
		textDataOgolem_wydruk_waski_9 = new Report_Ogolem_wydruk_waski_9(this);
		textDataOgolem_StanKt_waski_7 = new Report_Ogolem_StanKt_waski_7(this);
		textDataOgolem_Grupa_waski_9 = new Report_Ogolem_Grupa_waski_9(this);
		textDataOgolem_PodGrp_waski_9 = new Report_Ogolem_PodGrp_waski_9(this);
		textDataOgolem_KRST_waski_9 = new Report_Ogolem_KRST_waski_9(this);
		// Stays on the stack until after Terminate has run.
		FormStack.Stack.Add(executionControl);
		InitDatabase();
		// RowLoadData both loads data and decides whether to go on. It stores the row number in
		// CurrentDataRow and refuses to load while that is not -1, so the body runs at most once
		// per Run unless CurrentDataRow is set back to -1 in between.
		for (int i = 0; RowLoadData(i); i++)
		{
			// The line is built after this row's lookups are read, since it prints their names.
			RowInitialize();
			// Each mode flag that is set makes all five lookups call Update; the three blocks make
			// identical calls.
			if (executionControl.IsCreateMode)
			{
				tableSGrupLink2.Update();
				tableSPodGrLink8.Update();
				tableAMSKRSTLink14.Update();
				tableAMRodzWNPLink21.Update();
				tableAMSGrpWNPLink27.Update();
			}
			if (executionControl.IsUpdateMode)
			{
				tableSGrupLink2.Update();
				tableSPodGrLink8.Update();
				tableAMSKRSTLink14.Update();
				tableAMRodzWNPLink21.Update();
				tableAMSGrpWNPLink27.Update();
			}
			if (executionControl.IsDeleteMode)
			{
				tableSGrupLink2.Update();
				tableSPodGrLink8.Update();
				tableAMSKRSTLink14.Update();
				tableAMRodzWNPLink21.Update();
				tableAMSGrpWNPLink27.Update();
			}
			executionControl.ApplicationEvents();
		}
		// Empty virtual hook here, run while the control is still on the stack.
		Terminate();
		FormStack.Stack.Remove(executionControl);
		// Dropping the report objects means each Run starts with fresh ones.
		textDataOgolem_zaklad_szeroki_10 = null;
		textDataOgolem_wydruk_szeroki_12 = null;
		textDataOgolem_StanKt_szeroki_8 = null;
		textDataOgolem_Grupa_szeroki_11 = null;
		textDataOgolem_PodGrp_szeroki_10 = null;
		textDataOgolem_KRST_szeroki_10 = null;
		textDataOgolem_zaklad_waski_7 = null;
		textDataOgolem_wydruk_waski_9 = null;
		textDataOgolem_StanKt_waski_7 = null;
		textDataOgolem_Grupa_waski_9 = null;
		textDataOgolem_PodGrp_waski_9 = null;
		textDataOgolem_KRST_waski_9 = null;
	}

	/// <summary>
	/// Writes the field directly, bypassing the property, so no dirty flag is set and no update
	/// event fires; then runs as usual.
	/// </summary>
	public virtual void Run(string ParamPAR_Ogolem_co)
	{
		field_PAR_Ogolem_co = ParamPAR_Ogolem_co.ZeroStr(FormatPAR_Ogolem_co);
		Run();
	}

	/// <summary>
	/// Empty hook for subclasses, called by Run after the row loop.
	/// </summary>
	public virtual void Terminate()
	{
	}

	public virtual void CloseForm()
	{
	}

	/// <summary>
	/// Returns true only when a row was loaded. If CurrentDataRow is not -1 it returns false at
	/// once. Otherwise DataInitialize runs, RowNumber is stored and the result is returned. Keys
	/// stay disabled during the load and are re-enabled on every path out.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber)
	{
		executionControl.DisableKeys = true;
		if (executionControl.CurrentDataRow != -1)
		{
			executionControl.DisableKeys = false;
			return false;
		}
		bool ProcessStatus = DataInitialize(RowNumber);
		// Stored before the result is checked, so even an unsuccessful load blocks further loads.
		executionControl.CurrentDataRow = RowNumber;
		if (ProcessStatus)
		{
			// Dirty state is cleared on both outcomes.
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		else
		{
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
	}

	/// <summary>
	/// Refreshes all five lookups for the parent's current record. Each source gets its year and
	/// key parameters and is re-queried. Its first row is then copied into the table object, or the
	/// table gets zero and empty values when nothing matches. Returns true in every case.
	/// </summary>
	private bool DataInitialize(int RowNumber)
	{
		// Identities are cleared before any query, so this also happens for a lookup whose source
		// is null.
		tableSGrupLink2.ResetIdentity();
		tableSPodGrLink8.ResetIdentity();
		tableAMSKRSTLink14.ResetIdentity();
		tableAMRodzWNPLink21.ResetIdentity();
		tableAMSGrpWNPLink27.ResetIdentity();
		{
		if (DataSource2tableSGrup != null) {
			DataSource2tableSGrup.AddQuery("RokMin", tableSGrupLink2.PrepareRok(parent.parent.parent.v0_rok.Rok));
			DataSource2tableSGrup.AddQuery("RokMax", tableSGrupLink2.PrepareRok(parent.parent.parent.v0_rok.Rok));
			// Subtracting the remainder first makes the division exact: KRST 491 gives (491 - 91)
			// / 100 = 4, the same group number RowInitialize prints.
			DataSource2tableSGrup.AddQuery("SyGrupyMin", tableSGrupLink2.PrepareSyGrupy(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100, 100)));
			DataSource2tableSGrup.AddQuery("SyGrupyMax", tableSGrupLink2.PrepareSyGrupy(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100, 100)));
			DataSource2tableSGrup.ReinitSource();
		}
		if (DataSource2tableSGrup != null) {
			// Only row 0 is read. When no row matches, the fields fall back to 0 and empty text,
			// and the output line shows those values.
			if (DataSource2tableSGrup.HasRow(0)) {
				System.Data.DataRowView row0tableSGrup = DataSource2tableSGrup.ReadRow(0);
				tableSGrupLink2.ReadIdentity(row0tableSGrup);
				tableSGrupLink2.ReadRok(row0tableSGrup);
				tableSGrupLink2.ReadSyGrupy(row0tableSGrup);
				tableSGrupLink2.ReadNazwa(row0tableSGrup);
			} else {
				tableSGrupLink2.ResetIdentity();
				tableSGrupLink2.Rok.Rok = 0;
				tableSGrupLink2.SyGrupy.SyGrupy = 0;
				tableSGrupLink2.Nazwa.S_Opis = "";
			}
		}
		if (DataSource8tableSPodGr != null) {
			DataSource8tableSPodGr.AddQuery("RokMin", tableSPodGrLink8.PrepareRok(parent.parent.parent.v0_rok.Rok));
			DataSource8tableSPodGr.AddQuery("RokMax", tableSPodGrLink8.PrepareRok(parent.parent.parent.v0_rok.Rok));
			// Drops only the last digit: KRST 491 gives (491 - 1) / 10 = 49.
			DataSource8tableSPodGr.AddQuery("SyPodgrMin", tableSPodGrLink8.PrepareSyPodgr(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10)));
			DataSource8tableSPodGr.AddQuery("SyPodgrMax", tableSPodGrLink8.PrepareSyPodgr(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10)));
			DataSource8tableSPodGr.ReinitSource();
		}
		if (DataSource8tableSPodGr != null) {
			if (DataSource8tableSPodGr.HasRow(0)) {
				System.Data.DataRowView row0tableSPodGr = DataSource8tableSPodGr.ReadRow(0);
				tableSPodGrLink8.ReadIdentity(row0tableSPodGr);
				tableSPodGrLink8.ReadRok(row0tableSPodGr);
				tableSPodGrLink8.ReadSyPodgr(row0tableSPodGr);
				tableSPodGrLink8.ReadNazwa(row0tableSPodGr);
			} else {
				tableSPodGrLink8.ResetIdentity();
				tableSPodGrLink8.Rok.Rok = 0;
				tableSPodGrLink8.SyPodgr.SyPodgr = 0;
				tableSPodGrLink8.Nazwa.S_Opis = "";
			}
		}
		if (DataSource14tableAMSKRST != null) {
			DataSource14tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink14.PrepareRok(parent.parent.parent.v0_rok.Rok));
			DataSource14tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink14.PrepareRok(parent.parent.parent.v0_rok.Rok));
			// The KRST lookup uses the record's full number unchanged.
			DataSource14tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink14.PrepareKRST(parent.tableROB_KASTRA.KRST.KRST));
			DataSource14tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink14.PrepareKRST(parent.tableROB_KASTRA.KRST.KRST));
			DataSource14tableAMSKRST.ReinitSource();
		}
		if (DataSource14tableAMSKRST != null) {
			if (DataSource14tableAMSKRST.HasRow(0)) {
				System.Data.DataRowView row0tableAMSKRST = DataSource14tableAMSKRST.ReadRow(0);
				tableAMSKRSTLink14.ReadIdentity(row0tableAMSKRST);
				tableAMSKRSTLink14.ReadRok(row0tableAMSKRST);
				tableAMSKRSTLink14.ReadKRST(row0tableAMSKRST);
				tableAMSKRSTLink14.ReadNazwa1(row0tableAMSKRST);
				tableAMSKRSTLink14.ReadNazwa2(row0tableAMSKRST);
			} else {
				tableAMSKRSTLink14.ResetIdentity();
				tableAMSKRSTLink14.Rok = 0;
				tableAMSKRSTLink14.KRST = 0;
				tableAMSKRSTLink14.Nazwa1 = "";
				tableAMSKRSTLink14.Nazwa2 = "";
			}
		}
		if (DataSource21tableAMRodzWNP != null) {
			DataSource21tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink21.PrepareRok(parent.parent.parent.v0_rok.Rok));
			DataSource21tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink21.PrepareRok(parent.parent.parent.v0_rok.Rok));
			// The WNP lookups are keyed by dictionary values from the record, not by KRST, and are
			// queried for every row whether or not WskWNP is set.
			DataSource21tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink21.PrepareSyRodzWNP(parent.tableROB_KASTRA.SyRodzWNP.SySlownik));
			DataSource21tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink21.PrepareSyRodzWNP(parent.tableROB_KASTRA.SyRodzWNP.SySlownik));
			DataSource21tableAMRodzWNP.ReinitSource();
		}
		if (DataSource21tableAMRodzWNP != null) {
			if (DataSource21tableAMRodzWNP.HasRow(0)) {
				System.Data.DataRowView row0tableAMRodzWNP = DataSource21tableAMRodzWNP.ReadRow(0);
				tableAMRodzWNPLink21.ReadIdentity(row0tableAMRodzWNP);
				tableAMRodzWNPLink21.ReadRok(row0tableAMRodzWNP);
				tableAMRodzWNPLink21.ReadSyRodzWNP(row0tableAMRodzWNP);
				tableAMRodzWNPLink21.ReadNaRodzWNP(row0tableAMRodzWNP);
			} else {
				tableAMRodzWNPLink21.ResetIdentity();
				tableAMRodzWNPLink21.Rok = 0;
				tableAMRodzWNPLink21.SyRodzWNP = "";
				tableAMRodzWNPLink21.NaRodzWNP = "";
			}
		}
		if (DataSource27tableAMSGrpWNP != null) {
			DataSource27tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink27.PrepareRok(parent.parent.parent.v0_rok.Rok));
			DataSource27tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink27.PrepareRok(parent.parent.parent.v0_rok.Rok));
			DataSource27tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink27.PrepareSyGrWNP(parent.tableROB_KASTRA.SyGrWNP.SySlownik));
			DataSource27tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink27.PrepareSyGrWNP(parent.tableROB_KASTRA.SyGrWNP.SySlownik));
			DataSource27tableAMSGrpWNP.ReinitSource();
		}
		if (DataSource27tableAMSGrpWNP != null) {
			if (DataSource27tableAMSGrpWNP.HasRow(0)) {
				System.Data.DataRowView row0tableAMSGrpWNP = DataSource27tableAMSGrpWNP.ReadRow(0);
				tableAMSGrpWNPLink27.ReadIdentity(row0tableAMSGrpWNP);
				tableAMSGrpWNPLink27.ReadRok(row0tableAMSGrpWNP);
				tableAMSGrpWNPLink27.ReadSyGrWNP(row0tableAMSGrpWNP);
				tableAMSGrpWNPLink27.ReadNaGrWNP(row0tableAMSGrpWNP);
			} else {
				tableAMSGrpWNPLink27.ResetIdentity();
				tableAMSGrpWNPLink27.Rok = 0;
				tableAMSGrpWNPLink27.SyGrWNP = "";
				tableAMSGrpWNPLink27.NaGrWNP = "";
			}
		}
		}
		// No branch returns false, so RowLoadData's result depends only on CurrentDataRow.
		return true;
	}

	/// <summary>
	/// Handles no keys and always reports false.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		bool ProcessStatus = false;
		return ProcessStatus;
	}
}
}
