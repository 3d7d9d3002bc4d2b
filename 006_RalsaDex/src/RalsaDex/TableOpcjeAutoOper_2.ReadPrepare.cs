/*
 * Copies one options record between a data row and the class's members, and turns member values
 * into values ready to be sent to the database. Each Read method takes a System.Data.DataRowView
 * and reads one column. The column name is the member name with its underscores removed. A Storage
 * helper converts the raw cell, and the result goes into a plain member or into a property of a
 * holder member. The Prepare methods come in pairs: an object overload returns null for null and
 * otherwise converts its argument, then hands off to a typed overload that does the actual
 * conversion. Every method is public and virtual, so a subclass can change how one column is
 * handled without touching the others.
 */
using System;
using KMPRuntime;
using KMPRuntime.Database;

namespace RalsaDex{
	public partial class TableOpcjeAutoOper_2 : ISqlTable{
		#region Reads
		/// <summary>
		/// The column literal is the member name without underscores, so IloMiesPodWNP_Do_1 reads
		/// IloMiesPodWNPDo1. Renaming a member does not rename its column. If the literal names a
		/// column that is not in the row view, the DataRowView indexer throws instead of returning
		/// a default.
		/// </summary>
		public virtual void ReadIloMiesPodWNP_Do_1(System.Data.DataRowView dataRowView)	{
			// Only S_Procent of IloMiesPodWNP_Do_1 is assigned; the holder member itself is not
			// replaced by this read.
			IloMiesPodWNP_Do_1.S_Procent  = Storage.DbNumberToDecimal(dataRowView["IloMiesPodWNPDo1"]);
		}
		/// <summary>
		/// Mod columns are read as booleans through Storage.DbBoolToBoolean into Tak_Nie_P, the
		/// property every *_Mod holder in this file uses. The *_Mod preparers further down send
		/// such flags out through BooleanToDbBit.
		/// </summary>
		public virtual void ReadIloMiesPodMod(System.Data.DataRowView dataRowView)	{
			IloMiesPodMod.Tak_Nie_P  = Storage.DbBoolToBoolean(dataRowView["IloMiesPodMod"]);
		}
		public virtual void ReadIloMiesPodWNP_2(System.Data.DataRowView dataRowView)	{
			IloMiesPodWNP_2.S_Procent  = Storage.DbNumberToDecimal(dataRowView["IloMiesPodWNP2"]);
		}
		/// <summary>
		/// WspPodwBil, WspPodwPod and WspSkupNkup each come as four reads of the same shape. Od_1,
		/// Do_1 and _2 are decimals stored in S_Procent, and Mod is a boolean stored in Tak_Nie_P.
		/// A group of this kind needs all four methods and four matching column literals.
		/// </summary>
		public virtual void ReadWspPodwBil_Od_1(System.Data.DataRowView dataRowView)	{
			WspPodwBil_Od_1.S_Procent  = Storage.DbNumberToDecimal(dataRowView["WspPodwBilOd1"]);
		}
		public virtual void ReadWspPodwBil_Do_1(System.Data.DataRowView dataRowView)	{
			WspPodwBil_Do_1.S_Procent  = Storage.DbNumberToDecimal(dataRowView["WspPodwBilDo1"]);
		}
		public virtual void ReadWspPodwBil_Mod(System.Data.DataRowView dataRowView)	{
			WspPodwBil_Mod.Tak_Nie_P  = Storage.DbBoolToBoolean(dataRowView["WspPodwBilMod"]);
		}
		public virtual void ReadWspPodwBil_2(System.Data.DataRowView dataRowView)	{
			WspPodwBil_2.S_Procent  = Storage.DbNumberToDecimal(dataRowView["WspPodwBil2"]);
		}
		public virtual void ReadWspPodwPod_Od_1(System.Data.DataRowView dataRowView)	{
			WspPodwPod_Od_1.S_Procent  = Storage.DbNumberToDecimal(dataRowView["WspPodwPodOd1"]);
		}
		public virtual void ReadWspPodwPod_Do_1(System.Data.DataRowView dataRowView)	{
			WspPodwPod_Do_1.S_Procent  = Storage.DbNumberToDecimal(dataRowView["WspPodwPodDo1"]);
		}
		public virtual void ReadWspPodwPod_Mod(System.Data.DataRowView dataRowView)	{
			WspPodwPod_Mod.Tak_Nie_P  = Storage.DbBoolToBoolean(dataRowView["WspPodwPodMod"]);
		}
		public virtual void ReadWspPodwPod_2(System.Data.DataRowView dataRowView)	{
			WspPodwPod_2.S_Procent  = Storage.DbNumberToDecimal(dataRowView["WspPodwPod2"]);
		}
		public virtual void ReadWspSkupNkup_Od_1(System.Data.DataRowView dataRowView)	{
			WspSkupNkup_Od_1.S_Procent  = Storage.DbNumberToDecimal(dataRowView["WspSkupNkupOd1"]);
		}
		public virtual void ReadWspSkupNkup_Do_1(System.Data.DataRowView dataRowView)	{
			WspSkupNkup_Do_1.S_Procent  = Storage.DbNumberToDecimal(dataRowView["WspSkupNkupDo1"]);
		}
		public virtual void ReadWspSkupNkup_Mod(System.Data.DataRowView dataRowView)	{
			WspSkupNkup_Mod.Tak_Nie_P  = Storage.DbBoolToBoolean(dataRowView["WspSkupNkupMod"]);
		}
		public virtual void ReadWspSkupNkup_2(System.Data.DataRowView dataRowView)	{
			WspSkupNkup_2.S_Procent  = Storage.DbNumberToDecimal(dataRowView["WspSkupNkup2"]);
		}

