/*
 * Copies values from one DataRowView into the matching members of TableAMSZakl, with one virtual
 * method per column. Each method looks the column up by its literal name and converts the boxed
 * value with a Storage helper chosen by column kind: DbIntegerToLong for Rok, SyZak and IlMag,
 * DbStringToString for NaZak and AdZakUlica, and DbNumberToDecimal for the monthly series. The
 * result is assigned to the member of the same name. The methods share no state and need no call
 * order, so a caller can read any subset of columns, and none of them touches the identity copy
 * that ReadIdentity keeps.
 */
using System.Data;
using KMPRuntime.Database;

namespace RalsaDex
{   
   public partial class TableAMSZakl  
   {
      //--- ReadRok ---
      public virtual void ReadRok(DataRowView/*!*/ dataRowView)
      {
         // Assigns through Rok, not field_Rok. identityRok is not changed here, so after ReadRok
         // the identity still holds whatever ReadIdentity or UpdateIdentity last stored.
         Rok = Storage.DbIntegerToLong(dataRowView["Rok"]);
      }
      
      //--- ReadSyZak ---
      public virtual void ReadSyZak(DataRowView/*!*/ dataRowView)
      {
         // ReadIdentity reads this same column into identitySyZak, but this reader fills SyZak
         // only, so the two can differ until UpdateIdentity runs.
         SyZak = Storage.DbIntegerToLong(dataRowView["SyZak"]);
      }
      
      //--- ReadNaZak ---
      public virtual void ReadNaZak(DataRowView/*!*/ dataRowView)
      {
         // Text goes through DbStringToString rather than a cast, because a null database value
         // comes back from the DataRowView indexer as a DBNull object, not as a null reference.
         NaZak = Storage.DbStringToString(dataRowView["NaZak"]);
      }
      
      //--- ReadAdZakUlica ---
      public virtual void ReadAdZakUlica(DataRowView/*!*/ dataRowView)
      {
         // The literal must name an existing column of the underlying table; otherwise the indexer
         // throws and nothing is assigned.
         AdZakUlica = Storage.DbStringToString(dataRowView["AdZakUlica"]);
      }
      
      //--- ReadIlMag ---
      public virtual void ReadIlMag(DataRowView/*!*/ dataRowView)
      {
         // IlMag is read as a long, like Rok and SyZak, not as a decimal like the monthly amounts
         // below.
         IlMag = Storage.DbIntegerToLong(dataRowView["IlMag"]);
      }
      
      //--- ReadWMilaro01 ---
      public virtual void ReadWMilaro01(DataRowView/*!*/ dataRowView)
      {
         // The two-digit suffix is the month, 01 to 12; for example, WMilaro03 is the third month.
         // Each month is its own column with its own reader. Because the methods are virtual, a
         // subclass can change how a single month is read without touching the others. Amounts are
         // decimal, so sums of these values avoid binary floating-point rounding.
         WMilaro01 = Storage.DbNumberToDecimal(dataRowView["WMilaro01"]);
      }
      
      //--- ReadWMilaro02 ---
      public virtual void ReadWMilaro02(DataRowView/*!*/ dataRowView)
      {
         // Each monthly reader stands alone: reading WMilaro02 neither reads nor needs WMilaro01,
         // and a row missing one month's column fails only in that month's reader.
         WMilaro02 = Storage.DbNumberToDecimal(dataRowView["WMilaro02"]);
      }
      
      //--- ReadWMilaro03 ---
      public virtual void ReadWMilaro03(DataRowView/*!*/ dataRowView)
      {
         WMilaro03 = Storage.DbNumberToDecimal(dataRowView["WMilaro03"]);
      }
      
      //--- ReadWMilaro04 ---
      public virtual void ReadWMilaro04(DataRowView/*!*/ dataRowView)
      {
         WMilaro04 = Storage.DbNumberToDecimal(dataRowView["WMilaro04"]);
      }
      
      //--- ReadWMilaro05 ---
      public virtual void ReadWMilaro05(DataRowView/*!*/ dataRowView)
      {
         WMilaro05 = Storage.DbNumberToDecimal(dataRowView["WMilaro05"]);
      }
      
      //--- ReadWMilaro06 ---
      public virtual void ReadWMilaro06(DataRowView/*!*/ dataRowView)
      {
         // Only the column literal and the target member change from month to month, so any new or
         // edited reader must keep the two in step.
         WMilaro06 = Storage.DbNumberToDecimal(dataRowView["WMilaro06"]);
      }
      
