/*
 * Deletes the database rows whose six key columns equal this object's identity values, and
 * declares the column fields of the partial TableDokOper class with their starting values. Delete
 * creates a DataEngine for the static databaseName, binds each identity value as a named
 * parameter, sets the DELETE statement and executes it. Column values are held either as public
 * strings and dates (field_ prefix) or as private Data* objects (data_ prefix). The static members
 * at the end are shared by every instance.
 */
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System;

namespace RalsaDex {
    public partial class TableDokOper : ISqlTable {
        /// <summary>
        /// Each call opens its own DataEngine, so nothing from an earlier call carries over. Rows
        /// are matched on all six key columns at once; the shown code does not inspect how many
        /// rows were removed.
        /// </summary>
        public virtual void Delete() {
            DataEngine readerGm = new DataEngine(databaseName);
            // The numeric and date-part keys are passed through .Value, while the two text keys
            // below go through Storage.StringToDbString instead.
            readerGm.AddKnown("KeyRok", identityRok.Value);
            readerGm.AddKnown("KeyMies", identityMies.Value);
            readerGm.AddKnown("KeyKRST", identityKRST.Value);
            readerGm.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
            readerGm.AddKnown("KeySyDok", Storage.StringToDbString(identitySyDok));
            readerGm.AddKnown("KeyNrDokumentu", identityNrDokumentu.Value);
            // Only the source name is joined into the SQL text; every key value travels as a bound
            // parameter, in the same Rok, Mies, KRST, NrInw, SyDok, NR_dokumentu order as the
            // AddKnown calls.
            readerGm.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Mies=@KeyMies AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND SyDok=@KeySyDok AND NR_dokumentu=@KeyNrDokumentu");
            // Runs last, after all six parameters and the statement are in place.
            readerGm.Execute();
        }

