/*
 * Maps one row of the kardok table to an object and back, and turns its values into parameterized
 * SQL run through DataEngine. A row comes in through ReadIdentity and the Read* methods, which
 * push column values through the property setters. Callers then edit values through those setters,
 * and Write either inserts the whole row, when no identity is held, or updates only the dirty
 * columns of the row whose id_num equals the held identity. Each change is tracked by an isDirty
 * flag, either held here or inside the per-column data objects. The FieldStack registrations,
 * GetStructure, GetKey and CreateTable describe the same column set, and the static
 * SetSource/ResetSource pair redirects the table name for every instance at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
    /// <summary>
    /// Every public member is virtual, so a subclass can replace any single conversion,
    /// registration or SQL step while keeping the rest of the ISqlTable behaviour defined here.
    /// </summary>
    public class TableKarDok :
        ISqlTable
    {
        #region Fields

        // These fields must be set and read using appropriate accessors.
        public int field_RokPlusmiec;
        /// <summary>
        /// Set to true by the RokPlusmiec setter only when the value really changes, and cleared
        /// only by ResetDirty. IsDirty reads it, and Update reads it to decide whether RokPlusmiec
        /// goes into the SET list.
        /// </summary>
        public bool isDirty_RokPlusmiec;
        /// <summary>
        /// Starts as the empty string normalized through ZeroStr with this column's format. This is
        /// the same normalization the setter applies, so assigning "" to a fresh object compares
        /// equal and does not mark the column dirty, as long as ZeroStr gives the same result for
        /// the same input.
        /// </summary>
        public string field_KRSTPlusNrInw = Language.ZeroStr("", format_KRSTPlusNrInw);
        /// <summary>
        /// Writing field_KRSTPlusNrInw directly, as the raw setter registered in
        /// RegisterKRSTPlusNrInw does, leaves this flag untouched, so such a change is not written
        /// by Update.
        /// </summary>
        public bool isDirty_KRSTPlusNrInw;
        /// <summary>
        /// Initialized the same way as field_KRSTPlusNrInw, but with the one-character format of
        /// RodzOper.
        /// </summary>
        public string field_RodzOper = Language.ZeroStr("", format_RodzOper);
        public bool isDirty_RodzOper;
        /// <summary>
        /// Initialized the same way, with the six-character SyOper format.
        /// </summary>
        public string field_SyOper = Language.ZeroStr("", format_SyOper);
        public bool isDirty_SyOper;
        /// <summary>
        /// Initialized the same way, with the Opis1 format. Its length also sets the varchar size
        /// of the Opis1 column.
        /// </summary>
        public string field_Opis1 = Language.ZeroStr("", format_Opis1);
        public bool isDirty_Opis1;



        // Used to limit the size of storage objects.
        private const string format_RokPlusmiec = "######";
        /// <summary>
        /// The length of this string, not its characters, sets the varchar size of KRSTPlusNrInw in
        /// GetStructure and CreateTable. The same string is also passed to ZeroStr by the setter,
        /// so a change here changes both the schema and the stored values.
        /// </summary>
        private const string format_KRSTPlusNrInw = "XXXXXXXXXXXXX";
        /// <summary>
        /// A single character, so GetStructure and CreateTable both emit varchar(1) for RodzOper.
        /// </summary>
        private const string format_RodzOper = "U";
        /// <summary>
        /// Six characters, so the SyOper column is created as varchar(6).
        /// </summary>
        private const string format_SyOper = "UUUUUU";
        /// <summary>
        /// Its length becomes the varchar size of Opis1, and the setter normalizes every assigned
        /// value with it through ZeroStr.
        /// </summary>
        private const string format_Opis1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        // Used to ensure new table locations can be temporarily specified.
        private string SourceName
        {
            get
            {
                // The list works as a stack of overrides: the most recently pushed entry wins while
                // any entry is present. The list is static, so an override applies to every
                // TableKarDok instance on every thread until it is removed.
                if (tempSourceName.Count > 0)
                    return tempSourceName[tempSourceName.Count - 1];
                else
                    return origSourceName;
            }
        }
        /// <summary>
        /// Shared by all instances, since it is static. An empty list means origSourceName is in
        /// force, and each SetSource adds one entry on top of the others.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();
        private string SQLSafeSourceName
        {
            get { return DataEngine.MakeSafeName(SourceName); }
        }

        /// <summary>
        /// Every DataEngine built in this class receives this name, and GetDatabase returns it. It
        /// is not affected by SetSource.
        /// </summary>
        private static string databaseName = "INFRA";
        /// <summary>
        /// GetName returns this value even while a SetSource override is active. GetSource,
        /// CreateTable and the write methods use SourceName, so they follow the override.
        /// </summary>
        private static string origSourceName = "kardok";

        // For RDBS features.
        private string whereFilter;
        /// <summary>
        /// Like whereFilter and order, this is only stored by its setter and read in GetSource. It
        /// is null until SetFields is called, and that null is passed on to DataEngine as it is.
        /// </summary>
        private string fields;
        private string order;
        /// <summary>
        /// Remembered by ReadIdentity so that Update can copy each written value back into the same
        /// row view. It stays null for objects that were built in code and then inserted.
        /// </summary>
        private DataRowView dataRowView;
        /// <summary>
        /// Zero means the object holds no database row. ReadIdentity and Insert set it,
        /// ResetIdentity clears it, and Update and Delete use it as the id_num in their WHERE
        /// clause.
        /// </summary>
        private int identity;

        // Event management
        /// <summary>
        /// Occurs when a field RokPlusmiec was changed.
        /// </summary>
        public event System.EventHandler eventUpdate_RokPlusmiec;

        /// <summary>
        /// Occurs when a field KRSTPlusNrInw was changed.
        /// </summary>
        public event System.EventHandler eventUpdate_KRSTPlusNrInw;

        /// <summary>
        /// Occurs when a field RodzOper was changed.
        /// </summary>
        public event System.EventHandler eventUpdate_RodzOper;

        /// <summary>
        /// Occurs when a field SyOper was changed.
        /// </summary>
        public event System.EventHandler eventUpdate_SyOper;

        /// <summary>
        /// Occurs when a field Opis1 was changed.
        /// </summary>
        public event System.EventHandler eventUpdate_Opis1;

        #endregion

        /// <summary>
        /// Makes the object look unsaved: HasIdentity then returns true, so the next Write inserts
        /// a new row. Field values and dirty flags are kept, so the insert writes the current
        /// values.
        /// </summary>
        public virtual void ResetIdentity()
        {
            this.dataRowView = null;
            this.identity = 0;
        }

        #region Functions to read database response back

        // For readinvg data from database
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            // Keeping the view lets a later Update mirror each written column into it without a
            // new query.
            this.dataRowView = dataRowView;
            // Expects the identity in column 0, which is where GetStructure and CreateTable place
            // id_num. The value is unboxed straight to int, so the column must hold a boxed int,
            // and a DBNull or any other numeric type throws InvalidCastException.
            this.identity = (int)dataRowView[0];
        }

        public virtual void ReadRok(DataRowView dataRowView)
        {
            // The converted column value goes into the Rok property of the data_Rok instance,
            // which is the same instance IsDirty, Update and RegisterRok all reach through the Rok
            // property.
            this.Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
        }

        public virtual void ReadSyZak(DataRowView dataRowView)
        {
            // Reads the SyZak column into the SY_zakladu_Z member of data_SyZak, converting it
            // with DbIntegerToInt like the other integer columns.
            this.SyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["SyZak"]);
        }

        public virtual void ReadMies(DataRowView dataRowView)
        {
            this.Mies.Miesiac = Storage.DbIntegerToInt(dataRowView["Mies"]);
        }

        // Argument DataRowView is used for single-column fields.
        public virtual void ReadRokPlusmiec(DataRowView dataRowView)
        {
            // Assigns through the RokPlusmiec property rather than field_RokPlusmiec. A loaded
            // value that differs from the current one therefore sets isDirty_RokPlusmiec and
            // raises eventUpdate_RokPlusmiec, and the flag reflects the load until ResetDirty
            // clears it.
            this.RokPlusmiec = Storage.DbIntegerToInt(dataRowView["RokPlusmiec"]);
        }

        public virtual void ReadKRST(DataRowView dataRowView)
        {
            this.KRST.KRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
        }

        public virtual void ReadNrInw(DataRowView dataRowView)
        {
            // NrInw is held in a DataS_Indeks object, so its string value goes into S_Indeks after
            // DbStringToString.
            this.NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]);
        }

        // Argument DataRowView is used for single-column fields.
        public virtual void ReadKRSTPlusNrInw(DataRowView dataRowView)
        {
            // Goes through the setter, so the loaded string is normalized with ZeroStr and the
            // KRSTPlusNrInw format before it is stored and compared. A loaded value that
            // normalizes to the current one does not mark the column dirty.
            this.KRSTPlusNrInw = Storage.DbStringToString(dataRowView["KRSTPlusNrInw"]);
        }

        // Argument DataRowView is used for single-column fields.
        public virtual void ReadRodzOper(DataRowView dataRowView)
        {
            // Same path as ReadKRSTPlusNrInw: through the RodzOper setter, with ZeroStr
            // normalization, a dirty flag and an event when the value differs.
            this.RodzOper = Storage.DbStringToString(dataRowView["RodzOper"]);
        }

        public virtual void ReadSyDok(DataRowView dataRowView)
        {
            // SyDok is a string column held in a DataSY_dokumentu_Z object.
            this.SyDok.SY_dokumentu_Z = Storage.DbStringToString(dataRowView["SyDok"]);
        }

        // Argument DataRowView is used for single-column fields.
        public virtual void ReadSyOper(DataRowView dataRowView)
        {
            // Assigned through the SyOper setter, so the same ZeroStr normalization and change
            // detection apply.
            this.SyOper = Storage.DbStringToString(dataRowView["SyOper"]);
        }

        public virtual void ReadNrDok(DataRowView dataRowView)
        {
            this.NrDok.NR_dokumentu = Storage.DbIntegerToInt(dataRowView["NrDok"]);
        }

        public virtual void ReadWNP(DataRowView dataRowView)
        {
            // The bit column WNP is turned into a bool by DbBoolToBoolean and stored in Tak_Nie_P.
            // Log1 uses the same type and conversion.
            this.WNP.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WNP"]);
        }

        public virtual void ReadSyGrWNP(DataRowView dataRowView)
        {
            // SyGrWNP is stored in the SySlownik member of a DataSySlownik object.
            this.SyGrWNP.SySlownik = Storage.DbStringToString(dataRowView["SyGrWNP"]);
        }

        public virtual void ReadDzWyst(DataRowView dataRowView)
        {
            // Unlike the other readers, this one unboxes the cell to int before conversion,
            // because DzWyst is stored as an int column (see GetStructure). A DBNull cell throws
            // InvalidCastException here instead of reaching DbIntToDate. Update writes the
            // DateToDbInt form back into the view, so the view keeps holding an int.
            this.DzWyst.Data = Storage.DbIntToDate((int)dataRowView["DzWyst"]);
        }

        public virtual void ReadWPBOMM(DataRowView dataRowView)
        {
            // Every decimal(11,2) column is read the same way: DbNumberToDecimal, then the S_Kwota
            // member of that column's own DataS_Kwota instance.
            this.WPBOMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPBOMM"]);
        }

        public virtual void ReadWPPrzych(DataRowView dataRowView)
        {
            this.WPPrzych.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPPrzych"]);
        }

        public virtual void ReadWPRozch(DataRowView dataRowView)
        {
            this.WPRozch.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPRozch"]);
        }

        public virtual void ReadUmBOMM(DataRowView dataRowView)
        {
            this.UmBOMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmBOMM"]);
        }

        public virtual void ReadUmPrzych(DataRowView dataRowView)
        {
            this.UmPrzych.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmPrzych"]);
        }

        public virtual void ReadUmRozch(DataRowView dataRowView)
        {
            this.UmRozch.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmRozch"]);
        }

        public virtual void ReadUmBiez(DataRowView dataRowView)
        {
            this.UmBiez.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmBiez"]);
        }

        public virtual void ReadUmKor(DataRowView dataRowView)
        {
            // UmKor is read into its own DataS_Kwota instance, separate from the other Um* amounts
            // even though the type is the same.
            this.UmKor.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmKor"]);
        }

        public virtual void ReadAmBilBOMM(DataRowView dataRowView)
        {
            this.AmBilBOMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilBOMM"]);
        }

        public virtual void ReadAmBilPrzych(DataRowView dataRowView)
        {
            this.AmBilPrzych.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilPrzych"]);
        }

        public virtual void ReadAmBilRozch(DataRowView dataRowView)
        {
            this.AmBilRozch.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilRozch"]);
        }

        public virtual void ReadAmBilBiez(DataRowView dataRowView)
        {
            this.AmBilBiez.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilBiez"]);
        }

        public virtual void ReadAmBilKor(DataRowView dataRowView)
        {
            this.AmBilKor.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilKor"]);
        }

        public virtual void ReadAmPodBOMM(DataRowView dataRowView)
        {
            this.AmPodBOMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodBOMM"]);
        }

        public virtual void ReadAmPodPrzych(DataRowView dataRowView)
        {
            this.AmPodPrzych.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodPrzych"]);
        }

        public virtual void ReadAmPodRozch(DataRowView dataRowView)
        {
            this.AmPodRozch.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodRozch"]);
        }

        public virtual void ReadAmPodBiez(DataRowView dataRowView)
        {
            this.AmPodBiez.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodBiez"]);
        }

        public virtual void ReadAmPodKor(DataRowView dataRowView)
        {
            this.AmPodKor.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodKor"]);
        }

        public virtual void ReadLog1(DataRowView dataRowView)
        {
            // Log1 is a bit column handled exactly like WNP.
            this.Log1.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Log1"]);
        }

        public virtual void ReadNum1(DataRowView dataRowView)
        {
            this.Num1.S_Kwota = Storage.DbNumberToDecimal(dataRowView["Num1"]);
        }

        public virtual void ReadNum2(DataRowView dataRowView)
        {
            this.Num2.S_Kwota = Storage.DbNumberToDecimal(dataRowView["Num2"]);
        }

        // Argument DataRowView is used for single-column fields.
        public virtual void ReadOpis1(DataRowView dataRowView)
        {
            // The last single-column reader: it goes through the Opis1 setter, so ZeroStr
            // normalization and the dirty flag apply.
            this.Opis1 = Storage.DbStringToString(dataRowView["Opis1"]);
        }

        #endregion

        #region Functions to prepare objects for writing to database

        // Part of ISqlTable interface
        public virtual object PrepareRok(decimal val) { return (int)val; }
        /// <summary>
        /// Entry point for values of unknown type. Null passes through as null, and anything else
        /// is turned into a decimal by Storage.NumberToDecimal and handed to the decimal overload,
        /// which casts to int. The cast truncates toward zero, so 12.7 becomes 12 and -3.9 becomes
        /// -3, and a value outside the int range throws OverflowException.
        /// </summary>
        public virtual object PrepareRok(object val)
        {
            if (val == null) return null;
            // Because the argument is a decimal, overload resolution picks PrepareRok(decimal) and
            // not this object overload again, so there is no recursion.
            return PrepareRok(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareSyZak(decimal val) { return (int)val; }
        public virtual object PrepareSyZak(object val)
        {
            if (val == null) return null;
            // Same null check, decimal conversion and truncating int cast as PrepareRok, applied
            // to SyZak.
            return PrepareSyZak(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareMies(decimal val) { return (int)val; }
        public virtual object PrepareMies(object val)
        {
            if (val == null) return null;
            // Same conversion chain for Mies. A fractional input loses its fraction, so 5.9
            // becomes 5.
            return PrepareMies(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareRokPlusmiec(decimal val) { return (int)val; }
        public virtual object PrepareRokPlusmiec(object val)
        {
            if (val == null) return null;
            // RokPlusmiec also ends as an int, matching its int not null column and the int stored
            // in field_RokPlusmiec.
            return PrepareRokPlusmiec(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareKRST(decimal val) { return (int)val; }
        public virtual object PrepareKRST(object val)
        {
            if (val == null) return null;
            // KRST follows the same object to decimal to int path.
            return PrepareKRST(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareNrInw(string val) { return Storage.StringToDbString(val); }
        public virtual object PrepareNrInw(object val)
        {
            if (val == null) return null;
            // The explicit cast throws InvalidCastException if val is not a string. Because null
            // returns earlier, the string overload never gets a null from this path.
            return PrepareNrInw((string)val);
        }

        // Part of ISqlTable interface
        public virtual object PrepareKRSTPlusNrInw(string val) { return Storage.StringToDbString(val); }
        public virtual object PrepareKRSTPlusNrInw(object val)
        {
            if (val == null) return null;
            // Same string cast and StringToDbString conversion as PrepareNrInw. This path does not
            // apply the ZeroStr normalization that the KRSTPlusNrInw setter uses.
            return PrepareKRSTPlusNrInw((string)val);
        }

        // Part of ISqlTable interface
        public virtual object PrepareRodzOper(string val) { return Storage.StringToDbString(val); }
        public virtual object PrepareRodzOper(object val)
        {
            if (val == null) return null;
            // RodzOper is prepared like the other strings. Nothing here enforces the one-character
            // column size.
            return PrepareRodzOper((string)val);
        }

        // Part of ISqlTable interface
        public virtual object PrepareSyDok(string val) { return Storage.StringToDbString(val); }
        public virtual object PrepareSyDok(object val)
        {
            if (val == null) return null;
            // SyDok follows the string path: cast, then StringToDbString.
            return PrepareSyDok((string)val);
        }

        // Part of ISqlTable interface
        public virtual object PrepareSyOper(string val) { return Storage.StringToDbString(val); }
        public virtual object PrepareSyOper(object val)
        {
            if (val == null) return null;
            // SyOper is prepared like the other string columns.
            return PrepareSyOper((string)val);
        }

        // Part of ISqlTable interface
        public virtual object PrepareNrDok(decimal val) { return (int)val; }
        public virtual object PrepareNrDok(object val)
        {
            if (val == null) return null;
            // NrDok is an int column, so the same truncating decimal to int cast applies.
            return PrepareNrDok(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareWNP(bool val) { return Storage.BooleanToDbBit(val); }
        public virtual object PrepareWNP(object val)
        {
            if (val == null) return null;
            // Unboxing to bool works only for a boxed bool. A boxed int such as 1 throws
            // InvalidCastException instead of being read as true.
            return PrepareWNP((bool)val);
        }

        // Part of ISqlTable interface
        public virtual object PrepareSyGrWNP(string val) { return Storage.StringToDbString(val); }
        public virtual object PrepareSyGrWNP(object val)
        {
            if (val == null) return null;
            // SyGrWNP follows the string path.
            return PrepareSyGrWNP((string)val);
        }

        // Part of ISqlTable interface
        public virtual object PrepareDzWyst(DateTime val) { return Storage.DateToDbInt(val); }
        public virtual object PrepareDzWyst(object val)
        {
            if (val == null) return null;
            // Only a boxed DateTime is accepted here. The result is whatever DateToDbInt makes of
            // it, the same conversion Insert and Update use for the DzWyst column.
            return PrepareDzWyst((DateTime)val);
        }

        // Part of ISqlTable interface
        public virtual object PrepareWPBOMM(decimal val) { return System.Convert.ToDecimal(val); }
        public virtual object PrepareWPBOMM(object val)
        {
            if (val == null) return null;
            // For amount columns the decimal overload returns Convert.ToDecimal of a decimal,
            // which is the same value, so no truncation happens and, unlike the int columns,
            // fractional digits pass through.
            return PrepareWPBOMM(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareWPPrzych(decimal val) { return System.Convert.ToDecimal(val); }
        public virtual object PrepareWPPrzych(object val)
        {
            if (val == null) return null;
            // Same unchanged decimal path as PrepareWPBOMM.
            return PrepareWPPrzych(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareWPRozch(decimal val) { return System.Convert.ToDecimal(val); }
        public virtual object PrepareWPRozch(object val)
        {
            if (val == null) return null;
            return PrepareWPRozch(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareUmBOMM(decimal val) { return System.Convert.ToDecimal(val); }
        public virtual object PrepareUmBOMM(object val)
        {
            if (val == null) return null;
            // The Um* amounts are prepared like the WP* ones: null stays null, and anything else
            // becomes a decimal.
            return PrepareUmBOMM(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareUmPrzych(decimal val) { return System.Convert.ToDecimal(val); }
        public virtual object PrepareUmPrzych(object val)
        {
            if (val == null) return null;
            return PrepareUmPrzych(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareUmRozch(decimal val) { return System.Convert.ToDecimal(val); }
        public virtual object PrepareUmRozch(object val)
        {
            if (val == null) return null;
            return PrepareUmRozch(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareUmBiez(decimal val) { return System.Convert.ToDecimal(val); }
        public virtual object PrepareUmBiez(object val)
        {
            if (val == null) return null;
            return PrepareUmBiez(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareUmKor(decimal val) { return System.Convert.ToDecimal(val); }
        public virtual object PrepareUmKor(object val)
        {
            if (val == null) return null;
            return PrepareUmKor(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareAmBilBOMM(decimal val) { return System.Convert.ToDecimal(val); }
        public virtual object PrepareAmBilBOMM(object val)
        {
            if (val == null) return null;
            // The AmBil* amounts use the same decimal path.
            return PrepareAmBilBOMM(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareAmBilPrzych(decimal val) { return System.Convert.ToDecimal(val); }
        public virtual object PrepareAmBilPrzych(object val)
        {
            if (val == null) return null;
            return PrepareAmBilPrzych(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareAmBilRozch(decimal val) { return System.Convert.ToDecimal(val); }
        public virtual object PrepareAmBilRozch(object val)
        {
            if (val == null) return null;
            return PrepareAmBilRozch(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareAmBilBiez(decimal val) { return System.Convert.ToDecimal(val); }
        public virtual object PrepareAmBilBiez(object val)
        {
            if (val == null) return null;
            return PrepareAmBilBiez(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareAmBilKor(decimal val) { return System.Convert.ToDecimal(val); }
        public virtual object PrepareAmBilKor(object val)
        {
            if (val == null) return null;
            return PrepareAmBilKor(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareAmPodBOMM(decimal val) { return System.Convert.ToDecimal(val); }
        public virtual object PrepareAmPodBOMM(object val)
        {
            if (val == null) return null;
            // The AmPod* amounts use the same decimal path.
            return PrepareAmPodBOMM(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareAmPodPrzych(decimal val) { return System.Convert.ToDecimal(val); }
        public virtual object PrepareAmPodPrzych(object val)
        {
            if (val == null) return null;
            return PrepareAmPodPrzych(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareAmPodRozch(decimal val) { return System.Convert.ToDecimal(val); }
        public virtual object PrepareAmPodRozch(object val)
        {
            if (val == null) return null;
            return PrepareAmPodRozch(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareAmPodBiez(decimal val) { return System.Convert.ToDecimal(val); }
        public virtual object PrepareAmPodBiez(object val)
        {
            if (val == null) return null;
            return PrepareAmPodBiez(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareAmPodKor(decimal val) { return System.Convert.ToDecimal(val); }
        public virtual object PrepareAmPodKor(object val)
        {
            if (val == null) return null;
            return PrepareAmPodKor(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareLog1(bool val) { return Storage.BooleanToDbBit(val); }
        public virtual object PrepareLog1(object val)
        {
            if (val == null) return null;
            // Log1 needs a boxed bool, exactly like WNP.
            return PrepareLog1((bool)val);
        }

        // Part of ISqlTable interface
        public virtual object PrepareNum1(decimal val) { return System.Convert.ToDecimal(val); }
        public virtual object PrepareNum1(object val)
        {
            if (val == null) return null;
            // Num1 and Num2 are plain decimal amounts handled like the other S_Kwota columns.
            return PrepareNum1(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareNum2(decimal val) { return System.Convert.ToDecimal(val); }
        public virtual object PrepareNum2(object val)
        {
            if (val == null) return null;
            return PrepareNum2(Storage.NumberToDecimal(val));
        }

        // Part of ISqlTable interface
        public virtual object PrepareOpis1(string val) { return Storage.StringToDbString(val); }
        public virtual object PrepareOpis1(object val)
        {
            if (val == null) return null;
            // Opis1 is cast and converted with StringToDbString. Nothing here trims it to the
            // column size set by format_Opis1.
            return PrepareOpis1((string)val);
        }

        #endregion

        #region Functions to register fields for storage

        // Part of ISqlTable interface
        public virtual void RegisterRok(FieldStack reflect)
        {
            // The arguments are, in order: field name, table name, value type, a getter, a setter
            // through the owning object's property, a raw setter that writes the backing field
            // directly, and a reader for the dirty flag. The field name matches the third argument
            // of the matching SqlColumn in GetStructure. The setters unbox with (int), so
            // FieldStack must pass a boxed int.
            reflect.Register("Rok", "KarDok", typeof(int),
                delegate { return Rok.Rok; },
                delegate(object val) { Rok.Rok = (int)val; },
                delegate(object val) { Rok.field_Rok = (int)val; },
                delegate { return Rok.isDirty_Rok; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterSyZak(FieldStack reflect)
        {
            // SyZak is registered like Rok, with getters and setters pointed at the data_SyZak
            // instance.
            reflect.Register("SyZak", "KarDok", typeof(int),
                delegate { return SyZak.SY_zakladu_Z; },
                delegate(object val) { SyZak.SY_zakladu_Z = (int)val; },
                delegate(object val) { SyZak.field_SY_zakladu_Z = (int)val; },
                delegate { return SyZak.isDirty_SY_zakladu_Z; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterMies(FieldStack reflect)
        {
            // Mies is registered the same way, pointing at data_Mies.
            reflect.Register("Mies", "KarDok", typeof(int),
                delegate { return Mies.Miesiac; },
                delegate(object val) { Mies.Miesiac = (int)val; },
                delegate(object val) { Mies.field_Miesiac = (int)val; },
                delegate { return Mies.isDirty_Miesiac; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterRokPlusmiec(FieldStack reflect)
        {
            // The registered name is "Rok+miec" while the column is RokPlusmiec; GetStructure
            // pairs the two. The second delegate goes through the property, which sets
            // isDirty_RokPlusmiec and raises the event on change. The third writes
            // field_RokPlusmiec directly, so that change is neither flagged nor written by Update.
            reflect.Register("Rok+miec", "KarDok", typeof(int),
                delegate { return RokPlusmiec; },
                delegate(object val) { RokPlusmiec = (int)val; },
                delegate(object val) { field_RokPlusmiec = (int)val; },
                delegate { return isDirty_RokPlusmiec; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterKRST(FieldStack reflect)
        {
            // KRST is registered like the other int fields of data objects.
            reflect.Register("KRST", "KarDok", typeof(int),
                delegate { return KRST.KRST; },
                delegate(object val) { KRST.KRST = (int)val; },
                delegate(object val) { KRST.field_KRST = (int)val; },
                delegate { return KRST.isDirty_KRST; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterNrInw(FieldStack reflect)
        {
            // String fields are unboxed with (string), which accepts null and throws
            // InvalidCastException for any other type.
            reflect.Register("NrInw", "KarDok", typeof(string),
                delegate { return NrInw.S_Indeks; },
                delegate(object val) { NrInw.S_Indeks = (string)val; },
                delegate(object val) { NrInw.field_S_Indeks = (string)val; },
                delegate { return NrInw.isDirty_S_Indeks; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterKRSTPlusNrInw(FieldStack reflect)
        {
            // Registered as "KRST+NrInw". The property setter normalizes through ZeroStr with the
            // KRSTPlusNrInw format, while the raw setter stores the string exactly as given, with
            // no normalization, flag or event.
            reflect.Register("KRST+NrInw", "KarDok", typeof(string),
                delegate { return KRSTPlusNrInw; },
                delegate(object val) { KRSTPlusNrInw = (string)val; },
                delegate(object val) { field_KRSTPlusNrInw = (string)val; },
                delegate { return isDirty_KRSTPlusNrInw; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterRodzOper(FieldStack reflect)
        {
            // Same shape as KRSTPlusNrInw: the property path normalizes with the one-character
            // format, the raw path stores the value as given.
            reflect.Register("RodzOper", "KarDok", typeof(string),
                delegate { return RodzOper; },
                delegate(object val) { RodzOper = (string)val; },
                delegate(object val) { field_RodzOper = (string)val; },
                delegate { return isDirty_RodzOper; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterSyDok(FieldStack reflect)
        {
            // SyDok's delegates point at data_SyDok and its SY_dokumentu_Z members.
            reflect.Register("SyDok", "KarDok", typeof(string),
                delegate { return SyDok.SY_dokumentu_Z; },
                delegate(object val) { SyDok.SY_dokumentu_Z = (string)val; },
                delegate(object val) { SyDok.field_SY_dokumentu_Z = (string)val; },
                delegate { return SyDok.isDirty_SY_dokumentu_Z; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterSyOper(FieldStack reflect)
        {
            // SyOper's property path normalizes with its six-character format, and its raw path
            // does not.
            reflect.Register("SyOper", "KarDok", typeof(string),
                delegate { return SyOper; },
                delegate(object val) { SyOper = (string)val; },
                delegate(object val) { field_SyOper = (string)val; },
                delegate { return isDirty_SyOper; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterNrDok(FieldStack reflect)
        {
            // NrDok is registered as an int held in data_NrDok.
            reflect.Register("NrDok", "KarDok", typeof(int),
                delegate { return NrDok.NR_dokumentu; },
                delegate(object val) { NrDok.NR_dokumentu = (int)val; },
                delegate(object val) { NrDok.field_NR_dokumentu = (int)val; },
                delegate { return NrDok.isDirty_NR_dokumentu; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterWNP(FieldStack reflect)
        {
            // The registered name carries a trailing question mark ("WNP?"), matching
            // GetStructure, while the SQL column is WNP. Its setters unbox with (bool).
            reflect.Register("WNP?", "KarDok", typeof(bool),
                delegate { return WNP.Tak_Nie_P; },
                delegate(object val) { WNP.Tak_Nie_P = (bool)val; },
                delegate(object val) { WNP.field_Tak_Nie_P = (bool)val; },
                delegate { return WNP.isDirty_Tak_Nie_P; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterSyGrWNP(FieldStack reflect)
        {
            // SyGrWNP is registered as a string held in data_SyGrWNP.
            reflect.Register("SyGrWNP", "KarDok", typeof(string),
                delegate { return SyGrWNP.SySlownik; },
                delegate(object val) { SyGrWNP.SySlownik = (string)val; },
                delegate(object val) { SyGrWNP.field_SySlownik = (string)val; },
                delegate { return SyGrWNP.isDirty_SySlownik; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterDzWyst(FieldStack reflect)
        {
            // Registered with type DateTime even though the column is int. Conversion happens only
            // in Insert, Update and ReadDzWyst, so FieldStack always sees a DateTime.
            reflect.Register("DzWyst", "KarDok", typeof(DateTime),
                delegate { return DzWyst.Data; },
                delegate(object val) { DzWyst.Data = (DateTime)val; },
                delegate(object val) { DzWyst.field_Data = (DateTime)val; },
                delegate { return DzWyst.isDirty_Data; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterWPBOMM(FieldStack reflect)
        {
            // Decimal fields unbox with (decimal), so a boxed double or int passed by FieldStack
            // throws InvalidCastException.
            reflect.Register("WPBOMM", "KarDok", typeof(decimal),
                delegate { return WPBOMM.S_Kwota; },
                delegate(object val) { WPBOMM.S_Kwota = (decimal)val; },
                delegate(object val) { WPBOMM.field_S_Kwota = (decimal)val; },
                delegate { return WPBOMM.isDirty_S_Kwota; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterWPPrzych(FieldStack reflect)
        {
            reflect.Register("WPPrzych", "KarDok", typeof(decimal),
                delegate { return WPPrzych.S_Kwota; },
                delegate(object val) { WPPrzych.S_Kwota = (decimal)val; },
                delegate(object val) { WPPrzych.field_S_Kwota = (decimal)val; },
                delegate { return WPPrzych.isDirty_S_Kwota; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterWPRozch(FieldStack reflect)
        {
            reflect.Register("WPRozch", "KarDok", typeof(decimal),
                delegate { return WPRozch.S_Kwota; },
                delegate(object val) { WPRozch.S_Kwota = (decimal)val; },
                delegate(object val) { WPRozch.field_S_Kwota = (decimal)val; },
                delegate { return WPRozch.isDirty_S_Kwota; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterUmBOMM(FieldStack reflect)
        {
            // Same decimal registration pattern, for the UmBOMM amount.
            reflect.Register("UmBOMM", "KarDok", typeof(decimal),
                delegate { return UmBOMM.S_Kwota; },
                delegate(object val) { UmBOMM.S_Kwota = (decimal)val; },
                delegate(object val) { UmBOMM.field_S_Kwota = (decimal)val; },
                delegate { return UmBOMM.isDirty_S_Kwota; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterUmPrzych(FieldStack reflect)
        {
            reflect.Register("UmPrzych", "KarDok", typeof(decimal),
                delegate { return UmPrzych.S_Kwota; },
                delegate(object val) { UmPrzych.S_Kwota = (decimal)val; },
                delegate(object val) { UmPrzych.field_S_Kwota = (decimal)val; },
                delegate { return UmPrzych.isDirty_S_Kwota; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterUmRozch(FieldStack reflect)
        {
            reflect.Register("UmRozch", "KarDok", typeof(decimal),
                delegate { return UmRozch.S_Kwota; },
                delegate(object val) { UmRozch.S_Kwota = (decimal)val; },
                delegate(object val) { UmRozch.field_S_Kwota = (decimal)val; },
                delegate { return UmRozch.isDirty_S_Kwota; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterUmBiez(FieldStack reflect)
        {
            reflect.Register("UmBiez", "KarDok", typeof(decimal),
                delegate { return UmBiez.S_Kwota; },
                delegate(object val) { UmBiez.S_Kwota = (decimal)val; },
                delegate(object val) { UmBiez.field_S_Kwota = (decimal)val; },
                delegate { return UmBiez.isDirty_S_Kwota; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterUmKor(FieldStack reflect)
        {
            reflect.Register("UmKor", "KarDok", typeof(decimal),
                delegate { return UmKor.S_Kwota; },
                delegate(object val) { UmKor.S_Kwota = (decimal)val; },
                delegate(object val) { UmKor.field_S_Kwota = (decimal)val; },
                delegate { return UmKor.isDirty_S_Kwota; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterAmBilBOMM(FieldStack reflect)
        {
            // Same decimal registration pattern, for the AmBilBOMM amount.
            reflect.Register("AmBilBOMM", "KarDok", typeof(decimal),
                delegate { return AmBilBOMM.S_Kwota; },
                delegate(object val) { AmBilBOMM.S_Kwota = (decimal)val; },
                delegate(object val) { AmBilBOMM.field_S_Kwota = (decimal)val; },
                delegate { return AmBilBOMM.isDirty_S_Kwota; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterAmBilPrzych(FieldStack reflect)
        {
            reflect.Register("AmBilPrzych", "KarDok", typeof(decimal),
                delegate { return AmBilPrzych.S_Kwota; },
                delegate(object val) { AmBilPrzych.S_Kwota = (decimal)val; },
                delegate(object val) { AmBilPrzych.field_S_Kwota = (decimal)val; },
                delegate { return AmBilPrzych.isDirty_S_Kwota; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterAmBilRozch(FieldStack reflect)
        {
            reflect.Register("AmBilRozch", "KarDok", typeof(decimal),
                delegate { return AmBilRozch.S_Kwota; },
                delegate(object val) { AmBilRozch.S_Kwota = (decimal)val; },
                delegate(object val) { AmBilRozch.field_S_Kwota = (decimal)val; },
                delegate { return AmBilRozch.isDirty_S_Kwota; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterAmBilBiez(FieldStack reflect)
        {
            reflect.Register("AmBilBiez", "KarDok", typeof(decimal),
                delegate { return AmBilBiez.S_Kwota; },
                delegate(object val) { AmBilBiez.S_Kwota = (decimal)val; },
                delegate(object val) { AmBilBiez.field_S_Kwota = (decimal)val; },
                delegate { return AmBilBiez.isDirty_S_Kwota; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterAmBilKor(FieldStack reflect)
        {
            reflect.Register("AmBilKor", "KarDok", typeof(decimal),
                delegate { return AmBilKor.S_Kwota; },
                delegate(object val) { AmBilKor.S_Kwota = (decimal)val; },
                delegate(object val) { AmBilKor.field_S_Kwota = (decimal)val; },
                delegate { return AmBilKor.isDirty_S_Kwota; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterAmPodBOMM(FieldStack reflect)
        {
            // Same decimal registration pattern, for the AmPodBOMM amount.
            reflect.Register("AmPodBOMM", "KarDok", typeof(decimal),
                delegate { return AmPodBOMM.S_Kwota; },
                delegate(object val) { AmPodBOMM.S_Kwota = (decimal)val; },
                delegate(object val) { AmPodBOMM.field_S_Kwota = (decimal)val; },
                delegate { return AmPodBOMM.isDirty_S_Kwota; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterAmPodPrzych(FieldStack reflect)
        {
            reflect.Register("AmPodPrzych", "KarDok", typeof(decimal),
                delegate { return AmPodPrzych.S_Kwota; },
                delegate(object val) { AmPodPrzych.S_Kwota = (decimal)val; },
                delegate(object val) { AmPodPrzych.field_S_Kwota = (decimal)val; },
                delegate { return AmPodPrzych.isDirty_S_Kwota; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterAmPodRozch(FieldStack reflect)
        {
            reflect.Register("AmPodRozch", "KarDok", typeof(decimal),
                delegate { return AmPodRozch.S_Kwota; },
                delegate(object val) { AmPodRozch.S_Kwota = (decimal)val; },
                delegate(object val) { AmPodRozch.field_S_Kwota = (decimal)val; },
                delegate { return AmPodRozch.isDirty_S_Kwota; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterAmPodBiez(FieldStack reflect)
        {
            reflect.Register("AmPodBiez", "KarDok", typeof(decimal),
                delegate { return AmPodBiez.S_Kwota; },
                delegate(object val) { AmPodBiez.S_Kwota = (decimal)val; },
                delegate(object val) { AmPodBiez.field_S_Kwota = (decimal)val; },
                delegate { return AmPodBiez.isDirty_S_Kwota; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterAmPodKor(FieldStack reflect)
        {
            reflect.Register("AmPodKor", "KarDok", typeof(decimal),
                delegate { return AmPodKor.S_Kwota; },
                delegate(object val) { AmPodKor.S_Kwota = (decimal)val; },
                delegate(object val) { AmPodKor.field_S_Kwota = (decimal)val; },
                delegate { return AmPodKor.isDirty_S_Kwota; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterLog1(FieldStack reflect)
        {
            // Log1 is registered like WNP, as a bool, but under its plain name.
            reflect.Register("Log1", "KarDok", typeof(bool),
                delegate { return Log1.Tak_Nie_P; },
                delegate(object val) { Log1.Tak_Nie_P = (bool)val; },
                delegate(object val) { Log1.field_Tak_Nie_P = (bool)val; },
                delegate { return Log1.isDirty_Tak_Nie_P; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterNum1(FieldStack reflect)
        {
            // Num1 and Num2 are registered like the other amounts.
            reflect.Register("Num1", "KarDok", typeof(decimal),
                delegate { return Num1.S_Kwota; },
                delegate(object val) { Num1.S_Kwota = (decimal)val; },
                delegate(object val) { Num1.field_S_Kwota = (decimal)val; },
                delegate { return Num1.isDirty_S_Kwota; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterNum2(FieldStack reflect)
        {
            reflect.Register("Num2", "KarDok", typeof(decimal),
                delegate { return Num2.S_Kwota; },
                delegate(object val) { Num2.S_Kwota = (decimal)val; },
                delegate(object val) { Num2.field_S_Kwota = (decimal)val; },
                delegate { return Num2.isDirty_S_Kwota; }
                );
        }

        // Part of ISqlTable interface
        public virtual void RegisterOpis1(FieldStack reflect)
        {
            // Opis1's property path normalizes with format_Opis1 through ZeroStr, and its raw path
            // stores the string unchanged.
            reflect.Register("Opis1", "KarDok", typeof(string),
                delegate { return Opis1; },
                delegate(object val) { Opis1 = (string)val; },
                delegate(object val) { field_Opis1 = (string)val; },
                delegate { return isDirty_Opis1; }
                );
        }

        #endregion

        /// <summary>
        /// Assigns a name to the local table record.
        /// </summary>
        /// <returns>A string containing the name for this table.</returns>
        public virtual string GetName()
        {
            // Returns the base name even while a SetSource override is active, so this value can
            // differ from the table that GetSource and the write methods use.
            return origSourceName;
        }

        /// <summary>
        /// Provides the associated database name for this table.
        /// </summary>
        /// <returns>A string containing the name of the database.</returns>
        public virtual string GetDatabase()
        {
            // The same static name is passed to every DataEngine built in this class.
            return databaseName;
        }

        /// <summary>
        /// Retieves the structure of this table as an object.
        /// </summary>
        /// <returns>A list containing the columns that make up this table.</returns>
        public virtual List<SqlColumn> GetStructure()
        {
            // The columns are listed in the same order as the CREATE TABLE statement in
            // CreateTable, with id_num first, which is the order ReadIdentity relies on. The third
            // constructor argument is the field name used in the Register* methods, and that is
            // how "Rok+miec", "KRST+NrInw" and "WNP?" are tied to their SQL columns.
            List<SqlColumn> retList = new List<SqlColumn>();
            
            // id_num has no field name because no Register* method covers it. In CreateTable it is
            // created as IDENTITY(1,1), so the database fills it on insert.
            retList.Add(new SqlColumn("id_num", "int not null"));
            retList.Add(new SqlColumn("Rok", "int not null", "Rok"));
            retList.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
            retList.Add(new SqlColumn("Mies", "int not null", "Mies"));
            // Maps the SQL column RokPlusmiec to the registered field name "Rok+miec".
            retList.Add(new SqlColumn("RokPlusmiec", "int not null", "Rok+miec"));
            retList.Add(new SqlColumn("KRST", "int not null", "KRST"));
            // Column sizes for the data-object columns are written as literals here and in
            // CreateTable, while the four fields with their own format strings take their size
            // from the format length.
            retList.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
            // The size comes from format_KRSTPlusNrInw.Length, so editing that format resizes this
            // column in both GetStructure and CreateTable.
            retList.Add(new SqlColumn("KRSTPlusNrInw", "varchar(" + format_KRSTPlusNrInw.Length.ToString() + ") not null", "KRST+NrInw"));
            // For RodzOper the one-character format yields varchar(1).
            retList.Add(new SqlColumn("RodzOper", "varchar(" + format_RodzOper.Length.ToString() + ") not null", "RodzOper"));
            retList.Add(new SqlColumn("SyDok", "varchar(3) not null", "SyDok"));
            // For SyOper the six-character format yields varchar(6).
            retList.Add(new SqlColumn("SyOper", "varchar(" + format_SyOper.Length.ToString() + ") not null", "SyOper"));
            retList.Add(new SqlColumn("NrDok", "int not null", "NrDok"));
            // The bit column WNP is paired with the field name "WNP?".
            retList.Add(new SqlColumn("WNP", "bit not null", "WNP?"));
            retList.Add(new SqlColumn("SyGrWNP", "varchar(6) not null", "SyGrWNP"));
            // DzWyst is an int column, although the value in code is a DateTime; DateToDbInt and
            // DbIntToDate convert between the two.
            retList.Add(new SqlColumn("DzWyst", "int not null", "DzWyst"));
            // Every amount column is decimal(11,2), which, as in SQL Server, allows nine digits
            // before the decimal point and two after it.
            retList.Add(new SqlColumn("WPBOMM", "decimal(11,2) not null", "WPBOMM"));
            retList.Add(new SqlColumn("WPPrzych", "decimal(11,2) not null", "WPPrzych"));
            retList.Add(new SqlColumn("WPRozch", "decimal(11,2) not null", "WPRozch"));
            retList.Add(new SqlColumn("UmBOMM", "decimal(11,2) not null", "UmBOMM"));
            retList.Add(new SqlColumn("UmPrzych", "decimal(11,2) not null", "UmPrzych"));
            retList.Add(new SqlColumn("UmRozch", "decimal(11,2) not null", "UmRozch"));
            retList.Add(new SqlColumn("UmBiez", "decimal(11,2) not null", "UmBiez"));
            retList.Add(new SqlColumn("UmKor", "decimal(11,2) not null", "UmKor"));
            retList.Add(new SqlColumn("AmBilBOMM", "decimal(11,2) not null", "AmBilBOMM"));
            retList.Add(new SqlColumn("AmBilPrzych", "decimal(11,2) not null", "AmBilPrzych"));
            retList.Add(new SqlColumn("AmBilRozch", "decimal(11,2) not null", "AmBilRozch"));
            retList.Add(new SqlColumn("AmBilBiez", "decimal(11,2) not null", "AmBilBiez"));
            retList.Add(new SqlColumn("AmBilKor", "decimal(11,2) not null", "AmBilKor"));
            retList.Add(new SqlColumn("AmPodBOMM", "decimal(11,2) not null", "AmPodBOMM"));
            retList.Add(new SqlColumn("AmPodPrzych", "decimal(11,2) not null", "AmPodPrzych"));
            retList.Add(new SqlColumn("AmPodRozch", "decimal(11,2) not null", "AmPodRozch"));
            retList.Add(new SqlColumn("AmPodBiez", "decimal(11,2) not null", "AmPodBiez"));
            retList.Add(new SqlColumn("AmPodKor", "decimal(11,2) not null", "AmPodKor"));
            retList.Add(new SqlColumn("Log1", "bit not null", "Log1"));
            retList.Add(new SqlColumn("Num1", "decimal(11,2) not null", "Num1"));
            retList.Add(new SqlColumn("Num2", "decimal(11,2) not null", "Num2"));
            // Opis1's size comes from its format length, like the other own-field strings.
            retList.Add(new SqlColumn("Opis1", "varchar(" + format_Opis1.Length.ToString() + ") not null", "Opis1"));
            
            return retList;
        }

        /// <summary>
        /// Determines whether anything has changed in this data object.
        /// </summary>
        /// <returns>True, if anything in our record has been modified.</returns>
        public virtual bool IsDirty()
        {
            // Simple type fields
            bool retValue = false;
            // Uses |= rather than ||, so every flag is read, but the result is the same: true as
            // soon as any one column is dirty.
            retValue |= this.Rok.isDirty_Rok;
            retValue |= this.SyZak.isDirty_SY_zakladu_Z;
            retValue |= this.Mies.isDirty_Miesiac;
            retValue |= this.isDirty_RokPlusmiec;
            retValue |= this.KRST.isDirty_KRST;
            retValue |= this.NrInw.isDirty_S_Indeks;
            retValue |= this.isDirty_KRSTPlusNrInw;
            retValue |= this.isDirty_RodzOper;
            retValue |= this.SyDok.isDirty_SY_dokumentu_Z;
            retValue |= this.isDirty_SyOper;
            retValue |= this.NrDok.isDirty_NR_dokumentu;
            retValue |= this.WNP.isDirty_Tak_Nie_P;
            retValue |= this.SyGrWNP.isDirty_SySlownik;
            retValue |= this.DzWyst.isDirty_Data;
            retValue |= this.WPBOMM.isDirty_S_Kwota;
            retValue |= this.WPPrzych.isDirty_S_Kwota;
            retValue |= this.WPRozch.isDirty_S_Kwota;
            retValue |= this.UmBOMM.isDirty_S_Kwota;
            retValue |= this.UmPrzych.isDirty_S_Kwota;
            retValue |= this.UmRozch.isDirty_S_Kwota;
            retValue |= this.UmBiez.isDirty_S_Kwota;
            retValue |= this.UmKor.isDirty_S_Kwota;
            retValue |= this.AmBilBOMM.isDirty_S_Kwota;
            retValue |= this.AmBilPrzych.isDirty_S_Kwota;
            retValue |= this.AmBilRozch.isDirty_S_Kwota;
            retValue |= this.AmBilBiez.isDirty_S_Kwota;
            retValue |= this.AmBilKor.isDirty_S_Kwota;
            retValue |= this.AmPodBOMM.isDirty_S_Kwota;
            retValue |= this.AmPodPrzych.isDirty_S_Kwota;
            retValue |= this.AmPodRozch.isDirty_S_Kwota;
            retValue |= this.AmPodBiez.isDirty_S_Kwota;
            retValue |= this.AmPodKor.isDirty_S_Kwota;
            retValue |= this.Log1.isDirty_Tak_Nie_P;
            retValue |= this.Num1.isDirty_S_Kwota;
            retValue |= this.Num2.isDirty_S_Kwota;
            retValue |= this.isDirty_Opis1;

            // False only when all the flags are false, which is also the case where Update runs no
            // SQL.
            return retValue;
        }

        /// <summary>
        /// Ensures that the record will not record changes on write.
        /// </summary>
        public virtual void ResetDirty()
        {
            // Simple type fields
            this.Rok.isDirty_Rok = false;
            // Clears each flag that IsDirty reads, in the same order. This is the only method here
            // that sets the flags back to false; Insert and Update leave them as they are.
            this.SyZak.isDirty_SY_zakladu_Z = false;
            this.Mies.isDirty_Miesiac = false;
            // The own-field flags are cleared directly. The data-object flags are cleared through
            // each object's isDirty member.
            this.isDirty_RokPlusmiec = false;
            this.KRST.isDirty_KRST = false;
            this.NrInw.isDirty_S_Indeks = false;
            this.isDirty_KRSTPlusNrInw = false;
            this.isDirty_RodzOper = false;
            this.SyDok.isDirty_SY_dokumentu_Z = false;
            this.isDirty_SyOper = false;
            this.NrDok.isDirty_NR_dokumentu = false;
            this.WNP.isDirty_Tak_Nie_P = false;
            this.SyGrWNP.isDirty_SySlownik = false;
            this.DzWyst.isDirty_Data = false;
            this.WPBOMM.isDirty_S_Kwota = false;
            this.WPPrzych.isDirty_S_Kwota = false;
            this.WPRozch.isDirty_S_Kwota = false;
            this.UmBOMM.isDirty_S_Kwota = false;
            this.UmPrzych.isDirty_S_Kwota = false;
            this.UmRozch.isDirty_S_Kwota = false;
            this.UmBiez.isDirty_S_Kwota = false;
            this.UmKor.isDirty_S_Kwota = false;
            this.AmBilBOMM.isDirty_S_Kwota = false;
            this.AmBilPrzych.isDirty_S_Kwota = false;
            this.AmBilRozch.isDirty_S_Kwota = false;
            this.AmBilBiez.isDirty_S_Kwota = false;
            this.AmBilKor.isDirty_S_Kwota = false;
            this.AmPodBOMM.isDirty_S_Kwota = false;
            this.AmPodPrzych.isDirty_S_Kwota = false;
            this.AmPodRozch.isDirty_S_Kwota = false;
            this.AmPodBiez.isDirty_S_Kwota = false;
            this.AmPodKor.isDirty_S_Kwota = false;
            this.Log1.isDirty_Tak_Nie_P = false;
            this.Num1.isDirty_S_Kwota = false;
            this.Num2.isDirty_S_Kwota = false;
            // After this, IsDirty returns false and Update would build an empty SET list and run
            // nothing until another setter marks a change.
            this.isDirty_Opis1 = false;
        }

        /// <summary>
        /// Temporarily removes the assigned name and uses a new one.
        /// </summary>
        /// <param name="source">A string containing the new table name.</param>
        public static void SetSource(string source)
        {
            // Each SetSource call needs a matching ResetSource. SourceName reads the last entry, so
            // a nested SetSource takes effect at once and its ResetSource restores the previous
            // name.
            TableKarDok.tempSourceName.Add(source);
        }

        /// <summary>
        /// Restores the original table name.
        /// </summary>
        public static void ResetSource()
        {
            // Drops the most recent override, so the previous one, or origSourceName when the list
            // becomes empty, is used again. Calling it with no override active makes RemoveAt(-1)
            // throw ArgumentOutOfRangeException.
            TableKarDok.tempSourceName.RemoveAt(TableKarDok.tempSourceName.Count - 1);
        }

        /// <summary>
        /// Stores a request for specific fields for queries.
        /// </summary>
        /// <param name="fields">A string containing a comma-separated list of fields.</param>
        public virtual void SetFields(string fields)
        {
            // Kept until replaced and read only by GetSource. The string is passed on unchanged.
            this.fields = fields;
        }

        /// <summary>
        /// Stores the request for a specific sorting order.
        /// </summary>
        /// <param name="order">A string containing the ordered field names.</param>
        public virtual void SetOrder(string order)
        {
            // Only stored here. GetKey returns strings in the same "column DESC" form that can be
            // passed in.
            this.order = order;
        }

        /// <summary>
        /// Stores the request for a query with a specific WHERE clause.
        /// </summary>
        /// <param name="whereFilter">A string containing the requested WHERE clause.</param>
        public virtual void SetWhereFilter(string whereFilter)
        {
            // Stored and handed to DataEngine by GetSource as it is. Nothing here parameterizes
            // it.
            this.whereFilter = whereFilter;
        }

        /// <summary>
        /// Retrieves the data engine source with the saved preferences.
        /// </summary>
        /// <returns>A data engine instance initialized for this table.</returns>
        public virtual DataEngine GetSource()
        {
            // Builds a new DataEngine from the current settings each time, so later calls to
            // SetFields, SetOrder, SetWhereFilter or SetSource affect the next GetSource and not
            // an engine already returned. The table name is the overridable SQLSafeSourceName, not
            // GetName.
            DataEngine retEngine = new DataEngine(
                databaseName,
                fields, SQLSafeSourceName,
                whereFilter, order);
            return retEngine;
        }

        /// <summary>
        /// Provides the number of keys present in this record.
        /// </summary>
        /// <returns>An integer with the number of keys.</returns>
        public virtual int KeyCount()
        {
            // Matches the two numbered branches in GetKey.
            return 2;
        }

        /// <summary>
        /// Retrieves the structure of a specific key.
        /// </summary>
        /// <param name="keyNumber">An integer containing the key to examine.</param>
        /// <param name="normalOrder">A boolean flag, True if the normal order is to be used.</param>
        /// <returns>A string composed of field names, separated by commas.</returns>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            // Key 1 and key 2 each list eight columns. The descending form adds DESC to every
            // column, not only the first.
            if (keyNumber == 1) {
                if (normalOrder) {
                    return "Rok, Mies, SyZak, KRST, NrInw, RodzOper, SyDok, NrDok";
                } else {
                    return "Rok DESC, Mies DESC, SyZak DESC, KRST DESC, NrInw DESC, RodzOper DESC, SyDok DESC, NrDok DESC";
                }
            } else if (keyNumber == 2) {
                if (normalOrder) {
                    // Key 2 orders by columns that are not in key 1, namely WNP, SyGrWNP,
                    // KRSTPlusNrInw, RokPlusmiec and DzWyst, and it ends with the same SyDok and
                    // NrDok as key 1.
                    return "SyZak, WNP, SyGrWNP, KRSTPlusNrInw, RokPlusmiec, DzWyst, SyDok, NrDok";
                } else {
                    return "SyZak DESC, WNP DESC, SyGrWNP DESC, KRSTPlusNrInw DESC, RokPlusmiec DESC, DzWyst DESC, SyDok DESC, NrDok DESC";
                }
            } else {
                // The default case: the primary key for the record
                if (normalOrder) {
                    // Any other key number, such as 0, 3 or a negative value, returns the same
                    // strings as key 1.
                    return "Rok, Mies, SyZak, KRST, NrInw, RodzOper, SyDok, NrDok";
                } else {
                    return "Rok DESC, Mies DESC, SyZak DESC, KRST DESC, NrInw DESC, RodzOper DESC, SyDok DESC, NrDok DESC";
                }
            }
        }

        /// <summary>
        /// Creates this table in the database with the assigned storage objects,
        /// unless it already exists.
        /// </summary>
        public virtual void CreateTable()
        {
            // The create statement is a single batch: it checks INFORMATION_SCHEMA.TABLES first
            // and runs CREATE TABLE only when no table of that name is found, so a second call is
            // harmless.
            string curDB = databaseName;
            // The column list repeats GetStructure by hand. A column added or resized in one place
            // has to be changed in the other, or the table and the described structure will
            // differ.
            DataEngine t = new DataEngine(curDB,
                @"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) " +
                @"CREATE TABLE " + SQLSafeSourceName +
                @" (id_num int IDENTITY(1,1), Rok int not null, SyZak int not null, Mies int not null, RokPlusmiec int not null, KRST int not null, NrInw varchar(10) not null, KRSTPlusNrInw varchar(" + format_KRSTPlusNrInw.Length.ToString() + ") not null, RodzOper varchar(" + format_RodzOper.Length.ToString() + ") not null, SyDok varchar(3) not null, SyOper varchar(" + format_SyOper.Length.ToString() + ") not null, NrDok int not null, WNP bit not null, SyGrWNP varchar(6) not null, DzWyst int not null, WPBOMM decimal(11,2) not null, WPPrzych decimal(11,2) not null, WPRozch decimal(11,2) not null, UmBOMM decimal(11,2) not null, UmPrzych decimal(11,2) not null, UmRozch decimal(11,2) not null, UmBiez decimal(11,2) not null, UmKor decimal(11,2) not null, AmBilBOMM decimal(11,2) not null, AmBilPrzych decimal(11,2) not null, AmBilRozch decimal(11,2) not null, AmBilBiez decimal(11,2) not null, AmBilKor decimal(11,2) not null, AmPodBOMM decimal(11,2) not null, AmPodPrzych decimal(11,2) not null, AmPodRozch decimal(11,2) not null, AmPodBiez decimal(11,2) not null, AmPodKor decimal(11,2) not null, Log1 bit not null, Num1 decimal(11,2) not null, Num2 decimal(11,2) not null, Opis1 varchar(" + format_Opis1.Length.ToString() + ") not null)"
                );
            // The existence check compares TABLE_NAME with the raw SourceName passed as a
            // parameter, while CREATE uses the name from MakeSafeName, so both must refer to the
            // same table for the check to work.
            t.Add("TableName", SourceName);
            // Runs the check-and-create batch. Because id_num starts at 1 and increases, a real
            // row never has identity 0, the value the rest of the class uses to mean that no row
            // is held.
            t.Execute();
        }

        /// <summary>
        /// Determines whether this record still has to be inserted rather
        /// than updated in stable storage.
        /// </summary>
        /// <returns>True, if the object has no Identity value yet.</returns>
        public virtual bool HasIdentity()
        {
            // Returns true when identity is zero, meaning the object still has no row, and Write
            // treats true as the signal to insert.
            return identity == 0;
        }

        #region Functions to write changes to database

        /// <summary>
        /// Writes all known changes in this record to stable storage.
        /// </summary>
        public virtual void Write()
        {
            // On a fresh object, or after ResetIdentity, identity is 0 and the whole row is
            // inserted. After ReadIdentity or a successful Insert, only the dirty columns are
            // updated.
            if (HasIdentity())
            {
                // Insert stores the new identity, so a second Write on the same object becomes an
                // update.
                Insert();
            }
            else
            {
                // Update writes nothing if no flag is set.
                Update();
            }
        }

        /// <summary>
        /// Stores a newly determined record in the database as permanent
        /// storage.
        /// </summary>
        public virtual void Insert()
        {
            // Lists every column except id_num, whether or not it is dirty, and appends SELECT
            // SCOPE_IDENTITY() to the same batch so the id_num the database just generated comes
            // back from the same command.
            DataEngine t = new DataEngine(databaseName,
                "INSERT INTO " + SQLSafeSourceName + " (Rok, SyZak, Mies, RokPlusmiec, KRST, NrInw, KRSTPlusNrInw, RodzOper, SyDok, SyOper, NrDok, WNP, SyGrWNP, DzWyst, WPBOMM, WPPrzych, WPRozch, UmBOMM, UmPrzych, UmRozch, UmBiez, UmKor, AmBilBOMM, AmBilPrzych, AmBilRozch, AmBilBiez, AmBilKor, AmPodBOMM, AmPodPrzych, AmPodRozch, AmPodBiez, AmPodKor, Log1, Num1, Num2, Opis1) VALUES (@Rok, @SyZak, @Mies, @RokPlusmiec, @KRST, @NrInw, @KRSTPlusNrInw, @RodzOper, @SyDok, @SyOper, @NrDok, @WNP, @SyGrWNP, @DzWyst, @WPBOMM, @WPPrzych, @WPRozch, @UmBOMM, @UmPrzych, @UmRozch, @UmBiez, @UmKor, @AmBilBOMM, @AmBilPrzych, @AmBilRozch, @AmBilBiez, @AmBilKor, @AmPodBOMM, @AmPodPrzych, @AmPodRozch, @AmPodBiez, @AmPodKor, @Log1, @Num1, @Num2, @Opis1); SELECT SCOPE_IDENTITY();");
            // Int columns go in as their values. Strings, bools and dates go through the same
            // Storage conversions that Update and the Prepare methods use, so both write paths
            // store the same database form.
            t.AddKnown("Rok", Rok.Rok);
            t.AddKnown("SyZak", SyZak.SY_zakladu_Z);
            t.AddKnown("Mies", Mies.Miesiac);
            t.AddKnown("RokPlusmiec", RokPlusmiec);
            t.AddKnown("KRST", KRST.KRST);
            // NrInw's string is converted with StringToDbString before it is bound.
            t.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
            t.AddKnown("KRSTPlusNrInw", Storage.StringToDbString(KRSTPlusNrInw));
            t.AddKnown("RodzOper", Storage.StringToDbString(RodzOper));
            t.AddKnown("SyDok", Storage.StringToDbString(SyDok.SY_dokumentu_Z));
            t.AddKnown("SyOper", Storage.StringToDbString(SyOper));
            t.AddKnown("NrDok", NrDok.NR_dokumentu);
            // Bools go in through BooleanToDbBit, matching the bit column type.
            t.AddKnown("WNP", Storage.BooleanToDbBit(WNP.Tak_Nie_P));
            t.AddKnown("SyGrWNP", Storage.StringToDbString(SyGrWNP.SySlownik));
            // DzWyst is written in its int form from DateToDbInt, the form ReadDzWyst later
            // unboxes as int.
            t.AddKnown("DzWyst", Storage.DateToDbInt(DzWyst.Data));
            // Amounts are bound as decimals, with no conversion.
            t.AddKnown("WPBOMM", WPBOMM.S_Kwota);
            t.AddKnown("WPPrzych", WPPrzych.S_Kwota);
            t.AddKnown("WPRozch", WPRozch.S_Kwota);
            t.AddKnown("UmBOMM", UmBOMM.S_Kwota);
            t.AddKnown("UmPrzych", UmPrzych.S_Kwota);
            t.AddKnown("UmRozch", UmRozch.S_Kwota);
            t.AddKnown("UmBiez", UmBiez.S_Kwota);
            t.AddKnown("UmKor", UmKor.S_Kwota);
            t.AddKnown("AmBilBOMM", AmBilBOMM.S_Kwota);
            t.AddKnown("AmBilPrzych", AmBilPrzych.S_Kwota);
            t.AddKnown("AmBilRozch", AmBilRozch.S_Kwota);
            t.AddKnown("AmBilBiez", AmBilBiez.S_Kwota);
            t.AddKnown("AmBilKor", AmBilKor.S_Kwota);
            t.AddKnown("AmPodBOMM", AmPodBOMM.S_Kwota);
            t.AddKnown("AmPodPrzych", AmPodPrzych.S_Kwota);
            t.AddKnown("AmPodRozch", AmPodRozch.S_Kwota);
            t.AddKnown("AmPodBiez", AmPodBiez.S_Kwota);
            t.AddKnown("AmPodKor", AmPodKor.S_Kwota);
            t.AddKnown("Log1", Storage.BooleanToDbBit(Log1.Tak_Nie_P));
            t.AddKnown("Num1", Num1.S_Kwota);
            t.AddKnown("Num2", Num2.S_Kwota);
            // Opis1 is the last parameter, matching the last column and the last placeholder in
            // the INSERT text.
            t.AddKnown("Opis1", Storage.StringToDbString(Opis1));
            // Runs the batch; the SCOPE_IDENTITY result is then read by ReadIdentity on the same
            // engine.
            t.InitSource();
            // From here on HasIdentity is false, so Write, Update and Delete all target this new
            // id_num. The dirty flags are left as they were.
            identity = t.ReadIdentity();
        }

        /// <summary>
        /// Updates information in the database with what is present in this
        /// record only. Must have an identity value set.
        /// </summary>
        public virtual void Update()
        {
            // The engine starts without SQL, because the statement text depends on which columns
            // turn out to be dirty, and SetSQL supplies it at the end.
            DataEngine t = new DataEngine(databaseName);
            // Collects the "column=@column" pairs for the SET clause.
            System.Text.StringBuilder build = new System.Text.StringBuilder();
            // Each block below follows the same steps for one column: convert the value once, bind
            // it as a parameter, append its assignment, and copy the same converted value into the
            // remembered row view so the view matches what was written.
            if (Rok.isDirty_Rok)
            {
                // Converted once into temp so that the parameter and the row view receive the same
                // object.
                object temp = Rok.Rok;
                t.AddKnown("Rok", temp);
                // A comma goes only between items: if only Rok and Opis1 are dirty, the clause
                // ends up as "Rok=@Rok, Opis1=@Opis1".
                if (build.Length > 0) build.Append(", ");
                build.Append("Rok=@Rok");
                // Null for objects that were not loaded through ReadIdentity; those only write to
                // the database.
                if (dataRowView != null)
                    dataRowView["Rok"] = temp;
            }
            if (SyZak.isDirty_SY_zakladu_Z)
            {
                object temp = SyZak.SY_zakladu_Z;
                t.AddKnown("SyZak", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("SyZak=@SyZak");
                if (dataRowView != null)
                    dataRowView["SyZak"] = temp;
            }
            if (Mies.isDirty_Miesiac)
            {
                object temp = Mies.Miesiac;
                t.AddKnown("Mies", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("Mies=@Mies");
                if (dataRowView != null)
                    dataRowView["Mies"] = temp;
            }
            if (isDirty_RokPlusmiec)
            {
                object temp = RokPlusmiec;
                t.AddKnown("RokPlusmiec", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("RokPlusmiec=@RokPlusmiec");
                if (dataRowView != null)
                    dataRowView["RokPlusmiec"] = temp;
            }
            if (KRST.isDirty_KRST)
            {
                object temp = KRST.KRST;
                t.AddKnown("KRST", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("KRST=@KRST");
                if (dataRowView != null)
                    dataRowView["KRST"] = temp;
            }
            // String columns are converted with StringToDbString before binding, so the row view
            // also receives the database form and not the raw S_Indeks value.
            if (NrInw.isDirty_S_Indeks)
            {
                // Same conversion that Insert applies to NrInw.
                object temp = Storage.StringToDbString(NrInw.S_Indeks);
                t.AddKnown("NrInw", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("NrInw=@NrInw");
                if (dataRowView != null)
                    dataRowView["NrInw"] = temp;
            }
            if (isDirty_KRSTPlusNrInw)
            {
                object temp = Storage.StringToDbString(KRSTPlusNrInw);
                t.AddKnown("KRSTPlusNrInw", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("KRSTPlusNrInw=@KRSTPlusNrInw");
                if (dataRowView != null)
                    dataRowView["KRSTPlusNrInw"] = temp;
            }
            if (isDirty_RodzOper)
            {
                object temp = Storage.StringToDbString(RodzOper);
                t.AddKnown("RodzOper", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("RodzOper=@RodzOper");
                if (dataRowView != null)
                    dataRowView["RodzOper"] = temp;
            }
            if (SyDok.isDirty_SY_dokumentu_Z)
            {
                object temp = Storage.StringToDbString(SyDok.SY_dokumentu_Z);
                t.AddKnown("SyDok", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("SyDok=@SyDok");
                if (dataRowView != null)
                    dataRowView["SyDok"] = temp;
            }
            if (isDirty_SyOper)
            {
                object temp = Storage.StringToDbString(SyOper);
                t.AddKnown("SyOper", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("SyOper=@SyOper");
                if (dataRowView != null)
                    dataRowView["SyOper"] = temp;
            }
            if (NrDok.isDirty_NR_dokumentu)
            {
                object temp = NrDok.NR_dokumentu;
                t.AddKnown("NrDok", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("NrDok=@NrDok");
                if (dataRowView != null)
                    dataRowView["NrDok"] = temp;
            }
            // Bool columns are written as BooleanToDbBit results, both to the parameter and to the
            // view.
            if (WNP.isDirty_Tak_Nie_P)
            {
                object temp = Storage.BooleanToDbBit(WNP.Tak_Nie_P);
                t.AddKnown("WNP", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("WNP=@WNP");
                if (dataRowView != null)
                    dataRowView["WNP"] = temp;
            }
            if (SyGrWNP.isDirty_SySlownik)
            {
                object temp = Storage.StringToDbString(SyGrWNP.SySlownik);
                t.AddKnown("SyGrWNP", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("SyGrWNP=@SyGrWNP");
                if (dataRowView != null)
                    dataRowView["SyGrWNP"] = temp;
            }
            // The row view receives the int from DateToDbInt, keeping the cell in the form
            // ReadDzWyst expects.
            if (DzWyst.isDirty_Data)
            {
                object temp = Storage.DateToDbInt(DzWyst.Data);
                t.AddKnown("DzWyst", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("DzWyst=@DzWyst");
                if (dataRowView != null)
                    dataRowView["DzWyst"] = temp;
            }
            // Amount columns are bound as decimals, with no conversion.
            if (WPBOMM.isDirty_S_Kwota)
            {
                object temp = WPBOMM.S_Kwota;
                t.AddKnown("WPBOMM", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("WPBOMM=@WPBOMM");
                if (dataRowView != null)
                    dataRowView["WPBOMM"] = temp;
            }
            if (WPPrzych.isDirty_S_Kwota)
            {
                object temp = WPPrzych.S_Kwota;
                t.AddKnown("WPPrzych", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("WPPrzych=@WPPrzych");
                if (dataRowView != null)
                    dataRowView["WPPrzych"] = temp;
            }
            if (WPRozch.isDirty_S_Kwota)
            {
                object temp = WPRozch.S_Kwota;
                t.AddKnown("WPRozch", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("WPRozch=@WPRozch");
                if (dataRowView != null)
                    dataRowView["WPRozch"] = temp;
            }
            if (UmBOMM.isDirty_S_Kwota)
            {
                object temp = UmBOMM.S_Kwota;
                t.AddKnown("UmBOMM", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("UmBOMM=@UmBOMM");
                if (dataRowView != null)
                    dataRowView["UmBOMM"] = temp;
            }
            if (UmPrzych.isDirty_S_Kwota)
            {
                object temp = UmPrzych.S_Kwota;
                t.AddKnown("UmPrzych", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("UmPrzych=@UmPrzych");
                if (dataRowView != null)
                    dataRowView["UmPrzych"] = temp;
            }
            if (UmRozch.isDirty_S_Kwota)
            {
                object temp = UmRozch.S_Kwota;
                t.AddKnown("UmRozch", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("UmRozch=@UmRozch");
                if (dataRowView != null)
                    dataRowView["UmRozch"] = temp;
            }
            if (UmBiez.isDirty_S_Kwota)
            {
                object temp = UmBiez.S_Kwota;
                t.AddKnown("UmBiez", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("UmBiez=@UmBiez");
                if (dataRowView != null)
                    dataRowView["UmBiez"] = temp;
            }
            if (UmKor.isDirty_S_Kwota)
            {
                object temp = UmKor.S_Kwota;
                t.AddKnown("UmKor", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("UmKor=@UmKor");
                if (dataRowView != null)
                    dataRowView["UmKor"] = temp;
            }
            if (AmBilBOMM.isDirty_S_Kwota)
            {
                object temp = AmBilBOMM.S_Kwota;
                t.AddKnown("AmBilBOMM", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("AmBilBOMM=@AmBilBOMM");
                if (dataRowView != null)
                    dataRowView["AmBilBOMM"] = temp;
            }
            if (AmBilPrzych.isDirty_S_Kwota)
            {
                object temp = AmBilPrzych.S_Kwota;
                t.AddKnown("AmBilPrzych", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("AmBilPrzych=@AmBilPrzych");
                if (dataRowView != null)
                    dataRowView["AmBilPrzych"] = temp;
            }
            if (AmBilRozch.isDirty_S_Kwota)
            {
                object temp = AmBilRozch.S_Kwota;
                t.AddKnown("AmBilRozch", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("AmBilRozch=@AmBilRozch");
                if (dataRowView != null)
                    dataRowView["AmBilRozch"] = temp;
            }
            if (AmBilBiez.isDirty_S_Kwota)
            {
                object temp = AmBilBiez.S_Kwota;
                t.AddKnown("AmBilBiez", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("AmBilBiez=@AmBilBiez");
                if (dataRowView != null)
                    dataRowView["AmBilBiez"] = temp;
            }
            if (AmBilKor.isDirty_S_Kwota)
            {
                object temp = AmBilKor.S_Kwota;
                t.AddKnown("AmBilKor", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("AmBilKor=@AmBilKor");
                if (dataRowView != null)
                    dataRowView["AmBilKor"] = temp;
            }
            if (AmPodBOMM.isDirty_S_Kwota)
            {
                object temp = AmPodBOMM.S_Kwota;
                t.AddKnown("AmPodBOMM", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("AmPodBOMM=@AmPodBOMM");
                if (dataRowView != null)
                    dataRowView["AmPodBOMM"] = temp;
            }
            if (AmPodPrzych.isDirty_S_Kwota)
            {
                object temp = AmPodPrzych.S_Kwota;
                t.AddKnown("AmPodPrzych", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("AmPodPrzych=@AmPodPrzych");
                if (dataRowView != null)
                    dataRowView["AmPodPrzych"] = temp;
            }
            if (AmPodRozch.isDirty_S_Kwota)
            {
                object temp = AmPodRozch.S_Kwota;
                t.AddKnown("AmPodRozch", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("AmPodRozch=@AmPodRozch");
                if (dataRowView != null)
                    dataRowView["AmPodRozch"] = temp;
            }
            if (AmPodBiez.isDirty_S_Kwota)
            {
                object temp = AmPodBiez.S_Kwota;
                t.AddKnown("AmPodBiez", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("AmPodBiez=@AmPodBiez");
                if (dataRowView != null)
                    dataRowView["AmPodBiez"] = temp;
            }
            if (AmPodKor.isDirty_S_Kwota)
            {
                object temp = AmPodKor.S_Kwota;
                t.AddKnown("AmPodKor", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("AmPodKor=@AmPodKor");
                if (dataRowView != null)
                    dataRowView["AmPodKor"] = temp;
            }
            if (Log1.isDirty_Tak_Nie_P)
            {
                object temp = Storage.BooleanToDbBit(Log1.Tak_Nie_P);
                t.AddKnown("Log1", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("Log1=@Log1");
                if (dataRowView != null)
                    dataRowView["Log1"] = temp;
            }
            if (Num1.isDirty_S_Kwota)
            {
                object temp = Num1.S_Kwota;
                t.AddKnown("Num1", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("Num1=@Num1");
                if (dataRowView != null)
                    dataRowView["Num1"] = temp;
            }
            if (Num2.isDirty_S_Kwota)
            {
                object temp = Num2.S_Kwota;
                t.AddKnown("Num2", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("Num2=@Num2");
                if (dataRowView != null)
                    dataRowView["Num2"] = temp;
            }
            // The last column; Opis1 is converted like the other strings.
            if (isDirty_Opis1)
            {
                object temp = Storage.StringToDbString(Opis1);
                t.AddKnown("Opis1", temp);
                if (build.Length > 0) build.Append(", ");
                build.Append("Opis1=@Opis1");
                if (dataRowView != null)
                    dataRowView["Opis1"] = temp;
            }
            // When nothing is dirty the builder is empty and no statement is sent. The row view is
            // then also left untouched.
            if (build.Length > 0)
            {
                // Identifies the row by id_num. Update does not check identity itself; with
                // identity 0 the WHERE clause matches id_num=0.
                t.Add("KeyIdentity", identity);
                // The SET text holds only column names and parameter placeholders; every value
                // travels as a parameter.
                t.SetSQL(@"UPDATE " + SQLSafeSourceName + @" SET " + build + @" WHERE id_num=@KeyIdentity");
                // The dirty flags stay set after execution. Only ResetDirty clears them, so a
                // second Update without it resends the same columns.
                t.Execute();
            }
        }

        /// <summary>
        /// Removes all traces of this specific record from stable storage.
        /// </summary>
        public virtual void Delete()
        {
            // Uses a fresh engine with only the identity parameter. Field values and dirty flags
            // play no part in a delete.
            DataEngine t = new DataEngine(databaseName);
            
            // The row is found by the stored identity alone.
            t.Add("KeyIdentity", identity);
            // The table name follows any active SetSource override. The object keeps its identity
            // and values after the delete.
            t.SetSQL(@"DELETE FROM " + SQLSafeSourceName + @" WHERE id_num=@KeyIdentity");
            t.Execute();
        }

        #endregion

        #region Disconnect Implementation 
        // References to data objects for each database field.
        private DataRok data_Rok = new DataRok();
        /// <summary>
        /// Each data object is created with the instance and never replaced, so code that holds a
        /// reference to SyZak keeps seeing the values that IsDirty, Update and the FieldStack
        /// delegates use.
        /// </summary>
        private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
        private DataMiesiac data_Mies = new DataMiesiac();
        private DataKRST data_KRST = new DataKRST();
        private DataS_Indeks data_NrInw = new DataS_Indeks();
        private DataSY_dokumentu_Z data_SyDok = new DataSY_dokumentu_Z();
        private DataNR_dokumentu data_NrDok = new DataNR_dokumentu();
        private DataTak_Nie_P data_WNP = new DataTak_Nie_P();
        private DataSySlownik data_SyGrWNP = new DataSySlownik();
        private DataData data_DzWyst = new DataData();
        /// <summary>
        /// Each amount column has its own DataS_Kwota instance, so changing WPBOMM does not affect
        /// WPPrzych even though both have the same type.
        /// </summary>
        private DataS_Kwota data_WPBOMM = new DataS_Kwota();
        private DataS_Kwota data_WPPrzych = new DataS_Kwota();
        private DataS_Kwota data_WPRozch = new DataS_Kwota();
        private DataS_Kwota data_UmBOMM = new DataS_Kwota();
        private DataS_Kwota data_UmPrzych = new DataS_Kwota();
        private DataS_Kwota data_UmRozch = new DataS_Kwota();
        private DataS_Kwota data_UmBiez = new DataS_Kwota();
        private DataS_Kwota data_UmKor = new DataS_Kwota();
        private DataS_Kwota data_AmBilBOMM = new DataS_Kwota();
        private DataS_Kwota data_AmBilPrzych = new DataS_Kwota();
        private DataS_Kwota data_AmBilRozch = new DataS_Kwota();
        private DataS_Kwota data_AmBilBiez = new DataS_Kwota();
        private DataS_Kwota data_AmBilKor = new DataS_Kwota();
        private DataS_Kwota data_AmPodBOMM = new DataS_Kwota();
        private DataS_Kwota data_AmPodPrzych = new DataS_Kwota();
        private DataS_Kwota data_AmPodRozch = new DataS_Kwota();
        private DataS_Kwota data_AmPodBiez = new DataS_Kwota();
        private DataS_Kwota data_AmPodKor = new DataS_Kwota();
        /// <summary>
        /// Log1 has its own DataTak_Nie_P instance, separate from the one behind WNP.
        /// </summary>
        private DataTak_Nie_P data_Log1 = new DataTak_Nie_P();
        private DataS_Kwota data_Num1 = new DataS_Kwota();
        private DataS_Kwota data_Num2 = new DataS_Kwota();

        #region Rok Fields

        /// <summary>
        /// Read-only: callers change the value inside the returned object and cannot swap the
        /// object itself.
        /// </summary>
        public virtual DataRok Rok
        {
            get { return this.data_Rok; }
        }

        #endregion

        #region SyZak Fields

        public virtual DataSY_zakladu_Z SyZak
        {
            get { return this.data_SyZak; }
        }

        #endregion

        #region Mies Fields

        public virtual DataMiesiac Mies
        {
            get { return this.data_Mies; }
        }

        #endregion

        #region RokPlusmiec Fields

        /// <summary>
        /// Contains the format string for RokPlusmiec.
        /// </summary>
        public virtual string FormatRokPlusmiec
        {
            // Exposes format_RokPlusmiec, which is used only by the string conversions in
            // RokPlusmiec_String.
            get { return format_RokPlusmiec; }
        }

        /// <summary>
        /// Provides the value stored in RokPlusmiec.
        /// </summary>
        /// <value>The value in this observable field.</value>
        public virtual int RokPlusmiec
        {
            // Returns the stored int directly. There is no normalization for this int field.
            get { return field_RokPlusmiec; }
            // Plain int comparison: assigning the current value does nothing, not even an event.
            set
            {
                // Only set value on change.
                if (field_RokPlusmiec != value)
                {
                    // The new value is stored before the flag is set and the event is raised, so
                    // handlers that read RokPlusmiec see the new value.
                    field_RokPlusmiec = value;

                    // Necessary for data-layer storage.
                    isDirty_RokPlusmiec = true;

                    // This handler takes care of the UI upkeep
                    if (eventUpdate_RokPlusmiec != null)
                        eventUpdate_RokPlusmiec(this, null);
                }
            }
        }

        /// <summary>
        /// Provides a means of accessing the value in the observable
        /// variable in a type-insensitive fashion.
        /// </summary>
        public virtual string RokPlusmiec_String
        {
            // Text view of RokPlusmiec that is formatted and parsed with format_RokPlusmiec.
            get
            {
                // Language.Str formats the int with the field's format string.
                return Language.Str(RokPlusmiec, format_RokPlusmiec);
            }
            // Parsing goes through the int setter, so a string that parses to the current value
            // leaves the field clean.
            set
            {
                // Language.ValInt turns the string into an int using the same format, and the
                // result takes the normal setter path with its dirty flag and event.
                RokPlusmiec = Language.ValInt(value, format_RokPlusmiec);
            }
        }

        #endregion

        #region KRST Fields

        /// <summary>
        /// The KRST property returns data_KRST, whose own KRST member holds the int.
        /// </summary>
        public virtual DataKRST KRST
        {
            get { return this.data_KRST; }
        }

        #endregion

        #region NrInw Fields

        /// <summary>
        /// NrInw's value lives in the S_Indeks member of the returned object.
        /// </summary>
        public virtual DataS_Indeks NrInw
        {
            get { return this.data_NrInw; }
        }

        #endregion

        #region KRSTPlusNrInw Fields

        /// <summary>
        /// Contains the format string for KRSTPlusNrInw.
        /// </summary>
        public virtual string FormatKRSTPlusNrInw
        {
            // The same string that sizes the column and normalizes the value.
            get { return format_KRSTPlusNrInw; }
        }

        /// <summary>
        /// Provides the value stored in KRSTPlusNrInw.
        /// </summary>
        /// <value>The value in this observable field.</value>
        public virtual string KRSTPlusNrInw
        {
            // Returns the value as stored, which the setter has already normalized with ZeroStr
            // unless the raw FieldStack setter wrote it.
            get { return field_KRSTPlusNrInw; }
            // Compares against the normalized form of the new value, not the raw input, so inputs
            // that normalize to the stored string count as no change.
            set
            {
                // Only set value on change.
                if (field_KRSTPlusNrInw != Language.ZeroStr(value, format_KRSTPlusNrInw))
                {
                    // Stores the normalized string. ZeroStr is called a second time here, with the
                    // same arguments as in the comparison.
                    field_KRSTPlusNrInw = Language.ZeroStr(value, format_KRSTPlusNrInw);

                    // Necessary for data-layer storage.
                    isDirty_KRSTPlusNrInw = true;

                    // This handler takes care of the UI upkeep
                    if (eventUpdate_KRSTPlusNrInw != null)
                        eventUpdate_KRSTPlusNrInw(this, null);
                }
            }
        }

        #endregion

        #region RodzOper Fields

        /// <summary>
        /// Contains the format string for RodzOper.
        /// </summary>
        public virtual string FormatRodzOper
        {
            // Exposes format_RodzOper, the string whose length sets the column to varchar(1).
            get { return format_RodzOper; }
        }

        /// <summary>
        /// Provides the value stored in RodzOper.
        /// </summary>
        /// <value>The value in this observable field.</value>
        public virtual string RodzOper
        {
            // Returns the stored, normalized string.
            get { return field_RodzOper; }
            set
            {
                // Only set value on change.
                if (field_RodzOper != Language.ZeroStr(value, format_RodzOper))
                {
                    // Stores the ZeroStr result for the one-character format, then flags the
                    // change and raises eventUpdate_RodzOper.
                    field_RodzOper = Language.ZeroStr(value, format_RodzOper);

                    // Necessary for data-layer storage.
                    isDirty_RodzOper = true;

                    // This handler takes care of the UI upkeep
                    if (eventUpdate_RodzOper != null)
                        eventUpdate_RodzOper(this, null);
                }
            }
        }

        #endregion

        #region SyDok Fields

        public virtual DataSY_dokumentu_Z SyDok
        {
            // SyDok's value lives in the SY_dokumentu_Z member of data_SyDok.
            get { return this.data_SyDok; }
        }

        #endregion

        #region SyOper Fields

        /// <summary>
        /// Contains the format string for SyOper.
        /// </summary>
        public virtual string FormatSyOper
        {
            // Exposes format_SyOper, the six-character string whose length sets the column to
            // varchar(6).
            get { return format_SyOper; }
        }

        /// <summary>
        /// Provides the value stored in SyOper.
        /// </summary>
        /// <value>The value in this observable field.</value>
        public virtual string SyOper
        {
            // Returns the stored, normalized string.
            get { return field_SyOper; }
            set
            {
                // Only set value on change.
                if (field_SyOper != Language.ZeroStr(value, format_SyOper))
                {
                    // Same store, flag and event sequence as the other string setters, using
                    // format_SyOper.
                    field_SyOper = Language.ZeroStr(value, format_SyOper);

                    // Necessary for data-layer storage.
                    isDirty_SyOper = true;

                    // This handler takes care of the UI upkeep
                    if (eventUpdate_SyOper != null)
                        eventUpdate_SyOper(this, null);
                }
            }
        }

        #endregion

        #region NrDok Fields

        public virtual DataNR_dokumentu NrDok
        {
            // NrDok's int lives in the NR_dokumentu member.
            get { return this.data_NrDok; }
        }

        #endregion

        #region WNP Fields

        public virtual DataTak_Nie_P WNP
        {
            // WNP's bool lives in the Tak_Nie_P member.
            get { return this.data_WNP; }
        }

        #endregion

        #region SyGrWNP Fields

        public virtual DataSySlownik SyGrWNP
        {
            // SyGrWNP's string lives in the SySlownik member.
            get { return this.data_SyGrWNP; }
        }

        #endregion

        #region DzWyst Fields

        public virtual DataData DzWyst
        {
            // DzWyst holds a DateTime in its Data member; the int form exists only in the database
            // and in the row view.
            get { return this.data_DzWyst; }
        }

        #endregion

        #region WPBOMM Fields

        public virtual DataS_Kwota WPBOMM
        {
            // All amount properties from here to Num2 return fixed DataS_Kwota instances whose
            // S_Kwota member holds the decimal.
            get { return this.data_WPBOMM; }
        }

        #endregion

        #region WPPrzych Fields

        public virtual DataS_Kwota WPPrzych
        {
            get { return this.data_WPPrzych; }
        }

        #endregion

        #region WPRozch Fields

        public virtual DataS_Kwota WPRozch
        {
            get { return this.data_WPRozch; }
        }

        #endregion

        #region UmBOMM Fields

        public virtual DataS_Kwota UmBOMM
        {
            get { return this.data_UmBOMM; }
        }

        #endregion

        #region UmPrzych Fields

        public virtual DataS_Kwota UmPrzych
        {
            get { return this.data_UmPrzych; }
        }

        #endregion

        #region UmRozch Fields

        public virtual DataS_Kwota UmRozch
        {
            get { return this.data_UmRozch; }
        }

        #endregion

        #region UmBiez Fields

        public virtual DataS_Kwota UmBiez
        {
            get { return this.data_UmBiez; }
        }

        #endregion

        #region UmKor Fields

        public virtual DataS_Kwota UmKor
        {
            get { return this.data_UmKor; }
        }

        #endregion

        #region AmBilBOMM Fields

        public virtual DataS_Kwota AmBilBOMM
        {
            get { return this.data_AmBilBOMM; }
        }

        #endregion

        #region AmBilPrzych Fields

        public virtual DataS_Kwota AmBilPrzych
        {
            get { return this.data_AmBilPrzych; }
        }

        #endregion

        #region AmBilRozch Fields

        public virtual DataS_Kwota AmBilRozch
        {
            get { return this.data_AmBilRozch; }
        }

        #endregion

        #region AmBilBiez Fields

        public virtual DataS_Kwota AmBilBiez
        {
            get { return this.data_AmBilBiez; }
        }

        #endregion

        #region AmBilKor Fields

        public virtual DataS_Kwota AmBilKor
        {
            get { return this.data_AmBilKor; }
        }

        #endregion

        #region AmPodBOMM Fields

        public virtual DataS_Kwota AmPodBOMM
        {
            get { return this.data_AmPodBOMM; }
        }

        #endregion

        #region AmPodPrzych Fields

        public virtual DataS_Kwota AmPodPrzych
        {
            get { return this.data_AmPodPrzych; }
        }

        #endregion

        #region AmPodRozch Fields

        public virtual DataS_Kwota AmPodRozch
        {
            get { return this.data_AmPodRozch; }
        }

        #endregion

        #region AmPodBiez Fields

        public virtual DataS_Kwota AmPodBiez
        {
            get { return this.data_AmPodBiez; }
        }

        #endregion

        #region AmPodKor Fields

        public virtual DataS_Kwota AmPodKor
        {
            get { return this.data_AmPodKor; }
        }

        #endregion

        #region Log1 Fields

        public virtual DataTak_Nie_P Log1
        {
            // Log1 returns its own bool holder, separate from WNP's.
            get { return this.data_Log1; }
        }

        #endregion

        #region Num1 Fields

        public virtual DataS_Kwota Num1
        {
            // Num1 is an amount like the others, stored in decimal(11,2).
            get { return this.data_Num1; }
        }

        #endregion

        #region Num2 Fields

        public virtual DataS_Kwota Num2
        {
            // Num2 is the last data-object property; Opis1 below is stored directly in this class.
            get { return this.data_Num2; }
        }

        #endregion

        #region Opis1 Fields

        /// <summary>
        /// Contains the format string for Opis1.
        /// </summary>
        public virtual string FormatOpis1
        {
            // Exposes format_Opis1, which both sizes the Opis1 column and normalizes its values.
            get { return format_Opis1; }
        }

        /// <summary>
        /// Provides the value stored in Opis1.
        /// </summary>
        /// <value>The value in this observable field.</value>
        public virtual string Opis1
        {
            // Returns the stored, normalized string.
            get { return field_Opis1; }
            set
            {
                // Only set value on change.
                if (field_Opis1 != Language.ZeroStr(value, format_Opis1))
                {
                    // Stores the normalized value, then sets isDirty_Opis1 so that Update includes
                    // Opis1=@Opis1, then raises eventUpdate_Opis1 with null event arguments.
                    field_Opis1 = Language.ZeroStr(value, format_Opis1);

                    // Necessary for data-layer storage.
                    isDirty_Opis1 = true;

                    // This handler takes care of the UI upkeep
                    if (eventUpdate_Opis1 != null)
                        eventUpdate_Opis1(this, null);
                }
            }
        }

        #endregion
        #endregion
    }
}
