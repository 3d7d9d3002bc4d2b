/*
 * Loads one row of a seven-column SQL table into an object and writes it back. Each column has a
 * holder object with its own dirty flag, except Atrybut, which is held here as a string with its
 * own flag and change event. ReadIdentity remembers a row's key, and the Read methods load its
 * values. Write then inserts when no key is held and otherwise updates only the dirty columns,
 * matched by the remembered NrKolejny. The static SetSource/ResetSource pair overrides the table
 * name for all instances, and its calls must be paired in push/pop order.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using KMPRuntime.Database;
using KMPRuntime.Lang;


namespace RalsaDex
{
    // ............................................ Class TableROB_Definicja ....
    public class TableROB_Definicja: ISqlTable
    {
        /// <summary>
        /// Passed as the database argument to every DataEngine this class builds.
        /// </summary>
        private static string    databaseName  = "INFRA_ROB";

        /// <summary>
        /// Default table name. GetName returns it even while a SetSource override is active,
        /// whereas every SQL statement here goes through SourceName.
        /// </summary>
        private static string    origSourceName = "a_rob26";
        /// <summary>
        /// Static stack of table-name overrides shared by all instances: SetSource pushes and
        /// ResetSource pops.
        /// </summary>
        private static List<String> tempSourceName = new List<string>();
        /// <summary>
        /// whereFilter, fields and order are set only through their setters and passed unchanged to
        /// GetSource; they stay null until set.
        /// </summary>
        private        string    whereFilter;
        private        string    fields;
        private        string    order;

        /// <summary>
        /// One holder per column. Szerokosc and NrZBazy reuse the holder type of NrKolejny, so
        /// their dirty flag is also named isDirty_Nr_kolejny.
        /// </summary>
        private        DataNr_kolejny  data_NrKolejny = new DataNr_kolejny();
        private        DataNazwa  data_Nazwa = new DataNazwa();
        private        DataTresc  data_Picturea = new DataTresc();
        private        DataNr_kolejny  data_Szerokosc = new DataNr_kolejny();
        private        DataNr_kolejny  data_NrZBazy = new DataNr_kolejny();
        /// <summary>
        /// Atrybut is kept as a plain public string rather than a holder, which lets
        /// RegisterAtrybut's raw setter write it without touching isDirty_Atrybut or raising the
        /// event.
        /// </summary>
        public         string  field_Atrybut = Language.ZeroStr ("", "X");
        private        DataTak_Nie_P  data_Pomin = new DataTak_Nie_P();

        private        DataRowView dataRowView  = null;
        /// <summary>
        /// Key value the row had when it was read or last written, used in the WHERE clause of
        /// Update and Delete. Null means no row is held, so Write inserts.
        /// </summary>
        private        int?        identityNrKolejny  = null;

        /// <summary>
        /// Format passed to Language.ZeroStr each time Atrybut is assigned.
        /// </summary>
        private const          string  format_Atrybut  = "X";
        public                 bool    isDirty_Atrybut  = false;
        /// <summary>
        /// Raised by the Atrybut setter only when the stored value actually changes; callers
        /// subscribe through eventUpdate_Atrybut.
        /// </summary>
        private event System.EventHandler  EventHandlerUpdate_Atrybut;

        private        string    SourceName
        {
            get
            {
                // The most recently pushed source is used. With SetSource("A") then
                // SetSource("B"), SourceName is "B" until that entry is removed.
                // The list is static, so this override applies to every instance.
                if (tempSourceName.Count > 0) {
                    return tempSourceName[tempSourceName.Count - 1];
                }
                return origSourceName;
            }
        }
        /// <summary>
        /// All SQL text uses this form of the name except the INFORMATION_SCHEMA lookup in
        /// CreateTable, which compares against the raw SourceName.
        /// </summary>
        private        string    SQLSafeSourceName
        {
            get {
                return DataEngine.MakeSafeName (SourceName);
            }
        }

        /// <summary>
        /// Each holder property returns the same instance on every call, so assigning through e.g.
        /// NrKolejny.Nr_kolejny changes this record's state.
        /// </summary>
        public virtual DataNr_kolejny  NrKolejny  { get { return data_NrKolejny; } }
        public virtual DataNazwa  Nazwa  { get { return data_Nazwa; } }
        public virtual DataTresc  Picturea  { get { return data_Picturea; } }
        public virtual DataNr_kolejny  Szerokosc  { get { return data_Szerokosc; } }
        public virtual DataNr_kolejny  NrZBazy  { get { return data_NrZBazy; } }

        public virtual string FormatAtrybut
        {
            get { return format_Atrybut; }
        }
        public virtual string Atrybut
        {
            get { return field_Atrybut; }
            set
            {
                // The comparison is made against the ZeroStr result, so a value that yields the
                // current stored string changes nothing, leaves the dirty flag alone and raises no
                // event.
                if (field_Atrybut != Language.ZeroStr (value, format_Atrybut)) {
                    field_Atrybut = Language.ZeroStr (value, format_Atrybut);
                    isDirty_Atrybut = true;
                    if (EventHandlerUpdate_Atrybut != null) {
                        EventHandlerUpdate_Atrybut (this, null);
                    }
                }
            }
        }
        public virtual DataTak_Nie_P  Pomin  { get { return data_Pomin; } }


        /// <summary>
        /// ORs the seven dirty flags, so it is true when any column has been flagged since the last
        /// ResetDirty.
        /// </summary>
        public virtual bool  IsDirty  ()
        {
            bool ret = false;
            ret = ret  ||  NrKolejny.isDirty_Nr_kolejny;
            ret = ret  ||  Nazwa.isDirty_Nazwa;
            ret = ret  ||  Picturea.isDirty_Tresc;
            ret = ret  ||  Szerokosc.isDirty_Nr_kolejny;
            ret = ret  ||  NrZBazy.isDirty_Nr_kolejny;
            ret = ret  ||  isDirty_Atrybut;
            ret = ret  ||  Pomin.isDirty_Tak_Nie_P;
            return ret;
        }
        /// <summary>
        /// Neither Insert nor Update clears these flags, so without this call a later Update would
        /// send the same columns again.
        /// </summary>
        public virtual void  ResetDirty  ()
        {
            NrKolejny.isDirty_Nr_kolejny = false;
            Nazwa.isDirty_Nazwa = false;
            Picturea.isDirty_Tresc = false;
            Szerokosc.isDirty_Nr_kolejny = false;
            NrZBazy.isDirty_Nr_kolejny = false;
            isDirty_Atrybut = false;
            Pomin.isDirty_Tak_Nie_P = false;
        }

        /// <summary>
        /// Each push must be matched by a ResetSource; otherwise the override stays in force for
        /// every instance.
        /// </summary>
        public static void  SetSource  (string source)
        {
            tempSourceName.Add (source);
        }

        public static void  ResetSource  ()
        {
            // Pops the most recent override. On an empty list RemoveAt(-1) throws
            // ArgumentOutOfRangeException.
            tempSourceName.RemoveAt (tempSourceName.Count - 1);
        }

        public virtual void  SetFields  (string fields)
        {
            this.fields = fields;
        }
        public virtual void  SetOrder  (string order)
        {
            this.order = order;
        }
        public virtual void  SetWhereFilter  (string whereFilter)
        {
            this.whereFilter = whereFilter;
        }

        /// <summary>
        /// With both cleared, the next Write inserts and Update returns without executing anything.
        /// </summary>
        public virtual void  ResetIdentity  ()
        {
            dataRowView = null;
            identityNrKolejny = null;
        }
        /// <summary>
        /// Keeps the row view so that Update can copy changed values back into it, and takes the
        /// key from the row's NrKolejny column.
        /// </summary>
        public virtual void  ReadIdentity  (DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            identityNrKolejny = Storage.DbIntegerToInt (dataRowView["NrKolejny"]);
        }

        /// <summary>
        /// Called after Insert and after an executed Update, so the key follows NrKolejny. For
        /// example, a row read with key 5, then NrKolejny set to 7 and updated, leaves the key at
        /// 7.
        /// </summary>
        private void  UpdateIdentity  ()
        {
            identityNrKolejny = NrKolejny.field_Nr_kolejny;
        }

        public virtual void  ReadNrKolejny  (DataRowView dataRowView)
        {
            NrKolejny.Nr_kolejny = Storage.DbIntegerToInt (dataRowView["NrKolejny"]);
        }
        public virtual void  ReadNazwa  (DataRowView dataRowView)
        {
            Nazwa.Nazwa = Storage.DbStringToString (dataRowView["Nazwa"]);
        }
        public virtual void  ReadPicturea  (DataRowView dataRowView)
        {
            Picturea.Tresc = Storage.DbStringToString (dataRowView["Picturea"]);
        }
        public virtual void  ReadSzerokosc  (DataRowView dataRowView)
        {
            Szerokosc.Nr_kolejny = Storage.DbIntegerToInt (dataRowView["Szerokosc"]);
        }
        public virtual void  ReadNrZBazy  (DataRowView dataRowView)
        {
            NrZBazy.Nr_kolejny = Storage.DbIntegerToInt (dataRowView["NrZBazy"]);
        }
        /// <summary>
        /// Assigns through the Atrybut setter, so a value different from the current one sets
        /// isDirty_Atrybut and raises the update event during a read.
        /// </summary>
        public virtual void  ReadAtrybut  (DataRowView dataRowView)
        {
            Atrybut = Storage.DbStringToString (dataRowView["Atrybut"]);
        }
        public virtual void  ReadPomin  (DataRowView dataRowView)
        {
            Pomin.Tak_Nie_P = Storage.DbBoolToBoolean (dataRowView["Pomin"]);
        }

        /// <summary>
        /// The explicit decimal-to-int conversion truncates toward zero, so 3.9 becomes 3 and -3.9
        /// becomes -3; values outside the int range throw OverflowException.
        /// </summary>
        public virtual object  PrepareNrKolejny  (decimal val)
        {
            return (int) val;
        }
        /// <summary>
        /// Null passes through as null. Any other value goes through Storage.NumberToDecimal and
        /// then the decimal overload above.
        /// </summary>
        public virtual object  PrepareNrKolejny  (object val)
        {
            if (val == null) {
                return null;
            }
            return PrepareNrKolejny (Storage.NumberToDecimal (val));
        }
        public virtual object  PrepareNazwa  (string val)
        {
            return Storage.StringToDbString (val);
        }
        /// <summary>
        /// A non-null argument that is not a string throws InvalidCastException at the cast.
        /// </summary>
        public virtual object  PrepareNazwa  (object val)
        {
            if (val == null) {
                return null;
            }
            return PrepareNazwa ((string) val);
        }

        public virtual object  PreparePicturea  (string val)
        {
            return Storage.StringToDbString (val);
        }
        public virtual object  PreparePicturea  (object val)
        {
            if (val == null) {
                return null;
            }
            return PreparePicturea ((string) val);
        }
        public virtual object  PrepareSzerokosc  (decimal val)
        {
            return (int) val;
        }
        public virtual object  PrepareSzerokosc  (object val)
        {
            if (val == null) {
                return null;
            }
            return PrepareSzerokosc (Storage.NumberToDecimal (val));
        }
        public virtual object  PrepareNrZBazy  (decimal val)
        {
            return (int) val;
        }
        public virtual object  PrepareNrZBazy  (object val)
        {
            if (val == null) {
                return null;
            }
            return PrepareNrZBazy (Storage.NumberToDecimal (val));
        }
        public virtual object  PrepareAtrybut  (string val)
        {
            return Storage.StringToDbString (val);
        }
        public virtual object  PrepareAtrybut  (object val)
        {
            if (val == null) {
                return null;
            }
            return PrepareAtrybut ((string) val);
        }
        public virtual object  PreparePomin  (bool val)
        {
            return Storage.BooleanToDbBit (val);
        }
        /// <summary>
        /// The unboxing cast needs a boxed bool; any other non-null type throws
        /// InvalidCastException.
        /// </summary>
        public virtual object  PreparePomin  (object val)
        {
            if (val == null) {
                return null;
            }
            return PreparePomin ((bool) val);
        }

        /// <summary>
        /// Registers four delegates under the column name and the "ROB Definicja" label: read via
        /// the property, write via the property, write straight to the field_ member, and read the
        /// dirty flag. The setters unbox with (int), so they need a boxed int exactly; a boxed long
        /// would throw.
        /// </summary>
        public virtual void  RegisterNrKolejny  (FieldStack reflect)
        {
            reflect.Register (
                "NrKolejny",
                "ROB Definicja",
                typeof (int),
                delegate () { return (object) NrKolejny.Nr_kolejny; },
                delegate (object val) { NrKolejny.Nr_kolejny = (int) val; },
                delegate (object val) { NrKolejny.field_Nr_kolejny = (int) val; },
                delegate () { return NrKolejny.isDirty_Nr_kolejny; }
            );
        }
        public virtual void  RegisterNazwa  (FieldStack reflect)
        {
            reflect.Register (
                "Nazwa",
                "ROB Definicja",
                typeof (string),
                delegate () { return Nazwa.Nazwa; },
                delegate (object val) { Nazwa.Nazwa = (string) val; },
                delegate (object val) { Nazwa.field_Nazwa = (string) val; },
                delegate () { return Nazwa.isDirty_Nazwa; }
            );
        }
        public virtual void  RegisterPicturea  (FieldStack reflect)
        {
            reflect.Register (
                "Picturea",
                "ROB Definicja",
                typeof (string),
                delegate () { return Picturea.Tresc; },
                delegate (object val) { Picturea.Tresc = (string) val; },
                delegate (object val) { Picturea.field_Tresc = (string) val; },
                delegate () { return Picturea.isDirty_Tresc; }
            );
        }
        public virtual void  RegisterSzerokosc  (FieldStack reflect)
        {
            reflect.Register (
                "Szerokosc",
                "ROB Definicja",
                typeof (int),
                delegate () { return (object) Szerokosc.Nr_kolejny; },
                delegate (object val) { Szerokosc.Nr_kolejny = (int) val; },
                delegate (object val) { Szerokosc.field_Nr_kolejny = (int) val; },
                delegate () { return Szerokosc.isDirty_Nr_kolejny; }
            );
        }
        public virtual void  RegisterNrZBazy  (FieldStack reflect)
        {
            reflect.Register (
                "NrZBazy",
                "ROB Definicja",
                typeof (int),
                delegate () { return (object) NrZBazy.Nr_kolejny; },
                delegate (object val) { NrZBazy.Nr_kolejny = (int) val; },
                delegate (object val) { NrZBazy.field_Nr_kolejny = (int) val; },
                delegate () { return NrZBazy.isDirty_Nr_kolejny; }
            );
        }
        /// <summary>
        /// Here the third delegate assigns field_Atrybut directly, skipping the ZeroStr step, the
        /// dirty flag and the event, while the second goes through the setter.
        /// </summary>
        public virtual void  RegisterAtrybut  (FieldStack reflect)
        {
            reflect.Register (
                "Atrybut",
                "ROB Definicja",
                typeof (string),
                delegate () { return Atrybut; },
                delegate (object val) { Atrybut = (string) val; },
                delegate (object val) { field_Atrybut = (string) val; },
                delegate () { return isDirty_Atrybut; }
            );
        }
        public virtual void  RegisterPomin  (FieldStack reflect)
        {
            reflect.Register (
                "Pomin",
                "ROB Definicja",
                typeof (bool),
                delegate () { return (object) Pomin.Tak_Nie_P; },
                delegate (object val) { Pomin.Tak_Nie_P = (bool) val; },
                delegate (object val) { Pomin.field_Tak_Nie_P = (bool) val; },
                delegate () { return Pomin.isDirty_Tak_Nie_P; }
            );
        }


        /// <summary>
        /// Public add/remove wrapper over the private delegate raised by the Atrybut setter.
        /// </summary>
        public event System.EventHandler  eventUpdate_Atrybut
        {
            add    { EventHandlerUpdate_Atrybut += value; }
            remove { EventHandlerUpdate_Atrybut -= value; }
        }

        /// <summary>
        /// Returns the default name, not the SetSource override that SourceName would give.
        /// </summary>
        public virtual string  GetName  ()
        {
            return origSourceName;
        }
        public virtual string  GetDatabase  ()
        {
            return databaseName;
        }

        /// <summary>
        /// Names and types here must match the CREATE TABLE text in CreateTable, which lists the
        /// same seven columns.
        /// </summary>
        public virtual List<SqlColumn>  GetStructure  ()
        {
            List<SqlColumn> cols = new List<SqlColumn>();
            cols.Add (new SqlColumn ("NrKolejny", "int not null", "NrKolejny"));
            cols.Add (new SqlColumn ("Nazwa", "varchar(30) not null", "Nazwa"));
            cols.Add (new SqlColumn ("Picturea", "varchar(30) not null", "Picturea"));
            cols.Add (new SqlColumn ("Szerokosc", "int not null", "Szerokosc"));
            cols.Add (new SqlColumn ("NrZBazy", "int not null", "NrZBazy"));
            cols.Add (new SqlColumn ("Atrybut", "varchar(1) not null", "Atrybut"));
            cols.Add (new SqlColumn ("Pomin", "bit not null", "Pomin"));
            return cols;
        }

        public virtual DataEngine  GetSource  ()
        {
            // fields, whereFilter and order are handed over as-is, including null when their
            // setters were never called.
            DataEngine engine = new DataEngine (databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return engine;
        }

        /// <summary>
        /// Must equal the number of key branches in GetKey.
        /// </summary>
        public virtual int  KeyCount  ()
        {
            return 3;
        }
        /// <summary>
        /// Keys 1 to 3 map to NrKolejny, Nazwa and NrZBazy, and normalOrder false appends " DESC",
        /// so GetKey(2, false) gives "Nazwa DESC". Any other number falls back to key 1, so
        /// GetKey(0, true) gives "NrKolejny".
        /// </summary>
        public virtual string GetKey  (int keyNumber, bool normalOrder)
        {
            if (keyNumber == 1) {
                if (normalOrder) {
                    return "NrKolejny";
                } else {
                    return "NrKolejny DESC";
                }
            } else if (keyNumber == 2) {
                if (normalOrder) {
                    return "Nazwa";
                } else {
                    return "Nazwa DESC";
                }
            } else if (keyNumber == 3) {
                if (normalOrder) {
                    return "NrZBazy";
                } else {
                    return "NrZBazy DESC";
                }
            }
            // provide a nice default key
            if (normalOrder) {
                return "NrKolejny";
            } else {
                return "NrKolejny DESC";
            }
        }

        public virtual void  CreateTable  ()
        {
            // The IF NOT EXISTS guard means a repeat call does not try to create a table whose
            // name is already listed in INFORMATION_SCHEMA.TABLES.
            DataEngine engine = new DataEngine (
                                    databaseName,
                                    "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + SourceName + "') " +
                                    "CREATE TABLE " + SQLSafeSourceName + " " +
                                    "(" +
                                    "NrKolejny int not null, " +
                                    "Nazwa varchar(30) not null, " +
                                    "Picturea varchar(30) not null, " +
                                    "Szerokosc int not null, " +
                                    "NrZBazy int not null, " +
                                    "Atrybut varchar(1) not null, " +
                                    "Pomin bit not null" +
                                    ")"
                                );
            engine.Execute();
        }

        /// <summary>
        /// True means no key is held, i.e. the record is new; Write relies on this meaning to
        /// choose Insert.
        /// </summary>
        public virtual bool  HasIdentity  ()
        {
            return !(identityNrKolejny.HasValue);
        }
        public virtual void  Write  ()
        {
            if (HasIdentity ()) {
                Insert ();
            } else {
                Update ();
            }
        }
        public virtual void  Insert  ()
        {
            // Writes all seven columns whatever their dirty flags.
            DataEngine engine = new DataEngine (
                                    databaseName,
                                    "INSERT INTO " + SQLSafeSourceName + " (NrKolejny, Nazwa, Picturea, Szerokosc, NrZBazy, Atrybut, Pomin) VALUES (@NrKolejny, @Nazwa, @Picturea, @Szerokosc, @NrZBazy, @Atrybut, @Pomin); SELECT SCOPE_IDENTITY();"
                                );
            // Ints are passed as they are, strings through StringToDbString and the bool through
            // BooleanToDbBit, the same conversions Update uses.
            engine.AddKnown ("NrKolejny", NrKolejny.Nr_kolejny);
            engine.AddKnown ("Nazwa", Storage.StringToDbString (Nazwa.Nazwa));
            engine.AddKnown ("Picturea", Storage.StringToDbString (Picturea.Tresc));
            engine.AddKnown ("Szerokosc", Szerokosc.Nr_kolejny);
            engine.AddKnown ("NrZBazy", NrZBazy.Nr_kolejny);
            engine.AddKnown ("Atrybut", Storage.StringToDbString (Atrybut));
            engine.AddKnown ("Pomin", Storage.BooleanToDbBit (Pomin.Tak_Nie_P));
            engine.InitSource ();
            // The key is taken from the NrKolejny value just supplied, so the next Write updates
            // that row instead of inserting again.
            UpdateIdentity ();
        }
        public virtual void  Update  ()
        {
            // The engine is created before the key check. Without a key, nothing is executed and
            // the dirty flags stay as they are.
            DataEngine engine = new DataEngine (databaseName);
            if (!(identityNrKolejny.HasValue)) {
                return;
            }
            // Collects comma-separated assignments for dirty columns only, e.g. "Nazwa=@Nazwa,
            // Pomin=@Pomin" when just those two are flagged.
            StringBuilder str = new StringBuilder ();
            if (NrKolejny.isDirty_Nr_kolejny) {
                // The same converted object goes to the parameter and to the remembered row view,
                // so a bound view shows what was sent to the database.
                Object copy = NrKolejny.Nr_kolejny;
                engine.AddKnown ("NrKolejny", copy);
                if (str.Length > 0) {
                    str.Append (", ");
                }
                str.Append ("NrKolejny=@NrKolejny");
                if (dataRowView != null) {
                    dataRowView["NrKolejny"] = copy;
                }
            }
            if (Nazwa.isDirty_Nazwa) {
                Object copy = Storage.StringToDbString (Nazwa.Nazwa);
                engine.AddKnown ("Nazwa", copy);
                if (str.Length > 0) {
                    str.Append (", ");
                }
                str.Append ("Nazwa=@Nazwa");
                if (dataRowView != null) {
                    dataRowView["Nazwa"] = copy;
                }
            }
            if (Picturea.isDirty_Tresc) {
                Object copy = Storage.StringToDbString (Picturea.Tresc);
                engine.AddKnown ("Picturea", copy);
                if (str.Length > 0) {
                    str.Append (", ");
                }
                str.Append ("Picturea=@Picturea");
                if (dataRowView != null) {
                    dataRowView["Picturea"] = copy;
                }
            }
            if (Szerokosc.isDirty_Nr_kolejny) {
                Object copy = Szerokosc.Nr_kolejny;
                engine.AddKnown ("Szerokosc", copy);
                if (str.Length > 0) {
                    str.Append (", ");
                }
                str.Append ("Szerokosc=@Szerokosc");
                if (dataRowView != null) {
                    dataRowView["Szerokosc"] = copy;
                }
            }
            if (NrZBazy.isDirty_Nr_kolejny) {
                Object copy = NrZBazy.Nr_kolejny;
                engine.AddKnown ("NrZBazy", copy);
                if (str.Length > 0) {
                    str.Append (", ");
                }
                str.Append ("NrZBazy=@NrZBazy");
                if (dataRowView != null) {
                    dataRowView["NrZBazy"] = copy;
                }
            }
            if (isDirty_Atrybut) {
                Object copy = Storage.StringToDbString (Atrybut);
                engine.AddKnown ("Atrybut", copy);
                if (str.Length > 0) {
                    str.Append (", ");
                }
                str.Append ("Atrybut=@Atrybut");
                if (dataRowView != null) {
                    dataRowView["Atrybut"] = copy;
                }
            }
            if (Pomin.isDirty_Tak_Nie_P) {
                Object copy = Storage.BooleanToDbBit (Pomin.Tak_Nie_P);
                engine.AddKnown ("Pomin", copy);
                if (str.Length > 0) {
                    str.Append (", ");
                }
                str.Append ("Pomin=@Pomin");
                if (dataRowView != null) {
                    dataRowView["Pomin"] = copy;
                }
            }
            // With no dirty column, no SQL is sent and the key is left unchanged.
            if (str.Length > 0) {
                // The WHERE clause uses the remembered key, not the current NrKolejny, so changing
                // the key column still finds the old row. With key 5 and NrKolejny set to 7, the
                // statement sets NrKolejny=7 WHERE NrKolejny=5.
                engine.AddKnown ("KeyNrKolejny", identityNrKolejny.Value);
                engine.SetSQL ("UPDATE " + SQLSafeSourceName + " SET " + str + " WHERE NrKolejny=@KeyNrKolejny");
                engine.Execute ();
                UpdateIdentity ();
            }
        }
        public virtual void  Delete  ()
        {
            DataEngine engine = new DataEngine (databaseName);
            // Reading .Value throws InvalidOperationException when no key is held. Afterwards the
            // key and row view are kept, so a later Write would run Update against the deleted
            // row's key.
            engine.AddKnown ("KeyNrKolejny", identityNrKolejny.Value);
            engine.SetSQL ("DELETE FROM " + SQLSafeSourceName + " WHERE NrKolejny=@KeyNrKolejny");
            engine.Execute ();
        }
    }
}
