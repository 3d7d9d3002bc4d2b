/*
 * Holds two kinds of members for a partial type that maps a database table row. The first kind is
 * a set of public change events, each wired by hand to a private delegate field. The second is a
 * set of per-column loaders that copy one value from a DataRowView into the object. The loaders
 * take the row view as an argument and keep no state of their own, apart from ResetIdentity and
 * ReadIdentity, which hold a reference to the row view and the integer from its first column. All
 * conversions go through the Storage helpers DbStringToString, DbIntegerToInt and DbBoolToBoolean.
 * None of the methods below raise the events; raising them means invoking the private fields from
 * inside the class.
 */
using System;
using System.Data;

using KMPRuntime.Database;

namespace RalsaDex
{
    public partial class TableDefinicja_skladni : ISqlTable
    {
        /// <summary>
        /// Private backing delegate for eventUpdate_Empty_Name_29. The field name has no underscore
        /// between "Update" and "Empty", so code that raises the event must use this exact
        /// spelling. The field is null until the first handler is added and becomes null again once
        /// the last one is removed, so any invocation needs a null check.
        /// </summary>
        private EventHandler eventUpdateEmpty_Name_29;
        /// <summary>
        /// The explicit accessors combine handlers into the backing field with += and take them out
        /// with -=. Adding the same handler twice registers it twice. The -= operator removes only
        /// the last occurrence, and removing a handler that was never added leaves the list
        /// unchanged.
        /// </summary>
        public event EventHandler eventUpdate_Empty_Name_29
        {
            add { eventUpdateEmpty_Name_29 += value; }
            remove { eventUpdateEmpty_Name_29 -= value; }
        }

        private EventHandler eventUpdate_7_Dlugosc;
        /// <summary>
        /// From group 7 on, the public event names use a double underscore (eventUpdate__7_Dlugosc)
        /// while the backing field uses a single one. Subscribers use the public name; raising code
        /// uses the field.
        /// </summary>
        public event EventHandler eventUpdate__7_Dlugosc
        {
            add { eventUpdate_7_Dlugosc += value; }
            remove { eventUpdate_7_Dlugosc -= value; }
        }

        private EventHandler eventUpdate_7_Funkcja_wypelniaj_;

        public event EventHandler eventUpdate__7_Funkcja_wypelniaj_
        {
            add { eventUpdate_7_Funkcja_wypelniaj_ += value; }
            remove { eventUpdate_7_Funkcja_wypelniaj_ -= value; }
        }

        private EventHandler eventUpdate_7_Klucz_funkcji;

        public event EventHandler eventUpdate__7_Klucz_funkcji
        {
            add { eventUpdate_7_Klucz_funkcji += value; }
            remove { eventUpdate_7_Klucz_funkcji -= value; }
        }

        private EventHandler eventUpdate_7_Od_znaku;

        public event EventHandler eventUpdate__7_Od_znaku
        {
            add { eventUpdate_7_Od_znaku += value; }
            remove { eventUpdate_7_Od_znaku -= value; }
        }

        private EventHandler eventUpdate_7_Znak_rozdzielajacy;

        public event EventHandler eventUpdate__7_Znak_rozdzielajacy
        {
            add { eventUpdate_7_Znak_rozdzielajacy += value; }
            remove { eventUpdate_7_Znak_rozdzielajacy -= value; }
        }

        private EventHandler eventUpdate_7_Nazwa_czlonu;

        public event EventHandler eventUpdate__7_Nazwa_czlonu
        {
            add { eventUpdate_7_Nazwa_czlonu += value; }
            remove { eventUpdate_7_Nazwa_czlonu -= value; }
        }

        /// <summary>
        /// Picture closes each numbered group of events. The same seven-member sequence (Dlugosc,
        /// Funkcja_wypelniaj_, Klucz_funkcji, Od_znaku, Znak_rozdzielajacy, Nazwa_czlonu, Picture)
        /// repeats for groups 8 and 9, in the same order as the column loaders further down.
        /// </summary>
        private EventHandler eventUpdate_7_Picture;

