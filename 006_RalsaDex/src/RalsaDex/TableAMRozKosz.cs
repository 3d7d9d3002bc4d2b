/*
 * Maps one row of the AMRozKosz table in the AmorSQL database to an object and moves it between
 * SQL and memory. ReadIdentity links the object to a loaded DataRowView and remembers its seven
 * key columns, and the per-column Read methods fill the values. Setters and holder objects record
 * which columns changed. Write then runs Insert when any remembered key part is missing and Update
 * otherwise; Update sends only changed columns and matches the row on the remembered key, and
 * Delete uses the same key. A static stack of source names, shared by every instance, can point
 * the generated SQL at another table for a while.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
   /// <summary>
   /// An instance is linked to no row until ReadIdentity or Insert fills the identity fields. A
   /// fresh instance has null key parts, so its first Write inserts.
   /// </summary>
   public class TableAMRozKosz : ISqlTable
   {
      /// <summary>
      /// Used for every DataEngine this class builds and returned by GetDatabase. CreateTable skips
      /// the primary key only when this equals INFRA_ROB.
      /// </summary>
      private static string databaseName = "AmorSQL";
      /// <summary>
      /// The fixed table name. GetName returns it, and the Register methods use the same literal,
      /// so neither follows a SetSource override. The SQL built in GetSource, CreateTable, Insert,
      /// Update and Delete goes through SourceName, which does follow it.
      /// </summary>
      private static string origSourceName = "AMRozKosz";
      /// <summary>
      /// Static, so a pushed override redirects every instance of this class in the process at
      /// once, not only the caller's own. Pushes and pops must pair up.
      /// </summary>
      private static List<string> tempSourceName = new List<string>();

      private string SourceName
      {
         get
         {
            // Overrides are kept in a list, and the name comes from the most recent entry. A
            // nested SetSource changes the name until it is removed again. With no override, the
            // fixed table name is used.
            if (tempSourceName.Count > 0) return tempSourceName[tempSourceName.Count - 1];
            return origSourceName;
         }
      }

      /// <summary>
      /// The name as returned by DataEngine.MakeSafeName. It is used wherever the table name is
      /// spliced into SQL text, since a table name cannot be passed as a query parameter.
      /// </summary>
      private string SQLSafeSourceName
      {
         get
         {
            return DataEngine.MakeSafeName(SourceName);
         }
      }

      /// <summary>
      /// Pushes an override table name, which stays in effect for all instances until a matching
      /// ResetSource. Nested calls stack: SetSource(A) then SetSource(B) gives B, and one
      /// ResetSource brings back A.
      /// </summary>
      public static void SetSource(string source)
      {
         tempSourceName.Add(source);
      }

      /// <summary>
      /// Pops the most recent override. With the list empty, Count - 1 is -1 and List.RemoveAt
      /// throws ArgumentOutOfRangeException, so call this only after a SetSource.
      /// </summary>
      public static void ResetSource()
      {
         tempSourceName.RemoveAt(tempSourceName.Count - 1);
      }

      /// <summary>
      /// Each column typed as a Data holder is kept in an object created once per instance (see the
      /// data_ fields below), and the getter returns that same object. Callers change the column
      /// through the holder's members, and the holder keeps its own dirty flag. The getters are
      /// virtual and every method here goes through them, so an override that returns another
      /// holder redirects reads, writes and change tracking together.
      /// </summary>
      public virtual DataRok Rok
      {
         get { return data_Rok; }
      }

      public virtual DataMiesiac Miesiac
      {
         get { return data_Miesiac; }
      }

      public virtual DataKRST KRST
      {
         get { return data_KRST; }
      }

      public virtual DataS_Indeks NrInw
      {
         get { return data_NrInw; }
      }

      public virtual DataNumer NrKol
      {
         get { return data_NrKol; }
      }

      public virtual DataSY_zakladu_Z SyZak
      {
         get { return data_SyZak; }
      }

      public virtual DataKonto_anal_ SyStan
      {
         get { return data_SyStan; }
      }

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

      public virtual DataS_Kwota FKAmPod
      {
         get { return data_FKAmPod; }
      }

      public virtual DataS_Kwota FKAmNKUP
      {
         get { return data_FKAmNKUP; }
      }

      public virtual DataS_Kwota KOPFKAmPod
      {
         get { return data_KOPFKAmPod; }
      }

      public virtual DataS_Kwota KOPFKAmNKUP
      {
         get { return data_KOPFKAmNKUP; }
      }

      /// <summary>
      /// Format strings for the four columns this class stores itself instead of in a holder:
      /// WEdycji, MPKSKUP, MPKNSKUP and LiczFK.
      /// </summary>
      public virtual string FormatWEdycji
      {
         get { return format_WEdycji; }
      }

      /// <summary>
      /// Backing value, change flag and change event for WEdycji. The field is public so the raw
      /// setter given to FieldStack can write it without marking the column dirty or raising the
      /// event.
      /// </summary>
      public bool field_WEdycji;
      public bool isDirty_WEdycji;
      public event EventHandler eventUpdate_WEdycji;

      public virtual bool WEdycji
      {
         get { return field_WEdycji; }
         // Only a real change counts: assigning the current value leaves the flag and listeners
         // untouched. The event is raised after the field and flag are set, so handlers see the
         // new value, and it passes null as EventArgs.
         set
         {
            if (field_WEdycji != value)
            {
               field_WEdycji = value;
               isDirty_WEdycji = true;

               if (eventUpdate_WEdycji != null)
                  eventUpdate_WEdycji(this, null);
            }
         }
      }

      /// <summary>
      /// Text view of WEdycji using format_WEdycji. The setter parses with ValBool and goes through
      /// the WEdycji setter, so a changed value sets the dirty flag and raises the event.
      /// </summary>
      public virtual string WEdycji_String
      {
         get { return WEdycji.Str(format_WEdycji); }
         set { WEdycji = value.ValBool(format_WEdycji); }
      }

      public virtual string FormatMPKSKUP
      {
         get { return format_MPKSKUP; }
      }

      /// <summary>
      /// Starts as an empty string passed through ZeroStr with the column format. This is the same
      /// normalization the setter applies, so a fresh object already holds the normalized form.
      /// </summary>
      public string field_MPKSKUP = "".ZeroStr(format_MPKSKUP);
      public bool isDirty_MPKSKUP;
      public event EventHandler eventUpdate_MPKSKUP;

      public virtual string MPKSKUP
      {
         get { return field_MPKSKUP; }
         set
         {
            // The incoming value is normalized with ZeroStr before comparing. Two inputs that
            // normalize alike count as no change and do not set the flag or raise the event.
            if (field_MPKSKUP != value.ZeroStr(format_MPKSKUP))
            {
               field_MPKSKUP = value.ZeroStr(format_MPKSKUP);
               isDirty_MPKSKUP = true;

               if (eventUpdate_MPKSKUP != null)
                  eventUpdate_MPKSKUP(this, null);
            }
         }
      }

      public virtual DataSymb_GRZ GrZdSKUP
      {
         get { return data_GrZdSKUP; }
      }

      public virtual DataSYMB_Zdarzenia SyZdarzSKUP
      {
         get { return data_SyZdarzSKUP; }
      }

      public virtual string FormatMPKNSKUP
      {
         get { return format_MPKNSKUP; }
      }

      /// <summary>
      /// Same scheme as field_MPKSKUP, with its own format, flag and event.
      /// </summary>
      public string field_MPKNSKUP = "".ZeroStr(format_MPKNSKUP);
      public bool isDirty_MPKNSKUP;
      public event EventHandler eventUpdate_MPKNSKUP;

      public virtual string MPKNSKUP
      {
         get { return field_MPKNSKUP; }
         set
         {
            if (field_MPKNSKUP != value.ZeroStr(format_MPKNSKUP))
            {
               field_MPKNSKUP = value.ZeroStr(format_MPKNSKUP);
               isDirty_MPKNSKUP = true;

               if (eventUpdate_MPKNSKUP != null)
                  eventUpdate_MPKNSKUP(this, null);
            }
         }
      }

      public virtual DataSymb_GRZ GrZdNSKUP
      {
         get { return data_GrZdNSKUP; }
      }

      public virtual DataSYMB_Zdarzenia SyZdarzNSKUP
      {
         get { return data_SyZdarzNSKUP; }
      }

      public virtual string FormatLiczFK
      {
         get { return format_LiczFK; }
      }

      /// <summary>
      /// Backing value for LiczFK, starting at 0. It is public for the same raw-setter reason as
      /// field_WEdycji.
      /// </summary>
      public int field_LiczFK;
      public bool isDirty_LiczFK;
      public event EventHandler eventUpdate_LiczFK;

      public virtual int LiczFK
      {
         get { return field_LiczFK; }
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

      /// <summary>
      /// Formats and parses LiczFK with format_LiczFK. Parsing goes through the LiczFK setter, so a
      /// changed value marks the column dirty.
      /// </summary>
      public virtual string LiczFK_String
      {
         get { return LiczFK.Str(format_LiczFK); }
         set { LiczFK = value.ValInt(format_LiczFK); }
      }

      public virtual DataNr_dokumentu_1 NrDowFK
      {
         get { return data_NrDowFK; }
      }

      /// <summary>
      /// Key of the database row this object stands for, as last read or written. These are the
      /// seven columns used in the WHERE clause of Update and Delete, and null in any part means no
      /// linked row. They are kept apart from the holders so that after a key column is edited,
      /// Update can still find the old row.
      /// </summary>
      private int? identityRok;
      private int? identityMiesiac;
      private int? identitySyZak;
      private int? identitySyStan;
      private int? identityKRST;
      private string identityNrInw;
      private int? identityNrKol;

      /// <summary>
      /// Unlinks the object from its row. It drops the remembered DataRowView and nulls every key
      /// part, so HasIdentity returns true and the next Write inserts. Column values stay as they
      /// are.
      /// </summary>
      public virtual void ResetIdentity()
      {
         dataRowView = null;
         identityRok = null;
         identityMiesiac = null;
         identitySyZak = null;
         identitySyStan = null;
         identityKRST = null;
         identityNrInw = null;
         identityNrKol = null;
      }

      /// <summary>
      /// Stores the view so Update can copy changed values back into it, and copies the seven key
      /// columns into the identity fields. No column values are loaded here; the Read methods do
      /// that.
      /// </summary>
      public virtual void ReadIdentity(DataRowView dataRowView)
      {
         this.dataRowView = dataRowView;
         identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
         identityMiesiac = Storage.DbIntegerToInt(dataRowView["Miesiac"]);
         identitySyZak = Storage.DbIntegerToInt(dataRowView["SyZak"]);
         identitySyStan = Storage.DbIntegerToInt(dataRowView["SyStan"]);
         identityKRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
         identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
         identityNrKol = Storage.DbIntegerToInt(dataRowView["NrKol"]);

      }

      /// <summary>
      /// Copies the current key values into the identity fields after an Insert or Update, reading
      /// the holders' raw fields. Without this, an Update that changed Rok from 2023 to 2024 would
      /// keep matching Rok=2023 on the next call and find no row.
      /// </summary>
      private void UpdateIdentity()
      {
         identityRok = Rok.field_Rok;
         identityMiesiac = Miesiac.field_Miesiac;
         identitySyZak = SyZak.field_SY_zakladu_Z;
         identitySyStan = SyStan.field_Konto_anal_;
         identityKRST = KRST.field_KRST;
         identityNrInw = NrInw.field_S_Indeks;
         identityNrKol = NrKol.field_Numer;
      }

      /// <summary>
      /// Each Read method copies one column from the view through the public setter of its holder
      /// or property. The value therefore gets the same normalization and change tracking as any
      /// other assignment.
      /// </summary>
      public virtual void ReadRok(DataRowView dataRowView)
      {
         Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
      }

      public virtual void ReadMiesiac(DataRowView dataRowView)
      {
         Miesiac.Miesiac = Storage.DbIntegerToInt(dataRowView["Miesiac"]);
      }

      public virtual void ReadKRST(DataRowView dataRowView)
      {
         KRST.KRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
      }

      public virtual void ReadNrInw(DataRowView dataRowView)
      {
         NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]);
      }

      public virtual void ReadNrKol(DataRowView dataRowView)
      {
         NrKol.Numer = Storage.DbIntegerToInt(dataRowView["NrKol"]);
      }

      public virtual void ReadSyZak(DataRowView dataRowView)
      {
         SyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["SyZak"]);
      }

      public virtual void ReadSyStan(DataRowView dataRowView)
      {
         SyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyStan"]);
      }

      public virtual void ReadAmBil(DataRowView dataRowView)
      {
         AmBil.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBil"]);
      }

      public virtual void ReadAmPod(DataRowView dataRowView)
      {
         AmPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPod"]);
      }

      public virtual void ReadAmNKUP(DataRowView dataRowView)
      {
         AmNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmNKUP"]);
      }

      public virtual void ReadFKAmPod(DataRowView dataRowView)
      {
         FKAmPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["FKAmPod"]);
      }

      public virtual void ReadFKAmNKUP(DataRowView dataRowView)
      {
         FKAmNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["FKAmNKUP"]);
      }

      public virtual void ReadKOPFKAmPod(DataRowView dataRowView)
      {
         KOPFKAmPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["KOPFKAmPod"]);
      }

      public virtual void ReadKOPFKAmNKUP(DataRowView dataRowView)
      {
         KOPFKAmNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["KOPFKAmNKUP"]);
      }

      /// <summary>
      /// Goes through the WEdycji setter. When the value read differs from the current one,
      /// isDirty_WEdycji is set and eventUpdate_WEdycji fires, even though the value came from the
      /// database; ResetDirty clears such flags.
      /// </summary>
      public virtual void ReadWEdycji(DataRowView dataRowView)
      {
         WEdycji = Storage.DbBoolToBoolean(dataRowView["WEdycji"]);
      }

      /// <summary>
      /// Also goes through the MPKSKUP setter, so the text read is normalized with ZeroStr and, if
      /// it differs from the current value, marks the column dirty.
      /// </summary>
      public virtual void ReadMPKSKUP(DataRowView dataRowView)
      {
         MPKSKUP = Storage.DbStringToString(dataRowView["MPKSKUP"]);
      }

      public virtual void ReadGrZdSKUP(DataRowView dataRowView)
      {
         GrZdSKUP.Symb_GRZ = Storage.DbStringToString(dataRowView["GrZdSKUP"]);
      }

      public virtual void ReadSyZdarzSKUP(DataRowView dataRowView)
      {
         SyZdarzSKUP.SYMB_Zdarzenia = Storage.DbStringToString(dataRowView["SyZdarzSKUP"]);
      }

      public virtual void ReadMPKNSKUP(DataRowView dataRowView)
      {
         MPKNSKUP = Storage.DbStringToString(dataRowView["MPKNSKUP"]);
      }

      public virtual void ReadGrZdNSKUP(DataRowView dataRowView)
      {
         GrZdNSKUP.Symb_GRZ = Storage.DbStringToString(dataRowView["GrZdNSKUP"]);
      }

      public virtual void ReadSyZdarzNSKUP(DataRowView dataRowView)
      {
         SyZdarzNSKUP.SYMB_Zdarzenia = Storage.DbStringToString(dataRowView["SyZdarzNSKUP"]);
      }

      public virtual void ReadLiczFK(DataRowView dataRowView)
      {
         LiczFK = Storage.DbIntegerToInt(dataRowView["LiczFK"]);
      }

      public virtual void ReadNrDowFK(DataRowView dataRowView)
      {
         NrDowFK.Nr_dokumentu_1 = Storage.DbStringToString(dataRowView["NrDowFK"]);
      }

      /// <summary>
      /// The Prepare methods turn a value into the form sent to the database for one column.
      /// Integer columns cast the decimal to int, which truncates toward zero: 12.9 gives 12 and
      /// -12.9 gives -12. A decimal outside the int range throws OverflowException.
      /// </summary>
      public virtual object PrepareRok(decimal val)
      {
         return (int)val;
      }

      /// <summary>
      /// The object overloads pass null through unchanged and otherwise convert with
      /// NumberToDecimal before calling the typed overload. Both are virtual, so overriding the
      /// typed overload also changes this path.
      /// </summary>
      public virtual object PrepareRok(object val)
      {
         if(val == null) return null;
         return PrepareRok(val.NumberToDecimal());
      }

      public virtual object PrepareMiesiac(decimal val)
      {
         return (int)val;
      }

      public virtual object PrepareMiesiac(object val)
      {
         if(val == null) return null;
         return PrepareMiesiac(val.NumberToDecimal());
      }

      public virtual object PrepareKRST(decimal val)
      {
         return (int)val;
      }

      public virtual object PrepareKRST(object val)
      {
         if(val == null) return null;
         return PrepareKRST(val.NumberToDecimal());
      }

      public virtual object PrepareNrInw(string val)
      {
         return Storage.StringToDbString(val);
      }

      /// <summary>
      /// Casts with (string), so a non-string argument throws InvalidCastException. Null returns
      /// before the cast.
      /// </summary>
      public virtual object PrepareNrInw(object val)
      {
         if(val == null) return null;
         return PrepareNrInw((string)val);
      }

      public virtual object PrepareNrKol(decimal val)
      {
         return (int)val;
      }

      public virtual object PrepareNrKol(object val)
      {
         if(val == null) return null;
         return PrepareNrKol(val.NumberToDecimal());
      }

      public virtual object PrepareSyZak(decimal val)
      {
         return (int)val;
      }

      public virtual object PrepareSyZak(object val)
      {
         if(val == null) return null;
         return PrepareSyZak(val.NumberToDecimal());
      }

      public virtual object PrepareSyStan(decimal val)
      {
         return (int)val;
      }

      public virtual object PrepareSyStan(object val)
      {
         if(val == null) return null;
         return PrepareSyStan(val.NumberToDecimal());
      }

      /// <summary>
      /// Decimal columns are sent as given, with no rounding here. The column is decimal(11,2), so
      /// scale and range limits are left to the database.
      /// </summary>
      public virtual object PrepareAmBil(decimal val)
      {
         return val;
      }

      public virtual object PrepareAmBil(object val)
      {
         if(val == null) return null;
         return PrepareAmBil(val.NumberToDecimal());
      }

      public virtual object PrepareAmPod(decimal val)
      {
         return val;
      }

      public virtual object PrepareAmPod(object val)
      {
         if(val == null) return null;
         return PrepareAmPod(val.NumberToDecimal());
      }

      public virtual object PrepareAmNKUP(decimal val)
      {
         return val;
      }

      public virtual object PrepareAmNKUP(object val)
      {
         if(val == null) return null;
         return PrepareAmNKUP(val.NumberToDecimal());
      }

      public virtual object PrepareFKAmPod(decimal val)
      {
         return val;
      }

      public virtual object PrepareFKAmPod(object val)
      {
         if(val == null) return null;
         return PrepareFKAmPod(val.NumberToDecimal());
      }

      public virtual object PrepareFKAmNKUP(decimal val)
      {
         return val;
      }

      public virtual object PrepareFKAmNKUP(object val)
      {
         if(val == null) return null;
         return PrepareFKAmNKUP(val.NumberToDecimal());
      }

      public virtual object PrepareKOPFKAmPod(decimal val)
      {
         return val;
      }

      public virtual object PrepareKOPFKAmPod(object val)
      {
         if(val == null) return null;
         return PrepareKOPFKAmPod(val.NumberToDecimal());
      }

      public virtual object PrepareKOPFKAmNKUP(decimal val)
      {
         return val;
      }

      public virtual object PrepareKOPFKAmNKUP(object val)
      {
         if(val == null) return null;
         return PrepareKOPFKAmNKUP(val.NumberToDecimal());
      }

      /// <summary>
      /// The bit conversion is left to Storage.BooleanToDbBit. The object overload casts with
      /// (bool), so a boxed value of another type throws InvalidCastException.
      /// </summary>
      public virtual object PrepareWEdycji(bool val)
      {
         return Storage.BooleanToDbBit(val);
      }

      public virtual object PrepareWEdycji(object val)
      {
         if(val == null) return null;
         return PrepareWEdycji((bool)val);
      }

      public virtual object PrepareMPKSKUP(string val)
      {
         return Storage.StringToDbString(val);
      }

      public virtual object PrepareMPKSKUP(object val)
      {
         if(val == null) return null;
         return PrepareMPKSKUP((string)val);
      }

      public virtual object PrepareGrZdSKUP(string val)
      {
         return Storage.StringToDbString(val);
      }

      public virtual object PrepareGrZdSKUP(object val)
      {
         if(val == null) return null;
         return PrepareGrZdSKUP((string)val);
      }

      public virtual object PrepareSyZdarzSKUP(string val)
      {
         return Storage.StringToDbString(val);
      }

      public virtual object PrepareSyZdarzSKUP(object val)
      {
         if(val == null) return null;
         return PrepareSyZdarzSKUP((string)val);
      }

      public virtual object PrepareMPKNSKUP(string val)
      {
         return Storage.StringToDbString(val);
      }

      public virtual object PrepareMPKNSKUP(object val)
      {
         if(val == null) return null;
         return PrepareMPKNSKUP((string)val);
      }

      public virtual object PrepareGrZdNSKUP(string val)
      {
         return Storage.StringToDbString(val);
      }

      public virtual object PrepareGrZdNSKUP(object val)
      {
         if(val == null) return null;
         return PrepareGrZdNSKUP((string)val);
      }

      public virtual object PrepareSyZdarzNSKUP(string val)
      {
         return Storage.StringToDbString(val);
      }

      public virtual object PrepareSyZdarzNSKUP(object val)
      {
         if(val == null) return null;
         return PrepareSyZdarzNSKUP((string)val);
      }

      public virtual object PrepareLiczFK(decimal val)
      {
         return (int)val;
      }

      public virtual object PrepareLiczFK(object val)
      {
         if(val == null) return null;
         return PrepareLiczFK(val.NumberToDecimal());
      }

      public virtual object PrepareNrDowFK(string val)
      {
         return Storage.StringToDbString(val);
      }

      public virtual object PrepareNrDowFK(object val)
      {
         if(val == null) return null;
         return PrepareNrDowFK((string)val);
      }

      /// <summary>
      /// Each Register method gives the FieldStack four delegates for one column. The getter and
      /// setter go through the public property, so they use the holder's change tracking. A raw
      /// setter writes the backing field directly and skips the dirty flag, and the last delegate
      /// reads the flag. The casts in the setters throw InvalidCastException when the boxed value
      /// is not the registered type.
      /// </summary>
      public virtual void RegisterRok(FieldStack reflect)
      {
         reflect.Register("Rok", "AMRozKosz", typeof(int), delegate { return Rok.Rok; }, delegate(object val) { Rok.Rok = (int)val; }, delegate(object val) { Rok.field_Rok = (int)val; }, delegate { return Rok.isDirty_Rok; });
      }

      public virtual void RegisterMiesiac(FieldStack reflect)
      {
         reflect.Register("Miesiac", "AMRozKosz", typeof(int), delegate { return Miesiac.Miesiac; }, delegate(object val) { Miesiac.Miesiac = (int)val; }, delegate(object val) { Miesiac.field_Miesiac = (int)val; }, delegate { return Miesiac.isDirty_Miesiac; });
      }

      public virtual void RegisterKRST(FieldStack reflect)
      {
         reflect.Register("KRST", "AMRozKosz", typeof(int), delegate { return KRST.KRST; }, delegate(object val) { KRST.KRST = (int)val; }, delegate(object val) { KRST.field_KRST = (int)val; }, delegate { return KRST.isDirty_KRST; });
      }

      public virtual void RegisterNrInw(FieldStack reflect)
      {
         reflect.Register("NrInw", "AMRozKosz", typeof(string), delegate { return NrInw.S_Indeks; }, delegate(object val) { NrInw.S_Indeks = (string)val; }, delegate(object val) { NrInw.field_S_Indeks = (string)val; }, delegate { return NrInw.isDirty_S_Indeks; });
      }

      public virtual void RegisterNrKol(FieldStack reflect)
      {
         reflect.Register("NrKol", "AMRozKosz", typeof(int), delegate { return NrKol.Numer; }, delegate(object val) { NrKol.Numer = (int)val; }, delegate(object val) { NrKol.field_Numer = (int)val; }, delegate { return NrKol.isDirty_Numer; });
      }

      public virtual void RegisterSyZak(FieldStack reflect)
      {
         reflect.Register("SyZak", "AMRozKosz", typeof(int), delegate { return SyZak.SY_zakladu_Z; }, delegate(object val) { SyZak.SY_zakladu_Z = (int)val; }, delegate(object val) { SyZak.field_SY_zakladu_Z = (int)val; }, delegate { return SyZak.isDirty_SY_zakladu_Z; });
      }

      public virtual void RegisterSyStan(FieldStack reflect)
      {
         reflect.Register("SyStan", "AMRozKosz", typeof(int), delegate { return SyStan.Konto_anal_; }, delegate(object val) { SyStan.Konto_anal_ = (int)val; }, delegate(object val) { SyStan.field_Konto_anal_ = (int)val; }, delegate { return SyStan.isDirty_Konto_anal_; });
      }

      public virtual void RegisterAmBil(FieldStack reflect)
      {
         reflect.Register("AmBil", "AMRozKosz", typeof(decimal), delegate { return AmBil.S_Kwota; }, delegate(object val) { AmBil.S_Kwota = (decimal)val; }, delegate(object val) { AmBil.field_S_Kwota = (decimal)val; }, delegate { return AmBil.isDirty_S_Kwota; });
      }

      public virtual void RegisterAmPod(FieldStack reflect)
      {
         reflect.Register("AmPod", "AMRozKosz", typeof(decimal), delegate { return AmPod.S_Kwota; }, delegate(object val) { AmPod.S_Kwota = (decimal)val; }, delegate(object val) { AmPod.field_S_Kwota = (decimal)val; }, delegate { return AmPod.isDirty_S_Kwota; });
      }

      public virtual void RegisterAmNKUP(FieldStack reflect)
      {
         reflect.Register("AmNKUP", "AMRozKosz", typeof(decimal), delegate { return AmNKUP.S_Kwota; }, delegate(object val) { AmNKUP.S_Kwota = (decimal)val; }, delegate(object val) { AmNKUP.field_S_Kwota = (decimal)val; }, delegate { return AmNKUP.isDirty_S_Kwota; });
      }

      public virtual void RegisterFKAmPod(FieldStack reflect)
      {
         reflect.Register("FKAmPod", "AMRozKosz", typeof(decimal), delegate { return FKAmPod.S_Kwota; }, delegate(object val) { FKAmPod.S_Kwota = (decimal)val; }, delegate(object val) { FKAmPod.field_S_Kwota = (decimal)val; }, delegate { return FKAmPod.isDirty_S_Kwota; });
      }

      public virtual void RegisterFKAmNKUP(FieldStack reflect)
      {
         reflect.Register("FKAmNKUP", "AMRozKosz", typeof(decimal), delegate { return FKAmNKUP.S_Kwota; }, delegate(object val) { FKAmNKUP.S_Kwota = (decimal)val; }, delegate(object val) { FKAmNKUP.field_S_Kwota = (decimal)val; }, delegate { return FKAmNKUP.isDirty_S_Kwota; });
      }

      public virtual void RegisterKOPFKAmPod(FieldStack reflect)
      {
         reflect.Register("KOPFKAmPod", "AMRozKosz", typeof(decimal), delegate { return KOPFKAmPod.S_Kwota; }, delegate(object val) { KOPFKAmPod.S_Kwota = (decimal)val; }, delegate(object val) { KOPFKAmPod.field_S_Kwota = (decimal)val; }, delegate { return KOPFKAmPod.isDirty_S_Kwota; });
      }

      public virtual void RegisterKOPFKAmNKUP(FieldStack reflect)
      {
         reflect.Register("KOPFKAmNKUP", "AMRozKosz", typeof(decimal), delegate { return KOPFKAmNKUP.S_Kwota; }, delegate(object val) { KOPFKAmNKUP.S_Kwota = (decimal)val; }, delegate(object val) { KOPFKAmNKUP.field_S_Kwota = (decimal)val; }, delegate { return KOPFKAmNKUP.isDirty_S_Kwota; });
      }

      /// <summary>
      /// For the columns stored in this class, the delegates use the property and its public field_
      /// and isDirty_ members instead of a holder. The raw setter therefore skips both the flag and
      /// eventUpdate_WEdycji.
      /// </summary>
      public virtual void RegisterWEdycji(FieldStack reflect)
      {
         reflect.Register("WEdycji", "AMRozKosz", typeof(bool), delegate { return WEdycji; }, delegate(object val) { WEdycji = (bool)val; }, delegate(object val) { field_WEdycji = (bool)val; }, delegate { return isDirty_WEdycji; });
      }

      public virtual void RegisterMPKSKUP(FieldStack reflect)
      {
         reflect.Register("MPKSKUP", "AMRozKosz", typeof(string), delegate { return MPKSKUP; }, delegate(object val) { MPKSKUP = (string)val; }, delegate(object val) { field_MPKSKUP = (string)val; }, delegate { return isDirty_MPKSKUP; });
      }

      public virtual void RegisterGrZdSKUP(FieldStack reflect)
      {
         reflect.Register("GrZdSKUP", "AMRozKosz", typeof(string), delegate { return GrZdSKUP.Symb_GRZ; }, delegate(object val) { GrZdSKUP.Symb_GRZ = (string)val; }, delegate(object val) { GrZdSKUP.field_Symb_GRZ = (string)val; }, delegate { return GrZdSKUP.isDirty_Symb_GRZ; });
      }

      public virtual void RegisterSyZdarzSKUP(FieldStack reflect)
      {
         reflect.Register("SyZdarzSKUP", "AMRozKosz", typeof(string), delegate { return SyZdarzSKUP.SYMB_Zdarzenia; }, delegate(object val) { SyZdarzSKUP.SYMB_Zdarzenia = (string)val; }, delegate(object val) { SyZdarzSKUP.field_SYMB_Zdarzenia = (string)val; }, delegate { return SyZdarzSKUP.isDirty_SYMB_Zdarzenia; });
      }

      public virtual void RegisterMPKNSKUP(FieldStack reflect)
      {
         reflect.Register("MPKNSKUP", "AMRozKosz", typeof(string), delegate { return MPKNSKUP; }, delegate(object val) { MPKNSKUP = (string)val; }, delegate(object val) { field_MPKNSKUP = (string)val; }, delegate { return isDirty_MPKNSKUP; });
      }

      public virtual void RegisterGrZdNSKUP(FieldStack reflect)
      {
         reflect.Register("GrZdNSKUP", "AMRozKosz", typeof(string), delegate { return GrZdNSKUP.Symb_GRZ; }, delegate(object val) { GrZdNSKUP.Symb_GRZ = (string)val; }, delegate(object val) { GrZdNSKUP.field_Symb_GRZ = (string)val; }, delegate { return GrZdNSKUP.isDirty_Symb_GRZ; });
      }

      public virtual void RegisterSyZdarzNSKUP(FieldStack reflect)
      {
         reflect.Register("SyZdarzNSKUP", "AMRozKosz", typeof(string), delegate { return SyZdarzNSKUP.SYMB_Zdarzenia; }, delegate(object val) { SyZdarzNSKUP.SYMB_Zdarzenia = (string)val; }, delegate(object val) { SyZdarzNSKUP.field_SYMB_Zdarzenia = (string)val; }, delegate { return SyZdarzNSKUP.isDirty_SYMB_Zdarzenia; });
      }

      public virtual void RegisterLiczFK(FieldStack reflect)
      {
         reflect.Register("LiczFK", "AMRozKosz", typeof(int), delegate { return LiczFK; }, delegate(object val) { LiczFK = (int)val; }, delegate(object val) { field_LiczFK = (int)val; }, delegate { return isDirty_LiczFK; });
      }

      public virtual void RegisterNrDowFK(FieldStack reflect)
      {
         reflect.Register("NrDowFK", "AMRozKosz", typeof(string), delegate { return NrDowFK.Nr_dokumentu_1; }, delegate(object val) { NrDowFK.Nr_dokumentu_1 = (string)val; }, delegate(object val) { NrDowFK.field_Nr_dokumentu_1 = (string)val; }, delegate { return NrDowFK.isDirty_Nr_dokumentu_1; });
      }

      /// <summary>
      /// Returns the fixed name even while a SetSource override is active.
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
      /// Describes the 23 columns in the same order and with the same SQL types as the CREATE TABLE
      /// in CreateTable and the column list in Insert. Adding or changing a column means updating
      /// all three, plus the Read, Prepare and Register methods, IsDirty, ResetDirty and Update.
      /// </summary>
      public virtual List<SqlColumn> GetStructure()
      {
         List<SqlColumn> ret = new List<SqlColumn>();
         ret.Add(new SqlColumn("Rok", "int not null", "Rok"));
         ret.Add(new SqlColumn("Miesiac", "int not null", "Miesiac"));
         ret.Add(new SqlColumn("KRST", "int not null", "KRST"));
         ret.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
         ret.Add(new SqlColumn("NrKol", "int not null", "NrKol"));
         ret.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
         ret.Add(new SqlColumn("SyStan", "int not null", "SyStan"));
         ret.Add(new SqlColumn("AmBil", "decimal(11,2) not null", "AmBil"));
         ret.Add(new SqlColumn("AmPod", "decimal(11,2) not null", "AmPod"));
         ret.Add(new SqlColumn("AmNKUP", "decimal(11,2) not null", "AmNKUP"));
         ret.Add(new SqlColumn("FKAmPod", "decimal(11,2) not null", "FKAmPod"));
         ret.Add(new SqlColumn("FKAmNKUP", "decimal(11,2) not null", "FKAmNKUP"));
         ret.Add(new SqlColumn("KOPFKAmPod", "decimal(11,2) not null", "KOPFKAmPod"));
         ret.Add(new SqlColumn("KOPFKAmNKUP", "decimal(11,2) not null", "KOPFKAmNKUP"));
         ret.Add(new SqlColumn("WEdycji", "bit not null", "WEdycji"));
         ret.Add(new SqlColumn("MPKSKUP", "varchar(50) not null", "MPKSKUP"));
         ret.Add(new SqlColumn("GrZdSKUP", "varchar(3) not null", "GrZdSKUP"));
         ret.Add(new SqlColumn("SyZdarzSKUP", "varchar(15) not null", "SyZdarzSKUP"));
         ret.Add(new SqlColumn("MPKNSKUP", "varchar(50) not null", "MPKNSKUP"));
         ret.Add(new SqlColumn("GrZdNSKUP", "varchar(3) not null", "GrZdNSKUP"));
         ret.Add(new SqlColumn("SyZdarzNSKUP", "varchar(15) not null", "SyZdarzNSKUP"));
         ret.Add(new SqlColumn("LiczFK", "int not null", "LiczFK"));
         ret.Add(new SqlColumn("NrDowFK", "varchar(15) not null", "NrDowFK"));

         return ret;
      }

      /// <summary>
      /// True when at least one of the 23 column flags is set, reading every flag with no early
      /// exit. Insert and Update do not clear the flags; in this class only ResetDirty does.
      /// </summary>
      public virtual bool IsDirty()
      {
         bool ret = false;
         ret |= Rok.isDirty_Rok;
         ret |= Miesiac.isDirty_Miesiac;
         ret |= KRST.isDirty_KRST;
         ret |= NrInw.isDirty_S_Indeks;
         ret |= NrKol.isDirty_Numer;
         ret |= SyZak.isDirty_SY_zakladu_Z;
         ret |= SyStan.isDirty_Konto_anal_;
         ret |= AmBil.isDirty_S_Kwota;
         ret |= AmPod.isDirty_S_Kwota;
         ret |= AmNKUP.isDirty_S_Kwota;
         ret |= FKAmPod.isDirty_S_Kwota;
         ret |= FKAmNKUP.isDirty_S_Kwota;
         ret |= KOPFKAmPod.isDirty_S_Kwota;
         ret |= KOPFKAmNKUP.isDirty_S_Kwota;
         ret |= isDirty_WEdycji;
         ret |= isDirty_MPKSKUP;
         ret |= GrZdSKUP.isDirty_Symb_GRZ;
         ret |= SyZdarzSKUP.isDirty_SYMB_Zdarzenia;
         ret |= isDirty_MPKNSKUP;
         ret |= GrZdNSKUP.isDirty_Symb_GRZ;
         ret |= SyZdarzNSKUP.isDirty_SYMB_Zdarzenia;
         ret |= isDirty_LiczFK;
         ret |= NrDowFK.isDirty_Nr_dokumentu_1;

         return ret;
      }

      /// <summary>
      /// Clears all 23 flags without touching any value. Update sends every flagged column, so
      /// calling this after a Write keeps the next Update from resending columns already saved.
      /// Without it after the Read methods, the first Update would also send every column those
      /// reads changed.
      /// </summary>
      public virtual void ResetDirty()
      {
         Rok.isDirty_Rok = false;
         Miesiac.isDirty_Miesiac = false;
         KRST.isDirty_KRST = false;
         NrInw.isDirty_S_Indeks = false;
         NrKol.isDirty_Numer = false;
         SyZak.isDirty_SY_zakladu_Z = false;
         SyStan.isDirty_Konto_anal_ = false;
         AmBil.isDirty_S_Kwota = false;
         AmPod.isDirty_S_Kwota = false;
         AmNKUP.isDirty_S_Kwota = false;
         FKAmPod.isDirty_S_Kwota = false;
         FKAmNKUP.isDirty_S_Kwota = false;
         KOPFKAmPod.isDirty_S_Kwota = false;
         KOPFKAmNKUP.isDirty_S_Kwota = false;
         isDirty_WEdycji = false;
         isDirty_MPKSKUP = false;
         GrZdSKUP.isDirty_Symb_GRZ = false;
         SyZdarzSKUP.isDirty_SYMB_Zdarzenia = false;
         isDirty_MPKNSKUP = false;
         GrZdNSKUP.isDirty_Symb_GRZ = false;
         SyZdarzNSKUP.isDirty_SYMB_Zdarzenia = false;
         isDirty_LiczFK = false;
         NrDowFK.isDirty_Nr_dokumentu_1 = false;
      }

      /// <summary>
      /// One holder per column that is not stored directly, created with the instance and returned
      /// by the virtual properties above. Several share a type: the seven DataS_Kwota fields are
      /// separate instances, each with its own value and flag.
      /// </summary>
      private DataRok data_Rok = new DataRok();
      private DataMiesiac data_Miesiac = new DataMiesiac();
      private DataKRST data_KRST = new DataKRST();
      private DataS_Indeks data_NrInw = new DataS_Indeks();
      private DataNumer data_NrKol = new DataNumer();
      private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
      private DataKonto_anal_ data_SyStan = new DataKonto_anal_();
      private DataS_Kwota data_AmBil = new DataS_Kwota();
      private DataS_Kwota data_AmPod = new DataS_Kwota();
      private DataS_Kwota data_AmNKUP = new DataS_Kwota();
      private DataS_Kwota data_FKAmPod = new DataS_Kwota();
      private DataS_Kwota data_FKAmNKUP = new DataS_Kwota();
      private DataS_Kwota data_KOPFKAmPod = new DataS_Kwota();
      private DataS_Kwota data_KOPFKAmNKUP = new DataS_Kwota();
      private DataSymb_GRZ data_GrZdSKUP = new DataSymb_GRZ();
      private DataSYMB_Zdarzenia data_SyZdarzSKUP = new DataSYMB_Zdarzenia();
      private DataSymb_GRZ data_GrZdNSKUP = new DataSymb_GRZ();
      private DataSYMB_Zdarzenia data_SyZdarzNSKUP = new DataSYMB_Zdarzenia();
      private DataNr_dokumentu_1 data_NrDowFK = new DataNr_dokumentu_1();
      /// <summary>
      /// Format patterns passed to Str, ValBool, ValInt and ZeroStr for the four columns held in
      /// this class.
      /// </summary>
      private const string format_WEdycji = "X";
      private const string format_MPKSKUP = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      private const string format_MPKNSKUP = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      private const string format_LiczFK = "##";
      /// <summary>
      /// Query parts stored by SetFields, SetWhereFilter and SetOrder and read only by GetSource.
      /// Each is null until set.
      /// </summary>
      private string whereFilter;
      private string fields;
      private string order;
      /// <summary>
      /// The row view given to ReadIdentity. Update writes each changed value into it so the
      /// in-memory view matches what was sent, and ResetIdentity clears it.
      /// </summary>
      private DataRowView dataRowView;

      /// <summary>
      /// Stores the text only; nothing runs until GetSource builds a DataEngine from it.
      /// </summary>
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

      /// <summary>
      /// Builds a new DataEngine on each call from the stored fields, filter and order and the
      /// current SourceName. The override active at call time decides which table is read.
      /// Reassigning the stored strings later does not change an engine already returned.
      /// </summary>
      public virtual DataEngine GetSource()
      {
         DataEngine ret = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
         return ret;
      }

      /// <summary>
      /// Number of keys GetKey distinguishes, 1 to 5. CreateTable adds a primary key only when this
      /// is above zero.
      /// </summary>
      public virtual int KeyCount()
      {
         return 5;
      }

      /// <summary>
      /// Names of the keys that callers pass to GetKey. Widok is key 1 (Rok, Miesiac, KRST, NrInw, NrKol),
      /// the key whose columns the asset filters of its callers match.
      /// </summary>
      public enum e_keys
      {
         Widok = 1
      }

      /// <summary>
      /// Returns a key's column list for ORDER BY use, with DESC on every column when normalOrder
      /// is false. Key 1 is the five primary-key columns. Key 2 adds SyZak and SyStan, and key 3
      /// adds only SyZak. Keys 4 and 5 replace KRST, NrInw and NrKol with MPKSKUP or MPKNSKUP.
      /// </summary>
      public virtual string GetKey(int keyNumber, bool normalOrder)
      {
         if (keyNumber == 1)
         {
            if (normalOrder) return "Rok, Miesiac, KRST, NrInw, NrKol";
            else return "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, NrKol DESC";
         }
         else if (keyNumber == 2)
         {
            if (normalOrder) return "Rok, Miesiac, SyZak, SyStan, KRST, NrInw, NrKol";
            else return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC, NrKol DESC";
         }
         else if (keyNumber == 3)
         {
            if (normalOrder) return "Rok, Miesiac, SyZak, KRST, NrInw, NrKol";
            else return "Rok DESC, Miesiac DESC, SyZak DESC, KRST DESC, NrInw DESC, NrKol DESC";
         }
         else if (keyNumber == 4)
         {
            if (normalOrder) return "Rok, Miesiac, SyZak, SyStan, MPKSKUP";
            else return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, MPKSKUP DESC";
         }
         else if (keyNumber == 5)
         {
            if (normalOrder) return "Rok, Miesiac, SyZak, SyStan, MPKNSKUP";
            else return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, MPKNSKUP DESC";
         }

         // Any other number, such as 0 or 6, falls back to the key 2 list: the seven columns that
         // Update and Delete match on.
         if (normalOrder) return "Rok, Miesiac, SyZak, SyStan, KRST, NrInw, NrKol";
         else return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC, NrKol DESC";
      }

      /// <summary>
      /// Creates the table under the current SourceName if no table of that name exists. It then
      /// adds a clustered primary key on key 1 unless one is already there. Both steps are guarded
      /// by IF NOT EXISTS, so a second call changes nothing.
      /// </summary>
      public virtual void CreateTable()
      {
         // Nazwa bazy danych
         string db = databaseName;
         // Doubles single quotes because the name sits inside a quoted string literal in the
         // INFORMATION_SCHEMA checks, so a'b becomes a''b. The CREATE and ALTER statements use
         // SQLSafeSourceName instead.
         string quotedSourceName = SourceName.Replace("'", "''");

         DataEngine dbSql;
         // The column types here must match GetStructure and the Insert column list.
         dbSql = new DataEngine(db, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + quotedSourceName + "') CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, Miesiac int not null, KRST int not null, NrInw varchar(10) not null, NrKol int not null, SyZak int not null, SyStan int not null, AmBil decimal(11,2) not null, AmPod decimal(11,2) not null, AmNKUP decimal(11,2) not null, FKAmPod decimal(11,2) not null, FKAmNKUP decimal(11,2) not null, KOPFKAmPod decimal(11,2) not null, KOPFKAmNKUP decimal(11,2) not null, WEdycji bit not null, MPKSKUP varchar(50) not null, GrZdSKUP varchar(3) not null, SyZdarzSKUP varchar(15) not null, MPKNSKUP varchar(50) not null, GrZdNSKUP varchar(3) not null, SyZdarzNSKUP varchar(15) not null, LiczFK int not null, NrDowFK varchar(15) not null)");

         dbSql.Execute();

         bool createPK = true;

         // Reflection looks for an instance field named identity on the runtime type, public or
         // not. If a subclass declares one, no primary key is added. This class declares none,
         // only identityRok and similar fields.
         FieldInfo fi = GetType().GetField("identity", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
         if (fi != null) createPK = false;

         // The constraint is named PK_ plus the unquoted SourceName. It covers only the five key-1
         // columns, while Update and Delete match on seven.
         if (createPK && databaseName != "INFRA_ROB" && KeyCount() > 0)
         {
            dbSql.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" + quotedSourceName + "' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey(1, true) + ")");
            dbSql.Execute();
         }
      }

      /// <summary>
      /// Returns true when any key part is null, meaning no known row, and Write takes true as a
      /// request to insert. A fresh object, or one after ResetIdentity, returns true. After
      /// ReadIdentity, Insert or an executed Update it returns false, provided none of the key
      /// values was null.
      /// </summary>
      public virtual bool HasIdentity()
      {
         if (identityRok == null) return true;
         if (identityMiesiac == null) return true;
         if (identitySyZak == null) return true;
         if (identitySyStan == null) return true;
         if (identityKRST == null) return true;
         if (identityNrInw == null) return true;
         if (identityNrKol == null) return true;
         return false;
      }

      /// <summary>
      /// Chooses the statement from the key state alone, not from whether the row exists in the
      /// database. An object whose identity was never read inserts even when a row with the same
      /// key is already stored.
      /// </summary>
      public virtual void Write()
      {
         if (HasIdentity()) Insert();
         else Update();
      }

      public virtual void Insert()
      {
         // Sends all 23 columns as named parameters, dirty or not, and appends SELECT
         // SCOPE_IDENTITY(). InitSource runs the statement instead of Execute.
         DataEngine pDb = new DataEngine(databaseName,
            "INSERT INTO " + SQLSafeSourceName +
            " (Rok, Miesiac, KRST, NrInw, NrKol, SyZak, SyStan, AmBil, AmPod, AmNKUP, FKAmPod, FKAmNKUP, KOPFKAmPod, KOPFKAmNKUP, WEdycji, MPKSKUP, GrZdSKUP, SyZdarzSKUP, MPKNSKUP, GrZdNSKUP, SyZdarzNSKUP, LiczFK, NrDowFK)" +
            " VALUES (@Rok, @Miesiac, @KRST, @NrInw, @NrKol, @SyZak, @SyStan, @AmBil, @AmPod, @AmNKUP, @FKAmPod, @FKAmNKUP, @KOPFKAmPod, @KOPFKAmNKUP, @WEdycji, @MPKSKUP, @GrZdSKUP, @SyZdarzSKUP, @MPKNSKUP, @GrZdNSKUP, @SyZdarzNSKUP, @LiczFK, @NrDowFK); SELECT SCOPE_IDENTITY();");

         pDb.AddKnown("Rok", Rok.Rok);

         pDb.AddKnown("Miesiac", Miesiac.Miesiac);

         pDb.AddKnown("KRST", KRST.KRST);

         // String columns go through StringToDbString, the bit column through BooleanToDbBit, and
         // int and decimal values unchanged.
         pDb.AddKnown("NrInw", NrInw.S_Indeks.StringToDbString());

         pDb.AddKnown("NrKol", NrKol.Numer);

         pDb.AddKnown("SyZak", SyZak.SY_zakladu_Z);

         pDb.AddKnown("SyStan", SyStan.Konto_anal_);

         pDb.AddKnown("AmBil", AmBil.S_Kwota);

         pDb.AddKnown("AmPod", AmPod.S_Kwota);

         pDb.AddKnown("AmNKUP", AmNKUP.S_Kwota);

         pDb.AddKnown("FKAmPod", FKAmPod.S_Kwota);

         pDb.AddKnown("FKAmNKUP", FKAmNKUP.S_Kwota);

         pDb.AddKnown("KOPFKAmPod", KOPFKAmPod.S_Kwota);

         pDb.AddKnown("KOPFKAmNKUP", KOPFKAmNKUP.S_Kwota);

         pDb.AddKnown("WEdycji", WEdycji.BooleanToDbBit());

         pDb.AddKnown("MPKSKUP", MPKSKUP.StringToDbString());

         pDb.AddKnown("GrZdSKUP", GrZdSKUP.Symb_GRZ.StringToDbString());

         pDb.AddKnown("SyZdarzSKUP", SyZdarzSKUP.SYMB_Zdarzenia.StringToDbString());

         pDb.AddKnown("MPKNSKUP", MPKNSKUP.StringToDbString());

         pDb.AddKnown("GrZdNSKUP", GrZdNSKUP.Symb_GRZ.StringToDbString());

         pDb.AddKnown("SyZdarzNSKUP", SyZdarzNSKUP.SYMB_Zdarzenia.StringToDbString());

         pDb.AddKnown("LiczFK", LiczFK);

         pDb.AddKnown("NrDowFK", NrDowFK.Nr_dokumentu_1.StringToDbString());
         pDb.InitSource();
         // Records the new key so later Write calls go to Update. Dirty flags are left as they
         // were.
         UpdateIdentity();
      }

      /// <summary>
      /// Sends one UPDATE holding only the columns whose flags are set, matched on the remembered
      /// seven-column key. It does nothing when a key part is null or no column is dirty; in that
      /// case no statement runs and the identity stays unchanged.
      /// </summary>
      public virtual void Update()
      {
         DataEngine pDb = new DataEngine(databaseName);
         StringBuilder sql = new StringBuilder();

         // These checks come before anything is added to the DataEngine or StringBuilder, so an
         // early return leaves no trace.
         if (identityRok == null) return;
         if (identityMiesiac == null) return;
         if (identitySyZak == null) return;
         if (identitySyStan == null) return;
         if (identityKRST == null) return;
         if (identityNrInw == null) return;
         if (identityNrKol == null) return;

         // Each dirty column adds its parameter and a col=@col entry, joined by commas, and copies
         // the same value into the linked view. With only AmPod and LiczFK dirty, the SET part is
         // AmPod=@AmPod, LiczFK=@LiczFK.
         if (Rok.isDirty_Rok)
         {
            object val = Rok.Rok;
            pDb.AddKnown("Rok", val);
            if (sql.Length > 0) sql.Append(", ");
            sql.Append("Rok=@Rok");

            // The view changes here, before Execute runs, so if the statement fails the view still
            // holds the new values.
            if (dataRowView != null) dataRowView["Rok"] = val;

         }

         if (Miesiac.isDirty_Miesiac)
         {
            object val = Miesiac.Miesiac;
            pDb.AddKnown("Miesiac", val);
            if (sql.Length > 0) sql.Append(", ");
            sql.Append("Miesiac=@Miesiac");

            if (dataRowView != null) dataRowView["Miesiac"] = val;

         }

         if (KRST.isDirty_KRST)
         {
            object val = KRST.KRST;
            pDb.AddKnown("KRST", val);
            if (sql.Length > 0) sql.Append(", ");
            sql.Append("KRST=@KRST");

            if (dataRowView != null) dataRowView["KRST"] = val;

         }

         // The value goes through StringToDbString, and that converted form is what reaches both
         // the view and the database.
         if (NrInw.isDirty_S_Indeks)
         {
            object val = NrInw.S_Indeks.StringToDbString();
            pDb.AddKnown("NrInw", val);
            if (sql.Length > 0) sql.Append(", ");
            sql.Append("NrInw=@NrInw");

            if (dataRowView != null) dataRowView["NrInw"] = val;

         }

         if (NrKol.isDirty_Numer)
         {
            object val = NrKol.Numer;
            pDb.AddKnown("NrKol", val);
            if (sql.Length > 0) sql.Append(", ");
            sql.Append("NrKol=@NrKol");

            if (dataRowView != null) dataRowView["NrKol"] = val;

         }

         if (SyZak.isDirty_SY_zakladu_Z)
         {
            object val = SyZak.SY_zakladu_Z;
            pDb.AddKnown("SyZak", val);
            if (sql.Length > 0) sql.Append(", ");
            sql.Append("SyZak=@SyZak");

            if (dataRowView != null) dataRowView["SyZak"] = val;

         }

         if (SyStan.isDirty_Konto_anal_)
         {
            object val = SyStan.Konto_anal_;
            pDb.AddKnown("SyStan", val);
            if (sql.Length > 0) sql.Append(", ");
            sql.Append("SyStan=@SyStan");

            if (dataRowView != null) dataRowView["SyStan"] = val;

         }

         if (AmBil.isDirty_S_Kwota)
         {
            object val = AmBil.S_Kwota;
            pDb.AddKnown("AmBil", val);
            if (sql.Length > 0) sql.Append(", ");
            sql.Append("AmBil=@AmBil");

            if (dataRowView != null) dataRowView["AmBil"] = val;

         }

         if (AmPod.isDirty_S_Kwota)
         {
            object val = AmPod.S_Kwota;
            pDb.AddKnown("AmPod", val);
            if (sql.Length > 0) sql.Append(", ");
            sql.Append("AmPod=@AmPod");

            if (dataRowView != null) dataRowView["AmPod"] = val;

         }

         if (AmNKUP.isDirty_S_Kwota)
         {
            object val = AmNKUP.S_Kwota;
            pDb.AddKnown("AmNKUP", val);
            if (sql.Length > 0) sql.Append(", ");
            sql.Append("AmNKUP=@AmNKUP");

            if (dataRowView != null) dataRowView["AmNKUP"] = val;

         }

         if (FKAmPod.isDirty_S_Kwota)
         {
            object val = FKAmPod.S_Kwota;
            pDb.AddKnown("FKAmPod", val);
            if (sql.Length > 0) sql.Append(", ");
            sql.Append("FKAmPod=@FKAmPod");

            if (dataRowView != null) dataRowView["FKAmPod"] = val;

         }

         if (FKAmNKUP.isDirty_S_Kwota)
         {
            object val = FKAmNKUP.S_Kwota;
            pDb.AddKnown("FKAmNKUP", val);
            if (sql.Length > 0) sql.Append(", ");
            sql.Append("FKAmNKUP=@FKAmNKUP");

            if (dataRowView != null) dataRowView["FKAmNKUP"] = val;

         }

         if (KOPFKAmPod.isDirty_S_Kwota)
         {
            object val = KOPFKAmPod.S_Kwota;
            pDb.AddKnown("KOPFKAmPod", val);
            if (sql.Length > 0) sql.Append(", ");
            sql.Append("KOPFKAmPod=@KOPFKAmPod");

            if (dataRowView != null) dataRowView["KOPFKAmPod"] = val;

         }

         if (KOPFKAmNKUP.isDirty_S_Kwota)
         {
            object val = KOPFKAmNKUP.S_Kwota;
            pDb.AddKnown("KOPFKAmNKUP", val);
            if (sql.Length > 0) sql.Append(", ");
            sql.Append("KOPFKAmNKUP=@KOPFKAmNKUP");

            if (dataRowView != null) dataRowView["KOPFKAmNKUP"] = val;

         }

         if (isDirty_WEdycji)
         {
            // Converted once with BooleanToDbBit, so the parameter and the view get the same
            // value.
            object val = WEdycji.BooleanToDbBit();
            pDb.AddKnown("WEdycji", val);
            if (sql.Length > 0) sql.Append(", ");
            sql.Append("WEdycji=@WEdycji");

            if (dataRowView != null) dataRowView["WEdycji"] = val;

         }

         if (isDirty_MPKSKUP)
         {
            object val = MPKSKUP.StringToDbString();
            pDb.AddKnown("MPKSKUP", val);
            if (sql.Length > 0) sql.Append(", ");
            sql.Append("MPKSKUP=@MPKSKUP");

            if (dataRowView != null) dataRowView["MPKSKUP"] = val;

         }

         if (GrZdSKUP.isDirty_Symb_GRZ)
         {
            object val = GrZdSKUP.Symb_GRZ.StringToDbString();
            pDb.AddKnown("GrZdSKUP", val);
            if (sql.Length > 0) sql.Append(", ");
            sql.Append("GrZdSKUP=@GrZdSKUP");

            if (dataRowView != null) dataRowView["GrZdSKUP"] = val;

         }

         if (SyZdarzSKUP.isDirty_SYMB_Zdarzenia)
         {
            object val = SyZdarzSKUP.SYMB_Zdarzenia.StringToDbString();
            pDb.AddKnown("SyZdarzSKUP", val);
            if (sql.Length > 0) sql.Append(", ");
            sql.Append("SyZdarzSKUP=@SyZdarzSKUP");

            if (dataRowView != null) dataRowView["SyZdarzSKUP"] = val;

         }

         if (isDirty_MPKNSKUP)
         {
            object val = MPKNSKUP.StringToDbString();
            pDb.AddKnown("MPKNSKUP", val);
            if (sql.Length > 0) sql.Append(", ");
            sql.Append("MPKNSKUP=@MPKNSKUP");

            if (dataRowView != null) dataRowView["MPKNSKUP"] = val;

         }

         if (GrZdNSKUP.isDirty_Symb_GRZ)
         {
            object val = GrZdNSKUP.Symb_GRZ.StringToDbString();
            pDb.AddKnown("GrZdNSKUP", val);
            if (sql.Length > 0) sql.Append(", ");
            sql.Append("GrZdNSKUP=@GrZdNSKUP");

            if (dataRowView != null) dataRowView["GrZdNSKUP"] = val;

         }

         if (SyZdarzNSKUP.isDirty_SYMB_Zdarzenia)
         {
            object val = SyZdarzNSKUP.SYMB_Zdarzenia.StringToDbString();
            pDb.AddKnown("SyZdarzNSKUP", val);
            if (sql.Length > 0) sql.Append(", ");
            sql.Append("SyZdarzNSKUP=@SyZdarzNSKUP");

            if (dataRowView != null) dataRowView["SyZdarzNSKUP"] = val;

         }

         if (isDirty_LiczFK)
         {
            object val = LiczFK;
            pDb.AddKnown("LiczFK", val);
            if (sql.Length > 0) sql.Append(", ");
            sql.Append("LiczFK=@LiczFK");

            if (dataRowView != null) dataRowView["LiczFK"] = val;

         }

         if (NrDowFK.isDirty_Nr_dokumentu_1)
         {
            object val = NrDowFK.Nr_dokumentu_1.StringToDbString();
            pDb.AddKnown("NrDowFK", val);
            if (sql.Length > 0) sql.Append(", ");
            sql.Append("NrDowFK=@NrDowFK");

            if (dataRowView != null) dataRowView["NrDowFK"] = val;

         }

         if (sql.Length > 0)
         {
            // Key parameters carry a Key prefix so they do not clash with SET parameters of the
            // same column. When Rok itself changed, @Rok holds the new year and @KeyRok the stored
            // one.
            pDb.AddKnown("KeyRok", identityRok.Value);
            pDb.AddKnown("KeyMiesiac", identityMiesiac.Value);
            pDb.AddKnown("KeySyZak", identitySyZak.Value);
            pDb.AddKnown("KeySyStan", identitySyStan.Value);
            pDb.AddKnown("KeyKRST", identityKRST.Value);
            pDb.AddKnown("KeyNrInw", identityNrInw.StringToDbString());
            pDb.AddKnown("KeyNrKol", identityNrKol.Value);
            pDb.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sql + " WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND SyZak=@KeySyZak AND SyStan=@KeySyStan AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol");

            pDb.Execute();
            // Refreshes the identity so the next call matches a changed key column by its new
            // value.
            UpdateIdentity();
         }
      }

      /// <summary>
      /// Deletes the row matching the remembered key. It needs a linked identity: if any of the six
      /// integer key parts is null, .Value throws InvalidOperationException before any SQL runs.
      /// The identity fields and row view stay set afterwards.
      /// </summary>
      public virtual void Delete()
      {
         DataEngine pDb = new DataEngine(databaseName);

         pDb.AddKnown("KeyRok", identityRok.Value);
         pDb.AddKnown("KeyMiesiac", identityMiesiac.Value);
         pDb.AddKnown("KeySyZak", identitySyZak.Value);
         pDb.AddKnown("KeySyStan", identitySyStan.Value);
         pDb.AddKnown("KeyKRST", identityKRST.Value);
         pDb.AddKnown("KeyNrInw", identityNrInw.StringToDbString());
         pDb.AddKnown("KeyNrKol", identityNrKol.Value);
         pDb.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND SyZak=@KeySyZak AND SyStan=@KeySyStan AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol");

         pDb.Execute();
      }
   }
}
