using System;
using System.Collections.Generic;


using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;


namespace RalsaDex
{
   /// <summary>
   /// A class that implements the data row from the datasource '"dokoperk"'.
   /// </summary>
   public partial class        TableDokOper_KOP    : ISqlTable
   {
       #region "IdentityKeys"

       /// <summary>
       /// Removes the row in the current dataset from the database.
       /// 
       /// To remove a row you must have the key set.
       /// </summary>
       public virtual void Delete()
       {
           // A new engine is opened per call against the database named in databaseName, so the
           // delete does not share parameters with any other statement.
           DataEngine execute = new DataEngine(databaseName);

           // The identity keys must all be set before Delete is called. These are the values
           // captured for the row, not the current field values, so editing fields beforehand does
           // not change which row is deleted.
           execute.AddKnown("KeyRok", identityRok.Value);
           execute.AddKnown("KeyMies", identityMies.Value);
           execute.AddKnown("KeyKRST", identityKRST.Value);
           // String keys pass through Storage.StringToDbString so they compare in the same form
           // the column holds. Passing the raw string could make the WHERE clause miss the row.
           execute.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
           // Same conversion as the inventory number, for the same reason.
           execute.AddKnown("KeySyDok", Storage.StringToDbString(identitySyDok));
           execute.AddKnown("KeyNrDumentu", identityNrDumentu.Value);
           // Every key value is bound as a parameter, and the parameter names must match the
           // AddKnown names above exactly. All six key columns are ANDed, so only the row with
           // this exact composite key is removed. If no row matches, nothing is deleted. Only the
           // source name is concatenated, through SQLSafeSourceName.
           execute.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Mies=@KeyMies AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND SyDok=@KeySyDok AND NrDumentu=@KeyNrDumentu");
           execute.Execute();
       }

       // Fields 'Rok', 'Mies', 'SyDok', 'GrDok' 
       private DataRok data_Rok = new DataRok();
       /// <summary>
       /// The month of the document; part of the delete key together with the year.
       /// </summary>
       private DataMiesiac data_Mies = new DataMiesiac();
       /// <summary>
       /// The document symbol; part of the delete key, stored through StringToDbString when
       /// deleting.
       /// </summary>
       private DataSY_dokumentu_Z data_SyDok = new DataSY_dokumentu_Z();
       /// <summary>
       /// Public fields like this one start from Language.ZeroStr with a format string whose length
       /// matches the field's width.
       /// </summary>
       public string field_GrDok = Language.ZeroStr("", "UUU");

       // Fields 'SyOper' 
       public string field_SyOper = Language.ZeroStr("", "UUUUUU");

       // Fields 'NrDumentu' 
       private DataNR_dokumentu data_NrDumentu = new DataNR_dokumentu();

       // Fields 'GrpNum' 
       public string field_GrpNum = Language.ZeroStr("", "UUU");

       // Fields 'RokS' 
       private DataRok data_RokS = new DataRok();

       // Fields 'DzSyst' 
       public DateTime field_DzSyst = Dates.InitialDate;

       // Fields 'DzWyst' 
       public DateTime field_DzWyst = Dates.InitialDate;

       // Fields 'DzReal' 
       public DateTime field_DzReal = Dates.InitialDate;

       // Fields 'DzEksl' 
       public DateTime field_DzEksl = Dates.InitialDate;

       // Fields 'DzZakup' 
       public DateTime field_DzZakup = Dates.InitialDate;

       // Fields 'DSP' 
       public string field_DSP = Language.ZeroStr("", "UUUU");

       // Fields 'NrInw' 
       public string field_NrInw = Language.ZeroStr("", "UUUUUUUUUU");

       // Fields 'Nazwa' 
       private DataNZ_asortymentu data_Nazwa = new DataNZ_asortymentu();

       // Fields 'SyZak' 
       private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();

       // Fields 'SyStan' 
       private DataKonto_anal_ data_SyStan = new DataKonto_anal_();

       // Fields 'SyMod' 
       private DataKonto_anal_ data_SyMod = new DataKonto_anal_();

       // Fields 'LiczUmAm' 
       public string field_LiczUmAm = Language.ZeroStr("", "XX");
       /// <summary>
       /// Allowed values for the two-position field; none is longer than two characters.
       /// </summary>
       public string[] range_LiczUmAm = { "U","UA","NN" };

       // Fields 'RachBilPod' 
       public string field_RachBilPod = Language.ZeroStr("", "X");
       /// <summary>
       /// Allowed single-letter values for the one-position field.
       /// </summary>
       public string[] range_RachBilPod = { "P","B","O" };

       // Fields 'MetodaBil' 
       public string field_MetodaBil = Language.ZeroStr("", "XX");
       /// <summary>
       /// Each entry starts with the code, at most two characters, matching the two-position format
       /// of the field. The text after it is a description. Keep this list in step with
       /// range_MetodaPod.
       /// </summary>
       public string[] range_MetodaBil = { "L liniowa","D degresywna","LD degresywna w fazie liniowej","S 100% umorzenia","K","P preferencyjna" };

       // Fields 'MetodaPod' 
       public string field_MetodaPod = Language.ZeroStr("", "XX");
       /// <summary>
       /// Same codes as range_MetodaBil. The tax method and the balance method are chosen from one
       /// list, so a change to one list should be made to both.
       /// </summary>
       public string[] range_MetodaPod = { "L liniowa","D degresywna","LD degresywna w fazie liniowej","S 100% umorzenia","K","P preferencyjna" };

       // Fields 'StopaUstBil' 
       private DataTak_Nie_P data_StopaUstBil = new DataTak_Nie_P();

       // Fields 'StopaUstPod' 
       private DataTak_Nie_P data_StopaUstPod = new DataTak_Nie_P();

