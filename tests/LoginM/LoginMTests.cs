/*
 * Runs the LoginM licence tool end to end. Each command is started as a separate mono process in a
 * per-process temporary directory, and its exit code is checked. Each test checks database state
 * by calling LoginM's own Cntrl methods through reflection, since LoginM is loaded from its
 * assembly rather than referenced by type. The static constructor points Cntrl at a per-checkout
 * database and creates the tables before any test runs. Each test first clears the rows of its own
 * module name, so tests with different module names do not see each other's licences or seats.
 * Start writes the module's config file on first use, and Run waits for the exit code.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace ZenteNor.Tests.LoginM
{
    /// <summary>
    /// LoginM's commands, each run as the README starts it (`mono LoginM.exe ...` in a directory holding
    /// MODUL.exe.config), on a database "LoginMTests..." of the local PostgreSQL, one for each checkout
    /// (so that runs from several checkouts at once keep apart). Licences written here all ended in the
    /// past.
    /// </summary>
    public class LoginMTests
    {
        /// <summary>
        /// The database name ends in a hash of the base directory, masked to 24 bits. The same
        /// checkout always gets the same database, and different checkouts get different ones.
        /// </summary>
        private static readonly string ConnStr = "Data Source=localhost;Initial Catalog=LoginMTests"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF)
            + ";User ID=postgres;Password=postgres";
        /// <summary>
        /// The process id keeps the config files of parallel test runs in separate directories.
        /// </summary>
        private static readonly string dir = Path.Combine(Path.GetTempPath(), "LoginMTests-" + Process.GetCurrentProcess().Id);
        private static readonly Assembly loginM = Assembly.Load("LoginM");
        private static readonly Type cntrl = loginM.GetType("LoginM.Cntrl");
        private static readonly Type program = loginM.GetType("LoginM.Program");
        /// <summary>
        /// The parameter type is looked up in LoginM's own assembly, so the arrays built by Sql
        /// have the element type Cntrl's methods declare.
        /// </summary>
        private static readonly Type sqlParameter = loginM.GetType("System.Data.SqlClient.SqlParameter");

        /// <summary>
        /// connStr must be set before InitBazy, so the tables are made in the test database. Both
        /// happen once, before the first test.
        /// </summary>
        static LoginMTests()
        {
            Directory.CreateDirectory(dir);
            cntrl.GetField("connStr").SetValue(null, ConnStr);
            Call("InitBazy");
        }

        /// <summary>
        /// The overload is chosen from the arguments' runtime types, so no argument may be null,
        /// and each must match a declared parameter type exactly.
        /// </summary>
        private static object Call(string method, params object[] args)
        {
            Type[] types = Array.ConvertAll(args, a => a.GetType());
            return cntrl.GetMethod(method, types).Invoke(null, args);
        }

        /// <summary>Cntrl's own SQL helpers, with @Modul (and @Kiedy when given) as parameters.</summary>
        private static object Sql(string method, string sql, string modul, object kiedy = null)
        {
            // The array has one slot, or two when a time is given, so the SQL must use only @Modul
            // or also @Kiedy.
            Array parameters = Array.CreateInstance(sqlParameter, kiedy == null ? 1 : 2);
            parameters.SetValue(Activator.CreateInstance(sqlParameter, "@Modul", modul), 0);
            if (kiedy != null) parameters.SetValue(Activator.CreateInstance(sqlParameter, "@Kiedy", kiedy), 1);
            return Call(method, sql, parameters);
        }

        /// <summary>
        /// Removes the module's licence rows (Sec1) and seat rows (Sec2), so a test starts with no
        /// licence and no seats.
        /// </summary>
        private static void Clean(string modul)
        {
            Sql("KomendaBezWyniku", "delete from Sec1 where Modul=@Modul", modul);
            Sql("KomendaBezWyniku", "delete from Sec2 where Modul=@Modul", modul);
        }

        /// <summary>
        /// The number of Sec2 rows for the module, which is the number of seats held.
        /// </summary>
        private static int Seats(string modul)
        {
            return (int)Sql("KomendaWynikInt", "select count(*) from Sec2 where Modul=@Modul", modul);
        }

        /// <summary>Starts `mono LoginM.exe args` in the test directory; MODUL.exe.config is written if missing.</summary>
        private static Process Start(params string[] args)
        {
            // The config is named after the module argument in upper case. It is written only when
            // missing, so a test can put a broken file there first.
            string config = args.Length > 1 ? Path.Combine(dir, args[1].ToUpper() + ".exe.config") : null;
            if (config != null && !File.Exists(config))
                File.WriteAllText(config, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><connectionStrings>"
                    + "<add name=\"Infra\" connectionString=\"" + ConnStr + "\" /></connectionStrings></configuration>");
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LoginM.exe");
            return Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args))
            {
                WorkingDirectory = dir,
                UseShellExecute = false
            });
        }

        private static int Run(params string[] args)
        {
            using (Process p = Start(args))
            {
                // A command that runs longer than a minute fails the test instead of hanging it.
                Assert.True(p.WaitForExit(60000));
                return p.ExitCode;
            }
        }

        [Fact]
        public void NoOrWrongArgumentsGive1()
        {
            // No arguments at all.
            Assert.Equal(1, Run());
            // Infra given a count but no date.
            Assert.Equal(1, Run("@infra@", "LMARGS", "3"));
            // Test given an extra argument it does not take.
            Assert.Equal(1, Run("@test@", "LMARGS", "3"));
        }

        [Fact]
        public void UnreadableConfigGives2()
        {
            // Cut-off XML, which the config reader cannot parse.
            File.WriteAllText(Path.Combine(dir, "LMBADCFG.exe.config"), "<configuration><connectionStrings>");
            Assert.Equal(2, Run("@dajile@", "LMBADCFG"));
        }

        [Fact]
        public void InfraCreatesTablesAndWritesEncodedLicence()
        {
            // Both tables are dropped first, so the infra run must create them again.
            Call("KomendaBezWyniku", "drop table Sec1");
            Call("KomendaBezWyniku", "drop table Sec2");
            Assert.Equal(0, Run("@infra@", "LMINFRA", "7", "15-03-2001"));
            DataTable tb = (DataTable)Sql("KomendaWynikDataTable", "select * from Sec1 where Modul=@Modul", "LMINFRA");
            Assert.Equal(1, tb.Rows.Count);
            // P2 does not hold the count as plain text. OdkodujLiczbe turns it back into 7.
            Assert.NotEqual("7", tb.Rows[0]["P2"].ToString());
            Assert.Equal(7, Call("OdkodujLiczbe", tb.Rows[0]["P2"].ToString()));
            // A dash-separated day-month-year date is accepted, and P1 decodes back to that day.
            Assert.Equal(new DateTime(2001, 3, 15), Call("OdkodujDate", tb.Rows[0]["P1"].ToString()));
            // Infra writes only the licence and no seats.
            Assert.Equal(0, ((DataTable)Sql("KomendaWynikDataTable", "select * from Sec2 where Modul=@Modul", "LMINFRA")).Rows.Count);
        }

        [Fact]
        public void InfraAgainReplacesTheLicence()
        {
            Clean("LMREPL");
            Assert.Equal(0, Run("@infra@", "LMREPL", "2", "01.01.2002"));
            // The second infra run replaces the count: dajile then gives 10 + 5 = 15, not a sum
            // over both licences.
            Assert.Equal(0, Run("@infra@", "LMREPL", "5", "01.01.2003"));
            Assert.Equal(15, Run("@dajile@", "LMREPL"));
        }

        [Fact]
        public void TestWithoutLicenceGives3()
        {
            Clean("LMTEST");
            Assert.Equal(3, Run("@test@", "LMTEST"));
        }

        [Fact]
        public void TestAfterTheEndDateGives4()
        {
            Clean("LMEXPIRED");
            // An end date of yesterday is already past, so test gives 4 even with seats available.
            Assert.Equal(0, Run("@infra@", "LMEXPIRED", "50", DateTime.Today.AddDays(-1).ToString("dd.MM.yyyy")));
            Assert.Equal(4, Run("@test@", "LMEXPIRED"));
        }

        [Fact]
        public void DajIleGivesTenPlusSeats()
        {
            Clean("LMILE");
            // With no licence, dajile gives 10 + 0 seats. After a licence for 4 it gives 14.
            Assert.Equal(10, Run("@dajile@", "LMILE"));
            Assert.Equal(0, Run("@infra@", "LMILE", "4", "01.02.2003"));
            Assert.Equal(14, Run("@dajile@", "LMILE"));
        }

        [Fact]
        public void DajIleAktCountsLiveSeatsAndRemovesStaleOnes()
        {
            Clean("LMAKT");
            // The times are taken from DajAktDate, so they match the clock LoginM compares them
            // with.
            DateTime now = (DateTime)Call("DajAktDate");
            Sql("KomendaBezWyniku", "insert into Sec2 (Modul, Kiedy) values (@Modul, @Kiedy)", "LMAKT", now.AddMinutes(-1));
            Sql("KomendaBezWyniku", "insert into Sec2 (Modul, Kiedy) values (@Modul, @Kiedy)", "LMAKT", now.AddMinutes(-10));
            // Only the row one minute old counts as live: 10 + 1 = 11. The row ten minutes old is
            // deleted, leaving one row.
            Assert.Equal(11, Run("@dajileakt@", "LMAKT"));
            Assert.Equal(1, Seats("LMAKT"));
        }

        [Fact]
        public void DajTerminGivesTheEndDate()
        {
            Clean("LMTERMIN");
            // TrybDajTermin runs in this process and reads the module from Cntrl's static field,
            // so the field is set directly.
            cntrl.GetField("modul").SetValue(null, "LMTERMIN");
            Assert.Equal(3, program.GetMethod("TrybDajTermin").Invoke(null, null));
            Assert.Equal(0, Run("@infra@", "LMTERMIN", "1", "28.02.2001"));
            // The end date comes back as a yyyyMMdd number.
            Assert.Equal(20010228, program.GetMethod("TrybDajTermin").Invoke(null, null));
        }

        [Fact]
        public void PingHoldsASeatWhileTheModuleRuns()
        {
            Clean("LMPING");
            string fake = Path.Combine(dir, "lmping");
            // A copy of sleep named after the module in lower case gives a running process with
            // the module's name for six seconds.
            File.Copy("/bin/sleep", fake, true);
            using (Process module = Process.Start(new ProcessStartInfo(fake, "6") { UseShellExecute = false }))
            using (Process ping = Start("@ping@", "LMPING"))
            {
                int seats = 0;
                // Polls every 100 ms for up to 5 s until ping has taken its seat, and stops early
                // if ping has already exited.
                for (int i = 0; i < 50 && seats == 0 && !ping.HasExited; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    seats = Seats("LMPING");
                }
                Assert.Equal(1, seats);
                // Ping must end on its own within 40 s, after the fake module has ended.
                Assert.True(ping.WaitForExit(40000));
                Assert.Equal(0, ping.ExitCode);
                Assert.True(module.HasExited);
            }
            // The seat ping held is gone once it has exited.
            Assert.Equal(0, Seats("LMPING"));
        }
    }
}
