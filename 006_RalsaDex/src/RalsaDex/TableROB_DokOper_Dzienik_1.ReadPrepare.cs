/*
 * Moves values between database rows and this table object in both directions. Each Read method
 * takes the column whose name matches its own suffix from a DataRowView. It converts that value
 * with a KMPRuntime.Database.Storage helper for numbers, strings, integers or booleans. It then
 * stores the result in one property of a member object, or directly on the class for P1ok and
 * P2ok. Every Prepare name comes as a pair: the object overload returns null for a null argument,
 * otherwise casts or converts the value and hands it to the typed overload. The typed overload
 * returns decimals unchanged, truncates them to int, or passes strings, dates and booleans through
 * the matching Storage converter.
 */
using System;
using System.Data;

namespace RalsaDex
{
	public partial class TableROB_DokOper_Dzienik_1 : KMPRuntime.Database.ISqlTable
	{

		/// <summary>
		/// Copies the UmPrzych column into UmPrzych.S_Kwota through DbNumberToDecimal. Every Read
		/// method below repeats this pattern, with the converter chosen to fit the member's
		/// property. The column is looked up by its string name at run time, so renaming a column
		/// means changing the literal too, and the name must exist in the view's table.
		/// </summary>
		public virtual void ReadUmPrzych(DataRowView dataRowView)
		{
			// dataRowView is dereferenced directly, so a null argument throws
			// NullReferenceException before any conversion happens.
			UmPrzych.S_Kwota = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["UmPrzych"]);
		}

