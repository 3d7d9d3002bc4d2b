/*
 * Holds process-wide static settings and builds the shared database access object from a
 * connection string in the config file named modul plus ".exe.config". DajConnStr reads the entry
 * keyed by keyNameConnStr, so modul and keyNameConnStr must be set first. UstawDziedzinoweAmor
 * both replaces baza and passes it to a list of classes.
 */
using System;

using System.Windows.Forms;
using System.Configuration;
using System.Collections;
using Infra.Bazy;

namespace AmorCS
{
    public class AmorCntrl
    {
        public static string modul = "";
        public static Infra.Bazy.DostepBd baza;

        /// <summary>
        /// Name of the connection-string entry DajConnStr looks up; it must match an entry in the
        /// config file.
        /// </summary>
        public static string keyNameConnStr = "";
        public static string DajConnStr()
        {
            string source = "";
            try
            {
                ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap();

                fileMap.ExeConfigFilename = modul + ".exe.config";
                // A missing key makes the indexer return null, so reading ConnectionString throws
                // and lands in the catch below.
                source = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings[keyNameConnStr].ConnectionString;
            }
            catch (Exception e)
            {
                // Failures are shown to the user instead of being rethrown, and the caller
                // receives an empty string.
                MessageBox.Show(e.Message);
                source = "";
            }
            return source;
        }
        /// <summary>
        /// Unlike DajConnStr, errors while opening the file are not caught here and reach the
        /// caller.
        /// </summary>
        public static ArrayList DajWszystkieConnStr()
        {
            ArrayList ar = new ArrayList();
            ar.Clear();

            ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap();

            fileMap.ExeConfigFilename = modul + ".exe.config";
            ConfigurationUserLevel userLevel = ConfigurationUserLevel.None;
            Configuration configuration = ConfigurationManager.OpenMappedExeConfiguration(fileMap, userLevel);
            int i = configuration.ConnectionStrings.ConnectionStrings.Count;

            for (int j = 0;  j< i; j++)
            {
                ar.Add(configuration.ConnectionStrings.ConnectionStrings[j].Name);
            }
                
            return ar;
        }
        public static void ZdefiniujBaze()
        {
            baza = FabrykaDostepu.DajDostepBd(DajConnStr());
        }

        public static string user = "";
        public static int rok = 0;
        public static int mies = 0;
        public static bool paramBruttoRowne0 = false;
        public static bool PnB = false;
        public static bool obslugaMPK = false;

        public static void UstawDziedzinoweAmor()
        {
            // Each call replaces baza with a new object.
            baza = FabrykaDostepu.DajDostepBd(DajConnStr());

            // Every class below gets the same instance.
            Dokoper.SetBaza(baza);
            Kaopis.SetBaza(baza);
            Nkastra.SetBaza(baza);
            Paramdod.SetBaza(baza);
            Raport.SetBaza(baza);
            Sdsp.SetBaza(baza);
            Sezon.SetBaza(baza);
            Skrst.SetBaza(baza);
            Smod.SetBaza(baza);
            Stankosz.SetBaza(baza);
            Szakl.SetBaza(baza);
        }
    }
}