        public event EventHandler eventUpdate__7_Picture
        {
            add { eventUpdate_7_Picture += value; }
            remove { eventUpdate_7_Picture -= value; }
        }

        /// <summary>
        /// Between numbered groups the events follow a run of five consecutive Empty_Name numbers:
        /// 30 to 34 after group 7, 35 to 39 after group 8 and 40 to 44 after group 9. This matches
        /// the five Empty_Name loaders that follow each group's flag below.
        /// </summary>
        private EventHandler eventUpdateEmpty_Name_30;
        public event EventHandler eventUpdate_Empty_Name_30
        {
            add { eventUpdateEmpty_Name_30 += value; }
            remove { eventUpdateEmpty_Name_30 -= value; }
        }

        private EventHandler eventUpdateEmpty_Name_31;

        public event EventHandler eventUpdate_Empty_Name_31
        {
            add { eventUpdateEmpty_Name_31 += value; }
            remove { eventUpdateEmpty_Name_31 -= value; }
        }

        private EventHandler eventUpdateEmpty_Name_32;

        public event EventHandler eventUpdate_Empty_Name_32
        {
            add { eventUpdateEmpty_Name_32 += value; }
            remove { eventUpdateEmpty_Name_32 -= value; }
        }

        private EventHandler eventUpdateEmpty_Name_33;

        public event EventHandler eventUpdate_Empty_Name_33
        {
            add { eventUpdateEmpty_Name_33 += value; }
            remove { eventUpdateEmpty_Name_33 -= value; }
        }

        private EventHandler eventUpdateEmpty_Name_34;

        public event EventHandler eventUpdate_Empty_Name_34
        {
            add { eventUpdateEmpty_Name_34 += value; }
            remove { eventUpdateEmpty_Name_34 -= value; }
        }

        /// <summary>
        /// Group 8 mirrors group 7 one for one. Every accessor pair is written out separately, so a
        /// member added to one group does not appear in the others.
        /// </summary>
        private EventHandler eventUpdate_8_Dlugosc;

        public event EventHandler eventUpdate__8_Dlugosc
        {
            add { eventUpdate_8_Dlugosc += value; }
            remove { eventUpdate_8_Dlugosc -= value; }
        }

        private EventHandler eventUpdate_8_Funkcja_wypelniaj_;

        public event EventHandler eventUpdate__8_Funkcja_wypelniaj_
        {
            add { eventUpdate_8_Funkcja_wypelniaj_ += value; }
            remove { eventUpdate_8_Funkcja_wypelniaj_ -= value; }
        }

        private EventHandler eventUpdate_8_Klucz_funkcji;

        public event EventHandler eventUpdate__8_Klucz_funkcji
        {
            add { eventUpdate_8_Klucz_funkcji += value; }
            remove { eventUpdate_8_Klucz_funkcji -= value; }
        }

        private EventHandler eventUpdate_8_Od_znaku;

        public event EventHandler eventUpdate__8_Od_znaku
        {
            add { eventUpdate_8_Od_znaku += value; }
            remove { eventUpdate_8_Od_znaku -= value; }
        }

        private EventHandler eventUpdate_8_Znak_rozdzielajacy;

        public event EventHandler eventUpdate__8_Znak_rozdzielajacy
        {
            add { eventUpdate_8_Znak_rozdzielajacy += value; }
            remove { eventUpdate_8_Znak_rozdzielajacy -= value; }
        }

        private EventHandler eventUpdate_8_Nazwa_czlonu;

        public event EventHandler eventUpdate__8_Nazwa_czlonu
        {
            add { eventUpdate_8_Nazwa_czlonu += value; }
            remove { eventUpdate_8_Nazwa_czlonu -= value; }
        }

        private EventHandler eventUpdate_8_Picture;

        public event EventHandler eventUpdate__8_Picture
        {
            add { eventUpdate_8_Picture += value; }
            remove { eventUpdate_8_Picture -= value; }
        }

        private EventHandler eventUpdateEmpty_Name_35;

