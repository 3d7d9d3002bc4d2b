/*
 * Moves values between database rows and this table's members in both directions. Each Read method
 * looks up one column by a fixed name in a DataRowView and converts the cell with a
 * KMPRuntime.Database.Storage helper: DbStringToString, DbIntegerToInt or DbBoolToBoolean. It then
 * stores the result in the matching member, and no reader depends on another having run. Each
 * Prepare pair turns a value into the object sent to the database. The object overload returns
 * null for null, otherwise casts or converts and passes the value to the typed overload, which
 * does the conversion. Members come in numbered groups that repeat the same set of columns.
 */
using System.Data;

namespace RalsaDex
{
	public partial class TableDefinicja_skladni : KMPRuntime.Database.ISqlTable
	{		
		/// <summary>
		/// Column names are written out by hand and are not built from the member name by one rule.
		/// Here the leading underscore stays and the inner underscores go, so _6_Klucz_funkcji
		/// reads "_6Kluczfunkcji". Renaming a member or a column means editing this string. A name
		/// missing from the view's table makes the DataRowView indexer throw. Every method is
		/// virtual, so a subclass can change one column's conversion without touching the rest.
		/// </summary>
		public virtual void Read_6_Klucz_funkcji(System.Data.DataRowView dataRowView)
		{
			_6_Klucz_funkcji = KMPRuntime.Database.Storage.DbStringToString(dataRowView["_6Kluczfunkcji"]);
		}

		public virtual void Read_6_Od_znaku(System.Data.DataRowView dataRowView)
		{
			// DbIntegerToInt gives an int here. Every Od_znaku and Dlugosc reader in this class
			// uses that helper, the flag readers use DbBoolToBoolean, and the rest use
			// DbStringToString.
			_6_Od_znaku = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["_6Odznaku"]);
		}

		/// <summary>
		/// Column "_6Znakrozdzielajacy" keeps only the leading underscore. A typo in such a string
		/// shows up only at run time, when the indexer cannot find the column.
		/// </summary>
		public virtual void Read_6_Znak_rozdzielajacy(System.Data.DataRowView dataRowView)
		{
			_6_Znak_rozdzielajacy = KMPRuntime.Database.Storage.DbStringToString(dataRowView["_6Znakrozdzielajacy"]);
		}

		public virtual void Read_6_Nazwa_czlonu(System.Data.DataRowView dataRowView)
		{
			_6_Nazwa_czlonu = KMPRuntime.Database.Storage.DbStringToString(dataRowView["_6Nazwaczlonu"]);
		}

		/// <summary>
		/// The lookup, the conversion and the assignment sit in one statement. If the lookup or the
		/// conversion throws, _6_Picture keeps its earlier value.
		/// </summary>
		public virtual void Read_6_Picture(System.Data.DataRowView dataRowView)
		{
			_6_Picture = KMPRuntime.Database.Storage.DbStringToString(dataRowView["_6Picture"]);
		}

