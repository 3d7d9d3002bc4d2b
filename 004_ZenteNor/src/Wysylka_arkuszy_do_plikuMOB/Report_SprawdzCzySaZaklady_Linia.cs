/*
 * Lays out each output record as one 128-column text row, writing the record's first five data
 * values into fixed-width fields side by side.
 */
using System;
using KMPRuntime.Report;
using ZenteNor.Wysylka_arkuszy_do_plikuMOB;

namespace ZenteNor.Wysylka_arkuszy_do_plikuMOB
{        
	public class Report_SprawdzCzySaZaklady_Linia: TextOutputForm
	{
        private SprawdzCzySaZaklady parent;
        public Report_SprawdzCzySaZaklady_Linia(){}	
		
		public Report_SprawdzCzySaZaklady_Linia(SprawdzCzySaZaklady parent)
		{
            this.parent = parent;
        }

		protected override int[] GetSize()
		{
			// Width 128 and height 1 leave room for the last field, which ends at column 113.
			return new int[]{128, 1 };
		}
		
		protected override void Generate(OutputRecord record)
		{ 				
			// The five fields fill columns 0-39, 41-80, 82-84, 86-92 and 94-113, with one blank
			// column between each pair.
			base.TextField(0, 0, 40, 1, (System.String)record.Data[0]);
			base.TextField(41, 0, 40, 1, (System.String)record.Data[1]);
			base.TextField(82, 0, 3, 1, (System.String)record.Data[2]);
			base.TextField(86, 0, 7, 1, (System.String)record.Data[3]);
			base.TextField(94, 0, 20, 1, (System.String)record.Data[4]);
		}

        public override void Read()
        {          
        }
    }
}
