/*
 * Maps the AmorSQL table defprzeg onto an object holding ten typed field wrappers, and moves rows
 * between those wrappers and the database. A row is loaded through ReadIdentity plus the Read*
 * methods, which fill the wrappers and remember both the three-part key (BAZA, Symbol, NrKolumny)
 * and the source DataRowView. Write then calls Insert when any remembered key part is null, and
 * Update otherwise. Update sends only dirty columns, copies them into the remembered row view, and
 * finds the row by the remembered key; UpdateIdentity then refreshes that key. A static stack of
 * override names can redirect every instance to another table at once.
 */
using System;
using System.Data;
using System.Collections.Generic;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    // Model class for defprzeg (Table AmorSQL.defprzeg)
    public class TableDefPrzegl : ISqlTable
    {
        /// <summary>
        /// Returned by GetDatabase and passed to every DataEngine this class builds.
        /// </summary>
        static string databaseName = "AmorSQL";
        /// <summary>
        /// Default table name, used when no override has been pushed; GetName always returns this
        /// value, even while an override is active.
        /// </summary>
        static string origSourceName = "defprzeg";
        /// <summary>
        /// Static stack of override table names shared by every instance; SetSource pushes onto it
        /// and ResetSource pops from it.
        /// </summary>
        static List<string> tempSourceName = new List<string>();

        /// <summary>
        /// Raw table name used inside the quoted TABLE_NAME comparisons of CreateTable; SQL text
        /// that names the table itself uses SQLSafeSourceName instead.
        /// </summary>
        string sourceName
        {
            get
            {
                // The most recently pushed name is used, matching ResetSource, which removes the last.
                if (tempSourceName.Count > 0)
                {
                    return tempSourceName[tempSourceName.Count - 1];
                }
                // With an empty stack the table's own name, defprzeg, is used.
                return origSourceName;
            }
        }
        /// <summary>
        /// Passes the current name through DataEngine.MakeSafeName before it is placed in INSERT,
        /// UPDATE, DELETE, CREATE and SELECT text.
        /// </summary>
        string SQLSafeSourceName
        {
            get
            {
                return DataEngine.MakeSafeName(sourceName);
            }
        }

        /// <summary>
        /// whereFilter, fields and order stay null until the matching Set* method runs, and
        /// GetSource hands them unchanged to DataEngine.
        /// </summary>
        string whereFilter;
        string fields;
        string order;
        /// <summary>
        /// Row this object was read from; set by ReadIdentity, cleared by ResetIdentity, and
        /// written back to by Update so a bound view shows the saved values.
        /// </summary>
        System.Data.DataRowView dataRowView;

        #region Field Objects
        /// <summary>
        /// One wrapper per column; several columns share a wrapper type, e.g. NrKolumny, PoleZBazy
        /// and SzerKolumny all use DataNr_kolejny.
        /// </summary>
        DataSySlownik data_BAZA = new DataSySlownik();
        DataOperator data_Symbol = new DataOperator();
        DataNr_kolejny data_NrKolumny = new DataNr_kolejny();
        DataNr_kolejny data_PoleZBazy = new DataNr_kolejny();
        DataTresc data_Picturea = new DataTresc();
        DataNazwaTresc_operacji data_OpisKolumny = new DataNazwaTresc_operacji();
        DataNr_kolejny data_SzerKolumny = new DataNr_kolejny();
        DataNazwa data_WOLNY1 = new DataNazwa();
        DataTak_Nie_P data_WOLNY2 = new DataTak_Nie_P();
        DataTak_Nie_P data_Podsumowywac = new DataTak_Nie_P();

        /// <summary>
        /// Virtual read-only accessors; every method below reaches the wrappers through these
        /// properties, so an override changes what they all read and write.
        /// </summary>
        public virtual DataSySlownik BAZA { get { return data_BAZA; } }
        public virtual DataOperator Symbol { get { return data_Symbol; } }
        public virtual DataNr_kolejny NrKolumny { get { return data_NrKolumny; } }
        public virtual DataNr_kolejny PoleZBazy { get { return data_PoleZBazy; } }
        public virtual DataTresc Picturea { get { return data_Picturea; } }
        public virtual DataNazwaTresc_operacji OpisKolumny { get { return data_OpisKolumny; } }
        public virtual DataNr_kolejny SzerKolumny { get { return data_SzerKolumny; } }
        public virtual DataNazwa WOLNY1 { get { return data_WOLNY1; } }
        public virtual DataTak_Nie_P WOLNY2 { get { return data_WOLNY2; } }
        public virtual DataTak_Nie_P Podsumowywac { get { return data_Podsumowywac; } }
        #endregion

        #region Identity objects
        /// <summary>
        /// The row's key as last read or written. A null part means the object is not tied to a
        /// stored row, which makes Write insert instead of update.
        /// </summary>
        string identityBAZA;
        string identitySymbol;
        int? identityNrKolumny;

        /// <summary>
        /// Detaches the object from any stored row, so the next Write inserts a new one.
        /// </summary>
        public virtual void ResetIdentity()
        {
            dataRowView = null;
            this.identityBAZA = null;
            this.identitySymbol = null;
            this.identityNrKolumny = null;
        }
        /// <summary>
        /// Records the key columns and the row view but leaves the field wrappers alone; the Read*
        /// methods must also be called to load the values.
        /// </summary>
        public virtual void ReadIdentity(System.Data.DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            identityBAZA = Storage.DbStringToString(dataRowView["BAZA"]);
            identitySymbol = Storage.DbStringToString(dataRowView["Symbol"]);
            identityNrKolumny = Storage.DbIntegerToInt(dataRowView["NrKolumny"]);
        }
        /// <summary>
        /// Copies the current field_ members into the key. Insert runs it after the insert, and
        /// Update after its UPDATE. Example: Symbol changed from A to B is updated WHERE Symbol=A,
        /// after which the key holds B.
        /// </summary>
        void UpdateIdentity()
        {
            identityBAZA = this.BAZA.field_SySlownik;
            identitySymbol = this.Symbol.field_Operator;
            identityNrKolumny = this.NrKolumny.field_Nr_kolejny;
        }
        #endregion

        #region Field Loads
        /// <summary>
        /// Each Read* method converts one named column through Storage and assigns it through the
        /// wrapper property; none of them touch the remembered key or row view.
        /// </summary>
        public virtual void ReadBAZA(System.Data.DataRowView dataRowView)
        {
            this.BAZA.SySlownik = Storage.DbStringToString(dataRowView["BAZA"]);
        }
        public virtual void ReadSymbol(System.Data.DataRowView dataRowView)
        {
            this.Symbol.Operator = Storage.DbStringToString(dataRowView["Symbol"]);
        }
        public virtual void ReadNrKolumny(System.Data.DataRowView dataRowView)
        {
            this.NrKolumny.Nr_kolejny = Storage.DbIntegerToInt(dataRowView["NrKolumny"]);
        }
        public virtual void ReadPoleZBazy(System.Data.DataRowView dataRowView)
        {
            this.PoleZBazy.Nr_kolejny = Storage.DbIntegerToInt(dataRowView["PoleZBazy"]);
        }
        public virtual void ReadPicturea(System.Data.DataRowView dataRowView)
        {
            this.Picturea.Tresc = Storage.DbStringToString(dataRowView["Picturea"]);
        }
        public virtual void ReadOpisKolumny(System.Data.DataRowView dataRowView)
        {
            this.OpisKolumny.NazwaTresc_operacji = Storage.DbStringToString(dataRowView["OpisKolumny"]);
        }
        public virtual void ReadSzerKolumny(System.Data.DataRowView dataRowView)
        {
            this.SzerKolumny.Nr_kolejny = Storage.DbIntegerToInt(dataRowView["SzerKolumny"]);
        }
        public virtual void ReadWOLNY1(System.Data.DataRowView dataRowView)
        {
            this.WOLNY1.Nazwa = Storage.DbStringToString(dataRowView["WOLNY1"]);
        }
        public virtual void ReadWOLNY2(System.Data.DataRowView dataRowView)
        {
            // Both bit columns are read through DbBoolToBoolean and stored in a DataTak_Nie_P
            // wrapper.
            this.WOLNY2.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WOLNY2"]);
        }
        public virtual void ReadPodsumowywac(System.Data.DataRowView dataRowView)
        {
            this.Podsumowywac.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Podsumowywac"]);
        }
        #endregion

        #region Field Prepares
        /// <summary>
        /// String columns pass through StringToDbString, the same conversion Insert and Update
        /// apply before sending values.
        /// </summary>
        public virtual object PrepareBAZA(string val)
        {
            return Storage.StringToDbString(val);
        }
        /// <summary>
        /// The object overloads map null to null and cast anything else. A non-string argument
        /// throws InvalidCastException.
        /// </summary>
        public virtual object PrepareBAZA(object val)
        {
            if (val == null) return null;
            return PrepareBAZA((string) val);
        }
        public virtual object PrepareSymbol(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareSymbol(object val)
        {
            if (val == null) return null;
            return PrepareSymbol((string) val);
        }
        /// <summary>
        /// The decimal-to-int cast truncates toward zero, e.g. 3.7m gives 3 and -3.7m gives -3.
        /// Values outside the int range throw OverflowException.
        /// </summary>
        public virtual object PrepareNrKolumny(decimal val)
        {
            return (int)val;
        }
        public virtual object PrepareNrKolumny(object val)
        {
            if (val == null) return null;
            // Any numeric object is first converted through Storage.NumberToDecimal, so all three
            // int columns share the truncation rule above.
            return PrepareNrKolumny(Storage.NumberToDecimal(val));
        }
        public virtual object PreparePoleZBazy(decimal val)
        {
            return (int)val;
        }
        public virtual object PreparePoleZBazy(object val)
        {
            if (val == null) return null;
            return PreparePoleZBazy(Storage.NumberToDecimal(val));
        }
        public virtual object PreparePicturea(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PreparePicturea(object val)
        {
            if (val == null) return null;
            return PreparePicturea((string) val);
        }
        public virtual object PrepareOpisKolumny(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareOpisKolumny(object val)
        {
            if (val == null) return null;
            return PrepareOpisKolumny((string) val);
        }
        public virtual object PrepareSzerKolumny(decimal val)
        {
            return (int)val;
        }
        public virtual object PrepareSzerKolumny(object val)
        {
            if (val == null) return null;
            return PrepareSzerKolumny(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareWOLNY1(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareWOLNY1(object val)
        {
            if (val == null) return null;
            return PrepareWOLNY1((string) val);
        }
        /// <summary>
        /// Bit columns are converted with BooleanToDbBit, matching Insert and Update.
        /// </summary>
        public virtual object PrepareWOLNY2(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
        public virtual object PrepareWOLNY2(object val)
        {
            if (val == null) return null;
            // The cast unboxes, so only a boxed bool is accepted; any other non-null object throws
            // InvalidCastException.
            return PrepareWOLNY2((bool) val);
        }
        public virtual object PreparePodsumowywac(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
        public virtual object PreparePodsumowywac(object val)
        {
            if (val == null) return null;
            return PreparePodsumowywac((bool) val);
        }
        #endregion

        #region Register Fields With Reflection
        /// <summary>
        /// Registers the column with FieldStack under its name and the label DefPrzegl, giving its
        /// CLR type, a getter, a setter through the property, a second setter that writes the
        /// field_ member directly, and a dirty-flag reader.
        /// </summary>
        public virtual void RegisterBAZA(FieldStack reflect)
        {
            reflect.Register("BAZA", "DefPrzegl",
                typeof(string),
                () => { return BAZA.SySlownik; },
                (val) => { BAZA.SySlownik = (string)val; },
                (val) => { BAZA.field_SySlownik = (string)val; },
                () => { return BAZA.isDirty_SySlownik; }
            );
        }
        public virtual void RegisterSymbol(FieldStack reflect)
        {
            reflect.Register("Symbol", "DefPrzegl",
                typeof(string),
                () => { return Symbol.Operator; },
                (val) => { Symbol.Operator = (string)val; },
                (val) => { Symbol.field_Operator = (string)val; },
                () => { return Symbol.isDirty_Operator; }
            );
        }
        public virtual void RegisterNrKolumny(FieldStack reflect)
        {
            // The typeof(int) here matches the (int) casts in the setters; a boxed value of
            // another numeric type passed to them throws InvalidCastException.
            reflect.Register("NrKolumny", "DefPrzegl",
                typeof(int),
                () => { return NrKolumny.Nr_kolejny; },
                (val) => { NrKolumny.Nr_kolejny = (int)val; },
                (val) => { NrKolumny.field_Nr_kolejny = (int)val; },
                () => { return NrKolumny.isDirty_Nr_kolejny; }
            );
        }
        public virtual void RegisterPoleZBazy(FieldStack reflect)
        {
            reflect.Register("PoleZBazy", "DefPrzegl",
                typeof(int),
                () => { return PoleZBazy.Nr_kolejny; },
                (val) => { PoleZBazy.Nr_kolejny = (int)val; },
                (val) => { PoleZBazy.field_Nr_kolejny = (int)val; },
                () => { return PoleZBazy.isDirty_Nr_kolejny; }
            );
        }
        public virtual void RegisterPicturea(FieldStack reflect)
        {
            reflect.Register("Picturea", "DefPrzegl",
                typeof(string),
                () => { return Picturea.Tresc; },
                (val) => { Picturea.Tresc = (string)val; },
                (val) => { Picturea.field_Tresc = (string)val; },
                () => { return Picturea.isDirty_Tresc; }
            );
        }
        public virtual void RegisterOpisKolumny(FieldStack reflect)
        {
            reflect.Register("OpisKolumny", "DefPrzegl",
                typeof(string),
                () => { return OpisKolumny.NazwaTresc_operacji; },
                (val) => { OpisKolumny.NazwaTresc_operacji = (string)val; },
                (val) => { OpisKolumny.field_NazwaTresc_operacji = (string)val; },
                () => { return OpisKolumny.isDirty_NazwaTresc_operacji; }
            );
        }
        public virtual void RegisterSzerKolumny(FieldStack reflect)
        {
            reflect.Register("SzerKolumny", "DefPrzegl",
                typeof(int),
                () => { return SzerKolumny.Nr_kolejny; },
                (val) => { SzerKolumny.Nr_kolejny = (int)val; },
                (val) => { SzerKolumny.field_Nr_kolejny = (int)val; },
                () => { return SzerKolumny.isDirty_Nr_kolejny; }
            );
        }
        public virtual void RegisterWOLNY1(FieldStack reflect)
        {
            reflect.Register("WOLNY1", "DefPrzegl",
                typeof(string),
                () => { return WOLNY1.Nazwa; },
                (val) => { WOLNY1.Nazwa = (string)val; },
                (val) => { WOLNY1.field_Nazwa = (string)val; },
                () => { return WOLNY1.isDirty_Nazwa; }
            );
        }
        public virtual void RegisterWOLNY2(FieldStack reflect)
        {
            // Both bit columns register as bool, matching the unboxing casts in their setters.
            reflect.Register("WOLNY2", "DefPrzegl",
                typeof(bool),
                () => { return WOLNY2.Tak_Nie_P; },
                (val) => { WOLNY2.Tak_Nie_P = (bool)val; },
                (val) => { WOLNY2.field_Tak_Nie_P = (bool)val; },
                () => { return WOLNY2.isDirty_Tak_Nie_P; }
            );
        }
        public virtual void RegisterPodsumowywac(FieldStack reflect)
        {
            reflect.Register("Podsumowywac", "DefPrzegl",
                typeof(bool),
                () => { return Podsumowywac.Tak_Nie_P; },
                (val) => { Podsumowywac.Tak_Nie_P = (bool)val; },
                (val) => { Podsumowywac.field_Tak_Nie_P = (bool)val; },
                () => { return Podsumowywac.isDirty_Tak_Nie_P; }
            );
        }
        #endregion

        #region Table Methods
        /// <summary>
        /// Returns the default name even while SetSource has pushed an override.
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
        /// Column names, SQL types and order match the CREATE TABLE text in CreateTable, so a
        /// column change must be made in both places.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> retval = new List<SqlColumn>();
            retval.Add(new SqlColumn("BAZA", "varchar(6) not null", "BAZA"));
            retval.Add(new SqlColumn("Symbol", "varchar(10) not null", "Symbol"));
            retval.Add(new SqlColumn("NrKolumny", "int not null", "NrKolumny"));
            retval.Add(new SqlColumn("PoleZBazy", "int not null", "PoleZBazy"));
            retval.Add(new SqlColumn("Picturea", "varchar(30) not null", "Picturea"));
            retval.Add(new SqlColumn("OpisKolumny", "varchar(60) not null", "OpisKolumny"));
            retval.Add(new SqlColumn("SzerKolumny", "int not null", "SzerKolumny"));
            retval.Add(new SqlColumn("WOLNY1", "varchar(30) not null", "WOLNY1"));
            retval.Add(new SqlColumn("WOLNY2", "bit not null", "WOLNY2"));
            retval.Add(new SqlColumn("Podsumowywac", "bit not null", "Podsumowywac"));
            return retval;
        }
        #endregion

        #region Dirty Flags
        /// <summary>
        /// ORs the ten per-column dirty flags; because of ||, the flags after the first true one
        /// are not read.
        /// </summary>
        public virtual bool IsDirty()
        {
            bool retval = false;
            retval = retval || BAZA.isDirty_SySlownik;
            retval = retval || Symbol.isDirty_Operator;
            retval = retval || NrKolumny.isDirty_Nr_kolejny;
            retval = retval || PoleZBazy.isDirty_Nr_kolejny;
            retval = retval || Picturea.isDirty_Tresc;
            retval = retval || OpisKolumny.isDirty_NazwaTresc_operacji;
            retval = retval || SzerKolumny.isDirty_Nr_kolejny;
            retval = retval || WOLNY1.isDirty_Nazwa;
            retval = retval || WOLNY2.isDirty_Tak_Nie_P;
            retval = retval || Podsumowywac.isDirty_Tak_Nie_P;
            return retval;
        }
        /// <summary>
        /// Clears all ten dirty flags.
        /// </summary>
        public virtual void ResetDirty()
        {
            BAZA.isDirty_SySlownik = false;
            Symbol.isDirty_Operator = false;
            NrKolumny.isDirty_Nr_kolejny = false;
            PoleZBazy.isDirty_Nr_kolejny = false;
            Picturea.isDirty_Tresc = false;
            OpisKolumny.isDirty_NazwaTresc_operacji = false;
            SzerKolumny.isDirty_Nr_kolejny = false;
            WOLNY1.isDirty_Nazwa = false;
            WOLNY2.isDirty_Tak_Nie_P = false;
            Podsumowywac.isDirty_Tak_Nie_P = false;
        }
        #endregion

        #region Source Manipulation
        /// <summary>
        /// Static, so the pushed name applies to every instance until the matching ResetSource;
        /// pushes and pops must pair up like a stack.
        /// </summary>
        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }
        /// <summary>
        /// Pops the most recent override. On an empty stack RemoveAt(-1) throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void ResetSource()
        {
            // Remove last entry off list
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
        /// Builds a new DataEngine each call from the current filter, field list and order, using
        /// the name on top of the override stack.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            DataEngine retval = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return retval;
        }
        #endregion

        #region Keys
        /// <summary>
        /// Matches the two key numbers GetKey handles explicitly.
        /// </summary>
        public virtual int KeyCount()
        {
            return 2; // Number of keys in table
        }

        /// <summary>
        /// Returns a column list for ORDER BY or an index. Example: GetKey(2, false) gives "BAZA
        /// DESC, Symbol DESC, PoleZBazy DESC".
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            if (keyNumber == 1)
            {
                // BAZA, Symbol, NrKolumny
                if (normalOrder) return "BAZA, Symbol, NrKolumny";
                return "BAZA DESC, Symbol DESC, NrKolumny DESC";
            }
            if (keyNumber == 2)
            {
                // BAZA, Symbol, PoleZBazy
                if (normalOrder) return "BAZA, Symbol, PoleZBazy";
                return "BAZA DESC, Symbol DESC, PoleZBazy DESC";
            }
            // Any key number other than 1 or 2, including 0 and negatives, falls back to key 1.
            if (normalOrder) return "BAZA, Symbol, NrKolumny";
            return "BAZA DESC, Symbol DESC, NrKolumny DESC";
        }
        #endregion

        #region Database actions (create, insert, select, update, delete)
        /// <summary>
        /// Creates the table and then its primary key, and skips each step when the object already
        /// exists. This makes it safe to call repeatedly.
        /// </summary>
        public virtual void CreateTable()
        {
            // Create table if not exists
            DataEngine command = new DataEngine(databaseName,
                "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + sourceName + "') CREATE TABLE " + SQLSafeSourceName + " (BAZA varchar(6) not null, Symbol varchar(10) not null, NrKolumny int not null, PoleZBazy int not null, Picturea varchar(30) not null, OpisKolumny varchar(60) not null, SzerKolumny int not null, WOLNY1 varchar(30) not null, WOLNY2 bit not null, Podsumowywac bit not null)");
            // The same command object is reused for the key step through SetSQL.
            command.Execute();

            // Create Primary Key if not exists
            bool shouldCreateKey = true;
            // If there's an identity
            System.Reflection.FieldInfo fi = this.GetType().GetField("identity",
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // No field of this class is named exactly identity, so for this class fi is null and
            // the key is created; a derived type declaring such an instance field would skip the
            // key.
            shouldCreateKey = (fi == null);
            // databaseName is fixed at AmorSQL and KeyCount returns 2, so for this class only the
            // reflection check decides.
            if (shouldCreateKey && databaseName != "INFRA_ROB" && KeyCount() > 0)
            {
                // The key is built from GetKey(1, true), giving a clustered primary key on (BAZA,
                // Symbol, NrKolumny) named PK_ followed by the current table name, e.g.
                // PK_defprzeg.
                command.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" + sourceName + "' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + sourceName + " primary key clustered (" + GetKey(1, true) + ")");
                command.Execute();
            }
        }
        /// <summary>
        /// True when any of the three key parts is null, i.e. when the object does not yet point at
        /// a stored row; a freshly constructed object returns true.
        /// </summary>
        public virtual bool HasIdentity()
        {
            return (identityBAZA == null || identitySymbol == null) || identityNrKolumny == null;
        }
        /// <summary>
        /// Chooses insert or update from the remembered key. After ResetIdentity, Write inserts
        /// even if the row already exists.
        /// </summary>
        public virtual void Write()
        {
            if (HasIdentity())
            {
                Insert();
            }
            else
            {
                Update();
            }
        }
        /// <summary>
        /// Inserts all ten columns regardless of dirty flags, then takes the key from the current
        /// values so a second Write goes to Update.
        /// </summary>
        public virtual void Insert()
        {
            // Insert into DefPrzegl values ($BAZA, $Symbol, $NrKolumny, $PoleZBazy, $Picturea, $OpisKolumny, $SzerKolumny, $WOLNY1, $WOLNY2, $Podsumowywac);
            DataEngine command = new DataEngine(databaseName,
                "INSERT INTO " + SQLSafeSourceName + " (BAZA, Symbol, NrKolumny, PoleZBazy, Picturea, OpisKolumny, SzerKolumny, WOLNY1, WOLNY2, Podsumowywac) VALUES (@BAZA, @Symbol, @NrKolumny, @PoleZBazy, @Picturea, @OpisKolumny, @SzerKolumny, @WOLNY1, @WOLNY2, @Podsumowywac); SELECT SCOPE_IDENTITY();"
            );

            // Add parameters
            command.AddKnown("BAZA", Storage.StringToDbString(this.BAZA.SySlownik));
            command.AddKnown("Symbol", Storage.StringToDbString(this.Symbol.Operator));
            // The int columns are passed as-is; only strings and bools go through Storage
            // conversions.
            command.AddKnown("NrKolumny", this.NrKolumny.Nr_kolejny);
            command.AddKnown("PoleZBazy", this.PoleZBazy.Nr_kolejny);
            command.AddKnown("Picturea", Storage.StringToDbString(this.Picturea.Tresc));
            command.AddKnown("OpisKolumny", Storage.StringToDbString(this.OpisKolumny.NazwaTresc_operacji));
            command.AddKnown("SzerKolumny", this.SzerKolumny.Nr_kolejny);
            command.AddKnown("WOLNY1", Storage.StringToDbString(this.WOLNY1.Nazwa));
            command.AddKnown("WOLNY2", Storage.BooleanToDbBit(this.WOLNY2.Tak_Nie_P));
            // Bits go through BooleanToDbBit, the same conversion used by Prepare and Update.
            command.AddKnown("Podsumowywac", Storage.BooleanToDbBit(this.Podsumowywac.Tak_Nie_P));

            // Execute script
            command.InitSource();

            // Update identity
            UpdateIdentity();
        }
        public virtual void Update()
        {
            // The command is created before the key checks, so it is discarded unused when Update
            // returns early.
            DataEngine command = new DataEngine(databaseName);

            // With any key part missing there is no row to address, so Update silently does
            // nothing; Write routes such objects to Insert instead.
            if (this.identityBAZA == null)
                return;
            if (this.identitySymbol == null)
                return;
            if (this.identityNrKolumny == null)
                return;

            // Collects one assignment per dirty column, so only changed columns appear in the SET
            // clause.
            System.Text.StringBuilder updateList = new System.Text.StringBuilder();
            if (BAZA.isDirty_SySlownik)
            {
                object val = Storage.StringToDbString(this.BAZA.SySlownik);
                command.AddKnown("BAZA", val);
                // A separator is added only when something precedes it. Example: with BAZA and
                // Picturea dirty, the list becomes "BAZA=@BAZA, Picturea=@Picturea".
                if (updateList.Length > 0) updateList.Append(", ");
                updateList.Append("BAZA=@BAZA");
                // Mirrors the converted value into the bound row view, if one was read, so it
                // matches what was sent.
                if (dataRowView != null) dataRowView["BAZA"] = val;
            }
            if (Symbol.isDirty_Operator)
            {
                object val = Storage.StringToDbString(this.Symbol.Operator);
                command.AddKnown("Symbol", val);
                if (updateList.Length > 0) updateList.Append(", ");
                updateList.Append("Symbol=@Symbol");
                if (dataRowView != null) dataRowView["Symbol"] = val;
            }
            if (NrKolumny.isDirty_Nr_kolejny)
            {
                object val = this.NrKolumny.Nr_kolejny;
                command.AddKnown("NrKolumny", val);
                if (updateList.Length > 0) updateList.Append(", ");
                updateList.Append("NrKolumny=@NrKolumny");
                if (dataRowView != null) dataRowView["NrKolumny"] = val;
            }
            if (PoleZBazy.isDirty_Nr_kolejny)
            {
                object val = this.PoleZBazy.Nr_kolejny;
                command.AddKnown("PoleZBazy", val);
                if (updateList.Length > 0) updateList.Append(", ");
                updateList.Append("PoleZBazy=@PoleZBazy");
                if (dataRowView != null) dataRowView["PoleZBazy"] = val;
            }
            if (Picturea.isDirty_Tresc)
            {
                object val = Storage.StringToDbString(this.Picturea.Tresc);
                command.AddKnown("Picturea", val);
                if (updateList.Length > 0) updateList.Append(", ");
                updateList.Append("Picturea=@Picturea");
                if (dataRowView != null) dataRowView["Picturea"] = val;
            }
            if (OpisKolumny.isDirty_NazwaTresc_operacji)
            {
                object val = Storage.StringToDbString(this.OpisKolumny.NazwaTresc_operacji);
                command.AddKnown("OpisKolumny", val);
                if (updateList.Length > 0) updateList.Append(", ");
                updateList.Append("OpisKolumny=@OpisKolumny");
                if (dataRowView != null) dataRowView["OpisKolumny"] = val;
            }
            if (SzerKolumny.isDirty_Nr_kolejny)
            {
                object val = this.SzerKolumny.Nr_kolejny;
                command.AddKnown("SzerKolumny", val);
                if (updateList.Length > 0) updateList.Append(", ");
                updateList.Append("SzerKolumny=@SzerKolumny");
                if (dataRowView != null) dataRowView["SzerKolumny"] = val;
            }
            if (WOLNY1.isDirty_Nazwa)
            {
                object val = Storage.StringToDbString(this.WOLNY1.Nazwa);
                command.AddKnown("WOLNY1", val);
                if (updateList.Length > 0) updateList.Append(", ");
                updateList.Append("WOLNY1=@WOLNY1");
                if (dataRowView != null) dataRowView["WOLNY1"] = val;
            }
            if (WOLNY2.isDirty_Tak_Nie_P)
            {
                object val = Storage.BooleanToDbBit(this.WOLNY2.Tak_Nie_P);
                command.AddKnown("WOLNY2", val);
                if (updateList.Length > 0) updateList.Append(", ");
                updateList.Append("WOLNY2=@WOLNY2");
                if (dataRowView != null) dataRowView["WOLNY2"] = val;
            }
            if (Podsumowywac.isDirty_Tak_Nie_P)
            {
                object val = Storage.BooleanToDbBit(this.Podsumowywac.Tak_Nie_P);
                command.AddKnown("Podsumowywac", val);
                if (updateList.Length > 0) updateList.Append(", ");
                updateList.Append("Podsumowywac=@Podsumowywac");
                if (dataRowView != null) dataRowView["Podsumowywac"] = val;
            }
            // Only execute update if there's work to be done
            if (updateList.Length > 0)
            {
                // Insert keys into command
                command.AddKnown("KeyBAZA", Storage.StringToDbString(this.identityBAZA));
                // The earlier null checks guarantee .Value cannot throw here.
                command.AddKnown("KeySymbol", Storage.StringToDbString(this.identitySymbol));
                command.AddKnown("KeyNrKolumny", this.identityNrKolumny.Value);
                // The WHERE clause uses the remembered key and not the current field values, so a
                // changed key column still finds the original row.
                command.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + updateList + " WHERE BAZA=@KeyBAZA AND Symbol=@KeySymbol AND NrKolumny=@KeyNrKolumny");
                command.Execute();
                // Runs only when an UPDATE was sent, so the key follows any key columns just
                // changed.
                UpdateIdentity();
            }
        }
        /// <summary>
        /// Deletes the row by its remembered key; the key, row view and field values are left
        /// unchanged afterwards.
        /// </summary>
        public virtual void Delete()
        {
            DataEngine command = new DataEngine(databaseName);
            command.AddKnown("KeyBAZA", Storage.StringToDbString(this.identityBAZA));
            command.AddKnown("KeySymbol", Storage.StringToDbString(this.identitySymbol));
            // With no key loaded, identityNrKolumny is null and .Value throws
            // InvalidOperationException before any SQL runs.
            command.AddKnown("KeyNrKolumny", this.identityNrKolumny.Value);
            command.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE BAZA=@KeyBAZA AND Symbol=@KeySymbol AND NrKolumny=@KeyNrKolumny");
            command.Execute();
        }
        #endregion
    }
    // End of TableDefPrzegl

}
