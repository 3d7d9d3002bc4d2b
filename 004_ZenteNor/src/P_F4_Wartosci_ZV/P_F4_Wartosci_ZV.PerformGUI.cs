/*
 * Applies the business rules of a fixed-asset depreciation record when focus leaves each field of
 * this form. PerformGUI gets the TabIndex of the control being entered and whether the move is
 * forward and keyboard-driven, and for the field just left it checks or derives values on
 * tableAMNKaSTra. It reads the parameter records tableAMParAmorLink38, tableStAmorLink198 and
 * tableAMRodzWNPLink209, plus form flags such as PAR_Tryb, PAR_WNP, v_PnB, vs_czytac_UlgeInw and
 * vs_czytac_odpisBMC. Besides rejecting input, blocks force dependent fields from the calculation
 * mode, copy each field to its twin in the other book when only one book is kept, and compute both
 * monthly charges. The helper programs S_CZ_SKLADOWE, Odpisy_ze_STAWKI_WAR and a message-box
 * program are called during checks, and leaving recordFinalizeControl loads the next data row or
 * ends the form.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_F4_Wartosci_ZV
{
    public partial class P_F4_Wartosci_ZV : System.Windows.Forms.Form, IP_F4_Wartosci_ZV
    {

        /// <summary>
        /// Runs when focus leaves a field. tabIndex is the TabIndex of the control being entered,
        /// so each block is keyed on its field's TabIndex + 1. Returning false keeps the user on
        /// the field that failed its check. Returning true lets navigation continue. Almost every
        /// check is skipped when the last key was Esc, so the user can always back out of the
        /// screen. Most rules apply only when PAR_Tryb is "B".
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            // The field blocks are separate ifs, not an else-chain, so after one block finishes
            // with ProcessKeys(true) the later tests are still evaluated. If some field's TabIndex
            // + 1 equals recordFinalizeControl.TabIndex, that field's rules and the row commit at
            // the end both run in the same call, in that order.
            if (tabIndex == EdittableAMNKaSTra_WPBrutto.TabIndex + 1) //EdittableAMNKaSTra_WPBrutto
            {
                // PAR_Tryb is compared as is, with no trimming. Any value other than "B" skips
                // every gross-value rule, and the block does nothing but call ProcessKeys(true).
                if (Strings.StrEquals(PAR_Tryb, "B"))
                {
                    // The test is <= 0, so zero is rejected along with negative values. For
                    // example, 0 and -5 fail and 0.01 passes. No message box is shown for this
                    // case, only the status line.
                    if (tableAMNKaSTra.WPBrutto <= 0
                    && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                    {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Wprowadź wartość brutto >0");
                        // Focus is put back on the gross-value field before returning false, so
                        // the user lands on the value that failed and not on the control they were
                        // moving to.
                        Runtime.Focus(EdittableAMNKaSTra_WPBrutto);
                        // Returning here skips this block's closing ProcessKeys(true), every later
                        // field block and the row commit at the end of the method.
                        return false;
                    }
                    // Component parts are recounted only on a forward keyboard exit. On other
                    // exits the v_S_ totals used below keep their earlier values.
                    if (direction == true)
                    {
                        // A backward move, or a move made with the mouse, skips the recount. The
                        // comparisons below then use whatever v_S_Ile_cz_skl_ and the v_S_ sums
                        // held from an earlier pass.
                        if (keyboard == true)
                        {
                            // A fresh task object is obtained with Provide(this) and stored in
                            // TaskS_CZ_SKLADOWE, replacing any earlier one, before Run is called.
                            // The write-off block below repeats the same two steps.
                            TaskS_CZ_SKLADOWE = S_CZ_SKLADOWE.Provide(this);
                            TaskS_CZ_SKLADOWE.Run();
                            // ProcessKeys(true) follows each task run and message box in this
                            // method, as it does at the end of every field block.
                            ProcessKeys(true);
                        }
                    }
                    // The message box appears only on a forward keyboard exit. The block below
                    // rejects the same mismatch on every exit, so a gross value that differs from
                    // the sum of its parts can never be left in place.
                    if (v_S_Ile_cz_skl_ > 0
                    && v_S_Wart_brutt_czskl.Cena != tableAMNKaSTra.WPBrutto
                    && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                    {
                        // Direction and keyboard are tested inside the mismatch condition, so the
                        // message box appears only for a forward keyboard exit. The rejection that
                        // follows does not test them.
                        if (direction == true)
                        {
                            if (keyboard == true)
                            {
                                // The message-box program is fetched from the repository again for
                                // every message and kept in ProgPlusiKomunikat_Plus_zabezp_, which
                                // all messages in this method share.
                                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                                // The parts sum is passed through Language.Str with the
                                // "#########.##" mask and then through STrim before being joined
                                // into the text. The pieces of text are separated by "&".
                                ProgPlusiKomunikat_Plus_zabezp_.Run(
                                ("Suma wartości brutto części skład."
                                + ("&równa "
                                + (Strings.STrim(Language.Str(v_S_Wart_brutt_czskl.Cena, "#########.##"))
                                + ("&jest niezgodna z wprowadzoną wartością")))));
                                // Both rejection blocks test the same three conditions, so when
                                // this message appears the next block always rejects as well.
                                ProcessKeys(true);
                            }
                        }
                    }
                    // Clears the status line first, because the reason has already been shown in
                    // the message box (or, on a non-keyboard exit, is not shown at all).
                    if (v_S_Ile_cz_skl_ > 0
                    && v_S_Wart_brutt_czskl.Cena != tableAMNKaSTra.WPBrutto
                    && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                    {
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                        // Focus returns to the gross-value field, as with the non-positive check,
                        // so the user must change the value or escape.
                        Runtime.Focus(EdittableAMNKaSTra_WPBrutto);
                        return false;
                    }
                    // Only a warning: a gross value below the Granica_WP threshold is still
                    // accepted.
                    if (Strings.StrEquals(PAR_Tryb, "B")
                    && tableAMNKaSTra.WPBrutto < tableAMParAmorLink38.Granica_WP
                    && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                    {
                        // This warning reads Granica_WP from the parameter record. Example: with a
                        // threshold of 3500, a gross value of 3000 gives the message and is kept,
                        // and 3500 gives none because the test is strictly less than.
                        if (direction == true)
                        {
                            if (keyboard == true)
                            {
                                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                                // Granica_WP is formatted with the "5.2" mask here, unlike the
                                // "#########.##" mask used for the parts sums above.
                                ProgPlusiKomunikat_Plus_zabezp_.Run(
                                ("Wartość brutto jest mniejsza"
                                + ("&niż"
                                + (Language.Str(tableAMParAmorLink38.Granica_WP, "5.2")
                                + (". Można ten obiekt"
                                + ("&ewidencjonować w innym urządzeniu."))))));
                                ProcessKeys(true);
                            }
                        }
                    }
                }
                // Runs whether or not the mode is "B", so key processing continues after every
                // field.
                ProcessKeys(true);
            }
            // The write-off block compares UmNarast with WPBrutto as it stands on the record,
            // whether or not the gross-value block has run in this pass.
            if (tabIndex == EdittableAMNKaSTra_UmNarast.TabIndex + 1) //EdittableAMNKaSTra_UmNarast
            {
                // As in the gross-value block, a mode other than "B" skips every rule and derived
                // value here, so relief, corrections and the usage flag are left untouched.
                if (Strings.StrEquals(PAR_Tryb, "B"))
                {
                    // Only negative values fail this test. Zero is a valid write-off here, unlike
                    // zero gross value, which the gross-value block rejects.
                    if (tableAMNKaSTra.UmNarast < 0
                    && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                    {
                        // The status text is phrased as a question, but the check still rejects
                        // the value and keeps focus on the field.
                        FormStack.Stack.MainHandlers.SetStatusMessage("Umorzenie dotychczasowe jest mniejsze od 0?");
                        Runtime.Focus(EdittableAMNKaSTra_UmNarast);
                        return false;
                    }
                    // Accumulated write-off may exceed gross only when v_PnB is set.
                    if (tableAMNKaSTra.UmNarast > tableAMNKaSTra.WPBrutto
                    && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)
                    && !v_PnB)
                    {
                        // Example: gross 10000 and write-off 10500 are rejected when v_PnB is
                        // false. With v_PnB true the same values pass here and go on to the
                        // AmPodNarast check at the end of this block.
                        FormStack.Stack.MainHandlers.SetStatusMessage("Umorzenie dotychczasowe przekracza wartość brutto");
                        Runtime.Focus(EdittableAMNKaSTra_UmNarast);
                        return false;
                    }
                    if (direction == true)
                    {
                        if (keyboard == true)
                        {
                            // The same S_CZ_SKLADOWE task as in the gross block is run again,
                            // before the write-off total of the parts is compared. It runs only
                            // after both limit checks above have passed.
                            TaskS_CZ_SKLADOWE = S_CZ_SKLADOWE.Provide(this);
                            TaskS_CZ_SKLADOWE.Run();
                            ProcessKeys(true);
                        }
                    }
                    // Same pattern as for gross value: a message only on a forward keyboard exit,
                    // then an unconditional rejection below.
                    if (v_S_Ile_cz_skl_ > 0
                    && tableAMNKaSTra.UmNarast != v_S_Umorz_dot_czskl.Cena
                    && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                    {
                        // Direction and keyboard are tested only for the message box. The
                        // rejection below uses the parts-sum condition alone.
                        if (direction == true)
                        {
                            if (keyboard == true)
                            {
                                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                                // The write-off sum of the parts is formatted with the same mask
                                // and trimming as the gross sum in the gross-value block.
                                ProgPlusiKomunikat_Plus_zabezp_.Run(
                                ("Suma umorzenia dotychczasowego części skład."
                                + ("&równa "
                                + (Strings.STrim(Language.Str(v_S_Umorz_dot_czskl.Cena, "#########.##"))
                                + ("&jest niezgodna z wprowadzoną wartością")))));
                                ProcessKeys(true);
                            }
                        }
                    }
                    if (v_S_Ile_cz_skl_ > 0
                    && tableAMNKaSTra.UmNarast != v_S_Umorz_dot_czskl.Cena
                    && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                    {
                        // The status line is cleared before focus moves back, leaving only the
                        // message box text, if one was shown, as the reason.
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                        Runtime.Focus(EdittableAMNKaSTra_UmNarast);
                        // This return keeps the derived values below unapplied until the write-off
                        // matches the parts, so relief, corrections and the usage flag change only
                        // for an accepted write-off.
                        return false;
                    }
                    // An existing write-off clears the investment relief, unless WprowBO is set in
                    // the parameters. The relief field's checks further down follow the same
                    // condition.
                    if (tableAMNKaSTra.UmNarast > 0
                    && !tableAMParAmorLink38.WprowBO)
                    {
                        // Example: a write-off of 500 with WprowBO false sets UlgaInwNarast to 0
                        // even if relief was typed earlier. With WprowBO true the relief stays as
                        // entered and is checked later in the relief block.
                        tableAMNKaSTra.UlgaInwNarast = 0;
                    }
                    // A fully written-off asset has nothing left to charge, so both current-year
                    // corrections are zeroed.
                    if (tableAMNKaSTra.WPBrutto == tableAMNKaSTra.UmNarast)
                    {
                        // The comparison is exact equality. Example: gross 8000 and write-off 8000
                        // zero both AmBilKorRR and AmPodKorRR, while 8000 against 7999.99 leaves
                        // both as they are.
                        tableAMNKaSTra.AmBilKorRR = 0;
                    }
                    if (tableAMNKaSTra.WPBrutto == tableAMNKaSTra.UmNarast)
                    {
                        tableAMNKaSTra.AmPodKorRR = 0;
                    }
                    // A non-zero write-off implies the asset was used before, so the usage flag is
                    // set to TAK and the user is told. This is skipped when WprowBO is set.
                    if (PAR_WskUzywania.Tak_Nie_P == false
                    && tableAMNKaSTra.UmNarast != 0
                    && !tableAMParAmorLink38.WprowBO)
                    {
                        // In this method the usage flag is only raised, never lowered, so a
                        // write-off that is later set back to zero leaves PAR_WskUzywania at TAK.
                        PAR_WskUzywania.Tak_Nie_P = true;
                        // This block tests neither direction, keyboard nor Esc. The message
                        // therefore appears on any exit once the flag is first raised, and is not
                        // repeated afterwards because the flag is then already true.
                        ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                        ProgPlusiKomunikat_Plus_zabezp_.Run(
                        "Wskaźnik używania zamieniam na TAK");
                        ProcessKeys(true);
                    }
                    // Tax-side accumulated depreciation may not exceed gross. This is checked only
                    // when v_PnB is set. Focus is not moved, so the user stays wherever navigation
                    // leaves them.
                    if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)
                    && v_PnB == true
                    && tableAMNKaSTra.WPBrutto < tableAMNKaSTra.AmPodNarast)
                    {
                        // Example: gross 10000 with AmPodNarast 10200 is rejected when v_PnB is
                        // true. When v_PnB is false the check is skipped entirely.
                        FormStack.Stack.MainHandlers.SetStatusMessage("Wart.brutto < Amortyzacji podatk.narastającej");
                        return false;
                    }
                }
                ProcessKeys(true);
            }
            // This block first checks the mode and then overwrites dependent fields. The blocks
            // for book choice, method, rate and multiplier start from values consistent with the
            // mode whenever they run after it.
            if (tabIndex == EdittableAMNKaSTra_LiczUmAm.TabIndex + 1) //EdittableAMNKaSTra_LiczUmAm
            {
                // All derived assignments below sit inside the "B" test, so in other modes a U or
                // NN entry changes nothing.
                if (Strings.StrEquals(PAR_Tryb, "B"))
                {
                    // The mode field is trimmed and upper-cased here, but later code sometimes
                    // compares it untrimmed, such as the "NN" test in the charge formulas.
                    if (!Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "U")
                    && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "UA")
                    && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN")
                    && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                    {
                        // Example: " ua " passes because trimming and upper-casing give UA, while
                        // "X" or an empty entry fails.
                        FormStack.Stack.MainHandlers.SetStatusMessage("Wpisz U, UA lub NN");
                        Runtime.Focus(EdittableAMNKaSTra_LiczUmAm);
                        // Returning here leaves every forced value below unapplied, so an invalid
                        // mode cannot change RachBilPod, methods or rates.
                        return false;
                    }
                    // Only a status-line hint: a WNP asset recorded as U or NN is still accepted.
                    if (PAR_WNP
                    && (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "U")
                       || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN")))
                    {
                        // The hint is written only for a forward exit that is not Esc. It does not
                        // return, so the forced values below still apply.
                        if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            if (direction == true)
                            {
                                // Because there is no return after this hint, a later
                                // SetStatusMessage in the same call could replace it before the
                                // user sees it.
                                FormStack.Stack.MainHandlers.SetStatusMessage("Dla WNP powinno się też liczyć amortyzację");
                            }
                        }
                    }
                    // Modes U and NN have no separate tax book. They force the balance-sheet book
                    // ("B"), a factor of 1 and no investment relief.
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "U")
                    || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                    {
                        // Example: mode "u" with RachBilPod "O", WspSkupNskup 0.5 and relief 300
                        // ends with relief 0, RachBilPod "B" and WspSkupNskup 1.
                        tableAMNKaSTra.UlgaInwNarast = 0;
                    }
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "U")
                    || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                    {
                        // Forcing "B" also takes the later field blocks down their
                        // balance-sheet-only branches, which copy method, rate and multiplier from
                        // the balance-sheet side to the tax side.
                        tableAMNKaSTra.RachBilPod = "B";
                    }
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "U")
                    || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                    {
                        // A factor of 1 is the upper end of the 0 to 1 range checked in the
                        // WspSkupNskup block, so the forced value always passes that check.
                        tableAMNKaSTra.WspSkupNskup = 1;
                    }
                    // NN computes nothing. Both books are set to straight-line with statutory rate
                    // flags, zero rates, factor 1, both locked, no charge this month, and zero
                    // charges and corrections, so none of the later formulas can produce an
                    // amount.
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                    {
                        tableAMNKaSTra.MetodaBil = "L";
                    }
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                    {
                        tableAMNKaSTra.MetodaPod = "L";
                    }
                    // Mode U allows only L, S or K, so L is the default for the balance sheet.
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "U"))
                    {
                        tableAMNKaSTra.MetodaBil = "L";
                    }
                    // Setting both statutory-rate flags together with zero rates gives the rate
                    // blocks nothing to compare, since those blocks skip NN altogether.
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                    {
                        tableAMNKaSTra.StopaUstBil = true;
                    }
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                    {
                        tableAMNKaSTra.StopaUstPod = true;
                    }
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                    {
                        // With a zero rate, the L, LD and D charge formulas give 0 on their own,
                        // even apart from the NN test at their head.
                        tableAMNKaSTra.StopaBil = 0;
                    }
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                    {
                        tableAMNKaSTra.StopaPod = 0;
                    }
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                    {
                        // Multipliers of 1 are used instead of 0 because the multiplier defaults
                        // in the tax-method block fill in only a value that is still 0.
                        tableAMNKaSTra.WspPodwBil = 1;
                    }
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                    {
                        tableAMNKaSTra.WspPodwPod = 1;
                    }
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                    {
                        // Locking both books together also satisfies the BlokadaPod rule, which
                        // rejects only a locked balance-sheet book with an unlocked tax book.
                        tableAMNKaSTra.BlokadaBil = true;
                    }
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                    {
                        tableAMNKaSTra.BlokadaPod = true;
                    }
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                    {
                        // Both current-month flags are cleared together. The rule that a tax
                        // charge this month needs a balance-sheet charge this month can then never
                        // fail for NN.
                        VE_ODPIS_BIL_BMC.Tak_Nie_P = false;
                    }
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                    {
                        VE_ODPIS_POD_BMC.Tak_Nie_P = false;
                    }
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                    {
                        // The charges are zeroed here directly. The charge formulas in the
                        // tax-multiplier block run again for NN only if that field is left, and
                        // they also yield 0.
                        tableAMNKaSTra.OdpisBil = 0;
                    }
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                    {
                        tableAMNKaSTra.OdpisPod = 0;
                    }
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                    {
                        // The corrections are zeroed alongside the charges, matching the zeroing
                        // done for a fully written-off asset in the write-off block.
                        tableAMNKaSTra.AmBilKorRR = 0;
                    }
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                    {
                        tableAMNKaSTra.AmPodKorRR = 0;
                    }
                }
                ProcessKeys(true);
            }
            // Subsidy block. STrim on SySlownik means a dictionary name made only of spaces counts
            // as not configured, and the block then only calls ProcessKeys(true).
            if (tabIndex == this.EdittableAMNKaSTra_DotacNKUPNarast.TabIndex + 1) //EdittableAMNKaSTra_DotacNKUPNarast
            {
                // This check runs only when a subsidy dictionary is configured. In that case a
                // positive subsidy is required, no larger than gross.
                if (Strings.StrEquals(PAR_Tryb, "B")
                && !Strings.StrEquals(Strings.STrim(PAR_SyDotac.SySlownik), ""))
                {
                    // Example with gross 10000: a subsidy of 0 fails this test, 10000 passes both
                    // tests, and 10000.01 fails the next one.
                    if (tableAMNKaSTra.DotacNKUPNarast <= 0
                    && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                    {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Wpisz dofinansowanie");
                        Runtime.Focus(this.EdittableAMNKaSTra_DotacNKUPNarast);
                        return false;
                    }
                    // The upper limit is gross alone, not gross minus write-off. The tax charge
                    // formulas then deduct the subsidy from gross.
                    if (tableAMNKaSTra.DotacNKUPNarast > tableAMNKaSTra.WPBrutto
                    && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                    {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Dofinansowanie NKUP przekracza wartość brutto");
                        Runtime.Focus(this.EdittableAMNKaSTra_DotacNKUPNarast);
                        return false;
                    }
                    // A subsidy and the investment relief are mutually exclusive.
                    if (tableAMNKaSTra.DotacNKUPNarast > 0)
                    {
                        // This clear runs only inside the configured-dictionary branch. With no
                        // dictionary, a typed subsidy leaves relief as it is here.
                        tableAMNKaSTra.UlgaInwNarast = 0;
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.EdittableAMNKaSTra_RachBilPod.TabIndex + 1) //EdittableAMNKaSTra_RachBilPod
            {
                // Book choice: "B" is the balance-sheet book, "P" the tax book and "O" both. Other
                // blocks use these letters to decide which side copies to which.
                if (Strings.StrEquals(PAR_Tryb, "B"))
                {
                    // Accepted values are compared trimmed and upper-cased, so "o" passes here.
                    // Later tests often compare RachBilPod as stored, such as the relief clear
                    // just below.
                    if (!Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "B")
                    && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "P")
                    && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "O")
                    && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                    {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Wpisz B, P lub O");
                        Runtime.Focus(this.EdittableAMNKaSTra_RachBilPod);
                        return false;
                    }
                    // Investment relief is kept only when both books ("O") are used and the mode
                    // computes depreciation (not U, not NN).
                    if (Strings.StrEquals(PAR_Tryb, "B")
                    && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "U")
                    && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN")
                    && !Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O"))
                    {
                        // Example: mode UA with RachBilPod "B" clears relief, and UA with "O"
                        // keeps it. U and NN are left alone here because the mode block already
                        // zeroes relief for them.
                        tableAMNKaSTra.UlgaInwNarast = 0;
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.EdittableAMNKaSTra_UlgaInwNarast.TabIndex + 1) //EdittableAMNKaSTra_UlgaInwNarast
            {
                // The three relief checks below share the same entry conditions and differ only in
                // what they test: sign, size, or the need for both books.
                if (Strings.StrEquals(PAR_Tryb, "B"))
                {
                    // Relief is validated only when both books are used, the mode computes
                    // depreciation, there is no subsidy, vs_czytac_UlgeInw is set, and there is no
                    // prior write-off (or WprowBO is set). Relief may be entered with either sign,
                    // so the size test compares absolute values.
                    if (Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O")
                    && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "U")
                    && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN")
                    && tableAMNKaSTra.DotacNKUPNarast == 0
                    && vs_czytac_UlgeInw == true)
                    {
                        // When WprowBO is false, any positive write-off has already zeroed relief
                        // in the write-off block. These checks then apply only to an asset with no
                        // write-off.
                        if (tableAMNKaSTra.UmNarast == 0
                        || tableAMParAmorLink38.WprowBO)
                        {
                            // Sign is checked before size, so a negative entry gets the "less than
                            // 0" message even when its absolute value also exceeds gross.
                            if (tableAMNKaSTra.UlgaInwNarast < 0
                            && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                FormStack.Stack.MainHandlers.SetStatusMessage("Ulga inwestycyjna jest mniejsza od 0");
                                // Every relief rejection puts focus back on the relief field, even
                                // though the cause may lie in RachBilPod or the mode.
                                Runtime.Focus(this.EdittableAMNKaSTra_UlgaInwNarast);
                                return false;
                            }
                        }
                    }
                    if (Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O")
                    && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "U")
                    && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN")
                    && tableAMNKaSTra.DotacNKUPNarast == 0
                    && vs_czytac_UlgeInw == true)
                    {
                        if (tableAMNKaSTra.UmNarast == 0
                        || tableAMParAmorLink38.WprowBO)
                        {
                            // Example with gross 10000: relief 10000 passes and 10000.01 fails.
                            // Relief is compared with gross itself, not with gross minus
                            // write-off.
                            if (System.Math.Abs(tableAMNKaSTra.UlgaInwNarast) > System.Math.Abs(tableAMNKaSTra.WPBrutto)
                            && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                FormStack.Stack.MainHandlers.SetStatusMessage("Ulga inwestycyjna jest większa od wartości brutto");
                                Runtime.Focus(this.EdittableAMNKaSTra_UlgaInwNarast);
                                return false;
                            }
                        }
                    }
                    // Any non-zero relief outside "O" is rejected under the same conditions.
                    if (!Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "U")
                    && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN")
                    && tableAMNKaSTra.DotacNKUPNarast == 0
                    && vs_czytac_UlgeInw == true)
                    {
                        // Example: RachBilPod "B", mode UA, no subsidy and relief 200 are rejected
                        // with a request to choose both books. With a prior write-off and WprowBO
                        // false the check is skipped.
                        if (tableAMNKaSTra.UmNarast == 0
                        || tableAMParAmorLink38.WprowBO)
                        {
                            if (tableAMNKaSTra.UlgaInwNarast != 0
                            && !Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O")
                            && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                FormStack.Stack.MainHandlers.SetStatusMessage("Aby wprowadzić ulgę inwestycyjną należy wybrać oba rachunki amortyzacji");
                                Runtime.Focus(this.EdittableAMNKaSTra_UlgaInwNarast);
                                return false;
                            }
                        }
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.EdittableAMNKaSTra_WspSkupNskup.TabIndex + 1) // EdittableAMNKaSTra_WspSkupNskup
            {
                // This factor is forced to 1 for modes U and NN in the mode block, so in practice
                // it is edited only for the other modes.
                if (Strings.StrEquals(PAR_Tryb, "B"))
                {
                    // The factor must lie in the closed range 0 to 1. For example, 0 and 1 pass,
                    // and 1.01 fails.
                    if (tableAMNKaSTra.WspSkupNskup < 0 || tableAMNKaSTra.WspSkupNskup > 1)
                    {
                        // Esc is tested inside the range test, so an out-of-range factor stays on
                        // the record when the user escapes.
                        if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Wskaźnik musi być większy równy 0 i mniejszy równy 1");
                            Runtime.Focus(this.EdittableAMNKaSTra_WspSkupNskup);
                            return false;
                        }
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.EditVE_WAR_ULEPSZ_S_Kwota.TabIndex + 1) // EditVE_WAR_ULEPSZ_S_Kwota
            {
                // Improvement block. Its checks read the separate VE_WAR_ULEPSZ value, not a field
                // of tableAMNKaSTra.
                if (Strings.StrEquals(PAR_Tryb, "B"))
                {
                    // For WNP assets no improvement check is made, and the block only calls
                    // ProcessKeys(true).
                    if (!PAR_WNP)
                    {
                        // Only negative values fail the first test. Zero goes on to the size test,
                        // which exempts it.
                        if (VE_WAR_ULEPSZ.S_Kwota < 0
                        && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Wartość ulepszenia nie może być mniejsza od 0");
                            Runtime.Focus(this.EditVE_WAR_ULEPSZ_S_Kwota);
                            return false;
                        }
                        // An improvement value may not exceed the net value, gross minus
                        // write-off. Example: gross 10000 and write-off 4000 allow at most 6000.
                        // Zero is always allowed.
                        if (VE_WAR_ULEPSZ.S_Kwota != 0
                        && System.Math.Abs(VE_WAR_ULEPSZ.S_Kwota) > System.Math.Abs(tableAMNKaSTra.WPBrutto) - System.Math.Abs(tableAMNKaSTra.UmNarast)
                        && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            // Absolute values are used on every side. Example: gross 10000 and
                            // write-off -4000 still give a limit of 6000.
                            FormStack.Stack.MainHandlers.SetStatusMessage("Wartość ulepszenia większa od wartości netto przychodu");
                            Runtime.Focus(this.EditVE_WAR_ULEPSZ_S_Kwota);
                            return false;
                        }
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.EdittableAMNKaSTra_MetodaBil.TabIndex + 1) // EdittableAMNKaSTra_MetodaBil
            {
                // WNP assets skip all method rules, because the WNP charges at the end of the
                // tax-multiplier block divide by a month count and do not use the method.
                if (Strings.StrEquals(PAR_Tryb, "B")
                && !PAR_WNP)
                {
                    // With the tax book only, this block does nothing, and the balance-sheet
                    // method is instead copied from the tax method in the next block.
                    if (Strings.StrEquals(tableAMNKaSTra.RachBilPod, "B")
                    || Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O"))
                    {
                        if (!Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                        {
                            // Mode U forbids the degressive methods D and LD. Mode UA forbids LD,
                            // because LD applies only from the second year.
                            if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "B")
                            || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "O"))
                            {
                                if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "U"))
                                {
                                    // Example: mode U with method "ld" is rejected with the
                                    // degressive-method message before the allowed-list check
                                    // below is reached.
                                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil.ToUpper()), "D")
                                    || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil.ToUpper()), "LD"))
                                    {
                                        if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                        {
                                            FormStack.Stack.MainHandlers.SetStatusMessage("Metoda degresywna stosowana jest tylko do liczenia amortyzacji");
                                            Runtime.Focus(this.EdittableAMNKaSTra_MetodaBil);
                                            return false;
                                        }
                                    }
                                }
                                // D and LD never reach this test for U, because the check above
                                // has already returned for them. Anything else outside L, S and K,
                                // an empty method included, fails here.
                                if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "U")
                                && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil.ToUpper()), "L")
                                && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil.ToUpper()), "S")
                                && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil.ToUpper()), "K")
                                && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                {
                                    FormStack.Stack.MainHandlers.SetStatusMessage("Dopuszczalne wartości to L, S, K");
                                    Runtime.Focus(this.EdittableAMNKaSTra_MetodaBil);
                                    return false;
                                }
                                if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "UA"))
                                {
                                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil.ToUpper()), "LD")
                                    && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                    {
                                        // For UA, LD gets its own message first. The list check
                                        // below then rejects anything that is not L, D, S or K.
                                        FormStack.Stack.MainHandlers.SetStatusMessage("Metoda degresywna w fazie liniowej  stosowana jest w drugim roku liczenia amortyzacji");
                                        Runtime.Focus(this.EdittableAMNKaSTra_MetodaBil);
                                        return false;
                                    }
                                    if (!Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil.ToUpper()), "L")
                                    && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil.ToUpper()), "D")
                                    && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil.ToUpper()), "S")
                                    && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil.ToUpper()), "K")
                                    && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                    {
                                        FormStack.Stack.MainHandlers.SetStatusMessage("Dopuszczalne wartości to L, D, S, K");
                                        Runtime.Focus(this.EdittableAMNKaSTra_MetodaBil);
                                        return false;
                                    }
                                }
                            }
                        }
                        // With the balance-sheet book only, the tax method mirrors the
                        // balance-sheet one so that the tax formulas see the same method.
                        if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod), "B"))
                        {
                            // This copy sits outside the NN test. It also runs for NN, where the
                            // mode block has already set both methods to L.
                            tableAMNKaSTra.MetodaPod = tableAMNKaSTra.MetodaBil;
                        }
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.EdittableAMNKaSTra_MetodaPod.TabIndex + 1) // EdittableAMNKaSTra_MetodaPod
            {
                // As in the balance-sheet method block, WNP assets skip every check, default and
                // clearing step below.
                if (Strings.StrEquals(PAR_Tryb, "B")
                && !PAR_WNP)
                {
                    // RachBilPod is compared as stored here. The mirror copy further down uses the
                    // trimmed, upper-cased value.
                    if (Strings.StrEquals(tableAMNKaSTra.RachBilPod, "P")
                    || Strings.StrEquals(tableAMNKaSTra.RachBilPod, "O"))
                    {
                        // The tax method is checked against the allowed list only for mode UA. For
                        // other modes only the parameter switches and the method-dependent
                        // defaults below apply.
                        if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "UA"))
                        {
                            if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod.ToUpper()), "LD")
                            && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                FormStack.Stack.MainHandlers.SetStatusMessage("Metoda degresywna w fazie liniowej  stosowana jest w drugim roku liczenia amortyzacji");
                                Runtime.Focus(this.EdittableAMNKaSTra_MetodaPod);
                                return false;
                            }
                            if (!Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod.ToUpper()), "L")
                            && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod.ToUpper()), "D")
                            && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod.ToUpper()), "S")
                            && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod.ToUpper()), "K")
                            && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                FormStack.Stack.MainHandlers.SetStatusMessage("Dopuszczalne wartości to L, D, S, K");
                                Runtime.Focus(this.EdittableAMNKaSTra_MetodaPod);
                                return false;
                            }
                            // With both books in use, the two methods must match unless v_PnB is
                            // set.
                            if (!Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil.ToUpper()), Strings.STrim(tableAMNKaSTra.MetodaPod.ToUpper()))
                            && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "O")
                            && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)
                            && !v_PnB)
                            {
                                FormStack.Stack.MainHandlers.SetStatusMessage("Metody dla rachunku podatkowego i bilansowego muszą być zgodne");
                                Runtime.Focus(this.EdittableAMNKaSTra_MetodaPod);
                                return false;
                            }
                        }
                        // With the tax book only, the balance-sheet method mirrors the tax one.
                        if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "P"))
                        {
                            tableAMNKaSTra.MetodaBil = tableAMNKaSTra.MetodaPod;
                        }
                    }
                    // Parameter switches can forbid D or K in either book. Focus goes to the tax
                    // method field even when the offending value is on the balance-sheet side.
                    if (!tableAMParAmorLink38.MetodaDeg)
                    {
                        // Example: with MetodaDeg false, MetodaBil "d" is rejected even though the
                        // tax method is L, because both sides are trimmed and upper-cased before
                        // the comparison.
                        if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil.ToUpper()), "D")
                        || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod.ToUpper()), "D"))
                        {
                            if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                FormStack.Stack.MainHandlers.SetStatusMessage("Parametry nie pozwalają na użycie metody degresywnej");
                                Runtime.Focus(this.EdittableAMNKaSTra_MetodaPod);
                                return false;
                            }
                        }
                    }
                    // Same pattern for the individual method K under the MetodaInd switch. It runs
                    // after the degressive check, so D in one book and K in the other gives the
                    // degressive message first.
                    if (!tableAMParAmorLink38.MetodaInd)
                    {
                        if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil.ToUpper()), "K")
                        || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod.ToUpper()), "K"))
                        {
                            if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                FormStack.Stack.MainHandlers.SetStatusMessage("Parametry nie pozwalają na użycie metody indywidualnej");
                                Runtime.Focus(this.EdittableAMNKaSTra_MetodaPod);
                                return false;
                            }
                        }
                    }
                    // Default multipliers are filled in only when a multiplier is still 0 and the
                    // screen is not in modification mode, so an edited value is never overwritten.
                    // D takes the degressive default and every other method takes the linear one.
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil.ToUpper()), "D")
                    && !PAR_MODYFIKACJA
                    && tableAMNKaSTra.WspPodwBil == 0)
                    {
                        // Example: method D, WspPodwBil 0, not in modification mode: the
                        // multiplier takes WspPodwDeg from the table. A later pass finds it
                        // non-zero and leaves it, even if the method has since changed.
                        tableAMNKaSTra.WspPodwBil = tableStAmorLink198.WspPodwDeg.S_Wspolczynnik_podw_;
                    }
                    if (!Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil.ToUpper()), "D")
                    && !PAR_MODYFIKACJA
                    && tableAMNKaSTra.WspPodwBil == 0)
                    {
                        tableAMNKaSTra.WspPodwBil = tableStAmorLink198.WspPodwLin.S_Wspolczynnik_podw_;
                    }
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod.ToUpper()), "D")
                    && !PAR_MODYFIKACJA
                    && tableAMNKaSTra.WspPodwPod == 0)
                    {
                        tableAMNKaSTra.WspPodwPod = tableStAmorLink198.WspPodwDeg.S_Wspolczynnik_podw_;
                    }
                    if (!Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod.ToUpper()), "D")
                    && !PAR_MODYFIKACJA
                    && tableAMNKaSTra.WspPodwPod == 0)
                    {
                        // The tax multiplier follows the same rule on its own method, so the two
                        // books can receive different defaults when their methods differ.
                        tableAMNKaSTra.WspPodwPod = tableStAmorLink198.WspPodwLin.S_Wspolczynnik_podw_;
                    }
                    // Method S writes off the whole value at once, so there is no current-year
                    // correction.
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil.ToUpper()), "S"))
                    {
                        // This zeroing does not depend on direction or keyboard, so any exit from
                        // the tax-method field with method S clears the correction.
                        tableAMNKaSTra.AmBilKorRR = 0;
                    }
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod.ToUpper()), "S"))
                    {
                        tableAMNKaSTra.AmPodKorRR = 0;
                    }
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN")
                    || !vs_czytac_odpisBMC
                    && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "L")
                    | Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "L"))
                    {
                        VE_ODPIS_BIL_BMC.Tak_Nie_P = false;
                    }
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN")
                    || !vs_czytac_odpisBMC
                    && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "L")
                    | Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "L"))
                    {
                        VE_ODPIS_POD_BMC.Tak_Nie_P = false;
                    }
                }
                ProcessKeys(true);
            }
            // The balance-sheet rate block runs only for the balance-sheet book or both. With the
            // tax book only, StopaBil is instead copied from the tax rate in the next block.
            if (tabIndex == this.EdittableAMNKaSTra_StopaBil.TabIndex + 1) // EdittableAMNKaSTra_StopaBil
            {
                if (Strings.StrEquals(PAR_Tryb, "B")
                && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                {
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "B")
                    || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "O"))
                    {
                        // Outside WNP, a statutory rate must fall within the StopaOdd to StopaDoo
                        // range. In WNP the field is a month count and must equal IloMies. A rate
                        // flagged as non-statutory skips both checks.
                        if (!PAR_WNP
                        && !Numbers.IsInRange(tableAMNKaSTra.StopaBil, (tableStAmorLink198.StopaOdd._Odsetek), (tableStAmorLink198.StopaDoo._Odsetek))
                        && tableAMNKaSTra.StopaUstBil
                        && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Stopa % spoza przedziału ustalonego w Rozp.Min.Fin.");
                            Runtime.Focus(this.EdittableAMNKaSTra_StopaBil);
                            return false;
                        }
                        // Example: a WNP asset whose IloMies is 60 rejects a typed 48 while
                        // StopaUstBil is set. Clearing StopaUstBil lets 48 through.
                        if (PAR_WNP
                        && tableAMNKaSTra.StopaUstBil
                        && tableAMNKaSTra.StopaBil != tableAMRodzWNPLink209.IloMies
                        && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Ilość miesięcy umarzania niezgodna z Rozp.Min.Fin.");
                            Runtime.Focus(this.EdittableAMNKaSTra_StopaBil);
                            return false;
                        }
                        // With the balance-sheet book only, the tax rate follows the balance-sheet
                        // rate.
                        if (!Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN")
                        && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "B"))
                        {
                            tableAMNKaSTra.StopaPod = tableAMNKaSTra.StopaBil;
                        }
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.EdittableAMNKaSTra_StopaPod.TabIndex + 1) // EdittableAMNKaSTra_StopaPod
            {
                // Unlike the balance-sheet rate block, the NN test is nested inside the "B" test
                // here. The effect is the same: NN skips every rate rule.
                if (Strings.StrEquals(PAR_Tryb, "B"))
                {
                    if (!Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                    {
                        if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "P")
                        || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "O"))
                        {
                            if (!PAR_WNP
                            && !Numbers.IsInRange(tableAMNKaSTra.StopaPod, (tableStAmorLink198.StopaOdd._Odsetek), (tableStAmorLink198.StopaDoo._Odsetek))
                            && tableAMNKaSTra.StopaUstPod
                            && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                FormStack.Stack.MainHandlers.SetStatusMessage("Stopa % spoza przedziału ustalonego w Rozp.Min.Fin.");
                                Runtime.Focus(this.EdittableAMNKaSTra_StopaPod);
                                return false;
                            }
                            if (PAR_WNP
                            && tableAMNKaSTra.StopaUstPod
                            && tableAMNKaSTra.StopaPod != tableAMRodzWNPLink209.IloMies
                            && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                FormStack.Stack.MainHandlers.SetStatusMessage("Ilość miesięcy umarzania niezgodna z Rozp.Min.Fin.");
                                Runtime.Focus(this.EdittableAMNKaSTra_StopaPod);
                                return false;
                            }
                            // With both books in use, the balance-sheet rate (or month count in
                            // WNP) may not be lower than the tax one. For WNP this is checked for
                            // every book setting.
                            if (!PAR_WNP
                            && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "O")
                            && tableAMNKaSTra.StopaBil < tableAMNKaSTra.StopaPod
                            && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)
                            && !v_PnB)
                            {
                                // Example: RachBilPod "O", balance rate 10 and tax rate 14 are
                                // rejected unless v_PnB is set. 14 against 10 passes.
                                FormStack.Stack.MainHandlers.SetStatusMessage("Stopa % dla rach.bilans.nie może być mniejsza niż dla podatkowego");
                                Runtime.Focus(this.EdittableAMNKaSTra_StopaPod);
                                return false;
                            }
                            // Example: a WNP asset with 48 months on the balance-sheet side and 60
                            // on the tax side is rejected unless v_PnB is set.
                            if (PAR_WNP
                            && tableAMNKaSTra.StopaBil < tableAMNKaSTra.StopaPod
                            && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)
                            && !v_PnB)
                            {
                                FormStack.Stack.MainHandlers.SetStatusMessage("Ilość miesięcy umarzania dla rach.bilans.nie może być mniejsza niż dla podatkowego");
                                Runtime.Focus(this.EdittableAMNKaSTra_StopaPod);
                                return false;
                            }
                            // With the tax book only, the balance-sheet rate follows the tax rate.
                            if (!Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN")
                            && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "P"))
                            {
                                tableAMNKaSTra.StopaBil = tableAMNKaSTra.StopaPod;
                            }
                        }
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.EdittableAMNKaSTra_WspPodwBil.TabIndex + 1) // EdittableAMNKaSTra_WspPodwBil
            {
                // WNP assets skip the multiplier checks because their charge does not use a
                // multiplier. The WNP formulas divide value by months only.
                if (Strings.StrEquals(PAR_Tryb, "B")
                && !PAR_WNP
                && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                {
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "B")
                    || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "O"))
                    {
                        // A linear statutory multiplier must equal the table value or 1.
                        if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil.ToUpper()), "L")
                        && tableAMNKaSTra.StopaUstBil
                        && tableStAmorLink198.WspPodwLin.S_Wspolczynnik_podw_ != tableAMNKaSTra.WspPodwBil
                        && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "D")
                        && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "LD")
                        && tableAMNKaSTra.WspPodwBil != 1
                        && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Wsp.podwyższenia stopy niezgodny z Rozp.Min.Fin.");
                            Runtime.Focus(EdittableAMNKaSTra_WspPodwBil);
                            return false;
                        }
                        // If the table's degressive multiplier is 1, the object cannot use D, so
                        // only 1 is accepted.
                        if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil.ToUpper()), "D")
                        && tableStAmorLink198.WspPodwDeg.S_Wspolczynnik_podw_ == 1
                        && tableAMNKaSTra.WspPodwBil != 1
                        && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Dla tego obiektu nie można stosować metody degresywnej");
                            Runtime.Focus(this.EdittableAMNKaSTra_WspPodwBil);
                            return false;
                        }
                        // D accepts only the table multiplier or the special parameter
                        // WspPodwSpec.
                        if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil.ToUpper()), "D")
                        && tableAMNKaSTra.WspPodwBil != tableStAmorLink198.WspPodwDeg.S_Wspolczynnik_podw_
                        && tableAMNKaSTra.WspPodwBil != tableAMParAmorLink38.WspPodwSpec
                        && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            // The message names both accepted values, each passed through
                            // Language.Str with the "##.##" mask.
                            FormStack.Stack.MainHandlers.SetStatusMessage("Wsp.podw.stopy dla met.degresywnej powinien wynosić "
                                + Language.Str(tableStAmorLink198.WspPodwDeg.S_Wspolczynnik_podw_, "##.##")
                            + " lub " + Language.Str(tableAMParAmorLink38.WspPodwSpec, "##.##"));
                            Runtime.Focus(this.EdittableAMNKaSTra_WspPodwBil);
                            return false;
                        }
                        // A factor of 1 with D is accepted, with only a warning.
                        if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil.ToUpper()), "D")
                        && tableAMNKaSTra.WspPodwBil == 1
                        && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            // This line only sets the status text. There is no return, so the
                            // factor of 1 is kept and the mirror copy below still runs.
                            FormStack.Stack.MainHandlers.SetStatusMessage("Dla metody degresywnej powinno się stosować współczynnik >1");
                        }
                        // With the balance-sheet book only, the tax multiplier mirrors the
                        // balance-sheet one.
                        if (!Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN")
                        && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "B"))
                        {
                            tableAMNKaSTra.WspPodwPod = tableAMNKaSTra.WspPodwBil;
                        }
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.EdittableAMNKaSTra_WspPodwPod.TabIndex + 1) // EdittableAMNKaSTra_WspPodwPod
            {
                if (Strings.StrEquals(PAR_Tryb, "B"))
                {
                    // The WNP test wraps only the multiplier checks. The K task and the WNP charge
                    // assignments after it run without this test.
                    if (!PAR_WNP)
                    {
                        if (!Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                        {
                            if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "P")
                            || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "O"))
                            {
                                // Same linear rule as on the balance-sheet side. Example: table
                                // multiplier 1.4 with a statutory L tax rate accepts 1.4 or 1 and
                                // rejects 2.
                                if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod.ToUpper()), "L")
                                && tableAMNKaSTra.StopaUstPod
                                && tableStAmorLink198.WspPodwLin.S_Wspolczynnik_podw_ != tableAMNKaSTra.WspPodwPod
                                && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "D")
                                && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "LD")
                                && tableAMNKaSTra.WspPodwPod != 1
                                && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                {
                                    FormStack.Stack.MainHandlers.SetStatusMessage("Wsp.podwyższenia stopy niezgodny z Rozp.Min.Fin.");
                                    Runtime.Focus(this.EdittableAMNKaSTra_WspPodwPod);
                                    return false;
                                }
                                if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod.ToUpper()), "D")
                                && tableStAmorLink198.WspPodwDeg.S_Wspolczynnik_podw_ == 1
                                && tableAMNKaSTra.WspPodwPod != 1
                                && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                {
                                    FormStack.Stack.MainHandlers.SetStatusMessage("Dla tego obiektu nie można stosować metody degresywnej");
                                    Runtime.Focus(this.EdittableAMNKaSTra_WspPodwPod);
                                    return false;
                                }
                                // D on the tax side accepts the same two multipliers as on the
                                // balance-sheet side: the table value or WspPodwSpec.
                                if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod.ToUpper()), "D")
                                && tableAMNKaSTra.WspPodwPod != tableStAmorLink198.WspPodwDeg.S_Wspolczynnik_podw_
                                && tableAMNKaSTra.WspPodwPod != tableAMParAmorLink38.WspPodwSpec
                                && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                {
                                    FormStack.Stack.MainHandlers.SetStatusMessage("Wsp.podw.stopy dla met.degresywnej powinien wynosić "
                                        + Language.Str(tableStAmorLink198.WspPodwDeg.S_Wspolczynnik_podw_, "##.##")
                                    + " lub " + Language.Str(tableAMParAmorLink38.WspPodwSpec, "##.##"));
                                    Runtime.Focus(this.EdittableAMNKaSTra_WspPodwPod);
                                    return false;
                                }
                                if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod.ToUpper()), "D")
                                && tableAMNKaSTra.WspPodwPod == 1
                                && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                {
                                    FormStack.Stack.MainHandlers.SetStatusMessage("Dla metody degresywnej powinno się stosować współczynnik >1");
                                }
                                // With the tax book only, the balance-sheet multiplier mirrors the
                                // tax one.
                                if (!Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN")
                                && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "P"))
                                {
                                    tableAMNKaSTra.WspPodwBil = tableAMNKaSTra.WspPodwPod;
                                }
                            }
                        }
                        // The balance-sheet multiplier may not fall below the tax one, because the
                        // balance-sheet charge must never be smaller than the tax charge.
                        if (!Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN")
                        && tableAMNKaSTra.WspPodwBil < tableAMNKaSTra.WspPodwPod
                        && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)
                        && !v_PnB)
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Współczynnik podw.dla rach.bilans.nie może być mniejszy niż dla podatk.");
                            Runtime.Focus(this.EdittableAMNKaSTra_WspPodwPod);
                            return false;
                        }
                        // Compares effective rates, meaning rate times multiplier. Example:
                        // balance 10*1 = 10 against tax 7*2 = 14 is rejected, even though each
                        // factor on its own passes the separate checks above. v_PnB turns off this
                        // and the other cross-book ordering rules.
                        if (tableAMNKaSTra.StopaBil * tableAMNKaSTra.WspPodwBil < tableAMNKaSTra.StopaPod * tableAMNKaSTra.WspPodwPod
                        && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)
                        && !v_PnB)
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Stopa % faktyczna dla rach.bilans. nie może być mniejsza niż dla podatkowego");
                            Runtime.Focus(this.EdittableAMNKaSTra_WspPodwPod);
                            return false;
                        }
                    }
                    // Method K has no formula here. Its charges come from the Odpisy_ze_STAWKI_WAR
                    // task below, or they are typed into the charge fields.
                    if (!PAR_WNP
                    && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "K")
                    && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "K"))
                    {
                        // Monthly balance-sheet charge, divided by 100 * v_Ile_czynny. Example
                        // with v_Ile_czynny = 12, gross 12000, multiplier 1, rate 10: method L
                        // gives 12000*1*10/1200 = 100. Method D takes the larger of the declining
                        // amount and the plain straight-line amount. With 4000 already written off
                        // and multiplier 2: (8000*2*10)/1200 = 133.33 against 100, so 133.33.
                        // Method S charges the whole gross value at once. NN and any other method
                        // give 0.
                        tableAMNKaSTra.OdpisBil = (Strings.StrEquals(tableAMNKaSTra.LiczUmAm, "NN"))
                                                    ? 0
                                                    : Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "L")
                                                    ? Numbers.div((tableAMNKaSTra.WPBrutto * tableAMNKaSTra.WspPodwBil * tableAMNKaSTra.StopaBil), (100 * v_Ile_czynny))
                                                    : Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "D")
                                                    ? Numbers.Max(Numbers.div((tableAMNKaSTra.WPBrutto - tableAMNKaSTra.UmNarast) * tableAMNKaSTra.WspPodwBil * tableAMNKaSTra.StopaBil, (100 * v_Ile_czynny)), Numbers.div(tableAMNKaSTra.WPBrutto * tableAMNKaSTra.StopaBil, (100 * v_Ile_czynny)))
                                                    : Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "LD")
                                                    ? Numbers.div(tableAMNKaSTra.WPBrutto * tableAMNKaSTra.WspPodwBil * tableAMNKaSTra.StopaBil, (100 * v_Ile_czynny))
                                                    : Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "S")
                                                    ? tableAMNKaSTra.WPBrutto
                                                    : 0;
                    }
                    // The tax charge uses the same guard as the balance-sheet charge, so K on
                    // either side leaves both charges to the K task. The formulas run on every
                    // exit from this field, including a backward or mouse exit, and replace any
                    // charge typed earlier.
                    if (!PAR_WNP
                    && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "K")
                    && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "K"))
                    {
                        // Same formulas as the balance-sheet charge, but the tax book always works
                        // on gross minus DotacNKUPNarast. Example: 12000 gross, 2000 subsidy,
                        // method L, multiplier 1, rate 10, v_Ile_czynny 12 gives 10000*10/1200 =
                        // 83.33. Method S gives 10000.
                        tableAMNKaSTra.OdpisPod = (Strings.StrEquals(tableAMNKaSTra.LiczUmAm, "NN"))
                                                    ? 0
                                                    : Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "L")
                                                    ? Numbers.div((tableAMNKaSTra.WPBrutto - tableAMNKaSTra.DotacNKUPNarast) * tableAMNKaSTra.WspPodwPod * tableAMNKaSTra.StopaPod, (100 * v_Ile_czynny))
                                                    : Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "D")
                                                    ? Numbers.Max(Numbers.div((tableAMNKaSTra.WPBrutto - tableAMNKaSTra.DotacNKUPNarast - tableAMNKaSTra.UmNarast) * tableAMNKaSTra.WspPodwPod * tableAMNKaSTra.StopaPod, (100 * v_Ile_czynny)), Numbers.div((tableAMNKaSTra.WPBrutto - tableAMNKaSTra.DotacNKUPNarast) * tableAMNKaSTra.StopaPod, (100 * v_Ile_czynny)))
                                                    : Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "LD")
                                                    ? Numbers.div((tableAMNKaSTra.WPBrutto - tableAMNKaSTra.DotacNKUPNarast) * tableAMNKaSTra.WspPodwPod * tableAMNKaSTra.StopaPod, (100 * v_Ile_czynny))
                                                    : Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "S")
                                                    ? (tableAMNKaSTra.WPBrutto - tableAMNKaSTra.DotacNKUPNarast)
                                                    : 0;
                    }
                    if (!PAR_WNP)
                    {
                        // K on either side starts the task, and in that case neither formula above
                        // has run.
                        if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "K")
                        || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "K"))
                        {
                            // The K-method task only starts on a keyboard exit, so mouse
                            // navigation leaves both charges as they were.
                            if (keyboard == true)
                            {
                                TaskOdpisy_ze_STAWKI_WAR = Odpisy_ze_STAWKI_WAR.Provide(this);
                                TaskOdpisy_ze_STAWKI_WAR.Run();
                                // After the task, control returns here and continues to the WNP
                                // tests below, which are false in this branch, so the charges stay
                                // as the task left them.
                                ProcessKeys(true);
                            }
                        }
                    }
                    // In WNP mode the rate fields hold a number of months, checked against
                    // IloMies, so the charge is value / months. Example: 6000 over 60 months gives
                    // 100 a month.
                    if (PAR_WNP)
                    {
                        // Both WNP assignments follow the formula blocks, which skip WNP. For a
                        // WNP asset they are therefore the only charge values set in this block.
                        tableAMNKaSTra.OdpisBil = Numbers.div(tableAMNKaSTra.WPBrutto, tableAMNKaSTra.StopaBil);
                    }
                    // The tax charge for WNP also deducts the non-deductible subsidy. Example:
                    // (6000 - 1000) / 50 = 100.
                    if (PAR_WNP)
                    {
                        // The tax month count comes from StopaPod, which the rate block ties to
                        // IloMies when StopaUstPod is set.
                        tableAMNKaSTra.OdpisPod = Numbers.div(tableAMNKaSTra.WPBrutto - tableAMNKaSTra.DotacNKUPNarast, tableAMNKaSTra.StopaPod);
                    }
                }
                ProcessKeys(true);
            }
            // This block never rejects, so it has no Esc test. Example: method K with RachBilPod
            // "B" and a typed balance-sheet charge of 250 sets the tax charge to 250.
            if (tabIndex == this.EdittableAMNKaSTra_OdpisBil.TabIndex + 1) // EdittableAMNKaSTra_OdpisBil
            {
                // For method K with the balance-sheet book only, the tax charge copies the typed
                // balance-sheet charge.
                if (Strings.StrEquals(PAR_Tryb, "B")
                && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "K")
                        && Strings.StrEquals(tableAMNKaSTra.RachBilPod, "B")
                        && !PAR_WNP)
                {
                    // RachBilPod and PAR_Tryb are compared as stored here, so a book value kept as
                    // lowercase "b" does not take this copy.
                    tableAMNKaSTra.OdpisPod = tableAMNKaSTra.OdpisBil;
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.EdittableAMNKaSTra_OdpisPod.TabIndex + 1) // EdittableAMNKaSTra_OdpisPod
            {
                // The copy and the ordering check below apply only in mode "B". In other modes
                // leaving the tax charge just calls ProcessKeys(true).
                if (Strings.StrEquals(PAR_Tryb, "B"))
                {
                    // For method K with the tax book only, the balance-sheet charge copies the tax
                    // charge before the ordering check below.
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "K")
                           && Strings.StrEquals(tableAMNKaSTra.RachBilPod, "P")
                           && !PAR_WNP)
                    {
                        tableAMNKaSTra.OdpisBil = tableAMNKaSTra.OdpisPod;
                    }
                    // Final guard on the two charges, whichever way they were produced: formula, K
                    // task, or typed in. The balance-sheet charge must be at least the tax charge
                    // unless v_PnB is set.
                    if (tableAMNKaSTra.OdpisBil < tableAMNKaSTra.OdpisPod
                    && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)
                    && !v_PnB)
                    {
                        // Example: a balance-sheet charge of 80 with a tax charge of 100 is
                        // rejected, while 100 against 100 passes.
                        FormStack.Stack.MainHandlers.SetStatusMessage("Odpis bilansowy < odpis podatkowy. Ustal odpisy ponownie");
                        Runtime.Focus(this.EdittableAMNKaSTra_OdpisPod);
                        // Focus returns to the tax charge field, even when it is the balance-sheet
                        // charge that needs changing.
                        return false;
                    }
                }
                ProcessKeys(true);
            }
            // This block does not test PAR_Tryb, so the flag is set in every mode.
            if (tabIndex == this.EdittableAMNKaSTra_AmPodKorRR.TabIndex + 1) // EdittableAMNKaSTra_AmPodKorRR
            {
                // Set only on a keyboard exit from the last correction field.
                if (keyboard)
                {
                    // The flag is only ever set to true in this method, never cleared. A mouse
                    // exit leaves it as it was.
                    VE_P2_OK.Tak_Nie_P = true;
                }
                ProcessKeys(true);
            }
            // The following blocks mirror flags between the books when only one book is used: "B"
            // copies balance-sheet to tax, and "P" copies tax to balance-sheet.
            if (tabIndex == CheckBoxtableAMNKaSTra_StopaUstBil.TabIndex + 1) // CheckBoxtableAMNKaSTra_StopaUstBil
            {
                // Example: RachBilPod "b " counts as "B" after trimming and upper-casing, so
                // StopaUstPod takes the StopaUstBil value. With "O" each book keeps its own flag.
                if (Strings.StrEquals(PAR_Tryb, "B")
                && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN")
                && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "B"))
                {
                    tableAMNKaSTra.StopaUstPod = tableAMNKaSTra.StopaUstBil;
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.CheckBoxtableAMNKaSTra_StopaUstPod.TabIndex + 1) // CheckBoxtableAMNKaSTra_StopaUstPod
            {
                // The tax-side flag copies back to the balance-sheet side only with the tax book
                // alone. With "O" each flag keeps its own value.
                if (Strings.StrEquals(PAR_Tryb, "B")
                && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN")
                && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "P"))
                {
                    tableAMNKaSTra.StopaUstBil = tableAMNKaSTra.StopaUstPod;
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.CheckBoxtableAMNKaSTra_BlokadaBil.TabIndex + 1) // CheckBoxtableAMNKaSTra_BlokadaBil
            {
                // Same mirroring rule for the lock flags. With "B" the tax lock always follows the
                // balance-sheet lock, so the lock rule in the next block cannot fail.
                if (Strings.StrEquals(PAR_Tryb, "B")
                && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN")
                && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "B"))
                {
                    tableAMNKaSTra.BlokadaPod = tableAMNKaSTra.BlokadaBil;
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.CheckBoxtableAMNKaSTra_BlokadaPod.TabIndex + 1) // CheckBoxtableAMNKaSTra_BlokadaPod
            {
                if (Strings.StrEquals(PAR_Tryb, "B"))
                {
                    // The copy runs before the lock rule, so with RachBilPod "P" both locks are
                    // equal and the rule below passes.
                    if (!Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN")
                    && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "P"))
                    {
                        tableAMNKaSTra.BlokadaBil = tableAMNKaSTra.BlokadaPod;
                    }
                    // Blocking the balance-sheet book while the tax book is still computed is
                    // rejected unless v_PnB is set.
                    if (tableAMNKaSTra.BlokadaBil == true
                    && tableAMNKaSTra.BlokadaPod == false
                    && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)
                    && !v_PnB)
                    {
                        // Example: BlokadaBil true with BlokadaPod false is rejected. Both true or
                        // both false pass, as does BlokadaBil false with BlokadaPod true.
                        FormStack.Stack.MainHandlers.SetStatusMessage("Nie można blokować liczenia odpisów bilans. gdy liczymy odpisy podatk.");
                        Runtime.Focus(this.CheckBoxtableAMNKaSTra_BlokadaPod);
                        return false;
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P.TabIndex + 1) // CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P
            {
                if (Strings.StrEquals(PAR_Tryb, "B")
                && !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                {
                    if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "B")
                    || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "O"))
                    {
                        // && binds tighter than ||, so the copy is skipped only when MetodaBil is
                        // L and vs_czytac_odpisBMC is false. Any other method always allows it.
                        if (vs_czytac_odpisBMC == true
                        && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "L")
                        || !Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "L"))
                        {
                            if (!Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN")
                            && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "B"))
                            {
                                // With "B" the tax current-month flag follows the balance-sheet
                                // one, so the tax-side rule in the next block passes for a single
                                // balance-sheet book.
                                VE_ODPIS_POD_BMC.Tak_Nie_P = VE_ODPIS_BIL_BMC.Tak_Nie_P;
                            }
                        }
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P.TabIndex + 1) // CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P
            {
                if (Strings.StrEquals(PAR_Tryb, "B"))
                {
                    if (!Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN"))
                    {
                        if (Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "P")
                        || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "O"))
                        {
                            // This tax-side test compares MetodaPod untrimmed, unlike the
                            // balance-sheet test, which trims MetodaBil.
                            if (vs_czytac_odpisBMC == true
                            && Strings.StrEquals(tableAMNKaSTra.MetodaPod, "L")
                            || !Strings.StrEquals(tableAMNKaSTra.MetodaPod, "L"))
                            {
                                if (!Strings.StrEquals(Strings.STrim(tableAMNKaSTra.LiczUmAm.ToUpper()), "NN")
                                && Strings.StrEquals(Strings.STrim(tableAMNKaSTra.RachBilPod.ToUpper()), "P"))
                                {
                                    VE_ODPIS_BIL_BMC.Tak_Nie_P = VE_ODPIS_POD_BMC.Tak_Nie_P;
                                }
                            }
                        }
                    }
                    // A current-month tax charge requires a current-month balance-sheet charge
                    // unless v_PnB is set.
                    if (VE_ODPIS_BIL_BMC.Tak_Nie_P == false
                    && VE_ODPIS_POD_BMC.Tak_Nie_P == true
                    && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)
                    && !v_PnB)
                    {
                        // Example: no balance-sheet charge this month with a tax charge this month
                        // is rejected unless v_PnB is set. All other combinations pass.
                        FormStack.Stack.MainHandlers.SetStatusMessage("Nie można dokonywać odpisu w bieżącym mies.dla rach.podatk., bez odpisu dla rach.bilans.");
                        Runtime.Focus(this.CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P);
                        return false;
                    }
                    // A blocked book, or one with no charge this month, keeps no current-year
                    // correction.
                    if (tableAMNKaSTra.BlokadaBil == true
                    || VE_ODPIS_BIL_BMC.Tak_Nie_P == false)
                    {
                        // Example: BlokadaBil false but VE_ODPIS_BIL_BMC false still zeroes
                        // AmBilKorRR, and each book is judged only on its own lock and flag.
                        tableAMNKaSTra.AmBilKorRR = 0;
                    }
                    if (tableAMNKaSTra.BlokadaPod == true
                    || VE_ODPIS_POD_BMC.Tak_Nie_P == false)
                    {
                        tableAMNKaSTra.AmPodKorRR = 0;
                    }
                }
                ProcessKeys(true);
            }
            // Leaving the last control commits the row. Focus returns to the row-start control and
            // the next row loads. If there is no next row, the screen closes.
            if (tabIndex == this.recordFinalizeControl.TabIndex)
            {
                // A control that is not visible cannot take focus in Windows Forms, so
                // recordInitControl is shown before focus is moved.
                recordInitControl.Visible = true;
                executionControl.CurrentControl = recordInitControl;
                // With the form itself as the starting control and forward, tabStopOnly, nested
                // and wrap all true, this selects the first tab-stop control inside the form in
                // tab order.
                this.SelectNextControl(this, true, true, true, true);
                // The row index passed is CurrentDataRow + 1, so from row 4 it asks for row 5.
                if (!RowLoadData(executionControl.CurrentDataRow + 1))
                {
                    Terminate();
                }
            }
            // True is also returned when tabIndex matches no block, so moving to a control that
            // has no rules is never blocked.
            return true;
        }

    }

}
