/*
 * Prints one totals line for the owning Wydruk report. Run first sets up four lookup tables
 * (SGrup, SPodGr, AMSKRST and AMSGrpWNP). It then loads at most one row from each table, keyed by
 * the year held three parents up and by the KRST or SyGrWNP of the parent's current tableAMNKaSTra
 * record. RowInitialize then picks one of twelve report layouts from the wide flag and the letter
 * in PAR_Ogolem_co, and appends the formatted key, name and v_S_* totals to
 * parent.parent.IODrukarkaEkranPlik. InitDatabase must run before DataInitialize, and the names
 * that DataInitialize leaves in the four table objects are what RowInitialize prints.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ZenteNor;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using Boolean = System.Boolean;
using Object = System.Object;
using String = System.String;
using Strings = KMPRuntime.Lang.Strings;
using Task = System.Threading.Tasks.Task;

namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W
{
	/// <summary>
	/// One instance serves one Run; it reads all of its printed data from the parent chain and
	/// writes nothing back to it.
	/// </summary>
	public class Ogolem
	{
		/// <summary>
		/// Created anew in every Run and kept on FormStack until the loop ends; RowLoadData reads
		/// its CurrentDataRow to stop the row loop and toggles its DisableKeys flag.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Mask passed to Language.ZeroStr each time PAR_Ogolem_co is normalized, both in the
		/// setter and in Run(String) through FormatPAR_Ogolem_co.
		/// </summary>
		private const String format_PAR_Ogolem_co = "X";
		/// <summary>
		/// DataInitialize and RowInitialize dereference parent, parent.parent and
		/// parent.parent.parent, so it must be set, through the one-argument constructor or
		/// Provide, before Run is called.
		/// </summary>
		[ParentProgram(false, true)]
		public Wydruk parent;
		/// <summary>
		/// Registry filled by RegisterFields with accessors for the parameter and for every
		/// lookup-table column.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Group lookup, queried by year and the KRST hundreds value; its Nazwa is printed by the
		/// "G" layouts when WskWNP is false.
		/// </summary>
		public TableSGrup tableSGrupLink2 = new TableSGrup();
		/// <summary>
		/// Subgroup lookup, queried by KRST with its last digit dropped; its Nazwa is printed by
		/// the "P" layouts.
		/// </summary>
		public TableSPodGr tableSPodGrLink8 = new TableSPodGr();
		/// <summary>
		/// Lookup by the full KRST; only Nazwa1 is printed, in the "K" layouts.
		/// </summary>
		public TableAMSKRST tableAMSKRSTLink14 = new TableAMSKRST();
		/// <summary>
		/// Lookup by the record's SyGrWNP; its NaGrWNP replaces the SGrup name in the "G" layouts
		/// when WskWNP is true.
		/// </summary>
		public TableAMSGrpWNP tableAMSGrpWNPLink21 = new TableAMSGrpWNP();
		/// <summary>
		/// The four data sources stay null until InitDatabase runs; DataInitialize skips the query
		/// and read for any null source, so that table only gets its identity reset.
		/// </summary>
		private DataEngine DataSource2tableSGrup = null;
		private DataEngine DataSource8tableSPodGr = null;
		private DataEngine DataSource14tableAMSKRST = null;
		private DataEngine DataSource21tableAMSGrpWNP = null;
		/// <summary>
		/// Selector letter: Z, W, S, G, P and K each choose a layout in RowInitialize, and any
		/// other value makes RowInitialize append nothing.
		/// </summary>
		public String field_PAR_Ogolem_co = Language.ZeroStr("", "X");
		/// <summary>
		/// Set only by the property setter when the normalized value really changes, and cleared by
		/// ResetDirty; Run(String) writes the field directly, so the flag stays false there.
		/// </summary>
		public Boolean isDirty_PAR_Ogolem_co = false;
		/// <summary>
		/// Run constructs all twelve report objects with this as their argument and sets them back
		/// to null after the loop; RowInitialize hands Append the report types, not these
		/// instances.
		/// </summary>
		private Report_Ogolem_zaklad_szeroki_6 textDataOgolem_zaklad_szeroki_6;
		private Report_Ogolem_wydruk_szeroki_6 textDataOgolem_wydruk_szeroki_6;
		private Report_Ogolem_StanKt_szeroki_5 textDataOgolem_StanKt_szeroki_5;
		private Report_Ogolem_Grupa_szeroki_6 textDataOgolem_Grupa_szeroki_6;
		private Report_Ogolem_PodGrp_szeroki_5 textDataOgolem_PodGrp_szeroki_5;
		private Report_Ogolem_KRST_szeroki_5 textDataOgolem_KRST_szeroki_5;
		private Report_Ogolem_zaklad_waski_5 textDataOgolem_zaklad_waski_5;
		private Report_Ogolem_wydruk_waski_5 textDataOgolem_wydruk_waski_5;
		private Report_Ogolem_StanKt_waski_5 textDataOgolem_StanKt_waski_5;
		private Report_Ogolem_Grupa_waski_5 textDataOgolem_Grupa_waski_5;
		private Report_Ogolem_PodGrp_waski_5 textDataOgolem_PodGrp_waski_5;
		private Report_Ogolem_KRST_waski_5 textDataOgolem_KRST_waski_5;

		/// <summary>
		/// Leaves parent null, so parent has to be assigned before Run is used.
		/// </summary>
		public Ogolem()
		{
			RegisterFields();
		}

		public Ogolem(Wydruk parentControl)
		{
			// Assigned before RegisterFields, although registration itself does not read parent.
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// The setter normalizes through ZeroStr before it compares. A value that normalizes to the
		/// current one neither marks the field dirty nor raises eventUpdate_PAR_Ogolem_co.
		/// </summary>
		public virtual String PAR_Ogolem_co
		{
			get
			{
				return field_PAR_Ogolem_co;
			}

			set
			{
				String PAR_Ogolem_co_temp = Language.ZeroStr(value, format_PAR_Ogolem_co);
				if (field_PAR_Ogolem_co != PAR_Ogolem_co_temp)
				{
					field_PAR_Ogolem_co = PAR_Ogolem_co_temp;
					isDirty_PAR_Ogolem_co = true;

					// The event fires after the field and the dirty flag are updated, so handlers
					// already read the new value.
					if (eventUpdate_PAR_Ogolem_co != null)
					{
						eventUpdate_PAR_Ogolem_co(this, null);
					}
				}
			}
		}
		public event EventHandler eventUpdate_PAR_Ogolem_co;

		/// <summary>
		/// Exposes the same mask that the setter uses, so Run(String) normalizes its argument the
		/// same way.
		/// </summary>
		public virtual String FormatPAR_Ogolem_co
		{
			get
			{
				return format_PAR_Ogolem_co;
			}
		}

		/// <summary>
		/// Called by both constructors and always replaces reflect with a new FieldStack. The four
		/// delegates are a getter, a setter that goes through the property (dirty flag and event),
		/// a raw setter that writes only the field, and a dirty query.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			reflect.Register("PAR Ogółem co", null, typeof(String),
				delegate() { return PAR_Ogolem_co; },
				delegate(Object val)
				{
					PAR_Ogolem_co = (String)val;
				},
				delegate(Object val)
				{
					field_PAR_Ogolem_co = (String)val;
				},
				delegate() { return isDirty_PAR_Ogolem_co; });
			// Each table's columns are registered in the same registry, so they can be reached
			// through reflect next to the parameter.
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
			tableAMSGrpWNPLink21.RegisterRok(reflect);
			tableAMSGrpWNPLink21.RegisterSyGrWNP(reflect);
			tableAMSGrpWNPLink21.RegisterNaGrWNP(reflect);
		}

		/// <summary>
		/// Clears the parameter's flag and each table's flags. RowLoadData calls this after
		/// DataInitialize, so values just read from the database do not count as edits.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_PAR_Ogolem_co = false;
			tableSGrupLink2.ResetDirty();
			tableSPodGrLink8.ResetDirty();
			tableAMSKRSTLink14.ResetDirty();
			tableAMSGrpWNPLink21.ResetDirty();
		}

		/// <summary>
		/// Static factory, equivalent to the one-argument constructor.
		/// </summary>
		public static Ogolem Provide(Wydruk parentControl)
		{
			return new Ogolem(parentControl);
		}

		/// <summary>
		/// The two outer blocks test the same boolean, so exactly one of them runs, and within it
		/// at most one letter matches. Each Append receives a report type, an array of formatted
		/// strings and two empty arrays.
		/// </summary>
		private void RowInitialize()
		{
			if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
			{
				// Key is SyZak with NaZak from the parent's AMSZakl link, followed by the eight
				// *_Zakl / *_Zak totals; in wide layouts the first two amounts use a mask with one
				// more # than the other six.
				if (Strings.StrEquals(PAR_Ogolem_co, "Z"))
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_zaklad_szeroki_6), new object[] {
						Language.Str(parent.tableAMNKaSTra.SyZak, "###P0Z0"),
						Language.Str(parent.tableAMSZaklLink58.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.v_S_WP_Zakl.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_Um_Zakl.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_AmBil_Zakl.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_AmPodS_Zakl.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_AmPodN_Zakl.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_Ulga_Zakl.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_SKUP_Zak.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_NKUP_Zak.S_Kwota, "N########.##C") }, new object[0], new object[0]);
				}
				// Has no key or name column, only the eight *_Przeds / *_Przed totals.
				if (Strings.StrEquals(PAR_Ogolem_co, "W"))
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_wydruk_szeroki_6), new object[] {
						Language.Str(parent.v_S_WP_Przeds.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_Um_Przeds.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_AmBil_Przeds.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_AmPOdS_Przeds.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_AmPodN_Przeds.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_Ulga_Przeds.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_SKUP_Przed.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_NKUP_Przed.S_Kwota, "N########.##C") }, new object[0], new object[0]);
				}
				// Key is SyStan, with NaStan from the parent's tableAMStanKoszLink64.
				if (Strings.StrEquals(PAR_Ogolem_co, "S"))
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_StanKt_szeroki_5), new object[] {
						Language.Str(parent.tableAMNKaSTra.SyStan, "#######P0Z0"),
						Language.Str(parent.tableAMStanKoszLink64.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.v_S_WP_Stan.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_Um_Stan.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_AmBil_Stan.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_AmPodS_Stan.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_AmPodN_Stan.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_Ulga_Stan.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_SKUP_Stan.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_NKUP_Stan.S_Kwota, "N########.##C") }, new object[0], new object[0]);
				}
				// Framed above and below by separator strings built from P_szerokosc_wydruku
				// dashes. With WskWNP true the key is SyGrWNP; otherwise it is the KRST hundreds
				// value, e.g. 491 % 100 = 91, 491 - 91 = 400, 400 / 100 = 4.
				if (Strings.StrEquals(PAR_Ogolem_co, "G"))
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Grupa_szeroki_6), new object[] {
						Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.tableAMNKaSTra.WskWNP ? parent.tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 100, 100), "#"), "XXXXXX"),
						Language.Str(parent.tableAMNKaSTra.WskWNP ? tableAMSGrpWNPLink21.NaGrWNP : tableSGrupLink2.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.v_S_WP_Grp.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_Um_Grp.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_AmBil_Grp.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_AmPodS_Grp.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_AmPodN_Grp.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_Ulga_Grp.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_SKUP_Grp.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_NKUP_Grp.S_Kwota, "N########.##C"),
						Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
				// Key drops the last KRST digit: 491 - 1 = 490, 490 / 10 = 49. The separator
				// repeats "- " width/2 times, e.g. width 132 gives 66 repeats, 132 characters.
				if (Strings.StrEquals(PAR_Ogolem_co, "P"))
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_PodGrp_szeroki_5), new object[] {
						Language.Str(Numbers.div(parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 10, 10), "##"),
						Language.Str(tableSPodGrLink8.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.v_S_WP_PodGrp.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_Um_PodGrp.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_AmBil_PodGrp.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_AmPodS_PodGrp.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_AmPodN_PodGrp.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_Ulga_PodGrp.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_SKUP_PodGrp.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_NKUP_PodGrp.S_Kwota, "N########.##C"),
						Language.Str(Strings.Repeat("- ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 2)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
				// Key is the full KRST with Nazwa1 from AMSKRST. The separator repeats "-  "
				// width/3 times, e.g. width 132 gives 44 repeats, 132 characters.
				if (Strings.StrEquals(PAR_Ogolem_co, "K"))
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_KRST_szeroki_5), new object[] {
						Language.Str(parent.tableAMNKaSTra.KRST, "###Z0"),
						Language.Str(tableAMSKRSTLink14.Nazwa1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.v_S_WP_KRST.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_Um_KRST.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_AmBil_KRST.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_AmPodS_KRST.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_AmPodN_KRST.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_Ulga_KRST.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_SKUP_KRST.S_Kwota, "N########.##C"),
						Language.Str(parent.v_S_NKUP_KRST.S_Kwota, "N########.##C"),
						Language.Str(Strings.Repeat("-  ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 3)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
			}
			// Narrow layouts use the same mask for every amount and interleave the columns as WP,
			// AmBil, AmPodN, SKUP, then Um, AmPodS, Ulga, NKUP. The array slot that each value
			// fills therefore differs from the wide layout for the same letter.
			if (parent.parent.parent.P_Szeroki.Tak_Nie_P == false)
			{
				if (Strings.StrEquals(PAR_Ogolem_co, "Z"))
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_zaklad_waski_5), new object[] {
						Language.Str(parent.tableAMNKaSTra.SyZak, "###P0Z0"),
						Language.Str(parent.tableAMSZaklLink58.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.v_S_WP_Zakl.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_AmBil_Zakl.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_AmPodN_Zakl.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_SKUP_Zak.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_Um_Zakl.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_AmPodS_Zakl.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_Ulga_Zakl.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_NKUP_Zak.S_Kwota, "N#########.##C") }, new object[0], new object[0]);
				}
				if (Strings.StrEquals(PAR_Ogolem_co, "W"))
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_wydruk_waski_5), new object[] {
						Language.Str(parent.v_S_WP_Przeds.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_AmBil_Przeds.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_AmPodN_Przeds.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_SKUP_Przed.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_Um_Przeds.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_AmPOdS_Przeds.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_Ulga_Przeds.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_NKUP_Przed.S_Kwota, "N#########.##C") }, new object[0], new object[0]);
				}
				// Unlike the wide "S", SyStan and NaStan come after the first four amounts instead
				// of leading the array.
				if (Strings.StrEquals(PAR_Ogolem_co, "S"))
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_StanKt_waski_5), new object[] {
						Language.Str(parent.v_S_WP_Stan.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_AmBil_Stan.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_AmPodN_Stan.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_SKUP_Stan.S_Kwota, "N#########.##C"),
						Language.Str(parent.tableAMNKaSTra.SyStan, "#######P0Z0"),
						Language.Str(parent.tableAMStanKoszLink64.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.v_S_Um_Stan.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_AmPodS_Stan.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_Ulga_Stan.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_NKUP_Stan.S_Kwota, "N#########.##C") }, new object[0], new object[0]);
				}
				// The group key stays right after the top separator, but the group name moves to
				// after the first four amounts.
				if (Strings.StrEquals(PAR_Ogolem_co, "G"))
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Grupa_waski_5), new object[] {
						Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.tableAMNKaSTra.WskWNP ? parent.tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 100, 100), "#"), "XXXXXX"),
						Language.Str(parent.v_S_WP_Grp.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_AmBil_Grp.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_AmPodN_Grp.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_SKUP_Grp.S_Kwota, "N#########.##C"),
						Language.Str(parent.tableAMNKaSTra.WskWNP ? tableAMSGrpWNPLink21.NaGrWNP : tableSGrupLink2.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.v_S_Um_Grp.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_AmPodS_Grp.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_Ulga_Grp.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_NKUP_Grp.S_Kwota, "N#########.##C"),
						Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
				// The subgroup name moves to after the first four amounts; the key and the "- "
				// separator are built the same way as in the wide layout.
				if (Strings.StrEquals(PAR_Ogolem_co, "P"))
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_PodGrp_waski_5), new object[] {
						Language.Str(Numbers.div(parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 10, 10), "##"),
						Language.Str(parent.v_S_WP_PodGrp.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_AmBil_PodGrp.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_AmPodN_PodGrp.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_SKUP_PodGrp.S_Kwota, "N#########.##C"),
						Language.Str(tableSPodGrLink8.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.v_S_Um_PodGrp.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_AmPodS_PodGrp.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_Ulga_PodGrp.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_NKUP_PodGrp.S_Kwota, "N#########.##C"),
						Language.Str(Strings.Repeat("- ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 2)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
				// The Nazwa1 name moves to after the first four amounts; the key and the "-  "
				// separator match the wide layout.
				if (Strings.StrEquals(PAR_Ogolem_co, "K"))
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_KRST_waski_5), new object[] {
						Language.Str(parent.tableAMNKaSTra.KRST, "###Z0"),
						Language.Str(parent.v_S_WP_KRST.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_AmBil_KRST.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_AmPodN_KRST.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_SKUP_KRST.S_Kwota, "N#########.##C"),
						Language.Str(tableAMSKRSTLink14.Nazwa1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.v_S_Um_KRST.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_AmPodS_KRST.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_Ulga_KRST.S_Kwota, "N#########.##C"),
						Language.Str(parent.v_S_NKUP_KRST.S_Kwota, "N#########.##C"),
						Language.Str(Strings.Repeat("-  ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 3)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
			}
		}

		private void InitDatabase()
		{
			tableSGrupLink2.SetFields("Rok,SyGrupy,Nazwa");
			tableSGrupLink2.CreateTable();
			tableSGrupLink2.SetWhereFilter("(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin)");
			// Sorts by the table's key 1; DataInitialize reads only row 0, so this order decides
			// which row is used if the filter matches more than one.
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
			tableAMSGrpWNPLink21.SetFields("Rok,SyGrWNP,NaGrWNP");
			tableAMSGrpWNPLink21.CreateTable();
			tableAMSGrpWNPLink21.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
			tableAMSGrpWNPLink21.SetOrder(tableAMSGrpWNPLink21.GetKey(1, true));
			DataSource21tableAMSGrpWNP = tableAMSGrpWNPLink21.GetSource();
		}

		/// <summary>
		/// Order matters: build the control and reports, push the control, set up the sources, loop
		/// load-print-update, then Terminate, pop the control and drop the reports.
		/// </summary>
		public virtual void Run()
		{
			// A fresh control each run means RowLoadData sees its initial CurrentDataRow rather
			// than the value left by an earlier run.
			executionControl = new ExecutionControl('M', true, true, true, true);
			textDataOgolem_zaklad_szeroki_6 = new Report_Ogolem_zaklad_szeroki_6(this);
			textDataOgolem_wydruk_szeroki_6 = new Report_Ogolem_wydruk_szeroki_6(this);
			textDataOgolem_StanKt_szeroki_5 = new Report_Ogolem_StanKt_szeroki_5(this);
			textDataOgolem_Grupa_szeroki_6 = new Report_Ogolem_Grupa_szeroki_6(this);
			textDataOgolem_PodGrp_szeroki_5 = new Report_Ogolem_PodGrp_szeroki_5(this);
			textDataOgolem_KRST_szeroki_5 = new Report_Ogolem_KRST_szeroki_5(this);
			textDataOgolem_zaklad_waski_5 = new Report_Ogolem_zaklad_waski_5(this);
			textDataOgolem_wydruk_waski_5 = new Report_Ogolem_wydruk_waski_5(this);
			textDataOgolem_StanKt_waski_5 = new Report_Ogolem_StanKt_waski_5(this);
			textDataOgolem_Grupa_waski_5 = new Report_Ogolem_Grupa_waski_5(this);
			textDataOgolem_PodGrp_waski_5 = new Report_Ogolem_PodGrp_waski_5(this);
			textDataOgolem_KRST_waski_5 = new Report_Ogolem_KRST_waski_5(this);
			// Pushed before any data work and removed only after Terminate has returned.
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// RowLoadData sets CurrentDataRow to RowNumber on its first pass and returns false
			// once it is no longer -1. If the control starts at -1, the body runs once, with
			// RowNumber 0.
			for (int RowNumber = 0 ; RowLoadData(RowNumber) ; RowNumber++)
			{
				RowInitialize();

				// All three mode branches make the same Update calls; if more than one mode is
				// set, each table is updated more than once per row.
				if (executionControl.IsCreateMode)
				{
					tableSGrupLink2.Update();
					tableSPodGrLink8.Update();
					tableAMSKRSTLink14.Update();
					tableAMSGrpWNPLink21.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableSGrupLink2.Update();
					tableSPodGrLink8.Update();
					tableAMSKRSTLink14.Update();
					tableAMSGrpWNPLink21.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableSGrupLink2.Update();
					tableSPodGrLink8.Update();
					tableAMSKRSTLink14.Update();
					tableAMSGrpWNPLink21.Update();
				}
				// Gives the control a chance to process pending application events after each row.
				executionControl.ApplicationEvents();
			}
			// Empty virtual hook, called while the control is still on FormStack, so an override
			// runs with it in place.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			// Dropped after the run; a later Run creates all twelve again.
			textDataOgolem_zaklad_szeroki_6 = null;
			textDataOgolem_wydruk_szeroki_6 = null;
			textDataOgolem_StanKt_szeroki_5 = null;
			textDataOgolem_Grupa_szeroki_6 = null;
			textDataOgolem_PodGrp_szeroki_5 = null;
			textDataOgolem_KRST_szeroki_5 = null;
			textDataOgolem_zaklad_waski_5 = null;
			textDataOgolem_wydruk_waski_5 = null;
			textDataOgolem_StanKt_waski_5 = null;
			textDataOgolem_Grupa_waski_5 = null;
			textDataOgolem_PodGrp_waski_5 = null;
			textDataOgolem_KRST_waski_5 = null;
		}

		/// <summary>
		/// Writes the field directly and bypasses the setter, so the dirty flag is not set and
		/// eventUpdate_PAR_Ogolem_co is not raised.
		/// </summary>
		public virtual void Run(String ParamPAR_Ogolem_co)
		{
			field_PAR_Ogolem_co = Language.ZeroStr(ParamPAR_Ogolem_co, FormatPAR_Ogolem_co);
			Run();
		}

		/// <summary>
		/// Overridable hook; Run calls it once after the loop.
		/// </summary>
		public virtual void Terminate()
		{

		}

		/// <summary>
		/// Overridable hook; nothing in this class calls it.
		/// </summary>
		public virtual void CloseForm()
		{

		}

		/// <summary>
		/// DisableKeys is held true while loading and set back to false on every return path. Once
		/// any row number has been recorded, it returns false without loading.
		/// </summary>
		public virtual Boolean RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow != -1)
			{
				executionControl.DisableKeys = false;
				return false;
			}

			Boolean DataInitialized = DataInitialize(RowNumber);
			// The row is recorded whatever DataInitialize returned, so the next call ends the
			// loop.
			executionControl.CurrentDataRow = RowNumber;
			if (DataInitialized)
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
		/// For each of the four tables: reset its identity, supply query values, reinitialize the
		/// source, then read row 0 or clear the fields. It ends with a return of true.
		/// </summary>
		private Boolean DataInitialize(int RowNumber)
		{
			// Identities are reset before anything else, so a table whose source is null does not
			// keep an identity from an earlier read.
			tableSGrupLink2.ResetIdentity();
			tableSPodGrLink8.ResetIdentity();
			tableAMSKRSTLink14.ResetIdentity();
			tableAMSGrpWNPLink21.ResetIdentity();
			if (DataSource2tableSGrup != null)
			{
				// The year comes from parent.parent.parent.v0_rok. Min and Max receive the same
				// value, and the filter tests only the Min parameter for equality.
				DataSource2tableSGrup.AddQuery("RokMin", tableSGrupLink2.PrepareRok(parent.parent.parent.v0_rok.Rok));
				DataSource2tableSGrup.AddQuery("RokMax", tableSGrupLink2.PrepareRok(parent.parent.parent.v0_rok.Rok));
				// Uses the same hundreds computation as the "G" key column, so the name that is
				// fetched belongs to the code that is printed.
				DataSource2tableSGrup.AddQuery("SyGrupyMin", tableSGrupLink2.PrepareSyGrupy(Numbers.div((parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 100), 100)));
				DataSource2tableSGrup.AddQuery("SyGrupyMax", tableSGrupLink2.PrepareSyGrupy(Numbers.div((parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 100), 100)));
				DataSource2tableSGrup.ReinitSource();
			}

			if (DataSource2tableSGrup != null)
			{
				if (DataSource2tableSGrup.HasRow(0))
				{
					var row2tableSGrup = DataSource2tableSGrup.ReadRow(0);
					tableSGrupLink2.ReadIdentity(row2tableSGrup);
					tableSGrupLink2.ReadRok(row2tableSGrup);
					tableSGrupLink2.ReadSyGrupy(row2tableSGrup);
					tableSGrupLink2.ReadNazwa(row2tableSGrup);
				}
				else
				{
					tableSGrupLink2.ResetIdentity();
					tableSGrupLink2.Rok.Rok = 0;
					tableSGrupLink2.SyGrupy.SyGrupy = 0;
					tableSGrupLink2.Nazwa.S_Opis = "";
				}
			}

			if (DataSource8tableSPodGr != null)
			{
				DataSource8tableSPodGr.AddQuery("RokMin", tableSPodGrLink8.PrepareRok(parent.parent.parent.v0_rok.Rok));
				DataSource8tableSPodGr.AddQuery("RokMax", tableSPodGrLink8.PrepareRok(parent.parent.parent.v0_rok.Rok));
				// Tens-level value, e.g. KRST 491 gives 49, the same value the "P" layouts print.
				DataSource8tableSPodGr.AddQuery("SyPodgrMin", tableSPodGrLink8.PrepareSyPodgr(Numbers.div((parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 10), 10)));
				DataSource8tableSPodGr.AddQuery("SyPodgrMax", tableSPodGrLink8.PrepareSyPodgr(Numbers.div((parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 10), 10)));
				DataSource8tableSPodGr.ReinitSource();
			}

			if (DataSource8tableSPodGr != null)
			{
				if (DataSource8tableSPodGr.HasRow(0))
				{
					var row8tableSPodGr = DataSource8tableSPodGr.ReadRow(0);
					tableSPodGrLink8.ReadIdentity(row8tableSPodGr);
					tableSPodGrLink8.ReadRok(row8tableSPodGr);
					tableSPodGrLink8.ReadSyPodgr(row8tableSPodGr);
					tableSPodGrLink8.ReadNazwa(row8tableSPodGr);
				}
				else
				{
					tableSPodGrLink8.ResetIdentity();
					tableSPodGrLink8.Rok.Rok = 0;
					tableSPodGrLink8.SyPodgr.SyPodgr = 0;
					tableSPodGrLink8.Nazwa.S_Opis = "";
				}
			}

			if (DataSource14tableAMSKRST != null)
			{
				DataSource14tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink14.PrepareRok(parent.parent.parent.v0_rok.Rok));
				DataSource14tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink14.PrepareRok(parent.parent.parent.v0_rok.Rok));
				// Exact KRST match, the same value the "K" layouts print.
				DataSource14tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink14.PrepareKRST(parent.tableAMNKaSTra.KRST));
				DataSource14tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink14.PrepareKRST(parent.tableAMNKaSTra.KRST));
				DataSource14tableAMSKRST.ReinitSource();
			}

			if (DataSource14tableAMSKRST != null)
			{
				if (DataSource14tableAMSKRST.HasRow(0))
				{
					var row14tableAMSKRST = DataSource14tableAMSKRST.ReadRow(0);
					tableAMSKRSTLink14.ReadIdentity(row14tableAMSKRST);
					tableAMSKRSTLink14.ReadRok(row14tableAMSKRST);
					tableAMSKRSTLink14.ReadKRST(row14tableAMSKRST);
					tableAMSKRSTLink14.ReadNazwa1(row14tableAMSKRST);
					tableAMSKRSTLink14.ReadNazwa2(row14tableAMSKRST);
				}
				else
				{
					tableAMSKRSTLink14.ResetIdentity();
					tableAMSKRSTLink14.Rok = 0;
					tableAMSKRSTLink14.KRST = 0;
					tableAMSKRSTLink14.Nazwa1 = "";
					tableAMSKRSTLink14.Nazwa2 = "";
				}
			}

			if (DataSource21tableAMSGrpWNP != null)
			{
				DataSource21tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink21.PrepareRok(parent.parent.parent.v0_rok.Rok));
				DataSource21tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink21.PrepareRok(parent.parent.parent.v0_rok.Rok));
				// Queried even when WskWNP is false, but RowInitialize reads NaGrWNP only when
				// WskWNP is true.
				DataSource21tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink21.PrepareSyGrWNP(parent.tableAMNKaSTra.SyGrWNP));
				DataSource21tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink21.PrepareSyGrWNP(parent.tableAMNKaSTra.SyGrWNP));
				DataSource21tableAMSGrpWNP.ReinitSource();
			}

			if (DataSource21tableAMSGrpWNP != null)
			{
				if (DataSource21tableAMSGrpWNP.HasRow(0))
				{
					var row21tableAMSGrpWNP = DataSource21tableAMSGrpWNP.ReadRow(0);
					tableAMSGrpWNPLink21.ReadIdentity(row21tableAMSGrpWNP);
					tableAMSGrpWNPLink21.ReadRok(row21tableAMSGrpWNP);
					tableAMSGrpWNPLink21.ReadSyGrWNP(row21tableAMSGrpWNP);
					tableAMSGrpWNPLink21.ReadNaGrWNP(row21tableAMSGrpWNP);
				}
				else
				{
					tableAMSGrpWNPLink21.ResetIdentity();
					tableAMSGrpWNPLink21.Rok = 0;
					// SyGrWNP is cleared to an empty string here, unlike the numeric keys of the
					// other three tables.
					tableAMSGrpWNPLink21.SyGrWNP = "";
					tableAMSGrpWNPLink21.NaGrWNP = "";
				}
			}

			// Always true, so RowLoadData takes its success branch and Run's loop body runs.
			return true;
		}

		/// <summary>
		/// Reports every key as not handled and never reads sendKeyBack.
		/// </summary>
		public virtual Boolean ProcessKeys(Boolean sendKeyBack)
		{
			return false;
		}

	}//..class Ogolem
}//..namespace AMor.PlusAnal_zest_amort_z_ulga_inw_W
