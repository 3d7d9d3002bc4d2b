using System.Data;
using Infra.Bazy;

namespace AmorCS
{
    /// <summary>
    /// Tabela raport: błędy znalezione przez sprawdzenia, po jednym wierszu na operatora i klucz.
    /// </summary>
    public class Raport
    {
        private static DostepBd baza;

        public static void SetBaza(DostepBd pBaza)
        {
            baza = pBaza;
            baza.ZalozTabele("raport", "(Operator varchar(10) not null, Klucz varchar(70) not null, SOpis varchar(60) not null, NrBledu int not null)");
        }

        /// <summary>
        /// Zapisuje błąd nr pNrBledu dla klucza; wcześniejszy błąd tego operatora i klucza
        /// zastępuje. Klucz i opis są obcinane do długości pól.
        /// </summary>
        public static void WpiszBlad(string pOperator, string pKlucz, int pNrBledu, string pOpis)
        {
            baza.PolBezW("delete from raport where Operator=@0 and Klucz=@1",
                pOperator, DbType.AnsiString, 10,
                pKlucz, DbType.AnsiString, 70);
            baza.PolBezW("insert into raport (Operator, Klucz, SOpis, NrBledu) values (@0, @1, @2, @3)",
                pOperator, DbType.AnsiString, 10,
                pKlucz, DbType.AnsiString, 70,
                pOpis, DbType.AnsiString, 60,
                pNrBledu, DbType.Int32, 4);
        }
    }
}
