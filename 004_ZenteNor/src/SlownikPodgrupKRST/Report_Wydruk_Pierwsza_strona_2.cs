/*
 * Lays out a nine-row, 80-column block for the first page. Rows 0–1 stay blank; row 2 holds a
 * fixed title and Data[0]; row 3 holds Data[1] and Data[2]. Rows 4–8 draw a ruled table heading
 * with captions and column digits. Read copies the two row-3 fields back to the parent's parent.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;
namespace ZenteNor.SlownikPodgrupKRST
{
    public class Report_Wydruk_Pierwsza_strona_2 : TextOutputForm
    {
        public Report_Wydruk_Pierwsza_strona_2()
        {
        }
        
        
        public Report_Wydruk_Pierwsza_strona_2(Wydruk parent)
        {
            this.parent = parent;
        }
        
        protected override int[] GetSize()
        {
            return new int[] {
                    80,
                    9};
        }
        
        private Wydruk parent;
        
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // The title fills columns 23–57; Data[0] follows at columns 59–70, leaving column 58
            // as a gap.
            this.TextField(23, 2, 35, 1, "Słownik podgrup śr.trw. wg KRŚT GUS");
            this.TextField(59, 2, 12, 1, ((string)(record.Data[0])));
            this.TextField(0, 3, 10, 1, ((string)(record.Data[1])));
            this.TextField(30, 3, 50, 1, ((string)(record.Data[2])));
            // Rows 4 and 8 put bars at columns 0, 5, 12 and 79, matching the caption and digit
            // rows. Row 6 has bars only at the two ends.
            this.TextField(0, 4, 80, 1, "|----|------|------------------------------------------------------------------|");
            this.TextField(0, 5, 13, 1, "|L.p.|Symbol|");
            this.TextField(44, 5, 5, 1, "Nazwa");
            this.TextField(79, 5, 1, 1, "|");
            this.TextField(0, 6, 80, 1, "|------------------------------------------------------------------------------|");
            this.TextField(0, 7, 3, 1, "| 1");
            this.TextField(5, 7, 1, 1, "|");
            this.TextField(8, 7, 1, 1, "2");
            this.TextField(12, 7, 1, 1, "|");
            this.TextField(46, 7, 1, 1, "3");
            this.TextField(79, 7, 1, 1, "|");
            this.TextField(0, 8, 80, 1, "|----|------|------------------------------------------------------------------|");
        }
        
        public override void Read()
        {
            // Only row 3 is read: columns 0–9 into v_Symb_wydruku and 30–79 into v_operator, each
            // through ValStr with its matching format. Data[0] is not read back.
            this.parent.parent.v_Symb_wydruku = Language.ValStr(this.TextRead(0, 3, 10, 1), this.parent.parent.Formatv_Symb_wydruku);
                        this.parent.parent.v_operator = Language.ValStr(this.TextRead(30, 3, 50, 1), this.parent.parent.Formatv_operator);
        }
    }
}
