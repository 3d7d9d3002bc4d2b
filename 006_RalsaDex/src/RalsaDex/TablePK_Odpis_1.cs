/*
 * Keeps one row of the pkodpis table in the AmorSQL database as an object with 41 columns, and
 * uses DataEngine to create, insert, update and delete that table. A row is loaded with
 * ReadIdentity, which remembers the view and its five-column key, together with the ReadX methods,
 * and edits go through properties that set dirty flags. Write inserts when no complete key is
 * stored and otherwise updates only the dirty columns, matched on the stored key; both paths then
 * take the current key as the stored key. The RegisterX methods expose each column to a
 * FieldStack. A static stack of names can point every instance at a different table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KODA = KMPRuntime.Database.Storage;

namespace RalsaDex
{
    public class TablePK_Odpis_1 : ISqlTable
    {
        /// <summary>
        /// Passed as the database to every DataEngine this class builds. CreateTable also compares
        /// it with INFRA_ROB; with this value that test never matches, so only the identity-field
        /// check and KeyCount decide whether a primary key is added.
        /// </summary>
        private static string databaseName = "AmorSQL";

        ///<summary>
        ///pkodpis
        ///</summary>
        private static string origSourceName = "pkodpis";

        /// <summary>
        /// Stack of table names filled by SetSource and emptied by ResetSource. Because it is
        /// static, one push changes the table for every instance at once, not only for the instance
        /// that happened to call it.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();

        /// <summary>
        /// whereFilter, fields and order are stored exactly as given by their setters and read only
        /// by GetSource. Each is null until its setter runs, and GetSource passes that null on
        /// unchanged.
        /// </summary>
        private string whereFilter;
        private string fields;
        private string order;
        /// <summary>
        /// The view bound by ReadIdentity. When it is set, AddChange writes every column that
        /// Update sends back into this view, so the view shows the values just saved. ResetIdentity
        /// sets it back to null.
        /// </summary>
        private DataRowView dataRowView;
        /// <summary>
        /// The five identity fields hold the key of the row as it is stored, kept apart from the
        /// editable key columns. Update and Delete match on them, so a key column can be edited and
        /// the old row is still found. Any one of them being null means there is no stored row,
        /// which makes HasIdentity true and sends Write to Insert.
        /// </summary>
        private int? identityRok;
        private int? identityMies;
        private string identityPrzedmiot;
        private string identityStrKonta;
        private string identityDodKlucz;

        /// <summary>
        /// These four flags are set by their property setters only when the value really changes,
        /// and only ResetDirty clears them. Update reads them to choose the columns it sends. They
        /// are public, so setting one to true by hand forces that column into the next UPDATE.
        /// </summary>
        public bool isDirty_Przedmiot;
        public bool isDirty_DodKlucz;
        public bool isDirty_STAN;
        public bool isDirty_LiczFK;

        /// <summary>
        /// Each event is raised with null EventArgs after the field and its dirty flag have
        /// changed, so a handler that reads the property sees the new value. The raw setters given
        /// to FieldStack write the field directly and never raise these events.
        /// </summary>
        public event EventHandler eventUpdate_Przedmiot;
        public event EventHandler eventUpdate_DodKlucz;
        public event EventHandler eventUpdate_STAN;
        public event EventHandler eventUpdate_LiczFK;

        ///<summary>
        ///(*) Rok
        ///</summary>
        private DataRok data_Rok = new DataRok();

        ///<summary>
        ///(*) Mies
        ///</summary>
        private DataMiesiac data_Mies = new DataMiesiac();

        ///<summary>
        ///U
        ///</summary>
        private const string format_Przedmiot = "U";

        ///<summary>
        ///(.) Przedmiot
        ///</summary>
        public string field_Przedmiot = Language.ZeroStr("", format_Przedmiot);

        public string[] range_Przedmiot = { "ST", "WNP" };

        ///<summary>
        ///(*) StrKonta
        ///</summary>
        private DataStrona_Ksiegowa data_StrKonta = new DataStrona_Ksiegowa();

        ///<summary>
        ///XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX
        ///</summary>
        private const string format_DodKlucz = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        ///<summary>
        ///(.) DodKlucz
        ///</summary>
        public string field_DodKlucz = Language.ZeroStr("", format_DodKlucz);

        ///<summary>
        ///(*) SyZak
        ///</summary>
        private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();

        ///<summary>
        ///(*) SyStan
        ///</summary>
        private DataKonto_anal_ data_SyStan = new DataKonto_anal_();

        ///<summary>
        ///(*) SySlow
        ///</summary>
        private DataSySlownik data_SySlow = new DataSySlownik();

        ///<summary>
        ///(*) NrInw
        ///</summary>
        private DataS_Indeks data_NrInw = new DataS_Indeks();

        ///<summary>
        ///(*) AmBil
        ///</summary>
        private DataS_Kwota data_AmBil = new DataS_Kwota();

        ///<summary>
        ///(*) AmPod
        ///</summary>
        private DataS_Kwota data_AmPod = new DataS_Kwota();

        ///<summary>
        ///(*) AmNKUP
        ///</summary>
        private DataS_Kwota data_AmNKUP = new DataS_Kwota();

        ///<summary>
        ///(*) SumKontr
        ///</summary>
        private DataS_Kwota data_SumKontr = new DataS_Kwota();

        ///<summary>
        ///(*) FKAmBil
        ///</summary>
        private DataS_Kwota data_FKAmBil = new DataS_Kwota();

        ///<summary>
        ///(*) FKAmPod
        ///</summary>
        private DataS_Kwota data_FKAmPod = new DataS_Kwota();

        ///<summary>
        ///(*) FKAmNKUP
        ///</summary>
        private DataS_Kwota data_FKAmNKUP = new DataS_Kwota();

        ///<summary>
        ///(*) POMFKAmBil
        ///</summary>
        private DataS_Kwota data_POMFKAmBil = new DataS_Kwota();

        ///<summary>
        ///(*) POMFKAmPod
        ///</summary>
        private DataS_Kwota data_POMFKAmPod = new DataS_Kwota();

        ///<summary>
        ///(*) POMFKAmNKUP
        ///</summary>
        private DataS_Kwota data_POMFKAmNKUP = new DataS_Kwota();

        ///<summary>
        ///X
        ///</summary>
        private const string format_STAN = "X";

        ///<summary>
        ///(.) STAN
        ///</summary>
        public string field_STAN = Language.ZeroStr("", format_STAN);

        ///<summary>
        ///(*) AmBilMa1
        ///</summary>
        private DataKonto_synt_ data_AmBilMa1 = new DataKonto_synt_();

        ///<summary>
        ///(*) AmBilMa2
        ///</summary>
        private DataKonto_subs_ data_AmBilMa2 = new DataKonto_subs_();

        ///<summary>
        ///(*) AmBilMa3
        ///</summary>
        private DataKonto_anal_ data_AmBilMa3 = new DataKonto_anal_();

        ///<summary>
        ///(*) AmPodWn1
        ///</summary>
        private DataKonto_synt_ data_AmPodWn1 = new DataKonto_synt_();

        ///<summary>
        ///(*) AmPodWn2
        ///</summary>
        private DataKonto_subs_ data_AmPodWn2 = new DataKonto_subs_();

        ///<summary>
        ///(*) AmPodWn3
        ///</summary>
        private DataKonto_anal_ data_AmPodWn3 = new DataKonto_anal_();

        ///<summary>
        ///(*) AmNKUPWn1
        ///</summary>
        private DataKonto_synt_ data_AmNKUPWn1 = new DataKonto_synt_();

        ///<summary>
        ///(*) AmNKUPWn2
        ///</summary>
        private DataKonto_subs_ data_AmNKUPWn2 = new DataKonto_subs_();

        ///<summary>
        ///(*) AmNKUPWn3
        ///</summary>
        private DataKonto_anal_ data_AmNKUPWn3 = new DataKonto_anal_();

        ///<summary>
        ///(*) GrZdAmBilMa
        ///</summary>
        private DataSymb_GRZ data_GrZdAmBilMa = new DataSymb_GRZ();

        ///<summary>
        ///(*) SyZdAmBilMa
        ///</summary>
        private DataSYMB_Zdarzenia data_SyZdAmBilMa = new DataSYMB_Zdarzenia();

        ///<summary>
        ///(*) GrZdAmPodWn
        ///</summary>
        private DataSymb_GRZ data_GrZdAmPodWn = new DataSymb_GRZ();

        ///<summary>
        ///(*) SyZdAmPodWn
        ///</summary>
        private DataSYMB_Zdarzenia data_SyZdAmPodWn = new DataSYMB_Zdarzenia();

        ///<summary>
        ///(*) GrZdAmNKUPWn
        ///</summary>
        private DataSymb_GRZ data_GrZdAmNKUPWn = new DataSymb_GRZ();

        ///<summary>
        ///(*) SyZdAmNKUPWn
        ///</summary>
        private DataSYMB_Zdarzenia data_SyZdAmNKUPWn = new DataSYMB_Zdarzenia();

        ///<summary>
        ///(*) RDAnalBil
        ///</summary>
        private DataRD_analityk_P data_RDAnalBil = new DataRD_analityk_P();

        ///<summary>
        ///(*) RDAnalPod
        ///</summary>
        private DataRD_analityk_P data_RDAnalPod = new DataRD_analityk_P();

        ///<summary>
        ///(*) RDAnalNKUP
        ///</summary>
        private DataRD_analityk_P data_RDAnalNKUP = new DataRD_analityk_P();

        ///<summary>
        ///##
        ///</summary>
        private const string format_LiczFK = "##";

        ///<summary>
        ///(.) LiczFK
        ///</summary>
        public int field_LiczFK;

        ///<summary>
        ///(*) NrDowFK
        ///</summary>
        private DataNr_dokumentu_1 data_NrDowFK = new DataNr_dokumentu_1();

        ///<summary>
        ///(*) Koment
        ///</summary>
        private DataKomentarz data_Koment = new DataKomentarz();

        ///<summary>
        ///SourceName
        ///</summary>
        private string SourceName
        {
            get
            {
                // tempSourceName is static, so an override applies to every instance in the
                // process. While overrides are pushed, the last one pushed wins. A nested SetSource
                // call therefore changes the name until its ResetSource.
                if (tempSourceName.Count > 0)
                    return tempSourceName[tempSourceName.Count - 1];
                else return origSourceName;
            }
        }

        ///<summary>
        ///SQLSafeSourceName
        ///</summary>
        private string SQLSafeSourceName
        {
            get
            {
                // This name, which includes any SetSource override, is the form spliced into SQL
                // text by CreateTable, GetSource, Insert, Update and Delete. CreateTable instead
                // passes the unmodified SourceName as the @SourceName parameter for its
                // INFORMATION_SCHEMA lookups.
                return DataEngine.MakeSafeName(SourceName);
            }
        }

        /// <summary>
        /// Getter-only wrappers like this one return the same value object on every call, because
        /// this class never replaces the data_ fields. Callers edit through that object, and its
        /// own dirty flag is what IsDirty, ResetDirty and Update read.
        /// </summary>
        public virtual DataRok Rok
        {
            get { return data_Rok; }
        }

        public virtual DataMiesiac Mies
        {
            get { return data_Mies; }
        }

        ///<summary>
        ///Format of Przedmiot
        ///</summary>
        public virtual string FormatPrzedmiot
        {
            get { return format_Przedmiot; }
        }

        /// <summary>
        /// The incoming value is normalized with Language.ZeroStr and the U format before the
        /// comparison. If the normalized value equals what is stored, the dirty flag and the event
        /// stay untouched. The getter returns the stored text, which is already normalized.
        /// </summary>
        public virtual string Przedmiot 
        {
            get
            {
                return field_Przedmiot;
            }
            set
            {
                // Comparing the normalized form rather than the raw value keeps a later read
                // stable: two inputs that normalize to the same text count as no change. The field
                // is written first and the flag second, and only then is the event raised.
                if (field_Przedmiot != Language.ZeroStr(value, format_Przedmiot))
                {
                    field_Przedmiot = Language.ZeroStr(value, format_Przedmiot);
                    isDirty_Przedmiot = true;
                    // Checking for null skips the call when nothing is subscribed. Invoking an
                    // event that has no handlers would throw NullReferenceException.
                    if (eventUpdate_Przedmiot != null)
                        eventUpdate_Przedmiot(this, null);
                }
            }
        }

        /// <summary>
        /// StrKonta is the fourth key column. Its value and dirty flag live on the
        /// DataStrona_Ksiegowa object, not on this class.
        /// </summary>
        public virtual DataStrona_Ksiegowa StrKonta
        {
            get { return data_StrKonta; }
        }

        ///<summary>
        ///Format of DodKlucz
        ///</summary>
        public virtual string FormatDodKlucz
        {
            get { return format_DodKlucz; }
        }

        /// <summary>
        /// Follows the same normalize, compare and store pattern as Przedmiot, with a
        /// thirty-character format to match the varchar(30) column. DodKlucz is the fifth key
        /// column, so changing it on a loaded row makes Update send DodKlucz, and afterwards
        /// UpdateIdentity takes the new value as the key.
        /// </summary>
        public virtual string DodKlucz 
        {
            get
            {
                return field_DodKlucz;
            }
            set
            {
                if (field_DodKlucz != Language.ZeroStr(value, format_DodKlucz))
                {
                    field_DodKlucz = Language.ZeroStr(value, format_DodKlucz);
                    isDirty_DodKlucz = true;
                    if (eventUpdate_DodKlucz != null)
                        eventUpdate_DodKlucz(this, null);
                }
            }
        }

        public virtual DataSY_zakladu_Z SyZak
        {
            get { return data_SyZak; }
        }

        public virtual DataKonto_anal_ SyStan
        {
            get { return data_SyStan; }
        }

        public virtual DataSySlownik SySlow
        {
            get { return data_SySlow; }
        }

        public virtual DataS_Indeks NrInw
        {
            get { return data_NrInw; }
        }

        /// <summary>
        /// The ten amount properties, from AmBil through POMFKAmNKUP, all wrap DataS_Kwota objects.
        /// They are decimal(11,2) columns in the table, and each has its own instance and dirty
        /// flag.
        /// </summary>
        public virtual DataS_Kwota AmBil
        {
            get { return data_AmBil; }
        }

        public virtual DataS_Kwota AmPod
        {
            get { return data_AmPod; }
        }

        public virtual DataS_Kwota AmNKUP
        {
            get { return data_AmNKUP; }
        }

        public virtual DataS_Kwota SumKontr
        {
            get { return data_SumKontr; }
        }

        public virtual DataS_Kwota FKAmBil
        {
            get { return data_FKAmBil; }
        }

        public virtual DataS_Kwota FKAmPod
        {
            get { return data_FKAmPod; }
        }

        public virtual DataS_Kwota FKAmNKUP
        {
            get { return data_FKAmNKUP; }
        }

        public virtual DataS_Kwota POMFKAmBil
        {
            get { return data_POMFKAmBil; }
        }

        public virtual DataS_Kwota POMFKAmPod
        {
            get { return data_POMFKAmPod; }
        }

        public virtual DataS_Kwota POMFKAmNKUP
        {
            get { return data_POMFKAmNKUP; }
        }

        ///<summary>
        ///Format of STAN
        ///</summary>
        public virtual string FormatSTAN
        {
            get { return format_STAN; }
        }

        /// <summary>
        /// Follows the same normalize, compare and store pattern, with the single-character X
        /// format to match the varchar(1) STAN column.
        /// </summary>
        public virtual string STAN 
        {
            get
            {
                return field_STAN;
            }
            set
            {
                if (field_STAN != Language.ZeroStr(value, format_STAN))
                {
                    field_STAN = Language.ZeroStr(value, format_STAN);
                    isDirty_STAN = true;
                    if (eventUpdate_STAN != null)
                        eventUpdate_STAN(this, null);
                }
            }
        }

        /// <summary>
        /// The nine account properties come in three groups of three: the Ma1 to Ma3 columns, the
        /// PodWn1 to 3 columns and the NKUPWn1 to 3 columns. Each group is the sort prefix, after
        /// Rok and Mies, of keys 2, 3 and 4.
        /// </summary>
        public virtual DataKonto_synt_ AmBilMa1
        {
            get { return data_AmBilMa1; }
        }

        public virtual DataKonto_subs_ AmBilMa2
        {
            get { return data_AmBilMa2; }
        }

        public virtual DataKonto_anal_ AmBilMa3
        {
            get { return data_AmBilMa3; }
        }

        public virtual DataKonto_synt_ AmPodWn1
        {
            get { return data_AmPodWn1; }
        }

        public virtual DataKonto_subs_ AmPodWn2
        {
            get { return data_AmPodWn2; }
        }

        public virtual DataKonto_anal_ AmPodWn3
        {
            get { return data_AmPodWn3; }
        }

        public virtual DataKonto_synt_ AmNKUPWn1
        {
            get { return data_AmNKUPWn1; }
        }

        public virtual DataKonto_subs_ AmNKUPWn2
        {
            get { return data_AmNKUPWn2; }
        }

        public virtual DataKonto_anal_ AmNKUPWn3
        {
            get { return data_AmNKUPWn3; }
        }

        /// <summary>
        /// GrZd and SyZd come in three pairs, and each pair follows its account triple in keys 2 to
        /// 4. The GrZd columns are varchar(3) and the SyZd columns varchar(15).
        /// </summary>
        public virtual DataSymb_GRZ GrZdAmBilMa
        {
            get { return data_GrZdAmBilMa; }
        }

        public virtual DataSYMB_Zdarzenia SyZdAmBilMa
        {
            get { return data_SyZdAmBilMa; }
        }

        public virtual DataSymb_GRZ GrZdAmPodWn
        {
            get { return data_GrZdAmPodWn; }
        }

        public virtual DataSYMB_Zdarzenia SyZdAmPodWn
        {
            get { return data_SyZdAmPodWn; }
        }

        public virtual DataSymb_GRZ GrZdAmNKUPWn
        {
            get { return data_GrZdAmNKUPWn; }
        }

        public virtual DataSYMB_Zdarzenia SyZdAmNKUPWn
        {
            get { return data_SyZdAmNKUPWn; }
        }

        public virtual DataRD_analityk_P RDAnalBil
        {
            get { return data_RDAnalBil; }
        }

        public virtual DataRD_analityk_P RDAnalPod
        {
            get { return data_RDAnalPod; }
        }

        public virtual DataRD_analityk_P RDAnalNKUP
        {
            get { return data_RDAnalNKUP; }
        }

        ///<summary>
        ///Format of LiczFK
        ///</summary>
        public virtual string FormatLiczFK
        {
            get { return format_LiczFK; }
        }

        /// <summary>
        /// The integer counterpart uses no normalization; plain inequality decides. For example,
        /// assigning 0 to a new instance, whose field already defaults to 0, neither marks the
        /// column dirty nor raises the event.
        /// </summary>
        public virtual int LiczFK 
        {
            get
            {
                return field_LiczFK;
            }
            set
            {
                if (field_LiczFK != value)
                {
                    field_LiczFK = value;
                    isDirty_LiczFK = true;
                    if (eventUpdate_LiczFK != null)
                        eventUpdate_LiczFK(this, null);
                }
            }
        }

        ///<summary>
        ///##
        ///</summary>
        public virtual string LiczFK_String 
        {
            // Text view of LiczFK through the ## format. The setter parses with Language.ValInt
            // and assigns through LiczFK, so a parsed value equal to the current one changes
            // nothing.
            get
            {
                return Language.Str(LiczFK, format_LiczFK);
            }
            set
            {
                LiczFK = Language.ValInt(value, format_LiczFK);
            }
        }

        public virtual DataNr_dokumentu_1 NrDowFK
        {
            get { return data_NrDowFK; }
        }

        public virtual DataKomentarz Koment
        {
            get { return data_Koment; }
        }

        /// <summary>
        /// Every column object comes from a field initializer and every identity field starts null.
        /// A new instance therefore has no stored key, and its first Write inserts.
        /// </summary>
        public TablePK_Odpis_1()
        {
        }

        /// <summary>
        /// Drops the bound view and the stored key but keeps the column values and dirty flags. The
        /// next Write then inserts the current values as a new row instead of updating the old one.
        /// </summary>
        public virtual void ResetIdentity()
        {
            dataRowView = null;
            identityRok = null;
            identityMies = null;
            identityPrzedmiot = null;
            identityStrKonta = null;
            identityDodKlucz = null;
        }

        /// <summary>
        /// Keeps the view so later updates are mirrored into it, and reads the key from its Rok,
        /// Mies, Przedmiot, StrKonta and DodKlucz columns. It does not fill the properties; the
        /// ReadX methods do that and have to be called separately.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            identityRok = KODA.DbIntegerToInt(dataRowView["Rok"]);
            identityMies = KODA.DbIntegerToInt(dataRowView["Mies"]);
            identityPrzedmiot = KODA.DbStringToString(dataRowView["Przedmiot"]);
            identityStrKonta = KODA.DbStringToString(dataRowView["StrKonta"]);
            identityDodKlucz = KODA.DbStringToString(dataRowView["DodKlucz"]);
        }

        /// <summary>
        /// Copies the current key fields, not values read from the database, into the stored key.
        /// Example: a row loaded with Rok 2023 has Rok set to 2024 and Update runs; the WHERE
        /// matches 2023, and then the stored key becomes 2024, so a later Delete targets the
        /// renamed row.
        /// </summary>
        private void UpdateIdentity()
        {
            identityRok = Rok.field_Rok;
            identityMies = Mies.field_Miesiac;
            identityPrzedmiot = field_Przedmiot;
            identityStrKonta = StrKonta.field_Strona_Ksiegowa;
            identityDodKlucz = field_DodKlucz;
        }

        /// <summary>
        /// Each ReadX converts one column with the KODA helper for its SQL type (integer, string or
        /// number) and assigns it through the public setter. Only the value is loaded; the stored
        /// key comes from ReadIdentity.
        /// </summary>
        public virtual void ReadRok(DataRowView dataRowView)
        {
            Rok.Rok = KODA.DbIntegerToInt(dataRowView["Rok"]);
        }

        public virtual void ReadMies(DataRowView dataRowView)
        {
            Mies.Miesiac = KODA.DbIntegerToInt(dataRowView["Mies"]);
        }

        /// <summary>
        /// Because the value goes through Przedmiot, it is normalized by ZeroStr just like a user
        /// edit. A value that differs from the current one marks the column dirty and raises
        /// eventUpdate_Przedmiot, so a caller loading a row may need ResetDirty afterwards.
        /// </summary>
        public virtual void ReadPrzedmiot(DataRowView dataRowView)
        {
            Przedmiot = KODA.DbStringToString(dataRowView["Przedmiot"]);
        }

        public virtual void ReadStrKonta(DataRowView dataRowView)
        {
            StrKonta.Strona_Ksiegowa = KODA.DbStringToString(dataRowView["StrKonta"]);
        }

        public virtual void ReadDodKlucz(DataRowView dataRowView)
        {
            // Uses the same setter path as ReadPrzedmiot, so loading a different DodKlucz sets
            // isDirty_DodKlucz and raises the event.
            DodKlucz = KODA.DbStringToString(dataRowView["DodKlucz"]);
        }

        public virtual void ReadSyZak(DataRowView dataRowView)
        {
            SyZak.SY_zakladu_Z = KODA.DbIntegerToInt(dataRowView["SyZak"]);
        }

        public virtual void ReadSyStan(DataRowView dataRowView)
        {
            SyStan.Konto_anal_ = KODA.DbIntegerToInt(dataRowView["SyStan"]);
        }

        public virtual void ReadSySlow(DataRowView dataRowView)
        {
            SySlow.SySlownik = KODA.DbStringToString(dataRowView["SySlow"]);
        }

        public virtual void ReadNrInw(DataRowView dataRowView)
        {
            NrInw.S_Indeks = KODA.DbStringToString(dataRowView["NrInw"]);
        }

        /// <summary>
        /// The amount columns all read through DbNumberToDecimal into the S_Kwota value of their
        /// own DataS_Kwota instance.
        /// </summary>
        public virtual void ReadAmBil(DataRowView dataRowView)
        {
            AmBil.S_Kwota = KODA.DbNumberToDecimal(dataRowView["AmBil"]);
        }

        public virtual void ReadAmPod(DataRowView dataRowView)
        {
            AmPod.S_Kwota = KODA.DbNumberToDecimal(dataRowView["AmPod"]);
        }

        public virtual void ReadAmNKUP(DataRowView dataRowView)
        {
            AmNKUP.S_Kwota = KODA.DbNumberToDecimal(dataRowView["AmNKUP"]);
        }

        public virtual void ReadSumKontr(DataRowView dataRowView)
        {
            SumKontr.S_Kwota = KODA.DbNumberToDecimal(dataRowView["SumKontr"]);
        }

        public virtual void ReadFKAmBil(DataRowView dataRowView)
        {
            FKAmBil.S_Kwota = KODA.DbNumberToDecimal(dataRowView["FKAmBil"]);
        }

        public virtual void ReadFKAmPod(DataRowView dataRowView)
        {
            FKAmPod.S_Kwota = KODA.DbNumberToDecimal(dataRowView["FKAmPod"]);
        }

        public virtual void ReadFKAmNKUP(DataRowView dataRowView)
        {
            FKAmNKUP.S_Kwota = KODA.DbNumberToDecimal(dataRowView["FKAmNKUP"]);
        }

        public virtual void ReadPOMFKAmBil(DataRowView dataRowView)
        {
            POMFKAmBil.S_Kwota = KODA.DbNumberToDecimal(dataRowView["POMFKAmBil"]);
        }

        public virtual void ReadPOMFKAmPod(DataRowView dataRowView)
        {
            POMFKAmPod.S_Kwota = KODA.DbNumberToDecimal(dataRowView["POMFKAmPod"]);
        }

        public virtual void ReadPOMFKAmNKUP(DataRowView dataRowView)
        {
            POMFKAmNKUP.S_Kwota = KODA.DbNumberToDecimal(dataRowView["POMFKAmNKUP"]);
        }

        public virtual void ReadSTAN(DataRowView dataRowView)
        {
            // Goes through STAN, so the loaded text is normalized with the X format and a change
            // sets isDirty_STAN.
            STAN = KODA.DbStringToString(dataRowView["STAN"]);
        }

        public virtual void ReadAmBilMa1(DataRowView dataRowView)
        {
            // The account columns are int columns and read through DbIntegerToInt. The suffix
            // picks which level object receives the value: 1 goes to Konto_synt_, 2 to
            // Konto_subs_, 3 to Konto_anal_.
            AmBilMa1.Konto_synt_ = KODA.DbIntegerToInt(dataRowView["AmBilMa1"]);
        }

        public virtual void ReadAmBilMa2(DataRowView dataRowView)
        {
            AmBilMa2.Konto_subs_ = KODA.DbIntegerToInt(dataRowView["AmBilMa2"]);
        }

        public virtual void ReadAmBilMa3(DataRowView dataRowView)
        {
            AmBilMa3.Konto_anal_ = KODA.DbIntegerToInt(dataRowView["AmBilMa3"]);
        }

        public virtual void ReadAmPodWn1(DataRowView dataRowView)
        {
            AmPodWn1.Konto_synt_ = KODA.DbIntegerToInt(dataRowView["AmPodWn1"]);
        }

        public virtual void ReadAmPodWn2(DataRowView dataRowView)
        {
            AmPodWn2.Konto_subs_ = KODA.DbIntegerToInt(dataRowView["AmPodWn2"]);
        }

        public virtual void ReadAmPodWn3(DataRowView dataRowView)
        {
            AmPodWn3.Konto_anal_ = KODA.DbIntegerToInt(dataRowView["AmPodWn3"]);
        }

        public virtual void ReadAmNKUPWn1(DataRowView dataRowView)
        {
            AmNKUPWn1.Konto_synt_ = KODA.DbIntegerToInt(dataRowView["AmNKUPWn1"]);
        }

        public virtual void ReadAmNKUPWn2(DataRowView dataRowView)
        {
            AmNKUPWn2.Konto_subs_ = KODA.DbIntegerToInt(dataRowView["AmNKUPWn2"]);
        }

        public virtual void ReadAmNKUPWn3(DataRowView dataRowView)
        {
            AmNKUPWn3.Konto_anal_ = KODA.DbIntegerToInt(dataRowView["AmNKUPWn3"]);
        }

        public virtual void ReadGrZdAmBilMa(DataRowView dataRowView)
        {
            GrZdAmBilMa.Symb_GRZ = KODA.DbStringToString(dataRowView["GrZdAmBilMa"]);
        }

        public virtual void ReadSyZdAmBilMa(DataRowView dataRowView)
        {
            SyZdAmBilMa.SYMB_Zdarzenia = KODA.DbStringToString(dataRowView["SyZdAmBilMa"]);
        }

        public virtual void ReadGrZdAmPodWn(DataRowView dataRowView)
        {
            GrZdAmPodWn.Symb_GRZ = KODA.DbStringToString(dataRowView["GrZdAmPodWn"]);
        }

        public virtual void ReadSyZdAmPodWn(DataRowView dataRowView)
        {
            SyZdAmPodWn.SYMB_Zdarzenia = KODA.DbStringToString(dataRowView["SyZdAmPodWn"]);
        }

        public virtual void ReadGrZdAmNKUPWn(DataRowView dataRowView)
        {
            GrZdAmNKUPWn.Symb_GRZ = KODA.DbStringToString(dataRowView["GrZdAmNKUPWn"]);
        }

        public virtual void ReadSyZdAmNKUPWn(DataRowView dataRowView)
        {
            SyZdAmNKUPWn.SYMB_Zdarzenia = KODA.DbStringToString(dataRowView["SyZdAmNKUPWn"]);
        }

        public virtual void ReadRDAnalBil(DataRowView dataRowView)
        {
            RDAnalBil.RD_analityk_P = KODA.DbStringToString(dataRowView["RDAnalBil"]);
        }

        public virtual void ReadRDAnalPod(DataRowView dataRowView)
        {
            RDAnalPod.RD_analityk_P = KODA.DbStringToString(dataRowView["RDAnalPod"]);
        }

        public virtual void ReadRDAnalNKUP(DataRowView dataRowView)
        {
            RDAnalNKUP.RD_analityk_P = KODA.DbStringToString(dataRowView["RDAnalNKUP"]);
        }

        /// <summary>
        /// Assigns through LiczFK, so an unchanged number leaves isDirty_LiczFK alone and a changed
        /// one sets it and raises eventUpdate_LiczFK.
        /// </summary>
        public virtual void ReadLiczFK(DataRowView dataRowView)
        {
            LiczFK = KODA.DbIntegerToInt(dataRowView["LiczFK"]);
        }

        public virtual void ReadNrDowFK(DataRowView dataRowView)
        {
            NrDowFK.Nr_dokumentu_1 = KODA.DbStringToString(dataRowView["NrDowFK"]);
        }

        public virtual void ReadKoment(DataRowView dataRowView)
        {
            Koment.Komentarz = KODA.DbStringToString(dataRowView["Koment"]);
        }

        /// <summary>
        /// Casts to the column's int type. The explicit decimal-to-int cast drops the fraction
        /// toward zero, so 2024.7 gives 2024 and -1.5 gives -1, and it throws OverflowException for
        /// values outside the int range.
        /// </summary>
        public virtual object PrepareRok(decimal val)
        {
            return (int)val;
        }

        /// <summary>
        /// Null is returned as null. Any other value goes through KODA.NumberToDecimal and then the
        /// decimal overload, so every numeric input is truncated the same way.
        /// </summary>
        public virtual object PrepareRok(object val)
        {
            if (val == null)
                return null;
            return PrepareRok(KODA.NumberToDecimal(val));
        }

        public virtual object PrepareMies(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareMies(object val)
        {
            if (val == null)
                return null;
            return PrepareMies(KODA.NumberToDecimal(val));
        }

        /// <summary>
        /// Text columns are prepared with KODA.StringToDbString, the same conversion Insert and
        /// Update apply to the text parameters they send.
        /// </summary>
        public virtual object PreparePrzedmiot(string val)
        {
            return KODA.StringToDbString(val);
        }

        /// <summary>
        /// Null returns null before StringToDbString is reached. A non-null value that is not a
        /// string, such as a boxed char or int, makes the cast throw InvalidCastException.
        /// </summary>
        public virtual object PreparePrzedmiot(object val)
        {
            if (val == null)
                return null;
            return PreparePrzedmiot((string)val);
        }

        public virtual object PrepareStrKonta(string val)
        {
            return KODA.StringToDbString(val);
        }

        public virtual object PrepareStrKonta(object val)
        {
            if (val == null)
                return null;
            return PrepareStrKonta((string)val);
        }

        public virtual object PrepareDodKlucz(string val)
        {
            return KODA.StringToDbString(val);
        }

        public virtual object PrepareDodKlucz(object val)
        {
            if (val == null)
                return null;
            return PrepareDodKlucz((string)val);
        }

        /// <summary>
        /// SyZak is an int column, so this works like PrepareRok: the fraction is cut toward zero,
        /// and values beyond int range overflow.
        /// </summary>
        public virtual object PrepareSyZak(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareSyZak(object val)
        {
            if (val == null)
                return null;
            return PrepareSyZak(KODA.NumberToDecimal(val));
        }

        public virtual object PrepareSyStan(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareSyStan(object val)
        {
            if (val == null)
                return null;
            return PrepareSyStan(KODA.NumberToDecimal(val));
        }

        public virtual object PrepareSySlow(string val)
        {
            return KODA.StringToDbString(val);
        }

        public virtual object PrepareSySlow(object val)
        {
            if (val == null)
                return null;
            return PrepareSySlow((string)val);
        }

        public virtual object PrepareNrInw(string val)
        {
            return KODA.StringToDbString(val);
        }

        public virtual object PrepareNrInw(object val)
        {
            if (val == null)
                return null;
            return PrepareNrInw((string)val);
        }

        /// <summary>
        /// Amounts come back as the same decimal. Nothing here rounds to the two places of the
        /// decimal(11,2) column, so 12.345 leaves this method as 12.345.
        /// </summary>
        public virtual object PrepareAmBil(decimal val)
        {
            return val;
        }

        /// <summary>
        /// The object form of an amount: null gives null, and anything else is converted by
        /// KODA.NumberToDecimal and returned unchanged by the decimal overload.
        /// </summary>
        public virtual object PrepareAmBil(object val)
        {
            if (val == null)
                return null;
            return PrepareAmBil(KODA.NumberToDecimal(val));
        }

        public virtual object PrepareAmPod(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmPod(object val)
        {
            if (val == null)
                return null;
            return PrepareAmPod(KODA.NumberToDecimal(val));
        }

        public virtual object PrepareAmNKUP(decimal val)
        {
            return val;
        }

        public virtual object PrepareAmNKUP(object val)
        {
            if (val == null)
                return null;
            return PrepareAmNKUP(KODA.NumberToDecimal(val));
        }

        public virtual object PrepareSumKontr(decimal val)
        {
            return val;
        }

        public virtual object PrepareSumKontr(object val)
        {
            if (val == null)
                return null;
            return PrepareSumKontr(KODA.NumberToDecimal(val));
        }

        public virtual object PrepareFKAmBil(decimal val)
        {
            return val;
        }

        public virtual object PrepareFKAmBil(object val)
        {
            if (val == null)
                return null;
            return PrepareFKAmBil(KODA.NumberToDecimal(val));
        }

        public virtual object PrepareFKAmPod(decimal val)
        {
            return val;
        }

        public virtual object PrepareFKAmPod(object val)
        {
            if (val == null)
                return null;
            return PrepareFKAmPod(KODA.NumberToDecimal(val));
        }

        public virtual object PrepareFKAmNKUP(decimal val)
        {
            return val;
        }

        public virtual object PrepareFKAmNKUP(object val)
        {
            if (val == null)
                return null;
            return PrepareFKAmNKUP(KODA.NumberToDecimal(val));
        }

        public virtual object PreparePOMFKAmBil(decimal val)
        {
            return val;
        }

        public virtual object PreparePOMFKAmBil(object val)
        {
            if (val == null)
                return null;
            return PreparePOMFKAmBil(KODA.NumberToDecimal(val));
        }

        public virtual object PreparePOMFKAmPod(decimal val)
        {
            return val;
        }

        public virtual object PreparePOMFKAmPod(object val)
        {
            if (val == null)
                return null;
            return PreparePOMFKAmPod(KODA.NumberToDecimal(val));
        }

        public virtual object PreparePOMFKAmNKUP(decimal val)
        {
            return val;
        }

        public virtual object PreparePOMFKAmNKUP(object val)
        {
            if (val == null)
                return null;
            return PreparePOMFKAmNKUP(KODA.NumberToDecimal(val));
        }

        /// <summary>
        /// STAN follows the same string path as the other text columns; the single-character limit
        /// is enforced here only by the column type, not by this method.
        /// </summary>
        public virtual object PrepareSTAN(string val)
        {
            return KODA.StringToDbString(val);
        }

        public virtual object PrepareSTAN(object val)
        {
            if (val == null)
                return null;
            return PrepareSTAN((string)val);
        }

        /// <summary>
        /// The account Prepare methods cast to int like PrepareRok, so a value of 401.9 becomes
        /// 401.
        /// </summary>
        public virtual object PrepareAmBilMa1(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareAmBilMa1(object val)
        {
            if (val == null)
                return null;
            return PrepareAmBilMa1(KODA.NumberToDecimal(val));
        }

        public virtual object PrepareAmBilMa2(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareAmBilMa2(object val)
        {
            if (val == null)
                return null;
            return PrepareAmBilMa2(KODA.NumberToDecimal(val));
        }

        public virtual object PrepareAmBilMa3(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareAmBilMa3(object val)
        {
            if (val == null)
                return null;
            return PrepareAmBilMa3(KODA.NumberToDecimal(val));
        }

        public virtual object PrepareAmPodWn1(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareAmPodWn1(object val)
        {
            if (val == null)
                return null;
            return PrepareAmPodWn1(KODA.NumberToDecimal(val));
        }

        public virtual object PrepareAmPodWn2(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareAmPodWn2(object val)
        {
            if (val == null)
                return null;
            return PrepareAmPodWn2(KODA.NumberToDecimal(val));
        }

        public virtual object PrepareAmPodWn3(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareAmPodWn3(object val)
        {
            if (val == null)
                return null;
            return PrepareAmPodWn3(KODA.NumberToDecimal(val));
        }

        public virtual object PrepareAmNKUPWn1(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareAmNKUPWn1(object val)
        {
            if (val == null)
                return null;
            return PrepareAmNKUPWn1(KODA.NumberToDecimal(val));
        }

        public virtual object PrepareAmNKUPWn2(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareAmNKUPWn2(object val)
        {
            if (val == null)
                return null;
            return PrepareAmNKUPWn2(KODA.NumberToDecimal(val));
        }

        public virtual object PrepareAmNKUPWn3(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareAmNKUPWn3(object val)
        {
            if (val == null)
                return null;
            return PrepareAmNKUPWn3(KODA.NumberToDecimal(val));
        }

        public virtual object PrepareGrZdAmBilMa(string val)
        {
            return KODA.StringToDbString(val);
        }

        public virtual object PrepareGrZdAmBilMa(object val)
        {
            if (val == null)
                return null;
            return PrepareGrZdAmBilMa((string)val);
        }

        public virtual object PrepareSyZdAmBilMa(string val)
        {
            return KODA.StringToDbString(val);
        }

        public virtual object PrepareSyZdAmBilMa(object val)
        {
            if (val == null)
                return null;
            return PrepareSyZdAmBilMa((string)val);
        }

        public virtual object PrepareGrZdAmPodWn(string val)
        {
            return KODA.StringToDbString(val);
        }

        public virtual object PrepareGrZdAmPodWn(object val)
        {
            if (val == null)
                return null;
            return PrepareGrZdAmPodWn((string)val);
        }

        public virtual object PrepareSyZdAmPodWn(string val)
        {
            return KODA.StringToDbString(val);
        }

        public virtual object PrepareSyZdAmPodWn(object val)
        {
            if (val == null)
                return null;
            return PrepareSyZdAmPodWn((string)val);
        }

        public virtual object PrepareGrZdAmNKUPWn(string val)
        {
            return KODA.StringToDbString(val);
        }

        public virtual object PrepareGrZdAmNKUPWn(object val)
        {
            if (val == null)
                return null;
            return PrepareGrZdAmNKUPWn((string)val);
        }

        public virtual object PrepareSyZdAmNKUPWn(string val)
        {
            return KODA.StringToDbString(val);
        }

        public virtual object PrepareSyZdAmNKUPWn(object val)
        {
            if (val == null)
                return null;
            return PrepareSyZdAmNKUPWn((string)val);
        }

        public virtual object PrepareRDAnalBil(string val)
        {
            return KODA.StringToDbString(val);
        }

        public virtual object PrepareRDAnalBil(object val)
        {
            if (val == null)
                return null;
            return PrepareRDAnalBil((string)val);
        }

        public virtual object PrepareRDAnalPod(string val)
        {
            return KODA.StringToDbString(val);
        }

        public virtual object PrepareRDAnalPod(object val)
        {
            if (val == null)
                return null;
            return PrepareRDAnalPod((string)val);
        }

        public virtual object PrepareRDAnalNKUP(string val)
        {
            return KODA.StringToDbString(val);
        }

        public virtual object PrepareRDAnalNKUP(object val)
        {
            if (val == null)
                return null;
            return PrepareRDAnalNKUP((string)val);
        }

        /// <summary>
        /// LiczFK is an int column. For example, 3.99 becomes 3, and null through the object
        /// overload stays null.
        /// </summary>
        public virtual object PrepareLiczFK(decimal val)
        {
            return (int)val;
        }

        public virtual object PrepareLiczFK(object val)
        {
            if (val == null)
                return null;
            return PrepareLiczFK(KODA.NumberToDecimal(val));
        }

        public virtual object PrepareNrDowFK(string val)
        {
            return KODA.StringToDbString(val);
        }

        public virtual object PrepareNrDowFK(object val)
        {
            if (val == null)
                return null;
            return PrepareNrDowFK((string)val);
        }

        /// <summary>
        /// Koment is varchar(70). No length check happens here, only the StringToDbString
        /// conversion.
        /// </summary>
        public virtual object PrepareKoment(string val)
        {
            return KODA.StringToDbString(val);
        }

        public virtual object PrepareKoment(object val)
        {
            if (val == null)
                return null;
            return PrepareKoment((string)val);
        }

        /// <summary>
        /// Registers the column under the group label PK Odpis with four delegates: a getter, a
        /// setter through the value object's property, a raw setter on field_Rok that skips that
        /// property, and a probe of its dirty flag. Both setters unbox with (int), so a boxed long
        /// or decimal throws InvalidCastException.
        /// </summary>
        public virtual void RegisterRok(FieldStack reflect)
        {
            reflect.Register("Rok", "PK Odpis", typeof(int),
                new FieldStack.GetValue(() => Rok.Rok),
                new FieldStack.SetValue(val => { Rok.Rok = (int)val; }),
                new FieldStack.SetValue(val => { Rok.field_Rok = (int)val; }),
                new FieldStack.IsDirty(() => Rok.isDirty_Rok));
        }

        public virtual void RegisterMies(FieldStack reflect)
        {
            reflect.Register("Mies", "PK Odpis", typeof(int),
                new FieldStack.GetValue(() => Mies.Miesiac),
                new FieldStack.SetValue(val => { Mies.Miesiac = (int)val; }),
                new FieldStack.SetValue(val => { Mies.field_Miesiac = (int)val; }),
                new FieldStack.IsDirty(() => Mies.isDirty_Miesiac));
        }

        /// <summary>
        /// The first setter goes through Przedmiot, which normalizes, marks the column dirty and
        /// raises the event. The second writes field_Przedmiot exactly as given: no ZeroStr, no
        /// flag, no event.
        /// </summary>
        public virtual void RegisterPrzedmiot(FieldStack reflect)
        {
            reflect.Register("Przedmiot", "PK Odpis", typeof(string),
                new FieldStack.GetValue(() => Przedmiot),
                new FieldStack.SetValue(val => { Przedmiot = (string)val; }),
                new FieldStack.SetValue(val => { field_Przedmiot = (string)val; }),
                new FieldStack.IsDirty(() => isDirty_Przedmiot));
        }

        public virtual void RegisterStrKonta(FieldStack reflect)
        {
            reflect.Register("StrKonta", "PK Odpis", typeof(string),
                new FieldStack.GetValue(() => StrKonta.Strona_Ksiegowa),
                new FieldStack.SetValue(val => { StrKonta.Strona_Ksiegowa = (string)val; }),
                new FieldStack.SetValue(val => { StrKonta.field_Strona_Ksiegowa = (string)val; }),
                new FieldStack.IsDirty(() => StrKonta.isDirty_Strona_Ksiegowa));
        }

        /// <summary>
        /// Same shape as RegisterPrzedmiot. The raw setter can leave DodKlucz unnormalized and not
        /// dirty, so Update will not send it.
        /// </summary>
        public virtual void RegisterDodKlucz(FieldStack reflect)
        {
            reflect.Register("DodKlucz", "PK Odpis", typeof(string),
                new FieldStack.GetValue(() => DodKlucz),
                new FieldStack.SetValue(val => { DodKlucz = (string)val; }),
                new FieldStack.SetValue(val => { field_DodKlucz = (string)val; }),
                new FieldStack.IsDirty(() => isDirty_DodKlucz));
        }

        public virtual void RegisterSyZak(FieldStack reflect)
        {
            reflect.Register("SyZak", "PK Odpis", typeof(int),
                new FieldStack.GetValue(() => SyZak.SY_zakladu_Z),
                new FieldStack.SetValue(val => { SyZak.SY_zakladu_Z = (int)val; }),
                new FieldStack.SetValue(val => { SyZak.field_SY_zakladu_Z = (int)val; }),
                new FieldStack.IsDirty(() => SyZak.isDirty_SY_zakladu_Z));
        }

        public virtual void RegisterSyStan(FieldStack reflect)
        {
            reflect.Register("SyStan", "PK Odpis", typeof(int),
                new FieldStack.GetValue(() => SyStan.Konto_anal_),
                new FieldStack.SetValue(val => { SyStan.Konto_anal_ = (int)val; }),
                new FieldStack.SetValue(val => { SyStan.field_Konto_anal_ = (int)val; }),
                new FieldStack.IsDirty(() => SyStan.isDirty_Konto_anal_));
        }

        public virtual void RegisterSySlow(FieldStack reflect)
        {
            reflect.Register("SySlow", "PK Odpis", typeof(string),
                new FieldStack.GetValue(() => SySlow.SySlownik),
                new FieldStack.SetValue(val => { SySlow.SySlownik = (string)val; }),
                new FieldStack.SetValue(val => { SySlow.field_SySlownik = (string)val; }),
                new FieldStack.IsDirty(() => SySlow.isDirty_SySlownik));
        }

        public virtual void RegisterNrInw(FieldStack reflect)
        {
            reflect.Register("NrInw", "PK Odpis", typeof(string),
                new FieldStack.GetValue(() => NrInw.S_Indeks),
                new FieldStack.SetValue(val => { NrInw.S_Indeks = (string)val; }),
                new FieldStack.SetValue(val => { NrInw.field_S_Indeks = (string)val; }),
                new FieldStack.IsDirty(() => NrInw.isDirty_S_Indeks));
        }

        /// <summary>
        /// Shared by the ten amount columns. The lambdas capture the DataS_Kwota that is passed in,
        /// and it stays the column's object because the data_ fields are never replaced. Values
        /// must arrive as boxed decimals, so a boxed double or int throws InvalidCastException.
        /// </summary>
        private static void RegisterKwota(FieldStack reflect, string name, DataS_Kwota kwota)
        {
            reflect.Register(name, "PK Odpis", typeof(decimal),
                new FieldStack.GetValue(() => kwota.S_Kwota),
                new FieldStack.SetValue(val => { kwota.S_Kwota = (decimal)val; }),
                new FieldStack.SetValue(val => { kwota.field_S_Kwota = (decimal)val; }),
                new FieldStack.IsDirty(() => kwota.isDirty_S_Kwota));
        }

        /// <summary>
        /// The name passed here becomes the registered name. It matches the SQL column and the
        /// Insert parameter that carry the same text.
        /// </summary>
        public virtual void RegisterAmBil(FieldStack reflect)
        {
            RegisterKwota(reflect, "AmBil", AmBil);
        }

        public virtual void RegisterAmPod(FieldStack reflect)
        {
            RegisterKwota(reflect, "AmPod", AmPod);
        }

        public virtual void RegisterAmNKUP(FieldStack reflect)
        {
            RegisterKwota(reflect, "AmNKUP", AmNKUP);
        }

        public virtual void RegisterSumKontr(FieldStack reflect)
        {
            RegisterKwota(reflect, "SumKontr", SumKontr);
        }

        public virtual void RegisterFKAmBil(FieldStack reflect)
        {
            RegisterKwota(reflect, "FKAmBil", FKAmBil);
        }

        public virtual void RegisterFKAmPod(FieldStack reflect)
        {
            RegisterKwota(reflect, "FKAmPod", FKAmPod);
        }

        public virtual void RegisterFKAmNKUP(FieldStack reflect)
        {
            RegisterKwota(reflect, "FKAmNKUP", FKAmNKUP);
        }

        public virtual void RegisterPOMFKAmBil(FieldStack reflect)
        {
            RegisterKwota(reflect, "POMFKAmBil", POMFKAmBil);
        }

        public virtual void RegisterPOMFKAmPod(FieldStack reflect)
        {
            RegisterKwota(reflect, "POMFKAmPod", POMFKAmPod);
        }

        public virtual void RegisterPOMFKAmNKUP(FieldStack reflect)
        {
            RegisterKwota(reflect, "POMFKAmNKUP", POMFKAmNKUP);
        }

        /// <summary>
        /// STAN is registered by hand, like Przedmiot, because its value and dirty flag live on
        /// this class rather than on a value object.
        /// </summary>
        public virtual void RegisterSTAN(FieldStack reflect)
        {
            reflect.Register("STAN", "PK Odpis", typeof(string),
                new FieldStack.GetValue(() => STAN),
                new FieldStack.SetValue(val => { STAN = (string)val; }),
                new FieldStack.SetValue(val => { field_STAN = (string)val; }),
                new FieldStack.IsDirty(() => isDirty_STAN));
        }

        /// <summary>
        /// Three helpers cover the three account-level types. Each is used once per group, so these
        /// helpers register eight of the nine account columns; the ninth, AmBilMa3, shares
        /// DataKonto_anal_ with SyStan, which is registered by hand.
        /// </summary>
        private static void RegisterSynt(FieldStack reflect, string name, DataKonto_synt_ konto)
        {
            reflect.Register(name, "PK Odpis", typeof(int),
                new FieldStack.GetValue(() => konto.Konto_synt_),
                new FieldStack.SetValue(val => { konto.Konto_synt_ = (int)val; }),
                new FieldStack.SetValue(val => { konto.field_Konto_synt_ = (int)val; }),
                new FieldStack.IsDirty(() => konto.isDirty_Konto_synt_));
        }

        private static void RegisterSubs(FieldStack reflect, string name, DataKonto_subs_ konto)
        {
            reflect.Register(name, "PK Odpis", typeof(int),
                new FieldStack.GetValue(() => konto.Konto_subs_),
                new FieldStack.SetValue(val => { konto.Konto_subs_ = (int)val; }),
                new FieldStack.SetValue(val => { konto.field_Konto_subs_ = (int)val; }),
                new FieldStack.IsDirty(() => konto.isDirty_Konto_subs_));
        }

        private static void RegisterAnal(FieldStack reflect, string name, DataKonto_anal_ konto)
        {
            reflect.Register(name, "PK Odpis", typeof(int),
                new FieldStack.GetValue(() => konto.Konto_anal_),
                new FieldStack.SetValue(val => { konto.Konto_anal_ = (int)val; }),
                new FieldStack.SetValue(val => { konto.field_Konto_anal_ = (int)val; }),
                new FieldStack.IsDirty(() => konto.isDirty_Konto_anal_));
        }

        /// <summary>
        /// Like every helper here, RegisterSynt registers the column as int; the value must be a
        /// boxed int.
        /// </summary>
        public virtual void RegisterAmBilMa1(FieldStack reflect)
        {
            RegisterSynt(reflect, "AmBilMa1", AmBilMa1);
        }

        public virtual void RegisterAmBilMa2(FieldStack reflect)
        {
            RegisterSubs(reflect, "AmBilMa2", AmBilMa2);
        }

        public virtual void RegisterAmBilMa3(FieldStack reflect)
        {
            RegisterAnal(reflect, "AmBilMa3", AmBilMa3);
        }

        public virtual void RegisterAmPodWn1(FieldStack reflect)
        {
            RegisterSynt(reflect, "AmPodWn1", AmPodWn1);
        }

        public virtual void RegisterAmPodWn2(FieldStack reflect)
        {
            RegisterSubs(reflect, "AmPodWn2", AmPodWn2);
        }

        public virtual void RegisterAmPodWn3(FieldStack reflect)
        {
            RegisterAnal(reflect, "AmPodWn3", AmPodWn3);
        }

        public virtual void RegisterAmNKUPWn1(FieldStack reflect)
        {
            RegisterSynt(reflect, "AmNKUPWn1", AmNKUPWn1);
        }

        public virtual void RegisterAmNKUPWn2(FieldStack reflect)
        {
            RegisterSubs(reflect, "AmNKUPWn2", AmNKUPWn2);
        }

        public virtual void RegisterAmNKUPWn3(FieldStack reflect)
        {
            RegisterAnal(reflect, "AmNKUPWn3", AmNKUPWn3);
        }

        /// <summary>
        /// RegisterGrupa and RegisterZdarzenie serve the three GrZd and SyZd pairs, registered as
        /// strings.
        /// </summary>
        private static void RegisterGrupa(FieldStack reflect, string name, DataSymb_GRZ grupa)
        {
            reflect.Register(name, "PK Odpis", typeof(string),
                new FieldStack.GetValue(() => grupa.Symb_GRZ),
                new FieldStack.SetValue(val => { grupa.Symb_GRZ = (string)val; }),
                new FieldStack.SetValue(val => { grupa.field_Symb_GRZ = (string)val; }),
                new FieldStack.IsDirty(() => grupa.isDirty_Symb_GRZ));
        }

        private static void RegisterZdarzenie(FieldStack reflect, string name, DataSYMB_Zdarzenia zdarzenie)
        {
            reflect.Register(name, "PK Odpis", typeof(string),
                new FieldStack.GetValue(() => zdarzenie.SYMB_Zdarzenia),
                new FieldStack.SetValue(val => { zdarzenie.SYMB_Zdarzenia = (string)val; }),
                new FieldStack.SetValue(val => { zdarzenie.field_SYMB_Zdarzenia = (string)val; }),
                new FieldStack.IsDirty(() => zdarzenie.isDirty_SYMB_Zdarzenia));
        }

        public virtual void RegisterGrZdAmBilMa(FieldStack reflect)
        {
            RegisterGrupa(reflect, "GrZdAmBilMa", GrZdAmBilMa);
        }

        public virtual void RegisterSyZdAmBilMa(FieldStack reflect)
        {
            RegisterZdarzenie(reflect, "SyZdAmBilMa", SyZdAmBilMa);
        }

        public virtual void RegisterGrZdAmPodWn(FieldStack reflect)
        {
            RegisterGrupa(reflect, "GrZdAmPodWn", GrZdAmPodWn);
        }

        public virtual void RegisterSyZdAmPodWn(FieldStack reflect)
        {
            RegisterZdarzenie(reflect, "SyZdAmPodWn", SyZdAmPodWn);
        }

        public virtual void RegisterGrZdAmNKUPWn(FieldStack reflect)
        {
            RegisterGrupa(reflect, "GrZdAmNKUPWn", GrZdAmNKUPWn);
        }

        public virtual void RegisterSyZdAmNKUPWn(FieldStack reflect)
        {
            RegisterZdarzenie(reflect, "SyZdAmNKUPWn", SyZdAmNKUPWn);
        }

        /// <summary>
        /// Used for the three RDAnal columns, which are char(1) in the table and registered as
        /// strings.
        /// </summary>
        private static void RegisterAnalityka(FieldStack reflect, string name, DataRD_analityk_P analityka)
        {
            reflect.Register(name, "PK Odpis", typeof(string),
                new FieldStack.GetValue(() => analityka.RD_analityk_P),
                new FieldStack.SetValue(val => { analityka.RD_analityk_P = (string)val; }),
                new FieldStack.SetValue(val => { analityka.field_RD_analityk_P = (string)val; }),
                new FieldStack.IsDirty(() => analityka.isDirty_RD_analityk_P));
        }

        public virtual void RegisterRDAnalBil(FieldStack reflect)
        {
            RegisterAnalityka(reflect, "RDAnalBil", RDAnalBil);
        }

        public virtual void RegisterRDAnalPod(FieldStack reflect)
        {
            RegisterAnalityka(reflect, "RDAnalPod", RDAnalPod);
        }

        public virtual void RegisterRDAnalNKUP(FieldStack reflect)
        {
            RegisterAnalityka(reflect, "RDAnalNKUP", RDAnalNKUP);
        }

        /// <summary>
        /// The raw setter writes field_LiczFK directly, so a value loaded this way is neither
        /// flagged dirty nor announced through eventUpdate_LiczFK.
        /// </summary>
        public virtual void RegisterLiczFK(FieldStack reflect)
        {
            reflect.Register("LiczFK", "PK Odpis", typeof(int),
                new FieldStack.GetValue(() => LiczFK),
                new FieldStack.SetValue(val => { LiczFK = (int)val; }),
                new FieldStack.SetValue(val => { field_LiczFK = (int)val; }),
                new FieldStack.IsDirty(() => isDirty_LiczFK));
        }

        public virtual void RegisterNrDowFK(FieldStack reflect)
        {
            reflect.Register("NrDowFK", "PK Odpis", typeof(string),
                new FieldStack.GetValue(() => NrDowFK.Nr_dokumentu_1),
                new FieldStack.SetValue(val => { NrDowFK.Nr_dokumentu_1 = (string)val; }),
                new FieldStack.SetValue(val => { NrDowFK.field_Nr_dokumentu_1 = (string)val; }),
                new FieldStack.IsDirty(() => NrDowFK.isDirty_Nr_dokumentu_1));
        }

        public virtual void RegisterKoment(FieldStack reflect)
        {
            reflect.Register("Koment", "PK Odpis", typeof(string),
                new FieldStack.GetValue(() => Koment.Komentarz),
                new FieldStack.SetValue(val => { Koment.Komentarz = (string)val; }),
                new FieldStack.SetValue(val => { Koment.field_Komentarz = (string)val; }),
                new FieldStack.IsDirty(() => Koment.isDirty_Komentarz));
        }

        /// <summary>
        /// Returns the base name pkodpis even while SetSource has pushed an override. SQL built
        /// here uses SourceName instead, so the two can differ during an override.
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
        /// Lists the 41 columns in table order with their SQL types and a label equal to the name.
        /// The same names and types appear in the CREATE TABLE text and the INSERT column list.
        /// Adding or changing a column means editing those, the Read, Prepare and Register methods,
        /// IsDirty, ResetDirty and Update together.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> columns = new List<SqlColumn>();
            columns.Add(new SqlColumn("Rok", "int not null", "Rok"));
            columns.Add(new SqlColumn("Mies", "int not null", "Mies"));
            columns.Add(new SqlColumn("Przedmiot", "char(1) not null", "Przedmiot"));
            columns.Add(new SqlColumn("StrKonta", "char(1) not null", "StrKonta"));
            columns.Add(new SqlColumn("DodKlucz", "varchar(30) not null", "DodKlucz"));
            columns.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
            columns.Add(new SqlColumn("SyStan", "int not null", "SyStan"));
            columns.Add(new SqlColumn("SySlow", "varchar(6) not null", "SySlow"));
            columns.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
            columns.Add(new SqlColumn("AmBil", "decimal(11,2) not null", "AmBil"));
            columns.Add(new SqlColumn("AmPod", "decimal(11,2) not null", "AmPod"));
            columns.Add(new SqlColumn("AmNKUP", "decimal(11,2) not null", "AmNKUP"));
            columns.Add(new SqlColumn("SumKontr", "decimal(11,2) not null", "SumKontr"));
            columns.Add(new SqlColumn("FKAmBil", "decimal(11,2) not null", "FKAmBil"));
            columns.Add(new SqlColumn("FKAmPod", "decimal(11,2) not null", "FKAmPod"));
            columns.Add(new SqlColumn("FKAmNKUP", "decimal(11,2) not null", "FKAmNKUP"));
            columns.Add(new SqlColumn("POMFKAmBil", "decimal(11,2) not null", "POMFKAmBil"));
            columns.Add(new SqlColumn("POMFKAmPod", "decimal(11,2) not null", "POMFKAmPod"));
            columns.Add(new SqlColumn("POMFKAmNKUP", "decimal(11,2) not null", "POMFKAmNKUP"));
            columns.Add(new SqlColumn("STAN", "varchar(1) not null", "STAN"));
            columns.Add(new SqlColumn("AmBilMa1", "int not null", "AmBilMa1"));
            columns.Add(new SqlColumn("AmBilMa2", "int not null", "AmBilMa2"));
            columns.Add(new SqlColumn("AmBilMa3", "int not null", "AmBilMa3"));
            columns.Add(new SqlColumn("AmPodWn1", "int not null", "AmPodWn1"));
            columns.Add(new SqlColumn("AmPodWn2", "int not null", "AmPodWn2"));
            columns.Add(new SqlColumn("AmPodWn3", "int not null", "AmPodWn3"));
            columns.Add(new SqlColumn("AmNKUPWn1", "int not null", "AmNKUPWn1"));
            columns.Add(new SqlColumn("AmNKUPWn2", "int not null", "AmNKUPWn2"));
            columns.Add(new SqlColumn("AmNKUPWn3", "int not null", "AmNKUPWn3"));
            columns.Add(new SqlColumn("GrZdAmBilMa", "varchar(3) not null", "GrZdAmBilMa"));
            columns.Add(new SqlColumn("SyZdAmBilMa", "varchar(15) not null", "SyZdAmBilMa"));
            columns.Add(new SqlColumn("GrZdAmPodWn", "varchar(3) not null", "GrZdAmPodWn"));
            columns.Add(new SqlColumn("SyZdAmPodWn", "varchar(15) not null", "SyZdAmPodWn"));
            columns.Add(new SqlColumn("GrZdAmNKUPWn", "varchar(3) not null", "GrZdAmNKUPWn"));
            columns.Add(new SqlColumn("SyZdAmNKUPWn", "varchar(15) not null", "SyZdAmNKUPWn"));
            columns.Add(new SqlColumn("RDAnalBil", "char(1) not null", "RDAnalBil"));
            columns.Add(new SqlColumn("RDAnalPod", "char(1) not null", "RDAnalPod"));
            columns.Add(new SqlColumn("RDAnalNKUP", "char(1) not null", "RDAnalNKUP"));
            columns.Add(new SqlColumn("LiczFK", "int not null", "LiczFK"));
            columns.Add(new SqlColumn("NrDowFK", "varchar(15) not null", "NrDowFK"));
            columns.Add(new SqlColumn("Koment", "varchar(70) not null", "Koment"));
            return columns;
        }

        /// <summary>
        /// ORs all 41 dirty flags and stops at the first true one. Four flags sit on this class and
        /// default to false; the other 37 are on the value objects.
        /// </summary>
        public virtual bool IsDirty()
        {
            return Rok.isDirty_Rok
                || Mies.isDirty_Miesiac
                || isDirty_Przedmiot
                || StrKonta.isDirty_Strona_Ksiegowa
                || isDirty_DodKlucz
                || SyZak.isDirty_SY_zakladu_Z
                || SyStan.isDirty_Konto_anal_
                || SySlow.isDirty_SySlownik
                || NrInw.isDirty_S_Indeks
                || AmBil.isDirty_S_Kwota
                || AmPod.isDirty_S_Kwota
                || AmNKUP.isDirty_S_Kwota
                || SumKontr.isDirty_S_Kwota
                || FKAmBil.isDirty_S_Kwota
                || FKAmPod.isDirty_S_Kwota
                || FKAmNKUP.isDirty_S_Kwota
                || POMFKAmBil.isDirty_S_Kwota
                || POMFKAmPod.isDirty_S_Kwota
                || POMFKAmNKUP.isDirty_S_Kwota
                || isDirty_STAN
                || AmBilMa1.isDirty_Konto_synt_
                || AmBilMa2.isDirty_Konto_subs_
                || AmBilMa3.isDirty_Konto_anal_
                || AmPodWn1.isDirty_Konto_synt_
                || AmPodWn2.isDirty_Konto_subs_
                || AmPodWn3.isDirty_Konto_anal_
                || AmNKUPWn1.isDirty_Konto_synt_
                || AmNKUPWn2.isDirty_Konto_subs_
                || AmNKUPWn3.isDirty_Konto_anal_
                || GrZdAmBilMa.isDirty_Symb_GRZ
                || SyZdAmBilMa.isDirty_SYMB_Zdarzenia
                || GrZdAmPodWn.isDirty_Symb_GRZ
                || SyZdAmPodWn.isDirty_SYMB_Zdarzenia
                || GrZdAmNKUPWn.isDirty_Symb_GRZ
                || SyZdAmNKUPWn.isDirty_SYMB_Zdarzenia
                || RDAnalBil.isDirty_RD_analityk_P
                || RDAnalPod.isDirty_RD_analityk_P
                || RDAnalNKUP.isDirty_RD_analityk_P
                || isDirty_LiczFK
                || NrDowFK.isDirty_Nr_dokumentu_1
                || Koment.isDirty_Komentarz;
        }

        /// <summary>
        /// Clears the same 41 flags that IsDirty reads. Neither Insert nor Update calls it, so
        /// writing twice without it makes the second UPDATE send the same columns again.
        /// </summary>
        public virtual void ResetDirty()
        {
            Rok.isDirty_Rok = false;
            Mies.isDirty_Miesiac = false;
            isDirty_Przedmiot = false;
            StrKonta.isDirty_Strona_Ksiegowa = false;
            isDirty_DodKlucz = false;
            SyZak.isDirty_SY_zakladu_Z = false;
            SyStan.isDirty_Konto_anal_ = false;
            SySlow.isDirty_SySlownik = false;
            NrInw.isDirty_S_Indeks = false;
            AmBil.isDirty_S_Kwota = false;
            AmPod.isDirty_S_Kwota = false;
            AmNKUP.isDirty_S_Kwota = false;
            SumKontr.isDirty_S_Kwota = false;
            FKAmBil.isDirty_S_Kwota = false;
            FKAmPod.isDirty_S_Kwota = false;
            FKAmNKUP.isDirty_S_Kwota = false;
            POMFKAmBil.isDirty_S_Kwota = false;
            POMFKAmPod.isDirty_S_Kwota = false;
            POMFKAmNKUP.isDirty_S_Kwota = false;
            isDirty_STAN = false;
            AmBilMa1.isDirty_Konto_synt_ = false;
            AmBilMa2.isDirty_Konto_subs_ = false;
            AmBilMa3.isDirty_Konto_anal_ = false;
            AmPodWn1.isDirty_Konto_synt_ = false;
            AmPodWn2.isDirty_Konto_subs_ = false;
            AmPodWn3.isDirty_Konto_anal_ = false;
            AmNKUPWn1.isDirty_Konto_synt_ = false;
            AmNKUPWn2.isDirty_Konto_subs_ = false;
            AmNKUPWn3.isDirty_Konto_anal_ = false;
            GrZdAmBilMa.isDirty_Symb_GRZ = false;
            SyZdAmBilMa.isDirty_SYMB_Zdarzenia = false;
            GrZdAmPodWn.isDirty_Symb_GRZ = false;
            SyZdAmPodWn.isDirty_SYMB_Zdarzenia = false;
            GrZdAmNKUPWn.isDirty_Symb_GRZ = false;
            SyZdAmNKUPWn.isDirty_SYMB_Zdarzenia = false;
            RDAnalBil.isDirty_RD_analityk_P = false;
            RDAnalPod.isDirty_RD_analityk_P = false;
            RDAnalNKUP.isDirty_RD_analityk_P = false;
            isDirty_LiczFK = false;
            NrDowFK.isDirty_Nr_dokumentu_1 = false;
            Koment.isDirty_Komentarz = false;
        }

        /// <summary>
        /// Pushes a table name that every instance uses for its SQL until the matching ResetSource.
        /// Pushes nest: SetSource("a") then SetSource("b") gives b; one ResetSource gives a, and a
        /// second gives pkodpis again.
        /// </summary>
        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }

        /// <summary>
        /// Removes the latest name. Calling it with nothing pushed makes RemoveAt(-1) throw
        /// ArgumentOutOfRangeException, so each call needs an earlier SetSource to pair with.
        /// </summary>
        public static void ResetSource()
        {
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }

        /// <summary>
        /// The column list that GetSource hands to DataEngine; it is not checked against
        /// GetStructure.
        /// </summary>
        public virtual void SetFields(string fields)
        {
            this.fields = fields;
        }

        /// <summary>
        /// The ordering text that GetSource passes on; GetKey returns strings of this form, such as
        /// a key order or the same order with DESC.
        /// </summary>
        public virtual void SetOrder(string order)
        {
            this.order = order;
        }

        /// <summary>
        /// Filter text that GetSource passes to DataEngine as it stands; this class builds no
        /// parameters for it.
        /// </summary>
        public virtual void SetWhereFilter(string whereFilter)
        {
            this.whereFilter = whereFilter;
        }

        /// <summary>
        /// Builds a new engine on every call from the current stored fields, order and filter and
        /// the name in effect at that moment. A SetSource after this call therefore does not change
        /// an engine already returned.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            return new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
        }

        /// <summary>
        /// GetKey answers for key numbers 1 to 4. CreateTable only checks that this count is above
        /// zero before adding the primary key.
        /// </summary>
        public virtual int KeyCount()
        {
            return 4;
        }

        /// <summary>
        /// Keys 2, 3 and 4 each sort on Rok and Mies, then an account triple and its GrZd and SyZd
        /// pair. Key 1, and any other number such as 0 or 5, falls through to the five-column
        /// primary key. When normalOrder is false, DESC is added to every column, not only the
        /// first.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            if (keyNumber == 2)
            {
                if (normalOrder)
                    return "Rok, Mies, AmBilMa1, AmBilMa2, AmBilMa3, GrZdAmBilMa, SyZdAmBilMa";
                return "Rok DESC, Mies DESC, AmBilMa1 DESC, AmBilMa2 DESC, AmBilMa3 DESC, GrZdAmBilMa DESC, SyZdAmBilMa DESC";
            }
            if (keyNumber == 3)
            {
                if (normalOrder)
                    return "Rok, Mies, AmPodWn1, AmPodWn2, AmPodWn3, GrZdAmPodWn, SyZdAmPodWn";
                return "Rok DESC, Mies DESC, AmPodWn1 DESC, AmPodWn2 DESC, AmPodWn3 DESC, GrZdAmPodWn DESC, SyZdAmPodWn DESC";
            }
            if (keyNumber == 4)
            {
                if (normalOrder)
                    return "Rok, Mies, AmNKUPWn1, AmNKUPWn2, AmNKUPWn3, GrZdAmNKUPWn, SyZdAmNKUPWn";
                return "Rok DESC, Mies DESC, AmNKUPWn1 DESC, AmNKUPWn2 DESC, AmNKUPWn3 DESC, GrZdAmNKUPWn DESC, SyZdAmNKUPWn DESC";
            }
            // The default key, on Rok, Mies, Przedmiot, StrKonta and DodKlucz, is the same five
            // columns that the stored identity, Update and Delete use, and the one CreateTable
            // makes the clustered primary key.
            if (normalOrder)
                return "Rok, Mies, Przedmiot, StrKonta, DodKlucz";
            return "Rok DESC, Mies DESC, Przedmiot DESC, StrKonta DESC, DodKlucz DESC";
        }

        /// <summary>
        /// Runs in two steps on one engine: create the table if it is missing, then add a primary
        /// key if the table has none. Both steps are guarded, so calling this again on an existing
        /// table leaves it unchanged.
        /// </summary>
        public virtual void CreateTable()
        {
            // The existence check compares TABLE_NAME with the raw name passed as @SourceName,
            // while CREATE TABLE uses the safe form. The column list repeats GetStructure in the
            // same order.
            DataEngine engine = new DataEngine(databaseName,
                "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@SourceName) CREATE TABLE " + SQLSafeSourceName +
                " (Rok int not null, Mies int not null, Przedmiot char(1) not null, StrKonta char(1) not null, DodKlucz varchar(30) not null, SyZak int not null, SyStan int not null, SySlow varchar(6) not null, NrInw varchar(10) not null, AmBil decimal(11,2) not null, AmPod decimal(11,2) not null, AmNKUP decimal(11,2) not null, SumKontr decimal(11,2) not null, FKAmBil decimal(11,2) not null, FKAmPod decimal(11,2) not null, FKAmNKUP decimal(11,2) not null, POMFKAmBil decimal(11,2) not null, POMFKAmPod decimal(11,2) not null, POMFKAmNKUP decimal(11,2) not null, STAN varchar(1) not null, AmBilMa1 int not null, AmBilMa2 int not null, AmBilMa3 int not null, AmPodWn1 int not null, AmPodWn2 int not null, AmPodWn3 int not null, AmNKUPWn1 int not null, AmNKUPWn2 int not null, AmNKUPWn3 int not null, GrZdAmBilMa varchar(3) not null, SyZdAmBilMa varchar(15) not null, GrZdAmPodWn varchar(3) not null, SyZdAmPodWn varchar(15) not null, GrZdAmNKUPWn varchar(3) not null, SyZdAmNKUPWn varchar(15) not null, RDAnalBil char(1) not null, RDAnalPod char(1) not null, RDAnalNKUP char(1) not null, LiczFK int not null, NrDowFK varchar(15) not null, Koment varchar(70) not null)");
            engine.AddKnown("SourceName", SourceName);
            engine.Execute();
            // Looks for an instance field named exactly identity on the runtime type. This class
            // declares none, since its key fields have longer names, so the lookup returns null
            // unless a derived type adds one.
            FieldInfo identityField = GetType().GetField("identity", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            bool hasIdentityColumn = identityField != null;
            // With databaseName set to AmorSQL and KeyCount returning 4, this branch runs whenever
            // the identity lookup found nothing, which for this class itself is every call.
            if (!hasIdentityColumn && databaseName != "INFRA_ROB" && KeyCount() > 0)
            {
                // Reuses the engine and its @SourceName parameter for a second guarded statement.
                // It adds a clustered primary key over GetKey(1, true), named with PK_ and the
                // current SourceName, for example PK_pkodpis made safe by MakeSafeName.
                engine.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@SourceName and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName +
                    " add constraint " + DataEngine.MakeSafeName("PK_" + SourceName) + " primary key clustered (" + GetKey(1, true) + ")");
                engine.Execute();
            }
        }

        /// <summary>
        /// Returns true when any part of the stored key is missing, which is the case for a new
        /// instance, after ResetIdentity, and before ReadIdentity or Insert. Write reads true as
        /// insert and false as update.
        /// </summary>
        public virtual bool HasIdentity()
        {
            return !identityRok.HasValue || !identityMies.HasValue || identityPrzedmiot == null || identityStrKonta == null || identityDodKlucz == null;
        }

        /// <summary>
        /// A loaded or already inserted row updates, and anything else inserts. After Insert the
        /// stored key is complete, so the next Write on the same instance takes the Update path.
        /// </summary>
        public virtual void Write()
        {
            if (HasIdentity())
                Insert();
            else
                Update();
        }

        /// <summary>
        /// Sends all 41 columns, whatever their dirty flags. It then stores the current key, but it
        /// neither clears dirty flags nor binds a view.
        /// </summary>
        public virtual void Insert()
        {
            // The INSERT lists its columns and parameters in GetStructure order, followed by
            // SELECT SCOPE_IDENTITY() in the same batch.
            DataEngine engine = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, Mies, Przedmiot, StrKonta, DodKlucz, SyZak, SyStan, SySlow, NrInw, AmBil, AmPod, AmNKUP, SumKontr, FKAmBil, FKAmPod, FKAmNKUP, POMFKAmBil, POMFKAmPod, POMFKAmNKUP, STAN, AmBilMa1, AmBilMa2, AmBilMa3, AmPodWn1, AmPodWn2, AmPodWn3, AmNKUPWn1, AmNKUPWn2, AmNKUPWn3, GrZdAmBilMa, SyZdAmBilMa, GrZdAmPodWn, SyZdAmPodWn, GrZdAmNKUPWn, SyZdAmNKUPWn, RDAnalBil, RDAnalPod, RDAnalNKUP, LiczFK, NrDowFK, Koment) VALUES (@Rok, @Mies, @Przedmiot, @StrKonta, @DodKlucz, @SyZak, @SyStan, @SySlow, @NrInw, @AmBil, @AmPod, @AmNKUP, @SumKontr, @FKAmBil, @FKAmPod, @FKAmNKUP, @POMFKAmBil, @POMFKAmPod, @POMFKAmNKUP, @STAN, @AmBilMa1, @AmBilMa2, @AmBilMa3, @AmPodWn1, @AmPodWn2, @AmPodWn3, @AmNKUPWn1, @AmNKUPWn2, @AmNKUPWn3, @GrZdAmBilMa, @SyZdAmBilMa, @GrZdAmPodWn, @SyZdAmPodWn, @GrZdAmNKUPWn, @SyZdAmNKUPWn, @RDAnalBil, @RDAnalPod, @RDAnalNKUP, @LiczFK, @NrDowFK, @Koment); SELECT SCOPE_IDENTITY();");
            // Integer and decimal values go in as they are, and every text column goes through
            // KODA.StringToDbString, matching the string Prepare methods.
            engine.AddKnown("Rok", Rok.Rok);
            engine.AddKnown("Mies", Mies.Miesiac);
            engine.AddKnown("Przedmiot", KODA.StringToDbString(Przedmiot));
            engine.AddKnown("StrKonta", KODA.StringToDbString(StrKonta.Strona_Ksiegowa));
            engine.AddKnown("DodKlucz", KODA.StringToDbString(DodKlucz));
            engine.AddKnown("SyZak", SyZak.SY_zakladu_Z);
            engine.AddKnown("SyStan", SyStan.Konto_anal_);
            engine.AddKnown("SySlow", KODA.StringToDbString(SySlow.SySlownik));
            engine.AddKnown("NrInw", KODA.StringToDbString(NrInw.S_Indeks));
            engine.AddKnown("AmBil", AmBil.S_Kwota);
            engine.AddKnown("AmPod", AmPod.S_Kwota);
            engine.AddKnown("AmNKUP", AmNKUP.S_Kwota);
            engine.AddKnown("SumKontr", SumKontr.S_Kwota);
            engine.AddKnown("FKAmBil", FKAmBil.S_Kwota);
            engine.AddKnown("FKAmPod", FKAmPod.S_Kwota);
            engine.AddKnown("FKAmNKUP", FKAmNKUP.S_Kwota);
            engine.AddKnown("POMFKAmBil", POMFKAmBil.S_Kwota);
            engine.AddKnown("POMFKAmPod", POMFKAmPod.S_Kwota);
            engine.AddKnown("POMFKAmNKUP", POMFKAmNKUP.S_Kwota);
            engine.AddKnown("STAN", KODA.StringToDbString(STAN));
            engine.AddKnown("AmBilMa1", AmBilMa1.Konto_synt_);
            engine.AddKnown("AmBilMa2", AmBilMa2.Konto_subs_);
            engine.AddKnown("AmBilMa3", AmBilMa3.Konto_anal_);
            engine.AddKnown("AmPodWn1", AmPodWn1.Konto_synt_);
            engine.AddKnown("AmPodWn2", AmPodWn2.Konto_subs_);
            engine.AddKnown("AmPodWn3", AmPodWn3.Konto_anal_);
            engine.AddKnown("AmNKUPWn1", AmNKUPWn1.Konto_synt_);
            engine.AddKnown("AmNKUPWn2", AmNKUPWn2.Konto_subs_);
            engine.AddKnown("AmNKUPWn3", AmNKUPWn3.Konto_anal_);
            engine.AddKnown("GrZdAmBilMa", KODA.StringToDbString(GrZdAmBilMa.Symb_GRZ));
            engine.AddKnown("SyZdAmBilMa", KODA.StringToDbString(SyZdAmBilMa.SYMB_Zdarzenia));
            engine.AddKnown("GrZdAmPodWn", KODA.StringToDbString(GrZdAmPodWn.Symb_GRZ));
            engine.AddKnown("SyZdAmPodWn", KODA.StringToDbString(SyZdAmPodWn.SYMB_Zdarzenia));
            engine.AddKnown("GrZdAmNKUPWn", KODA.StringToDbString(GrZdAmNKUPWn.Symb_GRZ));
            engine.AddKnown("SyZdAmNKUPWn", KODA.StringToDbString(SyZdAmNKUPWn.SYMB_Zdarzenia));
            engine.AddKnown("RDAnalBil", KODA.StringToDbString(RDAnalBil.RD_analityk_P));
            engine.AddKnown("RDAnalPod", KODA.StringToDbString(RDAnalPod.RD_analityk_P));
            engine.AddKnown("RDAnalNKUP", KODA.StringToDbString(RDAnalNKUP.RD_analityk_P));
            engine.AddKnown("LiczFK", LiczFK);
            engine.AddKnown("NrDowFK", KODA.StringToDbString(NrDowFK.Nr_dokumentu_1));
            engine.AddKnown("Koment", KODA.StringToDbString(Koment.Komentarz));
            // The batch is handed to the engine with InitSource, while Update, Delete and
            // CreateTable use Execute.
            engine.InitSource();
            // Taking the key only after the statement means a failed insert, which would throw out
            // of InitSource before reaching this line, leaves the key empty and the next Write
            // inserting again.
            UpdateIdentity();
        }

        private void AddChange(DataEngine engine, StringBuilder changes, string column, object value)
        {
            engine.AddKnown(column, value);
            if (changes.Length > 0)
                changes.Append(", ");
            changes.Append(column + "=@" + column);
            // Writes the same prepared value into the bound view's column, so the view matches
            // what was sent; with no view bound only the SQL is built.
            if (dataRowView != null)
                dataRowView[column] = value;
        }

        /// <summary>
        /// Sends only the columns flagged dirty, matched on the stored identity. Dirty flags are
        /// left as they were, and the stored identity takes the written key.
        /// </summary>
        public virtual void Update()
        {
            // The engine is created before the key check, but nothing is sent on the early-return
            // path.
            DataEngine engine = new DataEngine(databaseName);
            // Without a complete stored key there is no row to match, so this returns with no SQL,
            // no exception and no change of state.
            if (!identityRok.HasValue || !identityMies.HasValue || identityPrzedmiot == null || identityStrKonta == null || identityDodKlucz == null)
                return;
            // Collects the SET items in column order, one for each dirty flag that is true.
            StringBuilder changes = new StringBuilder();
            // Key columns can be updated too. For example, with Rok dirty the SET holds Rok=@Rok
            // while the WHERE uses @KeyRok, so the old row is matched and given the new year.
            if (Rok.isDirty_Rok)
                AddChange(engine, changes, "Rok", Rok.Rok);
            if (Mies.isDirty_Miesiac)
                AddChange(engine, changes, "Mies", Mies.Miesiac);
            if (isDirty_Przedmiot)
                AddChange(engine, changes, "Przedmiot", KODA.StringToDbString(Przedmiot));
            if (StrKonta.isDirty_Strona_Ksiegowa)
                AddChange(engine, changes, "StrKonta", KODA.StringToDbString(StrKonta.Strona_Ksiegowa));
            if (isDirty_DodKlucz)
                AddChange(engine, changes, "DodKlucz", KODA.StringToDbString(DodKlucz));
            if (SyZak.isDirty_SY_zakladu_Z)
                AddChange(engine, changes, "SyZak", SyZak.SY_zakladu_Z);
            if (SyStan.isDirty_Konto_anal_)
                AddChange(engine, changes, "SyStan", SyStan.Konto_anal_);
            if (SySlow.isDirty_SySlownik)
                AddChange(engine, changes, "SySlow", KODA.StringToDbString(SySlow.SySlownik));
            if (NrInw.isDirty_S_Indeks)
                AddChange(engine, changes, "NrInw", KODA.StringToDbString(NrInw.S_Indeks));
            if (AmBil.isDirty_S_Kwota)
                AddChange(engine, changes, "AmBil", AmBil.S_Kwota);
            if (AmPod.isDirty_S_Kwota)
                AddChange(engine, changes, "AmPod", AmPod.S_Kwota);
            if (AmNKUP.isDirty_S_Kwota)
                AddChange(engine, changes, "AmNKUP", AmNKUP.S_Kwota);
            if (SumKontr.isDirty_S_Kwota)
                AddChange(engine, changes, "SumKontr", SumKontr.S_Kwota);
            if (FKAmBil.isDirty_S_Kwota)
                AddChange(engine, changes, "FKAmBil", FKAmBil.S_Kwota);
            if (FKAmPod.isDirty_S_Kwota)
                AddChange(engine, changes, "FKAmPod", FKAmPod.S_Kwota);
            if (FKAmNKUP.isDirty_S_Kwota)
                AddChange(engine, changes, "FKAmNKUP", FKAmNKUP.S_Kwota);
            if (POMFKAmBil.isDirty_S_Kwota)
                AddChange(engine, changes, "POMFKAmBil", POMFKAmBil.S_Kwota);
            if (POMFKAmPod.isDirty_S_Kwota)
                AddChange(engine, changes, "POMFKAmPod", POMFKAmPod.S_Kwota);
            if (POMFKAmNKUP.isDirty_S_Kwota)
                AddChange(engine, changes, "POMFKAmNKUP", POMFKAmNKUP.S_Kwota);
            if (isDirty_STAN)
                AddChange(engine, changes, "STAN", KODA.StringToDbString(STAN));
            if (AmBilMa1.isDirty_Konto_synt_)
                AddChange(engine, changes, "AmBilMa1", AmBilMa1.Konto_synt_);
            if (AmBilMa2.isDirty_Konto_subs_)
                AddChange(engine, changes, "AmBilMa2", AmBilMa2.Konto_subs_);
            if (AmBilMa3.isDirty_Konto_anal_)
                AddChange(engine, changes, "AmBilMa3", AmBilMa3.Konto_anal_);
            if (AmPodWn1.isDirty_Konto_synt_)
                AddChange(engine, changes, "AmPodWn1", AmPodWn1.Konto_synt_);
            if (AmPodWn2.isDirty_Konto_subs_)
                AddChange(engine, changes, "AmPodWn2", AmPodWn2.Konto_subs_);
            if (AmPodWn3.isDirty_Konto_anal_)
                AddChange(engine, changes, "AmPodWn3", AmPodWn3.Konto_anal_);
            if (AmNKUPWn1.isDirty_Konto_synt_)
                AddChange(engine, changes, "AmNKUPWn1", AmNKUPWn1.Konto_synt_);
            if (AmNKUPWn2.isDirty_Konto_subs_)
                AddChange(engine, changes, "AmNKUPWn2", AmNKUPWn2.Konto_subs_);
            if (AmNKUPWn3.isDirty_Konto_anal_)
                AddChange(engine, changes, "AmNKUPWn3", AmNKUPWn3.Konto_anal_);
            if (GrZdAmBilMa.isDirty_Symb_GRZ)
                AddChange(engine, changes, "GrZdAmBilMa", KODA.StringToDbString(GrZdAmBilMa.Symb_GRZ));
            if (SyZdAmBilMa.isDirty_SYMB_Zdarzenia)
                AddChange(engine, changes, "SyZdAmBilMa", KODA.StringToDbString(SyZdAmBilMa.SYMB_Zdarzenia));
            if (GrZdAmPodWn.isDirty_Symb_GRZ)
                AddChange(engine, changes, "GrZdAmPodWn", KODA.StringToDbString(GrZdAmPodWn.Symb_GRZ));
            if (SyZdAmPodWn.isDirty_SYMB_Zdarzenia)
                AddChange(engine, changes, "SyZdAmPodWn", KODA.StringToDbString(SyZdAmPodWn.SYMB_Zdarzenia));
            if (GrZdAmNKUPWn.isDirty_Symb_GRZ)
                AddChange(engine, changes, "GrZdAmNKUPWn", KODA.StringToDbString(GrZdAmNKUPWn.Symb_GRZ));
            if (SyZdAmNKUPWn.isDirty_SYMB_Zdarzenia)
                AddChange(engine, changes, "SyZdAmNKUPWn", KODA.StringToDbString(SyZdAmNKUPWn.SYMB_Zdarzenia));
            if (RDAnalBil.isDirty_RD_analityk_P)
                AddChange(engine, changes, "RDAnalBil", KODA.StringToDbString(RDAnalBil.RD_analityk_P));
            if (RDAnalPod.isDirty_RD_analityk_P)
                AddChange(engine, changes, "RDAnalPod", KODA.StringToDbString(RDAnalPod.RD_analityk_P));
            if (RDAnalNKUP.isDirty_RD_analityk_P)
                AddChange(engine, changes, "RDAnalNKUP", KODA.StringToDbString(RDAnalNKUP.RD_analityk_P));
            if (isDirty_LiczFK)
                AddChange(engine, changes, "LiczFK", LiczFK);
            if (NrDowFK.isDirty_Nr_dokumentu_1)
                AddChange(engine, changes, "NrDowFK", KODA.StringToDbString(NrDowFK.Nr_dokumentu_1));
            if (Koment.isDirty_Komentarz)
                AddChange(engine, changes, "Koment", KODA.StringToDbString(Koment.Komentarz));
            // When no flag is set, no UPDATE is sent and the stored key stays as it was.
            if (changes.Length > 0)
            {
                // The key parameters use Key-prefixed names so they never collide with the SET
                // parameters of the same columns. The text key parts go through StringToDbString,
                // just as they do in Insert.
                engine.AddKnown("KeyRok", identityRok.Value);
                engine.AddKnown("KeyMies", identityMies.Value);
                engine.AddKnown("KeyPrzedmiot", KODA.StringToDbString(identityPrzedmiot));
                engine.AddKnown("KeyStrKonta", KODA.StringToDbString(identityStrKonta));
                engine.AddKnown("KeyDodKlucz", KODA.StringToDbString(identityDodKlucz));
                // Column names come from fixed literals in this class and values go in as
                // parameters; only the table name is spliced in, in its safe form.
                engine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + changes + " WHERE Rok=@KeyRok AND Mies=@KeyMies AND Przedmiot=@KeyPrzedmiot AND StrKonta=@KeyStrKonta AND DodKlucz=@KeyDodKlucz");
                engine.Execute();
                // After a successful update the stored key follows the current key fields, so a
                // renamed row is matched under its new key next time.
                UpdateIdentity();
            }
        }

        /// <summary>
        /// Deletes the row that matches the stored key, not the current key fields, so unsaved key
        /// edits have no effect on which row goes.
        /// </summary>
        public virtual void Delete()
        {
            DataEngine engine = new DataEngine(databaseName);
            // The key must be loaded or inserted first. If identityRok or identityMies is null,
            // .Value throws InvalidOperationException before any SQL runs.
            engine.AddKnown("KeyRok", identityRok.Value);
            engine.AddKnown("KeyMies", identityMies.Value);
            engine.AddKnown("KeyPrzedmiot", KODA.StringToDbString(identityPrzedmiot));
            engine.AddKnown("KeyStrKonta", KODA.StringToDbString(identityStrKonta));
            engine.AddKnown("KeyDodKlucz", KODA.StringToDbString(identityDodKlucz));
            engine.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Mies=@KeyMies AND Przedmiot=@KeyPrzedmiot AND StrKonta=@KeyStrKonta AND DodKlucz=@KeyDodKlucz");
            // After the delete, the stored key and bound view remain set. ResetIdentity clears
            // them so a later Write inserts instead of updating.
            engine.Execute();
        }
    }
}
