/*
 * Maps one row of the bazawydr table in the INFRA database onto an object and writes it back. Rows
 * come in through ReadIdentity and the per-column Read methods, which assign through the property
 * setters. Each setter normalizes the value, sets a dirty flag and fires a change event only when
 * the stored value really changes. Write then either inserts every column and captures the new id,
 * or updates only the dirty columns by id and copies them into the cached DataRowView. A static
 * stack (SetSource and ResetSource) can swap the table name for every instance, and FieldStack
 * registration exposes each column by delegates.
 */
#pragma warning disable 162
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    ///<summary>Baza wydrukow</summary>
    ///<remarks>Operator:&#x9;Operator
    ///Nazwa pliku:&#x9;Nazwa pliku
    ///Pelna sciezka pliku:&#x9;Pelna sciezka pliku
    ///Komentarz:&#x9;Komentarz
    ///Data utworzenia:&#x9;Data utworzenia
    ///Godzina:&#x9;Godzina
    ///Wielkosc pliku:&#x9;Wielkosc pliku
    ///Czy do edycji:&#x9;Czy do edycji
    ///Tak-Nie P:&#x9;Tak-Nie            P
    ///Tak-Nie P:&#x9;Tak-Nie            P
    ///Empty_Name:&#x9;
    ///Empty_Name:&#x9;
    ///Empty_Name:&#x9;
    ///Empty_Name:&#x9;
    ///Empty_Name:&#x9;
    ///Empty_Name:&#x9;
    ///Program:&#x9;Program
    ///Tryb:&#x9;Tryb
    ///Empty_Name:&#x9;
    ///Empty_Name:&#x9;
    ///Empty_Name:&#x9;
    ///Empty_Name:&#x9;</remarks>
    public class TableBaza_wydrukow : ISqlTable
    {
        #region V8
        /// <summary>
        /// Formats act as the value shapes handed to Language.ZeroStr, Language.Str, Language.TVal
        /// and Language.ValLong. The Operator format is ten characters long, the same width as the
        /// varchar(10) Operator column in GetStructure and CreateTable, so a width change on either
        /// side needs the other side changed too.
        /// </summary>
        const string format_Operator = "UUUUUUUUUU";
        /// <summary>
        /// Starts as ZeroStr of an empty string rather than as a literal empty string, so a fresh
        /// object already holds the form the setter would store. Assigning "" to Operator
        /// afterwards compares equal, so it neither marks the field dirty nor fires
        /// eventUpdate_Operator.
        /// </summary>
        public string field_Operator = Language.ZeroStr("", TableBaza_wydrukow.format_Operator);
        const string format_Pelna_sciezka_pliku = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Pelna_sciezka_pliku = Language.ZeroStr("", TableBaza_wydrukow.format_Pelna_sciezka_pliku);
        const string format_Komentarz = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Komentarz = Language.ZeroStr("", TableBaza_wydrukow.format_Komentarz);
        const string format_Godzina = "HH:MM:SS";
        /// <summary>
        /// Godzina is a TimeSpan rather than text; it starts as a zero span, is stored as a bigint
        /// through Storage.TimeToDbInt and comes back through Storage.DbIntToTime.
        /// </summary>
        public TimeSpan field_Godzina = new TimeSpan(0L);
        /// <summary>
        /// This format has no backing field in this region; the long that holds the size is
        /// declared beside the Wielkosc_pliku property further down.
        /// </summary>
        const string format_Wielkosc_pliku = "##########";
        /// <summary>
        /// Program, Tryb and Empty_Name_6 use five-character formats, the same width as their
        /// varchar(5) columns.
        /// </summary>
        const string format_Program = "XXXXX";
        public string field_Program = Language.ZeroStr("", TableBaza_wydrukow.format_Program);
        const string format_Tryb = "XXXXX";
        public string field_Tryb = Language.ZeroStr("", TableBaza_wydrukow.format_Tryb);
        const string format_Empty_Name_6 = "XXXXX";
        public string field_Empty_Name_6 = Language.ZeroStr("", TableBaza_wydrukow.format_Empty_Name_6);
        /// <summary>
        /// Empty_Name_7, Empty_Name_8 and Empty_Name_9 use identical formats and map to varchar(20)
        /// columns; each still has its own backing field, flag and event.
        /// </summary>
        const string format_Empty_Name_7 = "XXXXXXXXXXXXXXXXXXXX";
        public string field_Empty_Name_7 = Language.ZeroStr("", TableBaza_wydrukow.format_Empty_Name_7);
        const string format_Empty_Name_8 = "XXXXXXXXXXXXXXXXXXXX";
        public string field_Empty_Name_8 = Language.ZeroStr("", TableBaza_wydrukow.format_Empty_Name_8);
        const string format_Empty_Name_9 = "XXXXXXXXXXXXXXXXXXXX";
        public string field_Empty_Name_9 = Language.ZeroStr("", TableBaza_wydrukow.format_Empty_Name_9);
        #endregion V8

        #region GENERAL

        /// <summary>
        /// While any temporary name has been pushed, the latest one pushed is used.
        /// The list is static, so this applies to every instance and thread at once.
        /// </summary>
        string SourceName
        {
            get
            {
                // The count check keeps the indexer in range, since with nothing pushed Count - 1
                // would be -1. Example: after SetSource("a") and SetSource("b") the name is "b",
                // after one ResetSource it is "a", and after a second it falls back to
                // origSourceName.
                if (tempSourceName.Count > 0)
                    return tempSourceName[tempSourceName.Count - 1];
                else
                    return origSourceName;
            }
        }

        string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }

        #endregion GENERAL

        #region FIELDS

        /// <summary>
        /// Returns the same format the Operator setter normalizes with, so text shaped with it
        /// matches what the property stores.
        /// </summary>
        public virtual string FormatOperator { get { return format_Operator; } }
        public virtual string Operator
        {
            get
            {
                return field_Operator;
            }
            set
            {
                // The value is normalized once for this comparison and again for the assignment
                // below, with the same input and format both times. Only a change in the
                // normalized text sets isDirty_Operator, which IsDirty and Update read, and fires
                // the event with this instance as sender and null event args.
                if (field_Operator != Language.ZeroStr(value, format_Operator))
                {
                    field_Operator = Language.ZeroStr(value, format_Operator);
                    isDirty_Operator = true;
                    if (handlerUpdate_Operator != null)
                        handlerUpdate_Operator.Invoke(this, null);
                }
            }
        }

        /// <summary>
        /// Nazwa_pliku is an object, not a string. Its text, raw field and dirty flag live in
        /// DataKrotki_plik as Krotki_plik, field_Krotki_plik and isDirty_Krotki_plik, and Read,
        /// Register, IsDirty, ResetDirty, Insert and Update all reach them through this reference.
        /// The property has no setter, so the instance created here lasts as long as the object.
        /// </summary>
        private DataKrotki_plik data_Nazwa_pliku = new DataKrotki_plik();
        public virtual DataKrotki_plik Nazwa_pliku { get { return data_Nazwa_pliku; } }

        public virtual string FormatPelna_sciezka_pliku { get { return format_Pelna_sciezka_pliku; } }
        public virtual string Pelna_sciezka_pliku
        {
            get
            {
                return field_Pelna_sciezka_pliku;
            }
            set
            {
                // Follows the same compare, store, flag and notify sequence as Operator, using the
                // path format; reassigning identical text does nothing.
                if (field_Pelna_sciezka_pliku != Language.ZeroStr(value, format_Pelna_sciezka_pliku))
                {
                    field_Pelna_sciezka_pliku = Language.ZeroStr(value, format_Pelna_sciezka_pliku);
                    isDirty_Pelna_sciezka_pliku = true;
                    if (handlerUpdate_Pelna_sciezka_pliku != null)
                        handlerUpdate_Pelna_sciezka_pliku.Invoke(this, null);
                }
            }
        }

        public virtual string FormatKomentarz { get { return format_Komentarz; } }
        public virtual string Komentarz
        {
            get
            {
                return field_Komentarz;
            }
            set
            {
                // Follows the same sequence as Operator with the comment format, so only a change
                // after normalization is recorded and announced.
                if (field_Komentarz != Language.ZeroStr(value, format_Komentarz))
                {
                    field_Komentarz = Language.ZeroStr(value, format_Komentarz);
                    isDirty_Komentarz = true;
                    if (handlerUpdate_Komentarz != null)
                        handlerUpdate_Komentarz.Invoke(this, null);
                }
            }
        }

        /// <summary>
        /// The creation date is held in a DataData wrapper, whose Data and isDirty_Data members
        /// carry the value and its change flag. On the table it is an int column, converted by
        /// Storage.DateToDbInt on the way out and Storage.DbIntToDate on the way in.
        /// </summary>
        private DataData data_Data_utworzenia = new DataData();
        public virtual DataData Data_utworzenia { get { return data_Data_utworzenia; } }

        public virtual string FormatGodzina { get { return format_Godzina; } }
        public virtual TimeSpan Godzina
        {
            get
            {
                return field_Godzina;
            }
            set
            {
                // TimeSpan equality is exact to the tick, so two times that print the same as
                // HH:MM:SS but differ in milliseconds still count as a change and mark the column
                // dirty.
                if (field_Godzina != value)
                {
                    field_Godzina = value;
                    isDirty_Godzina = true;
                    if (handlerUpdate_Godzina != null)
                        handlerUpdate_Godzina.Invoke(this, null);
                }
            }
        }
        /// <summary>
        /// Gives a text view of Godzina in the HH:MM:SS format. The setter parses with
        /// Language.TVal and assigns through Godzina, so a parsed time equal to the current one
        /// raises no flag and no event.
        /// </summary>
        public virtual string Godzina_String
        {
            get
            {
                return Language.Str(Godzina, format_Godzina);
            }
            set
            {
                Godzina = Language.TVal(value, format_Godzina);
            }
        }

        public virtual string FormatWielkosc_pliku { get { return format_Wielkosc_pliku; } }
        /// <summary>
        /// The backing long and its dirty flag are declared here rather than with the other plain
        /// fields; both start at their defaults, 0 and false.
        /// </summary>
        public long field_Wielkosc_pliku;
        public bool isDirty_Wielkosc_pliku;
        public virtual long Wielkosc_pliku
        {
            get
            {
                return field_Wielkosc_pliku;
            }
            set
            {
                // Long values are compared directly because no normalization applies; setting the
                // current size again leaves isDirty_Wielkosc_pliku unchanged.
                if (field_Wielkosc_pliku != value)
                {
                    field_Wielkosc_pliku = value;
                    isDirty_Wielkosc_pliku = true;
                    if (handlerUpdate_Wielkosc_pliku != null)
                        handlerUpdate_Wielkosc_pliku.Invoke(this, null);
                }
            }
        }
        /// <summary>
        /// Formats the size with the digit mask for display. The setter parses text back through
        /// Language.ValLong, passing null and 0L as its extra arguments, and assigns through
        /// Wielkosc_pliku so that only a real change marks the column dirty.
        /// </summary>
        public virtual string Wielkosc_pliku_String
        {
            get
            {
                return Language.Str(Wielkosc_pliku, format_Wielkosc_pliku);
            }
            set
            {
                Wielkosc_pliku = Language.ValLong(value, format_Wielkosc_pliku, null, 0L);
            }
        }

        /// <summary>
        /// Czy_do_edycji, Tak_Nie_P and Tak_Nie_P_1 each wrap one boolean in a separate
        /// DataTak_Nie_P instance. They map to the bit columns Czydoedycji, TakNieP and TakNieP_1,
        /// and their flags live in the wrappers.
        /// </summary>
        private DataTak_Nie_P data_Czy_do_edycji = new DataTak_Nie_P();
        public virtual DataTak_Nie_P Czy_do_edycji { get { return data_Czy_do_edycji; } }

        private DataTak_Nie_P data_Tak_Nie_P = new DataTak_Nie_P();
        public virtual DataTak_Nie_P Tak_Nie_P { get { return data_Tak_Nie_P; } }

        private DataTak_Nie_P data_Tak_Nie_P_1 = new DataTak_Nie_P();
        public virtual DataTak_Nie_P Tak_Nie_P_1 { get { return data_Tak_Nie_P_1; } }

        /// <summary>
        /// Empty_Name, Empty_Name_1 and Empty_Name_2 wrap decimal amounts in DataObroty, with the
        /// members Obroty, field_Obroty and isDirty_Obroty. They map to decimal(18,2) columns and
        /// are read and written with no Storage conversion.
        /// </summary>
        private DataObroty data_Empty_Name = new DataObroty();
        public virtual DataObroty Empty_Name { get { return data_Empty_Name; } }

        private DataObroty data_Empty_Name_1 = new DataObroty();
        public virtual DataObroty Empty_Name_1 { get { return data_Empty_Name_1; } }

        private DataObroty data_Empty_Name_2 = new DataObroty();
        public virtual DataObroty Empty_Name_2 { get { return data_Empty_Name_2; } }

        /// <summary>
        /// Empty_Name_3, Empty_Name_4 and Empty_Name_5 are dates wrapped like Data_utworzenia and
        /// stored as int columns through the same Storage date conversions.
        /// </summary>
        private DataData data_Empty_Name_3 = new DataData();
        public virtual DataData Empty_Name_3 { get { return data_Empty_Name_3; } }

        private DataData data_Empty_Name_4 = new DataData();
        public virtual DataData Empty_Name_4 { get { return data_Empty_Name_4; } }

        private DataData data_Empty_Name_5 = new DataData();
        public virtual DataData Empty_Name_5 { get { return data_Empty_Name_5; } }

        public virtual string FormatProgram { get { return format_Program; } }
        public virtual string Program
        {
            get
            {
                return field_Program;
            }
            set
            {
                // Follows the same normalize, compare, flag and notify sequence as Operator, with
                // the five-character Program format.
                if (field_Program != Language.ZeroStr(value, format_Program))
                {
                    field_Program = Language.ZeroStr(value, format_Program);
                    isDirty_Program = true;
                    if (handlerUpdate_Program != null)
                        handlerUpdate_Program.Invoke(this, null);
                }
            }
        }

        public virtual string FormatTryb { get { return format_Tryb; } }
        public virtual string Tryb
        {
            get
            {
                return field_Tryb;
            }
            set
            {
                // Follows the same sequence as Program, with its own five-character format, flag
                // and event.
                if (field_Tryb != Language.ZeroStr(value, format_Tryb))
                {
                    field_Tryb = Language.ZeroStr(value, format_Tryb);
                    isDirty_Tryb = true;
                    if (handlerUpdate_Tryb != null)
                        handlerUpdate_Tryb.Invoke(this, null);
                }
            }
        }

        public virtual string FormatEmpty_Name_6 { get { return format_Empty_Name_6; } }
        /// <summary>
        /// Empty_Name_6 through Empty_Name_9 are plain strings held on this class, unlike the
        /// wrapped Empty_Name to Empty_Name_5. Each follows the Operator setter pattern and
        /// registers with a null display name.
        /// </summary>
        public virtual string Empty_Name_6
        {
            get
            {
                return field_Empty_Name_6;
            }
            set
            {
                if (field_Empty_Name_6 != Language.ZeroStr(value, format_Empty_Name_6))
                {
                    field_Empty_Name_6 = Language.ZeroStr(value, format_Empty_Name_6);
                    isDirty_Empty_Name_6 = true;
                    if (handlerUpdate_Empty_Name_6 != null)
                        handlerUpdate_Empty_Name_6.Invoke(this, null);
                }
            }
        }

        public virtual string FormatEmpty_Name_7 { get { return format_Empty_Name_7; } }
        public virtual string Empty_Name_7
        {
            get
            {
                return field_Empty_Name_7;
            }
            set
            {
                if (field_Empty_Name_7 != Language.ZeroStr(value, format_Empty_Name_7))
                {
                    field_Empty_Name_7 = Language.ZeroStr(value, format_Empty_Name_7);
                    isDirty_Empty_Name_7 = true;
                    if (handlerUpdate_Empty_Name_7 != null)
                        handlerUpdate_Empty_Name_7.Invoke(this, null);
                }
            }
        }

        public virtual string FormatEmpty_Name_8 { get { return format_Empty_Name_8; } }
        public virtual string Empty_Name_8
        {
            get
            {
                return field_Empty_Name_8;
            }
            set
            {
                if (field_Empty_Name_8 != Language.ZeroStr(value, format_Empty_Name_8))
                {
                    field_Empty_Name_8 = Language.ZeroStr(value, format_Empty_Name_8);
                    isDirty_Empty_Name_8 = true;
                    if (handlerUpdate_Empty_Name_8 != null)
                        handlerUpdate_Empty_Name_8.Invoke(this, null);
                }
            }
        }

        public virtual string FormatEmpty_Name_9 { get { return format_Empty_Name_9; } }
        public virtual string Empty_Name_9
        {
            get
            {
                return field_Empty_Name_9;
            }
            set
            {
                if (field_Empty_Name_9 != Language.ZeroStr(value, format_Empty_Name_9))
                {
                    field_Empty_Name_9 = Language.ZeroStr(value, format_Empty_Name_9);
                    isDirty_Empty_Name_9 = true;
                    if (handlerUpdate_Empty_Name_9 != null)
                        handlerUpdate_Empty_Name_9.Invoke(this, null);
                }
            }
        }
        #endregion FIELDS

        #region EVENTS

        /// <summary>
        /// Each column held directly on this class gets a private delegate and a public event. The
        /// add and remove accessors lock on the instance, so concurrent subscriptions to one event
        /// do not overwrite each other's combined delegate. Wrapped columns such as Nazwa_pliku,
        /// the dates, the flags and the amounts have no event in this class.
        /// </summary>
        private EventHandler handlerUpdate_Operator;
        public event EventHandler eventUpdate_Operator { add { lock(this) {handlerUpdate_Operator += value;} } remove { lock(this) {handlerUpdate_Operator -= value; } } }
        private EventHandler handlerUpdate_Pelna_sciezka_pliku;
        public event EventHandler eventUpdate_Pelna_sciezka_pliku { add { lock(this) {handlerUpdate_Pelna_sciezka_pliku += value;} } remove { lock(this) {handlerUpdate_Pelna_sciezka_pliku -= value; } } }
        private EventHandler handlerUpdate_Komentarz;
        public event EventHandler eventUpdate_Komentarz { add { lock(this) {handlerUpdate_Komentarz += value;} } remove { lock(this) {handlerUpdate_Komentarz -= value; } } }
        private EventHandler handlerUpdate_Godzina;
        public event EventHandler eventUpdate_Godzina { add { lock(this) {handlerUpdate_Godzina += value;} } remove { lock(this) {handlerUpdate_Godzina -= value; } } }
        private EventHandler handlerUpdate_Wielkosc_pliku;
        public event EventHandler eventUpdate_Wielkosc_pliku { add { lock(this) {handlerUpdate_Wielkosc_pliku += value;} } remove { lock(this) {handlerUpdate_Wielkosc_pliku -= value; } } }
        private EventHandler handlerUpdate_Program;
        public event EventHandler eventUpdate_Program { add { lock(this) {handlerUpdate_Program += value;} } remove { lock(this) {handlerUpdate_Program -= value; } } }
        private EventHandler handlerUpdate_Tryb;
        public event EventHandler eventUpdate_Tryb { add { lock(this) {handlerUpdate_Tryb += value;} } remove { lock(this) {handlerUpdate_Tryb -= value; } } }
        private EventHandler handlerUpdate_Empty_Name_6;
        public event EventHandler eventUpdate_Empty_Name_6 { add { lock(this) {handlerUpdate_Empty_Name_6 += value;} } remove { lock(this) {handlerUpdate_Empty_Name_6 -= value; } } }
        private EventHandler handlerUpdate_Empty_Name_7;
        public event EventHandler eventUpdate_Empty_Name_7 { add { lock(this) {handlerUpdate_Empty_Name_7 += value;} } remove { lock(this) {handlerUpdate_Empty_Name_7 -= value; } } }
        private EventHandler handlerUpdate_Empty_Name_8;
        public event EventHandler eventUpdate_Empty_Name_8 { add { lock(this) {handlerUpdate_Empty_Name_8 += value;} } remove { lock(this) {handlerUpdate_Empty_Name_8 -= value; } } }
        private EventHandler handlerUpdate_Empty_Name_9;
        public event EventHandler eventUpdate_Empty_Name_9 { add { lock(this) {handlerUpdate_Empty_Name_9 += value;} } remove { lock(this) {handlerUpdate_Empty_Name_9 -= value; } } }
        #endregion EVENTS

        #region READ/WRITE/TEST/PREP FIELDS
        /// <summary>
        /// Detaches the object from its row. With identity back at 0 the next Write inserts, and
        /// Update no longer copies values into the old view. Field values and dirty flags are kept,
        /// so resetting and then writing copies the current values into a new row.
        /// </summary>
        public virtual void ResetIdentity()
        {
            dataRowView = null;
            identity = 0;
        }
        /// <summary>
        /// Column 0 of the view must be the int id_num, because the unboxing cast accepts only an
        /// Int32 and throws for DBNull or any other type. The view is kept so that Update can push
        /// written values back into it and a bound list shows them without a reload.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            identity = (int)dataRowView[0];
        }
        /// <summary>
        /// Each Read method assigns through the public property or wrapper, so a value that differs
        /// from the current one sets that column's dirty flag and fires its event. After loading a
        /// row, call ResetDirty if the next Write should send only later edits. Otherwise Update
        /// resends every column the read changed.
        /// </summary>
        public virtual void ReadOperator(DataRowView dataRowView)
        {
            Operator = Storage.DbStringToString(dataRowView["Operator"]);
        }
        public virtual void ReadNazwa_pliku(DataRowView dataRowView)
        {
            // The column name drops the space of the display name: Nazwapliku here, and "Nazwa
            // pliku" in Register and GetStructure. The text goes into the wrapper's Krotki_plik.
            Nazwa_pliku.Krotki_plik = Storage.DbStringToString(dataRowView["Nazwapliku"]);
        }
        public virtual void ReadPelna_sciezka_pliku(DataRowView dataRowView)
        {
            Pelna_sciezka_pliku = Storage.DbStringToString(dataRowView["Pelnasciezkapliku"]);
        }
        public virtual void ReadKomentarz(DataRowView dataRowView)
        {
            Komentarz = Storage.DbStringToString(dataRowView["Komentarz"]);
        }
        public virtual void ReadData_utworzenia(DataRowView dataRowView)
        {
            // Unboxing to int needs the column to arrive as exactly Int32, which matches the int
            // column that CreateTable declares.
            Data_utworzenia.Data = Storage.DbIntToDate((int)dataRowView["Datautworzenia"]);
        }
        public virtual void ReadGodzina(DataRowView dataRowView)
        {
            // Godzina is a bigint column, so the value must be unboxed as long before conversion;
            // casting it to int would throw InvalidCastException.
            Godzina = Storage.DbIntToTime((long)dataRowView["Godzina"]);
        }
        public virtual void ReadWielkosc_pliku(DataRowView dataRowView)
        {
            // Storage.DbIntegerToLong receives the raw column object, so no unboxing cast happens
            // here.
            Wielkosc_pliku = Storage.DbIntegerToLong(dataRowView["Wielkoscpliku"]);
        }
        public virtual void ReadCzy_do_edycji(DataRowView dataRowView)
        {
            // The bit column arrives as an object and Storage.DbBoolToBoolean turns it into the
            // wrapper's boolean.
            Czy_do_edycji.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Czydoedycji"]);
        }
        public virtual void ReadTak_Nie_P(DataRowView dataRowView)
        {
            Tak_Nie_P.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["TakNieP"]);
        }
        public virtual void ReadTak_Nie_P_1(DataRowView dataRowView)
        {
            Tak_Nie_P_1.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["TakNieP_1"]);
        }
        public virtual void ReadEmpty_Name(DataRowView dataRowView)
        {
            // The decimal(18,2) column is unboxed directly into the wrapper with no Storage
            // helper, so the column must arrive as System.Decimal.
            Empty_Name.Obroty = (decimal)dataRowView["Empty_Name"];
        }
        public virtual void ReadEmpty_Name_1(DataRowView dataRowView)
        {
            Empty_Name_1.Obroty = (decimal)dataRowView["Empty_Name_1"];
        }
        public virtual void ReadEmpty_Name_2(DataRowView dataRowView)
        {
            Empty_Name_2.Obroty = (decimal)dataRowView["Empty_Name_2"];
        }
        public virtual void ReadEmpty_Name_3(DataRowView dataRowView)
        {
            // Empty_Name_3 to Empty_Name_5 are read exactly like Data_utworzenia: an int unboxed
            // and then turned into a date.
            Empty_Name_3.Data = Storage.DbIntToDate((int)dataRowView["Empty_Name_3"]);
        }
        public virtual void ReadEmpty_Name_4(DataRowView dataRowView)
        {
            Empty_Name_4.Data = Storage.DbIntToDate((int)dataRowView["Empty_Name_4"]);
        }
        public virtual void ReadEmpty_Name_5(DataRowView dataRowView)
        {
            Empty_Name_5.Data = Storage.DbIntToDate((int)dataRowView["Empty_Name_5"]);
        }
        public virtual void ReadProgram(DataRowView dataRowView)
        {
            // Program, Tryb and Empty_Name_6 to Empty_Name_9 are read as text and pass through
            // their setters, where they are normalized against their formats.
            Program = Storage.DbStringToString(dataRowView["Program"]);
        }
        public virtual void ReadTryb(DataRowView dataRowView)
        {
            Tryb = Storage.DbStringToString(dataRowView["Tryb"]);
        }
        public virtual void ReadEmpty_Name_6(DataRowView dataRowView)
        {
            Empty_Name_6 = Storage.DbStringToString(dataRowView["Empty_Name_6"]);
        }
        public virtual void ReadEmpty_Name_7(DataRowView dataRowView)
        {
            Empty_Name_7 = Storage.DbStringToString(dataRowView["Empty_Name_7"]);
        }
        public virtual void ReadEmpty_Name_8(DataRowView dataRowView)
        {
            Empty_Name_8 = Storage.DbStringToString(dataRowView["Empty_Name_8"]);
        }
        public virtual void ReadEmpty_Name_9(DataRowView dataRowView)
        {
            Empty_Name_9 = Storage.DbStringToString(dataRowView["Empty_Name_9"]);
        }
        /// <summary>
        /// Prepare methods turn a value into the object sent as a query parameter, using the same
        /// Storage conversions as Insert and Update. The object overload maps null to null and
        /// otherwise casts to the typed overload, so a value of the wrong type throws
        /// InvalidCastException.
        /// </summary>
        public virtual object PrepareOperator(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareOperator(object val)
        {
            if (val == null)
                return null;
            return PrepareOperator((string)val);
        }
        /// <summary>
        /// Takes plain text even though the property is a wrapper; the text matches
        /// Nazwa_pliku.Krotki_plik.
        /// </summary>
        public virtual object PrepareNazwa_pliku(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareNazwa_pliku(object val)
        {
            if (val == null)
                return null;
            return PrepareNazwa_pliku((string)val);
        }
        public virtual object PreparePelna_sciezka_pliku(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PreparePelna_sciezka_pliku(object val)
        {
            if (val == null)
                return null;
            return PreparePelna_sciezka_pliku((string)val);
        }
        public virtual object PrepareKomentarz(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareKomentarz(object val)
        {
            if (val == null)
                return null;
            return PrepareKomentarz((string)val);
        }
        /// <summary>
        /// The creation date goes out as an int through Storage.DateToDbInt; the object overload
        /// unboxes a DateTime and throws for anything else.
        /// </summary>
        public virtual object PrepareData_utworzenia(DateTime val)
        {
            return Storage.DateToDbInt(val);
        }
        public virtual object PrepareData_utworzenia(object val)
        {
            if (val == null)
                return null;
            return PrepareData_utworzenia((DateTime)val);
        }
        /// <summary>
        /// The time of day goes out through Storage.TimeToDbInt, which feeds the bigint Godzina
        /// column.
        /// </summary>
        public virtual object PrepareGodzina(TimeSpan val)
        {
            return Storage.TimeToDbInt(val);
        }
        public virtual object PrepareGodzina(object val)
        {
            if (val == null)
                return null;
            return PrepareGodzina((TimeSpan)val);
        }
        /// <summary>
        /// The explicit decimal to long conversion drops the fraction toward zero, so 12.9m becomes
        /// 12 and -12.9m becomes -12. A value outside the long range throws OverflowException.
        /// </summary>
        public virtual object PrepareWielkosc_pliku(decimal val)
        {
            return (long)val;
        }
        public virtual object PrepareWielkosc_pliku(object val)
        {
            if (val == null)
                return null;
            // Any numeric object first goes through Storage.NumberToDecimal, so an int 4096 and a
            // double 4096.0 both end as the long 4096.
            return PrepareWielkosc_pliku(Storage.NumberToDecimal(val));
        }
        /// <summary>
        /// The bool goes out through Storage.BooleanToDbBit. The object overload unboxes a bool, so
        /// an int 1 passed as an object throws rather than counting as true.
        /// </summary>
        public virtual object PrepareCzy_do_edycji(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
        public virtual object PrepareCzy_do_edycji(object val)
        {
            if (val == null)
                return null;
            return PrepareCzy_do_edycji((bool)val);
        }
        public virtual object PrepareTak_Nie_P(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
        public virtual object PrepareTak_Nie_P(object val)
        {
            if (val == null)
                return null;
            return PrepareTak_Nie_P((bool)val);
        }
        public virtual object PrepareTak_Nie_P_1(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
        public virtual object PrepareTak_Nie_P_1(object val)
        {
            if (val == null)
                return null;
            return PrepareTak_Nie_P_1((bool)val);
        }
        /// <summary>
        /// Returns the decimal unchanged, boxed. The object overload still routes through
        /// Storage.NumberToDecimal, so other numeric types are accepted there.
        /// </summary>
        public virtual object PrepareEmpty_Name(decimal val)
        {
            return val;
        }
        public virtual object PrepareEmpty_Name(object val)
        {
            if (val == null)
                return null;
            return PrepareEmpty_Name(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareEmpty_Name_1(decimal val)
        {
            return val;
        }
        public virtual object PrepareEmpty_Name_1(object val)
        {
            if (val == null)
                return null;
            return PrepareEmpty_Name_1(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareEmpty_Name_2(decimal val)
        {
            return val;
        }
        public virtual object PrepareEmpty_Name_2(object val)
        {
            if (val == null)
                return null;
            return PrepareEmpty_Name_2(Storage.NumberToDecimal(val));
        }
        /// <summary>
        /// Empty_Name_3 to Empty_Name_5 use the same date conversion as Data_utworzenia.
        /// </summary>
        public virtual object PrepareEmpty_Name_3(DateTime val)
        {
            return Storage.DateToDbInt(val);
        }
        public virtual object PrepareEmpty_Name_3(object val)
        {
            if (val == null)
                return null;
            return PrepareEmpty_Name_3((DateTime)val);
        }
        public virtual object PrepareEmpty_Name_4(DateTime val)
        {
            return Storage.DateToDbInt(val);
        }
        public virtual object PrepareEmpty_Name_4(object val)
        {
            if (val == null)
                return null;
            return PrepareEmpty_Name_4((DateTime)val);
        }
        public virtual object PrepareEmpty_Name_5(DateTime val)
        {
            return Storage.DateToDbInt(val);
        }
        public virtual object PrepareEmpty_Name_5(object val)
        {
            if (val == null)
                return null;
            return PrepareEmpty_Name_5((DateTime)val);
        }
        /// <summary>
        /// Program, Tryb and Empty_Name_6 to Empty_Name_9 all use the plain string conversion;
        /// formats are not applied here, only in the property setters.
        /// </summary>
        public virtual object PrepareProgram(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareProgram(object val)
        {
            if (val == null)
                return null;
            return PrepareProgram((string)val);
        }
        public virtual object PrepareTryb(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareTryb(object val)
        {
            if (val == null)
                return null;
            return PrepareTryb((string)val);
        }
        public virtual object PrepareEmpty_Name_6(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareEmpty_Name_6(object val)
        {
            if (val == null)
                return null;
            return PrepareEmpty_Name_6((string)val);
        }
        public virtual object PrepareEmpty_Name_7(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareEmpty_Name_7(object val)
        {
            if (val == null)
                return null;
            return PrepareEmpty_Name_7((string)val);
        }
        public virtual object PrepareEmpty_Name_8(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareEmpty_Name_8(object val)
        {
            if (val == null)
                return null;
            return PrepareEmpty_Name_8((string)val);
        }
        public virtual object PrepareEmpty_Name_9(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareEmpty_Name_9(object val)
        {
            if (val == null)
                return null;
            return PrepareEmpty_Name_9((string)val);
        }
        #endregion READ/WRITE/TEST/PREP FIELDS

        #region HOOKS
        /// <summary>
        /// This public flag is set by the Operator setter, read by IsDirty, Update and the
        /// registered dirty delegate, and cleared only by ResetDirty.
        /// </summary>
        public bool isDirty_Operator;
        /// <summary>
        /// Hands FieldStack a display name, the table label, the CLR type, a getter, a setter
        /// through the property (normalize, flag, notify) and a raw setter. The raw setter writes
        /// field_Operator directly, skipping normalization, the flag and the event. The last
        /// delegate reads the dirty flag. Both setters cast with (string), so a value of another
        /// type throws.
        /// </summary>
        public virtual void RegisterOperator(FieldStack reflect)
        {
            reflect.Register("Operator", "Baza wydrukow", typeof(string), delegate() { return Operator; }, delegate(object val) { Operator = (string)val; }, delegate(object val) { field_Operator = (string)val; }, delegate() { return isDirty_Operator; });
        }
        public virtual void RegisterNazwa_pliku(FieldStack reflect)
        {
            // For wrapped columns, every delegate reaches into the wrapper, and the raw setter
            // writes the wrapper's field_Krotki_plik.
            reflect.Register("Nazwa pliku", "Baza wydrukow", typeof(string), delegate() { return Nazwa_pliku.Krotki_plik; }, delegate(object val) { Nazwa_pliku.Krotki_plik = (string)val; }, delegate(object val) { Nazwa_pliku.field_Krotki_plik = (string)val; }, delegate() { return Nazwa_pliku.isDirty_Krotki_plik; });
        }
        public bool isDirty_Pelna_sciezka_pliku;
        public virtual void RegisterPelna_sciezka_pliku(FieldStack reflect)
        {
            reflect.Register("Pelna sciezka pliku", "Baza wydrukow", typeof(string), delegate() { return Pelna_sciezka_pliku; }, delegate(object val) { Pelna_sciezka_pliku = (string)val; }, delegate(object val) { field_Pelna_sciezka_pliku = (string)val; }, delegate() { return isDirty_Pelna_sciezka_pliku; });
        }
        public bool isDirty_Komentarz;
        public virtual void RegisterKomentarz(FieldStack reflect)
        {
            reflect.Register("Komentarz", "Baza wydrukow", typeof(string), delegate() { return Komentarz; }, delegate(object val) { Komentarz = (string)val; }, delegate(object val) { field_Komentarz = (string)val; }, delegate() { return isDirty_Komentarz; });
        }
        public virtual void RegisterData_utworzenia(FieldStack reflect)
        {
            // The date is registered as a DateTime even though it is stored as int; the conversion
            // happens only in Insert, Update and the Read methods.
            reflect.Register("Data utworzenia", "Baza wydrukow", typeof(DateTime), delegate() { return Data_utworzenia.Data; }, delegate(object val) { Data_utworzenia.Data = (DateTime)val; }, delegate(object val) { Data_utworzenia.field_Data = (DateTime)val; }, delegate() { return Data_utworzenia.isDirty_Data; });
        }
        public bool isDirty_Godzina;
        public virtual void RegisterGodzina(FieldStack reflect)
        {
            reflect.Register("Godzina", "Baza wydrukow", typeof(TimeSpan), delegate() { return Godzina; }, delegate(object val) { Godzina = (TimeSpan)val; }, delegate(object val) { field_Godzina = (TimeSpan)val; }, delegate() { return isDirty_Godzina; });
        }
        public virtual void RegisterWielkosc_pliku(FieldStack reflect)
        {
            // The registered type is long, and both setters unbox with (long), so a boxed int
            // passed in throws.
            reflect.Register("Wielkosc pliku", "Baza wydrukow", typeof(long), delegate() { return Wielkosc_pliku; }, delegate(object val) { Wielkosc_pliku = (long)val; }, delegate(object val) { field_Wielkosc_pliku = (long)val; }, delegate() { return isDirty_Wielkosc_pliku; });
        }
        public virtual void RegisterCzy_do_edycji(FieldStack reflect)
        {
            reflect.Register("Czy do edycji", "Baza wydrukow", typeof(bool), delegate() { return Czy_do_edycji.Tak_Nie_P; }, delegate(object val) { Czy_do_edycji.Tak_Nie_P = (bool)val; }, delegate(object val) { Czy_do_edycji.field_Tak_Nie_P = (bool)val; }, delegate() { return Czy_do_edycji.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterTak_Nie_P(FieldStack reflect)
        {
            // TakNieP and TakNieP_1 register under the same display name, so that name does not
            // tell them apart; only their getter and setter delegates differ.
            reflect.Register("Tak-Nie            P", "Baza wydrukow", typeof(bool), delegate() { return Tak_Nie_P.Tak_Nie_P; }, delegate(object val) { Tak_Nie_P.Tak_Nie_P = (bool)val; }, delegate(object val) { Tak_Nie_P.field_Tak_Nie_P = (bool)val; }, delegate() { return Tak_Nie_P.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterTak_Nie_P_1(FieldStack reflect)
        {
            reflect.Register("Tak-Nie            P", "Baza wydrukow", typeof(bool), delegate() { return Tak_Nie_P_1.Tak_Nie_P; }, delegate(object val) { Tak_Nie_P_1.Tak_Nie_P = (bool)val; }, delegate(object val) { Tak_Nie_P_1.field_Tak_Nie_P = (bool)val; }, delegate() { return Tak_Nie_P_1.isDirty_Tak_Nie_P; });
        }
        public virtual void RegisterEmpty_Name(FieldStack reflect)
        {
            // The unnamed columns register with a null display name and are told apart only by
            // their delegates.
            reflect.Register(null, "Baza wydrukow", typeof(decimal), delegate() { return Empty_Name.Obroty; }, delegate(object val) { Empty_Name.Obroty = (decimal)val; }, delegate(object val) { Empty_Name.field_Obroty = (decimal)val; }, delegate() { return Empty_Name.isDirty_Obroty; });
        }
        public virtual void RegisterEmpty_Name_1(FieldStack reflect)
        {
            reflect.Register(null, "Baza wydrukow", typeof(decimal), delegate() { return Empty_Name_1.Obroty; }, delegate(object val) { Empty_Name_1.Obroty = (decimal)val; }, delegate(object val) { Empty_Name_1.field_Obroty = (decimal)val; }, delegate() { return Empty_Name_1.isDirty_Obroty; });
        }
        public virtual void RegisterEmpty_Name_2(FieldStack reflect)
        {
            reflect.Register(null, "Baza wydrukow", typeof(decimal), delegate() { return Empty_Name_2.Obroty; }, delegate(object val) { Empty_Name_2.Obroty = (decimal)val; }, delegate(object val) { Empty_Name_2.field_Obroty = (decimal)val; }, delegate() { return Empty_Name_2.isDirty_Obroty; });
        }
        public virtual void RegisterEmpty_Name_3(FieldStack reflect)
        {
            reflect.Register(null, "Baza wydrukow", typeof(DateTime), delegate() { return Empty_Name_3.Data; }, delegate(object val) { Empty_Name_3.Data = (DateTime)val; }, delegate(object val) { Empty_Name_3.field_Data = (DateTime)val; }, delegate() { return Empty_Name_3.isDirty_Data; });
        }
        public virtual void RegisterEmpty_Name_4(FieldStack reflect)
        {
            reflect.Register(null, "Baza wydrukow", typeof(DateTime), delegate() { return Empty_Name_4.Data; }, delegate(object val) { Empty_Name_4.Data = (DateTime)val; }, delegate(object val) { Empty_Name_4.field_Data = (DateTime)val; }, delegate() { return Empty_Name_4.isDirty_Data; });
        }
        public virtual void RegisterEmpty_Name_5(FieldStack reflect)
        {
            reflect.Register(null, "Baza wydrukow", typeof(DateTime), delegate() { return Empty_Name_5.Data; }, delegate(object val) { Empty_Name_5.Data = (DateTime)val; }, delegate(object val) { Empty_Name_5.field_Data = (DateTime)val; }, delegate() { return Empty_Name_5.isDirty_Data; });
        }
        public bool isDirty_Program;
        public virtual void RegisterProgram(FieldStack reflect)
        {
            reflect.Register("Program", "Baza wydrukow", typeof(string), delegate() { return Program; }, delegate(object val) { Program = (string)val; }, delegate(object val) { field_Program = (string)val; }, delegate() { return isDirty_Program; });
        }
        public bool isDirty_Tryb;
        public virtual void RegisterTryb(FieldStack reflect)
        {
            reflect.Register("Tryb", "Baza wydrukow", typeof(string), delegate() { return Tryb; }, delegate(object val) { Tryb = (string)val; }, delegate(object val) { field_Tryb = (string)val; }, delegate() { return isDirty_Tryb; });
        }
        public bool isDirty_Empty_Name_6;
        public virtual void RegisterEmpty_Name_6(FieldStack reflect)
        {
            reflect.Register(null, "Baza wydrukow", typeof(string), delegate() { return Empty_Name_6; }, delegate(object val) { Empty_Name_6 = (string)val; }, delegate(object val) { field_Empty_Name_6 = (string)val; }, delegate() { return isDirty_Empty_Name_6; });
        }
        public bool isDirty_Empty_Name_7;
        public virtual void RegisterEmpty_Name_7(FieldStack reflect)
        {
            reflect.Register(null, "Baza wydrukow", typeof(string), delegate() { return Empty_Name_7; }, delegate(object val) { Empty_Name_7 = (string)val; }, delegate(object val) { field_Empty_Name_7 = (string)val; }, delegate() { return isDirty_Empty_Name_7; });
        }
        public bool isDirty_Empty_Name_8;
        public virtual void RegisterEmpty_Name_8(FieldStack reflect)
        {
            reflect.Register(null, "Baza wydrukow", typeof(string), delegate() { return Empty_Name_8; }, delegate(object val) { Empty_Name_8 = (string)val; }, delegate(object val) { field_Empty_Name_8 = (string)val; }, delegate() { return isDirty_Empty_Name_8; });
        }
        public bool isDirty_Empty_Name_9;
        public virtual void RegisterEmpty_Name_9(FieldStack reflect)
        {
            reflect.Register(null, "Baza wydrukow", typeof(string), delegate() { return Empty_Name_9; }, delegate(object val) { Empty_Name_9 = (string)val; }, delegate(object val) { field_Empty_Name_9 = (string)val; }, delegate() { return isDirty_Empty_Name_9; });
        }
        #endregion HOOKS

        #region SOURCE GENERAL

        /// <summary>
        /// The database name and table name are static, so every instance reads and writes the same
        /// database and table unless a temporary name is pushed.
        /// </summary>
        static string databaseName = "INFRA";
        ///<summary>Baza wydrukow</summary>
        static string origSourceName = "bazawydr";
        /// <summary>
        /// This static stack backs SourceName and is shared by every instance. GetName does not
        /// consult it.
        /// </summary>
        static List<string> tempSourceName = new List<string>();
        /// <summary>
        /// Always returns the stored table name, even while a temporary name is pushed; the SQL
        /// built in this class uses SourceName instead.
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
        /// Lists each column as a SQL name, a SQL type and a display name, with null display names
        /// for the unnamed columns. The order follows CreateTable, and after id_num it follows the
        /// Insert column list.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> columns = new List<SqlColumn>();
            columns.Add(new SqlColumn("id_num", "int not null"));
            columns.Add(new SqlColumn("Operator", "varchar(10) not null", "Operator"));
            columns.Add(new SqlColumn("Nazwapliku", "varchar(12) not null", "Nazwa pliku"));
            columns.Add(new SqlColumn("Pelnasciezkapliku", "varchar(70) not null", "Pelna sciezka pliku"));
            columns.Add(new SqlColumn("Komentarz", "varchar(50) not null", "Komentarz"));
            columns.Add(new SqlColumn("Datautworzenia", "int not null", "Data utworzenia"));
            columns.Add(new SqlColumn("Godzina", "bigint not null", "Godzina"));
            columns.Add(new SqlColumn("Wielkoscpliku", "bigint not null", "Wielkosc pliku"));
            columns.Add(new SqlColumn("Czydoedycji", "bit not null", "Czy do edycji"));
            columns.Add(new SqlColumn("TakNieP", "bit not null", "Tak-Nie            P"));
            columns.Add(new SqlColumn("TakNieP_1", "bit not null", "Tak-Nie            P"));
            columns.Add(new SqlColumn("Empty_Name", "decimal(18,2) not null", null));
            columns.Add(new SqlColumn("Empty_Name_1", "decimal(18,2) not null", null));
            columns.Add(new SqlColumn("Empty_Name_2", "decimal(18,2) not null", null));
            columns.Add(new SqlColumn("Empty_Name_3", "int not null", null));
            columns.Add(new SqlColumn("Empty_Name_4", "int not null", null));
            columns.Add(new SqlColumn("Empty_Name_5", "int not null", null));
            columns.Add(new SqlColumn("Program", "varchar(5) not null", "Program"));
            columns.Add(new SqlColumn("Tryb", "varchar(5) not null", "Tryb"));
            columns.Add(new SqlColumn("Empty_Name_6", "varchar(5) not null", null));
            columns.Add(new SqlColumn("Empty_Name_7", "varchar(20) not null", null));
            columns.Add(new SqlColumn("Empty_Name_8", "varchar(20) not null", null));
            columns.Add(new SqlColumn("Empty_Name_9", "varchar(20) not null", null));
            return columns;
        }
        /// <summary>
        /// ORs together the flags of all 22 data columns, including those inside the wrapper
        /// objects; id_num has no flag. Example: if only Empty_Name_3.Data changed, the result is
        /// true.
        /// </summary>
        public virtual bool IsDirty()
        {
            bool dirty = false;
            dirty |= isDirty_Operator;
            dirty |= Nazwa_pliku.isDirty_Krotki_plik;
            dirty |= isDirty_Pelna_sciezka_pliku;
            dirty |= isDirty_Komentarz;
            dirty |= Data_utworzenia.isDirty_Data;
            dirty |= isDirty_Godzina;
            dirty |= isDirty_Wielkosc_pliku;
            dirty |= Czy_do_edycji.isDirty_Tak_Nie_P;
            dirty |= Tak_Nie_P.isDirty_Tak_Nie_P;
            dirty |= Tak_Nie_P_1.isDirty_Tak_Nie_P;
            dirty |= Empty_Name.isDirty_Obroty;
            dirty |= Empty_Name_1.isDirty_Obroty;
            dirty |= Empty_Name_2.isDirty_Obroty;
            dirty |= Empty_Name_3.isDirty_Data;
            dirty |= Empty_Name_4.isDirty_Data;
            dirty |= Empty_Name_5.isDirty_Data;
            dirty |= isDirty_Program;
            dirty |= isDirty_Tryb;
            dirty |= isDirty_Empty_Name_6;
            dirty |= isDirty_Empty_Name_7;
            dirty |= isDirty_Empty_Name_8;
            dirty |= isDirty_Empty_Name_9;
            return dirty;
        }
        /// <summary>
        /// Clears the same 22 flags that IsDirty reads. Values stay as they are and no events fire,
        /// so after this the next Update sends nothing until a setter changes a value.
        /// </summary>
        public virtual void ResetDirty()
        {
            isDirty_Operator = false;
            Nazwa_pliku.isDirty_Krotki_plik = false;
            isDirty_Pelna_sciezka_pliku = false;
            isDirty_Komentarz = false;
            Data_utworzenia.isDirty_Data = false;
            isDirty_Godzina = false;
            isDirty_Wielkosc_pliku = false;
            Czy_do_edycji.isDirty_Tak_Nie_P = false;
            Tak_Nie_P.isDirty_Tak_Nie_P = false;
            Tak_Nie_P_1.isDirty_Tak_Nie_P = false;
            Empty_Name.isDirty_Obroty = false;
            Empty_Name_1.isDirty_Obroty = false;
            Empty_Name_2.isDirty_Obroty = false;
            Empty_Name_3.isDirty_Data = false;
            Empty_Name_4.isDirty_Data = false;
            Empty_Name_5.isDirty_Data = false;
            isDirty_Program = false;
            isDirty_Tryb = false;
            isDirty_Empty_Name_6 = false;
            isDirty_Empty_Name_7 = false;
            isDirty_Empty_Name_8 = false;
            isDirty_Empty_Name_9 = false;
        }

        #endregion SOURCE GENERAL

        #region TEMP SOURCE USAGE

        /// <summary>
        /// Pushes a table name that every instance uses until it is popped. Each call must be
        /// matched by one ResetSource, and nested pushes unwind in reverse order.
        /// </summary>
        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }
        /// <summary>
        /// Pops the latest pushed name. With nothing pushed, RemoveAt(-1) throws
        /// ArgumentOutOfRangeException, so an extra call fails instead of being ignored.
        /// </summary>
        public static void ResetSource()
        {
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }
        #endregion TEMP SOURCE USAGE

        #region DATA SOURCE

        /// <summary>
        /// The fields, order and whereFilter query parts are per instance and start as null. They
        /// are stored unchanged, stay in force until set again, and are used only by GetSource.
        /// </summary>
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
        /// Builds a new DataEngine on every call from the database name, the chosen fields, the
        /// escaped current table name, the filter and the order. The name is read at call time, so
        /// a temporary name pushed before the call affects the result.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            DataEngine data = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return data;
        }

        #endregion DATA SOURCE

        #region KEYS API

        /// <summary>
        /// The count of five matches the key numbers 1 to 5 that GetKey handles.
        /// </summary>
        public virtual int KeyCount() { return 5; }
        /// <summary>
        /// Returns a column list in normal or reversed (DESC on each column) order. Example:
        /// GetKey(2, false) gives "Operator DESC, Datautworzenia DESC", and GetKey(4, true) gives
        /// "Datautworzenia".
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            if (keyNumber == 1)
            {
                if (normalOrder)
                {
                    return "Operator, Nazwapliku";
                }
                else
                {
                    return "Operator DESC, Nazwapliku DESC";
                }
            }
            else if (keyNumber == 2)
            {
                if (normalOrder)
                {
                    return "Operator, Datautworzenia";
                }
                else
                {
                    return "Operator DESC, Datautworzenia DESC";
                }
            }
            else if (keyNumber == 3)
            {
                if (normalOrder)
                {
                    return "Nazwapliku";
                }
                else
                {
                    return "Nazwapliku DESC";
                }
            }
            else if (keyNumber == 4)
            {
                if (normalOrder)
                {
                    return "Datautworzenia";
                }
                else
                {
                    return "Datautworzenia DESC";
                }
            }
            else if (keyNumber == 5)
            {
                if (normalOrder)
                {
                    return "Pelnasciezkapliku";
                }
                else
                {
                    return "Pelnasciezkapliku DESC";
                }
            }
            // Any key number outside 1 to 5, including 0 or negatives, falls back to key 1.
            // Example: GetKey(9, true) gives "Operator, Nazwapliku".
            if (normalOrder)
            {
                return "Operator, Nazwapliku";
            }
            else
            {
                return "Operator DESC, Nazwapliku DESC";
            }
        }

        #endregion KEYS API

        #region WRITE

        /// <summary>
        /// Creates the table only if INFORMATION_SCHEMA shows no table by the current name, so
        /// calling it again is harmless. The column list and types must stay in step with
        /// GetStructure, Insert, Update and the Read methods. id_num is filled by the server from 1
        /// upward.
        /// </summary>
        public virtual void CreateTable()
        {
            DataEngine data = new DataEngine(databaseName);
            data.Add("TableName", SourceName);
            data.SetSQL("IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), Operator varchar(10) not null, Nazwapliku varchar(12) not null, Pelnasciezkapliku varchar(70) not null, Komentarz varchar(50) not null, Datautworzenia int not null, Godzina bigint not null, Wielkoscpliku bigint not null, Czydoedycji bit not null, TakNieP bit not null, TakNieP_1 bit not null, Empty_Name decimal(18,2) not null, Empty_Name_1 decimal(18,2) not null, Empty_Name_2 decimal(18,2) not null, Empty_Name_3 int not null, Empty_Name_4 int not null, Empty_Name_5 int not null, Program varchar(5) not null, Tryb varchar(5) not null, Empty_Name_6 varchar(5) not null, Empty_Name_7 varchar(20) not null, Empty_Name_8 varchar(20) not null, Empty_Name_9 varchar(20) not null)");
            data.Execute();
        }

        /// <summary>
        /// The cached view is set by ReadIdentity and cleared by ResetIdentity; while it is null,
        /// Update writes only to the database.
        /// </summary>
        DataRowView dataRowView = null;
        /// <summary>
        /// An identity of 0 means no row is attached. ReadIdentity and Insert set it, and
        /// ResetIdentity clears it.
        /// </summary>
        int identity = 0;
        /// <summary>
        /// Returns true when identity is 0, that is when no row is attached, and Write takes true
        /// as the signal to insert.
        /// </summary>
        public virtual bool HasIdentity()
        {
            return identity == 0;
        }
        /// <summary>
        /// Example: a new object with identity 0 inserts, and Insert stores the new id. A second
        /// Write on that object therefore updates the same row instead of adding another.
        /// </summary>
        public virtual void Write()
        {
            if (HasIdentity())
                Insert();
            else
                Update();
        }
        /// <summary>
        /// Sends every column whatever its dirty flag, then reads back the id the trailing SELECT
        /// SCOPE_IDENTITY() returns. Dirty flags are left as they are, so a following Update
        /// resends any column changed before the insert unless ResetDirty runs first.
        /// </summary>
        public virtual void Insert()
        {
            DataEngine data = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Operator, Nazwapliku, Pelnasciezkapliku, Komentarz, Datautworzenia, Godzina, Wielkoscpliku, Czydoedycji, TakNieP, TakNieP_1, Empty_Name, Empty_Name_1, Empty_Name_2, Empty_Name_3, Empty_Name_4, Empty_Name_5, Program, Tryb, Empty_Name_6, Empty_Name_7, Empty_Name_8, Empty_Name_9) VALUES (@Operator, @Nazwapliku, @Pelnasciezkapliku, @Komentarz, @Datautworzenia, @Godzina, @Wielkoscpliku, @Czydoedycji, @TakNieP, @TakNieP_1, @Empty_Name, @Empty_Name_1, @Empty_Name_2, @Empty_Name_3, @Empty_Name_4, @Empty_Name_5, @Program, @Tryb, @Empty_Name_6, @Empty_Name_7, @Empty_Name_8, @Empty_Name_9); SELECT SCOPE_IDENTITY();");
            // Values are converted by the same Storage helpers as in Update and the Prepare
            // methods, so inserted and updated rows use one storage form.
            data.AddKnown("Operator", Storage.StringToDbString(Operator));
            data.AddKnown("Nazwapliku", Storage.StringToDbString(Nazwa_pliku.Krotki_plik));
            data.AddKnown("Pelnasciezkapliku", Storage.StringToDbString(Pelna_sciezka_pliku));
            data.AddKnown("Komentarz", Storage.StringToDbString(Komentarz));
            data.AddKnown("Datautworzenia", Storage.DateToDbInt(Data_utworzenia.Data));
            data.AddKnown("Godzina", Storage.TimeToDbInt(Godzina));
            // The long size and the decimal amounts are passed as they are, with no conversion
            // helper.
            data.AddKnown("Wielkoscpliku", Wielkosc_pliku);
            data.AddKnown("Czydoedycji", Storage.BooleanToDbBit(Czy_do_edycji.Tak_Nie_P));
            data.AddKnown("TakNieP", Storage.BooleanToDbBit(Tak_Nie_P.Tak_Nie_P));
            data.AddKnown("TakNieP_1", Storage.BooleanToDbBit(Tak_Nie_P_1.Tak_Nie_P));
            data.AddKnown("Empty_Name", Empty_Name.Obroty);
            data.AddKnown("Empty_Name_1", Empty_Name_1.Obroty);
            data.AddKnown("Empty_Name_2", Empty_Name_2.Obroty);
            data.AddKnown("Empty_Name_3", Storage.DateToDbInt(Empty_Name_3.Data));
            data.AddKnown("Empty_Name_4", Storage.DateToDbInt(Empty_Name_4.Data));
            data.AddKnown("Empty_Name_5", Storage.DateToDbInt(Empty_Name_5.Data));
            data.AddKnown("Program", Storage.StringToDbString(Program));
            data.AddKnown("Tryb", Storage.StringToDbString(Tryb));
            data.AddKnown("Empty_Name_6", Storage.StringToDbString(Empty_Name_6));
            data.AddKnown("Empty_Name_7", Storage.StringToDbString(Empty_Name_7));
            data.AddKnown("Empty_Name_8", Storage.StringToDbString(Empty_Name_8));
            data.AddKnown("Empty_Name_9", Storage.StringToDbString(Empty_Name_9));
            // InitSource runs the batch, and ReadIdentity takes the new id from it, which turns
            // later Write calls into updates.
            data.InitSource();
            identity = data.ReadIdentity();
        }
        public virtual void Update()
        {
            DataEngine data = new DataEngine(databaseName);
            StringBuilder sb = new StringBuilder();

            if (isDirty_Operator)
            {
                // The converted value is computed once and used both as the parameter and as the
                // value put into the cached view, so the database and the view get the same
                // object.
                object val = Storage.StringToDbString(Operator);
                data.AddKnown("Operator", val);
                // A separator is added only once something is already in the list, so the first
                // column has no leading comma.
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Operator=@Operator");
                // Copying into the cached view keeps a bound list in step without a reload; the
                // view column name matches the SQL column name.
                if (dataRowView != null)
                    dataRowView["Operator"] = val;
            }
            if (Nazwa_pliku.isDirty_Krotki_plik)
            {
                object val = Storage.StringToDbString(Nazwa_pliku.Krotki_plik);
                data.AddKnown("Nazwapliku", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Nazwapliku=@Nazwapliku");
                if (dataRowView != null)
                    dataRowView["Nazwapliku"] = val;
            }
            if (isDirty_Pelna_sciezka_pliku)
            {
                object val = Storage.StringToDbString(Pelna_sciezka_pliku);
                data.AddKnown("Pelnasciezkapliku", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Pelnasciezkapliku=@Pelnasciezkapliku");
                if (dataRowView != null)
                    dataRowView["Pelnasciezkapliku"] = val;
            }
            if (isDirty_Komentarz)
            {
                object val = Storage.StringToDbString(Komentarz);
                data.AddKnown("Komentarz", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Komentarz=@Komentarz");
                if (dataRowView != null)
                    dataRowView["Komentarz"] = val;
            }
            if (Data_utworzenia.isDirty_Data)
            {
                object val = Storage.DateToDbInt(Data_utworzenia.Data);
                data.AddKnown("Datautworzenia", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Datautworzenia=@Datautworzenia");
                if (dataRowView != null)
                    dataRowView["Datautworzenia"] = val;
            }
            if (isDirty_Godzina)
            {
                object val = Storage.TimeToDbInt(Godzina);
                data.AddKnown("Godzina", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Godzina=@Godzina");
                if (dataRowView != null)
                    dataRowView["Godzina"] = val;
            }
            if (isDirty_Wielkosc_pliku)
            {
                object val = Wielkosc_pliku;
                data.AddKnown("Wielkoscpliku", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Wielkoscpliku=@Wielkoscpliku");
                if (dataRowView != null)
                    dataRowView["Wielkoscpliku"] = val;
            }
            if (Czy_do_edycji.isDirty_Tak_Nie_P)
            {
                object val = Storage.BooleanToDbBit(Czy_do_edycji.Tak_Nie_P);
                data.AddKnown("Czydoedycji", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Czydoedycji=@Czydoedycji");
                if (dataRowView != null)
                    dataRowView["Czydoedycji"] = val;
            }
            if (Tak_Nie_P.isDirty_Tak_Nie_P)
            {
                object val = Storage.BooleanToDbBit(Tak_Nie_P.Tak_Nie_P);
                data.AddKnown("TakNieP", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("TakNieP=@TakNieP");
                if (dataRowView != null)
                    dataRowView["TakNieP"] = val;
            }
            if (Tak_Nie_P_1.isDirty_Tak_Nie_P)
            {
                object val = Storage.BooleanToDbBit(Tak_Nie_P_1.Tak_Nie_P);
                data.AddKnown("TakNieP_1", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("TakNieP_1=@TakNieP_1");
                if (dataRowView != null)
                    dataRowView["TakNieP_1"] = val;
            }
            if (Empty_Name.isDirty_Obroty)
            {
                object val = Empty_Name.Obroty;
                data.AddKnown("Empty_Name", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Empty_Name=@Empty_Name");
                if (dataRowView != null)
                    dataRowView["Empty_Name"] = val;
            }
            if (Empty_Name_1.isDirty_Obroty)
            {
                object val = Empty_Name_1.Obroty;
                data.AddKnown("Empty_Name_1", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Empty_Name_1=@Empty_Name_1");
                if (dataRowView != null)
                    dataRowView["Empty_Name_1"] = val;
            }
            if (Empty_Name_2.isDirty_Obroty)
            {
                object val = Empty_Name_2.Obroty;
                data.AddKnown("Empty_Name_2", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Empty_Name_2=@Empty_Name_2");
                if (dataRowView != null)
                    dataRowView["Empty_Name_2"] = val;
            }
            if (Empty_Name_3.isDirty_Data)
            {
                object val = Storage.DateToDbInt(Empty_Name_3.Data);
                data.AddKnown("Empty_Name_3", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Empty_Name_3=@Empty_Name_3");
                if (dataRowView != null)
                    dataRowView["Empty_Name_3"] = val;
            }
            if (Empty_Name_4.isDirty_Data)
            {
                object val = Storage.DateToDbInt(Empty_Name_4.Data);
                data.AddKnown("Empty_Name_4", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Empty_Name_4=@Empty_Name_4");
                if (dataRowView != null)
                    dataRowView["Empty_Name_4"] = val;
            }
            if (Empty_Name_5.isDirty_Data)
            {
                object val = Storage.DateToDbInt(Empty_Name_5.Data);
                data.AddKnown("Empty_Name_5", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Empty_Name_5=@Empty_Name_5");
                if (dataRowView != null)
                    dataRowView["Empty_Name_5"] = val;
            }
            if (isDirty_Program)
            {
                object val = Storage.StringToDbString(Program);
                data.AddKnown("Program", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Program=@Program");
                if (dataRowView != null)
                    dataRowView["Program"] = val;
            }
            if (isDirty_Tryb)
            {
                object val = Storage.StringToDbString(Tryb);
                data.AddKnown("Tryb", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Tryb=@Tryb");
                if (dataRowView != null)
                    dataRowView["Tryb"] = val;
            }
            if (isDirty_Empty_Name_6)
            {
                object val = Storage.StringToDbString(Empty_Name_6);
                data.AddKnown("Empty_Name_6", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Empty_Name_6=@Empty_Name_6");
                if (dataRowView != null)
                    dataRowView["Empty_Name_6"] = val;
            }
            if (isDirty_Empty_Name_7)
            {
                object val = Storage.StringToDbString(Empty_Name_7);
                data.AddKnown("Empty_Name_7", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Empty_Name_7=@Empty_Name_7");
                if (dataRowView != null)
                    dataRowView["Empty_Name_7"] = val;
            }
            if (isDirty_Empty_Name_8)
            {
                object val = Storage.StringToDbString(Empty_Name_8);
                data.AddKnown("Empty_Name_8", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Empty_Name_8=@Empty_Name_8");
                if (dataRowView != null)
                    dataRowView["Empty_Name_8"] = val;
            }
            if (isDirty_Empty_Name_9)
            {
                object val = Storage.StringToDbString(Empty_Name_9);
                data.AddKnown("Empty_Name_9", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Empty_Name_9=@Empty_Name_9");
                if (dataRowView != null)
                    dataRowView["Empty_Name_9"] = val;
            }
            // With no dirty column, no SQL runs at all, so an unchanged object costs no round
            // trip.
            if (sb.Length > 0)
            {
                // The row is found by id_num, so identity must hold the row's id, as set by
                // ReadIdentity or Insert.
                data.Add("KeyIdentity", identity);

                data.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sb + " WHERE id_num=@KeyIdentity");
                data.Execute();
            }
        }
        /// <summary>
        /// Deletes by id_num and leaves identity and the cached view as they were. Call
        /// ResetIdentity before writing this object again as a new row; otherwise Write updates the
        /// old id, which no longer matches any row.
        /// </summary>
        public virtual void Delete()
        {
            DataEngine data = new DataEngine(databaseName);
            data.Add("KeyIdentity", identity);

            data.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE id_num=@KeyIdentity");
            data.Execute();
        }
        #endregion WRITE
    }

}
