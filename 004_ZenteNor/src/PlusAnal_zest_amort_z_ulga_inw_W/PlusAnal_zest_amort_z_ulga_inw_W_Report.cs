/*
 * Four fixed-width text layouts map one report record to character cells and back. Generate writes
 * each entry of record.Data into a cell given by column, row, width and height, and Read parses
 * the same cells into fields of the Rekordy passed to the constructor and of objects reached
 * through its parent chain. The Szeroki layouts use one row, 273 columns wide, while the Waski
 * layouts use two rows and stack pairs of values in the same column. Each bez_STWNP layout fills
 * only the MPKSKUP, UdzialProcent, AmPod and AmNKUP cells, at the same coordinates as its z_STWNP
 * counterpart, so the two outputs line up.
 */
using System;
using ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W;
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W
{
	/// <summary>
	/// Non-visual form used to create text report (outputlines)
	/// </summary>
	public class Report_Rekordy_Szeroki_z_STWNP : TextOutputForm
	{
 		/// <summary>
 		/// The parameterless constructor leaves parent null, and Read dereferences parent, so only
 		/// an instance built with the Rekordy constructor can be read back.
 		/// </summary>
 		public Report_Rekordy_Szeroki_z_STWNP() {}
		/// <summary>
		/// Every Read assignment starts here; the target fields sit either on this object or up to
		/// four parent links above it.
		/// </summary>
		private Rekordy parent;

		public Report_Rekordy_Szeroki_z_STWNP(Rekordy parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Returns width then height in characters; every cell below must fit inside 273 by 1, and
		/// the last one here ends at column 264.
		/// </summary>
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273; //width
			size[1] = 1; //height
			return size;
		}

		/// <summary>
		/// Copies record.Data by index into fixed cells; TextField takes column, row, width,
		/// height, text and an optional alignment. Data is indexed 0 to 26 here, so it must hold at
		/// least 27 entries.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 5, 1, (String)record.Data[0], TextOutputForm.HorizontalAlign.Right);
			TextField(6, 0, 3, 1, (String)record.Data[1], TextOutputForm.HorizontalAlign.Right);
			TextField(10, 0, 6, 1, (String)record.Data[2]);
			TextField(17, 0, 12, 1, (String)record.Data[3]);
			TextField(30, 0, 40, 1, (String)record.Data[4]);
			TextField(71, 0, 6, 1, (String)record.Data[5], TextOutputForm.HorizontalAlign.Right);
			TextField(78, 0, 4, 1, (String)record.Data[6], TextOutputForm.HorizontalAlign.Right);
			TextField(83, 0, 2, 1, (String)record.Data[7]);
			TextField(86, 0, 2, 1, (String)record.Data[8]);
			TextField(89, 0, 1, 1, (String)record.Data[9]);
			TextField(92, 0, 2, 1, (String)record.Data[10]);
			TextField(95, 0, 4, 1, (String)record.Data[11], TextOutputForm.HorizontalAlign.Right);
			TextField(100, 0, 15, 1, (String)record.Data[12], TextOutputForm.HorizontalAlign.Right);
			TextField(116, 0, 15, 1, (String)record.Data[13], TextOutputForm.HorizontalAlign.Right);
			TextField(132, 0, 14, 1, (String)record.Data[14], TextOutputForm.HorizontalAlign.Right);
			TextField(147, 0, 14, 1, (String)record.Data[15], TextOutputForm.HorizontalAlign.Right);
			TextField(162, 0, 14, 1, (String)record.Data[16], TextOutputForm.HorizontalAlign.Right);
			TextField(177, 0, 14, 1, (String)record.Data[17], TextOutputForm.HorizontalAlign.Right);
			// This 17-wide cell covers columns 192 to 208 and the next starts at 209 with no gap,
			// so widening either one makes them overlap.
			TextField(192, 0, 17, 1, (String)record.Data[18]);
			TextField(209, 0, 6, 1, (String)record.Data[19], TextOutputForm.HorizontalAlign.Right);
			TextField(215, 0, 14, 1, (String)record.Data[20], TextOutputForm.HorizontalAlign.Right);
			TextField(230, 0, 14, 1, (String)record.Data[21], TextOutputForm.HorizontalAlign.Right);
			TextField(245, 0, 6, 1, (String)record.Data[22], TextOutputForm.HorizontalAlign.Right);
			TextField(252, 0, 4, 1, (String)record.Data[23], TextOutputForm.HorizontalAlign.Right);
			TextField(257, 0, 2, 1, (String)record.Data[24]);
			TextField(260, 0, 1, 1, (String)record.Data[25]);
			TextField(263, 0, 2, 1, (String)record.Data[26]);
  		}

		/// <summary>
		/// Parses the cells back into model fields using the same coordinates Generate used, so
		/// moving a column in Generate needs the matching TextRead moved too. Left-aligned cells go
		/// through Language.ValStr with the target's Format property, while right-aligned cells are
		/// assigned raw to *_String properties.
		/// </summary>
		public override void Read()
		{
			// v_LP_String sits four parent links up, the asset fields two links up, and the
			// allocation tables on parent itself.
			parent.parent.parent.parent.v_LP_String = TextRead(0, 0, 5, 1);
			parent.parent.tableAMNKaSTra.KRST_String = TextRead(6, 0, 3, 1);
			parent.parent.tableAMNKaSTra.NrInw = Language.ValStr(TextRead(17, 0, 12, 1), parent.parent.tableAMNKaSTra.FormatNrInw);
			parent.parent.tableAMNKaSTra.Nazwa = Language.ValStr(TextRead(30, 0, 40, 1), parent.parent.tableAMNKaSTra.FormatNazwa);
			parent.parent.tableAMNKaSTra.StopaBil_String = TextRead(71, 0, 6, 1);
			parent.parent.tableAMNKaSTra.WspPodwBil_String = TextRead(78, 0, 4, 1);
			parent.parent.tableAMNKaSTra.LiczUmAm = Language.ValStr(TextRead(83, 0, 2, 1), parent.parent.tableAMNKaSTra.FormatLiczUmAm);
			parent.parent.tableAMNKaSTra.MetodaBil = Language.ValStr(TextRead(86, 0, 2, 1), parent.parent.tableAMNKaSTra.FormatMetodaBil);
			parent.parent.tableAMNKaSTra.WspSkupNskup_String = TextRead(95, 0, 4, 1);
			parent.parent.tableAMNKaSTra.WPBrutto_String = TextRead(100, 0, 15, 1);
			parent.parent.tableAMNKaSTra.UmNarast_String = TextRead(116, 0, 15, 1);
			parent.parent.v_AmBil.S_Kwota_String = TextRead(132, 0, 14, 1);
			parent.parent.v_AmPod.S_Kwota_String = TextRead(147, 0, 14, 1);
			parent.parent.v_AMNKUP.S_Kwota_String = TextRead(162, 0, 14, 1);
			parent.parent.v_Ulga.S_Kwota_String = TextRead(177, 0, 14, 1);
			parent.tableAMRozKosz.MPKSKUP = Language.ValStr(TextRead(192, 0, 17, 1), parent.tableAMRozKosz.FormatMPKSKUP);
			parent.tableDefKontMPKLink11.UdzialProcent_String = TextRead(209, 0, 6, 1);
			parent.tableAMRozKosz.AmPod.S_Kwota_String = TextRead(215, 0, 14, 1);
			parent.tableAMRozKosz.AmNKUP.S_Kwota_String = TextRead(230, 0, 14, 1);
			parent.parent.tableAMNKaSTra.StopaPod_String = TextRead(245, 0, 6, 1);
			parent.parent.tableAMNKaSTra.WspPodwPod_String = TextRead(252, 0, 4, 1);
			parent.parent.tableAMNKaSTra.MetodaPod = Language.ValStr(TextRead(257, 0, 2, 1), parent.parent.tableAMNKaSTra.FormatMetodaPod);
		}
	}
	
	/// <summary>
	/// Non-visual form used to create text report (outputlines)
	/// </summary>
	public class Report_Rekordy_Szeroki_bez_STWNP : TextOutputForm
	{
 		/// <summary>
 		/// As in the other layouts, only the Rekordy constructor sets parent, which Read needs.
 		/// </summary>
 		public Report_Rekordy_Szeroki_bez_STWNP() {}
		private Rekordy parent;

		public Report_Rekordy_Szeroki_bez_STWNP(Rekordy parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Same 273 by 1 size as Report_Rekordy_Szeroki_z_STWNP, so the cells of both layouts share
		/// one column grid.
		/// </summary>
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273; //width
			size[1] = 1; //height
			return size;
		}

		/// <summary>
		/// Only 4 entries are used, and they go to columns 192, 209, 215 and 230, the cells that
		/// take Data[18] to Data[21] in Report_Rekordy_Szeroki_z_STWNP.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			TextField(192, 0, 17, 1, (String)record.Data[0]);
			TextField(209, 0, 6, 1, (String)record.Data[1], TextOutputForm.HorizontalAlign.Right);
			TextField(215, 0, 14, 1, (String)record.Data[2], TextOutputForm.HorizontalAlign.Right);
			TextField(230, 0, 14, 1, (String)record.Data[3], TextOutputForm.HorizontalAlign.Right);
  		}

		/// <summary>
		/// Only parent's own tables are assigned; nothing further up the parent chain is written by
		/// this layout.
		/// </summary>
		public override void Read()
		{
			parent.tableAMRozKosz.MPKSKUP = Language.ValStr(TextRead(192, 0, 17, 1), parent.tableAMRozKosz.FormatMPKSKUP);
			parent.tableDefKontMPKLink11.UdzialProcent_String = TextRead(209, 0, 6, 1);
			parent.tableAMRozKosz.AmPod.S_Kwota_String = TextRead(215, 0, 14, 1);
			parent.tableAMRozKosz.AmNKUP.S_Kwota_String = TextRead(230, 0, 14, 1);
		}
	}
	
	/// <summary>
	/// Non-visual form used to create text report (outputlines)
	/// </summary>
	public class Report_Rekordy_Waski_z_STWNP : TextOutputForm
	{
 		/// <summary>
 		/// parent stays null with this constructor, so Read fails on such an instance.
 		/// </summary>
 		public Report_Rekordy_Waski_z_STWNP() {}
		private Rekordy parent;

		public Report_Rekordy_Waski_z_STWNP(Rekordy parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Two rows: row 0 holds the first value of each stacked pair and row 1 the second, for
		/// example StopaBil over StopaPod at column 47.
		/// </summary>
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273; //width
			size[1] = 2; //height
			return size;
		}

		/// <summary>
		/// Data is indexed 0 to 25; entries 0 to 17 fill row 0 and entries 18 to 25 fill row 1.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 5, 1, (String)record.Data[0], TextOutputForm.HorizontalAlign.Right);
			TextField(6, 0, 3, 1, (String)record.Data[1], TextOutputForm.HorizontalAlign.Right);
			TextField(13, 0, 12, 1, (String)record.Data[2]);
			// The name cell spans rows 0 and 1, 20 columns each, so no row-1 cell may start in
			// columns 26 to 45.
			TextField(26, 0, 20, 2, (String)record.Data[3]);
			TextField(47, 0, 6, 1, (String)record.Data[4], TextOutputForm.HorizontalAlign.Right);
			TextField(54, 0, 4, 1, (String)record.Data[5], TextOutputForm.HorizontalAlign.Right);
			TextField(59, 0, 2, 1, (String)record.Data[6]);
			TextField(62, 0, 2, 1, (String)record.Data[7]);
			TextField(65, 0, 1, 1, (String)record.Data[8]);
			TextField(68, 0, 2, 1, (String)record.Data[9]);
			TextField(71, 0, 4, 1, (String)record.Data[10], TextOutputForm.HorizontalAlign.Right);
			TextField(76, 0, 14, 1, (String)record.Data[11], TextOutputForm.HorizontalAlign.Right);
			TextField(91, 0, 14, 1, (String)record.Data[12], TextOutputForm.HorizontalAlign.Right);
			TextField(106, 0, 14, 1, (String)record.Data[13], TextOutputForm.HorizontalAlign.Right);
			TextField(121, 0, 16, 1, (String)record.Data[14]);
			TextField(138, 0, 6, 1, (String)record.Data[15], TextOutputForm.HorizontalAlign.Right);
			TextField(144, 0, 14, 1, (String)record.Data[16], TextOutputForm.HorizontalAlign.Right);
			TextField(159, 0, 2, 1, (String)record.Data[17]);
			// Row-1 cells reuse the row-0 column positions, so each value sits under its partner
			// at 47, 54, 76, 91, 106, 121 and 144.
			TextField(6, 1, 6, 1, (String)record.Data[18]);
			TextField(47, 1, 6, 1, (String)record.Data[19], TextOutputForm.HorizontalAlign.Right);
			TextField(54, 1, 4, 1, (String)record.Data[20], TextOutputForm.HorizontalAlign.Right);
			TextField(76, 1, 14, 1, (String)record.Data[21], TextOutputForm.HorizontalAlign.Right);
			TextField(91, 1, 14, 1, (String)record.Data[22], TextOutputForm.HorizontalAlign.Right);
			TextField(106, 1, 14, 1, (String)record.Data[23], TextOutputForm.HorizontalAlign.Right);
			TextField(121, 1, 16, 1, (String)record.Data[24]);
			TextField(144, 1, 14, 1, (String)record.Data[25], TextOutputForm.HorizontalAlign.Right);
  		}

		/// <summary>
		/// Row decides the target for a shared column: column 91 on row 0 goes to v_AmBil and on
		/// row 1 to v_AmPod, and column 106 to v_AMNKUP then v_Ulga.
		/// </summary>
		public override void Read()
		{
			parent.parent.parent.parent.v_LP_String = TextRead(0, 0, 5, 1);
			parent.parent.tableAMNKaSTra.KRST_String = TextRead(6, 0, 3, 1);
			parent.parent.tableAMNKaSTra.NrInw = Language.ValStr(TextRead(13, 0, 12, 1), parent.parent.tableAMNKaSTra.FormatNrInw);
			// The name is read from the same two-row cell Generate wrote, then passed through
			// ValStr with FormatNazwa.
			parent.parent.tableAMNKaSTra.Nazwa = Language.ValStr(TextRead(26, 0, 20, 2), parent.parent.tableAMNKaSTra.FormatNazwa);
			parent.parent.tableAMNKaSTra.StopaBil_String = TextRead(47, 0, 6, 1);
			parent.parent.tableAMNKaSTra.WspPodwBil_String = TextRead(54, 0, 4, 1);
			parent.parent.tableAMNKaSTra.LiczUmAm = Language.ValStr(TextRead(59, 0, 2, 1), parent.parent.tableAMNKaSTra.FormatLiczUmAm);
			parent.parent.tableAMNKaSTra.MetodaBil = Language.ValStr(TextRead(62, 0, 2, 1), parent.parent.tableAMNKaSTra.FormatMetodaBil);
			parent.parent.tableAMNKaSTra.WspSkupNskup_String = TextRead(71, 0, 4, 1);
			parent.parent.tableAMNKaSTra.WPBrutto_String = TextRead(76, 0, 14, 1);
			parent.parent.v_AmBil.S_Kwota_String = TextRead(91, 0, 14, 1);
			parent.parent.v_AMNKUP.S_Kwota_String = TextRead(106, 0, 14, 1);
			parent.tableAMRozKosz.MPKSKUP = Language.ValStr(TextRead(121, 0, 16, 1), parent.tableAMRozKosz.FormatMPKSKUP);
			parent.tableDefKontMPKLink11.UdzialProcent_String = TextRead(138, 0, 6, 1);
			parent.tableAMRozKosz.AmPod.S_Kwota_String = TextRead(144, 0, 14, 1);
			// From here on every TextRead uses row 1, the lower value of each stacked pair.
			parent.parent.tableAMNKaSTra.StopaPod_String = TextRead(47, 1, 6, 1);
			parent.parent.tableAMNKaSTra.WspPodwPod_String = TextRead(54, 1, 4, 1);
			parent.parent.tableAMNKaSTra.UmNarast_String = TextRead(76, 1, 14, 1);
			parent.parent.v_AmPod.S_Kwota_String = TextRead(91, 1, 14, 1);
			parent.parent.v_Ulga.S_Kwota_String = TextRead(106, 1, 14, 1);
			parent.tableAMRozKosz.MPKNSKUP = Language.ValStr(TextRead(121, 1, 16, 1), parent.tableAMRozKosz.FormatMPKNSKUP);
			parent.tableAMRozKosz.AmNKUP.S_Kwota_String = TextRead(144, 1, 14, 1);
		}
	}
	
	/// <summary>
	/// Non-visual form used to create text report (outputlines)
	/// </summary>
	public class Report_Rekordy_Waski_bez_STWNP : TextOutputForm
	{
 		/// <summary>
 		/// Only the Rekordy constructor sets parent, which Read dereferences.
 		/// </summary>
 		public Report_Rekordy_Waski_bez_STWNP() {}
		private Rekordy parent;

		public Report_Rekordy_Waski_bez_STWNP(Rekordy parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273; //width
			size[1] = 2; //height
			return size;
		}

		/// <summary>
		/// Data[0] to Data[3] fill row 0 and Data[4], Data[5] fill row 1, at columns 121, 138, 144
		/// and 159 that match the allocation cells of Report_Rekordy_Waski_z_STWNP.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			TextField(121, 0, 16, 1, (String)record.Data[0]);
			TextField(138, 0, 6, 1, (String)record.Data[1], TextOutputForm.HorizontalAlign.Right);
			TextField(144, 0, 14, 1, (String)record.Data[2], TextOutputForm.HorizontalAlign.Right);
			TextField(159, 0, 2, 1, (String)record.Data[3]);
			TextField(121, 1, 16, 1, (String)record.Data[4]);
			TextField(144, 1, 14, 1, (String)record.Data[5], TextOutputForm.HorizontalAlign.Right);
  		}

		/// <summary>
		/// Only parent's allocation tables are assigned; MPKSKUP and MPKNSKUP share column 121 and
		/// differ only by row, 0 versus 1.
		/// </summary>
		public override void Read()
		{
			parent.tableAMRozKosz.MPKSKUP = Language.ValStr(TextRead(121, 0, 16, 1), parent.tableAMRozKosz.FormatMPKSKUP);
			parent.tableDefKontMPKLink11.UdzialProcent_String = TextRead(138, 0, 6, 1);
			parent.tableAMRozKosz.AmPod.S_Kwota_String = TextRead(144, 0, 14, 1);
			parent.tableAMRozKosz.MPKNSKUP = Language.ValStr(TextRead(121, 1, 16, 1), parent.tableAMRozKosz.FormatMPKNSKUP);
			parent.tableAMRozKosz.AmNKUP.S_Kwota_String = TextRead(144, 1, 14, 1);
		}
	}
	
}
