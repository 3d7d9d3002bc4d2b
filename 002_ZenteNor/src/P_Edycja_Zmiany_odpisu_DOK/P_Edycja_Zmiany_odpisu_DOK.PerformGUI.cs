using System;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using RalsaDex;
using static KMPRuntime.Flow.ClassRepository;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
	// __KMP_BLOCK_START__   1218725474140  USRUN::AMPRGUNIQ 

    // File:     'P_Edycja_Zmiany_odpisu_DOK.cs' 
    public partial class P_Edycja_Zmiany_odpisu_DOK : System.Windows.Forms.Form, IP_Edycja_Zmiany_odpisu_DOK
    {
        // Method section
        public virtual Boolean PerformGUI(Int32 tabIndex, Boolean direction, Boolean keyboard)
        {
            // Each block is keyed on one past a control's TabIndex, so a control's block runs when
            // PerformGUI is called with the position that follows that control. The blocks are
            // separate ifs, not an else chain: a block that does not return falls through to the
            // remaining comparisons, and the method ends by returning true. Almost every rejection
            // also requires that the last key was not Esc. When Esc was pressed, the check sets no
            // message, does not refocus and does not return false.
            if (tabIndex == this.EdittableDokOper_KOP_DzWyst.TabIndex + 1)
            {
                // The issue date DzWyst must lie between the first day of the
                // PAR_M_c_Dot/PAR_Rok_Dot month and the last day of the PAR_M_c_Wpr/PAR_Rok_Wpr
                // month. For example, Dot month 3 and Wpr month 5 of the same year accept any
                // DzWyst from the first of month 3 to the end of month 5. The lower bound is built
                // by parsing "01.MM.YYYY" with the "DD.MM.YYYY" pattern, and the upper bound
                // passes the same kind of string through Dates.EndOfMonth.
                if (!Numbers.IsInRange(tableDokOper_KOP.DzWyst, Language.DVal(("01." + Language.Str(PAR_M_c_Dot.Miesiac, "##")) + ("." + Language.Str(PAR_Rok_Dot.Rok, "####")), "DD.MM.YYYY"), Dates.EndOfMonth(Language.DVal(("01." + Language.Str(PAR_M_c_Wpr.Miesiac, "##")) + ("." + Language.Str(PAR_Rok_Wpr.Rok, "####")), "DD.MM.YYYY"))) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Data wystawienia dokumentu spoza okresu, którego dotyczy i okresu wprowadzenia do systemu");
                    Runtime.Focus(EdittableDokOper_KOP_DzWyst);
                    return false;
                }
                // A second, narrower rule: the month of DzWyst, reduced to its first day by
                // Dates.BeginOfMonth, must equal the first day of the MIES/ROK month held in
                // tableAMParAmorLink12. A date that passes the range check above can still fail
                // here.
                if (Dates.BeginOfMonth(tableDokOper_KOP.DzWyst) != Language.DVal(("01." + Language.Str(tableAMParAmorLink12.MIES, "#2")) + ("." + Language.Str(tableAMParAmorLink12.ROK, "#4")), "DD.MM.YYYY") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Data wystawienia powinna być z miesiąca obrotowego");
                    Runtime.Focus(EdittableDokOper_KOP_DzWyst);
                    return false;
                }
                // This rebuilds NrInw as KRST formatted with "#3P0Z0", followed by the characters
                // of NrInw from position 4 onward (at most 10 of them), so only the first three
                // positions change. For example, if KRST formats as 456 and NrInw is 123/0007, the
                // result is 456/0007. Here the rebuild runs only when direction is false. The same
                // rebuild recurs in the KRST, DSP, NrInw and AmPodKor blocks below.
                if (tableAMParAmorLink12.KRSTwNrInw && !direction)
                {
                    tableDokOper_KOP.NrInw = Language.Str(tableDokOper_KOP.KRST, "#3P0Z0") + Strings.SSubstring(tableDokOper_KOP.NrInw, 4, 10);
                }

                // ProcessKeys(true) closes every block, and it also follows each task run and
                // dialog call, before control continues to the remaining tab-position comparisons.
                ProcessKeys(true);
            }
            if (tabIndex == this.EdittableDokOper_KOP_KRST.TabIndex + 1)
            {
                // The entered KRST is rejected when v_jest_KRST_old is false, KRST is non-zero and
                // the NrInwUniq parameter is off. KRST 0 always passes this check, and so does any
                // KRST when NrInwUniq is on.
                if ((!v_jest_KRST_old) && (tableDokOper_KOP.KRST != 0) && (!tableAMParAmorLink12.NrInwUniq) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Symbol rodzajowy nie występuje w słowniku");
                    Runtime.Focus(EdittableDokOper_KOP_KRST);
                    return false;
                }
                // When the WDSP flag of tableAMSKRSTLink45 is off, DSP is cleared to an empty
                // string. This happens on every pass through this block, not only after a
                // rejection.
                if (!tableAMSKRSTLink45.WDSP)
                {
                    tableDokOper_KOP.DSP = "";
                }

				// The field is filled only when creating a document (PAR_MODYFIKACJA_DOK_ false),
				// when KRSTwNrInw is on, and when NrInw is blank after STrim, so a value of only
				// spaces counts as blank. The new NrInw is just the KRST formatted with "#3Z0".
				if ((!PAR_MODYFIKACJA_DOK_) && tableAMParAmorLink12.KRSTwNrInw && Strings.StrEquals(Strings.STrim(tableDokOper_KOP.NrInw), ""))
                {
                    tableDokOper_KOP.NrInw = Language.Str(tableDokOper_KOP.KRST, "#3Z0");
                }
                if (tableAMParAmorLink12.KRSTwNrInw)
                {
                    // With direction true, the rebuild runs right after the fill above, so a
                    // freshly filled NrInw immediately passes through the "#3P0Z0" prefix rebuild
                    // as well.
                    if (direction)
                    {
                        tableDokOper_KOP.NrInw = Language.Str(tableDokOper_KOP.KRST, "#3P0Z0") + Strings.SSubstring(tableDokOper_KOP.NrInw, 4, 10);
                    }
                }

                ProcessKeys(true);
            }
            // The DSP block does no validation for tableDokOper_KOP. It only moves the keyboard
            // position and refreshes the NrInw prefix.
            if (tabIndex == this.EdittableDokOper_KOP_DSP.TabIndex + 1)
            {
                if (tableAMParAmorLink12.KRSTwNrInw)
                {
                    if (direction)
                    {
                        if (keyboard)
                        {
                            // Three right-arrow key events, built by concatenating
                            // EventDefs.KeyRght three times, are queued with Keyboard.KeyPut. This
                            // happens only when KRSTwNrInw is on, direction is true and the call
                            // came from the keyboard.
                            Keyboard.KeyPut(EventDefs.KeyRght + EventDefs.KeyRght + EventDefs.KeyRght);
                        }
                    }
                }
                // With direction false the prefix rebuild is applied instead of the key queueing,
                // so each value of direction produces exactly one of the two effects when
                // KRSTwNrInw is on.
                if (tableAMParAmorLink12.KRSTwNrInw && !direction)
                {
                    tableDokOper_KOP.NrInw = Language.Str(tableDokOper_KOP.KRST, "#3P0Z0") + Strings.SSubstring(tableDokOper_KOP.NrInw, 4, 10);
                }

                ProcessKeys(true);
            }
            if (tabIndex == this.EdittableDokOper_KOP_NrInw.TabIndex + 1)
            {
                // When NrInwUniq and KRSTwNrInw are both on, KRST is derived from NrInw rather
                // than the other way round: the first three characters are parsed with "#3" and
                // cast to Int32. For example, NrInw 456/0007 gives KRST 456.
                if (tableAMParAmorLink12.NrInwUniq && tableAMParAmorLink12.KRSTwNrInw)
                {
                    tableDokOper_KOP.KRST = (Int32) Language.Val(Strings.SSubstring(tableDokOper_KOP.NrInw, 1, 3), "#3");
                }
                if (tableAMParAmorLink12.KRSTwNrInw)
                {
                    if (direction)
                    {
                        tableDokOper_KOP.NrInw = Language.Str(tableDokOper_KOP.KRST, "#3P0Z0") + Strings.SSubstring(tableDokOper_KOP.NrInw, 4, 10);
                    }
                }
                // When direction is true, Kontrole runs before the flag checks below, so those
                // checks read the flags as they stand after Kontrole. When direction is false, the
                // flags keep whatever values they already had.
                if (direction)
                {
                    TaskKontrole = Kontrole.Provide(this);
					this.TaskKontrole.Run();
					ProcessKeys(true);
                }
                // These three rejections set a status message and return false without calling
                // Runtime.Focus, unlike most checks in this method. They are tried in order:
                // missing record, then disposed object, then other documents on the object.
                if ((!vs_jest_rekord_old) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Brak obiektu na kartotece");
                    return false;
                }
                if (vs_ale_rozchodowany && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    // The message appends the disposal date from v_data_rozchodu.Data, formatted
                    // as "DD.MM.YYYY", followed by a full stop.
                    FormStack.Stack.MainHandlers.SetStatusMessage("Obiekt został rozchodowany dnia " + Dates.DateToString(v_data_rozchodu.Data, "DD.MM.YYYY") + ".");
                    return false;
                }
                if (vs_ale_ma_dokumety && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Występują inne dokumenty na obiekt.Usuń je.");
                    return false;
                }
				// Wczytaj_dane runs only for a new document (PAR_MODYFIKACJA_DOK_ false) whose
				// PAR_Inny_dok_ is exactly "Z" and only while vs_bylo_czytanie is false. Otherwise
				// this step is skipped and the current field values are kept.
				if ((!PAR_MODYFIKACJA_DOK_) && Strings.StrEquals(PAR_Inny_dok_, "Z") && (!vs_bylo_czytanie))
                {
                    TaskWczytaj_dane = Wczytaj_dane.Provide(this);
					this.TaskWczytaj_dane.Run();
					ProcessKeys(true);
                }
                // Wczytaj_OLD_do_kor runs on every pass that reaches this point. That is every
                // pass where none of the three flag checks above returned false, and it comes
                // after Wczytaj_dane when that also ran.
                this.TaskWczytaj_OLD_do_kor = Wczytaj_OLD_do_kor.Provide(this);
				this.TaskWczytaj_OLD_do_kor.Run();
				ProcessKeys(true);

				ProcessKeys(true);
            }
            // This block checks the new KRST in tableINFODOKLink116. All of its checks and fills
            // are inside the WskWNP-false branch, so when WskWNP is set only the trailing
            // ProcessKeys runs.
            if (tabIndex == this.EdittableINFODOKLink116_KRST.TabIndex + 1)
            {
                if (!tableDokOper_KOP.WskWNP.Tak_Nie_P)
                {
                    // This mirrors the old-KRST check but reads v_jest_KRST and the new KRST. KRST
                    // 0 passes here, but the NrInw block below rejects a KRST of 0 when WskWNP is
                    // off.
                    if ((!v_jest_KRST) && (tableINFODOKLink116.KRST != 0) && (!tableAMParAmorLink12.NrInwUniq) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                    {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Symbol rodzajowy nie występuje w słowniku");
                        Runtime.Focus(EdittableINFODOKLink116_KRST);
                        return false;
                    }
                    // The WDSP flag checked here comes from tableAMSKRSTLink523, not
                    // tableAMSKRSTLink45, and it clears the new record's DSP.
                    if (!tableAMSKRSTLink523.WDSP)
                    {
                        tableINFODOKLink116.DSP = "";
                    }
					// Unlike the tableDokOper_KOP fill, an empty new NrInw is filled with KRST
					// formatted as "#3P0Z0", and on direction true it then passes through the
					// prefix rebuild.
					if ((!PAR_MODYFIKACJA_DOK_) && tableAMParAmorLink12.KRSTwNrInw && Strings.StrEquals(Strings.STrim(tableINFODOKLink116.NrInw), ""))
                    {
                        tableINFODOKLink116.NrInw = Language.Str(tableINFODOKLink116.KRST, "#3P0Z0");
                    }
                    if (tableAMParAmorLink12.KRSTwNrInw)
                    {
                        if (direction)
                        {
                            tableINFODOKLink116.NrInw = Language.Str(tableINFODOKLink116.KRST, "#3P0Z0") + Strings.SSubstring(tableINFODOKLink116.NrInw, 4, 10);
                        }
                    }
                    // KRST 0 turns the Sezon flag off and resets MiesSezon. The reset calls
                    // IPlusZerujUstaw_SEZON_PROC in mode "U" with the year PAR_Rok_S.Rok and the
                    // current MiesSezon, then stores its RET_Wzor as the new pattern.
                    if (tableINFODOKLink116.KRST == 0)
                    {
                        tableINFODOKLink116.Sezon.Tak_Nie_P = false;
                        // Repository.Provide supplies the procedure object, which is stored in
                        // ProgPlusZerujUstaw_SEZON_PROC. Its result is read from RET_Wzor only
                        // after Run returns. The same provide, run and read-back sequence is used
                        // in the WspPodwPod and Sezon blocks.
                        this.ProgPlusZerujUstaw_SEZON_PROC = Repository.Provide<IPlusZerujUstaw_SEZON_PROC>(this);
                        ProgPlusZerujUstaw_SEZON_PROC.Run(PAR_Rok_S.Rok, "U", tableINFODOKLink116.MiesSezon);
                        tableINFODOKLink116.MiesSezon = ProgPlusZerujUstaw_SEZON_PROC.RET_Wzor;

                        ProcessKeys(true);
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.EdittableINFODOKLink116_DSP.TabIndex + 1)
            {
                // DSP is rejected when v_jest_DSP is false, DSP is required (WDSP of
                // tableAMSKRSTLink523) and the object is not WNP. When WDSP is off, the KRST block
                // has already cleared DSP, so this check cannot fail then.
                if (!v_jest_DSP && tableAMSKRSTLink523.WDSP && !tableDokOper_KOP.WskWNP.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Dalszy szczebel podziału nie występuje w słowniku");
                    Runtime.Focus(EdittableINFODOKLink116_DSP);
                    return false;
                }
                // The same key queueing and prefix rebuild as the tableDokOper_KOP DSP block,
                // applied to the new record's NrInw.
                if (tableAMParAmorLink12.KRSTwNrInw)
                {
                    if (direction)
                    {
                        if (keyboard)
                        {
                            Keyboard.KeyPut(EventDefs.KeyRght + EventDefs.KeyRght + EventDefs.KeyRght);
                        }
                    }
                }
                if (tableAMParAmorLink12.KRSTwNrInw && !direction)
                {
                    tableINFODOKLink116.NrInw = Language.Str(tableINFODOKLink116.KRST, "#3P0Z0") + Strings.SSubstring(tableINFODOKLink116.NrInw, 4, 10);
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.EdittableINFODOKLink116_NrInw.TabIndex + 1)
            {
                // When both NrInwUniq and KRSTwNrInw are on, the first three characters of NrInw
                // parsed with "#3" must equal KRST. For example, KRST 456 with NrInw 457/0007 is
                // rejected, while 456/0007 passes.
                if (tableAMParAmorLink12.NrInwUniq && tableAMParAmorLink12.KRSTwNrInw && (tableINFODOKLink116.KRST != (Int32) Language.Val(Strings.SSubstring(tableINFODOKLink116.NrInw, 1, 3), "#3")) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Podany KRŚT i symbol nr inw.są niezgodne na trzech pierwszych cyfrach");
                    Runtime.Focus(EdittableINFODOKLink116_NrInw);
                    return false;
                }
                if (tableAMParAmorLink12.KRSTwNrInw)
                {
                    if (direction)
                    {
                        tableINFODOKLink116.NrInw = Language.Str(tableINFODOKLink116.KRST, "#3P0Z0") + Strings.SSubstring(tableINFODOKLink116.NrInw, 4, 10);
                    }
                }
                // This detects an inventory number that is already in use. With NrInwUniq off, it
                // fires when v_jest_KASTRA_Nuniq is set and either KRST or NrInw differs from the
                // stored record. With NrInwUniq on, it fires when v_jest_KASTRA_uniq is set and
                // NrInw differs. Keeping the stored number unchanged never triggers it.
                if ((v_jest_KASTRA_Nuniq && (!tableAMParAmorLink12.NrInwUniq) && ((tableDokOper_KOP.KRST != tableINFODOKLink116.KRST) || !Strings.StrEquals(tableDokOper_KOP.NrInw, tableINFODOKLink116.NrInw))) || ((v_jest_KASTRA_uniq && tableAMParAmorLink12.NrInwUniq) && !Strings.StrEquals(tableDokOper_KOP.NrInw, tableINFODOKLink116.NrInw)))
                {
                    // The duplicate is rejected only when PAR_Inny_dok_ is exactly "Z". For other
                    // document kinds the condition above has no effect.
                    if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && Strings.StrEquals(PAR_Inny_dok_, "Z"))
                    {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Nr inwetarzowy już występuje w kartotece");
                        Runtime.Focus(EdittableINFODOKLink116_NrInw);
                        return false;
                    }
                }
                if (direction)
                {
                    if (keyboard)
                    {
                        // Czy_sa_dok_nowe runs only when direction and keyboard are both true. It
                        // receives the current v_Nowy_w_dokument_ and writes PAR_Sa back into it.
                        TaskCzy_sa_dok_nowe = Czy_sa_dok_nowe.Provide(this);
						this.TaskCzy_sa_dok_nowe.Run(this.v_Nowy_w_dokument_);
						this.v_Nowy_w_dokument_ = this.TaskCzy_sa_dok_nowe.PAR_Sa;
						ProcessKeys(true);
                    }
                }
                // The check reads v_Nowy_w_dokument_ even when the task did not run on this pass,
                // so it may see a value stored by an earlier pass.
                if (v_Nowy_w_dokument_ && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Występują dokumenty na podany nr inwentarzowy.");
                    Runtime.Focus(EdittableINFODOKLink116_NrInw);
                    return false;
                }
                // When WskWNP is off, a new KRST of 0 is rejected here. This holds even though the
                // KRST block accepted 0 and reset the season pattern for it.
                if (!tableDokOper_KOP.WskWNP.Tak_Nie_P && tableINFODOKLink116.KRST == 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Nie można przekwalifikować ST na WNP");
                    Runtime.Focus(EdittableINFODOKLink116_NrInw);
                    return false;
                }
                // vs_zm_odp_Bil_ becomes true if any of these old and new values differ: OdpisBil,
                // LiczUmAm, RachBilPod, WspSkupNkup, MetodaBil, StopaUstBil, StopaBil, WspPodwBil,
                // Sezon or MiesSezon. The next line also includes BlokadaBil. The AmBilKor and
                // OdpisBmcBil blocks consult this flag. String fields are compared with StrEquals
                // and no trimming.
                this.vs_zm_odp_Bil_ = ((tableDokOper_KOP.OdpisBil != tableINFODOKLink116.OdpisBil) || !Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm) || !Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod) || (tableDokOper_KOP.WspSkupNkup != tableINFODOKLink116.WspSkupNkup) || !Strings.StrEquals(tableDokOper_KOP.MetodaBil, tableINFODOKLink116.MetodaBil) || (tableDokOper_KOP.StopaUstBil.Tak_Nie_P != tableINFODOKLink116.StopaUstBil.Tak_Nie_P) || (tableDokOper_KOP.StopaBil != tableINFODOKLink116.StopaBil) || (tableDokOper_KOP.WspPodwBil != tableINFODOKLink116.WspPodwBil) || (tableDokOper_KOP.Sezon.Tak_Nie_P != tableINFODOKLink116.Sezon.Tak_Nie_P) || !Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon));
                vs_zm_odp_Bil_ = ((vs_zm_odp_Bil_) || (tableDokOper_KOP.BlokadaBil.Tak_Nie_P != tableINFODOKLink116.BlokadaBil.Tak_Nie_P));
                // vs_zm_odp_Pod_ is built the same way from the Pod fields plus the shared
                // LiczUmAm, RachBilPod, WspSkupNkup and season fields, and the next line adds
                // BlokadaPod. The AmPodKor and OdpisBpcPod blocks read it.
                this.vs_zm_odp_Pod_ = ((tableDokOper_KOP.OdpisPod != tableINFODOKLink116.OdpisPod) || !Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm) || !Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod) || (tableDokOper_KOP.WspSkupNkup != tableINFODOKLink116.WspSkupNkup) || !Strings.StrEquals(tableDokOper_KOP.MetodaPod, tableINFODOKLink116.MetodaPod) || (tableDokOper_KOP.StopaUstPod.Tak_Nie_P != tableINFODOKLink116.StopaUstPod.Tak_Nie_P) || (tableDokOper_KOP.StopaPod != tableINFODOKLink116.StopaPod) || (tableDokOper_KOP.WspPodwPod != tableINFODOKLink116.WspPodwPod) || (tableDokOper_KOP.Sezon.Tak_Nie_P != tableINFODOKLink116.Sezon.Tak_Nie_P) || !Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon));
                vs_zm_odp_Pod_ = ((vs_zm_odp_Pod_) || (tableDokOper_KOP.BlokadaPod.Tak_Nie_P != tableINFODOKLink116.BlokadaPod.Tak_Nie_P));
                ProcessKeys(true);
            }
            if (tabIndex == this.EdittableINFODOKLink116_LiczUmAm.TabIndex + 1)
            {
                // LiczUmAm must be U, UA or NN after trimming, so padded values such as "U " are
                // accepted. Any other value is rejected before any of the defaults below are
                // applied.
                if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "U") && !Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "UA") && !Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Wpisz U, UA lub NN");
                    Runtime.Focus(EdittableINFODOKLink116_LiczUmAm);
                    return false;
                }
                // For a WNP object with U or NN, a status message is shown when direction is true,
                // but nothing is rejected, focus is not moved and processing continues.
                if (tableDokOper_KOP.WskWNP.Tak_Nie_P)
                {
                    if ((Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "U") || Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN")) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                    {
                        if (direction)
                        {

                            FormStack.Stack.MainHandlers.SetStatusMessage("Dla WNP powinno się też liczyć amortyzację");

                        }
                    }
                }
                // Both U and NN force RachBilPod to B and WspSkupNkup to 1. UA leaves both fields
                // as the user entered them.
                if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "U") || Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    tableINFODOKLink116.RachBilPod = "B";
                }
                if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "U") || Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    tableINFODOKLink116.WspSkupNkup = 1;
                }
                // NN resets the whole set of dependent fields. Both methods become L, both
                // StopaUst flags are set, both rates become 0, both WspPodw become 1, both Blokada
                // flags are set, both OdpisBmcBil and OdpisBpcPod are cleared, both Odpis amounts
                // become 0, and further down both corrections become 0.
                if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    tableINFODOKLink116.MetodaBil = "L";
                }
                if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    tableINFODOKLink116.MetodaPod = "L";
                }
                // U sets only MetodaBil to L. MetodaPod is not changed by this block for U.
                if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "U"))
                {
                    tableINFODOKLink116.MetodaBil = "L";
                }
                if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    tableINFODOKLink116.StopaUstBil.Tak_Nie_P = true;
                }
                if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    tableINFODOKLink116.StopaUstPod.Tak_Nie_P = true;
                }
                if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    tableINFODOKLink116.StopaBil = 0;
                }
                if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    tableINFODOKLink116.StopaPod = 0;
                }
                if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    tableINFODOKLink116.WspPodwBil = 1;
                }
                if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    tableINFODOKLink116.WspPodwPod = 1;
                }
                if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    tableINFODOKLink116.BlokadaBil.Tak_Nie_P = true;
                }
                if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    tableINFODOKLink116.BlokadaPod.Tak_Nie_P = true;
                }
                // These clears happen before the date rule below, so for NN they can be turned
                // back on in the same pass.
                if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    tableINFODOKLink116.OdpisBmcBil.Tak_Nie_P = false;
                }
                if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    tableINFODOKLink116.OdpisBpcPod.Tak_Nie_P = false;
                }
                if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    tableINFODOKLink116.OdpisBil = 0;
                }
                if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    tableINFODOKLink116.OdpisPod = 0;
                }
                // For a new document whose entry month (Wpr) is earlier than the month it concerns
                // (Dot), both current-month flags are set. For example, Wpr month 2 and Dot month
                // 5 of the same year set both flags, even for NN just after the clears above. A
                // Wpr month equal to or later than Dot leaves them as they are.
                if (Language.DVal(("01." + Language.Str(PAR_M_c_Wpr.Miesiac, "##")) + ("." + Language.Str(PAR_Rok_Wpr.Rok, "#4")), "DD.MM.YYYY") < Language.DVal(("01." + Language.Str(PAR_M_c_Dot.Miesiac, "#2")) + ("." + Language.Str(PAR_Rok_Dot.Rok, "#4")), "DD.MM.YYYY") && (!PAR_MODYFIKACJA_DOK_))
                {
                    tableINFODOKLink116.OdpisBmcBil.Tak_Nie_P = true;
                }
                if (Language.DVal(("01." + Language.Str(PAR_M_c_Wpr.Miesiac, "##")) + ("." + Language.Str(PAR_Rok_Wpr.Rok, "#4")), "DD.MM.YYYY") < Language.DVal(("01." + Language.Str(PAR_M_c_Dot.Miesiac, "#2")) + ("." + Language.Str(PAR_Rok_Dot.Rok, "#4")), "DD.MM.YYYY") && (!PAR_MODYFIKACJA_DOK_))
                {
                    tableINFODOKLink116.OdpisBpcPod.Tak_Nie_P = true;
                }
                // NN also zeroes both corrections, AmBilKor and AmPodKor.
                if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    tableINFODOKLink116.AmBilKor = 0;
                }
                if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    tableINFODOKLink116.AmPodKor = 0;
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.EdittableINFODOKLink116_RachBilPod.TabIndex + 1)
            {
                // RachBilPod must be exactly B, P or O. Unlike LiczUmAm it is not trimmed before
                // comparing, so a padded value is rejected.
                if (!Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") && !Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") && !Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Wpisz B, P lub O");
                    Runtime.Focus(EdittableINFODOKLink116_RachBilPod);
                    return false;
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.EdittableINFODOKLink116_WspSkupNkup.TabIndex + 1)
            {
                // WspSkupNkup must lie from 0 to 1 inclusive. For example, 0, 0.5 and 1 pass,
                // while -0.1 and 1.2 are rejected.
                if ((tableINFODOKLink116.WspSkupNkup < 0 || tableINFODOKLink116.WspSkupNkup > 1) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Wskaźnik musi być większy równy 0 i mniejszy równy 1");
                    Runtime.Focus(EdittableINFODOKLink116_WspSkupNkup);
                    return false;
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.EdittableINFODOKLink116_MetodaBil.TabIndex + 1)
            {
                // All MetodaBil rules apply only when WskWNP is off. For a WNP object the block
                // does nothing but ProcessKeys.
                if (!tableDokOper_KOP.WskWNP.Tak_Nie_P)
                {
                    // The value checks run for RachBilPod B or O. The NN test here compares
                    // LiczUmAm without trimming, unlike the other LiczUmAm tests in this method.
                    if ((Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && !Strings.StrEquals(tableINFODOKLink116.LiczUmAm, "NN"))
                    {
                        // For U, D and LD are rejected first with their own message. The
                        // allowed-list check below then limits U to L, S, K or P.
                        if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "U"))
                        {
                            if ((Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "D") || Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "LD")) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                FormStack.Stack.MainHandlers.SetStatusMessage("Metoda degresywna stosowana jest tylko do liczenia amortyzacji");
                                Runtime.Focus(EdittableINFODOKLink116_MetodaBil);
                                return false;
                            }
                        }
                        if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "U") && !Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "L") && !Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "S") && !Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "K") && !Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "P") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Dopuszczalne wartości to L,S,K,P");
                            Runtime.Focus(EdittableINFODOKLink116_MetodaBil);
                            return false;
                        }
                        // For UA, LD gets its own message, and MetodaBil must otherwise be one of
                        // L, D, S, P or K.
                        if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "UA"))
                        {
                            if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "LD") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                FormStack.Stack.MainHandlers.SetStatusMessage("Metoda liniowa w fazie degresywnej stosowana jest w drugim roku liczenia amortyzacji");
                                Runtime.Focus(EdittableINFODOKLink116_MetodaBil);
                                return false;
                            }
                            if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "L") && !Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "D") && !Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "S") && !Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "P") && !Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "K") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                FormStack.Stack.MainHandlers.SetStatusMessage("Dopuszczelne wartości to L,D,S,K,P");
                                Runtime.Focus(EdittableINFODOKLink116_MetodaBil);
                                return false;
                            }
                        }
                        // Method P is rejected when v_pomprefWPBORR.S_Kwota is positive and also
                        // when v_pomprefUMPrzych.S_Kwota is positive. Both comparisons use
                        // MetodaBil without trimming.
                        if (v_pomprefWPBORR.S_Kwota > 0 && Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("P:Obiekt pochodzi z  ubiegłego roku nie można stosować met.prefer.");
                            Runtime.Focus(EdittableINFODOKLink116_MetodaBil);
                            return false;
                        }
                        if (v_pomprefUMPrzych.S_Kwota > 0 && Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("P:Umorzenie w momencie przychodu>0. Nie można stosować metody prefer.");
                            Runtime.Focus(EdittableINFODOKLink116_MetodaBil);
                            return false;
                        }
                        // P also requires KRST within 300 to 699 as tested by Numbers.IsInRange.
                        // For example, 305 passes and 250 is rejected.
                        if (Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") && !Numbers.IsInRange(tableINFODOKLink116.KRST, 300, 699) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("P:Met.prefer.można stosować do obiektów z grupy 3-6");
                            Runtime.Focus(EdittableINFODOKLink116_MetodaBil);
                            return false;
                        }
                        // v_edycja_Odpis_BIL is set when the method goes from L to D, or stays D,
                        // and the month of Data_BO differs from the entry month
                        // PAR_M_c_Wpr/PAR_Rok_Wpr. The OdpisBil and OdpisPod blocks use it to
                        // apply the net-value cap and the copying rules.
                        v_edycja_Odpis_BIL = (((Strings.StrEquals(Strings.STrim(tableDokOper_KOP.MetodaBil), "L") && Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "D")) || (Strings.StrEquals(Strings.STrim(tableDokOper_KOP.MetodaBil), "D") && Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "D"))) && (Dates.BeginOfMonth(tableAMParAmorLink12.Data_BO) != Language.DVal(("01." + Language.Str(PAR_M_c_Wpr.Miesiac, "#2")) + ("." + Language.Str(PAR_Rok_Wpr.Rok, "#4")), "DD.MM.YYYY")));
                        // A direct switch between L and K, in either direction, is rejected, while
                        // other changes pass this particular check.
                        if (((Strings.StrEquals(Strings.STrim(tableDokOper_KOP.MetodaBil), "L") && Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "K")) || (Strings.StrEquals(Strings.STrim(tableDokOper_KOP.MetodaBil), "K") && Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "L"))) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Taka zmiana jest aktualnie niemożliwa");
                            Runtime.Focus(EdittableINFODOKLink116_MetodaBil);
                            return false;
                        }
                    }
                    // With RachBilPod B, MetodaPod copies MetodaBil whenever WskWNP is off, even
                    // when the B/O checks above were skipped because LiczUmAm is NN.
                    if (Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B"))
                    {
                        tableINFODOKLink116.MetodaPod = tableINFODOKLink116.MetodaBil;
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.EdittableINFODOKLink116_MetodaPod.TabIndex + 1)
            {
                if (!tableDokOper_KOP.WskWNP.Tak_Nie_P)
                {
                    // MetodaPod is validated only for RachBilPod P or O. With B it has just been
                    // copied from MetodaBil.
                    if (Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O"))
                    {
                        if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "UA"))
                        {
                            if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "LD") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                FormStack.Stack.MainHandlers.SetStatusMessage("Metoda liniowa w fazie degresywnej stosowana jest w drugim roku liczenia amortyzacji");
                                Runtime.Focus(EdittableINFODOKLink116_MetodaPod);
                                return false;
                            }
                            if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "L") && !Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "D") && !Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "S") && !Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "K") && !Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "P") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                FormStack.Stack.MainHandlers.SetStatusMessage("Dopuszczelne wartości to L,D,S,K,P");
                                Runtime.Focus(EdittableINFODOKLink116_MetodaPod);
                                return false;
                            }

                            // For UA with RachBilPod O, the two methods must be equal, or
                            // MetodaBil must be D while MetodaPod is L; v_PnB lifts this rule. For
                            // example, Bil D with Pod L passes, but Bil L with Pod D is rejected.
                            if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), Strings.STrim(tableINFODOKLink116.MetodaPod)) && (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "D") || !Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "L")))
                            {

                                if (Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && !v_PnB)
                                {
                                    FormStack.Stack.MainHandlers.SetStatusMessage("Metody dla rachunku podatkowego i bilansowego muszą być zgodne lub D i L");
                                    Runtime.Focus(EdittableINFODOKLink116_MetodaPod);
                                    return false;
                                }
                            }
                        }
                        // The same three preference-method restrictions as for MetodaBil, here
                        // tested against MetodaPod.
                        if (v_pomprefWPBORR.S_Kwota > 0 && Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("P:Obiekt pochodzi z  ubiegłego roku nie można stosować met.prefer.");
                            Runtime.Focus(EdittableINFODOKLink116_MetodaPod);
                            return false;
                        }
                        if (v_pomprefUMPrzych.S_Kwota > 0 && Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("P:Umorzenie w momencie przychodu>0. Nie można stosować metody prefer.");
                            Runtime.Focus(EdittableINFODOKLink116_MetodaPod);
                            return false;
                        }
                        if (Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P") && !Numbers.IsInRange(tableINFODOKLink116.KRST, 300, 699) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("P:Met.prefer.można stosować do obiektów z grupy 3-6");
                            Runtime.Focus(EdittableINFODOKLink116_MetodaPod);
                            return false;
                        }
                        // v_edycja_Odpis_POD is derived in the same way as v_edycja_Odpis_BIL, but
                        // from the old and new MetodaPod.
                        v_edycja_Odpis_POD = (((Strings.StrEquals(Strings.STrim(tableDokOper_KOP.MetodaPod), "L") && Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "D")) || (Strings.StrEquals(Strings.STrim(tableDokOper_KOP.MetodaPod), "D") && Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "D"))) && (Dates.BeginOfMonth(tableAMParAmorLink12.Data_BO) != Language.DVal(("01." + Language.Str(PAR_M_c_Wpr.Miesiac, "#2")) + ("." + Language.Str(PAR_Rok_Wpr.Rok, "#4")), "DD.MM.YYYY")));
                        if (((Strings.StrEquals(Strings.STrim(tableDokOper_KOP.MetodaPod), "L") && Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "K")) || (Strings.StrEquals(Strings.STrim(tableDokOper_KOP.MetodaPod), "K") && Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "L"))) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Taka zmiana jest aktualnie niemożliwa");
                            Runtime.Focus(EdittableINFODOKLink116_MetodaPod);
                            return false;
                        }
                        // With RachBilPod P, MetodaBil copies MetodaPod after all Pod checks have
                        // passed.
                        if (Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P"))
                        {
                            tableINFODOKLink116.MetodaBil = tableINFODOKLink116.MetodaPod;
                        }
                    }
                    // The parameter switches MetodaDeg and MetodaInd are checked against both
                    // methods whatever the RachBilPod value. Focus goes to the MetodaPod control
                    // even when only MetodaBil breaks the rule.
                    if (!tableAMParAmorLink12.MetodaDeg)
                    {
                        if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "D") || Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "D"))
                        {
                            if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                FormStack.Stack.MainHandlers.SetStatusMessage("Parametry nie pozwalają na użycie metody degresywnej");
                                Runtime.Focus(EdittableINFODOKLink116_MetodaPod);
                                return false;
                            }
                        }
                    }
                    if (!tableAMParAmorLink12.MetodaInd)
                    {
                        if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "K") || Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "K"))
                        {
                            if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                FormStack.Stack.MainHandlers.SetStatusMessage("Parametry nie pozwalają na użycie metody indywidualnej");
                                Runtime.Focus(EdittableINFODOKLink116_MetodaPod);
                                return false;
                            }
                        }
                    }
                    // LD is rejected in either method. Here the comparison is untrimmed, so a
                    // padded "LD " value would not match.
                    if (Strings.StrEquals(tableINFODOKLink116.MetodaBil, "LD") || Strings.StrEquals(tableINFODOKLink116.MetodaPod, "LD"))
                    {
                        if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Nie można wprowadzać metody LD");
                            Runtime.Focus(EdittableINFODOKLink116_MetodaPod);
                            return false;
                        }
                    }
                    // A WspPodw that is still 0 is defaulted only for a new document. Method D
                    // takes tableStAmorLink582.WspPodwDeg and any other method takes WspPodwLin. A
                    // non-zero value entered earlier is kept.
                    if (Strings.StrEquals(tableINFODOKLink116.MetodaBil, "D") && (!PAR_MODYFIKACJA_DOK_) && (tableINFODOKLink116.WspPodwBil == 0))
                    {
                        tableINFODOKLink116.WspPodwBil = tableStAmorLink582.WspPodwDeg.S_Wspolczynnik_podw_;
                    }
                    if (!Strings.StrEquals(tableINFODOKLink116.MetodaBil, "D") && (!PAR_MODYFIKACJA_DOK_) && (tableINFODOKLink116.WspPodwBil == 0))
                    {
                        tableINFODOKLink116.WspPodwBil = tableStAmorLink582.WspPodwLin.S_Wspolczynnik_podw_;
                    }
                    if (Strings.StrEquals(tableINFODOKLink116.MetodaPod, "D") && (!PAR_MODYFIKACJA_DOK_) && (tableINFODOKLink116.WspPodwPod == 0))
                    {
                        tableINFODOKLink116.WspPodwPod = tableStAmorLink582.WspPodwDeg.S_Wspolczynnik_podw_;
                    }
                    if (!Strings.StrEquals(tableINFODOKLink116.MetodaPod, "D") && (!PAR_MODYFIKACJA_DOK_) && (tableINFODOKLink116.WspPodwPod == 0))
                    {
                        tableINFODOKLink116.WspPodwPod = tableStAmorLink582.WspPodwLin.S_Wspolczynnik_podw_;
                    }
                    // Method S zeroes the matching correction, AmBilKor or AmPodKor.
                    if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "S"))
                    {
                        tableINFODOKLink116.AmBilKor = 0;
                    }
                    if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "S"))
                    {
                        tableINFODOKLink116.AmPodKor = 0;
                    }
                    // Both current-month flags are cleared when LiczUmAm is NN, or when MetodaBil
                    // is L and vs_czytac_odpis_BMC is false. Both conditions test MetodaBil,
                    // including the one that clears the Pod flag.
                    if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") || !((vs_czytac_odpis_BMC && Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "L")) || (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "L"))))
                    {
                        tableINFODOKLink116.OdpisBmcBil.Tak_Nie_P = false;
                    }
                    if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") || !((vs_czytac_odpis_BMC && Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "L")) || (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "L"))))
                    {
                        tableINFODOKLink116.OdpisBpcPod.Tak_Nie_P = false;
                    }
                }
                ProcessKeys(true);
            }
            // The StopaBil rules apply only when LiczUmAm is not NN and RachBilPod is B or O.
            if (tabIndex == this.EdittableINFODOKLink116_StopaBil.TabIndex + 1)
            {
                if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    if (Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O"))
                    {
                        // For a non-WNP object whose StopaUstBil flag is set, the rate must fall
                        // within StopaOdd._Odsetek to StopaDoo._Odsetek of tableStAmorLink582.
                        // When the flag is off, any rate passes.
                        if (!tableDokOper_KOP.WskWNP.Tak_Nie_P && !Numbers.IsInRange(tableINFODOKLink116.StopaBil, tableStAmorLink582.StopaOdd._Odsetek, tableStAmorLink582.StopaDoo._Odsetek) && tableINFODOKLink116.StopaUstBil.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Stopa % spoza przedziału ustalonego w Rozp.Min.Fin.");
                            Runtime.Focus(EdittableINFODOKLink116_StopaBil);
                            return false;
                        }
                        // For a WNP object, the StopaBil field holds a month count that must equal
                        // IloMies of tableAMRodzWNPLink591 when StopaUstBil is set. For example,
                        // IloMies 24 accepts only 24.
                        if (tableDokOper_KOP.WskWNP.Tak_Nie_P && tableINFODOKLink116.StopaUstBil.Tak_Nie_P && tableINFODOKLink116.StopaBil != tableAMRodzWNPLink591.IloMies && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Ilość miesięcy umarzania niezgodna z Rozp.Min.Fin.");
                            Runtime.Focus(EdittableINFODOKLink116_StopaBil);
                            return false;
                        }
                        // With RachBilPod B, StopaPod copies StopaBil. The NN test is repeated,
                        // although the outer condition already excludes NN.
                        if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B"))
                        {
                            tableINFODOKLink116.StopaPod = tableINFODOKLink116.StopaBil;
                        }
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.EdittableINFODOKLink116_StopaPod.TabIndex + 1)
            {
                if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    if (Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O"))
                    {
                        if (!tableDokOper_KOP.WskWNP.Tak_Nie_P && !Numbers.IsInRange(tableINFODOKLink116.StopaPod, tableStAmorLink582.StopaOdd._Odsetek, tableStAmorLink582.StopaDoo._Odsetek) && tableINFODOKLink116.StopaUstPod.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Stopa % spoza przedziału ustalonego w Rozp.Min.Fin.");
                            Runtime.Focus(EdittableINFODOKLink116_StopaPod);
                            return false;
                        }
                        if (tableDokOper_KOP.WskWNP.Tak_Nie_P && tableINFODOKLink116.StopaUstPod.Tak_Nie_P && tableINFODOKLink116.StopaPod != tableAMRodzWNPLink591.IloMies && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Ilość miesięcy umarzania niezgodna z Rozp.Min.Fin.");
                            Runtime.Focus(EdittableINFODOKLink116_StopaPod);
                            return false;
                        }
                        // With RachBilPod O and a non-WNP object, StopaBil below StopaPod is
                        // rejected unless v_PnB is set. For example, Bil 10 with Pod 14 is
                        // rejected.
                        if (!tableDokOper_KOP.WskWNP.Tak_Nie_P && Strings.StrEquals(Strings.STrim(tableINFODOKLink116.RachBilPod), "O") && tableINFODOKLink116.StopaBil < tableINFODOKLink116.StopaPod && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && !v_PnB)
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Stopa % dla rach.bilans.nie może być mniejsza niż dla podatkowego");
                            Runtime.Focus(EdittableINFODOKLink116_StopaPod);
                            return false;
                        }
                        // For a WNP object, the same Bil-not-below-Pod rule applies to the month
                        // counts, whether RachBilPod is P or O.
                        if (tableDokOper_KOP.WskWNP.Tak_Nie_P && tableINFODOKLink116.StopaBil < tableINFODOKLink116.StopaPod && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && !v_PnB)
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Ilość miesięcy umarzania dla rach.bilans.nie może być mniejsza niż dla podatkowego");
                            Runtime.Focus(EdittableINFODOKLink116_StopaPod);
                            return false;
                        }
                        // With RachBilPod P, StopaBil copies StopaPod.
                        if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P"))
                        {
                            tableINFODOKLink116.StopaBil = tableINFODOKLink116.StopaPod;
                        }
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.EdittableINFODOKLink116_WspPodwBil.TabIndex + 1)
            {
                if (!tableDokOper_KOP.WskWNP.Tak_Nie_P && !Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    if (Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O"))
                    {
                        // Under method L with StopaUstBil set, WspPodwBil must equal WspPodwLin of
                        // tableStAmorLink582 or be 1. The D and LD negations in the condition are
                        // always true when the method is L.
                        if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "L") && tableINFODOKLink116.StopaUstBil.Tak_Nie_P && tableStAmorLink582.WspPodwLin.S_Wspolczynnik_podw_ != tableINFODOKLink116.WspPodwBil && !Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "D") && !Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "LD") && tableINFODOKLink116.WspPodwBil != 1 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Współczynnik podwyższenia stopy niezgodny z Rozp.Min.Fin.");
                            Runtime.Focus(EdittableINFODOKLink116_WspPodwBil);
                            return false;
                        }
                        // Under method D, when the table's degressive coefficient is 1, any
                        // WspPodwBil other than 1 is rejected.
                        if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "D") && tableStAmorLink582.WspPodwDeg.S_Wspolczynnik_podw_ == 1 && tableINFODOKLink116.WspPodwBil != 1 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Dla tego obiektu nie można stosować metody degresywnej");
                            Runtime.Focus(EdittableINFODOKLink116_WspPodwBil);
                            return false;
                        }
                        // Otherwise, under D the coefficient must equal the table's WspPodwDeg or
                        // the WspPodwSpec parameter, and the message quotes both values formatted
                        // "##.##". For example, with values 2 and 1.5 allowed, 1.8 is rejected.
                        if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "D") && tableINFODOKLink116.WspPodwBil != tableStAmorLink582.WspPodwDeg.S_Wspolczynnik_podw_ && tableINFODOKLink116.WspPodwBil != tableAMParAmorLink12.WspPodwSpec && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Wsp.podw.stopy dla met.degresywnej powinien wynosić " + Language.Str(tableStAmorLink582.WspPodwDeg.S_Wspolczynnik_podw_, "##.##") + " lub " + Language.Str(tableAMParAmorLink12.WspPodwSpec, "##.##"));
                            Runtime.Focus(EdittableINFODOKLink116_WspPodwBil);
                            return false;
                        }
                        // A coefficient of 1 under D only produces a status message. It does not
                        // return false or move focus.
                        if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "D") && tableINFODOKLink116.WspPodwBil == 1 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Dla metody degresywnej powinno się stosować współczynnik >1");
                        }
                        // With RachBilPod B, WspPodwPod copies WspPodwBil.
                        if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B"))
                        {
                            tableINFODOKLink116.WspPodwPod = tableINFODOKLink116.WspPodwBil;
                        }
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.EdittableINFODOKLink116_WspPodwPod.TabIndex + 1)
            {
                if (!tableDokOper_KOP.WskWNP.Tak_Nie_P)
                {
                    if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                    {
                        if (Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O"))
                        {
                            if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "L") && tableINFODOKLink116.StopaUstPod.Tak_Nie_P && tableStAmorLink582.WspPodwLin.S_Wspolczynnik_podw_ != tableINFODOKLink116.WspPodwPod && !Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "D") && !Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "LD") && tableINFODOKLink116.WspPodwPod != 1 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                FormStack.Stack.MainHandlers.SetStatusMessage("Współczynnik podwyższenia stopy niezgodny z Rozp.Min.Fin.");
                                Runtime.Focus(EdittableINFODOKLink116_WspPodwPod);
                                return false;
                            }
                            if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "D") && tableStAmorLink582.WspPodwDeg.S_Wspolczynnik_podw_ == 1 && tableINFODOKLink116.WspPodwPod != 1 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                FormStack.Stack.MainHandlers.SetStatusMessage("Dla tego obiektu nie można stosować metody degresywnej");
                                Runtime.Focus(EdittableINFODOKLink116_WspPodwPod);
                                return false;
                            }
                            if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "D") && tableINFODOKLink116.WspPodwPod != tableStAmorLink582.WspPodwDeg.S_Wspolczynnik_podw_ && tableINFODOKLink116.WspPodwPod != tableAMParAmorLink12.WspPodwSpec && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                FormStack.Stack.MainHandlers.SetStatusMessage("Wsp.podw.stopy dla met.degresywnej powinien wynosić " + Language.Str(tableStAmorLink582.WspPodwDeg.S_Wspolczynnik_podw_, "##.##") + " lub " + Language.Str(tableAMParAmorLink12.WspPodwSpec, "##.##"));
                                Runtime.Focus(EdittableINFODOKLink116_WspPodwPod);
                                return false;
                            }
                            if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "D") && tableINFODOKLink116.WspPodwPod == 1 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                            {
                                FormStack.Stack.MainHandlers.SetStatusMessage("Dla metody degresywnej powinno się stosować współczynnik >1");
                            }
                            if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P"))
                            {
                                tableINFODOKLink116.WspPodwBil = tableINFODOKLink116.WspPodwPod;
                            }
                        }
                    }
                    // When WskWNP is off and LiczUmAm is not NN, WspPodwBil below WspPodwPod is
                    // rejected unless v_PnB is set. This runs for every RachBilPod value, after
                    // the P-side copy above.
                    if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && tableINFODOKLink116.WspPodwBil < tableINFODOKLink116.WspPodwPod && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && !v_PnB)
                    {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Wsp.podw.dla rach.bilans.nie może być mniejszy niż dla podatk.");
                        Runtime.Focus(EdittableINFODOKLink116_WspPodwPod);
                        return false;
                    }
                    // The effective rate is rate times coefficient, and the Bil side must not be
                    // lower. For example, StopaBil 10 × WspPodwBil 1 = 10 against StopaPod 7 ×
                    // WspPodwPod 2 = 14 is rejected, while 10 × 2 = 20 against 14 passes. Unlike
                    // the line above, this check also runs under NN.
                    if (tableINFODOKLink116.StopaBil * tableINFODOKLink116.WspPodwBil < tableINFODOKLink116.StopaPod * tableINFODOKLink116.WspPodwPod && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && !v_PnB)
                    {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Stopa % faktyczna dla rach.bilans.nie może być mniejsza niż dla podatkowego.");
                        Runtime.Focus(EdittableINFODOKLink116_WspPodwPod);
                        return false;
                    }
                }
                // When the Sezon parameter is on, KRST is non-zero and the record's Sezon flag is
                // off, MiesSezon is reset through the "U" mode of the season procedure. This
                // happens whatever the WNP setting.
                if (tableAMParAmorLink12.Sezon)
                {
                    if (tableINFODOKLink116.KRST != 0)
                    {
                        if (!tableINFODOKLink116.Sezon.Tak_Nie_P)
                        {
                            ProgPlusZerujUstaw_SEZON_PROC = Repository.Provide<IPlusZerujUstaw_SEZON_PROC>(this);
                            ProgPlusZerujUstaw_SEZON_PROC.Run(PAR_Rok_S.Rok, "U", tableINFODOKLink116.MiesSezon);
                            tableINFODOKLink116.MiesSezon = ProgPlusZerujUstaw_SEZON_PROC.RET_Wzor;
                            ProcessKeys(true);
                        }
                    }
                }
                ProcessKeys(true);
            }
            // This block runs after the twelve month fields v_01..v_12 and recalculates both Odpis
            // amounts.
            if (tabIndex == this.Editv_12.TabIndex + 1)
            {
                if (tableAMParAmorLink12.Sezon)
                {
                    if (tableINFODOKLink116.KRST != 0)
                    {
                        if (tableINFODOKLink116.Sezon.Tak_Nie_P)
                        {
                            if (direction)
                            {
                                if (direction)
                                {
                                    // MiesSezon is built from the first character of each of v_01
                                    // to v_12 in order, so character position m of the pattern
                                    // corresponds to v_m. The RokPref block reads it by month
                                    // number.
                                    tableINFODOKLink116.MiesSezon = Strings.LeftSubstring(v_01, 1) + Strings.LeftSubstring(v_02, 1) + Strings.LeftSubstring(v_03, 1) + Strings.LeftSubstring(v_04, 1) + Strings.LeftSubstring(v_05, 1) + Strings.LeftSubstring(v_06, 1) + Strings.LeftSubstring(v_07, 1) + Strings.LeftSubstring(v_08, 1) + Strings.LeftSubstring(v_09, 1) + Strings.LeftSubstring(v_10, 1) + Strings.LeftSubstring(v_11, 1) + Strings.LeftSubstring(v_12, 1);
                                }
                            }
                        }
                    }
                }
                // IleCzynny runs on every pass, and the Odpis formulas below then divide by
                // v_IleCzynny.
                this.TaskIleCzynny = IleCzynny.Provide(this);
				this.TaskIleCzynny.Run();
				ProcessKeys(true);
                if (!tableDokOper_KOP.WskWNP.Tak_Nie_P)
                {
                    // The formulas apply only to a non-WNP object with no K in either method, and
                    // only when Esc was not pressed. Method K is handled by Odpisy_ze_StawkiWar
                    // below.
                    if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "K") && !Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "K") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                    {
                        // NN gives 0. L, P and LD give WPBrutto × WspPodwBil × StopaBil / (100 ×
                        // v_IleCzynny); for example, 12000 × 1 × 10 / (100 × 12) = 100. D takes
                        // the larger of the raised and plain rate applied to WPBrutto minus
                        // v_pomkor_UmBOMM.S_Kwota: with net 10000, coefficient 2, rate 10 and 12,
                        // that is max(166.67, 83.33). S gives WPBrutto, and any other method gives
                        // 0.
                        tableINFODOKLink116.OdpisBil = Strings.StrEquals(tableINFODOKLink116.LiczUmAm, "NN") ? 0 : Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "L") || Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "P") ? Numbers.div(tableDokOper_KOP.WPBrutto * tableINFODOKLink116.WspPodwBil * tableINFODOKLink116.StopaBil, 100 * v_IleCzynny) : Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "D") ? Numbers.Max(Numbers.div((tableDokOper_KOP.WPBrutto - v_pomkor_UmBOMM.S_Kwota) * tableINFODOKLink116.WspPodwBil * tableINFODOKLink116.StopaBil, 100 * v_IleCzynny), Numbers.div((tableDokOper_KOP.WPBrutto - v_pomkor_UmBOMM.S_Kwota) * tableINFODOKLink116.StopaBil, 100 * v_IleCzynny)) : Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "LD") ? Numbers.div(tableDokOper_KOP.WPBrutto * tableINFODOKLink116.WspPodwBil * tableINFODOKLink116.StopaBil, 100 * v_IleCzynny) : Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "S") ? tableDokOper_KOP.WPBrutto : 0;
                    }
                    if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "K") && !Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "K") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                    {
                        // The Pod formulas use WPBrutto minus DotacjaNKUP as their base. For D the
                        // base also subtracts v_pom_OdpisBOMM.S_Kwota and adds back that amount's
                        // share of the grant: WPBrutto 10000, DotacjaNKUP 2000 and OdpisBOMM 1000
                        // give 10000 − 2000 − 1000 + 1000 × 2000 / 10000 = 7200. S gives WPBrutto
                        // minus DotacjaNKUP.
                        tableINFODOKLink116.OdpisPod = Strings.StrEquals(tableINFODOKLink116.LiczUmAm, "NN") ? 0 : Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "L") || Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "P") ? Numbers.div((tableDokOper_KOP.WPBrutto - tableDokOper_KOP.DotacjaNKUP) * tableINFODOKLink116.WspPodwPod * tableINFODOKLink116.StopaPod, 100 * v_IleCzynny) : Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "D") ? Numbers.Max(Numbers.div((tableDokOper_KOP.WPBrutto - tableDokOper_KOP.DotacjaNKUP - v_pom_OdpisBOMM.S_Kwota + Numbers.div(v_pom_OdpisBOMM.S_Kwota * tableDokOper_KOP.DotacjaNKUP, tableDokOper_KOP.WPBrutto)) * tableINFODOKLink116.WspPodwPod * tableINFODOKLink116.StopaPod, 100 * v_IleCzynny), Numbers.div((tableDokOper_KOP.WPBrutto - tableDokOper_KOP.DotacjaNKUP - v_pom_OdpisBOMM.S_Kwota + Numbers.div(v_pom_OdpisBOMM.S_Kwota * tableDokOper_KOP.DotacjaNKUP, tableDokOper_KOP.WPBrutto)) * tableINFODOKLink116.StopaPod, 100 * v_IleCzynny)) : Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "LD") ? Numbers.div((tableDokOper_KOP.WPBrutto - tableDokOper_KOP.DotacjaNKUP) * tableINFODOKLink116.WspPodwPod * tableINFODOKLink116.StopaPod, 100 * v_IleCzynny) : Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "S") ? tableDokOper_KOP.WPBrutto - tableDokOper_KOP.DotacjaNKUP : 0;
                    }
                }
                if (!tableDokOper_KOP.WskWNP.Tak_Nie_P)
                {
                    // When either method is K, the amounts come from Odpisy_ze_StawkiWar. That
                    // task runs only for a keyboard-driven pass without Esc, so other passes leave
                    // the previous amounts.
                    if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "K") || Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "K"))
                    {
                        if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            if (keyboard)
                            {
                                TaskOdpisy_ze_StawkiWar = Odpisy_ze_StawkiWar.Provide(this);
                                this.TaskOdpisy_ze_StawkiWar.Run();
                                this.ProcessKeys(true);
                            }
                        }
                    }
                }
                // For a WNP object, the rate fields hold month counts, so each amount is the base
                // divided by the months. For example, WPBrutto 1200 with StopaBil 12 gives
                // OdpisBil 100, and OdpisPod uses WPBrutto minus DotacjaNKUP.
                if (tableDokOper_KOP.WskWNP.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    tableINFODOKLink116.OdpisBil = Numbers.div(tableDokOper_KOP.WPBrutto, tableINFODOKLink116.StopaBil);
                }
                if (tableDokOper_KOP.WskWNP.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    tableINFODOKLink116.OdpisPod = Numbers.div(tableDokOper_KOP.WPBrutto - tableDokOper_KOP.DotacjaNKUP, tableINFODOKLink116.StopaPod);
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.EdittableINFODOKLink116_OdpisBil.TabIndex + 1)
            {
                // OdpisBil may not exceed WPBrutto. A negative amount is rejected only when KRST
                // is 100 or more, so KRST values below 100 accept negatives.
                if (tableINFODOKLink116.OdpisBil > tableDokOper_KOP.WPBrutto && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Odpis > wartości początkowej brutto");
                    Runtime.Focus(EdittableINFODOKLink116_OdpisBil);
                    return false;
                }
                if (tableINFODOKLink116.OdpisBil < 0 && tableINFODOKLink116.KRST >= 100 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Odpis mniejszy od 0");
                    Runtime.Focus(EdittableINFODOKLink116_OdpisBil);
                    return false;
                }
                // For method K on a B/O non-WNP record, or when v_edycja_Odpis_BIL is set, the cap
                // tightens to the net value WPBrutto minus v_pomkor_UmBOMM.S_Kwota. For example,
                // 10000 − 8000 allows at most 2000.
                if ((Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "K") && ((Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && (!tableDokOper_KOP.WskWNP.Tak_Nie_P))) || (v_edycja_Odpis_BIL))
                {
                    if (tableINFODOKLink116.OdpisBil > tableDokOper_KOP.WPBrutto - v_pomkor_UmBOMM.S_Kwota && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                    {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Odpis większy od wartości netto");
                        Runtime.Focus(EdittableINFODOKLink116_OdpisBil);
                        return false;
                    }
                }
                // With RachBilPod B, OdpisPod copies OdpisBil only for K on a non-WNP record or
                // when either edit flag is set. Formula-derived amounts are not copied here.
                if (Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B"))
                {
                    if ((Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "K") && !tableDokOper_KOP.WskWNP.Tak_Nie_P) || (v_edycja_Odpis_BIL) || (v_edycja_Odpis_POD))
                    {
                        if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            tableINFODOKLink116.OdpisPod = tableINFODOKLink116.OdpisBil;
                        }
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.EdittableINFODOKLink116_OdpisPod.TabIndex + 1)
            {
                if (tableINFODOKLink116.OdpisPod > tableDokOper_KOP.WPBrutto && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Odpis > wartości początkowej brutto");
                    Runtime.Focus(EdittableINFODOKLink116_OdpisPod);
                    return false;
                }
                if (tableINFODOKLink116.OdpisPod < 0 && tableINFODOKLink116.KRST >= 100 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Odpis mniejszy od 0");
                    Runtime.Focus(EdittableINFODOKLink116_OdpisPod);
                    return false;
                }
                // The Pod net-value cap also subtracts v_pomkor_UmBOMM.S_Kwota, the same amount as
                // the Bil side, rather than a Pod-specific one.
                if ((Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "K") && ((Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O")) && (!tableDokOper_KOP.WskWNP.Tak_Nie_P))) || (v_edycja_Odpis_POD))
                {
                    if (tableINFODOKLink116.OdpisPod > tableDokOper_KOP.WPBrutto - v_pomkor_UmBOMM.S_Kwota && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                    {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Odpis większy od wartości netto");
                        Runtime.Focus(EdittableINFODOKLink116_OdpisPod);
                        return false;
                    }
                }
                // With RachBilPod P, OdpisBil copies OdpisPod under the same K-or-edit-flag
                // conditions.
                if (Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P"))
                {
                    if ((Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "K") && !tableDokOper_KOP.WskWNP.Tak_Nie_P) || ((v_edycja_Odpis_BIL)) || ((v_edycja_Odpis_POD)))
                    {
                        if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                        {
                            tableINFODOKLink116.OdpisBil = tableINFODOKLink116.OdpisPod;
                        }
                    }
                }
                // After any copy, OdpisBil below OdpisPod is rejected for every RachBilPod value
                // unless v_PnB is set. For example, 100 against 120 fails.
                if (tableINFODOKLink116.OdpisBil < tableINFODOKLink116.OdpisPod && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && !v_PnB)
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Odpis bilansowy<odpis podatkowy.Ustal odpisy ponownie.");
                    Runtime.Focus(EdittableINFODOKLink116_OdpisPod);
                    return false;
                }
                ProcessKeys(true);
            }
            // This block is keyed on the tableDokOper_KOP AmPodKor control. For a non-WNP object
            // it refreshes the new record's NrInw prefix from the new KRST.
            if (tabIndex == this.EdittableDokOper_KOP_AmPodKor.TabIndex + 1)
            {
                if (!tableDokOper_KOP.WskWNP.Tak_Nie_P)
                {
                    if (tableAMParAmorLink12.KRSTwNrInw)
                    {
                        tableINFODOKLink116.NrInw = Language.Str(tableINFODOKLink116.KRST, "#3P0Z0") + Strings.SSubstring(tableINFODOKLink116.NrInw, 4, 10);
                    }
                }
                ProcessKeys(true);
            }
            // The AmBilKor checks run only through a chain of gates: LiczUmAm not NN, RachBilPod B
            // or O, OdpisBmcBil set, then UmNarast not equal to WPBrutto or the old OdpisBil at
            // least the new one, then MetodaBil not S with vs_zm_odp_Bil_ set.
            if (tabIndex == this.EdittableINFODOKLink116_AmBilKor.TabIndex + 1)
            {
                if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.RachBilPod), "B") || Strings.StrEquals(Strings.STrim(tableINFODOKLink116.RachBilPod), "O"))
                    {
                        if (tableINFODOKLink116.OdpisBmcBil.Tak_Nie_P)
                        {
                            if (tableDokOper_KOP.UmNarast != tableDokOper_KOP.WPBrutto || tableDokOper_KOP.OdpisBil >= tableINFODOKLink116.OdpisBil)
                            {
                                if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "S") && vs_zm_odp_Bil_)
                                {
                                    // The preference gate passes when v_jest_pref is false, or
                                    // when the entry year and month are not before RokPref/McPref
                                    // of tableKaPrefLink636. For example, pref month 6 with entry
                                    // month 4 of the same year skips the checks, and entry month 6
                                    // or later runs them.
                                    if (!v_jest_pref || (v_jest_pref && (PAR_Rok_Wpr.Rok > tableKaPrefLink636.RokPref.Rok || PAR_Rok_Wpr.Rok == tableKaPrefLink636.RokPref.Rok && PAR_M_c_Wpr.Miesiac >= tableKaPrefLink636.McPref.Miesiac)))
                                    {
                                        // The accumulated depreciation plus the correction plus
                                        // this month's OdpisBil must not exceed
                                        // v_pomkor_WPBrutto.S_Kwota. For example, 8000 + 1500 +
                                        // 600 = 10100 against 10000 is rejected. The OdpisBmcBil
                                        // term is always included here, because the outer gate
                                        // requires that flag.
                                        if (v_pomkor_UmBOMM.S_Kwota + tableINFODOKLink116.AmBilKor + (tableINFODOKLink116.OdpisBmcBil.Tak_Nie_P ? tableINFODOKLink116.OdpisBil : 0) > v_pomkor_WPBrutto.S_Kwota && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                        {
                                            FormStack.Stack.MainHandlers.SetStatusMessage("Amortyzacja dotychczasowa+korekta>Wartosci początkowej - dotacja");
                                            Runtime.Focus(EdittableINFODOKLink116_AmBilKor);
                                            return false;
                                        }
                                        // v_pomkorUmBiezRRPlusK.S_Kwota plus AmBilKor must not go
                                        // below 0. For example, 300 with a correction of −400 is
                                        // rejected.
                                        if (v_pomkorUmBiezRRPlusK.S_Kwota + tableINFODOKLink116.AmBilKor < 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                        {
                                            FormStack.Stack.MainHandlers.SetStatusMessage("Umorzenie dotychczasowe za bieżący rok+Korekta<0");
                                            Runtime.Focus(EdittableINFODOKLink116_AmBilKor);
                                            return false;
                                        }
                                        // With RachBilPod B, AmPodKor copies AmBilKor. This is
                                        // reached only when every gate above has passed.
                                        if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B"))
                                        {
                                            tableINFODOKLink116.AmPodKor = tableINFODOKLink116.AmBilKor;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                ProcessKeys(true);
            }
            // AmPodKor uses the mirror chain of gates with the Pod flag, method and
            // vs_zm_odp_Pod_, reading v_pomkorAmPodBOMM and v_pomkorAmPodRRPlusK in the first two
            // limits.
            if (tabIndex == this.EdittableINFODOKLink116_AmPodKor.TabIndex + 1)
            {
                if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    if (Strings.StrEquals(Strings.STrim(tableINFODOKLink116.RachBilPod), "P") || Strings.StrEquals(Strings.STrim(tableINFODOKLink116.RachBilPod), "O"))
                    {
                        if (tableINFODOKLink116.OdpisBpcPod.Tak_Nie_P)
                        {
                            if (tableDokOper_KOP.UmNarast != tableDokOper_KOP.WPBrutto || tableDokOper_KOP.OdpisPod >= tableINFODOKLink116.OdpisPod)
                            {
                                if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "S") && vs_zm_odp_Pod_)
                                {
                                    if (!v_jest_pref || (v_jest_pref && (PAR_Rok_Wpr.Rok > tableKaPrefLink636.RokPref.Rok || PAR_Rok_Wpr.Rok == tableKaPrefLink636.RokPref.Rok && PAR_M_c_Wpr.Miesiac >= tableKaPrefLink636.McPref.Miesiac)))
                                    {
                                        if (v_pomkorAmPodBOMM.S_Kwota + tableINFODOKLink116.AmPodKor + (tableINFODOKLink116.OdpisBpcPod.Tak_Nie_P ? tableINFODOKLink116.OdpisPod : 0) > v_pomkor_WPBrutto.S_Kwota && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                        {
                                            FormStack.Stack.MainHandlers.SetStatusMessage("Amortyzacja dotychczasowa+korekta>Wartosci początkowej - dotacja");
                                            Runtime.Focus(EdittableINFODOKLink116_AmPodKor);
                                            return false;
                                        }
                                        if (v_pomkorAmPodRRPlusK.S_Kwota + tableINFODOKLink116.AmPodKor < 0 && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                        {
                                            FormStack.Stack.MainHandlers.SetStatusMessage("Amortyzacja podatkowa za bieżący rok+Korekta<0");
                                            Runtime.Focus(EdittableINFODOKLink116_AmPodKor);
                                            return false;
                                        }
                                        // The correction is capped at v_pomkor_WPBrutto.S_Kwota
                                        // minus DotacNKUPNarast minus (accumulated amount −
                                        // AmPodBiezMM − AmPodKorMM + OdpisPod). The accumulated
                                        // amount is AmPodNarast when v_PnB is set and UmNarast
                                        // otherwise. For example, 10000 − 0 − (6000 − 500 − 0 +
                                        // 400) = 4100.
                                        if (tableINFODOKLink116.AmPodKor > v_pomkor_WPBrutto.S_Kwota - tableAMNKaSTraLink535.DotacNKUPNarast - ((v_PnB ? tableAMNKaSTraLink535.AmPodNarast : tableDokOper_KOP.UmNarast) - tableAMNKaSTraLink535.AmPodBiezMM - tableAMNKaSTraLink535.AmPodKorMM + tableINFODOKLink116.OdpisPod) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                        {
                                            FormStack.Stack.MainHandlers.SetStatusMessage("Korekta za duża");
                                            Runtime.Focus(EdittableINFODOKLink116_AmPodKor);
                                            return false;
                                        }
                                        if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P"))
                                        {
                                            tableINFODOKLink116.AmBilKor = tableINFODOKLink116.AmPodKor;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // With RachBilPod O, total Bil corrections (AmBilKor plus the two RR amounts) must
                // not be lower than total Pod corrections unless v_PnB is set. This runs outside
                // the gates above, so it applies even when they skipped the per-field checks.
                if ((tableINFODOKLink116.AmBilKor + v_AmBilKorRR_pom.S_Kwota + v_AmBilBiezRR_pom.S_Kwota < tableINFODOKLink116.AmPodKor + v_AmPodKorRR_pom.S_Kwota + v_AmPodBiezRR_pom.S_Kwota) && Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && !v_PnB)
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Korekta bilansowa < korekta podatkowa");
                    Runtime.Focus(EdittableINFODOKLink116_AmPodKor);
                    return false;
                }
                if (Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") || Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P"))
                {
                    if (Language.DVal(("01" + Language.Str(v_McPref.Miesiac, "#2")) + Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY") >= Language.DVal(("01" + Language.Str(PAR_M_c_Wpr.Miesiac, "#2")) + Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY") && Language.DVal(("01" + Language.Str(v_McPref.Miesiac, "#2")) + Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY") < Language.DVal(("01" + Language.Str(PAR_M_c_Wpr.Miesiac, "#2")) + Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY"))
                    {
                        FormStack.Stack.MainHandlers.SetStatusMessage("Data musi być >= daty wprowadzenia");
                        Runtime.Focus(EdittableINFODOKLink116_AmPodKor);
                        return false;
                    }
                }
                ProcessKeys(true);
            }
            // The RokPref checks apply only when either method is P and the pref month is not
            // before the entry month.
            if (tabIndex == this.Editv_RokPref_Rok.TabIndex + 1)
            {
                if (Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") || Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P"))
                {
                    if (Language.DVal(("01" + Language.Str(v_McPref.Miesiac, "#2")) + Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY") >= Language.DVal(("01" + Language.Str(PAR_M_c_Wpr.Miesiac, "#2")) + Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY"))
                    {
                        if (Language.DVal(("01" + Language.Str(v_McPref.Miesiac, "#2")) + Language.Str(v_RokPref.Rok, "#4"), "DDMMYYYY") < Language.DVal(("01" + Language.Str(PAR_M_c_Wpr.Miesiac, "#2")) + Language.Str(PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY"))
                        {
                            FormStack.Stack.MainHandlers.SetStatusMessage("Data musi być >= daty wprowadzenia");
                            Runtime.Focus(Editv_RokPref_Rok);
                            return false;
                        }
                        // When the Sezon flag is set, the MiesSezon character at position
                        // v_McPref.Miesiac must be "C", or the pref month is rejected. For
                        // example, McPref 3 reads the third character, which comes from v_03.
                        if (tableINFODOKLink116.Sezon.Tak_Nie_P && !Strings.StrEquals(Strings.SSubstring(tableINFODOKLink116.MiesSezon, v_McPref.Miesiac, 1), "C"))
                        {
                            if (Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") || Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P"))
                            {
                                if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                {
                                    FormStack.Stack.MainHandlers.SetStatusMessage("P:Odpisu preferencyjnego nie można dokonać w miesiącu nieczynnym");
                                    Runtime.Focus(Editv_RokPref_Rok);
                                    return false;
                                }
                            }
                        }
                        // When the pref month equals the entry month, each current-month flag
                        // whose method is P is switched on. The information procedure then runs
                        // with a fixed text in which "&" is passed through unchanged. This happens
                        // only when one of those flags was still off and Esc was not pressed.
                        if (PAR_Rok_Wpr.Rok == v_RokPref.Rok && PAR_M_c_Wpr.Miesiac == v_McPref.Miesiac)
                        {
                            if ((Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") && !tableINFODOKLink116.OdpisBmcBil.Tak_Nie_P) || (Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P") && !tableINFODOKLink116.OdpisBpcPod.Tak_Nie_P))
                            {
                                if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                {
                                    // Inside this branch the year and month equalities are already
                                    // true, so each assignment reduces to keeping the flag or
                                    // setting it when its method is P.
                                    tableINFODOKLink116.OdpisBmcBil.Tak_Nie_P = tableINFODOKLink116.OdpisBmcBil.Tak_Nie_P || (PAR_Rok_Wpr.Rok == v_RokPref.Rok && PAR_M_c_Wpr.Miesiac == v_McPref.Miesiac && Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P"));
                                    tableINFODOKLink116.OdpisBpcPod.Tak_Nie_P = tableINFODOKLink116.OdpisBpcPod.Tak_Nie_P || (PAR_Rok_Wpr.Rok == v_RokPref.Rok && PAR_M_c_Wpr.Miesiac == v_McPref.Miesiac && Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P"));
                                    this.ProgPlusiKomunikat_Plus_zabezp_ = Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                                    ProgPlusiKomunikat_Plus_zabezp_.Run("Odpis preferencyjny przypada na bieżący miesiąc.&Ustawiam pole \"odpisać w bieżącym miesiącu\"");
                                    ProcessKeys(true);
                                }
                            }
                        }
                    }
                }
                ProcessKeys(true);
            }
            // With LiczUmAm not NN and RachBilPod B, StopaUstPod copies StopaUstBil. The next
            // block copies in the reverse direction for P.
            if (tabIndex == this.CheckBoxtableINFODOKLink116_StopaUstBil_Tak_Nie_P.TabIndex + 1)
            {
                if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    if (Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B"))
                    {
                        tableINFODOKLink116.StopaUstPod.Tak_Nie_P = tableINFODOKLink116.StopaUstBil.Tak_Nie_P;
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.CheckBoxtableINFODOKLink116_StopaUstPod_Tak_Nie_P.TabIndex + 1)
            {
                if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    if (Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P"))
                    {
                        tableINFODOKLink116.StopaUstBil.Tak_Nie_P = tableINFODOKLink116.StopaUstPod.Tak_Nie_P;
                    }
                }
                ProcessKeys(true);
            }
            // When the Sezon checkbox is left off with the keyboard, MiesSezon is reset in mode
            // "U". When the box is on and direction is true, the pattern is rebuilt from the month
            // fields.
            if (tabIndex == this.CheckBoxtableINFODOKLink116_Sezon_Tak_Nie_P.TabIndex + 1)
            {
                if (tableAMParAmorLink12.Sezon)
                {
                    if (tableINFODOKLink116.KRST != 0)
                    {
                        if (!tableINFODOKLink116.Sezon.Tak_Nie_P)
                        {
                            if (keyboard)
                            {
                                ProgPlusZerujUstaw_SEZON_PROC = Repository.Provide<IPlusZerujUstaw_SEZON_PROC>(this);
                                ProgPlusZerujUstaw_SEZON_PROC.Run(PAR_Rok_S.Rok, "U", tableINFODOKLink116.MiesSezon);
                                tableINFODOKLink116.MiesSezon = ProgPlusZerujUstaw_SEZON_PROC.RET_Wzor;

                                ProcessKeys(true);
                            }
                        }
                        if (tableINFODOKLink116.Sezon.Tak_Nie_P)
                        {
                            if (direction)
                            {
                                if (direction)
                                {
                                    // The mode "S" call runs only while vs_recz_mod_sezonu is
                                    // false and the stored record had no season. After this block
                                    // sets vs_recz_mod_sezonu to true, later passes skip the call.
                                    if (!vs_recz_mod_sezonu && !tableDokOper_KOP.Sezon.Tak_Nie_P)
                                    {
                                        ProgPlusZerujUstaw_SEZON_PROC = Repository.Provide<IPlusZerujUstaw_SEZON_PROC>(this);
                                        ProgPlusZerujUstaw_SEZON_PROC.Run(PAR_Rok_S.Rok, "S", tableINFODOKLink116.MiesSezon);
                                        tableINFODOKLink116.MiesSezon = ProgPlusZerujUstaw_SEZON_PROC.RET_Wzor;

                                        ProcessKeys(true);
                                    }
                                    vs_recz_mod_sezonu = true;
                                    // MiesSezon is then rebuilt from the first characters of
                                    // v_01..v_12, so whatever those fields hold after the call is
                                    // what gets stored.
                                    tableINFODOKLink116.MiesSezon = Strings.LeftSubstring(v_01, 1) + Strings.LeftSubstring(v_02, 1) + Strings.LeftSubstring(v_03, 1) + Strings.LeftSubstring(v_04, 1) + Strings.LeftSubstring(v_05, 1) + Strings.LeftSubstring(v_06, 1) + Strings.LeftSubstring(v_07, 1) + Strings.LeftSubstring(v_08, 1) + Strings.LeftSubstring(v_09, 1) + Strings.LeftSubstring(v_10, 1) + Strings.LeftSubstring(v_11, 1) + Strings.LeftSubstring(v_12, 1);
                                }
                            }
                        }
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P.TabIndex + 1)
            {
                // A blocked write-off is rejected for method P, compared without trimming. With
                // RachBilPod B and not NN, BlokadaPod then copies BlokadaBil.
                if (Strings.StrEquals(tableINFODOKLink116.MetodaBil, "P") && tableINFODOKLink116.BlokadaBil.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Nie można blokować odpisu preferencyjnego");
                    Runtime.Focus(CheckBoxtableINFODOKLink116_BlokadaBil_Tak_Nie_P);
                    return false;
                }
                if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    if (Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B"))
                    {
                        tableINFODOKLink116.BlokadaPod.Tak_Nie_P = tableINFODOKLink116.BlokadaBil.Tak_Nie_P;
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.CheckBoxtableINFODOKLink116_OdpisBmcBil_Tak_Nie_P.TabIndex + 1)
            {
                if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    if (Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B") || Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O"))
                    {
                        // The OdpisBmcBil rules follow the same MetodaBil test as the clearing
                        // rule in the MetodaPod block. They run only when vs_zm_odp_Bil_ reports a
                        // change from the stored record.
                        if ((vs_czytac_odpis_BMC && Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "L")) || (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaBil), "L")))
                        {
                            if (vs_zm_odp_Bil_)
                            {
                                // The message is shown when the flag and the blockade are both off
                                // and the entry month is later than the Dot month. It appears only
                                // on a forward keyboard pass, and it never rejects the value.
                                if (!tableINFODOKLink116.OdpisBmcBil.Tak_Nie_P && !tableINFODOKLink116.BlokadaBil.Tak_Nie_P && Language.DVal(("01." + Language.Str(PAR_M_c_Wpr.Miesiac, "#2")) + ("." + Language.Str(PAR_Rok_Wpr.Rok, "#4")), "DD.MM.YYYY") > Language.DVal(("01." + Language.Str(PAR_M_c_Dot.Miesiac, "#2")) + ("." + Language.Str(PAR_Rok_Dot.Rok, "#4")), "DD.MM.YYYY") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                {
                                    if (direction)
                                    {
                                        if (keyboard)
                                        {
                                            this.ProgPlusiKomunikat_Plus_zabezp_ = Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                                            ProgPlusiKomunikat_Plus_zabezp_.Run("Dla dokumentów dot.poprzednich miesięcy&powinno się dokonać odpisu w bieżącym miesiącu.");
                                            ProcessKeys(true);
                                        }
                                    }
                                }
                                // With RachBilPod B, OdpisBpcPod copies OdpisBmcBil, whether or
                                // not the reminder was shown.
                                if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN") && Strings.StrEquals(tableINFODOKLink116.RachBilPod, "B"))
                                {
                                    tableINFODOKLink116.OdpisBpcPod.Tak_Nie_P = tableINFODOKLink116.OdpisBmcBil.Tak_Nie_P;
                                }
                            }
                        }
                    }
                }
                ProcessKeys(true);
            }
            if (tabIndex == this.CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P.TabIndex + 1)
            {
                // This mirrors the BlokadaBil rule for method P, then copies BlokadaPod into
                // BlokadaBil when RachBilPod is P.
                if (Strings.StrEquals(tableINFODOKLink116.MetodaPod, "P") && tableINFODOKLink116.BlokadaPod.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Nie można blokować odpisu preferencyjnego");
                    Runtime.Focus(CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P);
                    return false;
                }
                if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    if (Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P"))
                    {
                        tableINFODOKLink116.BlokadaBil.Tak_Nie_P = tableINFODOKLink116.BlokadaPod.Tak_Nie_P;
                    }
                }
                // Blocking the Bil side while the Pod side stays unblocked is rejected unless
                // v_PnB is set. For example, Bil on with Pod off fails, while both on or Bil off
                // passes.
                if (tableINFODOKLink116.BlokadaBil.Tak_Nie_P && tableINFODOKLink116.BlokadaPod.Tak_Nie_P == false && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && !v_PnB)
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Nie można blokować liczenia odpisów bilans.,gdy liczymy odpisy podatk.");
                    Runtime.Focus(CheckBoxtableINFODOKLink116_BlokadaPod_Tak_Nie_P);
                    return false;
                }
                // Both change flags are recomputed here, with the same field lists as in the NrInw
                // block, so blockade changes made on the checkboxes are reflected before the
                // OdpisBpcPod and correction checks read them.
                this.vs_zm_odp_Bil_ = ((tableDokOper_KOP.OdpisBil != tableINFODOKLink116.OdpisBil) || !Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm) || !Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod) || (tableDokOper_KOP.WspSkupNkup != tableINFODOKLink116.WspSkupNkup) || !Strings.StrEquals(tableDokOper_KOP.MetodaBil, tableINFODOKLink116.MetodaBil) || (tableDokOper_KOP.StopaUstBil.Tak_Nie_P != tableINFODOKLink116.StopaUstBil.Tak_Nie_P) || (tableDokOper_KOP.StopaBil != tableINFODOKLink116.StopaBil) || (tableDokOper_KOP.WspPodwBil != tableINFODOKLink116.WspPodwBil) || (tableDokOper_KOP.Sezon.Tak_Nie_P != tableINFODOKLink116.Sezon.Tak_Nie_P) || !Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon));
                vs_zm_odp_Bil_ = ((vs_zm_odp_Bil_) || (tableDokOper_KOP.BlokadaBil.Tak_Nie_P != tableINFODOKLink116.BlokadaBil.Tak_Nie_P));
                this.vs_zm_odp_Pod_ = ((tableDokOper_KOP.OdpisPod != tableINFODOKLink116.OdpisPod) || !Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm) || !Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod) || (tableDokOper_KOP.WspSkupNkup != tableINFODOKLink116.WspSkupNkup) || !Strings.StrEquals(tableDokOper_KOP.MetodaPod, tableINFODOKLink116.MetodaPod) || (tableDokOper_KOP.StopaUstPod.Tak_Nie_P != tableINFODOKLink116.StopaUstPod.Tak_Nie_P) || (tableDokOper_KOP.StopaPod != tableINFODOKLink116.StopaPod) || (tableDokOper_KOP.WspPodwPod != tableINFODOKLink116.WspPodwPod) || (tableDokOper_KOP.Sezon.Tak_Nie_P != tableINFODOKLink116.Sezon.Tak_Nie_P) || !Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon));
                vs_zm_odp_Pod_ = ((vs_zm_odp_Pod_) || (tableDokOper_KOP.BlokadaPod.Tak_Nie_P != tableINFODOKLink116.BlokadaPod.Tak_Nie_P));
                ProcessKeys(true);
            }
            if (tabIndex == this.CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P.TabIndex + 1)
            {
                if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                {
                    if (Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P") || Strings.StrEquals(tableINFODOKLink116.RachBilPod, "O"))
                    {
                        // This is the Pod counterpart of the OdpisBmcBil block. It uses MetodaPod
                        // and vs_zm_odp_Pod_, and it copies into OdpisBmcBil when RachBilPod is P.
                        if ((vs_czytac_odpis_BMC && Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "L")) || (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.MetodaPod), "L")))
                        {
                            if (vs_zm_odp_Pod_)
                            {
                                if (!tableINFODOKLink116.OdpisBpcPod.Tak_Nie_P && !tableINFODOKLink116.BlokadaPod.Tak_Nie_P && Language.DVal(("01." + Language.Str(PAR_M_c_Wpr.Miesiac, "#2")) + ("." + Language.Str(PAR_Rok_Wpr.Rok, "#4")), "DD.MM.YYYY") > Language.DVal(("01." + Language.Str(PAR_M_c_Dot.Miesiac, "#2")) + ("." + Language.Str(PAR_Rok_Dot.Rok, "#4")), "DD.MM.YYYY") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
                                {
                                    if (direction)
                                    {
                                        if (keyboard)
                                        {
                                            this.ProgPlusiKomunikat_Plus_zabezp_ = Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                                            ProgPlusiKomunikat_Plus_zabezp_.Run("Dla dokumentów dot.poprzednich miesięcy&powinno się dokonać odpisu w bieżącym miesiącu.");
                                            ProcessKeys(true);
                                        }
                                    }
                                }
                                if (!Strings.StrEquals(Strings.STrim(tableINFODOKLink116.LiczUmAm), "NN"))
                                {
                                    if (Strings.StrEquals(tableINFODOKLink116.RachBilPod, "P"))
                                    {
                                        tableINFODOKLink116.OdpisBmcBil.Tak_Nie_P = tableINFODOKLink116.OdpisBpcPod.Tak_Nie_P;
                                    }
                                }
                            }
                        }
                    }
                }
                // The Pod current-month flag on with the Bil flag off is rejected unless v_PnB is
                // set. This applies for every RachBilPod value.
                if (!tableINFODOKLink116.OdpisBmcBil.Tak_Nie_P && tableINFODOKLink116.OdpisBpcPod.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && !v_PnB)
                {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Nie można dokonywać odpisu w bieżącym mies.dla rach.podatk.,bez odpisu dla rach bilans.");
                    Runtime.Focus(CheckBoxtableINFODOKLink116_OdpisBpcPod_Tak_Nie_P);
                    return false;
                }
                // When a current-month flag ends up off, its correction is zeroed. For example,
                // OdpisBpcPod off sets AmPodKor to 0 even if a correction had been entered.
                if (!tableINFODOKLink116.OdpisBmcBil.Tak_Nie_P)
                {
                    tableINFODOKLink116.AmBilKor = 0;
                }
                if (!tableINFODOKLink116.OdpisBpcPod.Tak_Nie_P)
                {
                    tableINFODOKLink116.AmPodKor = 0;
                }
                ProcessKeys(true);
            }
            // On the record-finalizing position, PerformGUI is called again with position 0,
            // direction true and keyboard true. SelectNextControl then moves forward through the
            // form's tab-stop controls, wrapping past the end, whatever that nested call returned.
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                this.PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            return true;
        }
    }

	// __KMP_BLOCK_END__   1218725474250  USRUN::AMPRGUNIQ
}
