using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    ///<summary>ROB Szukaj ANAL 8: no file gives this table's own definition; written from its callers (FenvoTra's Bazy_od_1_do_213, which creates it and reads its first row)
    /// in the layout of the other table classes, holding the columns they read and write (Anal), after id_num, and the short name and town that the
    /// import and export layouts of iImport_1_79_1 and iExport_1_79 carry with it (Nazwa_SKR, Miasto).
    /// Its SQL name is its model name, its database that of its kind (INFRA_ROB for the ROB work tables, INFRA else).</summary>
    public class TableROB_Szukaj_ANAL_8 : ISqlTable
    {
        private DataKonto_anal_ data_Anal = new DataKonto_anal_();
        private DataNazwa data_Nazwa_SKR = new DataNazwa();
        private DataMiasto data_Miasto = new DataMiasto();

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

        public virtual DataKonto_anal_ Anal { get { return data_Anal; } }
        public virtual DataNazwa Nazwa_SKR { get { return data_Nazwa_SKR; } }
        public virtual DataMiasto Miasto { get { return data_Miasto; } }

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
        public virtual void ReadAnal(DataRowView dataRowView)
        {
            Anal.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["Anal"]);
        }
        public virtual void ReadNazwa_SKR(DataRowView dataRowView)
        {
            Nazwa_SKR.Nazwa = Storage.DbStringToString(dataRowView["Nazwa_SKR"]);
        }
        public virtual void ReadMiasto(DataRowView dataRowView)
        {
            Miasto.Miasto = Storage.DbStringToString(dataRowView["Miasto"]);
        }

        public virtual void RegisterAnal(FieldStack reflect)
        {
            Anal.Register(reflect, "Anal");
        }

        static string databaseName = "INFRA_ROB";
        static string origSourceName = "ROB_Szukaj_ANAL_8";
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
            Anal.isDirty_Konto_anal_ = false;
            Nazwa_SKR.isDirty_Nazwa = false;
            Miasto.isDirty_Miasto = false;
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
            data.SetSQL("IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), Anal int not null, Nazwa_SKR varchar(30) not null, Miasto varchar(20) not null)");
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

            if (Anal.isDirty_Konto_anal_)
            {
                object val = Anal.Konto_anal_;
                data.AddKnown("Anal", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Anal=@Anal");
                if (dataRowView != null)
                    dataRowView["Anal"] = val;
            }
            if (Nazwa_SKR.isDirty_Nazwa)
            {
                object val = Storage.StringToDbString(Nazwa_SKR.Nazwa);
                data.AddKnown("Nazwa_SKR", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Nazwa_SKR=@Nazwa_SKR");
                if (dataRowView != null)
                    dataRowView["Nazwa_SKR"] = val;
            }
            if (Miasto.isDirty_Miasto)
            {
                object val = Storage.StringToDbString(Miasto.Miasto);
                data.AddKnown("Miasto", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Miasto=@Miasto");
                if (dataRowView != null)
                    dataRowView["Miasto"] = val;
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
            data.AddKnown("Anal", Anal.Konto_anal_);
            data.AddKnown("Nazwa_SKR", Storage.StringToDbString(Nazwa_SKR.Nazwa));
            data.AddKnown("Miasto", Storage.StringToDbString(Miasto.Miasto));
            data.SetSQL("INSERT INTO " + SQLSafeSourceName + " (Anal, Nazwa_SKR, Miasto) VALUES (@Anal, @Nazwa_SKR, @Miasto)");
            data.Execute();
        }
    }
}
