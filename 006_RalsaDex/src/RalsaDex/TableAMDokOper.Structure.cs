/*
 * Describes one SQL table of 102 non-null columns to a database layer, and controls how rows of
 * that table are read, created and saved. GetStructure and CreateTable list the same column names,
 * types and order. IsDirty and ResetDirty walk one change flag per column in that same order. For
 * reads, SetFields, SetWhereFilter and SetOrder store strings that GetSource hands to a new
 * DataEngine along with databaseName and SQLSafeSourceName; GetKey supplies column lists for four
 * keys. Write picks Insert or Update from HasIdentity, while SetSource and ResetSource keep a
 * static list that every instance shares and must be called in pairs.
 */
namespace RalsaDex
{
    using System;
    using System.Collections.Generic;
    using KMPRuntime.Database;
    
    public partial class TableAMDokOper : KMPRuntime.Database.ISqlTable
    {
        /// <summary>
        /// Returns a new list on each call, so a caller that changes it does not affect later
        /// calls. Each entry holds the column name, its SQL type text and the name again, in the
        /// same order as the column list in CreateTable. Adding, removing or retyping a column
        /// needs the same change there and in IsDirty and ResetDirty, or the description and the
        /// created table no longer agree.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> retValue = new List<SqlColumn>();
            // Every type string ends in "not null", as in CreateTable, so no column of this table
            // accepts NULL.
            retValue.Add(new SqlColumn("Rok", "int not null", "Rok"));
            retValue.Add(new SqlColumn("Mies", "int not null", "Mies"));
            retValue.Add(new SqlColumn("SyDok", "varchar(3) not null", "SyDok"));
            retValue.Add(new SqlColumn("GrDok", "varchar(3) not null", "GrDok"));
            retValue.Add(new SqlColumn("SyOper", "varchar(6) not null", "SyOper"));
            retValue.Add(new SqlColumn("NR_dokumentu", "int not null", "NR_dokumentu"));
            retValue.Add(new SqlColumn("GrpNum", "varchar(3) not null", "GrpNum"));
            retValue.Add(new SqlColumn("RokS", "int not null", "RokS"));
            // DzSyst through DzZakup are fixed-width char(8) strings rather than a date type;
            // DataCzas, the last column, is the only datetime column.
            retValue.Add(new SqlColumn("DzSyst", "char(8) not null", "DzSyst"));
            retValue.Add(new SqlColumn("DzWyst", "char(8) not null", "DzWyst"));
            retValue.Add(new SqlColumn("DzReal", "char(8) not null", "DzReal"));
            retValue.Add(new SqlColumn("DzEksl", "char(8) not null", "DzEksl"));
            retValue.Add(new SqlColumn("DzZakup", "char(8) not null", "DzZakup"));
            retValue.Add(new SqlColumn("KRST", "int not null", "KRST"));
            retValue.Add(new SqlColumn("DSP", "varchar(4) not null", "DSP"));
            retValue.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
            retValue.Add(new SqlColumn("Nazwa", "varchar(40) not null", "Nazwa"));
            retValue.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
            retValue.Add(new SqlColumn("SyStan", "int not null", "SyStan"));
            retValue.Add(new SqlColumn("SyMod", "int not null", "SyMod"));
            retValue.Add(new SqlColumn("LiczUmAm", "varchar(2) not null", "LiczUmAm"));
            retValue.Add(new SqlColumn("RachBilPod", "char(1) not null", "RachBilPod"));
            retValue.Add(new SqlColumn("MetodaBil", "varchar(2) not null", "MetodaBil"));
            retValue.Add(new SqlColumn("MetodaPod", "varchar(2) not null", "MetodaPod"));
            retValue.Add(new SqlColumn("StopaUstBil", "bit not null", "StopaUstBil"));
            retValue.Add(new SqlColumn("StopaUstPod", "bit not null", "StopaUstPod"));
            retValue.Add(new SqlColumn("StopaBil", "decimal(5,2) not null", "StopaBil"));
            retValue.Add(new SqlColumn("StopaPod", "decimal(5,2) not null", "StopaPod"));
            retValue.Add(new SqlColumn("WspPodwBil", "decimal(5,2) not null", "WspPodwBil"));
            retValue.Add(new SqlColumn("WspPodwPod", "decimal(5,2) not null", "WspPodwPod"));
            // WspSkupNkup is decimal(5,4), unlike the decimal(5,2) columns before it. Five digits
            // with four after the point give at most 9.9999 in magnitude, while decimal(5,2)
            // allows up to 999.99.
            retValue.Add(new SqlColumn("WspSkupNkup", "decimal(5,4) not null", "WspSkupNkup"));
            retValue.Add(new SqlColumn("OdpisBmcBil", "bit not null", "OdpisBmcBil"));
            retValue.Add(new SqlColumn("OdpisBpcPod", "bit not null", "OdpisBpcPod"));
            retValue.Add(new SqlColumn("BlokadaBil", "bit not null", "BlokadaBil"));
            retValue.Add(new SqlColumn("BlokadaPod", "bit not null", "BlokadaPod"));
            retValue.Add(new SqlColumn("Sezon", "bit not null", "Sezon"));
            retValue.Add(new SqlColumn("MiesSezon", "varchar(12) not null", "MiesSezon"));
            // The decimal(11,2) columns keep nine digits before the point and two after, so their
            // largest magnitude is 999999999.99.
            retValue.Add(new SqlColumn("OdpisBil", "decimal(11,2) not null", "OdpisBil"));
            retValue.Add(new SqlColumn("OdpisPod", "decimal(11,2) not null", "OdpisPod"));
            retValue.Add(new SqlColumn("WPBrutto", "decimal(11,2) not null", "WPBrutto"));
            retValue.Add(new SqlColumn("UmPrzych", "decimal(11,2) not null", "UmPrzych"));
            retValue.Add(new SqlColumn("UmRozch", "decimal(11,2) not null", "UmRozch"));
            retValue.Add(new SqlColumn("UmBiez", "decimal(11,2) not null", "UmBiez"));
            retValue.Add(new SqlColumn("UmKor", "decimal(11,2) not null", "UmKor"));
            retValue.Add(new SqlColumn("UmNarast", "decimal(11,2) not null", "UmNarast"));
            retValue.Add(new SqlColumn("AmBilBiez", "decimal(11,2) not null", "AmBilBiez"));
            retValue.Add(new SqlColumn("AmBilKor", "decimal(11,2) not null", "AmBilKor"));
            retValue.Add(new SqlColumn("AmPodBiez", "decimal(11,2) not null", "AmPodBiez"));
            retValue.Add(new SqlColumn("AmPodKor", "decimal(11,2) not null", "AmPodKor"));
            retValue.Add(new SqlColumn("AmNKUP", "decimal(11,2) not null", "AmNKUP"));
            retValue.Add(new SqlColumn("DotacjaNKUP", "decimal(11,2) not null", "DotacjaNKUP"));
            retValue.Add(new SqlColumn("UlgaInw", "decimal(11,2) not null", "UlgaInw"));
            retValue.Add(new SqlColumn("WarUlepsz", "decimal(11,2) not null", "WarUlepsz"));
            retValue.Add(new SqlColumn("SyRoMaj", "varchar(6) not null", "SyRoMaj"));
            retValue.Add(new SqlColumn("SyGrRoMaj", "varchar(6) not null", "SyGrRoMaj"));
            retValue.Add(new SqlColumn("SyGoWy", "varchar(6) not null", "SyGoWy"));
            retValue.Add(new SqlColumn("SyDotac", "varchar(6) not null", "SyDotac"));
            retValue.Add(new SqlColumn("SyRodzDz", "varchar(6) not null", "SyRodzDz"));
            retValue.Add(new SqlColumn("SyRodzWNP", "varchar(6) not null", "SyRodzWNP"));
            retValue.Add(new SqlColumn("SyGrWNP", "varchar(6) not null", "SyGrWNP"));
            retValue.Add(new SqlColumn("SyTyp", "varchar(6) not null", "SyTyp"));
            retValue.Add(new SqlColumn("SyDostaw", "int not null", "SyDostaw"));
            retValue.Add(new SqlColumn("WskPrzychCa", "bit not null", "WskPrzychCa"));
            retValue.Add(new SqlColumn("WskPrzychCz", "bit not null", "WskPrzychCz"));
            retValue.Add(new SqlColumn("WskRozchCa", "bit not null", "WskRozchCa"));
            retValue.Add(new SqlColumn("WskRozchCz", "bit not null", "WskRozchCz"));
            retValue.Add(new SqlColumn("WskPrzerzutu", "bit not null", "WskPrzerzutu"));
            retValue.Add(new SqlColumn("WskLaczenia", "bit not null", "WskLaczenia"));
            retValue.Add(new SqlColumn("WskPodzialu", "bit not null", "WskPodzialu"));
            retValue.Add(new SqlColumn("WskZmianKRST", "bit not null", "WskZmianKRST"));
            retValue.Add(new SqlColumn("WskUzywania", "bit not null", "WskUzywania"));
            retValue.Add(new SqlColumn("WskUlepszania", "bit not null", "WskUlepszania"));
            retValue.Add(new SqlColumn("WskWNP", "bit not null", "WskWNP"));
            retValue.Add(new SqlColumn("WskModOdpisu", "bit not null", "WskModOdpisu"));
            retValue.Add(new SqlColumn("RokProd", "int not null", "RokProd"));
            retValue.Add(new SqlColumn("MiesProd", "int not null", "MiesProd"));
            retValue.Add(new SqlColumn("NrFabr", "varchar(20) not null", "NrFabr"));
            retValue.Add(new SqlColumn("Tresc1", "varchar(20) not null", "Tresc1"));
            retValue.Add(new SqlColumn("Tresc2", "varchar(20) not null", "Tresc2"));
            retValue.Add(new SqlColumn("LpDz", "int not null", "LpDz"));
            retValue.Add(new SqlColumn("PartKRST", "int not null", "PartKRST"));
            retValue.Add(new SqlColumn("PartDSP", "varchar(4) not null", "PartDSP"));
            retValue.Add(new SqlColumn("PartNrInw", "varchar(10) not null", "PartNrInw"));
            retValue.Add(new SqlColumn("PartSyZak", "int not null", "PartSyZak"));
            retValue.Add(new SqlColumn("PartSyStan", "int not null", "PartSyStan"));
            retValue.Add(new SqlColumn("PartSyMod", "int not null", "PartSyMod"));
            retValue.Add(new SqlColumn("IloCzSklad", "int not null", "IloCzSklad"));
            retValue.Add(new SqlColumn("PrzeTran", "bit not null", "PrzeTran"));
            retValue.Add(new SqlColumn("Koment", "varchar(30) not null", "Koment"));
            retValue.Add(new SqlColumn("P1Ok", "bit not null", "P1Ok"));
            retValue.Add(new SqlColumn("P2Ok", "bit not null", "P2Ok"));
            retValue.Add(new SqlColumn("RokDot", "int not null", "RokDot"));
            retValue.Add(new SqlColumn("McDot", "int not null", "McDot"));
            retValue.Add(new SqlColumn("AmPodRozch", "decimal(11,2) not null", "AmPodRozch"));
            retValue.Add(new SqlColumn("AmPodNarast", "decimal(11,2) not null", "AmPodNarast"));
            retValue.Add(new SqlColumn("Puste96", "decimal(11,2) not null", "Puste96"));
            retValue.Add(new SqlColumn("Puste97", "decimal(11,2) not null", "Puste97"));
            retValue.Add(new SqlColumn("Puste98", "bit not null", "Puste98"));
            retValue.Add(new SqlColumn("Puste99", "bit not null", "Puste99"));
            retValue.Add(new SqlColumn("Puste100", "varchar(30) not null", "Puste100"));
            retValue.Add(new SqlColumn("Oper", "varchar(10) not null", "Oper"));
            // The order of this list is the order CreateTable uses, so this last entry matches the
            // last column there.
            retValue.Add(new SqlColumn("DataCzas", "datetime not null", "DataCzas"));
            return retValue;
        }