        public event EventHandler eventUpdate_Empty_Name_35
        {
            add { eventUpdateEmpty_Name_35 += value; }
            remove { eventUpdateEmpty_Name_35 -= value; }
        }

        private EventHandler eventUpdateEmpty_Name_36;

        public event EventHandler eventUpdate_Empty_Name_36
        {
            add { eventUpdateEmpty_Name_36 += value; }
            remove { eventUpdateEmpty_Name_36 -= value; }
        }

        private EventHandler eventUpdateEmpty_Name_37;

        public event EventHandler eventUpdate_Empty_Name_37
        {
            add { eventUpdateEmpty_Name_37 += value; }
            remove { eventUpdateEmpty_Name_37 -= value; }
        }

        private EventHandler eventUpdateEmpty_Name_38;

        public event EventHandler eventUpdate_Empty_Name_38
        {
            add { eventUpdateEmpty_Name_38 += value; }
            remove { eventUpdateEmpty_Name_38 -= value; }
        }

        private EventHandler eventUpdateEmpty_Name_39;

        public event EventHandler eventUpdate_Empty_Name_39
        {
            add { eventUpdateEmpty_Name_39 += value; }
            remove { eventUpdateEmpty_Name_39 -= value; }
        }

        /// <summary>
        /// Group 9 is the last numbered group of events, and its accessors behave exactly like
        /// those of groups 7 and 8.
        /// </summary>
        private EventHandler eventUpdate_9_Dlugosc;

        public event EventHandler eventUpdate__9_Dlugosc
        {
            add { eventUpdate_9_Dlugosc += value; }
            remove { eventUpdate_9_Dlugosc -= value; }
        }

        private EventHandler eventUpdate_9_Funkcja_wypelniaj_;

        public event EventHandler eventUpdate__9_Funkcja_wypelniaj_
        {
            add { eventUpdate_9_Funkcja_wypelniaj_ += value; }
            remove { eventUpdate_9_Funkcja_wypelniaj_ -= value; }
        }

        private EventHandler eventUpdate_9_Klucz_funkcji;

        public event EventHandler eventUpdate__9_Klucz_funkcji
        {
            add { eventUpdate_9_Klucz_funkcji += value; }
            remove { eventUpdate_9_Klucz_funkcji -= value; }
        }

        private EventHandler eventUpdate_9_Od_znaku;

        public event EventHandler eventUpdate__9_Od_znaku
        {
            add { eventUpdate_9_Od_znaku += value; }
            remove { eventUpdate_9_Od_znaku -= value; }
        }

        private EventHandler eventUpdate_9_Znak_rozdzielajacy;

        public event EventHandler eventUpdate__9_Znak_rozdzielajacy
        {
            add { eventUpdate_9_Znak_rozdzielajacy += value; }
            remove { eventUpdate_9_Znak_rozdzielajacy -= value; }
        }

        private EventHandler eventUpdate_9_Nazwa_czlonu;

        public event EventHandler eventUpdate__9_Nazwa_czlonu
        {
            add { eventUpdate_9_Nazwa_czlonu += value; }
            remove { eventUpdate_9_Nazwa_czlonu -= value; }
        }

        private EventHandler eventUpdate_9_Picture;

        public event EventHandler eventUpdate__9_Picture
        {
            add { eventUpdate_9_Picture += value; }
            remove { eventUpdate_9_Picture -= value; }
        }

        private EventHandler eventUpdateEmpty_Name_40;

        public event EventHandler eventUpdate_Empty_Name_40
        {
            add { eventUpdateEmpty_Name_40 += value; }
            remove { eventUpdateEmpty_Name_40 -= value; }
        }

        private EventHandler eventUpdateEmpty_Name_41;

        public event EventHandler eventUpdate_Empty_Name_41
        {
            add { eventUpdateEmpty_Name_41 += value; }
            remove { eventUpdateEmpty_Name_41 -= value; }
        }

        private EventHandler eventUpdateEmpty_Name_42;

