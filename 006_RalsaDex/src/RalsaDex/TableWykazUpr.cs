/*
 * Maps one row of a seven-column table (Rok, Klucz, Nazwa, Opis, NrKol, CzyDane, Slownik) in the
 * INFRA_ROB database to an object with change tracking, and reads, inserts, updates and deletes
 * that row. Values come in through the Read methods or the property setters, and each setter that
 * changes a value sets a dirty flag and raises that column's event. The row's key (Rok plus Klucz)
 * is held apart from the editable values, in identityRok and identityKlucz. Write inserts when
 * either key part is missing and otherwise updates only the dirty columns, matching the row by
 * that held key. A static stack of table names lets callers point every instance at another table
 * for a while.
 */
namespace RalsaDex
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using KMPRuntime.Lang;
    using KMPRuntime.Database;
    using System.Text;

    /// <summary>
    /// Implements ISqlTable. The Rok column lives in a separate DataRok object, which has its own
    /// field_Rok and isDirty_Rok. The other six columns are held directly in this class.
    /// </summary>
    public class TableWykazUpr : ISqlTable
    {
        #region Table INFO

        private static string databaseName = "INFRA_ROB";
        private static string origSourceName = "a_rob39";
        /// <summary>
        /// Static, so it is shared by every instance. SetSource and ResetSource use it as a stack.
        /// GetName ignores it and always returns origSourceName.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();

        private string SourceName
        {
            get
            {
                // While any override from SetSource is present, the most recently pushed one is used.
                // Otherwise the table name is origSourceName.
                return tempSourceName.Count > 0 ? tempSourceName[tempSourceName.Count - 1] : origSourceName;
            }
        }

        /// <summary>
        /// Every generated SQL statement uses this escaped form of the current table name. The
        /// exception is the existence check in CreateTable, which embeds the raw SourceName in a
        /// string literal.
        /// </summary>
        private string SQLSafeSourceName
        {
            get
            {
                return DataEngine.MakeSafeName(SourceName);
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Rok is read-only here: the property hands out the same DataRok object, and callers
        /// change the year through its own Rok member.
        /// </summary>
        private DataRok data_Rok = new DataRok();
        public virtual DataRok Rok
        {
            get { return data_Rok; }
        }

        private const string format_Klucz = "XXXXXXXXXXXXXXXXXXXX";
        public string field_Klucz = Language.ZeroStr("", format_Klucz);
        public virtual string FormatKlucz
        {
            get { return format_Klucz; }
        }
        /// <summary>
        /// Each string column follows this pattern. The incoming value is first normalized with
        /// Language.ZeroStr and its format. Only when the normalized value differs from the stored
        /// one does the setter store it, set the dirty flag and raise the event. Assigning a value
        /// that normalizes to the current one leaves both the flag and the listeners untouched.
        /// </summary>
        public virtual string Klucz
        {
            get { return field_Klucz; }
            set
            {
                if (field_Klucz != Language.ZeroStr(value, format_Klucz))
                {
                    field_Klucz = Language.ZeroStr(value, format_Klucz);
                    isDirty_Klucz = true;
                    if (updateKlucz != null)
                        updateKlucz(this, null);
                }
            }
        }

        private const string format_Nazwa = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Nazwa = Language.ZeroStr("", format_Nazwa);
        public virtual string FormatNazwa
        {
            get { return format_Nazwa; }
        }
        public virtual string Nazwa
        {
            get { return field_Nazwa; }
            set
            {
                if (field_Nazwa != Language.ZeroStr(value, format_Nazwa))
                {
                    field_Nazwa = Language.ZeroStr(value, format_Nazwa);
                    isDirty_Nazwa = true;
                    if (updateNazwa != null)
                        updateNazwa(this, null);
                }
            }
        }

        private const string format_Opis = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Opis = Language.ZeroStr("", format_Opis);
        public virtual string FormatOpis
        {
            get { return format_Opis; }
        }
        public virtual string Opis
        {
            get { return field_Opis; }
            set
            {
                if (field_Opis != Language.ZeroStr(value, format_Opis))
                {
                    field_Opis = Language.ZeroStr(value, format_Opis);
                    isDirty_Opis = true;
                    if (updateOpis != null)
                        updateOpis(this, null);
                }
            }
        }

        /// <summary>
        /// Format for NrKol. It is used only by the NrKol_String conversions, not by the int
        /// setter.
        /// </summary>
        private const string format_NrKol = "#######";
        public int field_NrKol;
        public virtual string FormatNrKol
        {
            get { return format_NrKol; }
        }
        public virtual int NrKol
        {
            get { return field_NrKol; }
            set
            {
                if (field_NrKol != value)
                {
                    field_NrKol = value;
                    isDirty_NrKol = true;
                    if (updateNrKol != null)
                        updateNrKol(this, null);
                }
            }
        }
        /// <summary>
        /// Text form of NrKol. The getter formats it with Language.Str, and the setter parses with
        /// Language.ValInt and then goes through NrKol, so a parsed change still sets the dirty
        /// flag and raises the event.
        /// </summary>
        public virtual string NrKol_String
        {
            get { return Language.Str(NrKol, format_NrKol); }
            set { NrKol = Language.ValInt(value, format_NrKol); }
        }

        private const string format_CzyDane = "X";
        public bool field_CzyDane;
        public virtual string FormatCzyDane
        {
            get { return format_CzyDane; }
        }
        public virtual bool CzyDane
        {
            get { return field_CzyDane; }
            set
            {
                if (field_CzyDane != value)
                {
                    field_CzyDane = value;
                    isDirty_CzyDane = true;
                    if (updateCzyDane != null)
                        updateCzyDane(this, null);
                }
            }
        }
        /// <summary>
        /// Text form of CzyDane, converted with Language.Str and Language.ValBool. The setter goes
        /// through CzyDane, so it follows the same change and dirty rules.
        /// </summary>
        public virtual string CzyDane_String
        {
            get { return Language.Str(CzyDane, format_CzyDane); }
            set { CzyDane = Language.ValBool(value, format_CzyDane); }
        }

        private const string format_Slownik = "XXXXXXXXXXXXXXXXXXXX";
        public string field_Slownik = Language.ZeroStr("", format_Slownik);
        public virtual string FormatSlownik
        {
            get { return format_Slownik; }
        }
        public virtual string Slownik
        {
            get { return field_Slownik; }
            set
            {
                if (field_Slownik != Language.ZeroStr(value, format_Slownik))
                {
                    field_Slownik = Language.ZeroStr(value, format_Slownik);
                    isDirty_Slownik = true;
                    if (updateSlownik != null)
                        updateSlownik(this, null);
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Each column event has explicit add and remove accessors over a private delegate. The
        /// setters raise it with this object as sender and null event arguments, and only after the
        /// stored value has actually changed.
        /// </summary>
        public event EventHandler eventUpdate_Klucz
        {
            add
            {
                updateKlucz += value;
            }
            remove
            {
                updateKlucz -= value;
            }
        }
        private EventHandler updateKlucz;

        public event EventHandler eventUpdate_Nazwa
        {
            add
            {
                updateNazwa += value;
            }
            remove
            {
                updateNazwa -= value;
            }
        }
        private EventHandler updateNazwa;

        public event EventHandler eventUpdate_Opis
        {
            add
            {
                updateOpis += value;
            }
            remove
            {
                updateOpis -= value;
            }
        }
        private EventHandler updateOpis;

        public event EventHandler eventUpdate_NrKol
        {
            add
            {
                updateNrKol += value;
            }
            remove
            {
                updateNrKol -= value;
            }
        }
        private EventHandler updateNrKol;

        public event EventHandler eventUpdate_CzyDane
        {
            add
            {
                updateCzyDane += value;
            }
            remove
            {
                updateCzyDane -= value;
            }
        }
        private EventHandler updateCzyDane;

        public event EventHandler eventUpdate_Slownik
        {
            add
            {
                updateSlownik += value;
            }
            remove
            {
                updateSlownik -= value;
            }
        }
        private EventHandler updateSlownik;

        #endregion

        #region Identity

        /// <summary>
        /// Query options stored by SetWhereFilter, SetFields and SetOrder. They are read only by
        /// GetSource, and stay null until they are set.
        /// </summary>
        private string whereFilter;

        private string fields;

        private string order;

        /// <summary>
        /// The row most recently passed to ReadIdentity. Update copies the changed values back into
        /// it, so a bound view shows what was written.
        /// </summary>
        private DataRowView dataRowView;

        /// <summary>
        /// Set by the setters and by the property-path delegates from the Register methods. They
        /// are cleared only by ResetDirty; neither Insert nor Update clears them.
        /// </summary>
        public bool isDirty_Klucz;
        public bool isDirty_Nazwa;
        public bool isDirty_Opis;
        public bool isDirty_NrKol;
        public bool isDirty_CzyDane;
        public bool isDirty_Slownik;

        /// <summary>
        /// Drops the stored row and both key parts. The next Write therefore takes the Insert path
        /// even if the properties still hold values.
        /// </summary>
        public virtual void ResetIdentity()
        {
            dataRowView = null;
            identityRok = null;
            identityKlucz = null;
        }

        /// <summary>
        /// Takes the key from the row itself, not from the properties. A later Update then targets
        /// the row as it is stored, even after Rok or Klucz has been edited.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;

            identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
            identityKlucz = Storage.DbStringToString(dataRowView["Klucz"]);
        }

        /// <summary>
        /// Copies the current key values into the identity. Insert calls it so that a later Write
        /// updates instead of inserting again, and Update calls it so the next WHERE clause uses
        /// the new key.
        /// </summary>
        private void UpdateIdentity()
        {
            identityRok = Rok.field_Rok;
            identityKlucz = field_Klucz;
        }

        #endregion

        #region ReadColumn

        /// <summary>
        /// Each Read method assigns through the property setter. Loading a value that differs from
        /// the current one therefore marks the column dirty and raises its event. ResetDirty clears
        /// the flags after a full load.
        /// </summary>
        public virtual void ReadRok(DataRowView dataRowView)
        {
            Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
        }

        public virtual void ReadKlucz(DataRowView dataRowView)
        {
            Klucz = Storage.DbStringToString(dataRowView["Klucz"]);
        }

        public virtual void ReadNazwa(DataRowView dataRowView)
        {
            Nazwa = Storage.DbStringToString(dataRowView["Nazwa"]);
        }

        public virtual void ReadOpis(DataRowView dataRowView)
        {
            Opis = Storage.DbStringToString(dataRowView["Opis"]);
        }

        public virtual void ReadNrKol(DataRowView dataRowView)
        {
            NrKol = Storage.DbIntegerToInt(dataRowView["NrKol"]);
        }

        public virtual void ReadCzyDane(DataRowView dataRowView)
        {
            CzyDane = Storage.DbBoolToBoolean(dataRowView["CzyDane"]);
        }

        public virtual void ReadSlownik(DataRowView dataRowView)
        {
            Slownik = Storage.DbStringToString(dataRowView["Slownik"]);
        }

        #endregion

        #region Prepare

        /// <summary>
        /// The explicit decimal-to-int conversion drops the fraction, so 2024.9 becomes 2024. A
        /// value outside the Int32 range throws OverflowException.
        /// </summary>
        public virtual object PrepareRok(decimal val)
        {
            return (Int32)val;
        }

        /// <summary>
        /// A null input is passed through as null. Anything else is turned into a decimal by
        /// Storage.NumberToDecimal and then narrowed by the decimal overload.
        /// </summary>
        public virtual object PrepareRok(object val)
        {
            if (val == null) return null;
            return PrepareRok(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareKlucz(string val)
        {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// A non-null value must be a string; any other type throws InvalidCastException at the
        /// cast.
        /// </summary>
        public virtual object PrepareKlucz(object val)
        {
            if (val == null) return null;
            return PrepareKlucz((string)val);
        }

        public virtual object PrepareNazwa(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareNazwa(object val)
        {
            if (val == null) return null;
            return PrepareNazwa((string)val);
        }

        public virtual object PrepareOpis(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareOpis(object val)
        {
            if (val == null) return null;
            return PrepareOpis((string)val);
        }

        public virtual object PrepareNrKol(decimal val)
        {
            return (Int32)val;
        }

        public virtual object PrepareNrKol(object val)
        {
            if (val == null) return null;
            return PrepareNrKol(Storage.NumberToDecimal(val));
        }

        public virtual object PrepareCzyDane(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }

        /// <summary>
        /// A non-null value must be a boxed bool, or the unboxing throws InvalidCastException. The
        /// bool is then converted by Storage.BooleanToDbBit.
        /// </summary>
        public virtual object PrepareCzyDane(object val)
        {
            if (val == null) return null;
            return PrepareCzyDane((bool)val);
        }

        public virtual object PrepareSlownik(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSlownik(object val)
        {
            if (val == null) return null;
            return PrepareSlownik((string)val);
        }

        #endregion

        #region Vars

        /// <summary>
        /// Rok part of the stored row's key. Null means no row is known yet, and then Write
        /// inserts.
        /// </summary>
        private int? identityRok;

        /// <summary>
        /// Each Register method adds four delegates for one column: a getter, a setter that goes
        /// through the property (normalization, dirty flag, event), a second setter that writes the
        /// raw field directly and skips all three, and a dirty check. The cast in each setter
        /// throws InvalidCastException if the value has a different type.
        /// </summary>
        public virtual void RegisterRok(FieldStack reflect)
        {
            reflect.Register("Rok", "WykazUpr", typeof(Int32),
                    (FieldStack.GetValue)delegate() { return Rok.Rok; },
                    (FieldStack.SetValue)delegate(object val) { Rok.Rok = (Int32)val; },
                    (FieldStack.SetValue)delegate(object val) { Rok.field_Rok = (Int32)val; },
                    (FieldStack.IsDirty)delegate() { return Rok.isDirty_Rok; });
        }

        private string identityKlucz;

        public virtual void RegisterKlucz(FieldStack reflect)
        {
            reflect.Register("Klucz", "WykazUpr", typeof(string),
                    (FieldStack.GetValue)delegate() { return Klucz; },
                    (FieldStack.SetValue)delegate(object val) { Klucz = (string)val; },
                    (FieldStack.SetValue)delegate(object val) { field_Klucz = (string)val; },
                    (FieldStack.IsDirty)delegate() { return isDirty_Klucz; });
        }

        public virtual void RegisterNazwa(FieldStack reflect)
        {
            reflect.Register("Nazwa", "WykazUpr", typeof(string),
                    (FieldStack.GetValue)delegate() { return Nazwa; },
                    (FieldStack.SetValue)delegate(object val) { Nazwa = (string)val; },
                    (FieldStack.SetValue)delegate(object val) { field_Nazwa = (string)val; },
                    (FieldStack.IsDirty)delegate() { return isDirty_Nazwa; });
        }

        public virtual void RegisterOpis(FieldStack reflect)
        {
            reflect.Register("Opis", "WykazUpr", typeof(string),
                    (FieldStack.GetValue)delegate() { return Opis; },
                    (FieldStack.SetValue)delegate(object val) { Opis = (string)val; },
                    (FieldStack.SetValue)delegate(object val) { field_Opis = (string)val; },
                    (FieldStack.IsDirty)delegate() { return isDirty_Opis; });
        }

        public virtual void RegisterNrKol(FieldStack reflect)
        {
            reflect.Register("NrKol", "WykazUpr", typeof(Int32),
                    (FieldStack.GetValue)delegate() { return NrKol; },
                    (FieldStack.SetValue)delegate(object val) { NrKol = (Int32)val; },
                    (FieldStack.SetValue)delegate(object val) { field_NrKol = (Int32)val; },
                    (FieldStack.IsDirty)delegate() { return isDirty_NrKol; });
        }

        public virtual void RegisterCzyDane(FieldStack reflect)
        {
            reflect.Register("CzyDane", "WykazUpr", typeof(bool),
                    (FieldStack.GetValue)delegate() { return CzyDane; },
                    (FieldStack.SetValue)delegate(object val) { CzyDane = (bool)val; },
                    (FieldStack.SetValue)delegate(object val) { field_CzyDane = (bool)val; },
                    (FieldStack.IsDirty)delegate() { return isDirty_CzyDane; });
        }

        public virtual void RegisterSlownik(FieldStack reflect)
        {
            reflect.Register("Slownik", "WykazUpr", typeof(string),
                    (FieldStack.GetValue)delegate() { return Slownik; },
                    (FieldStack.SetValue)delegate(object val) { Slownik = (string)val; },
                    (FieldStack.SetValue)delegate(object val) { field_Slownik = (string)val; },
                    (FieldStack.IsDirty)delegate() { return isDirty_Slownik; });
        }

        #endregion

        #region General Protocol

        /// <summary>
        /// Returns the base table name even while a SetSource override is active. Statements built
        /// by this class use the overridden name instead.
        /// </summary>
        public virtual string GetName()
        {
            return origSourceName;
        }

        public virtual string GetDatabase()
        {
            return databaseName;
        }

        /// <summary>
        /// The types listed here match the column definitions in the CreateTable statement: two int
        /// columns, four varchar columns of lengths 20, 60, 80 and 20, and one bit column, all not
        /// null.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> ret = new List<SqlColumn>();
            ret.Add(new SqlColumn("Rok", "int not null", "Rok"));
            ret.Add(new SqlColumn("Klucz", "varchar(20) not null", "Klucz"));
            ret.Add(new SqlColumn("Nazwa", "varchar(60) not null", "Nazwa"));
            ret.Add(new SqlColumn("Opis", "varchar(80) not null", "Opis"));
            ret.Add(new SqlColumn("NrKol", "int not null", "NrKol"));
            ret.Add(new SqlColumn("CzyDane", "bit not null", "CzyDane"));
            ret.Add(new SqlColumn("Slownik", "varchar(20) not null", "Slownik"));
            return ret;
        }

        /// <summary>
        /// True if any of the seven columns, Rok included, has changed since the last ResetDirty.
        /// </summary>
        public virtual bool IsDirty()
        {
            bool dirt = false;
            dirt = dirt || Rok.isDirty_Rok;
            dirt = dirt || isDirty_Klucz;
            dirt = dirt || isDirty_Nazwa;
            dirt = dirt || isDirty_Opis;
            dirt = dirt || isDirty_NrKol;
            dirt = dirt || isDirty_CzyDane;
            dirt = dirt || isDirty_Slownik;
            return dirt;
        }

        public virtual void ResetDirty()
        {
            Rok.isDirty_Rok = false;
            isDirty_Klucz = false;
            isDirty_Nazwa = false;
            isDirty_Opis = false;
            isDirty_NrKol = false;
            isDirty_CzyDane = false;
            isDirty_Slownik = false;
        }

        /// <summary>
        /// Pushes a table name that overrides origSourceName for all instances until a matching
        /// ResetSource.
        /// </summary>
        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }

        /// <summary>
        /// Pops the most recent override. With no override pushed, RemoveAt(-1) throws
        /// ArgumentOutOfRangeException, so each call must pair with an earlier SetSource.
        /// </summary>
        public static void ResetSource()
        {
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }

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
        /// Builds a query engine from the stored fields, filter and order, together with the table
        /// name current at the time of the call. Any of the three options that was never set is
        /// passed as null.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            DataEngine data = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);

            return data;
        }

        public virtual int KeyCount()
        {
            return 2;
        }

        /// <summary>
        /// Key 1 orders by Rok then Klucz, and key 2 by Rok then NrKol. With normalOrder false,
        /// both columns are sorted DESC.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            if (keyNumber == 1)
            {
                if (normalOrder) return "Rok, Klucz";
                else return "Rok DESC, Klucz DESC";
            }
            if (keyNumber == 2)
            {
                if (normalOrder) return "Rok, NrKol";
                else return "Rok DESC, NrKol DESC";
            }
            // Any keyNumber other than 1 or 2, such as 0 or 3, falls back to the Rok, Klucz
            // ordering.
            if (normalOrder) return "Rok, Klucz";
            else return "Rok DESC, Klucz DESC";
        }

        /// <summary>
        /// Runs a single batch that creates the table only when INFORMATION_SCHEMA.TABLES has no
        /// table of that name. Calling it again on an existing table changes nothing.
        /// </summary>
        public virtual void CreateTable()
        {
            DataEngine data = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + SourceName + "') CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, Klucz varchar(20) not null, Nazwa varchar(60) not null, Opis varchar(80) not null, NrKol int not null, CzyDane bit not null, Slownik varchar(20) not null)");
            data.Execute();
        }

        /// <summary>
        /// Returns true when either key part is missing, meaning no stored row is known. Write uses
        /// this to choose Insert.
        /// </summary>
        public virtual bool HasIdentity()
        {
            return identityRok == null || identityKlucz == null;
        }

        /// <summary>
        /// Chooses between inserting a new row and updating the known one. For example, after
        /// ReadIdentity, HasIdentity returns false and Write updates; after ResetIdentity it
        /// returns true and Write inserts.
        /// </summary>
        public virtual void Write()
        {
            if (HasIdentity()) Insert();
            else Update();
        }

        /// <summary>
        /// Writes all seven columns, whatever their dirty flags. Strings and the bit are converted
        /// by Storage, while Rok and NrKol are passed as ints.
        /// </summary>
        public virtual void Insert()
        {
            DataEngine data = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, Klucz, Nazwa, Opis, NrKol, CzyDane, Slownik) VALUES (@Rok, @Klucz, @Nazwa, @Opis, @NrKol, @CzyDane, @Slownik); SELECT SCOPE_IDENTITY();");
            data.AddKnown("Rok", Rok.Rok);
            data.AddKnown("Klucz", Storage.StringToDbString(Klucz));
            data.AddKnown("Nazwa", Storage.StringToDbString(Nazwa));
            data.AddKnown("Opis", Storage.StringToDbString(Opis));
            data.AddKnown("NrKol", NrKol);
            data.AddKnown("CzyDane", Storage.BooleanToDbBit(CzyDane));
            data.AddKnown("Slownik", Storage.StringToDbString(Slownik));
            data.InitSource();
            // The key just written becomes the identity, so the next Write on this object updates
            // this row.
            UpdateIdentity();
        }

        public virtual void Update()
        {
            DataEngine data = new DataEngine(databaseName);

            // With no known row there is nothing to update, so the method returns without running
            // SQL.
            if (identityRok == null || identityKlucz == null) return;
            StringBuilder sb = new StringBuilder();
            if (Rok.isDirty_Rok)
            {
                object vala = Rok.Rok;
                data.AddKnown("Rok", vala);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Rok=@Rok");
                // The converted value is also written into the bound row when there is one,
                // keeping the view in step with the database.
                if (dataRowView != null) dataRowView["Rok"] = vala;
            }
            if (isDirty_Klucz)
            {
                object val = Storage.StringToDbString(Klucz);
                data.AddKnown("Klucz", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Klucz=@Klucz");
                if (dataRowView != null) dataRowView["Klucz"] = val;
            }
            if (isDirty_Nazwa)
            {
                object val = Storage.StringToDbString(Nazwa);
                data.AddKnown("Nazwa", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Nazwa=@Nazwa");
                if (dataRowView != null) dataRowView["Nazwa"] = val;
            }
            if (isDirty_Opis)
            {
                object val = Storage.StringToDbString(Opis);
                data.AddKnown("Opis", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Opis=@Opis");
                if (dataRowView != null) dataRowView["Opis"] = val;
            }
            if (isDirty_NrKol)
            {
                object val = NrKol;
                data.AddKnown("NrKol", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("NrKol=@NrKol");
                if (dataRowView != null) dataRowView["NrKol"] = val;
            }
            if (isDirty_CzyDane)
            {
                object val = Storage.BooleanToDbBit(CzyDane);
                data.AddKnown("CzyDane", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("CzyDane=@CzyDane");
                if (dataRowView != null) dataRowView["CzyDane"] = val;
            }
            if (isDirty_Slownik)
            {
                object val = Storage.StringToDbString(Slownik);
                data.AddKnown("Slownik", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Slownik=@Slownik");
                if (dataRowView != null) dataRowView["Slownik"] = val;
            }
            // When no column is dirty, the list is empty, no statement runs and the identity stays
            // as it was.
            if (sb.Length > 0)
            {
                // The WHERE clause uses the key captured at read, insert or last update time, not
                // the current Rok and Klucz. A changed key column therefore still finds the row by
                // its previous key.
                data.AddKnown("KeyRok", identityRok.Value);
                data.AddKnown("KeyKlucz", Storage.StringToDbString(identityKlucz));
                data.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sb + " WHERE Rok=@KeyRok AND Klucz=@KeyKlucz");
                data.Execute();
                UpdateIdentity();
            }
        }

        /// <summary>
        /// Deletes by the held key, not by the current property values. identityRok.Value throws
        /// InvalidOperationException when no identity is known. The identity is kept after the
        /// delete, so a later Write would attempt an Update.
        /// </summary>
        public virtual void Delete()
        {
            DataEngine data = new DataEngine(databaseName);
            data.AddKnown("KeyRok", identityRok.Value);
            data.AddKnown("KeyKlucz", Storage.StringToDbString(identityKlucz));
            data.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Klucz=@KeyKlucz");
            data.Execute();
        }

        #endregion
    }
}
