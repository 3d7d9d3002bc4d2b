/*
 * Maps one row of a four-column SQL table onto change-tracked fields and writes it back through
 * DataEngine. ReadIdentity records a row's key columns (Klucz20, Kod, Indeks) as the identity, and
 * the Read methods copy the columns through the property setters. Write then updates the row when
 * all three identity parts are known and inserts a new row otherwise. Update sends only the dirty
 * fields and finds the row by the stored identity, after which the identity moves to the current
 * values. The table name comes from a static stack shared by all instances, so each SetSource
 * needs a matching ResetSource.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
    // Opis synt/subkonta/analityki
    public class TableNotesWPom : ISqlTable
    {
        private const string format_Klucz20 = "XXXXXXXXXXXXXXXXXXXX";
        private const string format_Kod = "X";
        private const string format_Indeks = "#####";
        private const string format_LiniaOpisu = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        /// <summary>
        /// Static, so every instance and GetDatabase use this same name. CreateTable compares it
        /// with INFRA_ROB when deciding whether to add a primary key.
        /// </summary>
        private static string databaseName = "AmorSQL";
        /// <summary>
        /// The latest name pushed by SetSource wins, so a nested SetSource call changes the table
        /// used until its ResetSource. With no pushes, the fixed table name is used.
        /// </summary>
        private string SourceName { get { return tempSourceName.Count > 0 ? tempSourceName[tempSourceName.Count - 1] : origSourceName; } }
        /// <summary>
        /// Table name used whenever no SetSource push is active.
        /// </summary>
        private static string origSourceName = "notesPom";
        /// <summary>
        /// Static, so a name pushed by SetSource applies to every instance until it is removed.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();

        /// <summary>
        /// Optional query parts passed unchanged to the DataEngine that GetSource builds. Each
        /// stays null until its Set method is called.
        /// </summary>
        private string whereFilter = null;
        private string fields = null;
        private string order = null;

        // Identity - data used to decide how to read row data (update/insert) and how to update/delete row
        private DataRowView dataRowView;
        /// <summary>
        /// A null in any part makes HasIdentity true, so the next Write inserts a new row instead
        /// of updating.
        /// </summary>
        private string identityKlucz20;
        private string identityKod;
        private int? identityIndeks;

        /// <summary>
        /// Each property setter raises its own flag. IsDirty ORs the four flags, and ResetDirty
        /// clears them all.
        /// </summary>
        public bool isDirty_Klucz20;
        public string field_Klucz20 = Language.ZeroStr("", format_Klucz20);
        public bool isDirty_Kod;
        public string field_Kod = Language.ZeroStr("", format_Kod);
        public int field_Indeks = 0;
        public bool isDirty_Indeks;
        public bool isDirty_LiniaOpisu;
        public string field_LiniaOpisu = Language.ZeroStr("", format_LiniaOpisu);

        private EventHandler handlerUpdate_Klucz20;
        private EventHandler handlerUpdate_Kod;
        private EventHandler handlerUpdate_Indeks;
        private EventHandler handlerUpdate_LiniaOpisu;

        public virtual string FormatKlucz20 { get { return format_Klucz20; } }
        public virtual string Klucz20
        {
            get { return field_Klucz20; }
            set
            {
                // Both the test and the stored value use the ZeroStr-normalized input. Assigning a
                // value that normalizes to the current one therefore leaves the flag and the event
                // alone.
                if (field_Klucz20 != Language.ZeroStr(value, format_Klucz20))
                {
                    field_Klucz20 = Language.ZeroStr(value, format_Klucz20);
                    isDirty_Klucz20 = true;
                    if (handlerUpdate_Klucz20 != null) handlerUpdate_Klucz20(this, null);
                }
            }
        }
        public virtual string FormatKod { get { return format_Kod; } }
        public virtual string Kod
        {
            get { return field_Kod; }
            set
            {
                if (field_Kod != Language.ZeroStr(value, format_Kod))
                {
                    field_Kod = Language.ZeroStr(value, format_Kod);
                    isDirty_Kod = true;
                    if (handlerUpdate_Kod != null) handlerUpdate_Kod(this, null);
                }
            }
        }
        public virtual string FormatIndeks { get { return format_Indeks; } }
        public virtual int Indeks
        {
            get { return field_Indeks; }
            set
            {
                // A plain integer comparison: setting 5 over 5 does nothing, while 6 over 5 stores
                // 6, marks Indeks dirty and raises its event with null event args.
                if (field_Indeks != value)
                {
                    field_Indeks = value;
                    isDirty_Indeks = true;
                    if (handlerUpdate_Indeks != null) handlerUpdate_Indeks(this, null);
                }
            }
        }
        /// <summary>
        /// The setter parses with Language.ValInt and goes through Indeks, so text input is
        /// change-tracked the same way.
        /// </summary>
        public virtual string Indeks_String
        {
            get { return Language.Str(Indeks, format_Indeks); }
            set { Indeks = Language.ValInt(value, format_Indeks); }
        }
        public virtual string FormatLiniaOpisu { get { return format_LiniaOpisu; } }
        public virtual string LiniaOpisu
        {
            get { return field_LiniaOpisu; }
            set
            {
                if (field_LiniaOpisu != Language.ZeroStr(value, format_LiniaOpisu))
                {
                    field_LiniaOpisu = Language.ZeroStr(value, format_LiniaOpisu);
                    isDirty_LiniaOpisu = true;
                    if (handlerUpdate_LiniaOpisu != null) handlerUpdate_LiniaOpisu(this, null);
                }
            }
        }

        public event EventHandler eventUpdate_Klucz20 { add { handlerUpdate_Klucz20 += value; } remove { handlerUpdate_Klucz20 -= value; } }
        public event EventHandler eventUpdate_Kod { add { handlerUpdate_Kod += value; } remove { handlerUpdate_Kod -= value; } }
        public event EventHandler eventUpdate_Indeks { add { handlerUpdate_Indeks += value; } remove { handlerUpdate_Indeks -= value; } }
        public event EventHandler eventUpdate_LiniaOpisu { add { handlerUpdate_LiniaOpisu += value; } remove { handlerUpdate_LiniaOpisu -= value; } }

        // Reset identity
        // This will permanently reset identity to insert data instead of update - DO NOT USE VERY OFTEN
        public virtual void ResetIdentity()
        {
            // No row to update
            dataRowView = null;
            // With every part null, HasIdentity becomes true and the next Write inserts, even if
            // this object was read from an existing row.
            identityKlucz20 = null;
            identityKod = null;
            identityIndeks = null;
        }

        // Read identity from DataRowView
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            // Store DataRowView for manual update
            this.dataRowView = dataRowView;
            // Read identity from DataRowView
            identityKlucz20 = Storage.DbStringToString(dataRowView["Klucz20"]);
            // The identity comes from the row as stored rather than from the fields, so later
            // edits to key fields still reach this row through the WHERE clause.
            identityKod = Storage.DbStringToString(dataRowView["Kod"]);
            identityIndeks = Storage.DbIntegerToInt(dataRowView["Indeks"]);
        }
        /// <summary>
        /// Called after a successful write. If Kod was changed from A to B and updated, the stored
        /// key Kod becomes B, so the next Update targets the row as it now stands.
        /// </summary>
        private void UpdateIdentity()
        {
            identityKlucz20 = field_Klucz20;
            identityKod = field_Kod;
            identityIndeks = field_Indeks;
        }

        // Read field from DataRowView
        public virtual void ReadKlucz20(DataRowView dataRowView) { Klucz20 = Storage.DbStringToString(dataRowView["Klucz20"]); }
        /// <summary>
        /// Each Read goes through its property setter, so a column value that differs from the
        /// current field marks that field dirty and raises its event until ResetDirty is called.
        /// </summary>
        public virtual void ReadKod(DataRowView dataRowView) { Kod = Storage.DbStringToString(dataRowView["Kod"]); }
        public virtual void ReadIndeks(DataRowView dataRowView) { Indeks = Storage.DbIntegerToInt(dataRowView["Indeks"]); }
        public virtual void ReadLiniaOpisu(DataRowView dataRowView) { LiniaOpisu = Storage.DbStringToString(dataRowView["LiniaOpisu"]); }

        // PrepareData for Klucz20
        public virtual object PrepareKlucz20(string val) { return Storage.StringToDbString(val); }
        /// <summary>
        /// The Object overloads map null to null and otherwise cast to string. A non-string
        /// argument throws InvalidCastException.
        /// </summary>
        public virtual object PrepareKlucz20(Object val) { return val == null ? (Object)null : PrepareKlucz20((string)val); }
        // PrepareData for Kod
        public virtual object PrepareKod(string val) { return Storage.StringToDbString(val); }
        public virtual object PrepareKod(Object val) { return val == null ? (Object)null : PrepareKod((string)val); }
        // PrepareData for Indeks
        public virtual object PrepareIndeks(decimal val) { return (int)val; }
        /// <summary>
        /// Storage.NumberToDecimal converts the value first, then the decimal overload casts it to
        /// int and drops the fraction: 7.9 becomes 7. Values outside the int range throw
        /// OverflowException.
        /// </summary>
        public virtual object PrepareIndeks(Object val) { return val == null ? (Object)null : PrepareIndeks(Storage.NumberToDecimal(val)); }
        // PrepareData for LiniaOpisu
        public virtual object PrepareLiniaOpisu(string val) { return Storage.StringToDbString(val); }
        public virtual object PrepareLiniaOpisu(Object val) { return val == null ? (Object)null : PrepareLiniaOpisu((string)val); }
        // Reflect
        public virtual void RegisterKlucz20(FieldStack reflect) { reflect.Register("Klucz20", "NotesWPom", typeof(string), delegate() { return Klucz20; }, delegate(Object val) { Klucz20 = (string)val; }, delegate(Object val) { field_Klucz20 = (string)val; }, delegate() { return isDirty_Klucz20; }); }
        public virtual void RegisterKod(FieldStack reflect) { reflect.Register("Kod", "NotesWPom", typeof(string), delegate() { return Kod; }, delegate(Object val) { Kod = (string)val; }, delegate(Object val) { field_Kod = (string)val; }, delegate() { return isDirty_Kod; }); }
        public virtual void RegisterIndeks(FieldStack reflect) { reflect.Register("Indeks", "NotesWPom", typeof(int), delegate() { return Indeks; }, delegate(Object val) { Indeks = (int)val; }, delegate(Object val) { field_Indeks = (int)val; }, delegate() { return isDirty_Indeks; }); }
        public virtual void RegisterLiniaOpisu(FieldStack reflect) { reflect.Register("LiniaOpisu", "NotesWPom", typeof(string), delegate() { return LiniaOpisu; }, delegate(Object val) { LiniaOpisu = (string)val; }, delegate(Object val) { field_LiniaOpisu = (string)val; }, delegate() { return isDirty_LiniaOpisu; }); }

        /// <summary>
        /// Returns the fixed name even while a SetSource push is active.
        /// </summary>
        public virtual string GetName() { return origSourceName; }
        public virtual string GetDatabase() { return databaseName; }
        /// <summary>
        /// The column types and order repeat the CREATE TABLE text in CreateTable, which is written
        /// separately. A column change needs both places.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> list = new List<SqlColumn>();
            list.Add(new SqlColumn("Klucz20", "varchar(20) not null", "Klucz20"));
            list.Add(new SqlColumn("Kod", "varchar(1) not null", "Kod"));
            list.Add(new SqlColumn("Indeks", "int not null", "Indeks"));
            list.Add(new SqlColumn("LiniaOpisu", "varchar(80) not null", "LiniaOpisu"));
            return list;
        }

        // Scan if any field has been modified - if not then it's not necessary to write data back to database
        public virtual bool IsDirty()
        {
            bool res = false;
            res = res || isDirty_Klucz20;
            res = res || isDirty_Kod;
            res = res || isDirty_Indeks;
            res = res || isDirty_LiniaOpisu;
            return res;
        }
        // Reset Dirty flag for all fields
        public virtual void ResetDirty()
        {
            isDirty_Klucz20 = false;
            isDirty_Kod = false;
            isDirty_Indeks = false;
            isDirty_LiniaOpisu = false;
        }

        /// <summary>
        /// Each push stays in effect until the matching ResetSource. ResetSource on an empty stack
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public static void SetSource(string source) { tempSourceName.Add(source); }
        public static void ResetSource() { tempSourceName.RemoveAt(tempSourceName.Count - 1); }

        public virtual void SetFields(string fields) { this.fields = fields; }
        public virtual void SetOrder(string order) { this.order = order; }
        public virtual void SetWhereFilter(string whereFilter) { this.whereFilter = whereFilter; }

        // Return DataEngine for a given table
        public virtual DataEngine GetSource()
        {
            // Uses the current source name, so an active SetSource push redirects the query.
            DataEngine eng = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return eng;
        }

        /// <summary>
        /// GetKey treats 0, and any number other than 1 and 2, like key 1.
        /// </summary>
        public virtual int KeyCount() { return 2; }

        // Get Key
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            List<SqlColumnView> columnList = new List<SqlColumnView>();
            if (keyNumber == 1) //? 1 
            {
                // Key 1 is the full three-column key. CreateTable also uses it for the primary
                // key.
                if (normalOrder) return "Klucz20, Kod, Indeks";
                else return "Klucz20 DESC, Kod DESC, Indeks DESC";
            }
            else if (keyNumber == 2) //? 2 
            {
                // Key 2 leaves out Kod, and its normal order is descending: true gives Klucz20
                // DESC, Indeks DESC, and false gives ascending.
                if (normalOrder) return "Klucz20 DESC, Indeks DESC";
                else return "Klucz20, Indeks";
            }
            // 0
            if (normalOrder) return "Klucz20, Kod, Indeks";
            else return "Klucz20 DESC, Kod DESC, Indeks DESC";
        }

        // Create table if not exist
        public virtual void CreateTable()
        {
            // Create table
            DataEngine eng = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + SQLSafeSourceLiteral + "') CREATE TABLE " + SQLSafeSourceName + " (Klucz20 varchar(20) not null, Kod varchar(1) not null, Indeks int not null, LiniaOpisu varchar(80) not null)");
            // Both the existence check and the CREATE use the current SourceName, so under a
            // SetSource push the pushed table is created.
            eng.Execute();
            // Create primary key if not exists and there is no identity field
            bool fieldIdentity = true;
            // True only when the runtime type has an instance field named exactly identity. This
            // class declares none, so for it the key step depends on the database name and
            // KeyCount.
            fieldIdentity = this.GetType().GetField("identity", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public) != null;
            if (!fieldIdentity && databaseName != "INFRA_ROB" && KeyCount() > 0)
            {
                // Adds a clustered primary key on the key 1 columns, but only when the table has
                // none yet. The constraint name is PK_ followed by the raw source name, for
                // example PK_notesPom.
                eng.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" + SQLSafeSourceLiteral + "' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey(1, true) + ")");
                eng.Execute();
            }
        }

        private string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }
        /// <summary>
        /// Doubles single quotes so the name fits inside a quoted SQL literal: O'x becomes O''x,
        /// and null becomes empty.
        /// </summary>
        private string SQLSafeSourceLiteral { get { return (SourceName ?? "").Replace("'", "''"); } }

        // Check if identity is missing - then record has to be inserted instead of updated
        public virtual bool HasIdentity()
        {
            // True when any identity part is null, that is, when no stored row is known.
            return identityKlucz20 == null || identityKod == null || identityIndeks == null;
        }

        public virtual void Write()
        {
            if (HasIdentity()) Insert(); else Update();
        }

        // Insert record into table
        public virtual void Insert()
        {
            // Every column is written regardless of the dirty flags, each as a parameter.
            DataEngine eng = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Klucz20, Kod, Indeks, LiniaOpisu) VALUES (@Klucz20, @Kod, @Indeks, @LiniaOpisu); SELECT SCOPE_IDENTITY();");
            eng.AddKnown("Klucz20", Storage.StringToDbString(Klucz20));
            eng.AddKnown("Kod", Storage.StringToDbString(Kod));
            eng.AddKnown("Indeks", Indeks);
            eng.AddKnown("LiniaOpisu", Storage.StringToDbString(LiniaOpisu));
            eng.InitSource();
            // The identity now equals the inserted key, so the next Write updates this row. The
            // dirty flags stay set until ResetDirty.
            UpdateIdentity();
        }

        // Update record in table
        public virtual void Update()
        {
            DataEngine eng = new DataEngine(databaseName);
            // An incomplete identity writes nothing and raises no error. Write avoids this case by
            // inserting instead.
            if (identityKlucz20 == null || identityKod == null || identityIndeks == null) return;

            // Collects comma-separated SET parts for dirty fields only. If only Kod and LiniaOpisu
            // are dirty, the clause is Kod=@Kod, LiniaOpisu=@LiniaOpisu.
            StringBuilder sb = new StringBuilder();
            if (isDirty_Klucz20)
            {
                Object data0 = Storage.StringToDbString(Klucz20);
                eng.AddKnown("Klucz20", data0);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Klucz20=@Klucz20");
                
                // The row kept by ReadIdentity, if any, gets the same value, so the in-memory view
                // matches what is sent to the database.
                if (dataRowView != null) dataRowView["Klucz20"] = data0;
            }
            if (isDirty_Kod)
            {
                Object data1 = Storage.StringToDbString(Kod);
                eng.AddKnown("Kod", data1);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Kod=@Kod");
                
                if (dataRowView != null) dataRowView["Kod"] = data1;
            }
            if (isDirty_Indeks)
            {
                Object data2 = Indeks;
                eng.AddKnown("Indeks", data2);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Indeks=@Indeks");
                
                if (dataRowView != null) dataRowView["Indeks"] = data2;
            }
            if (isDirty_LiniaOpisu)
            {
                Object data3 = Storage.StringToDbString(LiniaOpisu);
                eng.AddKnown("LiniaOpisu", data3);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("LiniaOpisu=@LiniaOpisu");
                
                if (dataRowView != null) dataRowView["LiniaOpisu"] = data3;
            }
            // With no dirty field, no statement runs and the identity is left as it was.
            if (sb.Length > 0)
            {
                // The WHERE clause uses the stored identity, not the new field values, so a
                // changed key column still finds the original row.
                eng.AddKnown("KeyKlucz20", Storage.StringToDbString(this.identityKlucz20));
                eng.AddKnown("KeyKod", Storage.StringToDbString(this.identityKod));
                eng.AddKnown("KeyIndeks", this.identityIndeks.Value);
                eng.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sb + " WHERE Klucz20=@KeyKlucz20 AND Kod=@KeyKod AND Indeks=@KeyIndeks");
                eng.Execute();
                UpdateIdentity();
            }
        }

        // Delete record from table
        public virtual void Delete()
        {
            DataEngine eng = new DataEngine(databaseName);
            StringBuilder sb = new StringBuilder();
            // Needs a known identity. With identityIndeks null, .Value throws
            // InvalidOperationException before any SQL runs.
            eng.AddKnown("KeyKlucz20", Storage.StringToDbString(this.identityKlucz20));
            eng.AddKnown("KeyKod", Storage.StringToDbString(this.identityKod));
            eng.AddKnown("KeyIndeks", this.identityIndeks.Value);
            eng.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Klucz20=@KeyKlucz20 AND Kod=@KeyKod AND Indeks=@KeyIndeks");
            eng.Execute();
        }

    }
}
