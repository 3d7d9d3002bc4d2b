/*
 * Moves one TableDokOper row from a DataRowView into this object's members, one column at a time.
 * ReadIdentity keeps the row view and copies the six key columns (Rok, Mies, KRST, NrInw, SyDok,
 * NR_dokumentu) into separate identity members. ResetIdentity clears that key, and UpdateIdentity
 * refills it from the object's current field values. Each Read method looks up one named column
 * and converts it with a Database.Storage helper picked by column kind: integer, string, number,
 * bool, or date held as text. It then stores the result either straight in a member or inside a
 * member of a wrapper object. Per-column update events are declared alongside for subscribers.
 */
namespace RalsaDex
{
	using System;
	using System.Data;
	using Database = KMPRuntime.Database;

	public partial class TableDokOper : KMPRuntime.Database.ISqlTable
	{
		/// <summary>
		/// Field-like events with the plain EventHandler signature, each named after one column.
		/// Each event stays null until a handler is attached, so any code raising one must check
		/// for null first.
		/// </summary>
		public event EventHandler eventUpdate_WPBrutto;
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
		public event EventHandler eventUpdate_Puste96;
		public event EventHandler eventUpdate_Puste97;
		public event EventHandler eventUpdate_Puste100;

        #region partial: ResetIdentity
        /// <summary>
        /// Returns the object to a state with no loaded row. The stored row view and each of the
        /// six identity members are set to null.
        /// </summary>
        public virtual void ResetIdentity()
        {
            // Drops the reference to the previously loaded row view, so this object no longer
            // holds onto it.
            dataRowView = null;

            // These six identity members are the same set that ReadIdentity fills and
            // UpdateIdentity overwrites. Adding or removing a key member means changing all three
            // methods together.
            identityRok = null;
            identityMies = null;
            identityKRST = null;
            identityNrInw = null;
            identitySyDok = null;
            identityNrDokumentu = null;
        }
        #endregion

        #region partial: ReadIdentity
        /// <summary>
        /// Remembers the given row view and copies its six key columns into the identity members.
        /// The values come straight from the row, not from the field wrappers. The identity
        /// therefore matches the row even if ReadRok, ReadMies and the rest have not run yet, and
        /// later edits to those fields leave it unchanged.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            // The this qualifier is required because the parameter has the same name as the member
            // and would otherwise hide it.
            this.dataRowView = dataRowView;

            // Rok, Mies and KRST go through the integer conversion. Their column names are the
            // same strings used by ReadRok, ReadMies and ReadKRST.
            identityRok = Database.Storage.DbIntegerToInt(dataRowView["Rok"]);
            identityMies = Database.Storage.DbIntegerToInt(dataRowView["Mies"]);
            identityKRST = Database.Storage.DbIntegerToInt(dataRowView["KRST"]);
            // NrInw and SyDok are key parts held as text, so they use the string conversion
            // instead.
            identityNrInw = Database.Storage.DbStringToString(dataRowView["NrInw"]);
            identitySyDok = Database.Storage.DbStringToString(dataRowView["SyDok"]);
            // The column is named NR_dokumentu, unlike the member name. Renaming the column here
            // must be matched in ReadNrDokumentu, which reads the same string.
            identityNrDokumentu = Database.Storage.DbIntegerToInt(dataRowView["NR_dokumentu"]);
        }
        #endregion
        #region partial: UpdateIdentity

        /// <summary>
        /// Rebuilds the identity key from the object's current field values rather than from a row.
        /// After it runs, the identity holds whatever the key fields hold at that moment. Because
        /// the method is private, only members of this partial class can call it.
        /// </summary>
        private void UpdateIdentity()
        {
            // Rok, Mies, SyDok and NrDokumentu are wrapper objects, so their key values come from
            // each wrapper's field_ member. Each wrapper must be non-null here, or the member
            // access throws NullReferenceException.
            identityRok = Rok.field_Rok;
            identityMies = Mies.field_Miesiac;
            // KRST and NrInw are copied from this class's own backing fields field_KRST and
            // field_NrInw, not read through wrapper objects.
            identityKRST = field_KRST;
            identityNrInw = field_NrInw;
            identitySyDok = SyDok.field_SY_dokumentu_Z;
            identityNrDokumentu = NrDokumentu.field_NR_dokumentu;
        }
        #endregion
        // Fields : 