        /// <summary>
        /// Reports whether any column has changed since the last ResetDirty by OR-ing the
        /// per-column isDirty_ flags one after another. It is false only when every flag is false.
        /// Because || short-circuits, the flags after the first true one are not read, and the
        /// result is the same.
        /// </summary>
        public virtual bool IsDirty()
        {
            // Starting from false means a row with every flag clear reports no change.
            Boolean retValue = false;
            // The flags follow the column order of GetStructure. A new column needs its own line
            // here and in ResetDirty, otherwise a change to that column alone will not make
            // IsDirty return true.
            retValue = retValue || isDirty_Rok;
            retValue = retValue || isDirty_Mies;
            retValue = retValue || isDirty_SyDok;
            retValue = retValue || isDirty_GrDok;
            retValue = retValue || isDirty_SyOper;
            retValue = retValue || isDirty_NR_dokumentu;
            retValue = retValue || isDirty_GrpNum;
            retValue = retValue || isDirty_RokS;
            retValue = retValue || isDirty_DzSyst;
            retValue = retValue || isDirty_DzWyst;
            retValue = retValue || isDirty_DzReal;
            retValue = retValue || isDirty_DzEksl;
            retValue = retValue || isDirty_DzZakup;
            retValue = retValue || isDirty_KRST;
            retValue = retValue || isDirty_DSP;
            retValue = retValue || isDirty_NrInw;
            retValue = retValue || isDirty_Nazwa;
            retValue = retValue || isDirty_SyZak;
            retValue = retValue || isDirty_SyStan;
            retValue = retValue || isDirty_SyMod;
            retValue = retValue || isDirty_LiczUmAm;
            retValue = retValue || isDirty_RachBilPod;
            retValue = retValue || isDirty_MetodaBil;
            retValue = retValue || isDirty_MetodaPod;
            retValue = retValue || isDirty_StopaUstBil;
            retValue = retValue || isDirty_StopaUstPod;
            retValue = retValue || isDirty_StopaBil;
            retValue = retValue || isDirty_StopaPod;
            retValue = retValue || isDirty_WspPodwBil;
            retValue = retValue || isDirty_WspPodwPod;
            retValue = retValue || isDirty_WspSkupNkup;
            retValue = retValue || isDirty_OdpisBmcBil;
            retValue = retValue || isDirty_OdpisBpcPod;
            retValue = retValue || isDirty_BlokadaBil;
            retValue = retValue || isDirty_BlokadaPod;
            retValue = retValue || isDirty_Sezon;
            retValue = retValue || isDirty_MiesSezon;
            retValue = retValue || isDirty_OdpisBil;
            retValue = retValue || isDirty_OdpisPod;
            retValue = retValue || isDirty_WPBrutto;
            retValue = retValue || isDirty_UmPrzych;
            retValue = retValue || isDirty_UmRozch;
            retValue = retValue || isDirty_UmBiez;
            retValue = retValue || isDirty_UmKor;
            retValue = retValue || isDirty_UmNarast;
            retValue = retValue || isDirty_AmBilBiez;
            retValue = retValue || isDirty_AmBilKor;
            retValue = retValue || isDirty_AmPodBiez;
            retValue = retValue || isDirty_AmPodKor;
            retValue = retValue || isDirty_AmNKUP;
            retValue = retValue || isDirty_DotacjaNKUP;
            retValue = retValue || isDirty_UlgaInw;
            retValue = retValue || isDirty_WarUlepsz;
            retValue = retValue || isDirty_SyRoMaj;
            retValue = retValue || isDirty_SyGrRoMaj;
            retValue = retValue || isDirty_SyGoWy;
            retValue = retValue || isDirty_SyDotac;
            retValue = retValue || isDirty_SyRodzDz;
            retValue = retValue || isDirty_SyRodzWNP;
            retValue = retValue || isDirty_SyGrWNP;
            retValue = retValue || isDirty_SyTyp;
            retValue = retValue || isDirty_SyDostaw;
            retValue = retValue || isDirty_WskPrzychCa;
            retValue = retValue || isDirty_WskPrzychCz;
            retValue = retValue || isDirty_WskRozchCa;
            retValue = retValue || isDirty_WskRozchCz;
            retValue = retValue || isDirty_WskPrzerzutu;
            retValue = retValue || isDirty_WskLaczenia;
            retValue = retValue || isDirty_WskPodzialu;
            retValue = retValue || isDirty_WskZmianKRST;
            retValue = retValue || isDirty_WskUzywania;
            retValue = retValue || isDirty_WskUlepszania;
            retValue = retValue || isDirty_WskWNP;
            retValue = retValue || isDirty_WskModOdpisu;
            retValue = retValue || isDirty_RokProd;
            retValue = retValue || isDirty_MiesProd;
            retValue = retValue || isDirty_NrFabr;
            retValue = retValue || isDirty_Tresc1;
            retValue = retValue || isDirty_Tresc2;
            retValue = retValue || isDirty_LpDz;
            retValue = retValue || isDirty_PartKRST;
            retValue = retValue || isDirty_PartDSP;
            retValue = retValue || isDirty_PartNrInw;
            retValue = retValue || isDirty_PartSyZak;
            retValue = retValue || isDirty_PartSyStan;
            retValue = retValue || isDirty_PartSyMod;
            retValue = retValue || isDirty_IloCzSklad;
            retValue = retValue || isDirty_PrzeTran;
            retValue = retValue || isDirty_Koment;
            retValue = retValue || isDirty_P1Ok;
            retValue = retValue || isDirty_P2Ok;
            retValue = retValue || isDirty_RokDot;
            retValue = retValue || isDirty_McDot;
            retValue = retValue || isDirty_AmPodRozch;
            retValue = retValue || isDirty_AmPodNarast;
            retValue = retValue || isDirty_Puste96;
            retValue = retValue || isDirty_Puste97;
            retValue = retValue || isDirty_Puste98;
            retValue = retValue || isDirty_Puste99;
            retValue = retValue || isDirty_Puste100;
            retValue = retValue || isDirty_Oper;
            retValue = retValue || isDirty_DataCzas;
            return retValue;
        }
        
