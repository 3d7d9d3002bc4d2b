/*
 * Copies one record's columns from a DataRowView into this partial class's fields, and turns
 * single values into the forms written back to the database. Each Read method takes one named
 * column from the row and converts it with a Storage helper chosen by the column's kind: bool,
 * integer, string or decimal. The result goes either into a plain field or into a member of an
 * object held in a field. Prepare methods come in pairs. The object overload returns null for null
 * and otherwise casts or converts its argument, then hands it to a typed overload that does the
 * conversion. No method reads another's result, so the Read calls may run in any order.
 */
using System;
using System.Data;
using KMPRuntime.Database;

namespace RalsaDex {
    public partial class TableDokOper : ISqlTable {
        /// <summary>
        /// Writes into the Tak_Nie_P member of the existing WskWNP object instead of replacing
        /// WskWNP. That object must already exist when this runs, or the assignment throws
        /// NullReferenceException. The column name passed to the indexer must be present in the
        /// row's view.
        /// </summary>
        public virtual void ReadWskWNP(DataRowView dataRowView) {
            WskWNP.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskWNP"]);
        }

        /// <summary>
        /// Only WskModOdpisu.Tak_Nie_P changes here. The bool comes from DbBoolToBoolean, the
        /// read-side partner of the BooleanToDbBit call in PrepareWskModOdpisu.
        /// </summary>
        public virtual void ReadWskModOdpisu(DataRowView dataRowView) {
            WskModOdpisu.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskModOdpisu"]);
        }

        /// <summary>
        /// No range check is made. Whatever integer DbIntegerToInt returns, zero or negative
        /// included, is kept in RokProd.Rok, and PrepareRokProd later sends it back through a
        /// truncating int cast.
        /// </summary>
        public virtual void ReadRokProd(DataRowView dataRowView) {
            RokProd.Rok = Storage.DbIntegerToInt(dataRowView["RokProd"]);
        }

        /// <summary>
        /// A cell holding 13 would be stored in MiesProd.Miesiac unchanged by this method, because
        /// nothing here limits it to 1 through 12.
        /// </summary>
        public virtual void ReadMiesProd(DataRowView dataRowView) {
            MiesProd.Miesiac = Storage.DbIntegerToInt(dataRowView["MiesProd"]);
        }

        /// <summary>
        /// NrFabr is a plain field and is replaced outright, so unlike the member-targeting reads
        /// above it needs no instance to exist beforehand.
        /// </summary>
        public virtual void ReadNrFabr(DataRowView dataRowView) {
            NrFabr = Storage.DbStringToString(dataRowView["NrFabr"]);
        }

        /// <summary>
        /// Tresc1 and Tresc2 come from separate columns through separate virtual methods, so a
        /// subclass can change how one is read without touching the other.
        /// </summary>
        public virtual void ReadTresc1(DataRowView dataRowView) {
            Tresc1 = Storage.DbStringToString(dataRowView["Tresc1"]);
        }

        public virtual void ReadTresc2(DataRowView dataRowView) {
            Tresc2 = Storage.DbStringToString(dataRowView["Tresc2"]);
        }

        /// <summary>
        /// Sets LpDz.Nr_kolejny, so LpDz must be non-null before this is called, like every read
        /// here that targets a member of a field.
        /// </summary>
        public virtual void ReadLpDz(DataRowView dataRowView) {
            LpDz.Nr_kolejny = Storage.DbIntegerToInt(dataRowView["LpDz"]);
        }

        /// <summary>
        /// Stored directly as an int field. PreparePartKRST is the write side and truncates any
        /// fraction when the value goes back.
        /// </summary>
        public virtual void ReadPartKRST(DataRowView dataRowView) {
            PartKRST = Storage.DbIntegerToInt(dataRowView["PartKRST"]);
        }

        /// <summary>
        /// PartDSP and PartNrInw are plain string fields. Their Prepare counterparts run them
        /// through StringToDbString on the way back.
        /// </summary>
        public virtual void ReadPartDSP(DataRowView dataRowView) {
            PartDSP = Storage.DbStringToString(dataRowView["PartDSP"]);
        }

        public virtual void ReadPartNrInw(DataRowView dataRowView) {
            PartNrInw = Storage.DbStringToString(dataRowView["PartNrInw"]);
        }

        /// <summary>
        /// Goes into the SY_zakladu_Z member, so PartSyZak has to be initialised first.
        /// </summary>
        public virtual void ReadPartSyZak(DataRowView dataRowView) {
            PartSyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["PartSyZak"]);
        }

