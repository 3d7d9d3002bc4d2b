/*
 * Lays out and parses one fixed-width text line with three fields: 4 characters from column 0, 2
 * from column 5 and 60 from column 8. Generate writes the three fields of a record, and Read
 * parses the same positions back into the parent's tableSPodGr.
 */
using KMPRuntime.Report;


namespace ZenteNor.iExport_150_211
{
    public class Report_Export_SPodGr_Export_SPodGr: TextOutputForm
    {

        #region Properties

        private Export_SPodGr parent;

        #endregion Properties
        
        #region Constructora

        /// <summary>
        /// Leaves parent null, so Read would fail on an instance built this way.
        /// </summary>
        public Report_Export_SPodGr_Export_SPodGr() { }

        public Report_Export_SPodGr_Export_SPodGr(Export_SPodGr parent)
        {
            this.parent = parent;
        }
        #endregion Constructora

        protected override int[] GetSize()
        {
            // 68 columns by 1 row, which is the 8 + 60 end of the last field.
            return new int[] { 68, 1 };
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Left);
            TextField(5, 0, 2, 1, (string)record.Data[1], HorizontalAlign.Left);
            TextField(8, 0, 60, 1, (string)record.Data[2]);
        }

        public override void Read()
        {
            parent.tableSPodGr.Rok.Rok_String = TextRead(0, 0, 4, 1);
            parent.tableSPodGr.SyPodgr.SyPodgr_String = TextRead(5, 0, 2, 1);
            // The 60-character text goes through ValStr with the field's FormatS_Opis before it is
            // stored.
            parent.tableSPodGr.Nazwa.S_Opis = KMPRuntime.Lang.Language.ValStr(TextRead(8, 0, 60, 1), parent.tableSPodGr.Nazwa.FormatS_Opis);
        }


    }

}
