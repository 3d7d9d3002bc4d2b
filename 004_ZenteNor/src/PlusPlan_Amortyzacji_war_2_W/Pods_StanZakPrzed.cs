/*
 * Appends summary lines to the parent Wydruk's IODrukraka output, chosen by PAR_Ile: the totals
 * for one stanowisko (1), for one zakład (2), the grand total framed by dash lines with a closing
 * line (3), or a notice that printing was interrupted (4). Run registers an execution control,
 * sets up two single-row lookups (AMSZakl filtered by year and SyZak, AMStanKosz by year, SyZak
 * and SyStan), loads them through RowLoadData and DataInitialize, and then calls RowInitialize to
 * emit the lines. Totals, report flags, widths and line counters are read from parent,
 * parent.parent and parent.parent.parent, so the caller must fill these before Run.
 */
using System;
using System.Data;
#pragma warning disable 108
using KMPRuntime.Flow;
#pragma warning restore 108
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Report;
using KMPRuntime.Attribute;
using AMSZakl = RalsaDex.TableAMSZakl;
using AMStanKosz = RalsaDex.TableAMStanKosz;

namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W {
	public class Pods_StanZakPrzed {
		/// <summary>
		/// Display format for PAR_Ile, used by PAR_Ile_String both to format the value and to parse
		/// it back.
		/// </summary>
		private const string format_PAR_Ile = "##";
		/// <summary>
		/// Width pattern for v_Koment; the property setter normalizes every assigned text through
		/// Language.ZeroStr with this pattern.
		/// </summary>
		private const string format_v_Koment = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// Created fresh on each Run and pushed on FormStack.Stack for the length of the run;
		/// RowLoadData reads and writes its CurrentDataRow and DisableKeys.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Registry of named fields (own fields plus the table columns registered in
		/// RegisterFields), built in both constructors.
		/// </summary>
		public FieldStack reflect;
		public int field_PAR_Ile;
		/// <summary>
		/// Set by the PAR_Ile setter only when the value really changes; cleared by ResetDirty
		/// after each row load.
		/// </summary>
		public bool isDirty_PAR_Ile;
		public bool isDirty_v_Koment;
		/// <summary>
		/// Owning Wydruk; RowInitialize and DataInitialize dereference it and its parent chain, so
		/// a Pods_StanZakPrzed made with the parameterless constructor needs parent assigned before
		/// Run.
		/// </summary>
		[ParentProgram(false, true)]
		public Wydruk parent;
		/// <summary>
		/// Query source for tableAMSZaklLink3, built once in InitDatabase and re-queried with new
		/// parameters in DataInitialize; null until InitDatabase runs, which DataInitialize checks.
		/// </summary>
		private DataEngine DataSource3tableAMSZakl;
		private DataEngine DataSource9tableAMStanKosz;
		/// <summary>
		/// Report line objects, each created at the start of Run with this instance and cleared to
		/// null after the row loop; RowInitialize picks among them by type when appending to
		/// IODrukraka.
		/// </summary>
		private Report_Pods_StanZakPrzed_Stan_Bilans textDataPods_StanZakPrzed_Stan_Bilans;
		private Report_Pods_StanZakPrzed_Stan_Podatk textDataPods_StanZakPrzed_Stan_Podatk;
		private Report_Pods_StanZakPrzed_Stan_NKUP textDataPods_StanZakPrzed_Stan_NKUP;
		private Report_Pods_StanZakPrzed_Zak_Bilans textDataPods_StanZakPrzed_Zak_Bilans;
		private Report_Pods_StanZakPrzed_Zak_Podatk textDataPods_StanZakPrzed_Zak_Podatk;
		private Report_Pods_StanZakPrzed_Zak_NKUP textDataPods_StanZakPrzed_Zak_NKUP;
		private Report_Pods_StanZakPrzed_Ogolem_Bilans textDataPods_StanZakPrzed_Ogolem_Bilans;
		private Report_Pods_StanZakPrzed_Ogolem_Podatk textDataPods_StanZakPrzed_Ogolem_Podatk;
		private Report_Pods_StanZakPrzed_Ogolem_NKUP textDataPods_StanZakPrzed_Ogolem_NKUP;
		private Report_Pods_StanZakPrzed_Krecha_ textDataPods_StanZakPrzed_Krecha_;
		private Report_Pods_StanZakPrzed_Koniec_Wydruku textDataPods_StanZakPrzed_Koniec_Wydruku;
		private Report_Pods_StanZakPrzed_Przerwany_wydruk textDataPods_StanZakPrzed_Przerwany_wydruk;
		/// <summary>
		/// Current record of the AMSZakl lookup; RowInitialize uses its NaZak in the zakład
		/// comment.
		/// </summary>
		public AMSZakl tableAMSZaklLink3 = new AMSZakl();
		/// <summary>
		/// Current record of the AMStanKosz lookup; RowInitialize uses its NaStan in the stanowisko
		/// comment.
		/// </summary>
		public AMStanKosz tableAMStanKoszLink9 = new AMStanKosz();
		/// <summary>
		/// Starts as an empty string normalized to the v_Koment width, the same form the setter
		/// stores.
		/// </summary>
		public string field_v_Koment = Language.ZeroStr("", format_v_Koment);
		public Pods_StanZakPrzed() {
			RegisterFields();
		}
		/// <summary>
		/// Keeps the owner so the summary code can reach the totals and flags held by Wydruk and
		/// its parents.
		/// </summary>
		public Pods_StanZakPrzed(Wydruk parentControl) {
			this.parent = parentControl;
			this.RegisterFields();
		}
		public virtual string FormatPAR_Ile { get { return format_PAR_Ile; } }
		/// <summary>
		/// Selects which block RowInitialize prints; values other than 1 to 4 append nothing.
		/// </summary>
		public virtual int PAR_Ile {
			get {
				return field_PAR_Ile;
			}
			set {
				// Assigning the current value again neither marks the field dirty nor raises
				// eventUpdate_PAR_Ile.
				if (field_PAR_Ile != value) {
					field_PAR_Ile = value;
					isDirty_PAR_Ile = true;
					if (eventUpdate_PAR_Ile != null)
						eventUpdate_PAR_Ile(this, null);
				}
			}
		}
		/// <summary>
		/// Text view of PAR_Ile; setting it parses with Language.ValInt and goes through the
		/// PAR_Ile setter, so dirty flag and event follow the same rule as a direct assignment.
		/// </summary>
		public virtual string PAR_Ile_String {
			get {
				return Language.Str(PAR_Ile, format_PAR_Ile);
			}
			set{
				PAR_Ile = Language.ValInt(value, format_PAR_Ile);
			}
		}
		public virtual string Formatv_Koment { get { return format_v_Koment; } }
		public virtual string v_Koment {
			get {
				return field_v_Koment;
			}
			set {
				// The incoming text is normalized before the comparison, so a value that only
				// differs from the stored one before normalization counts as unchanged and raises
				// no event.
				if (field_v_Koment != Language.ZeroStr(value, format_v_Koment)) {
					field_v_Koment = Language.ZeroStr(value, format_v_Koment);
					isDirty_v_Koment = true;
					if (eventUpdate_v_Koment != null)
						eventUpdate_v_Koment(this, null);
				}
			}
		}
		public event System.EventHandler eventUpdate_PAR_Ile;
		public event System.EventHandler eventUpdate_v_Koment;
		/// <summary>
		/// Each Register call gives FieldStack the field name, type, a getter, a setter through the
		/// property (dirty flag and event), a raw setter that writes the backing field directly,
		/// and a dirty check.
		/// </summary>
		private void RegisterFields() {
			reflect = new FieldStack(this);
			reflect.Register("PAR Ile", null, typeof(int), delegate{ return PAR_Ile; }, delegate(object val){ PAR_Ile = (int)val; }, delegate(object val){ field_PAR_Ile = (int)val; }, delegate { return isDirty_PAR_Ile; });
			reflect.Register("v-Koment", null, typeof(string), delegate{ return v_Koment; }, delegate(object val){ v_Koment = (string)val; }, delegate(object val){ field_v_Koment = (string)val; }, delegate { return isDirty_v_Koment; });
			// Exposes the lookup columns that InitDatabase selects, so they can be read through
			// reflect like the own fields.
			tableAMSZaklLink3.RegisterRok(reflect);
			tableAMSZaklLink3.RegisterSyZak(reflect);
			tableAMSZaklLink3.RegisterNaZak(reflect);
			tableAMStanKoszLink9.RegisterRok(reflect);
			tableAMStanKoszLink9.RegisterSyZak(reflect);
			tableAMStanKoszLink9.RegisterSyStan(reflect);
			tableAMStanKoszLink9.RegisterNaStan(reflect);
		}
		/// <summary>
		/// Called by RowLoadData after every load attempt, so values just read from the tables do
		/// not count as user changes.
		/// </summary>
		private void ResetDirty() {
			this.isDirty_PAR_Ile = false;
			this.isDirty_v_Koment = false;
			tableAMSZaklLink3.ResetDirty();
			tableAMStanKoszLink9.ResetDirty();
		}
		/// <summary>
		/// Factory used by callers that hold a Wydruk; same as the parameterless path plus setting
		/// parent.
		/// </summary>
		public static Pods_StanZakPrzed Provide(Wydruk parentControl) {
			return new Pods_StanZakPrzed(parentControl);
		}
		/// <summary>
		/// Builds v_Koment and appends report lines for the block chosen by PAR_Ile. In blocks 1 to
		/// 3, up to three lines are appended, one per enabled flag among v_Bilansowa, v_Podatkowa
		/// and v_NKUP of parent.parent.parent, each carrying twelve per-period amounts plus an RR
		/// amount from parent. The label and the gross amount go only on the first line that is
		/// printed, so they appear once however many flags are set.
		/// </summary>
		private void RowInitialize() {
			if (PAR_Ile == 1) {
				// Label text is the literal prefix, the account of parent.v_SyStan formatted with
				// "#5P0Z0", and the station name read into tableAMStanKoszLink9 by DataInitialize;
				// if no station row was found, NaStan is empty and only the prefix and number
				// remain.
				v_Koment = "Ogółem stanowisko " + Language.Str(parent.v_SyStan.Konto_anal_, "#5P0Z0") + " " + tableAMStanKoszLink9.NaStan;
				// When v_Bilansowa is set this line is printed first, so it always carries the
				// label and the gross amount of the stanowisko.
				if (parent.parent.parent.v_Bilansowa) {
					parent.IODrukraka.Append(typeof(Report_Pods_StanZakPrzed_Stan_Bilans), new object[]{Language.Str(v_Koment, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_Brutto_SyStan.wartosc, "N########.##C"), Language.Str(parent.v_AMB_01_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_02_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_03_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_04_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_05_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_06_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_07_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_08_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_09_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_10_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_11_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_12_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_RR_SyStan.wartosc, "N#######.##C")});
				}
				if (parent.parent.parent.v_Podatkowa) {
					// The label and gross amount are filled only when v_Bilansowa is off;
					// otherwise both are empty strings. Example: v_Bilansowa false, v_Podatkowa
					// true, v_NKUP true gives a labelled Podatk line followed by an NKUP line with
					// blank label and gross columns.
					parent.IODrukraka.Append(typeof(Report_Pods_StanZakPrzed_Stan_Podatk), new object[]{Language.Str((parent.parent.parent.v_Bilansowa == false && parent.parent.parent.v_Podatkowa) ? v_Koment : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.v_Bilansowa == false && parent.parent.parent.v_Podatkowa) ? Language.Str(parent.v_Brutto_SyStan.wartosc, "N#8.2C") : "", "XXXXXXXXXXXXXX"), Language.Str(parent.v_AMP_01_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_02_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_03_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_04_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_05_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_06_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_07_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_08_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_09_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_10_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_11_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_12_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_RR_SyStan.wartosc, "N#######.##C")});
				}
				if (parent.parent.parent.v_NKUP) {
					// The label and gross amount appear here only when both v_Bilansowa and
					// v_Podatkowa are off, that is when this is the single line of the block.
					parent.IODrukraka.Append(typeof(Report_Pods_StanZakPrzed_Stan_NKUP), new object[]{Language.Str((parent.parent.parent.v_Bilansowa == false && parent.parent.parent.v_Podatkowa == false) ? v_Koment : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.v_Bilansowa == false && parent.parent.parent.v_Podatkowa == false) ? Language.Str(parent.v_Brutto_SyStan.wartosc, "N#8.2C") : "", "XXXXXXXXXXXXXX"), Language.Str(parent.v_AMN_01_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_02_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_03_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_04_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_05_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_06_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_07_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_08_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_09_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_10_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_11_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_12_SyStan.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_RR_SyStan.wartosc, "N#######.##C")});
				}
				// The line counter moves by one v_WysPoz per block, whether one, two or three
				// lines were appended above.
				parent.parent.v_Numer_Linii += parent.parent.v_WysPoz;
	
			}
			if (PAR_Ile == 2) {
				// Same layout as block 1 but at zakład level: the number comes from
				// parent.vSyZakOld formatted with "#3P0Z0" and the name from tableAMSZaklLink3,
				// with the SyZak totals.
				v_Koment = "Ogółem zakład " + Language.Str(parent.vSyZakOld.SY_zakladu_Z, "#3P0Z0") + " " + tableAMSZaklLink3.NaZak;
				if (parent.parent.parent.v_Bilansowa) {
					parent.IODrukraka.Append(typeof(Report_Pods_StanZakPrzed_Zak_Bilans), new object[]{Language.Str(v_Koment, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_Brutto_SyZak.wartosc, "N########.##C"), Language.Str(parent.v_AMB_01_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_02_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_03_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_04_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_05_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_06_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_07_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_08_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_09_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_10_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_11_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_12_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_RR_SyZak.wartosc, "N#######.##C")});
				}
				// Label and gross column follow the same first-printed-line rule as in block 1.
				if (parent.parent.parent.v_Podatkowa) {
					parent.IODrukraka.Append(typeof(Report_Pods_StanZakPrzed_Zak_Podatk), new object[]{Language.Str((parent.parent.parent.v_Bilansowa == false && parent.parent.parent.v_Podatkowa) ? v_Koment : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.v_Bilansowa == false && parent.parent.parent.v_Podatkowa) ? Language.Str(parent.v_Brutto_SyZak.wartosc, "N#8.2C") : "", "XXXXXXXXXXXXXX"), Language.Str(parent.v_AMP_01_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_02_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_03_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_04_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_05_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_06_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_07_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_08_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_09_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_10_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_11_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_12_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_RR_SyZak.wartosc, "N#######.##C")});
				}
				if (parent.parent.parent.v_NKUP) {
					parent.IODrukraka.Append(typeof(Report_Pods_StanZakPrzed_Zak_NKUP), new object[]{Language.Str((parent.parent.parent.v_Bilansowa == false && parent.parent.parent.v_Podatkowa == false) ? v_Koment : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.v_Bilansowa == false && parent.parent.parent.v_Podatkowa == false) ? Language.Str(parent.v_Brutto_SyZak.wartosc, "N#8.2C") : "", "XXXXXXXXXXXXXX"), Language.Str(parent.v_AMN_01_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_02_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_03_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_04_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_05_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_06_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_07_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_08_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_09_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_10_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_11_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_12_SyZak.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_RR_SyZak.wartosc, "N#######.##C")});
				}
				// As in block 1, one v_WysPoz per block.
				parent.parent.v_Numer_Linii += parent.parent.v_WysPoz;
	
			}
			// Grand-total block: a dash line, the Ogolem totals under the same first-printed-line
			// rule, another dash line and the closing line held in parent.parent.v_Linia_6.
			if (PAR_Ile == 3) {
				v_Koment = "Ogółem wydruk";
				// The dash line is v_Szer_Wydr characters long, so it matches the width set on
				// parent.parent.
				parent.IODrukraka.Append(typeof(Report_Pods_StanZakPrzed_Krecha_), new object[]{Language.Str(Strings.Repeat("-", parent.parent.v_Szer_Wydr), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")});
				if (parent.parent.parent.v_Bilansowa) {
					parent.IODrukraka.Append(typeof(Report_Pods_StanZakPrzed_Ogolem_Bilans), new object[]{Language.Str(v_Koment, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_Brutto_Ogolem.wartosc, "N########.##C"), Language.Str(parent.v_AMB_01_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_02_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_03_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_04_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_05_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_06_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_07_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_08_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_09_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_10_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_11_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_12_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMB_RR_Ogolem.wartosc, "N#######.##C")});
				}
				if (parent.parent.parent.v_Podatkowa) {
					parent.IODrukraka.Append(typeof(Report_Pods_StanZakPrzed_Ogolem_Podatk), new object[]{Language.Str((parent.parent.parent.v_Bilansowa == false && parent.parent.parent.v_Podatkowa) ? v_Koment : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.v_Bilansowa == false && parent.parent.parent.v_Podatkowa) ? Language.Str(parent.v_Brutto_Ogolem.wartosc, "N#8.2C") : "", "XXXXXXXXXXXXXX"), Language.Str(parent.v_AMP_01_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_02_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_03_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_04_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_05_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_06_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_07_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_08_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_09_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_10_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_11_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_12_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMP_RR_Ogolem.wartosc, "N#######.##C")});
				}
				if (parent.parent.parent.v_NKUP) {
					parent.IODrukraka.Append(typeof(Report_Pods_StanZakPrzed_Ogolem_NKUP), new object[]{Language.Str((parent.parent.parent.v_Bilansowa == false && parent.parent.parent.v_Podatkowa == false) ? v_Koment : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.v_Bilansowa == false && parent.parent.parent.v_Podatkowa == false) ? Language.Str(parent.v_Brutto_Ogolem.wartosc, "N#8.2C") : "", "XXXXXXXXXXXXXX"), Language.Str(parent.v_AMN_01_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_02_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_03_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_04_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_05_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_06_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_07_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_08_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_09_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_10_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_11_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_12_Ogolem.wartosc, "N#######.##C"), Language.Str(parent.v_AMN_RR_Ogolem.wartosc, "N#######.##C")});
				}
				parent.IODrukraka.Append(typeof(Report_Pods_StanZakPrzed_Krecha_), new object[]{Language.Str(Strings.Repeat("-", parent.parent.v_Szer_Wydr), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")});
				// The closing text is taken as is from parent.parent.v_Linia_6.Linia_wydruku;
				// nothing here builds it.
				parent.IODrukraka.Append(typeof(Report_Pods_StanZakPrzed_Koniec_Wydruku), new object[]{Language.Str(parent.parent.v_Linia_6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")});
				// Advances the line counter by a single v_WysPoz even though this block appends
				// more lines than the others.
				parent.parent.v_Numer_Linii += parent.parent.v_WysPoz;
	
			}
			// Interrupted-print block: a dash line and the fixed notice; it leaves v_Koment and
			// the line counter unchanged.
			if (PAR_Ile == 4) {
				parent.IODrukraka.Append(typeof(Report_Pods_StanZakPrzed_Krecha_), new object[]{Language.Str(Strings.Repeat("-", parent.parent.v_Szer_Wydr), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")});
				parent.IODrukraka.Append(typeof(Report_Pods_StanZakPrzed_Przerwany_wydruk), new object[]{Language.Str("!!! Wydruk przerwano !!!", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")});
			}
		}
		/// <summary>
		/// Limits each lookup to the listed columns, filters by the @…Min parameters that
		/// DataInitialize binds, orders by key 1 and keeps the resulting source for reuse on every
		/// row.
		/// </summary>
		private void InitDatabase() {
			tableAMSZaklLink3.SetFields("Rok,SyZak,NaZak");
			tableAMSZaklLink3.CreateTable();
			// Only the Min parameters take part in the filter; DataInitialize also binds Max
			// parameters, which this filter does not use.
			tableAMSZaklLink3.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			tableAMSZaklLink3.SetOrder(tableAMSZaklLink3.GetKey(1, true));
			DataSource3tableAMSZakl = tableAMSZaklLink3.GetSource();
			tableAMStanKoszLink9.SetFields("Rok,SyZak,SyStan,NaStan");
			tableAMStanKoszLink9.CreateTable();
			tableAMStanKoszLink9.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
			tableAMStanKoszLink9.SetOrder(tableAMStanKoszLink9.GetKey(1, true));
			DataSource9tableAMStanKosz = tableAMStanKoszLink9.GetSource();
		}
		/// <summary>
		/// Sequence is: create the control, create report objects, register the control, prepare
		/// the sources, loop rows, then Terminate and unregister. InitDatabase must precede the
		/// loop because DataInitialize re-queries the sources it builds.
		/// </summary>
		public virtual void Run() {
			#pragma warning disable 219
			executionControl = new ExecutionControl('M', false, false, true, false);
			if (true) {
				textDataPods_StanZakPrzed_Stan_Bilans = new Report_Pods_StanZakPrzed_Stan_Bilans(this);
			}
			if (true) {
				textDataPods_StanZakPrzed_Stan_Podatk = new Report_Pods_StanZakPrzed_Stan_Podatk(this);
			}
			if (true) {
				textDataPods_StanZakPrzed_Stan_NKUP = new Report_Pods_StanZakPrzed_Stan_NKUP(this);
			}
			if (true) {
				textDataPods_StanZakPrzed_Zak_Bilans = new Report_Pods_StanZakPrzed_Zak_Bilans(this);
			}
			if (true) {
				textDataPods_StanZakPrzed_Zak_Podatk = new Report_Pods_StanZakPrzed_Zak_Podatk(this);
			}
			if (true) {
				textDataPods_StanZakPrzed_Zak_NKUP = new Report_Pods_StanZakPrzed_Zak_NKUP(this);
			}
			if (true) {
				textDataPods_StanZakPrzed_Ogolem_Bilans = new Report_Pods_StanZakPrzed_Ogolem_Bilans(this);
			}
			if (true) {
				textDataPods_StanZakPrzed_Ogolem_Podatk = new Report_Pods_StanZakPrzed_Ogolem_Podatk(this);
			}
			if (true) {
				textDataPods_StanZakPrzed_Ogolem_NKUP = new Report_Pods_StanZakPrzed_Ogolem_NKUP(this);
			}
			if (true) {
				textDataPods_StanZakPrzed_Krecha_ = new Report_Pods_StanZakPrzed_Krecha_(this);
			}
			if (true) {
				textDataPods_StanZakPrzed_Koniec_Wydruku = new Report_Pods_StanZakPrzed_Koniec_Wydruku(this);
			}
			if (true) {
				textDataPods_StanZakPrzed_Przerwany_wydruk = new Report_Pods_StanZakPrzed_Przerwany_wydruk(this);
			}
			// The control stays on FormStack.Stack until after Terminate, so code reached during
			// the loop can find it there.
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// RowLoadData ends the loop once CurrentDataRow is not -1; because the first call sets
			// it to 0, the next call stops the loop, so one pass is the normal case.
			for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++) {
				RowInitialize();
				// In create, update and delete mode both lookup records are written back through
				// Update after the summary lines are appended.
				if (executionControl.IsCreateMode) {
					tableAMSZaklLink3.Update();
					tableAMStanKoszLink9.Update();
				}
				if (executionControl.IsUpdateMode) {
					tableAMSZaklLink3.Update();
					tableAMStanKoszLink9.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableAMSZaklLink3.Update();
					tableAMStanKoszLink9.Update();
				}
				// Lets the control process pending application events between rows.
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			// Dropping the report objects leaves this instance ready for another Run, which
			// recreates them.
			textDataPods_StanZakPrzed_Stan_Bilans = null;
			textDataPods_StanZakPrzed_Stan_Podatk = null;
			textDataPods_StanZakPrzed_Stan_NKUP = null;
			textDataPods_StanZakPrzed_Zak_Bilans = null;
			textDataPods_StanZakPrzed_Zak_Podatk = null;
			textDataPods_StanZakPrzed_Zak_NKUP = null;
			textDataPods_StanZakPrzed_Ogolem_Bilans = null;
			textDataPods_StanZakPrzed_Ogolem_Podatk = null;
			textDataPods_StanZakPrzed_Ogolem_NKUP = null;
			textDataPods_StanZakPrzed_Krecha_ = null;
			textDataPods_StanZakPrzed_Koniec_Wydruku = null;
			textDataPods_StanZakPrzed_Przerwany_wydruk = null;
		}
		/// <summary>
		/// Writes the backing field directly, so a value passed here sets neither the dirty flag
		/// nor eventUpdate_PAR_Ile; a null argument keeps the current PAR_Ile.
		/// </summary>
		public virtual void Run(int? ParamPAR_Ile) {
			if (ParamPAR_Ile.HasValue)
				field_PAR_Ile = ParamPAR_Ile.Value;
			Run();
		}
		/// <summary>
		/// Empty hook called by Run after the loop, before the control is removed from
		/// FormStack.Stack; subclasses may override it.
		/// </summary>
		public virtual void Terminate() {
		}
		public virtual void CloseForm() {
		}
		/// <summary>
		/// Returns false once a row has been loaded (CurrentDataRow not -1); otherwise loads row
		/// RowNumber, records it as current and reports the result of DataInitialize. Keys are
		/// disabled while it works and re-enabled on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			bool DataInitOK, QuitRowLoop;
			this.executionControl.DisableKeys = true;
			if (this.executionControl.CurrentDataRow != -1) {
				QuitRowLoop = true;
				if (QuitRowLoop) {
					this.executionControl.DisableKeys = false;
					return false;
				}
			}
			DataInitOK = DataInitialize(RowNumber);
			// Stored before the success check, so even a failed load marks a row as current and
			// ends the loop on the next call.
			this.executionControl.CurrentDataRow = RowNumber;
			if (DataInitOK) {
				ResetDirty();
				this.executionControl.DisableKeys = false;
				return true;
			} else {
				ResetDirty();
				this.executionControl.DisableKeys = false;
				return false;
			}
		}
		/// <summary>
		/// Re-queries each lookup with values taken from the parent chain and copies row 0 into the
		/// table record; with no match the record is reset to zeros and an empty name. It ends by
		/// returning true, so RowLoadData succeeds whenever it reaches this call.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			tableAMSZaklLink3.ResetIdentity();
			tableAMStanKoszLink9.ResetIdentity();
			if(DataSource3tableAMSZakl != null){
				// The year comes from parent.parent.parent.v_Rok_S; Min and Max get the same
				// value, which makes the lookup an exact match.
				DataSource3tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink3.PrepareRok(parent.parent.parent.v_Rok_S.Rok));
				DataSource3tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink3.PrepareRok(parent.parent.parent.v_Rok_S.Rok));
				// The zakład lookup is keyed by parent.vSyZakOld, the same value RowInitialize
				// prints in the zakład comment.
				DataSource3tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink3.PrepareSyZak(parent.vSyZakOld.SY_zakladu_Z));
				DataSource3tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink3.PrepareSyZak(parent.vSyZakOld.SY_zakladu_Z));
				DataSource3tableAMSZakl.ReinitSource();
			}
			if(DataSource3tableAMSZakl != null){
				// Only the first row of the result is read; any further matches are ignored.
				if(DataSource3tableAMSZakl.HasRow(0)){
					DataRowView dataRow = DataSource3tableAMSZakl.ReadRow(0);
					tableAMSZaklLink3.ReadIdentity(dataRow);
					tableAMSZaklLink3.ReadRok(dataRow);
					tableAMSZaklLink3.ReadSyZak(dataRow);
					tableAMSZaklLink3.ReadNaZak(dataRow);
				} else {
					// Clearing the record here keeps the previous row's name from showing up in
					// the comment when nothing matches.
					tableAMSZaklLink3.ResetIdentity();
					tableAMSZaklLink3.Rok = 0L;
					tableAMSZaklLink3.SyZak = 0L;
					tableAMSZaklLink3.NaZak = "";
				}
			}
			if(DataSource9tableAMStanKosz != null){
				DataSource9tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink9.PrepareRok(parent.parent.parent.v_Rok_S.Rok));
				DataSource9tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink9.PrepareRok(parent.parent.parent.v_Rok_S.Rok));
				// The stanowisko lookup uses SyZak and SyStan from parent.tableAMNKaSTra, not from
				// parent.vSyZakOld used for the zakład lookup above.
				DataSource9tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink9.PrepareSyZak(parent.tableAMNKaSTra.SyZak));
				DataSource9tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink9.PrepareSyZak(parent.tableAMNKaSTra.SyZak));
				DataSource9tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink9.PrepareSyStan(parent.tableAMNKaSTra.SyStan));
				DataSource9tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink9.PrepareSyStan(parent.tableAMNKaSTra.SyStan));
				DataSource9tableAMStanKosz.ReinitSource();
			}
			if(DataSource9tableAMStanKosz != null){
				if(DataSource9tableAMStanKosz.HasRow(0)){
					DataRowView dataRow = DataSource9tableAMStanKosz.ReadRow(0);
					tableAMStanKoszLink9.ReadIdentity(dataRow);
					tableAMStanKoszLink9.ReadRok(dataRow);
					tableAMStanKoszLink9.ReadSyZak(dataRow);
					tableAMStanKoszLink9.ReadSyStan(dataRow);
					tableAMStanKoszLink9.ReadNaStan(dataRow);
				} else {
					// With no match the station name is empty, so the block-1 comment ends after
					// the account number.
					tableAMStanKoszLink9.ResetIdentity();
					tableAMStanKoszLink9.Rok = 0L;
					tableAMStanKoszLink9.SyZak = 0L;
					tableAMStanKoszLink9.SyStan = 0L;
					tableAMStanKoszLink9.NaStan = "";
				}
			}
			return true;
		}
		/// <summary>
		/// Always returns false; overridable hook with no key handling of its own.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
}
