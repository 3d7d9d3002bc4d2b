using System;
using System.Data;
using KMPRuntime.Database;
using System.Reflection;
using System.Collections.Generic;
using System.Text;
using KMPRuntime.Lang;

//BEGIN File Imports
//END File Imports

namespace RalsaDex
{
   ///<summary>TableRozKoszDodZd in AmorSQL.
   ///</summary>
   public class TableRozKoszDodZd : ISqlTable
   {
      ///<summary>DataRok source class.</summary>
      private DataRok data_Rok = new DataRok();

      ///<summary>DataMiesiac source class.</summary>
      private DataMiesiac data_Miesiac = new DataMiesiac();

      ///<summary>DataKRST source class.</summary>
      private DataKRST data_KRST = new DataKRST();

      ///<summary>DataS_Indeks source class.</summary>
      private DataS_Indeks data_NrInw = new DataS_Indeks();

      ///<summary>DataNumer source class.</summary>
      private DataNumer data_NrKol = new DataNumer();

      ///<summary>DataSY_zakladu_Z source class.</summary>
      private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();

      ///<summary>DataKonto_anal_ source class.</summary>
      private DataKonto_anal_ data_SyStan = new DataKonto_anal_();

      ///<summary>DataS_Kwota source class.</summary>
      private DataS_Kwota data_AmBil = new DataS_Kwota();

      ///<summary>DataS_Kwota source class.</summary>
      private DataS_Kwota data_AmPod = new DataS_Kwota();

      ///<summary>DataS_Kwota source class.</summary>
      private DataS_Kwota data_AmNKUP = new DataS_Kwota();

      ///<summary>DataS_Kwota source class.</summary>
      private DataS_Kwota data_FKAmPod = new DataS_Kwota();

      ///<summary>DataS_Kwota source class.</summary>
      private DataS_Kwota data_FKAmNKUP = new DataS_Kwota();

      ///<summary>DataS_Kwota source class.</summary>
      private DataS_Kwota data_KOPFKAmPod = new DataS_Kwota();

      ///<summary>DataS_Kwota source class.</summary>
      private DataS_Kwota data_KOPFKAmNKUP = new DataS_Kwota();

      private const string format_WEdycji = "X";
      ///<summary>WEdycji field.</summary>
      public bool field_WEdycji;
      ///<summary>Value has been modified.</summary>
      public bool isDirty_WEdycji;
      ///<summary>(Event Method) Called when WEdycji is changed.</summary>
      public event EventHandler eventUpdate_WEdycji;

      /// <summary>
      /// The format is 50 X characters, one for each character of the varchar(50) column that holds
      /// the account.
      /// </summary>
      private const string format_KontoMPKSKUP = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      ///<summary>KontoMPKSKUP field.</summary>
      public string field_KontoMPKSKUP = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
      ///<summary>Value has been modified.</summary>
      public bool isDirty_KontoMPKSKUP;
      ///<summary>(Event Method) Called when KontoMPKSKUP is changed.</summary>
      public event EventHandler eventUpdate_KontoMPKSKUP;

      ///<summary>DataSymb_GRZ source class.</summary>
      private DataSymb_GRZ data_GrZdSKUP = new DataSymb_GRZ();

      ///<summary>DataSYMB_Zdarzenia source class.</summary>
      private DataSYMB_Zdarzenia data_SyZdarzSKUP = new DataSYMB_Zdarzenia();

      private const string format_KontoMPKNSKUP = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      ///<summary>KontoMPKNSKUP field.</summary>
      public string field_KontoMPKNSKUP = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
      ///<summary>Value has been modified.</summary>
      public bool isDirty_KontoMPKNSKUP;
      ///<summary>(Event Method) Called when KontoMPKNSKUP is changed.</summary>
      public event EventHandler eventUpdate_KontoMPKNSKUP;

      ///<summary>DataSymb_GRZ source class.</summary>
      private DataSymb_GRZ data_GrZdNSKUP = new DataSymb_GRZ();

      ///<summary>DataSYMB_Zdarzenia source class.</summary>
      private DataSYMB_Zdarzenia data_SyZdarzNSKUP = new DataSYMB_Zdarzenia();

      /// <summary>
      /// The format "##" gives LiczFK two digit places for string display and parsing.
      /// </summary>
      private const string format_LiczFK = "##";
      ///<summary>LiczFK field.</summary>
      public int field_LiczFK;
      ///<summary>Value has been modified.</summary>
      public bool isDirty_LiczFK;
      ///<summary>(Event Method) Called when LiczFK is changed.</summary>
      public event EventHandler eventUpdate_LiczFK;

      ///<summary>DataNr_dokumentu_1 source class.</summary>
      private DataNr_dokumentu_1 data_NrDowFK = new DataNr_dokumentu_1();

      /// <summary>
      /// The format gives ZestawSKUP ten digit places, fewer than a bigint can hold.
      /// </summary>
      private const string format_ZestawSKUP = "##########";
      ///<summary>ZestawSKUP field.</summary>
      public long field_ZestawSKUP;
      ///<summary>Value has been modified.</summary>
      public bool isDirty_ZestawSKUP;
      ///<summary>(Event Method) Called when ZestawSKUP is changed.</summary>
      public event EventHandler eventUpdate_ZestawSKUP;

      private const string format_ZestawNKUP = "##########";
      ///<summary>ZestawNKUP field.</summary>
      public long field_ZestawNKUP;
      ///<summary>Value has been modified.</summary>
      public bool isDirty_ZestawNKUP;
      ///<summary>(Event Method) Called when ZestawNKUP is changed.</summary>
      public event EventHandler eventUpdate_ZestawNKUP;

      private string whereFilter;
      private string fields;
      private string order;
      private DataRowView dataRowView;

      private int? identityRok;
      private int? identityMiesiac;
      private int? identitySyZak;
      private int? identitySyStan;
      private int? identityKRST;
      private string identityNrInw;
      private int? identityNrKol;

      ///<summary>The name of the source.</summary>
      private static string databaseName = "AmorSQL";

      ///<summary>The original source name.</summary>
      private static string origSourceName = "AMRozKDod";

      ///<summary>The source name for queries.</summary>
      private string SourceName {
         // SetSource pushes overrides onto a shared static list, and this getter reads the last
         // entry. With nested overrides, the most recent one is in effect until ResetSource
         // removes it.
         get { 
            if (tempSourceName.Count > 0) {
               return tempSourceName[tempSourceName.Count - 1];
            }
            return origSourceName;
         }
      }

      ///<summary>The source name for queries in database-safe format.</summary>
      private string SQLSafeSourceName {
         get { return DataEngine.MakeSafeName(SourceName); }
      }

      ///<summary>An alternative source name used to override the default.</summary>
      private static List<string> tempSourceName = new List<string>();

      ///<summary>Rok gets setter and getter for reading the field via reference variables.</summary>
      public virtual DataRok Rok {
         get { return data_Rok; }
      }

      ///<summary>Miesiac gets setter and getter for reading the field via reference variables.</summary>
      public virtual DataMiesiac Miesiac {
         get { return data_Miesiac; }
      }

      ///<summary>KRST gets setter and getter for reading the field via reference variables.</summary>
      public virtual DataKRST KRST {
         get { return data_KRST; }
      }

      ///<summary>NrInw gets setter and getter for reading the field via reference variables.</summary>
      public virtual DataS_Indeks NrInw {
         get { return data_NrInw; }
      }

      ///<summary>NrKol gets setter and getter for reading the field via reference variables.</summary>
      public virtual DataNumer NrKol {
         get { return data_NrKol; }
      }

      ///<summary>SyZak gets setter and getter for reading the field via reference variables.</summary>
      public virtual DataSY_zakladu_Z SyZak {
         get { return data_SyZak; }
      }

      ///<summary>SyStan gets setter and getter for reading the field via reference variables.</summary>
      public virtual DataKonto_anal_ SyStan {
         get { return data_SyStan; }
      }

      ///<summary>AmBil gets setter and getter for reading the field via reference variables.</summary>
      public virtual DataS_Kwota AmBil {
         get { return data_AmBil; }
      }

      ///<summary>AmPod gets setter and getter for reading the field via reference variables.</summary>
      public virtual DataS_Kwota AmPod {
         get { return data_AmPod; }
      }

      ///<summary>AmNKUP gets setter and getter for reading the field via reference variables.</summary>
      public virtual DataS_Kwota AmNKUP {
         get { return data_AmNKUP; }
      }

      ///<summary>FKAmPod gets setter and getter for reading the field via reference variables.</summary>
      public virtual DataS_Kwota FKAmPod {
         get { return data_FKAmPod; }
      }

      ///<summary>FKAmNKUP gets setter and getter for reading the field via reference variables.</summary>
      public virtual DataS_Kwota FKAmNKUP {
         get { return data_FKAmNKUP; }
      }

      ///<summary>KOPFKAmPod gets setter and getter for reading the field via reference variables.</summary>
      public virtual DataS_Kwota KOPFKAmPod {
         get { return data_KOPFKAmPod; }
      }

