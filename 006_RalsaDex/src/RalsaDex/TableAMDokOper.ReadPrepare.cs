using System;
using System.Data;
using System.Data.SqlClient;

using KMPRuntime.Database;

namespace RalsaDex
{
	/// <summary>
	/// Opis obiektu bazodanowego AMDokOper
	/// </summary>
	public partial class TableAMDokOper : ISqlTable
	{
		/// <summary>
		/// Odczytaj wartości pól-kluczy	////
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			// The view is kept along with the key values, so later calls on this record work
			// against the row it was loaded from.
			this.dataRowView = dataRowView;
			// The identity values are read from the row itself, not from the field properties, so
			// they keep the key as loaded even if the fields are changed later.
			identityRok = Storage.DbIntegerToLong(dataRowView["Rok"]);
			identityMies = Storage.DbIntegerToLong(dataRowView["Mies"]);
			identityKRST = Storage.DbIntegerToLong(dataRowView["KRST"]);
			identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
			identitySyDok = Storage.DbStringToString(dataRowView["SyDok"]);
			// All six key columns (Rok, Mies, KRST, NrInw, SyDok, NR_dokumentu) must be read
			// together; a partial set would describe a different row.
			identityNR_dokumentu = Storage.DbIntegerToLong(dataRowView["NR_dokumentu"]);
		}

		/// <summary>
		/// Zapamiętaj wartości pól-kluczy (zaktualizuj polà identity...)	////
		/// </summary>
		private void UpdateIdentity()
		{
			// This copies the current field values into the identity set, so after this call the
			// stored key matches what the record now holds rather than what was first read.
			identityRok = field_Rok;
			identityMies = field_Mies;
			identityKRST = field_KRST;
			identityNrInw = field_NrInw;
			identitySyDok = field_SyDok;
			// Keep this list in step with ReadIdentity; a key column added to one and not the
			// other leaves the two key sets out of line.
			identityNR_dokumentu = field_NR_dokumentu;
		}

