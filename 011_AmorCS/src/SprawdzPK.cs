/*
 * Gives a fixed list of database tables a composite primary key when they lack one, first removing
 * rows that would collide on that key. For each table it asks AnalizaBazySql for the key name.
 * Only when that is null or empty does it query the duplicate groups, trim each group to one row
 * with a parameterized DELETE TOP, and then pass the column list to ZmienPKTabeli. The tables are
 * handled in a set order inside one try block, so the first exception shows its message and leaves
 * all later tables unchecked. The passed label shows progress throughout.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections;
using Infra.Bazy;
using Infra.Narzedzia;

namespace AmorCS
{ 
	public class SprawdzPK
	{
        /// <summary>
        /// Connection used by every query of the current Sprawdz call; it is replaced at the start
        /// of each call.
        /// </summary>
        public static DostepBd baza;
        /// <summary>
        /// Schema helper built on baza, used here to read a table's primary key name and to set a
        /// new key from a list of column names.
        /// </summary>
        public static AnalizaBazySql analBazy;
        
        public SprawdzPK()
		{
		}
		
		
		/// <summary>
		/// Runs the whole check synchronously on the caller's thread and returns nothing. label1
		/// must be a live control, since its text is set and repainted before each deletion. Errors
		/// reach the user only as a message box.
		/// </summary>
		public static void Sprawdz( System.Windows.Forms.Label label1 )
		{
			string polecenie;
		      
		    label1.Text  = "Proszę czekać - tworzę indeksy.";
		    // Refresh repaints the label at once; the loops below hold the thread, so normal
		    // painting would wait until the method ends.
		    label1.Refresh();
		    
		    // One list is reused for every table and cleared before each table's columns are
		    // added, so no column carries over from the table before.
		    ArrayList kluczeGlowne = new ArrayList();
			
			try
			{
				// A fresh connection is taken on every call, overwriting the static fields shared
				// by all callers of this class.
				baza = FabrykaDostepu.DajDostepBd( AmorCntrl.DajConnStr());
				
				analBazy = new AnalizaBazySql(baza);

				//*********************************************************************************
				//*** DOKOPER *********************************************************************
				//*********************************************************************************
	    		string pole;
	    		
	    		// A null or empty name is taken to mean the table has no primary key yet. Tables
	    		// that already report one are skipped entirely, so running this again changes
	    		// nothing in them.
	    		pole = analBazy.DajNazwePKTabeli("dokoper");

	    		if ((pole == null)  || ( pole == "") )
	    		{
		    		// Groups rows by the future key columns. Within a group, each Count over a
		    		// grouping column equals the group size when that column is non-null and 0
		    		// when it is NULL. So only groups of two or more rows with no NULL key column
		    		// are returned, and LiczbaPowt is the group size.
		    		polecenie = "SELECT Rok, Mies, KRST, NrInw, Sydok, NR_dokumentu, Count(NR_dokumentu) AS LiczbaPowt " +
						        "FROM dokoper GROUP BY Rok, Mies, KRST, NrInw, Sydok, NR_dokumentu " +
						        "HAVING Count(Rok)>1 and Count(Mies)>1 AND Count(KRST)>1 " +
						        "and Count(NrInw)>1 and Count(Sydok)>1 and Count(NR_dokumentu)>1";
		    			    					
					// The full list of duplicate groups is read before any row is deleted, so the
					// deletions below do not change what is iterated.
					DataTable dt = baza.PolDajDT_DA(polecenie);
					
					foreach (DataRow nx in dt.Rows)
					{
						label1.Text  = "Usuwam duplikaty pozycji w DokOper:" + nx["NrInw"].ToString();
		    			label1.Refresh();
						 
						// TOP(LiczbaPowt - 1) deletes all but one row of each duplicated group,
						// since such rows cannot be singled out by their key. Every duplicated key
						// ends with one row.
						polecenie = "delete top(@6) from dokoper " +
							"where Rok=@0 and Mies=@1 and KRST=@2 and NrInw=@3 and Sydok=@4 and NR_dokumentu=@5";
	    			 
						// Arguments go in triples of value, DbType and size, bound in order to @0,
						// @1 and so on; string sizes are the value's own length. Example: a group
						// with LiczbaPowt 3 binds @6 = 2, so two of its three rows are removed.
						// int.Parse throws on a value that is not a whole number, which ends the
						// whole run through the catch at the end.
						baza.PolBezW(polecenie,
							   	  int.Parse(nx["Rok"].ToString()) ,              System.Data.DbType.Int32, 32, 
							      int.Parse(nx["Mies"].ToString()) ,             System.Data.DbType.Int32, 32, 
							      int.Parse(nx["KRST"].ToString()) ,             System.Data.DbType.Int32, 32, 
							      nx["NrInw"].ToString()           , System.Data.DbType.AnsiString, nx["NrInw"].ToString().Length, 
							      nx["Sydok"].ToString()           , System.Data.DbType.AnsiString, nx["Sydok"].ToString().Length, 
							      int.Parse(nx["NR_dokumentu"].ToString()) ,     System.Data.DbType.Int32, 32,
							      int.Parse(nx["LiczbaPowt"].ToString()) - 1 ,   System.Data.DbType.Int32, 32 );
					}
	    			
					// The order of the names added here is the order of the key columns. The key
					// can only be created once the deletions above leave each combination of
					// values in one row.
					kluczeGlowne.Clear();
	    			kluczeGlowne.Add("Rok");
	    			kluczeGlowne.Add("Mies");
                    kluczeGlowne.Add("KRST");
	    			kluczeGlowne.Add("NrInw");
	    			kluczeGlowne.Add("SyDok");
	    			kluczeGlowne.Add("NR_dokumentu");
	    			
	    			// Sets the composite key on dokoper. Any row group that the duplicate query
	    			// skipped because of a NULL key column is still in the table at this point.
	    			analBazy.ZmienPKTabeli("dokoper", kluczeGlowne);
	    		}
				
				//*********************************************************************************
				//*** KaOpis **********************************************************************
				//*********************************************************************************
				pole = analBazy.DajNazwePKTabeli("kaopis");

	    		if ((pole == null)  || ( pole == "") )
	    		{
					// Rows with an empty NrInw are deleted outright before grouping, so they never
					// form duplicate groups or reach the new key.
					polecenie = "delete from kaopis where NrInw=''";
					
					baza.PolBezW(polecenie);
					
		    		// Same grouping rule as for dokoper, over three columns. Only groups of at
		    		// least two rows with non-null RokS, KRST and NrInw are returned.
		    		polecenie = "SELECT RokS, KRST, NrInw, Count(NrInw) AS LiczbaPowt " +
        				"FROM kaopis GROUP BY RokS, KRST, NrInw " +
        				"HAVING Count(RokS)>1 AND Count(KRST)>1 and Count(NrInw)>1";
		    			    					
					DataTable dt = baza.PolDajDT_DA(polecenie);

					foreach (DataRow nx in dt.Rows)
					{
						label1.Text  = "Usuwam duplikat pozycji w kaopis:" + nx["NrInw"].ToString();
		    			label1.Refresh();

						polecenie = "delete top(@3) from kaopis " +
									"where RokS=@0 and KRST=@1 and NrInw=@2";
	    			 
						// Example: LiczbaPowt 2 binds @3 = 1, so one of the two matching rows goes
						// and one stays.
						baza.PolBezW(polecenie,
							   	  int.Parse(nx["RokS"].ToString()) ,  System.Data.DbType.Int32, 32, 
							      int.Parse(nx["KRST"].ToString()) ,  System.Data.DbType.Int32, 32, 
							      nx["NrInw"].ToString()           , System.Data.DbType.AnsiString, nx["NrInw"].ToString().Length,
							      int.Parse(nx["LiczbaPowt"].ToString()) - 1 ,   System.Data.DbType.Int32, 32 );
					}	    			
					
					kluczeGlowne.Clear();
	    			kluczeGlowne.Add("RokS");
	    			kluczeGlowne.Add("KRST");
	    			kluczeGlowne.Add("NrInw");
	    			
	    			analBazy.ZmienPKTabeli("kaopis", kluczeGlowne);
	    		}
				
				//*********************************************************************************
				//*** nkastra *********************************************************************
				//*********************************************************************************
				pole = analBazy.DajNazwePKTabeli("nkastra");

	    		if ((pole == null)  || ( pole == "") )
	    		{

		    		// The nkastra key uses Miesiac where dokoper uses Mies. The names here must
		    		// match the columns passed to ZmienPKTabeli below.
		    		polecenie = "SELECT Rok, Miesiac, KRST, NrInw, Count(Nrinw) AS LiczbaPowt " +
				                "FROM nkastra GROUP BY Rok, Miesiac, KRST, NrInw " +
				                "HAVING Count(Rok)>1 and Count(Miesiac)>1 AND Count(KRST)>1 and Count(NrInw)>1 ";
		    			    					
					DataTable dt = baza.PolDajDT_DA(polecenie);
					
					foreach (DataRow nx in dt.Rows)
					{
						label1.Text  = "Usuwam duplikaty pozycji w NKastra:" + nx["NrInw"].ToString();
		    			label1.Refresh();
						 
						polecenie = "delete top(@4) from nkastra " +
						      		"where Rok=@0 and Miesiac=@1 and KRST=@2 and NrInw=@3 ";
	    			 
						// Rok, Miesiac and KRST are parsed as integers and NrInw is bound as an
						// AnsiString of its own length. @4 is the group size less one.
						baza.PolBezW(polecenie,
							      int.Parse(nx["Rok"].ToString()) ,      System.Data.DbType.Int32, 32, 
							      int.Parse(nx["Miesiac"].ToString()) ,  System.Data.DbType.Int32, 32, 
							      int.Parse(nx["KRST"].ToString()) ,     System.Data.DbType.Int32, 32, 
							      nx["NrInw"].ToString()           , System.Data.DbType.AnsiString, nx["NrInw"].ToString().Length,
							      int.Parse(nx["LiczbaPowt"].ToString()) - 1 ,   System.Data.DbType.Int32, 32 );
					}
					
					kluczeGlowne.Clear();
	    			kluczeGlowne.Add("Rok");
	    			kluczeGlowne.Add("Miesiac");
	    			kluczeGlowne.Add("KRST");
	    			kluczeGlowne.Add("NrInw");
	    			
	    			analBazy.ZmienPKTabeli("nkastra", kluczeGlowne);
	    		}
				
				//*********************************************************************************
				//*** raport **********************************************************************
				//*********************************************************************************
				pole = analBazy.DajNazwePKTabeli("raport");

	    		if ((pole == null)  || ( pole == "") )
	    		{
					// Every row of raport is deleted, so no duplicate search is needed before its
					// key on operator and klucz is set.
					polecenie = "delete from raport";
					
					baza.PolBezW(polecenie);
					
					kluczeGlowne.Clear();
	    			kluczeGlowne.Add("operator");
	    			kluczeGlowne.Add("klucz");
	    			
	    			analBazy.ZmienPKTabeli("raport", kluczeGlowne);
				}

				//*********************************************************************************
				//*** sdsp ************************************************************************
				//*********************************************************************************
				pole = analBazy.DajNazwePKTabeli("sdsp");

	    		if ((pole == null)  || ( pole == "") )
	    		{		    		
		    		// The third key column, DSP, is bound below as a string, not an integer, while
		    		// Rok and KRST are parsed as integers.
		    		polecenie = "SELECT Rok, KRST, DSP, Count(DSP) AS LiczbaPowt " +
		                        "FROM sdsp GROUP BY Rok, KRST, DSP " +
		                        "HAVING Count(Rok)>1 AND Count(KRST)>1 and Count(DSP)>1 ";
		    			    					
					DataTable dt = baza.PolDajDT_DA(polecenie);
					
					foreach (DataRow nx in dt.Rows)
					{
						label1.Text  = "Usuwam duplikaty pozycji w Sdsp:" + nx["KRST"].ToString();
		    			label1.Refresh();
						 
						polecenie = "delete top(@3) from sdsp " +
						      		"where Rok=@0 and KRST=@1 and DSP=@2 ";
	    			 
						baza.PolBezW(polecenie,
							      int.Parse(nx["Rok"].ToString()) ,      System.Data.DbType.Int32, 32, 
							      int.Parse(nx["KRST"].ToString()) ,     System.Data.DbType.Int32, 32, 
							      nx["DSP"].ToString()           , System.Data.DbType.AnsiString, nx["DSP"].ToString().Length,
							      int.Parse(nx["LiczbaPowt"].ToString()) - 1 ,   System.Data.DbType.Int32, 32 );
					}
					
					kluczeGlowne.Clear();
	    			kluczeGlowne.Add("Rok");
	    			kluczeGlowne.Add("KRST");
	    			kluczeGlowne.Add("DSP");
	    			
	    			analBazy.ZmienPKTabeli("sdsp", kluczeGlowne);
	    		}

				//*********************************************************************************
				//*** sezon ***********************************************************************
				//*********************************************************************************
				pole = analBazy.DajNazwePKTabeli("sezon");

	    		if ((pole == null)  || ( pole == "") )
	    		{		    		
		    		// Same three-column pattern as kaopis, grouping on Rok, KRST and NrInw of
		    		// sezon.
		    		polecenie = "SELECT Rok, KRST, NrInw, Count(NrInw) AS LiczbaPowt " +
		                        "FROM sezon GROUP BY Rok, KRST, NrInw " +
		       					"HAVING Count(Rok)>1 and Count(KRST)>1 and Count(NrInw)>1 ";
		    			    					
					DataTable dt = baza.PolDajDT_DA(polecenie);
					
					foreach (DataRow nx in dt.Rows)
					{
						label1.Text  = "Usuwam duplikaty pozycji w Sezon:" + nx["NrInw"].ToString();
		    			label1.Refresh();
						 
						polecenie = "delete top(@3) from sezon " +
						      		"where Rok=@0 and KRST=@1 and NrInw=@2 ";
	    			 
						baza.PolBezW(polecenie,
							      int.Parse(nx["Rok"].ToString()) ,   System.Data.DbType.Int32, 32, 
							      int.Parse(nx["KRST"].ToString()) ,  System.Data.DbType.Int32, 32, 
							      nx["NrInw"].ToString()           , System.Data.DbType.AnsiString, nx["NrInw"].ToString().Length,
							      int.Parse(nx["LiczbaPowt"].ToString()) - 1 ,   System.Data.DbType.Int32, 32 );
					}
					
					kluczeGlowne.Clear();
	    			kluczeGlowne.Add("Rok");
	    			kluczeGlowne.Add("KRST");
	    			kluczeGlowne.Add("NrInw");
	    			
	    			analBazy.ZmienPKTabeli("sezon", kluczeGlowne);
	    		}
				
				//*********************************************************************************
				//*** skrst ***********************************************************************
				//*********************************************************************************
				pole = analBazy.DajNazwePKTabeli("skrst");

	    		if ((pole == null)  || ( pole == "") )
	    		{
		    		// A two-column key. A group qualifies when both Rok and KRST are non-null and
		    		// it holds two or more rows.
		    		polecenie = "SELECT Rok, KRST, Count(KRST) AS LiczbaPowt " +
		                        "FROM Skrst GROUP BY Rok, KRST " +
		                        "HAVING Count(Rok)>1 and Count(KRST)>1 ";
		    			    					
					DataTable dt = baza.PolDajDT_DA(polecenie);
					
					foreach (DataRow nx in dt.Rows)
					{
						label1.Text  = "Usuwam duplikaty pozycji w Sezon:" + nx["krst"].ToString();
		    			label1.Refresh();
						 
						polecenie = "delete top(@2) from skrst " +
						      		"where Rok=@0 and KRST=@1";
	    			 
						// Only three parameters are needed here, with @2 carrying the group size
						// less one.
						baza.PolBezW(polecenie,
							      int.Parse(nx["Rok"].ToString()) ,      System.Data.DbType.Int32, 32, 
							      int.Parse(nx["KRST"].ToString()) ,     System.Data.DbType.Int32, 32,
							      int.Parse(nx["LiczbaPowt"].ToString()) - 1 ,   System.Data.DbType.Int32, 32 );
					}
					
					kluczeGlowne.Clear();
	    			kluczeGlowne.Add("Rok");
	    			kluczeGlowne.Add("KRST");
	    			
	    			analBazy.ZmienPKTabeli("skrst", kluczeGlowne);
	    		}
				
				//*********************************************************************************
				//*** smod **** *******************************************************************
				//*********************************************************************************
				pole = analBazy.DajNazwePKTabeli("Smod");

	    		if ((pole == null)  || ( pole == "") )
	    		{
		    		// All four key columns of smod are integers, so every value in the call below
		    		// goes through int.Parse.
		    		polecenie = "SELECT Rok, SyZak, SyStan, SyMod, Count(SyMod) AS LiczbaPowt " +
		                		"FROM smod GROUP BY Rok, SyZak, SyStan, SyMod " +
		        	    		"HAVING Count(Rok)>1 and Count(SyZak)>1 AND Count(SyStan)>1 and Count(SyMod)>1 ";
		    			    					
					DataTable dt = baza.PolDajDT_DA(polecenie);
					
					foreach (DataRow nx in dt.Rows)
					{
						label1.Text  = "Usuwam duplikaty pozycji w SMod:" + nx["SyMod"].ToString();
		    			label1.Refresh();
						 
						polecenie = "delete top(@4) from smod " +
						      		"where Rok=@0 and SyZak=@1 and SyStan=@2 and SyMod=@3 ";
	    			 
						baza.PolBezW(polecenie,
							      int.Parse(nx["Rok"].ToString()) ,      System.Data.DbType.Int32, 32, 
							      int.Parse(nx["SyZak"].ToString()) ,     System.Data.DbType.Int32, 32, 
							      int.Parse(nx["SyStan"].ToString()) ,     System.Data.DbType.Int32, 32, 
							      int.Parse(nx["SyMod"].ToString()) ,     System.Data.DbType.Int32, 32,
							      int.Parse(nx["LiczbaPowt"].ToString()) - 1 ,   System.Data.DbType.Int32, 32 );
					}
					
					kluczeGlowne.Clear();
	    			kluczeGlowne.Add("Rok");
	    			kluczeGlowne.Add("SyZak");
	    			kluczeGlowne.Add("SyStan");
	    			kluczeGlowne.Add("SyMod");
	    			
	    			analBazy.ZmienPKTabeli("smod", kluczeGlowne);
	    		}
				
				//*********************************************************************************
				//*** szakl ***********************************************************************
				//*********************************************************************************
				pole = analBazy.DajNazwePKTabeli("szakl");

	    		if ((pole == null)  || ( pole == "") )
	    		{
		    		// The szakl key is Rok and SyZak. Duplicates on that pair are trimmed the same
		    		// way as the tables above.
		    		polecenie = "SELECT Rok, SyZak, Count(SyZak) AS LiczbaPowt " +
		                		"FROM szakl GROUP BY Rok, SyZak " +
		        	    		"HAVING Count(Rok)>1 and Count(SyZak)>1 ";
		    			    					
					DataTable dt = baza.PolDajDT_DA(polecenie);
					
					foreach (DataRow nx in dt.Rows)
					{
						label1.Text  = "Usuwam duplikaty pozycji w SZakl:" + nx["SyZak"].ToString();
		    			label1.Refresh();
						 
						polecenie = "delete top(@2) from szakl " +
						      		"where Rok=@0 and SyZak=@1 ";
	    			 
						baza.PolBezW(polecenie,
							      int.Parse(nx["Rok"].ToString()) ,      System.Data.DbType.Int32, 32, 
							      int.Parse(nx["SyZak"].ToString()) ,     System.Data.DbType.Int32, 32,
							      int.Parse(nx["LiczbaPowt"].ToString()) - 1 ,   System.Data.DbType.Int32, 32 );
					}
					
					kluczeGlowne.Clear();
	    			kluczeGlowne.Add("Rok");
	    			kluczeGlowne.Add("SyZak");
	    			
	    			analBazy.ZmienPKTabeli("szakl", kluczeGlowne);
	    		}
				
				//*********************************************************************************
				//*** paramdod ********************************************************************
				//*********************************************************************************
				pole = analBazy.DajNazwePKTabeli("paramdod");

	    		if ((pole == null)  || ( pole == "") )
	    		{	
					// paramdod gets its key with no deletion or duplicate removal beforehand, so
					// ZmienPKTabeli receives the table as it stands.
					kluczeGlowne.Clear();
	    			kluczeGlowne.Add("Program");
	    			kluczeGlowne.Add("RokS");
	    			kluczeGlowne.Add("Parametr");
	    			
	    			analBazy.ZmienPKTabeli("paramdod", kluczeGlowne);
	    		}
			}
			catch ( Exception ew )
			{
				// Any exception from any step lands here. Tables handled before the failure keep
				// their deletions and keys, and tables after it are not checked on this run.
				MessageBox.Show(ew.Message);
			}
		}
	}
}
