/*
 * Builds the total bands of a fixed-column text report. Each class derives from TextOutputForm.
 * Its Generate paints rows from the positional strings in an OutputRecord's Data array, and its
 * Read pulls the same rectangles back out of the rendered text into fields reached through the
 * Ogolem object it was built with. Generate and Read in one class share one table of column, row,
 * width and height, so a Data index and the field filled from that spot are paired only by
 * matching numbers. Each wide band puts nine 15-character amount columns at 95 through 223, while
 * the narrow band splits its amounts over two rows within 157 columns.
 */
using ZenteNor;
using KMPRuntime.Report;
using Report = KMPRuntime.Report;


namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
		/// <summary>
		/// Wide total band labelled MATERIALNIE ODPOWIEDZIALNY: a dashed border, one row with a
		/// 7-character code, a 30-character name and nine right-aligned amounts, then a closing
		/// border. Generate needs at least eleven strings in record.Data: indices 0 and 1 for code
		/// and name, and 2 to 10 for the amounts.
		/// </summary>
		public class Report_Ogolem_MatOdp_szeroki_1 : TextOutputForm
		{
				/// <summary>
				/// Owner passed to the constructor; Read reaches its target fields through
				/// parent.parent, so this must be set before Read runs.
				/// </summary>
				Ogolem parent;
				
				/// <summary>
				/// Leaves parent null, so an instance built this way must not have Read called,
				/// because the first parent.parent access would throw a NullReferenceException.
				/// </summary>
				public Report_Ogolem_MatOdp_szeroki_1()
				{
				}
				
				public Report_Ogolem_MatOdp_szeroki_1(Ogolem parent)
				{
					this.parent = parent;
				}
				
				/// <summary>
				/// The second value, 3, matches the rows 0 to 2 that Generate fills; the first,
				/// 273, is the same for every band in this file whatever its border width.
				/// </summary>
				protected override int[] GetSize()
				{
					return new int[] {273, 3};
				}
				
				protected override void Generate(OutputRecord record)
				{
					// Top border of 241 characters from column 0, so its last character falls on
					// column 240, the same column as the closing bar of row 1.
					base.TextField(0, 0, 241, 1, @"|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");

					base.TextField(0, 1, 13, 1, @"| O G Ó Ł E M");

					base.TextField(16, 1, 26, 1, @"MATERIALNIE ODPOWIEDZIALNY");

					// Code right-aligned in columns 52 to 58; the (string) casts mean each Data
					// entry must be a string or null, since any other type throws
					// InvalidCastException.
					base.TextField(52, 1, 7, 1, ((string)(record.Data[0])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(60, 1, 30, 1, ((string)(record.Data[1])));

					// Amount columns start at 95 and step by 16, each 15 wide, leaving one blank
					// between neighbours: the ninth starts at 95 + 8 × 16 = 223 and ends at column
					// 237, before the bar at 240.
					base.TextField(95, 1, 15, 1, ((string)(record.Data[2])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(111, 1, 15, 1, ((string)(record.Data[3])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(127, 1, 15, 1, ((string)(record.Data[4])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(143, 1, 15, 1, ((string)(record.Data[5])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(159, 1, 15, 1, ((string)(record.Data[6])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(175, 1, 15, 1, ((string)(record.Data[7])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(191, 1, 15, 1, ((string)(record.Data[8])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(207, 1, 15, 1, ((string)(record.Data[9])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(223, 1, 15, 1, ((string)(record.Data[10])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(240, 1, 1, 1, @"|");

					base.TextField(0, 2, 241, 1, @"|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
				}
				
				/// <summary>
				/// Reverses Generate by reading the same rectangles back out; each TextRead must
				/// keep the coordinates of the TextField that produced it, or a value lands in the
				/// wrong field. The code and the amounts are assigned as raw text through the
				/// *_String setters.
				/// </summary>
				public override void Read()
				{
					parent.parent.tableROB_KASTRA.SyMod.Konto_anal__String = base.TextRead(52, 1, 7, 1);

					// The name is not assigned raw: it goes through Language.ValStr with the
					// target table's own FormatNaMOd.
					parent.parent.tableAMSMOdLink81.NaMOd = KMPRuntime.Lang.Language.ValStr(base.TextRead(60, 1, 30, 1), parent.parent.tableAMSMOdLink81.FormatNaMOd);

					// Data[2] to Data[10] map in order onto the WP and Um pairs for BO, Milaro and
					// Roz, then UB_Okr, then the WP and Um pair for BZ, all in the _Mat set.
					parent.parent.v_S_WP_BO_Mat.S_Kwota_String = base.TextRead(95, 1, 15, 1);

					parent.parent.v_S_Um_BO_Mat.S_Kwota_String = base.TextRead(111, 1, 15, 1);

					parent.parent.v_S_WP_Milaro_Mat.S_Kwota_String = base.TextRead(127, 1, 15, 1);

					parent.parent.v_S_Um_Milaro_Mat.S_Kwota_String = base.TextRead(143, 1, 15, 1);

					parent.parent.v_S_WP_Roz_Mat.S_Kwota_String = base.TextRead(159, 1, 15, 1);

					parent.parent.v_S_Um_Roz_Mat.S_Kwota_String = base.TextRead(175, 1, 15, 1);

					parent.parent.v_S_UB_Okr_Mat.S_Kwota_String = base.TextRead(191, 1, 15, 1);

					parent.parent.v_S_WP_BZ_Mat.S_Kwota_String = base.TextRead(207, 1, 15, 1);

					parent.parent.v_S_Um_BZ_Mat.S_Kwota_String = base.TextRead(223, 1, 15, 1);
				}
		}
		
		/// <summary>
		/// Same wide layout as the band above, but labelled Z A K Ł A D, with a 3-character code
		/// and targets in the _Zakl set; it takes eleven Data entries in the same order.
		/// </summary>
		public class Report_Ogolem_zaklad_szeroki_8 : TextOutputForm
		{
				Ogolem parent;
				
				public Report_Ogolem_zaklad_szeroki_8()
				{
				}
				
				public Report_Ogolem_zaklad_szeroki_8(Ogolem parent)
				{
					this.parent = parent;
				}
				
				protected override int[] GetSize()
				{
					return new int[] {273, 3};
				}
				
				protected override void Generate(OutputRecord record)
				{
					base.TextField(0, 0, 241, 1, @"|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");

					base.TextField(0, 1, 13, 1, @"| O G Ó Ł E M");

					base.TextField(16, 1, 11, 1, @"Z A K Ł A D");

					// Right-aligned in columns 56 to 58, this code ends at the same column as the
					// 7-character codes of the other bands (56 + 3 = 59 and 52 + 7 = 59), so the
					// codes line up on the right.
					base.TextField(56, 1, 3, 1, ((string)(record.Data[0])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(60, 1, 30, 1, ((string)(record.Data[1])));

					base.TextField(95, 1, 15, 1, ((string)(record.Data[2])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(111, 1, 15, 1, ((string)(record.Data[3])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(127, 1, 15, 1, ((string)(record.Data[4])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(143, 1, 15, 1, ((string)(record.Data[5])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(159, 1, 15, 1, ((string)(record.Data[6])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(175, 1, 15, 1, ((string)(record.Data[7])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(191, 1, 15, 1, ((string)(record.Data[8])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(207, 1, 15, 1, ((string)(record.Data[9])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(223, 1, 15, 1, ((string)(record.Data[10])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(240, 1, 1, 1, @"|");

					base.TextField(0, 2, 241, 1, @"|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
				}
				
				public override void Read()
				{
					// The code goes to SyZak, a different member of tableROB_KASTRA from the SyMod
					// and SyStan members that the other bands fill.
					parent.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = base.TextRead(56, 1, 3, 1);

					// As in the other bands, the name passes through Language.ValStr, here with
					// FormatNaZak from the same table it is stored in.
					parent.parent.tableAMSZaklLink67.NaZak = KMPRuntime.Lang.Language.ValStr(base.TextRead(60, 1, 30, 1), parent.parent.tableAMSZaklLink67.FormatNaZak);

					// Amount targets end in _Zakl and follow the same nine-column order as the
					// other wide bands.
					parent.parent.v_S_WP_BO_Zakl.S_Kwota_String = base.TextRead(95, 1, 15, 1);

					parent.parent.v_S_Um_BO_Zakl.S_Kwota_String = base.TextRead(111, 1, 15, 1);

					parent.parent.v_S_WP_Milaro_Zakl.S_Kwota_String = base.TextRead(127, 1, 15, 1);

					parent.parent.v_S_Um_Milaro_Zakl.S_Kwota_String = base.TextRead(143, 1, 15, 1);

					parent.parent.v_S_WP_Roz_Zakl.S_Kwota_String = base.TextRead(159, 1, 15, 1);

					parent.parent.v_S_Um_Roz_Zakl.S_Kwota_String = base.TextRead(175, 1, 15, 1);

					parent.parent.v_S_UB_Okr_Zakl.S_Kwota_String = base.TextRead(191, 1, 15, 1);

					parent.parent.v_S_WP_BZ_Zakl.S_Kwota_String = base.TextRead(207, 1, 15, 1);

					parent.parent.v_S_Um_BZ_Zakl.S_Kwota_String = base.TextRead(223, 1, 15, 1);
				}
		}
		
		/// <summary>
		/// Wide total band labelled W Y D R U K with no code or name: record.Data holds only nine
		/// amounts at indices 0 to 8, placed in the usual columns, and Read stores them in the
		/// _Przeds fields.
		/// </summary>
		public class Report_Ogolem_wydruk_szeroki_9 : TextOutputForm
		{
				Ogolem parent;
				
				public Report_Ogolem_wydruk_szeroki_9()
				{
				}
				
				public Report_Ogolem_wydruk_szeroki_9(Ogolem parent)
				{
					this.parent = parent;
				}
				
				protected override int[] GetSize()
				{
					return new int[] {273, 3};
				}
				
				protected override void Generate(OutputRecord record)
				{
					base.TextField(0, 0, 241, 1, @"|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");

					base.TextField(0, 1, 13, 1, @"| O G Ó Ł E M");

					base.TextField(16, 1, 11, 1, @"W Y D R U K");

					// Columns 27 to 94 of row 1 get no field because this band has no code or
					// name, so indexing starts at Data[0] for the first amount.
					base.TextField(95, 1, 15, 1, ((string)(record.Data[0])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(111, 1, 15, 1, ((string)(record.Data[1])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(127, 1, 15, 1, ((string)(record.Data[2])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(143, 1, 15, 1, ((string)(record.Data[3])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(159, 1, 15, 1, ((string)(record.Data[4])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(175, 1, 15, 1, ((string)(record.Data[5])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(191, 1, 15, 1, ((string)(record.Data[6])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(207, 1, 15, 1, ((string)(record.Data[7])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(223, 1, 15, 1, ((string)(record.Data[8])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(240, 1, 1, 1, @"|");

					base.TextField(0, 2, 241, 1, @"|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
				}
				
				/// <summary>
				/// Reads only the nine amount rectangles on row 1; no code or name is taken back.
				/// </summary>
				public override void Read()
				{
					parent.parent.v_S_WP_BO_Przeds.S_Kwota_String = base.TextRead(95, 1, 15, 1);

					parent.parent.v_S_Um_BO_Przeds.S_Kwota_String = base.TextRead(111, 1, 15, 1);

					parent.parent.v_S_WP_Milaro_Przeds.S_Kwota_String = base.TextRead(127, 1, 15, 1);

					parent.parent.v_S_Um_Milaro_Przeds.S_Kwota_String = base.TextRead(143, 1, 15, 1);

					parent.parent.v_S_WP_Roz_Przeds.S_Kwota_String = base.TextRead(159, 1, 15, 1);

					parent.parent.v_S_Um_Roz_Przeds.S_Kwota_String = base.TextRead(175, 1, 15, 1);

					parent.parent.v_S_UB_Okr_Przeds.S_Kwota_String = base.TextRead(191, 1, 15, 1);

					parent.parent.v_S_WP_BZ_Przeds.S_Kwota_String = base.TextRead(207, 1, 15, 1);

					parent.parent.v_S_Um_BZ_Przeds.S_Kwota_String = base.TextRead(223, 1, 15, 1);
				}
		}
		
		/// <summary>
		/// Wide band labelled S T A N O W I S K O and K O S Z T Ó W, in the layout of the first
		/// band, filling the SyStan code and the _Stan amounts from eleven Data entries.
		/// </summary>
		public class Report_Ogolem_StanKt_szeroki_6 : TextOutputForm
		{
				Ogolem parent;
				
				public Report_Ogolem_StanKt_szeroki_6()
				{
				}
				
				public Report_Ogolem_StanKt_szeroki_6(Ogolem parent)
				{
					this.parent = parent;
				}
				
				protected override int[] GetSize()
				{
					return new int[] {273, 3};
				}
				
				protected override void Generate(OutputRecord record)
				{
					base.TextField(0, 0, 241, 1, @"|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");

					base.TextField(0, 1, 13, 1, @"| O G Ó Ł E M");

					base.TextField(16, 1, 19, 1, @"S T A N O W I S K O");

					// The second label spans columns 38 to 50, after the first ends at 34 (16 + 19
					// = 35), and stops just before the code column at 52.
					base.TextField(38, 1, 13, 1, @"K O S Z T Ó W");

					base.TextField(52, 1, 7, 1, ((string)(record.Data[0])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(60, 1, 30, 1, ((string)(record.Data[1])));

					base.TextField(95, 1, 15, 1, ((string)(record.Data[2])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(111, 1, 15, 1, ((string)(record.Data[3])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(127, 1, 15, 1, ((string)(record.Data[4])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(143, 1, 15, 1, ((string)(record.Data[5])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(159, 1, 15, 1, ((string)(record.Data[6])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(175, 1, 15, 1, ((string)(record.Data[7])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(191, 1, 15, 1, ((string)(record.Data[8])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(207, 1, 15, 1, ((string)(record.Data[9])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(223, 1, 15, 1, ((string)(record.Data[10])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(240, 1, 1, 1, @"|");

					base.TextField(0, 2, 241, 1, @"|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
				}
				
				public override void Read()
				{
					// Fills Konto_anal__String on SyStan, the same member name the first band
					// fills on SyMod.
					parent.parent.tableROB_KASTRA.SyStan.Konto_anal__String = base.TextRead(52, 1, 7, 1);

					parent.parent.tableAMStanKoszLink73.NaStan = KMPRuntime.Lang.Language.ValStr(base.TextRead(60, 1, 30, 1), parent.parent.tableAMStanKoszLink73.FormatNaStan);

					parent.parent.v_S_WP_BO_Stan.S_Kwota_String = base.TextRead(95, 1, 15, 1);

					parent.parent.v_S_Um_BO_Stan.S_Kwota_String = base.TextRead(111, 1, 15, 1);

					parent.parent.v_S_WP_Milaro_Stan.S_Kwota_String = base.TextRead(127, 1, 15, 1);

					parent.parent.v_S_Um_Milaro_Stan.S_Kwota_String = base.TextRead(143, 1, 15, 1);

					parent.parent.v_S_WP_Roz_Stan.S_Kwota_String = base.TextRead(159, 1, 15, 1);

					parent.parent.v_S_Um_Roz_Stan.S_Kwota_String = base.TextRead(175, 1, 15, 1);

					parent.parent.v_S_UB_Okr_Stan.S_Kwota_String = base.TextRead(191, 1, 15, 1);

					parent.parent.v_S_WP_BZ_Stan.S_Kwota_String = base.TextRead(207, 1, 15, 1);

					parent.parent.v_S_Um_BZ_Stan.S_Kwota_String = base.TextRead(223, 1, 15, 1);
				}
		}
		
		/// <summary>
		/// Group total band whose top and bottom rows are not fixed borders but full-width strings
		/// from Data[0] and Data[12], so the caller supplies the separator lines; it needs thirteen
		/// Data entries.
		/// </summary>
		public class Report_Ogolem_Grupa_szeroki_8 : TextOutputForm
		{
				Ogolem parent;
				
				public Report_Ogolem_Grupa_szeroki_8()
				{
				}
				
				public Report_Ogolem_Grupa_szeroki_8(Ogolem parent)
				{
					this.parent = parent;
				}
				
				protected override int[] GetSize()
				{
					return new int[] {273, 3};
				}
				
				protected override void Generate(OutputRecord record)
				{
					// 272 characters wide, one less than the 273 returned by GetSize.
					base.TextField(0, 0, 272, 1, ((string)(record.Data[0])));

					// Unlike the bordered bands, the label starts at column 1 with no leading bar,
					// and row 1 gets no closing bar at 240.
					base.TextField(1, 1, 11, 1, @"O G Ó Ł E M");

					base.TextField(14, 1, 9, 1, @"G R U P A");

					// Code in columns 24 to 29, left-aligned, then a 60-character name in 31 to
					// 90, twice the width used by the bordered bands.
					base.TextField(24, 1, 6, 1, ((string)(record.Data[1])));

					base.TextField(31, 1, 60, 1, ((string)(record.Data[2])));

					base.TextField(95, 1, 15, 1, ((string)(record.Data[3])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(111, 1, 15, 1, ((string)(record.Data[4])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(127, 1, 15, 1, ((string)(record.Data[5])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(143, 1, 15, 1, ((string)(record.Data[6])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(159, 1, 15, 1, ((string)(record.Data[7])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(175, 1, 15, 1, ((string)(record.Data[8])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(191, 1, 15, 1, ((string)(record.Data[9])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(207, 1, 15, 1, ((string)(record.Data[10])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(223, 1, 15, 1, ((string)(record.Data[11])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(0, 2, 272, 1, ((string)(record.Data[12])));
				}
				
				/// <summary>
				/// Only the nine amounts are read back; the code and name at columns 24 and 31 and
				/// the two full-width rows are not copied into any field.
				/// </summary>
				public override void Read()
				{
					parent.parent.v_S_WP_BO_Grp.S_Kwota_String = base.TextRead(95, 1, 15, 1);

					parent.parent.v_S_Um_BO_Grp.S_Kwota_String = base.TextRead(111, 1, 15, 1);

					parent.parent.v_S_WP_Milaro_Grp.S_Kwota_String = base.TextRead(127, 1, 15, 1);

					parent.parent.v_S_Um_Milaro_Grp.S_Kwota_String = base.TextRead(143, 1, 15, 1);

					parent.parent.v_S_WP_Roz_Grp.S_Kwota_String = base.TextRead(159, 1, 15, 1);

					parent.parent.v_S_Um_Roz_Grp.S_Kwota_String = base.TextRead(175, 1, 15, 1);

					parent.parent.v_S_UB_Okr_Grp.S_Kwota_String = base.TextRead(191, 1, 15, 1);

					parent.parent.v_S_WP_BZ_Grp.S_Kwota_String = base.TextRead(207, 1, 15, 1);

					parent.parent.v_S_Um_BZ_Grp.S_Kwota_String = base.TextRead(223, 1, 15, 1);
				}
		}
		
		/// <summary>
		/// Two-row subgroup band: the totals sit on row 0 and Data[11] fills row 1 as a full-width
		/// line, so it needs twelve Data entries and GetSize reports 2 rows.
		/// </summary>
		public class Report_Ogolem_PodGrp_szeroki_7 : TextOutputForm
		{
				Ogolem parent;
				
				public Report_Ogolem_PodGrp_szeroki_7()
				{
				}
				
				public Report_Ogolem_PodGrp_szeroki_7(Ogolem parent)
				{
					this.parent = parent;
				}
				
				protected override int[] GetSize()
				{
					return new int[] {273, 2};
				}
				
				protected override void Generate(OutputRecord record)
				{
					base.TextField(1, 0, 11, 1, @"O G Ó Ł E M");

					base.TextField(14, 0, 8, 1, @"PODGRUPA");

					// Two-character code right-aligned in columns 24 and 25.
					base.TextField(24, 0, 2, 1, ((string)(record.Data[0])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(31, 0, 60, 1, ((string)(record.Data[1])));

					base.TextField(95, 0, 15, 1, ((string)(record.Data[2])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(111, 0, 15, 1, ((string)(record.Data[3])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(127, 0, 15, 1, ((string)(record.Data[4])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(143, 0, 15, 1, ((string)(record.Data[5])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(159, 0, 15, 1, ((string)(record.Data[6])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(175, 0, 15, 1, ((string)(record.Data[7])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(191, 0, 15, 1, ((string)(record.Data[8])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(207, 0, 15, 1, ((string)(record.Data[9])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(223, 0, 15, 1, ((string)(record.Data[10])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(0, 1, 272, 1, ((string)(record.Data[11])));
				}
				
				public override void Read()
				{
					// The name is stored in a table on the Ogolem owner itself (parent, not
					// parent.parent), through ValStr with that table's FormatS_Opis; the code
					// column is not read back.
					parent.tableSPodGrLink8.Nazwa.S_Opis = KMPRuntime.Lang.Language.ValStr(base.TextRead(31, 0, 60, 1), parent.tableSPodGrLink8.Nazwa.FormatS_Opis);

					parent.parent.v_S_WP_BO_PodGrp.S_Kwota_String = base.TextRead(95, 0, 15, 1);

					parent.parent.v_S_Um_BO_PodGrp.S_Kwota_String = base.TextRead(111, 0, 15, 1);

					parent.parent.v_S_WP_Milaro_PodGrp.S_Kwota_String = base.TextRead(127, 0, 15, 1);

					parent.parent.v_S_Um_Milaro_PodGrp.S_Kwota_String = base.TextRead(143, 0, 15, 1);

					parent.parent.v_S_WP_Roz_PodGrp.S_Kwota_String = base.TextRead(159, 0, 15, 1);

					parent.parent.v_S_Um_Roz_PodGrp.S_Kwota_String = base.TextRead(175, 0, 15, 1);

					parent.parent.v_S_UB_Okr_PodGrp.S_Kwota_String = base.TextRead(191, 0, 15, 1);

					parent.parent.v_S_WP_BZ_PodGrp.S_Kwota_String = base.TextRead(207, 0, 15, 1);

					parent.parent.v_S_Um_BZ_PodGrp.S_Kwota_String = base.TextRead(223, 0, 15, 1);
				}
		}
		
		/// <summary>
		/// Same two-row shape as the subgroup band, labelled K R Ś T, with a 3-character code in
		/// columns 24 to 26 and the _KRST amount set.
		/// </summary>
		public class Report_Ogolem_KRST_szeroki_7 : TextOutputForm
		{
				Ogolem parent;
				
				public Report_Ogolem_KRST_szeroki_7()
				{
				}
				
				public Report_Ogolem_KRST_szeroki_7(Ogolem parent)
				{
					this.parent = parent;
				}
				
				protected override int[] GetSize()
				{
					return new int[] {273, 2};
				}
				
				protected override void Generate(OutputRecord record)
				{
					base.TextField(1, 0, 11, 1, @"O G Ó Ł E M");

					base.TextField(14, 0, 7, 1, @"K R Ś T");

					base.TextField(24, 0, 3, 1, ((string)(record.Data[0])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(31, 0, 60, 1, ((string)(record.Data[1])));

					base.TextField(95, 0, 15, 1, ((string)(record.Data[2])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(111, 0, 15, 1, ((string)(record.Data[3])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(127, 0, 15, 1, ((string)(record.Data[4])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(143, 0, 15, 1, ((string)(record.Data[5])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(159, 0, 15, 1, ((string)(record.Data[6])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(175, 0, 15, 1, ((string)(record.Data[7])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(191, 0, 15, 1, ((string)(record.Data[8])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(207, 0, 15, 1, ((string)(record.Data[9])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(223, 0, 15, 1, ((string)(record.Data[10])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(0, 1, 272, 1, ((string)(record.Data[11])));
				}
				
				public override void Read()
				{
					// The code goes to tableROB_KASTRA on parent.parent while the name goes to a
					// table on parent, so this Read touches both levels of the owner chain.
					parent.parent.tableROB_KASTRA.KRST.KRST_String = base.TextRead(24, 0, 3, 1);

					parent.tableAMSKRSTLink14.Nazwa1 = KMPRuntime.Lang.Language.ValStr(base.TextRead(31, 0, 60, 1), parent.tableAMSKRSTLink14.FormatNazwa1);

					parent.parent.v_S_WP_BO_KRST.S_Kwota_String = base.TextRead(95, 0, 15, 1);

					parent.parent.v_S_Um_BO_KRST.S_Kwota_String = base.TextRead(111, 0, 15, 1);

					parent.parent.v_S_WP_Milaro_KRST.S_Kwota_String = base.TextRead(127, 0, 15, 1);

					parent.parent.v_S_Um_Milaro_KRST.S_Kwota_String = base.TextRead(143, 0, 15, 1);

					parent.parent.v_S_WP_Roz_KRST.S_Kwota_String = base.TextRead(159, 0, 15, 1);

					parent.parent.v_S_Um_Roz_KRST.S_Kwota_String = base.TextRead(175, 0, 15, 1);

					parent.parent.v_S_UB_Okr_KRST.S_Kwota_String = base.TextRead(191, 0, 15, 1);

					parent.parent.v_S_WP_BZ_KRST.S_Kwota_String = base.TextRead(207, 0, 15, 1);

					parent.parent.v_S_Um_BZ_KRST.S_Kwota_String = base.TextRead(223, 0, 15, 1);
				}
		}
		
		/// <summary>
		/// Narrow form of the MATERIALNIE ODPOWIEDZIALNY band inside a 157-character frame. Row 1
		/// holds the WP amounts plus UB_Okr, and row 2 holds the code, name and Um amounts. It
		/// takes the same eleven Data entries as the wide form, in a different order.
		/// </summary>
		public class Report_Ogolem_MatOdp_waski_2 : TextOutputForm
		{
				Ogolem parent;
				
				public Report_Ogolem_MatOdp_waski_2()
				{
				}
				
				public Report_Ogolem_MatOdp_waski_2(Ogolem parent)
				{
					this.parent = parent;
				}
				
				protected override int[] GetSize()
				{
					// Four rows: the two borders plus two data rows, rows 0 to 3.
					return new int[] {273, 4};
				}
				
				protected override void Generate(OutputRecord record)
				{
					base.TextField(0, 0, 157, 1, @"|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");

					base.TextField(0, 1, 13, 1, @"| O G Ó Ł E M");

					base.TextField(16, 1, 26, 1, @"MATERIALNIE ODPOWIEDZIALNY");

					// Five amount columns start at 75 and step by 16 (75, 91, 107, 123, 139); the
					// last ends at 153, before the bar at 156.
					base.TextField(75, 1, 15, 1, ((string)(record.Data[0])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(91, 1, 15, 1, ((string)(record.Data[1])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(107, 1, 15, 1, ((string)(record.Data[2])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(123, 1, 15, 1, ((string)(record.Data[3])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(139, 1, 15, 1, ((string)(record.Data[4])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(156, 1, 1, 1, @"|");

					base.TextField(0, 2, 1, 1, @"|");

					// Row 2 opens with a bar at column 0 but has no label; the code and name sit
					// at 16 and 24, under the label text of row 1.
					base.TextField(16, 2, 7, 1, ((string)(record.Data[5])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(24, 2, 30, 1, ((string)(record.Data[6])));

					base.TextField(75, 2, 15, 1, ((string)(record.Data[7])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(91, 2, 15, 1, ((string)(record.Data[8])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(107, 2, 15, 1, ((string)(record.Data[9])), Report.TextOutputForm.HorizontalAlign.Right);

					// Row 2 leaves column 123 empty because UB_Okr has no Um partner, so Data[10]
					// goes under the BZ amount at 139.
					base.TextField(139, 2, 15, 1, ((string)(record.Data[10])), Report.TextOutputForm.HorizontalAlign.Right);

					base.TextField(156, 2, 1, 1, @"|");

					base.TextField(0, 3, 157, 1, @"|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");
				}
				
				/// <summary>
				/// Reads row 1 first, then row 2; each TextRead repeats the row as well as the
				/// column of its TextField, so moving a value to another row means changing both
				/// methods.
				/// </summary>
				public override void Read()
				{
					parent.parent.v_S_WP_BO_Mat.S_Kwota_String = base.TextRead(75, 1, 15, 1);

					parent.parent.v_S_WP_Milaro_Mat.S_Kwota_String = base.TextRead(91, 1, 15, 1);

					parent.parent.v_S_WP_Roz_Mat.S_Kwota_String = base.TextRead(107, 1, 15, 1);

					parent.parent.v_S_UB_Okr_Mat.S_Kwota_String = base.TextRead(123, 1, 15, 1);

					parent.parent.v_S_WP_BZ_Mat.S_Kwota_String = base.TextRead(139, 1, 15, 1);

					// Code and name come from row 2 at the narrow positions, into the same targets
					// that the wide band fills from row 1.
					parent.parent.tableROB_KASTRA.SyMod.Konto_anal__String = base.TextRead(16, 2, 7, 1);

					parent.parent.tableAMSMOdLink81.NaMOd = KMPRuntime.Lang.Language.ValStr(base.TextRead(24, 2, 30, 1), parent.parent.tableAMSMOdLink81.FormatNaMOd);

					parent.parent.v_S_Um_BO_Mat.S_Kwota_String = base.TextRead(75, 2, 15, 1);

					parent.parent.v_S_Um_Milaro_Mat.S_Kwota_String = base.TextRead(91, 2, 15, 1);

					parent.parent.v_S_Um_Roz_Mat.S_Kwota_String = base.TextRead(107, 2, 15, 1);

					parent.parent.v_S_Um_BZ_Mat.S_Kwota_String = base.TextRead(139, 2, 15, 1);
				}
		}
}
