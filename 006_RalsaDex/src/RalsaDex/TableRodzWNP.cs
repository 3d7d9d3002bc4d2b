/*
 * Maps one row of the rodzwnp table in the AmorSQL database to an object, with five columns held
 * in column wrapper objects and IloMies and MinIloMies held as int properties. A row is loaded
 * column by column through the Read methods, and ReadIdentity captures the key pair Rok and
 * SyRodzWNP that later WHERE clauses use. Edits set per-column dirty flags, which IsDirty
 * combines. Write then calls Insert when no key has been captured and Update otherwise, and Update
 * sends only the dirty columns. The table name used in SQL can be overridden for every instance at
 * once through a static stack of temporary names.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Database;
namespace RalsaDex
{
    public class TableRodzWNP : ISqlTable
    {
        #region Fields and Properties
        /// <summary>
        /// Passed to every DataEngine built in this class, and compared against "INFRA_ROB" in
        /// CreateTable.
        /// </summary>
        static private string  databaseName="AmorSQL";
        static private string  origSourceName="rodzwnp";
        /// <summary>
        /// Static, so one stack of override names is shared by all instances; SetSource pushes onto
        /// it and ResetSource pops from it.
        /// </summary>
        static private List<string> tempSourceName=new List<string>();
        /// <summary>
        /// A temporary name pushed by SetSource overrides the table name. The latest pushed entry
        /// wins, and ResetSource removes the latest.
        /// </summary>
        string SourceName
        { 
            get 
            { 
                // Example: after SetSource("a") and SetSource("b") this returns "b"; one
                // ResetSource brings back "a", and a second brings back "rodzwnp".
                return tempSourceName.Count>0?tempSourceName[tempSourceName.Count-1]:origSourceName; 
            } 
        }
        /// <summary>
        /// These three values are only stored by the Set methods and handed to DataEngine in
        /// GetSource; they stay null until set.
        /// </summary>
        string  whereFilter;
        string  fields;
        string  order;
        string SQLSafeSourceName
        { 
            get 
            { 
                // Used wherever the name is spliced into SQL text, while the raw SourceName is
                // used as a parameter value.
                return DataEngine.MakeSafeName(SourceName); 
            } 
        }
        /// <summary>
        /// The row last passed to ReadIdentity; Update writes changed values back into it so the
        /// row stays in step with the database.
        /// </summary>
        System.Data.DataRowView dataRowView=null;
        /// <summary>
        /// The captured key of the stored row; if either part is null, HasIdentity reports that no
        /// stored row is known.
        /// </summary>
        int? identityRok=null;
        string identitySyRodzWNP=null;
        DataRok data_Rok=new DataRok();
        DataSySlownik data_SyRodzWNP=new DataSySlownik();
        Datanazwa_1 data_NaRodzWNP=new Datanazwa_1();
        DataSySlownik data_SyGrWNP=new DataSySlownik();
        DataS_Opis data_OPis=new DataS_Opis();
        public virtual DataRok Rok 
        { 
            get 
            { 
                return data_Rok;                 
            } 
        }
        public virtual DataSySlownik SyRodzWNP 
        { 
            get 
            { 
                return data_SyRodzWNP;                 
            } 
        }
        public virtual Datanazwa_1 NaRodzWNP 
        { 
            get 
            { 
                return data_NaRodzWNP;                 
            } 
        }
        public virtual DataSySlownik SyGrWNP 
        { 
            get 
            { 
                return data_SyGrWNP;                 
            } 
        }
        /// <summary>
        /// Returns the same pattern as the constant below, and the constant is what IloMies_String
        /// actually uses.
        /// </summary>
        public virtual string FormatIloMies { get { return "###"; } }
        const string format_IloMies="###";
        public   int     field_IloMies;
        public virtual int IloMies
        {
            get
            {
                return field_IloMies;
            }
            set
            {
                // Only a real change sets the flag and fires the event; assigning 12 over 12
                // leaves isDirty_IloMies as it was and raises nothing.
                if (field_IloMies != value)
                {
                    field_IloMies = value;
                    isDirty_IloMies = true;
                    if (eventUpdate_IloMies!=null)
                    {
                        // Handlers receive this instance as sender and null as the event
                        // arguments, so they must not read from the arguments.
                        eventUpdate_IloMies(this,null);
                    }
                }
            }
        }
        public virtual string IloMies_String
        { 
            get 
            {
                return Language.Str(IloMies, format_IloMies); 
            }
            set 
            {
                // The parsed value goes through the IloMies setter, so a parsed change marks the
                // column dirty and fires eventUpdate_IloMies.
                IloMies = Language.ValInt(value, format_IloMies, null, 0); 
            }
        }
        /// <summary>
        /// Public, and cleared only by ResetDirty or by outside code; Update reads it but leaves it
        /// set.
        /// </summary>
        public       bool    isDirty_IloMies;
        public event EventHandler eventUpdate_IloMies;

        public virtual string FormatMinIloMies { get { return "###"; } }
        const string format_MinIloMies="###";
        public   int     field_MinIloMies;
        /// <summary>
        /// Same pattern as IloMies: the flag is set and eventUpdate_MinIloMies fires only when the
        /// value changes.
        /// </summary>
        public virtual int MinIloMies
        {
            get
            {
                return field_MinIloMies;
            }
            set
            {
                if (field_MinIloMies != value)
                {
                    field_MinIloMies = value;
                    isDirty_MinIloMies = true;
                    if (eventUpdate_MinIloMies!=null)
                    {
                        eventUpdate_MinIloMies(this,null);
                    }
                }
            }
        }
        public virtual string MinIloMies_String
        { 
            get 
            {
                return Language.Str(MinIloMies, format_MinIloMies); 
            }
            set 
            {
                MinIloMies = Language.ValInt(value, format_MinIloMies, null, 0); 
            }
        }
        public       bool    isDirty_MinIloMies;
        public event EventHandler eventUpdate_MinIloMies;

        public virtual DataS_Opis OPis 
        { 
            get 
            { 
                return data_OPis;                 
            } 
        }
        #endregion
        #region Identity and Read/Prepare
        /// <summary>
        /// Afterwards HasIdentity returns true, so the next Write inserts; Delete would throw until
        /// a key is captured again.
        /// </summary>
        public virtual void ResetIdentity()
        {
            dataRowView=null;
            identityRok=null;
            identitySyRodzWNP=null;
        }
        /// <summary>
        /// Reads only the two key columns and keeps the row; the other columns need their own Read
        /// methods.
        /// </summary>
        public virtual void ReadIdentity(System.Data.DataRowView dataRowView)
        {
            this.dataRowView=dataRowView;
            identityRok=Storage.DbIntegerToInt(dataRowView["Rok"]);
            identitySyRodzWNP=Storage.DbStringToString(dataRowView["SyRodzWNP"]);
        }
        /// <summary>
        /// Reads the raw fields of the wrappers. Called after Insert and after an Update that ran,
        /// so the next WHERE clause matches the row as it is now stored.
        /// </summary>
        void UpdateIdentity()
        {
            identityRok=Rok.field_Rok;
            identitySyRodzWNP=SyRodzWNP.field_SySlownik;
        }
        /// <summary>
        /// The Read methods assign through setters; for IloMies and MinIloMies this marks the
        /// column dirty when the loaded value differs, so call ResetDirty after loading to start
        /// from a clean state.
        /// </summary>
        public virtual void ReadRok(System.Data.DataRowView dataRowView)
        {
            Rok.Rok=Storage.DbIntegerToInt(dataRowView["Rok"]);
        }
        public virtual void ReadSyRodzWNP(System.Data.DataRowView dataRowView)
        {
            SyRodzWNP.SySlownik=Storage.DbStringToString(dataRowView["SyRodzWNP"]);
        }
        public virtual void ReadNaRodzWNP(System.Data.DataRowView dataRowView)
        {
            NaRodzWNP.nazwa_1=Storage.DbStringToString(dataRowView["NaRodzWNP"]);
        }
        public virtual void ReadSyGrWNP(System.Data.DataRowView dataRowView)
        {
            SyGrWNP.SySlownik=Storage.DbStringToString(dataRowView["SyGrWNP"]);
        }
        public virtual void ReadIloMies(System.Data.DataRowView dataRowView)
        {
            IloMies=Storage.DbIntegerToInt(dataRowView["IloMies"]);
        }
        public virtual void ReadMinIloMies(System.Data.DataRowView dataRowView)
        {
            MinIloMies=Storage.DbIntegerToInt(dataRowView["MinIloMies"]);
        }
        public virtual void ReadOPis(System.Data.DataRowView dataRowView)
        {
            OPis.S_Opis=Storage.DbStringToString(dataRowView["OPis"]);
        }

        /// <summary>
        /// The decimal to int cast truncates toward zero, so 2024.7m gives 2024 and -1.5m gives -1;
        /// values outside the int range throw OverflowException.
        /// </summary>
        public virtual object PrepareRok(decimal val)
        {
            return (int)val;
        }
        /// <summary>
        /// A null stays null for the database; any other value is first converted to decimal and
        /// then truncated by the overload above.
        /// </summary>
        public virtual object PrepareRok(object val)
        {
            if (val==null) return null;
            else return PrepareRok(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareSyRodzWNP(string val)
        {
            return Storage.StringToDbString(val);
        }
        /// <summary>
        /// The cast throws InvalidCastException for any non-null value that is not a string.
        /// </summary>
        public virtual object PrepareSyRodzWNP(object val)
        {
            if (val==null) return null;
            else return PrepareSyRodzWNP((string)val);
        }
        public virtual object PrepareNaRodzWNP(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareNaRodzWNP(object val)
        {
            if (val==null) return null;
            else return PrepareNaRodzWNP((string)val);
        }
        public virtual object PrepareSyGrWNP(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareSyGrWNP(object val)
        {
            if (val==null) return null;
            else return PrepareSyGrWNP((string)val);
        }
        public virtual object PrepareIloMies(decimal val)
        {
            return (int)val;
        }
        public virtual object PrepareIloMies(object val)
        {
            if (val==null) return null;
            else return PrepareIloMies(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareMinIloMies(decimal val)
        {
            return (int)val;
        }
        public virtual object PrepareMinIloMies(object val)
        {
            if (val==null) return null;
            else return PrepareMinIloMies(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareOPis(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareOPis(object val)
        {
            if (val==null) return null;
            else return PrepareOPis((string)val);
        }
        #endregion
        #region Reflection Interface
        public virtual void RegisterRok(FieldStack reflect)
        {
            // Registers the column name, the table name, the type, a getter, a setter through the
            // property, a raw setter that writes the field directly, and a reader for the dirty
            // flag. The (int) unboxing needs a boxed int exactly; a boxed long throws.
            reflect.Register("Rok","RodzWNP", typeof(System.Int32), delegate () { return Rok.Rok; }, delegate(object val) { Rok.Rok=(int)val; }, delegate(object val) { Rok.field_Rok=(int)val; }, delegate() { return Rok.isDirty_Rok; } );
        }
        public virtual void RegisterSyRodzWNP(FieldStack reflect)
        {
            reflect.Register("SyRodzWNP","RodzWNP", typeof(System.String), delegate () { return SyRodzWNP.SySlownik; }, delegate(object val) { SyRodzWNP.SySlownik=(string)val; }, delegate(object val) { SyRodzWNP.field_SySlownik=(string)val; }, delegate() { return SyRodzWNP.isDirty_SySlownik; } );
        }
        public virtual void RegisterNaRodzWNP(FieldStack reflect)
        {
            reflect.Register("NaRodzWNP","RodzWNP", typeof(System.String), delegate () { return NaRodzWNP.nazwa_1; }, delegate(object val) { NaRodzWNP.nazwa_1=(string)val; }, delegate(object val) { NaRodzWNP.field_nazwa_1=(string)val; }, delegate() { return NaRodzWNP.isDirty_nazwa_1; } );
        }
        public virtual void RegisterSyGrWNP(FieldStack reflect)
        {
            reflect.Register("SyGrWNP","RodzWNP", typeof(System.String), delegate () { return SyGrWNP.SySlownik; }, delegate(object val) { SyGrWNP.SySlownik=(string)val; }, delegate(object val) { SyGrWNP.field_SySlownik=(string)val; }, delegate() { return SyGrWNP.isDirty_SySlownik; } );
        }
        public virtual void RegisterIloMies(FieldStack reflect)
        {
            // The second delegate goes through the property, so it marks the column dirty and
            // fires the event; the third writes field_IloMies directly and does neither.
            reflect.Register("IloMies","RodzWNP", typeof(System.Int32), delegate () { return IloMies; }, delegate(object val) { IloMies=(int)val; }, delegate(object val) { field_IloMies=(int)val; }, delegate() { return isDirty_IloMies; } );
        }
        public virtual void RegisterMinIloMies(FieldStack reflect)
        {
            reflect.Register("MinIloMies","RodzWNP", typeof(System.Int32), delegate () { return MinIloMies; }, delegate(object val) { MinIloMies=(int)val; }, delegate(object val) { field_MinIloMies=(int)val; }, delegate() { return isDirty_MinIloMies; } );
        }
        public virtual void RegisterOPis(FieldStack reflect)
        {
            reflect.Register("OPis","RodzWNP", typeof(string), delegate () { return OPis.S_Opis; }, delegate(object val) { OPis.S_Opis=(string)val; }, delegate(object val) { OPis.field_S_Opis=(string)val; }, delegate() { return OPis.isDirty_S_Opis; } );
        }
        #endregion
        #region Storage Implementation
        public virtual string GetName()
        {
            // Returns the original name even while a temporary override from SetSource is active.
            return origSourceName;
        }
        public virtual string GetDatabase()
        {
            return databaseName;
        }
        /// <summary>
        /// This column list repeats the definitions in the CREATE TABLE statement of CreateTable,
        /// so both must change together.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> columns=new List<SqlColumn>();
            columns.Add(new SqlColumn("Rok","int not null","Rok"));
            columns.Add(new SqlColumn("SyRodzWNP","varchar(6) not null","SyRodzWNP"));
            columns.Add(new SqlColumn("NaRodzWNP","varchar(30) not null","NaRodzWNP"));
            columns.Add(new SqlColumn("SyGrWNP","varchar(6) not null","SyGrWNP"));
            columns.Add(new SqlColumn("IloMies","int not null","IloMies"));
            columns.Add(new SqlColumn("MinIloMies","int not null","MinIloMies"));
            columns.Add(new SqlColumn("OPis","varchar(60) not null","OPis"));
            return columns;
        }
        public virtual bool IsDirty()
        {
            // True as soon as any one of the seven column flags is set.
            bool result=false;
            result=result||Rok.isDirty_Rok;
            result=result||SyRodzWNP.isDirty_SySlownik;
            result=result||NaRodzWNP.isDirty_nazwa_1;
            result=result||SyGrWNP.isDirty_SySlownik;
            result=result||isDirty_IloMies;
            result=result||isDirty_MinIloMies;
            result=result||OPis.isDirty_S_Opis;
            return result;
        }
        public virtual void ResetDirty()
        {
            Rok.isDirty_Rok=false;
            SyRodzWNP.isDirty_SySlownik=false;
            NaRodzWNP.isDirty_nazwa_1=false;
            SyGrWNP.isDirty_SySlownik=false;
            isDirty_IloMies=false;
            isDirty_MinIloMies=false;
            OPis.isDirty_S_Opis=false;
        }
        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }
        public static void ResetSource()
        {
            // Throws ArgumentOutOfRangeException when the stack is empty, so every call must pair
            // with an earlier SetSource.
            tempSourceName.RemoveAt(tempSourceName.Count-1);
        }
        public virtual void SetFields(string fields)
        {
            this.fields=fields;
        }
        public virtual void SetOrder(string order)
        {
            this.order=order;
        }
        public virtual void SetWhereFilter(string whereFilter)
        {
            this.whereFilter=whereFilter;
        }
        public virtual DataEngine GetSource()
        {
            // Built from the current fields, order and filter, and from the override-aware safe
            // table name.
            DataEngine dataEngine=new DataEngine(databaseName,fields,SQLSafeSourceName,whereFilter,order);
            return dataEngine;
        }
        public virtual int KeyCount()
        {
            // Matches the three numbered keys that GetKey handles; CreateTable adds a primary key
            // only while this is above zero.
            return 3;
        }
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            // Key 1 is also the column list of the primary key that CreateTable adds.
            if (keyNumber==1)
            {
                if (normalOrder)
                {
                    return "Rok, SyRodzWNP";
                }
                else
                {
                    return "Rok DESC, SyRodzWNP DESC";
                }
            }
            if (keyNumber==2)
            {
                if (normalOrder)
                {
                    return "Rok, NaRodzWNP";
                }
                else
                {
                    return "Rok DESC, NaRodzWNP DESC";
                }
            }
            if (keyNumber==3)
            {
                if (normalOrder)
                {
                    return "Rok, SyGrWNP, SyRodzWNP";
                }
                else
                {
                    return "Rok DESC, SyGrWNP DESC, SyRodzWNP DESC";
                }
            }
            // Any other number, including 0 or a negative one, falls back to the order of key 1.
            if (normalOrder)
            {
                return "Rok, SyRodzWNP";
            }
            else
            {
                return "Rok DESC, SyRodzWNP DESC";
            }
        }
        public virtual void CreateTable()
        {
            string create_database=databaseName;
            // The existence check by TABLE_NAME lets CreateTable run again without failing once
            // the table exists.
            DataEngine create=new DataEngine(create_database,"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE "+SQLSafeSourceName+" (Rok int not null, SyRodzWNP varchar(6) not null, NaRodzWNP varchar(30) not null, SyGrWNP varchar(6) not null, IloMies int not null, MinIloMies int not null, OPis varchar(60) not null)");
            create.AddKnown("TableName", SourceName);
            create.Execute();

            bool add_identity=true;
            // Looks for a field named identity on the runtime type. TableRodzWNP declares none, so
            // for this class the lookup yields null and the primary key branch runs; a subclass
            // that declares such a field skips it.
            FieldInfo identity_info=GetType().GetField("identity", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
            add_identity=add_identity&&(identity_info!=null);
            // With databaseName set to "AmorSQL" and KeyCount returning 3, whether the key is
            // added depends only on the identity field lookup above.
            if (!add_identity && create_database!="INFRA_ROB" && KeyCount()>0)
            {
                // Adds a clustered primary key over Rok and SyRodzWNP, but only when the table has
                // no primary key yet.
                create.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table "+SQLSafeSourceName+" add constraint PK_"+SourceName+" primary key clustered ("+GetKey(1,true)+")");
                create.Execute();
            }
        }
        public virtual bool HasIdentity()
        {
            // True when either key part is missing. Example: a new object has both parts null, so
            // Write inserts; after Insert, UpdateIdentity fills both parts, so the next Write
            // updates.
            return identityRok==null || identitySyRodzWNP==null;
        }
        public virtual void Write()
        {
            if (HasIdentity()) Insert();
            else Update();
        }
        public virtual void Insert()
        {
            // All seven columns are sent whatever their dirty flags are, and the statement is run
            // through InitSource rather than Execute.
            DataEngine dataEngine=new DataEngine(databaseName, "INSERT INTO "+SQLSafeSourceName+" (Rok, SyRodzWNP, NaRodzWNP, SyGrWNP, IloMies, MinIloMies, OPis) VALUES (@Rok, @SyRodzWNP, @NaRodzWNP, @SyGrWNP, @IloMies, @MinIloMies, @OPis); SELECT SCOPE_IDENTITY();");
            dataEngine.AddKnown("Rok", Rok.Rok);
            dataEngine.AddKnown("SyRodzWNP", Storage.StringToDbString(SyRodzWNP.SySlownik));
            dataEngine.AddKnown("NaRodzWNP", Storage.StringToDbString(NaRodzWNP.nazwa_1));
            dataEngine.AddKnown("SyGrWNP", Storage.StringToDbString(SyGrWNP.SySlownik));
            dataEngine.AddKnown("IloMies", IloMies);
            dataEngine.AddKnown("MinIloMies", MinIloMies);
            dataEngine.AddKnown("OPis", Storage.StringToDbString(OPis.S_Opis));
            dataEngine.InitSource();

            // Captures the inserted key values so that later Update and Delete calls target this
            // row.
            UpdateIdentity();
        }
        public virtual void Update()
        {
            DataEngine dataEngine=new DataEngine(databaseName);
            // With no captured key the method returns without sending SQL and without touching
            // dataRowView.
            if (identityRok==null || identitySyRodzWNP==null)
            { 
                
                return;
            }
          
            // Collects the SET pairs, with ", " placed only between entries.
            System.Text.StringBuilder sb=new System.Text.StringBuilder();
          
                  

                
            // Example: if only IloMies and OPis are dirty, the SET text becomes "IloMies=@IloMies,
            // OPis=@OPis".
            if (Rok.isDirty_Rok)
            {
                object val=Rok.Rok;
                dataEngine.AddKnown("Rok", val);
              
                if (sb.Length>0) sb.Append(", ");
                sb.Append("Rok=@Rok");
                // Keeps the row read by ReadIdentity in step with the value just sent.
                if (dataRowView!=null) dataRowView["Rok"]=val;
            }
                  

                
            if (SyRodzWNP.isDirty_SySlownik)
            {
                object val=Storage.StringToDbString(SyRodzWNP.SySlownik);
                dataEngine.AddKnown("SyRodzWNP", val);
              
                if (sb.Length>0) sb.Append(", ");
                sb.Append("SyRodzWNP=@SyRodzWNP");
                if (dataRowView!=null) dataRowView["SyRodzWNP"]=val;
            }
                  

                
            if (NaRodzWNP.isDirty_nazwa_1)
            {
                object val=Storage.StringToDbString(NaRodzWNP.nazwa_1);
                dataEngine.AddKnown("NaRodzWNP", val);
              
                if (sb.Length>0) sb.Append(", ");
                sb.Append("NaRodzWNP=@NaRodzWNP");
                if (dataRowView!=null) dataRowView["NaRodzWNP"]=val;
            }
                  

                
            if (SyGrWNP.isDirty_SySlownik)
            {
                object val=Storage.StringToDbString(SyGrWNP.SySlownik);
                dataEngine.AddKnown("SyGrWNP", val);
              
                if (sb.Length>0) sb.Append(", ");
                sb.Append("SyGrWNP=@SyGrWNP");
                if (dataRowView!=null) dataRowView["SyGrWNP"]=val;
            }
                  

                
            if (isDirty_IloMies)
            {
                object val=IloMies;
                dataEngine.AddKnown("IloMies", val);
              
                if (sb.Length>0) sb.Append(", ");
                sb.Append("IloMies=@IloMies");
                if (dataRowView!=null) dataRowView["IloMies"]=val;
            }
                  

                
            if (isDirty_MinIloMies)
            {
                object val=MinIloMies;
                dataEngine.AddKnown("MinIloMies", val);
              
                if (sb.Length>0) sb.Append(", ");
                sb.Append("MinIloMies=@MinIloMies");
                if (dataRowView!=null) dataRowView["MinIloMies"]=val;
            }
                  

                
            if (OPis.isDirty_S_Opis)
            {
                object val=Storage.StringToDbString(OPis.S_Opis);
                dataEngine.AddKnown("OPis", val);
              
                if (sb.Length>0) sb.Append(", ");
                sb.Append("OPis=@OPis");
                if (dataRowView!=null) dataRowView["OPis"]=val;
            }
                  
            // If no column is dirty, no statement is sent and the captured key stays unchanged.
            if (sb.Length>0)
            {
                // The WHERE clause uses the captured key, not the current values, so key columns
                // can be changed. Example: captured key (2023, "A") with Rok now 2024 gives SET
                // Rok=@Rok WHERE Rok=2023 AND SyRodzWNP='A', and UpdateIdentity then makes the key
                // (2024, "A").
                dataEngine.AddKnown("KeyRok",identityRok.Value);
                dataEngine.AddKnown("KeySyRodzWNP",Storage.StringToDbString(identitySyRodzWNP));
                dataEngine.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+sb.ToString()+" WHERE Rok=@KeyRok AND SyRodzWNP=@KeySyRodzWNP");
                                dataEngine.Execute();
                UpdateIdentity();
                
            }
        }
        public virtual void Delete()
        {
            DataEngine dataEngine=new DataEngine(databaseName);
                    
            // Requires a captured key: identityRok.Value throws InvalidOperationException when it
            // is null. The captured key is not cleared after the delete.
            dataEngine.AddKnown("KeyRok", identityRok.Value);
            dataEngine.AddKnown("KeySyRodzWNP", Storage.StringToDbString(identitySyRodzWNP));
                  
                
            dataEngine.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE Rok=@KeyRok AND SyRodzWNP=@KeySyRodzWNP");
                  
            
            dataEngine.Execute();
        }
        #endregion
    }
}
