/*
 * Holds the shared static state and helpers used by the LoginM command modes: the module name set
 * by Main, the connection string loaded from that module's config file, and the heartbeat row key.
 * DajConnStr must run after modul is set and before any SQL helper, because every helper opens a
 * fresh SqlConnection from connStr. The SQL helpers swallow all exceptions and signal failure as
 * false, null or 0, so callers see failures only through those values or a later exception. The
 * remaining helpers create the two license tables and turn the expiry date and seat count into
 * digit strings and back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Configuration;
using System.Diagnostics;

namespace LoginM
{
    class Cntrl
    {
        /// <summary>
        /// Uppercased module name from the command line; it selects the config file, the license
        /// row key and the process name watched while pinging.
        /// </summary>
        public static string modul = "";
        /// <summary>
        /// Filled by DajConnStr; it is empty until then, so SQL helpers called earlier fail and
        /// return their failure value.
        /// </summary>
        public static string connStr = "";
        /// <summary>
        /// Sec2 key of the heartbeat row inserted by TrybPing; the session-end handler deletes that
        /// row by this key.
        /// </summary>
        public static int ident = 0;
        /// <summary>
        /// True when another LoginM for the same module already held the named mutex (see
        /// CzyPracujeLoginM).
        /// </summary>
        public static bool programPracuje = false;

        public static bool DajConnStr()
        {
            try
            {
                // Maps the config of the monitored program rather than LoginM's own; for example,
                // modul "ABC" reads "ABC.exe.config", resolved against the current directory.
                System.Configuration.ExeConfigurationFileMap configFile = new System.Configuration.ExeConfigurationFileMap();
                configFile.ExeConfigFilename = modul + ".exe.config";
                System.Configuration.Configuration appConfig = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(configFile, ConfigurationUserLevel.None);
                // A missing file or a missing "Infra" entry throws here and ends as false.
                connStr = appConfig.ConnectionStrings.ConnectionStrings["Infra"].ConnectionString;
            }
            catch
            {
                return false;
            }
            return true;
        }

        //============================SQL============================================
        public static DateTime DajAktDate()
        {
            DateTime tmDate;
            DataTable tb = new DataTable();
            // Uses the database server's clock, so heartbeat ages are compared against the same
            // clock that getdate() writes into Sec2.Kiedy.
            tb = KomendaWynikDataTable("select getdate()");            
            tmDate = DateTime.Parse(tb.Rows[0][0].ToString());
            return tmDate;
        }

        /// <summary>
        /// Runs a statement on its own connection, which is opened and disposed per call; any
        /// connection or SQL error becomes false and is not reported further.
        /// </summary>
        public static bool KomendaBezWyniku(string sSQL)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(connStr))
                using (SqlCommand cmd = new SqlCommand(sSQL, cnn))
                {
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch
            {                
                return false;
            }

            return true;
        }

        /// <summary>
        /// Values go in as SqlParameters, so module names are not spliced into the SQL text.
        /// </summary>
        public static bool KomendaBezWyniku(string sSQL, params SqlParameter[] pParametry)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(connStr))
                using (SqlCommand cmd = new SqlCommand(sSQL, cnn))
                {
                    cmd.Parameters.AddRange(pParametry);
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the query's rows, or null on any failure; callers that then read .Rows throw,
        /// and their own catch turns that into exit code 2.
        /// </summary>
        public static DataTable KomendaWynikDataTable(string sSQL)
        {
            DataTable dt = new DataTable();
            try
            {
                using (SqlConnection cnn = new SqlConnection(connStr))
                using (SqlCommand cmd = new SqlCommand(sSQL, cnn))
                using (SqlDataAdapter adp = new SqlDataAdapter(cmd))
                {
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                    // Fill runs the command and loads the result set into dt.
                    adp.Fill(dt);
                }
            }
            catch                
            {
                return null;                
            }
            return dt;
        }

        public static DataTable KomendaWynikDataTable(string sSQL, params SqlParameter[] pParametry)
        {
            DataTable dt = new DataTable();
            try
            {
                using (SqlConnection cnn = new SqlConnection(connStr))
                using (SqlCommand cmd = new SqlCommand(sSQL, cnn))
                using (SqlDataAdapter adp = new SqlDataAdapter(cmd))
                {
                    cmd.Parameters.AddRange(pParametry);
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                    adp.Fill(dt);
                }
            }
            catch
            {
                return null;
            }
            return dt;
        }

        /// <summary>
        /// Returns the first column of the first row as Int32; a null result or a non-int column
        /// throws in the cast and yields 0, the same value as a genuine zero count.
        /// </summary>
        public static Int32 KomendaWynikInt(string sSQL)
        {            
            Int32 iValue = 0;            
            try
            {
                using (SqlConnection cnn = new SqlConnection(connStr))
                using (SqlCommand cmd = new SqlCommand(sSQL, cnn))
                {
                    cnn.Open();
                    iValue = (Int32)cmd.ExecuteScalar();
                }
            }
            catch                
            {                
                return 0;                
            }
            return iValue;
        }

        public static Int32 KomendaWynikInt(string sSQL, params SqlParameter[] pParametry)
        {
            Int32 iValue = 0;
            try
            {
                using (SqlConnection cnn = new SqlConnection(connStr))
                using (SqlCommand cmd = new SqlCommand(sSQL, cnn))
                {
                    cmd.Parameters.AddRange(pParametry);
                    cnn.Open();
                    iValue = (Int32)cmd.ExecuteScalar();
                }
            }
            catch
            {
                return 0;
            }
            return iValue;
        }

        /// <summary>
        /// Always reports success, because errors from table creation are swallowed inside
        /// KomendaBezWyniku.
        /// </summary>
        public static bool InitBazy()
        {
            TworzTabele();
            return true;
        }

        public static void TworzTabele()
        {
            // Sec1 holds one row per module (Modul is the primary key): P1 is the encoded expiry
            // date and P2 the encoded seat count.
            string sSQL = @"
            if not exists 
            (select * from dbo.sysobjects where id = object_id('Sec1') 
            and OBJECTPROPERTY(id,'IsUserTable') = 1)
            begin
                CREATE TABLE Sec1(
	                Modul nvarchar(10) NOT NULL,
	                P1 nvarchar(20) NOT NULL,
	                P2 nvarchar(20) NOT NULL)
            alter table Sec1
                add constraint Sec1_PK primary key clustered 
                (Modul)
            end";
            KomendaBezWyniku(sSQL);
            
            // Sec2 holds one heartbeat row per running pinger, with an identity key and the time
            // of its last refresh.
            sSQL = @" if not exists 
            (select * from dbo.sysobjects where id = object_id('Sec2') 
            and OBJECTPROPERTY(id,'IsUserTable') = 1)
            begin
                CREATE TABLE Sec2(
	                Klucz int IDENTITY(1,1) NOT NULL,
	                Modul nvarchar(10) NOT NULL,
	                Kiedy datetime NOT NULL)
            alter table Sec2
                add constraint Sec2_PK primary key clustered 
                (Klucz)
            end";
            KomendaBezWyniku(sSQL);
        }

        /// <summary>
        /// Shifts the date forward by 11 days, 11 months and 1 year, formats it as ddMMyyyy, and
        /// emits its eight digit characters in a new order, each as its character code plus an
        /// offset from 30 to 37; digit codes 48–57 give 78–94, so the result is always 16 digits.
        /// </summary>
        public static string ZakodujDate(DateTime pDataDo)
        {
            pDataDo = pDataDo.AddDays(11);
            pDataDo = pDataDo.AddMonths(11);
            pDataDo = pDataDo.AddYears(1);
            string sOut = pDataDo.ToString("ddMMyyyy");
            // Adding an int to a char yields an int, so ToString writes the number. For example, a
            // '1' (code 49) at index 5 becomes "79" in the first pair.
            sOut = (sOut[5] + 30).ToString() + (sOut[3] + 31).ToString() + 
                   (sOut[4] + 32).ToString() + (sOut[2] + 33).ToString() + 
                   (sOut[7] + 34).ToString() + (sOut[6] + 35).ToString() + 
                   (sOut[0] + 36).ToString() + (sOut[1] + 37).ToString();
            return sOut;
        }

        /// <summary>
        /// Reverses ZakodujDate: it reads the 16 digits as eight two-digit pairs, subtracts each
        /// pair's offset to recover the digit, puts it back at its ddMMyyyy position, then undoes
        /// the shifts.
        /// </summary>
        public static DateTime OdkodujDate(string p1)
        {
            // The pair at offset 12 is the seventh one emitted, which carried sOut[0] plus 36, so
            // it becomes the first day digit.
            string sOut = Convert.ToChar(int.Parse(p1.Substring(12, 2)) - 36).ToString();
            sOut += Convert.ToChar(int.Parse(p1.Substring(14, 2)) - 37).ToString();
            sOut += Convert.ToChar(int.Parse(p1.Substring(6, 2)) - 33).ToString();
            sOut += Convert.ToChar(int.Parse(p1.Substring(2, 2)) - 31).ToString();
            sOut += Convert.ToChar(int.Parse(p1.Substring(4, 2)) - 32).ToString();
            sOut += Convert.ToChar(int.Parse(p1.Substring(0, 2)) - 30).ToString();
            sOut += Convert.ToChar(int.Parse(p1.Substring(10, 2)) - 35).ToString();
            sOut += Convert.ToChar(int.Parse(p1.Substring(8, 2)) - 34).ToString();
            DateTime dOut = DateTime.ParseExact(sOut, "ddMMyyyy", null);
            // The shifts come off in the opposite order to ZakodujDate: year first, then months,
            // then days.
            dOut = dOut.AddYears(-1);
            dOut = dOut.AddMonths(-11);
            dOut = dOut.AddDays(-11);
            return dOut;
        }

        /// <summary>
        /// Writes a "3" marker, then each decimal digit as its character code plus 31 (always two
        /// digits, 79–88), then a fixed suffix. For example, "12" gives "3", then 49+31=80 and
        /// 50+31=81, so "38081" followed by the suffix.
        /// </summary>
        public static string ZakodujLiczbe(string pLiczba)
        {
            // Parsing first normalises the input, so "007" is encoded like "7"; a non-numeric
            // value throws to the caller.
            int iOut = int.Parse(pLiczba);
            string sOut = "3";            //na poczatku zawsze wstaw 3
            for (int i = 0; i < iOut.ToString().Length; i++)
            {
                sOut += (iOut.ToString()[i] + 31).ToString();
            }
            sOut += "/345/2016";
            return sOut;
        }

        /// <summary>
        /// Reverses ZakodujLiczbe: it drops the leading marker, cuts at "/345/" and rebuilds the
        /// number from the two-digit pairs. For example, "8081" gives 80-31 = '1' and 81-31 = '2',
        /// so 1*10+2 = 12.
        /// </summary>
        public static int OdkodujLiczbe(string pLiczba)
        {
            pLiczba = pLiczba.Substring(1, pLiczba.Length - 1);
            pLiczba = pLiczba.Substring(0, pLiczba.IndexOf("/345/"));
            int iOut = 0;
            for (int i = 0; i < pLiczba.Length; i = i + 2)
            {
                iOut = iOut * 10 + int.Parse(Convert.ToChar(int.Parse(pLiczba.Substring(i, 2)) - 31).ToString());
            }
            return iOut;
        }

        /// <summary>
        /// Matches running processes by name without the ".exe" extension; TrybPing calls this with
        /// the module name to keep pinging while that program runs.
        /// </summary>
        public static bool CzyProgramPracuje(string pProgram)
        {
            return (Process.GetProcessesByName(pProgram).Length > 0);
        }

    }
}
