/*
 * Maps one row of a twelve-column SQL table, by default "defzdarz" in "AmorSQL", onto an object
 * whose columns sit in typed wrappers that each carry a dirty flag; only GrpNum is stored directly
 * on this class. A caller loads a row with the Read* methods and ReadIdentity, which records the
 * five-column key (Rok, Mies, KRST, NrInw, NrKol) the row was found under. Write then inserts when
 * any key part is unknown, or otherwise runs an UPDATE of just the dirty columns against that
 * recorded key. After either one, UpdateIdentity moves the recorded key to the current values. A
 * static stack, managed by SetSource and ResetSource, can redirect every instance to another table
 * name, and the Register* methods expose each column to a FieldStack through delegates.
 */
using System;
using System.Data;
using System.Collections.Generic;
using KMPRuntime.Database;
using KMPRuntime.Lang;
namespace RalsaDex
{
  /// <summary>
  /// Implements ISqlTable. The SQL statements are built at run time, and the table name is spliced
  /// in through SQLSafeSourceName, while all values are passed as named parameters through
  /// DataEngine.AddKnown.
  /// </summary>
  public class TableDefZdarzMPK : ISqlTable
  {
    /// <summary>
    /// Each wrapper is used below through a value property, a raw field_ member and an isDirty_
    /// flag. Rok and RokS share the DataRok type, and the SKUP and NKUP pairs share DataSymb_GRZ
    /// and DataSYMB_Zdarzenia, so every wrapper is a separate instance.
    /// </summary>
    private DataRok data_Rok = new DataRok();
    private DataMiesiac data_Mies = new DataMiesiac();
    private DataKRST data_KRST = new DataKRST();
    private DataS_Indeks data_NrInw = new DataS_Indeks();
    private DataNumer data_NrKol = new DataNumer();
    private DataSymb_GRZ data_GrZSKUP = new DataSymb_GRZ();
    private DataSYMB_Zdarzenia data_SyZdarzSKUP = new DataSYMB_Zdarzenia();
    private DataSymb_GRZ data_GrZNKUP = new DataSymb_GRZ();
    private DataSYMB_Zdarzenia data_SyZdarzNKUP = new DataSYMB_Zdarzenia();
    private DataRok data_RokS = new DataRok();
    /// <summary>
    /// The column kept without a wrapper. Writing this public field directly skips the ZeroStr
    /// normalisation, the dirty flag and the update event that the GrpNum setter applies.
    /// </summary>
    public string field_GrpNum = Language.ZeroStr ("", "UUU");
    private const string format_GrpNum = "UUU";
    private DataNR_dokumentu data_NrDok = new DataNR_dokumentu();


    /// <summary>
    /// Used by every DataEngine created here and checked by CreateTable. No shown code reassigns
    /// it.
    /// </summary>
    private static string databaseName = "AmorSQL";
    private static string origSourceName = "defzdarz";
    /// <summary>
    /// A static stack of table-name overrides that every instance shares. SetSource pushes onto it,
    /// ResetSource pops from it, and SourceName reads its top.
    /// </summary>
    private static List<string> tempSourceName = new List<string>();

    /// <summary>
    /// The most recently pushed temporary name is the one used. The list is static, so the choice
    /// affects every instance in the process.
    /// </summary>
    private string SourceName {
      get {
        if (tempSourceName.Count > 0)
        {
          return tempSourceName[tempSourceName.Count - 1];
        }
        else
        {
          return origSourceName;
        }
      }
    }

    private string SQLSafeSourceName {
      get {
        return DataEngine.MakeSafeName (SourceName);
      }
    }

    /// <summary>
    /// These three are stored only so that GetSource can pass them on. They stay null until their
    /// setters are called.
    /// </summary>
    private string whereFilter;
    private string fields;
    private string order;

    /// <summary>
    /// The row view the current record was read from. Update mirrors changed values back into it,
    /// and it stays null after ResetIdentity or when the record was never read through
    /// ReadIdentity.
    /// </summary>
    private DataRowView dataRowView = null;
    /// <summary>
    /// These hold the key the row had in the database when it was read or last written. Update and
    /// Delete match on them in their WHERE clauses, while Write and HasIdentity treat any null
    /// among them as "not yet stored".
    /// </summary>
    private int? identityRok = null;
    private int? identityMies = null;
    private int? identityKRST = null;
    private string identityNrInw = null;
    private int? identityNrKol = null;

    public virtual DataRok Rok {
      get {
        return data_Rok;
      }
    }

    public virtual DataMiesiac Mies {
      get {
        return data_Mies;
      }
    }

    public virtual DataKRST KRST {
      get {
        return data_KRST;
      }
    }

    public virtual DataS_Indeks NrInw {
      get {
        return data_NrInw;
      }
    }

    public virtual DataNumer NrKol {
      get {
        return data_NrKol;
      }
    }

