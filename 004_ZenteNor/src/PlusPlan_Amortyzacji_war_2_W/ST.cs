/*
 * Prints the report lines for one fixed-asset record held by the parent Wydruk. Run registers an
 * ExecutionControl on FormStack.Stack, creates the four line forms and loops over RowLoadData and
 * RowInitialize. RowLoadData stops the loop once CurrentDataRow holds a row number, so the body
 * runs at most once per Run. RowInitialize appends a Bilansowa, Podatkowa and NKUP line to
 * parent.IODrukraka, each only if its flag three parents up is set, and it may add a date line;
 * the flag mix decides which line carries the identifying columns. The Report_ST_Linia_* classes
 * place each value array at fixed columns and can parse those columns back into the parent's
 * fields.
 */
using System.Collections;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
	public class ST
	{
		#region Fields

		/// <summary>
		/// Created anew in each Run and kept on FormStack.Stack only while the row loop runs;
		/// RowLoadData reads and sets its CurrentDataRow and DisableKeys.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Set by RegisterFields from both constructors, so it is never left unassigned after
		/// construction.
		/// </summary>
		public FieldStack reflect;
		
		/// <summary>
		/// Source of every printed value: record fields come from parent.tableAMNKaSTra, totals
		/// from parent.v_AM*, and the line-selection flags from parent.parent.parent.
		/// </summary>
		[ParentProgram(false, true)]
		public Wydruk parent;
		
		/// <summary>
		/// The four line forms are non-null only inside Run: they are built before the loop and set
		/// back to null after Terminate.
		/// </summary>
		private Report_ST_Linia_Bilansowa textDataST_Linia_Bilansowa;
		private Report_ST_Linia_Podatkowa textDataST_Linia_Podatkowa;
		private Report_ST_Linia_NKUP textDataST_Linia_NKUP;
		private Report_ST_Linia textDataST_Linia;
		#endregion

		/// <summary>
		/// Leaves parent null, and RowInitialize dereferences parent, so parent must be assigned
		/// before Run is called on an instance built this way.
		/// </summary>
		public ST()
		{
			RegisterFields();
		}

		public ST(Wydruk parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);
		}

		/// <summary>
		/// Factory equivalent to the one-argument constructor.
		/// </summary>
		public static ST Provide(Wydruk parentControl)
		{
			return new ST(parentControl);
		}

		/// <summary>
		/// Each Append passes a form type, an array of formatted strings whose positions become
		/// record.Data indices in that form's Generate, and two empty arrays. Adding or removing an
		/// entry shifts every later column.
		/// </summary>
		private void RowInitialize()
		{
			// The Bilansowa line always fills its identifying columns (group codes, inventory
			// number, name characters 1-30, WPBrutto). The coefficient column shows WspSkupNskup
			// with four decimals when v_wsppodwskupnkup equals "S", otherwise WspPodwBil, and the
			// result is then padded to seven characters. UlgaInwNarast greater than 0 prints "T";
			// 0 or less prints an empty string.
			if (parent.parent.parent.v_Bilansowa)
			{
				parent.IODrukraka.Append(typeof(ZenteNor.PlusPlan_Amortyzacji_war_2_W.Report_ST_Linia_Bilansowa), new object[] { Language.Str(parent.tableAMNKaSTra.SyZak, "###P0Z0"), 
				                         Language.Str(parent.tableAMNKaSTra.SyStan, "#######P0Z0"), 
				                         Language.Str(parent.tableAMNKaSTra.KRST, "###Z0"), Language.Str(parent.tableAMNKaSTra.NrInw, Strings.STrim( parent.parent.parent.tableAMParAmorLink2.WzorNrInw)), 
				                         Language.Str(Strings.SSubstring(parent.tableAMNKaSTra.Nazwa, 1, 30), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
				                         Language.Str(parent.tableAMNKaSTra.StopaBil, "###.##"), 
				                         Language.Str(Strings.StrEquals(parent.parent.parent.v_wsppodwskupnkup, "S")
				                                      ? Language.Str(parent.tableAMNKaSTra.WspSkupNskup, " #.####")
				                                      : Language.Str(parent.tableAMNKaSTra.WspPodwBil, "##.##"), "XXXXXXX"), 
				                         Language.Str(parent.v_MetBil.S_Metoda_amortyzacji, "XX", parent.v_MetBil.range_S_Metoda_amortyzacji), 
				                         Language.Str(parent.tableAMNKaSTra.Sezon, "X"), 
				                         Language.Str((parent.tableAMNKaSTra.UlgaInwNarast > 0)
				                                      ? "T"
				                                      : "", "X"), 
				                         Language.Str(parent.tableAMNKaSTra.WPBrutto, "N#######.##C"), 
				                         Language.Str(parent.v_AMB_01.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMB_02.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMB_03.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMB_04.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMB_05.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMB_06.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMB_07.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMB_08.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMB_09.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMB_10.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMB_11.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMB_12.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMB_RR.wartosc, "N########.##C") }, new object[0], new object[0]);
			}
			// The identifying columns of the Podatkowa line are filled only when Bilansowa is off;
			// otherwise they are blank so the line sits under the Bilansowa line. With both flags
			// on, the inventory-number column shows "Eks." plus DzEkspl as DD.MM.YY if
			// v_Druk_DzEkspl_.Tak_Nie_P is set, and the name column shows characters 31-60.
			// Example: a 45-character name gives characters 1-30 on the Bilansowa line and 31-45
			// here. Sezon becomes "T"/"N" here, while the Bilansowa line prints it raw.
			if (parent.parent.parent.v_Podatkowa)
			{
				parent.IODrukraka.Append(typeof(ZenteNor.PlusPlan_Amortyzacji_war_2_W.Report_ST_Linia_Podatkowa), new object[] { Language.Str((parent.parent.parent.v_Podatkowa && !(parent.parent.parent.v_Bilansowa))
				                                                                                                             ? Language.Str(parent.tableAMNKaSTra.SyZak, "#3P0Z0")
				                                                                                                             : "", "XXX"), 
				                         Language.Str((parent.parent.parent.v_Podatkowa && !(parent.parent.parent.v_Bilansowa))
				                                      ? Language.Str(parent.tableAMNKaSTra.SyStan, "#7P0Z0")
				                                      : "", "XXXXXXX"), 
				                         Language.Str((parent.parent.parent.v_Podatkowa && !(parent.parent.parent.v_Bilansowa))
				                                      ? Language.Str(parent.tableAMNKaSTra.KRST, "#3Z0")
				                                      : "", "XXX"), 
				                         Language.Str((parent.parent.parent.v_Podatkowa && !(parent.parent.parent.v_Bilansowa))
				                                      ? parent.tableAMNKaSTra.NrInw
				                                      : ((parent.parent.parent.v_Druk_DzEkspl_.Tak_Nie_P && parent.parent.parent.v_Bilansowa))
				                                        ? "Eks." + Dates.DateToString(parent.tableAMNKaSTra.DzEkspl, "DD.MM.YY")
				                                        : "", (parent.parent.parent.v_Podatkowa && !(parent.parent.parent.v_Bilansowa))
				                                               ? Strings.STrim( parent.parent.parent.tableAMParAmorLink2.WzorNrInw)
				                                               : Strings.Repeat("X", 12)), 
				                         Language.Str((parent.parent.parent.v_Bilansowa && parent.parent.parent.v_Podatkowa)
				                                      ? Strings.SSubstring(parent.tableAMNKaSTra.Nazwa, 31, 30)
				                                      : (!parent.parent.parent.v_Bilansowa)
				                                        ? Strings.SSubstring(parent.tableAMNKaSTra.Nazwa, 1, 30)
				                                        : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
				                         Language.Str(parent.tableAMNKaSTra.StopaPod, "###.##"), 
				                         Language.Str(Strings.StrEquals(parent.parent.parent.v_wsppodwskupnkup, "S")
				                                      ? Language.Str(parent.tableAMNKaSTra.WspSkupNskup, " #.####")
				                                      : Language.Str(parent.tableAMNKaSTra.WspPodwPod, "##.##"), "XXXXXXX"), 
				                         Language.Str(parent.v_MetPod.S_Metoda_amortyzacji, "XX", parent.v_MetPod.range_S_Metoda_amortyzacji), 
				                         Language.Str((parent.parent.parent.v_Podatkowa && !(parent.parent.parent.v_Bilansowa))
				                                      ? (parent.tableAMNKaSTra.Sezon
				                                         ? "T"
				                                         : "N")
				                                      : "", "X"), 
				                         Language.Str((parent.parent.parent.v_Podatkowa && !(parent.parent.parent.v_Bilansowa))
				                                      ? ((parent.tableAMNKaSTra.UlgaInwNarast > 0)
				                                         ? "T"
				                                         : "")
				                                      : "", "X"), 
				                         Language.Str((parent.parent.parent.v_Podatkowa && !(parent.parent.parent.v_Bilansowa))
				                                      ? Language.Str(parent.tableAMNKaSTra.WPBrutto, "N#7.2C")
				                                      : "", "XXXXXXXXXXXXX"), 
				                         Language.Str(parent.v_AMP_01.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMP_02.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMP_03.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMP_04.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMP_05.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMP_06.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMP_07.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMP_08.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMP_09.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMP_10.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMP_11.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMP_12.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMP_RR.wartosc, "N########.##C") }, new object[0], new object[0]);
			}
			// The NKUP line carries the identifying columns only when neither Bilansowa nor
			// Podatkowa is on. The "Eks." date goes into its number column only when exactly one
			// of those two is on, since with both on the Podatkowa line already holds it. Name:
			// Bilansowa without Podatkowa gives characters 31-60, neither gives 1-30, both give
			// empty. Unlike the other lines, the coefficient is always WspSkupNskup, whatever
			// v_wsppodwskupnkup holds.
			if (parent.parent.parent.v_NKUP)
			{
				parent.IODrukraka.Append(typeof(ZenteNor.PlusPlan_Amortyzacji_war_2_W.Report_ST_Linia_NKUP), new object[] { Language.Str((((parent.parent.parent.v_NKUP && !(parent.parent.parent.v_Podatkowa)) && !(parent.parent.parent.v_Bilansowa)))
				                                                                                                             ? Language.Str(parent.tableAMNKaSTra.SyZak, "#3P0Z0")
				                                                                                                             : "", "XXX"), 
				                         Language.Str(((parent.parent.parent.v_NKUP && !(parent.parent.parent.v_Podatkowa)) && !(parent.parent.parent.v_Bilansowa))
				                                      ? Language.Str(parent.tableAMNKaSTra.SyStan, "#7P0Z0")
				                                      : "", "XXXXXXX"), 
				                         Language.Str(((parent.parent.parent.v_NKUP && !(parent.parent.parent.v_Podatkowa)) && !(parent.parent.parent.v_Bilansowa))
				                                      ? Language.Str(parent.tableAMNKaSTra.KRST, "#3Z0")
				                                      : "", "XXX"), 
				                         Language.Str((((parent.parent.parent.v_NKUP && !(parent.parent.parent.v_Podatkowa)) && !(parent.parent.parent.v_Bilansowa)))
				                                      ? parent.tableAMNKaSTra.NrInw
				                                      : ((parent.parent.parent.v_Druk_DzEkspl_.Tak_Nie_P && parent.parent.parent.v_Bilansowa && !(parent.parent.parent.v_Podatkowa))
				                                          || (parent.parent.parent.v_Druk_DzEkspl_.Tak_Nie_P && parent.parent.parent.v_Podatkowa && !(parent.parent.parent.v_Bilansowa)))
				                                        ? "Eks." + Dates.DateToString(parent.tableAMNKaSTra.DzEkspl, "DD.MM.YY")
				                                        : "", (((parent.parent.parent.v_NKUP && !(parent.parent.parent.v_Bilansowa)) && !(parent.parent.parent.v_Podatkowa)))
				                                               ? Strings.STrim( parent.parent.parent.tableAMParAmorLink2.WzorNrInw)
				                                               : Strings.Repeat("X", 12)), 
				                         Language.Str((parent.parent.parent.v_Bilansowa && !(parent.parent.parent.v_Podatkowa))
				                                      ? Strings.SSubstring(parent.tableAMNKaSTra.Nazwa, 31, 30)
				                                      : ((!(parent.parent.parent.v_Bilansowa) && !(parent.parent.parent.v_Podatkowa)))
				                                        ? Strings.SSubstring(parent.tableAMNKaSTra.Nazwa, 1, 30)
				                                        : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
				                         Language.Str(parent.tableAMNKaSTra.StopaPod, "###.##"), Language.Str(parent.tableAMNKaSTra.WspSkupNskup, "#.####"), 
				                         Language.Str(parent.v_MetPod.S_Metoda_amortyzacji, "XX", parent.v_MetPod.range_S_Metoda_amortyzacji), 
				                         Language.Str((((parent.parent.parent.v_NKUP && !(parent.parent.parent.v_Podatkowa)) && !(parent.parent.parent.v_Bilansowa)))
				                                      ? (parent.tableAMNKaSTra.Sezon
				                                         ? "T"
				                                         : "N")
				                                      : "", "X"), 
				                         Language.Str((((parent.parent.parent.v_NKUP && !(parent.parent.parent.v_Podatkowa)) && !(parent.parent.parent.v_Bilansowa)))
				                                      ? ((parent.tableAMNKaSTra.UlgaInwNarast > 0)
				                                         ? "T"
				                                         : "")
				                                      : "", "X"), 
				                         Language.Str((((parent.parent.parent.v_NKUP && !(parent.parent.parent.v_Bilansowa)) && !(parent.parent.parent.v_Podatkowa)))
				                                      ? Language.Str(parent.tableAMNKaSTra.WPBrutto, "N#7.2C")
				                                      : "", "XXXXXXXXXXXXX"), 
				                         Language.Str(parent.v_AMN_01.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMN_02.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMN_03.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMN_04.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMN_05.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMN_06.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMN_07.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMN_08.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMN_09.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMN_10.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMN_11.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMN_12.wartosc, "N#######.##C"), 
				                         Language.Str(parent.v_AMN_RR.wartosc, "N########.##C") }, new object[0], new object[0]);
			}
			// Counts the three selected line types. Only when exactly one was printed is there no
			// second line to hold the "Eks." date, so a separate Report_ST_Linia line with DzEkspl
			// is appended when date printing is on. Example: only NKUP set gives a count of 1, so
			// with Tak_Nie_P true the date line follows; NKUP plus Bilansowa gives 2, so the date
			// goes on the NKUP line instead.
			if (((parent.parent.parent.v_Podatkowa ? 1 : 0) + (parent.parent.parent.v_NKUP ? 1 : 0) + (parent.parent.parent.v_Bilansowa ? 1 : 0)) == 1 && parent.parent.parent.v_Druk_DzEkspl_.Tak_Nie_P)
				parent.IODrukraka.Append(typeof(ZenteNor.PlusPlan_Amortyzacji_war_2_W.Report_ST_Linia), new object[] { Language.Str(parent.tableAMNKaSTra.DzEkspl, "DD/MM/YYZ") }, new object[0], new object[0]);
			// The line counter grows by v_WysPoz once per call, not by the number of records
			// appended above.
			parent.parent.v_Numer_Linii = parent.parent.v_Numer_Linii + parent.parent.v_WysPoz;
		}

		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('M', false, false, true, false);
			
			// The forms must exist before the loop, because RowInitialize appends records of their
			// types.
			this.textDataST_Linia_Bilansowa = new Report_ST_Linia_Bilansowa(this);
			this.textDataST_Linia_Podatkowa = new Report_ST_Linia_Podatkowa(this);
			this.textDataST_Linia_NKUP = new Report_ST_Linia_NKUP(this);
			this.textDataST_Linia = new Report_ST_Linia(this);
			// Pushed before the loop and removed only after Terminate, so both the row loop and
			// Terminate run with this control on the stack.
			FormStack.Stack.Add(this.executionControl);
	
			// Trace: the first RowLoadData(0) can pass and sets CurrentDataRow to 0;
			// RowLoadData(1) then sees 0, which is not -1, and returns false, so at most one row
			// is printed.
			for (int currentRow = 0; RowLoadData(currentRow); currentRow++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			
			// Terminate runs before the control is removed and before the forms are set to null.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			
			this.textDataST_Linia_Bilansowa = null;
			this.textDataST_Linia_Podatkowa = null;
			this.textDataST_Linia_NKUP = null;
			this.textDataST_Linia = null;
		}

		/// <summary>
		/// Empty virtual hook; Run calls it once after the row loop.
		/// </summary>
		public virtual void Terminate()
		{
		}

		/// <summary>
		/// Empty virtual hook with no caller in this class.
		/// </summary>
		public virtual void CloseForm()
		{
		}

		/// <summary>
		/// stopLoading is always true, so the first test depends only on CurrentDataRow: any value
		/// other than -1 ends loading. DisableKeys is true while a row loads and is reset to false
		/// on every return path. Because DataInitialize always returns true, a call that gets past
		/// the first test always returns true.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			bool result;
			bool stopLoading = true;
			
			executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow != -1 && stopLoading == true)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			
			result = DataInitialize(RowNumber);
			// Stores the row number even when DataInitialize fails, so the next call stops at the
			// first test.
			executionControl.CurrentDataRow = RowNumber;
			
			if (result)
			{
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				executionControl.DisableKeys = false;
				return false;
			}
		}

		/// <summary>
		/// Always reports success and loads nothing; the one-row limit comes only from the guard in
		/// RowLoadData.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			bool result = true;
			return result;
		}

		/// <summary>
		/// Returns false for any input and does not use sendKeyBack.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}

	/// <summary>
	/// Lays out the 24 strings that RowInitialize builds for the Bilansowa line; indices 0-10 are
	/// identifying data, 11-22 the twelve AMB values, 23 the AMB_RR value.
	/// </summary>
	public class Report_ST_Linia_Bilansowa : TextOutputForm
	{
		private ST parent;
		
		public Report_ST_Linia_Bilansowa() : base()
		{
		}

		public Report_ST_Linia_Bilansowa(ST parent) : base()
		{
			this.parent = parent;
		}

		/// <summary>
		/// One row; the widest field, at column 251 with width 14, ends at column 264, inside the
		/// 272 width.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[] {272, 1};
		}

		/// <summary>
		/// Fields are separated by one blank column, for example 0-2, then 4-10, then 12-14. Column
		/// 76 always holds the literal "B". The twelve monthly values step by 13 columns from 95 to
		/// 238 (Data[11] at 95, Data[22] at 238), and the RR value gets width 14 to match its wider
		/// N########.##C format.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			base.TextField(0, 0, 3, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
			base.TextField(4, 0, 7, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
			base.TextField(12, 0, 3, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
			base.TextField(16, 0, 12, 1, (string)record.Data[3]);
			base.TextField(29, 0, 30, 1, (string)record.Data[4]);
			base.TextField(59, 0, 6, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
			base.TextField(66, 0, 7, 1, (string)record.Data[6]);
			base.TextField(73, 0, 2, 1, (string)record.Data[7]);
			base.TextField(76, 0, 1, 1, "B");
			base.TextField(78, 0, 1, 1, (string)record.Data[8]);
			base.TextField(80, 0, 1, 1, (string)record.Data[9]);
			base.TextField(82, 0, 13, 1, (string)record.Data[10], TextOutputForm.HorizontalAlign.Right);
			base.TextField(95, 0, 13, 1, (string)record.Data[11], TextOutputForm.HorizontalAlign.Right);
			base.TextField(108, 0, 13, 1, (string)record.Data[12], TextOutputForm.HorizontalAlign.Right);
			base.TextField(121, 0, 13, 1, (string)record.Data[13], TextOutputForm.HorizontalAlign.Right);
			base.TextField(134, 0, 13, 1, (string)record.Data[14], TextOutputForm.HorizontalAlign.Right);
			base.TextField(147, 0, 13, 1, (string)record.Data[15], TextOutputForm.HorizontalAlign.Right);
			base.TextField(160, 0, 13, 1, (string)record.Data[16], TextOutputForm.HorizontalAlign.Right);
			base.TextField(173, 0, 13, 1, (string)record.Data[17], TextOutputForm.HorizontalAlign.Right);
			base.TextField(186, 0, 13, 1, (string)record.Data[18], TextOutputForm.HorizontalAlign.Right);
			base.TextField(199, 0, 13, 1, (string)record.Data[19], TextOutputForm.HorizontalAlign.Right);
			base.TextField(212, 0, 13, 1, (string)record.Data[20], TextOutputForm.HorizontalAlign.Right);
			base.TextField(225, 0, 13, 1, (string)record.Data[21], TextOutputForm.HorizontalAlign.Right);
			base.TextField(238, 0, 13, 1, (string)record.Data[22], TextOutputForm.HorizontalAlign.Right);
			base.TextField(251, 0, 14, 1, (string)record.Data[23], TextOutputForm.HorizontalAlign.Right);
		}

		/// <summary>
		/// Parses the printed columns back into parent.parent, the Wydruk, through its _String
		/// setters or Language.ValStr with the field's own format. The name (29), coefficient (66)
		/// and UlgaInwNarast (80) columns are not read back.
		/// </summary>
		public override void Read()
		{
			parent.parent.tableAMNKaSTra.SyZak_String = base.TextRead(0, 0, 3, 1);
			parent.parent.tableAMNKaSTra.SyStan_String = base.TextRead(4, 0, 7, 1);
			parent.parent.tableAMNKaSTra.KRST_String = base.TextRead(12, 0, 3, 1);
			parent.parent.tableAMNKaSTra.NrInw = Language.ValStr(base.TextRead(16, 0, 12, 1), parent.parent.tableAMNKaSTra.FormatNrInw);
			parent.parent.tableAMNKaSTra.StopaBil_String = base.TextRead(59, 0, 6, 1);
			parent.parent.v_MetBil.S_Metoda_amortyzacji = Language.ValStr(base.TextRead(73, 0, 2, 1), parent.parent.v_MetBil.FormatS_Metoda_amortyzacji);
			parent.parent.tableAMNKaSTra.Sezon_String = base.TextRead(78, 0, 1, 1);
			parent.parent.tableAMNKaSTra.WPBrutto_String = base.TextRead(82, 0, 13, 1);
			parent.parent.v_AMB_01.wartosc_String = base.TextRead(95, 0, 13, 1);
			parent.parent.v_AMB_02.wartosc_String = base.TextRead(108, 0, 13, 1);
			parent.parent.v_AMB_03.wartosc_String = base.TextRead(121, 0, 13, 1);
			parent.parent.v_AMB_04.wartosc_String = base.TextRead(134, 0, 13, 1);
			parent.parent.v_AMB_05.wartosc_String = base.TextRead(147, 0, 13, 1);
			parent.parent.v_AMB_06.wartosc_String = base.TextRead(160, 0, 13, 1);
			parent.parent.v_AMB_07.wartosc_String = base.TextRead(173, 0, 13, 1);
			parent.parent.v_AMB_08.wartosc_String = base.TextRead(186, 0, 13, 1);
			parent.parent.v_AMB_09.wartosc_String = base.TextRead(199, 0, 13, 1);
			parent.parent.v_AMB_10.wartosc_String = base.TextRead(212, 0, 13, 1);
			parent.parent.v_AMB_11.wartosc_String = base.TextRead(225, 0, 13, 1);
			parent.parent.v_AMB_12.wartosc_String = base.TextRead(238, 0, 13, 1);
			parent.parent.v_AMB_RR.wartosc_String = base.TextRead(251, 0, 14, 1);
		}
	}

	/// <summary>
	/// Same 272-by-1 geometry and column positions as the Bilansowa form, with "P" at column 76.
	/// The first five fields and WPBrutto at column 82 are placed without the Right alignment used
	/// there, since RowInitialize already pads or blanks them.
	/// </summary>
	public class Report_ST_Linia_Podatkowa : TextOutputForm
	{
		private ST parent;

		public Report_ST_Linia_Podatkowa() : base()
		{
		}

		public Report_ST_Linia_Podatkowa(ST parent) : base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[] {272, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			base.TextField(0, 0, 3, 1, (string)record.Data[0]);
			base.TextField(4, 0, 7, 1, (string)record.Data[1]);
			base.TextField(12, 0, 3, 1, (string)record.Data[2]);
			base.TextField(16, 0, 12, 1, (string)record.Data[3]);
			base.TextField(29, 0, 30, 1, (string)record.Data[4]);
			base.TextField(59, 0, 6, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
			base.TextField(66, 0, 7, 1, (string)record.Data[6]);
			base.TextField(73, 0, 2, 1, (string)record.Data[7]);
			base.TextField(76, 0, 1, 1, "P");
			base.TextField(78, 0, 1, 1, (string)record.Data[8]);
			base.TextField(80, 0, 1, 1, (string)record.Data[9]);
			base.TextField(82, 0, 13, 1, (string)record.Data[10]);
			base.TextField(95, 0, 13, 1, (string)record.Data[11], TextOutputForm.HorizontalAlign.Right);
			base.TextField(108, 0, 13, 1, (string)record.Data[12], TextOutputForm.HorizontalAlign.Right);
			base.TextField(121, 0, 13, 1, (string)record.Data[13], TextOutputForm.HorizontalAlign.Right);
			base.TextField(134, 0, 13, 1, (string)record.Data[14], TextOutputForm.HorizontalAlign.Right);
			base.TextField(147, 0, 13, 1, (string)record.Data[15], TextOutputForm.HorizontalAlign.Right);
			base.TextField(160, 0, 13, 1, (string)record.Data[16], TextOutputForm.HorizontalAlign.Right);
			base.TextField(173, 0, 13, 1, (string)record.Data[17], TextOutputForm.HorizontalAlign.Right);
			base.TextField(186, 0, 13, 1, (string)record.Data[18], TextOutputForm.HorizontalAlign.Right);
			base.TextField(199, 0, 13, 1, (string)record.Data[19], TextOutputForm.HorizontalAlign.Right);
			base.TextField(212, 0, 13, 1, (string)record.Data[20], TextOutputForm.HorizontalAlign.Right);
			base.TextField(225, 0, 13, 1, (string)record.Data[21], TextOutputForm.HorizontalAlign.Right);
			base.TextField(238, 0, 13, 1, (string)record.Data[22], TextOutputForm.HorizontalAlign.Right);
			base.TextField(251, 0, 14, 1, (string)record.Data[23], TextOutputForm.HorizontalAlign.Right);
		}

		/// <summary>
		/// Reads back only the StopaPod rate, the v_MetPod method and the thirteen AMP values. The
		/// identifying columns are not parsed, so when Bilansowa is also printed and they are
		/// blank, nothing is overwritten with empty text.
		/// </summary>
		public override void Read()
		{
			parent.parent.tableAMNKaSTra.StopaPod_String = base.TextRead(59, 0, 6, 1);
			parent.parent.v_MetPod.S_Metoda_amortyzacji = Language.ValStr(base.TextRead(73, 0, 2, 1), parent.parent.v_MetPod.FormatS_Metoda_amortyzacji);
			parent.parent.v_AMP_01.wartosc_String = base.TextRead(95, 0, 13, 1);
			parent.parent.v_AMP_02.wartosc_String = base.TextRead(108, 0, 13, 1);
			parent.parent.v_AMP_03.wartosc_String = base.TextRead(121, 0, 13, 1);
			parent.parent.v_AMP_04.wartosc_String = base.TextRead(134, 0, 13, 1);
			parent.parent.v_AMP_05.wartosc_String = base.TextRead(147, 0, 13, 1);
			parent.parent.v_AMP_06.wartosc_String = base.TextRead(160, 0, 13, 1);
			parent.parent.v_AMP_07.wartosc_String = base.TextRead(173, 0, 13, 1);
			parent.parent.v_AMP_08.wartosc_String = base.TextRead(186, 0, 13, 1);
			parent.parent.v_AMP_09.wartosc_String = base.TextRead(199, 0, 13, 1);
			parent.parent.v_AMP_10.wartosc_String = base.TextRead(212, 0, 13, 1);
			parent.parent.v_AMP_11.wartosc_String = base.TextRead(225, 0, 13, 1);
			parent.parent.v_AMP_12.wartosc_String = base.TextRead(238, 0, 13, 1);
			parent.parent.v_AMP_RR.wartosc_String = base.TextRead(251, 0, 14, 1);
		}
	}
}