		public virtual void ReadUmRozch(DataRowView dataRowView)
		{
			UmRozch.S_Kwota = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["UmRozch"]);
		}

		public virtual void ReadUmBiez(DataRowView dataRowView)
		{
			UmBiez.S_Kwota = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["UmBiez"]);
		}

		public virtual void ReadUmKor(DataRowView dataRowView)
		{
			UmKor.S_Kwota = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["UmKor"]);
		}

		public virtual void ReadUmNarast(DataRowView dataRowView)
		{
			UmNarast.S_Kwota = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["UmNarast"]);
		}

		/// <summary>
		/// The AmBilBiez through WarUlepsz readers share the decimal path of ReadUmPrzych. Each
		/// writes S_Kwota on its own member, so one row fills several independent amount objects,
		/// and calling one reader refreshes only its own member.
		/// </summary>
		public virtual void ReadAmBilBiez(DataRowView dataRowView)
		{
			AmBilBiez.S_Kwota = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["AmBilBiez"]);
		}

		public virtual void ReadAmBilKor(DataRowView dataRowView)
		{
			AmBilKor.S_Kwota = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["AmBilKor"]);
		}

		public virtual void ReadAmPodBiez(DataRowView dataRowView)
		{
			AmPodBiez.S_Kwota = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["AmPodBiez"]);
		}

		public virtual void ReadAmPodKor(DataRowView dataRowView)
		{
			AmPodKor.S_Kwota = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["AmPodKor"]);
		}

		public virtual void ReadAmNKUP(DataRowView dataRowView)
		{
			AmNKUP.S_Kwota = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["AmNKUP"]);
		}

		public virtual void ReadDotacjaNKUP(DataRowView dataRowView)
		{
			DotacjaNKUP.S_Kwota = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["DotacjaNKUP"]);
		}

		public virtual void ReadUlgaInw(DataRowView dataRowView)
		{
			UlgaInw.S_Kwota = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["UlgaInw"]);
		}

		public virtual void ReadWarUlepsz(DataRowView dataRowView)
		{
			WarUlepsz.S_Kwota = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["WarUlepsz"]);
		}

		/// <summary>
		/// The Sy readers switch to DbStringToString and write SySlownik. Whatever the column holds
		/// is handed to that converter as is, so its handling of unusual values decides what
		/// SySlownik receives.
		/// </summary>
		public virtual void ReadSyRoMaj(DataRowView dataRowView)
		{
			SyRoMaj.SySlownik = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyRoMaj"]);
		}

		public virtual void ReadSyGrRoMaj(DataRowView dataRowView)
		{
			SyGrRoMaj.SySlownik = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyGrRoMaj"]);
		}

		public virtual void ReadSyGoWy(DataRowView dataRowView)
		{
			SyGoWy.SySlownik = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyGoWy"]);
		}

		public virtual void ReadSyDotac(DataRowView dataRowView)
		{
			SyDotac.SySlownik = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyDotac"]);
		}

		public virtual void ReadSyRodzDz(DataRowView dataRowView)
		{
			SyRodzDz.SySlownik = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyRodzDz"]);
		}

		public virtual void ReadSyRodzWNP(DataRowView dataRowView)
		{
			SyRodzWNP.SySlownik = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyRodzWNP"]);
		}

		public virtual void ReadSyGrWNP(DataRowView dataRowView)
		{
			SyGrWNP.SySlownik = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyGrWNP"]);
		}

		public virtual void ReadSyTyp(DataRowView dataRowView)
		{
			SyTyp.SySlownik = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyTyp"]);
		}

		/// <summary>
		/// SyDostaw is read as an integer into Konto_anal_, unlike the string-valued Sy readers
		/// above it, so its column must hold a value DbIntegerToInt accepts.
		/// </summary>
		public virtual void ReadSyDostaw(DataRowView dataRowView)
		{
			SyDostaw.Konto_anal_ = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["SyDostaw"]);
		}

		/// <summary>
		/// Each Wsk reader passes one column through DbBoolToBoolean into its own member's
		/// Tak_Nie_P. The flags are independent, so refreshing one leaves the others untouched.
		/// </summary>
		public virtual void ReadWskPrzychCa(DataRowView dataRowView)
		{
			WskPrzychCa.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskPrzychCa"]);
		}

		public virtual void ReadWskPrzychCz(DataRowView dataRowView)
		{
			WskPrzychCz.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskPrzychCz"]);
		}

		public virtual void ReadWskRozchCa(DataRowView dataRowView)
		{
			WskRozchCa.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskRozchCa"]);
		}

		public virtual void ReadWskRozchCz(DataRowView dataRowView)
		{
			WskRozchCz.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskRozchCz"]);
		}

		public virtual void ReadWskPrzerzutu(DataRowView dataRowView)
		{
			WskPrzerzutu.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskPrzerzutu"]);
		}

		public virtual void ReadWskLaczenia(DataRowView dataRowView)
		{
			WskLaczenia.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskLaczenia"]);
		}

		public virtual void ReadWskPodzialu(DataRowView dataRowView)
		{
			WskPodzialu.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskPodzialu"]);
		}

		public virtual void ReadWskZmianKRST(DataRowView dataRowView)
		{
			WskZmianKRST.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskZmianKRST"]);
		}

		public virtual void ReadWskUzywania(DataRowView dataRowView)
		{
			WskUzywania.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskUzywania"]);
		}

		public virtual void ReadWskUlepszania(DataRowView dataRowView)
		{
			WskUlepszania.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskUlepszania"]);
		}

		public virtual void ReadWskWNP(DataRowView dataRowView)
		{
			WskWNP.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskWNP"]);
		}

		public virtual void ReadWskModOdpisu(DataRowView dataRowView)
		{
			WskModOdpisu.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskModOdpisu"]);
		}

		/// <summary>
		/// Year and month of production come from two separate integer columns, into Rok and
		/// Miesiac. This method does not check that the month lies within 1 to 12.
		/// </summary>
		public virtual void ReadRokProd(DataRowView dataRowView)
		{
			RokProd.Rok = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["RokProd"]);
		}

		public virtual void ReadMiesProd(DataRowView dataRowView)
		{
			MiesProd.Miesiac = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["MiesProd"]);
		}

		/// <summary>
		/// NrFabr reads a string column into the NrFabr property of the member of the same name.
		/// </summary>
		public virtual void ReadNrFabr(DataRowView dataRowView)
		{
			NrFabr.NrFabr = KMPRuntime.Database.Storage.DbStringToString(dataRowView["NrFabr"]);
		}

		public virtual void ReadTresc1(DataRowView dataRowView)
		{
			Tresc1.NrFabr = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Tresc1"]);
		}

		public virtual void ReadTresc2(DataRowView dataRowView)
		{
			Tresc2.NrFabr = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Tresc2"]);
		}

		/// <summary>
		/// LpDz and PartKRST go through DbIntegerToInt, but PartDSP and PartNrInw just below are
		/// string columns. The converter must therefore follow the column's type, not the Part
		/// prefix.
		/// </summary>
		public virtual void ReadLpDz(DataRowView dataRowView)
		{
			LpDz.Nr_kolejny = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["LpDz"]);
		}

		public virtual void ReadPartKRST(DataRowView dataRowView)
		{
			PartKRST.KRST = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["PartKRST"]);
		}

		public virtual void ReadPartDSP(DataRowView dataRowView)
		{
			PartDSP.DSP = KMPRuntime.Database.Storage.DbStringToString(dataRowView["PartDSP"]);
		}

		/// <summary>
		/// PartNrInw is a string column stored in S_Indeks.
		/// </summary>
		public virtual void ReadPartNrInw(DataRowView dataRowView)
		{
			PartNrInw.S_Indeks = KMPRuntime.Database.Storage.DbStringToString(dataRowView["PartNrInw"]);
		}

		public virtual void ReadPartSyZak(DataRowView dataRowView)
		{
			PartSyZak.SY_zakladu_Z = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["PartSyZak"]);
		}

		/// <summary>
		/// PartSyStan and PartSyMod both land in Konto_anal_ on their own members, the same
		/// property name ReadSyDostaw writes.
		/// </summary>
		public virtual void ReadPartSyStan(DataRowView dataRowView)
		{
			PartSyStan.Konto_anal_ = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["PartSyStan"]);
		}

		public virtual void ReadPartSyMod(DataRowView dataRowView)
		{
			PartSyMod.Konto_anal_ = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["PartSyMod"]);
		}

		public virtual void ReadIloCzSklad(DataRowView dataRowView)
		{
			IloCzSklad.NrCzSkl = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["IloCzSklad"]);
		}

		/// <summary>
		/// PrzeTran is a boolean column read the same way as the Wsk flags, into its member's
		/// Tak_Nie_P.
		/// </summary>
		public virtual void ReadPrzeTran(DataRowView dataRowView)
		{
			PrzeTran.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["PrzeTran"]);
		}

		/// <summary>
		/// Koment is stored in the Tresc property of its member through DbStringToString.
		/// </summary>
		public virtual void ReadKoment(DataRowView dataRowView)
		{
			Koment.Tresc = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Koment"]);
		}

		/// <summary>
		/// P1ok and P2ok are the only readers that assign the converted boolean directly on this
		/// class rather than on a member object's property.
		/// </summary>
		public virtual void ReadP1ok(DataRowView dataRowView)
		{
			P1ok = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["P1ok"]);
		}

		public virtual void ReadP2ok(DataRowView dataRowView)
		{
			P2ok = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["P2ok"]);
		}

		/// <summary>
		/// RokDot and McDot follow the same shape as RokProd and MiesProd: two integer columns,
		/// with the year going into Rok and the month into Miesiac.
		/// </summary>
		public virtual void ReadRokDot(DataRowView dataRowView)
		{
			RokDot.Rok = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["RokDot"]);
		}

		public virtual void ReadMcDot(DataRowView dataRowView)
		{
			McDot.Miesiac = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["McDot"]);
		}


		/// <summary>
		/// Truncates toward zero rather than rounding, and boxes the result as int: 2024.9m gives
		/// 2024 and -1.5m gives -1. A decimal outside the int range makes the explicit cast throw
		/// OverflowException, so the failure happens here rather than at the database.
		/// </summary>
		public virtual object PrepareRok(decimal val) 
		{
			return (int)val;
		}

		/// <summary>
		/// The null check catches only a C# null. DBNull.Value is a non-null object and is passed
		/// on to NumberToDecimal. A value that NumberToDecimal turns into 2024.9m ends up as the
		/// int 2024 via the decimal overload.
		/// </summary>
		public virtual object PrepareRok(object val)
		{
			if (val == null) return null;
			return PrepareRok(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// Uses the same truncating cast as PrepareRok, so 12.7m gives 12. No range check here
		/// keeps the month within 1 to 12.
		/// </summary>
		public virtual object PrepareMies(decimal val) 
		{
			return (int)val;
		}

		public virtual object PrepareMies(object val)
		{
			if (val == null) return null;
			return PrepareMies(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// A call written as PrepareSyDok(null) binds to this string overload, because string is a
		/// more specific match than object. It therefore skips the object overload's null check and
		/// passes null straight to StringToDbString.
		/// </summary>
		public virtual object PrepareSyDok(string val) 
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		/// <summary>
		/// The (string) cast is what selects the string overload; without it the call would bind to
		/// this same object overload and recurse. A non-string argument, including DBNull.Value,
		/// makes the cast throw InvalidCastException.
		/// </summary>
		public virtual object PrepareSyDok(object val)
		{
			if (val == null) return null;
			return PrepareSyDok((string)val);
		}

		public virtual object PrepareGrDok(string val) 
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareGrDok(object val)
		{
			if (val == null) return null;
			return PrepareGrDok((string)val);
		}

		public virtual object PrepareSyOper(string val) 
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareSyOper(object val)
		{
			if (val == null) return null;
			return PrepareSyOper((string)val);
		}

		/// <summary>
		/// Document numbers are written as int, and any fractional part is dropped: 15.0m and 15.9m
		/// both give 15.
		/// </summary>
		public virtual object PrepareNRDokumentu(decimal val) 
		{
			return (int)val;
		}

		public virtual object PrepareNRDokumentu(object val)
		{
			if (val == null) return null;
			return PrepareNRDokumentu(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// GrpNum goes out through StringToDbString, as does every string-typed Prepare overload in
		/// this class.
		/// </summary>
		public virtual object PrepareGrpNum(string val) 
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareGrpNum(object val)
		{
			if (val == null) return null;
			return PrepareGrpNum((string)val);
		}

		/// <summary>
		/// RokS uses the same decimal-to-int truncation as PrepareRok, including OverflowException
		/// beyond the int range.
		/// </summary>
		public virtual object PrepareRokS(decimal val) 
		{
			return (int)val;
		}

		public virtual object PrepareRokS(object val)
		{
			if (val == null) return null;
			return PrepareRokS(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// Dates are converted with DateToDbDate. DateTime is a value type, so this overload can
		/// never receive null; null is handled only by the object overload below.
		/// </summary>
		public virtual object PrepareDzSyst(DateTime val) 
		{
			return KMPRuntime.Database.Storage.DateToDbDate(val);
		}

		/// <summary>
		/// Unboxing with (DateTime) requires a boxed DateTime exactly. A string holding a date, or
		/// DBNull.Value, throws InvalidCastException instead of being parsed. The same rule holds
		/// for the DzWyst, DzReal, DzEksl and DzZakup pairs.
		/// </summary>
		public virtual object PrepareDzSyst(object val)
		{
			if (val == null) return null;
			return PrepareDzSyst((DateTime)val);
		}

		public virtual object PrepareDzWyst(DateTime val) 
		{
			return KMPRuntime.Database.Storage.DateToDbDate(val);
		}

		public virtual object PrepareDzWyst(object val)
		{
			if (val == null) return null;
			return PrepareDzWyst((DateTime)val);
		}

		public virtual object PrepareDzReal(DateTime val) 
		{
			return KMPRuntime.Database.Storage.DateToDbDate(val);
		}

		public virtual object PrepareDzReal(object val)
		{
			if (val == null) return null;
			return PrepareDzReal((DateTime)val);
		}

		public virtual object PrepareDzEksl(DateTime val) 
		{
			return KMPRuntime.Database.Storage.DateToDbDate(val);
		}

		public virtual object PrepareDzEksl(object val)
		{
			if (val == null) return null;
			return PrepareDzEksl((DateTime)val);
		}

		public virtual object PrepareDzZakup(DateTime val) 
		{
			return KMPRuntime.Database.Storage.DateToDbDate(val);
		}

		public virtual object PrepareDzZakup(object val)
		{
			if (val == null) return null;
			return PrepareDzZakup((DateTime)val);
		}

		/// <summary>
		/// KRST values become int by truncation. The object overload first converts through
		/// NumberToDecimal, so accepted input ends as an int, or as an OverflowException when it
		/// exceeds the int range.
		/// </summary>
		public virtual object PrepareKRST(decimal val) 
		{
			return (int)val;
		}

		public virtual object PrepareKRST(object val)
		{
			if (val == null) return null;
			return PrepareKRST(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareDSP(string val) 
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareDSP(object val)
		{
			if (val == null) return null;
			return PrepareDSP((string)val);
		}

		public virtual object PrepareNrInw(string val) 
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareNrInw(object val)
		{
			if (val == null) return null;
			return PrepareNrInw((string)val);
		}

		public virtual object PrepareNazwa(string val) 
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareNazwa(object val)
		{
			if (val == null) return null;
			return PrepareNazwa((string)val);
		}

		/// <summary>
		/// SyZak, SyStan and SyMod stay on the integer path, and their decimal overloads drop
		/// fractions, so 7.99m becomes 7.
		/// </summary>
		public virtual object PrepareSyZak(decimal val) 
		{
			return (int)val;
		}

		public virtual object PrepareSyZak(object val)
		{
			if (val == null) return null;
			return PrepareSyZak(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareSyStan(decimal val) 
		{
			return (int)val;
		}

		public virtual object PrepareSyStan(object val)
		{
			if (val == null) return null;
			return PrepareSyStan(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareSyMod(decimal val) 
		{
			return (int)val;
		}

		public virtual object PrepareSyMod(object val)
		{
			if (val == null) return null;
			return PrepareSyMod(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareLiczUmAm(string val) 
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareLiczUmAm(object val)
		{
			if (val == null) return null;
			return PrepareLiczUmAm((string)val);
		}

		public virtual object PrepareRachBilPod(string val) 
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareRachBilPod(object val)
		{
			if (val == null) return null;
			return PrepareRachBilPod((string)val);
		}

		public virtual object PrepareMetodaBil(string val) 
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareMetodaBil(object val)
		{
			if (val == null) return null;
			return PrepareMetodaBil((string)val);
		}

		public virtual object PrepareMetodaPod(string val) 
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareMetodaPod(object val)
		{
			if (val == null) return null;
			return PrepareMetodaPod((string)val);
		}

		/// <summary>
		/// Boolean flags become database bits through BooleanToDbBit. This overload takes a
		/// non-nullable bool, so an absent flag can only be expressed as null through the object
		/// overload.
		/// </summary>
		public virtual object PrepareStopaUstBil(bool val) 
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}

		/// <summary>
		/// The (bool) unbox accepts only a boxed bool. A boxed int 1 or the string "true" throws
		/// InvalidCastException rather than being converted.
		/// </summary>
		public virtual object PrepareStopaUstBil(object val)
		{
			if (val == null) return null;
			return PrepareStopaUstBil((bool)val);
		}

		public virtual object PrepareStopaUstPod(bool val) 
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareStopaUstPod(object val)
		{
			if (val == null) return null;
			return PrepareStopaUstPod((bool)val);
		}

		/// <summary>
		/// Rates such as StopaBil are returned as the same decimal, boxed as decimal, with no
		/// truncation or rounding, so 18.75m stays 18.75m. Only the integer-like fields are cast to
		/// int.
		/// </summary>
		public virtual object PrepareStopaBil(decimal val) 
		{
			return val;
		}

		/// <summary>
		/// A null stays null; any other value is first turned into a decimal by NumberToDecimal and
		/// then returned unchanged.
		/// </summary>
		public virtual object PrepareStopaBil(object val)
		{
			if (val == null) return null;
			return PrepareStopaBil(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareStopaPod(decimal val) 
		{
			return val;
		}

		public virtual object PrepareStopaPod(object val)
		{
			if (val == null) return null;
			return PrepareStopaPod(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareWspPodwBil(decimal val) 
		{
			return val;
		}

		public virtual object PrepareWspPodwBil(object val)
		{
			if (val == null) return null;
			return PrepareWspPodwBil(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareWspPodwPod(decimal val) 
		{
			return val;
		}

		public virtual object PrepareWspPodwPod(object val)
		{
			if (val == null) return null;
			return PrepareWspPodwPod(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareWspSkupNkup(decimal val) 
		{
			return val;
		}

		public virtual object PrepareWspSkupNkup(object val)
		{
			if (val == null) return null;
			return PrepareWspSkupNkup(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// OdpisBmcBil and the flag pairs after it use the same bit conversion and null rule as
		/// StopaUstBil.
		/// </summary>
		public virtual object PrepareOdpisBmcBil(bool val) 
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareOdpisBmcBil(object val)
		{
			if (val == null) return null;
			return PrepareOdpisBmcBil((bool)val);
		}

		public virtual object PrepareOdpisBpcPod(bool val) 
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareOdpisBpcPod(object val)
		{
			if (val == null) return null;
			return PrepareOdpisBpcPod((bool)val);
		}

		public virtual object PrepareBlokadaBil(bool val) 
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareBlokadaBil(object val)
		{
			if (val == null) return null;
			return PrepareBlokadaBil((bool)val);
		}

		public virtual object PrepareBlokadaPod(bool val) 
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareBlokadaPod(object val)
		{
			if (val == null) return null;
			return PrepareBlokadaPod((bool)val);
		}

		public virtual object PrepareSezon(bool val) 
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareSezon(object val)
		{
			if (val == null) return null;
			return PrepareSezon((bool)val);
		}

		/// <summary>
		/// MiesSezon is string-valued, unlike the integer month fields, so it goes through
		/// StringToDbString and is never truncated.
		/// </summary>
		public virtual object PrepareMiesSezon(string val) 
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareMiesSezon(object val)
		{
			if (val == null) return null;
			return PrepareMiesSezon((string)val);
		}

		/// <summary>
		/// OdpisBil, OdpisPod, WPBrutto and the Um and Am pairs that follow are all decimal
		/// pass-throughs, so the value written keeps its full scale.
		/// </summary>
		public virtual object PrepareOdpisBil(decimal val) 
		{
			return val;
		}

		public virtual object PrepareOdpisBil(object val)
		{
			if (val == null) return null;
			return PrepareOdpisBil(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareOdpisPod(decimal val) 
		{
			return val;
		}

		public virtual object PrepareOdpisPod(object val)
		{
			if (val == null) return null;
			return PrepareOdpisPod(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareWPBrutto(decimal val) 
		{
			return val;
		}

		public virtual object PrepareWPBrutto(object val)
		{
			if (val == null) return null;
			return PrepareWPBrutto(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// This is the write-side partner of ReadUmPrzych. The decimal is returned as is here,
		/// while ReadUmPrzych converts the stored column back into UmPrzych.S_Kwota through
		/// DbNumberToDecimal.
		/// </summary>
		public virtual object PrepareUmPrzych(decimal val) 
		{
			return val;
		}

		public virtual object PrepareUmPrzych(object val)
		{
			if (val == null) return null;
			return PrepareUmPrzych(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareUmRozch(decimal val) 
		{
			return val;
		}

		public virtual object PrepareUmRozch(object val)
		{
			if (val == null) return null;
			return PrepareUmRozch(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareUmBiez(decimal val) 
		{
			return val;
		}

		public virtual object PrepareUmBiez(object val)
		{
			if (val == null) return null;
			return PrepareUmBiez(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareUmKor(decimal val) 
		{
			return val;
		}

		public virtual object PrepareUmKor(object val)
		{
			if (val == null) return null;
			return PrepareUmKor(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareUmNarast(decimal val) 
		{
			return val;
		}

		public virtual object PrepareUmNarast(object val)
		{
			if (val == null) return null;
			return PrepareUmNarast(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmBilBiez(decimal val) 
		{
			return val;
		}

		public virtual object PrepareAmBilBiez(object val)
		{
			if (val == null) return null;
			return PrepareAmBilBiez(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmBilKor(decimal val) 
		{
			return val;
		}

		public virtual object PrepareAmBilKor(object val)
		{
			if (val == null) return null;
			return PrepareAmBilKor(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmPodBiez(decimal val) 
		{
			return val;
		}

		public virtual object PrepareAmPodBiez(object val)
		{
			if (val == null) return null;
			return PrepareAmPodBiez(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmPodKor(decimal val) 
		{
			return val;
		}

		public virtual object PrepareAmPodKor(object val)
		{
			if (val == null) return null;
			return PrepareAmPodKor(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmNKUP(decimal val) 
		{
			return val;
		}

		public virtual object PrepareAmNKUP(object val)
		{
			if (val == null) return null;
			return PrepareAmNKUP(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareDotacjaNKUP(decimal val) 
		{
			return val;
		}

		public virtual object PrepareDotacjaNKUP(object val)
		{
			if (val == null) return null;
			return PrepareDotacjaNKUP(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareUlgaInw(decimal val) 
		{
			return val;
		}

		public virtual object PrepareUlgaInw(object val)
		{
			if (val == null) return null;
			return PrepareUlgaInw(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		public virtual object PrepareWarUlepsz(decimal val) 
		{
			return val;
		}

		public virtual object PrepareWarUlepsz(object val)
		{
			if (val == null) return null;
			return PrepareWarUlepsz(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// Sy dictionary values are written as strings, matching ReadSyRoMaj's use of
		/// DbStringToString when reading.
		/// </summary>
		public virtual object PrepareSyRoMaj(string val) 
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareSyRoMaj(object val)
		{
			if (val == null) return null;
			return PrepareSyRoMaj((string)val);
		}

		public virtual object PrepareSyGrRoMaj(string val) 
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareSyGrRoMaj(object val)
		{
			if (val == null) return null;
			return PrepareSyGrRoMaj((string)val);
		}

		public virtual object PrepareSyGoWy(string val) 
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareSyGoWy(object val)
		{
			if (val == null) return null;
			return PrepareSyGoWy((string)val);
		}

		public virtual object PrepareSyDotac(string val) 
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareSyDotac(object val)
		{
			if (val == null) return null;
			return PrepareSyDotac((string)val);
		}

		public virtual object PrepareSyRodzDz(string val) 
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareSyRodzDz(object val)
		{
			if (val == null) return null;
			return PrepareSyRodzDz((string)val);
		}

		public virtual object PrepareSyRodzWNP(string val) 
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareSyRodzWNP(object val)
		{
			if (val == null) return null;
			return PrepareSyRodzWNP((string)val);
		}

		public virtual object PrepareSyGrWNP(string val) 
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareSyGrWNP(object val)
		{
			if (val == null) return null;
			return PrepareSyGrWNP((string)val);
		}

		public virtual object PrepareSyTyp(string val) 
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}

		public virtual object PrepareSyTyp(object val)
		{
			if (val == null) return null;
			return PrepareSyTyp((string)val);
		}

		/// <summary>
		/// SyDostaw is written as an int with any fraction truncated. This fits ReadSyDostaw using
		/// DbIntegerToInt, unlike the string-valued Sy fields just above.
		/// </summary>
		public virtual object PrepareSyDostaw(decimal val) 
		{
			return (int)val;
		}

		public virtual object PrepareSyDostaw(object val)
		{
			if (val == null) return null;
			return PrepareSyDostaw(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// The Wsk flags are written through BooleanToDbBit and read back through DbBoolToBoolean
		/// in the matching Read methods, so both directions must agree on the column's bit type.
		/// </summary>
		public virtual object PrepareWskPrzychCa(bool val) 
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareWskPrzychCa(object val)
		{
			if (val == null) return null;
			return PrepareWskPrzychCa((bool)val);
		}

		public virtual object PrepareWskPrzychCz(bool val) 
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareWskPrzychCz(object val)
		{
			if (val == null) return null;
			return PrepareWskPrzychCz((bool)val);
		}

		public virtual object PrepareWskRozchCa(bool val) 
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareWskRozchCa(object val)
		{
			if (val == null) return null;
			return PrepareWskRozchCa((bool)val);
		}

		public virtual object PrepareWskRozchCz(bool val) 
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareWskRozchCz(object val)
		{
			if (val == null) return null;
			return PrepareWskRozchCz((bool)val);
		}

		public virtual object PrepareWskPrzerzutu(bool val) 
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareWskPrzerzutu(object val)
		{
			if (val == null) return null;
			return PrepareWskPrzerzutu((bool)val);
		}

		public virtual object PrepareWskLaczenia(bool val) 
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareWskLaczenia(object val)
		{
			if (val == null) return null;
			return PrepareWskLaczenia((bool)val);
		}

		public virtual object PrepareWskPodzialu(bool val) 
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareWskPodzialu(object val)
		{
			if (val == null) return null;
			return PrepareWskPodzialu((bool)val);
		}

		public virtual object PrepareWskZmianKRST(bool val) 
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareWskZmianKRST(object val)
		{
			if (val == null) return null;
			return PrepareWskZmianKRST((bool)val);
		}

		public virtual object PrepareWskUzywania(bool val) 
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareWskUzywania(object val)
		{
			if (val == null) return null;
			return PrepareWskUzywania((bool)val);
		}

		public virtual object PrepareWskUlepszania(bool val) 
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}

		/// <summary>
		/// As in every object overload here, null returns before the cast, so passing null means no
		/// value and never triggers the bool unbox.
		/// </summary>
		public virtual object PrepareWskUlepszania(object val)
		{
			if (val == null) return null;
			return PrepareWskUlepszania((bool)val);
		}
	}
}