		/// <summary>
		/// Odczytaj wartośç pola [Rok] z widoku danych
		/// </summary>
		public virtual void ReadRok(DataRowView dataRowView)
		{
            Rok = Storage.DbIntegerToLong(dataRowView["Rok"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [Mies] z widoku danych
		/// </summary>
		public virtual void ReadMies(DataRowView dataRowView)
		{
            Mies = Storage.DbIntegerToLong(dataRowView["Mies"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [SyDok] z widoku danych
		/// </summary>
		public virtual void ReadSyDok(DataRowView dataRowView)
		{
            SyDok = Storage.DbStringToString(dataRowView["SyDok"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [GrDok] z widoku danych
		/// </summary>
		public virtual void ReadGrDok(DataRowView dataRowView)
		{
            GrDok = Storage.DbStringToString(dataRowView["GrDok"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [SyOper] z widoku danych
		/// </summary>
		public virtual void ReadSyOper(DataRowView dataRowView)
		{
            SyOper = Storage.DbStringToString(dataRowView["SyOper"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [NR_dokumentu] z widoku danych
		/// </summary>
		public virtual void ReadNR_dokumentu(DataRowView dataRowView)
		{
            NR_dokumentu = Storage.DbIntegerToLong(dataRowView["NR_dokumentu"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [GrpNum] z widoku danych
		/// </summary>
		public virtual void ReadGrpNum(DataRowView dataRowView)
		{
            GrpNum = Storage.DbStringToString(dataRowView["GrpNum"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [RokS] z widoku danych
		/// </summary>
		public virtual void ReadRokS(DataRowView dataRowView)
		{
            RokS = Storage.DbIntegerToLong(dataRowView["RokS"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [DzSyst] z widoku danych
		/// </summary>
		public virtual void ReadDzSyst(DataRowView dataRowView)
		{
            // The column value is cast straight to string, so a DBNull or non-text value here
            // throws InvalidCastException before any date parsing. The pattern must match the one
            // used in PrepareDzSyst so a date read back equals the date written.
            DzSyst = Storage.DbStringToDate((string)dataRowView["DzSyst"], "YYYY/MM/DD");
		}

		/// <summary>
		/// Odczytaj wartośç pola [DzWyst] z widoku danych
		/// </summary>
		public virtual void ReadDzWyst(DataRowView dataRowView)
		{
            // Same rule as DzSyst: the column must hold text, and the pattern must match
            // PrepareDzWyst.
            DzWyst = Storage.DbStringToDate((string)dataRowView["DzWyst"], "YYYY/MM/DD");
		}

		/// <summary>
		/// Odczytaj wartośç pola [DzReal] z widoku danych
		/// </summary>
		public virtual void ReadDzReal(DataRowView dataRowView)
		{
            // Same rule as DzSyst: the column must hold text, and the pattern must match
            // PrepareDzReal.
            DzReal = Storage.DbStringToDate((string)dataRowView["DzReal"], "YYYY/MM/DD");
		}

		/// <summary>
		/// Odczytaj wartośç pola [DzEksl] z widoku danych
		/// </summary>
		public virtual void ReadDzEksl(DataRowView dataRowView)
		{
            // Same rule as DzSyst: the column must hold text, and the pattern must match
            // PrepareDzEksl.
            DzEksl = Storage.DbStringToDate((string)dataRowView["DzEksl"], "YYYY/MM/DD");
		}

		/// <summary>
		/// Odczytaj wartośç pola [DzZakup] z widoku danych
		/// </summary>
		public virtual void ReadDzZakup(DataRowView dataRowView)
		{
            // Same rule as DzSyst: the column must hold text, and the pattern must match
            // PrepareDzZakup.
            DzZakup = Storage.DbStringToDate((string)dataRowView["DzZakup"], "YYYY/MM/DD");
		}

		/// <summary>
		/// Odczytaj wartośç pola [KRST] z widoku danych
		/// </summary>
		public virtual void ReadKRST(DataRowView dataRowView)
		{
            KRST = Storage.DbIntegerToLong(dataRowView["KRST"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [DSP] z widoku danych
		/// </summary>
		public virtual void ReadDSP(DataRowView dataRowView)
		{
            DSP = Storage.DbStringToString(dataRowView["DSP"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [NrInw] z widoku danych
		/// </summary>
		public virtual void ReadNrInw(DataRowView dataRowView)
		{
            NrInw = Storage.DbStringToString(dataRowView["NrInw"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [Nazwa] z widoku danych
		/// </summary>
		public virtual void ReadNazwa(DataRowView dataRowView)
		{
            Nazwa = Storage.DbStringToString(dataRowView["Nazwa"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [SyZak] z widoku danych
		/// </summary>
		public virtual void ReadSyZak(DataRowView dataRowView)
		{
            SyZak = Storage.DbIntegerToLong(dataRowView["SyZak"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [SyStan] z widoku danych
		/// </summary>
		public virtual void ReadSyStan(DataRowView dataRowView)
		{
            SyStan = Storage.DbIntegerToLong(dataRowView["SyStan"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [SyMod] z widoku danych
		/// </summary>
		public virtual void ReadSyMod(DataRowView dataRowView)
		{
            SyMod = Storage.DbIntegerToLong(dataRowView["SyMod"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [LiczUmAm] z widoku danych
		/// </summary>
		public virtual void ReadLiczUmAm(DataRowView dataRowView)
		{
            LiczUmAm = Storage.DbStringToString(dataRowView["LiczUmAm"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [RachBilPod] z widoku danych
		/// </summary>
		public virtual void ReadRachBilPod(DataRowView dataRowView)
		{
            RachBilPod = Storage.DbStringToString(dataRowView["RachBilPod"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [MetodaBil] z widoku danych
		/// </summary>
		public virtual void ReadMetodaBil(DataRowView dataRowView)
		{
            MetodaBil = Storage.DbStringToString(dataRowView["MetodaBil"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [MetodaPod] z widoku danych
		/// </summary>
		public virtual void ReadMetodaPod(DataRowView dataRowView)
		{
            MetodaPod = Storage.DbStringToString(dataRowView["MetodaPod"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [StopaUstBil] z widoku danych
		/// </summary>
		public virtual void ReadStopaUstBil(DataRowView dataRowView)
		{
            StopaUstBil = Storage.DbBoolToBoolean(dataRowView["StopaUstBil"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [StopaUstPod] z widoku danych
		/// </summary>
		public virtual void ReadStopaUstPod(DataRowView dataRowView)
		{
            StopaUstPod = Storage.DbBoolToBoolean(dataRowView["StopaUstPod"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [StopaBil] z widoku danych
		/// </summary>
		public virtual void ReadStopaBil(DataRowView dataRowView)
		{
            StopaBil = Storage.DbNumberToDecimal(dataRowView["StopaBil"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [StopaPod] z widoku danych
		/// </summary>
		public virtual void ReadStopaPod(DataRowView dataRowView)
		{
            StopaPod = Storage.DbNumberToDecimal(dataRowView["StopaPod"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [WspPodwBil] z widoku danych
		/// </summary>
		public virtual void ReadWspPodwBil(DataRowView dataRowView)
		{
            WspPodwBil = Storage.DbNumberToDecimal(dataRowView["WspPodwBil"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [WspPodwPod] z widoku danych
		/// </summary>
		public virtual void ReadWspPodwPod(DataRowView dataRowView)
		{
            WspPodwPod = Storage.DbNumberToDecimal(dataRowView["WspPodwPod"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [WspSkupNkup] z widoku danych
		/// </summary>
		public virtual void ReadWspSkupNkup(DataRowView dataRowView)
		{
            WspSkupNkup = Storage.DbNumberToDecimal(dataRowView["WspSkupNkup"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [OdpisBmcBil] z widoku danych
		/// </summary>
		public virtual void ReadOdpisBmcBil(DataRowView dataRowView)
		{
            OdpisBmcBil = Storage.DbBoolToBoolean(dataRowView["OdpisBmcBil"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [OdpisBpcPod] z widoku danych
		/// </summary>
		public virtual void ReadOdpisBpcPod(DataRowView dataRowView)
		{
            OdpisBpcPod = Storage.DbBoolToBoolean(dataRowView["OdpisBpcPod"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [BlokadaBil] z widoku danych
		/// </summary>
		public virtual void ReadBlokadaBil(DataRowView dataRowView)
		{
            BlokadaBil = Storage.DbBoolToBoolean(dataRowView["BlokadaBil"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [BlokadaPod] z widoku danych
		/// </summary>
		public virtual void ReadBlokadaPod(DataRowView dataRowView)
		{
            BlokadaPod = Storage.DbBoolToBoolean(dataRowView["BlokadaPod"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [Sezon] z widoku danych
		/// </summary>
		public virtual void ReadSezon(DataRowView dataRowView)
		{
            Sezon = Storage.DbBoolToBoolean(dataRowView["Sezon"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [MiesSezon] z widoku danych
		/// </summary>
		public virtual void ReadMiesSezon(DataRowView dataRowView)
		{
            MiesSezon = Storage.DbStringToString(dataRowView["MiesSezon"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [OdpisBil] z widoku danych
		/// </summary>
		public virtual void ReadOdpisBil(DataRowView dataRowView)
		{
            OdpisBil = Storage.DbNumberToDecimal(dataRowView["OdpisBil"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [OdpisPod] z widoku danych
		/// </summary>
		public virtual void ReadOdpisPod(DataRowView dataRowView)
		{
            OdpisPod = Storage.DbNumberToDecimal(dataRowView["OdpisPod"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [WPBrutto] z widoku danych
		/// </summary>
		public virtual void ReadWPBrutto(DataRowView dataRowView)
		{
            WPBrutto = Storage.DbNumberToDecimal(dataRowView["WPBrutto"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [UmPrzych] z widoku danych
		/// </summary>
		public virtual void ReadUmPrzych(DataRowView dataRowView)
		{
            UmPrzych = Storage.DbNumberToDecimal(dataRowView["UmPrzych"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [UmRozch] z widoku danych
		/// </summary>
		public virtual void ReadUmRozch(DataRowView dataRowView)
		{
            UmRozch = Storage.DbNumberToDecimal(dataRowView["UmRozch"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [UmBiez] z widoku danych
		/// </summary>
		public virtual void ReadUmBiez(DataRowView dataRowView)
		{
            UmBiez = Storage.DbNumberToDecimal(dataRowView["UmBiez"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [UmKor] z widoku danych
		/// </summary>
		public virtual void ReadUmKor(DataRowView dataRowView)
		{
            UmKor = Storage.DbNumberToDecimal(dataRowView["UmKor"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [UmNarast] z widoku danych
		/// </summary>
		public virtual void ReadUmNarast(DataRowView dataRowView)
		{
            UmNarast = Storage.DbNumberToDecimal(dataRowView["UmNarast"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [AmBilBiez] z widoku danych
		/// </summary>
		public virtual void ReadAmBilBiez(DataRowView dataRowView)
		{
            AmBilBiez = Storage.DbNumberToDecimal(dataRowView["AmBilBiez"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [AmBilKor] z widoku danych
		/// </summary>
		public virtual void ReadAmBilKor(DataRowView dataRowView)
		{
            AmBilKor = Storage.DbNumberToDecimal(dataRowView["AmBilKor"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [AmPodBiez] z widoku danych
		/// </summary>
		public virtual void ReadAmPodBiez(DataRowView dataRowView)
		{
            AmPodBiez = Storage.DbNumberToDecimal(dataRowView["AmPodBiez"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [AmPodKor] z widoku danych
		/// </summary>
		public virtual void ReadAmPodKor(DataRowView dataRowView)
		{
            AmPodKor = Storage.DbNumberToDecimal(dataRowView["AmPodKor"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [AmNKUP] z widoku danych
		/// </summary>
		public virtual void ReadAmNKUP(DataRowView dataRowView)
		{
            AmNKUP = Storage.DbNumberToDecimal(dataRowView["AmNKUP"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [DotacjaNKUP] z widoku danych
		/// </summary>
		public virtual void ReadDotacjaNKUP(DataRowView dataRowView)
		{
            DotacjaNKUP = Storage.DbNumberToDecimal(dataRowView["DotacjaNKUP"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [UlgaInw] z widoku danych
		/// </summary>
		public virtual void ReadUlgaInw(DataRowView dataRowView)
		{
            UlgaInw = Storage.DbNumberToDecimal(dataRowView["UlgaInw"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [WarUlepsz] z widoku danych
		/// </summary>
		public virtual void ReadWarUlepsz(DataRowView dataRowView)
		{
            WarUlepsz = Storage.DbNumberToDecimal(dataRowView["WarUlepsz"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [SyRoMaj] z widoku danych
		/// </summary>
		public virtual void ReadSyRoMaj(DataRowView dataRowView)
		{
            SyRoMaj = Storage.DbStringToString(dataRowView["SyRoMaj"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [SyGrRoMaj] z widoku danych
		/// </summary>
		public virtual void ReadSyGrRoMaj(DataRowView dataRowView)
		{
            SyGrRoMaj = Storage.DbStringToString(dataRowView["SyGrRoMaj"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [SyGoWy] z widoku danych
		/// </summary>
		public virtual void ReadSyGoWy(DataRowView dataRowView)
		{
            SyGoWy = Storage.DbStringToString(dataRowView["SyGoWy"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [SyDotac] z widoku danych
		/// </summary>
		public virtual void ReadSyDotac(DataRowView dataRowView)
		{
            SyDotac = Storage.DbStringToString(dataRowView["SyDotac"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [SyRodzDz] z widoku danych
		/// </summary>
		public virtual void ReadSyRodzDz(DataRowView dataRowView)
		{
            SyRodzDz = Storage.DbStringToString(dataRowView["SyRodzDz"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [SyRodzWNP] z widoku danych
		/// </summary>
		public virtual void ReadSyRodzWNP(DataRowView dataRowView)
		{
            SyRodzWNP = Storage.DbStringToString(dataRowView["SyRodzWNP"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [SyGrWNP] z widoku danych
		/// </summary>
		public virtual void ReadSyGrWNP(DataRowView dataRowView)
		{
            SyGrWNP = Storage.DbStringToString(dataRowView["SyGrWNP"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [SyTyp] z widoku danych
		/// </summary>
		public virtual void ReadSyTyp(DataRowView dataRowView)
		{
            SyTyp = Storage.DbStringToString(dataRowView["SyTyp"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [SyDostaw] z widoku danych
		/// </summary>
		public virtual void ReadSyDostaw(DataRowView dataRowView)
		{
            SyDostaw = Storage.DbIntegerToLong(dataRowView["SyDostaw"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [WskPrzychCa] z widoku danych
		/// </summary>
		public virtual void ReadWskPrzychCa(DataRowView dataRowView)
		{
            WskPrzychCa = Storage.DbBoolToBoolean(dataRowView["WskPrzychCa"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [WskPrzychCz] z widoku danych
		/// </summary>
		public virtual void ReadWskPrzychCz(DataRowView dataRowView)
		{
            WskPrzychCz = Storage.DbBoolToBoolean(dataRowView["WskPrzychCz"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [WskRozchCa] z widoku danych
		/// </summary>
		public virtual void ReadWskRozchCa(DataRowView dataRowView)
		{
            WskRozchCa = Storage.DbBoolToBoolean(dataRowView["WskRozchCa"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [WskRozchCz] z widoku danych
		/// </summary>
		public virtual void ReadWskRozchCz(DataRowView dataRowView)
		{
            WskRozchCz = Storage.DbBoolToBoolean(dataRowView["WskRozchCz"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [WskPrzerzutu] z widoku danych
		/// </summary>
		public virtual void ReadWskPrzerzutu(DataRowView dataRowView)
		{
            WskPrzerzutu = Storage.DbBoolToBoolean(dataRowView["WskPrzerzutu"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [WskLaczenia] z widoku danych
		/// </summary>
		public virtual void ReadWskLaczenia(DataRowView dataRowView)
		{
            WskLaczenia = Storage.DbBoolToBoolean(dataRowView["WskLaczenia"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [WskPodzialu] z widoku danych
		/// </summary>
		public virtual void ReadWskPodzialu(DataRowView dataRowView)
		{
            WskPodzialu = Storage.DbBoolToBoolean(dataRowView["WskPodzialu"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [WskZmianKRST] z widoku danych
		/// </summary>
		public virtual void ReadWskZmianKRST(DataRowView dataRowView)
		{
            WskZmianKRST = Storage.DbBoolToBoolean(dataRowView["WskZmianKRST"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [WskUzywania] z widoku danych
		/// </summary>
		public virtual void ReadWskUzywania(DataRowView dataRowView)
		{
            WskUzywania = Storage.DbBoolToBoolean(dataRowView["WskUzywania"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [WskUlepszania] z widoku danych
		/// </summary>
		public virtual void ReadWskUlepszania(DataRowView dataRowView)
		{
            WskUlepszania = Storage.DbBoolToBoolean(dataRowView["WskUlepszania"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [WskWNP] z widoku danych
		/// </summary>
		public virtual void ReadWskWNP(DataRowView dataRowView)
		{
            WskWNP = Storage.DbBoolToBoolean(dataRowView["WskWNP"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [WskModOdpisu] z widoku danych
		/// </summary>
		public virtual void ReadWskModOdpisu(DataRowView dataRowView)
		{
            WskModOdpisu = Storage.DbBoolToBoolean(dataRowView["WskModOdpisu"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [RokProd] z widoku danych
		/// </summary>
		public virtual void ReadRokProd(DataRowView dataRowView)
		{
            RokProd = Storage.DbIntegerToLong(dataRowView["RokProd"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [MiesProd] z widoku danych
		/// </summary>
		public virtual void ReadMiesProd(DataRowView dataRowView)
		{
            MiesProd = Storage.DbIntegerToLong(dataRowView["MiesProd"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [NrFabr] z widoku danych
		/// </summary>
		public virtual void ReadNrFabr(DataRowView dataRowView)
		{
            NrFabr = Storage.DbStringToString(dataRowView["NrFabr"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [Tresc1] z widoku danych
		/// </summary>
		public virtual void ReadTresc1(DataRowView dataRowView)
		{
            Tresc1 = Storage.DbStringToString(dataRowView["Tresc1"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [Tresc2] z widoku danych
		/// </summary>
		public virtual void ReadTresc2(DataRowView dataRowView)
		{
            Tresc2 = Storage.DbStringToString(dataRowView["Tresc2"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [LpDz] z widoku danych
		/// </summary>
		public virtual void ReadLpDz(DataRowView dataRowView)
		{
            LpDz = Storage.DbIntegerToLong(dataRowView["LpDz"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [PartKRST] z widoku danych
		/// </summary>
		public virtual void ReadPartKRST(DataRowView dataRowView)
		{
            PartKRST = Storage.DbIntegerToLong(dataRowView["PartKRST"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [PartDSP] z widoku danych
		/// </summary>
		public virtual void ReadPartDSP(DataRowView dataRowView)
		{
            PartDSP = Storage.DbStringToString(dataRowView["PartDSP"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [PartNrInw] z widoku danych
		/// </summary>
		public virtual void ReadPartNrInw(DataRowView dataRowView)
		{
            PartNrInw = Storage.DbStringToString(dataRowView["PartNrInw"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [PartSyZak] z widoku danych
		/// </summary>
		public virtual void ReadPartSyZak(DataRowView dataRowView)
		{
            PartSyZak = Storage.DbIntegerToLong(dataRowView["PartSyZak"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [PartSyStan] z widoku danych
		/// </summary>
		public virtual void ReadPartSyStan(DataRowView dataRowView)
		{
            PartSyStan = Storage.DbIntegerToLong(dataRowView["PartSyStan"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [PartSyMod] z widoku danych
		/// </summary>
		public virtual void ReadPartSyMod(DataRowView dataRowView)
		{
            PartSyMod = Storage.DbIntegerToLong(dataRowView["PartSyMod"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [IloCzSklad] z widoku danych
		/// </summary>
		public virtual void ReadIloCzSklad(DataRowView dataRowView)
		{
            IloCzSklad = Storage.DbIntegerToLong(dataRowView["IloCzSklad"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [PrzeTran] z widoku danych
		/// </summary>
		public virtual void ReadPrzeTran(DataRowView dataRowView)
		{
            PrzeTran = Storage.DbBoolToBoolean(dataRowView["PrzeTran"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [Koment] z widoku danych
		/// </summary>
		public virtual void ReadKoment(DataRowView dataRowView)
		{
            Koment = Storage.DbStringToString(dataRowView["Koment"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [P1Ok] z widoku danych
		/// </summary>
		public virtual void ReadP1Ok(DataRowView dataRowView)
		{
            P1Ok = Storage.DbBoolToBoolean(dataRowView["P1Ok"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [P2Ok] z widoku danych
		/// </summary>
		public virtual void ReadP2Ok(DataRowView dataRowView)
		{
            P2Ok = Storage.DbBoolToBoolean(dataRowView["P2Ok"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [RokDot] z widoku danych
		/// </summary>
		public virtual void ReadRokDot(DataRowView dataRowView)
		{
            RokDot = Storage.DbIntegerToLong(dataRowView["RokDot"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [McDot] z widoku danych
		/// </summary>
		public virtual void ReadMcDot(DataRowView dataRowView)
		{
            McDot = Storage.DbIntegerToLong(dataRowView["McDot"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [AmPodRozch] z widoku danych
		/// </summary>
		public virtual void ReadAmPodRozch(DataRowView dataRowView)
		{
            AmPodRozch = Storage.DbNumberToDecimal(dataRowView["AmPodRozch"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [AmPodNarast] z widoku danych
		/// </summary>
		public virtual void ReadAmPodNarast(DataRowView dataRowView)
		{
            AmPodNarast = Storage.DbNumberToDecimal(dataRowView["AmPodNarast"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [Puste96] z widoku danych
		/// </summary>
		public virtual void ReadPuste96(DataRowView dataRowView)
		{
            Puste96 = Storage.DbNumberToDecimal(dataRowView["Puste96"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [Puste97] z widoku danych
		/// </summary>
		public virtual void ReadPuste97(DataRowView dataRowView)
		{
            Puste97 = Storage.DbNumberToDecimal(dataRowView["Puste97"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [Puste98] z widoku danych
		/// </summary>
		public virtual void ReadPuste98(DataRowView dataRowView)
		{
            Puste98 = Storage.DbBoolToBoolean(dataRowView["Puste98"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [Puste99] z widoku danych
		/// </summary>
		public virtual void ReadPuste99(DataRowView dataRowView)
		{
            Puste99 = Storage.DbBoolToBoolean(dataRowView["Puste99"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [Puste100] z widoku danych
		/// </summary>
		public virtual void ReadPuste100(DataRowView dataRowView)
		{
            Puste100 = Storage.DbStringToString(dataRowView["Puste100"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [Oper] z widoku danych
		/// </summary>
		public virtual void ReadOper(DataRowView dataRowView)
		{
            Oper = Storage.DbStringToString(dataRowView["Oper"]);
		}

		/// <summary>
		/// Odczytaj wartośç pola [DataCzas] z widoku danych
		/// </summary>
		public virtual void ReadDataCzas(DataRowView dataRowView)
		{
            // Unlike the other date fields, DataCzas is read as a native date, not parsed from
            // text, so it has no format pattern.
            DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareRok(decimal val)
		{
			// The decimal-to-int cast truncates toward zero, so 2023.9 becomes 2023 and -1.5
			// becomes -1. A value outside the int range throws OverflowException. Rok is read into
			// a long, but only int-sized values can be written back.
			return (int)val;
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareRok(object val)
		{
			// A null input returns null, not DBNull, so the caller decides how an absent value
			// reaches the database.
			if (val == null) return null;
			// Any numeric input is first normalised to decimal, then goes through the same int
			// cast as the typed overload.
			return this.PrepareRok(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareMies(decimal val)
		{
			// The cast truncates toward zero, so 12.4 becomes 12. A value outside the int range
			// throws OverflowException. No month range check is done here.
			return (int)val;
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareMies(object val)
		{
			// A null input returns null, not DBNull.
			if (val == null) return null;
			return this.PrepareMies(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareSyDok(string val)
		{
			// Text fields go through the shared string conversion, so every text column follows
			// the same database rule.
			return Storage.StringToDbString(val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareSyDok(object val)
		{
			// A null input returns null. Any other non-string value throws InvalidCastException at
			// the cast on the next line.
			if (val == null) return null;
			// The cast only succeeds when the boxed value is already a string; numbers are not
			// converted to text.
			return this.PrepareSyDok((string)val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareGrDok(string val)
		{
			return Storage.StringToDbString(val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareGrDok(object val)
		{
			// A null input returns null; a non-string value throws InvalidCastException.
			if (val == null) return null;
			return this.PrepareGrDok((string)val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareSyOper(string val)
		{
			return Storage.StringToDbString(val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareSyOper(object val)
		{
			// A null input returns null; a non-string value throws InvalidCastException.
			if (val == null) return null;
			return this.PrepareSyOper((string)val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareNR_dokumentu(decimal val)
		{
			// NR_dokumentu is part of the key. Truncation means 15.9 is written as 15, which can
			// point at another document. Out-of-range values throw OverflowException.
			return (int)val;
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareNR_dokumentu(object val)
		{
			// A null input returns null; other input is normalised to decimal first.
			if (val == null) return null;
			return this.PrepareNR_dokumentu(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareGrpNum(string val)
		{
			return Storage.StringToDbString(val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareGrpNum(object val)
		{
			if (val == null) return null;
			return this.PrepareGrpNum((string)val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareRokS(decimal val)
		{
			// The cast truncates toward zero and throws OverflowException outside the int range.
			return (int)val;
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareRokS(object val)
		{
			// A null input returns null; other input is normalised to decimal first.
			if (val == null) return null;
			return this.PrepareRokS(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareDzSyst(DateTime val)
		{
			// The date is written as text using the same pattern that ReadDzSyst parses; change
			// both together or stored dates will not read back.
			return Storage.DateToDbString(val, "YYYY/MM/DD");
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareDzSyst(object val)
		{
			// A null input returns null. The unboxing cast needs an actual DateTime, so a date
			// string or DateTimeOffset throws InvalidCastException.
			if (val == null) return null;
			return this.PrepareDzSyst((DateTime)val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareDzWyst(DateTime val)
		{
			// Written as text with the pattern ReadDzWyst parses; keep the two in step.
			return Storage.DateToDbString(val, "YYYY/MM/DD");
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareDzWyst(object val)
		{
			// A null input returns null; only a boxed DateTime is accepted.
			if (val == null) return null;
			return this.PrepareDzWyst((DateTime)val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareDzReal(DateTime val)
		{
			// Written as text with the pattern ReadDzReal parses; keep the two in step.
			return Storage.DateToDbString(val, "YYYY/MM/DD");
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareDzReal(object val)
		{
			// A null input returns null; only a boxed DateTime is accepted.
			if (val == null) return null;
			return this.PrepareDzReal((DateTime)val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareDzEksl(DateTime val)
		{
			// Written as text with the pattern ReadDzEksl parses; keep the two in step.
			return Storage.DateToDbString(val, "YYYY/MM/DD");
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareDzEksl(object val)
		{
			// A null input returns null; only a boxed DateTime is accepted.
			if (val == null) return null;
			return this.PrepareDzEksl((DateTime)val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareDzZakup(DateTime val)
		{
			// Written as text with the pattern ReadDzZakup parses; keep the two in step.
			return Storage.DateToDbString(val, "YYYY/MM/DD");
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareDzZakup(object val)
		{
			// A null input returns null; only a boxed DateTime is accepted.
			if (val == null) return null;
			return this.PrepareDzZakup((DateTime)val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareKRST(decimal val)
		{
			// KRST is part of the key. The cast truncates toward zero, so 3.7 becomes 3, and
			// values outside the int range throw OverflowException.
			return (int)val;
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareKRST(object val)
		{
			// A null input returns null; other input is normalised to decimal first.
			if (val == null) return null;
			return this.PrepareKRST(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareDSP(string val)
		{
			return Storage.StringToDbString(val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareDSP(object val)
		{
			// A null input returns null; a non-string value throws InvalidCastException.
			if (val == null) return null;
			return this.PrepareDSP((string)val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareNrInw(string val)
		{
			// NrInw is part of the key and is passed through the same string conversion used when
			// it was read, so values compare alike.
			return Storage.StringToDbString(val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareNrInw(object val)
		{
			// A null input returns null; a non-string value throws InvalidCastException.
			if (val == null) return null;
			return this.PrepareNrInw((string)val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareNazwa(string val)
		{
			return Storage.StringToDbString(val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareNazwa(object val)
		{
			// A null input returns null; a non-string value throws InvalidCastException.
			if (val == null) return null;
			return this.PrepareNazwa((string)val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareSyZak(decimal val)
		{
			// The cast truncates toward zero and throws OverflowException outside the int range.
			return (int)val;
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareSyZak(object val)
		{
			// A null input returns null; other input is normalised to decimal first.
			if (val == null) return null;
			return this.PrepareSyZak(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareSyStan(decimal val)
		{
			// The cast truncates toward zero and throws OverflowException outside the int range.
			return (int)val;
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareSyStan(object val)
		{
			// A null input returns null; other input is normalised to decimal first.
			if (val == null) return null;
			return this.PrepareSyStan(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareSyMod(decimal val)
		{
			// The cast truncates toward zero and throws OverflowException outside the int range.
			return (int)val;
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareSyMod(object val)
		{
			// A null input returns null; other input is normalised to decimal first.
			if (val == null) return null;
			return this.PrepareSyMod(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareLiczUmAm(string val)
		{
			return Storage.StringToDbString(val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareLiczUmAm(object val)
		{
			// A null input returns null; a non-string value throws InvalidCastException.
			if (val == null) return null;
			return this.PrepareLiczUmAm((string)val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareRachBilPod(string val)
		{
			return Storage.StringToDbString(val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareRachBilPod(object val)
		{
			// A null input returns null; a non-string value throws InvalidCastException.
			if (val == null) return null;
			return this.PrepareRachBilPod((string)val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareMetodaBil(string val)
		{
			return Storage.StringToDbString(val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareMetodaBil(object val)
		{
			// A null input returns null; a non-string value throws InvalidCastException.
			if (val == null) return null;
			return this.PrepareMetodaBil((string)val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareMetodaPod(string val)
		{
			return Storage.StringToDbString(val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareMetodaPod(object val)
		{
			// A null input returns null; a non-string value throws InvalidCastException.
			if (val == null) return null;
			return this.PrepareMetodaPod((string)val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareStopaUstBil(bool val)
		{
			// Flags are written through the shared bit conversion, the counterpart of
			// DbBoolToBoolean used on read.
			return Storage.BooleanToDbBit(val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareStopaUstBil(object val)
		{
			// A null input returns null. The unboxing cast needs a real bool, so 0, 1 or "true"
			// throw InvalidCastException.
			if (val == null) return null;
			return this.PrepareStopaUstBil((bool)val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareStopaUstPod(bool val)
		{
			// Written through the shared bit conversion, the counterpart of the read side.
			return Storage.BooleanToDbBit(val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareStopaUstPod(object val)
		{
			// A null input returns null; only a boxed bool is accepted.
			if (val == null) return null;
			return this.PrepareStopaUstPod((bool)val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareStopaBil(decimal val)
		{
			// Rates are passed through unchanged. Unlike the whole-number fields there is no cast,
			// so scale and fractions such as 0.035 are kept exactly.
			return val;
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareStopaBil(object val)
		{
			// A null input returns null; other numeric input is normalised to decimal without
			// rounding here.
			if (val == null) return null;
			return this.PrepareStopaBil(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareStopaPod(decimal val)
		{
			// Passed through unchanged, so fractional rates keep their full precision.
			return val;
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareStopaPod(object val)
		{
			// A null input returns null; other input is normalised to decimal.
			if (val == null) return null;
			return this.PrepareStopaPod(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareWspPodwBil(decimal val)
		{
			// The factor is passed through unchanged; no range or sign check is done here.
			return val;
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareWspPodwBil(object val)
		{
			// A null input returns null; other input is normalised to decimal.
			if (val == null) return null;
			return this.PrepareWspPodwBil(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareWspPodwPod(decimal val)
		{
			// The factor is passed through unchanged; no range or sign check is done here.
			return val;
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareWspPodwPod(object val)
		{
			// A null input returns null; other input is normalised to decimal.
			if (val == null) return null;
			return this.PrepareWspPodwPod(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareWspSkupNkup(decimal val)
		{
			// The factor is passed through unchanged; no range or sign check is done here.
			return val;
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareWspSkupNkup(object val)
		{
			// A null input returns null; other input is normalised to decimal.
			if (val == null) return null;
			return this.PrepareWspSkupNkup(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareOdpisBmcBil(bool val)
		{
			// Written through the shared bit conversion.
			return Storage.BooleanToDbBit(val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareOdpisBmcBil(object val)
		{
			// A null input returns null; only a boxed bool is accepted.
			if (val == null) return null;
			return this.PrepareOdpisBmcBil((bool)val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareOdpisBpcPod(bool val)
		{
			// Written through the shared bit conversion.
			return Storage.BooleanToDbBit(val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareOdpisBpcPod(object val)
		{
			// A null input returns null; only a boxed bool is accepted.
			if (val == null) return null;
			return this.PrepareOdpisBpcPod((bool)val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareBlokadaBil(bool val)
		{
			// Written through the shared bit conversion.
			return Storage.BooleanToDbBit(val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareBlokadaBil(object val)
		{
			// A null input returns null; only a boxed bool is accepted.
			if (val == null) return null;
			return this.PrepareBlokadaBil((bool)val);
		}

		/// <summary>
		/// (PREPARED) Konwertuj zadanà wartość do postaci przyjaznej dla bazy danych
		/// </summary>
		public virtual object PrepareBlokadaPod(bool val)
		{
			// Written through the shared bit conversion, the same rule as the other flag fields.
			return Storage.BooleanToDbBit(val);
		}

	}
}