        /// <summary>
        /// Clears every per-column change flag, so IsDirty returns false until some flag is set
        /// again. It must list exactly the flags that IsDirty reads, or a flag left out here keeps
        /// IsDirty true after a reset. Only the flags change; column values and the identity fields
        /// that HasIdentity checks stay as they are.
        /// </summary>
        public virtual void ResetDirty()
        {
            isDirty_Rok = false;
            isDirty_Mies = false;
            isDirty_SyDok = false;
            isDirty_GrDok = false;
            isDirty_SyOper = false;
            isDirty_NR_dokumentu = false;
            isDirty_GrpNum = false;
            isDirty_RokS = false;
            isDirty_DzSyst = false;
            isDirty_DzWyst = false;
            isDirty_DzReal = false;
            isDirty_DzEksl = false;
            isDirty_DzZakup = false;
            isDirty_KRST = false;
            isDirty_DSP = false;
            isDirty_NrInw = false;
            isDirty_Nazwa = false;
            isDirty_SyZak = false;
            isDirty_SyStan = false;
            isDirty_SyMod = false;
            isDirty_LiczUmAm = false;
            isDirty_RachBilPod = false;
            isDirty_MetodaBil = false;
            isDirty_MetodaPod = false;
            isDirty_StopaUstBil = false;
            isDirty_StopaUstPod = false;
            isDirty_StopaBil = false;
            isDirty_StopaPod = false;
            isDirty_WspPodwBil = false;
            isDirty_WspPodwPod = false;
            isDirty_WspSkupNkup = false;
            isDirty_OdpisBmcBil = false;
            isDirty_OdpisBpcPod = false;
            isDirty_BlokadaBil = false;
            isDirty_BlokadaPod = false;
            isDirty_Sezon = false;
            isDirty_MiesSezon = false;
            isDirty_OdpisBil = false;
            isDirty_OdpisPod = false;
            isDirty_WPBrutto = false;
            isDirty_UmPrzych = false;
            isDirty_UmRozch = false;
            isDirty_UmBiez = false;
            isDirty_UmKor = false;
            isDirty_UmNarast = false;
            isDirty_AmBilBiez = false;
            isDirty_AmBilKor = false;
            isDirty_AmPodBiez = false;
            isDirty_AmPodKor = false;
            isDirty_AmNKUP = false;
            isDirty_DotacjaNKUP = false;
            isDirty_UlgaInw = false;
            isDirty_WarUlepsz = false;
            isDirty_SyRoMaj = false;
            isDirty_SyGrRoMaj = false;
            isDirty_SyGoWy = false;
            isDirty_SyDotac = false;
            isDirty_SyRodzDz = false;
            isDirty_SyRodzWNP = false;
            isDirty_SyGrWNP = false;
            isDirty_SyTyp = false;
            isDirty_SyDostaw = false;
            isDirty_WskPrzychCa = false;
            isDirty_WskPrzychCz = false;
            isDirty_WskRozchCa = false;
            isDirty_WskRozchCz = false;
            isDirty_WskPrzerzutu = false;
            isDirty_WskLaczenia = false;
            isDirty_WskPodzialu = false;
            isDirty_WskZmianKRST = false;
            isDirty_WskUzywania = false;
            isDirty_WskUlepszania = false;
            isDirty_WskWNP = false;
            isDirty_WskModOdpisu = false;
            isDirty_RokProd = false;
            isDirty_MiesProd = false;
            isDirty_NrFabr = false;
            isDirty_Tresc1 = false;
            isDirty_Tresc2 = false;
            isDirty_LpDz = false;
            isDirty_PartKRST = false;
            isDirty_PartDSP = false;
            isDirty_PartNrInw = false;
            isDirty_PartSyZak = false;
            isDirty_PartSyStan = false;
            isDirty_PartSyMod = false;
            isDirty_IloCzSklad = false;
            isDirty_PrzeTran = false;
            isDirty_Koment = false;
            isDirty_P1Ok = false;
            isDirty_P2Ok = false;
            isDirty_RokDot = false;
            isDirty_McDot = false;
            isDirty_AmPodRozch = false;
            isDirty_AmPodNarast = false;
            isDirty_Puste96 = false;
            isDirty_Puste97 = false;
            isDirty_Puste98 = false;
            isDirty_Puste99 = false;
            isDirty_Puste100 = false;
            isDirty_Oper = false;
            isDirty_DataCzas = false;
        }

