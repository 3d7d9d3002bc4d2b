/*
 * Maps the table named by SourceName (default "styp" in database AmorSQL) to four column objects,
 * Rok, SyTyp, NaTyp and Opis, and issues its SQL through DataEngine. Rows come in through the Read
 * methods and ReadIdentity, which records the key (Rok, SyTyp) as it was loaded. Edits go to the
 * column objects, and their dirty flags decide which columns Update sends. Write picks Insert when
 * no key is held and Update otherwise; Insert and any Update that runs SQL copy the current key
 * into the identity fields, which later Update and Delete calls use to find the row. A static
 * stack of source names lets callers point every instance at another table for a while.
 */
using System;
using System.Collections.Generic;
using System.Text;

using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    /// <summary>
    /// Data layer for table STyp.
    /// </summary>
    public class TableSTyp : KMPRuntime.Database.ISqlTable
    {
        private static string databaseName = "AmorSQL";
        private static string origSourceName = "styp";
        /// <summary>
        /// Static stack of table-name overrides, shared by every instance of this class in the
        /// process, so a SetSource affects all of them until it is undone.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();

        /// <summary>
        /// Pushes an override; each call should be paired with one ResetSource so that nested
        /// overrides unwind in order.
        /// </summary>
        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }

        /// <summary>
        /// Pops the newest override; calling it with no override pushed makes RemoveAt get index -1
        /// and throw.
        /// </summary>
        public static void ResetSource()
        {
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }

        private string SourceName
        {
            get
            {
                // While any override is pending, the most recently added override is the one used.
                // Otherwise the default "styp" is used.
                if (tempSourceName.Count > 0)
                {
                    return tempSourceName[tempSourceName.Count - 1];
                }
                else
                {
                    return origSourceName;
                }
            }
        }

        /// <summary>
        /// The table name as passed through DataEngine.MakeSafeName; every statement built below
        /// puts this into its SQL text, while the raw SourceName is used as a parameter value and
        /// in the constraint name.
        /// </summary>
        private string SQLSafeSourceName
        {
            get
            {
                return DataEngine.MakeSafeName(SourceName);
            }
        }

        /// <summary>
        /// Optional query parts, left null until a setter is called; GetSource passes them
        /// unchanged to DataEngine.
        /// </summary>
        private string whereFilter = null;
        private string fields = null;
        private string order = null;

        public virtual void SetFields(string fields)
        {
            this.fields = fields;
        }

        public virtual void SetOrder(string order)
        {
            this.order = order;
        }

        public virtual void SetWhereFilter(string whereFilter)
        {
            this.whereFilter = whereFilter;
        }


        /// <summary>
        /// Builds a fresh DataEngine from the current fields, filter, order and source name, so
        /// calls to SetFields, SetOrder and SetWhereFilter only matter if they come first.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            DataEngine data = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return data;
        }

        /// <summary>
        /// Return the number of keys that this table has
        /// (0 if it has no keys).
        /// </summary>
        public virtual int KeyCount()
        {
            return 2;
        }

        /// <summary>
        /// Returns the ORDER BY column list for a key, reversed with DESC when normalOrder is
        /// false.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            if (keyNumber == 1)
            {
                if (normalOrder)
                {
                    return "Rok, SyTyp";
                }
                else
                {
                    return "Rok DESC, SyTyp DESC";
                }
            }

            if (keyNumber == 2)
            {
                if (normalOrder)
                {
                    return "Rok, NaTyp";
                }
                else
                {
                    return "Rok DESC, NaTyp DESC";
                }
            }

            // Any key number other than 1 or 2, such as 0 or 3, falls back to key 1's columns.
            if (normalOrder)
            {
                return "Rok, SyTyp";
            }
            else
            {
                return "Rok DESC, SyTyp DESC";
            }
        }

        /// <summary>
        /// Creates the table only if INFORMATION_SCHEMA has no table of that name, then adds a
        /// clustered primary key on key 1's columns if none exists, so repeated calls leave an
        /// existing table unchanged.
        /// </summary>
        public virtual void CreateTable()
        {
            string database = databaseName;
            DataEngine data = new DataEngine(database,
                "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName"
                + ") CREATE TABLE " + SQLSafeSourceName 
                + " (Rok int not null, SyTyp varchar(6) not null, NaTyp varchar(30) not null, Opis varchar(60) not null)");
            data.AddKnown("TableName", SourceName);
            data.Execute();

            // A primary key is only added when there is no identity field.
            bool needsKey = true;
            // Looks on the runtime type, which may be a subclass, for an instance field named
            // exactly "identity"; fields such as identityRok do not match that name.
            System.Reflection.FieldInfo identityFi = GetType().GetField("identity", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            if (identityFi != null)
            {
                needsKey = false;
            }
            if (needsKey && databaseName != "INFRA_ROB" && KeyCount() > 0) 
            {
                // The same DataEngine is reused with new SQL; the @TableName value added for the
                // first statement is still used by this check.
                data.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName"
                    + " and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName
                    + " add constraint PK_" + SourceName
                    + " primary key clustered ("
                    + GetKey(1, true) + ")");
                data.Execute();
            }
        }

        public virtual DataRok Rok
        {
            get
            {
            return data_Rok;
            }
        }

        public virtual DataSySlownik SyTyp
        {
            get
            {
            return data_SyTyp;
            }
        }

        public virtual Datanazwa_1 NaTyp
        {
            get
            {
            return data_NaTyp;
            }
        }

        public virtual DataS_Opis Opis
        {
            get
            {
            return data_Opis;
            }
        }

        /// <summary>
        /// Each column value lives in its own object, created once per instance; the properties
        /// above return these same objects.
        /// </summary>
        private DataRok data_Rok = new DataRok();
        private DataSySlownik data_SyTyp = new DataSySlownik();
        private Datanazwa_1 data_NaTyp = new Datanazwa_1();
        private DataS_Opis data_Opis = new DataS_Opis();

        /// <summary>
        /// Each Read method copies one column of the row view into its column object through the
        /// property setter.
        /// </summary>
        public virtual void ReadRok(System.Data.DataRowView dataRowView)
        {
            Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
        }

        public virtual void ReadSyTyp(System.Data.DataRowView dataRowView)
        {
            SyTyp.SySlownik = Storage.DbStringToString(dataRowView["SyTyp"]);
        }

        public virtual void ReadNaTyp(System.Data.DataRowView dataRowView)
        {
            NaTyp.nazwa_1 = Storage.DbStringToString(dataRowView["NaTyp"]);
        }

        public virtual void ReadOpis(System.Data.DataRowView dataRowView)
        {
            Opis.S_Opis = Storage.DbStringToString(dataRowView["Opis"]);
        }

        /// <summary>
        /// The explicit decimal-to-int cast drops the fraction, so 2023.9 gives 2023, and it throws
        /// OverflowException for values outside the int range.
        /// </summary>
        public virtual object PrepareRok(decimal val)
        {
            return (int) val;
        }

        /// <summary>
        /// A null input stays null; any other value is turned into a decimal by
        /// Storage.NumberToDecimal and then cast as above.
        /// </summary>
        public virtual object PrepareRok(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareRok(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareSyTyp(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Non-null values must be strings; any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public virtual object PrepareSyTyp(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareSyTyp((string)val);
        }

        public virtual object PrepareNaTyp(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareNaTyp(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareNaTyp((string)val);
        }

        public virtual object PrepareOpis(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareOpis(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareOpis((string)val);
        }

        /// <summary>
        /// Registers four delegates for the column: a getter, a setter through the Rok property, a
        /// setter that writes field_Rok directly, and a reader of the dirty flag.
        /// </summary>
        public virtual void RegisterRok(FieldStack reflect)
        {
            reflect.Register("Rok",
                "STyp",
                typeof(Int32),
                delegate() { return Rok.Rok; },
                delegate(object val) { Rok.Rok = (Int32)val; },
                delegate(object val) { Rok.field_Rok = (Int32)val; },
                delegate() { return Rok.isDirty_Rok; });
        }

        public virtual void RegisterSyTyp(FieldStack reflect)
        {
            reflect.Register("SyTyp",
                "STyp",
                typeof(String),
                delegate() { return SyTyp.SySlownik; },
                delegate(object val) { SyTyp.SySlownik = (String)val; },
                delegate(object val) { SyTyp.field_SySlownik = (String)val; },
                delegate() { return SyTyp.isDirty_SySlownik; });
        }

        public virtual void RegisterNaTyp(FieldStack reflect)
        {
            reflect.Register("NaTyp",
                "STyp",
                typeof(String),
                delegate() { return NaTyp.nazwa_1; },
                delegate(object val) { NaTyp.nazwa_1 = (String)val; },
                delegate(object val) { NaTyp.field_nazwa_1 = (String)val; },
                delegate() { return NaTyp.isDirty_nazwa_1; });
        }

        public virtual void RegisterOpis(FieldStack reflect)
        {
            reflect.Register("Opis",
                "STyp",
                typeof(String),
                delegate() { return Opis.S_Opis; },
                delegate(object val) { Opis.S_Opis = (String)val; },
                delegate(object val) { Opis.field_S_Opis = (String)val; },
                delegate() { return Opis.isDirty_S_Opis; });
        }

        public virtual string GetName()
        {
            return origSourceName;
        }

        public virtual string GetDatabase()
        {
            return databaseName;
        }

        /// <summary>
        /// Column names and SQL types here match the CREATE TABLE text in CreateTable.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> ret = new List<SqlColumn>();
            ret.Add(new SqlColumn("Rok", "int not null", "Rok"));
            ret.Add(new SqlColumn("SyTyp", "varchar(6) not null", "SyTyp"));
            ret.Add(new SqlColumn("NaTyp", "varchar(30) not null", "NaTyp"));
            ret.Add(new SqlColumn("Opis", "varchar(60) not null", "Opis"));
            return ret;
        }

        /// <summary>
        /// True if at least one of the four column objects has its dirty flag set.
        /// </summary>
        public virtual bool IsDirty()
        {
            bool isDirty = false;
            isDirty |= Rok.isDirty_Rok;
            isDirty |= SyTyp.isDirty_SySlownik;
            isDirty |= NaTyp.isDirty_nazwa_1;
            isDirty |= Opis.isDirty_S_Opis;
            return isDirty;
        }

        /// <summary>
        /// Clears all four dirty flags; Update itself does not clear them.
        /// </summary>
        public virtual void ResetDirty() 
        {
            Rok.isDirty_Rok = false;
            SyTyp.isDirty_SySlownik = false;
            NaTyp.isDirty_nazwa_1 = false;
            Opis.isDirty_S_Opis = false;
        }

        /// <summary>
        /// Key of the row as loaded or last written; both parts null means no row is held.
        /// </summary>
        private Nullable<int> identityRok = null;
        private string identitySyTyp = null;
        /// <summary>
        /// Row view the record was read from; Update writes changed values back into it so the view
        /// stays in step with the database.
        /// </summary>
        private System.Data.DataRowView dataRowView = null;

        public virtual void ResetIdentity()
        {
            dataRowView = null;
            identityRok = null;
            identitySyTyp = null;
        }

        /// <summary>
        /// Stores the row view and the key values it holds at load time, which Update and Delete
        /// later use in their WHERE clauses.
        /// </summary>
        public virtual void ReadIdentity(System.Data.DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            this.identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
            this.identitySyTyp = Storage.DbStringToString(dataRowView["SyTyp"]);
        }

        /// <summary>
        /// Takes the key from the backing fields field_Rok and field_SySlownik of the column
        /// objects.
        /// </summary>
        private void UpdateIdentity()
        {
            identityRok = Rok.field_Rok;
            identitySyTyp = SyTyp.field_SySlownik;
        }

        /// <summary>
        /// Returns true when either key part is missing, meaning no loaded row is held; Write then
        /// inserts.
        /// </summary>
        public virtual bool HasIdentity()
        {
            return (!identityRok.HasValue 
                || identitySyTyp == null );
        }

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

        public virtual void Insert()
        {
            // Values go in as parameters; the appended SELECT SCOPE_IDENTITY() runs in the same
            // batch.
            DataEngine data = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, SyTyp, NaTyp, Opis) VALUES "
                + "(@Rok, @SyTyp, @NaTyp, @Opis); SELECT SCOPE_IDENTITY();");
            data.AddKnown("Rok", Rok.Rok);
            data.AddKnown("SyTyp", Storage.StringToDbString(SyTyp.SySlownik));
            data.AddKnown("NaTyp", Storage.StringToDbString(NaTyp.nazwa_1));
            data.AddKnown("Opis", Storage.StringToDbString(Opis.S_Opis));
            data.InitSource();

            // Recording the key after the insert makes the next Write on this instance go to
            // Update.
            UpdateIdentity();
        }

        public virtual void Update()
        {
            // The SET clause is built only from dirty columns, for example "NaTyp=@NaTyp,
            // Opis=@Opis" when just those two changed.
            StringBuilder SQLStatement = new StringBuilder();
            DataEngine data = new DataEngine(databaseName);

            // With no loaded key there is no row to target, so nothing is sent.
            if (!identityRok.HasValue || identitySyTyp == null)
            {
                return;
            }

            if (Rok.isDirty_Rok)
            {
                object exportData = Rok.Rok;
                data.AddKnown("Rok", exportData);
                if (SQLStatement.Length > 0) { SQLStatement.Append(", "); }
                SQLStatement.Append("Rok=@Rok");
                if (dataRowView != null) { dataRowView["Rok"] = exportData; }
            }
            if (SyTyp.isDirty_SySlownik)
            {
                object exportData = Storage.StringToDbString(SyTyp.SySlownik);
                data.AddKnown("SyTyp", exportData);
                if (SQLStatement.Length > 0) { SQLStatement.Append(", "); }
                SQLStatement.Append("SyTyp=@SyTyp");
                if (dataRowView != null) { dataRowView["SyTyp"] = exportData; }
            }
            if (NaTyp.isDirty_nazwa_1)
            {
                object exportData = Storage.StringToDbString(NaTyp.nazwa_1);
                data.AddKnown("NaTyp", exportData);
                if (SQLStatement.Length > 0) { SQLStatement.Append(", "); }
                SQLStatement.Append("NaTyp=@NaTyp");
                if (dataRowView != null) { dataRowView["NaTyp"] = exportData; }
            }
            if (Opis.isDirty_S_Opis)
            {
                object exportData = Storage.StringToDbString(Opis.S_Opis);
                data.AddKnown("Opis", exportData);
                if (SQLStatement.Length > 0) { SQLStatement.Append(", "); }
                SQLStatement.Append("Opis=@Opis");
                if (dataRowView != null) { dataRowView["Opis"] = exportData; }
            }

            // If no column is dirty, no SQL is sent and the identity is left unchanged.
            if (SQLStatement.Length > 0)
            {
                // The WHERE clause uses the key as it was loaded, not the edited Rok or SyTyp.
                // This is what lets a change to either key column still find the old row. The
                // identity is refreshed here afterwards.
                data.AddKnown("KeyRok", identityRok.Value);
                data.AddKnown("KeySyTyp", Storage.StringToDbString(identitySyTyp));
                data.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + SQLStatement
                    + " WHERE Rok=@KeyRok AND SyTyp=@KeySyTyp");
                data.Execute();
                UpdateIdentity();
            }
        }

        /// <summary>
        /// Deletes the row by the loaded key; with no key held, reading identityRok.Value throws
        /// InvalidOperationException.
        /// </summary>
        public virtual void Delete()
        {
            DataEngine data = new DataEngine(databaseName);
            data.AddKnown("KeyRok", identityRok.Value);
            data.AddKnown("KeySyTyp", Storage.StringToDbString(identitySyTyp));
            data.SetSQL("DELETE FROM " + SQLSafeSourceName
                + " WHERE Rok=@KeyRok AND SyTyp=@KeySyTyp");
            data.Execute();
        }
    }
}
