/*
 * Maps one row of the Licen_na_PROCEDURY table to an object whose properties track their own
 * changes, and writes only the changed columns back by id_num. A caller fills an instance with
 * ReadIdentity and the Read methods from a DataRowView, clears the flags with ResetDirty, edits
 * properties (each real change sets a dirty flag and raises its event), then calls Update. Update
 * sends one parameterised UPDATE and copies the new values into the same row view. GetSource
 * builds a query engine from the fields, filter and order set beforehand, and CreateTable makes
 * the table when it does not yet exist. The table name is static and shared by all instances;
 * SetSource and ResetSource swap it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    ///<summary>Licen na PROCEDURY: no file gives this table's own definition; written from its callers (FenvoTra's Bazy_od_1_do_213, which creates it and reads its first row;
    /// PlusiLicencja_dla_PROCEDUR_PR's list Brows and its windows F5_Wpis_LICENCJI and F8_Czas, which read and change the licence of a row)
    /// in the layout of the other table classes, holding only the columns they read and write (Program, Nr_KLUCZA, Kod_AKTYWACJI, Aktywacja_Czas, Dl_kl, OPIS_Klucza, Czy_dod_inf_), after id_num.
    /// Its SQL name is its model name, its database that of its kind (INFRA_ROB for the ROB work tables, INFRA else).</summary>
    public class TableLicen_na_PROCEDURY : ISqlTable
    {
        /// <summary>
        /// Writing these fields directly skips the dirty flags and events, so Update never sends
        /// such a change; the string fields start as empty text, not null.
        /// </summary>
        public string field_Program = "";
        public int field_Nr_KLUCZA;
        public string field_Kod_AKTYWACJI = "";
        public string field_Aktywacja_Czas = "";
        public int field_Dl_kl;
        public string field_OPIS_Klucza = "";
        public bool field_Czy_dod_inf_;

        /// <summary>The picture of the key description (as the windows' editor shows it).</summary>
        public virtual string FormatOPIS_Klucza { get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; } }

        /// <summary>
        /// While any temporary name is registered, the entry at index 0 of the shared list is used,
        /// so every instance of the class reads and writes that table instead of
        /// Licen_na_PROCEDURY.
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
        /// The escaped form is used wherever the name is spliced into SQL text; CreateTable's
        /// existence check instead passes the unescaped name as a parameter.
        /// </summary>
        string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }

        public virtual string Program
        {
            get
            {
                return field_Program;
            }
            set
            {
                // Assigning an equal value neither marks the column dirty nor raises the event;
                // strings compare by content, so re-reading the same text changes nothing.
                if (field_Program != value)
                {
                    field_Program = value;
                    isDirty_Program = true;
                    // The event fires with null arguments after the field and flag are set, so a
                    // handler sees the new value and the column already marked dirty.
                    if (eventUpdate_Program != null)
                        eventUpdate_Program(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Program;

        public virtual int Nr_KLUCZA
        {
            get
            {
                return field_Nr_KLUCZA;
            }
            set
            {
                if (field_Nr_KLUCZA != value)
                {
                    field_Nr_KLUCZA = value;
                    isDirty_Nr_KLUCZA = true;
                    if (eventUpdate_Nr_KLUCZA != null)
                        eventUpdate_Nr_KLUCZA(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Nr_KLUCZA;
        public bool isDirty_Nr_KLUCZA;

        public virtual string Kod_AKTYWACJI
        {
            get
            {
                return field_Kod_AKTYWACJI;
            }
            set
            {
                if (field_Kod_AKTYWACJI != value)
                {
                    field_Kod_AKTYWACJI = value;
                    isDirty_Kod_AKTYWACJI = true;
                    if (eventUpdate_Kod_AKTYWACJI != null)
                        eventUpdate_Kod_AKTYWACJI(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Kod_AKTYWACJI;
        public bool isDirty_Kod_AKTYWACJI;

        public virtual string Aktywacja_Czas
        {
            get
            {
                return field_Aktywacja_Czas;
            }
            set
            {
                if (field_Aktywacja_Czas != value)
                {
                    field_Aktywacja_Czas = value;
                    isDirty_Aktywacja_Czas = true;
                    if (eventUpdate_Aktywacja_Czas != null)
                        eventUpdate_Aktywacja_Czas(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Aktywacja_Czas;
        public bool isDirty_Aktywacja_Czas;

        public virtual int Dl_kl
        {
            get
            {
                return field_Dl_kl;
            }
            set
            {
                if (field_Dl_kl != value)
                {
                    field_Dl_kl = value;
                    isDirty_Dl_kl = true;
                    if (eventUpdate_Dl_kl != null)
                        eventUpdate_Dl_kl(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Dl_kl;
        public bool isDirty_Dl_kl;

        public virtual string OPIS_Klucza
        {
            get
            {
                return field_OPIS_Klucza;
            }
            set
            {
                if (field_OPIS_Klucza != value)
                {
                    field_OPIS_Klucza = value;
                    isDirty_OPIS_Klucza = true;
                    if (eventUpdate_OPIS_Klucza != null)
                        eventUpdate_OPIS_Klucza(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_OPIS_Klucza;
        public bool isDirty_OPIS_Klucza;

        public virtual bool Czy_dod_inf_
        {
            get
            {
                return field_Czy_dod_inf_;
            }
            set
            {
                if (field_Czy_dod_inf_ != value)
                {
                    field_Czy_dod_inf_ = value;
                    isDirty_Czy_dod_inf_ = true;
                    if (eventUpdate_Czy_dod_inf_ != null)
                        eventUpdate_Czy_dod_inf_(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Czy_dod_inf_;
        public bool isDirty_Czy_dod_inf_;

        /// <summary>
        /// Afterwards Update targets id_num=0, which the IDENTITY(1,1) numbering from 1 does not
        /// produce, and no row view is updated.
        /// </summary>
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
            // The view is kept so Update can copy changed values back into it.
            this.dataRowView = dataRowView;
            identity = (int)dataRowView[0];
        }
        /// <summary>
        /// Each Read method assigns through the property, so any value that differs from the
        /// current one marks the column dirty. For example, a fresh instance reading Nr_KLUCZA 5
        /// sets isDirty_Nr_KLUCZA. Call ResetDirty after reading, or the next Update rewrites every
        /// column read.
        /// </summary>
        public virtual void ReadProgram(DataRowView dataRowView)
        {
            Program = Storage.DbStringToString(dataRowView["Program"]);
        }
        public virtual void ReadNr_KLUCZA(DataRowView dataRowView)
        {
            Nr_KLUCZA = Storage.DbIntegerToInt(dataRowView["Nr_KLUCZA"]);
        }
        public virtual void ReadKod_AKTYWACJI(DataRowView dataRowView)
        {
            Kod_AKTYWACJI = Storage.DbStringToString(dataRowView["Kod_AKTYWACJI"]);
        }
        public virtual void ReadAktywacja_Czas(DataRowView dataRowView)
        {
            Aktywacja_Czas = Storage.DbStringToString(dataRowView["Aktywacja_Czas"]);
        }
        public virtual void ReadDl_kl(DataRowView dataRowView)
        {
            Dl_kl = Storage.DbIntegerToInt(dataRowView["Dl_kl"]);
        }
        public virtual void ReadOPIS_Klucza(DataRowView dataRowView)
        {
            OPIS_Klucza = Storage.DbStringToString(dataRowView["OPIS_Klucza"]);
        }
        public virtual void ReadCzy_dod_inf_(DataRowView dataRowView)
        {
            Czy_dod_inf_ = Storage.DbBoolToBoolean(dataRowView["Czy_dod_inf_"]);
        }

        public bool isDirty_Program;
        /// <summary>
        /// Registers the column under its name and the table caption with four delegates: a getter,
        /// a setter through the property (flag and event), a setter on the field alone (no flag, no
        /// event), and a query of the dirty flag. Only Program is registered this way.
        /// </summary>
        public virtual void RegisterProgram(FieldStack reflect)
        {
            reflect.Register("Program", "Licen na PROCEDURY", typeof(string), delegate() { return Program; }, delegate(object val) { Program = (string)val; }, delegate(object val) { field_Program = (string)val; }, delegate() { return isDirty_Program; });
        }

        static string databaseName = "INFRA";
        static string origSourceName = "Licen_na_PROCEDURY";
        /// <summary>
        /// Static, so one list serves every instance; SetSource appends to it and ResetSource
        /// removes from its end.
        /// </summary>
        static List<string> tempSourceName = new List<string>();

        /// <summary>A temporary table name for every instance (as the other table classes have); ResetSource drops it.</summary>
        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }

        public static void ResetSource()
        {
            // Removes the most recently added name. With no name registered this becomes
            // RemoveAt(-1) and throws ArgumentOutOfRangeException, so each SetSource needs exactly
            // one matching ResetSource.
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }

        /// <summary>
        /// Clears only the flags; values and the row view stay. Update does not call this, so after
        /// an Update the flags remain set and a second Update resends the same columns.
        /// </summary>
        public virtual void ResetDirty()
        {
            isDirty_Program = false;
            isDirty_Nr_KLUCZA = false;
            isDirty_Kod_AKTYWACJI = false;
            isDirty_Aktywacja_Czas = false;
            isDirty_Dl_kl = false;
            isDirty_OPIS_Klucza = false;
            isDirty_Czy_dod_inf_ = false;
        }

        /// <summary>
        /// Null until set; GetSource hands it to DataEngine unchanged, as it does order and
        /// whereFilter.
        /// </summary>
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
            // Each call builds a new engine from the settings current at that moment, so later
            // calls to SetFields, SetOrder or SetWhereFilter do not alter an engine already
            // returned.
            return new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
        }

        /// <summary>
        /// One key only, so GetKey ignores keyNumber.
        /// </summary>
        public virtual int KeyCount() { return 1; }
        /// <summary>
        /// No file gives this table's keys: the row number (id_num) is the one key.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            // False gives descending order, listing the highest row number first.
            return normalOrder ? "id_num" : "id_num DESC";
        }

        public virtual void CreateTable()
        {
            DataEngine data = new DataEngine(databaseName);
            data.Add("TableName", SourceName);
            // The check matches TABLE_NAME alone, without a schema, so a table of that name in any
            // schema of the database skips creation. Program is the only not-null column, so
            // inserts must supply it. id_num counts from 1 in steps of 1.
            data.SetSQL("IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), Program varchar(max) not null, Nr_KLUCZA int null, Kod_AKTYWACJI varchar(max) null, Aktywacja_Czas varchar(max) null, Dl_kl int null, OPIS_Klucza varchar(max) null, Czy_dod_inf_ bit null)");
            data.Execute();
        }

        DataRowView dataRowView = null;
        int identity = 0;
        /// <summary>
        /// Writes the changed columns back to the row read (none while nothing changed).
        /// </summary>
        public virtual void Update()
        {
            // Parameters are gathered per dirty column, and the statement is sent only if at least
            // one column is dirty.
            DataEngine data = new DataEngine(databaseName);
            StringBuilder sb = new StringBuilder();

            if (isDirty_Program)
            {
                // The converted value goes to both the parameter and the row view, so the view
                // holds exactly what is sent to the database.
                object val = Storage.StringToDbString(Program);
                data.AddKnown("Program", val);
                // A comma goes only before the second and later assignments, so one dirty column
                // gives "Program=@Program" with no leading separator.
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Program=@Program");
                // Copying into the row view lets anything bound to it show the new value without
                // re-reading; this is skipped when ResetIdentity has cleared the view.
                if (dataRowView != null)
                    dataRowView["Program"] = val;
            }
            if (isDirty_Nr_KLUCZA)
            {
                // Integers go over boxed as they are, with no conversion.
                object val = Nr_KLUCZA;
                data.AddKnown("Nr_KLUCZA", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Nr_KLUCZA=@Nr_KLUCZA");
                if (dataRowView != null)
                    dataRowView["Nr_KLUCZA"] = val;
            }
            if (isDirty_Kod_AKTYWACJI)
            {
                object val = Storage.StringToDbString(Kod_AKTYWACJI);
                data.AddKnown("Kod_AKTYWACJI", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Kod_AKTYWACJI=@Kod_AKTYWACJI");
                if (dataRowView != null)
                    dataRowView["Kod_AKTYWACJI"] = val;
            }
            if (isDirty_Aktywacja_Czas)
            {
                object val = Storage.StringToDbString(Aktywacja_Czas);
                data.AddKnown("Aktywacja_Czas", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Aktywacja_Czas=@Aktywacja_Czas");
                if (dataRowView != null)
                    dataRowView["Aktywacja_Czas"] = val;
            }
            if (isDirty_Dl_kl)
            {
                object val = Dl_kl;
                data.AddKnown("Dl_kl", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Dl_kl=@Dl_kl");
                if (dataRowView != null)
                    dataRowView["Dl_kl"] = val;
            }
            if (isDirty_OPIS_Klucza)
            {
                object val = Storage.StringToDbString(OPIS_Klucza);
                data.AddKnown("OPIS_Klucza", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("OPIS_Klucza=@OPIS_Klucza");
                if (dataRowView != null)
                    dataRowView["OPIS_Klucza"] = val;
            }
            if (isDirty_Czy_dod_inf_)
            {
                // The flag is converted for the bit column before it is sent and stored in the
                // view.
                object val = Storage.BooleanToDbBit(Czy_dod_inf_);
                data.AddKnown("Czy_dod_inf_", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Czy_dod_inf_=@Czy_dod_inf_");
                if (dataRowView != null)
                    dataRowView["Czy_dod_inf_"] = val;
            }
            // When nothing is dirty, no SQL is built and the database is not contacted.
            if (sb.Length > 0)
            {
                // identity comes from column 0 of the row given to ReadIdentity, or is 0 after
                // ResetIdentity.
                data.Add("KeyIdentity", identity);
                // For example, with Kod_AKTYWACJI and Aktywacja_Czas dirty this runs "UPDATE
                // Licen_na_PROCEDURY SET Kod_AKTYWACJI=@Kod_AKTYWACJI,
                // Aktywacja_Czas=@Aktywacja_Czas WHERE id_num=@KeyIdentity" against the escaped
                // table name.
                data.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sb + " WHERE id_num=@KeyIdentity");
                data.Execute();
            }
        }
    }
}
