/*
 * Loads one record of this table from a DataRowView into the class's typed members, and keeps a
 * separate copy of the record's six key values. Each Read method takes one named column and
 * converts it with a Storage helper chosen by the column's kind: integer, string, number, boolean,
 * or a date string parsed with the pattern YYYY/MM/DDZ. The result goes either straight into a
 * property or into a member of a compound field object such as Rok or SyStan. ReadIdentity
 * captures the key columns and the row itself, UpdateIdentity refreshes the key copy from the
 * in-memory fields, and ResetIdentity clears both. The class also declares EventHandler events
 * that subscribers can attach to, one per listed column name.
 */
using System;
using System.Data;
using System.Data.OleDb;
using KMPRuntime.Database;

//============================= Generator: KMPGEN ===========================================

//=======================================
// Dokumenty operacji poleceń księgownia
//=======================================

namespace RalsaDex
{
	public partial class TableDokOper_KOP : ISqlTable
	{
		//---------
		// UPDATE
		//---------
		public event EventHandler eventUpdate_WPBrutto;
		/// <summary>
		/// Each of these events stays null until a handler subscribes, so any code that raises one
		/// must check for null first or use the ?. operator. The list starts at WPBrutto and mostly
		/// follows the numeric amortisation and text columns, not the key or flag columns read
		/// below.
		/// </summary>
		public event EventHandler eventUpdate_UmPrzych;
		public event EventHandler eventUpdate_UmRozch;
		public event EventHandler eventUpdate_UmBiez;
		public event EventHandler eventUpdate_UmKor;
		public event EventHandler eventUpdate_UmNarast;
		public event EventHandler eventUpdate_AmBilBiez;
		public event EventHandler eventUpdate_AmBilKor;
		public event EventHandler eventUpdate_AmPodBiez;
		public event EventHandler eventUpdate_AmPodKor;
		public event EventHandler eventUpdate_AmNKUP;
		public event EventHandler eventUpdate_DotacjaNKUP;
		public event EventHandler eventUpdate_UlgaInw;
		public event EventHandler eventUpdate_WarUlepsz;
		public event EventHandler eventUpdate_SyRoMaj;
		public event EventHandler eventUpdate_SyGrRoMaj;
		public event EventHandler eventUpdate_SyGoWy;
		public event EventHandler eventUpdate_SyDotac;
		public event EventHandler eventUpdate_SyRodzDz;
		public event EventHandler eventUpdate_SyRodzWNP;
		public event EventHandler eventUpdate_SyGrWNP;
		public event EventHandler eventUpdate_SyTyp;
		/// <summary>
		/// NrFabr, Tresc1, Tresc2, the Part columns, IloCzSklad, P1Ok, P2Ok, AmPodRozch and
		/// AmPodNarast have update events here but no matching Read method in this file.
		/// </summary>
		public event EventHandler eventUpdate_NrFabr;
		public event EventHandler eventUpdate_Tresc1;
		public event EventHandler eventUpdate_Tresc2;
		public event EventHandler eventUpdate_PartKRST;
		public event EventHandler eventUpdate_PartDSP;
		public event EventHandler eventUpdate_PartNrInw;
		public event EventHandler eventUpdate_IloCzSklad;
		public event EventHandler eventUpdate_P1Ok;
		public event EventHandler eventUpdate_P2Ok;
		public event EventHandler eventUpdate_AmPodRozch;
		public event EventHandler eventUpdate_AmPodNarast;
		/// <summary>
		/// The Puste96, Puste97 and Puste100 events likewise have no Read method in this file, so
		/// nothing here loads those columns.
		/// </summary>
		public event EventHandler eventUpdate_Puste96;
		public event EventHandler eventUpdate_Puste97;
		public event EventHandler eventUpdate_Puste100;

		//------------------------------------------------------------------------------------
		// RESET IDENTITY
		//
		public virtual void ResetIdentity()
		{
			// Dropping the row reference together with the keys leaves the object with no record
			// identity at all. It stays that way until ReadIdentity or UpdateIdentity runs again.
			dataRowView = null;
			// Setting each identity field to null means these members are reference or nullable
			// types, so code that reads them must allow for the cleared state.
			identityRok = null;
			identityMies = null;
			identityKRST = null;
			identityNrInw = null;
			identitySyDok = null;
			// All six key values are cleared together, so a partly set identity never survives a
			// reset.
			identityNrDumentu = null;
		}