    public virtual DataSymb_GRZ GrZSKUP {
      get {
        return data_GrZSKUP;
      }
    }

    public virtual DataSYMB_Zdarzenia SyZdarzSKUP {
      get {
        return data_SyZdarzSKUP;
      }
    }

    public virtual DataSymb_GRZ GrZNKUP {
      get {
        return data_GrZNKUP;
      }
    }

    public virtual DataSYMB_Zdarzenia SyZdarzNKUP {
      get {
        return data_SyZdarzNKUP;
      }
    }

    public virtual DataRok RokS {
      get {
        return data_RokS;
      }
    }

    public virtual string FormatGrpNum {
      get {
        return format_GrpNum;
      }
    }

    /// <summary>
    /// The setter normalises the incoming value with ZeroStr against the "UUU" format before it
    /// compares and stores, so two inputs that normalise the same way count as no change.
    /// </summary>
    public virtual string GrpNum
    {
      get {
        return field_GrpNum;
      }
      set {
        // Only a real change marks the column dirty and notifies subscribers. Assigning the same
        // normalised value again does neither.
        if (field_GrpNum != Language.ZeroStr (value, format_GrpNum))
        {
          field_GrpNum = Language.ZeroStr (value, format_GrpNum);
          isDirty_GrpNum = true;
          if (update_GrpNum != null) {
            update_GrpNum (this, null);
          }
        }
      }
    }

    /// <summary>
    /// Public so that IsDirty, ResetDirty and the FieldStack dirty delegate can read and clear it.
    /// It is not cleared automatically after Insert or Update.
    /// </summary>
    public bool isDirty_GrpNum = false;
    private EventHandler update_GrpNum = null;
    /// <summary>
    /// A custom add/remove pair over the private delegate. Handlers receive this instance as the
    /// sender and null as the event arguments.
    /// </summary>
    public event EventHandler eventUpdate_GrpNum
    {
      add {
        update_GrpNum += value;
      }
      remove {
        update_GrpNum -= value;
      }
    }

    public virtual DataNR_dokumentu NrDok {
      get {
        return data_NrDok;
      }
    }

    /// <summary>
    /// Forgets the stored key and the cached row view, so the next Write goes to Insert.
    /// </summary>
    public virtual void ResetIdentity ()
    {
      dataRowView = null;
      identityRok = null;
      identityMies = null;
      identityKRST = null;
      identityNrInw = null;
      identityNrKol = null;
    }

    /// <summary>
    /// Must be called with the row the record came from before Update or Delete can target it. It
    /// only captures the key and the view; the column values are loaded by the separate Read*
    /// methods.
    /// </summary>
    public virtual void ReadIdentity (DataRowView dataRowView)
    {
      this.dataRowView = dataRowView;
      identityRok = Storage.DbIntegerToInt (dataRowView["Rok"]);
      identityMies = Storage.DbIntegerToInt (dataRowView["Mies"]);
      identityKRST = Storage.DbIntegerToInt (dataRowView["KRST"]);
      identityNrInw = Storage.DbStringToString (dataRowView["NrInw"]);
      identityNrKol = Storage.DbIntegerToInt (dataRowView["NrKol"]);
    }

    /// <summary>
    /// Copies the current key values from the wrappers' raw field_ members. It runs after a
    /// successful Insert, or after an Update that changed something, so that later writes target
    /// the row under its new key.
    /// </summary>
    private void UpdateIdentity ()
    {
      identityRok = Rok.field_Rok;
      identityMies = Mies.field_Miesiac;
      identityKRST = KRST.field_KRST;
      identityNrInw = NrInw.field_S_Indeks;
      identityNrKol = NrKol.field_Numer;
    }

    /// <summary>
    /// Each Read* method converts one column of the row view through Storage and assigns it through
    /// the wrapper's property. The column name used here must match GetStructure.
    /// </summary>
    public virtual void ReadRok(System.Data.DataRowView dataRowView)
    {
      Rok.Rok = Storage.DbIntegerToInt (dataRowView["Rok"]);
    }

    public virtual void ReadMies(System.Data.DataRowView dataRowView)
    {
      Mies.Miesiac = Storage.DbIntegerToInt (dataRowView["Mies"]);
    }

    public virtual void ReadKRST(System.Data.DataRowView dataRowView)
    {
      KRST.KRST = Storage.DbIntegerToInt (dataRowView["KRST"]);
    }

    public virtual void ReadNrInw(System.Data.DataRowView dataRowView)
    {
      NrInw.S_Indeks = Storage.DbStringToString (dataRowView["NrInw"]);
    }

    public virtual void ReadNrKol(System.Data.DataRowView dataRowView)
    {
      NrKol.Numer = Storage.DbIntegerToInt (dataRowView["NrKol"]);
    }

    public virtual void ReadGrZSKUP(System.Data.DataRowView dataRowView)
    {
      GrZSKUP.Symb_GRZ = Storage.DbStringToString (dataRowView["GrZSKUP"]);
    }

