/*
 * Runs long database jobs behind a small borderless progress window whose only label shows how far
 * the work has got. The jobs are a key and card check for a given month and year, a table
 * structure check, and a text export and import of a whole table. Export writes a header of column
 * names, then one line per row with every value already written as a SQL literal. Import reads
 * such a file back by putting "insert into table (header) values (" in front of each line and
 * running it. Export and Import first call AmorCntrl.ZdefiniujBaze and then work through the
 * shared AmorCntrl.baza connection.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using Infra;
using Infra.Narzedzia;

namespace AmorCS
{
	/// <summary>
	/// Okienko postępu operacji: poprawki, sprawdzenie kartotek.
	/// </summary>
	public class SladFrm : Form
      {
      private System.Windows.Forms.Label label1;
      /// <summary>
      /// Wymagana zmienna projektanta.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      public SladFrm()
      {
         InitializeComponent();
      }

      //========================================================= metody na ladzie
      public bool SprawdzenieKartotek(string parWyw, bool pTylkoPK)
         {
         // The key check always runs. The card test runs only when pTylkoPK is false, and only
         // then can the method return false.
         AmorCntrl.ZdefiniujBaze();

         SprawdzPK.Sprawdz(label1);

         bool ret = true;
         if (!pTylkoPK)
            {
            Text = "Sprawdzenie kartotek";
            // parWyw is read as "month|year": the part before the bar goes to mies and the part
            // after it to rok. A missing bar makes reki[1] throw, and a part that is not a number
            // makes int.Parse throw.
            string[] reki = parWyw.Split('|');
            AmorCntrl.rok = int.Parse(reki[1]);
            AmorCntrl.mies = int.Parse(reki[0]);

            ret = ZamkniecieMiesRok.TestKartotek(label1);
            }

         // The window closes itself before the result goes back to the caller.
         Close();
         return ret;
         }

      //------------------------------------------------------------ sprawdzenie struktur tabel
      public void SprawdzStruktury ()
         {
        // Unlike the other jobs, this one does not close the window.
        Struktury.Sprawdz(label1);
         }

      //------------------------------------------------------------ eksport
   public bool Export(string pTabela, string pPlikTxt)
      {
      AmorCntrl.ZdefiniujBaze();
      bool ret = true;
      string bGl, typ, wartCol, deklar, napis;
      int i;
      AnalizaBazySql alspro = new AnalizaBazySql(AmorCntrl.baza);
      // The order of defpol fixes both the header and the order of values in each line. Values are
      // read by position i, so this order must match the column order of select *.
      ArrayList defpol = alspro.DajDefPolTabeli(pTabela);

      napis = pPlikTxt;
      StreamWriter util = new StreamWriter(new FileStream(napis, FileMode.Create), Encoding.UTF8);
      napis = "";

      //naglówek
      foreach (DefPolTabeli uwy in defpol)
         {
         // The header is the column names joined by commas, for example "id,nazwa,kwota".
         if (napis == "")
            napis += uwy.nazwa;
         else napis += "," + uwy.nazwa;
         }
      util.WriteLine(napis);

      //------------------- przejście po wszystkich rekordach tabeli i zapis do pliku
      napis = "select * from " + pTabela;
      DataTable dtabw = new DataTable();

      AmorCntrl.baza.OtworzPolaczenie();
      // The whole table is loaded into memory before any row is written.
      dtabw = AmorCntrl.baza.PolDajDT_DA(napis);

      int licznik = 0;
      foreach (DataRow wiersz in dtabw.Rows){
         // The label shows the running count, for example "T:   3/120".
         label1.Text = pTabela + ":   " + ++licznik + "/" + dtabw.Rows.Count;
         label1.Refresh();

         napis = "";
         bGl = "";
         i = 0;
         foreach (DefPolTabeli uwy in defpol){
            typ = uwy.typ.ToUpper();
            // A comma goes before every value except the first.
            bGl += i == 0 ? "" : ",";

            if (wiersz.IsNull(uwy.nazwa))
               bGl += "null";
            else
               switch (typ)
               {
               case "CHAR":
               case "VARCHAR":
               case "NVARCHAR":
                  // Single quotes are doubled so the value stays a valid SQL string literal. LF
                  // and CR become the markers that Import turns back into line breaks.
                  deklar = wiersz.ItemArray[i].ToString();
                  deklar = deklar.Replace("'", "''");
                  deklar = deklar.Replace("\n", "<%10%>");
                  deklar = deklar.Replace("\r", "<%13%>");

                  //sprawdzenie czy są 'dziwne' znaki, jeśli tak to wstawienie spacji
                  for (int k = 0; k < 32; k++)
                     switch (k)
                     {
                     // Codes 10 and 13, and 9 (tab) through the default branch, are left alone.
                     // Every other control character below 32 becomes a space.
                     case 10:
                     case 13:
                        break;
                     default:
                        if (k != 9)
                           deklar = deklar.Replace((char)k, ' ');
                        break;
                     }
                  bGl += "'" + deklar + "'";
                  break;
               case "TEXT":
                  // Long text is cut to 1000 characters plus "...". Line breaks are dropped rather
                  // than encoded, so they do not come back on import.
                  deklar = wiersz.ItemArray[i].ToString();
                  //obcięcie na 1000 znaków bo inaczej wczytać nie da się
                  if (deklar.Length > 1000)
                     deklar = deklar.Substring(0, 1000) + "...";
                  deklar = deklar.Replace("'", "''");
                  deklar = deklar.Replace("\n", "");
                  deklar = deklar.Replace("\r", "");
                  bGl += "'" + deklar + "'";
                  break;
               case "DATETIME":
                  // Only the date part is written. A value at 14:30 on some day becomes just
                  // 'yyyy-MM-dd' of that day.
                  DateTime dat = (DateTime)wiersz[i];
                  bGl += "'" + dat.ToString("yyyy-MM-dd") + "'";
                  break;
               case "BIT":
                  // Booleans are written as 1 or 0, so no quotes are needed.
                  bGl += wiersz.ItemArray[i].ToString().ToUpper() == "TRUE" ? "1" : "0";
                  break;
               case "DECIMAL":
               case "MONEY":
               case "FLOAT":
               case "NUMERIC":
               case "REAL":
                  // A decimal comma from the current culture would split the column, so "12,50" is
                  // written as 12.50.
                  napis = wiersz.ItemArray[i].ToString();
                  bGl += napis.Replace(",", ".");
                  break;
               case "INT":
               case "BIGINT":
               case "SMALLINT":
                  bGl += wiersz.ItemArray[i].ToString();
                  break;
               default:
                  // For an unknown type only the separator is written, which leaves an empty slot.
                  // On import, Import turns ",," into ",null,".
                  MessageBox.Show("Brak definicji dla: " + typ, "Błąd w programie", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                  break;
                  }
            i++;
            }
         util.WriteLine(bGl);
         }

      util.Close();
      AmorCntrl.baza.ZamknijPolaczenie();
      Close();
      return ret;
      }


     //------------------------------------------------------------------- import
     public bool Import(string pTabela, string pPlikTxt)
      {
      AmorCntrl.ZdefiniujBaze();

      string grzeczne, akolade, linijka, eksport;
      string tabela = pTabela;
      bool wyszedlBledem = false;

      eksport = pPlikTxt;
      StreamReader sr = null;
      int licznik = 0;
      try
         {
         // If the file cannot be opened, the method returns false before touching the database.
         sr = new StreamReader(eksport, Encoding.Default);
         }
      catch
         {
         return false;
         }

      bool identity = true;
      string insIdn = "";
      try
         {
         // If IDENTITY_INSERT cannot be turned on, for example because the table has no identity
         // column, identity stays false and it is never turned off later. When it does work, the
         // same statement is put before every insert.
         AmorCntrl.baza.PolBezW("set IDENTITY_INSERT " + tabela + " on\r\n");
         insIdn = "set IDENTITY_INSERT " + tabela + " on\r\n; ";
         }
      catch
         {
         identity = false;
         }


      grzeczne = "";
      try
         {
         if ((grzeczne = sr.ReadLine()) != null)
            {
            // With the header "id,nazwa" the prefix becomes "...insert into T (id,nazwa) values
            // (".
            grzeczne = insIdn + "insert into " + tabela + " (" + grzeczne + ") values (";
            AmorCntrl.baza.OtworzPolaczenie();
            // All inserts share one transaction. It is committed after the loop, or rolled back in
            // the outer catch.
            AmorCntrl.baza.OtworzTransakcje();

            //dopóki nie ma eofa lub jest błąd
            bool rob = true;
            while ((linijka = sr.ReadLine()) != null & rob)
               {
               label1.Text = tabela + ": " + licznik++;
               label1.Refresh();
               //wyjście, żeby okienko się odświeżało i pojawiało
               //(bez tego jest wrażenie, że się program zawiesił)
               if (licznik > 1000 && (licznik.ToString().Substring(licznik.ToString().Length - 2) == "00"))
                  Application.DoEvents();

               if (linijka.Length > 0)
                  {
                  // Empty slots between commas become null, and the line-break markers written by
                  // Export become real LF and CR again.
                  linijka = linijka.Replace(",,", ",null,");
                  linijka = linijka.Replace("<%10%>", "\n");
                  linijka = linijka.Replace("<%13%>", "\r");
                  akolade = grzeczne + linijka + ")";
                  try
                     {
                     AmorCntrl.baza.PolBezW(akolade);
                     }
                  //przerwanie, przypisanie do error tylko pierwszego komunikatu
                  catch (Exception e)
                     {
                     // Only the first failing row is looked at. For a foreign key error the user
                     // is asked whether to go on, and answering No stops the loop. Any other error
                     // except a duplicate key makes the method return false, but the loop goes on.
                     // Rows with duplicate keys are skipped and still count as success.
                     if (!wyszedlBledem)
                        {
                        //dlugi opis błędu tylko pojedynczy raz
                        if (e.Message.Contains("FOREIGN KEY"))
                           if (MessageBox.Show(e.Message + ".   Kontynuować wczytywanie pliku?", "Zdecyduj", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                              {
                              rob = false;
                              wyszedlBledem = true;
                              }

                        if (!e.Message.Contains("duplicate key"))
                           wyszedlBledem = true;
                        }
                     }
                  }
               }
            }
         }
      catch
         {
         // This handles failures outside a single insert, such as a read error: the transaction is
         // rolled back, the connection is closed and IDENTITY_INSERT is turned off.
         AmorCntrl.baza.ZamknijTransakcje(false);
         AmorCntrl.baza.ZamknijPolaczenie();
         MessageBox.Show("Wczytanie nie powiodło się", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Error);
         if (identity)
            AmorCntrl.baza.PolBezW("set IDENTITY_INSERT " + tabela + " off\r\n");
         return !wyszedlBledem;
         }

      // The commit happens only after every line has been read, or after the user chose to stop.
      AmorCntrl.baza.ZamknijTransakcje(true);
      AmorCntrl.baza.ZamknijPolaczenie();
      sr.Close();
      Cursor.Show();

      if (identity) 
         AmorCntrl.baza.PolBezW("set IDENTITY_INSERT " + tabela + " off\r\n");

      Close();
      return !wyszedlBledem;
      }


		/// <summary>
		/// Wyczyść wszystkie używane zasoby.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose, not from the
			// finalizer.
			if( disposing )
			{
            if (components != null) 
            {
              components.Dispose();
            }
			}
			base.Dispose( disposing );
		}

		#region Kod generowany przez Projektanta formularzy Windows

		/// <summary>
		/// Metoda wymagana do obsługi projektanta - nie należy modyfikować
		/// jej zawartości w edytorze kodu.
		/// </summary>
		private void InitializeComponent()
      {
         this.label1 = new System.Windows.Forms.Label();
         this.SuspendLayout();
         //
         // label1
         //
         this.label1.Location = new System.Drawing.Point(13, 13);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(303, 17);
         this.label1.TabIndex = 0;
         this.label1.Text = "label1";
         this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.label1.UseWaitCursor = true;
         //
         // SladFrm
         //
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(328, 43);
         this.ControlBox = false;
         this.Controls.Add(this.label1);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
         this.Name = "SladFrm";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.ResumeLayout(false);

      }
		#endregion
	}
}
