//Do not alter this file directly. This file was generated from the T4 template.

using System.Data;
using KMPRuntime.Database;

namespace RalsaDex
{
    // Tabela: TableAMNKaSTraBA
    // Tabela: Katalog aktywów trwałych  
    // AM Nazwa Tech: AMNKaSTraBA
    
    public partial class TableAMNKaSTraBA : ISqlTable
    {
        /// <summary>
        /// Copies the "StopaBil" column of the current row into the StopaBil property. The column
        /// is looked up by its literal name, so DataRowView throws if the view's table has no
        /// column of that name, and a renamed column must be renamed here too. The method is
        /// virtual, so a derived class can change how this one field loads without touching the
        /// others.
        /// </summary>
        public virtual void ReadStopaBil(DataRowView dataRowView)
        {
            // A database NULL reaches this line from the DataRowView indexer as DBNull.Value, not
            // as C# null. What an empty cell becomes in the decimal property is therefore decided
            // only by Storage.DbNumberToDecimal.
            this.StopaBil = Storage.DbNumberToDecimal(dataRowView["StopaBil"]);
        }
        
    
        public virtual void ReadStopaPod(DataRowView dataRowView)
        {
            this.StopaPod = Storage.DbNumberToDecimal(dataRowView["StopaPod"]);
        }
        
    
        /// <summary>
        /// WspPodwBil and WspPodwPod are separate columns, each with its own reader. Loading one
        /// leaves the other property as it was.
        /// </summary>
        public virtual void ReadWspPodwBil(DataRowView dataRowView)
        {
            this.WspPodwBil = Storage.DbNumberToDecimal(dataRowView["WspPodwBil"]);
        }
        
    
        public virtual void ReadWspPodwPod(DataRowView dataRowView)
        {
            this.WspPodwPod = Storage.DbNumberToDecimal(dataRowView["WspPodwPod"]);
        }
        
    
        /// <summary>
        /// WspSkupNskup is read as a decimal with the same number converter as the rate columns
        /// above. No range check is made on load.
        /// </summary>
        public virtual void ReadWspSkupNskup(DataRowView dataRowView)
        {
            this.WspSkupNskup = Storage.DbNumberToDecimal(dataRowView["WspSkupNskup"]);
        }
        
    
        /// <summary>
        /// Flag columns go through Storage.DbBoolToBoolean rather than a direct (bool) unbox. How
        /// the stored bit value, or a NULL cell, maps to a boolean is left to that helper.
        /// </summary>
        public virtual void ReadBlokadaBil(DataRowView dataRowView)
        {
            this.BlokadaBil = Storage.DbBoolToBoolean(dataRowView["BlokadaBil"]);
        }
        
    
        public virtual void ReadBlokadaPod(DataRowView dataRowView)
        {
            this.BlokadaPod = Storage.DbBoolToBoolean(dataRowView["BlokadaPod"]);
        }
        
    
        /// <summary>
        /// Sezon follows the same boolean path as the Blokada flags. Its value is copied as stored,
        /// without reference to any other column.
        /// </summary>
        public virtual void ReadSezon(DataRowView dataRowView)
        {
            this.Sezon = Storage.DbBoolToBoolean(dataRowView["Sezon"]);
        }
        
    
        /// <summary>
        /// OdpisBil and OdpisPod are read independently. Nothing here keeps them consistent with
        /// the rates or the amortisation totals.
        /// </summary>
        public virtual void ReadOdpisBil(DataRowView dataRowView)
        {
            this.OdpisBil = Storage.DbNumberToDecimal(dataRowView["OdpisBil"]);
        }
        
    
        public virtual void ReadOdpisPod(DataRowView dataRowView)
        {
            this.OdpisPod = Storage.DbNumberToDecimal(dataRowView["OdpisPod"]);
        }
        
    
        /// <summary>
        /// Amount columns come in pairs ending RR and MM, for example WPBORR here and WPBOMM
        /// further down. Each member of a pair has its own reader, so loading one never fills the
        /// other.
        /// </summary>
        public virtual void ReadWPBORR(DataRowView dataRowView)
        {
            this.WPBORR = Storage.DbNumberToDecimal(dataRowView["WPBORR"]);
        }
        
    
        public virtual void ReadWPPrzychRR(DataRowView dataRowView)
        {
            this.WPPrzychRR = Storage.DbNumberToDecimal(dataRowView["WPPrzychRR"]);
        }
        
    
        public virtual void ReadWPRozOgRR(DataRowView dataRowView)
        {
            this.WPRozOgRR = Storage.DbNumberToDecimal(dataRowView["WPRozOgRR"]);
        }
        
    
        public virtual void ReadWPRozCzRR(DataRowView dataRowView)
        {
            this.WPRozCzRR = Storage.DbNumberToDecimal(dataRowView["WPRozCzRR"]);
        }
        
    
        /// <summary>
        /// WPBrutto is copied as stored. It is not recomputed from, or checked against, the WP*
        /// component columns read around it.
        /// </summary>
        public virtual void ReadWPBrutto(DataRowView dataRowView)
        {
            this.WPBrutto = Storage.DbNumberToDecimal(dataRowView["WPBrutto"]);
        }
        
    
        public virtual void ReadUmBORR(DataRowView dataRowView)
        {
            this.UmBORR = Storage.DbNumberToDecimal(dataRowView["UmBORR"]);
        }
        
    
        public virtual void ReadUmPrzychRR(DataRowView dataRowView)
        {
            this.UmPrzychRR = Storage.DbNumberToDecimal(dataRowView["UmPrzychRR"]);
        }
        
    
        public virtual void ReadUmRozOgRR(DataRowView dataRowView)
        {
            this.UmRozOgRR = Storage.DbNumberToDecimal(dataRowView["UmRozOgRR"]);
        }
        
    
        public virtual void ReadUmRozCzRR(DataRowView dataRowView)
        {
            this.UmRozCzRR = Storage.DbNumberToDecimal(dataRowView["UmRozCzRR"]);
        }
        
    
        /// <summary>
        /// UmBiezRR and UmKorRR are two distinct columns. A caller that needs both must call both
        /// readers.
        /// </summary>
        public virtual void ReadUmBiezRR(DataRowView dataRowView)
        {
            this.UmBiezRR = Storage.DbNumberToDecimal(dataRowView["UmBiezRR"]);
        }
        
    
        public virtual void ReadUmKorRR(DataRowView dataRowView)
        {
            this.UmKorRR = Storage.DbNumberToDecimal(dataRowView["UmKorRR"]);
        }
        
    
        /// <summary>
        /// UmNarast has no RR/MM variant. It is read as a single decimal like the paired columns.
        /// </summary>
        public virtual void ReadUmNarast(DataRowView dataRowView)
        {
            this.UmNarast = Storage.DbNumberToDecimal(dataRowView["UmNarast"]);
        }
        
    
        /// <summary>
        /// The MM block repeats the RR column set for WP and Um, with the same converter. A change
        /// to how one block is read has no effect on the other.
        /// </summary>
        public virtual void ReadWPBOMM(DataRowView dataRowView)
        {
            this.WPBOMM = Storage.DbNumberToDecimal(dataRowView["WPBOMM"]);
        }
        
    
        public virtual void ReadWPPrzychMM(DataRowView dataRowView)
        {
            this.WPPrzychMM = Storage.DbNumberToDecimal(dataRowView["WPPrzychMM"]);
        }
        
    
        public virtual void ReadWPRozOgMM(DataRowView dataRowView)
        {
            this.WPRozOgMM = Storage.DbNumberToDecimal(dataRowView["WPRozOgMM"]);
        }
        
    
        public virtual void ReadWPRozCzMM(DataRowView dataRowView)
        {
            this.WPRozCzMM = Storage.DbNumberToDecimal(dataRowView["WPRozCzMM"]);
        }
        
    
        public virtual void ReadUmBOMM(DataRowView dataRowView)
        {
            this.UmBOMM = Storage.DbNumberToDecimal(dataRowView["UmBOMM"]);
        }
        
    
        public virtual void ReadUmPrzychMM(DataRowView dataRowView)
        {
            this.UmPrzychMM = Storage.DbNumberToDecimal(dataRowView["UmPrzychMM"]);
        }
        
    
        public virtual void ReadUmRozOgMM(DataRowView dataRowView)
        {
            this.UmRozOgMM = Storage.DbNumberToDecimal(dataRowView["UmRozOgMM"]);
        }
        
    
        public virtual void ReadUmRozCzMM(DataRowView dataRowView)
        {
            this.UmRozCzMM = Storage.DbNumberToDecimal(dataRowView["UmRozCzMM"]);
        }
        
    
        public virtual void ReadUmBiezMM(DataRowView dataRowView)
        {
            this.UmBiezMM = Storage.DbNumberToDecimal(dataRowView["UmBiezMM"]);
        }
        
    
        public virtual void ReadUmKorMM(DataRowView dataRowView)
        {
            this.UmKorMM = Storage.DbNumberToDecimal(dataRowView["UmKorMM"]);
        }
        
    
        /// <summary>
        /// The AmBil* and AmPod* readers below follow one pattern: four suffixes (BO, Biez, Kor,
        /// RozCz), each in an RR and an MM variant. That gives sixteen single-column readers in
        /// this block.
        /// </summary>
        public virtual void ReadAmBilBORR(DataRowView dataRowView)
        {
            this.AmBilBORR = Storage.DbNumberToDecimal(dataRowView["AmBilBORR"]);
        }
        
    
        public virtual void ReadAmBilBiezRR(DataRowView dataRowView)
        {
            this.AmBilBiezRR = Storage.DbNumberToDecimal(dataRowView["AmBilBiezRR"]);
        }
        
    
        public virtual void ReadAmBilKorRR(DataRowView dataRowView)
        {
            this.AmBilKorRR = Storage.DbNumberToDecimal(dataRowView["AmBilKorRR"]);
        }
        
    
        public virtual void ReadAmBilRozCzRR(DataRowView dataRowView)
        {
            this.AmBilRozCzRR = Storage.DbNumberToDecimal(dataRowView["AmBilRozCzRR"]);
        }
        
    
        /// <summary>
        /// AmPodBORR is loaded separately from AmBilBORR. The two sides can hold different values
        /// for the same row.
        /// </summary>
        public virtual void ReadAmPodBORR(DataRowView dataRowView)
        {
            this.AmPodBORR = Storage.DbNumberToDecimal(dataRowView["AmPodBORR"]);
        }
        
    
        public virtual void ReadAmPodBiezRR(DataRowView dataRowView)
        {
            this.AmPodBiezRR = Storage.DbNumberToDecimal(dataRowView["AmPodBiezRR"]);
        }
        
    
        public virtual void ReadAmPodKorRR(DataRowView dataRowView)
        {
            this.AmPodKorRR = Storage.DbNumberToDecimal(dataRowView["AmPodKorRR"]);
        }
        
    
        public virtual void ReadAmPodRozCzRR(DataRowView dataRowView)
        {
            this.AmPodRozCzRR = Storage.DbNumberToDecimal(dataRowView["AmPodRozCzRR"]);
        }
        
    
        public virtual void ReadAmBilBOMM(DataRowView dataRowView)
        {
            this.AmBilBOMM = Storage.DbNumberToDecimal(dataRowView["AmBilBOMM"]);
        }
        
    
        public virtual void ReadAmBilBiezMM(DataRowView dataRowView)
        {
            this.AmBilBiezMM = Storage.DbNumberToDecimal(dataRowView["AmBilBiezMM"]);
        }
        
    
        public virtual void ReadAmBilKorMM(DataRowView dataRowView)
        {
            this.AmBilKorMM = Storage.DbNumberToDecimal(dataRowView["AmBilKorMM"]);
        }
        
    
        public virtual void ReadAmBilRozCzMM(DataRowView dataRowView)
        {
            this.AmBilRozCzMM = Storage.DbNumberToDecimal(dataRowView["AmBilRozCzMM"]);
        }
        
    
        public virtual void ReadAmPodBOMM(DataRowView dataRowView)
        {
            this.AmPodBOMM = Storage.DbNumberToDecimal(dataRowView["AmPodBOMM"]);
        }
        
    
        public virtual void ReadAmPodBiezMM(DataRowView dataRowView)
        {
            this.AmPodBiezMM = Storage.DbNumberToDecimal(dataRowView["AmPodBiezMM"]);
        }
        
    
        public virtual void ReadAmPodKorMM(DataRowView dataRowView)
        {
            this.AmPodKorMM = Storage.DbNumberToDecimal(dataRowView["AmPodKorMM"]);
        }
        
    
        public virtual void ReadAmPodRozCzMM(DataRowView dataRowView)
        {
            this.AmPodRozCzMM = Storage.DbNumberToDecimal(dataRowView["AmPodRozCzMM"]);
        }
        
    
        /// <summary>
        /// AmNKUPRR and AmNKUPMM are another RR/MM pair, read as decimals with no link to the AmBil
        /// or AmPod readers.
        /// </summary>
        public virtual void ReadAmNKUPRR(DataRowView dataRowView)
        {
            this.AmNKUPRR = Storage.DbNumberToDecimal(dataRowView["AmNKUPRR"]);
        }
        
    
        public virtual void ReadAmNKUPMM(DataRowView dataRowView)
        {
            this.AmNKUPMM = Storage.DbNumberToDecimal(dataRowView["AmNKUPMM"]);
        }
        
    
        public virtual void ReadAmBilNarast(DataRowView dataRowView)
        {
            this.AmBilNarast = Storage.DbNumberToDecimal(dataRowView["AmBilNarast"]);
        }
        
    
        public virtual void ReadAmPodNarast(DataRowView dataRowView)
        {
            this.AmPodNarast = Storage.DbNumberToDecimal(dataRowView["AmPodNarast"]);
        }
        
    
        /// <summary>
        /// DotacNKUPNarast, DotacNKUPRR and DotacNKUPMM are three separate columns. Each one needs
        /// its own call to be loaded.
        /// </summary>
        public virtual void ReadDotacNKUPNarast(DataRowView dataRowView)
        {
            this.DotacNKUPNarast = Storage.DbNumberToDecimal(dataRowView["DotacNKUPNarast"]);
        }
        
    
        public virtual void ReadDotacNKUPRR(DataRowView dataRowView)
        {
            this.DotacNKUPRR = Storage.DbNumberToDecimal(dataRowView["DotacNKUPRR"]);
        }
        
    
        public virtual void ReadDotacNKUPMM(DataRowView dataRowView)
        {
            this.DotacNKUPMM = Storage.DbNumberToDecimal(dataRowView["DotacNKUPMM"]);
        }
        
    
        public virtual void ReadDotacNRozCzRR(DataRowView dataRowView)
        {
            this.DotacNRozCzRR = Storage.DbNumberToDecimal(dataRowView["DotacNRozCzRR"]);
        }
        
    
        public virtual void ReadDotacNRozCzMM(DataRowView dataRowView)
        {
            this.DotacNRozCzMM = Storage.DbNumberToDecimal(dataRowView["DotacNRozCzMM"]);
        }
        
    
        /// <summary>
        /// The UlgaInw* group mirrors the Dotac* group: a Narast column, an RR/MM pair and a RozCz
        /// RR/MM pair, all read as decimals.
        /// </summary>
        public virtual void ReadUlgaInwNarast(DataRowView dataRowView)
        {
            this.UlgaInwNarast = Storage.DbNumberToDecimal(dataRowView["UlgaInwNarast"]);
        }
        
    
        public virtual void ReadUlgaInwRR(DataRowView dataRowView)
        {
            this.UlgaInwRR = Storage.DbNumberToDecimal(dataRowView["UlgaInwRR"]);
        }
        
    
        public virtual void ReadUlgaInwMM(DataRowView dataRowView)
        {
            this.UlgaInwMM = Storage.DbNumberToDecimal(dataRowView["UlgaInwMM"]);
        }
        
    
        public virtual void ReadUlgaInwRozCzRR(DataRowView dataRowView)
        {
            this.UlgaInwRozCzRR = Storage.DbNumberToDecimal(dataRowView["UlgaInwRozCzRR"]);
        }
        
    
        public virtual void ReadUlgaInwRozCzMM(DataRowView dataRowView)
        {
            this.UlgaInwRozCzMM = Storage.DbNumberToDecimal(dataRowView["UlgaInwRozCzMM"]);
        }
        
    
        /// <summary>
        /// SyRoMaj is a text column read through DbStringToString. Whatever that helper returns for
        /// a NULL cell is what the property holds.
        /// </summary>
        public virtual void ReadSyRoMaj(DataRowView dataRowView)
        {
            this.SyRoMaj = Storage.DbStringToString(dataRowView["SyRoMaj"]);
        }
        
    
        public virtual void ReadSyGrRoMaj(DataRowView dataRowView)
        {
            this.SyGrRoMaj = Storage.DbStringToString(dataRowView["SyGrRoMaj"]);
        }
        
    
        public virtual void ReadSyGoWy(DataRowView dataRowView)
        {
            this.SyGoWy = Storage.DbStringToString(dataRowView["SyGoWy"]);
        }
        
    
        public virtual void ReadSyRodzDz(DataRowView dataRowView)
        {
            this.SyRodzDz = Storage.DbStringToString(dataRowView["SyRodzDz"]);
        }
        
    
        /// <summary>
        /// SumaIloCzSkl is read as a string, while IloCzSkl further down is read as a long.
        /// Comparing the two numerically needs an explicit conversion.
        /// </summary>
        public virtual void ReadSumaIloCzSkl(DataRowView dataRowView)
        {
            this.SumaIloCzSkl = Storage.DbStringToString(dataRowView["SumaIloCzSkl"]);
        }
        
    
        public virtual void ReadSyGrWNP(DataRowView dataRowView)
        {
            this.SyGrWNP = Storage.DbStringToString(dataRowView["SyGrWNP"]);
        }
        
    
        /// <summary>
        /// SyDost is the only Sy* column in this reader block read as an integer, through
        /// DbIntegerToLong; the other Sy* readers use DbStringToString. If its database type
        /// changes, the converter here must change with it.
        /// </summary>
        public virtual void ReadSyDost(DataRowView dataRowView)
        {
            this.SyDost = Storage.DbIntegerToLong(dataRowView["SyDost"]);
        }
        
    
        /// <summary>
        /// SyDotacji is text, unlike the decimal Dotac* amount columns above.
        /// </summary>
        public virtual void ReadSyDotacji(DataRowView dataRowView)
        {
            this.SyDotacji = Storage.DbStringToString(dataRowView["SyDotacji"]);
        }
        
    
        /// <summary>
        /// The Wsk* flags are each read on their own through DbBoolToBoolean. Setting one has no
        /// effect on the others.
        /// </summary>
        public virtual void ReadWskRozchCa(DataRowView dataRowView)
        {
            this.WskRozchCa = Storage.DbBoolToBoolean(dataRowView["WskRozchCa"]);
        }
        
    
        public virtual void ReadWskPrzerzutu(DataRowView dataRowView)
        {
            this.WskPrzerzutu = Storage.DbBoolToBoolean(dataRowView["WskPrzerzutu"]);
        }
        
    
        public virtual void ReadWskLaczenia(DataRowView dataRowView)
        {
            this.WskLaczenia = Storage.DbBoolToBoolean(dataRowView["WskLaczenia"]);
        }
        
    
        public virtual void ReadWskPodzialu(DataRowView dataRowView)
        {
            this.WskPodzialu = Storage.DbBoolToBoolean(dataRowView["WskPodzialu"]);
        }
        
    
        /// <summary>
        /// WspPrzeceny shares the Wsp prefix with the decimal coefficient columns but is read as a
        /// boolean here. Its Prepare side must use a bool-to-bit conversion, not a decimal one.
        /// </summary>
        public virtual void ReadWspPrzeceny(DataRowView dataRowView)
        {
            this.WspPrzeceny = Storage.DbBoolToBoolean(dataRowView["WspPrzeceny"]);
        }
        
    
        public virtual void ReadWskZmianKRST(DataRowView dataRowView)
        {
            this.WskZmianKRST = Storage.DbBoolToBoolean(dataRowView["WskZmianKRST"]);
        }
        
    
        public virtual void ReadWskModerniz(DataRowView dataRowView)
        {
            this.WskModerniz = Storage.DbBoolToBoolean(dataRowView["WskModerniz"]);
        }
        
    
        public virtual void ReadWskDokOper(DataRowView dataRowView)
        {
            this.WskDokOper = Storage.DbBoolToBoolean(dataRowView["WskDokOper"]);
        }
        
    
        public virtual void ReadWskWNP(DataRowView dataRowView)
        {
            this.WskWNP = Storage.DbBoolToBoolean(dataRowView["WskWNP"]);
        }
        
    
        public virtual void ReadWskModOpis(DataRowView dataRowView)
        {
            this.WskModOpis = Storage.DbBoolToBoolean(dataRowView["WskModOpis"]);
        }
        
    
        /// <summary>
        /// DzZakup and the other Dz* columns are read as strings, not dates. Only DataCzas in this
        /// file uses the date converter, so no date parsing takes place when these load.
        /// </summary>
        public virtual void ReadDzZakup(DataRowView dataRowView)
        {
            this.DzZakup = Storage.DbStringToString(dataRowView["DzZakup"]);
        }
        
    
        public virtual void ReadDzPrzych(DataRowView dataRowView)
        {
            this.DzPrzych = Storage.DbStringToString(dataRowView["DzPrzych"]);
        }
        
    
        public virtual void ReadDzRozch(DataRowView dataRowView)
        {
            this.DzRozch = Storage.DbStringToString(dataRowView["DzRozch"]);
        }
        
    
        public virtual void ReadDzEkspl(DataRowView dataRowView)
        {
            this.DzEkspl = Storage.DbStringToString(dataRowView["DzEkspl"]);
        }
        
    
        /// <summary>
        /// RokProd and MiesProd are separate integer columns. Nothing here checks that the month
        /// lies in 1–12 or that the year is in any range.
        /// </summary>
        public virtual void ReadRokProd(DataRowView dataRowView)
        {
            this.RokProd = Storage.DbIntegerToLong(dataRowView["RokProd"]);
        }
        
    
        public virtual void ReadMiesProd(DataRowView dataRowView)
        {
            this.MiesProd = Storage.DbIntegerToLong(dataRowView["MiesProd"]);
        }
        
    
        /// <summary>
        /// NrFabr is free text copied through the string converter.
        /// </summary>
        public virtual void ReadNrFabr(DataRowView dataRowView)
        {
            this.NrFabr = Storage.DbStringToString(dataRowView["NrFabr"]);
        }
        
    
        /// <summary>
        /// IloCzSkl and IloKontMPK are counts read as long through DbIntegerToLong.
        /// </summary>
        public virtual void ReadIloCzSkl(DataRowView dataRowView)
        {
            this.IloCzSkl = Storage.DbIntegerToLong(dataRowView["IloCzSkl"]);
        }
        
    
        public virtual void ReadSyTyp(DataRowView dataRowView)
        {
            this.SyTyp = Storage.DbStringToString(dataRowView["SyTyp"]);
        }
        
    
        public virtual void ReadIloKontMPK(DataRowView dataRowView)
        {
            this.IloKontMPK = Storage.DbIntegerToLong(dataRowView["IloKontMPK"]);
        }
        
    
        /// <summary>
        /// Komentarz is read like the other text columns, with no length limit applied here.
        /// </summary>
        public virtual void ReadKomentarz(DataRowView dataRowView)
        {
            this.Komentarz = Storage.DbStringToString(dataRowView["Komentarz"]);
        }
        
    
        /// <summary>
        /// AmPodRozOgRR and AmPodRozOgMM appear apart from the AmPod* block above. They are loaded
        /// the same way and only by their own calls.
        /// </summary>
        public virtual void ReadAmPodRozOgRR(DataRowView dataRowView)
        {
            this.AmPodRozOgRR = Storage.DbNumberToDecimal(dataRowView["AmPodRozOgRR"]);
        }
        
    
        public virtual void ReadAmPodRozOgMM(DataRowView dataRowView)
        {
            this.AmPodRozOgMM = Storage.DbNumberToDecimal(dataRowView["AmPodRozOgMM"]);
        }
        
    
        /// <summary>
        /// NrProgNapr is stored and read as a decimal, not as an integer or text.
        /// </summary>
        public virtual void ReadNrProgNapr(DataRowView dataRowView)
        {
            this.NrProgNapr = Storage.DbNumberToDecimal(dataRowView["NrProgNapr"]);
        }
        
    
        /// <summary>
        /// Puste111, Puste113 and Pusste114 each use the converter for their stored type (decimal,
        /// boolean, string). The column name literal must match exactly, including the spelling of
        /// Pusste114.
        /// </summary>
        public virtual void ReadPuste111(DataRowView dataRowView)
        {
            this.Puste111 = Storage.DbNumberToDecimal(dataRowView["Puste111"]);
        }
        
    
        /// <summary>
        /// The underscore in ZmianaZLpNa_D is part of the column name; the lookup is by this exact
        /// string.
        /// </summary>
        public virtual void ReadZmianaZLpNa_D(DataRowView dataRowView)
        {
            this.ZmianaZLpNa_D = Storage.DbBoolToBoolean(dataRowView["ZmianaZLpNa_D"]);
        }
        
    
        public virtual void ReadPuste113(DataRowView dataRowView)
        {
            this.Puste113 = Storage.DbBoolToBoolean(dataRowView["Puste113"]);
        }
        
    
        public virtual void ReadPusste114(DataRowView dataRowView)
        {
            this.Pusste114 = Storage.DbStringToString(dataRowView["Pusste114"]);
        }
        
    
        /// <summary>
        /// Oper is text. DataCzas below is the only column in the file read through
        /// Storage.DbDateToDate.
        /// </summary>
        public virtual void ReadOper(DataRowView dataRowView)
        {
            this.Oper = Storage.DbStringToString(dataRowView["Oper"]);
        }
        
    
        /// <summary>
        /// The type of DataCzas is whatever Storage.DbDateToDate returns.
        /// </summary>
        public virtual void ReadDataCzas(DataRowView dataRowView)
        {
            this.DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]);
        }
        
    

       /// <summary>
       /// The typed overload narrows a decimal to long with an explicit cast, which drops the
       /// fraction toward zero. For example, 2023.9m becomes 2023 and -1.5m becomes -1. A value
       /// outside the long range throws OverflowException. The result is returned boxed as object.
       /// </summary>
       public virtual object PrepareRok(decimal val)
       {
           return (long)val;
       }

      /// <summary>
      /// Entry point for untyped input. A C# null returns null without conversion; any other value
      /// is turned into a decimal by Storage.NumberToDecimal and handed to the typed overload.
      /// DBNull.Value is not C# null, so it goes on to NumberToDecimal instead of short-circuiting.
      /// </summary>
      public virtual object PrepareRok(object val)
      {
           if (val == null)
            return null;

          // The call goes through a virtual method on this. A subclass that overrides
          // PrepareRok(decimal) therefore changes this object path too.
          return this.PrepareRok(Storage.NumberToDecimal(val));
      }


       /// <summary>
       /// At a call site an int or long argument binds to this decimal overload rather than the
       /// object one, because decimal is the better conversion target. PrepareMiesiac(null) binds
       /// to the object overload, because decimal cannot hold null.
       /// </summary>
       public virtual object PrepareMiesiac(decimal val)
       {
           return (long)val;
       }

      /// <summary>
      /// Gives the same null-in, null-out result as PrepareRok(object), then truncates through the
      /// decimal overload, so 12.0m yields 12L.
      /// </summary>
      public virtual object PrepareMiesiac(object val)
      {
           if (val == null)
            return null;

          return this.PrepareMiesiac(Storage.NumberToDecimal(val));
      }


       /// <summary>
       /// KRST is prepared with the same truncating cast: 491.7m becomes 491L.
       /// </summary>
       public virtual object PrepareKRST(decimal val)
       {
           return (long)val;
       }

      public virtual object PrepareKRST(object val)
      {
           if (val == null)
            return null;

          return this.PrepareKRST(Storage.NumberToDecimal(val));
      }


       /// <summary>
       /// Text values go through Storage.StringToDbString, so whatever shaping that helper applies
       /// covers every Prepare*(string) method in this file alike.
       /// </summary>
       public virtual object PrepareDSP(string val)
       {
           return Storage.StringToDbString(val);
       }

      /// <summary>
      /// The (string) cast succeeds only for a real string. Any other non-null object, DBNull.Value
      /// included, throws InvalidCastException instead of being converted.
      /// </summary>
      public virtual object PrepareDSP(object val)
      {
           if (val == null)
            return null;

          // A literal PrepareDSP(null) binds to the string overload, not the object one, because
          // string is the more specific parameter type. The null check above is reached only when
          // the argument's static type is object.
          return this.PrepareDSP((string)val);
      }


       public virtual object PrepareSyRodzWNP(string val)
       {
           return Storage.StringToDbString(val);
       }

      public virtual object PrepareSyRodzWNP(object val)
      {
           if (val == null)
            return null;

          return this.PrepareSyRodzWNP((string)val);
      }


       /// <summary>
       /// NrInw follows the same string path as DSP, including the overload rule for a literal null
       /// argument.
       /// </summary>
       public virtual object PrepareNrInw(string val)
       {
           return Storage.StringToDbString(val);
       }

      public virtual object PrepareNrInw(object val)
      {
           if (val == null)
            return null;

          return this.PrepareNrInw((string)val);
      }


       public virtual object PrepareNazwa(string val)
       {
           return Storage.StringToDbString(val);
       }

      public virtual object PrepareNazwa(object val)
      {
           if (val == null)
            return null;

          return this.PrepareNazwa((string)val);
      }


       /// <summary>
       /// SyZak, SyStan and SyMod are numeric on this side and truncated to long, for example 3.0m
       /// gives 3L. This differs from the Sy* text columns handled by the readers above.
       /// </summary>
       public virtual object PrepareSyZak(decimal val)
       {
           return (long)val;
       }

      /// <summary>
      /// A boxed int or double is widened by NumberToDecimal before the truncating cast, so the
      /// object path and the decimal path give the same long.
      /// </summary>
      public virtual object PrepareSyZak(object val)
      {
           if (val == null)
            return null;

          return this.PrepareSyZak(Storage.NumberToDecimal(val));
      }


       public virtual object PrepareSyStan(decimal val)
       {
           return (long)val;
       }

      public virtual object PrepareSyStan(object val)
      {
           if (val == null)
            return null;

          return this.PrepareSyStan(Storage.NumberToDecimal(val));
      }


       public virtual object PrepareSyMod(decimal val)
       {
           return (long)val;
       }

      public virtual object PrepareSyMod(object val)
      {
           if (val == null)
            return null;

          return this.PrepareSyMod(Storage.NumberToDecimal(val));
      }


       /// <summary>
       /// LiczUmAm is prepared as text through StringToDbString.
       /// </summary>
       public virtual object PrepareLiczUmAm(string val)
       {
           return Storage.StringToDbString(val);
       }

      public virtual object PrepareLiczUmAm(object val)
      {
           if (val == null)
            return null;

          return this.PrepareLiczUmAm((string)val);
      }


       public virtual object PrepareRachBilPod(string val)
       {
           return Storage.StringToDbString(val);
       }

      public virtual object PrepareRachBilPod(object val)
      {
           if (val == null)
            return null;

          return this.PrepareRachBilPod((string)val);
      }


       /// <summary>
       /// MetodaBil and MetodaPod are independent text values. Nothing here requires them to match.
       /// </summary>
       public virtual object PrepareMetodaBil(string val)
       {
           return Storage.StringToDbString(val);
       }

      public virtual object PrepareMetodaBil(object val)
      {
           if (val == null)
            return null;

          return this.PrepareMetodaBil((string)val);
      }


       public virtual object PrepareMetodaPod(string val)
       {
           return Storage.StringToDbString(val);
       }

      public virtual object PrepareMetodaPod(object val)
      {
           if (val == null)
            return null;

          return this.PrepareMetodaPod((string)val);
      }


       /// <summary>
       /// Booleans go through Storage.BooleanToDbBit. This typed overload cannot receive null,
       /// because bool is a value type.
       /// </summary>
       public virtual object PrepareStopaUstBil(bool val)
       {
           return Storage.BooleanToDbBit(val);
       }

      /// <summary>
      /// The (bool) unbox needs the object to be a boxed bool exactly. A boxed int 1 or the string
      /// "true" throws InvalidCastException, so such values must be converted before they reach
      /// this method.
      /// </summary>
      public virtual object PrepareStopaUstBil(object val)
      {
           if (val == null)
            return null;

          return this.PrepareStopaUstBil((bool)val);
      }


       public virtual object PrepareStopaUstPod(bool val)
       {
           return Storage.BooleanToDbBit(val);
       }

      public virtual object PrepareStopaUstPod(object val)
      {
           if (val == null)
            return null;

          return this.PrepareStopaUstPod((bool)val);
      }


       /// <summary>
       /// Decimal columns that stay decimal are returned unchanged, only boxed. No rounding or
       /// scale change happens here, so 0.123456m passes through as is. This matches ReadStopaBil,
       /// which loads the same column with the number converter.
       /// </summary>
       public virtual object PrepareStopaBil(decimal val)
       {
           return val;
       }

      /// <summary>
      /// NumberToDecimal decides how other numeric types become decimal before the pass-through.
      /// Null still yields null.
      /// </summary>
      public virtual object PrepareStopaBil(object val)
      {
           if (val == null)
            return null;

          return this.PrepareStopaBil(Storage.NumberToDecimal(val));
      }


       public virtual object PrepareStopaPod(decimal val)
       {
           return val;
       }

      public virtual object PrepareStopaPod(object val)
      {
           if (val == null)
            return null;

          return this.PrepareStopaPod(Storage.NumberToDecimal(val));
      }


       public virtual object PrepareWspPodwBil(decimal val)
       {
           return val;
       }

      public virtual object PrepareWspPodwBil(object val)
      {
           if (val == null)
            return null;

          return this.PrepareWspPodwBil(Storage.NumberToDecimal(val));
      }


       public virtual object PrepareWspPodwPod(decimal val)
       {
           return val;
       }

      public virtual object PrepareWspPodwPod(object val)
      {
           if (val == null)
            return null;

          return this.PrepareWspPodwPod(Storage.NumberToDecimal(val));
      }


       /// <summary>
       /// WspSkupNskup is passed through untruncated, unlike the Rok, Miesiac and KRST paths above,
       /// which cut to long.
       /// </summary>
       public virtual object PrepareWspSkupNskup(decimal val)
       {
           return val;
       }

      public virtual object PrepareWspSkupNskup(object val)
      {
           if (val == null)
            return null;

          return this.PrepareWspSkupNskup(Storage.NumberToDecimal(val));
      }


       /// <summary>
       /// BlokadaBil and BlokadaPod are prepared separately. Each bit is converted on its own by
       /// BooleanToDbBit.
       /// </summary>
       public virtual object PrepareBlokadaBil(bool val)
       {
           return Storage.BooleanToDbBit(val);
       }

      public virtual object PrepareBlokadaBil(object val)
      {
           if (val == null)
            return null;

          return this.PrepareBlokadaBil((bool)val);
      }


       public virtual object PrepareBlokadaPod(bool val)
       {
           return Storage.BooleanToDbBit(val);
       }

      public virtual object PrepareBlokadaPod(object val)
      {
           if (val == null)
            return null;

          return this.PrepareBlokadaPod((bool)val);
      }


       /// <summary>
       /// Sezon matches its reader, which maps a database bit to bool; this maps bool back through
       /// Storage.
       /// </summary>
       public virtual object PrepareSezon(bool val)
       {
           return Storage.BooleanToDbBit(val);
       }

      public virtual object PrepareSezon(object val)
      {
           if (val == null)
            return null;

          return this.PrepareSezon((bool)val);
      }


       /// <summary>
       /// OdpisBil keeps all its decimal places here; any rounding to a database scale is outside
       /// this method.
       /// </summary>
       public virtual object PrepareOdpisBil(decimal val)
       {
           return val;
       }

      public virtual object PrepareOdpisBil(object val)
      {
           if (val == null)
            return null;

          return this.PrepareOdpisBil(Storage.NumberToDecimal(val));
      }


       public virtual object PrepareOdpisPod(decimal val)
       {
           return val;
       }

      public virtual object PrepareOdpisPod(object val)
      {
           if (val == null)
            return null;

          return this.PrepareOdpisPod(Storage.NumberToDecimal(val));
      }


       public virtual object PrepareWPBORR(decimal val)
       {
           return val;
       }

      public virtual object PrepareWPBORR(object val)
      {
           if (val == null)
            return null;

          return this.PrepareWPBORR(Storage.NumberToDecimal(val));
      }


       public virtual object PrepareWPPrzychRR(decimal val)
       {
           return val;
       }

      public virtual object PrepareWPPrzychRR(object val)
      {
           if (val == null)
            return null;

          return this.PrepareWPPrzychRR(Storage.NumberToDecimal(val));
      }


       public virtual object PrepareWPRozOgRR(decimal val)
       {
           return val;
       }

      public virtual object PrepareWPRozOgRR(object val)
      {
           if (val == null)
            return null;

          return this.PrepareWPRozOgRR(Storage.NumberToDecimal(val));
      }


       public virtual object PrepareWPRozCzRR(decimal val)
       {
           return val;
       }

      public virtual object PrepareWPRozCzRR(object val)
      {
           if (val == null)
            return null;

          return this.PrepareWPRozCzRR(Storage.NumberToDecimal(val));
      }


       /// <summary>
       /// WPBrutto is passed through as given. It is not recomputed from the WP* components before
       /// being prepared.
       /// </summary>
       public virtual object PrepareWPBrutto(decimal val)
       {
           return val;
       }

      /// <summary>
      /// Same null-in, null-out and NumberToDecimal behaviour as every other object overload of a
      /// decimal column in this file.
      /// </summary>
      public virtual object PrepareWPBrutto(object val)
      {
           if (val == null)
            return null;

          return this.PrepareWPBrutto(Storage.NumberToDecimal(val));
      }


       public virtual object PrepareUmBORR(decimal val)
       {
           return val;
       }

      public virtual object PrepareUmBORR(object val)
      {
           if (val == null)
            return null;

          return this.PrepareUmBORR(Storage.NumberToDecimal(val));
      }


       public virtual object PrepareUmPrzychRR(decimal val)
       {
           return val;
       }

      public virtual object PrepareUmPrzychRR(object val)
      {
           if (val == null)
            return null;

          return this.PrepareUmPrzychRR(Storage.NumberToDecimal(val));
      }


       /// <summary>
       /// Um* values keep full decimal precision, like the WP* ones above.
       /// </summary>
       public virtual object PrepareUmRozOgRR(decimal val)
       {
           return val;
       }

      public virtual object PrepareUmRozOgRR(object val)
      {
           if (val == null)
            return null;

          return this.PrepareUmRozOgRR(Storage.NumberToDecimal(val));
      }


       public virtual object PrepareUmRozCzRR(decimal val)
       {
           return val;
       }

      public virtual object PrepareUmRozCzRR(object val)
      {
           if (val == null)
            return null;

          return this.PrepareUmRozCzRR(Storage.NumberToDecimal(val));
      }


       public virtual object PrepareUmBiezRR(decimal val)
       {
           return val;
       }

      public virtual object PrepareUmBiezRR(object val)
      {
           if (val == null)
            return null;

          return this.PrepareUmBiezRR(Storage.NumberToDecimal(val));
      }


       /// <summary>
       /// Last of the pass-through decimal preparers. It returns the boxed value unchanged, so
       /// -0.5m stays -0.5m.
       /// </summary>
       public virtual object PrepareUmKorRR(decimal val)
       {
           return val;
       }

      /// <summary>
      /// A non-numeric object reaching here depends on how NumberToDecimal handles it. Only null is
      /// turned away before that call.
      /// </summary>
      public virtual object PrepareUmKorRR(object val)
      {
           if (val == null)
            return null;

          return this.PrepareUmKorRR(Storage.NumberToDecimal(val));
      }

    }
}