       // Fields 'OdpisBmcBil' 
       private DataTak_Nie_P data_OdpisBmcBil = new DataTak_Nie_P();

       // Fields 'OdpisBpcPod' 
       private DataTak_Nie_P data_OdpisBpcPod = new DataTak_Nie_P();

       // Fields 'BlokadaBil' 
       private DataTak_Nie_P data_BlokadaBil = new DataTak_Nie_P();

       // Fields 'BlokadaPod' 
       private DataTak_Nie_P data_BlokadaPod = new DataTak_Nie_P();

       // Fields 'Sezon' 
       private DataTak_Nie_P data_Sezon = new DataTak_Nie_P();

       // Fields 'MiesSezon' 
       public string field_MiesSezon = Language.ZeroStr("", "XXXXXXXXXXXX");

       // Fields 'SyRoMaj' 
       public string field_SyRoMaj = Language.ZeroStr("", "UUUUUU");

       // Fields 'SyGrRoMaj' 
       public string field_SyGrRoMaj = Language.ZeroStr("", "UUUUUU");

       // Fields 'SyGoWy' 
       public string field_SyGoWy = Language.ZeroStr("", "UUUUUU");

       // Fields 'SyDotac' 
       public string field_SyDotac = Language.ZeroStr("", "UUUUUU");

       // Fields 'SyRodzDz' 
       public string field_SyRodzDz = Language.ZeroStr("", "UUUUUU");

       // Fields 'SyRodzWNP' 
       public string field_SyRodzWNP = Language.ZeroStr("", "UUUUUU");

       // Fields 'SyGrWNP' 
       public string field_SyGrWNP = Language.ZeroStr("", "UUUUUU");

       // Fields 'SyTyp' 
       public string field_SyTyp = Language.ZeroStr("", "UUUUUU");

       // Fields 'SyDostaw' 
       private DataKonto_anal_ data_SyDostaw = new DataKonto_anal_();

       // Fields 'WskPrzychCa' 
       private DataTak_Nie_P data_WskPrzychCa = new DataTak_Nie_P();

       // Fields 'WskPrzychCz' 
       private DataTak_Nie_P data_WskPrzychCz = new DataTak_Nie_P();

       // Fields 'WskRozchCa' 
       private DataTak_Nie_P data_WskRozchCa = new DataTak_Nie_P();

       // Fields 'WskRozchCz' 
       private DataTak_Nie_P data_WskRozchCz = new DataTak_Nie_P();

       // Fields 'WskPrzerzutu' 
       private DataTak_Nie_P data_WskPrzerzutu = new DataTak_Nie_P();

       // Fields 'WskLaczenia' 
       private DataTak_Nie_P data_WskLaczenia = new DataTak_Nie_P();

       // Fields 'WskPodzialu' 
       private DataTak_Nie_P data_WskPodzialu = new DataTak_Nie_P();

       // Fields 'WskZmianKRST' 
       private DataTak_Nie_P data_WskZmianKRST = new DataTak_Nie_P();

       // Fields 'WskUzywania' 
       private DataTak_Nie_P data_WskUzywania = new DataTak_Nie_P();

       // Fields 'WskUlepszania' 
       private DataTak_Nie_P data_WskUlepszania = new DataTak_Nie_P();

       // Fields 'WskWNP' 
       private DataTak_Nie_P data_WskWNP = new DataTak_Nie_P();

       // Fields 'WskModOdpisu' 
       private DataTak_Nie_P data_WskModOdpisu = new DataTak_Nie_P();

       // Fields 'RokProd' 
       private DataRok data_RokProd = new DataRok();

       // Fields 'MiesProd' 
       private DataMiesiac data_MiesProd = new DataMiesiac();

       // Fields 'NrFabr' 
       public string field_NrFabr = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");

       // Fields 'Tresc1' 
       public string field_Tresc1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");

       // Fields 'Tresc2' 
       public string field_Tresc2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");

       // Fields 'LpDz' 
       private DataNr_kolejny data_LpDz = new DataNr_kolejny();

       // Fields 'PartDSP' 
       public string field_PartDSP = Language.ZeroStr("", "UUUU");

       // Fields 'PartNrInw' 
       public string field_PartNrInw = Language.ZeroStr("", "UUUUUUUUUU");

       // Fields 'PartSyZak' 
       private DataSY_zakladu_Z data_PartSyZak = new DataSY_zakladu_Z();

       // Fields 'PartSyStan' 
       private DataKonto_anal_ data_PartSyStan = new DataKonto_anal_();

       // Fields 'PartSyMod' 
       private DataKonto_anal_ data_PartSyMod = new DataKonto_anal_();

       // Fields 'PrzeTran' 
       private DataTak_Nie_P data_PrzeTran = new DataTak_Nie_P();

       // Fields 'Koment' 
       private DataTresc data_Koment = new DataTresc();

       // Fields 'RokDot' 
       private DataRok data_RokDot = new DataRok();

       // Fields 'McDot' 
       private DataMiesiac data_McDot = new DataMiesiac();

       // Fields 'Puste98' 
       private DataTak_Nie_P data_Puste98 = new DataTak_Nie_P();

       // Fields 'Puste99' 
       private DataTak_Nie_P data_Puste99 = new DataTak_Nie_P();

       // Fields 'Puste100' 
       public string field_Puste100 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");


       #endregion

       // Constants

       /// <summary>
       /// Name of the database.
       /// </summary>
       private static string databaseName = "AmorSQL";
       /// <summary>
       /// Name of original source.
       /// </summary>
       private static string origSourceName = "dokoperk";
       /// <summary>
       /// List of temporary sources names this object knows about.
       /// </summary>
       private static List<string> tempSourceName = new List<string>();
   }
}
