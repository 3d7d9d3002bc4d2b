/*
 * Lays out and parses one fixed-width text line of 244 characters for an export. Generate writes
 * twenty values from an output record into set columns, and Read takes the same columns back out
 * of a line into the parent's tableROB_Rozkosz fields. Both methods must use the same start column
 * and width for each field, or data written by one will be read wrongly by the other.
 */
namespace ZenteNor.iExport_80_136
{
    using KMPRuntime.Report;
    using KMPRuntime.Lang;


    public class Report_Export_ROB_Rozkosz_Export_ROB_Rozkosz : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Owner whose tableROB_Rozkosz receives the values parsed by Read; only the one-argument
        /// constructor sets it.
        /// </summary>
        private Export_ROB_Rozkosz parent;

        
        public Report_Export_ROB_Rozkosz_Export_ROB_Rozkosz() { }
        
        public Report_Export_ROB_Rozkosz_Export_ROB_Rozkosz(Export_ROB_Rozkosz parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Reports the form as 244 columns by one row; the last field starts at column 229 with
        /// width 15, so it ends exactly at column 244.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] output_size = new int[2];
            
            output_size[0] = 244;
            output_size[1] = 1;
            return output_size;
        }
        
        /// <summary>
        /// Each record.Data index maps to a fixed start column and width, with most fields
        /// separated by one blank column. For example, Data[0] fills columns 0 to 2 and Data[1]
        /// starts at column 4. No field writes columns 89 to 102 or 127 to 140. The amount and code
        /// fields are right-aligned and the text fields are left as they come. Every element must
        /// be a string or null, or its cast throws InvalidCastException.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            TextField(0, 0, 3, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(4, 0, 10, 1, (string)record.Data[1]);
            TextField(15, 0, 2, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(18, 0, 3, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(22, 0, 7, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(30, 0, 7, 1, (string)record.Data[5], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(38, 0, 15, 1, (string)record.Data[6], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(54, 0, 15, 1, (string)record.Data[7], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(70, 0, 15, 1, (string)record.Data[8], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(86, 0, 3, 1, (string)record.Data[9]);
            TextField(103, 0, 20, 1, (string)record.Data[10]);
            TextField(124, 0, 3, 1, (string)record.Data[11]);
            TextField(141, 0, 3, 1, (string)record.Data[12]);
            TextField(145, 0, 15, 1, (string)record.Data[13]);
            TextField(161, 0, 1, 1, (string)record.Data[14]);
            TextField(163, 0, 6, 1, (string)record.Data[15]);
            TextField(170, 0, 40, 1, (string)record.Data[16]);
            TextField(211, 0, 1, 1, (string)record.Data[17]);
            TextField(213, 0, 15, 1, (string)record.Data[18], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(229, 0, 15, 1, (string)record.Data[19], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        }
        
        /// <summary>
        /// Mirrors Generate field for field, so a column change in one method needs the same change
        /// here. Properties ending in _String receive the raw text slice. The others go through
        /// Language.ValStr together with that property's matching Format member.
        /// </summary>
        public override void Read()
        {
            parent.tableROB_Rozkosz.KRST.KRST_String = TextRead(0, 0, 3, 1);
            parent.tableROB_Rozkosz.NrInw.S_Indeks = Language.ValStr(TextRead(4, 0, 10, 1), 
                    parent.tableROB_Rozkosz.NrInw.FormatS_Indeks);
            parent.tableROB_Rozkosz.NrKol.Numer_String = TextRead(15, 0, 2, 1);
            parent.tableROB_Rozkosz.SyZak.SY_zakladu_Z_String = TextRead(18, 0, 3, 1);
            parent.tableROB_Rozkosz.SyStan.Konto_anal__String = TextRead(22, 0, 7, 1);
            parent.tableROB_Rozkosz.SyMod.Konto_anal__String = TextRead(30, 0, 7, 1);
            parent.tableROB_Rozkosz.AmBil.S_Kwota_String = TextRead(38, 0, 15, 1);
            parent.tableROB_Rozkosz.AmPod.S_Kwota_String = TextRead(54, 0, 15, 1);
            parent.tableROB_Rozkosz.AmNKUP.S_Kwota_String = TextRead(70, 0, 15, 1);
            parent.tableROB_Rozkosz.MPKKlucz = Language.ValStr(TextRead(86, 0, 3, 1), 
                    parent.tableROB_Rozkosz.FormatMPKKlucz);
            parent.tableROB_Rozkosz.GrZdZdarzKlucz = Language.ValStr(TextRead(103, 0, 20, 1), 
                    parent.tableROB_Rozkosz.FormatGrZdZdarzKlucz);
            parent.tableROB_Rozkosz.MPKNSKUP = Language.ValStr(TextRead(124, 0, 3, 1), 
                    parent.tableROB_Rozkosz.FormatMPKNSKUP);
            parent.tableROB_Rozkosz.GrZdNSKUP.Symb_GRZ = Language.ValStr(TextRead(141, 0, 3, 1), 
                    parent.tableROB_Rozkosz.GrZdNSKUP.FormatSymb_GRZ);
            parent.tableROB_Rozkosz.SyZdarzNSKUP.SYMB_Zdarzenia = Language.ValStr(TextRead(145, 0, 15, 1), 
                    parent.tableROB_Rozkosz.SyZdarzNSKUP.FormatSYMB_Zdarzenia);
            // Single-column fields at 161 and 211 are copied as raw one-character text.
            parent.tableROB_Rozkosz.WNP.Tak_Nie_P_String = TextRead(161, 0, 1, 1);
            parent.tableROB_Rozkosz.SyGrWNP.SySlownik = Language.ValStr(TextRead(163, 0, 6, 1), 
                    parent.tableROB_Rozkosz.SyGrWNP.FormatSySlownik);
            parent.tableROB_Rozkosz.Nazwa.NZ_asortymentu = Language.ValStr(TextRead(170, 0, 40, 1), 
                    parent.tableROB_Rozkosz.Nazwa.FormatNZ_asortymentu);
            parent.tableROB_Rozkosz.SaBledy_String = TextRead(211, 0, 1, 1);
            // The two final amounts take columns 213 to 227 and 229 to 243, matching Data[18] and
            // Data[19] in Generate.
            parent.tableROB_Rozkosz.Kol8.S_Kwota_String = TextRead(213, 0, 15, 1);
            parent.tableROB_Rozkosz.Kol9.S_Kwota_String = TextRead(229, 0, 15, 1);
        }
    }
}
