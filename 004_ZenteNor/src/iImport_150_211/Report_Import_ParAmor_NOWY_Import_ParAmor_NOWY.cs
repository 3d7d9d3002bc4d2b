/*
 * Lays out one ParAmor parameter record as a single fixed-width text line, and parses such a line
 * back. Generate writes 39 strings from record.Data into column spans. Read takes the same spans
 * in the same order and stores each into parent.tableAMParAmor, so Data[i] and the i-th assignment
 * in Read describe one field. Each pair of adjacent spans is separated by exactly one unused
 * column, and GetSize sets the line width to end at the last span. Read depends on the parent
 * given to the second constructor.
 */
namespace ZenteNor.iImport_150_211
{
	using System;
	using KMPRuntime.Report;
	using KMPRuntime.Lang;
	

public class Report_Import_ParAmor_NOWY_Import_ParAmor_NOWY : TextOutputForm
{
	/// <summary>
	/// Owner whose tableAMParAmor receives the parsed values; the parameterless constructor leaves
	/// it null, so Read can only run on an instance built with a parent.
	/// </summary>
	private Import_ParAmor_NOWY parent;
	public Report_Import_ParAmor_NOWY_Import_ParAmor_NOWY()
	{}
	public Report_Import_ParAmor_NOWY_Import_ParAmor_NOWY(Import_ParAmor_NOWY parent)
	{
		this.parent=parent;
	}
	protected override int[] GetSize()
	{
		
		// Width 263 and height 1: the last span starts at column 262 and is 1 wide, so it covers
		// columns 0 through 262.
		return new int[] {263, 1};
	}
	
	/// <summary>
	/// Each call passes column, row, width, height, text and an optional alignment, and every field
	/// sits on row 0. Each Data entry is cast to string, so a non-string entry throws, and the
	/// record needs at least 39 entries.
	/// </summary>
	protected override void  Generate(OutputRecord record)
	{
		// Spans 0–3 and 5–8 leave column 4 blank; the same one-column gap follows every field,
		// e.g. column 48 between the 30-wide span at 18 (columns 18–47) and the span at 49.
		TextField(0, 0, 4, 1, (string) record.Data[0], TextOutputForm.HorizontalAlign.Center);
		TextField(5, 0, 4, 1, (string) record.Data[1], TextOutputForm.HorizontalAlign.Center);
		TextField(10, 0, 2, 1, (string) record.Data[2], TextOutputForm.HorizontalAlign.Center);
		TextField(13, 0, 2, 1, (string) record.Data[3], TextOutputForm.HorizontalAlign.Center);
		TextField(16, 0, 1, 1, (string) record.Data[4]);
		TextField(18, 0, 30, 1, (string) record.Data[5]);
		// Data[6] through Data[17] are single-character fields, one at every other column from 49
		// to 71.
		TextField(49, 0, 1, 1, (string) record.Data[6]);
		TextField(51, 0, 1, 1, (string) record.Data[7]);
		TextField(53, 0, 1, 1, (string) record.Data[8]);
		TextField(55, 0, 1, 1, (string) record.Data[9]);
		TextField(57, 0, 1, 1, (string) record.Data[10]);
		TextField(59, 0, 1, 1, (string) record.Data[11]);
		TextField(61, 0, 1, 1, (string) record.Data[12]);
		TextField(63, 0, 1, 1, (string) record.Data[13]);
		TextField(65, 0, 1, 1, (string) record.Data[14]);
		TextField(67, 0, 1, 1, (string) record.Data[15]);
		TextField(69, 0, 1, 1, (string) record.Data[16]);
		TextField(71, 0, 1, 1, (string) record.Data[17]);
		// Only some fields are centred within their span; the rest use the default alignment of
		// TextField.
		TextField(73, 0, 7, 1, (string) record.Data[18], TextOutputForm.HorizontalAlign.Center);
		TextField(81, 0, 1, 1, (string) record.Data[19]);
		TextField(83, 0, 10, 1, (string) record.Data[20]);
		TextField(94, 0, 1, 1, (string) record.Data[21]);
		TextField(96, 0, 10, 1, (string) record.Data[22]);
		TextField(107, 0, 10, 1, (string) record.Data[23]);
		TextField(118, 0, 10, 1, (string) record.Data[24]);
		TextField(129, 0, 8, 1, (string) record.Data[25], TextOutputForm.HorizontalAlign.Center);
		TextField(138, 0, 3, 1, (string) record.Data[26], TextOutputForm.HorizontalAlign.Center);
		TextField(142, 0, 5, 1, (string) record.Data[27], TextOutputForm.HorizontalAlign.Center);
		TextField(148, 0, 5, 1, (string) record.Data[28], TextOutputForm.HorizontalAlign.Center);
		TextField(154, 0, 5, 1, (string) record.Data[29], TextOutputForm.HorizontalAlign.Center);
		TextField(160, 0, 1, 1, (string) record.Data[30]);
		TextField(162, 0, 1, 1, (string) record.Data[31]);
		TextField(164, 0, 10, 1, (string) record.Data[32]);
		TextField(175, 0, 10, 1, (string) record.Data[33]);
		TextField(186, 0, 20, 1, (string) record.Data[34]);
		TextField(207, 0, 12, 1, (string) record.Data[35]);
		TextField(220, 0, 10, 1, (string) record.Data[36]);
		TextField(231, 0, 30, 1, (string) record.Data[37]);
		// Column 262 is the last column within the width that GetSize returns.
		TextField(262, 0, 1, 1, (string) record.Data[38]);
	}
	
