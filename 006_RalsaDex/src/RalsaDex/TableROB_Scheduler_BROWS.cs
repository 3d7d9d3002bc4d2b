using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    ///<summary>ROB Scheduler BROWS: no file gives this table's own definition; written from its callers (FenvoTra's Bazy_od_1_do_213, which creates it and reads its first row)
    /// in the layout of the other table classes, holding the column they read and write (Symbol), after id_num, and the description and the
    /// parameters flag that the import and export layouts of iImport_1_79_1 and iExport_1_79 carry with it
    /// (Opis, Czy_wymaga_par_), in the widths of those layouts.
    /// Its SQL name is its model name, its database that of its kind (INFRA_ROB for the ROB work tables, INFRA else).</summary>
    public class TableROB_Scheduler_BROWS : ISqlTable
    {
        public string field_Symbol = "";
        public string field_Opis = "";
        public bool field_Czy_wymaga_par_;
        private const string format_Symbol = "XXXXXXXXXXXXXXXXXXXX";
        private const string format_Opis = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_Czy_wymaga_par_ = "X";
        public virtual string FormatSymbol { get { return format_Symbol; } }
        public virtual string FormatOpis { get { return format_Opis; } }

        string SourceName
        {
            get
            {
                if (tempSourceName.Count > 0)
                    return tempSourceName[0];
                else
                    return origSourceName;
            }
        }

        string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }

        public virtual string Symbol
        {
            get
            {
                return field_Symbol;
            }
            set
            {
                if (field_Symbol != value)
                {
                    field_Symbol = value;
                    isDirty_Symbol = true;
                    if (eventUpdate_Symbol != null)
                        eventUpdate_Symbol(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Symbol;

        public virtual string Opis
        {
            get { return field_Opis; }
            set
            {
                if (field_Opis != value)
                {
                    field_Opis = value;
                    isDirty_Opis = true;
                }
            }
        }
        public bool isDirty_Opis;

        public virtual bool Czy_wymaga_par_
        {
            get { return field_Czy_wymaga_par_; }
            set
            {
                if (field_Czy_wymaga_par_ != value)
                {
                    field_Czy_wymaga_par_ = value;
                    isDirty_Czy_wymaga_par_ = true;
                }
            }
        }
        public bool isDirty_Czy_wymaga_par_;

        public virtual string Czy_wymaga_par__String
        {
            get { return Czy_wymaga_par_.Str(format_Czy_wymaga_par_); }
            set { Czy_wymaga_par_ = value.ValBool(format_Czy_wymaga_par_); }
        }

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
            identity = (int)dataRowView[0];
        }
        public virtual void ReadSymbol(DataRowView dataRowView)
        {
            Symbol = Storage.DbStringToString(dataRowView["Symbol"]);
        }
        public virtual void ReadOpis(DataRowView dataRowView)
        {
            Opis = Storage.DbStringToString(dataRowView["Opis"]);
        }
        public virtual void ReadCzy_wymaga_par_(DataRowView dataRowView)
        {
            Czy_wymaga_par_ = Storage.DbBoolToBoolean(dataRowView["Czy_wymaga_par_"]);
        }

        public bool isDirty_Symbol;
        public virtual void RegisterSymbol(FieldStack reflect)
        {
            reflect.Register("Symbol", "ROB Scheduler BROWS", typeof(string), delegate() { return Symbol; }, delegate(object val) { Symbol = (string)val; }, delegate(object val) { field_Symbol = (string)val; }, delegate() { return isDirty_Symbol; });
        }

        static string databaseName = "INFRA_ROB";
        static string origSourceName = "ROB_Scheduler_BROWS";
        static List<string> tempSourceName = new List<string>();

        /// <summary>
        /// The rows go to (and come from) the table source instead of the model's own, until ResetSource.
        /// </summary>
        public static void SetSource(string source)
        {
            tempSourceName.Insert(0, source);
        }

        public static void ResetSource()
        {
            tempSourceName.RemoveAt(0);
        }

        public virtual void ResetDirty()
        {
            isDirty_Symbol = false;
            isDirty_Opis = false;
            isDirty_Czy_wymaga_par_ = false;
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
            return normalOrder ? "id_num" : "id_num DESC";
        }

        public virtual void CreateTable()
        {
            DataEngine data = new DataEngine(databaseName);
            data.Add("TableName", SourceName);
            data.SetSQL("IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), Symbol varchar(max) not null, Opis varchar(50) not null, Czy_wymaga_par_ bit not null)");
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

            if (isDirty_Symbol)
            {
                object val = Storage.StringToDbString(Symbol);
                data.AddKnown("Symbol", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Symbol=@Symbol");
                if (dataRowView != null)
                    dataRowView["Symbol"] = val;
            }
            if (isDirty_Opis)
            {
                object val = Storage.StringToDbString(Opis);
                data.AddKnown("Opis", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Opis=@Opis");
                if (dataRowView != null)
                    dataRowView["Opis"] = val;
            }
            if (isDirty_Czy_wymaga_par_)
            {
                object val = Storage.BooleanToDbBit(Czy_wymaga_par_);
                data.AddKnown("Czy_wymaga_par_", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Czy_wymaga_par_=@Czy_wymaga_par_");
                if (dataRowView != null)
                    dataRowView["Czy_wymaga_par_"] = val;
            }
            if (sb.Length > 0)
            {
                data.Add("KeyIdentity", identity);
                data.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sb + " WHERE id_num=@KeyIdentity");
                data.Execute();
            }
        }
        /// <summary>
        /// Adds the record as a new row.
        /// </summary>
        public virtual void Insert()
        {
            DataEngine data = new DataEngine(databaseName);
            data.AddKnown("Symbol", Storage.StringToDbString(Symbol));
            data.AddKnown("Opis", Storage.StringToDbString(Opis));
            data.AddKnown("Czy_wymaga_par_", Storage.BooleanToDbBit(Czy_wymaga_par_));
            data.SetSQL("INSERT INTO " + SQLSafeSourceName + " (Symbol, Opis, Czy_wymaga_par_) VALUES (@Symbol, @Opis, @Czy_wymaga_par_)");
            data.Execute();
        }
    }
}
