using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    ///<summary>ROB OpisWyborUstaw: no file gives this table's own definition; written from its callers (FenvoTra's Bazy_od_1_do_213, which creates it and reads its first row)
    /// in the layout of the other table classes, holding only the column they read and write (Typ), after id_num.
    /// Its SQL name is its model name, its database that of its kind (INFRA_ROB for the ROB work tables, INFRA else).</summary>
    public class TableROB_OpisWyborUstaw : ISqlTable
    {
        public string field_Typ = "";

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

        public virtual string Typ
        {
            get
            {
                return field_Typ;
            }
            set
            {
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
        public virtual void ReadTyp(DataRowView dataRowView)
        {
            Typ = Storage.DbStringToString(dataRowView["Typ"]);
        }

        public bool isDirty_Typ;
        public virtual void RegisterTyp(FieldStack reflect)
        {
            reflect.Register("Typ", "ROB OpisWyborUstaw", typeof(string), delegate() { return Typ; }, delegate(object val) { Typ = (string)val; }, delegate(object val) { field_Typ = (string)val; }, delegate() { return isDirty_Typ; });
        }

        static string databaseName = "INFRA_ROB";
        static string origSourceName = "ROB_OpisWyborUstaw";
        static List<string> tempSourceName = new List<string>();

        public virtual void ResetDirty()
        {
            isDirty_Typ = false;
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
            data.SetSQL("IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), Typ varchar(max) not null)");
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
                if (dataRowView != null)
                    dataRowView["Typ"] = val;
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
