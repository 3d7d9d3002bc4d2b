using System.Collections.Generic;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System.Data;

namespace RalsaDex
{
    // Represents the entire database table
    public class TableROB_sciezki_F5: ISqlTable
    {
        // The database name
        private static string databaseName = "INFRA_ROB";
        // The original table inside the database.
        private static string origSourceName = "a_rob14";
        // If needed, the SELECT statement may use a derived SQL query or view instead.
        private static List<string> tempSourceName = new List<string>();
        private string SourceName
        {
            get
            {
                // The source list is static, so a pushed source replaces the table name for every
                // instance of this class. With nothing pushed, the original table is used.
                if (tempSourceName.Count > 0)
                    return tempSourceName[tempSourceName.Count - 1];
                return origSourceName;
            }
        }
        private string SQLSafeSourceName
        {
            get
            {
                // The name goes through MakeSafeName because it is joined into the SQL text itself
                // rather than passed as a parameter.
                return DataEngine.MakeSafeName(SourceName);
            }
        }

        private string whereFilter;
        private string fields;
        private string order;

        // Columns

        /// <summary>
        /// Krotki_plik
        /// </summary>
        private DataKrotki_plik data_Nazwa = new DataKrotki_plik();
        /// <summary>
        /// Krotki_plik
        /// </summary>
        public virtual DataKrotki_plik Nazwa
        {
            get
            {
                return data_Nazwa;
            }
        }

        public virtual void ResetIdentity()
        {
            dataRowView = null;
            identity = 0;
        }

        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            // Column 0 of the row is read as the identity and cast to int. The row view is kept so
            // Update can copy changed values back into it.
            this.identity = (int) dataRowView[0];
        }

        public virtual void ReadNazwa(DataRowView dataRowView)
        {
            Nazwa.Krotki_plik = Storage.DbStringToString(dataRowView["Nazwa"]);
        }

        public virtual object PrepareNazwa(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareNazwa(object val)
        {
            if (val == null)
                return null;
            return PrepareNazwa((string) val);
        }

        public virtual void RegisterNazwa(FieldStack reflect)
        {
            reflect.Register("Nazwa", "ROB sciezki F5", typeof(string), 
                new FieldStack.GetValue((() => { return Nazwa.Krotki_plik; })),
                new FieldStack.SetValue((val) => { Nazwa.Krotki_plik = (string) val;}),
                new FieldStack.SetValue((val) => { Nazwa.field_Krotki_plik = (string) val;}),
                new FieldStack.IsDirty((() => { return Nazwa.isDirty_Krotki_plik; }))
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
            structure.Add(new SqlColumn("Nazwa", "varchar(12) not null", "Nazwa"));
            return structure;
        }

        // Optionally check if there are any columns with changed data.
        public virtual bool IsDirty()
        {
            bool dirty = false;
            dirty = dirty || Nazwa.isDirty_Krotki_plik;
            return dirty;
        }

        public virtual void ResetDirty()
        {
            Nazwa.isDirty_Krotki_plik = false;
        }


        // Set a temporary table name or named query as a data engine source.        
        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }

        // Reset the source to the default table.
        public static void ResetSource()
        {
            // Removes the most recently pushed source. Calling this with nothing pushed throws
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
            return 1;
        }

        // Get a key based on its key number.
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            // A primary key must be returned if we see it here
            if (keyNumber == 1)
            {
                // Only one key exists, so any other key number falls back to the same Nazwa
                // ordering.
                return "Nazwa" + (normalOrder ? "" : " DESC");
            }

            return "Nazwa" + (normalOrder ? "" : " DESC");
        }

        // Create the table in the database if it doesn't exist.
        public virtual void CreateTable()
        {
            DataEngine createTable = new DataEngine(databaseName);
            createTable.Add("TableName", SourceName);
            // The name is sent as a parameter for the existence check, but CREATE TABLE needs it
            // inline. The varchar(12) column must stay in step with GetStructure.
            createTable.SetSQL("IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), Nazwa varchar(12) not null)");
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
            // SCOPE_IDENTITY returns the identity made by this INSERT in the same scope, so rows
            // inserted elsewhere do not change the value read back.
            DataEngine dataInsert = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Nazwa) VALUES (@Nazwa); SELECT SCOPE_IDENTITY();");
            dataInsert.AddKnown("Nazwa", Storage.StringToDbString(Nazwa.Krotki_plik));
            dataInsert.InitSource();
            identity = dataInsert.ReadIdentity();
        }

        // Update is used if a valid indentity exists.
        public virtual void Update()
        {
            DataEngine data = new DataEngine(databaseName);
            System.Text.StringBuilder setParameters = new System.Text.StringBuilder();

            // Only dirty columns go into the SET list.
            if (Nazwa.isDirty_Krotki_plik)
            {
                object dbData = Storage.StringToDbString(Nazwa.Krotki_plik);
                data.AddKnown("Nazwa", dbData);
                if (setParameters.Length > 0)
                    setParameters.Append(", ");
                setParameters.Append("Nazwa=@Nazwa");
                // This keeps the cached row view in step with the database, so later reads of the
                // view see the written value.
                if (dataRowView != null)
                    dataRowView["Nazwa"] = dbData;                
            }

            // When no column is dirty, no statement is sent.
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

            // Rows are matched by identity alone. IDENTITY(1,1) starts at 1, so an identity of 0
            // matches no row.
            data.Add("KeyIdentity", identity);
            data.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE id_num=@KeyIdentity");
            data.Execute();
        }
    }

}
