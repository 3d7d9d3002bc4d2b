/*
 * Maps rows of the XOkresy table in the FKSQL database to an object with three change-tracked
 * properties, and runs parameterised SQL to create the table and to insert, update and delete
 * rows. A row is loaded by ReadIdentity, which records its stored key, and then by the Read
 * methods, which copy columns through the property setters. Those setters set dirty flags and
 * raise update events, so unless ResetDirty is called after loading, Update also writes the loaded
 * values back. Update and Delete find the row by the remembered key rather than by the current
 * OkresO. FieldStack reaches the fields through the delegates given in the Register methods.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    ///<summary>XOkresy: the financial-ledger periods (OkresO, the period number, and the dates
    /// DataOd..DataDo it spans), in the ledger's database. Written from its caller
    /// Podaj_okresO_dla_daty_NFK in the layout of the other table classes.</summary>
    public class TableXOkresy : ISqlTable
    {
        const string format_OkresO = "N#####";
        public int field_OkresO;
        public DateTime field_DataOd = Dates.InitialDate;
        public DateTime field_DataDo = Dates.InitialDate;

        /// <summary>
        /// The first entry of the static tempSourceName list overrides the table name for every
        /// instance; when the list is empty, origSourceName is used.
        /// </summary>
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

        /// <summary>
        /// This form is used wherever the name is joined into SQL text, because a table name cannot
        /// be passed as a parameter.
        /// </summary>
        string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }

        public virtual string FormatOkresO { get { return format_OkresO; } }
        public virtual int OkresO
        {
            get { return field_OkresO; }
            set
            {
                // Assigning the value a field already holds neither marks it dirty nor raises its
                // event, so Update leaves that column out.
                if (field_OkresO != value)
                {
                    field_OkresO = value;
                    isDirty_OkresO = true;
                    if (eventUpdate_OkresO != null)
                        eventUpdate_OkresO(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_OkresO;

        public virtual DateTime DataOd
        {
            get { return field_DataOd; }
            set
            {
                if (field_DataOd != value)
                {
                    field_DataOd = value;
                    isDirty_DataOd = true;
                    if (eventUpdate_DataOd != null)
                        eventUpdate_DataOd(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_DataOd;

        public virtual DateTime DataDo
        {
            get { return field_DataDo; }
            set
            {
                if (field_DataDo != value)
                {
                    field_DataDo = value;
                    isDirty_DataDo = true;
                    if (eventUpdate_DataDo != null)
                        eventUpdate_DataDo(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_DataDo;

        /// <summary>
        /// With the key cleared, Update and Delete do nothing until Insert or ReadIdentity sets it
        /// again.
        /// </summary>
        public virtual void ResetIdentity()
        {
            dataRowView = null;
            identityOkresO = null;
        }
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            // The key is kept apart from field_OkresO so that the WHERE clause still finds the row
            // after OkresO has been changed in memory.
            identityOkresO = Storage.DbIntegerToInt(dataRowView["OkresO"]);
        }
        public virtual void ReadOkresO(DataRowView dataRowView)
        {
            OkresO = Storage.DbIntegerToInt(dataRowView["OkresO"]);
        }
        public virtual void ReadDataOd(DataRowView dataRowView)
        {
            DataOd = Storage.DbDateToDate(dataRowView["DataOd"]);
        }
        public virtual void ReadDataDo(DataRowView dataRowView)
        {
            DataDo = Storage.DbDateToDate(dataRowView["DataDo"]);
        }

        public bool isDirty_OkresO;
        public virtual void RegisterOkresO(FieldStack reflect)
        {
            // The third delegate writes the field directly, so a value set this way is neither
            // marked dirty nor announced by the event, unlike the second delegate, which goes
            // through the property.
            reflect.Register("OkresO", "XOkresy", typeof(int), delegate() { return OkresO; }, delegate(object val) { OkresO = (int)val; }, delegate(object val) { field_OkresO = (int)val; }, delegate() { return isDirty_OkresO; });
        }
        public bool isDirty_DataOd;
        public virtual void RegisterDataOd(FieldStack reflect)
        {
            reflect.Register("DataOd", "XOkresy", typeof(DateTime), delegate() { return DataOd; }, delegate(object val) { DataOd = (DateTime)val; }, delegate(object val) { field_DataOd = (DateTime)val; }, delegate() { return isDirty_DataOd; });
        }
        public bool isDirty_DataDo;
        public virtual void RegisterDataDo(FieldStack reflect)
        {
            reflect.Register("DataDo", "XOkresy", typeof(DateTime), delegate() { return DataDo; }, delegate(object val) { DataDo = (DateTime)val; }, delegate(object val) { field_DataDo = (DateTime)val; }, delegate() { return isDirty_DataDo; });
        }

        static string databaseName = "FKSQL";
        static string origSourceName = "XOkresy";
        static List<string> tempSourceName = new List<string>();

        public virtual void ResetDirty()
        {
            isDirty_OkresO = false;
            isDirty_DataOd = false;
            isDirty_DataDo = false;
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

        /// <summary>
        /// Two orderings are offered. GetKey gives the period-number ordering for any number other
        /// than 2, including out-of-range ones; for example, GetKey(2, false) gives "DataOd DESC,
        /// DataDo DESC".
        /// </summary>
        public virtual int KeyCount() { return 2; }
        /// <summary>
        /// Key 1: the period number; key 2: the dates the period spans.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            if (keyNumber == 2)
                return normalOrder ? "DataOd, DataDo" : "DataOd DESC, DataDo DESC";
            return normalOrder ? "OkresO" : "OkresO DESC";
        }

        public virtual void CreateTable()
        {
            DataEngine data = new DataEngine(databaseName);
            data.Add("TableName", SourceName);
            // The table name is passed as @TableName to the existence check, so calling this again
            // when the table already exists does nothing.
            data.SetSQL("IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (OkresO int not null, DataOd datetime not null, DataDo datetime not null, primary key clustered (OkresO))");
            data.Execute();
        }

        DataRowView dataRowView = null;
        int? identityOkresO;
        public virtual void Insert()
        {
            DataEngine data = new DataEngine(databaseName);
            data.AddKnown("OkresO", OkresO);
            data.AddKnown("DataOd", Storage.DateToDbDate(DataOd));
            data.AddKnown("DataDo", Storage.DateToDbDate(DataDo));
            data.SetSQL("INSERT INTO " + SQLSafeSourceName + " (OkresO, DataOd, DataDo) VALUES (@OkresO, @DataOd, @DataDo)");
            data.Execute();
            // Remembering the inserted key lets a later Update or Delete on the same object
            // address this row.
            identityOkresO = OkresO;
        }
        public virtual void Update()
        {
            DataEngine data = new DataEngine(databaseName);
            StringBuilder sb = new StringBuilder();
            // The SET clause lists only dirty columns, joined by commas. For example, with OkresO
            // and DataDo dirty it becomes "OkresO=@OkresO, DataDo=@DataDo".
            if (isDirty_OkresO)
            {
                data.AddKnown("OkresO", OkresO);
                sb.Append("OkresO=@OkresO");
            }
            if (isDirty_DataOd)
            {
                data.AddKnown("DataOd", Storage.DateToDbDate(DataOd));
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("DataOd=@DataOd");
            }
            if (isDirty_DataDo)
            {
                data.AddKnown("DataDo", Storage.DateToDbDate(DataDo));
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("DataDo=@DataDo");
            }
            // No statement runs when nothing is dirty or no key is known. The key goes in
            // @KeyOkresO, separate from @OkresO. For a row loaded as 3 and then set to 4, the
            // statement is SET OkresO=4 WHERE OkresO=3.
            if (sb.Length > 0 && identityOkresO != null)
            {
                data.Add("KeyOkresO", identityOkresO);
                data.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sb + " WHERE OkresO=@KeyOkresO");
                data.Execute();
                // The key follows the new number so that the next Update or Delete finds the
                // renumbered row.
                identityOkresO = OkresO;
            }
        }
        public virtual void Delete()
        {
            // Without a known key, for example after ResetIdentity or on a new object not yet
            // inserted, Delete returns without touching the database.
            if (identityOkresO == null)
                return;
            DataEngine data = new DataEngine(databaseName);
            data.Add("KeyOkresO", identityOkresO);
            data.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE OkresO=@KeyOkresO");
            data.Execute();
        }
    }
}