		/// <summary>
		/// Unlike the other readers, this one does not assign a field of this class. It writes the
		/// converted bool into the Tak_Nie_P member of whatever Tak_Nie_P_4 holds. The column
		/// "TakNieP_4" drops the inner underscores but keeps the one before the number. Flag
		/// numbers trail the group number by two: group 6 reads Tak_Nie_P_4, and group 9 reads
		/// Tak_Nie_P_7.
		/// </summary>
		public virtual void ReadTak_Nie_P_4(System.Data.DataRowView dataRowView)
		{
			Tak_Nie_P_4.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["TakNieP_4"]);
		}

		/// <summary>
		/// Empty_Name columns keep every underscore, so the column string equals the member name
		/// exactly. ReadEmpty_Name_25 through ReadEmpty_Name_29 are the five strings after group
		/// 6's flag.
		/// </summary>
		public virtual void ReadEmpty_Name_25(System.Data.DataRowView dataRowView)
		{
			Empty_Name_25 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_25"]);
		}

		public virtual void ReadEmpty_Name_26(System.Data.DataRowView dataRowView)
		{
			Empty_Name_26 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_26"]);
		}

		public virtual void ReadEmpty_Name_27(System.Data.DataRowView dataRowView)
		{
			Empty_Name_27 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_27"]);
		}

		public virtual void ReadEmpty_Name_28(System.Data.DataRowView dataRowView)
		{
			Empty_Name_28 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_28"]);
		}

		public virtual void ReadEmpty_Name_29(System.Data.DataRowView dataRowView)
		{
			Empty_Name_29 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_29"]);
		}

		/// <summary>
		/// Group 7 runs in this order: Dlugosc, Funkcja_wypelniaj_, Klucz_funkcji, Od_znaku,
		/// Znak_rozdzielajacy, Nazwa_czlonu, Picture, then the Tak_Nie_P_5 flag and five Empty_Name
		/// strings. Groups 8 and 9 below keep the same order.
		/// </summary>
		public virtual void Read_7_Dlugosc(System.Data.DataRowView dataRowView)
		{
			_7_Dlugosc = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["_7Dlugosc"]);
		}

		/// <summary>
		/// The trailing underscore of _7_Funkcja_wypelniaj_ is absent from "_7Funkcjawypelniaj".
		/// The column string cannot be rebuilt just by stripping inner underscores, so copy it as
		/// written when adding a group.
		/// </summary>
		public virtual void Read_7_Funkcja_wypelniaj_(System.Data.DataRowView dataRowView)
		{
			_7_Funkcja_wypelniaj_ = KMPRuntime.Database.Storage.DbStringToString(dataRowView["_7Funkcjawypelniaj"]);
		}

		/// <summary>
		/// This reads "_7Kluczfunkcji" by the same pattern as Read_6_Klucz_funkcji. The two members
		/// stay separate, so loading one group never changes another.
		/// </summary>
		public virtual void Read_7_Klucz_funkcji(System.Data.DataRowView dataRowView)
		{
			_7_Klucz_funkcji = KMPRuntime.Database.Storage.DbStringToString(dataRowView["_7Kluczfunkcji"]);
		}

		public virtual void Read_7_Od_znaku(System.Data.DataRowView dataRowView)
		{
			_7_Od_znaku = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["_7Odznaku"]);
		}

		public virtual void Read_7_Znak_rozdzielajacy(System.Data.DataRowView dataRowView)
		{
			_7_Znak_rozdzielajacy = KMPRuntime.Database.Storage.DbStringToString(dataRowView["_7Znakrozdzielajacy"]);
		}

		public virtual void Read_7_Nazwa_czlonu(System.Data.DataRowView dataRowView)
		{
			_7_Nazwa_czlonu = KMPRuntime.Database.Storage.DbStringToString(dataRowView["_7Nazwaczlonu"]);
		}

		public virtual void Read_7_Picture(System.Data.DataRowView dataRowView)
		{
			_7_Picture = KMPRuntime.Database.Storage.DbStringToString(dataRowView["_7Picture"]);
		}

		/// <summary>
		/// This uses the same member write as ReadTak_Nie_P_4, for column "TakNieP_5". The cell
		/// goes through DbBoolToBoolean rather than a direct cast, so the stored form of the bit is
		/// left to that helper.
		/// </summary>
		public virtual void ReadTak_Nie_P_5(System.Data.DataRowView dataRowView)
		{
			Tak_Nie_P_5.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["TakNieP_5"]);
		}

		/// <summary>
		/// Empty_Name numbering runs on without a gap, five per group: 25 to 29 for group 6, 30 to
		/// 34 for group 7, 35 to 39 for group 8 and 40 to 44 for group 9.
		/// </summary>
		public virtual void ReadEmpty_Name_30(System.Data.DataRowView dataRowView)
		{
			Empty_Name_30 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_30"]);
		}

		public virtual void ReadEmpty_Name_31(System.Data.DataRowView dataRowView)
		{
			Empty_Name_31 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_31"]);
		}

		public virtual void ReadEmpty_Name_32(System.Data.DataRowView dataRowView)
		{
			Empty_Name_32 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_32"]);
		}

		public virtual void ReadEmpty_Name_33(System.Data.DataRowView dataRowView)
		{
			Empty_Name_33 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_33"]);
		}

		public virtual void ReadEmpty_Name_34(System.Data.DataRowView dataRowView)
		{
			Empty_Name_34 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_34"]);
		}

		/// <summary>
		/// Group 8 repeats group 7's readers with the prefix 8 in both the member and the column
		/// string, for example _8_Dlugosc from "_8Dlugosc". A new group needs both prefixes changed
		/// together.
		/// </summary>
		public virtual void Read_8_Dlugosc(System.Data.DataRowView dataRowView)
		{
			_8_Dlugosc = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["_8Dlugosc"]);
		}

		public virtual void Read_8_Funkcja_wypelniaj_(System.Data.DataRowView dataRowView)
		{
			_8_Funkcja_wypelniaj_ = KMPRuntime.Database.Storage.DbStringToString(dataRowView["_8Funkcjawypelniaj"]);
		}

		public virtual void Read_8_Klucz_funkcji(System.Data.DataRowView dataRowView)
		{
			_8_Klucz_funkcji = KMPRuntime.Database.Storage.DbStringToString(dataRowView["_8Kluczfunkcji"]);
		}

		public virtual void Read_8_Od_znaku(System.Data.DataRowView dataRowView)
		{
			_8_Od_znaku = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["_8Odznaku"]);
		}

		public virtual void Read_8_Znak_rozdzielajacy(System.Data.DataRowView dataRowView)
		{
			_8_Znak_rozdzielajacy = KMPRuntime.Database.Storage.DbStringToString(dataRowView["_8Znakrozdzielajacy"]);
		}

		public virtual void Read_8_Nazwa_czlonu(System.Data.DataRowView dataRowView)
		{
			_8_Nazwa_czlonu = KMPRuntime.Database.Storage.DbStringToString(dataRowView["_8Nazwaczlonu"]);
		}

		public virtual void Read_8_Picture(System.Data.DataRowView dataRowView)
		{
			_8_Picture = KMPRuntime.Database.Storage.DbStringToString(dataRowView["_8Picture"]);
		}

		/// <summary>
		/// Group 8's flag is Tak_Nie_P_6, read from "TakNieP_6", which keeps the offset of two
		/// between group and flag number.
		/// </summary>
		public virtual void ReadTak_Nie_P_6(System.Data.DataRowView dataRowView)
		{
			Tak_Nie_P_6.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["TakNieP_6"]);
		}

		public virtual void ReadEmpty_Name_35(System.Data.DataRowView dataRowView)
		{
			Empty_Name_35 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_35"]);
		}

		public virtual void ReadEmpty_Name_36(System.Data.DataRowView dataRowView)
		{
			Empty_Name_36 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_36"]);
		}

		public virtual void ReadEmpty_Name_37(System.Data.DataRowView dataRowView)
		{
			Empty_Name_37 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_37"]);
		}

		public virtual void ReadEmpty_Name_38(System.Data.DataRowView dataRowView)
		{
			Empty_Name_38 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_38"]);
		}

		public virtual void ReadEmpty_Name_39(System.Data.DataRowView dataRowView)
		{
			Empty_Name_39 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_39"]);
		}

		/// <summary>
		/// Group 9 is the last group of readers. Its int columns "_9Dlugosc" and "_9Odznaku" go
		/// through DbIntegerToInt like the earlier groups.
		/// </summary>
		public virtual void Read_9_Dlugosc(System.Data.DataRowView dataRowView)
		{
			_9_Dlugosc = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["_9Dlugosc"]);
		}

		public virtual void Read_9_Funkcja_wypelniaj_(System.Data.DataRowView dataRowView)
		{
			_9_Funkcja_wypelniaj_ = KMPRuntime.Database.Storage.DbStringToString(dataRowView["_9Funkcjawypelniaj"]);
		}

		public virtual void Read_9_Klucz_funkcji(System.Data.DataRowView dataRowView)
		{
			_9_Klucz_funkcji = KMPRuntime.Database.Storage.DbStringToString(dataRowView["_9Kluczfunkcji"]);
		}

		public virtual void Read_9_Od_znaku(System.Data.DataRowView dataRowView)
		{
			_9_Od_znaku = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["_9Odznaku"]);
		}

		public virtual void Read_9_Znak_rozdzielajacy(System.Data.DataRowView dataRowView)
		{
			_9_Znak_rozdzielajacy = KMPRuntime.Database.Storage.DbStringToString(dataRowView["_9Znakrozdzielajacy"]);
		}

		public virtual void Read_9_Nazwa_czlonu(System.Data.DataRowView dataRowView)
		{
			_9_Nazwa_czlonu = KMPRuntime.Database.Storage.DbStringToString(dataRowView["_9Nazwaczlonu"]);
		}

		public virtual void Read_9_Picture(System.Data.DataRowView dataRowView)
		{
			_9_Picture = KMPRuntime.Database.Storage.DbStringToString(dataRowView["_9Picture"]);
		}

		/// <summary>
		/// Group 9's flag writes Tak_Nie_P_7.Tak_Nie_P from column "TakNieP_7".
		/// </summary>
		public virtual void ReadTak_Nie_P_7(System.Data.DataRowView dataRowView)
		{
			Tak_Nie_P_7.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["TakNieP_7"]);
		}

		public virtual void ReadEmpty_Name_40(System.Data.DataRowView dataRowView)
		{
			Empty_Name_40 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_40"]);
		}

		public virtual void ReadEmpty_Name_41(System.Data.DataRowView dataRowView)
		{
			Empty_Name_41 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_41"]);
		}

		public virtual void ReadEmpty_Name_42(System.Data.DataRowView dataRowView)
		{
			Empty_Name_42 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_42"]);
		}

		public virtual void ReadEmpty_Name_43(System.Data.DataRowView dataRowView)
		{
			Empty_Name_43 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_43"]);
		}

		/// <summary>
		/// This is the last reader. Like every reader, it touches only its own member.
		/// </summary>
		public virtual void ReadEmpty_Name_44(System.Data.DataRowView dataRowView)
		{
			Empty_Name_44 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_44"]);
		}

		/// <summary>
		/// C# picks this string overload whenever the argument's static type is string, including a
		/// literal null. That path skips the null test in the object overload and hands null
		/// straight to StringToDbString.
		/// </summary>
		public virtual object PrepareBazaPole(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareBazaPole(object val)
		{
			// Only a C# null returns early. A DBNull.Value or any other non-string reaches the
			// cast below and throws InvalidCastException.
			if (val == null) return (null);
			// The cast routes this call to the string overload. Without it the call would bind to
			// this same object overload and recurse without end. Because the call is virtual, an
			// override of the string overload also serves this path.
			return PrepareBazaPole((string)val);
		}
		/// <summary>
		/// Klucz_obszaru uses the same string pair as BazaPole: the object overload filters null,
		/// casts, and lands here.
		/// </summary>
		public virtual object PrepareKlucz_obszaru(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareKlucz_obszaru(object val)
		{
			if (val == null) return (null);
			return PrepareKlucz_obszaru((string)val);
		}
		/// <summary>
		/// The explicit decimal-to-int conversion truncates toward zero, so 40.9m becomes 40 and
		/// -2.5m becomes -2. A value outside the int range throws OverflowException instead of
		/// wrapping. The int comes back boxed as the returned object.
		/// </summary>
		public virtual object PrepareMax_dl_pola(decimal val)
		{
			return (int)val;
		}

		public virtual object PrepareMax_dl_pola(object val)
		{
			if (val == null) return (null);
			// A boxed number of any type goes through NumberToDecimal first, and that decimal
			// result selects the overload above. Overriding that overload therefore changes this
			// path too.
			return PrepareMax_dl_pola(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		/// <summary>
		/// This uses the same truncating cast, so 3.99m goes out as the int 3.
		/// </summary>
		public virtual object PrepareIlosc_czlonow(decimal val)
		{
			return (int)val;
		}

		public virtual object PrepareIlosc_czlonow(object val)
		{
			if (val == null) return (null);
			return PrepareIlosc_czlonow(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		/// <summary>
		/// Prepare group 1 runs Dlugosc, Funkcja_wypelniaj_, Klucz_funkcji, Od_znaku,
		/// Znak_rozdzielajacy, Nazwa_czlonu and Picture, then a bool and then the Empty_Name
		/// strings. Groups 2 to 5 keep that order. Group 1's bool is PrepareCzy_def_kontrolna_, and
		/// later groups use PrepareTak_Nie_P through PrepareTak_Nie_P_3.
		/// </summary>
		public virtual object Prepare_1_Dlugosc(decimal val)
		{
			return (int)val;
		}

		public virtual object Prepare_1_Dlugosc(object val)
		{
			if (val == null) return (null);
			return Prepare_1_Dlugosc(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		/// <summary>
		/// Every string column here ends in StringToDbString. A change to how strings are stored is
		/// therefore made in that helper, not in each method.
		/// </summary>
		public virtual object Prepare_1_Funkcja_wypelniaj_(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object Prepare_1_Funkcja_wypelniaj_(object val)
		{
			if (val == null) return (null);
			return Prepare_1_Funkcja_wypelniaj_((string)val);
		}
		public virtual object Prepare_1_Klucz_funkcji(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object Prepare_1_Klucz_funkcji(object val)
		{
			if (val == null) return (null);
			return Prepare_1_Klucz_funkcji((string)val);
		}
		/// <summary>
		/// Od_znaku goes through the same (int) cast as Dlugosc, so 7.0m and 7.6m both become 7.
		/// </summary>
		public virtual object Prepare_1_Od_znaku(decimal val)
		{
			return (int)val;
		}

		public virtual object Prepare_1_Od_znaku(object val)
		{
			if (val == null) return (null);
			return Prepare_1_Od_znaku(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object Prepare_1_Znak_rozdzielajacy(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object Prepare_1_Znak_rozdzielajacy(object val)
		{
			if (val == null) return (null);
			return Prepare_1_Znak_rozdzielajacy((string)val);
		}
		public virtual object Prepare_1_Nazwa_czlonu(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object Prepare_1_Nazwa_czlonu(object val)
		{
			if (val == null) return (null);
			return Prepare_1_Nazwa_czlonu((string)val);
		}
		public virtual object Prepare_1_Picture(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object Prepare_1_Picture(object val)
		{
			if (val == null) return (null);
			return Prepare_1_Picture((string)val);
		}
		/// <summary>
		/// BooleanToDbBit decides the stored form. This overload takes a non-nullable bool, so it
		/// has no null case of its own.
		/// </summary>
		public virtual object PrepareCzy_def_kontrolna_(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareCzy_def_kontrolna_(object val)
		{
			// (bool)val is an unbox, and only a boxed bool passes it. A boxed int such as 1, or
			// the string "true", throws InvalidCastException.
			if (val == null) return (null);
			return PrepareCzy_def_kontrolna_((bool)val);
		}
		/// <summary>
		/// PrepareEmpty_Name through PrepareEmpty_Name_4 are group 1's strings. Numbering then runs
		/// on without a gap: 5 to 9 for group 2, 10 to 14 for group 3, 15 to 19 for group 4, and 20
		/// to 22 for group 5.
		/// </summary>
		public virtual object PrepareEmpty_Name(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareEmpty_Name(object val)
		{
			if (val == null) return (null);
			return PrepareEmpty_Name((string)val);
		}
		public virtual object PrepareEmpty_Name_1(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareEmpty_Name_1(object val)
		{
			if (val == null) return (null);
			return PrepareEmpty_Name_1((string)val);
		}
		public virtual object PrepareEmpty_Name_2(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareEmpty_Name_2(object val)
		{
			if (val == null) return (null);
			return PrepareEmpty_Name_2((string)val);
		}
		public virtual object PrepareEmpty_Name_3(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareEmpty_Name_3(object val)
		{
			if (val == null) return (null);
			return PrepareEmpty_Name_3((string)val);
		}
		public virtual object PrepareEmpty_Name_4(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareEmpty_Name_4(object val)
		{
			if (val == null) return (null);
			return PrepareEmpty_Name_4((string)val);
		}
		/// <summary>
		/// Group 2 repeats group 1's seven columns with the prefix 2. The object overloads again
		/// return null for null and truncate numbers to int.
		/// </summary>
		public virtual object Prepare_2_Dlugosc(decimal val)
		{
			return (int)val;
		}

		public virtual object Prepare_2_Dlugosc(object val)
		{
			if (val == null) return (null);
			return Prepare_2_Dlugosc(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object Prepare_2_Funkcja_wypelniaj_(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object Prepare_2_Funkcja_wypelniaj_(object val)
		{
			if (val == null) return (null);
			return Prepare_2_Funkcja_wypelniaj_((string)val);
		}
		public virtual object Prepare_2_Klucz_funkcji(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object Prepare_2_Klucz_funkcji(object val)
		{
			if (val == null) return (null);
			return Prepare_2_Klucz_funkcji((string)val);
		}
		public virtual object Prepare_2_Od_znaku(decimal val)
		{
			return (int)val;
		}

		public virtual object Prepare_2_Od_znaku(object val)
		{
			if (val == null) return (null);
			return Prepare_2_Od_znaku(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object Prepare_2_Znak_rozdzielajacy(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object Prepare_2_Znak_rozdzielajacy(object val)
		{
			if (val == null) return (null);
			return Prepare_2_Znak_rozdzielajacy((string)val);
		}
		public virtual object Prepare_2_Nazwa_czlonu(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object Prepare_2_Nazwa_czlonu(object val)
		{
			if (val == null) return (null);
			return Prepare_2_Nazwa_czlonu((string)val);
		}
		public virtual object Prepare_2_Picture(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object Prepare_2_Picture(object val)
		{
			if (val == null) return (null);
			return Prepare_2_Picture((string)val);
		}
		/// <summary>
		/// Group 2's flag carries no number. The flag suffix then counts up by one per group, so
		/// group 3 uses PrepareTak_Nie_P_1 and group 5 uses PrepareTak_Nie_P_3.
		/// </summary>
		public virtual object PrepareTak_Nie_P(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareTak_Nie_P(object val)
		{
			if (val == null) return (null);
			// The unbox here has the same rule as PrepareCzy_def_kontrolna_: a boxed bool passes,
			// and anything else throws.
			return PrepareTak_Nie_P((bool)val);
		}
		public virtual object PrepareEmpty_Name_5(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareEmpty_Name_5(object val)
		{
			if (val == null) return (null);
			return PrepareEmpty_Name_5((string)val);
		}
		public virtual object PrepareEmpty_Name_6(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareEmpty_Name_6(object val)
		{
			if (val == null) return (null);
			return PrepareEmpty_Name_6((string)val);
		}
		public virtual object PrepareEmpty_Name_7(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareEmpty_Name_7(object val)
		{
			if (val == null) return (null);
			return PrepareEmpty_Name_7((string)val);
		}
		public virtual object PrepareEmpty_Name_8(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareEmpty_Name_8(object val)
		{
			if (val == null) return (null);
			return PrepareEmpty_Name_8((string)val);
		}
		public virtual object PrepareEmpty_Name_9(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareEmpty_Name_9(object val)
		{
			if (val == null) return (null);
			return PrepareEmpty_Name_9((string)val);
		}
		/// <summary>
		/// Group 3 begins here with the same conversions, so 12.5m for _3_Dlugosc is written as 12.
		/// </summary>
		public virtual object Prepare_3_Dlugosc(decimal val)
		{
			return (int)val;
		}

		public virtual object Prepare_3_Dlugosc(object val)
		{
			if (val == null) return (null);
			return Prepare_3_Dlugosc(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object Prepare_3_Funkcja_wypelniaj_(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object Prepare_3_Funkcja_wypelniaj_(object val)
		{
			if (val == null) return (null);
			return Prepare_3_Funkcja_wypelniaj_((string)val);
		}
		public virtual object Prepare_3_Klucz_funkcji(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object Prepare_3_Klucz_funkcji(object val)
		{
			if (val == null) return (null);
			return Prepare_3_Klucz_funkcji((string)val);
		}
		public virtual object Prepare_3_Od_znaku(decimal val)
		{
			return (int)val;
		}

		public virtual object Prepare_3_Od_znaku(object val)
		{
			if (val == null) return (null);
			return Prepare_3_Od_znaku(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object Prepare_3_Znak_rozdzielajacy(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object Prepare_3_Znak_rozdzielajacy(object val)
		{
			if (val == null) return (null);
			return Prepare_3_Znak_rozdzielajacy((string)val);
		}
		public virtual object Prepare_3_Nazwa_czlonu(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object Prepare_3_Nazwa_czlonu(object val)
		{
			if (val == null) return (null);
			return Prepare_3_Nazwa_czlonu((string)val);
		}
		public virtual object Prepare_3_Picture(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object Prepare_3_Picture(object val)
		{
			if (val == null) return (null);
			return Prepare_3_Picture((string)val);
		}
		public virtual object PrepareTak_Nie_P_1(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareTak_Nie_P_1(object val)
		{
			if (val == null) return (null);
			return PrepareTak_Nie_P_1((bool)val);
		}
		public virtual object PrepareEmpty_Name_10(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareEmpty_Name_10(object val)
		{
			if (val == null) return (null);
			return PrepareEmpty_Name_10((string)val);
		}
		public virtual object PrepareEmpty_Name_11(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareEmpty_Name_11(object val)
		{
			if (val == null) return (null);
			return PrepareEmpty_Name_11((string)val);
		}
		public virtual object PrepareEmpty_Name_12(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareEmpty_Name_12(object val)
		{
			if (val == null) return (null);
			return PrepareEmpty_Name_12((string)val);
		}
		public virtual object PrepareEmpty_Name_13(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareEmpty_Name_13(object val)
		{
			if (val == null) return (null);
			return PrepareEmpty_Name_13((string)val);
		}
		public virtual object PrepareEmpty_Name_14(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareEmpty_Name_14(object val)
		{
			if (val == null) return (null);
			return PrepareEmpty_Name_14((string)val);
		}
		/// <summary>
		/// Group 4 begins here. Each overload pair stays independent of the others, so they can be
		/// called in any order.
		/// </summary>
		public virtual object Prepare_4_Dlugosc(decimal val)
		{
			return (int)val;
		}

		public virtual object Prepare_4_Dlugosc(object val)
		{
			if (val == null) return (null);
			return Prepare_4_Dlugosc(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object Prepare_4_Funkcja_wypelniaj_(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object Prepare_4_Funkcja_wypelniaj_(object val)
		{
			if (val == null) return (null);
			return Prepare_4_Funkcja_wypelniaj_((string)val);
		}
		public virtual object Prepare_4_Klucz_funkcji(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object Prepare_4_Klucz_funkcji(object val)
		{
			if (val == null) return (null);
			return Prepare_4_Klucz_funkcji((string)val);
		}
		public virtual object Prepare_4_Od_znaku(decimal val)
		{
			return (int)val;
		}

		public virtual object Prepare_4_Od_znaku(object val)
		{
			if (val == null) return (null);
			return Prepare_4_Od_znaku(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object Prepare_4_Znak_rozdzielajacy(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object Prepare_4_Znak_rozdzielajacy(object val)
		{
			if (val == null) return (null);
			return Prepare_4_Znak_rozdzielajacy((string)val);
		}
		public virtual object Prepare_4_Nazwa_czlonu(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object Prepare_4_Nazwa_czlonu(object val)
		{
			if (val == null) return (null);
			return Prepare_4_Nazwa_czlonu((string)val);
		}
		public virtual object Prepare_4_Picture(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object Prepare_4_Picture(object val)
		{
			if (val == null) return (null);
			return Prepare_4_Picture((string)val);
		}
		public virtual object PrepareTak_Nie_P_2(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareTak_Nie_P_2(object val)
		{
			if (val == null) return (null);
			return PrepareTak_Nie_P_2((bool)val);
		}
		public virtual object PrepareEmpty_Name_15(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareEmpty_Name_15(object val)
		{
			if (val == null) return (null);
			return PrepareEmpty_Name_15((string)val);
		}
		public virtual object PrepareEmpty_Name_16(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareEmpty_Name_16(object val)
		{
			if (val == null) return (null);
			return PrepareEmpty_Name_16((string)val);
		}
		public virtual object PrepareEmpty_Name_17(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareEmpty_Name_17(object val)
		{
			if (val == null) return (null);
			return PrepareEmpty_Name_17((string)val);
		}
		public virtual object PrepareEmpty_Name_18(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareEmpty_Name_18(object val)
		{
			if (val == null) return (null);
			return PrepareEmpty_Name_18((string)val);
		}
		public virtual object PrepareEmpty_Name_19(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareEmpty_Name_19(object val)
		{
			if (val == null) return (null);
			return PrepareEmpty_Name_19((string)val);
		}
		/// <summary>
		/// Group 5 begins here with the same int truncation and string conversion as the earlier
		/// groups.
		/// </summary>
		public virtual object Prepare_5_Dlugosc(decimal val)
		{
			return (int)val;
		}

		public virtual object Prepare_5_Dlugosc(object val)
		{
			if (val == null) return (null);
			return Prepare_5_Dlugosc(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object Prepare_5_Funkcja_wypelniaj_(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object Prepare_5_Funkcja_wypelniaj_(object val)
		{
			if (val == null) return (null);
			return Prepare_5_Funkcja_wypelniaj_((string)val);
		}
		public virtual object Prepare_5_Klucz_funkcji(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object Prepare_5_Klucz_funkcji(object val)
		{
			if (val == null) return (null);
			return Prepare_5_Klucz_funkcji((string)val);
		}
		public virtual object Prepare_5_Od_znaku(decimal val)
		{
			return (int)val;
		}

		public virtual object Prepare_5_Od_znaku(object val)
		{
			if (val == null) return (null);
			return Prepare_5_Od_znaku(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object Prepare_5_Znak_rozdzielajacy(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object Prepare_5_Znak_rozdzielajacy(object val)
		{
			if (val == null) return (null);
			return Prepare_5_Znak_rozdzielajacy((string)val);
		}
		public virtual object Prepare_5_Nazwa_czlonu(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object Prepare_5_Nazwa_czlonu(object val)
		{
			if (val == null) return (null);
			return Prepare_5_Nazwa_czlonu((string)val);
		}
		public virtual object Prepare_5_Picture(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object Prepare_5_Picture(object val)
		{
			if (val == null) return (null);
			return Prepare_5_Picture((string)val);
		}
		/// <summary>
		/// Group 5's flag is the last bool pair in this file and converts through BooleanToDbBit
		/// like the others.
		/// </summary>
		public virtual object PrepareTak_Nie_P_3(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareTak_Nie_P_3(object val)
		{
			if (val == null) return (null);
			return PrepareTak_Nie_P_3((bool)val);
		}
		public virtual object PrepareEmpty_Name_20(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareEmpty_Name_20(object val)
		{
			if (val == null) return (null);
			return PrepareEmpty_Name_20((string)val);
		}
		public virtual object PrepareEmpty_Name_21(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareEmpty_Name_21(object val)
		{
			if (val == null) return (null);
			return PrepareEmpty_Name_21((string)val);
		}
		public virtual object PrepareEmpty_Name_22(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		/// <summary>
		/// This is the last pair. Like every string pair, it returns null for a null object and
		/// otherwise relies on the cast to reach the string overload.
		/// </summary>
		public virtual object PrepareEmpty_Name_22(object val)
		{
			if (val == null) return (null);
			return PrepareEmpty_Name_22((string)val);
		}
	}
}
