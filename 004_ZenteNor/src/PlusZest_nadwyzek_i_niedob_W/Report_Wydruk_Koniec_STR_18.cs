/*
 * Prints a one-line continuation marker: a fixed label, a right-aligned four-character value and a
 * one-character value. Read takes the value back from that same right-aligned cell into
 * v_NR_Strony_wydruku_String, three parent links up.
 */
namespace ZenteNor.PlusZest_nadwyzek_i_niedob_W
{
    using System.Windows.Forms;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;

    public class Report_Wydruk_Koniec_STR_18 : TextOutputForm
    {
        Wydruk parent;

        public Report_Wydruk_Koniec_STR_18()
            : base()
        {
        }

        public Report_Wydruk_Koniec_STR_18(Wydruk parent)
            : base()
        {
            // Read walks parent.parent.parent, so it needs this constructor; the parameterless one
            // leaves parent null and Read would throw on its first dereference.
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return (
                new int[]
                {
                    273, 1
                }
                       );
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(3, 0, 8, 1, "... c.d.");
            TextField(12, 0, 4, 1, (string)(record.Data[0]), HorizontalAlign.Right);
            TextField(17, 0, 1, 1, (string)(record.Data[1]));
        }

        public override void Read()
        {
            parent.parent.parent.v_NR_Strony_wydruku_String = TextRead(12, 0, 4, 1);
        }
    }
}
