/*
 * Maps rows of the stankosz table in the AmorSQL database to one object per row and writes changes
 * back with parameterized SQL. Each column's value lives in its own holder object with a dirty
 * flag. The Read methods fill the holders from a DataRowView, the Register methods expose them to
 * a FieldStack, and IsDirty and ResetDirty scan all sixteen flags. The key columns Rok, SyZak and
 * SyStan are copied into nullable identity values by ReadIdentity or after Insert, and Write
 * inserts when any of them is missing and updates otherwise. Update and Delete find the row by
 * those stored keys, so ReadIdentity or Insert must run first; a static stack set by SetSource and
 * ResetSource can swap the table name for every instance.
 */
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
  // Generated class based on the stankosz table
  
  public class TableStanKosz : ISqlTable
  {
    /// <summary>
    /// Static and assigned only here, so every DataEngine built by this class targets the same
    /// database, and the INFRA_ROB test in CreateTable is always passed.
    /// </summary>
    static string databaseName = "AmorSQL";
    /// <summary>
    /// GetName returns this name as is, even while SetSource has pushed another name that the SQL
    /// statements use.
    /// </summary>
    static string origSourceName = "stankosz";
    /// <summary>
    /// Static stack shared by all instances and threads of this class: SetSource pushes onto it and
    /// ResetSource pops from it, so nested overrides unwind in reverse order.
    /// </summary>
    static List<string> tempSourceName = new List<string>();
    /// <summary>
    /// The most recent name pushed by SetSource wins while the list is non-empty, and
    /// origSourceName is used once the list is empty.
    /// </summary>
    string SourceName { get { return tempSourceName.Count > 0 ? tempSourceName[tempSourceName.Count - 1] : origSourceName; } }
    /// <summary>
    /// Every SQL text below puts this escaped form in the statement, except the INFORMATION_SCHEMA
    /// lookups and the constraint name in CreateTable, which use the raw SourceName.
    /// </summary>
    string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }

    // Fields
    private string whereFilter;
    /// <summary>
    /// These three strings, with whereFilter above, stay null until their setters run and are read
    /// only by GetSource, which hands them to the DataEngine unchanged.
    /// </summary>
    private string fields;
    private string order;
    /// <summary>
    /// The row view passed to ReadIdentity; Update writes each changed value into it so the loaded
    /// row matches the database, and ResetIdentity sets it to null to stop that.
    /// </summary>
    private DataRowView dataRowView;

    // Fields
      DataRok data_Rok = new DataRok();
      DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
      /// <summary>
      /// SyStan, Wyp3 and Umorz3 share one holder type, and Wyp1/Umorz1 and Wyp2/Umorz2 do too, but
      /// each column gets its own instance, so their dirty flags are separate.
      /// </summary>
      DataKonto_anal_ data_SyStan = new DataKonto_anal_();
      Datanazwa_1 data_NaStan = new Datanazwa_1();
      DataUlica data_AdStan = new DataUlica();
      DataTak_Nie_P data_Zlecenia = new DataTak_Nie_P();
      DataKomentarz data_Opis1 = new DataKomentarz();
      DataKomentarz data_Opis2 = new DataKomentarz();
      DataKomentarz data_Opis3 = new DataKomentarz();
      DataLp_dziennika data_LpDzWyp = new DataLp_dziennika();
      DataKonto_synt_ data_Wyp1 = new DataKonto_synt_();
      DataKonto_subs_ data_Wyp2 = new DataKonto_subs_();
      DataKonto_anal_ data_Wyp3 = new DataKonto_anal_();
      DataKonto_synt_ data_Umorz1 = new DataKonto_synt_();
      DataKonto_subs_ data_Umorz2 = new DataKonto_subs_();
      DataKonto_anal_ data_Umorz3 = new DataKonto_anal_();

    // Properties

    public virtual DataRok Rok { get { return data_Rok; } }
    public virtual DataSY_zakladu_Z SyZak { get { return data_SyZak; } }
    public virtual DataKonto_anal_ SyStan { get { return data_SyStan; } }
    public virtual Datanazwa_1 NaStan { get { return data_NaStan; } }
    public virtual DataUlica AdStan { get { return data_AdStan; } }
    public virtual DataTak_Nie_P Zlecenia { get { return data_Zlecenia; } }
    public virtual DataKomentarz Opis1 { get { return data_Opis1; } }
    public virtual DataKomentarz Opis2 { get { return data_Opis2; } }
    public virtual DataKomentarz Opis3 { get { return data_Opis3; } }
    public virtual DataLp_dziennika LpDzWyp { get { return data_LpDzWyp; } }
    public virtual DataKonto_synt_ Wyp1 { get { return data_Wyp1; } }
    public virtual DataKonto_subs_ Wyp2 { get { return data_Wyp2; } }
    public virtual DataKonto_anal_ Wyp3 { get { return data_Wyp3; } }
    public virtual DataKonto_synt_ Umorz1 { get { return data_Umorz1; } }
    public virtual DataKonto_subs_ Umorz2 { get { return data_Umorz2; } }
    public virtual DataKonto_anal_ Umorz3 { get { return data_Umorz3; } }

    // Identity part

    private int? identityRok;
    /// <summary>
    /// With identityRok above, these hold the key of the stored row that Update and Delete put in
    /// their WHERE clauses; null means no row has been read or inserted through this object.
    /// </summary>
    private int? identitySyZak;
    private int? identitySyStan;
    public virtual void ResetIdentity()
    {
      // Clearing both the row view and all three keys makes the next Write call Insert instead of
      // Update.
      dataRowView = null;
      identityRok = null;
      identitySyZak = null;
      identitySyStan = null;
    }
    public virtual void ReadIdentity(DataRowView dataRowView)
    {
      // Only the key columns are read here; the other columns need their own Read calls to fill
      // the holders.
      this.dataRowView = dataRowView;
      identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
      identitySyZak = Storage.DbIntegerToInt(dataRowView["SyZak"]);
      identitySyStan = Storage.DbIntegerToInt(dataRowView["SyStan"]);
    }
    private void UpdateIdentity()
    {
      // Reads the field_ members, not the properties, so the keys recorded after Insert are
      // whatever those members hold at that moment.
      identityRok = Rok.field_Rok;
      identitySyZak = SyZak.field_SY_zakladu_Z;
      identitySyStan = SyStan.field_Konto_anal_;
    }

    // Read DataRowView parts
    public virtual void ReadRok(DataRowView dataRowView) { this.Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]); }
    /// <summary>
    /// Each Read method converts one column of the row view with the matching Storage helper and
    /// assigns it through the holder's property.
    /// </summary>
    public virtual void ReadSyZak(DataRowView dataRowView) { this.SyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["SyZak"]); }
    public virtual void ReadSyStan(DataRowView dataRowView) { this.SyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyStan"]); }
    public virtual void ReadNaStan(DataRowView dataRowView) { this.NaStan.nazwa_1 = Storage.DbStringToString(dataRowView["NaStan"]); }
    public virtual void ReadAdStan(DataRowView dataRowView) { this.AdStan.Ulica = Storage.DbStringToString(dataRowView["AdStan"]); }
    public virtual void ReadZlecenia(DataRowView dataRowView) { this.Zlecenia.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Zlecenia"]); }
    public virtual void ReadOpis1(DataRowView dataRowView) { this.Opis1.Komentarz = Storage.DbStringToString(dataRowView["Opis1"]); }
    public virtual void ReadOpis2(DataRowView dataRowView) { this.Opis2.Komentarz = Storage.DbStringToString(dataRowView["Opis2"]); }
    public virtual void ReadOpis3(DataRowView dataRowView) { this.Opis3.Komentarz = Storage.DbStringToString(dataRowView["Opis3"]); }
    public virtual void ReadLpDzWyp(DataRowView dataRowView) { this.LpDzWyp.Lp_dziennika = Storage.DbIntegerToInt(dataRowView["LpDzWyp"]); }
    public virtual void ReadWyp1(DataRowView dataRowView) { this.Wyp1.Konto_synt_ = Storage.DbIntegerToInt(dataRowView["Wyp1"]); }
    public virtual void ReadWyp2(DataRowView dataRowView) { this.Wyp2.Konto_subs_ = Storage.DbIntegerToInt(dataRowView["Wyp2"]); }
    public virtual void ReadWyp3(DataRowView dataRowView) { this.Wyp3.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["Wyp3"]); }
    public virtual void ReadUmorz1(DataRowView dataRowView) { this.Umorz1.Konto_synt_ = Storage.DbIntegerToInt(dataRowView["Umorz1"]); }
    public virtual void ReadUmorz2(DataRowView dataRowView) { this.Umorz2.Konto_subs_ = Storage.DbIntegerToInt(dataRowView["Umorz2"]); }
    public virtual void ReadUmorz3(DataRowView dataRowView) { this.Umorz3.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["Umorz3"]); }

    // Write DataEngine parts

    public virtual object PrepareRok(decimal val) { return (int)val; }
    /// <summary>
    /// The object overloads pass null through as null; any other value goes through
    /// Storage.NumberToDecimal and then the decimal overload, whose cast drops the fraction toward
    /// zero (12.7 becomes 12) and throws OverflowException beyond the int range.
    /// </summary>
    public virtual object PrepareRok(object val) { return val == null ? null : PrepareRok(Storage.NumberToDecimal(val)); }
    public virtual object PrepareSyZak(decimal val) { return (int)val; }
    public virtual object PrepareSyZak(object val) { return val == null ? null : PrepareSyZak(Storage.NumberToDecimal(val)); }
    public virtual object PrepareSyStan(decimal val) { return (int)val; }
    public virtual object PrepareSyStan(object val) { return val == null ? null : PrepareSyStan(Storage.NumberToDecimal(val)); }
    public virtual object PrepareNaStan(string val) { return Storage.StringToDbString(val); }
    /// <summary>
    /// The string and bool object overloads cast directly, so a non-null value of another type
    /// throws InvalidCastException instead of being converted.
    /// </summary>
    public virtual object PrepareNaStan(object val) { return val == null ? null : PrepareNaStan((string)val); }
    public virtual object PrepareAdStan(string val) { return Storage.StringToDbString(val); }
    public virtual object PrepareAdStan(object val) { return val == null ? null : PrepareAdStan((string)val); }
    public virtual object PrepareZlecenia(bool val) { return Storage.BooleanToDbBit(val); }
    public virtual object PrepareZlecenia(object val) { return val == null ? null : PrepareZlecenia((bool)val); }
    public virtual object PrepareOpis1(string val) { return Storage.StringToDbString(val); }
    public virtual object PrepareOpis1(object val) { return val == null ? null : PrepareOpis1((string)val); }
    public virtual object PrepareOpis2(string val) { return Storage.StringToDbString(val); }
    public virtual object PrepareOpis2(object val) { return val == null ? null : PrepareOpis2((string)val); }
    public virtual object PrepareOpis3(string val) { return Storage.StringToDbString(val); }
    public virtual object PrepareOpis3(object val) { return val == null ? null : PrepareOpis3((string)val); }
    public virtual object PrepareLpDzWyp(decimal val) { return (int)val; }
    public virtual object PrepareLpDzWyp(object val) { return val == null ? null : PrepareLpDzWyp(Storage.NumberToDecimal(val)); }
    public virtual object PrepareWyp1(decimal val) { return (int)val; }
    public virtual object PrepareWyp1(object val) { return val == null ? null : PrepareWyp1(Storage.NumberToDecimal(val)); }
    public virtual object PrepareWyp2(decimal val) { return (int)val; }
    public virtual object PrepareWyp2(object val) { return val == null ? null : PrepareWyp2(Storage.NumberToDecimal(val)); }
    public virtual object PrepareWyp3(decimal val) { return (int)val; }
    public virtual object PrepareWyp3(object val) { return val == null ? null : PrepareWyp3(Storage.NumberToDecimal(val)); }
    public virtual object PrepareUmorz1(decimal val) { return (int)val; }
    public virtual object PrepareUmorz1(object val) { return val == null ? null : PrepareUmorz1(Storage.NumberToDecimal(val)); }
    public virtual object PrepareUmorz2(decimal val) { return (int)val; }
    public virtual object PrepareUmorz2(object val) { return val == null ? null : PrepareUmorz2(Storage.NumberToDecimal(val)); }
    public virtual object PrepareUmorz3(decimal val) { return (int)val; }
    public virtual object PrepareUmorz3(object val) { return val == null ? null : PrepareUmorz3(Storage.NumberToDecimal(val)); }

    // Register reflection parts
    public virtual void RegisterRok(FieldStack reflect)
    {
      // Registers the column name, the label StanKosz, the CLR type and four delegates: a getter,
      // a setter through the property, a setter on the field_ member, and a dirty check. The
      // setters unbox with (int)val, so a boxed long or decimal throws InvalidCastException.
      reflect.Register("Rok", "StanKosz", typeof(int), 
        () => { return Rok.Rok; },
        (object val) => { Rok.Rok = (int)val; },
        (object val) => { Rok.field_Rok = (int)val; },
        () => { return Rok.isDirty_Rok; });
    }
    public virtual void RegisterSyZak(FieldStack reflect)
    {
      reflect.Register("SyZak", "StanKosz", typeof(int), 
        () => { return SyZak.SY_zakladu_Z; },
        (object val) => { SyZak.SY_zakladu_Z = (int)val; },
        (object val) => { SyZak.field_SY_zakladu_Z = (int)val; },
        () => { return SyZak.isDirty_SY_zakladu_Z; });
    }
    public virtual void RegisterSyStan(FieldStack reflect)
    {
      reflect.Register("SyStan", "StanKosz", typeof(int), 
        () => { return SyStan.Konto_anal_; },
        (object val) => { SyStan.Konto_anal_ = (int)val; },
        (object val) => { SyStan.field_Konto_anal_ = (int)val; },
        () => { return SyStan.isDirty_Konto_anal_; });
    }
    public virtual void RegisterNaStan(FieldStack reflect)
    {
      // String columns register typeof(string); the setters cast with (string)val, so null is
      // accepted and stored as is.
      reflect.Register("NaStan", "StanKosz", typeof(string), 
        () => { return NaStan.nazwa_1; },
        (object val) => { NaStan.nazwa_1 = (string)val; },
        (object val) => { NaStan.field_nazwa_1 = (string)val; },
        () => { return NaStan.isDirty_nazwa_1; });
    }
    public virtual void RegisterAdStan(FieldStack reflect)
    {
      reflect.Register("AdStan", "StanKosz", typeof(string), 
        () => { return AdStan.Ulica; },
        (object val) => { AdStan.Ulica = (string)val; },
        (object val) => { AdStan.field_Ulica = (string)val; },
        () => { return AdStan.isDirty_Ulica; });
    }
    public virtual void RegisterZlecenia(FieldStack reflect)
    {
      // The only bool column; its setters unbox with (bool)val, so a null value throws
      // NullReferenceException.
      reflect.Register("Zlecenia", "StanKosz", typeof(bool), 
        () => { return Zlecenia.Tak_Nie_P; },
        (object val) => { Zlecenia.Tak_Nie_P = (bool)val; },
        (object val) => { Zlecenia.field_Tak_Nie_P = (bool)val; },
        () => { return Zlecenia.isDirty_Tak_Nie_P; });
    }
    public virtual void RegisterOpis1(FieldStack reflect)
    {
      reflect.Register("Opis1", "StanKosz", typeof(string), 
        () => { return Opis1.Komentarz; },
        (object val) => { Opis1.Komentarz = (string)val; },
        (object val) => { Opis1.field_Komentarz = (string)val; },
        () => { return Opis1.isDirty_Komentarz; });
    }
    public virtual void RegisterOpis2(FieldStack reflect)
    {
      reflect.Register("Opis2", "StanKosz", typeof(string), 
        () => { return Opis2.Komentarz; },
        (object val) => { Opis2.Komentarz = (string)val; },
        (object val) => { Opis2.field_Komentarz = (string)val; },
        () => { return Opis2.isDirty_Komentarz; });
    }
    public virtual void RegisterOpis3(FieldStack reflect)
    {
      reflect.Register("Opis3", "StanKosz", typeof(string), 
        () => { return Opis3.Komentarz; },
        (object val) => { Opis3.Komentarz = (string)val; },
        (object val) => { Opis3.field_Komentarz = (string)val; },
        () => { return Opis3.isDirty_Komentarz; });
    }
    public virtual void RegisterLpDzWyp(FieldStack reflect)
    {
      reflect.Register("LpDzWyp", "StanKosz", typeof(int), 
        () => { return LpDzWyp.Lp_dziennika; },
        (object val) => { LpDzWyp.Lp_dziennika = (int)val; },
        (object val) => { LpDzWyp.field_Lp_dziennika = (int)val; },
        () => { return LpDzWyp.isDirty_Lp_dziennika; });
    }
    public virtual void RegisterWyp1(FieldStack reflect)
    {
      reflect.Register("Wyp1", "StanKosz", typeof(int), 
        () => { return Wyp1.Konto_synt_; },
        (object val) => { Wyp1.Konto_synt_ = (int)val; },
        (object val) => { Wyp1.field_Konto_synt_ = (int)val; },
        () => { return Wyp1.isDirty_Konto_synt_; });
    }
    public virtual void RegisterWyp2(FieldStack reflect)
    {
      reflect.Register("Wyp2", "StanKosz", typeof(int), 
        () => { return Wyp2.Konto_subs_; },
        (object val) => { Wyp2.Konto_subs_ = (int)val; },
        (object val) => { Wyp2.field_Konto_subs_ = (int)val; },
        () => { return Wyp2.isDirty_Konto_subs_; });
    }
    public virtual void RegisterWyp3(FieldStack reflect)
    {
      reflect.Register("Wyp3", "StanKosz", typeof(int), 
        () => { return Wyp3.Konto_anal_; },
        (object val) => { Wyp3.Konto_anal_ = (int)val; },
        (object val) => { Wyp3.field_Konto_anal_ = (int)val; },
        () => { return Wyp3.isDirty_Konto_anal_; });
    }
    public virtual void RegisterUmorz1(FieldStack reflect)
    {
      // Umorz1 to Umorz3 repeat the Wyp1 to Wyp3 pattern with the same holder types, each bound to
      // its own instance.
      reflect.Register("Umorz1", "StanKosz", typeof(int), 
        () => { return Umorz1.Konto_synt_; },
        (object val) => { Umorz1.Konto_synt_ = (int)val; },
        (object val) => { Umorz1.field_Konto_synt_ = (int)val; },
        () => { return Umorz1.isDirty_Konto_synt_; });
    }
    public virtual void RegisterUmorz2(FieldStack reflect)
    {
      reflect.Register("Umorz2", "StanKosz", typeof(int), 
        () => { return Umorz2.Konto_subs_; },
        (object val) => { Umorz2.Konto_subs_ = (int)val; },
        (object val) => { Umorz2.field_Konto_subs_ = (int)val; },
        () => { return Umorz2.isDirty_Konto_subs_; });
    }
    public virtual void RegisterUmorz3(FieldStack reflect)
    {
      reflect.Register("Umorz3", "StanKosz", typeof(int), 
        () => { return Umorz3.Konto_anal_; },
        (object val) => { Umorz3.Konto_anal_ = (int)val; },
        (object val) => { Umorz3.field_Konto_anal_ = (int)val; },
        () => { return Umorz3.isDirty_Konto_anal_; });
    }


    // Implementation of ISqlTable's methods

    public virtual string GetName() {
      // Always the base table name; SourceName, not this, decides which table the SQL touches.
      return origSourceName;
    }

    public virtual string GetDatabase() {
      return databaseName;
    }


    /// <summary>
    /// Names, SQL types and order match the CREATE TABLE text in CreateTable and the column list in
    /// Insert; a column added in one place has to be added in all three.
    /// </summary>
    public virtual List<SqlColumn> GetStructure() 
    {
      List<SqlColumn> structure = new List<SqlColumn>();
      structure.Add(new SqlColumn("Rok", "int not null", "Rok"));
      structure.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
      structure.Add(new SqlColumn("SyStan", "int not null", "SyStan"));
      structure.Add(new SqlColumn("NaStan", "varchar(30) not null", "NaStan"));
      structure.Add(new SqlColumn("AdStan", "varchar(30) not null", "AdStan"));
      structure.Add(new SqlColumn("Zlecenia", "bit not null", "Zlecenia"));
      structure.Add(new SqlColumn("Opis1", "varchar(70) not null", "Opis1"));
      structure.Add(new SqlColumn("Opis2", "varchar(70) not null", "Opis2"));
      structure.Add(new SqlColumn("Opis3", "varchar(70) not null", "Opis3"));
      structure.Add(new SqlColumn("LpDzWyp", "int not null", "LpDzWyp"));
      structure.Add(new SqlColumn("Wyp1", "int not null", "Wyp1"));
      structure.Add(new SqlColumn("Wyp2", "int not null", "Wyp2"));
      structure.Add(new SqlColumn("Wyp3", "int not null", "Wyp3"));
      structure.Add(new SqlColumn("Umorz1", "int not null", "Umorz1"));
      structure.Add(new SqlColumn("Umorz2", "int not null", "Umorz2"));
      structure.Add(new SqlColumn("Umorz3", "int not null", "Umorz3"));
      return structure;
    }

    public virtual bool IsDirty() 
    {
      // Once one flag makes dirty true, the || short-circuits and the later flags are not read;
      // the result is true if any of the sixteen columns changed.
      bool dirty = false;
      dirty = dirty || Rok.isDirty_Rok;
      dirty = dirty || SyZak.isDirty_SY_zakladu_Z;
      dirty = dirty || SyStan.isDirty_Konto_anal_;
      dirty = dirty || NaStan.isDirty_nazwa_1;
      dirty = dirty || AdStan.isDirty_Ulica;
      dirty = dirty || Zlecenia.isDirty_Tak_Nie_P;
      dirty = dirty || Opis1.isDirty_Komentarz;
      dirty = dirty || Opis2.isDirty_Komentarz;
      dirty = dirty || Opis3.isDirty_Komentarz;
      dirty = dirty || LpDzWyp.isDirty_Lp_dziennika;
      dirty = dirty || Wyp1.isDirty_Konto_synt_;
      dirty = dirty || Wyp2.isDirty_Konto_subs_;
      dirty = dirty || Wyp3.isDirty_Konto_anal_;
      dirty = dirty || Umorz1.isDirty_Konto_synt_;
      dirty = dirty || Umorz2.isDirty_Konto_subs_;
      dirty = dirty || Umorz3.isDirty_Konto_anal_;
      return dirty;
    }

    public virtual void ResetDirty() 
    {
      // Clears every flag without touching the values, so a following Update builds an empty SET
      // clause and sends no SQL.
      Rok.isDirty_Rok = false;
      SyZak.isDirty_SY_zakladu_Z = false;
      SyStan.isDirty_Konto_anal_ = false;
      NaStan.isDirty_nazwa_1 = false;
      AdStan.isDirty_Ulica = false;
      Zlecenia.isDirty_Tak_Nie_P = false;
      Opis1.isDirty_Komentarz = false;
      Opis2.isDirty_Komentarz = false;
      Opis3.isDirty_Komentarz = false;
      LpDzWyp.isDirty_Lp_dziennika = false;
      Wyp1.isDirty_Konto_synt_ = false;
      Wyp2.isDirty_Konto_subs_ = false;
      Wyp3.isDirty_Konto_anal_ = false;
      Umorz1.isDirty_Konto_synt_ = false;
      Umorz2.isDirty_Konto_subs_ = false;
      Umorz3.isDirty_Konto_anal_ = false;
    }

    #region Preferred access methods

    /// <summary>
    /// Pushes a table name that overrides origSourceName for all instances until a matching
    /// ResetSource.
    /// </summary>
    public static void SetSource(string source) { tempSourceName.Add(source); }
    /// <summary>
    /// Pops the most recent name; called with nothing pushed, RemoveAt(-1) throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public static void ResetSource() { tempSourceName.RemoveAt(tempSourceName.Count - 1); }

    public virtual void SetFields(string fields) { this.fields = fields; }
    public virtual void SetOrder(string order) { this.order = order; }   
    public virtual void SetWhereFilter(string whereFilter) { this.whereFilter = whereFilter; }

    public virtual DataEngine GetSource() { 
      // Builds a query source from the current field list, escaped table name, filter and order;
      // any of them still null is passed as null.
      DataEngine source = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
      return source; 
    }

    // Get keys

    public virtual int KeyCount() { return 2; }

    /// <summary>
    /// Key 1 is the three-column primary key and key 2 is Rok then NaStan; normalOrder false adds
    /// DESC to each column, so GetKey(2, false) gives "Rok DESC, NaStan DESC". Any other number
    /// falls back to key 1.
    /// </summary>
    public virtual string GetKey(int keyNumber, bool normalOrder) {
      if (keyNumber == 1) {  if (normalOrder) return "Rok, SyZak, SyStan"; else return "Rok DESC, SyZak DESC, SyStan DESC"; }
      if (keyNumber == 2) {  if (normalOrder) return "Rok, NaStan"; else return "Rok DESC, NaStan DESC"; }
      if (normalOrder) return "Rok, SyZak, SyStan"; else return "Rok DESC, SyZak DESC, SyStan DESC"; }

    public virtual void CreateTable() {
      // The IF NOT EXISTS check makes repeated calls harmless: an existing table with this name is
      // left as it is.
      DataEngine source = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + SourceName + "') CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, SyZak int not null, SyStan int not null, NaStan varchar(30) not null, AdStan varchar(30) not null, Zlecenia bit not null, Opis1 varchar(70) not null, Opis2 varchar(70) not null, Opis3 varchar(70) not null, LpDzWyp int not null, Wyp1 int not null, Wyp2 int not null, Wyp3 int not null, Umorz1 int not null, Umorz2 int not null, Umorz3 int not null)");
      source.Execute();
      bool hasIdentity = true;
      // Looks for an instance field named exactly "identity" on the runtime type; identityRok and
      // its siblings do not match that name, so here it is found only if a derived type declares
      // one.
      FieldInfo identityField = GetType().GetField("identity", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
      hasIdentity = identityField != null;
      // With no such field and KeyCount of 2, the clustered primary key is built from GetKey(1,
      // true), that is Rok, SyZak, SyStan.
      if (!hasIdentity && databaseName != "INFRA_ROB" && KeyCount() > 0)
      {
        // Reuses the same DataEngine with new SQL; the existence check on TABLE_CONSTRAINTS keeps
        // a second call from adding the key again.
        source.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" + SourceName + "' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey(1, true) + ")");
        source.Execute();
      }
    }

    public virtual bool HasIdentity()
    {
      // True when any of the three stored keys is missing, which is the state after construction
      // or ResetIdentity; false only once all three are set.
      return !identityRok.HasValue || !identitySyZak.HasValue || !identitySyStan.HasValue;
    }

    public virtual void Write()
    {
      // With no stored key the row is treated as new and inserted, and the stored keys are updated
      // afterward so the next Write goes to Update.
      if (HasIdentity())
        Insert();
      else
        Update();
    }

    public virtual void Insert() {
      DataEngine source = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, SyZak, SyStan, NaStan, AdStan, Zlecenia, Opis1, Opis2, Opis3, LpDzWyp, Wyp1, Wyp2, Wyp3, Umorz1, Umorz2, Umorz3) VALUES (@Rok, @SyZak, @SyStan, @NaStan, @AdStan, @Zlecenia, @Opis1, @Opis2, @Opis3, @LpDzWyp, @Wyp1, @Wyp2, @Wyp3, @Umorz1, @Umorz2, @Umorz3); SELECT SCOPE_IDENTITY();");

      // All sixteen columns are always sent, dirty or not; the int holders are passed directly,
      // while strings and the bool go through the same Storage converters as in Update.
      source.AddKnown("Rok", Rok.Rok);
      source.AddKnown("SyZak", SyZak.SY_zakladu_Z);
      source.AddKnown("SyStan", SyStan.Konto_anal_);
      source.AddKnown("NaStan", Storage.StringToDbString(NaStan.nazwa_1));
      source.AddKnown("AdStan", Storage.StringToDbString(AdStan.Ulica));
      source.AddKnown("Zlecenia", Storage.BooleanToDbBit(Zlecenia.Tak_Nie_P));
      source.AddKnown("Opis1", Storage.StringToDbString(Opis1.Komentarz));
      source.AddKnown("Opis2", Storage.StringToDbString(Opis2.Komentarz));
      source.AddKnown("Opis3", Storage.StringToDbString(Opis3.Komentarz));
      source.AddKnown("LpDzWyp", LpDzWyp.Lp_dziennika);
      source.AddKnown("Wyp1", Wyp1.Konto_synt_);
      source.AddKnown("Wyp2", Wyp2.Konto_subs_);
      source.AddKnown("Wyp3", Wyp3.Konto_anal_);
      source.AddKnown("Umorz1", Umorz1.Konto_synt_);
      source.AddKnown("Umorz2", Umorz2.Konto_subs_);
      source.AddKnown("Umorz3", Umorz3.Konto_anal_);
      
      // Runs the statement, then UpdateIdentity records the inserted key values; dirty flags are
      // not cleared here, so callers that want a clean state call ResetDirty.
      source.InitSource();
      UpdateIdentity();
    }

    public virtual void Update() {
      // The DataEngine is created before the key check but has no SQL until SetSQL below, so the
      // early return runs nothing.
      DataEngine source = new DataEngine(databaseName);
      // Without all three stored keys the WHERE clause cannot match a row, so the call returns
      // without effect; Write never reaches here in that state because it inserts instead.
      if (!identityRok.HasValue || !identitySyZak.HasValue || !identitySyStan.HasValue) 
      {
        return;
      }
      // Only dirty columns go into the SET clause, joined with ", " after the first; with only
      // NaStan and Opis2 dirty it becomes "NaStan=@NaStan, Opis2=@Opis2".
      StringBuilder setClause = new StringBuilder();
      if (Rok.isDirty_Rok)
      {
        object val = Rok.Rok;
        source.AddKnown("Rok", val);
        if (setClause.Length > 0) { setClause.Append(", "); }
        setClause.Append("Rok=@Rok");
  
        // Mirrors the new value into the loaded row view so views bound to it show the saved data
        // without a reload.
        if (dataRowView != null) { dataRowView["Rok"] = val; }
      }
      if (SyZak.isDirty_SY_zakladu_Z)
      {
        object val = SyZak.SY_zakladu_Z;
        source.AddKnown("SyZak", val);
        if (setClause.Length > 0) { setClause.Append(", "); }
        setClause.Append("SyZak=@SyZak");
  
        if (dataRowView != null) { dataRowView["SyZak"] = val; }
      }
      if (SyStan.isDirty_Konto_anal_)
      {
        object val = SyStan.Konto_anal_;
        source.AddKnown("SyStan", val);
        if (setClause.Length > 0) { setClause.Append(", "); }
        setClause.Append("SyStan=@SyStan");
  
        if (dataRowView != null) { dataRowView["SyStan"] = val; }
      }
      if (NaStan.isDirty_nazwa_1)
      {
        // String values are converted with StringToDbString before being used both as the
        // parameter and as the value written into the row view.
        object val = Storage.StringToDbString(NaStan.nazwa_1);
        source.AddKnown("NaStan", val);
        if (setClause.Length > 0) { setClause.Append(", "); }
        setClause.Append("NaStan=@NaStan");
  
        if (dataRowView != null) { dataRowView["NaStan"] = val; }
      }
      if (AdStan.isDirty_Ulica)
      {
        object val = Storage.StringToDbString(AdStan.Ulica);
        source.AddKnown("AdStan", val);
        if (setClause.Length > 0) { setClause.Append(", "); }
        setClause.Append("AdStan=@AdStan");
  
        if (dataRowView != null) { dataRowView["AdStan"] = val; }
      }
      if (Zlecenia.isDirty_Tak_Nie_P)
      {
        // The bool goes through BooleanToDbBit, so the row view receives the database bit form
        // rather than the raw bool.
        object val = Storage.BooleanToDbBit(Zlecenia.Tak_Nie_P);
        source.AddKnown("Zlecenia", val);
        if (setClause.Length > 0) { setClause.Append(", "); }
        setClause.Append("Zlecenia=@Zlecenia");
  
        if (dataRowView != null) { dataRowView["Zlecenia"] = val; }
      }
      if (Opis1.isDirty_Komentarz)
      {
        object val = Storage.StringToDbString(Opis1.Komentarz);
        source.AddKnown("Opis1", val);
        if (setClause.Length > 0) { setClause.Append(", "); }
        setClause.Append("Opis1=@Opis1");
  
        if (dataRowView != null) { dataRowView["Opis1"] = val; }
      }
      if (Opis2.isDirty_Komentarz)
      {
        object val = Storage.StringToDbString(Opis2.Komentarz);
        source.AddKnown("Opis2", val);
        if (setClause.Length > 0) { setClause.Append(", "); }
        setClause.Append("Opis2=@Opis2");
  
        if (dataRowView != null) { dataRowView["Opis2"] = val; }
      }
      if (Opis3.isDirty_Komentarz)
      {
        object val = Storage.StringToDbString(Opis3.Komentarz);
        source.AddKnown("Opis3", val);
        if (setClause.Length > 0) { setClause.Append(", "); }
        setClause.Append("Opis3=@Opis3");
  
        if (dataRowView != null) { dataRowView["Opis3"] = val; }
      }
      if (LpDzWyp.isDirty_Lp_dziennika)
      {
        object val = LpDzWyp.Lp_dziennika;
        source.AddKnown("LpDzWyp", val);
        if (setClause.Length > 0) { setClause.Append(", "); }
        setClause.Append("LpDzWyp=@LpDzWyp");
  
        if (dataRowView != null) { dataRowView["LpDzWyp"] = val; }
      }
      if (Wyp1.isDirty_Konto_synt_)
      {
        object val = Wyp1.Konto_synt_;
        source.AddKnown("Wyp1", val);
        if (setClause.Length > 0) { setClause.Append(", "); }
        setClause.Append("Wyp1=@Wyp1");
  
        if (dataRowView != null) { dataRowView["Wyp1"] = val; }
      }
      if (Wyp2.isDirty_Konto_subs_)
      {
        object val = Wyp2.Konto_subs_;
        source.AddKnown("Wyp2", val);
        if (setClause.Length > 0) { setClause.Append(", "); }
        setClause.Append("Wyp2=@Wyp2");
  
        if (dataRowView != null) { dataRowView["Wyp2"] = val; }
      }
      if (Wyp3.isDirty_Konto_anal_)
      {
        object val = Wyp3.Konto_anal_;
        source.AddKnown("Wyp3", val);
        if (setClause.Length > 0) { setClause.Append(", "); }
        setClause.Append("Wyp3=@Wyp3");
  
        if (dataRowView != null) { dataRowView["Wyp3"] = val; }
      }
      if (Umorz1.isDirty_Konto_synt_)
      {
        object val = Umorz1.Konto_synt_;
        source.AddKnown("Umorz1", val);
        if (setClause.Length > 0) { setClause.Append(", "); }
        setClause.Append("Umorz1=@Umorz1");
  
        if (dataRowView != null) { dataRowView["Umorz1"] = val; }
      }
      if (Umorz2.isDirty_Konto_subs_)
      {
        object val = Umorz2.Konto_subs_;
        source.AddKnown("Umorz2", val);
        if (setClause.Length > 0) { setClause.Append(", "); }
        setClause.Append("Umorz2=@Umorz2");
  
        if (dataRowView != null) { dataRowView["Umorz2"] = val; }
      }
      if (Umorz3.isDirty_Konto_anal_)
      {
        object val = Umorz3.Konto_anal_;
        source.AddKnown("Umorz3", val);
        if (setClause.Length > 0) { setClause.Append(", "); }
        setClause.Append("Umorz3=@Umorz3");
  
        if (dataRowView != null) { dataRowView["Umorz3"] = val; }
      }
      // With no dirty column no statement is sent and the stored keys stay as they are.
      if (setClause.Length > 0)
      {
        // The old key values use separate Key parameter names, so a changed Rok, SyZak or SyStan
        // can be set to its new value while the WHERE clause still finds the row under its old
        // key.
        source.AddKnown("KeyRok", identityRok.Value);
        source.AddKnown("KeySyZak", identitySyZak.Value);
        source.AddKnown("KeySyStan", identitySyStan.Value);
        source.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + setClause + " WHERE Rok=@KeyRok AND SyZak=@KeySyZak AND SyStan=@KeySyStan");
        source.Execute();
        // After the UPDATE the stored keys follow any changed key column, so a later Update or
        // Delete targets the row under its new key; dirty flags are left set.
        if (Rok.isDirty_Rok) { identityRok = Rok.field_Rok; }
        if (SyZak.isDirty_SY_zakladu_Z) { identitySyZak = SyZak.field_SY_zakladu_Z; }
        if (SyStan.isDirty_Konto_anal_) { identitySyStan = SyStan.field_Konto_anal_; }
      }
    }

    /// <summary>
    /// Deletes the row by the stored keys; if any key was never read or set, .Value throws
    /// InvalidOperationException before any SQL runs. The stored keys and holder values are left as
    /// they were.
    /// </summary>
    public virtual void Delete() {
      DataEngine source = new DataEngine(databaseName);
      source.AddKnown("KeyRok", identityRok.Value);
      source.AddKnown("KeySyZak", identitySyZak.Value);
      source.AddKnown("KeySyStan", identitySyStan.Value);
      source.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND SyZak=@KeySyZak AND SyStan=@KeySyStan");
      source.Execute();
    }


    #endregion
  }
}