        public event EventHandler eventUpdate_Empty_Name_42
        {
            add { eventUpdateEmpty_Name_42 += value; }
            remove { eventUpdateEmpty_Name_42 -= value; }
        }

        private EventHandler eventUpdateEmpty_Name_43;

        public event EventHandler eventUpdate_Empty_Name_43
        {
            add { eventUpdateEmpty_Name_43 += value; }
            remove { eventUpdateEmpty_Name_43 -= value; }
        }

        /// <summary>
        /// Last event in the sequence. As with the other Empty_Name events, its field name and
        /// public name differ only by the underscore after "Update".
        /// </summary>
        private EventHandler eventUpdateEmpty_Name_44;
        public event EventHandler eventUpdate_Empty_Name_44
        {
            add { eventUpdateEmpty_Name_44 += value; }
            remove { eventUpdateEmpty_Name_44 -= value; }
        }
        /// <summary>
        /// Returns the object to its unbound state. The row view reference is dropped and identity
        /// goes back to 0, which is also the default value of an int field.
        /// </summary>
        public virtual void ResetIdentity()
        {
            this.dataRowView = null;
            this.identity    = 0;
        }

        /// <summary>
        /// Binds the object to a row. It keeps the DataRowView reference itself, not a copy of its
        /// values, so later changes made through that view are visible through this.dataRowView. It
        /// also sets identity from the row's first column.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            // Column 0 is read by position, not by name, so the identity column must stay first in
            // the view. The (int) cast is an unboxing conversion: it succeeds only when the stored
            // object is a boxed Int32 and throws for DBNull or for any other numeric type such as
            // long or short.
            this.identity    = (int) dataRowView[0];
        }

        /// <summary>
        /// Each Read method below follows one pattern. It looks up a column by name in the given
        /// row view, converts it with the Storage helper that matches the property type, and
        /// assigns the result. The methods are virtual, so a subclass can replace one column's
        /// mapping without touching the rest. The DataRowView string indexer throws if the named
        /// column is not in the view.
        /// </summary>
        public virtual void ReadBazaPole(DataRowView dataRowView)
        {
            this.BazaPole = Storage.DbStringToString(dataRowView["BazaPole"]);
        }

        public virtual void ReadKlucz_obszaru(DataRowView dataRowView)
        {
            // Column keys are the property names with the inner underscores removed. For example,
            // Klucz_obszaru reads "Kluczobszaru" and Max_dl_pola reads "Maxdlpola". Renaming a
            // property does not change its key; the key has to be edited separately.
            this.Klucz_obszaru = Storage.DbStringToString(dataRowView["Kluczobszaru"]);
        }

        public virtual void ReadMax_dl_pola(DataRowView dataRowView)
        {
            this.Max_dl_pola = Storage.DbIntegerToInt(dataRowView["Maxdlpola"]);
        }

        /// <summary>
        /// Integer columns such as "Iloscczlonow" go through DbIntegerToInt, and string columns go
        /// through DbStringToString. Whatever those helpers return for a database null is what the
        /// property receives.
        /// </summary>
        public virtual void ReadIlosc_czlonow(DataRowView dataRowView)
        {
            this.Ilosc_czlonow = Storage.DbIntegerToInt(dataRowView["Iloscczlonow"]);
        }

        /// <summary>
        /// A leading underscore is kept in the key while inner ones are removed, so _1_Dlugosc
        /// reads "_1Dlugosc". Groups 1 to 5 each load the same seven values in the same order:
        /// integers for Dlugosc and Od_znaku, strings for the other five.
        /// </summary>
        public virtual void Read_1_Dlugosc(DataRowView dataRowView)
        {
            this._1_Dlugosc = Storage.DbIntegerToInt(dataRowView["_1Dlugosc"]);
        }

        public virtual void Read_1_Funkcja_wypelniaj_(DataRowView dataRowView)
        {
            // The trailing underscore of the property name is dropped as well, so
            // _1_Funkcja_wypelniaj_ maps to "_1Funkcjawypelniaj".
            this._1_Funkcja_wypelniaj_ = Storage.DbStringToString(dataRowView["_1Funkcjawypelniaj"]);
        }

