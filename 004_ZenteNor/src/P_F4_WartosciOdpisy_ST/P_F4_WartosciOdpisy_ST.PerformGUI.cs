/*
 * Validates and derives fields of the tableDokOper_KOP record on an entry form each time focus
 * leaves one of its edit controls or check boxes. PerformGUI receives the tab index being entered,
 * and each block handles the control whose TabIndex is one lower. Most blocks check that control's
 * value against the PAR_ flags and the linked records tableAMNKaSTraLink422,
 * tableAMNKaSTraLink442, tableAMParAmorLink48 and tableStAmorLink273, then fill in dependent
 * fields. A failed check on forward movement sets a status message, usually moves focus back and
 * returns false; warnings only open the IPlusiKomunikat_Plus_zabezp_ program or set a status line.
 * Many values are copied between Bil and Pod field pairs according to RachBilPod and v_PnB, so the
 * order in which controls are left decides which value wins.
 */
namespace ZenteNor.P_F4_WartosciOdpisy_ST
{
	using KMPRuntime.Lang;
	using System;
	using RalsaDex;

    public partial class P_F4_WartosciOdpisy_ST: System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_F4_WartosciOdpisy_ST
    {

        /// <summary>
        /// Returns false when a check rejects the value just left and true otherwise. direction
        /// gates the hard checks, and keyboard gates sub-program runs and pop-ups, which need
        /// direction as well in most places. Nearly every check is skipped when Keyboard.GetLastKey
        /// reports KeyEsc, so escaping never gets stuck on an invalid field. The blocks are
        /// separate if statements tested in order, not an else-if chain, and a block that matches
        /// runs to its end unless a check returns.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            // Leaving EditvParking only processes pending keys; nothing is checked or derived.
            if (tabIndex == this.EditvParking.TabIndex + 1)
            {
                ProcessKeys(true);
            }
            // WPBrutto block. As in most blocks below, all checks apply only when
            // PAR_Inny_dokument trims to empty; with any other text the block just calls
            // ProcessKeys. The checks go from sign rules to comparisons with the linked record
            // totals, and the first failing one returns.
            if (tabIndex == this.EdittableDokOper_KOP_WPBrutto.TabIndex + 1)
            {
                if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), ""))
                {
                    // With PAR_Przychod and PAR_Calkowity both set, a negative WPBrutto is
                    // rejected, and zero is rejected unless vs_Brutto0 allows it. Example:
                    // WPBrutto 0 with vs_Brutto0 false fails; the same 0 with vs_Brutto0 true
                    // passes.
                    if (PAR_Przychod)
                        if (this.tableDokOper_KOP.WPBrutto < 0 || (this.tableDokOper_KOP.WPBrutto == 0 && !vs_Brutto0))
                            if (PAR_Calkowity && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                if (direction)
                                {
                                    // Each rejection in this method follows this pattern: status
                                    // line set through the form stack's MainHandlers,
                                    // Runtime.Focus on the control being validated, and a return
                                    // before ProcessKeys, so no later check of the block is
                                    // evaluated.
                                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Wprowadź wartość brutto");
                                    Runtime.Focus(this.EdittableDokOper_KOP_WPBrutto);
                                    return false;
                                }
                    // In the other flag combinations, PAR_Przychod without PAR_Calkowity or
                    // PAR_Przychod off, only an exact zero without vs_Brutto0 is rejected here;
                    // negative values for those cases are handled by the checks that follow.
                    if ((PAR_Przychod && !PAR_Calkowity) || !PAR_Przychod)
                        if (this.tableDokOper_KOP.WPBrutto == 0 && !vs_Brutto0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Wprowadź wartość brutto");
                                Runtime.Focus(this.EdittableDokOper_KOP_WPBrutto);
                                return false;
                            }
                    // A negative WPBrutto for PAR_Przychod without PAR_Calkowity may not exceed
                    // PAR_SUMA_Brutto.S_Kwota in magnitude; the inline conditional is an absolute
                    // value. Example: S_Kwota 5,000 with WPBrutto -6,000 compares 5,000 < 6,000
                    // and fails, while -4,000 passes.
                    if (PAR_Przychod && !PAR_Calkowity && this.tableDokOper_KOP.WPBrutto < 0)
                        if (PAR_SUMA_Brutto.S_Kwota < (this.tableDokOper_KOP.WPBrutto < 0 ? -this.tableDokOper_KOP.WPBrutto : this.tableDokOper_KOP.WPBrutto) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Wartość ujemna dokumentu przekracza wartość początkową obiektu");
                                Runtime.Focus(this.EdittableDokOper_KOP_WPBrutto);
                                return false;
                            }
                    // With both flags off, a WPBrutto equal to or above the tableAMNKaSTraLink422
                    // WPBrutto is rejected, but only when v_KASTRA_M_C_WPR_ is set, and not when
                    // both values are zero and vs_Brutto0 allows zeros. Example: 10,000 against
                    // 10,000 fails, 9,999 passes.
                    if (!PAR_Przychod && !PAR_Calkowity && this.tableDokOper_KOP.WPBrutto >= this.tableAMNKaSTraLink422.WPBrutto)
                        if (!(this.tableDokOper_KOP.WPBrutto == 0 && this.tableAMNKaSTraLink422.WPBrutto == 0 && vs_Brutto0))
                            if (this.v_KASTRA_M_C_WPR_ && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                if (direction)
                                {
                                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Wartość początkowa rozchodu częściowego>=wartość obiektu. To nie jest rozch. częściowy");
                                    Runtime.Focus(this.EdittableDokOper_KOP_WPBrutto);
                                    return false;
                                }
                    // With PAR_Przychod off, any negative WPBrutto fails and zero fails unless
                    // vs_Brutto0 is set, whatever PAR_Calkowity holds.
                    if (!PAR_Przychod)
                        if (this.tableDokOper_KOP.WPBrutto < 0 || (this.tableDokOper_KOP.WPBrutto == 0 && !vs_Brutto0))
                            if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                if (direction)
                                {
                                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Wartość początkowa <=0");
                                    Runtime.Focus(this.EdittableDokOper_KOP_WPBrutto);
                                    return false;
                                }
                    // Both dates are day 01 of a month and year, built as text and parsed with
                    // DD.MM.YYYY, so the comparison is month against month. When the
                    // PAR_M_c_Wpr/PAR_Rok_Wpr month is later than PAR_M_c_dot_/PAR_Rok_dot_,
                    // PAR_Przychod off with PAR_Calkowity on requires WPBrutto to equal the
                    // tableAMNKaSTraLink442 WPBrutto, and only when v_KASTRA_M_C_DOT_ is set.
                    if (Language.DVal(("01." + Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + "." + Language.Str(PAR_Rok_Wpr.Rok, "#4")), "DD.MM.YYYY") > Language.DVal(("01." + Language.Str(PAR_M_c_dot_.Miesiac, "#2") + "." + Language.Str(PAR_Rok_dot_.Rok, "#4")), "DD.MM.YYYY") && !PAR_Przychod && PAR_Calkowity && this.tableDokOper_KOP.WPBrutto != this.tableAMNKaSTraLink442.WPBrutto && this.v_KASTRA_M_C_DOT_ && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Wart.początk.rozchodu inna niż wart.początk.obiektu w miesiącu którego dotyczy.");
                            Runtime.Focus(this.EdittableDokOper_KOP_WPBrutto);
                            return false;
                        }
                    // Same month comparison with >= for both flags off: WPBrutto may not reach the
                    // tableAMNKaSTraLink442 WPBrutto while v_KASTRA_M_C_DOT_ is set. It parallels
                    // the tableAMNKaSTraLink422 check above, which is gated by v_KASTRA_M_C_WPR_
                    // instead, and keeps the same both-zero exception under vs_Brutto0.
                    if (Language.DVal(("01." + Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + "." + Language.Str(PAR_Rok_Wpr.Rok, "#4")), "DD.MM.YYYY") >= Language.DVal(("01." + Language.Str(PAR_M_c_dot_.Miesiac, "#2") + "." + Language.Str(PAR_Rok_dot_.Rok, "#4")), "DD.MM.YYYY") && !PAR_Przychod && !PAR_Calkowity && this.v_KASTRA_M_C_DOT_ && this.tableAMNKaSTraLink442.WPBrutto <= this.tableDokOper_KOP.WPBrutto)
                        if (!(this.tableAMNKaSTraLink442.WPBrutto == 0 && this.tableDokOper_KOP.WPBrutto == 0 && vs_Brutto0))
                            if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                if (direction)
                                {
                                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Wart.początk. rozch.częśc.>=wart.początk. obiektu w mies.którego dotyczy");
                                    Runtime.Focus(this.EdittableDokOper_KOP_WPBrutto);
                                    return false;
                                }
                    // S_CZ_SKLADOWE is provided fresh and run only on forward keyboard passes; the
                    // next two checks then read v_S_Ile_cz_skl_ and v_S_Wart_brutt_czskl.Cena.
                    // ProcessKeys follows each sub-program run in this method, as it follows each
                    // block.
                    if (direction)
                        if (keyboard)
                        {
                            this.TaskS_CZ_SKLADOWE = S_CZ_SKLADOWE.Provide(this);
                            this.TaskS_CZ_SKLADOWE.Run();
                            ProcessKeys(true);
                        }
                    // When v_S_Ile_cz_skl_ is positive and v_S_Wart_brutt_czskl.Cena differs from
                    // WPBrutto, a keyboard pass first opens a pop-up whose text includes that sum
                    // formatted with #########.## and trimmed.
                    if (this.v_S_Ile_cz_skl_ > 0 && this.v_S_Wart_brutt_czskl.Cena != this.tableDokOper_KOP.WPBrutto && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            if (keyboard)
                            {
                                this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                                this.ProgPlusiKomunikat_Plus_zabezp_.Run(("Suma wartości brutto części skład.&równa " + Strings.STrim(Language.Str(this.v_S_Wart_brutt_czskl.Cena, "#########.##")) + "&jest niezgodna z wprowadzoną wartością"));
                                ProcessKeys(true);
                            }
                        }
                    // The same mismatch then blocks the field even without keyboard, clearing the
                    // status line instead of writing a message, so the pop-up above only explains
                    // what this check enforces. Example: Cena 9,800 against WPBrutto 10,000
                    // returns false here unless the last key was KeyEsc.
                    if (this.v_S_Ile_cz_skl_ > 0 && this.v_S_Wart_brutt_czskl.Cena != this.tableDokOper_KOP.WPBrutto && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
                            Runtime.Focus(this.EdittableDokOper_KOP_WPBrutto);
                            return false;
                        }
                    // With PAR_Przychod and PAR_Calkowity, a WPBrutto below
                    // tableAMParAmorLink48.Granica_WP only opens a pop-up quoting the limit
                    // formatted with 5.2; the value is accepted.
                    if (PAR_Przychod && PAR_Calkowity && this.tableDokOper_KOP.WPBrutto < this.tableAMParAmorLink48.Granica_WP && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            if (keyboard)
                            {
                                this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                                this.ProgPlusiKomunikat_Plus_zabezp_.Run(("Wartość brutto jest mniejsza&niż" + Language.Str(this.tableAMParAmorLink48.Granica_WP, "5.2") + ". Można ten obiekt&ewidencjonować w innym urządzeniu."));
                                ProcessKeys(true);
                            }
                        }
                    // With both flags off, UlgaInw is recomputed in proportion: WPBrutto ×
                    // UlgaInwNarast / WPBrutto of tableAMNKaSTraLink442. Example: 2,500 against
                    // 10,000 with 1,200 accumulated gives 2,500 × 1,200 / 10,000 = 300. This
                    // overwrites any UlgaInw typed earlier, and the UlgaInw block later compares
                    // against the same proportion.
                    if (!PAR_Przychod && !PAR_Calkowity)
                        this.tableDokOper_KOP.UlgaInw = Numbers.div((this.tableDokOper_KOP.WPBrutto * this.tableAMNKaSTraLink442.UlgaInwNarast), this.tableAMNKaSTraLink442.WPBrutto);
                }
                // ProcessKeys(true) closes every matched block, also when PAR_Inny_dokument skips
                // the checks; only a rejection returns before it.
                ProcessKeys(true);
            }
            // UmPrzych block: may derive UmPrzych first, checks its sign and size against WPBrutto
            // and the linked record totals, then adjusts dependent fields and runs _2b_c.
            if (tabIndex == this.EdittableDokOper_KOP_UmPrzych.TabIndex + 1)
            {
                if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), ""))
                {
                    // With both flags off and a tableAMNKaSTraLink422 record whose UmNarast equals
                    // its WPBrutto, UmPrzych is set before checking to WPBrutto × UmNarast /
                    // WPBrutto of tableAMNKaSTraLink442. Example: WPBrutto 3,000 with 12,000 and
                    // 12,000 on tableAMNKaSTraLink442 gives 3,000.
                    if (!PAR_Przychod && !PAR_Calkowity && this.tableAMNKaSTraLink422.WPBrutto == this.tableAMNKaSTraLink422.UmNarast)
                        this.tableDokOper_KOP.UmPrzych = Numbers.div((this.tableDokOper_KOP.WPBrutto * this.tableAMNKaSTraLink442.UmNarast), this.tableAMNKaSTraLink442.WPBrutto);
                    // Negative UmPrzych is rejected when PAR_Calkowity is on or both flags are
                    // off; PAR_Przychod without PAR_Calkowity has its own sign rules below that
                    // follow the sign of WPBrutto.
                    if ((PAR_Calkowity) || ((!PAR_Calkowity) && (!PAR_Przychod)))
                        if (this.tableDokOper_KOP.UmPrzych < 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Umorzenie dotychczasowe jest mniejsze od 0?");
                                Runtime.Focus(this.EdittableDokOper_KOP_UmPrzych);
                                return false;
                            }
                    // UmPrzych above WPBrutto is rejected when the two flags are both on or both
                    // off. Example: WPBrutto 8,000 with UmPrzych 8,001 fails; equal values pass.
                    if ((PAR_Calkowity && PAR_Przychod) || ((!PAR_Calkowity) && (!PAR_Przychod)))
                        if (this.tableDokOper_KOP.UmPrzych > this.tableDokOper_KOP.WPBrutto && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Umorzenie dotychczasowe przekracza wartość brutto");
                                Runtime.Focus(this.EdittableDokOper_KOP_UmPrzych);
                                return false;
                            }
                    // For PAR_Przychod without PAR_Calkowity, UmPrzych must carry the sign of
                    // WPBrutto: a positive WPBrutto rejects a negative UmPrzych and the next check
                    // rejects the opposite. A zero WPBrutto allows either sign, leaving only the
                    // magnitude check after them.
                    if (PAR_Przychod && this.tableDokOper_KOP.WPBrutto > 0 && this.tableDokOper_KOP.UmPrzych < 0 && !PAR_Calkowity && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Umorzenie dotychczasowe przychodowane <0");
                            Runtime.Focus(this.EdittableDokOper_KOP_UmPrzych);
                            return false;
                        }
                    if (PAR_Przychod && this.tableDokOper_KOP.WPBrutto < 0 && this.tableDokOper_KOP.UmPrzych > 0 && !PAR_Calkowity && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Umorzenie dotychczasowe przychodowane >0");
                            Runtime.Focus(this.EdittableDokOper_KOP_UmPrzych);
                            return false;
                        }
                    // Magnitudes are compared so the rule holds for both signs. Example: WPBrutto
                    // -5,000 with UmPrzych -6,000 gives 5,000 < 6,000 and fails.
                    if (PAR_Przychod && Math.Abs(this.tableDokOper_KOP.WPBrutto) < Math.Abs(this.tableDokOper_KOP.UmPrzych) && !PAR_Calkowity && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Wartość brutto < umorzenia dotychczasowego");
                            Runtime.Focus(this.EdittableDokOper_KOP_UmPrzych);
                            return false;
                        }
                    // S_CZ_SKLADOWE runs again here on forward keyboard passes, after the sign and
                    // size checks have passed.
                    if (direction)
                        if (keyboard)
                        {
                            this.TaskS_CZ_SKLADOWE = S_CZ_SKLADOWE.Provide(this);
                            this.TaskS_CZ_SKLADOWE.Run();
                            ProcessKeys(true);
                        }
                    // v_pomocnik_1.S_Kwota receives the proportional value WPBrutto × UmNarast /
                    // WPBrutto of tableAMNKaSTraLink442 only for comparison; UmPrzych itself is
                    // not changed. The DotacjaNKUP and UlgaInw blocks reuse the same field, so its
                    // content depends on the block that stored into it last.
                    if (!PAR_Przychod && !PAR_Calkowity)
                        this.v_pomocnik_1.S_Kwota = Numbers.div((this.tableDokOper_KOP.WPBrutto * this.tableAMNKaSTraLink442.UmNarast), this.tableAMNKaSTraLink442.WPBrutto);
                    // A UmPrzych that differs from that proportion only gets a pop-up on forward
                    // keyboard passes; the value stays.
                    if (!PAR_Przychod && !PAR_Calkowity && this.tableDokOper_KOP.UmPrzych != this.v_pomocnik_1.S_Kwota && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            if (keyboard)
                            {
                                this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                                this.ProgPlusiKomunikat_Plus_zabezp_.Run("Umorzenie dotychczasowe rozch.częściowego& nieproporcjonalne do rozchodowanej wartości");
                                ProcessKeys(true);
                            }
                        }
                    // Three hard limits follow for both flags off: UmPrzych may not exceed the
                    // tableAMNKaSTraLink422 UmNarast, the remainder rule below must hold, and
                    // UmPrzych may not exceed the tableAMNKaSTraLink442 UmNarast.
                    if (!PAR_Przychod && !PAR_Calkowity && this.tableDokOper_KOP.UmPrzych > this.tableAMNKaSTraLink422.UmNarast && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Umorzenie dotychcz. z dokumentu > umorzenia dotychcz. całego obiektu");
                            Runtime.Focus(this.EdittableDokOper_KOP_UmPrzych);
                            return false;
                        }
                    // What stays on tableAMNKaSTraLink422 after the document is compared: UmNarast
                    // - UmPrzych must not exceed its WPBrutto - document WPBrutto. Example: 10,000
                    // with 6,000 UmNarast, document 6,000 with UmPrzych 500 leaves 5,500 against
                    // 4,000 and fails; UmPrzych 2,500 leaves 3,500 and passes.
                    if (!PAR_Przychod && !PAR_Calkowity && (this.tableAMNKaSTraLink422.UmNarast - this.tableDokOper_KOP.UmPrzych) > (this.tableAMNKaSTraLink422.WPBrutto - this.tableDokOper_KOP.WPBrutto) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Niewłaściwe proporcje rozchodowanej części umorzenia dotychczasowego");
                            Runtime.Focus(this.EdittableDokOper_KOP_UmPrzych);
                            return false;
                        }
                    if (!PAR_Przychod && !PAR_Calkowity && this.tableDokOper_KOP.UmPrzych > this.tableAMNKaSTraLink442.UmNarast && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Umorz.dot.rozch.częśc. > Umorzeniu narast. obiektu w m-cu którego dotyczy.");
                            Runtime.Focus(this.EdittableDokOper_KOP_UmPrzych);
                            return false;
                        }
                    // With PAR_Przychod off, UmRozch always takes the accepted UmPrzych; the
                    // WspSkupNkup block repeats this after it may have filled UmPrzych.
                    if (!PAR_Przychod)
                        this.tableDokOper_KOP.UmRozch = this.tableDokOper_KOP.UmPrzych;
                    // For PAR_Przychod a positive UmPrzych clears UlgaInw unless
                    // tableAMParAmorLink48.WprowBO is set; the UlgaInw checks are likewise limited
                    // to UmPrzych 0 or WprowBO.
                    if (PAR_Przychod && this.tableDokOper_KOP.UmPrzych > 0 && !this.tableAMParAmorLink48.WprowBO)
                        this.tableDokOper_KOP.UlgaInw = 0;
                    // When UmPrzych equals WPBrutto both AmBilKor and AmPodKor are cleared.
                    // Example: 4,000 and 4,000 clears them; 4,000 and 3,999 leaves them.
                    if (this.tableDokOper_KOP.WPBrutto == this.tableDokOper_KOP.UmPrzych)
                        this.tableDokOper_KOP.AmBilKor = 0;
                    if (this.tableDokOper_KOP.WPBrutto == this.tableDokOper_KOP.UmPrzych)
                        this.tableDokOper_KOP.AmPodKor = 0;
                    // Turns PAR_WskUzywania on with a pop-up the first time a nonzero UmPrzych is
                    // seen for PAR_Przychod without WprowBO; because the flag is tested first,
                    // later passes do not repeat the message. Unlike most pop-ups here this one
                    // depends on neither keyboard nor direction.
                    if (!PAR_WskUzywania.Tak_Nie_P && this.tableDokOper_KOP.UmPrzych != 0 && PAR_Przychod && !this.tableAMParAmorLink48.WprowBO)
                    {
                        PAR_WskUzywania.Tak_Nie_P = true;
                        this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                        this.ProgPlusiKomunikat_Plus_zabezp_.Run(("Wskaźnik używania zamieniam na TAK"));
                        ProcessKeys(true);
                    }
                    // v_POM_ZLE_2b is cleared before _2b_c runs, so the check below only sees a
                    // true value set during this pass. Without keyboard the task does not run and
                    // the flag stays false, so that check cannot fire.
                    this.v_POM_ZLE_2b = false;
                    if (keyboard)
                    {
                        this.Task_2b_c = _2b_c.Provide(this);
                        this.Task_2b_c.Run();
                        ProcessKeys(true);
                    }
                    // Rejects with an empty status line and without calling Runtime.Focus, so
                    // focus is not moved by this check.
                    if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && this.v_POM_ZLE_2b)
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
                            return false;
                        }
                    // For both flags off, a zero DotacjaNKUP is filled when tableAMNKaSTraLink422
                    // has a nonzero DotacNKUPNarast, with the same proportion as UmPrzych on
                    // tableAMNKaSTraLink442. The outer test also accepts a non-empty
                    // PAR_SyDotac.SySlownik, but the inner test still needs both flags off.
                    // Example: 2,000 of 10,000 with 1,000 gives 200.
                    if (!Strings.StrEquals(Strings.STrim(PAR_SyDotac.SySlownik), "") || (!PAR_Przychod && !PAR_Calkowity && this.tableAMNKaSTraLink422.DotacNKUPNarast != 0))
                        if (this.tableDokOper_KOP.DotacjaNKUP == 0 && !PAR_Calkowity && !PAR_Przychod && this.tableAMNKaSTraLink422.DotacNKUPNarast != 0)
                            this.tableDokOper_KOP.DotacjaNKUP = Numbers.div((this.tableDokOper_KOP.WPBrutto * this.tableAMNKaSTraLink442.DotacNKUPNarast), this.tableAMNKaSTraLink442.WPBrutto);
                }
                ProcessKeys(true);
            }
            // LiczUmAm block: only U, UA and NN, trimmed and upper-cased, are accepted, and U or
            // NN then force several fields so later blocks see matching values.
            if (tabIndex == this.EdittableDokOper_KOP_LiczUmAm.TabIndex + 1)
            {
                if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), ""))
                {
                    if (!Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "U") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "UA") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Wpisz U, UA lub NN");
                            Runtime.Focus(this.EdittableDokOper_KOP_LiczUmAm);
                            return false;
                        }
                    // With PAR_WNP and U a status message is set but the method does not return,
                    // so the value is kept.
                    if (PAR_WNP && Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "U") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Dla WNP powinno się też liczyć amortyzację");
                        }
                    // U and NN both clear UlgaInw, set RachBilPod to B and WspSkupNkup to 1. With
                    // B set, the later blocks copy Bil fields into the matching Pod fields.
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "U") || Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                        this.tableDokOper_KOP.UlgaInw = 0;
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "U") || Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                        this.tableDokOper_KOP.RachBilPod = "B";
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "U") || Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                        this.tableDokOper_KOP.WspSkupNkup = 1;
                    // NN alone resets the rest: L methods, StopaUstBil and StopaUstPod on, zero
                    // StopaBil and StopaPod, coefficients 1, both Blokada flags on, OdpisBmcBil
                    // and OdpisBpcPod off and zero OdpisBil and OdpisPod. Each assignment retests
                    // LiczUmAm, so the order of these lines does not matter.
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                        this.tableDokOper_KOP.MetodaBil = "L";
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                        this.tableDokOper_KOP.MetodaPod = "L";
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                        this.tableDokOper_KOP.StopaUstBil.Tak_Nie_P = true;
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                        this.tableDokOper_KOP.StopaUstPod.Tak_Nie_P = true;
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                        this.tableDokOper_KOP.StopaBil = 0;
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                        this.tableDokOper_KOP.StopaPod = 0;
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                        this.tableDokOper_KOP.WspPodwBil = 1;
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                        this.tableDokOper_KOP.WspPodwPod = 1;
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                        this.tableDokOper_KOP.BlokadaBil.Tak_Nie_P = true;
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                        this.tableDokOper_KOP.BlokadaPod.Tak_Nie_P = true;
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                        this.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P = false;
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                        this.tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P = false;
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                        this.tableDokOper_KOP.OdpisBil = 0;
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                        this.tableDokOper_KOP.OdpisPod = 0;
                    // Whatever LiczUmAm holds, when the entry month is after the
                    // PAR_M_c_dot_/PAR_Rok_dot_ month and PAR_MODYFIKACJA is off, OdpisBmcBil and
                    // OdpisBpcPod are turned on. This runs after the NN resets, so for NN with
                    // such months both flags end up on. Here the month uses format_v_Ile_czynny
                    // and the year ####; both sides of each comparison share that layout.
                    if (Language.DVal(("01." + Language.Str(PAR_M_c_Wpr.Miesiac, format_v_Ile_czynny) + "." + Language.Str(PAR_Rok_Wpr.Rok, "####")), "DD.MM.YYYY") > Language.DVal(("01." + Language.Str(PAR_M_c_dot_.Miesiac, format_v_Ile_czynny) + "." + Language.Str(PAR_Rok_dot_.Rok, "####")), "DD.MM.YYYY") && !PAR_MODYFIKACJA)
                        this.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P = true;
                    if (Language.DVal(("01." + Language.Str(PAR_M_c_Wpr.Miesiac, format_v_Ile_czynny) + "." + Language.Str(PAR_Rok_Wpr.Rok, "####")), "DD.MM.YYYY") > Language.DVal(("01." + Language.Str(PAR_M_c_dot_.Miesiac, format_v_Ile_czynny) + "." + Language.Str(PAR_Rok_dot_.Rok, "####")), "DD.MM.YYYY") && !PAR_MODYFIKACJA)
                        this.tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P = true;
                    // NN clears both correction fields last, after the flags above may have been
                    // turned back on.
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                        this.tableDokOper_KOP.AmBilKor = 0;
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                        this.tableDokOper_KOP.AmPodKor = 0;
                }
                ProcessKeys(true);
            }
            // DotacjaNKUP block: checked only when PAR_SyDotac.SySlownik is non-empty or, with
            // both flags off, when tableAMNKaSTraLink422 carries a nonzero DotacNKUPNarast.
            if (tabIndex == this.EdittableDokOper_KOP_DotacjaNKUP.TabIndex + 1)
            {
                if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), ""))
                {
                    if (!Strings.StrEquals(Strings.STrim(PAR_SyDotac.SySlownik), "") || (!PAR_Przychod && !PAR_Calkowity && this.tableAMNKaSTraLink422.DotacNKUPNarast != 0))
                    {
                        // With PAR_Przychod and PAR_Calkowity the amount must be positive; without
                        // PAR_Calkowity only an exact zero is rejected here and the sign is
                        // checked against WPBrutto further down.
                        if (PAR_Przychod && PAR_Calkowity && this.tableDokOper_KOP.DotacjaNKUP <= 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Wpisz dofinansowanie");
                                Runtime.Focus(this.EdittableDokOper_KOP_DotacjaNKUP);
                                return false;
                            }
                        if (PAR_Przychod && !PAR_Calkowity && this.tableDokOper_KOP.DotacjaNKUP == 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Wpisz dofinansowanie");
                                Runtime.Focus(this.EdittableDokOper_KOP_DotacjaNKUP);
                                return false;
                            }
                        // Upper limits: with PAR_Calkowity a plain comparison with WPBrutto;
                        // without it magnitudes are compared, after the two checks between have
                        // forced the sign of WPBrutto. Example: WPBrutto -3,000 with DotacjaNKUP
                        // -3,500 fails the magnitude check.
                        if (PAR_Przychod && PAR_Calkowity && this.tableDokOper_KOP.DotacjaNKUP > this.tableDokOper_KOP.WPBrutto && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Dofinansowanie NKUP przekracza wartość brutto");
                                Runtime.Focus(this.EdittableDokOper_KOP_DotacjaNKUP);
                                return false;
                            }
                        if (PAR_Przychod && !PAR_Calkowity && this.tableDokOper_KOP.WPBrutto > 0 && this.tableDokOper_KOP.DotacjaNKUP < 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Dofinansowanie NKUP <0");
                                Runtime.Focus(this.EdittableDokOper_KOP_DotacjaNKUP);
                                return false;
                            }
                        if (PAR_Przychod && !PAR_Calkowity && this.tableDokOper_KOP.WPBrutto < 0 && this.tableDokOper_KOP.DotacjaNKUP > 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Dofinansowanie NKUP >0");
                                Runtime.Focus(this.EdittableDokOper_KOP_DotacjaNKUP);
                                return false;
                            }
                        if (PAR_Przychod && !PAR_Calkowity && Math.Abs(this.tableDokOper_KOP.WPBrutto) < Math.Abs(this.tableDokOper_KOP.DotacjaNKUP) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Wartość dofinansowania NKUP przekracza wartość brutto");
                                Runtime.Focus(this.EdittableDokOper_KOP_DotacjaNKUP);
                                return false;
                            }
                        // With both flags off, WPBrutto × DotacNKUPNarast / WPBrutto of
                        // tableAMNKaSTraLink442 goes into v_pomocnik_1.S_Kwota; a different
                        // DotacjaNKUP only raises a keyboard pop-up. The checks after it are hard
                        // limits: not above WPBrutto, not above the tableAMNKaSTraLink442
                        // DotacNKUPNarast, not negative, and the remainder rule on
                        // tableAMNKaSTraLink422.
                        if (!PAR_Przychod && !PAR_Calkowity)
                            this.v_pomocnik_1.S_Kwota = Numbers.div((this.tableDokOper_KOP.WPBrutto * this.tableAMNKaSTraLink442.DotacNKUPNarast), this.tableAMNKaSTraLink442.WPBrutto);
                        if (!PAR_Przychod && !PAR_Calkowity && this.tableDokOper_KOP.DotacjaNKUP != this.v_pomocnik_1.S_Kwota && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                if (keyboard)
                                {
                                    this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                                    this.ProgPlusiKomunikat_Plus_zabezp_.Run("Dofinansowanie dotyczące rozchodu częściowego&nieproporcjonalna do rozchodowanej wartości");
                                    ProcessKeys(true);
                                }
                            }
                        if (!PAR_Przychod && !PAR_Calkowity && this.tableDokOper_KOP.WPBrutto < this.tableDokOper_KOP.DotacjaNKUP && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Dofinansowanie rozchodowane > wartości początkowej rozchodu");
                                Runtime.Focus(this.EdittableDokOper_KOP_DotacjaNKUP);
                                return false;
                            }
                        if (!PAR_Przychod && !PAR_Calkowity && this.tableDokOper_KOP.DotacjaNKUP > this.tableAMNKaSTraLink442.DotacNKUPNarast && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Dofinansowanie z dokumentu > dofinansowania całego obiektu");
                                Runtime.Focus(this.EdittableDokOper_KOP_DotacjaNKUP);
                                return false;
                            }
                        if (!PAR_Przychod && !PAR_Calkowity && this.tableDokOper_KOP.DotacjaNKUP < 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Dofinansowanie dokumentu < 0");
                                Runtime.Focus(this.EdittableDokOper_KOP_DotacjaNKUP);
                                return false;
                            }
                        // Same remainder rule as for UmPrzych: DotacNKUPNarast - DotacjaNKUP must
                        // not exceed WPBrutto - document WPBrutto on tableAMNKaSTraLink422.
                        // Example: 10,000 with 4,000, document 8,000 with 1,000 leaves 3,000
                        // against 2,000 and fails.
                        if (!PAR_Przychod && !PAR_Calkowity && (this.tableAMNKaSTraLink422.DotacNKUPNarast - this.tableDokOper_KOP.DotacjaNKUP) > (this.tableAMNKaSTraLink422.WPBrutto - this.tableDokOper_KOP.WPBrutto) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Niewłaściwe proporcje rozchodowanej części dofinansowania");
                                Runtime.Focus(this.EdittableDokOper_KOP_DotacjaNKUP);
                                return false;
                            }
                        // A positive DotacjaNKUP for PAR_Przychod clears UlgaInw; most UlgaInw
                        // checks for PAR_Przychod also require DotacjaNKUP to be zero.
                        if (PAR_Przychod && this.tableDokOper_KOP.DotacjaNKUP > 0)
                            this.tableDokOper_KOP.UlgaInw = 0;
                    }
                }
                ProcessKeys(true);
            }
            // RachBilPod accepts B, P or O after trimming and upper-casing. B makes later blocks
            // copy Bil fields to Pod and P copies Pod to Bil, while several checks require the Bil
            // value to be at least the Pod value unless v_PnB is set.
            if (tabIndex == this.EdittableDokOper_KOP_RachBilPod.TabIndex + 1)
            {
                if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), ""))
                {
                    if (!Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "B") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "P") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "O") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Wpisz B, P lub O");
                            Runtime.Focus(this.EdittableDokOper_KOP_RachBilPod);
                            return false;
                        }
                    // With PAR_Przychod and PAR_Calkowity, UlgaInw is cleared unless LiczUmAm is U
                    // or NN or RachBilPod is exactly O; the UlgaInw block rejects a nonzero
                    // UlgaInw for PAR_Przychod without O.
                    if (PAR_Przychod && PAR_Calkowity && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "U") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN") && !Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "O"))
                        this.tableDokOper_KOP.UlgaInw = 0;
                }
                ProcessKeys(true);
            }
            // UlgaInw block. The first checks for PAR_Przychod need RachBilPod exactly O, LiczUmAm
            // neither U nor NN, vs_czytac_UlgeInw set, and UmPrzych zero or WprowBO; when any of
            // these fails they leave the value unchecked.
            if (tabIndex == this.EdittableDokOper_KOP_UlgaInw.TabIndex + 1)
            {
                if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), ""))
                {
                    // With PAR_Calkowity and zero DotacjaNKUP a negative UlgaInw fails; the next
                    // check bounds its magnitude by WPBrutto whatever PAR_Calkowity holds.
                    // Example: WPBrutto 5,000 with UlgaInw 5,200 fails.
                    if (PAR_Przychod && Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "O") && PAR_Calkowity && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "U") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN") && this.tableDokOper_KOP.DotacjaNKUP == 0 && vs_czytac_UlgeInw)
                        if (this.tableDokOper_KOP.UmPrzych == 0 || this.tableAMParAmorLink48.WprowBO)
                            if (this.tableDokOper_KOP.UlgaInw < 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                if (direction)
                                {
                                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Ulga inwestycyjna jest mniejsza od 0");
                                    Runtime.Focus(this.EdittableDokOper_KOP_UlgaInw);
                                    return false;
                                }
                    if (PAR_Przychod && Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "O") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "U") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN") && this.tableDokOper_KOP.DotacjaNKUP == 0 && vs_czytac_UlgeInw)
                        if (this.tableDokOper_KOP.UmPrzych == 0 || this.tableAMParAmorLink48.WprowBO)
                            if (Math.Abs(this.tableDokOper_KOP.UlgaInw) > Math.Abs(this.tableDokOper_KOP.WPBrutto) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                if (direction)
                                {
                                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Ulga inwestycyjna jest większa od wartości brutto");
                                    Runtime.Focus(this.EdittableDokOper_KOP_UlgaInw);
                                    return false;
                                }
                    // For PAR_Przychod without PAR_Calkowity, UlgaInw must have the sign of
                    // WPBrutto; these two checks do not require DotacjaNKUP to be zero.
                    if (PAR_Przychod && Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "O") && !PAR_Calkowity && this.tableDokOper_KOP.UlgaInw < 0 && this.tableDokOper_KOP.WPBrutto > 0 && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "U") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN") && vs_czytac_UlgeInw)
                        if (this.tableDokOper_KOP.UmPrzych == 0 || this.tableAMParAmorLink48.WprowBO)
                            if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                if (direction)
                                {
                                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Ulga inwestycyjna jest mniejsza od 0");
                                    Runtime.Focus(this.EdittableDokOper_KOP_UlgaInw);
                                    return false;
                                }
                    if (PAR_Przychod && Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "O") && !PAR_Calkowity && this.tableDokOper_KOP.UlgaInw > 0 && this.tableDokOper_KOP.WPBrutto < 0 && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "U") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN") && vs_czytac_UlgeInw)
                        if (this.tableDokOper_KOP.UmPrzych == 0 || this.tableAMParAmorLink48.WprowBO)
                            if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                if (direction)
                                {
                                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Ulga inwestycyjna większa od 0");
                                    Runtime.Focus(this.EdittableDokOper_KOP_UlgaInw);
                                    return false;
                                }
                    // With PAR_Przychod off and PAR_Calkowity on, the tableAMNKaSTraLink422
                    // UlgaInwNarast is tested, not the document field.
                    if (!PAR_Przychod && PAR_Calkowity && this.tableAMNKaSTraLink422.UlgaInwNarast < 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Ulga inwestycyjna <0");
                            Runtime.Focus(this.EdittableDokOper_KOP_UlgaInw);
                            return false;
                        }
                    // A nonzero UlgaInw for PAR_Przychod is rejected unless RachBilPod is exactly
                    // O, under the same gating as the first checks.
                    if (PAR_Przychod && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "U") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN") && this.tableDokOper_KOP.DotacjaNKUP == 0 && vs_czytac_UlgeInw)
                        if (this.tableDokOper_KOP.UmPrzych == 0 || this.tableAMParAmorLink48.WprowBO)
                            if (this.tableDokOper_KOP.UlgaInw != 0 && !Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "O") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                if (direction)
                                {
                                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Aby wprowadzić ulgę inwestycyjną należy wybrać oba rachunki amortyzacji");
                                    Runtime.Focus(this.EdittableDokOper_KOP_UlgaInw);
                                    return false;
                                }
                    // Whenever PAR_Przychod is off and tableAMNKaSTraLink422 has a positive
                    // UlgaInwNarast, a keyboard pop-up is shown; it never blocks.
                    if (!PAR_Przychod && this.tableAMNKaSTraLink422.UlgaInwNarast > 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            if (keyboard)
                            {
                                this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                                this.ProgPlusiKomunikat_Plus_zabezp_.Run("Rozchodowywany obiekt ma zaksięgowaną ulgę inwestycyjną.&Sprawdź czy możesz rozchodować obiekt.");
                                ProcessKeys(true);
                            }
                        }
                    // The proportional UlgaInw from tableAMNKaSTraLink442 is stored in
                    // v_pomocnik_1.S_Kwota, and a mismatch only sets a status message without
                    // returning. The WPBrutto block wrote the same proportion into UlgaInw, so a
                    // mismatch appears when the value was changed after that block.
                    if (!PAR_Przychod && !PAR_Calkowity)
                        this.v_pomocnik_1.S_Kwota = Numbers.div((this.tableDokOper_KOP.WPBrutto * this.tableAMNKaSTraLink442.UlgaInwNarast), this.tableAMNKaSTraLink442.WPBrutto);
                    if (!PAR_Przychod && !PAR_Calkowity && this.tableDokOper_KOP.UlgaInw != this.v_pomocnik_1.S_Kwota && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Ulga inwest.dot.rozch.cz.nieproporcjonalna do rozchodowanej wartości");
                        }
                    // Hard limits for both flags off: UlgaInw not above WPBrutto, not above the
                    // UlgaInwNarast of tableAMNKaSTraLink422 or of tableAMNKaSTraLink442, not
                    // negative, and the remainder rule below.
                    if (!PAR_Przychod && !PAR_Calkowity && this.tableDokOper_KOP.UlgaInw > this.tableDokOper_KOP.WPBrutto && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Ulga inwest. rozchodowana > wartości początkowej rozchodu");
                            Runtime.Focus(this.EdittableDokOper_KOP_UlgaInw);
                            return false;
                        }
                    if (!PAR_Przychod && !PAR_Calkowity && this.tableDokOper_KOP.UlgaInw > this.tableAMNKaSTraLink422.UlgaInwNarast && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Ulga inw. rozchodowana > ulgi inwest. całego obiektu");
                            Runtime.Focus(this.EdittableDokOper_KOP_UlgaInw);
                            return false;
                        }
                    if (!PAR_Przychod && !PAR_Calkowity && this.tableDokOper_KOP.UlgaInw > this.tableAMNKaSTraLink442.UlgaInwNarast && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Ulga inw. rozchodowana > ulga inw. całego obiektu w m-cu rozchodu.");
                            Runtime.Focus(this.EdittableDokOper_KOP_UlgaInw);
                            return false;
                        }
                    if (!PAR_Przychod && !PAR_Calkowity && this.tableDokOper_KOP.UlgaInw < 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Ulga inwestycyjna rozchodowana< 0");
                            Runtime.Focus(this.EdittableDokOper_KOP_UlgaInw);
                            return false;
                        }
                    // Remainder rule example: 10,000 with 2,000 UlgaInwNarast, document 9,000 with
                    // 500 leaves 1,500 against 1,000 and fails.
                    if (!PAR_Przychod && !PAR_Calkowity && (this.tableAMNKaSTraLink422.UlgaInwNarast - this.tableDokOper_KOP.UlgaInw) > (this.tableAMNKaSTraLink422.WPBrutto - this.tableDokOper_KOP.WPBrutto) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Niewłaściwe proporcje rozchodowanej części ulgi inwest.");
                            Runtime.Focus(this.EdittableDokOper_KOP_UlgaInw);
                            return false;
                        }
                }
                ProcessKeys(true);
            }
            // WspSkupNkup must lie in the closed range 0 to 1; 0 and 1 pass, while 1.01 and -0.01
            // fail.
            if (tabIndex == this.EdittableDokOper_KOP_WspSkupNkup.TabIndex + 1)
            {
                if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), ""))
                {
                    if (this.tableDokOper_KOP.WspSkupNkup < 0 || this.tableDokOper_KOP.WspSkupNkup > 1)
                        if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Wskaźnik musi być większy równy 0 i mniejszy równy 1");
                                Runtime.Focus(this.EdittableDokOper_KOP_WspSkupNkup);
                                return false;
                            }
                    // If UmPrzych is still zero with both flags off, it gets WPBrutto × UmNarast /
                    // WPBrutto of tableAMNKaSTraLink442, and UmRozch is then set from it again.
                    if (this.tableDokOper_KOP.UmPrzych == 0 && !PAR_Przychod && !PAR_Calkowity)
                        this.tableDokOper_KOP.UmPrzych = Numbers.div((this.tableDokOper_KOP.WPBrutto * this.tableAMNKaSTraLink442.UmNarast), this.tableAMNKaSTraLink442.WPBrutto);
                    if (!PAR_Przychod)
                        this.tableDokOper_KOP.UmRozch = this.tableDokOper_KOP.UmPrzych;
                }
                ProcessKeys(true);
            }
            // WarUlepsz block: checked only for PAR_Przychod without PAR_WNP.
            if (tabIndex == this.EdittableDokOper_KOP_WarUlepsz.TabIndex + 1)
            {
                if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), ""))
                {
                    if (!PAR_WNP && PAR_Przychod)
                    {
                        if (PAR_Calkowity && this.tableDokOper_KOP.WarUlepsz < 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Wartość ulepszenia nie może być mniejsza od 0");
                                Runtime.Focus(this.EdittableDokOper_KOP_WarUlepsz);
                                return false;
                            }
                        // A nonzero WarUlepsz may not exceed |WPBrutto| - |UmPrzych| in magnitude.
                        // Example: WPBrutto 10,000 and UmPrzych 4,000 allow up to 6,000, so 6,500
                        // fails. With PAR_Calkowity negatives are rejected first; without it the
                        // sign must follow WPBrutto.
                        if (this.tableDokOper_KOP.WarUlepsz != 0 && Math.Abs(this.tableDokOper_KOP.WarUlepsz) > (Math.Abs(this.tableDokOper_KOP.WPBrutto) - Math.Abs(this.tableDokOper_KOP.UmPrzych)) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Wartość ulepszenia większa od wartości netto przychodu");
                                Runtime.Focus(this.EdittableDokOper_KOP_WarUlepsz);
                                return false;
                            }
                        if (!PAR_Calkowity && this.tableDokOper_KOP.WPBrutto > 0 && this.tableDokOper_KOP.WarUlepsz < 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Wartość ulepszenia nie może być mniejsza od 0");
                                Runtime.Focus(this.EdittableDokOper_KOP_WarUlepsz);
                                return false;
                            }
                        if (!PAR_Calkowity && this.tableDokOper_KOP.WPBrutto < 0 && this.tableDokOper_KOP.WarUlepsz > 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Wartość ulepszenia > 0");
                                Runtime.Focus(this.EdittableDokOper_KOP_WarUlepsz);
                                return false;
                            }
                    }
                }
                ProcessKeys(true);
            }
            // MetodaBil block: runs only for PAR_Przychod without PAR_WNP and RachBilPod B or O,
            // and its value checks skip NN. The outer test compares RachBilPod as stored, the
            // inner one after trimming and upper-casing.
            if (tabIndex == this.EdittableDokOper_KOP_MetodaBil.TabIndex + 1)
            {
                if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), "") && PAR_Przychod && !PAR_WNP)
                {
                    if (Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "B") || Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "O"))
                    {
                        if (!Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                        {
                            if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "B") || Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "O"))
                            {
                                // S sets StopaBil to 100 and WspPodwBil to 1 before any check; the
                                // OdpisBil formula later takes the whole WPBrutto for S.
                                if (Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "S"))
                                    this.tableDokOper_KOP.StopaBil = 100;
                                if (Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "S"))
                                    this.tableDokOper_KOP.WspPodwBil = 1;
                                // With LiczUmAm U, D gets its own message and then only L, S and K
                                // are allowed; UA has a wider list further down.
                                if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "U") && Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil.ToUpper()), "D") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                    if (direction)
                                    {
                                        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Metoda degresywna stosowana jest tylko do liczenia amortyzacji");
                                        Runtime.Focus(this.EdittableDokOper_KOP_MetodaBil);
                                        return false;
                                    }
                                if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "U") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil.ToUpper()), "L") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil.ToUpper()), "S") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil.ToUpper()), "K") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                    if (direction)
                                    {
                                        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Dopuszczalne wartości to L, S, K");
                                        Runtime.Focus(this.EdittableDokOper_KOP_MetodaBil);
                                        return false;
                                    }
                                // P needs v_met_pref_, and the next check needs a PAR_KRST from
                                // 300 to 699. Example: 450 passes, while 250 or 700 fail.
                                if (Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") && !this.v_met_pref_ && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                    if (direction)
                                    {
                                        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("P:Parametry nie pozwalają na użycie metody preferencyjnej");
                                        Runtime.Focus(this.EdittableDokOper_KOP_MetodaBil);
                                        return false;
                                    }
                                if (Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P"))
                                    if (PAR_KRST < 300 || PAR_KRST >= 700)
                                        if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                            if (direction)
                                            {
                                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("P:Metodę preferencyjną można stosować dla KRŚT 3-6");
                                                Runtime.Focus(this.EdittableDokOper_KOP_MetodaBil);
                                                return false;
                                            }
                                // P is also rejected when SIndexOf returns 0 for C in the
                                // SSubstring of PAR_MiesSezon taken from the PAR_M_c_Wpr month
                                // with length 12, and when UmPrzych is nonzero.
                                if (Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") && Strings.SIndexOf(Strings.SSubstring(PAR_MiesSezon, PAR_M_c_Wpr.Miesiac, 12), "C") == 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                    if (direction)
                                    {
                                        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("P:Obiekt sezonowy i nieczynny do końca roku.Nie można stosować metody preferencyjnej.");
                                        Runtime.Focus(this.EdittableDokOper_KOP_MetodaBil);
                                        return false;
                                    }
                                if (Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") && this.tableDokOper_KOP.UmPrzych != 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                    if (direction)
                                    {
                                        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("P:Obiekt jest używany.Nie można stosować metody preferencyjnej");
                                        Runtime.Focus(this.EdittableDokOper_KOP_MetodaBil);
                                        return false;
                                    }
                                // For UA, LD is refused with PAR_Calkowity; when that refusal does
                                // not apply, the value must be one of L, D, S, K, P or LD, so LD
                                // passes without PAR_Calkowity.
                                if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "UA"))
                                    if (direction)
                                    {
                                        if (direction)
                                            if (PAR_Calkowity && Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil.ToUpper()), "LD") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                            {
                                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Metoda degresywna w fazie liniowej  stosowana jest w drugim roku liczenia amortyzacji");
                                                Runtime.Focus(this.EdittableDokOper_KOP_MetodaBil);
                                                return false;
                                            }
                                            else if (!Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil.ToUpper()), "L") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil.ToUpper()), "D") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil.ToUpper()), "S") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil.ToUpper()), "K") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil.ToUpper()), "P") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil.ToUpper()), "LD") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                            {
                                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Dopuszczalne wartości to L, D, S, K, P");
                                                Runtime.Focus(this.EdittableDokOper_KOP_MetodaBil);
                                                return false;
                                            }
                                    }
                            }
                        }
                        // With RachBilPod B, MetodaPod takes MetodaBil; this runs whenever the B/O
                        // test passes, NN included.
                        if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod), "B"))
                            this.tableDokOper_KOP.MetodaPod = this.tableDokOper_KOP.MetodaBil;
                    }
                }
                ProcessKeys(true);
            }
            // MetodaPod block: the same pattern for RachBilPod P or O. The UA checks here do not
            // test direction, so they can return false on backward movement too.
            if (tabIndex == this.EdittableDokOper_KOP_MetodaPod.TabIndex + 1)
            {
                if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), "") && PAR_Przychod && !PAR_WNP)
                {
                    if (Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "P") || Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "O"))
                    {
                        if (!Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                        {
                            if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "P") || Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "O"))
                            {
                                if (Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "S"))
                                    this.tableDokOper_KOP.StopaPod = 100;
                                if (Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "S"))
                                    this.tableDokOper_KOP.WspPodwPod = 1;
                            }
                        }
                        if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "UA"))
                        {
                            if (PAR_Calkowity && Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod.ToUpper()), "LD") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Metoda degresywna w fazie liniowej  stosowana jest w drugim roku liczenia amortyzacji");
                                Runtime.Focus(this.EdittableDokOper_KOP_MetodaPod);
                                return false;
                            }
                            else if (!Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod.ToUpper()), "L") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod.ToUpper()), "D") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod.ToUpper()), "S") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod.ToUpper()), "K") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod.ToUpper()), "P") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod.ToUpper()), "LD") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Dopuszczalne wartości to L, D, S, K, P");
                                Runtime.Focus(this.EdittableDokOper_KOP_MetodaPod);
                                return false;
                            }
                        }
                        // With RachBilPod P, MetodaBil takes MetodaPod.
                        if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "P"))
                            this.tableDokOper_KOP.MetodaBil = this.tableDokOper_KOP.MetodaPod;
                    }
                    // These checks read both methods whatever RachBilPod holds: D needs
                    // tableAMParAmorLink48.MetodaDeg and K needs MetodaInd. Focus goes to the
                    // MetodaPod control even when only MetodaBil fails.
                    if (!this.tableAMParAmorLink48.MetodaDeg)
                        if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil.ToUpper()), "D") || Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod.ToUpper()), "D"))
                            if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                if (direction)
                                {
                                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Parametry nie pozwalają na użycie metody degresywnej");
                                    Runtime.Focus(this.EdittableDokOper_KOP_MetodaPod);
                                    return false;
                                }
                    if (!this.tableAMParAmorLink48.MetodaInd)
                        if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil.ToUpper()), "K") || Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod.ToUpper()), "K"))
                            if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                if (direction)
                                {
                                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Parametry nie pozwalają na użycie metody indywidualnej");
                                    Runtime.Focus(this.EdittableDokOper_KOP_MetodaPod);
                                    return false;
                                }
                    // Unless PAR_MODYFIKACJA is set, a zero coefficient is filled from
                    // tableStAmorLink273: WspPodwDeg for D and WspPodwLin for any other method. A
                    // nonzero coefficient typed earlier is kept.
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil.ToUpper()), "D") && !PAR_MODYFIKACJA && this.tableDokOper_KOP.WspPodwBil == 0)
                        this.tableDokOper_KOP.WspPodwBil = this.tableStAmorLink273.WspPodwDeg.S_Wspolczynnik_podw_;
                    if (!Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil.ToUpper()), "D") && !PAR_MODYFIKACJA && this.tableDokOper_KOP.WspPodwBil == 0)
                        this.tableDokOper_KOP.WspPodwBil = this.tableStAmorLink273.WspPodwLin.S_Wspolczynnik_podw_;
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod.ToUpper()), "D") && !PAR_MODYFIKACJA && this.tableDokOper_KOP.WspPodwPod == 0)
                        this.tableDokOper_KOP.WspPodwPod = this.tableStAmorLink273.WspPodwDeg.S_Wspolczynnik_podw_;
                    if (!Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod.ToUpper()), "D") && !PAR_MODYFIKACJA && this.tableDokOper_KOP.WspPodwPod == 0)
                        this.tableDokOper_KOP.WspPodwPod = this.tableStAmorLink273.WspPodwLin.S_Wspolczynnik_podw_;
                    // S clears AmBilKor or AmPodKor for the side whose method is S.
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil.ToUpper()), "S"))
                        this.tableDokOper_KOP.AmBilKor = 0;
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod.ToUpper()), "S"))
                        this.tableDokOper_KOP.AmPodKor = 0;
                    // The last part reduces to vs_czytac_odpisBMC off with MetodaBil L, so
                    // OdpisBmcBil is cleared for NN, for PAR_Przychod off, or for that case. The
                    // next line clears OdpisBpcPod under the identical condition, still read from
                    // MetodaBil.
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN") || !PAR_Przychod || ((!vs_czytac_odpisBMC || !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "L")) && Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "L")))
                        this.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P = false;
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN") || !PAR_Przychod || ((!vs_czytac_odpisBMC || !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "L")) && Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "L")))
                        this.tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P = false;
                }
                ProcessKeys(true);
            }
            // StopaBil block for PAR_Przychod except NN, with RachBilPod B or O. With StopaUstBil
            // on, PAR_Calkowity and no PAR_WNP, StopaBil must lie in the Numbers.IsInRange range
            // from StopaOdd._Odsetek to StopaDoo._Odsetek of tableStAmorLink273.
            if (tabIndex == this.EdittableDokOper_KOP_StopaBil.TabIndex + 1)
            {
                if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), "") && PAR_Przychod && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                {
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "B") || Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "O"))
                    {
                        if (PAR_Calkowity && PAR_Przychod && !PAR_WNP && !Numbers.IsInRange(this.tableDokOper_KOP.StopaBil, tableStAmorLink273.StopaOdd._Odsetek, tableStAmorLink273.StopaDoo._Odsetek) && this.tableDokOper_KOP.StopaUstBil.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Stopa % spoza przedziału ustalonego w Rozp.Min.Fin.");
                                Runtime.Focus(this.EdittableDokOper_KOP_StopaBil);
                                return false;
                            }
                        // With PAR_WNP, StopaBil must equal tableAMRodzWNPLink284.IloMies
                        // converted to decimal; the PAR_WNP formula for OdpisBil later divides
                        // WPBrutto by StopaBil.
                        if (PAR_Przychod && PAR_Calkowity && PAR_WNP && this.tableDokOper_KOP.StopaUstBil.Tak_Nie_P && this.tableDokOper_KOP.StopaBil != (decimal)this.tableAMRodzWNPLink284.IloMies && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Ilość miesięcy umarzania niezgodna z Rozp.Min.Fin.");
                                Runtime.Focus(this.EdittableDokOper_KOP_StopaBil);
                                return false;
                            }
                        // With RachBilPod B and v_PnB off, StopaPod takes StopaBil.
                        if (!Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN") && Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "B") && !v_PnB)
                            this.tableDokOper_KOP.StopaPod = this.tableDokOper_KOP.StopaBil;
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.EdittableDokOper_KOP_StopaPod.TabIndex + 1)
            {
                if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), "") && PAR_Przychod && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                {
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "P") || Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "O"))
                    {
                        // Same range and IloMies checks on StopaPod.
                        if (PAR_Calkowity && PAR_Przychod && !PAR_WNP && !Numbers.IsInRange(this.tableDokOper_KOP.StopaPod, tableStAmorLink273.StopaOdd._Odsetek, tableStAmorLink273.StopaDoo._Odsetek) && this.tableDokOper_KOP.StopaUstPod.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Stopa % spoza przedziału ustalonego w Rozp.Min.Fin.");
                                Runtime.Focus(this.EdittableDokOper_KOP_StopaPod);
                                return false;
                            }
                        if (PAR_Przychod && PAR_Calkowity && PAR_WNP && this.tableDokOper_KOP.StopaUstPod.Tak_Nie_P && this.tableDokOper_KOP.StopaPod != (decimal)this.tableAMRodzWNPLink284.IloMies && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Ilość miesięcy umarzania niezgodna z Rozp.Min.Fin.");
                                Runtime.Focus(this.EdittableDokOper_KOP_StopaPod);
                                return false;
                            }
                        // With RachBilPod O without PAR_WNP, or with PAR_WNP for any RachBilPod,
                        // StopaBil may not be below StopaPod unless v_PnB is set. Example: 10
                        // against 14 fails.
                        if (!PAR_WNP && Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "O") && this.tableDokOper_KOP.StopaBil < this.tableDokOper_KOP.StopaPod && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && !v_PnB)
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Stopa % dla rach.bilans.nie może być mniejsza niż dla podatkowego");
                                Runtime.Focus(this.EdittableDokOper_KOP_StopaPod);
                                return false;
                            }
                        if (PAR_WNP && this.tableDokOper_KOP.StopaBil < this.tableDokOper_KOP.StopaPod && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && !v_PnB)
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Ilość miesięcy umarzania dla rach.bilans.nie może być mniejsza niż dla podatkowego");
                                Runtime.Focus(this.EdittableDokOper_KOP_StopaPod);
                                return false;
                            }
                        // With RachBilPod P, StopaBil takes StopaPod.
                        if (!Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN") && Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "P"))
                            this.tableDokOper_KOP.StopaBil = this.tableDokOper_KOP.StopaPod;
                    }
                }
                ProcessKeys(true);
            }
            // Leaving v_StopaPodPref runs no checks; only keys are processed.
            if (tabIndex == this.Editv_StopaPodPref_S_Procent.TabIndex + 1)
            {
                ProcessKeys(true);
            }
            // WspPodwBil block for PAR_Przychod without PAR_WNP, except NN, with RachBilPod B or
            // O.
            if (tabIndex == this.EdittableDokOper_KOP_WspPodwBil.TabIndex + 1)
            {
                if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), "") && PAR_Przychod && !PAR_WNP && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                {
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "B") || Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "O"))
                    {
                        // For L with StopaUstBil on and PAR_Calkowity, a coefficient other than 1
                        // must equal WspPodwLin of tableStAmorLink273. Example: with WspPodwLin
                        // 1.4, both 1 and 1.4 pass and 1.2 fails.
                        if (PAR_Przychod && PAR_Calkowity && Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil.ToUpper()), "L") && this.tableDokOper_KOP.StopaUstBil.Tak_Nie_P && this.tableStAmorLink273.WspPodwLin.S_Wspolczynnik_podw_ != this.tableDokOper_KOP.WspPodwBil && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "D") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "LD") && this.tableDokOper_KOP.WspPodwBil != 1 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Wsp.podwyższenia stopy niezgodny z Rozp.Min.Fin.");
                                Runtime.Focus(this.EdittableDokOper_KOP_WspPodwBil);
                                return false;
                            }
                        // For D, when WspPodwDeg of tableStAmorLink273 is 1, only coefficient 1 is
                        // accepted.
                        if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil.ToUpper()), "D") && this.tableStAmorLink273.WspPodwDeg.S_Wspolczynnik_podw_ == 1 && this.tableDokOper_KOP.WspPodwBil != 1 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Dla tego obiektu nie można stosować metody degresywnej");
                                Runtime.Focus(this.EdittableDokOper_KOP_WspPodwBil);
                                return false;
                            }
                        // Otherwise D accepts WspPodwDeg or tableAMParAmorLink48.WspPodwSpec, and
                        // also 3 when v_met_pref_ is set, MetodaBil is exactly D, PAR_KRST is 300
                        // to 699 and UmPrzych is 0. The ternary yields true outside that case and
                        // WspPodwBil != 3 inside it. Example: 3 with PAR_KRST 450 passes there,
                        // but fails with 800.
                        if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil.ToUpper()), "D") && this.tableDokOper_KOP.WspPodwBil != this.tableStAmorLink273.WspPodwDeg.S_Wspolczynnik_podw_ && this.tableDokOper_KOP.WspPodwBil != this.tableAMParAmorLink48.WspPodwSpec)
                            if (((this.v_met_pref_ && Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "D") && Numbers.IsInRange(PAR_KRST, 300, 699) && this.tableDokOper_KOP.UmPrzych == 0) ? (this.tableDokOper_KOP.WspPodwBil != 3) : true) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                if (direction)
                                {
                                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Wsp.podw.stopy dla met.degresywnej powinien wynosić " + Language.Str(this.tableStAmorLink273.WspPodwDeg.S_Wspolczynnik_podw_, "##.##") + " lub " + Language.Str(this.tableAMParAmorLink48.WspPodwSpec, "##.##") + (this.v_met_pref_ && Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "D") && Numbers.IsInRange(PAR_KRST, 300, 699) && this.tableDokOper_KOP.UmPrzych == 0 ? " lub 3" : ""));
                                    Runtime.Focus(this.EdittableDokOper_KOP_WspPodwBil);
                                    return false;
                                }
                        // Coefficient 1 with D only sets a status message; processing continues.
                        if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil.ToUpper()), "D") && this.tableDokOper_KOP.WspPodwBil == 1 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Dla metody degresywnej powinno się stosować współczynnik >1");
                            }
                        // With RachBilPod B and v_PnB off, WspPodwPod takes WspPodwBil.
                        if (!Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN") && Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "B") && !v_PnB)
                            this.tableDokOper_KOP.WspPodwPod = this.tableDokOper_KOP.WspPodwBil;
                    }
                }
                ProcessKeys(true);
            }
            // WspPodwPod block: validates the Pod coefficient, compares Bil with Pod, then
            // computes OdpisBil and OdpisPod; the formula values are computed only in this block,
            // so they are refreshed when this control is left.
            if (tabIndex == this.EdittableDokOper_KOP_WspPodwPod.TabIndex + 1)
            {
                if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), ""))
                {
                    if (PAR_Przychod && !PAR_WNP)
                    {
                        if (!Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                        {
                            if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "P") || Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "O"))
                            {
                                // Same coefficient rules as the WspPodwBil block, applied to
                                // WspPodwPod and MetodaPod.
                                if (PAR_Przychod && PAR_Calkowity && Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod.ToUpper()), "L") && this.tableDokOper_KOP.StopaUstPod.Tak_Nie_P && this.tableStAmorLink273.WspPodwLin.S_Wspolczynnik_podw_ != this.tableDokOper_KOP.WspPodwPod && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod), "D") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod), "LD") && this.tableDokOper_KOP.WspPodwPod != 1 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                    if (direction)
                                    {
                                        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Wsp.podwyższenia stopy niezgodny z Rozp.Min.Fin.");
                                        Runtime.Focus(this.EdittableDokOper_KOP_WspPodwPod);
                                        return false;
                                    }
                                if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod.ToUpper()), "D") && this.tableStAmorLink273.WspPodwDeg.S_Wspolczynnik_podw_ == 1 && this.tableDokOper_KOP.WspPodwPod != 1 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                    if (direction)
                                    {
                                        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Dla tego obiektu nie można stosować metody degresywnej");
                                        Runtime.Focus(this.EdittableDokOper_KOP_WspPodwPod);
                                        return false;
                                    }
                                if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod.ToUpper()), "D") && this.tableDokOper_KOP.WspPodwPod != this.tableStAmorLink273.WspPodwDeg.S_Wspolczynnik_podw_ && this.tableDokOper_KOP.WspPodwPod != this.tableAMParAmorLink48.WspPodwSpec)
                                    if (((this.v_met_pref_ && Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "D") && Numbers.IsInRange(PAR_KRST, 300, 699) && this.tableDokOper_KOP.UmPrzych == 0) ? (this.tableDokOper_KOP.WspPodwPod != 3) : true) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                        if (direction)
                                        {
                                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Wsp.podw.stopy dla met.degresywnej powinien wynosić " + Language.Str(this.tableStAmorLink273.WspPodwDeg.S_Wspolczynnik_podw_, "##.##") + " lub " + Language.Str(this.tableAMParAmorLink48.WspPodwSpec, "##.##") + (this.v_met_pref_ && Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "D") && Numbers.IsInRange(PAR_KRST, 300, 699) && this.tableDokOper_KOP.UmPrzych == 0 ? " lub 3" : ""));
                                            Runtime.Focus(this.EdittableDokOper_KOP_WspPodwPod);
                                            return false;
                                        }
                                if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod.ToUpper()), "D") && this.tableDokOper_KOP.WspPodwPod == 1 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                    if (direction)
                                    {
                                        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Dla metody degresywnej powinno się stosować współczynnik >1");
                                    }
                                // With RachBilPod P, WspPodwBil takes WspPodwPod.
                                if (!Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN") && Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "P"))
                                    this.tableDokOper_KOP.WspPodwBil = this.tableDokOper_KOP.WspPodwPod;
                            }
                        }
                        // Unless v_PnB or NN, WspPodwBil may not be below WspPodwPod, for any
                        // RachBilPod.
                        if (!Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN") && this.tableDokOper_KOP.WspPodwBil < this.tableDokOper_KOP.WspPodwPod && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && !v_PnB)
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Współczynnik podw.dla rach.bilans.nie może być mniejszy niż dla podatk.");
                                Runtime.Focus(this.EdittableDokOper_KOP_WspPodwPod);
                                return false;
                            }
                        // StopaBil × WspPodwBil must also be at least StopaPod × WspPodwPod unless
                        // v_PnB. Example: 10 × 2 = 20 against 14 × 1.5 = 21 fails, although the
                        // coefficients alone pass.
                        if (this.tableDokOper_KOP.StopaBil * this.tableDokOper_KOP.WspPodwBil < this.tableDokOper_KOP.StopaPod * this.tableDokOper_KOP.WspPodwPod && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && !v_PnB)
                            if (direction)
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Stopa % faktyczna dla rach.bilans. nie może być mniejsza niż dla podatkowego");
                                Runtime.Focus(this.EdittableDokOper_KOP_WspPodwPod);
                                return false;
                            }
                    }
                    // For PAR_Przychod without PAR_WNP and neither method K, OdpisBil depends on
                    // MetodaBil: NN, compared untrimmed, gives 0; L and P give WPBrutto ×
                    // WspPodwBil × StopaBil / (100 × v_Ile_czynny); D takes the larger of that on
                    // WPBrutto - UmPrzych and WPBrutto × StopaBil / (100 × v_Ile_czynny); LD uses
                    // the L formula; S takes WPBrutto; others give 0. Example with v_Ile_czynny
                    // 12: L on 12,000 at 10 with coefficient 1 gives 100.
                    if (!PAR_WNP && PAR_Przychod && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "K") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod), "K"))
                        this.tableDokOper_KOP.OdpisBil = Strings.StrEquals(this.tableDokOper_KOP.LiczUmAm, "NN") ? 0 : Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "L") || Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "P") ? Numbers.div((this.tableDokOper_KOP.WPBrutto * this.tableDokOper_KOP.WspPodwBil * this.tableDokOper_KOP.StopaBil), 100 * v_Ile_czynny) : Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "D") ? Numbers.Max(Numbers.div((((this.tableDokOper_KOP.WPBrutto - this.tableDokOper_KOP.UmPrzych) * this.tableDokOper_KOP.WspPodwBil) * this.tableDokOper_KOP.StopaBil), (100 * v_Ile_czynny)), Numbers.div((this.tableDokOper_KOP.WPBrutto * this.tableDokOper_KOP.StopaBil), 100 * v_Ile_czynny)) : Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "LD") ? Numbers.div((this.tableDokOper_KOP.WPBrutto * this.tableDokOper_KOP.WspPodwBil * this.tableDokOper_KOP.StopaBil), 100 * v_Ile_czynny) : Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "S") ? this.tableDokOper_KOP.WPBrutto : 0;
                    // OdpisPod uses the same cases on WPBrutto - DotacjaNKUP with StopaPod and
                    // WspPodwPod. Example for D: 12,000 with DotacjaNKUP 0, UmPrzych 2,000,
                    // coefficient 2, StopaPod 10, v_Ile_czynny 12 takes max(10,000 × 2 × 10 /
                    // 1,200, 12,000 × 10 / 1,200), about 166.67 against 100.
                    if (!PAR_WNP && PAR_Przychod && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "K") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod), "K"))
                        this.tableDokOper_KOP.OdpisPod = Strings.StrEquals(this.tableDokOper_KOP.LiczUmAm, "NN") ? 0 : Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod), "L") || Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod), "P") ? Numbers.div((this.tableDokOper_KOP.WPBrutto - this.tableDokOper_KOP.DotacjaNKUP) * this.tableDokOper_KOP.WspPodwPod * this.tableDokOper_KOP.StopaPod, 100 * v_Ile_czynny) : Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod), "D") ? Numbers.Max(Numbers.div((((this.tableDokOper_KOP.WPBrutto - this.tableDokOper_KOP.DotacjaNKUP) - this.tableDokOper_KOP.UmPrzych) * this.tableDokOper_KOP.WspPodwPod * this.tableDokOper_KOP.StopaPod), 100 * v_Ile_czynny), Numbers.div((this.tableDokOper_KOP.WPBrutto - this.tableDokOper_KOP.DotacjaNKUP) * this.tableDokOper_KOP.StopaPod, 100 * v_Ile_czynny)) : Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod), "LD") ? Numbers.div((this.tableDokOper_KOP.WPBrutto - this.tableDokOper_KOP.DotacjaNKUP) * this.tableDokOper_KOP.WspPodwPod * this.tableDokOper_KOP.StopaPod, 100 * v_Ile_czynny) : Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod), "S") ? this.tableDokOper_KOP.WPBrutto - this.tableDokOper_KOP.DotacjaNKUP : 0;
                    // With both flags off the same formulas apply except D, which takes
                    // tableAMNKaSTraLink422 OdpisBil × WPBrutto / its WPBrutto. Example: 300 on
                    // 12,000 with a document WPBrutto of 4,000 gives 100.
                    if (!PAR_WNP && !PAR_Przychod && !PAR_Calkowity && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "K") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod), "K"))
                        this.tableDokOper_KOP.OdpisBil = Strings.StrEquals(this.tableDokOper_KOP.LiczUmAm, "NN") ? 0 : Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "L") || Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "P") ? Numbers.div((this.tableDokOper_KOP.WPBrutto * this.tableDokOper_KOP.WspPodwBil * this.tableDokOper_KOP.StopaBil), 100 * v_Ile_czynny) : Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "D") ? Numbers.div((this.tableAMNKaSTraLink422.OdpisBil * this.tableDokOper_KOP.WPBrutto), this.tableAMNKaSTraLink422.WPBrutto) : Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "LD") ? Numbers.div((this.tableDokOper_KOP.WPBrutto * this.tableDokOper_KOP.WspPodwBil * this.tableDokOper_KOP.StopaBil), 100 * v_Ile_czynny) : Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "S") ? this.tableDokOper_KOP.WPBrutto : 0;
                    if (!PAR_WNP && !PAR_Przychod && !PAR_Calkowity && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "K") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod), "K"))
                        this.tableDokOper_KOP.OdpisPod = Strings.StrEquals(this.tableDokOper_KOP.LiczUmAm, "NN") ? 0 : Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod), "L") || Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod), "P") ? Numbers.div((this.tableDokOper_KOP.WPBrutto - this.tableDokOper_KOP.DotacjaNKUP) * this.tableDokOper_KOP.WspPodwPod * this.tableDokOper_KOP.StopaPod, 100 * v_Ile_czynny) : Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod), "D") ? Numbers.div((this.tableAMNKaSTraLink422.OdpisPod * this.tableDokOper_KOP.WPBrutto), this.tableAMNKaSTraLink422.WPBrutto) : Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod), "LD") ? Numbers.div((this.tableDokOper_KOP.WPBrutto - this.tableDokOper_KOP.DotacjaNKUP) * this.tableDokOper_KOP.WspPodwPod * this.tableDokOper_KOP.StopaPod, 100 * v_Ile_czynny) : Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod), "S") ? this.tableDokOper_KOP.WPBrutto - this.tableDokOper_KOP.DotacjaNKUP : 0;
                    // With PAR_Przychod off and PAR_Calkowity on, OdpisBil and OdpisPod are copied
                    // from tableAMNKaSTraLink422 whatever the methods.
                    if (!PAR_Przychod && PAR_Calkowity)
                        this.tableDokOper_KOP.OdpisBil = this.tableAMNKaSTraLink422.OdpisBil;
                    if (!PAR_Przychod && PAR_Calkowity)
                        this.tableDokOper_KOP.OdpisPod = this.tableAMNKaSTraLink422.OdpisPod;
                    // Without PAR_WNP, K on either side skips the formulas above and, on keyboard
                    // passes, Odpisy_ze_STAWKI_WAR runs instead.
                    if (!PAR_WNP)
                        if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "K") || Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod), "K"))
                            if (keyboard)
                            {
                                this.TaskOdpisy_ze_STAWKI_WAR = Odpisy_ze_STAWKI_WAR.Provide(this);
                                this.TaskOdpisy_ze_STAWKI_WAR.Run();
                                ProcessKeys(true);
                            }
                    // With PAR_WNP, except PAR_Przychod off with PAR_Calkowity on, OdpisBil =
                    // WPBrutto / StopaBil and OdpisPod = (WPBrutto - DotacjaNKUP) / StopaPod.
                    // Example: 36,000 over StopaBil 36 gives 1,000.
                    if (PAR_WNP)
                        if (PAR_Przychod || (!PAR_Przychod && !PAR_Calkowity))
                            this.tableDokOper_KOP.OdpisBil = Numbers.div(this.tableDokOper_KOP.WPBrutto, this.tableDokOper_KOP.StopaBil);
                    if (PAR_WNP)
                        if (PAR_Przychod || (!PAR_Przychod && !PAR_Calkowity))
                            this.tableDokOper_KOP.OdpisPod = Numbers.div((this.tableDokOper_KOP.WPBrutto - this.tableDokOper_KOP.DotacjaNKUP), this.tableDokOper_KOP.StopaPod);
                }
                ProcessKeys(true);
            }
            // OdpisBil block: for PAR_Przychod without PAR_Calkowity, OdpisBil must have the sign
            // of WPBrutto. For K with RachBilPod exactly B and no PAR_WNP, OdpisPod takes the
            // typed OdpisBil, since K values are not computed by the formulas.
            if (tabIndex == this.EdittableDokOper_KOP_OdpisBil.TabIndex + 1)
            {
                if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), ""))
                {
                    if (PAR_Przychod && !PAR_Calkowity && this.tableDokOper_KOP.WPBrutto < 0 && this.tableDokOper_KOP.OdpisBil > 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Odpis bilansowy > 0 przy ujemnej wartości doksięgowania");
                            Runtime.Focus(this.EdittableDokOper_KOP_OdpisBil);
                            return false;
                        }
                    if (PAR_Przychod && !PAR_Calkowity && this.tableDokOper_KOP.WPBrutto > 0 && this.tableDokOper_KOP.OdpisBil < 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Odpis bilansowy < 0 przy dodatniej wartości doksięgowania");
                            Runtime.Focus(this.EdittableDokOper_KOP_OdpisBil);
                            return false;
                        }
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "K") && Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "B") && !PAR_WNP)
                        this.tableDokOper_KOP.OdpisPod = this.tableDokOper_KOP.OdpisBil;
                }
                ProcessKeys(true);
            }
            // OdpisPod block: the same sign rules, OdpisBil takes OdpisPod for K with RachBilPod
            // P, then, unless v_PnB, OdpisBil below OdpisPod is rejected for any RachBilPod.
            // Example: 100 against 120 fails.
            if (tabIndex == this.EdittableDokOper_KOP_OdpisPod.TabIndex + 1)
            {
                if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), ""))
                {
                    if (PAR_Przychod && !PAR_Calkowity && this.tableDokOper_KOP.WPBrutto < 0 && this.tableDokOper_KOP.OdpisPod > 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Odpis podatkowy > 0 przy ujemnej wartości doksięgowania");
                            Runtime.Focus(this.EdittableDokOper_KOP_OdpisPod);
                            return false;
                        }
                    if (PAR_Przychod && !PAR_Calkowity && this.tableDokOper_KOP.WPBrutto > 0 && this.tableDokOper_KOP.OdpisPod < 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Odpis podatkowy < 0 przy dodatniej wartości doksięgowania");
                            Runtime.Focus(this.EdittableDokOper_KOP_OdpisPod);
                            return false;
                        }
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod), "K") && Strings.StrEquals(this.tableDokOper_KOP.RachBilPod, "P") && !PAR_WNP)
                        this.tableDokOper_KOP.OdpisBil = this.tableDokOper_KOP.OdpisPod;
                    if (this.tableDokOper_KOP.OdpisBil < this.tableDokOper_KOP.OdpisPod && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && !v_PnB)
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Odpis bilansowy < odpis podatkowy. Ustal odpisy ponownie");
                            Runtime.Focus(this.EdittableDokOper_KOP_OdpisPod);
                            return false;
                        }
                }
                ProcessKeys(true);
            }
            // AmBilKor block. Checks run only for RachBilPod B or O, not NN, with BlokadaBil off
            // and OdpisBmcBil on, not for PAR_Przychod with UmPrzych equal to WPBrutto, and when
            // the entry month or year differs from PAR_M_c_dot_/PAR_Rok_dot_.
            if (tabIndex == this.EdittableDokOper_KOP_AmBilKor.TabIndex + 1)
            {
                if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), "") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                {
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "B") || Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "O"))
                    {
                        if (!this.tableDokOper_KOP.BlokadaBil.Tak_Nie_P && this.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P)
                            if (!(PAR_Przychod && this.tableDokOper_KOP.UmPrzych == this.tableDokOper_KOP.WPBrutto))
                                    if (PAR_Rok_Wpr.Rok != PAR_Rok_dot_.Rok || PAR_M_c_dot_.Miesiac != PAR_M_c_Wpr.Miesiac)
                                    {
                                        // For PAR_Przychod, |AmBilKor| may not exceed |WPBrutto -
                                        // UmPrzych - OdpisBil|. Example: 10,000 - 7,000 - 200
                                        // leaves 2,800, so 3,000 fails and 2,800 passes.
                                        if (PAR_Przychod && Math.Abs(this.tableDokOper_KOP.AmBilKor) > Math.Abs(this.tableDokOper_KOP.WPBrutto - this.tableDokOper_KOP.UmPrzych - this.tableDokOper_KOP.OdpisBil) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                            if (direction)
                                            {
                                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Korekta nie może przekroczyć, łącznie z odpisem za bieżący miesiąc, wartości brutto");
                                                Runtime.Focus(this.EdittableDokOper_KOP_AmBilKor);
                                                return false;
                                            }
                                        // Sign rules: with PAR_Calkowity AmBilKor may not be
                                        // negative; without it, it must follow the sign of
                                        // WPBrutto.
                                        if (PAR_Przychod && PAR_Calkowity && this.tableDokOper_KOP.AmBilKor < 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                            if (direction)
                                            {
                                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Korekta nie może być mniejsza do 0");
                                                Runtime.Focus(this.EdittableDokOper_KOP_AmBilKor);
                                                return false;
                                            }
                                        if (PAR_Przychod && !PAR_Calkowity && this.tableDokOper_KOP.AmBilKor < 0 && this.tableDokOper_KOP.WPBrutto > 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                            if (direction)
                                            {
                                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Korekta bilansowa mniejsza od 0");
                                                Runtime.Focus(this.EdittableDokOper_KOP_AmBilKor);
                                                return false;
                                            }
                                        if (PAR_Przychod && !PAR_Calkowity && this.tableDokOper_KOP.AmBilKor > 0 && this.tableDokOper_KOP.WPBrutto < 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                            if (direction)
                                            {
                                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Korekta bilansowa większa od 0");
                                                Runtime.Focus(this.EdittableDokOper_KOP_AmBilKor);
                                                return false;
                                            }
                                        // With PAR_Przychod off, AmBilKor may not push the
                                        // tableAMNKaSTraLink422 UmNarast below zero. Example:
                                        // UmNarast 500 with AmBilKor -600 fails.
                                        if (!PAR_Przychod && (this.tableAMNKaSTraLink422.UmNarast + this.tableDokOper_KOP.AmBilKor) < 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                            if (direction)
                                            {
                                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Korekta spowoduje ujemny stan umorzenia dotychczasowego");
                                                Runtime.Focus(this.EdittableDokOper_KOP_AmBilKor);
                                                return false;
                                            }
                                        // Compares magnitudes with v_pomocnik_1.S_Kwota, whose
                                        // content depends on the block that stored into it last; a
                                        // difference only shows a keyboard pop-up and is not gated
                                        // by direction.
                                        if (!PAR_Przychod && Math.Abs(this.v_pomocnik_1.S_Kwota) != Math.Abs(this.tableDokOper_KOP.AmBilKor) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                            if (keyboard)
                                            {
                                                this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                                                this.ProgPlusiKomunikat_Plus_zabezp_.Run("Wartość korekty inna niż&naliczona za miesiące po dniu rozchodu");
                                                ProcessKeys(true);
                                            }
                                        // With RachBilPod B and v_PnB off, AmPodKor takes
                                        // AmBilKor.
                                        if (!Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN") && Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "B") && !v_PnB)
                                            this.tableDokOper_KOP.AmPodKor = this.tableDokOper_KOP.AmBilKor;
                                    }
                    }
                }
                ProcessKeys(true);
            }
            // AmPodKor block: the same gating as AmBilKor, on BlokadaPod, OdpisBpcPod and
            // RachBilPod P or O.
            if (tabIndex == this.EdittableDokOper_KOP_AmPodKor.TabIndex + 1)
            {
                if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), ""))
                {
                    if (!Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN") && (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "P") || Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "O")))
                        if (!this.tableDokOper_KOP.BlokadaPod.Tak_Nie_P && this.tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P)
                            if (!(PAR_Przychod && this.tableDokOper_KOP.UmPrzych == this.tableDokOper_KOP.WPBrutto))
                                    if (PAR_Rok_Wpr.Rok != PAR_Rok_dot_.Rok || PAR_M_c_dot_.Miesiac != PAR_M_c_Wpr.Miesiac)
                                    {
                                        // This remaining-value limit is skipped when v_PnB is set,
                                        // unlike the AmBilKor one.
                                        if (PAR_Przychod && Math.Abs(this.tableDokOper_KOP.AmPodKor) > Math.Abs((this.tableDokOper_KOP.WPBrutto - this.tableDokOper_KOP.UmPrzych) - this.tableDokOper_KOP.OdpisPod) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && !v_PnB)
                                            if (direction)
                                            {
                                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Korekta nie może przekroczyć, łącznie z odpisem za bieżący miesiąc, wartości brutto");
                                                Runtime.Focus(this.EdittableDokOper_KOP_AmPodKor);
                                                return false;
                                            }
                                        if (PAR_Przychod && PAR_Calkowity && this.tableDokOper_KOP.AmPodKor < 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                            if (direction)
                                            {
                                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Korekta nie może być mniejsza do 0");
                                                Runtime.Focus(this.EdittableDokOper_KOP_AmPodKor);
                                                return false;
                                            }
                                        if (PAR_Przychod && !PAR_Calkowity && this.tableDokOper_KOP.AmPodKor < 0 && this.tableDokOper_KOP.WPBrutto > 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                            if (direction)
                                            {
                                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Korekta podatkowa mniejsza od 0");
                                                Runtime.Focus(this.EdittableDokOper_KOP_AmPodKor);
                                                return false;
                                            }
                                        if (PAR_Przychod && !PAR_Calkowity && this.tableDokOper_KOP.AmPodKor > 0 && this.tableDokOper_KOP.WPBrutto < 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                            if (direction)
                                            {
                                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Korekta podatkowa większa od 0");
                                                Runtime.Focus(this.EdittableDokOper_KOP_AmPodKor);
                                                return false;
                                            }
                                        // For PAR_Przychod without PAR_Calkowity, |AmPodKor| may
                                        // not exceed |AmBilKor| unless v_PnB. Example: AmBilKor
                                        // 200 with AmPodKor 250 fails.
                                        if (PAR_Przychod && !PAR_Calkowity && Math.Abs(this.tableDokOper_KOP.AmBilKor) < Math.Abs(this.tableDokOper_KOP.AmPodKor) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && !v_PnB)
                                            if (direction)
                                            {
                                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Korekta amortyzacji bilansowej nie może być mniejsza niż amortyzacji podatkowej.");
                                                Runtime.Focus(this.EdittableDokOper_KOP_AmPodKor);
                                                return false;
                                            }
                                        // With PAR_Przychod off, AmPodBORR + AmPodBiezRR +
                                        // AmPodKorRR of tableAMNKaSTraLink422 plus AmPodKor must
                                        // stay non-negative. Example: 300 + 100 + 0 with AmPodKor
                                        // -450 gives -50 and fails.
                                        if (!PAR_Przychod && (this.tableAMNKaSTraLink422.AmPodBORR + this.tableAMNKaSTraLink422.AmPodBiezRR + this.tableAMNKaSTraLink422.AmPodKorRR + this.tableDokOper_KOP.AmPodKor) < 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                            if (direction)
                                            {
                                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Korekta powoduje ujemny stan amortyzacji dotychczasowej");
                                                Runtime.Focus(this.EdittableDokOper_KOP_AmPodKor);
                                                return false;
                                            }
                                        // A mismatch with v_pomocnik_2.S_Kwota only opens a
                                        // keyboard pop-up.
                                        if (!PAR_Przychod && Math.Abs(this.v_pomocnik_2.S_Kwota) != Math.Abs(this.tableDokOper_KOP.AmPodKor) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                            if (keyboard)
                                            {
                                                this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                                                this.ProgPlusiKomunikat_Plus_zabezp_.Run("Wartość korekty inna niż&naliczona za miesiące po dniu rozchodu");
                                                ProcessKeys(true);
                                            }
                                        // With RachBilPod P, AmBilKor takes AmPodKor.
                                        if (!Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN") && Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "P"))
                                            this.tableDokOper_KOP.AmBilKor = this.tableDokOper_KOP.AmPodKor;
                                    }
                    // Outside the gating above, PAR_Przychod off with PAR_Calkowity on sets
                    // UmPrzych to the tableAMNKaSTraLink422 UmNarast plus AmBilKor. Example: 5,000
                    // and 200 give 5,200.
                    if (!PAR_Przychod && PAR_Calkowity)
                        this.tableDokOper_KOP.UmPrzych = this.tableAMNKaSTraLink422.UmNarast + this.tableDokOper_KOP.AmBilKor;
                    // Any nonzero AmBilKor or AmPodKor with both flags off raises a keyboard
                    // pop-up.
                    if (this.tableDokOper_KOP.AmBilKor != 0 || this.tableDokOper_KOP.AmPodKor != 0)
                        if (!PAR_Przychod && !PAR_Calkowity)
                            if (keyboard)
                            {
                                this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                                this.ProgPlusiKomunikat_Plus_zabezp_.Run("Sprawdź czy uwzględnić też korektę&w umorzeniu rozchodowanym?");
                                ProcessKeys(true);
                            }
                }
                ProcessKeys(true);
            }
            // v_RokPref block for PAR_Przychod: sets the current-month flags for P methods, then
            // checks the v_McPref/v_RokPref month.
            if (tabIndex == this.Editv_RokPref_Rok.TabIndex + 1)
            {
                if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), "") && PAR_Przychod)
                {
                    // Each ledger on P turns the current-month write-off on when the preference
                    // month is the entry month of a full receipt, or when the entry month is not
                    // before the preference month. Otherwise the flag is off. The dates are built
                    // as "01" + MM + YYYY and parsed with "DDMMYYYY". Both sides of each
                    // comparison use the same layout.
                    if (v_met_pref_ && Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P"))
                        this.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P = ((v_met_pref_ && Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") && (PAR_Rok_Wpr.Rok == v_RokPref.Rok && PAR_M_c_Wpr.Miesiac == v_McPref.Miesiac && PAR_Przychod && PAR_Calkowity)) || (Language.DVal(("01" + Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + Language.Str(PAR_Rok_Wpr.Rok, "#4")), "DDMMYYYY") >= Language.DVal(("01" + Language.Str(v_McPref.Miesiac, "#2") + Language.Str(v_RokPref.Rok, "#4")), "DDMMYYYY")));
                    if (v_met_pref_ && Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P"))
                        this.tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P = ((v_met_pref_ && Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P") && (PAR_Rok_Wpr.Rok == v_RokPref.Rok && PAR_M_c_Wpr.Miesiac == v_McPref.Miesiac && PAR_Przychod && PAR_Calkowity)) || (Language.DVal(("01" + Language.Str(PAR_M_c_Wpr.Miesiac, "#2") + Language.Str(PAR_Rok_Wpr.Rok, "#4")), "DDMMYYYY") >= Language.DVal(("01" + Language.Str(v_McPref.Miesiac, "#2") + Language.Str(v_RokPref.Rok, "#4")), "DDMMYYYY")));
                    // With v_met_pref_ and P on either side, the chosen month may not lie before
                    // the tableAMParAmorLink48 MIES/ROK month, nor after the Dates.EndOfYear of
                    // that month. Example: with MIES 4, month 3 of the same year fails, and month
                    // 1 of the next year fails too.
                    if (v_met_pref_)
                    {
                        if ((Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") || Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P")))
                            if ((Language.DVal(("01" + Language.Str(v_McPref.Miesiac, "#2") + Language.Str(v_RokPref.Rok, "#4")), "DDMMYYYY") < Language.DVal(("01" + Language.Str(this.tableAMParAmorLink48.MIES, "#2") + Language.Str(this.tableAMParAmorLink48.ROK, "#4")), "DDMMYYYY")) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("P: Nie można dokonywać odpisu w zamkniętym miesiącu");
                                Runtime.Focus(this.Editv_RokPref_Rok);
                                return false;
                            }
                    }
                    if (v_met_pref_)
                    {
                        if ((Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") || Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P")))
                            if ((Language.DVal(("01" + Language.Str(v_McPref.Miesiac, "#2") + Language.Str(v_RokPref.Rok, "#4")), "DDMMYYYY") > Dates.EndOfYear(Language.DVal(("01" + Language.Str(this.tableAMParAmorLink48.MIES, "#2") + Language.Str(this.tableAMParAmorLink48.ROK, "#4")), "DDMMYYYY"))) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("P: Nie można dokonywać odpisu preferencyjnego po bieżącym roku obrotowym");
                                Runtime.Focus(this.Editv_RokPref_Rok);
                                return false;
                            }
                    }
                    // The one-character SSubstring of PAR_MiesSezon at the v_McPref month must be
                    // C.
                    if (v_met_pref_)
                    {
                        if ((Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") || Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P")))
                            if (!Strings.StrEquals(Strings.SSubstring(PAR_MiesSezon, v_McPref.Miesiac, 1), "C") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("P: Miesiąc nieczynny - nie można dokonać odpisu preferencyjnego");
                                Runtime.Focus(this.Editv_RokPref_Rok);
                                return false;
                            }
                    }
                    // Rejects a P side whose current-month flag is off when the chosen month
                    // equals the entry month.
                    if (v_met_pref_)
                    {
                        if ((Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") && !(this.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P)) || (Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P") && !(this.tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P)))
                            if ((PAR_M_c_Wpr.Miesiac == v_McPref.Miesiac && PAR_Rok_Wpr.Rok == v_RokPref.Rok) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("P: Wybrałeś aktualny miesiąc-włącz liczenie odpisów w tym miesiącu");
                                Runtime.Focus(this.Editv_RokPref_Rok);
                                return false;
                            }
                    }
                }
                ProcessKeys(true);
            }
            // For PAR_Przychod except NN, StopaUstPod takes StopaUstBil when RachBilPod is B
            // without v_PnB, and the next block copies the other way for P.
            if (tabIndex == this.CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P.TabIndex + 1)
            {
                if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), "") && PAR_Przychod && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN") && (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "B") && !v_PnB))
                    this.tableDokOper_KOP.StopaUstPod.Tak_Nie_P = this.tableDokOper_KOP.StopaUstBil.Tak_Nie_P;
                ProcessKeys(true);
            }
            if (tabIndex == this.CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P.TabIndex + 1)
            {
                if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), "") && PAR_Przychod && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN") && Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "P"))
                    this.tableDokOper_KOP.StopaUstBil.Tak_Nie_P = this.tableDokOper_KOP.StopaUstPod.Tak_Nie_P;
                ProcessKeys(true);
            }
            // The Blokada boxes copy the same way, but only with PAR_Calkowity and PAR_Przychod.
            if (tabIndex == this.CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P.TabIndex + 1)
            {
                if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), "") && PAR_Calkowity && PAR_Przychod && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN") && Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "B") && !v_PnB)
                    this.tableDokOper_KOP.BlokadaPod.Tak_Nie_P = this.tableDokOper_KOP.BlokadaBil.Tak_Nie_P;
                ProcessKeys(true);
            }
            if (tabIndex == this.CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P.TabIndex + 1)
            {
                if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), "") && PAR_Calkowity && PAR_Przychod)
                {
                    if (!Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN") && Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "P"))
                        this.tableDokOper_KOP.BlokadaBil.Tak_Nie_P = this.tableDokOper_KOP.BlokadaPod.Tak_Nie_P;
                    // A P method forces its Blokada flag off after the copy, so P always leaves it
                    // off.
                    if (Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P"))
                        this.tableDokOper_KOP.BlokadaBil.Tak_Nie_P = false;
                    if (Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P"))
                        this.tableDokOper_KOP.BlokadaPod.Tak_Nie_P = false;
                    // Unless v_PnB, BlokadaBil on with BlokadaPod off is rejected; focus goes to
                    // the BlokadaPod box.
                    if (this.tableDokOper_KOP.BlokadaBil.Tak_Nie_P && !this.tableDokOper_KOP.BlokadaPod.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && !v_PnB)
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Nie można blokować liczenia odpisów bilans. gdy liczymy odpisy podatk.");
                            Runtime.Focus(this.CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P);
                            return false;
                        }
                }
                ProcessKeys(true);
            }
            // OdpisBmcBil block for PAR_Przychod, RachBilPod B or O, except NN; skipped for L when
            // vs_czytac_odpisBMC is off, and for P when v_met_pref_ is set, since the v_RokPref
            // block sets that flag.
            if (tabIndex == this.CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.TabIndex + 1)
            {
                if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), "") && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                {
                    if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "B") || Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "O"))
                    {
                        if (PAR_Przychod)
                            if (((vs_czytac_odpisBMC && Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "L")) || !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "L")))
                                if ((PAR_Przychod && v_met_pref_ && Strings.StrEquals(this.tableDokOper_KOP.MetodaBil, "P") ? 0 : 1) != 0)
                                {
                                    // Both cases give keyboard pop-ups that never block: the flag
                                    // on in the PAR_M_c_dot_/PAR_Rok_dot_ month, or off when the
                                    // entry month is later.
                                    if (this.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P && !this.tableDokOper_KOP.BlokadaBil.Tak_Nie_P && (Language.DVal(("01." + Language.Str(PAR_M_c_Wpr.Miesiac, format_v_Ile_czynny) + "." + Language.Str(PAR_Rok_Wpr.Rok, "####")), "DD.MM.YYYY") == Language.DVal(("01." + Language.Str(PAR_M_c_dot_.Miesiac, format_v_Ile_czynny) + "." + Language.Str(PAR_Rok_dot_.Rok, "####")), "DD.MM.YYYY")) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                        if (direction)
                                            if (keyboard)
                                            {
                                                this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                                                this.ProgPlusiKomunikat_Plus_zabezp_.Run("Pierwszego odpisu powinno się dokonać w miesiącu&następnym w stosunku do miesiąca przychodu.");
                                                ProcessKeys(true);
                                            }
                                    if (!this.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P && !this.tableDokOper_KOP.BlokadaBil.Tak_Nie_P && (Language.DVal(("01." + Language.Str(PAR_M_c_Wpr.Miesiac, format_v_Ile_czynny) + "." + Language.Str(PAR_Rok_Wpr.Rok, "####")), "DD.MM.YYYY") > Language.DVal(("01." + Language.Str(PAR_M_c_dot_.Miesiac, format_v_Ile_czynny) + "." + Language.Str(PAR_Rok_dot_.Rok, "####")), "DD.MM.YYYY")) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                        if (direction)
                                            if (keyboard)
                                            {
                                                this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                                                this.ProgPlusiKomunikat_Plus_zabezp_.Run("Dla dokumentów dot. poprzednich miesięcy&powinno się dokonać odpisu w bieżącym miesiącu");
                                                ProcessKeys(true);
                                            }
                                    // With RachBilPod B and v_PnB off, OdpisBpcPod takes
                                    // OdpisBmcBil; the copy sits inside the same gating as the
                                    // pop-ups.
                                    if (!Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN") && Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "B") && !v_PnB)
                                        this.tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P = this.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P;
                                }
                    }
                }
                ProcessKeys(true);
            }
            // OdpisBpcPod block: the same pop-ups for OdpisBpcPod, reading MetodaPod untrimmed,
            // then checks and correction runs that need only an empty PAR_Inny_dokument.
            if (tabIndex == this.CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P.TabIndex + 1)
            {
                if (Strings.StrEquals(Strings.STrim(PAR_Inny_dokument), ""))
                {
                    if (!Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN"))
                    {
                        if (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "P") || Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "O"))
                            if (PAR_Przychod)
                                if (((vs_czytac_odpisBMC && Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "L")) || !Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "L")))
                                    if ((PAR_Przychod && Strings.StrEquals(this.tableDokOper_KOP.MetodaPod, "P") && v_met_pref_ ? 0 : 1) != 0)
                                    {
                                        if (this.tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P && !this.tableDokOper_KOP.BlokadaPod.Tak_Nie_P && (Language.DVal(("01." + Language.Str(PAR_M_c_Wpr.Miesiac, format_v_Ile_czynny) + "." + Language.Str(PAR_Rok_Wpr.Rok, "####")), "DD.MM.YYYY") == Language.DVal(("01." + Language.Str(PAR_M_c_dot_.Miesiac, format_v_Ile_czynny) + "." + Language.Str(PAR_Rok_dot_.Rok, "####")), "DD.MM.YYYY")) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                            if (direction)
                                                if (keyboard)
                                                {
                                                    this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                                                    this.ProgPlusiKomunikat_Plus_zabezp_.Run("Pierwszego odpisu powinno się dokonać w miesiącu&następnym w stosunku do miesiąca przychodu.");
                                                    ProcessKeys(true);
                                                }
                                        if (!this.tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P && !this.tableDokOper_KOP.BlokadaPod.Tak_Nie_P && (Language.DVal(("01." + Language.Str(PAR_M_c_Wpr.Miesiac, format_v_Ile_czynny) + "." + Language.Str(PAR_Rok_Wpr.Rok, "####")), "DD.MM.YYYY") > Language.DVal(("01." + Language.Str(PAR_M_c_dot_.Miesiac, format_v_Ile_czynny) + "." + Language.Str(PAR_Rok_dot_.Rok, "####")), "DD.MM.YYYY")) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                            if (direction)
                                                if (keyboard)
                                                {
                                                    this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                                                    this.ProgPlusiKomunikat_Plus_zabezp_.Run("Dla dokumentów dot. poprzednich miesięcy&powinno się dokonać odpisu w bieżącym miesiącu");
                                                    ProcessKeys(true);
                                                }
                                        // With RachBilPod P, OdpisBmcBil takes OdpisBpcPod.
                                        if (!Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm.ToUpper()), "NN") && Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod.ToUpper()), "P"))
                                            this.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P = this.tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P;
                                    }
                    }
                    // Unless v_PnB, OdpisBpcPod on with OdpisBmcBil off is rejected.
                    if (!this.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P && this.tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && !v_PnB)
                        if (direction)
                        {
                            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Nie można dokonywać odpisu w bieżącym mies.dla rach.podatk., bez odpisu dla rach.bilans.");
                            Runtime.Focus(this.CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P);
                            return false;
                        }
                    // A blocked side, or a side whose current-month flag is off, keeps no AmBilKor
                    // or AmPodKor.
                    if (this.tableDokOper_KOP.BlokadaBil.Tak_Nie_P || !this.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P)
                        this.tableDokOper_KOP.AmBilKor = 0;
                    if (this.tableDokOper_KOP.BlokadaPod.Tak_Nie_P || !this.tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P)
                        this.tableDokOper_KOP.AmPodKor = 0;
                    // A correction sub-program runs on keyboard passes when, for that side,
                    // LiczUmAm is not NN, Blokada is off, the current-month flag is on, UmPrzych
                    // differs from WPBrutto, the method is not S, and the entry month differs from
                    // PAR_M_c_dot_/PAR_Rok_dot_. Without v_PnB, Korekta_ORG runs on the Bil
                    // conditions; with v_PnB, Korekta_Bil and Korekta_Pod run on their own.
                    if (!Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm), "NN") && (!this.tableDokOper_KOP.BlokadaBil.Tak_Nie_P && this.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P && this.tableDokOper_KOP.UmPrzych != this.tableDokOper_KOP.WPBrutto && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "S")))
                        if (PAR_Rok_Wpr.Rok != PAR_Rok_dot_.Rok || PAR_M_c_dot_.Miesiac != PAR_M_c_Wpr.Miesiac)
                            if (!v_PnB)
                                if (keyboard)
                                {
                                    this.TaskKorekta_ORG = Korekta_ORG.Provide(this);
                                    // The argument is true only when PAR_MODYFIKACJA is off and
                                    // the correction for RachBilPod is still zero: AmBilKor for B,
                                    // AmPodKor for P, both for O. Example: O with AmBilKor 0 and
                                    // AmPodKor 50 passes false.
                                    this.TaskKorekta_ORG.Run(((Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod), "B") && this.tableDokOper_KOP.AmBilKor == 0 || (Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod), "P") && this.tableDokOper_KOP.AmPodKor == 0 || Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.RachBilPod), "O") && this.tableDokOper_KOP.AmBilKor == 0 && this.tableDokOper_KOP.AmPodKor == 0))) && !PAR_MODYFIKACJA);
                                    ProcessKeys(true);
                                }
                    if (!Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm), "NN") && (!this.tableDokOper_KOP.BlokadaBil.Tak_Nie_P && this.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P && this.tableDokOper_KOP.UmPrzych != this.tableDokOper_KOP.WPBrutto && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaBil), "S")))
                        if (PAR_Rok_Wpr.Rok != PAR_Rok_dot_.Rok || PAR_M_c_dot_.Miesiac != PAR_M_c_Wpr.Miesiac)
                            if (v_PnB)
                                if (keyboard)
                                {
                                    this.TaskKorekta_Bil = Korekta_Bil.Provide(this);
                                    this.TaskKorekta_Bil.Run();
                                    ProcessKeys(true);
                                }
                    if (!Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.LiczUmAm), "NN") && (!this.tableDokOper_KOP.BlokadaPod.Tak_Nie_P && this.tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P && this.tableDokOper_KOP.UmPrzych != this.tableDokOper_KOP.WPBrutto && !Strings.StrEquals(Strings.STrim(this.tableDokOper_KOP.MetodaPod), "S")))
                        if (PAR_Rok_Wpr.Rok != PAR_Rok_dot_.Rok || PAR_M_c_dot_.Miesiac != PAR_M_c_Wpr.Miesiac)
                            if (v_PnB)
                                if (keyboard)
                                {
                                    this.TaskKorekta_Pod = Korekta_Pod.Provide(this);
                                    this.TaskKorekta_Pod.Run();
                                    ProcessKeys(true);
                                }
                }
                ProcessKeys(true);
            }
            // recordFinalizeControl reruns the method with tab index 0, forward and by keyboard,
            // ignoring its result; SelectNextControl then moves focus forward among tab stops,
            // into nested controls, wrapping at the end.
            if (tabIndex == this.recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            // Reached when no check returned, including tab indexes that match no block.
            return true;
        }
    }
}