		//------------------------------------------------------------------------------------
		// READ IDENTITY
		//
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			// The row view is stored by reference, not copied. Later changes made to that
			// DataRowView are seen through this field.
			this.dataRowView = dataRowView;
			// The identity is taken from the row's own key columns, not from the in-memory fields.
			// It therefore reflects what was loaded, even if the typed fields are edited
			// afterwards.
			identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			identityMies = Storage.DbIntegerToInt(dataRowView["Mies"]);
			identityKRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
			// The string keys NrInw and SyDok use the string converter, while Rok, Mies, KRST and
			// NrDumentu use the integer converter. The column kinds must match these calls.
			identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
			identitySyDok = Storage.DbStringToString(dataRowView["SyDok"]);
			identityNrDumentu = Storage.DbIntegerToInt(dataRowView["NrDumentu"]);
		}

		//-------------------------------------------------------------------------------
		// UPDATE IDENTITY
		//
		private void UpdateIdentity()
		{
			// This is the counterpart of ReadIdentity: it copies the six keys from the current
			// in-memory field values rather than from a row. After the fields change, the stored
			// identity then matches the edited record.
			identityRok = Rok.field_Rok;
			identityMies = Mies.field_Miesiac;
			// KRST and NrInw come from the class's own field_ members, while the other four keys
			// come from members of their compound field objects.
			identityKRST = field_KRST;
			identityNrInw = field_NrInw;
			// SyDok's key is taken from field_SY_dokumentu_Z, whereas ReadSyDok writes the
			// SY_dokumentu_Z member. Both belong to the same SyDok object.
			identitySyDok = SyDok.field_SY_dokumentu_Z;
			identityNrDumentu = NrDumentu.field_NR_dokumentu;
		}

		//----------------------------------------------
		// FIELD Rok
		//
		public virtual void ReadRok(DataRowView dataRowView) 
		{
			// The Rok column goes into the Rok member of the Rok field object, not into a plain
			// property. Callers must read it back through that object.
			Rok.Rok = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Rok"]);
		}

		//----------------------------------------------
		// FIELD Mies
		//
		public virtual void ReadMies(DataRowView dataRowView) 
		{
			// Mies is stored in the Miesiac member of the Mies object, converted as an integer.
			Mies.Miesiac = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Mies"]);
		}

		//----------------------------------------------
		// FIELD SyDok
		//
		public virtual void ReadSyDok(DataRowView dataRowView) 
		{
			// The document type key is a string column, stored in the SyDok object's
			// SY_dokumentu_Z member.
			SyDok.SY_dokumentu_Z = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyDok"]);
		}

		//----------------------------------------------
		// FIELD GrDok
		//
		public virtual void ReadGrDok(DataRowView dataRowView) 
		{
			// GrDok is assigned directly as a string, with no wrapping object.
			GrDok = KMPRuntime.Database.Storage.DbStringToString(dataRowView["GrDok"]);
		}

		//----------------------------------------------
		// FIELD SyOper
		//
		public virtual void ReadSyOper(DataRowView dataRowView) 
		{
			SyOper = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyOper"]);
		}