        public virtual void Read_1_Klucz_funkcji(DataRowView dataRowView)
        {
            this._1_Klucz_funkcji = Storage.DbStringToString(dataRowView["_1Kluczfunkcji"]);
        }

        public virtual void Read_1_Od_znaku(DataRowView dataRowView)
        {
            this._1_Od_znaku = Storage.DbIntegerToInt(dataRowView["_1Odznaku"]);
        }

        public virtual void Read_1_Znak_rozdzielajacy(DataRowView dataRowView)
        {
            this._1_Znak_rozdzielajacy = Storage.DbStringToString(dataRowView["_1Znakrozdzielajacy"]);
        }

        public virtual void Read_1_Nazwa_czlonu(DataRowView dataRowView)
        {
            this._1_Nazwa_czlonu = Storage.DbStringToString(dataRowView["_1Nazwaczlonu"]);
        }

        public virtual void Read_1_Picture(DataRowView dataRowView)
        {
            this._1_Picture = Storage.DbStringToString(dataRowView["_1Picture"]);
        }

        /// <summary>
        /// Unlike the other loaders, this one does not replace the property. It writes the
        /// converted flag into the Tak_Nie_P member of the value held by Czy_def_kontrolna_. If
        /// that holder is a null reference, the assignment throws NullReferenceException. The same
        /// holds for the Tak_Nie_P loaders below.
        /// </summary>
        public virtual void ReadCzy_def_kontrolna_(DataRowView dataRowView)
        {
            this.Czy_def_kontrolna_.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Czydefkontrolna"]);
        }

        /// <summary>
        /// The Empty_Name loaders are the only ones whose column key equals the property name
        /// unchanged, underscore and number included. For example, Empty_Name_3 reads
        /// "Empty_Name_3".
        /// </summary>
        public virtual void ReadEmpty_Name(DataRowView dataRowView)
        {
            this.Empty_Name = Storage.DbStringToString(dataRowView["Empty_Name"]);
        }

        public virtual void ReadEmpty_Name_1(DataRowView dataRowView)
        {
            this.Empty_Name_1 = Storage.DbStringToString(dataRowView["Empty_Name_1"]);
        }

        public virtual void ReadEmpty_Name_2(DataRowView dataRowView)
        {
            this.Empty_Name_2 = Storage.DbStringToString(dataRowView["Empty_Name_2"]);
        }

        public virtual void ReadEmpty_Name_3(DataRowView dataRowView)
        {
            this.Empty_Name_3 = Storage.DbStringToString(dataRowView["Empty_Name_3"]);
        }

        public virtual void ReadEmpty_Name_4(DataRowView dataRowView)
        {
            this.Empty_Name_4 = Storage.DbStringToString(dataRowView["Empty_Name_4"]);
        }

        /// <summary>
        /// Group 2 repeats group 1 with the prefix swapped, as in "_2Dlugosc". Nothing checks that
        /// a key's prefix matches its property's prefix, so each pair has to be kept in step by
        /// hand.
        /// </summary>
        public virtual void Read_2_Dlugosc(DataRowView dataRowView)
        {
            this._2_Dlugosc = Storage.DbIntegerToInt(dataRowView["_2Dlugosc"]);
        }

        public virtual void Read_2_Funkcja_wypelniaj_(DataRowView dataRowView)
        {
            this._2_Funkcja_wypelniaj_ = Storage.DbStringToString(dataRowView["_2Funkcjawypelniaj"]);
        }

        public virtual void Read_2_Klucz_funkcji(DataRowView dataRowView)
        {
            this._2_Klucz_funkcji = Storage.DbStringToString(dataRowView["_2Kluczfunkcji"]);
        }

        public virtual void Read_2_Od_znaku(DataRowView dataRowView)
        {
            this._2_Od_znaku = Storage.DbIntegerToInt(dataRowView["_2Odznaku"]);
        }

