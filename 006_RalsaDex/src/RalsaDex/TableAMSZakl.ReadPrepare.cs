/*
 * Moves values between ADO.NET rows and the typed members of TableAMSZakl, and describes those
 * members to a field registry. Read methods pull one named column out of a DataRowView, convert
 * the raw cell with a Storage helper and assign the result to the matching member. Prepare methods
 * come in pairs: an object overload passes null through unchanged, or converts the argument and
 * hands it to a typed overload, which returns the value as an object. Integer columns are
 * truncated to int, decimal columns are returned as they are, and strings and dates go through
 * Storage. Register methods give a FieldStack a getter, two setters and a dirty-flag reader for
 * each column. The methods share only the class's members and need no call order among themselves.
 */
using KMPRuntime.Database;
using System.Data;

namespace RalsaDex
{
    public partial class TableAMSZakl : ISqlTable
    {
        /// <summary>
        /// Copies the WZuz10 cell of the given row into the WZuz10 member, converting it with
        /// Storage.DbNumberToDecimal. Every Read method below has this one-column shape and differs
        /// only in column name and converter. Each is virtual, so a subclass can change how a
        /// single column is read without touching the others.
        /// </summary>
        public virtual void ReadWZuz10(DataRowView dataRowView)
        {
            // The DataRowView indexer looks the column up by name and throws ArgumentException if
            // the view's table has no column of that name. The assignment then never runs, so the
            // member keeps whatever value it held before.
            WZuz10 = Storage.DbNumberToDecimal(dataRowView["WZuz10"]);
        }

        /// <summary>
        /// The string passed to the indexer must match the column name exactly. Reading is
        /// independent per column, so calling only some Read methods leaves the other members
        /// unchanged.
        /// </summary>
        public virtual void ReadWZuz11(DataRowView dataRowView)
        {
            WZuz11 = Storage.DbNumberToDecimal(dataRowView["WZuz11"]);
        }

        public virtual void ReadWZuz12(DataRowView dataRowView)
        {
            WZuz12 = Storage.DbNumberToDecimal(dataRowView["WZuz12"]);
        }

        /// <summary>
        /// WBORRUB and WBORR are separate columns, and each has its own Read method. A typo in one
        /// name reads a different column or none, and the compiler cannot catch it.
        /// </summary>
        public virtual void ReadWBORRUB(DataRowView dataRowView)
        {
            WBORRUB = Storage.DbNumberToDecimal(dataRowView["WBORRUB"]);
        }

        public virtual void ReadWBORR(DataRowView dataRowView)
        {
            WBORR = Storage.DbNumberToDecimal(dataRowView["WBORR"]);
        }

        /// <summary>
        /// WBZOO is the last of the single numeric reads before the numbered WSprS series.
        /// </summary>
        public virtual void ReadWBZOO(DataRowView dataRowView)
        {
            WBZOO = Storage.DbNumberToDecimal(dataRowView["WBZOO"]);
        }

        /// <summary>
        /// WSprS01 to WSprS12 form a run of twelve numbered reads, one per column. All use the same
        /// decimal converter, so their null and format handling is whatever DbNumberToDecimal does.
        /// </summary>
        public virtual void ReadWSprS01(DataRowView dataRowView)
        {
            WSprS01 = Storage.DbNumberToDecimal(dataRowView["WSprS01"]);
        }

        public virtual void ReadWSprS02(DataRowView dataRowView)
        {
            WSprS02 = Storage.DbNumberToDecimal(dataRowView["WSprS02"]);
        }

        public virtual void ReadWSprS03(DataRowView dataRowView)
        {
            WSprS03 = Storage.DbNumberToDecimal(dataRowView["WSprS03"]);
        }

        public virtual void ReadWSprS04(DataRowView dataRowView)
        {
            WSprS04 = Storage.DbNumberToDecimal(dataRowView["WSprS04"]);
        }

        public virtual void ReadWSprS05(DataRowView dataRowView)
        {
            WSprS05 = Storage.DbNumberToDecimal(dataRowView["WSprS05"]);
        }

        public virtual void ReadWSprS06(DataRowView dataRowView)
        {
            WSprS06 = Storage.DbNumberToDecimal(dataRowView["WSprS06"]);
        }

