/*
 * Writes one record as a single fixed-width text line of 440 columns, and reads such a line back
 * into the KarDok table of the owning Export_KarDok. Generate places the 36 strings of a record's
 * Data array at fixed column positions, and Read takes text from the same positions into the
 * table's fields. Because one method writes and the other reads, both must use identical column
 * starts and widths, or values will be read from the wrong columns. Read also needs the parent
 * passed to the one-argument constructor.
 */
using ZenteNor;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_80_136
{
	public class Report_Export_KarDok_Export_KarDok : TextOutputForm
	{
		/// <summary>
		/// Read reaches tableKarDok only through this reference, so an instance built with the
		/// parameterless constructor has no table to fill.
		/// </summary>
		private Export_KarDok parent;


		// Basic
		public Report_Export_KarDok_Export_KarDok()
		{
		}
		
		public Report_Export_KarDok_Export_KarDok(Export_KarDok parent)
		{
			this.parent = parent;
		}


		// Output
		protected override int[] GetSize()
		{       
			// The line is 440 columns wide and one row high, because the last field starts at
			// column 410 and is 30 wide, and 410 + 30 = 440.
			return new int[] {440, 1};
		}


		/// <summary>
		/// Each call passes column, row, width and height. Fields are separated by a one-column
		/// gap, so each start is the previous start plus its width plus one, for example 0 + 4 + 1
		/// = 5. Every Data element from 0 to 35 is cast to string, so each must be a string or
		/// null.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			object[] data = record.Data;

			this.TextField(0, 0, 4, 1, (string) data[0], HorizontalAlign.Center);
			this.TextField(5, 0, 3, 1, (string) data[1], HorizontalAlign.Center);
			this.TextField(9, 0, 2, 1, (string) data[2], HorizontalAlign.Center);
			this.TextField(12, 0, 6, 1, (string) data[3], HorizontalAlign.Center);
			this.TextField(19, 0, 3, 1, (string) data[4], HorizontalAlign.Center);
			// From here, fields without HorizontalAlign.Center use the TextField overload that
			// takes no alignment.
			this.TextField(23, 0, 10, 1, (string) data[5]);
			this.TextField(34, 0, 13, 1, (string) data[6]);
			this.TextField(48, 0, 1, 1, (string) data[7]);
			this.TextField(50, 0, 3, 1, (string) data[8]);
			this.TextField(54, 0, 6, 1, (string) data[9]);
			this.TextField(61, 0, 6, 1, (string) data[10], HorizontalAlign.Center);
			this.TextField(68, 0, 1, 1, (string) data[11]);
			this.TextField(70, 0, 6, 1, (string) data[12]);
			this.TextField(77, 0, 10, 1, (string) data[13]);
			// These 18 amount fields are each 15 wide and step by 16 columns, from 88 up to 360,
			// where 360 + 15 = 375.
			this.TextField(88, 0, 15, 1, (string) data[14], HorizontalAlign.Center);
			this.TextField(104, 0, 15, 1, (string) data[15], HorizontalAlign.Center);
			this.TextField(120, 0, 15, 1, (string) data[16], HorizontalAlign.Center);
			this.TextField(136, 0, 15, 1, (string) data[17], HorizontalAlign.Center);
			this.TextField(152, 0, 15, 1, (string) data[18], HorizontalAlign.Center);
			this.TextField(168, 0, 15, 1, (string) data[19], HorizontalAlign.Center);
			this.TextField(184, 0, 15, 1, (string) data[20], HorizontalAlign.Center);
			this.TextField(200, 0, 15, 1, (string) data[21], HorizontalAlign.Center);
			this.TextField(216, 0, 15, 1, (string) data[22], HorizontalAlign.Center);
			this.TextField(232, 0, 15, 1, (string) data[23], HorizontalAlign.Center);
			this.TextField(248, 0, 15, 1, (string) data[24], HorizontalAlign.Center);
			this.TextField(264, 0, 15, 1, (string) data[25], HorizontalAlign.Center);
			this.TextField(280, 0, 15, 1, (string) data[26], HorizontalAlign.Center);
			this.TextField(296, 0, 15, 1, (string) data[27], HorizontalAlign.Center);
			this.TextField(312, 0, 15, 1, (string) data[28], HorizontalAlign.Center);
			this.TextField(328, 0, 15, 1, (string) data[29], HorizontalAlign.Center);
			this.TextField(344, 0, 15, 1, (string) data[30], HorizontalAlign.Center);
			this.TextField(360, 0, 15, 1, (string) data[31], HorizontalAlign.Center);
			// A one-column field at 376 is followed by the two remaining amount fields at 378 and
			// 394.
			this.TextField(376, 0, 1, 1, (string) data[32]);
			this.TextField(378, 0, 15, 1, (string) data[33], HorizontalAlign.Center);
			this.TextField(394, 0, 15, 1, (string) data[34], HorizontalAlign.Center);
			this.TextField(410, 0, 30, 1, (string) data[35]);
		}


		// Input
		public override void Read()
		{
			// Uses the same positions as Generate, in the same order. String properties take the
			// text as read. Fields of other kinds are first passed through Language.ValStr with
			// the format that the table gives for that field.
			parent.tableKarDok.Rok.Rok_String = this.TextRead(0, 0, 4, 1);
			parent.tableKarDok.SyZak.SY_zakladu_Z_String = this.TextRead(5, 0, 3, 1);
			parent.tableKarDok.Mies.Miesiac_String = this.TextRead(9, 0, 2, 1);
			parent.tableKarDok.RokPlusmiec_String = this.TextRead(12, 0, 6, 1);
			parent.tableKarDok.KRST.KRST_String = this.TextRead(19, 0, 3, 1);
			// Here the format comes from the NrInw sub-object, not from tableKarDok itself.
			parent.tableKarDok.NrInw.S_Indeks = Language.ValStr(this.TextRead(23, 0, 10, 1), parent.tableKarDok.NrInw.FormatS_Indeks);
			parent.tableKarDok.KRSTPlusNrInw = Language.ValStr(this.TextRead(34, 0, 13, 1), parent.tableKarDok.FormatKRSTPlusNrInw);
			parent.tableKarDok.RodzOper = Language.ValStr(this.TextRead(48, 0, 1, 1), parent.tableKarDok.FormatRodzOper);
			parent.tableKarDok.SyDok.SY_dokumentu_Z = Language.ValStr(this.TextRead(50, 0, 3, 1), parent.tableKarDok.SyDok.FormatSY_dokumentu_Z);
			parent.tableKarDok.SyOper = Language.ValStr(this.TextRead(54, 0, 6, 1), parent.tableKarDok.FormatSyOper);
			parent.tableKarDok.NrDok.NR_dokumentu_String = this.TextRead(61, 0, 6, 1);
			parent.tableKarDok.WNP.Tak_Nie_P_String = this.TextRead(68, 0, 1, 1);
			parent.tableKarDok.SyGrWNP.SySlownik = Language.ValStr(this.TextRead(70, 0, 6, 1), parent.tableKarDok.SyGrWNP.FormatSySlownik);
			parent.tableKarDok.DzWyst.Data_String = this.TextRead(77, 0, 10, 1);
			// The amounts are read back with the same 16-column step from 88 to 360 that Generate
			// used to write them.
			parent.tableKarDok.WPBOMM.S_Kwota_String = this.TextRead(88, 0, 15, 1);
			parent.tableKarDok.WPPrzych.S_Kwota_String = this.TextRead(104, 0, 15, 1);
			parent.tableKarDok.WPRozch.S_Kwota_String = this.TextRead(120, 0, 15, 1);
			parent.tableKarDok.UmBOMM.S_Kwota_String = this.TextRead(136, 0, 15, 1);
			parent.tableKarDok.UmPrzych.S_Kwota_String = this.TextRead(152, 0, 15, 1);
			parent.tableKarDok.UmRozch.S_Kwota_String = this.TextRead(168, 0, 15, 1);
			parent.tableKarDok.UmBiez.S_Kwota_String = this.TextRead(184, 0, 15, 1);
			parent.tableKarDok.UmKor.S_Kwota_String = this.TextRead(200, 0, 15, 1);
			parent.tableKarDok.AmBilBOMM.S_Kwota_String = this.TextRead(216, 0, 15, 1);
			parent.tableKarDok.AmBilPrzych.S_Kwota_String = this.TextRead(232, 0, 15, 1);
			parent.tableKarDok.AmBilRozch.S_Kwota_String = this.TextRead(248, 0, 15, 1);
			parent.tableKarDok.AmBilBiez.S_Kwota_String = this.TextRead(264, 0, 15, 1);
			parent.tableKarDok.AmBilKor.S_Kwota_String = this.TextRead(280, 0, 15, 1);
			parent.tableKarDok.AmPodBOMM.S_Kwota_String = this.TextRead(296, 0, 15, 1);
			parent.tableKarDok.AmPodPrzych.S_Kwota_String = this.TextRead(312, 0, 15, 1);
			parent.tableKarDok.AmPodRozch.S_Kwota_String = this.TextRead(328, 0, 15, 1);
			parent.tableKarDok.AmPodBiez.S_Kwota_String = this.TextRead(344, 0, 15, 1);
			parent.tableKarDok.AmPodKor.S_Kwota_String = this.TextRead(360, 0, 15, 1);
			parent.tableKarDok.Log1.Tak_Nie_P_String = this.TextRead(376, 0, 1, 1);
			parent.tableKarDok.Num1.S_Kwota_String = this.TextRead(378, 0, 15, 1);
			parent.tableKarDok.Num2.S_Kwota_String = this.TextRead(394, 0, 15, 1);
			// The last field covers columns 410 to 439, which ends the 440-column line set in
			// GetSize.
			parent.tableKarDok.Opis1 = Language.ValStr(this.TextRead(410, 0, 30, 1), parent.tableKarDok.FormatOpis1);
		}
	}
}