        public virtual void Read_2_Znak_rozdzielajacy(DataRowView dataRowView)
        {
            this._2_Znak_rozdzielajacy = Storage.DbStringToString(dataRowView["_2Znakrozdzielajacy"]);
        }

        public virtual void Read_2_Nazwa_czlonu(DataRowView dataRowView)
        {
            this._2_Nazwa_czlonu = Storage.DbStringToString(dataRowView["_2Nazwaczlonu"]);
        }

        public virtual void Read_2_Picture(DataRowView dataRowView)
        {
            this._2_Picture = Storage.DbStringToString(dataRowView["_2Picture"]);
        }

        /// <summary>
        /// Inner underscores are removed but a numeric suffix is kept. Tak_Nie_P reads "TakNieP",
        /// and Tak_Nie_P_1 to Tak_Nie_P_3 read "TakNieP_1" to "TakNieP_3". The flag after group 1
        /// is the exception: it goes into Czy_def_kontrolna_ from "Czydefkontrolna".
        /// </summary>
        public virtual void ReadTak_Nie_P(DataRowView dataRowView)
        {
            this.Tak_Nie_P.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["TakNieP"]);
        }

        public virtual void ReadEmpty_Name_5(DataRowView dataRowView)
        {
            this.Empty_Name_5 = Storage.DbStringToString(dataRowView["Empty_Name_5"]);
        }

        public virtual void ReadEmpty_Name_6(DataRowView dataRowView)
        {
            this.Empty_Name_6 = Storage.DbStringToString(dataRowView["Empty_Name_6"]);
        }

        public virtual void ReadEmpty_Name_7(DataRowView dataRowView)
        {
            this.Empty_Name_7 = Storage.DbStringToString(dataRowView["Empty_Name_7"]);
        }

        public virtual void ReadEmpty_Name_8(DataRowView dataRowView)
        {
            this.Empty_Name_8 = Storage.DbStringToString(dataRowView["Empty_Name_8"]);
        }

        public virtual void ReadEmpty_Name_9(DataRowView dataRowView)
        {
            this.Empty_Name_9 = Storage.DbStringToString(dataRowView["Empty_Name_9"]);
        }

        /// <summary>
        /// Like every group, the group 3 loaders touch only their own properties. Callers can
        /// therefore run any subset in any order without one column overwriting another.
        /// </summary>
        public virtual void Read_3_Dlugosc(DataRowView dataRowView)
        {
            this._3_Dlugosc = Storage.DbIntegerToInt(dataRowView["_3Dlugosc"]);
        }

        public virtual void Read_3_Funkcja_wypelniaj_(DataRowView dataRowView)
        {
            this._3_Funkcja_wypelniaj_ = Storage.DbStringToString(dataRowView["_3Funkcjawypelniaj"]);
        }

        public virtual void Read_3_Klucz_funkcji(DataRowView dataRowView)
        {
            this._3_Klucz_funkcji = Storage.DbStringToString(dataRowView["_3Kluczfunkcji"]);
        }

        public virtual void Read_3_Od_znaku(DataRowView dataRowView)
        {
            this._3_Od_znaku = Storage.DbIntegerToInt(dataRowView["_3Odznaku"]);
        }

        public virtual void Read_3_Znak_rozdzielajacy(DataRowView dataRowView)
        {
            this._3_Znak_rozdzielajacy = Storage.DbStringToString(dataRowView["_3Znakrozdzielajacy"]);
        }

        public virtual void Read_3_Nazwa_czlonu(DataRowView dataRowView)
        {
            this._3_Nazwa_czlonu = Storage.DbStringToString(dataRowView["_3Nazwaczlonu"]);
        }

        public virtual void Read_3_Picture(DataRowView dataRowView)
        {
            this._3_Picture = Storage.DbStringToString(dataRowView["_3Picture"]);
        }

        /// <summary>
        /// Writes into the Tak_Nie_P member of Tak_Nie_P_1. The flag after group 3 therefore stays
        /// separate from the flags after groups 2 and 4, even though all of them use the same
        /// member name.
        /// </summary>
        public virtual void ReadTak_Nie_P_1(DataRowView dataRowView)
        {
            this.Tak_Nie_P_1.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["TakNieP_1"]);
        }

        public virtual void ReadEmpty_Name_10(DataRowView dataRowView)
        {
            this.Empty_Name_10 = Storage.DbStringToString(dataRowView["Empty_Name_10"]);
        }

        public virtual void ReadEmpty_Name_11(DataRowView dataRowView)
        {
            this.Empty_Name_11 = Storage.DbStringToString(dataRowView["Empty_Name_11"]);
        }

        public virtual void ReadEmpty_Name_12(DataRowView dataRowView)
        {
            this.Empty_Name_12 = Storage.DbStringToString(dataRowView["Empty_Name_12"]);
        }

        public virtual void ReadEmpty_Name_13(DataRowView dataRowView)
        {
            this.Empty_Name_13 = Storage.DbStringToString(dataRowView["Empty_Name_13"]);
        }

        public virtual void ReadEmpty_Name_14(DataRowView dataRowView)
        {
            this.Empty_Name_14 = Storage.DbStringToString(dataRowView["Empty_Name_14"]);
        }

        /// <summary>
        /// Group 4 uses the "_4" prefix throughout, such as "_4Dlugosc" and "_4Odznaku", with the
        /// same converter for each position as groups 1 to 3.
        /// </summary>
        public virtual void Read_4_Dlugosc(DataRowView dataRowView)
        {
            this._4_Dlugosc = Storage.DbIntegerToInt(dataRowView["_4Dlugosc"]);
        }

        public virtual void Read_4_Funkcja_wypelniaj_(DataRowView dataRowView)
        {
            this._4_Funkcja_wypelniaj_ = Storage.DbStringToString(dataRowView["_4Funkcjawypelniaj"]);
        }

        public virtual void Read_4_Klucz_funkcji(DataRowView dataRowView)
        {
            this._4_Klucz_funkcji = Storage.DbStringToString(dataRowView["_4Kluczfunkcji"]);
        }

        public virtual void Read_4_Od_znaku(DataRowView dataRowView)
        {
            this._4_Od_znaku = Storage.DbIntegerToInt(dataRowView["_4Odznaku"]);
        }

        public virtual void Read_4_Znak_rozdzielajacy(DataRowView dataRowView)
        {
            this._4_Znak_rozdzielajacy = Storage.DbStringToString(dataRowView["_4Znakrozdzielajacy"]);
        }

        public virtual void Read_4_Nazwa_czlonu(DataRowView dataRowView)
        {
            this._4_Nazwa_czlonu = Storage.DbStringToString(dataRowView["_4Nazwaczlonu"]);
        }

        public virtual void Read_4_Picture(DataRowView dataRowView)
        {
            this._4_Picture = Storage.DbStringToString(dataRowView["_4Picture"]);
        }

        /// <summary>
        /// Flag after group 4, read from "TakNieP_2" into the holder Tak_Nie_P_2. A null holder
        /// makes the assignment throw, as described for Czy_def_kontrolna_.
        /// </summary>
        public virtual void ReadTak_Nie_P_2(DataRowView dataRowView)
        {
            this.Tak_Nie_P_2.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["TakNieP_2"]);
        }

        public virtual void ReadEmpty_Name_15(DataRowView dataRowView)
        {
            this.Empty_Name_15 = Storage.DbStringToString(dataRowView["Empty_Name_15"]);
        }

        public virtual void ReadEmpty_Name_16(DataRowView dataRowView)
        {
            this.Empty_Name_16 = Storage.DbStringToString(dataRowView["Empty_Name_16"]);
        }

        public virtual void ReadEmpty_Name_17(DataRowView dataRowView)
        {
            this.Empty_Name_17 = Storage.DbStringToString(dataRowView["Empty_Name_17"]);
        }

        public virtual void ReadEmpty_Name_18(DataRowView dataRowView)
        {
            this.Empty_Name_18 = Storage.DbStringToString(dataRowView["Empty_Name_18"]);
        }

        public virtual void ReadEmpty_Name_19(DataRowView dataRowView)
        {
            this.Empty_Name_19 = Storage.DbStringToString(dataRowView["Empty_Name_19"]);
        }

        /// <summary>
        /// Group 5 follows the same seven-column pattern with the "_5" prefix. Its flag loads from
        /// "TakNieP_3", so the flag suffix lags the group number by two.
        /// </summary>
        public virtual void Read_5_Dlugosc(DataRowView dataRowView)
        {
            this._5_Dlugosc = Storage.DbIntegerToInt(dataRowView["_5Dlugosc"]);
        }

        public virtual void Read_5_Funkcja_wypelniaj_(DataRowView dataRowView)
        {
            this._5_Funkcja_wypelniaj_ = Storage.DbStringToString(dataRowView["_5Funkcjawypelniaj"]);
        }

        public virtual void Read_5_Klucz_funkcji(DataRowView dataRowView)
        {
            this._5_Klucz_funkcji = Storage.DbStringToString(dataRowView["_5Kluczfunkcji"]);
        }

        public virtual void Read_5_Od_znaku(DataRowView dataRowView)
        {
            this._5_Od_znaku = Storage.DbIntegerToInt(dataRowView["_5Odznaku"]);
        }

        public virtual void Read_5_Znak_rozdzielajacy(DataRowView dataRowView)
        {
            this._5_Znak_rozdzielajacy = Storage.DbStringToString(dataRowView["_5Znakrozdzielajacy"]);
        }

        public virtual void Read_5_Nazwa_czlonu(DataRowView dataRowView)
        {
            this._5_Nazwa_czlonu = Storage.DbStringToString(dataRowView["_5Nazwaczlonu"]);
        }

        public virtual void Read_5_Picture(DataRowView dataRowView)
        {
            this._5_Picture = Storage.DbStringToString(dataRowView["_5Picture"]);
        }

        public virtual void ReadTak_Nie_P_3(DataRowView dataRowView)
        {
            this.Tak_Nie_P_3.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["TakNieP_3"]);
        }

        public virtual void ReadEmpty_Name_20(DataRowView dataRowView)
        {
            this.Empty_Name_20 = Storage.DbStringToString(dataRowView["Empty_Name_20"]);
        }

        public virtual void ReadEmpty_Name_21(DataRowView dataRowView)
        {
            this.Empty_Name_21 = Storage.DbStringToString(dataRowView["Empty_Name_21"]);
        }

        public virtual void ReadEmpty_Name_22(DataRowView dataRowView)
        {
            this.Empty_Name_22 = Storage.DbStringToString(dataRowView["Empty_Name_22"]);
        }

        public virtual void ReadEmpty_Name_23(DataRowView dataRowView)
        {
            this.Empty_Name_23 = Storage.DbStringToString(dataRowView["Empty_Name_23"]);
        }

        public virtual void ReadEmpty_Name_24(DataRowView dataRowView)
        {
            this.Empty_Name_24 = Storage.DbStringToString(dataRowView["Empty_Name_24"]);
        }

        /// <summary>
        /// Group 6 starts with the same key pattern: "_6Dlugosc" is converted by DbIntegerToInt
        /// into _6_Dlugosc.
        /// </summary>
        public virtual void Read_6_Dlugosc(DataRowView dataRowView)
        {
            this._6_Dlugosc = Storage.DbIntegerToInt(dataRowView["_6Dlugosc"]);
        }

        /// <summary>
        /// "_6Funkcjawypelniaj" fills _6_Funkcja_wypelniaj_, with the trailing underscore dropped
        /// from the key just as in groups 1 to 5.
        /// </summary>
        public virtual void Read_6_Funkcja_wypelniaj_(DataRowView dataRowView)
        {
            this._6_Funkcja_wypelniaj_ = Storage.DbStringToString(dataRowView["_6Funkcjawypelniaj"]);
        }
    }
}