    public virtual void ReadSyZdarzSKUP(System.Data.DataRowView dataRowView)
    {
      SyZdarzSKUP.SYMB_Zdarzenia = Storage.DbStringToString (dataRowView["SyZdarzSKUP"]);
    }

    public virtual void ReadGrZNKUP(System.Data.DataRowView dataRowView)
    {
      GrZNKUP.Symb_GRZ = Storage.DbStringToString (dataRowView["GrZNKUP"]);
    }

    public virtual void ReadSyZdarzNKUP(System.Data.DataRowView dataRowView)
    {
      SyZdarzNKUP.SYMB_Zdarzenia = Storage.DbStringToString (dataRowView["SyZdarzNKUP"]);
    }

    public virtual void ReadRokS(System.Data.DataRowView dataRowView)
    {
      RokS.Rok = Storage.DbIntegerToInt (dataRowView["RokS"]);
    }

    /// <summary>
    /// This goes through the GrpNum setter, so a loaded value that differs from the current one
    /// marks the column dirty and raises the event. ResetDirty is needed afterwards if the loaded
    /// values should not count as pending changes.
    /// </summary>
    public virtual void ReadGrpNum(System.Data.DataRowView dataRowView)
    {
      GrpNum = Storage.DbStringToString (dataRowView["GrpNum"]);
    }

    public virtual void ReadNrDok(System.Data.DataRowView dataRowView)
    {
      NrDok.NR_dokumentu = Storage.DbIntegerToInt (dataRowView["NrDok"]);
    }

    /// <summary>
    /// The explicit decimal-to-int conversion drops the fraction toward zero, so 2023.9m gives 2023
    /// and -1.5m gives -1. A value outside the int range throws OverflowException. The other
    /// numeric Prepare methods behave the same way.
    /// </summary>
    public virtual object PrepareRok(decimal val)
    {
      return (int)val;
    }

    /// <summary>
    /// A null input returns null, skipping conversion. Anything else goes through
    /// Storage.NumberToDecimal and then the decimal overload above, which is the same two-step
    /// pattern used by every numeric column.
    /// </summary>
    public virtual object PrepareRok(object val)
    {
      if (val == null)
      return null;
      return PrepareRok (Storage.NumberToDecimal (val));
    }

    public virtual object PrepareMies(decimal val)
    {
      return (int)val;
    }

    public virtual object PrepareMies(object val)
    {
      if (val == null)
      return null;
      return PrepareMies (Storage.NumberToDecimal (val));
    }

    public virtual object PrepareKRST(decimal val)
    {
      return (int)val;
    }

    public virtual object PrepareKRST(object val)
    {
      if (val == null)
      return null;
      return PrepareKRST (Storage.NumberToDecimal (val));
    }

    /// <summary>
    /// String columns are converted with the same Storage.StringToDbString call that Insert and
    /// Update use for their parameters.
    /// </summary>
    public virtual object PrepareNrInw(string val)
    {
      return Storage.StringToDbString (val);
    }

    /// <summary>
    /// The cast throws InvalidCastException for a non-null value that is not a string. This is the
    /// same for every string-column overload.
    /// </summary>
    public virtual object PrepareNrInw(object val)
    {
      if (val == null)
      return null;
      return PrepareNrInw ((string)val);
    }

    public virtual object PrepareNrKol(decimal val)
    {
      return (int)val;
    }

    public virtual object PrepareNrKol(object val)
    {
      if (val == null)
      return null;
      return PrepareNrKol (Storage.NumberToDecimal (val));
    }

    public virtual object PrepareGrZSKUP(string val)
    {
      return Storage.StringToDbString (val);
    }

    public virtual object PrepareGrZSKUP(object val)
    {
      if (val == null)
      return null;
      return PrepareGrZSKUP ((string)val);
    }

    public virtual object PrepareSyZdarzSKUP(string val)
    {
      return Storage.StringToDbString (val);
    }

    public virtual object PrepareSyZdarzSKUP(object val)
    {
      if (val == null)
      return null;
      return PrepareSyZdarzSKUP ((string)val);
    }

    public virtual object PrepareGrZNKUP(string val)
    {
      return Storage.StringToDbString (val);
    }

    public virtual object PrepareGrZNKUP(object val)
    {
      if (val == null)
      return null;
      return PrepareGrZNKUP ((string)val);
    }

    public virtual object PrepareSyZdarzNKUP(string val)
    {
      return Storage.StringToDbString (val);
    }

    public virtual object PrepareSyZdarzNKUP(object val)
    {
      if (val == null)
      return null;
      return PrepareSyZdarzNKUP ((string)val);
    }

    public virtual object PrepareRokS(decimal val)
    {
      return (int)val;
    }

    public virtual object PrepareRokS(object val)
    {
      if (val == null)
      return null;
      return PrepareRokS (Storage.NumberToDecimal (val));
    }

