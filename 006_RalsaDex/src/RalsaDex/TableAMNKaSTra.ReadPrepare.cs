/*
 * Moves one record of the TableAMNKaSTra table between ADO.NET data and the object's properties,
 * in both directions. Each Read method pulls a single named cell out of a DataRowView, converts it
 * with the KMPDatabase.Storage helper that matches the column's type (number to decimal, integer
 * to long, string, bool or date), and stores the result in the property of the same name. Each
 * Prepare pair works the other way for one column. It turns a value into the object handed to an
 * insert query, as a typed overload plus an object overload that screens out null and then
 * forwards to the typed one. Every member is virtual, so a derived class can change how one column
 * is handled without touching the rest.
 */
using System;
using System.Data;
using KMPDatabase = KMPRuntime.Database;

namespace RalsaDex
{
    public partial class TableAMNKaSTra : KMPDatabase.ISqlTable
    {
//COLUMNBASESETTERS_{{{2
		public virtual void ReadWPBORR(DataRowView dataRowView)
			{ WPBORR = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["WPBORR"]); }
		/// <summary>
		/// Every Read method has this shape. The string key must match the column name in the view,
		/// because DataRowView's string indexer looks the column up by name and throws
		/// ArgumentException when nothing matches. Renaming a database column therefore means
		/// changing the key here as well as the property. Each column from WPBORR down to
		/// UlgaInwRozCzMM is read through DbNumberToDecimal, so those properties are all decimals.
		/// </summary>
		public virtual void ReadWPPrzychRR(DataRowView dataRowView)
			{ WPPrzychRR = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["WPPrzychRR"]); }
		public virtual void ReadWPRozOgRR(DataRowView dataRowView)
			{ WPRozOgRR = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["WPRozOgRR"]); }
		public virtual void ReadWPRozCzRR(DataRowView dataRowView)
			{ WPRozCzRR = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["WPRozCzRR"]); }
		public virtual void ReadWPBrutto(DataRowView dataRowView)
			{ WPBrutto = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["WPBrutto"]); }
		public virtual void ReadUmBORR(DataRowView dataRowView)
			{ UmBORR = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["UmBORR"]); }
		public virtual void ReadUmPrzychRR(DataRowView dataRowView)
			{ UmPrzychRR = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["UmPrzychRR"]); }
		public virtual void ReadUmRozOgRR(DataRowView dataRowView)
			{ UmRozOgRR = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["UmRozOgRR"]); }
		public virtual void ReadUmRozCzRR(DataRowView dataRowView)
			{ UmRozCzRR = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["UmRozCzRR"]); }
		public virtual void ReadUmBiezRR(DataRowView dataRowView)
			{ UmBiezRR = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["UmBiezRR"]); }
		public virtual void ReadUmKorRR(DataRowView dataRowView)
			{ UmKorRR = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["UmKorRR"]); }
		public virtual void ReadUmNarast(DataRowView dataRowView)
			{ UmNarast = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["UmNarast"]); }
		/// <summary>
		/// The MM columns are read with the same decimal helper as the RR columns above. Each is a
		/// separate cell, and nothing in this method derives one value from another.
		/// </summary>
		public virtual void ReadWPBOMM(DataRowView dataRowView)
			{ WPBOMM = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["WPBOMM"]); }
		public virtual void ReadWPPrzychMM(DataRowView dataRowView)
			{ WPPrzychMM = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["WPPrzychMM"]); }
		public virtual void ReadWPRozOgMM(DataRowView dataRowView)
			{ WPRozOgMM = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["WPRozOgMM"]); }
		public virtual void ReadWPRozCzMM(DataRowView dataRowView)
			{ WPRozCzMM = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["WPRozCzMM"]); }
		public virtual void ReadUmBOMM(DataRowView dataRowView)
			{ UmBOMM = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["UmBOMM"]); }
		public virtual void ReadUmPrzychMM(DataRowView dataRowView)
			{ UmPrzychMM = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["UmPrzychMM"]); }
		public virtual void ReadUmRozOgMM(DataRowView dataRowView)
			{ UmRozOgMM = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["UmRozOgMM"]); }
		public virtual void ReadUmRozCzMM(DataRowView dataRowView)
			{ UmRozCzMM = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["UmRozCzMM"]); }
		public virtual void ReadUmBiezMM(DataRowView dataRowView)
			{ UmBiezMM = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["UmBiezMM"]); }
		public virtual void ReadUmKorMM(DataRowView dataRowView)
			{ UmKorMM = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["UmKorMM"]); }
		/// <summary>
		/// The AmBil and AmPod columns come in matching RR and MM sets. Each method still reads
		/// only its own cell and sets only its own property, so one cell can be overridden without
		/// the others.
		/// </summary>
		public virtual void ReadAmBilBORR(DataRowView dataRowView)
			{ AmBilBORR = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["AmBilBORR"]); }
		public virtual void ReadAmBilBiezRR(DataRowView dataRowView)
			{ AmBilBiezRR = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["AmBilBiezRR"]); }
		public virtual void ReadAmBilKorRR(DataRowView dataRowView)
			{ AmBilKorRR = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["AmBilKorRR"]); }
		public virtual void ReadAmBilRozCzRR(DataRowView dataRowView)
			{ AmBilRozCzRR = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["AmBilRozCzRR"]); }
		public virtual void ReadAmPodBORR(DataRowView dataRowView)
			{ AmPodBORR = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["AmPodBORR"]); }
		public virtual void ReadAmPodBiezRR(DataRowView dataRowView)
			{ AmPodBiezRR = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["AmPodBiezRR"]); }
		public virtual void ReadAmPodKorRR(DataRowView dataRowView)
			{ AmPodKorRR = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["AmPodKorRR"]); }
		public virtual void ReadAmPodRozCzRR(DataRowView dataRowView)
			{ AmPodRozCzRR = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["AmPodRozCzRR"]); }
		public virtual void ReadAmBilBOMM(DataRowView dataRowView)
			{ AmBilBOMM = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["AmBilBOMM"]); }
		public virtual void ReadAmBilBiezMM(DataRowView dataRowView)
			{ AmBilBiezMM = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["AmBilBiezMM"]); }
		public virtual void ReadAmBilKorMM(DataRowView dataRowView)
			{ AmBilKorMM = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["AmBilKorMM"]); }
		public virtual void ReadAmBilRozCzMM(DataRowView dataRowView)
			{ AmBilRozCzMM = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["AmBilRozCzMM"]); }
		public virtual void ReadAmPodBOMM(DataRowView dataRowView)
			{ AmPodBOMM = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["AmPodBOMM"]); }
		public virtual void ReadAmPodBiezMM(DataRowView dataRowView)
			{ AmPodBiezMM = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["AmPodBiezMM"]); }
		public virtual void ReadAmPodKorMM(DataRowView dataRowView)
			{ AmPodKorMM = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["AmPodKorMM"]); }
		public virtual void ReadAmPodRozCzMM(DataRowView dataRowView)
			{ AmPodRozCzMM = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["AmPodRozCzMM"]); }
		/// <summary>
		/// The NKUP columns are read as decimals like their neighbours. The helper is the same
		/// whatever the column's prefix.
		/// </summary>
		public virtual void ReadAmNKUPRR(DataRowView dataRowView)
			{ AmNKUPRR = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["AmNKUPRR"]); }
		public virtual void ReadAmNKUPMM(DataRowView dataRowView)
			{ AmNKUPMM = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["AmNKUPMM"]); }
		public virtual void ReadAmBilNarast(DataRowView dataRowView)
			{ AmBilNarast = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["AmBilNarast"]); }
		public virtual void ReadAmPodNarast(DataRowView dataRowView)
			{ AmPodNarast = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["AmPodNarast"]); }
		/// <summary>
		/// The Dotac columns come as a Narast, RR and MM set plus RozCz RR and MM entries, all
		/// decimal.
		/// </summary>
		public virtual void ReadDotacNKUPNarast(DataRowView dataRowView)
			{ DotacNKUPNarast = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["DotacNKUPNarast"]); }
		public virtual void ReadDotacNKUPRR(DataRowView dataRowView)
			{ DotacNKUPRR = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["DotacNKUPRR"]); }
		public virtual void ReadDotacNKUPMM(DataRowView dataRowView)
			{ DotacNKUPMM = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["DotacNKUPMM"]); }
		public virtual void ReadDotacNRozCzRR(DataRowView dataRowView)
			{ DotacNRozCzRR = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["DotacNRozCzRR"]); }
		public virtual void ReadDotacNRozCzMM(DataRowView dataRowView)
			{ DotacNRozCzMM = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["DotacNRozCzMM"]); }
		/// <summary>
		/// The UlgaInw columns follow the same decimal pattern as the Dotac columns just above.
		/// </summary>
		public virtual void ReadUlgaInwNarast(DataRowView dataRowView)
			{ UlgaInwNarast = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["UlgaInwNarast"]); }
		public virtual void ReadUlgaInwRR(DataRowView dataRowView)
			{ UlgaInwRR = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["UlgaInwRR"]); }
		public virtual void ReadUlgaInwMM(DataRowView dataRowView)
			{ UlgaInwMM = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["UlgaInwMM"]); }
		public virtual void ReadUlgaInwRozCzRR(DataRowView dataRowView)
			{ UlgaInwRozCzRR = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["UlgaInwRozCzRR"]); }
		public virtual void ReadUlgaInwRozCzMM(DataRowView dataRowView)
			{ UlgaInwRozCzMM = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["UlgaInwRozCzMM"]); }
		/// <summary>
		/// From here the helper changes with the column's stored type. DbStringToString serves text
		/// cells, DbIntegerToLong whole numbers and DbBoolToBoolean the flags. When a column's type
		/// changes in the database, the helper chosen for it here has to change with it.
		/// </summary>
		public virtual void ReadSyRoMaj(DataRowView dataRowView)
			{ SyRoMaj = KMPDatabase.Storage.DbStringToString(dataRowView["SyRoMaj"]); }
		public virtual void ReadSyGrRoMaj(DataRowView dataRowView)
			{ SyGrRoMaj = KMPDatabase.Storage.DbStringToString(dataRowView["SyGrRoMaj"]); }
		public virtual void ReadSyGoWy(DataRowView dataRowView)
			{ SyGoWy = KMPDatabase.Storage.DbStringToString(dataRowView["SyGoWy"]); }
		public virtual void ReadSyRodzDz(DataRowView dataRowView)
			{ SyRodzDz = KMPDatabase.Storage.DbStringToString(dataRowView["SyRodzDz"]); }
		/// <summary>
		/// SumaIloCzSkl is read as a string, while IloCzSkl further down is read as a long. The two
		/// properties do not share a type.
		/// </summary>
		public virtual void ReadSumaIloCzSkl(DataRowView dataRowView)
			{ SumaIloCzSkl = KMPDatabase.Storage.DbStringToString(dataRowView["SumaIloCzSkl"]); }
		public virtual void ReadSyGrWNP(DataRowView dataRowView)
			{ SyGrWNP = KMPDatabase.Storage.DbStringToString(dataRowView["SyGrWNP"]); }
		/// <summary>
		/// SyDost is read through DbIntegerToLong, unlike the Sy columns around it, which are
		/// strings. Its property therefore holds a long.
		/// </summary>
		public virtual void ReadSyDost(DataRowView dataRowView)
			{ SyDost = KMPDatabase.Storage.DbIntegerToLong(dataRowView["SyDost"]); }
		public virtual void ReadSyDotacji(DataRowView dataRowView)
			{ SyDotacji = KMPDatabase.Storage.DbStringToString(dataRowView["SyDotacji"]); }
		/// <summary>
		/// The Wsk columns, and WspPrzeceny among them, all go through DbBoolToBoolean, so each of
		/// these properties is a plain bool.
		/// </summary>
		public virtual void ReadWskRozchCa(DataRowView dataRowView)
			{ WskRozchCa = KMPDatabase.Storage.DbBoolToBoolean(dataRowView["WskRozchCa"]); }
		public virtual void ReadWskPrzerzutu(DataRowView dataRowView)
			{ WskPrzerzutu = KMPDatabase.Storage.DbBoolToBoolean(dataRowView["WskPrzerzutu"]); }
		public virtual void ReadWskLaczenia(DataRowView dataRowView)
			{ WskLaczenia = KMPDatabase.Storage.DbBoolToBoolean(dataRowView["WskLaczenia"]); }
		public virtual void ReadWskPodzialu(DataRowView dataRowView)
			{ WskPodzialu = KMPDatabase.Storage.DbBoolToBoolean(dataRowView["WskPodzialu"]); }
		public virtual void ReadWspPrzeceny(DataRowView dataRowView)
			{ WspPrzeceny = KMPDatabase.Storage.DbBoolToBoolean(dataRowView["WspPrzeceny"]); }
		public virtual void ReadWskZmianKRST(DataRowView dataRowView)
			{ WskZmianKRST = KMPDatabase.Storage.DbBoolToBoolean(dataRowView["WskZmianKRST"]); }
		public virtual void ReadWskModerniz(DataRowView dataRowView)
			{ WskModerniz = KMPDatabase.Storage.DbBoolToBoolean(dataRowView["WskModerniz"]); }
		public virtual void ReadWskDokOper(DataRowView dataRowView)
			{ WskDokOper = KMPDatabase.Storage.DbBoolToBoolean(dataRowView["WskDokOper"]); }
		public virtual void ReadWskWNP(DataRowView dataRowView)
			{ WskWNP = KMPDatabase.Storage.DbBoolToBoolean(dataRowView["WskWNP"]); }
		public virtual void ReadWskModOpis(DataRowView dataRowView)
			{ WskModOpis = KMPDatabase.Storage.DbBoolToBoolean(dataRowView["WskModOpis"]); }
		/// <summary>
		/// The date columns pass the cell through DbStringToString before conversion, so a
		/// database null is mapped by that helper rather than cast directly. The stored text is
		/// parsed with the pattern "YYYY/MM/DD", so the column must keep that layout.
		/// </summary>
		public virtual void ReadDzZakup(DataRowView dataRowView)
			{ DzZakup = KMPDatabase.Storage.DbStringToDate(KMPDatabase.Storage.DbStringToString(dataRowView["DzZakup"]), "YYYY/MM/DD"); }
		public virtual void ReadDzPrzych(DataRowView dataRowView)
			{ DzPrzych = KMPDatabase.Storage.DbStringToDate(KMPDatabase.Storage.DbStringToString(dataRowView["DzPrzych"]), "YYYY/MM/DD"); }
		public virtual void ReadDzRozch(DataRowView dataRowView)
			{ DzRozch = KMPDatabase.Storage.DbStringToDate(KMPDatabase.Storage.DbStringToString(dataRowView["DzRozch"]), "YYYY/MM/DD"); }
		/// <summary>
		/// This has the same string conversion and "YYYY/MM/DD" pattern as DzZakup, DzPrzych and
		/// DzRozch.
		/// </summary>
		public virtual void ReadDzEkspl(DataRowView dataRowView)
			{ DzEkspl = KMPDatabase.Storage.DbStringToDate(KMPDatabase.Storage.DbStringToString(dataRowView["DzEkspl"]), "YYYY/MM/DD"); }
		/// <summary>
		/// RokProd and MiesProd are read as long through DbIntegerToLong, not as dates or text.
		/// </summary>
		public virtual void ReadRokProd(DataRowView dataRowView)
			{ RokProd = KMPDatabase.Storage.DbIntegerToLong(dataRowView["RokProd"]); }
		public virtual void ReadMiesProd(DataRowView dataRowView)
			{ MiesProd = KMPDatabase.Storage.DbIntegerToLong(dataRowView["MiesProd"]); }
		public virtual void ReadNrFabr(DataRowView dataRowView)
			{ NrFabr = KMPDatabase.Storage.DbStringToString(dataRowView["NrFabr"]); }
		/// <summary>
		/// IloCzSkl and IloKontMPK use the integer helper, so their properties are longs.
		/// </summary>
		public virtual void ReadIloCzSkl(DataRowView dataRowView)
			{ IloCzSkl = KMPDatabase.Storage.DbIntegerToLong(dataRowView["IloCzSkl"]); }
		public virtual void ReadSyTyp(DataRowView dataRowView)
			{ SyTyp = KMPDatabase.Storage.DbStringToString(dataRowView["SyTyp"]); }
		public virtual void ReadIloKontMPK(DataRowView dataRowView)
			{ IloKontMPK = KMPDatabase.Storage.DbIntegerToLong(dataRowView["IloKontMPK"]); }
		public virtual void ReadKomentarz(DataRowView dataRowView)
			{ Komentarz = KMPDatabase.Storage.DbStringToString(dataRowView["Komentarz"]); }
		/// <summary>
		/// AmPodRozOgRR and AmPodRozOgMM are decimals, read in the same way as the other AmPod
		/// columns higher up.
		/// </summary>
		public virtual void ReadAmPodRozOgRR(DataRowView dataRowView)
			{ AmPodRozOgRR = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["AmPodRozOgRR"]); }
		public virtual void ReadAmPodRozOgMM(DataRowView dataRowView)
			{ AmPodRozOgMM = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["AmPodRozOgMM"]); }
		/// <summary>
		/// NrProgNapr is read through the decimal helper, not the integer one.
		/// </summary>
		public virtual void ReadNrProgNapr(DataRowView dataRowView)
			{ NrProgNapr = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["NrProgNapr"]); }
		/// <summary>
		/// Puste111 is decimal, Puste113 is bool and Pusste114 is a string. Each key is written
		/// exactly as the method name spells it, and that spelling must match the view's column.
		/// </summary>
		public virtual void ReadPuste111(DataRowView dataRowView)
			{ Puste111 = KMPDatabase.Storage.DbNumberToDecimal(dataRowView["Puste111"]); }
		public virtual void ReadZmianaZLpNa_D(DataRowView dataRowView)
			{ ZmianaZLpNa_D = KMPDatabase.Storage.DbBoolToBoolean(dataRowView["ZmianaZLpNa_D"]); }
		public virtual void ReadPuste113(DataRowView dataRowView)
			{ Puste113 = KMPDatabase.Storage.DbBoolToBoolean(dataRowView["Puste113"]); }
		public virtual void ReadPusste114(DataRowView dataRowView)
			{ Pusste114 = KMPDatabase.Storage.DbStringToString(dataRowView["Pusste114"]); }
		public virtual void ReadOper(DataRowView dataRowView)
			{ Oper = KMPDatabase.Storage.DbStringToString(dataRowView["Oper"]); }
		/// <summary>
		/// DataCzas is handed to DbDateToDate as the raw cell, with no DbStringToString step and no
		/// pattern, unlike the Dz columns. The cell is thus expected to hold a date value, not
		/// text.
		/// </summary>
		public virtual void ReadDataCzas(DataRowView dataRowView)
			{ DataCzas = KMPDatabase.Storage.DbDateToDate(dataRowView["DataCzas"]); }