        public virtual void ReadWSprS07(DataRowView dataRowView)
        {
            WSprS07 = Storage.DbNumberToDecimal(dataRowView["WSprS07"]);
        }

        public virtual void ReadWSprS08(DataRowView dataRowView)
        {
            WSprS08 = Storage.DbNumberToDecimal(dataRowView["WSprS08"]);
        }

        public virtual void ReadWSprS09(DataRowView dataRowView)
        {
            WSprS09 = Storage.DbNumberToDecimal(dataRowView["WSprS09"]);
        }

        public virtual void ReadWSprS10(DataRowView dataRowView)
        {
            WSprS10 = Storage.DbNumberToDecimal(dataRowView["WSprS10"]);
        }

        public virtual void ReadWSprS11(DataRowView dataRowView)
        {
            WSprS11 = Storage.DbNumberToDecimal(dataRowView["WSprS11"]);
        }

        /// <summary>
        /// This is the last numeric read in this part. The methods after it read text and date
        /// columns with different Storage converters.
        /// </summary>
        public virtual void ReadWSprS12(DataRowView dataRowView)
        {
            WSprS12 = Storage.DbNumberToDecimal(dataRowView["WSprS12"]);
        }

        /// <summary>
        /// Text columns go through Storage.DbStringToString instead of the number converter. What a
        /// database null turns into is decided by that helper, not here.
        /// </summary>
        public virtual void ReadGrZak(DataRowView dataRowView)
        {
            GrZak = Storage.DbStringToString(dataRowView["GrZak"]);
        }

        /// <summary>
        /// KodPoczt, Poczta and Miasto each read their own text column in the same way. The value
        /// is stored as the converter returns it, with no trimming or checking in this method.
        /// </summary>
        public virtual void ReadKodPoczt(DataRowView dataRowView)
        {
            KodPoczt = Storage.DbStringToString(dataRowView["KodPoczt"]);
        }

        public virtual void ReadPoczta(DataRowView dataRowView)
        {
            Poczta = Storage.DbStringToString(dataRowView["Poczta"]);
        }

        public virtual void ReadMiasto(DataRowView dataRowView)
        {
            Miasto = Storage.DbStringToString(dataRowView["Miasto"]);
        }

        /// <summary>
        /// Oper is read like the other text columns. Its member is overwritten on every call, even
        /// when the cell matches the current value.
        /// </summary>
        public virtual void ReadOper(DataRowView dataRowView)
        {
            Oper = Storage.DbStringToString(dataRowView["Oper"]);
        }

