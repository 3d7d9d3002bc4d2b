/*
 * Renames the column [M-cDot] to McDot in dokoper and in dokoperk when McDot is absent, showing
 * any error in a message box.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infra.Bazy;
using Infra.Narzedzia;

namespace AmorCS
{
	public class Struktury
	{
		public static DostepBd baza;
        public static AnalizaBazySql analBazy;
        
        public Struktury()
		{
		}
		
		
		public static void Sprawdz( System.Windows.Forms.Label label1 )
		{
		    label1.Text  = "Proszę czekać - Sprawdzam struktury.";
		    label1.Refresh();
			
			try
			{
				baza = FabrykaDostepu.DajDostepBd( AmorCntrl.DajConnStr());
				
				analBazy = new AnalizaBazySql(baza);

				// Checking first means a repeat run skips the rename. The square brackets quote
				// the old name, which contains a hyphen.
				if ( !analBazy.CzyTabelaMaKolumne("dokoper", "McDot") )
				{
					analBazy.ZmienNazweKolumny("dokoper", "[M-cDot]", "McDot");
				}

				if ( !analBazy.CzyTabelaMaKolumne("dokoperk", "McDot") )
				{
					analBazy.ZmienNazweKolumny("dokoperk", "[M-cDot]", "McDot");
				}
			}
			catch ( Exception ew )
			{
				MessageBox.Show(ew.Message);
			}
		}
	}
}
