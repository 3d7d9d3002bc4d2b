/*
 * Appends one summary line to a shared report output for the current record of the parent Wydruk.
 * The line's layout is chosen from a one-character code in PAR_Ogolem_co and from a wide/narrow
 * flag held two levels up the parent chain. Run registers an ExecutionControl on FormStack and
 * prepares four lookup tables in InitDatabase. It then loops through RowLoadData, which calls
 * DataInitialize to fetch the one lookup row each table needs for the parent's current record and
 * year, and through RowInitialize, which formats the parent's amount totals and those lookup names
 * into the chosen report line. RegisterFields exposes PAR_Ogolem_co and the lookup columns through
 * FieldStack, and ResetDirty clears their change flags after every load.
 */
using System;

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
	public class Ogolem
	{
		/// <summary>
		/// Leaves parent null, so only the field registry is usable; DataInitialize and
		/// RowInitialize dereference parent and cannot run until it is set.
		/// </summary>
		public Ogolem() {
			RegisterFields();
		}
		
		/// <summary>
		/// The parent supplies the current record and the amount totals, and through its own
		/// parents the output sink, the print settings and the year.
		/// </summary>
		public Ogolem(Wydruk parentControl) {
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Language.ZeroStr applies this format whenever the PAR_Ogolem_co setter runs;
		/// FormatPAR_Ogolem_co lets a subclass supply another format, but only the Run(string) path
		/// reads it.
		/// </summary>
		private const string format_PAR_Ogolem_co = "X";
		/// <summary>
		/// Created anew at the start of each Run and null before that; RowLoadData and the Run loop
		/// read its mode flags, DisableKeys and CurrentDataRow.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Registry of named getters and setters, built by RegisterFields in both constructors.
		/// </summary>
		public FieldStack reflect;
		public virtual string FormatPAR_Ogolem_co {
			get { return format_PAR_Ogolem_co; }
		}

		/// <summary>
		/// Lookup tables: DataInitialize loads at most one row into each per record, keyed by year
		/// and by a value taken from the parent's current record.
		/// </summary>
		public RalsaDex.TableSGrup tableSGrupLink2 = new RalsaDex.TableSGrup();
		public RalsaDex.TableSPodGr tableSPodGrLink8 = new RalsaDex.TableSPodGr();
		public RalsaDex.TableAMSKRST tableAMSKRSTLink14 = new RalsaDex.TableAMSKRST();
		public RalsaDex.TableAMSGrpWNP tableAMSGrpWNPLink21 = new RalsaDex.TableAMSGrpWNP();
		/// <summary>
		/// Backing value of PAR_Ogolem_co; the raw setter registered in RegisterFields and
		/// Run(string) also write it directly, skipping the dirty flag and the change event.
		/// </summary>
		public string field_PAR_Ogolem_co = Language.ZeroStr("", format_PAR_Ogolem_co);
		/// <summary>
		/// Set by the property setter only on a real change, and cleared by ResetDirty after every
		/// row load.
		/// </summary>
		public bool isDirty_PAR_Ogolem_co;
		/// <summary>
		/// The setter normalizes the incoming value and compares normalized forms, so assigning a
		/// value that normalizes to the current code neither marks the field dirty nor raises the
		/// update event.
		/// </summary>
		public virtual string PAR_Ogolem_co {
			get { return field_PAR_Ogolem_co; }
			set {
				if (field_PAR_Ogolem_co != Language.ZeroStr(value, format_PAR_Ogolem_co)) {
					field_PAR_Ogolem_co = Language.ZeroStr(value, format_PAR_Ogolem_co);
					isDirty_PAR_Ogolem_co = true;
					// Handlers run after the new value and the dirty flag are stored, so a handler
					// reading PAR_Ogolem_co sees the new code; null means no one has subscribed.
					if (_eventUpdate_PAR_Ogolem_co != null)
						_eventUpdate_PAR_Ogolem_co(this, null);
				}
			}
		}
    /// <summary>
    /// Set only by the second constructor. parent.tableROB_KASTRA is the current record and
    /// parent.v_S_* hold the printed totals; parent.parent owns IODrukarkaEkranPlik;
    /// parent.parent.parent holds the width flag, the print width and v0_rok.
    /// </summary>
    [ParentProgram(false, true)]
    public Wydruk parent;

    /// <summary>
    /// Query sources obtained in InitDatabase; they stay null until it runs, and DataInitialize
    /// skips any source that is null.
    /// </summary>
    DataEngine DataSource2tableSGrup;
		DataEngine DataSource8tableSPodGr;
		DataEngine DataSource14tableAMSKRST;
		DataEngine DataSource21tableAMSGrpWNP;
		/// <summary>
		/// Report objects created at the start of Run and released at its end; RowInitialize passes
		/// their types, not these instances, to Append.
		/// </summary>
		Report_Ogolem_MatOdp_szeroki_1 textDataOgolem_MatOdp_szeroki_1;
		Report_Ogolem_zaklad_szeroki_8 textDataOgolem_zaklad_szeroki_8;
		Report_Ogolem_wydruk_szeroki_9 textDataOgolem_wydruk_szeroki_9;
		Report_Ogolem_StanKt_szeroki_6 textDataOgolem_StanKt_szeroki_6;
		Report_Ogolem_Grupa_szeroki_8 textDataOgolem_Grupa_szeroki_8;
		Report_Ogolem_PodGrp_szeroki_7 textDataOgolem_PodGrp_szeroki_7;
		Report_Ogolem_KRST_szeroki_7 textDataOgolem_KRST_szeroki_7;
		Report_Ogolem_MatOdp_waski_2 textDataOgolem_MatOdp_waski_2;
		Report_Ogolem_zaklad_waski_6 textDataOgolem_zaklad_waski_6;
		Report_Ogolem_wydruk_waski_7 textDataOgolem_wydruk_waski_7;
		Report_Ogolem_StanKt_waski_6 textDataOgolem_StanKt_waski_6;
		Report_Ogolem_Grupa_waski_7 textDataOgolem_Grupa_waski_7;
		Report_Ogolem_PodGrp_waski_7 textDataOgolem_PodGrp_waski_7;
		Report_Ogolem_KRST_waski_7 textDataOgolem_KRST_waski_7;
		/// <summary>
		/// Raised by the PAR_Ogolem_co setter after a real change; the public event below only
		/// forwards add and remove to this field.
		/// </summary>
		event EventHandler _eventUpdate_PAR_Ogolem_co;
		public event EventHandler eventUpdate_PAR_Ogolem_co { add { _eventUpdate_PAR_Ogolem_co += value; } remove { _eventUpdate_PAR_Ogolem_co -= value; } }

		/// <summary>
		/// Called from both constructors, so the registry exists as soon as the object does and
		/// before any Run.
		/// </summary>
		private void RegisterFields() {
			reflect = new FieldStack(this, false);
			// Four delegates: a getter, a setter that goes through the property (normalizing,
			// marking dirty, raising the event), a raw setter, and a dirty check.
			reflect.Register("PAR Ogółem co", null, typeof(string), (FieldStack.GetValue)delegate {
				return PAR_Ogolem_co;
			}, (FieldStack.SetValue)delegate(object val) {
				PAR_Ogolem_co = (string)val;
			}, (FieldStack.SetValue)delegate(object val) {
				// Writes the backing field with no ZeroStr, dirty flag or event, so the stored
				// value is exactly what the caller passes.
				field_PAR_Ogolem_co = (string)val;
			}, (FieldStack.IsDirty)delegate {
				return isDirty_PAR_Ogolem_co;
			});
			// Registers each lookup table's key and name columns in the same FieldStack, the same
			// columns that InitDatabase lists in its SetFields calls.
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
		/// RowLoadData calls this after every DataInitialize, so values just loaded count as
		/// unchanged and only later edits show as dirty.
		/// </summary>
		private void ResetDirty() {
			isDirty_PAR_Ogolem_co = false;
			tableSGrupLink2.ResetDirty();
			tableSPodGrLink8.ResetDirty();
			tableAMSKRSTLink14.ResetDirty();
			tableAMSGrpWNPLink21.ResetDirty();
		}
		
		/// <summary>
		/// Static factory, equivalent to the one-argument constructor.
		/// </summary>
		public static Ogolem Provide(Wydruk parentControl) {
			return new Ogolem(parentControl);
		}

		/// <summary>
		/// The two outer blocks test the same flag with opposite senses, so one layout family runs.
		/// Inside it the seven codes are tested separately, and because PAR_Ogolem_co holds a
		/// single value, at most one Append happens per call.
		/// </summary>
		private void RowInitialize() {
			// Wide layouts pass each amount pair interleaved, a WP value then its matching Um
			// value, for BO, Milaro and Roz, then UB_Okr, then the BZ pair.
			if (parent.parent.parent.P_Szeroki.Tak_Nie_P) {
				if (Strings.StrEquals(PAR_Ogolem_co, "Z")) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_zaklad_szeroki_8), new object[] { Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(parent.tableAMSZaklLink67.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_WP_BO_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BO_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_Zakl.S_Kwota, "N#########.##C") }, new object[] { }, new object[] { });
				}
				// Code W prints only the *_Przeds totals with no code or name columns, so it
				// passes nine values where Z passes eleven.
				if (Strings.StrEquals(PAR_Ogolem_co, "W")) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_wydruk_szeroki_9), new object[] { Language.Str(parent.v_S_WP_BO_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BO_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_Przeds.S_Kwota, "N#########.##C") }, new object[] { }, new object[] { });
				}
				if (Strings.StrEquals(PAR_Ogolem_co, "S")) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_StanKt_szeroki_6), new object[] { Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMStanKoszLink73.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_WP_BO_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BO_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_Stan.S_Kwota, "N#########.##C") }, new object[] { }, new object[] { });
				}
				// Dash lines, "-" repeated P_szerokosc_wydruku times, are passed before and after
				// the group values. When WskWNP is set, the code and name come from the WNP
				// dictionary and tableAMSGrpWNPLink21. Otherwise the code is KRST without its last
				// two digits (KRST 491 gives (491 - 91) / 100 = 4) and the name comes from
				// tableSGrupLink2, which DataInitialize loaded with that same number.
				if (Strings.StrEquals(PAR_Ogolem_co, "G")) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Grupa_szeroki_8), new object[] { Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? parent.tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100, 100), "#"), "XXXXXX"), Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableAMSGrpWNPLink21.NaGrWNP : tableSGrupLink2.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_WP_BO_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BO_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_Grp.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] { }, new object[] { });
				}
				// The subgroup code is KRST without its last digit (491 gives (491 - 1) / 10 =
				// 49), the same key DataInitialize used to load tableSPodGrLink8. The trailing
				// separator repeats "- " width/2 times: a width of 132 gives 66 copies, 132
				// characters, and an odd width truncates to one character less.
				if (Strings.StrEquals(PAR_Ogolem_co, "P")) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_PodGrp_szeroki_7), new object[] { Language.Str(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10), "##"), Language.Str(tableSPodGrLink8.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_WP_BO_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BO_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_PodGrp.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("- ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 2)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] { }, new object[] { });
				}
				// KRST is printed whole, with its name from tableAMSKRSTLink14. The trailing
				// separator repeats "-  " width/3 times, so a width of 132 gives 44 copies, 132
				// characters, and widths not divisible by 3 come out shorter.
				if (Strings.StrEquals(PAR_Ogolem_co, "K")) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_KRST_szeroki_7), new object[] { Language.Str(parent.tableROB_KASTRA.KRST.KRST, "###Z0"), Language.Str(tableAMSKRSTLink14.Nazwa1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_WP_BO_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BO_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_KRST.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("-  ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 3)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] { }, new object[] { });
				}
				// Code M uses the SyMod account and the name from parent.tableAMSMOdLink81, in the
				// same column pattern as Z and S.
				if (Strings.StrEquals(PAR_Ogolem_co, "M")) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_MatOdp_szeroki_1), new object[] { Language.Str(parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMSMOdLink81.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_WP_BO_Mat.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BO_Mat.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_Mat.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_Mat.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_Mat.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_Mat.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_Mat.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_Mat.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_Mat.S_Kwota, "N#########.##C") }, new object[] { }, new object[] { });
				}
			}
			// Narrow layouts pass the same values as wide ones, but all WP amounts come before all
			// Um amounts. Z keeps its code and name first; in S and M the account and name sit
			// between the two groups; in G, P and K only the name does. Append receives these as
			// positional arrays.
			if (!parent.parent.parent.P_Szeroki.Tak_Nie_P) {
				if (Strings.StrEquals(PAR_Ogolem_co, "Z")) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_zaklad_waski_6), new object[] { Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(parent.tableAMSZaklLink67.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_WP_BO_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BO_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_Zakl.S_Kwota, "N#########.##C") }, new object[] { }, new object[] { });
				}
				if (Strings.StrEquals(PAR_Ogolem_co, "W")) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_wydruk_waski_7), new object[] { Language.Str(parent.v_S_WP_BO_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BO_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_Przeds.S_Kwota, "N#########.##C") }, new object[] { }, new object[] { });
				}
				if (Strings.StrEquals(PAR_Ogolem_co, "S")) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_StanKt_waski_6), new object[] { Language.Str(parent.v_S_WP_BO_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMStanKoszLink73.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_Um_BO_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_Stan.S_Kwota, "N#########.##C") }, new object[] { }, new object[] { });
				}
				if (Strings.StrEquals(PAR_Ogolem_co, "G")) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Grupa_waski_7), new object[] { Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? parent.tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100, 100), "#"), "XXXXXX"), Language.Str(parent.v_S_WP_BO_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableAMSGrpWNPLink21.NaGrWNP : tableSGrupLink2.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_Um_BO_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_Grp.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] { }, new object[] { });
				}
				if (Strings.StrEquals(PAR_Ogolem_co, "P")) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_PodGrp_waski_7), new object[] { Language.Str(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10), "##"), Language.Str(parent.v_S_WP_BO_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_PodGrp.S_Kwota, "N#########.##C"), Language.Str(tableSPodGrLink8.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_Um_BO_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_PodGrp.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("- ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 2)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] { }, new object[] { });
				}
				if (Strings.StrEquals(PAR_Ogolem_co, "K")) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_KRST_waski_7), new object[] { Language.Str(parent.tableROB_KASTRA.KRST.KRST, "###Z0"), Language.Str(parent.v_S_WP_BO_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_KRST.S_Kwota, "N#########.##C"), Language.Str(tableAMSKRSTLink14.Nazwa1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_Um_BO_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_KRST.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("-  ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 3)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] { }, new object[] { });
				}
				if (Strings.StrEquals(PAR_Ogolem_co, "M")) {
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_MatOdp_waski_2), new object[] { Language.Str(parent.v_S_WP_BO_Mat.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_Mat.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_Mat.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_Mat.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_Mat.S_Kwota, "N#########.##C"), Language.Str(parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMSMOdLink81.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_Um_BO_Mat.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_Mat.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_Mat.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_Mat.S_Kwota, "N#########.##C") }, new object[] { }, new object[] { });
				}
			}
		}

		/// <summary>
		/// Configures each lookup table once per Run in this order: column list, table creation, a
		/// where filter with named parameters, ordering by key 1, then the DataEngine source that
		/// DataInitialize re-queries for every record.
		/// </summary>
		private void InitDatabase() {
			tableSGrupLink2.SetFields("Rok,SyGrupy,Nazwa");
			tableSGrupLink2.CreateTable();
			// Only the Min parameters appear in the filter text; DataInitialize fills each with
			// the exact key taken from the current record.
			tableSGrupLink2.SetWhereFilter("(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin)");
			tableSGrupLink2.SetOrder(tableSGrupLink2.GetKey((byte)1, true));
			DataSource2tableSGrup = tableSGrupLink2.GetSource();
			tableSPodGrLink8.SetFields("Rok,SyPodgr,Nazwa");
			tableSPodGrLink8.CreateTable();
			tableSPodGrLink8.SetWhereFilter("(Rok = @RokMin) AND (SyPodgr = @SyPodgrMin)");
			tableSPodGrLink8.SetOrder(tableSPodGrLink8.GetKey((byte)1, true));
			DataSource8tableSPodGr = tableSPodGrLink8.GetSource();
			tableAMSKRSTLink14.SetFields("Rok,KRST,Nazwa1,Nazwa2");
			tableAMSKRSTLink14.CreateTable();
			tableAMSKRSTLink14.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
			tableAMSKRSTLink14.SetOrder(tableAMSKRSTLink14.GetKey((byte)1, true));
			DataSource14tableAMSKRST = tableAMSKRSTLink14.GetSource();
			tableAMSGrpWNPLink21.SetFields("Rok,SyGrWNP,NaGrWNP");
			tableAMSGrpWNPLink21.CreateTable();
			tableAMSGrpWNPLink21.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
			tableAMSGrpWNPLink21.SetOrder(tableAMSGrpWNPLink21.GetKey((byte)1, true));
			DataSource21tableAMSGrpWNP = tableAMSGrpWNPLink21.GetSource();
		}
		
		/// <summary>
		/// RowLoadData dereferences executionControl, so it is created first. InitDatabase runs
		/// before the loop; without it every source is null and DataInitialize would skip all four
		/// lookups.
		/// </summary>
		public virtual void Run() {
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			textDataOgolem_MatOdp_szeroki_1 = new Report_Ogolem_MatOdp_szeroki_1(this);
			textDataOgolem_zaklad_szeroki_8 = new Report_Ogolem_zaklad_szeroki_8(this);
			textDataOgolem_wydruk_szeroki_9 = new Report_Ogolem_wydruk_szeroki_9(this);
			textDataOgolem_StanKt_szeroki_6 = new Report_Ogolem_StanKt_szeroki_6(this);
			textDataOgolem_Grupa_szeroki_8 = new Report_Ogolem_Grupa_szeroki_8(this);
			textDataOgolem_PodGrp_szeroki_7 = new Report_Ogolem_PodGrp_szeroki_7(this);
			textDataOgolem_KRST_szeroki_7 = new Report_Ogolem_KRST_szeroki_7(this);
			textDataOgolem_MatOdp_waski_2 = new Report_Ogolem_MatOdp_waski_2(this);
			textDataOgolem_zaklad_waski_6 = new Report_Ogolem_zaklad_waski_6(this);
			textDataOgolem_wydruk_waski_7 = new Report_Ogolem_wydruk_waski_7(this);
			textDataOgolem_StanKt_waski_6 = new Report_Ogolem_StanKt_waski_6(this);
			textDataOgolem_Grupa_waski_7 = new Report_Ogolem_Grupa_waski_7(this);
			textDataOgolem_PodGrp_waski_7 = new Report_Ogolem_PodGrp_waski_7(this);
			textDataOgolem_KRST_waski_7 = new Report_Ogolem_KRST_waski_7(this);
			// The control stays on FormStack while rows are processed, and is removed only after
			// Terminate.
			FormStack.Stack.Add(this.executionControl);
			InitDatabase();
			// RowLoadData both loads the row and decides whether to continue. If CurrentDataRow is
			// -1 on entry, the first call loads row 0 and sets it to 0, and the second call
			// returns false. The body therefore runs once per Run, unless something resets
			// CurrentDataRow to -1 in between.
			for (int RowCounter = 0; this.RowLoadData(RowCounter); ++RowCounter) {
				this.RowInitialize();
				// Create, update and delete modes each trigger the same four Update calls; if
				// several mode flags are set, the tables are updated once for each set flag.
				if (this.executionControl.IsCreateMode) {
					tableSGrupLink2.Update();
					tableSPodGrLink8.Update();
					tableAMSKRSTLink14.Update();
					tableAMSGrpWNPLink21.Update();
				}

				if (this.executionControl.IsUpdateMode) {
					tableSGrupLink2.Update();
					tableSPodGrLink8.Update();
					tableAMSKRSTLink14.Update();
					tableAMSGrpWNPLink21.Update();
				}

				if (this.executionControl.IsDeleteMode) {
					tableSGrupLink2.Update();
					tableSPodGrLink8.Update();
					tableAMSKRSTLink14.Update();
					tableAMSGrpWNPLink21.Update();
				}
				// Called once per loop pass, after the line is printed and any table updates are
				// done.
				this.executionControl.ApplicationEvents();
			};
			this.Terminate();
			FormStack.Stack.Remove(this.executionControl);
			// The report objects are dropped after the control leaves FormStack, so they live only
			// for the length of one Run call.
			textDataOgolem_MatOdp_szeroki_1 = null;
			textDataOgolem_zaklad_szeroki_8 = null;
			textDataOgolem_wydruk_szeroki_9 = null;
			textDataOgolem_StanKt_szeroki_6 = null;
			textDataOgolem_Grupa_szeroki_8 = null;
			textDataOgolem_PodGrp_szeroki_7 = null;
			textDataOgolem_KRST_szeroki_7 = null;
			textDataOgolem_MatOdp_waski_2 = null;
			textDataOgolem_zaklad_waski_6 = null;
			textDataOgolem_wydruk_waski_7 = null;
			textDataOgolem_StanKt_waski_6 = null;
			textDataOgolem_Grupa_waski_7 = null;
			textDataOgolem_PodGrp_waski_7 = null;
			textDataOgolem_KRST_waski_7 = null;
		}
		
		/// <summary>
		/// Writes the normalized code straight into the backing field, so no dirty flag is set and
		/// the update event is not raised. It also uses the overridable FormatPAR_Ogolem_co rather
		/// than the constant the property setter uses.
		/// </summary>
		public virtual void Run(string ParamPAR_Ogolem_co) {
			field_PAR_Ogolem_co = Language.ZeroStr(ParamPAR_Ogolem_co, FormatPAR_Ogolem_co);
			Run();
		}

		/// <summary>
		/// Empty hook that Run calls after the row loop and before the control leaves FormStack;
		/// overrides run at that point.
		/// </summary>
		public virtual void Terminate() {
		}

		/// <summary>
		/// Empty hook; nothing in this class calls it.
		/// </summary>
		public virtual void CloseForm() {
		}

		/// <summary>
		/// The guard returns false as soon as CurrentDataRow differs from -1, and experimentalLogic
		/// is always true, so the guard is always active. DisableKeys is raised on entry and
		/// lowered on each of the three return paths.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool successfulResults;
			bool experimentalLogic = true;
			if (executionControl.CurrentDataRow != -1) {
				if (experimentalLogic) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			successfulResults = DataInitialize(RowNumber);
			// CurrentDataRow is recorded whatever DataInitialize returned, so the next call's
			// guard stops the loop either way.
			this.executionControl.CurrentDataRow = RowNumber;
			if (successfulResults) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		/// <summary>
		/// For each lookup, this forgets the previous record's identity, binds the query parameters
		/// from the parent's current record and re-runs the source. It then copies row 0 into the
		/// table object, or sets zero keys and empty names when the query finds nothing, so nothing
		/// from the previous record remains.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			tableSGrupLink2.ResetIdentity();
			tableSPodGrLink8.ResetIdentity();
			tableAMSKRSTLink14.ResetIdentity();
			tableAMSGrpWNPLink21.ResetIdentity();
			if (DataSource2tableSGrup != null) {
				// The year is the same for every lookup and is read from
				// parent.parent.parent.v0_rok; each Min and Max pair receives the same value.
				DataSource2tableSGrup.AddQuery("RokMin", tableSGrupLink2.PrepareRok(Convert.ToDecimal(parent.parent.parent.v0_rok.Rok)));
				DataSource2tableSGrup.AddQuery("RokMax", tableSGrupLink2.PrepareRok(Convert.ToDecimal(parent.parent.parent.v0_rok.Rok)));
				// Group key: subtracting the remainder first makes the division exact whether or
				// not div truncates; for example, KRST 491 becomes 400 / 100 = 4.
				DataSource2tableSGrup.AddQuery("SyGrupyMin", tableSGrupLink2.PrepareSyGrupy(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100, 100)));
				DataSource2tableSGrup.AddQuery("SyGrupyMax", tableSGrupLink2.PrepareSyGrupy(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100, 100)));
				DataSource2tableSGrup.ReinitSource();
			}
			// Only row 0 is read; if the filter matches more than one row, the order set in
			// InitDatabase decides which one that is.
			if (DataSource2tableSGrup != null) {
				if (DataSource2tableSGrup.HasRow(0)) {
					System.Data.DataRowView DataRow = DataSource2tableSGrup.ReadRow(0);
					tableSGrupLink2.ReadIdentity(DataRow);
					tableSGrupLink2.ReadRok(DataRow);
					tableSGrupLink2.ReadSyGrupy(DataRow);
					tableSGrupLink2.ReadNazwa(DataRow);
				} else {
					tableSGrupLink2.ResetIdentity();
					tableSGrupLink2.Rok.Rok = Convert.ToInt32(0);
					tableSGrupLink2.SyGrupy.SyGrupy = Convert.ToInt32(0);
					tableSGrupLink2.Nazwa.S_Opis = Convert.ToString("");
				}
			}
			if (DataSource8tableSPodGr != null) {
				DataSource8tableSPodGr.AddQuery("RokMin", tableSPodGrLink8.PrepareRok(Convert.ToDecimal(parent.parent.parent.v0_rok.Rok)));
				DataSource8tableSPodGr.AddQuery("RokMax", tableSPodGrLink8.PrepareRok(Convert.ToDecimal(parent.parent.parent.v0_rok.Rok)));
				// Subgroup key: KRST without its last digit, for example 491 becomes 490 / 10 =
				// 49.
				DataSource8tableSPodGr.AddQuery("SyPodgrMin", tableSPodGrLink8.PrepareSyPodgr(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10)));
				DataSource8tableSPodGr.AddQuery("SyPodgrMax", tableSPodGrLink8.PrepareSyPodgr(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10)));
				DataSource8tableSPodGr.ReinitSource();
			}
			if (DataSource8tableSPodGr != null) {
				if (DataSource8tableSPodGr.HasRow(0)) {
					System.Data.DataRowView DataRow = DataSource8tableSPodGr.ReadRow(0);
					tableSPodGrLink8.ReadIdentity(DataRow);
					tableSPodGrLink8.ReadRok(DataRow);
					tableSPodGrLink8.ReadSyPodgr(DataRow);
					tableSPodGrLink8.ReadNazwa(DataRow);
				} else {
					tableSPodGrLink8.ResetIdentity();
					tableSPodGrLink8.Rok.Rok = Convert.ToInt32(0);
					tableSPodGrLink8.SyPodgr.SyPodgr = Convert.ToInt32(0);
					tableSPodGrLink8.Nazwa.S_Opis = Convert.ToString("");
				}
			}
			if (DataSource14tableAMSKRST != null) {
				DataSource14tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink14.PrepareRok(Convert.ToDecimal(parent.parent.parent.v0_rok.Rok)));
				DataSource14tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink14.PrepareRok(Convert.ToDecimal(parent.parent.parent.v0_rok.Rok)));
				// The KRST lookup uses the full value, converted to decimal for the Prepare call.
				DataSource14tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink14.PrepareKRST(Convert.ToDecimal(parent.tableROB_KASTRA.KRST.KRST)));
				DataSource14tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink14.PrepareKRST(Convert.ToDecimal(parent.tableROB_KASTRA.KRST.KRST)));
				DataSource14tableAMSKRST.ReinitSource();
			}
			if (DataSource14tableAMSKRST != null) {
				if (DataSource14tableAMSKRST.HasRow(0)) {
					System.Data.DataRowView DataRow = DataSource14tableAMSKRST.ReadRow(0);
					tableAMSKRSTLink14.ReadIdentity(DataRow);
					tableAMSKRSTLink14.ReadRok(DataRow);
					tableAMSKRSTLink14.ReadKRST(DataRow);
					tableAMSKRSTLink14.ReadNazwa1(DataRow);
					tableAMSKRSTLink14.ReadNazwa2(DataRow);
				} else {
					tableAMSKRSTLink14.ResetIdentity();
					tableAMSKRSTLink14.Rok = Convert.ToInt32(0);
					tableAMSKRSTLink14.KRST = Convert.ToInt32(0);
					tableAMSKRSTLink14.Nazwa1 = Convert.ToString("");
					tableAMSKRSTLink14.Nazwa2 = Convert.ToString("");
				}
			}
			if (DataSource21tableAMSGrpWNP != null) {
				DataSource21tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink21.PrepareRok(Convert.ToDecimal(parent.parent.parent.v0_rok.Rok)));
				DataSource21tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink21.PrepareRok(Convert.ToDecimal(parent.parent.parent.v0_rok.Rok)));
				// This lookup is keyed by the WNP dictionary code on the parent record rather than
				// by KRST. RowInitialize prints its name only when WskWNP is set, but the query
				// runs for every record.
				DataSource21tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink21.PrepareSyGrWNP(parent.tableROB_KASTRA.SyGrWNP.SySlownik));
				DataSource21tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink21.PrepareSyGrWNP(parent.tableROB_KASTRA.SyGrWNP.SySlownik));
				DataSource21tableAMSGrpWNP.ReinitSource();
			}
			if (DataSource21tableAMSGrpWNP != null) {
				if (DataSource21tableAMSGrpWNP.HasRow(0)) {
					System.Data.DataRowView DataRow = DataSource21tableAMSGrpWNP.ReadRow(0);
					tableAMSGrpWNPLink21.ReadIdentity(DataRow);
					tableAMSGrpWNPLink21.ReadRok(DataRow);
					tableAMSGrpWNPLink21.ReadSyGrWNP(DataRow);
					tableAMSGrpWNPLink21.ReadNaGrWNP(DataRow);
				} else {
					tableAMSGrpWNPLink21.ResetIdentity();
					tableAMSGrpWNPLink21.Rok = Convert.ToInt64(0);
					tableAMSGrpWNPLink21.SyGrWNP = Convert.ToString("");
					tableAMSGrpWNPLink21.NaGrWNP = Convert.ToString("");
				}
			}
			// Returns true even when some or all lookups found no row; the defaults above cover
			// missing rows instead of stopping the loop.
			return true;
		}
		
		/// <summary>
		/// Always returns false whatever sendKeyBack is; it is virtual, so a subclass can override
		/// it.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
}