        private DataRok data_Rok = new DataRok();
        private DataMiesiac data_Mies = new DataMiesiac();
        private DataSY_dokumentu_Z data_SyDok = new DataSY_dokumentu_Z();
        /// <summary>
        /// Text columns start from Language.ZeroStr with an empty value and a pattern string; the
        /// pattern's length differs per column.
        /// </summary>
        public string field_GrDok = Language.ZeroStr("", "UUU");
        public string field_SyOper = Language.ZeroStr("", "UUUUUU");
        private DataNR_dokumentu data_NrDokumentu = new DataNR_dokumentu();
        public string field_GrpNum = Language.ZeroStr("", "UUU");
        private DataRok data_RokS = new DataRok();
        /// <summary>
        /// All five date columns begin at Dates.InitialDate rather than a default DateTime.
        /// </summary>
        public DateTime field_DzSyst = Dates.InitialDate;
        public DateTime field_DzWyst = Dates.InitialDate;
        public DateTime field_DzReal = Dates.InitialDate;
        public DateTime field_DzEksl = Dates.InitialDate;
        public DateTime field_DzZakup = Dates.InitialDate;
        public string field_DSP = Language.ZeroStr("", "UUUU");
        public string field_NrInw = Language.ZeroStr("", "UUUUUUUUUU");
        private DataNZ_asortymentu data_Nazwa = new DataNZ_asortymentu();
        private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
        private DataKonto_anal_ data_SyStan = new DataKonto_anal_();
        private DataKonto_anal_ data_SyMod = new DataKonto_anal_();
        public string field_LiczUmAm = Language.ZeroStr("", "XX");
        /// <summary>
        /// Each range_ array sits beside the field of the same suffix and lists that field's codes
        /// as plain strings.
        /// </summary>
        public string[] range_LiczUmAm = { "U", "UA", "NN" };
        public string field_RachBilPod = Language.ZeroStr("", "X");
        public string[] range_RachBilPod = { "P", "B", "O" };
        public string field_MetodaBil = Language.ZeroStr("", "XX");
        /// <summary>
        /// range_MetodaBil and range_MetodaPod hold the same six entries.
        /// </summary>
        public string[] range_MetodaBil = { "L liniowa", "D degresywna", "LD degresywna w fazie liniowej", "S 100% umorzenia", "K", "P preferencyjna" };
        public string field_MetodaPod = Language.ZeroStr("", "XX");
        public string[] range_MetodaPod = { "L liniowa", "D degresywna", "LD degresywna w fazie liniowej", "S 100% umorzenia", "K", "P preferencyjna" };
        private DataTak_Nie_P data_StopaUstBil = new DataTak_Nie_P();
        private DataTak_Nie_P data_StopaUstPod = new DataTak_Nie_P();
        private DataTak_Nie_P data_OdpisBmcBil = new DataTak_Nie_P();
        private DataTak_Nie_P data_OdpisBpcPod = new DataTak_Nie_P();
        private DataTak_Nie_P data_BlokadaBil = new DataTak_Nie_P();
        private DataTak_Nie_P data_BlokadaPod = new DataTak_Nie_P();
        private DataTak_Nie_P data_Sezon = new DataTak_Nie_P();
        public string field_MiesSezon = Language.ZeroStr("", "XXXXXXXXXXXX");
        public string field_SyRoMaj = Language.ZeroStr("", "UUUUUU");
        public string field_SyGrRoMaj = Language.ZeroStr("", "UUUUUU");
        public string field_SyGoWy = Language.ZeroStr("", "UUUUUU");
        public string field_SyDotac = Language.ZeroStr("", "UUUUUU");
        public string field_SyRodzDz = Language.ZeroStr("", "UUUUUU");
        public string field_SyRodzWNP = Language.ZeroStr("", "UUUUUU");
        public string field_SyGrWNP = Language.ZeroStr("", "UUUUUU");
        public string field_SyTyp = Language.ZeroStr("", "UUUUUU");
        private DataKonto_anal_ data_SyDostaw = new DataKonto_anal_();
        private DataTak_Nie_P data_WskPrzychCa = new DataTak_Nie_P();
        private DataTak_Nie_P data_WskPrzychCz = new DataTak_Nie_P();
        private DataTak_Nie_P data_WskRozchCa = new DataTak_Nie_P();
        private DataTak_Nie_P data_WskRozchCz = new DataTak_Nie_P();
        private DataTak_Nie_P data_WskPrzerzutu = new DataTak_Nie_P();
        private DataTak_Nie_P data_WskLaczenia = new DataTak_Nie_P();
        private DataTak_Nie_P data_WskPodzialu = new DataTak_Nie_P();
        private DataTak_Nie_P data_WskZmianKRST = new DataTak_Nie_P();
        private DataTak_Nie_P data_WskUzywania = new DataTak_Nie_P();
        private DataTak_Nie_P data_WskUlepszania = new DataTak_Nie_P();
        private DataTak_Nie_P data_WskWNP = new DataTak_Nie_P();
        private DataTak_Nie_P data_WskModOdpisu = new DataTak_Nie_P();
        private DataRok data_RokProd = new DataRok();
        private DataMiesiac data_MiesProd = new DataMiesiac();
        public string field_NrFabr = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
        public string field_Tresc1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
        public string field_Tresc2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
        private DataNr_kolejny data_LpDz = new DataNr_kolejny();
        /// <summary>
        /// The Part* members repeat the types and patterns of DSP, NrInw, SyZak, SyStan and SyMod
        /// declared above.
        /// </summary>
        public string field_PartDSP = Language.ZeroStr("", "UUUU");
        public string field_PartNrInw = Language.ZeroStr("", "UUUUUUUUUU");
        private DataSY_zakladu_Z data_PartSyZak = new DataSY_zakladu_Z();
        private DataKonto_anal_ data_PartSyStan = new DataKonto_anal_();
        private DataKonto_anal_ data_PartSyMod = new DataKonto_anal_();
        private DataTak_Nie_P data_PrzeTran = new DataTak_Nie_P();
        private DataTresc data_Koment = new DataTresc();
        private DataRok data_RokDot = new DataRok();
        private DataMiesiac data_McDot = new DataMiesiac();
        private DataTak_Nie_P data_Puste98 = new DataTak_Nie_P();
        private DataTak_Nie_P data_Puste99 = new DataTak_Nie_P();
        public string field_Puste100 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

        /// <summary>
        /// Has no body, so every starting value comes from the field initializers above.
        /// </summary>
        public TableDokOper() { }

        /// <summary>
        /// Static, so every instance and every Delete call uses this same database name.
        /// </summary>
        private static string databaseName = "AmorSQL";
        private static string origSourceName = "dokoper";
        /// <summary>
        /// Shared by all instances and starts as an empty list.
        /// </summary>
        private static System.Collections.Generic.List<string> tempSourceName = new System.Collections.Generic.List<string>();
    }
}