		//----------------------------------------------
		// FIELD NrDumentu
		//
		public virtual void ReadNrDumentu(DataRowView dataRowView) 
		{
			// The document number is an integer column, stored in the NrDumentu object's
			// NR_dokumentu member. It is one of the six identity keys.
			NrDumentu.NR_dokumentu = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["NrDumentu"]);
		}

		//----------------------------------------------
		// FIELD GrpNum
		//
		public virtual void ReadGrpNum(DataRowView dataRowView) 
		{
			GrpNum = KMPRuntime.Database.Storage.DbStringToString(dataRowView["GrpNum"]);
		}

		//----------------------------------------------
		// FIELD RokS
		//
		public virtual void ReadRokS(DataRowView dataRowView) 
		{
			// RokS is read from its own column but is stored in a member named Rok on the RokS
			// object, so it is a separate object from the Rok key.
			RokS.Rok = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["RokS"]);
		}

		//----------------------------------------------
		// FIELD DzSyst
		//
		public virtual void ReadDzSyst(DataRowView dataRowView) 
		{
			// The column value is cast to string before conversion, so the column must hold a
			// string. A DBNull value would throw InvalidCastException at the cast and never reach
			// DbStringToDate.
			DzSyst = KMPRuntime.Database.Storage.DbStringToDate((string)dataRowView["DzSyst"], "YYYY/MM/DDZ");
		}

		//----------------------------------------------
		// FIELD DzWyst
		//
		public virtual void ReadDzWyst(DataRowView dataRowView) 
		{
			// Same cast-then-parse step as DzSyst, with the pattern YYYY/MM/DDZ. A DBNull in
			// DzWyst fails at the cast.
			DzWyst = KMPRuntime.Database.Storage.DbStringToDate((string)dataRowView["DzWyst"], "YYYY/MM/DDZ");
		}

		//----------------------------------------------
		// FIELD DzReal
		//
		public virtual void ReadDzReal(DataRowView dataRowView) 
		{
			// DzReal follows the same string cast and date pattern, so it has the same DBNull
			// precondition.
			DzReal = KMPRuntime.Database.Storage.DbStringToDate((string)dataRowView["DzReal"], "YYYY/MM/DDZ");
		}

		//----------------------------------------------
		// FIELD DzEksl
		//
		public virtual void ReadDzEksl(DataRowView dataRowView) 
		{
			// DzEksl is parsed like the other dates, and a non-string value throws at the cast.
			DzEksl = KMPRuntime.Database.Storage.DbStringToDate((string)dataRowView["DzEksl"], "YYYY/MM/DDZ");
		}

		//----------------------------------------------
		// FIELD DzZakup
		//
		public virtual void ReadDzZakup(DataRowView dataRowView) 
		{
			// DzZakup is the last of the five date columns, and all five share this one pattern
			// string.
			DzZakup = KMPRuntime.Database.Storage.DbStringToDate((string)dataRowView["DzZakup"], "YYYY/MM/DDZ");
		}

		//----------------------------------------------
		// FIELD KRST
		//
		public virtual void ReadKRST(DataRowView dataRowView) 
		{
			// KRST is both a plain integer property here and one of the identity keys read in
			// ReadIdentity.
			KRST = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["KRST"]);
		}

		//----------------------------------------------
		// FIELD DSP
		//
		public virtual void ReadDSP(DataRowView dataRowView) 
		{
			DSP = KMPRuntime.Database.Storage.DbStringToString(dataRowView["DSP"]);
		}

		//----------------------------------------------
		// FIELD NrInw
		//
		public virtual void ReadNrInw(DataRowView dataRowView) 
		{
			// NrInw is both a plain string property and an identity key. ReadIdentity reads the
			// same column into identityNrInw without touching this property.
			NrInw = KMPRuntime.Database.Storage.DbStringToString(dataRowView["NrInw"]);
		}

		//----------------------------------------------
		// FIELD Nazwa
		//
		public virtual void ReadNazwa(DataRowView dataRowView) 
		{
			// Nazwa is stored in the NZ_asortymentu member of the Nazwa object.
			Nazwa.NZ_asortymentu = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Nazwa"]);
		}

		//----------------------------------------------
		// FIELD SyZak
		//
		public virtual void ReadSyZak(DataRowView dataRowView) 
		{
			// SyZak is an integer column, stored in the SY_zakladu_Z member of its field object.
			SyZak.SY_zakladu_Z = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["SyZak"]);
		}

		//----------------------------------------------
		// FIELD SyStan
		//
		public virtual void ReadSyStan(DataRowView dataRowView) 
		{
			// SyStan goes into a Konto_anal_ member, converted as an integer.
			SyStan.Konto_anal_ = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["SyStan"]);
		}

		//----------------------------------------------
		// FIELD SyMod
		//
		public virtual void ReadSyMod(DataRowView dataRowView) 
		{
			// SyMod uses the same Konto_anal_ member name as SyStan and SyDostaw, but on its own
			// object.
			SyMod.Konto_anal_ = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["SyMod"]);
		}

		//----------------------------------------------
		// FIELD LiczUmAm
		//
		public virtual void ReadLiczUmAm(DataRowView dataRowView) 
		{
			LiczUmAm = KMPRuntime.Database.Storage.DbStringToString(dataRowView["LiczUmAm"]);
		}

		//----------------------------------------------
		// FIELD RachBilPod
		//
		public virtual void ReadRachBilPod(DataRowView dataRowView) 
		{
			RachBilPod = KMPRuntime.Database.Storage.DbStringToString(dataRowView["RachBilPod"]);
		}

		//----------------------------------------------
		// FIELD MetodaBil
		//
		public virtual void ReadMetodaBil(DataRowView dataRowView) 
		{
			MetodaBil = KMPRuntime.Database.Storage.DbStringToString(dataRowView["MetodaBil"]);
		}

		//----------------------------------------------
		// FIELD MetodaPod
		//
		public virtual void ReadMetodaPod(DataRowView dataRowView) 
		{
			MetodaPod = KMPRuntime.Database.Storage.DbStringToString(dataRowView["MetodaPod"]);
		}

		//----------------------------------------------
		// FIELD StopaUstBil
		//
		public virtual void ReadStopaUstBil(DataRowView dataRowView) 
		{
			// Boolean columns such as this one are converted with DbBoolToBoolean and stored in
			// the Tak_Nie_P member of their field object.
			StopaUstBil.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["StopaUstBil"]);
		}

		//----------------------------------------------
		// FIELD StopaUstPod
		//
		public virtual void ReadStopaUstPod(DataRowView dataRowView) 
		{
			StopaUstPod.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["StopaUstPod"]);
		}

		//----------------------------------------------
		// FIELD StopaBil
		//
		public virtual void ReadStopaBil(DataRowView dataRowView) 
		{
			// Rates, coefficients and amounts from here on are converted with DbNumberToDecimal
			// and assigned directly as decimals.
			StopaBil = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["StopaBil"]);
		}

		//----------------------------------------------
		// FIELD StopaPod
		//
		public virtual void ReadStopaPod(DataRowView dataRowView) 
		{
			StopaPod = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["StopaPod"]);
		}

		//----------------------------------------------
		// FIELD WspPodwBil
		//
		public virtual void ReadWspPodwBil(DataRowView dataRowView) 
		{
			WspPodwBil = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["WspPodwBil"]);
		}

		//----------------------------------------------
		// FIELD WspPodwPod
		//
		public virtual void ReadWspPodwPod(DataRowView dataRowView) 
		{
			WspPodwPod = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["WspPodwPod"]);
		}

		//----------------------------------------------
		// FIELD WspSkupNkup
		//
		public virtual void ReadWspSkupNkup(DataRowView dataRowView) 
		{
			WspSkupNkup = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["WspSkupNkup"]);
		}

		//----------------------------------------------
		// FIELD OdpisBmcBil
		//
		public virtual void ReadOdpisBmcBil(DataRowView dataRowView) 
		{
			// OdpisBmcBil and OdpisBpcPod are boolean flags stored in Tak_Nie_P, unlike OdpisBil
			// and OdpisPod further down, which are decimal amounts.
			OdpisBmcBil.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["OdpisBmcBil"]);
		}

		//----------------------------------------------
		// FIELD OdpisBpcPod
		//
		public virtual void ReadOdpisBpcPod(DataRowView dataRowView) 
		{
			OdpisBpcPod.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["OdpisBpcPod"]);
		}

		//----------------------------------------------
		// FIELD BlokadaBil
		//
		public virtual void ReadBlokadaBil(DataRowView dataRowView) 
		{
			// BlokadaBil and BlokadaPod follow the same boolean pattern, each in its own object's
			// Tak_Nie_P member.
			BlokadaBil.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["BlokadaBil"]);
		}

		//----------------------------------------------
		// FIELD BlokadaPod
		//
		public virtual void ReadBlokadaPod(DataRowView dataRowView) 
		{
			BlokadaPod.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["BlokadaPod"]);
		}

		//----------------------------------------------
		// FIELD Sezon
		//
		public virtual void ReadSezon(DataRowView dataRowView) 
		{
			Sezon.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["Sezon"]);
		}

		//----------------------------------------------
		// FIELD MiesSezon
		//
		public virtual void ReadMiesSezon(DataRowView dataRowView) 
		{
			// MiesSezon is read as a string, while the Sezon flag just above it is a boolean.
			MiesSezon = KMPRuntime.Database.Storage.DbStringToString(dataRowView["MiesSezon"]);
		}

		//----------------------------------------------
		// FIELD OdpisBil
		//
		public virtual void ReadOdpisBil(DataRowView dataRowView) 
		{
			OdpisBil = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["OdpisBil"]);
		}

		//----------------------------------------------
		// FIELD OdpisPod
		//
		public virtual void ReadOdpisPod(DataRowView dataRowView) 
		{
			OdpisPod = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["OdpisPod"]);
		}

		//----------------------------------------------
		// FIELD WPBrutto
		//
		public virtual void ReadWPBrutto(DataRowView dataRowView) 
		{
			// WPBrutto is the first column here that also has a declared update event. The amount
			// columns after it through WarUlepsz share that pairing.
			WPBrutto = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["WPBrutto"]);
		}

		//----------------------------------------------
		// FIELD UmPrzych
		//
		public virtual void ReadUmPrzych(DataRowView dataRowView) 
		{
			UmPrzych = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["UmPrzych"]);
		}

		//----------------------------------------------
		// FIELD UmRozch
		//
		public virtual void ReadUmRozch(DataRowView dataRowView) 
		{
			UmRozch = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["UmRozch"]);
		}

		//----------------------------------------------
		// FIELD UmBiez
		//
		public virtual void ReadUmBiez(DataRowView dataRowView) 
		{
			UmBiez = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["UmBiez"]);
		}

		//----------------------------------------------
		// FIELD UmKor
		//
		public virtual void ReadUmKor(DataRowView dataRowView) 
		{
			UmKor = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["UmKor"]);
		}

		//----------------------------------------------
		// FIELD UmNarast
		//
		public virtual void ReadUmNarast(DataRowView dataRowView) 
		{
			UmNarast = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["UmNarast"]);
		}

		//----------------------------------------------
		// FIELD AmBilBiez
		//
		public virtual void ReadAmBilBiez(DataRowView dataRowView) 
		{
			AmBilBiez = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["AmBilBiez"]);
		}

		//----------------------------------------------
		// FIELD AmBilKor
		//
		public virtual void ReadAmBilKor(DataRowView dataRowView) 
		{
			AmBilKor = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["AmBilKor"]);
		}

		//----------------------------------------------
		// FIELD AmPodBiez
		//
		public virtual void ReadAmPodBiez(DataRowView dataRowView) 
		{
			AmPodBiez = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["AmPodBiez"]);
		}

		//----------------------------------------------
		// FIELD AmPodKor
		//
		public virtual void ReadAmPodKor(DataRowView dataRowView) 
		{
			AmPodKor = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["AmPodKor"]);
		}

		//----------------------------------------------
		// FIELD AmNKUP
		//
		public virtual void ReadAmNKUP(DataRowView dataRowView) 
		{
			AmNKUP = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["AmNKUP"]);
		}

		//----------------------------------------------
		// FIELD DotacjaNKUP
		//
		public virtual void ReadDotacjaNKUP(DataRowView dataRowView) 
		{
			DotacjaNKUP = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["DotacjaNKUP"]);
		}

		//----------------------------------------------
		// FIELD UlgaInw
		//
		public virtual void ReadUlgaInw(DataRowView dataRowView) 
		{
			UlgaInw = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["UlgaInw"]);
		}

		//----------------------------------------------
		// FIELD WarUlepsz
		//
		public virtual void ReadWarUlepsz(DataRowView dataRowView) 
		{
			WarUlepsz = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["WarUlepsz"]);
		}

		//----------------------------------------------
		// FIELD SyRoMaj
		//
		public virtual void ReadSyRoMaj(DataRowView dataRowView) 
		{
			// The Sy code columns from SyRoMaj to SyTyp are plain strings assigned directly, with
			// no field object.
			SyRoMaj = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyRoMaj"]);
		}

		//----------------------------------------------
		// FIELD SyGrRoMaj
		//
		public virtual void ReadSyGrRoMaj(DataRowView dataRowView) 
		{
			SyGrRoMaj = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyGrRoMaj"]);
		}

		//----------------------------------------------
		// FIELD SyGoWy
		//
		public virtual void ReadSyGoWy(DataRowView dataRowView) 
		{
			SyGoWy = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyGoWy"]);
		}

		//----------------------------------------------
		// FIELD SyDotac
		//
		public virtual void ReadSyDotac(DataRowView dataRowView) 
		{
			SyDotac = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyDotac"]);
		}

		//----------------------------------------------
		// FIELD SyRodzDz
		//
		public virtual void ReadSyRodzDz(DataRowView dataRowView) 
		{
			SyRodzDz = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyRodzDz"]);
		}

		//----------------------------------------------
		// FIELD SyRodzWNP
		//
		public virtual void ReadSyRodzWNP(DataRowView dataRowView) 
		{
			SyRodzWNP = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyRodzWNP"]);
		}

		//----------------------------------------------
		// FIELD SyGrWNP
		//
		public virtual void ReadSyGrWNP(DataRowView dataRowView) 
		{
			SyGrWNP = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyGrWNP"]);
		}

		//----------------------------------------------
		// FIELD SyTyp
		//
		public virtual void ReadSyTyp(DataRowView dataRowView) 
		{
			SyTyp = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyTyp"]);
		}

		//----------------------------------------------
		// FIELD SyDostaw
		//
		public virtual void ReadSyDostaw(DataRowView dataRowView) 
		{
			// SyDostaw is an integer stored in a Konto_anal_ member, like SyStan and SyMod, and
			// unlike the string Sy columns before it.
			SyDostaw.Konto_anal_ = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["SyDostaw"]);
		}

		//----------------------------------------------
		// FIELD WskPrzychCa
		//
		public virtual void ReadWskPrzychCa(DataRowView dataRowView) 
		{
			// The Wsk indicator columns from here to the end all convert with DbBoolToBoolean into
			// a Tak_Nie_P member.
			WskPrzychCa.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskPrzychCa"]);
		}

		//----------------------------------------------
		// FIELD WskPrzychCz
		//
		public virtual void ReadWskPrzychCz(DataRowView dataRowView) 
		{
			WskPrzychCz.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskPrzychCz"]);
		}

		//----------------------------------------------
		// FIELD WskRozchCa
		//
		public virtual void ReadWskRozchCa(DataRowView dataRowView) 
		{
			WskRozchCa.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskRozchCa"]);
		}

		//----------------------------------------------
		// FIELD WskRozchCz
		//
		public virtual void ReadWskRozchCz(DataRowView dataRowView) 
		{
			WskRozchCz.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskRozchCz"]);
		}

		//----------------------------------------------
		// FIELD WskPrzerzutu
		//
		public virtual void ReadWskPrzerzutu(DataRowView dataRowView) 
		{
			// WskPrzerzutu, WskLaczenia and WskPodzialu are separate flags, each on its own
			// object.
			WskPrzerzutu.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskPrzerzutu"]);
		}

		//----------------------------------------------
		// FIELD WskLaczenia
		//
		public virtual void ReadWskLaczenia(DataRowView dataRowView) 
		{
			WskLaczenia.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskLaczenia"]);
		}

		//----------------------------------------------
		// FIELD WskPodzialu
		//
		public virtual void ReadWskPodzialu(DataRowView dataRowView) 
		{
			WskPodzialu.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskPodzialu"]);
		}

		//----------------------------------------------
		// FIELD WskZmianKRST
		//
		public virtual void ReadWskZmianKRST(DataRowView dataRowView) 
		{
			WskZmianKRST.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskZmianKRST"]);
		}

		//----------------------------------------------
		// FIELD WskUzywania
		//
		public virtual void ReadWskUzywania(DataRowView dataRowView) 
		{
			WskUzywania.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskUzywania"]);
		}

		//----------------------------------------------
		// FIELD WskUlepszania
		//
		public virtual void ReadWskUlepszania(DataRowView dataRowView) 
		{
			// WskUlepszania is the last column this file reads, and no update event is declared
			// for it.
			WskUlepszania.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskUlepszania"]);
		}

	} // class TableDokOper_KOP
} // namespace RalsaDex