        /// <summary>
        /// Pushes a name onto the static tempSourceName list, which every instance of the class
        /// shares. ResetSource removes the newest entry, so the two calls nest like a stack and
        /// each SetSource needs exactly one matching ResetSource. Example: SetSource("A") then
        /// SetSource("B") leaves ["A", "B"], and one ResetSource leaves ["A"].
        /// </summary>
        public static void SetSource(String source)
        {
            tempSourceName.Add(source);
        }
        
        public static void ResetSource()
        {
            // Count - 1 is the index of the last name added. On an empty list it is -1, and
            // List<T>.RemoveAt throws ArgumentOutOfRangeException, so a ResetSource without a
            // matching SetSource throws instead of doing nothing.
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }
        
        /// <summary>
        /// Only stores the column list that the next GetSource call passes on; nothing is sent to
        /// the database here, and the value stays until it is replaced.
        /// </summary>
        public virtual void SetFields(String fields)
        {
            this.fields = fields;
        }
        
        /// <summary>
        /// Stores the ordering text that GetSource passes to the DataEngine. GetKey returns column
        /// lists in this form, such as "RokS, GrpNum, NR_dokumentu" for key 4.
        /// </summary>
        public virtual void SetOrder(String order)
        {
            this.order = order;
        }
        
        /// <summary>
        /// Stores the filter text that GetSource passes on. The filter, the fields and the order
        /// belong to the instance, so each instance keeps its own settings, while the SetSource
        /// list is shared.
        /// </summary>
        public virtual void SetWhereFilter(String whereFilter)
        {
            this.whereFilter = whereFilter;
        }

