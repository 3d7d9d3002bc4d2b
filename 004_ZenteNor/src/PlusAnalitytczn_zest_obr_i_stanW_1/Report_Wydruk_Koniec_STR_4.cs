/*
 * Prints one row of a 273-wide area: the literal "... c.d." and two record values. Read takes the
 * right-aligned value in columns 12 to 15 back into v_NR_Strony_wydruku_String, three parent links
 * above the Wydruk.
 */
using KMPRuntime.Report;
using ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1;
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
    public class Report_Wydruk_Koniec_STR_4 : TextOutputForm
    {
        /// <summary>
        /// Set only by the Wydruk constructor; with the parameterless one it stays null and Read
        /// throws NullReferenceException.
        /// </summary>
        private Wydruk parent;
        public Report_Wydruk_Koniec_STR_4()
        {}
        public Report_Wydruk_Koniec_STR_4(Wydruk parent)
        {
           this.parent = parent;
        }
        protected override int[] GetSize()
        {
            int[] size = new int[2];
            size[0] = 273;
            size[1] = 1;
            return size;
        }
        protected override void Generate(OutputRecord record)
        {
            TextField(3, 0, 8, 1, "... c.d.");
            TextField(12, 0, 4, 1, (string)record.Data[0], HorizontalAlign.RIGHT);
            TextField(17, 0, 1, 1, (string)record.Data[1]);
        }
        public override void Read()
        {
            // Only the Data[0] cell is read back, as raw text; the literal and the one-column
            // Data[1] are not.
            parent.parent.parent.v_NR_Strony_wydruku_String = TextRead(12, 0, 4, 1);
        }
    }
}
