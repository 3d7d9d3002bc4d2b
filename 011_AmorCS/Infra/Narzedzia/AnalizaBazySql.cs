/*
 * Reads and changes the schema of a SQL Server database through the DostepBd held in baza. Table
 * lists, column definitions, primary keys and the foreign keys pointing at a table come from
 * INFORMATION_SCHEMA, and changes go out as ALTER TABLE and sp_rename statements. The readers bind
 * names as parameters with DbType.AnsiString and 128, while the writers put names into the SQL
 * text inside brackets or quotes. ZmienPKTabeli relies on DajNazwePKTabeli, and DBtyp maps the
 * DATA_TYPE strings of DajDefPolTabeli to DbType.
 */
using System;
using System.Collections;
using System.Data;
using Infra.Bazy;

namespace Infra.Narzedzia
{
    /// <summary>
    /// Odczyt i zmiana struktury bazy SQL Server przez INFORMATION_SCHEMA: tabele, pola, klucze
    /// główne i obce. Nazwy tabel i pól są porównywane tak, jak porównuje je serwer.
    /// </summary>
    public class AnalizaBazySql
    {
        private DostepBd baza;

        public AnalizaBazySql(DostepBd pBaza)
        {
            baza = pBaza;
        }

        /// <summary>
        /// Nazwy tabel bazy w porządku alfabetycznym.
        /// </summary>
        public ArrayList DajNazwyTabel()
        {
            ArrayList lista = new ArrayList();
            // TABLE_TYPE='BASE TABLE' keeps views out of the list.
            DataTable dt = baza.PolDajDT_DA("select TABLE_NAME from INFORMATION_SCHEMA.TABLES " +
                "where TABLE_TYPE='BASE TABLE' order by TABLE_NAME");
            foreach (DataRow r in dt.Rows)
                lista.Add(r[0].ToString());
            return lista;
        }

        /// <summary>
        /// Pola tabeli (DefPolTabeli) w kolejności ich pozycji w tabeli.
        /// </summary>
        public ArrayList DajDefPolTabeli(string tabela)
        {
            ArrayList lista = new ArrayList();
            DataTable dt = baza.PolDajDT_DA("select COLUMN_NAME, DATA_TYPE, CHARACTER_MAXIMUM_LENGTH, " +
                "NUMERIC_PRECISION, NUMERIC_SCALE, IS_NULLABLE, COLUMN_DEFAULT, " +
                "COLUMNPROPERTY(OBJECT_ID(TABLE_NAME), COLUMN_NAME, 'IsIdentity') as IS_IDENTITY " +
                "from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME=@0 order by ORDINAL_POSITION",
                tabela, DbType.AnsiString, 128);
            foreach (DataRow r in dt.Rows)
            {
                DefPolTabeli d = new DefPolTabeli();
                d.nazwa = r["COLUMN_NAME"].ToString();
                d.typ = r["DATA_TYPE"].ToString();
                // A null length, precision or scale becomes 0. For example, an int column has no
                // CHARACTER_MAXIMUM_LENGTH, so rozmiar is 0, while nvarchar(max) reports -1, which
                // is kept.
                d.rozmiar = r.IsNull("CHARACTER_MAXIMUM_LENGTH") ? 0 : Convert.ToInt32(r["CHARACTER_MAXIMUM_LENGTH"]);
                d.precyzja = r.IsNull("NUMERIC_PRECISION") ? 0 : Convert.ToInt32(r["NUMERIC_PRECISION"]);
                d.skala = r.IsNull("NUMERIC_SCALE") ? 0 : Convert.ToInt32(r["NUMERIC_SCALE"]);
                // IS_NULLABLE holds YES or NO; upper-casing makes the test independent of case.
                d.nullable = r["IS_NULLABLE"].ToString().ToUpper() == "YES";
                // SQL Server podaje wartość domyślną w nawiasach, np. ((0)) albo ('N').
                d.wartoscDomyslna = r.IsNull("COLUMN_DEFAULT") ? null : (object)r["COLUMN_DEFAULT"].ToString().Trim('(', ')').Trim('\'');
                // COLUMNPROPERTY gives 1 for an identity column and 0 otherwise. A null, when
                // OBJECT_ID finds no object by the bare table name, is read as 0.
                d.isIdentity = r.IsNull("IS_IDENTITY") ? 0 : Convert.ToInt32(r["IS_IDENTITY"]);
                lista.Add(d);
            }
            return lista;
        }

        /// <summary>
        /// Nazwy pól klucza głównego w kolejności klucza; pusta lista, gdy tabela klucza nie ma.
        /// </summary>
        public ArrayList DajPKTabeli(string tabela)
        {
            ArrayList lista = new ArrayList();
            // Joining on both constraint name and table name keeps only this table's PRIMARY KEY
            // columns. ORDINAL_POSITION here is the position within the key, not within the table.
            DataTable dt = baza.PolDajDT_DA("select k.COLUMN_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS c " +
                "join INFORMATION_SCHEMA.KEY_COLUMN_USAGE k on k.CONSTRAINT_NAME=c.CONSTRAINT_NAME and k.TABLE_NAME=c.TABLE_NAME " +
                "where c.TABLE_NAME=@0 and c.CONSTRAINT_TYPE='PRIMARY KEY' order by k.ORDINAL_POSITION",
                tabela, DbType.AnsiString, 128);
            foreach (DataRow r in dt.Rows)
                lista.Add(r[0].ToString());
            return lista;
        }

