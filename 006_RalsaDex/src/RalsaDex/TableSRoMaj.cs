using System.Collections.Generic;
using System.Text;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    /// <summary>
    /// Rób Majatek sposobu użytkowania tabela
    /// </summary>
    public class TableSRoMaj :ISqlTable
    {
        private string whereFilter;
        private string fields;
        private string order;

        /// <summary>
        /// Fields and their dirty flags start in the default state of each Data holder.
        /// </summary>
        public TableSRoMaj()
        {
        }

        /// <summary>
        /// Nazwa bazy danych przechowującej tabelę. W przypadku SQL bazy danych serwera
        /// </summary>
        private static string databaseName = "AmorSQL";
        /// <summary>
        /// GetName always returns this fixed name, even while SetSource has swapped the table that
        /// queries use.
        /// </summary>
        private static string origSourceName = "romaj";
        //wykorzystywane przez CreateTable, gdzie błędem jest kłaść source znów od nowa

        private static List<string> tempSourceName = new List<string>();
        /// <summary>
        /// A name pushed by SetSource overrides the fixed table name, so CreateTable and every
        /// query can target another table; the latest pushed name wins, the one ResetSource
        /// removes.
        /// </summary>
        private string SourceName
        {
            get
            {
                if (TableSRoMaj.tempSourceName.Count > 0)
                {
                    return TableSRoMaj.tempSourceName[TableSRoMaj.tempSourceName.Count - 1];
                }
                else
                {
                    return TableSRoMaj.origSourceName;
                }
            }
        }
        /// <summary>
        /// Every SQL statement splices this name into its text rather than passing it as a
        /// parameter, so it goes through MakeSafeName first.
        /// </summary>
        private string SQLSafeSourceName
        {
            get
            {
                return DataEngine.MakeSafeName(SourceName);
            }
        }

        DataRok data_Rok = new DataRok();
        /// <summary>
        /// Rok
        /// </summary>
        public virtual DataRok Rok{ get{ return data_Rok;} }
        DataSySlownik data_SyRoMaj = new DataSySlownik();
        /// <summary>
        /// sy slownik
        /// </summary>
        public virtual DataSySlownik SyRoMaj{ get{ return data_SyRoMaj;} }
        Datanazwa_1 data_NaRoMaj = new Datanazwa_1();
        /// <summary>
        /// nazwa
        /// </summary>
        public virtual Datanazwa_1 NaRoMaj{ get{ return data_NaRoMaj;} }
        DataSySlownik data_SyGrRoMaj = new DataSySlownik();
        /// <summary>
        /// sy slownik
        /// </summary>
        public virtual DataSySlownik SyGrRoMaj{ get{ return data_SyGrRoMaj;} }
        DataS_Opis data_Opis = new DataS_Opis();
        /// <summary>
        /// s_opis
        /// </summary>
        public virtual DataS_Opis Opis{ get{ return data_Opis;} }

        /// <summary>
        /// The row and key values captured by ReadIdentity or Insert; Update and Delete find the
        /// row by these old key values, so editing a key field still hits the original row.
        /// </summary>
        private DataRowView dataRowView = null;
        //identity before modification
        private int? identityRok = null;
        private string identitySyGrRoMaj = null;
        private string identitySyRoMaj = null;

        /// <summary>
        /// sygnalizuje, że nie ma zidentyfikowanego wiersza i wstawianie nowego wiersza dla zmian wykona Insert
        /// </summary>
        public virtual void ResetIdentity()
        {
            // Clearing the key makes the next Write insert a new row instead of updating the old
            // one.
            dataRowView = null;
            identityRok = null;
            identitySyGrRoMaj = null;
            identitySyRoMaj = null;
        }

        /// <summary>
        /// Odczytuje pola identyfikacyjne tego wiersza
        /// </summary>
        /// <param name="dataRowView"> Wiersz do odczytu </param>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            // Keeping the row view lets Update write the new values back into it.
            this.dataRowView = dataRowView;
            identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
            identitySyGrRoMaj = Storage.DbStringToString(dataRowView["SyGrRoMaj"]);
            identitySyRoMaj = Storage.DbStringToString(dataRowView["SyRoMaj"]);
        }

        /// <summary>
        /// Wywoływane w Insert po zapisaniu danych, zapamiętuje identityRok, identitySyGrRoMaj, identitySyRoMaj
        /// </summary>
        private void UpdateIdentity()
        {
            // Reads the backing field_ values, which RegisterXXX setters can write directly, not
            // the public properties.
            identityRok = Rok.field_Rok;
            identitySyGrRoMaj = SyGrRoMaj.field_SySlownik;
            identitySyRoMaj = SyRoMaj.field_SySlownik;
        }

        /// <summary>
        /// Referencje Rok jeżeli wskazują na null, natomiast odczytuje do tego pola Rok pole da wiersza
        /// </summary>
        /// <param name="dataRowView"> wiersz danych </param>
        public virtual void ReadRok(DataRowView dataRowView)
        {
            // Unlike ReadIdentity, the ReadXXX methods fill the current values only and leave the
            // stored key untouched, so Update still targets the row that was identified.
            this.Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
        }

        /// <summary>
        /// Referencje SyRoMaj jeżeli wskazują na null, natomiast odczytuje do tego pola SySlownik pole da wiersza
        /// </summary>
        /// <param name="dataRowView"> wiersz danych </param>
        public virtual void ReadSyRoMaj(DataRowView dataRowView)
        {
            this.SyRoMaj.SySlownik = Storage.DbStringToString(dataRowView["SyRoMaj"]);
        }

        /// <summary>
        /// Referencje NaRoMaj jeżeli wskazują na null, natomiast odczytuje do tego pola nazwa_1 pole da wiersza
        /// </summary>
        /// <param name="dataRowView"> wiersz danych </param>
        public virtual void ReadNaRoMaj(DataRowView dataRowView)
        {
            this.NaRoMaj.nazwa_1 = Storage.DbStringToString(dataRowView["NaRoMaj"]);
        }

        /// <summary>
        /// Referencje SyGrRoMaj jeżeli wskazują na null, natomiast odczytuje do tego pola SySlownik pole da wiersza
        /// </summary>
        /// <param name="dataRowView"> wiersz danych </param>
        public virtual void ReadSyGrRoMaj(DataRowView dataRowView)
        {
            this.SyGrRoMaj.SySlownik = Storage.DbStringToString(dataRowView["SyGrRoMaj"]);
        }

        /// <summary>
        /// Referencje Opis jeżeli wskazują na null, natomiast odczytuje do tego pola s_opis pole da wiersza
        /// </summary>
        /// <param name="dataRowView"> wiersz danych </param>
        public virtual void ReadOpis(DataRowView dataRowView)
        {
            this.Opis.S_Opis = Storage.DbStringToString(dataRowView["Opis"]);
        }

        /// <summary>
        /// Przetwarza podaną właściwość według potrzeb dostępu do bazy danych
        /// </summary>
        /// <param name="val"> Właściwość do przetworzenia </param>
        /// <returns></returns>
        public virtual object PrepareRok(decimal val)
        {
            // The cast truncates toward zero, so 2023.9 gives 2023, and values outside the int
            // range overflow because the code is not checked.
            return (int)val;
        }

        /// <summary>
        /// Przetwarza podaną właściwość według potrzeb dostępu do bazy danych
        /// </summary>
        /// <param name="val"> Właściwość do przetworzenia </param>
        /// <returns></returns>
        public virtual object PrepareRok(object val)
        {
            // Null passes through unchanged so an absent value stays distinct from zero.
            if (val == null)
            {
                return null;
            }
            return PrepareRok(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Przetwarza podaną właściwość według potrzeb dostępu do bazy danych
        /// </summary>
        /// <param name="val"> Właściwość do przetworzenia </param>
        /// <returns></returns>
        public virtual object PrepareSyRoMaj(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Przetwarza podaną właściwość według potrzeb dostępu do bazy danych
        /// </summary>
        /// <param name="val"> Właściwość do przetworzenia </param>
        /// <returns></returns>
        public virtual object PrepareSyRoMaj(object val)
        {
            if (val == null)
            {
                return null;
            }
            // The direct cast throws InvalidCastException for any non-string value.
            return PrepareSyRoMaj((string)val);
        }

        /// <summary>
        /// Przetwarza podaną właściwość według potrzeb dostępu do bazy danych
        /// </summary>
        /// <param name="val"> Właściwość do przetworzenia </param>
        /// <returns></returns>
        public virtual object PrepareNaRoMaj(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Przetwarza podaną właściwość według potrzeb dostępu do bazy danych
        /// </summary>
        /// <param name="val"> Właściwość do przetworzenia </param>
        /// <returns></returns>
        public virtual object PrepareNaRoMaj(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareNaRoMaj((string)val);
        }

        /// <summary>
        /// Przetwarza podaną właściwość według potrzeb dostępu do bazy danych
        /// </summary>
        /// <param name="val"> Właściwość do przetworzenia </param>
        /// <returns></returns>
        public virtual object PrepareSyGrRoMaj(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Przetwarza podaną właściwość według potrzeb dostępu do bazy danych
        /// </summary>
        /// <param name="val"> Właściwość do przetworzenia </param>
        /// <returns></returns>
        public virtual object PrepareSyGrRoMaj(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareSyGrRoMaj((string)val);
        }

        /// <summary>
        /// Przetwarza podaną właściwość według potrzeb dostępu do bazy danych
        /// </summary>
        /// <param name="val"> Właściwość do przetworzenia </param>
        /// <returns></returns>
        public virtual object PrepareOpis(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Przetwarza podaną właściwość według potrzeb dostępu do bazy danych
        /// </summary>
        /// <param name="val"> Właściwość do przetworzenia </param>
        /// <returns></returns>
        public virtual object PrepareOpis(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareOpis((string)val);
        }

        //rejestrowane w procedurakolumny.PrepareXXX i wykorzystywane przez procedurapola.WyprowadzPola

        /// <summary>
        /// Umieszcza Rok w stosie pól, ale tylko gdy jest ReadOnly lub SaveInDatabase
        /// </summary>
        /// <param name="reflect"> stos pól </param>
        public virtual void RegisterRok(FieldStack reflect)
        {
            // Registers four accessors in order: read the property, set the property, set the
            // backing field directly and read the dirty flag. The third skips whatever the
            // property setter does, such as marking the field dirty.
            reflect.Register("Rok", "SRoMaj", typeof(int), 
            delegate()
            {
                return this.Rok.Rok;
            }, 
            delegate(object val)
            {
                // An unboxing cast: a boxed long or decimal throws, so the value must already be a
                // boxed int.
                this.Rok.Rok = (int)val;
            }, 
            delegate(object val)
            {
                this.Rok.field_Rok = (int)val;
            }, 
            delegate()
            {
                return this.Rok.isDirty_Rok;
            }); 
        }

        /// <summary>
        /// Umieszcza SyRoMaj w stosie pól, ale tylko gdy jest ReadOnly lub SaveInDatabase
        /// </summary>
        /// <param name="reflect"> stos pól </param>
        public virtual void RegisterSyRoMaj(FieldStack reflect)
        {
            reflect.Register("SyRoMaj", "SRoMaj", typeof(string), 
            delegate()
            {
                return this.SyRoMaj.SySlownik;
            }, 
            delegate(object val)
            {
                this.SyRoMaj.SySlownik = (string)val;
            }, 
            delegate(object val)
            {
                this.SyRoMaj.field_SySlownik = (string)val;
            }, 
            delegate()
            {
                return this.SyRoMaj.isDirty_SySlownik;
            }); 
        }

        /// <summary>
        /// Umieszcza NaRoMaj w stosie pól, ale tylko gdy jest ReadOnly lub SaveInDatabase
        /// </summary>
        /// <param name="reflect"> stos pól </param>
        public virtual void RegisterNaRoMaj(FieldStack reflect)
        {
            reflect.Register("NaRoMaj", "SRoMaj", typeof(string), 
            delegate()
            {
                return this.NaRoMaj.nazwa_1;
            }, 
            delegate(object val)
            {
                this.NaRoMaj.nazwa_1 = (string)val;
            }, 
            delegate(object val)
            {
                this.NaRoMaj.field_nazwa_1 = (string)val;
            }, 
            delegate()
            {
                return this.NaRoMaj.isDirty_nazwa_1;
            }); 
        }

        /// <summary>
        /// Umieszcza SyGrRoMaj w stosie pól, ale tylko gdy jest ReadOnly lub SaveInDatabase
        /// </summary>
        /// <param name="reflect"> stos pól </param>
        public virtual void RegisterSyGrRoMaj(FieldStack reflect)
        {
            reflect.Register("SyGrRoMaj", "SRoMaj", typeof(string), 
            delegate()
            {
                return this.SyGrRoMaj.SySlownik;
            }, 
            delegate(object val)
            {
                this.SyGrRoMaj.SySlownik = (string)val;
            }, 
            delegate(object val)
            {
                this.SyGrRoMaj.field_SySlownik = (string)val;
            }, 
            delegate()
            {
                return this.SyGrRoMaj.isDirty_SySlownik;
            }); 
        }

        /// <summary>
        /// Umieszcza Opis w stosie pól, ale tylko gdy jest ReadOnly lub SaveInDatabase
        /// </summary>
        /// <param name="reflect"> stos pól </param>
        public virtual void RegisterOpis(FieldStack reflect)
        {
            reflect.Register("Opis", "SRoMaj", typeof(string), 
            delegate()
            {
                return this.Opis.S_Opis;
            }, 
            delegate(object val)
            {
                this.Opis.S_Opis = (string)val;
            }, 
            delegate(object val)
            {
                this.Opis.field_S_Opis = (string)val;
            }, 
            delegate()
            {
                return this.Opis.isDirty_S_Opis;
            }); 
        }

        /// <summary>
        /// Udostępnia nazwę jako łańcuch
        /// </summary>
        public virtual string GetName()
        {
            return TableSRoMaj.origSourceName;
        }

        /// <summary>
        /// Udostępnia nazwę bazy danych jako łańcuch
        /// </summary>
        public virtual string GetDatabase()
        {
            return TableSRoMaj.databaseName;
        }

        /// <summary>
        /// Column types here set the limits callers must respect, for example codes up to 6
        /// characters and names up to 30.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> structure = new List<SqlColumn>();

            structure.Add(new SqlColumn("Rok", "int not null", "Rok"));
            structure.Add(new SqlColumn("SyRoMaj", "varchar(6) not null", "SyRoMaj"));
            structure.Add(new SqlColumn("NaRoMaj", "varchar(30) not null", "NaRoMaj"));
            structure.Add(new SqlColumn("SyGrRoMaj", "varchar(6) not null", "SyGrRoMaj"));
            structure.Add(new SqlColumn("Opis", "varchar(60) not null", "Opis"));

            return structure;
        }

        /// <summary>
        /// Informuje, czy którekolwiek pole zostało zmodyfikowane
        /// </summary>
        public virtual bool IsDirty()
        {
            // Short-circuiting stops reading once one field is dirty; the result is the same
            // either way.
            bool result = false;

            result = result || Rok.isDirty_Rok;
            result = result || SyRoMaj.isDirty_SySlownik;
            result = result || NaRoMaj.isDirty_nazwa_1;
            result = result || SyGrRoMaj.isDirty_SySlownik;
            result = result || Opis.isDirty_S_Opis;

            return result;
        }

        /// <summary>
        /// Sprawia, że wszystkie obiekty będą uważane za przetworzone
        /// </summary>
        public virtual void ResetDirty()
        {
            Rok.isDirty_Rok = false;
            SyRoMaj.isDirty_SySlownik = false;
            NaRoMaj.isDirty_nazwa_1 = false;
            SyGrRoMaj.isDirty_SySlownik = false;
            Opis.isDirty_S_Opis = false;
        }

        /// <summary>
        /// Ustawia temporary source name na dodatkowej liście, wymagane do operacji CreateTable
        /// </summary>
        /// <param name="source"> temporary source name </param>
        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }

        /// <summary>
        /// Usuwa ostatnio dodane source name wskazane przez SetSource
        /// </summary>
        public static void ResetSource()
        {
            // With no pushed name, the list is empty and RemoveAt throws, so each ResetSource must
            // pair with an earlier SetSource.
            tempSourceName.RemoveAt(tempSourceName.Count-1);
        }

        /// <summary>
        /// Używane przez Component3, zapisuje fields, które są używane później w GetSource
        /// </summary>
        /// <param name="fields"> fields definition </param>
        public virtual void SetFields(string fields)
        {
            this.fields = fields;
        }

        /// <summary>
        /// Używane przez Component3, zapisuje order, które są używane później w GetSource
        /// </summary>
        /// <param name="order"> order </param>
        public virtual void SetOrder(string order)
        {
            this.order = order;
        }

        /// <summary>
        /// Używane przez Component3, zapisuje whereFilter, które są używane później w GetSource
        /// </summary>
        /// <param name="whereFilter"> whereFilter </param>
        public virtual void SetWhereFilter(string whereFilter)
        {
            this.whereFilter = whereFilter;
        }

        /// <summary>
        /// Udostępnia wskaźnik do wykorzystania w DataSource
        /// </summary>
        public virtual DataEngine GetSource()
        {
            // Fields, filter and order are whatever SetFields, SetWhereFilter and SetOrder last
            // stored; until they are called they stay null.
            DataEngine result = new DataEngine(TableSRoMaj.databaseName,
                fields, SQLSafeSourceName, whereFilter, order);

            return result;
        }

        /// <summary>
        /// Udostępnia liczbę kluczy w tym zasobie
        /// </summary>
        public virtual int KeyCount()
        {
            return 3;
        }

        /// <summary>
        /// Udostępnia zdefiniowany klucz w tym zasobie
        /// </summary>
        /// <param name="keyNumber"> liczby kluczy </param>
        /// <param name="normalOrder"> Wybiera szybie złożenie klucza lub odwrócone </param>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            // Key 1 is ordered by code, key 2 by name and key 3 by group, then code; all start
            // with Rok so each year's dictionary stays together. Any other number, including 0 or
            // negative, falls back to key 3.
            List<SqlColumnView> key = new List<SqlColumnView>();
            if (keyNumber == 1)
            {
                if (normalOrder)
                {
                    return "Rok, SyRoMaj";
                }
                else
                {
                    // The reverse order makes every column DESC, not only the last, so the whole
                    // sort is flipped.
                    return "Rok DESC, SyRoMaj DESC";
                }
            }
            else if (keyNumber == 2)
            {
                if (normalOrder)
                {
                    return "Rok, NaRoMaj";
                }
                else
                {
                    return "Rok DESC, NaRoMaj DESC";
                }
            }
            else if (keyNumber == 3)
            {
                if (normalOrder)
                {
                    return "Rok, SyGrRoMaj, SyRoMaj";
                }
                else
                {
                    return "Rok DESC, SyGrRoMaj DESC, SyRoMaj DESC";
                }
            }
            else
            {
                if (normalOrder)
                {
                    return "Rok, SyGrRoMaj, SyRoMaj";
                }
                else
                {
                    return "Rok DESC, SyGrRoMaj DESC, SyRoMaj DESC";
                }
            }
        }

        /// <summary>
        /// Tworzy tabelę tego zasobu i jej klucz główny, jeżeli nie istnieją
        /// </summary>
        public virtual void CreateTable()
        {
            // The column list must stay in step with GetStructure; both define the same five
            // not-null columns.
            DataEngine createTableResult = new DataEngine(TableSRoMaj.databaseName,
                "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName" +
                ") CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, SyRoMaj varchar(6) not null, NaRoMaj varchar(30) not null, SyGrRoMaj varchar(6) not null, Opis varchar(60) not null)");
            // The table name is passed as a parameter for the existence check, but must be spliced
            // into CREATE TABLE, since DDL cannot take a parameter for an identifier.
            createTableResult.AddKnown("TableName", SourceName);
            createTableResult.Execute();

            bool hasIdentity = true;
            // Checks by reflection for a field named "identity"; this class declares none, so
            // hasIdentity is false unless a subclass adds one, and the primary key step runs.
            System.Reflection.FieldInfo identityColumn = GetType().GetField("identity",
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.NonPublic);
            hasIdentity = identityColumn != null;

            //nie dla bazy bez kluczy
            if (!hasIdentity && TableSRoMaj.databaseName != "INFRA_ROB" && KeyCount() > 0)
            {
                //po create table zdarza się tabela bez primary key
                createTableResult.SetSQL("IF NOT EXISTS " +
                    "(SELECT 1 CONSTRAINT_NAME " +
                    "from INFORMATION_SCHEMA.TABLE_CONSTRAINTS " +
                    "where TABLE_NAME=@TableName" +
                    " and CONSTRAINT_TYPE='PRIMARY KEY') " +
                    "alter table " + SQLSafeSourceName +
                    " add constraint PK_" + SourceName +
                    " primary key clustered (" + GetKey(1, true) + ")");
                createTableResult.Execute();
            }
        }

        /// <summary>
        /// Zwraca true, gdy brakuje identyfikacji wiersza (wtedy Write wykona Insert)
        /// </summary>
        public virtual bool HasIdentity()
        {
            // Despite the name, this is true when the identity is incomplete: any one of the three
            // key parts missing sends Write to Insert.
            return !identityRok.HasValue || identitySyGrRoMaj == null || identitySyRoMaj == null;
        }

        /// <summary>
        /// Wstawia lub aktualizuje, najlepiej użyć Insert lub Update
        /// </summary>
        public virtual void Write()
        {
            if (HasIdentity())
            {
                Insert();
            }
            else
            {
                Update();
            }
        }

        /// <summary>
        /// Wstawia nowy obiekt z bieżącą wartością do bazy danych
        /// </summary>
        public virtual void Insert()
        {
            DataEngine insertResult = new DataEngine(TableSRoMaj.databaseName,
                "INSERT INTO " + SQLSafeSourceName + " (Rok, SyRoMaj, NaRoMaj, SyGrRoMaj, Opis) VALUES (@Rok, @SyRoMaj, @NaRoMaj, @SyGrRoMaj, @Opis); SELECT SCOPE_IDENTITY();");
            insertResult.AddKnown("Rok", Rok.Rok);
            insertResult.AddKnown("SyRoMaj", Storage.StringToDbString(SyRoMaj.SySlownik));
            insertResult.AddKnown("NaRoMaj", Storage.StringToDbString(NaRoMaj.nazwa_1));
            insertResult.AddKnown("SyGrRoMaj", Storage.StringToDbString(SyGrRoMaj.SySlownik));
            insertResult.AddKnown("Opis", Storage.StringToDbString(Opis.S_Opis));
            insertResult.InitSource();

            // The key fields are taken after the insert so a later Write runs Update on this row;
            // the SCOPE_IDENTITY result is not read because the key is Rok with the two codes, not
            // an identity column.
            UpdateIdentity();
        }

        /// <summary>
        /// Aktualizuje wszytkie zmodyfikowane pola w istniejącym wierszu
        /// </summary>
        public virtual void Update()
        {
            DataEngine updateResult = new DataEngine(TableSRoMaj.databaseName);
            // Without a full stored key the WHERE clause could not be built, so the update is
            // silently dropped and no row changes.
            if (!identityRok.HasValue || identitySyGrRoMaj == null || identitySyRoMaj == null)
            {
                return;// no identity
            }
            StringBuilder where = new StringBuilder();

            if (Rok.isDirty_Rok)
            {
                object newFieldValue = Rok.Rok;
                updateResult.AddKnown("Rok", newFieldValue);

                if (where.Length > 0)
                {
                    where.Append(", ");
                }

                where.Append("Rok=@Rok");

                // The bound row view is updated too, so a grid shows the new value without a
                // reload.
                if (dataRowView != null)
                {
                    dataRowView["Rok"] = newFieldValue;
                }

            }

            if (SyRoMaj.isDirty_SySlownik)
            {
                object newFieldValue = Storage.StringToDbString(SyRoMaj.SySlownik);
                updateResult.AddKnown("SyRoMaj", newFieldValue);

                if (where.Length > 0)
                {
                    where.Append(", ");
                }

                where.Append("SyRoMaj=@SyRoMaj");

                if (dataRowView != null)
                {
                    dataRowView["SyRoMaj"] = newFieldValue;
                }

            }

            if (NaRoMaj.isDirty_nazwa_1)
            {
                object newFieldValue = Storage.StringToDbString(NaRoMaj.nazwa_1);
                updateResult.AddKnown("NaRoMaj", newFieldValue);

                if (where.Length > 0)
                {
                    where.Append(", ");
                }

                where.Append("NaRoMaj=@NaRoMaj");

                if (dataRowView != null)
                {
                    dataRowView["NaRoMaj"] = newFieldValue;
                }

            }

            if (SyGrRoMaj.isDirty_SySlownik)
            {
                object newFieldValue = Storage.StringToDbString(SyGrRoMaj.SySlownik);
                updateResult.AddKnown("SyGrRoMaj", newFieldValue);

                if (where.Length > 0)
                {
                    where.Append(", ");
                }

                where.Append("SyGrRoMaj=@SyGrRoMaj");

                if (dataRowView != null)
                {
                    dataRowView["SyGrRoMaj"] = newFieldValue;
                }

            }

            if (Opis.isDirty_S_Opis)
            {
                object newFieldValue = Storage.StringToDbString(Opis.S_Opis);
                updateResult.AddKnown("Opis", newFieldValue);

                if (where.Length > 0)
                {
                    where.Append(", ");
                }

                where.Append("Opis=@Opis");

                if (dataRowView != null)
                {
                    dataRowView["Opis"] = newFieldValue;
                }

            }

            if (where.Length > 0)
            {

                updateResult.AddKnown("KeyRok", identityRok.Value);
                updateResult.AddKnown("KeySyGrRoMaj", Storage.StringToDbString(identitySyGrRoMaj));
                updateResult.AddKnown("KeySyRoMaj", Storage.StringToDbString(identitySyRoMaj));

                // SET lists only the dirty fields, and the key comes from the stored identity, not
                // the current values, so changing Rok or a code moves the existing row instead of
                // creating a new one. Dirty flags are not cleared here; call ResetDirty after a
                // successful save.
                updateResult.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + where + " WHERE Rok=@KeyRok AND SyGrRoMaj=@KeySyGrRoMaj AND SyRoMaj=@KeySyRoMaj");
                updateResult.Execute();
                UpdateIdentity();
            }
            //else no change
        }

        /// <summary>
        /// Usuwa wiersz obecnie zidentyfikowany
        /// </summary>
        public virtual void Delete()
        {
            DataEngine deleteResult = new DataEngine(TableSRoMaj.databaseName);
            StringBuilder where = new StringBuilder();

            // Delete has no identity check: with no row read or inserted, identityRok.Value throws
            // InvalidOperationException.
            deleteResult.AddKnown("KeyRok", identityRok.Value);
            deleteResult.AddKnown("KeySyGrRoMaj", Storage.StringToDbString(identitySyGrRoMaj));
            deleteResult.AddKnown("KeySyRoMaj", Storage.StringToDbString(identitySyRoMaj));
            deleteResult.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND SyGrRoMaj=@KeySyGrRoMaj AND SyRoMaj=@KeySyRoMaj");
            deleteResult.Execute();
        }

    }//class
}//namespace
