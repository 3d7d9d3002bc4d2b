/*
 * Lays out one record as a single 47-column text line of four fields, and parses the same columns
 * back into the parent's ROB_Auto_Dek table. Generate and Read share identical positions and
 * widths, so output written by one can be read by the other.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;

namespace ZenteNor.iImport_1_79_1
{
    public class Report_Import_ROB_Auto_Dek_Import_ROB_Auto_Dek : TextOutputForm
    {
        Import_ROB_Auto_Dek parent;

        public Report_Import_ROB_Auto_Dek_Import_ROB_Auto_Dek()
        {        }

        public Report_Import_ROB_Auto_Dek_Import_ROB_Auto_Dek(Import_ROB_Auto_Dek parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // The last field starts at column 46 with width 1, so it ends exactly at width 47.
            return new int[] { 47, 1 };
        }

        protected override void Generate(OutputRecord record)
        {
            object[] data = record.Data;
            // Columns 2, 42 and 45 stay blank as separators between fields.
            TextField(0, 0, 2, 1, (System.String)data[0], HorizontalAlign.Right);
            TextField(3, 0, 39, 1, (System.String)data[1]);
            TextField(43, 0, 2, 1, (System.String)data[2], HorizontalAlign.Right);
            TextField(46, 0, 1, 1, (System.String)data[3]);
        }

        public override void Read()
        {
            // Read needs an instance built with the parent constructor.
            parent.tableROB_Auto_Dek.Kod_String = TextRead(0, 0, 2, 1);
            // Only Nazwa passes through Language.ValStr with its format; the other fields are
            // stored as raw text.
            parent.tableROB_Auto_Dek.Nazwa = Language.ValStr(TextRead(3, 0, 39, 1), parent.tableROB_Auto_Dek.FormatNazwa);
            parent.tableROB_Auto_Dek.Stawka_VAT_String = TextRead(43, 0, 2, 1);
            parent.tableROB_Auto_Dek.Czy_komentarz__String = TextRead(46, 0, 1, 1);
        }
    }
}
