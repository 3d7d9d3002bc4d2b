/*
 * Holds one row of a table with eleven data columns and an int identity, and moves that row
 * between this object and SQL through DataEngine. A row comes in through ReadIdentity and the
 * per-column Read methods from a DataRowView, or through property setters. Each change sets a
 * dirty flag: the three status strings keep their own flags, and the other columns keep theirs
 * inside the holder objects. Write then chooses Insert when identity is 0 and Update otherwise,
 * and Update sends only the dirty columns, keyed on id_num. The table name can be overridden for
 * all instances by the static SetSource/ResetSource stack, and each SQL statement reads the name
 * when it is built. The Register methods expose each column to a FieldStack as getter, setter,
 * raw-setter and dirty-check delegates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    /// <summary>
    /// Implements ISqlTable. One instance tracks at most one row at a time, through identity and
    /// dataRowView.
    /// </summary>
    public class TableROB_Ubezpieczenia : ISqlTable
    {
        /// <summary>
        /// Passed as the database to every DataEngine created in this class. It is static, so every
        /// instance uses the same database.
        /// </summary>
        private static string databaseName = "INFRA_ROB";
        /// <summary>
        /// Default table name. GetName returns it even while a SetSource override is active,
        /// whereas every SQL statement here uses SourceName.
        /// </summary>
        private static string origSourceName = "a_rob43";
        /// <summary>
        /// Stack of table-name overrides: SetSource pushes onto it and ResetSource pops from it.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();
        private string SourceName
        {
            get
            {
                // The override list is static, so it is shared by every instance and every thread.
                // Only the last entry is used. After SetSource("A") and SetSource("B") the name
                // is "B", and ResetSource removes "B".
                if (tempSourceName.Count > 0)
                {
                    return tempSourceName[tempSourceName.Count - 1];
                }
                else
                {
                    return origSourceName;
                }
            }
        }
        private string SQLSafeSourceName
        {
            get
            {
                return DataEngine.MakeSafeName(SourceName);
            }
        }
        /// <summary>
        /// These stay null until SetWhereFilter, SetFields or SetOrder are called, and only
        /// GetSource reads them.
        /// </summary>
        private string whereFilter = null;
        private string fields = null;
        private string order = null;
        /// <summary>
        /// The row this object was read from through ReadIdentity. Update writes each changed value
        /// back into it so a bound view matches the database. It is null after ResetIdentity, or
        /// when the object was filled by hand.
        /// </summary>
        private System.Data.DataRowView dataRowView = null;
        /// <summary>
        /// The id_num of the current row, where 0 means no row yet. Write uses it to choose between
        /// Insert and Update, and Update and Delete use it in their WHERE clause.
        /// </summary>
        private int identity = 0;

        /// <summary>
        /// Each holder object is created once per instance and never replaced. Callers change its
        /// members in place, and that column's dirty flag lives inside the holder.
        /// </summary>
        private DataKonto_synt_ data_SyZak = new DataKonto_synt_();
        public virtual DataKonto_synt_ SyZak
        {
            get
            {
                return data_SyZak;
            }
        }
        private DataKonto_anal_ data_SyStan = new DataKonto_anal_();
        public virtual DataKonto_anal_ SyStan
        {
            get
            {
                return data_SyStan;
            }
        }
        private DataKonto_anal_ data_SyMod = new DataKonto_anal_();
        public virtual DataKonto_anal_ SyMod
        {
            get
            {
                return data_SyMod;
            }
        }
        private DataKRST data_KRST = new DataKRST();
        public virtual DataKRST KRST
        {
            get
            {
                return data_KRST;
            }
        }
        private DataS_Indeks data_NrInw = new DataS_Indeks();
        public virtual DataS_Indeks NrInw
        {
            get
            {
                return data_NrInw;
            }
        }
        /// <summary>
        /// The same format is passed to Language.ZeroStr both in the field initializer and in the
        /// setter, so the stored value is always the form that call returns.
        /// </summary>
        private const string format_StatusUb = "X";
        public virtual string FormatStatusUb
        {
            get
            {
                return format_StatusUb;
            }
        }
        /// <summary>
        /// A public field. Writing it directly skips ZeroStr, the dirty flag and the event, and the
        /// raw-setter delegate in RegisterStatusUb relies on that.
        /// </summary>
        public string field_StatusUb = Language.ZeroStr("", format_StatusUb);
        public virtual string StatusUb
        {
            get
            {
                return field_StatusUb;
            }
            set
            {
                // Compares against the normalized value, so assigning a value that normalizes to
                // the current one sets no flag and raises no event. Only a real change sets
                // isDirty_StatusUb and raises eventUpdate_StatusUb with this as sender and null
                // args.
                if (field_StatusUb != Language.ZeroStr(value, format_StatusUb))
                {
                    field_StatusUb = Language.ZeroStr(value, format_StatusUb);
                    isDirty_StatusUb = true;
                    if (eventUpdate_StatusUb != null)
                    {
                        eventUpdate_StatusUb(this, null);
                    }
                }
            }
        }
        private DataSySlownik data_SyRoUb = new DataSySlownik();
        public virtual DataSySlownik SyRoUb
        {
            get
            {
                return data_SyRoUb;
            }
        }
        private DataSySlownik data_SyGrUb = new DataSySlownik();
        public virtual DataSySlownik SyGrUb
        {
            get
            {
                return data_SyGrUb;
            }
        }
        private const string format_StatPolisy = "X";
        public virtual string FormatStatPolisy
        {
            get
            {
                return format_StatPolisy;
            }
        }
        public string field_StatPolisy = Language.ZeroStr("", format_StatPolisy);
        public virtual string StatPolisy
        {
            get
            {
                return field_StatPolisy;
            }
            set
            {
                // Same change test as StatusUb: no dirty flag and no event unless the normalized
                // value differs.
                if (field_StatPolisy != Language.ZeroStr(value, format_StatPolisy))
                {
                    field_StatPolisy = Language.ZeroStr(value, format_StatPolisy);
                    isDirty_StatPolisy = true;
                    if (eventUpdate_StatPolisy != null)
                    {
                        eventUpdate_StatPolisy(this, null);
                    }
                }
            }
        }
        private const string format_StatCesji = "X";
        public virtual string FormatStatCesji
        {
            get
            {
                return format_StatCesji;
            }
        }
        public string field_StatCesji = Language.ZeroStr("", format_StatCesji);
        public virtual string StatCesji
        {
            get
            {
                return field_StatCesji;
            }
            set
            {
                // Same change test as StatusUb: no dirty flag and no event unless the normalized
                // value differs.
                if (field_StatCesji != Language.ZeroStr(value, format_StatCesji))
                {
                    field_StatCesji = Language.ZeroStr(value, format_StatCesji);
                    isDirty_StatCesji = true;
                    if (eventUpdate_StatCesji != null)
                    {
                        eventUpdate_StatCesji(this, null);
                    }
                }
            }
        }
        private DataSySlownik data_RodzCesji = new DataSySlownik();
        public virtual DataSySlownik RodzCesji
        {
            get
            {
                return data_RodzCesji;
            }
        }



        /// <summary>
        /// Detaches the object from its row so the next Write inserts. Column values and dirty
        /// flags are kept.
        /// </summary>
        public virtual void ResetIdentity()
        {
            this.dataRowView = null;
            this.identity = 0;
        }

        /// <summary>
        /// Column 0 of the view is taken as the id. The unboxing cast needs a boxed int there, so
        /// DBNull or any other type throws InvalidCastException. Call this before Update or Delete
        /// so they target that row.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            this.identity = (int)dataRowView[0];
        }

        /// <summary>
        /// Each Read method copies one named column through a Storage converter into the matching
        /// member. A view without that column makes the indexer throw.
        /// </summary>
        public virtual void ReadSyZak(DataRowView dataRowView)
        {
            this.SyZak.Konto_synt_ = Storage.DbIntegerToInt(dataRowView["SyZak"]);
        }

        public virtual void ReadSyStan(DataRowView dataRowView)
        {
            this.SyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyStan"]);
        }

        public virtual void ReadSyMod(DataRowView dataRowView)
        {
            this.SyMod.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyMod"]);
        }

        public virtual void ReadKRST(DataRowView dataRowView)
        {
            this.KRST.KRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
        }

        public virtual void ReadNrInw(DataRowView dataRowView)
        {
            this.NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]);
        }

        public virtual void ReadStatusUb(DataRowView dataRowView)
        {
            // This goes through the property setter, so a value different from the current one
            // sets isDirty_StatusUb and raises the event. Loading a row can therefore leave the
            // flag set until ResetDirty is called.
            this.StatusUb = Storage.DbStringToString(dataRowView["StatusUb"]);
        }

        public virtual void ReadSyRoUb(DataRowView dataRowView)
        {
            this.SyRoUb.SySlownik = Storage.DbStringToString(dataRowView["SyRoUb"]);
        }

        public virtual void ReadSyGrUb(DataRowView dataRowView)
        {
            this.SyGrUb.SySlownik = Storage.DbStringToString(dataRowView["SyGrUb"]);
        }

        public virtual void ReadStatPolisy(DataRowView dataRowView)
        {
            // Goes through the StatPolisy setter, so loading a different value marks it dirty and
            // raises its event.
            this.StatPolisy = Storage.DbStringToString(dataRowView["StatPolisy"]);
        }

        public virtual void ReadStatCesji(DataRowView dataRowView)
        {
            // Goes through the StatCesji setter, so loading a different value marks it dirty and
            // raises its event.
            this.StatCesji = Storage.DbStringToString(dataRowView["StatCesji"]);
        }

        public virtual void ReadRodzCesji(DataRowView dataRowView)
        {
            this.RodzCesji.SySlownik = Storage.DbStringToString(dataRowView["RodzCesji"]);
        }


        /// <summary>
        /// The explicit decimal-to-int cast truncates toward zero, so 12.9 becomes 12 and -3.5
        /// becomes -3. Values outside the int range throw OverflowException. The result is a boxed
        /// int.
        /// </summary>
        public virtual object PrepareSyZak(decimal val)
        {
            return (int)val;
        }


        /// <summary>
        /// Null passes through as null. Any other value goes through Storage.NumberToDecimal and
        /// then the virtual decimal overload, so overriding that overload changes both paths.
        /// </summary>
        public virtual object PrepareSyZak(object val)
        {
            if (val == null) { return null; }
            return PrepareSyZak(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareSyStan(decimal val)
        {
            return (int)val;
        }


        public virtual object PrepareSyStan(object val)
        {
            if (val == null) { return null; }
            return PrepareSyStan(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareSyMod(decimal val)
        {
            return (int)val;
        }


        public virtual object PrepareSyMod(object val)
        {
            if (val == null) { return null; }
            return PrepareSyMod(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareKRST(decimal val)
        {
            return (int)val;
        }


        public virtual object PrepareKRST(object val)
        {
            if (val == null) { return null; }
            return PrepareKRST(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Uses the same Storage.StringToDbString conversion that Insert and Update apply to string
        /// columns, so a prepared value matches what would be written.
        /// </summary>
        public virtual object PrepareNrInw(string val)
        {
            return Storage.StringToDbString(val);
        }


        /// <summary>
        /// Null passes through as null. A non-null value that is not a string makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public virtual object PrepareNrInw(object val)
        {
            if (val == null) { return null; }
            return PrepareNrInw((string)val);
        }

        public virtual object PrepareStatusUb(string val)
        {
            return Storage.StringToDbString(val);
        }


        public virtual object PrepareStatusUb(object val)
        {
            if (val == null) { return null; }
            return PrepareStatusUb((string)val);
        }

        public virtual object PrepareSyRoUb(string val)
        {
            return Storage.StringToDbString(val);
        }


        public virtual object PrepareSyRoUb(object val)
        {
            if (val == null) { return null; }
            return PrepareSyRoUb((string)val);
        }

        public virtual object PrepareSyGrUb(string val)
        {
            return Storage.StringToDbString(val);
        }


        public virtual object PrepareSyGrUb(object val)
        {
            if (val == null) { return null; }
            return PrepareSyGrUb((string)val);
        }

        public virtual object PrepareStatPolisy(string val)
        {
            return Storage.StringToDbString(val);
        }


        public virtual object PrepareStatPolisy(object val)
        {
            if (val == null) { return null; }
            return PrepareStatPolisy((string)val);
        }

        public virtual object PrepareStatCesji(string val)
        {
            return Storage.StringToDbString(val);
        }


        public virtual object PrepareStatCesji(object val)
        {
            if (val == null) { return null; }
            return PrepareStatCesji((string)val);
        }

        public virtual object PrepareRodzCesji(string val)
        {
            return Storage.StringToDbString(val);
        }


        public virtual object PrepareRodzCesji(object val)
        {
            if (val == null) { return null; }
            return PrepareRodzCesji((string)val);
        }

        /// <summary>
        /// The four delegates are, in order: a getter, a setter through the holder's property, a
        /// raw write into its field_ member, and a reader for its dirty flag. The (int) casts
        /// unbox, so the value passed in must be a boxed int; a boxed long or decimal throws.
        /// </summary>
        public virtual void RegisterSyZak(FieldStack reflect)
        {
            reflect.Register("SyZak", "ROB Ubezpieczenia", typeof(int),
             delegate()
             {
                 return SyZak.Konto_synt_;
             },
             delegate(Object val)
             {
                 SyZak.Konto_synt_ = (int)val;
             },
             delegate(Object val)
             {
                 SyZak.field_Konto_synt_ = (int)val;
             },
             delegate()
             {
                 return SyZak.isDirty_Konto_synt_;
             }
            );
        }

        public virtual void RegisterSyStan(FieldStack reflect)
        {
            reflect.Register("SyStan", "ROB Ubezpieczenia", typeof(int),
             delegate()
             {
                 return SyStan.Konto_anal_;
             },
             delegate(Object val)
             {
                 SyStan.Konto_anal_ = (int)val;
             },
             delegate(Object val)
             {
                 SyStan.field_Konto_anal_ = (int)val;
             },
             delegate()
             {
                 return SyStan.isDirty_Konto_anal_;
             }
            );
        }

        public virtual void RegisterSyMod(FieldStack reflect)
        {
            reflect.Register("SyMod", "ROB Ubezpieczenia", typeof(int),
             delegate()
             {
                 return SyMod.Konto_anal_;
             },
             delegate(Object val)
             {
                 SyMod.Konto_anal_ = (int)val;
             },
             delegate(Object val)
             {
                 SyMod.field_Konto_anal_ = (int)val;
             },
             delegate()
             {
                 return SyMod.isDirty_Konto_anal_;
             }
            );
        }

        public virtual void RegisterKRST(FieldStack reflect)
        {
            reflect.Register("KRST", "ROB Ubezpieczenia", typeof(int),
             delegate()
             {
                 return KRST.KRST;
             },
             delegate(Object val)
             {
                 KRST.KRST = (int)val;
             },
             delegate(Object val)
             {
                 KRST.field_KRST = (int)val;
             },
             delegate()
             {
                 return KRST.isDirty_KRST;
             }
            );
        }

        /// <summary>
        /// Same four-delegate layout as RegisterSyZak, with string casts. A non-string, non-null
        /// value throws InvalidCastException.
        /// </summary>
        public virtual void RegisterNrInw(FieldStack reflect)
        {
            reflect.Register("NrInw", "ROB Ubezpieczenia", typeof(string),
             delegate()
             {
                 return NrInw.S_Indeks;
             },
             delegate(Object val)
             {
                 NrInw.S_Indeks = (string)val;
             },
             delegate(Object val)
             {
                 NrInw.field_S_Indeks = (string)val;
             },
             delegate()
             {
                 return NrInw.isDirty_S_Indeks;
             }
            );
        }

        /// <summary>
        /// The second delegate goes through the StatusUb property, so ZeroStr, the dirty flag and
        /// the event all apply. The third writes field_StatusUb directly and skips all three.
        /// </summary>
        public virtual void RegisterStatusUb(FieldStack reflect)
        {
            reflect.Register("StatusUb", "ROB Ubezpieczenia", typeof(string),
             delegate()
             {
                 return StatusUb;
             },
             delegate(Object val)
             {
                 StatusUb = (string)val;
             },
             delegate(Object val)
             {
                 field_StatusUb = (string)val;
             },
             delegate()
             {
                 return isDirty_StatusUb;
             }
            );
        }

        public virtual void RegisterSyRoUb(FieldStack reflect)
        {
            reflect.Register("SyRoUb", "ROB Ubezpieczenia", typeof(string),
             delegate()
             {
                 return SyRoUb.SySlownik;
             },
             delegate(Object val)
             {
                 SyRoUb.SySlownik = (string)val;
             },
             delegate(Object val)
             {
                 SyRoUb.field_SySlownik = (string)val;
             },
             delegate()
             {
                 return SyRoUb.isDirty_SySlownik;
             }
            );
        }

        public virtual void RegisterSyGrUb(FieldStack reflect)
        {
            reflect.Register("SyGrUb", "ROB Ubezpieczenia", typeof(string),
             delegate()
             {
                 return SyGrUb.SySlownik;
             },
             delegate(Object val)
             {
                 SyGrUb.SySlownik = (string)val;
             },
             delegate(Object val)
             {
                 SyGrUb.field_SySlownik = (string)val;
             },
             delegate()
             {
                 return SyGrUb.isDirty_SySlownik;
             }
            );
        }

        /// <summary>
        /// Same layout as RegisterStatusUb: the setter delegate normalizes, flags and raises the
        /// event, while the raw one writes field_StatPolisy as given.
        /// </summary>
        public virtual void RegisterStatPolisy(FieldStack reflect)
        {
            reflect.Register("StatPolisy", "ROB Ubezpieczenia", typeof(string),
             delegate()
             {
                 return StatPolisy;
             },
             delegate(Object val)
             {
                 StatPolisy = (string)val;
             },
             delegate(Object val)
             {
                 field_StatPolisy = (string)val;
             },
             delegate()
             {
                 return isDirty_StatPolisy;
             }
            );
        }

        /// <summary>
        /// Same layout as RegisterStatusUb: the setter delegate normalizes, flags and raises the
        /// event, while the raw one writes field_StatCesji as given.
        /// </summary>
        public virtual void RegisterStatCesji(FieldStack reflect)
        {
            reflect.Register("StatCesji", "ROB Ubezpieczenia", typeof(string),
             delegate()
             {
                 return StatCesji;
             },
             delegate(Object val)
             {
                 StatCesji = (string)val;
             },
             delegate(Object val)
             {
                 field_StatCesji = (string)val;
             },
             delegate()
             {
                 return isDirty_StatCesji;
             }
            );
        }

        public virtual void RegisterRodzCesji(FieldStack reflect)
        {
            reflect.Register("RodzCesji", "ROB Ubezpieczenia", typeof(string),
             delegate()
             {
                 return RodzCesji.SySlownik;
             },
             delegate(Object val)
             {
                 RodzCesji.SySlownik = (string)val;
             },
             delegate(Object val)
             {
                 RodzCesji.field_SySlownik = (string)val;
             },
             delegate()
             {
                 return RodzCesji.isDirty_SySlownik;
             }
            );
        }

        /// <summary>
        /// Set only by the property setters on a real change, and cleared only by ResetDirty.
        /// Insert and Update leave them as they are.
        /// </summary>
        public bool isDirty_StatusUb = false;
        public bool isDirty_StatPolisy = false;
        public bool isDirty_StatCesji = false;

        /// <summary>
        /// Raised only from the property setters, with sender this and null EventArgs. Direct field
        /// writes and the raw-setter delegates raise nothing.
        /// </summary>
        public event System.EventHandler eventUpdate_StatusUb;
        public event System.EventHandler eventUpdate_StatPolisy;
        public event System.EventHandler eventUpdate_StatCesji;

        /// <summary>
        /// Returns the default name even while a SetSource override is active. GetDatabase returns
        /// the shared database name.
        /// </summary>
        public virtual string GetName() { return origSourceName; }
        public virtual string GetDatabase() { return databaseName; }

        /// <summary>
        /// id_num comes first and has no third argument, unlike the other eleven columns, which
        /// each map to the field of the same name. The column order and types match the CREATE
        /// TABLE in CreateTable, except that id_num is IDENTITY there.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> structure = new List<SqlColumn>();
            structure.Add(new SqlColumn("id_num", "int not null"));
            structure.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
            structure.Add(new SqlColumn("SyStan", "int not null", "SyStan"));
            structure.Add(new SqlColumn("SyMod", "int not null", "SyMod"));
            structure.Add(new SqlColumn("KRST", "int not null", "KRST"));
            structure.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
            structure.Add(new SqlColumn("StatusUb", "varchar(1) not null", "StatusUb"));
            structure.Add(new SqlColumn("SyRoUb", "varchar(6) not null", "SyRoUb"));
            structure.Add(new SqlColumn("SyGrUb", "varchar(6) not null", "SyGrUb"));
            structure.Add(new SqlColumn("StatPolisy", "varchar(1) not null", "StatPolisy"));
            structure.Add(new SqlColumn("StatCesji", "varchar(1) not null", "StatCesji"));
            structure.Add(new SqlColumn("RodzCesji", "varchar(6) not null", "RodzCesji"));
            return structure;
        }

        /// <summary>
        /// Returns true if any of the eleven column flags is set. identity and dataRowView play no
        /// part. Once a flag is true, || skips reading the rest.
        /// </summary>
        public virtual bool IsDirty()
        {
            bool result = false;
            result = result || SyZak.isDirty_Konto_synt_;
            result = result || SyStan.isDirty_Konto_anal_;
            result = result || SyMod.isDirty_Konto_anal_;
            result = result || KRST.isDirty_KRST;
            result = result || NrInw.isDirty_S_Indeks;
            result = result || isDirty_StatusUb;
            result = result || SyRoUb.isDirty_SySlownik;
            result = result || SyGrUb.isDirty_SySlownik;
            result = result || isDirty_StatPolisy;
            result = result || isDirty_StatCesji;
            result = result || RodzCesji.isDirty_SySlownik;
            return result;
        }

        /// <summary>
        /// Clears every flag IsDirty reads, so IsDirty returns false until the next real change.
        /// </summary>
        public virtual void ResetDirty()
        {
            SyZak.isDirty_Konto_synt_ = false;
            SyStan.isDirty_Konto_anal_ = false;
            SyMod.isDirty_Konto_anal_ = false;
            KRST.isDirty_KRST = false;
            NrInw.isDirty_S_Indeks = false;
            isDirty_StatusUb = false;
            SyRoUb.isDirty_SySlownik = false;
            SyGrUb.isDirty_SySlownik = false;
            isDirty_StatPolisy = false;
            isDirty_StatCesji = false;
            RodzCesji.isDirty_SySlownik = false;
        }

        /// <summary>
        /// Pushes an override that every later SQL statement, from any instance, uses until
        /// ResetSource. Calls nest, so each SetSource needs exactly one ResetSource.
        /// </summary>
        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }

        /// <summary>
        /// Removes the most recent override. With none left, RemoveAt(-1) throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void ResetSource()
        {
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }

        /// <summary>
        /// SetFields, SetOrder and SetWhereFilter only store the string for GetSource. Nothing here
        /// validates it, and it is passed on unchanged.
        /// </summary>
        public virtual void SetFields(string fields)
        {
            this.fields = fields;
        }

        public virtual void SetOrder(string order)
        {
            this.order = order;
        }

        public virtual void SetWhereFilter(string whereFilter)
        {
            this.whereFilter = whereFilter;
        }

        /// <summary>
        /// Builds the engine from the current fields, filter, order and table name, all read at
        /// call time. Any of these that were never set are passed as null.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            DataEngine engine = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return engine;
        }

        /// <summary>
        /// Six matches the key numbers 1 through 6 that GetKey handles.
        /// </summary>
        public virtual int KeyCount() { return 6; }
        /// <summary>
        /// Returns an ORDER BY column list; with normalOrder false, each column gets DESC. Keys 2
        /// to 4 extend key 1 by adding SyZak, then SyStan, then SyMod in front. Any other number
        /// falls back to key 1, so GetKey(0, false) or GetKey(7, false) returns "KRST DESC, NrInw
        /// DESC, SyRoUb DESC".
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            if (keyNumber == 1)
            {
                if (normalOrder)
                {
                    return "KRST, NrInw, SyRoUb";
                }
                else
                {
                    return "KRST DESC, NrInw DESC, SyRoUb DESC";
                }
            }
            else if (keyNumber == 2)
            {
                if (normalOrder)
                {
                    return "SyZak, KRST, NrInw, SyRoUb";
                }
                else
                {
                    return "SyZak DESC, KRST DESC, NrInw DESC, SyRoUb DESC";
                }
            }
            else if (keyNumber == 3)
            {
                if (normalOrder)
                {
                    return "SyZak, SyStan, KRST, NrInw, SyRoUb";
                }
                else
                {
                    return "SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC, SyRoUb DESC";
                }
            }
            else if (keyNumber == 4)
            {
                if (normalOrder)
                {
                    return "SyZak, SyStan, SyMod, KRST, NrInw, SyRoUb";
                }
                else
                {
                    return "SyZak DESC, SyStan DESC, SyMod DESC, KRST DESC, NrInw DESC, SyRoUb DESC";
                }
            }
            else if (keyNumber == 5)
            {
                if (normalOrder)
                {
                    return "SyRoUb";
                }
                else
                {
                    return "SyRoUb DESC";
                }
            }
            else if (keyNumber == 6)
            {
                if (normalOrder)
                {
                    return "RodzCesji";
                }
                else
                {
                    return "RodzCesji DESC";
                }
            }
            else
            {
                if (normalOrder)
                {
                    return "KRST, NrInw, SyRoUb";
                }
                else
                {
                    return "KRST DESC, NrInw DESC, SyRoUb DESC";
                }
            }
        }

        /// <summary>
        /// Creates the table only when INFORMATION_SCHEMA.TABLES has no table with the raw
        /// SourceName. CREATE uses the safe form of the same name, and any active override applies.
        /// An existing table is left as it is, whatever its columns. IDENTITY(1,1) starts numbering
        /// at 1, which is what lets identity 0 stand for "no row".
        /// </summary>
        public virtual void CreateTable()
        {
            string database = databaseName;
            DataEngine engine = new DataEngine(database, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + this.SQLSafeSourceName + " (id_num int IDENTITY(1,1), SyZak int not null, SyStan int not null, SyMod int not null, KRST int not null, NrInw varchar(10) not null, StatusUb varchar(1) not null, SyRoUb varchar(6) not null, SyGrUb varchar(6) not null, StatPolisy varchar(1) not null, StatCesji varchar(1) not null, RodzCesji varchar(6) not null)");
            engine.Add("TableName", this.SourceName);
            engine.Execute();
        }

        /// <summary>
        /// Returns true while identity is 0, that is, before ReadIdentity or Insert, or after
        /// ResetIdentity. In that case Write inserts.
        /// </summary>
        public virtual bool HasIdentity()
        {
            return identity == 0;
        }

        /// <summary>
        /// After an Insert, identity is nonzero, so a second Write on the same object updates the
        /// row just inserted.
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

        public virtual void Insert()
        {
            // Sends all eleven columns whatever their dirty flags: int columns as they are, string
            // columns through StringToDbString. SELECT SCOPE_IDENTITY() in the same batch returns
            // the id_num generated by this insert.
            DataEngine engine = new DataEngine(databaseName, "INSERT INTO " + this.SQLSafeSourceName + " (SyZak, SyStan, SyMod, KRST, NrInw, StatusUb, SyRoUb, SyGrUb, StatPolisy, StatCesji, RodzCesji) VALUES (@SyZak, @SyStan, @SyMod, @KRST, @NrInw, @StatusUb, @SyRoUb, @SyGrUb, @StatPolisy, @StatCesji, @RodzCesji); SELECT SCOPE_IDENTITY();");
            engine.AddKnown("SyZak", SyZak.Konto_synt_);
            engine.AddKnown("SyStan", SyStan.Konto_anal_);
            engine.AddKnown("SyMod", SyMod.Konto_anal_);
            engine.AddKnown("KRST", KRST.KRST);
            engine.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
            engine.AddKnown("StatusUb", Storage.StringToDbString(StatusUb));
            engine.AddKnown("SyRoUb", Storage.StringToDbString(SyRoUb.SySlownik));
            engine.AddKnown("SyGrUb", Storage.StringToDbString(SyGrUb.SySlownik));
            engine.AddKnown("StatPolisy", Storage.StringToDbString(StatPolisy));
            engine.AddKnown("StatCesji", Storage.StringToDbString(StatCesji));
            engine.AddKnown("RodzCesji", Storage.StringToDbString(RodzCesji.SySlownik));
            engine.InitSource();
            // Storing the new id makes later Write, Update and Delete target the inserted row.
            // Dirty flags and dataRowView are left untouched.
            this.identity = engine.ReadIdentity();
        }

        public virtual void Update()
        {
            DataEngine engine = new DataEngine(databaseName);
            // This local shadows the member set by SetFields; here it collects the SET
            // assignments.
            StringBuilder fields = new StringBuilder();
            if (SyZak.isDirty_Konto_synt_)
            {
                object val = SyZak.Konto_synt_;
                engine.AddKnown("SyZak", val);
                // Adds the separator only before the second and later assignments.
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append ("SyZak=@SyZak");
                // Writes back the same converted value that is sent to the database. This happens
                // before Execute, so the view changes even if the statement fails.
                if (dataRowView != null)
                {
                    dataRowView["SyZak"] = val;
                }
            }
            if (SyStan.isDirty_Konto_anal_)
            {
                object val = SyStan.Konto_anal_;
                engine.AddKnown("SyStan", val);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append ("SyStan=@SyStan");
                if (dataRowView != null)
                {
                    dataRowView["SyStan"] = val;
                }
            }
            if (SyMod.isDirty_Konto_anal_)
            {
                object val = SyMod.Konto_anal_;
                engine.AddKnown("SyMod", val);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append ("SyMod=@SyMod");
                if (dataRowView != null)
                {
                    dataRowView["SyMod"] = val;
                }
            }
            if (KRST.isDirty_KRST)
            {
                object val = KRST.KRST;
                engine.AddKnown("KRST", val);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append ("KRST=@KRST");
                if (dataRowView != null)
                {
                    dataRowView["KRST"] = val;
                }
            }
            if (NrInw.isDirty_S_Indeks)
            {
                object val = Storage.StringToDbString(NrInw.S_Indeks);
                engine.AddKnown("NrInw", val);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append ("NrInw=@NrInw");
                if (dataRowView != null)
                {
                    dataRowView["NrInw"] = val;
                }
            }
            if (isDirty_StatusUb)
            {
                object val = Storage.StringToDbString(StatusUb);
                engine.AddKnown("StatusUb", val);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append ("StatusUb=@StatusUb");
                if (dataRowView != null)
                {
                    dataRowView["StatusUb"] = val;
                }
            }
            if (SyRoUb.isDirty_SySlownik)
            {
                object val = Storage.StringToDbString(SyRoUb.SySlownik);
                engine.AddKnown("SyRoUb", val);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append ("SyRoUb=@SyRoUb");
                if (dataRowView != null)
                {
                    dataRowView["SyRoUb"] = val;
                }
            }
            if (SyGrUb.isDirty_SySlownik)
            {
                object val = Storage.StringToDbString(SyGrUb.SySlownik);
                engine.AddKnown("SyGrUb", val);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append ("SyGrUb=@SyGrUb");
                if (dataRowView != null)
                {
                    dataRowView["SyGrUb"] = val;
                }
            }
            if (isDirty_StatPolisy)
            {
                object val = Storage.StringToDbString(StatPolisy);
                engine.AddKnown("StatPolisy", val);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append ("StatPolisy=@StatPolisy");
                if (dataRowView != null)
                {
                    dataRowView["StatPolisy"] = val;
                }
            }
            if (isDirty_StatCesji)
            {
                object val = Storage.StringToDbString(StatCesji);
                engine.AddKnown("StatCesji", val);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append ("StatCesji=@StatCesji");
                if (dataRowView != null)
                {
                    dataRowView["StatCesji"] = val;
                }
            }
            if (RodzCesji.isDirty_SySlownik)
            {
                object val = Storage.StringToDbString(RodzCesji.SySlownik);
                engine.AddKnown("RodzCesji", val);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append ("RodzCesji=@RodzCesji");
                if (dataRowView != null)
                {
                    dataRowView["RodzCesji"] = val;
                }
            }
            // With no dirty columns, no statement runs, and the parameters already added go away
            // with the engine.
            if (fields.Length > 0)
            {
                // The key is added only when a statement will run; it targets the row set by
                // ReadIdentity or Insert.
                engine.Add("KeyIdentity", identity);
                engine.SetSQL("UPDATE " + this.SQLSafeSourceName + " SET " + fields + " WHERE id_num=@KeyIdentity");
                engine.Execute();
            }
        }

        /// <summary>
        /// Deletes the row whose id_num equals identity. identity, dataRowView and the column
        /// values are all kept.
        /// </summary>
        public virtual void Delete()
        {
            DataEngine engine = new DataEngine(databaseName);
            engine.Add("KeyIdentity", identity);
            engine.SetSQL("DELETE FROM " + this.SQLSafeSourceName + " WHERE id_num=@KeyIdentity");
            engine.Execute();
        }
    }
}
