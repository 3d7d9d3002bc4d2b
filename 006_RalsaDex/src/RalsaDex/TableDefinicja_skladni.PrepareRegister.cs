/*
 * Converts values of this table's columns into the objects stored in the database, and registers
 * the table's fields with a KMPRuntime.Lang.FieldStack so they can be read and written by name.
 * Each Prepare pair has a typed overload that does the conversion and an object overload that maps
 * null to null and otherwise casts or converts before calling the typed one. Strings go through
 * Storage.StringToDbString, booleans through Storage.BooleanToDbBit, and decimals are cast to int.
 * Each Register method hands the FieldStack a display name, the group "Definicja skladni", the CLR
 * type and four closures: a getter, a property setter, a raw backing-field setter and a dirty-flag
 * reader.
 */
#pragma warning disable 260, 108, 282, 109, 219, 162, 618

namespace RalsaDex
{
    using System;
    using System.Data.SqlClient;
    using KMPRuntime.Database;
    using KMPRuntime.Lang;


    public partial class TableDefinicja_skladni : KMPRuntime.Database.ISqlTable
    {
        /// <summary>
        /// Typed string converter; the result is whatever StringToDbString produces. A call written
        /// with a literal null, such as PrepareEmpty_Name_23(null), binds to this overload rather
        /// than the object one, because string is the more specific parameter type, so the null
        /// reaches StringToDbString.
        /// </summary>
        public virtual object PrepareEmpty_Name_23(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        /// <summary>
        /// Entry point for values held as object. A null stays null, and anything else must be a
        /// string: the cast throws InvalidCastException for a boxed number or bool.
        /// </summary>
        public virtual object PrepareEmpty_Name_23(object val)
        {
            // Returning here keeps a missing value as null without running it through
            // StringToDbString.
            if (val == null)
            {
                return null;
            }
            // The static type is now string, so this resolves to the typed overload and does not
            // recurse. Because that overload is virtual, a subclass override changes both entry
            // points.
            return PrepareEmpty_Name_23((string)val);
        }

        /// <summary>
        /// The explicit decimal-to-int conversion drops the fraction toward zero, so 12.9m gives 12
        /// and -0.5m gives 0. A value outside the Int32 range, such as 3000000000m, throws
        /// OverflowException whether or not the code runs in a checked context.
        /// </summary>
        public virtual object Prepare_6_Dlugosc(decimal val)
        {
            return (int)val;
        }

        /// <summary>
        /// Object entry for the numeric column: null passes through as null, and any other value is
        /// first handed to Storage.NumberToDecimal.
        /// </summary>
        public virtual object Prepare_6_Dlugosc(object val)
        {
            if (val == null)
            {
                return null;
            }
            // The truncating cast is applied only after NumberToDecimal, so the rounding rule of
            // the decimal overload holds for every non-null input.
            return Prepare_6_Dlugosc(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Follows the same string pattern as PrepareEmpty_Name_23: a null object gives null and
        /// any other object must be a string.
        /// </summary>
        public virtual object PrepareEmpty_Name_24(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object PrepareEmpty_Name_24(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareEmpty_Name_24((string)val);
        }

        /// <summary>
        /// String column converted by StringToDbString. This overload and its object twin below
        /// form the template for the _6, _7, _8 and _9 variants of this column.
        /// </summary>
        public virtual object Prepare_6_Funkcja_wypelniaj_(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        /// <summary>
        /// The cast is a plain reference cast, so the text reaches StringToDbString unchanged.
        /// </summary>
        public virtual object Prepare_6_Funkcja_wypelniaj_(object val)
        {
            if (val == null)
            {
                return null;
            }
            return Prepare_6_Funkcja_wypelniaj_((string)val);
        }

        /// <summary>
        /// Same string conversion, applied to the key column of group 6.
        /// </summary>
        public virtual object Prepare_6_Klucz_funkcji(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object Prepare_6_Klucz_funkcji(object val)
        {
            if (val == null)
            {
                return null;
            }
            return Prepare_6_Klucz_funkcji((string)val);
        }

        /// <summary>
        /// Truncates like Prepare_6_Dlugosc: 7.99m becomes 7 and values beyond Int32 throw
        /// OverflowException.
        /// </summary>
        public virtual object Prepare_6_Od_znaku(decimal val)
        {
            return (int)val;
        }

        /// <summary>
        /// Null passes through. Other values go through NumberToDecimal and then the truncating
        /// overload.
        /// </summary>
        public virtual object Prepare_6_Od_znaku(object val)
        {
            if (val == null)
            {
                return null;
            }
            return Prepare_6_Od_znaku(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// The value passes to StringToDbString as a whole string. Its length is not checked here,
        /// even though the column holds a separator.
        /// </summary>
        public virtual object Prepare_6_Znak_rozdzielajacy(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object Prepare_6_Znak_rozdzielajacy(object val)
        {
            if (val == null)
            {
                return null;
            }
            return Prepare_6_Znak_rozdzielajacy((string)val);
        }

        /// <summary>
        /// String conversion for the group-6 member name, the same as the other text columns.
        /// </summary>
        public virtual object Prepare_6_Nazwa_czlonu(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object Prepare_6_Nazwa_czlonu(object val)
        {
            if (val == null)
            {
                return null;
            }
            return Prepare_6_Nazwa_czlonu((string)val);
        }

        /// <summary>
        /// The picture string passes through StringToDbString with no format check.
        /// </summary>
        public virtual object Prepare_6_Picture(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object Prepare_6_Picture(object val)
        {
            if (val == null)
            {
                return null;
            }
            return Prepare_6_Picture((string)val);
        }

        /// <summary>
        /// Turns a bool into the database bit representation by way of Storage.BooleanToDbBit. The
        /// result is returned boxed as object.
        /// </summary>
        public virtual object PrepareTak_Nie_P_4(bool val)
        {
            return KMPRuntime.Database.Storage.BooleanToDbBit(val);
        }

        /// <summary>
        /// Boolean object entry: a null stays null and is not turned into false.
        /// </summary>
        public virtual object PrepareTak_Nie_P_4(object val)
        {
            if (val == null)
            {
                return null;
            }
            // This is an unboxing cast, so val must be a boxed bool. A boxed int 1 or the string
            // "true" throws InvalidCastException and is not interpreted.
            return PrepareTak_Nie_P_4((bool)val);
        }

        /// <summary>
        /// Text converter built like PrepareEmpty_Name_23, one of the numbered run 25 to 29 that
        /// sits between the group-6 and group-7 columns.
        /// </summary>
        public virtual object PrepareEmpty_Name_25(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object PrepareEmpty_Name_25(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareEmpty_Name_25((string)val);
        }

        /// <summary>
        /// Same string pattern. The typed overload is virtual, so an override also takes effect
        /// through the object overload below.
        /// </summary>
        public virtual object PrepareEmpty_Name_26(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object PrepareEmpty_Name_26(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareEmpty_Name_26((string)val);
        }

        /// <summary>
        /// Converts with StringToDbString. A literal null argument binds here, not to the object
        /// overload.
        /// </summary>
        public virtual object PrepareEmpty_Name_27(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object PrepareEmpty_Name_27(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareEmpty_Name_27((string)val);
        }

        /// <summary>
        /// Identical handling to the other EmptyName converters. Only the member name differs.
        /// </summary>
        public virtual object PrepareEmpty_Name_28(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object PrepareEmpty_Name_28(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareEmpty_Name_28((string)val);
        }

        /// <summary>
        /// Last converter of the run between groups 6 and 7, with the same null-through and
        /// string-cast rules.
        /// </summary>
        public virtual object PrepareEmpty_Name_29(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object PrepareEmpty_Name_29(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareEmpty_Name_29((string)val);
        }

        /// <summary>
        /// Group-7 length: the decimal is truncated to int, so 40.5m gives 40, and anything beyond
        /// Int32 throws OverflowException.
        /// </summary>
        public virtual object Prepare_7_Dlugosc(decimal val)
        {
            return (int)val;
        }

        /// <summary>
        /// Null is returned unchanged. Other values are normalized by NumberToDecimal before the
        /// cast.
        /// </summary>
        public virtual object Prepare_7_Dlugosc(object val)
        {
            if (val == null)
            {
                return null;
            }
            return Prepare_7_Dlugosc(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Group-7 copy of the fill-function converter, running text through StringToDbString.
        /// </summary>
        public virtual object Prepare_7_Funkcja_wypelniaj_(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object Prepare_7_Funkcja_wypelniaj_(object val)
        {
            if (val == null)
            {
                return null;
            }
            return Prepare_7_Funkcja_wypelniaj_((string)val);
        }

        /// <summary>
        /// Group-7 key text, converted the same way as the other string columns.
        /// </summary>
        public virtual object Prepare_7_Klucz_funkcji(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object Prepare_7_Klucz_funkcji(object val)
        {
            if (val == null)
            {
                return null;
            }
            return Prepare_7_Klucz_funkcji((string)val);
        }

        /// <summary>
        /// The start position is truncated toward zero: 1.6m stores 1 and -1.6m stores -1. The sign
        /// is not checked.
        /// </summary>
        public virtual object Prepare_7_Od_znaku(decimal val)
        {
            return (int)val;
        }

        public virtual object Prepare_7_Od_znaku(object val)
        {
            if (val == null)
            {
                return null;
            }
            return Prepare_7_Od_znaku(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// The group-7 separator goes through StringToDbString whole.
        /// </summary>
        public virtual object Prepare_7_Znak_rozdzielajacy(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object Prepare_7_Znak_rozdzielajacy(object val)
        {
            if (val == null)
            {
                return null;
            }
            return Prepare_7_Znak_rozdzielajacy((string)val);
        }

        /// <summary>
        /// Group-7 member name, with the same string rules.
        /// </summary>
        public virtual object Prepare_7_Nazwa_czlonu(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object Prepare_7_Nazwa_czlonu(object val)
        {
            if (val == null)
            {
                return null;
            }
            return Prepare_7_Nazwa_czlonu((string)val);
        }

        /// <summary>
        /// Group-7 picture text, passed to StringToDbString as is.
        /// </summary>
        public virtual object Prepare_7_Picture(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object Prepare_7_Picture(object val)
        {
            if (val == null)
            {
                return null;
            }
            return Prepare_7_Picture((string)val);
        }

        /// <summary>
        /// Bit conversion for the second boolean column, the same as PrepareTak_Nie_P_4.
        /// </summary>
        public virtual object PrepareTak_Nie_P_5(bool val)
        {
            return KMPRuntime.Database.Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareTak_Nie_P_5(object val)
        {
            if (val == null)
            {
                return null;
            }
            // The unbox requires an exact bool, and any other boxed type throws
            // InvalidCastException.
            return PrepareTak_Nie_P_5((bool)val);
        }

        /// <summary>
        /// First of the EmptyName converters 30 to 34, each a string/object pair with null passed
        /// through.
        /// </summary>
        public virtual object PrepareEmpty_Name_30(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object PrepareEmpty_Name_30(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareEmpty_Name_30((string)val);
        }

        public virtual object PrepareEmpty_Name_31(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object PrepareEmpty_Name_31(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareEmpty_Name_31((string)val);
        }

        /// <summary>
        /// Same handling as the neighbouring string converters.
        /// </summary>
        public virtual object PrepareEmpty_Name_32(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object PrepareEmpty_Name_32(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareEmpty_Name_32((string)val);
        }

        public virtual object PrepareEmpty_Name_33(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object PrepareEmpty_Name_33(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareEmpty_Name_33((string)val);
        }

        /// <summary>
        /// The last converter of run 30 to 34 keeps the same contract: a null object gives null,
        /// and a non-string throws on the cast.
        /// </summary>
        public virtual object PrepareEmpty_Name_34(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object PrepareEmpty_Name_34(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareEmpty_Name_34((string)val);
        }

        /// <summary>
        /// Group-8 length, truncated to int. For example 255.0m gives 255 and 2147483648m throws
        /// OverflowException.
        /// </summary>
        public virtual object Prepare_8_Dlugosc(decimal val)
        {
            return (int)val;
        }

        public virtual object Prepare_8_Dlugosc(object val)
        {
            if (val == null)
            {
                return null;
            }
            // NumberToDecimal runs only for non-null input, because the null check above returns
            // first.
            return Prepare_8_Dlugosc(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Group-8 fill-function text, converted by StringToDbString.
        /// </summary>
        public virtual object Prepare_8_Funkcja_wypelniaj_(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object Prepare_8_Funkcja_wypelniaj_(object val)
        {
            if (val == null)
            {
                return null;
            }
            return Prepare_8_Funkcja_wypelniaj_((string)val);
        }

        /// <summary>
        /// Group-8 key text, with the same string pattern.
        /// </summary>
        public virtual object Prepare_8_Klucz_funkcji(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object Prepare_8_Klucz_funkcji(object val)
        {
            if (val == null)
            {
                return null;
            }
            return Prepare_8_Klucz_funkcji((string)val);
        }

        /// <summary>
        /// Group-8 start position, truncated toward zero like the other Od_znaku converters.
        /// </summary>
        public virtual object Prepare_8_Od_znaku(decimal val)
        {
            return (int)val;
        }

        public virtual object Prepare_8_Od_znaku(object val)
        {
            if (val == null)
            {
                return null;
            }
            return Prepare_8_Od_znaku(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Group-8 separator string, passed through whole.
        /// </summary>
        public virtual object Prepare_8_Znak_rozdzielajacy(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object Prepare_8_Znak_rozdzielajacy(object val)
        {
            if (val == null)
            {
                return null;
            }
            return Prepare_8_Znak_rozdzielajacy((string)val);
        }

        /// <summary>
        /// Group-8 member name, passed to StringToDbString.
        /// </summary>
        public virtual object Prepare_8_Nazwa_czlonu(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object Prepare_8_Nazwa_czlonu(object val)
        {
            if (val == null)
            {
                return null;
            }
            return Prepare_8_Nazwa_czlonu((string)val);
        }

        /// <summary>
        /// Group-8 picture text, passed to StringToDbString.
        /// </summary>
        public virtual object Prepare_8_Picture(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object Prepare_8_Picture(object val)
        {
            if (val == null)
            {
                return null;
            }
            return Prepare_8_Picture((string)val);
        }

        /// <summary>
        /// Third boolean column converted to a bit. A null object never reaches here, because the
        /// object overload returns null first.
        /// </summary>
        public virtual object PrepareTak_Nie_P_6(bool val)
        {
            return KMPRuntime.Database.Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareTak_Nie_P_6(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareTak_Nie_P_6((bool)val);
        }

        /// <summary>
        /// Start of EmptyName converters 35 to 39, each the same two-overload string pattern.
        /// </summary>
        public virtual object PrepareEmpty_Name_35(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object PrepareEmpty_Name_35(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareEmpty_Name_35((string)val);
        }

        public virtual object PrepareEmpty_Name_36(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object PrepareEmpty_Name_36(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareEmpty_Name_36((string)val);
        }

        /// <summary>
        /// Same as the other text converters: a cast to string, then StringToDbString.
        /// </summary>
        public virtual object PrepareEmpty_Name_37(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object PrepareEmpty_Name_37(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareEmpty_Name_37((string)val);
        }

        public virtual object PrepareEmpty_Name_38(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object PrepareEmpty_Name_38(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareEmpty_Name_38((string)val);
        }

        /// <summary>
        /// Ends run 35 to 39, with the same null and cast rules.
        /// </summary>
        public virtual object PrepareEmpty_Name_39(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object PrepareEmpty_Name_39(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareEmpty_Name_39((string)val);
        }

        /// <summary>
        /// Group-9 length. For example 9.999m truncates to 9, with no rounding up.
        /// </summary>
        public virtual object Prepare_9_Dlugosc(decimal val)
        {
            return (int)val;
        }

        public virtual object Prepare_9_Dlugosc(object val)
        {
            if (val == null)
            {
                return null;
            }
            // Same ordering as the other length converters: the null check, then NumberToDecimal,
            // then the int cast.
            return Prepare_9_Dlugosc(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Group-9 fill-function text, through StringToDbString.
        /// </summary>
        public virtual object Prepare_9_Funkcja_wypelniaj_(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object Prepare_9_Funkcja_wypelniaj_(object val)
        {
            if (val == null)
            {
                return null;
            }
            return Prepare_9_Funkcja_wypelniaj_((string)val);
        }

        /// <summary>
        /// Group-9 key text, with the same string rules.
        /// </summary>
        public virtual object Prepare_9_Klucz_funkcji(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object Prepare_9_Klucz_funkcji(object val)
        {
            if (val == null)
            {
                return null;
            }
            return Prepare_9_Klucz_funkcji((string)val);
        }

        /// <summary>
        /// Group-9 start position, cast to int and truncated toward zero.
        /// </summary>
        public virtual object Prepare_9_Od_znaku(decimal val)
        {
            return (int)val;
        }

        public virtual object Prepare_9_Od_znaku(object val)
        {
            if (val == null)
            {
                return null;
            }
            return Prepare_9_Od_znaku(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Group-9 separator, passed through whole.
        /// </summary>
        public virtual object Prepare_9_Znak_rozdzielajacy(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object Prepare_9_Znak_rozdzielajacy(object val)
        {
            if (val == null)
            {
                return null;
            }
            return Prepare_9_Znak_rozdzielajacy((string)val);
        }

        /// <summary>
        /// Group-9 member name.
        /// </summary>
        public virtual object Prepare_9_Nazwa_czlonu(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object Prepare_9_Nazwa_czlonu(object val)
        {
            if (val == null)
            {
                return null;
            }
            return Prepare_9_Nazwa_czlonu((string)val);
        }

        /// <summary>
        /// Group-9 picture string.
        /// </summary>
        public virtual object Prepare_9_Picture(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object Prepare_9_Picture(object val)
        {
            if (val == null)
            {
                return null;
            }
            return Prepare_9_Picture((string)val);
        }

        /// <summary>
        /// Fourth boolean column converted by BooleanToDbBit.
        /// </summary>
        public virtual object PrepareTak_Nie_P_7(bool val)
        {
            return KMPRuntime.Database.Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareTak_Nie_P_7(object val)
        {
            if (val == null)
            {
                return null;
            }
            // Only a boxed bool unboxes here. Any other non-null type throws InvalidCastException.
            return PrepareTak_Nie_P_7((bool)val);
        }

        /// <summary>
        /// Start of EmptyName converters 40 to 44, the last run of string converters in this class.
        /// </summary>
        public virtual object PrepareEmpty_Name_40(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object PrepareEmpty_Name_40(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareEmpty_Name_40((string)val);
        }

        public virtual object PrepareEmpty_Name_41(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object PrepareEmpty_Name_41(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareEmpty_Name_41((string)val);
        }

        /// <summary>
        /// Same two-step string handling as the earlier EmptyName converters.
        /// </summary>
        public virtual object PrepareEmpty_Name_42(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object PrepareEmpty_Name_42(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareEmpty_Name_42((string)val);
        }

        public virtual object PrepareEmpty_Name_43(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object PrepareEmpty_Name_43(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareEmpty_Name_43((string)val);
        }

        /// <summary>
        /// Final string converter. Its object overload below follows the same null-through rule as
        /// every other Prepare pair here.
        /// </summary>
        public virtual object PrepareEmpty_Name_44(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        public virtual object PrepareEmpty_Name_44(object val)
        {
            if (val == null)
            {
                return null;
            }
            return PrepareEmpty_Name_44((string)val);
        }

        /// <summary>
        /// Registers one field with the FieldStack. The closures capture this instance, so each
        /// call reads or writes the current object's state when the stack invokes it, not values
        /// copied at registration time.
        /// </summary>
        public virtual void RegisterBazaPole(KMPRuntime.Lang.FieldStack reflect)
        {
            // The arguments are, in order: the display name used to find the field, the group name
            // shared by every registration in this class, the value type, a getter, a setter that
            // goes through the property, a setter that writes the backing field, and a reader of
            // the dirty flag.
            reflect.Register("Baza/Pole", "Definicja skladni", typeof(string), delegate()
            {
                return BazaPole;
            }, delegate(object val)
            {
                // Assignment through the property, so any logic in the BazaPole setter runs.
                BazaPole = (string)val;
            }, delegate(object val)
            {
                // Writes field_BazaPole directly and skips the property setter. This suits loading
                // stored values without going through that setter.
                field_BazaPole = (string)val;
            }, delegate()
            {
                // Reports the instance's isDirty_BazaPole flag at the moment of the call.
                return isDirty_BazaPole;
            });
        }

        public virtual void RegisterKlucz_obszaru(KMPRuntime.Lang.FieldStack reflect)
        {
            // Same four-closure registration for the area key. The (string) casts accept null, so
            // a null value can be assigned.
            reflect.Register("Klucz obszaru", "Definicja skladni", typeof(string), delegate()
            {
                return Klucz_obszaru;
            }, delegate(object val)
            {
                Klucz_obszaru = (string)val;
            }, delegate(object val)
            {
                field_Klucz_obszaru = (string)val;
            }, delegate()
            {
                return isDirty_Klucz_obszaru;
            });
        }

        public virtual void RegisterMax_dl_pola(KMPRuntime.Lang.FieldStack reflect)
        {
            // Integer field: the value type given to the stack is Int32, and the setters below
            // unbox with (int).
            reflect.Register("Max dl pola", "Definicja skladni", typeof(System.Int32), delegate()
            {
                return Max_dl_pola;
            }, delegate(object val)
            {
                // Unboxing needs a boxed int exactly: a boxed long or decimal throws
                // InvalidCastException, and null throws NullReferenceException.
                Max_dl_pola = (int)val;
            }, delegate(object val)
            {
                field_Max_dl_pola = (int)val;
            }, delegate()
            {
                return isDirty_Max_dl_pola;
            });
        }

        public virtual void RegisterIlosc_czlonow(KMPRuntime.Lang.FieldStack reflect)
        {
            // The registered name is spelled with accented letters while the member name is plain
            // ASCII, so lookups must use the registered string exactly.
            reflect.Register("Ilość członów", "Definicja skladni", typeof(System.Int32), delegate()
            {
                return Ilosc_czlonow;
            }, delegate(object val)
            {
                // Same unboxing rule as Max_dl_pola: only a boxed Int32 is accepted.
                Ilosc_czlonow = (int)val;
            }, delegate(object val)
            {
                field_Ilosc_czlonow = (int)val;
            }, delegate()
            {
                return isDirty_Ilosc_czlonow;
            });
        }

        public virtual void Register_1_Dlugosc(KMPRuntime.Lang.FieldStack reflect)
        {
            // Group-1 length registered as Int32. The Prepare converters above accept decimals,
            // but this setter needs an int.
            reflect.Register("1 Długość", "Definicja skladni", typeof(System.Int32), delegate()
            {
                return _1_Dlugosc;
            }, delegate(object val)
            {
                // Goes through the _1_Dlugosc property, while the next closure writes
                // field__1_Dlugosc directly.
                _1_Dlugosc = (int)val;
            }, delegate(object val)
            {
                field__1_Dlugosc = (int)val;
            }, delegate()
            {
                return isDirty__1_Dlugosc;
            });
        }

        public virtual void Register_1_Funkcja_wypelniaj_(KMPRuntime.Lang.FieldStack reflect)
        {
            // Group-1 fill-function text. The display name keeps the trailing period, and the
            // member name ends in an underscore.
            reflect.Register("1 Funkcja wypełniaj.", "Definicja skladni", typeof(string), delegate()
            {
                return _1_Funkcja_wypelniaj_;
            }, delegate(object val)
            {
                _1_Funkcja_wypelniaj_ = (string)val;
            }, delegate(object val)
            {
                field__1_Funkcja_wypelniaj_ = (string)val;
            }, delegate()
            {
                return isDirty__1_Funkcja_wypelniaj_;
            });
        }

        public virtual void Register_1_Klucz_funkcji(KMPRuntime.Lang.FieldStack reflect)
        {
            // Group-1 key text, registered with the same getter, property setter, field setter and
            // dirty-reader layout.
            reflect.Register("1 Klucz funkcji", "Definicja skladni", typeof(string), delegate()
            {
                return _1_Klucz_funkcji;
            }, delegate(object val)
            {
                _1_Klucz_funkcji = (string)val;
            }, delegate(object val)
            {
                field__1_Klucz_funkcji = (string)val;
            }, delegate()
            {
                return isDirty__1_Klucz_funkcji;
            });
        }

        public virtual void Register_1_Od_znaku(KMPRuntime.Lang.FieldStack reflect)
        {
            // Group-1 start position. As with the other Int32 registrations, the setters accept
            // only boxed ints.
            reflect.Register("1 Od znaku", "Definicja skladni", typeof(System.Int32), delegate()
            {
                return _1_Od_znaku;
            }, delegate(object val)
            {
                _1_Od_znaku = (int)val;
            }, delegate(object val)
            {
                field__1_Od_znaku = (int)val;
            }, delegate()
            {
                return isDirty__1_Od_znaku;
            });
        }

        public virtual void Register_1_Znak_rozdzielajacy(KMPRuntime.Lang.FieldStack reflect)
        {
            // Group-1 separator registered as a string. Any string, including null, can be set.
            reflect.Register("1 Znak rozdzielający", "Definicja skladni", typeof(string), delegate()
            {
                return _1_Znak_rozdzielajacy;
            }, delegate(object val)
            {
                _1_Znak_rozdzielajacy = (string)val;
            }, delegate(object val)
            {
                field__1_Znak_rozdzielajacy = (string)val;
            }, delegate()
            {
                return isDirty__1_Znak_rozdzielajacy;
            });
        }

        public virtual void Register_1_Nazwa_czlonu(KMPRuntime.Lang.FieldStack reflect)
        {
            // Group-1 member name with the same registration shape.
            reflect.Register("1 Nazwa członu", "Definicja skladni", typeof(string), delegate()
            {
                return _1_Nazwa_czlonu;
            }, delegate(object val)
            {
                _1_Nazwa_czlonu = (string)val;
            }, delegate(object val)
            {
                field__1_Nazwa_czlonu = (string)val;
            }, delegate()
            {
                return isDirty__1_Nazwa_czlonu;
            });
        }

        public virtual void Register_1_Picture(KMPRuntime.Lang.FieldStack reflect)
        {
            // Group-1 picture string.
            reflect.Register("1 Picture", "Definicja skladni", typeof(string), delegate()
            {
                return _1_Picture;
            }, delegate(object val)
            {
                _1_Picture = (string)val;
            }, delegate(object val)
            {
                field__1_Picture = (string)val;
            }, delegate()
            {
                return isDirty__1_Picture;
            });
        }

        public virtual void RegisterCzy_def_kontrolna_(KMPRuntime.Lang.FieldStack reflect)
        {
            // Registers a boolean that lives on the Czy_def_kontrolna_ object, not on this
            // instance. Each closure reads that reference when it runs, so replacing
            // Czy_def_kontrolna_ later redirects them, and a null reference there makes any call
            // throw NullReferenceException.
            reflect.Register("Czy def. kontrolna ?", "Definicja skladni", typeof(bool), delegate()
            {
                return Czy_def_kontrolna_.Tak_Nie_P;
            }, delegate(object val)
            {
                // Assignment through the nested object's Tak_Nie_P property. The next closure
                // writes its field_Tak_Nie_P directly.
                Czy_def_kontrolna_.Tak_Nie_P = (bool)val;
            }, delegate(object val)
            {
                Czy_def_kontrolna_.field_Tak_Nie_P = (bool)val;
            }, delegate()
            {
                // The dirty flag comes from the nested object, not from a flag on this class.
                return Czy_def_kontrolna_.isDirty_Tak_Nie_P;
            });
        }

        public virtual void RegisterEmpty_Name(KMPRuntime.Lang.FieldStack reflect)
        {
            // The display name is null, so this field is registered under its group and type only
            // and has no name to look it up by.
            reflect.Register(null, "Definicja skladni", typeof(string), delegate()
            {
                return Empty_Name;
            }, delegate(object val)
            {
                Empty_Name = (string)val;
            }, delegate(object val)
            {
                field_Empty_Name = (string)val;
            }, delegate()
            {
                return isDirty_Empty_Name;
            });
        }

        public virtual void RegisterEmpty_Name_1(KMPRuntime.Lang.FieldStack reflect)
        {
            // Another unnamed registration, for Empty_Name_1. The closures behave like the named
            // ones.
            reflect.Register(null, "Definicja skladni", typeof(string), delegate()
            {
                return Empty_Name_1;
            }, delegate(object val)
            {
                Empty_Name_1 = (string)val;
            }, delegate(object val)
            {
                field_Empty_Name_1 = (string)val;
            }, delegate()
            {
                return isDirty_Empty_Name_1;
            });
        }

        public virtual void RegisterEmpty_Name_2(KMPRuntime.Lang.FieldStack reflect)
        {
            // Unnamed registration for Empty_Name_2.
            reflect.Register(null, "Definicja skladni", typeof(string), delegate()
            {
                return Empty_Name_2;
            }, delegate(object val)
            {
                Empty_Name_2 = (string)val;
            }, delegate(object val)
            {
                field_Empty_Name_2 = (string)val;
            }, delegate()
            {
                return isDirty_Empty_Name_2;
            });
        }

        public virtual void RegisterEmpty_Name_3(KMPRuntime.Lang.FieldStack reflect)
        {
            // Unnamed registration for Empty_Name_3.
            reflect.Register(null, "Definicja skladni", typeof(string), delegate()
            {
                return Empty_Name_3;
            }, delegate(object val)
            {
                Empty_Name_3 = (string)val;
            }, delegate(object val)
            {
                field_Empty_Name_3 = (string)val;
            }, delegate()
            {
                return isDirty_Empty_Name_3;
            });
        }

        public virtual void RegisterEmpty_Name_4(KMPRuntime.Lang.FieldStack reflect)
        {
            // Unnamed registration for Empty_Name_4, the last of the unnamed entries.
            reflect.Register(null, "Definicja skladni", typeof(string), delegate()
            {
                return Empty_Name_4;
            }, delegate(object val)
            {
                Empty_Name_4 = (string)val;
            }, delegate(object val)
            {
                field_Empty_Name_4 = (string)val;
            }, delegate()
            {
                return isDirty_Empty_Name_4;
            });
        }

        public virtual void Register_2_Dlugosc(KMPRuntime.Lang.FieldStack reflect)
        {
            // Group-2 length registered as Int32, with the same unboxing rule as group 1.
            reflect.Register("2 Długość", "Definicja skladni", typeof(System.Int32), delegate()
            {
                return _2_Dlugosc;
            }, delegate(object val)
            {
                _2_Dlugosc = (int)val;
            }, delegate(object val)
            {
                field__2_Dlugosc = (int)val;
            }, delegate()
            {
                return isDirty__2_Dlugosc;
            });
        }

        public virtual void Register_2_Funkcja_wypelniaj_(KMPRuntime.Lang.FieldStack reflect)
        {
            // Group-2 fill-function text, laid out like the group-1 registration.
            reflect.Register("2 Funkcja wypełniaj.", "Definicja skladni", typeof(string), delegate()
            {
                return _2_Funkcja_wypelniaj_;
            }, delegate(object val)
            {
                _2_Funkcja_wypelniaj_ = (string)val;
            }, delegate(object val)
            {
                field__2_Funkcja_wypelniaj_ = (string)val;
            }, delegate()
            {
                return isDirty__2_Funkcja_wypelniaj_;
            });
        }

        public virtual void Register_2_Klucz_funkcji(KMPRuntime.Lang.FieldStack reflect)
        {
            // Group-2 key text, with the same closures.
            reflect.Register("2 Klucz funkcji", "Definicja skladni", typeof(string), delegate()
            {
                return _2_Klucz_funkcji;
            }, delegate(object val)
            {
                _2_Klucz_funkcji = (string)val;
            }, delegate(object val)
            {
                field__2_Klucz_funkcji = (string)val;
            }, delegate()
            {
                return isDirty__2_Klucz_funkcji;
            });
        }

        public virtual void Register_2_Od_znaku(KMPRuntime.Lang.FieldStack reflect)
        {
            // Group-2 start position. A value set through the stack must be a boxed int, or the
            // setters throw.
            reflect.Register("2 Od znaku", "Definicja skladni", typeof(System.Int32), delegate()
            {
                return _2_Od_znaku;
            }, delegate(object val)
            {
                _2_Od_znaku = (int)val;
            }, delegate(object val)
            {
                field__2_Od_znaku = (int)val;
            }, delegate()
            {
                // Reports isDirty__2_Od_znaku live on each call, as every dirty-reader in this
                // class does.
                return isDirty__2_Od_znaku;
            });
        }
    }
}
