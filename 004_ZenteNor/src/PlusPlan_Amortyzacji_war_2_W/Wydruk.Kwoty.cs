/*
 * Exposes a fixed grid of amount holders as read-only, virtual, designer-hidden properties, each
 * returning the data_ field of the same name. Two series share one layout: v_AMN_ for months 01 to
 * 05, and v_AMP_ for months 02 to 12 plus RR. Each complete month carries seven levels in the
 * order base, _9, _99, _999, _Ogolem, _SyStan, _SyZak; AMN 05 is the exception, with only base,
 * _99 and _999. That gives 31 AMN and 84 AMP properties, 115 in all. Nothing here computes or
 * stores an amount, so all filling and reading happens through the returned holders.
 */
namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
	/// <summary>
	/// The amounts of Wydruk that its pieces use and none declares: the non-deductible month 01-05
	/// amounts and the tax month 02-RR amounts with their KRST (999, 99, 9), cost centre, plant and
	/// overall totals, over their holders in Wydruk.Dane.cs, as Wydruk.Wartosci.cs declares the rest.
	/// </summary>
	public partial class Wydruk
	{
		/// <summary>
		/// Hidden tells the Windows Forms designer serializer to skip this property, so no
		/// generated designer code writes or restores the holder. Every property below carries the
		/// same attribute, and a new one needs it too to stay out of designer code.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_01 { get { return this.data_v_AMN_01; } }
		/// <summary>
		/// Read-only and virtual, like the rest: callers cannot replace the holder through it, but
		/// a subclass may override the getter. Code that reads data_v_AMN_01_9 directly bypasses
		/// such an override. The _9 level comes right after the base because the suffixes follow
		/// ordinal order, with digits before letters.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_01_9 { get { return this.data_v_AMN_01_9; } }
		/// <summary>
		/// The naming rule, shown on one case: v_AMN_01_99 returns data_v_AMN_01_99. The getter
		/// names its field directly, so a property whose data_ field is missing or renamed stops
		/// compilation rather than failing at run time.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_01_99 { get { return this.data_v_AMN_01_99; } }
		/// <summary>
		/// global:: starts the lookup at the root namespace, so RalsaDex and System.ComponentModel
		/// resolve to the top-level namespaces even inside ZenteNor.PlusPlan_Amortyzacji_war_2_W,
		/// where a nested name could otherwise shadow them.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_01_999 { get { return this.data_v_AMN_01_999; } }
		/// <summary>
		/// Each getter reads its field on every call and returns whatever that field holds at that
		/// moment. A null field gives null, and a reassigned field is seen at once, because the
		/// property caches nothing.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_01_Ogolem { get { return this.data_v_AMN_01_Ogolem; } }
		/// <summary>
		/// _SyStan sorts before _SyZak because S precedes Z; these two close every complete month
		/// in both series.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_01_SyStan { get { return this.data_v_AMN_01_SyStan; } }
		/// <summary>
		/// Seventh and last level of AMN 01. Seven properties per complete month is the unit that
		/// every later count here builds on.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_01_SyZak { get { return this.data_v_AMN_01_SyZak; } }
		/// <summary>
		/// AMN 02 repeats the 01 layout exactly, base through _SyZak, and its property names differ
		/// from 01 only in the month digits.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_02 { get { return this.data_v_AMN_02; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_02_9 { get { return this.data_v_AMN_02_9; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_02_99 { get { return this.data_v_AMN_02_99; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_02_999 { get { return this.data_v_AMN_02_999; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_02_Ogolem { get { return this.data_v_AMN_02_Ogolem; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_02_SyStan { get { return this.data_v_AMN_02_SyStan; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_02_SyZak { get { return this.data_v_AMN_02_SyZak; } }
		/// <summary>
		/// AMN 03, the third complete month; 14 AMN properties precede it.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_03 { get { return this.data_v_AMN_03; } }
		/// <summary>
		/// The _9 level of month 03. Within every complete month it is the second entry, right
		/// after the base holder.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_03_9 { get { return this.data_v_AMN_03_9; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_03_99 { get { return this.data_v_AMN_03_99; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_03_999 { get { return this.data_v_AMN_03_999; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_03_Ogolem { get { return this.data_v_AMN_03_Ogolem; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_03_SyStan { get { return this.data_v_AMN_03_SyStan; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_03_SyZak { get { return this.data_v_AMN_03_SyZak; } }
		/// <summary>
		/// AMN 04, the last AMN month with all seven levels. After its _SyZak, 4 months times 7
		/// give 28 AMN properties.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_04 { get { return this.data_v_AMN_04; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_04_9 { get { return this.data_v_AMN_04_9; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_04_99 { get { return this.data_v_AMN_04_99; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_04_999 { get { return this.data_v_AMN_04_999; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_04_Ogolem { get { return this.data_v_AMN_04_Ogolem; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_04_SyStan { get { return this.data_v_AMN_04_SyStan; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_04_SyZak { get { return this.data_v_AMN_04_SyZak; } }
		/// <summary>
		/// AMN 05 breaks the pattern: only the base, _99 and _999 holders exist, with no _9,
		/// _Ogolem, _SyStan or _SyZak, so the AMN series ends at 28 plus 3, or 31 properties. A
		/// name such as v_AMN_05_9 does not exist here, and code that builds names from month and
		/// level has to leave those four out for 05.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_05 { get { return this.data_v_AMN_05; } }
		/// <summary>
		/// Same getter form as in the complete months; only the set of levels differs.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_05_99 { get { return this.data_v_AMN_05_99; } }
		/// <summary>
		/// Last AMN property. The AMP series that follows has no month 01.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_05_999 { get { return this.data_v_AMN_05_999; } }
		/// <summary>
		/// AMP begins at 02, and there is no v_AMP_01. The two series therefore share only months
		/// 02 to 05, and only in 02 to 04 do both carry the full seven levels.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_02 { get { return this.data_v_AMP_02; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_02_9 { get { return this.data_v_AMP_02_9; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_02_99 { get { return this.data_v_AMP_02_99; } }
		/// <summary>
		/// _999 ends the numeric levels; the three letter-named levels follow in the same order in
		/// every complete month.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_02_999 { get { return this.data_v_AMP_02_999; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_02_Ogolem { get { return this.data_v_AMP_02_Ogolem; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_02_SyStan { get { return this.data_v_AMP_02_SyStan; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_02_SyZak { get { return this.data_v_AMP_02_SyZak; } }
		/// <summary>
		/// AMP 03, with the same seven levels; 7 AMP properties precede it.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_03 { get { return this.data_v_AMP_03; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_03_9 { get { return this.data_v_AMP_03_9; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_03_99 { get { return this.data_v_AMP_03_99; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_03_999 { get { return this.data_v_AMP_03_999; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_03_Ogolem { get { return this.data_v_AMP_03_Ogolem; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_03_SyStan { get { return this.data_v_AMP_03_SyStan; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_03_SyZak { get { return this.data_v_AMP_03_SyZak; } }
		/// <summary>
		/// AMP 04; 14 AMP properties precede it, 7 each for 02 and 03.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_04 { get { return this.data_v_AMP_04; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_04_9 { get { return this.data_v_AMP_04_9; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_04_99 { get { return this.data_v_AMP_04_99; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_04_999 { get { return this.data_v_AMP_04_999; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_04_Ogolem { get { return this.data_v_AMP_04_Ogolem; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_04_SyStan { get { return this.data_v_AMP_04_SyStan; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_04_SyZak { get { return this.data_v_AMP_04_SyZak; } }
		/// <summary>
		/// AMP 05 is complete, unlike AMN 05: v_AMP_05_9, v_AMP_05_Ogolem, v_AMP_05_SyStan and
		/// v_AMP_05_SyZak all exist, so the two series differ in this month.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_05 { get { return this.data_v_AMP_05; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_05_9 { get { return this.data_v_AMP_05_9; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_05_99 { get { return this.data_v_AMP_05_99; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_05_999 { get { return this.data_v_AMP_05_999; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_05_Ogolem { get { return this.data_v_AMP_05_Ogolem; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_05_SyStan { get { return this.data_v_AMP_05_SyStan; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_05_SyZak { get { return this.data_v_AMP_05_SyZak; } }
		/// <summary>
		/// AMP 06, the first month with no AMN counterpart; 28 AMP properties precede it.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_06 { get { return this.data_v_AMP_06; } }
		/// <summary>
		/// v_AMP_06_9 exists even though no v_AMN_06 does; the levels of one series do not depend
		/// on the other.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_06_9 { get { return this.data_v_AMP_06_9; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_06_99 { get { return this.data_v_AMP_06_99; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_06_999 { get { return this.data_v_AMP_06_999; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_06_Ogolem { get { return this.data_v_AMP_06_Ogolem; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_06_SyStan { get { return this.data_v_AMP_06_SyStan; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_06_SyZak { get { return this.data_v_AMP_06_SyZak; } }
		/// <summary>
		/// AMP 07; 35 AMP properties precede it.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_07 { get { return this.data_v_AMP_07; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_07_9 { get { return this.data_v_AMP_07_9; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_07_99 { get { return this.data_v_AMP_07_99; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_07_999 { get { return this.data_v_AMP_07_999; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_07_Ogolem { get { return this.data_v_AMP_07_Ogolem; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_07_SyStan { get { return this.data_v_AMP_07_SyStan; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_07_SyZak { get { return this.data_v_AMP_07_SyZak; } }
		/// <summary>
		/// AMP 08; 42 AMP properties precede it.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_08 { get { return this.data_v_AMP_08; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_08_9 { get { return this.data_v_AMP_08_9; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_08_99 { get { return this.data_v_AMP_08_99; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_08_999 { get { return this.data_v_AMP_08_999; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_08_Ogolem { get { return this.data_v_AMP_08_Ogolem; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_08_SyStan { get { return this.data_v_AMP_08_SyStan; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_08_SyZak { get { return this.data_v_AMP_08_SyZak; } }
		/// <summary>
		/// AMP 09; 49 AMP properties precede it. The month is written with its leading zero, like
		/// every single-digit month here, so names built from a month number need two digits.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_09 { get { return this.data_v_AMP_09; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_09_9 { get { return this.data_v_AMP_09_9; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_09_99 { get { return this.data_v_AMP_09_99; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_09_999 { get { return this.data_v_AMP_09_999; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_09_Ogolem { get { return this.data_v_AMP_09_Ogolem; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_09_SyStan { get { return this.data_v_AMP_09_SyStan; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_09_SyZak { get { return this.data_v_AMP_09_SyZak; } }
		/// <summary>
		/// AMP 10; 56 AMP properties precede it.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_10 { get { return this.data_v_AMP_10; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_10_9 { get { return this.data_v_AMP_10_9; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_10_99 { get { return this.data_v_AMP_10_99; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_10_999 { get { return this.data_v_AMP_10_999; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_10_Ogolem { get { return this.data_v_AMP_10_Ogolem; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_10_SyStan { get { return this.data_v_AMP_10_SyStan; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_10_SyZak { get { return this.data_v_AMP_10_SyZak; } }
		/// <summary>
		/// AMP 11; 63 AMP properties precede it.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_11 { get { return this.data_v_AMP_11; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_11_9 { get { return this.data_v_AMP_11_9; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_11_99 { get { return this.data_v_AMP_11_99; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_11_999 { get { return this.data_v_AMP_11_999; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_11_Ogolem { get { return this.data_v_AMP_11_Ogolem; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_11_SyStan { get { return this.data_v_AMP_11_SyStan; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_11_SyZak { get { return this.data_v_AMP_11_SyZak; } }
		/// <summary>
		/// AMP 12, the last numbered month. Once its seven are done, 11 months times 7 give 77 AMP
		/// properties.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_12 { get { return this.data_v_AMP_12; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_12_9 { get { return this.data_v_AMP_12_9; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_12_99 { get { return this.data_v_AMP_12_99; } }
		/// <summary>
		/// Fourth of the seven levels for month 12; the three letter levels close the month before
		/// RR starts.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_12_999 { get { return this.data_v_AMP_12_999; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_12_Ogolem { get { return this.data_v_AMP_12_Ogolem; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_12_SyStan { get { return this.data_v_AMP_12_SyStan; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_12_SyZak { get { return this.data_v_AMP_12_SyZak; } }
		/// <summary>
		/// RR takes the month position in the name and carries the same seven levels, bringing AMP
		/// to 77 plus 7, or 84. Code that builds names from a month number needs a separate case
		/// for RR, as no number produces it.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_RR { get { return this.data_v_AMP_RR; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_RR_9 { get { return this.data_v_AMP_RR_9; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_RR_99 { get { return this.data_v_AMP_RR_99; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_RR_999 { get { return this.data_v_AMP_RR_999; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_RR_Ogolem { get { return this.data_v_AMP_RR_Ogolem; } }
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_RR_SyStan { get { return this.data_v_AMP_RR_SyStan; } }
		/// <summary>
		/// Last of the 115 properties. Adding a level or a month means adding the property with its
		/// attribute here and a data_ holder of the same name, and, to keep a series uniform, doing
		/// so for every month of that series.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMP_RR_SyZak { get { return this.data_v_AMP_RR_SyZak; } }
	}
}
