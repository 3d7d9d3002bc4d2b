/*
 * Maps one row of the skrst table in the ZentenorSQL database onto five column holders and builds
 * the SQL that creates the table and inserts, updates or deletes that row. A row is keyed by the
 * pair Rok and KRST. ReadIdentity, Insert or a successful Update records that key, and Write
 * checks whether a key is recorded to choose between INSERT and UPDATE. Update sends only the
 * columns whose holder is dirty and copies them into the bound DataRowView. A static stack of
 * source names sends every instance's SQL to another table until ResetSource pops it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;

namespace RalsaDex
{
    using System.Collections.Generic;
    using KMPRuntime.Database;
    using KMPRuntime.Lang;
    
    public class TableSKRST : ISqlTable
    {
        
        /// <summary>
        /// Every DataEngine built here uses this database name, and CreateTable also compares it
        /// when deciding whether to add a primary key.
        /// </summary>
        private static string databaseName = "ZentenorSQL";
        
        /// <summary>
        /// GetName returns this base name even while a temporary source is pushed; only SourceName
        /// follows the stack.
        /// </summary>
        private static string origSourceName = "skrst";
        
        /// <summary>
        /// Stack of overriding table names; being static, one push affects every instance of this
        /// class.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();
        
        /// <summary>
        /// The top of the stack wins, otherwise the base name. Example: after SetSource("a") and
        /// SetSource("b") this gives "b", after one ResetSource "a", after another "skrst".
        /// </summary>
        private String SourceName
        {
            get
            {
                if ((TableSKRST.tempSourceName.Count > 0))
                {
                    return TableSKRST.tempSourceName[(TableSKRST.tempSourceName.Count - 1)];
                }
                else
                {
                    return TableSKRST.origSourceName;
                }
            }
        }
        
        /// <summary>
        /// Passed through DataEngine.MakeSafeName because it is spliced into SQL text as an
        /// identifier; CreateTable uses the raw name only inside a quoted string literal.
        /// </summary>
        private String SQLSafeSourceName
        {
            get
            {
                return DataEngine.MakeSafeName(this.SourceName);
            }
        }
        
        /// <summary>
        /// Each holder keeps a column's value, its raw field and its dirty flag; Update and IsDirty
        /// read those flags.
        /// </summary>
        private DataRok data_Rok = new DataRok();
        
        private DataKRST data_KRST = new DataKRST();
        
        private DataS_Opis data_Nazwa1 = new DataS_Opis();
        
        private DataS_Opis data_Nazwa2 = new DataS_Opis();
        
        private DataTak_Nie_P data_WDSP = new DataTak_Nie_P();
        
        private string whereFilter;
        
        private string fields;
        
        private string order;
        
        /// <summary>
        /// The row given to ReadIdentity; Update writes changed values back into it so the
        /// in-memory view matches what was sent to the database.
        /// </summary>
        private DataRowView dataRowView;
        
        /// <summary>
        /// Key the row had in the database when it was last read or written; Update and Delete use
        /// it in their WHERE clauses, so changing Rok or KRST still targets the stored row.
        /// </summary>
        private System.Nullable<int> identityRok;
        
        private System.Nullable<int> identityKRST;
        
        public virtual DataRok Rok
        {
            get
            {
                return this.data_Rok;
            }
        }
        
        public virtual DataKRST KRST
        {
            get
            {
                return this.data_KRST;
            }
        }
        
        public virtual DataS_Opis Nazwa1
        {
            get
            {
                return this.data_Nazwa1;
            }
        }
        
        public virtual DataS_Opis Nazwa2
        {
            get
            {
                return this.data_Nazwa2;
            }
        }
        
        public virtual DataTak_Nie_P WDSP
        {
            get
            {
                return this.data_WDSP;
            }
        }
        
        /// <summary>
        /// Clearing both key parts makes the next Write insert instead of update.
        /// </summary>
        public virtual void ResetIdentity()
        {
            this.dataRowView = null;
            identityRok = new Nullable<int>();
            identityKRST = new Nullable<int>();
        }
        
        /// <summary>
        /// Records only the key and the row; column values are loaded separately through ReadRok,
        /// ReadKRST and the other Read methods.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            identityRok = new Nullable<int>(Storage.DbIntegerToInt(dataRowView["Rok"]));
            identityKRST = new Nullable<int>(Storage.DbIntegerToInt(dataRowView["KRST"]));
        }
        
        /// <summary>
        /// Takes the new key from the raw fields after a write so the next Update or Delete matches
        /// the row as it now stands.
        /// </summary>
        private void UpdateIdentity()
        {
            identityRok = new Nullable<int>(Rok.field_Rok);
            identityKRST = new Nullable<int>(KRST.field_KRST);
        }
        
        public virtual void ReadRok(DataRowView dataRowView)
        {
            Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
        }
        
        public virtual void ReadKRST(DataRowView dataRowView)
        {
            KRST.KRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
        }
        
        public virtual void ReadNazwa1(DataRowView dataRowView)
        {
            Nazwa1.S_Opis = Storage.DbStringToString(dataRowView["Nazwa1"]);
        }
        
        public virtual void ReadNazwa2(DataRowView dataRowView)
        {
            Nazwa2.S_Opis = Storage.DbStringToString(dataRowView["Nazwa2"]);
        }
        
        public virtual void ReadWDSP(DataRowView dataRowView)
        {
            WDSP.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WDSP"]);
        }

        /// <summary>
        /// The decimal to int cast truncates toward zero, e.g. 2023.9 gives 2023, and throws
        /// OverflowException outside the int range.
        /// </summary>
        public virtual object PrepareRok(decimal val)
        {
        	return (int)val;
        }
        
        /// <summary>
        /// Null stays null; any other value goes through Storage.NumberToDecimal and then the
        /// decimal overload.
        /// </summary>
        public virtual object PrepareRok(object val)
        {
            if (val == null)
            {
                return null;
            }
            return this.PrepareRok(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareKRST(decimal val)
        {
        	return (int)val;
        }
        
        public virtual object PrepareKRST(object val)
        {
            if (val == null)
            {
                return null;
            }
            return this.PrepareKRST(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareNazwa1(String val)
        {
            return Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Null stays null; a non-string value makes the cast throw InvalidCastException.
        /// </summary>
        public virtual object PrepareNazwa1(object val)
        {
            if (val == null)
            {
                return null;
            }
            return this.PrepareNazwa1((string)val);
        }

        public virtual object PrepareNazwa2(String val)
        {
            return Storage.StringToDbString(val);
        }
        
        public virtual object PrepareNazwa2(object val)
        {
            if (val == null)
            {
                return null;
            }
            return this.PrepareNazwa2((string)val);
        }

        public virtual object PrepareWDSP(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
        
        /// <summary>
        /// Null stays null; the unboxing cast throws InvalidCastException for anything not a boxed
        /// bool.
        /// </summary>
        public virtual object PrepareWDSP(object val)
        {
            if (val == null)
            {
                return null;
            }
            return this.PrepareWDSP((bool)val);
        }
        
        /// <summary>
        /// Registers, in order, the column name, the table tag, the CLR type, a getter, a setter
        /// through the Rok property, a setter that writes the field_Rok backing field directly, and
        /// the dirty check.
        /// </summary>
        public virtual void RegisterRok(FieldStack reflect)
        {
            reflect.Register("Rok", "SKRST", typeof(int), () => {return this.Rok.Rok;}, (val) => {this.Rok.Rok = (int)val;}, (val) => {this.Rok.field_Rok = (int)val;}, () => {return this.Rok.isDirty_Rok;});
        }
        
        public virtual void RegisterKRST(FieldStack reflect)
        {
            reflect.Register("KRST", "SKRST", typeof(int), () => {return this.KRST.KRST;}, (val) => {this.KRST.KRST = (int)val;}, (val) => {this.KRST.field_KRST = (int)val;}, () => {return this.KRST.isDirty_KRST;});
        }
        
        public virtual void RegisterNazwa1(FieldStack reflect)
        {
            reflect.Register("Nazwa1", "SKRST", typeof(string), () => {return this.Nazwa1.S_Opis;}, (val) => {this.Nazwa1.S_Opis = (string)val;}, (val) => {this.Nazwa1.field_S_Opis = (string)val;}, () => {return this.Nazwa1.isDirty_S_Opis;});
        }
        
        public virtual void RegisterNazwa2(FieldStack reflect)
        {
            reflect.Register("Nazwa2", "SKRST", typeof(string), () => {return this.Nazwa2.S_Opis;}, (val) => {this.Nazwa2.S_Opis = (string)val;}, (val) => {this.Nazwa2.field_S_Opis = (string)val;}, () => {return this.Nazwa2.isDirty_S_Opis;});
        }
        
        public virtual void RegisterWDSP(FieldStack reflect)
        {
            reflect.Register("WDSP", "SKRST", typeof(bool), () => {return this.WDSP.Tak_Nie_P;}, (val) => {this.WDSP.Tak_Nie_P = (bool)val;}, (val) => {this.WDSP.field_Tak_Nie_P = (bool)val;}, () => {return this.WDSP.isDirty_Tak_Nie_P;});
        }
        
        public virtual String GetName()
        {
            return TableSKRST.origSourceName;
        }

        public virtual String GetDatabase()
        {
            return TableSKRST.databaseName;
        }

        /// <summary>
        /// This list must stay in step with the column list in CreateTable's CREATE TABLE
        /// statement.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> result = new List<SqlColumn>();
            result.Add(new SqlColumn("Rok", "int not null", "Rok"));
            result.Add(new SqlColumn("KRST", "int not null", "KRST"));
            result.Add(new SqlColumn("Nazwa1", "varchar(60) not null", "Nazwa1"));
            result.Add(new SqlColumn("Nazwa2", "varchar(60) not null", "Nazwa2"));
            result.Add(new SqlColumn("WDSP", "bit not null", "WDSP"));
            return result;
        }

        /// <summary>
        /// True when at least one of the five holders is dirty; with none dirty, Update sends
        /// nothing.
        /// </summary>
        public virtual bool IsDirty()
        {
            bool result = false;
            result |= this.Rok.isDirty_Rok;
            result |= this.KRST.isDirty_KRST;
            result |= this.Nazwa1.isDirty_S_Opis;
            result |= this.Nazwa2.isDirty_S_Opis;
            result |= this.WDSP.isDirty_Tak_Nie_P;
            return result;
        }

        public virtual void ResetDirty()
        {
            this.Rok.isDirty_Rok = false;
            this.KRST.isDirty_KRST = false;
            this.Nazwa1.isDirty_S_Opis = false;
            this.Nazwa2.isDirty_S_Opis = false;
            this.WDSP.isDirty_Tak_Nie_P = false;
        }

        /// <summary>
        /// Pushes a table name used by every instance until a matching ResetSource.
        /// </summary>
        public static void SetSource(String source)
        {
            TableSKRST.tempSourceName.Add(source);
        }

        /// <summary>
        /// Must follow a matching SetSource; on an empty stack RemoveAt(-1) throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void ResetSource()
        {
            TableSKRST.tempSourceName.RemoveAt((TableSKRST.tempSourceName.Count - 1));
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

        /// <summary>
        /// Builds a fresh engine from the current fields, filter and order; any of these left unset
        /// is passed as null.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            DataEngine result = new DataEngine(TableSKRST.databaseName, this.fields, this.SQLSafeSourceName, this.whereFilter, this.order);
            return result;
        }

        public virtual int KeyCount()
        {
            return 2;
        }

        /// <summary>
        /// Key 1 is Rok, KRST and key 2 is Rok, Nazwa1; any other number falls back to key 1. When
        /// normalOrder is false, each column gets DESC.
        /// </summary>
        public virtual String GetKey(int keyNumber, bool normalOrder)
        {
            if ((keyNumber == 1))
            {
                if (normalOrder)
                {
                    return "Rok, KRST";
                }
                else
                {
                    return "Rok DESC, KRST DESC";
                }
            }
            else
            {
                if ((keyNumber == 2))
                {
                    if (normalOrder)
                    {
                        return "Rok, Nazwa1";
                    }
                    else
                    {
                        return "Rok DESC, Nazwa1 DESC";
                    }
                }
                else
                {
                    if (normalOrder)
                    {
                        return "Rok, KRST";
                    }
                    else
                    {
                        return "Rok DESC, KRST DESC";
                    }
                }
            }
        }

        public virtual void CreateTable()
        {
            String useDB = TableSKRST.databaseName;
            // Doubling apostrophes lets the name sit inside the SQL string literal, e.g. o'x
            // becomes o''x.
            String quotedSourceName = this.SourceName.Replace("\'", "\'\'");
            // The IF NOT EXISTS guard makes this safe to call repeatedly; an existing table is
            // left unchanged.
            DataEngine thisSource = new DataEngine(useDB, (("IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=\'" + quotedSourceName
                            + ("\') CREATE TABLE " + this.SQLSafeSourceName
                            + " (Rok int not null, KRST int not null, Nazwa1 varchar(60) not null, Nazwa2 varchar(60) not null, WDSP bit not null)"))));
            thisSource.Execute();
            bool hasIdentity = true;
            // Looks up a field named identity on the runtime type. This class declares none, so
            // hasIdentity is false unless a derived type adds one.
            FieldInfo infoFieldIdentity = this.GetType().GetField("identity", BindingFlags.Public
                            | (BindingFlags.Instance | BindingFlags.NonPublic));
            hasIdentity = !ReferenceEquals(infoFieldIdentity,null);
            // Here databaseName is ZentenorSQL, so the key is added whenever no identity field is
            // found, because KeyCount is 2.
            if (((!hasIdentity & !((TableSKRST.databaseName == "INFRA_ROB"))) 
                        & (this.KeyCount() > 0)))
            {
                // Adds a clustered primary key named PK_ plus the source name over GetKey(1,
                // true), but only if the table has no primary key yet.
                thisSource.SetSQL((("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=\'" + quotedSourceName
                                + ("\' and CONSTRAINT_TYPE=\'PRIMARY KEY\') alter table " + this.SQLSafeSourceName
                                + (" add constraint " + DataEngine.MakeSafeName("PK_" + this.SourceName)
                                + (" primary key clustered (" + (this.GetKey(1, true) + ")")))))));
                thisSource.Execute();
            }
        }

        /// <summary>
        /// True when either key part is missing, meaning the row has not been read or written yet.
        /// </summary>
        public virtual bool HasIdentity()
        {
            return ((this.identityRok == null) || (this.identityKRST == null));
        }
        
        /// <summary>
        /// Rows with no recorded key are inserted; rows with one are updated in place.
        /// </summary>
        public virtual void Write()
        {
            if (this.HasIdentity())
            {
                this.Insert();
            }
            else
            {
                this.Update();
            }
        }
        
        /// <summary>
        /// Sends all five columns, whether or not they are dirty, then records the new key so a
        /// later Write becomes an update.
        /// </summary>
        public virtual void Insert()
        {
            DataEngine thisSource = new DataEngine(TableSKRST.databaseName, (("INSERT INTO " + this.SQLSafeSourceName) 
                            + " (Rok, KRST, Nazwa1, Nazwa2, WDSP) VALUES (@Rok, @KRST, @Nazwa1, @Nazwa2, @WDSP); SELECT SCOPE_IDENTITY();"));
            thisSource.AddKnown("Rok", this.Rok.Rok);
            thisSource.AddKnown("KRST", this.KRST.KRST);
            thisSource.AddKnown("Nazwa1", Storage.StringToDbString(this.Nazwa1.S_Opis));
            thisSource.AddKnown("Nazwa2", Storage.StringToDbString(this.Nazwa2.S_Opis));
            thisSource.AddKnown("WDSP", Storage.BooleanToDbBit(this.WDSP.Tak_Nie_P));
            thisSource.InitSource();
            this.UpdateIdentity();
        }
        
        /// <summary>
        /// Without a recorded key there is no row to target, so the method returns before building
        /// any SQL.
        /// </summary>
        public virtual void Update()
        {
            DataEngine thisSource = new DataEngine(TableSKRST.databaseName);
            if (((this.identityRok == null) 
                        || (this.identityKRST == null)))
            {
                return;
            }
            // The SET list is built from the dirty holders only, e.g. with Nazwa1 and WDSP dirty
            // it becomes Nazwa1=@Nazwa1, WDSP=@WDSP.
            StringBuilder columns = new StringBuilder();
            if (this.Rok.isDirty_Rok)
            {
                object val = this.Rok.Rok;
                thisSource.AddKnown("Rok", val);
                if ((columns.Length > 0))
                {
                    columns.Append(", ");
                }
                columns.Append("Rok=@Rok");
                // Keeps the bound row in step with the value just queued for the database.
                if (!ReferenceEquals(this.dataRowView,null))
                {
                    this.dataRowView["Rok"] = val;
                }
            }
            if (this.KRST.isDirty_KRST)
            {
                object val = this.KRST.KRST;
                thisSource.AddKnown("KRST", val);
                if ((columns.Length > 0))
                {
                    columns.Append(", ");
                }
                columns.Append("KRST=@KRST");
                if (!ReferenceEquals(this.dataRowView,null))
                {
                    this.dataRowView["KRST"] = val;
                }
            }
            if (this.Nazwa1.isDirty_S_Opis)
            {
                object val = Storage.StringToDbString(this.Nazwa1.S_Opis);
                thisSource.AddKnown("Nazwa1", val);
                if ((columns.Length > 0))
                {
                    columns.Append(", ");
                }
                columns.Append("Nazwa1=@Nazwa1");
                if (!ReferenceEquals(this.dataRowView,null))
                {
                    this.dataRowView["Nazwa1"] = val;
                }
            }
            if (this.Nazwa2.isDirty_S_Opis)
            {
                object val = Storage.StringToDbString(this.Nazwa2.S_Opis);
                thisSource.AddKnown("Nazwa2", val);
                if ((columns.Length > 0))
                {
                    columns.Append(", ");
                }
                columns.Append("Nazwa2=@Nazwa2");
                if (!ReferenceEquals(this.dataRowView,null))
                {
                    this.dataRowView["Nazwa2"] = val;
                }
            }
            if (this.WDSP.isDirty_Tak_Nie_P)
            {
                object val = Storage.BooleanToDbBit(this.WDSP.Tak_Nie_P);
                thisSource.AddKnown("WDSP", val);
                if ((columns.Length > 0))
                {
                    columns.Append(", ");
                }
                columns.Append("WDSP=@WDSP");
                if (!ReferenceEquals(this.dataRowView,null))
                {
                    this.dataRowView["WDSP"] = val;
                }
            }
            // The key parameters are separate from the column parameters so the key itself can
            // change. E.g. recorded Rok 2023 with Rok set to 2024 gives SET Rok=@Rok WHERE
            // Rok=@KeyRok, and the recorded key then becomes 2024. Dirty flags stay set here;
            // ResetDirty clears them.
            if ((columns.Length > 0))
            {
                thisSource.AddKnown("KeyRok", this.identityRok.Value);
                thisSource.AddKnown("KeyKRST", this.identityKRST.Value);
                thisSource.SetSQL((("UPDATE " + this.SQLSafeSourceName
                                + (" SET " + (columns + " WHERE Rok=@KeyRok AND KRST=@KeyKRST")))));
                thisSource.Execute();
                this.UpdateIdentity();
            }
        }
        
        /// <summary>
        /// Needs a recorded key; Value on an empty key throws InvalidOperationException. The
        /// recorded key is not cleared afterwards.
        /// </summary>
        public virtual void Delete()
        {
            DataEngine thisSource = new DataEngine(TableSKRST.databaseName);
            thisSource.AddKnown("KeyRok", this.identityRok.Value);
            thisSource.AddKnown("KeyKRST", this.identityKRST.Value);
            thisSource.SetSQL((("DELETE FROM " + this.SQLSafeSourceName) 
                            + " WHERE Rok=@KeyRok AND KRST=@KeyKRST"));
            thisSource.Execute();
        }
    }
}
