using System;
using System.Windows.Forms;

namespace AmorCS
{
    /// <summary>
    /// Start pomocnika: MODUL POŁĄCZENIE ZADANIE [parametry], np. "Amor AmorSQL BROWSY".
    /// MODUL wskazuje plik MODUL.exe.config, POŁĄCZENIE nazwę łańcucha połączenia w nim.
    /// Zadania: BROWSY (wybór tabeli i przeglądanie), TESTKARTOTEK "mm|rrrr" (sprawdzenie
    /// kartotek na zamknięcie miesiąca), TWORZPK (tylko klucze główne), STRUKTURY,
    /// EXPORT tabela plik, IMPORT tabela plik. Kod wyjścia 0, gdy zadanie się udało, 1 gdy nie.
    /// </summary>
    public static class Start
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length < 3)
                return 1;
            AmorCntrl.modul = args[0];
            AmorCntrl.keyNameConnStr = args[1];
            AmorCntrl.UstawDziedzinoweAmor();

            string zadanie = args[2].ToUpper();
            if (zadanie == "BROWSY")
            {
                Application.Run(new BrowsyWybor());
                return 0;
            }
            using (SladFrm slad = new SladFrm())
            {
                slad.Show();
                bool ok = true;
                if (zadanie == "TESTKARTOTEK" && args.Length > 3)
                    ok = slad.SprawdzenieKartotek(args[3], false);
                else if (zadanie == "TWORZPK")
                    ok = slad.SprawdzenieKartotek("", true);
                else if (zadanie == "STRUKTURY")
                    slad.SprawdzStruktury();
                else if (zadanie == "EXPORT" && args.Length > 4)
                    ok = slad.Export(args[3], args[4]);
                else if (zadanie == "IMPORT" && args.Length > 4)
                    ok = slad.Import(args[3], args[4]);
                else
                    ok = false;
                return ok ? 0 : 1;
            }
        }
    }
}