        /// <summary>
        /// The date column is the only Read method here that uses Storage.DbDateToDate. It stores a
        /// date, not a number or a string.
        /// </summary>
        public virtual void ReadDataCzas(DataRowView dataRowView)
        {
            DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]);
        }

        /// <summary>
        /// This is the typed half of the Rok pair. The explicit decimal-to-int cast drops the
        /// fraction toward zero, so 2023.9 becomes 2023 and -1.5 becomes -1. A value outside the
        /// int range, such as 3000000000, throws OverflowException instead of wrapping.
        /// </summary>
        public virtual object PrepareRok(decimal val)
        {
            return (int)val;
        }
        /// <summary>
        /// This is the untyped half. A null argument gives a null result with no conversion, so an
        /// unset value passes straight through. Any other value is converted with NumberToDecimal
        /// and the result is handed to the decimal overload above, so every non-null Rok ends up as
        /// a boxed int.
        /// </summary>
        public virtual object PrepareRok(object val)
        {
            if (val == null) return null;
            return PrepareRok(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// SyZak uses the same truncating int conversion as Rok. For example, 7.99 goes out as 7,
        /// and only whole numbers keep their exact value.
        /// </summary>
        public virtual object PrepareSyZak(decimal val)
        {
            return (int)val;
        }
        /// <summary>
        /// The null guard comes before NumberToDecimal, so that helper is never called with null
        /// from here.
        /// </summary>
        public virtual object PrepareSyZak(object val)
        {
            if (val == null) return null;
            return PrepareSyZak(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Text columns are prepared with Storage.StringToDbString. The Prepare pairs for GrZak,
        /// KodPoczt, Poczta, Miasto and Oper further down have this same body.
        /// </summary>
        public virtual object PrepareNaZak(string val)
        {
            return Storage.StringToDbString(val);
        }
        /// <summary>
        /// The null guard runs first, so null never reaches the cast. The cast (string)val throws
        /// InvalidCastException for any other type, such as a boxed number. Because the cast
        /// argument has static type string, overload resolution calls the string overload rather
        /// than this method again.
        /// </summary>
        public virtual object PrepareNaZak(object val)
        {
            if (val == null) return null;
            return PrepareNaZak((string)val);
        }

        /// <summary>
        /// The street column is prepared exactly like NaZak, through StringToDbString.
        /// </summary>
        public virtual object PrepareAdZakUlica(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareAdZakUlica(object val)
        {
            if (val == null) return null;
            return PrepareAdZakUlica((string)val);
        }

        /// <summary>
        /// IlMag is truncated to int like Rok and SyZak, so 12.6 goes out as 12, and values past
        /// the int range throw OverflowException.
        /// </summary>
        public virtual object PrepareIlMag(decimal val)
        {
            return (int)val;
        }
        public virtual object PrepareIlMag(object val)
        {
            if (val == null) return null;
            return PrepareIlMag(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Decimal columns need no reshaping: the value is boxed and returned unchanged. For
        /// example, 15.25 goes out as 15.25 with its scale intact.
        /// </summary>
        public virtual object PrepareWMilaro01(decimal val)
        {
            return val;
        }
        /// <summary>
        /// This follows the same null check and NumberToDecimal step as the int pairs, but the
        /// result ends as a boxed decimal instead of an int.
        /// </summary>
        public virtual object PrepareWMilaro01(object val)
        {
            if (val == null) return null;
            return PrepareWMilaro01(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWMilaro02(decimal val)
        {
            return val;
        }
        public virtual object PrepareWMilaro02(object val)
        {
            if (val == null) return null;
            return PrepareWMilaro02(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWMilaro03(decimal val)
        {
            return val;
        }
        public virtual object PrepareWMilaro03(object val)
        {
            if (val == null) return null;
            return PrepareWMilaro03(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWMilaro04(decimal val)
        {
            return val;
        }
        public virtual object PrepareWMilaro04(object val)
        {
            if (val == null) return null;
            return PrepareWMilaro04(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWMilaro05(decimal val)
        {
            return val;
        }
        public virtual object PrepareWMilaro05(object val)
        {
            if (val == null) return null;
            return PrepareWMilaro05(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWMilaro06(decimal val)
        {
            return val;
        }
        public virtual object PrepareWMilaro06(object val)
        {
            if (val == null) return null;
            return PrepareWMilaro06(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// WMilaro01 to WMilaro12 repeat the pass-through decimal pair once per numbered column.
        /// Changing one column's conversion means overriding only that column's pair.
        /// </summary>
        public virtual object PrepareWMilaro07(decimal val)
        {
            return val;
        }
        public virtual object PrepareWMilaro07(object val)
        {
            if (val == null) return null;
            return PrepareWMilaro07(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWMilaro08(decimal val)
        {
            return val;
        }
        public virtual object PrepareWMilaro08(object val)
        {
            if (val == null) return null;
            return PrepareWMilaro08(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWMilaro09(decimal val)
        {
            return val;
        }
        public virtual object PrepareWMilaro09(object val)
        {
            if (val == null) return null;
            return PrepareWMilaro09(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWMilaro10(decimal val)
        {
            return val;
        }
        public virtual object PrepareWMilaro10(object val)
        {
            if (val == null) return null;
            return PrepareWMilaro10(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWMilaro11(decimal val)
        {
            return val;
        }
        public virtual object PrepareWMilaro11(object val)
        {
            if (val == null) return null;
            return PrepareWMilaro11(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWMilaro12(decimal val)
        {
            return val;
        }
        public virtual object PrepareWMilaro12(object val)
        {
            if (val == null) return null;
            return PrepareWMilaro12(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// The WRoz01 to WRoz12 pairs use the same pass-through decimal pattern as the WMilaro
        /// series.
        /// </summary>
        public virtual object PrepareWRoz01(decimal val)
        {
            return val;
        }
        /// <summary>
        /// A null value here also returns null without calling NumberToDecimal, like every untyped
        /// Prepare overload in this part.
        /// </summary>
        public virtual object PrepareWRoz01(object val)
        {
            if (val == null) return null;
            return PrepareWRoz01(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWRoz02(decimal val)
        {
            return val;
        }
        public virtual object PrepareWRoz02(object val)
        {
            if (val == null) return null;
            return PrepareWRoz02(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWRoz03(decimal val)
        {
            return val;
        }
        public virtual object PrepareWRoz03(object val)
        {
            if (val == null) return null;
            return PrepareWRoz03(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWRoz04(decimal val)
        {
            return val;
        }
        public virtual object PrepareWRoz04(object val)
        {
            if (val == null) return null;
            return PrepareWRoz04(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWRoz05(decimal val)
        {
            return val;
        }
        public virtual object PrepareWRoz05(object val)
        {
            if (val == null) return null;
            return PrepareWRoz05(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWRoz06(decimal val)
        {
            return val;
        }
        public virtual object PrepareWRoz06(object val)
        {
            if (val == null) return null;
            return PrepareWRoz06(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWRoz07(decimal val)
        {
            return val;
        }
        public virtual object PrepareWRoz07(object val)
        {
            if (val == null) return null;
            return PrepareWRoz07(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWRoz08(decimal val)
        {
            return val;
        }
        public virtual object PrepareWRoz08(object val)
        {
            if (val == null) return null;
            return PrepareWRoz08(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWRoz09(decimal val)
        {
            return val;
        }
        public virtual object PrepareWRoz09(object val)
        {
            if (val == null) return null;
            return PrepareWRoz09(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWRoz10(decimal val)
        {
            return val;
        }
        public virtual object PrepareWRoz10(object val)
        {
            if (val == null) return null;
            return PrepareWRoz10(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWRoz11(decimal val)
        {
            return val;
        }
        public virtual object PrepareWRoz11(object val)
        {
            if (val == null) return null;
            return PrepareWRoz11(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWRoz12(decimal val)
        {
            return val;
        }
        public virtual object PrepareWRoz12(object val)
        {
            if (val == null) return null;
            return PrepareWRoz12(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// The WZak01 to WZak12 pairs are again identity conversions on decimal, boxed without
        /// rounding.
        /// </summary>
        public virtual object PrepareWZak01(decimal val)
        {
            return val;
        }
        public virtual object PrepareWZak01(object val)
        {
            if (val == null) return null;
            return PrepareWZak01(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWZak02(decimal val)
        {
            return val;
        }
        public virtual object PrepareWZak02(object val)
        {
            if (val == null) return null;
            return PrepareWZak02(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWZak03(decimal val)
        {
            return val;
        }
        public virtual object PrepareWZak03(object val)
        {
            if (val == null) return null;
            return PrepareWZak03(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWZak04(decimal val)
        {
            return val;
        }
        public virtual object PrepareWZak04(object val)
        {
            if (val == null) return null;
            return PrepareWZak04(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWZak05(decimal val)
        {
            return val;
        }
        public virtual object PrepareWZak05(object val)
        {
            if (val == null) return null;
            return PrepareWZak05(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWZak06(decimal val)
        {
            return val;
        }
        public virtual object PrepareWZak06(object val)
        {
            if (val == null) return null;
            return PrepareWZak06(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWZak07(decimal val)
        {
            return val;
        }
        public virtual object PrepareWZak07(object val)
        {
            if (val == null) return null;
            return PrepareWZak07(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWZak08(decimal val)
        {
            return val;
        }
        public virtual object PrepareWZak08(object val)
        {
            if (val == null) return null;
            return PrepareWZak08(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWZak09(decimal val)
        {
            return val;
        }
        public virtual object PrepareWZak09(object val)
        {
            if (val == null) return null;
            return PrepareWZak09(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWZak10(decimal val)
        {
            return val;
        }
        public virtual object PrepareWZak10(object val)
        {
            if (val == null) return null;
            return PrepareWZak10(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWZak11(decimal val)
        {
            return val;
        }
        public virtual object PrepareWZak11(object val)
        {
            if (val == null) return null;
            return PrepareWZak11(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWZak12(decimal val)
        {
            return val;
        }
        public virtual object PrepareWZak12(object val)
        {
            if (val == null) return null;
            return PrepareWZak12(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// The WSprz01 to WSprz12 pairs pass decimals through unchanged. Note the lowercase z,
        /// which sets them apart from the WSprS series below.
        /// </summary>
        public virtual object PrepareWSprz01(decimal val)
        {
            return val;
        }
        public virtual object PrepareWSprz01(object val)
        {
            if (val == null) return null;
            return PrepareWSprz01(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWSprz02(decimal val)
        {
            return val;
        }
        public virtual object PrepareWSprz02(object val)
        {
            if (val == null) return null;
            return PrepareWSprz02(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWSprz03(decimal val)
        {
            return val;
        }
        public virtual object PrepareWSprz03(object val)
        {
            if (val == null) return null;
            return PrepareWSprz03(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWSprz04(decimal val)
        {
            return val;
        }
        public virtual object PrepareWSprz04(object val)
        {
            if (val == null) return null;
            return PrepareWSprz04(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWSprz05(decimal val)
        {
            return val;
        }
        public virtual object PrepareWSprz05(object val)
        {
            if (val == null) return null;
            return PrepareWSprz05(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWSprz06(decimal val)
        {
            return val;
        }
        public virtual object PrepareWSprz06(object val)
        {
            if (val == null) return null;
            return PrepareWSprz06(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWSprz07(decimal val)
        {
            return val;
        }
        public virtual object PrepareWSprz07(object val)
        {
            if (val == null) return null;
            return PrepareWSprz07(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWSprz08(decimal val)
        {
            return val;
        }
        public virtual object PrepareWSprz08(object val)
        {
            if (val == null) return null;
            return PrepareWSprz08(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWSprz09(decimal val)
        {
            return val;
        }
        public virtual object PrepareWSprz09(object val)
        {
            if (val == null) return null;
            return PrepareWSprz09(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWSprz10(decimal val)
        {
            return val;
        }
        public virtual object PrepareWSprz10(object val)
        {
            if (val == null) return null;
            return PrepareWSprz10(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWSprz11(decimal val)
        {
            return val;
        }
        public virtual object PrepareWSprz11(object val)
        {
            if (val == null) return null;
            return PrepareWSprz11(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWSprz12(decimal val)
        {
            return val;
        }
        public virtual object PrepareWSprz12(object val)
        {
            if (val == null) return null;
            return PrepareWSprz12(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// WZuz01 to WZuz12 get the same pass-through Prepare pairs, matching the decimal Read
        /// methods at the top of this part.
        /// </summary>
        public virtual object PrepareWZuz01(decimal val)
        {
            return val;
        }
        public virtual object PrepareWZuz01(object val)
        {
            if (val == null) return null;
            return PrepareWZuz01(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWZuz02(decimal val)
        {
            return val;
        }
        public virtual object PrepareWZuz02(object val)
        {
            if (val == null) return null;
            return PrepareWZuz02(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWZuz03(decimal val)
        {
            return val;
        }
        public virtual object PrepareWZuz03(object val)
        {
            if (val == null) return null;
            return PrepareWZuz03(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWZuz04(decimal val)
        {
            return val;
        }
        public virtual object PrepareWZuz04(object val)
        {
            if (val == null) return null;
            return PrepareWZuz04(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWZuz05(decimal val)
        {
            return val;
        }
        public virtual object PrepareWZuz05(object val)
        {
            if (val == null) return null;
            return PrepareWZuz05(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWZuz06(decimal val)
        {
            return val;
        }
        public virtual object PrepareWZuz06(object val)
        {
            if (val == null) return null;
            return PrepareWZuz06(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWZuz07(decimal val)
        {
            return val;
        }
        public virtual object PrepareWZuz07(object val)
        {
            if (val == null) return null;
            return PrepareWZuz07(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWZuz08(decimal val)
        {
            return val;
        }
        public virtual object PrepareWZuz08(object val)
        {
            if (val == null) return null;
            return PrepareWZuz08(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWZuz09(decimal val)
        {
            return val;
        }
        public virtual object PrepareWZuz09(object val)
        {
            if (val == null) return null;
            return PrepareWZuz09(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWZuz10(decimal val)
        {
            return val;
        }
        public virtual object PrepareWZuz10(object val)
        {
            if (val == null) return null;
            return PrepareWZuz10(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWZuz11(decimal val)
        {
            return val;
        }
        public virtual object PrepareWZuz11(object val)
        {
            if (val == null) return null;
            return PrepareWZuz11(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWZuz12(decimal val)
        {
            return val;
        }
        public virtual object PrepareWZuz12(object val)
        {
            if (val == null) return null;
            return PrepareWZuz12(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// WBORRUB, WBORR and WBZOO are prepared as plain decimals, the same way they are read
        /// through DbNumberToDecimal.
        /// </summary>
        public virtual object PrepareWBORRUB(decimal val)
        {
            return val;
        }
        public virtual object PrepareWBORRUB(object val)
        {
            if (val == null) return null;
            return PrepareWBORRUB(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWBORR(decimal val)
        {
            return val;
        }
        public virtual object PrepareWBORR(object val)
        {
            if (val == null) return null;
            return PrepareWBORR(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWBZOO(decimal val)
        {
            return val;
        }
        public virtual object PrepareWBZOO(object val)
        {
            if (val == null) return null;
            return PrepareWBZOO(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// WSprS01 to WSprS12 are decimal pass-through pairs, matching the twelve WSprS Read
        /// methods above.
        /// </summary>
        public virtual object PrepareWSprS01(decimal val)
        {
            return val;
        }
        public virtual object PrepareWSprS01(object val)
        {
            if (val == null) return null;
            return PrepareWSprS01(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWSprS02(decimal val)
        {
            return val;
        }
        public virtual object PrepareWSprS02(object val)
        {
            if (val == null) return null;
            return PrepareWSprS02(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWSprS03(decimal val)
        {
            return val;
        }
        public virtual object PrepareWSprS03(object val)
        {
            if (val == null) return null;
            return PrepareWSprS03(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWSprS04(decimal val)
        {
            return val;
        }
        public virtual object PrepareWSprS04(object val)
        {
            if (val == null) return null;
            return PrepareWSprS04(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWSprS05(decimal val)
        {
            return val;
        }
        public virtual object PrepareWSprS05(object val)
        {
            if (val == null) return null;
            return PrepareWSprS05(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWSprS06(decimal val)
        {
            return val;
        }
        public virtual object PrepareWSprS06(object val)
        {
            if (val == null) return null;
            return PrepareWSprS06(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWSprS07(decimal val)
        {
            return val;
        }
        public virtual object PrepareWSprS07(object val)
        {
            if (val == null) return null;
            return PrepareWSprS07(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWSprS08(decimal val)
        {
            return val;
        }
        public virtual object PrepareWSprS08(object val)
        {
            if (val == null) return null;
            return PrepareWSprS08(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWSprS09(decimal val)
        {
            return val;
        }
        public virtual object PrepareWSprS09(object val)
        {
            if (val == null) return null;
            return PrepareWSprS09(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWSprS10(decimal val)
        {
            return val;
        }
        public virtual object PrepareWSprS10(object val)
        {
            if (val == null) return null;
            return PrepareWSprS10(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWSprS11(decimal val)
        {
            return val;
        }
        public virtual object PrepareWSprS11(object val)
        {
            if (val == null) return null;
            return PrepareWSprS11(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        public virtual object PrepareWSprS12(decimal val)
        {
            return val;
        }
        public virtual object PrepareWSprS12(object val)
        {
            if (val == null) return null;
            return PrepareWSprS12(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// The remaining text columns are prepared through StringToDbString, mirroring the
        /// DbStringToString reads.
        /// </summary>
        public virtual object PrepareGrZak(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareGrZak(object val)
        {
            if (val == null) return null;
            return PrepareGrZak((string)val);
        }

        public virtual object PrepareKodPoczt(string val)
        {
            return Storage.StringToDbString(val);
        }
        /// <summary>
        /// This follows the same guard-then-cast order as NaZak: null passes through, and a
        /// non-string value throws InvalidCastException.
        /// </summary>
        public virtual object PrepareKodPoczt(object val)
        {
            if (val == null) return null;
            return PrepareKodPoczt((string)val);
        }

        public virtual object PreparePoczta(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PreparePoczta(object val)
        {
            if (val == null) return null;
            return PreparePoczta((string)val);
        }

        public virtual object PrepareMiasto(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareMiasto(object val)
        {
            if (val == null) return null;
            return PrepareMiasto((string)val);
        }

        public virtual object PrepareOper(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareOper(object val)
        {
            if (val == null) return null;
            return PrepareOper((string)val);
        }

        /// <summary>
        /// Dates are converted with Storage.DateToDbDate. DateTime is a value type, so this typed
        /// overload never receives null.
        /// </summary>
        public virtual object PrepareDataCzas(System.DateTime val)
        {
            return Storage.DateToDbDate(val);
        }
        public virtual object PrepareDataCzas(object val)
        {
            if (val == null) return null;
            // Unboxing with (System.DateTime)val needs a boxed DateTime. A date held in any other
            // form, such as a string, throws InvalidCastException here instead of being parsed.
            return PrepareDataCzas((System.DateTime)val);
        }

        /// <summary>
        /// Registers the Rok column of table AMSZakl with the FieldStack under the type long, with
        /// four delegates. The first reads through the Rok property and the second assigns through
        /// it. The third writes the field_Rok backing field directly. The fourth reports the
        /// isDirty_Rok flag. The delegates capture this instance, so whoever holds the FieldStack
        /// reads and writes this object.
        /// </summary>
        public virtual void RegisterRok(KMPRuntime.Lang.FieldStack reflect)
        {
            // Both setters unbox with (long)val, which succeeds only for a boxed long. A boxed int
            // such as 5 throws InvalidCastException even though the number fits.
            reflect.Register("Rok", "AMSZakl", typeof(long),
                delegate () { return Rok; },
                delegate (object val) { Rok = (long)val; },
                delegate (object val) { field_Rok = (long)val; },
                delegate () { return isDirty_Rok; }
            );
        }

        /// <summary>
        /// SyZak is registered with the same four-delegate layout and long type as Rok. The same
        /// exact-type rule applies to values passed to its setters.
        /// </summary>
        public virtual void RegisterSyZak(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("SyZak", "AMSZakl", typeof(long),
                delegate () { return SyZak; },
                delegate (object val) { SyZak = (long)val; },
                delegate (object val) { field_SyZak = (long)val; },
                delegate () { return isDirty_SyZak; }
            );
        }

        /// <summary>
        /// String registrations cast with (string)val, which accepts null or any string but throws
        /// InvalidCastException for other types.
        /// </summary>
        public virtual void RegisterNaZak(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("NaZak", "AMSZakl", typeof(string),
                delegate () { return NaZak; },
                delegate (object val) { NaZak = (string)val; },
                delegate (object val) { field_NaZak = (string)val; },
                delegate () { return isDirty_NaZak; }
            );
        }

        /// <summary>
        /// The street column is registered like NaZak. Its direct setter writes field_AdZakUlica,
        /// and its dirty reader returns isDirty_AdZakUlica.
        /// </summary>
        public virtual void RegisterAdZakUlica(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AdZakUlica", "AMSZakl", typeof(string),
                delegate () { return AdZakUlica; },
                delegate (object val) { AdZakUlica = (string)val; },
                delegate (object val) { field_AdZakUlica = (string)val; },
                delegate () { return isDirty_AdZakUlica; }
            );
        }

        /// <summary>
        /// IlMag is registered as long like Rok and SyZak, so its setters need a boxed long, not a
        /// boxed int.
        /// </summary>
        public virtual void RegisterIlMag(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("IlMag", "AMSZakl", typeof(long),
                delegate () { return IlMag; },
                delegate (object val) { IlMag = (long)val; },
                delegate (object val) { field_IlMag = (long)val; },
                delegate () { return isDirty_IlMag; }
            );
        }

        /// <summary>
        /// WMilaro01 is registered as decimal, so its setters need a boxed decimal. A boxed double
        /// such as 1.5 fails the (decimal)val unboxing with InvalidCastException.
        /// </summary>
        public virtual void RegisterWMilaro01(KMPRuntime.Lang.FieldStack reflect)
        {
            // The column name and the table name AMSZakl are plain strings handed to the
            // FieldStack, so they must match the names the rest of the program looks up.
            reflect.Register("WMilaro01", "AMSZakl", typeof(decimal),
                delegate () { return WMilaro01; },
                delegate (object val) { WMilaro01 = (decimal)val; },
                delegate (object val) { field_WMilaro01 = (decimal)val; },
                delegate () { return isDirty_WMilaro01; }
            );
        }
    }
}
