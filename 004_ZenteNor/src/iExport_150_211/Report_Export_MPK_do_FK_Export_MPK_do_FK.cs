/*
 * Lays out one 83-column, single-row fixed-width text line from a record and parses that same line
 * back into the parent's tableMPK_do_FK. Generate places record entries 0–9 at fixed columns, and
 * Read takes text from the same columns and widths, so the two methods must stay in step.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;

namespace ZenteNor.iExport_150_211
{
    public class Report_Export_MPK_do_FK_Export_MPK_do_FK : TextOutputForm
	{
        /// <summary>
        /// Set only by the second constructor; Read dereferences it, so a form built with the
        /// parameterless constructor has a null parent there.
        /// </summary>
        private Export_MPK_do_FK parent;

		/// <summary>
        /// Konstruktor bezparametrowy
		/// </summary>
        public Report_Export_MPK_do_FK_Export_MPK_do_FK()
		{
		}

		public Report_Export_MPK_do_FK_Export_MPK_do_FK(Export_MPK_do_FK parent)
		{
            this.parent = parent;
		}

        protected override int[] GetSize()
        {
            // 83 columns by 1 row: the last field starts at column 82 with width 1, filling the
            // final column.
            return new int[] { 83, 1 };
        }
			
		protected override void Generate(OutputRecord record)
		{
            // Data index i goes to the i-th field and each entry is cast to string, so the record
            // needs at least ten entries; columns 8–21 stay blank.
            base.TextField(0, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.RIGHT);
            base.TextField(5, 0, 3, 1, (string)record.Data[1]);
            base.TextField(22, 0, 3, 1, (string)record.Data[2]);
            base.TextField(26, 0, 15, 1, (string)record.Data[3]);
            base.TextField(42, 0, 15, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.RIGHT);
            base.TextField(58, 0, 15, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.RIGHT);
            base.TextField(74, 0, 1, 1, (string)record.Data[6]);
            base.TextField(76, 0, 1, 1, (string)record.Data[7]);
            base.TextField(78, 0, 3, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.RIGHT);
            base.TextField(82, 0, 1, 1, (string)record.Data[9]);
		}
			
		public override void Read()
		{
            // Each read uses the same column and width as the matching TextField in Generate, so
            // changing one side requires the same change in the other.
            this.parent.tableMPK_do_FK.RokS.Rok_String = base.TextRead(0, 0, 4, 1);
            // Fields that have a Format property go through Language.ValStr with it; the rest are
            // assigned as raw text to the *_String members.
            this.parent.tableMPK_do_FK.MPK = Language.ValStr(base.TextRead(5, 0, 3, 1), this.parent.tableMPK_do_FK.FormatMPK);
            this.parent.tableMPK_do_FK.GRZdarzI = Language.ValStr(base.TextRead(22, 0, 3, 1), this.parent.tableMPK_do_FK.FormatGRZdarzI);
            this.parent.tableMPK_do_FK.ZdarzZest10 = Language.ValStr(base.TextRead(26, 0, 15, 1), this.parent.tableMPK_do_FK.FormatZdarzZest10);
            this.parent.tableMPK_do_FK.WarAmorWN_String = base.TextRead(42, 0, 15, 1);
            this.parent.tableMPK_do_FK.WarAmorMA_String = base.TextRead(58, 0, 15, 1);
            this.parent.tableMPK_do_FK.RdAnalityk = Language.ValStr(base.TextRead(74, 0, 1, 1), this.parent.tableMPK_do_FK.FormatRdAnalityk);
            this.parent.tableMPK_do_FK.MaUrzadzenie_String = base.TextRead(76, 0, 1, 1);
            this.parent.tableMPK_do_FK.Zaklad_String = base.TextRead(78, 0, 3, 1);
            this.parent.tableMPK_do_FK.SKUPNKUP = Language.ValStr(base.TextRead(82, 0, 1, 1), this.parent.tableMPK_do_FK.FormatSKUPNKUP);
		}
	}
}
