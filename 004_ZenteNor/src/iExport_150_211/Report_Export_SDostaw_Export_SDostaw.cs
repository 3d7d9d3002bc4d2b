/*
 * Lays out one supplier row as a single 139-column fixed-width text line, both for writing and for
 * reading it back. Generate places eight record values at set column offsets, and Read takes the
 * same column slices back into the parent's tableAMSlDost. The column ranges in both methods must
 * stay identical, or fields shift on a round trip.
 */
using System.Windows.Forms;
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.iExport_150_211
{
    public class Report_Export_SDostaw_Export_SDostaw : TextOutputForm
    {
        /// <summary>
        /// Set only by the one-argument constructor; Read uses it, so an instance built without a
        /// parent cannot be read.
        /// </summary>
        private Export_SDostaw parent;



        public Report_Export_SDostaw_Export_SDostaw()
        {

        }
        public Report_Export_SDostaw_Export_SDostaw(Export_SDostaw parent)
        {
            this.parent = parent;
        }
        protected override int[] GetSize()
        {
            // Width 139 and height 1: the last field spans columns 124 to 138, ending exactly at
            // the width.
            return new int[] { 139, 1 };
        }

        protected override void Generate(OutputRecord record)
        {
            // Data[0] to Data[7] must be strings, since a non-string value fails the cast.
            base.TextField(0, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
            base.TextField(5, 0, 7, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
            base.TextField(13, 0, 30, 1, (string)record.Data[2]);
            base.TextField(44, 0, 6, 1, (string)record.Data[3]);
            base.TextField(51, 0, 20, 1, (string)record.Data[4]);
            base.TextField(72, 0, 30, 1, (string)record.Data[5]);
            base.TextField(103, 0, 20, 1, (string)record.Data[6]);
            base.TextField(124, 0, 15, 1, (string)record.Data[7]);
           
        }

        public override void Read()
        {
            // The first two fields are assigned as raw strings; the rest pass through ValStr with
            // each field's format.
            parent.tableAMSlDost.Rok_String = base.TextRead(0, 0, 4, 1);

            parent.tableAMSlDost.Dostawca_String = base.TextRead(5, 0, 7, 1);

            parent.tableAMSlDost.NaDostaw = Language.ValStr(base.TextRead(13, 0, 30, 1), parent.tableAMSlDost.FormatNaDostaw);

            parent.tableAMSlDost.KodPoczt = Language.ValStr(base.TextRead(44, 0, 6, 1), parent.tableAMSlDost.FormatKodPoczt);

            parent.tableAMSlDost.Miasto = Language.ValStr(base.TextRead(51, 0, 20, 1), parent.tableAMSlDost.FormatMiasto);

            parent.tableAMSlDost.Ulica = Language.ValStr(base.TextRead(72, 0, 30, 1), parent.tableAMSlDost.FormatUlica);

            parent.tableAMSlDost.Poczta = Language.ValStr(base.TextRead(103, 0, 20, 1), parent.tableAMSlDost.FormatPoczta);

            parent.tableAMSlDost.Regon1 = Language.ValStr(base.TextRead(124, 0, 15, 1), parent.tableAMSlDost.FormatRegon1);
        }
    }
}
