using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    ///<summary>Grupa sl wlasny: no file gives this table's own definition; written from its callers (FenvoTra's Bazy_od_1_do_213, which creates it and reads its first row)
    /// in the layout of the other table classes, holding only the column they read and write (Symbolgrupywlasnej).
    /// Its SQL name is its model name, its database that of its kind (INFRA_ROB for the ROB work tables, INFRA else).</summary>
    public class TableGrupa_sl_wlasny : ISqlTable
    {
        private DataSymb_GRZ data_Symbol_grupy_wlasnej = new DataSymb_GRZ();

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

        public virtual DataSymb_GRZ Symbol_grupy_wlasnej { get { return data_Symbol_grupy_wlasnej; } }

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
        public virtual void ReadSymbol_grupy_wlasnej(DataRowView dataRowView)
        {
            Symbol_grupy_wlasnej.Symb_GRZ = Storage.DbStringToString(dataRowView["Symbolgrupywlasnej"]);
        }

        public virtual void RegisterSymbol_grupy_wlasnej(FieldStack reflect)
        {
            Symbol_grupy_wlasnej.Register(reflect, "Symbol grupy wlasnej");
        }

        static string databaseName = "INFRA";
        static string origSourceName = "Grupa_sl_wlasny";
        static List<string> tempSourceName = new List<string>();

        public virtual void ResetDirty()
        {
            Symbol_grupy_wlasnej.isDirty_Symb_GRZ = false;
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
            data.SetSQL("IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), Symbolgrupywlasnej varchar(3) not null)");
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

            if (Symbol_grupy_wlasnej.isDirty_Symb_GRZ)
            {
                object val = Storage.StringToDbString(Symbol_grupy_wlasnej.Symb_GRZ);
                data.AddKnown("Symbolgrupywlasnej", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Symbolgrupywlasnej=@Symbolgrupywlasnej");
                if (dataRowView != null)
                    dataRowView["Symbolgrupywlasnej"] = val;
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
