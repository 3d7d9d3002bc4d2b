/*
 * Lays out one record as a single 60-column text row and reads such a row back, with Generate and
 * Read using the same column positions. Generate writes seven record values: a right-aligned year
 * in columns 0–3, a code in 5–7, a name in 22–51, and four one-character flags in columns 53, 55,
 * 57 and 59. Read parses those columns into the parent's tableSMPK.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_150_211 
{
	public class Report_Export_SMPK_Export_SMPK
        : TextOutputForm
	{
		private Export_SMPK parent;
		
		public Report_Export_SMPK_Export_SMPK()
		{}
		
		public Report_Export_SMPK_Export_SMPK(
				Export_SMPK parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// The width of 60 covers the last flag, which starts at column 59 and is 1 wide.
			return new int[] {60,1};
		}
		
		protected override void Generate(OutputRecord record)
		{
			TextField(0,0,4,1,(String) record.Data[0],HorizontalAlign.Right);
			TextField(5,0,3,1,(String) record.Data[1]);
			TextField(22,0,30,1,(String) record.Data[2]);
			TextField(53,0,1,1,(String) record.Data[3]);
			TextField(55,0,1,1,(String) record.Data[4]);
			TextField(57,0,1,1,(String) record.Data[5]);
			TextField(59,0,1,1,(String) record.Data[6]);
		}

		public override void Read()
		{
			// These positions must match Generate's, or values land in the wrong fields.
			parent.tableSMPK.Rok.Rok_String = TextRead(0,0,4,1);
			// The code and name pass through Language.ValStr with the table's own formats, while
			// the year and flags are assigned as raw strings.
			parent.tableSMPK.KontoMPK = Language.ValStr(TextRead(5,0,3,1),parent.tableSMPK.FormatKontoMPK);
			parent.tableSMPK.NaMPK.nazwa_1 = Language.ValStr(TextRead(22,0,30,1),parent.tableSMPK.NaMPK.Formatnazwa_1);
			parent.tableSMPK.Pod.Tak_Nie_P_String = TextRead(53,0,1,1);
			parent.tableSMPK.Pom.Tak_Nie_P_String = TextRead(55,0,1,1);
			parent.tableSMPK.Poz.Tak_Nie_P_String = TextRead(57,0,1,1);
			parent.tableSMPK.Zlecenia.Tak_Nie_P_String = TextRead(59,0,1,1);
		}
	}
}
