/*
 * Maps rows of the Drukarki table in the INFRA database onto an object with one string column,
 * Typ, and two DataOperator columns, OperatorSymboldr and Symbol. A caller first loads a row with
 * ReadIdentity and the Read methods. It then changes values through the properties, which raise
 * per-column dirty flags, and calls Update, which writes back only the flagged columns, matched by
 * id_num. ResetDirty clears the flags. The static tempSourceName stack is shared by every
 * instance, so SetSource and ResetSource redirect all of them to another table name until the
 * matching pop. CreateTable builds the table when no table of that name exists.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    ///<summary>Drukarki: no file gives this table's own definition; written from its callers (FenvoTra's Bazy_od_1_do_213, and iUstal_INI_drukarki_WYDRUK, which finds the operator's row by Typ and OperatorSymboldr)
    /// in the layout of the other table classes, holding only the columns they read and write (Typ, OperatorSymboldr, Symbol), after id_num.
    /// Its SQL name is its model name, its database that of its kind (INFRA_ROB for the ROB work tables, INFRA else).</summary>
    public class TableDrukarki : ISqlTable
    {
        /// <summary>
        /// Public so the raw-setter delegate in RegisterTyp can write it directly, without marking
        /// Typ dirty or raising eventUpdate_Typ.
        /// </summary>
        public string field_Typ = "";
        private DataOperator data_OperatorSymbol_dr_ = new DataOperator();
        private DataOperator data_Symbol = new DataOperator();

        /// <summary>
        /// Returns the most recently pushed temporary name, falling back to origSourceName.
        /// Example: after SetSource("A") and SetSource("B") it returns "B"; after one ResetSource
        /// it returns "A"; after a second ResetSource it returns "Drukarki" again.
        /// </summary>
        string SourceName
        {
            get
            {
                if (tempSourceName.Count > 0)
                    return tempSourceName[tempSourceName.Count - 1];
                else
                    return origSourceName;
            }
        }

        string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }

        public virtual string Typ
        {
            get
            {
                return field_Typ;
            }
            set
            {
                // Only a real change marks the column dirty and raises the event. Assigning the
                // current value again leaves isDirty_Typ as it was, so Update does not send that
                // column.
                if (field_Typ != value)
                {
                    field_Typ = value;
                    isDirty_Typ = true;
                    if (eventUpdate_Typ != null)
                        eventUpdate_Typ(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Typ;

        public virtual DataOperator OperatorSymbol_dr_ { get { return data_OperatorSymbol_dr_; } }

        public virtual DataOperator Symbol { get { return data_Symbol; } }

        public virtual void ResetIdentity()
        {
            dataRowView = null;
            identity = 0;
        }
        /// <summary>
        /// Column 0 of the row must be id_num (the callers' field lists start with it).
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            // The cast unboxes, so column 0 must hold a boxed int. A DBNull or another numeric
            // type such as long throws InvalidCastException here.
            identity = (int)dataRowView[0];
        }
        public virtual void ReadTyp(DataRowView dataRowView)
        {
            // Goes through the Typ setter, so a value that differs from the current one sets
            // isDirty_Typ and raises eventUpdate_Typ. Call ResetDirty after reading the row, or
            // Update will write the value straight back.
            Typ = Storage.DbStringToString(dataRowView["Typ"]);
        }
        public virtual void ReadOperatorSymbol_dr_(DataRowView dataRowView)
        {
            OperatorSymbol_dr_.Operator = Storage.DbStringToString(dataRowView["OperatorSymboldr"]);
        }
        public virtual void ReadSymbol(DataRowView dataRowView)
        {
            Symbol.Operator = Storage.DbStringToString(dataRowView["Symbol"]);
        }
        public virtual object PrepareTyp(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareOperatorSymbol_dr_(string val)
        {
            return Storage.StringToDbString(val);
        }

        public bool isDirty_Typ;
        public virtual void RegisterTyp(FieldStack reflect)
        {
            // The four delegates are, in order: a getter, a setter through the property (dirty
            // flag plus event), a raw setter that writes field_Typ alone, and a query of the dirty
            // flag.
            reflect.Register("Typ", "Drukarki", typeof(string), delegate() { return Typ; }, delegate(object val) { Typ = (string)val; }, delegate(object val) { field_Typ = (string)val; }, delegate() { return isDirty_Typ; });
        }
        public virtual void RegisterOperatorSymbol_dr_(FieldStack reflect)
        {
            OperatorSymbol_dr_.Register(reflect, "OperatorSymbol dr");
        }
        public virtual void RegisterSymbol(FieldStack reflect)
        {
            Symbol.Register(reflect, "Symbol");
        }

        static string databaseName = "INFRA";
        static string origSourceName = "Drukarki";
        static List<string> tempSourceName = new List<string>();

        /// <summary>A temporary table name for every instance (as the other table classes have); ResetSource drops it.</summary>
        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }

        public static void ResetSource()
        {
            // On an empty stack RemoveAt(-1) throws ArgumentOutOfRangeException, so every
            // ResetSource must pair with an earlier SetSource.
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }

        public virtual void ResetDirty()
        {
            isDirty_Typ = false;
            OperatorSymbol_dr_.isDirty_Operator = false;
            Symbol.isDirty_Operator = false;
        }

        string fields = null;
        public virtual void SetFields(string fields)
        {
            this.fields = fields;
        }

        string order = null;
        public virtual void SetOrder(string order)
        {
            this.order = order;
        }

        string whereFilter = null;
        public virtual void SetWhereFilter(string whereFilter)
        {
            this.whereFilter = whereFilter;
        }

        public virtual DataEngine GetSource()
        {
            return new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
        }

        public virtual int KeyCount() { return 1; }
        /// <summary>
        /// No file gives this table's keys: the row number (id_num) is the one key.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            // keyNumber is ignored; with KeyCount 1 every key request gets id_num, ascending or
            // descending.
            return normalOrder ? "id_num" : "id_num DESC";
        }

        public virtual void CreateTable()
        {
            DataEngine data = new DataEngine(databaseName);
            data.Add("TableName", SourceName);
            // The existence check compares the plain SourceName, passed as @TableName, with
            // TABLE_NAME, while the CREATE itself uses the SQL-safe form. The two operator columns
            // are varchar(10).
            data.SetSQL("IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), Typ varchar(max) not null, OperatorSymboldr varchar(10) not null, Symbol varchar(10) not null)");
            data.Execute();
        }

        DataRowView dataRowView = null;
        int identity = 0;
        /// <summary>
        /// Writes the changed columns back to the row read (none while nothing changed).
        /// </summary>
        public virtual void Update()
        {
            DataEngine data = new DataEngine(databaseName);
            StringBuilder sb = new StringBuilder();

            if (isDirty_Typ)
            {
                object val = Storage.StringToDbString(Typ);
                data.AddKnown("Typ", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Typ=@Typ");
                // The bound row view is also given the new value, so a grid or list showing it
                // reflects the change without rereading the table.
                if (dataRowView != null)
                    dataRowView["Typ"] = val;
            }
            if (OperatorSymbol_dr_.isDirty_Operator)
            {
                object val = Storage.StringToDbString(OperatorSymbol_dr_.Operator);
                data.AddKnown("OperatorSymboldr", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("OperatorSymboldr=@OperatorSymboldr");
                if (dataRowView != null)
                    dataRowView["OperatorSymboldr"] = val;
            }
            if (Symbol.isDirty_Operator)
            {
                object val = Storage.StringToDbString(Symbol.Operator);
                data.AddKnown("Symbol", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Symbol=@Symbol");
                if (dataRowView != null)
                    dataRowView["Symbol"] = val;
            }
            // With no dirty column the method returns without any round trip. Otherwise the WHERE
            // clause uses identity, so ReadIdentity must have run first; identity 0 matches no
            // row, because id_num starts at 1.
            if (sb.Length > 0)
            {
                data.Add("KeyIdentity", identity);
                data.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sb + " WHERE id_num=@KeyIdentity");
                data.Execute();
            }
        }
    }
}
