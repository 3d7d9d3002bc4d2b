using System;
using System.Data;
using System.Data.SqlClient;

namespace Infra.Bazy
{
    /// <summary>
    /// Dostęp do jednej bazy SQL Server: jedno połączenie i co najwyżej jedna transakcja na nim.
    /// Polecenie wykonane przy zamkniętym połączeniu otwiera je tylko na swój czas. Parametry
    /// @0, @1, ... podaje się trójkami: wartość, DbType, rozmiar; wartość może być Paczką, która
    /// niesie jeszcze precyzję i skalę. Trójka bez typu jest pomijana.
    /// </summary>
    public class DostepBd
    {
        private SqlConnection polaczenie;
        private SqlTransaction transakcja;

        public DostepBd(string connStr)
        {
            polaczenie = new SqlConnection(connStr);
        }

        public void OtworzPolaczenie()
        {
            if (polaczenie.State != ConnectionState.Open)
                polaczenie.Open();
        }

        public void ZamknijPolaczenie()
        {
            polaczenie.Close();
        }

        public void OtworzTransakcje()
        {
            transakcja = polaczenie.BeginTransaction();
        }

        /// <summary>
        /// true zatwierdza, false wycofuje transakcję otwartą przez OtworzTransakcje.
        /// </summary>
        public void ZamknijTransakcje(bool zatwierdz)
        {
            if (transakcja == null)
                return;
            if (zatwierdz)
                transakcja.Commit();
            else
                transakcja.Rollback();
            transakcja = null;
        }

        /// <summary>
        /// Wynik zapytania jako DataTable, przez SqlDataAdapter.
        /// </summary>
        public DataTable PolDajDT_DA(string polecenie, params object[] parametry)
        {
            DataTable dt = new DataTable();
            using (SqlCommand cmd = DajPolecenie(polecenie, parametry))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Polecenie bez wyniku; zwraca liczbę zmienionych wierszy.
        /// </summary>
        public int PolBezW(string polecenie, params object[] parametry)
        {
            bool bylo = polaczenie.State == ConnectionState.Open;
            OtworzPolaczenie();
            try
            {
                using (SqlCommand cmd = DajPolecenie(polecenie, parametry))
                {
                    return cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                if (!bylo)
                    ZamknijPolaczenie();
            }
        }

        /// <summary>
        /// Zakłada tabelę o podanych polach, np. "(Rok int not null, ...)", gdy jej nie ma.
        /// </summary>
        public void ZalozTabele(string tabela, string pola)
        {
            PolBezW("IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@0) CREATE TABLE " + tabela + " " + pola,
                tabela, DbType.AnsiString, 128);
        }

        private SqlCommand DajPolecenie(string polecenie, object[] parametry)
        {
            SqlCommand cmd = new SqlCommand(polecenie, polaczenie, transakcja);
            for (int i = 0; parametry != null && i * 3 + 1 < parametry.Length; i++)
            {
                if (parametry[i * 3 + 1] == null)
                    continue;
                SqlParameter par = new SqlParameter();
                par.ParameterName = "@" + i.ToString();
                par.DbType = (DbType)parametry[i * 3 + 1];
                if (i * 3 + 2 < parametry.Length && parametry[i * 3 + 2] != null)
                    par.Size = Convert.ToInt32(parametry[i * 3 + 2]);
                object wartosc = parametry[i * 3];
                Infra.Narzedzia.Paczka paczka = wartosc as Infra.Narzedzia.Paczka;
                if (paczka != null)
                {
                    par.Precision = paczka.precyzja;
                    par.Scale = paczka.skala;
                    wartosc = paczka.wartosc;
                }
                par.Value = wartosc ?? DBNull.Value;
                cmd.Parameters.Add(par);
            }
            return cmd;
        }
    }
}
