/*
 * Converts one fixed-width report line of 81 characters to and from the parent's tableDefZdarzMPK
 * record. Generate writes twelve values from record.Data at fixed columns. Read parses the same
 * columns back into the parent's table fields. The two methods share one column layout, so any
 * change to a field position or width must be made in both. Read works only on an instance built
 * with the parent constructor.
 */
namespace ZenteNor.iImport_150_211
{
    public class Report_Import_DefZdarzMPK_Import_DefZdarzMPK : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Set only by the one-argument constructor; Read dereferences it, so it must not be null
        /// there.
        /// </summary>
        private Import_DefZdarzMPK parent;

        public Report_Import_DefZdarzMPK_Import_DefZdarzMPK()
        {
        }

        public Report_Import_DefZdarzMPK_Import_DefZdarzMPK(Import_DefZdarzMPK parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Width 81 and height 1 is a single line, and the last field (column 75, width 6) ends
        /// exactly at column 81.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] ret = new int[2];
            ret[0] = 81;
            ret[1] = 1;
            return ret;
        }

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // Fields are laid out left to right with a one-column gap between them; for example,
            // the first covers columns 0–3 and the next starts at 5. Each Data element is cast to
            // string, so its index must match this order.
            base.TextField(0, 0, 4, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(5, 0, 2, 1, (string)record.Data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(8, 0, 3, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(12, 0, 10, 1, (string)record.Data[3]);
            base.TextField(23, 0, 2, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(26, 0, 3, 1, (string)record.Data[5]);
            base.TextField(30, 0, 15, 1, (string)record.Data[6]);
            base.TextField(46, 0, 3, 1, (string)record.Data[7]);
            base.TextField(50, 0, 15, 1, (string)record.Data[8]);
            base.TextField(66, 0, 4, 1, (string)record.Data[9], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(71, 0, 3, 1, (string)record.Data[10]);
            base.TextField(75, 0, 6, 1, (string)record.Data[11], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        }

        public override void Read()
        {
            // Each TextRead uses the same x and width as the matching TextField in Generate, so a
            // line written by Generate reads back into the same fields.
            this.parent.tableDefZdarzMPK.Rok.Rok_String = base.TextRead(0, 0, 4, 1);
            this.parent.tableDefZdarzMPK.Mies.Miesiac_String = base.TextRead(5, 0, 2, 1);
            this.parent.tableDefZdarzMPK.KRST.KRST_String = base.TextRead(8, 0, 3, 1);
            // Fields that have no string setter are converted with ValStr, using that field's own
            // format property.
            this.parent.tableDefZdarzMPK.NrInw.S_Indeks = global::KMPRuntime.Lang.Language.ValStr( base.TextRead(12, 0, 10, 1), this.parent.tableDefZdarzMPK.NrInw.FormatS_Indeks);
            this.parent.tableDefZdarzMPK.NrKol.Numer_String = base.TextRead(23, 0, 2, 1);
            this.parent.tableDefZdarzMPK.GrZSKUP.Symb_GRZ = global::KMPRuntime.Lang.Language.ValStr(base.TextRead(26, 0, 3, 1), this.parent.tableDefZdarzMPK.GrZSKUP.FormatSymb_GRZ);
            this.parent.tableDefZdarzMPK.SyZdarzSKUP.SYMB_Zdarzenia = global::KMPRuntime.Lang.Language.ValStr(base.TextRead(30, 0, 15, 1), this.parent.tableDefZdarzMPK.SyZdarzSKUP.FormatSYMB_Zdarzenia);
            this.parent.tableDefZdarzMPK.GrZNKUP.Symb_GRZ = global::KMPRuntime.Lang.Language.ValStr(base.TextRead(46, 0, 3, 1), this.parent.tableDefZdarzMPK.GrZNKUP.FormatSymb_GRZ);
            this.parent.tableDefZdarzMPK.SyZdarzNKUP.SYMB_Zdarzenia = global::KMPRuntime.Lang.Language.ValStr(base.TextRead(50, 0, 15, 1), this.parent.tableDefZdarzMPK.SyZdarzNKUP.FormatSYMB_Zdarzenia);
            this.parent.tableDefZdarzMPK.RokS.Rok_String = base.TextRead(66, 0, 4, 1);
            this.parent.tableDefZdarzMPK.GrpNum = global::KMPRuntime.Lang.Language.ValStr(base.TextRead(71, 0, 3, 1), this.parent.tableDefZdarzMPK.FormatGrpNum);
            this.parent.tableDefZdarzMPK.NrDok.NR_dokumentu_String = base.TextRead(75, 0, 6, 1);
        }
    }
}
