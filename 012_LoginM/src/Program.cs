/*
 * Command-line tool that records and checks a seat-limited license per module and reports results
 * through the process exit code. Main validates the arguments, claims a named mutex per module,
 * loads the connection string, then dispatches. @infra@ writes the encoded expiry date and seat
 * count to Sec1; @test@, @dajile@, @dajileakt@ and @dajtermin@ read Sec1 and Sec2 and return a
 * code. @ping@ keeps a heartbeat row in Sec2 alive while the monitored program runs. The reading
 * modes prune stale heartbeat rows, so the number of live rows in Sec2 stands for the number of
 * running stations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;

namespace LoginM
{
    static class Program
    {
    /// <summary>
    /// Logowanie konieczne z wychodzenie z blokowanego programu
    /// </summary>
    /// Exit codes:
    /// 0 - reinicjalizacja
    /// 1 - nieprawidĹ‚owe parametry
    /// 2 - bĹ‚Ä…d
    /// 3 - nie OK
    /// 4 - koniec licencji
    /// >10 - liczba stanowisk
    /// Komendy:
    /// 1)  @infra@ <modul> <ile stanowisk> <date max dd.mm.rrrr>
    /// 2)  @test@  <modul>
    /// 3)  @ping@  <modul>
    /// 4)  @dajile@ <modul>        
    /// 5)  @dajileakt@ <modul>    
    /// 6)  @dajtermin@ <modul>
    ///
    [STAThread]
        private static int Main(string[] args)
        {
            // Fewer than two arguments means no module name, so the exit code is 1.
            if (args.Length < 2)
                return 1;
            // Claims the module's mutex before anything else; it stays claimed while this process
            // runs, so a later LoginM for the same module sees programPracuje as true.
            Cntrl.programPracuje = CzyPracujeLoginM(args[1].ToUpper());
            string sKomenda = args[0].ToLower();                        
            // Only @infra@, @test@ and @ping@ have their argument counts checked; the other
            // commands accept any count of two or more.
            if (sKomenda == "@infra@" && args.Length != 4)           
                return 1;
            else if ((sKomenda == "@test@" || sKomenda == "@ping@") && args.Length != 2)    
                return 1;
            else
            {
                Cntrl.modul = args[1].ToUpper();
                // No mode can run without the "Infra" connection string, so the exit code is 2.
                if (!Cntrl.DajConnStr()) return 2;
                if (sKomenda == "@infra@")
                {
                    return TrybInfra(args[2], args[3]);                    
                }
                else if (sKomenda == "@test@")                
                {
                    return TrybTest(Cntrl.programPracuje);                    
                }
                else if (sKomenda == "@dajile@")
                {
                    return TrybDajIle();
                }
                else if (sKomenda == "@dajileakt@")
                {
                    return TrybDajIleAkt(Cntrl.programPracuje);
                }
                else if (sKomenda == "@dajtermin@")
                {
                    return TrybDajTermin();
                }
                else if (sKomenda == "@ping@")
                {
                    // Only the instance that created the mutex pings, so at most one heartbeat
                    // loop runs per module among processes sharing the mutex name.
                    if (!Cntrl.programPracuje)
                    {                        
                        TrybPing();                        
                    }
                }
                // Also reached by @ping@ when another instance is already pinging, and by unknown
                // commands.
                return 0;
            }
        }

        /// <summary>
        /// Returns true when the mutex "INFRA_&lt;module&gt;" already existed, meaning another
        /// LoginM for that module created it; any failure counts as not running.
        /// </summary>
        public static bool CzyPracujeLoginM(string pAplikacjaNadzorowana)
        {
            try
            {
                bool ok;
                // With initiallyOwned set to true, ok comes back true only when this process
                // created and owns the mutex.
                System.Threading.Mutex mutex = new Mutex(true, "INFRA_" + pAplikacjaNadzorowana, out ok);
                return !ok;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns 0 on success, 1 when the Sec1 write fails, and 2 on bad input or other errors.
        /// </summary>
        public static int TrybInfra(string pLiczbaUzytkownikow, string pDataDo)
        {
            try
            {
                if (!Cntrl.InitBazy()) return 2;
                // Takes the character at index 2 as the separator, so "dd-MM-yyyy" or "dd/MM/yyyy"
                // is rewritten to the dd.MM.yyyy form that ParseExact needs.
                string sSep = pDataDo.Substring(2, 1);
                pDataDo = pDataDo.Replace(sSep, ".");
                DateTime dDataDo = DateTime.ParseExact(pDataDo, "dd.MM.yyyy", null);
                string sDataDo = Cntrl.ZakodujDate(dDataDo);
                // Parsed only so that a non-numeric count is rejected before anything is written.
                Int32 iLiczbaUzytkownikow = int.Parse(pLiczbaUzytkownikow);
                string sLiczbaUzytkownikow = Cntrl.ZakodujLiczbe(pLiczbaUzytkownikow);
                DataTable tb = new DataTable();
                string sSQL = "select * from Sec1 where Modul=@Modul";
                tb = Cntrl.KomendaWynikDataTable(sSQL, new SqlParameter("@Modul", Cntrl.modul));
                // Upsert: one Sec1 row per module, inserted the first time and overwritten after
                // that.
                if (tb.Rows.Count == 0)
                {
                    sSQL = "insert into Sec1 (Modul, P1, P2) " +
                        "values (@Modul, @P1, @P2)";
                }
                else
                {
                    sSQL = "update Sec1 set P1=@P1, P2=@P2 where Modul=@Modul";
                }
                if (!Cntrl.KomendaBezWyniku(sSQL,
                        new SqlParameter("@Modul", Cntrl.modul),
                        new SqlParameter("@P1", sDataDo),
                        new SqlParameter("@P2", sLiczbaUzytkownikow)))
                    return 1;
            }
            catch
            {
                return 2;
            }
            return 0;
        }

        /// <summary>
        /// Returns 3 when no license row exists or all seats are taken, 4 when the license date is
        /// before today, 2 on any error, and 0 when a seat is free.
        /// </summary>
        public static int TrybTest(bool pPracujeLoginM)
        {
            try
            {
                DataTable tb = new DataTable();
                string sSQL = "select * from Sec1 where Modul=@Modul";
                tb = Cntrl.KomendaWynikDataTable(sSQL, new SqlParameter("@Modul", Cntrl.modul));
                if (tb.Rows.Count == 0)
                    return 3;
                // The stored date is inclusive, so a license ending today still passes.
                bool bDateOk = (Cntrl.OdkodujDate(tb.Rows[0]["P1"].ToString()) >= DateTime.Today);
                if (!bDateOk)
                    return 4;
                Int32 iLiczba = Cntrl.OdkodujLiczbe(tb.Rows[0]["P2"].ToString());
                DateTime dNow = Cntrl.DajAktDate();
                tb = Cntrl.KomendaWynikDataTable("select * from Sec2 where Modul=@Modul", new SqlParameter("@Modul", Cntrl.modul));
                // Iterates backwards so that removing rows from tb does not shift the indexes
                // still to be visited.
                for (Int32 i = tb.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow r = tb.Rows[i];
                    // Heartbeats older than two minutes count as dead; TrybPing refreshes about
                    // every 30 seconds, so a live pinger stays well inside this window.
                    if (DateTime.Parse(r["Kiedy"].ToString()) < dNow.AddMinutes(-2))
                    {
                        sSQL = "delete from Sec2 where Klucz=" + r["Klucz"].ToString();
                        Cntrl.KomendaBezWyniku(sSQL);
                        tb.Rows.Remove(r);
                    }
                }
                // When a pinger for this module runs here, one live row is its own and is not
                // counted against the seats. For example, with 5 seats and 5 live rows plus a
                // pinger, 5 <= 4 is false, giving 0; with no pinger, 5 <= 5 gives 3.
                if (iLiczba <= tb.Rows.Count - (pPracujeLoginM ? 1 : 0))
                    return 3;
            }
            catch
            {
                return 2;
            }
            return 0;
        }

        /// <summary>
        /// Returns the licensed seat count plus 10, keeping it above the status codes 0–4; 10 means
        /// no license row. For example, 5 seats gives 15.
        /// </summary>
        public static int TrybDajIle()
        {
            try
            {
                DataTable tb = new DataTable();
                string sSQL = "select * from Sec1 where Modul=@Modul";
                tb = Cntrl.KomendaWynikDataTable(sSQL, new SqlParameter("@Modul", Cntrl.modul));
                if (tb.Rows.Count == 0)
                    return 10;
                return Cntrl.OdkodujLiczbe(tb.Rows[0]["P2"].ToString()) + 10;
            }
            catch
            {
                return 2;
            }
        }

        /// <summary>
        /// Counts live heartbeats using a three-minute window and leaves out this machine's own
        /// pinger when one runs.
        /// </summary>
        public static int TrybDajIleAkt(bool pPracujeLoginM)
        {
            DateTime dNow = Cntrl.DajAktDate();
            try
            {
                DataTable tb = new DataTable();
                string sSQL = "";
                tb = Cntrl.KomendaWynikDataTable("select * from Sec2 where Modul=@Modul", new SqlParameter("@Modul", Cntrl.modul));
                for (Int32 i = tb.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow r = tb.Rows[i];
                    if (DateTime.Parse(r["Kiedy"].ToString()) < dNow.AddMinutes(-3))
                    {
                        sSQL = "delete from Sec2 where Klucz=" + r["Klucz"].ToString();
                        Cntrl.KomendaBezWyniku(sSQL);
                        tb.Rows.Remove(r);
                    }
                }
                // For example, 3 live rows with a local pinger gives 3 + 10 - 1 = 12.
                return tb.Rows.Count + 10 - (pPracujeLoginM ? 1 : 0);
            }
            catch
            {
                return 2;
            }
        }

        /// <summary>
        /// Packs the expiry date as year*10000 + month*100 + day, a value always far above the
        /// status codes 2 and 3 it can otherwise return.
        /// </summary>
        public static int TrybDajTermin()
        {
            try
            {
                DataTable tb = new DataTable();
                string sSQL = "select * from Sec1 where Modul=@Modul";
                tb = Cntrl.KomendaWynikDataTable(sSQL, new SqlParameter("@Modul", Cntrl.modul));
                if (tb.Rows.Count == 0)
                    return 3;
                DateTime dOut = Cntrl.OdkodujDate(tb.Rows[0]["P1"].ToString());
                Int32 iOut = dOut.Year;
                iOut = iOut * 100 + dOut.Month;
                iOut = iOut * 100 + dOut.Day;
                return iOut;
            }
            catch
            {
                return 2;
            }
        }

        /// <summary>
        /// Registers a heartbeat row, keeps it fresh while a process named after the module runs,
        /// then deletes it; it blocks for that whole time.
        /// </summary>
        public static void TrybPing()
        {
            DateTime dNow = Cntrl.DajAktDate();
            // output Inserted.Klucz returns the new identity key as the scalar result.
            string sSQL = "insert into Sec2 (Modul, Kiedy) output Inserted.Klucz values (@Modul, getdate())";
            Int32 iIdent = Cntrl.KomendaWynikInt(sSQL, new SqlParameter("@Modul", Cntrl.modul));
            Cntrl.ident = iIdent;
            Int32 i = 1;
            while (Cntrl.CzyProgramPracuje(Cntrl.modul))
            {
                // Because i starts at 1, the first refresh comes after two sleeps (about 20 s) and
                // later ones every three sleeps (about 30 s).
                if (i >= 3)
                {
                    sSQL = "select count(*) from Sec2 where Klucz=" + iIdent.ToString();
                    // A reading mode may have deleted the row as stale; in that case a new row is
                    // inserted and its key is tracked instead.
                    if (Cntrl.KomendaWynikInt(sSQL) > 0)
                    {
                        sSQL = "update Sec2 set Kiedy=getdate() where Klucz=" + iIdent.ToString();
                        Cntrl.KomendaBezWyniku(sSQL);
                    }
                    else
                    {
                        sSQL = "insert into Sec2 (Modul, Kiedy) output Inserted.Klucz values (@Modul, getdate())";
                        iIdent = Cntrl.KomendaWynikInt(sSQL, new SqlParameter("@Modul", Cntrl.modul));
                    }
                    i = 0;
                }
                Thread.Sleep(10000);
                i++;
            }
            // Runs once the monitored process exits, which frees the seat at once instead of
            // waiting for the stale cleanup.
            sSQL = "delete from Sec2 where Klucz=" + iIdent.ToString();
            Cntrl.KomendaBezWyniku(sSQL);
        }

        /// <summary>
        /// Deletes the heartbeat row whose key is in Cntrl.ident when the Windows session ends.
        /// </summary>
        private static void SystemEvents_SessionEnded(object sender, SessionEndedEventArgs e)
        {
            string sSQL = "delete from Sec2 where Klucz=" + Cntrl.ident.ToString();
            Cntrl.KomendaBezWyniku(sSQL);
            MessageBox.Show("Zamykam", "", MessageBoxButtons.OK);
        }

    }
}