		#region Field: Rok
		public virtual void ReadRok(DataRowView dataRowView)
		{
            // Writes into the Rok member of the Rok wrapper rather than replacing the wrapper, so
            // the wrapper must already exist. The same rule holds for every dotted assignment
            // below, such as Mies.Miesiac, SyDok.SY_dokumentu_Z and NrDokumentu.NR_dokumentu.
            Rok.Rok = Database.Storage.DbIntegerToInt(dataRowView["Rok"]);
		}
		#endregion
		#region Field: Mies
		public virtual void ReadMies(DataRowView dataRowView)
		{
            Mies.Miesiac = Database.Storage.DbIntegerToInt(dataRowView["Mies"]);
		}
		#endregion
		#region Field: SyDok
		public virtual void ReadSyDok(DataRowView dataRowView)
		{
            SyDok.SY_dokumentu_Z = Database.Storage.DbStringToString(dataRowView["SyDok"]);
		}
		#endregion
		#region Field: GrDok
		public virtual void ReadGrDok(DataRowView dataRowView)
		{
            // GrDok is a plain member, so the converted string is assigned directly with no
            // wrapper involved.
            GrDok = Database.Storage.DbStringToString(dataRowView["GrDok"]);
		}
		#endregion
		#region Field: SyOper
		public virtual void ReadSyOper(DataRowView dataRowView)
		{
            SyOper = Database.Storage.DbStringToString(dataRowView["SyOper"]);
		}
		#endregion
		#region Field: NrDokumentu
		public virtual void ReadNrDokumentu(DataRowView dataRowView)
		{
            NrDokumentu.NR_dokumentu = Database.Storage.DbIntegerToInt(dataRowView["NR_dokumentu"]);
		}
		#endregion
		#region Field: GrpNum
		public virtual void ReadGrpNum(DataRowView dataRowView)
		{
            GrpNum = Database.Storage.DbStringToString(dataRowView["GrpNum"]);
		}
		#endregion
		#region Field: RokS
		public virtual void ReadRokS(DataRowView dataRowView)
		{
            // RokS exposes a member also named Rok. It is filled from the separate RokS column,
            // independently of the Rok column read in ReadRok.
            RokS.Rok = Database.Storage.DbIntegerToInt(dataRowView["RokS"]);
		}
		#endregion
		#region Field: DzSyst
		public virtual void ReadDzSyst(DataRowView dataRowView)
		{
            // The explicit cast to string requires this column to hold a string value. A DBNull or
            // non-string value makes the cast throw InvalidCastException before DbStringToDate is
            // reached. The format pattern is passed to DbStringToDate as is.
            DzSyst = Database.Storage.DbStringToDate((string)dataRowView["DzSyst"], "YYYY/MM/DDZ");
		}
		#endregion
		#region Field: DzWyst
		public virtual void ReadDzWyst(DataRowView dataRowView)
		{
            // Same string cast and date pattern as DzSyst, so the DzWyst column must also hold a
            // string.
            DzWyst = Database.Storage.DbStringToDate((string)dataRowView["DzWyst"], "YYYY/MM/DDZ");
		}
		#endregion
		#region Field: DzReal
		public virtual void ReadDzReal(DataRowView dataRowView)
		{
            // Same string cast and date pattern as DzSyst; the DzReal column must hold a string.
            DzReal = Database.Storage.DbStringToDate((string)dataRowView["DzReal"], "YYYY/MM/DDZ");
		}
		#endregion
		#region Field: DzEksl
		public virtual void ReadDzEksl(DataRowView dataRowView)
		{
            // Same string cast and date pattern as DzSyst; the DzEksl column must hold a string.
            DzEksl = Database.Storage.DbStringToDate((string)dataRowView["DzEksl"], "YYYY/MM/DDZ");
		}
		#endregion
		#region Field: DzZakup
		public virtual void ReadDzZakup(DataRowView dataRowView)
		{
            // Same string cast and date pattern as DzSyst; the DzZakup column must hold a string.
            DzZakup = Database.Storage.DbStringToDate((string)dataRowView["DzZakup"], "YYYY/MM/DDZ");
		}
		#endregion
		#region Field: KRST
		public virtual void ReadKRST(DataRowView dataRowView)
		{
            // Here KRST is assigned through its member name, while UpdateIdentity reads the
            // field_KRST backing field directly.
            KRST = Database.Storage.DbIntegerToInt(dataRowView["KRST"]);
		}
		#endregion
		#region Field: DSP
		public virtual void ReadDSP(DataRowView dataRowView)
		{
            DSP = Database.Storage.DbStringToString(dataRowView["DSP"]);
		}
		#endregion
		#region Field: NrInw
		public virtual void ReadNrInw(DataRowView dataRowView)
		{
            NrInw = Database.Storage.DbStringToString(dataRowView["NrInw"]);
		}
		#endregion
		#region Field: Nazwa
		public virtual void ReadNazwa(DataRowView dataRowView)
		{
            // The Nazwa column lands in the wrapper's NZ_asortymentu member, so the row's column
            // name and the stored member name differ.
            Nazwa.NZ_asortymentu = Database.Storage.DbStringToString(dataRowView["Nazwa"]);
		}
		#endregion
		#region Field: SyZak
		public virtual void ReadSyZak(DataRowView dataRowView)
		{
            // SyZak is read as an integer and stored in the wrapper's SY_zakladu_Z member.
            SyZak.SY_zakladu_Z = Database.Storage.DbIntegerToInt(dataRowView["SyZak"]);
		}
		#endregion
		#region Field: SyStan
		public virtual void ReadSyStan(DataRowView dataRowView)
		{
            // SyStan and SyMod each store into a member named Konto_anal_ on their own wrapper,
            // each read from its own column as an integer.
            SyStan.Konto_anal_ = Database.Storage.DbIntegerToInt(dataRowView["SyStan"]);
		}
		#endregion
		#region Field: SyMod
		public virtual void ReadSyMod(DataRowView dataRowView)
		{
            SyMod.Konto_anal_ = Database.Storage.DbIntegerToInt(dataRowView["SyMod"]);
		}
		#endregion
		#region Field: LiczUmAm
		public virtual void ReadLiczUmAm(DataRowView dataRowView)
		{
            // LiczUmAm is read as text and assigned directly, like the other plain string columns.
            LiczUmAm = Database.Storage.DbStringToString(dataRowView["LiczUmAm"]);
		}
		#endregion
		#region Field: RachBilPod
		public virtual void ReadRachBilPod(DataRowView dataRowView)
		{
            RachBilPod = Database.Storage.DbStringToString(dataRowView["RachBilPod"]);
		}
		#endregion
		#region Field: MetodaBil
		public virtual void ReadMetodaBil(DataRowView dataRowView)
		{
            MetodaBil = Database.Storage.DbStringToString(dataRowView["MetodaBil"]);
		}
		#endregion
		#region Field: MetodaPod
		public virtual void ReadMetodaPod(DataRowView dataRowView)
		{
            MetodaPod = Database.Storage.DbStringToString(dataRowView["MetodaPod"]);
		}
		#endregion
		#region Field: StopaUstBil
		public virtual void ReadStopaUstBil(DataRowView dataRowView)
		{
            // Boolean columns go through DbBoolToBoolean and are stored in the wrapper's Tak_Nie_P
            // member. Every other Tak_Nie_P read below follows this same pattern.
            StopaUstBil.Tak_Nie_P = Database.Storage.DbBoolToBoolean(dataRowView["StopaUstBil"]);
		}
		#endregion
		#region Field: StopaUstPod
		public virtual void ReadStopaUstPod(DataRowView dataRowView)
		{
            StopaUstPod.Tak_Nie_P = Database.Storage.DbBoolToBoolean(dataRowView["StopaUstPod"]);
		}
		#endregion
		#region Field: StopaBil
		public virtual void ReadStopaBil(DataRowView dataRowView)
		{
            // Numeric columns are converted to decimal with DbNumberToDecimal and assigned
            // straight to the member, with no wrapper.
            StopaBil = Database.Storage.DbNumberToDecimal(dataRowView["StopaBil"]);
		}
		#endregion
		#region Field: StopaPod
		public virtual void ReadStopaPod(DataRowView dataRowView)
		{
            StopaPod = Database.Storage.DbNumberToDecimal(dataRowView["StopaPod"]);
		}
		#endregion
		#region Field: WspPodwBil
		public virtual void ReadWspPodwBil(DataRowView dataRowView)
		{
            WspPodwBil = Database.Storage.DbNumberToDecimal(dataRowView["WspPodwBil"]);
		}
		#endregion
		#region Field: WspPodwPod
		public virtual void ReadWspPodwPod(DataRowView dataRowView)
		{
            WspPodwPod = Database.Storage.DbNumberToDecimal(dataRowView["WspPodwPod"]);
		}
		#endregion
		#region Field: WspSkupNkup
		public virtual void ReadWspSkupNkup(DataRowView dataRowView)
		{
            WspSkupNkup = Database.Storage.DbNumberToDecimal(dataRowView["WspSkupNkup"]);
		}
		#endregion
		#region Field: OdpisBmcBil
		public virtual void ReadOdpisBmcBil(DataRowView dataRowView)
		{
            OdpisBmcBil.Tak_Nie_P = Database.Storage.DbBoolToBoolean(dataRowView["OdpisBmcBil"]);
		}
		#endregion
		#region Field: OdpisBpcPod
		public virtual void ReadOdpisBpcPod(DataRowView dataRowView)
		{
            OdpisBpcPod.Tak_Nie_P = Database.Storage.DbBoolToBoolean(dataRowView["OdpisBpcPod"]);
		}
		#endregion
		#region Field: BlokadaBil
		public virtual void ReadBlokadaBil(DataRowView dataRowView)
		{
            BlokadaBil.Tak_Nie_P = Database.Storage.DbBoolToBoolean(dataRowView["BlokadaBil"]);
		}
		#endregion
		#region Field: BlokadaPod
		public virtual void ReadBlokadaPod(DataRowView dataRowView)
		{
            BlokadaPod.Tak_Nie_P = Database.Storage.DbBoolToBoolean(dataRowView["BlokadaPod"]);
		}
		#endregion
		#region Field: Sezon
		public virtual void ReadSezon(DataRowView dataRowView)
		{
            Sezon.Tak_Nie_P = Database.Storage.DbBoolToBoolean(dataRowView["Sezon"]);
		}
		#endregion
		#region Field: MiesSezon
		public virtual void ReadMiesSezon(DataRowView dataRowView)
		{
            // MiesSezon is read as plain text, unlike Mies, which is an integer inside a wrapper.
            MiesSezon = Database.Storage.DbStringToString(dataRowView["MiesSezon"]);
		}
		#endregion
		#region Field: OdpisBil
		public virtual void ReadOdpisBil(DataRowView dataRowView)
		{
            OdpisBil = Database.Storage.DbNumberToDecimal(dataRowView["OdpisBil"]);
		}
		#endregion
		#region Field: OdpisPod
		public virtual void ReadOdpisPod(DataRowView dataRowView)
		{
            OdpisPod = Database.Storage.DbNumberToDecimal(dataRowView["OdpisPod"]);
		}
		#endregion
		#region Field: WPBrutto
		public virtual void ReadWPBrutto(DataRowView dataRowView)
		{
			// Every Read method from here through ReadSyTyp handles a column that has a matching
			// eventUpdate_ event declared at the top. Each method itself only converts the column
			// and assigns the member.
			WPBrutto = Database.Storage.DbNumberToDecimal(dataRowView["WPBrutto"]);
		}
		#endregion
		#region Field: UmPrzych
		public virtual void ReadUmPrzych(DataRowView dataRowView)
		{
			UmPrzych = Database.Storage.DbNumberToDecimal(dataRowView["UmPrzych"]);
		}
		#endregion
		#region Field: UmRozch
		public virtual void ReadUmRozch(DataRowView dataRowView)
		{
			UmRozch = Database.Storage.DbNumberToDecimal(dataRowView["UmRozch"]);
		}
		#endregion
		#region Field: UmBiez
		public virtual void ReadUmBiez(DataRowView dataRowView)
		{
			UmBiez = Database.Storage.DbNumberToDecimal(dataRowView["UmBiez"]);
		}
		#endregion
		#region Field: UmKor
		public virtual void ReadUmKor(DataRowView dataRowView)
		{
			UmKor = Database.Storage.DbNumberToDecimal(dataRowView["UmKor"]);
		}
		#endregion
		#region Field: UmNarast
		public virtual void ReadUmNarast(DataRowView dataRowView)
		{
			// UmNarast follows the same decimal read as the other Um columns.
			UmNarast = Database.Storage.DbNumberToDecimal(dataRowView["UmNarast"]);
		}
		#endregion
		#region Field: AmBilBiez
		public virtual void ReadAmBilBiez(DataRowView dataRowView)
		{
			AmBilBiez = Database.Storage.DbNumberToDecimal(dataRowView["AmBilBiez"]);
		}
		#endregion
		#region Field: AmBilKor
		public virtual void ReadAmBilKor(DataRowView dataRowView)
		{
			AmBilKor = Database.Storage.DbNumberToDecimal(dataRowView["AmBilKor"]);
		}
		#endregion
		#region Field: AmPodBiez
		public virtual void ReadAmPodBiez(DataRowView dataRowView)
		{
			AmPodBiez = Database.Storage.DbNumberToDecimal(dataRowView["AmPodBiez"]);
		}
		#endregion
		#region Field: AmPodKor
		public virtual void ReadAmPodKor(DataRowView dataRowView)
		{
			AmPodKor = Database.Storage.DbNumberToDecimal(dataRowView["AmPodKor"]);
		}
		#endregion
		#region Field: AmNKUP
		public virtual void ReadAmNKUP(DataRowView dataRowView)
		{
			// AmNKUP and DotacjaNKUP are read as decimals like the Am and Um columns above.
			AmNKUP = Database.Storage.DbNumberToDecimal(dataRowView["AmNKUP"]);
		}
		#endregion
		#region Field: DotacjaNKUP
		public virtual void ReadDotacjaNKUP(DataRowView dataRowView)
		{
			DotacjaNKUP = Database.Storage.DbNumberToDecimal(dataRowView["DotacjaNKUP"]);
		}
		#endregion
		#region Field: UlgaInw
		public virtual void ReadUlgaInw(DataRowView dataRowView)
		{
			UlgaInw = Database.Storage.DbNumberToDecimal(dataRowView["UlgaInw"]);
		}
		#endregion
		#region Field: WarUlepsz
		public virtual void ReadWarUlepsz(DataRowView dataRowView)
		{
			WarUlepsz = Database.Storage.DbNumberToDecimal(dataRowView["WarUlepsz"]);
		}
		#endregion
		#region Field: SyRoMaj
		public virtual void ReadSyRoMaj(DataRowView dataRowView)
		{
			// SyRoMaj through SyTyp are read as strings and assigned directly, each from its own
			// column.
			SyRoMaj = Database.Storage.DbStringToString(dataRowView["SyRoMaj"]);
		}
		#endregion
		#region Field: SyGrRoMaj
		public virtual void ReadSyGrRoMaj(DataRowView dataRowView)
		{
			SyGrRoMaj = Database.Storage.DbStringToString(dataRowView["SyGrRoMaj"]);
		}
		#endregion
		#region Field: SyGoWy
		public virtual void ReadSyGoWy(DataRowView dataRowView)
		{
			SyGoWy = Database.Storage.DbStringToString(dataRowView["SyGoWy"]);
		}
		#endregion
		#region Field: SyDotac
		public virtual void ReadSyDotac(DataRowView dataRowView)
		{
			SyDotac = Database.Storage.DbStringToString(dataRowView["SyDotac"]);
		}
		#endregion
		#region Field: SyRodzDz
		public virtual void ReadSyRodzDz(DataRowView dataRowView)
		{
			SyRodzDz = Database.Storage.DbStringToString(dataRowView["SyRodzDz"]);
		}
		#endregion
		#region Field: SyRodzWNP
		public virtual void ReadSyRodzWNP(DataRowView dataRowView)
		{
			SyRodzWNP = Database.Storage.DbStringToString(dataRowView["SyRodzWNP"]);
		}
		#endregion
		#region Field: SyGrWNP
		public virtual void ReadSyGrWNP(DataRowView dataRowView)
		{
			SyGrWNP = Database.Storage.DbStringToString(dataRowView["SyGrWNP"]);
		}
		#endregion
		#region Field: SyTyp
		public virtual void ReadSyTyp(DataRowView dataRowView)
		{
			SyTyp = Database.Storage.DbStringToString(dataRowView["SyTyp"]);
		}
		#endregion
		#region Field: SyDostaw
		public virtual void ReadSyDostaw(DataRowView dataRowView)
		{
            // SyDostaw returns to the wrapper pattern, storing an integer in Konto_anal_ as SyStan
            // and SyMod do.
            SyDostaw.Konto_anal_ = Database.Storage.DbIntegerToInt(dataRowView["SyDostaw"]);
		}
		#endregion
		#region Field: WskPrzychCa
		public virtual void ReadWskPrzychCa(DataRowView dataRowView)
		{
            // The Wsk columns are boolean flags. Each one goes into its own wrapper's Tak_Nie_P
            // member, so every wrapper must exist before its column is read.
            WskPrzychCa.Tak_Nie_P = Database.Storage.DbBoolToBoolean(dataRowView["WskPrzychCa"]);
		}
		#endregion
		#region Field: WskPrzychCz
		public virtual void ReadWskPrzychCz(DataRowView dataRowView)
		{
            WskPrzychCz.Tak_Nie_P = Database.Storage.DbBoolToBoolean(dataRowView["WskPrzychCz"]);
		}
		#endregion
		#region Field: WskRozchCa
		public virtual void ReadWskRozchCa(DataRowView dataRowView)
		{
            WskRozchCa.Tak_Nie_P = Database.Storage.DbBoolToBoolean(dataRowView["WskRozchCa"]);
		}
		#endregion
		#region Field: WskRozchCz
		public virtual void ReadWskRozchCz(DataRowView dataRowView)
		{
            WskRozchCz.Tak_Nie_P = Database.Storage.DbBoolToBoolean(dataRowView["WskRozchCz"]);
		}
		#endregion
		#region Field: WskPrzerzutu
		public virtual void ReadWskPrzerzutu(DataRowView dataRowView)
		{
            // WskPrzerzutu, WskLaczenia and WskPodzialu each use the same boolean conversion into
            // Tak_Nie_P.
            WskPrzerzutu.Tak_Nie_P = Database.Storage.DbBoolToBoolean(dataRowView["WskPrzerzutu"]);
		}
		#endregion
		#region Field: WskLaczenia
		public virtual void ReadWskLaczenia(DataRowView dataRowView)
		{
            WskLaczenia.Tak_Nie_P = Database.Storage.DbBoolToBoolean(dataRowView["WskLaczenia"]);
		}
		#endregion
		#region Field: WskPodzialu
		public virtual void ReadWskPodzialu(DataRowView dataRowView)
		{
            WskPodzialu.Tak_Nie_P = Database.Storage.DbBoolToBoolean(dataRowView["WskPodzialu"]);
		}
		#endregion
		#region Field: WskZmianKRST
		public virtual void ReadWskZmianKRST(DataRowView dataRowView)
		{
            // WskZmianKRST is a separate flag column and is independent of the integer KRST column
            // read in ReadKRST.
            WskZmianKRST.Tak_Nie_P = Database.Storage.DbBoolToBoolean(dataRowView["WskZmianKRST"]);
		}
		#endregion
		#region Field: WskUzywania
		public virtual void ReadWskUzywania(DataRowView dataRowView)
		{
            WskUzywania.Tak_Nie_P = Database.Storage.DbBoolToBoolean(dataRowView["WskUzywania"]);
		}
		#endregion
		#region Field: WskUlepszania
		public virtual void ReadWskUlepszania(DataRowView dataRowView)
		{
            // A new column needs a Read method of this same shape. The column name string must
            // match the row's column exactly, since the DataRowView lookup is by name.
            WskUlepszania.Tak_Nie_P = Database.Storage.DbBoolToBoolean(dataRowView["WskUlepszania"]);
		}
		#endregion
	}
}