    public virtual object PrepareGrpNum(string val)
    {
      return Storage.StringToDbString (val);
    }

    public virtual object PrepareGrpNum(object val)
    {
      if (val == null)
      return null;
      return PrepareGrpNum ((string)val);
    }

    public virtual object PrepareNrDok(decimal val)
    {
      return (int)val;
    }

    public virtual object PrepareNrDok(object val)
    {
      if (val == null)
      return null;
      return PrepareNrDok (Storage.NumberToDecimal (val));
    }

    /// <summary>
    /// Registers four delegates under the column name and the "DefZdarzMPK" tag: a getter, a setter
    /// through the wrapper property, a raw setter that writes field_Rok directly, and a dirty-flag
    /// reader. The (int) unboxing in the setters throws if the value is not a boxed int.
    /// </summary>
    public virtual void RegisterRok (FieldStack reflect)
    {
      reflect.Register ("Rok", "DefZdarzMPK", typeof(int), () =>
      {
        return Rok.Rok;
      }, val =>
      {
        Rok.Rok = (int)val;
      }, val =>
      {
        Rok.field_Rok = (int)val;
      }, () =>
      {
        return Rok.isDirty_Rok;
      });
    }

    public virtual void RegisterMies (FieldStack reflect)
    {
      reflect.Register ("Mies", "DefZdarzMPK", typeof(int), () =>
      {
        return Mies.Miesiac;
      }, val =>
      {
        Mies.Miesiac = (int)val;
      }, val =>
      {
        Mies.field_Miesiac = (int)val;
      }, () =>
      {
        return Mies.isDirty_Miesiac;
      });
    }

    public virtual void RegisterKRST (FieldStack reflect)
    {
      reflect.Register ("KRST", "DefZdarzMPK", typeof(int), () =>
      {
        return KRST.KRST;
      }, val =>
      {
        KRST.KRST = (int)val;
      }, val =>
      {
        KRST.field_KRST = (int)val;
      }, () =>
      {
        return KRST.isDirty_KRST;
      });
    }

    public virtual void RegisterNrInw (FieldStack reflect)
    {
      reflect.Register ("NrInw", "DefZdarzMPK", typeof(string), () =>
      {
        return NrInw.S_Indeks;
      }, val =>
      {
        NrInw.S_Indeks = (string)val;
      }, val =>
      {
        NrInw.field_S_Indeks = (string)val;
      }, () =>
      {
        return NrInw.isDirty_S_Indeks;
      });
    }

    public virtual void RegisterNrKol (FieldStack reflect)
    {
      reflect.Register ("NrKol", "DefZdarzMPK", typeof(int), () =>
      {
        return NrKol.Numer;
      }, val =>
      {
        NrKol.Numer = (int)val;
      }, val =>
      {
        NrKol.field_Numer = (int)val;
      }, () =>
      {
        return NrKol.isDirty_Numer;
      });
    }

    public virtual void RegisterGrZSKUP (FieldStack reflect)
    {
      reflect.Register ("GrZSKUP", "DefZdarzMPK", typeof(string), () =>
      {
        return GrZSKUP.Symb_GRZ;
      }, val =>
      {
        GrZSKUP.Symb_GRZ = (string)val;
      }, val =>
      {
        GrZSKUP.field_Symb_GRZ = (string)val;
      }, () =>
      {
        return GrZSKUP.isDirty_Symb_GRZ;
      });
    }

    public virtual void RegisterSyZdarzSKUP (FieldStack reflect)
    {
      reflect.Register ("SyZdarzSKUP", "DefZdarzMPK", typeof(string), () =>
      {
        return SyZdarzSKUP.SYMB_Zdarzenia;
      }, val =>
      {
        SyZdarzSKUP.SYMB_Zdarzenia = (string)val;
      }, val =>
      {
        SyZdarzSKUP.field_SYMB_Zdarzenia = (string)val;
      }, () =>
      {
        return SyZdarzSKUP.isDirty_SYMB_Zdarzenia;
      });
    }

    public virtual void RegisterGrZNKUP (FieldStack reflect)
    {
      reflect.Register ("GrZNKUP", "DefZdarzMPK", typeof(string), () =>
      {
        return GrZNKUP.Symb_GRZ;
      }, val =>
      {
        GrZNKUP.Symb_GRZ = (string)val;
      }, val =>
      {
        GrZNKUP.field_Symb_GRZ = (string)val;
      }, () =>
      {
        return GrZNKUP.isDirty_Symb_GRZ;
      });
    }

    public virtual void RegisterSyZdarzNKUP (FieldStack reflect)
    {
      reflect.Register ("SyZdarzNKUP", "DefZdarzMPK", typeof(string), () =>
      {
        return SyZdarzNKUP.SYMB_Zdarzenia;
      }, val =>
      {
        SyZdarzNKUP.SYMB_Zdarzenia = (string)val;
      }, val =>
      {
        SyZdarzNKUP.field_SYMB_Zdarzenia = (string)val;
      }, () =>
      {
        return SyZdarzNKUP.isDirty_SYMB_Zdarzenia;
      });
    }