        /// <summary>
        /// PartSyStan and PartSyMod both write a member named Konto_anal_, each on its own field.
        /// The two columns stay separate only while the two fields refer to different objects.
        /// </summary>
        public virtual void ReadPartSyStan(DataRowView dataRowView) {
            PartSyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["PartSyStan"]);
        }

        public virtual void ReadPartSyMod(DataRowView dataRowView) {
            PartSyMod.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["PartSyMod"]);
        }

        /// <summary>
        /// The integer count is read straight into IloCzSklad. PrepareIloCzSklad truncates toward
        /// zero when writing, so 3.7 would be sent as 3.
        /// </summary>
        public virtual void ReadIloCzSklad(DataRowView dataRowView) {
            IloCzSklad = Storage.DbIntegerToInt(dataRowView["IloCzSklad"]);
        }

        /// <summary>
        /// PrzeTran keeps its flag in the Tak_Nie_P member, whereas PreparePrzeTran takes a bare
        /// bool.
        /// </summary>
        public virtual void ReadPrzeTran(DataRowView dataRowView) {
            PrzeTran.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["PrzeTran"]);
        }

        /// <summary>
        /// The string lands in Koment.Tresc, so Koment must be initialised before this runs.
        /// </summary>
        public virtual void ReadKoment(DataRowView dataRowView) {
            Koment.Tresc = Storage.DbStringToString(dataRowView["Koment"]);
        }

        /// <summary>
        /// P1Ok and P2Ok are plain bool fields, assigned directly with no wrapping object, unlike
        /// WskWNP or PrzeTran.
        /// </summary>
        public virtual void ReadP1Ok(DataRowView dataRowView) {
            P1Ok = Storage.DbBoolToBoolean(dataRowView["P1Ok"]);
        }

        public virtual void ReadP2Ok(DataRowView dataRowView) {
            P2Ok = Storage.DbBoolToBoolean(dataRowView["P2Ok"]);
        }

        /// <summary>
        /// RokDot.Rok and McDot.Miesiac are filled from two separate columns by two methods.
        /// Nothing here checks them against each other or against any range.
        /// </summary>
        public virtual void ReadRokDot(DataRowView dataRowView) {
            RokDot.Rok = Storage.DbIntegerToInt(dataRowView["RokDot"]);
        }

        public virtual void ReadMcDot(DataRowView dataRowView) {
            McDot.Miesiac = Storage.DbIntegerToInt(dataRowView["McDot"]);
        }

        /// <summary>
        /// Decimal columns go through DbNumberToDecimal and are stored as decimals.
        /// PrepareAmPodRozch at the end of the class returns the value with no rounding of its own.
        /// </summary>
        public virtual void ReadAmPodRozch(DataRowView dataRowView) {
            AmPodRozch = Storage.DbNumberToDecimal(dataRowView["AmPodRozch"]);
        }

        /// <summary>
        /// Same decimal path as AmPodRozch, kept as a separate method so either column can be
        /// overridden alone.
        /// </summary>
        public virtual void ReadAmPodNarast(DataRowView dataRowView) {
            AmPodNarast = Storage.DbNumberToDecimal(dataRowView["AmPodNarast"]);
        }

        /// <summary>
        /// Puste96 through Puste100 use three converters: decimal for 96 and 97, bool into
        /// Tak_Nie_P for 98 and 99, and string for 100. Changing one column's type therefore needs
        /// that column's own converter, not a copy of its neighbour.
        /// </summary>
        public virtual void ReadPuste96(DataRowView dataRowView) {
            Puste96 = Storage.DbNumberToDecimal(dataRowView["Puste96"]);
        }

        public virtual void ReadPuste97(DataRowView dataRowView) {
            Puste97 = Storage.DbNumberToDecimal(dataRowView["Puste97"]);
        }

        /// <summary>
        /// Puste98 and Puste99 are objects here and need instances before the read, while Puste96,
        /// Puste97 and Puste100 are plain fields.
        /// </summary>
        public virtual void ReadPuste98(DataRowView dataRowView) {
            Puste98.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Puste98"]);
        }

        public virtual void ReadPuste99(DataRowView dataRowView) {
            Puste99.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Puste99"]);
        }

        public virtual void ReadPuste100(DataRowView dataRowView) {
            Puste100 = Storage.DbStringToString(dataRowView["Puste100"]);
        }

        /// <summary>
        /// The explicit decimal-to-int cast drops the fraction toward zero rather than rounding:
        /// 2023.9 gives 2023 and -0.5 gives 0. A value beyond the int range, such as 3000000000,
        /// throws OverflowException instead of wrapping. The int is returned boxed as object.
        /// </summary>
        public virtual object PrepareRok(decimal val) {
            return (int)val;
        }

        /// <summary>
        /// Only a C# null short-circuits; DBNull.Value is not null and goes on to NumberToDecimal.
        /// Because decimalVal is typed decimal, the call below binds to the decimal overload,
        /// whereas passing val itself would pick this overload again and recurse until the stack
        /// overflows. Both calls are virtual, so overriding the decimal overload in a subclass also
        /// changes what this path returns.
        /// </summary>
        public virtual object PrepareRok(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareRok(decimalVal);
        }

        /// <summary>
        /// Same truncation as PrepareRok: 12.0 gives 12 and 11.99 gives 11, with no check that the
        /// result lies between 1 and 12.
        /// </summary>
        public virtual object PrepareMies(decimal val) {
            return (int)val;
        }

        /// <summary>
        /// Returning early means a null month reaches the caller as null without Storage being
        /// called at all.
        /// </summary>
        public virtual object PrepareMies(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareMies(decimalVal);
        }

        /// <summary>
        /// Adds nothing to StringToDbString; how empty or long strings are handled is decided
        /// entirely by that helper.
        /// </summary>
        public virtual object PrepareSyDok(string val) {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// The (string) cast is what selects the string overload. A boxed number or DBNull.Value
        /// fails it with InvalidCastException, so only a string or null may be passed. Without the
        /// cast this method would call itself.
        /// </summary>
        public virtual object PrepareSyDok(object val) {
            if (val == null) {
                return null;
            }
            return PrepareSyDok((string)val);
        }

        public virtual object PrepareGrDok(string val) {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Same null-then-cast shape as PrepareSyDok; only the overload it forwards to differs.
        /// </summary>
        public virtual object PrepareGrDok(object val) {
            if (val == null) {
                return null;
            }
            return PrepareGrDok((string)val);
        }

        public virtual object PrepareSyOper(string val) {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// The early return keeps null from reaching StringToDbString. Casting null to string would
        /// succeed and pass it on, unlike the bool and DateTime unboxing casts, which would throw.
        /// </summary>
        public virtual object PrepareSyOper(object val) {
            if (val == null) {
                return null;
            }
            return PrepareSyOper((string)val);
        }

        /// <summary>
        /// NrDokumentu values are truncated like years: 1500.75 becomes 1500. Anything above
        /// 2147483647 throws OverflowException rather than being stored wrongly.
        /// </summary>
        public virtual object PrepareNrDokumentu(decimal val) {
            return (int)val;
        }

        public virtual object PrepareNrDokumentu(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareNrDokumentu(decimalVal);
        }

        /// <summary>
        /// GrpNum goes through the string path, so no numeric conversion or truncation is applied
        /// to it.
        /// </summary>
        public virtual object PrepareGrpNum(string val) {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareGrpNum(object val) {
            if (val == null) {
                return null;
            }
            return PrepareGrpNum((string)val);
        }

        /// <summary>
        /// RokS uses the same truncating int cast, so 2024.0 and 2024.99 both give 2024.
        /// </summary>
        public virtual object PrepareRokS(decimal val) {
            return (int)val;
        }

        public virtual object PrepareRokS(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareRokS(decimalVal);
        }

        /// <summary>
        /// Dates are sent as text built by DateToDbString with this pattern string. All five date
        /// Prepare methods pass the same pattern, so a change in one must be repeated in the others
        /// to keep every date column in one form.
        /// </summary>
        public virtual object PrepareDzSyst(DateTime val) {
            return Storage.DateToDbString(val, "YYYY/MM/DDZ");
        }

        /// <summary>
        /// (DateTime)val is an unboxing conversion. It succeeds for a boxed DateTime and throws
        /// InvalidCastException for a date held as a string or for DBNull.Value. The null check
        /// must come first, because unboxing null to DateTime would throw NullReferenceException.
        /// </summary>
        public virtual object PrepareDzSyst(object val) {
            if (val == null) {
                return null;
            }
            return PrepareDzSyst((DateTime)val);
        }

        /// <summary>
        /// Identical to PrepareDzSyst apart from the column it serves, and uses the same pattern
        /// string.
        /// </summary>
        public virtual object PrepareDzWyst(DateTime val) {
            return Storage.DateToDbString(val, "YYYY/MM/DDZ");
        }

        public virtual object PrepareDzWyst(object val) {
            if (val == null) {
                return null;
            }
            return PrepareDzWyst((DateTime)val);
        }

        /// <summary>
        /// Whatever part of the time of day survives is decided by the pattern and DateToDbString;
        /// this method strips nothing itself.
        /// </summary>
        public virtual object PrepareDzReal(DateTime val) {
            return Storage.DateToDbString(val, "YYYY/MM/DDZ");
        }

        public virtual object PrepareDzReal(object val) {
            if (val == null) {
                return null;
            }
            return PrepareDzReal((DateTime)val);
        }

        public virtual object PrepareDzEksl(DateTime val) {
            return Storage.DateToDbString(val, "YYYY/MM/DDZ");
        }

        /// <summary>
        /// Same unboxing rules as PrepareDzSyst: only a boxed DateTime or null is accepted.
        /// </summary>
        public virtual object PrepareDzEksl(object val) {
            if (val == null) {
                return null;
            }
            return PrepareDzEksl((DateTime)val);
        }

        public virtual object PrepareDzZakup(DateTime val) {
            return Storage.DateToDbString(val, "YYYY/MM/DDZ");
        }

        /// <summary>
        /// A DateTime? that holds a value also works here, since boxing it yields a boxed DateTime.
        /// A DateTime? without a value boxes to null and is caught by the check.
        /// </summary>
        public virtual object PrepareDzZakup(object val) {
            if (val == null) {
                return null;
            }
            return PrepareDzZakup((DateTime)val);
        }

        /// <summary>
        /// KRST is sent as an int; 123.4 and 123.9 both become 123, because the cast truncates.
        /// </summary>
        public virtual object PrepareKRST(decimal val) {
            return (int)val;
        }

        public virtual object PrepareKRST(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareKRST(decimalVal);
        }

        public virtual object PrepareDSP(string val) {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// DSP, NrInw and Nazwa share the string path: null returns null, and any other non-string
        /// throws at the cast.
        /// </summary>
        public virtual object PrepareDSP(object val) {
            if (val == null) {
                return null;
            }
            return PrepareDSP((string)val);
        }

        public virtual object PrepareNrInw(string val) {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareNrInw(object val) {
            if (val == null) {
                return null;
            }
            return PrepareNrInw((string)val);
        }

        public virtual object PrepareNazwa(string val) {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareNazwa(object val) {
            if (val == null) {
                return null;
            }
            return PrepareNazwa((string)val);
        }

        /// <summary>
        /// SyZak, SyStan and SyMod are truncated to int like the other whole-number columns. A
        /// value such as 7.5 is sent as 7.
        /// </summary>
        public virtual object PrepareSyZak(decimal val) {
            return (int)val;
        }

        public virtual object PrepareSyZak(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareSyZak(decimalVal);
        }

        public virtual object PrepareSyStan(decimal val) {
            return (int)val;
        }

        /// <summary>
        /// The object overload reaches the int cast only after NumberToDecimal, so whatever inputs
        /// that helper rejects never get here.
        /// </summary>
        public virtual object PrepareSyStan(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareSyStan(decimalVal);
        }

        public virtual object PrepareSyMod(decimal val) {
            return (int)val;
        }

        public virtual object PrepareSyMod(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareSyMod(decimalVal);
        }

        /// <summary>
        /// LiczUmAm, RachBilPod, MetodaBil and MetodaPod are all prepared as text, with no check on
        /// their content.
        /// </summary>
        public virtual object PrepareLiczUmAm(string val) {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareLiczUmAm(object val) {
            if (val == null) {
                return null;
            }
            return PrepareLiczUmAm((string)val);
        }

        public virtual object PrepareRachBilPod(string val) {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareRachBilPod(object val) {
            if (val == null) {
                return null;
            }
            return PrepareRachBilPod((string)val);
        }

        public virtual object PrepareMetodaBil(string val) {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareMetodaBil(object val) {
            if (val == null) {
                return null;
            }
            return PrepareMetodaBil((string)val);
        }

        public virtual object PrepareMetodaPod(string val) {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareMetodaPod(object val) {
            if (val == null) {
                return null;
            }
            return PrepareMetodaPod((string)val);
        }

        /// <summary>
        /// Booleans are handed to BooleanToDbBit; the form they take in the column is decided by
        /// that helper.
        /// </summary>
        public virtual object PrepareStopaUstBil(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        /// <summary>
        /// (bool)val is an unboxing conversion, so a boxed int 1 or the string "true" throws
        /// InvalidCastException instead of being read as true.
        /// </summary>
        public virtual object PrepareStopaUstBil(object val) {
            if (val == null) {
                return null;
            }
            return PrepareStopaUstBil((bool)val);
        }

        public virtual object PrepareStopaUstPod(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareStopaUstPod(object val) {
            if (val == null) {
                return null;
            }
            return PrepareStopaUstPod((bool)val);
        }

        /// <summary>
        /// Rates are returned as the same decimal, boxed, with no int cast, so 0.125 stays 0.125.
        /// Through PrepareRok it would become 0.
        /// </summary>
        public virtual object PrepareStopaBil(decimal val) {
            return val;
        }

        /// <summary>
        /// Conversion from object is left to NumberToDecimal rather than done by a cast, so that
        /// helper decides which input types are accepted. The decimal overload then passes the
        /// value through unchanged.
        /// </summary>
        public virtual object PrepareStopaBil(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareStopaBil(decimalVal);
        }

        public virtual object PrepareStopaPod(decimal val) {
            return val;
        }

        public virtual object PrepareStopaPod(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareStopaPod(decimalVal);
        }

        /// <summary>
        /// WspPodwBil and WspPodwPod keep their fraction, unlike the int-cast columns: 1.5 is
        /// returned as 1.5.
        /// </summary>
        public virtual object PrepareWspPodwBil(decimal val) {
            return val;
        }

        public virtual object PrepareWspPodwBil(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareWspPodwBil(decimalVal);
        }

        public virtual object PrepareWspPodwPod(decimal val) {
            return val;
        }

        public virtual object PrepareWspPodwPod(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareWspPodwPod(decimalVal);
        }

        /// <summary>
        /// Same pass-through; no range or sign check is made here.
        /// </summary>
        public virtual object PrepareWspSkupNkup(decimal val) {
            return val;
        }

        public virtual object PrepareWspSkupNkup(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareWspSkupNkup(decimalVal);
        }

        /// <summary>
        /// OdpisBmcBil, OdpisBpcPod, BlokadaBil, BlokadaPod and Sezon all map a bool through
        /// BooleanToDbBit. Each object overload accepts only a boxed bool or null.
        /// </summary>
        public virtual object PrepareOdpisBmcBil(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareOdpisBmcBil(object val) {
            if (val == null) {
                return null;
            }
            return PrepareOdpisBmcBil((bool)val);
        }

        public virtual object PrepareOdpisBpcPod(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareOdpisBpcPod(object val) {
            if (val == null) {
                return null;
            }
            return PrepareOdpisBpcPod((bool)val);
        }

        public virtual object PrepareBlokadaBil(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareBlokadaBil(object val) {
            if (val == null) {
                return null;
            }
            return PrepareBlokadaBil((bool)val);
        }

        public virtual object PrepareBlokadaPod(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareBlokadaPod(object val) {
            if (val == null) {
                return null;
            }
            return PrepareBlokadaPod((bool)val);
        }

        public virtual object PrepareSezon(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareSezon(object val) {
            if (val == null) {
                return null;
            }
            return PrepareSezon((bool)val);
        }

        /// <summary>
        /// MiesSezon goes through the string path, not the int cast used by PrepareMies, so it is
        /// never truncated or parsed as a number here.
        /// </summary>
        public virtual object PrepareMiesSezon(string val) {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareMiesSezon(object val) {
            if (val == null) {
                return null;
            }
            return PrepareMiesSezon((string)val);
        }

        /// <summary>
        /// Amount columns from here to PrepareWarUlepsz return their decimal as given, with no
        /// rounding: 99.995 comes back as 99.995, and negative values pass unchanged.
        /// </summary>
        public virtual object PrepareOdpisBil(decimal val) {
            return val;
        }

        public virtual object PrepareOdpisBil(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareOdpisBil(decimalVal);
        }

        public virtual object PrepareOdpisPod(decimal val) {
            return val;
        }

        public virtual object PrepareOdpisPod(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareOdpisPod(decimalVal);
        }

        /// <summary>
        /// WPBrutto follows the same pass-through; rounding to any fixed number of places is not
        /// done by this method.
        /// </summary>
        public virtual object PrepareWPBrutto(decimal val) {
            return val;
        }

        public virtual object PrepareWPBrutto(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareWPBrutto(decimalVal);
        }

        public virtual object PrepareUmPrzych(decimal val) {
            return val;
        }

        public virtual object PrepareUmPrzych(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareUmPrzych(decimalVal);
        }

        /// <summary>
        /// UmPrzych and UmRozch are prepared independently, and nothing here checks one against the
        /// other.
        /// </summary>
        public virtual object PrepareUmRozch(decimal val) {
            return val;
        }

        public virtual object PrepareUmRozch(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareUmRozch(decimalVal);
        }

        public virtual object PrepareUmBiez(decimal val) {
            return val;
        }

        public virtual object PrepareUmBiez(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareUmBiez(decimalVal);
        }

        /// <summary>
        /// UmKor and UmNarast are identical pass-through pairs; each object overload forwards to
        /// its own decimal overload only.
        /// </summary>
        public virtual object PrepareUmKor(decimal val) {
            return val;
        }

        public virtual object PrepareUmKor(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareUmKor(decimalVal);
        }

        public virtual object PrepareUmNarast(decimal val) {
            return val;
        }

        public virtual object PrepareUmNarast(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareUmNarast(decimalVal);
        }

        /// <summary>
        /// AmBilBiez through AmPodKor use the same pass-through pair. Overriding only the decimal
        /// overload changes both entry points, since the object overload calls it virtually.
        /// </summary>
        public virtual object PrepareAmBilBiez(decimal val) {
            return val;
        }

        public virtual object PrepareAmBilBiez(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareAmBilBiez(decimalVal);
        }

        public virtual object PrepareAmBilKor(decimal val) {
            return val;
        }

        public virtual object PrepareAmBilKor(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareAmBilKor(decimalVal);
        }

        public virtual object PrepareAmPodBiez(decimal val) {
            return val;
        }

        public virtual object PrepareAmPodBiez(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareAmPodBiez(decimalVal);
        }

        public virtual object PrepareAmPodKor(decimal val) {
            return val;
        }

        public virtual object PrepareAmPodKor(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareAmPodKor(decimalVal);
        }

        /// <summary>
        /// AmNKUP and DotacjaNKUP are separate columns with separate methods, even though their
        /// bodies are identical.
        /// </summary>
        public virtual object PrepareAmNKUP(decimal val) {
            return val;
        }

        public virtual object PrepareAmNKUP(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareAmNKUP(decimalVal);
        }

        public virtual object PrepareDotacjaNKUP(decimal val) {
            return val;
        }

        public virtual object PrepareDotacjaNKUP(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareDotacjaNKUP(decimalVal);
        }

        /// <summary>
        /// UlgaInw and WarUlepsz end the run of decimal pass-through columns; the string columns
        /// that follow use the cast path instead.
        /// </summary>
        public virtual object PrepareUlgaInw(decimal val) {
            return val;
        }

        public virtual object PrepareUlgaInw(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareUlgaInw(decimalVal);
        }

        public virtual object PrepareWarUlepsz(decimal val) {
            return val;
        }

        public virtual object PrepareWarUlepsz(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareWarUlepsz(decimalVal);
        }

        /// <summary>
        /// SyRoMaj through SyTyp are string columns. Each object overload returns null for null and
        /// casts anything else to string.
        /// </summary>
        public virtual object PrepareSyRoMaj(string val) {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSyRoMaj(object val) {
            if (val == null) {
                return null;
            }
            return PrepareSyRoMaj((string)val);
        }

        public virtual object PrepareSyGrRoMaj(string val) {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSyGrRoMaj(object val) {
            if (val == null) {
                return null;
            }
            return PrepareSyGrRoMaj((string)val);
        }

        public virtual object PrepareSyGoWy(string val) {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSyGoWy(object val) {
            if (val == null) {
                return null;
            }
            return PrepareSyGoWy((string)val);
        }

        /// <summary>
        /// A non-string argument such as a boxed int fails the cast here rather than being
        /// converted to text.
        /// </summary>
        public virtual object PrepareSyDotac(string val) {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSyDotac(object val) {
            if (val == null) {
                return null;
            }
            return PrepareSyDotac((string)val);
        }

        public virtual object PrepareSyRodzDz(string val) {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSyRodzDz(object val) {
            if (val == null) {
                return null;
            }
            return PrepareSyRodzDz((string)val);
        }

        public virtual object PrepareSyRodzWNP(string val) {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSyRodzWNP(object val) {
            if (val == null) {
                return null;
            }
            return PrepareSyRodzWNP((string)val);
        }

        public virtual object PrepareSyGrWNP(string val) {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSyGrWNP(object val) {
            if (val == null) {
                return null;
            }
            return PrepareSyGrWNP((string)val);
        }

        public virtual object PrepareSyTyp(string val) {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareSyTyp(object val) {
            if (val == null) {
                return null;
            }
            return PrepareSyTyp((string)val);
        }

        /// <summary>
        /// SyDostaw is whole-number, unlike its string neighbours, so 42.8 is truncated to 42.
        /// </summary>
        public virtual object PrepareSyDostaw(decimal val) {
            return (int)val;
        }

        public virtual object PrepareSyDostaw(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareSyDostaw(decimalVal);
        }

        /// <summary>
        /// The flag methods from here to PrepareWskModOdpisu all use BooleanToDbBit. WskWNP and
        /// WskModOdpisu are read back with DbBoolToBoolean at the top of this class.
        /// </summary>
        public virtual object PrepareWskPrzychCa(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskPrzychCa(object val) {
            if (val == null) {
                return null;
            }
            return PrepareWskPrzychCa((bool)val);
        }

        public virtual object PrepareWskPrzychCz(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskPrzychCz(object val) {
            if (val == null) {
                return null;
            }
            return PrepareWskPrzychCz((bool)val);
        }

        public virtual object PrepareWskRozchCa(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskRozchCa(object val) {
            if (val == null) {
                return null;
            }
            return PrepareWskRozchCa((bool)val);
        }

        public virtual object PrepareWskRozchCz(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskRozchCz(object val) {
            if (val == null) {
                return null;
            }
            return PrepareWskRozchCz((bool)val);
        }

        public virtual object PrepareWskPrzerzutu(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskPrzerzutu(object val) {
            if (val == null) {
                return null;
            }
            return PrepareWskPrzerzutu((bool)val);
        }

        public virtual object PrepareWskLaczenia(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskLaczenia(object val) {
            if (val == null) {
                return null;
            }
            return PrepareWskLaczenia((bool)val);
        }

        /// <summary>
        /// WskPodzialu, WskZmianKRST, WskUzywania and WskUlepszania follow the same bool pair with
        /// no extra logic.
        /// </summary>
        public virtual object PrepareWskPodzialu(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskPodzialu(object val) {
            if (val == null) {
                return null;
            }
            return PrepareWskPodzialu((bool)val);
        }

        public virtual object PrepareWskZmianKRST(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskZmianKRST(object val) {
            if (val == null) {
                return null;
            }
            return PrepareWskZmianKRST((bool)val);
        }

        public virtual object PrepareWskUzywania(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskUzywania(object val) {
            if (val == null) {
                return null;
            }
            return PrepareWskUzywania((bool)val);
        }

        public virtual object PrepareWskUlepszania(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskUlepszania(object val) {
            if (val == null) {
                return null;
            }
            return PrepareWskUlepszania((bool)val);
        }

        /// <summary>
        /// Write-side counterpart of ReadWskWNP; it takes the bool itself, not the object holding
        /// Tak_Nie_P.
        /// </summary>
        public virtual object PrepareWskWNP(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskWNP(object val) {
            if (val == null) {
                return null;
            }
            return PrepareWskWNP((bool)val);
        }

        public virtual object PrepareWskModOdpisu(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareWskModOdpisu(object val) {
            if (val == null) {
                return null;
            }
            return PrepareWskModOdpisu((bool)val);
        }

        /// <summary>
        /// Write side of ReadRokProd: a year passed as 1999.0 returns 1999, and a fractional input
        /// is cut, not rounded.
        /// </summary>
        public virtual object PrepareRokProd(decimal val) {
            return (int)val;
        }

        public virtual object PrepareRokProd(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareRokProd(decimalVal);
        }

        /// <summary>
        /// Write side of ReadMiesProd, with the same lack of a 1 to 12 check.
        /// </summary>
        public virtual object PrepareMiesProd(decimal val) {
            return (int)val;
        }

        public virtual object PrepareMiesProd(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareMiesProd(decimalVal);
        }

        /// <summary>
        /// NrFabr, Tresc1 and Tresc2 go back through StringToDbString, mirroring DbStringToString
        /// in their Read methods.
        /// </summary>
        public virtual object PrepareNrFabr(string val) {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareNrFabr(object val) {
            if (val == null) {
                return null;
            }
            return PrepareNrFabr((string)val);
        }

        public virtual object PrepareTresc1(string val) {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareTresc1(object val) {
            if (val == null) {
                return null;
            }
            return PrepareTresc1((string)val);
        }

        public virtual object PrepareTresc2(string val) {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareTresc2(object val) {
            if (val == null) {
                return null;
            }
            return PrepareTresc2((string)val);
        }

        /// <summary>
        /// LpDz is truncated to int, so 7.9 becomes 7.
        /// </summary>
        public virtual object PrepareLpDz(decimal val) {
            return (int)val;
        }

        public virtual object PrepareLpDz(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareLpDz(decimalVal);
        }

        /// <summary>
        /// Write side of ReadPartKRST: 5.5 becomes 5, not 6, because the cast truncates.
        /// </summary>
        public virtual object PreparePartKRST(decimal val) {
            return (int)val;
        }

        public virtual object PreparePartKRST(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PreparePartKRST(decimalVal);
        }

        /// <summary>
        /// PartDSP and PartNrInw use the string path, matching the plain string fields filled by
        /// their Read methods.
        /// </summary>
        public virtual object PreparePartDSP(string val) {
            return Storage.StringToDbString(val);
        }

        public virtual object PreparePartDSP(object val) {
            if (val == null) {
                return null;
            }
            return PreparePartDSP((string)val);
        }

        public virtual object PreparePartNrInw(string val) {
            return Storage.StringToDbString(val);
        }

        public virtual object PreparePartNrInw(object val) {
            if (val == null) {
                return null;
            }
            return PreparePartNrInw((string)val);
        }

        /// <summary>
        /// PartSyZak, PartSyStan and PartSyMod are cast to int, just as their Read methods fill int
        /// members.
        /// </summary>
        public virtual object PreparePartSyZak(decimal val) {
            return (int)val;
        }

        public virtual object PreparePartSyZak(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PreparePartSyZak(decimalVal);
        }

        public virtual object PreparePartSyStan(decimal val) {
            return (int)val;
        }

        public virtual object PreparePartSyStan(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PreparePartSyStan(decimalVal);
        }

        public virtual object PreparePartSyMod(decimal val) {
            return (int)val;
        }

        public virtual object PreparePartSyMod(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PreparePartSyMod(decimalVal);
        }

        /// <summary>
        /// IloCzSklad truncates, so a decimal count of 2.999 is sent as 2.
        /// </summary>
        public virtual object PrepareIloCzSklad(decimal val) {
            return (int)val;
        }

        public virtual object PrepareIloCzSklad(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareIloCzSklad(decimalVal);
        }

        /// <summary>
        /// Takes a bare bool, while ReadPrzeTran fills PrzeTran.Tak_Nie_P.
        /// </summary>
        public virtual object PreparePrzeTran(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PreparePrzeTran(object val) {
            if (val == null) {
                return null;
            }
            return PreparePrzeTran((bool)val);
        }

        /// <summary>
        /// Koment goes through the string path; null returns null before StringToDbString is
        /// called.
        /// </summary>
        public virtual object PrepareKoment(string val) {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareKoment(object val) {
            if (val == null) {
                return null;
            }
            return PrepareKoment((string)val);
        }

        /// <summary>
        /// P1Ok and P2Ok map to and from the plain bool fields filled by ReadP1Ok and ReadP2Ok.
        /// </summary>
        public virtual object PrepareP1Ok(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareP1Ok(object val) {
            if (val == null) {
                return null;
            }
            return PrepareP1Ok((bool)val);
        }

        public virtual object PrepareP2Ok(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        public virtual object PrepareP2Ok(object val) {
            if (val == null) {
                return null;
            }
            return PrepareP2Ok((bool)val);
        }

        /// <summary>
        /// RokDot and McDot are truncated independently, and a McDot of 0 or 13 is passed through
        /// unchanged.
        /// </summary>
        public virtual object PrepareRokDot(decimal val) {
            return (int)val;
        }

        public virtual object PrepareRokDot(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareRokDot(decimalVal);
        }

        public virtual object PrepareMcDot(decimal val) {
            return (int)val;
        }

        public virtual object PrepareMcDot(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareMcDot(decimalVal);
        }

        /// <summary>
        /// Write side of ReadAmPodRozch: the decimal is returned as given, keeping every fractional
        /// digit.
        /// </summary>
        public virtual object PrepareAmPodRozch(decimal val) {
            return val;
        }

        /// <summary>
        /// As in every numeric pair, the decimal-typed local makes the call bind to the overload
        /// above rather than recurse into this one.
        /// </summary>
        public virtual object PrepareAmPodRozch(object val) {
            if (val == null) {
                return null;
            }
            decimal decimalVal = Storage.NumberToDecimal(val);
            return PrepareAmPodRozch(decimalVal);
        }
    }
}