//2}}}
//PREPARE_VALUE_FOR_INSERT_QUERY{{{2

        public virtual object PrepareRok(decimal val)
            { return (System.Int32)val; }
        /// <summary>
        /// This object overload is the entry point for untyped values. A C# null returns null at
        /// once, and anything else goes through NumberToDecimal and then into the decimal overload.
        /// Because the argument is then typed decimal, overload resolution picks that overload, so
        /// this call does not recurse into itself. DBNull.Value is not a C# null, so it passes the
        /// check and reaches NumberToDecimal.
        /// </summary>
        public virtual object PrepareRok(object val)
            { if (val == null) { return null; } return PrepareRok(KMPDatabase.Storage.NumberToDecimal(val)); }

        /// <summary>
        /// As in PrepareRok, the explicit decimal-to-Int32 conversion drops the fraction toward
        /// zero, so 12.7m gives 12 and -0.5m gives 0. A value above 2,147,483,647 or below
        /// -2,147,483,648 throws OverflowException and does not wrap. The result is a boxed int, so
        /// the query gets a 32-bit integer, not a decimal.
        /// </summary>
        public virtual object PrepareMiesiac(decimal val)
            { return (System.Int32)val; }
        /// <summary>
        /// This has the same null check and forwarding as PrepareRok(object). A non-null value
        /// becomes a decimal first, then an int.
        /// </summary>
        public virtual object PrepareMiesiac(object val)
            { if (val == null) { return null; } return PrepareMiesiac(KMPDatabase.Storage.NumberToDecimal(val)); }

        /// <summary>
        /// KRST uses the same truncating Int32 conversion. For example, 3.99m becomes 3.
        /// </summary>
        public virtual object PrepareKRST(decimal val)
            { return (System.Int32)val; }
        /// <summary>
        /// The null check comes before NumberToDecimal, so a null KRST value never reaches the
        /// conversion.
        /// </summary>
        public virtual object PrepareKRST(object val)
            { if (val == null) { return null; } return PrepareKRST(KMPDatabase.Storage.NumberToDecimal(val)); }

        /// <summary>
        /// The string column passes its text to StringToDbString unchanged. This overload adds no
        /// trimming or length check of its own.
        /// </summary>
        public virtual object PrepareDSP(string val)
            { return KMPDatabase.Storage.StringToDbString(val); }
        /// <summary>
        /// (string)val throws InvalidCastException when val is non-null and not a string, for
        /// example a boxed int or DBNull.Value. Only a C# null returns null without reaching the
        /// converter. The cast makes the argument a string, so the string overload runs and this
        /// one is not re-entered.
        /// </summary>
        public virtual object PrepareDSP(object val)
            { if (val == null) { return null; } return PrepareDSP((string)val); }

        /// <summary>
        /// SyRodzWNP follows the same string path as DSP.
        /// </summary>
        public virtual object PrepareSyRodzWNP(string val)
            { return KMPDatabase.Storage.StringToDbString(val); }
        public virtual object PrepareSyRodzWNP(object val)
            { if (val == null) { return null; } return PrepareSyRodzWNP((string)val); }

        /// <summary>
        /// NrInw is passed through StringToDbString like the other text columns.
        /// </summary>
        public virtual object PrepareNrInw(string val)
            { return KMPDatabase.Storage.StringToDbString(val); }
        /// <summary>
        /// A non-string NrInw value such as a boxed number throws InvalidCastException here and is
        /// not converted to text.
        /// </summary>
        public virtual object PrepareNrInw(object val)
            { if (val == null) { return null; } return PrepareNrInw((string)val); }

        /// <summary>
        /// Nazwa uses the same string conversion as NrInw.
        /// </summary>
        public virtual object PrepareNazwa(string val)
            { return KMPDatabase.Storage.StringToDbString(val); }
        public virtual object PrepareNazwa(object val)
            { if (val == null) { return null; } return PrepareNazwa((string)val); }

        /// <summary>
        /// SyZak is sent as Int32 through the same truncating cast. For example, 2.5m becomes 2.
        /// </summary>
        public virtual object PrepareSyZak(decimal val)
            { return (System.Int32)val; }
        public virtual object PrepareSyZak(object val)
            { if (val == null) { return null; } return PrepareSyZak(KMPDatabase.Storage.NumberToDecimal(val)); }

        /// <summary>
        /// SyStan gets the same Int32 conversion, so a decimal outside Int32's range throws
        /// OverflowException.
        /// </summary>
        public virtual object PrepareSyStan(decimal val)
            { return (System.Int32)val; }
        public virtual object PrepareSyStan(object val)
            { if (val == null) { return null; } return PrepareSyStan(KMPDatabase.Storage.NumberToDecimal(val)); }

        /// <summary>
        /// SyMod is the last column in this group to be narrowed to Int32.
        /// </summary>
        public virtual object PrepareSyMod(decimal val)
            { return (System.Int32)val; }
        /// <summary>
        /// SyMod keeps the same null check and forwarding pattern.
        /// </summary>
        public virtual object PrepareSyMod(object val)
            { if (val == null) { return null; } return PrepareSyMod(KMPDatabase.Storage.NumberToDecimal(val)); }

        /// <summary>
        /// LiczUmAm is a text column, converted by StringToDbString.
        /// </summary>
        public virtual object PrepareLiczUmAm(string val)
            { return KMPDatabase.Storage.StringToDbString(val); }
        public virtual object PrepareLiczUmAm(object val)
            { if (val == null) { return null; } return PrepareLiczUmAm((string)val); }

        /// <summary>
        /// RachBilPod goes through the same string path.
        /// </summary>
        public virtual object PrepareRachBilPod(string val)
            { return KMPDatabase.Storage.StringToDbString(val); }
        public virtual object PrepareRachBilPod(object val)
            { if (val == null) { return null; } return PrepareRachBilPod((string)val); }

        /// <summary>
        /// MetodaBil and MetodaPod are both text columns prepared the same way.
        /// </summary>
        public virtual object PrepareMetodaBil(string val)
            { return KMPDatabase.Storage.StringToDbString(val); }
        public virtual object PrepareMetodaBil(object val)
            { if (val == null) { return null; } return PrepareMetodaBil((string)val); }

        public virtual object PrepareMetodaPod(string val)
            { return KMPDatabase.Storage.StringToDbString(val); }
        public virtual object PrepareMetodaPod(object val)
            { if (val == null) { return null; } return PrepareMetodaPod((string)val); }

        /// <summary>
        /// Bool columns are converted by BooleanToDbBit, which decides the stored bit value. This
        /// overload does nothing else.
        /// </summary>
        public virtual object PrepareStopaUstBil(bool val)
            { return KMPDatabase.Storage.BooleanToDbBit(val); }
        /// <summary>
        /// (bool)val is an unboxing conversion, so it succeeds only when val holds a boxed bool. A
        /// boxed int 1 or the string "true" throws InvalidCastException and is not read as true.
        /// </summary>
        public virtual object PrepareStopaUstBil(object val)
            { if (val == null) { return null; } return PrepareStopaUstBil((bool)val); }

        /// <summary>
        /// StopaUstPod takes the same bool-to-bit path as StopaUstBil.
        /// </summary>
        public virtual object PrepareStopaUstPod(bool val)
            { return KMPDatabase.Storage.BooleanToDbBit(val); }
        public virtual object PrepareStopaUstPod(object val)
            { if (val == null) { return null; } return PrepareStopaUstPod((bool)val); }

        /// <summary>
        /// Decimal columns are returned as they are, boxed as decimal. This method does no rounding
        /// and no scale change, so 0.123456m reaches the query exactly.
        /// </summary>
        public virtual object PrepareStopaBil(decimal val)
            { return (val); }
        /// <summary>
        /// A non-null value becomes whatever NumberToDecimal returns, and the decimal overload
        /// passes that through untouched.
        /// </summary>
        public virtual object PrepareStopaBil(object val)
            { if (val == null) { return null; } return PrepareStopaBil(KMPDatabase.Storage.NumberToDecimal(val)); }

        /// <summary>
        /// StopaPod is handled like StopaBil, with an identity return.
        /// </summary>
        public virtual object PrepareStopaPod(decimal val)
            { return (val); }
        public virtual object PrepareStopaPod(object val)
            { if (val == null) { return null; } return PrepareStopaPod(KMPDatabase.Storage.NumberToDecimal(val)); }

        /// <summary>
        /// WspPodwBil keeps the full decimal value, unlike the Int32 columns above. A fraction such
        /// as 1.5m is preserved.
        /// </summary>
        public virtual object PrepareWspPodwBil(decimal val)
            { return (val); }
        public virtual object PrepareWspPodwBil(object val)
            { if (val == null) { return null; } return PrepareWspPodwBil(KMPDatabase.Storage.NumberToDecimal(val)); }

        /// <summary>
        /// WspPodwPod follows the same identity path.
        /// </summary>
        public virtual object PrepareWspPodwPod(decimal val)
            { return (val); }
        public virtual object PrepareWspPodwPod(object val)
            { if (val == null) { return null; } return PrepareWspPodwPod(KMPDatabase.Storage.NumberToDecimal(val)); }

        /// <summary>
        /// WspSkupNskup is likewise passed through as a decimal.
        /// </summary>
        public virtual object PrepareWspSkupNskup(decimal val)
            { return (val); }
        public virtual object PrepareWspSkupNskup(object val)
            { if (val == null) { return null; } return PrepareWspSkupNskup(KMPDatabase.Storage.NumberToDecimal(val)); }

        /// <summary>
        /// BlokadaBil and BlokadaPod use the bool path. Each object overload accepts only a boxed
        /// bool or null.
        /// </summary>
        public virtual object PrepareBlokadaBil(bool val)
            { return KMPDatabase.Storage.BooleanToDbBit(val); }
        public virtual object PrepareBlokadaBil(object val)
            { if (val == null) { return null; } return PrepareBlokadaBil((bool)val); }

        public virtual object PrepareBlokadaPod(bool val)
            { return KMPDatabase.Storage.BooleanToDbBit(val); }
        public virtual object PrepareBlokadaPod(object val)
            { if (val == null) { return null; } return PrepareBlokadaPod((bool)val); }

        /// <summary>
        /// Sezon is a bool column, converted through BooleanToDbBit.
        /// </summary>
        public virtual object PrepareSezon(bool val)
            { return KMPDatabase.Storage.BooleanToDbBit(val); }
        /// <summary>
        /// The unboxing cast here has the same InvalidCastException behaviour as in
        /// PrepareStopaUstBil(object).
        /// </summary>
        public virtual object PrepareSezon(object val)
            { if (val == null) { return null; } return PrepareSezon((bool)val); }

        /// <summary>
        /// OdpisBil and OdpisPod are decimals, passed through unchanged.
        /// </summary>
        public virtual object PrepareOdpisBil(decimal val)
            { return (val); }
        public virtual object PrepareOdpisBil(object val)
            { if (val == null) { return null; } return PrepareOdpisBil(KMPDatabase.Storage.NumberToDecimal(val)); }

        public virtual object PrepareOdpisPod(decimal val)
            { return (val); }
        public virtual object PrepareOdpisPod(object val)
            { if (val == null) { return null; } return PrepareOdpisPod(KMPDatabase.Storage.NumberToDecimal(val)); }

        /// <summary>
        /// The WP, Um and later columns also have Read methods in this file. They are prepared by
        /// identity, so a decimal read through DbNumberToDecimal goes back into the query with the
        /// same value.
        /// </summary>
        public virtual object PrepareWPBORR(decimal val)
            { return (val); }
        public virtual object PrepareWPBORR(object val)
            { if (val == null) { return null; } return PrepareWPBORR(KMPDatabase.Storage.NumberToDecimal(val)); }

        /// <summary>
        /// WPPrzychRR has the same decimal identity conversion.
        /// </summary>
        public virtual object PrepareWPPrzychRR(decimal val)
            { return (val); }
        public virtual object PrepareWPPrzychRR(object val)
            { if (val == null) { return null; } return PrepareWPPrzychRR(KMPDatabase.Storage.NumberToDecimal(val)); }

        public virtual object PrepareWPRozOgRR(decimal val)
            { return (val); }
        public virtual object PrepareWPRozOgRR(object val)
            { if (val == null) { return null; } return PrepareWPRozOgRR(KMPDatabase.Storage.NumberToDecimal(val)); }

        public virtual object PrepareWPRozCzRR(decimal val)
            { return (val); }
        public virtual object PrepareWPRozCzRR(object val)
            { if (val == null) { return null; } return PrepareWPRozCzRR(KMPDatabase.Storage.NumberToDecimal(val)); }

        /// <summary>
        /// WPBrutto is handled like the other decimal columns. Here too a fraction is kept.
        /// </summary>
        public virtual object PrepareWPBrutto(decimal val)
            { return (val); }
        public virtual object PrepareWPBrutto(object val)
            { if (val == null) { return null; } return PrepareWPBrutto(KMPDatabase.Storage.NumberToDecimal(val)); }

        /// <summary>
        /// The Um RR columns have no rounding or conversion beyond NumberToDecimal in the object
        /// overload.
        /// </summary>
        public virtual object PrepareUmBORR(decimal val)
            { return (val); }
        public virtual object PrepareUmBORR(object val)
            { if (val == null) { return null; } return PrepareUmBORR(KMPDatabase.Storage.NumberToDecimal(val)); }

        public virtual object PrepareUmPrzychRR(decimal val)
            { return (val); }
        public virtual object PrepareUmPrzychRR(object val)
            { if (val == null) { return null; } return PrepareUmPrzychRR(KMPDatabase.Storage.NumberToDecimal(val)); }

        public virtual object PrepareUmRozOgRR(decimal val)
            { return (val); }
        public virtual object PrepareUmRozOgRR(object val)
            { if (val == null) { return null; } return PrepareUmRozOgRR(KMPDatabase.Storage.NumberToDecimal(val)); }

        public virtual object PrepareUmRozCzRR(decimal val)
            { return (val); }
        public virtual object PrepareUmRozCzRR(object val)
            { if (val == null) { return null; } return PrepareUmRozCzRR(KMPDatabase.Storage.NumberToDecimal(val)); }

        public virtual object PrepareUmBiezRR(decimal val)
            { return (val); }
        public virtual object PrepareUmBiezRR(object val)
            { if (val == null) { return null; } return PrepareUmBiezRR(KMPDatabase.Storage.NumberToDecimal(val)); }

        public virtual object PrepareUmKorRR(decimal val)
            { return (val); }
        public virtual object PrepareUmKorRR(object val)
            { if (val == null) { return null; } return PrepareUmKorRR(KMPDatabase.Storage.NumberToDecimal(val)); }

        /// <summary>
        /// UmNarast is prepared the same way as the RR and MM columns.
        /// </summary>
        public virtual object PrepareUmNarast(decimal val)
            { return (val); }
        public virtual object PrepareUmNarast(object val)
            { if (val == null) { return null; } return PrepareUmNarast(KMPDatabase.Storage.NumberToDecimal(val)); }

        /// <summary>
        /// The MM columns repeat the same pair of overloads as their RR counterparts.
        /// </summary>
        public virtual object PrepareWPBOMM(decimal val)
            { return (val); }
        public virtual object PrepareWPBOMM(object val)
            { if (val == null) { return null; } return PrepareWPBOMM(KMPDatabase.Storage.NumberToDecimal(val)); }

        public virtual object PrepareWPPrzychMM(decimal val)
            { return (val); }
        public virtual object PrepareWPPrzychMM(object val)
            { if (val == null) { return null; } return PrepareWPPrzychMM(KMPDatabase.Storage.NumberToDecimal(val)); }

        public virtual object PrepareWPRozOgMM(decimal val)
            { return (val); }
        public virtual object PrepareWPRozOgMM(object val)
            { if (val == null) { return null; } return PrepareWPRozOgMM(KMPDatabase.Storage.NumberToDecimal(val)); }

        public virtual object PrepareWPRozCzMM(decimal val)
            { return (val); }
        public virtual object PrepareWPRozCzMM(object val)
            { if (val == null) { return null; } return PrepareWPRozCzMM(KMPDatabase.Storage.NumberToDecimal(val)); }

        /// <summary>
        /// UmBOMM keeps the identity return.
        /// </summary>
        public virtual object PrepareUmBOMM(decimal val)
            { return (val); }
        public virtual object PrepareUmBOMM(object val)
            { if (val == null) { return null; } return PrepareUmBOMM(KMPDatabase.Storage.NumberToDecimal(val)); }

        public virtual object PrepareUmPrzychMM(decimal val)
            { return (val); }
        /// <summary>
        /// UmPrzychMM has the same null check and NumberToDecimal forwarding as every numeric
        /// Prepare pair in this file.
        /// </summary>
        public virtual object PrepareUmPrzychMM(object val)
            { if (val == null) { return null; } return PrepareUmPrzychMM(KMPDatabase.Storage.NumberToDecimal(val)); }
//2}}}
    }
}
