/*
 * Deletes a single table row chosen by a four-part key, and declares the per-record state held by
 * the partial class TableKastra_KOP. Delete opens a DataEngine on the class-wide database name and
 * binds the current Rok, Miesiac, KRST and NrInw identity values as named parameters. It then runs
 * a DELETE against SQLSafeSourceName that must match all four columns. The static fields are
 * shared by every instance, while each instance gets its own field_ strings, DateTime values and
 * Data* helper objects, all set as the object is created.
 */
namespace RalsaDex
{
    #region Using Directives

    using System;
    using System.Collections.Generic;

    using KMPRuntime.Database;
    using KMPRuntime.Lang;

    #endregion

    public partial class TableKastra_KOP : ISqlTable
    {
        /// <summary>
        /// Takes no arguments; every instance field has already received its initializer value
        /// before this empty body runs.
        /// </summary>
        public TableKastra_KOP()
        {
        }

        /// <summary>
        /// Virtual, so a subclass can replace it. Only rows whose four key columns all equal the
        /// current identity values are targeted; when none match, the DELETE removes nothing.
        /// </summary>
        public virtual void Delete()
        {
            DataEngine engine = new DataEngine(databaseName);
            // The first three keys are read through .Value and boxed to object, while the string
            // key NrInw is converted with Storage.StringToDbString before it is bound.
            engine.AddKnown("KeyRok", (object)identityRok.Value);
            engine.AddKnown("KeyMiesiac", (object)identityMiesiac.Value);
            engine.AddKnown("KeyKRST", (object)identityKRST.Value);
            engine.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
            // Key values travel as @ parameters rather than being spliced into the SQL text; only
            // the source name is concatenated, so each @ name here must match an AddKnown name
            // above exactly.
            engine.SetSQL(((("DELETE FROM " + SQLSafeSourceName) + " WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND KRST=@KeyKRST AND NrInw=@KeyNrInw")));
            engine.Execute();
        }

        #region Fields

        /// <summary>
        /// Static, so every instance and every Delete call use this one database name.
        /// </summary>
        private static string databaseName = "ZentenorSQL";
        private static string origSourceName = "nkastrak";
        /// <summary>
        /// Static and created empty, so a single list is shared by all instances.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();

        /// <summary>
        /// Data* helpers are private and created per instance, so two records never share a helper
        /// object.
        /// </summary>
        private DataRok data_Rok = new DataRok();
        private DataMiesiac data_Miesiac = new DataMiesiac();

        /// <summary>
        /// Each public string starts as the result of Language.ZeroStr on an empty string with its
        /// own pattern argument, not as a plain empty string.
        /// </summary>
        public string field_DSP = Language.ZeroStr("", "UUUU");
        public string field_SyRodzWNP = Language.ZeroStr("", "UUUUUU");
        public string field_NrInw = Language.ZeroStr("", "UUUUUUUUUU");
        private DataNZ_asortymentu data_Nazwa = new DataNZ_asortymentu();

        private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
        private DataKonto_anal_ data_SyStan = new DataKonto_anal_();
        private DataKonto_anal_ data_SyMod = new DataKonto_anal_();

        public string field_LiczUmAm = Language.ZeroStr("", "XX");
        /// <summary>
        /// The range_ arrays are public and mutable, so any caller can edit or replace them; each
        /// one sits beside the field_ with the same suffix.
        /// </summary>
        public string[] range_LiczUmAm = { "U", "UA", "NN" };
        public string field_RachBilPod = Language.ZeroStr("", "X");
        public string[] range_RachBilPod = { "P", "B", "O" };
        public string field_MetodaBil = Language.ZeroStr("", "XX");
        public string[] range_MetodaBil = { "L liniowa", "D degresywna", "LD degresywna w fazie liniowej", "S 100% umorzenia", "K" };
        public string field_MetodaPod = Language.ZeroStr("", "XX");
        public string[] range_MetodaPod = { "L liniowa", "D degresywna", "LD degresywna w fazie liniowej", "S 100% umorzenia", "K" };

        private DataTak_Nie_P data_StopaUstBil = new DataTak_Nie_P();
        private DataTak_Nie_P data_StopaUstPod = new DataTak_Nie_P();
        private DataTak_Nie_P data_BlokadaBil = new DataTak_Nie_P();
        private DataTak_Nie_P data_BlokadaPod = new DataTak_Nie_P();
        private DataTak_Nie_P data_Sezon = new DataTak_Nie_P();

        public string field_SyRoMaj = Language.ZeroStr("", "UUUUUU");
        public string field_SyGrRoMaj = Language.ZeroStr("", "UUUUUU");
        public string field_SyGoWy = Language.ZeroStr("", "UUUUUU");
        public string field_SyRodzDz = Language.ZeroStr("", "UUUUUU");
        public string field_SumaIloCzSkl = Language.ZeroStr("", "UUUUUU");
        public string field_SyGrWNP = Language.ZeroStr("", "UUUUUU");
        private DataKonto_anal_ data_SyDost = new DataKonto_anal_();
        public string field_SyDotacji = Language.ZeroStr("", "UUUUUU");

        private DataTak_Nie_P data_WskRozchCa = new DataTak_Nie_P();
        private DataTak_Nie_P data_WskPrzerzutu = new DataTak_Nie_P();
        private DataTak_Nie_P data_WskLaczenia = new DataTak_Nie_P();
        private DataTak_Nie_P data_WskPodzialu = new DataTak_Nie_P();
        private DataTak_Nie_P data_WspPrzeceny = new DataTak_Nie_P();
        private DataTak_Nie_P data_WskZmianKRST = new DataTak_Nie_P();
        private DataTak_Nie_P data_WskModerniz = new DataTak_Nie_P();
        private DataTak_Nie_P data_WskDokOper = new DataTak_Nie_P();
        private DataTak_Nie_P data_WskWNP = new DataTak_Nie_P();
        private DataTak_Nie_P data_WskModOpis = new DataTak_Nie_P();
        /// <summary>
        /// All four date fields start at Dates.InitialDate until they are assigned.
        /// </summary>
        public System.DateTime field_DzZakup = Dates.InitialDate;
        public System.DateTime field_DzPrzych = Dates.InitialDate;
        public System.DateTime field_DzRozch = Dates.InitialDate;
        public System.DateTime field_DzEkspl = Dates.InitialDate;
        private DataRok data_RokProd = new DataRok();
        private DataMiesiac data_MiesProd = new DataMiesiac();
        public string field_NrFabr = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
        public string field_SyTyp = Language.ZeroStr("", "UUUUUU");
        private DataKomentarz data_Komentarz = new DataKomentarz();
        private DataTak_Nie_P data_Puste112 = new DataTak_Nie_P();
        private DataTak_Nie_P data_Puste113 = new DataTak_Nie_P();
        public string field_Puste114 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

        #endregion Fields
    }
}
