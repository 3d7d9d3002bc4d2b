/*
 * Passes one line of text between a report and the Druk_etykiet program. Generate writes the
 * record's first data value as text into the area sized by GetSize. Read parses that area back
 * into parent.linia using parent.Formatlinia.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.P_Drukowanie_etykiet_nowa
{
public class Report_Druk_etykiet_linia: TextOutputForm 
{
        private Druk_etykiet parent;

        //Konstruktory:

        public Report_Druk_etykiet_linia()
            :base()
        {
        }

        public Report_Druk_etykiet_linia(Druk_etykiet parent)
            :base()
        {
            this.parent=parent;
        }


        // Metody:

        protected override int[] GetSize()
        {
            int[] s = new int[2];
            s[0] = 256;
            s[1] = 1;
            return s;
        }

        protected override void Generate(OutputRecord record)
        {
			TextField(0,0,255,1,(string)record.Data[0]);
        }

        public override void Read()
        {
			// Read relies on the parent constructor. With the parameterless one, parent is null
			// and this line throws NullReferenceException.
			parent.linia = Language.ValStr(TextRead(0,0,255,1), parent.Formatlinia);
        }
}
}
