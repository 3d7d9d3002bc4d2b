/*
 * Defines fixed-size text blocks for a text report, each a TextOutputForm subclass that works in
 * three steps. GetSize gives a width of 273 and a row count. Generate places labels and record
 * values as fields, where the second argument is the row and stays below that row count. Read
 * takes text back from some of those same rectangles into the parent object of the owning
 * Koniec_arkusza. Most blocks come in _W and _PlusW pairs with identical code, except the
 * Pusty_rekord pair, which differs in its last field.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using System.Data.SqlClient;
namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
    /// <summary>
    /// Two-row block whose Generate fills only row 1, so row 0 prints as a blank line above the
    /// dotted signature line.
    /// </summary>
    public class Report_Koniec_arkusza_Podpis_W : TextOutputForm
    {
        #region Main
        /// <summary>
        /// Set only by the one-argument constructor; a form built with the empty constructor keeps
        /// it null.
        /// </summary>
        private Koniec_arkusza parent;
        public Report_Koniec_arkusza_Podpis_W() { }
        public Report_Koniec_arkusza_Podpis_W(Koniec_arkusza parent)
        {
            this.parent = parent;
        }
        #endregion
        protected override int[] GetSize() { return new int[] { 273, 2 };}
        protected override void Generate(OutputRecord record)
        {
            TextField(0, 1, 55, 1, "Podpis osoby materialnie odpowiedzialnej: .............");
            TextField( 103, 1, 13, 1, ".............");
        }
        /// <summary>
        /// Left empty because this block has only fixed text and nothing to take back.
        /// </summary>
        public override void Read()
        {
            
        }
    }
    /// <summary>
    /// Same layout as Report_Koniec_arkusza_Podpis_W, so a layout change to one usually belongs in
    /// both.
    /// </summary>
    public class Report_Koniec_arkusza_Podpis_PlusW : TextOutputForm
    {
        #region Main
        private Koniec_arkusza parent;
        public Report_Koniec_arkusza_Podpis_PlusW() { }
        public Report_Koniec_arkusza_Podpis_PlusW(Koniec_arkusza parent)
        {
            this.parent = parent;
        }
        #endregion
        protected override int[] GetSize() { return new int[] { 273, 2 };}
        protected override void Generate(OutputRecord record)
        {
            TextField(0, 1, 55, 1, "Podpis osoby materialnie odpowiedzialnej: .............");
            TextField( 103, 1, 13, 1, ".............");
        }
        public override void Read()
        {
            
        }
    }
    /// <summary>
    /// Four-row block that mixes record values on the left with fixed labels, and names with dotted
    /// lines on the right.
    /// </summary>
    public class Report_Koniec_arkusza_Podpisy_W : TextOutputForm
    {
        #region Main
        private Koniec_arkusza parent;
        public Report_Koniec_arkusza_Podpisy_W() { }
        public Report_Koniec_arkusza_Podpisy_W(Koniec_arkusza parent)
        {
            this.parent = parent;
        }
        #endregion
        protected override int[] GetSize() { return new int[] { 273, 4 };}
        /// <summary>
        /// record.Data needs at least nine entries, indices 0 to 8. Each entry is cast to string,
        /// so a null entry passes through while a non-string entry throws InvalidCastException.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            // Indices 0 to 2 fill columns 0, 11 and 42 of row 0, and indices 4 to 6 repeat that
            // layout in row 2.
            TextField( 0, 0, 10, 1, (string)record.Data[0]);
            TextField( 11, 0, 30, 1, (string)record.Data[1]);
            TextField( 42, 0, 13, 1, (string)record.Data[2]);
            TextField( 56, 0, 32, 1, "Skład komisji inwentaryzacyjnej:");
            TextField( 107, 0, 8, 1, "Podpisy:");
            TextField( 56, 1, 15, 1, "Przewodniczący:");
            // Data[3] lands at column 72, row 1, width 30, which is the rectangle Read later reads
            // into Przewod.
            TextField( 72, 1, 30, 1, (string)record.Data[3]);
            TextField( 103, 1, 13, 1, ".............");
            TextField( 0, 2, 10, 1, (string)record.Data[4]);
            TextField( 11, 2, 30, 1, (string)record.Data[5]);
            TextField( 42, 2, 13, 1, (string)record.Data[6]);
            TextField( 56, 2, 11, 1, "Członkowie:");
            TextField( 72, 2, 30, 1, (string)record.Data[7]);
            TextField( 103, 2, 13, 1, ".............");
            TextField( 72, 3, 30, 1, (string)record.Data[8]);
            TextField( 103, 3, 13, 1, ".............");
        }
        /// <summary>
        /// Reads the three 30-wide name fields at column 72, rows 1 to 3, and stores each through
        /// Language.ValStr with the matching Formatnazwa_1. It dereferences parent.parent, so it
        /// needs the form built with its parent and that parent's own parent set, or it throws
        /// NullReferenceException.
        /// </summary>
        public override void Read()
        {
            parent.parent.tableNagInwLink54.Przewod.nazwa_1 = Language.ValStr(TextRead( 72, 1, 30, 1), parent.parent.tableNagInwLink54.Przewod.Formatnazwa_1);
            parent.parent.tableNagInwLink54.Czl1.nazwa_1 = Language.ValStr(TextRead( 72, 2, 30, 1), parent.parent.tableNagInwLink54.Czl1.Formatnazwa_1);
            parent.parent.tableNagInwLink54.Czl2.nazwa_1 = Language.ValStr(TextRead( 72, 3, 30, 1), parent.parent.tableNagInwLink54.Czl2.Formatnazwa_1);
        }
    }
    /// <summary>
    /// Code identical to Report_Koniec_arkusza_Podpisy_W, including the Read targets, so edits must
    /// be mirrored.
    /// </summary>
    public class Report_Koniec_arkusza_Podpisy_PlusW : TextOutputForm
    {
        #region Main
        private Koniec_arkusza parent;
        public Report_Koniec_arkusza_Podpisy_PlusW() { }
        public Report_Koniec_arkusza_Podpisy_PlusW(Koniec_arkusza parent)
        {
            this.parent = parent;
        }
        #endregion
        protected override int[] GetSize() { return new int[] { 273, 4 };}
        protected override void Generate(OutputRecord record)
        {
            TextField( 0, 0, 10, 1, (string)record.Data[0]);
            TextField( 11, 0, 30, 1, (string)record.Data[1]);
            TextField( 42, 0, 13, 1, (string)record.Data[2]);
            TextField( 56, 0, 32, 1, "Skład komisji inwentaryzacyjnej:");
            TextField( 107, 0, 8, 1, "Podpisy:");
            TextField( 56, 1, 15, 1, "Przewodniczący:");
            TextField( 72, 1, 30, 1, (string)record.Data[3]);
            TextField( 103, 1, 13, 1, ".............");
            TextField( 0, 2, 10, 1, (string)record.Data[4]);
            TextField( 11, 2, 30, 1, (string)record.Data[5]);
            TextField( 42, 2, 13, 1, (string)record.Data[6]);
            TextField( 56, 2, 11, 1, "Członkowie:");
            TextField( 72, 2, 30, 1, (string)record.Data[7]);
            TextField( 103, 2, 13, 1, ".............");
            TextField( 72, 3, 30, 1, (string)record.Data[8]);
            TextField( 103, 3, 13, 1, ".............");
        }
        public override void Read()
        {
            parent.parent.tableNagInwLink54.Przewod.nazwa_1 = Language.ValStr(TextRead( 72, 1, 30, 1), parent.parent.tableNagInwLink54.Przewod.Formatnazwa_1);
            parent.parent.tableNagInwLink54.Czl1.nazwa_1 = Language.ValStr(TextRead( 72, 2, 30, 1), parent.parent.tableNagInwLink54.Czl1.Formatnazwa_1);
            parent.parent.tableNagInwLink54.Czl2.nazwa_1 = Language.ValStr(TextRead( 72, 3, 30, 1), parent.parent.tableNagInwLink54.Czl2.Formatnazwa_1);
        }
    }
    /// <summary>
    /// One-row block of dotted placeholders that ignores the record it is given.
    /// </summary>
    public class Report_Koniec_arkusza_Pusty_rekord_W : TextOutputForm
    {
        #region Main
        private Koniec_arkusza parent;
        public Report_Koniec_arkusza_Pusty_rekord_W() { }
        public Report_Koniec_arkusza_Pusty_rekord_W(Koniec_arkusza parent)
        {
            this.parent = parent;
        }
        #endregion
        protected override int[] GetSize() { return new int[] { 273, 1 };}
        /// <summary>
        /// The dot strings start at column 5 and leave gaps between fields at columns 10, 14, 73 to
        /// 74, 79 to 83 and 88 to 89.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            TextField( 5, 0, 5, 1, ".....");
            TextField( 11, 0, 3, 1, "...");
            TextField( 15, 0, 58, 1, ".... ............ ........................................");
            TextField( 75, 0, 4, 1, "....");
            TextField( 84, 0, 4, 1, "....");
            // The last field is 20 wide here and 35 wide, with different dots, in the PlusW
            // variant; this is the only difference in the pair.
            TextField( 90, 0, 20, 1, "....................");
        }
        public override void Read()
        {
            
        }
    }
    public class Report_Koniec_arkusza_Pusty_rekord_PlusW : TextOutputForm
    {
        #region Main
        private Koniec_arkusza parent;
        public Report_Koniec_arkusza_Pusty_rekord_PlusW() { }
        public Report_Koniec_arkusza_Pusty_rekord_PlusW(Koniec_arkusza parent)
        {
            this.parent = parent;
        }
        #endregion
        /// <summary>
        /// Same height and first five fields as Report_Koniec_arkusza_Pusty_rekord_W.
        /// </summary>
        protected override int[] GetSize() { return new int[] { 273, 1 };}
        protected override void Generate(OutputRecord record)
        {
            TextField( 5, 0, 5, 1, ".....");
            TextField( 11, 0, 3, 1, "...");
            TextField( 15, 0, 58, 1, ".... ............ ........................................");
            TextField( 75, 0, 4, 1, "....");
            TextField( 84, 0, 4, 1, "....");
            TextField( 90, 0, 35, 1, ".............. ....................");
        }
        public override void Read()
        {
            
        }
    }
    /// <summary>
    /// Single-row totals block that has no PlusW counterpart.
    /// </summary>
    public class Report_Koniec_arkusza_Razem_wartosc_arkusza : TextOutputForm
    {
        #region Main
        private Koniec_arkusza parent;
        public Report_Koniec_arkusza_Razem_wartosc_arkusza() { }
        public Report_Koniec_arkusza_Razem_wartosc_arkusza(Koniec_arkusza parent)
        {
            this.parent = parent;
        }
        #endregion
        protected override int[] GetSize() { return new int[] { 273, 1 };}
        /// <summary>
        /// Needs at least three entries in record.Data.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            TextField( 0, 0, 23, 1, "| Razem wartość arkusza");
            // Right alignment makes a short value such as "12" end at the right edge of the 9-wide
            // field rather than start at column 79.
            TextField( 79, 0, 9, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
            TextField( 89, 0, 15, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
            // Data[2] is left-aligned and is not read back by Read.
            TextField( 114, 0, 16, 1, (string)record.Data[2]);
        }
        /// <summary>
        /// Stores the raw text of both right-aligned fields without Language.ValStr, unlike the
        /// Podpisy blocks. It needs parent and parent.parent set.
        /// </summary>
        public override void Read()
        {
            parent.parent.v_SumaIlosciSpis_String = TextRead( 79, 0, 9, 1);
            parent.parent.v_SUMA_ARKUSZAWYDR.S_Kwota_String = TextRead( 89, 0, 15, 1);
        }
    }
}