      //--- ReadWMilaro07 ---
      public virtual void ReadWMilaro07(DataRowView/*!*/ dataRowView)
      {
         WMilaro07 = Storage.DbNumberToDecimal(dataRowView["WMilaro07"]);
      }
      
      //--- ReadWMilaro08 ---
      public virtual void ReadWMilaro08(DataRowView/*!*/ dataRowView)
      {
         WMilaro08 = Storage.DbNumberToDecimal(dataRowView["WMilaro08"]);
      }
      
      //--- ReadWMilaro09 ---
      public virtual void ReadWMilaro09(DataRowView/*!*/ dataRowView)
      {
         // For month 09 the column is WMilaro09 and the target is WMilaro09; a mismatch here would
         // compile and silently fill the wrong month.
         WMilaro09 = Storage.DbNumberToDecimal(dataRowView["WMilaro09"]);
      }
      
      //--- ReadWMilaro10 ---
      public virtual void ReadWMilaro10(DataRowView/*!*/ dataRowView)
      {
         WMilaro10 = Storage.DbNumberToDecimal(dataRowView["WMilaro10"]);
      }
      
      //--- ReadWMilaro11 ---
      public virtual void ReadWMilaro11(DataRowView/*!*/ dataRowView)
      {
         WMilaro11 = Storage.DbNumberToDecimal(dataRowView["WMilaro11"]);
      }
      
      //--- ReadWMilaro12 ---
      public virtual void ReadWMilaro12(DataRowView/*!*/ dataRowView)
      {
         // Last WMilaro month; the WRoz readers that follow cover months 01 to 12 in the same way.
         WMilaro12 = Storage.DbNumberToDecimal(dataRowView["WMilaro12"]);
      }
      
      //--- ReadWRoz01 ---
      public virtual void ReadWRoz01(DataRowView/*!*/ dataRowView)
      {
         // This series follows the same pattern as WMilaro: one column per month, read as decimal
         // through the property setter.
         WRoz01 = Storage.DbNumberToDecimal(dataRowView["WRoz01"]);
      }
      
      //--- ReadWRoz02 ---
      public virtual void ReadWRoz02(DataRowView/*!*/ dataRowView)
      {
         WRoz02 = Storage.DbNumberToDecimal(dataRowView["WRoz02"]);
      }
      
      //--- ReadWRoz03 ---
      public virtual void ReadWRoz03(DataRowView/*!*/ dataRowView)
      {
         WRoz03 = Storage.DbNumberToDecimal(dataRowView["WRoz03"]);
      }
      
      //--- ReadWRoz04 ---
      public virtual void ReadWRoz04(DataRowView/*!*/ dataRowView)
      {
         WRoz04 = Storage.DbNumberToDecimal(dataRowView["WRoz04"]);
      }
      
      //--- ReadWRoz05 ---
      public virtual void ReadWRoz05(DataRowView/*!*/ dataRowView)
      {
         WRoz05 = Storage.DbNumberToDecimal(dataRowView["WRoz05"]);
      }
      
      //--- ReadWRoz06 ---
      public virtual void ReadWRoz06(DataRowView/*!*/ dataRowView)
      {
         WRoz06 = Storage.DbNumberToDecimal(dataRowView["WRoz06"]);
      }
      
      //--- ReadWRoz07 ---
      public virtual void ReadWRoz07(DataRowView/*!*/ dataRowView)
      {
         // Like every reader here, the method uses the passed DataRowView for this one lookup
         // only; unlike ReadIdentity, it keeps no reference to it.
         WRoz07 = Storage.DbNumberToDecimal(dataRowView["WRoz07"]);
      }
      
      //--- ReadWRoz08 ---
      public virtual void ReadWRoz08(DataRowView/*!*/ dataRowView)
      {
         WRoz08 = Storage.DbNumberToDecimal(dataRowView["WRoz08"]);
      }
      
      //--- ReadWRoz09 ---
      public virtual void ReadWRoz09(DataRowView/*!*/ dataRowView)
      {
         WRoz09 = Storage.DbNumberToDecimal(dataRowView["WRoz09"]);
      }
      
      //--- ReadWRoz10 ---
      public virtual void ReadWRoz10(DataRowView/*!*/ dataRowView)
      {
         WRoz10 = Storage.DbNumberToDecimal(dataRowView["WRoz10"]);
      }
      
      //--- ReadWRoz11 ---
      public virtual void ReadWRoz11(DataRowView/*!*/ dataRowView)
      {
         WRoz11 = Storage.DbNumberToDecimal(dataRowView["WRoz11"]);
      }
      
