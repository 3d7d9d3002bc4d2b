/*
 * Registers, on the parent task's execution control, a list of value accessors over the members of
 * tableAMNKaSTra so that searches run by that control can read them. RegisterSearchableControls
 * returns early when there is no parent task. Otherwise it clears the control's searchable values
 * and adds 100 SearchValue objects, one per line, each wrapping a lambda that reads one member of
 * tableAMNKaSTra. The lambdas capture the form instance rather than a value, so the data a
 * delegate returns is whatever tableAMNKaSTra holds when it is invoked, not what it held at
 * registration. Nothing is registered unless parentTask is set before this method runs.
 */
using System.Windows.Forms;
using KMPRuntime.Flow; //AddSearchableValue

namespace ZenteNor.iBrows_150_211
{
    public partial class Browse_Kastra_NOWATable
    {
        /// <summary>
        /// Takes no arguments and returns nothing; its whole effect is on
        /// parentTask.executionControl. The clear is issued before any add, so nothing it removes
        /// can include entries added in the same call.
        /// </summary>
        private void RegisterSearchableControls()
        {
            // With no parent task there is no execution control to register on, so the method
            // returns before clearing or adding anything. tableAMNKaSTra is not checked here
            // because it is read only inside the lambdas. It may still be null at this point
            // without this method failing.
            if (parentTask == null)
                return;

            // Placed before the first AddSearchableValue so that all 100 adds below follow the
            // clear. If it ran after some of them, it could drop entries registered in this same
            // call.
            parentTask.executionControl.ClearSearchableValues();
            // Each lambda captures this, not the current value of tableAMNKaSTra or of Rok_String.
            // The member is read again on every invocation. For example, if Rok_String returns one
            // value now and another after tableAMNKaSTra is reassigned, the same delegate returns
            // the second value when invoked afterwards.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.Rok_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.Miesiac_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.KRST_String ));
            // DSP is the first member registered without the _String suffix. The others are
            // SyRodzWNP, NrInw, Nazwa, LiczUmAm, RachBilPod, MetodaBil, MetodaPod, SyRoMaj,
            // SyGrRoMaj, SyGoWy, SyRodzDz, SumaIloCzSkl, SyGrWNP and SyDotacji. Switching any
            // entry to or from its _String form changes the value its delegate returns.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.DSP ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.SyRodzWNP ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.NrInw ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.Nazwa ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.SyZak_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.SyStan_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.SyMod_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.LiczUmAm ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.RachBilPod ));
            // From MetodaBil through OdpisPod, members mostly come in Bil/Pod pairs: Metoda,
            // StopaUst, Stopa, WspPodw, Blokada and Odpis. WspSkupNskup and Sezon have no pair, so
            // adding a Bil member here usually means checking for its Pod twin.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.MetodaBil ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.MetodaPod ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.StopaUstBil_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.StopaUstPod_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.StopaBil_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.StopaPod_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.WspPodwBil_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.WspPodwPod_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.WspSkupNskup_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.BlokadaBil_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.BlokadaPod_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.Sezon_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.OdpisBil_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.OdpisPod_String ));
            // The RR block runs from WPBORR to UmNarast. Each of its members has an MM counterpart
            // in the next block, except WPBrutto and UmNarast.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.WPBORR_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.WPPrzychRR_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.WPRozOgRR_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.WPRozCzRR_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.WPBrutto_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.UmBORR_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.UmPrzychRR_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.UmRozOgRR_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.UmRozCzRR_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.UmBiezRR_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.UmKorRR_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.UmNarast_String ));
            // The MM block mirrors the RR block above in the same order, minus WPBrutto and
            // UmNarast. Keeping the two orders aligned makes it easy to confirm that every pair is
            // complete after an edit.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.WPBOMM_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.WPPrzychMM_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.WPRozOgMM_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.WPRozCzMM_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.UmBOMM_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.UmPrzychMM_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.UmRozOgMM_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.UmRozCzMM_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.UmBiezMM_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.UmKorMM_String ));
            // The Am accessors are grouped first by RR or MM, then by Bil or Pod. Each of AmBil
            // RR, AmPod RR, AmBil MM and AmPod MM has four members (BO, Biez, Kor, RozCz), 16 in
            // all. The NKUP and Narast entries follow them.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.AmBilBORR_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.AmBilBiezRR_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.AmBilKorRR_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.AmBilRozCzRR_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.AmPodBORR_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.AmPodBiezRR_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.AmPodKorRR_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.AmPodRozCzRR_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.AmBilBOMM_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.AmBilBiezMM_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.AmBilKorMM_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.AmBilRozCzMM_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.AmPodBOMM_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.AmPodBiezMM_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.AmPodKorMM_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.AmPodRozCzMM_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.AmNKUPRR_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.AmNKUPMM_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.AmBilNarast_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.AmPodNarast_String ));
            // Dotac entries are DotacNKUP in Narast, RR and MM forms, then DotacNRozCz in RR and
            // MM only. The UlgaInw group that follows repeats a five-member shape: Narast, RR, MM,
            // RozCzRR and RozCzMM.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.DotacNKUPNarast_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.DotacNKUPRR_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.DotacNKUPMM_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.DotacNRozCzRR_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.DotacNRozCzMM_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.UlgaInwNarast_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.UlgaInwRR_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.UlgaInwMM_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.UlgaInwRozCzRR_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.UlgaInwRozCzMM_String ));
            // From SyRoMaj to SyDotacji, every member except SyDost is registered without the
            // _String suffix. A new member added to this run may need whichever form sits next to
            // it.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.SyRoMaj ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.SyGrRoMaj ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.SyGoWy ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.SyRodzDz ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.SumaIloCzSkl ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.SyGrWNP ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.SyDost_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.SyDotacji ));
            // All ten entries from here through WskModOpis use the _String form, including
            // WspPrzeceny, which sits between the Wsk members.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.WskRozchCa_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.WskPrzerzutu_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.WskLaczenia_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.WskPodzialu_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.WspPrzeceny_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.WskZmianKRST_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.WskModerniz_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.WskDokOper_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.WskWNP_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.WskModOpis_String ));
            // The four Dz members close the list, each in _String form. A member added after them
            // becomes the last value passed to AddSearchableValue in each call.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.DzZakup_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.DzPrzych_String ));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.DzRozch_String ));
            // DzEkspl is the last of the 100 accessors added per call. The method ends here with
            // no return value, so a caller learns nothing from it about how many values were
            // registered.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableAMNKaSTra.DzEkspl_String ));
        }
    }
}
