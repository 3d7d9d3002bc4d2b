/*
 * Builds the list of values that the parent task's execution control can search for the ROB_KASTRA
 * table browser. When a parent task is present, the method empties that control's searchable-value
 * list and then registers one SearchValue per column, 100 in all. Each SearchValue wraps a
 * parameterless lambda that reads a member of tableROB_KASTRA. The lambdas capture the control
 * instance rather than copies of the values, so every read happens when the execution control
 * invokes the delegate and sees the record state at that moment, not at registration time.
 */
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;

namespace ZenteNor.iImport_1_79
{
    /// <summary>
    /// The control, which represents table browser for class ROB_KASTRA.
    /// </summary>
    public partial class Browse_ROB_KASTRATable: UserControl
    {
		/// <summary>
		/// Registers the attributes for search.
		/// </summary>
		private void RegisterSearchableControls()
		{
			// parentTask is the only route to the execution control, so without it there is no
			// list to fill and the method exits before touching anything. Only parentTask is
			// tested here; executionControl is used directly on the following lines.
			if (parentTask == null)
			{
				// Returning early also skips the clear below, so any list the execution control
				// already holds stays exactly as it was.
				return;
			}
            // Clearing before adding means the entries present after this method are the ones
            // added below, in this order. A second call therefore rebuilds the list rather than
            // appending another copy of each entry.
            parentTask.executionControl.ClearSearchableValues();
            // Each call wraps a new SearchValue around a lambda. The lambda looks up
            // tableROB_KASTRA, then Rok, then Rok_String each time it is invoked, not here. A
            // later reassignment of tableROB_KASTRA is therefore seen by the delegate.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.Rok.Rok_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.Miesiac.Miesiac_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.KRST.KRST_String));
            // The member read here repeats its parent field's name, DSP.DSP. Otherwise it is the
            // same field-then-member read as the other entries.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.DSP.DSP));
            // SyRodzWNP is read through SySlownik. The same member is read for SyRoMaj, SyGrRoMaj,
            // SyGoWy, SyRodzDz, SyRodzWNP1, SyGrWNP and SyDotacji further down.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.SyRodzWNP.SySlownik));
            // NrInw and Nazwa each expose a member name used by no other entry here, S_Indeks and
            // NZ_asortymentu.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.NrInw.S_Indeks));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.Nazwa.NZ_asortymentu));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.SyZak.SY_zakladu_Z_String));
            // SyStan, SyMod and, much later, SyDost are all read through a member named
            // Konto_anal__String. Each is a separate lambda, so editing one line leaves the others
            // untouched.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.SyStan.Konto_anal__String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.SyMod.Konto_anal__String));
            // LiczUmAm and RachBilPod also use member names no other entry shares,
            // S_Wsk_nalicz_amort_ and S_Amort_podat_bilan_.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.RachBilPod.S_Amort_podat_bilan_));
            // MetodaBil and MetodaPod share S_Metoda_amortyzacji. The Bil-then-Pod pairing by name
            // repeats for StopaUst, Stopa, WspPodw, Blokada and Odpis below, and in each of these
            // pairs the Bil entry is registered first.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.MetodaPod.S_Metoda_amortyzacji));
            // Tak_Nie_P_String is read here and for StopaUstPod, BlokadaBil, BlokadaPod, Sezon and
            // the ten entries from WskRozchCa to WskModOpis.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.StopaUstBil.Tak_Nie_P_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.StopaUstPod.Tak_Nie_P_String));
            // StopaBil, StopaPod and WspSkupNskup are the three entries read through
            // S_Procent_String.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.StopaBil.S_Procent_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.StopaPod.S_Procent_String));
            // WspPodwBil and WspPodwPod form the only pair read through
            // S_Wspolczynnik_podw__String.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw__String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.WspPodwPod.S_Wspolczynnik_podw__String));
            // WspSkupNskup reuses S_Procent_String, although it sits between the WspPodw pair and
            // the Blokada pair rather than next to StopaBil and StopaPod.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.WspSkupNskup.S_Procent_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.BlokadaBil.Tak_Nie_P_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.BlokadaPod.Tak_Nie_P_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.Sezon.Tak_Nie_P_String));
            // From OdpisBil onward a run of 54 consecutive entries, ending at UlgaInwRozCzMM, all
            // read S_Kwota_String. Each is still its own SearchValue and delegate.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.OdpisBil.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.OdpisPod.S_Kwota_String));
            // The WP and Um entries are registered as four blocks: WP with RR suffixes plus
            // WPBrutto, Um with RR suffixes plus UmNarast, then WP with MM suffixes, then Um with
            // MM suffixes.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.WPBORR.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.WPPrzychRR.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.WPRozOgRR.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.WPRozCzRR.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.WPBrutto.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.UmBORR.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.UmPrzychRR.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.UmRozOgRR.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.UmRozCzRR.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.UmBiezRR.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.UmKorRR.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.UmNarast.S_Kwota_String));
            // The MM blocks mirror the RR blocks above suffix by suffix. WPBrutto and UmNarast
            // appear only once, with no MM counterpart.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.WPBOMM.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.WPPrzychMM.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.WPRozOgMM.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.WPRozCzMM.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.UmBOMM.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.UmPrzychMM.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.UmRozOgMM.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.UmRozCzMM.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.UmBiezMM.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.UmKorMM.S_Kwota_String));
            // The Am entries run AmBil RR, AmPod RR, AmBil MM and AmPod MM. Each group lists the
            // BO, Biez, Kor and RozCz suffixes in that order, giving sixteen entries through
            // AmPodRozCzMM.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.AmBilBORR.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.AmBilBiezRR.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.AmBilKorRR.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.AmBilRozCzRR.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.AmPodBORR.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.AmPodBiezRR.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.AmPodKorRR.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.AmPodRozCzRR.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.AmBilBOMM.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.AmBilBiezMM.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.AmBilKorMM.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.AmBilRozCzMM.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.AmPodBOMM.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.AmPodBiezMM.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.AmPodKorMM.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.AmPodRozCzMM.S_Kwota_String));
            // AmNKUPRR and AmNKUPMM are followed by AmBilNarast and AmPodNarast. These four close
            // the Am entries, and the two Narast entries carry neither suffix.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.AmNKUPRR.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.AmNKUPMM.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.AmBilNarast.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.AmPodNarast.S_Kwota_String));
            // DotacNKUPNarast is registered ahead of its RR and MM siblings, and UlgaInwNarast
            // leads its own group the same way. Reordering these lines changes only the order in
            // which the execution control receives them.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.DotacNKUPNarast.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.DotacNKUPRR.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.DotacNKUPMM.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.DotacNRozCzRR.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.DotacNRozCzMM.S_Kwota_String));
            // The UlgaInw group has five entries: Narast, RR, MM, RozCzRR and RozCzMM, matching
            // the Dotac group's layout just above.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.UlgaInwNarast.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.UlgaInwRR.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.UlgaInwMM.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.UlgaInwRozCzRR.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.UlgaInwRozCzMM.S_Kwota_String));
            // Here the entries switch back to SySlownik reads. SyDost, between SyGrWNP and
            // SyDotacji, is the one exception and reads Konto_anal__String.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.SyRoMaj.SySlownik));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.SyGrRoMaj.SySlownik));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.SyGoWy.SySlownik));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.SyRodzDz.SySlownik));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.SyRodzWNP1.SySlownik));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.SyGrWNP.SySlownik));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.SyDost.Konto_anal__String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.SyDotacji.SySlownik));
            // The ten entries from here through WskModOpis all read Tak_Nie_P_String. WspPrzeceny
            // carries a Wsp prefix but follows the same pattern as its Wsk neighbours.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.WskRozchCa.Tak_Nie_P_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.WskPrzerzutu.Tak_Nie_P_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.WskLaczenia.Tak_Nie_P_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.WskPodzialu.Tak_Nie_P_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.WspPrzeceny.Tak_Nie_P_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.WskZmianKRST.Tak_Nie_P_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.WskModerniz.Tak_Nie_P_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.WskDokOper.Tak_Nie_P_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.WskWNP.Tak_Nie_P_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.WskModOpis.Tak_Nie_P_String));
            // The last four entries differ in shape. DzZakup_String, DzPrzych_String,
            // DzRozch_String and DzEkspl_String are read directly from tableROB_KASTRA rather than
            // through a nested field, so each lambda makes a single member access after reaching
            // the table.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.DzZakup_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.DzPrzych_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.DzRozch_String));
            // This hundredth registration ends the method. Nothing runs after it, so the execution
            // control is left holding the entries added since the clear.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_KASTRA.DzEkspl_String));
        }
    }
}