      ///<summary>KOPFKAmNKUP gets setter and getter for reading the field via reference variables.</summary>
      public virtual DataS_Kwota KOPFKAmNKUP {
         get { return data_KOPFKAmNKUP; }
      }

      ///<summary>FormatWEdycji returns the default string format.</summary>
      public virtual string FormatWEdycji {
         get { return format_WEdycji; }
      }

      ///<summary>WEdycji gets and sets the value as the internal data format.</summary>
      public virtual bool WEdycji {
         get { return field_WEdycji; }
         set {
            // The setter only marks dirty and raises the event when the value actually differs.
            // Assigning the same value leaves Update free to skip the column.
            if (field_WEdycji != value) {
               field_WEdycji = value;
               isDirty_WEdycji = true;
               if (eventUpdate_WEdycji != null) {eventUpdate_WEdycji(this, null);}
            }
         }
      }

      ///<summary>WEdycji_String gets and sets the value as a string.</summary>
      public virtual string WEdycji_String {
         // The value is boxed to Object so the general Language.Str overload is used with the "X"
         // format.
         get { return Language.Str((Object)WEdycji, FormatWEdycji); }
         set { WEdycji = Language.ValBool(value, FormatWEdycji); }
      }

      ///<summary>FormatKontoMPKSKUP returns the default string format.</summary>
      public virtual string FormatKontoMPKSKUP {
         get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; }
      }

      ///<summary>KontoMPKSKUP gets and sets the value as the internal data format.</summary>
      public virtual string KontoMPKSKUP {
         get { return field_KontoMPKSKUP; }
         set {
            // The incoming value is normalised with ZeroStr before comparing. A value that becomes
            // equal to the stored one after normalising is not treated as a change.
            if (field_KontoMPKSKUP != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
               field_KontoMPKSKUP = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
               isDirty_KontoMPKSKUP = true;
               if (eventUpdate_KontoMPKSKUP != null) {eventUpdate_KontoMPKSKUP(this, null);}
            }
         }
      }

      ///<summary>GrZdSKUP gets setter and getter for reading the field via reference variables.</summary>
      public virtual DataSymb_GRZ GrZdSKUP {
         get { return data_GrZdSKUP; }
      }

      ///<summary>SyZdarzSKUP gets setter and getter for reading the field via reference variables.</summary>
      public virtual DataSYMB_Zdarzenia SyZdarzSKUP {
         get { return data_SyZdarzSKUP; }
      }

