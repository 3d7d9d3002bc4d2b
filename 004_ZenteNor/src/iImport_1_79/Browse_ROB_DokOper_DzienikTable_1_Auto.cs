/*
 * Gives the parent task's execution control a fixed list of values read from
 * tableROB_DokOper_Dzienik. It first clears that list and then adds one SearchValue per entry.
 * Each SearchValue wraps a lambda rather than a value, so nothing is read from the table here;
 * each member is read only when its lambda is invoked. Later changes to the table object are
 * therefore seen without registering again. While parentTask is null the method does nothing at
 * all. It depends on the parentTask and tableROB_DokOper_Dzienik fields of the class.
 */
namespace ZenteNor.iImport_1_79 {
  public partial class Browse_ROB_DokOper_DzienikTable_1 {
    /// <summary>
    /// Private, so it runs only when another member of this class calls it. It makes one
    /// ClearSearchableValues call followed by 93 AddSearchableValue calls, one per table member.
    /// Registration goes to whatever parentTask holds at call time, so a task assigned afterwards
    /// receives nothing until this method is called again.
    /// </summary>
    private void RegisterSearchableControls() {
      // With no parent task there is no execution control to fill, so the method returns before
      // clearing or adding anything. The guard covers parentTask only; executionControl and
      // tableROB_DokOper_Dzienik are used below without any null check.
      if (parentTask == null) return;

      // The clear comes before every add, so the values added below are registered after it and
      // not wiped by it. Moving this call lower would make it act on entries this same call has
      // already added.
      parentTask.executionControl.ClearSearchableValues();

      // Each lambda captures this, not the current field values. tableROB_DokOper_Dzienik and
      // every object along the chain, here Rok, are looked up at the moment of invocation.
      // Example: if Rok is replaced by another object after this call, the same lambda returns the
      // replacement's Rok_String. If any object in the chain is null at that moment, the lambda
      // throws NullReferenceException instead of returning a value. A new SearchValue is created
      // per call, so no two registrations share an instance.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.Rok.Rok_String));
      // Mies is read through Miesiac_String, the same member name read later from MiesProd and
      // McDot.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.Mies.Miesiac_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z));
      // GrDok is passed with no member access, so the lambda yields the field itself. The same
      // holds for GrpNum, DzSyst_String through DzZakup_String, MiesSezon, P1ok_String and
      // P2ok_String. Whatever type each lambda yields is what the SearchValue constructor
      // receives.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.GrDok));
      // SyOper yields its SySlownik member. The same member is read from SyRoMaj, SyGrRoMaj,
      // SyGoWy, SyDotac, SyRodzDz, SyRodzWNP, SyGrWNP and SyTyp further down.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.SyOper.SySlownik));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.GrpNum));
      // RokS reads the same Rok_String member as Rok. The two are separate registrations, so each
      // yields the value of its own object even though the member name matches.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.RokS.Rok_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.DzSyst_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.DzWyst_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.DzReal_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.DzEksl_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.DzZakup_String));
      // KRST is read through KRST_String; PartKRST near the end reads the same member from its own
      // object.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.KRST.KRST_String));
      // DSP yields a member with the same name as the field itself. PartDSP reads that member too.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.DSP.DSP));
      // NrInw yields S_Indeks, as PartNrInw does later.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.NrInw.S_Indeks));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z_String));
      // SyStan yields Konto_anal__String. SyMod, SyDostaw, PartSyStan and PartSyMod read the same
      // member name, each from its own object.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.SyStan.Konto_anal__String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.SyMod.Konto_anal__String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.RachBilPod.S_Amort_podat_bilan_));
      // MetodaBil and MetodaPod both read S_Metoda_amortyzacji. Like every field pair ending in
      // Bil and Pod here, they are two independent lambdas, so a change to one object never shows
      // up in the other's value.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji));
      // Tak_Nie_P_String is read from StopaUstBil, StopaUstPod, OdpisBmcBil, OdpisBpcPod,
      // BlokadaBil, BlokadaPod and Sezon. It is also read from the run of Wsk fields further down
      // and from PrzeTran. Each is still its own registration.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.StopaUstBil.Tak_Nie_P_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.StopaUstPod.Tak_Nie_P_String));
      // S_Procent_String is read from StopaBil, StopaPod, WspPodwBil, WspPodwPod and WspSkupNkup,
      // the five entries that follow one another from here.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.StopaBil.S_Procent_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.StopaPod.S_Procent_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.WspPodwBil.S_Procent_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.WspPodwPod.S_Procent_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.OdpisBpcPod.Tak_Nie_P_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.BlokadaPod.Tak_Nie_P_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.Sezon.Tak_Nie_P_String));
      // MiesSezon, unlike Sezon just above, is a direct field read with no member access.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.MiesSezon));
      // From OdpisBil to WarUlepsz, 16 consecutive entries all read S_Kwota_String, each from a
      // different field of the table object.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.OdpisBil.S_Kwota_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.OdpisPod.S_Kwota_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.WPBrutto.S_Kwota_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.UmPrzych.S_Kwota_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.UmRozch.S_Kwota_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.UmBiez.S_Kwota_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.UmKor.S_Kwota_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.UmNarast.S_Kwota_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.AmBilBiez.S_Kwota_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.AmBilKor.S_Kwota_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.AmPodBiez.S_Kwota_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.AmPodKor.S_Kwota_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.AmNKUP.S_Kwota_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.UlgaInw.S_Kwota_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota_String));
      // SyRoMaj starts a run of eight fields that read SySlownik, the same member SyOper yields
      // near the top.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.SyRoMaj.SySlownik));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.SyGrRoMaj.SySlownik));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.SyGoWy.SySlownik));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.SyDotac.SySlownik));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.SyRodzDz.SySlownik));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.SyRodzWNP.SySlownik));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.SyGrWNP.SySlownik));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.SyTyp.SySlownik));
      // SyDostaw reads Konto_anal__String like SyStan and SyMod, but it sits between the SySlownik
      // run and the Wsk run rather than beside them.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.SyDostaw.Konto_anal__String));
      // From WskPrzychCa to WskModOdpisu, 12 consecutive fields all read Tak_Nie_P_String.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.WskLaczenia.Tak_Nie_P_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.WskPodzialu.Tak_Nie_P_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.WskZmianKRST.Tak_Nie_P_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.WskUzywania.Tak_Nie_P_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.WskUlepszania.Tak_Nie_P_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.WskWNP.Tak_Nie_P_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.WskModOdpisu.Tak_Nie_P_String));
      // RokProd and MiesProd follow the same Rok_String and Miesiac_String pattern as Rok and Mies
      // at the top.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.RokProd.Rok_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.MiesProd.Miesiac_String));
      // NrFabr yields a member named like the field itself.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.NrFabr.NrFabr));
      // Tresc1 and Tresc2 also read a member named NrFabr, each from its own object, so their
      // values are independent of the NrFabr field above.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.Tresc1.NrFabr));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.Tresc2.NrFabr));
      // LpDz yields Nr_kolejny_String, a member read by no other entry here.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.LpDz.Nr_kolejny_String));
      // The Part fields from PartKRST to PartSyMod read the same members as KRST, DSP, NrInw,
      // SyZak, SyStan and SyMod, in the same relative order. Nazwa has no Part counterpart.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.PartKRST.KRST_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.PartDSP.DSP));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.PartNrInw.S_Indeks));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.PartSyStan.Konto_anal__String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.PartSyMod.Konto_anal__String));
      // IloCzSklad yields NrCzSkl_String, another member used only once in this list.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.IloCzSklad.NrCzSkl_String));
      // PrzeTran is the last field read through Tak_Nie_P_String.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.PrzeTran.Tak_Nie_P_String));
      // Koment yields its Tresc member. This is a member access on Koment and has no link to the
      // Tresc1 and Tresc2 fields above.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.Koment.Tresc));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.P1ok_String));
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.P2ok_String));
      // RokDot and McDot repeat the Rok_String and Miesiac_String pairing used for Rok and Mies
      // and for RokProd and MiesProd.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.RokDot.Rok_String));
      // Last registration. Any step that needs the complete list must run after this method
      // returns, since nothing is added beyond this point.
      parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => tableROB_DokOper_Dzienik.McDot.Miesiac_String));
    }
  }
}