	/// <summary>
	/// Mirrors Generate span for span, so changing a column or width in one method but not the
	/// other makes Read pick up neighbouring text or padding.
	/// </summary>
	public override void Read()
	{
		// Most values go into *_String properties exactly as read, but eight of them (WzorNrInw,
		// RDAKTH, ROAKTH, RPAKTH, Nazwa, DomSez, MaxNrInw, System_Wersja) go through
		// Language.ValStr with the table's matching Format property.
		parent.tableAMParAmor.Okres_obrot_String = TextRead(0, 0, 4, 1);
		
		parent.tableAMParAmor.ROK_String = TextRead(5, 0, 4, 1);
		
		parent.tableAMParAmor.MIES_String = TextRead(10, 0, 2, 1);
		
		parent.tableAMParAmor.DlugNrInw_String = TextRead(13, 0, 2, 1);
		
		parent.tableAMParAmor.NumNrInw_String = TextRead(16, 0, 1, 1);
		
		parent.tableAMParAmor.WzorNrInw = Language.ValStr(TextRead(18, 0, 30, 1), parent.tableAMParAmor.FormatWzorNrInw);
		
		parent.tableAMParAmor.KRSTwNrInw_String = TextRead(49, 0, 1, 1);
		
		parent.tableAMParAmor.NrInwUniq_String = TextRead(51, 0, 1, 1);
		
		parent.tableAMParAmor.LiczAM_String = TextRead(53, 0, 1, 1);
		
		parent.tableAMParAmor.RachBilPod_String = TextRead(55, 0, 1, 1);
		
		parent.tableAMParAmor.WNP_String = TextRead(57, 0, 1, 1);
		
		parent.tableAMParAmor.Sezon_String = TextRead(59, 0, 1, 1);
		
		parent.tableAMParAmor.MetodaDeg_String = TextRead(61, 0, 1, 1);
		
		parent.tableAMParAmor.MetodaInd_String = TextRead(63, 0, 1, 1);
		
		parent.tableAMParAmor.KontrahFK_String = TextRead(65, 0, 1, 1);
		
		parent.tableAMParAmor.RDAKTH = Language.ValStr(TextRead(67, 0, 1, 1), parent.tableAMParAmor.FormatRDAKTH);
		
		parent.tableAMParAmor.ROAKTH = Language.ValStr(TextRead(69, 0, 1, 1), parent.tableAMParAmor.FormatROAKTH);
		
		parent.tableAMParAmor.RPAKTH = Language.ValStr(TextRead(71, 0, 1, 1), parent.tableAMParAmor.FormatRPAKTH);
		
		parent.tableAMParAmor.LpDz_String = TextRead(73, 0, 7, 1);
		
		parent.tableAMParAmor.WprowBO_String = TextRead(81, 0, 1, 1);
		
		parent.tableAMParAmor.DzInw_String = TextRead(83, 0, 10, 1);
		
		parent.tableAMParAmor.DzPrzec_String = TextRead(94, 0, 1, 1);
		
		parent.tableAMParAmor.Dz1_String = TextRead(96, 0, 10, 1);
		
		parent.tableAMParAmor.Dz2_String = TextRead(107, 0, 10, 1);
		
		parent.tableAMParAmor.Dz3_String = TextRead(118, 0, 10, 1);
		
		parent.tableAMParAmor.Granica_WP_String = TextRead(129, 0, 8, 1);
		
		parent.tableAMParAmor.Granica_Mies_String = TextRead(138, 0, 3, 1);
		
		parent.tableAMParAmor.WspPodwSpec_String = TextRead(142, 0, 5, 1);
		
		parent.tableAMParAmor.MaxWspPodw_String = TextRead(148, 0, 5, 1);
		
		parent.tableAMParAmor.MinWspPowd_String = TextRead(154, 0, 5, 1);
		
		parent.tableAMParAmor.AutodoFK_String = TextRead(160, 0, 1, 1);
		
		parent.tableAMParAmor.AutoPrzerz_String = TextRead(162, 0, 1, 1);
		
		parent.tableAMParAmor.Data_BO_String = TextRead(164, 0, 10, 1);
		
		parent.tableAMParAmor.Data_BZ_String = TextRead(175, 0, 10, 1);
		
		parent.tableAMParAmor.Nazwa = Language.ValStr(TextRead(186, 0, 20, 1), parent.tableAMParAmor.FormatNazwa);
		
		parent.tableAMParAmor.DomSez = Language.ValStr(TextRead(207, 0, 12, 1), parent.tableAMParAmor.FormatDomSez);
		
		parent.tableAMParAmor.MaxNrInw = Language.ValStr(TextRead(220, 0, 10, 1), parent.tableAMParAmor.FormatMaxNrInw);
		
		parent.tableAMParAmor.System_Wersja = Language.ValStr(TextRead(231, 0, 30, 1), parent.tableAMParAmor.FormatSystem_Wersja);
		
		// The last span, column 262, matches the final TextField in Generate.
		parent.tableAMParAmor.DSP_String = TextRead(262, 0, 1, 1);
	}
}
}