        /// <summary>
        /// Builds a new DataEngine on each call from the current databaseName, fields,
        /// SQLSafeSourceName, whereFilter and order, so the three setters must run before it to
        /// take effect. Assigning a new string to one of those fields later does not change an
        /// engine already returned, because that engine was given the earlier string.
        /// </summary>
        public virtual KMPRuntime.Database.DataEngine GetSource()
        {
            KMPRuntime.Database.DataEngine retValue = new KMPRuntime.Database.DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return retValue;
        }
        
        /// <summary>
        /// Names of the keys that callers pass to GetKey. Widok is key 4 (RokS, GrpNum, NR_dokumentu), the
        /// key whose columns the document filters of its callers match.
        /// </summary>
        public enum e_keys
        {
            Widok = 4
        }

        /// <summary>
        /// Returns 4, the number of key numbers (1 to 4) that GetKey handles separately; e_keys
        /// names only key 4.
        /// </summary>
        public virtual int KeyCount()
        {
            return 4;
        }
        
        /// <summary>
        /// Maps a key number to a comma-separated list of columns; with normalOrder false, each
        /// column in the list gets DESC. A number outside 1 to 4, such as 0, 5 or a negative value,
        /// fails every test and falls through to key 1's list, so it raises no error.
        /// </summary>
        public virtual String GetKey(int keyNumber, bool normalOrder)
        {
            if ( (keyNumber == 1) ) 
            {
                if ( normalOrder ) 
                {
                    // Key 1 uses the same six columns whose identity values HasIdentity tests:
                    // Rok, Mies, KRST, NrInw, SyDok and NR_dokumentu.
                    return "Rok, Mies, KRST, NrInw, SyDok, NR_dokumentu";
                }
                else
                {
                    // The descending form reverses every column, not just the first. Rows come out
                    // by Rok DESC first, then by Mies DESC within the same Rok, and so on down the
                    // list.
                    return "Rok DESC, Mies DESC, KRST DESC, NrInw DESC, SyDok DESC, NR_dokumentu DESC";
                }
            }
            if ( (keyNumber == 2) ) 
            {
                if ( normalOrder ) 
                {
                    return "Rok, Mies, GrDok, NR_dokumentu, KRST, NrInw";
                }
                else
                {
                    return "Rok DESC, Mies DESC, GrDok DESC, NR_dokumentu DESC, KRST DESC, NrInw DESC";
                }
            }
            if ( (keyNumber == 3) ) 
            {
                if ( normalOrder ) 
                {
                    return "Rok, SyZak, SyStan, SyDok, NR_dokumentu";
                }
                else
                {
                    return "Rok DESC, SyZak DESC, SyStan DESC, SyDok DESC, NR_dokumentu DESC";
                }
            }
            // Key 4 is the one named Widok in e_keys; GetKey(4, false) returns "RokS DESC, GrpNum
            // DESC, NR_dokumentu DESC".
            if ( (keyNumber == 4) ) 
            {
                if ( normalOrder ) 
                {
                    return "RokS, GrpNum, NR_dokumentu";
                }
                else
                {
                    return "RokS DESC, GrpNum DESC, NR_dokumentu DESC";
                }
            }
            // The fallback for every other key number repeats key 1's two lists word for word, so
            // a change to key 1 has to be made here as well to keep them alike.
            if ( normalOrder ) 
            {
                return "Rok, Mies, KRST, NrInw, SyDok, NR_dokumentu";
            }
            else
            {
                return "Rok DESC, Mies DESC, KRST DESC, NrInw DESC, SyDok DESC, NR_dokumentu DESC";
            }
        }

