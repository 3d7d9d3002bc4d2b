/*
 * Validates every record for the current AmorCntrl.rok and AmorCntrl.mies before a month or year
 * closing. TestKartotek first loads three boolean settings into static AmorCntrl fields, and
 * SprawdzKartoteke reads those fields, so the settings must be loaded before any record is
 * checked. For each row, SprawdzKartoteke runs a fixed sequence of arithmetic and sign checks. On
 * the first check that fails, it writes one numbered error through Raport.WpiszBlad and returns
 * false. The overall result is true only when no record failed.
 */
using System;

namespace AmorCS
{
    public class ZamkniecieMiesRok
    {
        /// <summary>
        /// Returns true when no record produced an error. label1 shows progress and then the final
        /// error count, so it must be a live control on the calling form.
        /// </summary>
        public static bool TestKartotek(System.Windows.Forms.Label label1)
        {
            // sprawdzenie, czy wartości prawne i bilansowe nie 
            // przekraczają prawnej
            // sprawdzenie, czy wartość prawna i bilansowa jest dodatnia
            
            // pobranie zmiennych z tabel dodatkowych
            Paramdod pd = Paramdod.DajObiekt("AMOR", AmorCntrl.rok, "BRUTTO=0");
            if (pd != null)
                AmorCntrl.paramBruttoRowne0 = pd.logiczny.Value;
            pd = Paramdod.DajObiekt("AMOR", AmorCntrl.rok, "PNB");
            if (pd != null)
                AmorCntrl.PnB = pd.logiczny.Value;
            pd = Paramdod.DajObiekt("AMOR", AmorCntrl.rok, "A_ROZKOSZ");
            if (pd != null)
                AmorCntrl.obslugaMPK = pd.logiczny.Value;

            // i counts processed records for the progress display, and blad counts records that
            // failed, not individual errors, because SprawdzKartoteke stops at the first failure.
            int i = 0; int blad = 0;
            // Nkastra.DajWszystko is called once, and the loop walks its Rows collection,
            // converting each DataRow into an Nkastra before checking it.
            foreach (System.Data.DataRow row in Nkastra.DajWszystko(AmorCntrl.rok, AmorCntrl.mies).Rows)
            {
                Nkastra nkastra = Nkastra.DataRow2nkastra(row);
                i++;
                label1.Text = nkastra.nrInw + " (" + i.ToString() + ")";
                // Refresh forces the label to repaint immediately, since the loop runs on the
                // calling thread and the form would otherwise not redraw until it finished.
                label1.Refresh();
                if (!SprawdzKartoteke(nkastra))
                    blad++;
            }
            // The final text replaces the last inventory number, so after the run the label shows
            // only the count of failing records.
            label1.Text = "Błędów: " + blad.ToString();
            label1.Refresh();

            return (blad == 0);
        }
        

