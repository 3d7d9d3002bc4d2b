using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    ///<summary>Ster DRUK: no file gives this table's own definition; written from its callers (FenvoTra's Bazy_od_1_do_213, which creates it and reads its first row)
    /// in the layout of the other table classes, holding only the column they read and write (Program), after id_num.
    /// Its SQL name is its model name, its database that of its kind (INFRA_ROB for the ROB work tables, INFRA else).</summary>
    public class TableSter_DRUK : ISqlTable
    {
        public string field_Program = "";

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

        public virtual string Program
        {
            get
            {
                return field_Program;
            }
            set
            {
                if (field_Program != value)
                {
                    field_Program = value;
                    isDirty_Program = true;
                    if (eventUpdate_Program != null)
                        eventUpdate_Program(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Program;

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
        public virtual void ReadProgram(DataRowView dataRowView)
        {
            Program = Storage.DbStringToString(dataRowView["Program"]);
        }

        public bool isDirty_Program;
        public virtual void RegisterProgram(FieldStack reflect)
        {
            reflect.Register("Program", "Ster DRUK", typeof(string), delegate() { return Program; }, delegate(object val) { Program = (string)val; }, delegate(object val) { field_Program = (string)val; }, delegate() { return isDirty_Program; });
        }

        static string databaseName = "INFRA";
        static string origSourceName = "Ster_DRUK";
        static List<string> tempSourceName = new List<string>();

        public virtual void ResetDirty()
        {
            isDirty_Program = false;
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
            data.SetSQL("IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), Program varchar(max) not null)");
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

            if (isDirty_Program)
            {
                object val = Storage.StringToDbString(Program);
                data.AddKnown("Program", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Program=@Program");
                if (dataRowView != null)
                    dataRowView["Program"] = val;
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
