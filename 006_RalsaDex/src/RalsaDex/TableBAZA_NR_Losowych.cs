/*
 * Keeps one integer NR per row of the BAZA_NR_Losowych table in the INFRA_ROB database and moves
 * it between the database and memory. A caller reads rows through GetSource, narrowed by
 * SetFields, SetWhereFilter and SetOrder; ReadIdentity and ReadNR then load the row's id and
 * value. Changing NR marks it dirty and raises eventUpdate_NR. Write inserts while no identity is
 * held and updates otherwise, and Update sends nothing unless NR is dirty. CreateTable builds the
 * table if needed, and every SQL text uses the name chosen by SourceName.
 */
using System;
using System.Data;
using System.Collections.Generic;

using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    ///<summary>BAZA NR Losowych: the one-row counter from which PlusiNazwa_ROB_losowy makes the names
    /// of work files (NR, counted up to 999990 and then from 1 again). Written from its callers in
    /// the layout of the other table classes.</summary>
    public class TableBAZA_NR_Losowych : ISqlTable
    {
        /// <summary>
        /// Six-position picture, exposed to callers through FormatNR.
        /// </summary>
        const string format_NR = "######";
        public int field_NR;

        string SourceName
        {
            get
            {
                // tempSourceName is static, so a name placed first in it sends every instance's
                // SQL to that table until the list is emptied. While the list is empty, all
                // instances use origSourceName.
                if (tempSourceName.Count > 0)
                    return tempSourceName[0];
                else
                    return origSourceName;
            }
        }

        string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }

        public virtual string FormatNR { get { return format_NR; } }
        public virtual int NR
        {
            get
            {
                return field_NR;
            }
            set
            {
                // Assigning the value already held does nothing. When ReadNR loads a value equal
                // to field_NR, no dirty flag is set; when it loads a different value, the flag is
                // set and a later Update will send that value back.
                if (field_NR != value)
                {
                    field_NR = value;
                    isDirty_NR = true;
                    if (eventUpdate_NR != null)
                        eventUpdate_NR(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_NR;

        public virtual void ResetIdentity()
        {
            dataRowView = null;
            identity = 0;
        }
        /// <summary>
        /// Column 0 of the row must be id_num (every caller's field list starts with it).
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            // The (int) cast unboxes, so column 0 must hold a boxed int. A DBNull or any other
            // type throws here.
            identity = (int)dataRowView[0];
        }
        public virtual void ReadNR(DataRowView dataRowView)
        {
            NR = Storage.DbIntegerToInt(dataRowView["NR"]);
        }

        public bool isDirty_NR;
        public virtual void RegisterNR(FieldStack reflect)
        {
            // The third delegate writes field_NR directly and skips the dirty flag and event that
            // the second delegate goes through the NR property to get.
            reflect.Register("NR", "BAZA NR Losowych", typeof(int), delegate() { return NR; }, delegate(object val) { NR = (int)val; }, delegate(object val) { field_NR = (int)val; }, delegate() { return isDirty_NR; });
        }

        static string databaseName = "INFRA_ROB";
        static string origSourceName = "BAZA_NR_Losowych";
        static List<string> tempSourceName = new List<string>();

        public virtual void ResetDirty()
        {
            isDirty_NR = false;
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
        /// The row number (id_num) is the only key.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            return normalOrder ? "id_num" : "id_num DESC";
        }

        public virtual void CreateTable()
        {
            DataEngine data = new DataEngine(databaseName);
            data.Add("TableName", SourceName);
            // The existence check matches the unescaped name, passed as a parameter, while the
            // CREATE text uses the escaped name.
            data.SetSQL("IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), NR int not null)");
            data.Execute();
        }

        DataRowView dataRowView = null;
        int identity = 0;
        /// <summary>
        /// Inserts while no row identity is held (after ResetIdentity), else updates the row read.
        /// </summary>
        public virtual void Write()
        {
            if (identity == 0)
                Insert();
            else
                Update();
        }
        public virtual void Insert()
        {
            // SCOPE_IDENTITY returns the id_num that this INSERT generated. Storing it in identity
            // makes the next Write update this row instead of inserting another one.
            DataEngine data = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (NR) VALUES (@NR); SELECT SCOPE_IDENTITY();");
            data.AddKnown("NR", NR);
            data.InitSource();
            identity = data.ReadIdentity();
        }
        public virtual void Update()
        {
            if (!isDirty_NR)
                return;
            DataEngine data = new DataEngine(databaseName);
            data.AddKnown("NR", NR);
            data.Add("KeyIdentity", identity);
            data.SetSQL("UPDATE " + SQLSafeSourceName + " SET NR=@NR WHERE id_num=@KeyIdentity");
            data.Execute();
            // Copying NR into the row read earlier keeps that view in step with the database.
            if (dataRowView != null)
                dataRowView["NR"] = NR;
        }
        public virtual void Delete()
        {
            DataEngine data = new DataEngine(databaseName);
            data.Add("KeyIdentity", identity);
            data.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE id_num=@KeyIdentity");
            data.Execute();
        }
    }
}
