/*
 * Lays out one fixed-width text line of 182 columns for records of the parent's SKont table and
 * reads such a line back. Generate writes nine string values at set column positions, and Read
 * takes text from the same positions into the parent's tableSKont, so both methods must keep the
 * same coordinates.
 */
namespace ZenteNor
{
    using System;
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using KMPRuntime;
    using KMPRuntime.Report;
    using KMPRuntime.Lang;
    using RalsaDex;

    namespace iImport_150_211
    {
        public class Report_Import_SKont_Import_SKont : TextOutputForm
        {
            /// <summary>
            /// Read writes through this, so it must be set by the constructor that takes a parent.
            /// </summary>
            private Import_SKont parent;

            public Report_Import_SKont_Import_SKont()
            {
            }

            public Report_Import_SKont_Import_SKont(Import_SKont parent)
            {
                this.parent = parent;
            }

            protected override Int32[] GetSize()
            {
                // The last field starts at column 122 and is 60 wide, ending at column 181, so 182
                // columns cover the line; one row holds one record.
                return new Int32[] { 182, 1 };
            }

            protected override void Generate(OutputRecord record)
            {
                // Data indexes 0 to 8 map to fields left to right. Columns 9 to 21 stay blank.
                TextField(0, 0, 4, 1, (String)record.Data[0], TextOutputForm.HorizontalAlign.RIGHT);
                TextField(5, 0, 3, 1, (String)record.Data[1]);
                TextField(22, 0, 30, 1, (String)record.Data[2]);
                // The four one-character fields sit two columns apart, leaving a blank column
                // between each.
                TextField(53, 0, 1, 1, (String)record.Data[3]);
                TextField(55, 0, 1, 1, (String)record.Data[4]);
                TextField(57, 0, 1, 1, (String)record.Data[5]);
                TextField(59, 0, 1, 1, (String)record.Data[6]);
                TextField(61, 0, 60, 1, (String)record.Data[7]);
                TextField(122, 0, 60, 1, (String)record.Data[8]);
            }

            public override void Read()
            {
                parent.tableSKont.Rok.Rok_String = TextRead(0, 0, 4, 1);
                // Konto and the text fields pass through Language.ValStr with their table formats,
                // while the year and flag fields are assigned as raw strings.
                parent.tableSKont.Konto = Language.ValStr(TextRead(5, 0, 3, 1), parent.tableSKont.FormatKonto);
                parent.tableSKont.NaMPK.nazwa_1 = Language.ValStr(TextRead(22, 0, 30, 1), parent.tableSKont.NaMPK.Formatnazwa_1);
                parent.tableSKont.Zap.Tak_Nie_P_String = TextRead(53, 0, 1, 1);
                parent.tableSKont.Zap1.Tak_Nie_P_String = TextRead(55, 0, 1, 1);
                parent.tableSKont.Zap2.Tak_Nie_P_String = TextRead(57, 0, 1, 1);
                parent.tableSKont.Zap3.Tak_Nie_P_String = TextRead(59, 0, 1, 1);
                parent.tableSKont.Opis1.S_Opis = Language.ValStr(TextRead(61, 0, 60, 1), parent.tableSKont.Opis1.FormatS_Opis);
                parent.tableSKont.Opis2.S_Opis = Language.ValStr(TextRead(122, 0, 60, 1), parent.tableSKont.Opis2.FormatS_Opis);
            }
        }
    }
}