        /// <summary>
        /// Sends one SQL batch that creates the table only if INFORMATION_SCHEMA.TABLES has no row
        /// whose TABLE_NAME equals SourceName. If such a row exists, nothing changes, so editing
        /// the column list here does not alter a table that is already there. The existence test
        /// uses SourceName, the CREATE TABLE uses SQLSafeSourceName, and the test compares only the
        /// table name, without a schema condition.
        /// </summary>
        public virtual void CreateTable()
        {
            // sqlBase is the same databaseName that GetSource passes to its DataEngine.
            String sqlBase = databaseName;
            KMPRuntime.Database.DataEngine sqlCommand;
            // The column list must match GetStructure in names, types and order. Since every
            // column is not null and none has a default, each insert must give a value for all 102
            // columns.
            sqlCommand = new KMPRuntime.Database.DataEngine(sqlBase, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + SourceName + "') CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, Mies int not null, SyDok varchar(3) not null, GrDok varchar(3) not null, SyOper varchar(6) not null, NR_dokumentu int not null, GrpNum varchar(3) not null, RokS int not null, DzSyst char(8) not null, DzWyst char(8) not null, DzReal char(8) not null, DzEksl char(8) not null, DzZakup char(8) not null, KRST int not null, DSP varchar(4) not null, NrInw varchar(10) not null, Nazwa varchar(40) not null, SyZak int not null, SyStan int not null, SyMod int not null, LiczUmAm varchar(2) not null, RachBilPod char(1) not null, MetodaBil varchar(2) not null, MetodaPod varchar(2) not null, StopaUstBil bit not null, StopaUstPod bit not null, StopaBil decimal(5,2) not null, StopaPod decimal(5,2) not null, WspPodwBil decimal(5,2) not null, WspPodwPod decimal(5,2) not null, WspSkupNkup decimal(5,4) not null, OdpisBmcBil bit not null, OdpisBpcPod bit not null, BlokadaBil bit not null, BlokadaPod bit not null, Sezon bit not null, MiesSezon varchar(12) not null, OdpisBil decimal(11,2) not null, OdpisPod decimal(11,2) not null, WPBrutto decimal(11,2) not null, UmPrzych decimal(11,2) not null, UmRozch decimal(11,2) not null, UmBiez decimal(11,2) not null, UmKor decimal(11,2) not null, UmNarast decimal(11,2) not null, AmBilBiez decimal(11,2) not null, AmBilKor decimal(11,2) not null, AmPodBiez decimal(11,2) not null, AmPodKor decimal(11,2) not null, AmNKUP decimal(11,2) not null, DotacjaNKUP decimal(11,2) not null, UlgaInw decimal(11,2) not null, WarUlepsz decimal(11,2) not null, SyRoMaj varchar(6) not null, SyGrRoMaj varchar(6) not null, SyGoWy varchar(6) not null, SyDotac varchar(6) not null, SyRodzDz varchar(6) not null, SyRodzWNP varchar(6) not null, SyGrWNP varchar(6) not null, SyTyp varchar(6) not null, SyDostaw int not null, WskPrzychCa bit not null, WskPrzychCz bit not null, WskRozchCa bit not null, WskRozchCz bit not null, WskPrzerzutu bit not null, WskLaczenia bit not null, WskPodzialu bit not null, WskZmianKRST bit not null, WskUzywania bit not null, WskUlepszania bit not null, WskWNP bit not null, WskModOdpisu bit not null, RokProd int not null, MiesProd int not null, NrFabr varchar(20) not null, Tresc1 varchar(20) not null, Tresc2 varchar(20) not null, LpDz int not null, PartKRST int not null, PartDSP varchar(4) not null, PartNrInw varchar(10) not null, PartSyZak int not null, PartSyStan int not null, PartSyMod int not null, IloCzSklad int not null, PrzeTran bit not null, Koment varchar(30) not null, P1Ok bit not null, P2Ok bit not null, RokDot int not null, McDot int not null, AmPodRozch decimal(11,2) not null, AmPodNarast decimal(11,2) not null, Puste96 decimal(11,2) not null, Puste97 decimal(11,2) not null, Puste98 bit not null, Puste99 bit not null, Puste100 varchar(30) not null, Oper varchar(10) not null, DataCzas datetime not null)");
            sqlCommand.Execute();
        }
 
        /// <summary>
        /// Returns true when the identity is incomplete: identityRok, identityMies, identityKRST or
        /// identityNR_dokumentu has no value, or identityNrInw or identitySyDok is null. It returns
        /// false only when all six are set. Example: all set except identitySyDok, which is null,
        /// gives true, so Write calls Insert.
        /// </summary>
        public virtual bool HasIdentity()
        {
            return (!this.identityRok.HasValue)
                    || (!this.identityMies.HasValue)
                    || (!this.identityKRST.HasValue)
                    || (this.identityNrInw == null)
                    || (this.identitySyDok == null)
                    || (!this.identityNR_dokumentu.HasValue)
            ;
        }
        
        /// <summary>
        /// Saves the row by choosing between Insert and Update from HasIdentity alone; IsDirty is
        /// not consulted, so a row with no changes is still written when Write is called.
        /// </summary>
        public virtual void Write()
        {
            if ( HasIdentity() )
            {
                // Any one missing identity value is enough to send the row to Insert.
                Insert();
            }
            else
            {
                // Reached only when all six identity values are set.
                Update();
            }
        }
    }
}
