/*
 * Removes this object's row from its database table and declares the per-instance value holders
 * and static table settings that this partial class uses. Delete builds its own DataEngine on the
 * static databaseName, binds the instance's identity as a parameter, deletes by id_num from
 * SQLSafeSourceName, and runs the statement. Every field starts with a freshly created holder or
 * string, so instances share no field state except the three static members at the end.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex {

    public partial class TableOpcjeAutoOper_2 : ISqlTable {

        /// <summary>
        /// Deletes only by key, so every row whose id_num equals identity is removed, and a key
        /// that matches no row leaves the table unchanged. The method clears none of this object's
        /// fields, so they keep their values after the row is gone. It is virtual, so a subclass
        /// can replace or extend the removal.
        /// </summary>
        public virtual void Delete() {
            // Each call creates a new engine bound to the static databaseName, so nothing is kept
            // between calls and every instance targets the same database.
            DataEngine tempDataEngine = new DataEngine( databaseName );
            // The name "KeyIdentity" must match the @KeyIdentity placeholder in the SQL text
            // below. If one is renamed without the other, the value is not bound to the statement.
            // Passing the key as a parameter keeps it out of the SQL string.
            tempDataEngine.Add( "KeyIdentity", identity) ;
            // Table names cannot be bound as SQL parameters, so the source name is joined into the
            // text while the key goes through the parameter. For example, with identity 42 the
            // statement is DELETE FROM followed by the source name, with WHERE id_num=@KeyIdentity
            // and @KeyIdentity bound to 42.
            tempDataEngine.SetSQL( "DELETE FROM " + SQLSafeSourceName + " WHERE id_num=@KeyIdentity" ) ;
            // Execute is the last step, after the parameter and the SQL are both set. Delete
            // returns nothing, so callers get no count of the rows removed.
            tempDataEngine.Execute();

        }

        /// <summary>
        /// Each private holder below is created with new in its initializer. Every instance
        /// therefore gets its own objects, and a change made through one instance never shows up in
        /// another.
        /// </summary>
        private DataRok data_Rok = new DataRok();
        private DataMiesiac data_Mies = new DataMiesiac();
        private DataTak_Nie_P data_ST = new DataTak_Nie_P();
        private DataTak_Nie_P data_WNP = new DataTak_Nie_P();
        private DataTak_Nie_P data_Przychody = new DataTak_Nie_P();
        private DataSY_dokumentu_Z data_SyDok_1 = new DataSY_dokumentu_Z();
        private DataSY_dokumentu_Z data_SyDok_2 = new DataSY_dokumentu_Z();
        private DataNR_dokumentu data_NrDok_1 = new DataNR_dokumentu();
        private DataNR_dokumentu data_NrDok_2 = new DataNR_dokumentu();
        private DataNR_dokumentu data_NrDok_End_1 = new DataNR_dokumentu();
        private DataNR_dokumentu data_NrDok_End_2 = new DataNR_dokumentu();
        private DataData data_DzReal_1 = new DataData();
        private DataData data_DzReal_2 = new DataData();
        /// <summary>
        /// The public string fields, unlike the private holders, are plain strings that callers can
        /// read and assign directly. Each one starts from Language.ZeroStr called with an empty
        /// first argument and the field's own pattern, then converted with ToString. Changing a
        /// pattern changes that field's starting value.
        /// </summary>
        public string field_Tresc1_1 = Language.ZeroStr( "", "XXXXXXXXXXXXXXXXXXXX" ).ToString();
        public string field_Tresc1_2 = Language.ZeroStr( "", "XXXXXXXXXXXXXXXXXXXX" ).ToString();
        private DataKRST data_KRST_Od_1 = new DataKRST();
        private DataKRST data_KRST_Do_1 = new DataKRST();
        private DataKRST data_KRST_2 = new DataKRST();
        private DataDSP data_DSP_2 = new DataDSP();
        private DataS_Indeks data_NrInw_Od_1 = new DataS_Indeks();
        private DataS_Indeks data_NrInw_Do_1 = new DataS_Indeks();
        private DataS_Indeks data_NrInw_Start_2 = new DataS_Indeks();
        private DataSY_zakladu_Z data_SyZak_Od_1 = new DataSY_zakladu_Z();
        private DataSY_zakladu_Z data_SyZak_Do_1 = new DataSY_zakladu_Z();
        private DataTak_Nie_P data_SyZak_Mod = new DataTak_Nie_P();
        private DataSY_zakladu_Z data_SyZak_2 = new DataSY_zakladu_Z();
        private DataKonto_anal_ data_SyStan_Od_1 = new DataKonto_anal_();
        private DataKonto_anal_ data_SyStan_Do_1 = new DataKonto_anal_();
        private DataTak_Nie_P data_SyStan_Mod = new DataTak_Nie_P();
        private DataKonto_anal_ data_SyStan_2 = new DataKonto_anal_();
        private DataKonto_anal_ data_SyMod_Od_1 = new DataKonto_anal_();
        private DataKonto_anal_ data_SyMod_Do_1 = new DataKonto_anal_();
        private DataTak_Nie_P data_SyMod_Mod = new DataTak_Nie_P();
        private DataKonto_anal_ data_SyMod_2 = new DataKonto_anal_();
        private DataSySlownik data_SyRoMaj_Od_1 = new DataSySlownik();
        private DataSySlownik data_SyRoMaj_Do_1 = new DataSySlownik();
        private DataTak_Nie_P data_SyRoMaj_Mod = new DataTak_Nie_P();
        private DataSySlownik data_SyRoMaj_2 = new DataSySlownik();
        private DataSySlownik data_SyGoWy_Od_1 = new DataSySlownik();
        private DataSySlownik data_SyGoWy_Do_1 = new DataSySlownik();
        private DataTak_Nie_P data_SyGoWy_Mod = new DataTak_Nie_P();
        private DataSySlownik data_SyGoWy_2 = new DataSySlownik();
        private DataSySlownik data_SyRoDz_Od_1 = new DataSySlownik();
        private DataSySlownik data_SyRoDz_Do_2 = new DataSySlownik();
        private DataTak_Nie_P data_SyRoDz_Mod = new DataTak_Nie_P();
        private DataSySlownik data_SyRoDz_2 = new DataSySlownik();
        private DataSySlownik data_Typ_Od_1 = new DataSySlownik();
        private DataSySlownik data_Typ_Od_1_1 = new DataSySlownik();
        private DataTak_Nie_P data_Typ_Mod = new DataTak_Nie_P();
        private DataSySlownik data_Typ_2 = new DataSySlownik();
        private DataData data_DzEkspl_Od_1 = new DataData();
        private DataData data_DzEkspl_Do_1 = new DataData();
        private DataTak_Nie_P data_DzEkspl_Mod = new DataTak_Nie_P();
        private DataData data_DzEkspl_2 = new DataData();
        private DataKonto_anal_ data_Dostawca_Od_1 = new DataKonto_anal_();
        private DataKonto_anal_ data_Dostawca_Od_1_1 = new DataKonto_anal_();
        private DataTak_Nie_P data_Dostawca_Mod = new DataTak_Nie_P();
        private DataKonto_anal_ data_Dostawca_2 = new DataKonto_anal_();
        private DataSySlownik data_SyRodzWNP_Od_1 = new DataSySlownik();
        private DataSySlownik data_SyRodzWNP_Od_1_1 = new DataSySlownik();
        private DataTak_Nie_P data_SyRodzWNP_Mod = new DataTak_Nie_P();
        private DataSySlownik data_SyRodzWNP_2 = new DataSySlownik();
        private DataTak_Nie_P data_WPNetto = new DataTak_Nie_P();
        private DataTak_Nie_P data_UmZero = new DataTak_Nie_P();
        /// <summary>
        /// field_LiczUmAm1 and field_LiczUmAm2 use the same pattern, so both start with the same
        /// value. The same holds for the other _1/_2 string pairs below.
        /// </summary>
        public string field_LiczUmAm1 = Language.ZeroStr( "", "[UU][UU][UU]" ).ToString();
        private DataTak_Nie_P data_LiczUmAm_Mod = new DataTak_Nie_P();
        public string field_LiczUmAm2 = Language.ZeroStr( "", "[UU][UU][UU]" ).ToString();
        /// <summary>
        /// The _1 and _2 strings here share one pattern, as do the MetodaBil and MetodaPod pairs
        /// that follow. Editing the pattern on only one side of a pair makes the two start out
        /// different.
        /// </summary>
        public string field_RachBilPod_1 = Language.ZeroStr( "", "[U][U][U]" ).ToString();
        private DataTak_Nie_P data_RachBilPod_Mod = new DataTak_Nie_P();
        public string field_RachBilPod_2 = Language.ZeroStr( "", "[U][U][U]" ).ToString();
        public string field_MetodaBil_1 = Language.ZeroStr( "", "[U][U][U][U]" ).ToString();
        private DataTak_Nie_P data_MetodaBil_Mod = new DataTak_Nie_P();
        public string field_MetodaBil_2 = Language.ZeroStr( "", "[U][U][U][U]" ).ToString();
        public string field_MetodaPod_1 = Language.ZeroStr( "", "[U][U][U][U]" ).ToString();
        private DataTak_Nie_P data_MetodaPod_Mod = new DataTak_Nie_P();
        public string field_MetodaPod_2 = Language.ZeroStr( "", "[U][U][U][U]" ).ToString();
        public string field_StopaUstBil_1 = Language.ZeroStr( "", "[U][U]" ).ToString();
        private DataTak_Nie_P data_StopaUstBil_Mod = new DataTak_Nie_P();
        public string field_StopaUstBil_2 = Language.ZeroStr( "", "[U][U]" ).ToString();
        public string field_StopaUstPod_1 = Language.ZeroStr( "", "[U][U]" ).ToString();
        private DataTak_Nie_P data_StopaUstPod_Mod = new DataTak_Nie_P();
        public string field_StopaUstPod_2 = Language.ZeroStr( "", "[U][U]" ).ToString();
        /// <summary>
        /// These DataS_Procent holders each get a separate instance, even where several appear
        /// under one name stem. Each holder can therefore be set on its own without affecting its
        /// neighbours.
        /// </summary>
        private DataS_Procent data_StopaBil_Od_1 = new DataS_Procent();
        private DataS_Procent data_StopaBil_Do_1 = new DataS_Procent();
        private DataTak_Nie_P data_StopaBil_Mod = new DataTak_Nie_P();
        private DataS_Procent data_StopaBil_2 = new DataS_Procent();
        private DataS_Procent data_StopaPod_Od_1 = new DataS_Procent();
        private DataS_Procent data_StopaPod_Do_1 = new DataS_Procent();
        private DataTak_Nie_P data_StopaPod_Mod = new DataTak_Nie_P();
        private DataS_Procent data_StopaPod_2 = new DataS_Procent();
        private DataS_Procent data_IloMiesBilWNP_Od_1 = new DataS_Procent();
        private DataS_Procent data_IloMiesBilWNP_Do_1 = new DataS_Procent();
        private DataTak_Nie_P data_IloMiesBilMod = new DataTak_Nie_P();
        private DataS_Procent data_IloMiesBilWNP_2 = new DataS_Procent();
        private DataS_Procent data_IloMiesPodWNP_Od_1 = new DataS_Procent();
        private DataS_Procent data_IloMiesPodWNP_Do_1 = new DataS_Procent();
        private DataTak_Nie_P data_IloMiesPodMod = new DataTak_Nie_P();
        private DataS_Procent data_IloMiesPodWNP_2 = new DataS_Procent();
        private DataS_Procent data_WspPodwBil_Od_1 = new DataS_Procent();
        private DataS_Procent data_WspPodwBil_Do_1 = new DataS_Procent();
        private DataTak_Nie_P data_WspPodwBil_Mod = new DataTak_Nie_P();
        private DataS_Procent data_WspPodwBil_2 = new DataS_Procent();
        private DataS_Procent data_WspPodwPod_Od_1 = new DataS_Procent();
        private DataS_Procent data_WspPodwPod_Do_1 = new DataS_Procent();
        private DataTak_Nie_P data_WspPodwPod_Mod = new DataTak_Nie_P();
        private DataS_Procent data_WspPodwPod_2 = new DataS_Procent();
        private DataS_Procent data_WspSkupNkup_Od_1 = new DataS_Procent();
        private DataS_Procent data_WspSkupNkup_Do_1 = new DataS_Procent();
        private DataTak_Nie_P data_WspSkupNkup_Mod = new DataTak_Nie_P();
        private DataS_Procent data_WspSkupNkup_2 = new DataS_Procent();
        private DataTak_Nie_P data_OdpisBMCBil_2 = new DataTak_Nie_P();
        private DataTak_Nie_P data_OdpisBMCPod_2 = new DataTak_Nie_P();
        private DataTak_Nie_P data_BlokadaBil_2 = new DataTak_Nie_P();
        private DataTak_Nie_P data_BlokadaPod_2 = new DataTak_Nie_P();
        public string field_Sezon_1 = Language.ZeroStr( "", "[U][U]" ).ToString();
        private DataTak_Nie_P data_Sezon_Mod = new DataTak_Nie_P();
        public string field_Sezon_2 = Language.ZeroStr( "", "[U][U]" ).ToString();
        private DataSySlownik data_SyDotac_Od_1 = new DataSySlownik();
        private DataSySlownik data_SyDotac_Do_1 = new DataSySlownik();
        private DataTak_Nie_P data_SyDotac_Mod = new DataTak_Nie_P();
        private DataSySlownik data_SyDotac_2 = new DataSySlownik();
        private DataNrCzSkl data_IloCzSkl_1 = new DataNrCzSkl();
        private DataNrCzSkl data_IloCzSkl_2 = new DataNrCzSkl();
        /// <summary>
        /// All three RokMiesProd strings use the same pattern, so they start with identical values.
        /// Note that the second one is named field_RokMiesProd_Do_2, not _Do_1.
        /// </summary>
        public string field_RokMiesProd_Od_1 = Language.ZeroStr( "", "##/####" ).ToString();
        public string field_RokMiesProd_Do_2 = Language.ZeroStr( "", "##/####" ).ToString();
        private DataTak_Nie_P data_RokMiesProd_Mod = new DataTak_Nie_P();
        public string field_RokMiesProd_2 = Language.ZeroStr( "", "##/####" ).ToString();
        private DataRok data_Rok_Dot_1 = new DataRok();
        private DataMiesiac data_MiesDot_1 = new DataMiesiac();
        private DataRok data_Rok_Dot_2 = new DataRok();
        private DataMiesiac data_MiesDot_2 = new DataMiesiac();
        /// <summary>
        /// data_WEdycji has its own holder type, DataOperator, unlike the flag and range holders
        /// around it.
        /// </summary>
        private DataOperator data_WEdycji = new DataOperator();
        /// <summary>
        /// The two DataS_Kwota holders are separate instances, so each can be assigned without
        /// touching the other.
        /// </summary>
        private DataS_Kwota data_WBrutto_od = new DataS_Kwota();
        private DataS_Kwota data_WBrutto_do = new DataS_Kwota();

        /// <summary>
        /// databaseName is static, so it is shared by every instance, and Delete connects through
        /// it. Assigning a new value redirects the deletes of all instances, including ones that
        /// already exist.
        /// </summary>
        private static string databaseName = "INFRA";
        /// <summary>
        /// origSourceName is static as well, so one assignment changes the value that every
        /// instance sees.
        /// </summary>
        private static string origSourceName = "opautop2";
        /// <summary>
        /// tempSourceName is created once for the whole type and shared by all instances. Items
        /// added to it stay there across instances and calls until they are removed.
        /// </summary>
        private static  System.Collections.Generic.List<string> tempSourceName = new System.Collections.Generic.List<string>() ;

    }

}