    public virtual void RegisterRokS (FieldStack reflect)
    {
      reflect.Register ("RokS", "DefZdarzMPK", typeof(int), () =>
      {
        return RokS.Rok;
      }, val =>
      {
        RokS.Rok = (int)val;
      }, val =>
      {
        RokS.field_Rok = (int)val;
      }, () =>
      {
        return RokS.isDirty_Rok;
      });
    }

    /// <summary>
    /// The raw setter here writes field_GrpNum directly, so it bypasses ZeroStr, isDirty_GrpNum and
    /// eventUpdate_GrpNum, unlike the setter delegate before it.
    /// </summary>
    public virtual void RegisterGrpNum (FieldStack reflect)
    {
      reflect.Register ("GrpNum", "DefZdarzMPK", typeof(string), () =>
      {
        return GrpNum;
      }, val =>
      {
        GrpNum = (string)val;
      }, val =>
      {
        field_GrpNum = (string)val;
      }, () =>
      {
        return isDirty_GrpNum;
      });
    }

    public virtual void RegisterNrDok (FieldStack reflect)
    {
      reflect.Register ("NrDok", "DefZdarzMPK", typeof(int), () =>
      {
        return NrDok.NR_dokumentu;
      }, val =>
      {
        NrDok.NR_dokumentu = (int)val;
      }, val =>
      {
        NrDok.field_NR_dokumentu = (int)val;
      }, () =>
      {
        return NrDok.isDirty_NR_dokumentu;
      });
    }

    /// <summary>
    /// Always returns the original table name, even while a SetSource override is active. The SQL
    /// methods use SourceName instead.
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
    /// The column order and types here match the CREATE TABLE text in CreateTable and the column
    /// list in Insert. A change to one of them needs the same change in the others.
    /// </summary>
    public virtual List<SqlColumn> GetStructure()
    {
      List<SqlColumn> cols = new List<SqlColumn>();
      cols.Add (new SqlColumn ("Rok", "int not null", "Rok"));
      cols.Add (new SqlColumn ("Mies", "int not null", "Mies"));
      cols.Add (new SqlColumn ("KRST", "int not null", "KRST"));
      cols.Add (new SqlColumn ("NrInw", "varchar(10) not null", "NrInw"));
      cols.Add (new SqlColumn ("NrKol", "int not null", "NrKol"));
      cols.Add (new SqlColumn ("GrZSKUP", "varchar(3) not null", "GrZSKUP"));
      cols.Add (new SqlColumn ("SyZdarzSKUP", "varchar(15) not null", "SyZdarzSKUP"));
      cols.Add (new SqlColumn ("GrZNKUP", "varchar(3) not null", "GrZNKUP"));
      cols.Add (new SqlColumn ("SyZdarzNKUP", "varchar(15) not null", "SyZdarzNKUP"));
      cols.Add (new SqlColumn ("RokS", "int not null", "RokS"));
      cols.Add (new SqlColumn ("GrpNum", "varchar(3) not null", "GrpNum"));
      cols.Add (new SqlColumn ("NrDok", "int not null", "NrDok"));
      return cols;
    }

    /// <summary>
    /// True if any of the twelve column flags is set. Once a flag is true, the || stops evaluating
    /// the rest.
    /// </summary>
    public virtual bool IsDirty()
    {
      bool ret = false;
      ret = ret || Rok.isDirty_Rok;
      ret = ret || Mies.isDirty_Miesiac;
      ret = ret || KRST.isDirty_KRST;
      ret = ret || NrInw.isDirty_S_Indeks;
      ret = ret || NrKol.isDirty_Numer;
      ret = ret || GrZSKUP.isDirty_Symb_GRZ;
      ret = ret || SyZdarzSKUP.isDirty_SYMB_Zdarzenia;
      ret = ret || GrZNKUP.isDirty_Symb_GRZ;
      ret = ret || SyZdarzNKUP.isDirty_SYMB_Zdarzenia;
      ret = ret || RokS.isDirty_Rok;
      ret = ret || isDirty_GrpNum;
      ret = ret || NrDok.isDirty_NR_dokumentu;
      return ret;
    }

    /// <summary>
    /// Clears all twelve flags. Neither Insert nor Update does this, so the caller must do it after
    /// a write if the same values should not be written again.
    /// </summary>
    public virtual void ResetDirty()
    {
      Rok.isDirty_Rok = false;
      Mies.isDirty_Miesiac = false;
      KRST.isDirty_KRST = false;
      NrInw.isDirty_S_Indeks = false;
      NrKol.isDirty_Numer = false;
      GrZSKUP.isDirty_Symb_GRZ = false;
      SyZdarzSKUP.isDirty_SYMB_Zdarzenia = false;
      GrZNKUP.isDirty_Symb_GRZ = false;
      SyZdarzNKUP.isDirty_SYMB_Zdarzenia = false;
      RokS.isDirty_Rok = false;
      isDirty_GrpNum = false;
      NrDok.isDirty_NR_dokumentu = false;
    }

