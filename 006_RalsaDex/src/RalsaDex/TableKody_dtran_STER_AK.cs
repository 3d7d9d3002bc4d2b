using System;
using System.Collections.Generic;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System.Data;

namespace RalsaDex
{
    // Represents the entire database table
    public class TableKody_dtran_STER_AK: ISqlTable
    {
        // The database name
        private static string databaseName = "INFRA";
        // The original table inside the database.
        private static string origSourceName = "ak_tdstr";
        // If needed, the SELECT statement may use a derived SQL query or view instead.
        private static List<string> tempSourceName = new List<string>();
        private string SourceName
        {
            get
            {
                // Any pushed source overrides the table for all instances, because the list is
                // static. With none pushed, ak_tdstr is used.
                if (tempSourceName.Count > 0)
                    return tempSourceName[tempSourceName.Count - 1];
                return origSourceName;
            }
        }
        private string SQLSafeSourceName
        {
            get
            {
                // The name is passed through MakeSafeName because it is concatenated into SQL text
                // rather than bound as a parameter.
                return DataEngine.MakeSafeName(SourceName);
            }
        }

        private string whereFilter;
        private string fields;
        private string order;

        // Define a format for character strings that must be a specific length on database output.
        private const string format_Symbol = "XXXXXXXXXXXXXXXXXXXX";
        // Columns
        public string field_Symbol = Language.ZeroStr("", format_Symbol);
        public virtual string FormatSymbol
        {
            get
            {
                return format_Symbol;
            }
        }
        public virtual string Symbol
        {
            get
            {
                return field_Symbol;
            }

            set
            {
                // The incoming value is formatted before the comparison. Assigning a value that
                // formats to the current one then neither marks the field dirty nor raises the
                // event.
                if (field_Symbol != Language.ZeroStr(value, format_Symbol))
                {
                    field_Symbol = Language.ZeroStr(value, format_Symbol);
                    isDirty_Symbol = true;
                    // The event fires only on a real change, with null event arguments.
                    if (eventUpdate_Symbol != null)
                        eventUpdate_Symbol(this, null);
                }
            }
        }
        // Define a format for character strings that must be a specific length on database output.
        private const string format_Typ = "U";
        /// <summary>
        /// The one-character format matches the varchar(1) column. range_Typ lists the named
        /// choices, but the setter does not check values against it.
        /// </summary>
        public string field_Typ = Language.ZeroStr("", format_Typ);
        public string[] range_Typ = new String[]{"Druk", "Translacja"};
        /// <summary>
        /// Druk, Translacja
        /// </summary>
        public virtual string FormatTyp
        {
            get
            {
                return format_Typ;
            }
        }
        /// <summary>
        /// Druk, Translacja
        /// </summary>
        public virtual string Typ
        {
            get
            {
                return field_Typ;
            }

            set
            {
                if (field_Typ != Language.ZeroStr(value, format_Typ))
                {
                    field_Typ = Language.ZeroStr(value, format_Typ);
                    isDirty_Typ = true;
                    if (eventUpdate_Typ != null)
                        eventUpdate_Typ(this, null);
                }
            }
        }
        public bool isDirty_Symbol = false;
        public bool isDirty_Typ = false;

        public virtual void ResetIdentity()
        {
            dataRowView = null;
            identity = 0;
        }

        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            // Column 0 of the row is taken as the identity. The row view is kept so Update can
            // write changed values back into it.
            this.identity = (int) dataRowView[0];
        }

        public virtual void ReadSymbol(DataRowView dataRowView)
        {
            // Reading goes through the property setter, so a value that differs from the current
            // one marks the field dirty and raises its event. Call ResetDirty after reading to
            // avoid rewriting unchanged data.
            Symbol = Storage.DbStringToString(dataRowView["Symbol"]);
        }

        public virtual void ReadTyp(DataRowView dataRowView)
        {
            Typ = Storage.DbStringToString(dataRowView["Typ"]);
        }

        public virtual object PrepareSymbol(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSymbol(object val)
        {
            if (val == null)
                return null;
            return PrepareSymbol((string) val);
        }

        public virtual object PrepareTyp(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareTyp(object val)
        {
            if (val == null)
                return null;
            return PrepareTyp((string) val);
        }

        public virtual void RegisterSymbol(FieldStack reflect)
        {
            reflect.Register("Symbol", "Kody d/tran STER  AK", typeof(string), 
                new FieldStack.GetValue((() => { return Symbol; })),
                new FieldStack.SetValue((val) => { Symbol = (string) val;}),
                new FieldStack.SetValue((val) => { field_Symbol = (string) val;}),
                new FieldStack.IsDirty((() => { return isDirty_Symbol; }))
                );
        }
        public virtual void RegisterTyp(FieldStack reflect)
        {
            reflect.Register("Typ", "Kody d/tran STER  AK", typeof(string), 
                new FieldStack.GetValue((() => { return Typ; })),
                new FieldStack.SetValue((val) => { Typ = (string) val;}),
                new FieldStack.SetValue((val) => { field_Typ = (string) val;}),
                new FieldStack.IsDirty((() => { return isDirty_Typ; }))
                );
        }

        // Identity
        private int identity;
        // A valid identity must be positive.
        // Also, this specific record must exist in the database table.
        private DataRowView dataRowView;  

        // Returns the table name
        public virtual string GetName() { return origSourceName; }

        // Returns the database name
        public virtual string GetDatabase() { return databaseName; }

        // Get the structure for validation
        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> structure = new List<SqlColumn>();
            structure.Add(new SqlColumn("id_num", "int not null"));
            structure.Add(new SqlColumn("Symbol", "varchar(20) not null", "Symbol"));
            structure.Add(new SqlColumn("Typ", "varchar(1) not null", "Typ"));
            return structure;
        }

        // Optionally check if there are any columns with changed data.
        public virtual bool IsDirty()
        {
            bool dirty = false;
            dirty = dirty || isDirty_Symbol;
            dirty = dirty || isDirty_Typ;
            return dirty;
        }

        public virtual void ResetDirty()
        {
            isDirty_Symbol = false;
            isDirty_Typ = false;

        }

        public event EventHandler eventUpdate_Symbol;
        public event EventHandler eventUpdate_Typ;

        // Set a temporary table name or named query as a data engine source.        
        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }

