/*
 * Registers one value-reading delegate for each column of tableROB_DokOper_Dzienik with the
 * executionControl of this control's parentTask. RegisterSearchableControls first checks that a
 * parent task exists. It then clears that task's searchable values and adds 93 SearchValue entries
 * in the fixed sequence written below. Each anonymous delegate reads its member only when it is
 * invoked, so it returns the table object's state at that moment, not at registration. The method
 * depends on the parentTask and tableROB_DokOper_Dzienik fields that it shares with the rest of
 * the partial class.
 */
namespace ZenteNor.iImport_1_79
{
using System.Windows.Forms;

using KMPRuntime.Attribute;
using KMPRuntime.Flow;


using RalsaDex;

//----- <WIZEDIT> Tworzenie uses - start

//----- <WIZEDIT> Tworzenie uses - end
public partial class Browse_ROB_DokOper_DzienikTable : UserControl
{

    //----- <WIZEDIT> Tworzenie zmiennych standardowych -  start

    //----- <WIZEDIT> Tworzenie zmiennych standardowych - end

    //@ZacheMetodyOrg@
    /// <summary>
    /// Umieszczenie wyszukiwalnych elementow kontrolek w module nawigacji.
    /// </summary>
    private void RegisterSearchableControls()
    {
        // Without a parent task there is no executionControl to register with, so the method stops
        // before touching anything. Every later line dereferences parentTask, so skipping this
        // check would throw NullReferenceException on the first clear.
        if (parentTask == null) 
        {
            // On this path nothing is cleared and no delegate is created. For the values to be
            // registered, the method has to run again after parentTask has been assigned.
            return;
        }

        // The clear runs before any add, so calling the method a second time rebuilds the set
        // rather than piling a second copy of all 93 entries onto the first. Moving it below the
        // adds would discard everything just registered.
        parentTask.executionControl.ClearSearchableValues();
        // Each entry wraps an anonymous delegate in ExecutionControl.SearchValue. The delegate
        // captures this, so it reaches tableROB_DokOper_Dzienik through the control each time it
        // runs. It also keeps the control reachable for as long as executionControl holds the
        // entry.
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // The path goes through the intermediate Rok to Rok_String. If Rok or the table is
            // null when the delegate is invoked, the NullReferenceException surfaces in whoever
            // invokes it, not here during registration.
            return this.tableROB_DokOper_Dzienik.Rok.Rok_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // Same two-step shape as the previous entry. Mies must be non-null at invocation time,
            // because registration itself never reads it.
            return this.tableROB_DokOper_Dzienik.Mies.Miesiac_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // SY_dokumentu_Z is read through SyDok and appears nowhere else in the list.
            return this.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // GrDok is returned straight from the table with no intermediate member. Only
            // tableROB_DokOper_Dzienik itself must be non-null when this delegate runs.
            return this.tableROB_DokOper_Dzienik.GrDok;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // SySlownik is read here through SyOper and again through eight members further down,
            // from SyRoMaj to SyTyp. Those entries differ only in the intermediate object, so a
            // change to the type exposing SySlownik affects all nine.
            return this.tableROB_DokOper_Dzienik.SyOper.SySlownik;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // NR_dokumentu_String is reached through NRDokumentu; like every entry, it is
            // evaluated lazily.
            return this.tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // GrpNum, like GrDok, is a direct member of the table, so this delegate has no
            // intermediate that could be null.
            return this.tableROB_DokOper_Dzienik.GrpNum;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // RokS reads the same Rok_String member already read through Rok. RokProd and RokDot
            // do the same later, so changing that member's type touches four entries.
            return this.tableROB_DokOper_Dzienik.RokS.Rok_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // This entry and the next four, through DzZakup_String, read string-suffixed members
            // directly on the table rather than on nested objects.
            return this.tableROB_DokOper_Dzienik.DzSyst_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.DzWyst_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.DzReal_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.DzEksl_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.DzZakup_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // KRST_String is read here and again through PartKRST. DSP, S_Indeks,
            // SY_zakladu_Z_String and Konto_anal__String also reappear under Part-prefixed members
            // near the end. An edit to one of these nested types therefore touches both groups.
            return this.tableROB_DokOper_Dzienik.KRST.KRST_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // The intermediate and the returned member share one name here. The outer DSP is the
            // table's member; the inner DSP is the value handed back.
            return this.tableROB_DokOper_Dzienik.DSP.DSP;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // S_Indeks is read through NrInw here and through PartNrInw later.
            return this.tableROB_DokOper_Dzienik.NrInw.S_Indeks;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // NZ_asortymentu is read through Nazwa and has no other occurrence in the list.
            return this.tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // Konto_anal__String is reached through five members: SyStan, SyMod, SyDostaw,
            // PartSyStan and PartSyMod.
            return this.tableROB_DokOper_Dzienik.SyStan.Konto_anal__String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.SyMod.Konto_anal__String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // LiczUmAm and RachBilPod each expose a leaf member that is used only once in this
            // list.
            return this.tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.RachBilPod.S_Amort_podat_bilan_;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // MetodaBil and MetodaPod both end in S_Metoda_amortyzacji, so they read the same
            // member from two different table members.
            return this.tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // Tak_Nie_P_String is the most frequent leaf in the list, reached through 20 different
            // members of the table. That includes this one, StopaUstPod, the Odpis, Blokada and
            // Sezon entries, the Wsk run and PrzeTran.
            return this.tableROB_DokOper_Dzienik.StopaUstBil.Tak_Nie_P_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.StopaUstPod.Tak_Nie_P_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // S_Procent_String is the leaf for this entry and the next four, through WspSkupNkup.
            return this.tableROB_DokOper_Dzienik.StopaBil.S_Procent_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.StopaPod.S_Procent_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.WspPodwBil.S_Procent_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.WspPodwPod.S_Procent_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // This entry and the next four are more Tak_Nie_P_String reads, through OdpisBmcBil,
            // OdpisBpcPod, BlokadaBil, BlokadaPod and Sezon.
            return this.tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.OdpisBpcPod.Tak_Nie_P_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.BlokadaPod.Tak_Nie_P_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.Sezon.Tak_Nie_P_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // MiesSezon is returned directly. The other Mies-named entries go through
            // Miesiac_String instead.
            return this.tableROB_DokOper_Dzienik.MiesSezon;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // S_Kwota_String is the leaf for this entry and the next 15, ending at WarUlepsz. That
            // makes it the second most frequent member read.
            return this.tableROB_DokOper_Dzienik.OdpisBil.S_Kwota_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.OdpisPod.S_Kwota_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.WPBrutto.S_Kwota_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.UmPrzych.S_Kwota_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.UmRozch.S_Kwota_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.UmBiez.S_Kwota_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.UmKor.S_Kwota_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.UmNarast.S_Kwota_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // The four Am entries from here through AmPodKor follow the same S_Kwota_String
            // pattern, then AmNKUP follows.
            return this.tableROB_DokOper_Dzienik.AmBilBiez.S_Kwota_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.AmBilKor.S_Kwota_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.AmPodBiez.S_Kwota_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.AmPodKor.S_Kwota_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.AmNKUP.S_Kwota_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // DotacjaNKUP, UlgaInw and WarUlepsz close the S_Kwota_String run.
            return this.tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.UlgaInw.S_Kwota_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // The SySlownik block runs from here through SyTyp, eight entries in a row, each
            // differing only in the intermediate member.
            return this.tableROB_DokOper_Dzienik.SyRoMaj.SySlownik;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.SyGrRoMaj.SySlownik;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.SyGoWy.SySlownik;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.SyDotac.SySlownik;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.SyRodzDz.SySlownik;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.SyRodzWNP.SySlownik;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.SyGrWNP.SySlownik;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.SyTyp.SySlownik;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // SyDostaw sits among the Sy-prefixed entries but ends in Konto_anal__String, not
            // SySlownik.
            return this.tableROB_DokOper_Dzienik.SyDostaw.Konto_anal__String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // A run of 12 Tak_Nie_P_String reads starts here and ends at WskModOdpisu.
            return this.tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.WskLaczenia.Tak_Nie_P_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.WskPodzialu.Tak_Nie_P_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.WskZmianKRST.Tak_Nie_P_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.WskUzywania.Tak_Nie_P_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.WskUlepszania.Tak_Nie_P_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.WskWNP.Tak_Nie_P_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.WskModOdpisu.Tak_Nie_P_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // RokProd and MiesProd repeat the Rok_String and Miesiac_String leaves used by Rok and
            // Mies at the top of the list.
            return this.tableROB_DokOper_Dzienik.RokProd.Rok_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.MiesProd.Miesiac_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // NrFabr is read through three different intermediates: NrFabr, Tresc1 and Tresc2. For
            // the code to compile, Tresc1 and Tresc2 must expose a member named NrFabr.
            return this.tableROB_DokOper_Dzienik.NrFabr.NrFabr;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.Tresc1.NrFabr;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.Tresc2.NrFabr;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // Nr_kolejny_String is reached only through LpDz.
            return this.tableROB_DokOper_Dzienik.LpDz.Nr_kolejny_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // The Part-prefixed group starts here and runs for six entries. It mirrors the KRST,
            // DSP, NrInw, SyZak, SyStan and SyMod entries earlier in the list, using the same leaf
            // members.
            return this.tableROB_DokOper_Dzienik.PartKRST.KRST_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.PartDSP.DSP;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.PartNrInw.S_Indeks;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.PartSyStan.Konto_anal__String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.PartSyMod.Konto_anal__String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // NrCzSkl_String is read through IloCzSklad and appears once.
            return this.tableROB_DokOper_Dzienik.IloCzSklad.NrCzSkl_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // PrzeTran is the last Tak_Nie_P_String entry in the list.
            return this.tableROB_DokOper_Dzienik.PrzeTran.Tak_Nie_P_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // Tresc here is a member of Koment. It is not related to the Tresc1 and Tresc2 table
            // members read above.
            return this.tableROB_DokOper_Dzienik.Koment.Tresc;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // P1ok_String and the next entry, P2ok_String, are direct members of the table with no
            // intermediate.
            return this.tableROB_DokOper_Dzienik.P1ok_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            return this.tableROB_DokOper_Dzienik.P2ok_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // RokDot and McDot are the last two entries. A new column registered after McDot
            // becomes the final entry in the sequence.
            return this.tableROB_DokOper_Dzienik.RokDot.Rok_String;
        }
        ));
        parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate()
        {
            // McDot ends in Miesiac_String, the third member besides Mies and MiesProd to do so.
            return this.tableROB_DokOper_Dzienik.McDot.Miesiac_String;
        }
        ));

    }

    //@ZacheMetodyOrg@
}
}
