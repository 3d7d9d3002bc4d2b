/*
 * Maps rows of the ADM_Operator_WYKAZ table in the INFRA database to one object. Program and the
 * two Pole values are fixed-format strings with dirty flags and change events, and the operator
 * sits in an owned DataOperator that has its own flag. Read* methods load the properties from a
 * DataRowView through their setters, so a field is flagged only when the read value differs from
 * the one it held. ReadIdentity remembers the row and its id_num, and Write then updates that row
 * or inserts a new one. Every query goes through DataEngine against SourceName, with values bound
 * as parameters.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    ///<summary>ADM Operator WYKAZ: what an operator last chose in a program (one row per program and
    /// operator; Pole1 and Pole2 hold the remembered values as text). Written from its callers
    /// (Nowa_warstwa, P_Ustaw_rok_AMOR, P_Zapis_kroku_dokumentTRANS, PlusKawalek_startowego_TRANS,
    /// FenvoTra) in the layout of the other table classes.</summary>
    public class TableADM_Operator_WYKAZ : ISqlTable
    {
        #region V8
        /// <summary>
        /// The format has ten positions, the width of the Program varchar(10) column that
        /// CreateTable makes; the two Pole formats have fifty, matching varchar(50).
        /// </summary>
        const string format_Program = "XXXXXXXXXX";
        public string field_Program = Language.ZeroStr("", TableADM_Operator_WYKAZ.format_Program);
        /// <summary>
        /// This instance is created once and never replaced. Insert, Update, ResetDirty and
        /// RegisterOperator all reach the operator value and its dirty flag through it.
        /// </summary>
        private DataOperator data_Operator = new DataOperator();
        const string format_Pole_1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Pole_1 = Language.ZeroStr("", TableADM_Operator_WYKAZ.format_Pole_1);
        const string format_Pole_2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Pole_2 = Language.ZeroStr("", TableADM_Operator_WYKAZ.format_Pole_2);
        #endregion V8

        #region GENERAL

        /// <summary>
        /// Uses the first entry of the static tempSourceName list when the list has any entry,
        /// otherwise the fixed table name. Adding an entry therefore redirects the queries,
        /// CreateTable and writes of every instance at once.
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

        string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }

        #endregion GENERAL

        #region FIELDS

        public virtual string FormatProgram { get { return format_Program; } }
        public virtual string Program
        {
            get
            {
                return field_Program;
            }
            set
            {
                // Normalizing before comparing means a value that normalizes to the stored text
                // leaves the flag and the event untouched. Pole_1 and Pole_2 follow the same rule.
                if (field_Program != Language.ZeroStr(value, format_Program))
                {
                    field_Program = Language.ZeroStr(value, format_Program);
                    isDirty_Program = true;
                    if (eventUpdate_Program != null)
                        eventUpdate_Program(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Program;

        public virtual string FormatOperator { get { return data_Operator.FormatOperator; } }
        ///<summary>The operator as the field class DataOperator, as its callers read and set it (Operator.Operator).</summary>
        public virtual DataOperator Operator { get { return data_Operator; } }

        public virtual string FormatPole_1 { get { return format_Pole_1; } }
        public virtual string Pole_1
        {
            get
            {
                return field_Pole_1;
            }
            set
            {
                if (field_Pole_1 != Language.ZeroStr(value, format_Pole_1))
                {
                    field_Pole_1 = Language.ZeroStr(value, format_Pole_1);
                    isDirty_Pole_1 = true;
                    if (eventUpdate_Pole_1 != null)
                        eventUpdate_Pole_1(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Pole_1;

        public virtual string FormatPole_2 { get { return format_Pole_2; } }
        public virtual string Pole_2
        {
            get
            {
                return field_Pole_2;
            }
            set
            {
                if (field_Pole_2 != Language.ZeroStr(value, format_Pole_2))
                {
                    field_Pole_2 = Language.ZeroStr(value, format_Pole_2);
                    isDirty_Pole_2 = true;
                    if (eventUpdate_Pole_2 != null)
                        eventUpdate_Pole_2(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Pole_2;

        #endregion FIELDS

        #region READ/WRITE/TEST/PREP FIELDS
        public virtual void ResetIdentity()
        {
            // Dropping the row stops Update from mirroring values into it, and identity 0 makes
            // the next Write an Insert.
            dataRowView = null;
            identity = 0;
        }
        /// <summary>
        /// Column 0 of the row must be id_num (every caller's field list starts with it).
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            // The cast is an unboxing, so it throws InvalidCastException when column 0 holds
            // DBNull or any type other than a boxed int.
            identity = (int)dataRowView[0];
        }
        public virtual void ReadProgram(DataRowView dataRowView)
        {
            // Reading through the property means a value that differs from the held one sets
            // isDirty_Program and raises eventUpdate_Program, just as a user edit would.
            Program = Storage.DbStringToString(dataRowView["Program"]);
        }
        public virtual void ReadOperator(DataRowView dataRowView)
        {
            Operator.Operator = Storage.DbStringToString(dataRowView["Operator"]);
        }
        public virtual void ReadPole_1(DataRowView dataRowView)
        {
            Pole_1 = Storage.DbStringToString(dataRowView["Pole1"]);
        }
        public virtual void ReadPole_2(DataRowView dataRowView)
        {
            Pole_2 = Storage.DbStringToString(dataRowView["Pole2"]);
        }
        /// <summary>
        /// Converts a value the same way Insert and Update convert Program before binding it.
        /// </summary>
        public virtual object PrepareProgram(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareOperator(string val)
        {
            return Storage.StringToDbString(val);
        }
        #endregion READ/WRITE/TEST/PREP FIELDS

        #region HOOKS
        public bool isDirty_Program;
        public virtual void RegisterProgram(FieldStack reflect)
        {
            // The FieldStack gets four delegates: a getter, a setter that goes through the
            // property (normalizing, flagging and raising the event), a raw setter that writes
            // field_Program with no normalization, flag or event, and a reader for the dirty flag.
            reflect.Register("Program", "ADM Operator WYKAZ", typeof(string), delegate() { return Program; }, delegate(object val) { Program = (string)val; }, delegate(object val) { field_Program = (string)val; }, delegate() { return isDirty_Program; });
        }
        public virtual void RegisterOperator(FieldStack reflect)
        {
            // For the operator, the raw setter and the dirty reader reach into DataOperator's own
            // field_Operator and isDirty_Operator.
            reflect.Register("Operator", "ADM Operator WYKAZ", typeof(string), delegate() { return Operator.Operator; }, delegate(object val) { Operator.Operator = (string)val; }, delegate(object val) { Operator.field_Operator = (string)val; }, delegate() { return Operator.isDirty_Operator; });
        }
        public bool isDirty_Pole_1;
        public virtual void RegisterPole_1(FieldStack reflect)
        {
            // The name registered here is "Pole 1", while the property is Pole_1 and the database
            // column is Pole1.
            reflect.Register("Pole 1", "ADM Operator WYKAZ", typeof(string), delegate() { return Pole_1; }, delegate(object val) { Pole_1 = (string)val; }, delegate(object val) { field_Pole_1 = (string)val; }, delegate() { return isDirty_Pole_1; });
        }
        public bool isDirty_Pole_2;
        public virtual void RegisterPole_2(FieldStack reflect)
        {
            reflect.Register("Pole 2", "ADM Operator WYKAZ", typeof(string), delegate() { return Pole_2; }, delegate(object val) { Pole_2 = (string)val; }, delegate(object val) { field_Pole_2 = (string)val; }, delegate() { return isDirty_Pole_2; });
        }
        #endregion HOOKS

        #region SOURCE GENERAL

        /// <summary>
        /// These three fields are static, so the database name, the default table name and the
        /// redirection list are shared by all instances.
        /// </summary>
        static string databaseName = "INFRA";
        static string origSourceName = "ADM_Operator_WYKAZ";
        static List<string> tempSourceName = new List<string>();

        public virtual void ResetDirty()
        {
            isDirty_Program = false;
            Operator.isDirty_Operator = false;
            isDirty_Pole_1 = false;
            isDirty_Pole_2 = false;
        }

        #endregion SOURCE GENERAL

        #region DATA SOURCE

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

        /// <summary>
        /// Each call builds a fresh engine from the fields, filter and order set at that moment.
        /// Later Set* calls affect only engines built afterwards.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            DataEngine data = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return data;
        }

        #endregion DATA SOURCE

        #region KEYS API

        public virtual int KeyCount() { return 1; }
        /// <summary>
        /// One key: program, then operator; any key number gives it.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            // With normalOrder false both columns are reversed, so a descending walk still sorts
            // by program first and operator second.
            if (normalOrder)
            {
                return "Program, Operator";
            }
            else
            {
                return "Program DESC, Operator DESC";
            }
        }

        #endregion KEYS API

        #region WRITE

        public virtual void CreateTable()
        {
            DataEngine data = new DataEngine(databaseName);
            data.Add("TableName", SourceName);
            // The table is created only when INFORMATION_SCHEMA.TABLES lists no table of that
            // name. id_num is IDENTITY(1,1), so the server numbers inserted rows from 1 upward,
            // and every other column is not null.
            data.SetSQL("IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), Program varchar(10) not null, Operator varchar(10) not null, Pole1 varchar(50) not null, Pole2 varchar(50) not null)");
            data.Execute();
        }

        DataRowView dataRowView = null;
        int identity = 0;
        public virtual bool HasIdentity()
        {
            // True means no row id is held (identity is 0); Write uses this to choose Insert.
            return identity == 0;
        }
        /// <summary>
        /// Inserts while no row identity is held (after ResetIdentity), else updates the row read.
        /// </summary>
        public virtual void Write()
        {
            if (HasIdentity())
                Insert();
            else
                Update();
        }
        public virtual void Insert()
        {
            // SCOPE_IDENTITY() returns the id_num the server gave the row just inserted, and
            // data.ReadIdentity() puts it into identity. Example: on a fresh object the first
            // Write inserts and receives, say, 5. identity is then 5, so the second Write runs
            // Update with WHERE id_num=5.
            DataEngine data = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Program, Operator, Pole1, Pole2) VALUES (@Program, @Operator, @Pole1, @Pole2); SELECT SCOPE_IDENTITY();");
            data.AddKnown("Program", Storage.StringToDbString(Program));
            data.AddKnown("Operator", Storage.StringToDbString(Operator.Operator));
            data.AddKnown("Pole1", Storage.StringToDbString(Pole_1));
            data.AddKnown("Pole2", Storage.StringToDbString(Pole_2));
            data.InitSource();
            identity = data.ReadIdentity();
        }
        public virtual void Update()
        {
            // Update leaves the dirty flags set. Until ResetDirty clears them, another Write sends
            // the same columns again.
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
            if (Operator.isDirty_Operator)
            {
                object val = Storage.StringToDbString(Operator.Operator);
                data.AddKnown("Operator", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Operator=@Operator");
                if (dataRowView != null)
                    dataRowView["Operator"] = val;
            }
            if (isDirty_Pole_1)
            {
                object val = Storage.StringToDbString(Pole_1);
                data.AddKnown("Pole1", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Pole1=@Pole1");
                if (dataRowView != null)
                    dataRowView["Pole1"] = val;
            }
            if (isDirty_Pole_2)
            {
                object val = Storage.StringToDbString(Pole_2);
                data.AddKnown("Pole2", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Pole2=@Pole2");
                if (dataRowView != null)
                    dataRowView["Pole2"] = val;
            }
            // When no flag is set, no statement is sent and identity is not used.
            if (sb.Length > 0)
            {
                data.Add("KeyIdentity", identity);
                data.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sb + " WHERE id_num=@KeyIdentity");
                data.Execute();
            }
        }
        public virtual void Delete()
        {
            // Delete leaves identity and dataRowView as they were. Rows numbered by IDENTITY(1,1)
            // start at 1, so with identity 0 the statement matches none of them.
            DataEngine data = new DataEngine(databaseName);
            data.Add("KeyIdentity", identity);
            data.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE id_num=@KeyIdentity");
            data.Execute();
        }
        #endregion WRITE
    }
}