    /// <summary>
    /// Every call must be matched by one ResetSource. The override applies to every instance until
    /// it is popped.
    /// </summary>
    public static void SetSource (string source)
    {
      tempSourceName.Add (source);
    }

    /// <summary>
    /// Pops the most recent override and falls back to the one below it, or to "defzdarz". On an
    /// empty stack, RemoveAt(-1) throws ArgumentOutOfRangeException.
    /// </summary>
    public static void ResetSource ()
    {
      tempSourceName.RemoveAt (tempSourceName.Count - 1);
    }

    public virtual void SetFields (string fields)
    {
      this.fields = fields;
    }

    public virtual void SetOrder (string order)
    {
      this.order = order;
    }

    public virtual void SetWhereFilter (string whereFilter)
    {
      this.whereFilter = whereFilter;
    }

    /// <summary>
    /// Builds a new DataEngine on each call from the current source name and the stored fields,
    /// filter and order. Any of those that were never set are passed as null.
    /// </summary>
    public virtual DataEngine GetSource()
    {
      DataEngine source = new DataEngine (databaseName, fields, SQLSafeSourceName, whereFilter,
                                        order);
      return source;
    }

    /// <summary>
    /// Matches the two key numbers that GetKey distinguishes.
    /// </summary>
    public virtual int KeyCount()
    {
      return 2;
    }

    /// <summary>
    /// Key 1 is the primary key that CreateTable clusters on. Key 2 is an alternate ordering, such
    /// as GetKey(2, false), which gives "RokS DESC, GrpNum DESC, NrDok DESC, Rok DESC, Mies DESC,
    /// NrKol DESC".
    /// </summary>
    public virtual string GetKey (int keyNumber, bool normalOrder)
    {
      if (keyNumber == 1)
      {
        if (normalOrder)
        {
          return "Rok, Mies, KRST, NrInw, NrKol";
        }
        else
        {
          return "Rok DESC, Mies DESC, KRST DESC, NrInw DESC, NrKol DESC";
        }
      }

      else if (keyNumber == 2)
      {
        if (normalOrder) {
          return "RokS, GrpNum, NrDok, Rok, Mies, NrKol";
        } else {
          return "RokS DESC, GrpNum DESC, NrDok DESC, Rok DESC, Mies DESC, NrKol DESC";
        }
      }

      // Any key number other than 1 or 2, including 0 or a negative number, falls back to key 1.
      if (normalOrder)
      {
        return "Rok, Mies, KRST, NrInw, NrKol";
      }
      else
      {
        return "Rok DESC, Mies DESC, KRST DESC, NrInw DESC, NrKol DESC";
      }
    }