        // Reset the source to the default table.
        public static void ResetSource()
        {
            // Removes the most recently pushed source. With nothing pushed, this throws
            // ArgumentOutOfRangeException.
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }

        // Set the temporary names of the fields in the SQL SELECT statement.
        // Wrap appropriate names in square brackets if they are keywords.
        public virtual void SetFields(string fields)
        {
            this.fields = fields;
        }        

        // Set a named order for data engine queries.
        public virtual void SetOrder(string order)
        {
            this.order = order;
        }

        // Set an SQL WHERE filter to be used in the SELECT statement for this field.
        // Only the where text is needed, not the complete WHERE statement.
        public virtual void SetWhereFilter(string whereFilter)
        {
            this.whereFilter = whereFilter;
        }

        public virtual DataEngine GetSource()
        {
            DataEngine data = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return data;
        }

        // Return the number of keys for this table.
        public virtual int KeyCount()
        {
            return 2;
        }

        // Get a key based on its key number.
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            // A primary key must be returned if we see it here
            if (keyNumber == 1)
            {
                return "Symbol" + (normalOrder ? "" : " DESC");
            }

            if (keyNumber == 2)
            {
                // Key 2 sorts by Typ and then Symbol. For descending order both columns are
                // reversed.
                return normalOrder ? "Typ, Symbol" : "Typ DESC, Symbol DESC";
            }

            // Key numbers other than 1 and 2 fall back to the Symbol ordering of key 1.
            return "Symbol" + (normalOrder ? "" : " DESC");
        }

        // Create the table in the database if it doesn't exist.
        public virtual void CreateTable()
        {
            DataEngine createTable = new DataEngine(databaseName);
            createTable.Add("TableName", SourceName);
            // The existence check binds the name as a parameter, while CREATE TABLE needs the
            // bracketed name inline. The column sizes must match GetStructure.
            createTable.SetSQL("IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), Symbol varchar(20) not null, Typ varchar(1) not null)");
            createTable.Execute();
        }

        // Identity methods

        public virtual bool HasIdentity()
        {
            return identity == 0;
        }

        public virtual void Write()
        {
            // Update if a valid identity exists.
            if (HasIdentity())
                Insert();
            else
                Update();
        }

        // Insert is used to add a new identity.
        public virtual void Insert()
        {
            // SCOPE_IDENTITY returns the identity created by this INSERT in the same scope, which
            // is then read back into identity.
            DataEngine dataInsert = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Symbol, Typ) VALUES (@Symbol, @Typ); SELECT SCOPE_IDENTITY();");
            dataInsert.AddKnown("Symbol", Storage.StringToDbString(Symbol));
            dataInsert.AddKnown("Typ", Storage.StringToDbString(Typ));
            dataInsert.InitSource();
            identity = dataInsert.ReadIdentity();
        }

        // Update is used if a valid indentity exists.
        public virtual void Update()
        {
            DataEngine data = new DataEngine(databaseName);
            System.Text.StringBuilder setParameters = new System.Text.StringBuilder();

            // Only dirty columns are added to SET. The clauses are joined with commas, so when
            // both are dirty the text is "Symbol=@Symbol, Typ=@Typ".
            if (isDirty_Symbol)
            {
                object dbData = Storage.StringToDbString(Symbol);
                data.AddKnown("Symbol", dbData);
                if (setParameters.Length > 0)
                    setParameters.Append(", ");
                setParameters.Append("Symbol=@Symbol");
                // This keeps the cached row view consistent with the database after the write.
                if (dataRowView != null)
                    dataRowView["Symbol"] = dbData;                
            }
            if (isDirty_Typ)
            {
                object dbData = Storage.StringToDbString(Typ);
                data.AddKnown("Typ", dbData);
                if (setParameters.Length > 0)
                    setParameters.Append(", ");
                setParameters.Append("Typ=@Typ");
                if (dataRowView != null)
                    dataRowView["Typ"] = dbData;                
            }

            // When nothing is dirty, no UPDATE is sent.
            if (setParameters.Length > 0)
            {
                data.Add("KeyIdentity", identity);
                data.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + setParameters + " WHERE id_num=@KeyIdentity");
                data.Execute();
            }
        }

        // Delete the indentity
        public virtual void Delete()
        {
            DataEngine data = new DataEngine(databaseName);

            data.Add("KeyIdentity", identity);
            // The delete matches on identity only. IDENTITY(1,1) starts at 1, so an identity of 0
            // deletes nothing.
            data.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE id_num=@KeyIdentity");
            data.Execute();
        }
    }

}
