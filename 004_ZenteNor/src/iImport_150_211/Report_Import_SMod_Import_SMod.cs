/*
 * Lays out one SMod record as a single 116-column text line and parses it back. Generate writes
 * six strings from record.Data, and Read reads the same spans in the same order into
 * parent.tableAMSMOd, passing NaMOd and Opis through Language.ValStr.
 */
namespace ZenteNor.iImport_150_211
{
	using System;
	using KMPRuntime.Report;
	using KMPRuntime.Lang;
	

public class Report_Import_SMod_Import_SMod : TextOutputForm
{
	private Import_SMod parent;
	public Report_Import_SMod_Import_SMod()
	{}
	public Report_Import_SMod_Import_SMod(Import_SMod parent)
	{
		this.parent=parent;
	}
	protected override int[] GetSize()
	{
		
		// 116 comes from the final 60-wide span: it starts at column 56 and ends at column 115.
		return new int[] {116, 1};
	}
	
	protected override void  Generate(OutputRecord record)
	{
		TextField(0, 0, 4, 1, (string) record.Data[0], TextOutputForm.HorizontalAlign.Center);
		TextField(5, 0, 3, 1, (string) record.Data[1], TextOutputForm.HorizontalAlign.Center);
		TextField(9, 0, 7, 1, (string) record.Data[2], TextOutputForm.HorizontalAlign.Center);
		TextField(17, 0, 7, 1, (string) record.Data[3], TextOutputForm.HorizontalAlign.Center);
		TextField(25, 0, 30, 1, (string) record.Data[4]);
		TextField(56, 0, 60, 1, (string) record.Data[5]);
	}
	
	/// <summary>
	/// Needs the parent from the second constructor, and its spans must stay identical to
	/// Generate's.
	/// </summary>
	public override void Read()
	{
		parent.tableAMSMOd.Rok_String = TextRead(0, 0, 4, 1);
		
		parent.tableAMSMOd.SyZak_String = TextRead(5, 0, 3, 1);
		
		parent.tableAMSMOd.SyStan_String = TextRead(9, 0, 7, 1);
		
		parent.tableAMSMOd.SyMOd_String = TextRead(17, 0, 7, 1);
		
		parent.tableAMSMOd.NaMOd = Language.ValStr(TextRead(25, 0, 30, 1), parent.tableAMSMOd.FormatNaMOd);
		
		parent.tableAMSMOd.Opis = Language.ValStr(TextRead(56, 0, 60, 1), parent.tableAMSMOd.FormatOpis);
	}
}
}
