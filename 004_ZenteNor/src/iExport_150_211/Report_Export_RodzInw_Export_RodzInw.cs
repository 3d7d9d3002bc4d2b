/*
 * Lays out one record as a single fixed-width text line of 275 columns, and reads such a line
 * back. Generate writes thirteen record values at fixed column positions, and Read takes text from
 * the same positions into the fields of parent.tableRodzInw. The two methods must use matching
 * offsets and widths.
 */
using KMPRuntime.Report;
using Lang = KMPRuntime.Lang;

namespace ZenteNor.iExport_150_211
{
	public class Report_Export_RodzInw_Export_RodzInw : TextOutputForm
	{
		/// <summary>
		/// Read writes through this reference. The parameterless constructor leaves it null, so
		/// Read needs the other constructor.
		/// </summary>
		Export_RodzInw parent;

		public Report_Export_RodzInw_Export_RodzInw() {}

		public Report_Export_RodzInw_Export_RodzInw(Export_RodzInw parent)
		{
			this.parent = parent;
		}

        /// <summary>
        /// The last field starts at column 274 with width 1, so 274 + 1 = 275 columns fill the line
        /// exactly.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[2];
                size[0] = 275;  // textWidth
                size[1] = 1;    // textRows
            return size;
        }

		/// <summary>
		/// Each element of record.Data is cast to string, so Data needs at least thirteen elements.
		/// A non-string element throws InvalidCastException. One blank column separates fields:
		/// field 0 covers 0–3 and field 1 starts at 5.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
            object[] data = record.Data;
            this.TextField (0, 0, 4, 1, (string)data[0], HorizontalAlign.Right);
            this.TextField (5, 0, 6, 1, (string)data[1]);
            this.TextField (12, 0, 30, 1, (string)data[2]);
            this.TextField (43, 0, 60, 1, (string)data[3]);
            this.TextField (104, 0, 60, 1, (string)data[4]);
            this.TextField (165, 0, 10, 1, (string)data[5]);
            this.TextField (176, 0, 10, 1, (string)data[6]);
            this.TextField (187, 0, 1, 1, (string)data[7]);
            this.TextField (189, 0, 60, 1, (string)data[8]);
            this.TextField (250, 0, 10, 1, (string)data[9]);
            this.TextField (261, 0, 10, 1, (string)data[10]);
            this.TextField (272, 0, 1, 1, (string)data[11]);
            this.TextField (274, 0, 1, 1, (string)data[12]);
		}
		/// <summary>
		/// A change to any offset or width here must be copied to Generate, or values shift into
		/// neighbouring fields.
		/// </summary>
		public override void Read()
		{
			parent.tableRodzInw.Rok.Rok_String = TextRead(0, 0, 4, 1);
			// Text columns go through Lang.Language.ValStr with the target's format. The other
			// columns are assigned unchanged to the *_String properties.
			parent.tableRodzInw.SyRoInw.SySlownik = Lang.Language.ValStr(TextRead(5, 0, 6, 1), parent.tableRodzInw.SyRoInw.FormatSySlownik);
			parent.tableRodzInw.NaRoInw.Nazwa = Lang.Language.ValStr(TextRead(12, 0, 30, 1), parent.tableRodzInw.NaRoInw.FormatNazwa);
			parent.tableRodzInw.Opis1.S_Opis = Lang.Language.ValStr(TextRead(43, 0, 60, 1), parent.tableRodzInw.Opis1.FormatS_Opis);
			parent.tableRodzInw.Opis2.S_Opis = Lang.Language.ValStr(TextRead(104, 0, 60, 1), parent.tableRodzInw.Opis2.FormatS_Opis);
			parent.tableRodzInw.DzPlan_String = TextRead(165, 0, 10, 1);
			parent.tableRodzInw.DzInw_String = TextRead(176, 0, 10, 1);
			parent.tableRodzInw.JestAkrusz.Tak_Nie_P_String = TextRead(187, 0, 1, 1);
			parent.tableRodzInw.X1.S_Opis = Lang.Language.ValStr(TextRead(189, 0, 60, 1), parent.tableRodzInw.X1.FormatS_Opis);
			parent.tableRodzInw.X2_String = TextRead(250, 0, 10, 1);
			parent.tableRodzInw.X3_String = TextRead(261, 0, 10, 1);
			parent.tableRodzInw.X4.Tak_Nie_P_String = TextRead(272, 0, 1, 1);
			parent.tableRodzInw.X5.Tak_Nie_P_String = TextRead(274, 0, 1, 1);
		}
	}
}