      //--- ReadWRoz12 ---
      public virtual void ReadWRoz12(DataRowView/*!*/ dataRowView)
      {
         WRoz12 = Storage.DbNumberToDecimal(dataRowView["WRoz12"]);
      }
      
      //--- ReadWZak01 ---
      public virtual void ReadWZak01(DataRowView/*!*/ dataRowView)
      {
         // The WZak series repeats the monthly decimal pattern for months 01 to 12.
         WZak01 = Storage.DbNumberToDecimal(dataRowView["WZak01"]);
      }
      
      //--- ReadWZak02 ---
      public virtual void ReadWZak02(DataRowView/*!*/ dataRowView)
      {
         WZak02 = Storage.DbNumberToDecimal(dataRowView["WZak02"]);
      }
      
      //--- ReadWZak03 ---
      public virtual void ReadWZak03(DataRowView/*!*/ dataRowView)
      {
         WZak03 = Storage.DbNumberToDecimal(dataRowView["WZak03"]);
      }
      
      //--- ReadWZak04 ---
      public virtual void ReadWZak04(DataRowView/*!*/ dataRowView)
      {
         WZak04 = Storage.DbNumberToDecimal(dataRowView["WZak04"]);
      }
      
      //--- ReadWZak05 ---
      public virtual void ReadWZak05(DataRowView/*!*/ dataRowView)
      {
         WZak05 = Storage.DbNumberToDecimal(dataRowView["WZak05"]);
      }
      
      //--- ReadWZak06 ---
      public virtual void ReadWZak06(DataRowView/*!*/ dataRowView)
      {
         // Month 06 of WZak; no other WZak reader is called from here, so each month must be
         // requested on its own.
         WZak06 = Storage.DbNumberToDecimal(dataRowView["WZak06"]);
      }
      
      //--- ReadWZak07 ---
      public virtual void ReadWZak07(DataRowView/*!*/ dataRowView)
      {
         WZak07 = Storage.DbNumberToDecimal(dataRowView["WZak07"]);
      }
      
      //--- ReadWZak08 ---
      public virtual void ReadWZak08(DataRowView/*!*/ dataRowView)
      {
         WZak08 = Storage.DbNumberToDecimal(dataRowView["WZak08"]);
      }
      
      //--- ReadWZak09 ---
      public virtual void ReadWZak09(DataRowView/*!*/ dataRowView)
      {
         WZak09 = Storage.DbNumberToDecimal(dataRowView["WZak09"]);
      }
      
      //--- ReadWZak10 ---
      public virtual void ReadWZak10(DataRowView/*!*/ dataRowView)
      {
         WZak10 = Storage.DbNumberToDecimal(dataRowView["WZak10"]);
      }
      
      //--- ReadWZak11 ---
      public virtual void ReadWZak11(DataRowView/*!*/ dataRowView)
      {
         WZak11 = Storage.DbNumberToDecimal(dataRowView["WZak11"]);
      }
      
      //--- ReadWZak12 ---
      public virtual void ReadWZak12(DataRowView/*!*/ dataRowView)
      {
         // WZak12 is the one WZak member with an eventUpdate_ event; whether this assignment
         // raises it depends on the WZak12 setter, not on this reader.
         WZak12 = Storage.DbNumberToDecimal(dataRowView["WZak12"]);
      }
      
      //--- ReadWSprz01 ---
      public virtual void ReadWSprz01(DataRowView/*!*/ dataRowView)
      {
         // WSprz, with a lower-case z, matches eventUpdate_WSprz01 to eventUpdate_WSprz12 and is a
         // different name from WSprS.
         WSprz01 = Storage.DbNumberToDecimal(dataRowView["WSprz01"]);
      }
      
      //--- ReadWSprz02 ---
      public virtual void ReadWSprz02(DataRowView/*!*/ dataRowView)
      {
         WSprz02 = Storage.DbNumberToDecimal(dataRowView["WSprz02"]);
      }
      
      //--- ReadWSprz03 ---
      public virtual void ReadWSprz03(DataRowView/*!*/ dataRowView)
      {
         WSprz03 = Storage.DbNumberToDecimal(dataRowView["WSprz03"]);
      }
      
      //--- ReadWSprz04 ---
      public virtual void ReadWSprz04(DataRowView/*!*/ dataRowView)
      {
         WSprz04 = Storage.DbNumberToDecimal(dataRowView["WSprz04"]);
      }
      
