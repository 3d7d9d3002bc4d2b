using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
    /// <summary>
    /// Tabela TableDalrafenInwWspolny z bazy AmorSQLWspolny
    /// </summary>
    public class TableDalrafenInwWspolny : ISqlTable
    {
        /// <summary>
        /// Pomocnicza do rejestracji jako baza do tej tabeli
        /// </summary>
        private static string databaseName = "AmorSQLWspolny";
        /// <summary>
        /// Pomocnicza do rejestracji jako baza do realnej tabeli
        /// </summary>
        private static string origSourceName = "DalrafenInwWspolny";
        /// <summary>
        /// Tylko pomocnicza do umieszczenia źródła w stosie
        /// </summary>
        private static List<string> tempSourceName = new List<string>();

        private string whereFilter;
        private string fields;
        private string order;
        private System.Data.DataRowView dataRowView;
        private int? identityRok;
        private string identityKodInwMob;
        private int? identityKRST;
        private string identityNrInw;
        private string SourceName
        {
            get
            {
                // SetSource pushes a replacement table name onto a static list that all instances
                // share. The last entry is used, the one ResetSource removes. Every instance reads
                // from and writes to that table until it is removed.
                if (tempSourceName.Count > 0)
                    return tempSourceName[tempSourceName.Count - 1];
                return origSourceName;
            }
        }
        private string SQLSafeSourceName
        {
            get
            {
                return DataEngine.MakeSafeName(SourceName);
            }
        }

        #region Pola tabeli

        #region Rok
        private DataRok data_Rok = new DataRok();
        /// <summary>
        /// Company f r a maska <b>####</b>
        /// </summary>
        /// <returns>Format pola Rok</returns>
        public virtual DataRok Rok
        {
            get { return data_Rok; }
        }

        #endregion Rok

        #region KodKreskowy
        /// <summary>
        /// Company f r a maska <b>XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX</b>
        /// </summary>
        /// <returns>Format pola KodKreskowy</returns>
        private const string format_KodKreskowy = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public virtual string FormatKodKreskowy { get { return format_KodKreskowy; } }

        /// <summary>
        /// Zmienna na wartość z kolumny KodKreskowy
        /// </summary>
        public string field_KodKreskowy = Language.ZeroStr("", format_KodKreskowy);
        /// <summary>
        /// Czy pole KodKreskowy było zmienione od ostatniego Write/Read
        /// </summary>
        public bool isDirty_KodKreskowy;

        /// <summary>
        /// Company f r a maska <b>XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX</b>
        /// </summary>
        /// <returns>Maska dla pola KodKreskowy</returns>
        public virtual string KodKreskowy
        {
            get { return field_KodKreskowy; }
            set
            {
                // The incoming value is normalized with the field's format before comparison.
                // Assigning a value that differs only in what ZeroStr normalizes therefore neither
                // sets the dirty flag nor raises the event.
                if (field_KodKreskowy != Language.ZeroStr(value, format_KodKreskowy))
                {
                    field_KodKreskowy = Language.ZeroStr(value, format_KodKreskowy);
                    isDirty_KodKreskowy = true;
                    if (eventUpdate_KodKreskowy != null)
                        this.eventUpdate_KodKreskowy(this, null);
                }
            }
        }

        /// <summary>
        /// Obsługa eventu zmiany za KodKreskowy
        /// </summary>
        public event EventHandler eventUpdate_KodKreskowy;

        #endregion KodKreskowy

        #region KodInwMob
        /// <summary>
        /// Company f r a maska <b>XXX</b>
        /// </summary>
        /// <returns>Format pola KodInwMob</returns>
        private const string format_KodInwMob = "XXX";
        public virtual string FormatKodInwMob { get { return format_KodInwMob; } }

        /// <summary>
        /// Zmienna na wartość z kolumny KodInwMob
        /// </summary>
        public string field_KodInwMob = Language.ZeroStr("", format_KodInwMob);
        /// <summary>
        /// Czy pole KodInwMob było zmienione od ostatniego Write/Read
        /// </summary>
        public bool isDirty_KodInwMob;

        /// <summary>
        /// Company f r a maska <b>XXX</b>
        /// </summary>
        /// <returns>Maska dla pola KodInwMob</returns>
        public virtual string KodInwMob
        {
            get { return field_KodInwMob; }
            set
            {
                if (field_KodInwMob != Language.ZeroStr(value, format_KodInwMob))
                {
                    field_KodInwMob = Language.ZeroStr(value, format_KodInwMob);
                    isDirty_KodInwMob = true;
                    if (eventUpdate_KodInwMob != null)
                        this.eventUpdate_KodInwMob(this, null);
                }
            }
        }

        /// <summary>
        /// Obsługa eventu zmiany za KodInwMob
        /// </summary>
        public event EventHandler eventUpdate_KodInwMob;

        #endregion KodInwMob

        #region KRST
        private DataKRST data_KRST = new DataKRST();
        /// <summary>
        /// Company f r a maska <b>####</b>
        /// </summary>
        /// <returns>Format pola KRST</returns>
        public virtual DataKRST KRST
        {
            get { return data_KRST; }
        }

        #endregion KRST

        #region NrInw
        private DataS_Indeks data_NrInw = new DataS_Indeks();
        /// <summary>
        /// Company t a b l e S_Indeks
        /// </summary>
        /// <returns>Format pola NrInw</returns>
        public virtual DataS_Indeks NrInw
        {
            get { return data_NrInw; }
        }

        #endregion NrInw

        #region Nazwa
        private DataNZ_asortymentu data_Nazwa = new DataNZ_asortymentu();
        /// <summary>
        /// Company t a b l e NZ_asortymentu
        /// </summary>
        /// <returns>Format pola Nazwa</returns>
        public virtual DataNZ_asortymentu Nazwa
        {
            get { return data_Nazwa; }
        }

        #endregion Nazwa

        #region Ilosc
        /// <summary>
        /// Company f r a maska <b>###</b>
        /// </summary>
        /// <returns>Format pola Ilosc</returns>
        private const string format_Ilosc = "###";
        public virtual string FormatIlosc { get { return format_Ilosc; } }

        /// <summary>
        /// Zmienna na wartość z kolumny Ilosc
        /// </summary>
        public int field_Ilosc;
        /// <summary>
        /// Czy pole Ilosc było zmienione od ostatniego Write/Read
        /// </summary>
        public bool isDirty_Ilosc;

        /// <summary>
        /// Company f r a maska <b>###</b>
        /// </summary>
        /// <returns>Maska dla pola Ilosc</returns>
        public virtual int Ilosc
        {
            get { return field_Ilosc; }
            set
            {
                // Assigning the current value is a no-op. The dirty flag is set and the event
                // raised only when the number actually changes.
                if (field_Ilosc != value)
                {
                    field_Ilosc = value;
                    isDirty_Ilosc = true;
                    if (eventUpdate_Ilosc != null)
                        this.eventUpdate_Ilosc(this, null);
                }
            }
        }

        /// <summary>
        /// Company f r a na String maska <b>###</b>
        /// </summary>
        /// <returns>Format pola Ilosc</returns>
        public virtual string Ilosc_String
        {
            get { return Language.Str(Ilosc, format_Ilosc); }
            set
            {
                // Text that ValInt cannot parse under "###" becomes 0, and 0 is then assigned like
                // any other value.
                Ilosc = Language.ValInt(value, format_Ilosc, null,
                    0);
            }
        }


        /// <summary>
        /// Obsługa eventu zmiany za Ilosc
        /// </summary>
        public event EventHandler eventUpdate_Ilosc;

        #endregion Ilosc

        #region ZakOld
        private DataSY_zakladu_Z data_ZakOld = new DataSY_zakladu_Z();
        /// <summary>
        /// Company f r a t a b l e SY_zakladu_Z
        /// </summary>
        /// <returns>Format pola ZakOld</returns>
        public virtual DataSY_zakladu_Z ZakOld
        {
            get { return data_ZakOld; }
        }

        #endregion ZakOld

        #region ZakNew
        private DataSY_zakladu_Z data_ZakNew = new DataSY_zakladu_Z();
        /// <summary>
        /// Company f r a t a b l e SY_zakladu_Z
        /// </summary>
        /// <returns>Format pola ZakNew</returns>
        public virtual DataSY_zakladu_Z ZakNew
        {
            get { return data_ZakNew; }
        }

        #endregion ZakNew

        #region Uwagi
        /// <summary>
        /// Company f r a maska <b>XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX</b>
        /// </summary>
        /// <returns>Format pola Uwagi</returns>
        private const string format_Uwagi = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public virtual string FormatUwagi { get { return format_Uwagi; } }

        /// <summary>
        /// Zmienna na wartość z kolumny Uwagi
        /// </summary>
        public string field_Uwagi = Language.ZeroStr("", format_Uwagi);
        /// <summary>
        /// Czy pole Uwagi było zmienione od ostatniego Write/Read
        /// </summary>
        public bool isDirty_Uwagi;

        /// <summary>
        /// Company f r a maska <b>XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX</b>
        /// </summary>
        /// <returns>Maska dla pola Uwagi</returns>
        public virtual string Uwagi
        {
            get { return field_Uwagi; }
            set
            {
                if (field_Uwagi != Language.ZeroStr(value, format_Uwagi))
                {
                    field_Uwagi = Language.ZeroStr(value, format_Uwagi);
                    isDirty_Uwagi = true;
                    if (eventUpdate_Uwagi != null)
                        this.eventUpdate_Uwagi(this, null);
                }
            }
        }

        /// <summary>
        /// Obsługa eventu zmiany za Uwagi
        /// </summary>
        public event EventHandler eventUpdate_Uwagi;

        #endregion Uwagi

        #region WskEdycji
        /// <summary>
        /// Company f r a maska <b>X</b>
        /// </summary>
        /// <returns>Format pola WskEdycji</returns>
        private const string format_WskEdycji = "X";
        public virtual string FormatWskEdycji { get { return format_WskEdycji; } }

        /// <summary>
        /// Zmienna na wartość z kolumny WskEdycji
        /// </summary>
        public bool field_WskEdycji;
        /// <summary>
        /// Czy pole WskEdycji było zmienione od ostatniego Write/Read
        /// </summary>
        public bool isDirty_WskEdycji;

        /// <summary>
        /// Company f r a maska <b>X</b>
        /// </summary>
        /// <returns>Maska dla pola WskEdycji</returns>
        public virtual bool WskEdycji
        {
            get { return field_WskEdycji; }
            set
            {
                if (field_WskEdycji != value)
                {
                    field_WskEdycji = value;
                    isDirty_WskEdycji = true;
                    if (eventUpdate_WskEdycji != null)
                        this.eventUpdate_WskEdycji(this, null);
                }
            }
        }

        /// <summary>
        /// Company f r a na String maska <b>X</b>
        /// </summary>
        /// <returns>Format pola WskEdycji</returns>
        public virtual string WskEdycji_String
        {
            get { return Language.Str(WskEdycji, format_WskEdycji); }
            set
            {
                // Unparsable text becomes false.
                WskEdycji = Language.ValBool(value, format_WskEdycji, null,
                    false);
            }
        }


        /// <summary>
        /// Obsługa eventu zmiany za WskEdycji
        /// </summary>
        public event EventHandler eventUpdate_WskEdycji;

        #endregion WskEdycji

        #region SyMod
        private DataKonto_anal_ data_SyMod = new DataKonto_anal_();
        /// <summary>
        /// Company f r a t a b l e Konto_anal_
        /// </summary>
        /// <returns>Format pola SyMod</returns>
        public virtual DataKonto_anal_ SyMod
        {
            get { return data_SyMod; }
        }

        #endregion SyMod

        #region Lokalizacja
        private DataSY_zakladu_Z data_Lokalizacja = new DataSY_zakladu_Z();
        /// <summary>
        /// Company f r a t a b l e SY_zakladu_Z
        /// </summary>
        /// <returns>Format pola Lokalizacja</returns>
        public virtual DataSY_zakladu_Z Lokalizacja
        {
            get { return data_Lokalizacja; }
        }

        #endregion Lokalizacja

        #region LokalizacjaOld
        private DataSY_zakladu_Z data_LokalizacjaOld = new DataSY_zakladu_Z();
        /// <summary>
        /// Company f r a t a b l e SY_zakladu_Z
        /// </summary>
        /// <returns>Format pola LokalizacjaOld</returns>
        public virtual DataSY_zakladu_Z LokalizacjaOld
        {
            get { return data_LokalizacjaOld; }
        }

        #endregion LokalizacjaOld

        #endregion

        /// <summary>
        /// Drops the bound row and every key part. HasIdentity then returns true, and the next
        /// Write inserts a new row instead of updating.
        /// </summary>
        public virtual void ResetIdentity()
        {
            dataRowView = null;
            identityRok = null;
            identityKodInwMob = null;
            identityKRST = null;
            identityNrInw = null;
        }
        public virtual void ReadIdentity(System.Data.DataRowView dataRowView)
        {
            // Stores the view so that Update can write changed values back into it. The key is
            // read from the row's own columns, not from the field values, which may already have
            // been edited.
            this.dataRowView = dataRowView;
            this.identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
            this.identityKodInwMob = Storage.DbStringToString(dataRowView["KodInwMob"]);
            this.identityKRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
            this.identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
        }

        /// <summary>
        /// Czyta z bieżącego rekordu do zmiennych identyfikujących
        /// </summary>
        private void UpdateIdentity()
        {
            // Takes the key from the raw field values, the same values that Insert just sent.
            this.identityRok = this.Rok.field_Rok;
            this.identityKodInwMob = this.field_KodInwMob;
            this.identityKRST = this.KRST.field_KRST;
            this.identityNrInw = this.NrInw.field_S_Indeks;
        }


        # region Funkcje ReadXXX()
        /// <summary>
        /// Odczytuje wartość pola Rok z przekazanego wiersza
        /// </summary>
        /// <param name="dataRowView">Przekazany wiersz</param>
        public virtual void ReadRok(System.Data.DataRowView dataRowView)
        {
            this.Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
        }


        /// <summary>
        /// Odczytuje wartość pola KodKreskowy z przekazanego wiersza
        /// </summary>
        /// <param name="dataRowView">Przekazany wiersz</param>
        public virtual void ReadKodKreskowy(System.Data.DataRowView dataRowView)
        {
            this.KodKreskowy = Storage.DbStringToString(dataRowView["KodKreskowy"]);
        }


        /// <summary>
        /// Odczytuje wartość pola KodInwMob z przekazanego wiersza
        /// </summary>
        /// <param name="dataRowView">Przekazany wiersz</param>
        public virtual void ReadKodInwMob(System.Data.DataRowView dataRowView)
        {
            this.KodInwMob = Storage.DbStringToString(dataRowView["KodInwMob"]);
        }


        /// <summary>
        /// Odczytuje wartość pola KRST z przekazanego wiersza
        /// </summary>
        /// <param name="dataRowView">Przekazany wiersz</param>
        public virtual void ReadKRST(System.Data.DataRowView dataRowView)
        {
            this.KRST.KRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
        }


        /// <summary>
        /// Odczytuje wartość pola NrInw z przekazanego wiersza
        /// </summary>
        /// <param name="dataRowView">Przekazany wiersz</param>
        public virtual void ReadNrInw(System.Data.DataRowView dataRowView)
        {
            this.NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]);
        }


        /// <summary>
        /// Odczytuje wartość pola Nazwa z przekazanego wiersza
        /// </summary>
        /// <param name="dataRowView">Przekazany wiersz</param>
        public virtual void ReadNazwa(System.Data.DataRowView dataRowView)
        {
            this.Nazwa.NZ_asortymentu = Storage.DbStringToString(dataRowView["Nazwa"]);
        }


        /// <summary>
        /// Odczytuje wartość pola Ilosc z przekazanego wiersza
        /// </summary>
        /// <param name="dataRowView">Przekazany wiersz</param>
        public virtual void ReadIlosc(System.Data.DataRowView dataRowView)
        {
            this.Ilosc = Storage.DbIntegerToInt(dataRowView["Ilosc"]);
        }


        /// <summary>
        /// Odczytuje wartość pola ZakOld z przekazanego wiersza
        /// </summary>
        /// <param name="dataRowView">Przekazany wiersz</param>
        public virtual void ReadZakOld(System.Data.DataRowView dataRowView)
        {
            this.ZakOld.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["ZakOld"]);
        }


        /// <summary>
        /// Odczytuje wartość pola ZakNew z przekazanego wiersza
        /// </summary>
        /// <param name="dataRowView">Przekazany wiersz</param>
        public virtual void ReadZakNew(System.Data.DataRowView dataRowView)
        {
            this.ZakNew.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["ZakNew"]);
        }


        /// <summary>
        /// Odczytuje wartość pola Uwagi z przekazanego wiersza
        /// </summary>
        /// <param name="dataRowView">Przekazany wiersz</param>
        public virtual void ReadUwagi(System.Data.DataRowView dataRowView)
        {
            this.Uwagi = Storage.DbStringToString(dataRowView["Uwagi"]);
        }


        /// <summary>
        /// Odczytuje wartość pola WskEdycji z przekazanego wiersza
        /// </summary>
        /// <param name="dataRowView">Przekazany wiersz</param>
        public virtual void ReadWskEdycji(System.Data.DataRowView dataRowView)
        {
            this.WskEdycji = Storage.DbBoolToBoolean(dataRowView["WskEdycji"]);
        }


        /// <summary>
        /// Odczytuje wartość pola SyMod z przekazanego wiersza
        /// </summary>
        /// <param name="dataRowView">Przekazany wiersz</param>
        public virtual void ReadSyMod(System.Data.DataRowView dataRowView)
        {
            this.SyMod.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyMod"]);
        }


        /// <summary>
        /// Odczytuje wartość pola Lokalizacja z przekazanego wiersza
        /// </summary>
        /// <param name="dataRowView">Przekazany wiersz</param>
        public virtual void ReadLokalizacja(System.Data.DataRowView dataRowView)
        {
            this.Lokalizacja.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["Lokalizacja"]);
        }


        /// <summary>
        /// Odczytuje wartość pola LokalizacjaOld z przekazanego wiersza
        /// </summary>
        /// <param name="dataRowView">Przekazany wiersz</param>
        public virtual void ReadLokalizacjaOld(System.Data.DataRowView dataRowView)
        {
            this.LokalizacjaOld.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["LokalizacjaOld"]);
        }

        #endregion Funkcje ReadXXX()

        #region Prepares

        #region Rok prepares
        public virtual object PrepareRok(decimal val)
        {
            // The cast to int drops any fractional part toward zero. For example, 2023.9 becomes
            // 2023. A decimal beyond the int range throws OverflowException.
            return (int)(val);
        }
        public virtual object PrepareRok(object val)
        {
            // A null input gives null and not a converted default, so callers can tell an absent
            // value from zero.
            if (val == null)
                return null;
            return this.PrepareRok(Storage.NumberToDecimal(val));
        }
        #endregion Rok prepares

        #region KodKreskowy prepares
        public virtual object PrepareKodKreskowy(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareKodKreskowy(object val)
        {
            if (val == null)
                return null;
            // The direct cast throws InvalidCastException for any object that is not a string.
            return this.PrepareKodKreskowy((string)val);
        }
        #endregion KodKreskowy prepares

        #region KodInwMob prepares
        public virtual object PrepareKodInwMob(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareKodInwMob(object val)
        {
            if (val == null)
                return null;
            return this.PrepareKodInwMob((string)val);
        }
        #endregion KodInwMob prepares

        #region KRST prepares
        public virtual object PrepareKRST(decimal val)
        {
            return (int)(val);
        }
        public virtual object PrepareKRST(object val)
        {
            if (val == null)
                return null;
            return this.PrepareKRST(Storage.NumberToDecimal(val));
        }
        #endregion KRST prepares

        #region NrInw prepares
        public virtual object PrepareNrInw(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareNrInw(object val)
        {
            if (val == null)
                return null;
            return this.PrepareNrInw((string)val);
        }
        #endregion NrInw prepares

        #region Nazwa prepares
        public virtual object PrepareNazwa(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareNazwa(object val)
        {
            if (val == null)
                return null;
            return this.PrepareNazwa((string)val);
        }
        #endregion Nazwa prepares

        #region Ilosc prepares
        public virtual object PrepareIlosc(decimal val)
        {
            return (int)(val);
        }
        public virtual object PrepareIlosc(object val)
        {
            if (val == null)
                return null;
            return this.PrepareIlosc(Storage.NumberToDecimal(val));
        }
        #endregion Ilosc prepares

        #region ZakOld prepares
        public virtual object PrepareZakOld(decimal val)
        {
            return (int)(val);
        }
        public virtual object PrepareZakOld(object val)
        {
            if (val == null)
                return null;
            return this.PrepareZakOld(Storage.NumberToDecimal(val));
        }
        #endregion ZakOld prepares

        #region ZakNew prepares
        public virtual object PrepareZakNew(decimal val)
        {
            return (int)(val);
        }
        public virtual object PrepareZakNew(object val)
        {
            if (val == null)
                return null;
            return this.PrepareZakNew(Storage.NumberToDecimal(val));
        }
        #endregion ZakNew prepares

        #region Uwagi prepares
        public virtual object PrepareUwagi(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareUwagi(object val)
        {
            if (val == null)
                return null;
            return this.PrepareUwagi((string)val);
        }
        #endregion Uwagi prepares

        #region WskEdycji prepares
        public virtual object PrepareWskEdycji(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
        public virtual object PrepareWskEdycji(object val)
        {
            if (val == null)
                return null;
            // Unboxing throws for any value that is not a boxed bool, including 0 or 1.
            return this.PrepareWskEdycji((bool)val);
        }
        #endregion WskEdycji prepares

        #region SyMod prepares
        public virtual object PrepareSyMod(decimal val)
        {
            return (int)(val);
        }
        public virtual object PrepareSyMod(object val)
        {
            if (val == null)
                return null;
            return this.PrepareSyMod(Storage.NumberToDecimal(val));
        }
        #endregion SyMod prepares

        #region Lokalizacja prepares
        public virtual object PrepareLokalizacja(decimal val)
        {
            return (int)(val);
        }
        public virtual object PrepareLokalizacja(object val)
        {
            if (val == null)
                return null;
            return this.PrepareLokalizacja(Storage.NumberToDecimal(val));
        }
        #endregion Lokalizacja prepares

        #region LokalizacjaOld prepares
        public virtual object PrepareLokalizacjaOld(decimal val)
        {
            return (int)(val);
        }
        public virtual object PrepareLokalizacjaOld(object val)
        {
            if (val == null)
                return null;
            return this.PrepareLokalizacjaOld(Storage.NumberToDecimal(val));
        }
        #endregion LokalizacjaOld prepares
        #endregion Prepares

        #region Rejestracja pol w tabeli
        /// <summary>
        /// Rejestruje zmienne tabeli w asemblerze kolumn.
        /// </summary>
        /// <param name="reflect">Stos pól, w którym rejestrowane jest pole</param>
        public virtual void RegisterRok(FieldStack reflect)
        {
            // Each registration supplies four delegates: a getter, a setter that goes through the
            // property and so marks the field dirty and raises its event, a raw setter that writes
            // the backing field without touching the dirty flag, and a dirty-flag reader. The
            // column name and type must match GetStructure.
            reflect.Register("Rok", "DalrafenInwWspolny", typeof(int), () =>
            {
                return this.Rok.Rok;
            }, (val) =>
            {
                // The boxed value must really be an int, because unboxing to int fails on a long
                // or a decimal.
                this.Rok.Rok = (int)val;
            }, (val) =>
            {
                // Writes the backing field directly, so loading a value this way does not count as
                // a change and does not trigger an update.
                this.Rok.field_Rok = (int)val;
            }, () =>
            {
                return this.Rok.isDirty_Rok;
            });
        }
        /// <summary>
        /// Rejestruje zmienne tabeli w asemblerze kolumn.
        /// </summary>
        /// <param name="reflect">Stos pól, w którym rejestrowane jest pole</param>
        public virtual void RegisterKodKreskowy(FieldStack reflect)
        {
            reflect.Register("KodKreskowy", "DalrafenInwWspolny", typeof(string), () =>
            {
                return this.KodKreskowy;
            }, (val) =>
            {
                this.KodKreskowy = (string)val;
            }, (val) =>
            {
                this.field_KodKreskowy = (string)val;
            }, () =>
            {
                return this.isDirty_KodKreskowy;
            });
        }
        /// <summary>
        /// Rejestruje zmienne tabeli w asemblerze kolumn.
        /// </summary>
        /// <param name="reflect">Stos pól, w którym rejestrowane jest pole</param>
        public virtual void RegisterKodInwMob(FieldStack reflect)
        {
            reflect.Register("KodInwMob", "DalrafenInwWspolny", typeof(string), () =>
            {
                return this.KodInwMob;
            }, (val) =>
            {
                this.KodInwMob = (string)val;
            }, (val) =>
            {
                this.field_KodInwMob = (string)val;
            }, () =>
            {
                return this.isDirty_KodInwMob;
            });
        }
        /// <summary>
        /// Rejestruje zmienne tabeli w asemblerze kolumn.
        /// </summary>
        /// <param name="reflect">Stos pól, w którym rejestrowane jest pole</param>
        public virtual void RegisterKRST(FieldStack reflect)
        {
            reflect.Register("KRST", "DalrafenInwWspolny", typeof(int), () =>
            {
                return this.KRST.KRST;
            }, (val) =>
            {
                this.KRST.KRST = (int)val;
            }, (val) =>
            {
                this.KRST.field_KRST = (int)val;
            }, () =>
            {
                return this.KRST.isDirty_KRST;
            });
        }
        /// <summary>
        /// Rejestruje zmienne tabeli w asemblerze kolumn.
        /// </summary>
        /// <param name="reflect">Stos pól, w którym rejestrowane jest pole</param>
        public virtual void RegisterNrInw(FieldStack reflect)
        {
            reflect.Register("NrInw", "DalrafenInwWspolny", typeof(string), () =>
            {
                return this.NrInw.S_Indeks;
            }, (val) =>
            {
                this.NrInw.S_Indeks = (string)val;
            }, (val) =>
            {
                this.NrInw.field_S_Indeks = (string)val;
            }, () =>
            {
                return this.NrInw.isDirty_S_Indeks;
            });
        }
        /// <summary>
        /// Rejestruje zmienne tabeli w asemblerze kolumn.
        /// </summary>
        /// <param name="reflect">Stos pól, w którym rejestrowane jest pole</param>
        public virtual void RegisterNazwa(FieldStack reflect)
        {
            reflect.Register("Nazwa", "DalrafenInwWspolny", typeof(string), () =>
            {
                return this.Nazwa.NZ_asortymentu;
            }, (val) =>
            {
                this.Nazwa.NZ_asortymentu = (string)val;
            }, (val) =>
            {
                this.Nazwa.field_NZ_asortymentu = (string)val;
            }, () =>
            {
                return this.Nazwa.isDirty_NZ_asortymentu;
            });
        }
        /// <summary>
        /// Rejestruje zmienne tabeli w asemblerze kolumn.
        /// </summary>
        /// <param name="reflect">Stos pól, w którym rejestrowane jest pole</param>
        public virtual void RegisterIlosc(FieldStack reflect)
        {
            reflect.Register("Ilosc", "DalrafenInwWspolny", typeof(int), () =>
            {
                return this.Ilosc;
            }, (val) =>
            {
                this.Ilosc = (int)val;
            }, (val) =>
            {
                this.field_Ilosc = (int)val;
            }, () =>
            {
                return this.isDirty_Ilosc;
            });
        }
        /// <summary>
        /// Rejestruje zmienne tabeli w asemblerze kolumn.
        /// </summary>
        /// <param name="reflect">Stos pól, w którym rejestrowane jest pole</param>
        public virtual void RegisterZakOld(FieldStack reflect)
        {
            reflect.Register("ZakOld", "DalrafenInwWspolny", typeof(int), () =>
            {
                return this.ZakOld.SY_zakladu_Z;
            }, (val) =>
            {
                this.ZakOld.SY_zakladu_Z = (int)val;
            }, (val) =>
            {
                this.ZakOld.field_SY_zakladu_Z = (int)val;
            }, () =>
            {
                return this.ZakOld.isDirty_SY_zakladu_Z;
            });
        }
        /// <summary>
        /// Rejestruje zmienne tabeli w asemblerze kolumn.
        /// </summary>
        /// <param name="reflect">Stos pól, w którym rejestrowane jest pole</param>
        public virtual void RegisterZakNew(FieldStack reflect)
        {
            reflect.Register("ZakNew", "DalrafenInwWspolny", typeof(int), () =>
            {
                return this.ZakNew.SY_zakladu_Z;
            }, (val) =>
            {
                this.ZakNew.SY_zakladu_Z = (int)val;
            }, (val) =>
            {
                this.ZakNew.field_SY_zakladu_Z = (int)val;
            }, () =>
            {
                return this.ZakNew.isDirty_SY_zakladu_Z;
            });
        }
        /// <summary>
        /// Rejestruje zmienne tabeli w asemblerze kolumn.
        /// </summary>
        /// <param name="reflect">Stos pól, w którym rejestrowane jest pole</param>
        public virtual void RegisterUwagi(FieldStack reflect)
        {
            reflect.Register("Uwagi", "DalrafenInwWspolny", typeof(string), () =>
            {
                return this.Uwagi;
            }, (val) =>
            {
                this.Uwagi = (string)val;
            }, (val) =>
            {
                this.field_Uwagi = (string)val;
            }, () =>
            {
                return this.isDirty_Uwagi;
            });
        }
        /// <summary>
        /// Rejestruje zmienne tabeli w asemblerze kolumn.
        /// </summary>
        /// <param name="reflect">Stos pól, w którym rejestrowane jest pole</param>
        public virtual void RegisterWskEdycji(FieldStack reflect)
        {
            reflect.Register("WskEdycji", "DalrafenInwWspolny", typeof(bool), () =>
            {
                return this.WskEdycji;
            }, (val) =>
            {
                this.WskEdycji = (bool)val;
            }, (val) =>
            {
                this.field_WskEdycji = (bool)val;
            }, () =>
            {
                return this.isDirty_WskEdycji;
            });
        }
        /// <summary>
        /// Rejestruje zmienne tabeli w asemblerze kolumn.
        /// </summary>
        /// <param name="reflect">Stos pól, w którym rejestrowane jest pole</param>
        public virtual void RegisterSyMod(FieldStack reflect)
        {
            reflect.Register("SyMod", "DalrafenInwWspolny", typeof(int), () =>
            {
                return this.SyMod.Konto_anal_;
            }, (val) =>
            {
                this.SyMod.Konto_anal_ = (int)val;
            }, (val) =>
            {
                this.SyMod.field_Konto_anal_ = (int)val;
            }, () =>
            {
                return this.SyMod.isDirty_Konto_anal_;
            });
        }
        /// <summary>
        /// Rejestruje zmienne tabeli w asemblerze kolumn.
        /// </summary>
        /// <param name="reflect">Stos pól, w którym rejestrowane jest pole</param>
        public virtual void RegisterLokalizacja(FieldStack reflect)
        {
            reflect.Register("Lokalizacja", "DalrafenInwWspolny", typeof(int), () =>
            {
                return this.Lokalizacja.SY_zakladu_Z;
            }, (val) =>
            {
                this.Lokalizacja.SY_zakladu_Z = (int)val;
            }, (val) =>
            {
                this.Lokalizacja.field_SY_zakladu_Z = (int)val;
            }, () =>
            {
                return this.Lokalizacja.isDirty_SY_zakladu_Z;
            });
        }
        /// <summary>
        /// Rejestruje zmienne tabeli w asemblerze kolumn.
        /// </summary>
        /// <param name="reflect">Stos pól, w którym rejestrowane jest pole</param>
        public virtual void RegisterLokalizacjaOld(FieldStack reflect)
        {
            reflect.Register("LokalizacjaOld", "DalrafenInwWspolny", typeof(int), () =>
            {
                return this.LokalizacjaOld.SY_zakladu_Z;
            }, (val) =>
            {
                this.LokalizacjaOld.SY_zakladu_Z = (int)val;
            }, (val) =>
            {
                this.LokalizacjaOld.field_SY_zakladu_Z = (int)val;
            }, () =>
            {
                return this.LokalizacjaOld.isDirty_SY_zakladu_Z;
            });
        }
        #endregion

        #region Konfiguracja bazodanowa

        public virtual string GetName()
        {
            // This always returns the real table name, ignoring any source pushed with SetSource.
            // SQL building, by contrast, goes through SourceName.
            return origSourceName;
        }

        public virtual string GetDatabase()
        {
            return databaseName;
        }

        /// <summary>
        /// Column definitions must match the CREATE TABLE text and the INSERT column list. Every
        /// column is not null, which is why string values pass through StringToDbString instead of
        /// being sent as null.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> structure = new List<SqlColumn>();
            structure.Add(new SqlColumn("Rok", "int not null", "Rok"));
            structure.Add(new SqlColumn("KodKreskowy", "varchar(40) not null", "KodKreskowy"));
            structure.Add(new SqlColumn("KodInwMob", "varchar(3) not null", "KodInwMob"));
            structure.Add(new SqlColumn("KRST", "int not null", "KRST"));
            structure.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
            structure.Add(new SqlColumn("Nazwa", "varchar(40) not null", "Nazwa"));
            structure.Add(new SqlColumn("Ilosc", "int not null", "Ilosc"));
            structure.Add(new SqlColumn("ZakOld", "int not null", "ZakOld"));
            structure.Add(new SqlColumn("ZakNew", "int not null", "ZakNew"));
            structure.Add(new SqlColumn("Uwagi", "varchar(60) not null", "Uwagi"));
            structure.Add(new SqlColumn("WskEdycji", "bit not null", "WskEdycji"));
            structure.Add(new SqlColumn("SyMod", "int not null", "SyMod"));
            structure.Add(new SqlColumn("Lokalizacja", "int not null", "Lokalizacja"));
            structure.Add(new SqlColumn("LokalizacjaOld", "int not null", "LokalizacjaOld"));
            return structure;
        }

        /// <summary>
        /// Sprawdza czy jakaś zmienna z bieżącej tabeli została zmieniona po odczycie.
        /// </summary>
        /// <returns></returns>
        public virtual bool IsDirty()
        {
            // Combining with || stops reading flags once one is true. The result is true if any of
            // the fourteen columns was set to a different value since the last ResetDirty.
            bool dirty = false;
            dirty = dirty || this.Rok.isDirty_Rok;
            dirty = dirty || this.isDirty_KodKreskowy;
            dirty = dirty || this.isDirty_KodInwMob;
            dirty = dirty || this.KRST.isDirty_KRST;
            dirty = dirty || this.NrInw.isDirty_S_Indeks;
            dirty = dirty || this.Nazwa.isDirty_NZ_asortymentu;
            dirty = dirty || this.isDirty_Ilosc;
            dirty = dirty || this.ZakOld.isDirty_SY_zakladu_Z;
            dirty = dirty || this.ZakNew.isDirty_SY_zakladu_Z;
            dirty = dirty || this.isDirty_Uwagi;
            dirty = dirty || this.isDirty_WskEdycji;
            dirty = dirty || this.SyMod.isDirty_Konto_anal_;
            dirty = dirty || this.Lokalizacja.isDirty_SY_zakladu_Z;
            dirty = dirty || this.LokalizacjaOld.isDirty_SY_zakladu_Z;
            return dirty;
        }
        /// <summary>
        /// Zeruje informację o tym które elementy tabeli zostały zmienione.
        /// </summary>
        public virtual void ResetDirty()
        {
            // Clears only the flags and leaves values and identity as they are. Call this after a
            // successful Write or a fresh read, so the next Update sends only newer changes.
            this.Rok.isDirty_Rok = false;
            this.isDirty_KodKreskowy = false;
            this.isDirty_KodInwMob = false;
            this.KRST.isDirty_KRST = false;
            this.NrInw.isDirty_S_Indeks = false;
            this.Nazwa.isDirty_NZ_asortymentu = false;
            this.isDirty_Ilosc = false;
            this.ZakOld.isDirty_SY_zakladu_Z = false;
            this.ZakNew.isDirty_SY_zakladu_Z = false;
            this.isDirty_Uwagi = false;
            this.isDirty_WskEdycji = false;
            this.SyMod.isDirty_Konto_anal_ = false;
            this.Lokalizacja.isDirty_SY_zakladu_Z = false;
            this.LokalizacjaOld.isDirty_SY_zakladu_Z = false;
        }

        /// <summary>
        /// Umieszcza źródło sql w stosie źródeł. Tylko na jedno wywołanie!
        /// </summary>
        /// <param name="source"></param>
        public static void SetSource(string source)
        {
            // The source is static state shared by all instances and is not guarded by any lock.
            // Each SetSource must be paired with one ResetSource, or later calls keep addressing
            // the replaced table.
            tempSourceName.Add(source);
        }

        public static void ResetSource()
        {
            // Throws ArgumentOutOfRangeException when no source was pushed, because the index
            // becomes -1. This removes the last entry, the one SourceName reads.
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }

        #region Podmiana pol sql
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
        #endregion

        /// <summary>
        /// Zwraca DataEngine z przygotowanym źródłem do odczytu z bazy.
        /// </summary>
        /// <returns>Przygotowane źródło.</returns>
        public virtual DataEngine GetSource()
        {
            // fields, whereFilter and order are passed as they were last set and are null until
            // the Set methods are called. They are kept per instance, so they carry over into
            // every later GetSource on the same object.
            DataEngine result = new DataEngine(databaseName, this.fields,
                this.SQLSafeSourceName, this.whereFilter, this.order);
            return result;
        }

        /// <summary>
        /// Zwraca liczbę kluczy w tej tabeli.
        /// </summary>
        public virtual int KeyCount()
        {
            // Must match the number of distinct keys that GetKey handles, numbered 1 and 2.
            return 2;
        }

        /// <summary>
        /// Zwraca nazwę kolumn dla podanego klucza w tabeli.
        /// </summary>
        /// <param name="keyNumber">Numer klucza. 1..n</param>
        /// <param name="normalOrder">Tryb sortowania. Normalny/Odwrotny</param>
        /// <returns>Nazwy kluczy</returns>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            // Key 1 is the row identity used by Update and Delete. Key 2 only sorts by the notes
            // column and does not identify a row.
            if (keyNumber == 1)
            {
                if (normalOrder)
                    return "Rok, KodInwMob, KRST, NrInw";
                else
                    return "Rok DESC, KodInwMob DESC, KRST DESC, NrInw DESC";
            }
            else if (keyNumber == 2)
            {
                if (normalOrder)
                    return "Uwagi";
                else
                    return "Uwagi DESC";
            }
            else
            {
                // Any key number other than 1 or 2, including 0 and negative numbers, falls back
                // to the primary key order.
                if (normalOrder)
                    return "Rok, KodInwMob, KRST, NrInw";
                else
                    return "Rok DESC, KodInwMob DESC, KRST DESC, NrInw DESC";
            }
        }

        /// <summary>
        /// Tworzy aktualną tabelę na zespole roboczym.
        /// </summary>
        public virtual void CreateTable()
        {
            // The existence check uses the plain source name as a parameter, while CREATE TABLE
            // uses the quoted name from MakeSafeName. Both come from SourceName, so a source
            // pushed with SetSource is checked and created under that name.
            DataEngine de = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES "
                + "WHERE TABLE_NAME=@TableName) CREATE TABLE " + this.SQLSafeSourceName + " (Rok int not null, KodKreskowy varchar(40) not null, KodInwMob varchar(3) not null, KRST int not null, NrInw varchar(10) not null, Nazwa varchar(40) not null, Ilosc int not null, ZakOld int not null, ZakNew int not null, Uwagi varchar(60) not null, WskEdycji bit not null, SyMod int not null, Lokalizacja int not null, LokalizacjaOld int not null)");
            // TableName is bound as a parameter instead of being concatenated into the
            // INFORMATION_SCHEMA query.
            de.AddKnown("TableName", this.SourceName);
            de.Execute();
        }

        /// <summary>
        /// Despite the name, this returns true when the identity is incomplete. A true result means
        /// any one of Rok, KodInwMob, KRST or NrInw is still null, so the record is treated as new.
        /// Write depends on this inverted meaning.
        /// </summary>
        public virtual bool HasIdentity()
        {
            return (this.identityRok == null)
                || (this.identityKodInwMob == null)
                || (this.identityKRST == null)
                || (this.identityNrInw == null);
        }
        /// <summary>
        /// Chooses between insert and update from the identity key alone. HasIdentity is true when
        /// any key part is missing, so a row that was never read or written goes to Insert, and a
        /// row read with ReadIdentity or already inserted goes to Update.
        /// </summary>
        public virtual void Write()
        {
            if (this.HasIdentity())
                this.Insert();
            else
                this.Update();
        }
        public virtual void Insert()
        {
            // The column list and the VALUES list must stay in the same order, and each @name
            // needs a matching AddKnown below. Adding a column means changing GetStructure,
            // CreateTable, this statement and the parameter list together.
            DataEngine de = new DataEngine(databaseName, "INSERT INTO "
                + this.SQLSafeSourceName
                + " (Rok, KodKreskowy, KodInwMob, KRST, NrInw, Nazwa, Ilosc, ZakOld, ZakNew, Uwagi, WskEdycji, SyMod, Lokalizacja, LokalizacjaOld)"
                + " VALUES (@Rok, @KodKreskowy, @KodInwMob, @KRST, @NrInw, @Nazwa, @Ilosc, @ZakOld, @ZakNew, @Uwagi, @WskEdycji, @SyMod, @Lokalizacja, @LokalizacjaOld); SELECT SCOPE_IDENTITY();");
            de.AddKnown("Rok", this.Rok.Rok);
            // Strings go through StringToDbString so that they fit the not-null varchar columns.
            // Numbers and ints are passed as they are.
            de.AddKnown("KodKreskowy", Storage.StringToDbString(this.KodKreskowy));
            de.AddKnown("KodInwMob", Storage.StringToDbString(this.KodInwMob));
            de.AddKnown("KRST", this.KRST.KRST);
            de.AddKnown("NrInw", Storage.StringToDbString(this.NrInw.S_Indeks));
            de.AddKnown("Nazwa", Storage.StringToDbString(this.Nazwa.NZ_asortymentu));
            de.AddKnown("Ilosc", this.Ilosc);
            de.AddKnown("ZakOld", this.ZakOld.SY_zakladu_Z);
            de.AddKnown("ZakNew", this.ZakNew.SY_zakladu_Z);
            de.AddKnown("Uwagi", Storage.StringToDbString(this.Uwagi));
            de.AddKnown("WskEdycji", Storage.BooleanToDbBit(this.WskEdycji));
            de.AddKnown("SyMod", this.SyMod.Konto_anal_);
            de.AddKnown("Lokalizacja", this.Lokalizacja.SY_zakladu_Z);
            de.AddKnown("LokalizacjaOld", this.LokalizacjaOld.SY_zakladu_Z);
            // The INSERT ends with SELECT SCOPE_IDENTITY(), but the table has no identity column.
            // The statement runs through InitSource, and the row is then located by its four key
            // columns, not by any generated id.
            de.InitSource();
            // The key columns are copied into the identity fields only after InitSource returns. A
            // later Write then updates the row just inserted instead of inserting it a second
            // time. If InitSource throws, the identity stays empty and the next Write inserts
            // again.
            UpdateIdentity();
        }
        public virtual void Update()
        {
            StringBuilder updateFields = new StringBuilder();
            DataEngine de = new DataEngine(databaseName);
            object obj;
            // An update is sent only when all four key parts were captured from a read row or an
            // earlier insert. Without a full identity the WHERE clause cannot address one row, so
            // the method does nothing and does not fall back to inserting.
            if ((this.identityRok != null)
                    && (this.identityKodInwMob != null)
                    && (this.identityKRST != null)
                    && (this.identityNrInw != null))
            {
                // Each dirty field does three things: it adds a parameter, appends "col=@col" to
                // the SET list, and mirrors the value into the bound DataRowView. The visible grid
                // then matches the database without a re-read. Only dirty columns are written, so
                // columns changed in the shared table by someone else are not overwritten.
                if (Rok.isDirty_Rok)
                {
                    de.AddKnown("Rok", obj = Rok.Rok);
                    // A comma goes before every fragment except the first. For example, a dirty
                    // Ilosc and Uwagi give "Ilosc=@Ilosc, Uwagi=@Uwagi".
                    if (updateFields.Length > 0)
                        updateFields.Append(", ");
                    updateFields.Append("Rok=@Rok");
                    // dataRowView is null after ResetIdentity or after Insert, which sets no view.
                    // In those cases only the database is updated.
                    if (dataRowView != null)
                        this.dataRowView["Rok"] = obj;
                }
                if (isDirty_KodKreskowy)
                {
                    de.AddKnown("KodKreskowy", obj = Storage.StringToDbString(this.KodKreskowy));
                    if (updateFields.Length > 0)
                        updateFields.Append(", ");
                    updateFields.Append("KodKreskowy=@KodKreskowy");
                    if (dataRowView != null)
                        this.dataRowView["KodKreskowy"] = obj;
                }
                if (isDirty_KodInwMob)
                {
                    de.AddKnown("KodInwMob", obj = Storage.StringToDbString(this.KodInwMob));
                    if (updateFields.Length > 0)
                        updateFields.Append(", ");
                    updateFields.Append("KodInwMob=@KodInwMob");
                    if (dataRowView != null)
                        this.dataRowView["KodInwMob"] = obj;
                }
                if (KRST.isDirty_KRST)
                {
                    de.AddKnown("KRST", obj = KRST.KRST);
                    if (updateFields.Length > 0)
                        updateFields.Append(", ");
                    updateFields.Append("KRST=@KRST");
                    if (dataRowView != null)
                        this.dataRowView["KRST"] = obj;
                }
                if (NrInw.isDirty_S_Indeks)
                {
                    de.AddKnown("NrInw", obj = Storage.StringToDbString(this.NrInw.S_Indeks));
                    if (updateFields.Length > 0)
                        updateFields.Append(", ");
                    updateFields.Append("NrInw=@NrInw");
                    if (dataRowView != null)
                        this.dataRowView["NrInw"] = obj;
                }
                if (Nazwa.isDirty_NZ_asortymentu)
                {
                    de.AddKnown("Nazwa", obj = Storage.StringToDbString(this.Nazwa.NZ_asortymentu));
                    if (updateFields.Length > 0)
                        updateFields.Append(", ");
                    updateFields.Append("Nazwa=@Nazwa");
                    if (dataRowView != null)
                        this.dataRowView["Nazwa"] = obj;
                }
                if (isDirty_Ilosc)
                {
                    de.AddKnown("Ilosc", obj = Ilosc);
                    if (updateFields.Length > 0)
                        updateFields.Append(", ");
                    updateFields.Append("Ilosc=@Ilosc");
                    if (dataRowView != null)
                        this.dataRowView["Ilosc"] = obj;
                }
                if (ZakOld.isDirty_SY_zakladu_Z)
                {
                    de.AddKnown("ZakOld", obj = ZakOld.SY_zakladu_Z);
                    if (updateFields.Length > 0)
                        updateFields.Append(", ");
                    updateFields.Append("ZakOld=@ZakOld");
                    if (dataRowView != null)
                        this.dataRowView["ZakOld"] = obj;
                }
                if (ZakNew.isDirty_SY_zakladu_Z)
                {
                    de.AddKnown("ZakNew", obj = ZakNew.SY_zakladu_Z);
                    if (updateFields.Length > 0)
                        updateFields.Append(", ");
                    updateFields.Append("ZakNew=@ZakNew");
                    if (dataRowView != null)
                        this.dataRowView["ZakNew"] = obj;
                }
                if (isDirty_Uwagi)
                {
                    de.AddKnown("Uwagi", obj = Storage.StringToDbString(this.Uwagi));
                    if (updateFields.Length > 0)
                        updateFields.Append(", ");
                    updateFields.Append("Uwagi=@Uwagi");
                    if (dataRowView != null)
                        this.dataRowView["Uwagi"] = obj;
                }
                if (isDirty_WskEdycji)
                {
                    de.AddKnown("WskEdycji", obj = Storage.BooleanToDbBit(this.WskEdycji));
                    if (updateFields.Length > 0)
                        updateFields.Append(", ");
                    updateFields.Append("WskEdycji=@WskEdycji");
                    if (dataRowView != null)
                        this.dataRowView["WskEdycji"] = obj;
                }
                if (SyMod.isDirty_Konto_anal_)
                {
                    de.AddKnown("SyMod", obj = SyMod.Konto_anal_);
                    if (updateFields.Length > 0)
                        updateFields.Append(", ");
                    updateFields.Append("SyMod=@SyMod");
                    if (dataRowView != null)
                        this.dataRowView["SyMod"] = obj;
                }
                if (Lokalizacja.isDirty_SY_zakladu_Z)
                {
                    de.AddKnown("Lokalizacja", obj = Lokalizacja.SY_zakladu_Z);
                    if (updateFields.Length > 0)
                        updateFields.Append(", ");
                    updateFields.Append("Lokalizacja=@Lokalizacja");
                    if (dataRowView != null)
                        this.dataRowView["Lokalizacja"] = obj;
                }
                if (LokalizacjaOld.isDirty_SY_zakladu_Z)
                {
                    de.AddKnown("LokalizacjaOld", obj = LokalizacjaOld.SY_zakladu_Z);
                    if (updateFields.Length > 0)
                        updateFields.Append(", ");
                    updateFields.Append("LokalizacjaOld=@LokalizacjaOld");
                    if (dataRowView != null)
                        this.dataRowView["LokalizacjaOld"] = obj;
                }
                // If no field is dirty the SET list is empty. In that case no UPDATE is built and
                // nothing is sent, so calling Write on an unchanged record costs no round trip.
                if (updateFields.Length > 0)
                {
                    // The WHERE clause uses the key values as they were read, not the current
                    // field values. Because of this, a row whose Rok, KodInwMob, KRST or NrInw was
                    // just edited is still found under its old key. The key parameters are named
                    // with a Key prefix so they do not clash with the @Rok, @KodInwMob, @KRST and
                    // @NrInw used in SET.
                    de.AddKnown("KeyRok", identityRok.Value);
                    de.AddKnown("KeyKodInwMob", Storage.StringToDbString(identityKodInwMob));
                    de.AddKnown("KeyKRST", identityKRST.Value);
                    de.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
                    de.SetSQL("UPDATE "
                        + this.SQLSafeSourceName
                        + " SET " + updateFields + " WHERE Rok=@KeyRok AND KodInwMob=@KeyKodInwMob AND KRST=@KeyKRST AND NrInw=@KeyNrInw");
                    // After the update the identity fields take the key just written, as after
                    // Insert; the dirty flags stay set until ResetDirty is called.
                    de.Execute();
                    UpdateIdentity();
                }
            }
        }
        public virtual void Delete()
        {
            DataEngine de = new DataEngine(databaseName);

            // Delete reads identityRok.Value and identityKRST.Value directly, so it needs a full
            // identity from ReadIdentity or Insert. If either value is null, .Value throws
            // InvalidOperationException before any SQL runs.
            de.AddKnown("KeyRok", identityRok.Value);
            de.AddKnown("KeyKodInwMob", 
                Storage.StringToDbString(identityKodInwMob));
            de.AddKnown("KeyKRST", identityKRST.Value);
            de.AddKnown("KeyNrInw", 
                Storage.StringToDbString(identityNrInw));
            // The row is matched on the four-part key from GetKey(1): Rok, KodInwMob, KRST and
            // NrInw.
            de.SetSQL("DELETE FROM " + this.SQLSafeSourceName 
                + " WHERE Rok=@KeyRok AND KodInwMob=@KeyKodInwMob AND KRST=@KeyKRST AND NrInw=@KeyNrInw");
            de.Execute();
        }
        #endregion
    }
}
