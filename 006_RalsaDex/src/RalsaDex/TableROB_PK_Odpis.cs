/*
 * Maps rows of the INFRA_ROB table a_rob45, or of a temporarily substituted table, onto one object
 * with 35 column values. The values live either in this class's own string and int fields, each
 * with a dirty flag and a change event, or in small Data* wrapper objects that carry their own
 * field_ and isDirty_ members. A row is loaded column by column through the Read* methods, and
 * ReadIdentity captures its five-column key Rok, Mies, Przedmiot, StrKonta, DodKlucz. Write then
 * inserts when no key has been captured and updates otherwise. Update sends only dirty columns,
 * filters on the captured key and then moves the key snapshot to the new values. A static stack of
 * table names redirects every instance's SQL until it is popped.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex {
    //--------------------------------------------------------------------------
    // Klasa reprezentuj¿ca tabelê "INFRA_ROB.dbo.a_rob45"
    //--------------------------------------------------------------------------
    public class TableROB_PK_Odpis : ISqlTable {
        // Nazwa ród³owej tabeli i jej baza
        private static string databaseName = "INFRA_ROB";
        /// <summary>
        /// The fixed table name. GetName returns it even while a temporary source is pushed,
        /// whereas every SQL statement built here goes through SourceName and so follows the pushed
        /// name.
        /// </summary>
        private static string origSourceName = "a_rob45";
        /// <summary>
        /// A stack of substitute table names shared by every instance, because it is static.
        /// SetSource pushes and ResetSource pops, so calls must be paired. A ResetSource with
        /// nothing pushed calls RemoveAt(-1), which throws ArgumentOutOfRangeException.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();

        // Formaty pól
        private const string format_Przedmiot = "U";
        /// <summary>
        /// These format constants only seed the initial field values below. The property setters
        /// further down repeat the same literal patterns instead of referencing the constants, so
        /// any change to a format has to be made in both places to stay consistent.
        /// </summary>
        private const string format_DodKlucz = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_STAN = "X";
        private const string format_KontoAmBilMa = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_KontoAmPodWn = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_KontoAmNKUPWn = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// LiczFK_String uses this pattern both to render LiczFK as text and to parse text back
        /// into it.
        /// </summary>
        private const string format_LiczFK = "##";

        // Wirtualny dostêp do podstawowej nazwy tabeli
        private string SourceName {
            get {
                // While any temporary source name has been pushed, the most recently pushed entry
                // is used for every instance, because the list is static. Otherwise the fixed table
                // name applies.
                if (tempSourceName.Count > 0)
                    return tempSourceName[tempSourceName.Count - 1];
                return origSourceName;
            }
        }
        // Stosowalna nazwa tabeli z nazw¹ podstawow¹
        private string SQLSafeSourceName {
            get { 
                // This is recomputed on every read from the current SourceName. A SetSource made
                // after the object was created therefore affects every later CREATE, INSERT,
                // UPDATE, DELETE and GetSource call.
                return DataEngine.MakeSafeName(SourceName);
            }
        }
        // Pole instancji

        private DataRok  data_Rok  = new DataRok();
        /// <summary>
        /// Each wrapper is created once and is only ever returned by its read-only accessor. Code
        /// that changes a value through the accessor therefore changes the very object that
        /// IsDirty, ResetDirty, Insert and Update inspect.
        /// </summary>
        private DataMiesiac  data_Mies  = new DataMiesiac();
        /// <summary>
        /// The field is public, so callers can write it directly. That skips the ZeroStr
        /// normalisation, the dirty flag and the change event that the Przedmiot setter applies, as
        /// the raw setter in RegisterPrzedmiot also does.
        /// </summary>
        public string field_Przedmiot = Language.ZeroStr("", format_Przedmiot);
        public string[] range_Przedmiot = new string[] { "ST", "WNP" };
        private DataStrona_Ksiegowa  data_StrKonta  = new DataStrona_Ksiegowa();
        /// <summary>
        /// Part of the five-column key, so changing it on a loaded row moves that row to a new key
        /// when Update runs.
        /// </summary>
        public string field_DodKlucz = Language.ZeroStr("", format_DodKlucz);
        private DataSY_zakladu_Z  data_SyZak  = new DataSY_zakladu_Z();
        private DataKonto_anal_  data_SyStan  = new DataKonto_anal_();
        private DataSySlownik  data_SySlow  = new DataSySlownik();
        private DataS_Indeks  data_NrInw  = new DataS_Indeks();
        private DataS_Kwota  data_AmBil  = new DataS_Kwota();
        private DataS_Kwota  data_AmPod  = new DataS_Kwota();
        private DataS_Kwota  data_AmNKUP  = new DataS_Kwota();
        private DataS_Kwota  data_SumKontr  = new DataS_Kwota();
        private DataS_Kwota  data_FKAmBil  = new DataS_Kwota();
        private DataS_Kwota  data_FKAmPod  = new DataS_Kwota();
        private DataS_Kwota  data_FKAmNKUP  = new DataS_Kwota();
        private DataS_Kwota  data_POMFKAmBil  = new DataS_Kwota();
        private DataS_Kwota  data_POMFKAmPod  = new DataS_Kwota();
        private DataS_Kwota  data_POMFKAmNKUP  = new DataS_Kwota();
        public string field_STAN = Language.ZeroStr("", format_STAN);
        public string field_KontoAmBilMa = Language.ZeroStr("", format_KontoAmBilMa);
        public string field_KontoAmPodWn = Language.ZeroStr("", format_KontoAmPodWn);
        public string field_KontoAmNKUPWn = Language.ZeroStr("", format_KontoAmNKUPWn);
        private DataSymb_GRZ  data_GrZdAmBilMa  = new DataSymb_GRZ();
        private DataSYMB_Zdarzenia  data_SyZdAmBilMa  = new DataSYMB_Zdarzenia();
        private DataSymb_GRZ  data_GrZdAmPodWn  = new DataSymb_GRZ();
        private DataSYMB_Zdarzenia  data_SyZdAmPodWn  = new DataSYMB_Zdarzenia();
        private DataSymb_GRZ  data_GrZdAmNKUPWn  = new DataSymb_GRZ();
        private DataSYMB_Zdarzenia  data_SyZdAmNKUPWn  = new DataSYMB_Zdarzenia();
        private DataRD_analityk_P  data_RDAnalBil  = new DataRD_analityk_P();
        private DataRD_analityk_P  data_RDAnalPod  = new DataRD_analityk_P();
        private DataRD_analityk_P  data_RDAnalNKUP  = new DataRD_analityk_P();
        /// <summary>
        /// Starts at 0. Unlike the string fields, it gets no format-based initial value.
        /// </summary>
        public int field_LiczFK;
        private DataNr_dokumentu_1  data_NrDowFK  = new DataNr_dokumentu_1();
        private DataKomentarz  data_Koment  = new DataKomentarz();

        // Znaczniki zmian
        public bool isDirty_Przedmiot;
        public bool isDirty_DodKlucz;
        public bool isDirty_STAN;
        public bool isDirty_KontoAmBilMa;
        public bool isDirty_KontoAmPodWn;
        public bool isDirty_KontoAmNKUPWn;
        public bool isDirty_LiczFK;

        // Buforowanie "where"
        private string whereFilter;
        // Buforowanie "fields"
        private string fields;
        // Buforowanie "order"
        private string order;

        // Buforowanie "identity"
        private DataRowView dataRowView;
        /// <summary>
        /// The key as it currently stands in the database. Update and Delete filter on it. A null
        /// in any part makes HasIdentity report true, which sends Write down the Insert path.
        /// </summary>
        private int? identityRok;
        private int? identityMies;
        private string identityPrzedmiot;
        private string identityStrKonta;
        private string identityDodKlucz;

        // Akcesory dostêpu do pól
        public virtual DataRok  Rok { get { return data_Rok; } }
        public virtual DataMiesiac  Mies { get { return data_Mies; } }
        public virtual string FormatPrzedmiot { get { return "U"; } }
        public virtual string Przedmiot {
            get {
                return field_Przedmiot;
            }
            set {
                // The incoming value is normalised with the property's format and then compared
                // with the stored one. Only a real change stores it, sets the dirty flag and
                // raises the event. Assigning the same value twice therefore raises the event
                // once.
                if (field_Przedmiot != Language.ZeroStr(value, "U")) {
                    field_Przedmiot = Language.ZeroStr(value, "U");
                    isDirty_Przedmiot = true;
                    // The event fires after the field and the flag are updated, so a handler that
                    // reads Przedmiot sees the new value. It is passed null event args.
                    if (eventUpdate_Przedmiot != null)
                        eventUpdate_Przedmiot(this, null);
                }
            }
        }
        public virtual DataStrona_Ksiegowa  StrKonta { get { return data_StrKonta; } }
        /// <summary>
        /// The same literal pattern as format_DodKlucz, returned for callers that format or
        /// validate the key text themselves.
        /// </summary>
        public virtual string FormatDodKlucz { get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; } }
        public virtual string DodKlucz {
            get {
                return field_DodKlucz;
            }
            set {
                // The rule is the same as for Przedmiot. DodKlucz is a key column, so a change
                // here alters the WHERE target only after the next Update moves the identity
                // snapshot.
                if (field_DodKlucz != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
                    field_DodKlucz = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    isDirty_DodKlucz = true;
                    if (eventUpdate_DodKlucz != null)
                        eventUpdate_DodKlucz(this, null);
                }
            }
        }
        public virtual DataSY_zakladu_Z  SyZak { get { return data_SyZak; } }
        public virtual DataKonto_anal_  SyStan { get { return data_SyStan; } }
        public virtual DataSySlownik  SySlow { get { return data_SySlow; } }
        public virtual DataS_Indeks  NrInw { get { return data_NrInw; } }
        public virtual DataS_Kwota  AmBil { get { return data_AmBil; } }
        public virtual DataS_Kwota  AmPod { get { return data_AmPod; } }
        public virtual DataS_Kwota  AmNKUP { get { return data_AmNKUP; } }
        public virtual DataS_Kwota  SumKontr { get { return data_SumKontr; } }
        public virtual DataS_Kwota  FKAmBil { get { return data_FKAmBil; } }
        public virtual DataS_Kwota  FKAmPod { get { return data_FKAmPod; } }
        public virtual DataS_Kwota  FKAmNKUP { get { return data_FKAmNKUP; } }
        public virtual DataS_Kwota  POMFKAmBil { get { return data_POMFKAmBil; } }
        public virtual DataS_Kwota  POMFKAmPod { get { return data_POMFKAmPod; } }
        public virtual DataS_Kwota  POMFKAmNKUP { get { return data_POMFKAmNKUP; } }
        public virtual string FormatSTAN { get { return "X"; } }
        /// <summary>
        /// A one-character status column (varchar(1)). Its setter follows the same normalise,
        /// compare, flag and notify sequence as the other string properties.
        /// </summary>
        public virtual string STAN {
            get {
                return field_STAN;
            }
            set {
                if (field_STAN != Language.ZeroStr(value, "X")) {
                    field_STAN = Language.ZeroStr(value, "X");
                    isDirty_STAN = true;
                    if (eventUpdate_STAN != null)
                        eventUpdate_STAN(this, null);
                }
            }
        }
        public virtual string FormatKontoAmBilMa { get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; } }
        /// <summary>
        /// Stored in the column AmBilMa1, not in a column named after the property.
        /// ReadKontoAmBilMa, Insert, Update, GetStructure and GetKey all use the column name.
        /// </summary>
        public virtual string KontoAmBilMa {
            get {
                return field_KontoAmBilMa;
            }
            set {
                if (field_KontoAmBilMa != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
                    field_KontoAmBilMa = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    isDirty_KontoAmBilMa = true;
                    if (eventUpdate_KontoAmBilMa != null)
                        eventUpdate_KontoAmBilMa(this, null);
                }
            }
        }
        public virtual string FormatKontoAmPodWn { get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; } }
        /// <summary>
        /// Maps to the column AmPodWn1. Together with GrZdAmPodWn and SyZdAmPodWn it forms sort key
        /// 3 in GetKey.
        /// </summary>
        public virtual string KontoAmPodWn {
            get {
                return field_KontoAmPodWn;
            }
            set {
                if (field_KontoAmPodWn != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
                    field_KontoAmPodWn = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    isDirty_KontoAmPodWn = true;
                    if (eventUpdate_KontoAmPodWn != null)
                        eventUpdate_KontoAmPodWn(this, null);
                }
            }
        }
        public virtual string FormatKontoAmNKUPWn { get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; } }
        /// <summary>
        /// Maps to the column AmNKUPWn1. Together with GrZdAmNKUPWn and SyZdAmNKUPWn it forms sort
        /// key 4 in GetKey.
        /// </summary>
        public virtual string KontoAmNKUPWn {
            get {
                return field_KontoAmNKUPWn;
            }
            set {
                if (field_KontoAmNKUPWn != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
                    field_KontoAmNKUPWn = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    isDirty_KontoAmNKUPWn = true;
                    if (eventUpdate_KontoAmNKUPWn != null)
                        eventUpdate_KontoAmNKUPWn(this, null);
                }
            }
        }
        public virtual DataSymb_GRZ  GrZdAmBilMa { get { return data_GrZdAmBilMa; } }
        public virtual DataSYMB_Zdarzenia  SyZdAmBilMa { get { return data_SyZdAmBilMa; } }
        public virtual DataSymb_GRZ  GrZdAmPodWn { get { return data_GrZdAmPodWn; } }
        public virtual DataSYMB_Zdarzenia  SyZdAmPodWn { get { return data_SyZdAmPodWn; } }
        public virtual DataSymb_GRZ  GrZdAmNKUPWn { get { return data_GrZdAmNKUPWn; } }
        public virtual DataSYMB_Zdarzenia  SyZdAmNKUPWn { get { return data_SyZdAmNKUPWn; } }
        public virtual DataRD_analityk_P  RDAnalBil { get { return data_RDAnalBil; } }
        public virtual DataRD_analityk_P  RDAnalPod { get { return data_RDAnalPod; } }
        public virtual DataRD_analityk_P  RDAnalNKUP { get { return data_RDAnalNKUP; } }
        public virtual string FormatLiczFK { get { return "##"; } }
        public virtual int LiczFK {
            get {
                return field_LiczFK;
            }
            set {
                // The plain int comparison has no normalisation step, so setting 3 when the field
                // is already 3 leaves isDirty_LiczFK and the event untouched.
                if (field_LiczFK != value) {
                    field_LiczFK = value;
                    isDirty_LiczFK = true;
                    if (eventUpdate_LiczFK != null)
                        eventUpdate_LiczFK(this, null);
                }
            }
        }
        public virtual string LiczFK_String {
            get {
                // The read side converts the current LiczFK to text with the two-character
                // format_LiczFK pattern.
                return Language.Str(LiczFK, format_LiczFK);
            }
            set {
                // The parsed result goes through the LiczFK property, so a value that differs
                // still sets the dirty flag and raises eventUpdate_LiczFK.
                LiczFK = Language.ValInt(value, format_LiczFK, null, 0);
            }
        }
        public virtual DataNr_dokumentu_1  NrDowFK { get { return data_NrDowFK; } }
        public virtual DataKomentarz  Koment { get { return data_Koment; } }

        // Update triggers
        public event EventHandler eventUpdate_Przedmiot;        
        public event EventHandler eventUpdate_DodKlucz;        
        public event EventHandler eventUpdate_STAN;        
        public event EventHandler eventUpdate_KontoAmBilMa;        
        public event EventHandler eventUpdate_KontoAmPodWn;        
        public event EventHandler eventUpdate_KontoAmNKUPWn;        
        public event EventHandler eventUpdate_LiczFK;

        // Eksplikacja danych obiektu
        public virtual void ResetIdentity() {
            dataRowView = null;
            identityRok = null;
            identityMies = null;
            identityPrzedmiot = null;
            identityStrKonta = null;
            identityDodKlucz = null;
        }
        /// <summary>
        /// The key is taken from the row, not from the object's fields. It therefore reflects the
        /// stored key even if the Read* calls or later edits change those fields. Call it when
        /// loading a row, otherwise Write will insert a duplicate instead of updating.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView) {
            this.dataRowView = dataRowView;
            identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
            identityMies = Storage.DbIntegerToInt(dataRowView["Mies"]);
            identityPrzedmiot = Storage.DbStringToString(dataRowView["Przedmiot"]);
            identityStrKonta = Storage.DbStringToString(dataRowView["StrKonta"]);
            identityDodKlucz = Storage.DbStringToString(dataRowView["DodKlucz"]);
        }
        /// <summary>
        /// Copies the raw field_ members rather than the properties, so the snapshot equals exactly
        /// what the last INSERT or UPDATE sent for the five key columns.
        /// </summary>
        private void UpdateIdentity() {
            identityRok = Rok.field_Rok;
            identityMies = Mies.field_Miesiac;
            identityPrzedmiot = field_Przedmiot;
            identityStrKonta = StrKonta.field_Strona_Ksiegowa;
            identityDodKlucz = field_DodKlucz;
        }

        public virtual void ReadRok(DataRowView dataRowView) {
            // Each Read* method assigns through the value property rather than the field. Any
            // value that differs from the current one is therefore marked dirty, and for this
            // class's own columns the change event fires. After a full load, ResetDirty is needed
            // so that a following Update does not resend the loaded columns.
            Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
        }
        public virtual void ReadMies(DataRowView dataRowView) {
            Mies.Miesiac = Storage.DbIntegerToInt(dataRowView["Mies"]);
        }
        public virtual void ReadPrzedmiot(DataRowView dataRowView) {
            // The loaded text passes through the Przedmiot setter, so it is normalised with the U
            // pattern before it is stored.
            Przedmiot = Storage.DbStringToString(dataRowView["Przedmiot"]);
        }
        public virtual void ReadStrKonta(DataRowView dataRowView) {
            StrKonta.Strona_Ksiegowa = Storage.DbStringToString(dataRowView["StrKonta"]);
        }
        public virtual void ReadDodKlucz(DataRowView dataRowView) {
            DodKlucz = Storage.DbStringToString(dataRowView["DodKlucz"]);
        }
        public virtual void ReadSyZak(DataRowView dataRowView) {
            SyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["SyZak"]);
        }
        public virtual void ReadSyStan(DataRowView dataRowView) {
            SyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyStan"]);
        }
        public virtual void ReadSySlow(DataRowView dataRowView) {
            SySlow.SySlownik = Storage.DbStringToString(dataRowView["SySlow"]);
        }
        public virtual void ReadNrInw(DataRowView dataRowView) {
            NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]);
        }
        public virtual void ReadAmBil(DataRowView dataRowView) {
            AmBil.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBil"]);
        }
        public virtual void ReadAmPod(DataRowView dataRowView) {
            AmPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPod"]);
        }
        public virtual void ReadAmNKUP(DataRowView dataRowView) {
            AmNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmNKUP"]);
        }
        public virtual void ReadSumKontr(DataRowView dataRowView) {
            SumKontr.S_Kwota = Storage.DbNumberToDecimal(dataRowView["SumKontr"]);
        }
        public virtual void ReadFKAmBil(DataRowView dataRowView) {
            FKAmBil.S_Kwota = Storage.DbNumberToDecimal(dataRowView["FKAmBil"]);
        }
        public virtual void ReadFKAmPod(DataRowView dataRowView) {
            FKAmPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["FKAmPod"]);
        }
        public virtual void ReadFKAmNKUP(DataRowView dataRowView) {
            FKAmNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["FKAmNKUP"]);
        }
        public virtual void ReadPOMFKAmBil(DataRowView dataRowView) {
            POMFKAmBil.S_Kwota = Storage.DbNumberToDecimal(dataRowView["POMFKAmBil"]);
        }
        public virtual void ReadPOMFKAmPod(DataRowView dataRowView) {
            POMFKAmPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["POMFKAmPod"]);
        }
        public virtual void ReadPOMFKAmNKUP(DataRowView dataRowView) {
            POMFKAmNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["POMFKAmNKUP"]);
        }
        public virtual void ReadSTAN(DataRowView dataRowView) {
            STAN = Storage.DbStringToString(dataRowView["STAN"]);
        }
        public virtual void ReadKontoAmBilMa(DataRowView dataRowView) {
            // Reads the column AmBilMa1 into KontoAmBilMa. The property name and the column name
            // differ here and in the next two readers.
            KontoAmBilMa = Storage.DbStringToString(dataRowView["AmBilMa1"]);
        }
        public virtual void ReadKontoAmPodWn(DataRowView dataRowView) {
            KontoAmPodWn = Storage.DbStringToString(dataRowView["AmPodWn1"]);
        }
        public virtual void ReadKontoAmNKUPWn(DataRowView dataRowView) {
            KontoAmNKUPWn = Storage.DbStringToString(dataRowView["AmNKUPWn1"]);
        }
        public virtual void ReadGrZdAmBilMa(DataRowView dataRowView) {
            GrZdAmBilMa.Symb_GRZ = Storage.DbStringToString(dataRowView["GrZdAmBilMa"]);
        }
        public virtual void ReadSyZdAmBilMa(DataRowView dataRowView) {
            SyZdAmBilMa.SYMB_Zdarzenia = Storage.DbStringToString(dataRowView["SyZdAmBilMa"]);
        }
        public virtual void ReadGrZdAmPodWn(DataRowView dataRowView) {
            GrZdAmPodWn.Symb_GRZ = Storage.DbStringToString(dataRowView["GrZdAmPodWn"]);
        }
        public virtual void ReadSyZdAmPodWn(DataRowView dataRowView) {
            SyZdAmPodWn.SYMB_Zdarzenia = Storage.DbStringToString(dataRowView["SyZdAmPodWn"]);
        }
        public virtual void ReadGrZdAmNKUPWn(DataRowView dataRowView) {
            GrZdAmNKUPWn.Symb_GRZ = Storage.DbStringToString(dataRowView["GrZdAmNKUPWn"]);
        }
        public virtual void ReadSyZdAmNKUPWn(DataRowView dataRowView) {
            SyZdAmNKUPWn.SYMB_Zdarzenia = Storage.DbStringToString(dataRowView["SyZdAmNKUPWn"]);
        }
        public virtual void ReadRDAnalBil(DataRowView dataRowView) {
            RDAnalBil.RD_analityk_P = Storage.DbStringToString(dataRowView["RDAnalBil"]);
        }
        public virtual void ReadRDAnalPod(DataRowView dataRowView) {
            RDAnalPod.RD_analityk_P = Storage.DbStringToString(dataRowView["RDAnalPod"]);
        }
        public virtual void ReadRDAnalNKUP(DataRowView dataRowView) {
            RDAnalNKUP.RD_analityk_P = Storage.DbStringToString(dataRowView["RDAnalNKUP"]);
        }
        public virtual void ReadLiczFK(DataRowView dataRowView) {
            // Goes through the LiczFK property, so a loaded value that differs from the current
            // one sets isDirty_LiczFK.
            LiczFK = Storage.DbIntegerToInt(dataRowView["LiczFK"]);
        }
        public virtual void ReadNrDowFK(DataRowView dataRowView) {
            NrDowFK.Nr_dokumentu_1 = Storage.DbStringToString(dataRowView["NrDowFK"]);
        }
        public virtual void ReadKoment(DataRowView dataRowView) {
            Koment.Komentarz = Storage.DbStringToString(dataRowView["Koment"]);
        }

        // Istota danych obiektu
        public virtual object PrepareRok(decimal val) {
            // The explicit decimal to Int32 cast truncates toward zero: 12.7m gives 12 and -1.5m
            // gives -1. A value outside the Int32 range throws OverflowException.
            return (Int32)val;
        }
        public virtual object PrepareRok(object val) {
            // A null input gives null. Anything else is converted with Storage.NumberToDecimal and
            // sent to the decimal overload. Because both are virtual, overriding the decimal
            // overload also changes what the object overload returns.
            if (val == null)
                return null;
            return PrepareRok(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareMies(decimal val) {
            return (Int32)val;
        }
        public virtual object PrepareMies(object val) {
            if (val == null)
                return null;
            return PrepareMies(Storage.NumberToDecimal(val));
        }
        public virtual object PreparePrzedmiot(string val) {
            // Uses the same Storage.StringToDbString conversion that Insert and Update apply to
            // this column, so prepared values match the ones written.
            return Storage.StringToDbString(val);
        }
        public virtual object PreparePrzedmiot(object val) {
            if (val == null)
                return null;
            // The object overload casts with (string)val. Any non-null value that is not a string
            // throws InvalidCastException instead of being converted.
            return PreparePrzedmiot((string)val);
        }
        public virtual object PrepareStrKonta(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareStrKonta(object val) {
            if (val == null)
                return null;
            return PrepareStrKonta((string)val);
        }
        public virtual object PrepareDodKlucz(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareDodKlucz(object val) {
            if (val == null)
                return null;
            return PrepareDodKlucz((string)val);
        }
        public virtual object PrepareSyZak(decimal val) {
            // This integer column is truncated the same way as Rok: 5.9m becomes 5.
            return (Int32)val;
        }
        public virtual object PrepareSyZak(object val) {
            if (val == null)
                return null;
            return PrepareSyZak(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareSyStan(decimal val) {
            return (Int32)val;
        }
        public virtual object PrepareSyStan(object val) {
            if (val == null)
                return null;
            return PrepareSyStan(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareSySlow(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareSySlow(object val) {
            if (val == null)
                return null;
            return PrepareSySlow((string)val);
        }
        public virtual object PrepareNrInw(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareNrInw(object val) {
            if (val == null)
                return null;
            return PrepareNrInw((string)val);
        }
        public virtual object PrepareAmBil(decimal val) {
            // Amounts pass through unchanged as boxed decimals. No rounding to the two decimal
            // places of the decimal(11,2) column happens in this method.
            return val;
        }
        public virtual object PrepareAmBil(object val) {
            if (val == null)
                return null;
            // A null input gives null. Otherwise the value is converted with
            // Storage.NumberToDecimal and returned unchanged by the decimal overload.
            return PrepareAmBil(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareAmPod(decimal val) {
            return val;
        }
        public virtual object PrepareAmPod(object val) {
            if (val == null)
                return null;
            return PrepareAmPod(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareAmNKUP(decimal val) {
            return val;
        }
        public virtual object PrepareAmNKUP(object val) {
            if (val == null)
                return null;
            return PrepareAmNKUP(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareSumKontr(decimal val) {
            return val;
        }
        public virtual object PrepareSumKontr(object val) {
            if (val == null)
                return null;
            return PrepareSumKontr(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareFKAmBil(decimal val) {
            return val;
        }
        public virtual object PrepareFKAmBil(object val) {
            if (val == null)
                return null;
            return PrepareFKAmBil(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareFKAmPod(decimal val) {
            return val;
        }
        public virtual object PrepareFKAmPod(object val) {
            if (val == null)
                return null;
            return PrepareFKAmPod(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareFKAmNKUP(decimal val) {
            return val;
        }
        public virtual object PrepareFKAmNKUP(object val) {
            if (val == null)
                return null;
            return PrepareFKAmNKUP(Storage.NumberToDecimal(val));
        }
        public virtual object PreparePOMFKAmBil(decimal val) {
            return val;
        }
        public virtual object PreparePOMFKAmBil(object val) {
            if (val == null)
                return null;
            return PreparePOMFKAmBil(Storage.NumberToDecimal(val));
        }
        public virtual object PreparePOMFKAmPod(decimal val) {
            return val;
        }
        public virtual object PreparePOMFKAmPod(object val) {
            if (val == null)
                return null;
            return PreparePOMFKAmPod(Storage.NumberToDecimal(val));
        }
        public virtual object PreparePOMFKAmNKUP(decimal val) {
            return val;
        }
        public virtual object PreparePOMFKAmNKUP(object val) {
            if (val == null)
                return null;
            return PreparePOMFKAmNKUP(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareSTAN(string val) {
            // STAN is converted like every other string column: through StringToDbString, after a
            // null check in the object overload.
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareSTAN(object val) {
            if (val == null)
                return null;
            return PrepareSTAN((string)val);
        }
        public virtual object PrepareKontoAmBilMa(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareKontoAmBilMa(object val) {
            if (val == null)
                return null;
            return PrepareKontoAmBilMa((string)val);
        }
        public virtual object PrepareKontoAmPodWn(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareKontoAmPodWn(object val) {
            if (val == null)
                return null;
            return PrepareKontoAmPodWn((string)val);
        }
        public virtual object PrepareKontoAmNKUPWn(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareKontoAmNKUPWn(object val) {
            if (val == null)
                return null;
            return PrepareKontoAmNKUPWn((string)val);
        }
        public virtual object PrepareGrZdAmBilMa(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareGrZdAmBilMa(object val) {
            if (val == null)
                return null;
            return PrepareGrZdAmBilMa((string)val);
        }
        public virtual object PrepareSyZdAmBilMa(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareSyZdAmBilMa(object val) {
            if (val == null)
                return null;
            return PrepareSyZdAmBilMa((string)val);
        }
        public virtual object PrepareGrZdAmPodWn(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareGrZdAmPodWn(object val) {
            if (val == null)
                return null;
            return PrepareGrZdAmPodWn((string)val);
        }
        public virtual object PrepareSyZdAmPodWn(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareSyZdAmPodWn(object val) {
            if (val == null)
                return null;
            return PrepareSyZdAmPodWn((string)val);
        }
        public virtual object PrepareGrZdAmNKUPWn(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareGrZdAmNKUPWn(object val) {
            if (val == null)
                return null;
            return PrepareGrZdAmNKUPWn((string)val);
        }
        public virtual object PrepareSyZdAmNKUPWn(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareSyZdAmNKUPWn(object val) {
            if (val == null)
                return null;
            return PrepareSyZdAmNKUPWn((string)val);
        }
        public virtual object PrepareRDAnalBil(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareRDAnalBil(object val) {
            if (val == null)
                return null;
            return PrepareRDAnalBil((string)val);
        }
        public virtual object PrepareRDAnalPod(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareRDAnalPod(object val) {
            if (val == null)
                return null;
            return PrepareRDAnalPod((string)val);
        }
        public virtual object PrepareRDAnalNKUP(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareRDAnalNKUP(object val) {
            if (val == null)
                return null;
            return PrepareRDAnalNKUP((string)val);
        }
        public virtual object PrepareLiczFK(decimal val) {
            // The counter follows the same Int32 truncation as the other integer columns.
            return (Int32)val;
        }
        public virtual object PrepareLiczFK(object val) {
            if (val == null)
                return null;
            return PrepareLiczFK(Storage.NumberToDecimal(val));
        }
        public virtual object PrepareNrDowFK(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareNrDowFK(object val) {
            if (val == null)
                return null;
            return PrepareNrDowFK((string)val);
        }
        public virtual object PrepareKoment(string val) {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareKoment(object val) {
            if (val == null)
                return null;
            return PrepareKoment((string)val);
        }

        // Rejestracja danych z odbiciem programu
        public virtual void RegisterRok(FieldStack reflect) {
            // Register receives the column name, the group label, the CLR type, a getter, a setter
            // that goes through the property and so marks the field dirty, a setter that writes
            // the field_ member directly, and a dirty-flag reader. The (int)val casts unbox, so a
            // boxed long or decimal throws InvalidCastException.
            reflect.Register("Rok", "ROB PK Odpis", typeof(int), () => { return Rok.Rok; }, (val) => { Rok.Rok = (int)val; }, (val) => { Rok.field_Rok = (int)val; }, () => { return Rok.isDirty_Rok; });
        }
        public virtual void RegisterMies(FieldStack reflect) {
            reflect.Register("Mies", "ROB PK Odpis", typeof(int), () => { return Mies.Miesiac; }, (val) => { Mies.Miesiac = (int)val; }, (val) => { Mies.field_Miesiac = (int)val; }, () => { return Mies.isDirty_Miesiac; });
        }
        public virtual void RegisterPrzedmiot(FieldStack reflect) {
            // The third lambda writes field_Przedmiot directly. That bypasses the U normalisation,
            // the isDirty_Przedmiot flag and eventUpdate_Przedmiot, which the second lambda's path
            // through the property applies.
            reflect.Register("Przedmiot", "ROB PK Odpis", typeof(string), () => { return Przedmiot; }, (val) => { Przedmiot = (string)val; }, (val) => { field_Przedmiot = (string)val; }, () => { return isDirty_Przedmiot; });
        }
        public virtual void RegisterStrKonta(FieldStack reflect) {
            reflect.Register("StrKonta", "ROB PK Odpis", typeof(string), () => { return StrKonta.Strona_Ksiegowa; }, (val) => { StrKonta.Strona_Ksiegowa = (string)val; }, (val) => { StrKonta.field_Strona_Ksiegowa = (string)val; }, () => { return StrKonta.isDirty_Strona_Ksiegowa; });
        }
        public virtual void RegisterDodKlucz(FieldStack reflect) {
            reflect.Register("DodKlucz", "ROB PK Odpis", typeof(string), () => { return DodKlucz; }, (val) => { DodKlucz = (string)val; }, (val) => { field_DodKlucz = (string)val; }, () => { return isDirty_DodKlucz; });
        }
        public virtual void RegisterSyZak(FieldStack reflect) {
            reflect.Register("SyZak", "ROB PK Odpis", typeof(int), () => { return SyZak.SY_zakladu_Z; }, (val) => { SyZak.SY_zakladu_Z = (int)val; }, (val) => { SyZak.field_SY_zakladu_Z = (int)val; }, () => { return SyZak.isDirty_SY_zakladu_Z; });
        }
        public virtual void RegisterSyStan(FieldStack reflect) {
            reflect.Register("SyStan", "ROB PK Odpis", typeof(int), () => { return SyStan.Konto_anal_; }, (val) => { SyStan.Konto_anal_ = (int)val; }, (val) => { SyStan.field_Konto_anal_ = (int)val; }, () => { return SyStan.isDirty_Konto_anal_; });
        }
        public virtual void RegisterSySlow(FieldStack reflect) {
            reflect.Register("SySlow", "ROB PK Odpis", typeof(string), () => { return SySlow.SySlownik; }, (val) => { SySlow.SySlownik = (string)val; }, (val) => { SySlow.field_SySlownik = (string)val; }, () => { return SySlow.isDirty_SySlownik; });
        }
        public virtual void RegisterNrInw(FieldStack reflect) {
            reflect.Register("NrInw", "ROB PK Odpis", typeof(string), () => { return NrInw.S_Indeks; }, (val) => { NrInw.S_Indeks = (string)val; }, (val) => { NrInw.field_S_Indeks = (string)val; }, () => { return NrInw.isDirty_S_Indeks; });
        }
        public virtual void RegisterAmBil(FieldStack reflect) {
            // (decimal)val is an unboxing cast, so the value must be a boxed decimal exactly. A
            // boxed double or int throws InvalidCastException.
            reflect.Register("AmBil", "ROB PK Odpis", typeof(decimal), () => { return AmBil.S_Kwota; }, (val) => { AmBil.S_Kwota = (decimal)val; }, (val) => { AmBil.field_S_Kwota = (decimal)val; }, () => { return AmBil.isDirty_S_Kwota; });
        }
        public virtual void RegisterAmPod(FieldStack reflect) {
            reflect.Register("AmPod", "ROB PK Odpis", typeof(decimal), () => { return AmPod.S_Kwota; }, (val) => { AmPod.S_Kwota = (decimal)val; }, (val) => { AmPod.field_S_Kwota = (decimal)val; }, () => { return AmPod.isDirty_S_Kwota; });
        }
        public virtual void RegisterAmNKUP(FieldStack reflect) {
            reflect.Register("AmNKUP", "ROB PK Odpis", typeof(decimal), () => { return AmNKUP.S_Kwota; }, (val) => { AmNKUP.S_Kwota = (decimal)val; }, (val) => { AmNKUP.field_S_Kwota = (decimal)val; }, () => { return AmNKUP.isDirty_S_Kwota; });
        }
        public virtual void RegisterSumKontr(FieldStack reflect) {
            reflect.Register("SumKontr", "ROB PK Odpis", typeof(decimal), () => { return SumKontr.S_Kwota; }, (val) => { SumKontr.S_Kwota = (decimal)val; }, (val) => { SumKontr.field_S_Kwota = (decimal)val; }, () => { return SumKontr.isDirty_S_Kwota; });
        }
        public virtual void RegisterFKAmBil(FieldStack reflect) {
            reflect.Register("FKAmBil", "ROB PK Odpis", typeof(decimal), () => { return FKAmBil.S_Kwota; }, (val) => { FKAmBil.S_Kwota = (decimal)val; }, (val) => { FKAmBil.field_S_Kwota = (decimal)val; }, () => { return FKAmBil.isDirty_S_Kwota; });
        }
        public virtual void RegisterFKAmPod(FieldStack reflect) {
            reflect.Register("FKAmPod", "ROB PK Odpis", typeof(decimal), () => { return FKAmPod.S_Kwota; }, (val) => { FKAmPod.S_Kwota = (decimal)val; }, (val) => { FKAmPod.field_S_Kwota = (decimal)val; }, () => { return FKAmPod.isDirty_S_Kwota; });
        }
        public virtual void RegisterFKAmNKUP(FieldStack reflect) {
            reflect.Register("FKAmNKUP", "ROB PK Odpis", typeof(decimal), () => { return FKAmNKUP.S_Kwota; }, (val) => { FKAmNKUP.S_Kwota = (decimal)val; }, (val) => { FKAmNKUP.field_S_Kwota = (decimal)val; }, () => { return FKAmNKUP.isDirty_S_Kwota; });
        }
        public virtual void RegisterPOMFKAmBil(FieldStack reflect) {
            reflect.Register("POMFKAmBil", "ROB PK Odpis", typeof(decimal), () => { return POMFKAmBil.S_Kwota; }, (val) => { POMFKAmBil.S_Kwota = (decimal)val; }, (val) => { POMFKAmBil.field_S_Kwota = (decimal)val; }, () => { return POMFKAmBil.isDirty_S_Kwota; });
        }
        public virtual void RegisterPOMFKAmPod(FieldStack reflect) {
            reflect.Register("POMFKAmPod", "ROB PK Odpis", typeof(decimal), () => { return POMFKAmPod.S_Kwota; }, (val) => { POMFKAmPod.S_Kwota = (decimal)val; }, (val) => { POMFKAmPod.field_S_Kwota = (decimal)val; }, () => { return POMFKAmPod.isDirty_S_Kwota; });
        }
        public virtual void RegisterPOMFKAmNKUP(FieldStack reflect) {
            reflect.Register("POMFKAmNKUP", "ROB PK Odpis", typeof(decimal), () => { return POMFKAmNKUP.S_Kwota; }, (val) => { POMFKAmNKUP.S_Kwota = (decimal)val; }, (val) => { POMFKAmNKUP.field_S_Kwota = (decimal)val; }, () => { return POMFKAmNKUP.isDirty_S_Kwota; });
        }
        public virtual void RegisterSTAN(FieldStack reflect) {
            // As with Przedmiot, the raw setter stores the string without the X-pattern
            // normalisation, the dirty flag or the event.
            reflect.Register("STAN", "ROB PK Odpis", typeof(string), () => { return STAN; }, (val) => { STAN = (string)val; }, (val) => { field_STAN = (string)val; }, () => { return isDirty_STAN; });
        }
        public virtual void RegisterKontoAmBilMa(FieldStack reflect) {
            reflect.Register("KontoAmBilMa", "ROB PK Odpis", typeof(string), () => { return KontoAmBilMa; }, (val) => { KontoAmBilMa = (string)val; }, (val) => { field_KontoAmBilMa = (string)val; }, () => { return isDirty_KontoAmBilMa; });
        }
        public virtual void RegisterKontoAmPodWn(FieldStack reflect) {
            reflect.Register("KontoAmPodWn", "ROB PK Odpis", typeof(string), () => { return KontoAmPodWn; }, (val) => { KontoAmPodWn = (string)val; }, (val) => { field_KontoAmPodWn = (string)val; }, () => { return isDirty_KontoAmPodWn; });
        }
        public virtual void RegisterKontoAmNKUPWn(FieldStack reflect) {
            reflect.Register("KontoAmNKUPWn", "ROB PK Odpis", typeof(string), () => { return KontoAmNKUPWn; }, (val) => { KontoAmNKUPWn = (string)val; }, (val) => { field_KontoAmNKUPWn = (string)val; }, () => { return isDirty_KontoAmNKUPWn; });
        }
        public virtual void RegisterGrZdAmBilMa(FieldStack reflect) {
            reflect.Register("GrZdAmBilMa", "ROB PK Odpis", typeof(string), () => { return GrZdAmBilMa.Symb_GRZ; }, (val) => { GrZdAmBilMa.Symb_GRZ = (string)val; }, (val) => { GrZdAmBilMa.field_Symb_GRZ = (string)val; }, () => { return GrZdAmBilMa.isDirty_Symb_GRZ; });
        }
        public virtual void RegisterSyZdAmBilMa(FieldStack reflect) {
            reflect.Register("SyZdAmBilMa", "ROB PK Odpis", typeof(string), () => { return SyZdAmBilMa.SYMB_Zdarzenia; }, (val) => { SyZdAmBilMa.SYMB_Zdarzenia = (string)val; }, (val) => { SyZdAmBilMa.field_SYMB_Zdarzenia = (string)val; }, () => { return SyZdAmBilMa.isDirty_SYMB_Zdarzenia; });
        }
        public virtual void RegisterGrZdAmPodWn(FieldStack reflect) {
            reflect.Register("GrZdAmPodWn", "ROB PK Odpis", typeof(string), () => { return GrZdAmPodWn.Symb_GRZ; }, (val) => { GrZdAmPodWn.Symb_GRZ = (string)val; }, (val) => { GrZdAmPodWn.field_Symb_GRZ = (string)val; }, () => { return GrZdAmPodWn.isDirty_Symb_GRZ; });
        }
        public virtual void RegisterSyZdAmPodWn(FieldStack reflect) {
            reflect.Register("SyZdAmPodWn", "ROB PK Odpis", typeof(string), () => { return SyZdAmPodWn.SYMB_Zdarzenia; }, (val) => { SyZdAmPodWn.SYMB_Zdarzenia = (string)val; }, (val) => { SyZdAmPodWn.field_SYMB_Zdarzenia = (string)val; }, () => { return SyZdAmPodWn.isDirty_SYMB_Zdarzenia; });
        }
        public virtual void RegisterGrZdAmNKUPWn(FieldStack reflect) {
            reflect.Register("GrZdAmNKUPWn", "ROB PK Odpis", typeof(string), () => { return GrZdAmNKUPWn.Symb_GRZ; }, (val) => { GrZdAmNKUPWn.Symb_GRZ = (string)val; }, (val) => { GrZdAmNKUPWn.field_Symb_GRZ = (string)val; }, () => { return GrZdAmNKUPWn.isDirty_Symb_GRZ; });
        }
        public virtual void RegisterSyZdAmNKUPWn(FieldStack reflect) {
            reflect.Register("SyZdAmNKUPWn", "ROB PK Odpis", typeof(string), () => { return SyZdAmNKUPWn.SYMB_Zdarzenia; }, (val) => { SyZdAmNKUPWn.SYMB_Zdarzenia = (string)val; }, (val) => { SyZdAmNKUPWn.field_SYMB_Zdarzenia = (string)val; }, () => { return SyZdAmNKUPWn.isDirty_SYMB_Zdarzenia; });
        }
        public virtual void RegisterRDAnalBil(FieldStack reflect) {
            reflect.Register("RDAnalBil", "ROB PK Odpis", typeof(string), () => { return RDAnalBil.RD_analityk_P; }, (val) => { RDAnalBil.RD_analityk_P = (string)val; }, (val) => { RDAnalBil.field_RD_analityk_P = (string)val; }, () => { return RDAnalBil.isDirty_RD_analityk_P; });
        }
        public virtual void RegisterRDAnalPod(FieldStack reflect) {
            reflect.Register("RDAnalPod", "ROB PK Odpis", typeof(string), () => { return RDAnalPod.RD_analityk_P; }, (val) => { RDAnalPod.RD_analityk_P = (string)val; }, (val) => { RDAnalPod.field_RD_analityk_P = (string)val; }, () => { return RDAnalPod.isDirty_RD_analityk_P; });
        }
        public virtual void RegisterRDAnalNKUP(FieldStack reflect) {
            reflect.Register("RDAnalNKUP", "ROB PK Odpis", typeof(string), () => { return RDAnalNKUP.RD_analityk_P; }, (val) => { RDAnalNKUP.RD_analityk_P = (string)val; }, (val) => { RDAnalNKUP.field_RD_analityk_P = (string)val; }, () => { return RDAnalNKUP.isDirty_RD_analityk_P; });
        }
        public virtual void RegisterLiczFK(FieldStack reflect) {
            // LiczFK is registered as typeof(int). Its raw setter writes field_LiczFK, skipping
            // the change comparison in the property.
            reflect.Register("LiczFK", "ROB PK Odpis", typeof(int), () => { return LiczFK; }, (val) => { LiczFK = (int)val; }, (val) => { field_LiczFK = (int)val; }, () => { return isDirty_LiczFK; });
        }
        public virtual void RegisterNrDowFK(FieldStack reflect) {
            reflect.Register("NrDowFK", "ROB PK Odpis", typeof(string), () => { return NrDowFK.Nr_dokumentu_1; }, (val) => { NrDowFK.Nr_dokumentu_1 = (string)val; }, (val) => { NrDowFK.field_Nr_dokumentu_1 = (string)val; }, () => { return NrDowFK.isDirty_Nr_dokumentu_1; });
        }
        public virtual void RegisterKoment(FieldStack reflect) {
            // This is the last of the 35 registrations. Each Register* method has to be called by
            // the owner of the FieldStack; nothing in this class calls them.
            reflect.Register("Koment", "ROB PK Odpis", typeof(string), () => { return Koment.Komentarz; }, (val) => { Koment.Komentarz = (string)val; }, (val) => { Koment.field_Komentarz = (string)val; }, () => { return Koment.isDirty_Komentarz; });
        }

        // Uú¿ycie danych instancji
        public virtual string GetName() {
            // Always the fixed name, unaffected by SetSource, unlike the table that GetSource and
            // the SQL methods use.
            return origSourceName;
        }
        public virtual string GetDatabase() {
            return databaseName;
        }
        public virtual List<SqlColumn> GetStructure() {
            // Each entry holds the column name, its SQL type and the property name. The list
            // follows the column order of CREATE TABLE and INSERT. The property name differs from
            // the column only for AmBilMa1, AmPodWn1 and AmNKUPWn1.
            List<SqlColumn> result = new List<SqlColumn>();
            result.Add(new SqlColumn("Rok", "int not null", "Rok"));
            result.Add(new SqlColumn("Mies", "int not null", "Mies"));
            result.Add(new SqlColumn("Przedmiot", "varchar(1) not null", "Przedmiot"));
            result.Add(new SqlColumn("StrKonta", "varchar(1) not null", "StrKonta"));
            result.Add(new SqlColumn("DodKlucz", "varchar(80) not null", "DodKlucz"));
            result.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
            result.Add(new SqlColumn("SyStan", "int not null", "SyStan"));
            result.Add(new SqlColumn("SySlow", "varchar(6) not null", "SySlow"));
            result.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
            result.Add(new SqlColumn("AmBil", "decimal(11,2) not null", "AmBil"));
            result.Add(new SqlColumn("AmPod", "decimal(11,2) not null", "AmPod"));
            result.Add(new SqlColumn("AmNKUP", "decimal(11,2) not null", "AmNKUP"));
            result.Add(new SqlColumn("SumKontr", "decimal(11,2) not null", "SumKontr"));
            result.Add(new SqlColumn("FKAmBil", "decimal(11,2) not null", "FKAmBil"));
            result.Add(new SqlColumn("FKAmPod", "decimal(11,2) not null", "FKAmPod"));
            result.Add(new SqlColumn("FKAmNKUP", "decimal(11,2) not null", "FKAmNKUP"));
            result.Add(new SqlColumn("POMFKAmBil", "decimal(11,2) not null", "POMFKAmBil"));
            result.Add(new SqlColumn("POMFKAmPod", "decimal(11,2) not null", "POMFKAmPod"));
            result.Add(new SqlColumn("POMFKAmNKUP", "decimal(11,2) not null", "POMFKAmNKUP"));
            result.Add(new SqlColumn("STAN", "varchar(1) not null", "STAN"));
            result.Add(new SqlColumn("AmBilMa1", "varchar(50) not null", "KontoAmBilMa"));
            result.Add(new SqlColumn("AmPodWn1", "varchar(50) not null", "KontoAmPodWn"));
            result.Add(new SqlColumn("AmNKUPWn1", "varchar(50) not null", "KontoAmNKUPWn"));
            result.Add(new SqlColumn("GrZdAmBilMa", "varchar(3) not null", "GrZdAmBilMa"));
            result.Add(new SqlColumn("SyZdAmBilMa", "varchar(15) not null", "SyZdAmBilMa"));
            result.Add(new SqlColumn("GrZdAmPodWn", "varchar(3) not null", "GrZdAmPodWn"));
            result.Add(new SqlColumn("SyZdAmPodWn", "varchar(15) not null", "SyZdAmPodWn"));
            result.Add(new SqlColumn("GrZdAmNKUPWn", "varchar(3) not null", "GrZdAmNKUPWn"));
            result.Add(new SqlColumn("SyZdAmNKUPWn", "varchar(15) not null", "SyZdAmNKUPWn"));
            result.Add(new SqlColumn("RDAnalBil", "varchar(1) not null", "RDAnalBil"));
            result.Add(new SqlColumn("RDAnalPod", "varchar(1) not null", "RDAnalPod"));
            result.Add(new SqlColumn("RDAnalNKUP", "varchar(1) not null", "RDAnalNKUP"));
            result.Add(new SqlColumn("LiczFK", "int not null", "LiczFK"));
            result.Add(new SqlColumn("NrDowFK", "varchar(15) not null", "NrDowFK"));
            result.Add(new SqlColumn("Koment", "varchar(70) not null", "Koment"));
            return result;
        }
        public virtual bool IsDirty() {
            // Ors the flags of all 35 columns, both the ones stored here and those in the
            // wrappers. One changed column, for example AmBil alone, is enough to return true.
            bool result = false;
            result = result || Rok.isDirty_Rok;
            result = result || Mies.isDirty_Miesiac;
            result = result || isDirty_Przedmiot;
            result = result || StrKonta.isDirty_Strona_Ksiegowa;
            result = result || isDirty_DodKlucz;
            result = result || SyZak.isDirty_SY_zakladu_Z;
            result = result || SyStan.isDirty_Konto_anal_;
            result = result || SySlow.isDirty_SySlownik;
            result = result || NrInw.isDirty_S_Indeks;
            result = result || AmBil.isDirty_S_Kwota;
            result = result || AmPod.isDirty_S_Kwota;
            result = result || AmNKUP.isDirty_S_Kwota;
            result = result || SumKontr.isDirty_S_Kwota;
            result = result || FKAmBil.isDirty_S_Kwota;
            result = result || FKAmPod.isDirty_S_Kwota;
            result = result || FKAmNKUP.isDirty_S_Kwota;
            result = result || POMFKAmBil.isDirty_S_Kwota;
            result = result || POMFKAmPod.isDirty_S_Kwota;
            result = result || POMFKAmNKUP.isDirty_S_Kwota;
            result = result || isDirty_STAN;
            result = result || isDirty_KontoAmBilMa;
            result = result || isDirty_KontoAmPodWn;
            result = result || isDirty_KontoAmNKUPWn;
            result = result || GrZdAmBilMa.isDirty_Symb_GRZ;
            result = result || SyZdAmBilMa.isDirty_SYMB_Zdarzenia;
            result = result || GrZdAmPodWn.isDirty_Symb_GRZ;
            result = result || SyZdAmPodWn.isDirty_SYMB_Zdarzenia;
            result = result || GrZdAmNKUPWn.isDirty_Symb_GRZ;
            result = result || SyZdAmNKUPWn.isDirty_SYMB_Zdarzenia;
            result = result || RDAnalBil.isDirty_RD_analityk_P;
            result = result || RDAnalPod.isDirty_RD_analityk_P;
            result = result || RDAnalNKUP.isDirty_RD_analityk_P;
            result = result || isDirty_LiczFK;
            result = result || NrDowFK.isDirty_Nr_dokumentu_1;
            result = result || Koment.isDirty_Komentarz;
            return result;
        }
        public virtual void ResetDirty() {
            // Clears every flag that IsDirty checks. It does not touch the key snapshot or the
            // stored row. Call it after loading and after a successful Write, so the next Update
            // sends only later changes.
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
            isDirty_KontoAmBilMa = false;
            isDirty_KontoAmPodWn = false;
            isDirty_KontoAmNKUPWn = false;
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

        // Uú¿ycie zakresu danych
        public static void SetSource(string source) {
            // Pushes a name that every instance's SourceName will return until the matching
            // ResetSource.
            tempSourceName.Add(source);
        }
        public static void ResetSource() {
            // Pops the most recent name. With two pushes, the first ResetSource goes back to the
            // earlier pushed name, not to a_rob45.
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }
        public virtual void SetFields(string fields) {
            // Only stored; the value takes effect at the next GetSource call.
            this.fields = fields;
        }
        public virtual void SetOrder(string order) {
            this.order = order;
        }
        public virtual void SetWhereFilter(string whereFilter) {
            this.whereFilter = whereFilter;
        }
        public virtual DataEngine GetSource() {
            // A new DataEngine is built on every call from the current fields, where filter, order
            // and safe table name. A filter set after an earlier GetSource call therefore applies
            // only to engines built later.
            DataEngine result = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return result;
        }
        public virtual int KeyCount() {
            // Matches the four explicit cases in GetKey. Any other number falls through to key 1.
            return 4;
        }
        public virtual string GetKey(int keyNumber, bool normalOrder) {
            // Every key starts with Rok, Mies. GetKey(3, false) returns "Rok DESC, Mies DESC,
            // AmPodWn1 DESC, GrZdAmPodWn DESC, SyZdAmPodWn DESC". Keys 2 to 4 use the column
            // names, not the Konto* property names.
            switch (keyNumber) {
                case 1:
                    if (normalOrder)
                        return "Rok, Mies, Przedmiot, StrKonta, DodKlucz";
                    return "Rok DESC, Mies DESC, Przedmiot DESC, StrKonta DESC, DodKlucz DESC";
                case 2:
                    if (normalOrder)
                        return "Rok, Mies, AmBilMa1, GrZdAmBilMa, SyZdAmBilMa";
                    return "Rok DESC, Mies DESC, AmBilMa1 DESC, GrZdAmBilMa DESC, SyZdAmBilMa DESC";
                case 3:
                    if (normalOrder)
                        return "Rok, Mies, AmPodWn1, GrZdAmPodWn, SyZdAmPodWn";
                    return "Rok DESC, Mies DESC, AmPodWn1 DESC, GrZdAmPodWn DESC, SyZdAmPodWn DESC";
                case 4:
                    if (normalOrder)
                        return "Rok, Mies, AmNKUPWn1, GrZdAmNKUPWn, SyZdAmNKUPWn";
                    return "Rok DESC, Mies DESC, AmNKUPWn1 DESC, GrZdAmNKUPWn DESC, SyZdAmNKUPWn DESC";
                // Numbers outside 1 to 4, including 0 and negatives, return the primary-key order
                // of key 1.
                default:
                    if (normalOrder)
                        return "Rok, Mies, Przedmiot, StrKonta, DodKlucz";
                    return "Rok DESC, Mies DESC, Przedmiot DESC, StrKonta DESC, DodKlucz DESC";
            }
        }

        // Utrwalenie danych
        public virtual void CreateTable() {
            // The existence test compares TABLE_NAME with the raw SourceName passed as the
            // @TableName parameter, while CREATE TABLE uses the safe form of the same name. The
            // test matches by table name only, whatever the schema. The column list must stay in
            // step with GetStructure and the INSERT list.
            DataEngine engine = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, Mies int not null, Przedmiot varchar(1) not null, StrKonta varchar(1) not null, DodKlucz varchar(80) not null, SyZak int not null, SyStan int not null, SySlow varchar(6) not null, NrInw varchar(10) not null, AmBil decimal(11,2) not null, AmPod decimal(11,2) not null, AmNKUP decimal(11,2) not null, SumKontr decimal(11,2) not null, FKAmBil decimal(11,2) not null, FKAmPod decimal(11,2) not null, FKAmNKUP decimal(11,2) not null, POMFKAmBil decimal(11,2) not null, POMFKAmPod decimal(11,2) not null, POMFKAmNKUP decimal(11,2) not null, STAN varchar(1) not null, AmBilMa1 varchar(50) not null, AmPodWn1 varchar(50) not null, AmNKUPWn1 varchar(50) not null, GrZdAmBilMa varchar(3) not null, SyZdAmBilMa varchar(15) not null, GrZdAmPodWn varchar(3) not null, SyZdAmPodWn varchar(15) not null, GrZdAmNKUPWn varchar(3) not null, SyZdAmNKUPWn varchar(15) not null, RDAnalBil varchar(1) not null, RDAnalPod varchar(1) not null, RDAnalNKUP varchar(1) not null, LiczFK int not null, NrDowFK varchar(15) not null, Koment varchar(70) not null)");
            // The parameter is bound before Execute. Without it the IF NOT EXISTS query would
            // refer to an undefined @TableName.
            engine.AddKnown("TableName", SourceName);
            engine.Execute();
        }
        public virtual bool HasIdentity() {
            // Returns true when any of the five key parts is missing, that is, when no persisted
            // row is known. A freshly constructed object or one after ResetIdentity gives true;
            // one after ReadIdentity or a successful Insert gives false.
            return !identityRok.HasValue || !identityMies.HasValue || identityPrzedmiot == null || identityStrKonta == null || identityDodKlucz == null;
        }
        public virtual void Write() {
            // True from HasIdentity sends the object to Insert; false sends it to Update. After
            // the first Write inserts, the refreshed snapshot makes a second Write update instead.
            if (HasIdentity())
                Insert();
            else
                Update();
        }
        public virtual void Insert() {
            // All 35 columns are bound whether dirty or not. Strings go through StringToDbString,
            // while ints and decimals are passed as they are. The dirty flags and the stored row
            // view are left unchanged.
            DataEngine engine = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, Mies, Przedmiot, StrKonta, DodKlucz, SyZak, SyStan, SySlow, NrInw, AmBil, AmPod, AmNKUP, SumKontr, FKAmBil, FKAmPod, FKAmNKUP, POMFKAmBil, POMFKAmPod, POMFKAmNKUP, STAN, AmBilMa1, AmPodWn1, AmNKUPWn1, GrZdAmBilMa, SyZdAmBilMa, GrZdAmPodWn, SyZdAmPodWn, GrZdAmNKUPWn, SyZdAmNKUPWn, RDAnalBil, RDAnalPod, RDAnalNKUP, LiczFK, NrDowFK, Koment) VALUES (@Rok, @Mies, @Przedmiot, @StrKonta, @DodKlucz, @SyZak, @SyStan, @SySlow, @NrInw, @AmBil, @AmPod, @AmNKUP, @SumKontr, @FKAmBil, @FKAmPod, @FKAmNKUP, @POMFKAmBil, @POMFKAmPod, @POMFKAmNKUP, @STAN, @AmBilMa1, @AmPodWn1, @AmNKUPWn1, @GrZdAmBilMa, @SyZdAmBilMa, @GrZdAmPodWn, @SyZdAmPodWn, @GrZdAmNKUPWn, @SyZdAmNKUPWn, @RDAnalBil, @RDAnalPod, @RDAnalNKUP, @LiczFK, @NrDowFK, @Koment); SELECT SCOPE_IDENTITY();");
            engine.AddKnown("Rok", Rok.Rok);
            engine.AddKnown("Mies", Mies.Miesiac);
            engine.AddKnown("Przedmiot", Storage.StringToDbString(Przedmiot));
            engine.AddKnown("StrKonta", Storage.StringToDbString(StrKonta.Strona_Ksiegowa));
            engine.AddKnown("DodKlucz", Storage.StringToDbString(DodKlucz));
            engine.AddKnown("SyZak", SyZak.SY_zakladu_Z);
            engine.AddKnown("SyStan", SyStan.Konto_anal_);
            engine.AddKnown("SySlow", Storage.StringToDbString(SySlow.SySlownik));
            engine.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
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
            engine.AddKnown("STAN", Storage.StringToDbString(STAN));
            engine.AddKnown("AmBilMa1", Storage.StringToDbString(KontoAmBilMa));
            engine.AddKnown("AmPodWn1", Storage.StringToDbString(KontoAmPodWn));
            engine.AddKnown("AmNKUPWn1", Storage.StringToDbString(KontoAmNKUPWn));
            engine.AddKnown("GrZdAmBilMa", Storage.StringToDbString(GrZdAmBilMa.Symb_GRZ));
            engine.AddKnown("SyZdAmBilMa", Storage.StringToDbString(SyZdAmBilMa.SYMB_Zdarzenia));
            engine.AddKnown("GrZdAmPodWn", Storage.StringToDbString(GrZdAmPodWn.Symb_GRZ));
            engine.AddKnown("SyZdAmPodWn", Storage.StringToDbString(SyZdAmPodWn.SYMB_Zdarzenia));
            engine.AddKnown("GrZdAmNKUPWn", Storage.StringToDbString(GrZdAmNKUPWn.Symb_GRZ));
            engine.AddKnown("SyZdAmNKUPWn", Storage.StringToDbString(SyZdAmNKUPWn.SYMB_Zdarzenia));
            engine.AddKnown("RDAnalBil", Storage.StringToDbString(RDAnalBil.RD_analityk_P));
            engine.AddKnown("RDAnalPod", Storage.StringToDbString(RDAnalPod.RD_analityk_P));
            engine.AddKnown("RDAnalNKUP", Storage.StringToDbString(RDAnalNKUP.RD_analityk_P));
            engine.AddKnown("LiczFK", LiczFK);
            engine.AddKnown("NrDowFK", Storage.StringToDbString(NrDowFK.Nr_dokumentu_1));
            engine.AddKnown("Koment", Storage.StringToDbString(Koment.Komentarz));
            // The statement runs through InitSource. The key snapshot is refreshed only after that
            // call returns, so if it throws, HasIdentity stays true and a repeated Write tries
            // another insert.
            engine.InitSource();
            // From here on Write takes the Update path, with the just-inserted key as the WHERE
            // target.
            UpdateIdentity();
        }
        public virtual void Update() {
            // The engine starts without SQL text, because the SET list is known only after the
            // dirty columns have been checked.
            DataEngine engine = new DataEngine(databaseName);
            // Returns without running anything when no key has been captured. Calling Update
            // directly on a new object therefore writes nothing; Write sends such objects to
            // Insert instead.
            if (!identityRok.HasValue || !identityMies.HasValue || identityPrzedmiot == null || identityStrKonta == null || identityDodKlucz == null)
                return;
            StringBuilder exprSQL = new StringBuilder();
            // Each dirty column follows the same steps: bind a parameter, add a comma before every
            // entry except the first, append column=@column, and copy the value into the stored
            // row. With only AmBil and STAN dirty, the SET list becomes "AmBil=@AmBil,
            // STAN=@STAN".
            if (Rok.isDirty_Rok) {
                var val = Rok.Rok;
                engine.AddKnown("Rok", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("Rok=@Rok");
                // The row view is updated only when ReadIdentity supplied one. After an Insert
                // there is none, so only the database changes.
                if (dataRowView != null) {
                    dataRowView["Rok"] = val;
                }
            }
            if (Mies.isDirty_Miesiac) {
                var val = Mies.Miesiac;
                engine.AddKnown("Mies", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("Mies=@Mies");
                if (dataRowView != null) {
                    dataRowView["Mies"] = val;
                }
            }
            if (isDirty_Przedmiot) {
                // The converted value, not the raw property, is both bound and copied into the row
                // view, so the two stay identical.
                var val = Storage.StringToDbString(Przedmiot);
                engine.AddKnown("Przedmiot", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("Przedmiot=@Przedmiot");
                if (dataRowView != null) {
                    dataRowView["Przedmiot"] = val;
                }
            }
            if (StrKonta.isDirty_Strona_Ksiegowa) {
                var val = Storage.StringToDbString(StrKonta.Strona_Ksiegowa);
                engine.AddKnown("StrKonta", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("StrKonta=@StrKonta");
                if (dataRowView != null) {
                    dataRowView["StrKonta"] = val;
                }
            }
            if (isDirty_DodKlucz) {
                var val = Storage.StringToDbString(DodKlucz);
                engine.AddKnown("DodKlucz", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("DodKlucz=@DodKlucz");
                if (dataRowView != null) {
                    dataRowView["DodKlucz"] = val;
                }
            }
            if (SyZak.isDirty_SY_zakladu_Z) {
                var val = SyZak.SY_zakladu_Z;
                engine.AddKnown("SyZak", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("SyZak=@SyZak");
                if (dataRowView != null) {
                    dataRowView["SyZak"] = val;
                }
            }
            if (SyStan.isDirty_Konto_anal_) {
                var val = SyStan.Konto_anal_;
                engine.AddKnown("SyStan", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("SyStan=@SyStan");
                if (dataRowView != null) {
                    dataRowView["SyStan"] = val;
                }
            }
            if (SySlow.isDirty_SySlownik) {
                var val = Storage.StringToDbString(SySlow.SySlownik);
                engine.AddKnown("SySlow", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("SySlow=@SySlow");
                if (dataRowView != null) {
                    dataRowView["SySlow"] = val;
                }
            }
            if (NrInw.isDirty_S_Indeks) {
                var val = Storage.StringToDbString(NrInw.S_Indeks);
                engine.AddKnown("NrInw", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("NrInw=@NrInw");
                if (dataRowView != null) {
                    dataRowView["NrInw"] = val;
                }
            }
            if (AmBil.isDirty_S_Kwota) {
                var val = AmBil.S_Kwota;
                engine.AddKnown("AmBil", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("AmBil=@AmBil");
                if (dataRowView != null) {
                    dataRowView["AmBil"] = val;
                }
            }
            if (AmPod.isDirty_S_Kwota) {
                var val = AmPod.S_Kwota;
                engine.AddKnown("AmPod", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("AmPod=@AmPod");
                if (dataRowView != null) {
                    dataRowView["AmPod"] = val;
                }
            }
            if (AmNKUP.isDirty_S_Kwota) {
                var val = AmNKUP.S_Kwota;
                engine.AddKnown("AmNKUP", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("AmNKUP=@AmNKUP");
                if (dataRowView != null) {
                    dataRowView["AmNKUP"] = val;
                }
            }
            if (SumKontr.isDirty_S_Kwota) {
                var val = SumKontr.S_Kwota;
                engine.AddKnown("SumKontr", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("SumKontr=@SumKontr");
                if (dataRowView != null) {
                    dataRowView["SumKontr"] = val;
                }
            }
            if (FKAmBil.isDirty_S_Kwota) {
                var val = FKAmBil.S_Kwota;
                engine.AddKnown("FKAmBil", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("FKAmBil=@FKAmBil");
                if (dataRowView != null) {
                    dataRowView["FKAmBil"] = val;
                }
            }
            if (FKAmPod.isDirty_S_Kwota) {
                var val = FKAmPod.S_Kwota;
                engine.AddKnown("FKAmPod", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("FKAmPod=@FKAmPod");
                if (dataRowView != null) {
                    dataRowView["FKAmPod"] = val;
                }
            }
            if (FKAmNKUP.isDirty_S_Kwota) {
                var val = FKAmNKUP.S_Kwota;
                engine.AddKnown("FKAmNKUP", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("FKAmNKUP=@FKAmNKUP");
                if (dataRowView != null) {
                    dataRowView["FKAmNKUP"] = val;
                }
            }
            if (POMFKAmBil.isDirty_S_Kwota) {
                var val = POMFKAmBil.S_Kwota;
                engine.AddKnown("POMFKAmBil", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("POMFKAmBil=@POMFKAmBil");
                if (dataRowView != null) {
                    dataRowView["POMFKAmBil"] = val;
                }
            }
            if (POMFKAmPod.isDirty_S_Kwota) {
                var val = POMFKAmPod.S_Kwota;
                engine.AddKnown("POMFKAmPod", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("POMFKAmPod=@POMFKAmPod");
                if (dataRowView != null) {
                    dataRowView["POMFKAmPod"] = val;
                }
            }
            if (POMFKAmNKUP.isDirty_S_Kwota) {
                var val = POMFKAmNKUP.S_Kwota;
                engine.AddKnown("POMFKAmNKUP", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("POMFKAmNKUP=@POMFKAmNKUP");
                if (dataRowView != null) {
                    dataRowView["POMFKAmNKUP"] = val;
                }
            }
            if (isDirty_STAN) {
                var val = Storage.StringToDbString(STAN);
                engine.AddKnown("STAN", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("STAN=@STAN");
                if (dataRowView != null) {
                    dataRowView["STAN"] = val;
                }
            }
            if (isDirty_KontoAmBilMa) {
                var val = Storage.StringToDbString(KontoAmBilMa);
                // The parameter and the row-view column use the database name AmBilMa1, not the
                // property name KontoAmBilMa.
                engine.AddKnown("AmBilMa1", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("AmBilMa1=@AmBilMa1");
                if (dataRowView != null) {
                    dataRowView["AmBilMa1"] = val;
                }
            }
            if (isDirty_KontoAmPodWn) {
                var val = Storage.StringToDbString(KontoAmPodWn);
                engine.AddKnown("AmPodWn1", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("AmPodWn1=@AmPodWn1");
                if (dataRowView != null) {
                    dataRowView["AmPodWn1"] = val;
                }
            }
            if (isDirty_KontoAmNKUPWn) {
                var val = Storage.StringToDbString(KontoAmNKUPWn);
                engine.AddKnown("AmNKUPWn1", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("AmNKUPWn1=@AmNKUPWn1");
                if (dataRowView != null) {
                    dataRowView["AmNKUPWn1"] = val;
                }
            }
            if (GrZdAmBilMa.isDirty_Symb_GRZ) {
                var val = Storage.StringToDbString(GrZdAmBilMa.Symb_GRZ);
                engine.AddKnown("GrZdAmBilMa", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("GrZdAmBilMa=@GrZdAmBilMa");
                if (dataRowView != null) {
                    dataRowView["GrZdAmBilMa"] = val;
                }
            }
            if (SyZdAmBilMa.isDirty_SYMB_Zdarzenia) {
                var val = Storage.StringToDbString(SyZdAmBilMa.SYMB_Zdarzenia);
                engine.AddKnown("SyZdAmBilMa", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("SyZdAmBilMa=@SyZdAmBilMa");
                if (dataRowView != null) {
                    dataRowView["SyZdAmBilMa"] = val;
                }
            }
            if (GrZdAmPodWn.isDirty_Symb_GRZ) {
                var val = Storage.StringToDbString(GrZdAmPodWn.Symb_GRZ);
                engine.AddKnown("GrZdAmPodWn", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("GrZdAmPodWn=@GrZdAmPodWn");
                if (dataRowView != null) {
                    dataRowView["GrZdAmPodWn"] = val;
                }
            }
            if (SyZdAmPodWn.isDirty_SYMB_Zdarzenia) {
                var val = Storage.StringToDbString(SyZdAmPodWn.SYMB_Zdarzenia);
                engine.AddKnown("SyZdAmPodWn", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("SyZdAmPodWn=@SyZdAmPodWn");
                if (dataRowView != null) {
                    dataRowView["SyZdAmPodWn"] = val;
                }
            }
            if (GrZdAmNKUPWn.isDirty_Symb_GRZ) {
                var val = Storage.StringToDbString(GrZdAmNKUPWn.Symb_GRZ);
                engine.AddKnown("GrZdAmNKUPWn", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("GrZdAmNKUPWn=@GrZdAmNKUPWn");
                if (dataRowView != null) {
                    dataRowView["GrZdAmNKUPWn"] = val;
                }
            }
            if (SyZdAmNKUPWn.isDirty_SYMB_Zdarzenia) {
                var val = Storage.StringToDbString(SyZdAmNKUPWn.SYMB_Zdarzenia);
                engine.AddKnown("SyZdAmNKUPWn", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("SyZdAmNKUPWn=@SyZdAmNKUPWn");
                if (dataRowView != null) {
                    dataRowView["SyZdAmNKUPWn"] = val;
                }
            }
            if (RDAnalBil.isDirty_RD_analityk_P) {
                var val = Storage.StringToDbString(RDAnalBil.RD_analityk_P);
                engine.AddKnown("RDAnalBil", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("RDAnalBil=@RDAnalBil");
                if (dataRowView != null) {
                    dataRowView["RDAnalBil"] = val;
                }
            }
            if (RDAnalPod.isDirty_RD_analityk_P) {
                var val = Storage.StringToDbString(RDAnalPod.RD_analityk_P);
                engine.AddKnown("RDAnalPod", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("RDAnalPod=@RDAnalPod");
                if (dataRowView != null) {
                    dataRowView["RDAnalPod"] = val;
                }
            }
            if (RDAnalNKUP.isDirty_RD_analityk_P) {
                var val = Storage.StringToDbString(RDAnalNKUP.RD_analityk_P);
                engine.AddKnown("RDAnalNKUP", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("RDAnalNKUP=@RDAnalNKUP");
                if (dataRowView != null) {
                    dataRowView["RDAnalNKUP"] = val;
                }
            }
            if (isDirty_LiczFK) {
                // LiczFK is bound as a plain int, with no StringToDbString step.
                var val = LiczFK;
                engine.AddKnown("LiczFK", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("LiczFK=@LiczFK");
                if (dataRowView != null) {
                    dataRowView["LiczFK"] = val;
                }
            }
            if (NrDowFK.isDirty_Nr_dokumentu_1) {
                var val = Storage.StringToDbString(NrDowFK.Nr_dokumentu_1);
                engine.AddKnown("NrDowFK", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("NrDowFK=@NrDowFK");
                if (dataRowView != null) {
                    dataRowView["NrDowFK"] = val;
                }
            }
            if (Koment.isDirty_Komentarz) {
                var val = Storage.StringToDbString(Koment.Komentarz);
                engine.AddKnown("Koment", val);
                if (exprSQL.Length > 0)
                    exprSQL.Append(", ");
                exprSQL.Append("Koment=@Koment");
                if (dataRowView != null) {
                    dataRowView["Koment"] = val;
                }
            }
            // With no dirty column, nothing is executed and the key snapshot stays as it is.
            if (exprSQL.Length > 0) {
                // Separate Key-prefixed parameters let the key columns themselves be updated. If
                // Rok changes from 2022 to 2023, the SET part binds @Rok to 2023 while WHERE
                // Rok=@KeyRok still matches the stored 2022.
                engine.AddKnown("KeyRok", identityRok.Value);
                engine.AddKnown("KeyMies", identityMies.Value);
                engine.AddKnown("KeyPrzedmiot", Storage.StringToDbString(identityPrzedmiot));
                engine.AddKnown("KeyStrKonta", Storage.StringToDbString(identityStrKonta));
                engine.AddKnown("KeyDodKlucz", Storage.StringToDbString(identityDodKlucz));
                // The WHERE clause uses all five captured key parts, so it targets the row as it
                // was stored, not the edited field values.
                engine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + exprSQL + " WHERE Rok=@KeyRok AND Mies=@KeyMies AND Przedmiot=@KeyPrzedmiot AND StrKonta=@KeyStrKonta AND DodKlucz=@KeyDodKlucz");
                engine.Execute();
                // Moves the snapshot to the values just written so the next Update targets the
                // renamed key. The dirty flags stay set, so without ResetDirty the same columns
                // are sent again.
                UpdateIdentity();
            }
        }
        public virtual void Delete() {
            // Needs a captured identity. Calling .Value on an unset part throws
            // InvalidOperationException before any SQL is built.
            DataEngine engine = new DataEngine(databaseName);
            engine.AddKnown("KeyRok", identityRok.Value);
            engine.AddKnown("KeyMies", identityMies.Value);
            engine.AddKnown("KeyPrzedmiot", Storage.StringToDbString(identityPrzedmiot));
            engine.AddKnown("KeyStrKonta", Storage.StringToDbString(identityStrKonta));
            engine.AddKnown("KeyDodKlucz", Storage.StringToDbString(identityDodKlucz));
            // Deletes by the captured five-column key. The snapshot and the stored row are kept
            // afterwards, so HasIdentity still returns false and a later Write would try to update
            // the deleted key.
            engine.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Mies=@KeyMies AND Przedmiot=@KeyPrzedmiot AND StrKonta=@KeyStrKonta AND DodKlucz=@KeyDodKlucz");
            engine.Execute();
        }
    }
}