      //--- ReadWSprz05 ---
      public virtual void ReadWSprz05(DataRowView/*!*/ dataRowView)
      {
         WSprz05 = Storage.DbNumberToDecimal(dataRowView["WSprz05"]);
      }
      
      //--- ReadWSprz06 ---
      public virtual void ReadWSprz06(DataRowView/*!*/ dataRowView)
      {
         WSprz06 = Storage.DbNumberToDecimal(dataRowView["WSprz06"]);
      }
      
      //--- ReadWSprz07 ---
      public virtual void ReadWSprz07(DataRowView/*!*/ dataRowView)
      {
         WSprz07 = Storage.DbNumberToDecimal(dataRowView["WSprz07"]);
      }
      
      //--- ReadWSprz08 ---
      public virtual void ReadWSprz08(DataRowView/*!*/ dataRowView)
      {
         WSprz08 = Storage.DbNumberToDecimal(dataRowView["WSprz08"]);
      }
      
      //--- ReadWSprz09 ---
      public virtual void ReadWSprz09(DataRowView/*!*/ dataRowView)
      {
         // Example: if the row's WSprz09 column holds 1250.50, the indexer returns it boxed,
         // DbNumberToDecimal converts it, and the decimal result is assigned to WSprz09.
         WSprz09 = Storage.DbNumberToDecimal(dataRowView["WSprz09"]);
      }
      
      //--- ReadWSprz10 ---
      public virtual void ReadWSprz10(DataRowView/*!*/ dataRowView)
      {
         WSprz10 = Storage.DbNumberToDecimal(dataRowView["WSprz10"]);
      }
      
      //--- ReadWSprz11 ---
      public virtual void ReadWSprz11(DataRowView/*!*/ dataRowView)
      {
         WSprz11 = Storage.DbNumberToDecimal(dataRowView["WSprz11"]);
      }
      
      //--- ReadWSprz12 ---
      public virtual void ReadWSprz12(DataRowView/*!*/ dataRowView)
      {
         // Last WSprz month; the WZuz readers follow.
         WSprz12 = Storage.DbNumberToDecimal(dataRowView["WSprz12"]);
      }
      
      //--- ReadWZuz01 ---
      public virtual void ReadWZuz01(DataRowView/*!*/ dataRowView)
      {
         // WZuz readers line up with eventUpdate_WZuz01 onward and use the same decimal
         // conversion.
         WZuz01 = Storage.DbNumberToDecimal(dataRowView["WZuz01"]);
      }
      
      //--- ReadWZuz02 ---
      public virtual void ReadWZuz02(DataRowView/*!*/ dataRowView)
      {
         WZuz02 = Storage.DbNumberToDecimal(dataRowView["WZuz02"]);
      }
      
      //--- ReadWZuz03 ---
      public virtual void ReadWZuz03(DataRowView/*!*/ dataRowView)
      {
         WZuz03 = Storage.DbNumberToDecimal(dataRowView["WZuz03"]);
      }
      
      //--- ReadWZuz04 ---
      public virtual void ReadWZuz04(DataRowView/*!*/ dataRowView)
      {
         WZuz04 = Storage.DbNumberToDecimal(dataRowView["WZuz04"]);
      }
      
      //--- ReadWZuz05 ---
      public virtual void ReadWZuz05(DataRowView/*!*/ dataRowView)
      {
         WZuz05 = Storage.DbNumberToDecimal(dataRowView["WZuz05"]);
      }
      
      //--- ReadWZuz06 ---
      public virtual void ReadWZuz06(DataRowView/*!*/ dataRowView)
      {
         // Month 06 of WZuz; like the rest, it throws if the column name is not in the row's
         // table.
         WZuz06 = Storage.DbNumberToDecimal(dataRowView["WZuz06"]);
      }
      
      //--- ReadWZuz07 ---
      public virtual void ReadWZuz07(DataRowView/*!*/ dataRowView)
      {
         WZuz07 = Storage.DbNumberToDecimal(dataRowView["WZuz07"]);
      }
      
      //--- ReadWZuz08 ---
      public virtual void ReadWZuz08(DataRowView/*!*/ dataRowView)
      {
         WZuz08 = Storage.DbNumberToDecimal(dataRowView["WZuz08"]);
      }
      
      //--- ReadWZuz09 ---
      public virtual void ReadWZuz09(DataRowView/*!*/ dataRowView)
      {
         // Like every reader, this returns nothing, and a failed lookup or conversion shows up
         // only as an exception, while members already assigned by earlier reader calls keep their
         // new values.
         WZuz09 = Storage.DbNumberToDecimal(dataRowView["WZuz09"]);
      }
   }
}
