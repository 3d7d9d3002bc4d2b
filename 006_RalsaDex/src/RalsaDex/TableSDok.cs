/*
 * Maps one row of a seven-column SQL Server table to an object, tracks edits field by field and
 * writes them back. Column values live partly in helper data objects (Rok, SyDok, NaDok, GrDok,
 * SyOper) and partly in the two string fields RoOper and GrNr, each with its own dirty flag;
 * IsDirty, ResetDirty and Update read all seven flags. The identity fields hold the key (Rok,
 * SyDok) of the row as loaded, so ReadIdentity or Insert must run before Update or Delete can
 * address a row, and Write picks Insert or Update from them. The table name used in SQL comes from
 * a static stack that SetSource and ResetSource push and pop around work on another table.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using KMPRuntime.Database;
using KMPRuntime.Lang;


namespace RalsaDex {

public class TableSDok : ISqlTable {
    // ----- Source from physical table ------
    static string databaseName = "ZentenorSQL";
    /// <summary>
    /// Base table name, used whenever no source has been pushed; GetName always returns it, even
    /// while a pushed name is in effect for the SQL statements.
    /// </summary>
    static string origSourceName = "sldok";

    // ------ Source from String ------
    static List<string> tempSourceName = new List<string>();
    /// <summary>
    /// The last pushed source wins while any are pushed, so a nested SetSource call changes the
    /// name in use until its ResetSource.
    /// </summary>
    string SourceName { get { return ((tempSourceName.Count > 0) ? tempSourceName[tempSourceName.Count - 1] : origSourceName); } }
    /// <summary>
    /// Every statement this class builds (GetSource, CreateTable, Insert, Update, Delete) puts this
    /// form in the table position, while CreateTable's catalog lookups compare against the raw
    /// SourceName.
    /// </summary>
    string SQLSafeSourceName { get { return KMPRuntime.Database.DataEngine.MakeSafeName(SourceName); } }

    // ---- Formats of the fields ----
    const string format_RoOper              = "U";
    /// <summary>
    /// Passed to ZeroStr when GrNr is initialised and assigned; the GrNr column is varchar(3),
    /// three characters like this format string.
    /// </summary>
    const string format_GrNr                = "UUU";

    // ---- All Data objects ----
    DataRok data_Rok                        = new DataRok();
    DataSY_dokumentu_Z data_SyDok           = new DataSY_dokumentu_Z();
    DataNazwisko data_NaDok                 = new DataNazwisko();
    /// <summary>
    /// Same data type as SyDok but a separate instance, so the two hold their values and dirty
    /// flags independently.
    /// </summary>
    DataSY_dokumentu_Z data_GrDok           = new DataSY_dokumentu_Z();
    /// <summary>
    /// Starts as the ZeroStr result for an empty string with this field's format, the same
    /// normalisation the setter applies to every assigned value.
    /// </summary>
    public string field_RoOper              = KMPRuntime.Lang.Language.ZeroStr("", format_RoOper);
    DataSySlownik data_SyOper               = new DataSySlownik();
    public string field_GrNr                = KMPRuntime.Lang.Language.ZeroStr("", format_GrNr);

    // ---- Reference to objects ----
    public virtual DataRok Rok                  { get { return data_Rok; } }
    public virtual DataSY_dokumentu_Z SyDok     { get { return data_SyDok; } }
    public virtual DataNazwisko NaDok           { get { return data_NaDok; } }
    public virtual DataSY_dokumentu_Z GrDok     { get { return data_GrDok; } }
    public virtual string FormatRoOper          { get { return format_RoOper; } }
    public virtual string RoOper                {
            get {
                return field_RoOper;
            }
            set {
                // The incoming value is normalised with ZeroStr before comparing, so assigning a
                // value that normalises to the stored one leaves the dirty flag unset and raises
                // no event.
                if (field_RoOper != KMPRuntime.Lang.Language.ZeroStr(value, format_RoOper)) {
                    field_RoOper = KMPRuntime.Lang.Language.ZeroStr(value, format_RoOper);
                    isDirty_RoOper = true;
                    if (eventUpdate_RoOper != null) {
                        // Raised after the field and the dirty flag are already updated, with null
                        // EventArgs, so handlers read the new value.
                        eventUpdate_RoOper(this, null);
                    }
                }
            }
        }
    public virtual DataSySlownik SyOper         { get { return data_SyOper; } }
    public virtual string FormatGrNr            { get { return format_GrNr; } }
    public virtual string GrNr                  {
            get {
                return field_GrNr;
            }
            set {
                if (field_GrNr != KMPRuntime.Lang.Language.ZeroStr(value, format_GrNr)) {
                    field_GrNr = KMPRuntime.Lang.Language.ZeroStr(value, format_GrNr);
                    isDirty_GrNr = true;
                    if (eventUpdate_GrNr != null) {
                        eventUpdate_GrNr(this, null);
                    }
                }
            }
        }

    // ---- Reference to object may throw the event update ----
    public bool isDirty_RoOper;
    /// <summary>
    /// Set only by the GrNr setter and cleared only by ResetDirty; the raw setter registered in
    /// RegisterGrNr leaves it untouched.
    /// </summary>
    public bool isDirty_GrNr;

    // ---- Events when objects may changed ----
    public event EventHandler eventUpdate_RoOper;
    /// <summary>
    /// Raised only from the RoOper and GrNr setters, which ReadRoOper, ReadGrNr and the registered
    /// setters also go through; the raw setters do not raise them.
    /// </summary>
    public event EventHandler eventUpdate_GrNr;

    // ---- Temporary ruler of the primary key of each record ----
    DataRowView dataRowView = null;
    /// <summary>
    /// Key of the row as it was loaded or last written, kept apart from the current Rok and SyDok
    /// values so that Update and Delete still reach the stored row after the key fields are edited.
    /// A null in either part makes HasIdentity return true and Write insert.
    /// </summary>
    int?    identityRok     = null;
    string  identitySyDok   = null;

    /// <summary>
    /// Clears the held key and view, so the next Write inserts a new row instead of updating one.
    /// </summary>
    public virtual void ResetIdentity() {
        this.dataRowView    = null;
        this.identityRok    = null;
        this.identitySyDok  = null;
    }
    /// <summary>
    /// Keeps the view so Update can mirror written values into it, and copies only the key columns
    /// from it; field values are loaded separately through the Read methods.
    /// </summary>
    public virtual void ReadIdentity(System.Data.DataRowView dataRowView) {
        this.dataRowView    = dataRowView;
        this.identityRok    = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Rok"]);
        this.identitySyDok  = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyDok"]);
    }
    /// <summary>
    /// Takes the key from the current field values; called after an insert and after an update that
    /// changed Rok or SyDok.
    /// </summary>
    private void UpdateIdentity() {
        this.identityRok    = Rok.field_Rok;
        this.identitySyDok  = SyDok.field_SY_dokumentu_Z;
    }

    // ---- Refresh only data one field
    public virtual void ReadRok(System.Data.DataRowView dataRowView)                { Rok.Rok		            = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Rok"]); }
    public virtual void ReadSyDok(System.Data.DataRowView dataRowView)              { SyDok.SY_dokumentu_Z	    = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyDok"]); }
    public virtual void ReadNaDok(System.Data.DataRowView dataRowView)              { NaDok.Nazwisko	        = KMPRuntime.Database.Storage.DbStringToString(dataRowView["NaDok"]); }
    public virtual void ReadGrDok(System.Data.DataRowView dataRowView)              { GrDok.SY_dokumentu_Z	    = KMPRuntime.Database.Storage.DbStringToString(dataRowView["GrDok"]); }
    /// <summary>
    /// Goes through the RoOper setter, so a value differing from the current one marks the field
    /// dirty and raises eventUpdate_RoOper; ResetDirty is needed after loading if loaded values
    /// should not count as edits.
    /// </summary>
    public virtual void ReadRoOper(System.Data.DataRowView dataRowView)             { RoOper                    = KMPRuntime.Database.Storage.DbStringToString(dataRowView["RoOper"]); }
    public virtual void ReadSyOper(System.Data.DataRowView dataRowView)             { SyOper.SySlownik	        = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyOper"]); }
    public virtual void ReadGrNr(System.Data.DataRowView dataRowView)               { GrNr                      = KMPRuntime.Database.Storage.DbStringToString(dataRowView["GrNr"]); }

    // ---- Prepare the format of each value
    public virtual object PrepareRok(decimal val)                   { return (int)val; }
    /// <summary>
    /// Null passes through as null; otherwise the value goes through NumberToDecimal and the
    /// decimal overload, whose cast to int drops the fraction toward zero (12.7 gives 12) and
    /// throws OverflowException outside the int range.
    /// </summary>
    public virtual object PrepareRok(object val)                    { return (val != null ? PrepareRok(KMPRuntime.Database.Storage.NumberToDecimal(val)) : (object)null); }
    public virtual object PrepareSyDok(string val)                  { return KMPRuntime.Database.Storage.StringToDbString(val); }
    /// <summary>
    /// Each object overload returns null for null and otherwise casts to string, so a non-string
    /// argument throws InvalidCastException before StringToDbString runs.
    /// </summary>
    public virtual object PrepareSyDok(object val)                  { return (val != null ? PrepareSyDok((string)val) : (object)null); }
    public virtual object PrepareNaDok(string val)                  { return KMPRuntime.Database.Storage.StringToDbString(val); }
    public virtual object PrepareNaDok(object val)                  { return (val != null ? PrepareNaDok((string)val) : (object)null); }
    public virtual object PrepareGrDok(string val)                  { return KMPRuntime.Database.Storage.StringToDbString(val); }
    public virtual object PrepareGrDok(object val)                  { return (val != null ? PrepareGrDok((string)val) : (object)null); }
    public virtual object PrepareRoOper(string val)                 { return KMPRuntime.Database.Storage.StringToDbString(val); }
    public virtual object PrepareRoOper(object val)                 { return (val != null ? PrepareRoOper((string)val) : (object)null); }
    public virtual object PrepareSyOper(string val)                 { return KMPRuntime.Database.Storage.StringToDbString(val); }
    public virtual object PrepareSyOper(object val)                 { return (val != null ? PrepareSyOper((string)val) : (object)null); }
    public virtual object PrepareGrNr(string val)                   { return KMPRuntime.Database.Storage.StringToDbString(val); }
    public virtual object PrepareGrNr(object val)                   { return (val != null ? PrepareGrNr((string)val) : (object)null); }

    // ---- Enable the acceess of field using pointers
    public virtual void RegisterRok(KMPRuntime.Lang.FieldStack reflect) {
        // Registers four delegates under the name Rok in group SDok: a getter, a setter through
        // the Rok property, a raw setter that assigns field_Rok directly instead of the property,
        // and a query of the dirty flag.
        reflect.Register("Rok", "SDok", typeof(int),
            delegate() {
                return Rok.Rok;
            },
            delegate(object val) {
                Rok.Rok = (int)val;
            },
            delegate(object val) {
                Rok.field_Rok = (int)val;
            },
            delegate() {
                return Rok.isDirty_Rok;
            }
        );
    }
    public virtual void RegisterSyDok(KMPRuntime.Lang.FieldStack reflect) {
        reflect.Register("SyDok", "SDok", typeof(string),
            delegate() {
                return SyDok.SY_dokumentu_Z;
            },
            delegate(object val) {
                SyDok.SY_dokumentu_Z = (string)val;
            },
            delegate(object val) {
                SyDok.field_SY_dokumentu_Z = (string)val;
            },
            delegate() {
                return SyDok.isDirty_SY_dokumentu_Z;
            }
        );
    }
    public virtual void RegisterNaDok(KMPRuntime.Lang.FieldStack reflect) {
        reflect.Register("NaDok", "SDok", typeof(string),
            delegate() {
                return NaDok.Nazwisko;
            },
            delegate(object val) {
                NaDok.Nazwisko = (string)val;
            },
            delegate(object val) {
                NaDok.field_Nazwisko = (string)val;
            },
            delegate() {
                return NaDok.isDirty_Nazwisko;
            }
        );
    }
    public virtual void RegisterGrDok(KMPRuntime.Lang.FieldStack reflect) {
        reflect.Register("GrDok", "SDok", typeof(string),
            delegate() {
                return GrDok.SY_dokumentu_Z;
            },
            delegate(object val) {
                GrDok.SY_dokumentu_Z = (string)val;
            },
            delegate(object val) {
                GrDok.field_SY_dokumentu_Z = (string)val;
            },
            delegate() {
                return GrDok.isDirty_SY_dokumentu_Z;
            }
        );
    }
    public virtual void RegisterRoOper(KMPRuntime.Lang.FieldStack reflect) {
        reflect.Register("RoOper", "SDok", typeof(string),
            delegate() {
                return RoOper;
            },
            delegate(object val) {
                RoOper = (string)val;
            },
            delegate(object val) {
                // Writes the field directly, skipping ZeroStr, the dirty flag and
                // eventUpdate_RoOper, so a value stored this way is not normalised and does not by
                // itself make Update send it.
                field_RoOper = (string)val;
            },
            delegate() {
                return isDirty_RoOper;
            }
        );
    }
    public virtual void RegisterSyOper(KMPRuntime.Lang.FieldStack reflect) {
        reflect.Register("SyOper", "SDok", typeof(string),
            delegate() {
                return SyOper.SySlownik;
            },
            delegate(object val) {
                SyOper.SySlownik = (string)val;
            },
            delegate(object val) {
                SyOper.field_SySlownik = (string)val;
            },
            delegate() {
                return SyOper.isDirty_SySlownik;
            }
        );
    }
    public virtual void RegisterGrNr(KMPRuntime.Lang.FieldStack reflect) {
        reflect.Register("GrNr", "SDok", typeof(string),
            delegate() {
                return GrNr;
            },
            delegate(object val) {
                GrNr = (string)val;
            },
            delegate(object val) {
                // Like the RoOper raw setter: no ZeroStr, no dirty flag, no event.
                field_GrNr = (string)val;
            },
            delegate() {
                return isDirty_GrNr;
            }
        );
    }

    // ---- Data definition of physical table ----
    public virtual string GetName()     { return origSourceName; }
    /// <summary>
    /// Static, so every instance and every pushed source share this database.
    /// </summary>
    public virtual string GetDatabase() { return databaseName; }
    /// <summary>
    /// Lists the same seven column definitions that CreateTable embeds as literal SQL; the two have
    /// to be changed together to stay in agreement.
    /// </summary>
    public virtual List<KMPRuntime.Database.SqlColumn> GetStructure() {
        List<KMPRuntime.Database.SqlColumn> column = new List<KMPRuntime.Database.SqlColumn>();
        
            column.Add(new KMPRuntime.Database.SqlColumn("Rok", "int not null", "Rok"));
        
            column.Add(new KMPRuntime.Database.SqlColumn("SyDok", "varchar(3) not null", "SyDok"));
        
            column.Add(new KMPRuntime.Database.SqlColumn("NaDok", "varchar(20) not null", "NaDok"));
        
            column.Add(new KMPRuntime.Database.SqlColumn("GrDok", "varchar(3) not null", "GrDok"));
        
            column.Add(new KMPRuntime.Database.SqlColumn("RoOper", "varchar(1) not null", "RoOper"));
        
            column.Add(new KMPRuntime.Database.SqlColumn("SyOper", "varchar(6) not null", "SyOper"));
        
            column.Add(new KMPRuntime.Database.SqlColumn("GrNr", "varchar(3) not null", "GrNr"));
        
        return column;
    }

    // ---- Clean all dirty variables ------
    public virtual bool IsDirty() {
        // Each helper object and each of the two own fields contributes one flag; the result is
        // true as soon as any of the seven is set.
        bool dirty = false;
        dirty = dirty || Rok.isDirty_Rok;
        dirty = dirty || SyDok.isDirty_SY_dokumentu_Z;
        dirty = dirty || NaDok.isDirty_Nazwisko;
        dirty = dirty || GrDok.isDirty_SY_dokumentu_Z;
        dirty = dirty || isDirty_RoOper;
        dirty = dirty || SyOper.isDirty_SySlownik;
        dirty = dirty || isDirty_GrNr;
        return dirty;
    }
    /// <summary>
    /// Clears all seven flags; neither Insert nor Update does this, so calling it after a write
    /// keeps already sent values out of the next Update.
    /// </summary>
    public virtual void ResetDirty() {
        Rok.isDirty_Rok = false;
        SyDok.isDirty_SY_dokumentu_Z = false;
        NaDok.isDirty_Nazwisko = false;
        GrDok.isDirty_SY_dokumentu_Z = false;
        isDirty_RoOper = false;
        SyOper.isDirty_SySlownik = false;
        isDirty_GrNr = false;
    }

    // ----- Set/Reset sources before Insert -----
    public static void SetSource(string source) {
        // The stack is static, so a pushed name applies to every instance until popped; pushes and
        // pops must nest, the last pushed being the first popped.
        tempSourceName.Add(source);
    }
    public static void ResetSource() {
        // Removes the most recent push; with nothing pushed the index is -1 and RemoveAt throws
        // ArgumentOutOfRangeException.
        tempSourceName.RemoveAt(tempSourceName.Count - 1);
    }

    // ------- Set/Reset some restrictions before Read ------
    string fields;
    string order;
    string whereFilter;
    /// <summary>
    /// These three settings stay on the instance across calls and are read only when GetSource
    /// builds its engine, so they must be set before GetSource is called.
    /// </summary>
    public virtual void SetFields(string fields) {
        this.fields = fields;
    }
    public virtual void SetOrder(string order) {
        this.order = order;
    }
    public virtual void SetWhereFilter(string whereFilter) {
        this.whereFilter = whereFilter;
    }

    // -------- Get DataEngine pointer ---------
    public virtual KMPRuntime.Database.DataEngine GetSource() {
        // Builds a new engine on each call from the current field list, filter, order and the
        // currently active source name.
        KMPRuntime.Database.DataEngine data = new KMPRuntime.Database.DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
        return data;
    }

    // ------- Get key lists -----------
    public virtual int KeyCount() {
        // Matches the four numbered cases in GetKey; CreateTable adds a primary key only when this
        // is above zero.
        return 4;
    }
    /// <summary>
    /// Returns the column list of a key for ordering; normalOrder false puts DESC on every column,
    /// e.g. key 3 reversed is "Rok DESC, RoOper DESC, SyDok DESC". Key 1 also supplies the primary
    /// key columns in CreateTable.
    /// </summary>
    public virtual string GetKey(int keyNumber, bool normalOrder) {
        if (keyNumber == 1) {
            if (normalOrder) {
                return "Rok, SyDok";
            } else {
                return "Rok DESC, SyDok DESC";
            }
        } else if (keyNumber == 2) {
            if (normalOrder) {
                return "Rok, NaDok";
            } else {
                return "Rok DESC, NaDok DESC";
            }
        } else if (keyNumber == 3) {
            if (normalOrder) {
                return "Rok, RoOper, SyDok";
            } else {
                return "Rok DESC, RoOper DESC, SyDok DESC";
            }
        } else if (keyNumber == 4) {
            if (normalOrder) {
                return "Rok, GrDok, SyDok";
            } else {
                return "Rok DESC, GrDok DESC, SyDok DESC";
            }
        } else {
            // Any number other than 1 to 4, including 0 or negatives, falls back to key 1.
            if (normalOrder) {
                return "Rok, SyDok";
            } else {
                return "Rok DESC, SyDok DESC";
            }
        }
    }



    // ------- Database methods ------
    public virtual void CreateTable() {
        string database = databaseName;
        // IF NOT EXISTS makes the call harmless when the table already exists; the lookup matches
        // TABLE_NAME against the raw name while CREATE TABLE uses the safe form.
        KMPRuntime.Database.DataEngine data = new KMPRuntime.Database.DataEngine(database,
                "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" 
              + SourceName
              + "') CREATE TABLE "
              + SQLSafeSourceName
              + " ("
                + "Rok int not null, SyDok varchar(3) not null, NaDok varchar(20) not null, GrDok varchar(3) not null, RoOper varchar(1) not null, SyOper varchar(6) not null, GrNr varchar(3) not null"
              + ")");
        data.Execute();

        bool hasIdentity = true;

        // GetType gives the runtime type and the lookup wants a field named exactly identity;
        // identityRok and identitySyDok do not match that name, so for this class itself
        // hasIdentity comes out false.
        System.Reflection.FieldInfo infoIdentity = GetType().GetField("identity",
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        hasIdentity = (infoIdentity != null);

        // With databaseName fixed to ZentenorSQL and KeyCount returning 4, this condition holds
        // whenever no identity field is found.
        if (!hasIdentity && databaseName != "INFRA_ROB" && KeyCount() > 0) {
            // Adds a clustered primary key named PK_ plus the source name over GetKey(1, true),
            // that is Rok and SyDok, only if the table has no primary key yet, so repeated calls
            // do not fail on an existing key.
            data.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" 
                      + SourceName
                      + "' and CONSTRAINT_TYPE='PRIMARY KEY') alter table "
                      + SQLSafeSourceName
                      + " add constraint PK_"
                      + SourceName
                      + " primary key clustered ("
                      + GetKey(1, true)
                      + ")");
            data.Execute();
        }
    }

    // ------- Inserts, Updates and Delete methods -------
    public virtual bool HasIdentity() {
        // True when either key part is missing, which sends Write to Insert; a full key sends it
        // to Update.
        return (identityRok == null || identitySyDok == null);
    }
    public virtual void Write() {
        if (HasIdentity())  {
            Insert();
        } else {
            Update();
        }
    }
    public virtual void Insert() {
        // Every column is sent, dirty or not, through named parameters rather than values placed
        // in the SQL text.
        DataEngine data = new DataEngine(databaseName,
                "INSERT INTO " + SQLSafeSourceName + " (Rok, SyDok, NaDok, GrDok, RoOper, SyOper, GrNr) "
                      + "VALUES (@Rok, @SyDok, @NaDok, @GrDok, @RoOper, @SyOper, @GrNr); "
                      + "SELECT SCOPE_IDENTITY();"
                      );

        data.AddKnown("Rok", Rok.Rok);
        data.AddKnown("SyDok", KMPRuntime.Database.Storage.StringToDbString(SyDok.SY_dokumentu_Z));
        data.AddKnown("NaDok", KMPRuntime.Database.Storage.StringToDbString(NaDok.Nazwisko));
        data.AddKnown("GrDok", KMPRuntime.Database.Storage.StringToDbString(GrDok.SY_dokumentu_Z));
        data.AddKnown("RoOper", KMPRuntime.Database.Storage.StringToDbString(RoOper));
        data.AddKnown("SyOper", KMPRuntime.Database.Storage.StringToDbString(SyOper.SySlownik));
        data.AddKnown("GrNr", KMPRuntime.Database.Storage.StringToDbString(GrNr));
        data.InitSource();

        // After the insert the current Rok and SyDok become the held key, so a following Write
        // updates this row; the dirty flags are left as they were.
        UpdateIdentity();
    }

	// ---- Update data to SQL server database ----
    public virtual void Update() {
        DataEngine data = new DataEngine(databaseName);

        // Without a held key there is no row to address, so nothing is written and no error is
        // raised.
        if (identityRok == null || identitySyDok == null) {
            return;
        }

        StringBuilder update = new StringBuilder();

        // Each dirty field adds one "column=@column" item and its parameter; a clean field stays
        // out of the SET list entirely.
        if (Rok.isDirty_Rok) {
            object sqlValue = Rok.Rok;
            data.AddKnown("Rok", sqlValue);
            if (update.Length > 0) { update.Append(", "); }
            update.Append("Rok=@Rok");

            // Mirrors the written value into the loaded view so a bound view matches the database
            // without a reload.
            if (dataRowView != null) { dataRowView["Rok"] = sqlValue; }
        }
        if (SyDok.isDirty_SY_dokumentu_Z) {
            object sqlValue = KMPRuntime.Database.Storage.StringToDbString(SyDok.SY_dokumentu_Z);
            data.AddKnown("SyDok", sqlValue);
            if (update.Length > 0) { update.Append(", "); }
            update.Append("SyDok=@SyDok");

            if (dataRowView != null) { dataRowView["SyDok"] = sqlValue; }
        }
        if (NaDok.isDirty_Nazwisko) {
            object sqlValue = KMPRuntime.Database.Storage.StringToDbString(NaDok.Nazwisko);
            data.AddKnown("NaDok", sqlValue);
            if (update.Length > 0) { update.Append(", "); }
            update.Append("NaDok=@NaDok");

            if (dataRowView != null) { dataRowView["NaDok"] = sqlValue; }
        }
        if (GrDok.isDirty_SY_dokumentu_Z) {
            object sqlValue = KMPRuntime.Database.Storage.StringToDbString(GrDok.SY_dokumentu_Z);
            data.AddKnown("GrDok", sqlValue);
            if (update.Length > 0) { update.Append(", "); }
            update.Append("GrDok=@GrDok");

            if (dataRowView != null) { dataRowView["GrDok"] = sqlValue; }
        }
        if (isDirty_RoOper) {
            object sqlValue = KMPRuntime.Database.Storage.StringToDbString(RoOper);
            data.AddKnown("RoOper", sqlValue);
            if (update.Length > 0) { update.Append(", "); }
            update.Append("RoOper=@RoOper");

            if (dataRowView != null) { dataRowView["RoOper"] = sqlValue; }
        }
        if (SyOper.isDirty_SySlownik) {
            object sqlValue = KMPRuntime.Database.Storage.StringToDbString(SyOper.SySlownik);
            data.AddKnown("SyOper", sqlValue);
            if (update.Length > 0) { update.Append(", "); }
            update.Append("SyOper=@SyOper");

            if (dataRowView != null) { dataRowView["SyOper"] = sqlValue; }
        }
        if (isDirty_GrNr) {
            object sqlValue = KMPRuntime.Database.Storage.StringToDbString(GrNr);
            data.AddKnown("GrNr", sqlValue);
            if (update.Length > 0) { update.Append(", "); }
            update.Append("GrNr=@GrNr");

            if (dataRowView != null) { dataRowView["GrNr"] = sqlValue; }
        }

        // Example: if only NaDok and GrNr are dirty, the statement is UPDATE with SET
        // NaDok=@NaDok, GrNr=@GrNr WHERE Rok=@KeyRok AND SyDok=@KeySyDok; with no dirty field no
        // statement is sent.
        if (update.Length > 0) {
            // The old key goes in under separate Key names, so a changed Rok or SyDok is written
            // as a new value while the WHERE clause still finds the row under its held key.
            data.AddKnown("KeyRok", identityRok.Value);
            data.AddKnown("KeySyDok", KMPRuntime.Database.Storage.StringToDbString(identitySyDok));
            data.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + update + " WHERE Rok=@KeyRok AND SyDok=@KeySyDok");
            data.Execute();
            // Moves the held key to the new values so later updates and deletes target the row
            // under its changed key.
            if (Rok.isDirty_Rok || SyDok.isDirty_SY_dokumentu_Z) {
                UpdateIdentity();
            }
        }
    }

	// ---- Delete data from SQL server database ----
    public virtual void Delete() {
        DataEngine data = new DataEngine(databaseName);

        // Requires a held key from ReadIdentity, Insert or an earlier Update; with identityRok
        // null, Value throws InvalidOperationException before any SQL runs. The held key stays set
        // afterwards, so ResetIdentity is needed before Write should insert again.
        data.AddKnown("KeyRok", identityRok.Value);
        data.AddKnown("KeySyDok", KMPRuntime.Database.Storage.StringToDbString(identitySyDok));
        data.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND SyDok=@KeySyDok");
        data.Execute();
    }
}

}
