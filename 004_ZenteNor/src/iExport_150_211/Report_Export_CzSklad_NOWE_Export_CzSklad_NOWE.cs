/*
 * Converts one record of an item table into a single fixed-width text line of 331 columns, and
 * parses such a line back into that table. Generate places 22 values from record.Data at fixed
 * column offsets. Read takes text from the same offsets and writes it into parent.tableAMCzSkl.
 * The two layouts must stay identical for a written line to read back correctly.
 */
using System;
using KMPRuntime.Report;
using KMPRuntime.Lang;
namespace ZenteNor.iExport_150_211
{
    public class Report_Export_CzSklad_NOWE_Export_CzSklad_NOWE : TextOutputForm
    {
        /// <summary>
        /// Owner whose tableAMCzSkl receives the parsed values in Read, so Read needs the
        /// constructor that takes this argument.
        /// </summary>
        private Export_CzSklad_NOWE parent;
        public Report_Export_CzSklad_NOWE_Export_CzSklad_NOWE()
        {
        }
        public Report_Export_CzSklad_NOWE_Export_CzSklad_NOWE(Export_CzSklad_NOWE parent)
        {
            this.parent = parent;
        }
        /// <summary>
        /// Width 331 and height 1: the last field starts at column 271 and is 60 wide, so it ends
        /// at column 330.
        /// </summary>
        protected override Int32[] GetSize()
        {
            return new Int32[] {331, 1};
        }
        /// <summary>
        /// Each call is TextField(column, row, width, height, text[, alignment]). Fields are
        /// separated by one blank column; for example, the first spans 0–3 and the next starts at
        /// 5. Each Data entry is cast to String, so a value of another type throws
        /// InvalidCastException.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            // Short numeric and code fields are centred; free-text fields use the default
            // alignment.
            TextField(0, 0, 4, 1, (String)(record.Data[0]), HorizontalAlign.CENTER); //parent.tableAMCzSkl.Rok_String
            TextField(5, 0, 2, 1, (String)(record.Data[1]), HorizontalAlign.CENTER); //parent.tableAMCzSkl.Miesiac_String
            TextField(8, 0, 3, 1, (String)(record.Data[2]), HorizontalAlign.CENTER); //parent.tableAMCzSkl.KRST_String
            TextField(12, 0, 4, 1, (String)(record.Data[3])); //parent.tableAMCzSkl.DSP
            TextField(17, 0, 10, 1, (String)(record.Data[4])); //parent.tableAMCzSkl.NrInw
            TextField(28, 0, 3, 1, (String)(record.Data[5]), HorizontalAlign.CENTER); //parent.tableAMCzSkl.NrCzSkl_String
            TextField(32, 0, 40, 1, (String)(record.Data[6])); //parent.tableAMCzSkl.Nazwa
            TextField(73, 0, 5, 1, (String)(record.Data[7]), HorizontalAlign.CENTER); //parent.tableAMCzSkl.Ilo_String
            TextField(79, 0, 15, 1, (String)(record.Data[8]), HorizontalAlign.CENTER); //parent.tableAMCzSkl.Cena_String
            TextField(95, 0, 15, 1, (String)(record.Data[9]), HorizontalAlign.CENTER); //parent.tableAMCzSkl.WPBrutto_String
            TextField(111, 0, 15, 1, (String)(record.Data[10]), HorizontalAlign.CENTER); //parent.tableAMCzSkl.UmNarast_String
            TextField(127, 0, 7, 1, (String)(record.Data[11]), HorizontalAlign.CENTER); //parent.tableAMCzSkl.SyDost_String
            // A single-column field at 135, between the columns ending at 133 and starting at 137.
            TextField(135, 0, 1, 1, (String)(record.Data[12])); //parent.tableAMCzSkl.WskRozchCa_String
            TextField(137, 0, 10, 1, (String)(record.Data[13])); //parent.tableAMCzSkl.DzZakup_String
            TextField(148, 0, 10, 1, (String)(record.Data[14])); //parent.tableAMCzSkl.DzPrzych_String
            TextField(159, 0, 10, 1, (String)(record.Data[15])); //parent.tableAMCzSkl.DzRozch_String
            TextField(170, 0, 10, 1, (String)(record.Data[16])); //parent.tableAMCzSkl.DzEkspl_String
            TextField(181, 0, 4, 1, (String)(record.Data[17]), HorizontalAlign.CENTER); //parent.tableAMCzSkl.RokProd_String
            TextField(186, 0, 2, 1, (String)(record.Data[18]), HorizontalAlign.CENTER); //parent.tableAMCzSkl.McProd_String
            TextField(189, 0, 20, 1, (String)(record.Data[19])); //parent.tableAMCzSkl.NrFabr
            // The two 60-column description fields end the line at columns 210–269 and 271–330.
            TextField(210, 0, 60, 1, (String)(record.Data[20])); //parent.tableAMCzSkl.Opis1
            TextField(271, 0, 60, 1, (String)(record.Data[21])); //parent.tableAMCzSkl.Opis2
        }
        /// <summary>
        /// Read uses the same offsets and widths as Generate, so a change to one layout must be
        /// mirrored in the other.
        /// </summary>
        public override void Read()
        {
            // Fields ending in _String receive the raw text slice from TextRead.
            this.parent.tableAMCzSkl.Rok_String = TextRead(0, 0, 4, 1);
            this.parent.tableAMCzSkl.Miesiac_String = TextRead(5, 0, 2, 1);
            this.parent.tableAMCzSkl.KRST_String = TextRead(8, 0, 3, 1);
            // Plain text fields are passed through Language.ValStr with that field's own format
            // property before assignment.
            this.parent.tableAMCzSkl.DSP = Language.ValStr(TextRead(12, 0, 4, 1), parent.tableAMCzSkl.FormatDSP);
            this.parent.tableAMCzSkl.NrInw = Language.ValStr(TextRead(17, 0, 10, 1), parent.tableAMCzSkl.FormatNrInw);
            this.parent.tableAMCzSkl.NrCzSkl_String = TextRead(28, 0, 3, 1);
            this.parent.tableAMCzSkl.Nazwa = Language.ValStr(TextRead(32, 0, 40, 1), parent.tableAMCzSkl.FormatNazwa);
            this.parent.tableAMCzSkl.Ilo_String = TextRead(73, 0, 5, 1);
            this.parent.tableAMCzSkl.Cena_String = TextRead(79, 0, 15, 1);
            this.parent.tableAMCzSkl.WPBrutto_String = TextRead(95, 0, 15, 1);
            this.parent.tableAMCzSkl.UmNarast_String = TextRead(111, 0, 15, 1);
            this.parent.tableAMCzSkl.SyDost_String = TextRead(127, 0, 7, 1);
            // The one-column flag at 135 is read as a single character.
            this.parent.tableAMCzSkl.WskRozchCa_String = TextRead(135, 0, 1, 1);
            this.parent.tableAMCzSkl.DzZakup_String= TextRead(137, 0, 10, 1);
            this.parent.tableAMCzSkl.DzPrzych_String = TextRead(148, 0, 10, 1);
            this.parent.tableAMCzSkl.DzRozch_String= TextRead(159, 0, 10, 1);
            this.parent.tableAMCzSkl.DzEkspl_String = TextRead(170, 0, 10, 1);
            this.parent.tableAMCzSkl.RokProd_String = TextRead(181, 0, 4, 1);
            this.parent.tableAMCzSkl.McProd_String = TextRead(186, 0, 2, 1);
            // The remaining fields follow the same pattern: the serial number is 20 columns wide
            // and both descriptions are 60.
            this.parent.tableAMCzSkl.NrFabr = Language.ValStr(TextRead(189, 0, 20, 1), parent.tableAMCzSkl.FormatNrFabr);
            this.parent.tableAMCzSkl.Opis1 = Language.ValStr(TextRead(210, 0, 60, 1), parent.tableAMCzSkl.FormatOpis1);
            this.parent.tableAMCzSkl.Opis2 = Language.ValStr(TextRead(271, 0, 60, 1), parent.tableAMCzSkl.FormatOpis2);
        }
    }
}
