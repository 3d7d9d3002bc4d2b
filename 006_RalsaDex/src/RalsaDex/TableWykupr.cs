/*
 * Maps rows of the "wykupr" table in the INFRA database to an object with the columns Oper, Opis,
 * Data and Ma, keyed by the identity column id_num. Values come in from a DataRowView through the
 * Read methods and are changed through properties that set dirty flags and raise events. Write
 * stores them back: it inserts when no identity is known and otherwise updates only the dirty
 * columns. The table name can be overridden through a static list of names shared by every
 * instance, so each SetSource call must be paired with a ResetSource call. The Register methods
 * expose each column to a FieldStack as getter and setter delegates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using KMPRuntime.Database;
using KMPRuntime.Lang;

using System.Data;

namespace RalsaDex
{
    public class TableWykupr : ISqlTable
    {
        private static string databaseName = "INFRA";
        private static string origSourceName = "wykupr";
        /// <summary>
        /// Used as a stack: SetSource pushes, ResetSource pops, and SourceName reads the top. Being
        /// static, an override affects all instances at once.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();
        private String SourceName
        {
            // While any override is set, the name added most recently is used. Otherwise the fixed
            // table name is used.
            get { if (tempSourceName.Count > 0) { return tempSourceName[tempSourceName.Count - 1]; } else { return origSourceName; } }
        }
        /// <summary>
        /// The name is passed through MakeSafeName because it is concatenated directly into SQL
        /// text rather than sent as a parameter.
        /// </summary>
        private String SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }
        #region Private Fields

        // Operator
        private DataOperator data_Oper = new DataOperator();

        // Opis
        private static readonly string format_Opis = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// The initial value goes through the same ZeroStr call and format as the Opis setter, so
        /// the setter's comparison is between values normalised the same way.
        /// </summary>
        public string field_Opis = Language.ZeroStr("", format_Opis);

        // Data
        private DataData data_Data = new DataData();

        // Ma
        private static readonly string format_Ma = "X";

        #endregion

        private string whereFilter;
        private String fields;
        private string order;

        /// <summary>
        /// Kept so Update can copy written values back into the cached row.
        /// </summary>
        private DataRowView dataRowView;
        /// <summary>
        /// Zero means no database row yet. A real value comes from column 0 of a read row or from
        /// SCOPE_IDENTITY after Insert.
        /// </summary>
        private Int32 identity;

        #region Public Dirty Flags

        public bool isDirty_Opis;

        // Ma
        public Boolean field_Ma;
        public Boolean isDirty_Ma;
        #endregion

        private EventHandler updateOpis;

        // Opis
        public event EventHandler eventUpdate_Opis { add { updateOpis += value; } remove { updateOpis -= value; } }

        private EventHandler updateMa;

        // Ma
        public event EventHandler eventUpdate_Ma { add { updateMa += value; } remove { updateMa -= value; } }

        #region Setters, Getters
        public virtual void ResetIdentity()
        {
            dataRowView = null;
            identity = 0;
        }

        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            // Column 0 is assumed to hold id_num as an Int32. The unboxing cast throws for DBNull
            // or for any other type.
            identity = (Int32)dataRowView[0];

        }
        public virtual void ReadOper(DataRowView dataRowView)
        {
            Oper.Operator = Storage.DbStringToString(dataRowView["Oper"]);
        }
        public virtual void ReadOpis(DataRowView dataRowView)
        {
            // Assigns through the property, so a value that differs from the current one marks the
            // field dirty and raises its event; callers may need ResetDirty after loading.
            Opis = Storage.DbStringToString(dataRowView["Opis"]);
        }
        public virtual void ReadData(DataRowView dataRowView)
        {
            // The Data column is stored as an int and converted here. A DBNull value makes the
            // Int32 cast throw.
            Data.Data = Storage.DbIntToDate((Int32)dataRowView["Data"]);
        }
        public virtual void ReadMa(DataRowView dataRowView)
        {
            Ma = Storage.DbBoolToBoolean(dataRowView["Ma"]);
        }

        public virtual Object PrepareOper(String val)
        {
            return Storage.StringToDbString(val);
        }
        /// <summary>
        /// Each object overload returns null for null and otherwise casts and delegates to its
        /// typed overload, so a value of the wrong type throws InvalidCastException.
        /// </summary>
        public virtual Object PrepareOper(Object val)
        {
            if (val == null) { return null; }
            return PrepareOper((String)val);
        }
        public virtual Object PrepareOpis(String val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual Object PrepareOpis(Object val)
        {
            if (val == null) { return null; }
            return PrepareOpis((String)val);
        }
        public virtual Object PrepareData(DateTime val)
        {
            return Storage.DateToDbInt(val);
        }
        public virtual Object PrepareData(Object val)
        {
            if (val == null) { return null; }
            return PrepareData((DateTime)val);
        }
        public virtual Object PrepareMa(Boolean val)
        {
            return Storage.BooleanToDbBit(val);
        }
        public virtual Object PrepareMa(Object val)
        {
            if (val == null) { return null; }
            return PrepareMa((Boolean)val);
        }

        // =========
        // Property
        // =========

        // Operator
        public virtual DataOperator Oper
        {
            get { return data_Oper; }
        }

        // Opis
        public virtual string FormatOpis
        {
            get { return format_Opis; }
        }
        public virtual string Opis
        {
            get { return field_Opis; }
            set
            {
                // The comparison uses the normalised value, so assigning something that normalises
                // to the current text neither marks the field dirty nor raises the event.
                if (field_Opis != Language.ZeroStr(value, format_Opis))
                {
                    field_Opis = Language.ZeroStr(value, format_Opis);
                    isDirty_Opis = true;
                    // Handlers receive null instead of an EventArgs instance.
                    if (updateOpis != null) { updateOpis(this, null); }
                }
            }
        }

        // Data
        public virtual DataData Data
        {
            get { return data_Data; }
        }

        // Ma
        public virtual string FormatMa
        {
            get { return format_Ma; }
        }
        public virtual Boolean Ma
        {
            get { return field_Ma; }
            set
            {
                // Only a real change sets isDirty_Ma, so reassigning the same boolean leaves
                // Update from writing this column.
                if (field_Ma != value)
                {
                    field_Ma = value;
                    isDirty_Ma = true;
                    if (updateMa != null) { updateMa(this, null); }
                }
            }
        }
        public virtual string Ma_String
        {
            get { return Language.Str(Ma, format_Ma); }
            set
            {
                // Parsing goes through the Ma setter, so the dirty flag and the event follow the
                // same rules as a direct assignment.
                Ma = Language.ValBool(value, format_Ma);
            }
        }

        #endregion

        public virtual void RegisterOper(FieldStack reflect)
        {
            // The arguments are column name, table label, type, a getter, a setter through the
            // property that marks dirty, a raw setter that writes the field without dirty tracking
            // or events, and a dirty query.
            reflect.Register("Oper", "Wykupr", typeof(String), delegate() { return Oper.Operator; }, delegate(Object val) { Oper.Operator = (String)val; }, delegate(Object val) { Oper.field_Operator = (String)val; }, delegate() { return Oper.isDirty_Operator; });
        }
        public virtual void RegisterOpis(FieldStack reflect)
        {
            // The raw setter stores the value into field_Opis without ZeroStr normalisation.
            reflect.Register("Opis", "Wykupr", typeof(String), delegate() { return Opis; }, delegate(Object val) { Opis = (String)val; }, delegate(Object val) { field_Opis = (String)val; }, delegate() { return isDirty_Opis; });
        }
        public virtual void RegisterData(FieldStack reflect)
        {
            reflect.Register("Data", "Wykupr", typeof(DateTime), delegate() { return Data.Data; }, delegate(Object val) { Data.Data = (DateTime)val; }, delegate(Object val) { Data.field_Data = (DateTime)val; }, delegate() { return Data.isDirty_Data; });
        }
        public virtual void RegisterMa(FieldStack reflect)
        {
            reflect.Register("Ma", "Wykupr", typeof(Boolean), delegate() { return Ma; }, delegate(Object val) { Ma = (Boolean)val; }, delegate(Object val) { field_Ma = (Boolean)val; }, delegate() { return isDirty_Ma; });
        }

        /// <summary>
        /// Returns the fixed name even while a SetSource override is active.
        /// </summary>
        public virtual String GetName() { return origSourceName; }
        public virtual String GetDatabase() { return databaseName; }
        /// <summary>
        /// The column definitions match the CREATE TABLE text. id_num is the only column given
        /// without a third argument.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            var result = new List<SqlColumn>();
            result.Add(new SqlColumn("id_num", "int not null"));
            result.Add(new SqlColumn("Oper", "varchar(10) not null", "Oper"));
            result.Add(new SqlColumn("Opis", "varchar(30) not null", "Opis"));
            result.Add(new SqlColumn("Data", "int not null", "Data"));
            result.Add(new SqlColumn("Ma", "bit not null", "Ma"));
            return result;
        }

        /// <summary>
        /// True if any one of the four column flags is set. Update writes exactly the columns whose
        /// flags are set here.
        /// </summary>
        public virtual bool IsDirty()
        {
            bool dirty = false;
            dirty |= Oper.isDirty_Operator;
            dirty |= isDirty_Opis;
            dirty |= Data.isDirty_Data;
            dirty |= isDirty_Ma;
            return dirty;
        }
        public virtual void ResetDirty()
        {
            Oper.isDirty_Operator = false;
            isDirty_Opis = false;
            Data.isDirty_Data = false;
            isDirty_Ma = false;
        }


        /// <summary>
        /// Every call must be matched by a later ResetSource, or the override stays in force for
        /// all instances.
        /// </summary>
        public static void SetSource(String source)
        {
            tempSourceName.Add(source);
        }
        public static void ResetSource()
        {
            // With no override pushed, Count - 1 is -1, and RemoveAt throws
            // ArgumentOutOfRangeException.
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }
        public virtual void SetFields(String fields)
        {
            this.fields = fields;
        }
        public virtual void SetOrder(String order)
        {
            this.order = order;
        }
        public virtual void SetWhereFilter(String whereFilter)
        {
            this.whereFilter = whereFilter;
        }

        #region SELECT

        public virtual DataEngine GetSource()
        {
            // Uses whatever fields, filter and order were set beforehand through the Set methods.
            var source = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return source;
        }

        public virtual int KeyCount()
        {
            return 3;
        }
        /// <summary>
        /// Keys 1 to 3 are defined. Any other number, such as 0 or 4, falls back to key 1's
        /// ordering. With normalOrder false, every column in the key is sorted descending.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            if (keyNumber == 1)
            {
                if (normalOrder) { return "Oper, Opis"; }
                else { return "Oper DESC, Opis DESC"; }
            }
            else if (keyNumber == 2)
            {
                if (normalOrder) { return "Opis, Oper"; }
                else { return "Opis DESC, Oper DESC"; }
            }
            else if (keyNumber == 3)
            {
                if (normalOrder) { return "Opis, Data, Oper"; }
                else { return "Opis DESC, Data DESC, Oper DESC"; }
            }
            else
            {
                if (normalOrder) { return "Oper, Opis"; }
                else { return "Oper DESC, Opis DESC"; }
            }
        }

        public virtual void CreateTable()
        {
            // The existence check receives the raw SourceName as the @TableName parameter, while
            // CREATE uses the safe name. IDENTITY(1,1) numbers rows from 1, so an identity of 0
            // never matches a stored row.
            var source = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) " + "CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), Oper varchar(10) not null, Opis varchar(30) not null, Data int not null, Ma bit not null)");
            source.Add("TableName", SourceName);
            source.Execute();
        }
        #endregion
        #region WRITING

        public virtual bool HasIdentity()
        {
            // Returns true when identity is zero, meaning no row exists yet; Write relies on this
            // to choose Insert.
            return (identity == 0);
        }

        public virtual void Write()
        {
            // For a new object, identity is 0, so Insert runs and stores the new id. A later Write
            // then sees a nonzero identity and calls Update.
            if (HasIdentity()) { Insert(); }
            else { Update(); }
        }

        public virtual void Insert()
        {
            // Both statements run in one batch, so SCOPE_IDENTITY returns the id_num generated by
            // this insert.
            var source = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Oper, Opis, Data, Ma) VALUES (@Oper, @Opis, @Data, @Ma); SELECT SCOPE_IDENTITY();");

            source.AddKnown("Oper", Storage.StringToDbString(Oper.Operator));
            source.AddKnown("Opis", Storage.StringToDbString(Opis));
            source.AddKnown("Data", Storage.DateToDbInt(Data.Data));
            source.AddKnown("Ma", Storage.BooleanToDbBit(Ma));

            source.InitSource();
            // Insert leaves the dirty flags untouched. Unless ResetDirty is called, the next Write
            // sends an UPDATE that rewrites those columns.
            identity = source.ReadIdentity();
        }

        public virtual void Update()
        {
            // The SET clause is built only from dirty columns. For example, with only Opis and Ma
            // dirty it becomes "Opis=@Opis, Ma=@Ma".
            var source = new DataEngine(databaseName);
            var setStr = new StringBuilder();

            if (Oper.isDirty_Operator)
            {
                var val = Storage.StringToDbString(Oper.Operator);
                source.AddKnown("Oper", val);
                if (setStr.Length > 0) { setStr.Append(", "); }
                setStr.Append("Oper=@Oper");
                // Mirrors the converted database value into the cached row, so the in-memory view
                // matches what was written.
                if (dataRowView != null) { dataRowView["Oper"] = val; }
            }
            if (isDirty_Opis)
            {
                var val = Storage.StringToDbString(Opis);
                source.AddKnown("Opis", val);
                if (setStr.Length > 0) { setStr.Append(", "); }
                setStr.Append("Opis=@Opis");
                if (dataRowView != null) { dataRowView["Opis"] = val; }
            }
            if (Data.isDirty_Data)
            {
                var val = Storage.DateToDbInt(Data.Data);
                source.AddKnown("Data", val);
                if (setStr.Length > 0) { setStr.Append(", "); }
                setStr.Append("Data=@Data");
                if (dataRowView != null) { dataRowView["Data"] = val; }
            }
            if (isDirty_Ma)
            {
                var val = Storage.BooleanToDbBit(Ma);
                source.AddKnown("Ma", val);
                if (setStr.Length > 0) { setStr.Append(", "); }
                setStr.Append("Ma=@Ma");
                if (dataRowView != null) { dataRowView["Ma"] = val; }
            }
            // When nothing is dirty, no SQL is executed. The flags are not cleared here either
            // way.
            if (setStr.Length > 0)
            {
                source.Add("KeyIdentity", identity);
                source.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + setStr + " WHERE id_num=@KeyIdentity");
                source.Execute();
            }
        }

        public virtual void Delete()
        {
            var source = new DataEngine(databaseName);
            // Identity is left unchanged after deletion, so a later Write would take the Update
            // path against the deleted id.
            source.Add("KeyIdentity", identity);
            source.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE id_num=@KeyIdentity");
            source.Execute();
        }

        #endregion
    }
}