        /// <summary>
        /// The checks run in a fixed order and the first one that fails returns false. Each failure
        /// logs one error for AmorCntrl.user, keyed by rok, miesiac, kRST and the trimmed nrInw
        /// joined without separators, together with a numeric code and a message. The method
        /// returns true only if every check passes.
        /// </summary>
        private static bool SprawdzKartoteke(Nkastra nkastra)
        {
            // The kaopis record is used only by the two cumulative checks inside try blocks
            // further down.
            Kaopis kaopis = Kaopis.DajObiekt(nkastra.rok.Value, nkastra.kRST.Value, nkastra.nrInw);

            // The gross value must equal the yearly opening balance plus yearly additions minus
            // yearly partial disposals. For example, 800 + 300 − 100 = 1000 passes only if
            // wPBrutto is 1000.
            if (nkastra.wPBrutto.Value != nkastra.wPBORR.Value + nkastra.wPPrzychRR.Value - nkastra.wPRozCzRR.Value)
            { Raport.WpiszBlad(AmorCntrl.user, 
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() + 
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 1, 
                    "Wartość obiektu <> BO + obroty razem"); return false; }
            // This is the same identity using the monthly opening balance and monthly movements.
            // Both this check and the yearly one must hold for the same wPBrutto.
            if (nkastra.wPBrutto.Value != nkastra.wPBOMM.Value + nkastra.wPPrzychMM.Value - nkastra.wPRozCzMM.Value)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 2, 
                    "Wartość obiektu <> BO + obroty miesięczne"); return false; }
            // A negative gross value always fails. A zero gross value fails unless the BRUTTO=0
            // setting loaded into paramBruttoRowne0 allows it.
            if (nkastra.wPBrutto.Value < 0 || 
                (nkastra.wPBrutto.Value == 0 && !AmorCntrl.paramBruttoRowne0))
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 3, 
                    "Wartość obiektu < 0"); return false; }
            // Accumulated depreciation must equal the yearly opening balance plus additions, minus
            // partial disposals, plus current and corrected yearly depreciation. For example, 200
            // + 0 − 0 + 50 + 10 requires umNarast = 260.
            if (nkastra.umNarast.Value != nkastra.umBORR.Value + nkastra.umPrzychRR.Value - 
                nkastra.umRozCzRR.Value + nkastra.umBiezRR.Value + nkastra.umKorRR.Value)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 4, 
                    "Umorzenie narastajace <> BO + obroty roczne"); return false; }
            // A mismatch against the monthly opening balance is reported only when umBOMM is
            // greater than zero. If umBOMM is zero or negative, the inner condition is false and
            // the method moves on to the next check.
            if (nkastra.umNarast.Value != nkastra.umBOMM.Value + nkastra.umPrzychMM.Value - 
                nkastra.umRozCzMM.Value + nkastra.umBiezMM.Value + nkastra.umKorMM.Value)
                if (nkastra.umBOMM > 0)
                { Raport.WpiszBlad(AmorCntrl.user,
                        nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                        nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 5, 
                        "Umorzenie narastajace <> BO + obroty miesieczne"); return false; }
            if (nkastra.umNarast != nkastra.umBORR.Value + nkastra.umPrzychRR.Value - 
                nkastra.umRozCzRR.Value + nkastra.umBiezRR.Value + nkastra.umKorRR.Value)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 6, 
                    "Umorzenie narastajace <> BO + obroty roczne"); return false; }
            // Checks 7 to 14 require, for gross values and depreciation of disposals, both yearly
            // and monthly, that the total disposal is not below the partial disposal and is not
            // negative.
            if (nkastra.wPRozOgRR.Value < nkastra.wPRozCzRR.Value)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 7, 
                    "Rozchody roczne ogółem < częściowych"); return false; }
            if (nkastra.wPRozOgRR.Value < 0)
            { Raport.WpiszBlad(AmorCntrl.user,                    
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 8, 
                    "Rozchody roczne ogółem < 0"); return false; }
            if (nkastra.wPRozOgMM.Value < nkastra.wPRozCzMM.Value)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 9, 
                    "Rozchody mies. ogółem < częściowych"); return false; }
            if (nkastra.wPRozOgMM.Value < 0)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 10, 
                    "Rozchody miesięczne ogółem < 0"); return false; }
            if (nkastra.umRozOgRR.Value < nkastra.umRozCzRR.Value)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 11, 
                    "Umorz. rozch. roczne ogółem < częściowych"); return false; }
            if (nkastra.umRozOgRR.Value < 0)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 12, 
                    "Umorz. rozch. roczne ogółem < 0"); return false; }
            if (nkastra.umRozOgMM.Value < nkastra.umRozCzMM.Value)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 13, 
                    "Umorz. rozch. miesięczne ogółem < częściowych"); return false; }
            if (nkastra.umRozOgMM.Value < 0)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 14, 
                    "Umorz. rozch. miesięczne ogółem < 0"); return false; }
            // Checks 15 to 21 require the current and corrected depreciation amounts to be at
            // least the matching balance-sheet depreciation, and require current depreciation to
            // be non-negative.
            if (nkastra.umBiezRR.Value < nkastra.amBilBiezRR.Value)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 15, 
                    "Umorz. bież. roczne < amortyzacja bilansowa"); return false; }
            if (nkastra.umBiezRR.Value < 0)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 16, 
                    "Umorz. bież. roczne < 0"); return false; }
            if (nkastra.umBiezMM.Value < nkastra.amBilBiezMM.Value)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 17, 
                    "Umorz. bież. miesiączne < amortyzacja bilansowa"); return false; }
            if (nkastra.umBiezMM.Value < 0)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 18, 
                    "Umorz. bież. miesięczne < 0"); return false; }
            if (nkastra.umKorRR.Value < nkastra.amBilKorRR.Value)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 19, 
                    "Umorz. skoryg. roczne < amortyzacja bilansowa skoryg"); return false; }
            // The sum is tested rather than each part, so a negative yearly correction passes here
            // as long as the current yearly depreciation covers it.
            if (nkastra.umBiezRR.Value + nkastra.umKorRR.Value < 0)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 20, 
                    "Umorz. (bież. + skoryg.) roczne < 0"); return false; }
            if (nkastra.umKorMM.Value < nkastra.amBilKorMM.Value)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 21, 
                    "Umorz. skoryg. miesięczne < amortyzacja bilansowa skoryg."); return false; }
            // Accumulated depreciation may equal the gross value but must not exceed it.
            if (nkastra.umNarast.Value > nkastra.wPBrutto.Value)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 22, 
                    "Umorz. narast > wart. pocz."); return false; }
            // Balance-sheet depreciation below tax depreciation is an error only when the PNB
            // setting, loaded into PnB, is false. The sign checks that follow apply regardless of
            // PnB.
            if (nkastra.amBilBiezRR.Value < nkastra.amPodBiezRR.Value && !AmorCntrl.PnB)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 23, 
                    "Amort. bil. bież. roczna < amort.bież. podat."); return false; }
            if (nkastra.amBilBiezRR.Value < 0)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 24,
                    "Amort. bil. bież. roczna < 0"); return false; }
            if (nkastra.amBilBiezMM.Value < nkastra.amPodBiezMM.Value && !AmorCntrl.PnB)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 25,
                    "Amort. bil. bież. mies. < amort. bież podat."); return false; }
            if (nkastra.amBilBiezMM.Value < 0)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 26,
                    "Amort. bil. bież. mies. < 0"); return false; }
            // This compares yearly totals, current plus corrected, on both the balance-sheet and
            // tax sides, and it is also waived when PnB is set.
            if (nkastra.amBilKorRR.Value + nkastra.amBilBiezRR.Value < nkastra.amPodBiezRR.Value + nkastra.amPodKorRR)
                if (!AmorCntrl.PnB)
                { Raport.WpiszBlad(AmorCntrl.user,
                        nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                        nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 27,
                        "Amort. bil. skoryg. roczna < amort. bież skoryg. podat."); return false; }
            if (nkastra.amBilBiezRR.Value + nkastra.amBilKorRR < 0)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 28,
                    "Amort. bil. bież. + skoryg. roczna < 0"); return false; }
            if (nkastra.amPodBiezRR.Value + nkastra.amPodKorRR.Value < 0)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 30,
                    "Amort. bil. bież. + skoryg. roczna < 0"); return false; }
            // Non-tax-deductible depreciation must equal balance-sheet depreciation minus tax
            // depreciation, each taken as current plus corrected. For example, 120 + 0 − 100 − 0
            // requires amNKUPRR = 20.
            if (nkastra.amNKUPRR.Value != nkastra.amBilBiezRR.Value + nkastra.amBilKorRR.Value - nkastra.amPodBiezRR.Value - nkastra.amPodKorRR.Value)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 31, 
                    "Błędna amort. NKUP roczna"); return false; }
            if (nkastra.amNKUPRR.Value < 0 && !AmorCntrl.PnB)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 32, 
                    "Amort. NKUP roczna < 0"); return false; }
            // This is the monthly counterpart of the previous check, built from the monthly
            // fields.
            if (nkastra.amNKUPMM.Value != nkastra.amBilBiezMM.Value + nkastra.amBilKorMM.Value - nkastra.amPodBiezMM.Value - nkastra.amPodKorMM.Value)
            { Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 31, 
                    "Błędna amort. NKUP miesięczna"); return false; }
            // An exception raised while evaluating the comparison is swallowed, for example when a
            // nullable value is empty or kaopis is null. In that case no error is logged and
            // validation continues with the next check.
            try
            {
                // dofinansowanie NKUP i ulga inwestycyjna nie muszą być rozliczane przez 
                // cały okres amortyzacji, ale jeśli tak, to wykonuje się test
                if (nkastra.dotacNKUPNarast.Value !=
                    kaopis.dotacNKUPBO.Value + nkastra.dotacNKUPRR.Value - nkastra.dotacNRozCzRR.Value)
                {
                    Raport.WpiszBlad(AmorCntrl.user,
                        nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                        nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 35,
                        "Błędne dofinansowanie narastające"); return false;
                }
            }
            catch { }
            // This check sits outside the try, so an empty dotacNKUPNarast throws from .Value here
            // and stops the whole TestKartotek loop.
            if (nkastra.dotacNKUPNarast.Value < 0)
            {
                Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 36,
                    "Dofinansowanie narastające < 0"); return false;
            }
            // This follows the same pattern as the subsidy check, using ulgaBO from kaopis plus
            // the yearly relief minus yearly partial disposals. Any exception skips the
            // comparison.
            try
            {
                if (nkastra.ulgaInwNarast.Value !=
                    kaopis.ulgaBO.Value + nkastra.ulgaInwRR.Value - nkastra.ulgaInwRozCzRR.Value)
                {
                    Raport.WpiszBlad(AmorCntrl.user,
                        nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                        nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 37,
                        "Błędnulga inwestycyjna narastająco"); return false;
                }
            }
            catch { }
            // Like the subsidy sign check, this is outside a try block, so an empty ulgaInwNarast
            // propagates the exception to the caller.
            if (nkastra.ulgaInwNarast.Value < 0)
            {
                Raport.WpiszBlad(AmorCntrl.user,
                    nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                    nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 38,
                    "Ulga inwestycyjna narastająco < 0"); return false;
            }

            // A record flagged as seasonal passes only if Sezon.CzyIstnieje finds a definition for
            // the same rok, kRST and nrInw.
            if (nkastra.sezon.Value)
                if (!Sezon.CzyIstnieje(nkastra.rok.Value, nkastra.kRST.Value, nkastra.nrInw))
                {
                    Raport.WpiszBlad(AmorCntrl.user,
                        nkastra.rok.Value.ToString() + nkastra.miesiac.Value.ToString() +
                        nkastra.kRST.Value.ToString() + nkastra.nrInw.ToString().Trim(), 46,
                        "'Obiekt jest sezonowy, ale brak dla niego definicji sezonowości'"); return false;
                }

            // Reached only when every check above passed, so TestKartotek does not count this
            // record as an error.
            return true;
        }
    }
}
