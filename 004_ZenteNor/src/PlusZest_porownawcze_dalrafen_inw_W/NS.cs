/*
 * Prints the page-break block of a report. If a header has already been printed, it closes the
 * current page and opens the next one; otherwise it prints the first-page header. Run drives a
 * one-row loop through RowLoadData and calls RowFinalize for that row, keeping its own
 * ExecutionControl pushed on FormStack meanwhile. The page number, line counter, title and
 * header-done flag live three parents up, the output engine two parents up, and the organisation
 * rows and grouping flag on the direct Wydruk parent. The page-number procedure instance is kept
 * in a field so that Terminate, CloseForm and ProcessKeys can forward to it.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusZest_porownawcze_dalrafen_inw_W
{
    public class NS
    {
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Direct owner. RowFinalize reads parent, parent.parent and parent.parent.parent, so this
		/// whole chain must be set before Run.
		/// </summary>
		[ParentProgram(false, true)]
		public Wydruk parent;
		/// <summary>
		/// Assigned at each page break in RowFinalize and null until the first one, which is why
		/// the forwarding methods check it for null.
		/// </summary>
		public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
		/// <summary>
		/// Leaves parent null, so parent has to be assigned before Run is called.
		/// </summary>
		public NS()
		{
			RegisterFields();
		}
		public NS(Wydruk parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		private void RegisterFields()
		{
			reflect = new FieldStack((object)this, false);
		}
		/// <summary>
		/// Builds an instance bound to its owning Wydruk.
		/// </summary>
		public static NS Provide(Wydruk parentControl)
		{
			return new NS(parentControl);
		}
		/// <summary>
		/// Exactly one of the two top-level branches runs, because the first branch does not change
		/// Czy_byl_NAGL_wydruku and the second branch tests the same value.
		/// </summary>
		private void RowFinalize()
		{
			if (parent.parent.parent.Czy_byl_NAGL_wydruku)
			{
				// The page number is raised first and passed in. The value copied back from the
				// procedure is the one printed in the page-end block.
				parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.v_NR_Strony_wydruku + 1;
				// A fresh instance is fetched from the repository at each page break, and the
				// field keeps the latest one for Terminate, CloseForm and ProcessKeys.
				ProgPlusiNagl_strony_linia_2_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>((object)this);
				ProgPlusiNagl_strony_linia_2_PROC.Run(new int?(parent.parent.parent.P_szerokosc_wydruku), parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, new int?(parent.parent.parent.v_NR_Strony_wydruku), parent.parent.parent.L6.Linia_wydruku);
				// Width, title, page number and the second header line are passed in and then read
				// back, so the procedure may change any of them.
				parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
				parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.parent.parent.L6.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
                TextOutputEngine pageEndOutput = parent.parent.IODrukarkaEkranPlik;
                Type pageEndReport = typeof(Report_Wydruk_Koniec_str_19);
                object[] pageEndValues = new object[2];
                // The page number uses a four-position picture, followed by the character with
                // code 12.
                pageEndValues[0] = Language.Str(parent.parent.parent.v_NR_Strony_wydruku, "####");
                pageEndValues[1] = Language.Str(Language.ToOldChar(12), "X");
                pageEndOutput.Append(pageEndReport, pageEndValues, new object[0], new object[0]);
				// With a header on every page, the full five-field header is printed and the line
				// counter is reset to 10. Otherwise the short header led by L6 is printed and the
				// counter is reset to 6.
				if (parent.parent.parent.P_Nagl_na_str.Tak_Nie_P)
				{
                    TextOutputEngine headerOutput = parent.parent.IODrukarkaEkranPlik;
                    Type headerReport = typeof(Report_Wydruk_Pocz_str_1_13);
                    object[] headerValues = new object[5];
                    headerValues[0] = Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU");
                    headerValues[1] = Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    // When vs_wydr_wg_dalrafen_ is set, the organisation lines nest by Podmiot: Z
                    // prints only the Zakład line, S adds the cost line, and M adds the
                    // Materialnie odpow. line as well. Any other Podmiot, or the flag being off,
                    // gives empty strings padded to the picture width.
                    headerValues[2] = Language.Str((((parent.vs_wydr_wg_dalrafen_) && ((((Strings.StrEquals(parent.tableNagInwLink43.Podmiot, "Z")) || (Strings.StrEquals(parent.tableNagInwLink43.Podmiot, "S"))) || (Strings.StrEquals(parent.tableNagInwLink43.Podmiot, "M")))))) ? "Zakład " + Language.Str(parent.tableDalrafenInw.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + parent.tableAMSZaklLink51.NaZak : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    headerValues[3] = Language.Str((((parent.vs_wydr_wg_dalrafen_) && (((Strings.StrEquals(parent.tableNagInwLink43.Podmiot, "S")) || (Strings.StrEquals(parent.tableNagInwLink43.Podmiot, "M")))))) ? "Stan.kosztów " + Language.Str(parent.tableDalrafenInw.SyStan.Konto_anal_, "#7P0Z0") + " " + parent.tableAMStanKoszLink57.NaStan : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    headerValues[4] = Language.Str((((parent.vs_wydr_wg_dalrafen_) && (Strings.StrEquals(parent.tableNagInwLink43.Podmiot, "M")))) ? "Materialnie odpow. " + Language.Str(parent.tableDalrafenInw.SyMod.Konto_anal_, "#7P0Z0") + " " + parent.tableAMSMOdLink64.NaMOd : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    headerOutput.Append(headerReport, headerValues, new object[0], new object[0]);
				}
				if (parent.parent.parent.P_Nagl_na_str.Tak_Nie_P)
				{
					parent.parent.parent.v_NR_Lini = 10L;
				}
				if (!parent.parent.parent.P_Nagl_na_str.Tak_Nie_P)
				{
                    TextOutputEngine shortHeaderOutput = parent.parent.IODrukarkaEkranPlik;
                    Type shortHeaderReport = typeof(Report_Wydruk_Pocz_str_1_14);
                    object[] shortHeaderValues = new object[4];
                    // L6 holds the second header line just returned by the page-number procedure.
                    shortHeaderValues[0] = Language.Str(parent.parent.parent.L6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    shortHeaderValues[1] = Language.Str((((parent.vs_wydr_wg_dalrafen_) && ((((Strings.StrEquals(parent.tableNagInwLink43.Podmiot, "Z")) || (Strings.StrEquals(parent.tableNagInwLink43.Podmiot, "S"))) || (Strings.StrEquals(parent.tableNagInwLink43.Podmiot, "M")))))) ? "Zakład " + Language.Str(parent.tableDalrafenInw.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + parent.tableAMSZaklLink51.NaZak : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    shortHeaderValues[2] = Language.Str((((parent.vs_wydr_wg_dalrafen_) && (((Strings.StrEquals(parent.tableNagInwLink43.Podmiot, "S")) || (Strings.StrEquals(parent.tableNagInwLink43.Podmiot, "M")))))) ? "Stan.kosztów " + Language.Str(parent.tableDalrafenInw.SyStan.Konto_anal_, "#7P0Z0") + " " + parent.tableAMStanKoszLink57.NaStan : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    shortHeaderValues[3] = Language.Str((((parent.vs_wydr_wg_dalrafen_) && (Strings.StrEquals(parent.tableNagInwLink43.Podmiot, "M")))) ? "Materialnie odpow. " + Language.Str(parent.tableDalrafenInw.SyMod.Konto_anal_, "#7P0Z0") + " " + parent.tableAMSMOdLink64.NaMOd : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    shortHeaderOutput.Append(shortHeaderReport, shortHeaderValues, new object[0], new object[0]);
				}
				if (!parent.parent.parent.P_Nagl_na_str.Tak_Nie_P)
				{
					parent.parent.parent.v_NR_Lini = 6L;
				}
			}
			// Runs on the first call only and prints the full header once, whatever P_Nagl_na_str
			// says.
			if (!parent.parent.parent.Czy_byl_NAGL_wydruku)
			{
                TextOutputEngine firstHeaderOutput = parent.parent.IODrukarkaEkranPlik;
                Type firstHeaderReport = typeof(Report_Wydruk_Pocz_str_1_13);
                object[] firstHeaderValues = new object[5];
                firstHeaderValues[0] = Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU");
                firstHeaderValues[1] = Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                firstHeaderValues[2] = Language.Str((((parent.vs_wydr_wg_dalrafen_) && ((((Strings.StrEquals(parent.tableNagInwLink43.Podmiot, "Z")) || (Strings.StrEquals(parent.tableNagInwLink43.Podmiot, "S"))) || (Strings.StrEquals(parent.tableNagInwLink43.Podmiot, "M")))))) ? "Zakład " + Language.Str(parent.tableDalrafenInw.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + parent.tableAMSZaklLink51.NaZak : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                firstHeaderValues[3] = Language.Str((((parent.vs_wydr_wg_dalrafen_) && (((Strings.StrEquals(parent.tableNagInwLink43.Podmiot, "S")) || (Strings.StrEquals(parent.tableNagInwLink43.Podmiot, "M")))))) ? "Stan.kosztów " + Language.Str(parent.tableDalrafenInw.SyStan.Konto_anal_, "#7P0Z0") + " " + parent.tableAMStanKoszLink57.NaStan : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                firstHeaderValues[4] = Language.Str((((parent.vs_wydr_wg_dalrafen_) && (Strings.StrEquals(parent.tableNagInwLink43.Podmiot, "M")))) ? "Materialnie odpow. " + Language.Str(parent.tableDalrafenInw.SyMod.Konto_anal_, "#7P0Z0") + " " + parent.tableAMSMOdLink64.NaMOd : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                firstHeaderOutput.Append(firstHeaderReport, firstHeaderValues, new object[0], new object[0]);
				// Adds 9 to the existing counter rather than setting it, unlike later pages, which
				// set it to 10 or 6.
				parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + 9L;
				// Once this flag is set, every later call takes the page-break branch.
				parent.parent.parent.Czy_byl_NAGL_wydruku = true;
			}
		}
		public virtual void Run()
		{
			// Pushed on FormStack for the whole loop and removed only after Terminate, so it stays
			// the current control while rows are processed.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// RowLoadData returns true at most once. The first call records the row in
			// CurrentDataRow, and any later call finds it is no longer -1 and stops. RowFinalize
			// therefore runs once per Run, or never if CurrentDataRow was not -1 at the start.
			for (int row = 0; RowLoadData(row); row++)
			{
				RowFinalize();
				// Lets pending application events run between rows.
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate()
		{
			// Still null if no page break has happened.
			if (ProgPlusiNagl_strony_linia_2_PROC != null)
				ProgPlusiNagl_strony_linia_2_PROC.Terminate();
		}
		public virtual void CloseForm()
		{
			if (ProgPlusiNagl_strony_linia_2_PROC != null)
				ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
		}
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while loading and are re-enabled before every return.
			executionControl.DisableKeys = true;
			bool Retval_;
			// Always true, so the check below reduces to CurrentDataRow != -1.
			bool loop_condition_ = true;
			if (executionControl.CurrentDataRow != -1)
			{
				if (loop_condition_)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			Retval_ = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (Retval_)
			{
				executionControl.DisableKeys = false;
				return true;
			}
			executionControl.DisableKeys = false;
			return false;
		}
		/// <summary>
		/// Always succeeds, so any row that is reached is accepted.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		/// <summary>
		/// Forwards key handling to the page-number procedure if one exists, and always returns
		/// false whatever sendKeyBack is.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgPlusiNagl_strony_linia_2_PROC != null)
				ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
			return false;
		}
    }
}