    /// <summary>
    /// The table is created only when no table with the current SourceName exists, so running this
    /// again leaves an existing table and its data unchanged.
    /// </summary>
    public virtual void CreateTable()
    {
      DataEngine data = new DataEngine (databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, Mies int not null, KRST int not null, NrInw varchar(10) not null, NrKol int not null, GrZSKUP varchar(3) not null, SyZdarzSKUP varchar(15) not null, GrZNKUP varchar(3) not null, SyZdarzNKUP varchar(15) not null, RokS int not null, GrpNum varchar(3) not null, NrDok int not null)");
      // The existence check compares the unescaped name as a parameter value, while the CREATE
      // TABLE text uses the escaped form.
      data.AddKnown ("TableName", SourceName);
      data.Execute();

      // The starting true is overwritten at once. The record counts as a view only if its runtime
      // type has an instance field named exactly "identity"; the identityRok-style fields declared
      // here do not match that name.
      bool isView = true;
      System.Reflection.FieldInfo info = GetType ().GetField ("identity", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
      isView = (info != null);

      // A primary key is added only for a non-view, outside the "INFRA_ROB" database, and when
      // keys exist. With databaseName as initialised and KeyCount returning 2, this class passes
      // the check.
      if ((!isView) && (databaseName != "INFRA_ROB") && (KeyCount () > 0))
      {
        // Skipped if the table already has any primary key. The constraint name is "PK_" followed
        // by the unescaped SourceName, and the key columns come from GetKey(1, true).
        data.SetSQL ("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey (1, true) + ")");
        data.Execute();
      }
    }

    /// <summary>
    /// Returns true when any of the five key parts is still null, which means the record was never
    /// read or written. Write uses this to choose Insert.
    /// </summary>
    public virtual bool HasIdentity ()
    {
      return identityRok == null || identityMies == null || identityKRST == null || identityNrInw == null || identityNrKol == null;
    }

    /// <summary>
    /// For example, after ResetIdentity, the first Write inserts and records the key, and a second
    /// Write then updates that same row.
    /// </summary>
    public virtual void Write ()
    {
      if (HasIdentity ())
      {
        Insert ();
      }
      else
      {
        Update ();
      }
    }

    /// <summary>
    /// Every column is written whatever its dirty state. The values come through the wrapper
    /// properties, and string columns go through StringToDbString.
    /// </summary>
    public virtual void Insert()
    {
      DataEngine data = new DataEngine (databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, Mies, KRST, NrInw, NrKol, GrZSKUP, SyZdarzSKUP, GrZNKUP, SyZdarzNKUP, RokS, GrpNum, NrDok) VALUES (@Rok, @Mies, @KRST, @NrInw, @NrKol, @GrZSKUP, @SyZdarzSKUP, @GrZNKUP, @SyZdarzNKUP, @RokS, @GrpNum, @NrDok); SELECT SCOPE_IDENTITY();");
      data.AddKnown ("Rok", Rok.Rok);
      data.AddKnown ("Mies", Mies.Miesiac);
      data.AddKnown ("KRST", KRST.KRST);
      data.AddKnown ("NrInw", Storage.StringToDbString (NrInw.S_Indeks));
      data.AddKnown ("NrKol", NrKol.Numer);
      data.AddKnown ("GrZSKUP", Storage.StringToDbString (GrZSKUP.Symb_GRZ));
      data.AddKnown ("SyZdarzSKUP", Storage.StringToDbString (SyZdarzSKUP.SYMB_Zdarzenia));
      data.AddKnown ("GrZNKUP", Storage.StringToDbString (GrZNKUP.Symb_GRZ));
      data.AddKnown ("SyZdarzNKUP", Storage.StringToDbString (SyZdarzNKUP.SYMB_Zdarzenia));
      data.AddKnown ("RokS", RokS.Rok);
      data.AddKnown ("GrpNum", Storage.StringToDbString (GrpNum));
      data.AddKnown ("NrDok", NrDok.NR_dokumentu);
      // The statement ends with SELECT SCOPE_IDENTITY(), but no result from InitSource is read
      // here.
      data.InitSource ();
      // After this, HasIdentity returns false, so later Writes go to Update. dataRowView is left
      // as it was.
      UpdateIdentity ();
    }

    public virtual void Update()
    {
      DataEngine data = new DataEngine (databaseName);
      // Without a complete stored key there is no row to match, so the method returns without any
      // SQL or error.
      if (identityRok == null || identityMies == null || identityKRST == null || identityNrInw == null || identityNrKol == null)
      {
        return;
      }

      // Each dirty block below adds its parameter, then a comma only if the clause already has
      // text, and then its assignment.
      System.Text.StringBuilder updateClause = new System.Text.StringBuilder();

      // Key columns can be updated too. If Rok changes from 2022 to 2023, the WHERE clause still
      // uses @KeyRok = 2022, so the existing row is found and moved.
      if (Rok.isDirty_Rok)
      {
        object val = Rok.Rok;
        data.AddKnown ("Rok", val);
        if (updateClause.Length > 0) {
          updateClause.Append (", ");
        }
        updateClause.Append ("Rok=@Rok");
        // Keeps the cached row view in step with what is being written. This only happens when the
        // record was loaded through ReadIdentity.
        if (dataRowView != null) {
          dataRowView["Rok"] = val;
        }
      }

      if (Mies.isDirty_Miesiac)
      {
        object val = Mies.Miesiac;
        data.AddKnown ("Mies", val);
        if (updateClause.Length > 0) {
          updateClause.Append (", ");
        }
        updateClause.Append ("Mies=@Mies");
        if (dataRowView != null) {
          dataRowView["Mies"] = val;
        }
      }

      if (KRST.isDirty_KRST)
      {
        object val = KRST.KRST;
        data.AddKnown ("KRST", val);
        if (updateClause.Length > 0) {
          updateClause.Append (", ");
        }
        updateClause.Append ("KRST=@KRST");
        if (dataRowView != null) {
          dataRowView["KRST"] = val;
        }
      }

      if (NrInw.isDirty_S_Indeks)
      {
        // String columns are converted before they are used as both the parameter and the value
        // mirrored into the row view, so both receive the same database form.
        object val = Storage.StringToDbString (NrInw.S_Indeks);
        data.AddKnown ("NrInw", val);
        if (updateClause.Length > 0) {
          updateClause.Append (", ");
        }
        updateClause.Append ("NrInw=@NrInw");
        if (dataRowView != null) {
          dataRowView["NrInw"] = val;
        }
      }

      if (NrKol.isDirty_Numer)
      {
        object val = NrKol.Numer;
        data.AddKnown ("NrKol", val);
        if (updateClause.Length > 0) {
          updateClause.Append (", ");
        }
        updateClause.Append ("NrKol=@NrKol");
        if (dataRowView != null) {
          dataRowView["NrKol"] = val;
        }
      }

      if (GrZSKUP.isDirty_Symb_GRZ)
      {
        object val = Storage.StringToDbString (GrZSKUP.Symb_GRZ);
        data.AddKnown ("GrZSKUP", val);
        if (updateClause.Length > 0) {
          updateClause.Append (", ");
        }
        updateClause.Append ("GrZSKUP=@GrZSKUP");
        if (dataRowView != null) {
          dataRowView["GrZSKUP"] = val;
        }
      }

      if (SyZdarzSKUP.isDirty_SYMB_Zdarzenia)
      {
        object val = Storage.StringToDbString (SyZdarzSKUP.SYMB_Zdarzenia);
        data.AddKnown ("SyZdarzSKUP", val);
        if (updateClause.Length > 0) {
          updateClause.Append (", ");
        }
        updateClause.Append ("SyZdarzSKUP=@SyZdarzSKUP");
        if (dataRowView != null) {
          dataRowView["SyZdarzSKUP"] = val;
        }
      }

      if (GrZNKUP.isDirty_Symb_GRZ)
      {
        object val = Storage.StringToDbString (GrZNKUP.Symb_GRZ);
        data.AddKnown ("GrZNKUP", val);
        if (updateClause.Length > 0) {
          updateClause.Append (", ");
        }
        updateClause.Append ("GrZNKUP=@GrZNKUP");
        if (dataRowView != null) {
          dataRowView["GrZNKUP"] = val;
        }
      }

      if (SyZdarzNKUP.isDirty_SYMB_Zdarzenia)
      {
        object val = Storage.StringToDbString (SyZdarzNKUP.SYMB_Zdarzenia);
        data.AddKnown ("SyZdarzNKUP", val);
        if (updateClause.Length > 0) {
          updateClause.Append (", ");
        }
        updateClause.Append ("SyZdarzNKUP=@SyZdarzNKUP");
        if (dataRowView != null) {
          dataRowView["SyZdarzNKUP"] = val;
        }
      }

      if (RokS.isDirty_Rok)
      {
        object val = RokS.Rok;
        data.AddKnown ("RokS", val);
        if (updateClause.Length > 0) {
          updateClause.Append (", ");
        }
        updateClause.Append ("RokS=@RokS");
        if (dataRowView != null) {
          dataRowView["RokS"] = val;
        }
      }

      if (isDirty_GrpNum)
      {
        object val = Storage.StringToDbString (GrpNum);
        data.AddKnown ("GrpNum", val);
        if (updateClause.Length > 0) {
          updateClause.Append (", ");
        }
        updateClause.Append ("GrpNum=@GrpNum");
        if (dataRowView != null) {
          dataRowView["GrpNum"] = val;
        }
      }

      if (NrDok.isDirty_NR_dokumentu)
      {
        object val = NrDok.NR_dokumentu;
        data.AddKnown ("NrDok", val);
        if (updateClause.Length > 0) {
          updateClause.Append (", ");
        }
        updateClause.Append ("NrDok=@NrDok");
        if (dataRowView != null) {
          dataRowView["NrDok"] = val;
        }
      }

      // If nothing is dirty, no statement runs and the stored key stays unchanged.
      if (updateClause.Length > 0) {
        // The Key* parameters carry the old key, so they cannot collide with the @Rok-style
        // parameters that hold the new values.
        data.AddKnown ("KeyRok", identityRok.Value);
        data.AddKnown ("KeyMies", identityMies.Value);
        data.AddKnown ("KeyKRST", identityKRST.Value);
        data.AddKnown ("KeyNrInw", Storage.StringToDbString (identityNrInw));
        data.AddKnown ("KeyNrKol", identityNrKol.Value);
        data.SetSQL ("UPDATE " + SQLSafeSourceName + " SET " + updateClause + " WHERE Rok=@KeyRok AND Mies=@KeyMies AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol");
        data.Execute ();
        // Moves the stored key to the values just written, so a following Update or Delete targets
        // the row under its new key.
        UpdateIdentity ();
      }
    }

    /// <summary>
    /// Deletes by the stored key. The stored key, cached row view and dirty flags are not changed,
    /// so a later Write would still take the Update path.
    /// </summary>
    public virtual void Delete()
    {
      DataEngine data = new DataEngine (databaseName);
      // Calling .Value on a null key part throws InvalidOperationException, so ReadIdentity or a
      // successful Write must come first.
      data.AddKnown ("KeyRok", identityRok.Value);
      data.AddKnown ("KeyMies", identityMies.Value);
      data.AddKnown ("KeyKRST", identityKRST.Value);
      data.AddKnown ("KeyNrInw", Storage.StringToDbString (identityNrInw));
      data.AddKnown ("KeyNrKol", identityNrKol.Value);
      data.SetSQL ("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Mies=@KeyMies AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol");
      data.Execute ();
    }

  }
}