		/// <summary>
		/// The OdpisBMC and Blokada reads each fill a single boolean _2 holder through Tak_Nie_P.
		/// </summary>
		public virtual void ReadOdpisBMCBil_2(System.Data.DataRowView dataRowView)	{
			OdpisBMCBil_2.Tak_Nie_P  = Storage.DbBoolToBoolean(dataRowView["OdpisBMCBil2"]);
		}
		public virtual void ReadOdpisBMCPod_2(System.Data.DataRowView dataRowView)	{
			OdpisBMCPod_2.Tak_Nie_P  = Storage.DbBoolToBoolean(dataRowView["OdpisBMCPod2"]);
		}
		public virtual void ReadBlokadaBil_2(System.Data.DataRowView dataRowView)	{
			BlokadaBil_2.Tak_Nie_P  = Storage.DbBoolToBoolean(dataRowView["BlokadaBil2"]);
		}
		public virtual void ReadBlokadaPod_2(System.Data.DataRowView dataRowView)	{
			BlokadaPod_2.Tak_Nie_P  = Storage.DbBoolToBoolean(dataRowView["BlokadaPod2"]);
		}
		/// <summary>
		/// Sezon_1 and Sezon_2 get the DbStringToString result assigned directly, with no holder,
		/// while Sezon_Mod keeps its flag inside a holder.
		/// </summary>
		public virtual void ReadSezon_1(System.Data.DataRowView dataRowView)	{
			Sezon_1 = Storage.DbStringToString(dataRowView["Sezon1"]);
		}
		public virtual void ReadSezon_Mod(System.Data.DataRowView dataRowView)	{
			Sezon_Mod.Tak_Nie_P  = Storage.DbBoolToBoolean(dataRowView["SezonMod"]);
		}
		public virtual void ReadSezon_2(System.Data.DataRowView dataRowView)	{
			Sezon_2 = Storage.DbStringToString(dataRowView["Sezon2"]);
		}
		/// <summary>
		/// SyDotac values are read as strings through DbStringToString into SySlownik, unlike the
		/// decimal-based Wsp groups above.
		/// </summary>
		public virtual void ReadSyDotac_Od_1(System.Data.DataRowView dataRowView)	{
			SyDotac_Od_1.SySlownik  = Storage.DbStringToString(dataRowView["SyDotacOd1"]);
		}
		public virtual void ReadSyDotac_Do_1(System.Data.DataRowView dataRowView)	{
			SyDotac_Do_1.SySlownik  = Storage.DbStringToString(dataRowView["SyDotacDo1"]);
		}
		public virtual void ReadSyDotac_Mod(System.Data.DataRowView dataRowView)	{
			SyDotac_Mod.Tak_Nie_P  = Storage.DbBoolToBoolean(dataRowView["SyDotacMod"]);
		}
		public virtual void ReadSyDotac_2(System.Data.DataRowView dataRowView)	{
			SyDotac_2.SySlownik  = Storage.DbStringToString(dataRowView["SyDotac2"]);
		}
		/// <summary>
		/// IloCzSkl_1 and IloCzSkl_2 are integers read through Storage.DbIntegerToInt into NrCzSkl.
		/// </summary>
		public virtual void ReadIloCzSkl_1(System.Data.DataRowView dataRowView)	{
			IloCzSkl_1.NrCzSkl  = Storage.DbIntegerToInt(dataRowView["IloCzSkl1"]);
		}
		public virtual void ReadIloCzSkl_2(System.Data.DataRowView dataRowView)	{
			IloCzSkl_2.NrCzSkl  = Storage.DbIntegerToInt(dataRowView["IloCzSkl2"]);
		}
		/// <summary>
		/// This group reads the columns RokMiesProdOd1, RokMiesProdDo2, RokMiesProdMod and
		/// RokMiesProd2, with the suffixes exactly as written. The three string values are assigned
		/// straight to members, and only the Mod flag goes into a holder.
		/// </summary>
		public virtual void ReadRokMiesProd_Od_1(System.Data.DataRowView dataRowView)	{
			RokMiesProd_Od_1 = Storage.DbStringToString(dataRowView["RokMiesProdOd1"]);
		}
		public virtual void ReadRokMiesProd_Do_2(System.Data.DataRowView dataRowView)	{
			RokMiesProd_Do_2 = Storage.DbStringToString(dataRowView["RokMiesProdDo2"]);
		}
		public virtual void ReadRokMiesProd_Mod(System.Data.DataRowView dataRowView)	{
			RokMiesProd_Mod.Tak_Nie_P  = Storage.DbBoolToBoolean(dataRowView["RokMiesProdMod"]);
		}
		public virtual void ReadRokMiesProd_2(System.Data.DataRowView dataRowView)	{
			RokMiesProd_2 = Storage.DbStringToString(dataRowView["RokMiesProd2"]);
		}
		/// <summary>
		/// Year and month for each side sit in separate columns and separate holders, Rok_Dot_n.Rok
		/// and MiesDot_n.Miesiac, and both are read as integers. One read does not touch the other,
		/// so a full year and month pair needs both calls.
		/// </summary>
		public virtual void ReadRok_Dot_1(System.Data.DataRowView dataRowView)	{
			Rok_Dot_1.Rok  = Storage.DbIntegerToInt(dataRowView["RokDot1"]);
		}
		public virtual void ReadMiesDot_1(System.Data.DataRowView dataRowView)	{
			MiesDot_1.Miesiac  = Storage.DbIntegerToInt(dataRowView["MiesDot1"]);
		}
		public virtual void ReadRok_Dot_2(System.Data.DataRowView dataRowView)	{
			Rok_Dot_2.Rok  = Storage.DbIntegerToInt(dataRowView["RokDot2"]);
		}
		public virtual void ReadMiesDot_2(System.Data.DataRowView dataRowView)	{
			MiesDot_2.Miesiac  = Storage.DbIntegerToInt(dataRowView["MiesDot2"]);
		}
		/// <summary>
		/// IloDok is assigned directly; whatever DbIntegerToInt returns for the cell is what the
		/// member holds.
		/// </summary>
		public virtual void ReadIloDok(System.Data.DataRowView dataRowView)	{
			IloDok = Storage.DbIntegerToInt(dataRowView["IloDok"]);
		}
		/// <summary>
		/// WEdycji is read as a string into the Operator property of its holder.
		/// </summary>
		public virtual void ReadWEdycji(System.Data.DataRowView dataRowView)	{
			WEdycji.Operator  = Storage.DbStringToString(dataRowView["WEdycji"]);
		}
		/// <summary>
		/// WBrutto_od and WBrutto_do go into S_Kwota rather than S_Procent. Their column literals,
		/// WBruttood and WBruttodo, keep the lower-case od and do of the member names.
		/// </summary>
		public virtual void ReadWBrutto_od(System.Data.DataRowView dataRowView)	{
			WBrutto_od.S_Kwota  = Storage.DbNumberToDecimal(dataRowView["WBruttood"]);
		}
		public virtual void ReadWBrutto_do(System.Data.DataRowView dataRowView)	{
			WBrutto_do.S_Kwota  = Storage.DbNumberToDecimal(dataRowView["WBruttodo"]);
		}
		#endregion
		#region Prepares
		/// <summary>
		/// The explicit decimal-to-int cast drops any fraction toward zero and throws
		/// OverflowException outside the int range. For example, 2024.7m becomes 2024, -3.9m
		/// becomes -3, and 3000000000m throws.
		/// </summary>
		public virtual object PrepareRok(decimal val){
			return (int)val;
		}
		/// <summary>
		/// A C# null returns null at once. Any other value, DBNull.Value included, goes to
		/// NumberToDecimal. The decimal overload is then chosen because the argument's static type
		/// is decimal, so the call does not come back here.
		/// </summary>
		public virtual object PrepareRok(object val){
			if(val == null) {
				return null;
			}
			return PrepareRok(val.NumberToDecimal());
		}
		public virtual object PrepareMies(decimal val){
			return (int)val;
		}
		public virtual object PrepareMies(object val){
			if(val == null) {
				return null;
			}
			return PrepareMies(val.NumberToDecimal());
		}
		/// <summary>
		/// NrOpcji follows the same truncating path as Rok, so 7.0m is sent as the int 7.
		/// </summary>
		public virtual object PrepareNrOpcji(decimal val){
			return (int)val;
		}
		public virtual object PrepareNrOpcji(object val){
			if(val == null) {
				return null;
			}
			return PrepareNrOpcji(val.NumberToDecimal());
		}
		/// <summary>
		/// Every boolean preparer in this file sends its value out through the BooleanToDbBit
		/// extension, so the bit form of all these flags depends on that one helper.
		/// </summary>
		public virtual object PrepareST(bool val){
			return val.BooleanToDbBit();
		}
		/// <summary>
		/// The (bool) cast only unboxes a boxed bool. A boxed int, a string such as "true", or
		/// DBNull.Value throws InvalidCastException here rather than being converted.
		/// </summary>
		public virtual object PrepareST(object val){
			if(val == null) {
				return null;
			}
			return PrepareST((bool)val);
		}
		public virtual object PrepareWNP(bool val){
			return val.BooleanToDbBit();
		}
		public virtual object PrepareWNP(object val){
			if(val == null) {
				return null;
			}
			return PrepareWNP((bool)val);
		}
		public virtual object PreparePrzychody(bool val){
			return val.BooleanToDbBit();
		}
		public virtual object PreparePrzychody(object val){
			if(val == null) {
				return null;
			}
			return PreparePrzychody((bool)val);
		}
		/// <summary>
		/// Strings go through Storage.StringToDbString without a null check of their own. A call
		/// written as PrepareSyDok_1(null) binds to this string overload, because string is a
		/// better match than object, so the null check in the object overload is skipped.
		/// </summary>
		public virtual object PrepareSyDok_1(string val){
			return Storage.StringToDbString(val);
		}
		/// <summary>
		/// After the null check, the (string) cast lets only real strings through; any other type
		/// throws InvalidCastException. If the string overload were removed, this call would bind
		/// back to itself and recurse until the stack overflows.
		/// </summary>
		public virtual object PrepareSyDok_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyDok_1((string)val);
		}
		public virtual object PrepareSyDok_2(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyDok_2(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyDok_2((string)val);
		}
		/// <summary>
		/// Document numbers are truncated the same way as Rok, so 15.99m is stored as 15.
		/// </summary>
		public virtual object PrepareNrDok_1(decimal val){
			return (int)val;
		}
		public virtual object PrepareNrDok_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareNrDok_1(val.NumberToDecimal());
		}
		public virtual object PrepareNrDok_2(decimal val){
			return (int)val;
		}
		public virtual object PrepareNrDok_2(object val){
			if(val == null) {
				return null;
			}
			return PrepareNrDok_2(val.NumberToDecimal());
		}
		public virtual object PrepareNrDok_End_1(decimal val){
			return (int)val;
		}
		public virtual object PrepareNrDok_End_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareNrDok_End_1(val.NumberToDecimal());
		}
		public virtual object PrepareNrDok_End_2(decimal val){
			return (int)val;
		}
		public virtual object PrepareNrDok_End_2(object val){
			if(val == null) {
				return null;
			}
			return PrepareNrDok_End_2(val.NumberToDecimal());
		}
		/// <summary>
		/// Dates go through the DateToDbInt extension. DzReal and DzEkspl both use it, so every
		/// date value prepared in this file shares one encoding.
		/// </summary>
		public virtual object PrepareDzReal_1(DateTime val){
			return val.DateToDbInt();
		}
		/// <summary>
		/// The (DateTime) unboxing needs a boxed DateTime exactly. A DateTimeOffset or a date
		/// string throws InvalidCastException instead of being parsed.
		/// </summary>
		public virtual object PrepareDzReal_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareDzReal_1((DateTime)val);
		}
		public virtual object PrepareDzReal_2(DateTime val){
			return val.DateToDbInt();
		}
		public virtual object PrepareDzReal_2(object val){
			if(val == null) {
				return null;
			}
			return PrepareDzReal_2((DateTime)val);
		}
		public virtual object PrepareTresc1_1(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareTresc1_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareTresc1_1((string)val);
		}
		public virtual object PrepareTresc1_2(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareTresc1_2(object val){
			if(val == null) {
				return null;
			}
			return PrepareTresc1_2((string)val);
		}
		/// <summary>
		/// KRST bounds and values are truncated to int, so 491.2m gives 491.
		/// </summary>
		public virtual object PrepareKRST_Od_1(decimal val){
			return (int)val;
		}
		public virtual object PrepareKRST_Od_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareKRST_Od_1(val.NumberToDecimal());
		}
		public virtual object PrepareKRST_Do_1(decimal val){
			return (int)val;
		}
		public virtual object PrepareKRST_Do_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareKRST_Do_1(val.NumberToDecimal());
		}
		public virtual object PrepareKRST_2(decimal val){
			return (int)val;
		}
		public virtual object PrepareKRST_2(object val){
			if(val == null) {
				return null;
			}
			return PrepareKRST_2(val.NumberToDecimal());
		}
		public virtual object PrepareDSP_2(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareDSP_2(object val){
			if(val == null) {
				return null;
			}
			return PrepareDSP_2((string)val);
		}
		/// <summary>
		/// The NrInw values, including NrInw_Start_2, stay strings, so no numeric conversion or
		/// range check happens on them here.
		/// </summary>
		public virtual object PrepareNrInw_Od_1(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNrInw_Od_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareNrInw_Od_1((string)val);
		}
		public virtual object PrepareNrInw_Do_1(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNrInw_Do_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareNrInw_Do_1((string)val);
		}
		public virtual object PrepareNrInw_Start_2(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNrInw_Start_2(object val){
			if(val == null) {
				return null;
			}
			return PrepareNrInw_Start_2((string)val);
		}
		/// <summary>
		/// Each Sy* group comes as Od_1, Do_1, Mod and _2 preparers. SyZak, SyStan and SyMod
		/// truncate their three values to int and pass Mod through BooleanToDbBit. SyRoMaj, SyGoWy
		/// and SyRoDz below pass their values on as strings.
		/// </summary>
		public virtual object PrepareSyZak_Od_1(decimal val){
			return (int)val;
		}
		public virtual object PrepareSyZak_Od_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyZak_Od_1(val.NumberToDecimal());
		}
		public virtual object PrepareSyZak_Do_1(decimal val){
			return (int)val;
		}
		public virtual object PrepareSyZak_Do_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyZak_Do_1(val.NumberToDecimal());
		}
		public virtual object PrepareSyZak_Mod(bool val){
			return val.BooleanToDbBit();
		}
		/// <summary>
		/// Like every Mod object overload, this one accepts only a boxed bool once null is ruled
		/// out.
		/// </summary>
		public virtual object PrepareSyZak_Mod(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyZak_Mod((bool)val);
		}
		public virtual object PrepareSyZak_2(decimal val){
			return (int)val;
		}
		public virtual object PrepareSyZak_2(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyZak_2(val.NumberToDecimal());
		}
		public virtual object PrepareSyStan_Od_1(decimal val){
			return (int)val;
		}
		public virtual object PrepareSyStan_Od_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyStan_Od_1(val.NumberToDecimal());
		}
		public virtual object PrepareSyStan_Do_1(decimal val){
			return (int)val;
		}
		public virtual object PrepareSyStan_Do_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyStan_Do_1(val.NumberToDecimal());
		}
		public virtual object PrepareSyStan_Mod(bool val){
			return val.BooleanToDbBit();
		}
		public virtual object PrepareSyStan_Mod(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyStan_Mod((bool)val);
		}
		public virtual object PrepareSyStan_2(decimal val){
			return (int)val;
		}
		public virtual object PrepareSyStan_2(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyStan_2(val.NumberToDecimal());
		}
		public virtual object PrepareSyMod_Od_1(decimal val){
			return (int)val;
		}
		public virtual object PrepareSyMod_Od_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyMod_Od_1(val.NumberToDecimal());
		}
		public virtual object PrepareSyMod_Do_1(decimal val){
			return (int)val;
		}
		public virtual object PrepareSyMod_Do_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyMod_Do_1(val.NumberToDecimal());
		}
		public virtual object PrepareSyMod_Mod(bool val){
			return val.BooleanToDbBit();
		}
		public virtual object PrepareSyMod_Mod(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyMod_Mod((bool)val);
		}
		public virtual object PrepareSyMod_2(decimal val){
			return (int)val;
		}
		public virtual object PrepareSyMod_2(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyMod_2(val.NumberToDecimal());
		}
		public virtual object PrepareSyRoMaj_Od_1(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyRoMaj_Od_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyRoMaj_Od_1((string)val);
		}
		public virtual object PrepareSyRoMaj_Do_1(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyRoMaj_Do_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyRoMaj_Do_1((string)val);
		}
		public virtual object PrepareSyRoMaj_Mod(bool val){
			return val.BooleanToDbBit();
		}
		public virtual object PrepareSyRoMaj_Mod(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyRoMaj_Mod((bool)val);
		}
		public virtual object PrepareSyRoMaj_2(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyRoMaj_2(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyRoMaj_2((string)val);
		}
		public virtual object PrepareSyGoWy_Od_1(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyGoWy_Od_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyGoWy_Od_1((string)val);
		}
		public virtual object PrepareSyGoWy_Do_1(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyGoWy_Do_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyGoWy_Do_1((string)val);
		}
		public virtual object PrepareSyGoWy_Mod(bool val){
			return val.BooleanToDbBit();
		}
		public virtual object PrepareSyGoWy_Mod(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyGoWy_Mod((bool)val);
		}
		public virtual object PrepareSyGoWy_2(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyGoWy_2(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyGoWy_2((string)val);
		}
		public virtual object PrepareSyRoDz_Od_1(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyRoDz_Od_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyRoDz_Od_1((string)val);
		}
		/// <summary>
		/// SyRoDz pairs Od_1 with Do_2 as written, so callers use PrepareSyRoDz_Do_2 for that
		/// value.
		/// </summary>
		public virtual object PrepareSyRoDz_Do_2(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyRoDz_Do_2(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyRoDz_Do_2((string)val);
		}
		public virtual object PrepareSyRoDz_Mod(bool val){
			return val.BooleanToDbBit();
		}
		public virtual object PrepareSyRoDz_Mod(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyRoDz_Mod((bool)val);
		}
		public virtual object PrepareSyRoDz_2(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyRoDz_2(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyRoDz_2((string)val);
		}

		public virtual object PrepareTyp_Od_1(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareTyp_Od_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareTyp_Od_1((string)val);
		}
		/// <summary>
		/// Typ_Od_1_1 uses the same string conversion as Typ_Od_1; the two differ only in name.
		/// </summary>
		public virtual object PrepareTyp_Od_1_1(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareTyp_Od_1_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareTyp_Od_1_1((string)val);
		}
		public virtual object PrepareTyp_Mod(bool val){
			return val.BooleanToDbBit();
		}
		public virtual object PrepareTyp_Mod(object val){
			if(val == null) {
				return null;
			}
			return PrepareTyp_Mod((bool)val);
		}
		public virtual object PrepareTyp_2(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareTyp_2(object val){
			if(val == null) {
				return null;
			}
			return PrepareTyp_2((string)val);
		}
		/// <summary>
		/// The DzEkspl group puts its three date values through DateToDbInt, and its Mod flag uses
		/// the usual bit conversion.
		/// </summary>
		public virtual object PrepareDzEkspl_Od_1(DateTime val){
			return val.DateToDbInt();
		}
		public virtual object PrepareDzEkspl_Od_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareDzEkspl_Od_1((DateTime)val);
		}
		public virtual object PrepareDzEkspl_Do_1(DateTime val){
			return val.DateToDbInt();
		}
		public virtual object PrepareDzEkspl_Do_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareDzEkspl_Do_1((DateTime)val);
		}
		public virtual object PrepareDzEkspl_Mod(bool val){
			return val.BooleanToDbBit();
		}
		public virtual object PrepareDzEkspl_Mod(object val){
			if(val == null) {
				return null;
			}
			return PrepareDzEkspl_Mod((bool)val);
		}
		public virtual object PrepareDzEkspl_2(DateTime val){
			return val.DateToDbInt();
		}
		public virtual object PrepareDzEkspl_2(object val){
			if(val == null) {
				return null;
			}
			return PrepareDzEkspl_2((DateTime)val);
		}
		/// <summary>
		/// Dostawca values, including Dostawca_Od_1_1, are truncated to int like the other numeric
		/// identifiers, so 1203.6m is sent as 1203.
		/// </summary>
		public virtual object PrepareDostawca_Od_1(decimal val){
			return (int)val;
		}
		public virtual object PrepareDostawca_Od_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareDostawca_Od_1(val.NumberToDecimal());
		}
		public virtual object PrepareDostawca_Od_1_1(decimal val){
			return (int)val;
		}
		public virtual object PrepareDostawca_Od_1_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareDostawca_Od_1_1(val.NumberToDecimal());
		}
		public virtual object PrepareDostawca_Mod(bool val){
			return val.BooleanToDbBit();
		}
		public virtual object PrepareDostawca_Mod(object val){
			if(val == null) {
				return null;
			}
			return PrepareDostawca_Mod((bool)val);
		}
		public virtual object PrepareDostawca_2(decimal val){
			return (int)val;
		}
		public virtual object PrepareDostawca_2(object val){
			if(val == null) {
				return null;
			}
			return PrepareDostawca_2(val.NumberToDecimal());
		}
		/// <summary>
		/// SyRodzWNP values, Od_1_1 included, stay strings through StringToDbString.
		/// </summary>
		public virtual object PrepareSyRodzWNP_Od_1(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyRodzWNP_Od_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyRodzWNP_Od_1((string)val);
		}
		public virtual object PrepareSyRodzWNP_Od_1_1(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyRodzWNP_Od_1_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyRodzWNP_Od_1_1((string)val);
		}
		public virtual object PrepareSyRodzWNP_Mod(bool val){
			return val.BooleanToDbBit();
		}
		public virtual object PrepareSyRodzWNP_Mod(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyRodzWNP_Mod((bool)val);
		}
		public virtual object PrepareSyRodzWNP_2(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyRodzWNP_2(object val){
			if(val == null) {
				return null;
			}
			return PrepareSyRodzWNP_2((string)val);
		}
		public virtual object PrepareWPNetto(bool val){
			return val.BooleanToDbBit();
		}
		public virtual object PrepareWPNetto(object val){
			if(val == null) {
				return null;
			}
			return PrepareWPNetto((bool)val);
		}
		/// <summary>
		/// Unlike every other decimal preparer in this file, this one returns the value unchanged,
		/// so a factor such as 1.25m keeps its fraction instead of being truncated to 1.
		/// </summary>
		public virtual object PrepareWPWsp(decimal val){
			return val;
		}
		/// <summary>
		/// After NumberToDecimal, the decimal overload returns the value as it is, without any int
		/// cast.
		/// </summary>
		public virtual object PrepareWPWsp(object val){
			if(val == null) {
				return null;
			}
			return PrepareWPWsp(val.NumberToDecimal());
		}
		public virtual object PrepareUmZero(bool val){
			return val.BooleanToDbBit();
		}
		public virtual object PrepareUmZero(object val){
			if(val == null) {
				return null;
			}
			return PrepareUmZero((bool)val);
		}
		/// <summary>
		/// LiczUmAm1 and LiczUmAm2 have no underscore before the digit, while the flag between them
		/// is LiczUmAm_Mod.
		/// </summary>
		public virtual object PrepareLiczUmAm1(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareLiczUmAm1(object val){
			if(val == null) {
				return null;
			}
			return PrepareLiczUmAm1((string)val);
		}
		public virtual object PrepareLiczUmAm_Mod(bool val){
			return val.BooleanToDbBit();
		}
		public virtual object PrepareLiczUmAm_Mod(object val){
			if(val == null) {
				return null;
			}
			return PrepareLiczUmAm_Mod((bool)val);
		}
		public virtual object PrepareLiczUmAm2(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareLiczUmAm2(object val){
			if(val == null) {
				return null;
			}
			return PrepareLiczUmAm2((string)val);
		}
		/// <summary>
		/// RachBilPod_1 and RachBilPod_2 are strings, and their Mod flag sits between them in the
		/// same shape as the Sy* groups.
		/// </summary>
		public virtual object PrepareRachBilPod_1(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareRachBilPod_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareRachBilPod_1((string)val);
		}
		public virtual object PrepareRachBilPod_Mod(bool val){
			return val.BooleanToDbBit();
		}
		public virtual object PrepareRachBilPod_Mod(object val){
			if(val == null) {
				return null;
			}
			return PrepareRachBilPod_Mod((bool)val);
		}
		public virtual object PrepareRachBilPod_2(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareRachBilPod_2(object val){
			if(val == null) {
				return null;
			}
			return PrepareRachBilPod_2((string)val);
		}
		
		/// <summary>
		/// MetodaBil follows the string, Mod, string pattern of RachBilPod above.
		/// </summary>
		public virtual object PrepareMetodaBil_1(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareMetodaBil_1(object val){
			if(val == null) {
				return null;
			}
			return PrepareMetodaBil_1((string)val);
		}
		public virtual object PrepareMetodaBil_Mod(bool val){
			return val.BooleanToDbBit();
		}
		public virtual object PrepareMetodaBil_Mod(object val){
			if(val == null) {
				return null;
			}
			return PrepareMetodaBil_Mod((bool)val);
		}
		public virtual object PrepareMetodaBil_2(string val){
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareMetodaBil_2(object val){
			if(val == null) {
				return null;
			}
			return PrepareMetodaBil_2((string)val);
		}
		/// <summary>
		/// The string goes to StringToDbString like the MetodaBil preparers above, and a null
		/// string reaches that helper unchecked.
		/// </summary>
		public virtual object PrepareMetodaPod_1(string val){
			return Storage.StringToDbString(val);
		}
		#endregion
	}
}
