/*
 * Describes the 'INFODOK' table column by column and reports whether an instance holds unsaved
 * changes. GetStructure builds and returns a new list of 161 column descriptors, each pairing a
 * column name with its SQL type declaration. IsDirty reads one change flag per column, in the same
 * order as GetStructure lists them, and combines them with a logical OR. The two methods share no
 * state and need no particular call order: GetStructure reads nothing from the instance, and
 * IsDirty only reads flags and never resets them. The flags live either as isDirty_ fields on the
 * instance or on the member objects that hold some column values.
 */
namespace RalsaDex
{
    using System.Collections.Generic;
    
    
    /// <summary>
    /// An object representation of the 'INFODOK' table.
    /// </summary>
    public partial class TableINFODOK : KMPRuntime.Database.ISqlTable
    {
        /// <summary>
        /// Get table structure of 'INFODOK' table.
        /// </summary>
        public virtual System.Collections.Generic.List<KMPRuntime.Database.SqlColumn> GetStructure()
        {
              // A new list is built on every call, so a caller may add, remove or reorder entries
              // without affecting the list returned by any later call. The list's order is the
              // order of the Add calls below.
              System.Collections.Generic.List<KMPRuntime.Database.SqlColumn> retList = new System.Collections.Generic.List<KMPRuntime.Database.SqlColumn>();
              // Each descriptor gets three strings: the column name, the SQL type text, and a
              // third string. The third string matches the first except for Dotacja_NKUP and
              // [M-cDot]. Every column in this table is declared "not null", so every value
              // written must be present.
              retList.Add(new KMPRuntime.Database.SqlColumn("Rok","int not null","Rok"));
              retList.Add(new KMPRuntime.Database.SqlColumn("Mies","int not null","Mies"));
              // varchar(3) holds at most three characters and stores shorter values as they are.
              // The char(8) columns further down differ: they are fixed-length.
              retList.Add(new KMPRuntime.Database.SqlColumn("SyDok","varchar(3) not null","SyDok"));
              retList.Add(new KMPRuntime.Database.SqlColumn("GrDok","varchar(3) not null","GrDok"));
              retList.Add(new KMPRuntime.Database.SqlColumn("SyOper","varchar(6) not null","SyOper"));
              // NrDokumentu is a plain int like Rok and Mies, so it holds whole numbers in the
              // 32-bit signed range.
              retList.Add(new KMPRuntime.Database.SqlColumn("NrDokumentu","int not null","NrDokumentu"));
              retList.Add(new KMPRuntime.Database.SqlColumn("GrpNum","varchar(3) not null","GrpNum"));
              retList.Add(new KMPRuntime.Database.SqlColumn("RokS","int not null","RokS"));
              // char(8) is fixed-length, so SQL Server pads a shorter value with trailing spaces.
              // For example, a 6-character value is read back as 8 characters, with two spaces at
              // the end. The five Dz columns all use this type.
              retList.Add(new KMPRuntime.Database.SqlColumn("DzSyst","char(8) not null","DzSyst"));
              retList.Add(new KMPRuntime.Database.SqlColumn("DzWyst","char(8) not null","DzWyst"));
              retList.Add(new KMPRuntime.Database.SqlColumn("DzReal","char(8) not null","DzReal"));
              retList.Add(new KMPRuntime.Database.SqlColumn("DzEksl","char(8) not null","DzEksl"));
              retList.Add(new KMPRuntime.Database.SqlColumn("DzZakup","char(8) not null","DzZakup"));
              // KRST is an int. PartKRST further down uses the same type.
              retList.Add(new KMPRuntime.Database.SqlColumn("KRST","int not null","KRST"));
              retList.Add(new KMPRuntime.Database.SqlColumn("DSP","varchar(4) not null","DSP"));
              // NrInw is varchar(10), matching PartNrInw further down.
              retList.Add(new KMPRuntime.Database.SqlColumn("NrInw","varchar(10) not null","NrInw"));
              // Nazwa allows up to 40 characters, the widest text column in the table.
              retList.Add(new KMPRuntime.Database.SqlColumn("Nazwa","varchar(40) not null","Nazwa"));
              retList.Add(new KMPRuntime.Database.SqlColumn("SyZak","int not null","SyZak"));
              retList.Add(new KMPRuntime.Database.SqlColumn("SyStan","int not null","SyStan"));
              retList.Add(new KMPRuntime.Database.SqlColumn("SyMod","int not null","SyMod"));
              // LiczUmAm, MetodaBil and MetodaPod are short varchar(2) text columns, and
              // RachBilPod is exactly one character.
              retList.Add(new KMPRuntime.Database.SqlColumn("LiczUmAm","varchar(2) not null","LiczUmAm"));
              retList.Add(new KMPRuntime.Database.SqlColumn("RachBilPod","char(1) not null","RachBilPod"));
              retList.Add(new KMPRuntime.Database.SqlColumn("MetodaBil","varchar(2) not null","MetodaBil"));
              retList.Add(new KMPRuntime.Database.SqlColumn("MetodaPod","varchar(2) not null","MetodaPod"));
              // bit not null allows only 0 or 1, with no NULL as a third state. The same holds for
              // every bit column further down.
              retList.Add(new KMPRuntime.Database.SqlColumn("StopaUstBil","bit not null","StopaUstBil"));
              retList.Add(new KMPRuntime.Database.SqlColumn("StopaUstPod","bit not null","StopaUstPod"));
              // decimal(5,2) keeps five digits in total, two of them after the point, so the
              // largest magnitude it can hold is 999.99.
              retList.Add(new KMPRuntime.Database.SqlColumn("StopaBil","decimal(5,2) not null","StopaBil"));
              retList.Add(new KMPRuntime.Database.SqlColumn("StopaPod","decimal(5,2) not null","StopaPod"));
              retList.Add(new KMPRuntime.Database.SqlColumn("WspPodwBil","decimal(5,2) not null","WspPodwBil"));
              retList.Add(new KMPRuntime.Database.SqlColumn("WspPodwPod","decimal(5,2) not null","WspPodwPod"));
              // decimal(5,4) leaves a single digit before the point. Values up to 9.9999 fit, and
              // 10 or more overflows the column.
              retList.Add(new KMPRuntime.Database.SqlColumn("WspSkupNkup","decimal(5,4) not null","WspSkupNkup"));
              retList.Add(new KMPRuntime.Database.SqlColumn("OdpisBmcBil","bit not null","OdpisBmcBil"));
              retList.Add(new KMPRuntime.Database.SqlColumn("OdpisBpcPod","bit not null","OdpisBpcPod"));
              retList.Add(new KMPRuntime.Database.SqlColumn("BlokadaBil","bit not null","BlokadaBil"));
              retList.Add(new KMPRuntime.Database.SqlColumn("BlokadaPod","bit not null","BlokadaPod"));
              retList.Add(new KMPRuntime.Database.SqlColumn("Sezon","bit not null","Sezon"));
              // MiesSezon is varchar(12) and sits next to the Sezon bit column.
              retList.Add(new KMPRuntime.Database.SqlColumn("MiesSezon","varchar(12) not null","MiesSezon"));
              // decimal(11,2) gives nine digits before the point and two after, so values up to
              // 999,999,999.99 fit. Most amount columns from here on use this type.
              retList.Add(new KMPRuntime.Database.SqlColumn("OdpisBil","decimal(11,2) not null","OdpisBil"));
              retList.Add(new KMPRuntime.Database.SqlColumn("OdpisPod","decimal(11,2) not null","OdpisPod"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmBilKor","decimal(11,2) not null","AmBilKor"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmPodKor","decimal(11,2) not null","AmPodKor"));
              retList.Add(new KMPRuntime.Database.SqlColumn("WPBrutto","decimal(11,2) not null","WPBrutto"));
              retList.Add(new KMPRuntime.Database.SqlColumn("UmNarast","decimal(11,2) not null","UmNarast"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmBilNarast","decimal(11,2) not null","AmBilNarast"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmPodNarast","decimal(11,2) not null","AmPodNarast"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmNkup","decimal(11,2) not null","AmNkup"));
              // This and [M-cDot] are the only entries whose third string differs from the first.
              // Here the first string has an underscore, while the third has a space: "Dotacja
              // NKUP".
              retList.Add(new KMPRuntime.Database.SqlColumn("Dotacja_NKUP","decimal(11,2) not null","Dotacja NKUP"));
              retList.Add(new KMPRuntime.Database.SqlColumn("UlgaInw","decimal(11,2) not null","UlgaInw"));
              retList.Add(new KMPRuntime.Database.SqlColumn("WarUlepsz","decimal(11,2) not null","WarUlepsz"));
              // From here through WarUlepsz2, every column is decimal(11,2) and comes in adjacent
              // pairs whose names end in 1 and 2.
              retList.Add(new KMPRuntime.Database.SqlColumn("WPBORR1","decimal(11,2) not null","WPBORR1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("WPBORR2","decimal(11,2) not null","WPBORR2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("WPBrutto1","decimal(11,2) not null","WPBrutto1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("WpBrutto2","decimal(11,2) not null","WpBrutto2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("UmBORR1","decimal(11,2) not null","UmBORR1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("UmBORR2","decimal(11,2) not null","UmBORR2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("UmBiezRR1","decimal(11,2) not null","UmBiezRR1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("UmBiezRR2","decimal(11,2) not null","UmBiezRR2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("UmKorRR1","decimal(11,2) not null","UmKorRR1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("UmKorRR2","decimal(11,2) not null","UmKorRR2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("UmNarast1","decimal(11,2) not null","UmNarast1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("UmNarast2","decimal(11,2) not null","UmNarast2"));
              // The MM pairs repeat the RR pair pattern just above, with the same type.
              retList.Add(new KMPRuntime.Database.SqlColumn("WPBOMM1","decimal(11,2) not null","WPBOMM1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("WPBOMM2","decimal(11,2) not null","WPBOMM2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("UmBOMM1","decimal(11,2) not null","UmBOMM1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("UmBOMM2","decimal(11,2) not null","UmBOMM2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("UmBiezMM1","decimal(11,2) not null","UmBiezMM1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("UmBiezMM2","decimal(11,2) not null","UmBiezMM2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("UmKorMM1","decimal(11,2) not null","UmKorMM1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("UmKorMM2","decimal(11,2) not null","UmKorMM2"));
              // The AmBil and AmPod groups repeat the BO, Biez and Kor naming for both RR and MM,
              // with eight pairs in each group.
              retList.Add(new KMPRuntime.Database.SqlColumn("AmBilBORR1","decimal(11,2) not null","AmBilBORR1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmBilBORR2","decimal(11,2) not null","AmBilBORR2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmBilBiezRR1","decimal(11,2) not null","AmBilBiezRR1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmBilBiezRR2","decimal(11,2) not null","AmBilBiezRR2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmBilKorRR1","decimal(11,2) not null","AmBilKorRR1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmBilKorRR2","decimal(11,2) not null","AmBilKorRR2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmPodBORR1","decimal(11,2) not null","AmPodBORR1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmPodBORR2","decimal(11,2) not null","AmPodBORR2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmPodBiezRR1","decimal(11,2) not null","AmPodBiezRR1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmPodBiezRR2","decimal(11,2) not null","AmPodBiezRR2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmPodKorRR1","decimal(11,2) not null","AmPodKorRR1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmPodKorRR2","decimal(11,2) not null","AmPodKorRR2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmBilBOMM1","decimal(11,2) not null","AmBilBOMM1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmBilBOMM2","decimal(11,2) not null","AmBilBOMM2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmBilBiezMM1","decimal(11,2) not null","AmBilBiezMM1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmBilBiezMM2","decimal(11,2) not null","AmBilBiezMM2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmBilKorMM1","decimal(11,2) not null","AmBilKorMM1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmBilKorMM2","decimal(11,2) not null","AmBilKorMM2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmPodBOMM1","decimal(11,2) not null","AmPodBOMM1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmPodBOMM2","decimal(11,2) not null","AmPodBOMM2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmPodBiezMM1","decimal(11,2) not null","AmPodBiezMM1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmPodBiezMM2","decimal(11,2) not null","AmPodBiezMM2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmPodKorMM1","decimal(11,2) not null","AmPodKorMM1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmPodKorMM2","decimal(11,2) not null","AmPodKorMM2"));
              // The NKUP, Dotacja and UlgaInw pairs keep the same decimal(11,2) type as the amount
              // pairs above.
              retList.Add(new KMPRuntime.Database.SqlColumn("AmNKUPRR1","decimal(11,2) not null","AmNKUPRR1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmNKUPRR2","decimal(11,2) not null","AmNKUPRR2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmNKUPMM1","decimal(11,2) not null","AmNKUPMM1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmNKUPMM2","decimal(11,2) not null","AmNKUPMM2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("DotacjaNKUPNar1","decimal(11,2) not null","DotacjaNKUPNar1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("DotacjaNKUPNar2","decimal(11,2) not null","DotacjaNKUPNar2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("DotacjaNKUPRR1","decimal(11,2) not null","DotacjaNKUPRR1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("DotacjaNKUPRR2","decimal(11,2) not null","DotacjaNKUPRR2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("DotacjaNKUPMM1","decimal(11,2) not null","DotacjaNKUPMM1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("DotacjaNKUPMM2","decimal(11,2) not null","DotacjaNKUPMM2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("UlgaInwNar1","decimal(11,2) not null","UlgaInwNar1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("UlgaInwNar2","decimal(11,2) not null","UlgaInwNar2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("UlgaInwRR1","decimal(11,2) not null","UlgaInwRR1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("UlgaInwRR2","decimal(11,2) not null","UlgaInwRR2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("UlgaInwMM1","decimal(11,2) not null","UlgaInwMM1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("UlgaInwMM2","decimal(11,2) not null","UlgaInwMM2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("WarUlepsz1","decimal(11,2) not null","WarUlepsz1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("WarUlepsz2","decimal(11,2) not null","WarUlepsz2"));
              // A run of varchar(6) code columns follows, up to SyTyp.
              retList.Add(new KMPRuntime.Database.SqlColumn("SyRoMaj","varchar(6) not null","SyRoMaj"));
              retList.Add(new KMPRuntime.Database.SqlColumn("SyGrRoMaj","varchar(6) not null","SyGrRoMaj"));
              retList.Add(new KMPRuntime.Database.SqlColumn("SyGoWy","varchar(6) not null","SyGoWy"));
              retList.Add(new KMPRuntime.Database.SqlColumn("SyDotac","varchar(6) not null","SyDotac"));
              retList.Add(new KMPRuntime.Database.SqlColumn("SyRodzDz","varchar(6) not null","SyRodzDz"));
              retList.Add(new KMPRuntime.Database.SqlColumn("SyRodzWNP","varchar(6) not null","SyRodzWNP"));
              retList.Add(new KMPRuntime.Database.SqlColumn("SyGrWNP","varchar(6) not null","SyGrWNP"));
              retList.Add(new KMPRuntime.Database.SqlColumn("SyTyp","varchar(6) not null","SyTyp"));
              // SyDostaw is an int, unlike the varchar(6) Sy columns just before it.
              retList.Add(new KMPRuntime.Database.SqlColumn("SyDostaw","int not null","SyDostaw"));
              // Twelve bit columns follow, from WskPrzychCa to WskModOdpisu.
              retList.Add(new KMPRuntime.Database.SqlColumn("WskPrzychCa","bit not null","WskPrzychCa"));
              retList.Add(new KMPRuntime.Database.SqlColumn("WskPrzychCz","bit not null","WskPrzychCz"));
              retList.Add(new KMPRuntime.Database.SqlColumn("WskRozchCa","bit not null","WskRozchCa"));
              retList.Add(new KMPRuntime.Database.SqlColumn("WskRozchCz","bit not null","WskRozchCz"));
              retList.Add(new KMPRuntime.Database.SqlColumn("WskPrzerzutu","bit not null","WskPrzerzutu"));
              retList.Add(new KMPRuntime.Database.SqlColumn("WskLaczenia","bit not null","WskLaczenia"));
              retList.Add(new KMPRuntime.Database.SqlColumn("WskPodzialu","bit not null","WskPodzialu"));
              retList.Add(new KMPRuntime.Database.SqlColumn("WskZmianKRST","bit not null","WskZmianKRST"));
              retList.Add(new KMPRuntime.Database.SqlColumn("WskUzywania","bit not null","WskUzywania"));
              retList.Add(new KMPRuntime.Database.SqlColumn("WskUlepszania","bit not null","WskUlepszania"));
              retList.Add(new KMPRuntime.Database.SqlColumn("WskWNP","bit not null","WskWNP"));
              retList.Add(new KMPRuntime.Database.SqlColumn("WskModOdpisu","bit not null","WskModOdpisu"));
              // RokProd and MiesProd are int, the same type as Rok and Mies at the top of the
              // list.
              retList.Add(new KMPRuntime.Database.SqlColumn("RokProd","int not null","RokProd"));
              retList.Add(new KMPRuntime.Database.SqlColumn("MiesProd","int not null","MiesProd"));
              // NrFabr, Tresc1 and Tresc2 each allow up to 20 characters.
              retList.Add(new KMPRuntime.Database.SqlColumn("NrFabr","varchar(20) not null","NrFabr"));
              retList.Add(new KMPRuntime.Database.SqlColumn("Tresc1","varchar(20) not null","Tresc1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("Tresc2","varchar(20) not null","Tresc2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("LpDz","int not null","LpDz"));
              // The Part columns repeat the types of KRST, DSP, NrInw, SyZak, SyStan and SyMod:
              // int, varchar(4), varchar(10), int, int and int.
              retList.Add(new KMPRuntime.Database.SqlColumn("PartKRST","int not null","PartKRST"));
              retList.Add(new KMPRuntime.Database.SqlColumn("PartDSP","varchar(4) not null","PartDSP"));
              retList.Add(new KMPRuntime.Database.SqlColumn("PartNrInw","varchar(10) not null","PartNrInw"));
              retList.Add(new KMPRuntime.Database.SqlColumn("PartSyZak","int not null","PartSyZak"));
              retList.Add(new KMPRuntime.Database.SqlColumn("PartSyStan","int not null","PartSyStan"));
              retList.Add(new KMPRuntime.Database.SqlColumn("PartSyMod","int not null","PartSyMod"));
              retList.Add(new KMPRuntime.Database.SqlColumn("IloCzSklad","int not null","IloCzSklad"));
              retList.Add(new KMPRuntime.Database.SqlColumn("PrzeTran","bit not null","PrzeTran"));
              // Koment allows up to 30 characters, the same width as Puste161 at the end.
              retList.Add(new KMPRuntime.Database.SqlColumn("Koment","varchar(30) not null","Koment"));
              retList.Add(new KMPRuntime.Database.SqlColumn("P1Ok","bit not null","P1Ok"));
              retList.Add(new KMPRuntime.Database.SqlColumn("P2Ok","bit not null","P2Ok"));
              retList.Add(new KMPRuntime.Database.SqlColumn("RokDot","int not null","RokDot"));
              // The name is bracket-quoted because a hyphen is not valid in a regular T-SQL
              // identifier. Unquoted, M-cDot would parse as M minus cDot. The third string keeps
              // the unquoted form, and IsDirty reads this column through a member named M_cDot.
              retList.Add(new KMPRuntime.Database.SqlColumn("[M-cDot]","int not null","M-cDot"));
              retList.Add(new KMPRuntime.Database.SqlColumn("Operator","varchar(10) not null","Operator"));
              // Four more decimal(11,2) columns follow, outside the paired block above.
              retList.Add(new KMPRuntime.Database.SqlColumn("AmPodNarast1","decimal(11,2) not null","AmPodNarast1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmPodNarast2","decimal(11,2) not null","AmPodNarast2"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmBilNarast1","decimal(11,2) not null","AmBilNarast1"));
              retList.Add(new KMPRuntime.Database.SqlColumn("AmBilNarast2","decimal(11,2) not null","AmBilNarast2"));
              // The five Puste columns mix types: two decimal(11,2), two bit and one varchar(30).
              retList.Add(new KMPRuntime.Database.SqlColumn("Puste157","decimal(11,2) not null","Puste157"));
              retList.Add(new KMPRuntime.Database.SqlColumn("Puste158","decimal(11,2) not null","Puste158"));
              retList.Add(new KMPRuntime.Database.SqlColumn("Puste159","bit not null","Puste159"));
              retList.Add(new KMPRuntime.Database.SqlColumn("Puste160","bit not null","Puste160"));
              retList.Add(new KMPRuntime.Database.SqlColumn("Puste161","varchar(30) not null","Puste161"));
            // The returned list has 161 entries, one for each Add call above.
            return retList;
        }

        /// <summary>
        /// Returns true if any column value of this instance has been changed.
        /// </summary>
        public virtual bool IsDirty()
        {
              // The result starts false and is ORed with one flag per column, 161 in total, in the
              // same order as GetStructure. With no flag set, it stays false.
              bool isdirty = false;
              // Some flags are read from the object stored in a member named like the column, such
              // as Rok here. Others are isDirty_ fields on this instance, as on the lines that use
              // "this.".
              isdirty = isdirty || Rok.isDirty_Rok;
              isdirty = isdirty || Mies.isDirty_Miesiac;
              // The flag names on member objects do not always match the column name. Here SyDok
              // exposes isDirty_SY_dokumentu_Z.
              isdirty = isdirty || SyDok.isDirty_SY_dokumentu_Z;
              // The || operator short-circuits: once isdirty is true, no later operand is
              // evaluated. Every member object after that point is then left unread.
              isdirty = isdirty || this.isDirty_GrDok;
              isdirty = isdirty || this.isDirty_SyOper;
              isdirty = isdirty || NrDokumentu.isDirty_NR_dokumentu;
              isdirty = isdirty || this.isDirty_GrpNum;
              // RokS reads a flag named isDirty_Rok, as Rok does. RokProd and RokDot further down
              // read the same flag name.
              isdirty = isdirty || RokS.isDirty_Rok;
              isdirty = isdirty || this.isDirty_DzSyst;
              isdirty = isdirty || this.isDirty_DzWyst;
              isdirty = isdirty || this.isDirty_DzReal;
              isdirty = isdirty || this.isDirty_DzEksl;
              isdirty = isdirty || this.isDirty_DzZakup;
              isdirty = isdirty || this.isDirty_KRST;
              isdirty = isdirty || this.isDirty_DSP;
              isdirty = isdirty || this.isDirty_NrInw;
              // For Nazwa, the change flag comes from its member object under the name
              // isDirty_NZ_asortymentu.
              isdirty = isdirty || Nazwa.isDirty_NZ_asortymentu;
              isdirty = isdirty || SyZak.isDirty_SY_zakladu_Z;
              // SyStan, SyMod, SyDostaw, PartSyStan and PartSyMod all read a flag named
              // isDirty_Konto_anal_.
              isdirty = isdirty || SyStan.isDirty_Konto_anal_;
              isdirty = isdirty || SyMod.isDirty_Konto_anal_;
              isdirty = isdirty || this.isDirty_LiczUmAm;
              isdirty = isdirty || this.isDirty_RachBilPod;
              isdirty = isdirty || this.isDirty_MetodaBil;
              isdirty = isdirty || this.isDirty_MetodaPod;
              // Most bit columns read isDirty_Tak_Nie_P from their member object. P1Ok and P2Ok
              // are exceptions: they use fields on this instance.
              isdirty = isdirty || StopaUstBil.isDirty_Tak_Nie_P;
              isdirty = isdirty || StopaUstPod.isDirty_Tak_Nie_P;
              // The decimal rate and factor columns each keep a field flag on this instance.
              isdirty = isdirty || this.isDirty_StopaBil;
              isdirty = isdirty || this.isDirty_StopaPod;
              isdirty = isdirty || this.isDirty_WspPodwBil;
              isdirty = isdirty || this.isDirty_WspPodwPod;
              isdirty = isdirty || this.isDirty_WspSkupNkup;
              isdirty = isdirty || OdpisBmcBil.isDirty_Tak_Nie_P;
              isdirty = isdirty || OdpisBpcPod.isDirty_Tak_Nie_P;
              isdirty = isdirty || BlokadaBil.isDirty_Tak_Nie_P;
              isdirty = isdirty || BlokadaPod.isDirty_Tak_Nie_P;
              isdirty = isdirty || Sezon.isDirty_Tak_Nie_P;
              isdirty = isdirty || this.isDirty_MiesSezon;
              // Every decimal(11,2) amount column, from OdpisBil through the paired columns, is
              // tracked by its own field on this instance.
              isdirty = isdirty || this.isDirty_OdpisBil;
              isdirty = isdirty || this.isDirty_OdpisPod;
              isdirty = isdirty || this.isDirty_AmBilKor;
              isdirty = isdirty || this.isDirty_AmPodKor;
              isdirty = isdirty || this.isDirty_WPBrutto;
              isdirty = isdirty || this.isDirty_UmNarast;
              isdirty = isdirty || this.isDirty_AmBilNarast;
              isdirty = isdirty || this.isDirty_AmPodNarast;
              isdirty = isdirty || this.isDirty_AmNkup;
              isdirty = isdirty || this.isDirty_Dotacja_NKUP;
              isdirty = isdirty || this.isDirty_UlgaInw;
              isdirty = isdirty || this.isDirty_WarUlepsz;
              // The paired 1/2 flags are checked in the same adjacent order as their columns in
              // GetStructure.
              isdirty = isdirty || this.isDirty_WPBORR1;
              isdirty = isdirty || this.isDirty_WPBORR2;
              isdirty = isdirty || this.isDirty_WPBrutto1;
              isdirty = isdirty || this.isDirty_WpBrutto2;
              isdirty = isdirty || this.isDirty_UmBORR1;
              isdirty = isdirty || this.isDirty_UmBORR2;
              isdirty = isdirty || this.isDirty_UmBiezRR1;
              isdirty = isdirty || this.isDirty_UmBiezRR2;
              isdirty = isdirty || this.isDirty_UmKorRR1;
              isdirty = isdirty || this.isDirty_UmKorRR2;
              isdirty = isdirty || this.isDirty_UmNarast1;
              isdirty = isdirty || this.isDirty_UmNarast2;
              isdirty = isdirty || this.isDirty_WPBOMM1;
              isdirty = isdirty || this.isDirty_WPBOMM2;
              isdirty = isdirty || this.isDirty_UmBOMM1;
              isdirty = isdirty || this.isDirty_UmBOMM2;
              isdirty = isdirty || this.isDirty_UmBiezMM1;
              isdirty = isdirty || this.isDirty_UmBiezMM2;
              isdirty = isdirty || this.isDirty_UmKorMM1;
              isdirty = isdirty || this.isDirty_UmKorMM2;
              isdirty = isdirty || this.isDirty_AmBilBORR1;
              isdirty = isdirty || this.isDirty_AmBilBORR2;
              isdirty = isdirty || this.isDirty_AmBilBiezRR1;
              isdirty = isdirty || this.isDirty_AmBilBiezRR2;
              isdirty = isdirty || this.isDirty_AmBilKorRR1;
              isdirty = isdirty || this.isDirty_AmBilKorRR2;
              isdirty = isdirty || this.isDirty_AmPodBORR1;
              isdirty = isdirty || this.isDirty_AmPodBORR2;
              isdirty = isdirty || this.isDirty_AmPodBiezRR1;
              isdirty = isdirty || this.isDirty_AmPodBiezRR2;
              isdirty = isdirty || this.isDirty_AmPodKorRR1;
              isdirty = isdirty || this.isDirty_AmPodKorRR2;
              isdirty = isdirty || this.isDirty_AmBilBOMM1;
              isdirty = isdirty || this.isDirty_AmBilBOMM2;
              isdirty = isdirty || this.isDirty_AmBilBiezMM1;
              isdirty = isdirty || this.isDirty_AmBilBiezMM2;
              isdirty = isdirty || this.isDirty_AmBilKorMM1;
              isdirty = isdirty || this.isDirty_AmBilKorMM2;
              isdirty = isdirty || this.isDirty_AmPodBOMM1;
              isdirty = isdirty || this.isDirty_AmPodBOMM2;
              isdirty = isdirty || this.isDirty_AmPodBiezMM1;
              isdirty = isdirty || this.isDirty_AmPodBiezMM2;
              isdirty = isdirty || this.isDirty_AmPodKorMM1;
              isdirty = isdirty || this.isDirty_AmPodKorMM2;
              isdirty = isdirty || this.isDirty_AmNKUPRR1;
              isdirty = isdirty || this.isDirty_AmNKUPRR2;
              isdirty = isdirty || this.isDirty_AmNKUPMM1;
              isdirty = isdirty || this.isDirty_AmNKUPMM2;
              isdirty = isdirty || this.isDirty_DotacjaNKUPNar1;
              isdirty = isdirty || this.isDirty_DotacjaNKUPNar2;
              isdirty = isdirty || this.isDirty_DotacjaNKUPRR1;
              isdirty = isdirty || this.isDirty_DotacjaNKUPRR2;
              isdirty = isdirty || this.isDirty_DotacjaNKUPMM1;
              isdirty = isdirty || this.isDirty_DotacjaNKUPMM2;
              isdirty = isdirty || this.isDirty_UlgaInwNar1;
              isdirty = isdirty || this.isDirty_UlgaInwNar2;
              isdirty = isdirty || this.isDirty_UlgaInwRR1;
              isdirty = isdirty || this.isDirty_UlgaInwRR2;
              isdirty = isdirty || this.isDirty_UlgaInwMM1;
              isdirty = isdirty || this.isDirty_UlgaInwMM2;
              isdirty = isdirty || this.isDirty_WarUlepsz1;
              isdirty = isdirty || this.isDirty_WarUlepsz2;
              // The varchar(6) Sy code columns use fields on this instance, while SyDostaw, an
              // int, is read from its member object.
              isdirty = isdirty || this.isDirty_SyRoMaj;
              isdirty = isdirty || this.isDirty_SyGrRoMaj;
              isdirty = isdirty || this.isDirty_SyGoWy;
              isdirty = isdirty || this.isDirty_SyDotac;
              isdirty = isdirty || this.isDirty_SyRodzDz;
              isdirty = isdirty || this.isDirty_SyRodzWNP;
              isdirty = isdirty || this.isDirty_SyGrWNP;
              isdirty = isdirty || this.isDirty_SyTyp;
              isdirty = isdirty || SyDostaw.isDirty_Konto_anal_;
              // Each Wsk bit column reads isDirty_Tak_Nie_P from its own member object.
              isdirty = isdirty || WskPrzychCa.isDirty_Tak_Nie_P;
              isdirty = isdirty || WskPrzychCz.isDirty_Tak_Nie_P;
              isdirty = isdirty || WskRozchCa.isDirty_Tak_Nie_P;
              isdirty = isdirty || WskRozchCz.isDirty_Tak_Nie_P;
              isdirty = isdirty || WskPrzerzutu.isDirty_Tak_Nie_P;
              isdirty = isdirty || WskLaczenia.isDirty_Tak_Nie_P;
              isdirty = isdirty || WskPodzialu.isDirty_Tak_Nie_P;
              isdirty = isdirty || WskZmianKRST.isDirty_Tak_Nie_P;
              isdirty = isdirty || WskUzywania.isDirty_Tak_Nie_P;
              isdirty = isdirty || WskUlepszania.isDirty_Tak_Nie_P;
              isdirty = isdirty || WskWNP.isDirty_Tak_Nie_P;
              isdirty = isdirty || WskModOdpisu.isDirty_Tak_Nie_P;
              // RokProd and MiesProd read the same flag names as Rok and Mies.
              isdirty = isdirty || RokProd.isDirty_Rok;
              isdirty = isdirty || MiesProd.isDirty_Miesiac;
              // NrFabr, Tresc1 and Tresc2 use field flags, unlike Koment, which reads
              // isDirty_Tresc from a member object.
              isdirty = isdirty || this.isDirty_NrFabr;
              isdirty = isdirty || this.isDirty_Tresc1;
              isdirty = isdirty || this.isDirty_Tresc2;
              // LpDz exposes its flag under the name isDirty_Nr_kolejny.
              isdirty = isdirty || LpDz.isDirty_Nr_kolejny;
              isdirty = isdirty || this.isDirty_PartKRST;
              isdirty = isdirty || this.isDirty_PartDSP;
              isdirty = isdirty || this.isDirty_PartNrInw;
              // PartSyZak reads isDirty_SY_zakladu_Z, the same flag name as SyZak.
              isdirty = isdirty || PartSyZak.isDirty_SY_zakladu_Z;
              isdirty = isdirty || PartSyStan.isDirty_Konto_anal_;
              isdirty = isdirty || PartSyMod.isDirty_Konto_anal_;
              isdirty = isdirty || this.isDirty_IloCzSklad;
              isdirty = isdirty || PrzeTran.isDirty_Tak_Nie_P;
              isdirty = isdirty || Koment.isDirty_Tresc;
              // P1Ok and P2Ok are bit columns, but their flags are fields on this instance rather
              // than Tak_Nie_P flags on member objects.
              isdirty = isdirty || this.isDirty_P1Ok;
              isdirty = isdirty || this.isDirty_P2Ok;
              isdirty = isdirty || RokDot.isDirty_Rok;
              // M_cDot is the member for the [M-cDot] column, with an underscore in place of the
              // hyphen.
              isdirty = isdirty || M_cDot.isDirty_Miesiac;
              isdirty = isdirty || Operator.isDirty_Operator;
              // The four trailing Narast amount columns use field flags.
              isdirty = isdirty || this.isDirty_AmPodNarast1;
              isdirty = isdirty || this.isDirty_AmPodNarast2;
              isdirty = isdirty || this.isDirty_AmBilNarast1;
              isdirty = isdirty || this.isDirty_AmBilNarast2;
              // Puste157, Puste158 and Puste161 use fields, while Puste159 and Puste160, the bit
              // columns, read isDirty_Tak_Nie_P from member objects.
              isdirty = isdirty || this.isDirty_Puste157;
              isdirty = isdirty || this.isDirty_Puste158;
              isdirty = isdirty || Puste159.isDirty_Tak_Nie_P;
              isdirty = isdirty || Puste160.isDirty_Tak_Nie_P;
              isdirty = isdirty || this.isDirty_Puste161;
            // The result is true when at least one of the 161 flags is set. Reading the flags here
            // does not clear them, so repeated calls keep returning true until something else
            // resets them.
            return isdirty;
        }
    }
}