        /// <summary>
        /// Nazwa ograniczenia klucza głównego, "" gdy tabela klucza nie ma.
        /// </summary>
        public string DajNazwePKTabeli(string tabela)
        {
            DataTable dt = baza.PolDajDT_DA("select CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS " +
                "where TABLE_NAME=@0 and CONSTRAINT_TYPE='PRIMARY KEY'",
                tabela, DbType.AnsiString, 128);
            // Only the first row is read; a table has at most one primary key.
            return dt.Rows.Count == 0 ? "" : dt.Rows[0][0].ToString();
        }

        /// <summary>
        /// Klucze obce innych tabel, które wskazują na tę tabelę (KluczeObce), po jednym na kolumnę.
        /// </summary>
        public ArrayList DajFKDoTabeli(string tabela)
        {
            ArrayList lista = new ArrayList();
            // Matching ORDINAL_POSITION pairs each referencing column with the referenced column
            // at the same key position. A two-column foreign key therefore yields two KluczeObce
            // with the same nazwa, in key order.
            DataTable dt = baza.PolDajDT_DA("select rc.CONSTRAINT_NAME, fk.TABLE_NAME, fk.COLUMN_NAME, pk.COLUMN_NAME as REF_COLUMN, rc.DELETE_RULE " +
                "from INFORMATION_SCHEMA.REFERENTIAL_CONSTRAINTS rc " +
                "join INFORMATION_SCHEMA.KEY_COLUMN_USAGE fk on fk.CONSTRAINT_NAME=rc.CONSTRAINT_NAME " +
                "join INFORMATION_SCHEMA.KEY_COLUMN_USAGE pk on pk.CONSTRAINT_NAME=rc.UNIQUE_CONSTRAINT_NAME and pk.ORDINAL_POSITION=fk.ORDINAL_POSITION " +
                "where pk.TABLE_NAME=@0 order by rc.CONSTRAINT_NAME, fk.ORDINAL_POSITION",
                tabela, DbType.AnsiString, 128);
            foreach (DataRow r in dt.Rows)
            {
                KluczeObce k = new KluczeObce();
                k.nazwa = r["CONSTRAINT_NAME"].ToString();
                k.tabela = r["TABLE_NAME"].ToString();
                k.kolumna = r["COLUMN_NAME"].ToString();
                k.kolumnaRef = r["REF_COLUMN"].ToString();
                k.deleteRule = r["DELETE_RULE"].ToString();
                lista.Add(k);
            }
            return lista;
        }

        /// <summary>
        /// Ustawia klucz główny PK_tabela na podanych polach; stary klucz, jeśli jest, usuwa.
        /// </summary>
        public void ZmienPKTabeli(string tabela, ArrayList kolumny)
        {
            // The old key is dropped first because a table holds one primary key at a time and the
            // new one may carry the same name. The two statements run separately, so a failing add
            // leaves the table with no primary key.
            string stary = DajNazwePKTabeli(tabela);
            if (stary != "")
                baza.PolBezW("alter table [" + tabela + "] drop constraint [" + stary + "]");

            string pola = "";
            // Example: kolumny Rok, Nr gives "[Rok], [Nr]", and the key PK_tabela is created
            // clustered over the columns in that order.
            foreach (object k in kolumny)
                pola += (pola == "" ? "[" : ", [") + k.ToString() + "]";
            baza.PolBezW("alter table [" + tabela + "] add constraint [PK_" + tabela + "] primary key clustered (" + pola + ")");
        }

        /// <summary>
        /// Zmienia nazwę pola przez sp_rename; staraNazwa może być w nawiasach, np. [M-cDot].
        /// </summary>
        public void ZmienNazweKolumny(string tabela, string staraNazwa, string nowaNazwa)
        {
            // Single quotes are doubled so the names stay inside the string literals. For example,
            // Faktury, [Nr dok] and NrDok give exec sp_rename 'Faktury.[Nr dok]', 'NrDok',
            // 'COLUMN'.
            baza.PolBezW("exec sp_rename '" + (tabela + "." + staraNazwa).Replace("'", "''") + "', '" +
                nowaNazwa.Replace("'", "''") + "', 'COLUMN'");
        }

        public bool CzyTabelaMaKolumne(string tabela, string kolumna)
        {
            // The result is true when any row matches; @0 is the table and @1 the column, compared
            // as the server compares names.
            DataTable dt = baza.PolDajDT_DA("select COLUMN_NAME from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME=@0 and COLUMN_NAME=@1",
                tabela, DbType.AnsiString, 128,
                kolumna, DbType.AnsiString, 128);
            return dt.Rows.Count > 0;
        }

        /// <summary>
        /// DbType parametru dla nazwy typu SQL Server.
        /// </summary>
        public DbType DBtyp(string typ)
        {
            // The name is lower-cased and trimmed first, so "VARCHAR " maps like varchar. A type
            // not listed, such as date or varbinary, falls back to DbType.Object.
            switch (typ.ToLower().Trim())
            {
                case "int": return DbType.Int32;
                case "bigint": return DbType.Int64;
                case "smallint": return DbType.Int16;
                case "tinyint": return DbType.Byte;
                case "bit": return DbType.Boolean;
                case "decimal":
                case "numeric": return DbType.Decimal;
                case "money":
                case "smallmoney": return DbType.Currency;
                case "float": return DbType.Double;
                case "real": return DbType.Single;
                case "datetime":
                case "smalldatetime": return DbType.DateTime;
                case "char": return DbType.AnsiStringFixedLength;
                case "varchar":
                case "text": return DbType.AnsiString;
                case "nchar": return DbType.StringFixedLength;
                case "nvarchar":
                case "ntext": return DbType.String;
                case "uniqueidentifier": return DbType.Guid;
                default: return DbType.Object;
            }
        }
    }
}
