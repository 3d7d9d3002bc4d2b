using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    ///<summary>INFO roczne: no file gives this table's own definition; written from its callers (FenvoTra's Bazy_od_1_do_213, and PlusiInfo_roczne_PROC, which creates the same table with all its columns and writes its rows)
    /// in the layout of the other table classes, holding only the column they read and write (Typoperacji), after id_num.
    /// Its SQL name, database and columns are those PlusiInfo_roczne_PROC creates.</summary>
    public class TableINFO_roczne : ISqlTable
    {
        public string field_Typ_operacji = "";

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

        public virtual string Typ_operacji
        {
            get
            {
                return field_Typ_operacji;
            }
            set
            {
                if (field_Typ_operacji != value)
                {
                    field_Typ_operacji = value;
                    isDirty_Typ_operacji = true;
                    if (eventUpdate_Typ_operacji != null)
                        eventUpdate_Typ_operacji(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Typ_operacji;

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
        public virtual void ReadTyp_operacji(DataRowView dataRowView)
        {
            Typ_operacji = Storage.DbStringToString(dataRowView["Typoperacji"]);
        }

        public bool isDirty_Typ_operacji;
        public virtual void RegisterTyp_operacji(FieldStack reflect)
        {
            reflect.Register("Typ operacji", "INFO roczne", typeof(string), delegate() { return Typ_operacji; }, delegate(object val) { Typ_operacji = (string)val; }, delegate(object val) { field_Typ_operacji = (string)val; }, delegate() { return isDirty_Typ_operacji; });
        }

        static string databaseName = "AmorSQL";
        static string origSourceName = "INFO_roczne";
        static List<string> tempSourceName = new List<string>();

        public virtual void ResetDirty()
        {
            isDirty_Typ_operacji = false;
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
            data.SetSQL("IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), Obszar varchar(10) not null, Przed varchar(500) not null, Po varchar(500) not null, Klucz varchar(60) not null, Klucz2 varchar(60) not null, Typoperacji varchar(1) not null, Operator varchar(10) not null, DataCzas datetime not null)");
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

            if (isDirty_Typ_operacji)
            {
                object val = Storage.StringToDbString(Typ_operacji);
                data.AddKnown("Typoperacji", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Typoperacji=@Typoperacji");
                if (dataRowView != null)
                    dataRowView["Typoperacji"] = val;
            }
            if (sb.Length > 0)
            {
                data.Add("KeyIdentity", identity);
                data.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sb + " WHERE id_num=@KeyIdentity");
                data.Execute();
            }
        }
    }
}
