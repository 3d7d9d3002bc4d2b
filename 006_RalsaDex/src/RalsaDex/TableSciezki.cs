/*
 * Maps one row of the Sciezki table in the INFRA database onto an object that tracks changes. Each
 * text property stores its value through Language.ZeroStr with a per-column format, and sets a
 * flag and raises an event only when that stored form changes; each year lives in its own DataRok
 * object. Rows arrive through the Read methods, which use the same setters, from a DataEngine that
 * GetSource builds. Write inserts when no id_num is held and otherwise updates only the flagged
 * columns; flags persist until ResetDirty.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    ///<summary>Sciezki: the paths of a program (one row per program name and logical name): the
    /// current path (SC biezacy) and year (Rok B), the next path (SC nastepny) and year (Rok N),
    /// and fifteen archive slots of path, year and description. Written from its callers
    /// (PlusSciezki_programu_PR's Br_Sciezki, PlusiUstaw_sciezki_PROG_PROC,
    /// PlusiUstaw_sciezki_NAZWALOGPROC, FenvoTra) in the layout of the other table classes; the
    /// text widths are those of the editors that show the fields.</summary>
    public class TableSciezki : ISqlTable
    {
        #region V8
        /// <summary>
        /// The number of X characters is the width: 10 here, the same as varchar(10) for
        /// Nazaprogramu in GetStructure. The initializer, the setter and FormatNaza_programu all
        /// use this one constant, so a width change must be made both here and in GetStructure.
        /// </summary>
        const string format_Naza_programu = "XXXXXXXXXX";
        /// <summary>
        /// Starts as ZeroStr of the empty string in this format, the same form the setter stores.
        /// Assigning "" to a fresh instance therefore compares equal and sets neither the flag nor
        /// the event. The field is public, so writing it directly skips normalization, the flag and
        /// the event; the raw delegate in RegisterNaza_programu does exactly that.
        /// </summary>
        public string field_Naza_programu = Language.ZeroStr("", TableSciezki.format_Naza_programu);
        /// <summary>
        /// Fifteen X characters, the same as varchar(15) for NazwaLogiczna.
        /// </summary>
        const string format_Nazwa_Logiczna = "XXXXXXXXXXXXXXX";
        public string field_Nazwa_Logiczna = Language.ZeroStr("", TableSciezki.format_Nazwa_Logiczna);
        /// <summary>
        /// Eighty X characters, the same as varchar(80) for SCbiezacy; SC_nastepny and all fifteen
        /// Sc_A slots use a format of this same length.
        /// </summary>
        const string format_SC_biezacy = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_SC_biezacy = Language.ZeroStr("", TableSciezki.format_SC_biezacy);
        /// <summary>
        /// Holds Rok B as a DataRok created once and never replaced, so Rok_B always returns this
        /// same instance. The Read, Register, IsDirty, ResetDirty, Insert and Update code all reach
        /// the year and its isDirty_Rok flag through it.
        /// </summary>
        private DataRok data_Rok_B = new DataRok();
        const string format_SC_nastepny = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_SC_nastepny = Language.ZeroStr("", TableSciezki.format_SC_nastepny);
        /// <summary>
        /// Same arrangement as data_Rok_B, for the RokN column.
        /// </summary>
        private DataRok data_Rok_N = new DataRok();
        /// <summary>
        /// Slot 1 of fifteen, made of a path, a year and a description stored in ScA1, Rok1 and
        /// Opis1. Slot n always maps to ScAn, Rokn and Opisn, and the same trio repeats through
        /// slot 15.
        /// </summary>
        const string format_Sc_A1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Sc_A1 = Language.ZeroStr("", TableSciezki.format_Sc_A1);
        private DataRok data_Rok_1 = new DataRok();
        /// <summary>
        /// Thirty-five X characters, the same as varchar(35); every Opis field uses this length.
        /// </summary>
        const string format_Opis_1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Opis_1 = Language.ZeroStr("", TableSciezki.format_Opis_1);
        /// <summary>
        /// Slot 2: ScA2, Rok2 and Opis2, with the widths of slot 1.
        /// </summary>
        const string format_Sc_A2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Sc_A2 = Language.ZeroStr("", TableSciezki.format_Sc_A2);
        private DataRok data_Rok_2 = new DataRok();
        const string format_Opis_2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Opis_2 = Language.ZeroStr("", TableSciezki.format_Opis_2);
        /// <summary>
        /// Slot 3: ScA3, Rok3 and Opis3.
        /// </summary>
        const string format_Sc_A3 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Sc_A3 = Language.ZeroStr("", TableSciezki.format_Sc_A3);
        private DataRok data_Rok_3 = new DataRok();
        const string format_Opis_3 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Opis_3 = Language.ZeroStr("", TableSciezki.format_Opis_3);
        /// <summary>
        /// Slot 4: ScA4, Rok4 and Opis4.
        /// </summary>
        const string format_Sc_A4 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Sc_A4 = Language.ZeroStr("", TableSciezki.format_Sc_A4);
        private DataRok data_Rok_4 = new DataRok();
        const string format_Opis_4 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Opis_4 = Language.ZeroStr("", TableSciezki.format_Opis_4);
        /// <summary>
        /// Slot 5: ScA5, Rok5 and Opis5.
        /// </summary>
        const string format_Sc_A5 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Sc_A5 = Language.ZeroStr("", TableSciezki.format_Sc_A5);
        private DataRok data_Rok_5 = new DataRok();
        const string format_Opis_5 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Opis_5 = Language.ZeroStr("", TableSciezki.format_Opis_5);
        /// <summary>
        /// Slot 6: ScA6, Rok6 and Opis6.
        /// </summary>
        const string format_Sc_A6 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Sc_A6 = Language.ZeroStr("", TableSciezki.format_Sc_A6);
        private DataRok data_Rok_6 = new DataRok();
        const string format_Opis_6 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Opis_6 = Language.ZeroStr("", TableSciezki.format_Opis_6);
        /// <summary>
        /// Slot 7: ScA7, Rok7 and Opis7.
        /// </summary>
        const string format_Sc_A7 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Sc_A7 = Language.ZeroStr("", TableSciezki.format_Sc_A7);
        private DataRok data_Rok_7 = new DataRok();
        const string format_Opis_7 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Opis_7 = Language.ZeroStr("", TableSciezki.format_Opis_7);
        /// <summary>
        /// Slot 8: ScA8, Rok8 and Opis8.
        /// </summary>
        const string format_Sc_A8 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Sc_A8 = Language.ZeroStr("", TableSciezki.format_Sc_A8);
        private DataRok data_Rok_8 = new DataRok();
        const string format_Opis_8 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Opis_8 = Language.ZeroStr("", TableSciezki.format_Opis_8);
        /// <summary>
        /// Slot 9: ScA9, Rok9 and Opis9.
        /// </summary>
        const string format_Sc_A9 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Sc_A9 = Language.ZeroStr("", TableSciezki.format_Sc_A9);
        private DataRok data_Rok_9 = new DataRok();
        const string format_Opis_9 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Opis_9 = Language.ZeroStr("", TableSciezki.format_Opis_9);
        /// <summary>
        /// Slot 10: ScA10, Rok10 and Opis10. From here the column names have two-digit numbers.
        /// </summary>
        const string format_Sc_A10 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Sc_A10 = Language.ZeroStr("", TableSciezki.format_Sc_A10);
        private DataRok data_Rok_10 = new DataRok();
        const string format_Opis_10 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Opis_10 = Language.ZeroStr("", TableSciezki.format_Opis_10);
        /// <summary>
        /// Slot 11: ScA11, Rok11 and Opis11.
        /// </summary>
        const string format_Sc_A11 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Sc_A11 = Language.ZeroStr("", TableSciezki.format_Sc_A11);
        private DataRok data_Rok_11 = new DataRok();
        const string format_Opis_11 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Opis_11 = Language.ZeroStr("", TableSciezki.format_Opis_11);
        /// <summary>
        /// Slot 12: ScA12, Rok12 and Opis12.
        /// </summary>
        const string format_Sc_A12 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Sc_A12 = Language.ZeroStr("", TableSciezki.format_Sc_A12);
        private DataRok data_Rok_12 = new DataRok();
        const string format_Opis_12 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Opis_12 = Language.ZeroStr("", TableSciezki.format_Opis_12);
        /// <summary>
        /// Slot 13: ScA13, Rok13 and Opis13.
        /// </summary>
        const string format_Sc_A13 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Sc_A13 = Language.ZeroStr("", TableSciezki.format_Sc_A13);
        private DataRok data_Rok_13 = new DataRok();
        const string format_Opis_13 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Opis_13 = Language.ZeroStr("", TableSciezki.format_Opis_13);
        /// <summary>
        /// Slot 14: ScA14, Rok14 and Opis14.
        /// </summary>
        const string format_Sc_A14 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Sc_A14 = Language.ZeroStr("", TableSciezki.format_Sc_A14);
        private DataRok data_Rok_14 = new DataRok();
        const string format_Opis_14 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Opis_14 = Language.ZeroStr("", TableSciezki.format_Opis_14);
        /// <summary>
        /// Slot 15, the last: ScA15, Rok15 and Opis15. The column list in Insert ends with these
        /// three.
        /// </summary>
        const string format_Sc_A15 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Sc_A15 = Language.ZeroStr("", TableSciezki.format_Sc_A15);
        private DataRok data_Rok_15 = new DataRok();
        const string format_Opis_15 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_Opis_15 = Language.ZeroStr("", TableSciezki.format_Opis_15);
        #endregion V8

        #region GENERAL

        /// <summary>
        /// Name of the table used by every query, create, insert, update and delete. It is read
        /// again on each use, so a SetSource made after an instance is built still redirects that
        /// instance.
        /// </summary>
        string SourceName
        {
            get
            {
                // The last pushed name wins. After SetSource("A") and SetSource("B") this yields
                // "B"; after one ResetSource it yields "A"; after a second one it falls back to
                // origSourceName, "Sciezki".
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
        /// Returns the same constant the Naza_programu setter normalizes with, so a caller can
        /// learn the format the value is held to.
        /// </summary>
        public virtual string FormatNaza_programu { get { return format_Naza_programu; } }
        /// <summary>
        /// Program name, the first column of key 1. The getter returns the stored form; the setter
        /// stores only a changed value.
        /// </summary>
        public virtual string Naza_programu
        {
            get
            {
                return field_Naza_programu;
            }
            set
            {
                // The incoming value is normalized before the comparison. Two inputs that ZeroStr
                // turns into the same string count as no change: nothing is stored, no flag is set
                // and no event fires.
                if (field_Naza_programu != Language.ZeroStr(value, format_Naza_programu))
                {
                    field_Naza_programu = Language.ZeroStr(value, format_Naza_programu);
                    // The flag makes Update add Nazaprogramu=@Nazaprogramu to its SET list and
                    // makes IsDirty return true; only ResetDirty clears it.
                    isDirty_Naza_programu = true;
                    // Raised after both the field and the flag are set, so a handler that reads
                    // Naza_programu sees the new value. The EventArgs passed is null, so a handler
                    // must not read from it.
                    if (eventUpdate_Naza_programu != null)
                        eventUpdate_Naza_programu(this, null);
                }
            }
        }
        /// <summary>
        /// Raised from the setter only, so also when ReadNaza_programu loads a different value; the
        /// raw delegate registered in RegisterNaza_programu never raises it.
        /// </summary>
        public event EventHandler eventUpdate_Naza_programu;

        /// <summary>
        /// The Nazwa_Logiczna members follow the Naza_programu pattern, with the fifteen-character
        /// format and the NazwaLogiczna column.
        /// </summary>
        public virtual string FormatNazwa_Logiczna { get { return format_Nazwa_Logiczna; } }
        public virtual string Nazwa_Logiczna
        {
            get
            {
                return field_Nazwa_Logiczna;
            }
            set
            {
                // Same comparison on the normalized form: reassigning the current logical name
                // changes nothing.
                if (field_Nazwa_Logiczna != Language.ZeroStr(value, format_Nazwa_Logiczna))
                {
                    field_Nazwa_Logiczna = Language.ZeroStr(value, format_Nazwa_Logiczna);
                    // This flag becomes NazwaLogiczna=@NazwaLogiczna in Update.
                    isDirty_Nazwa_Logiczna = true;
                    if (eventUpdate_Nazwa_Logiczna != null)
                        eventUpdate_Nazwa_Logiczna(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Nazwa_Logiczna;

        /// <summary>
        /// SC_biezacy follows the same pattern with the eighty-character format and maps to
        /// SCbiezacy.
        /// </summary>
        public virtual string FormatSC_biezacy { get { return format_SC_biezacy; } }
        public virtual string SC_biezacy
        {
            get
            {
                return field_SC_biezacy;
            }
            set
            {
                if (field_SC_biezacy != Language.ZeroStr(value, format_SC_biezacy))
                {
                    field_SC_biezacy = Language.ZeroStr(value, format_SC_biezacy);
                    // This flag becomes SCbiezacy=@SCbiezacy in Update.
                    isDirty_SC_biezacy = true;
                    if (eventUpdate_SC_biezacy != null)
                        eventUpdate_SC_biezacy(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_SC_biezacy;

        /// <summary>
        /// There is no setter. A caller changes the year by assigning Rok_B.Rok on the returned
        /// object, and the flag this class checks for RokB is Rok_B.isDirty_Rok, not a field of its
        /// own.
        /// </summary>
        public virtual DataRok Rok_B { get { return data_Rok_B; } }

        /// <summary>
        /// SC_nastepny follows the same pattern with the eighty-character format and maps to
        /// SCnastepny.
        /// </summary>
        public virtual string FormatSC_nastepny { get { return format_SC_nastepny; } }
        public virtual string SC_nastepny
        {
            get
            {
                return field_SC_nastepny;
            }
            set
            {
                if (field_SC_nastepny != Language.ZeroStr(value, format_SC_nastepny))
                {
                    field_SC_nastepny = Language.ZeroStr(value, format_SC_nastepny);
                    // This flag becomes SCnastepny=@SCnastepny in Update.
                    isDirty_SC_nastepny = true;
                    if (eventUpdate_SC_nastepny != null)
                        eventUpdate_SC_nastepny(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_SC_nastepny;

        /// <summary>
        /// Year paired with SC_nastepny; same arrangement as Rok_B, checked through
        /// Rok_N.isDirty_Rok.
        /// </summary>
        public virtual DataRok Rok_N { get { return data_Rok_N; } }

        /// <summary>
        /// Slot 1 begins here; every slot repeats the members below with its own number.
        /// </summary>
        public virtual string FormatSc_A1 { get { return format_Sc_A1; } }
        public virtual string Sc_A1
        {
            get
            {
                return field_Sc_A1;
            }
            set
            {
                if (field_Sc_A1 != Language.ZeroStr(value, format_Sc_A1))
                {
                    field_Sc_A1 = Language.ZeroStr(value, format_Sc_A1);
                    isDirty_Sc_A1 = true;
                    if (eventUpdate_Sc_A1 != null)
                        eventUpdate_Sc_A1(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Sc_A1;

        /// <summary>
        /// Slot 1 year, the DataRok behind column Rok1.
        /// </summary>
        public virtual DataRok Rok_1 { get { return data_Rok_1; } }

        public virtual string FormatOpis_1 { get { return format_Opis_1; } }
        public virtual string Opis_1
        {
            get
            {
                return field_Opis_1;
            }
            set
            {
                if (field_Opis_1 != Language.ZeroStr(value, format_Opis_1))
                {
                    field_Opis_1 = Language.ZeroStr(value, format_Opis_1);
                    isDirty_Opis_1 = true;
                    if (eventUpdate_Opis_1 != null)
                        eventUpdate_Opis_1(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Opis_1;

        public virtual string FormatSc_A2 { get { return format_Sc_A2; } }
        /// <summary>
        /// Slot 2 path, column ScA2, with the same setter pattern as Sc_A1.
        /// </summary>
        public virtual string Sc_A2
        {
            get
            {
                return field_Sc_A2;
            }
            set
            {
                if (field_Sc_A2 != Language.ZeroStr(value, format_Sc_A2))
                {
                    field_Sc_A2 = Language.ZeroStr(value, format_Sc_A2);
                    isDirty_Sc_A2 = true;
                    if (eventUpdate_Sc_A2 != null)
                        eventUpdate_Sc_A2(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Sc_A2;

        /// <summary>
        /// Slot 2 year, the DataRok behind Rok2.
        /// </summary>
        public virtual DataRok Rok_2 { get { return data_Rok_2; } }

        public virtual string FormatOpis_2 { get { return format_Opis_2; } }
        /// <summary>
        /// Slot 2 description, column Opis2.
        /// </summary>
        public virtual string Opis_2
        {
            get
            {
                return field_Opis_2;
            }
            set
            {
                if (field_Opis_2 != Language.ZeroStr(value, format_Opis_2))
                {
                    field_Opis_2 = Language.ZeroStr(value, format_Opis_2);
                    isDirty_Opis_2 = true;
                    if (eventUpdate_Opis_2 != null)
                        eventUpdate_Opis_2(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Opis_2;

        public virtual string FormatSc_A3 { get { return format_Sc_A3; } }
        /// <summary>
        /// Slot 3 path, column ScA3.
        /// </summary>
        public virtual string Sc_A3
        {
            get
            {
                return field_Sc_A3;
            }
            set
            {
                if (field_Sc_A3 != Language.ZeroStr(value, format_Sc_A3))
                {
                    field_Sc_A3 = Language.ZeroStr(value, format_Sc_A3);
                    isDirty_Sc_A3 = true;
                    if (eventUpdate_Sc_A3 != null)
                        eventUpdate_Sc_A3(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Sc_A3;

        /// <summary>
        /// Slot 3 year, the DataRok behind Rok3.
        /// </summary>
        public virtual DataRok Rok_3 { get { return data_Rok_3; } }

        public virtual string FormatOpis_3 { get { return format_Opis_3; } }
        /// <summary>
        /// Slot 3 description, column Opis3.
        /// </summary>
        public virtual string Opis_3
        {
            get
            {
                return field_Opis_3;
            }
            set
            {
                if (field_Opis_3 != Language.ZeroStr(value, format_Opis_3))
                {
                    field_Opis_3 = Language.ZeroStr(value, format_Opis_3);
                    isDirty_Opis_3 = true;
                    if (eventUpdate_Opis_3 != null)
                        eventUpdate_Opis_3(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Opis_3;

        public virtual string FormatSc_A4 { get { return format_Sc_A4; } }
        /// <summary>
        /// Slot 4 path, column ScA4.
        /// </summary>
        public virtual string Sc_A4
        {
            get
            {
                return field_Sc_A4;
            }
            set
            {
                if (field_Sc_A4 != Language.ZeroStr(value, format_Sc_A4))
                {
                    field_Sc_A4 = Language.ZeroStr(value, format_Sc_A4);
                    isDirty_Sc_A4 = true;
                    if (eventUpdate_Sc_A4 != null)
                        eventUpdate_Sc_A4(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Sc_A4;

        /// <summary>
        /// Slot 4 year, the DataRok behind Rok4.
        /// </summary>
        public virtual DataRok Rok_4 { get { return data_Rok_4; } }

        public virtual string FormatOpis_4 { get { return format_Opis_4; } }
        /// <summary>
        /// Slot 4 description, column Opis4.
        /// </summary>
        public virtual string Opis_4
        {
            get
            {
                return field_Opis_4;
            }
            set
            {
                if (field_Opis_4 != Language.ZeroStr(value, format_Opis_4))
                {
                    field_Opis_4 = Language.ZeroStr(value, format_Opis_4);
                    isDirty_Opis_4 = true;
                    if (eventUpdate_Opis_4 != null)
                        eventUpdate_Opis_4(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Opis_4;

        public virtual string FormatSc_A5 { get { return format_Sc_A5; } }
        /// <summary>
        /// Slot 5 path, column ScA5.
        /// </summary>
        public virtual string Sc_A5
        {
            get
            {
                return field_Sc_A5;
            }
            set
            {
                if (field_Sc_A5 != Language.ZeroStr(value, format_Sc_A5))
                {
                    field_Sc_A5 = Language.ZeroStr(value, format_Sc_A5);
                    isDirty_Sc_A5 = true;
                    if (eventUpdate_Sc_A5 != null)
                        eventUpdate_Sc_A5(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Sc_A5;

        /// <summary>
        /// Slot 5 year, the DataRok behind Rok5.
        /// </summary>
        public virtual DataRok Rok_5 { get { return data_Rok_5; } }

        public virtual string FormatOpis_5 { get { return format_Opis_5; } }
        /// <summary>
        /// Slot 5 description, column Opis5.
        /// </summary>
        public virtual string Opis_5
        {
            get
            {
                return field_Opis_5;
            }
            set
            {
                if (field_Opis_5 != Language.ZeroStr(value, format_Opis_5))
                {
                    field_Opis_5 = Language.ZeroStr(value, format_Opis_5);
                    isDirty_Opis_5 = true;
                    if (eventUpdate_Opis_5 != null)
                        eventUpdate_Opis_5(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Opis_5;

        public virtual string FormatSc_A6 { get { return format_Sc_A6; } }
        /// <summary>
        /// Slot 6 path, column ScA6.
        /// </summary>
        public virtual string Sc_A6
        {
            get
            {
                return field_Sc_A6;
            }
            set
            {
                if (field_Sc_A6 != Language.ZeroStr(value, format_Sc_A6))
                {
                    field_Sc_A6 = Language.ZeroStr(value, format_Sc_A6);
                    isDirty_Sc_A6 = true;
                    if (eventUpdate_Sc_A6 != null)
                        eventUpdate_Sc_A6(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Sc_A6;

        /// <summary>
        /// Slot 6 year, the DataRok behind Rok6.
        /// </summary>
        public virtual DataRok Rok_6 { get { return data_Rok_6; } }

        public virtual string FormatOpis_6 { get { return format_Opis_6; } }
        /// <summary>
        /// Slot 6 description, column Opis6.
        /// </summary>
        public virtual string Opis_6
        {
            get
            {
                return field_Opis_6;
            }
            set
            {
                if (field_Opis_6 != Language.ZeroStr(value, format_Opis_6))
                {
                    field_Opis_6 = Language.ZeroStr(value, format_Opis_6);
                    isDirty_Opis_6 = true;
                    if (eventUpdate_Opis_6 != null)
                        eventUpdate_Opis_6(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Opis_6;

        public virtual string FormatSc_A7 { get { return format_Sc_A7; } }
        /// <summary>
        /// Slot 7 path, column ScA7.
        /// </summary>
        public virtual string Sc_A7
        {
            get
            {
                return field_Sc_A7;
            }
            set
            {
                if (field_Sc_A7 != Language.ZeroStr(value, format_Sc_A7))
                {
                    field_Sc_A7 = Language.ZeroStr(value, format_Sc_A7);
                    isDirty_Sc_A7 = true;
                    if (eventUpdate_Sc_A7 != null)
                        eventUpdate_Sc_A7(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Sc_A7;

        /// <summary>
        /// Slot 7 year, the DataRok behind Rok7.
        /// </summary>
        public virtual DataRok Rok_7 { get { return data_Rok_7; } }

        public virtual string FormatOpis_7 { get { return format_Opis_7; } }
        /// <summary>
        /// Slot 7 description, column Opis7.
        /// </summary>
        public virtual string Opis_7
        {
            get
            {
                return field_Opis_7;
            }
            set
            {
                if (field_Opis_7 != Language.ZeroStr(value, format_Opis_7))
                {
                    field_Opis_7 = Language.ZeroStr(value, format_Opis_7);
                    isDirty_Opis_7 = true;
                    if (eventUpdate_Opis_7 != null)
                        eventUpdate_Opis_7(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Opis_7;

        public virtual string FormatSc_A8 { get { return format_Sc_A8; } }
        /// <summary>
        /// Slot 8 path, column ScA8.
        /// </summary>
        public virtual string Sc_A8
        {
            get
            {
                return field_Sc_A8;
            }
            set
            {
                if (field_Sc_A8 != Language.ZeroStr(value, format_Sc_A8))
                {
                    field_Sc_A8 = Language.ZeroStr(value, format_Sc_A8);
                    isDirty_Sc_A8 = true;
                    if (eventUpdate_Sc_A8 != null)
                        eventUpdate_Sc_A8(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Sc_A8;

        /// <summary>
        /// Slot 8 year, the DataRok behind Rok8.
        /// </summary>
        public virtual DataRok Rok_8 { get { return data_Rok_8; } }

        public virtual string FormatOpis_8 { get { return format_Opis_8; } }
        /// <summary>
        /// Slot 8 description, column Opis8.
        /// </summary>
        public virtual string Opis_8
        {
            get
            {
                return field_Opis_8;
            }
            set
            {
                if (field_Opis_8 != Language.ZeroStr(value, format_Opis_8))
                {
                    field_Opis_8 = Language.ZeroStr(value, format_Opis_8);
                    isDirty_Opis_8 = true;
                    if (eventUpdate_Opis_8 != null)
                        eventUpdate_Opis_8(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Opis_8;

        public virtual string FormatSc_A9 { get { return format_Sc_A9; } }
        /// <summary>
        /// Slot 9 path, column ScA9.
        /// </summary>
        public virtual string Sc_A9
        {
            get
            {
                return field_Sc_A9;
            }
            set
            {
                if (field_Sc_A9 != Language.ZeroStr(value, format_Sc_A9))
                {
                    field_Sc_A9 = Language.ZeroStr(value, format_Sc_A9);
                    isDirty_Sc_A9 = true;
                    if (eventUpdate_Sc_A9 != null)
                        eventUpdate_Sc_A9(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Sc_A9;

        /// <summary>
        /// Slot 9 year, the DataRok behind Rok9.
        /// </summary>
        public virtual DataRok Rok_9 { get { return data_Rok_9; } }

        public virtual string FormatOpis_9 { get { return format_Opis_9; } }
        /// <summary>
        /// Slot 9 description, column Opis9.
        /// </summary>
        public virtual string Opis_9
        {
            get
            {
                return field_Opis_9;
            }
            set
            {
                if (field_Opis_9 != Language.ZeroStr(value, format_Opis_9))
                {
                    field_Opis_9 = Language.ZeroStr(value, format_Opis_9);
                    isDirty_Opis_9 = true;
                    if (eventUpdate_Opis_9 != null)
                        eventUpdate_Opis_9(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Opis_9;

        public virtual string FormatSc_A10 { get { return format_Sc_A10; } }
        /// <summary>
        /// Slot 10 path, column ScA10.
        /// </summary>
        public virtual string Sc_A10
        {
            get
            {
                return field_Sc_A10;
            }
            set
            {
                if (field_Sc_A10 != Language.ZeroStr(value, format_Sc_A10))
                {
                    field_Sc_A10 = Language.ZeroStr(value, format_Sc_A10);
                    isDirty_Sc_A10 = true;
                    if (eventUpdate_Sc_A10 != null)
                        eventUpdate_Sc_A10(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Sc_A10;

        /// <summary>
        /// Slot 10 year, the DataRok behind Rok10.
        /// </summary>
        public virtual DataRok Rok_10 { get { return data_Rok_10; } }

        public virtual string FormatOpis_10 { get { return format_Opis_10; } }
        /// <summary>
        /// Slot 10 description, column Opis10.
        /// </summary>
        public virtual string Opis_10
        {
            get
            {
                return field_Opis_10;
            }
            set
            {
                if (field_Opis_10 != Language.ZeroStr(value, format_Opis_10))
                {
                    field_Opis_10 = Language.ZeroStr(value, format_Opis_10);
                    isDirty_Opis_10 = true;
                    if (eventUpdate_Opis_10 != null)
                        eventUpdate_Opis_10(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Opis_10;

        public virtual string FormatSc_A11 { get { return format_Sc_A11; } }
        /// <summary>
        /// Slot 11 path, column ScA11.
        /// </summary>
        public virtual string Sc_A11
        {
            get
            {
                return field_Sc_A11;
            }
            set
            {
                if (field_Sc_A11 != Language.ZeroStr(value, format_Sc_A11))
                {
                    field_Sc_A11 = Language.ZeroStr(value, format_Sc_A11);
                    isDirty_Sc_A11 = true;
                    if (eventUpdate_Sc_A11 != null)
                        eventUpdate_Sc_A11(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Sc_A11;

        /// <summary>
        /// Slot 11 year, the DataRok behind Rok11.
        /// </summary>
        public virtual DataRok Rok_11 { get { return data_Rok_11; } }

        public virtual string FormatOpis_11 { get { return format_Opis_11; } }
        /// <summary>
        /// Slot 11 description, column Opis11.
        /// </summary>
        public virtual string Opis_11
        {
            get
            {
                return field_Opis_11;
            }
            set
            {
                if (field_Opis_11 != Language.ZeroStr(value, format_Opis_11))
                {
                    field_Opis_11 = Language.ZeroStr(value, format_Opis_11);
                    isDirty_Opis_11 = true;
                    if (eventUpdate_Opis_11 != null)
                        eventUpdate_Opis_11(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Opis_11;

        public virtual string FormatSc_A12 { get { return format_Sc_A12; } }
        /// <summary>
        /// Slot 12 path, column ScA12.
        /// </summary>
        public virtual string Sc_A12
        {
            get
            {
                return field_Sc_A12;
            }
            set
            {
                if (field_Sc_A12 != Language.ZeroStr(value, format_Sc_A12))
                {
                    field_Sc_A12 = Language.ZeroStr(value, format_Sc_A12);
                    isDirty_Sc_A12 = true;
                    if (eventUpdate_Sc_A12 != null)
                        eventUpdate_Sc_A12(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Sc_A12;

        /// <summary>
        /// Slot 12 year, the DataRok behind Rok12.
        /// </summary>
        public virtual DataRok Rok_12 { get { return data_Rok_12; } }

        public virtual string FormatOpis_12 { get { return format_Opis_12; } }
        /// <summary>
        /// Slot 12 description, column Opis12.
        /// </summary>
        public virtual string Opis_12
        {
            get
            {
                return field_Opis_12;
            }
            set
            {
                if (field_Opis_12 != Language.ZeroStr(value, format_Opis_12))
                {
                    field_Opis_12 = Language.ZeroStr(value, format_Opis_12);
                    isDirty_Opis_12 = true;
                    if (eventUpdate_Opis_12 != null)
                        eventUpdate_Opis_12(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Opis_12;

        public virtual string FormatSc_A13 { get { return format_Sc_A13; } }
        /// <summary>
        /// Slot 13 path, column ScA13.
        /// </summary>
        public virtual string Sc_A13
        {
            get
            {
                return field_Sc_A13;
            }
            set
            {
                if (field_Sc_A13 != Language.ZeroStr(value, format_Sc_A13))
                {
                    field_Sc_A13 = Language.ZeroStr(value, format_Sc_A13);
                    isDirty_Sc_A13 = true;
                    if (eventUpdate_Sc_A13 != null)
                        eventUpdate_Sc_A13(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Sc_A13;

        /// <summary>
        /// Slot 13 year, the DataRok behind Rok13.
        /// </summary>
        public virtual DataRok Rok_13 { get { return data_Rok_13; } }

        public virtual string FormatOpis_13 { get { return format_Opis_13; } }
        /// <summary>
        /// Slot 13 description, column Opis13.
        /// </summary>
        public virtual string Opis_13
        {
            get
            {
                return field_Opis_13;
            }
            set
            {
                if (field_Opis_13 != Language.ZeroStr(value, format_Opis_13))
                {
                    field_Opis_13 = Language.ZeroStr(value, format_Opis_13);
                    isDirty_Opis_13 = true;
                    if (eventUpdate_Opis_13 != null)
                        eventUpdate_Opis_13(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Opis_13;

        public virtual string FormatSc_A14 { get { return format_Sc_A14; } }
        /// <summary>
        /// Slot 14 path, column ScA14.
        /// </summary>
        public virtual string Sc_A14
        {
            get
            {
                return field_Sc_A14;
            }
            set
            {
                if (field_Sc_A14 != Language.ZeroStr(value, format_Sc_A14))
                {
                    field_Sc_A14 = Language.ZeroStr(value, format_Sc_A14);
                    isDirty_Sc_A14 = true;
                    if (eventUpdate_Sc_A14 != null)
                        eventUpdate_Sc_A14(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Sc_A14;

        /// <summary>
        /// Slot 14 year, the DataRok behind Rok14.
        /// </summary>
        public virtual DataRok Rok_14 { get { return data_Rok_14; } }

        public virtual string FormatOpis_14 { get { return format_Opis_14; } }
        /// <summary>
        /// Slot 14 description, column Opis14.
        /// </summary>
        public virtual string Opis_14
        {
            get
            {
                return field_Opis_14;
            }
            set
            {
                if (field_Opis_14 != Language.ZeroStr(value, format_Opis_14))
                {
                    field_Opis_14 = Language.ZeroStr(value, format_Opis_14);
                    isDirty_Opis_14 = true;
                    if (eventUpdate_Opis_14 != null)
                        eventUpdate_Opis_14(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Opis_14;

        public virtual string FormatSc_A15 { get { return format_Sc_A15; } }
        /// <summary>
        /// Slot 15 path, column ScA15, the last path slot.
        /// </summary>
        public virtual string Sc_A15
        {
            get
            {
                return field_Sc_A15;
            }
            set
            {
                if (field_Sc_A15 != Language.ZeroStr(value, format_Sc_A15))
                {
                    field_Sc_A15 = Language.ZeroStr(value, format_Sc_A15);
                    isDirty_Sc_A15 = true;
                    if (eventUpdate_Sc_A15 != null)
                        eventUpdate_Sc_A15(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Sc_A15;

        /// <summary>
        /// Slot 15 year, the DataRok behind Rok15.
        /// </summary>
        public virtual DataRok Rok_15 { get { return data_Rok_15; } }

        public virtual string FormatOpis_15 { get { return format_Opis_15; } }
        /// <summary>
        /// Slot 15 description, column Opis15, the last column of the row.
        /// </summary>
        public virtual string Opis_15
        {
            get
            {
                return field_Opis_15;
            }
            set
            {
                if (field_Opis_15 != Language.ZeroStr(value, format_Opis_15))
                {
                    field_Opis_15 = Language.ZeroStr(value, format_Opis_15);
                    isDirty_Opis_15 = true;
                    if (eventUpdate_Opis_15 != null)
                        eventUpdate_Opis_15(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Opis_15;

        #endregion FIELDS

        #region READ/WRITE/TEST/PREP FIELDS
        /// <summary>
        /// Drops the held row. identity goes back to 0, so the next Write inserts, and Update no
        /// longer copies values into the old row view. Field values and dirty flags are kept, so
        /// ResetIdentity followed by Write inserts a copy of the current values as a new row.
        /// </summary>
        public virtual void ResetIdentity()
        {
            dataRowView = null;
            identity = 0;
        }
        /// <summary>
        /// Column 0 of the row must be id_num (every caller's field list starts with it).
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            // Kept so that Update can copy each value it sends back into this same row view.
            this.dataRowView = dataRowView;
            // The (int) cast unboxes the value and succeeds only when the boxed value is exactly
            // an int. A column delivered as long or decimal throws InvalidCastException here.
            identity = (int)dataRowView[0];
        }
        /// <summary>
        /// Each Read method takes one column by name and assigns it through the property. Reading a
        /// value that differs from what the instance holds therefore sets that field's flag and
        /// raises its event, and a caller must call ResetDirty after reading a row to start with no
        /// pending changes. A column missing from the query's field list makes the indexer throw.
        /// </summary>
        public virtual void ReadNaza_programu(DataRowView dataRowView)
        {
            Naza_programu = Storage.DbStringToString(dataRowView["Nazaprogramu"]);
        }
        /// <summary>
        /// Row columns drop the space of the field label: NazwaLogiczna for Nazwa Logiczna,
        /// Nazaprogramu for Naza programu.
        /// </summary>
        public virtual void ReadNazwa_Logiczna(DataRowView dataRowView)
        {
            Nazwa_Logiczna = Storage.DbStringToString(dataRowView["NazwaLogiczna"]);
        }
        public virtual void ReadSC_biezacy(DataRowView dataRowView)
        {
            // Loads SCbiezacy through the SC_biezacy setter, so it is normalized to the
            // eighty-character format like any assignment.
            SC_biezacy = Storage.DbStringToString(dataRowView["SCbiezacy"]);
        }
        /// <summary>
        /// The year goes to the DataRok object's Rok, not to a property of this class. Update
        /// checks Rok_B.isDirty_Rok for RokB.
        /// </summary>
        public virtual void ReadRok_B(DataRowView dataRowView)
        {
            Rok_B.Rok = Storage.DbIntegerToInt(dataRowView["RokB"]);
        }
        public virtual void ReadSC_nastepny(DataRowView dataRowView)
        {
            // Loads SCnastepny through the SC_nastepny setter.
            SC_nastepny = Storage.DbStringToString(dataRowView["SCnastepny"]);
        }
        public virtual void ReadRok_N(DataRowView dataRowView)
        {
            // Loads RokN into Rok_N.Rok, in the same way as ReadRok_B.
            Rok_N.Rok = Storage.DbIntegerToInt(dataRowView["RokN"]);
        }
        /// <summary>
        /// The slot columns are read one per call, with no call depending on another, so a caller
        /// may read only the columns its field list fetched.
        /// </summary>
        public virtual void ReadSc_A1(DataRowView dataRowView)
        {
            Sc_A1 = Storage.DbStringToString(dataRowView["ScA1"]);
        }
        /// <summary>
        /// Slot 1 year from Rok1; same DataRok route as ReadRok_B.
        /// </summary>
        public virtual void ReadRok_1(DataRowView dataRowView)
        {
            Rok_1.Rok = Storage.DbIntegerToInt(dataRowView["Rok1"]);
        }
        /// <summary>
        /// Slot 1 description from Opis1, normalized by the Opis_1 setter.
        /// </summary>
        public virtual void ReadOpis_1(DataRowView dataRowView)
        {
            Opis_1 = Storage.DbStringToString(dataRowView["Opis1"]);
        }
        /// <summary>
        /// Slot 2 starts: ScA2, Rok2 and Opis2 follow the slot 1 pattern.
        /// </summary>
        public virtual void ReadSc_A2(DataRowView dataRowView)
        {
            Sc_A2 = Storage.DbStringToString(dataRowView["ScA2"]);
        }
        public virtual void ReadRok_2(DataRowView dataRowView)
        {
            Rok_2.Rok = Storage.DbIntegerToInt(dataRowView["Rok2"]);
        }
        public virtual void ReadOpis_2(DataRowView dataRowView)
        {
            Opis_2 = Storage.DbStringToString(dataRowView["Opis2"]);
        }
        /// <summary>
        /// Slot 3: ScA3, Rok3 and Opis3.
        /// </summary>
        public virtual void ReadSc_A3(DataRowView dataRowView)
        {
            Sc_A3 = Storage.DbStringToString(dataRowView["ScA3"]);
        }
        public virtual void ReadRok_3(DataRowView dataRowView)
        {
            Rok_3.Rok = Storage.DbIntegerToInt(dataRowView["Rok3"]);
        }
        public virtual void ReadOpis_3(DataRowView dataRowView)
        {
            Opis_3 = Storage.DbStringToString(dataRowView["Opis3"]);
        }
        /// <summary>
        /// Slot 4: ScA4, Rok4 and Opis4.
        /// </summary>
        public virtual void ReadSc_A4(DataRowView dataRowView)
        {
            Sc_A4 = Storage.DbStringToString(dataRowView["ScA4"]);
        }
        public virtual void ReadRok_4(DataRowView dataRowView)
        {
            Rok_4.Rok = Storage.DbIntegerToInt(dataRowView["Rok4"]);
        }
        public virtual void ReadOpis_4(DataRowView dataRowView)
        {
            Opis_4 = Storage.DbStringToString(dataRowView["Opis4"]);
        }
        /// <summary>
        /// Slot 5: ScA5, Rok5 and Opis5.
        /// </summary>
        public virtual void ReadSc_A5(DataRowView dataRowView)
        {
            Sc_A5 = Storage.DbStringToString(dataRowView["ScA5"]);
        }
        public virtual void ReadRok_5(DataRowView dataRowView)
        {
            Rok_5.Rok = Storage.DbIntegerToInt(dataRowView["Rok5"]);
        }
        public virtual void ReadOpis_5(DataRowView dataRowView)
        {
            Opis_5 = Storage.DbStringToString(dataRowView["Opis5"]);
        }
        /// <summary>
        /// Slot 6: ScA6, Rok6 and Opis6.
        /// </summary>
        public virtual void ReadSc_A6(DataRowView dataRowView)
        {
            Sc_A6 = Storage.DbStringToString(dataRowView["ScA6"]);
        }
        public virtual void ReadRok_6(DataRowView dataRowView)
        {
            Rok_6.Rok = Storage.DbIntegerToInt(dataRowView["Rok6"]);
        }
        public virtual void ReadOpis_6(DataRowView dataRowView)
        {
            Opis_6 = Storage.DbStringToString(dataRowView["Opis6"]);
        }
        /// <summary>
        /// Slot 7: ScA7, Rok7 and Opis7.
        /// </summary>
        public virtual void ReadSc_A7(DataRowView dataRowView)
        {
            Sc_A7 = Storage.DbStringToString(dataRowView["ScA7"]);
        }
        public virtual void ReadRok_7(DataRowView dataRowView)
        {
            Rok_7.Rok = Storage.DbIntegerToInt(dataRowView["Rok7"]);
        }
        public virtual void ReadOpis_7(DataRowView dataRowView)
        {
            Opis_7 = Storage.DbStringToString(dataRowView["Opis7"]);
        }
        /// <summary>
        /// Slot 8: ScA8, Rok8 and Opis8.
        /// </summary>
        public virtual void ReadSc_A8(DataRowView dataRowView)
        {
            Sc_A8 = Storage.DbStringToString(dataRowView["ScA8"]);
        }
        public virtual void ReadRok_8(DataRowView dataRowView)
        {
            Rok_8.Rok = Storage.DbIntegerToInt(dataRowView["Rok8"]);
        }
        public virtual void ReadOpis_8(DataRowView dataRowView)
        {
            Opis_8 = Storage.DbStringToString(dataRowView["Opis8"]);
        }
        /// <summary>
        /// Slot 9: ScA9, Rok9 and Opis9.
        /// </summary>
        public virtual void ReadSc_A9(DataRowView dataRowView)
        {
            Sc_A9 = Storage.DbStringToString(dataRowView["ScA9"]);
        }
        public virtual void ReadRok_9(DataRowView dataRowView)
        {
            Rok_9.Rok = Storage.DbIntegerToInt(dataRowView["Rok9"]);
        }
        public virtual void ReadOpis_9(DataRowView dataRowView)
        {
            Opis_9 = Storage.DbStringToString(dataRowView["Opis9"]);
        }
        /// <summary>
        /// Slot 10: ScA10, Rok10 and Opis10.
        /// </summary>
        public virtual void ReadSc_A10(DataRowView dataRowView)
        {
            Sc_A10 = Storage.DbStringToString(dataRowView["ScA10"]);
        }
        public virtual void ReadRok_10(DataRowView dataRowView)
        {
            Rok_10.Rok = Storage.DbIntegerToInt(dataRowView["Rok10"]);
        }
        public virtual void ReadOpis_10(DataRowView dataRowView)
        {
            Opis_10 = Storage.DbStringToString(dataRowView["Opis10"]);
        }
        /// <summary>
        /// Slot 11: ScA11, Rok11 and Opis11.
        /// </summary>
        public virtual void ReadSc_A11(DataRowView dataRowView)
        {
            Sc_A11 = Storage.DbStringToString(dataRowView["ScA11"]);
        }
        public virtual void ReadRok_11(DataRowView dataRowView)
        {
            Rok_11.Rok = Storage.DbIntegerToInt(dataRowView["Rok11"]);
        }
        public virtual void ReadOpis_11(DataRowView dataRowView)
        {
            Opis_11 = Storage.DbStringToString(dataRowView["Opis11"]);
        }
        /// <summary>
        /// Slot 12: ScA12, Rok12 and Opis12.
        /// </summary>
        public virtual void ReadSc_A12(DataRowView dataRowView)
        {
            Sc_A12 = Storage.DbStringToString(dataRowView["ScA12"]);
        }
        public virtual void ReadRok_12(DataRowView dataRowView)
        {
            Rok_12.Rok = Storage.DbIntegerToInt(dataRowView["Rok12"]);
        }
        public virtual void ReadOpis_12(DataRowView dataRowView)
        {
            Opis_12 = Storage.DbStringToString(dataRowView["Opis12"]);
        }
        /// <summary>
        /// Slot 13: ScA13, Rok13 and Opis13.
        /// </summary>
        public virtual void ReadSc_A13(DataRowView dataRowView)
        {
            Sc_A13 = Storage.DbStringToString(dataRowView["ScA13"]);
        }
        public virtual void ReadRok_13(DataRowView dataRowView)
        {
            Rok_13.Rok = Storage.DbIntegerToInt(dataRowView["Rok13"]);
        }
        public virtual void ReadOpis_13(DataRowView dataRowView)
        {
            Opis_13 = Storage.DbStringToString(dataRowView["Opis13"]);
        }
        /// <summary>
        /// Slot 14: ScA14, Rok14 and Opis14.
        /// </summary>
        public virtual void ReadSc_A14(DataRowView dataRowView)
        {
            Sc_A14 = Storage.DbStringToString(dataRowView["ScA14"]);
        }
        public virtual void ReadRok_14(DataRowView dataRowView)
        {
            Rok_14.Rok = Storage.DbIntegerToInt(dataRowView["Rok14"]);
        }
        public virtual void ReadOpis_14(DataRowView dataRowView)
        {
            Opis_14 = Storage.DbStringToString(dataRowView["Opis14"]);
        }
        /// <summary>
        /// Slot 15: ScA15, Rok15 and Opis15, the last columns read.
        /// </summary>
        public virtual void ReadSc_A15(DataRowView dataRowView)
        {
            Sc_A15 = Storage.DbStringToString(dataRowView["ScA15"]);
        }
        public virtual void ReadRok_15(DataRowView dataRowView)
        {
            Rok_15.Rok = Storage.DbIntegerToInt(dataRowView["Rok15"]);
        }
        public virtual void ReadOpis_15(DataRowView dataRowView)
        {
            Opis_15 = Storage.DbStringToString(dataRowView["Opis15"]);
        }
        /// <summary>
        /// Converts a program name the same way Insert and Update convert it before sending, so a
        /// parameter built with it for a lookup takes the form those writes send. Only the two key
        /// columns have such a method.
        /// </summary>
        public virtual object PrepareNaza_programu(string val)
        {
            return Storage.StringToDbString(val);
        }
        /// <summary>
        /// Same conversion for the logical name, the other column of both keys in GetKey.
        /// </summary>
        public virtual object PrepareNazwa_Logiczna(string val)
        {
            return Storage.StringToDbString(val);
        }
        #endregion READ/WRITE/TEST/PREP FIELDS

        #region HOOKS
        /// <summary>
        /// Public so other code can read or clear it. The setter sets it, ResetDirty clears it, and
        /// neither Insert nor Update clears it.
        /// </summary>
        public bool isDirty_Naza_programu;
        /// <summary>
        /// Registers the field under its label and table name with four delegates: a getter; a
        /// setter through the property, which normalizes, flags and raises the event; a raw setter
        /// that writes field_Naza_programu directly and skips all three; and a probe of the flag.
        /// The delegates capture this instance, so they always act on its current state.
        /// </summary>
        public virtual void RegisterNaza_programu(FieldStack reflect)
        {
            // Both setter delegates cast the object to string, so a non-string value throws
            // InvalidCastException. A null stays null in the raw setter because it bypasses
            // ZeroStr.
            reflect.Register("Naza programu", "Sciezki", typeof(string), delegate() { return Naza_programu; }, delegate(object val) { Naza_programu = (string)val; }, delegate(object val) { field_Naza_programu = (string)val; }, delegate() { return isDirty_Naza_programu; });
        }
        public bool isDirty_Nazwa_Logiczna;
        public virtual void RegisterNazwa_Logiczna(FieldStack reflect)
        {
            // Same four delegates for Nazwa Logiczna, with field_Nazwa_Logiczna as the raw target.
            reflect.Register("Nazwa Logiczna", "Sciezki", typeof(string), delegate() { return Nazwa_Logiczna; }, delegate(object val) { Nazwa_Logiczna = (string)val; }, delegate(object val) { field_Nazwa_Logiczna = (string)val; }, delegate() { return isDirty_Nazwa_Logiczna; });
        }
        public bool isDirty_SC_biezacy;
        public virtual void RegisterSC_biezacy(FieldStack reflect)
        {
            // Same four delegates for SC biezacy.
            reflect.Register("SC biezacy", "Sciezki", typeof(string), delegate() { return SC_biezacy; }, delegate(object val) { SC_biezacy = (string)val; }, delegate(object val) { field_SC_biezacy = (string)val; }, delegate() { return isDirty_SC_biezacy; });
        }
        /// <summary>
        /// Year fields register with typeof(int), and their delegates cast with (int), so the value
        /// must be a boxed int, not a long or a short. The raw setter writes Rok_B.field_Rok and
        /// the probe reads Rok_B.isDirty_Rok.
        /// </summary>
        public virtual void RegisterRok_B(FieldStack reflect)
        {
            reflect.Register("Rok B", "Sciezki", typeof(int), delegate() { return Rok_B.Rok; }, delegate(object val) { Rok_B.Rok = (int)val; }, delegate(object val) { Rok_B.field_Rok = (int)val; }, delegate() { return Rok_B.isDirty_Rok; });
        }
        public bool isDirty_SC_nastepny;
        public virtual void RegisterSC_nastepny(FieldStack reflect)
        {
            // Same four delegates for SC nastepny.
            reflect.Register("SC nastepny", "Sciezki", typeof(string), delegate() { return SC_nastepny; }, delegate(object val) { SC_nastepny = (string)val; }, delegate(object val) { field_SC_nastepny = (string)val; }, delegate() { return isDirty_SC_nastepny; });
        }
        /// <summary>
        /// Same as RegisterRok_B, for Rok N through Rok_N.
        /// </summary>
        public virtual void RegisterRok_N(FieldStack reflect)
        {
            reflect.Register("Rok N", "Sciezki", typeof(int), delegate() { return Rok_N.Rok; }, delegate(object val) { Rok_N.Rok = (int)val; }, delegate(object val) { Rok_N.field_Rok = (int)val; }, delegate() { return Rok_N.isDirty_Rok; });
        }
        public bool isDirty_Sc_A1;
        /// <summary>
        /// Slot labels put a space before the number (Sc A1, Rok 1, Opis 1), matching the labels
        /// given to the same columns in GetStructure.
        /// </summary>
        public virtual void RegisterSc_A1(FieldStack reflect)
        {
            reflect.Register("Sc A1", "Sciezki", typeof(string), delegate() { return Sc_A1; }, delegate(object val) { Sc_A1 = (string)val; }, delegate(object val) { field_Sc_A1 = (string)val; }, delegate() { return isDirty_Sc_A1; });
        }
        public virtual void RegisterRok_1(FieldStack reflect)
        {
            // Slot 1 year, registered through Rok_1 as in RegisterRok_B.
            reflect.Register("Rok 1", "Sciezki", typeof(int), delegate() { return Rok_1.Rok; }, delegate(object val) { Rok_1.Rok = (int)val; }, delegate(object val) { Rok_1.field_Rok = (int)val; }, delegate() { return Rok_1.isDirty_Rok; });
        }
        public bool isDirty_Opis_1;
        public virtual void RegisterOpis_1(FieldStack reflect)
        {
            reflect.Register("Opis 1", "Sciezki", typeof(string), delegate() { return Opis_1; }, delegate(object val) { Opis_1 = (string)val; }, delegate(object val) { field_Opis_1 = (string)val; }, delegate() { return isDirty_Opis_1; });
        }
        public bool isDirty_Sc_A2;
        /// <summary>
        /// Slot 2 registrations follow the slot 1 pattern with labels Sc A2, Rok 2 and Opis 2.
        /// </summary>
        public virtual void RegisterSc_A2(FieldStack reflect)
        {
            reflect.Register("Sc A2", "Sciezki", typeof(string), delegate() { return Sc_A2; }, delegate(object val) { Sc_A2 = (string)val; }, delegate(object val) { field_Sc_A2 = (string)val; }, delegate() { return isDirty_Sc_A2; });
        }
        public virtual void RegisterRok_2(FieldStack reflect)
        {
            reflect.Register("Rok 2", "Sciezki", typeof(int), delegate() { return Rok_2.Rok; }, delegate(object val) { Rok_2.Rok = (int)val; }, delegate(object val) { Rok_2.field_Rok = (int)val; }, delegate() { return Rok_2.isDirty_Rok; });
        }
        public bool isDirty_Opis_2;
        public virtual void RegisterOpis_2(FieldStack reflect)
        {
            reflect.Register("Opis 2", "Sciezki", typeof(string), delegate() { return Opis_2; }, delegate(object val) { Opis_2 = (string)val; }, delegate(object val) { field_Opis_2 = (string)val; }, delegate() { return isDirty_Opis_2; });
        }
        public bool isDirty_Sc_A3;
        /// <summary>
        /// Slot 3: Sc A3, Rok 3 and Opis 3.
        /// </summary>
        public virtual void RegisterSc_A3(FieldStack reflect)
        {
            reflect.Register("Sc A3", "Sciezki", typeof(string), delegate() { return Sc_A3; }, delegate(object val) { Sc_A3 = (string)val; }, delegate(object val) { field_Sc_A3 = (string)val; }, delegate() { return isDirty_Sc_A3; });
        }
        public virtual void RegisterRok_3(FieldStack reflect)
        {
            reflect.Register("Rok 3", "Sciezki", typeof(int), delegate() { return Rok_3.Rok; }, delegate(object val) { Rok_3.Rok = (int)val; }, delegate(object val) { Rok_3.field_Rok = (int)val; }, delegate() { return Rok_3.isDirty_Rok; });
        }
        public bool isDirty_Opis_3;
        public virtual void RegisterOpis_3(FieldStack reflect)
        {
            reflect.Register("Opis 3", "Sciezki", typeof(string), delegate() { return Opis_3; }, delegate(object val) { Opis_3 = (string)val; }, delegate(object val) { field_Opis_3 = (string)val; }, delegate() { return isDirty_Opis_3; });
        }
        public bool isDirty_Sc_A4;
        /// <summary>
        /// Slot 4: Sc A4, Rok 4 and Opis 4.
        /// </summary>
        public virtual void RegisterSc_A4(FieldStack reflect)
        {
            reflect.Register("Sc A4", "Sciezki", typeof(string), delegate() { return Sc_A4; }, delegate(object val) { Sc_A4 = (string)val; }, delegate(object val) { field_Sc_A4 = (string)val; }, delegate() { return isDirty_Sc_A4; });
        }
        public virtual void RegisterRok_4(FieldStack reflect)
        {
            reflect.Register("Rok 4", "Sciezki", typeof(int), delegate() { return Rok_4.Rok; }, delegate(object val) { Rok_4.Rok = (int)val; }, delegate(object val) { Rok_4.field_Rok = (int)val; }, delegate() { return Rok_4.isDirty_Rok; });
        }
        public bool isDirty_Opis_4;
        public virtual void RegisterOpis_4(FieldStack reflect)
        {
            reflect.Register("Opis 4", "Sciezki", typeof(string), delegate() { return Opis_4; }, delegate(object val) { Opis_4 = (string)val; }, delegate(object val) { field_Opis_4 = (string)val; }, delegate() { return isDirty_Opis_4; });
        }
        public bool isDirty_Sc_A5;
        /// <summary>
        /// Slot 5: Sc A5, Rok 5 and Opis 5.
        /// </summary>
        public virtual void RegisterSc_A5(FieldStack reflect)
        {
            reflect.Register("Sc A5", "Sciezki", typeof(string), delegate() { return Sc_A5; }, delegate(object val) { Sc_A5 = (string)val; }, delegate(object val) { field_Sc_A5 = (string)val; }, delegate() { return isDirty_Sc_A5; });
        }
        public virtual void RegisterRok_5(FieldStack reflect)
        {
            reflect.Register("Rok 5", "Sciezki", typeof(int), delegate() { return Rok_5.Rok; }, delegate(object val) { Rok_5.Rok = (int)val; }, delegate(object val) { Rok_5.field_Rok = (int)val; }, delegate() { return Rok_5.isDirty_Rok; });
        }
        public bool isDirty_Opis_5;
        public virtual void RegisterOpis_5(FieldStack reflect)
        {
            reflect.Register("Opis 5", "Sciezki", typeof(string), delegate() { return Opis_5; }, delegate(object val) { Opis_5 = (string)val; }, delegate(object val) { field_Opis_5 = (string)val; }, delegate() { return isDirty_Opis_5; });
        }
        public bool isDirty_Sc_A6;
        /// <summary>
        /// Slot 6: Sc A6, Rok 6 and Opis 6.
        /// </summary>
        public virtual void RegisterSc_A6(FieldStack reflect)
        {
            reflect.Register("Sc A6", "Sciezki", typeof(string), delegate() { return Sc_A6; }, delegate(object val) { Sc_A6 = (string)val; }, delegate(object val) { field_Sc_A6 = (string)val; }, delegate() { return isDirty_Sc_A6; });
        }
        public virtual void RegisterRok_6(FieldStack reflect)
        {
            reflect.Register("Rok 6", "Sciezki", typeof(int), delegate() { return Rok_6.Rok; }, delegate(object val) { Rok_6.Rok = (int)val; }, delegate(object val) { Rok_6.field_Rok = (int)val; }, delegate() { return Rok_6.isDirty_Rok; });
        }
        public bool isDirty_Opis_6;
        public virtual void RegisterOpis_6(FieldStack reflect)
        {
            reflect.Register("Opis 6", "Sciezki", typeof(string), delegate() { return Opis_6; }, delegate(object val) { Opis_6 = (string)val; }, delegate(object val) { field_Opis_6 = (string)val; }, delegate() { return isDirty_Opis_6; });
        }
        public bool isDirty_Sc_A7;
        /// <summary>
        /// Slot 7: Sc A7, Rok 7 and Opis 7.
        /// </summary>
        public virtual void RegisterSc_A7(FieldStack reflect)
        {
            reflect.Register("Sc A7", "Sciezki", typeof(string), delegate() { return Sc_A7; }, delegate(object val) { Sc_A7 = (string)val; }, delegate(object val) { field_Sc_A7 = (string)val; }, delegate() { return isDirty_Sc_A7; });
        }
        public virtual void RegisterRok_7(FieldStack reflect)
        {
            reflect.Register("Rok 7", "Sciezki", typeof(int), delegate() { return Rok_7.Rok; }, delegate(object val) { Rok_7.Rok = (int)val; }, delegate(object val) { Rok_7.field_Rok = (int)val; }, delegate() { return Rok_7.isDirty_Rok; });
        }
        public bool isDirty_Opis_7;
        public virtual void RegisterOpis_7(FieldStack reflect)
        {
            reflect.Register("Opis 7", "Sciezki", typeof(string), delegate() { return Opis_7; }, delegate(object val) { Opis_7 = (string)val; }, delegate(object val) { field_Opis_7 = (string)val; }, delegate() { return isDirty_Opis_7; });
        }
        public bool isDirty_Sc_A8;
        /// <summary>
        /// Slot 8: Sc A8, Rok 8 and Opis 8.
        /// </summary>
        public virtual void RegisterSc_A8(FieldStack reflect)
        {
            reflect.Register("Sc A8", "Sciezki", typeof(string), delegate() { return Sc_A8; }, delegate(object val) { Sc_A8 = (string)val; }, delegate(object val) { field_Sc_A8 = (string)val; }, delegate() { return isDirty_Sc_A8; });
        }
        public virtual void RegisterRok_8(FieldStack reflect)
        {
            reflect.Register("Rok 8", "Sciezki", typeof(int), delegate() { return Rok_8.Rok; }, delegate(object val) { Rok_8.Rok = (int)val; }, delegate(object val) { Rok_8.field_Rok = (int)val; }, delegate() { return Rok_8.isDirty_Rok; });
        }
        public bool isDirty_Opis_8;
        public virtual void RegisterOpis_8(FieldStack reflect)
        {
            reflect.Register("Opis 8", "Sciezki", typeof(string), delegate() { return Opis_8; }, delegate(object val) { Opis_8 = (string)val; }, delegate(object val) { field_Opis_8 = (string)val; }, delegate() { return isDirty_Opis_8; });
        }
        public bool isDirty_Sc_A9;
        /// <summary>
        /// Slot 9: Sc A9, Rok 9 and Opis 9.
        /// </summary>
        public virtual void RegisterSc_A9(FieldStack reflect)
        {
            reflect.Register("Sc A9", "Sciezki", typeof(string), delegate() { return Sc_A9; }, delegate(object val) { Sc_A9 = (string)val; }, delegate(object val) { field_Sc_A9 = (string)val; }, delegate() { return isDirty_Sc_A9; });
        }
        public virtual void RegisterRok_9(FieldStack reflect)
        {
            reflect.Register("Rok 9", "Sciezki", typeof(int), delegate() { return Rok_9.Rok; }, delegate(object val) { Rok_9.Rok = (int)val; }, delegate(object val) { Rok_9.field_Rok = (int)val; }, delegate() { return Rok_9.isDirty_Rok; });
        }
        public bool isDirty_Opis_9;
        public virtual void RegisterOpis_9(FieldStack reflect)
        {
            reflect.Register("Opis 9", "Sciezki", typeof(string), delegate() { return Opis_9; }, delegate(object val) { Opis_9 = (string)val; }, delegate(object val) { field_Opis_9 = (string)val; }, delegate() { return isDirty_Opis_9; });
        }
        public bool isDirty_Sc_A10;
        /// <summary>
        /// Slot 10: Sc A10, Rok 10 and Opis 10.
        /// </summary>
        public virtual void RegisterSc_A10(FieldStack reflect)
        {
            reflect.Register("Sc A10", "Sciezki", typeof(string), delegate() { return Sc_A10; }, delegate(object val) { Sc_A10 = (string)val; }, delegate(object val) { field_Sc_A10 = (string)val; }, delegate() { return isDirty_Sc_A10; });
        }
        public virtual void RegisterRok_10(FieldStack reflect)
        {
            reflect.Register("Rok 10", "Sciezki", typeof(int), delegate() { return Rok_10.Rok; }, delegate(object val) { Rok_10.Rok = (int)val; }, delegate(object val) { Rok_10.field_Rok = (int)val; }, delegate() { return Rok_10.isDirty_Rok; });
        }
        public bool isDirty_Opis_10;
        public virtual void RegisterOpis_10(FieldStack reflect)
        {
            reflect.Register("Opis 10", "Sciezki", typeof(string), delegate() { return Opis_10; }, delegate(object val) { Opis_10 = (string)val; }, delegate(object val) { field_Opis_10 = (string)val; }, delegate() { return isDirty_Opis_10; });
        }
        public bool isDirty_Sc_A11;
        /// <summary>
        /// Slot 11: Sc A11, Rok 11 and Opis 11.
        /// </summary>
        public virtual void RegisterSc_A11(FieldStack reflect)
        {
            reflect.Register("Sc A11", "Sciezki", typeof(string), delegate() { return Sc_A11; }, delegate(object val) { Sc_A11 = (string)val; }, delegate(object val) { field_Sc_A11 = (string)val; }, delegate() { return isDirty_Sc_A11; });
        }
        public virtual void RegisterRok_11(FieldStack reflect)
        {
            reflect.Register("Rok 11", "Sciezki", typeof(int), delegate() { return Rok_11.Rok; }, delegate(object val) { Rok_11.Rok = (int)val; }, delegate(object val) { Rok_11.field_Rok = (int)val; }, delegate() { return Rok_11.isDirty_Rok; });
        }
        public bool isDirty_Opis_11;
        public virtual void RegisterOpis_11(FieldStack reflect)
        {
            reflect.Register("Opis 11", "Sciezki", typeof(string), delegate() { return Opis_11; }, delegate(object val) { Opis_11 = (string)val; }, delegate(object val) { field_Opis_11 = (string)val; }, delegate() { return isDirty_Opis_11; });
        }
        public bool isDirty_Sc_A12;
        /// <summary>
        /// Slot 12: Sc A12, Rok 12 and Opis 12.
        /// </summary>
        public virtual void RegisterSc_A12(FieldStack reflect)
        {
            reflect.Register("Sc A12", "Sciezki", typeof(string), delegate() { return Sc_A12; }, delegate(object val) { Sc_A12 = (string)val; }, delegate(object val) { field_Sc_A12 = (string)val; }, delegate() { return isDirty_Sc_A12; });
        }
        public virtual void RegisterRok_12(FieldStack reflect)
        {
            reflect.Register("Rok 12", "Sciezki", typeof(int), delegate() { return Rok_12.Rok; }, delegate(object val) { Rok_12.Rok = (int)val; }, delegate(object val) { Rok_12.field_Rok = (int)val; }, delegate() { return Rok_12.isDirty_Rok; });
        }
        public bool isDirty_Opis_12;
        public virtual void RegisterOpis_12(FieldStack reflect)
        {
            reflect.Register("Opis 12", "Sciezki", typeof(string), delegate() { return Opis_12; }, delegate(object val) { Opis_12 = (string)val; }, delegate(object val) { field_Opis_12 = (string)val; }, delegate() { return isDirty_Opis_12; });
        }
        public bool isDirty_Sc_A13;
        /// <summary>
        /// Slot 13: Sc A13, Rok 13 and Opis 13.
        /// </summary>
        public virtual void RegisterSc_A13(FieldStack reflect)
        {
            reflect.Register("Sc A13", "Sciezki", typeof(string), delegate() { return Sc_A13; }, delegate(object val) { Sc_A13 = (string)val; }, delegate(object val) { field_Sc_A13 = (string)val; }, delegate() { return isDirty_Sc_A13; });
        }
        public virtual void RegisterRok_13(FieldStack reflect)
        {
            reflect.Register("Rok 13", "Sciezki", typeof(int), delegate() { return Rok_13.Rok; }, delegate(object val) { Rok_13.Rok = (int)val; }, delegate(object val) { Rok_13.field_Rok = (int)val; }, delegate() { return Rok_13.isDirty_Rok; });
        }
        public bool isDirty_Opis_13;
        public virtual void RegisterOpis_13(FieldStack reflect)
        {
            reflect.Register("Opis 13", "Sciezki", typeof(string), delegate() { return Opis_13; }, delegate(object val) { Opis_13 = (string)val; }, delegate(object val) { field_Opis_13 = (string)val; }, delegate() { return isDirty_Opis_13; });
        }
        public bool isDirty_Sc_A14;
        /// <summary>
        /// Slot 14: Sc A14, Rok 14 and Opis 14.
        /// </summary>
        public virtual void RegisterSc_A14(FieldStack reflect)
        {
            reflect.Register("Sc A14", "Sciezki", typeof(string), delegate() { return Sc_A14; }, delegate(object val) { Sc_A14 = (string)val; }, delegate(object val) { field_Sc_A14 = (string)val; }, delegate() { return isDirty_Sc_A14; });
        }
        public virtual void RegisterRok_14(FieldStack reflect)
        {
            reflect.Register("Rok 14", "Sciezki", typeof(int), delegate() { return Rok_14.Rok; }, delegate(object val) { Rok_14.Rok = (int)val; }, delegate(object val) { Rok_14.field_Rok = (int)val; }, delegate() { return Rok_14.isDirty_Rok; });
        }
        public bool isDirty_Opis_14;
        public virtual void RegisterOpis_14(FieldStack reflect)
        {
            reflect.Register("Opis 14", "Sciezki", typeof(string), delegate() { return Opis_14; }, delegate(object val) { Opis_14 = (string)val; }, delegate(object val) { field_Opis_14 = (string)val; }, delegate() { return isDirty_Opis_14; });
        }
        public bool isDirty_Sc_A15;
        /// <summary>
        /// Slot 15: Sc A15, Rok 15 and Opis 15, the last registrations.
        /// </summary>
        public virtual void RegisterSc_A15(FieldStack reflect)
        {
            reflect.Register("Sc A15", "Sciezki", typeof(string), delegate() { return Sc_A15; }, delegate(object val) { Sc_A15 = (string)val; }, delegate(object val) { field_Sc_A15 = (string)val; }, delegate() { return isDirty_Sc_A15; });
        }
        public virtual void RegisterRok_15(FieldStack reflect)
        {
            reflect.Register("Rok 15", "Sciezki", typeof(int), delegate() { return Rok_15.Rok; }, delegate(object val) { Rok_15.Rok = (int)val; }, delegate(object val) { Rok_15.field_Rok = (int)val; }, delegate() { return Rok_15.isDirty_Rok; });
        }
        public bool isDirty_Opis_15;
        public virtual void RegisterOpis_15(FieldStack reflect)
        {
            reflect.Register("Opis 15", "Sciezki", typeof(string), delegate() { return Opis_15; }, delegate(object val) { Opis_15 = (string)val; }, delegate(object val) { field_Opis_15 = (string)val; }, delegate() { return isDirty_Opis_15; });
        }
        #endregion HOOKS

        #region SOURCE GENERAL

        /// <summary>
        /// The one database every DataEngine in this class is built with. It is static, so all
        /// instances share it.
        /// </summary>
        static string databaseName = "INFRA";
        /// <summary>
        /// Table name used whenever no temporary name has been pushed.
        /// </summary>
        static string origSourceName = "Sciezki";
        /// <summary>
        /// Static stack of temporary table names shared by every instance, so a push redirects all
        /// of them, not only the instance that made it.
        /// </summary>
        static List<string> tempSourceName = new List<string>();

        /// <summary>
        /// Returns the same static name the DataEngine instances are built with.
        /// </summary>
        public virtual string GetDatabase()
        {
            return databaseName;
        }

        /// <summary>A temporary table name for every instance (as the other table classes have); ResetSource drops it.</summary>
        public static void SetSource(string source)
        {
            // Pushes onto the static stack; every call must be matched by one ResetSource, latest
            // first.
            tempSourceName.Add(source);
        }

        /// <summary>
        /// Pops the most recent name, returning SourceName to the one pushed before it or to
        /// origSourceName.
        /// </summary>
        public static void ResetSource()
        {
            // With nothing pushed, Count - 1 is -1 and RemoveAt throws
            // ArgumentOutOfRangeException, so this call needs a prior SetSource.
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }

        /// <summary>
        /// Describes every column with its name, its SQL type and, for all but id_num, the label
        /// the Register methods use. CreateTable builds its column list from this, in this order.
        /// Insert, Update and the Read methods name their columns themselves, so a column added
        /// here must be added there too.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> define = new List<SqlColumn>();
            // Declared int not null here, but CreateTable swaps the type for int IDENTITY(1,1).
            // The database then numbers rows from 1, which is why identity can use 0 for no row.
            define.Add(new SqlColumn("id_num", "int not null"));
            // The widths here equal the format lengths of the fields: 10 and 15 for the two names,
            // 80 for each path and 35 for each description.
            define.Add(new SqlColumn("Nazaprogramu", "varchar(10) not null", "Naza programu"));
            define.Add(new SqlColumn("NazwaLogiczna", "varchar(15) not null", "Nazwa Logiczna"));
            define.Add(new SqlColumn("SCbiezacy", "varchar(80) not null", "SC biezacy"));
            // Years are int not null. Insert always sends each DataRok's Rok, so a year is never
            // missing from a new row.
            define.Add(new SqlColumn("RokB", "int not null", "Rok B"));
            define.Add(new SqlColumn("SCnastepny", "varchar(80) not null", "SC nastepny"));
            define.Add(new SqlColumn("RokN", "int not null", "Rok N"));
            // From here the slot columns follow in slot order: path, year and description for slot
            // 1, then slot 2, through slot 15.
            define.Add(new SqlColumn("ScA1", "varchar(80) not null", "Sc A1"));
            define.Add(new SqlColumn("Rok1", "int not null", "Rok 1"));
            define.Add(new SqlColumn("Opis1", "varchar(35) not null", "Opis 1"));
            define.Add(new SqlColumn("ScA2", "varchar(80) not null", "Sc A2"));
            define.Add(new SqlColumn("Rok2", "int not null", "Rok 2"));
            define.Add(new SqlColumn("Opis2", "varchar(35) not null", "Opis 2"));
            define.Add(new SqlColumn("ScA3", "varchar(80) not null", "Sc A3"));
            define.Add(new SqlColumn("Rok3", "int not null", "Rok 3"));
            define.Add(new SqlColumn("Opis3", "varchar(35) not null", "Opis 3"));
            define.Add(new SqlColumn("ScA4", "varchar(80) not null", "Sc A4"));
            define.Add(new SqlColumn("Rok4", "int not null", "Rok 4"));
            define.Add(new SqlColumn("Opis4", "varchar(35) not null", "Opis 4"));
            define.Add(new SqlColumn("ScA5", "varchar(80) not null", "Sc A5"));
            define.Add(new SqlColumn("Rok5", "int not null", "Rok 5"));
            define.Add(new SqlColumn("Opis5", "varchar(35) not null", "Opis 5"));
            define.Add(new SqlColumn("ScA6", "varchar(80) not null", "Sc A6"));
            define.Add(new SqlColumn("Rok6", "int not null", "Rok 6"));
            define.Add(new SqlColumn("Opis6", "varchar(35) not null", "Opis 6"));
            define.Add(new SqlColumn("ScA7", "varchar(80) not null", "Sc A7"));
            define.Add(new SqlColumn("Rok7", "int not null", "Rok 7"));
            define.Add(new SqlColumn("Opis7", "varchar(35) not null", "Opis 7"));
            define.Add(new SqlColumn("ScA8", "varchar(80) not null", "Sc A8"));
            define.Add(new SqlColumn("Rok8", "int not null", "Rok 8"));
            define.Add(new SqlColumn("Opis8", "varchar(35) not null", "Opis 8"));
            define.Add(new SqlColumn("ScA9", "varchar(80) not null", "Sc A9"));
            define.Add(new SqlColumn("Rok9", "int not null", "Rok 9"));
            define.Add(new SqlColumn("Opis9", "varchar(35) not null", "Opis 9"));
            define.Add(new SqlColumn("ScA10", "varchar(80) not null", "Sc A10"));
            define.Add(new SqlColumn("Rok10", "int not null", "Rok 10"));
            define.Add(new SqlColumn("Opis10", "varchar(35) not null", "Opis 10"));
            define.Add(new SqlColumn("ScA11", "varchar(80) not null", "Sc A11"));
            define.Add(new SqlColumn("Rok11", "int not null", "Rok 11"));
            define.Add(new SqlColumn("Opis11", "varchar(35) not null", "Opis 11"));
            define.Add(new SqlColumn("ScA12", "varchar(80) not null", "Sc A12"));
            define.Add(new SqlColumn("Rok12", "int not null", "Rok 12"));
            define.Add(new SqlColumn("Opis12", "varchar(35) not null", "Opis 12"));
            define.Add(new SqlColumn("ScA13", "varchar(80) not null", "Sc A13"));
            define.Add(new SqlColumn("Rok13", "int not null", "Rok 13"));
            define.Add(new SqlColumn("Opis13", "varchar(35) not null", "Opis 13"));
            define.Add(new SqlColumn("ScA14", "varchar(80) not null", "Sc A14"));
            define.Add(new SqlColumn("Rok14", "int not null", "Rok 14"));
            define.Add(new SqlColumn("Opis14", "varchar(35) not null", "Opis 14"));
            define.Add(new SqlColumn("ScA15", "varchar(80) not null", "Sc A15"));
            define.Add(new SqlColumn("Rok15", "int not null", "Rok 15"));
            // The last of the 51 data columns: 6 for the two names, the current path with its year
            // and the next path with its year, plus 15 slots of 3 columns each.
            define.Add(new SqlColumn("Opis15", "varchar(35) not null", "Opis 15"));
            return define;
        }

        /// <summary>
        /// True when any of the 51 columns has a pending change. It checks this class's flags and
        /// the isDirty_Rok flag inside each DataRok; a single set flag is enough.
        /// </summary>
        public virtual bool IsDirty()
        {
            bool result = false;
            // Every line runs, but once result is true, || skips reading the remaining flags.
            result = result || isDirty_Naza_programu;
            result = result || isDirty_Nazwa_Logiczna;
            result = result || isDirty_SC_biezacy;
            result = result || Rok_B.isDirty_Rok;
            result = result || isDirty_SC_nastepny;
            result = result || Rok_N.isDirty_Rok;
            result = result || isDirty_Sc_A1;
            result = result || Rok_1.isDirty_Rok;
            result = result || isDirty_Opis_1;
            result = result || isDirty_Sc_A2;
            result = result || Rok_2.isDirty_Rok;
            result = result || isDirty_Opis_2;
            result = result || isDirty_Sc_A3;
            result = result || Rok_3.isDirty_Rok;
            result = result || isDirty_Opis_3;
            result = result || isDirty_Sc_A4;
            result = result || Rok_4.isDirty_Rok;
            result = result || isDirty_Opis_4;
            result = result || isDirty_Sc_A5;
            result = result || Rok_5.isDirty_Rok;
            result = result || isDirty_Opis_5;
            result = result || isDirty_Sc_A6;
            result = result || Rok_6.isDirty_Rok;
            result = result || isDirty_Opis_6;
            result = result || isDirty_Sc_A7;
            result = result || Rok_7.isDirty_Rok;
            result = result || isDirty_Opis_7;
            result = result || isDirty_Sc_A8;
            result = result || Rok_8.isDirty_Rok;
            result = result || isDirty_Opis_8;
            result = result || isDirty_Sc_A9;
            result = result || Rok_9.isDirty_Rok;
            result = result || isDirty_Opis_9;
            result = result || isDirty_Sc_A10;
            result = result || Rok_10.isDirty_Rok;
            result = result || isDirty_Opis_10;
            result = result || isDirty_Sc_A11;
            result = result || Rok_11.isDirty_Rok;
            result = result || isDirty_Opis_11;
            result = result || isDirty_Sc_A12;
            result = result || Rok_12.isDirty_Rok;
            result = result || isDirty_Opis_12;
            result = result || isDirty_Sc_A13;
            result = result || Rok_13.isDirty_Rok;
            result = result || isDirty_Opis_13;
            result = result || isDirty_Sc_A14;
            result = result || Rok_14.isDirty_Rok;
            result = result || isDirty_Opis_14;
            result = result || isDirty_Sc_A15;
            result = result || Rok_15.isDirty_Rok;
            result = result || isDirty_Opis_15;
            return result;
        }

        /// <summary>
        /// Clears all 51 flags, including those inside the DataRok objects, without touching any
        /// value. Nothing else clears them, so without this a second Update resends the same
        /// columns.
        /// </summary>
        public virtual void ResetDirty()
        {
            isDirty_Naza_programu = false;
            isDirty_Nazwa_Logiczna = false;
            isDirty_SC_biezacy = false;
            Rok_B.isDirty_Rok = false;
            isDirty_SC_nastepny = false;
            Rok_N.isDirty_Rok = false;
            isDirty_Sc_A1 = false;
            Rok_1.isDirty_Rok = false;
            isDirty_Opis_1 = false;
            isDirty_Sc_A2 = false;
            Rok_2.isDirty_Rok = false;
            isDirty_Opis_2 = false;
            isDirty_Sc_A3 = false;
            Rok_3.isDirty_Rok = false;
            isDirty_Opis_3 = false;
            isDirty_Sc_A4 = false;
            Rok_4.isDirty_Rok = false;
            isDirty_Opis_4 = false;
            isDirty_Sc_A5 = false;
            Rok_5.isDirty_Rok = false;
            isDirty_Opis_5 = false;
            isDirty_Sc_A6 = false;
            Rok_6.isDirty_Rok = false;
            isDirty_Opis_6 = false;
            isDirty_Sc_A7 = false;
            Rok_7.isDirty_Rok = false;
            isDirty_Opis_7 = false;
            isDirty_Sc_A8 = false;
            Rok_8.isDirty_Rok = false;
            isDirty_Opis_8 = false;
            isDirty_Sc_A9 = false;
            Rok_9.isDirty_Rok = false;
            isDirty_Opis_9 = false;
            isDirty_Sc_A10 = false;
            Rok_10.isDirty_Rok = false;
            isDirty_Opis_10 = false;
            isDirty_Sc_A11 = false;
            Rok_11.isDirty_Rok = false;
            isDirty_Opis_11 = false;
            isDirty_Sc_A12 = false;
            Rok_12.isDirty_Rok = false;
            isDirty_Opis_12 = false;
            isDirty_Sc_A13 = false;
            Rok_13.isDirty_Rok = false;
            isDirty_Opis_13 = false;
            isDirty_Sc_A14 = false;
            Rok_14.isDirty_Rok = false;
            isDirty_Opis_14 = false;
            isDirty_Sc_A15 = false;
            Rok_15.isDirty_Rok = false;
            isDirty_Opis_15 = false;
        }

        #endregion SOURCE GENERAL

        #region DATA SOURCE

        /// <summary>
        /// Column list for GetSource; null until SetFields is called. ReadIdentity needs id_num
        /// first in it, and each Read method needs its column to be present.
        /// </summary>
        string fields = null;
        /// <summary>
        /// Stores the text only; it takes effect at the next GetSource.
        /// </summary>
        public virtual void SetFields(string fields)
        {
            this.fields = fields;
        }

        /// <summary>
        /// Ordering for GetSource, null until SetOrder. GetKey returns strings in the form this
        /// expects.
        /// </summary>
        string order = null;
        public virtual void SetOrder(string order)
        {
            this.order = order;
        }

        /// <summary>
        /// Filter text for GetSource, passed to DataEngine as given.
        /// </summary>
        string whereFilter = null;
        public virtual void SetWhereFilter(string whereFilter)
        {
            this.whereFilter = whereFilter;
        }

        /// <summary>
        /// Builds a new DataEngine on every call from the current fields, filter, order and table
        /// name. Settings changed afterwards do not affect an engine already returned, and the
        /// instance keeps no reference to it.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            DataEngine data = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return data;
        }

        #endregion DATA SOURCE

        #region KEYS API

        /// <summary>
        /// Matches the two key numbers GetKey distinguishes.
        /// </summary>
        public virtual int KeyCount() { return 2; }
        /// <summary>
        /// Key 1 leads with the program name (the callers that look a program up order by it), key
        /// 2 with the logical name (the caller that looks a logical name up orders by it); any
        /// other number gives key 1.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            // Key 2 leads with the logical name and breaks ties by program name.
            if (keyNumber == 2)
            {
                // GetKey(2, false) gives "NazwaLogiczna DESC, Nazaprogramu DESC": the reverse
                // order reverses both columns, not only the first.
                return normalOrder ? "NazwaLogiczna, Nazaprogramu" : "NazwaLogiczna DESC, Nazaprogramu DESC";
            }
            // Key 1, reached by any keyNumber other than 2: GetKey(3, true) gives "Nazaprogramu,
            // NazwaLogiczna", as does GetKey(0, true).
            return normalOrder ? "Nazaprogramu, NazwaLogiczna" : "Nazaprogramu DESC, NazwaLogiczna DESC";
        }

        #endregion KEYS API

        #region WRITE

        /// <summary>
        /// Creates the table under the current source name when no table of that name exists. An
        /// existing table is left as it is, even if its columns differ from GetStructure.
        /// </summary>
        public virtual void CreateTable()
        {
            // Collects the column definitions in GetStructure order.
            StringBuilder columns = new StringBuilder();
            foreach (SqlColumn column in GetStructure())
            {
                // The separator goes before every column but the first, giving "id_num int
                // IDENTITY(1,1), Nazaprogramu varchar(10) not null, ...".
                if (columns.Length > 0) columns.Append(", ");
                // Only id_num has its declared type replaced; every other column uses its
                // GetStructure type unchanged.
                columns.Append(column.Name).Append(' ').Append(column.Name == "id_num" ? "int IDENTITY(1,1)" : column.SqlType);
            }
            DataEngine data = new DataEngine(databaseName);
            // The plain name goes in as a parameter for the existence check.
            data.Add("TableName", SourceName);
            // The check and the create run in one batch. INFORMATION_SCHEMA.TABLES is matched on
            // TABLE_NAME only, so a table of that name in any schema counts as existing.
            data.SetSQL("IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (" + columns + ")");
            data.Execute();
        }

        /// <summary>
        /// Row view this instance was read from, set only by ReadIdentity and cleared by
        /// ResetIdentity; Update writes the values it sends back into it.
        /// </summary>
        DataRowView dataRowView = null;
        /// <summary>
        /// id_num of the row this instance stands for. 0 means none, since the IDENTITY(1,1) column
        /// never yields 0.
        /// </summary>
        int identity = 0;
        /// <summary>
        /// Returns true while identity is 0, that is, while no row is held; Write takes true to
        /// mean Insert.
        /// </summary>
        public virtual bool HasIdentity()
        {
            return identity == 0;
        }
        /// <summary>
        /// Inserts while no row identity is held (after ResetIdentity), else updates the row read.
        /// </summary>
        public virtual void Write()
        {
            if (HasIdentity())
                Insert();
            else
                Update();
        }
        /// <summary>
        /// Sends every column, dirty or not, and takes back the generated id_num. id_num is left
        /// out of the column list because the database assigns it.
        /// </summary>
        public virtual void Insert()
        {
            // The batch ends with SELECT SCOPE_IDENTITY(), which returns the id_num this insert
            // produced in the same scope. Rows inserted meanwhile by other sessions or triggers do
            // not change that value.
            DataEngine data = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Nazaprogramu, NazwaLogiczna, SCbiezacy, RokB, SCnastepny, RokN, ScA1, Rok1, Opis1, ScA2, Rok2, Opis2, ScA3, Rok3, Opis3, ScA4, Rok4, Opis4, ScA5, Rok5, Opis5, ScA6, Rok6, Opis6, ScA7, Rok7, Opis7, ScA8, Rok8, Opis8, ScA9, Rok9, Opis9, ScA10, Rok10, Opis10, ScA11, Rok11, Opis11, ScA12, Rok12, Opis12, ScA13, Rok13, Opis13, ScA14, Rok14, Opis14, ScA15, Rok15, Opis15) VALUES (@Nazaprogramu, @NazwaLogiczna, @SCbiezacy, @RokB, @SCnastepny, @RokN, @ScA1, @Rok1, @Opis1, @ScA2, @Rok2, @Opis2, @ScA3, @Rok3, @Opis3, @ScA4, @Rok4, @Opis4, @ScA5, @Rok5, @Opis5, @ScA6, @Rok6, @Opis6, @ScA7, @Rok7, @Opis7, @ScA8, @Rok8, @Opis8, @ScA9, @Rok9, @Opis9, @ScA10, @Rok10, @Opis10, @ScA11, @Rok11, @Opis11, @ScA12, @Rok12, @Opis12, @ScA13, @Rok13, @Opis13, @ScA14, @Rok14, @Opis14, @ScA15, @Rok15, @Opis15); SELECT SCOPE_IDENTITY();");
            // Text values go through Storage.StringToDbString, the same conversion Update and the
            // Prepare methods use. Each parameter is named like its column.
            data.AddKnown("Nazaprogramu", Storage.StringToDbString(Naza_programu));
            data.AddKnown("NazwaLogiczna", Storage.StringToDbString(Nazwa_Logiczna));
            data.AddKnown("SCbiezacy", Storage.StringToDbString(SC_biezacy));
            // Years are sent as the raw int from the DataRok object, with no conversion.
            data.AddKnown("RokB", Rok_B.Rok);
            data.AddKnown("SCnastepny", Storage.StringToDbString(SC_nastepny));
            data.AddKnown("RokN", Rok_N.Rok);
            // The slot parameters follow in slot order and must stay in step with the column list
            // and VALUES list above, one name each.
            data.AddKnown("ScA1", Storage.StringToDbString(Sc_A1));
            data.AddKnown("Rok1", Rok_1.Rok);
            data.AddKnown("Opis1", Storage.StringToDbString(Opis_1));
            data.AddKnown("ScA2", Storage.StringToDbString(Sc_A2));
            data.AddKnown("Rok2", Rok_2.Rok);
            data.AddKnown("Opis2", Storage.StringToDbString(Opis_2));
            data.AddKnown("ScA3", Storage.StringToDbString(Sc_A3));
            data.AddKnown("Rok3", Rok_3.Rok);
            data.AddKnown("Opis3", Storage.StringToDbString(Opis_3));
            data.AddKnown("ScA4", Storage.StringToDbString(Sc_A4));
            data.AddKnown("Rok4", Rok_4.Rok);
            data.AddKnown("Opis4", Storage.StringToDbString(Opis_4));
            data.AddKnown("ScA5", Storage.StringToDbString(Sc_A5));
            data.AddKnown("Rok5", Rok_5.Rok);
            data.AddKnown("Opis5", Storage.StringToDbString(Opis_5));
            data.AddKnown("ScA6", Storage.StringToDbString(Sc_A6));
            data.AddKnown("Rok6", Rok_6.Rok);
            data.AddKnown("Opis6", Storage.StringToDbString(Opis_6));
            data.AddKnown("ScA7", Storage.StringToDbString(Sc_A7));
            data.AddKnown("Rok7", Rok_7.Rok);
            data.AddKnown("Opis7", Storage.StringToDbString(Opis_7));
            data.AddKnown("ScA8", Storage.StringToDbString(Sc_A8));
            data.AddKnown("Rok8", Rok_8.Rok);
            data.AddKnown("Opis8", Storage.StringToDbString(Opis_8));
            data.AddKnown("ScA9", Storage.StringToDbString(Sc_A9));
            data.AddKnown("Rok9", Rok_9.Rok);
            data.AddKnown("Opis9", Storage.StringToDbString(Opis_9));
            data.AddKnown("ScA10", Storage.StringToDbString(Sc_A10));
            data.AddKnown("Rok10", Rok_10.Rok);
            data.AddKnown("Opis10", Storage.StringToDbString(Opis_10));
            data.AddKnown("ScA11", Storage.StringToDbString(Sc_A11));
            data.AddKnown("Rok11", Rok_11.Rok);
            data.AddKnown("Opis11", Storage.StringToDbString(Opis_11));
            data.AddKnown("ScA12", Storage.StringToDbString(Sc_A12));
            data.AddKnown("Rok12", Rok_12.Rok);
            data.AddKnown("Opis12", Storage.StringToDbString(Opis_12));
            data.AddKnown("ScA13", Storage.StringToDbString(Sc_A13));
            data.AddKnown("Rok13", Rok_13.Rok);
            data.AddKnown("Opis13", Storage.StringToDbString(Opis_13));
            data.AddKnown("ScA14", Storage.StringToDbString(Sc_A14));
            data.AddKnown("Rok14", Rok_14.Rok);
            data.AddKnown("Opis14", Storage.StringToDbString(Opis_14));
            data.AddKnown("ScA15", Storage.StringToDbString(Sc_A15));
            data.AddKnown("Rok15", Rok_15.Rok);
            // Last parameter, matching @Opis15 at the end of the VALUES list.
            data.AddKnown("Opis15", Storage.StringToDbString(Opis_15));
            // InitSource runs the batch, and ReadIdentity stores the selected id_num in identity,
            // after which Write takes the Update branch.
            data.InitSource();
            // Dirty flags and dataRowView are left as they were, so flags set before the insert
            // stay set until ResetDirty.
            identity = data.ReadIdentity();
        }
        /// <summary>
        /// Sends only the columns whose flag is set, in the fixed column order of the blocks below.
        /// </summary>
        public virtual void Update()
        {
            // The engine gets its SQL only at the end, once the SET list is known.
            DataEngine data = new DataEngine(databaseName);
            // Collects the SET clauses. It stays empty when nothing is dirty, and then no
            // statement is sent at all.
            StringBuilder sb = new StringBuilder();
            // Each block adds the value as a parameter named like the column, appends
            // column=@column after a comma when one is needed, and copies the same value into the
            // held row view so that the view agrees with the database.
            if (isDirty_Naza_programu)
            {
                object val = Storage.StringToDbString(Naza_programu);
                data.AddKnown("Nazaprogramu", val);
                // Example: with only Naza_programu and Rok_3 dirty, sb becomes
                // "Nazaprogramu=@Nazaprogramu, Rok3=@Rok3".
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Nazaprogramu=@Nazaprogramu");
                // dataRowView is null for an instance that was never read or has been reset, and
                // then only the database changes.
                if (dataRowView != null)
                    dataRowView["Nazaprogramu"] = val;
            }
            if (isDirty_Nazwa_Logiczna)
            {
                object val = Storage.StringToDbString(Nazwa_Logiczna);
                data.AddKnown("NazwaLogiczna", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("NazwaLogiczna=@NazwaLogiczna");
                if (dataRowView != null)
                    dataRowView["NazwaLogiczna"] = val;
            }
            if (isDirty_SC_biezacy)
            {
                object val = Storage.StringToDbString(SC_biezacy);
                data.AddKnown("SCbiezacy", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("SCbiezacy=@SCbiezacy");
                if (dataRowView != null)
                    dataRowView["SCbiezacy"] = val;
            }
            // Year columns use the DataRok flag and send the int as it is, boxed as object.
            if (Rok_B.isDirty_Rok)
            {
                object val = Rok_B.Rok;
                data.AddKnown("RokB", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("RokB=@RokB");
                if (dataRowView != null)
                    dataRowView["RokB"] = val;
            }
            if (isDirty_SC_nastepny)
            {
                object val = Storage.StringToDbString(SC_nastepny);
                data.AddKnown("SCnastepny", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("SCnastepny=@SCnastepny");
                if (dataRowView != null)
                    dataRowView["SCnastepny"] = val;
            }
            if (Rok_N.isDirty_Rok)
            {
                object val = Rok_N.Rok;
                data.AddKnown("RokN", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("RokN=@RokN");
                if (dataRowView != null)
                    dataRowView["RokN"] = val;
            }
            // Slot blocks follow, path, year and description for each slot in turn, using the same
            // three-step pattern.
            if (isDirty_Sc_A1)
            {
                object val = Storage.StringToDbString(Sc_A1);
                data.AddKnown("ScA1", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("ScA1=@ScA1");
                if (dataRowView != null)
                    dataRowView["ScA1"] = val;
            }
            if (Rok_1.isDirty_Rok)
            {
                object val = Rok_1.Rok;
                data.AddKnown("Rok1", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Rok1=@Rok1");
                if (dataRowView != null)
                    dataRowView["Rok1"] = val;
            }
            if (isDirty_Opis_1)
            {
                object val = Storage.StringToDbString(Opis_1);
                data.AddKnown("Opis1", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Opis1=@Opis1");
                if (dataRowView != null)
                    dataRowView["Opis1"] = val;
            }
            if (isDirty_Sc_A2)
            {
                object val = Storage.StringToDbString(Sc_A2);
                data.AddKnown("ScA2", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("ScA2=@ScA2");
                if (dataRowView != null)
                    dataRowView["ScA2"] = val;
            }
            if (Rok_2.isDirty_Rok)
            {
                object val = Rok_2.Rok;
                data.AddKnown("Rok2", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Rok2=@Rok2");
                if (dataRowView != null)
                    dataRowView["Rok2"] = val;
            }
            if (isDirty_Opis_2)
            {
                object val = Storage.StringToDbString(Opis_2);
                data.AddKnown("Opis2", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Opis2=@Opis2");
                if (dataRowView != null)
                    dataRowView["Opis2"] = val;
            }
            if (isDirty_Sc_A3)
            {
                object val = Storage.StringToDbString(Sc_A3);
                data.AddKnown("ScA3", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("ScA3=@ScA3");
                if (dataRowView != null)
                    dataRowView["ScA3"] = val;
            }
            if (Rok_3.isDirty_Rok)
            {
                object val = Rok_3.Rok;
                data.AddKnown("Rok3", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Rok3=@Rok3");
                if (dataRowView != null)
                    dataRowView["Rok3"] = val;
            }
            if (isDirty_Opis_3)
            {
                object val = Storage.StringToDbString(Opis_3);
                data.AddKnown("Opis3", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Opis3=@Opis3");
                if (dataRowView != null)
                    dataRowView["Opis3"] = val;
            }
            if (isDirty_Sc_A4)
            {
                object val = Storage.StringToDbString(Sc_A4);
                data.AddKnown("ScA4", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("ScA4=@ScA4");
                if (dataRowView != null)
                    dataRowView["ScA4"] = val;
            }
            if (Rok_4.isDirty_Rok)
            {
                object val = Rok_4.Rok;
                data.AddKnown("Rok4", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Rok4=@Rok4");
                if (dataRowView != null)
                    dataRowView["Rok4"] = val;
            }
            if (isDirty_Opis_4)
            {
                object val = Storage.StringToDbString(Opis_4);
                data.AddKnown("Opis4", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Opis4=@Opis4");
                if (dataRowView != null)
                    dataRowView["Opis4"] = val;
            }
            if (isDirty_Sc_A5)
            {
                object val = Storage.StringToDbString(Sc_A5);
                data.AddKnown("ScA5", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("ScA5=@ScA5");
                if (dataRowView != null)
                    dataRowView["ScA5"] = val;
            }
            if (Rok_5.isDirty_Rok)
            {
                object val = Rok_5.Rok;
                data.AddKnown("Rok5", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Rok5=@Rok5");
                if (dataRowView != null)
                    dataRowView["Rok5"] = val;
            }
            if (isDirty_Opis_5)
            {
                object val = Storage.StringToDbString(Opis_5);
                data.AddKnown("Opis5", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Opis5=@Opis5");
                if (dataRowView != null)
                    dataRowView["Opis5"] = val;
            }
            if (isDirty_Sc_A6)
            {
                object val = Storage.StringToDbString(Sc_A6);
                data.AddKnown("ScA6", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("ScA6=@ScA6");
                if (dataRowView != null)
                    dataRowView["ScA6"] = val;
            }
            if (Rok_6.isDirty_Rok)
            {
                object val = Rok_6.Rok;
                data.AddKnown("Rok6", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Rok6=@Rok6");
                if (dataRowView != null)
                    dataRowView["Rok6"] = val;
            }
            if (isDirty_Opis_6)
            {
                object val = Storage.StringToDbString(Opis_6);
                data.AddKnown("Opis6", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Opis6=@Opis6");
                if (dataRowView != null)
                    dataRowView["Opis6"] = val;
            }
            if (isDirty_Sc_A7)
            {
                object val = Storage.StringToDbString(Sc_A7);
                data.AddKnown("ScA7", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("ScA7=@ScA7");
                if (dataRowView != null)
                    dataRowView["ScA7"] = val;
            }
            if (Rok_7.isDirty_Rok)
            {
                object val = Rok_7.Rok;
                data.AddKnown("Rok7", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Rok7=@Rok7");
                if (dataRowView != null)
                    dataRowView["Rok7"] = val;
            }
            if (isDirty_Opis_7)
            {
                object val = Storage.StringToDbString(Opis_7);
                data.AddKnown("Opis7", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Opis7=@Opis7");
                if (dataRowView != null)
                    dataRowView["Opis7"] = val;
            }
            if (isDirty_Sc_A8)
            {
                object val = Storage.StringToDbString(Sc_A8);
                data.AddKnown("ScA8", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("ScA8=@ScA8");
                if (dataRowView != null)
                    dataRowView["ScA8"] = val;
            }
            if (Rok_8.isDirty_Rok)
            {
                object val = Rok_8.Rok;
                data.AddKnown("Rok8", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Rok8=@Rok8");
                if (dataRowView != null)
                    dataRowView["Rok8"] = val;
            }
            if (isDirty_Opis_8)
            {
                object val = Storage.StringToDbString(Opis_8);
                data.AddKnown("Opis8", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Opis8=@Opis8");
                if (dataRowView != null)
                    dataRowView["Opis8"] = val;
            }
            if (isDirty_Sc_A9)
            {
                object val = Storage.StringToDbString(Sc_A9);
                data.AddKnown("ScA9", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("ScA9=@ScA9");
                if (dataRowView != null)
                    dataRowView["ScA9"] = val;
            }
            if (Rok_9.isDirty_Rok)
            {
                object val = Rok_9.Rok;
                data.AddKnown("Rok9", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Rok9=@Rok9");
                if (dataRowView != null)
                    dataRowView["Rok9"] = val;
            }
            if (isDirty_Opis_9)
            {
                object val = Storage.StringToDbString(Opis_9);
                data.AddKnown("Opis9", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Opis9=@Opis9");
                if (dataRowView != null)
                    dataRowView["Opis9"] = val;
            }
            // Slot 10 blocks: ScA10, Rok10 and Opis10.
            if (isDirty_Sc_A10)
            {
                object val = Storage.StringToDbString(Sc_A10);
                data.AddKnown("ScA10", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("ScA10=@ScA10");
                if (dataRowView != null)
                    dataRowView["ScA10"] = val;
            }
            if (Rok_10.isDirty_Rok)
            {
                object val = Rok_10.Rok;
                data.AddKnown("Rok10", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Rok10=@Rok10");
                if (dataRowView != null)
                    dataRowView["Rok10"] = val;
            }
            if (isDirty_Opis_10)
            {
                object val = Storage.StringToDbString(Opis_10);
                data.AddKnown("Opis10", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Opis10=@Opis10");
                if (dataRowView != null)
                    dataRowView["Opis10"] = val;
            }
            if (isDirty_Sc_A11)
            {
                object val = Storage.StringToDbString(Sc_A11);
                data.AddKnown("ScA11", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("ScA11=@ScA11");
                if (dataRowView != null)
                    dataRowView["ScA11"] = val;
            }
            if (Rok_11.isDirty_Rok)
            {
                object val = Rok_11.Rok;
                data.AddKnown("Rok11", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Rok11=@Rok11");
                if (dataRowView != null)
                    dataRowView["Rok11"] = val;
            }
            if (isDirty_Opis_11)
            {
                object val = Storage.StringToDbString(Opis_11);
                data.AddKnown("Opis11", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Opis11=@Opis11");
                if (dataRowView != null)
                    dataRowView["Opis11"] = val;
            }
            if (isDirty_Sc_A12)
            {
                object val = Storage.StringToDbString(Sc_A12);
                data.AddKnown("ScA12", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("ScA12=@ScA12");
                if (dataRowView != null)
                    dataRowView["ScA12"] = val;
            }
            if (Rok_12.isDirty_Rok)
            {
                object val = Rok_12.Rok;
                data.AddKnown("Rok12", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Rok12=@Rok12");
                if (dataRowView != null)
                    dataRowView["Rok12"] = val;
            }
            if (isDirty_Opis_12)
            {
                object val = Storage.StringToDbString(Opis_12);
                data.AddKnown("Opis12", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Opis12=@Opis12");
                if (dataRowView != null)
                    dataRowView["Opis12"] = val;
            }
            if (isDirty_Sc_A13)
            {
                object val = Storage.StringToDbString(Sc_A13);
                data.AddKnown("ScA13", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("ScA13=@ScA13");
                if (dataRowView != null)
                    dataRowView["ScA13"] = val;
            }
            if (Rok_13.isDirty_Rok)
            {
                object val = Rok_13.Rok;
                data.AddKnown("Rok13", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Rok13=@Rok13");
                if (dataRowView != null)
                    dataRowView["Rok13"] = val;
            }
            if (isDirty_Opis_13)
            {
                object val = Storage.StringToDbString(Opis_13);
                data.AddKnown("Opis13", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Opis13=@Opis13");
                if (dataRowView != null)
                    dataRowView["Opis13"] = val;
            }
            if (isDirty_Sc_A14)
            {
                object val = Storage.StringToDbString(Sc_A14);
                data.AddKnown("ScA14", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("ScA14=@ScA14");
                if (dataRowView != null)
                    dataRowView["ScA14"] = val;
            }
            if (Rok_14.isDirty_Rok)
            {
                object val = Rok_14.Rok;
                data.AddKnown("Rok14", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Rok14=@Rok14");
                if (dataRowView != null)
                    dataRowView["Rok14"] = val;
            }
            if (isDirty_Opis_14)
            {
                object val = Storage.StringToDbString(Opis_14);
                data.AddKnown("Opis14", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Opis14=@Opis14");
                if (dataRowView != null)
                    dataRowView["Opis14"] = val;
            }
            // Slot 15 blocks, the last of the SET candidates.
            if (isDirty_Sc_A15)
            {
                object val = Storage.StringToDbString(Sc_A15);
                data.AddKnown("ScA15", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("ScA15=@ScA15");
                if (dataRowView != null)
                    dataRowView["ScA15"] = val;
            }
            if (Rok_15.isDirty_Rok)
            {
                object val = Rok_15.Rok;
                data.AddKnown("Rok15", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Rok15=@Rok15");
                if (dataRowView != null)
                    dataRowView["Rok15"] = val;
            }
            if (isDirty_Opis_15)
            {
                object val = Storage.StringToDbString(Opis_15);
                data.AddKnown("Opis15", val);
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("Opis15=@Opis15");
                if (dataRowView != null)
                    dataRowView["Opis15"] = val;
            }
            // Zero length means no flag was set, and no SQL is sent.
            if (sb.Length > 0)
            {
                // The row is chosen by identity alone. With identity 0 no row matches, since
                // numbering starts at 1.
                data.Add("KeyIdentity", identity);
                // sb holds only fixed column names and parameter placeholders; the values travel
                // as parameters. The flags are not cleared here.
                data.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sb + " WHERE id_num=@KeyIdentity");
                data.Execute();
            }
        }
        /// <summary>
        /// Removes the row with the held id_num. identity and dataRowView keep their values
        /// afterwards, so a following Write takes the Update branch against an id_num that no
        /// longer exists unless ResetIdentity comes first.
        /// </summary>
        public virtual void Delete()
        {
            DataEngine data = new DataEngine(databaseName);
            data.Add("KeyIdentity", identity);
            // With identity 0 the statement matches no row, for the same reason as in Update.
            data.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE id_num=@KeyIdentity");
            data.Execute();
        }
        #endregion WRITE
    }
}
