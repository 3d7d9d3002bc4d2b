using System;
using System.Data;
using KMPRuntime;
using KMPRuntime.Database;
namespace RalsaDex
{   
    /// <summary>
    /// Table <c>INFODOK</c>
    /// </summary>
    public partial class TableINFODOK : ISqlTable
    {
        /// <summary>
        /// Method should read value from field <c>DotacjaNKUPNar1</c> and set property <see cref = "INFODOK.DotacjaNKUPNar1"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadDotacjaNKUPNar1(DataRowView dataRowView) {
            // Each numeric column goes through Storage.DbNumberToDecimal, so the property receives
            // whatever that converter yields for the column value, including for a database null.
            // The read methods are virtual, so a subclass can replace the conversion for one
            // column without touching the rest.
            DotacjaNKUPNar1 = Storage.DbNumberToDecimal(dataRowView["DotacjaNKUPNar1"]);
        }
        /// <summary>
        /// Method should read value from field <c>DotacjaNKUPNar2</c> and set property <see cref = "INFODOK.DotacjaNKUPNar2"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadDotacjaNKUPNar2(DataRowView dataRowView) {
            DotacjaNKUPNar2 = Storage.DbNumberToDecimal(dataRowView["DotacjaNKUPNar2"]);
        }
        /// <summary>
        /// Method should read value from field <c>DotacjaNKUPRR1</c> and set property <see cref = "INFODOK.DotacjaNKUPRR1"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadDotacjaNKUPRR1(DataRowView dataRowView) {
            DotacjaNKUPRR1 = Storage.DbNumberToDecimal(dataRowView["DotacjaNKUPRR1"]);
        }
        /// <summary>
        /// Method should read value from field <c>DotacjaNKUPRR2</c> and set property <see cref = "INFODOK.DotacjaNKUPRR2"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadDotacjaNKUPRR2(DataRowView dataRowView) {
            DotacjaNKUPRR2 = Storage.DbNumberToDecimal(dataRowView["DotacjaNKUPRR2"]);
        }
        /// <summary>
        /// Method should read value from field <c>DotacjaNKUPMM1</c> and set property <see cref = "INFODOK.DotacjaNKUPMM1"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadDotacjaNKUPMM1(DataRowView dataRowView) {
            DotacjaNKUPMM1 = Storage.DbNumberToDecimal(dataRowView["DotacjaNKUPMM1"]);
        }
        /// <summary>
        /// Method should read value from field <c>DotacjaNKUPMM2</c> and set property <see cref = "INFODOK.DotacjaNKUPMM2"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadDotacjaNKUPMM2(DataRowView dataRowView) {
            DotacjaNKUPMM2 = Storage.DbNumberToDecimal(dataRowView["DotacjaNKUPMM2"]);
        }
        /// <summary>
        /// Method should read value from field <c>UlgaInwNar1</c> and set property <see cref = "INFODOK.UlgaInwNar1"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadUlgaInwNar1(DataRowView dataRowView) {
            UlgaInwNar1 = Storage.DbNumberToDecimal(dataRowView["UlgaInwNar1"]);
        }
        /// <summary>
        /// Method should read value from field <c>UlgaInwNar2</c> and set property <see cref = "INFODOK.UlgaInwNar2"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadUlgaInwNar2(DataRowView dataRowView) {
            UlgaInwNar2 = Storage.DbNumberToDecimal(dataRowView["UlgaInwNar2"]);
        }
        /// <summary>
        /// Method should read value from field <c>UlgaInwRR1</c> and set property <see cref = "INFODOK.UlgaInwRR1"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadUlgaInwRR1(DataRowView dataRowView) {
            UlgaInwRR1 = Storage.DbNumberToDecimal(dataRowView["UlgaInwRR1"]);
        }
        /// <summary>
        /// Method should read value from field <c>UlgaInwRR2</c> and set property <see cref = "INFODOK.UlgaInwRR2"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadUlgaInwRR2(DataRowView dataRowView) {
            UlgaInwRR2 = Storage.DbNumberToDecimal(dataRowView["UlgaInwRR2"]);
        }
        /// <summary>
        /// Method should read value from field <c>UlgaInwMM1</c> and set property <see cref = "INFODOK.UlgaInwMM1"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadUlgaInwMM1(DataRowView dataRowView) {
            UlgaInwMM1 = Storage.DbNumberToDecimal(dataRowView["UlgaInwMM1"]);
        }
        /// <summary>
        /// Method should read value from field <c>UlgaInwMM2</c> and set property <see cref = "INFODOK.UlgaInwMM2"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadUlgaInwMM2(DataRowView dataRowView) {
            UlgaInwMM2 = Storage.DbNumberToDecimal(dataRowView["UlgaInwMM2"]);
        }
        /// <summary>
        /// Method should read value from field <c>WarUlepsz1</c> and set property <see cref = "INFODOK.WarUlepsz1"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadWarUlepsz1(DataRowView dataRowView) {
            WarUlepsz1 = Storage.DbNumberToDecimal(dataRowView["WarUlepsz1"]);
        }
        /// <summary>
        /// Method should read value from field <c>WarUlepsz2</c> and set property <see cref = "INFODOK.WarUlepsz2"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadWarUlepsz2(DataRowView dataRowView) {
            WarUlepsz2 = Storage.DbNumberToDecimal(dataRowView["WarUlepsz2"]);
        }
        /// <summary>
        /// Method should read value from field <c>SyRoMaj</c> and set property <see cref = "INFODOK.SyRoMaj"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadSyRoMaj(DataRowView dataRowView) {
            // Text columns go through Storage.DbStringToString. Whatever that method returns for a
            // null or padded column is what the property holds.
            SyRoMaj = Storage.DbStringToString(dataRowView["SyRoMaj"]);
        }
        /// <summary>
        /// Method should read value from field <c>SyGrRoMaj</c> and set property <see cref = "INFODOK.SyGrRoMaj"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadSyGrRoMaj(DataRowView dataRowView) {
            SyGrRoMaj = Storage.DbStringToString(dataRowView["SyGrRoMaj"]);
        }
        /// <summary>
        /// Method should read value from field <c>SyGoWy</c> and set property <see cref = "INFODOK.SyGoWy"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadSyGoWy(DataRowView dataRowView) {
            SyGoWy = Storage.DbStringToString(dataRowView["SyGoWy"]);
        }
        /// <summary>
        /// Method should read value from field <c>SyDotac</c> and set property <see cref = "INFODOK.SyDotac"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadSyDotac(DataRowView dataRowView) {
            SyDotac = Storage.DbStringToString(dataRowView["SyDotac"]);
        }
        /// <summary>
        /// Method should read value from field <c>SyRodzDz</c> and set property <see cref = "INFODOK.SyRodzDz"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadSyRodzDz(DataRowView dataRowView) {
            SyRodzDz = Storage.DbStringToString(dataRowView["SyRodzDz"]);
        }
        /// <summary>
        /// Method should read value from field <c>SyRodzWNP</c> and set property <see cref = "INFODOK.SyRodzWNP"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadSyRodzWNP(DataRowView dataRowView) {
            SyRodzWNP = Storage.DbStringToString(dataRowView["SyRodzWNP"]);
        }
        /// <summary>
        /// Method should read value from field <c>SyGrWNP</c> and set property <see cref = "INFODOK.SyGrWNP"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadSyGrWNP(DataRowView dataRowView) {
            SyGrWNP = Storage.DbStringToString(dataRowView["SyGrWNP"]);
        }
        /// <summary>
        /// Method should read value from field <c>SyTyp</c> and set property <see cref = "INFODOK.SyTyp"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadSyTyp(DataRowView dataRowView) {
            SyTyp = Storage.DbStringToString(dataRowView["SyTyp"]);
        }
        /// <summary>
        /// Method should read value from field <c>SyDostaw</c> and set property <see cref = "INFODOK.SyDostaw"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadSyDostaw(DataRowView dataRowView) {
            // SyDostaw is not replaced here; only its Konto_anal_ member is set, so the SyDostaw
            // object must already exist before this read runs. Any other parts of it keep their
            // earlier values.
            SyDostaw.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyDostaw"]);
        }
        /// <summary>
        /// Method should read value from field <c>WskPrzychCa</c> and set property <see cref = "INFODOK.WskPrzychCa"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadWskPrzychCa(DataRowView dataRowView) {
            // Only the Tak_Nie_P member of WskPrzychCa is overwritten. The object must already be
            // in place, and reading a second row into the same record reuses it rather than making
            // a new one.
            WskPrzychCa.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskPrzychCa"]);
        }
        /// <summary>
        /// Method should read value from field <c>WskPrzychCz</c> and set property <see cref = "INFODOK.WskPrzychCz"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadWskPrzychCz(DataRowView dataRowView) {
            WskPrzychCz.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskPrzychCz"]);
        }
        /// <summary>
        /// Method should read value from field <c>WskRozchCa</c> and set property <see cref = "INFODOK.WskRozchCa"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadWskRozchCa(DataRowView dataRowView) {
            WskRozchCa.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskRozchCa"]);
        }
        /// <summary>
        /// Method should read value from field <c>WskRozchCz</c> and set property <see cref = "INFODOK.WskRozchCz"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadWskRozchCz(DataRowView dataRowView) {
            WskRozchCz.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskRozchCz"]);
        }
        /// <summary>
        /// Method should read value from field <c>WskPrzerzutu</c> and set property <see cref = "INFODOK.WskPrzerzutu"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadWskPrzerzutu(DataRowView dataRowView) {
            WskPrzerzutu.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskPrzerzutu"]);
        }
        /// <summary>
        /// Method should read value from field <c>WskLaczenia</c> and set property <see cref = "INFODOK.WskLaczenia"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadWskLaczenia(DataRowView dataRowView) {
            WskLaczenia.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskLaczenia"]);
        }
        /// <summary>
        /// Method should read value from field <c>WskPodzialu</c> and set property <see cref = "INFODOK.WskPodzialu"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadWskPodzialu(DataRowView dataRowView) {
            WskPodzialu.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskPodzialu"]);
        }
        /// <summary>
        /// Method should read value from field <c>WskZmianKRST</c> and set property <see cref = "INFODOK.WskZmianKRST"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadWskZmianKRST(DataRowView dataRowView) {
            WskZmianKRST.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskZmianKRST"]);
        }
        /// <summary>
        /// Method should read value from field <c>WskUzywania</c> and set property <see cref = "INFODOK.WskUzywania"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadWskUzywania(DataRowView dataRowView) {
            WskUzywania.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskUzywania"]);
        }
        /// <summary>
        /// Method should read value from field <c>WskUlepszania</c> and set property <see cref = "INFODOK.WskUlepszania"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadWskUlepszania(DataRowView dataRowView) {
            WskUlepszania.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskUlepszania"]);
        }
        /// <summary>
        /// Method should read value from field <c>WskWNP</c> and set property <see cref = "INFODOK.WskWNP"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadWskWNP(DataRowView dataRowView) {
            WskWNP.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskWNP"]);
        }
        /// <summary>
        /// Method should read value from field <c>WskModOdpisu</c> and set property <see cref = "INFODOK.WskModOdpisu"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadWskModOdpisu(DataRowView dataRowView) {
            WskModOdpisu.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskModOdpisu"]);
        }
        /// <summary>
        /// Method should read value from field <c>RokProd</c> and set property <see cref = "INFODOK.RokProd"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadRokProd(DataRowView dataRowView) {
            // The year is stored in RokProd.Rok and the month is read separately by ReadMiesProd
            // into MiesProd.Miesiac. The two reads do not depend on each other, so they can run in
            // either order.
            RokProd.Rok = Storage.DbIntegerToInt(dataRowView["RokProd"]);
        }
        /// <summary>
        /// Method should read value from field <c>MiesProd</c> and set property <see cref = "INFODOK.MiesProd"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadMiesProd(DataRowView dataRowView) {
            MiesProd.Miesiac = Storage.DbIntegerToInt(dataRowView["MiesProd"]);
        }
        /// <summary>
        /// Method should read value from field <c>NrFabr</c> and set property <see cref = "INFODOK.NrFabr"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadNrFabr(DataRowView dataRowView) {
            NrFabr = Storage.DbStringToString(dataRowView["NrFabr"]);
        }
        /// <summary>
        /// Method should read value from field <c>Tresc1</c> and set property <see cref = "INFODOK.Tresc1"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadTresc1(DataRowView dataRowView) {
            Tresc1 = Storage.DbStringToString(dataRowView["Tresc1"]);
        }
        /// <summary>
        /// Method should read value from field <c>Tresc2</c> and set property <see cref = "INFODOK.Tresc2"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadTresc2(DataRowView dataRowView) {
            Tresc2 = Storage.DbStringToString(dataRowView["Tresc2"]);
        }
        /// <summary>
        /// Method should read value from field <c>LpDz</c> and set property <see cref = "INFODOK.LpDz"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadLpDz(DataRowView dataRowView) {
            // LpDz keeps its value in Nr_kolejny. Only that member changes here.
            LpDz.Nr_kolejny = Storage.DbIntegerToInt(dataRowView["LpDz"]);
        }
        /// <summary>
        /// Method should read value from field <c>PartKRST</c> and set property <see cref = "INFODOK.PartKRST"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadPartKRST(DataRowView dataRowView) {
            // PartKRST is assigned directly from the int conversion, unlike LpDz or PartSyZak,
            // which set a member of a wrapper object.
            PartKRST = Storage.DbIntegerToInt(dataRowView["PartKRST"]);
        }
        /// <summary>
        /// Method should read value from field <c>PartDSP</c> and set property <see cref = "INFODOK.PartDSP"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadPartDSP(DataRowView dataRowView) {
            PartDSP = Storage.DbStringToString(dataRowView["PartDSP"]);
        }
        /// <summary>
        /// Method should read value from field <c>PartNrInw</c> and set property <see cref = "INFODOK.PartNrInw"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadPartNrInw(DataRowView dataRowView) {
            PartNrInw = Storage.DbStringToString(dataRowView["PartNrInw"]);
        }
        /// <summary>
        /// Method should read value from field <c>PartSyZak</c> and set property <see cref = "INFODOK.PartSyZak"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadPartSyZak(DataRowView dataRowView) {
            // PartSyZak stores its code in SY_zakladu_Z, while PartSyStan and PartSyMod below use
            // Konto_anal_. The member differs by property type, so copying one of these lines to
            // another field needs the matching member name.
            PartSyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["PartSyZak"]);
        }
        /// <summary>
        /// Method should read value from field <c>PartSyStan</c> and set property <see cref = "INFODOK.PartSyStan"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadPartSyStan(DataRowView dataRowView) {
            PartSyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["PartSyStan"]);
        }
        /// <summary>
        /// Method should read value from field <c>PartSyMod</c> and set property <see cref = "INFODOK.PartSyMod"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadPartSyMod(DataRowView dataRowView) {
            PartSyMod.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["PartSyMod"]);
        }
        /// <summary>
        /// Method should read value from field <c>IloCzSklad</c> and set property <see cref = "INFODOK.IloCzSklad"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadIloCzSklad(DataRowView dataRowView) {
            // IloCzSklad is a plain int property assigned directly.
            IloCzSklad = Storage.DbIntegerToInt(dataRowView["IloCzSklad"]);
        }
        /// <summary>
        /// Method should read value from field <c>PrzeTran</c> and set property <see cref = "INFODOK.PrzeTran"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadPrzeTran(DataRowView dataRowView) {
            PrzeTran.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["PrzeTran"]);
        }
        /// <summary>
        /// Method should read value from field <c>Koment</c> and set property <see cref = "INFODOK.Koment"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadKoment(DataRowView dataRowView) {
            // Only the Tresc member of Koment is set. The column text goes through the same string
            // conversion as the plain text fields.
            Koment.Tresc = Storage.DbStringToString(dataRowView["Koment"]);
        }
        /// <summary>
        /// Method should read value from field <c>P1Ok</c> and set property <see cref = "INFODOK.P1Ok"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadP1Ok(DataRowView dataRowView) {
            // P1Ok and P2Ok are plain booleans assigned directly. The Wsk flags above, by
            // contrast, set Tak_Nie_P on a wrapper.
            P1Ok = Storage.DbBoolToBoolean(dataRowView["P1Ok"]);
        }
        /// <summary>
        /// Method should read value from field <c>P2Ok</c> and set property <see cref = "INFODOK.P2Ok"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadP2Ok(DataRowView dataRowView) {
            P2Ok = Storage.DbBoolToBoolean(dataRowView["P2Ok"]);
        }
        /// <summary>
        /// Method should read value from field <c>RokDot</c> and set property <see cref = "INFODOK.RokDot"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadRokDot(DataRowView dataRowView) {
            RokDot.Rok = Storage.DbIntegerToInt(dataRowView["RokDot"]);
        }
        /// <summary>
        /// Method should read value from field <c>M-cDot</c> and set property <see cref = "INFODOK.M_cDot"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadM_cDot(DataRowView dataRowView) {
            // The column name has a hyphen ("M-cDot"), which a C# identifier cannot hold, so the
            // property is M_cDot. Keep this string exactly as the column is named when renaming
            // anything, or the DataRowView lookup will fail.
            M_cDot.Miesiac = Storage.DbIntegerToInt(dataRowView["M-cDot"]);
        }
        /// <summary>
        /// Method should read value from field <c>Operator</c> and set property <see cref = "INFODOK.Operator"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadOperator(DataRowView dataRowView) {
            // The inner member has the same name as the outer property, so this sets Operator's
            // own Operator value, not the property itself.
            Operator.Operator = Storage.DbStringToString(dataRowView["Operator"]);
        }
        /// <summary>
        /// Method should read value from field <c>AmPodNarast1</c> and set property <see cref = "INFODOK.AmPodNarast1"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadAmPodNarast1(DataRowView dataRowView) {
            AmPodNarast1 = Storage.DbNumberToDecimal(dataRowView["AmPodNarast1"]);
        }
        /// <summary>
        /// Method should read value from field <c>AmPodNarast2</c> and set property <see cref = "INFODOK.AmPodNarast2"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadAmPodNarast2(DataRowView dataRowView) {
            AmPodNarast2 = Storage.DbNumberToDecimal(dataRowView["AmPodNarast2"]);
        }
        /// <summary>
        /// Method should read value from field <c>AmBilNarast1</c> and set property <see cref = "INFODOK.AmBilNarast1"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadAmBilNarast1(DataRowView dataRowView) {
            AmBilNarast1 = Storage.DbNumberToDecimal(dataRowView["AmBilNarast1"]);
        }
        /// <summary>
        /// Method should read value from field <c>AmBilNarast2</c> and set property <see cref = "INFODOK.AmBilNarast2"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadAmBilNarast2(DataRowView dataRowView) {
            AmBilNarast2 = Storage.DbNumberToDecimal(dataRowView["AmBilNarast2"]);
        }
        /// <summary>
        /// Method should read value from field <c>Puste157</c> and set property <see cref = "INFODOK.Puste157"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadPuste157(DataRowView dataRowView) {
            // Puste157 and Puste158 are read as numbers, Puste159 and Puste160 as yes/no wrappers,
            // and Puste161 as text. Each read must keep the conversion that matches its own column
            // type.
            Puste157 = Storage.DbNumberToDecimal(dataRowView["Puste157"]);
        }
        /// <summary>
        /// Method should read value from field <c>Puste158</c> and set property <see cref = "INFODOK.Puste158"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadPuste158(DataRowView dataRowView) {
            Puste158 = Storage.DbNumberToDecimal(dataRowView["Puste158"]);
        }
        /// <summary>
        /// Method should read value from field <c>Puste159</c> and set property <see cref = "INFODOK.Puste159"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadPuste159(DataRowView dataRowView) {
            // As with the other Tak_Nie_P reads, the Puste159 object must exist before this
            // assignment.
            Puste159.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Puste159"]);
        }
        /// <summary>
        /// Method should read value from field <c>Puste160</c> and set property <see cref = "INFODOK.Puste160"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadPuste160(DataRowView dataRowView) {
            Puste160.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Puste160"]);
        }
        /// <summary>
        /// Method should read value from field <c>Puste161</c> and set property <see cref = "INFODOK.Puste161"/> in dataRowView. Default implementation works only for basic types. 
        /// </summary>
        /// <param name="dataRowView">row with correct type</param>
        public virtual void ReadPuste161(DataRowView dataRowView) {
            Puste161 = Storage.DbStringToString(dataRowView["Puste161"]);
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>Rok</c>.
        /// </summary>
        public virtual object PrepareRok(decimal val) {
            // The explicit decimal-to-int cast drops the fraction toward zero: 2023.7 becomes 2023
            // and -1.5 becomes -1. A value outside the int range throws OverflowException rather
            // than wrapping.
            return (int)val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.Rok"/> value to be writen to field <c>Rok</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareRok(object val) {
            // A null stays null so the caller can substitute its default. Any other value is first
            // turned into a decimal and then sent to the typed overload above.
            if (val == null) {
                return null;
            }
            // Overload resolution picks PrepareRok(decimal) because the argument is a decimal.
            // That overload is virtual, so overriding it changes both entry points.
            return PrepareRok(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>Miesiac</c>.
        /// </summary>
        public virtual object PrepareMies(decimal val) {
            // Same truncation as PrepareRok: 12.9 becomes 12. No range check is made here, so a
            // month such as 13 or 0 is passed through unchanged.
            return (int)val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.Miesiac"/> value to be writen to field <c>Miesiac</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareMies(object val) {
            if (val == null) {
                return null;
            }
            return PrepareMies(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>SyDok</c>.
        /// </summary>
        public virtual object PrepareSyDok(string val) {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.SyDok"/> value to be writen to field <c>SyDok</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareSyDok(object val) {
            if (val == null) {
                return null;
            }
            // The (string) cast throws InvalidCastException when val is not a string, for example
            // a boxed number. Callers must pass text for this field.
            return PrepareSyDok((string)val);
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>GrDok</c>.
        /// </summary>
        public virtual object PrepareGrDok(string val) {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.GrDok"/> value to be writen to field <c>GrDok</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareGrDok(object val) {
            if (val == null) {
                return null;
            }
            return PrepareGrDok((string)val);
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>SyOper</c>.
        /// </summary>
        public virtual object PrepareSyOper(string val) {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.SyOper"/> value to be writen to field <c>SyOper</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareSyOper(object val) {
            if (val == null) {
                return null;
            }
            return PrepareSyOper((string)val);
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>NrDokumentu</c>.
        /// </summary>
        public virtual object PrepareNrDokumentu(decimal val) {
            // The document number is truncated to an int, so 105.99 is written as 105. Values
            // beyond the int range throw OverflowException.
            return (int)val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.NrDokumentu"/> value to be writen to field <c>NrDokumentu</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareNrDokumentu(object val) {
            if (val == null) {
                return null;
            }
            return PrepareNrDokumentu(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>GrpNum</c>.
        /// </summary>
        public virtual object PrepareGrpNum(string val) {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.GrpNum"/> value to be writen to field <c>GrpNum</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareGrpNum(object val) {
            if (val == null) {
                return null;
            }
            return PrepareGrpNum((string)val);
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>RokS</c>.
        /// </summary>
        public virtual object PrepareRokS(decimal val) {
            // Same int truncation as the other year fields.
            return (int)val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.RokS"/> value to be writen to field <c>RokS</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareRokS(object val) {
            if (val == null) {
                return null;
            }
            return PrepareRokS(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>DzSyst</c>.
        /// </summary>
        public virtual object PrepareDzSyst(DateTime val) {
            // All date fields pass the same format string to Storage.DateToDbString. The stored
            // text layout comes from that format, so changing it for one date field would make
            // that column differ from the others.
            return Storage.DateToDbString(val, "YYYY/MM/DDZ");
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.DzSyst"/> value to be writen to field <c>DzSyst</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareDzSyst(object val) {
            if (val == null) {
                return null;
            }
            // Unboxing with (DateTime) works only for a boxed DateTime. A date held as a string or
            // another type throws InvalidCastException.
            return PrepareDzSyst((DateTime)val);
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>DzWyst</c>.
        /// </summary>
        public virtual object PrepareDzWyst(DateTime val) {
            return Storage.DateToDbString(val, "YYYY/MM/DDZ");
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.DzWyst"/> value to be writen to field <c>DzWyst</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareDzWyst(object val) {
            if (val == null) {
                return null;
            }
            return PrepareDzWyst((DateTime)val);
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>DzReal</c>.
        /// </summary>
        public virtual object PrepareDzReal(DateTime val) {
            return Storage.DateToDbString(val, "YYYY/MM/DDZ");
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.DzReal"/> value to be writen to field <c>DzReal</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareDzReal(object val) {
            if (val == null) {
                return null;
            }
            return PrepareDzReal((DateTime)val);
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>DzEksl</c>.
        /// </summary>
        public virtual object PrepareDzEksl(DateTime val) {
            return Storage.DateToDbString(val, "YYYY/MM/DDZ");
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.DzEksl"/> value to be writen to field <c>DzEksl</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareDzEksl(object val) {
            if (val == null) {
                return null;
            }
            return PrepareDzEksl((DateTime)val);
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>DzZakup</c>.
        /// </summary>
        public virtual object PrepareDzZakup(DateTime val) {
            return Storage.DateToDbString(val, "YYYY/MM/DDZ");
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.DzZakup"/> value to be writen to field <c>DzZakup</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareDzZakup(object val) {
            if (val == null) {
                return null;
            }
            return PrepareDzZakup((DateTime)val);
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>KRST</c>.
        /// </summary>
        public virtual object PrepareKRST(decimal val) {
            // KRST is truncated to an int like the other code fields.
            return (int)val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.KRST"/> value to be writen to field <c>KRST</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareKRST(object val) {
            if (val == null) {
                return null;
            }
            return PrepareKRST(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>DSP</c>.
        /// </summary>
        public virtual object PrepareDSP(string val) {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.DSP"/> value to be writen to field <c>DSP</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareDSP(object val) {
            if (val == null) {
                return null;
            }
            return PrepareDSP((string)val);
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>NrInw</c>.
        /// </summary>
        public virtual object PrepareNrInw(string val) {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.NrInw"/> value to be writen to field <c>NrInw</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareNrInw(object val) {
            if (val == null) {
                return null;
            }
            return PrepareNrInw((string)val);
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>Nazwa</c>.
        /// </summary>
        public virtual object PrepareNazwa(string val) {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.Nazwa"/> value to be writen to field <c>Nazwa</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareNazwa(object val) {
            if (val == null) {
                return null;
            }
            return PrepareNazwa((string)val);
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>SY_zakladu</c>.
        /// </summary>
        public virtual object PrepareSyZak(decimal val) {
            // The summary names the target field SY_zakladu while the method is PrepareSyZak. The
            // method name and the column name are not the same string.
            return (int)val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.SyZak"/> value to be writen to field <c>SY_zakladu</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareSyZak(object val) {
            if (val == null) {
                return null;
            }
            return PrepareSyZak(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>SyStan</c>.
        /// </summary>
        public virtual object PrepareSyStan(decimal val) {
            // SyStan and SyMod are truncated to int. On the read side, the Part fields with these
            // names fill Konto_anal_.
            return (int)val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.SyStan"/> value to be writen to field <c>SyStan</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareSyStan(object val) {
            if (val == null) {
                return null;
            }
            return PrepareSyStan(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>SyMod</c>.
        /// </summary>
        public virtual object PrepareSyMod(decimal val) {
            return (int)val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.SyMod"/> value to be writen to field <c>SyMod</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareSyMod(object val) {
            if (val == null) {
                return null;
            }
            return PrepareSyMod(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>LiczUmAm</c>.
        /// </summary>
        public virtual object PrepareLiczUmAm(string val) {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.LiczUmAm"/> value to be writen to field <c>LiczUmAm</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareLiczUmAm(object val) {
            if (val == null) {
                return null;
            }
            return PrepareLiczUmAm((string)val);
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>Rach_Bil_Pod</c>.
        /// </summary>
        public virtual object PrepareRachBilPod(string val) {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.RachBilPod"/> value to be writen to field <c>Rach_Bil_Pod</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareRachBilPod(object val) {
            if (val == null) {
                return null;
            }
            return PrepareRachBilPod((string)val);
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>MetodaBil</c>.
        /// </summary>
        public virtual object PrepareMetodaBil(string val) {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.MetodaBil"/> value to be writen to field <c>MetodaBil</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareMetodaBil(object val) {
            if (val == null) {
                return null;
            }
            return PrepareMetodaBil((string)val);
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>MetodaPod</c>.
        /// </summary>
        public virtual object PrepareMetodaPod(string val) {
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.MetodaPod"/> value to be writen to field <c>MetodaPod</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareMetodaPod(object val) {
            if (val == null) {
                return null;
            }
            return PrepareMetodaPod((string)val);
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>StopaUstBil</c>.
        /// </summary>
        public virtual object PrepareStopaUstBil(bool val) {
            // Booleans go to the database through Storage.BooleanToDbBit, so the stored form is
            // whatever that method produces for true and false.
            return Storage.BooleanToDbBit(val);
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.StopaUstBil"/> value to be writen to field <c>StopaUstBil</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareStopaUstBil(object val) {
            if (val == null) {
                return null;
            }
            // Unboxing with (bool) requires a boxed bool. A yes/no value supplied as text or a
            // number throws InvalidCastException.
            return PrepareStopaUstBil((bool)val);
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>StopaUstPod</c>.
        /// </summary>
        public virtual object PrepareStopaUstPod(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.StopaUstPod"/> value to be writen to field <c>StopaUstPod</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareStopaUstPod(object val) {
            if (val == null) {
                return null;
            }
            return PrepareStopaUstPod((bool)val);
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>StopaBil</c>.
        /// </summary>
        public virtual object PrepareStopaBil(decimal val) {
            // Rates are passed through as decimals without rounding or scaling. Any precision
            // limit is applied by the column, not here.
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.StopaBil"/> value to be writen to field <c>StopaBil</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareStopaBil(object val) {
            if (val == null) {
                return null;
            }
            // The incoming value goes through Storage.NumberToDecimal before the typed overload,
            // so an integer or double input reaches the database as a decimal.
            return PrepareStopaBil(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>StopaPod</c>.
        /// </summary>
        public virtual object PrepareStopaPod(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.StopaPod"/> value to be writen to field <c>StopaPod</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareStopaPod(object val) {
            if (val == null) {
                return null;
            }
            return PrepareStopaPod(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>WspPodwBil</c>.
        /// </summary>
        public virtual object PrepareWspPodwBil(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.WspPodwBil"/> value to be writen to field <c>WspPodwBil</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareWspPodwBil(object val) {
            if (val == null) {
                return null;
            }
            return PrepareWspPodwBil(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>WspPodwPod</c>.
        /// </summary>
        public virtual object PrepareWspPodwPod(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.WspPodwPod"/> value to be writen to field <c>WspPodwPod</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareWspPodwPod(object val) {
            if (val == null) {
                return null;
            }
            return PrepareWspPodwPod(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>WspSkupNkup</c>.
        /// </summary>
        public virtual object PrepareWspSkupNkup(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.WspSkupNkup"/> value to be writen to field <c>WspSkupNkup</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareWspSkupNkup(object val) {
            if (val == null) {
                return null;
            }
            return PrepareWspSkupNkup(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>OdpisBmcBil</c>.
        /// </summary>
        public virtual object PrepareOdpisBmcBil(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.OdpisBmcBil"/> value to be writen to field <c>OdpisBmcBil</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareOdpisBmcBil(object val) {
            if (val == null) {
                return null;
            }
            return PrepareOdpisBmcBil((bool)val);
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>OdpisBpcPod</c>.
        /// </summary>
        public virtual object PrepareOdpisBpcPod(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.OdpisBpcPod"/> value to be writen to field <c>OdpisBpcPod</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareOdpisBpcPod(object val) {
            if (val == null) {
                return null;
            }
            return PrepareOdpisBpcPod((bool)val);
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>BlokadaBil</c>.
        /// </summary>
        public virtual object PrepareBlokadaBil(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.BlokadaBil"/> value to be writen to field <c>BlokadaBil</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareBlokadaBil(object val) {
            if (val == null) {
                return null;
            }
            return PrepareBlokadaBil((bool)val);
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>BlokadaPod</c>.
        /// </summary>
        public virtual object PrepareBlokadaPod(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.BlokadaPod"/> value to be writen to field <c>BlokadaPod</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareBlokadaPod(object val) {
            if (val == null) {
                return null;
            }
            return PrepareBlokadaPod((bool)val);
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>Sezon</c>.
        /// </summary>
        public virtual object PrepareSezon(bool val) {
            return Storage.BooleanToDbBit(val);
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.Sezon"/> value to be writen to field <c>Sezon</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareSezon(object val) {
            if (val == null) {
                return null;
            }
            return PrepareSezon((bool)val);
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>MiesSezon</c>.
        /// </summary>
        public virtual object PrepareMiesSezon(string val) {
            // The season months are stored as text, not as a number like PrepareMies. Whatever
            // string the caller holds is written as it is after StringToDbString.
            return Storage.StringToDbString(val);
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.MiesSezon"/> value to be writen to field <c>MiesSezon</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareMiesSezon(object val) {
            if (val == null) {
                return null;
            }
            return PrepareMiesSezon((string)val);
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>OdpisBil</c>.
        /// </summary>
        public virtual object PrepareOdpisBil(decimal val) {
            // Amounts are returned unchanged as boxed decimals. Unlike the int fields, they never
            // truncate or overflow here.
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.OdpisBil"/> value to be writen to field <c>OdpisBil</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareOdpisBil(object val) {
            if (val == null) {
                return null;
            }
            return PrepareOdpisBil(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>OdpisPod</c>.
        /// </summary>
        public virtual object PrepareOdpisPod(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.OdpisPod"/> value to be writen to field <c>OdpisPod</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareOdpisPod(object val) {
            if (val == null) {
                return null;
            }
            return PrepareOdpisPod(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>AmBilKor</c>.
        /// </summary>
        public virtual object PrepareAmBilKor(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.AmBilKor"/> value to be writen to field <c>AmBilKor</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareAmBilKor(object val) {
            if (val == null) {
                return null;
            }
            return PrepareAmBilKor(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>AmPodKor</c>.
        /// </summary>
        public virtual object PrepareAmPodKor(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.AmPodKor"/> value to be writen to field <c>AmPodKor</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareAmPodKor(object val) {
            if (val == null) {
                return null;
            }
            return PrepareAmPodKor(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>WPBrutto</c>.
        /// </summary>
        public virtual object PrepareWPBrutto(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.WPBrutto"/> value to be writen to field <c>WPBrutto</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareWPBrutto(object val) {
            if (val == null) {
                return null;
            }
            return PrepareWPBrutto(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>UmNarast</c>.
        /// </summary>
        public virtual object PrepareUmNarast(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.UmNarast"/> value to be writen to field <c>UmNarast</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareUmNarast(object val) {
            if (val == null) {
                return null;
            }
            return PrepareUmNarast(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>AmBilNarast</c>.
        /// </summary>
        public virtual object PrepareAmBilNarast(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.AmBilNarast"/> value to be writen to field <c>AmBilNarast</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareAmBilNarast(object val) {
            if (val == null) {
                return null;
            }
            return PrepareAmBilNarast(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>AmPodNarast</c>.
        /// </summary>
        public virtual object PrepareAmPodNarast(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.AmPodNarast"/> value to be writen to field <c>AmPodNarast</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareAmPodNarast(object val) {
            if (val == null) {
                return null;
            }
            return PrepareAmPodNarast(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>AmNkup</c>.
        /// </summary>
        public virtual object PrepareAmNkup(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.AmNkup"/> value to be writen to field <c>AmNkup</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareAmNkup(object val) {
            if (val == null) {
                return null;
            }
            return PrepareAmNkup(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>Dotacja_NKUP</c>.
        /// </summary>
        public virtual object PrepareDotacja_NKUP(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.Dotacja_NKUP"/> value to be writen to field <c>Dotacja_NKUP</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareDotacja_NKUP(object val) {
            if (val == null) {
                return null;
            }
            return PrepareDotacja_NKUP(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>UlgaInw</c>.
        /// </summary>
        public virtual object PrepareUlgaInw(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.UlgaInw"/> value to be writen to field <c>UlgaInw</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareUlgaInw(object val) {
            if (val == null) {
                return null;
            }
            return PrepareUlgaInw(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>WarUlepsz</c>.
        /// </summary>
        public virtual object PrepareWarUlepsz(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.WarUlepsz"/> value to be writen to field <c>WarUlepsz</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareWarUlepsz(object val) {
            if (val == null) {
                return null;
            }
            return PrepareWarUlepsz(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>WPBORR1</c>.
        /// </summary>
        public virtual object PrepareWPBORR1(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.WPBORR1"/> value to be writen to field <c>WPBORR1</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareWPBORR1(object val) {
            if (val == null) {
                return null;
            }
            return PrepareWPBORR1(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>WPBORR2</c>.
        /// </summary>
        public virtual object PrepareWPBORR2(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.WPBORR2"/> value to be writen to field <c>WPBORR2</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareWPBORR2(object val) {
            if (val == null) {
                return null;
            }
            return PrepareWPBORR2(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>WPBrutto_1</c>.
        /// </summary>
        public virtual object PrepareWPBrutto1(decimal val) {
            // The summary names the field WPBrutto_1, and the WpBrutto2 summary below names
            // WpBrutto_2 with a lowercase p. The method names drop the underscore.
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.WPBrutto1"/> value to be writen to field <c>WPBrutto_1</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareWPBrutto1(object val) {
            if (val == null) {
                return null;
            }
            return PrepareWPBrutto1(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>WpBrutto_2</c>.
        /// </summary>
        public virtual object PrepareWpBrutto2(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.WpBrutto2"/> value to be writen to field <c>WpBrutto_2</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareWpBrutto2(object val) {
            if (val == null) {
                return null;
            }
            return PrepareWpBrutto2(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>UmBORR1</c>.
        /// </summary>
        public virtual object PrepareUmBORR1(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.UmBORR1"/> value to be writen to field <c>UmBORR1</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareUmBORR1(object val) {
            if (val == null) {
                return null;
            }
            return PrepareUmBORR1(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>UmBORR2</c>.
        /// </summary>
        public virtual object PrepareUmBORR2(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.UmBORR2"/> value to be writen to field <c>UmBORR2</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareUmBORR2(object val) {
            if (val == null) {
                return null;
            }
            return PrepareUmBORR2(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>UmBiezRR1</c>.
        /// </summary>
        public virtual object PrepareUmBiezRR1(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.UmBiezRR1"/> value to be writen to field <c>UmBiezRR1</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareUmBiezRR1(object val) {
            if (val == null) {
                return null;
            }
            return PrepareUmBiezRR1(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>UmBiezRR2</c>.
        /// </summary>
        public virtual object PrepareUmBiezRR2(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.UmBiezRR2"/> value to be writen to field <c>UmBiezRR2</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareUmBiezRR2(object val) {
            if (val == null) {
                return null;
            }
            return PrepareUmBiezRR2(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>UmKorRR1</c>.
        /// </summary>
        public virtual object PrepareUmKorRR1(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.UmKorRR1"/> value to be writen to field <c>UmKorRR1</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareUmKorRR1(object val) {
            if (val == null) {
                return null;
            }
            return PrepareUmKorRR1(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>UmKorRR2</c>.
        /// </summary>
        public virtual object PrepareUmKorRR2(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.UmKorRR2"/> value to be writen to field <c>UmKorRR2</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareUmKorRR2(object val) {
            if (val == null) {
                return null;
            }
            return PrepareUmKorRR2(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>UmNarast_1</c>.
        /// </summary>
        public virtual object PrepareUmNarast1(decimal val) {
            // The summaries for UmNarast1 and UmNarast2 name the fields UmNarast_1 and UmNarast_2,
            // while PrepareUmNarast is a separate field without a suffix.
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.UmNarast1"/> value to be writen to field <c>UmNarast_1</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareUmNarast1(object val) {
            if (val == null) {
                return null;
            }
            return PrepareUmNarast1(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>UmNarast_2</c>.
        /// </summary>
        public virtual object PrepareUmNarast2(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.UmNarast2"/> value to be writen to field <c>UmNarast_2</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareUmNarast2(object val) {
            if (val == null) {
                return null;
            }
            return PrepareUmNarast2(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>WPBOMM1</c>.
        /// </summary>
        public virtual object PrepareWPBOMM1(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.WPBOMM1"/> value to be writen to field <c>WPBOMM1</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareWPBOMM1(object val) {
            if (val == null) {
                return null;
            }
            return PrepareWPBOMM1(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>WPBOMM2</c>.
        /// </summary>
        public virtual object PrepareWPBOMM2(decimal val) {
            return val;
        }

        /// <summary>
        /// Method should prepare (typically cast) property <see cref = "INFODOK.WPBOMM2"/> value to be writen to field <c>WPBOMM2</c>. Caller checks if value is not null (default will be used instead). 
        /// </summary>
        public virtual object PrepareWPBOMM2(object val) {
            if (val == null) {
                return null;
            }
            return PrepareWPBOMM2(Storage.NumberToDecimal(val));
        }

        /// <summary>
        /// Method should prepare basic system value to be writen to field <c>UmBOMM1</c>.
        /// </summary>
        public virtual object PrepareUmBOMM1(decimal val) {
            // Only the decimal overload for UmBOMM1 is present in this class. There is no object
            // overload here that checks for null before calling it.
            return val;
        }
    }
}
