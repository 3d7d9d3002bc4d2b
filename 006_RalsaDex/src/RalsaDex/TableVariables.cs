using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    ///<summary>Variables: no file gives this table's own definition; written from its callers (FenvoTra's Bazy_od_1_do_213, which creates it and reads its first row)
    /// in the layout of the other table classes, holding only the column they read and write (Variable_No).
    /// Its SQL name is its model name, its database that of its kind (INFRA_ROB for the ROB work tables, INFRA else).</summary>
    public class TableVariables : ISqlTable
    {
        public int field_Variable_No;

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

        public virtual int Variable_No
        {
            get
            {
                return field_Variable_No;
            }
            set
            {
                if (field_Variable_No != value)
                {
                    field_Variable_No = value;
                    isDirty_Variable_No = true;
                    if (eventUpdate_Variable_No != null)
                        eventUpdate_Variable_No(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Variable_No;

        public virtual void ResetIdentity()
        {
            dataRowView = null;
            identity = 0;
        }
        /// <summary>
        /// The caller's field list holds no id_num here, so the row is kept without an identity.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            identity = 0;
        }
        public virtual void ReadVariable_No(DataRowView dataRowView)
        {
            Variable_No = Storage.DbIntegerToInt(dataRowView["Variable_No"]);
        }

        public bool isDirty_Variable_No;
        public virtual void RegisterVariable_No(FieldStack reflect)
        {
            reflect.Register("Variable No", "Variables", typeof(int), delegate() { return Variable_No; }, delegate(object val) { Variable_No = (int)val; }, delegate(object val) { field_Variable_No = (int)val; }, delegate() { return isDirty_Variable_No; });
        }

        static string databaseName = "INFRA";
        static string origSourceName = "Variables";
        static List<string> tempSourceName = new List<string>();

        public virtual void ResetDirty()
        {
            isDirty_Variable_No = false;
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
            data.SetSQL("IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), Variable_No int not null)");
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

            if (isDirty_Variable_No)
            {
                object val = Variable_No;
                data.AddKnown("Variable_No", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Variable_No=@Variable_No");
                if (dataRowView != null)
                    dataRowView["Variable_No"] = val;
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
