/*
 * Builds the list of values a search can inspect on the current Kastra_KOP row and registers it on
 * the parent task's execution control. When a parent task exists, the method empties that
 * control's searchable list and then adds 100 SearchValue entries. Each entry wraps a lambda that
 * reads one member of tableKastra_KOP. The lambdas read tableKastra_KOP only when they are
 * invoked, so each entry reports whatever record that member holds at search time, not at
 * registration time. The only shared state is parentTask.executionControl, so the method does
 * nothing unless parentTask has been assigned before it runs.
 */
namespace ZenteNor.iBrows_150_211
{
    public partial class Browse_Kastra_KOPTable
    {
        /// <summary>
        /// Returns nothing and works only through side effects on parentTask.executionControl.
        /// After a successful call, that control's searchable list holds exactly the entries added
        /// below, in source order. To make a further column of this browse searchable, add another
        /// AddSearchableValue line that follows the same lambda pattern.
        /// </summary>
        void RegisterSearchableControls()
        {
            // With no parent task there is no execution control to write to, so the method returns
            // before clearing or adding anything. Any list held elsewhere stays as it was.
            if (parentTask == null) return;

            // Clearing comes before the adds so that, after the call, the list is exactly the set
            // built here. If AddSearchableValue appends, leaving this out would make a repeated
            // call stack a second copy of all 100 entries onto the first.
            parentTask.executionControl.ClearSearchableValues();

            // Each lambda captures the browse object rather than a value, so tableKastra_KOP is
            // read again every time the search evaluates the entry. For example, if the row
            // changes after registration, this entry returns the new row's Rok.Rok_String. Both
            // tableKastra_KOP and its Rok member must be non-null when the lambda runs, or the
            // language throws NullReferenceException at that moment.
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.Rok.Rok_String; } ));
            // Like Rok, Miesiac is a member of the row whose own string property is read. A null
            // Miesiac fails only when this entry is evaluated, not here at registration.
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.Miesiac.Miesiac_String; } ));
            // From here on many entries read a *_String property directly on the row instead of
            // going through a sub-object. Only tableKastra_KOP itself then needs to be non-null at
            // evaluation.
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.KRST_String; } ));
            // DSP and several entries after it are returned without a _String property. Whatever
            // type those members have is handed to SearchValue unchanged, so the search sees them
            // in that form rather than as a formatted string.
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.DSP; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.SyRodzWNP; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.NrInw; } ));
            // Nazwa is read through its NZ_asortymentu member. This is one of the few entries
            // whose nested property does not follow the _String naming used elsewhere.
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.Nazwa.NZ_asortymentu; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.SyZak.SY_zakladu_Z_String; } ));
            // SyStan and SyMod on the next line are both read through a property named
            // Konto_anal__String. SyDost further down is read the same way, so the three entries
            // have the same shape and differ only in the row member they start from.
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.SyStan.Konto_anal__String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.SyMod.Konto_anal__String; } ));
            // LiczUmAm, RachBilPod, MetodaBil and MetodaPod are, like DSP, passed through without
            // a string conversion property.
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.LiczUmAm; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.RachBilPod; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.MetodaBil; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.MetodaPod; } ));
            // StopaUstBil and StopaUstPod are each read through Tak_Nie_P_String. The same
            // property name is used again for BlokadaBil, BlokadaPod and Sezon, and for the ten
            // flag entries near the end.
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.StopaUstBil.Tak_Nie_P_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.StopaUstPod.Tak_Nie_P_String; } ));
            // These five entries read string properties on the row directly: StopaBil, StopaPod,
            // WspPodwBil, WspPodwPod and WspSkupNskup.
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.StopaBil_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.StopaPod_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.WspPodwBil_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.WspPodwPod_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.WspSkupNskup_String; } ));
            // This is a second run of row members read through Tak_Nie_P_String. As with the
            // nested entries above, each of BlokadaBil, BlokadaPod and Sezon must be non-null when
            // its lambda is evaluated.
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.BlokadaBil.Tak_Nie_P_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.BlokadaPod.Tak_Nie_P_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.Sezon.Tak_Nie_P_String; } ));
            // OdpisBil and OdpisPod are the last two entries before the run of RR-suffixed values.
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.OdpisBil_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.OdpisPod_String; } ));
            // These twelve entries mostly carry an RR suffix. WPBrutto and UmNarast sit inside the
            // run without that suffix, and neither has an MM counterpart later on.
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.WPBORR_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.WPPrzychRR_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.WPRozOgRR_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.WPRozCzRR_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.WPBrutto_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.UmBORR_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.UmPrzychRR_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.UmRozOgRR_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.UmRozCzRR_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.UmBiezRR_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.UmKorRR_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.UmNarast_String; } ));
            // This MM run mirrors the RR run above name for name, from WPBOMM to UmKorMM. It has
            // ten entries because WPBrutto and UmNarast have no MM form. Keeping the two runs
            // aligned makes a missing counterpart easy to spot when adding a new pair.
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.WPBOMM_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.WPPrzychMM_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.WPRozOgMM_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.WPRozCzMM_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.UmBOMM_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.UmPrzychMM_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.UmRozOgMM_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.UmRozCzMM_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.UmBiezMM_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.UmKorMM_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.AmBilBORR_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.AmBilBiezRR_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.AmBilKorRR_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.AmBilRozCzRR_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.AmPodBORR_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.AmPodBiezRR_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.AmPodKorRR_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.AmPodRozCzRR_String; } ));
            // This starts the MM half of the Am block, with the same Bil-then-Pod order and the
            // same BO, Biez, Kor, RozCz sequence as the RR half above.
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.AmBilBOMM_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.AmBilBiezMM_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.AmBilKorMM_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.AmBilRozCzMM_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.AmPodBOMM_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.AmPodBiezMM_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.AmPodKorMM_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.AmPodRozCzMM_String; } ));
            // AmNKUP comes as an RR and MM pair. It is followed by the two Narast totals, one Bil
            // and one Pod.
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.AmNKUPRR_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.AmNKUPMM_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.AmBilNarast_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.AmPodNarast_String; } ));
            // The Dotac entries open with the Narast value, then RR and MM, and finally the RozCz
            // pair for RR and MM.
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.DotacNKUPNarast_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.DotacNKUPRR_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.DotacNKUPMM_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.DotacNRozCzRR_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.DotacNRozCzMM_String; } ));
            // UlgaInw uses the same ordering as the Dotac block just above: Narast, RR, MM, then
            // RozCz RR and RozCz MM.
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.UlgaInwNarast_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.UlgaInwRR_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.UlgaInwMM_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.UlgaInwRozCzRR_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.UlgaInwRozCzMM_String; } ));
            // SyRoMaj through SyGrWNP are returned as stored on the row, with no string property
            // applied. The one exception nearby is SyDost, which goes through Konto_anal__String.
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.SyRoMaj; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.SyGrRoMaj; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.SyGoWy; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.SyRodzDz; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.SumaIloCzSkl; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.SyGrWNP; } ));
            // SyDost is read the same way as SyStan and SyMod, so SyDost itself must be non-null
            // at evaluation. SyDotacji on the next line is returned directly.
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.SyDost.Konto_anal__String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.SyDotacji; } ));
            // There are ten entries here, running through WskModOpis. Each reads a different row
            // member through the shared Tak_Nie_P_String property, so each member must be non-null
            // at evaluation time.
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.WskRozchCa.Tak_Nie_P_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.WskPrzerzutu.Tak_Nie_P_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.WskLaczenia.Tak_Nie_P_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.WskPodzialu.Tak_Nie_P_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.WspPrzeceny.Tak_Nie_P_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.WskZmianKRST.Tak_Nie_P_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.WskModerniz.Tak_Nie_P_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.WskDokOper.Tak_Nie_P_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.WskWNP.Tak_Nie_P_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.WskModOpis.Tak_Nie_P_String; } ));
            // The last four entries read string properties for the Dz values: DzZakup, DzPrzych,
            // DzRozch and DzEkspl. They complete the 100 registrations made after the list is
            // cleared.
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.DzZakup_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.DzPrzych_String; } ));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.DzRozch_String; } ));
            // This is the final registration and the last entry in the list. A column added later
            // by appending a line here ends up after DzEkspl in the searchable order.
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableKastra_KOP.DzEkspl_String; } ));
        }

    }
}