      ///<summary>FormatKontoMPKNSKUP returns the default string format.</summary>
      public virtual string FormatKontoMPKNSKUP {
         get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; }
      }

      ///<summary>KontoMPKNSKUP gets and sets the value as the internal data format.</summary>
      public virtual string KontoMPKNSKUP {
         get { return field_KontoMPKNSKUP; }
         set {
            if (field_KontoMPKNSKUP != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
               field_KontoMPKNSKUP = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
               isDirty_KontoMPKNSKUP = true;
               if (eventUpdate_KontoMPKNSKUP != null) {eventUpdate_KontoMPKNSKUP(this, null);}
            }
         }
      }

      ///<summary>GrZdNSKUP gets setter and getter for reading the field via reference variables.</summary>
      public virtual DataSymb_GRZ GrZdNSKUP {
         get { return data_GrZdNSKUP; }
      }

      ///<summary>SyZdarzNSKUP gets setter and getter for reading the field via reference variables.</summary>
      public virtual DataSYMB_Zdarzenia SyZdarzNSKUP {
         get { return data_SyZdarzNSKUP; }
      }

      ///<summary>FormatLiczFK returns the default string format.</summary>
      public virtual string FormatLiczFK {
         get { return format_LiczFK; }
      }

      ///<summary>LiczFK gets and sets the value as the internal data format.</summary>
      public virtual int LiczFK {
         get { return field_LiczFK; }
         set {
            if (field_LiczFK != value) {
               field_LiczFK = value;
               isDirty_LiczFK = true;
               if (eventUpdate_LiczFK != null) {eventUpdate_LiczFK(this, null);}
            }
         }
      }

      ///<summary>LiczFK_String gets and sets the value as a string.</summary>
      public virtual string LiczFK_String {
         get { return Language.Str(LiczFK, format_LiczFK); }
         set { LiczFK = Language.ValInt(value, format_LiczFK); }
      }

      ///<summary>NrDowFK gets setter and getter for reading the field via reference variables.</summary>
      public virtual DataNr_dokumentu_1 NrDowFK {
         get { return data_NrDowFK; }
      }

      ///<summary>FormatZestawSKUP returns the default string format.</summary>
      public virtual string FormatZestawSKUP {
         get { return format_ZestawSKUP; }
      }

      ///<summary>ZestawSKUP gets and sets the value as the internal data format.</summary>
      public virtual long ZestawSKUP {
         get { return field_ZestawSKUP; }
         set {
            if (field_ZestawSKUP != value) {
               field_ZestawSKUP = value;
               isDirty_ZestawSKUP = true;
               if (eventUpdate_ZestawSKUP != null) {eventUpdate_ZestawSKUP(this, null);}
            }
         }
      }

      ///<summary>ZestawSKUP_String gets and sets the value as a string.</summary>
      public virtual string ZestawSKUP_String {
         get { return Language.Str(ZestawSKUP, format_ZestawSKUP); }
         set { ZestawSKUP = Language.ValLong(value, format_ZestawSKUP); }
      }

      ///<summary>FormatZestawNKUP returns the default string format.</summary>
      public virtual string FormatZestawNKUP {
         get { return format_ZestawNKUP; }
      }

      ///<summary>ZestawNKUP gets and sets the value as the internal data format.</summary>
      public virtual long ZestawNKUP {
         get { return field_ZestawNKUP; }
         set {
            if (field_ZestawNKUP != value) {
               field_ZestawNKUP = value;
               isDirty_ZestawNKUP = true;
               if (eventUpdate_ZestawNKUP != null) {eventUpdate_ZestawNKUP(this, null);}
            }
         }
      }

      ///<summary>ZestawNKUP_String gets and sets the value as a string.</summary>
      public virtual string ZestawNKUP_String {
         get { return Language.Str(ZestawNKUP, format_ZestawNKUP); }
         set { ZestawNKUP = Language.ValLong(value, format_ZestawNKUP); }
      }

      ///<summary>Reset identity to match the current field values.</summary>
      public virtual void ResetIdentity() {
         // Clearing the identity makes HasIdentity true, so the next Write inserts a new row
         // instead of updating the one this instance was read from.
         dataRowView = null;
         identityRok = null;
         identityMiesiac = null;
         identitySyZak = null;
         identitySyStan = null;
         identityKRST = null;
         identityNrInw = null;
         identityNrKol = null;
      }

      ///<summary>Read identity from a record.</summary>
      public virtual void ReadIdentity(DataRowView dataRowView) {
         // The view is kept so Update can copy written values back into it.
         this.dataRowView = dataRowView;
         // All seven identity parts are read, matching the WHERE clause of Update and Delete. A
         // missing column in the view throws here.
         identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
         identityMiesiac = Storage.DbIntegerToInt(dataRowView["Miesiac"]);
         identitySyZak = Storage.DbIntegerToInt(dataRowView["SyZak"]);
         identitySyStan = Storage.DbIntegerToInt(dataRowView["SyStan"]);
         identityKRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
         identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
         identityNrKol = Storage.DbIntegerToInt(dataRowView["NrKol"]);
      }

      ///<summary>Update the identity to match.</summary>
      private void UpdateIdentity() {
         // The values are read straight from the wrapped fields, bypassing their setters, so no
         // change events fire and no dirty flags change.
         identityRok = Rok.field_Rok;
         identityMiesiac = Miesiac.field_Miesiac;
         identitySyZak = SyZak.field_SY_zakladu_Z;
         identitySyStan = SyStan.field_Konto_anal_;
         identityKRST = KRST.field_KRST;
         identityNrInw = NrInw.field_S_Indeks;
         identityNrKol = NrKol.field_Numer;
      }

      ///<summary>Read field 'Rok' from the DataRowView.</summary>
      public virtual void ReadRok(DataRowView dataRowView) {
         Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
      }

      ///<summary>Read field 'Miesiac' from the DataRowView.</summary>
      public virtual void ReadMiesiac(DataRowView dataRowView) {
         Miesiac.Miesiac = Storage.DbIntegerToInt(dataRowView["Miesiac"]);
      }

      ///<summary>Read field 'KRST' from the DataRowView.</summary>
      public virtual void ReadKRST(DataRowView dataRowView) {
         KRST.KRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
      }

      ///<summary>Read field 'NrInw' from the DataRowView.</summary>
      public virtual void ReadNrInw(DataRowView dataRowView) {
         NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]);
      }

      ///<summary>Read field 'NrKol' from the DataRowView.</summary>
      public virtual void ReadNrKol(DataRowView dataRowView) {
         NrKol.Numer = Storage.DbIntegerToInt(dataRowView["NrKol"]);
      }

      ///<summary>Read field 'SyZak' from the DataRowView.</summary>
      public virtual void ReadSyZak(DataRowView dataRowView) {
         SyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["SyZak"]);
      }

      ///<summary>Read field 'SyStan' from the DataRowView.</summary>
      public virtual void ReadSyStan(DataRowView dataRowView) {
         SyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyStan"]);
      }

      ///<summary>Read field 'AmBil' from the DataRowView.</summary>
      public virtual void ReadAmBil(DataRowView dataRowView) {
         AmBil.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBil"]);
      }

      ///<summary>Read field 'AmPod' from the DataRowView.</summary>
      public virtual void ReadAmPod(DataRowView dataRowView) {
         AmPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPod"]);
      }

      ///<summary>Read field 'AmNKUP' from the DataRowView.</summary>
      public virtual void ReadAmNKUP(DataRowView dataRowView) {
         AmNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmNKUP"]);
      }

      ///<summary>Read field 'FKAmPod' from the DataRowView.</summary>
      public virtual void ReadFKAmPod(DataRowView dataRowView) {
         FKAmPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["FKAmPod"]);
      }

      ///<summary>Read field 'FKAmNKUP' from the DataRowView.</summary>
      public virtual void ReadFKAmNKUP(DataRowView dataRowView) {
         FKAmNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["FKAmNKUP"]);
      }

      ///<summary>Read field 'KOPFKAmPod' from the DataRowView.</summary>
      public virtual void ReadKOPFKAmPod(DataRowView dataRowView) {
         KOPFKAmPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["KOPFKAmPod"]);
      }

      ///<summary>Read field 'KOPFKAmNKUP' from the DataRowView.</summary>
      public virtual void ReadKOPFKAmNKUP(DataRowView dataRowView) {
         KOPFKAmNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["KOPFKAmNKUP"]);
      }

      ///<summary>Read field 'WEdycji' from the DataRowView.</summary>
      public virtual void ReadWEdycji(DataRowView dataRowView) {
         WEdycji = Storage.DbBoolToBoolean(dataRowView["WEdycji"]);
      }

      ///<summary>Read field 'KontoMPKSKUP' from the DataRowView.</summary>
      public virtual void ReadKontoMPKSKUP(DataRowView dataRowView) {
         KontoMPKSKUP = Storage.DbStringToString(dataRowView["KontoMPKSKUP"]);
      }

      ///<summary>Read field 'GrZdSKUP' from the DataRowView.</summary>
      public virtual void ReadGrZdSKUP(DataRowView dataRowView) {
         GrZdSKUP.Symb_GRZ = Storage.DbStringToString(dataRowView["GrZdSKUP"]);
      }

      ///<summary>Read field 'SyZdarzSKUP' from the DataRowView.</summary>
      public virtual void ReadSyZdarzSKUP(DataRowView dataRowView) {
         SyZdarzSKUP.SYMB_Zdarzenia = Storage.DbStringToString(dataRowView["SyZdarzSKUP"]);
      }

      ///<summary>Read field 'KontoMPKNSKUP' from the DataRowView.</summary>
      public virtual void ReadKontoMPKNSKUP(DataRowView dataRowView) {
         KontoMPKNSKUP = Storage.DbStringToString(dataRowView["KontoMPKNSKUP"]);
      }

      ///<summary>Read field 'GrZdNSKUP' from the DataRowView.</summary>
      public virtual void ReadGrZdNSKUP(DataRowView dataRowView) {
         GrZdNSKUP.Symb_GRZ = Storage.DbStringToString(dataRowView["GrZdNSKUP"]);
      }

      ///<summary>Read field 'SyZdarzNSKUP' from the DataRowView.</summary>
      public virtual void ReadSyZdarzNSKUP(DataRowView dataRowView) {
         SyZdarzNSKUP.SYMB_Zdarzenia = Storage.DbStringToString(dataRowView["SyZdarzNSKUP"]);
      }

      ///<summary>Read field 'LiczFK' from the DataRowView.</summary>
      public virtual void ReadLiczFK(DataRowView dataRowView) {
         LiczFK = Storage.DbIntegerToInt(dataRowView["LiczFK"]);
      }

      ///<summary>Read field 'NrDowFK' from the DataRowView.</summary>
      public virtual void ReadNrDowFK(DataRowView dataRowView) {
         NrDowFK.Nr_dokumentu_1 = Storage.DbStringToString(dataRowView["NrDowFK"]);
      }

      ///<summary>Read field 'ZestawSKUP' from the DataRowView.</summary>
      public virtual void ReadZestawSKUP(DataRowView dataRowView) {
         ZestawSKUP = Storage.DbIntegerToLong(dataRowView["ZestawSKUP"]);
      }

      ///<summary>Read field 'ZestawNKUP' from the DataRowView.</summary>
      public virtual void ReadZestawNKUP(DataRowView dataRowView) {
         ZestawNKUP = Storage.DbIntegerToLong(dataRowView["ZestawNKUP"]);
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareRok(decimal val) {
         // The cast to int truncates toward zero, so 2024.9 becomes 2024. Values outside the int
         // range throw OverflowException.
         return (int)val;
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareRok(object val) {
         // A null argument becomes a null result, and a non-null one goes through NumberToDecimal
         // first, so any numeric type is accepted.
         if (val == null) {return null;}
         return PrepareRok(Storage.NumberToDecimal(val));
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareMiesiac(decimal val) {
         return (int)val;
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareMiesiac(object val) {
         if (val == null) {return null;}
         return PrepareMiesiac(Storage.NumberToDecimal(val));
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareKRST(decimal val) {
         return (int)val;
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareKRST(object val) {
         if (val == null) {return null;}
         return PrepareKRST(Storage.NumberToDecimal(val));
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareNrInw(string val) {
         return Storage.StringToDbString(val);
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareNrInw(object val) {
         if (val == null) {return null;}
         // A non-string argument throws InvalidCastException rather than being converted.
         return PrepareNrInw((string)val);
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareNrKol(decimal val) {
         return (int)val;
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareNrKol(object val) {
         if (val == null) {return null;}
         return PrepareNrKol(Storage.NumberToDecimal(val));
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareSyZak(decimal val) {
         return (int)val;
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareSyZak(object val) {
         if (val == null) {return null;}
         return PrepareSyZak(Storage.NumberToDecimal(val));
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareSyStan(decimal val) {
         return (int)val;
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareSyStan(object val) {
         if (val == null) {return null;}
         return PrepareSyStan(Storage.NumberToDecimal(val));
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareAmBil(decimal val) {
         // Amounts pass through unchanged. Rounding to the two decimal places of the column is
         // left to the database.
         return val;
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareAmBil(object val) {
         if (val == null) {return null;}
         return PrepareAmBil(Storage.NumberToDecimal(val));
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareAmPod(decimal val) {
         return val;
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareAmPod(object val) {
         if (val == null) {return null;}
         return PrepareAmPod(Storage.NumberToDecimal(val));
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareAmNKUP(decimal val) {
         return val;
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareAmNKUP(object val) {
         if (val == null) {return null;}
         return PrepareAmNKUP(Storage.NumberToDecimal(val));
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareFKAmPod(decimal val) {
         return val;
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareFKAmPod(object val) {
         if (val == null) {return null;}
         return PrepareFKAmPod(Storage.NumberToDecimal(val));
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareFKAmNKUP(decimal val) {
         return val;
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareFKAmNKUP(object val) {
         if (val == null) {return null;}
         return PrepareFKAmNKUP(Storage.NumberToDecimal(val));
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareKOPFKAmPod(decimal val) {
         return val;
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareKOPFKAmPod(object val) {
         if (val == null) {return null;}
         return PrepareKOPFKAmPod(Storage.NumberToDecimal(val));
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareKOPFKAmNKUP(decimal val) {
         return val;
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareKOPFKAmNKUP(object val) {
         if (val == null) {return null;}
         return PrepareKOPFKAmNKUP(Storage.NumberToDecimal(val));
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareWEdycji(bool val) {
         return Storage.BooleanToDbBit(val);
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareWEdycji(object val) {
         if (val == null) {return null;}
         // Only a boxed bool is accepted here, and any other type throws InvalidCastException.
         return PrepareWEdycji((bool)val);
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareKontoMPKSKUP(string val) {
         return Storage.StringToDbString(val);
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareKontoMPKSKUP(object val) {
         if (val == null) {return null;}
         return PrepareKontoMPKSKUP((string)val);
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareGrZdSKUP(string val) {
         return Storage.StringToDbString(val);
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareGrZdSKUP(object val) {
         if (val == null) {return null;}
         return PrepareGrZdSKUP((string)val);
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareSyZdarzSKUP(string val) {
         return Storage.StringToDbString(val);
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareSyZdarzSKUP(object val) {
         if (val == null) {return null;}
         return PrepareSyZdarzSKUP((string)val);
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareKontoMPKNSKUP(string val) {
         return Storage.StringToDbString(val);
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareKontoMPKNSKUP(object val) {
         if (val == null) {return null;}
         return PrepareKontoMPKNSKUP((string)val);
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareGrZdNSKUP(string val) {
         return Storage.StringToDbString(val);
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareGrZdNSKUP(object val) {
         if (val == null) {return null;}
         return PrepareGrZdNSKUP((string)val);
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareSyZdarzNSKUP(string val) {
         return Storage.StringToDbString(val);
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareSyZdarzNSKUP(object val) {
         if (val == null) {return null;}
         return PrepareSyZdarzNSKUP((string)val);
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareLiczFK(decimal val) {
         return (int)val;
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareLiczFK(object val) {
         if (val == null) {return null;}
         return PrepareLiczFK(Storage.NumberToDecimal(val));
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareNrDowFK(string val) {
         return Storage.StringToDbString(val);
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareNrDowFK(object val) {
         if (val == null) {return null;}
         return PrepareNrDowFK((string)val);
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareZestawSKUP(decimal val) {
         // The cast to long drops the fraction. Values beyond the long range throw
         // OverflowException.
         return (long)val;
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareZestawSKUP(object val) {
         if (val == null) {return null;}
         return PrepareZestawSKUP(Storage.NumberToDecimal(val));
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareZestawNKUP(decimal val) {
         return (long)val;
      }

      ///<summary>Prepare a value for the database.</summary>
      public virtual object PrepareZestawNKUP(object val) {
         if (val == null) {return null;}
         return PrepareZestawNKUP(Storage.NumberToDecimal(val));
      }

      ///<summary>Register field 'Rok' for reflection.</summary>
      public virtual void RegisterRok(FieldStack reflect) {
         // Each registration supplies four delegates: a getter, a setter that goes through the
         // property and so sets dirty and fires events, a raw setter that writes the field
         // directly, and a dirty check. The table label "RozKoszDodZd" differs from the source
         // name AMRozKDod.
         reflect.Register(
            "Rok",
            "RozKoszDodZd",
            typeof(int),
            delegate() { return Rok.Rok; },
            delegate(object val) { Rok.Rok = (int)val; },
            delegate(object val) { Rok.field_Rok = (int)val; },
            delegate() { return Rok.isDirty_Rok; }
         );
      }

      ///<summary>Register field 'Miesiac' for reflection.</summary>
      public virtual void RegisterMiesiac(FieldStack reflect) {
         reflect.Register(
            "Miesiac",
            "RozKoszDodZd",
            typeof(int),
            delegate() { return Miesiac.Miesiac; },
            delegate(object val) { Miesiac.Miesiac = (int)val; },
            delegate(object val) { Miesiac.field_Miesiac = (int)val; },
            delegate() { return Miesiac.isDirty_Miesiac; }
         );
      }

      ///<summary>Register field 'KRST' for reflection.</summary>
      public virtual void RegisterKRST(FieldStack reflect) {
         reflect.Register(
            "KRST",
            "RozKoszDodZd",
            typeof(int),
            delegate() { return KRST.KRST; },
            delegate(object val) { KRST.KRST = (int)val; },
            delegate(object val) { KRST.field_KRST = (int)val; },
            delegate() { return KRST.isDirty_KRST; }
         );
      }

      ///<summary>Register field 'NrInw' for reflection.</summary>
      public virtual void RegisterNrInw(FieldStack reflect) {
         reflect.Register(
            "NrInw",
            "RozKoszDodZd",
            typeof(string),
            delegate() { return NrInw.S_Indeks; },
            delegate(object val) { NrInw.S_Indeks = (string)val; },
            delegate(object val) { NrInw.field_S_Indeks = (string)val; },
            delegate() { return NrInw.isDirty_S_Indeks; }
         );
      }

      ///<summary>Register field 'NrKol' for reflection.</summary>
      public virtual void RegisterNrKol(FieldStack reflect) {
         reflect.Register(
            "NrKol",
            "RozKoszDodZd",
            typeof(int),
            delegate() { return NrKol.Numer; },
            delegate(object val) { NrKol.Numer = (int)val; },
            delegate(object val) { NrKol.field_Numer = (int)val; },
            delegate() { return NrKol.isDirty_Numer; }
         );
      }

      ///<summary>Register field 'SyZak' for reflection.</summary>
      public virtual void RegisterSyZak(FieldStack reflect) {
         reflect.Register(
            "SyZak",
            "RozKoszDodZd",
            typeof(int),
            delegate() { return SyZak.SY_zakladu_Z; },
            delegate(object val) { SyZak.SY_zakladu_Z = (int)val; },
            delegate(object val) { SyZak.field_SY_zakladu_Z = (int)val; },
            delegate() { return SyZak.isDirty_SY_zakladu_Z; }
         );
      }

      ///<summary>Register field 'SyStan' for reflection.</summary>
      public virtual void RegisterSyStan(FieldStack reflect) {
         reflect.Register(
            "SyStan",
            "RozKoszDodZd",
            typeof(int),
            delegate() { return SyStan.Konto_anal_; },
            delegate(object val) { SyStan.Konto_anal_ = (int)val; },
            delegate(object val) { SyStan.field_Konto_anal_ = (int)val; },
            delegate() { return SyStan.isDirty_Konto_anal_; }
         );
      }

      ///<summary>Register field 'AmBil' for reflection.</summary>
      public virtual void RegisterAmBil(FieldStack reflect) {
         reflect.Register(
            "AmBil",
            "RozKoszDodZd",
            typeof(decimal),
            delegate() { return AmBil.S_Kwota; },
            delegate(object val) { AmBil.S_Kwota = (decimal)val; },
            delegate(object val) { AmBil.field_S_Kwota = (decimal)val; },
            delegate() { return AmBil.isDirty_S_Kwota; }
         );
      }

      ///<summary>Register field 'AmPod' for reflection.</summary>
      public virtual void RegisterAmPod(FieldStack reflect) {
         reflect.Register(
            "AmPod",
            "RozKoszDodZd",
            typeof(decimal),
            delegate() { return AmPod.S_Kwota; },
            delegate(object val) { AmPod.S_Kwota = (decimal)val; },
            delegate(object val) { AmPod.field_S_Kwota = (decimal)val; },
            delegate() { return AmPod.isDirty_S_Kwota; }
         );
      }

      ///<summary>Register field 'AmNKUP' for reflection.</summary>
      public virtual void RegisterAmNKUP(FieldStack reflect) {
         reflect.Register(
            "AmNKUP",
            "RozKoszDodZd",
            typeof(decimal),
            delegate() { return AmNKUP.S_Kwota; },
            delegate(object val) { AmNKUP.S_Kwota = (decimal)val; },
            delegate(object val) { AmNKUP.field_S_Kwota = (decimal)val; },
            delegate() { return AmNKUP.isDirty_S_Kwota; }
         );
      }

      ///<summary>Register field 'FKAmPod' for reflection.</summary>
      public virtual void RegisterFKAmPod(FieldStack reflect) {
         reflect.Register(
            "FKAmPod",
            "RozKoszDodZd",
            typeof(decimal),
            delegate() { return FKAmPod.S_Kwota; },
            delegate(object val) { FKAmPod.S_Kwota = (decimal)val; },
            delegate(object val) { FKAmPod.field_S_Kwota = (decimal)val; },
            delegate() { return FKAmPod.isDirty_S_Kwota; }
         );
      }

      ///<summary>Register field 'FKAmNKUP' for reflection.</summary>
      public virtual void RegisterFKAmNKUP(FieldStack reflect) {
         reflect.Register(
            "FKAmNKUP",
            "RozKoszDodZd",
            typeof(decimal),
            delegate() { return FKAmNKUP.S_Kwota; },
            delegate(object val) { FKAmNKUP.S_Kwota = (decimal)val; },
            delegate(object val) { FKAmNKUP.field_S_Kwota = (decimal)val; },
            delegate() { return FKAmNKUP.isDirty_S_Kwota; }
         );
      }

      ///<summary>Register field 'KOPFKAmPod' for reflection.</summary>
      public virtual void RegisterKOPFKAmPod(FieldStack reflect) {
         reflect.Register(
            "KOPFKAmPod",
            "RozKoszDodZd",
            typeof(decimal),
            delegate() { return KOPFKAmPod.S_Kwota; },
            delegate(object val) { KOPFKAmPod.S_Kwota = (decimal)val; },
            delegate(object val) { KOPFKAmPod.field_S_Kwota = (decimal)val; },
            delegate() { return KOPFKAmPod.isDirty_S_Kwota; }
         );
      }

      ///<summary>Register field 'KOPFKAmNKUP' for reflection.</summary>
      public virtual void RegisterKOPFKAmNKUP(FieldStack reflect) {
         reflect.Register(
            "KOPFKAmNKUP",
            "RozKoszDodZd",
            typeof(decimal),
            delegate() { return KOPFKAmNKUP.S_Kwota; },
            delegate(object val) { KOPFKAmNKUP.S_Kwota = (decimal)val; },
            delegate(object val) { KOPFKAmNKUP.field_S_Kwota = (decimal)val; },
            delegate() { return KOPFKAmNKUP.isDirty_S_Kwota; }
         );
      }

      ///<summary>Register field 'WEdycji' for reflection.</summary>
      public virtual void RegisterWEdycji(FieldStack reflect) {
         // For fields held directly on this class, the raw setter writes field_WEdycji itself and
         // bypasses change tracking.
         reflect.Register(
            "WEdycji",
            "RozKoszDodZd",
            typeof(bool),
            delegate() { return WEdycji; },
            delegate(object val) { WEdycji = (bool)val; },
            delegate(object val) { field_WEdycji = (bool)val; },
            delegate() { return isDirty_WEdycji; }
         );
      }

      ///<summary>Register field 'KontoMPKSKUP' for reflection.</summary>
      public virtual void RegisterKontoMPKSKUP(FieldStack reflect) {
         reflect.Register(
            "KontoMPKSKUP",
            "RozKoszDodZd",
            typeof(string),
            delegate() { return KontoMPKSKUP; },
            delegate(object val) { KontoMPKSKUP = (string)val; },
            delegate(object val) { field_KontoMPKSKUP = (string)val; },
            delegate() { return isDirty_KontoMPKSKUP; }
         );
      }

      ///<summary>Register field 'GrZdSKUP' for reflection.</summary>
      public virtual void RegisterGrZdSKUP(FieldStack reflect) {
         reflect.Register(
            "GrZdSKUP",
            "RozKoszDodZd",
            typeof(string),
            delegate() { return GrZdSKUP.Symb_GRZ; },
            delegate(object val) { GrZdSKUP.Symb_GRZ = (string)val; },
            delegate(object val) { GrZdSKUP.field_Symb_GRZ = (string)val; },
            delegate() { return GrZdSKUP.isDirty_Symb_GRZ; }
         );
      }

      ///<summary>Register field 'SyZdarzSKUP' for reflection.</summary>
      public virtual void RegisterSyZdarzSKUP(FieldStack reflect) {
         reflect.Register(
            "SyZdarzSKUP",
            "RozKoszDodZd",
            typeof(string),
            delegate() { return SyZdarzSKUP.SYMB_Zdarzenia; },
            delegate(object val) { SyZdarzSKUP.SYMB_Zdarzenia = (string)val; },
            delegate(object val) { SyZdarzSKUP.field_SYMB_Zdarzenia = (string)val; },
            delegate() { return SyZdarzSKUP.isDirty_SYMB_Zdarzenia; }
         );
      }

      ///<summary>Register field 'KontoMPKNSKUP' for reflection.</summary>
      public virtual void RegisterKontoMPKNSKUP(FieldStack reflect) {
         reflect.Register(
            "KontoMPKNSKUP",
            "RozKoszDodZd",
            typeof(string),
            delegate() { return KontoMPKNSKUP; },
            delegate(object val) { KontoMPKNSKUP = (string)val; },
            delegate(object val) { field_KontoMPKNSKUP = (string)val; },
            delegate() { return isDirty_KontoMPKNSKUP; }
         );
      }

      ///<summary>Register field 'GrZdNSKUP' for reflection.</summary>
      public virtual void RegisterGrZdNSKUP(FieldStack reflect) {
         reflect.Register(
            "GrZdNSKUP",
            "RozKoszDodZd",
            typeof(string),
            delegate() { return GrZdNSKUP.Symb_GRZ; },
            delegate(object val) { GrZdNSKUP.Symb_GRZ = (string)val; },
            delegate(object val) { GrZdNSKUP.field_Symb_GRZ = (string)val; },
            delegate() { return GrZdNSKUP.isDirty_Symb_GRZ; }
         );
      }

      ///<summary>Register field 'SyZdarzNSKUP' for reflection.</summary>
      public virtual void RegisterSyZdarzNSKUP(FieldStack reflect) {
         reflect.Register(
            "SyZdarzNSKUP",
            "RozKoszDodZd",
            typeof(string),
            delegate() { return SyZdarzNSKUP.SYMB_Zdarzenia; },
            delegate(object val) { SyZdarzNSKUP.SYMB_Zdarzenia = (string)val; },
            delegate(object val) { SyZdarzNSKUP.field_SYMB_Zdarzenia = (string)val; },
            delegate() { return SyZdarzNSKUP.isDirty_SYMB_Zdarzenia; }
         );
      }

      ///<summary>Register field 'LiczFK' for reflection.</summary>
      public virtual void RegisterLiczFK(FieldStack reflect) {
         reflect.Register(
            "LiczFK",
            "RozKoszDodZd",
            typeof(int),
            delegate() { return LiczFK; },
            delegate(object val) { LiczFK = (int)val; },
            delegate(object val) { field_LiczFK = (int)val; },
            delegate() { return isDirty_LiczFK; }
         );
      }

      ///<summary>Register field 'NrDowFK' for reflection.</summary>
      public virtual void RegisterNrDowFK(FieldStack reflect) {
         reflect.Register(
            "NrDowFK",
            "RozKoszDodZd",
            typeof(string),
            delegate() { return NrDowFK.Nr_dokumentu_1; },
            delegate(object val) { NrDowFK.Nr_dokumentu_1 = (string)val; },
            delegate(object val) { NrDowFK.field_Nr_dokumentu_1 = (string)val; },
            delegate() { return NrDowFK.isDirty_Nr_dokumentu_1; }
         );
      }

      ///<summary>Register field 'ZestawSKUP' for reflection.</summary>
      public virtual void RegisterZestawSKUP(FieldStack reflect) {
         reflect.Register(
            "ZestawSKUP",
            "RozKoszDodZd",
            typeof(long),
            delegate() { return ZestawSKUP; },
            delegate(object val) { ZestawSKUP = (long)val; },
            delegate(object val) { field_ZestawSKUP = (long)val; },
            delegate() { return isDirty_ZestawSKUP; }
         );
      }

      ///<summary>Register field 'ZestawNKUP' for reflection.</summary>
      public virtual void RegisterZestawNKUP(FieldStack reflect) {
         reflect.Register(
            "ZestawNKUP",
            "RozKoszDodZd",
            typeof(long),
            delegate() { return ZestawNKUP; },
            delegate(object val) { ZestawNKUP = (long)val; },
            delegate(object val) { field_ZestawNKUP = (long)val; },
            delegate() { return isDirty_ZestawNKUP; }
         );
      }

      ///<summary>Get the original (and unchanging) source name.</summary>
      public virtual string GetName() {
         // This always returns AMRozKDod, even while SetSource has an override in place.
         return origSourceName;
      }

      ///<summary>Get the database name.</summary>
      public virtual string GetDatabase() {
         return databaseName;
      }

      ///<summary>Get database table definition.</summary>
      public virtual List<SqlColumn> GetStructure() {
         List<SqlColumn> ret = new List<SqlColumn>();
         
         // These definitions must stay in step with the CREATE TABLE text in CreateTable, and with
         // the column lists in Insert and Update.
         ret.Add(new SqlColumn("Rok", "int not null", "Rok"));
         ret.Add(new SqlColumn("Miesiac", "int not null", "Miesiac"));
         ret.Add(new SqlColumn("KRST", "int not null", "KRST"));
         // NrInw is varchar(10), while the other strings range from 3 to 50. Longer values fail or
         // get cut on write, depending on database settings.
         ret.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
         ret.Add(new SqlColumn("NrKol", "int not null", "NrKol"));
         ret.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
         ret.Add(new SqlColumn("SyStan", "int not null", "SyStan"));
         // decimal(11,2) holds up to 9 digits before the point. For example 123456789.99 fits, and
         // 1000000000.00 does not.
         ret.Add(new SqlColumn("AmBil", "decimal(11,2) not null", "AmBil"));
         ret.Add(new SqlColumn("AmPod", "decimal(11,2) not null", "AmPod"));
         ret.Add(new SqlColumn("AmNKUP", "decimal(11,2) not null", "AmNKUP"));
         ret.Add(new SqlColumn("FKAmPod", "decimal(11,2) not null", "FKAmPod"));
         ret.Add(new SqlColumn("FKAmNKUP", "decimal(11,2) not null", "FKAmNKUP"));
         ret.Add(new SqlColumn("KOPFKAmPod", "decimal(11,2) not null", "KOPFKAmPod"));
         ret.Add(new SqlColumn("KOPFKAmNKUP", "decimal(11,2) not null", "KOPFKAmNKUP"));
         ret.Add(new SqlColumn("WEdycji", "bit not null", "WEdycji"));
         ret.Add(new SqlColumn("KontoMPKSKUP", "varchar(50) not null", "KontoMPKSKUP"));
         ret.Add(new SqlColumn("GrZdSKUP", "varchar(3) not null", "GrZdSKUP"));
         ret.Add(new SqlColumn("SyZdarzSKUP", "varchar(15) not null", "SyZdarzSKUP"));
         ret.Add(new SqlColumn("KontoMPKNSKUP", "varchar(50) not null", "KontoMPKNSKUP"));
         ret.Add(new SqlColumn("GrZdNSKUP", "varchar(3) not null", "GrZdNSKUP"));
         ret.Add(new SqlColumn("SyZdarzNSKUP", "varchar(15) not null", "SyZdarzNSKUP"));
         ret.Add(new SqlColumn("LiczFK", "int not null", "LiczFK"));
         ret.Add(new SqlColumn("NrDowFK", "varchar(15) not null", "NrDowFK"));
         // The two Zestaw columns are bigint, and so are held as long here, while LiczFK is int.
         ret.Add(new SqlColumn("ZestawSKUP", "bigint not null", "ZestawSKUP"));
         ret.Add(new SqlColumn("ZestawNKUP", "bigint not null", "ZestawNKUP"));
         
         return ret;
      }

      ///<summary>Determine if any fields have changed.</summary>
      public virtual bool IsDirty() {
         // Dirty flags live partly on this class and partly on the wrapped data objects. Every
         // field must be listed both here and in ResetDirty, or changes to it are ignored by
         // Update.
         bool ret = false;
         
         ret = ret || Rok.isDirty_Rok; 
         ret = ret || Miesiac.isDirty_Miesiac; 
         ret = ret || KRST.isDirty_KRST; 
         ret = ret || NrInw.isDirty_S_Indeks; 
         ret = ret || NrKol.isDirty_Numer; 
         ret = ret || SyZak.isDirty_SY_zakladu_Z; 
         ret = ret || SyStan.isDirty_Konto_anal_; 
         ret = ret || AmBil.isDirty_S_Kwota; 
         ret = ret || AmPod.isDirty_S_Kwota; 
         ret = ret || AmNKUP.isDirty_S_Kwota; 
         ret = ret || FKAmPod.isDirty_S_Kwota; 
         ret = ret || FKAmNKUP.isDirty_S_Kwota; 
         ret = ret || KOPFKAmPod.isDirty_S_Kwota; 
         ret = ret || KOPFKAmNKUP.isDirty_S_Kwota; 
         ret = ret || isDirty_WEdycji; 
         ret = ret || isDirty_KontoMPKSKUP; 
         ret = ret || GrZdSKUP.isDirty_Symb_GRZ; 
         ret = ret || SyZdarzSKUP.isDirty_SYMB_Zdarzenia; 
         ret = ret || isDirty_KontoMPKNSKUP; 
         ret = ret || GrZdNSKUP.isDirty_Symb_GRZ; 
         ret = ret || SyZdarzNSKUP.isDirty_SYMB_Zdarzenia; 
         ret = ret || isDirty_LiczFK; 
         ret = ret || NrDowFK.isDirty_Nr_dokumentu_1; 
         ret = ret || isDirty_ZestawSKUP; 
         ret = ret || isDirty_ZestawNKUP; 
         
         return ret;
      }

      ///<summary>Clear dirty flags for all fields.</summary>
      public virtual void ResetDirty() {
         // Only the flags are cleared here, not the values or the identity. A call after a
         // successful Update keeps the next Update from resending the same columns.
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
         isDirty_KontoMPKSKUP = false; 
         GrZdSKUP.isDirty_Symb_GRZ = false; 
         SyZdarzSKUP.isDirty_SYMB_Zdarzenia = false; 
         isDirty_KontoMPKNSKUP = false; 
         GrZdNSKUP.isDirty_Symb_GRZ = false; 
         SyZdarzNSKUP.isDirty_SYMB_Zdarzenia = false; 
         isDirty_LiczFK = false; 
         NrDowFK.isDirty_Nr_dokumentu_1 = false; 
         isDirty_ZestawSKUP = false; 
         isDirty_ZestawNKUP = false; 
      }

      ///<summary>Specify an alternative source (such as a view name).</summary>
      public static void SetSource(string source) {
         // tempSourceName is static, so an override affects every instance of this class on every
         // thread until ResetSource removes it.
         tempSourceName.Add(source);
      }

      ///<summary>Reset the source name back to its original value.</summary>
      public static void ResetSource() {
         // This removes the most recently added entry. Calling it with no override pushed throws
         // ArgumentOutOfRangeException, since the index becomes -1.
         tempSourceName.RemoveAt(tempSourceName.Count - 1);
      }

      ///<summary>Set the fields to be returned by SELECT statements.</summary>
      public virtual void SetFields(string fields) {
         this.fields = fields;
      }

      ///<summary>Set the order for SELECT statements using SQL syntax (e.g. 'date DESC')</summary>
      public virtual void SetOrder(string order) {
         this.order = order;
      }

      ///<summary>Set a filter to be applied to SELECT statements (e.g. 'date &gt;= ''2001/1/1''')</summary>
      public virtual void SetWhereFilter(string whereFilter) {
         this.whereFilter = whereFilter;
      }

      ///<summary>Get a DataEngine to select records from this table.</summary>
      public virtual DataEngine GetSource() {
         // The stored filter, field list and order are passed through as given. An unset value
         // stays null when the engine is built.
         DataEngine ret = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
         return ret;
      }

      ///<summary>Return the number of alternative keys this table has.</summary>
      public virtual int KeyCount() {
         // Keys are numbered 1 to 5 to match the branches in GetKey. Any other number falls
         // through to the key 2 column list.
         return 5;
      }

      ///<summary>Return key columns for a specific key.</summary>
      public virtual string GetKey(int keyNumber, bool normalOrder) {
         // Key 1 is the short form without SyZak and SyStan. CreateTable uses it for the primary
         // key.
         if (keyNumber == 1) {
            if (normalOrder) {
               return "Rok, Miesiac, KRST, NrInw, NrKol";
            } else {
               // For reverse order, DESC is applied to every column, not only the first, so paging
               // backwards walks the exact mirror of the forward order.
               return "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, NrKol DESC";
            }
         }
         if (keyNumber == 2) {
            if (normalOrder) {
               return "Rok, Miesiac, SyZak, SyStan, KRST, NrInw, NrKol";
            } else {
               return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC, NrKol DESC";
            }
         }
         if (keyNumber == 3) {
            if (normalOrder) {
               return "Rok, Miesiac, SyZak, KRST, NrInw, NrKol";
            } else {
               return "Rok DESC, Miesiac DESC, SyZak DESC, KRST DESC, NrInw DESC, NrKol DESC";
            }
         }
         // Keys 4 and 5 end with the cost-centre account for the deductible and non-deductible
         // side. They are not unique on their own, since several rows may share an account.
         if (keyNumber == 4) {
            if (normalOrder) {
               return "Rok, Miesiac, SyZak, SyStan, KontoMPKSKUP";
            } else {
               return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, KontoMPKSKUP DESC";
            }
         }
         if (keyNumber == 5) {
            if (normalOrder) {
               return "Rok, Miesiac, SyZak, SyStan, KontoMPKNSKUP";
            } else {
               return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, KontoMPKNSKUP DESC";
            }
         }
            
            // The fallback for unknown key numbers repeats key 2, the same seven columns that
            // Update and Delete match on.
            if (normalOrder) {
               return "Rok, Miesiac, SyZak, SyStan, KRST, NrInw, NrKol";
            } else {
               return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC, NrKol DESC";
            }
      }

      ///<summary>Create table if it doesn't exist.</summary>
      public virtual void CreateTable() {
         string sourceDatabaseName = databaseName;
         DataEngine dataEngine;
         bool hasIdentity;
         
         // The existence check compares TABLE_NAME with the raw SourceName, while CREATE uses the
         // escaped name. Both come from the same SourceName, so an override from SetSource changes
         // which table is checked and created.
         dataEngine = new DataEngine(sourceDatabaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='"+SourceName+"') CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, Miesiac int not null, KRST int not null, NrInw varchar(10) not null, NrKol int not null, SyZak int not null, SyStan int not null, AmBil decimal(11,2) not null, AmPod decimal(11,2) not null, AmNKUP decimal(11,2) not null, FKAmPod decimal(11,2) not null, FKAmNKUP decimal(11,2) not null, KOPFKAmPod decimal(11,2) not null, KOPFKAmNKUP decimal(11,2) not null, WEdycji bit not null, KontoMPKSKUP varchar(50) not null, GrZdSKUP varchar(3) not null, SyZdarzSKUP varchar(15) not null, KontoMPKNSKUP varchar(50) not null, GrZdNSKUP varchar(3) not null, SyZdarzNSKUP varchar(15) not null, LiczFK int not null, NrDowFK varchar(15) not null, ZestawSKUP bigint not null, ZestawNKUP bigint not null)");
         dataEngine.Execute();
         
         hasIdentity = true;
         // Reflection looks for an instance field literally named "identity". This class declares
         // only identityRok and similar, so the lookup finds nothing here unless a subclass adds
         // such a field.
         FieldInfo identityField = GetType().GetField("identity", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
         hasIdentity = (identityField != null);
         
         // A clustered primary key on key 1 is added only when no identity field exists, the
         // database is not INFRA_ROB, and at least one key is defined. The inner IF NOT EXISTS
         // makes repeated calls harmless.
         if (!hasIdentity && databaseName != "INFRA_ROB" && KeyCount() > 0) {
            // The constraint is named PK_ followed by the current source name. Creating the table
            // under a SetSource override therefore gives a constraint name that differs from the
            // default table's.
            dataEngine.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='"+SourceName+"' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_"+SourceName+" primary key clustered (" + GetKey(1, true) + ")");
            dataEngine.Execute();
         }
      }

      ///<summary>Determine if the current record still lacks an identity.</summary>
      public virtual bool HasIdentity() {
         // Despite its name, this returns true when the record still lacks a complete key. That
         // happens when any of the seven identity parts (Rok, Miesiac, SyZak, SyStan, KRST, NrInw,
         // NrKol) is unset. Write relies on this meaning: true leads to Insert, false to Update.
         return (
            !identityRok.HasValue ||
            !identityMiesiac.HasValue ||
            !identitySyZak.HasValue ||
            !identitySyStan.HasValue ||
            !identityKRST.HasValue ||
            (identityNrInw == null) ||
            !identityNrKol.HasValue
         );
      }

      ///<summary>Insert the record when it has no identity yet, otherwise update it.</summary>
      public virtual void Write() {
         
         // A record that was never read from a row or inserted has no identity, so it is inserted.
         // Once ReadIdentity or Insert has run, later writes become updates keyed on the stored
         // identity.
         if (HasIdentity()) {
            Insert();
         } else {
            Update();
         }
      }

      ///<summary>Insert a new record.</summary>
      public virtual void Insert() {
         // The statement ends with SELECT SCOPE_IDENTITY(), but this table defines no identity
         // column, and the key is built from the field values here instead.
         DataEngine engine = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, Miesiac, KRST, NrInw, NrKol, SyZak, SyStan, AmBil, AmPod, AmNKUP, FKAmPod, FKAmNKUP, KOPFKAmPod, KOPFKAmNKUP, WEdycji, KontoMPKSKUP, GrZdSKUP, SyZdarzSKUP, KontoMPKNSKUP, GrZdNSKUP, SyZdarzNSKUP, LiczFK, NrDowFK, ZestawSKUP, ZestawNKUP) VALUES (@Rok, @Miesiac, @KRST, @NrInw, @NrKol, @SyZak, @SyStan, @AmBil, @AmPod, @AmNKUP, @FKAmPod, @FKAmNKUP, @KOPFKAmPod, @KOPFKAmNKUP, @WEdycji, @KontoMPKSKUP, @GrZdSKUP, @SyZdarzSKUP, @KontoMPKNSKUP, @GrZdNSKUP, @SyZdarzNSKUP, @LiczFK, @NrDowFK, @ZestawSKUP, @ZestawNKUP); SELECT SCOPE_IDENTITY();");
         // Each parameter name must match a @name placeholder in the INSERT text. Strings and the
         // bit go through Storage conversions so they match the column types in GetStructure.
         engine.AddKnown("Rok", Rok.Rok);
         engine.AddKnown("Miesiac", Miesiac.Miesiac);
         engine.AddKnown("KRST", KRST.KRST);
         engine.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
         engine.AddKnown("NrKol", NrKol.Numer);
         engine.AddKnown("SyZak", SyZak.SY_zakladu_Z);
         engine.AddKnown("SyStan", SyStan.Konto_anal_);
         engine.AddKnown("AmBil", AmBil.S_Kwota);
         engine.AddKnown("AmPod", AmPod.S_Kwota);
         engine.AddKnown("AmNKUP", AmNKUP.S_Kwota);
         engine.AddKnown("FKAmPod", FKAmPod.S_Kwota);
         engine.AddKnown("FKAmNKUP", FKAmNKUP.S_Kwota);
         engine.AddKnown("KOPFKAmPod", KOPFKAmPod.S_Kwota);
         engine.AddKnown("KOPFKAmNKUP", KOPFKAmNKUP.S_Kwota);
         engine.AddKnown("WEdycji", Storage.BooleanToDbBit(WEdycji));
         engine.AddKnown("KontoMPKSKUP", Storage.StringToDbString(KontoMPKSKUP));
         engine.AddKnown("GrZdSKUP", Storage.StringToDbString(GrZdSKUP.Symb_GRZ));
         engine.AddKnown("SyZdarzSKUP", Storage.StringToDbString(SyZdarzSKUP.SYMB_Zdarzenia));
         engine.AddKnown("KontoMPKNSKUP", Storage.StringToDbString(KontoMPKNSKUP));
         engine.AddKnown("GrZdNSKUP", Storage.StringToDbString(GrZdNSKUP.Symb_GRZ));
         engine.AddKnown("SyZdarzNSKUP", Storage.StringToDbString(SyZdarzNSKUP.SYMB_Zdarzenia));
         engine.AddKnown("LiczFK", LiczFK);
         engine.AddKnown("NrDowFK", Storage.StringToDbString(NrDowFK.Nr_dokumentu_1));
         engine.AddKnown("ZestawSKUP", ZestawSKUP);
         engine.AddKnown("ZestawNKUP", ZestawNKUP);
         engine.InitSource();
         
         // The identity is copied from the current fields only after the insert is sent. The next
         // Write on this instance therefore becomes an Update of the row just inserted.
         UpdateIdentity();
      }

      ///<summary>Update the existing record.</summary>
      public virtual void Update() {
         DataEngine engine = new DataEngine(databaseName);
         
         // Update does nothing without a full identity. It neither writes nor reports anything, so
         // callers must go through Write or ReadIdentity first.
         if (!identityRok.HasValue || !identityMiesiac.HasValue || !identitySyZak.HasValue || !identitySyStan.HasValue || !identityKRST.HasValue || (identityNrInw == null) || !identityNrKol.HasValue) {
            return;
         }
         
         StringBuilder sql = new StringBuilder();
         
         if (Rok.isDirty_Rok) {
            object val = Rok.Rok;
            engine.AddKnown("Rok", val);
            if (sql.Length > 0) {sql.Append(", ");}
            sql.Append("Rok=@Rok");
            // Mirroring each written value into the bound DataRowView keeps a grid or list showing
            // the row in step without a reload. This happens only when the record came from
            // ReadIdentity.
            if (dataRowView != null) {dataRowView["Rok"] = val;}
         }
         
         if (Miesiac.isDirty_Miesiac) {
            object val = Miesiac.Miesiac;
            engine.AddKnown("Miesiac", val);
            if (sql.Length > 0) {sql.Append(", ");}
            sql.Append("Miesiac=@Miesiac");
            if (dataRowView != null) {dataRowView["Miesiac"] = val;}
         }
         
         if (KRST.isDirty_KRST) {
            object val = KRST.KRST;
            engine.AddKnown("KRST", val);
            if (sql.Length > 0) {sql.Append(", ");}
            sql.Append("KRST=@KRST");
            if (dataRowView != null) {dataRowView["KRST"] = val;}
         }
         
         if (NrInw.isDirty_S_Indeks) {
            // NrInw is both a key column and an updatable field. The new value goes into SET while
            // the old one stays in @KeyNrInw.
            object val = Storage.StringToDbString(NrInw.S_Indeks);
            engine.AddKnown("NrInw", val);
            if (sql.Length > 0) {sql.Append(", ");}
            sql.Append("NrInw=@NrInw");
            if (dataRowView != null) {dataRowView["NrInw"] = val;}
         }
         
         if (NrKol.isDirty_Numer) {
            object val = NrKol.Numer;
            engine.AddKnown("NrKol", val);
            if (sql.Length > 0) {sql.Append(", ");}
            sql.Append("NrKol=@NrKol");
            if (dataRowView != null) {dataRowView["NrKol"] = val;}
         }
         
         if (SyZak.isDirty_SY_zakladu_Z) {
            object val = SyZak.SY_zakladu_Z;
            engine.AddKnown("SyZak", val);
            if (sql.Length > 0) {sql.Append(", ");}
            sql.Append("SyZak=@SyZak");
            if (dataRowView != null) {dataRowView["SyZak"] = val;}
         }
         
         if (SyStan.isDirty_Konto_anal_) {
            object val = SyStan.Konto_anal_;
            engine.AddKnown("SyStan", val);
            if (sql.Length > 0) {sql.Append(", ");}
            sql.Append("SyStan=@SyStan");
            if (dataRowView != null) {dataRowView["SyStan"] = val;}
         }
         
         if (AmBil.isDirty_S_Kwota) {
            object val = AmBil.S_Kwota;
            engine.AddKnown("AmBil", val);
            if (sql.Length > 0) {sql.Append(", ");}
            sql.Append("AmBil=@AmBil");
            if (dataRowView != null) {dataRowView["AmBil"] = val;}
         }
         
         if (AmPod.isDirty_S_Kwota) {
            object val = AmPod.S_Kwota;
            engine.AddKnown("AmPod", val);
            if (sql.Length > 0) {sql.Append(", ");}
            sql.Append("AmPod=@AmPod");
            if (dataRowView != null) {dataRowView["AmPod"] = val;}
         }
         
         if (AmNKUP.isDirty_S_Kwota) {
            object val = AmNKUP.S_Kwota;
            engine.AddKnown("AmNKUP", val);
            if (sql.Length > 0) {sql.Append(", ");}
            sql.Append("AmNKUP=@AmNKUP");
            if (dataRowView != null) {dataRowView["AmNKUP"] = val;}
         }
         
         if (FKAmPod.isDirty_S_Kwota) {
            object val = FKAmPod.S_Kwota;
            engine.AddKnown("FKAmPod", val);
            if (sql.Length > 0) {sql.Append(", ");}
            sql.Append("FKAmPod=@FKAmPod");
            if (dataRowView != null) {dataRowView["FKAmPod"] = val;}
         }
         
         if (FKAmNKUP.isDirty_S_Kwota) {
            object val = FKAmNKUP.S_Kwota;
            engine.AddKnown("FKAmNKUP", val);
            if (sql.Length > 0) {sql.Append(", ");}
            sql.Append("FKAmNKUP=@FKAmNKUP");
            if (dataRowView != null) {dataRowView["FKAmNKUP"] = val;}
         }
         
         if (KOPFKAmPod.isDirty_S_Kwota) {
            object val = KOPFKAmPod.S_Kwota;
            engine.AddKnown("KOPFKAmPod", val);
            if (sql.Length > 0) {sql.Append(", ");}
            sql.Append("KOPFKAmPod=@KOPFKAmPod");
            if (dataRowView != null) {dataRowView["KOPFKAmPod"] = val;}
         }
         
         if (KOPFKAmNKUP.isDirty_S_Kwota) {
            object val = KOPFKAmNKUP.S_Kwota;
            engine.AddKnown("KOPFKAmNKUP", val);
            if (sql.Length > 0) {sql.Append(", ");}
            sql.Append("KOPFKAmNKUP=@KOPFKAmNKUP");
            if (dataRowView != null) {dataRowView["KOPFKAmNKUP"] = val;}
         }
         
         if (isDirty_WEdycji) {
            object val = Storage.BooleanToDbBit(WEdycji);
            engine.AddKnown("WEdycji", val);
            if (sql.Length > 0) {sql.Append(", ");}
            sql.Append("WEdycji=@WEdycji");
            if (dataRowView != null) {dataRowView["WEdycji"] = val;}
         }
         
         if (isDirty_KontoMPKSKUP) {
            object val = Storage.StringToDbString(KontoMPKSKUP);
            engine.AddKnown("KontoMPKSKUP", val);
            if (sql.Length > 0) {sql.Append(", ");}
            sql.Append("KontoMPKSKUP=@KontoMPKSKUP");
            if (dataRowView != null) {dataRowView["KontoMPKSKUP"] = val;}
         }
         
         if (GrZdSKUP.isDirty_Symb_GRZ) {
            object val = Storage.StringToDbString(GrZdSKUP.Symb_GRZ);
            engine.AddKnown("GrZdSKUP", val);
            if (sql.Length > 0) {sql.Append(", ");}
            sql.Append("GrZdSKUP=@GrZdSKUP");
            if (dataRowView != null) {dataRowView["GrZdSKUP"] = val;}
         }
         
         if (SyZdarzSKUP.isDirty_SYMB_Zdarzenia) {
            object val = Storage.StringToDbString(SyZdarzSKUP.SYMB_Zdarzenia);
            engine.AddKnown("SyZdarzSKUP", val);
            if (sql.Length > 0) {sql.Append(", ");}
            sql.Append("SyZdarzSKUP=@SyZdarzSKUP");
            if (dataRowView != null) {dataRowView["SyZdarzSKUP"] = val;}
         }
         
         if (isDirty_KontoMPKNSKUP) {
            object val = Storage.StringToDbString(KontoMPKNSKUP);
            engine.AddKnown("KontoMPKNSKUP", val);
            if (sql.Length > 0) {sql.Append(", ");}
            sql.Append("KontoMPKNSKUP=@KontoMPKNSKUP");
            if (dataRowView != null) {dataRowView["KontoMPKNSKUP"] = val;}
         }
         
         if (GrZdNSKUP.isDirty_Symb_GRZ) {
            object val = Storage.StringToDbString(GrZdNSKUP.Symb_GRZ);
            engine.AddKnown("GrZdNSKUP", val);
            if (sql.Length > 0) {sql.Append(", ");}
            sql.Append("GrZdNSKUP=@GrZdNSKUP");
            if (dataRowView != null) {dataRowView["GrZdNSKUP"] = val;}
         }
         
         if (SyZdarzNSKUP.isDirty_SYMB_Zdarzenia) {
            object val = Storage.StringToDbString(SyZdarzNSKUP.SYMB_Zdarzenia);
            engine.AddKnown("SyZdarzNSKUP", val);
            if (sql.Length > 0) {sql.Append(", ");}
            sql.Append("SyZdarzNSKUP=@SyZdarzNSKUP");
            if (dataRowView != null) {dataRowView["SyZdarzNSKUP"] = val;}
         }
         
         if (isDirty_LiczFK) {
            object val = LiczFK;
            engine.AddKnown("LiczFK", val);
            if (sql.Length > 0) {sql.Append(", ");}
            sql.Append("LiczFK=@LiczFK");
            if (dataRowView != null) {dataRowView["LiczFK"] = val;}
         }
         
         if (NrDowFK.isDirty_Nr_dokumentu_1) {
            object val = Storage.StringToDbString(NrDowFK.Nr_dokumentu_1);
            engine.AddKnown("NrDowFK", val);
            if (sql.Length > 0) {sql.Append(", ");}
            sql.Append("NrDowFK=@NrDowFK");
            if (dataRowView != null) {dataRowView["NrDowFK"] = val;}
         }
         
         if (isDirty_ZestawSKUP) {
            object val = ZestawSKUP;
            engine.AddKnown("ZestawSKUP", val);
            if (sql.Length > 0) {sql.Append(", ");}
            sql.Append("ZestawSKUP=@ZestawSKUP");
            if (dataRowView != null) {dataRowView["ZestawSKUP"] = val;}
         }
         
         if (isDirty_ZestawNKUP) {
            object val = ZestawNKUP;
            engine.AddKnown("ZestawNKUP", val);
            if (sql.Length > 0) {sql.Append(", ");}
            sql.Append("ZestawNKUP=@ZestawNKUP");
            if (dataRowView != null) {dataRowView["ZestawNKUP"] = val;}
         }
         
         // When no field is dirty, no statement is sent and the key parameters are never added, so
         // an unchanged record costs no round trip.
         if (sql.Length > 0) {
            // The WHERE clause uses the identity captured at read or insert time, not the current
            // field values. This lets key columns such as Rok or NrKol be changed in the SET list
            // and still find the old row.
            engine.AddKnown("KeyRok", identityRok.Value);
            engine.AddKnown("KeyMiesiac", identityMiesiac.Value);
            engine.AddKnown("KeySyZak", identitySyZak.Value);
            engine.AddKnown("KeySyStan", identitySyStan.Value);
            engine.AddKnown("KeyKRST", identityKRST.Value);
            engine.AddKnown("KeyNrInw", (string)Storage.StringToDbString(identityNrInw));
            engine.AddKnown("KeyNrKol", identityNrKol.Value);
            // The WHERE clause matches seven columns, the same set as key 2 from GetKey. The
            // primary key created in CreateTable uses key 1, which has five columns.
            engine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sql + " WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND SyZak=@KeySyZak AND SyStan=@KeySyStan AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol");
            engine.Execute();
            UpdateIdentity();
         }
      }

      ///<summary>Delete a record.</summary>
      public virtual void Delete() {
         DataEngine engine = new DataEngine(databaseName);
         
         // Delete has no guard. Calling it before ReadIdentity or Insert makes .Value throw
         // InvalidOperationException on an unset identity part.
         engine.AddKnown("KeyRok", identityRok.Value);
         engine.AddKnown("KeyMiesiac", identityMiesiac.Value);
         engine.AddKnown("KeySyZak", identitySyZak.Value);
         engine.AddKnown("KeySyStan", identitySyStan.Value);
         engine.AddKnown("KeyKRST", identityKRST.Value);
         engine.AddKnown("KeyNrInw", (string)Storage.StringToDbString(identityNrInw));
         engine.AddKnown("KeyNrKol", identityNrKol.Value);
         
         // This deletes by the stored identity, so changes made to key fields after reading do not
         // redirect the delete to another row.
         engine.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND SyZak=@KeySyZak AND SyStan=@KeySyStan AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol");
         engine.Execute();
      }
   }

//BEGIN Code Append

//END Code Append
}
