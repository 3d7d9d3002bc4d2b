/*
 * Maps one account record to one fixed-width text line and back. Generate writes nine values from
 * the output record at fixed columns, and Read takes the same column ranges into the parent's
 * tableSKont, so both methods must keep identical positions and widths.
 */
namespace ZenteNor.iExport_150_211
{
    using KMPRuntime.Lang;
    using KMPRuntime.Report;

    public class Report_Export_SKont_Export_SKont:KMPRuntime.Report.TextOutputForm
    {
        private ZenteNor.iExport_150_211.Export_SKont parent;
        public Report_Export_SKont_Export_SKont(){}
        public Report_Export_SKont_Export_SKont(ZenteNor.iExport_150_211.Export_SKont parent){
            this.parent = parent;
        }
        /// <summary>
        /// The last field starts at column 122 and spans 60 columns, ending exactly at width 182.
        /// </summary>
        protected override int[] GetSize() {
            return (new int[]{182,1});
        }
        protected override void Generate(KMPRuntime.Report.OutputRecord rec)
        {
            // Column 4 stays blank, and columns 8 to 21 are never written.
            TextField(0, 0, 4, 1, (string)rec.Data[(0)], HorizontalAlign.Right);
            TextField(5, 0, 3, 1, (string)rec.Data[(1)  ]);
            TextField(22, 0, 30, 1, (string)rec.Data[(2)  ]);
            // The four one-character fields sit at 53, 55, 57 and 59, with one blank column
            // between each.
            TextField(53, 0, 1, 1, (string)rec.Data[(3)  ]);
            TextField(55, 0, 1, 1, (string)rec.Data[(4)  ]);
            TextField(57, 0, 1, 1, (string)rec.Data[(5)  ]);
            TextField(59, 0, 1, 1, (string)rec.Data[(6)  ]);
            TextField(61, 0, 60, 1, (string)rec.Data[(7)  ]);
            TextField(122, 0, 60, 1, (string)rec.Data[(8)  ]);
        }
        /// <summary>
        /// Read dereferences parent, so the parameterless constructor leaves it unusable here.
        /// </summary>
        public override void Read()
        {
            this.parent.tableSKont.Rok.Rok_String = TextRead(0, 0, 4, 1);
            this.parent.tableSKont.Konto = Language.ValStr(TextRead(5, 0, 3, 1), this.parent.tableSKont.FormatKonto);
            this.parent.tableSKont.NaMPK.nazwa_1 = Language.ValStr(TextRead(22, 0, 30, 1), this.parent.tableSKont.NaMPK.Formatnazwa_1);
            this.parent.tableSKont.Zap.Tak_Nie_P_String = TextRead(53, 0, 1, 1);
            this.parent.tableSKont.Zap1.Tak_Nie_P_String = TextRead(55, 0, 1, 1);
            this.parent.tableSKont.Zap2.Tak_Nie_P_String = TextRead(57, 0, 1, 1);
            this.parent.tableSKont.Zap3.Tak_Nie_P_String = TextRead(59, 0, 1, 1);
            this.parent.tableSKont.Opis1.S_Opis = Language.ValStr(TextRead(61, 0, 60, 1), this.parent.tableSKont.Opis1.FormatS_Opis);
            this.parent.tableSKont.Opis2.S_Opis = Language.ValStr(TextRead(122, 0, 60, 1), this.parent.tableSKont.Opis2.FormatS_Opis);
        }
    }
}
