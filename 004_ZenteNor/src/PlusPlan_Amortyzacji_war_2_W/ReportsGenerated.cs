/*
 * Seven one-row text forms each turn an OutputRecord of fifteen strings into fixed-column fields,
 * and each reads those same columns back into values on the owner of its Pods_StanZakPrzed parent.
 * Generate puts Data[0] at column 0 (76 wide), Data[1] at column 81 (14 wide), Data[2] to Data[13]
 * in 13-wide columns starting at 95, and Data[14] at 252. A value only round-trips if Read uses
 * the same coordinates as Generate. The three Bilans forms also read back the first two columns,
 * into parent.v_Koment and a Brutto value. The Podatk and NKUP forms read only the thirteen
 * columns from 95 onward. Read reaches through parent.parent, so it needs the parent passed to the
 * constructor.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
	/// <summary>
	/// Maps the fifteen columns onto the SyStan group of values: the comment text, v_Brutto_SyStan,
	/// v_AMB_01 to v_AMB_12 and v_AMB_RR.
	/// </summary>
	public class Report_Pods_StanZakPrzed_Stan_Bilans : TextOutputForm
	{
		/// <summary>
		/// Set only by the one-argument constructor and never reassigned; Read dereferences it and
		/// its own parent on every call.
		/// </summary>
		private Pods_StanZakPrzed parent;
		/// <summary>
		/// Leaves parent null, so an instance made this way can run Generate but not Read.
		/// </summary>
		public Report_Pods_StanZakPrzed_Stan_Bilans(): base()
		{
		}

		/// <summary>
		/// The form keeps this reference so that Read can write into the parent and the parent's
		/// parent.
		/// </summary>
		public Report_Pods_StanZakPrzed_Stan_Bilans(Pods_StanZakPrzed parent): base()
		{
			this.parent = parent;
		}

		/// <summary>
		/// These numbers must cover the field layout: every field sits at second coordinate 0 with
		/// fourth argument 1, and the rightmost ends at 252 + 13 = 265, inside 272.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[] { 272, 1 };
		}

		/// <summary>
		/// Expects record.Data to hold at least fifteen entries, each a string or null; any other
		/// type fails the cast. Data[i] for i from 2 to 13 lands at column 95 + 13*(i-2), so
		/// Data[2] is at 95 and Data[13] is at 238.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			// Left-aligned by default. Columns 76 to 80 stay empty before the next field.
			TextField(0, 0, 76, 1, (string)record.Data[0]);
			// In the Bilans forms this 14-wide column is right-aligned. The Podatk and NKUP forms
			// leave it at the default alignment.
			TextField(81, 0, 14, 1, (string)record.Data[1], HorizontalAlign.Right);
			TextField(95, 0, 13, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(108, 0, 13, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(121, 0, 13, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(134, 0, 13, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(147, 0, 13, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(160, 0, 13, 1, (string)record.Data[7], HorizontalAlign.Right);
			TextField(173, 0, 13, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(186, 0, 13, 1, (string)record.Data[9], HorizontalAlign.Right);
			TextField(199, 0, 13, 1, (string)record.Data[10], HorizontalAlign.Right);
			TextField(212, 0, 13, 1, (string)record.Data[11], HorizontalAlign.Right);
			TextField(225, 0, 13, 1, (string)record.Data[12], HorizontalAlign.Right);
			TextField(238, 0, 13, 1, (string)record.Data[13], HorizontalAlign.Right);
			// Starts at 252, one column past where the 238 field ends (238 + 13 = 251), so this
			// field is offset from the 13-step pattern by one.
			TextField(252, 0, 13, 1, (string)record.Data[14], HorizontalAlign.Right);
		}

		/// <summary>
		/// Each TextRead uses exactly the coordinates of the matching TextField in Generate.
		/// Changing a column or width in one method without the other makes Read pick up the wrong
		/// text.
		/// </summary>
		public override void Read()
		{
			// The 76-wide text is passed with the parent's Formatv_Koment to Language.ValStr, and
			// the result, not the raw text, is stored in v_Koment.
			parent.v_Koment = Language.ValStr(base.TextRead(0, 0, 76, 1), parent.Formatv_Koment);
			// This value and the thirteen that follow are stored as the raw text of their columns,
			// through wartosc_String, with no conversion here.
			parent.parent.v_Brutto_SyStan.wartosc_String = base.TextRead(81, 0, 14, 1);
			parent.parent.v_AMB_01_SyStan.wartosc_String = base.TextRead(95, 0, 13, 1);
			parent.parent.v_AMB_02_SyStan.wartosc_String = base.TextRead(108, 0, 13, 1);
			parent.parent.v_AMB_03_SyStan.wartosc_String = base.TextRead(121, 0, 13, 1);
			parent.parent.v_AMB_04_SyStan.wartosc_String = base.TextRead(134, 0, 13, 1);
			parent.parent.v_AMB_05_SyStan.wartosc_String = base.TextRead(147, 0, 13, 1);
			parent.parent.v_AMB_06_SyStan.wartosc_String = base.TextRead(160, 0, 13, 1);
			parent.parent.v_AMB_07_SyStan.wartosc_String = base.TextRead(173, 0, 13, 1);
			parent.parent.v_AMB_08_SyStan.wartosc_String = base.TextRead(186, 0, 13, 1);
			parent.parent.v_AMB_09_SyStan.wartosc_String = base.TextRead(199, 0, 13, 1);
			parent.parent.v_AMB_10_SyStan.wartosc_String = base.TextRead(212, 0, 13, 1);
			parent.parent.v_AMB_11_SyStan.wartosc_String = base.TextRead(225, 0, 13, 1);
			parent.parent.v_AMB_12_SyStan.wartosc_String = base.TextRead(238, 0, 13, 1);
			// The RR value comes from the shifted column at 252, not from 251.
			parent.parent.v_AMB_RR_SyStan.wartosc_String = base.TextRead(252, 0, 13, 1);
		}
	}

	/// <summary>
	/// Same layout as the Bilans forms, but it fills the SyStan values of the AMP series and leaves
	/// the first two columns out of Read.
	/// </summary>
	public class Report_Pods_StanZakPrzed_Stan_Podatk : TextOutputForm
	{
		/// <summary>
		/// Read dereferences this field and its parent, so it must be set through the one-argument
		/// constructor.
		/// </summary>
		private Pods_StanZakPrzed parent;
		public Report_Pods_StanZakPrzed_Stan_Podatk(): base()
		{
		}

		/// <summary>
		/// Keeps the owner whose parent receives the AMP SyStan values in Read.
		/// </summary>
		public Report_Pods_StanZakPrzed_Stan_Podatk(Pods_StanZakPrzed parent): base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[] { 272, 1 };
		}

		/// <summary>
		/// Expects at least fifteen string-or-null entries in record.Data, laid out at the same
		/// columns as every other form here.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 76, 1, (string)record.Data[0]);
			// Unlike the Bilans forms, this field is not right-aligned.
			TextField(81, 0, 14, 1, (string)record.Data[1]);
			TextField(95, 0, 13, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(108, 0, 13, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(121, 0, 13, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(134, 0, 13, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(147, 0, 13, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(160, 0, 13, 1, (string)record.Data[7], HorizontalAlign.Right);
			TextField(173, 0, 13, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(186, 0, 13, 1, (string)record.Data[9], HorizontalAlign.Right);
			TextField(199, 0, 13, 1, (string)record.Data[10], HorizontalAlign.Right);
			TextField(212, 0, 13, 1, (string)record.Data[11], HorizontalAlign.Right);
			TextField(225, 0, 13, 1, (string)record.Data[12], HorizontalAlign.Right);
			TextField(238, 0, 13, 1, (string)record.Data[13], HorizontalAlign.Right);
			TextField(252, 0, 13, 1, (string)record.Data[14], HorizontalAlign.Right);
		}

		/// <summary>
		/// Reads only the thirteen columns from 95 onward. The text written at columns 0 and 81 is
		/// never read back, so parent.v_Koment and any Brutto value keep whatever they held before.
		/// </summary>
		public override void Read()
		{
			// AMP_01 to AMP_12 take columns 95, 108, … 238 in order, 13 apart, and AMP_RR follows
			// at 252.
			parent.parent.v_AMP_01_SyStan.wartosc_String = base.TextRead(95, 0, 13, 1);
			parent.parent.v_AMP_02_SyStan.wartosc_String = base.TextRead(108, 0, 13, 1);
			parent.parent.v_AMP_03_SyStan.wartosc_String = base.TextRead(121, 0, 13, 1);
			parent.parent.v_AMP_04_SyStan.wartosc_String = base.TextRead(134, 0, 13, 1);
			parent.parent.v_AMP_05_SyStan.wartosc_String = base.TextRead(147, 0, 13, 1);
			parent.parent.v_AMP_06_SyStan.wartosc_String = base.TextRead(160, 0, 13, 1);
			parent.parent.v_AMP_07_SyStan.wartosc_String = base.TextRead(173, 0, 13, 1);
			parent.parent.v_AMP_08_SyStan.wartosc_String = base.TextRead(186, 0, 13, 1);
			parent.parent.v_AMP_09_SyStan.wartosc_String = base.TextRead(199, 0, 13, 1);
			parent.parent.v_AMP_10_SyStan.wartosc_String = base.TextRead(212, 0, 13, 1);
			parent.parent.v_AMP_11_SyStan.wartosc_String = base.TextRead(225, 0, 13, 1);
			parent.parent.v_AMP_12_SyStan.wartosc_String = base.TextRead(238, 0, 13, 1);
			parent.parent.v_AMP_RR_SyStan.wartosc_String = base.TextRead(252, 0, 13, 1);
		}
	}

	/// <summary>
	/// Same fifteen-column layout, feeding the AMN series of SyStan values; like the Podatk form it
	/// reads nothing from columns 0 and 81.
	/// </summary>
	public class Report_Pods_StanZakPrzed_Stan_NKUP : TextOutputForm
	{
		/// <summary>
		/// Must be supplied by the one-argument constructor before Read is called.
		/// </summary>
		private Pods_StanZakPrzed parent;
		public Report_Pods_StanZakPrzed_Stan_NKUP(): base()
		{
		}

		public Report_Pods_StanZakPrzed_Stan_NKUP(Pods_StanZakPrzed parent): base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[] { 272, 1 };
		}

		/// <summary>
		/// Data[0] and Data[1] are shown with default alignment, and the rest are right-aligned in
		/// 13-wide columns.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 76, 1, (string)record.Data[0]);
			TextField(81, 0, 14, 1, (string)record.Data[1]);
			TextField(95, 0, 13, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(108, 0, 13, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(121, 0, 13, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(134, 0, 13, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(147, 0, 13, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(160, 0, 13, 1, (string)record.Data[7], HorizontalAlign.Right);
			TextField(173, 0, 13, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(186, 0, 13, 1, (string)record.Data[9], HorizontalAlign.Right);
			TextField(199, 0, 13, 1, (string)record.Data[10], HorizontalAlign.Right);
			TextField(212, 0, 13, 1, (string)record.Data[11], HorizontalAlign.Right);
			TextField(225, 0, 13, 1, (string)record.Data[12], HorizontalAlign.Right);
			TextField(238, 0, 13, 1, (string)record.Data[13], HorizontalAlign.Right);
			TextField(252, 0, 13, 1, (string)record.Data[14], HorizontalAlign.Right);
		}

		/// <summary>
		/// Only the thirteen right-aligned columns flow back, into the AMN_..._SyStan values on
		/// parent.parent.
		/// </summary>
		public override void Read()
		{
			// Column 95 maps to the first value; each following value is 13 columns further on, up
			// to 238, and then RR at 252.
			parent.parent.v_AMN_01_SyStan.wartosc_String = base.TextRead(95, 0, 13, 1);
			parent.parent.v_AMN_02_SyStan.wartosc_String = base.TextRead(108, 0, 13, 1);
			parent.parent.v_AMN_03_SyStan.wartosc_String = base.TextRead(121, 0, 13, 1);
			parent.parent.v_AMN_04_SyStan.wartosc_String = base.TextRead(134, 0, 13, 1);
			parent.parent.v_AMN_05_SyStan.wartosc_String = base.TextRead(147, 0, 13, 1);
			parent.parent.v_AMN_06_SyStan.wartosc_String = base.TextRead(160, 0, 13, 1);
			parent.parent.v_AMN_07_SyStan.wartosc_String = base.TextRead(173, 0, 13, 1);
			parent.parent.v_AMN_08_SyStan.wartosc_String = base.TextRead(186, 0, 13, 1);
			parent.parent.v_AMN_09_SyStan.wartosc_String = base.TextRead(199, 0, 13, 1);
			parent.parent.v_AMN_10_SyStan.wartosc_String = base.TextRead(212, 0, 13, 1);
			parent.parent.v_AMN_11_SyStan.wartosc_String = base.TextRead(225, 0, 13, 1);
			parent.parent.v_AMN_12_SyStan.wartosc_String = base.TextRead(238, 0, 13, 1);
			parent.parent.v_AMN_RR_SyStan.wartosc_String = base.TextRead(252, 0, 13, 1);
		}
	}

	/// <summary>
	/// Bilans form for the SyZak group: the comment text, v_Brutto_SyZak, v_AMB_01 to v_AMB_12 and
	/// v_AMB_RR.
	/// </summary>
	public class Report_Pods_StanZakPrzed_Zak_Bilans : TextOutputForm
	{
		/// <summary>
		/// Dereferenced twice in Read (parent and parent.parent), so it must not be left null by
		/// the parameterless constructor.
		/// </summary>
		private Pods_StanZakPrzed parent;
		public Report_Pods_StanZakPrzed_Zak_Bilans(): base()
		{
		}

		public Report_Pods_StanZakPrzed_Zak_Bilans(Pods_StanZakPrzed parent): base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[] { 272, 1 };
		}

		/// <summary>
		/// Right-aligns every column except the first, the same as the other two Bilans forms.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 76, 1, (string)record.Data[0]);
			TextField(81, 0, 14, 1, (string)record.Data[1], HorizontalAlign.Right);
			TextField(95, 0, 13, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(108, 0, 13, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(121, 0, 13, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(134, 0, 13, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(147, 0, 13, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(160, 0, 13, 1, (string)record.Data[7], HorizontalAlign.Right);
			TextField(173, 0, 13, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(186, 0, 13, 1, (string)record.Data[9], HorizontalAlign.Right);
			TextField(199, 0, 13, 1, (string)record.Data[10], HorizontalAlign.Right);
			TextField(212, 0, 13, 1, (string)record.Data[11], HorizontalAlign.Right);
			TextField(225, 0, 13, 1, (string)record.Data[12], HorizontalAlign.Right);
			TextField(238, 0, 13, 1, (string)record.Data[13], HorizontalAlign.Right);
			TextField(252, 0, 13, 1, (string)record.Data[14], HorizontalAlign.Right);
		}

		/// <summary>
		/// Reads all fifteen columns back.
		/// </summary>
		public override void Read()
		{
			// Writes the same parent.v_Koment as the SyStan and Ogolem Bilans forms. If more than
			// one of them is read for the same parent, the last Read to run sets the value.
			parent.v_Koment = Language.ValStr(base.TextRead(0, 0, 76, 1), parent.Formatv_Koment);
			// Brutto for SyZak comes from the 14-wide column at 81, one column wider than the
			// columns that follow.
			parent.parent.v_Brutto_SyZak.wartosc_String = base.TextRead(81, 0, 14, 1);
			parent.parent.v_AMB_01_SyZak.wartosc_String = base.TextRead(95, 0, 13, 1);
			parent.parent.v_AMB_02_SyZak.wartosc_String = base.TextRead(108, 0, 13, 1);
			parent.parent.v_AMB_03_SyZak.wartosc_String = base.TextRead(121, 0, 13, 1);
			parent.parent.v_AMB_04_SyZak.wartosc_String = base.TextRead(134, 0, 13, 1);
			parent.parent.v_AMB_05_SyZak.wartosc_String = base.TextRead(147, 0, 13, 1);
			parent.parent.v_AMB_06_SyZak.wartosc_String = base.TextRead(160, 0, 13, 1);
			parent.parent.v_AMB_07_SyZak.wartosc_String = base.TextRead(173, 0, 13, 1);
			parent.parent.v_AMB_08_SyZak.wartosc_String = base.TextRead(186, 0, 13, 1);
			parent.parent.v_AMB_09_SyZak.wartosc_String = base.TextRead(199, 0, 13, 1);
			parent.parent.v_AMB_10_SyZak.wartosc_String = base.TextRead(212, 0, 13, 1);
			parent.parent.v_AMB_11_SyZak.wartosc_String = base.TextRead(225, 0, 13, 1);
			parent.parent.v_AMB_12_SyZak.wartosc_String = base.TextRead(238, 0, 13, 1);
			parent.parent.v_AMB_RR_SyZak.wartosc_String = base.TextRead(252, 0, 13, 1);
		}
	}

	/// <summary>
	/// Podatk form for the SyZak group, filling the AMP_..._SyZak values from the columns at 95 and
	/// beyond.
	/// </summary>
	public class Report_Pods_StanZakPrzed_Zak_Podatk : TextOutputForm
	{
		/// <summary>
		/// Needed by Read, which writes into parent.parent.
		/// </summary>
		private Pods_StanZakPrzed parent;
		public Report_Pods_StanZakPrzed_Zak_Podatk(): base()
		{
		}

		public Report_Pods_StanZakPrzed_Zak_Podatk(Pods_StanZakPrzed parent): base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[] { 272, 1 };
		}

		/// <summary>
		/// Data[1] keeps the default alignment here, while Data[2] to Data[14] are right-aligned.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 76, 1, (string)record.Data[0]);
			TextField(81, 0, 14, 1, (string)record.Data[1]);
			TextField(95, 0, 13, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(108, 0, 13, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(121, 0, 13, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(134, 0, 13, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(147, 0, 13, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(160, 0, 13, 1, (string)record.Data[7], HorizontalAlign.Right);
			TextField(173, 0, 13, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(186, 0, 13, 1, (string)record.Data[9], HorizontalAlign.Right);
			TextField(199, 0, 13, 1, (string)record.Data[10], HorizontalAlign.Right);
			TextField(212, 0, 13, 1, (string)record.Data[11], HorizontalAlign.Right);
			TextField(225, 0, 13, 1, (string)record.Data[12], HorizontalAlign.Right);
			TextField(238, 0, 13, 1, (string)record.Data[13], HorizontalAlign.Right);
			TextField(252, 0, 13, 1, (string)record.Data[14], HorizontalAlign.Right);
		}

		/// <summary>
		/// Skips columns 0 and 81 and reads the thirteen AMP columns, leaving parent.v_Koment
		/// unchanged.
		/// </summary>
		public override void Read()
		{
			parent.parent.v_AMP_01_SyZak.wartosc_String = base.TextRead(95, 0, 13, 1);
			parent.parent.v_AMP_02_SyZak.wartosc_String = base.TextRead(108, 0, 13, 1);
			parent.parent.v_AMP_03_SyZak.wartosc_String = base.TextRead(121, 0, 13, 1);
			parent.parent.v_AMP_04_SyZak.wartosc_String = base.TextRead(134, 0, 13, 1);
			parent.parent.v_AMP_05_SyZak.wartosc_String = base.TextRead(147, 0, 13, 1);
			parent.parent.v_AMP_06_SyZak.wartosc_String = base.TextRead(160, 0, 13, 1);
			parent.parent.v_AMP_07_SyZak.wartosc_String = base.TextRead(173, 0, 13, 1);
			parent.parent.v_AMP_08_SyZak.wartosc_String = base.TextRead(186, 0, 13, 1);
			parent.parent.v_AMP_09_SyZak.wartosc_String = base.TextRead(199, 0, 13, 1);
			parent.parent.v_AMP_10_SyZak.wartosc_String = base.TextRead(212, 0, 13, 1);
			parent.parent.v_AMP_11_SyZak.wartosc_String = base.TextRead(225, 0, 13, 1);
			parent.parent.v_AMP_12_SyZak.wartosc_String = base.TextRead(238, 0, 13, 1);
			// The RR value comes from the column at 252, one column past the end of the 238 field.
			parent.parent.v_AMP_RR_SyZak.wartosc_String = base.TextRead(252, 0, 13, 1);
		}
	}

	/// <summary>
	/// NKUP form for the SyZak group. Its layout matches the other forms, and Read fills the
	/// AMN_..._SyZak values.
	/// </summary>
	public class Report_Pods_StanZakPrzed_Zak_NKUP : TextOutputForm
	{
		/// <summary>
		/// Dereferenced by Read, so set it with the one-argument constructor.
		/// </summary>
		private Pods_StanZakPrzed parent;
		public Report_Pods_StanZakPrzed_Zak_NKUP(): base()
		{
		}

		public Report_Pods_StanZakPrzed_Zak_NKUP(Pods_StanZakPrzed parent): base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[] { 272, 1 };
		}

		/// <summary>
		/// Data[0] and Data[1] keep the default alignment, and the thirteen later columns are
		/// right-aligned.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 76, 1, (string)record.Data[0]);
			TextField(81, 0, 14, 1, (string)record.Data[1]);
			TextField(95, 0, 13, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(108, 0, 13, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(121, 0, 13, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(134, 0, 13, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(147, 0, 13, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(160, 0, 13, 1, (string)record.Data[7], HorizontalAlign.Right);
			TextField(173, 0, 13, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(186, 0, 13, 1, (string)record.Data[9], HorizontalAlign.Right);
			TextField(199, 0, 13, 1, (string)record.Data[10], HorizontalAlign.Right);
			TextField(212, 0, 13, 1, (string)record.Data[11], HorizontalAlign.Right);
			TextField(225, 0, 13, 1, (string)record.Data[12], HorizontalAlign.Right);
			TextField(238, 0, 13, 1, (string)record.Data[13], HorizontalAlign.Right);
			TextField(252, 0, 13, 1, (string)record.Data[14], HorizontalAlign.Right);
		}

		/// <summary>
		/// Reads back only the columns from 95 on, so the text at 0 and 81 is display-only for this
		/// form.
		/// </summary>
		public override void Read()
		{
			parent.parent.v_AMN_01_SyZak.wartosc_String = base.TextRead(95, 0, 13, 1);
			parent.parent.v_AMN_02_SyZak.wartosc_String = base.TextRead(108, 0, 13, 1);
			parent.parent.v_AMN_03_SyZak.wartosc_String = base.TextRead(121, 0, 13, 1);
			parent.parent.v_AMN_04_SyZak.wartosc_String = base.TextRead(134, 0, 13, 1);
			parent.parent.v_AMN_05_SyZak.wartosc_String = base.TextRead(147, 0, 13, 1);
			parent.parent.v_AMN_06_SyZak.wartosc_String = base.TextRead(160, 0, 13, 1);
			parent.parent.v_AMN_07_SyZak.wartosc_String = base.TextRead(173, 0, 13, 1);
			parent.parent.v_AMN_08_SyZak.wartosc_String = base.TextRead(186, 0, 13, 1);
			parent.parent.v_AMN_09_SyZak.wartosc_String = base.TextRead(199, 0, 13, 1);
			parent.parent.v_AMN_10_SyZak.wartosc_String = base.TextRead(212, 0, 13, 1);
			parent.parent.v_AMN_11_SyZak.wartosc_String = base.TextRead(225, 0, 13, 1);
			parent.parent.v_AMN_12_SyZak.wartosc_String = base.TextRead(238, 0, 13, 1);
			parent.parent.v_AMN_RR_SyZak.wartosc_String = base.TextRead(252, 0, 13, 1);
		}
	}

	/// <summary>
	/// Bilans form for the Ogolem group: the comment text, v_Brutto_Ogolem, v_AMB_01 to v_AMB_12
	/// and v_AMB_RR.
	/// </summary>
	public class Report_Pods_StanZakPrzed_Ogolem_Bilans : TextOutputForm
	{
		/// <summary>
		/// Read uses this reference and its parent, so it must come from the one-argument
		/// constructor.
		/// </summary>
		private Pods_StanZakPrzed parent;
		public Report_Pods_StanZakPrzed_Ogolem_Bilans(): base()
		{
		}

		public Report_Pods_StanZakPrzed_Ogolem_Bilans(Pods_StanZakPrzed parent): base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[] { 272, 1 };
		}

		/// <summary>
		/// Same column layout and alignment as the SyStan and SyZak Bilans forms, so one record
		/// shape serves all three.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 76, 1, (string)record.Data[0]);
			TextField(81, 0, 14, 1, (string)record.Data[1], HorizontalAlign.Right);
			TextField(95, 0, 13, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(108, 0, 13, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(121, 0, 13, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(134, 0, 13, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(147, 0, 13, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(160, 0, 13, 1, (string)record.Data[7], HorizontalAlign.Right);
			TextField(173, 0, 13, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(186, 0, 13, 1, (string)record.Data[9], HorizontalAlign.Right);
			TextField(199, 0, 13, 1, (string)record.Data[10], HorizontalAlign.Right);
			TextField(212, 0, 13, 1, (string)record.Data[11], HorizontalAlign.Right);
			TextField(225, 0, 13, 1, (string)record.Data[12], HorizontalAlign.Right);
			TextField(238, 0, 13, 1, (string)record.Data[13], HorizontalAlign.Right);
			TextField(252, 0, 13, 1, (string)record.Data[14], HorizontalAlign.Right);
		}

		/// <summary>
		/// Reads all fifteen columns: the comment goes to the parent and the fourteen values go to
		/// the parent's parent.
		/// </summary>
		public override void Read()
		{
			// Shares parent.v_Koment with the other Bilans forms, converted through
			// Language.ValStr with Formatv_Koment in the same way.
			parent.v_Koment = Language.ValStr(base.TextRead(0, 0, 76, 1), parent.Formatv_Koment);
			parent.parent.v_Brutto_Ogolem.wartosc_String = base.TextRead(81, 0, 14, 1);
			parent.parent.v_AMB_01_Ogolem.wartosc_String = base.TextRead(95, 0, 13, 1);
			parent.parent.v_AMB_02_Ogolem.wartosc_String = base.TextRead(108, 0, 13, 1);
			parent.parent.v_AMB_03_Ogolem.wartosc_String = base.TextRead(121, 0, 13, 1);
			parent.parent.v_AMB_04_Ogolem.wartosc_String = base.TextRead(134, 0, 13, 1);
			parent.parent.v_AMB_05_Ogolem.wartosc_String = base.TextRead(147, 0, 13, 1);
			parent.parent.v_AMB_06_Ogolem.wartosc_String = base.TextRead(160, 0, 13, 1);
			parent.parent.v_AMB_07_Ogolem.wartosc_String = base.TextRead(173, 0, 13, 1);
			parent.parent.v_AMB_08_Ogolem.wartosc_String = base.TextRead(186, 0, 13, 1);
			parent.parent.v_AMB_09_Ogolem.wartosc_String = base.TextRead(199, 0, 13, 1);
			parent.parent.v_AMB_10_Ogolem.wartosc_String = base.TextRead(212, 0, 13, 1);
			parent.parent.v_AMB_11_Ogolem.wartosc_String = base.TextRead(225, 0, 13, 1);
			parent.parent.v_AMB_12_Ogolem.wartosc_String = base.TextRead(238, 0, 13, 1);
			// As in every form, the RR value is read from column 252 with width 13, matching the
			// last TextField in Generate.
			parent.parent.v_AMB_RR_Ogolem.wartosc_String = base.TextRead(252, 0, 13, 1);
		}
	}
}
