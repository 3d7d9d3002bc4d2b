/*
 * Hands the owning task's execution control a fixed list of parameterless delegates, each
 * returning one member of one property of tableKastra_USBO. The single method leaves at once when
 * parentTask is null; otherwise it calls ClearSearchableValues once and then AddSearchableValue
 * 100 times in a straight sequence with no branches. Every delegate closes over the control
 * instance, not over a copy of the field, so the property is read only when the delegate runs,
 * never during registration. The only state it touches is the parentTask and tableKastra_USBO
 * fields it shares with the rest of the partial class.
 */
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Flow;

namespace ZenteNor.iImport_1_79
{
    public partial class Browse_Kastra_USBOTable : UserControl
    {
        /// <summary>
        /// Any call that gets past the null guard makes the same calls in the same order: one
        /// clear, then the same 100 delegates. Running it again after parentTask has been assigned
        /// repeats that whole sequence. The method itself never dereferences tableKastra_USBO, so
        /// it completes even when that field is null at registration time; only a later invocation
        /// of a delegate reads it.
        /// </summary>
        private void RegisterSearchableControls()
        {
            // Without a task there is no executionControl to reach, and every later line
            // dereferences parentTask, so returning here avoids a NullReferenceException. In that
            // case nothing is cleared and nothing is added. Only parentTask is checked;
            // parentTask.executionControl is used as it is.
            if (parentTask == null)
            {
                return;
            }
            // This runs exactly once and before every add, so whatever it resets happens before
            // this call's entries are registered rather than after them.
            parentTask.executionControl.ClearSearchableValues();

            // SearchValue wraps a lambda that reads tableKastra_USBO through the captured control,
            // so it sees the field's value at the moment it is invoked. Example: if the field
            // holds object A when this line runs and is later assigned object B, invoking this
            // delegate returns B.Rok.Rok_String, not A's.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                // Most entries return a member whose name ends in _String. DSP, NrInw, Nazwa, the
                // SySlownik entries, LiczUmAm, RachBilPod and the two Metoda entries use other
                // member names, listed as they stand.
                return tableKastra_USBO.Rok.Rok_String;
            }));
            // Miesiac and KRST follow the same shape as Rok: a property of tableKastra_USBO whose
            // member repeats that property's name with the _String suffix.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.Miesiac.Miesiac_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.KRST.KRST_String;
            }));
            // DSP.DSP reads a member with the same name as its owner. Whatever its type, this line
            // compiles only if that type fits the delegate type that SearchValue's constructor
            // accepts, so changing the member's type can break registration at compile time.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.DSP.DSP;
            }));
            // SyRodzWNP is the first of eight properties read through SySlownik. The other seven
            // are SyRoMaj, SyGrRoMaj, SyGoWy, SyRodzDz, SumaIloCzSkl, SyGrWNP and SyDotacji. The
            // text returned comes from the member after the dot, so two properties can share an
            // accessor while holding different data.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.SyRodzWNP.SySlownik;
            }));
            // NrInw and Nazwa are the only properties read through S_Indeks and NZ_asortymentu. A
            // call copied from a neighbour would need its accessor changed.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.NrInw.S_Indeks;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.Nazwa.NZ_asortymentu;
            }));
            // SyZak is the only entry read through SY_zakladu_Z_String.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.SyZak.SY_zakladu_Z_String;
            }));
            // SyStan and SyMod both read Konto_anal__String, and so does SyDost further down.
            // These three are the only users of that accessor.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.SyStan.Konto_anal__String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.SyMod.Konto_anal__String;
            }));
            // LiczUmAm and RachBilPod each use an accessor that no other entry here shares.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.LiczUmAm.S_Wsk_nalicz_amort_;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.RachBilPod.S_Amort_podat_bilan_;
            }));
            // From here several properties come in Bil/Pod pairs that read the same accessor:
            // MetodaBil/MetodaPod, StopaUstBil/StopaUstPod, StopaBil/StopaPod,
            // WspPodwBil/WspPodwPod, BlokadaBil/BlokadaPod and OdpisBil/OdpisPod.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.MetodaBil.S_Metoda_amortyzacji;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.MetodaPod.S_Metoda_amortyzacji;
            }));
            // Tak_Nie_P_String is read by fifteen entries. These are StopaUstBil, StopaUstPod,
            // BlokadaBil, BlokadaPod, Sezon and the ten flag properties near the end, from
            // WskRozchCa through WskModOpis.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.StopaUstBil.Tak_Nie_P_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.StopaUstPod.Tak_Nie_P_String;
            }));
            // S_Procent_String is read by StopaBil, StopaPod and WspSkupNskup, and by no other
            // entry.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.StopaBil.S_Procent_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.StopaPod.S_Procent_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.WspPodwBil.S_Wspolczynnik_podw__String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.WspPodwPod.S_Wspolczynnik_podw__String;
            }));
            // WspSkupNskup sits between the WspPodw pair and the Blokada pair but uses
            // S_Procent_String, like StopaBil and StopaPod rather than its neighbours.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.WspSkupNskup.S_Procent_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.BlokadaBil.Tak_Nie_P_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.BlokadaPod.Tak_Nie_P_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.Sezon.Tak_Nie_P_String;
            }));
            // OdpisBil starts an unbroken run of 54 entries that all read S_Kwota_String, ending
            // with UlgaInwRozCzMM. No other accessor appears inside that run.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.OdpisBil.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.OdpisPod.S_Kwota_String;
            }));
            // The WP and Um entries that end in RR come first. WPBrutto and UmNarast appear only
            // here and have no MM counterpart in the run that follows.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.WPBORR.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.WPPrzychRR.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.WPRozOgRR.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.WPRozCzRR.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.WPBrutto.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.UmBORR.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.UmPrzychRR.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.UmRozOgRR.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.UmRozCzRR.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.UmBiezRR.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.UmKorRR.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.UmNarast.S_Kwota_String;
            }));
            // WPBOMM starts the MM group. It repeats the RR group's WP names BO, Przych, RozOg and
            // RozCz, then its Um names BO, Przych, RozOg, RozCz, Biez and Kor, with the same
            // accessor and in the same order.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.WPBOMM.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.WPPrzychMM.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.WPRozOgMM.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.WPRozCzMM.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.UmBOMM.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.UmPrzychMM.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.UmRozOgMM.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.UmRozCzMM.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.UmBiezMM.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.UmKorMM.S_Kwota_String;
            }));
            // The Am block follows a fixed shape. Bil then Pod, each with the suffixes BO, Biez,
            // Kor and RozCz, first for RR and then, from AmBilBOMM on, for MM. That gives sixteen
            // entries before AmNKUPRR.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.AmBilBORR.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.AmBilBiezRR.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.AmBilKorRR.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.AmBilRozCzRR.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.AmPodBORR.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.AmPodBiezRR.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.AmPodKorRR.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.AmPodRozCzRR.S_Kwota_String;
            }));
            // AmBilBOMM opens the MM half of the Am block, mirroring the RR half above it entry
            // for entry.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.AmBilBOMM.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.AmBilBiezMM.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.AmBilKorMM.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.AmBilRozCzMM.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.AmPodBOMM.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.AmPodBiezMM.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.AmPodKorMM.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.AmPodRozCzMM.S_Kwota_String;
            }));
            // AmNKUPRR and AmNKUPMM, then AmBilNarast and AmPodNarast, close the Am entries. Each
            // pair uses the same accessor as the rest of the run.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.AmNKUPRR.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.AmNKUPMM.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.AmBilNarast.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.AmPodNarast.S_Kwota_String;
            }));
            // The Dotac and UlgaInw runs each have five entries in the same order: a Narast entry,
            // an RR entry, an MM entry, then RozCzRR and RozCzMM.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.DotacNKUPNarast.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.DotacNKUPRR.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.DotacNKUPMM.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.DotacNRozCzRR.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.DotacNRozCzMM.S_Kwota_String;
            }));
            // UlgaInwNarast begins the last five amount entries. After UlgaInwRozCzMM the
            // accessors switch back to SySlownik.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.UlgaInwNarast.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.UlgaInwRR.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.UlgaInwMM.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.UlgaInwRozCzRR.S_Kwota_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.UlgaInwRozCzMM.S_Kwota_String;
            }));
            // SyRoMaj resumes the SySlownik entries that stopped after SyRodzWNP near the top of
            // the list.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.SyRoMaj.SySlownik;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.SyGrRoMaj.SySlownik;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.SyGoWy.SySlownik;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.SyRodzDz.SySlownik;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.SumaIloCzSkl.SySlownik;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.SyGrWNP.SySlownik;
            }));
            // SyDost breaks the SySlownik run between SyGrWNP and SyDotacji by reading
            // Konto_anal__String. Using a neighbouring call as a template for it would pick the
            // wrong accessor.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.SyDost.Konto_anal__String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.SyDotacji.SySlownik;
            }));
            // These ten flag entries all read Tak_Nie_P_String. The property names are used
            // exactly as they stand, including WspPrzeceny among the Wsk names.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.WskRozchCa.Tak_Nie_P_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.WskPrzerzutu.Tak_Nie_P_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.WskLaczenia.Tak_Nie_P_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.WskPodzialu.Tak_Nie_P_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.WspPrzeceny.Tak_Nie_P_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.WskZmianKRST.Tak_Nie_P_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.WskModerniz.Tak_Nie_P_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.WskDokOper.Tak_Nie_P_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.WskWNP.Tak_Nie_P_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.WskModOpis.Tak_Nie_P_String;
            }));
            // The last four entries, DzZakup, DzPrzych, DzRozch and DzEkspl, are the only ones
            // that read Data_String.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.DzZakup.Data_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.DzPrzych.Data_String;
            }));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.DzRozch.Data_String;
            }));
            // This is the final add, and nothing after it inspects or reorders the list. An entry
            // appended below this call is therefore handed over last, after DzEkspl.
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
            {
                return tableKastra_USBO.DzEkspl.Data_String;
            }));
        }
    }
}
